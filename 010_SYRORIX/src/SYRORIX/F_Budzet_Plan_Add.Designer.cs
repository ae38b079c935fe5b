namespace SYRORIX
{
    partial class F_Budzet_Plan_Add
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label LNrPaczki;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chSS;
        private System.Windows.Forms.Label LJedn;
        private gnCommonControls.gnComboBoxCtrlEx cbZadanie;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbKontoP;
        private System.Windows.Forms.Button btnKontoWn;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private gnCommonControls.gnTextBoxCtrl tbDzial;
        private gnCommonControls.gnTextBoxCtrl tbParagraf;
        private System.Windows.Forms.Label label7;
        private gnCommonControls.gnTextBoxCtrl tbRozdzial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chMa;
        private System.Windows.Forms.CheckBox chWn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chDoch;
        private System.Windows.Forms.CheckBox chWyd;
        private System.Windows.Forms.Label LRok;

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
			System.Windows.Forms.Label label5;
			System.Windows.Forms.Label label6;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Budzet_Plan_Add));
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbKontoP = new gnCommonControls.gnTextBoxCtrl();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chSS = new System.Windows.Forms.CheckBox();
            this.LJedn = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnKontoWn = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chDoch = new System.Windows.Forms.CheckBox();
            this.chWyd = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chMa = new System.Windows.Forms.CheckBox();
            this.chWn = new System.Windows.Forms.CheckBox();
            this.LRok = new System.Windows.Forms.Label();
            this.tbParagraf = new gnCommonControls.gnTextBoxCtrl();
            this.tbRozdzial = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.tbDzial = new gnCommonControls.gnTextBoxCtrl();
            this.cbZadanie = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(378, 412);
			label5.Name = "lblDataWprowadzenia";
			label5.Size = new System.Drawing.Size(36, 15);
			label5.TabIndex = 21;
			label5.Text = "Dnia:";
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(46, 412);
			label6.Name = "lblWprowadzil";
			label6.Size = new System.Drawing.Size(78, 15);
			label6.TabIndex = 19;
			label6.Text = "Aktualizował:";
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(14, 107);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(39, 17);
            this.LNrPaczki.TabIndex = 2;
            this.LNrPaczki.Text = "Dział";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbKontoP
            // 
            this.tbKontoP.AutoSelectText = false;
            this.tbKontoP.BackColor = System.Drawing.SystemColors.Window;
            this.tbKontoP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontoP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoP, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontoP.Location = new System.Drawing.Point(114, 325);
            this.tbKontoP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoP.Name = "tbKontoP";
            this.tbKontoP.Size = new System.Drawing.Size(431, 26);
            this.tbKontoP.TabIndex = 17;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(729, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 24;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(729, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chSS
            // 
            this.chSS.AutoSize = true;
            this.chSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chSS.Location = new System.Drawing.Point(381, 241);
            this.chSS.Name = "chSS";
            this.chSS.Size = new System.Drawing.Size(129, 21);
            this.chSS.TabIndex = 13;
            this.chSS.Text = "środki specjalne";
            this.chSS.UseVisualStyleBackColor = true;
            // 
            // LJedn
            // 
            this.LJedn.AutoSize = true;
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(12, 23);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(35, 15);
            this.LJedn.TabIndex = 0;
            this.LJedn.Text = "jedn";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Kwota";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(14, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "Nazwa";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(12, 291);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 17);
            this.label3.TabIndex = 14;
            this.label3.Text = "Zadanie";
            // 
            // btnKontoWn
            // 
            this.btnKontoWn.CausesValidation = false;
            this.btnKontoWn.FlatAppearance.BorderSize = 0;
            this.btnKontoWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoWn.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoWn.Image")));
            this.btnKontoWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoWn.Location = new System.Drawing.Point(10, 324);
            this.btnKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoWn.Name = "btnKontoWn";
            this.btnKontoWn.Size = new System.Drawing.Size(98, 28);
            this.btnKontoWn.TabIndex = 16;
            this.btnKontoWn.TabStop = false;
            this.btnKontoWn.Text = "&Konto planu";
            this.btnKontoWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoWn.UseVisualStyleBackColor = true;
            this.btnKontoWn.Click += new System.EventHandler(this.btnKontoP_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(150, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Rozdział";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(450, 104);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "Paragraf";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chDoch);
            this.groupBox2.Controls.Add(this.chWyd);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(98, 225);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(222, 40);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Typ ";
            // 
            // chDoch
            // 
            this.chDoch.AutoSize = true;
            this.chDoch.Location = new System.Drawing.Point(131, 18);
            this.chDoch.Name = "chDoch";
            this.chDoch.Size = new System.Drawing.Size(72, 19);
            this.chDoch.TabIndex = 1;
            this.chDoch.Text = "dochody";
            this.chDoch.UseVisualStyleBackColor = true;
            this.chDoch.Click += new System.EventHandler(this.chDoch_Click);
            this.chDoch.Leave += new System.EventHandler(this.chDoch_Click);
            // 
            // chWyd
            // 
            this.chWyd.AutoSize = true;
            this.chWyd.Location = new System.Drawing.Point(48, 18);
            this.chWyd.Name = "chWyd";
            this.chWyd.Size = new System.Drawing.Size(66, 19);
            this.chWyd.TabIndex = 0;
            this.chWyd.Text = "wydatki";
            this.chWyd.UseVisualStyleBackColor = true;
            this.chWyd.Click += new System.EventHandler(this.chWyd_Click);
            this.chWyd.Leave += new System.EventHandler(this.chWyd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chMa);
            this.groupBox1.Controls.Add(this.chWn);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(564, 312);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(159, 40);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Strona ";
            // 
            // chMa
            // 
            this.chMa.AutoSize = true;
            this.chMa.Location = new System.Drawing.Point(95, 18);
            this.chMa.Name = "chMa";
            this.chMa.Size = new System.Drawing.Size(44, 19);
            this.chMa.TabIndex = 1;
            this.chMa.Text = "Ma";
            this.chMa.UseVisualStyleBackColor = true;
            this.chMa.Click += new System.EventHandler(this.chMa_Click);
            this.chMa.Leave += new System.EventHandler(this.chMa_Click);
            // 
            // chWn
            // 
            this.chWn.AutoSize = true;
            this.chWn.Location = new System.Drawing.Point(43, 18);
            this.chWn.Name = "chWn";
            this.chWn.Size = new System.Drawing.Size(44, 19);
            this.chWn.TabIndex = 0;
            this.chWn.Text = "Wn";
            this.chWn.UseVisualStyleBackColor = true;
            this.chWn.Click += new System.EventHandler(this.chWn_Click);
            this.chWn.Leave += new System.EventHandler(this.chWn_Click);
            // 
            // LRok
            // 
            this.LRok.AutoSize = true;
            this.LRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LRok.Location = new System.Drawing.Point(14, 48);
            this.LRok.Name = "LRok";
            this.LRok.Size = new System.Drawing.Size(35, 15);
            this.LRok.TabIndex = 1;
            this.LRok.Text = "jedn";
            // 
            // tbParagraf
            // 
            this.tbParagraf.AllowNegativeSign = false;
            this.tbParagraf.AutoSelectText = false;
            this.tbParagraf.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbParagraf.FocusedForeColor = System.Drawing.Color.Black;
            this.tbParagraf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbParagraf.Location = new System.Drawing.Point(523, 98);
            this.tbParagraf.Name = "tbParagraf";
            this.tbParagraf.Size = new System.Drawing.Size(200, 26);
            this.tbParagraf.TabIndex = 7;
            this.tbParagraf.Validating += new System.ComponentModel.CancelEventHandler(this.tbParagraf_Validating);
            this.tbParagraf.Validated += new System.EventHandler(this.tbParagraf_Validated);
            // 
            // tbRozdzial
            // 
            this.tbRozdzial.AllowNegativeSign = false;
            this.tbRozdzial.AutoSelectText = false;
            this.tbRozdzial.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRozdzial.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRozdzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRozdzial.Location = new System.Drawing.Point(218, 101);
            this.tbRozdzial.Name = "tbRozdzial";
            this.tbRozdzial.Size = new System.Drawing.Size(200, 26);
            this.tbRozdzial.TabIndex = 5;
            this.tbRozdzial.Validating += new System.ComponentModel.CancelEventHandler(this.tbRozdzial_Validating);
            this.tbRozdzial.Validated += new System.EventHandler(this.tbRozdzial_Validated);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(98, 183);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(625, 26);
            this.tbNazwa.TabIndex = 11;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbKwota
            // 
            this.tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwota.AllowNegativeSign = false;
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Location = new System.Drawing.Point(98, 151);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(130, 26);
            this.tbKwota.TabIndex = 9;
            // 
            // tbDzial
            // 
            this.tbDzial.AllowNegativeSign = false;
            this.tbDzial.AutoSelectText = false;
            this.tbDzial.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDzial.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDzial.Location = new System.Drawing.Point(59, 101);
            this.tbDzial.Name = "tbDzial";
            this.tbDzial.Size = new System.Drawing.Size(65, 26);
            this.tbDzial.TabIndex = 3;
            this.tbDzial.Validating += new System.ComponentModel.CancelEventHandler(this.tbDzial_Validating);
            this.tbDzial.Validated += new System.EventHandler(this.tbDzial_Validated);
            // 
            // cbZadanie
            // 
            this.cbZadanie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbZadanie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZadanie.BackColor = System.Drawing.SystemColors.Window;
            this.cbZadanie.DisplayMemberColList = new string[0];
            this.cbZadanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZadanie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZadanie.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZadanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZadanie.FormattingEnabled = true;
            this.cbZadanie.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbZadanie.Location = new System.Drawing.Point(114, 281);
            this.cbZadanie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbZadanie.Name = "cbZadanie";
            this.cbZadanie.Size = new System.Drawing.Size(609, 27);
            this.cbZadanie.TabIndex = 15;
            this.cbZadanie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbZadanie_KeyDown);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(420, 409);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 22;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(126, 409);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 20;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_Budzet_Plan_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(850, 446);
            this.Controls.Add(this.LRok);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tbParagraf);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbRozdzial);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.tbDzial);
            this.Controls.Add(this.tbKontoP);
            this.Controls.Add(this.btnKontoWn);
            this.Controls.Add(this.cbZadanie);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.chSS);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(label5);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label6);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Budzet_Plan_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Budżet - plan roczny    dodawanie / edycja pozycji";
            this.Shown += new System.EventHandler(this.F_Budzet_Plan_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Budzet_Plan_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
