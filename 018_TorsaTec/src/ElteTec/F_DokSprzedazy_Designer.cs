using gnCommonControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElteTec
{
    partial class F_DokSprzedazy
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazy));
            System.Windows.Forms.DataGridViewCellStyle dgcTyp_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgcDataWystawienia_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgcDataDost_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgcTerminZapl_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgcIDPlatnika_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgcIDOdbiorcy_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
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
            this.btnAdd = new System.Windows.Forms.ToolStripSplitButton();
            this.cmsTypyFaktur = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAdd_AddNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddNew_CloneCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdd_FromWZ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd_AddFaKor = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFakturaCykliczna = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnClone = new System.Windows.Forms.ToolStripSplitButton();
            this.btnClone_CurrentSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClone_WybierzZListy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExport_EDI = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExport_KSeF3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport_BuforKSEF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExport_BuforBramkaKSEF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNalZob = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint_DrukujDokument = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_DrukujSpecyfikacje = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_DrukujWizKSeF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint_WykazFaBezTran = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWeight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.panTopMain = new System.Windows.Forms.Panel();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.cbMiesiac = new System.Windows.Forms.ComboBox();
            this.cbRokObrotowy = new System.Windows.Forms.ComboBox();
            this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbTypDok = new System.Windows.Forms.ComboBox();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcdetLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetGTU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIloscPoprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetCenaPoprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetUpustPoprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetVATPoprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWartoscPoprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblWAL = new System.Windows.Forms.Label();
            this.lblBrutto = new System.Windows.Forms.Label();
            this.lblVAT = new System.Windows.Forms.Label();
            this.lblNetto = new System.Windows.Forms.Label();
            this.lblPodsumowanieDokumentu = new System.Windows.Forms.Label();
            this.tbNetto = new gnCommonControls.gnTextBoxCtrl();
            this.tbVAT = new gnCommonControls.gnTextBoxCtrl();
            this.tbBrutto = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrDokum = new System.Windows.Forms.Label();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cmsListaDokWZ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gnDataGridViewCheckBoxColumn1 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.gnDataGridViewCheckBoxColumn2 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.gnDataGridViewCheckBoxColumn3 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.cmsKSeF = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsKSeF_Walidacja = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsKSeF_PokazXML = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsKSeF_UsunZBufora = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsKSeF_Status = new System.Windows.Forms.ToolStripMenuItem();
            this.dgcSts = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcKSeFStatus = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcZatw = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcRej = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcDF = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcWysEMAIL = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcDruk = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcEDI = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokumKor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTerminZapl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDPlatnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronimOdb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOdbiorca_Miasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiejDost_Akronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiejDost_Region = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrZam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Label lblMagazyn;
            Label lblTypDok;
            Label lblRokObrotowy;
            Label lblMiesiac;
            lblMagazyn = new System.Windows.Forms.Label();
            lblTypDok = new System.Windows.Forms.Label();
            lblRokObrotowy = new System.Windows.Forms.Label();
            lblMiesiac = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.cmsTypyFaktur.SuspendLayout();
            this.panTopMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.panTopDetail.SuspendLayout();
            this.cmsKSeF.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMagazyn
            // 
            lblMagazyn.AutoSize = true;
            lblMagazyn.Location = new System.Drawing.Point(7, 38);
            lblMagazyn.Name = "lblMagazyn";
            lblMagazyn.Size = new System.Drawing.Size(60, 15);
            lblMagazyn.TabIndex = 0;
            lblMagazyn.Text = "Magazyn:";
            // 
            // lblTypDok
            // 
            lblTypDok.AutoSize = true;
            lblTypDok.Location = new System.Drawing.Point(332, 38);
            lblTypDok.Name = "lblTypDok";
            lblTypDok.Size = new System.Drawing.Size(94, 15);
            lblTypDok.TabIndex = 2;
            lblTypDok.Text = "Typ dokumentu:";
            // 
            // lblRokObrotowy
            // 
            lblRokObrotowy.AutoSize = true;
            lblRokObrotowy.Location = new System.Drawing.Point(629, 38);
            lblRokObrotowy.Name = "lblRokObrotowy";
            lblRokObrotowy.Size = new System.Drawing.Size(84, 15);
            lblRokObrotowy.TabIndex = 4;
            lblRokObrotowy.Text = "Rok obrotowy:";
            // 
            // lblMiesiac
            // 
            lblMiesiac.AutoSize = true;
            lblMiesiac.Location = new System.Drawing.Point(892, 38);
            lblMiesiac.Name = "lblMiesiac";
            lblMiesiac.Size = new System.Drawing.Size(53, 15);
            lblMiesiac.TabIndex = 6;
            lblMiesiac.Text = "Miesiąc:";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            this.splitContainer.Panel1.Controls.Add(this.bindingNavi);
            this.splitContainer.Panel1.Controls.Add(this.panTopMain);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.panTopDetail);
            this.splitContainer.Size = new System.Drawing.Size(1185, 526);
            this.splitContainer.SplitterDistance = 328;
            this.splitContainer.SplitterWidth = 5;
            this.splitContainer.TabIndex = 8;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcSts,
            this.dgcKSeFStatus,
            this.dgcZatw,
            this.dgcRej,
            this.dgcDF,
            this.dgcWysEMAIL,
            this.dgcDruk,
            this.dgcEDI,
            this.dgcTyp,
            this.dgcNrDokum,
            this.dgcNrDokumKor,
            this.dgcDataWystawienia,
            this.dgcDataDost,
            this.dgcTerminZapl,
            this.dgcSposobZaplaty,
            this.dgcIDPlatnika,
            this.dgcNIP,
            this.dgcAkronim,
            this.dgcNazwa_Firmy,
            this.dgcUlica,
            this.dgcMiasto,
            this.dgcIDOdbiorcy,
            this.dgcAkronimOdb,
            this.dgcOdbiorca_Miasto,
            this.dgcMiejDost_Akronim,
            this.dgcMiejDost_Region,
            this.dgcNrZam});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 90);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1185, 238);
            this.dgMain.TabIndex = 2;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.MouseEnter += new System.EventHandler(this.dgMain_MouseEnter);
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
            this.btnFakturaCykliczna,
            this.btnEdit,
            this.btnClone,
            this.btnDelete,
            this.btnExport,
            this.btnNalZob,
            this.sep4,
            this.btnFilter,
            this.btnSearch,
            this.btnExportToCSV,
            this.btnPrint,
            this.btnWeight,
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
            this.bindingNavi.Size = new System.Drawing.Size(1185, 25);
            this.bindingNavi.TabIndex = 1;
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
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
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
            this.btnAdd.DropDown = this.cmsTypyFaktur;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.ButtonClick += new System.EventHandler(this.btnAdd_ButtonClick);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnAdd_MouseEnter);
            // 
            // cmsTypyFaktur
            // 
            this.cmsTypyFaktur.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd_AddNew,
            this.btnAddNew_CloneCustomer,
            this.btnAdd_FromWZ,
            this.toolStripMenuItem1,
            this.btnAdd_AddFaKor});
            this.cmsTypyFaktur.Name = "cmsTypyFaktur";
            this.cmsTypyFaktur.OwnerItem = this.btnAdd;
            this.cmsTypyFaktur.Size = new System.Drawing.Size(426, 106);
            // 
            // btnAdd_AddNew
            // 
            this.btnAdd_AddNew.Name = "btnAdd_AddNew";
            this.btnAdd_AddNew.Size = new System.Drawing.Size(425, 24);
            this.btnAdd_AddNew.Text = "Dodaj nowy";
            this.btnAdd_AddNew.Click += new System.EventHandler(this.btnAdd_AddNew_Click);
            // 
            // btnAddNew_CloneCustomer
            // 
            this.btnAddNew_CloneCustomer.Name = "btnAddNew_CloneCustomer";
            this.btnAddNew_CloneCustomer.Size = new System.Drawing.Size(425, 24);
            this.btnAddNew_CloneCustomer.Text = "Dodaj nowy dla klienta z bieżącego dokumentu";
            this.btnAddNew_CloneCustomer.Click += new System.EventHandler(this.btnAddNew_CloneCustomer_Click);
            // 
            // btnAdd_FromWZ
            // 
            this.btnAdd_FromWZ.Name = "btnAdd_FromWZ";
            this.btnAdd_FromWZ.Size = new System.Drawing.Size(425, 24);
            this.btnAdd_FromWZ.Text = "Stwórz z WZ";
            this.btnAdd_FromWZ.Click += new System.EventHandler(this.btnAdd_FromWZ_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(422, 6);
            // 
            // btnAdd_AddFaKor
            // 
            this.btnAdd_AddFaKor.Name = "btnAdd_AddFaKor";
            this.btnAdd_AddFaKor.Size = new System.Drawing.Size(425, 24);
            this.btnAdd_AddFaKor.Text = "Wygeneruj faktury korygujące dla podanych parametrów";
            this.btnAdd_AddFaKor.Click += new System.EventHandler(this.btnAdd_AddFaKor_Click);
            // 
            // btnFakturaCykliczna
            // 
            this.btnFakturaCykliczna.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFakturaCykliczna.Image = global::ElteTec.Properties.Resources.Diagram;
            this.btnFakturaCykliczna.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFakturaCykliczna.Name = "btnFakturaCykliczna";
            this.btnFakturaCykliczna.Size = new System.Drawing.Size(23, 22);
            this.btnFakturaCykliczna.Text = "Faktura cykliczna";
            this.btnFakturaCykliczna.Click += new System.EventHandler(this.btnFakturaCykliczna_Click);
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
            // btnClone
            // 
            this.btnClone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClone.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClone_CurrentSelected,
            this.btnClone_WybierzZListy});
            this.btnClone.Image = ((System.Drawing.Image)(resources.GetObject("btnClone.Image")));
            this.btnClone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(32, 22);
            this.btnClone.Text = "Klonuj";
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            this.btnClone.MouseEnter += new System.EventHandler(this.btnClone_MouseEnter);
            // 
            // btnClone_CurrentSelected
            // 
            this.btnClone_CurrentSelected.Name = "btnClone_CurrentSelected";
            this.btnClone_CurrentSelected.Size = new System.Drawing.Size(265, 24);
            this.btnClone_CurrentSelected.Text = "Klonuj z bieżacego zaznaczenia";
            this.btnClone_CurrentSelected.Click += new System.EventHandler(this.btnClone_CurrentSelected_Click);
            // 
            // btnClone_WybierzZListy
            // 
            this.btnClone_WybierzZListy.Name = "btnClone_WybierzZListy";
            this.btnClone_WybierzZListy.Size = new System.Drawing.Size(265, 24);
            this.btnClone_WybierzZListy.Text = "Wybierz z listy do klonowania";
            this.btnClone_WybierzZListy.Click += new System.EventHandler(this.btnClone_WybierzZListy_Click);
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
            // btnExport
            // 
            this.btnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExport_EDI,
            this.btnExport_KSeF3,
            this.toolStripMenuItem3,
            this.btnExport_BuforKSEF,
            this.btnExport_BuforBramkaKSEF});
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(32, 22);
            this.btnExport.Text = "Export EDI";
            this.btnExport.MouseEnter += new System.EventHandler(this.btnExport_MouseEnter);
            // 
            // btnExport_EDI
            // 
            this.btnExport_EDI.Name = "btnExport_EDI";
            this.btnExport_EDI.Size = new System.Drawing.Size(286, 24);
            this.btnExport_EDI.Text = "Eksport do formatu EDI";
            this.btnExport_EDI.Click += new System.EventHandler(this.btnExportEDI_Click);
            // 
            // btnExport_KSeF3
            // 
            this.btnExport_KSeF3.Name = "btnExport_KSeF3";
            this.btnExport_KSeF3.Size = new System.Drawing.Size(286, 24);
            this.btnExport_KSeF3.Text = "Eksport do formatu KSeF FA(3)";
            this.btnExport_KSeF3.Click += new System.EventHandler(this.btnExport_KSeF3_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(283, 6);
            // 
            // btnExport_BuforKSEF
            // 
            this.btnExport_BuforKSEF.Name = "btnExport_BuforKSEF";
            this.btnExport_BuforKSEF.Size = new System.Drawing.Size(286, 24);
            this.btnExport_BuforKSEF.Text = "Wyślij do bufora (bazy) KSeF";
            this.btnExport_BuforKSEF.Click += new System.EventHandler(this.btnExport_BuforKSEF_Click);
            // 
            // btnExport_BuforBramkaKSEF
            // 
            this.btnExport_BuforBramkaKSEF.Name = "btnExport_BuforBramkaKSEF";
            this.btnExport_BuforBramkaKSEF.Size = new System.Drawing.Size(286, 24);
            this.btnExport_BuforBramkaKSEF.Text = "Wyślij do bufora i na bramkę KSEF";
            this.btnExport_BuforBramkaKSEF.Click += new System.EventHandler(this.btnExport_BuforBramkaKSEF_Click);
            // 
            // btnNalZob
            // 
            this.btnNalZob.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNalZob.Image = ((System.Drawing.Image)(resources.GetObject("btnNalZob.Image")));
            this.btnNalZob.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNalZob.Name = "btnNalZob";
            this.btnNalZob.Size = new System.Drawing.Size(23, 22);
            this.btnNalZob.Text = "Należności i zobowiązania";
            this.btnNalZob.Click += new System.EventHandler(this.btnNalZob_Click);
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
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 22);
            this.btnSearch.Text = "Wyszukaj w szczegółach";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint_DrukujDokument,
            this.btnPrint_DrukujSpecyfikacje,
            this.btnPrint_DrukujWizKSeF,
            this.toolStripMenuItem2,
            this.btnPrint_WykazFaBezTran});
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.ButtonClick += new System.EventHandler(this.btnPrint_ButtonClick);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnPrint_DrukujDokument
            // 
            this.btnPrint_DrukujDokument.Name = "btnPrint_DrukujDokument";
            this.btnPrint_DrukujDokument.Size = new System.Drawing.Size(311, 24);
            this.btnPrint_DrukujDokument.Text = "Drukuj dokument sprzedaży";
            this.btnPrint_DrukujDokument.Click += new System.EventHandler(this.btnPrint_DrukujDokument_Click);
            // 
            // btnPrint_DrukujSpecyfikacje
            // 
            this.btnPrint_DrukujSpecyfikacje.Name = "btnPrint_DrukujSpecyfikacje";
            this.btnPrint_DrukujSpecyfikacje.Size = new System.Drawing.Size(311, 24);
            this.btnPrint_DrukujSpecyfikacje.Text = "Drukuj specyfikację do faktury";
            this.btnPrint_DrukujSpecyfikacje.Visible = false;
            this.btnPrint_DrukujSpecyfikacje.Click += new System.EventHandler(this.btnPrint_DrukujSpecyfikacje_Click);
            // 
            // btnPrint_DrukujWizKSeF
            // 
            this.btnPrint_DrukujWizKSeF.Name = "btnPrint_DrukujWizKSeF";
            this.btnPrint_DrukujWizKSeF.Size = new System.Drawing.Size(311, 24);
            this.btnPrint_DrukujWizKSeF.Text = "Drukuj wizualizację KSeF";
            this.btnPrint_DrukujWizKSeF.Click += new System.EventHandler(this.btnPrint_DrukujWizKSeF_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(308, 6);
            // 
            // btnPrint_WykazFaBezTran
            // 
            this.btnPrint_WykazFaBezTran.Name = "btnPrint_WykazFaBezTran";
            this.btnPrint_WykazFaBezTran.Size = new System.Drawing.Size(311, 24);
            this.btnPrint_WykazFaBezTran.Text = "Wykaz faktur, które nie przesżły do FK";
            this.btnPrint_WykazFaBezTran.Click += new System.EventHandler(this.btnPrint_WykazFaBezTran_Click);
            // 
            // btnWeight
            // 
            this.btnWeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWeight.Image = ((System.Drawing.Image)(resources.GetObject("btnWeight.Image")));
            this.btnWeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWeight.Name = "btnWeight";
            this.btnWeight.Size = new System.Drawing.Size(23, 22);
            this.btnWeight.Text = "Waga pozycji";
            this.btnWeight.Click += new System.EventHandler(this.btnWeight_Click);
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
            // panTopMain
            // 
            this.panTopMain.BackColor = System.Drawing.Color.Honeydew;
            this.panTopMain.Controls.Add(this.lblWindowsInfo);
            this.panTopMain.Controls.Add(this.cbMiesiac);
            this.panTopMain.Controls.Add(lblMiesiac);
            this.panTopMain.Controls.Add(this.cbRokObrotowy);
            this.panTopMain.Controls.Add(lblRokObrotowy);
            this.panTopMain.Controls.Add(this.cbMagazyn);
            this.panTopMain.Controls.Add(this.cbTypDok);
            this.panTopMain.Controls.Add(lblTypDok);
            this.panTopMain.Controls.Add(lblMagazyn);
            this.panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopMain.Location = new System.Drawing.Point(0, 0);
            this.panTopMain.Name = "panTopMain";
            this.panTopMain.Size = new System.Drawing.Size(1185, 65);
            this.panTopMain.TabIndex = 0;
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(6, 9);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(185, 20);
            this.lblWindowsInfo.TabIndex = 16;
            this.lblWindowsInfo.Text = "Dokumenty sprzedaży";
            // 
            // cbMiesiac
            // 
            this.cbMiesiac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMiesiac.FormattingEnabled = true;
            this.cbMiesiac.Location = new System.Drawing.Point(960, 34);
            this.cbMiesiac.Name = "cbMiesiac";
            this.cbMiesiac.Size = new System.Drawing.Size(175, 23);
            this.cbMiesiac.TabIndex = 7;
            this.cbMiesiac.SelectionChangeCommitted += new System.EventHandler(this.cbMiesiac_SelectionChangeCommitted);
            // 
            // cbRokObrotowy
            // 
            this.cbRokObrotowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRokObrotowy.FormattingEnabled = true;
            this.cbRokObrotowy.Location = new System.Drawing.Point(719, 34);
            this.cbRokObrotowy.Name = "cbRokObrotowy";
            this.cbRokObrotowy.Size = new System.Drawing.Size(164, 23);
            this.cbRokObrotowy.TabIndex = 5;
            this.cbRokObrotowy.SelectionChangeCommitted += new System.EventHandler(this.cbRokObrotowy_SelectionChangeCommitted);
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagazyn.DisplayMemberColList = new string[] {
        "Nazwa",
        "Nr_Mag"};
            this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(73, 35);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(253, 22);
            this.cbMagazyn.TabIndex = 1;
            this.cbMagazyn.SelectionChangeCommitted += new System.EventHandler(this.cbMagazyn_SelectionChangeCommitted);
            this.cbMagazyn.Validating += new System.ComponentModel.CancelEventHandler(this.cbMagazyn_Validating);
            // 
            // cbTypDok
            // 
            this.cbTypDok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypDok.FormattingEnabled = true;
            this.cbTypDok.Location = new System.Drawing.Point(432, 35);
            this.cbTypDok.Name = "cbTypDok";
            this.cbTypDok.Size = new System.Drawing.Size(187, 23);
            this.cbTypDok.TabIndex = 3;
            this.cbTypDok.SelectionChangeCommitted += new System.EventHandler(this.cbTypDok_SelectionChangeCommitted);
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdetLP,
            this.dgcdetWK,
            this.dgcdetIndeks,
            this.dgcdetNazwa,
            this.dgcdetGTU,
            this.dgcdetIloscPoprz,
            this.dgcdetIlosc,
            this.dgcdetCenaPoprz,
            this.dgcdetCena,
            this.dgcdetUpustPoprz,
            this.dgcdetUpust,
            this.dgcdetVATPoprz,
            this.dgcdetVAT,
            this.dgcdetWartoscPoprz,
            this.dgcdetWartosc});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 48);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new System.Drawing.Size(1185, 145);
            this.dgDetail.TabIndex = 1;
            // 
            // dgcdetLP
            // 
            this.dgcdetLP.DataPropertyName = "LP";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetLP.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcdetLP.HeaderText = "LP";
            this.dgcdetLP.Name = "dgcdetLP";
            this.dgcdetLP.ReadOnly = true;
            this.dgcdetLP.Width = 40;
            // 
            // dgcdetWK
            // 
            this.dgcdetWK.DataPropertyName = "WK";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetWK.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdetWK.HeaderText = "WK";
            this.dgcdetWK.Name = "dgcdetWK";
            this.dgcdetWK.ReadOnly = true;
            this.dgcdetWK.Width = 40;
            // 
            // dgcdetIndeks
            // 
            this.dgcdetIndeks.DataPropertyName = "Indeks";
            this.dgcdetIndeks.HeaderText = "Indeks";
            this.dgcdetIndeks.Name = "dgcdetIndeks";
            this.dgcdetIndeks.ReadOnly = true;
            this.dgcdetIndeks.Width = 130;
            // 
            // dgcdetNazwa
            // 
            this.dgcdetNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdetNazwa.DataPropertyName = "Nazwa";
            this.dgcdetNazwa.FillWeight = 150F;
            this.dgcdetNazwa.HeaderText = "Nazwa";
            this.dgcdetNazwa.MinimumWidth = 120;
            this.dgcdetNazwa.Name = "dgcdetNazwa";
            this.dgcdetNazwa.ReadOnly = true;
            // 
            // dgcdetGTU
            // 
            this.dgcdetGTU.DataPropertyName = "GTU";
            this.dgcdetGTU.HeaderText = "GTU";
            this.dgcdetGTU.Name = "dgcdetGTU";
            this.dgcdetGTU.ReadOnly = true;
            this.dgcdetGTU.Width = 60;
            // 
            // dgcdetIloscPoprz
            // 
            this.dgcdetIloscPoprz.DataPropertyName = "IloscBylo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle4.Format = "N3";
            this.dgcdetIloscPoprz.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdetIloscPoprz.HeaderText = "Ilość poprz.";
            this.dgcdetIloscPoprz.Name = "dgcdetIloscPoprz";
            this.dgcdetIloscPoprz.ReadOnly = true;
            this.dgcdetIloscPoprz.Width = 80;
            // 
            // dgcdetIlosc
            // 
            this.dgcdetIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N3";
            this.dgcdetIlosc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdetIlosc.HeaderText = "Ilość";
            this.dgcdetIlosc.Name = "dgcdetIlosc";
            this.dgcdetIlosc.ReadOnly = true;
            this.dgcdetIlosc.Width = 80;
            // 
            // dgcdetCenaPoprz
            // 
            this.dgcdetCenaPoprz.DataPropertyName = "CenaBylo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle6.Format = "N2";
            this.dgcdetCenaPoprz.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdetCenaPoprz.HeaderText = "Cena poprz.";
            this.dgcdetCenaPoprz.Name = "dgcdetCenaPoprz";
            this.dgcdetCenaPoprz.ReadOnly = true;
            this.dgcdetCenaPoprz.Width = 80;
            // 
            // dgcdetCena
            // 
            this.dgcdetCena.DataPropertyName = "Cena";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N2";
            this.dgcdetCena.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdetCena.HeaderText = "Cena";
            this.dgcdetCena.Name = "dgcdetCena";
            this.dgcdetCena.ReadOnly = true;
            this.dgcdetCena.Width = 80;
            // 
            // dgcdetUpustPoprz
            // 
            this.dgcdetUpustPoprz.DataPropertyName = "UpustBylo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcdetUpustPoprz.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdetUpustPoprz.HeaderText = "Upust poprz";
            this.dgcdetUpustPoprz.Name = "dgcdetUpustPoprz";
            this.dgcdetUpustPoprz.ReadOnly = true;
            this.dgcdetUpustPoprz.Width = 60;
            // 
            // dgcdetUpust
            // 
            this.dgcdetUpust.DataPropertyName = "Upust";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N2";
            this.dgcdetUpust.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdetUpust.HeaderText = "Upust";
            this.dgcdetUpust.Name = "dgcdetUpust";
            this.dgcdetUpust.ReadOnly = true;
            this.dgcdetUpust.Width = 60;
            // 
            // dgcdetVATPoprz
            // 
            this.dgcdetVATPoprz.DataPropertyName = "VATBylo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightCyan;
            this.dgcdetVATPoprz.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdetVATPoprz.HeaderText = "VAT poprz";
            this.dgcdetVATPoprz.Name = "dgcdetVATPoprz";
            this.dgcdetVATPoprz.ReadOnly = true;
            this.dgcdetVATPoprz.Width = 40;
            // 
            // dgcdetVAT
            // 
            this.dgcdetVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetVAT.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdetVAT.HeaderText = "VAT";
            this.dgcdetVAT.Name = "dgcdetVAT";
            this.dgcdetVAT.ReadOnly = true;
            this.dgcdetVAT.Width = 40;
            // 
            // dgcdetWartoscPoprz
            // 
            this.dgcdetWartoscPoprz.DataPropertyName = "WartoscBylo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "N2";
            this.dgcdetWartoscPoprz.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcdetWartoscPoprz.HeaderText = "Wartość poprz.";
            this.dgcdetWartoscPoprz.Name = "dgcdetWartoscPoprz";
            this.dgcdetWartoscPoprz.ReadOnly = true;
            this.dgcdetWartoscPoprz.Width = 90;
            // 
            // dgcdetWartosc
            // 
            this.dgcdetWartosc.DataPropertyName = "Wartosc";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "N2";
            this.dgcdetWartosc.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcdetWartosc.HeaderText = "Wartość";
            this.dgcdetWartosc.Name = "dgcdetWartosc";
            this.dgcdetWartosc.ReadOnly = true;
            this.dgcdetWartosc.Width = 90;
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopDetail.Controls.Add(this.label1);
            this.panTopDetail.Controls.Add(this.tbIlosc);
            this.panTopDetail.Controls.Add(this.lblWAL);
            this.panTopDetail.Controls.Add(this.lblBrutto);
            this.panTopDetail.Controls.Add(this.lblVAT);
            this.panTopDetail.Controls.Add(this.lblNetto);
            this.panTopDetail.Controls.Add(this.lblPodsumowanieDokumentu);
            this.panTopDetail.Controls.Add(this.tbNetto);
            this.panTopDetail.Controls.Add(this.tbVAT);
            this.panTopDetail.Controls.Add(this.tbBrutto);
            this.panTopDetail.Controls.Add(this.lblNrDokum);
            this.panTopDetail.Controls.Add(this.lblSzczegoly);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 0);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(1185, 48);
            this.panTopDetail.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(758, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "ILOŚĆ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbIlosc
            // 
            this.tbIlosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIlosc.AutoSelectText = false;
            this.tbIlosc.BackColor = System.Drawing.SystemColors.Control;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbIlosc.Hint = null;
            this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbIlosc.Location = new System.Drawing.Point(696, 21);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.ReadOnly = true;
            this.tbIlosc.Size = new System.Drawing.Size(109, 21);
            this.tbIlosc.TabIndex = 15;
            this.tbIlosc.TabStop = false;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblWAL
            // 
            this.lblWAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWAL.AutoSize = true;
            this.lblWAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWAL.Location = new System.Drawing.Point(1128, 25);
            this.lblWAL.Name = "lblWAL";
            this.lblWAL.Size = new System.Drawing.Size(19, 15);
            this.lblWAL.TabIndex = 13;
            this.lblWAL.Text = "...";
            this.lblWAL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBrutto
            // 
            this.lblBrutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBrutto.AutoSize = true;
            this.lblBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBrutto.Location = new System.Drawing.Point(1060, 5);
            this.lblBrutto.Name = "lblBrutto";
            this.lblBrutto.Size = new System.Drawing.Size(62, 15);
            this.lblBrutto.TabIndex = 12;
            this.lblBrutto.Text = "BRUTTO";
            this.lblBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVAT
            // 
            this.lblVAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVAT.AutoSize = true;
            this.lblVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVAT.Location = new System.Drawing.Point(976, 4);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(31, 15);
            this.lblVAT.TabIndex = 11;
            this.lblVAT.Text = "VAT";
            this.lblVAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNetto
            // 
            this.lblNetto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNetto.AutoSize = true;
            this.lblNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNetto.Location = new System.Drawing.Point(868, 5);
            this.lblNetto.Name = "lblNetto";
            this.lblNetto.Size = new System.Drawing.Size(52, 15);
            this.lblNetto.TabIndex = 10;
            this.lblNetto.Text = "NETTO";
            this.lblNetto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPodsumowanieDokumentu
            // 
            this.lblPodsumowanieDokumentu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPodsumowanieDokumentu.AutoSize = true;
            this.lblPodsumowanieDokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPodsumowanieDokumentu.Location = new System.Drawing.Point(498, 5);
            this.lblPodsumowanieDokumentu.Name = "lblPodsumowanieDokumentu";
            this.lblPodsumowanieDokumentu.Size = new System.Drawing.Size(180, 15);
            this.lblPodsumowanieDokumentu.TabIndex = 9;
            this.lblPodsumowanieDokumentu.Text = "Podsumowanie dokumentu";
            // 
            // tbNetto
            // 
            this.tbNetto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNetto.AutoSelectText = false;
            this.tbNetto.BackColor = System.Drawing.SystemColors.Control;
            this.tbNetto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNetto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNetto.Hint = null;
            this.tbNetto.HintForeColor = System.Drawing.Color.Gray;
            this.tbNetto.Location = new System.Drawing.Point(811, 22);
            this.tbNetto.Name = "tbNetto";
            this.tbNetto.ReadOnly = true;
            this.tbNetto.Size = new System.Drawing.Size(109, 21);
            this.tbNetto.TabIndex = 8;
            this.tbNetto.TabStop = false;
            this.tbNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbVAT
            // 
            this.tbVAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVAT.AutoSelectText = false;
            this.tbVAT.BackColor = System.Drawing.SystemColors.Control;
            this.tbVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbVAT.Hint = null;
            this.tbVAT.HintForeColor = System.Drawing.Color.Gray;
            this.tbVAT.Location = new System.Drawing.Point(926, 22);
            this.tbVAT.Name = "tbVAT";
            this.tbVAT.ReadOnly = true;
            this.tbVAT.Size = new System.Drawing.Size(81, 21);
            this.tbVAT.TabIndex = 7;
            this.tbVAT.TabStop = false;
            this.tbVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBrutto
            // 
            this.tbBrutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBrutto.AutoSelectText = false;
            this.tbBrutto.BackColor = System.Drawing.SystemColors.Control;
            this.tbBrutto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBrutto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbBrutto.Hint = null;
            this.tbBrutto.HintForeColor = System.Drawing.Color.Gray;
            this.tbBrutto.Location = new System.Drawing.Point(1013, 22);
            this.tbBrutto.Name = "tbBrutto";
            this.tbBrutto.ReadOnly = true;
            this.tbBrutto.Size = new System.Drawing.Size(109, 21);
            this.tbBrutto.TabIndex = 6;
            this.tbBrutto.TabStop = false;
            this.tbBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNrDokum
            // 
            this.lblNrDokum.AutoSize = true;
            this.lblNrDokum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNrDokum.Location = new System.Drawing.Point(164, 14);
            this.lblNrDokum.Name = "lblNrDokum";
            this.lblNrDokum.Size = new System.Drawing.Size(11, 15);
            this.lblNrDokum.TabIndex = 5;
            this.lblNrDokum.Text = ".";
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(7, 14);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(154, 15);
            this.lblSzczegoly.TabIndex = 4;
            this.lblSzczegoly.Text = "Szczegóły dokumentu: ";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Empty");
            this.imgList.Images.SetKeyName(1, "Link");
            this.imgList.Images.SetKeyName(2, "LinkBreak");
            this.imgList.Images.SetKeyName(3, "Lock");
            this.imgList.Images.SetKeyName(4, "RedMark");
            // 
            // cmsListaDokWZ
            // 
            this.cmsListaDokWZ.Name = "cmsListaDokWZ";
            this.cmsListaDokWZ.Size = new System.Drawing.Size(61, 4);
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            gnDataGridViewCheckBoxColumn1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage")));
            gnDataGridViewCheckBoxColumn1.DataPropertyName = "WysMAIL";
            gnDataGridViewCheckBoxColumn1.FillWeight = 30F;
            gnDataGridViewCheckBoxColumn1.HeaderText = "M";
            gnDataGridViewCheckBoxColumn1.MinimumWidth = 30;
            gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            gnDataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            gnDataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            gnDataGridViewCheckBoxColumn1.UncheckedImage = null;
            gnDataGridViewCheckBoxColumn1.Width = 30;
            // 
            // gnDataGridViewCheckBoxColumn2
            // 
            gnDataGridViewCheckBoxColumn2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn2.CheckedImage")));
            gnDataGridViewCheckBoxColumn2.DataPropertyName = "Druk";
            gnDataGridViewCheckBoxColumn2.HeaderText = "Dr";
            gnDataGridViewCheckBoxColumn2.MinimumWidth = 30;
            gnDataGridViewCheckBoxColumn2.Name = "gnDataGridViewCheckBoxColumn2";
            gnDataGridViewCheckBoxColumn2.NullValueImage = null;
            gnDataGridViewCheckBoxColumn2.UncheckedImage = null;
            gnDataGridViewCheckBoxColumn2.Width = 30;
            // 
            // gnDataGridViewCheckBoxColumn3
            // 
            gnDataGridViewCheckBoxColumn3.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn3.CheckedImage")));
            gnDataGridViewCheckBoxColumn3.DataPropertyName = "EDI";
            gnDataGridViewCheckBoxColumn3.FillWeight = 30F;
            gnDataGridViewCheckBoxColumn3.HeaderText = "EDI";
            gnDataGridViewCheckBoxColumn3.Name = "gnDataGridViewCheckBoxColumn3";
            gnDataGridViewCheckBoxColumn3.NullValueImage = null;
            gnDataGridViewCheckBoxColumn3.UncheckedImage = null;
            gnDataGridViewCheckBoxColumn3.Width = 30;
            // 
            // cmsKSeF
            // 
            this.cmsKSeF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsKSeF_Walidacja,
            this.cmsKSeF_PokazXML,
            this.cmsKSeF_UsunZBufora,
            this.toolStripMenuItem4,
            this.cmsKSeF_Status});
            this.cmsKSeF.Name = "cmsKSeF";
            this.cmsKSeF.Size = new System.Drawing.Size(240, 106);
            // 
            // cmsKSeF_Walidacja
            // 
            this.cmsKSeF_Walidacja.Name = "cmsKSeF_Walidacja";
            this.cmsKSeF_Walidacja.Size = new System.Drawing.Size(239, 24);
            this.cmsKSeF_Walidacja.Text = "Sprawdź poprawność XML";
            this.cmsKSeF_Walidacja.Click += new System.EventHandler(this.cmsKSeF_Walidacja_Click);
            // 
            // cmsKSeF_PokazXML
            // 
            this.cmsKSeF_PokazXML.Name = "cmsKSeF_PokazXML";
            this.cmsKSeF_PokazXML.Size = new System.Drawing.Size(239, 24);
            this.cmsKSeF_PokazXML.Text = "Pokaż XML";
            this.cmsKSeF_PokazXML.Click += new System.EventHandler(this.cmsKSeF_PokazXML_Click);
            // 
            // cmsKSeF_UsunZBufora
            // 
            this.cmsKSeF_UsunZBufora.Name = "cmsKSeF_UsunZBufora";
            this.cmsKSeF_UsunZBufora.Size = new System.Drawing.Size(239, 24);
            this.cmsKSeF_UsunZBufora.Text = "Usuń z bufora";
            this.cmsKSeF_UsunZBufora.Click += new System.EventHandler(this.cmsKSeF_UsunZBufora_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(236, 6);
            // 
            // cmsKSeF_Status
            // 
            this.cmsKSeF_Status.Name = "cmsKSeF_Status";
            this.cmsKSeF_Status.Size = new System.Drawing.Size(239, 24);
            this.cmsKSeF_Status.Text = "Odczytaj status";
            this.cmsKSeF_Status.Click += new System.EventHandler(this.cmsKSeF_Status_Click);
            // 
            // dgcSts
            // 
            this.dgcSts.HeaderText = "Sts";
            this.dgcSts.MinimumWidth = 30;
            this.dgcSts.Name = "dgcSts";
            this.dgcSts.ReadOnly = true;
            this.dgcSts.Width = 30;
            // 
            // dgcKSeFStatus
            // 
            this.dgcKSeFStatus.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcKSeFStatus.CheckedImage")));
            this.dgcKSeFStatus.DataPropertyName = "KSeF_Status";
            this.dgcKSeFStatus.HeaderText = "KSeF";
            this.dgcKSeFStatus.Name = "dgcKSeFStatus";
            this.dgcKSeFStatus.NullValueImage = null;
            this.dgcKSeFStatus.ReadOnly = true;
            this.dgcKSeFStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcKSeFStatus.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcKSeFStatus.UncheckedImage")));
            this.dgcKSeFStatus.Width = 40;
            // 
            // dgcZatw
            // 
            this.dgcZatw.FillWeight = 30F;
            this.dgcZatw.HeaderText = "FK";
            this.dgcZatw.MinimumWidth = 30;
            this.dgcZatw.Name = "dgcZatw";
            this.dgcZatw.ReadOnly = true;
            this.dgcZatw.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcZatw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcZatw.Width = 30;
            // 
            // dgcRej
            // 
            this.dgcRej.HeaderText = "Rej";
            this.dgcRej.MinimumWidth = 30;
            this.dgcRej.Name = "dgcRej";
            this.dgcRej.ReadOnly = true;
            this.dgcRej.Width = 30;
            // 
            // dgcDF
            // 
            this.dgcDF.FillWeight = 30F;
            this.dgcDF.HeaderText = "DF";
            this.dgcDF.MinimumWidth = 30;
            this.dgcDF.Name = "dgcDF";
            this.dgcDF.ReadOnly = true;
            this.dgcDF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDF.Width = 30;
            // 
            // dgcWysEMAIL
            // 
            this.dgcWysEMAIL.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcWysEMAIL.CheckedImage")));
            this.dgcWysEMAIL.DataPropertyName = "WysMAIL";
            this.dgcWysEMAIL.FillWeight = 30F;
            this.dgcWysEMAIL.HeaderText = "M";
            this.dgcWysEMAIL.MinimumWidth = 30;
            this.dgcWysEMAIL.Name = "dgcWysEMAIL";
            this.dgcWysEMAIL.NullValueImage = null;
            this.dgcWysEMAIL.ReadOnly = true;
            this.dgcWysEMAIL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcWysEMAIL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcWysEMAIL.UncheckedImage = null;
            this.dgcWysEMAIL.Width = 30;
            // 
            // dgcDruk
            // 
            this.dgcDruk.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcDruk.CheckedImage")));
            this.dgcDruk.DataPropertyName = "Druk";
            this.dgcDruk.HeaderText = "Dr";
            this.dgcDruk.MinimumWidth = 30;
            this.dgcDruk.Name = "dgcDruk";
            this.dgcDruk.NullValueImage = null;
            this.dgcDruk.ReadOnly = true;
            this.dgcDruk.UncheckedImage = null;
            this.dgcDruk.Width = 30;
            // 
            // dgcEDI
            // 
            this.dgcEDI.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcEDI.CheckedImage")));
            this.dgcEDI.DataPropertyName = "EDI";
            this.dgcEDI.FillWeight = 30F;
            this.dgcEDI.HeaderText = "EDI";
            this.dgcEDI.Name = "dgcEDI";
            this.dgcEDI.NullValueImage = null;
            this.dgcEDI.ReadOnly = true;
            this.dgcEDI.UncheckedImage = null;
            this.dgcEDI.Width = 30;
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            dgcTyp_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcTyp.DefaultCellStyle = dgcTyp_DefaultCellStyle;
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.Width = 40;
            // 
            // dgcNrDokum
            // 
            this.dgcNrDokum.DataPropertyName = "NrDokum";
            this.dgcNrDokum.HeaderText = "Nr dokum.";
            this.dgcNrDokum.Name = "dgcNrDokum";
            this.dgcNrDokum.ReadOnly = true;
            this.dgcNrDokum.Width = 140;
            // 
            // dgcNrDokumKor
            // 
            this.dgcNrDokumKor.DataPropertyName = "NrDokumKor";
            this.dgcNrDokumKor.HeaderText = "Nr dok. koryg.";
            this.dgcNrDokumKor.Name = "dgcNrDokumKor";
            this.dgcNrDokumKor.ReadOnly = true;
            this.dgcNrDokumKor.Width = 140;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dgcDataWystawienia_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcDataWystawienia_DefaultCellStyle.Format = "d";
            this.dgcDataWystawienia.DefaultCellStyle = dgcDataWystawienia_DefaultCellStyle;
            this.dgcDataWystawienia.HeaderText = "Data wyst.";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.Width = 80;
            // 
            // dgcDataDost
            // 
            this.dgcDataDost.DataPropertyName = "DataDostawy";
            dgcDataDost_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcDataDost_DefaultCellStyle.Format = "d";
            this.dgcDataDost.DefaultCellStyle = dgcDataDost_DefaultCellStyle;
            this.dgcDataDost.HeaderText = "Data dost.";
            this.dgcDataDost.Name = "dgcDataDost";
            this.dgcDataDost.ReadOnly = true;
            this.dgcDataDost.Width = 80;
            // 
            // dgcTerminZapl
            // 
            this.dgcTerminZapl.DataPropertyName = "TerminZaplaty";
            dgcTerminZapl_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcTerminZapl_DefaultCellStyle.Format = "d";
            this.dgcTerminZapl.DefaultCellStyle = dgcTerminZapl_DefaultCellStyle;
            this.dgcTerminZapl.HeaderText = "Termin zapł.";
            this.dgcTerminZapl.Name = "dgcTerminZapl";
            this.dgcTerminZapl.ReadOnly = true;
            this.dgcTerminZapl.Width = 80;
            // 
            // dgcSposobZaplaty
            // 
            this.dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
            this.dgcSposobZaplaty.HeaderText = "Sposób zapł.";
            this.dgcSposobZaplaty.Name = "dgcSposobZaplaty";
            this.dgcSposobZaplaty.ReadOnly = true;
            // 
            // dgcIDPlatnika
            // 
            this.dgcIDPlatnika.DataPropertyName = "IDPlatnika";
            dgcIDPlatnika_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcIDPlatnika.DefaultCellStyle = dgcIDPlatnika_DefaultCellStyle;
            this.dgcIDPlatnika.HeaderText = "ID Płatnika";
            this.dgcIDPlatnika.Name = "dgcIDPlatnika";
            this.dgcIDPlatnika.ReadOnly = true;
            this.dgcIDPlatnika.Width = 70;
            // 
            // dgcNIP
            // 
            this.dgcNIP.DataPropertyName = "NIP_BEZ";
            this.dgcNIP.HeaderText = "NIP";
            this.dgcNIP.Name = "dgcNIP";
            this.dgcNIP.ReadOnly = true;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.FillWeight = 80F;
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.MinimumWidth = 80;
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.FillWeight = 150F;
            this.dgcNazwa_Firmy.HeaderText = "Nazwa";
            this.dgcNazwa_Firmy.MinimumWidth = 120;
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            // 
            // dgcUlica
            // 
            this.dgcUlica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcUlica.DataPropertyName = "Ulica";
            this.dgcUlica.HeaderText = "Ulica";
            this.dgcUlica.MinimumWidth = 80;
            this.dgcUlica.Name = "dgcUlica";
            this.dgcUlica.ReadOnly = true;
            // 
            // dgcMiasto
            // 
            this.dgcMiasto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMiasto.DataPropertyName = "Miasto";
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.MinimumWidth = 80;
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dgcIDOdbiorcy_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcIDOdbiorcy.DefaultCellStyle = dgcIDOdbiorcy_DefaultCellStyle;
            this.dgcIDOdbiorcy.HeaderText = "ID odb.";
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.Width = 70;
            // 
            // dgcAkronimOdb
            // 
            this.dgcAkronimOdb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronimOdb.DataPropertyName = "Odbiorca_Akronim";
            this.dgcAkronimOdb.HeaderText = "Akronim odb.";
            this.dgcAkronimOdb.MinimumWidth = 100;
            this.dgcAkronimOdb.Name = "dgcAkronimOdb";
            this.dgcAkronimOdb.ReadOnly = true;
            // 
            // dgcOdbiorca_Miasto
            // 
            this.dgcOdbiorca_Miasto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOdbiorca_Miasto.DataPropertyName = "Odbiorca_Miasto";
            this.dgcOdbiorca_Miasto.HeaderText = "Miasto odbiorcy";
            this.dgcOdbiorca_Miasto.MinimumWidth = 80;
            this.dgcOdbiorca_Miasto.Name = "dgcOdbiorca_Miasto";
            this.dgcOdbiorca_Miasto.ReadOnly = true;
            // 
            // dgcMiejDost_Akronim
            // 
            this.dgcMiejDost_Akronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMiejDost_Akronim.DataPropertyName = "MiejDost_Akronim";
            this.dgcMiejDost_Akronim.HeaderText = "Akronim miej. dost.";
            this.dgcMiejDost_Akronim.MinimumWidth = 100;
            this.dgcMiejDost_Akronim.Name = "dgcMiejDost_Akronim";
            this.dgcMiejDost_Akronim.ReadOnly = true;
            // 
            // dgcMiejDost_Region
            // 
            this.dgcMiejDost_Region.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMiejDost_Region.DataPropertyName = "MiejDost_Region";
            this.dgcMiejDost_Region.HeaderText = "Region miej. dost.";
            this.dgcMiejDost_Region.MinimumWidth = 100;
            this.dgcMiejDost_Region.Name = "dgcMiejDost_Region";
            this.dgcMiejDost_Region.ReadOnly = true;
            // 
            // dgcNrZam
            // 
            this.dgcNrZam.DataPropertyName = "NrZam";
            this.dgcNrZam.HeaderText = "Nr zam.";
            this.dgcNrZam.Name = "dgcNrZam";
            this.dgcNrZam.ReadOnly = true;
            // 
            // F_DokSprzedazy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1185, 526);
            this.Controls.Add(this.splitContainer);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_DokSprzedazy";
            this.Text = "Dokumenty sprzedaży";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_DokSprzedazy_FormClosed);
            this.Load += new System.EventHandler(this.F_DokSprzedazy_Load);
            this.Shown += new System.EventHandler(this.F_DokSprzedazy_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokSprzedazy_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.cmsTypyFaktur.ResumeLayout(false);
            this.panTopMain.ResumeLayout(false);
            this.panTopMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            this.cmsKSeF.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
