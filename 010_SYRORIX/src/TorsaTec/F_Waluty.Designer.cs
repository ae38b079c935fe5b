namespace TorsaTec
{
  partial class F_Waluty
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.BindingNavigator bindingNavi;
    private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
    private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
    private System.Windows.Forms.ToolStripSeparator sep1;
    private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
    private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
    private System.Windows.Forms.ToolStripSeparator sep2;
    private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
    private System.Windows.Forms.ToolStripSeparator sep3;
    private System.Windows.Forms.ToolStripButton btnAdd;
    private System.Windows.Forms.ToolStripButton btnEdit;
    private System.Windows.Forms.ToolStripButton btnDelete;
    private System.Windows.Forms.ToolStripSeparator sep4;
    private System.Windows.Forms.ToolStripButton btnFilter;
    private System.Windows.Forms.ToolStripButton btnRefresh;
    private System.Windows.Forms.ToolStripButton btnExportToCSV;
    private System.Windows.Forms.ToolStripSeparator sep5;
    private System.Windows.Forms.ToolStripButton btnExit;
    private System.Windows.Forms.ToolStripSeparator sep6;
    private System.Windows.Forms.DataGridView dgMain;
    private System.Windows.Forms.ToolStripButton btnPobierzZNBP;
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Waluty));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.bindingNavi = new System.Windows.Forms.BindingNavigator(components);
      this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
      this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
      this.sep1 = new System.Windows.Forms.ToolStripSeparator();
      this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
      this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
      this.sep2 = new System.Windows.Forms.ToolStripSeparator();
      this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
      this.sep3 = new System.Windows.Forms.ToolStripSeparator();
      this.btnPobierzZNBP = new System.Windows.Forms.ToolStripButton();
      this.btnAdd = new System.Windows.Forms.ToolStripButton();
      this.btnEdit = new System.Windows.Forms.ToolStripButton();
      this.btnDelete = new System.Windows.Forms.ToolStripButton();
      this.sep4 = new System.Windows.Forms.ToolStripSeparator();
      this.btnFilter = new System.Windows.Forms.ToolStripButton();
      this.btnRefresh = new System.Windows.Forms.ToolStripButton();
      this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
      this.sep5 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExit = new System.Windows.Forms.ToolStripButton();
      this.sep6 = new System.Windows.Forms.ToolStripSeparator();
      this.dgMain = new System.Windows.Forms.DataGridView();
      this.dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcPobierac = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.panTopInfo = new System.Windows.Forms.Panel();
      this.lblWindowsInfo = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
      this.bindingNavi.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
      this.panTopInfo.SuspendLayout();
      this.SuspendLayout();
      // 
      // bindingNavi
      // 
      this.bindingNavi.AddNewItem = null;
      this.bindingNavi.CountItem = this.bindingNavigatorCount;
      this.bindingNavi.CountItemFormat = "z {0}";
      this.bindingNavi.DeleteItem = null;
      this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnPobierzZNBP,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
      this.bindingNavi.Location = new System.Drawing.Point(0, 32);
      this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
      this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
      this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
      this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
      this.bindingNavi.Name = "bindingNavi";
      this.bindingNavi.PositionItem = this.bindingNaviPosition;
      this.bindingNavi.Size = new System.Drawing.Size(595, 25);
      this.bindingNavi.TabIndex = 10;
      this.bindingNavi.Text = "Nawigacja";
      // 
      // bindingNavigatorCount
      // 
      this.bindingNavigatorCount.Name = "bindingNavigatorCount";
      this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
      this.bindingNavigatorCount.Text = "z {0}";
      this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
      // 
      // bindingNaviMoveFirst
      // 
      this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
      this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
      this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
      this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
      this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
      // 
      // sep1
      // 
      this.sep1.Name = "sep1";
      this.sep1.Size = new System.Drawing.Size(6, 25);
      // 
      // bindingNaviMovePrevious
      // 
      this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
      this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
      this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
      this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
      this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
      // 
      // bindingNaviPosition
      // 
      this.bindingNaviPosition.AccessibleName = "Position";
      this.bindingNaviPosition.AutoSize = false;
      this.bindingNaviPosition.Name = "bindingNaviPosition";
      this.bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
      this.bindingNaviPosition.Text = "0";
      this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
      // 
      // sep2
      // 
      this.sep2.Name = "sep2";
      this.sep2.Size = new System.Drawing.Size(6, 25);
      // 
      // bindingNaviMoveNext
      // 
      this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
      this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
      this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
      this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
      this.bindingNaviMoveNext.Text = "Następny rekord";
      this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
      // 
      // bindingNavigatorMoveLastItem
      // 
      this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
      this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
      this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
      this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
      // 
      // sep3
      // 
      this.sep3.Name = "sep3";
      this.sep3.Size = new System.Drawing.Size(6, 25);
      // 
      // btnPobierzZNBP
      // 
      this.btnPobierzZNBP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnPobierzZNBP.Image = ((System.Drawing.Image)(resources.GetObject("btnPobierzZNBP.Image")));
      this.btnPobierzZNBP.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnPobierzZNBP.Name = "btnPobierzZNBP";
      this.btnPobierzZNBP.Size = new System.Drawing.Size(23, 22);
      this.btnPobierzZNBP.Text = "Pobierz z NBP";
      this.btnPobierzZNBP.Click += new System.EventHandler(this.btnPobierzZNBP_Click);
      // 
      // btnAdd
      // 
      this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.RightToLeftAutoMirrorImage = true;
      this.btnAdd.Size = new System.Drawing.Size(23, 22);
      this.btnAdd.Text = "Dodaj nowy";
      this.btnAdd.ToolTipText = "Dodaj nowy";
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // btnEdit
      // 
      this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
      this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new System.Drawing.Size(23, 22);
      this.btnEdit.Text = "Edycja pozycji";
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.RightToLeftAutoMirrorImage = true;
      this.btnDelete.Size = new System.Drawing.Size(23, 22);
      this.btnDelete.Text = "Usuń";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // sep4
      // 
      this.sep4.Name = "sep4";
      this.sep4.Size = new System.Drawing.Size(6, 25);
      // 
      // btnFilter
      // 
      this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
      this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnFilter.Name = "btnFilter";
      this.btnFilter.Size = new System.Drawing.Size(23, 22);
      this.btnFilter.Text = "Filtruj dane";
      this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
      // 
      // btnRefresh
      // 
      this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
      this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new System.Drawing.Size(23, 22);
      this.btnRefresh.Text = "Odśwież";
      this.btnRefresh.ToolTipText = "F6 - Odśwież";
      this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
      // 
      // btnExportToCSV
      // 
      this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
      this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnExportToCSV.Name = "btnExportToCSV";
      this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
      this.btnExportToCSV.Text = "Eksportuj dane do CSV";
      this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
      // 
      // sep5
      // 
      this.sep5.Name = "sep5";
      this.sep5.Size = new System.Drawing.Size(6, 25);
      // 
      // btnExit
      // 
      this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(23, 22);
      this.btnExit.Text = "Zamknij okno";
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // sep6
      // 
      this.sep6.Name = "sep6";
      this.sep6.Size = new System.Drawing.Size(6, 25);
      // 
      // dgMain
      // 
      this.dgMain.AllowUserToAddRows = false;
      this.dgMain.AllowUserToDeleteRows = false;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
      this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIDWaluty,
            this.dgcNazwa,
            this.dgcPobierac});
      this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgMain.Location = new System.Drawing.Point(0, 57);
      this.dgMain.Name = "dgMain";
      this.dgMain.ReadOnly = true;
      this.dgMain.Size = new System.Drawing.Size(595, 439);
      this.dgMain.TabIndex = 11;
      // 
      // dgcIDWaluty
      // 
      this.dgcIDWaluty.DataPropertyName = "IDWaluty";
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dgcIDWaluty.DefaultCellStyle = dataGridViewCellStyle1;
      this.dgcIDWaluty.FillWeight = 80F;
      this.dgcIDWaluty.HeaderText = "Symbol";
      this.dgcIDWaluty.Name = "dgcIDWaluty";
      this.dgcIDWaluty.ReadOnly = true;
      this.dgcIDWaluty.Width = 80;
      // 
      // dgcNazwa
      // 
      this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dgcNazwa.DataPropertyName = "Nazwa";
      this.dgcNazwa.HeaderText = "Nazwa";
      this.dgcNazwa.Name = "dgcNazwa";
      this.dgcNazwa.ReadOnly = true;
      // 
      // dgcPobierac
      // 
      this.dgcPobierac.DataPropertyName = "Pobierac";
      this.dgcPobierac.FillWeight = 80F;
      this.dgcPobierac.HeaderText = "Pobierać";
      this.dgcPobierac.Name = "dgcPobierac";
      this.dgcPobierac.ReadOnly = true;
      this.dgcPobierac.Width = 80;
      // 
      // panTopInfo
      // 
      this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
      this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panTopInfo.Controls.Add(this.lblWindowsInfo);
      this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
      this.panTopInfo.Location = new System.Drawing.Point(0, 0);
      this.panTopInfo.Name = "panTopInfo";
      this.panTopInfo.Size = new System.Drawing.Size(595, 32);
      this.panTopInfo.TabIndex = 12;
      // 
      // lblWindowsInfo
      // 
      this.lblWindowsInfo.AutoSize = true;
      this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
      this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
      this.lblWindowsInfo.Name = "lblWindowsInfo";
      this.lblWindowsInfo.Size = new System.Drawing.Size(134, 20);
      this.lblWindowsInfo.TabIndex = 15;
      this.lblWindowsInfo.Text = "Kartoteka walut";
      // 
      // F_Waluty
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(595, 496);
      this.Controls.Add(this.dgMain);
      this.Controls.Add(this.bindingNavi);
      this.Controls.Add(this.panTopInfo);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "F_Waluty";
      this.Text = "Waluty ";
      this.Load += new System.EventHandler(this.F_Waluty_Load);
      this.Shown += new System.EventHandler(this.F_Waluty_Shown);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Waluty_FormClosed);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Waluty_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
      this.bindingNavi.ResumeLayout(false);
      this.bindingNavi.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
      this.panTopInfo.ResumeLayout(false);
      this.panTopInfo.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
    private System.Data.DataTable dt = new System.Data.DataTable();
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDWaluty;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
    private System.Windows.Forms.DataGridViewCheckBoxColumn dgcPobierac;
    private System.Windows.Forms.Panel panTopInfo;
    private System.Windows.Forms.Label lblWindowsInfo;
  }
}
