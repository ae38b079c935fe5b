/*
 * Builds a modal dialog in code: the message, a check box and a row of Polish-labelled buttons
 * taken from MessageBoxButtons. The caller creates the box, calls ShowDialog, reads
 * CheckboxChecked afterwards and then disposes the box. The static Show overload in this part
 * joins a message with optional details and passes them to the plain message box.
 */
namespace sellaVex
{
    /// <summary>
    /// A message box with a check box under the text (e.g. "nie pytaj więcej"): shown with ShowDialog, the answer is its
    /// result and CheckboxChecked tells whether the box was ticked.
    /// </summary>
    public partial class MsgBox : IDisposable
    {
        /// <summary>
        /// The form is created once per MsgBox and owned by it. A modal form is hidden, not
        /// disposed, when ShowDialog returns, so the check box can still be read until Dispose.
        /// </summary>
        private readonly Form form;
        private readonly CheckBox checkBox;

        public MsgBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string checkboxText)
        {
            form = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
            };
            // Top-down flow places the label, then the check box, then the button row. Auto-sizing
            // lets the form grow to fit them.
            var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
            // A maximum width of 480 with a height of 0 wraps long text at 480 pixels and leaves
            // the height unlimited.
            layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0) });
            checkBox = new CheckBox { Text = checkboxText, AutoSize = true };
            layout.Controls.Add(checkBox);
            var buttonRow = new FlowLayoutPanel { AutoSize = true };
            // Any buttons value not listed, such as OK, gives a single OK button.
            DialogResult[] results = buttons switch
            {
                MessageBoxButtons.YesNo => new[] { DialogResult.Yes, DialogResult.No },
                MessageBoxButtons.YesNoCancel => new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel },
                MessageBoxButtons.OKCancel => new[] { DialogResult.OK, DialogResult.Cancel },
                MessageBoxButtons.RetryCancel => new[] { DialogResult.Retry, DialogResult.Cancel },
                MessageBoxButtons.AbortRetryIgnore => new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore },
                _ => new[] { DialogResult.OK },
            };
            foreach (DialogResult result in results)
            {
                string label = result switch
                {
                    DialogResult.Yes => "Tak",
                    DialogResult.No => "Nie",
                    DialogResult.Cancel => "Anuluj",
                    DialogResult.Retry => "Ponów",
                    DialogResult.Abort => "Przerwij",
                    DialogResult.Ignore => "Ignoruj",
                    _ => "OK",
                };
                // A button's DialogResult closes the modal form with that result, and ShowDialog
                // returns it.
                buttonRow.Controls.Add(new Button { Text = label, DialogResult = result });
            }
            layout.Controls.Add(buttonRow);
            form.Controls.Add(layout);
            // The first button answers Enter and the last answers Esc. For YesNo, Enter means Tak
            // and Esc means Nie; with a single OK button, that button answers both.
            form.AcceptButton = (IButtonControl)buttonRow.Controls[0];
            form.CancelButton = (IButtonControl)buttonRow.Controls[buttonRow.Controls.Count - 1];
        }

        /// <summary>A message with its details (e.g. an exception's text) under it.</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string details)
            => Show(string.IsNullOrEmpty(details) ? text : text + "\r\n\r\n" + details, caption, buttons, icon);

        /// <summary>
        /// This is meaningful after ShowDialog returns and before Dispose.
        /// </summary>
        public bool CheckboxChecked => checkBox.Checked;

        public DialogResult ShowDialog() => form.ShowDialog();

        public void Dispose() => form.Dispose();
    }
}
