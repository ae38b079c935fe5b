namespace TELDARO
{
    partial class F_Inw_Wykaz_AddSzcz
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblWprowadzil;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label lblDataWprowadzenia;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.GroupBox gbSTW;
        private System.Windows.Forms.Label lblNazwaSTW;
        private gnCommonControls.gnTextBoxCtrl tbNumer;
        private System.Windows.Forms.Label lblNumer;
        private gnCommonControls.gnTextBoxCtrl tbNrKolejny;
        private System.Windows.Forms.Label lblNrKolejny;
        private System.Windows.Forms.Button btnZnajdzSTW;
        private System.Windows.Forms.Label lblRodzaj;
        private gnCommonControls.gnComboBoxCtrlEx cbRodzaj;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbLP;
        private System.Windows.Forms.Button btnNr;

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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Inw_Wykaz_AddSzcz));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblDataWprowadzenia = new System.Windows.Forms.Label();
            this.lblWprowadzil = new System.Windows.Forms.Label();
            this.gbSTW = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNazwaSTW = new System.Windows.Forms.Label();
            this.lblNumer = new System.Windows.Forms.Label();
            this.lblNrKolejny = new System.Windows.Forms.Label();
            this.btnZnajdzSTW = new System.Windows.Forms.Button();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.btnNr = new System.Windows.Forms.Button();
            this.tbLP = new gnCommonControls.gnTextBoxCtrl();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.tbNumer = new gnCommonControls.gnTextBoxCtrl();
            this.tbNrKolejny = new gnCommonControls.gnTextBoxCtrl();
            this.cbRodzaj = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbSTW.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(739, 65);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 6;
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
            this.btnSave.Location = new System.Drawing.Point(739, 34);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblDataWprowadzenia
            // 
            this.lblDataWprowadzenia.AutoSize = true;
            this.lblDataWprowadzenia.Location = new System.Drawing.Point(353, 176);
            this.lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            this.lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            this.lblDataWprowadzenia.TabIndex = 3;
            this.lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            this.lblWprowadzil.AutoSize = true;
            this.lblWprowadzil.Location = new System.Drawing.Point(18, 176);
            this.lblWprowadzil.Name = "lblWprowadzil";
            this.lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            this.lblWprowadzil.TabIndex = 1;
            this.lblWprowadzil.Text = "Aktualizował:";
            // 
            // gbSTW
            // 
            this.gbSTW.Controls.Add(this.lblNazwaSTW);
            this.gbSTW.Controls.Add(this.tbNumer);
            this.gbSTW.Controls.Add(this.lblNumer);
            this.gbSTW.Controls.Add(this.tbNrKolejny);
            this.gbSTW.Controls.Add(this.lblNrKolejny);
            this.gbSTW.Controls.Add(this.btnZnajdzSTW);
            this.gbSTW.Controls.Add(this.cbRodzaj);
            this.gbSTW.Controls.Add(this.lblRodzaj);
            this.gbSTW.Location = new System.Drawing.Point(12, 12);
            this.gbSTW.Name = "gbSTW";
            this.gbSTW.Size = new System.Drawing.Size(721, 102);
            this.gbSTW.TabIndex = 0;
            this.gbSTW.TabStop = false;
            this.gbSTW.Text = "Środek trwały";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(382, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "Ilość (0 lub 1)";
            // 
            // lblNazwaSTW
            // 
            this.lblNazwaSTW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazwaSTW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaSTW.Location = new System.Drawing.Point(9, 75);
            this.lblNazwaSTW.Name = "lblNazwaSTW";
            this.lblNazwaSTW.Size = new System.Drawing.Size(691, 25);
            this.lblNazwaSTW.TabIndex = 7;
            this.lblNazwaSTW.Text = "....";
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
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(193, 20);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(46, 15);
            this.lblRodzaj.TabIndex = 1;
            this.lblRodzaj.Text = "Rodzaj";
            // 
            // btnNr
            // 
            this.btnNr.CausesValidation = false;
            this.btnNr.FlatAppearance.BorderSize = 0;
            this.btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNr.Image = ((System.Drawing.Image)(resources.GetObject("btnNr.Image")));
            this.btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNr.Location = new System.Drawing.Point(18, 120);
            this.btnNr.Name = "btnNr";
            this.btnNr.Size = new System.Drawing.Size(66, 23);
            this.btnNr.TabIndex = 8;
            this.btnNr.TabStop = false;
            this.btnNr.Text = "LP";
            this.btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNr.UseVisualStyleBackColor = true;
            this.btnNr.Click += new System.EventHandler(this.btnNr_Click);
            // 
            // tbLP
            // 
            this.tbLP.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLP.AllowNegativeSign = false;
            this.tbLP.AutoSelectText = true;
            this.tbLP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLP.Location = new System.Drawing.Point(90, 120);
            this.tbLP.Name = "tbLP";
            this.tbLP.Size = new System.Drawing.Size(60, 23);
            this.tbLP.TabIndex = 9;
            this.tbLP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLP.Validating += new System.ComponentModel.CancelEventHandler(this.tbLP_Validating);
            this.tbLP.Validated += new System.EventHandler(this.tbLP_Validated);
            // 
            // tbIlosc
            // 
            this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIlosc.AllowNegativeSign = false;
            this.tbIlosc.AutoSelectText = true;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbIlosc.Location = new System.Drawing.Point(468, 120);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(28, 23);
            this.tbIlosc.TabIndex = 11;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIlosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbIlosc_Validating);
            this.tbIlosc.Validated += new System.EventHandler(this.tbIlosc_Validated);
            // 
            // tbNumer
            // 
            this.tbNumer.AutoSelectText = false;
            this.tbNumer.BackColor = System.Drawing.SystemColors.Control;
            this.tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNumer.Location = new System.Drawing.Point(456, 45);
            this.tbNumer.MaxLength = 10;
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.ReadOnly = true;
            this.tbNumer.Size = new System.Drawing.Size(180, 23);
            this.tbNumer.TabIndex = 6;
            this.tbNumer.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumer_Validating);
            this.tbNumer.Validated += new System.EventHandler(this.tbNumer_Validated);
            this.tbNumer.Leave += new System.EventHandler(this.tbNumer_Leave);
            // 
            // tbNrKolejny
            // 
            this.tbNrKolejny.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrKolejny.AutoSelectText = false;
            this.tbNrKolejny.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrKolejny.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrKolejny.Location = new System.Drawing.Point(456, 17);
            this.tbNrKolejny.Name = "tbNrKolejny";
            this.tbNrKolejny.Size = new System.Drawing.Size(180, 23);
            this.tbNrKolejny.TabIndex = 4;
            this.tbNrKolejny.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrKolejny_Validating);
            this.tbNrKolejny.Validated += new System.EventHandler(this.tbNrKolejny_Validated);
            this.tbNrKolejny.Leave += new System.EventHandler(this.tbNrKolejny_Leave);
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.DisplayMemberColList = new string[] {
        "Rodzaj",
        "Nazwa"};
            this.cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRodzaj.FormattingEnabled = true;
            this.cbRodzaj.Location = new System.Drawing.Point(245, 17);
            this.cbRodzaj.MaxDropDownItems = 20;
            this.cbRodzaj.MaxLength = 3;
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(75, 24);
            this.cbRodzaj.TabIndex = 2;
            this.cbRodzaj.Validating += new System.ComponentModel.CancelEventHandler(this.cbRodzaj_Validating);
            this.cbRodzaj.Validated += new System.EventHandler(this.cbRodzaj_Validated);
            this.cbRodzaj.SelectedIndexChanged += new System.EventHandler(this.cbRodzaj_SelectedIndexChanged);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(395, 173);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 4;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(101, 173);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 2;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_Inw_Wykaz_AddSzcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(846, 209);
            this.Controls.Add(this.btnNr);
            this.Controls.Add(this.gbSTW);
            this.Controls.Add(this.tbLP);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tbIlosc);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(this.lblWprowadzil);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(763, 39);
            this.Name = "F_Inw_Wykaz_AddSzcz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie/edycja środka do inwentaryzacji";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Inw_Wykaz_AddSzcz_FormClosing);
            this.Load += new System.EventHandler(this.F_Inw_Wykaz_AddSzcz_Load);
            this.Shown += new System.EventHandler(this.F_Inw_Wykaz_AddSzcz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Inw_Wykaz_AddSzcz_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbSTW.ResumeLayout(false);
            this.gbSTW.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
