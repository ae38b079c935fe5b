namespace SYRORIX
{
    partial class F_Dokumenty_Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dokumenty_Add));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.LOkr = new System.Windows.Forms.Label();
            this.LPaczka = new System.Windows.Forms.Label();
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTyPrzenJPK = new System.Windows.Forms.Label();
            this.btnRezerwacja = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDataOpInfo = new System.Windows.Forms.Label();
            this.lblDataDowInfo = new System.Windows.Forms.Label();
            this.cbSK = new gnCommonControls.gnComboBoxCtrl();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrl();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.dtpDataOper = new gnCommonControls.gnDateTimePicker();
            this.tbNrDow = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(368, 456);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 21;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(36, 456);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 19;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(30, 234);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(181, 17);
            this.lblNazwa.TabIndex = 14;
            this.lblNazwa.Text = "Numer dowodu księgowego";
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
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(652, 44);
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
            this.btnSave.Location = new System.Drawing.Point(652, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LJedn
            // 
            this.LJedn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(50, 9);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(590, 17);
            this.LJedn.TabIndex = 1;
            this.LJedn.Text = "jedn";
            // 
            // LOkr
            // 
            this.LOkr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LOkr.Location = new System.Drawing.Point(50, 35);
            this.LOkr.Name = "LOkr";
            this.LOkr.Size = new System.Drawing.Size(590, 17);
            this.LOkr.TabIndex = 3;
            this.LOkr.Text = "okr";
            // 
            // LPaczka
            // 
            this.LPaczka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LPaczka.Location = new System.Drawing.Point(50, 64);
            this.LPaczka.Name = "LPaczka";
            this.LPaczka.Size = new System.Drawing.Size(590, 17);
            this.LPaczka.TabIndex = 5;
            this.LPaczka.Text = "paczka";
            // 
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolWaluty.Location = new System.Drawing.Point(30, 106);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(92, 17);
            this.lblSymbolWaluty.TabIndex = 6;
            this.lblSymbolWaluty.Text = "Data operacji";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(30, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Data sporządzenia dowodu";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(30, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "Księgować pod datą";
            // 
            // lblTyPrzenJPK
            // 
            this.lblTyPrzenJPK.AutoSize = true;
            this.lblTyPrzenJPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTyPrzenJPK.Location = new System.Drawing.Point(30, 200);
            this.lblTyPrzenJPK.Name = "lblTyPrzenJPK";
            this.lblTyPrzenJPK.Size = new System.Drawing.Size(163, 17);
            this.lblTyPrzenJPK.TabIndex = 12;
            this.lblTyPrzenJPK.Text = "Typ dowodu księgowego";
            // 
            // btnRezerwacja
            // 
            this.btnRezerwacja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRezerwacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRezerwacja.Location = new System.Drawing.Point(566, 229);
            this.btnRezerwacja.Name = "btnRezerwacja";
            this.btnRezerwacja.Size = new System.Drawing.Size(150, 26);
            this.btnRezerwacja.TabIndex = 16;
            this.btnRezerwacja.Text = "Rezerwacja numerów";
            this.btnRezerwacja.UseVisualStyleBackColor = true;
            this.btnRezerwacja.Visible = false;
            this.btnRezerwacja.Click += new System.EventHandler(this.btnRezerwacja_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(30, 266);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 17);
            this.label3.TabIndex = 17;
            this.label3.Text = "Schemat księgowań";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(1, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "jedn.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(1, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "okr.spr.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(1, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "paczka";
            // 
            // lblDataOpInfo
            // 
            this.lblDataOpInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataOpInfo.ForeColor = System.Drawing.Color.Red;
            this.lblDataOpInfo.Location = new System.Drawing.Point(352, 101);
            this.lblDataOpInfo.Name = "lblDataOpInfo";
            this.lblDataOpInfo.Size = new System.Drawing.Size(409, 26);
            this.lblDataOpInfo.TabIndex = 25;
            this.lblDataOpInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataDowInfo
            // 
            this.lblDataDowInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataDowInfo.ForeColor = System.Drawing.Color.Red;
            this.lblDataDowInfo.Location = new System.Drawing.Point(352, 130);
            this.lblDataDowInfo.Name = "lblDataDowInfo";
            this.lblDataDowInfo.Size = new System.Drawing.Size(409, 26);
            this.lblDataDowInfo.TabIndex = 26;
            this.lblDataDowInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSK
            // 
            this.cbSK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSK.FormattingEnabled = true;
            this.cbSK.Items.AddRange(new object[] {
            ""});
            this.cbSK.Location = new System.Drawing.Point(217, 260);
            this.cbSK.Name = "cbSK";
            this.cbSK.Size = new System.Drawing.Size(500, 28);
            this.cbSK.TabIndex = 18;
            // 
            // cbTyp
            // 
            this.cbTyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            ""});
            this.cbTyp.Location = new System.Drawing.Point(216, 194);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(500, 28);
            this.cbTyp.TabIndex = 13;
            this.cbTyp.SelectedValueChanged += new System.EventHandler(this.cbTyp_SelectedValueChanged);
            this.cbTyp.Leave += new System.EventHandler(this.cbTyp_Leave);
            this.cbTyp.Validating += new System.ComponentModel.CancelEventHandler(this.cbTyp_Validating);
            this.cbTyp.Validated += new System.EventHandler(this.cbTyp_Validated);
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(217, 162);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 11;
            this.dtpDataKs.Value = new System.DateTime(2021, 7, 19, 0, 0, 0, 0);
            this.dtpDataKs.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataKs_Validating);
            this.dtpDataKs.Validated += new System.EventHandler(this.dtpDataKs_Validated);
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(216, 130);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 9;
            this.dtpDataDow.Value = new System.DateTime(2021, 7, 19, 0, 0, 0, 0);
            this.dtpDataDow.Enter += new System.EventHandler(this.dtpDataDow_Enter);
            this.dtpDataDow.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDow_Validating);
            this.dtpDataDow.Validated += new System.EventHandler(this.dtpDataDow_Validated);
            // 
            // dtpDataOper
            // 
            this.dtpDataOper.AllowNull = false;
            this.dtpDataOper.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOper.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOper.Location = new System.Drawing.Point(216, 98);
            this.dtpDataOper.Name = "dtpDataOper";
            this.dtpDataOper.ShowWeekNumbers = false;
            this.dtpDataOper.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOper.TabIndex = 7;
            this.dtpDataOper.Value = new System.DateTime(2021, 7, 19, 0, 0, 0, 0);
            this.dtpDataOper.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataOper_Validating);
            this.dtpDataOper.Validated += new System.EventHandler(this.dtpDataOper_Validated);
            // 
            // tbNrDow
            // 
            this.tbNrDow.AllowNegativeSign = false;
            this.tbNrDow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNrDow.AutoSelectText = false;
            this.tbNrDow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDow.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrDow.Location = new System.Drawing.Point(216, 228);
            this.tbNrDow.Name = "tbNrDow";
            this.tbNrDow.Size = new System.Drawing.Size(300, 26);
            this.tbNrDow.TabIndex = 15;
            this.tbNrDow.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDow_Validating);
            this.tbNrDow.Validated += new System.EventHandler(this.tbNrDow_Validated);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(410, 453);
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
            this.tbUzytkownik.Location = new System.Drawing.Point(116, 453);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 20;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_Dokumenty_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(773, 504);
            this.Controls.Add(this.lblDataDowInfo);
            this.Controls.Add(this.lblDataOpInfo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbSK);
            this.Controls.Add(this.btnRezerwacja);
            this.Controls.Add(this.lblTyPrzenJPK);
            this.Controls.Add(this.cbTyp);
            this.Controls.Add(this.dtpDataKs);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDataDow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDataOper);
            this.Controls.Add(this.lblSymbolWaluty);
            this.Controls.Add(this.LPaczka);
            this.Controls.Add(this.LOkr);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.tbNrDow);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Dokumenty_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy dowód księgowy";
            this.Load += new System.EventHandler(this.F_Dokumenty_Add_Load);
            this.Shown += new System.EventHandler(this.F_Dokumenty_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dokumenty_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private gnCommonControls.gnTextBoxCtrl tbNrDow;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LOkr;
        private System.Windows.Forms.Label LJedn;
        private System.Windows.Forms.Label LPaczka;
        private gnCommonControls.gnDateTimePicker dtpDataOper;
        private System.Windows.Forms.Label lblSymbolWaluty;
        private gnCommonControls.gnDateTimePicker dtpDataKs;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTyPrzenJPK;
        private gnCommonControls.gnComboBoxCtrl cbTyp;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnComboBoxCtrl cbSK;
        private System.Windows.Forms.Button btnRezerwacja;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDataDowInfo;
        private System.Windows.Forms.Label lblDataOpInfo;
    }
}
