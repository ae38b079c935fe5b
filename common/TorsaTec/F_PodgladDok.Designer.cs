namespace TorsaTec
{
    partial class F_PodgladDok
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
            this.lbStrony = new System.Windows.Forms.ListBox();
            this.pbStrona = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnDodaj = new System.Windows.Forms.ToolStripButton();
            this.btnUsun = new System.Windows.Forms.ToolStripButton();
            this.btnOtworz = new System.Windows.Forms.ToolStripButton();
            this.btnZapiszPlik = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOK = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStrona)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Name = "splitMain";
            this.splitMain.Panel1.Controls.Add(this.lbStrony);
            this.splitMain.Panel2.Controls.Add(this.pbStrona);
            this.splitMain.Panel2.Controls.Add(this.lblInfo);
            this.splitMain.SplitterDistance = 160;
            this.splitMain.TabIndex = 1;
            // 
            // lbStrony
            // 
            this.lbStrony.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbStrony.Name = "lbStrony";
            this.lbStrony.TabIndex = 0;
            this.lbStrony.SelectedIndexChanged += new System.EventHandler(this.lbStrony_SelectedIndexChanged);
            // 
            // pbStrona
            // 
            this.pbStrona.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbStrona.Name = "pbStrona";
            this.pbStrona.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbStrona.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Height = 20;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDodaj,
            this.btnUsun,
            this.btnOtworz,
            this.btnZapiszPlik,
            this.sep1,
            this.btnOK,
            this.btnExit});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 0;
            // 
            // btnDodaj
            // 
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Text = "Dodaj z pliku";
            this.btnDodaj.Click += new System.EventHandler(this.btnDodaj_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Text = "Usuń stronę";
            this.btnUsun.Click += new System.EventHandler(this.btnUsun_Click);
            // 
            // btnOtworz
            // 
            this.btnOtworz.Name = "btnOtworz";
            this.btnOtworz.Text = "Otwórz";
            this.btnOtworz.ToolTipText = "Otwórz stronę w programie systemowym";
            this.btnOtworz.Click += new System.EventHandler(this.btnOtworz_Click);
            // 
            // btnZapiszPlik
            // 
            this.btnZapiszPlik.Name = "btnZapiszPlik";
            this.btnZapiszPlik.Text = "Zapisz do pliku";
            this.btnZapiszPlik.Click += new System.EventHandler(this.btnZapiszPlik_Click);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Zamknij";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // F_PodgladDok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.toolStrip);
            this.Name = "F_PodgladDok";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podgląd dokumentu";
            this.Load += new System.EventHandler(this.F_PodgladDok_Load);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStrona)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.ListBox lbStrony;
        private System.Windows.Forms.PictureBox pbStrona;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnDodaj;
        private System.Windows.Forms.ToolStripButton btnUsun;
        private System.Windows.Forms.ToolStripButton btnOtworz;
        private System.Windows.Forms.ToolStripButton btnZapiszPlik;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton btnOK;
        private System.Windows.Forms.ToolStripButton btnExit;
    }
}
