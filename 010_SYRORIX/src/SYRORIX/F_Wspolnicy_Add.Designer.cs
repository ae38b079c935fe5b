namespace SYRORIX
{
    partial class F_Wspolnicy_Add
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
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Wspolnicy_Add));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbWoj = new System.Windows.Forms.ComboBox();
            this.cbKraj = new System.Windows.Forms.ComboBox();
            this.cbGmina = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbE_MAIL = new gnCommonControls.gnTextBoxCtrl();
            this.tbTelefon = new gnCommonControls.gnTextBoxCtrl();
            this.tbPoczta = new gnCommonControls.gnTextBoxCtrl();
            this.tbKodPocztowy = new gnCommonControls.gnTextBoxCtrl();
            this.tbNrLokalu = new gnCommonControls.gnTextBoxCtrl();
            this.tbNrDomu = new gnCommonControls.gnTextBoxCtrl();
            this.tbMiasto = new gnCommonControls.gnTextBoxCtrl();
            this.tbUlica = new gnCommonControls.gnTextBoxCtrl();
            this.tbPowiat = new gnCommonControls.gnTextBoxCtrl();
            this.tbNIP = new gnCommonControls.gnTextBoxCtrl();
            this.tbPesel = new gnCommonControls.gnTextBoxCtrl();
            this.tbMiejsceUrodzenia = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataUrodzenia = new gnCommonControls.gnDateTimePicker();
            this.tbImieDrugie = new gnCommonControls.gnTextBoxCtrl();
            this.tbImie = new gnCommonControls.gnTextBoxCtrl();
            this.tbProcentU = new gnCommonControls.gnTextBoxCtrl();
            lblUzytkownik = new System.Windows.Forms.Label();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblAktualizacja = new System.Windows.Forms.Label();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwisko = new gnCommonControls.gnTextBoxCtrl();
            this.tbNr = new gnCommonControls.gnTextBoxCtrl();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataUrodzenia)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 47);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(60, 15);
            this.lblNazwa.TabIndex = 4;
            this.lblNazwa.Text = "Nazwisko";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(12, 21);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(103, 15);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Numer współnika";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(732, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 28;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(732, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 27;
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
            this.label1.Location = new System.Drawing.Point(260, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Udział (%)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Imie";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(352, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Imie drugie";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(13, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 18);
            this.label14.TabIndex = 10;
            this.label14.Text = "Data urodzenia";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "Miejsce urodzenia";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(367, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 15);
            this.label5.TabIndex = 16;
            this.label5.Text = "NIP";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 15);
            this.label6.TabIndex = 14;
            this.label6.Text = "Pesel";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbGmina);
            this.groupBox2.Controls.Add(label16);
            this.groupBox2.Controls.Add(this.tbPoczta);
            this.groupBox2.Controls.Add(label17);
            this.groupBox2.Controls.Add(this.tbKodPocztowy);
            this.groupBox2.Controls.Add(label15);
            this.groupBox2.Controls.Add(this.tbNrLokalu);
            this.groupBox2.Controls.Add(label13);
            this.groupBox2.Controls.Add(this.tbNrDomu);
            this.groupBox2.Controls.Add(label12);
            this.groupBox2.Controls.Add(this.tbMiasto);
            this.groupBox2.Controls.Add(label11);
            this.groupBox2.Controls.Add(this.cbWoj);
            this.groupBox2.Controls.Add(label7);
            this.groupBox2.Controls.Add(this.tbUlica);
            this.groupBox2.Controls.Add(label8);
            this.groupBox2.Controls.Add(this.cbKraj);
            this.groupBox2.Controls.Add(label9);
            this.groupBox2.Controls.Add(label10);
            this.groupBox2.Controls.Add(this.tbPowiat);
            this.groupBox2.Location = new System.Drawing.Point(15, 198);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(738, 228);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Adres";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(251, 206);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(44, 15);
            label16.TabIndex = 18;
            label16.Text = "Poczta";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(8, 206);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(82, 15);
            label17.TabIndex = 16;
            label17.Text = "Kod pocztowy";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(253, 154);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(81, 15);
            label15.TabIndex = 12;
            label15.Text = "Numer lokalu";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(8, 154);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(80, 15);
            label13.TabIndex = 10;
            label13.Text = "Numer domu";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(8, 180);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(44, 15);
            label12.TabIndex = 14;
            label12.Text = "Miasto";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(6, 49);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(83, 15);
            label11.TabIndex = 2;
            label11.Text = "Województwo";
            // 
            // cbWoj
            // 
            this.cbWoj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWoj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWoj.DisplayMember = "Nazwa";
            this.cbWoj.FormattingEnabled = true;
            this.cbWoj.Location = new System.Drawing.Point(110, 42);
            this.cbWoj.Name = "cbWoj";
            this.cbWoj.Size = new System.Drawing.Size(400, 23);
            this.cbWoj.TabIndex = 3;
            this.cbWoj.ValueMember = "IDKraju";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(8, 128);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(35, 15);
            label7.TabIndex = 8;
            label7.Text = "Ulica";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(8, 21);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(29, 15);
            label8.TabIndex = 0;
            label8.Text = "Kraj\r\n";
            // 
            // cbKraj
            // 
            this.cbKraj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKraj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKraj.DisplayMember = "Nazwa";
            this.cbKraj.FormattingEnabled = true;
            this.cbKraj.Location = new System.Drawing.Point(110, 14);
            this.cbKraj.Name = "cbKraj";
            this.cbKraj.Size = new System.Drawing.Size(400, 23);
            this.cbKraj.TabIndex = 1;
            this.cbKraj.ValueMember = "IDKraju";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(8, 102);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(44, 15);
            label9.TabIndex = 6;
            label9.Text = "Gmina";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(8, 76);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(44, 15);
            label10.TabIndex = 4;
            label10.Text = "Powiat";
            // 
            // cbGmina
            // 
            this.cbGmina.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGmina.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGmina.DisplayMember = "Nazwa";
            this.cbGmina.FormattingEnabled = true;
            this.cbGmina.Location = new System.Drawing.Point(110, 95);
            this.cbGmina.Name = "cbGmina";
            this.cbGmina.Size = new System.Drawing.Size(400, 23);
            this.cbGmina.TabIndex = 7;
            this.cbGmina.ValueMember = "IDKraju";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 466);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 15);
            this.label18.TabIndex = 19;
            this.label18.Text = "Telefon";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(327, 466);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 15);
            this.label19.TabIndex = 21;
            this.label19.Text = "E_MAIL";
            // 
            // tbE_MAIL
            // 
            this.tbE_MAIL.AutoSelectText = false;
            this.tbE_MAIL.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbE_MAIL.FocusedForeColor = System.Drawing.Color.Black;
            this.tbE_MAIL.Location = new System.Drawing.Point(383, 463);
            this.tbE_MAIL.Name = "tbE_MAIL";
            this.tbE_MAIL.Size = new System.Drawing.Size(340, 21);
            this.tbE_MAIL.TabIndex = 22;
            // 
            // tbTelefon
            // 
            this.tbTelefon.AutoSelectText = false;
            this.tbTelefon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTelefon.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTelefon.Location = new System.Drawing.Point(67, 463);
            this.tbTelefon.Name = "tbTelefon";
            this.tbTelefon.Size = new System.Drawing.Size(226, 21);
            this.tbTelefon.TabIndex = 20;
            // 
            // tbPoczta
            // 
            this.tbPoczta.AutoSelectText = false;
            this.tbPoczta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPoczta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPoczta.Location = new System.Drawing.Point(308, 200);
            this.tbPoczta.Name = "tbPoczta";
            this.tbPoczta.Size = new System.Drawing.Size(400, 21);
            this.tbPoczta.TabIndex = 19;
            // 
            // tbKodPocztowy
            // 
            this.tbKodPocztowy.AutoSelectText = false;
            this.tbKodPocztowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKodPocztowy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKodPocztowy.Location = new System.Drawing.Point(109, 200);
            this.tbKodPocztowy.Name = "tbKodPocztowy";
            this.tbKodPocztowy.Size = new System.Drawing.Size(120, 21);
            this.tbKodPocztowy.TabIndex = 17;
            // 
            // tbNrLokalu
            // 
            this.tbNrLokalu.AutoSelectText = false;
            this.tbNrLokalu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrLokalu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrLokalu.Location = new System.Drawing.Point(354, 148);
            this.tbNrLokalu.Name = "tbNrLokalu";
            this.tbNrLokalu.Size = new System.Drawing.Size(156, 21);
            this.tbNrLokalu.TabIndex = 13;
            // 
            // tbNrDomu
            // 
            this.tbNrDomu.AutoSelectText = false;
            this.tbNrDomu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDomu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDomu.Location = new System.Drawing.Point(111, 148);
            this.tbNrDomu.Name = "tbNrDomu";
            this.tbNrDomu.Size = new System.Drawing.Size(120, 21);
            this.tbNrDomu.TabIndex = 11;
            // 
            // tbMiasto
            // 
            this.tbMiasto.AutoSelectText = false;
            this.tbMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiasto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiasto.Location = new System.Drawing.Point(110, 174);
            this.tbMiasto.Name = "tbMiasto";
            this.tbMiasto.Size = new System.Drawing.Size(400, 21);
            this.tbMiasto.TabIndex = 15;
            // 
            // tbUlica
            // 
            this.tbUlica.AutoSelectText = false;
            this.tbUlica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUlica.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUlica.Location = new System.Drawing.Point(110, 122);
            this.tbUlica.Name = "tbUlica";
            this.tbUlica.Size = new System.Drawing.Size(400, 21);
            this.tbUlica.TabIndex = 9;
            // 
            // tbPowiat
            // 
            this.tbPowiat.AutoSelectText = false;
            this.tbPowiat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPowiat.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPowiat.Location = new System.Drawing.Point(110, 70);
            this.tbPowiat.Name = "tbPowiat";
            this.tbPowiat.Size = new System.Drawing.Size(400, 21);
            this.tbPowiat.TabIndex = 5;
            // 
            // tbNIP
            // 
            this.tbNIP.AutoSelectText = false;
            this.tbNIP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNIP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNIP.Location = new System.Drawing.Point(404, 160);
            this.tbNIP.Name = "tbNIP";
            this.tbNIP.Size = new System.Drawing.Size(241, 21);
            this.tbNIP.TabIndex = 17;
            // 
            // tbPesel
            // 
            this.tbPesel.AutoSelectText = false;
            this.tbPesel.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPesel.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPesel.Location = new System.Drawing.Point(121, 160);
            this.tbPesel.Name = "tbPesel";
            this.tbPesel.Size = new System.Drawing.Size(203, 21);
            this.tbPesel.TabIndex = 15;
            // 
            // tbMiejsceUrodzenia
            // 
            this.tbMiejsceUrodzenia.AutoSelectText = false;
            this.tbMiejsceUrodzenia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiejsceUrodzenia.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiejsceUrodzenia.Location = new System.Drawing.Point(121, 132);
            this.tbMiejsceUrodzenia.Name = "tbMiejsceUrodzenia";
            this.tbMiejsceUrodzenia.Size = new System.Drawing.Size(400, 21);
            this.tbMiejsceUrodzenia.TabIndex = 13;
            // 
            // dtpDataUrodzenia
            // 
            this.dtpDataUrodzenia.AllowNull = false;
            this.dtpDataUrodzenia.CustomFormat = "dd-MM-yyyy";
            this.dtpDataUrodzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataUrodzenia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataUrodzenia.Location = new System.Drawing.Point(121, 100);
            this.dtpDataUrodzenia.Name = "dtpDataUrodzenia";
            this.dtpDataUrodzenia.ShowWeekNumbers = false;
            this.dtpDataUrodzenia.Size = new System.Drawing.Size(103, 21);
            this.dtpDataUrodzenia.TabIndex = 11;
            this.dtpDataUrodzenia.Value = new System.DateTime(2020, 5, 25, 0, 0, 0, 0);
            // 
            // tbImieDrugie
            // 
            this.tbImieDrugie.AutoSelectText = false;
            this.tbImieDrugie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbImieDrugie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbImieDrugie.Location = new System.Drawing.Point(442, 73);
            this.tbImieDrugie.Name = "tbImieDrugie";
            this.tbImieDrugie.Size = new System.Drawing.Size(203, 21);
            this.tbImieDrugie.TabIndex = 9;
            // 
            // tbImie
            // 
            this.tbImie.AutoSelectText = false;
            this.tbImie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbImie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbImie.Location = new System.Drawing.Point(121, 73);
            this.tbImie.Name = "tbImie";
            this.tbImie.Size = new System.Drawing.Size(203, 21);
            this.tbImie.TabIndex = 7;
            this.tbImie.Validated += new System.EventHandler(this.tbImie_Validated);
            this.tbImie.Validating += new System.ComponentModel.CancelEventHandler(this.tbImie_Validating);
            // 
            // tbProcentU
            // 
            this.tbProcentU.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbProcentU.AllowNegativeSign = false;
            this.tbProcentU.AutoSelectText = false;
            this.tbProcentU.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbProcentU.FocusedForeColor = System.Drawing.Color.Black;
            this.tbProcentU.Location = new System.Drawing.Point(330, 18);
            this.tbProcentU.MaxLength = 4;
            this.tbProcentU.Name = "tbProcentU";
            this.tbProcentU.Size = new System.Drawing.Size(68, 21);
            this.tbProcentU.TabIndex = 3;
            this.tbProcentU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbProcentU.Validated += new System.EventHandler(this.tbProcentU_Validated);
            this.tbProcentU.Validating += new System.ComponentModel.CancelEventHandler(this.tbProcentU_Validating);
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(336, 563);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 25;
            lblUzytkownik.Text = "przez:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(382, 560);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 26;
            this.tbUzytkownik.TabStop = false;
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(81, 563);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 23;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(162, 560);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 24;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbNazwisko
            // 
            this.tbNazwisko.AutoSelectText = false;
            this.tbNazwisko.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwisko.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwisko.Location = new System.Drawing.Point(121, 44);
            this.tbNazwisko.Name = "tbNazwisko";
            this.tbNazwisko.Size = new System.Drawing.Size(524, 21);
            this.tbNazwisko.TabIndex = 5;
            this.tbNazwisko.Validated += new System.EventHandler(this.tbNazwisko_Validated);
            this.tbNazwisko.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwisko_Validating);
            // 
            // tbNr
            // 
            this.tbNr.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNr.AllowNegativeSign = false;
            this.tbNr.AutoSelectText = false;
            this.tbNr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNr.Location = new System.Drawing.Point(121, 18);
            this.tbNr.MaxLength = 4;
            this.tbNr.Name = "tbNr";
            this.tbNr.Size = new System.Drawing.Size(68, 21);
            this.tbNr.TabIndex = 1;
            this.tbNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNr.Validated += new System.EventHandler(this.tbINr_Validated);
            this.tbNr.Validating += new System.ComponentModel.CancelEventHandler(this.tbNr_Validating);
            // 
            // F_Wspolnicy_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(832, 593);
            this.Controls.Add(this.tbE_MAIL);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.tbTelefon);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tbNIP);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbPesel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbMiejsceUrodzenia);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpDataUrodzenia);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbImieDrugie);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbImie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbProcentU);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbNazwisko);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbNr);
            this.Controls.Add(this.lblID);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Wspolnicy_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wspólnicy dodawanie/edycja pozycji";
            this.Load += new System.EventHandler(this.F_Wspolnicy_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Wspolnicy_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataUrodzenia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private gnCommonControls.gnTextBoxCtrl tbTelefon;
        private gnCommonControls.gnTextBoxCtrl tbNrLokalu;
        private gnCommonControls.gnTextBoxCtrl tbNrDomu;
        private gnCommonControls.gnTextBoxCtrl tbUlica;
        private gnCommonControls.gnTextBoxCtrl tbMiasto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbNazwisko;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbNr;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbProcentU;
        private gnCommonControls.gnTextBoxCtrl tbImieDrugie;
        private gnCommonControls.gnTextBoxCtrl tbImie;
        private gnCommonControls.gnTextBoxCtrl tbMiejsceUrodzenia;
        private gnCommonControls.gnDateTimePicker dtpDataUrodzenia;
        private gnCommonControls.gnTextBoxCtrl tbNIP;
        private gnCommonControls.gnTextBoxCtrl tbPesel;
        private gnCommonControls.gnTextBoxCtrl tbE_MAIL;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private gnCommonControls.gnTextBoxCtrl tbPoczta;
        private gnCommonControls.gnTextBoxCtrl tbKodPocztowy;
        private System.Windows.Forms.ComboBox cbWoj;
        private System.Windows.Forms.ComboBox cbKraj;
        private gnCommonControls.gnTextBoxCtrl tbPowiat;
        private System.Windows.Forms.ComboBox cbGmina;
    }
}
