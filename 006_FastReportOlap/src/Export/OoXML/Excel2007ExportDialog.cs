using System.Windows.Forms;
using FastReport.Olap.Forms;
using FastReport.Olap.Export.OoXML;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Export.OoXML
{
    /// <summary>
    /// Implements the Excel form.
    /// </summary>
    public class Excel2007ExportDialog : BaseExportForm
    {
        /// <summary>
        /// Checkbox for turning value repeats on/off.
        /// </summary>
        public CheckBox cbRepeatValues;

        /// <summary>
        /// Checkbox for setting cell merge mode.
        /// </summary>
        public CheckBox cbMergeCells;

        /// <summary>
        /// Checkbox for setting the page open after export mode.
        /// </summary>
        public CheckBox cbOpen;

        /// <summary>
        /// Creates new instance of the form.
        /// </summary>
        public Excel2007ExportDialog()
        {
            Text = Res.Get("Export,Xlsx");
            // All three check boxes go on this single options page, and the public fields keep
            // them readable after construction.
            var page = AddPage(Res.Get("Export,Misc,Options"));
            cbRepeatValues = AddCheckBox(page, Res.Get("Export,Misc,RepeatAxesValues"));
            cbMergeCells = AddCheckBox(page, Res.Get("Export,Misc,MergeCells"));
            cbOpen = AddCheckBox(page, Res.Get("Export,Misc,OpenAfterExport"));
        }
    }
}
