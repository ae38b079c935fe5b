namespace TELDARO
{
    partial class F_Dok_Dzi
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
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dok_Dzi));
            this.lblDataWystawienia = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblNrDok = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblDataRozchodu = new System.Windows.Forms.Label();
            this.gbFaKor = new System.Windows.Forms.GroupBox();
            this.lblNazwaSTW = new System.Windows.Forms.Label();
            this.tbNumer = new gnCommonControls.gnTextBoxCtrl();
            this.lblNumer = new System.Windows.Forms.Label();
            this.tbNrKolejny = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrKolejny = new System.Windows.Forms.Label();
            this.btnZnajdzSTW = new System.Windows.Forms.Button();
            this.cbRodzaj = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.lblSR = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chA = new System.Windows.Forms.CheckBox();
            this.chU = new System.Windows.Forms.CheckBox();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.tbKomu = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            this.tbNrDok = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbFaKor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(361, 411);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 16;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(26, 411);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 14;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.AutoSize = true;
            this.lblDataWystawienia.Location = new System.Drawing.Point(394, 10);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(98, 15);
            this.lblDataWystawienia.TabIndex = 2;
            this.lblDataWystawienia.Text = "Data dokumentu";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(744, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 19;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(744, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // lblNrDok
            // 
            this.lblNrDok.AutoSize = true;
            this.lblNrDok.Location = new System.Drawing.Point(13, 14);
            this.lblNrDok.Name = "lblNrDok";
            this.lblNrDok.Size = new System.Drawing.Size(110, 15);
            this.lblNrDok.TabIndex = 0;
            this.lblNrDok.Text = "Numer dokumentu";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblDataRozchodu
            // 
            this.lblDataRozchodu.AutoSize = true;
            this.lblDataRozchodu.Location = new System.Drawing.Point(303, 217);
            this.lblDataRozchodu.Name = "lblDataRozchodu";
            this.lblDataRozchodu.Size = new System.Drawing.Size(48, 15);
            this.lblDataRozchodu.TabIndex = 7;
            this.lblDataRozchodu.Text = "do dnia";
            // 
            // gbFaKor
            // 
            this.gbFaKor.Controls.Add(this.lblNazwaSTW);
            this.gbFaKor.Controls.Add(this.tbNumer);
            this.gbFaKor.Controls.Add(this.lblNumer);
            this.gbFaKor.Controls.Add(this.tbNrKolejny);
            this.gbFaKor.Controls.Add(this.lblNrKolejny);
            this.gbFaKor.Controls.Add(this.btnZnajdzSTW);
            this.gbFaKor.Controls.Add(this.cbRodzaj);
            this.gbFaKor.Controls.Add(this.lblRodzaj);
            this.gbFaKor.Location = new System.Drawing.Point(16, 83);
            this.gbFaKor.Name = "gbFaKor";
            this.gbFaKor.Size = new System.Drawing.Size(808, 110);
            this.gbFaKor.TabIndex = 4;
            this.gbFaKor.TabStop = false;
            this.gbFaKor.Text = "Środek trwały";
            // 
            // lblNazwaSTW
            // 
            this.lblNazwaSTW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazwaSTW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaSTW.Location = new System.Drawing.Point(9, 75);
            this.lblNazwaSTW.Name = "lblNazwaSTW";
            this.lblNazwaSTW.Size = new System.Drawing.Size(778, 25);
            this.lblNazwaSTW.TabIndex = 7;
            this.lblNazwaSTW.Text = "....";
            // 
            // tbNumer
            // 
            this.tbNumer.AutoSelectText = false;
            this.tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNumer.Location = new System.Drawing.Point(456, 45);
            this.tbNumer.MaxLength = 10;
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.Size = new System.Drawing.Size(180, 23);
            this.tbNumer.TabIndex = 6;
            this.tbNumer.Leave += new System.EventHandler(this.tbNumer_Leave);
            this.tbNumer.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumer_Validating);
            this.tbNumer.Validated += new System.EventHandler(this.tbNumer_Validated);
            // 
            // lblNumer
            // 
            this.lblNumer.AutoSize = true;
            this.lblNumer.Location = new System.Drawing.Point(328, 50);
            this.lblNumer.Name = "lblNumer";
            this.lblNumer.Size = new System.Drawing.Size(122, 15);
            this.lblNumer.TabIndex = 5;
            this.lblNumer.Text = "Numer inwentarzowy";
            // 
            // tbNrKolejny
            // 
            this.tbNrKolejny.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrKolejny.AutoSelectText = false;
            this.tbNrKolejny.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrKolejny.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrKolejny.Location = new System.Drawing.Point(456, 17);
            this.tbNrKolejny.Name = "tbNrKolejny";
            this.tbNrKolejny.Size = new System.Drawing.Size(180, 23);
            this.tbNrKolejny.TabIndex = 4;
            this.tbNrKolejny.Leave += new System.EventHandler(this.tbNrKolejny_Leave);
            this.tbNrKolejny.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrKolejny_Validating);
            this.tbNrKolejny.Validated += new System.EventHandler(this.tbNrKolejny_Validated);
            // 
            // lblNrKolejny
            // 
            this.lblNrKolejny.AutoSize = true;
            this.lblNrKolejny.Location = new System.Drawing.Point(389, 22);
            this.lblNrKolejny.Name = "lblNrKolejny";
            this.lblNrKolejny.Size = new System.Drawing.Size(61, 15);
            this.lblNrKolejny.TabIndex = 3;
            this.lblNrKolejny.Text = "Nr kolejny";
            // 
            // btnZnajdzSTW
            // 
            this.btnZnajdzSTW.CausesValidation = false;
            this.btnZnajdzSTW.FlatAppearance.BorderSize = 0;
            this.btnZnajdzSTW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZnajdzSTW.Image = ((System.Drawing.Image)(resources.GetObject("btnZnajdzSTW.Image")));
            this.btnZnajdzSTW.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZnajdzSTW.Location = new System.Drawing.Point(7, 15);
            this.btnZnajdzSTW.Name = "btnZnajdzSTW";
            this.btnZnajdzSTW.Size = new System.Drawing.Size(151, 23);
            this.btnZnajdzSTW.TabIndex = 0;
            this.btnZnajdzSTW.Text = "Znajdź środek trwały";
            this.btnZnajdzSTW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZnajdzSTW.UseVisualStyleBackColor = true;
            this.btnZnajdzSTW.Click += new System.EventHandler(this.btnZnajdzSTW_Click);
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.DisplayMemberColList = new string[] {
        "Rodzaj",
        "Nazwa"};
            this.cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRodzaj.FormattingEnabled = true;
            this.cbRodzaj.Location = new System.Drawing.Point(245, 17);
            this.cbRodzaj.MaxDropDownItems = 20;
            this.cbRodzaj.MaxLength = 3;
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(75, 24);
            this.cbRodzaj.TabIndex = 2;
            this.cbRodzaj.SelectedIndexChanged += new System.EventHandler(this.cbRodzaj_SelectedIndexChanged);
            this.cbRodzaj.Validating += new System.ComponentModel.CancelEventHandler(this.cbRodzaj_Validating);
            this.cbRodzaj.Validated += new System.EventHandler(this.cbRodzaj_Validated);
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(193, 20);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(46, 15);
            this.lblRodzaj.TabIndex = 1;
            this.lblRodzaj.Text = "Rodzaj";
            // 
            // lblSR
            // 
            this.lblSR.AutoSize = true;
            this.lblSR.Location = new System.Drawing.Point(21, 244);
            this.lblSR.Name = "lblSR";
            this.lblSR.Size = new System.Drawing.Size(130, 15);
            this.lblSR.TabIndex = 9;
            this.lblSR.Text = "Komu wydzierżawiono";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "Dzierżawa od dnia";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 274);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "W trakcie dierżawy liczyć ->";
            // 
            // chA
            // 
            this.chA.Location = new System.Drawing.Point(315, 268);
            this.chA.Name = "chA";
            this.chA.Size = new System.Drawing.Size(101, 28);
            this.chA.TabIndex = 13;
            this.chA.Text = "Amortyzacje";
            this.chA.UseVisualStyleBackColor = true;
            // 
            // chU
            // 
            this.chU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chU.Location = new System.Drawing.Point(212, 268);
            this.chU.Name = "chU";
            this.chU.Size = new System.Drawing.Size(97, 28);
            this.chU.TabIndex = 12;
            this.chU.Text = "Umorzenie";
            this.chU.UseVisualStyleBackColor = true;
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(169, 212);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(104, 23);
            this.dtpDataOd.TabIndex = 6;
            this.dtpDataOd.Value = new System.DateTime(2018, 2, 28, 0, 0, 0, 0);
            this.dtpDataOd.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataOd_Validating);
            this.dtpDataOd.Validated += new System.EventHandler(this.dtpDataOd_Validated);
            // 
            // tbKomu
            // 
            this.tbKomu.AllowNegativeSign = false;
            this.tbKomu.AutoSelectText = false;
            this.tbKomu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKomu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKomu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKomu.Location = new System.Drawing.Point(169, 241);
            this.tbKomu.Name = "tbKomu";
            this.tbKomu.Size = new System.Drawing.Size(655, 23);
            this.tbKomu.TabIndex = 10;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = true;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(364, 212);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(104, 23);
            this.dtpDataDo.TabIndex = 8;
            this.dtpDataDo.Value = new System.DateTime(2018, 2, 28, 0, 0, 0, 0);
            this.dtpDataDo.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDo_Validating);
            this.dtpDataDo.Validated += new System.EventHandler(this.dtpDataDo_Validated);
            // 
            // dtpDataWystawienia
            // 
            this.dtpDataWystawienia.AllowNull = false;
            this.dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWystawienia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWystawienia.Location = new System.Drawing.Point(499, 5);
            this.dtpDataWystawienia.Name = "dtpDataWystawienia";
            this.dtpDataWystawienia.ShowWeekNumbers = false;
            this.dtpDataWystawienia.Size = new System.Drawing.Size(104, 23);
            this.dtpDataWystawienia.TabIndex = 3;
            this.dtpDataWystawienia.Value = new System.DateTime(2018, 2, 28, 0, 0, 0, 0);
            // 
            // tbNrDok
            // 
            this.tbNrDok.AllowNegativeSign = false;
            this.tbNrDok.AutoSelectText = false;
            this.tbNrDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrDok.Location = new System.Drawing.Point(129, 11);
            this.tbNrDok.Name = "tbNrDok";
            this.tbNrDok.Size = new System.Drawing.Size(180, 23);
            this.tbNrDok.TabIndex = 1;
            this.tbNrDok.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDok_Validating);
            this.tbNrDok.Validated += new System.EventHandler(this.tbNrDok_Validated);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(403, 408);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 17;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(109, 408);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 15;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_Dok_Dzi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(850, 450);
            this.Controls.Add(this.chA);
            this.Controls.Add(this.chU);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDataOd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbKomu);
            this.Controls.Add(this.lblSR);
            this.Controls.Add(this.gbFaKor);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.lblDataRozchodu);
            this.Controls.Add(this.dtpDataWystawienia);
            this.Controls.Add(this.tbNrDok);
            this.Controls.Add(this.lblNrDok);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.lblDataWystawienia);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(763, 453);
            this.Name = "F_Dok_Dzi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dzierżawa środka trwałego    dodawanie/edycja";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Dok_Dzi_FormClosing);
            this.Load += new System.EventHandler(this.F_Dok_ZmM_Load);
            this.Shown += new System.EventHandler(this.F_Dok_Dzi_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dok_Dzie_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbFaKor.ResumeLayout(false);
            this.gbFaKor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label lblDataWystawienia;
        private gnCommonControls.gnTextBoxCtrl tbNrDok;
        private System.Windows.Forms.Label lblNrDok;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label lblDataRozchodu;
        private gnCommonControls.gnDateTimePicker dtpDataWystawienia;
        private System.Windows.Forms.GroupBox gbFaKor;
        private System.Windows.Forms.Label lblNazwaSTW;
        private gnCommonControls.gnTextBoxCtrl tbNumer;
        private System.Windows.Forms.Label lblNumer;
        private gnCommonControls.gnTextBoxCtrl tbNrKolejny;
        private System.Windows.Forms.Label lblNrKolejny;
        private System.Windows.Forms.Button btnZnajdzSTW;
        private System.Windows.Forms.Label lblRodzaj;
        private System.Windows.Forms.Label lblSR;
        private gnCommonControls.gnComboBoxCtrlEx cbRodzaj;
        private gnCommonControls.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbKomu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chA;
        private System.Windows.Forms.CheckBox chU;
    }
}
