namespace TorsaTec
{
    partial class F_FormaPrawna_Add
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_FormaPrawna_Add));
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbKod = new gnCommonControls.gnTextBoxCtrl();
            this.lblJM = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(264, 121);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 26;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(9, 121);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 24;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(310, 118);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 27;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(90, 118);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 25;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(90, 55);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(371, 21);
            this.tbNazwa.TabIndex = 23;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(9, 58);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 22;
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbKod
            // 
            this.tbKod.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKod.AllowNegativeSign = false;
            this.tbKod.AutoSelectText = false;
            this.tbKod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKod.Location = new System.Drawing.Point(90, 28);
            this.tbKod.MaxLength = 4;
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(37, 21);
            this.tbKod.TabIndex = 21;
            this.tbKod.Leave += new System.EventHandler(this.tbKod_Leave);
            this.tbKod.Validating += new System.ComponentModel.CancelEventHandler(this.tbKod_Validating);
            this.tbKod.Validated += new System.EventHandler(this.tbKod_Validated);
            // 
            // lblJM
            // 
            this.lblJM.AutoSize = true;
            this.lblJM.Location = new System.Drawing.Point(9, 31);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(32, 15);
            this.lblJM.TabIndex = 20;
            this.lblJM.Text = "Kod ";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(480, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 29;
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
            this.btnSave.Location = new System.Drawing.Point(480, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_FormaPrawna_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(574, 151);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbKod);
            this.Controls.Add(this.lblJM);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_FormaPrawna_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kod transakcji wewnętrznej dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_FormaPrawna_Add_Load);
            this.Shown += new System.EventHandler(this.F_FormaPrawna_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_FormaPrawna_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbKod;
        private System.Windows.Forms.Label lblJM;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
