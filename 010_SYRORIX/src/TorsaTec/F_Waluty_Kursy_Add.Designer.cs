namespace TorsaTec
{
    partial class F_Waluty_Kursy_Add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private gnCommonControls.gnComboBoxCtrlEx cbSymbol;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbKurs;
        private gnCommonControls.gnTextBoxCtrl tbPrzelicznik;
        private System.Windows.Forms.Label lblPrzelicznik;
        private System.Windows.Forms.Label lblDataTabeli;
        private gnCommonControls.gnDateTimePicker dtpDataTabeli;
        private System.Windows.Forms.Label lblNrTabeli;
        private gnCommonControls.gnTextBoxCtrl tbNrTabeli;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnSymbolWaluty;
        private System.Windows.Forms.CheckBox chWsk;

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
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Waluty_Kursy_Add));
            this.label1 = new System.Windows.Forms.Label();
            this.lblPrzelicznik = new System.Windows.Forms.Label();
            this.lblDataTabeli = new System.Windows.Forms.Label();
            this.lblNrTabeli = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnSymbolWaluty = new System.Windows.Forms.Button();
            this.chWsk = new System.Windows.Forms.CheckBox();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbNrTabeli = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataTabeli = new gnCommonControls.gnDateTimePicker();
            this.tbPrzelicznik = new gnCommonControls.gnTextBoxCtrl();
            this.tbKurs = new gnCommonControls.gnTextBoxCtrl();
            this.cbSymbol = new gnCommonControls.gnComboBoxCtrlEx();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(355, 213);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(23, 213);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 11;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Kurs";
            // 
            // lblPrzelicznik
            // 
            this.lblPrzelicznik.AutoSize = true;
            this.lblPrzelicznik.Location = new System.Drawing.Point(12, 74);
            this.lblPrzelicznik.Name = "lblPrzelicznik";
            this.lblPrzelicznik.Size = new System.Drawing.Size(66, 15);
            this.lblPrzelicznik.TabIndex = 4;
            this.lblPrzelicznik.Text = "Przelicznik";
            // 
            // lblDataTabeli
            // 
            this.lblDataTabeli.AutoSize = true;
            this.lblDataTabeli.Location = new System.Drawing.Point(12, 103);
            this.lblDataTabeli.Name = "lblDataTabeli";
            this.lblDataTabeli.Size = new System.Drawing.Size(66, 15);
            this.lblDataTabeli.TabIndex = 6;
            this.lblDataTabeli.Text = "Data tabeli";
            // 
            // lblNrTabeli
            // 
            this.lblNrTabeli.AutoSize = true;
            this.lblNrTabeli.Location = new System.Drawing.Point(12, 131);
            this.lblNrTabeli.Name = "lblNrTabeli";
            this.lblNrTabeli.Size = new System.Drawing.Size(78, 15);
            this.lblNrTabeli.TabIndex = 8;
            this.lblNrTabeli.Text = "Numer tabeli";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(503, 69);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 16;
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
            this.btnSave.Location = new System.Drawing.Point(503, 38);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnSymbolWaluty
            // 
            this.btnSymbolWaluty.FlatAppearance.BorderSize = 0;
            this.btnSymbolWaluty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSymbolWaluty.Image = ((System.Drawing.Image)(resources.GetObject("btnSymbolWaluty.Image")));
            this.btnSymbolWaluty.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSymbolWaluty.Location = new System.Drawing.Point(7, 15);
            this.btnSymbolWaluty.Name = "btnSymbolWaluty";
            this.btnSymbolWaluty.Size = new System.Drawing.Size(122, 23);
            this.btnSymbolWaluty.TabIndex = 0;
            this.btnSymbolWaluty.Text = "&Symbol waluty";
            this.btnSymbolWaluty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSymbolWaluty.UseVisualStyleBackColor = true;
            this.btnSymbolWaluty.Click += new System.EventHandler(this.btnSymbolWaluty_Click);
            // 
            // chWsk
            // 
            this.chWsk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chWsk.AutoSize = true;
            this.chWsk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chWsk.Location = new System.Drawing.Point(135, 152);
            this.chWsk.Name = "chWsk";
            this.chWsk.Size = new System.Drawing.Size(200, 19);
            this.chWsk.TabIndex = 10;
            this.chWsk.Text = "Do rozliczania różnic kursowych";
            this.chWsk.UseVisualStyleBackColor = true;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(397, 210);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 14;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(103, 210);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 12;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbNrTabeli
            // 
            this.tbNrTabeli.AutoSelectText = false;
            this.tbNrTabeli.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNrTabeli.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrTabeli.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrTabeli.Location = new System.Drawing.Point(135, 125);
            this.tbNrTabeli.Name = "tbNrTabeli";
            this.tbNrTabeli.Size = new System.Drawing.Size(199, 21);
            this.tbNrTabeli.TabIndex = 9;
            this.tbNrTabeli.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrTabeli_Validating);
            this.tbNrTabeli.Validated += new System.EventHandler(this.tbNrTabeli_Validated);
            // 
            // dtpDataTabeli
            // 
            this.dtpDataTabeli.AllowNull = false;
            this.dtpDataTabeli.CustomFormat = "dd-MM-yyyy";
            this.dtpDataTabeli.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataTabeli.Location = new System.Drawing.Point(135, 98);
            this.dtpDataTabeli.Name = "dtpDataTabeli";
            this.dtpDataTabeli.ShowWeekNumbers = false;
            this.dtpDataTabeli.Size = new System.Drawing.Size(106, 21);
            this.dtpDataTabeli.TabIndex = 7;
            this.dtpDataTabeli.Value = new System.DateTime(2021, 3, 1, 0, 0, 0, 0);
            // 
            // tbPrzelicznik
            // 
            this.tbPrzelicznik.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbPrzelicznik.AllowNegativeSign = false;
            this.tbPrzelicznik.AutoSelectText = false;
            this.tbPrzelicznik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrzelicznik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPrzelicznik.Location = new System.Drawing.Point(135, 71);
            this.tbPrzelicznik.Name = "tbPrzelicznik";
            this.tbPrzelicznik.Size = new System.Drawing.Size(95, 21);
            this.tbPrzelicznik.TabIndex = 5;
            this.tbPrzelicznik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPrzelicznik.Validating += new System.ComponentModel.CancelEventHandler(this.tbPrzelicznik_Validating);
            this.tbPrzelicznik.Validated += new System.EventHandler(this.tbPrzelicznik_Validated);
            // 
            // tbKurs
            // 
            this.tbKurs.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKurs.AllowNegativeSign = false;
            this.tbKurs.AutoSelectText = false;
            this.tbKurs.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKurs.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKurs.Location = new System.Drawing.Point(135, 44);
            this.tbKurs.Name = "tbKurs";
            this.tbKurs.Size = new System.Drawing.Size(95, 21);
            this.tbKurs.TabIndex = 3;
            this.tbKurs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKurs.Validating += new System.ComponentModel.CancelEventHandler(this.tbKurs_Validating);
            this.tbKurs.Validated += new System.EventHandler(this.tbKurs_Validated);
            // 
            // cbSymbol
            // 
            this.cbSymbol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSymbol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSymbol.DisplayMemberColList = new string[0];
            this.cbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSymbol.FormattingEnabled = true;
            this.cbSymbol.Location = new System.Drawing.Point(135, 16);
            this.cbSymbol.Name = "cbSymbol";
            this.cbSymbol.Size = new System.Drawing.Size(73, 22);
            this.cbSymbol.TabIndex = 1;
            this.cbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.cbSymbol_Validating);
            this.cbSymbol.Validated += new System.EventHandler(this.cbSymbol_Validated);
            this.cbSymbol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSymbol_KeyPress);
            // 
            // F_Waluty_Kursy_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(610, 248);
            this.Controls.Add(this.chWsk);
            this.Controls.Add(this.btnSymbolWaluty);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbNrTabeli);
            this.Controls.Add(this.lblNrTabeli);
            this.Controls.Add(this.dtpDataTabeli);
            this.Controls.Add(this.lblDataTabeli);
            this.Controls.Add(this.tbPrzelicznik);
            this.Controls.Add(this.lblPrzelicznik);
            this.Controls.Add(this.tbKurs);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Waluty_Kursy_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja kursu waluty";
            this.Load += new System.EventHandler(this.F_Waluty_Kursy_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Waluty_Kursy_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
