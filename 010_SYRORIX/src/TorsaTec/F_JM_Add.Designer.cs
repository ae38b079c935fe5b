namespace TorsaTec
{
    partial class F_JM_Add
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JM_Add));
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblJM = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblPrecyzja = new System.Windows.Forms.Label();
            this.lblJednMN = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbJednMN = new gnCommonControls.gnTextBoxCtrl();
            this.tbPrecyzja = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbJM = new gnCommonControls.gnTextBoxCtrl();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(267, 143);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 19;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(12, 143);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 17;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.Location = new System.Drawing.Point(313, 140);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 20;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.Location = new System.Drawing.Point(93, 140);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 18;
            this.tbAktualizacja.TabStop = false;
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(24, 46);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 13;
            this.lblNazwa.Text = "Nazwa";
            // 
            // lblJM
            // 
            this.lblJM.AutoSize = true;
            this.lblJM.Location = new System.Drawing.Point(24, 19);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(68, 15);
            this.lblJM.TabIndex = 11;
            this.lblJM.Text = "Symbol JM";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(483, 46);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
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
            this.btnSave.Location = new System.Drawing.Point(483, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblPrecyzja
            // 
            this.lblPrecyzja.AutoSize = true;
            this.lblPrecyzja.Location = new System.Drawing.Point(24, 73);
            this.lblPrecyzja.Name = "lblPrecyzja";
            this.lblPrecyzja.Size = new System.Drawing.Size(53, 15);
            this.lblPrecyzja.TabIndex = 21;
            this.lblPrecyzja.Text = "Precyzja";
            // 
            // lblJednMN
            // 
            this.lblJednMN.AutoSize = true;
            this.lblJednMN.Location = new System.Drawing.Point(24, 100);
            this.lblJednMN.Name = "lblJednMN";
            this.lblJednMN.Size = new System.Drawing.Size(84, 15);
            this.lblJednMN.TabIndex = 23;
            this.lblJednMN.Text = "Symb. dla EDI";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbJednMN
            // 
            this.tbJednMN.AllowNegativeSign = false;
            this.tbJednMN.AutoSelectText = false;
            this.tbJednMN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbJednMN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJednMN.FocusedForeColor = System.Drawing.Color.Black;
            this.tbJednMN.Location = new System.Drawing.Point(113, 97);
            this.tbJednMN.MaxLength = 4;
            this.tbJednMN.Name = "tbJednMN";
            this.tbJednMN.Size = new System.Drawing.Size(37, 21);
            this.tbJednMN.TabIndex = 24;
            // 
            // tbPrecyzja
            // 
            this.tbPrecyzja.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbPrecyzja.AllowNegativeSign = false;
            this.tbPrecyzja.AutoSelectText = false;
            this.tbPrecyzja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbPrecyzja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrecyzja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPrecyzja.Location = new System.Drawing.Point(113, 70);
            this.tbPrecyzja.MaxLength = 4;
            this.tbPrecyzja.Name = "tbPrecyzja";
            this.tbPrecyzja.Size = new System.Drawing.Size(19, 21);
            this.tbPrecyzja.TabIndex = 22;
            this.tbPrecyzja.Validated += new System.EventHandler(this.TbPrecyzja_Validated);
            this.tbPrecyzja.Validating += new System.ComponentModel.CancelEventHandler(this.TbPrecyzja_Validating);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(113, 43);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(242, 21);
            this.tbNazwa.TabIndex = 14;
            this.tbNazwa.Validated += new System.EventHandler(this.TbNazwa_Validated);
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.TbNazwa_Validating);
            // 
            // tbJM
            // 
            this.tbJM.AllowNegativeSign = false;
            this.tbJM.AutoSelectText = false;
            this.tbJM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJM.FocusedForeColor = System.Drawing.Color.Black;
            this.tbJM.Location = new System.Drawing.Point(113, 16);
            this.tbJM.MaxLength = 4;
            this.tbJM.Name = "tbJM";
            this.tbJM.Size = new System.Drawing.Size(37, 21);
            this.tbJM.TabIndex = 12;
            this.tbJM.Validated += new System.EventHandler(this.TbJM_Validated);
            this.tbJM.Validating += new System.ComponentModel.CancelEventHandler(this.TbJM_Validating);
            // 
            // F_JM_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(585, 174);
            this.Controls.Add(this.tbJednMN);
            this.Controls.Add(this.lblJednMN);
            this.Controls.Add(this.tbPrecyzja);
            this.Controls.Add(this.lblPrecyzja);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbJM);
            this.Controls.Add(this.lblJM);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_JM_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jednostki miary dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_JM_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JM_Add_KeyDown);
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
        private gnCommonControls.gnTextBoxCtrl tbJM;
        private System.Windows.Forms.Label lblJM;
        private gnCommonControls.gnTextBoxCtrl tbPrecyzja;
        private System.Windows.Forms.Label lblPrecyzja;
        private gnCommonControls.gnTextBoxCtrl tbJednMN;
        private System.Windows.Forms.Label lblJednMN;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
