namespace ElteTec
{
    partial class F_IndeksySkladowe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_IndeksySkladowe));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPokazZamowienia = new System.Windows.Forms.ToolStripLabel();
            this.cbAktywne = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.splitCont = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKartMag_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaInd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcDet_WK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.decDet_Indeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDet_KartMagNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDet_IndeksNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDet_Ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDet_JM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDet_ProcentUdzialu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDet_Zmienny = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panInfo = new System.Windows.Forms.Panel();
            this.lblNazwaOpisowa = new System.Windows.Forms.Label();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCont)).BeginInit();
            this.splitCont.Panel1.SuspendLayout();
            this.splitCont.Panel2.SuspendLayout();
            this.splitCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.panInfo.SuspendLayout();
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnPrint,
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.lblPokazZamowienia,
            this.cbAktywne,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 32);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(874, 25);
            this.bindingNavi.TabIndex = 3;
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk receptury";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // lblPokazZamowienia
            // 
            this.lblPokazZamowienia.Name = "lblPokazZamowienia";
            this.lblPokazZamowienia.Size = new System.Drawing.Size(56, 22);
            this.lblPokazZamowienia.Text = "Aktywne:";
            // 
            // cbAktywne
            // 
            this.cbAktywne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAktywne.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Wszystkie"});
            this.cbAktywne.Name = "cbAktywne";
            this.cbAktywne.Size = new System.Drawing.Size(85, 25);
            this.cbAktywne.SelectedIndexChanged += new System.EventHandler(this.cbAktywne_SelectedIndexChanged);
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
            // splitCont
            // 
            this.splitCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCont.Location = new System.Drawing.Point(0, 57);
            this.splitCont.Name = "splitCont";
            this.splitCont.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitCont.Panel1
            // 
            this.splitCont.Panel1.Controls.Add(this.dgMain);
            // 
            // splitCont.Panel2
            // 
            this.splitCont.Panel2.Controls.Add(this.dgDetail);
            this.splitCont.Panel2.Controls.Add(this.panInfo);
            this.splitCont.Size = new System.Drawing.Size(874, 310);
            this.splitCont.SplitterDistance = 155;
            this.splitCont.SplitterWidth = 5;
            this.splitCont.TabIndex = 5;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcID,
            this.dgcWK,
            this.dgcKartMag_Nazwa,
            this.dgcIndeks,
            this.dgcNazwaInd,
            this.dgcJM});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(874, 155);
            this.dgMain.TabIndex = 5;
            this.dgMain.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgMain_RowPostPaint);
            // 
            // dgcID
            // 
            this.dgcID.DataPropertyName = "ID";
            this.dgcID.HeaderText = "UID";
            this.dgcID.Name = "dgcID";
            this.dgcID.ReadOnly = true;
            this.dgcID.Visible = false;
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWK.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcWK.FillWeight = 40F;
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 40;
            // 
            // dgcKartMag_Nazwa
            // 
            this.dgcKartMag_Nazwa.DataPropertyName = "KartMag_Nazwa";
            this.dgcKartMag_Nazwa.HeaderText = "WK (Nazwa)";
            this.dgcKartMag_Nazwa.MinimumWidth = 120;
            this.dgcKartMag_Nazwa.Name = "dgcKartMag_Nazwa";
            this.dgcKartMag_Nazwa.ReadOnly = true;
            this.dgcKartMag_Nazwa.Width = 120;
            // 
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "Indeks";
            this.dgcIndeks.HeaderText = "Indeks";
            this.dgcIndeks.MinimumWidth = 140;
            this.dgcIndeks.Name = "dgcIndeks";
            this.dgcIndeks.ReadOnly = true;
            this.dgcIndeks.Width = 140;
            // 
            // dgcNazwaInd
            // 
            this.dgcNazwaInd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwaInd.DataPropertyName = "Indeks_Nazwa";
            this.dgcNazwaInd.FillWeight = 120F;
            this.dgcNazwaInd.HeaderText = "Nazwa indeksu";
            this.dgcNazwaInd.MinimumWidth = 150;
            this.dgcNazwaInd.Name = "dgcNazwaInd";
            this.dgcNazwaInd.ReadOnly = true;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJM.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcJM.FillWeight = 60F;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 60;
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDet_WK,
            this.decDet_Indeks,
            this.dgcDet_KartMagNazwa,
            this.dgcDet_IndeksNazwa,
            this.dgcDet_Ilosc,
            this.dgcDet_JM,
            this.dgcDet_ProcentUdzialu,
            this.dgcDet_Zmienny});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 27);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new System.Drawing.Size(874, 123);
            this.dgDetail.TabIndex = 7;
            // 
            // dgcDet_WK
            // 
            this.dgcDet_WK.DataPropertyName = "WK";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDet_WK.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcDet_WK.FillWeight = 40F;
            this.dgcDet_WK.HeaderText = "WK";
            this.dgcDet_WK.Name = "dgcDet_WK";
            this.dgcDet_WK.ReadOnly = true;
            this.dgcDet_WK.Width = 40;
            // 
            // decDet_Indeks
            // 
            this.decDet_Indeks.DataPropertyName = "Indeks";
            this.decDet_Indeks.FillWeight = 120F;
            this.decDet_Indeks.HeaderText = "Indeks";
            this.decDet_Indeks.Name = "decDet_Indeks";
            this.decDet_Indeks.ReadOnly = true;
            this.decDet_Indeks.Width = 120;
            // 
            // dgcDet_KartMagNazwa
            // 
            this.dgcDet_KartMagNazwa.DataPropertyName = "KartMag_Nazwa";
            this.dgcDet_KartMagNazwa.HeaderText = "WK (Nazwa)";
            this.dgcDet_KartMagNazwa.MinimumWidth = 120;
            this.dgcDet_KartMagNazwa.Name = "dgcDet_KartMagNazwa";
            this.dgcDet_KartMagNazwa.ReadOnly = true;
            this.dgcDet_KartMagNazwa.Width = 120;
            // 
            // dgcDet_IndeksNazwa
            // 
            this.dgcDet_IndeksNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcDet_IndeksNazwa.DataPropertyName = "Indeks_Nazwa";
            this.dgcDet_IndeksNazwa.FillWeight = 120F;
            this.dgcDet_IndeksNazwa.HeaderText = "Nazwa";
            this.dgcDet_IndeksNazwa.Name = "dgcDet_IndeksNazwa";
            this.dgcDet_IndeksNazwa.ReadOnly = true;
            // 
            // dgcDet_Ilosc
            // 
            this.dgcDet_Ilosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.dgcDet_Ilosc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcDet_Ilosc.HeaderText = "Ilość";
            this.dgcDet_Ilosc.Name = "dgcDet_Ilosc";
            this.dgcDet_Ilosc.ReadOnly = true;
            // 
            // dgcDet_JM
            // 
            this.dgcDet_JM.DataPropertyName = "JM";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDet_JM.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDet_JM.FillWeight = 50F;
            this.dgcDet_JM.HeaderText = "JM";
            this.dgcDet_JM.Name = "dgcDet_JM";
            this.dgcDet_JM.ReadOnly = true;
            this.dgcDet_JM.Width = 50;
            // 
            // dgcDet_ProcentUdzialu
            // 
            this.dgcDet_ProcentUdzialu.DataPropertyName = "ProcentUdzialu";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            this.dgcDet_ProcentUdzialu.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcDet_ProcentUdzialu.HeaderText = "% udziału";
            this.dgcDet_ProcentUdzialu.Name = "dgcDet_ProcentUdzialu";
            this.dgcDet_ProcentUdzialu.ReadOnly = true;
            this.dgcDet_ProcentUdzialu.Width = 60;
            // 
            // dgcDet_Zmienny
            // 
            this.dgcDet_Zmienny.DataPropertyName = "Zmienny";
            this.dgcDet_Zmienny.FalseValue = "0";
            this.dgcDet_Zmienny.HeaderText = "ZM";
            this.dgcDet_Zmienny.Name = "dgcDet_Zmienny";
            this.dgcDet_Zmienny.ReadOnly = true;
            this.dgcDet_Zmienny.TrueValue = "1";
            this.dgcDet_Zmienny.Width = 30;
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.PapayaWhip;
            this.panInfo.Controls.Add(this.lblNazwaOpisowa);
            this.panInfo.Controls.Add(this.lblSzczegoly);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Location = new System.Drawing.Point(0, 0);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(874, 27);
            this.panInfo.TabIndex = 6;
            // 
            // lblNazwaOpisowa
            // 
            this.lblNazwaOpisowa.AutoSize = true;
            this.lblNazwaOpisowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaOpisowa.Location = new System.Drawing.Point(168, 6);
            this.lblNazwaOpisowa.Name = "lblNazwaOpisowa";
            this.lblNazwaOpisowa.Size = new System.Drawing.Size(11, 15);
            this.lblNazwaOpisowa.TabIndex = 1;
            this.lblNazwaOpisowa.Text = ".";
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(11, 6);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(148, 15);
            this.lblSzczegoly.TabIndex = 0;
            this.lblSzczegoly.Text = "Szczegóły składowych";
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(874, 32);
            this.panTopInfo.TabIndex = 9;
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(251, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Kartoteka składowych indeksu";
            // 
            // F_IndeksySkladowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 367);
            this.Controls.Add(this.splitCont);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_IndeksySkladowe";
            this.Text = "Kartoteka składowych indeku";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_IndeksySkladowe_FormClosed);
            this.Load += new System.EventHandler(this.F_IndeksySkladowe_Load);
            this.Shown += new System.EventHandler(this.F_IndeksySkladowe_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_IndeksySkladowe_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.splitCont.Panel1.ResumeLayout(false);
            this.splitCont.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCont)).EndInit();
            this.splitCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
        private System.Windows.Forms.ToolStripLabel lblPokazZamowienia;
        private System.Windows.Forms.ToolStripComboBox cbAktywne;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.SplitContainer splitCont;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Label lblNazwaOpisowa;
        private System.Windows.Forms.Label lblSzczegoly;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKartMag_Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaInd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDet_WK;
        private System.Windows.Forms.DataGridViewTextBoxColumn decDet_Indeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDet_KartMagNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDet_IndeksNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDet_Ilosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDet_JM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDet_ProcentUdzialu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcDet_Zmienny;
    }
}
