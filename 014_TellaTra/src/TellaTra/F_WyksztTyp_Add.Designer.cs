namespace TellaTra
{
    partial class F_WyksztTyp_Add
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WyksztTyp_Add));
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            lblID = new System.Windows.Forms.Label();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            lblNazwa = new System.Windows.Forms.Label();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            btnExit = new System.Windows.Forms.Button();
            btnFindNew = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(347, 108);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(15, 108);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(389, 105);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 12;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(95, 105);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 11;
            tbUzytkownik.TabStop = false;
            // 
            // tbSymbol
            // 
            tbSymbol.AllowNegativeSign = false;
            tbSymbol.AutoSelectText = false;
            tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            tbSymbol.Location = new System.Drawing.Point(95, 31);
            tbSymbol.Name = "tbSymbol";
            tbSymbol.Size = new System.Drawing.Size(89, 21);
            tbSymbol.TabIndex = 1;
            tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(tbSymbol_Validating);
            tbSymbol.Validated += new System.EventHandler(tbSymbol_Validated);
            // 
            // lblID
            // 
            lblID.AutoSize = true;
            lblID.Location = new System.Drawing.Point(12, 34);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(51, 15);
            lblID.TabIndex = 0;
            lblID.Text = "Symbol ";
            // 
            // tbNazwa
            // 
            tbNazwa.AllowNegativeSign = false;
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Location = new System.Drawing.Point(95, 58);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(358, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(tbNazwa_Validating);
            tbNazwa.Validated += new System.EventHandler(tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(12, 61);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(45, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(495, 62);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 16;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnFindNew
            // 
            btnFindNew.FlatAppearance.BorderSize = 0;
            btnFindNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFindNew.Image = (System.Drawing.Image)resources.GetObject("btnFindNew.Image");
            btnFindNew.Location = new System.Drawing.Point(65, 30);
            btnFindNew.Name = "btnFindNew";
            btnFindNew.Size = new System.Drawing.Size(27, 23);
            btnFindNew.TabIndex = 17;
            btnFindNew.TabStop = false;
            btnFindNew.UseVisualStyleBackColor = true;
            btnFindNew.Click += new System.EventHandler(btnFindNew_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(495, 31);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 15;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // F_WyksztTyp_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(601, 141);
            Controls.Add(btnFindNew);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(tbSymbol);
            Controls.Add(lblID);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_WyksztTyp_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Typy nauki dodawanie/edycja";
            Load += new System.EventHandler(F_WykszTyp_Add_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_WykszTyp_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lblID;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnFindNew;
    }
}
