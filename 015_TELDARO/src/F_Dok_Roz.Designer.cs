namespace TELDARO
{
    partial class F_Dok_Roz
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dok_Roz));
            lblDataWystawienia = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            lblNrDok = new System.Windows.Forms.Label();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            lblDataRozchodu = new System.Windows.Forms.Label();
            gbOpis = new System.Windows.Forms.GroupBox();
            gbFaKor = new System.Windows.Forms.GroupBox();
            lblNazwaSTW = new System.Windows.Forms.Label();
            lblNumer = new System.Windows.Forms.Label();
            lblNrKolejny = new System.Windows.Forms.Label();
            btnZnajdzSTW = new System.Windows.Forms.Button();
            lblRodzaj = new System.Windows.Forms.Label();
            lblSR = new System.Windows.Forms.Label();
            cbSR = new gnCommonControls.gnComboBoxCtrlEx();
            tbNumer = new gnCommonControls.gnTextBoxCtrl();
            tbNrKolejny = new gnCommonControls.gnTextBoxCtrl();
            cbRodzaj = new gnCommonControls.gnComboBoxCtrlEx();
            tbOpis = new gnCommonControls.gnTextBoxCtrl();
            dtpDataRozchodu = new gnCommonControls.gnDateTimePicker();
            dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            tbNrDok = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            gbOpis.SuspendLayout();
            gbFaKor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataRozchodu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataWystawienia).BeginInit();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(361, 384);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 6;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(26, 384);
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
            btnExit.Click += new System.EventHandler(btnExit_Click);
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
            btnSave.Click += new System.EventHandler(btnSave_Click);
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
            lblDataRozchodu.Location = new System.Drawing.Point(401, 37);
            lblDataRozchodu.Name = "lblDataRozchodu";
            lblDataRozchodu.Size = new System.Drawing.Size(87, 15);
            lblDataRozchodu.TabIndex = 0;
            lblDataRozchodu.Text = "Data rozchodu";
            // 
            // gbOpis
            // 
            gbOpis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbOpis.Controls.Add(tbOpis);
            gbOpis.ForeColor = System.Drawing.SystemColors.ControlText;
            gbOpis.Location = new System.Drawing.Point(12, 224);
            gbOpis.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            gbOpis.Name = "gbOpis";
            gbOpis.Size = new System.Drawing.Size(807, 134);
            gbOpis.TabIndex = 6;
            gbOpis.TabStop = false;
            gbOpis.Text = "Opis dokumentu";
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
            gbFaKor.Size = new System.Drawing.Size(802, 110);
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
            lblNazwaSTW.Size = new System.Drawing.Size(772, 25);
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
            btnZnajdzSTW.Click += new System.EventHandler(btnZnajdzSTW_Click);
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
            lblSR.Size = new System.Drawing.Size(103, 15);
            lblSR.TabIndex = 0;
            lblSR.Text = "Sposób rozchodu";
            // 
            // cbSR
            // 
            cbSR.DisplayMemberColList = new string[] { "Nazwa", "SR" };
            cbSR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSR.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSR.FocusedForeColor = System.Drawing.Color.Black;
            cbSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbSR.FormattingEnabled = true;
            cbSR.Location = new System.Drawing.Point(129, 61);
            cbSR.MaxDropDownItems = 20;
            cbSR.MaxLength = 3;
            cbSR.Name = "cbSR";
            cbSR.Size = new System.Drawing.Size(474, 24);
            cbSR.TabIndex = 4;
            cbSR.Validating += new System.ComponentModel.CancelEventHandler(cbSR_Validating);
            cbSR.Validated += new System.EventHandler(cbSR_Validated);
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
            tbNrKolejny.Leave += new System.EventHandler(tbNrKolejny_Leave);
            tbNrKolejny.Validating += new System.ComponentModel.CancelEventHandler(tbNrKolejny_Validating);
            tbNrKolejny.Validated += new System.EventHandler(tbNrKolejny_Validated);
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
            cbRodzaj.SelectedIndexChanged += new System.EventHandler(cbRodzaj_SelectedIndexChanged);
            cbRodzaj.Validating += new System.ComponentModel.CancelEventHandler(cbRodzaj_Validating);
            cbRodzaj.Validated += new System.EventHandler(cbRodzaj_Validated);
            // 
            // tbOpis
            // 
            tbOpis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbOpis.AutoSelectText = false;
            tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            tbOpis.Location = new System.Drawing.Point(6, 20);
            tbOpis.Multiline = true;
            tbOpis.Name = "tbOpis";
            tbOpis.Size = new System.Drawing.Size(795, 108);
            tbOpis.TabIndex = 0;
            // 
            // dtpDataRozchodu
            // 
            dtpDataRozchodu.AllowNull = false;
            dtpDataRozchodu.CustomFormat = "dd-MM-yyyy";
            dtpDataRozchodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dtpDataRozchodu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataRozchodu.Location = new System.Drawing.Point(499, 32);
            dtpDataRozchodu.Name = "dtpDataRozchodu";
            dtpDataRozchodu.ShowWeekNumbers = false;
            dtpDataRozchodu.Size = new System.Drawing.Size(104, 23);
            dtpDataRozchodu.TabIndex = 3;
            dtpDataRozchodu.Value = new System.DateTime(2020, 9, 17, 0, 0, 0, 0);
            dtpDataRozchodu.Validating += new System.ComponentModel.CancelEventHandler(dtpDataRozchodu_Validating);
            dtpDataRozchodu.Validated += new System.EventHandler(dtpDataRozchodu_Validated);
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
            dtpDataWystawienia.Value = new System.DateTime(2020, 9, 17, 0, 0, 0, 0);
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
            tbNrDok.Validating += new System.ComponentModel.CancelEventHandler(tbNrDok_Validating);
            tbNrDok.Validated += new System.EventHandler(tbNrDok_Validated);
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(403, 381);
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
            tbUzytkownik.Location = new System.Drawing.Point(109, 381);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 5;
            tbUzytkownik.TabStop = false;
            // 
            // F_Dok_Roz
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(846, 414);
            Controls.Add(cbSR);
            Controls.Add(lblSR);
            Controls.Add(gbFaKor);
            Controls.Add(gbOpis);
            Controls.Add(dtpDataRozchodu);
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
            Name = "F_Dok_Roz";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Rozchód środka trwałego    dodawanie/edycja";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(F_Dok_Roz_FormClosing);
            Load += new System.EventHandler(F_Dok_Roz_Load);
            Shown += new System.EventHandler(F_Dok_Roz_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_Dok_Roz_KeyDown);
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            gbOpis.ResumeLayout(false);
            gbOpis.PerformLayout();
            gbFaKor.ResumeLayout(false);
            gbFaKor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataRozchodu).EndInit();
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
        private gnCommonControls.gnDateTimePicker dtpDataRozchodu;
        private System.Windows.Forms.Label lblDataRozchodu;
        private gnCommonControls.gnDateTimePicker dtpDataWystawienia;
        private System.Windows.Forms.GroupBox gbOpis;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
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
        private gnCommonControls.gnComboBoxCtrlEx cbSR;
    }
}
