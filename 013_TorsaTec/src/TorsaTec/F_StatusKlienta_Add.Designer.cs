namespace TorsaTec
{
    partial class F_StatusKlienta_Add
    {
        private System.ComponentModel.IContainer components;

        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panButtons;
        private System.Windows.Forms.Button btnSave;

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
            System.Windows.Forms.Label lblSymbol;
            System.Windows.Forms.Label lblOpis;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_StatusKlienta_Add));
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panButtons = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            lblSymbol = new System.Windows.Forms.Label();
            lblOpis = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSymbol
            // 
            lblSymbol.AutoSize = true;
            lblSymbol.Location = new System.Drawing.Point(7, 20);
            lblSymbol.Name = "lblSymbol";
            lblSymbol.Size = new System.Drawing.Size(51, 15);
            lblSymbol.TabIndex = 2;
            lblSymbol.Text = "Symbol:";
            // 
            // lblOpis
            // 
            lblOpis.AutoSize = true;
            lblOpis.Location = new System.Drawing.Point(23, 50);
            lblOpis.Name = "lblOpis";
            lblOpis.Size = new System.Drawing.Size(35, 15);
            lblOpis.TabIndex = 3;
            lblOpis.Text = "Opis:";
            // 
            // tbSymbol
            // 
            this.tbSymbol.Location = new System.Drawing.Point(64, 17);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(42, 21);
            this.tbSymbol.TabIndex = 3;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // tbOpis
            // 
            this.tbOpis.Location = new System.Drawing.Point(64, 47);
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(304, 21);
            this.tbOpis.TabIndex = 4;
            this.tbOpis.Validating += new System.ComponentModel.CancelEventHandler(this.tbOpis_Validating);
            this.tbOpis.Validated += new System.EventHandler(this.tbOpis_Validated);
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
            this.panButtons.Location = new System.Drawing.Point(386, 0);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(109, 87);
            this.panButtons.TabIndex = 5;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(12, 45);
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
            this.btnSave.Location = new System.Drawing.Point(12, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_StatusKlienta_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(495, 87);
            this.Controls.Add(this.panButtons);
            this.Controls.Add(lblOpis);
            this.Controls.Add(this.tbOpis);
            this.Controls.Add(lblSymbol);
            this.Controls.Add(this.tbSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_StatusKlienta_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dodawanie / edycja statusu klienta";
            this.Load += new System.EventHandler(this.F_StatusKlienta_Add_Load);
            this.Shown += new System.EventHandler(this.F_StatusKlienta_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StatusKlienta_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
