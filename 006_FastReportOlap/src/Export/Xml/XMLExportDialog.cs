using System.Windows.Forms;
using FastReport.Olap.Utils;
using FastReport.Olap.Forms;

namespace FastReport.Olap.Export.Xml
{
  /// <summary>
  /// The dialog class for XMLExport object.
  /// </summary>
  public class XMLExportDialog : BaseExportForm
  {
    /// <summary>
    /// Format combobox; XMLExport fills it in the order of the XMLFormat values.
    /// </summary>
    public ComboBox cbXMLFormat;
    /// <summary>
    /// Open exported file flag.
    /// </summary>
    public CheckBox cbOpen;

    public XMLExportDialog()
    {
      Text = Res.Get("Export,Xml");
      TabPage page1 = AddPage(Res.Get("Export,Misc,Options"));
      cbXMLFormat = AddComboBox(page1, new string[0]);
      AddLabelFor(cbXMLFormat, Res.Get("Export,Xml,Format") + ":", false);
      cbOpen = AddCheckBox(page1, Res.Get("Export,Misc,OpenAfterExport"));
    }
  }
}
