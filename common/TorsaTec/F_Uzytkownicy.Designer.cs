namespace TorsaTec
{
    partial class F_Uzytkownicy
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
            this.splitDostep = new System.Windows.Forms.SplitContainer();
            this.dgLoginy = new System.Windows.Forms.DataGridView();
            this.dgModuly = new System.Windows.Forms.DataGridView();
            this.dgJednostki = new System.Windows.Forms.DataGridView();
            this.dgcLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaMod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDostepMod = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcPrawa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaJK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDostepJK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitDostep)).BeginInit();
            this.splitDostep.Panel1.SuspendLayout();
            this.splitDostep.Panel2.SuspendLayout();
            this.splitDostep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLoginy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgModuly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgJednostki)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain.Panel1.Controls.Add(this.dgLoginy);
            this.splitMain.Panel2.Controls.Add(this.splitDostep);
            this.splitMain.Size = new System.Drawing.Size(784, 536);
            this.splitMain.SplitterDistance = 230;
            this.splitMain.TabIndex = 1;
            // 
            // splitDostep
            // 
            this.splitDostep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitDostep.Name = "splitDostep";
            this.splitDostep.Panel1.Controls.Add(this.dgModuly);
            this.splitDostep.Panel2.Controls.Add(this.dgJednostki);
            this.splitDostep.SplitterDistance = 420;
            this.splitDostep.TabIndex = 0;
            // 
            // dgLoginy
            // 
            this.dgLoginy.AllowUserToAddRows = false;
            this.dgLoginy.AllowUserToDeleteRows = false;
            this.dgLoginy.AutoGenerateColumns = false;
            this.dgLoginy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcLogin, this.dgcNazwa, this.dgcTyp });
            this.dgLoginy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLoginy.MultiSelect = false;
            this.dgLoginy.Name = "dgLoginy";
            this.dgLoginy.ReadOnly = true;
            this.dgLoginy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLoginy.TabIndex = 0;
            this.dgLoginy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgLoginy_CellDoubleClick);
            // 
            // dgcLogin
            // 
            this.dgcLogin.DataPropertyName = "Login";
            this.dgcLogin.HeaderText = "Login";
            this.dgcLogin.Name = "dgcLogin";
            this.dgcLogin.Width = 120;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Użytkownik";
            this.dgcNazwa.Name = "dgcNazwa";
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            this.dgcTyp.HeaderText = "Typ (A/U/S)";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.Width = 80;
            // 
            // dgModuly
            // 
            this.dgModuly.AllowUserToAddRows = false;
            this.dgModuly.AllowUserToDeleteRows = false;
            this.dgModuly.AutoGenerateColumns = false;
            this.dgModuly.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcNazwaMod, this.dgcDostepMod, this.dgcPrawa });
            this.dgModuly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgModuly.MultiSelect = false;
            this.dgModuly.Name = "dgModuly";
            this.dgModuly.TabIndex = 0;
            // 
            // dgcNazwaMod
            // 
            this.dgcNazwaMod.DataPropertyName = "NazwaMod";
            this.dgcNazwaMod.HeaderText = "Moduł";
            this.dgcNazwaMod.Name = "dgcNazwaMod";
            this.dgcNazwaMod.ReadOnly = true;
            this.dgcNazwaMod.Width = 150;
            // 
            // dgcDostepMod
            // 
            this.dgcDostepMod.DataPropertyName = "Dostep";
            this.dgcDostepMod.HeaderText = "Dostęp";
            this.dgcDostepMod.Name = "dgcDostepMod";
            this.dgcDostepMod.Width = 60;
            // 
            // dgcPrawa
            // 
            this.dgcPrawa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPrawa.DataPropertyName = "Prawa";
            this.dgcPrawa.HeaderText = "Prawa (litery)";
            this.dgcPrawa.Name = "dgcPrawa";
            // 
            // dgJednostki
            // 
            this.dgJednostki.AllowUserToAddRows = false;
            this.dgJednostki.AllowUserToDeleteRows = false;
            this.dgJednostki.AutoGenerateColumns = false;
            this.dgJednostki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcJK, this.dgcNazwaJK, this.dgcDostepJK });
            this.dgJednostki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgJednostki.MultiSelect = false;
            this.dgJednostki.Name = "dgJednostki";
            this.dgJednostki.TabIndex = 0;
            // 
            // dgcJK
            // 
            this.dgcJK.DataPropertyName = "SubModID";
            this.dgcJK.HeaderText = "Nr";
            this.dgcJK.Name = "dgcJK";
            this.dgcJK.ReadOnly = true;
            this.dgcJK.Width = 50;
            // 
            // dgcNazwaJK
            // 
            this.dgcNazwaJK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwaJK.DataPropertyName = "Nazwa";
            this.dgcNazwaJK.HeaderText = "Jednostka / magazyn";
            this.dgcNazwaJK.Name = "dgcNazwaJK";
            this.dgcNazwaJK.ReadOnly = true;
            // 
            // dgcDostepJK
            // 
            this.dgcDostepJK.DataPropertyName = "Dostep";
            this.dgcDostepJK.HeaderText = "Dostęp";
            this.dgcDostepJK.Name = "dgcDostepJK";
            this.dgcDostepJK.Width = 60;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep1,
            this.btnSave,
            this.btnRefresh,
            this.btnExit});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Dodaj login";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edytuj";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Zapisz dostęp";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnExit
            // 
            this.btnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Zamknij";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // F_Uzytkownicy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.toolStrip);
            this.Name = "F_Uzytkownicy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zarządzanie dostępem";
            this.Load += new System.EventHandler(this.F_Uzytkownicy_Load);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            this.splitDostep.Panel1.ResumeLayout(false);
            this.splitDostep.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitDostep)).EndInit();
            this.splitDostep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLoginy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgModuly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgJednostki)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitDostep;
        private System.Windows.Forms.DataGridView dgLoginy;
        private System.Windows.Forms.DataGridView dgModuly;
        private System.Windows.Forms.DataGridView dgJednostki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLogin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaMod;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcDostepMod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrawa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaJK;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcDostepJK;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnExit;
    }
}
