namespace TorsaTec {
    partial class F_SEK_TypyDok_Add {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SEK_TypyDok_Add));
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            tbNazwa = new System.Windows.Forms.TextBox();
            tbSymbol = new System.Windows.Forms.TextBox();
            cbKierunek = new System.Windows.Forms.ComboBox();
            cbTypRejestru = new System.Windows.Forms.ComboBox();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            cbWymagaIDOdbiorcy = new System.Windows.Forms.CheckBox();
            tbAktualizacja = new System.Windows.Forms.TextBox();
            tbUzytkownik = new System.Windows.Forms.TextBox();
            tbDniOdp = new System.Windows.Forms.TextBox();
            tbNrMag = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label nazwaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblSymbol = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblKierunek = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTypRejestru = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDataWprowadzenia = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblWprowadzil = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDniOdp = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNrMag = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNrMaginfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(15, 49);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(48, 15);
            nazwaLabel.TabIndex = 2;
            nazwaLabel.Text = "Nazwa:";
            // 
            // lblSymbol
            // 
            lblSymbol.AutoSize = true;
            lblSymbol.Location = new System.Drawing.Point(15, 22);
            lblSymbol.Name = "lblSymbol";
            lblSymbol.Size = new System.Drawing.Size(51, 15);
            lblSymbol.TabIndex = 0;
            lblSymbol.Text = "Symbol:";
            // 
            // lblKierunek
            // 
            lblKierunek.AutoSize = true;
            lblKierunek.Location = new System.Drawing.Point(15, 76);
            lblKierunek.Name = "lblKierunek";
            lblKierunek.Size = new System.Drawing.Size(59, 15);
            lblKierunek.TabIndex = 4;
            lblKierunek.Text = "Kierunek:";
            // 
            // lblTypRejestru
            // 
            lblTypRejestru.AutoSize = true;
            lblTypRejestru.Location = new System.Drawing.Point(15, 105);
            lblTypRejestru.Name = "lblTypRejestru";
            lblTypRejestru.Size = new System.Drawing.Size(73, 15);
            lblTypRejestru.TabIndex = 6;
            lblTypRejestru.Text = "Typ rejestru:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(409, 219);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 15;
            lblDataWprowadzenia.Text = "Data:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(15, 219);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 13;
            lblWprowadzil.Text = "Modyfikował:";
            // 
            // lblDniOdp
            // 
            lblDniOdp.AutoSize = true;
            lblDniOdp.Location = new System.Drawing.Point(15, 182);
            lblDniOdp.Name = "lblDniOdp";
            lblDniOdp.Size = new System.Drawing.Size(73, 15);
            lblDniOdp.TabIndex = 11;
            lblDniOdp.Text = "Dni na odp.:";
            // 
            // btnExit
            // 
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(591, 39);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(84, 28);
            btnExit.TabIndex = 18;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(591, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(84, 28);
            btnSave.TabIndex = 17;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // tbNazwa
            // 
            tbNazwa.Location = new System.Drawing.Point(111, 46);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(229, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(tbNazwa_Validating);
            tbNazwa.Validated += new System.EventHandler(tbNazwa_Validated);
            // 
            // tbSymbol
            // 
            tbSymbol.Location = new System.Drawing.Point(111, 19);
            tbSymbol.Name = "tbSymbol";
            tbSymbol.Size = new System.Drawing.Size(82, 21);
            tbSymbol.TabIndex = 1;
            tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(tbSymbol_Validating);
            tbSymbol.Validated += new System.EventHandler(tbSymbol_Validated);
            // 
            // cbKierunek
            // 
            cbKierunek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbKierunek.FormattingEnabled = true;
            cbKierunek.Items.AddRange(new object[] { "wychodzący", "przychodzący" });
            cbKierunek.Location = new System.Drawing.Point(111, 73);
            cbKierunek.Name = "cbKierunek";
            cbKierunek.Size = new System.Drawing.Size(190, 23);
            cbKierunek.TabIndex = 5;
            cbKierunek.Validating += new System.ComponentModel.CancelEventHandler(cbKierunek_Validating);
            cbKierunek.Validated += new System.EventHandler(cbKierunek_Validated);
            // 
            // cbTypRejestru
            // 
            cbTypRejestru.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cbTypRejestru.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTypRejestru.DisplayMember = "ID";
            cbTypRejestru.FormattingEnabled = true;
            cbTypRejestru.Location = new System.Drawing.Point(111, 102);
            cbTypRejestru.Name = "cbTypRejestru";
            cbTypRejestru.Size = new System.Drawing.Size(229, 23);
            cbTypRejestru.TabIndex = 7;
            cbTypRejestru.ValueMember = "ID";
            cbTypRejestru.Leave += new System.EventHandler(cbTypRejestru_Leave);
            cbTypRejestru.Validating += new System.ComponentModel.CancelEventHandler(cbTypRejestru_Validating);
            cbTypRejestru.Validated += new System.EventHandler(cbTypRejestru_Validated);
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // cbWymagaIDOdbiorcy
            // 
            cbWymagaIDOdbiorcy.AutoSize = true;
            cbWymagaIDOdbiorcy.Location = new System.Drawing.Point(111, 131);
            cbWymagaIDOdbiorcy.Name = "cbWymagaIDOdbiorcy";
            cbWymagaIDOdbiorcy.Size = new System.Drawing.Size(158, 19);
            cbWymagaIDOdbiorcy.TabIndex = 8;
            cbWymagaIDOdbiorcy.Text = "wymagaj ID kontrahenta";
            cbWymagaIDOdbiorcy.UseVisualStyleBackColor = true;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.Location = new System.Drawing.Point(451, 216);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(224, 21);
            tbAktualizacja.TabIndex = 16;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.Location = new System.Drawing.Point(111, 216);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(282, 21);
            tbUzytkownik.TabIndex = 14;
            tbUzytkownik.TabStop = false;
            // 
            // tbDniOdp
            // 
            tbDniOdp.Location = new System.Drawing.Point(111, 179);
            tbDniOdp.Name = "tbDniOdp";
            tbDniOdp.Size = new System.Drawing.Size(49, 21);
            tbDniOdp.TabIndex = 12;
            tbDniOdp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tbDniOdp_KeyPress);
            // 
            // lblNrMag
            // 
            lblNrMag.AutoSize = true;
            lblNrMag.Location = new System.Drawing.Point(15, 155);
            lblNrMag.Name = "lblNrMag";
            lblNrMag.Size = new System.Drawing.Size(80, 15);
            lblNrMag.TabIndex = 9;
            lblNrMag.Text = "Nr magazynu";
            // 
            // tbNrMag
            // 
            tbNrMag.Location = new System.Drawing.Point(111, 152);
            tbNrMag.Name = "tbNrMag";
            tbNrMag.Size = new System.Drawing.Size(64, 21);
            tbNrMag.TabIndex = 10;
            // 
            // lblNrMaginfo
            // 
            lblNrMaginfo.AutoSize = true;
            lblNrMaginfo.Location = new System.Drawing.Point(181, 155);
            lblNrMaginfo.Name = "lblNrMaginfo";
            lblNrMaginfo.Size = new System.Drawing.Size(269, 15);
            lblNrMaginfo.TabIndex = 19;
            lblNrMaginfo.Text = "(dla filtrowania faktur zakupowych w magazynie)";
            // 
            // F_SEK_TypyDok_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = btnExit;
            this.ClientSize = new System.Drawing.Size(693, 262);
            this.Controls.Add(lblNrMaginfo);
            this.Controls.Add(lblNrMag);
            this.Controls.Add(tbNrMag);
            this.Controls.Add(lblDniOdp);
            this.Controls.Add(tbDniOdp);
            this.Controls.Add(tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(cbWymagaIDOdbiorcy);
            this.Controls.Add(lblTypRejestru);
            this.Controls.Add(cbTypRejestru);
            this.Controls.Add(lblKierunek);
            this.Controls.Add(cbKierunek);
            this.Controls.Add(btnExit);
            this.Controls.Add(btnSave);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(tbNazwa);
            this.Controls.Add(lblSymbol);
            this.Controls.Add(tbSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SEK_TypyDok_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja typów dokumentów";
            this.Load += new System.EventHandler(F_TypyDok_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(F_TypyDok_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox tbNazwa;
        private System.Windows.Forms.TextBox tbSymbol;
        private System.Windows.Forms.ComboBox cbKierunek;
        private System.Windows.Forms.ComboBox cbTypRejestru;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TextBox tbAktualizacja;
        private System.Windows.Forms.TextBox tbUzytkownik;
        private System.Windows.Forms.CheckBox cbWymagaIDOdbiorcy;
        private System.Windows.Forms.TextBox tbDniOdp;
        private System.Windows.Forms.TextBox tbNrMag;
    }
}
