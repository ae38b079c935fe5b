namespace TorsaTec
{
    partial class F_Klienci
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Klienci));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnSearchIt = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnXML = new System.Windows.Forms.ToolStripButton();
            this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint_DrukujHistorieVAT = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_DrukujHistorieVATUE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblAktywni = new System.Windows.Forms.ToolStripLabel();
            this.cbAktywne = new System.Windows.Forms.ToolStripComboBox();
            this.lblRodzaj = new System.Windows.Forms.ToolStripLabel();
            this.cbRodzaj = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.lblPlatnik = new System.Windows.Forms.ToolStripLabel();
            this.cbPlatnik = new System.Windows.Forms.ToolStripComboBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_ZmienStatusAktywnosci = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_ZamienWartosciWPolu = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_SprawdzStatusVAT = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_PokazUpusty = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_DodajUpust = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_PokazCennik = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_LimityKredytowe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_NalZob = new System.Windows.Forms.ToolStripMenuItem();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblTypKlienta = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.chbMore = new System.Windows.Forms.CheckBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.cbTypKlienta = new gnCommonControls.gnComboBoxCtrl();
            this.cbStatusKlienta = new gnCommonControls.gnComboBoxCtrl();
            this.dgcIDODbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDPlatnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKod_Pocztowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTrasa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGrupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKanal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcObszar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZrzeszenie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsOpcje.SuspendLayout();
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
            this.btnFilter,
            this.btnSearchIt,
            this.btnExportToCSV,
            this.btnXML,
            this.btnWczytaj,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.lblAktywni,
            this.cbAktywne,
            this.lblRodzaj,
            this.cbRodzaj,
            this.btnRefresh,
            this.lblPlatnik,
            this.cbPlatnik});
            this.bindingNavi.Location = new System.Drawing.Point(0, 72);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1137, 25);
            this.bindingNavi.TabIndex = 1;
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
            // btnSearchIt
            // 
            this.btnSearchIt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchIt.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchIt.Image")));
            this.btnSearchIt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchIt.Name = "btnSearchIt";
            this.btnSearchIt.Size = new System.Drawing.Size(23, 22);
            this.btnSearchIt.Text = "Wyszukaj na liście";
            this.btnSearchIt.Click += new System.EventHandler(this.btnSearchIt_Click);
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
            // btnXML
            // 
            this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
            this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(23, 22);
            this.btnXML.Text = "doXML";
            this.btnXML.ToolTipText = "Zapisz do pliku XML";
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnWczytaj
            // 
            this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWczytXML,
            this.btnImportCSV});
            this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
            this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new System.Drawing.Size(29, 22);
            this.btnWczytaj.Text = "Wczytanie konstrukcji";
            // 
            // btnWczytXML
            // 
            this.btnWczytXML.Name = "btnWczytXML";
            this.btnWczytXML.Size = new System.Drawing.Size(142, 22);
            this.btnWczytXML.Text = "z XML";
            this.btnWczytXML.Click += new System.EventHandler(this.btnWczytXML_Click);
            // 
            // btnImportCSV
            // 
            this.btnImportCSV.Name = "btnImportCSV";
            this.btnImportCSV.Size = new System.Drawing.Size(142, 22);
            this.btnImportCSV.Text = "import z CSV";
            this.btnImportCSV.ToolTipText = "Format CSV (separacja średnikiem, kodowanie Windows-1250):\r\nKolumny po kolei (ilość wymagana, z nagłówkiem):\r\nIDOdbiorcy,Akronim,NazwaFirmy,Ulica,KodPoczt,Miasto,NIP,SymbolKraju";
            this.btnImportCSV.Click += new System.EventHandler(this.btnImportCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint_DrukujHistorieVAT,
            this.btnPrint_DrukujHistorieVATUE});
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.MouseHover += new System.EventHandler(this.btnPrint_MouseHover);
            // 
            // btnPrint_DrukujHistorieVAT
            // 
            this.btnPrint_DrukujHistorieVAT.Name = "btnPrint_DrukujHistorieVAT";
            this.btnPrint_DrukujHistorieVAT.Size = new System.Drawing.Size(190, 22);
            this.btnPrint_DrukujHistorieVAT.Text = "Drukuj historię VAT";
            this.btnPrint_DrukujHistorieVAT.Click += new System.EventHandler(this.btnPrint_DrukujHistorieVAT_Click);
            // 
            // btnPrint_DrukujHistorieVATUE
            // 
            this.btnPrint_DrukujHistorieVATUE.Name = "btnPrint_DrukujHistorieVATUE";
            this.btnPrint_DrukujHistorieVATUE.Size = new System.Drawing.Size(190, 22);
            this.btnPrint_DrukujHistorieVATUE.Text = "Drukuj historię VAT UE";
            this.btnPrint_DrukujHistorieVATUE.Click += new System.EventHandler(this.btnPrint_DrukujHistorieVATUE_Click);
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
            // lblAktywni
            // 
            this.lblAktywni.Name = "lblAktywni";
            this.lblAktywni.Size = new System.Drawing.Size(53, 22);
            this.lblAktywni.Text = "Aktywni:";
            // 
            // cbAktywne
            // 
            this.cbAktywne.AutoSize = false;
            this.cbAktywne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAktywne.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbAktywne.Items.AddRange(new object[] {
            "Tak",
            "Nie",
            "Wszyscy"});
            this.cbAktywne.Name = "cbAktywne";
            this.cbAktywne.Size = new System.Drawing.Size(90, 23);
            this.cbAktywne.SelectedIndexChanged += new System.EventHandler(this.cbAktywne_SelectedIndexChanged);
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(45, 22);
            this.lblRodzaj.Text = "Rodzaj:";
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.AutoSize = false;
            this.cbRodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzaj.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(168, 23);
            this.cbRodzaj.SelectedIndexChanged += new System.EventHandler(this.cbRodzaj_SelectedIndexChanged);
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
            // lblPlatnik
            // 
            this.lblPlatnik.Name = "lblPlatnik";
            this.lblPlatnik.Size = new System.Drawing.Size(79, 22);
            this.lblPlatnik.Text = "Tylko płatnicy";
            // 
            // cbPlatnik
            // 
            this.cbPlatnik.AutoSize = false;
            this.cbPlatnik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlatnik.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbPlatnik.Items.AddRange(new object[] {
            "Tak",
            "Nie"});
            this.cbPlatnik.Name = "cbPlatnik";
            this.cbPlatnik.Size = new System.Drawing.Size(63, 23);
            this.cbPlatnik.SelectedIndexChanged += new System.EventHandler(this.cbPlatnik_SelectedIndexChanged);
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
            this.dgcIDODbiorcy,
            this.dgcIDPlatnika,
            this.dgcNIP,
            this.dgcAkronim,
            this.dgcNazwa_Firmy,
            this.dgcUlica,
            this.dgcKod_Pocztowy,
            this.dgcMiasto,
            this.dgcTrasa,
            this.dgcRegion,
            this.dgcGrupa,
            this.dgcKanal,
            this.dgcObszar,
            this.dgcZrzeszenie});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 97);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1137, 384);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgMain_RowPostPaint);
            this.dgMain.Sorted += new System.EventHandler(this.dgMain_Sorted);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_ZmienStatusAktywnosci,
            this.cmsOpcje_ZamienWartosciWPolu,
            this.cmsOpcje_SprawdzStatusVAT,
            this.cmsOpcje_Sep1,
            this.cmsOpcje_PokazUpusty,
            this.cmsOpcje_DodajUpust,
            this.toolStripMenuItem1,
            this.cmsOpcje_PokazCennik,
            this.cmsOpcje_LimityKredytowe,
            this.toolStripMenuItem2,
            this.cmsOpcje_NalZob});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(212, 198);
            // 
            // cmsOpcje_ZmienStatusAktywnosci
            // 
            this.cmsOpcje_ZmienStatusAktywnosci.Name = "cmsOpcje_ZmienStatusAktywnosci";
            this.cmsOpcje_ZmienStatusAktywnosci.Size = new System.Drawing.Size(211, 22);
            this.cmsOpcje_ZmienStatusAktywnosci.Text = "Zmień status aktywności";
            this.cmsOpcje_ZmienStatusAktywnosci.Click += new System.EventHandler(this.cmsOpcje_ZmienStatusAktywnosci_Click);
            // 
            // cmsOpcje_ZamienWartosciWPolu
            // 
            this.cmsOpcje_ZamienWartosciWPolu.Name = "cmsOpcje_ZamienWartosciWPolu";
            this.cmsOpcje_ZamienWartosciWPolu.Size = new System.Drawing.Size(211, 22);
            this.cmsOpcje_ZamienWartosciWPolu.Text = "Zamień wartości w polu";
            this.cmsOpcje_ZamienWartosciWPolu.Click += new System.EventHandler(this.cmsOpcje_ZamienWartosciWPolu_Click);
            // 
            // cmsOpcje_SprawdzStatusVAT
            // 
            this.cmsOpcje_SprawdzStatusVAT.Name = "cmsOpcje_SprawdzStatusVAT";
            this.cmsOpcje_SprawdzStatusVAT.Size = new System.Drawing.Size(211, 22);
            this.cmsOpcje_SprawdzStatusVAT.Text = "Sprawdź status VAT";
            this.cmsOpcje_SprawdzStatusVAT.Click += new System.EventHandler(this.cmsOpcje_SprawdzStatusVAT_Click);
            // 
            // cmsOpcje_Sep1
            // 
            this.cmsOpcje_Sep1.Name = "cmsOpcje_Sep1";
            this.cmsOpcje_Sep1.Size = new System.Drawing.Size(208, 6);
            // 
            // cmsOpcje_PokazUpusty
            // 
            this.cmsOpcje_PokazUpusty.Name = "cmsOpcje_PokazUpusty";
            this.cmsOpcje_PokazUpusty.Size = new System.Drawing.Size(211, 22);
            this.cmsOpcje_PokazUpusty.Text = "Pokaż upusty klienta";
            this.cmsOpcje_PokazUpusty.Click += new System.EventHandler(this.cmsOpcje_PokazUpusty_Click);
            // 
            // cmsOpcje_DodajUpust
            // 
            this.cmsOpcje_DodajUpust.Name = "cmsOpcje_DodajUpust";
            this.cmsOpcje_DodajUpust.Size = new System.Drawing.Size(211, 22);
            this.cmsOpcje_DodajUpust.Text = "Dodaj upust";
            this.cmsOpcje_DodajUpust.Click += new System.EventHandler(this.cmsOpcje_DodajUpust_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(208, 6);
            // 
            // cmsOpcje_PokazCennik
            // 
            this.cmsOpcje_PokazCennik.Name = "cmsOpcje_PokazCennik";
            this.cmsOpcje_PokazCennik.Size = new System.Drawing.Size(211, 22);
            this.cmsOpcje_PokazCennik.Text = "Pokaż cennik klienta";
            this.cmsOpcje_PokazCennik.Click += new System.EventHandler(this.cmsOpcje_PokazCennik_Click);
            // 
            // cmsOpcje_LimityKredytowe
            // 
            this.cmsOpcje_LimityKredytowe.Name = "cmsOpcje_LimityKredytowe";
            this.cmsOpcje_LimityKredytowe.Size = new System.Drawing.Size(211, 22);
            this.cmsOpcje_LimityKredytowe.Text = "Pokaż limity kredytowe";
            this.cmsOpcje_LimityKredytowe.Click += new System.EventHandler(this.cmsOpcje_LimityKredytowe_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(208, 6);
            // 
            // cmsOpcje_NalZob
            // 
            this.cmsOpcje_NalZob.Name = "cmsOpcje_NalZob";
            this.cmsOpcje_NalZob.Size = new System.Drawing.Size(211, 22);
            this.cmsOpcje_NalZob.Text = "Należności i zobowiazania";
            this.cmsOpcje_NalZob.Click += new System.EventHandler(this.cmsOpcje_NalZob_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.cbTypKlienta);
            this.panTopInfo.Controls.Add(this.lblTypKlienta);
            this.panTopInfo.Controls.Add(this.cbStatusKlienta);
            this.panTopInfo.Controls.Add(this.lblStatus);
            this.panTopInfo.Controls.Add(this.chbMore);
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1137, 72);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblTypKlienta
            // 
            this.lblTypKlienta.AutoSize = true;
            this.lblTypKlienta.Location = new System.Drawing.Point(339, 42);
            this.lblTypKlienta.Name = "lblTypKlienta";
            this.lblTypKlienta.Size = new System.Drawing.Size(71, 15);
            this.lblTypKlienta.TabIndex = 3;
            this.lblTypKlienta.Text = "typu klienta:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(10, 42);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(121, 15);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Ogranicz do: statusu:";
            // 
            // chbMore
            // 
            this.chbMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chbMore.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chbMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbMore.ImageIndex = 0;
            this.chbMore.ImageList = this.imgList;
            this.chbMore.Location = new System.Drawing.Point(1037, 42);
            this.chbMore.Name = "chbMore";
            this.chbMore.Size = new System.Drawing.Size(93, 23);
            this.chbMore.TabIndex = 5;
            this.chbMore.Text = "więcej...";
            this.chbMore.UseVisualStyleBackColor = true;
            this.chbMore.CheckedChanged += new System.EventHandler(this.chbMore_CheckedChanged);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 6);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(157, 20);
            this.lblWindowsInfo.TabIndex = 0;
            this.lblWindowsInfo.Text = "Kartoteka klientów";
            // 
            // cbTypKlienta
            // 
            this.cbTypKlienta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypKlienta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypKlienta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypKlienta.FormattingEnabled = true;
            this.cbTypKlienta.Location = new System.Drawing.Point(416, 39);
            this.cbTypKlienta.Name = "cbTypKlienta";
            this.cbTypKlienta.Size = new System.Drawing.Size(199, 23);
            this.cbTypKlienta.TabIndex = 4;
            this.cbTypKlienta.SelectedIndexChanged += new System.EventHandler(this.cbTypKlienta_SelectedIndexChanged);
            // 
            // cbStatusKlienta
            // 
            this.cbStatusKlienta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStatusKlienta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStatusKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStatusKlienta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStatusKlienta.FormattingEnabled = true;
            this.cbStatusKlienta.Location = new System.Drawing.Point(134, 39);
            this.cbStatusKlienta.Name = "cbStatusKlienta";
            this.cbStatusKlienta.Size = new System.Drawing.Size(199, 23);
            this.cbStatusKlienta.TabIndex = 2;
            this.cbStatusKlienta.SelectedValueChanged += new System.EventHandler(this.cbStatusKlienta_SelectedValueChanged);
            // 
            // dgcIDODbiorcy
            // 
            this.dgcIDODbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcIDODbiorcy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIDODbiorcy.FillWeight = 80F;
            this.dgcIDODbiorcy.HeaderText = "ID Odbiorcy";
            this.dgcIDODbiorcy.Name = "dgcIDODbiorcy";
            this.dgcIDODbiorcy.ReadOnly = true;
            this.dgcIDODbiorcy.Width = 80;
            // 
            // dgcIDPlatnika
            // 
            this.dgcIDPlatnika.DataPropertyName = "IDPlatnika";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcIDPlatnika.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcIDPlatnika.FillWeight = 80F;
            this.dgcIDPlatnika.HeaderText = "ID Płatnika";
            this.dgcIDPlatnika.Name = "dgcIDPlatnika";
            this.dgcIDPlatnika.ReadOnly = true;
            this.dgcIDPlatnika.Width = 80;
            // 
            // dgcNIP
            // 
            this.dgcNIP.DataPropertyName = "NIP_BEZ";
            this.dgcNIP.FillWeight = 90F;
            this.dgcNIP.HeaderText = "NIP";
            this.dgcNIP.MinimumWidth = 100;
            this.dgcNIP.Name = "dgcNIP";
            this.dgcNIP.ReadOnly = true;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.FillWeight = 90F;
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            this.dgcAkronim.Width = 150;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa_Firmy.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNazwa_Firmy.FillWeight = 150F;
            this.dgcNazwa_Firmy.HeaderText = "Nazwa";
            this.dgcNazwa_Firmy.MinimumWidth = 100;
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            this.dgcNazwa_Firmy.Width = 300;
            // 
            // dgcUlica
            // 
            this.dgcUlica.DataPropertyName = "Ulica";
            this.dgcUlica.FillWeight = 120F;
            this.dgcUlica.HeaderText = "Ulica";
            this.dgcUlica.MinimumWidth = 80;
            this.dgcUlica.Name = "dgcUlica";
            this.dgcUlica.ReadOnly = true;
            this.dgcUlica.Width = 200;
            // 
            // dgcKod_Pocztowy
            // 
            this.dgcKod_Pocztowy.DataPropertyName = "Kod_Pocztowy";
            this.dgcKod_Pocztowy.FillWeight = 70F;
            this.dgcKod_Pocztowy.HeaderText = "Kod poczt.";
            this.dgcKod_Pocztowy.Name = "dgcKod_Pocztowy";
            this.dgcKod_Pocztowy.ReadOnly = true;
            this.dgcKod_Pocztowy.Width = 70;
            // 
            // dgcMiasto
            // 
            this.dgcMiasto.DataPropertyName = "Miasto";
            this.dgcMiasto.FillWeight = 120F;
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.MinimumWidth = 80;
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            this.dgcMiasto.Width = 180;
            // 
            // dgcTrasa
            // 
            this.dgcTrasa.DataPropertyName = "Trasa";
            this.dgcTrasa.HeaderText = "Trasa";
            this.dgcTrasa.Name = "dgcTrasa";
            this.dgcTrasa.ReadOnly = true;
            this.dgcTrasa.Width = 150;
            // 
            // dgcRegion
            // 
            this.dgcRegion.DataPropertyName = "Region";
            this.dgcRegion.HeaderText = "Region";
            this.dgcRegion.Name = "dgcRegion";
            this.dgcRegion.ReadOnly = true;
            this.dgcRegion.Width = 150;
            // 
            // dgcGrupa
            // 
            this.dgcGrupa.DataPropertyName = "Grupa";
            this.dgcGrupa.FillWeight = 50F;
            this.dgcGrupa.HeaderText = "Grupa";
            this.dgcGrupa.MinimumWidth = 50;
            this.dgcGrupa.Name = "dgcGrupa";
            this.dgcGrupa.ReadOnly = true;
            // 
            // dgcKanal
            // 
            this.dgcKanal.DataPropertyName = "Kanal";
            this.dgcKanal.FillWeight = 50F;
            this.dgcKanal.HeaderText = "Kanał";
            this.dgcKanal.MinimumWidth = 50;
            this.dgcKanal.Name = "dgcKanal";
            this.dgcKanal.ReadOnly = true;
            // 
            // dgcObszar
            // 
            this.dgcObszar.DataPropertyName = "Obszar";
            this.dgcObszar.FillWeight = 50F;
            this.dgcObszar.HeaderText = "Obszar";
            this.dgcObszar.MinimumWidth = 50;
            this.dgcObszar.Name = "dgcObszar";
            this.dgcObszar.ReadOnly = true;
            // 
            // dgcZrzeszenie
            // 
            this.dgcZrzeszenie.DataPropertyName = "Zrzeszenie";
            this.dgcZrzeszenie.FillWeight = 50F;
            this.dgcZrzeszenie.HeaderText = "Zrzeszenie";
            this.dgcZrzeszenie.MinimumWidth = 50;
            this.dgcZrzeszenie.Name = "dgcZrzeszenie";
            this.dgcZrzeszenie.ReadOnly = true;
            // 
            // F_Klienci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 481);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_Klienci";
            this.Text = "Kartoteka klientów";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Klienci_FormClosed);
            this.Load += new System.EventHandler(this.F_Klienci_Load);
            this.Shown += new System.EventHandler(this.F_Klienci_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Klienci_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsOpcje.ResumeLayout(false);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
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
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripLabel lblAktywni;
        private System.Windows.Forms.ToolStripComboBox cbAktywne;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblRodzaj;
        private System.Windows.Forms.ToolStripComboBox cbRodzaj;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_PokazUpusty;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_PokazCennik;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_LimityKredytowe;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_ZmienStatusAktywnosci;
        private System.Windows.Forms.ToolStripSeparator cmsOpcje_Sep1;
        private System.Windows.Forms.ToolStripLabel lblPlatnik;
        private System.Windows.Forms.ToolStripComboBox cbPlatnik;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_DodajUpust;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.CheckBox chbMore;
        private gnCommonControls.gnComboBoxCtrl cbStatusKlienta;
        private System.Windows.Forms.Label lblStatus;
        private gnCommonControls.gnComboBoxCtrl cbTypKlienta;
        private System.Windows.Forms.Label lblTypKlienta;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_NalZob;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_ZamienWartosciWPolu;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_SprawdzStatusVAT;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujHistorieVAT;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujHistorieVATUE;
        private System.Windows.Forms.ToolStripButton btnSearchIt;
        private System.Windows.Forms.ToolStripButton btnXML;
        private System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
        private System.Windows.Forms.ToolStripMenuItem btnWczytXML;
        private System.Windows.Forms.ToolStripMenuItem btnImportCSV;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDODbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDPlatnika;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKod_Pocztowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTrasa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRegion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGrupa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKanal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcObszar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZrzeszenie;
    }
}
