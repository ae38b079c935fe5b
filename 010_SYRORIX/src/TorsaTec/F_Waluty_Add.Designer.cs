namespace TorsaTec {
    partial class F_Waluty_Add {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSymbolWaluty;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.CheckBox chbPoberac;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.ErrorProvider errorProv;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Waluty_Add));
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.chbPoberac = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(338, 103);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 16;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(6, 103);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 14;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Location = new System.Drawing.Point(12, 15);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(48, 15);
            this.lblSymbolWaluty.TabIndex = 0;
            this.lblSymbolWaluty.Text = "Symbol";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 42);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // chbPoberac
            // 
            this.chbPoberac.AutoSize = true;
            this.chbPoberac.Location = new System.Drawing.Point(66, 66);
            this.chbPoberac.Name = "chbPoberac";
            this.chbPoberac.Size = new System.Drawing.Size(112, 19);
            this.chbPoberac.TabIndex = 4;
            this.chbPoberac.Text = "Pobierać z NBP";
            this.chbPoberac.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(486, 42);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 6;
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
            this.btnSave.Location = new System.Drawing.Point(486, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.Location = new System.Drawing.Point(380, 100);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 17;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.Location = new System.Drawing.Point(86, 100);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 15;
            this.tbUzytkownik.TabStop = false;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbNazwa
            // 
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(66, 39);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(262, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            // 
            // tbSymbol
            // 
            this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(66, 12);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(61, 21);
            this.tbSymbol.TabIndex = 1;
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            // 
            // F_Waluty_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(593, 130);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chbPoberac);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblSymbolWaluty);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Waluty_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja walut";
            this.Load += new System.EventHandler(this.F_Waluty_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Waluty_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
