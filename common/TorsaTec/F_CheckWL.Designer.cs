namespace GUSLib
{
    partial class F_CheckWL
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
            this.lblNIP = new System.Windows.Forms.Label();
            this.tbNIP = new System.Windows.Forms.TextBox();
            this.lblKonto = new System.Windows.Forms.Label();
            this.tbKonto = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNIP
            // 
            this.lblNIP.AutoSize = true;
            this.lblNIP.Location = new System.Drawing.Point(12, 15);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Text = "NIP:";
            // 
            // tbNIP
            // 
            this.tbNIP.Location = new System.Drawing.Point(110, 12);
            this.tbNIP.MaxLength = 13;
            this.tbNIP.Name = "tbNIP";
            this.tbNIP.Size = new System.Drawing.Size(120, 20);
            this.tbNIP.TabIndex = 0;
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Location = new System.Drawing.Point(12, 41);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Text = "Rachunek:";
            // 
            // tbKonto
            // 
            this.tbKonto.Location = new System.Drawing.Point(110, 38);
            this.tbKonto.MaxLength = 40;
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(250, 20);
            this.tbKonto.TabIndex = 1;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(12, 67);
            this.lblData.Name = "lblData";
            this.lblData.Text = "Stan na dzień:";
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd-MM-yyyy";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(110, 64);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(100, 20);
            this.dtpData.TabIndex = 2;
            // 
            // tbInfo
            // 
            this.tbInfo.Location = new System.Drawing.Point(12, 92);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ReadOnly = true;
            this.tbInfo.Size = new System.Drawing.Size(430, 80);
            this.tbInfo.TabIndex = 5;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(286, 180);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 25);
            this.btnCheck.TabIndex = 3;
            this.btnCheck.Text = "Sprawdź";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(367, 180);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 25);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Zamknij";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // F_CheckWL
            // 
            this.AcceptButton = this.btnCheck;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 215);
            this.Controls.Add(this.lblNIP);
            this.Controls.Add(this.tbNIP);
            this.Controls.Add(this.lblKonto);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_CheckWL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.F_CheckWL_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_CheckWL_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNIP;
        internal System.Windows.Forms.TextBox tbNIP;
        internal System.Windows.Forms.Label lblKonto;
        public System.Windows.Forms.TextBox tbKonto;
        private System.Windows.Forms.Label lblData;
        internal System.Windows.Forms.DateTimePicker dtpData;
        internal System.Windows.Forms.TextBox tbInfo;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnExit;
    }
}
