namespace ElteTec
{
 partial class F_IndeksyCykliczne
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
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_IndeksyCykliczne));
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
   this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
   this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
   this.sep5 = new System.Windows.Forms.ToolStripSeparator();
   this.btnExit = new System.Windows.Forms.ToolStripButton();
   this.sep6 = new System.Windows.Forms.ToolStripSeparator();
   this.btnRefresh = new System.Windows.Forms.ToolStripButton();
   this.dgMain = new System.Windows.Forms.DataGridView();
   this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcCykliczny = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcDataOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcDataDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcDataStanu = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.panTopInfo = new System.Windows.Forms.Panel();
   this.dtpData = new gnCommonControls.gnDateTimePicker();
   this.cbPokazTyp = new gnCommonControls.gnComboBoxCtrl();
   this.lblPokazTyp = new System.Windows.Forms.Label();
   this.cbPokaz = new gnCommonControls.gnComboBoxCtrl();
   this.lblCoPokazac = new System.Windows.Forms.Label();
   this.lblWindowsInfo = new System.Windows.Forms.Label();
   this.panSuma = new System.Windows.Forms.Panel();
   this.btnCopy = new System.Windows.Forms.ToolStripButton();
   ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
   this.bindingNavi.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
   this.panTopInfo.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.dtpData)).BeginInit();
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
   this.btnAdd,
   this.btnEdit,
   this.btnCopy,
   this.btnDelete,
   this.sep4,
   this.btnFilter,
   this.btnExportToCSV,
   this.toolStripSeparator1,
   this.btnGridSetting,
   this.sep5,
   this.btnExit,
   this.sep6,
   this.btnRefresh});
   this.bindingNavi.Location = new System.Drawing.Point(0, 65);
   this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
   this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
   this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
   this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
   this.bindingNavi.Name = "bindingNavi";
   this.bindingNavi.PositionItem = this.bindingNaviPosition;
   this.bindingNavi.Size = new System.Drawing.Size(1120, 25);
   this.bindingNavi.TabIndex = 9;
   this.bindingNavi.Text = "Nawigacja";
   // 
   // bindingNavigatorCount
   // 
   this.bindingNavigatorCount.Name = "bindingNavigatorCount";
   this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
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
   this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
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
   // toolStripSeparator1
   // 
   this.toolStripSeparator1.Name = "toolStripSeparator1";
   this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
   // 
   // btnGridSetting
   // 
   this.btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
   this.btnGridSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnGridSetting.Image")));
   this.btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.btnGridSetting.Name = "btnGridSetting";
   this.btnGridSetting.Size = new System.Drawing.Size(29, 22);
   this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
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
   // dgMain
   // 
   this.dgMain.AllowUserToAddRows = false;
   this.dgMain.AllowUserToDeleteRows = false;
   dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
   this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
   this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
   this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
   this.dgcWK,
   this.dgcIndeks,
   this.dgcNazwa,
   this.dgcIlosc,
   this.dgcJM,
   this.dgcCena,
   this.dgcWartosc,
   this.dgcCykliczny,
   this.dgcDataOd,
   this.dgcDataDo,
   this.dgcDataStanu,
   this.dgcIDOdbiorcy,
   this.dgcAkronim,
   this.dgcNazwa_Firmy});
   this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
   this.dgMain.Location = new System.Drawing.Point(0, 90);
   this.dgMain.Name = "dgMain";
   this.dgMain.ReadOnly = true;
   this.dgMain.Size = new System.Drawing.Size(1120, 357);
   this.dgMain.TabIndex = 10;
   this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
   this.dgMain.Paint += new System.Windows.Forms.PaintEventHandler(this.dgMain_Paint);
   this.dgMain.MouseEnter += new System.EventHandler(this.dgMain_MouseEnter);
   // 
   // dgcWK
   // 
   this.dgcWK.DataPropertyName = "WK";
   this.dgcWK.FillWeight = 30F;
   this.dgcWK.HeaderText = "WK";
   this.dgcWK.Name = "dgcWK";
   this.dgcWK.ReadOnly = true;
   this.dgcWK.Width = 30;
   // 
   // dgcIndeks
   // 
   this.dgcIndeks.DataPropertyName = "Indeks";
   this.dgcIndeks.FillWeight = 120F;
   this.dgcIndeks.HeaderText = "Indeks";
   this.dgcIndeks.Name = "dgcIndeks";
   this.dgcIndeks.ReadOnly = true;
   this.dgcIndeks.Width = 120;
   // 
   // dgcNazwa
   // 
   this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
   this.dgcNazwa.DataPropertyName = "Nazwa";
   this.dgcNazwa.FillWeight = 140F;
   this.dgcNazwa.HeaderText = "Nazwa";
   this.dgcNazwa.MinimumWidth = 120;
   this.dgcNazwa.Name = "dgcNazwa";
   this.dgcNazwa.ReadOnly = true;
   // 
   // dgcIlosc
   // 
   this.dgcIlosc.DataPropertyName = "Ilosc";
   dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle2.Format = "N3";
   this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle2;
   this.dgcIlosc.FillWeight = 80F;
   this.dgcIlosc.HeaderText = "Ilosc";
   this.dgcIlosc.Name = "dgcIlosc";
   this.dgcIlosc.ReadOnly = true;
   this.dgcIlosc.Width = 80;
   // 
   // dgcJM
   // 
   this.dgcJM.DataPropertyName = "JM";
   dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
   this.dgcJM.DefaultCellStyle = dataGridViewCellStyle3;
   this.dgcJM.FillWeight = 50F;
   this.dgcJM.HeaderText = "JM";
   this.dgcJM.Name = "dgcJM";
   this.dgcJM.ReadOnly = true;
   this.dgcJM.Width = 50;
   // 
   // dgcCena
   // 
   this.dgcCena.DataPropertyName = "Cena";
   dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle4.Format = "N2";
   this.dgcCena.DefaultCellStyle = dataGridViewCellStyle4;
   this.dgcCena.FillWeight = 80F;
   this.dgcCena.HeaderText = "Cena";
   this.dgcCena.Name = "dgcCena";
   this.dgcCena.ReadOnly = true;
   this.dgcCena.Width = 80;
   // 
   // dgcWartosc
   // 
   this.dgcWartosc.DataPropertyName = "Wartosc";
   dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle5.Format = "N2";
   this.dgcWartosc.DefaultCellStyle = dataGridViewCellStyle5;
   this.dgcWartosc.HeaderText = "Wartość";
   this.dgcWartosc.Name = "dgcWartosc";
   this.dgcWartosc.ReadOnly = true;
   this.dgcWartosc.Width = 80;
   // 
   // dgcCykliczny
   // 
   this.dgcCykliczny.DataPropertyName = "Cykliczny";
   this.dgcCykliczny.FillWeight = 120F;
   this.dgcCykliczny.HeaderText = "Cykliczny";
   this.dgcCykliczny.Name = "dgcCykliczny";
   this.dgcCykliczny.ReadOnly = true;
   this.dgcCykliczny.Width = 120;
   // 
   // dgcDataOd
   // 
   this.dgcDataOd.DataPropertyName = "DataOd";
   this.dgcDataOd.FillWeight = 80F;
   this.dgcDataOd.HeaderText = "Data od";
   this.dgcDataOd.Name = "dgcDataOd";
   this.dgcDataOd.ReadOnly = true;
   this.dgcDataOd.Width = 80;
   // 
   // dgcDataDo
   // 
   this.dgcDataDo.DataPropertyName = "DataDo";
   this.dgcDataDo.FillWeight = 80F;
   this.dgcDataDo.HeaderText = "Data do";
   this.dgcDataDo.Name = "dgcDataDo";
   this.dgcDataDo.ReadOnly = true;
   this.dgcDataDo.Width = 80;
   // 
   // dgcDataStanu
   // 
   this.dgcDataStanu.DataPropertyName = "DataStanu";
   this.dgcDataStanu.FillWeight = 80F;
   this.dgcDataStanu.HeaderText = "Data stanu";
   this.dgcDataStanu.Name = "dgcDataStanu";
   this.dgcDataStanu.ReadOnly = true;
   this.dgcDataStanu.Width = 80;
   // 
   // dgcIDOdbiorcy
   // 
   this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
   dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle6;
   this.dgcIDOdbiorcy.FillWeight = 80F;
   this.dgcIDOdbiorcy.HeaderText = "ID Odbiorcy";
   this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
   this.dgcIDOdbiorcy.ReadOnly = true;
   this.dgcIDOdbiorcy.Width = 80;
   // 
   // dgcAkronim
   // 
   this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
   this.dgcAkronim.DataPropertyName = "Akronim";
   this.dgcAkronim.HeaderText = "Akronim";
   this.dgcAkronim.MinimumWidth = 100;
   this.dgcAkronim.Name = "dgcAkronim";
   this.dgcAkronim.ReadOnly = true;
   // 
   // dgcNazwa_Firmy
   // 
   this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
   this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
   this.dgcNazwa_Firmy.FillWeight = 150F;
   this.dgcNazwa_Firmy.HeaderText = "Nazwa firmy";
   this.dgcNazwa_Firmy.MinimumWidth = 150;
   this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
   this.dgcNazwa_Firmy.ReadOnly = true;
   // 
   // panTopInfo
   // 
   this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
   this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.panTopInfo.Controls.Add(this.dtpData);
   this.panTopInfo.Controls.Add(this.cbPokazTyp);
   this.panTopInfo.Controls.Add(this.lblPokazTyp);
   this.panTopInfo.Controls.Add(this.cbPokaz);
   this.panTopInfo.Controls.Add(this.lblCoPokazac);
   this.panTopInfo.Controls.Add(this.lblWindowsInfo);
   this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
   this.panTopInfo.Location = new System.Drawing.Point(0, 0);
   this.panTopInfo.Name = "panTopInfo";
   this.panTopInfo.Size = new System.Drawing.Size(1120, 65);
   this.panTopInfo.TabIndex = 11;
   // 
   // dtpData
   // 
   this.dtpData.AllowNull = false;
   this.dtpData.Location = new System.Drawing.Point(497, 36);
   this.dtpData.Name = "dtpData";
   this.dtpData.ShowWeekNumbers = false;
   this.dtpData.Size = new System.Drawing.Size(106, 21);
   this.dtpData.TabIndex = 5;
   this.dtpData.Value = new System.DateTime(2026, 1, 19, 0, 0, 0, 0);
   this.dtpData.ValueChanged += new System.EventHandler(this.dtpData_ValueChanged);
   this.dtpData.Enter += new System.EventHandler(this.dtpData_Enter);
   this.dtpData.Leave += new System.EventHandler(this.dtpData_Leave);
   // 
   // cbPokazTyp
   // 
   this.cbPokazTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   this.cbPokazTyp.FocusedForeColor = System.Drawing.Color.Black;
   this.cbPokazTyp.FormattingEnabled = true;
   this.cbPokazTyp.Items.AddRange(new object[] {
   "wszystkie",
   "cykliczne",
   "ustalone"});
   this.cbPokazTyp.Location = new System.Drawing.Point(77, 35);
   this.cbPokazTyp.Name = "cbPokazTyp";
   this.cbPokazTyp.Size = new System.Drawing.Size(182, 23);
   this.cbPokazTyp.TabIndex = 2;
   this.cbPokazTyp.SelectedIndexChanged += new System.EventHandler(this.cbPokazTyp_SelectedIndexChanged);
   // 
   // lblPokazTyp
   // 
   this.lblPokazTyp.AutoSize = true;
   this.lblPokazTyp.Location = new System.Drawing.Point(8, 38);
   this.lblPokazTyp.Name = "lblPokazTyp";
   this.lblPokazTyp.Size = new System.Drawing.Size(59, 15);
   this.lblPokazTyp.TabIndex = 1;
   this.lblPokazTyp.Text = "Pokaż typ";
   // 
   // cbPokaz
   // 
   this.cbPokaz.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
   this.cbPokaz.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
   this.cbPokaz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   this.cbPokaz.FocusedForeColor = System.Drawing.Color.Black;
   this.cbPokaz.FormattingEnabled = true;
   this.cbPokaz.Items.AddRange(new object[] {
   "wszystkie",
   "aktywne na dzień",
   "nieaktywne na dzień"});
   this.cbPokaz.Location = new System.Drawing.Point(309, 35);
   this.cbPokaz.Name = "cbPokaz";
   this.cbPokaz.Size = new System.Drawing.Size(182, 23);
   this.cbPokaz.TabIndex = 4;
   this.cbPokaz.SelectedIndexChanged += new System.EventHandler(this.cbPokaz_SelectedIndexChanged);
   // 
   // lblCoPokazac
   // 
   this.lblCoPokazac.AutoSize = true;
   this.lblCoPokazac.Location = new System.Drawing.Point(262, 38);
   this.lblCoPokazac.Name = "lblCoPokazac";
   this.lblCoPokazac.Size = new System.Drawing.Size(41, 15);
   this.lblCoPokazac.TabIndex = 3;
   this.lblCoPokazac.Text = "Pokaż";
   // 
   // lblWindowsInfo
   // 
   this.lblWindowsInfo.AutoSize = true;
   this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
   this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
   this.lblWindowsInfo.Name = "lblWindowsInfo";
   this.lblWindowsInfo.Size = new System.Drawing.Size(331, 20);
   this.lblWindowsInfo.TabIndex = 0;
   this.lblWindowsInfo.Text = "Kartoteka indeksów cyklicznych i stałych";
   // 
   // panSuma
   // 
   this.panSuma.Dock = System.Windows.Forms.DockStyle.Bottom;
   this.panSuma.Location = new System.Drawing.Point(0, 447);
   this.panSuma.Name = "panSuma";
   this.panSuma.Size = new System.Drawing.Size(1120, 21);
   this.panSuma.TabIndex = 22;
   // 
   // btnCopy
   // 
   this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
   this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
   this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.btnCopy.Name = "btnCopy";
   this.btnCopy.Size = new System.Drawing.Size(23, 22);
   this.btnCopy.Text = "toolStripButton1";
   this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
   // 
   // F_IndeksyCykliczne
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.ClientSize = new System.Drawing.Size(1120, 468);
   this.Controls.Add(this.dgMain);
   this.Controls.Add(this.panSuma);
   this.Controls.Add(this.bindingNavi);
   this.Controls.Add(this.panTopInfo);
   this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
   this.KeyPreview = true;
   this.Name = "F_IndeksyCykliczne";
   this.Text = "Indeksy cykliczne i stałe";
   this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_IndeksyCykliczne_FormClosed);
   this.Load += new System.EventHandler(this.F_IndeksyCykliczne_Load);
   this.Shown += new System.EventHandler(this.F_IndeksyCykliczne_Shown);
   this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_IndeksyCykliczne_KeyDown);
   ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
   this.bindingNavi.ResumeLayout(false);
   this.bindingNavi.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
   this.panTopInfo.ResumeLayout(false);
   this.panTopInfo.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.dtpData)).EndInit();
   this.ResumeLayout(false);
   this.PerformLayout();
  }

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
  private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
  private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
  private System.Windows.Forms.ToolStripSeparator sep5;
  private System.Windows.Forms.ToolStripButton btnExit;
  private System.Windows.Forms.ToolStripSeparator sep6;
  private System.Windows.Forms.DataGridView dgMain;
  private System.Windows.Forms.Panel panTopInfo;
  private System.Windows.Forms.Label lblWindowsInfo;
  private System.Windows.Forms.ToolStripButton btnRefresh;
  private gnCommonControls.gnComboBoxCtrl cbPokaz;
  private System.Windows.Forms.Label lblCoPokazac;
  private gnCommonControls.gnComboBoxCtrl cbPokazTyp;
  private System.Windows.Forms.Label lblPokazTyp;
  private System.Windows.Forms.Panel panSuma;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcCena;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartosc;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcCykliczny;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOd;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDo;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataStanu;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
  private gnCommonControls.gnDateTimePicker dtpData;
  private System.Windows.Forms.ToolStripButton btnCopy;
 }
}
