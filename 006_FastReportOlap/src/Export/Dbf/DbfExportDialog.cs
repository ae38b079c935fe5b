using System.Windows.Forms;
using FastReport.Olap.Utils;
using FastReport.Olap.Forms;

namespace FastReport.Olap.Export.Dbf
{
  /// <summary>
  /// The dialog class for DBFExport object.
  /// </summary>
  public class DbfExportDialog : BaseExportForm
  {
    /// <summary>
    /// Encoding combobox
    /// </summary>
    public ComboBox cbCodepage;

    /// <summary>
    /// Open exported file flag.
    /// </summary>
    public CheckBox cbOpen;

    /// <summary>
    /// The DBFExportDialog's constructor.
    /// </summary>
    public DbfExportDialog()
    {
      Text = Res.Get("Export,Dbf");
      TabPage page1 = AddPage(Res.Get("Export,Misc,Options"));

      // The item order is tied to the index checks in CreateDialog and ApplyDialog.
      cbCodepage = AddComboBox(page1, new string[] { Res.Get("Export,Dbf,Default"), Res.Get("Export,Dbf,OEM") });
      AddLabelFor(cbCodepage, Res.Get("Export,Dbf,Codepage") + ":", false);
      cbOpen = AddCheckBox(page1, Res.Get("Export,Misc,OpenAfterExport"));
    }
  }
}
