namespace TorsaTec
{
  partial class F_LimityKred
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_LimityKred));
      this.dgMain = new System.Windows.Forms.DataGridView();
      this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcLimitKredytowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcWaluta = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcDataOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcDataDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
      this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
      this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
      this.sep1 = new System.Windows.Forms.ToolStripSeparator();
      this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
      this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
      this.sep2 = new System.Windows.Forms.ToolStripSeparator();
      this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
      this.sep3 = new System.Windows.Forms.ToolStripSeparator();
      this.btnAdd = new System.Windows.Forms.ToolStripButton();
      this.btnEdit = new System.Windows.Forms.ToolStripButton();
      this.btnDelete = new System.Windows.Forms.ToolStripButton();
      this.sep4 = new System.Windows.Forms.ToolStripSeparator();
      this.btnFilter = new System.Windows.Forms.ToolStripButton();
      this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
      this.sep5 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExit = new System.Windows.Forms.ToolStripButton();
      this.sep6 = new System.Windows.Forms.ToolStripSeparator();
      this.btnFindCustomer = new System.Windows.Forms.ToolStripButton();
      this.tbIDOdbiorcy = new System.Windows.Forms.ToolStripTextBox();
      this.panTopInfo = new System.Windows.Forms.Panel();
      this.lblWindowsInfo = new System.Windows.Forms.Label();
      this.dtpDataNa = new gnCommonControls.gnDateTimePicker();
      this.cbPokaz = new gnCommonControls.gnComboBoxCtrl();
      ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
      this.bindingNavi.SuspendLayout();
      this.panTopInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataNa)).BeginInit();
      this.SuspendLayout();
      // 
      // dgMain
      // 
      this.dgMain.AllowUserToAddRows = false;
      this.dgMain.AllowUserToDeleteRows = false;
      this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIDOdbiorcy,
            this.dgcAkronim,
            this.dgcNazwa_Firmy,
            this.dgcMiasto,
            this.dgcLimitKredytowy,
            this.dgcWaluta,
            this.dgcDataOd,
            this.dgcDataDo});
      this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgMain.Location = new System.Drawing.Point(0, 57);
      this.dgMain.Name = "dgMain";
      this.dgMain.ReadOnly = true;
      this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgMain.Size = new System.Drawing.Size(885, 462);
      this.dgMain.StandardTab = true;
      this.dgMain.TabIndex = 11;
      this.dgMain.Sorted += new System.EventHandler(this.dgMain_Sorted);
      this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
      // 
      // dgcIDOdbiorcy
      // 
      this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle1;
      this.dgcIDOdbiorcy.HeaderText = "ID Nabywcy";
      this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
      this.dgcIDOdbiorcy.ReadOnly = true;
      this.dgcIDOdbiorcy.Width = 80;
      // 
      // dgcAkronim
      // 
      this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dgcAkronim.DataPropertyName = "Akronim";
      this.dgcAkronim.FillWeight = 80F;
      this.dgcAkronim.HeaderText = "Akronim";
      this.dgcAkronim.MinimumWidth = 100;
      this.dgcAkronim.Name = "dgcAkronim";
      this.dgcAkronim.ReadOnly = true;
      // 
      // dgcNazwa_Firmy
      // 
      this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
      this.dgcNazwa_Firmy.FillWeight = 180F;
      this.dgcNazwa_Firmy.HeaderText = "Nazwa nabywcy";
      this.dgcNazwa_Firmy.MinimumWidth = 150;
      this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
      this.dgcNazwa_Firmy.ReadOnly = true;
      // 
      // dgcMiasto
      // 
      this.dgcMiasto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dgcMiasto.DataPropertyName = "Miasto";
      this.dgcMiasto.FillWeight = 80F;
      this.dgcMiasto.HeaderText = "Miasto";
      this.dgcMiasto.MinimumWidth = 100;
      this.dgcMiasto.Name = "dgcMiasto";
      this.dgcMiasto.ReadOnly = true;
      // 
      // dgcLimitKredytowy
      // 
      this.dgcLimitKredytowy.DataPropertyName = "LimitKredytowy";
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle2.Format = "N2";
      this.dgcLimitKredytowy.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgcLimitKredytowy.HeaderText = "Limit kredytowy";
      this.dgcLimitKredytowy.Name = "dgcLimitKredytowy";
      this.dgcLimitKredytowy.ReadOnly = true;
      this.dgcLimitKredytowy.Width = 80;
      // 
      // dgcWaluta
      // 
      this.dgcWaluta.DataPropertyName = "Waluta";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dgcWaluta.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgcWaluta.HeaderText = "Wal";
      this.dgcWaluta.Name = "dgcWaluta";
      this.dgcWaluta.ReadOnly = true;
      this.dgcWaluta.Width = 40;
      // 
      // dgcDataOd
      // 
      this.dgcDataOd.DataPropertyName = "DataOd";
      this.dgcDataOd.HeaderText = "Ważny od";
      this.dgcDataOd.Name = "dgcDataOd";
      this.dgcDataOd.ReadOnly = true;
      this.dgcDataOd.Width = 80;
      // 
      // dgcDataDo
      // 
      this.dgcDataDo.DataPropertyName = "DataDo";
      this.dgcDataDo.HeaderText = "Ważny do";
      this.dgcDataDo.Name = "dgcDataDo";
      this.dgcDataDo.ReadOnly = true;
      this.dgcDataDo.Width = 80;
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnFindCustomer,
            this.tbIDOdbiorcy});
      this.bindingNavi.Location = new System.Drawing.Point(0, 32);
      this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
      this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
      this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
      this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
      this.bindingNavi.Name = "bindingNavi";
      this.bindingNavi.PositionItem = this.bindingNaviPosition;
      this.bindingNavi.Size = new System.Drawing.Size(885, 25);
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
      this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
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
      // btnExportToCSV
      // 
      this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
      this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnExportToCSV.Name = "btnExportToCSV";
      this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
      this.btnExportToCSV.Text = "Eksportuj dane do CSV";
      this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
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
      // btnFindCustomer
      // 
      this.btnFindCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnFindCustomer.Image")));
      this.btnFindCustomer.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnFindCustomer.Name = "btnFindCustomer";
      this.btnFindCustomer.Size = new System.Drawing.Size(137, 22);
      this.btnFindCustomer.Text = "ID Płatnika/Nabywcy";
      this.btnFindCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.btnFindCustomer.Click += new System.EventHandler(this.btnFindCustomer_Click);
      // 
      // tbIDOdbiorcy
      // 
      this.tbIDOdbiorcy.AutoSize = false;
      this.tbIDOdbiorcy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
      this.tbIDOdbiorcy.Size = new System.Drawing.Size(80, 23);
      this.tbIDOdbiorcy.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbIDOdbiorcy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbIDOdbiorcy_KeyDown);
      // 
      // panTopInfo
      // 
      this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
      this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panTopInfo.Controls.Add(this.dtpDataNa);
      this.panTopInfo.Controls.Add(this.cbPokaz);
      this.panTopInfo.Controls.Add(this.lblWindowsInfo);
      this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
      this.panTopInfo.Location = new System.Drawing.Point(0, 0);
      this.panTopInfo.Name = "panTopInfo";
      this.panTopInfo.Size = new System.Drawing.Size(885, 32);
      this.panTopInfo.TabIndex = 12;
      // 
      // lblWindowsInfo
      // 
      this.lblWindowsInfo.AutoSize = true;
      this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
      this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
      this.lblWindowsInfo.Name = "lblWindowsInfo";
      this.lblWindowsInfo.Size = new System.Drawing.Size(249, 20);
      this.lblWindowsInfo.TabIndex = 15;
      this.lblWindowsInfo.Text = "Kartoteka limitów kredytowych";
      // 
      // dtpDataNa
      // 
      this.dtpDataNa.AllowNull = false;
      this.dtpDataNa.Location = new System.Drawing.Point(439, 3);
      this.dtpDataNa.Name = "dtpDataNa";
      this.dtpDataNa.ShowWeekNumbers = false;
      this.dtpDataNa.Size = new System.Drawing.Size(106, 21);
      this.dtpDataNa.TabIndex = 17;
      this.dtpDataNa.Value = new System.DateTime(2021, 5, 27, 0, 0, 0, 0);
      // 
      // cbPokaz
      // 
      this.cbPokaz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbPokaz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbPokaz.FocusedForeColor = System.Drawing.Color.Black;
      this.cbPokaz.FormattingEnabled = true;
      this.cbPokaz.Items.AddRange(new object[] {
            "aktywne na",
            "wszystkie"});
      this.cbPokaz.Location = new System.Drawing.Point(258, 2);
      this.cbPokaz.Name = "cbPokaz";
      this.cbPokaz.Size = new System.Drawing.Size(175, 23);
      this.cbPokaz.TabIndex = 16;
      this.cbPokaz.SelectedIndexChanged += new System.EventHandler(this.cbPokaz_SelectedIndexChanged);
      // 
      // F_LimityKred
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(885, 519);
      this.Controls.Add(this.dgMain);
      this.Controls.Add(this.bindingNavi);
      this.Controls.Add(this.panTopInfo);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "F_LimityKred";
      this.Text = "Limity kredytowe dla płatnika/nabywcy";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_LimityKred_FormClosed);
      this.Load += new System.EventHandler(this.F_LimityKred_Load);
      this.Shown += new System.EventHandler(this.F_LimityKred_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_LimityKred_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
      this.bindingNavi.ResumeLayout(false);
      this.bindingNavi.PerformLayout();
      this.panTopInfo.ResumeLayout(false);
      this.panTopInfo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataNa)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.DataGridView dgMain;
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
    private System.Windows.Forms.ToolStripButton btnExportToCSV;
    private System.Windows.Forms.ToolStripSeparator sep5;
    private System.Windows.Forms.ToolStripButton btnExit;
    private System.Windows.Forms.ToolStripSeparator sep6;
    private System.Windows.Forms.ToolStripButton btnFindCustomer;
    private System.Windows.Forms.ToolStripTextBox tbIDOdbiorcy;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcLimitKredytowy;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcWaluta;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOd;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDo;
    private System.Windows.Forms.Panel panTopInfo;
    private System.Windows.Forms.Label lblWindowsInfo;
    private gnCommonControls.gnDateTimePicker dtpDataNa;
    private gnCommonControls.gnComboBoxCtrl cbPokaz;
  }
}
