namespace PelsaVik
{
    public partial class F_StworzEtykiete : System.Windows.Forms.Form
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_StworzEtykiete));
            this.lblKodowanie = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.nudIleCyfrNrPal = new System.Windows.Forms.NumericUpDown();
            this.lblUzupelniajNrPalety_IleCyfr = new System.Windows.Forms.Label();
            this.lblUzupelniajNrPalety = new System.Windows.Forms.Label();
            this.nudIleCyfrWersja = new System.Windows.Forms.NumericUpDown();
            this.lblWersjaIleCyfr_Cyfry = new System.Windows.Forms.Label();
            this.ilbWersjaIleCyfr = new System.Windows.Forms.Label();
            this.nudIleCyfrIlosc = new System.Windows.Forms.NumericUpDown();
            this.ilblUzupelniaj_IleCyfr = new System.Windows.Forms.Label();
            this.lblUzupelniajIlosc = new System.Windows.Forms.Label();
            this.lblEmulacja = new System.Windows.Forms.Label();
            this.cbEmulacja = new System.Windows.Forms.ComboBox();
            this.btnPrintAndClose = new System.Windows.Forms.Button();
            this.chbDoPliku = new System.Windows.Forms.CheckBox();
            this.lblIleKopii = new System.Windows.Forms.Label();
            this.nudIleKopii = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpTermin = new gnCommonControls.gnDateTimePicker();
            this.btnSearchMode = new System.Windows.Forms.Button();
            this.lblIndeksInfo = new System.Windows.Forms.Label();
            this.cbKodowanie = new System.Windows.Forms.ComboBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblWzorEtykiety = new System.Windows.Forms.Label();
            this.cbLabels = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.cbPrinters = new System.Windows.Forms.ComboBox();
            this.tbNrPalety = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrPalety = new System.Windows.Forms.Label();
            this.tbNrPartii = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrPartii = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbIloscNaPal = new gnCommonControls.gnTextBoxCtrl();
            this.lblIlosc = new System.Windows.Forms.Label();
            this.tbWersjaOp = new gnCommonControls.gnTextBoxCtrl();
            this.lblWersjaOp = new System.Windows.Forms.Label();
            this.tbKod = new gnCommonControls.gnTextBoxCtrl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvListaPol = new System.Windows.Forms.DataGridView();
            this.dgcNazwaPola = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.nudIleCyfrPartia = new System.Windows.Forms.NumericUpDown();
            this.lblUzupelniajNrPartii_IleCyfr = new System.Windows.Forms.Label();
            this.lblUzupelniajNrPartii = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tabCtrl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleCyfrNrPal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleCyfrWersja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleCyfrIlosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTermin)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaPol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleCyfrPartia)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKodowanie
            // 
            this.lblKodowanie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKodowanie.AutoSize = true;
            this.lblKodowanie.Location = new System.Drawing.Point(-102, 379);
            this.lblKodowanie.Name = "lblKodowanie";
            this.lblKodowanie.Size = new System.Drawing.Size(91, 20);
            this.lblKodowanie.TabIndex = 18;
            this.lblKodowanie.Text = "Kodowanie:";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPage1);
            this.tabCtrl.Controls.Add(this.tabPage2);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(839, 499);
            this.tabCtrl.TabIndex = 0;
            this.tabCtrl.SelectedIndexChanged += new System.EventHandler(this.tabCtrl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.nudIleCyfrPartia);
            this.tabPage1.Controls.Add(this.lblUzupelniajNrPartii_IleCyfr);
            this.tabPage1.Controls.Add(this.lblUzupelniajNrPartii);
            this.tabPage1.Controls.Add(this.nudIleCyfrNrPal);
            this.tabPage1.Controls.Add(this.lblUzupelniajNrPalety_IleCyfr);
            this.tabPage1.Controls.Add(this.lblUzupelniajNrPalety);
            this.tabPage1.Controls.Add(this.nudIleCyfrWersja);
            this.tabPage1.Controls.Add(this.lblWersjaIleCyfr_Cyfry);
            this.tabPage1.Controls.Add(this.ilbWersjaIleCyfr);
            this.tabPage1.Controls.Add(this.nudIleCyfrIlosc);
            this.tabPage1.Controls.Add(this.ilblUzupelniaj_IleCyfr);
            this.tabPage1.Controls.Add(this.lblUzupelniajIlosc);
            this.tabPage1.Controls.Add(this.lblEmulacja);
            this.tabPage1.Controls.Add(this.cbEmulacja);
            this.tabPage1.Controls.Add(this.btnPrintAndClose);
            this.tabPage1.Controls.Add(this.chbDoPliku);
            this.tabPage1.Controls.Add(this.lblIleKopii);
            this.tabPage1.Controls.Add(this.nudIleKopii);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.dtpTermin);
            this.tabPage1.Controls.Add(this.btnSearchMode);
            this.tabPage1.Controls.Add(this.lblIndeksInfo);
            this.tabPage1.Controls.Add(this.cbKodowanie);
            this.tabPage1.Controls.Add(this.btnExit);
            this.tabPage1.Controls.Add(this.btnPrint);
            this.tabPage1.Controls.Add(this.lblWzorEtykiety);
            this.tabPage1.Controls.Add(this.cbLabels);
            this.tabPage1.Controls.Add(this.lblPrinter);
            this.tabPage1.Controls.Add(this.cbPrinters);
            this.tabPage1.Controls.Add(this.tbNrPalety);
            this.tabPage1.Controls.Add(this.lblNrPalety);
            this.tabPage1.Controls.Add(this.tbNrPartii);
            this.tabPage1.Controls.Add(this.lblNrPartii);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.tbIloscNaPal);
            this.tabPage1.Controls.Add(this.lblIlosc);
            this.tabPage1.Controls.Add(this.tbWersjaOp);
            this.tabPage1.Controls.Add(this.lblWersjaOp);
            this.tabPage1.Controls.Add(this.tbKod);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(831, 466);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Wydruk";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // nudIleCyfrNrPal
            // 
            this.nudIleCyfrNrPal.Location = new System.Drawing.Point(519, 215);
            this.nudIleCyfrNrPal.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudIleCyfrNrPal.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIleCyfrNrPal.Name = "nudIleCyfrNrPal";
            this.nudIleCyfrNrPal.Size = new System.Drawing.Size(46, 26);
            this.nudIleCyfrNrPal.TabIndex = 23;
            this.nudIleCyfrNrPal.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblUzupelniajNrPalety_IleCyfr
            // 
            this.lblUzupelniajNrPalety_IleCyfr.AutoSize = true;
            this.lblUzupelniajNrPalety_IleCyfr.Location = new System.Drawing.Point(571, 218);
            this.lblUzupelniajNrPalety_IleCyfr.Name = "lblUzupelniajNrPalety_IleCyfr";
            this.lblUzupelniajNrPalety_IleCyfr.Size = new System.Drawing.Size(34, 20);
            this.lblUzupelniajNrPalety_IleCyfr.TabIndex = 24;
            this.lblUzupelniajNrPalety_IleCyfr.Text = "cyfr";
            // 
            // lblUzupelniajNrPalety
            // 
            this.lblUzupelniajNrPalety.AutoSize = true;
            this.lblUzupelniajNrPalety.Location = new System.Drawing.Point(362, 218);
            this.lblUzupelniajNrPalety.Name = "lblUzupelniajNrPalety";
            this.lblUzupelniajNrPalety.Size = new System.Drawing.Size(152, 20);
            this.lblUzupelniajNrPalety.TabIndex = 22;
            this.lblUzupelniajNrPalety.Text = "Uzupełnij zerami do:";
            // 
            // nudIleCyfrWersja
            // 
            this.nudIleCyfrWersja.Location = new System.Drawing.Point(519, 87);
            this.nudIleCyfrWersja.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudIleCyfrWersja.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIleCyfrWersja.Name = "nudIleCyfrWersja";
            this.nudIleCyfrWersja.Size = new System.Drawing.Size(46, 26);
            this.nudIleCyfrWersja.TabIndex = 6;
            this.nudIleCyfrWersja.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblWersjaIleCyfr_Cyfry
            // 
            this.lblWersjaIleCyfr_Cyfry.AutoSize = true;
            this.lblWersjaIleCyfr_Cyfry.Location = new System.Drawing.Point(571, 90);
            this.lblWersjaIleCyfr_Cyfry.Name = "lblWersjaIleCyfr_Cyfry";
            this.lblWersjaIleCyfr_Cyfry.Size = new System.Drawing.Size(34, 20);
            this.lblWersjaIleCyfr_Cyfry.TabIndex = 7;
            this.lblWersjaIleCyfr_Cyfry.Text = "cyfr";
            // 
            // ilbWersjaIleCyfr
            // 
            this.ilbWersjaIleCyfr.AutoSize = true;
            this.ilbWersjaIleCyfr.Location = new System.Drawing.Point(271, 90);
            this.ilbWersjaIleCyfr.Name = "ilbWersjaIleCyfr";
            this.ilbWersjaIleCyfr.Size = new System.Drawing.Size(250, 20);
            this.ilbWersjaIleCyfr.TabIndex = 5;
            this.ilbWersjaIleCyfr.Text = "Uzupełnij zerami aby wersja miała:";
            // 
            // nudIleCyfrIlosc
            // 
            this.nudIleCyfrIlosc.Location = new System.Drawing.Point(519, 122);
            this.nudIleCyfrIlosc.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudIleCyfrIlosc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIleCyfrIlosc.Name = "nudIleCyfrIlosc";
            this.nudIleCyfrIlosc.Size = new System.Drawing.Size(46, 26);
            this.nudIleCyfrIlosc.TabIndex = 11;
            this.nudIleCyfrIlosc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ilblUzupelniaj_IleCyfr
            // 
            this.ilblUzupelniaj_IleCyfr.AutoSize = true;
            this.ilblUzupelniaj_IleCyfr.Location = new System.Drawing.Point(571, 125);
            this.ilblUzupelniaj_IleCyfr.Name = "ilblUzupelniaj_IleCyfr";
            this.ilblUzupelniaj_IleCyfr.Size = new System.Drawing.Size(34, 20);
            this.ilblUzupelniaj_IleCyfr.TabIndex = 12;
            this.ilblUzupelniaj_IleCyfr.Text = "cyfr";
            // 
            // lblUzupelniajIlosc
            // 
            this.lblUzupelniajIlosc.AutoSize = true;
            this.lblUzupelniajIlosc.Location = new System.Drawing.Point(271, 125);
            this.lblUzupelniajIlosc.Name = "lblUzupelniajIlosc";
            this.lblUzupelniajIlosc.Size = new System.Drawing.Size(236, 20);
            this.lblUzupelniajIlosc.TabIndex = 10;
            this.lblUzupelniajIlosc.Text = "Uzupełnij zerami aby ilość miała:";
            // 
            // lblEmulacja
            // 
            this.lblEmulacja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmulacja.AutoSize = true;
            this.lblEmulacja.Location = new System.Drawing.Point(8, 334);
            this.lblEmulacja.Name = "lblEmulacja";
            this.lblEmulacja.Size = new System.Drawing.Size(138, 20);
            this.lblEmulacja.TabIndex = 29;
            this.lblEmulacja.Text = "Emulacja drukarki:";
            // 
            // cbEmulacja
            // 
            this.cbEmulacja.DisplayMember = "LangID";
            this.cbEmulacja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmulacja.FormattingEnabled = true;
            this.cbEmulacja.Location = new System.Drawing.Point(205, 334);
            this.cbEmulacja.Name = "cbEmulacja";
            this.cbEmulacja.Size = new System.Drawing.Size(136, 28);
            this.cbEmulacja.TabIndex = 30;
            this.cbEmulacja.ValueMember = "LangID";
            this.cbEmulacja.SelectionChangeCommitted += new System.EventHandler(this.cbEmulacja_SelectionChangeCommitted);
            // 
            // btnPrintAndClose
            // 
            this.btnPrintAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintAndClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintAndClose.Image")));
            this.btnPrintAndClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintAndClose.Location = new System.Drawing.Point(644, 98);
            this.btnPrintAndClose.Name = "btnPrintAndClose";
            this.btnPrintAndClose.Size = new System.Drawing.Size(179, 40);
            this.btnPrintAndClose.TabIndex = 37;
            this.btnPrintAndClose.Text = "Drukuj i zamknij";
            this.btnPrintAndClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintAndClose.UseVisualStyleBackColor = true;
            this.btnPrintAndClose.Click += new System.EventHandler(this.btnPrintAndClose_Click);
            // 
            // chbDoPliku
            // 
            this.chbDoPliku.AutoSize = true;
            this.chbDoPliku.Location = new System.Drawing.Point(375, 404);
            this.chbDoPliku.Name = "chbDoPliku";
            this.chbDoPliku.Size = new System.Drawing.Size(129, 24);
            this.chbDoPliku.TabIndex = 35;
            this.chbDoPliku.Text = "drukuj do pliku";
            this.chbDoPliku.UseVisualStyleBackColor = true;
            // 
            // lblIleKopii
            // 
            this.lblIleKopii.AutoSize = true;
            this.lblIleKopii.Location = new System.Drawing.Point(7, 404);
            this.lblIleKopii.Name = "lblIleKopii";
            this.lblIleKopii.Size = new System.Drawing.Size(66, 20);
            this.lblIleKopii.TabIndex = 33;
            this.lblIleKopii.Text = "Ile kopii:";
            // 
            // nudIleKopii
            // 
            this.nudIleKopii.Location = new System.Drawing.Point(205, 402);
            this.nudIleKopii.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudIleKopii.Name = "nudIleKopii";
            this.nudIleKopii.Size = new System.Drawing.Size(87, 26);
            this.nudIleKopii.TabIndex = 34;
            this.nudIleKopii.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIleKopii.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nudIleKopii_MouseDoubleClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 368);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 20);
            this.label1.TabIndex = 31;
            this.label1.Text = "Kodowanie znaków:";
            // 
            // dtpTermin
            // 
            this.dtpTermin.AllowNull = true;
            this.dtpTermin.Location = new System.Drawing.Point(205, 151);
            this.dtpTermin.Name = "dtpTermin";
            this.dtpTermin.ShowWeekNumbers = false;
            this.dtpTermin.Size = new System.Drawing.Size(151, 26);
            this.dtpTermin.TabIndex = 14;
            this.dtpTermin.Value = new System.DateTime(2020, 1, 13, 0, 0, 0, 0);
            // 
            // btnSearchMode
            // 
            this.btnSearchMode.Location = new System.Drawing.Point(5, 47);
            this.btnSearchMode.Name = "btnSearchMode";
            this.btnSearchMode.Size = new System.Drawing.Size(231, 34);
            this.btnSearchMode.TabIndex = 1;
            this.btnSearchMode.Text = "Kod ";
            this.btnSearchMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchMode.UseVisualStyleBackColor = true;
            this.btnSearchMode.Click += new System.EventHandler(this.btnSearchMode_Click);
            // 
            // lblIndeksInfo
            // 
            this.lblIndeksInfo.Location = new System.Drawing.Point(7, 14);
            this.lblIndeksInfo.Name = "lblIndeksInfo";
            this.lblIndeksInfo.Size = new System.Drawing.Size(769, 30);
            this.lblIndeksInfo.TabIndex = 0;
            this.lblIndeksInfo.Text = "Nazwa";
            this.lblIndeksInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKodowanie
            // 
            this.cbKodowanie.DisplayMember = "LangID";
            this.cbKodowanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKodowanie.FormattingEnabled = true;
            this.cbKodowanie.Location = new System.Drawing.Point(205, 368);
            this.cbKodowanie.Name = "cbKodowanie";
            this.cbKodowanie.Size = new System.Drawing.Size(136, 28);
            this.cbKodowanie.TabIndex = 32;
            this.cbKodowanie.ValueMember = "LangID";
            this.cbKodowanie.SelectionChangeCommitted += new System.EventHandler(this.cbKodowanie_SelectionChangeCommitted);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(644, 147);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(179, 40);
            this.btnExit.TabIndex = 38;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(644, 51);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(179, 40);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblWzorEtykiety
            // 
            this.lblWzorEtykiety.AutoSize = true;
            this.lblWzorEtykiety.Location = new System.Drawing.Point(7, 303);
            this.lblWzorEtykiety.Name = "lblWzorEtykiety";
            this.lblWzorEtykiety.Size = new System.Drawing.Size(103, 20);
            this.lblWzorEtykiety.TabIndex = 27;
            this.lblWzorEtykiety.Text = "Wzór etykiety";
            // 
            // cbLabels
            // 
            this.cbLabels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabels.FormattingEnabled = true;
            this.cbLabels.Location = new System.Drawing.Point(205, 300);
            this.cbLabels.Name = "cbLabels";
            this.cbLabels.Size = new System.Drawing.Size(386, 28);
            this.cbLabels.TabIndex = 28;
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(7, 269);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(124, 20);
            this.lblPrinter.TabIndex = 25;
            this.lblPrinter.Text = "Drukarka etykiet";
            // 
            // cbPrinters
            // 
            this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new System.Drawing.Point(205, 266);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(386, 28);
            this.cbPrinters.TabIndex = 26;
            this.cbPrinters.SelectionChangeCommitted += new System.EventHandler(this.cbPrinters_SelectionChangeCommitted);
            // 
            // tbNrPalety
            // 
            this.tbNrPalety.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrPalety.AutoSelectText = false;
            this.tbNrPalety.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrPalety.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrPalety.Location = new System.Drawing.Point(205, 215);
            this.tbNrPalety.Name = "tbNrPalety";
            this.tbNrPalety.Size = new System.Drawing.Size(151, 26);
            this.tbNrPalety.TabIndex = 21;
            this.tbNrPalety.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbNrPalety_MouseDoubleClick);
            // 
            // lblNrPalety
            // 
            this.lblNrPalety.AutoSize = true;
            this.lblNrPalety.Location = new System.Drawing.Point(7, 218);
            this.lblNrPalety.Name = "lblNrPalety";
            this.lblNrPalety.Size = new System.Drawing.Size(71, 20);
            this.lblNrPalety.TabIndex = 20;
            this.lblNrPalety.Text = "Nr palety";
            // 
            // tbNrPartii
            // 
            this.tbNrPartii.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrPartii.AutoSelectText = false;
            this.tbNrPartii.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrPartii.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrPartii.Location = new System.Drawing.Point(205, 183);
            this.tbNrPartii.Name = "tbNrPartii";
            this.tbNrPartii.Size = new System.Drawing.Size(151, 26);
            this.tbNrPartii.TabIndex = 16;
            this.tbNrPartii.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbNrPartii_MouseDoubleClick);
            // 
            // lblNrPartii
            // 
            this.lblNrPartii.AutoSize = true;
            this.lblNrPartii.Location = new System.Drawing.Point(7, 186);
            this.lblNrPartii.Name = "lblNrPartii";
            this.lblNrPartii.Size = new System.Drawing.Size(63, 20);
            this.lblNrPartii.TabIndex = 15;
            this.lblNrPartii.Text = "Nr partii";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 154);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 20);
            this.label2.TabIndex = 13;
            this.label2.Text = "Termin przyd.";
            // 
            // tbIloscNaPal
            // 
            this.tbIloscNaPal.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIloscNaPal.AutoSelectText = false;
            this.tbIloscNaPal.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscNaPal.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscNaPal.Location = new System.Drawing.Point(205, 122);
            this.tbIloscNaPal.Name = "tbIloscNaPal";
            this.tbIloscNaPal.Size = new System.Drawing.Size(60, 26);
            this.tbIloscNaPal.TabIndex = 9;
            this.tbIloscNaPal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIloscNaPal.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbKod_MouseDoubleClick);
            this.tbIloscNaPal.Validating += new System.ComponentModel.CancelEventHandler(this.tbIloscNaPal_Validating);
            this.tbIloscNaPal.Validated += new System.EventHandler(this.tbIloscNaPal_Validated);
            // 
            // lblIlosc
            // 
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Location = new System.Drawing.Point(7, 122);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(93, 20);
            this.lblIlosc.TabIndex = 8;
            this.lblIlosc.Text = "Ilość na pal.";
            // 
            // tbWersjaOp
            // 
            this.tbWersjaOp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbWersjaOp.AutoSelectText = false;
            this.tbWersjaOp.Enabled = false;
            this.tbWersjaOp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWersjaOp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWersjaOp.Location = new System.Drawing.Point(205, 87);
            this.tbWersjaOp.Name = "tbWersjaOp";
            this.tbWersjaOp.Size = new System.Drawing.Size(31, 26);
            this.tbWersjaOp.TabIndex = 4;
            // 
            // lblWersjaOp
            // 
            this.lblWersjaOp.AutoSize = true;
            this.lblWersjaOp.Location = new System.Drawing.Point(7, 90);
            this.lblWersjaOp.Name = "lblWersjaOp";
            this.lblWersjaOp.Size = new System.Drawing.Size(84, 20);
            this.lblWersjaOp.TabIndex = 3;
            this.lblWersjaOp.Text = "Wersja op.";
            // 
            // tbKod
            // 
            this.tbKod.AllowProcessEnterKey = true;
            this.tbKod.AutoSelectText = false;
            this.tbKod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKod.Location = new System.Drawing.Point(242, 51);
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(225, 26);
            this.tbKod.TabIndex = 2;
            this.tbKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKod_KeyDown);
            this.tbKod.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbKod_MouseDoubleClick);
            this.tbKod.Validating += new System.ComponentModel.CancelEventHandler(this.tbKod_Validating);
            this.tbKod.Validated += new System.EventHandler(this.tbKod_Validated);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvListaPol);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(831, 466);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Pola dla etykiety";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvListaPol
            // 
            this.dgvListaPol.AllowUserToAddRows = false;
            this.dgvListaPol.AllowUserToDeleteRows = false;
            this.dgvListaPol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvListaPol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaPol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNazwaPola,
            this.dgcWartosc});
            this.dgvListaPol.Location = new System.Drawing.Point(3, 47);
            this.dgvListaPol.Name = "dgvListaPol";
            this.dgvListaPol.ReadOnly = true;
            this.dgvListaPol.Size = new System.Drawing.Size(820, 411);
            this.dgvListaPol.TabIndex = 1;
            // 
            // dgcNazwaPola
            // 
            this.dgcNazwaPola.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwaPola.DataPropertyName = "Nazwa";
            this.dgcNazwaPola.HeaderText = "Nazwa pola";
            this.dgcNazwaPola.Name = "dgcNazwaPola";
            this.dgcNazwaPola.ReadOnly = true;
            // 
            // dgcWartosc
            // 
            this.dgcWartosc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcWartosc.DataPropertyName = "Wartosc";
            this.dgcWartosc.HeaderText = "Aktualna wartość";
            this.dgcWartosc.Name = "dgcWartosc";
            this.dgcWartosc.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(243, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "Lista pól przesyłanych do etykiety";
            // 
            // nudIleCyfrPartia
            // 
            this.nudIleCyfrPartia.Location = new System.Drawing.Point(519, 180);
            this.nudIleCyfrPartia.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudIleCyfrPartia.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIleCyfrPartia.Name = "nudIleCyfrPartia";
            this.nudIleCyfrPartia.Size = new System.Drawing.Size(46, 26);
            this.nudIleCyfrPartia.TabIndex = 18;
            this.nudIleCyfrPartia.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblUzupelniajNrPartii_IleCyfr
            // 
            this.lblUzupelniajNrPartii_IleCyfr.AutoSize = true;
            this.lblUzupelniajNrPartii_IleCyfr.Location = new System.Drawing.Point(571, 183);
            this.lblUzupelniajNrPartii_IleCyfr.Name = "lblUzupelniajNrPartii_IleCyfr";
            this.lblUzupelniajNrPartii_IleCyfr.Size = new System.Drawing.Size(34, 20);
            this.lblUzupelniajNrPartii_IleCyfr.TabIndex = 19;
            this.lblUzupelniajNrPartii_IleCyfr.Text = "cyfr";
            // 
            // lblUzupelniajNrPartii
            // 
            this.lblUzupelniajNrPartii.AutoSize = true;
            this.lblUzupelniajNrPartii.Location = new System.Drawing.Point(362, 183);
            this.lblUzupelniajNrPartii.Name = "lblUzupelniajNrPartii";
            this.lblUzupelniajNrPartii.Size = new System.Drawing.Size(152, 20);
            this.lblUzupelniajNrPartii.TabIndex = 17;
            this.lblUzupelniajNrPartii.Text = "Uzupełnij zerami do:";
            // 
            // F_StworzEtykiete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(839, 499);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.lblKodowanie);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_StworzEtykiete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tworzenie etykiety paletowej";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_StworzEtykiete_FormClosing);
            this.Load += new System.EventHandler(this.F_StworzEtykiete_Load);
            this.Shown += new System.EventHandler(this.F_StworzEtykiete_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StworzEtykiete_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tabCtrl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleCyfrNrPal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleCyfrWersja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleCyfrIlosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTermin)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaPol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleCyfrPartia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblKodowanie;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblEmulacja;
        private System.Windows.Forms.ComboBox cbEmulacja;
        private System.Windows.Forms.Button btnPrintAndClose;
        private System.Windows.Forms.CheckBox chbDoPliku;
        private System.Windows.Forms.Label lblIleKopii;
        private System.Windows.Forms.NumericUpDown nudIleKopii;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnDateTimePicker dtpTermin;
        private System.Windows.Forms.Button btnSearchMode;
        private System.Windows.Forms.Label lblIndeksInfo;
        private System.Windows.Forms.ComboBox cbKodowanie;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblWzorEtykiety;
        private System.Windows.Forms.ComboBox cbLabels;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.ComboBox cbPrinters;
        private gnCommonControls.gnTextBoxCtrl tbNrPalety;
        private System.Windows.Forms.Label lblNrPalety;
        private gnCommonControls.gnTextBoxCtrl tbNrPartii;
        private System.Windows.Forms.Label lblNrPartii;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl tbIloscNaPal;
        private System.Windows.Forms.Label lblIlosc;
        private gnCommonControls.gnTextBoxCtrl tbWersjaOp;
        private System.Windows.Forms.Label lblWersjaOp;
        private gnCommonControls.gnTextBoxCtrl tbKod;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label ilblUzupelniaj_IleCyfr;
        private System.Windows.Forms.Label lblUzupelniajIlosc;
        private System.Windows.Forms.NumericUpDown nudIleCyfrWersja;
        private System.Windows.Forms.Label lblWersjaIleCyfr_Cyfry;
        private System.Windows.Forms.Label ilbWersjaIleCyfr;
        private System.Windows.Forms.NumericUpDown nudIleCyfrIlosc;
        private System.Windows.Forms.DataGridView dgvListaPol;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaPola;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartosc;
        private System.Windows.Forms.NumericUpDown nudIleCyfrNrPal;
        private System.Windows.Forms.Label lblUzupelniajNrPalety_IleCyfr;
        private System.Windows.Forms.Label lblUzupelniajNrPalety;
        private System.Windows.Forms.NumericUpDown nudIleCyfrPartia;
        private System.Windows.Forms.Label lblUzupelniajNrPartii_IleCyfr;
        private System.Windows.Forms.Label lblUzupelniajNrPartii;
    }
}
