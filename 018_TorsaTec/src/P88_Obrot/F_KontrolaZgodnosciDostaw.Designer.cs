namespace ElteTec
{
    partial class F_KontrolaZgodnosciDostaw
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KontrolaZgodnosciDostaw));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.btnPopraw = new System.Windows.Forms.Button();
            this.btnReload = new System.Windows.Forms.Button();
            this.lblMagazyn = new System.Windows.Forms.Label();
            this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.splitCont = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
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
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.panDetailInfo = new System.Windows.Forms.Panel();
            this.dgcdNr_Mag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKodDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdStanPo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCenaEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStanDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCenaEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStanPocz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDKrajuPochTowaru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMeny_WybierzDostawe = new System.Windows.Forms.ToolStripMenuItem();
            this.panTopInfo.SuspendLayout();
            this.splitCont.Panel1.SuspendLayout();
            this.splitCont.Panel2.SuspendLayout();
            this.splitCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTopInfo.Controls.Add(this.btnPopraw);
            this.panTopInfo.Controls.Add(this.btnReload);
            this.panTopInfo.Controls.Add(this.cbMagazyn);
            this.panTopInfo.Controls.Add(this.lblMagazyn);
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1200, 59);
            this.panTopInfo.TabIndex = 10;
            // 
            // btnPopraw
            // 
            this.btnPopraw.Image = ((System.Drawing.Image)(resources.GetObject("btnPopraw.Image")));
            this.btnPopraw.Location = new System.Drawing.Point(495, 25);
            this.btnPopraw.Name = "btnPopraw";
            this.btnPopraw.Size = new System.Drawing.Size(117, 29);
            this.btnPopraw.TabIndex = 19;
            this.btnPopraw.Text = "Popraw";
            this.btnPopraw.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPopraw.UseVisualStyleBackColor = true;
            this.btnPopraw.Click += new System.EventHandler(this.btnPopraw_Click);
            // 
            // btnReload
            // 
            this.btnReload.Image = ((System.Drawing.Image)(resources.GetObject("btnReload.Image")));
            this.btnReload.Location = new System.Drawing.Point(372, 25);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(117, 29);
            this.btnReload.TabIndex = 18;
            this.btnReload.Text = "Przeładuj";
            this.btnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.AutoSize = true;
            this.lblMagazyn.Location = new System.Drawing.Point(10, 31);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(57, 15);
            this.lblMagazyn.TabIndex = 16;
            this.lblMagazyn.Text = "&Magazyn";
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagazyn.DisplayMemberColList = new string[0];
            this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(73, 28);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(282, 22);
            this.cbMagazyn.TabIndex = 17;
            this.cbMagazyn.SelectedIndexChanged += new System.EventHandler(this.cbMagazyn_SelectedIndexChanged);
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(224, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Kontrola zgodności dostaw";
            // 
            // splitCont
            // 
            this.splitCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCont.Location = new System.Drawing.Point(0, 59);
            this.splitCont.Name = "splitCont";
            this.splitCont.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitCont.Panel1
            // 
            this.splitCont.Panel1.Controls.Add(this.dgMain);
            this.splitCont.Panel1.Controls.Add(this.bindingNavi);
            // 
            // splitCont.Panel2
            // 
            this.splitCont.Panel2.Controls.Add(this.dgDetail);
            this.splitCont.Panel2.Controls.Add(this.panDetailInfo);
            this.splitCont.Size = new System.Drawing.Size(1200, 601);
            this.splitCont.SplitterDistance = 400;
            this.splitCont.TabIndex = 11;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWK,
            this.dgcIndeks,
            this.dgcNazwa,
            this.dgcJM,
            this.dgcStanDok,
            this.dgcStan,
            this.dgcCenaEwid,
            this.dgcStanPocz,
            this.dgcIDKrajuPochTowaru,
            this.dgcNrDokum,
            this.dgcDataWystawienia});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1200, 375);
            this.dgMain.TabIndex = 9;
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
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1200, 25);
            this.bindingNavi.TabIndex = 8;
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
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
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
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdNr_Mag,
            this.dgcdKodDok,
            this.dgcdNrDokum,
            this.dgcdDataWystawienia,
            this.dgcdWK,
            this.dgcdIndeks,
            this.dgcdIlosc,
            this.dgcdStanPo,
            this.dgcdCenaEwid});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 29);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDetail.Size = new System.Drawing.Size(1200, 168);
            this.dgDetail.TabIndex = 9;
            this.dgDetail.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDetail_CellMouseDown);
            // 
            // panDetailInfo
            // 
            this.panDetailInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDetailInfo.Location = new System.Drawing.Point(0, 0);
            this.panDetailInfo.Name = "panDetailInfo";
            this.panDetailInfo.Size = new System.Drawing.Size(1200, 29);
            this.panDetailInfo.TabIndex = 0;
            // 
            // dgcdNr_Mag
            // 
            this.dgcdNr_Mag.DataPropertyName = "Nr_Mag";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdNr_Mag.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdNr_Mag.HeaderText = "Nr mag.";
            this.dgcdNr_Mag.Name = "dgcdNr_Mag";
            this.dgcdNr_Mag.ReadOnly = true;
            this.dgcdNr_Mag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcdNr_Mag.Width = 60;
            // 
            // dgcdKodDok
            // 
            this.dgcdKodDok.DataPropertyName = "KodDok";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdKodDok.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdKodDok.HeaderText = "Kod dok.";
            this.dgcdKodDok.Name = "dgcdKodDok";
            this.dgcdKodDok.ReadOnly = true;
            this.dgcdKodDok.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcdKodDok.Width = 60;
            // 
            // dgcdNrDokum
            // 
            this.dgcdNrDokum.DataPropertyName = "NrDokum";
            this.dgcdNrDokum.HeaderText = "Nr dokumentu";
            this.dgcdNrDokum.Name = "dgcdNrDokum";
            this.dgcdNrDokum.ReadOnly = true;
            this.dgcdNrDokum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcdNrDokum.Width = 140;
            // 
            // dgcdDataWystawienia
            // 
            this.dgcdDataWystawienia.DataPropertyName = "DataWystawienia";
            this.dgcdDataWystawienia.HeaderText = "Data wyst.";
            this.dgcdDataWystawienia.Name = "dgcdDataWystawienia";
            this.dgcdDataWystawienia.ReadOnly = true;
            this.dgcdDataWystawienia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcdDataWystawienia.Width = 90;
            // 
            // dgcdWK
            // 
            this.dgcdWK.DataPropertyName = "WK";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdWK.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdWK.HeaderText = "WK";
            this.dgcdWK.Name = "dgcdWK";
            this.dgcdWK.ReadOnly = true;
            this.dgcdWK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcdWK.Width = 40;
            // 
            // dgcdIndeks
            // 
            this.dgcdIndeks.DataPropertyName = "Indeks";
            this.dgcdIndeks.HeaderText = "Indeks";
            this.dgcdIndeks.Name = "dgcdIndeks";
            this.dgcdIndeks.ReadOnly = true;
            this.dgcdIndeks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcdIndeks.Width = 140;
            // 
            // dgcdIlosc
            // 
            this.dgcdIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.dgcdIlosc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdIlosc.HeaderText = "Ilość";
            this.dgcdIlosc.Name = "dgcdIlosc";
            this.dgcdIlosc.ReadOnly = true;
            this.dgcdIlosc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcdIlosc.Width = 90;
            // 
            // dgcdStanPo
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.dgcdStanPo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdStanPo.HeaderText = "Stan po ";
            this.dgcdStanPo.Name = "dgcdStanPo";
            this.dgcdStanPo.ReadOnly = true;
            this.dgcdStanPo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcdStanPo.Width = 90;
            // 
            // dgcdCenaEwid
            // 
            this.dgcdCenaEwid.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcdCenaEwid.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdCenaEwid.HeaderText = "Cena ewid.";
            this.dgcdCenaEwid.Name = "dgcdCenaEwid";
            this.dgcdCenaEwid.ReadOnly = true;
            this.dgcdCenaEwid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcdCenaEwid.Width = 90;
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "Indeks";
            this.dgcIndeks.HeaderText = "Indeks";
            this.dgcIndeks.Name = "dgcIndeks";
            this.dgcIndeks.ReadOnly = true;
            this.dgcIndeks.Width = 120;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 150;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 50;
            // 
            // dgcStanDok
            // 
            this.dgcStanDok.DataPropertyName = "StanMag";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            this.dgcStanDok.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcStanDok.HeaderText = "Stan wg dok.";
            this.dgcStanDok.Name = "dgcStanDok";
            this.dgcStanDok.ReadOnly = true;
            this.dgcStanDok.Width = 80;
            // 
            // dgcStan
            // 
            this.dgcStan.DataPropertyName = "Stan";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            this.dgcStan.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcStan.HeaderText = "Stan wg kart.";
            this.dgcStan.Name = "dgcStan";
            this.dgcStan.ReadOnly = true;
            this.dgcStan.Width = 80;
            // 
            // dgcCenaEwid
            // 
            this.dgcCenaEwid.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.dgcCenaEwid.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcCenaEwid.HeaderText = "Cena ewid.";
            this.dgcCenaEwid.Name = "dgcCenaEwid";
            this.dgcCenaEwid.ReadOnly = true;
            this.dgcCenaEwid.Width = 80;
            // 
            // dgcStanPocz
            // 
            this.dgcStanPocz.DataPropertyName = "StanPocz";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.dgcStanPocz.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcStanPocz.HeaderText = "Stan pocz.";
            this.dgcStanPocz.Name = "dgcStanPocz";
            this.dgcStanPocz.ReadOnly = true;
            this.dgcStanPocz.Width = 80;
            // 
            // dgcIDKrajuPochTowaru
            // 
            this.dgcIDKrajuPochTowaru.DataPropertyName = "IDKRajuPochTowaru";
            this.dgcIDKrajuPochTowaru.HeaderText = "ID Kraju poch. tow.";
            this.dgcIDKrajuPochTowaru.Name = "dgcIDKrajuPochTowaru";
            this.dgcIDKrajuPochTowaru.ReadOnly = true;
            // 
            // dgcNrDokum
            // 
            this.dgcNrDokum.DataPropertyName = "NrDokum";
            this.dgcNrDokum.HeaderText = "Nr dok. dost.";
            this.dgcNrDokum.Name = "dgcNrDokum";
            this.dgcNrDokum.ReadOnly = true;
            this.dgcNrDokum.Width = 140;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            this.dgcDataWystawienia.HeaderText = "Data dost.";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.Width = 90;
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMeny_WybierzDostawe});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(164, 48);
            // 
            // cmsMeny_WybierzDostawe
            // 
            this.cmsMeny_WybierzDostawe.Name = "cmsMeny_WybierzDostawe";
            this.cmsMeny_WybierzDostawe.Size = new System.Drawing.Size(163, 22);
            this.cmsMeny_WybierzDostawe.Text = "Wybierz dostawę";
            this.cmsMeny_WybierzDostawe.Click += new System.EventHandler(this.cmsMeny_WybierzDostawe_Click);
            // 
            // F_KontrolaZgodnosciDostaw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 660);
            this.Controls.Add(this.splitCont);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_KontrolaZgodnosciDostaw";
            this.Text = "Kontrola zgodności dostaw";
            this.Load += new System.EventHandler(this.F_KontrolaZgodnosciDostaw_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_KontrolaZgodnosciDostaw_FormClosed);
            this.Shown += new System.EventHandler(this.F_KontrolaZgodnosciDostaw_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KontrolaZgodnosciDostaw_KeyDown);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.splitCont.Panel1.ResumeLayout(false);
            this.splitCont.Panel1.PerformLayout();
            this.splitCont.Panel2.ResumeLayout(false);
            this.splitCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowsInfo;
        private gnCommonControls.gnComboBoxCtrlEx cbMagazyn;
        private System.Windows.Forms.Label lblMagazyn;
        private System.Windows.Forms.SplitContainer splitCont;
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panDetailInfo;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Button btnPopraw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNr_Mag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKodDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdStanPo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCenaEwid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStanDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCenaEwid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStanPocz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKrajuPochTowaru;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem cmsMeny_WybierzDostawe;
    }
}
