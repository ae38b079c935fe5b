namespace ElteTec;

public partial class F_Parametry : System.Windows.Forms.Form
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.Label lblFormaPlatnosci;
        System.Windows.Forms.Label eMail_PasswordLabel;
        System.Windows.Forms.Label lblUserName;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Parametry));
        this.tabCtrl = new System.Windows.Forms.TabControl();
        this.tabGlobalne = new System.Windows.Forms.TabPage();
        this.flpPg1 = new System.Windows.Forms.FlowLayoutPanel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.cbSposobZaplaty = new gnCommonControls.gnComboBoxCtrl();
        this.tbWalutaPracy = new gnCommonControls.gnTextBoxCtrl();
        this.lblWalutaPracy = new System.Windows.Forms.Label();
        this.panZapUpust = new System.Windows.Forms.Panel();
        this.chbZapUpust = new System.Windows.Forms.CheckBox();
        this.panAkronimPrzyMiejscuDost = new System.Windows.Forms.Panel();
        this.chbPokazujAkronimMD = new System.Windows.Forms.CheckBox();
        this.panel1 = new System.Windows.Forms.Panel();
        this.tbIndeksUslTrans = new gnCommonControls.gnTextBoxCtrl();
        this.btnIndeksUslTrans = new System.Windows.Forms.Button();
        this.cbWKusTrans = new gnCommonControls.gnComboBoxCtrlEx();
        this.lblWK = new System.Windows.Forms.Label();
        this.lblDomyslnaUsTrans = new System.Windows.Forms.Label();
        this.panAnalizaNalezosci = new System.Windows.Forms.Panel();
        this.lblNalZob = new System.Windows.Forms.Label();
        this.cbNalZob = new gnCommonControls.gnComboBoxCtrlEx();
        this.lblPrzelewy = new System.Windows.Forms.Label();
        this.chbMoreAnalNal = new System.Windows.Forms.CheckBox();
        this.imgList = new System.Windows.Forms.ImageList(this.components);
        this.chbZaznaczajWplaty = new System.Windows.Forms.CheckBox();
        this.chbUzyjNrKSeF = new System.Windows.Forms.CheckBox();
        this.chbGrupujPrzelewy = new System.Windows.Forms.CheckBox();
        this.chbDataPrzelewu = new System.Windows.Forms.CheckBox();
        this.panMaskaFARR = new System.Windows.Forms.Panel();
        this.btnMaskaFaktury = new lanroVio.DropDownButton();
        this.cmsMaskaFaktury = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.cmsMaskaFaktury_M2 = new System.Windows.Forms.ToolStripMenuItem();
        this.cmsMaskaFaktury_M4 = new System.Windows.Forms.ToolStripMenuItem();
        this.cmsMaskaFaktury_R2 = new System.Windows.Forms.ToolStripMenuItem();
        this.cmsMaskaFaktury_R4 = new System.Windows.Forms.ToolStripMenuItem();
        this.cmsMiesiac_M2 = new System.Windows.Forms.ToolStripMenuItem();
        this.cmsMaskaFaktury_KD = new System.Windows.Forms.ToolStripMenuItem();
        this.cmsMaskaFaktury_NX = new System.Windows.Forms.ToolStripMenuItem();
        this.tbMaskaFaktury = new gnCommonControls.gnTextBoxCtrl();
        this.lblFormatNumeruRR = new System.Windows.Forms.Label();
        this.panMaskaZlec = new System.Windows.Forms.Panel();
        this.btnMaskaZlec = new lanroVio.DropDownButton();
        this.tbMaskaZlec = new gnCommonControls.gnTextBoxCtrl();
        this.lblFormatNrZlec = new System.Windows.Forms.Label();
        this.panIndeksKlienta = new System.Windows.Forms.Panel();
        this.chbIndeksKlienta = new System.Windows.Forms.CheckBox();
        this.panEDI = new System.Windows.Forms.Panel();
        this.gbEDIParametryEksportu = new System.Windows.Forms.GroupBox();
        this.chbEDIRemoveHyphen = new System.Windows.Forms.CheckBox();
        this.chbEDIEksportBezNrZam = new System.Windows.Forms.CheckBox();
        this.gbEDIParametryImportu = new System.Windows.Forms.GroupBox();
        this.chbEDIPominOpis = new System.Windows.Forms.CheckBox();
        this.cbEDIKolejnoscAnalizy = new gnCommonControls.gnComboBoxCtrl();
        this.label1 = new System.Windows.Forms.Label();
        this.cbEDIOgraniczDoWK = new gnCommonControls.gnComboBoxCtrlEx();
        this.lblEDIOgraniczDoWK = new System.Windows.Forms.Label();
        this.chbMoreEDI = new System.Windows.Forms.CheckBox();
        this.cbEDIOpisIndeksu = new System.Windows.Forms.ComboBox();
        this.lblOpisIndeksu = new System.Windows.Forms.Label();
        this.cbEDIKodDost = new System.Windows.Forms.ComboBox();
        this.lblEDI = new System.Windows.Forms.Label();
        this.panParamIndeks = new System.Windows.Forms.Panel();
        this.btnFldrDokInd = new System.Windows.Forms.Button();
        this.cbMoreIndeks = new System.Windows.Forms.CheckBox();
        this.tbFolderDokInd = new gnCommonControls.gnTextBoxCtrl();
        this.lblFolderDOkInd = new System.Windows.Forms.Label();
        this.panZamowieniaKlienta = new System.Windows.Forms.Panel();
        this.gbAktualizacjaZamKlienta = new System.Windows.Forms.GroupBox();
        this.rbZam_DokSprz = new System.Windows.Forms.RadioButton();
        this.rbZam_DokMag = new System.Windows.Forms.RadioButton();
        this.tabLokalne = new System.Windows.Forms.TabPage();
        this.flpPg2 = new System.Windows.Forms.FlowLayoutPanel();
        this.panPobierajKursyWalut = new System.Windows.Forms.Panel();
        this.chbPobierajKursyWalut = new System.Windows.Forms.CheckBox();
        this.panInformujOStanieMin = new System.Windows.Forms.Panel();
        this.chbInformujOStanieMin = new System.Windows.Forms.CheckBox();
        this.panDrukarkaFiskalna = new System.Windows.Forms.Panel();
        this.btnRaportDobowy = new System.Windows.Forms.Button();
        this.btnSetDate = new System.Windows.Forms.Button();
        this.btnReadTime = new System.Windows.Forms.Button();
        this.gbMainFiscalPrinter = new System.Windows.Forms.GroupBox();
        this.chbSkipForInvoice = new System.Windows.Forms.CheckBox();
        this.chbLoginAsCashierName = new System.Windows.Forms.CheckBox();
        this.lblVATMarza = new System.Windows.Forms.Label();
        this.tbStawkaVATM = new System.Windows.Forms.TextBox();
        this.chbIgnorujPE = new System.Windows.Forms.CheckBox();
        this.chbUseBlockMode = new System.Windows.Forms.CheckBox();
        this.chbFaNaDruk = new System.Windows.Forms.CheckBox();
        this.chbPytajONIP = new System.Windows.Forms.CheckBox();
        this.label2 = new System.Windows.Forms.Label();
        this.cbKodowanie = new System.Windows.Forms.ComboBox();
        this.lblProtokol = new System.Windows.Forms.Label();
        this.cbProtokol = new System.Windows.Forms.ComboBox();
        this.lblDelayTime = new System.Windows.Forms.Label();
        this.nudDelayTime = new System.Windows.Forms.NumericUpDown();
        this.tbPrinterStsMain = new System.Windows.Forms.TextBox();
        this.btnTestMainPrinter = new System.Windows.Forms.Button();
        this.lblPortMain = new System.Windows.Forms.Label();
        this.cbCOMPortMain = new System.Windows.Forms.ComboBox();
        this.chbMore = new System.Windows.Forms.CheckBox();
        this.chbDrukarkaFiskalna = new System.Windows.Forms.CheckBox();
        this.panSQLTimeOut = new System.Windows.Forms.Panel();
        this.tbSQLTimeOut = new gnCommonControls.gnTextBoxCtrl();
        this.lblSQLTimeOut = new System.Windows.Forms.Label();
        this.tabMailing = new System.Windows.Forms.TabPage();
        this.flpMailing = new System.Windows.Forms.FlowLayoutPanel();
        this.panEMAIL = new System.Windows.Forms.Panel();
        this.tbEMail = new gnCommonControls.gnTextBoxCtrl();
        this.lblAdresEmail = new System.Windows.Forms.Label();
        this.panel3 = new System.Windows.Forms.Panel();
        this.cbProtocols = new System.Windows.Forms.ComboBox();
        this.label3 = new System.Windows.Forms.Label();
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
        this.panEmailBcc = new System.Windows.Forms.Panel();
        this.tbEMailBcc = new gnCommonControls.gnTextBoxCtrl();
        this.lblBCCMail = new System.Windows.Forms.Label();
        this.panSMTPDelay = new System.Windows.Forms.Panel();
        this.nudSMTPDelay = new System.Windows.Forms.NumericUpDown();
        this.lblSMTPDelay = new System.Windows.Forms.Label();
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
        lblFormaPlatnosci = new System.Windows.Forms.Label();
        eMail_PasswordLabel = new System.Windows.Forms.Label();
        lblUserName = new System.Windows.Forms.Label();
        this.tabCtrl.SuspendLayout();
        this.tabGlobalne.SuspendLayout();
        this.flpPg1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panZapUpust.SuspendLayout();
        this.panAkronimPrzyMiejscuDost.SuspendLayout();
        this.panel1.SuspendLayout();
        this.panAnalizaNalezosci.SuspendLayout();
        this.panMaskaFARR.SuspendLayout();
        this.cmsMaskaFaktury.SuspendLayout();
        this.panMaskaZlec.SuspendLayout();
        this.panIndeksKlienta.SuspendLayout();
        this.panEDI.SuspendLayout();
        this.gbEDIParametryEksportu.SuspendLayout();
        this.gbEDIParametryImportu.SuspendLayout();
        this.panParamIndeks.SuspendLayout();
        this.panZamowieniaKlienta.SuspendLayout();
        this.gbAktualizacjaZamKlienta.SuspendLayout();
        this.tabLokalne.SuspendLayout();
        this.flpPg2.SuspendLayout();
        this.panPobierajKursyWalut.SuspendLayout();
        this.panInformujOStanieMin.SuspendLayout();
        this.panDrukarkaFiskalna.SuspendLayout();
        this.gbMainFiscalPrinter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudDelayTime)).BeginInit();
        this.panSQLTimeOut.SuspendLayout();
        this.tabMailing.SuspendLayout();
        this.flpMailing.SuspendLayout();
        this.panEMAIL.SuspendLayout();
        this.panel3.SuspendLayout();
        this.panSMTP.SuspendLayout();
        this.panSMTPPort.SuspendLayout();
        this.panUwierzytelnianie.SuspendLayout();
        this.panEmailBcc.SuspendLayout();
        this.panSMTPDelay.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudSMTPDelay)).BeginInit();
        this.gbUwierzytelnianie.SuspendLayout();
        this.panUzywajDomKlientaEMAIL.SuspendLayout();
        this.panRight.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
        this.SuspendLayout();
        // 
        // lblFormaPlatnosci
        // 
        lblFormaPlatnosci.AutoSize = true;
        lblFormaPlatnosci.Location = new System.Drawing.Point(255, 4);
        lblFormaPlatnosci.Name = "lblFormaPlatnosci";
        lblFormaPlatnosci.Size = new System.Drawing.Size(152, 15);
        lblFormaPlatnosci.TabIndex = 2;
        lblFormaPlatnosci.Text = "Domyślna forma płatności:";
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
        this.tabCtrl.Size = new System.Drawing.Size(691, 635);
        this.tabCtrl.TabIndex = 3;
        this.tabCtrl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCtrl_Selected);
        // 
        // tabGlobalne
        // 
        this.tabGlobalne.Controls.Add(this.flpPg1);
        this.tabGlobalne.Location = new System.Drawing.Point(4, 24);
        this.tabGlobalne.Name = "tabGlobalne";
        this.tabGlobalne.Padding = new System.Windows.Forms.Padding(3);
        this.tabGlobalne.Size = new System.Drawing.Size(683, 607);
        this.tabGlobalne.TabIndex = 0;
        this.tabGlobalne.Text = "1. Globalne";
        this.tabGlobalne.UseVisualStyleBackColor = true;
        // 
        // flpPg1
        // 
        this.flpPg1.AutoScroll = true;
        this.flpPg1.Controls.Add(this.panel2);
        this.flpPg1.Controls.Add(this.panZapUpust);
        this.flpPg1.Controls.Add(this.panAkronimPrzyMiejscuDost);
        this.flpPg1.Controls.Add(this.panel1);
        this.flpPg1.Controls.Add(this.panAnalizaNalezosci);
        this.flpPg1.Controls.Add(this.panMaskaFARR);
        this.flpPg1.Controls.Add(this.panMaskaZlec);
        this.flpPg1.Controls.Add(this.panIndeksKlienta);
        this.flpPg1.Controls.Add(this.panEDI);
        this.flpPg1.Controls.Add(this.panParamIndeks);
        this.flpPg1.Controls.Add(this.panZamowieniaKlienta);
        this.flpPg1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flpPg1.Location = new System.Drawing.Point(3, 3);
        this.flpPg1.Name = "flpPg1";
        this.flpPg1.Size = new System.Drawing.Size(677, 601);
        this.flpPg1.TabIndex = 0;
        // 
        // panel2
        // 
        this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel2.Controls.Add(this.cbSposobZaplaty);
        this.panel2.Controls.Add(lblFormaPlatnosci);
        this.panel2.Controls.Add(this.tbWalutaPracy);
        this.panel2.Controls.Add(this.lblWalutaPracy);
        this.panel2.Location = new System.Drawing.Point(1, 1);
        this.panel2.Margin = new System.Windows.Forms.Padding(1);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(648, 27);
        this.panel2.TabIndex = 0;
        // 
        // cbSposobZaplaty
        // 
        this.cbSposobZaplaty.DisplayMember = "Nazwa";
        this.cbSposobZaplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbSposobZaplaty.FocusedForeColor = System.Drawing.Color.Black;
        this.cbSposobZaplaty.FormattingEnabled = true;
        this.cbSposobZaplaty.Location = new System.Drawing.Point(413, 1);
        this.cbSposobZaplaty.Name = "cbSposobZaplaty";
        this.cbSposobZaplaty.Size = new System.Drawing.Size(223, 23);
        this.cbSposobZaplaty.TabIndex = 3;
        this.cbSposobZaplaty.ValueMember = "Nazwa";
        // 
        // tbWalutaPracy
        // 
        this.tbWalutaPracy.AutoSelectText = false;
        this.tbWalutaPracy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbWalutaPracy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbWalutaPracy.FocusedForeColor = System.Drawing.Color.Black;
        this.tbWalutaPracy.Hint = null;
        this.tbWalutaPracy.HintForeColor = System.Drawing.Color.Gray;
        this.tbWalutaPracy.Location = new System.Drawing.Point(171, 3);
        this.tbWalutaPracy.MaxLength = 3;
        this.tbWalutaPracy.Name = "tbWalutaPracy";
        this.tbWalutaPracy.Size = new System.Drawing.Size(42, 21);
        this.tbWalutaPracy.TabIndex = 1;
        this.tbWalutaPracy.Validating += new System.ComponentModel.CancelEventHandler(this.tbWalutaPracy_Validating);
        this.tbWalutaPracy.Validated += new System.EventHandler(this.tbWalutaPracy_Validated);
        // 
        // lblWalutaPracy
        // 
        this.lblWalutaPracy.AutoSize = true;
        this.lblWalutaPracy.Location = new System.Drawing.Point(3, 7);
        this.lblWalutaPracy.Name = "lblWalutaPracy";
        this.lblWalutaPracy.Size = new System.Drawing.Size(157, 15);
        this.lblWalutaPracy.TabIndex = 0;
        this.lblWalutaPracy.Text = "Waluta systemu (cała baza)";
        // 
        // panZapUpust
        // 
        this.panZapUpust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panZapUpust.Controls.Add(this.chbZapUpust);
        this.panZapUpust.Location = new System.Drawing.Point(1, 30);
        this.panZapUpust.Margin = new System.Windows.Forms.Padding(1);
        this.panZapUpust.Name = "panZapUpust";
        this.panZapUpust.Size = new System.Drawing.Size(648, 27);
        this.panZapUpust.TabIndex = 1;
        // 
        // chbZapUpust
        // 
        this.chbZapUpust.Location = new System.Drawing.Point(13, 2);
        this.chbZapUpust.Name = "chbZapUpust";
        this.chbZapUpust.Size = new System.Drawing.Size(346, 24);
        this.chbZapUpust.TabIndex = 0;
        this.chbZapUpust.Text = "zapamiętuj upust klienta";
        this.chbZapUpust.UseVisualStyleBackColor = true;
        // 
        // panAkronimPrzyMiejscuDost
        // 
        this.panAkronimPrzyMiejscuDost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panAkronimPrzyMiejscuDost.Controls.Add(this.chbPokazujAkronimMD);
        this.panAkronimPrzyMiejscuDost.Location = new System.Drawing.Point(1, 59);
        this.panAkronimPrzyMiejscuDost.Margin = new System.Windows.Forms.Padding(1);
        this.panAkronimPrzyMiejscuDost.Name = "panAkronimPrzyMiejscuDost";
        this.panAkronimPrzyMiejscuDost.Size = new System.Drawing.Size(648, 27);
        this.panAkronimPrzyMiejscuDost.TabIndex = 2;
        // 
        // chbPokazujAkronimMD
        // 
        this.chbPokazujAkronimMD.Location = new System.Drawing.Point(13, 2);
        this.chbPokazujAkronimMD.Name = "chbPokazujAkronimMD";
        this.chbPokazujAkronimMD.Size = new System.Drawing.Size(346, 24);
        this.chbPokazujAkronimMD.TabIndex = 0;
        this.chbPokazujAkronimMD.Text = "pokazuj akronim zamiast nazwy przy miejscu dostawy";
        this.chbPokazujAkronimMD.UseVisualStyleBackColor = true;
        // 
        // panel1
        // 
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel1.Controls.Add(this.tbIndeksUslTrans);
        this.panel1.Controls.Add(this.btnIndeksUslTrans);
        this.panel1.Controls.Add(this.cbWKusTrans);
        this.panel1.Controls.Add(this.lblWK);
        this.panel1.Controls.Add(this.lblDomyslnaUsTrans);
        this.panel1.Location = new System.Drawing.Point(1, 88);
        this.panel1.Margin = new System.Windows.Forms.Padding(1);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(648, 54);
        this.panel1.TabIndex = 3;
        // 
        // tbIndeksUslTrans
        // 
        this.tbIndeksUslTrans.AutoSelectText = false;
        this.tbIndeksUslTrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbIndeksUslTrans.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbIndeksUslTrans.FocusedForeColor = System.Drawing.Color.Black;
        this.tbIndeksUslTrans.Hint = null;
        this.tbIndeksUslTrans.HintForeColor = System.Drawing.Color.Gray;
        this.tbIndeksUslTrans.Location = new System.Drawing.Point(413, 19);
        this.tbIndeksUslTrans.Name = "tbIndeksUslTrans";
        this.tbIndeksUslTrans.Size = new System.Drawing.Size(212, 21);
        this.tbIndeksUslTrans.TabIndex = 8;
        // 
        // btnIndeksUslTrans
        // 
        this.btnIndeksUslTrans.CausesValidation = false;
        this.btnIndeksUslTrans.FlatAppearance.BorderSize = 0;
        this.btnIndeksUslTrans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnIndeksUslTrans.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeksUslTrans.Image")));
        this.btnIndeksUslTrans.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnIndeksUslTrans.Location = new System.Drawing.Point(302, 15);
        this.btnIndeksUslTrans.Name = "btnIndeksUslTrans";
        this.btnIndeksUslTrans.Size = new System.Drawing.Size(75, 27);
        this.btnIndeksUslTrans.TabIndex = 7;
        this.btnIndeksUslTrans.TabStop = false;
        this.btnIndeksUslTrans.Text = "&Indeks";
        this.btnIndeksUslTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnIndeksUslTrans.UseVisualStyleBackColor = true;
        this.btnIndeksUslTrans.Click += new System.EventHandler(this.btnIndeksUslTrans_Click);
        // 
        // cbWKusTrans
        // 
        this.cbWKusTrans.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbWKusTrans.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbWKusTrans.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbWKusTrans.FocusedForeColor = System.Drawing.Color.Black;
        this.cbWKusTrans.FormattingEnabled = true;
        this.cbWKusTrans.Location = new System.Drawing.Point(55, 18);
        this.cbWKusTrans.Name = "cbWKusTrans";
        this.cbWKusTrans.Size = new System.Drawing.Size(233, 22);
        this.cbWKusTrans.TabIndex = 3;
        // 
        // lblWK
        // 
        this.lblWK.AutoSize = true;
        this.lblWK.Location = new System.Drawing.Point(24, 22);
        this.lblWK.Name = "lblWK";
        this.lblWK.Size = new System.Drawing.Size(29, 15);
        this.lblWK.TabIndex = 2;
        this.lblWK.Text = "WK:";
        // 
        // lblDomyslnaUsTrans
        // 
        this.lblDomyslnaUsTrans.AutoSize = true;
        this.lblDomyslnaUsTrans.Location = new System.Drawing.Point(10, 0);
        this.lblDomyslnaUsTrans.Name = "lblDomyslnaUsTrans";
        this.lblDomyslnaUsTrans.Size = new System.Drawing.Size(176, 15);
        this.lblDomyslnaUsTrans.TabIndex = 0;
        this.lblDomyslnaUsTrans.Text = "Domyślna usługa transportowa";
        // 
        // panAnalizaNalezosci
        // 
        this.panAnalizaNalezosci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panAnalizaNalezosci.Controls.Add(this.lblNalZob);
        this.panAnalizaNalezosci.Controls.Add(this.cbNalZob);
        this.panAnalizaNalezosci.Controls.Add(this.lblPrzelewy);
        this.panAnalizaNalezosci.Controls.Add(this.chbMoreAnalNal);
        this.panAnalizaNalezosci.Controls.Add(this.chbZaznaczajWplaty);
        this.panAnalizaNalezosci.Controls.Add(this.chbUzyjNrKSeF);
        this.panAnalizaNalezosci.Controls.Add(this.chbGrupujPrzelewy);
        this.panAnalizaNalezosci.Controls.Add(this.chbDataPrzelewu);
        this.panAnalizaNalezosci.Location = new System.Drawing.Point(1, 144);
        this.panAnalizaNalezosci.Margin = new System.Windows.Forms.Padding(1);
        this.panAnalizaNalezosci.Name = "panAnalizaNalezosci";
        this.panAnalizaNalezosci.Size = new System.Drawing.Size(648, maxAnalizaNaleznosciHeight);
        this.panAnalizaNalezosci.TabIndex = 4;
        // 
        // lblNalZob
        // 
        this.lblNalZob.AutoSize = true;
        this.lblNalZob.Location = new System.Drawing.Point(3, 6);
        this.lblNalZob.Name = "lblNalZob";
        this.lblNalZob.Size = new System.Drawing.Size(302, 15);
        this.lblNalZob.TabIndex = 7;
        this.lblNalZob.Text = "Prowadź analizę należności i zobowiązań bez RENRONEX-FK";
        // 
        // cbNalZob
        // 
        this.cbNalZob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbNalZob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbNalZob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbNalZob.FocusedForeColor = System.Drawing.Color.Black;
        this.cbNalZob.FormattingEnabled = true;
        this.cbNalZob.Items.AddRange(new object[] {
            "nie",
            "rejestr zakupu i sprzedaży",
            "tylko rejestr zakupu",
            "nie, a rejestr zakupu dla potrzeb importu KSeF"});
        this.cbNalZob.Location = new System.Drawing.Point(313, 3);
        this.cbNalZob.Name = "cbNalZob";
        this.cbNalZob.Size = new System.Drawing.Size(242, 22);
        this.cbNalZob.TabIndex = 6;
        this.cbNalZob.SelectedIndexChanged += new System.EventHandler(this.cbNalZob_SelectedIndexChanged);
        // 
        // lblPrzelewy
        // 
        this.lblPrzelewy.AutoSize = true;
        this.lblPrzelewy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblPrzelewy.Location = new System.Drawing.Point(45, 37);
        this.lblPrzelewy.Name = "lblPrzelewy";
        this.lblPrzelewy.Size = new System.Drawing.Size(312, 15);
        this.lblPrzelewy.TabIndex = 1;
        this.lblPrzelewy.Text = "Parametry lokalne dotyczące analizy należności";
        // 
        // chbMoreAnalNal
        // 
        this.chbMoreAnalNal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.chbMoreAnalNal.Appearance = System.Windows.Forms.Appearance.Button;
        this.chbMoreAnalNal.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.chbMoreAnalNal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chbMoreAnalNal.ImageIndex = 0;
        this.chbMoreAnalNal.ImageList = this.imgList;
        this.chbMoreAnalNal.Location = new System.Drawing.Point(562, 126);
        this.chbMoreAnalNal.Name = "chbMoreAnalNal";
        this.chbMoreAnalNal.Size = new System.Drawing.Size(80, 25);
        this.chbMoreAnalNal.TabIndex = 6;
        this.chbMoreAnalNal.Text = "więcej...";
        this.chbMoreAnalNal.UseVisualStyleBackColor = true;
        this.chbMoreAnalNal.CheckedChanged += new System.EventHandler(this.chbMoreAnalNal_CheckedChanged);
        // 
        // imgList
        // 
        this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
        this.imgList.TransparentColor = System.Drawing.Color.Transparent;
        this.imgList.Images.SetKeyName(0, "Down2.png");
        this.imgList.Images.SetKeyName(1, "Up2.png");
        // 
        // chbZaznaczajWplaty
        // 
        this.chbZaznaczajWplaty.Location = new System.Drawing.Point(48, 105);
        this.chbZaznaczajWplaty.Name = "chbZaznaczajWplaty";
        this.chbZaznaczajWplaty.Size = new System.Drawing.Size(498, 19);
        this.chbZaznaczajWplaty.TabIndex = 4;
        this.chbZaznaczajWplaty.Text = "Przy eksporcie przelewów zaznaczaj od razu jako zapłacone";
        this.chbZaznaczajWplaty.UseVisualStyleBackColor = true;
        this.chbZaznaczajWplaty.CheckedChanged += new System.EventHandler(this.chbZaznaczajWplaty_CheckedChanged);
        // 
        // chbUzyjNrKSeF
        // 
        this.chbUzyjNrKSeF.Location = new System.Drawing.Point(48, 130);
        this.chbUzyjNrKSeF.Name = "chbUzyjNrKSeF";
        this.chbUzyjNrKSeF.Size = new System.Drawing.Size(498, 19);
        this.chbUzyjNrKSeF.TabIndex = 5;
        this.chbUzyjNrKSeF.Text = "Używaj numeru KSeF w tytule przelewu";
        this.chbUzyjNrKSeF.UseVisualStyleBackColor = true;
        // 
        // chbGrupujPrzelewy
        // 
        this.chbGrupujPrzelewy.Location = new System.Drawing.Point(48, 80);
        this.chbGrupujPrzelewy.Name = "chbGrupujPrzelewy";
        this.chbGrupujPrzelewy.Size = new System.Drawing.Size(498, 19);
        this.chbGrupujPrzelewy.TabIndex = 3;
        this.chbGrupujPrzelewy.Text = "Grupuj przelewy z jednego dnia i jednej firmy przy eksporcie całościowym";
        this.chbGrupujPrzelewy.UseVisualStyleBackColor = true;
        // 
        // chbDataPrzelewu
        // 
        this.chbDataPrzelewu.Location = new System.Drawing.Point(48, 55);
        this.chbDataPrzelewu.Name = "chbDataPrzelewu";
        this.chbDataPrzelewu.Size = new System.Drawing.Size(376, 19);
        this.chbDataPrzelewu.TabIndex = 2;
        this.chbDataPrzelewu.Text = "Przy eksporcie ustawiaj datę przelewu na bieżącą";
        this.chbDataPrzelewu.UseVisualStyleBackColor = true;
        // 
        // panMaskaFARR
        // 
        this.panMaskaFARR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panMaskaFARR.Controls.Add(this.btnMaskaFaktury);
        this.panMaskaFARR.Controls.Add(this.tbMaskaFaktury);
        this.panMaskaFARR.Controls.Add(this.lblFormatNumeruRR);
        this.panMaskaFARR.Location = new System.Drawing.Point(1, 302);
        this.panMaskaFARR.Margin = new System.Windows.Forms.Padding(1);
        this.panMaskaFARR.Name = "panMaskaFARR";
        this.panMaskaFARR.Size = new System.Drawing.Size(648, 27);
        this.panMaskaFARR.TabIndex = 5;
        // 
        // btnMaskaFaktury
        // 
        this.btnMaskaFaktury.Location = new System.Drawing.Point(429, 1);
        this.btnMaskaFaktury.Menu = this.cmsMaskaFaktury;
        this.btnMaskaFaktury.Name = "btnMaskaFaktury";
        this.btnMaskaFaktury.Size = new System.Drawing.Size(50, 23);
        this.btnMaskaFaktury.TabIndex = 2;
        this.btnMaskaFaktury.Text = "<";
        this.btnMaskaFaktury.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnMaskaFaktury.UseVisualStyleBackColor = true;
        // 
        // cmsMaskaFaktury
        // 
        this.cmsMaskaFaktury.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMaskaFaktury_M2,
            this.cmsMaskaFaktury_M4,
            this.cmsMaskaFaktury_R2,
            this.cmsMaskaFaktury_R4,
            this.cmsMiesiac_M2,
            this.cmsMaskaFaktury_KD,
            this.cmsMaskaFaktury_NX});
        this.cmsMaskaFaktury.Name = "cmsMaskaFaktury";
        this.cmsMaskaFaktury.Size = new System.Drawing.Size(191, 158);
        this.cmsMaskaFaktury.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMaskaFaktury_Opening);
        // 
        // cmsMaskaFaktury_M2
        // 
        this.cmsMaskaFaktury_M2.Name = "cmsMaskaFaktury_M2";
        this.cmsMaskaFaktury_M2.Size = new System.Drawing.Size(190, 22);
        this.cmsMaskaFaktury_M2.Tag = "M2";
        this.cmsMaskaFaktury_M2.Text = "Magazyn (XX)";
        this.cmsMaskaFaktury_M2.Click += new System.EventHandler(this.cmsMaskaFaktury_Item_Click);
        // 
        // cmsMaskaFaktury_M4
        // 
        this.cmsMaskaFaktury_M4.Name = "cmsMaskaFaktury_M4";
        this.cmsMaskaFaktury_M4.Size = new System.Drawing.Size(190, 22);
        this.cmsMaskaFaktury_M4.Tag = "M4";
        this.cmsMaskaFaktury_M4.Text = "Magazyn (XXXX)";
        this.cmsMaskaFaktury_M4.Click += new System.EventHandler(this.cmsMaskaFaktury_Item_Click);
        // 
        // cmsMaskaFaktury_R2
        // 
        this.cmsMaskaFaktury_R2.Name = "cmsMaskaFaktury_R2";
        this.cmsMaskaFaktury_R2.Size = new System.Drawing.Size(190, 22);
        this.cmsMaskaFaktury_R2.Tag = "R2";
        this.cmsMaskaFaktury_R2.Text = "Rok (XX)";
        this.cmsMaskaFaktury_R2.Click += new System.EventHandler(this.cmsMaskaFaktury_Item_Click);
        // 
        // cmsMaskaFaktury_R4
        // 
        this.cmsMaskaFaktury_R4.Name = "cmsMaskaFaktury_R4";
        this.cmsMaskaFaktury_R4.Size = new System.Drawing.Size(190, 22);
        this.cmsMaskaFaktury_R4.Tag = "R4";
        this.cmsMaskaFaktury_R4.Text = "Rok (XXXX)";
        this.cmsMaskaFaktury_R4.Click += new System.EventHandler(this.cmsMaskaFaktury_Item_Click);
        // 
        // cmsMiesiac_M2
        // 
        this.cmsMiesiac_M2.Name = "cmsMiesiac_M2";
        this.cmsMiesiac_M2.Size = new System.Drawing.Size(190, 22);
        this.cmsMiesiac_M2.Tag = "MC";
        this.cmsMiesiac_M2.Text = "Miesiąc (XX)";
        this.cmsMiesiac_M2.Click += new System.EventHandler(this.cmsMaskaFaktury_Item_Click);
        // 
        // cmsMaskaFaktury_KD
        // 
        this.cmsMaskaFaktury_KD.Name = "cmsMaskaFaktury_KD";
        this.cmsMaskaFaktury_KD.Size = new System.Drawing.Size(190, 22);
        this.cmsMaskaFaktury_KD.Tag = "KD";
        this.cmsMaskaFaktury_KD.Text = "Kod dokumentu";
        this.cmsMaskaFaktury_KD.Click += new System.EventHandler(this.cmsMaskaFaktury_Item_Click);
        // 
        // cmsMaskaFaktury_NX
        // 
        this.cmsMaskaFaktury_NX.Name = "cmsMaskaFaktury_NX";
        this.cmsMaskaFaktury_NX.Size = new System.Drawing.Size(190, 22);
        this.cmsMaskaFaktury_NX.Tag = "N4";
        this.cmsMaskaFaktury_NX.Text = "Numer kolejny (NX)";
        this.cmsMaskaFaktury_NX.Click += new System.EventHandler(this.cmsMaskaFaktury_Item_Click);
        // 
        // tbMaskaFaktury
        // 
        this.tbMaskaFaktury.AutoSelectText = false;
        this.tbMaskaFaktury.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbMaskaFaktury.FocusedForeColor = System.Drawing.Color.Black;
        this.tbMaskaFaktury.Hint = null;
        this.tbMaskaFaktury.HintForeColor = System.Drawing.Color.Gray;
        this.tbMaskaFaktury.Location = new System.Drawing.Point(171, 2);
        this.tbMaskaFaktury.Name = "tbMaskaFaktury";
        this.tbMaskaFaktury.Size = new System.Drawing.Size(252, 21);
        this.tbMaskaFaktury.TabIndex = 1;
        // 
        // lblFormatNumeruRR
        // 
        this.lblFormatNumeruRR.AutoSize = true;
        this.lblFormatNumeruRR.Location = new System.Drawing.Point(10, 6);
        this.lblFormatNumeruRR.Name = "lblFormatNumeruRR";
        this.lblFormatNumeruRR.Size = new System.Drawing.Size(151, 15);
        this.lblFormatNumeruRR.TabIndex = 0;
        this.lblFormatNumeruRR.Text = "Format numeru faktury RR";
        // 
        // panMaskaZlec
        // 
        this.panMaskaZlec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panMaskaZlec.Controls.Add(this.btnMaskaZlec);
        this.panMaskaZlec.Controls.Add(this.tbMaskaZlec);
        this.panMaskaZlec.Controls.Add(this.lblFormatNrZlec);
        this.panMaskaZlec.Location = new System.Drawing.Point(1, 331);
        this.panMaskaZlec.Margin = new System.Windows.Forms.Padding(1);
        this.panMaskaZlec.Name = "panMaskaZlec";
        this.panMaskaZlec.Size = new System.Drawing.Size(648, 27);
        this.panMaskaZlec.TabIndex = 6;
        // 
        // btnMaskaZlec
        // 
        this.btnMaskaZlec.Location = new System.Drawing.Point(429, 1);
        this.btnMaskaZlec.Menu = this.cmsMaskaFaktury;
        this.btnMaskaZlec.Name = "btnMaskaZlec";
        this.btnMaskaZlec.Size = new System.Drawing.Size(50, 23);
        this.btnMaskaZlec.TabIndex = 2;
        this.btnMaskaZlec.Text = "<";
        this.btnMaskaZlec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnMaskaZlec.UseVisualStyleBackColor = true;
        // 
        // tbMaskaZlec
        // 
        this.tbMaskaZlec.AutoSelectText = false;
        this.tbMaskaZlec.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbMaskaZlec.FocusedForeColor = System.Drawing.Color.Black;
        this.tbMaskaZlec.Hint = null;
        this.tbMaskaZlec.HintForeColor = System.Drawing.Color.Gray;
        this.tbMaskaZlec.Location = new System.Drawing.Point(171, 2);
        this.tbMaskaZlec.Name = "tbMaskaZlec";
        this.tbMaskaZlec.Size = new System.Drawing.Size(252, 21);
        this.tbMaskaZlec.TabIndex = 1;
        // 
        // lblFormatNrZlec
        // 
        this.lblFormatNrZlec.AutoSize = true;
        this.lblFormatNrZlec.Location = new System.Drawing.Point(10, 6);
        this.lblFormatNrZlec.Name = "lblFormatNrZlec";
        this.lblFormatNrZlec.Size = new System.Drawing.Size(141, 15);
        this.lblFormatNrZlec.TabIndex = 0;
        this.lblFormatNrZlec.Text = "Format numeru zlecenia";
        // 
        // panIndeksKlienta
        // 
        this.panIndeksKlienta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panIndeksKlienta.Controls.Add(this.chbIndeksKlienta);
        this.panIndeksKlienta.Location = new System.Drawing.Point(1, 360);
        this.panIndeksKlienta.Margin = new System.Windows.Forms.Padding(1);
        this.panIndeksKlienta.Name = "panIndeksKlienta";
        this.panIndeksKlienta.Size = new System.Drawing.Size(648, 27);
        this.panIndeksKlienta.TabIndex = 5;
        // 
        // chbIndeksKlienta
        // 
        this.chbIndeksKlienta.Location = new System.Drawing.Point(13, 2);
        this.chbIndeksKlienta.Name = "chbIndeksKlienta";
        this.chbIndeksKlienta.Size = new System.Drawing.Size(346, 24);
        this.chbIndeksKlienta.TabIndex = 0;
        this.chbIndeksKlienta.Text = "wymuszaj indeks klienta ze słownika";
        this.chbIndeksKlienta.UseVisualStyleBackColor = true;
        // 
        // panEDI
        // 
        this.panEDI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panEDI.Controls.Add(this.gbEDIParametryEksportu);
        this.panEDI.Controls.Add(this.gbEDIParametryImportu);
        this.panEDI.Controls.Add(this.chbMoreEDI);
        this.panEDI.Controls.Add(this.cbEDIOpisIndeksu);
        this.panEDI.Controls.Add(this.lblOpisIndeksu);
        this.panEDI.Controls.Add(this.cbEDIKodDost);
        this.panEDI.Controls.Add(this.lblEDI);
        this.panEDI.Location = new System.Drawing.Point(1, 389);
        this.panEDI.Margin = new System.Windows.Forms.Padding(1);
        this.panEDI.Name = "panEDI";
        this.panEDI.Size = new System.Drawing.Size(648, maxEDIHeight);
        this.panEDI.TabIndex = 7;
        // 
        // gbEDIParametryEksportu
        // 
        this.gbEDIParametryEksportu.Controls.Add(this.chbEDIRemoveHyphen);
        this.gbEDIParametryEksportu.Controls.Add(this.chbEDIEksportBezNrZam);
        this.gbEDIParametryEksportu.Location = new System.Drawing.Point(4, 118);
        this.gbEDIParametryEksportu.Name = "gbEDIParametryEksportu";
        this.gbEDIParametryEksportu.Size = new System.Drawing.Size(639, 47);
        this.gbEDIParametryEksportu.TabIndex = 26;
        this.gbEDIParametryEksportu.TabStop = false;
        this.gbEDIParametryEksportu.Text = "Parametry eksportu";
        // 
        // chbEDIRemoveHyphen
        // 
        this.chbEDIRemoveHyphen.Location = new System.Drawing.Point(290, 20);
        this.chbEDIRemoveHyphen.Name = "chbEDIRemoveHyphen";
        this.chbEDIRemoveHyphen.Size = new System.Drawing.Size(342, 19);
        this.chbEDIRemoveHyphen.TabIndex = 21;
        this.chbEDIRemoveHyphen.Text = "NIP bez kresek i spacji";
        this.chbEDIRemoveHyphen.UseVisualStyleBackColor = true;
        // 
        // chbEDIEksportBezNrZam
        // 
        this.chbEDIEksportBezNrZam.Location = new System.Drawing.Point(9, 20);
        this.chbEDIEksportBezNrZam.Name = "chbEDIEksportBezNrZam";
        this.chbEDIEksportBezNrZam.Size = new System.Drawing.Size(maxPanelDrukFiskHeight, 19);
        this.chbEDIEksportBezNrZam.TabIndex = 20;
        this.chbEDIEksportBezNrZam.Text = "pozwól na eksport bez numeru zamówienia";
        this.chbEDIEksportBezNrZam.UseVisualStyleBackColor = true;
        // 
        // gbEDIParametryImportu
        // 
        this.gbEDIParametryImportu.Controls.Add(this.chbEDIPominOpis);
        this.gbEDIParametryImportu.Controls.Add(this.cbEDIKolejnoscAnalizy);
        this.gbEDIParametryImportu.Controls.Add(this.label1);
        this.gbEDIParametryImportu.Controls.Add(this.cbEDIOgraniczDoWK);
        this.gbEDIParametryImportu.Controls.Add(this.lblEDIOgraniczDoWK);
        this.gbEDIParametryImportu.Location = new System.Drawing.Point(3, 30);
        this.gbEDIParametryImportu.Name = "gbEDIParametryImportu";
        this.gbEDIParametryImportu.Size = new System.Drawing.Size(639, 82);
        this.gbEDIParametryImportu.TabIndex = 2;
        this.gbEDIParametryImportu.TabStop = false;
        this.gbEDIParametryImportu.Text = "Parametry importu";
        // 
        // chbEDIPominOpis
        // 
        this.chbEDIPominOpis.Location = new System.Drawing.Point(92, 53);
        this.chbEDIPominOpis.Name = "chbEDIPominOpis";
        this.chbEDIPominOpis.Size = new System.Drawing.Size(376, 19);
        this.chbEDIPominOpis.TabIndex = 20;
        this.chbEDIPominOpis.Text = "pomiń opis pozycji";
        this.chbEDIPominOpis.UseVisualStyleBackColor = true;
        // 
        // cbEDIKolejnoscAnalizy
        // 
        this.cbEDIKolejnoscAnalizy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbEDIKolejnoscAnalizy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbEDIKolejnoscAnalizy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbEDIKolejnoscAnalizy.FocusedForeColor = System.Drawing.Color.Black;
        this.cbEDIKolejnoscAnalizy.FormattingEnabled = true;
        this.cbEDIKolejnoscAnalizy.Location = new System.Drawing.Point(422, 24);
        this.cbEDIKolejnoscAnalizy.Name = "cbEDIKolejnoscAnalizy";
        this.cbEDIKolejnoscAnalizy.Size = new System.Drawing.Size(211, 23);
        this.cbEDIKolejnoscAnalizy.TabIndex = 3;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(334, 29);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(89, 15);
        this.label1.TabIndex = 2;
        this.label1.Text = "Kolejn. analizy:";
        // 
        // cbEDIOgraniczDoWK
        // 
        this.cbEDIOgraniczDoWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbEDIOgraniczDoWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbEDIOgraniczDoWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbEDIOgraniczDoWK.FocusedForeColor = System.Drawing.Color.Black;
        this.cbEDIOgraniczDoWK.FormattingEnabled = true;
        this.cbEDIOgraniczDoWK.Location = new System.Drawing.Point(92, 25);
        this.cbEDIOgraniczDoWK.Name = "cbEDIOgraniczDoWK";
        this.cbEDIOgraniczDoWK.Size = new System.Drawing.Size(233, 22);
        this.cbEDIOgraniczDoWK.TabIndex = 1;
        // 
        // lblEDIOgraniczDoWK
        // 
        this.lblEDIOgraniczDoWK.AutoSize = true;
        this.lblEDIOgraniczDoWK.Location = new System.Drawing.Point(7, 29);
        this.lblEDIOgraniczDoWK.Name = "lblEDIOgraniczDoWK";
        this.lblEDIOgraniczDoWK.Size = new System.Drawing.Size(77, 15);
        this.lblEDIOgraniczDoWK.TabIndex = 0;
        this.lblEDIOgraniczDoWK.Text = "Tylko do WK:";
        // 
        // chbMoreEDI
        // 
        this.chbMoreEDI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.chbMoreEDI.Appearance = System.Windows.Forms.Appearance.Button;
        this.chbMoreEDI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.chbMoreEDI.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chbMoreEDI.ImageIndex = 0;
        this.chbMoreEDI.ImageList = this.imgList;
        this.chbMoreEDI.Location = new System.Drawing.Point(562, 170);
        this.chbMoreEDI.Name = "chbMoreEDI";
        this.chbMoreEDI.Size = new System.Drawing.Size(80, 25);
        this.chbMoreEDI.TabIndex = 23;
        this.chbMoreEDI.Text = "więcej...";
        this.chbMoreEDI.UseVisualStyleBackColor = true;
        this.chbMoreEDI.CheckedChanged += new System.EventHandler(this.chbMoreEDI_CheckedChanged);
        // 
        // cbEDIOpisIndeksu
        // 
        this.cbEDIOpisIndeksu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbEDIOpisIndeksu.FormattingEnabled = true;
        this.cbEDIOpisIndeksu.Items.AddRange(new object[] {
            "Nazwa",
            "Opis"});
        this.cbEDIOpisIndeksu.Location = new System.Drawing.Point(340, 1);
        this.cbEDIOpisIndeksu.Name = "cbEDIOpisIndeksu";
        this.cbEDIOpisIndeksu.Size = new System.Drawing.Size(139, 23);
        this.cbEDIOpisIndeksu.TabIndex = 3;
        // 
        // lblOpisIndeksu
        // 
        this.lblOpisIndeksu.AutoSize = true;
        this.lblOpisIndeksu.Location = new System.Drawing.Point(255, 5);
        this.lblOpisIndeksu.Name = "lblOpisIndeksu";
        this.lblOpisIndeksu.Size = new System.Drawing.Size(78, 15);
        this.lblOpisIndeksu.TabIndex = 2;
        this.lblOpisIndeksu.Text = "Opis indeksu";
        // 
        // cbEDIKodDost
        // 
        this.cbEDIKodDost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbEDIKodDost.FormattingEnabled = true;
        this.cbEDIKodDost.Items.AddRange(new object[] {
            "Indeks",
            "Nazwa"});
        this.cbEDIKodDost.Location = new System.Drawing.Point(95, 1);
        this.cbEDIKodDost.Name = "cbEDIKodDost";
        this.cbEDIKodDost.Size = new System.Drawing.Size(139, 23);
        this.cbEDIKodDost.TabIndex = 1;
        // 
        // lblEDI
        // 
        this.lblEDI.AutoSize = true;
        this.lblEDI.Location = new System.Drawing.Point(10, 5);
        this.lblEDI.Name = "lblEDI";
        this.lblEDI.Size = new System.Drawing.Size(79, 15);
        this.lblEDI.TabIndex = 0;
        this.lblEDI.Text = "EDI kod dost.";
        // 
        // panParamIndeks
        // 
        this.panParamIndeks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panParamIndeks.Controls.Add(this.btnFldrDokInd);
        this.panParamIndeks.Controls.Add(this.cbMoreIndeks);
        this.panParamIndeks.Controls.Add(this.tbFolderDokInd);
        this.panParamIndeks.Controls.Add(this.lblFolderDOkInd);
        this.panParamIndeks.Location = new System.Drawing.Point(1, 591);
        this.panParamIndeks.Margin = new System.Windows.Forms.Padding(1);
        this.panParamIndeks.Name = "panParamIndeks";
        this.panParamIndeks.Size = new System.Drawing.Size(648, maxParamIndeks);
        this.panParamIndeks.TabIndex = 8;
        // 
        // btnFldrDokInd
        // 
        this.btnFldrDokInd.Location = new System.Drawing.Point(522, 1);
        this.btnFldrDokInd.Name = "btnFldrDokInd";
        this.btnFldrDokInd.Size = new System.Drawing.Size(24, 23);
        this.btnFldrDokInd.TabIndex = 25;
        this.btnFldrDokInd.Text = "...";
        this.btnFldrDokInd.UseVisualStyleBackColor = true;
        this.btnFldrDokInd.Click += new System.EventHandler(this.btnFldrDokInd_Click);
        // 
        // cbMoreIndeks
        // 
        this.cbMoreIndeks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cbMoreIndeks.Appearance = System.Windows.Forms.Appearance.Button;
        this.cbMoreIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.cbMoreIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.cbMoreIndeks.ImageIndex = 0;
        this.cbMoreIndeks.ImageList = this.imgList;
        this.cbMoreIndeks.Location = new System.Drawing.Point(562, 36);
        this.cbMoreIndeks.Name = "cbMoreIndeks";
        this.cbMoreIndeks.Size = new System.Drawing.Size(80, 25);
        this.cbMoreIndeks.TabIndex = 24;
        this.cbMoreIndeks.Text = "więcej...";
        this.cbMoreIndeks.UseVisualStyleBackColor = true;
        this.cbMoreIndeks.CheckedChanged += new System.EventHandler(this.cbMoreIndeks_CheckedChanged);
        // 
        // tbFolderDokInd
        // 
        this.tbFolderDokInd.AutoSelectText = false;
        this.tbFolderDokInd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbFolderDokInd.FocusedForeColor = System.Drawing.Color.Black;
        this.tbFolderDokInd.Hint = null;
        this.tbFolderDokInd.HintForeColor = System.Drawing.Color.Gray;
        this.tbFolderDokInd.Location = new System.Drawing.Point(171, 2);
        this.tbFolderDokInd.Name = "tbFolderDokInd";
        this.tbFolderDokInd.Size = new System.Drawing.Size(348, 21);
        this.tbFolderDokInd.TabIndex = 6;
        // 
        // lblFolderDOkInd
        // 
        this.lblFolderDOkInd.AutoSize = true;
        this.lblFolderDOkInd.Location = new System.Drawing.Point(3, 6);
        this.lblFolderDOkInd.Name = "lblFolderDOkInd";
        this.lblFolderDOkInd.Size = new System.Drawing.Size(162, 15);
        this.lblFolderDOkInd.TabIndex = 0;
        this.lblFolderDOkInd.Text = "Folder dokumentów indeksu";
        // 
        // panZamowieniaKlienta
        // 
        this.panZamowieniaKlienta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panZamowieniaKlienta.Controls.Add(this.gbAktualizacjaZamKlienta);
        this.panZamowieniaKlienta.Location = new System.Drawing.Point(1, 659);
        this.panZamowieniaKlienta.Margin = new System.Windows.Forms.Padding(1);
        this.panZamowieniaKlienta.Name = "panZamowieniaKlienta";
        this.panZamowieniaKlienta.Size = new System.Drawing.Size(648, 58);
        this.panZamowieniaKlienta.TabIndex = 9;
        // 
        // gbAktualizacjaZamKlienta
        // 
        this.gbAktualizacjaZamKlienta.Controls.Add(this.rbZam_DokSprz);
        this.gbAktualizacjaZamKlienta.Controls.Add(this.rbZam_DokMag);
        this.gbAktualizacjaZamKlienta.Location = new System.Drawing.Point(3, 3);
        this.gbAktualizacjaZamKlienta.Name = "gbAktualizacjaZamKlienta";
        this.gbAktualizacjaZamKlienta.Size = new System.Drawing.Size(639, 50);
        this.gbAktualizacjaZamKlienta.TabIndex = 0;
        this.gbAktualizacjaZamKlienta.TabStop = false;
        this.gbAktualizacjaZamKlienta.Text = "Aktualizacja zamówienia";
        // 
        // rbZam_DokSprz
        // 
        this.rbZam_DokSprz.AutoSize = true;
        this.rbZam_DokSprz.Location = new System.Drawing.Point(291, 20);
        this.rbZam_DokSprz.Name = "rbZam_DokSprz";
        this.rbZam_DokSprz.Size = new System.Drawing.Size(131, 19);
        this.rbZam_DokSprz.TabIndex = 1;
        this.rbZam_DokSprz.Text = "na podstawie faktur";
        this.rbZam_DokSprz.UseVisualStyleBackColor = true;
        // 
        // rbZam_DokMag
        // 
        this.rbZam_DokMag.AutoSize = true;
        this.rbZam_DokMag.Checked = true;
        this.rbZam_DokMag.Location = new System.Drawing.Point(10, 20);
        this.rbZam_DokMag.Name = "rbZam_DokMag";
        this.rbZam_DokMag.Size = new System.Drawing.Size(259, 19);
        this.rbZam_DokMag.TabIndex = 0;
        this.rbZam_DokMag.TabStop = true;
        this.rbZam_DokMag.Text = "na podstawie dokumentów magazynowych";
        this.rbZam_DokMag.UseVisualStyleBackColor = true;
        // 
        // tabLokalne
        // 
        this.tabLokalne.Controls.Add(this.flpPg2);
        this.tabLokalne.Location = new System.Drawing.Point(4, 26);
        this.tabLokalne.Name = "tabLokalne";
        this.tabLokalne.Padding = new System.Windows.Forms.Padding(3);
        this.tabLokalne.Size = new System.Drawing.Size(683, 605);
        this.tabLokalne.TabIndex = 1;
        this.tabLokalne.Text = "2. Lokalne";
        this.tabLokalne.UseVisualStyleBackColor = true;
        // 
        // flpPg2
        // 
        this.flpPg2.Controls.Add(this.panPobierajKursyWalut);
        this.flpPg2.Controls.Add(this.panInformujOStanieMin);
        this.flpPg2.Controls.Add(this.panDrukarkaFiskalna);
        this.flpPg2.Controls.Add(this.panSQLTimeOut);
        this.flpPg2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flpPg2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        this.flpPg2.Location = new System.Drawing.Point(3, 3);
        this.flpPg2.Name = "flpPg2";
        this.flpPg2.Size = new System.Drawing.Size(677, 599);
        this.flpPg2.TabIndex = 1;
        // 
        // panPobierajKursyWalut
        // 
        this.panPobierajKursyWalut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panPobierajKursyWalut.Controls.Add(this.chbPobierajKursyWalut);
        this.panPobierajKursyWalut.Location = new System.Drawing.Point(1, 1);
        this.panPobierajKursyWalut.Margin = new System.Windows.Forms.Padding(1);
        this.panPobierajKursyWalut.Name = "panPobierajKursyWalut";
        this.panPobierajKursyWalut.Size = new System.Drawing.Size(650, 27);
        this.panPobierajKursyWalut.TabIndex = 0;
        // 
        // chbPobierajKursyWalut
        // 
        this.chbPobierajKursyWalut.Location = new System.Drawing.Point(13, 2);
        this.chbPobierajKursyWalut.Name = "chbPobierajKursyWalut";
        this.chbPobierajKursyWalut.Size = new System.Drawing.Size(346, 24);
        this.chbPobierajKursyWalut.TabIndex = 0;
        this.chbPobierajKursyWalut.Text = "pobieraj kursy walut przy starcie programu";
        this.chbPobierajKursyWalut.UseVisualStyleBackColor = true;
        // 
        // panInformujOStanieMin
        // 
        this.panInformujOStanieMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panInformujOStanieMin.Controls.Add(this.chbInformujOStanieMin);
        this.panInformujOStanieMin.Location = new System.Drawing.Point(1, 30);
        this.panInformujOStanieMin.Margin = new System.Windows.Forms.Padding(1);
        this.panInformujOStanieMin.Name = "panInformujOStanieMin";
        this.panInformujOStanieMin.Size = new System.Drawing.Size(650, 27);
        this.panInformujOStanieMin.TabIndex = 10;
        // 
        // chbInformujOStanieMin
        // 
        this.chbInformujOStanieMin.Location = new System.Drawing.Point(13, 2);
        this.chbInformujOStanieMin.Name = "chbInformujOStanieMin";
        this.chbInformujOStanieMin.Size = new System.Drawing.Size(466, 24);
        this.chbInformujOStanieMin.TabIndex = 0;
        this.chbInformujOStanieMin.Text = "informuj o stanie minimalnym przy zmianie magazynu i starcie programu";
        this.chbInformujOStanieMin.UseVisualStyleBackColor = true;
        // 
        // panDrukarkaFiskalna
        // 
        this.panDrukarkaFiskalna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panDrukarkaFiskalna.Controls.Add(this.btnRaportDobowy);
        this.panDrukarkaFiskalna.Controls.Add(this.btnSetDate);
        this.panDrukarkaFiskalna.Controls.Add(this.btnReadTime);
        this.panDrukarkaFiskalna.Controls.Add(this.gbMainFiscalPrinter);
        this.panDrukarkaFiskalna.Controls.Add(this.chbMore);
        this.panDrukarkaFiskalna.Controls.Add(this.chbDrukarkaFiskalna);
        this.panDrukarkaFiskalna.Location = new System.Drawing.Point(1, 59);
        this.panDrukarkaFiskalna.Margin = new System.Windows.Forms.Padding(1);
        this.panDrukarkaFiskalna.Name = "panDrukarkaFiskalna";
        this.panDrukarkaFiskalna.Size = new System.Drawing.Size(650, maxPanelDrukFiskHeight);
        this.panDrukarkaFiskalna.TabIndex = 1;
        // 
        // btnRaportDobowy
        // 
        this.btnRaportDobowy.Location = new System.Drawing.Point(558, 105);
        this.btnRaportDobowy.Name = "btnRaportDobowy";
        this.btnRaportDobowy.Size = new System.Drawing.Size(87, 23);
        this.btnRaportDobowy.TabIndex = 4;
        this.btnRaportDobowy.Text = "Rap. dobowy";
        this.btnRaportDobowy.UseVisualStyleBackColor = true;
        this.btnRaportDobowy.Click += new System.EventHandler(this.btnRaportDobowy_Click);
        // 
        // btnSetDate
        // 
        this.btnSetDate.Location = new System.Drawing.Point(558, 78);
        this.btnSetDate.Name = "btnSetDate";
        this.btnSetDate.Size = new System.Drawing.Size(87, 23);
        this.btnSetDate.TabIndex = 3;
        this.btnSetDate.Text = "Ustaw datę";
        this.btnSetDate.UseVisualStyleBackColor = true;
        this.btnSetDate.Click += new System.EventHandler(this.btnSetDate_Click);
        // 
        // btnReadTime
        // 
        this.btnReadTime.Location = new System.Drawing.Point(558, 51);
        this.btnReadTime.Name = "btnReadTime";
        this.btnReadTime.Size = new System.Drawing.Size(87, 23);
        this.btnReadTime.TabIndex = 2;
        this.btnReadTime.Text = "Czytaj datę";
        this.btnReadTime.UseVisualStyleBackColor = true;
        this.btnReadTime.Click += new System.EventHandler(this.btnReadTime_Click);
        // 
        // gbMainFiscalPrinter
        // 
        this.gbMainFiscalPrinter.Controls.Add(this.chbSkipForInvoice);
        this.gbMainFiscalPrinter.Controls.Add(this.chbLoginAsCashierName);
        this.gbMainFiscalPrinter.Controls.Add(this.lblVATMarza);
        this.gbMainFiscalPrinter.Controls.Add(this.tbStawkaVATM);
        this.gbMainFiscalPrinter.Controls.Add(this.chbIgnorujPE);
        this.gbMainFiscalPrinter.Controls.Add(this.chbUseBlockMode);
        this.gbMainFiscalPrinter.Controls.Add(this.chbFaNaDruk);
        this.gbMainFiscalPrinter.Controls.Add(this.chbPytajONIP);
        this.gbMainFiscalPrinter.Controls.Add(this.label2);
        this.gbMainFiscalPrinter.Controls.Add(this.cbKodowanie);
        this.gbMainFiscalPrinter.Controls.Add(this.lblProtokol);
        this.gbMainFiscalPrinter.Controls.Add(this.cbProtokol);
        this.gbMainFiscalPrinter.Controls.Add(this.lblDelayTime);
        this.gbMainFiscalPrinter.Controls.Add(this.nudDelayTime);
        this.gbMainFiscalPrinter.Controls.Add(this.tbPrinterStsMain);
        this.gbMainFiscalPrinter.Controls.Add(this.btnTestMainPrinter);
        this.gbMainFiscalPrinter.Controls.Add(this.lblPortMain);
        this.gbMainFiscalPrinter.Controls.Add(this.cbCOMPortMain);
        this.gbMainFiscalPrinter.Location = new System.Drawing.Point(13, 41);
        this.gbMainFiscalPrinter.Name = "gbMainFiscalPrinter";
        this.gbMainFiscalPrinter.Size = new System.Drawing.Size(539, 229);
        this.gbMainFiscalPrinter.TabIndex = 1;
        this.gbMainFiscalPrinter.TabStop = false;
        this.gbMainFiscalPrinter.Text = "Drukarka fiskalna";
        this.gbMainFiscalPrinter.Enter += new System.EventHandler(this.gbMainFiscalPrinter_Enter);
        // 
        // chbSkipForInvoice
        // 
        this.chbSkipForInvoice.AutoSize = true;
        this.chbSkipForInvoice.Location = new System.Drawing.Point(191, 204);
        this.chbSkipForInvoice.Name = "chbSkipForInvoice";
        this.chbSkipForInvoice.Size = new System.Drawing.Size(163, 19);
        this.chbSkipForInvoice.TabIndex = 15;
        this.chbSkipForInvoice.Text = "nie fiskalizuj faktury z NIP";
        this.chbSkipForInvoice.UseVisualStyleBackColor = true;
        // 
        // chbLoginAsCashierName
        // 
        this.chbLoginAsCashierName.AutoSize = true;
        this.chbLoginAsCashierName.Location = new System.Drawing.Point(191, 181);
        this.chbLoginAsCashierName.Name = "chbLoginAsCashierName";
        this.chbLoginAsCashierName.Size = new System.Drawing.Size(139, 19);
        this.chbLoginAsCashierName.TabIndex = 12;
        this.chbLoginAsCashierName.Text = "użyj login jako kasjer";
        this.chbLoginAsCashierName.UseVisualStyleBackColor = true;
        // 
        // lblVATMarza
        // 
        this.lblVATMarza.AutoSize = true;
        this.lblVATMarza.Location = new System.Drawing.Point(13, 154);
        this.lblVATMarza.Name = "lblVATMarza";
        this.lblVATMarza.Size = new System.Drawing.Size(265, 15);
        this.lblVATMarza.TabIndex = 9;
        this.lblVATMarza.Text = "Traktuj stawki dla FMA jako stawka 0 o symbolu";
        // 
        // tbStawkaVATM
        // 
        this.tbStawkaVATM.AutoCompleteCustomSource.AddRange(new string[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F"});
        this.tbStawkaVATM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.tbStawkaVATM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.tbStawkaVATM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbStawkaVATM.Location = new System.Drawing.Point(288, 151);
        this.tbStawkaVATM.MaxLength = 1;
        this.tbStawkaVATM.Name = "tbStawkaVATM";
        this.tbStawkaVATM.Size = new System.Drawing.Size(19, 21);
        this.tbStawkaVATM.TabIndex = 10;
        // 
        // chbIgnorujPE
        // 
        this.chbIgnorujPE.AutoSize = true;
        this.chbIgnorujPE.Location = new System.Drawing.Point(360, 206);
        this.chbIgnorujPE.Name = "chbIgnorujPE";
        this.chbIgnorujPE.Size = new System.Drawing.Size(139, 19);
        this.chbIgnorujPE.TabIndex = 16;
        this.chbIgnorujPE.Text = "ignoruj błąd PE/AKK ";
        this.chbIgnorujPE.UseVisualStyleBackColor = true;
        // 
        // chbUseBlockMode
        // 
        this.chbUseBlockMode.AutoSize = true;
        this.chbUseBlockMode.Location = new System.Drawing.Point(15, 181);
        this.chbUseBlockMode.Name = "chbUseBlockMode";
        this.chbUseBlockMode.Size = new System.Drawing.Size(155, 19);
        this.chbUseBlockMode.TabIndex = 11;
        this.chbUseBlockMode.Text = "używaj trybu blokowego";
        this.chbUseBlockMode.UseVisualStyleBackColor = true;
        // 
        // chbFaNaDruk
        // 
        this.chbFaNaDruk.AutoSize = true;
        this.chbFaNaDruk.Location = new System.Drawing.Point(360, 181);
        this.chbFaNaDruk.Name = "chbFaNaDruk";
        this.chbFaNaDruk.Size = new System.Drawing.Size(168, 19);
        this.chbFaNaDruk.TabIndex = 13;
        this.chbFaNaDruk.Text = "drukuj fakturę na drukarce";
        this.chbFaNaDruk.UseVisualStyleBackColor = true;
        // 
        // chbPytajONIP
        // 
        this.chbPytajONIP.AutoSize = true;
        this.chbPytajONIP.Location = new System.Drawing.Point(15, 204);
        this.chbPytajONIP.Name = "chbPytajONIP";
        this.chbPytajONIP.Size = new System.Drawing.Size(133, 19);
        this.chbPytajONIP.TabIndex = 14;
        this.chbPytajONIP.Text = "pytaj o NIP nabywcy";
        this.chbPytajONIP.UseVisualStyleBackColor = true;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 112);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(72, 15);
        this.label2.TabIndex = 7;
        this.label2.Text = "Kodowanie:";
        // 
        // cbKodowanie
        // 
        this.cbKodowanie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.cbKodowanie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbKodowanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbKodowanie.FormattingEnabled = true;
        this.cbKodowanie.Location = new System.Drawing.Point(86, 109);
        this.cbKodowanie.Name = "cbKodowanie";
        this.cbKodowanie.Size = new System.Drawing.Size(196, 23);
        this.cbKodowanie.TabIndex = 8;
        // 
        // lblProtokol
        // 
        this.lblProtokol.AutoSize = true;
        this.lblProtokol.Location = new System.Drawing.Point(12, 83);
        this.lblProtokol.Name = "lblProtokol";
        this.lblProtokol.Size = new System.Drawing.Size(55, 15);
        this.lblProtokol.TabIndex = 5;
        this.lblProtokol.Text = "Protokół:";
        // 
        // cbProtokol
        // 
        this.cbProtokol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.cbProtokol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbProtokol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbProtokol.FormattingEnabled = true;
        this.cbProtokol.Location = new System.Drawing.Point(86, 80);
        this.cbProtokol.Name = "cbProtokol";
        this.cbProtokol.Size = new System.Drawing.Size(196, 23);
        this.cbProtokol.TabIndex = 6;
        // 
        // lblDelayTime
        // 
        this.lblDelayTime.AutoSize = true;
        this.lblDelayTime.Location = new System.Drawing.Point(12, 52);
        this.lblDelayTime.Name = "lblDelayTime";
        this.lblDelayTime.Size = new System.Drawing.Size(171, 15);
        this.lblDelayTime.TabIndex = 3;
        this.lblDelayTime.Text = "Opóźnienie komunikacjii [ms]:";
        // 
        // nudDelayTime
        // 
        this.nudDelayTime.Location = new System.Drawing.Point(207, 50);
        this.nudDelayTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
        this.nudDelayTime.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
        this.nudDelayTime.Name = "nudDelayTime";
        this.nudDelayTime.Size = new System.Drawing.Size(49, 21);
        this.nudDelayTime.TabIndex = 4;
        this.nudDelayTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.nudDelayTime.Value = new decimal(new int[] {
            maxEDIHeight,
            0,
            0,
            0});
        // 
        // tbPrinterStsMain
        // 
        this.tbPrinterStsMain.Location = new System.Drawing.Point(288, 11);
        this.tbPrinterStsMain.Multiline = true;
        this.tbPrinterStsMain.Name = "tbPrinterStsMain";
        this.tbPrinterStsMain.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.tbPrinterStsMain.Size = new System.Drawing.Size(240, 121);
        this.tbPrinterStsMain.TabIndex = 16;
        // 
        // btnTestMainPrinter
        // 
        this.btnTestMainPrinter.Location = new System.Drawing.Point(207, 21);
        this.btnTestMainPrinter.Name = "btnTestMainPrinter";
        this.btnTestMainPrinter.Size = new System.Drawing.Size(75, 23);
        this.btnTestMainPrinter.TabIndex = 2;
        this.btnTestMainPrinter.Text = "Testuj";
        this.btnTestMainPrinter.UseVisualStyleBackColor = true;
        this.btnTestMainPrinter.Click += new System.EventHandler(this.btnTestMainPrinter_Click);
        // 
        // lblPortMain
        // 
        this.lblPortMain.AutoSize = true;
        this.lblPortMain.Location = new System.Drawing.Point(12, 25);
        this.lblPortMain.Name = "lblPortMain";
        this.lblPortMain.Size = new System.Drawing.Size(101, 15);
        this.lblPortMain.TabIndex = 0;
        this.lblPortMain.Text = "Port komunikacji:";
        // 
        // cbCOMPortMain
        // 
        this.cbCOMPortMain.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.cbCOMPortMain.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbCOMPortMain.FormattingEnabled = true;
        this.cbCOMPortMain.Location = new System.Drawing.Point(121, 22);
        this.cbCOMPortMain.Name = "cbCOMPortMain";
        this.cbCOMPortMain.Size = new System.Drawing.Size(80, 23);
        this.cbCOMPortMain.TabIndex = 1;
        // 
        // chbMore
        // 
        this.chbMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.chbMore.Appearance = System.Windows.Forms.Appearance.Button;
        this.chbMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.chbMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chbMore.ImageIndex = 0;
        this.chbMore.ImageList = this.imgList;
        this.chbMore.Location = new System.Drawing.Point(565, 245);
        this.chbMore.Name = "chbMore";
        this.chbMore.Size = new System.Drawing.Size(80, 25);
        this.chbMore.TabIndex = 5;
        this.chbMore.Text = "więcej...";
        this.chbMore.UseVisualStyleBackColor = true;
        this.chbMore.CheckedChanged += new System.EventHandler(this.chbMore_CheckedChanged);
        // 
        // chbDrukarkaFiskalna
        // 
        this.chbDrukarkaFiskalna.Location = new System.Drawing.Point(13, 2);
        this.chbDrukarkaFiskalna.Name = "chbDrukarkaFiskalna";
        this.chbDrukarkaFiskalna.Size = new System.Drawing.Size(346, 24);
        this.chbDrukarkaFiskalna.TabIndex = 0;
        this.chbDrukarkaFiskalna.Text = "współpracuj z drukarką fiskalną";
        this.chbDrukarkaFiskalna.UseVisualStyleBackColor = true;
        this.chbDrukarkaFiskalna.CheckedChanged += new System.EventHandler(this.chbDrukarkaFiskalna_CheckedChanged);
        // 
        // panSQLTimeOut
        // 
        this.panSQLTimeOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panSQLTimeOut.Controls.Add(this.tbSQLTimeOut);
        this.panSQLTimeOut.Controls.Add(this.lblSQLTimeOut);
        this.panSQLTimeOut.Location = new System.Drawing.Point(3, 338);
        this.panSQLTimeOut.Name = "panSQLTimeOut";
        this.panSQLTimeOut.Size = new System.Drawing.Size(648, 27);
        this.panSQLTimeOut.TabIndex = 9;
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
        this.tabMailing.Location = new System.Drawing.Point(4, 26);
        this.tabMailing.Name = "tabMailing";
        this.tabMailing.Padding = new System.Windows.Forms.Padding(3);
        this.tabMailing.Size = new System.Drawing.Size(683, 605);
        this.tabMailing.TabIndex = 2;
        this.tabMailing.Text = "3. Mailing";
        this.tabMailing.UseVisualStyleBackColor = true;
        // 
        // flpMailing
        // 
        this.flpMailing.Controls.Add(this.panEMAIL);
        this.flpMailing.Controls.Add(this.panel3);
        this.flpMailing.Controls.Add(this.panSMTP);
        this.flpMailing.Controls.Add(this.panSMTPPort);
        this.flpMailing.Controls.Add(this.panUwierzytelnianie);
        this.flpMailing.Controls.Add(this.panEmailBcc);
        this.flpMailing.Controls.Add(this.panSMTPDelay);
        this.flpMailing.Controls.Add(this.gbUwierzytelnianie);
        this.flpMailing.Controls.Add(this.panUzywajDomKlientaEMAIL);
        this.flpMailing.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flpMailing.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        this.flpMailing.Location = new System.Drawing.Point(3, 3);
        this.flpMailing.Name = "flpMailing";
        this.flpMailing.Size = new System.Drawing.Size(677, 599);
        this.flpMailing.TabIndex = 0;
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
        // panel3
        // 
        this.panel3.Controls.Add(this.cbProtocols);
        this.panel3.Controls.Add(this.label3);
        this.panel3.Location = new System.Drawing.Point(1, 30);
        this.panel3.Margin = new System.Windows.Forms.Padding(1);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(648, 27);
        this.panel3.TabIndex = 1;
        // 
        // cbProtocols
        // 
        this.cbProtocols.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbProtocols.FormattingEnabled = true;
        this.cbProtocols.Location = new System.Drawing.Point(109, 1);
        this.cbProtocols.Name = "cbProtocols";
        this.cbProtocols.Size = new System.Drawing.Size(310, 23);
        this.cbProtocols.TabIndex = 16;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(9, 6);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(52, 15);
        this.label3.TabIndex = 0;
        this.label3.Text = "Protokół";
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
        this.panSMTPPort.Location = new System.Drawing.Point(1, 88);
        this.panSMTPPort.Margin = new System.Windows.Forms.Padding(1);
        this.panSMTPPort.Name = "panSMTPPort";
        this.panSMTPPort.Size = new System.Drawing.Size(648, 27);
        this.panSMTPPort.TabIndex = 3;
        // 
        // cbEncryption
        // 
        this.cbEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbEncryption.FormattingEnabled = true;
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
        this.lblSMTPPort.Size = new System.Drawing.Size(maxParamIndeks, 15);
        this.lblSMTPPort.TabIndex = 0;
        this.lblSMTPPort.Text = "SMTP Port";
        // 
        // panUwierzytelnianie
        // 
        this.panUwierzytelnianie.Controls.Add(this.chbReqAuth);
        this.panUwierzytelnianie.Location = new System.Drawing.Point(1, 117);
        this.panUwierzytelnianie.Margin = new System.Windows.Forms.Padding(1);
        this.panUwierzytelnianie.Name = "panUwierzytelnianie";
        this.panUwierzytelnianie.Size = new System.Drawing.Size(648, 27);
        this.panUwierzytelnianie.TabIndex = 4;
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
        // panEmailBcc
        // 
        this.panEmailBcc.Controls.Add(this.tbEMailBcc);
        this.panEmailBcc.Controls.Add(this.lblBCCMail);
        this.panEmailBcc.Location = new System.Drawing.Point(1, 146);
        this.panEmailBcc.Margin = new System.Windows.Forms.Padding(1);
        this.panEmailBcc.Name = "panEmailBcc";
        this.panEmailBcc.Size = new System.Drawing.Size(648, 27);
        this.panEmailBcc.TabIndex = 5;
        // 
        // tbEMailBcc
        // 
        this.tbEMailBcc.AutoSelectText = false;
        this.tbEMailBcc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbEMailBcc.FocusedForeColor = System.Drawing.Color.Black;
        this.tbEMailBcc.Hint = "Tutaj możesz wpisać adres zwrotny (używany jako ukryta kopia Bcc)";
        this.tbEMailBcc.HintForeColor = System.Drawing.Color.Gray;
        this.tbEMailBcc.Location = new System.Drawing.Point(109, 3);
        this.tbEMailBcc.Name = "tbEMailBcc";
        this.tbEMailBcc.Size = new System.Drawing.Size(482, 21);
        this.tbEMailBcc.TabIndex = 1;
        // 
        // lblBCCMail
        // 
        this.lblBCCMail.AutoSize = true;
        this.lblBCCMail.Location = new System.Drawing.Point(9, 6);
        this.lblBCCMail.Name = "lblBCCMail";
        this.lblBCCMail.Size = new System.Drawing.Size(99, 15);
        this.lblBCCMail.TabIndex = 0;
        this.lblBCCMail.Text = "Adres e-mail Bcc";
        // 
        // panSMTPDelay
        // 
        this.panSMTPDelay.Controls.Add(this.nudSMTPDelay);
        this.panSMTPDelay.Controls.Add(this.lblSMTPDelay);
        this.panSMTPDelay.Location = new System.Drawing.Point(1, 175);
        this.panSMTPDelay.Margin = new System.Windows.Forms.Padding(1);
        this.panSMTPDelay.Name = "panSMTPDelay";
        this.panSMTPDelay.Size = new System.Drawing.Size(648, 27);
        this.panSMTPDelay.TabIndex = 6;
        // 
        // nudSMTPDelay
        // 
        this.nudSMTPDelay.Location = new System.Drawing.Point(320, 2);
        this.nudSMTPDelay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.nudSMTPDelay.Name = "nudSMTPDelay";
        this.nudSMTPDelay.Size = new System.Drawing.Size(75, 21);
        this.nudSMTPDelay.TabIndex = 1;
        // 
        // lblSMTPDelay
        // 
        this.lblSMTPDelay.AutoSize = true;
        this.lblSMTPDelay.Location = new System.Drawing.Point(9, 6);
        this.lblSMTPDelay.Name = "lblSMTPDelay";
        this.lblSMTPDelay.Size = new System.Drawing.Size(229, 15);
        this.lblSMTPDelay.TabIndex = 1;
        this.lblSMTPDelay.Text = "Opóźnienie wysyłki kolejnego maila (ms)";
        // 
        // gbUwierzytelnianie
        // 
        this.gbUwierzytelnianie.Controls.Add(this.tbSMTPPassword);
        this.gbUwierzytelnianie.Controls.Add(this.tbSMTPAccount);
        this.gbUwierzytelnianie.Controls.Add(eMail_PasswordLabel);
        this.gbUwierzytelnianie.Controls.Add(lblUserName);
        this.gbUwierzytelnianie.Location = new System.Drawing.Point(3, 206);
        this.gbUwierzytelnianie.Name = "gbUwierzytelnianie";
        this.gbUwierzytelnianie.Size = new System.Drawing.Size(646, 100);
        this.gbUwierzytelnianie.TabIndex = 7;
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
        this.panUzywajDomKlientaEMAIL.Location = new System.Drawing.Point(1, 310);
        this.panUzywajDomKlientaEMAIL.Margin = new System.Windows.Forms.Padding(1);
        this.panUzywajDomKlientaEMAIL.Name = "panUzywajDomKlientaEMAIL";
        this.panUzywajDomKlientaEMAIL.Size = new System.Drawing.Size(648, 27);
        this.panUzywajDomKlientaEMAIL.TabIndex = 8;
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
        this.panRight.Location = new System.Drawing.Point(691, 0);
        this.panRight.Name = "panRight";
        this.panRight.Size = new System.Drawing.Size(114, 635);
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
        // F_Parametry
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnExit;
        this.ClientSize = new System.Drawing.Size(805, 635);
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
        this.flpPg1.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panZapUpust.ResumeLayout(false);
        this.panAkronimPrzyMiejscuDost.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.panAnalizaNalezosci.ResumeLayout(false);
        this.panAnalizaNalezosci.PerformLayout();
        this.panMaskaFARR.ResumeLayout(false);
        this.panMaskaFARR.PerformLayout();
        this.cmsMaskaFaktury.ResumeLayout(false);
        this.panMaskaZlec.ResumeLayout(false);
        this.panMaskaZlec.PerformLayout();
        this.panIndeksKlienta.ResumeLayout(false);
        this.panEDI.ResumeLayout(false);
        this.panEDI.PerformLayout();
        this.gbEDIParametryEksportu.ResumeLayout(false);
        this.gbEDIParametryImportu.ResumeLayout(false);
        this.gbEDIParametryImportu.PerformLayout();
        this.panParamIndeks.ResumeLayout(false);
        this.panParamIndeks.PerformLayout();
        this.panZamowieniaKlienta.ResumeLayout(false);
        this.gbAktualizacjaZamKlienta.ResumeLayout(false);
        this.gbAktualizacjaZamKlienta.PerformLayout();
        this.tabLokalne.ResumeLayout(false);
        this.flpPg2.ResumeLayout(false);
        this.panPobierajKursyWalut.ResumeLayout(false);
        this.panInformujOStanieMin.ResumeLayout(false);
        this.panDrukarkaFiskalna.ResumeLayout(false);
        this.gbMainFiscalPrinter.ResumeLayout(false);
        this.gbMainFiscalPrinter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudDelayTime)).EndInit();
        this.panSQLTimeOut.ResumeLayout(false);
        this.panSQLTimeOut.PerformLayout();
        this.tabMailing.ResumeLayout(false);
        this.flpMailing.ResumeLayout(false);
        this.panEMAIL.ResumeLayout(false);
        this.panEMAIL.PerformLayout();
        this.panel3.ResumeLayout(false);
        this.panel3.PerformLayout();
        this.panSMTP.ResumeLayout(false);
        this.panSMTP.PerformLayout();
        this.panSMTPPort.ResumeLayout(false);
        this.panSMTPPort.PerformLayout();
        this.panUwierzytelnianie.ResumeLayout(false);
        this.panEmailBcc.ResumeLayout(false);
        this.panEmailBcc.PerformLayout();
        this.panSMTPDelay.ResumeLayout(false);
        this.panSMTPDelay.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudSMTPDelay)).EndInit();
        this.gbUwierzytelnianie.ResumeLayout(false);
        this.gbUwierzytelnianie.PerformLayout();
        this.panUzywajDomKlientaEMAIL.ResumeLayout(false);
        this.panRight.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion
}
