/*
 * Shows a three-tab settings window, where only the mailing tab reads and writes stored values.
 * The mailing tab is filled from the system-variable store (module name, section "Mailing") the
 * first time it is selected, and a loaded flag stops saving from overwriting values that were
 * never shown. Saving writes every mailing control back to the store, copies the same values into
 * CommonInfo fields and closes the form. A SmtpOAuthSettingsControl is built over the form's SMTP
 * controls and loads and saves its own settings together with the tab. Validating handlers keep
 * focus on an empty required field while an e-mail address or authentication is set.
 */
using lanroVio;

using gnCommonControls;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TellaTra
{
    public class F_Parametry : Form
    {
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Given the same encryption, account, password, server, port, e-mail and auth controls
        /// that this form fills and saves; its IsOAuthEnabled decides whether port and encryption
        /// stay editable for the SMTP protocol.
        /// </summary>
        private readonly SmtpOAuthSettingsControl smtpOAuthSettings;
        /// <summary>
        /// Set only by LoadTabMailing; while false, SaveTabMailing returns at once, so an unopened
        /// tab never writes empty controls over stored values.
        /// </summary>
        private bool tabMailingLoaded = false;
        private bool tabLokalneLoaded = false;

        public F_Parametry()
        {
            // Must run before the OAuth control is built, because the control is handed fields
            // that InitializeComponent creates.
            InitializeComponent();

            frmSettings = new FormSettingStore(Name);
            smtpOAuthSettings = new SmtpOAuthSettingsControl(
                cbEncryption,
                tbSMTPAccount,
                tbSMTPPassword,
                tbSMTPSerwer,
                tbSMTPPort,
                tbEMail,
                chbReqAuth);
            // Added after the designer's panels, so in the top-down flow it sits below the
            // default-client checkbox.
            flpMailing.Controls.Add(smtpOAuthSettings);
        }

        private static void LoadTabGlobalne()
        {
        }

        private void LoadTabLokalne()
        {
            tabLokalneLoaded = true;
        }

        private void LoadTabMailing()
        {
            // Whether this address is empty decides if the remaining SMTP values are read at all.
            string strEmail = FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "Email", CommonInfo.ConnectionString);

            // Items are appended on each call, so the lazy-load flag keeps this list at one entry;
            // with one item, index 0 is the only selectable index.
            cbProtocols.Items.AddRange(new object[]{
                "SMTP - rekomendowany"
            });

            // mailing: proste komunikaty wysyłane do operatorów
            tbEMail.Text = strEmail;
            // Kept disabled until the stored auth flag is known.
            gbUwierzytelnianie.Enabled = false;
            tabMailingLoaded = true;

            if (strEmail.Length > 0)
            {
                try
                {
                    // A stored protocol other than 0 still leaves the combo on SMTP, with a
                    // warning, so the next save stores 0; if the read throws, the catch selects
                    // SMTP silently.
                    int savedProtocol = FormSettingStore.GetSysVarsInt(lanroVio.CommonInfo.ModuleName, "Mailing", "Protocol", CommonInfo.ConnectionString);
                    // Changing SelectedIndex from -1 fires cbProtocols_SelectedIndexChanged, which
                    // sets port and encryption editability from IsOAuthEnabled before LoadSettings
                    // has run.
                    cbProtocols.SelectedIndex = 0; //SMTP
                    if (savedProtocol != 0)
                    {
                        MessageBox.Show(
                            "Zapisana konfiguracja EWS/Exchange WebDAV nie jest obsługiwana przez MailKit. Skonfiguruj wysyłkę przez SMTP.",
                            "Uwaga",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
                catch
                {
                    cbProtocols.SelectedIndex = 0;
                }

                // The key is spelled "SMPTServer" here and in SaveTabMailing; the two must stay
                // identical or the server will not round-trip.
                tbSMTPSerwer.Text = FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString);
                // Defaults when nothing is stored: port "25", encryption "brak", authentication
                // "0".
                tbSMTPPort.Text = FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "25");
                cbEncryption.Text = FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPEnc", CommonInfo.ConnectionString, "brak");
                // Stored as text; only an exact "1" counts as checked.
                chbReqAuth.Checked = FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1";
                tbSMTPAccount.Text = FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString);
                tbSMTPPassword.Text = FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString);
                // The NumericUpDown accepts 0 to 100000; a stored value outside that range makes
                // the Value setter throw.
                nudSMTPDelay.Value = FormSettingStore.GetSysVarsInt(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPDelay", CommonInfo.ConnectionString);
                // Set explicitly because CheckedChanged does not fire when the stored flag is
                // false and the box is already unchecked.
                gbUwierzytelnianie.Enabled = chbReqAuth.Checked;
            }
            else
            {
                cbProtocols.SelectedIndex = 0; //SMTP
            }

            // If the stored value is "1", the change fires
            // chbUzywajDomKlientaEMAIL_CheckedChanged, which writes the same value straight back.
            chbUzywajDomKlientaEMAIL.Checked = FormSettingStore.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "UseDefClient", CommonInfo.ConnectionString, "0") == "1";
            // Runs last, once the SMTP controls it shares hold their stored values.
            smtpOAuthSettings.LoadSettings();
        }

        private void SaveTabMailing()
        {
            // mailing: proste komunikaty wysyłane do operatorów
            if (!tabMailingLoaded) return;

            smtpOAuthSettings.SaveSettings();

            // Each setter gets the module, section, key, a description text and the value; the
            // keys must match those read in LoadTabMailing.
            FormSettingStore.SetSysVarsInt(lanroVio.CommonInfo.ModuleName, "Mailing", "Protocol", "Protokół", CommonInfo.ConnectionString, cbProtocols.SelectedIndex);
            FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "Email", "Adres email", CommonInfo.ConnectionString, tbEMail.Text);
            FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMPTServer", "Adres serwera SMTP", CommonInfo.ConnectionString, tbSMTPSerwer.Text);
            FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPPort", "Port dla usługi SMPT", CommonInfo.ConnectionString, tbSMTPPort.Text);
            FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPEnc", "Szyfrowanie SMTP", CommonInfo.ConnectionString, cbEncryption.Text);
            FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPAuth", "Wymagaj autentykacji SMTP", CommonInfo.ConnectionString, chbReqAuth.Checked ? "1" : "0");
            FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPAccount", "Konto logowania serwera SMTP", CommonInfo.ConnectionString, tbSMTPAccount.Text);
            FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPPwd", "Hasło logowania do autentykacji SMTP", CommonInfo.ConnectionString, tbSMTPPassword.Text);
            // DecimalPlaces is left at 0, so the decimal converts to a whole number of
            // milliseconds.
            FormSettingStore.SetSysVarsInt(lanroVio.CommonInfo.ModuleName, "Mailing", "SMTPDelay", "Opóźnienie wysyłki", CommonInfo.ConnectionString, Convert.ToInt32(nudSMTPDelay.Value));

            // After the store is written, the CommonInfo fields are set to the same values.
            CommonInfo.SMTPEmail = tbEMail.Text;
            CommonInfo.SMTPSerwer = tbSMTPSerwer.Text;
            // Port is taken as TextAsInt; the port validator treats 0 as missing.
            CommonInfo.SMTPPort = tbSMTPPort.TextAsInt();
            CommonInfo.SMTPProtocol = cbProtocols.SelectedIndex;
            CommonInfo.SMTPEnc = cbEncryption.Text;
            CommonInfo.SMTPAuth = chbReqAuth.Checked;
            CommonInfo.SMTPAccount = tbSMTPAccount.Text;
            CommonInfo.SMTPPwd = tbSMTPPassword.Text;
            CommonInfo.SMTPDelay = Convert.ToInt32(nudSMTPDelay.Value);
        }

        private void SaveTabLokalne()
        {
            if (!tabLokalneLoaded) return;
        }

        private static void SaveTabGlobalne()
        {
        }

        /// <summary>
        /// Saves global, local and mailing settings in that order, where each saver writes nothing
        /// if its tab was never loaded, then closes.
        /// </summary>
        private void SaveIt()
        {
            SaveTabGlobalne();
            SaveTabLokalne();
            SaveTabMailing();

            Close();
        }

        /// <summary>
        /// btnSave also carries DialogResult.OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control does; accelerators
        /// from Parametry.accelHash are tried first, then Alt+digit tab switching.
        /// </summary>
        private void F_Parametry_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveIt();
                        break;
                }

                // Every key found in the table is marked handled, including ones with no case
                // above.
                e.Handled = true;
                return;
            }

            // Alt+1, Alt+2 and Alt+3 match the "1.", "2.", "3." tab captions; selecting a tab this
            // way also runs tabCtrl_Selected and its lazy load.
            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.D1:
                        tabCtrl.SelectedTab = tabGlobalne;
                        e.Handled = true;
                        return;

                    case Keys.D2:
                        tabCtrl.SelectedTab = tabLokalne;
                        e.Handled = true;
                        return;

                    case Keys.D3:
                        tabCtrl.SelectedTab = tabMailing;
                        e.Handled = true;
                        return;
                }
            }
        }

        /// <summary>
        /// Only the global tab is prepared here; the local and mailing tabs load on first
        /// selection.
        /// </summary>
        private void F_Parametry_Load(object sender, EventArgs e)
        {
            LoadTabGlobalne();
        }

        private void chbReqAuth_CheckedChanged(object sender, EventArgs e)
        {
            // serwer wymaga uwierzytelnienia
            gbUwierzytelnianie.Enabled = chbReqAuth.Checked;
        }

        /// <summary>
        /// Writes to the store at once, outside Save, so this setting persists even if the form is
        /// closed with Zakończ.
        /// </summary>
        private void chbUzywajDomKlientaEMAIL_CheckedChanged(object sender, EventArgs e)
        {
            // mailing: proste komunikaty wysyłane do operatorów

            // poniższe wykonuje się od razu zmiana poprzez checkbox
            FormSettingStore.SetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString, chbUzywajDomKlientaEMAIL.Checked ? "1" : "0");
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when LoadTabMailing sets Text.
        /// Picking "SSL" with authentication checked sets port 587; without authentication the port
        /// is left as is.
        /// </summary>
        private void cbEncryption_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cbEncryption.Text == "SSL" && chbReqAuth.Checked)
            {
                tbSMTPPort.Text = "587";
            }
        }

        /// <summary>
        /// The first visit to the mailing or local tab loads it; later visits keep whatever the
        /// user has edited.
        /// </summary>
        private void tabCtrl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tabMailing)
            {
                if (!tabMailingLoaded) LoadTabMailing();
                tbEMail.Focus();
            }
            else if (e.TabPage == tabLokalne)
            {
                if (!tabLokalneLoaded) LoadTabLokalne();
            }
        }

        /// <summary>
        /// With AutoValidate set to EnablePreventFocusChange, a cancelled check keeps focus in the
        /// box. Without an e-mail address the server may stay empty.
        /// </summary>
        private void tbSMTPSerwer_Validating(object sender, CancelEventArgs e)
        {
            if (tbEMail.TextLength == 0)
            {
                return;
            }

            e.Cancel = tbSMTPSerwer.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSMTPSerwer, "Adres serwera SMPT jest wymagany");
            }
        }

        /// <summary>
        /// Clears the error icon once the field passes.
        /// </summary>
        private void tbSMTPSerwer_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPSerwer, string.Empty);
        }

        private void tbSMTPPort_Validating(object sender, CancelEventArgs e)
        {
            if (tbEMail.TextLength == 0)
            {
                return;
            }

            // Rejects a port whose TextAsInt value is 0; the box accepts at most five digits.
            e.Cancel = tbSMTPPort.TextAsInt() == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSMTPPort, "Port serwera SMPT jest wymagany");
            }
        }

        private void tbSMTPPort_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPPort, string.Empty);
        }

        private void tbSMTPAccount_Validating(object sender, CancelEventArgs e)
        {
            // Account and password are required when an e-mail address is set or authentication is
            // checked; they are skipped only when both are absent.
            if (tbEMail.TextLength == 0 && !chbReqAuth.Checked)
            {
                return;
            }

            e.Cancel = tbSMTPAccount.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSMTPAccount, "Konto logowania jest wymagane");
            }
        }

        private void tbSMTPAccount_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPAccount, string.Empty);
        }

        private void tbSMTPPassword_Validating(object sender, CancelEventArgs e)
        {
            if (tbEMail.TextLength == 0 && !chbReqAuth.Checked)
            {
                return;
            }

            e.Cancel = tbSMTPPassword.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSMTPPassword, "Hasło  do konta logowania jest wymagane");
            }
        }

        private void tbSMTPPassword_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSMTPPassword, string.Empty);
        }

        /// <summary>
        /// Index 1 forces SSL, port 587 and authentication and locks port and encryption; any other
        /// index restores editability unless OAuth is enabled.
        /// </summary>
        private void cbProtocols_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbProtocols.SelectedIndex == 1) // EWS
            {
                cbEncryption.Text = "SSL";
                cbEncryption.Enabled = false;
                tbSMTPPort.Enabled = false;
                tbSMTPPort.Text = "587";
                chbReqAuth.Checked = true;
            }
            else
            {
                tbSMTPPort.Enabled = !smtpOAuthSettings.IsOAuthEnabled;
                cbEncryption.Enabled = !smtpOAuthSettings.IsOAuthEnabled;
            }
        }

        /// <summary>
        /// Disposes the component container, which holds errorProv, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. btnExit has CausesValidation off, so it can close the form while a
        /// field fails validation, and it is also the CancelButton for Esc.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label lblUserName;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Parametry));
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabGlobalne = new System.Windows.Forms.TabPage();
            this.flpPg1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabLokalne = new System.Windows.Forms.TabPage();
            this.flpPg2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabMailing = new System.Windows.Forms.TabPage();
            this.flpMailing = new System.Windows.Forms.FlowLayoutPanel();
            this.panEMAIL = new System.Windows.Forms.Panel();
            this.tbEMail = new gnCommonControls.gnTextBoxCtrl();
            this.lblAdresEmail = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbProtocols = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panSMTP = new System.Windows.Forms.Panel();
            this.tbSMTPSerwer = new gnCommonControls.gnTextBoxCtrl();
            this.lblSMTPServer = new System.Windows.Forms.Label();
            this.panSMTPPort = new System.Windows.Forms.Panel();
            this.cbEncryption = new System.Windows.Forms.ComboBox();
            this.lblSzyfrowanie = new System.Windows.Forms.Label();
            this.tbSMTPPort = new gnCommonControls.gnTextBoxCtrl();
            this.lblSMTPPort = new System.Windows.Forms.Label();
            this.panSMTPDelay = new System.Windows.Forms.Panel();
            this.nudSMTPDelay = new System.Windows.Forms.NumericUpDown();
            this.lblSMTPDelay = new System.Windows.Forms.Label();
            this.panUwierzytelnianie = new System.Windows.Forms.Panel();
            this.chbReqAuth = new System.Windows.Forms.CheckBox();
            this.gbUwierzytelnianie = new System.Windows.Forms.GroupBox();
            this.tbSMTPPassword = new gnCommonControls.gnTextBoxCtrl();
            this.tbSMTPAccount = new gnCommonControls.gnTextBoxCtrl();
            this.panUzywajDomKlientaEMAIL = new System.Windows.Forms.Panel();
            this.chbUzywajDomKlientaEMAIL = new System.Windows.Forms.CheckBox();
            this.panRight = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lblUserName = new System.Windows.Forms.Label();
            this.tabCtrl.SuspendLayout();
            this.tabGlobalne.SuspendLayout();
            this.tabLokalne.SuspendLayout();
            this.tabMailing.SuspendLayout();
            this.flpMailing.SuspendLayout();
            this.panEMAIL.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panSMTP.SuspendLayout();
            this.panSMTPPort.SuspendLayout();
            this.panSMTPDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSMTPDelay)).BeginInit();
            this.panUwierzytelnianie.SuspendLayout();
            this.gbUwierzytelnianie.SuspendLayout();
            this.panUzywajDomKlientaEMAIL.SuspendLayout();
            this.panRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(6, 60);
            label3.Name = "eMail_PasswordLabel";
            label3.Size = new System.Drawing.Size(92, 15);
            label3.TabIndex = 10;
            label3.Text = "Hasło do konta:";
            // 
            // lblUserName
            // 
            lblUserName.AutoSize = true;
            lblUserName.Location = new System.Drawing.Point(7, 33);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new System.Drawing.Size(102, 15);
            lblUserName.TabIndex = 8;
            lblUserName.Text = "Konto logowania:";
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabGlobalne);
            this.tabCtrl.Controls.Add(this.tabLokalne);
            this.tabCtrl.Controls.Add(this.tabMailing);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(668, 526);
            this.tabCtrl.TabIndex = 3;
            this.tabCtrl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCtrl_Selected);
            // 
            // tabGlobalne
            // 
            this.tabGlobalne.Controls.Add(this.flpPg1);
            this.tabGlobalne.Location = new System.Drawing.Point(4, 24);
            this.tabGlobalne.Name = "tabGlobalne";
            this.tabGlobalne.Padding = new System.Windows.Forms.Padding(3);
            this.tabGlobalne.Size = new System.Drawing.Size(660, 498);
            this.tabGlobalne.TabIndex = 0;
            this.tabGlobalne.Text = "1. Globalne";
            this.tabGlobalne.UseVisualStyleBackColor = true;
            // 
            // flpPg1
            // 
            this.flpPg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPg1.Location = new System.Drawing.Point(3, 3);
            this.flpPg1.Name = "flpPg1";
            this.flpPg1.Size = new System.Drawing.Size(654, 492);
            this.flpPg1.TabIndex = 0;
            // 
            // tabLokalne
            // 
            this.tabLokalne.Controls.Add(this.flpPg2);
            this.tabLokalne.Location = new System.Drawing.Point(4, 24);
            this.tabLokalne.Name = "tabLokalne";
            this.tabLokalne.Padding = new System.Windows.Forms.Padding(3);
            this.tabLokalne.Size = new System.Drawing.Size(660, 498);
            this.tabLokalne.TabIndex = 1;
            this.tabLokalne.Text = "2. Lokalne";
            this.tabLokalne.UseVisualStyleBackColor = true;
            // 
            // flpPg2
            // 
            this.flpPg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPg2.Location = new System.Drawing.Point(3, 3);
            this.flpPg2.Name = "flpPg2";
            this.flpPg2.Size = new System.Drawing.Size(654, 492);
            this.flpPg2.TabIndex = 1;
            // 
            // tabMailing
            // 
            this.tabMailing.Controls.Add(this.flpMailing);
            this.tabMailing.Location = new System.Drawing.Point(4, 24);
            this.tabMailing.Name = "tabMailing";
            this.tabMailing.Padding = new System.Windows.Forms.Padding(3);
            this.tabMailing.Size = new System.Drawing.Size(660, 498);
            this.tabMailing.TabIndex = 2;
            this.tabMailing.Text = "3. Mailing";
            this.tabMailing.UseVisualStyleBackColor = true;
            // 
            // flpMailing
            // 
            this.flpMailing.Controls.Add(this.panEMAIL);
            this.flpMailing.Controls.Add(this.panel1);
            this.flpMailing.Controls.Add(this.panSMTP);
            this.flpMailing.Controls.Add(this.panSMTPPort);
            this.flpMailing.Controls.Add(this.panSMTPDelay);
            this.flpMailing.Controls.Add(this.panUwierzytelnianie);
            this.flpMailing.Controls.Add(this.gbUwierzytelnianie);
            this.flpMailing.Controls.Add(this.panUzywajDomKlientaEMAIL);
            this.flpMailing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMailing.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpMailing.Location = new System.Drawing.Point(3, 3);
            this.flpMailing.Name = "flpMailing";
            this.flpMailing.Size = new System.Drawing.Size(654, 492);
            this.flpMailing.TabIndex = 2;
            this.flpMailing.WrapContents = false;
            // 
            // panEMAIL
            // 
            this.panEMAIL.Controls.Add(this.tbEMail);
            this.panEMAIL.Controls.Add(this.lblAdresEmail);
            this.panEMAIL.Location = new System.Drawing.Point(1, 1);
            this.panEMAIL.Margin = new System.Windows.Forms.Padding(1);
            this.panEMAIL.Name = "panEMAIL";
            this.panEMAIL.Size = new System.Drawing.Size(648, 27);
            this.panEMAIL.TabIndex = 0;
            // 
            // tbEMail
            // 
            this.tbEMail.AutoSelectText = false;
            this.tbEMail.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbEMail.FocusedForeColor = System.Drawing.Color.Black;
            this.tbEMail.Hint = null;
            this.tbEMail.HintForeColor = System.Drawing.Color.Gray;
            this.tbEMail.Location = new System.Drawing.Point(109, 3);
            this.tbEMail.Name = "tbEMail";
            this.tbEMail.Size = new System.Drawing.Size(482, 21);
            this.tbEMail.TabIndex = 1;
            // 
            // lblAdresEmail
            // 
            this.lblAdresEmail.AutoSize = true;
            this.lblAdresEmail.Location = new System.Drawing.Point(9, 6);
            this.lblAdresEmail.Name = "lblAdresEmail";
            this.lblAdresEmail.Size = new System.Drawing.Size(76, 15);
            this.lblAdresEmail.TabIndex = 0;
            this.lblAdresEmail.Text = "Adres e-mail";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbProtocols);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(1, 30);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 27);
            this.panel1.TabIndex = 1;
            // 
            // cbProtocols
            // 
            this.cbProtocols.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProtocols.FormattingEnabled = true;
            this.cbProtocols.Location = new System.Drawing.Point(109, 1);
            this.cbProtocols.Name = "cbProtocols";
            this.cbProtocols.Size = new System.Drawing.Size(310, 23);
            this.cbProtocols.TabIndex = 16;
            this.cbProtocols.SelectedIndexChanged += new System.EventHandler(this.cbProtocols_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Protokół";
            // 
            // panSMTP
            // 
            this.panSMTP.Controls.Add(this.tbSMTPSerwer);
            this.panSMTP.Controls.Add(this.lblSMTPServer);
            this.panSMTP.Location = new System.Drawing.Point(1, 59);
            this.panSMTP.Margin = new System.Windows.Forms.Padding(1);
            this.panSMTP.Name = "panSMTP";
            this.panSMTP.Size = new System.Drawing.Size(648, 27);
            this.panSMTP.TabIndex = 2;
            // 
            // tbSMTPSerwer
            // 
            this.tbSMTPSerwer.AutoSelectText = false;
            this.tbSMTPSerwer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSMTPSerwer.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSMTPSerwer.Hint = null;
            this.tbSMTPSerwer.HintForeColor = System.Drawing.Color.Gray;
            this.tbSMTPSerwer.Location = new System.Drawing.Point(109, 3);
            this.tbSMTPSerwer.Name = "tbSMTPSerwer";
            this.tbSMTPSerwer.Size = new System.Drawing.Size(482, 21);
            this.tbSMTPSerwer.TabIndex = 0;
            this.tbSMTPSerwer.Validating += new System.ComponentModel.CancelEventHandler(this.tbSMTPSerwer_Validating);
            this.tbSMTPSerwer.Validated += new System.EventHandler(this.tbSMTPSerwer_Validated);
            // 
            // lblSMTPServer
            // 
            this.lblSMTPServer.AutoSize = true;
            this.lblSMTPServer.Location = new System.Drawing.Point(9, 6);
            this.lblSMTPServer.Name = "lblSMTPServer";
            this.lblSMTPServer.Size = new System.Drawing.Size(83, 15);
            this.lblSMTPServer.TabIndex = 0;
            this.lblSMTPServer.Text = "SMTP Serwer";
            // 
            // panSMTPPort
            // 
            this.panSMTPPort.Controls.Add(this.cbEncryption);
            this.panSMTPPort.Controls.Add(this.lblSzyfrowanie);
            this.panSMTPPort.Controls.Add(this.tbSMTPPort);
            this.panSMTPPort.Controls.Add(this.lblSMTPPort);
            this.panSMTPPort.Location = new System.Drawing.Point(1, 88);
            this.panSMTPPort.Margin = new System.Windows.Forms.Padding(1);
            this.panSMTPPort.Name = "panSMTPPort";
            this.panSMTPPort.Size = new System.Drawing.Size(648, 27);
            this.panSMTPPort.TabIndex = 4;
            // 
            // cbEncryption
            // 
            this.cbEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEncryption.FormattingEnabled = true;
            this.cbEncryption.Location = new System.Drawing.Point(320, 2);
            this.cbEncryption.Name = "cbEncryption";
            this.cbEncryption.Size = new System.Drawing.Size(159, 23);
            this.cbEncryption.TabIndex = 18;
            this.cbEncryption.SelectionChangeCommitted += new System.EventHandler(this.cbEncryption_SelectionChangeCommitted);
            // 
            // lblSzyfrowanie
            // 
            this.lblSzyfrowanie.AutoSize = true;
            this.lblSzyfrowanie.Location = new System.Drawing.Point(208, 7);
            this.lblSzyfrowanie.Name = "lblSzyfrowanie";
            this.lblSzyfrowanie.Size = new System.Drawing.Size(76, 15);
            this.lblSzyfrowanie.TabIndex = 17;
            this.lblSzyfrowanie.Text = "Szyfrowanie:";
            // 
            // tbSMTPPort
            // 
            this.tbSMTPPort.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbSMTPPort.AllowNegativeSign = false;
            this.tbSMTPPort.AutoSelectText = false;
            this.tbSMTPPort.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSMTPPort.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSMTPPort.Hint = null;
            this.tbSMTPPort.HintForeColor = System.Drawing.Color.Gray;
            this.tbSMTPPort.Location = new System.Drawing.Point(109, 3);
            this.tbSMTPPort.MaxLength = 5;
            this.tbSMTPPort.Name = "tbSMTPPort";
            this.tbSMTPPort.Size = new System.Drawing.Size(59, 21);
            this.tbSMTPPort.TabIndex = 2;
            this.tbSMTPPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbSMTPPort_Validating);
            this.tbSMTPPort.Validated += new System.EventHandler(this.tbSMTPPort_Validated);
            // 
            // lblSMTPPort
            // 
            this.lblSMTPPort.AutoSize = true;
            this.lblSMTPPort.Location = new System.Drawing.Point(9, 6);
            this.lblSMTPPort.Name = "lblSMTPPort";
            this.lblSMTPPort.Size = new System.Drawing.Size(66, 15);
            this.lblSMTPPort.TabIndex = 0;
            this.lblSMTPPort.Text = "SMTP Port";
            // 
            // panSMTPDelay
            // 
            this.panSMTPDelay.Controls.Add(this.label1);
            this.panSMTPDelay.Controls.Add(this.nudSMTPDelay);
            this.panSMTPDelay.Controls.Add(this.lblSMTPDelay);
            this.panSMTPDelay.Location = new System.Drawing.Point(1, 117);
            this.panSMTPDelay.Margin = new System.Windows.Forms.Padding(1);
            this.panSMTPDelay.Name = "panSMTPDelay";
            this.panSMTPDelay.Size = new System.Drawing.Size(648, 27);
            this.panSMTPDelay.TabIndex = 3;
            // 
            // nudSMTPDelay
            // 
            this.nudSMTPDelay.Location = new System.Drawing.Point(320, 2);
            this.nudSMTPDelay.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudSMTPDelay.Name = "nudSMTPDelay";
            this.nudSMTPDelay.Size = new System.Drawing.Size(89, 21);
            this.nudSMTPDelay.TabIndex = 1;
            // 
            // lblSMTPDelay
            // 
            this.lblSMTPDelay.AutoSize = true;
            this.lblSMTPDelay.Location = new System.Drawing.Point(9, 6);
            this.lblSMTPDelay.Name = "lblSMTPDelay";
            this.lblSMTPDelay.Size = new System.Drawing.Size(229, 15);
            this.lblSMTPDelay.TabIndex = 0;
            this.lblSMTPDelay.Text = "Opóźnienie wysyłki kolejnego maila (ms)";
            // 
            // panUwierzytelnianie
            // 
            this.panUwierzytelnianie.Controls.Add(this.chbReqAuth);
            this.panUwierzytelnianie.Location = new System.Drawing.Point(1, 146);
            this.panUwierzytelnianie.Margin = new System.Windows.Forms.Padding(1);
            this.panUwierzytelnianie.Name = "panUwierzytelnianie";
            this.panUwierzytelnianie.Size = new System.Drawing.Size(648, 27);
            this.panUwierzytelnianie.TabIndex = 5;
            // 
            // chbReqAuth
            // 
            this.chbReqAuth.Location = new System.Drawing.Point(109, 1);
            this.chbReqAuth.Name = "chbReqAuth";
            this.chbReqAuth.Size = new System.Drawing.Size(346, 24);
            this.chbReqAuth.TabIndex = 18;
            this.chbReqAuth.Text = "serwer SMTP wymaga uwierzytelniania";
            this.chbReqAuth.UseVisualStyleBackColor = true;
            this.chbReqAuth.CheckedChanged += new System.EventHandler(this.chbReqAuth_CheckedChanged);
            // 
            // gbUwierzytelnianie
            // 
            this.gbUwierzytelnianie.Controls.Add(this.tbSMTPPassword);
            this.gbUwierzytelnianie.Controls.Add(this.tbSMTPAccount);
            this.gbUwierzytelnianie.Controls.Add(label3);
            this.gbUwierzytelnianie.Controls.Add(lblUserName);
            this.gbUwierzytelnianie.Location = new System.Drawing.Point(3, 177);
            this.gbUwierzytelnianie.Name = "gbUwierzytelnianie";
            this.gbUwierzytelnianie.Size = new System.Drawing.Size(646, 100);
            this.gbUwierzytelnianie.TabIndex = 4;
            this.gbUwierzytelnianie.TabStop = false;
            this.gbUwierzytelnianie.Text = "Parametry uwierzytelniania";
            // 
            // tbSMTPPassword
            // 
            this.tbSMTPPassword.AutoSelectText = false;
            this.tbSMTPPassword.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSMTPPassword.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSMTPPassword.Hint = null;
            this.tbSMTPPassword.HintForeColor = System.Drawing.Color.Gray;
            this.tbSMTPPassword.Location = new System.Drawing.Point(115, 57);
            this.tbSMTPPassword.Name = "tbSMTPPassword";
            this.tbSMTPPassword.PasswordChar = '*';
            this.tbSMTPPassword.Size = new System.Drawing.Size(474, 21);
            this.tbSMTPPassword.TabIndex = 12;
            this.tbSMTPPassword.Validating += new System.ComponentModel.CancelEventHandler(this.tbSMTPPassword_Validating);
            this.tbSMTPPassword.Validated += new System.EventHandler(this.tbSMTPPassword_Validated);
            // 
            // tbSMTPAccount
            // 
            this.tbSMTPAccount.AutoSelectText = false;
            this.tbSMTPAccount.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSMTPAccount.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSMTPAccount.Hint = null;
            this.tbSMTPAccount.HintForeColor = System.Drawing.Color.Gray;
            this.tbSMTPAccount.Location = new System.Drawing.Point(115, 30);
            this.tbSMTPAccount.Name = "tbSMTPAccount";
            this.tbSMTPAccount.Size = new System.Drawing.Size(474, 21);
            this.tbSMTPAccount.TabIndex = 11;
            this.tbSMTPAccount.Validating += new System.ComponentModel.CancelEventHandler(this.tbSMTPAccount_Validating);
            this.tbSMTPAccount.Validated += new System.EventHandler(this.tbSMTPAccount_Validated);
            // 
            // panUzywajDomKlientaEMAIL
            // 
            this.panUzywajDomKlientaEMAIL.Controls.Add(this.chbUzywajDomKlientaEMAIL);
            this.panUzywajDomKlientaEMAIL.Location = new System.Drawing.Point(1, 281);
            this.panUzywajDomKlientaEMAIL.Margin = new System.Windows.Forms.Padding(1);
            this.panUzywajDomKlientaEMAIL.Name = "panUzywajDomKlientaEMAIL";
            this.panUzywajDomKlientaEMAIL.Size = new System.Drawing.Size(648, 27);
            this.panUzywajDomKlientaEMAIL.TabIndex = 5;
            // 
            // chbUzywajDomKlientaEMAIL
            // 
            this.chbUzywajDomKlientaEMAIL.Location = new System.Drawing.Point(12, 2);
            this.chbUzywajDomKlientaEMAIL.Name = "chbUzywajDomKlientaEMAIL";
            this.chbUzywajDomKlientaEMAIL.Size = new System.Drawing.Size(346, 24);
            this.chbUzywajDomKlientaEMAIL.TabIndex = 18;
            this.chbUzywajDomKlientaEMAIL.Text = "używaj przy pojedynczych wysyłkach domyśłnego klienta email";
            this.chbUzywajDomKlientaEMAIL.UseVisualStyleBackColor = true;
            this.chbUzywajDomKlientaEMAIL.CheckedChanged += new System.EventHandler(this.chbUzywajDomKlientaEMAIL_CheckedChanged);
            // 
            // panRight
            // 
            this.panRight.Controls.Add(this.btnExit);
            this.panRight.Controls.Add(this.btnSave);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panRight.Location = new System.Drawing.Point(668, 0);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(114, 526);
            this.panRight.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 277);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 246);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(415, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "(1000 ms = 1s)";
            // 
            // F_Parametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(782, 526);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.panRight);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Parametry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Parametry programu";
            this.Load += new System.EventHandler(this.F_Parametry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Parametry_KeyDown);
            this.tabCtrl.ResumeLayout(false);
            this.tabGlobalne.ResumeLayout(false);
            this.tabLokalne.ResumeLayout(false);
            this.tabMailing.ResumeLayout(false);
            this.flpMailing.ResumeLayout(false);
            this.panEMAIL.ResumeLayout(false);
            this.panEMAIL.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panSMTP.ResumeLayout(false);
            this.panSMTP.PerformLayout();
            this.panSMTPPort.ResumeLayout(false);
            this.panSMTPPort.PerformLayout();
            this.panSMTPDelay.ResumeLayout(false);
            this.panSMTPDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSMTPDelay)).EndInit();
            this.panUwierzytelnianie.ResumeLayout(false);
            this.gbUwierzytelnianie.ResumeLayout(false);
            this.gbUwierzytelnianie.PerformLayout();
            this.panUzywajDomKlientaEMAIL.ResumeLayout(false);
            this.panRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabGlobalne;
        private System.Windows.Forms.TabPage tabLokalne;
        private System.Windows.Forms.Panel panRight;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.FlowLayoutPanel flpPg1;
        private System.Windows.Forms.FlowLayoutPanel flpPg2;
        private System.Windows.Forms.TabPage tabMailing;
        private System.Windows.Forms.FlowLayoutPanel flpMailing;
        private System.Windows.Forms.Panel panEMAIL;
        private System.Windows.Forms.Label lblAdresEmail;
        private gnCommonControls.gnTextBoxCtrl tbEMail;
        private System.Windows.Forms.Panel panSMTP;
        private gnCommonControls.gnTextBoxCtrl tbSMTPSerwer;
        private System.Windows.Forms.Label lblSMTPServer;
        private System.Windows.Forms.Panel panSMTPPort;
        private gnCommonControls.gnTextBoxCtrl tbSMTPPort;
        private System.Windows.Forms.Label lblSMTPPort;
        private System.Windows.Forms.ComboBox cbEncryption;
        private System.Windows.Forms.Label lblSzyfrowanie;
        private System.Windows.Forms.Panel panUwierzytelnianie;
        private System.Windows.Forms.CheckBox chbReqAuth;
        private System.Windows.Forms.GroupBox gbUwierzytelnianie;
        private gnCommonControls.gnTextBoxCtrl tbSMTPPassword;
        private gnCommonControls.gnTextBoxCtrl tbSMTPAccount;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panUzywajDomKlientaEMAIL;
        private System.Windows.Forms.CheckBox chbUzywajDomKlientaEMAIL;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbProtocols;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panSMTPDelay;
        /// <summary>
        /// Delay between consecutive messages in milliseconds, 0 to 100000, as the panel labels
        /// state.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSMTPDelay;
        private System.Windows.Forms.Label lblSMTPDelay;
        private System.Windows.Forms.Label label1;
    }
}
