namespace SYRORIX {
    partial class F_Paczki {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Paczki));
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
            this.btnKopiuj = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnZatw = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnSearch1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSearch2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnEksportuj = new System.Windows.Forms.ToolStripSplitButton();
            this.btnEksportuj_Zaplaty = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnWB = new System.Windows.Forms.ToolStripMenuItem();
            this.btnP88_Obrot = new System.Windows.Forms.ToolStripMenuItem();
            this.btnP88_Obrot_XML = new System.Windows.Forms.ToolStripMenuItem();
            this.btnP88_FaktDekrety = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblRodzaj = new System.Windows.Forms.ToolStripLabel();
            this.cbRodzaj = new System.Windows.Forms.ToolStripComboBox();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataOtwarcia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcl45 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcDataZatw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSaldoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSaldoW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcBO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcBZ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_Zatw = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Dokumenty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_PaczkaKontami = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_PaczkiN = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_DowKsN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_KopP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_54 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Zg45 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_n54 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Krag = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_ZmienStatusBO = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_ZmienStatusBZ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_WydrPaczki = new System.Windows.Forms.ToolStripMenuItem();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lBlokada = new System.Windows.Forms.Label();
            this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.nowaPaczkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Odtw = new System.Windows.Forms.ToolStripMenuItem();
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
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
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
            this.btnKopiuj,
            this.toolStripSeparator2,
            this.btnDow,
            this.toolStripSeparator3,
            this.btnZatw,
            this.sep4,
            this.btnSearch,
            this.btnFilter,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.btnPrint,
            this.btnEksportuj,
            this.btnWczytaj,
            this.toolStripSeparator4,
            this.btnExit,
            this.sep6,
            this.lblRodzaj,
            this.cbRodzaj,
            this.lFiltr,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 55);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1197, 28);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            this.bindingNavi.RefreshItems += new System.EventHandler(this.bindingNavi_RefreshItems);
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(47, 25);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 25);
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
            this.btnEdit.Size = new System.Drawing.Size(23, 25);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 25);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnKopiuj
            // 
            this.btnKopiuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKopiuj.Image = ((System.Drawing.Image)(resources.GetObject("btnKopiuj.Image")));
            this.btnKopiuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKopiuj.Name = "btnKopiuj";
            this.btnKopiuj.Size = new System.Drawing.Size(23, 25);
            this.btnKopiuj.Text = "Kopiuj paczki";
            this.btnKopiuj.Click += new System.EventHandler(this.btnKopiuj_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // btnDow
            // 
            this.btnDow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDow.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnDow.Image = ((System.Drawing.Image)(resources.GetObject("btnDow.Image")));
            this.btnDow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDow.Name = "btnDow";
            this.btnDow.Size = new System.Drawing.Size(78, 25);
            this.btnDow.Text = "&Dowody";
            this.btnDow.ToolTipText = "Dowody księgowe w paczce";
            this.btnDow.Click += new System.EventHandler(this.btnDow_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnZatw
            // 
            this.btnZatw.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnZatw.Image = ((System.Drawing.Image)(resources.GetObject("btnZatw.Image")));
            this.btnZatw.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZatw.Name = "btnZatw";
            this.btnZatw.Size = new System.Drawing.Size(82, 25);
            this.btnZatw.Text = "Zatwierdź";
            this.btnZatw.ToolTipText = "Zatwierdź paczke";
            this.btnZatw.Click += new System.EventHandler(this.btnZatw_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 28);
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch1,
            this.btnSearch2});
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(29, 25);
            this.btnSearch.Text = "Szukaj";
            // 
            // btnSearch1
            // 
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new System.Drawing.Size(245, 26);
            this.btnSearch1.Text = "dodatkowy filtr";
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch2
            // 
            this.btnSearch2.Name = "btnSearch2";
            this.btnSearch2.Size = new System.Drawing.Size(245, 26);
            this.btnSearch2.Text = "wyszukiwanie dekretów";
            this.btnSearch2.Click += new System.EventHandler(this.btnSearch2_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 25);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // btnGridSetting
            // 
            this.btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGridSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnGridSetting.Image")));
            this.btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Size = new System.Drawing.Size(29, 25);
            this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 25);
            this.btnPrint.Text = "Wydruk paczki";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnEksportuj
            // 
            this.btnEksportuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEksportuj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEksportuj_Zaplaty});
            this.btnEksportuj.Image = ((System.Drawing.Image)(resources.GetObject("btnEksportuj.Image")));
            this.btnEksportuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEksportuj.Name = "btnEksportuj";
            this.btnEksportuj.Size = new System.Drawing.Size(32, 25);
            this.btnEksportuj.Text = "doXML";
            this.btnEksportuj.ToolTipText = "Eksport danych z paczek";
            this.btnEksportuj.MouseEnter += new System.EventHandler(this.btnEksportuj_MouseEnter);
            // 
            // btnEksportuj_Zaplaty
            // 
            this.btnEksportuj_Zaplaty.Name = "btnEksportuj_Zaplaty";
            this.btnEksportuj_Zaplaty.Size = new System.Drawing.Size(177, 26);
            this.btnEksportuj_Zaplaty.Text = "Eksport zapłat";
            this.btnEksportuj_Zaplaty.Click += new System.EventHandler(this.btnEksportuj_Zaplaty_Click);
            // 
            // btnWczytaj
            // 
            this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWB,
            this.btnP88_Obrot,
            this.btnP88_Obrot_XML,
            this.btnP88_FaktDekrety});
            this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
            this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new System.Drawing.Size(29, 25);
            this.btnWczytaj.Text = "Import danych";
            // 
            // btnWB
            // 
            this.btnWB.Name = "btnWB";
            this.btnWB.Size = new System.Drawing.Size(355, 26);
            this.btnWB.Text = "wyciągi bankowe";
            this.btnWB.Click += new System.EventHandler(this.btnWB_Click);
            // 
            // btnP88_Obrot
            // 
            this.btnP88_Obrot.Name = "btnP88_Obrot";
            this.btnP88_Obrot.Size = new System.Drawing.Size(355, 26);
            this.btnP88_Obrot.Text = "import z P88-Obrót";
            this.btnP88_Obrot.Click += new System.EventHandler(this.btnP88_Obrot_Click);
            // 
            // btnP88_Obrot_XML
            // 
            this.btnP88_Obrot_XML.Name = "btnP88_Obrot_XML";
            this.btnP88_Obrot_XML.Size = new System.Drawing.Size(355, 26);
            this.btnP88_Obrot_XML.Text = "import w formacie P88-Obrót XML";
            this.btnP88_Obrot_XML.Click += new System.EventHandler(this.btnP88_Obrot_XML_Click);
            // 
            // btnP88_FaktDekrety
            // 
            this.btnP88_FaktDekrety.Name = "btnP88_FaktDekrety";
            this.btnP88_FaktDekrety.Size = new System.Drawing.Size(355, 26);
            this.btnP88_FaktDekrety.Text = "import w formacie SYRORIX Dekrety XML";
            this.btnP88_FaktDekrety.Click += new System.EventHandler(this.btnP88_FaktDekrety_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 25);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 28);
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(64, 25);
            this.lblRodzaj.Text = "  paczki:";
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.BackColor = System.Drawing.SystemColors.Menu;
            this.cbRodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzaj.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(150, 28);
            this.cbRodzaj.SelectedIndexChanged += new System.EventHandler(this.cbRodzaj_SelectedIndexChanged);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
            this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new System.Drawing.Size(0, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrPaczki,
            this.dgcDataOtwarcia,
            this.dgcWn,
            this.dgcMa,
            this.dgcSaldo,
            this.dgcOpis,
            this.dgcl45,
            this.dgcDataZatw,
            this.dgcUzytkownik,
            this.dgcWnP,
            this.dgcMaP,
            this.dgcSaldoP,
            this.dgcWnW,
            this.dgcMaW,
            this.dgcSaldoW,
            this.dgcBO,
            this.dgcBZ});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 83);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1197, 597);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 0;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            // 
            // dgcNrPaczki
            // 
            this.dgcNrPaczki.DataPropertyName = "NrPaczki";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcNrPaczki.Frozen = true;
            this.dgcNrPaczki.HeaderText = "Numer paczki";
            this.dgcNrPaczki.Name = "dgcNrPaczki";
            this.dgcNrPaczki.ReadOnly = true;
            this.dgcNrPaczki.Width = 70;
            // 
            // dgcDataOtwarcia
            // 
            this.dgcDataOtwarcia.DataPropertyName = "DataOtwarcia";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcDataOtwarcia.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDataOtwarcia.HeaderText = "Data otwarcia";
            this.dgcDataOtwarcia.Name = "dgcDataOtwarcia";
            this.dgcDataOtwarcia.ReadOnly = true;
            // 
            // dgcWn
            // 
            this.dgcWn.DataPropertyName = "Wn";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcWn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcWn.HeaderText = "Wn";
            this.dgcWn.MinimumWidth = 80;
            this.dgcWn.Name = "dgcWn";
            this.dgcWn.ReadOnly = true;
            this.dgcWn.Width = 120;
            // 
            // dgcMa
            // 
            this.dgcMa.DataPropertyName = "Ma";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcMa.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcMa.FillWeight = 70F;
            this.dgcMa.HeaderText = "Ma";
            this.dgcMa.Name = "dgcMa";
            this.dgcMa.ReadOnly = true;
            this.dgcMa.Width = 120;
            // 
            // dgcSaldo
            // 
            this.dgcSaldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcSaldo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcSaldo.HeaderText = "Wn-Ma";
            this.dgcSaldo.Name = "dgcSaldo";
            this.dgcSaldo.ReadOnly = true;
            this.dgcSaldo.Width = 120;
            // 
            // dgcOpis
            // 
            this.dgcOpis.DataPropertyName = "Opis";
            this.dgcOpis.HeaderText = "Opis paczki";
            this.dgcOpis.MinimumWidth = 80;
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            this.dgcOpis.Width = 300;
            // 
            // dgcl45
            // 
            this.dgcl45.DataPropertyName = "l45";
            this.dgcl45.HeaderText = "5->4";
            this.dgcl45.Name = "dgcl45";
            this.dgcl45.ReadOnly = true;
            this.dgcl45.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcl45.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcl45.Width = 45;
            // 
            // dgcDataZatw
            // 
            this.dgcDataZatw.DataPropertyName = "DataZatw";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcDataZatw.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcDataZatw.HeaderText = "Data zatw.";
            this.dgcDataZatw.Name = "dgcDataZatw";
            this.dgcDataZatw.ReadOnly = true;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownik.HeaderText = "Użytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 150;
            // 
            // dgcWnP
            // 
            this.dgcWnP.DataPropertyName = "WnP";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcWnP.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcWnP.HeaderText = "Wn  pozab.";
            this.dgcWnP.Name = "dgcWnP";
            this.dgcWnP.ReadOnly = true;
            // 
            // dgcMaP
            // 
            this.dgcMaP.DataPropertyName = "MaP";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcMaP.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcMaP.HeaderText = "Ma  pozab.";
            this.dgcMaP.Name = "dgcMaP";
            this.dgcMaP.ReadOnly = true;
            // 
            // dgcSaldoP
            // 
            this.dgcSaldoP.DataPropertyName = "SaldoP";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcSaldoP.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcSaldoP.HeaderText = "Wn - Ma  pozab.";
            this.dgcSaldoP.Name = "dgcSaldoP";
            this.dgcSaldoP.ReadOnly = true;
            // 
            // dgcWnW
            // 
            this.dgcWnW.DataPropertyName = "WnW";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcWnW.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcWnW.HeaderText = "Wn  waluta";
            this.dgcWnW.Name = "dgcWnW";
            this.dgcWnW.ReadOnly = true;
            // 
            // dgcMaW
            // 
            this.dgcMaW.DataPropertyName = "MaW";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcMaW.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcMaW.FillWeight = 50F;
            this.dgcMaW.HeaderText = "Ma   waluta";
            this.dgcMaW.MinimumWidth = 50;
            this.dgcMaW.Name = "dgcMaW";
            this.dgcMaW.ReadOnly = true;
            // 
            // dgcSaldoW
            // 
            this.dgcSaldoW.DataPropertyName = "SaldoW";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcSaldoW.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcSaldoW.HeaderText = "Wn - Ma  waluta";
            this.dgcSaldoW.Name = "dgcSaldoW";
            this.dgcSaldoW.ReadOnly = true;
            // 
            // dgcBO
            // 
            this.dgcBO.DataPropertyName = "BO";
            this.dgcBO.FillWeight = 50F;
            this.dgcBO.HeaderText = "BO";
            this.dgcBO.Name = "dgcBO";
            this.dgcBO.ReadOnly = true;
            this.dgcBO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcBO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcBO.Width = 40;
            // 
            // dgcBZ
            // 
            this.dgcBZ.DataPropertyName = "BZ";
            this.dgcBZ.HeaderText = "BZ";
            this.dgcBZ.Name = "dgcBZ";
            this.dgcBZ.ReadOnly = true;
            this.dgcBZ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcBZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcBZ.Width = 40;
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_Zatw,
            this.cmsOpcje_Odtw,
            this.cmsOpcje_Dokumenty,
            this.toolStripMenuItem1,
            this.cmsOpcje_PaczkaKontami,
            this.cmsOpcje_PaczkiN,
            this.cmsOpcje_DowKsN,
            this.toolStripMenuItem4,
            this.cmsOpcje_KopP,
            this.toolStripMenuItem2,
            this.cmsOpcje_54,
            this.cmsOpcje_Zg45,
            this.cmsOpcje_n54,
            this.cmsOpcje_Krag,
            this.toolStripMenuItem3,
            this.cmsOpcje_ZmienStatusBO,
            this.cmsOpcje_ZmienStatusBZ,
            this.toolStripMenuItem5,
            this.cmsOpcje_WydrPaczki});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(322, 392);
            // 
            // cmsOpcje_Zatw
            // 
            this.cmsOpcje_Zatw.Name = "cmsOpcje_Zatw";
            this.cmsOpcje_Zatw.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_Zatw.Text = "Zatwierdź paczke";
            this.cmsOpcje_Zatw.Click += new System.EventHandler(this.cmsOpcje_Zatw_Click);
            // 
            // cmsOpcje_Dokumenty
            // 
            this.cmsOpcje_Dokumenty.Name = "cmsOpcje_Dokumenty";
            this.cmsOpcje_Dokumenty.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_Dokumenty.Text = "Dowody księgowe w paczce";
            this.cmsOpcje_Dokumenty.Click += new System.EventHandler(this.cmsOpcje_Dokumenty_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(318, 6);
            // 
            // cmsOpcje_PaczkaKontami
            // 
            this.cmsOpcje_PaczkaKontami.Name = "cmsOpcje_PaczkaKontami";
            this.cmsOpcje_PaczkaKontami.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_PaczkaKontami.Text = "Paczka kontami";
            this.cmsOpcje_PaczkaKontami.Click += new System.EventHandler(this.cmsOpcje_PaczkaKontami_Click);
            // 
            // cmsOpcje_PaczkiN
            // 
            this.cmsOpcje_PaczkiN.Name = "cmsOpcje_PaczkiN";
            this.cmsOpcje_PaczkiN.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_PaczkiN.Text = "Paczki niezbilansowane";
            this.cmsOpcje_PaczkiN.Click += new System.EventHandler(this.cmsOpcje_PaczkiN_Click);
            // 
            // cmsOpcje_DowKsN
            // 
            this.cmsOpcje_DowKsN.Name = "cmsOpcje_DowKsN";
            this.cmsOpcje_DowKsN.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_DowKsN.Text = "Dowody księgowe niezbilansowane";
            this.cmsOpcje_DowKsN.Click += new System.EventHandler(this.cmsOpcje_DowKsN_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(318, 6);
            // 
            // cmsOpcje_KopP
            // 
            this.cmsOpcje_KopP.Name = "cmsOpcje_KopP";
            this.cmsOpcje_KopP.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_KopP.Text = "Kopiowanie paczek";
            this.cmsOpcje_KopP.Click += new System.EventHandler(this.cmsOpcje_KopP_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(318, 6);
            // 
            // cmsOpcje_54
            // 
            this.cmsOpcje_54.Name = "cmsOpcje_54";
            this.cmsOpcje_54.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_54.Text = "Przenieś 5 na 4";
            this.cmsOpcje_54.Click += new System.EventHandler(this.cmsOpcje_54_Click);
            // 
            // cmsOpcje_Zg45
            // 
            this.cmsOpcje_Zg45.Name = "cmsOpcje_Zg45";
            this.cmsOpcje_Zg45.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_Zg45.Text = "Zgodność zespołów  4 i 5";
            this.cmsOpcje_Zg45.Click += new System.EventHandler(this.cmsOpcje_Zg45_Click);
            // 
            // cmsOpcje_n54
            // 
            this.cmsOpcje_n54.Name = "cmsOpcje_n54";
            this.cmsOpcje_n54.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_n54.Text = "5 niezgodne 4 (wg przenoszenia 5 na 4)";
            this.cmsOpcje_n54.Click += new System.EventHandler(this.cmsOpcje_N54_Click);
            // 
            // cmsOpcje_Krag
            // 
            this.cmsOpcje_Krag.Name = "cmsOpcje_Krag";
            this.cmsOpcje_Krag.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_Krag.Text = "Niezgodny krąg kosztów";
            this.cmsOpcje_Krag.Click += new System.EventHandler(this.cmsOpcje_Krag_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(318, 6);
            // 
            // cmsOpcje_ZmienStatusBO
            // 
            this.cmsOpcje_ZmienStatusBO.Name = "cmsOpcje_ZmienStatusBO";
            this.cmsOpcje_ZmienStatusBO.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_ZmienStatusBO.Text = "Zmień status BO";
            this.cmsOpcje_ZmienStatusBO.Click += new System.EventHandler(this.cmsOpcje_ZmienStatusBO_Click);
            // 
            // cmsOpcje_ZmienStatusBZ
            // 
            this.cmsOpcje_ZmienStatusBZ.Name = "cmsOpcje_ZmienStatusBZ";
            this.cmsOpcje_ZmienStatusBZ.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_ZmienStatusBZ.Text = "Zmień status BZ";
            this.cmsOpcje_ZmienStatusBZ.Click += new System.EventHandler(this.cmsOpcje_ZmienStatusBZ_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(318, 6);
            // 
            // cmsOpcje_WydrPaczki
            // 
            this.cmsOpcje_WydrPaczki.Name = "cmsOpcje_WydrPaczki";
            this.cmsOpcje_WydrPaczki.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_WydrPaczki.Text = "Wydruk paczki";
            this.cmsOpcje_WydrPaczki.Click += new System.EventHandler(this.cmsOpcje_WydrPaczki_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lBlokada);
            this.panTopInfo.Controls.Add(this.cbOkres);
            this.panTopInfo.Controls.Add(this.label1);
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.lblMiesiac);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1197, 55);
            this.panTopInfo.TabIndex = 2;
            // 
            // lBlokada
            // 
            this.lBlokada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lBlokada.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lBlokada.ForeColor = System.Drawing.Color.IndianRed;
            this.lBlokada.Location = new System.Drawing.Point(1046, 16);
            this.lBlokada.Name = "lBlokada";
            this.lBlokada.Size = new System.Drawing.Size(128, 20);
            this.lBlokada.TabIndex = 10;
            this.lBlokada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOkres
            // 
            this.cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkres.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkres.FormattingEnabled = true;
            this.cbOkres.Location = new System.Drawing.Point(676, 16);
            this.cbOkres.Margin = new System.Windows.Forms.Padding(4);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(273, 24);
            this.cbOkres.TabIndex = 3;
            this.cbOkres.SelectedIndexChanged += new System.EventHandler(this.cbOkres_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(528, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Okres sprawozdaczy";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(87, 13);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(425, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(5, 15);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // nowaPaczkaToolStripMenuItem
            // 
            this.nowaPaczkaToolStripMenuItem.Name = "nowaPaczkaToolStripMenuItem";
            this.nowaPaczkaToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.nowaPaczkaToolStripMenuItem.Text = "Nowa paczka";
            // 
            // cmsOpcje_Odtw
            // 
            this.cmsOpcje_Odtw.Name = "cmsOpcje_Odtw";
            this.cmsOpcje_Odtw.Size = new System.Drawing.Size(321, 24);
            this.cmsOpcje_Odtw.Text = "Odtwierdź paczkę";
            this.cmsOpcje_Odtw.Click += new System.EventHandler(this.cmsOpcje_Odtw_Click);
            // 
            // F_Paczki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 680);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_Paczki";
            this.Text = "Paczki dowodów księgowych";
            this.Activated += new System.EventHandler(this.F_Paczki_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Paczki_FormClosed);
            this.Load += new System.EventHandler(this.F_Paczki_Load);
            this.Shown += new System.EventHandler(this.F_Paczki_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Paczki_KeyDown);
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
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblRodzaj;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_PaczkaKontami;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_KopP;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_ZmienStatusBO;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_DowKsN;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Krag;
        private gnCommonControls.gnComboBoxCtrlEx cbOkres;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.ToolStripComboBox cbRodzaj;
        private System.Windows.Forms.ToolStripLabel lFiltr;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_54;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Zatw;
        private System.Windows.Forms.Label lBlokada;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_ZmienStatusBZ;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripButton btnZatw;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Dokumenty;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnDow;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Zg45;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_PaczkiN;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_n54;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_WydrPaczki;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
        private System.Windows.Forms.ToolStripMenuItem btnWB;
        private System.Windows.Forms.ToolStripMenuItem btnP88_Obrot;
        private System.Windows.Forms.ToolStripMenuItem btnP88_FaktDekrety;
        private System.Windows.Forms.ToolStripMenuItem btnP88_Obrot_XML;
        private System.Windows.Forms.ToolStripDropDownButton btnSearch;
        private System.Windows.Forms.ToolStripMenuItem btnSearch1;
        private System.Windows.Forms.ToolStripMenuItem btnSearch2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPaczki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOtwarcia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcl45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZatw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldoP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldoW;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcBO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcBZ;
        private System.Windows.Forms.ToolStripMenuItem nowaPaczkaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton btnEksportuj;
        private System.Windows.Forms.ToolStripMenuItem btnEksportuj_Zaplaty;
        private System.Windows.Forms.ToolStripButton btnKopiuj;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Odtw;
    }
}
