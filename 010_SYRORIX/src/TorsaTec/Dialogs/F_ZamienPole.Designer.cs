namespace TorsaTec.Dialogs
{
    partial class F_ZamienPole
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZamienPole));
            this.lblPole = new System.Windows.Forms.Label();
            this.cbPole = new gnCommonControls.gnComboBoxCtrl();
            this.lblWartosc = new System.Windows.Forms.Label();
            this.tbWartosc = new gnCommonControls.gnComboBoxCtrl();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPole
            // 
            this.lblPole.AutoSize = true;
            this.lblPole.Location = new System.Drawing.Point(12, 24);
            this.lblPole.Name = "lblPole";
            this.lblPole.Size = new System.Drawing.Size(91, 15);
            this.lblPole.TabIndex = 0;
            this.lblPole.Text = "Pole (kolumna)";
            // 
            // cbPole
            // 
            this.cbPole.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPole.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPole.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPole.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPole.FormattingEnabled = true;
            this.cbPole.Location = new System.Drawing.Point(15, 55);
            this.cbPole.Name = "cbPole";
            this.cbPole.Size = new System.Drawing.Size(265, 23);
            this.cbPole.TabIndex = 1;
            this.cbPole.SelectedIndexChanged += new System.EventHandler(this.cbPole_SelectedIndexChanged);
            this.cbPole.Validating += new System.ComponentModel.CancelEventHandler(this.cbPole_Validating);
            this.cbPole.Validated += new System.EventHandler(this.cbPole_Validated);
            // 
            // lblWartosc
            // 
            this.lblWartosc.AutoSize = true;
            this.lblWartosc.Location = new System.Drawing.Point(12, 97);
            this.lblWartosc.Name = "lblWartosc";
            this.lblWartosc.Size = new System.Drawing.Size(84, 15);
            this.lblWartosc.TabIndex = 2;
            this.lblWartosc.Text = "Nowa wartość";
            // 
            // tbWartosc
            // 
            this.tbWartosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartosc.Location = new System.Drawing.Point(12, 132);
            this.tbWartosc.Name = "tbWartosc";
            this.tbWartosc.Size = new System.Drawing.Size(268, 21);
            this.tbWartosc.TabIndex = 3;
            this.tbWartosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbWartosc_Validating);
            this.tbWartosc.Validated += new System.EventHandler(this.tbWartosc_Validated);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(311, 84);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 24;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(311, 53);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_ZamienPole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(417, 178);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbWartosc);
            this.Controls.Add(this.lblWartosc);
            this.Controls.Add(this.cbPole);
            this.Controls.Add(this.lblPole);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZamienPole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zamień wartość pola";
            this.Shown += new System.EventHandler(this.F_ZamienPole_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZamienPole_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPole;
        private gnCommonControls.gnComboBoxCtrl cbPole;
        private System.Windows.Forms.Label lblWartosc;
        private gnCommonControls.gnComboBoxCtrl tbWartosc;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
