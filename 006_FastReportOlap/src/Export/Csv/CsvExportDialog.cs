using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;
using FastReport.Olap.Forms;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Export.Csv
{
    /// <summary>
    /// Represents the Csv Export dialog box.
    /// </summary>
    public class CsvExportDialog : BaseExportForm
    {
        /// <summary>
        ///  The combobox for csv export codepage.
        /// </summary>
        public System.Windows.Forms.ComboBox cbCodepage;
        /// <summary>
        /// The separator textbox.
        /// </summary>
        public System.Windows.Forms.TextBox tbSeparator;
        /// <summary>
        /// The text no quotes checkbox.
        /// </summary>
        public System.Windows.Forms.CheckBox cbNoQoutes;
        /// <summary>
        /// The open csv after export checkbox.
        /// </summary>
        public System.Windows.Forms.CheckBox cbOpen;

        /// <summary>
        /// Initializes a new instance of the <see cref="CsvExportDialog"/> class.
        /// </summary>
        public CsvExportDialog()
        {
            // Builds one options page whose controls are exposed as public fields so CSVExport can
            // read and set them directly.
            this.Text = Res.Get("Export,Csv");

            TabPage tabOptions = AddPage(Res.Get("Export,Misc,Options"));
            // The item order here defines the indexes CSVExport uses: 0 default code page, 1
            // Unicode as UTF-8, 2 OEM code page. Reordering these entries changes which encoding
            // is chosen.
            cbCodepage = AddComboBox(tabOptions, new string[] { Res.Get("Export,Csv,Default"), Res.Get("Export,Csv,Unicode"), Res.Get("Export,Csv,OEM") });
            AddLabelFor(cbCodepage, Res.Get("Export,Csv,Codepage") + ":", false);
            // Starts empty; CSVExport fills in the current separator when it creates the dialog.
            tbSeparator = AddTextBox(tabOptions, "");
            AddLabelFor(tbSeparator, Res.Get("Export,Csv,Separator") + ":", false);
            cbNoQoutes = AddCheckBox(tabOptions, Res.Get("Export,Csv,NoQoutes"));
            cbOpen = AddCheckBox(tabOptions, Res.Get("Export,Misc,OpenAfterExport"));
        }
    }
}
