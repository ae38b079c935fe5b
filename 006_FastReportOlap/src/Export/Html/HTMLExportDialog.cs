using System.Windows.Forms;
using FastReport.Olap.Utils;
using FastReport.Olap.Forms;

namespace FastReport.Olap.Export.Html
{
  /// <summary>
  /// The dialog class for HTMLExport object.
  /// </summary>
  public class HTMLExportDialog : BaseExportForm
  {
    /// <summary>
    /// Format combobox.
    /// </summary>
    public ComboBox cbHTMLFormat;
    /// <summary>
    /// Open exported file flag.
    /// </summary>
    public CheckBox cbOpen;
    /// <summary>
    /// Repeat axes values flag.
    /// </summary>
    public CheckBox cbRepeatValues;

    /// <summary>
    /// The HTMLExportDialog's constructor.
    /// </summary>
    public HTMLExportDialog()
    {
      Text = Res.Get("Export,Html");
      TabPage page1 = AddPage(Res.Get("Export,Misc,Options"));

      // The item order must follow the HTMLFormat enum, because the selected index is cast to it.
      cbHTMLFormat = AddComboBox(page1, new string[] { "HTML table", "Excel Worksheet HTML" });
      AddLabelFor(cbHTMLFormat, Res.Get("Export,Html,Format") + ":", false);
      cbOpen = AddCheckBox(page1, Res.Get("Export,Misc,OpenAfterExport"));
      cbRepeatValues = AddCheckBox(page1, Res.Get("Export,Misc,RepeatAxesValues"));
    }
  }
}
