namespace TorsaTec
{
    partial class F_XMLView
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
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.tvXML = new System.Windows.Forms.TreeView();
            this.tbXML = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Name = "splitMain";
            this.splitMain.Panel1.Controls.Add(this.tvXML);
            this.splitMain.Panel2.Controls.Add(this.tbXML);
            this.splitMain.Size = new System.Drawing.Size(884, 561);
            this.splitMain.SplitterDistance = 340;
            this.splitMain.TabIndex = 0;
            // 
            // tvXML
            // 
            this.tvXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvXML.HideSelection = false;
            this.tvXML.Name = "tvXML";
            this.tvXML.TabIndex = 0;
            // 
            // tbXML
            // 
            this.tbXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbXML.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbXML.Multiline = true;
            this.tbXML.Name = "tbXML";
            this.tbXML.ReadOnly = true;
            this.tbXML.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbXML.TabIndex = 1;
            this.tbXML.WordWrap = false;
            // 
            // F_XMLView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.splitMain);
            this.KeyPreview = true;
            this.Name = "F_XMLView";
            this.Text = "Podgląd XML";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_XMLView_FormClosed);
            this.Load += new System.EventHandler(this.F_XMLView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_XMLView_KeyDown);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitMain;
        internal System.Windows.Forms.TreeView tvXML;
        internal System.Windows.Forms.TextBox tbXML;
    }
}
