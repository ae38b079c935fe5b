namespace TorsaTec
{
    partial class F_Indeksy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Indeksy));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPokazZamowienia = new System.Windows.Forms.ToolStripLabel();
            this.cbAktywne = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMenu_ZmienStatusWycofania = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_PokazCennik = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_PoziomyUpustow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsMenu_ZmienGrupeAsort = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMenu_ZmienWartoscWPolu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsMenu_PokazReceptury = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMenu_PokazSkladowe = new System.Windows.Forms.ToolStripMenuItem();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKartoteka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGTU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTowarWrazliwy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcWymaganeHDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRodzajTowaru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGrupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAsort_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodKreskowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodKreskowyOpZb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSprzOpZb = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcOpZb_Wersja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNr_Katalog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDlugosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSzerokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWysokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWK,
            this.dgcKartoteka,
            this.dgcIndeks,
            this.dgcNazwa,
            this.dgcJM,
            this.dgcVAT,
            this.dgcGTU,
            this.dgcTowarWrazliwy,
            this.dgcWymaganeHDI,
            this.dgcOpis,
            this.dgcAkronim,
            this.dgcRodzajTowaru,
            this.dgcGrupa,
            this.dgcTyp,
            this.dgcAsort_Nazwa,
            this.dgcKodKreskowy,
            this.dgcKodKreskowyOpZb,
            this.dgcSprzOpZb,
            this.dgcOpZb_Wersja,
            this.dgcNr_Katalog,
            this.dgcDlugosc,
            this.dgcSzerokosc,
            this.dgcWysokosc});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 66);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1121, 444);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 6;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgMain_RowPostPaint);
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
            this.btnGridSetting,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.lblPokazZamowienia,
            this.cbAktywne,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 41);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1121, 25);
            this.bindingNavi.TabIndex = 5;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(33, 22);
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
            // btnGridSetting
            // 
            this.btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGridSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnGridSetting.Image")));
            this.btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Size = new System.Drawing.Size(29, 22);
            this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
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
            // lblPokazZamowienia
            // 
            this.lblPokazZamowienia.Name = "lblPokazZamowienia";
            this.lblPokazZamowienia.Size = new System.Drawing.Size(58, 22);
            this.lblPokazZamowienia.Text = "Aktywne:";
            // 
            // cbAktywne
            // 
            this.cbAktywne.AutoSize = false;
            this.cbAktywne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAktywne.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Wszystkie"});
            this.cbAktywne.Name = "cbAktywne";
            this.cbAktywne.Size = new System.Drawing.Size(98, 25);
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
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1121, 41);
            this.panTopInfo.TabIndex = 9;
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(4, 7);
            this.lblWindowsInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(236, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Kartoteka opisowa indeksów";
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMenu_ZmienStatusWycofania,
            this.cmsOpcje_Sep1,
            this.cmsOpcje_PokazCennik,
            this.cmsOpcje_PoziomyUpustow,
            this.toolStripMenuItem1,
            this.cmsMenu_ZmienGrupeAsort,
            this.cmsMenu_ZmienWartoscWPolu,
            this.toolStripMenuItem2,
            this.cmsMenu_PokazReceptury,
            this.cmsMenu_PokazSkladowe});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(244, 176);
            // 
            // cmsMenu_ZmienStatusWycofania
            // 
            this.cmsMenu_ZmienStatusWycofania.Name = "cmsMenu_ZmienStatusWycofania";
            this.cmsMenu_ZmienStatusWycofania.Size = new System.Drawing.Size(243, 22);
            this.cmsMenu_ZmienStatusWycofania.Text = "Zmień status wycofania";
            this.cmsMenu_ZmienStatusWycofania.Click += new System.EventHandler(this.cmsMenu_ZmienStatusWycofania_Click);
            // 
            // cmsOpcje_Sep1
            // 
            this.cmsOpcje_Sep1.Name = "cmsOpcje_Sep1";
            this.cmsOpcje_Sep1.Size = new System.Drawing.Size(240, 6);
            // 
            // cmsOpcje_PokazCennik
            // 
            this.cmsOpcje_PokazCennik.Name = "cmsOpcje_PokazCennik";
            this.cmsOpcje_PokazCennik.Size = new System.Drawing.Size(243, 22);
            this.cmsOpcje_PokazCennik.Text = "Pokaż cennik";
            this.cmsOpcje_PokazCennik.Click += new System.EventHandler(this.cmsOpcje_PokazCennik_Click);
            // 
            // cmsOpcje_PoziomyUpustow
            // 
            this.cmsOpcje_PoziomyUpustow.Name = "cmsOpcje_PoziomyUpustow";
            this.cmsOpcje_PoziomyUpustow.Size = new System.Drawing.Size(243, 22);
            this.cmsOpcje_PoziomyUpustow.Text = "Pokaż poziomy upustów";
            this.cmsOpcje_PoziomyUpustow.Click += new System.EventHandler(this.cmsOpcje_PoziomyUpustow_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(240, 6);
            // 
            // cmsMenu_ZmienGrupeAsort
            // 
            this.cmsMenu_ZmienGrupeAsort.Name = "cmsMenu_ZmienGrupeAsort";
            this.cmsMenu_ZmienGrupeAsort.Size = new System.Drawing.Size(243, 22);
            this.cmsMenu_ZmienGrupeAsort.Text = "Zmień grupę asortymentowa";
            this.cmsMenu_ZmienGrupeAsort.Click += new System.EventHandler(this.cmsMenu_ZmienGrupeAsort_Click);
            // 
            // cmsMenu_ZmienWartoscWPolu
            // 
            this.cmsMenu_ZmienWartoscWPolu.Name = "cmsMenu_ZmienWartoscWPolu";
            this.cmsMenu_ZmienWartoscWPolu.Size = new System.Drawing.Size(243, 22);
            this.cmsMenu_ZmienWartoscWPolu.Text = "Zmień wartość w polu";
            this.cmsMenu_ZmienWartoscWPolu.Click += new System.EventHandler(this.cmsMenu_ZmienWartoscWPolu_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(240, 6);
            // 
            // cmsMenu_PokazReceptury
            // 
            this.cmsMenu_PokazReceptury.Name = "cmsMenu_PokazReceptury";
            this.cmsMenu_PokazReceptury.Size = new System.Drawing.Size(243, 22);
            this.cmsMenu_PokazReceptury.Text = "Pokaż receptury";
            this.cmsMenu_PokazReceptury.Click += new System.EventHandler(this.cmsMenu_PokazReceptury_Click);
            // 
            // cmsMenu_PokazSkladowe
            // 
            this.cmsMenu_PokazSkladowe.Name = "cmsMenu_PokazSkladowe";
            this.cmsMenu_PokazSkladowe.Size = new System.Drawing.Size(243, 22);
            this.cmsMenu_PokazSkladowe.Text = "Pokaż składowe handlowe";
            this.cmsMenu_PokazSkladowe.Click += new System.EventHandler(this.cmsMenu_PokazSkladowe_Click);
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            this.dgcWK.FillWeight = 40F;
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 40;
            // 
            // dgcKartoteka
            // 
            this.dgcKartoteka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcKartoteka.DataPropertyName = "Kartoteka";
            this.dgcKartoteka.HeaderText = "Kartoteka";
            this.dgcKartoteka.MinimumWidth = 80;
            this.dgcKartoteka.Name = "dgcKartoteka";
            this.dgcKartoteka.ReadOnly = true;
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
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 170;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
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
            this.dgcJM.Width = 50;
            // 
            // dgcVAT
            // 
            this.dgcVAT.DataPropertyName = "VAT";
            this.dgcVAT.HeaderText = "VAT";
            this.dgcVAT.Name = "dgcVAT";
            this.dgcVAT.ReadOnly = true;
            this.dgcVAT.Width = 50;
            // 
            // dgcGTU
            // 
            this.dgcGTU.DataPropertyName = "GTU";
            this.dgcGTU.HeaderText = "GTU";
            this.dgcGTU.Name = "dgcGTU";
            this.dgcGTU.ReadOnly = true;
            this.dgcGTU.Width = 60;
            // 
            // dgcTowarWrazliwy
            // 
            this.dgcTowarWrazliwy.DataPropertyName = "TowarWrazliwy";
            this.dgcTowarWrazliwy.FalseValue = "Nie";
            this.dgcTowarWrazliwy.HeaderText = "Tow. wrażl.";
            this.dgcTowarWrazliwy.Name = "dgcTowarWrazliwy";
            this.dgcTowarWrazliwy.ReadOnly = true;
            this.dgcTowarWrazliwy.TrueValue = "Tak";
            this.dgcTowarWrazliwy.Width = 40;
            // 
            // dgcWymaganeHDI
            // 
            this.dgcWymaganeHDI.DataPropertyName = "WymaganeHDI";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWymaganeHDI.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcWymaganeHDI.HeaderText = "Wym. dok.";
            this.dgcWymaganeHDI.MinimumWidth = 65;
            this.dgcWymaganeHDI.Name = "dgcWymaganeHDI";
            this.dgcWymaganeHDI.ReadOnly = true;
            this.dgcWymaganeHDI.Width = 65;
            // 
            // dgcOpis
            // 
            this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOpis.DataPropertyName = "Opis";
            this.dgcOpis.FillWeight = 170F;
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.MinimumWidth = 170;
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.FillWeight = 70F;
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.MinimumWidth = 70;
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcRodzajTowaru
            // 
            this.dgcRodzajTowaru.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcRodzajTowaru.DataPropertyName = "RodzajTowaru";
            this.dgcRodzajTowaru.HeaderText = "Rodzaj";
            this.dgcRodzajTowaru.MinimumWidth = 100;
            this.dgcRodzajTowaru.Name = "dgcRodzajTowaru";
            this.dgcRodzajTowaru.ReadOnly = true;
            // 
            // dgcGrupa
            // 
            this.dgcGrupa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcGrupa.DataPropertyName = "Grupa";
            this.dgcGrupa.FillWeight = 70F;
            this.dgcGrupa.HeaderText = "Grupa";
            this.dgcGrupa.MinimumWidth = 70;
            this.dgcGrupa.Name = "dgcGrupa";
            this.dgcGrupa.ReadOnly = true;
            // 
            // dgcTyp
            // 
            this.dgcTyp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTyp.DataPropertyName = "Typ";
            this.dgcTyp.FillWeight = 70F;
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.MinimumWidth = 70;
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            // 
            // dgcAsort_Nazwa
            // 
            this.dgcAsort_Nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAsort_Nazwa.DataPropertyName = "Asort_Nazwa";
            this.dgcAsort_Nazwa.HeaderText = "Asortyment";
            this.dgcAsort_Nazwa.MinimumWidth = 150;
            this.dgcAsort_Nazwa.Name = "dgcAsort_Nazwa";
            this.dgcAsort_Nazwa.ReadOnly = true;
            // 
            // dgcKodKreskowy
            // 
            this.dgcKodKreskowy.DataPropertyName = "KodKreskowy";
            this.dgcKodKreskowy.HeaderText = "Kod kreskowy";
            this.dgcKodKreskowy.Name = "dgcKodKreskowy";
            this.dgcKodKreskowy.ReadOnly = true;
            // 
            // dgcKodKreskowyOpZb
            // 
            this.dgcKodKreskowyOpZb.DataPropertyName = "KodKreskowyOpZb";
            this.dgcKodKreskowyOpZb.HeaderText = "Kod opak. zb.";
            this.dgcKodKreskowyOpZb.Name = "dgcKodKreskowyOpZb";
            this.dgcKodKreskowyOpZb.ReadOnly = true;
            // 
            // dgcSprzOpZb
            // 
            this.dgcSprzOpZb.DataPropertyName = "SprzOpZb";
            this.dgcSprzOpZb.FalseValue = "0";
            this.dgcSprzOpZb.FillWeight = 60F;
            this.dgcSprzOpZb.HeaderText = "Sprz w op. zb.";
            this.dgcSprzOpZb.Name = "dgcSprzOpZb";
            this.dgcSprzOpZb.ReadOnly = true;
            this.dgcSprzOpZb.TrueValue = "1";
            this.dgcSprzOpZb.Width = 60;
            // 
            // dgcOpZb_Wersja
            // 
            this.dgcOpZb_Wersja.DataPropertyName = "OpZb_Wersja";
            this.dgcOpZb_Wersja.HeaderText = "Wer op.";
            this.dgcOpZb_Wersja.MinimumWidth = 40;
            this.dgcOpZb_Wersja.Name = "dgcOpZb_Wersja";
            this.dgcOpZb_Wersja.ReadOnly = true;
            this.dgcOpZb_Wersja.Width = 40;
            // 
            // dgcNr_Katalog
            // 
            this.dgcNr_Katalog.DataPropertyName = "Nr_Katalog";
            this.dgcNr_Katalog.HeaderText = "Nr katalogowy";
            this.dgcNr_Katalog.Name = "dgcNr_Katalog";
            this.dgcNr_Katalog.ReadOnly = true;
            // 
            // dgcDlugosc
            // 
            this.dgcDlugosc.DataPropertyName = "Dlugosc";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            this.dgcDlugosc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcDlugosc.FillWeight = 90F;
            this.dgcDlugosc.HeaderText = "Długość";
            this.dgcDlugosc.Name = "dgcDlugosc";
            this.dgcDlugosc.ReadOnly = true;
            this.dgcDlugosc.Width = 80;
            // 
            // dgcSzerokosc
            // 
            this.dgcSzerokosc.DataPropertyName = "Szerokosc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.dgcSzerokosc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcSzerokosc.FillWeight = 90F;
            this.dgcSzerokosc.HeaderText = "Szerokość";
            this.dgcSzerokosc.Name = "dgcSzerokosc";
            this.dgcSzerokosc.ReadOnly = true;
            this.dgcSzerokosc.Width = 80;
            // 
            // dgcWysokosc
            // 
            this.dgcWysokosc.DataPropertyName = "Wysokosc";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.dgcWysokosc.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcWysokosc.FillWeight = 90F;
            this.dgcWysokosc.HeaderText = "Wysokość";
            this.dgcWysokosc.Name = "dgcWysokosc";
            this.dgcWysokosc.ReadOnly = true;
            this.dgcWysokosc.Width = 80;
            // 
            // F_Indeksy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 510);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "F_Indeksy";
            this.Text = "Kartoteka opisowa indeksów";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Indeksy_FormClosed);
            this.Load += new System.EventHandler(this.F_Indeksy_Load);
            this.Shown += new System.EventHandler(this.F_Indeksy_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Indeksy_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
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
        private System.Windows.Forms.ToolStripLabel lblPokazZamowienia;
        private System.Windows.Forms.ToolStripComboBox cbAktywne;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_ZmienStatusWycofania;
        private System.Windows.Forms.ToolStripSeparator cmsOpcje_Sep1;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_PokazCennik;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_PoziomyUpustow;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_ZmienGrupeAsort;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_PokazReceptury;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_PokazSkladowe;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_ZmienWartoscWPolu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKartoteka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGTU;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcTowarWrazliwy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWymaganeHDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRodzajTowaru;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGrupa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAsort_Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodKreskowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodKreskowyOpZb;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcSprzOpZb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpZb_Wersja;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNr_Katalog;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDlugosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSzerokosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWysokosc;
    }
}
