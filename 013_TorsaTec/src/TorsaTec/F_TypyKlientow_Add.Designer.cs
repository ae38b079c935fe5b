namespace TorsaTec
{
    partial class F_TypyKlientow_Add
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblTypKlienta;
            System.Windows.Forms.Label nazwaLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TypyKlientow_Add));
            this.tbTypKlienta = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panButtons = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            lblTypKlienta = new System.Windows.Forms.Label();
            nazwaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTypKlienta
            // 
            lblTypKlienta.AutoSize = true;
            lblTypKlienta.Location = new System.Drawing.Point(10, 29);
            lblTypKlienta.Name = "lblTypKlienta";
            lblTypKlienta.Size = new System.Drawing.Size(68, 15);
            lblTypKlienta.TabIndex = 2;
            lblTypKlienta.Text = "Typ klienta:";
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(30, 56);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(48, 15);
            nazwaLabel.TabIndex = 3;
            nazwaLabel.Text = "Nazwa:";
            // 
            // tbTypKlienta
            // 
            this.tbTypKlienta.Location = new System.Drawing.Point(86, 26);
            this.tbTypKlienta.Name = "tbTypKlienta";
            this.tbTypKlienta.Size = new System.Drawing.Size(51, 21);
            this.tbTypKlienta.TabIndex = 3;
            this.tbTypKlienta.Validated += new System.EventHandler(this.tbTypKlienta_Validated);
            this.tbTypKlienta.Validating += new System.ComponentModel.CancelEventHandler(this.tbTypKlienta_Validating);
            // 
            // tbNazwa
            // 
            this.tbNazwa.Location = new System.Drawing.Point(86, 53);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(229, 21);
            this.tbNazwa.TabIndex = 4;
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panButtons
            // 
            this.panButtons.Controls.Add(this.btnExit);
            this.panButtons.Controls.Add(this.btnSave);
            this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panButtons.Location = new System.Drawing.Point(358, 0);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(109, 97);
            this.panButtons.TabIndex = 6;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(12, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 1;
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
            this.btnSave.Location = new System.Drawing.Point(12, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_TypyKlientow_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(467, 97);
            this.Controls.Add(this.panButtons);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(lblTypKlienta);
            this.Controls.Add(this.tbTypKlienta);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TypyKlientow_Add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dodawanie / edycja typów klientów";
            this.Load += new System.EventHandler(this.F_TypyKlientow_Add_Load);
            this.Shown += new System.EventHandler(this.F_TypyKlientow_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TypyKlientow_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private gnCommonControls.gnTextBoxCtrl tbTypKlienta;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panButtons;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
    }
}
