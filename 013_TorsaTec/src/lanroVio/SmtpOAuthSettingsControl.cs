/*
 * Adds OAuth fields to an existing SMTP settings screen as a WinForms group box, holding the
 * screen's encryption, login, password, server, port, e-mail and authentication controls by
 * reference. Ticking the OAuth box fills and locks the server, port and encryption controls,
 * clears login and password, and enables the four OAuth fields. Loading and saving use the
 * "Mailing" section of FormSettingStore, and each also copies the values into CommonInfo, where
 * SendSMTPMail's constructor reads them. The test button builds a SendSMTPMail from the values on
 * screen, not the saved ones, and runs its TestConnection off the UI thread.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lanroVio
{
    public sealed class SmtpOAuthSettingsControl : GroupBox
    {
        private readonly ComboBox encryption;
        private readonly Control account;
        private readonly Control password;
        private readonly Control server;
        private readonly Control port;
        private readonly Control email;
        private readonly CheckBox requireAuth;
        private readonly Button testConnection;
        private readonly CheckBox enabled;
        private readonly TextBox tenantId;
        private readonly TextBox clientId;
        private readonly TextBox clientSecret;
        private readonly TextBox mailbox;
        private readonly TableLayoutPanel fields;

        /// <summary>
        /// The encryption combo is refilled with the enum names, so its text is a name that
        /// TestConnectionAsync parses back. The grid has three columns, a 170 px label column, a
        /// stretching field column and an auto-sized column for the button, and six rows.
        /// </summary>
        public SmtpOAuthSettingsControl(ComboBox encryption, Control account, Control password,
            Control server, Control port, Control email, CheckBox requireAuth)
        {
            this.encryption = encryption;
            this.account = account;
            this.password = password;
            this.server = server;
            this.port = port;
            this.email = email;
            this.requireAuth = requireAuth;
            encryption.Items.Clear();
            encryption.Items.AddRange(Enum.GetNames(typeof(CommonInfo.SMTPEncType)));
            Text = "Połączenie SMTP";
            Width = 648;
            Height = 186;
            Margin = new Padding(1);
            Padding = new Padding(8);

            fields = new TableLayoutPanel
            {
                ColumnCount = 3,
                RowCount = 6,
                Dock = DockStyle.Fill,
                AutoSize = true
            };
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            // Row 0 holds the checkbox across two columns and the test button in the third.
            enabled = new CheckBox { AutoSize = true, Text = "Używaj OAuth 2.0 Microsoft Entra ID (Exchange Online)" };
            fields.Controls.Add(enabled, 0, 0);
            fields.SetColumnSpan(enabled, 2);
            testConnection = new Button { AutoSize = true, Anchor = AnchorStyles.Right,
                CausesValidation = false, Text = "Testuj połączenie", UseVisualStyleBackColor = true };
            fields.Controls.Add(testConnection, 2, 0);
            tenantId = new TextBox { Dock = DockStyle.Fill };
            clientId = new TextBox { Dock = DockStyle.Fill };
            clientSecret = new TextBox { Dock = DockStyle.Fill, UseSystemPasswordChar = true };
            // Rows 1 to 4 each get a label and a field spanning columns 1 and 2; the mailbox field
            // shows a hint that it is optional.
            mailbox = new gnCommonControls.gnTextBoxCtrl { Dock = DockStyle.Fill, Hint = "Opcjonalnie. Domyślnie używany jest adres e-mail nadawcy" };
            AddField("Identyfikator dzierżawy", tenantId, 1);
            AddField("Identyfikator aplikacji", clientId, 2);
            AddField("Sekret aplikacji", clientSecret, 3);
            AddField("Skrzynka współdzielona", mailbox, 4);
            Label hint = new Label { AutoSize = true, ForeColor = SystemColors.GrayText,
                Text = "Exchange Online: smtp.office365.com, port 587; OAuth zawsze wymusza StartTLS." };
            fields.Controls.Add(hint, 0, 5);
            fields.SetColumnSpan(hint, 3);
            Controls.Add(fields);
            // UpdateEnabledState runs once now so the OAuth fields start disabled to match the
            // unticked box.
            enabled.CheckedChanged += (_, _) => UpdateEnabledState();
            testConnection.Click += TestConnectionAsync;
            UpdateEnabledState();
        }

        /// <summary>
        /// Reflects the checkbox as currently shown, which may differ from the saved setting.
        /// </summary>
        public bool IsOAuthEnabled => enabled.Checked;

        /// <summary>
        /// As an async void handler, any exception must be caught here because no caller can
        /// observe it. The port must parse to 1 through 65535 before anything else runs.
        /// </summary>
        private async void TestConnectionAsync(object sender, EventArgs e)
        {
            int parsedPort;
            if (!int.TryParse(port.Text, out parsedPort) || parsedPort < 1 || parsedPort > 65535)
            {
                MessageBox.Show(this, "Podaj port SMTP z zakresu od 1 do 65535.",
                    "Test połączenia SMTP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            CommonInfo.SMTPEncType encType;
            // The result of TryParse is ignored: unrecognised text leaves encType at the enum's
            // default, which casts to 0 and means no encryption in GetSecureSocketOptions.
            Enum.TryParse(encryption.Text, true, out encType);
            var mailSender = new SendSMTPMail
            {
                SMTPServer = server.Text.Trim(),
                SMTPPort = parsedPort,
                SMTPEncryption = (int)encType,
                EMail = email.Text.Trim(),
                SMTPLogin = account.Text,
                SMTPPwd = password.Text,
                RequireAuth = requireAuth.Checked,
                OAuthEnabled = enabled.Checked,
                OAuthTenantId = tenantId.Text.Trim(),
                OAuthClientId = clientId.Text.Trim(),
                OAuthClientSecret = clientSecret.Text,
                OAuthMailbox = mailbox.Text.Trim()
            };
            // With an empty recipient TestConnection only connects and authenticates; no test
            // message is sent, so the shorter success text is the one shown.
            var testRecipient = string.Empty;
            testConnection.Enabled = false;
            try
            {
                // Runs on a thread-pool thread so the form stays responsive, with the button
                // disabled to prevent overlapping tests. Execution resumes on the UI thread, and
                // IsDisposed is checked before touching the control in case the form closed
                // meanwhile.
                await Task.Run(() => mailSender.TestConnection(testRecipient));
                if (!IsDisposed)
                {
                    var message = testRecipient.Length == 0
                        ? "Połączenie SMTP działa poprawnie."
                        : "Połączenie SMTP działa poprawnie. Serwer przyjął wiadomość testową.";
                    MessageBox.Show(this, message, "Test połączenia SMTP",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                if (!IsDisposed)
                    MessageBox.Show(this, ex.Message, "Test połączenia SMTP",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (!IsDisposed)
                    testConnection.Enabled = true;
            }
        }

        public void LoadSettings()
        {
            // Only the stored value "1" turns OAuth on; the default "0" and any other text mean
            // off. Calling UpdateEnabledState may overwrite server and port on the screen, and the
            // values are then published to CommonInfo.
            enabled.Checked = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthEnabled", CommonInfo.ConnectionString, "0") == "1";
            tenantId.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthTenantId", CommonInfo.ConnectionString, string.Empty);
            clientId.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthClientId", CommonInfo.ConnectionString, string.Empty);
            clientSecret.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthClientSecret", CommonInfo.ConnectionString, string.Empty);
            mailbox.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthMailbox", CommonInfo.ConnectionString, string.Empty);
            UpdateEnabledState();
            CopyToCommonInfo();
        }

        public void SaveSettings()
        {
            // Ids and mailbox are stored trimmed and the secret as entered; each call also passes
            // a readable label for the stored entry.
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthEnabled", "Używaj OAuth 2.0 Microsoft Entra ID", CommonInfo.ConnectionString, enabled.Checked ? "1" : "0");
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthTenantId", "Identyfikator dzierżawy Microsoft Entra ID", CommonInfo.ConnectionString, tenantId.Text.Trim());
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthClientId", "Identyfikator aplikacji Microsoft Entra ID", CommonInfo.ConnectionString, clientId.Text.Trim());
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthClientSecret", "Sekret aplikacji Microsoft Entra ID", CommonInfo.ConnectionString, clientSecret.Text);
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthMailbox", "Adres skrzynki współdzielonej Exchange Online", CommonInfo.ConnectionString, mailbox.Text.Trim());
            CopyToCommonInfo();
        }

        /// <summary>
        /// Static, so CommonInfo can be filled from the same keys and defaults without creating
        /// this control.
        /// </summary>
        public static void LoadCommonInfo()
        {
            CommonInfo.SMTPOAuthEnabled = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthEnabled", CommonInfo.ConnectionString, "0") == "1";
            CommonInfo.SMTPOAuthTenantId = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthTenantId", CommonInfo.ConnectionString, string.Empty);
            CommonInfo.SMTPOAuthClientId = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthClientId", CommonInfo.ConnectionString, string.Empty);
            CommonInfo.SMTPOAuthClientSecret = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthClientSecret", CommonInfo.ConnectionString, string.Empty);
            CommonInfo.SMTPOAuthMailbox = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPOAuthMailbox", CommonInfo.ConnectionString, string.Empty);
        }

        /// <summary>
        /// Uses the same trimming as SaveSettings, so CommonInfo matches what was stored.
        /// </summary>
        private void CopyToCommonInfo()
        {
            CommonInfo.SMTPOAuthEnabled = enabled.Checked;
            CommonInfo.SMTPOAuthTenantId = tenantId.Text.Trim();
            CommonInfo.SMTPOAuthClientId = clientId.Text.Trim();
            CommonInfo.SMTPOAuthClientSecret = clientSecret.Text;
            CommonInfo.SMTPOAuthMailbox = mailbox.Text.Trim();
        }

        /// <summary>
        /// Label in column 0, left-aligned; the field spans columns 1 and 2 of the given row.
        /// </summary>
        private void AddField(string label, Control control, int row)
        {
            fields.Controls.Add(new Label { AutoSize = true, Anchor = AnchorStyles.Left, Text = label }, 0, row);
            fields.Controls.Add(control, 1, row);
            fields.SetColumnSpan(control, 2);
        }

        /// <summary>
        /// Turning OAuth on forces the Exchange Online values (smtp.office365.com, port 587,
        /// StartTLS) and blanks login and password. Turning it off re-enables the controls but
        /// leaves those values as they are. The encryption item is chosen by enum name, matching
        /// the items added in the constructor.
        /// </summary>
        private void UpdateEnabledState()
        {
            encryption.Enabled = !enabled.Checked;
            if (enabled.Checked)
            {
                account.Text = string.Empty;
                password.Text = string.Empty;
                encryption.SelectedItem = nameof(CommonInfo.SMTPEncType.StartTLS);
                server.Text = "smtp.office365.com";
                port.Text = "587";
            }
            server.Enabled = !enabled.Checked;
            port.Enabled = !enabled.Checked;
            tenantId.Enabled = enabled.Checked;
            clientId.Enabled = enabled.Checked;
            clientSecret.Enabled = enabled.Checked;
            mailbox.Enabled = enabled.Checked;
        }
    }
}
