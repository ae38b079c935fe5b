namespace JPKGate
{
    /// <summary>Shows a gateway's error: a title line and the details it sent, in a text box that can be copied.</summary>
    public class F_ErrorInfo : Form
    {
        public F_ErrorInfo(string title, string details)
        {
            Text = "Błąd";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(600, 360);
            var lblTitle = new Label { Dock = DockStyle.Top, Height = 40, Text = title ?? string.Empty, Padding = new Padding(6) };
            var tbDetails = new TextBox
            {
                Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both,
                Text = details ?? string.Empty
            };
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(tbDetails);
            Controls.Add(lblTitle);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }
    }
}
