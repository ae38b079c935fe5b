namespace ElteTec
{
    partial class F_Lokacje_Add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.Label lblUzytkownik1;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Lokacje_Add));
            this.lblInfoMagazyn = new System.Windows.Forms.Label();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbLokacja = new gnCommonControls.gnTextBoxCtrl();
            this.lblLokacja = new System.Windows.Forms.Label();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            lblUzytkownik1 = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfoMagazyn
            // 
            this.lblInfoMagazyn.BackColor = System.Drawing.Color.Azure;
            this.lblInfoMagazyn.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoMagazyn.Location = new System.Drawing.Point(0, 0);
            this.lblInfoMagazyn.Name = "lblInfoMagazyn";
            this.lblInfoMagazyn.Size = new System.Drawing.Size(595, 21);
            this.lblInfoMagazyn.TabIndex = 0;
            this.lblInfoMagazyn.Text = "Lokacja w magazynie: ";
            this.lblInfoMagazyn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbNazwa
            // 
            this.tbNazwa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(74, 62);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(242, 21);
            this.tbNazwa.TabIndex = 15;
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(23, 65);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 14;
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbLokacja
            // 
            this.tbLokacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLokacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLokacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLokacja.Location = new System.Drawing.Point(74, 35);
            this.tbLokacja.Name = "tbLokacja";
            this.tbLokacja.Size = new System.Drawing.Size(60, 21);
            this.tbLokacja.TabIndex = 13;
            this.tbLokacja.Validated += new System.EventHandler(this.tbLokacja_Validated);
            this.tbLokacja.Validating += new System.ComponentModel.CancelEventHandler(this.tbLokacja_Validating);
            // 
            // lblLokacja
            // 
            this.lblLokacja.AutoSize = true;
            this.lblLokacja.Location = new System.Drawing.Point(23, 38);
            this.lblLokacja.Name = "lblLokacja";
            this.lblLokacja.Size = new System.Drawing.Size(50, 15);
            this.lblLokacja.TabIndex = 12;
            this.lblLokacja.Text = "Lokacja";
            // 
            // lblUzytkownik1
            // 
            lblUzytkownik1.AutoSize = true;
            lblUzytkownik1.Location = new System.Drawing.Point(266, 132);
            lblUzytkownik1.Name = "lblUzytkownik";
            lblUzytkownik1.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik1.TabIndex = 22;
            lblUzytkownik1.Text = "przez:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.Location = new System.Drawing.Point(312, 129);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 23;
            this.tbUzytkownik.TabStop = false;
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(11, 132);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 20;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.Location = new System.Drawing.Point(92, 129);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 21;
            this.tbAktualizacja.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(482, 62);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 25;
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
            this.btnSave.Location = new System.Drawing.Point(482, 31);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_Lokacje_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(595, 159);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik1);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbLokacja);
            this.Controls.Add(this.lblLokacja);
            this.Controls.Add(this.lblInfoMagazyn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Lokacje_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lokacja dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_Lokacje_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Lokacje_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblInfoMagazyn;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbLokacja;
        private System.Windows.Forms.Label lblLokacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
