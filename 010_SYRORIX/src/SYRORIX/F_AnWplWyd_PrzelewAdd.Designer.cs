namespace SYRORIX
{
    partial class F_AnWplWyd_PrzelewAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AnWplWyd_PrzelewAdd));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbVat = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.cbKonto = new gnCommonControls.gnComboBoxCtrlEx();
            this.label13 = new System.Windows.Forms.Label();
            this.cbKontoZ = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.tbFaktura = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDataWyst = new gnCommonControls.gnDateTimePicker();
            this.lblWyst = new System.Windows.Forms.Label();
            this.tbKontrahent = new gnCommonControls.gnTextBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.lblKontrahent = new System.Windows.Forms.Label();
            this.dtpDataP = new gnCommonControls.gnDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataP)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblDataWprowadzenia.Location = new System.Drawing.Point(448, 428);
            lblDataWprowadzenia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 19;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblWprowadzil.Location = new System.Drawing.Point(21, 428);
            lblWprowadzil.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 17;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(29, 226);
            this.lblNazwa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(223, 17);
            this.lblNazwa.TabIndex = 11;
            this.lblNazwa.Text = "w tym VAT w podzielonej płatności";
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIDKraju.Location = new System.Drawing.Point(21, 192);
            this.lblIDKraju.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(98, 17);
            this.lblIDKraju.TabIndex = 9;
            this.lblIDKraju.Text = "Kwota przelwu";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(637, 59);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 33);
            this.btnExit.TabIndex = 22;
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
            this.btnSave.Location = new System.Drawing.Point(637, 17);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(121, 33);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbVat
            // 
            this.tbVat.AllowNegativeSign = false;
            this.tbVat.AutoSelectText = false;
            this.tbVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbVat.FocusedForeColor = System.Drawing.Color.Black;
            this.tbVat.Location = new System.Drawing.Point(260, 220);
            this.tbVat.Margin = new System.Windows.Forms.Padding(4);
            this.tbVat.Name = "tbVat";
            this.tbVat.Size = new System.Drawing.Size(200, 26);
            this.tbVat.TabIndex = 12;
            this.tbVat.Leave += new System.EventHandler(this.tbVat_Leave);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbAktualizacja.Location = new System.Drawing.Point(502, 424);
            this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(256, 23);
            this.tbAktualizacja.TabIndex = 20;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUzytkownik.Location = new System.Drawing.Point(124, 424);
            this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(310, 23);
            this.tbUzytkownik.TabIndex = 18;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbKwota
            // 
            this.tbKwota.AllowNegativeSign = false;
            this.tbKwota.AutoSelectText = true;
            this.tbKwota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Location = new System.Drawing.Point(260, 186);
            this.tbKwota.Margin = new System.Windows.Forms.Padding(4);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(200, 26);
            this.tbKwota.TabIndex = 10;
            this.tbKwota.Leave += new System.EventHandler(this.tbNetto_Leave);
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // cbKonto
            // 
            this.cbKonto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKonto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKonto.DisplayMemberColList = new string[0];
            this.cbKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKonto.FormattingEnabled = true;
            this.cbKonto.Location = new System.Drawing.Point(190, 151);
            this.cbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKonto.Name = "cbKonto";
            this.cbKonto.Size = new System.Drawing.Size(568, 27);
            this.cbKonto.TabIndex = 8;
            this.cbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.cbKonto_Validating);
            this.cbKonto.Validated += new System.EventHandler(this.cbKonto_Validated);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(21, 157);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 17);
            this.label13.TabIndex = 7;
            this.label13.Text = "Rachunek odbiorcy";
            // 
            // cbKontoZ
            // 
            this.cbKontoZ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKontoZ.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKontoZ.DisplayMemberColList = new string[0];
            this.cbKontoZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKontoZ.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKontoZ.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKontoZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKontoZ.FormattingEnabled = true;
            this.cbKontoZ.Location = new System.Drawing.Point(190, 352);
            this.cbKontoZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKontoZ.Name = "cbKontoZ";
            this.cbKontoZ.Size = new System.Drawing.Size(568, 27);
            this.cbKontoZ.TabIndex = 16;
            this.cbKontoZ.Validating += new System.ComponentModel.CancelEventHandler(this.cbKontoZ_Validating);
            this.cbKontoZ.Validated += new System.EventHandler(this.cbKontoZ_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(21, 358);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 17);
            this.label1.TabIndex = 15;
            this.label1.Text = "Rachunek zleceniodawcy";
            // 
            // tbFaktura
            // 
            this.tbFaktura.AllowNegativeSign = false;
            this.tbFaktura.AutoSelectText = true;
            this.tbFaktura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFaktura.Enabled = false;
            this.tbFaktura.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFaktura.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFaktura.Location = new System.Drawing.Point(163, 13);
            this.tbFaktura.Margin = new System.Windows.Forms.Padding(4);
            this.tbFaktura.MaxLength = 34;
            this.tbFaktura.Name = "tbFaktura";
            this.tbFaktura.Size = new System.Drawing.Size(376, 26);
            this.tbFaktura.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(21, 19);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Faktura";
            // 
            // dtpDataWyst
            // 
            this.dtpDataWyst.AllowNull = false;
            this.dtpDataWyst.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWyst.Enabled = false;
            this.dtpDataWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWyst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWyst.Location = new System.Drawing.Point(163, 44);
            this.dtpDataWyst.Name = "dtpDataWyst";
            this.dtpDataWyst.ShowWeekNumbers = false;
            this.dtpDataWyst.Size = new System.Drawing.Size(130, 26);
            this.dtpDataWyst.TabIndex = 3;
            this.dtpDataWyst.Value = new System.DateTime(2018, 7, 3, 0, 0, 0, 0);
            // 
            // lblWyst
            // 
            this.lblWyst.AutoSize = true;
            this.lblWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWyst.Location = new System.Drawing.Point(21, 50);
            this.lblWyst.Name = "lblWyst";
            this.lblWyst.Size = new System.Drawing.Size(116, 17);
            this.lblWyst.TabIndex = 2;
            this.lblWyst.Text = "Data wystawienia";
            // 
            // tbKontrahent
            // 
            this.tbKontrahent.AllowNegativeSign = false;
            this.tbKontrahent.AutoSelectText = true;
            this.tbKontrahent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontrahent.Enabled = false;
            this.tbKontrahent.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontrahent.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontrahent.Location = new System.Drawing.Point(163, 78);
            this.tbKontrahent.Margin = new System.Windows.Forms.Padding(4);
            this.tbKontrahent.Name = "tbKontrahent";
            this.tbKontrahent.Size = new System.Drawing.Size(130, 26);
            this.tbKontrahent.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(21, 84);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Kontrahent";
            // 
            // lblKontrahent
            // 
            this.lblKontrahent.AutoSize = true;
            this.lblKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontrahent.Location = new System.Drawing.Point(21, 111);
            this.lblKontrahent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKontrahent.Name = "lblKontrahent";
            this.lblKontrahent.Size = new System.Drawing.Size(130, 17);
            this.lblKontrahent.TabIndex = 6;
            this.lblKontrahent.Text = "Nazwa kontrahenta";
            // 
            // dtpDataP
            // 
            this.dtpDataP.AllowNull = false;
            this.dtpDataP.CustomFormat = "dd-MM-yyyy";
            this.dtpDataP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataP.Location = new System.Drawing.Point(260, 253);
            this.dtpDataP.Name = "dtpDataP";
            this.dtpDataP.ShowWeekNumbers = false;
            this.dtpDataP.Size = new System.Drawing.Size(130, 26);
            this.dtpDataP.TabIndex = 14;
            this.dtpDataP.Value = new System.DateTime(2018, 7, 3, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(21, 261);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 17);
            this.label4.TabIndex = 13;
            this.label4.Text = "Data przelewu";
            // 
            // F_AnWplWyd_PrzelewAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(792, 460);
            this.Controls.Add(this.dtpDataP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblKontrahent);
            this.Controls.Add(this.tbKontrahent);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpDataWyst);
            this.Controls.Add(this.lblWyst);
            this.Controls.Add(this.tbFaktura);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbKontoZ);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbKonto);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbVat);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.lblIDKraju);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_AnWplWyd_PrzelewAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Analiza wpływów i wydatków - przelew";
            this.Load += new System.EventHandler(this.F_AnWplWyd_PrzelewAdd_Load);
            this.Shown += new System.EventHandler(this.F_AnWplWyd_PrzelewAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_AnWplWyd_PrzelewAdd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private gnCommonControls.gnTextBoxCtrl tbVat;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label lblIDKraju;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrlEx cbKontoZ;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbKonto;
        private System.Windows.Forms.Label label13;
        private gnCommonControls.gnTextBoxCtrl tbFaktura;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnDateTimePicker dtpDataP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblKontrahent;
        private gnCommonControls.gnTextBoxCtrl tbKontrahent;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnDateTimePicker dtpDataWyst;
        private System.Windows.Forms.Label lblWyst;
    }
}
