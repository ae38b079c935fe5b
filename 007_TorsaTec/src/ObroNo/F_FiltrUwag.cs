/*
 * Modal dialog that asks for a text fragment to search for in remarks. The constructor pre-fills
 * the box, and the caller reads TextToFilter after the dialog closes. The search button or Filter
 * accelerator closes with OK and keeps the text. The exit button or Exit accelerator clears the
 * text first, so TextToFilter then returns empty.
 */
using System;
using System.Windows.Forms;

namespace ObroNo
{
    public partial class F_FiltrUwag : Form
    {
        public F_FiltrUwag(string textToFilter)
        {
            InitializeComponent();
            tbTextToSearch.Text = textToFilter;
        }

        public string TextToFilter
        {
            get { return tbTextToSearch.Text; }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so only the text needs clearing
            // here.
            tbTextToSearch.Text = string.Empty;
            Close();
        }

        private void F_FiltrUwag_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey accelKey = new lanroVio.AcceleratorKey(e.KeyData);

            // Keys missing from the shared accelerator table stay unhandled and reach the focused
            // text box.
            if (lanroVio.Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((lanroVio.Accelerators)(lanroVio.Parametry.accelHash[e.KeyData]))
                {
                    case lanroVio.Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        tbTextToSearch.Text = string.Empty;
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Filter:
                        this.DialogResult = DialogResult.OK;
                        Close();
                        break;
                }
                e.Handled = true;
            }
        }

        private void F_FiltrUwag_Shown(object sender, EventArgs e)
        {
            tbTextToSearch.Focus();
        }
    }
}
