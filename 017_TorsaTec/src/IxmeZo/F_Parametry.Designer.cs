namespace IxmeZo
{
    partial class F_Parametry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label eMail_PasswordLabel;
            System.Windows.Forms.Label lblUserName;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Parametry));
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabGlobalne = new System.Windows.Forms.TabPage();
            this.flpPg1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabLokalne = new System.Windows.Forms.TabPage();
            this.flpPg2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panMagazyn = new System.Windows.Forms.Panel();
            this.chbPozwolNaZmianeMag = new System.Windows.Forms.CheckBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblNazwaMagazynu = new System.Windows.Forms.Label();
            this.tbMagazyn = new gnCommonControls.gnTextBoxCtrl();
            this.btnMagazynAdd = new System.Windows.Forms.Button();
            this.btnMagazynZnajdz = new System.Windows.Forms.Button();
            this.lblMagazynSprzedazy = new System.Windows.Forms.Label();
            this.panWK = new System.Windows.Forms.Panel();
            this.cbWK = new gnCommonControls.gnComboBoxCtrl();
            this.btnWK = new System.Windows.Forms.Button();
            this.lblWK = new System.Windows.Forms.Label();
            this.panKodyDok = new System.Windows.Forms.Panel();
            this.lblKlientLTNazwa = new System.Windows.Forms.Label();
            this.tbKlientLT = new gnCommonControls.gnTextBoxCtrl();
            this.btnAddKlientLT = new System.Windows.Forms.Button();
            this.btnSzukajKlientLT = new System.Windows.Forms.Button();
            this.lblKlientLikw = new System.Windows.Forms.Label();
            this.lblKlientRegNazwa = new System.Windows.Forms.Label();
            this.tbKlientReg = new gnCommonControls.gnTextBoxCtrl();
            this.btnAddKlientReg = new System.Windows.Forms.Button();
            this.btnSzukajKlientReg = new System.Windows.Forms.Button();
            this.lblKleintReg = new System.Windows.Forms.Label();
            this.btnZalozDokAutom = new System.Windows.Forms.Button();
            this.lblZwrotZReg = new System.Windows.Forms.Label();
            this.cbKodDokZwrotZReg = new gnCommonControls.gnComboBoxCtrl();
            this.lblWydanieDoReg = new System.Windows.Forms.Label();
            this.cbKodDokWydanieDoReg = new gnCommonControls.gnComboBoxCtrl();
            this.lblLikwidacja = new System.Windows.Forms.Label();
            this.cbKodDokLikwidacja = new gnCommonControls.gnComboBoxCtrl();
            this.lblKodZakup = new System.Windows.Forms.Label();
            this.cbKodDokZakup = new gnCommonControls.gnComboBoxCtrl();
            this.lblKodZwrotu = new System.Windows.Forms.Label();
            this.cbKodDokZwrot = new gnCommonControls.gnComboBoxCtrl();
            this.lblKodPobrania = new System.Windows.Forms.Label();
            this.cbKodDokPobr = new gnCommonControls.gnComboBoxCtrl();
            this.lblUstawieniaDokumentow = new System.Windows.Forms.Label();
            this.chbMoreKodyDok = new System.Windows.Forms.CheckBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.panKodKreskowy = new System.Windows.Forms.Panel();
            this.rbKodKreskowy = new System.Windows.Forms.RadioButton();
            this.rbIndeks = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbKlawiaturaEkranowa = new System.Windows.Forms.CheckBox();
            this.panSQLTimeOut = new System.Windows.Forms.Panel();
            this.tbSQLTimeOut = new gnCommonControls.gnTextBoxCtrl();
            this.lblSQLTimeOut = new System.Windows.Forms.Label();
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
            this.panRight = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chbZmianaDaty = new System.Windows.Forms.CheckBox();
            eMail_PasswordLabel = new System.Windows.Forms.Label();
            lblUserName = new System.Windows.Forms.Label();
            this.tabCtrl.SuspendLayout();
            this.tabGlobalne.SuspendLayout();
            this.tabLokalne.SuspendLayout();
            this.flpPg2.SuspendLayout();
            this.panMagazyn.SuspendLayout();
            this.panWK.SuspendLayout();
            this.panKodyDok.SuspendLayout();
            this.panKodKreskowy.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panSQLTimeOut.SuspendLayout();
            this.tabMailing.SuspendLayout();
            this.flpMailing.SuspendLayout();
            this.panEMAIL.SuspendLayout();
            this.panSMTP.SuspendLayout();
            this.panSMTPPort.SuspendLayout();
            this.panUwierzytelnianie.SuspendLayout();
            this.gbUwierzytelnianie.SuspendLayout();
            this.panUzywajDomKlientaEMAIL.SuspendLayout();
            this.panRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // eMail_PasswordLabel
            // 
            eMail_PasswordLabel.AutoSize = true;
            eMail_PasswordLabel.Location = new System.Drawing.Point(6, 60);
            eMail_PasswordLabel.Name = "eMail_PasswordLabel";
            eMail_PasswordLabel.Size = new System.Drawing.Size(92, 15);
            eMail_PasswordLabel.TabIndex = 10;
            eMail_PasswordLabel.Text = "Hasło do konta:";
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
            this.tabCtrl.Size = new System.Drawing.Size(685, 526);
            this.tabCtrl.TabIndex = 3;
            this.tabCtrl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCtrl_Selected);
            // 
            // tabGlobalne
            // 
            this.tabGlobalne.Controls.Add(this.flpPg1);
            this.tabGlobalne.Location = new System.Drawing.Point(4, 24);
            this.tabGlobalne.Name = "tabGlobalne";
            this.tabGlobalne.Padding = new System.Windows.Forms.Padding(3);
            this.tabGlobalne.Size = new System.Drawing.Size(677, 498);
            this.tabGlobalne.TabIndex = 0;
            this.tabGlobalne.Text = "1. Globalne";
            this.tabGlobalne.UseVisualStyleBackColor = true;
            // 
            // flpPg1
            // 
            this.flpPg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPg1.Location = new System.Drawing.Point(3, 3);
            this.flpPg1.Name = "flpPg1";
            this.flpPg1.Size = new System.Drawing.Size(671, 492);
            this.flpPg1.TabIndex = 0;
            // 
            // tabLokalne
            // 
            this.tabLokalne.Controls.Add(this.flpPg2);
            this.tabLokalne.Location = new System.Drawing.Point(4, 24);
            this.tabLokalne.Name = "tabLokalne";
            this.tabLokalne.Padding = new System.Windows.Forms.Padding(3);
            this.tabLokalne.Size = new System.Drawing.Size(677, 498);
            this.tabLokalne.TabIndex = 1;
            this.tabLokalne.Text = "2. Lokalne";
            this.tabLokalne.UseVisualStyleBackColor = true;
            // 
            // flpPg2
            // 
            this.flpPg2.AutoScroll = true;
            this.flpPg2.Controls.Add(this.panMagazyn);
            this.flpPg2.Controls.Add(this.panWK);
            this.flpPg2.Controls.Add(this.panKodyDok);
            this.flpPg2.Controls.Add(this.panKodKreskowy);
            this.flpPg2.Controls.Add(this.panel1);
            this.flpPg2.Controls.Add(this.panSQLTimeOut);
            this.flpPg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPg2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPg2.Location = new System.Drawing.Point(3, 3);
            this.flpPg2.Name = "flpPg2";
            this.flpPg2.Size = new System.Drawing.Size(671, 492);
            this.flpPg2.TabIndex = 1;
            this.flpPg2.WrapContents = false;
            // 
            // panMagazyn
            // 
            this.panMagazyn.Controls.Add(this.chbPozwolNaZmianeMag);
            this.panMagazyn.Controls.Add(this.btnEdit);
            this.panMagazyn.Controls.Add(this.lblNazwaMagazynu);
            this.panMagazyn.Controls.Add(this.tbMagazyn);
            this.panMagazyn.Controls.Add(this.btnMagazynAdd);
            this.panMagazyn.Controls.Add(this.btnMagazynZnajdz);
            this.panMagazyn.Controls.Add(this.lblMagazynSprzedazy);
            this.panMagazyn.Location = new System.Drawing.Point(1, 1);
            this.panMagazyn.Margin = new System.Windows.Forms.Padding(1);
            this.panMagazyn.Name = "panMagazyn";
            this.panMagazyn.Size = new System.Drawing.Size(648, 54);
            this.panMagazyn.TabIndex = 9;
            // 
            // chbPozwolNaZmianeMag
            // 
            this.chbPozwolNaZmianeMag.AutoSize = true;
            this.chbPozwolNaZmianeMag.Location = new System.Drawing.Point(147, 31);
            this.chbPozwolNaZmianeMag.Name = "chbPozwolNaZmianeMag";
            this.chbPozwolNaZmianeMag.Size = new System.Drawing.Size(299, 19);
            this.chbPozwolNaZmianeMag.TabIndex = 19;
            this.chbPozwolNaZmianeMag.Text = "pozwól na zmianę magazynu na głównym ekranie";
            this.chbPozwolNaZmianeMag.UseVisualStyleBackColor = true;
            // 
            // btnEdit
            // 
            this.btnEdit.CausesValidation = false;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(199, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(24, 23);
            this.btnEdit.TabIndex = 18;
            this.btnEdit.TabStop = false;
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblNazwaMagazynu
            // 
            this.lblNazwaMagazynu.Location = new System.Drawing.Point(310, 5);
            this.lblNazwaMagazynu.Name = "lblNazwaMagazynu";
            this.lblNazwaMagazynu.Size = new System.Drawing.Size(335, 18);
            this.lblNazwaMagazynu.TabIndex = 17;
            this.lblNazwaMagazynu.Text = "...";
            // 
            // tbMagazyn
            // 
            this.tbMagazyn.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMagazyn.AllowNegativeSign = false;
            this.tbMagazyn.AutoSelectText = true;
            this.tbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMagazyn.Hint = null;
            this.tbMagazyn.HintForeColor = System.Drawing.Color.Gray;
            this.tbMagazyn.Location = new System.Drawing.Point(229, 4);
            this.tbMagazyn.Name = "tbMagazyn";
            this.tbMagazyn.Size = new System.Drawing.Size(75, 21);
            this.tbMagazyn.TabIndex = 16;
            this.tbMagazyn.Leave += new System.EventHandler(this.tbMagazyn_Leave);
            this.tbMagazyn.Validating += new System.ComponentModel.CancelEventHandler(this.tbMagazyn_Validating);
            this.tbMagazyn.Validated += new System.EventHandler(this.tbMagazyn_Validated);
            // 
            // btnMagazynAdd
            // 
            this.btnMagazynAdd.CausesValidation = false;
            this.btnMagazynAdd.FlatAppearance.BorderSize = 0;
            this.btnMagazynAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMagazynAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnMagazynAdd.Image")));
            this.btnMagazynAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMagazynAdd.Location = new System.Drawing.Point(172, 2);
            this.btnMagazynAdd.Name = "btnMagazynAdd";
            this.btnMagazynAdd.Size = new System.Drawing.Size(24, 23);
            this.btnMagazynAdd.TabIndex = 15;
            this.btnMagazynAdd.TabStop = false;
            this.btnMagazynAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMagazynAdd.UseVisualStyleBackColor = true;
            this.btnMagazynAdd.Click += new System.EventHandler(this.btnMagazynAdd_Click);
            // 
            // btnMagazynZnajdz
            // 
            this.btnMagazynZnajdz.CausesValidation = false;
            this.btnMagazynZnajdz.FlatAppearance.BorderSize = 0;
            this.btnMagazynZnajdz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMagazynZnajdz.Image = ((System.Drawing.Image)(resources.GetObject("btnMagazynZnajdz.Image")));
            this.btnMagazynZnajdz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMagazynZnajdz.Location = new System.Drawing.Point(138, 2);
            this.btnMagazynZnajdz.Name = "btnMagazynZnajdz";
            this.btnMagazynZnajdz.Size = new System.Drawing.Size(31, 23);
            this.btnMagazynZnajdz.TabIndex = 14;
            this.btnMagazynZnajdz.TabStop = false;
            this.btnMagazynZnajdz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMagazynZnajdz.UseVisualStyleBackColor = true;
            this.btnMagazynZnajdz.Click += new System.EventHandler(this.btnMagazynZnajdz_Click);
            // 
            // lblMagazynSprzedazy
            // 
            this.lblMagazynSprzedazy.AutoSize = true;
            this.lblMagazynSprzedazy.Location = new System.Drawing.Point(4, 6);
            this.lblMagazynSprzedazy.Name = "lblMagazynSprzedazy";
            this.lblMagazynSprzedazy.Size = new System.Drawing.Size(133, 15);
            this.lblMagazynSprzedazy.TabIndex = 0;
            this.lblMagazynSprzedazy.Text = "Magazyn narzędziowni";
            // 
            // panWK
            // 
            this.panWK.Controls.Add(this.cbWK);
            this.panWK.Controls.Add(this.btnWK);
            this.panWK.Controls.Add(this.lblWK);
            this.panWK.Location = new System.Drawing.Point(1, 57);
            this.panWK.Margin = new System.Windows.Forms.Padding(1);
            this.panWK.Name = "panWK";
            this.panWK.Size = new System.Drawing.Size(648, 27);
            this.panWK.TabIndex = 11;
            // 
            // cbWK
            // 
            this.cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(172, 2);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(269, 23);
            this.cbWK.TabIndex = 35;
            // 
            // btnWK
            // 
            this.btnWK.CausesValidation = false;
            this.btnWK.FlatAppearance.BorderSize = 0;
            this.btnWK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWK.Image = ((System.Drawing.Image)(resources.GetObject("btnWK.Image")));
            this.btnWK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWK.Location = new System.Drawing.Point(69, 2);
            this.btnWK.Name = "btnWK";
            this.btnWK.Size = new System.Drawing.Size(24, 23);
            this.btnWK.TabIndex = 15;
            this.btnWK.TabStop = false;
            this.btnWK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWK.UseVisualStyleBackColor = true;
            this.btnWK.Click += new System.EventHandler(this.btnWK_Click);
            // 
            // lblWK
            // 
            this.lblWK.AutoSize = true;
            this.lblWK.Location = new System.Drawing.Point(4, 6);
            this.lblWK.Name = "lblWK";
            this.lblWK.Size = new System.Drawing.Size(59, 15);
            this.lblWK.TabIndex = 0;
            this.lblWK.Text = "Kartoteka";
            // 
            // panKodyDok
            // 
            this.panKodyDok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panKodyDok.Controls.Add(this.chbZmianaDaty);
            this.panKodyDok.Controls.Add(this.lblKlientLTNazwa);
            this.panKodyDok.Controls.Add(this.tbKlientLT);
            this.panKodyDok.Controls.Add(this.btnAddKlientLT);
            this.panKodyDok.Controls.Add(this.btnSzukajKlientLT);
            this.panKodyDok.Controls.Add(this.lblKlientLikw);
            this.panKodyDok.Controls.Add(this.lblKlientRegNazwa);
            this.panKodyDok.Controls.Add(this.tbKlientReg);
            this.panKodyDok.Controls.Add(this.btnAddKlientReg);
            this.panKodyDok.Controls.Add(this.btnSzukajKlientReg);
            this.panKodyDok.Controls.Add(this.lblKleintReg);
            this.panKodyDok.Controls.Add(this.btnZalozDokAutom);
            this.panKodyDok.Controls.Add(this.lblZwrotZReg);
            this.panKodyDok.Controls.Add(this.cbKodDokZwrotZReg);
            this.panKodyDok.Controls.Add(this.lblWydanieDoReg);
            this.panKodyDok.Controls.Add(this.cbKodDokWydanieDoReg);
            this.panKodyDok.Controls.Add(this.lblLikwidacja);
            this.panKodyDok.Controls.Add(this.cbKodDokLikwidacja);
            this.panKodyDok.Controls.Add(this.lblKodZakup);
            this.panKodyDok.Controls.Add(this.cbKodDokZakup);
            this.panKodyDok.Controls.Add(this.lblKodZwrotu);
            this.panKodyDok.Controls.Add(this.cbKodDokZwrot);
            this.panKodyDok.Controls.Add(this.lblKodPobrania);
            this.panKodyDok.Controls.Add(this.cbKodDokPobr);
            this.panKodyDok.Controls.Add(this.lblUstawieniaDokumentow);
            this.panKodyDok.Controls.Add(this.chbMoreKodyDok);
            this.panKodyDok.Location = new System.Drawing.Point(1, 86);
            this.panKodyDok.Margin = new System.Windows.Forms.Padding(1);
            this.panKodyDok.Name = "panKodyDok";
            this.panKodyDok.Size = new System.Drawing.Size(648, 304);
            this.panKodyDok.TabIndex = 2;
            // 
            // lblKlientLTNazwa
            // 
            this.lblKlientLTNazwa.Location = new System.Drawing.Point(309, 120);
            this.lblKlientLTNazwa.Name = "lblKlientLTNazwa";
            this.lblKlientLTNazwa.Size = new System.Drawing.Size(333, 18);
            this.lblKlientLTNazwa.TabIndex = 13;
            this.lblKlientLTNazwa.Text = "...";
            // 
            // tbKlientLT
            // 
            this.tbKlientLT.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKlientLT.AllowNegativeSign = false;
            this.tbKlientLT.AutoSelectText = true;
            this.tbKlientLT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlientLT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlientLT.Hint = null;
            this.tbKlientLT.HintForeColor = System.Drawing.Color.Gray;
            this.tbKlientLT.Location = new System.Drawing.Point(219, 119);
            this.tbKlientLT.Name = "tbKlientLT";
            this.tbKlientLT.Size = new System.Drawing.Size(84, 21);
            this.tbKlientLT.TabIndex = 12;
            this.tbKlientLT.Leave += new System.EventHandler(this.tbKlientLT_Leave);
            // 
            // btnAddKlientLT
            // 
            this.btnAddKlientLT.CausesValidation = false;
            this.btnAddKlientLT.FlatAppearance.BorderSize = 0;
            this.btnAddKlientLT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddKlientLT.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKlientLT.Image")));
            this.btnAddKlientLT.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddKlientLT.Location = new System.Drawing.Point(188, 117);
            this.btnAddKlientLT.Name = "btnAddKlientLT";
            this.btnAddKlientLT.Size = new System.Drawing.Size(24, 23);
            this.btnAddKlientLT.TabIndex = 11;
            this.btnAddKlientLT.TabStop = false;
            this.btnAddKlientLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddKlientLT.UseVisualStyleBackColor = true;
            this.btnAddKlientLT.Click += new System.EventHandler(this.btnAddKlientLT_Click);
            // 
            // btnSzukajKlientLT
            // 
            this.btnSzukajKlientLT.CausesValidation = false;
            this.btnSzukajKlientLT.FlatAppearance.BorderSize = 0;
            this.btnSzukajKlientLT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSzukajKlientLT.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukajKlientLT.Image")));
            this.btnSzukajKlientLT.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSzukajKlientLT.Location = new System.Drawing.Point(154, 117);
            this.btnSzukajKlientLT.Name = "btnSzukajKlientLT";
            this.btnSzukajKlientLT.Size = new System.Drawing.Size(31, 23);
            this.btnSzukajKlientLT.TabIndex = 10;
            this.btnSzukajKlientLT.TabStop = false;
            this.btnSzukajKlientLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukajKlientLT.UseVisualStyleBackColor = true;
            this.btnSzukajKlientLT.Click += new System.EventHandler(this.btnSzukajKlientLT_Click);
            // 
            // lblKlientLikw
            // 
            this.lblKlientLikw.AutoSize = true;
            this.lblKlientLikw.Location = new System.Drawing.Point(7, 122);
            this.lblKlientLikw.Name = "lblKlientLikw";
            this.lblKlientLikw.Size = new System.Drawing.Size(111, 15);
            this.lblKlientLikw.TabIndex = 9;
            this.lblKlientLikw.Text = "Klient dla likwidacji";
            // 
            // lblKlientRegNazwa
            // 
            this.lblKlientRegNazwa.Location = new System.Drawing.Point(309, 176);
            this.lblKlientRegNazwa.Name = "lblKlientRegNazwa";
            this.lblKlientRegNazwa.Size = new System.Drawing.Size(333, 18);
            this.lblKlientRegNazwa.TabIndex = 20;
            this.lblKlientRegNazwa.Text = "...";
            // 
            // tbKlientReg
            // 
            this.tbKlientReg.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKlientReg.AllowNegativeSign = false;
            this.tbKlientReg.AutoSelectText = true;
            this.tbKlientReg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlientReg.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlientReg.Hint = null;
            this.tbKlientReg.HintForeColor = System.Drawing.Color.Gray;
            this.tbKlientReg.Location = new System.Drawing.Point(219, 175);
            this.tbKlientReg.Name = "tbKlientReg";
            this.tbKlientReg.Size = new System.Drawing.Size(84, 21);
            this.tbKlientReg.TabIndex = 19;
            this.tbKlientReg.Leave += new System.EventHandler(this.tbKlientReg_Leave);
            // 
            // btnAddKlientReg
            // 
            this.btnAddKlientReg.CausesValidation = false;
            this.btnAddKlientReg.FlatAppearance.BorderSize = 0;
            this.btnAddKlientReg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddKlientReg.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKlientReg.Image")));
            this.btnAddKlientReg.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddKlientReg.Location = new System.Drawing.Point(188, 173);
            this.btnAddKlientReg.Name = "btnAddKlientReg";
            this.btnAddKlientReg.Size = new System.Drawing.Size(24, 23);
            this.btnAddKlientReg.TabIndex = 18;
            this.btnAddKlientReg.TabStop = false;
            this.btnAddKlientReg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddKlientReg.UseVisualStyleBackColor = true;
            this.btnAddKlientReg.Click += new System.EventHandler(this.btnAddKlientReg_Click);
            // 
            // btnSzukajKlientReg
            // 
            this.btnSzukajKlientReg.CausesValidation = false;
            this.btnSzukajKlientReg.FlatAppearance.BorderSize = 0;
            this.btnSzukajKlientReg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSzukajKlientReg.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukajKlientReg.Image")));
            this.btnSzukajKlientReg.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSzukajKlientReg.Location = new System.Drawing.Point(154, 173);
            this.btnSzukajKlientReg.Name = "btnSzukajKlientReg";
            this.btnSzukajKlientReg.Size = new System.Drawing.Size(31, 23);
            this.btnSzukajKlientReg.TabIndex = 17;
            this.btnSzukajKlientReg.TabStop = false;
            this.btnSzukajKlientReg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukajKlientReg.UseVisualStyleBackColor = true;
            this.btnSzukajKlientReg.Click += new System.EventHandler(this.btnSzukajKlientReg_Click);
            // 
            // lblKleintReg
            // 
            this.lblKleintReg.AutoSize = true;
            this.lblKleintReg.Location = new System.Drawing.Point(7, 179);
            this.lblKleintReg.Name = "lblKleintReg";
            this.lblKleintReg.Size = new System.Drawing.Size(123, 15);
            this.lblKleintReg.TabIndex = 16;
            this.lblKleintReg.Text = "Klient dla regeneracji";
            // 
            // btnZalozDokAutom
            // 
            this.btnZalozDokAutom.Location = new System.Drawing.Point(462, 32);
            this.btnZalozDokAutom.Name = "btnZalozDokAutom";
            this.btnZalozDokAutom.Size = new System.Drawing.Size(180, 23);
            this.btnZalozDokAutom.TabIndex = 26;
            this.btnZalozDokAutom.Text = "Załóż wszystkie";
            this.btnZalozDokAutom.UseVisualStyleBackColor = true;
            this.btnZalozDokAutom.Click += new System.EventHandler(this.btnZalozDokAutom_Click);
            // 
            // lblZwrotZReg
            // 
            this.lblZwrotZReg.AutoSize = true;
            this.lblZwrotZReg.Location = new System.Drawing.Point(7, 234);
            this.lblZwrotZReg.Name = "lblZwrotZReg";
            this.lblZwrotZReg.Size = new System.Drawing.Size(111, 15);
            this.lblZwrotZReg.TabIndex = 23;
            this.lblZwrotZReg.Text = "Zwrot z regeneracji";
            // 
            // cbKodDokZwrotZReg
            // 
            this.cbKodDokZwrotZReg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodDokZwrotZReg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodDokZwrotZReg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDokZwrotZReg.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDokZwrotZReg.FormattingEnabled = true;
            this.cbKodDokZwrotZReg.Location = new System.Drawing.Point(171, 231);
            this.cbKodDokZwrotZReg.Name = "cbKodDokZwrotZReg";
            this.cbKodDokZwrotZReg.Size = new System.Drawing.Size(269, 23);
            this.cbKodDokZwrotZReg.TabIndex = 24;
            this.cbKodDokZwrotZReg.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDokZwrotZReg_Validating);
            this.cbKodDokZwrotZReg.Validated += new System.EventHandler(this.cbKodDokZwrotZReg_Validated);
            // 
            // lblWydanieDoReg
            // 
            this.lblWydanieDoReg.AutoSize = true;
            this.lblWydanieDoReg.Location = new System.Drawing.Point(7, 205);
            this.lblWydanieDoReg.Name = "lblWydanieDoReg";
            this.lblWydanieDoReg.Size = new System.Drawing.Size(136, 15);
            this.lblWydanieDoReg.TabIndex = 21;
            this.lblWydanieDoReg.Text = "Wydanie do regeneracji";
            // 
            // cbKodDokWydanieDoReg
            // 
            this.cbKodDokWydanieDoReg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodDokWydanieDoReg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodDokWydanieDoReg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDokWydanieDoReg.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDokWydanieDoReg.FormattingEnabled = true;
            this.cbKodDokWydanieDoReg.Location = new System.Drawing.Point(171, 202);
            this.cbKodDokWydanieDoReg.Name = "cbKodDokWydanieDoReg";
            this.cbKodDokWydanieDoReg.Size = new System.Drawing.Size(269, 23);
            this.cbKodDokWydanieDoReg.TabIndex = 22;
            this.cbKodDokWydanieDoReg.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDokWydanieDoReg_Validating);
            this.cbKodDokWydanieDoReg.Validated += new System.EventHandler(this.cbKodDokWydanieDoReg_Validated);
            // 
            // lblLikwidacja
            // 
            this.lblLikwidacja.AutoSize = true;
            this.lblLikwidacja.Location = new System.Drawing.Point(7, 149);
            this.lblLikwidacja.Name = "lblLikwidacja";
            this.lblLikwidacja.Size = new System.Drawing.Size(65, 15);
            this.lblLikwidacja.TabIndex = 14;
            this.lblLikwidacja.Text = "Likwidacja";
            // 
            // cbKodDokLikwidacja
            // 
            this.cbKodDokLikwidacja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodDokLikwidacja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodDokLikwidacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDokLikwidacja.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDokLikwidacja.FormattingEnabled = true;
            this.cbKodDokLikwidacja.Location = new System.Drawing.Point(171, 146);
            this.cbKodDokLikwidacja.Name = "cbKodDokLikwidacja";
            this.cbKodDokLikwidacja.Size = new System.Drawing.Size(269, 23);
            this.cbKodDokLikwidacja.TabIndex = 15;
            this.cbKodDokLikwidacja.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDokLikwidacja_Validating);
            this.cbKodDokLikwidacja.Validated += new System.EventHandler(this.cbKodDokLikwidacja_Validated);
            // 
            // lblKodZakup
            // 
            this.lblKodZakup.AutoSize = true;
            this.lblKodZakup.Location = new System.Drawing.Point(7, 93);
            this.lblKodZakup.Name = "lblKodZakup";
            this.lblKodZakup.Size = new System.Drawing.Size(41, 15);
            this.lblKodZakup.TabIndex = 5;
            this.lblKodZakup.Text = "Zakup";
            // 
            // cbKodDokZakup
            // 
            this.cbKodDokZakup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodDokZakup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodDokZakup.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDokZakup.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDokZakup.FormattingEnabled = true;
            this.cbKodDokZakup.Location = new System.Drawing.Point(171, 90);
            this.cbKodDokZakup.Name = "cbKodDokZakup";
            this.cbKodDokZakup.Size = new System.Drawing.Size(269, 23);
            this.cbKodDokZakup.TabIndex = 6;
            // 
            // lblKodZwrotu
            // 
            this.lblKodZwrotu.AutoSize = true;
            this.lblKodZwrotu.Location = new System.Drawing.Point(7, 64);
            this.lblKodZwrotu.Name = "lblKodZwrotu";
            this.lblKodZwrotu.Size = new System.Drawing.Size(94, 15);
            this.lblKodZwrotu.TabIndex = 3;
            this.lblKodZwrotu.Text = "Zwrot narzędzia";
            // 
            // cbKodDokZwrot
            // 
            this.cbKodDokZwrot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodDokZwrot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodDokZwrot.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDokZwrot.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDokZwrot.FormattingEnabled = true;
            this.cbKodDokZwrot.Location = new System.Drawing.Point(171, 61);
            this.cbKodDokZwrot.Name = "cbKodDokZwrot";
            this.cbKodDokZwrot.Size = new System.Drawing.Size(269, 23);
            this.cbKodDokZwrot.TabIndex = 4;
            this.cbKodDokZwrot.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDokZwrot_Validating);
            this.cbKodDokZwrot.Validated += new System.EventHandler(this.cbKodDokZwrot_Validated);
            // 
            // lblKodPobrania
            // 
            this.lblKodPobrania.AutoSize = true;
            this.lblKodPobrania.Location = new System.Drawing.Point(7, 35);
            this.lblKodPobrania.Name = "lblKodPobrania";
            this.lblKodPobrania.Size = new System.Drawing.Size(114, 15);
            this.lblKodPobrania.TabIndex = 1;
            this.lblKodPobrania.Text = "Pobranie narzędzia";
            // 
            // cbKodDokPobr
            // 
            this.cbKodDokPobr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodDokPobr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodDokPobr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDokPobr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDokPobr.FormattingEnabled = true;
            this.cbKodDokPobr.Location = new System.Drawing.Point(171, 32);
            this.cbKodDokPobr.Name = "cbKodDokPobr";
            this.cbKodDokPobr.Size = new System.Drawing.Size(269, 23);
            this.cbKodDokPobr.TabIndex = 2;
            this.cbKodDokPobr.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodDokPobr_Validating);
            this.cbKodDokPobr.Validated += new System.EventHandler(this.cbKodDokPobr_Validated);
            // 
            // lblUstawieniaDokumentow
            // 
            this.lblUstawieniaDokumentow.AutoSize = true;
            this.lblUstawieniaDokumentow.Location = new System.Drawing.Point(3, 9);
            this.lblUstawieniaDokumentow.Name = "lblUstawieniaDokumentow";
            this.lblUstawieniaDokumentow.Size = new System.Drawing.Size(142, 15);
            this.lblUstawieniaDokumentow.TabIndex = 0;
            this.lblUstawieniaDokumentow.Text = "Ustawienia dokumentów";
            // 
            // chbMoreKodyDok
            // 
            this.chbMoreKodyDok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chbMoreKodyDok.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbMoreKodyDok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chbMoreKodyDok.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbMoreKodyDok.ImageIndex = 0;
            this.chbMoreKodyDok.ImageList = this.imgList;
            this.chbMoreKodyDok.Location = new System.Drawing.Point(562, 274);
            this.chbMoreKodyDok.Name = "chbMoreKodyDok";
            this.chbMoreKodyDok.Size = new System.Drawing.Size(80, 25);
            this.chbMoreKodyDok.TabIndex = 25;
            this.chbMoreKodyDok.Text = "więcej...";
            this.chbMoreKodyDok.UseVisualStyleBackColor = true;
            this.chbMoreKodyDok.CheckedChanged += new System.EventHandler(this.chbMoreKodyDok_CheckedChanged);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // panKodKreskowy
            // 
            this.panKodKreskowy.Controls.Add(this.rbKodKreskowy);
            this.panKodKreskowy.Controls.Add(this.rbIndeks);
            this.panKodKreskowy.Controls.Add(this.label1);
            this.panKodKreskowy.Location = new System.Drawing.Point(1, 392);
            this.panKodKreskowy.Margin = new System.Windows.Forms.Padding(1);
            this.panKodKreskowy.Name = "panKodKreskowy";
            this.panKodKreskowy.Size = new System.Drawing.Size(648, 27);
            this.panKodKreskowy.TabIndex = 12;
            // 
            // rbKodKreskowy
            // 
            this.rbKodKreskowy.AutoSize = true;
            this.rbKodKreskowy.Location = new System.Drawing.Point(294, 4);
            this.rbKodKreskowy.Name = "rbKodKreskowy";
            this.rbKodKreskowy.Size = new System.Drawing.Size(72, 19);
            this.rbKodKreskowy.TabIndex = 2;
            this.rbKodKreskowy.Text = "kod EAN";
            this.rbKodKreskowy.UseVisualStyleBackColor = true;
            // 
            // rbIndeks
            // 
            this.rbIndeks.AutoSize = true;
            this.rbIndeks.Checked = true;
            this.rbIndeks.Location = new System.Drawing.Point(172, 4);
            this.rbIndeks.Name = "rbIndeks";
            this.rbIndeks.Size = new System.Drawing.Size(61, 19);
            this.rbIndeks.TabIndex = 1;
            this.rbIndeks.TabStop = true;
            this.rbIndeks.Text = "indeks";
            this.rbIndeks.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kod kreskowy z pola:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chbKlawiaturaEkranowa);
            this.panel1.Location = new System.Drawing.Point(1, 421);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 27);
            this.panel1.TabIndex = 6;
            // 
            // chbKlawiaturaEkranowa
            // 
            this.chbKlawiaturaEkranowa.AutoSize = true;
            this.chbKlawiaturaEkranowa.Location = new System.Drawing.Point(14, 3);
            this.chbKlawiaturaEkranowa.Name = "chbKlawiaturaEkranowa";
            this.chbKlawiaturaEkranowa.Size = new System.Drawing.Size(409, 19);
            this.chbKlawiaturaEkranowa.TabIndex = 0;
            this.chbKlawiaturaEkranowa.Text = "dwukrotne kliknięcie na polu edycyjnym wywołuje klawiaturę ekranową";
            this.chbKlawiaturaEkranowa.UseVisualStyleBackColor = true;
            // 
            // panSQLTimeOut
            // 
            this.panSQLTimeOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSQLTimeOut.Controls.Add(this.tbSQLTimeOut);
            this.panSQLTimeOut.Controls.Add(this.lblSQLTimeOut);
            this.panSQLTimeOut.Location = new System.Drawing.Point(1, 450);
            this.panSQLTimeOut.Margin = new System.Windows.Forms.Padding(1);
            this.panSQLTimeOut.Name = "panSQLTimeOut";
            this.panSQLTimeOut.Size = new System.Drawing.Size(648, 27);
            this.panSQLTimeOut.TabIndex = 8;
            // 
            // tbSQLTimeOut
            // 
            this.tbSQLTimeOut.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbSQLTimeOut.AllowNegativeSign = false;
            this.tbSQLTimeOut.AutoSelectText = false;
            this.tbSQLTimeOut.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSQLTimeOut.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSQLTimeOut.Hint = null;
            this.tbSQLTimeOut.HintForeColor = System.Drawing.Color.Gray;
            this.tbSQLTimeOut.Location = new System.Drawing.Point(212, 3);
            this.tbSQLTimeOut.Name = "tbSQLTimeOut";
            this.tbSQLTimeOut.Size = new System.Drawing.Size(90, 21);
            this.tbSQLTimeOut.TabIndex = 1;
            this.tbSQLTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSQLTimeOut.Validating += new System.ComponentModel.CancelEventHandler(this.tbSQLTimeOut_Validating);
            this.tbSQLTimeOut.Validated += new System.EventHandler(this.tbSQLTimeOut_Validated);
            // 
            // lblSQLTimeOut
            // 
            this.lblSQLTimeOut.AutoSize = true;
            this.lblSQLTimeOut.Location = new System.Drawing.Point(7, 6);
            this.lblSQLTimeOut.Name = "lblSQLTimeOut";
            this.lblSQLTimeOut.Size = new System.Drawing.Size(199, 15);
            this.lblSQLTimeOut.TabIndex = 0;
            this.lblSQLTimeOut.Text = "Limit czasu zadania SQL (sekundy)";
            // 
            // tabMailing
            // 
            this.tabMailing.Controls.Add(this.flpMailing);
            this.tabMailing.Location = new System.Drawing.Point(4, 24);
            this.tabMailing.Name = "tabMailing";
            this.tabMailing.Padding = new System.Windows.Forms.Padding(3);
            this.tabMailing.Size = new System.Drawing.Size(677, 498);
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
            this.flpMailing.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpMailing.Location = new System.Drawing.Point(3, 3);
            this.flpMailing.Name = "flpMailing";
            this.flpMailing.Size = new System.Drawing.Size(671, 492);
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
            // panSMTP
            // 
            this.panSMTP.Controls.Add(this.tbSMTPSerwer);
            this.panSMTP.Controls.Add(this.lblSMTPServer);
            this.panSMTP.Location = new System.Drawing.Point(1, 30);
            this.panSMTP.Margin = new System.Windows.Forms.Padding(1);
            this.panSMTP.Name = "panSMTP";
            this.panSMTP.Size = new System.Drawing.Size(648, 27);
            this.panSMTP.TabIndex = 1;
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
            this.panSMTPPort.TabIndex = 4;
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
            // panUwierzytelnianie
            // 
            this.panUwierzytelnianie.Controls.Add(this.chbReqAuth);
            this.panUwierzytelnianie.Location = new System.Drawing.Point(1, 88);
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
            this.gbUwierzytelnianie.Controls.Add(eMail_PasswordLabel);
            this.gbUwierzytelnianie.Controls.Add(lblUserName);
            this.gbUwierzytelnianie.Location = new System.Drawing.Point(3, 119);
            this.gbUwierzytelnianie.Name = "gbUwierzytelnianie";
            this.gbUwierzytelnianie.Size = new System.Drawing.Size(646, 100);
            this.gbUwierzytelnianie.TabIndex = 19;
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
            this.panUzywajDomKlientaEMAIL.Location = new System.Drawing.Point(1, 223);
            this.panUzywajDomKlientaEMAIL.Margin = new System.Windows.Forms.Padding(1);
            this.panUzywajDomKlientaEMAIL.Name = "panUzywajDomKlientaEMAIL";
            this.panUzywajDomKlientaEMAIL.Size = new System.Drawing.Size(648, 27);
            this.panUzywajDomKlientaEMAIL.TabIndex = 20;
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
            this.panRight.Location = new System.Drawing.Point(685, 0);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(114, 526);
            this.panRight.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // chbZmianaDaty
            // 
            this.chbZmianaDaty.AutoSize = true;
            this.chbZmianaDaty.Location = new System.Drawing.Point(171, 260);
            this.chbZmianaDaty.Name = "chbZmianaDaty";
            this.chbZmianaDaty.Size = new System.Drawing.Size(293, 19);
            this.chbZmianaDaty.TabIndex = 27;
            this.chbZmianaDaty.Text = "pozwól na zmianę daty na wydaniach/przyjęciach";
            this.chbZmianaDaty.UseVisualStyleBackColor = true;
            // 
            // F_Parametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(799, 526);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.panRight);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Parametry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry programu";
            this.Load += new System.EventHandler(this.F_Parametry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Parametry_KeyDown);
            this.tabCtrl.ResumeLayout(false);
            this.tabGlobalne.ResumeLayout(false);
            this.tabLokalne.ResumeLayout(false);
            this.flpPg2.ResumeLayout(false);
            this.panMagazyn.ResumeLayout(false);
            this.panMagazyn.PerformLayout();
            this.panWK.ResumeLayout(false);
            this.panWK.PerformLayout();
            this.panKodyDok.ResumeLayout(false);
            this.panKodyDok.PerformLayout();
            this.panKodKreskowy.ResumeLayout(false);
            this.panKodKreskowy.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panSQLTimeOut.ResumeLayout(false);
            this.panSQLTimeOut.PerformLayout();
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
            this.panRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panSQLTimeOut;
        private gnCommonControls.gnTextBoxCtrl tbSQLTimeOut;
        private System.Windows.Forms.Label lblSQLTimeOut;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chbKlawiaturaEkranowa;
        private System.Windows.Forms.Panel panMagazyn;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label lblNazwaMagazynu;
        private gnCommonControls.gnTextBoxCtrl tbMagazyn;
        private System.Windows.Forms.Button btnMagazynAdd;
        private System.Windows.Forms.Button btnMagazynZnajdz;
        private System.Windows.Forms.Label lblMagazynSprzedazy;
        private System.Windows.Forms.Panel panKodyDok;
        private System.Windows.Forms.CheckBox chbMoreKodyDok;
        private System.Windows.Forms.Label lblUstawieniaDokumentow;
        private System.Windows.Forms.Label lblKodPobrania;
        private gnCommonControls.gnComboBoxCtrl cbKodDokPobr;
        private System.Windows.Forms.Label lblKodZwrotu;
        private gnCommonControls.gnComboBoxCtrl cbKodDokZwrot;
        private System.Windows.Forms.Label lblZwrotZReg;
        private gnCommonControls.gnComboBoxCtrl cbKodDokZwrotZReg;
        private System.Windows.Forms.Label lblWydanieDoReg;
        private gnCommonControls.gnComboBoxCtrl cbKodDokWydanieDoReg;
        private System.Windows.Forms.Label lblLikwidacja;
        private gnCommonControls.gnComboBoxCtrl cbKodDokLikwidacja;
        private System.Windows.Forms.Label lblKodZakup;
        private gnCommonControls.gnComboBoxCtrl cbKodDokZakup;
        private System.Windows.Forms.Panel panWK;
        private gnCommonControls.gnComboBoxCtrl cbWK;
        private System.Windows.Forms.Button btnWK;
        private System.Windows.Forms.Label lblWK;
        private System.Windows.Forms.Panel panKodKreskowy;
        private System.Windows.Forms.RadioButton rbKodKreskowy;
        private System.Windows.Forms.RadioButton rbIndeks;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnZalozDokAutom;
        private System.Windows.Forms.Label lblKlientRegNazwa;
        private gnCommonControls.gnTextBoxCtrl tbKlientReg;
        private System.Windows.Forms.Button btnAddKlientReg;
        private System.Windows.Forms.Button btnSzukajKlientReg;
        private System.Windows.Forms.Label lblKleintReg;
        private System.Windows.Forms.Label lblKlientLTNazwa;
        private gnCommonControls.gnTextBoxCtrl tbKlientLT;
        private System.Windows.Forms.Button btnAddKlientLT;
        private System.Windows.Forms.Button btnSzukajKlientLT;
        private System.Windows.Forms.Label lblKlientLikw;
        private System.Windows.Forms.CheckBox chbPozwolNaZmianeMag;
        private System.Windows.Forms.CheckBox chbZmianaDaty;
    }
}
