namespace SYRORIX
{
    partial class F_WynFin_Add1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WynFin_Add1));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chTp3 = new System.Windows.Forms.CheckBox();
            this.chTp2 = new System.Windows.Forms.CheckBox();
            this.chTp1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chTk1 = new System.Windows.Forms.CheckBox();
            this.chTk0 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbLp = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(389, 292);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 12;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(57, 292);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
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
            this.btnExit.TabIndex = 15;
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
            this.btnSave.TabIndex = 14;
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
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolWaluty.Location = new System.Drawing.Point(22, 151);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(24, 17);
            this.lblSymbolWaluty.TabIndex = 3;
            this.lblSymbolWaluty.Text = "Lp";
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chTp3);
            this.groupBox2.Controls.Add(this.chTp2);
            this.groupBox2.Controls.Add(this.chTp1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(25, 79);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(624, 49);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Typ pozycji ";
            // 
            // chTp3
            // 
            this.chTp3.AutoSize = true;
            this.chTp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTp3.Location = new System.Drawing.Point(375, 18);
            this.chTp3.Name = "chTp3";
            this.chTp3.Size = new System.Drawing.Size(225, 24);
            this.chTp3.TabIndex = 2;
            this.chTp3.Text = "korygujące z ubiegłego roku";
            this.chTp3.UseVisualStyleBackColor = true;
            this.chTp3.Click += new System.EventHandler(this.chTp3_Click);
            this.chTp3.Leave += new System.EventHandler(this.chTp3_Click);
            // 
            // chTp2
            // 
            this.chTp2.AutoSize = true;
            this.chTp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTp2.Location = new System.Drawing.Point(165, 18);
            this.chTp2.Name = "chTp2";
            this.chTp2.Size = new System.Drawing.Size(187, 24);
            this.chTp2.TabIndex = 1;
            this.chTp2.Text = "korygujące rok bieżący";
            this.chTp2.UseVisualStyleBackColor = true;
            this.chTp2.Click += new System.EventHandler(this.chTp2_Click);
            this.chTp2.Leave += new System.EventHandler(this.chTp2_Click);
            // 
            // chTp1
            // 
            this.chTp1.AutoSize = true;
            this.chTp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTp1.Location = new System.Drawing.Point(48, 18);
            this.chTp1.Name = "chTp1";
            this.chTp1.Size = new System.Drawing.Size(98, 24);
            this.chTp1.TabIndex = 0;
            this.chTp1.Text = "bilansowe";
            this.chTp1.UseVisualStyleBackColor = true;
            this.chTp1.Click += new System.EventHandler(this.chTp1_Click);
            this.chTp1.Leave += new System.EventHandler(this.chTp1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(134, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Nazwa";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chTk1);
            this.groupBox1.Controls.Add(this.chTk0);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(25, 192);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(244, 49);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Typ kwoty";
            // 
            // chTk1
            // 
            this.chTk1.AutoSize = true;
            this.chTk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTk1.Location = new System.Drawing.Point(121, 18);
            this.chTk1.Name = "chTk1";
            this.chTk1.Size = new System.Drawing.Size(99, 24);
            this.chTk1.TabIndex = 1;
            this.chTk1.Text = "przychody";
            this.chTk1.UseVisualStyleBackColor = true;
            this.chTk1.Click += new System.EventHandler(this.chTk1_Click);
            this.chTk1.Leave += new System.EventHandler(this.chTk1_Click);
            // 
            // chTk0
            // 
            this.chTk0.AutoSize = true;
            this.chTk0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTk0.Location = new System.Drawing.Point(32, 18);
            this.chTk0.Name = "chTk0";
            this.chTk0.Size = new System.Drawing.Size(73, 24);
            this.chTk0.TabIndex = 0;
            this.chTk0.Text = "koszty";
            this.chTk0.UseVisualStyleBackColor = true;
            this.chTk0.Click += new System.EventHandler(this.chTk0_Click);
            this.chTk0.Leave += new System.EventHandler(this.chTk0_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(304, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Kwota";
            // 
            // tbKwota
            // 
            this.tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwota.AllowNegativeSign = false;
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Location = new System.Drawing.Point(356, 211);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(146, 26);
            this.tbKwota.TabIndex = 9;
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbKwota_Validated);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(190, 145);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(556, 26);
            this.tbNazwa.TabIndex = 6;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbLp
            // 
            this.tbLp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AllowNegativeSign = false;
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLp.Location = new System.Drawing.Point(53, 145);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(65, 26);
            this.tbLp.TabIndex = 4;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(431, 289);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 13;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(137, 289);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_WynFin_Add1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(773, 329);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.tbLp);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblSymbolWaluty);
            this.Controls.Add(this.LJedn);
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
            this.Name = "F_WynFin_Add1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wynik finansowy jednostki    dodawanie / edycja ";
            this.Load += new System.EventHandler(this.F_WynFin_Add1_Load);
            this.Shown += new System.EventHandler(this.F_WynFin_Add1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WynFin_Add1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LJedn;
        private System.Windows.Forms.Label lblSymbolWaluty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chTp3;
        private System.Windows.Forms.CheckBox chTp2;
        private System.Windows.Forms.CheckBox chTp1;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private gnCommonControls.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chTk1;
        private System.Windows.Forms.CheckBox chTk0;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label label1;
    }
}
