namespace TELDARO
{
    partial class F_Dok_ZmM
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dok_ZmM));
            lblDataWystawienia = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            lblNrDok = new System.Windows.Forms.Label();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            lblDataRozchodu = new System.Windows.Forms.Label();
            gbFaKor = new System.Windows.Forms.GroupBox();
            lblNazwaSTW = new System.Windows.Forms.Label();
            lblNumer = new System.Windows.Forms.Label();
            lblNrKolejny = new System.Windows.Forms.Label();
            btnZnajdzSTW = new System.Windows.Forms.Button();
            lblRodzaj = new System.Windows.Forms.Label();
            lblSR = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            tbDataUzP = new gnCommonControls.gnTextBoxCtrl();
            tbUzP = new gnCommonControls.gnTextBoxCtrl();
            cbUZ = new gnCommonControls.gnComboBoxCtrlEx();
            tbNumer = new gnCommonControls.gnTextBoxCtrl();
            tbNrKolejny = new gnCommonControls.gnTextBoxCtrl();
            cbRodzaj = new gnCommonControls.gnComboBoxCtrlEx();
            dtpDataUz = new gnCommonControls.gnDateTimePicker();
            dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            tbNrDok = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            gbFaKor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataUz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataWystawienia).BeginInit();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(361, 411);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 6;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(26, 411);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 4;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblDataWystawienia
            // 
            lblDataWystawienia.AutoSize = true;
            lblDataWystawienia.Location = new System.Drawing.Point(394, 10);
            lblDataWystawienia.Name = "lblDataWystawienia";
            lblDataWystawienia.Size = new System.Drawing.Size(98, 15);
            lblDataWystawienia.TabIndex = 0;
            lblDataWystawienia.Text = "Data dokumentu";
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(740, 43);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 8;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += BtnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(740, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 7;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += BtnSave_Click;
            // 
            // lblNrDok
            // 
            lblNrDok.AutoSize = true;
            lblNrDok.Location = new System.Drawing.Point(13, 14);
            lblNrDok.Name = "lblNrDok";
            lblNrDok.Size = new System.Drawing.Size(110, 15);
            lblNrDok.TabIndex = 0;
            lblNrDok.Text = "Numer dokumentu";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // lblDataRozchodu
            // 
            lblDataRozchodu.AutoSize = true;
            lblDataRozchodu.Location = new System.Drawing.Point(372, 37);
            lblDataRozchodu.Name = "lblDataRozchodu";
            lblDataRozchodu.Size = new System.Drawing.Size(121, 15);
            lblDataRozchodu.TabIndex = 0;
            lblDataRozchodu.Text = "Data zmiany miejsca";
            // 
            // gbFaKor
            // 
            gbFaKor.Controls.Add(lblNazwaSTW);
            gbFaKor.Controls.Add(tbNumer);
            gbFaKor.Controls.Add(lblNumer);
            gbFaKor.Controls.Add(tbNrKolejny);
            gbFaKor.Controls.Add(lblNrKolejny);
            gbFaKor.Controls.Add(btnZnajdzSTW);
            gbFaKor.Controls.Add(cbRodzaj);
            gbFaKor.Controls.Add(lblRodzaj);
            gbFaKor.Location = new System.Drawing.Point(11, 101);
            gbFaKor.Name = "gbFaKor";
            gbFaKor.Size = new System.Drawing.Size(808, 110);
            gbFaKor.TabIndex = 5;
            gbFaKor.TabStop = false;
            gbFaKor.Text = "Środek trwały";
            // 
            // lblNazwaSTW
            // 
            lblNazwaSTW.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblNazwaSTW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblNazwaSTW.Location = new System.Drawing.Point(9, 75);
            lblNazwaSTW.Name = "lblNazwaSTW";
            lblNazwaSTW.Size = new System.Drawing.Size(778, 25);
            lblNazwaSTW.TabIndex = 11;
            lblNazwaSTW.Text = "....";
            // 
            // lblNumer
            // 
            lblNumer.AutoSize = true;
            lblNumer.Location = new System.Drawing.Point(328, 50);
            lblNumer.Name = "lblNumer";
            lblNumer.Size = new System.Drawing.Size(122, 15);
            lblNumer.TabIndex = 9;
            lblNumer.Text = "Numer inwentarzowy";
            // 
            // lblNrKolejny
            // 
            lblNrKolejny.AutoSize = true;
            lblNrKolejny.Location = new System.Drawing.Point(389, 22);
            lblNrKolejny.Name = "lblNrKolejny";
            lblNrKolejny.Size = new System.Drawing.Size(61, 15);
            lblNrKolejny.TabIndex = 3;
            lblNrKolejny.Text = "Nr kolejny";
            // 
            // btnZnajdzSTW
            // 
            btnZnajdzSTW.CausesValidation = false;
            btnZnajdzSTW.FlatAppearance.BorderSize = 0;
            btnZnajdzSTW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnZnajdzSTW.Image = (System.Drawing.Image)resources.GetObject("btnZnajdzSTW.Image");
            btnZnajdzSTW.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnZnajdzSTW.Location = new System.Drawing.Point(7, 15);
            btnZnajdzSTW.Name = "btnZnajdzSTW";
            btnZnajdzSTW.Size = new System.Drawing.Size(151, 23);
            btnZnajdzSTW.TabIndex = 0;
            btnZnajdzSTW.Text = "Znajdź środek trwały";
            btnZnajdzSTW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnZnajdzSTW.UseVisualStyleBackColor = true;
            btnZnajdzSTW.Click += btnZnajdzSTW_Click;
            // 
            // lblRodzaj
            // 
            lblRodzaj.AutoSize = true;
            lblRodzaj.Location = new System.Drawing.Point(193, 20);
            lblRodzaj.Name = "lblRodzaj";
            lblRodzaj.Size = new System.Drawing.Size(46, 15);
            lblRodzaj.TabIndex = 0;
            lblRodzaj.Text = "Rodzaj";
            // 
            // lblSR
            // 
            lblSR.AutoSize = true;
            lblSR.Location = new System.Drawing.Point(12, 64);
            lblSR.Name = "lblSR";
            lblSR.Size = new System.Drawing.Size(68, 15);
            lblSR.TabIndex = 0;
            lblSR.Text = "Użytkownik";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(15, 230);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(126, 15);
            label1.TabIndex = 9;
            label1.Text = "poprzedni Użytkownik";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(93, 259);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 15);
            label2.TabIndex = 10;
            label2.Text = "od dnia";
            // 
            // tbDataUzP
            // 
            tbDataUzP.AutoSelectText = false;
            tbDataUzP.BackColor = System.Drawing.SystemColors.Control;
            tbDataUzP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbDataUzP.FocusedForeColor = System.Drawing.Color.Black;
            tbDataUzP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbDataUzP.Location = new System.Drawing.Point(151, 256);
            tbDataUzP.MaxLength = 10;
            tbDataUzP.Name = "tbDataUzP";
            tbDataUzP.ReadOnly = true;
            tbDataUzP.Size = new System.Drawing.Size(180, 23);
            tbDataUzP.TabIndex = 12;
            // 
            // tbUzP
            // 
            tbUzP.AutoSelectText = false;
            tbUzP.BackColor = System.Drawing.SystemColors.Control;
            tbUzP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzP.FocusedForeColor = System.Drawing.Color.Black;
            tbUzP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbUzP.Location = new System.Drawing.Point(151, 227);
            tbUzP.MaxLength = 10;
            tbUzP.Name = "tbUzP";
            tbUzP.ReadOnly = true;
            tbUzP.Size = new System.Drawing.Size(668, 23);
            tbUzP.TabIndex = 11;
            // 
            // cbUZ
            // 
            cbUZ.DisplayMemberColList = new string[] { "Nazwa", "SR" };
            cbUZ.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbUZ.FocusedForeColor = System.Drawing.Color.Black;
            cbUZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbUZ.FormattingEnabled = true;
            cbUZ.Location = new System.Drawing.Point(129, 61);
            cbUZ.MaxDropDownItems = 20;
            cbUZ.MaxLength = 3;
            cbUZ.Name = "cbUZ";
            cbUZ.Size = new System.Drawing.Size(474, 24);
            cbUZ.TabIndex = 4;
            cbUZ.Validating += cbSR_Validating;
            cbUZ.Validated += cbSR_Validated;
            // 
            // tbNumer
            // 
            tbNumer.AutoSelectText = false;
            tbNumer.BackColor = System.Drawing.SystemColors.Control;
            tbNumer.Enabled = false;
            tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNumer.Location = new System.Drawing.Point(456, 45);
            tbNumer.MaxLength = 10;
            tbNumer.Name = "tbNumer";
            tbNumer.ReadOnly = true;
            tbNumer.Size = new System.Drawing.Size(180, 23);
            tbNumer.TabIndex = 3;
            // 
            // tbNrKolejny
            // 
            tbNrKolejny.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrKolejny.AutoSelectText = false;
            tbNrKolejny.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrKolejny.FocusedForeColor = System.Drawing.Color.Black;
            tbNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNrKolejny.Location = new System.Drawing.Point(456, 17);
            tbNrKolejny.Name = "tbNrKolejny";
            tbNrKolejny.Size = new System.Drawing.Size(180, 23);
            tbNrKolejny.TabIndex = 2;
            tbNrKolejny.Leave += tbNrKolejny_Leave;
            tbNrKolejny.Validating += tbNrKolejny_Validating;
            tbNrKolejny.Validated += tbNrKolejny_Validated;
            // 
            // cbRodzaj
            // 
            cbRodzaj.DisplayMemberColList = new string[] { "Rodzaj", "Nazwa" };
            cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            cbRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbRodzaj.FormattingEnabled = true;
            cbRodzaj.Location = new System.Drawing.Point(245, 17);
            cbRodzaj.MaxDropDownItems = 20;
            cbRodzaj.MaxLength = 3;
            cbRodzaj.Name = "cbRodzaj";
            cbRodzaj.Size = new System.Drawing.Size(75, 24);
            cbRodzaj.TabIndex = 1;
            cbRodzaj.SelectedIndexChanged += cbRodzaj_SelectedIndexChanged;
            cbRodzaj.Validating += cbRodzaj_Validating;
            cbRodzaj.Validated += cbRodzaj_Validated;
            // 
            // dtpDataUz
            // 
            dtpDataUz.AllowNull = false;
            dtpDataUz.CustomFormat = "dd-MM-yyyy";
            dtpDataUz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dtpDataUz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataUz.Location = new System.Drawing.Point(499, 32);
            dtpDataUz.Name = "dtpDataUz";
            dtpDataUz.ShowWeekNumbers = false;
            dtpDataUz.Size = new System.Drawing.Size(104, 23);
            dtpDataUz.TabIndex = 3;
            dtpDataUz.Value = new System.DateTime(2020, 9, 11, 0, 0, 0, 0);
            dtpDataUz.Leave += dtpDataUz_Leave;
            dtpDataUz.Validating += dtpDataRozchodu_Validating;
            dtpDataUz.Validated += dtpDataRozchodu_Validated;
            // 
            // dtpDataWystawienia
            // 
            dtpDataWystawienia.AllowNull = false;
            dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            dtpDataWystawienia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataWystawienia.Location = new System.Drawing.Point(499, 5);
            dtpDataWystawienia.Name = "dtpDataWystawienia";
            dtpDataWystawienia.ShowWeekNumbers = false;
            dtpDataWystawienia.Size = new System.Drawing.Size(104, 23);
            dtpDataWystawienia.TabIndex = 2;
            dtpDataWystawienia.Value = new System.DateTime(2020, 9, 11, 0, 0, 0, 0);
            dtpDataWystawienia.ValueChanged += dtpDataWystawienia_ValueChanged;
            // 
            // tbNrDok
            // 
            tbNrDok.AllowNegativeSign = false;
            tbNrDok.AutoSelectText = false;
            tbNrDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrDok.FocusedForeColor = System.Drawing.Color.Black;
            tbNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNrDok.Location = new System.Drawing.Point(129, 11);
            tbNrDok.Name = "tbNrDok";
            tbNrDok.Size = new System.Drawing.Size(180, 23);
            tbNrDok.TabIndex = 1;
            tbNrDok.Validating += tbNrDok_Validating;
            tbNrDok.Validated += tbNrDok_Validated;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(403, 408);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 7;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(109, 408);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 5;
            tbUzytkownik.TabStop = false;
            // 
            // F_Dok_ZmM
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(846, 450);
            Controls.Add(tbDataUzP);
            Controls.Add(tbUzP);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(cbUZ);
            Controls.Add(lblSR);
            Controls.Add(gbFaKor);
            Controls.Add(dtpDataUz);
            Controls.Add(lblDataRozchodu);
            Controls.Add(dtpDataWystawienia);
            Controls.Add(tbNrDok);
            Controls.Add(lblNrDok);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(lblDataWystawienia);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(763, 453);
            Name = "F_Dok_ZmM";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Zmiana miejsca użytkowania środka trwałego    dodawanie/edycja";
            FormClosing += F_Dok_ZmM_FormClosing;
            Load += F_Dok_ZmM_Load;
            Shown += F_Dok_ZmM_Shown;
            KeyDown += F_Dok_ZmM_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            gbFaKor.ResumeLayout(false);
            gbFaKor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataUz).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataWystawienia).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label lblDataWystawienia;
        private gnCommonControls.gnTextBoxCtrl tbNrDok;
        private System.Windows.Forms.Label lblNrDok;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnDateTimePicker dtpDataUz;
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
        private gnCommonControls.gnComboBoxCtrlEx cbUZ;
        private gnCommonControls.gnTextBoxCtrl tbDataUzP;
        private gnCommonControls.gnTextBoxCtrl tbUzP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
