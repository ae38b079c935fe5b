using System;
using FastReport.Olap.Format;

namespace FastReport.Olap.Utils
{
    /// <summary>
    /// This assembly's own initializer (Config.LoadPlugins runs it first): registers the display
    /// formats, which a saved layout names and RegisteredObjects.FindType finds again, and the exports.
    /// </summary>
    internal class AssemblyInitializer : AssemblyInitializerBase
    {
        public AssemblyInitializer()
        {
            foreach (Type format in new Type[] { typeof(GeneralFormat), typeof(NumberFormat), typeof(CurrencyFormat),
                typeof(DateFormat), typeof(TimeFormat), typeof(PercentFormat), typeof(BooleanFormat), typeof(CustomFormat) })
                if (!RegisteredObjects.IsTypeRegistered(format))
                    RegisteredObjects.Add(format, "Formats");
            // The exports the slice toolbar's Save menu offers (it lists the registered ones).
            if (!RegisteredObjects.IsTypeRegistered(typeof(Export.Csv.CSVExport)))
            {
                RegisteredObjects.AddExportCategory("Files", "Strings,sExport");
                RegisteredObjects.AddExport(typeof(Export.Csv.CSVExport), "Files", "Export,Csv");
                RegisteredObjects.AddExport(typeof(Export.Html.HTMLExport), "Files", "Export,Html");
                RegisteredObjects.AddExport(typeof(Export.Xml.XMLExport), "Files", "Export,Xml");
                RegisteredObjects.AddExport(typeof(Export.OoXML.Excel2007Export), "Files", "Export,Xlsx");
                RegisteredObjects.AddExport(typeof(Export.Odf.ODFExport), "Files", "Export,Ods");
                RegisteredObjects.AddExport(typeof(Export.Dbf.DBFExport), "Files", "Export,Dbf");
                RegisteredObjects.AddExport(typeof(Export.BIFF8.Biff8Export), "Files", "Export,Xls");
            }
        }
    }

    /// <summary>
    /// Bitmap helpers.
    /// </summary>
    internal static class ImageHelper
    {
        /// <summary>
        /// Copies a bitmap into a new one that holds no reference to its source or stream.
        /// </summary>
        public static Bitmap CloneBitmap(Bitmap source)
        {
            Bitmap result = new Bitmap(source.Width, source.Height);
            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(source, 0, 0, source.Width, source.Height);
            return result;
        }
    }
}
