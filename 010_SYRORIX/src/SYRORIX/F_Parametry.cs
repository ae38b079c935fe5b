/*
 * Shows one labelled text box per entry of fields plus a number box for the delay between
 * sendings, each filled from the stored system variables, and writes them all back on save.
 */
using System;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Program parameters: the mail (SMTP) settings that F_Main reads at start from the database
    /// system variables of group "Mailing". Saved values take effect at the next start.
    /// </summary>
    public class F_Parametry : Form
    {
        // Name of the system variable, its caption; the names are those F_Main reads.
        static readonly (string Name, string Caption)[] fields =
        {
            ("Email", "Adres e-mail nadawcy"), ("SMPTServer", "Serwer SMTP"), ("SMTPPort", "Port"), ("SMTPEnc", "Szyfrowanie"),
            ("SMTPAuth", "Uwierzytelnianie (0/1)"), ("SMTPAccount", "Konto"), ("SMTPPwd", "Hasło"),
        };
        /// <summary>
        /// boxes[i] belongs to fields[i]; the constructor and SaveData both rely on this pairing by
        /// index.
        /// </summary>
        readonly TextBox[] boxes = new TextBox[fields.Length];
        readonly NumericUpDown nudDelay = new() { Maximum = 3600 };

        public F_Parametry()
        {
            Text = "Parametry";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(440, 330);
            int y = 12;
            for (int i = 0; i < fields.Length; i++)
            {
                Controls.Add(new Label { Text = fields[i].Caption, Left = 12, Top = y + 3, Width = 170 });
                // Only the password box masks its text.
                boxes[i] = new TextBox { Left = 190, Top = y, Width = 230, UseSystemPasswordChar = fields[i].Name == "SMTPPwd" };
                // string.Empty is passed as the default value for a variable.
                boxes[i].Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", fields[i].Name, CommonInfo.ConnectionString, string.Empty);
                Controls.Add(boxes[i]);
                y += 30;
            }
            Controls.Add(new Label { Text = "Odstęp między wysyłkami [s]", Left = 12, Top = y + 3, Width = 170 });
            nudDelay.SetBounds(190, y, 80, 22);
            // The stored delay is clamped to 0..3600 before assignment, because
            // NumericUpDown.Value throws for a value outside its Minimum and Maximum; for example
            // 5000 shows as 3600 and -5 as 0.
            nudDelay.Value = Math.Min(nudDelay.Maximum, Math.Max(0, FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Mailing", "SMTPDelay", CommonInfo.ConnectionString, 0)));
            Controls.Add(nudDelay);
            var btnSave = new Button { Text = "Zapisz", Left = 240, Top = y + 40, Width = 85 };
            var btnExit = new Button { Text = "Anuluj", Left = 335, Top = y + 40, Width = 85, DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveData();
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            // Enter saves and Esc cancels; Cancel closes through its DialogResult without writing
            // anything.
            AcceptButton = btnSave;
            CancelButton = btnExit;
        }

        private void SaveData()
        {
            int port = Array.FindIndex(fields, f => f.Name == "SMTPPort");
            // An empty port is accepted; a port that is not an integer stops the save before any
            // variable is written.
            if (boxes[port].Text.Length > 0 && !int.TryParse(boxes[port].Text, out _))
            {
                sellaVex.MsgBox.Show("Port musi być liczbą", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Each field's caption is stored with it as its description.
            for (int i = 0; i < fields.Length; i++)
                FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", fields[i].Name, fields[i].Caption, CommonInfo.ConnectionString, boxes[i].Text);
            FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "Mailing", "SMTPDelay", "Odstęp między wysyłkami", CommonInfo.ConnectionString, (int)nudDelay.Value);
            // Setting DialogResult closes the form when it is shown as a dialog, so it closes only
            // after a save that got past the port check.
            DialogResult = DialogResult.OK;
        }
    }
}
