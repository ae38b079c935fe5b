namespace TorsaTec
{
    partial class F_OfertyCenowe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OfertyCenowe));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.chbWszyscy = new System.Windows.Forms.CheckBox();
            this.lblIDODbiorcyInfo = new System.Windows.Forms.Label();
            this.tbIDDostawcy = new gnCommonControls.gnTextBoxCtrl();
            this.btnDostawcaAdd = new System.Windows.Forms.Button();
            this.btnIDDostawcy = new System.Windows.Forms.Button();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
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
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPg1 = new System.Windows.Forms.TabPage();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKartMag_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNr_Katalog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZam = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPg2 = new System.Windows.Forms.TabPage();
            this.dgAnaliza = new System.Windows.Forms.DataGridView();
            this.dgcaWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcaIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcaNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcaJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panAnalizaOpt = new System.Windows.Forms.Panel();
            this.btnWybierzZaznaczone = new System.Windows.Forms.Button();
            this.btnFindLowest = new System.Windows.Forms.Button();
            this.cmsAnalizaOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsAnalizaOpcje_Zaznacz = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAnalizaOpcje_Popraw = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcjeAnaliza_Usun = new System.Windows.Forms.ToolStripMenuItem();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabPg1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.tabPg2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAnaliza)).BeginInit();
            this.panAnalizaOpt.SuspendLayout();
            this.cmsAnalizaOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.chbWszyscy);
            this.panTopInfo.Controls.Add(this.lblIDODbiorcyInfo);
            this.panTopInfo.Controls.Add(this.tbIDDostawcy);
            this.panTopInfo.Controls.Add(this.btnDostawcaAdd);
            this.panTopInfo.Controls.Add(this.btnIDDostawcy);
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(924, 57);
            this.panTopInfo.TabIndex = 9;
            // 
            // chbWszyscy
            // 
            this.chbWszyscy.AutoSize = true;
            this.chbWszyscy.Location = new System.Drawing.Point(343, 31);
            this.chbWszyscy.Name = "chbWszyscy";
            this.chbWszyscy.Size = new System.Drawing.Size(228, 19);
            this.chbWszyscy.TabIndex = 20;
            this.chbWszyscy.Text = "pokaż ceny od wszystkich dostawców";
            this.chbWszyscy.UseVisualStyleBackColor = true;
            this.chbWszyscy.CheckedChanged += new System.EventHandler(this.chbWszyscy_CheckedChanged);
            // 
            // lblIDODbiorcyInfo
            // 
            this.lblIDODbiorcyInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIDODbiorcyInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblIDODbiorcyInfo.Location = new System.Drawing.Point(433, 8);
            this.lblIDODbiorcyInfo.Name = "lblIDODbiorcyInfo";
            this.lblIDODbiorcyInfo.Size = new System.Drawing.Size(484, 18);
            this.lblIDODbiorcyInfo.TabIndex = 19;
            this.lblIDODbiorcyInfo.Text = "...";
            // 
            // tbIDDostawcy
            // 
            this.tbIDDostawcy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDDostawcy.AllowNegativeSign = false;
            this.tbIDDostawcy.AutoSelectText = false;
            this.tbIDDostawcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDDostawcy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDDostawcy.Location = new System.Drawing.Point(343, 5);
            this.tbIDDostawcy.Name = "tbIDDostawcy";
            this.tbIDDostawcy.Size = new System.Drawing.Size(84, 21);
            this.tbIDDostawcy.TabIndex = 18;
            this.tbIDDostawcy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIDDostawcy.Leave += new System.EventHandler(this.tbIDDostawcy_Leave);
            // 
            // btnDostawcaAdd
            // 
            this.btnDostawcaAdd.CausesValidation = false;
            this.btnDostawcaAdd.FlatAppearance.BorderSize = 0;
            this.btnDostawcaAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDostawcaAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnDostawcaAdd.Image")));
            this.btnDostawcaAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDostawcaAdd.Location = new System.Drawing.Point(312, 5);
            this.btnDostawcaAdd.Name = "btnDostawcaAdd";
            this.btnDostawcaAdd.Size = new System.Drawing.Size(24, 23);
            this.btnDostawcaAdd.TabIndex = 17;
            this.btnDostawcaAdd.TabStop = false;
            this.btnDostawcaAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDostawcaAdd.UseVisualStyleBackColor = true;
            this.btnDostawcaAdd.Click += new System.EventHandler(this.btnDostawcaAdd_Click);
            // 
            // btnIDDostawcy
            // 
            this.btnIDDostawcy.CausesValidation = false;
            this.btnIDDostawcy.FlatAppearance.BorderSize = 0;
            this.btnIDDostawcy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDDostawcy.Image = ((System.Drawing.Image)(resources.GetObject("btnIDDostawcy.Image")));
            this.btnIDDostawcy.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIDDostawcy.Location = new System.Drawing.Point(221, 5);
            this.btnIDDostawcy.Name = "btnIDDostawcy";
            this.btnIDDostawcy.Size = new System.Drawing.Size(88, 23);
            this.btnIDDostawcy.TabIndex = 16;
            this.btnIDDostawcy.TabStop = false;
            this.btnIDDostawcy.Text = "&Dostawca";
            this.btnIDDostawcy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIDDostawcy.UseVisualStyleBackColor = true;
            this.btnIDDostawcy.Click += new System.EventHandler(this.btnIDDostawcy_Click);
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(204, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Oferty cenowe (katalogi)";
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
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 57);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(924, 25);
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
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPg1);
            this.tabCtrl.Controls.Add(this.tabPg2);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 82);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(924, 279);
            this.tabCtrl.TabIndex = 12;
            this.tabCtrl.SelectedIndexChanged += new System.EventHandler(this.tabCtrl_SelectedIndexChanged);
            // 
            // tabPg1
            // 
            this.tabPg1.Controls.Add(this.dgMain);
            this.tabPg1.Location = new System.Drawing.Point(4, 24);
            this.tabPg1.Name = "tabPg1";
            this.tabPg1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg1.Size = new System.Drawing.Size(916, 251);
            this.tabPg1.TabIndex = 0;
            this.tabPg1.Text = "Oferty";
            this.tabPg1.UseVisualStyleBackColor = true;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIDOdbiorcy,
            this.dgcAkronim,
            this.dgcWK,
            this.dgcKartMag_Nazwa,
            this.dgcIndeks,
            this.dgcNr_Katalog,
            this.dgcNazwa,
            this.dgcJM,
            this.dgcCena,
            this.dgcZam});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(3, 3);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(910, 245);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 12;
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIDOdbiorcy.HeaderText = "ID Dostawcy";
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.Width = 80;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.HeaderText = "Akronim dostawcy";
            this.dgcAkronim.MinimumWidth = 150;
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWK.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 40;
            // 
            // dgcKartMag_Nazwa
            // 
            this.dgcKartMag_Nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcKartMag_Nazwa.DataPropertyName = "KartMag_Nazwa";
            this.dgcKartMag_Nazwa.HeaderText = "Nazwa kart.";
            this.dgcKartMag_Nazwa.MinimumWidth = 120;
            this.dgcKartMag_Nazwa.Name = "dgcKartMag_Nazwa";
            this.dgcKartMag_Nazwa.ReadOnly = true;
            // 
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "Indeks";
            this.dgcIndeks.HeaderText = "Indeks";
            this.dgcIndeks.Name = "dgcIndeks";
            this.dgcIndeks.ReadOnly = true;
            this.dgcIndeks.Width = 140;
            // 
            // dgcNr_Katalog
            // 
            this.dgcNr_Katalog.DataPropertyName = "Nr_Katalog";
            this.dgcNr_Katalog.HeaderText = "Nr katalogowy";
            this.dgcNr_Katalog.Name = "dgcNr_Katalog";
            this.dgcNr_Katalog.ReadOnly = true;
            this.dgcNr_Katalog.Width = 140;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa ";
            this.dgcNazwa.MinimumWidth = 180;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJM.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 50;
            // 
            // dgcCena
            // 
            this.dgcCena.DataPropertyName = "Cena";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcCena.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcCena.HeaderText = "Cena zakupu";
            this.dgcCena.Name = "dgcCena";
            this.dgcCena.ReadOnly = true;
            this.dgcCena.Width = 80;
            // 
            // dgcZam
            // 
            this.dgcZam.DataPropertyName = "Zam";
            this.dgcZam.FalseValue = "0";
            this.dgcZam.HeaderText = "Zam";
            this.dgcZam.Name = "dgcZam";
            this.dgcZam.ReadOnly = true;
            this.dgcZam.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcZam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcZam.TrueValue = "1";
            this.dgcZam.Width = 50;
            // 
            // tabPg2
            // 
            this.tabPg2.Controls.Add(this.dgAnaliza);
            this.tabPg2.Controls.Add(this.panAnalizaOpt);
            this.tabPg2.Location = new System.Drawing.Point(4, 24);
            this.tabPg2.Name = "tabPg2";
            this.tabPg2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg2.Size = new System.Drawing.Size(916, 251);
            this.tabPg2.TabIndex = 1;
            this.tabPg2.Text = "Analiza porównawcza ofert";
            this.tabPg2.UseVisualStyleBackColor = true;
            // 
            // dgAnaliza
            // 
            this.dgAnaliza.AllowUserToAddRows = false;
            this.dgAnaliza.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgAnaliza.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgAnaliza.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAnaliza.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcaWK,
            this.dgcaIndeks,
            this.dgcaNazwa,
            this.dgcaJM});
            this.dgAnaliza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAnaliza.Location = new System.Drawing.Point(3, 46);
            this.dgAnaliza.Name = "dgAnaliza";
            this.dgAnaliza.ReadOnly = true;
            this.dgAnaliza.RowHeadersVisible = false;
            this.dgAnaliza.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAnaliza.Size = new System.Drawing.Size(910, 202);
            this.dgAnaliza.StandardTab = true;
            this.dgAnaliza.TabIndex = 13;
            this.dgAnaliza.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgAnaliza_CellMouseClick);
            this.dgAnaliza.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAnaliza_CellMouseLeave);
            this.dgAnaliza.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAnaliza_CellDoubleClick);
            this.dgAnaliza.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgAnaliza_CellMouseMove);
            this.dgAnaliza.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgAnaliza_RowPostPaint);
            this.dgAnaliza.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgAnaliza_CellFormatting);
            // 
            // dgcaWK
            // 
            this.dgcaWK.DataPropertyName = "WK";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcaWK.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcaWK.Frozen = true;
            this.dgcaWK.HeaderText = "WK";
            this.dgcaWK.Name = "dgcaWK";
            this.dgcaWK.ReadOnly = true;
            this.dgcaWK.Width = 40;
            // 
            // dgcaIndeks
            // 
            this.dgcaIndeks.DataPropertyName = "Indeks";
            this.dgcaIndeks.Frozen = true;
            this.dgcaIndeks.HeaderText = "Indeks";
            this.dgcaIndeks.Name = "dgcaIndeks";
            this.dgcaIndeks.ReadOnly = true;
            this.dgcaIndeks.Width = 140;
            // 
            // dgcaNazwa
            // 
            this.dgcaNazwa.DataPropertyName = "Nazwa";
            this.dgcaNazwa.Frozen = true;
            this.dgcaNazwa.HeaderText = "Nazwa";
            this.dgcaNazwa.Name = "dgcaNazwa";
            this.dgcaNazwa.ReadOnly = true;
            this.dgcaNazwa.Width = 250;
            // 
            // dgcaJM
            // 
            this.dgcaJM.DataPropertyName = "JM";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcaJM.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcaJM.Frozen = true;
            this.dgcaJM.HeaderText = "JM";
            this.dgcaJM.Name = "dgcaJM";
            this.dgcaJM.ReadOnly = true;
            this.dgcaJM.Width = 40;
            // 
            // panAnalizaOpt
            // 
            this.panAnalizaOpt.Controls.Add(this.btnWybierzZaznaczone);
            this.panAnalizaOpt.Controls.Add(this.btnFindLowest);
            this.panAnalizaOpt.Dock = System.Windows.Forms.DockStyle.Top;
            this.panAnalizaOpt.Location = new System.Drawing.Point(3, 3);
            this.panAnalizaOpt.Name = "panAnalizaOpt";
            this.panAnalizaOpt.Size = new System.Drawing.Size(910, 43);
            this.panAnalizaOpt.TabIndex = 0;
            // 
            // btnWybierzZaznaczone
            // 
            this.btnWybierzZaznaczone.Image = ((System.Drawing.Image)(resources.GetObject("btnWybierzZaznaczone.Image")));
            this.btnWybierzZaznaczone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWybierzZaznaczone.Location = new System.Drawing.Point(178, 4);
            this.btnWybierzZaznaczone.Name = "btnWybierzZaznaczone";
            this.btnWybierzZaznaczone.Size = new System.Drawing.Size(167, 33);
            this.btnWybierzZaznaczone.TabIndex = 2;
            this.btnWybierzZaznaczone.Text = "Wybierz zaznaczone";
            this.btnWybierzZaznaczone.UseVisualStyleBackColor = true;
            this.btnWybierzZaznaczone.Click += new System.EventHandler(this.btnWybierzZaznaczone_Click);
            // 
            // btnFindLowest
            // 
            this.btnFindLowest.Image = ((System.Drawing.Image)(resources.GetObject("btnFindLowest.Image")));
            this.btnFindLowest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindLowest.Location = new System.Drawing.Point(5, 4);
            this.btnFindLowest.Name = "btnFindLowest";
            this.btnFindLowest.Size = new System.Drawing.Size(167, 33);
            this.btnFindLowest.TabIndex = 1;
            this.btnFindLowest.Text = "Zaznacz najniższe";
            this.btnFindLowest.UseVisualStyleBackColor = true;
            this.btnFindLowest.Click += new System.EventHandler(this.btnFindLowest_Click);
            // 
            // cmsAnalizaOpcje
            // 
            this.cmsAnalizaOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsAnalizaOpcje_Zaznacz,
            this.cmsAnalizaOpcje_Popraw,
            this.cmsOpcjeAnaliza_Usun});
            this.cmsAnalizaOpcje.Name = "cmsAnalizaOpcje";
            this.cmsAnalizaOpcje.Size = new System.Drawing.Size(153, 92);
            // 
            // cmsAnalizaOpcje_Zaznacz
            // 
            this.cmsAnalizaOpcje_Zaznacz.Name = "cmsAnalizaOpcje_Zaznacz";
            this.cmsAnalizaOpcje_Zaznacz.Size = new System.Drawing.Size(152, 22);
            this.cmsAnalizaOpcje_Zaznacz.Text = "Zaznacz";
            this.cmsAnalizaOpcje_Zaznacz.Click += new System.EventHandler(this.cmsAnalizaOpcje_Zaznacz_Click);
            // 
            // cmsAnalizaOpcje_Popraw
            // 
            this.cmsAnalizaOpcje_Popraw.Name = "cmsAnalizaOpcje_Popraw";
            this.cmsAnalizaOpcje_Popraw.Size = new System.Drawing.Size(152, 22);
            this.cmsAnalizaOpcje_Popraw.Text = "Popraw";
            this.cmsAnalizaOpcje_Popraw.Click += new System.EventHandler(this.cmsAnalizaOpcje_Popraw_Click);
            // 
            // cmsOpcjeAnaliza_Usun
            // 
            this.cmsOpcjeAnaliza_Usun.Name = "cmsOpcjeAnaliza_Usun";
            this.cmsOpcjeAnaliza_Usun.Size = new System.Drawing.Size(152, 22);
            this.cmsOpcjeAnaliza_Usun.Text = "Usuń";
            this.cmsOpcjeAnaliza_Usun.Click += new System.EventHandler(this.cmsOpcjeAnaliza_Usun_Click);
            // 
            // F_OfertyCenowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 361);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(940, 400);
            this.Name = "F_OfertyCenowe";
            this.Text = "Oferty cenowe (katalogi klientów)";
            this.Load += new System.EventHandler(this.F_OfertyCenowe_Load);
            this.Shown += new System.EventHandler(this.F_OfertyCenowe_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_OfertyCenowe_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_OfertyCenowe_KeyDown);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.tabCtrl.ResumeLayout(false);
            this.tabPg1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.tabPg2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAnaliza)).EndInit();
            this.panAnalizaOpt.ResumeLayout(false);
            this.cmsAnalizaOpcje.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowsInfo;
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
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.CheckBox chbWszyscy;
        private System.Windows.Forms.Label lblIDODbiorcyInfo;
        private gnCommonControls.gnTextBoxCtrl tbIDDostawcy;
        private System.Windows.Forms.Button btnDostawcaAdd;
        private System.Windows.Forms.Button btnIDDostawcy;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPg1;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKartMag_Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNr_Katalog;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCena;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcZam;
        private System.Windows.Forms.TabPage tabPg2;
        private System.Windows.Forms.DataGridView dgAnaliza;
        private System.Windows.Forms.Panel panAnalizaOpt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcaWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcaIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcaNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcaJM;
        private System.Windows.Forms.Button btnFindLowest;
        private System.Windows.Forms.Button btnWybierzZaznaczone;
        private System.Windows.Forms.ContextMenuStrip cmsAnalizaOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsAnalizaOpcje_Zaznacz;
        private System.Windows.Forms.ToolStripMenuItem cmsAnalizaOpcje_Popraw;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcjeAnaliza_Usun;
    }
}
