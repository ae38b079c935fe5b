using lanroVio;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObroNo
{
	public class F_Parametry : Form
	{
		private readonly FormSettingStore frmSettings;
		private readonly SmtpOAuthSettingsControl smtpOAuthSettings;
		string _emailAddress = string.Empty;
		private bool tabMailingLoaded;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panButtons;
		private System.Windows.Forms.TabControl tabCtrl;
		private System.Windows.Forms.TabPage tabGlobalne;
		private System.Windows.Forms.Panel panGlobalParams;
		private System.Windows.Forms.Panel panJK;
		private System.Windows.Forms.Button btnJednostka;
		private System.Windows.Forms.ComboBox cbJK;
		private System.Windows.Forms.TabPage tabLokalne;
		private System.Windows.Forms.BindingSource fksJednKalkBindingSource;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ErrorProvider errorProv;
		private Panel panel1;
		private TextBox tbMaskaNrDok;
		private Label lblMaskaNrDok;
		private Button btnMaskaNrDok;
		private ContextMenuStrip cmsMaskaNrDok;
		private ToolStripMenuItem cmsMaskaNrDok_MC;
		private ToolStripMenuItem cmsMaskaNrDok_R2;
		private ToolStripMenuItem cmsMaskaNrDok_R4;
		private ToolStripMenuItem cmsMaskaNrDok_TY;
		private ToolStripMenuItem cmsMaskaNrDok_DT;
		private ToolStripMenuItem cmsMaskaNrDok_NX;
		private ToolStripMenuItem cmsMaskaNrDok_SD;
		private ToolStripMenuItem cmsMaskaNrDok_Inicjaly;
		private Panel panRejestr;
		private CheckBox chbRejestr;
		private ToolStripMenuItem cmsMaskaNrDok_PX;
		private Panel panLitery;
		private CheckBox chbLitery;
		private Panel panPrzelewy;
		private CheckBox chbGrupujPrzelewy;
		private CheckBox chbDolaczajPoleDotyczy;
		private Panel panUzyjNrKSeF;
		private CheckBox chbUzyjNrKSeF;
		private Panel panZaznaczajWplaty;
		private CheckBox chbZaznaczajWplaty;
		private TabPage tabMailing;
		private FlowLayoutPanel flpMailing;
		private Panel panEMAIL;
		private gnCommonControls.gnTextBoxCtrl tbEMail;
		private Label lblAdresEmail;
		private Panel panSMTP;
		gnCommonControls.gnTextBoxCtrl tbSMTPSerwer;
		Label lblSMTPServer;
		Panel panSMTPPort;
		private ComboBox cbEncryption;
		private Label lblSzyfrowanie;
		private gnCommonControls.gnTextBoxCtrl tbSMTPPort;
		private Label lblSMTPPort;
		private Panel panUwierzytelnianie;
		private CheckBox chbReqAuth;
		private GroupBox gbUwierzytelnianie;
		private gnCommonControls.gnTextBoxCtrl tbSMTPPassword;
		private gnCommonControls.gnTextBoxCtrl tbSMTPAccount;
		private Panel panUzywajDomKlientaEMAIL;
		private CheckBox chbUzywajDomKlientaEMAIL;
		private Panel panDataPrzelewu;
		private CheckBox chbDataPrzelewu;
		private ToolStripMenuItem cmsMaskaNrDok_DD;

		public F_Parametry()
		{
			InitializeComponent();
			frmSettings = new FormSettingStore(this.Name);
			smtpOAuthSettings = new SmtpOAuthSettingsControl(cbEncryption, tbSMTPAccount, tbSMTPPassword, tbSMTPSerwer, tbSMTPPort, tbEMail, chbReqAuth);
			flpMailing.Controls.Add(smtpOAuthSettings);
		}

		void LoadCurrentSettings()
		{
			tbMaskaNrDok.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, Properties.Resources.parParametry, Properties.Resources.parParametryMaskaNrDok, Properties.Settings.Default.GNConnString, "<R4>.<MC>.<SD>.<N5>");
			short tmp1 = frmSettings.GetGlobalAppSettingValue("JK", "-1").ParseOrDefault((short)0);
			cbJK.SelectedValue = tmp1;
			chbRejestr.Checked = frmSettings.GetGlobalAppSettingValue("OtworzRejestrVAT", "N") == "T";
			chbLitery.Checked = frmSettings.GetGlobalAppSettingValue("UzywajDuzychLiter", "N") == "T";
			chbDataPrzelewu.Checked = frmSettings.GetGlobalAppSettingValue("PrzelewUstawBiezDate", "N") == "T";
			chbDolaczajPoleDotyczy.Checked = frmSettings.GetGlobalAppSettingValue("PrzelewDolaczajPoleDotyczy", "N") == "T";
			chbGrupujPrzelewy.Checked = frmSettings.GetGlobalAppSettingValue("GrupujPrzelewy", "T") == "T";
			chbZaznaczajWplaty.Checked = frmSettings.GetGlobalAppSettingValue("ZaznaczajWplaty","T") == "T";
			var uzyjNrKSeF = frmSettings.GetGlobalAppSettingValue("UzyjNrKSeF", "N");
			chbUzyjNrKSeF.Checked = uzyjNrKSeF == "T" || uzyjNrKSeF == "1";
		}

		void SaveIt()
		{
			FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, Properties.Resources.parParametry, Properties.Resources.parParametryMaskaNrDok, "Maska numerowania dokumentów", Properties.Settings.Default.GNConnString, tbMaskaNrDok.Text);
			frmSettings.SetGlobalAppSettingValue("JK", Convert.ToInt16(cbJK.SelectedValue).ToString());
			frmSettings.SetGlobalAppSettingValue("OtworzRejestrVAT", chbRejestr.Checked ? "T" : "N");
			frmSettings.SetGlobalAppSettingValue("UzywajDuzychLiter", chbLitery.Checked ? "T" : "N");
			frmSettings.SetGlobalAppSettingValue("GrupujPrzelewy", chbGrupujPrzelewy.Checked ? "T" : "N");
			frmSettings.SetGlobalAppSettingValue("PrzelewDolaczajPoleDotyczy", chbDolaczajPoleDotyczy.Checked ? "T" : "N");
			frmSettings.SetGlobalAppSettingValue("PrzelewUstawBiezDate", chbDataPrzelewu.Checked ? "T" : "N");
			frmSettings.SetGlobalAppSettingValue("ZaznaczajWplaty", chbZaznaczajWplaty.Checked ? "T" : "N");
			frmSettings.SetGlobalAppSettingValue("UzyjNrKSeF", chbUzyjNrKSeF.Checked ? "T" : "N");

			SaveTabMailing();
			Close();
		}

		void LoadTabMailing()
		{
			_emailAddress = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", CommonInfo.ConnectionString, string.Empty);
			tbEMail.Text = _emailAddress;
			gbUwierzytelnianie.Enabled = false;
			tabMailingLoaded = true;

			if (_emailAddress.Length > 0)
			{
				tbSMTPSerwer.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString, string.Empty);
				tbSMTPPort.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "0");
				cbEncryption.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", CommonInfo.ConnectionString, "brak");
				chbReqAuth.Checked = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1";
				tbSMTPAccount.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString, string.Empty);
				tbSMTPPassword.Text = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString, string.Empty);
				gbUwierzytelnianie.Enabled = chbReqAuth.Checked;
			}
			chbUzywajDomKlientaEMAIL.Checked = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient",
				CommonInfo.ConnectionString, "0") == "1";
			smtpOAuthSettings.LoadSettings();
		}

		private void SaveTabMailing()
		{
			if (!tabMailingLoaded)
				return;

			smtpOAuthSettings.SaveSettings();
			FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", "Adres email", CommonInfo.ConnectionString, tbEMail.Text);
			FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", "Adres serwera SMTP", CommonInfo.ConnectionString, tbSMTPSerwer.Text);
			FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", "Port dla usługi SMPT", CommonInfo.ConnectionString, tbSMTPPort.Text);
			FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", "Szyfrowanie SMTP", CommonInfo.ConnectionString, cbEncryption.Text);
			FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", "Wymagaj autentykacji SMTP", CommonInfo.ConnectionString, chbReqAuth.Checked ? "1" : "0");
			FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", "Konto logowania serwera SMTP", CommonInfo.ConnectionString, tbSMTPAccount.Text);
			FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", "GHasło logowania do autentykacji SMTP", CommonInfo.ConnectionString, tbSMTPPassword.Text);
			CommonInfo.SMTPEmail = tbEMail.Text;
			CommonInfo.SMTPSerwer = tbSMTPSerwer.Text;
			CommonInfo.SMTPPort = tbSMTPPort.TextAsInt();
			CommonInfo.SMTPEnc = cbEncryption.Text;
			CommonInfo.SMTPAuth = chbReqAuth.Checked;
			CommonInfo.SMTPAccount = tbSMTPAccount.Text;
			CommonInfo.SMTPPwd = tbSMTPPassword.Text;
		}

		void AddToMask(string textToAdd)
		{
			tbMaskaNrDok.Text += ("<" + textToAdd + ">");
		}

		private void F_Parametry_Load(object sender, EventArgs e)
		{
			this.fksJednKalkBindingSource.DataSource = SekretariatData.LoadJednostkiKalkulacyjne();
			LoadCurrentSettings();
		}

		private void btnJednostka_Click(object sender, EventArgs e)
		{
			short initJK = cbJK.SelectedValue == DBNull.Value ? (short)-1 : Convert.ToInt16(cbJK.SelectedValue);
			if (initJK > 0 && MessageBox.Show("Chcesz dodać nową jednostkę (Tak), czy edytować (Nie)?", Properties.Resources.strWarning,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				initJK = -1;

			using (TorsaTec.F_JK_Add frmJK = new TorsaTec.F_JK_Add(initJK))
			{
				if (frmJK.ShowDialog() == DialogResult.OK)
				{
					cbJK.SelectedValue = frmJK.CurrJK;
				}
			}

		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveIt();
		}

		private void cmsMaskaNrDok_MC_Click(object sender, EventArgs e)
		{
			AddToMask(cmsMaskaNrDok_MC.Tag.ToString());
		}

		private void cmsMaskaNrDok_R2_Click(object sender, EventArgs e)
		{
			AddToMask(cmsMaskaNrDok_R2.Tag.ToString());
		}

		private void cmsMaskaNrDok_R4_Click(object sender, EventArgs e)
		{
			AddToMask(cmsMaskaNrDok_R4.Tag.ToString());
		}

		private void cmsMaskaNrDok_TY_Click(object sender, EventArgs e)
		{
			AddToMask(cmsMaskaNrDok_TY.Tag.ToString());
		}

		private void cmsMaskaNrDok_DT_Click(object sender, EventArgs e)
		{
			AddToMask(cmsMaskaNrDok_DT.Tag.ToString());
		}

		private void cmsMaskaNrDok_DD_Click(object sender, EventArgs e)
		{
			AddToMask(cmsMaskaNrDok_DD.Tag.ToString());
		}

		private void cmsMaskaNrDok_NX_Click(object sender, EventArgs e)
		{
			AddToMask(cmsMaskaNrDok_NX.Tag.ToString());
		}

		private void cmsMaskaNrDok_PX_Click(object sender, EventArgs e)
		{
			AddToMask(cmsMaskaNrDok_PX.Tag.ToString());
		}

		private void cmsMaskaNrDok_SD_Click(object sender, EventArgs e)
		{
			AddToMask(cmsMaskaNrDok_SD.Tag.ToString());
		}

		private void cmsMaskaNrDok_Inicjaly_Click(object sender, EventArgs e)
		{
			AddToMask(cmsMaskaNrDok_Inicjaly.Tag.ToString());
		}

		private void btnMaskaNrDok_Click(object sender, EventArgs e)
		{
			Button c = (Button)sender;
			System.Drawing.Point p = new System.Drawing.Point(0, c.Height);
			p = c.PointToScreen(p);
			cmsMaskaNrDok.Show(p);
		}

		private void chbGrupujPrzelewy_CheckedChanged(object sender, EventArgs e)
		{
			chbDolaczajPoleDotyczy.Enabled = !chbGrupujPrzelewy.Checked;

			if (!chbGrupujPrzelewy.Checked)
				chbDolaczajPoleDotyczy.Checked = false;
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
		}

		private void tabMainParams_Selected(object sender, TabControlEventArgs e)
		{
			if (e.TabPage == tabMailing)
			{
				if (!tabMailingLoaded)
					LoadTabMailing();
				tbEMail.Focus();
			}
		}

		private void chbReqAuth_CheckedChanged(object sender, EventArgs e)
		{
			gbUwierzytelnianie.Enabled = chbReqAuth.Checked;
		}

		private void chbUzywajDomKlientaEMAIL_CheckedChanged(object sender, EventArgs e)
		{
			FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail",
				CommonInfo.ConnectionString, chbUzywajDomKlientaEMAIL.Checked ? "1" : "0");
		}

		private void cbEncryption_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (cbEncryption.Text == "SSL" && chbReqAuth.Checked)
				tbSMTPPort.Text = "587";
		}

		private void cbJK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = false;
			if (cbJK.SelectedIndex == -1)
			{
				e.Cancel = true;
				this.errorProv.SetError(this.cbJK, "Jednostka musi być wybrana");
			}
		}

		private void cbJK_Validated(object sender, EventArgs e)
		{
			this.errorProv.SetError(this.cbJK, "");
		}

		private void tbSMTPSerwer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (tbEMail.TextLength == 0)
				return;

			e.Cancel = tbSMTPSerwer.TextLength == 0;
			if (e.Cancel)
				this.errorProv.SetError(this.tbSMTPSerwer, "Adres serwera SMPT jest wymagany");
		}

		private void tbSMTPSerwer_Validated(object sender, EventArgs e)
		{
			this.errorProv.SetError(this.tbSMTPSerwer, string.Empty);
		}

		private void tbSMTPPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (tbEMail.TextLength == 0)
				return;

			e.Cancel = tbSMTPPort.TextAsInt() == 0;
			if (e.Cancel)
				this.errorProv.SetError(this.tbSMTPPort, "Port serwera SMPT jest wymagany");
		}

		private void tbSMTPPort_Validated(object sender, EventArgs e)
		{
			this.errorProv.SetError(this.tbSMTPPort, string.Empty);
		}

		private void tbSMTPAccount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (tbEMail.TextLength == 0 && !chbReqAuth.Checked)
				return;

			e.Cancel = tbSMTPAccount.TextLength == 0;
			if (e.Cancel)
				this.errorProv.SetError(this.tbSMTPAccount, "Konto logowania jest wymagane");
		}

		private void tbSMTPAccount_Validated(object sender, EventArgs e)
		{
			this.errorProv.SetError(this.tbSMTPAccount, string.Empty);
		}

		private void tbSMTPPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (tbEMail.TextLength == 0 && !chbReqAuth.Checked)
				return;

			e.Cancel = tbSMTPPassword.TextLength == 0;
			if (e.Cancel)
				this.errorProv.SetError(this.tbSMTPPassword, "Hasło  do konta logowania jest wymagane");
		}

		private void tbSMTPPassword_Validated(object sender, EventArgs e)
		{
			this.errorProv.SetError(this.tbSMTPPassword, string.Empty);
		}

		private void F_Parametry_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey ak = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(ak))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Save:
						SaveIt();
						break;
				}
				e.Handled = true;
				return;
			}
			if (e.Alt)
			{
				switch (e.KeyCode)
				{
					case Keys.D1: //alt+1
						tabCtrl.SelectedTab = tabGlobalne;
						e.Handled = true;
						break;
					case Keys.D2: //alt+2
						tabCtrl.SelectedTab = tabLokalne;
						e.Handled = true;
						break;
					case Keys.D3: //alt+3
						tabCtrl.SelectedTab = tabMailing;
						e.Handled = true;
						break;
				}
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblPassword;
			System.Windows.Forms.Label lblUserName;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Parametry));
			this.panButtons = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.tabCtrl = new System.Windows.Forms.TabControl();
			this.tabGlobalne = new System.Windows.Forms.TabPage();
			this.panGlobalParams = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnMaskaNrDok = new System.Windows.Forms.Button();
			this.cmsMaskaNrDok = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsMaskaNrDok_MC = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsMaskaNrDok_R2 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsMaskaNrDok_R4 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsMaskaNrDok_TY = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsMaskaNrDok_DT = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsMaskaNrDok_DD = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsMaskaNrDok_NX = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsMaskaNrDok_PX = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsMaskaNrDok_SD = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsMaskaNrDok_Inicjaly = new System.Windows.Forms.ToolStripMenuItem();
			this.tbMaskaNrDok = new System.Windows.Forms.TextBox();
			this.lblMaskaNrDok = new System.Windows.Forms.Label();
			this.panJK = new System.Windows.Forms.Panel();
			this.btnJednostka = new System.Windows.Forms.Button();
			this.cbJK = new System.Windows.Forms.ComboBox();
			this.fksJednKalkBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tabLokalne = new System.Windows.Forms.TabPage();
			this.panUzyjNrKSeF = new System.Windows.Forms.Panel();
			this.chbUzyjNrKSeF = new System.Windows.Forms.CheckBox();
			this.panZaznaczajWplaty = new System.Windows.Forms.Panel();
			this.chbZaznaczajWplaty = new System.Windows.Forms.CheckBox();
			this.panPrzelewy = new System.Windows.Forms.Panel();
			this.chbDolaczajPoleDotyczy = new System.Windows.Forms.CheckBox();
			this.chbGrupujPrzelewy = new System.Windows.Forms.CheckBox();
			this.panDataPrzelewu = new System.Windows.Forms.Panel();
			this.chbDataPrzelewu = new System.Windows.Forms.CheckBox();
			this.panRejestr = new System.Windows.Forms.Panel();
			this.chbRejestr = new System.Windows.Forms.CheckBox();
			this.panLitery = new System.Windows.Forms.Panel();
			this.chbLitery = new System.Windows.Forms.CheckBox();
			this.tabMailing = new System.Windows.Forms.TabPage();
			this.flpMailing = new System.Windows.Forms.FlowLayoutPanel();
			this.panEMAIL = new System.Windows.Forms.Panel();
			this.tbEMail = new gnCommonControls.gnTextBoxCtrl();
			this.lblAdresEmail = new System.Windows.Forms.Label();
			this.panSMTP = new System.Windows.Forms.Panel();
			this.tbSMTPSerwer = new gnCommonControls.gnTextBoxCtrl();
			this.lblSMTPServer = new System.Windows.Forms.Label();
			this.panSMTPPort = new System.Windows.Forms.Panel();
			this.cbEncryption = new System.Windows.Forms.ComboBox();
			this.lblSzyfrowanie = new System.Windows.Forms.Label();
			this.tbSMTPPort = new gnCommonControls.gnTextBoxCtrl();
			this.lblSMTPPort = new System.Windows.Forms.Label();
			this.panUwierzytelnianie = new System.Windows.Forms.Panel();
			this.chbReqAuth = new System.Windows.Forms.CheckBox();
			this.gbUwierzytelnianie = new System.Windows.Forms.GroupBox();
			this.tbSMTPPassword = new gnCommonControls.gnTextBoxCtrl();
			this.tbSMTPAccount = new gnCommonControls.gnTextBoxCtrl();
			this.panUzywajDomKlientaEMAIL = new System.Windows.Forms.Panel();
			this.chbUzywajDomKlientaEMAIL = new System.Windows.Forms.CheckBox();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			lblPassword = new System.Windows.Forms.Label();
			lblUserName = new System.Windows.Forms.Label();
			this.panButtons.SuspendLayout();
			this.tabCtrl.SuspendLayout();
			this.tabGlobalne.SuspendLayout();
			this.panGlobalParams.SuspendLayout();
			this.panel1.SuspendLayout();
			this.cmsMaskaNrDok.SuspendLayout();
			this.panJK.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fksJednKalkBindingSource)).BeginInit();
			this.tabLokalne.SuspendLayout();
			this.panUzyjNrKSeF.SuspendLayout();
			this.panZaznaczajWplaty.SuspendLayout();
			this.panPrzelewy.SuspendLayout();
			this.panDataPrzelewu.SuspendLayout();
			this.panRejestr.SuspendLayout();
			this.panLitery.SuspendLayout();
			this.tabMailing.SuspendLayout();
			this.flpMailing.SuspendLayout();
			this.panEMAIL.SuspendLayout();
			this.panSMTP.SuspendLayout();
			this.panSMTPPort.SuspendLayout();
			this.panUwierzytelnianie.SuspendLayout();
			this.gbUwierzytelnianie.SuspendLayout();
			this.panUzywajDomKlientaEMAIL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// panButtons
			// 
			this.panButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panButtons.Controls.Add(this.btnExit);
			this.panButtons.Controls.Add(this.btnSave);
			this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.panButtons.Location = new System.Drawing.Point(666, 0);
			this.panButtons.Name = "panButtons";
			this.panButtons.Size = new System.Drawing.Size(106, 568);
			this.panButtons.TabIndex = 1;
			// 
			// btnExit
			// 
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = global::ObroNo.Properties.Resources.Exit;
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(9, 282);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(84, 28);
			this.btnExit.TabIndex = 18;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSave.Image = global::ObroNo.Properties.Resources.disk;
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(9, 255);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(84, 28);
			this.btnSave.TabIndex = 17;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
			this.tabCtrl.Size = new System.Drawing.Size(666, 568);
			this.tabCtrl.TabIndex = 2;
			this.tabCtrl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabMainParams_Selected);
			// 
			// tabGlobalne
			// 
			this.tabGlobalne.Controls.Add(this.panGlobalParams);
			this.tabGlobalne.Location = new System.Drawing.Point(4, 24);
			this.tabGlobalne.Name = "tabGlobalne";
			this.tabGlobalne.Padding = new System.Windows.Forms.Padding(3);
			this.tabGlobalne.Size = new System.Drawing.Size(658, 540);
			this.tabGlobalne.TabIndex = 0;
			this.tabGlobalne.Text = "1. Globalne aplikacji";
			this.tabGlobalne.UseVisualStyleBackColor = true;
			// 
			// panGlobalParams
			// 
			this.panGlobalParams.AutoScroll = true;
			this.panGlobalParams.Controls.Add(this.panel1);
			this.panGlobalParams.Controls.Add(this.panJK);
			this.panGlobalParams.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panGlobalParams.Location = new System.Drawing.Point(3, 3);
			this.panGlobalParams.Name = "panGlobalParams";
			this.panGlobalParams.Size = new System.Drawing.Size(652, 534);
			this.panGlobalParams.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnMaskaNrDok);
			this.panel1.Controls.Add(this.tbMaskaNrDok);
			this.panel1.Controls.Add(this.lblMaskaNrDok);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 29);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(652, 29);
			this.panel1.TabIndex = 1;
			// 
			// btnMaskaNrDok
			// 
			this.btnMaskaNrDok.ContextMenuStrip = this.cmsMaskaNrDok;
			this.btnMaskaNrDok.Image = global::ObroNo.Properties.Resources.Down2;
			this.btnMaskaNrDok.Location = new System.Drawing.Point(361, 3);
			this.btnMaskaNrDok.Name = "btnMaskaNrDok";
			this.btnMaskaNrDok.Size = new System.Drawing.Size(26, 23);
			this.btnMaskaNrDok.TabIndex = 2;
			this.btnMaskaNrDok.UseVisualStyleBackColor = true;
			this.btnMaskaNrDok.Click += new System.EventHandler(this.btnMaskaNrDok_Click);
			// 
			// cmsMaskaNrDok
			// 
			this.cmsMaskaNrDok.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMaskaNrDok_MC,
            this.cmsMaskaNrDok_R2,
            this.cmsMaskaNrDok_R4,
            this.cmsMaskaNrDok_TY,
            this.cmsMaskaNrDok_DT,
            this.cmsMaskaNrDok_DD,
            this.cmsMaskaNrDok_NX,
            this.cmsMaskaNrDok_PX,
            this.cmsMaskaNrDok_SD,
            this.cmsMaskaNrDok_Inicjaly});
			this.cmsMaskaNrDok.Name = "cmsMaskaNrDok";
			this.cmsMaskaNrDok.Size = new System.Drawing.Size(306, 246);
			// 
			// cmsMaskaNrDok_MC
			// 
			this.cmsMaskaNrDok_MC.Name = "cmsMaskaNrDok_MC";
			this.cmsMaskaNrDok_MC.Size = new System.Drawing.Size(305, 22);
			this.cmsMaskaNrDok_MC.Tag = "MC";
			this.cmsMaskaNrDok_MC.Text = "Miesiąc (dwie cyfry)";
			this.cmsMaskaNrDok_MC.ToolTipText = "Dwucyfrowy miesiąc";
			this.cmsMaskaNrDok_MC.Click += new System.EventHandler(this.cmsMaskaNrDok_MC_Click);
			// 
			// cmsMaskaNrDok_R2
			// 
			this.cmsMaskaNrDok_R2.Name = "cmsMaskaNrDok_R2";
			this.cmsMaskaNrDok_R2.Size = new System.Drawing.Size(305, 22);
			this.cmsMaskaNrDok_R2.Tag = "R2";
			this.cmsMaskaNrDok_R2.Text = "Rok (dwie ostatnie cyfry)";
			this.cmsMaskaNrDok_R2.ToolTipText = "Dwucyfrowy rok";
			this.cmsMaskaNrDok_R2.Click += new System.EventHandler(this.cmsMaskaNrDok_R2_Click);
			// 
			// cmsMaskaNrDok_R4
			// 
			this.cmsMaskaNrDok_R4.Name = "cmsMaskaNrDok_R4";
			this.cmsMaskaNrDok_R4.Size = new System.Drawing.Size(305, 22);
			this.cmsMaskaNrDok_R4.Tag = "R4";
			this.cmsMaskaNrDok_R4.Text = "Rok (cztery cyfry)";
			this.cmsMaskaNrDok_R4.Click += new System.EventHandler(this.cmsMaskaNrDok_R4_Click);
			// 
			// cmsMaskaNrDok_TY
			// 
			this.cmsMaskaNrDok_TY.Name = "cmsMaskaNrDok_TY";
			this.cmsMaskaNrDok_TY.Size = new System.Drawing.Size(305, 22);
			this.cmsMaskaNrDok_TY.Tag = "TY";
			this.cmsMaskaNrDok_TY.Text = "Kolejny tydzień roku (dwie cyfry)";
			this.cmsMaskaNrDok_TY.Click += new System.EventHandler(this.cmsMaskaNrDok_TY_Click);
			// 
			// cmsMaskaNrDok_DT
			// 
			this.cmsMaskaNrDok_DT.Name = "cmsMaskaNrDok_DT";
			this.cmsMaskaNrDok_DT.Size = new System.Drawing.Size(305, 22);
			this.cmsMaskaNrDok_DT.Tag = "DT";
			this.cmsMaskaNrDok_DT.Text = "Numer dnia w tygodniu";
			this.cmsMaskaNrDok_DT.Click += new System.EventHandler(this.cmsMaskaNrDok_DT_Click);
			// 
			// cmsMaskaNrDok_DD
			// 
			this.cmsMaskaNrDok_DD.Name = "cmsMaskaNrDok_DD";
			this.cmsMaskaNrDok_DD.Size = new System.Drawing.Size(305, 22);
			this.cmsMaskaNrDok_DD.Tag = "DD";
			this.cmsMaskaNrDok_DD.Text = "Numer dnia w miesiacu (dwie cyfry)";
			this.cmsMaskaNrDok_DD.Click += new System.EventHandler(this.cmsMaskaNrDok_DD_Click);
			// 
			// cmsMaskaNrDok_NX
			// 
			this.cmsMaskaNrDok_NX.Name = "cmsMaskaNrDok_NX";
			this.cmsMaskaNrDok_NX.Size = new System.Drawing.Size(305, 22);
			this.cmsMaskaNrDok_NX.Tag = "N4";
			this.cmsMaskaNrDok_NX.Text = "Kolejny numer (NX - gdzie X - liczba cyfr)";
			this.cmsMaskaNrDok_NX.Click += new System.EventHandler(this.cmsMaskaNrDok_NX_Click);
			// 
			// cmsMaskaNrDok_PX
			// 
			this.cmsMaskaNrDok_PX.Name = "cmsMaskaNrDok_PX";
			this.cmsMaskaNrDok_PX.Size = new System.Drawing.Size(305, 22);
			this.cmsMaskaNrDok_PX.Tag = "P4";
			this.cmsMaskaNrDok_PX.Text = "Pozycja dziennika (PX - gdzie X - liczba cyfr)";
			this.cmsMaskaNrDok_PX.Click += new System.EventHandler(this.cmsMaskaNrDok_PX_Click);
			// 
			// cmsMaskaNrDok_SD
			// 
			this.cmsMaskaNrDok_SD.Name = "cmsMaskaNrDok_SD";
			this.cmsMaskaNrDok_SD.Size = new System.Drawing.Size(305, 22);
			this.cmsMaskaNrDok_SD.Tag = "SD";
			this.cmsMaskaNrDok_SD.Text = "Symbol dokumentu";
			this.cmsMaskaNrDok_SD.Click += new System.EventHandler(this.cmsMaskaNrDok_SD_Click);
			// 
			// cmsMaskaNrDok_Inicjaly
			// 
			this.cmsMaskaNrDok_Inicjaly.Name = "cmsMaskaNrDok_Inicjaly";
			this.cmsMaskaNrDok_Inicjaly.Size = new System.Drawing.Size(305, 22);
			this.cmsMaskaNrDok_Inicjaly.Tag = "IN";
			this.cmsMaskaNrDok_Inicjaly.Text = "Inicjały";
			this.cmsMaskaNrDok_Inicjaly.Click += new System.EventHandler(this.cmsMaskaNrDok_Inicjaly_Click);
			// 
			// tbMaskaNrDok
			// 
			this.tbMaskaNrDok.Location = new System.Drawing.Point(161, 4);
			this.tbMaskaNrDok.Name = "tbMaskaNrDok";
			this.tbMaskaNrDok.Size = new System.Drawing.Size(198, 21);
			this.tbMaskaNrDok.TabIndex = 1;
			// 
			// lblMaskaNrDok
			// 
			this.lblMaskaNrDok.AutoSize = true;
			this.lblMaskaNrDok.Location = new System.Drawing.Point(8, 7);
			this.lblMaskaNrDok.Name = "lblMaskaNrDok";
			this.lblMaskaNrDok.Size = new System.Drawing.Size(134, 15);
			this.lblMaskaNrDok.TabIndex = 0;
			this.lblMaskaNrDok.Text = "Maska numeru dokum.";
			// 
			// panJK
			// 
			this.panJK.Controls.Add(this.btnJednostka);
			this.panJK.Controls.Add(this.cbJK);
			this.panJK.Dock = System.Windows.Forms.DockStyle.Top;
			this.panJK.Location = new System.Drawing.Point(0, 0);
			this.panJK.Name = "panJK";
			this.panJK.Size = new System.Drawing.Size(652, 29);
			this.panJK.TabIndex = 0;
			// 
			// btnJednostka
			// 
			this.btnJednostka.FlatAppearance.BorderSize = 0;
			this.btnJednostka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnJednostka.Image = global::ObroNo.Properties.Resources.add_green;
			this.btnJednostka.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnJednostka.Location = new System.Drawing.Point(6, 2);
			this.btnJednostka.Name = "btnJednostka";
			this.btnJednostka.Size = new System.Drawing.Size(149, 23);
			this.btnJednostka.TabIndex = 2;
			this.btnJednostka.Text = "&Jednostka";
			this.btnJednostka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnJednostka.UseVisualStyleBackColor = true;
			this.btnJednostka.Click += new System.EventHandler(this.btnJednostka_Click);
			// 
			// cbJK
			// 
			this.cbJK.DataSource = this.fksJednKalkBindingSource;
			this.cbJK.DisplayMember = "Nazwa";
			this.cbJK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJK.FormattingEnabled = true;
			this.cbJK.Location = new System.Drawing.Point(161, 3);
			this.cbJK.Name = "cbJK";
			this.cbJK.Size = new System.Drawing.Size(298, 23);
			this.cbJK.TabIndex = 1;
			this.cbJK.ValueMember = "JK";
			this.cbJK.Validating += new System.ComponentModel.CancelEventHandler(this.cbJK_Validating);
			this.cbJK.Validated += new System.EventHandler(this.cbJK_Validated);
			// 
			// tabLokalne
			// 
			this.tabLokalne.Controls.Add(this.panUzyjNrKSeF);
			this.tabLokalne.Controls.Add(this.panZaznaczajWplaty);
			this.tabLokalne.Controls.Add(this.panPrzelewy);
			this.tabLokalne.Controls.Add(this.panDataPrzelewu);
			this.tabLokalne.Controls.Add(this.panRejestr);
			this.tabLokalne.Controls.Add(this.panLitery);
			this.tabLokalne.Location = new System.Drawing.Point(4, 24);
			this.tabLokalne.Name = "tabLokalne";
			this.tabLokalne.Padding = new System.Windows.Forms.Padding(3);
			this.tabLokalne.Size = new System.Drawing.Size(658, 540);
			this.tabLokalne.TabIndex = 1;
			this.tabLokalne.Text = "2. Lokalne (stanowiskowe)";
			this.tabLokalne.UseVisualStyleBackColor = true;
			// 
			// panUzyjNrKSeF
			// 
			this.panUzyjNrKSeF.Controls.Add(this.chbUzyjNrKSeF);
			this.panUzyjNrKSeF.Dock = System.Windows.Forms.DockStyle.Top;
			this.panUzyjNrKSeF.Location = new System.Drawing.Point(3, 169);
			this.panUzyjNrKSeF.Name = "panUzyjNrKSeF";
			this.panUzyjNrKSeF.Size = new System.Drawing.Size(652, 29);
			this.panUzyjNrKSeF.TabIndex = 7;
			// 
			// chbUzyjNrKSeF
			// 
			this.chbUzyjNrKSeF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chbUzyjNrKSeF.Location = new System.Drawing.Point(5, 3);
			this.chbUzyjNrKSeF.Name = "chbUzyjNrKSeF";
			this.chbUzyjNrKSeF.Size = new System.Drawing.Size(543, 19);
			this.chbUzyjNrKSeF.TabIndex = 1;
			this.chbUzyjNrKSeF.Text = "Używaj numeru KSeF";
			this.chbUzyjNrKSeF.UseVisualStyleBackColor = true;
			// 
			// panZaznaczajWplaty
			// 
			this.panZaznaczajWplaty.Controls.Add(this.chbZaznaczajWplaty);
			this.panZaznaczajWplaty.Dock = System.Windows.Forms.DockStyle.Top;
			this.panZaznaczajWplaty.Location = new System.Drawing.Point(3, 140);
			this.panZaznaczajWplaty.Name = "panZaznaczajWplaty";
			this.panZaznaczajWplaty.Size = new System.Drawing.Size(652, 29);
			this.panZaznaczajWplaty.TabIndex = 5;
			// 
			// chbZaznaczajWplaty
			// 
			this.chbZaznaczajWplaty.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chbZaznaczajWplaty.Location = new System.Drawing.Point(5, 3);
			this.chbZaznaczajWplaty.Name = "chbZaznaczajWplaty";
			this.chbZaznaczajWplaty.Size = new System.Drawing.Size(543, 19);
			this.chbZaznaczajWplaty.TabIndex = 1;
			this.chbZaznaczajWplaty.Text = "Przy eksporcie przelewów zaznaczaj od razu jako zapłacone";
			this.chbZaznaczajWplaty.UseVisualStyleBackColor = true;
			// 
			// panPrzelewy
			// 
			this.panPrzelewy.Controls.Add(this.chbDolaczajPoleDotyczy);
			this.panPrzelewy.Controls.Add(this.chbGrupujPrzelewy);
			this.panPrzelewy.Dock = System.Windows.Forms.DockStyle.Top;
			this.panPrzelewy.Location = new System.Drawing.Point(3, 90);
			this.panPrzelewy.Name = "panPrzelewy";
			this.panPrzelewy.Size = new System.Drawing.Size(652, 50);
			this.panPrzelewy.TabIndex = 4;
			// 
			// chbDolaczajPoleDotyczy
			// 
			this.chbDolaczajPoleDotyczy.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chbDolaczajPoleDotyczy.Location = new System.Drawing.Point(24, 28);
			this.chbDolaczajPoleDotyczy.Name = "chbDolaczajPoleDotyczy";
			this.chbDolaczajPoleDotyczy.Size = new System.Drawing.Size(524, 19);
			this.chbDolaczajPoleDotyczy.TabIndex = 2;
			this.chbDolaczajPoleDotyczy.Text = "Dołączaj opis z pola Dotyczy korespondencji przychodzącej";
			this.chbDolaczajPoleDotyczy.UseVisualStyleBackColor = true;
			// 
			// chbGrupujPrzelewy
			// 
			this.chbGrupujPrzelewy.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chbGrupujPrzelewy.Location = new System.Drawing.Point(5, 3);
			this.chbGrupujPrzelewy.Name = "chbGrupujPrzelewy";
			this.chbGrupujPrzelewy.Size = new System.Drawing.Size(543, 19);
			this.chbGrupujPrzelewy.TabIndex = 1;
			this.chbGrupujPrzelewy.Text = "Grupuj przelewy z jednego dnia* i jednej firmy przy eksporcie całościowym";
			this.chbGrupujPrzelewy.UseVisualStyleBackColor = true;
			this.chbGrupujPrzelewy.CheckedChanged += new System.EventHandler(this.chbGrupujPrzelewy_CheckedChanged);
			// 
			// panDataPrzelewu
			// 
			this.panDataPrzelewu.Controls.Add(this.chbDataPrzelewu);
			this.panDataPrzelewu.Dock = System.Windows.Forms.DockStyle.Top;
			this.panDataPrzelewu.Location = new System.Drawing.Point(3, 61);
			this.panDataPrzelewu.Name = "panDataPrzelewu";
			this.panDataPrzelewu.Size = new System.Drawing.Size(652, 29);
			this.panDataPrzelewu.TabIndex = 6;
			// 
			// chbDataPrzelewu
			// 
			this.chbDataPrzelewu.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chbDataPrzelewu.Location = new System.Drawing.Point(5, 3);
			this.chbDataPrzelewu.Name = "chbDataPrzelewu";
			this.chbDataPrzelewu.Size = new System.Drawing.Size(543, 19);
			this.chbDataPrzelewu.TabIndex = 1;
			this.chbDataPrzelewu.Text = "Przy eksporcie ustawiaj datę przelewu na bieżącą (* ma wpływ na grupowanie przelew" +
    "ów)";
			this.chbDataPrzelewu.UseVisualStyleBackColor = true;
			// 
			// panRejestr
			// 
			this.panRejestr.Controls.Add(this.chbRejestr);
			this.panRejestr.Dock = System.Windows.Forms.DockStyle.Top;
			this.panRejestr.Location = new System.Drawing.Point(3, 32);
			this.panRejestr.Name = "panRejestr";
			this.panRejestr.Size = new System.Drawing.Size(652, 29);
			this.panRejestr.TabIndex = 2;
			// 
			// chbRejestr
			// 
			this.chbRejestr.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chbRejestr.Location = new System.Drawing.Point(5, 3);
			this.chbRejestr.Name = "chbRejestr";
			this.chbRejestr.Size = new System.Drawing.Size(543, 19);
			this.chbRejestr.TabIndex = 1;
			this.chbRejestr.Text = "Wywołuj okno rejestru po dodaniu pozycji korespondencji przychodzącej";
			this.chbRejestr.UseVisualStyleBackColor = true;
			// 
			// panLitery
			// 
			this.panLitery.Controls.Add(this.chbLitery);
			this.panLitery.Dock = System.Windows.Forms.DockStyle.Top;
			this.panLitery.Location = new System.Drawing.Point(3, 3);
			this.panLitery.Name = "panLitery";
			this.panLitery.Size = new System.Drawing.Size(652, 29);
			this.panLitery.TabIndex = 3;
			// 
			// chbLitery
			// 
			this.chbLitery.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chbLitery.Location = new System.Drawing.Point(5, 3);
			this.chbLitery.Name = "chbLitery";
			this.chbLitery.Size = new System.Drawing.Size(543, 19);
			this.chbLitery.TabIndex = 1;
			this.chbLitery.Text = "Używaj wielkich liter przy wprowadzaniu nazw w dokumentach korespondencji";
			this.chbLitery.UseVisualStyleBackColor = true;
			// 
			// tabMailing
			// 
			this.tabMailing.Controls.Add(this.flpMailing);
			this.tabMailing.Location = new System.Drawing.Point(4, 24);
			this.tabMailing.Name = "tabMailing";
			this.tabMailing.Padding = new System.Windows.Forms.Padding(3);
			this.tabMailing.Size = new System.Drawing.Size(658, 540);
			this.tabMailing.TabIndex = 2;
			this.tabMailing.Text = "3. Mailing";
			this.tabMailing.UseVisualStyleBackColor = true;
			// 
			// flpMailing
			// 
			this.flpMailing.Controls.Add(this.panEMAIL);
			this.flpMailing.Controls.Add(this.panSMTP);
			this.flpMailing.Controls.Add(this.panSMTPPort);
			this.flpMailing.Controls.Add(this.panUwierzytelnianie);
			this.flpMailing.Controls.Add(this.gbUwierzytelnianie);
			this.flpMailing.Controls.Add(this.panUzywajDomKlientaEMAIL);
			this.flpMailing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpMailing.Location = new System.Drawing.Point(3, 3);
			this.flpMailing.Name = "flpMailing";
			this.flpMailing.Size = new System.Drawing.Size(652, 534);
			this.flpMailing.TabIndex = 0;
			// 
			// panEMAIL
			// 
			this.panEMAIL.Controls.Add(this.tbEMail);
			this.panEMAIL.Controls.Add(this.lblAdresEmail);
			this.panEMAIL.Location = new System.Drawing.Point(1, 1);
			this.panEMAIL.Margin = new System.Windows.Forms.Padding(1);
			this.panEMAIL.Name = "panEMAIL";
			this.panEMAIL.Size = new System.Drawing.Size(648, 27);
			this.panEMAIL.TabIndex = 1;
			// 
			// tbEMail
			// 
			this.tbEMail.AutoSelectText = false;
			this.tbEMail.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbEMail.FocusedForeColor = System.Drawing.Color.Black;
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
			// panSMTP
			// 
			this.panSMTP.Controls.Add(this.tbSMTPSerwer);
			this.panSMTP.Controls.Add(this.lblSMTPServer);
			this.panSMTP.Location = new System.Drawing.Point(1, 30);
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
			this.tbSMTPSerwer.Location = new System.Drawing.Point(109, 3);
			this.tbSMTPSerwer.Name = "tbSMTPSerwer";
			this.tbSMTPSerwer.Size = new System.Drawing.Size(482, 21);
			this.tbSMTPSerwer.TabIndex = 1;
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
			this.panSMTPPort.Location = new System.Drawing.Point(1, 59);
			this.panSMTPPort.Margin = new System.Windows.Forms.Padding(1);
			this.panSMTPPort.Name = "panSMTPPort";
			this.panSMTPPort.Size = new System.Drawing.Size(648, 27);
			this.panSMTPPort.TabIndex = 21;
			// 
			// cbEncryption
			// 
			this.cbEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEncryption.FormattingEnabled = true;
			this.cbEncryption.Items.AddRange(new object[] {
            "brak",
            "SSL"});
			this.cbEncryption.Location = new System.Drawing.Point(320, 2);
			this.cbEncryption.Name = "cbEncryption";
			this.cbEncryption.Size = new System.Drawing.Size(121, 23);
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
			// panUwierzytelnianie
			// 
			this.panUwierzytelnianie.Controls.Add(this.chbReqAuth);
			this.panUwierzytelnianie.Location = new System.Drawing.Point(1, 88);
			this.panUwierzytelnianie.Margin = new System.Windows.Forms.Padding(1);
			this.panUwierzytelnianie.Name = "panUwierzytelnianie";
			this.panUwierzytelnianie.Size = new System.Drawing.Size(648, 27);
			this.panUwierzytelnianie.TabIndex = 22;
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
			this.gbUwierzytelnianie.Controls.Add(lblPassword);
			this.gbUwierzytelnianie.Controls.Add(lblUserName);
			this.gbUwierzytelnianie.Location = new System.Drawing.Point(3, 119);
			this.gbUwierzytelnianie.Name = "gbUwierzytelnianie";
			this.gbUwierzytelnianie.Size = new System.Drawing.Size(646, 100);
			this.gbUwierzytelnianie.TabIndex = 23;
			this.gbUwierzytelnianie.TabStop = false;
			this.gbUwierzytelnianie.Text = "Parametry uwierzytelniania";
			// 
			// tbSMTPPassword
			// 
			this.tbSMTPPassword.AutoSelectText = false;
			this.tbSMTPPassword.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbSMTPPassword.FocusedForeColor = System.Drawing.Color.Black;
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
			this.panUzywajDomKlientaEMAIL.Location = new System.Drawing.Point(1, 223);
			this.panUzywajDomKlientaEMAIL.Margin = new System.Windows.Forms.Padding(1);
			this.panUzywajDomKlientaEMAIL.Name = "panUzywajDomKlientaEMAIL";
			this.panUzywajDomKlientaEMAIL.Size = new System.Drawing.Size(648, 27);
			this.panUzywajDomKlientaEMAIL.TabIndex = 24;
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
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// lblPassword
			// 
			lblPassword.AutoSize = true;
			lblPassword.Location = new System.Drawing.Point(6, 60);
			lblPassword.Name = "eMail_PasswordLabel";
			lblPassword.Size = new System.Drawing.Size(92, 15);
			lblPassword.TabIndex = 10;
			lblPassword.Text = "Hasło do konta:";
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
			// F_Parametry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(772, 568);
			this.Controls.Add(this.tabCtrl);
			this.Controls.Add(this.panButtons);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_Parametry";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Parametry programu";
			this.Load += new System.EventHandler(this.F_Parametry_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Parametry_KeyDown);
			this.panButtons.ResumeLayout(false);
			this.tabCtrl.ResumeLayout(false);
			this.tabGlobalne.ResumeLayout(false);
			this.panGlobalParams.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.cmsMaskaNrDok.ResumeLayout(false);
			this.panJK.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fksJednKalkBindingSource)).EndInit();
			this.tabLokalne.ResumeLayout(false);
			this.panUzyjNrKSeF.ResumeLayout(false);
			this.panZaznaczajWplaty.ResumeLayout(false);
			this.panPrzelewy.ResumeLayout(false);
			this.panDataPrzelewu.ResumeLayout(false);
			this.panRejestr.ResumeLayout(false);
			this.panLitery.ResumeLayout(false);
			this.tabMailing.ResumeLayout(false);
			this.flpMailing.ResumeLayout(false);
			this.panEMAIL.ResumeLayout(false);
			this.panEMAIL.PerformLayout();
			this.panSMTP.ResumeLayout(false);
			this.panSMTP.PerformLayout();
			this.panSMTPPort.ResumeLayout(false);
			this.panSMTPPort.PerformLayout();
			this.panUwierzytelnianie.ResumeLayout(false);
			this.gbUwierzytelnianie.ResumeLayout(false);
			this.gbUwierzytelnianie.PerformLayout();
			this.panUzywajDomKlientaEMAIL.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
