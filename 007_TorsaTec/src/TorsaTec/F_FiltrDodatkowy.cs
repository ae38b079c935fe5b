/*
 * A modal dialog that builds a search pattern with % wildcards from the typed fragment, which the
 * caller reads through TextToFilter after the dialog closes. The "search inside text" option is
 * loaded from FormSettingStore when the form is shown and saved again on each change.
 */
using System;
using System.Windows.Forms;

using gnCommonControls;

using lanroVio;


namespace TorsaTec
{
  public partial class F_FiltrDodatkowy : Form
  {
    private FormSettingStore frmSetting;

    public F_FiltrDodatkowy(string textToFilter)
    {
      InitializeComponent();
      // Existing % signs are stripped so that only TextToFilter adds wildcards.
      tbTextToSearch.Text = (textToFilter ?? string.Empty).Replace("%", "");
    }

    public string TextToFilter
    {
      get
      {
        string inputText = tbTextToSearch.Text.Replace("%", "").Trim();
        // Unchecked gives a prefix match built from the untrimmed text, e.g. " ab " becomes " ab
        // %"; checked gives "%ab%".
        if (inputText.Length > 0)
          if (chbOpcja.Checked == false)
            return tbTextToSearch.Text.Replace("%", "") + "%";
          else
            return "%" + inputText + "%";
        else
          return string.Empty;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public string TextInfo { set { lblUwagi.Text = value; } }

    private void btnSave_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
      Close();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      tbTextToSearch.Text = string.Empty;
      Close();
    }
    
    private void F_FiltrUwag_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey accKey = new AcceleratorKey(e.KeyData);

      if (Parametry.accelHash.ContainsKey(accKey))
      {
        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
          case Accelerators.Exit:
            DialogResult = DialogResult.Cancel;
            // Clearing the text makes TextToFilter return an empty string.
            tbTextToSearch.Text = string.Empty;
            Close();
            break;

          case Accelerators.Filter:
            DialogResult = DialogResult.OK;
            Close();
            break;
        }
        e.Handled = true;
      }
    }

    private void F_FiltrUwag_Shown(object sender, EventArgs e)
    {
      tbTextToSearch.Focus();
      // frmSetting must exist before Checked is set, because setting it raises CheckedChanged,
      // which writes through frmSetting.
      frmSetting = new FormSettingStore(Name);
      chbOpcja.Checked = (frmSetting.GetSettingValue("Fragment", "N") == "T");
    }

    private void chbOpcja_CheckedChanged(object sender, EventArgs e)
    {
      frmSetting.SetSettingValue("Fragment", chbOpcja.Checked ? "T" : "N");
    }

    private void btnClean_Click(object sender, EventArgs e)
    {
      // Returning OK with empty text lets the caller receive an empty filter.
      tbTextToSearch.Text = string.Empty;
      DialogResult = DialogResult.OK;
      Close();
    }
  }
}
