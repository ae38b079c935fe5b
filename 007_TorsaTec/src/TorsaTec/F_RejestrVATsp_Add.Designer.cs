using System.Windows.Forms;
using gnCommonControls;
using System.ComponentModel;

namespace TorsaTec
{
    partial class F_RejestrVATsp_Add : Form
    {

        private Button btnKlientAdd;
        private Button btnKlient;
        private gnTextBoxCtrl tbIDPlatnika;
        private gnTextBoxCtrl tbMiasto;
        private gnTextBoxCtrl tbKod;
        private gnTextBoxCtrl tbUlica;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNrDokumentu;
        private gnTextBoxCtrl tbNrDokumentu;
        private Label lblDataWystawienia;
        private gnDateTimePicker dtpDataWystawienia;
        private gnDateTimePicker dtpTerminZaplaty;
        private Label lblTerminZaplaty;
        private Label lblSposobZaplaty;
        private gnComboBoxCtrl cbSposobyZaplat;
        private gnComboBoxCtrl cbWaluta;
        private gnTextBoxCtrl tbKwota;
        private Label lblKwotaWalucie;
        private Label label1;
        private gnTextBoxCtrl tbPozostalo;
        private Label lblPozostalo;
        private Button btnWplaty;
        private gnTextBoxCtrl tbZaplacono;
        private Label lblZaplacono;
        private TextBox tbAktualizacja;
        private TextBox tbUzytkownik;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private ToolTip toolTip;
        private gnTextBoxCtrl tbKwotaVAT;
        private Label lblKwotaVAT;
        private gnTextBoxCtrl tbZaplVAT;
        private Label lblZaplVAT;
        private Panel panSuma;
        private Label lblPozostaloVAT;
        private gnTextBoxCtrl tbPozostaloVAT;
        private Label lblPodzielonaPlatnosc;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDateAdd;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVATsp_Add));
            this.btnKlientAdd = new System.Windows.Forms.Button();
            this.btnKlient = new System.Windows.Forms.Button();
            this.lblNrDokumentu = new System.Windows.Forms.Label();
            this.lblDataWystawienia = new System.Windows.Forms.Label();
            this.lblTerminZaplaty = new System.Windows.Forms.Label();
            this.lblSposobZaplaty = new System.Windows.Forms.Label();
            this.lblKwotaWalucie = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPozostalo = new System.Windows.Forms.Label();
            this.btnWplaty = new System.Windows.Forms.Button();
            this.lblZaplacono = new System.Windows.Forms.Label();
            this.tbAktualizacja = new System.Windows.Forms.TextBox();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblKwotaVAT = new System.Windows.Forms.Label();
            this.tbKwotaVAT = new gnCommonControls.gnTextBoxCtrl();
            this.tbPozostalo = new gnCommonControls.gnTextBoxCtrl();
            this.tbZaplacono = new gnCommonControls.gnTextBoxCtrl();
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.cbSposobyZaplat = new gnCommonControls.gnComboBoxCtrl();
            this.dtpTerminZaplaty = new gnCommonControls.gnDateTimePicker();
            this.dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            this.tbNrDokumentu = new gnCommonControls.gnTextBoxCtrl();
            this.tbMiasto = new gnCommonControls.gnTextBoxCtrl();
            this.tbKod = new gnCommonControls.gnTextBoxCtrl();
            this.tbUlica = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbIDPlatnika = new gnCommonControls.gnTextBoxCtrl();
            this.tbZaplVAT = new gnCommonControls.gnTextBoxCtrl();
            this.lblZaplVAT = new System.Windows.Forms.Label();
            this.tbPozostaloVAT = new gnCommonControls.gnTextBoxCtrl();
            this.lblPozostaloVAT = new System.Windows.Forms.Label();
            this.panSuma = new System.Windows.Forms.Panel();
            this.lblPodzielonaPlatnosc = new System.Windows.Forms.Label();
            lblDateAdd = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTerminZaplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDateAdd.AutoSize = true;
            lblDateAdd.Location = new System.Drawing.Point(376, 311);
            lblDateAdd.Name = "lblDataWprowadzenia";
            lblDateAdd.Size = new System.Drawing.Size(34, 15);
            lblDateAdd.TabIndex = 33;
            lblDateAdd.Text = "dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(22, 311);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 31;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // btnKlientAdd
            // 
            this.btnKlientAdd.CausesValidation = false;
            this.btnKlientAdd.FlatAppearance.BorderSize = 0;
            this.btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlientAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKlientAdd.Image")));
            this.btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlientAdd.Location = new System.Drawing.Point(95, 10);
            this.btnKlientAdd.Name = "btnKlientAdd";
            this.btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            this.btnKlientAdd.TabIndex = 1;
            this.btnKlientAdd.TabStop = false;
            this.btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlientAdd.UseVisualStyleBackColor = true;
            this.btnKlientAdd.Click += new System.EventHandler(this.btnKlientAdd_Click);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(14, 10);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(67, 23);
            this.btnKlient.TabIndex = 0;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&Klient";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // lblNrDokumentu
            // 
            this.lblNrDokumentu.AutoSize = true;
            this.lblNrDokumentu.Location = new System.Drawing.Point(21, 96);
            this.lblNrDokumentu.Name = "lblNrDokumentu";
            this.lblNrDokumentu.Size = new System.Drawing.Size(85, 15);
            this.lblNrDokumentu.TabIndex = 7;
            this.lblNrDokumentu.Text = "Nr dokumentu";
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.AutoSize = true;
            this.lblDataWystawienia.Location = new System.Drawing.Point(21, 125);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(102, 15);
            this.lblDataWystawienia.TabIndex = 9;
            this.lblDataWystawienia.Text = "Data wystawienia";
            // 
            // lblTerminZaplaty
            // 
            this.lblTerminZaplaty.AutoSize = true;
            this.lblTerminZaplaty.Location = new System.Drawing.Point(375, 150);
            this.lblTerminZaplaty.Name = "lblTerminZaplaty";
            this.lblTerminZaplaty.Size = new System.Drawing.Size(48, 15);
            this.lblTerminZaplaty.TabIndex = 13;
            this.lblTerminZaplaty.Text = "do dnia";
            // 
            // lblSposobZaplaty
            // 
            this.lblSposobZaplaty.AutoSize = true;
            this.lblSposobZaplaty.Location = new System.Drawing.Point(21, 150);
            this.lblSposobZaplaty.Name = "lblSposobZaplaty";
            this.lblSposobZaplaty.Size = new System.Drawing.Size(90, 15);
            this.lblSposobZaplaty.TabIndex = 11;
            this.lblSposobZaplaty.Text = "Sposób zapłaty";
            // 
            // lblKwotaWalucie
            // 
            this.lblKwotaWalucie.AutoSize = true;
            this.lblKwotaWalucie.Location = new System.Drawing.Point(22, 204);
            this.lblKwotaWalucie.Name = "lblKwotaWalucie";
            this.lblKwotaWalucie.Size = new System.Drawing.Size(79, 15);
            this.lblKwotaWalucie.TabIndex = 15;
            this.lblKwotaWalucie.Text = "Kwota faktury";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(232, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 15);
            this.label1.TabIndex = 17;
            this.label1.Text = "Waluta";
            // 
            // lblPozostalo
            // 
            this.lblPozostalo.AutoSize = true;
            this.lblPozostalo.Location = new System.Drawing.Point(22, 274);
            this.lblPozostalo.Name = "lblPozostalo";
            this.lblPozostalo.Size = new System.Drawing.Size(61, 15);
            this.lblPozostalo.TabIndex = 27;
            this.lblPozostalo.Text = "Pozostało";
            // 
            // btnWplaty
            // 
            this.btnWplaty.Image = ((System.Drawing.Image)(resources.GetObject("btnWplaty.Image")));
            this.btnWplaty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWplaty.Location = new System.Drawing.Point(567, 225);
            this.btnWplaty.Name = "btnWplaty";
            this.btnWplaty.Size = new System.Drawing.Size(126, 24);
            this.btnWplaty.TabIndex = 25;
            this.btnWplaty.Text = "Dodaj wpłatę";
            this.btnWplaty.UseVisualStyleBackColor = true;
            this.btnWplaty.Click += new System.EventHandler(this.btnWplaty_Click);
            // 
            // lblZaplacono
            // 
            this.lblZaplacono.AutoSize = true;
            this.lblZaplacono.Location = new System.Drawing.Point(22, 231);
            this.lblZaplacono.Name = "lblZaplacono";
            this.lblZaplacono.Size = new System.Drawing.Size(65, 15);
            this.lblZaplacono.TabIndex = 21;
            this.lblZaplacono.Text = "Zapłacono";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.Location = new System.Drawing.Point(462, 308);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            this.tbAktualizacja.TabIndex = 34;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.Location = new System.Drawing.Point(125, 308);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 32;
            this.tbUzytkownik.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(729, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 36;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(729, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
            this.btnSave.TabIndex = 35;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 2000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            // 
            // lblKwotaVAT
            // 
            this.lblKwotaVAT.AutoSize = true;
            this.lblKwotaVAT.Location = new System.Drawing.Point(376, 204);
            this.lblKwotaVAT.Name = "lblKwotaVAT";
            this.lblKwotaVAT.Size = new System.Drawing.Size(62, 15);
            this.lblKwotaVAT.TabIndex = 19;
            this.lblKwotaVAT.Text = "w tym VAT";
            // 
            // tbKwotaVAT
            // 
            this.tbKwotaVAT.AutoSelectText = false;
            this.tbKwotaVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaVAT.Location = new System.Drawing.Point(442, 201);
            this.tbKwotaVAT.Name = "tbKwotaVAT";
            this.tbKwotaVAT.Size = new System.Drawing.Size(100, 21);
            this.tbKwotaVAT.TabIndex = 20;
            this.tbKwotaVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKwotaVAT.TextChanged += new System.EventHandler(this.tbKwotaVAT_TextChanged);
            this.tbKwotaVAT.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwotaVAT_Validating);
            this.tbKwotaVAT.Validated += new System.EventHandler(this.tbKwotaVAT_Validated);
            // 
            // tbPozostalo
            // 
            this.tbPozostalo.AutoSelectText = false;
            this.tbPozostalo.BackColor = System.Drawing.SystemColors.Control;
            this.tbPozostalo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPozostalo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPozostalo.Location = new System.Drawing.Point(125, 271);
            this.tbPozostalo.Name = "tbPozostalo";
            this.tbPozostalo.ReadOnly = true;
            this.tbPozostalo.Size = new System.Drawing.Size(100, 21);
            this.tbPozostalo.TabIndex = 28;
            this.tbPozostalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbZaplacono
            // 
            this.tbZaplacono.AutoSelectText = false;
            this.tbZaplacono.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZaplacono.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZaplacono.Location = new System.Drawing.Point(126, 228);
            this.tbZaplacono.Name = "tbZaplacono";
            this.tbZaplacono.Size = new System.Drawing.Size(100, 21);
            this.tbZaplacono.TabIndex = 22;
            this.tbZaplacono.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZaplacono.TextChanged += new System.EventHandler(this.tbZaplacono_TextChanged);
            this.tbZaplacono.Validating += new System.ComponentModel.CancelEventHandler(this.tbZaplacono_Validating);
            this.tbZaplacono.Validated += new System.EventHandler(this.tbZaplacono_Validated);
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(301, 199);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(57, 23);
            this.cbWaluta.TabIndex = 18;
            // 
            // tbKwota
            // 
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Location = new System.Drawing.Point(126, 201);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(100, 21);
            this.tbKwota.TabIndex = 16;
            this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKwota.TextChanged += new System.EventHandler(this.tbKwota_TextChanged);
            this.tbKwota.Leave += new System.EventHandler(this.tbKwota_Leave);
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbKwota_Validated);
            // 
            // cbSposobyZaplat
            // 
            this.cbSposobyZaplat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposobyZaplat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposobyZaplat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposobyZaplat.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposobyZaplat.FormattingEnabled = true;
            this.cbSposobyZaplat.Location = new System.Drawing.Point(125, 147);
            this.cbSposobyZaplat.Name = "cbSposobyZaplat";
            this.cbSposobyZaplat.Size = new System.Drawing.Size(232, 23);
            this.cbSposobyZaplat.TabIndex = 12;
            this.cbSposobyZaplat.Leave += new System.EventHandler(this.cbSposobyZaplat_Leave);
            this.cbSposobyZaplat.Validating += new System.ComponentModel.CancelEventHandler(this.cbSposobyZaplat_Validating);
            this.cbSposobyZaplat.Validated += new System.EventHandler(this.cbSposobyZaplat_Validated);
            // 
            // dtpTerminZaplaty
            // 
            this.dtpTerminZaplaty.AllowNull = false;
            this.dtpTerminZaplaty.CustomFormat = "dd-MM-yyyy";
            this.dtpTerminZaplaty.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTerminZaplaty.Location = new System.Drawing.Point(441, 147);
            this.dtpTerminZaplaty.Name = "dtpTerminZaplaty";
            this.dtpTerminZaplaty.ShowWeekNumbers = false;
            this.dtpTerminZaplaty.Size = new System.Drawing.Size(107, 21);
            this.dtpTerminZaplaty.TabIndex = 14;
            this.dtpTerminZaplaty.Value = new System.DateTime(2018, 6, 28, 0, 0, 0, 0);
            // 
            // dtpDataWystawienia
            // 
            this.dtpDataWystawienia.AllowNull = false;
            this.dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWystawienia.Location = new System.Drawing.Point(125, 120);
            this.dtpDataWystawienia.Name = "dtpDataWystawienia";
            this.dtpDataWystawienia.ShowWeekNumbers = false;
            this.dtpDataWystawienia.Size = new System.Drawing.Size(107, 21);
            this.dtpDataWystawienia.TabIndex = 10;
            this.dtpDataWystawienia.Value = new System.DateTime(2018, 6, 28, 0, 0, 0, 0);
            // 
            // tbNrDokumentu
            // 
            this.tbNrDokumentu.AutoSelectText = false;
            this.tbNrDokumentu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDokumentu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDokumentu.Location = new System.Drawing.Point(125, 93);
            this.tbNrDokumentu.Name = "tbNrDokumentu";
            this.tbNrDokumentu.Size = new System.Drawing.Size(260, 21);
            this.tbNrDokumentu.TabIndex = 8;
            this.tbNrDokumentu.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDokumentu_Validating);
            this.tbNrDokumentu.Validated += new System.EventHandler(this.tbNrDokumentu_Validated);
            // 
            // tbMiasto
            // 
            this.tbMiasto.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.tbMiasto.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.tbMiasto.AutoSelectText = false;
            this.tbMiasto.Enabled = false;
            this.tbMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiasto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiasto.Location = new System.Drawing.Point(464, 66);
            this.tbMiasto.Name = "tbMiasto";
            this.tbMiasto.Size = new System.Drawing.Size(228, 21);
            this.tbMiasto.TabIndex = 6;
            this.tbMiasto.TabStop = false;
            // 
            // tbKod
            // 
            this.tbKod.AutoSelectText = false;
            this.tbKod.Enabled = false;
            this.tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKod.Location = new System.Drawing.Point(391, 66);
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(67, 21);
            this.tbKod.TabIndex = 5;
            this.tbKod.TabStop = false;
            // 
            // tbUlica
            // 
            this.tbUlica.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.tbUlica.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.tbUlica.AutoSelectText = false;
            this.tbUlica.Enabled = false;
            this.tbUlica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUlica.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUlica.Location = new System.Drawing.Point(125, 66);
            this.tbUlica.Name = "tbUlica";
            this.tbUlica.Size = new System.Drawing.Size(260, 21);
            this.tbUlica.TabIndex = 4;
            this.tbUlica.TabStop = false;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.tbNazwa.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.Enabled = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(125, 39);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(567, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.TabStop = false;
            // 
            // tbIDPlatnika
            // 
            this.tbIDPlatnika.AutoSelectText = false;
            this.tbIDPlatnika.BackColor = System.Drawing.SystemColors.Window;
            this.tbIDPlatnika.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDPlatnika.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDPlatnika.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbIDPlatnika.Location = new System.Drawing.Point(125, 12);
            this.tbIDPlatnika.Name = "tbIDPlatnika";
            this.tbIDPlatnika.Size = new System.Drawing.Size(86, 21);
            this.tbIDPlatnika.TabIndex = 2;
            this.tbIDPlatnika.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDPlatnika_Validating);
            this.tbIDPlatnika.Validated += new System.EventHandler(this.tbIDPlatnika_Validated);
            // 
            // tbZaplVAT
            // 
            this.tbZaplVAT.AutoSelectText = false;
            this.tbZaplVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZaplVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZaplVAT.Location = new System.Drawing.Point(442, 228);
            this.tbZaplVAT.Name = "tbZaplVAT";
            this.tbZaplVAT.Size = new System.Drawing.Size(100, 21);
            this.tbZaplVAT.TabIndex = 24;
            this.tbZaplVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZaplVAT.TextChanged += new System.EventHandler(this.tbZaplVAT_TextChanged);
            this.tbZaplVAT.Validating += new System.ComponentModel.CancelEventHandler(this.tbZaplVAT_Validating);
            this.tbZaplVAT.Validated += new System.EventHandler(this.tbZaplVAT_Validated);
            // 
            // lblZaplVAT
            // 
            this.lblZaplVAT.AutoSize = true;
            this.lblZaplVAT.Location = new System.Drawing.Point(345, 231);
            this.lblZaplVAT.Name = "lblZaplVAT";
            this.lblZaplVAT.Size = new System.Drawing.Size(91, 15);
            this.lblZaplVAT.TabIndex = 23;
            this.lblZaplVAT.Text = "w tym zapł. VAT";
            // 
            // tbPozostaloVAT
            // 
            this.tbPozostaloVAT.AutoSelectText = false;
            this.tbPozostaloVAT.BackColor = System.Drawing.SystemColors.Control;
            this.tbPozostaloVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPozostaloVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPozostaloVAT.Location = new System.Drawing.Point(442, 272);
            this.tbPozostaloVAT.Name = "tbPozostaloVAT";
            this.tbPozostaloVAT.ReadOnly = true;
            this.tbPozostaloVAT.Size = new System.Drawing.Size(100, 21);
            this.tbPozostaloVAT.TabIndex = 30;
            this.tbPozostaloVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPozostaloVAT
            // 
            this.lblPozostaloVAT.AutoSize = true;
            this.lblPozostaloVAT.Location = new System.Drawing.Point(374, 275);
            this.lblPozostaloVAT.Name = "lblPozostaloVAT";
            this.lblPozostaloVAT.Size = new System.Drawing.Size(62, 15);
            this.lblPozostaloVAT.TabIndex = 29;
            this.lblPozostaloVAT.Text = "w tym VAT";
            // 
            // panSuma
            // 
            this.panSuma.BorderStyle = BorderStyle.Fixed3D;
            this.panSuma.Location = new System.Drawing.Point(126, 255);
            this.panSuma.Name = "panSuma";
            this.panSuma.Size = new System.Drawing.Size(416, 10);
            this.panSuma.TabIndex = 26;
            // 
            // lblPodzielonaPlatnosc
            // 
            this.lblPodzielonaPlatnosc.AutoSize = true;
            this.lblPodzielonaPlatnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPodzielonaPlatnosc.ForeColor = System.Drawing.Color.Red;
            this.lblPodzielonaPlatnosc.Location = new System.Drawing.Point(370, 177);
            this.lblPodzielonaPlatnosc.Name = "lblPodzielonaPlatnosc";
            this.lblPodzielonaPlatnosc.Size = new System.Drawing.Size(221, 15);
            this.lblPodzielonaPlatnosc.TabIndex = 37;
            this.lblPodzielonaPlatnosc.Text = "VAT z tytułu podzielonej płatności";
            // 
            // F_RejestrVATsp_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(827, 341);
            this.Controls.Add(this.lblPodzielonaPlatnosc);
            this.Controls.Add(this.panSuma);
            this.Controls.Add(this.lblPozostaloVAT);
            this.Controls.Add(this.tbPozostaloVAT);
            this.Controls.Add(this.tbZaplVAT);
            this.Controls.Add(this.lblZaplVAT);
            this.Controls.Add(this.tbKwotaVAT);
            this.Controls.Add(this.lblKwotaVAT);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDateAdd);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbPozostalo);
            this.Controls.Add(this.lblPozostalo);
            this.Controls.Add(this.btnWplaty);
            this.Controls.Add(this.tbZaplacono);
            this.Controls.Add(this.lblZaplacono);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbWaluta);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.lblKwotaWalucie);
            this.Controls.Add(this.lblSposobZaplaty);
            this.Controls.Add(this.cbSposobyZaplat);
            this.Controls.Add(this.dtpTerminZaplaty);
            this.Controls.Add(this.lblTerminZaplaty);
            this.Controls.Add(this.dtpDataWystawienia);
            this.Controls.Add(this.lblDataWystawienia);
            this.Controls.Add(this.tbNrDokumentu);
            this.Controls.Add(this.lblNrDokumentu);
            this.Controls.Add(this.tbMiasto);
            this.Controls.Add(this.tbKod);
            this.Controls.Add(this.tbUlica);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.btnKlientAdd);
            this.Controls.Add(this.btnKlient);
            this.Controls.Add(this.tbIDPlatnika);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RejestrVATsp_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie/edycja faktur sprzedaży";
            this.Load += new System.EventHandler(this.F_RejestrVATsp_Add_Load);
            this.Shown += new System.EventHandler(this.F_RejestrVATsp_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestrVATsp_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTerminZaplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
