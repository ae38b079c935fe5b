namespace GarsaRa
{
    partial class F_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
            btnExit = new System.Windows.Forms.Button();
            btnNext = new System.Windows.Forms.Button();
            btnPrev = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.Location = new System.Drawing.Point(590, 4);
            btnExit.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(86, 29);
            btnExit.TabIndex = 8;
            btnExit.Text = "&Anuluj";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnNext
            // 
            btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnNext.Location = new System.Drawing.Point(488, 4);
            btnNext.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(86, 29);
            btnNext.TabIndex = 10;
            btnNext.Text = "&Dalej";
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += btnNext_Click;
            // 
            // btnPrev
            // 
            btnPrev.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnPrev.Location = new System.Drawing.Point(395, 4);
            btnPrev.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            btnPrev.Name = "btnPrev";
            btnPrev.Size = new System.Drawing.Size(86, 29);
            btnPrev.TabIndex = 11;
            btnPrev.Text = "&Wstecz";
            btnPrev.UseVisualStyleBackColor = true;
            btnPrev.Click += btnPrev_Click;
            // 
            // panel1
            // 
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(686, 507);
            panel1.TabIndex = 12;
            // 
            // panel2
            // 
            panel2.AutoSize = false;
            panel2.Controls.Add(btnPrev);
            panel2.Controls.Add(btnNext);
            panel2.Controls.Add(btnExit);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 466);
            panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(686, 41);
            panel2.TabIndex = 13;
            // 
            // F_Main
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(686, 507);
            Controls.Add(panel2);
            Controls.Add(panel1);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Segoe UI", 9F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "F_Main";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "GarsaRa";
            Load += F_Main_Load;
            panel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
