namespace ElteTec
{
    partial class F_PrintLabel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrintLabel));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPgWydruk = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPrintAndClose = new System.Windows.Forms.Button();
            this.chbDoPliku = new System.Windows.Forms.CheckBox();
            this.lblEmulacja = new System.Windows.Forms.Label();
            this.cbEmulacja = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbKodowanie = new System.Windows.Forms.ComboBox();
            this.gbParametryDlaLogistycznej = new System.Windows.Forms.GroupBox();
            this.tbTylkoPaleta = new gnCommonControls.gnTextBoxCtrl();
            this.lblTylkoPaleta = new System.Windows.Forms.Label();
            this.tbNrPartii = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrPartii = new System.Windows.Forms.Label();
            this.tbMasaPalety = new gnCommonControls.gnTextBoxCtrl();
            this.lblMasaPalety = new System.Windows.Forms.Label();
            this.lblWagaCyfry = new System.Windows.Forms.Label();
            this.tbWagaIleCyfr = new gnCommonControls.gnTextBoxCtrl();
            this.lblUzupelniajWage = new System.Windows.Forms.Label();
            this.tbMasaBrutto = new gnCommonControls.gnTextBoxCtrl();
            this.lblMasaBrutto = new System.Windows.Forms.Label();
            this.ilblUzupelniaj_IleCyfr = new System.Windows.Forms.Label();
            this.tbIleCyfr = new gnCommonControls.gnTextBoxCtrl();
            this.lblUzupelniajIlosc = new System.Windows.Forms.Label();
            this.tbNrKoncowy = new gnCommonControls.gnTextBoxCtrl();
            this.lblNumerOstatniejPalety = new System.Windows.Forms.Label();
            this.tbNrStartowy = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrPierwszejPalety = new System.Windows.Forms.Label();
            this.tbInformacjaDowolna = new gnCommonControls.gnTextBoxCtrl();
            this.lblInformacjaDowolna = new System.Windows.Forms.Label();
            this.tbIloscPalet = new gnCommonControls.gnTextBoxCtrl();
            this.lblIloscPalet = new System.Windows.Forms.Label();
            this.tbIloscNaPalecie = new gnCommonControls.gnTextBoxCtrl();
            this.lblIloscNaPalecie = new System.Windows.Forms.Label();
            this.tbEANOpakowania = new gnCommonControls.gnTextBoxCtrl();
            this.lblEANOpak = new System.Windows.Forms.Label();
            this.tbMasaNetto = new gnCommonControls.gnTextBoxCtrl();
            this.lblMasaNetto = new System.Windows.Forms.Label();
            this.dtpDataWaznosci = new System.Windows.Forms.DateTimePicker();
            this.lblDataWaznosci = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblIleKopii = new System.Windows.Forms.Label();
            this.nudIleKopii = new System.Windows.Forms.NumericUpDown();
            this.lblWzorEtykiety = new System.Windows.Forms.Label();
            this.cbLabels = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.cbPrinters = new System.Windows.Forms.ComboBox();
            this.tabPgPolaDlaEtykiety = new System.Windows.Forms.TabPage();
            this.dgvListaPol = new System.Windows.Forms.DataGridView();
            this.dgcNazwaPola = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tabCtrl.SuspendLayout();
            this.tabPgWydruk.SuspendLayout();
            this.gbParametryDlaLogistycznej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).BeginInit();
            this.tabPgPolaDlaEtykiety.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaPol)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPgWydruk);
            this.tabCtrl.Controls.Add(this.tabPgPolaDlaEtykiety);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(802, 473);
            this.tabCtrl.TabIndex = 0;
            this.tabCtrl.SelectedIndexChanged += new System.EventHandler(this.tabCtrl_SelectedIndexChanged);
            // 
            // tabPgWydruk
            // 
            this.tabPgWydruk.Controls.Add(this.label2);
            this.tabPgWydruk.Controls.Add(this.btnPrintAndClose);
            this.tabPgWydruk.Controls.Add(this.chbDoPliku);
            this.tabPgWydruk.Controls.Add(this.lblEmulacja);
            this.tabPgWydruk.Controls.Add(this.cbEmulacja);
            this.tabPgWydruk.Controls.Add(this.label1);
            this.tabPgWydruk.Controls.Add(this.cbKodowanie);
            this.tabPgWydruk.Controls.Add(this.gbParametryDlaLogistycznej);
            this.tabPgWydruk.Controls.Add(this.btnExit);
            this.tabPgWydruk.Controls.Add(this.btnPrint);
            this.tabPgWydruk.Controls.Add(this.lblIleKopii);
            this.tabPgWydruk.Controls.Add(this.nudIleKopii);
            this.tabPgWydruk.Controls.Add(this.lblWzorEtykiety);
            this.tabPgWydruk.Controls.Add(this.cbLabels);
            this.tabPgWydruk.Controls.Add(this.lblPrinter);
            this.tabPgWydruk.Controls.Add(this.cbPrinters);
            this.tabPgWydruk.Location = new System.Drawing.Point(4, 24);
            this.tabPgWydruk.Name = "tabPgWydruk";
            this.tabPgWydruk.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgWydruk.Size = new System.Drawing.Size(794, 445);
            this.tabPgWydruk.TabIndex = 0;
            this.tabPgWydruk.Text = "Wydruk";
            this.tabPgWydruk.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 425);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(257, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "* plik etykiety powinien być kodowany w UTF-8";
            // 
            // btnPrintAndClose
            // 
            this.btnPrintAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintAndClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintAndClose.Image")));
            this.btnPrintAndClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintAndClose.Location = new System.Drawing.Point(593, 67);
            this.btnPrintAndClose.Name = "btnPrintAndClose";
            this.btnPrintAndClose.Size = new System.Drawing.Size(132, 25);
            this.btnPrintAndClose.TabIndex = 13;
            this.btnPrintAndClose.Text = "Drukuj i zamknij";
            this.btnPrintAndClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintAndClose.UseVisualStyleBackColor = true;
            this.btnPrintAndClose.Click += new System.EventHandler(this.btnPrintAndClose_Click);
            // 
            // chbDoPliku
            // 
            this.chbDoPliku.AutoSize = true;
            this.chbDoPliku.Location = new System.Drawing.Point(266, 158);
            this.chbDoPliku.Name = "chbDoPliku";
            this.chbDoPliku.Size = new System.Drawing.Size(106, 19);
            this.chbDoPliku.TabIndex = 10;
            this.chbDoPliku.Text = "drukuj do pliku";
            this.chbDoPliku.UseVisualStyleBackColor = true;
            // 
            // lblEmulacja
            // 
            this.lblEmulacja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmulacja.AutoSize = true;
            this.lblEmulacja.Location = new System.Drawing.Point(16, 131);
            this.lblEmulacja.Name = "lblEmulacja";
            this.lblEmulacja.Size = new System.Drawing.Size(109, 15);
            this.lblEmulacja.TabIndex = 6;
            this.lblEmulacja.Text = "Emulacja drukarki:";
            // 
            // cbEmulacja
            // 
            this.cbEmulacja.DisplayMember = "LangID";
            this.cbEmulacja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmulacja.FormattingEnabled = true;
            this.cbEmulacja.Location = new System.Drawing.Point(186, 128);
            this.cbEmulacja.Name = "cbEmulacja";
            this.cbEmulacja.Size = new System.Drawing.Size(136, 23);
            this.cbEmulacja.TabIndex = 7;
            this.cbEmulacja.ValueMember = "LangID";
            this.cbEmulacja.SelectionChangeCommitted += new System.EventHandler(this.cbEmulacja_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Kodowanie znaków drukarki:";
            // 
            // cbKodowanie
            // 
            this.cbKodowanie.DisplayMember = "LangID";
            this.cbKodowanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKodowanie.FormattingEnabled = true;
            this.cbKodowanie.Location = new System.Drawing.Point(186, 99);
            this.cbKodowanie.Name = "cbKodowanie";
            this.cbKodowanie.Size = new System.Drawing.Size(136, 23);
            this.cbKodowanie.TabIndex = 5;
            this.cbKodowanie.ValueMember = "LangID";
            this.cbKodowanie.SelectionChangeCommitted += new System.EventHandler(this.cbKodowanie_SelectionChangeCommitted);
            // 
            // gbParametryDlaLogistycznej
            // 
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbTylkoPaleta);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblTylkoPaleta);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbNrPartii);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblNrPartii);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbMasaPalety);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblMasaPalety);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblWagaCyfry);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbWagaIleCyfr);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblUzupelniajWage);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbMasaBrutto);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblMasaBrutto);
            this.gbParametryDlaLogistycznej.Controls.Add(this.ilblUzupelniaj_IleCyfr);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbIleCyfr);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblUzupelniajIlosc);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbNrKoncowy);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblNumerOstatniejPalety);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbNrStartowy);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblNrPierwszejPalety);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbInformacjaDowolna);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblInformacjaDowolna);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbIloscPalet);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblIloscPalet);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbIloscNaPalecie);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblIloscNaPalecie);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbEANOpakowania);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblEANOpak);
            this.gbParametryDlaLogistycznej.Controls.Add(this.tbMasaNetto);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblMasaNetto);
            this.gbParametryDlaLogistycznej.Controls.Add(this.dtpDataWaznosci);
            this.gbParametryDlaLogistycznej.Controls.Add(this.lblDataWaznosci);
            this.gbParametryDlaLogistycznej.Location = new System.Drawing.Point(14, 193);
            this.gbParametryDlaLogistycznej.Name = "gbParametryDlaLogistycznej";
            this.gbParametryDlaLogistycznej.Size = new System.Drawing.Size(632, 217);
            this.gbParametryDlaLogistycznej.TabIndex = 11;
            this.gbParametryDlaLogistycznej.TabStop = false;
            this.gbParametryDlaLogistycznej.Text = "Dane dla etykiety logistycznej";
            // 
            // tbTylkoPaleta
            // 
            this.tbTylkoPaleta.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbTylkoPaleta.AutoSelectText = false;
            this.tbTylkoPaleta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTylkoPaleta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTylkoPaleta.Hint = null;
            this.tbTylkoPaleta.HintForeColor = System.Drawing.Color.Gray;
            this.tbTylkoPaleta.Location = new System.Drawing.Point(550, 182);
            this.tbTylkoPaleta.Name = "tbTylkoPaleta";
            this.tbTylkoPaleta.Size = new System.Drawing.Size(61, 21);
            this.tbTylkoPaleta.TabIndex = 29;
            this.tbTylkoPaleta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTylkoPaleta
            // 
            this.lblTylkoPaleta.AutoSize = true;
            this.lblTylkoPaleta.Location = new System.Drawing.Point(455, 185);
            this.lblTylkoPaleta.Name = "lblTylkoPaleta";
            this.lblTylkoPaleta.Size = new System.Drawing.Size(89, 15);
            this.lblTylkoPaleta.TabIndex = 28;
            this.lblTylkoPaleta.Text = "Tylko paleta nr:";
            // 
            // tbNrPartii
            // 
            this.tbNrPartii.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrPartii.AutoSelectText = false;
            this.tbNrPartii.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrPartii.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrPartii.Hint = null;
            this.tbNrPartii.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrPartii.Location = new System.Drawing.Point(301, 20);
            this.tbNrPartii.Name = "tbNrPartii";
            this.tbNrPartii.Size = new System.Drawing.Size(136, 21);
            this.tbNrPartii.TabIndex = 3;
            // 
            // lblNrPartii
            // 
            this.lblNrPartii.AutoSize = true;
            this.lblNrPartii.Location = new System.Drawing.Point(242, 23);
            this.lblNrPartii.Name = "lblNrPartii";
            this.lblNrPartii.Size = new System.Drawing.Size(53, 15);
            this.lblNrPartii.TabIndex = 2;
            this.lblNrPartii.Text = "Nr partii:";
            // 
            // tbMasaPalety
            // 
            this.tbMasaPalety.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMasaPalety.AutoSelectText = false;
            this.tbMasaPalety.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMasaPalety.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMasaPalety.Hint = null;
            this.tbMasaPalety.HintForeColor = System.Drawing.Color.Gray;
            this.tbMasaPalety.Location = new System.Drawing.Point(568, 20);
            this.tbMasaPalety.Name = "tbMasaPalety";
            this.tbMasaPalety.Size = new System.Drawing.Size(54, 21);
            this.tbMasaPalety.TabIndex = 5;
            this.tbMasaPalety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMasaPalety.Leave += new System.EventHandler(this.tbMasaPalety_Leave);
            // 
            // lblMasaPalety
            // 
            this.lblMasaPalety.AutoSize = true;
            this.lblMasaPalety.Location = new System.Drawing.Point(443, 23);
            this.lblMasaPalety.Name = "lblMasaPalety";
            this.lblMasaPalety.Size = new System.Drawing.Size(112, 15);
            this.lblMasaPalety.TabIndex = 4;
            this.lblMasaPalety.Text = "Masa pustej palety:";
            // 
            // lblWagaCyfry
            // 
            this.lblWagaCyfry.AutoSize = true;
            this.lblWagaCyfry.Location = new System.Drawing.Point(597, 50);
            this.lblWagaCyfry.Name = "lblWagaCyfry";
            this.lblWagaCyfry.Size = new System.Drawing.Size(25, 15);
            this.lblWagaCyfry.TabIndex = 12;
            this.lblWagaCyfry.Text = "cyfr";
            // 
            // tbWagaIleCyfr
            // 
            this.tbWagaIleCyfr.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbWagaIleCyfr.AutoSelectText = false;
            this.tbWagaIleCyfr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWagaIleCyfr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWagaIleCyfr.Hint = null;
            this.tbWagaIleCyfr.HintForeColor = System.Drawing.Color.Gray;
            this.tbWagaIleCyfr.Location = new System.Drawing.Point(568, 47);
            this.tbWagaIleCyfr.MaxLength = 1;
            this.tbWagaIleCyfr.Name = "tbWagaIleCyfr";
            this.tbWagaIleCyfr.Size = new System.Drawing.Size(23, 21);
            this.tbWagaIleCyfr.TabIndex = 11;
            this.tbWagaIleCyfr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWagaIleCyfr.Validating += new System.ComponentModel.CancelEventHandler(this.tbWagaIleCyfr_Validating);
            this.tbWagaIleCyfr.Validated += new System.EventHandler(this.tbWagaIleCyfr_Validated);
            // 
            // lblUzupelniajWage
            // 
            this.lblUzupelniajWage.AutoSize = true;
            this.lblUzupelniajWage.Location = new System.Drawing.Point(443, 50);
            this.lblUzupelniajWage.Name = "lblUzupelniajWage";
            this.lblUzupelniajWage.Size = new System.Drawing.Size(120, 15);
            this.lblUzupelniajWage.TabIndex = 10;
            this.lblUzupelniajWage.Text = "Uzupełnij zerami do:";
            // 
            // tbMasaBrutto
            // 
            this.tbMasaBrutto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMasaBrutto.AutoSelectText = false;
            this.tbMasaBrutto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMasaBrutto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMasaBrutto.Hint = null;
            this.tbMasaBrutto.HintForeColor = System.Drawing.Color.Gray;
            this.tbMasaBrutto.Location = new System.Drawing.Point(323, 47);
            this.tbMasaBrutto.Name = "tbMasaBrutto";
            this.tbMasaBrutto.Size = new System.Drawing.Size(103, 21);
            this.tbMasaBrutto.TabIndex = 9;
            this.tbMasaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMasaBrutto
            // 
            this.lblMasaBrutto.AutoSize = true;
            this.lblMasaBrutto.Location = new System.Drawing.Point(242, 50);
            this.lblMasaBrutto.Name = "lblMasaBrutto";
            this.lblMasaBrutto.Size = new System.Drawing.Size(75, 15);
            this.lblMasaBrutto.TabIndex = 8;
            this.lblMasaBrutto.Text = "Masa brutto:";
            // 
            // ilblUzupelniaj_IleCyfr
            // 
            this.ilblUzupelniaj_IleCyfr.AutoSize = true;
            this.ilblUzupelniaj_IleCyfr.Location = new System.Drawing.Point(443, 104);
            this.ilblUzupelniaj_IleCyfr.Name = "ilblUzupelniaj_IleCyfr";
            this.ilblUzupelniaj_IleCyfr.Size = new System.Drawing.Size(25, 15);
            this.ilblUzupelniaj_IleCyfr.TabIndex = 19;
            this.ilblUzupelniaj_IleCyfr.Text = "cyfr";
            // 
            // tbIleCyfr
            // 
            this.tbIleCyfr.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIleCyfr.AutoSelectText = false;
            this.tbIleCyfr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIleCyfr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIleCyfr.Hint = null;
            this.tbIleCyfr.HintForeColor = System.Drawing.Color.Gray;
            this.tbIleCyfr.Location = new System.Drawing.Point(414, 101);
            this.tbIleCyfr.MaxLength = 1;
            this.tbIleCyfr.Name = "tbIleCyfr";
            this.tbIleCyfr.Size = new System.Drawing.Size(23, 21);
            this.tbIleCyfr.TabIndex = 18;
            this.tbIleCyfr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIleCyfr.Validating += new System.ComponentModel.CancelEventHandler(this.tbIleCyfr_Validating);
            this.tbIleCyfr.Validated += new System.EventHandler(this.tbIleCyfr_Validated);
            // 
            // lblUzupelniajIlosc
            // 
            this.lblUzupelniajIlosc.AutoSize = true;
            this.lblUzupelniajIlosc.Location = new System.Drawing.Point(214, 104);
            this.lblUzupelniajIlosc.Name = "lblUzupelniajIlosc";
            this.lblUzupelniajIlosc.Size = new System.Drawing.Size(194, 15);
            this.lblUzupelniajIlosc.TabIndex = 17;
            this.lblUzupelniajIlosc.Text = "Uzupełnij zerami aby liczba miała:";
            // 
            // tbNrKoncowy
            // 
            this.tbNrKoncowy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrKoncowy.AutoSelectText = false;
            this.tbNrKoncowy.Enabled = false;
            this.tbNrKoncowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrKoncowy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrKoncowy.Hint = null;
            this.tbNrKoncowy.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrKoncowy.Location = new System.Drawing.Point(337, 182);
            this.tbNrKoncowy.Name = "tbNrKoncowy";
            this.tbNrKoncowy.Size = new System.Drawing.Size(61, 21);
            this.tbNrKoncowy.TabIndex = 27;
            this.tbNrKoncowy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNumerOstatniejPalety
            // 
            this.lblNumerOstatniejPalety.AutoSize = true;
            this.lblNumerOstatniejPalety.Location = new System.Drawing.Point(214, 185);
            this.lblNumerOstatniejPalety.Name = "lblNumerOstatniejPalety";
            this.lblNumerOstatniejPalety.Size = new System.Drawing.Size(107, 15);
            this.lblNumerOstatniejPalety.TabIndex = 26;
            this.lblNumerOstatniejPalety.Text = "Nr ostatniej palety:";
            // 
            // tbNrStartowy
            // 
            this.tbNrStartowy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrStartowy.AutoSelectText = false;
            this.tbNrStartowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrStartowy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrStartowy.Hint = null;
            this.tbNrStartowy.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrStartowy.Location = new System.Drawing.Point(129, 182);
            this.tbNrStartowy.Name = "tbNrStartowy";
            this.tbNrStartowy.Size = new System.Drawing.Size(61, 21);
            this.tbNrStartowy.TabIndex = 25;
            this.tbNrStartowy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNrStartowy.TextChanged += new System.EventHandler(this.tbNrStartowy_TextChanged);
            this.tbNrStartowy.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrStartowy_Validating);
            this.tbNrStartowy.Validated += new System.EventHandler(this.tbNrStartowy_Validated);
            // 
            // lblNrPierwszejPalety
            // 
            this.lblNrPierwszejPalety.AutoSize = true;
            this.lblNrPierwszejPalety.Location = new System.Drawing.Point(6, 185);
            this.lblNrPierwszejPalety.Name = "lblNrPierwszejPalety";
            this.lblNrPierwszejPalety.Size = new System.Drawing.Size(113, 15);
            this.lblNrPierwszejPalety.TabIndex = 24;
            this.lblNrPierwszejPalety.Text = "Nr pierwszej palety:";
            // 
            // tbInformacjaDowolna
            // 
            this.tbInformacjaDowolna.AutoSelectText = false;
            this.tbInformacjaDowolna.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbInformacjaDowolna.FocusedForeColor = System.Drawing.Color.Black;
            this.tbInformacjaDowolna.Hint = null;
            this.tbInformacjaDowolna.HintForeColor = System.Drawing.Color.Gray;
            this.tbInformacjaDowolna.Location = new System.Drawing.Point(129, 155);
            this.tbInformacjaDowolna.Name = "tbInformacjaDowolna";
            this.tbInformacjaDowolna.Size = new System.Drawing.Size(308, 21);
            this.tbInformacjaDowolna.TabIndex = 23;
            // 
            // lblInformacjaDowolna
            // 
            this.lblInformacjaDowolna.AutoSize = true;
            this.lblInformacjaDowolna.Location = new System.Drawing.Point(6, 158);
            this.lblInformacjaDowolna.Name = "lblInformacjaDowolna";
            this.lblInformacjaDowolna.Size = new System.Drawing.Size(85, 15);
            this.lblInformacjaDowolna.TabIndex = 22;
            this.lblInformacjaDowolna.Text = "Dowolny tekst:";
            // 
            // tbIloscPalet
            // 
            this.tbIloscPalet.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIloscPalet.AutoSelectText = false;
            this.tbIloscPalet.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscPalet.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscPalet.Hint = null;
            this.tbIloscPalet.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscPalet.Location = new System.Drawing.Point(129, 128);
            this.tbIloscPalet.Name = "tbIloscPalet";
            this.tbIloscPalet.Size = new System.Drawing.Size(61, 21);
            this.tbIloscPalet.TabIndex = 21;
            this.tbIloscPalet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIloscPalet.TextChanged += new System.EventHandler(this.tbIloscPalet_TextChanged);
            this.tbIloscPalet.Validating += new System.ComponentModel.CancelEventHandler(this.tbIloscPalet_Validating);
            this.tbIloscPalet.Validated += new System.EventHandler(this.tbIloscPalet_Validated);
            // 
            // lblIloscPalet
            // 
            this.lblIloscPalet.AutoSize = true;
            this.lblIloscPalet.Location = new System.Drawing.Point(6, 131);
            this.lblIloscPalet.Name = "lblIloscPalet";
            this.lblIloscPalet.Size = new System.Drawing.Size(65, 15);
            this.lblIloscPalet.TabIndex = 20;
            this.lblIloscPalet.Text = "Ilość palet:";
            // 
            // tbIloscNaPalecie
            // 
            this.tbIloscNaPalecie.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIloscNaPalecie.AutoSelectText = false;
            this.tbIloscNaPalecie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscNaPalecie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscNaPalecie.Hint = null;
            this.tbIloscNaPalecie.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscNaPalecie.Location = new System.Drawing.Point(129, 101);
            this.tbIloscNaPalecie.Name = "tbIloscNaPalecie";
            this.tbIloscNaPalecie.Size = new System.Drawing.Size(61, 21);
            this.tbIloscNaPalecie.TabIndex = 16;
            this.tbIloscNaPalecie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIloscNaPalecie
            // 
            this.lblIloscNaPalecie.AutoSize = true;
            this.lblIloscNaPalecie.Location = new System.Drawing.Point(6, 104);
            this.lblIloscNaPalecie.Name = "lblIloscNaPalecie";
            this.lblIloscNaPalecie.Size = new System.Drawing.Size(95, 15);
            this.lblIloscNaPalecie.TabIndex = 15;
            this.lblIloscNaPalecie.Text = "Ilość na palecie:";
            // 
            // tbEANOpakowania
            // 
            this.tbEANOpakowania.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbEANOpakowania.AutoSelectText = false;
            this.tbEANOpakowania.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbEANOpakowania.FocusedForeColor = System.Drawing.Color.Black;
            this.tbEANOpakowania.Hint = null;
            this.tbEANOpakowania.HintForeColor = System.Drawing.Color.Gray;
            this.tbEANOpakowania.Location = new System.Drawing.Point(129, 74);
            this.tbEANOpakowania.Name = "tbEANOpakowania";
            this.tbEANOpakowania.Size = new System.Drawing.Size(136, 21);
            this.tbEANOpakowania.TabIndex = 14;
            // 
            // lblEANOpak
            // 
            this.lblEANOpak.AutoSize = true;
            this.lblEANOpak.Location = new System.Drawing.Point(6, 77);
            this.lblEANOpak.Name = "lblEANOpak";
            this.lblEANOpak.Size = new System.Drawing.Size(104, 15);
            this.lblEANOpak.TabIndex = 13;
            this.lblEANOpak.Text = "EAN opakowania:";
            // 
            // tbMasaNetto
            // 
            this.tbMasaNetto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMasaNetto.AutoSelectText = false;
            this.tbMasaNetto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMasaNetto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMasaNetto.Hint = null;
            this.tbMasaNetto.HintForeColor = System.Drawing.Color.Gray;
            this.tbMasaNetto.Location = new System.Drawing.Point(129, 47);
            this.tbMasaNetto.Name = "tbMasaNetto";
            this.tbMasaNetto.Size = new System.Drawing.Size(103, 21);
            this.tbMasaNetto.TabIndex = 7;
            this.tbMasaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMasaNetto.Leave += new System.EventHandler(this.tbMasaNetto_Leave);
            // 
            // lblMasaNetto
            // 
            this.lblMasaNetto.AutoSize = true;
            this.lblMasaNetto.Location = new System.Drawing.Point(6, 50);
            this.lblMasaNetto.Name = "lblMasaNetto";
            this.lblMasaNetto.Size = new System.Drawing.Size(71, 15);
            this.lblMasaNetto.TabIndex = 6;
            this.lblMasaNetto.Text = "Masa netto:";
            // 
            // dtpDataWaznosci
            // 
            this.dtpDataWaznosci.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWaznosci.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWaznosci.Location = new System.Drawing.Point(129, 20);
            this.dtpDataWaznosci.Name = "dtpDataWaznosci";
            this.dtpDataWaznosci.Size = new System.Drawing.Size(103, 21);
            this.dtpDataWaznosci.TabIndex = 1;
            // 
            // lblDataWaznosci
            // 
            this.lblDataWaznosci.AutoSize = true;
            this.lblDataWaznosci.Location = new System.Drawing.Point(6, 25);
            this.lblDataWaznosci.Name = "lblDataWaznosci";
            this.lblDataWaznosci.Size = new System.Drawing.Size(90, 15);
            this.lblDataWaznosci.TabIndex = 0;
            this.lblDataWaznosci.Text = "Data ważności:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(593, 97);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 25);
            this.btnExit.TabIndex = 14;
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
            this.btnPrint.Location = new System.Drawing.Point(593, 38);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(132, 25);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblIleKopii
            // 
            this.lblIleKopii.AutoSize = true;
            this.lblIleKopii.Location = new System.Drawing.Point(16, 159);
            this.lblIleKopii.Name = "lblIleKopii";
            this.lblIleKopii.Size = new System.Drawing.Size(52, 15);
            this.lblIleKopii.TabIndex = 8;
            this.lblIleKopii.Text = "Ile kopii:";
            // 
            // nudIleKopii
            // 
            this.nudIleKopii.Location = new System.Drawing.Point(143, 157);
            this.nudIleKopii.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudIleKopii.Name = "nudIleKopii";
            this.nudIleKopii.Size = new System.Drawing.Size(87, 21);
            this.nudIleKopii.TabIndex = 9;
            this.nudIleKopii.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblWzorEtykiety
            // 
            this.lblWzorEtykiety.AutoSize = true;
            this.lblWzorEtykiety.Location = new System.Drawing.Point(16, 72);
            this.lblWzorEtykiety.Name = "lblWzorEtykiety";
            this.lblWzorEtykiety.Size = new System.Drawing.Size(82, 15);
            this.lblWzorEtykiety.TabIndex = 2;
            this.lblWzorEtykiety.Text = "Wzór etykiety*";
            // 
            // cbLabels
            // 
            this.cbLabels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabels.FormattingEnabled = true;
            this.cbLabels.Location = new System.Drawing.Point(143, 69);
            this.cbLabels.Name = "cbLabels";
            this.cbLabels.Size = new System.Drawing.Size(386, 23);
            this.cbLabels.TabIndex = 3;
            this.cbLabels.SelectionChangeCommitted += new System.EventHandler(this.cbLabels_SelectionChangeCommitted);
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(16, 41);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(94, 15);
            this.lblPrinter.TabIndex = 0;
            this.lblPrinter.Text = "Drukarka etykiet";
            // 
            // cbPrinters
            // 
            this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new System.Drawing.Point(143, 38);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(386, 23);
            this.cbPrinters.TabIndex = 1;
            this.cbPrinters.SelectedIndexChanged += new System.EventHandler(this.cbPrinters_SelectionChangeCommitted);
            // 
            // tabPgPolaDlaEtykiety
            // 
            this.tabPgPolaDlaEtykiety.Controls.Add(this.dgvListaPol);
            this.tabPgPolaDlaEtykiety.Controls.Add(this.label3);
            this.tabPgPolaDlaEtykiety.Location = new System.Drawing.Point(4, 24);
            this.tabPgPolaDlaEtykiety.Name = "tabPgPolaDlaEtykiety";
            this.tabPgPolaDlaEtykiety.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgPolaDlaEtykiety.Size = new System.Drawing.Size(794, 445);
            this.tabPgPolaDlaEtykiety.TabIndex = 1;
            this.tabPgPolaDlaEtykiety.Text = "Pola dla etykiety";
            this.tabPgPolaDlaEtykiety.UseVisualStyleBackColor = true;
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
            this.dgvListaPol.Location = new System.Drawing.Point(-10, 35);
            this.dgvListaPol.Name = "dgvListaPol";
            this.dgvListaPol.ReadOnly = true;
            this.dgvListaPol.Size = new System.Drawing.Size(820, 411);
            this.dgvListaPol.TabIndex = 3;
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
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(13, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "Lista pól przesyłanych do etykiety";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Nazwa";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nazwa pola";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Wartosc";
            this.dataGridViewTextBoxColumn2.HeaderText = "Aktualna wartość";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // F_PrintLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(802, 473);
            this.Controls.Add(this.tabCtrl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PrintLabel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wydruk etykiety";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_PrintLabel_FormClosing);
            this.Load += new System.EventHandler(this.F_PrintLabel_Load);
            this.Shown += new System.EventHandler(this.F_PrintLabel_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PrintLabel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tabCtrl.ResumeLayout(false);
            this.tabPgWydruk.ResumeLayout(false);
            this.tabPgWydruk.PerformLayout();
            this.gbParametryDlaLogistycznej.ResumeLayout(false);
            this.gbParametryDlaLogistycznej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).EndInit();
            this.tabPgPolaDlaEtykiety.ResumeLayout(false);
            this.tabPgPolaDlaEtykiety.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaPol)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPgWydruk;
        private System.Windows.Forms.Button btnPrintAndClose;
        private System.Windows.Forms.CheckBox chbDoPliku;
        private System.Windows.Forms.Label lblEmulacja;
        private System.Windows.Forms.ComboBox cbEmulacja;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbKodowanie;
        private System.Windows.Forms.GroupBox gbParametryDlaLogistycznej;
        private System.Windows.Forms.Label ilblUzupelniaj_IleCyfr;
        private gnCommonControls.gnTextBoxCtrl tbIleCyfr;
        private System.Windows.Forms.Label lblUzupelniajIlosc;
        private gnCommonControls.gnTextBoxCtrl tbNrKoncowy;
        private System.Windows.Forms.Label lblNumerOstatniejPalety;
        private gnCommonControls.gnTextBoxCtrl tbNrStartowy;
        private System.Windows.Forms.Label lblNrPierwszejPalety;
        private gnCommonControls.gnTextBoxCtrl tbInformacjaDowolna;
        private System.Windows.Forms.Label lblInformacjaDowolna;
        private gnCommonControls.gnTextBoxCtrl tbIloscPalet;
        private System.Windows.Forms.Label lblIloscPalet;
        private gnCommonControls.gnTextBoxCtrl tbIloscNaPalecie;
        private System.Windows.Forms.Label lblIloscNaPalecie;
        private gnCommonControls.gnTextBoxCtrl tbEANOpakowania;
        private System.Windows.Forms.Label lblEANOpak;
        private gnCommonControls.gnTextBoxCtrl tbMasaNetto;
        private System.Windows.Forms.Label lblMasaNetto;
        private System.Windows.Forms.DateTimePicker dtpDataWaznosci;
        private System.Windows.Forms.Label lblDataWaznosci;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblIleKopii;
        private System.Windows.Forms.NumericUpDown nudIleKopii;
        private System.Windows.Forms.Label lblWzorEtykiety;
        private System.Windows.Forms.ComboBox cbLabels;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.ComboBox cbPrinters;
        private System.Windows.Forms.TabPage tabPgPolaDlaEtykiety;
        private System.Windows.Forms.DataGridView dgvListaPol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaPola;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartosc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblWagaCyfry;
        private gnCommonControls.gnTextBoxCtrl tbWagaIleCyfr;
        private System.Windows.Forms.Label lblUzupelniajWage;
        private gnCommonControls.gnTextBoxCtrl tbMasaBrutto;
        private System.Windows.Forms.Label lblMasaBrutto;
        private gnCommonControls.gnTextBoxCtrl tbMasaPalety;
        private System.Windows.Forms.Label lblMasaPalety;
        private gnCommonControls.gnTextBoxCtrl tbNrPartii;
        private System.Windows.Forms.Label lblNrPartii;
        private gnCommonControls.gnTextBoxCtrl tbTylkoPaleta;
        private System.Windows.Forms.Label lblTylkoPaleta;
    }
}
