/*
 * Shows simple modal dialogs: InputBox builds a small form with a label, a text box and OK and
 * Cancel buttons, and Error shows a message box whose caption comes from the resource lookup.
 */
using System.Windows.Forms;
using System.Drawing;

namespace FastReport.Olap.Utils
{
    public static class Prompt
    {
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";

            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is reset after the controls are added so that an auto-sized label can
            // widen the form. A label ending before x=290 gives a width of 300, and the right
            // anchors then shrink the text box by 96 pixels and move OK to x=132 and Cancel to
            // x=213.
            form.ClientSize = new Size(System.Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // The text is copied back before Dispose and whether OK or Cancel closed the form; the
            // returned DialogResult tells which one did.
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        public static void Error(string msg)
        {
            MessageBox.Show(msg, Res.Get("Messages,Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
