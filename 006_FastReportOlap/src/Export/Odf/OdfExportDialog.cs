/*
 * Options form for spreadsheet export, with two check boxes that ODFExport fills and reads back.
 */
using System.Windows.Forms;
using FastReport.Olap.Forms;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Export.Odf
{
    public class OdfExportDialog : BaseExportForm
    {
        public CheckBox cbRepeatValues;
        public CheckBox cbOpen;

        public OdfExportDialog()
            : base()
        {
            this.Text = Res.Get("Export,Ods");

            //
            // page1
            //
            TabPage page1 = AddPage(Res.Get("Export,Misc,Options"));
            // Both boxes are public, so the exporter sets and reads them directly.
            cbRepeatValues = AddCheckBox(page1, Res.Get("Export,Misc,RepeatAxesValues"));
            cbOpen = AddCheckBox(page1, Res.Get("Export,Misc,OpenAfterExport"));
        }
    }
}
