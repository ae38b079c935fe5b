/*
 * Builds the Xls export settings window with two tabs. The first is an options page with four
 * check boxes. The second is an information page with ten labeled text boxes for document
 * properties. Controls are kept in public fields so code holding the dialog can read and set them.
 * All captions come from Res.Get resource keys.
 */
using System.Windows.Forms;
using FastReport.Olap.Utils;
using FastReport.Olap.Forms;

namespace FastReport.Olap.Export.BIFF8
{
  /// <summary>
  /// Represents the settings dialog form of the Xls export engine.
  /// </summary>
  public class Biff8ExportDialog : BaseExportForm
  {
    public CheckBox cbRepeatValues;
    public CheckBox cbUseDefaultPalette;
    public CheckBox cbMergeCells;
    public CheckBox cbOpen;
    public TextBox edTitle;
    public TextBox edAuthor;
    public TextBox edKeywords;
    public TextBox edRevision;
    public TextBox edAppName;
    public TextBox edSubject;
    public TextBox edCategory;
    public TextBox edCompany;
    public TextBox edManager;
    public TextBox edComment;

    public Biff8ExportDialog()
      :  base()
    {
      // Every caption is looked up by key, so the text follows whatever resources are loaded.
      this.Text = Res.Get("Export,Xls");

      TabPage page = AddPage(Res.Get("Export,Misc,Options"));
      cbRepeatValues = AddCheckBox(page, Res.Get("Export,Misc,RepeatAxesValues"));
      cbUseDefaultPalette = AddCheckBox(page, Res.Get("Export,Xls,UseDefaultPalette"));
      cbMergeCells = AddCheckBox(page, Res.Get("Export,Misc,MergeCells"));
      cbOpen = AddCheckBox(page, Res.Get("Export,Misc,OpenAfterExport"));

      page = AddPage(Res.Get("Export,Xls,Information"));
      // Each text box starts empty and then gets a label from AddLabelFor, always with the flag
      // set to true.
      edTitle = AddTextBox(page, "");
      AddLabelFor(edTitle, Res.Get("Export,Xls,Title"), true);
      edAuthor = AddTextBox(page, "");
      AddLabelFor(edAuthor, Res.Get("Export,Xls,Author"), true);
      edKeywords = AddTextBox(page, "");
      AddLabelFor(edKeywords, Res.Get("Export,Xls,Keywords"), true);
      edRevision = AddTextBox(page, "");
      AddLabelFor(edRevision, Res.Get("Export,Xls,Revision"), true);
      edAppName = AddTextBox(page, "");
      AddLabelFor(edAppName, Res.Get("Export,Xls,Application"), true);
      edSubject = AddTextBox(page, "");
      AddLabelFor(edSubject, Res.Get("Export,Xls,Subject"), true);
      edCategory = AddTextBox(page, "");
      AddLabelFor(edCategory, Res.Get("Export,Xls,Category"), true);
      edCompany = AddTextBox(page, "");
      AddLabelFor(edCompany, Res.Get("Export,Xls,Company"), true);
      edManager = AddTextBox(page, "");
      AddLabelFor(edManager, Res.Get("Export,Xls,Manager"), true);
      edComment = AddTextBox(page, "");
      // Height is copied from edManager, the box created just before, so the last field matches
      // it.
      edComment.Height = edManager.Height;
      AddLabelFor(edComment, Res.Get("Export,Xls,Comment"), true);
    }
  }
}
