using System;
using FastReport.Olap.Format;

namespace FastReport.Olap.Utils
{
    /// <summary>
    /// This assembly's own initializer (Config.LoadPlugins runs it first): registers the display
    /// formats, which a saved layout names and RegisteredObjects.FindType finds again.
    /// </summary>
    internal class AssemblyInitializer : AssemblyInitializerBase
    {
        public AssemblyInitializer()
        {
            foreach (Type format in new Type[] { typeof(GeneralFormat), typeof(NumberFormat), typeof(CurrencyFormat),
                typeof(DateFormat), typeof(TimeFormat), typeof(PercentFormat), typeof(BooleanFormat), typeof(CustomFormat) })
                if (!RegisteredObjects.IsTypeRegistered(format))
                    RegisteredObjects.Add(format, "Formats");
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
