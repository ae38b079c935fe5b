using gnCommonControls;

namespace SYRORIX
{
    public partial class F_Dokumenty : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(F_Dokumenty));

            // --- Controls ---
            splitContainer = new System.Windows.Forms.SplitContainer();
            dgMain = new System.Windows.Forms.DataGridView();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd = new System.Windows.Forms.ToolStripDropDownButton();
            btnAddStandard = new System.Windows.Forms.ToolStripMenuItem();
            btnAddKSeF = new System.Windows.Forms.ToolStripMenuItem();
            btnAddSekretariat = new System.Windows.Forms.ToolStripMenuItem();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            sep4 = new System.Windows.Forms.ToolStripSeparator();
            btnSearch = new System.Windows.Forms.ToolStripButton();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
            btnWB = new System.Windows.Forms.ToolStripMenuItem();
            btnRENRONEX_Obrot = new System.Windows.Forms.ToolStripMenuItem();
            btnRENRONEX_ObrotXML = new System.Windows.Forms.ToolStripMenuItem();
            btnRENRONEX_FaktDekrety = new System.Windows.Forms.ToolStripMenuItem();
            ibtnRENRONEX_Excel = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            btnExit = new System.Windows.Forms.ToolStripButton();
            sep6 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            panTopMain = new System.Windows.Forms.Panel();
            chTresc = new System.Windows.Forms.CheckBox();
            LJedn = new System.Windows.Forms.Label();
            lblPaczka = new System.Windows.Forms.Label();
            dgDetail = new System.Windows.Forms.DataGridView();
            dgcdetLpD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetNazwaKonta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetVatSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetNrTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetDzien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetAdresKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetNrEto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetIDUrzedu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetOE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetCecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetRozrachunkiN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetDataZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetWskKolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNavi1 = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            btnAdd1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            btnEdit1 = new System.Windows.Forms.ToolStripButton();
            btnDelete1 = new System.Windows.Forms.ToolStripButton();
            btnKP = new System.Windows.Forms.ToolStripDropDownButton();
            btnKPp = new System.Windows.Forms.ToolStripMenuItem();
            btnKPd = new System.Windows.Forms.ToolStripMenuItem();
            btnKPk = new System.Windows.Forms.ToolStripMenuItem();
            btnClone1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            btnWczytajEx = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            btnOkresy = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            panTopDetail = new System.Windows.Forms.Panel();
            lblKP = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            SaldoB = new gnCommonControls.gnTextBoxCtrl();
            SmaB = new gnCommonControls.gnTextBoxCtrl();
            SwnB = new gnCommonControls.gnTextBoxCtrl();
            SaldoP = new gnCommonControls.gnTextBoxCtrl();
            SmaP = new gnCommonControls.gnTextBoxCtrl();
            SwnP = new gnCommonControls.gnTextBoxCtrl();
            chTakP = new System.Windows.Forms.CheckBox();
            lblKonto = new System.Windows.Forms.Label();
            lblDowod = new System.Windows.Forms.Label();
            cmsOpcje = new System.Windows.Forms.ContextMenuStrip(components);
            cmsOpcje_Rej = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_RejP = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_WW = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_Sep3 = new System.Windows.Forms.ToolStripSeparator();
            cmsOpcje_Zg45 = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_RezNum = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_KopD = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_DowKonta = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            cmsOpcje_DowKsN = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_Sep2 = new System.Windows.Forms.ToolStripSeparator();
            cmsOpcje_WydrDok = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_WydrDokP = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            cmsOpcje_SakdoRK = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_KD = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_KS = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_ZT = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            cmsOpcje_DokMag = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            cmsOpcje_Nota = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_K = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_B = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_OE = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_RS = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            cmsOpcje_7 = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_8 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            cmsOpcje_9 = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_10 = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje1 = new System.Windows.Forms.ContextMenuStrip(components);
            cmsOpcje_PrzypiszOE = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_OE9 = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_RK = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje_11 = new System.Windows.Forms.ToolStripMenuItem();
            cmsOpcje12 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            cmsOpcje_HisZMianDekr = new System.Windows.Forms.ToolStripMenuItem();
            dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKwotaOpGosp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcPow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcTresc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWnP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcSaldoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcSaldoW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcniezgOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDokMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataWystDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();

            ((System.ComponentModel.ISupportInitialize)(splitContainer)).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi)).BeginInit();
            bindingNavi.SuspendLayout();
            panTopMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi1)).BeginInit();
            bindingNavi1.SuspendLayout();
            panTopDetail.SuspendLayout();
            panel2.SuspendLayout();
            cmsOpcje.SuspendLayout();
            cmsOpcje1.SuspendLayout();
            SuspendLayout();

            // =======================================================
            // dgMain
            // =======================================================
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                dgcLp, dgcTyp, dgcNrDow, dgcDataDow, dgcDataO, dgcDataKs,
                dgcWn, dgcMa, dgcSaldo, dgcKwotaOpGosp, dgcRej, dgcPow, dgcWW,
                dgcTresc1, dgcWnP, dgcMaP, dgcSaldoP, dgcWnW, dgcMaW, dgcSaldoW,
                dgcniezgOE, dgcMag, dgcSymbol, dgcDokMag, dgcDataWystDok, dgcUzytkownik});
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 95);
            dgMain.Margin = new System.Windows.Forms.Padding(4);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain.Size = new System.Drawing.Size(1184, 197);
            dgMain.TabIndex = 2;
            dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgMain_CellDoubleClick);
            dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgMain_CellFormatting);
            dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgMain_CellMouseDown);
            dgMain.MouseEnter += new System.EventHandler(dgMain_MouseEnter);

            // =======================================================
            // bindingNavi
            // =======================================================
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                bindingNaviMoveFirst, sep1, bindingNaviMovePrevious,
                bindingNaviPosition, bindingNavigatorCount, sep2,
                bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3,
                btnAdd, btnEdit, btnDelete, sep4, btnSearch, btnFilter,
                btnExportToCSV, btnPrint, btnWczytaj, toolStripSeparator8,
                btnExit, sep6, btnRefresh});
            bindingNavi.Location = new System.Drawing.Point(0, 70);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1184, 25);
            bindingNavi.TabIndex = 1;
            bindingNavi.Text = "Nawigacja";

            // -------- bindingNavigatorCount --------
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(40, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // -------- bindingNaviMoveFirst --------
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            sep1.Name = "sep1"; sep1.Size = new System.Drawing.Size(6, 25);
            // -------- bindingNaviMovePrevious --------
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // -------- bindingNaviPosition --------
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            sep2.Name = "sep2"; sep2.Size = new System.Drawing.Size(6, 25);
            // -------- bindingNaviMoveNext --------
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord"; bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // -------- bindingNavigatorMoveLastItem --------
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            sep3.Name = "sep3"; sep3.Size = new System.Drawing.Size(6, 25);
            // -------- btnAdd --------
            btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                btnAddStandard, btnAddKSeF, btnAddSekretariat});
            btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            btnAdd.Name = "btnAdd"; btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(31, 22);
            btnAdd.Text = "Dodaj nowy"; btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.MouseEnter += new System.EventHandler(btnAdd_MouseEnter);
            // submenu: Dodaj / KSeF / Sekretariat
            btnAddStandard.Name = "btnAddStandard"; btnAddStandard.Size = new System.Drawing.Size(180, 22);
            btnAddStandard.Text = "Dodaj"; btnAddStandard.Click += new System.EventHandler(btnAdd_Click);
            btnAddKSeF.Name = "btnAddKSeF"; btnAddKSeF.Size = new System.Drawing.Size(180, 22);
            btnAddKSeF.Text = "Dodaj z KSeF"; btnAddKSeF.Click += new System.EventHandler(btnAddKSeF_Click);
            btnAddSekretariat.Name = "btnAddSekretariat"; btnAddSekretariat.Size = new System.Drawing.Size(180, 22);
            btnAddSekretariat.Text = "Dodaj z Sekretariatu"; btnAddSekretariat.Click += new System.EventHandler(btnAddSekretariat_Click);
            // -------- btnEdit --------
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit"; btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Edycja pozycji"; btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // -------- btnDelete --------
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            btnDelete.Name = "btnDelete"; btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń"; btnDelete.Click += new System.EventHandler(btnDelete_Click);
            sep4.Name = "sep4"; sep4.Size = new System.Drawing.Size(6, 25);
            // -------- btnSearch --------
            btnSearch.CheckOnClick = true;
            btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearch.Name = "btnSearch"; btnSearch.Size = new System.Drawing.Size(23, 22);
            btnSearch.Text = "Szukaj"; btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // -------- btnFilter --------
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter"; btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane"; btnFilter.Click += new System.EventHandler(btnFilter_Click);
            // -------- btnExportToCSV --------
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV"; btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV"; btnExportToCSV.Click += new System.EventHandler(btnExportToCSV_Click);
            // -------- btnPrint --------
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.Image = SYRORIX.Properties.Resources.Print;
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint"; btnPrint.Size = new System.Drawing.Size(23, 22);
            btnPrint.Text = "Wydruk dokumentu"; btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // -------- btnWczytaj --------
            btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                btnWB, btnRENRONEX_Obrot, btnRENRONEX_ObrotXML, btnRENRONEX_FaktDekrety, ibtnRENRONEX_Excel});
            btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
            btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnWczytaj.Name = "btnWczytaj"; btnWczytaj.Size = new System.Drawing.Size(29, 22);
            btnWczytaj.Text = "Import danych";
            btnWB.Name = "btnWB"; btnWB.Size = new System.Drawing.Size(378, 26);
            btnWB.Text = "wyciągi bankowe"; btnWB.Click += new System.EventHandler(btnWB_Click);
            btnRENRONEX_Obrot.Name = "btnRENRONEX_Obrot"; btnRENRONEX_Obrot.Size = new System.Drawing.Size(378, 26);
            btnRENRONEX_Obrot.Text = "import z RENRONEX-Obrót"; btnRENRONEX_Obrot.Click += new System.EventHandler(btnP88_Obrot_Click);
            btnRENRONEX_ObrotXML.Name = "btnRENRONEX_ObrotXML"; btnRENRONEX_ObrotXML.Size = new System.Drawing.Size(378, 26);
            btnRENRONEX_ObrotXML.Text = "import w formacie RENRONEX-Obrót XML"; btnRENRONEX_ObrotXML.Click += new System.EventHandler(btnP88_ObrotXML_Click);
            btnRENRONEX_FaktDekrety.Name = "btnRENRONEX_FaktDekrety"; btnRENRONEX_FaktDekrety.Size = new System.Drawing.Size(378, 26);
            btnRENRONEX_FaktDekrety.Text = "import w formacie SYRORIX FakDekrety XML"; btnRENRONEX_FaktDekrety.Click += new System.EventHandler(btnP88_FaktDekrety_Click);
            ibtnRENRONEX_Excel.Name = "ibtnRENRONEX_Excel"; ibtnRENRONEX_Excel.Size = new System.Drawing.Size(378, 26);
            ibtnRENRONEX_Excel.Text = "Import dekretów (EXCEL lub plik *.CSV)"; ibtnRENRONEX_Excel.Click += new System.EventHandler(btnP88_Excel_Click);
            toolStripSeparator8.Name = "toolStripSeparator8"; toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // -------- btnExit --------
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit"; btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno"; btnExit.Click += new System.EventHandler(btnExit_Click);
            sep6.Name = "sep6"; sep6.Size = new System.Drawing.Size(6, 25);
            // -------- btnRefresh --------
            btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh"; btnRefresh.Size = new System.Drawing.Size(23, 22);
            btnRefresh.Text = "Odśwież"; btnRefresh.ToolTipText = "F6 - Odśwież"; btnRefresh.Click += new System.EventHandler(btnRefresh_Click);

            // =======================================================
            // splitContainer
            // =======================================================
            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.Location = new System.Drawing.Point(0, 0);
            splitContainer.Margin = new System.Windows.Forms.Padding(4);
            splitContainer.Name = "splitContainer";
            splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer.Panel1.Controls.Add(dgMain);
            splitContainer.Panel1.Controls.Add(bindingNavi);
            splitContainer.Panel1.Controls.Add(panTopMain);
            splitContainer.Panel2.Controls.Add(dgDetail);
            splitContainer.Panel2.Controls.Add(bindingNavi1);
            splitContainer.Panel2.Controls.Add(panTopDetail);
            splitContainer.Size = new System.Drawing.Size(1184, 701);
            splitContainer.SplitterDistance = 292;
            splitContainer.SplitterWidth = 7;
            splitContainer.TabIndex = 8;

            // =======================================================
            // panTopMain
            // =======================================================
            panTopMain.BackColor = System.Drawing.Color.Honeydew;
            panTopMain.Controls.Add(chTresc);
            panTopMain.Controls.Add(LJedn);
            panTopMain.Controls.Add(lblPaczka);
            panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            panTopMain.Location = new System.Drawing.Point(0, 0);
            panTopMain.Margin = new System.Windows.Forms.Padding(4);
            panTopMain.Name = "panTopMain";
            panTopMain.Size = new System.Drawing.Size(1184, 70);
            panTopMain.TabIndex = 0;

            chTresc.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            chTresc.AutoSize = true;
            chTresc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chTresc.Location = new System.Drawing.Point(743, 25);
            chTresc.Name = "chTresc";
            chTresc.Size = new System.Drawing.Size(425, 21);
            chTresc.TabIndex = 18;
            chTresc.Text = "Pokazywać treść pierwszego dekretu przy dowodzie ksiegowym";
            chTresc.UseVisualStyleBackColor = true;
            chTresc.CheckedChanged += new System.EventHandler(chTresc_CheckedChanged);

            LJedn.AutoSize = true;
            LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            LJedn.Location = new System.Drawing.Point(4, 12);
            LJedn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LJedn.Name = "LJedn";
            LJedn.Size = new System.Drawing.Size(43, 20);
            LJedn.TabIndex = 17;
            LJedn.Text = "jedn";

            lblPaczka.AutoSize = true;
            lblPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblPaczka.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPaczka.Location = new System.Drawing.Point(4, 45);
            lblPaczka.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblPaczka.Name = "lblPaczka";
            lblPaczka.Size = new System.Drawing.Size(151, 20);
            lblPaczka.TabIndex = 16;
            lblPaczka.Text = "Dowody księgowe";

            // =======================================================
            // dgDetail
            // =======================================================
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dgDetail.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                dgcdetLpD, dgcdetKonto, dgcdetNazwaKonta, dgcdetWn, dgcdetMa, dgcdetVatSP,
                dgcdetK, dgcdetB, dgcdetOE, dgcdetTresc, dgcdetWnW, dgcdetMaW,
                dgcdetIDWaluty, dgcdetKurs, dgcdetNrTabeli, dgcdetDzien, dgcdetKontrahent,
                dgcdetAdresKontrahenta, dgcdetIDKontrahenta, dgcNIP, dgcdetNrEto,
                dgcdetIDUrzedu, dgcdetOE1, dgcdetIlosc, dgcdetJm, dgcdetSymbol,
                dgcdetCecha, dgcdetRozrachunkiN, dgcdetROR, dgcdetFaktura,
                dgcdetDataWystawienia, dgcdetTerminZaplaty, dgcdetSposobZaplaty,
                dgcdetDataZaplaty, dgcdetUzytkownik, dgcdetWskKolor});
            dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDetail.Location = new System.Drawing.Point(0, 124);
            dgDetail.Margin = new System.Windows.Forms.Padding(4);
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.Size = new System.Drawing.Size(1184, 278);
            dgDetail.TabIndex = 15;
            dgDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgDetail_CellDoubleClick);
            dgDetail.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgDetail_CellFormatting);
            dgDetail.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgDetail_CellMouseDown);

            // Columns dgDetail --
            dgcdetLpD.DataPropertyName = "LpD"; dgcdetLpD.Frozen = true;
            dgcdetLpD.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            dgcdetLpD.HeaderText = "Lp"; dgcdetLpD.Name = "dgcdetLpD"; dgcdetLpD.ReadOnly = true; dgcdetLpD.Width = 40;
            dgcdetKonto.DataPropertyName = "Konto"; dgcdetKonto.Frozen = true;
            dgcdetKonto.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft };
            dgcdetKonto.HeaderText = "Konto"; dgcdetKonto.Name = "dgcdetKonto"; dgcdetKonto.ReadOnly = true; dgcdetKonto.Width = 200;
            dgcdetNazwaKonta.DataPropertyName = "NazwaKonta"; dgcdetNazwaKonta.HeaderText = "Nazwa konta"; dgcdetNazwaKonta.Name = "dgcdetNazwaKonta"; dgcdetNazwaKonta.ReadOnly = true; dgcdetNazwaKonta.Visible = false; dgcdetNazwaKonta.Width = 240;
            dgcdetWn.DataPropertyName = "Wn"; dgcdetWn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcdetWn.HeaderText = "Wn"; dgcdetWn.Name = "dgcdetWn"; dgcdetWn.ReadOnly = true; dgcdetWn.Width = 120;
            dgcdetMa.DataPropertyName = "Ma"; dgcdetMa.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcdetMa.HeaderText = "Ma"; dgcdetMa.Name = "dgcdetMa"; dgcdetMa.ReadOnly = true; dgcdetMa.Width = 120;
            dgcdetVatSP.DataPropertyName = "VatSP"; dgcdetVatSP.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcdetVatSP.HeaderText = "Vat w SP"; dgcdetVatSP.Name = "dgcdetVatSP"; dgcdetVatSP.ReadOnly = true; dgcdetVatSP.Width = 90;
            dgcdetK.DataPropertyName = "Rozks"; dgcdetK.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter }; dgcdetK.HeaderText = "K"; dgcdetK.Name = "dgcdetK"; dgcdetK.ReadOnly = true; dgcdetK.Width = 30;
            dgcdetB.DataPropertyName = "RozksB"; dgcdetB.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter }; dgcdetB.HeaderText = "B"; dgcdetB.Name = "dgcdetB"; dgcdetB.ReadOnly = true; dgcdetB.Visible = false; dgcdetB.Width = 30;
            dgcdetOE.DataPropertyName = "RozksOE"; dgcdetOE.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter }; dgcdetOE.HeaderText = "OE"; dgcdetOE.Name = "dgcdetOE"; dgcdetOE.ReadOnly = true; dgcdetOE.Width = 32;
            dgcdetTresc.DataPropertyName = "Tresc"; dgcdetTresc.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft }; dgcdetTresc.HeaderText = "Treść dekretu"; dgcdetTresc.Name = "dgcdetTresc"; dgcdetTresc.ReadOnly = true; dgcdetTresc.Width = 550;
            dgcdetWnW.DataPropertyName = "WnW"; dgcdetWnW.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcdetWnW.HeaderText = "Wn waluta"; dgcdetWnW.Name = "dgcdetWnW"; dgcdetWnW.ReadOnly = true; dgcdetWnW.Width = 90;
            dgcdetMaW.DataPropertyName = "MaW"; dgcdetMaW.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcdetMaW.HeaderText = "Ma  waluta"; dgcdetMaW.Name = "dgcdetMaW"; dgcdetMaW.ReadOnly = true; dgcdetMaW.Width = 90;
            dgcdetIDWaluty.DataPropertyName = "IDWaluty"; dgcdetIDWaluty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter }; dgcdetIDWaluty.HeaderText = "Waluta"; dgcdetIDWaluty.Name = "dgcdetIDWaluty"; dgcdetIDWaluty.ReadOnly = true; dgcdetIDWaluty.Width = 60;
            dgcdetKurs.DataPropertyName = "Kurs"; dgcdetKurs.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N4", NullValue = null }; dgcdetKurs.HeaderText = "Kurs"; dgcdetKurs.Name = "dgcdetKurs"; dgcdetKurs.ReadOnly = true; dgcdetKurs.Width = 70;
            dgcdetNrTabeli.DataPropertyName = "NrTabeli"; dgcdetNrTabeli.HeaderText = "Nr tabeli"; dgcdetNrTabeli.Name = "dgcdetNrTabeli"; dgcdetNrTabeli.ReadOnly = true;
            dgcdetDzien.DataPropertyName = "Dzien"; dgcdetDzien.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "d", NullValue = null }; dgcdetDzien.HeaderText = "Dzień"; dgcdetDzien.Name = "dgcdetDzien"; dgcdetDzien.ReadOnly = true;
            dgcdetKontrahent.DataPropertyName = "Kontrahent"; dgcdetKontrahent.HeaderText = "Kontrahent"; dgcdetKontrahent.Name = "dgcdetKontrahent"; dgcdetKontrahent.ReadOnly = true; dgcdetKontrahent.Width = 300;
            dgcdetAdresKontrahenta.DataPropertyName = "AdresKontrahenta"; dgcdetAdresKontrahenta.HeaderText = "Adres kontrahenta"; dgcdetAdresKontrahenta.Name = "dgcdetAdresKontrahenta"; dgcdetAdresKontrahenta.ReadOnly = true; dgcdetAdresKontrahenta.Width = 300;
            dgcdetIDKontrahenta.DataPropertyName = "IDKontrahenta"; dgcdetIDKontrahenta.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight }; dgcdetIDKontrahenta.HeaderText = "ID Kontrahenta"; dgcdetIDKontrahenta.Name = "dgcdetIDKontrahenta"; dgcdetIDKontrahenta.ReadOnly = true;
            dgcNIP.DataPropertyName = "NIP"; dgcNIP.HeaderText = "NIP"; dgcNIP.Name = "dgcNIP"; dgcNIP.ReadOnly = true; dgcNIP.Width = 120;
            dgcdetNrEto.DataPropertyName = "NrEto"; dgcdetNrEto.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight }; dgcdetNrEto.HeaderText = "Nr ETO"; dgcdetNrEto.Name = "dgcdetNrEto"; dgcdetNrEto.ReadOnly = true;
            dgcdetIDUrzedu.DataPropertyName = "IDUrzedu"; dgcdetIDUrzedu.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight }; dgcdetIDUrzedu.HeaderText = "ID Urzędu"; dgcdetIDUrzedu.Name = "dgcdetIDUrzedu"; dgcdetIDUrzedu.ReadOnly = true;
            dgcdetOE1.DataPropertyName = "OE"; dgcdetOE1.HeaderText = "Obiekt ewid."; dgcdetOE1.Name = "dgcdetOE1"; dgcdetOE1.ReadOnly = true; dgcdetOE1.Width = 140;
            dgcdetIlosc.DataPropertyName = "Ilosc"; dgcdetIlosc.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N3", NullValue = null }; dgcdetIlosc.HeaderText = "Ilość"; dgcdetIlosc.Name = "dgcdetIlosc"; dgcdetIlosc.ReadOnly = true; dgcdetIlosc.Width = 90;
            dgcdetJm.DataPropertyName = "Jm"; dgcdetJm.HeaderText = "Jm"; dgcdetJm.Name = "dgcdetJm"; dgcdetJm.ReadOnly = true; dgcdetJm.Width = 50;
            dgcdetSymbol.DataPropertyName = "Symbol"; dgcdetSymbol.HeaderText = "Symbol"; dgcdetSymbol.Name = "dgcdetSymbol"; dgcdetSymbol.ReadOnly = true;
            dgcdetCecha.DataPropertyName = "Cecha"; dgcdetCecha.HeaderText = "Cecha"; dgcdetCecha.Name = "dgcdetCecha"; dgcdetCecha.ReadOnly = true;
            dgcdetRozrachunkiN.DataPropertyName = "RozrachunkiN"; dgcdetRozrachunkiN.HeaderText = "Rozrachunki"; dgcdetRozrachunkiN.Name = "dgcdetRozrachunkiN"; dgcdetRozrachunkiN.ReadOnly = true; dgcdetRozrachunkiN.Width = 240;
            dgcdetROR.DataPropertyName = "ROR"; dgcdetROR.HeaderText = "ROR"; dgcdetROR.Name = "dgcdetROR"; dgcdetROR.ReadOnly = true; dgcdetROR.Width = 40;
            dgcdetFaktura.DataPropertyName = "Faktura"; dgcdetFaktura.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft }; dgcdetFaktura.HeaderText = "Faktura / dokument"; dgcdetFaktura.Name = "dgcdetFaktura"; dgcdetFaktura.ReadOnly = true; dgcdetFaktura.Width = 250;
            dgcdetDataWystawienia.DataPropertyName = "DataWystawienia"; dgcdetDataWystawienia.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "d", NullValue = null }; dgcdetDataWystawienia.HeaderText = "Data wystawienia"; dgcdetDataWystawienia.Name = "dgcdetDataWystawienia"; dgcdetDataWystawienia.ReadOnly = true;
            dgcdetTerminZaplaty.DataPropertyName = "TerminZaplaty"; dgcdetTerminZaplaty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "d", NullValue = null }; dgcdetTerminZaplaty.HeaderText = "Termin zapłaty"; dgcdetTerminZaplaty.Name = "dgcdetTerminZaplaty"; dgcdetTerminZaplaty.ReadOnly = true;
            dgcdetSposobZaplaty.DataPropertyName = "SposobZaplaty"; dgcdetSposobZaplaty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft }; dgcdetSposobZaplaty.HeaderText = "Sposób zapłaty"; dgcdetSposobZaplaty.Name = "dgcdetSposobZaplaty"; dgcdetSposobZaplaty.ReadOnly = true; dgcdetSposobZaplaty.Width = 150;
            dgcdetDataZaplaty.DataPropertyName = "DataZaplaty"; dgcdetDataZaplaty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "d", NullValue = null }; dgcdetDataZaplaty.HeaderText = "Data zapłaty"; dgcdetDataZaplaty.Name = "dgcdetDataZaplaty"; dgcdetDataZaplaty.ReadOnly = true;
            dgcdetUzytkownik.DataPropertyName = "Uzytkownik"; dgcdetUzytkownik.HeaderText = "Użytkownik"; dgcdetUzytkownik.Name = "dgcdetUzytkownik"; dgcdetUzytkownik.ReadOnly = true; dgcdetUzytkownik.Width = 150;
            dgcdetWskKolor.DataPropertyName = "WskKolor"; dgcdetWskKolor.HeaderText = "WskKolor"; dgcdetWskKolor.Name = "dgcdetWskKolor"; dgcdetWskKolor.ReadOnly = true; dgcdetWskKolor.Visible = false;

            // =======================================================
            // bindingNavi1
            // =======================================================
            bindingNavi1.AddNewItem = null;
            bindingNavi1.CountItem = toolStripLabel1;
            bindingNavi1.DeleteItem = null;
            bindingNavi1.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripButton1, toolStripSeparator2, toolStripButton2, toolStripTextBox1, toolStripLabel1, toolStripSeparator3, toolStripButton3, toolStripButton4, btnAdd1, toolStripSeparator4, btnEdit1, btnDelete1, btnKP, btnClone1, toolStripSeparator5, btnExportToCSV1, btnWczytajEx, toolStripSeparator6, btnOkresy, toolStripSeparator7});
            bindingNavi1.Location = new System.Drawing.Point(0, 96);
            bindingNavi1.MoveFirstItem = toolStripButton1;
            bindingNavi1.MoveLastItem = toolStripButton4;
            bindingNavi1.MoveNextItem = toolStripButton3;
            bindingNavi1.MovePreviousItem = toolStripButton2;
            bindingNavi1.Name = "bindingNavi1";
            bindingNavi1.PositionItem = toolStripTextBox1;
            bindingNavi1.Size = new System.Drawing.Size(1184, 28);
            bindingNavi1.TabIndex = 14;
            bindingNavi1.Text = "Nawigacja";

            // -------- toolStripLabel1 --------
            toolStripLabel1.Name = "toolStripLabel1"; toolStripLabel1.Size = new System.Drawing.Size(47, 25);
            toolStripLabel1.Text = "of {0}"; toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // -------- toolStripButton1 --------
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.Name = "toolStripButton1"; toolStripButton1.RightToLeftAutoMirrorImage = true;
            toolStripButton1.Size = new System.Drawing.Size(23, 25);
            toolStripButton1.Text = "Pierwszy rekord";
            toolStripSeparator2.Name = "toolStripSeparator2"; toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // -------- toolStripButton2 --------
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.Name = "toolStripButton2"; toolStripButton2.RightToLeftAutoMirrorImage = true;
            toolStripButton2.Size = new System.Drawing.Size(23, 25);
            toolStripButton2.Text = "Poprzedni rekord";
            // -------- toolStripTextBox1 --------
            toolStripTextBox1.AccessibleName = "Position";
            toolStripTextBox1.AutoSize = false;
            toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new System.Drawing.Size(73, 23);
            toolStripTextBox1.Text = "0";
            toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            toolStripSeparator3.Name = "toolStripSeparator3"; toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // -------- toolStripButton3 / Button4 --------
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.Name = "toolStripButton3"; toolStripButton3.RightToLeftAutoMirrorImage = true;
            toolStripButton3.Size = new System.Drawing.Size(23, 25);
            toolStripButton3.Text = "Następny rekord"; toolStripButton3.ToolTipText = "Następny rekord";
            toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            toolStripButton4.Name = "toolStripButton4"; toolStripButton4.RightToLeftAutoMirrorImage = true;
            toolStripButton4.Size = new System.Drawing.Size(23, 25);
            toolStripButton4.Text = "Ostatni rekord";
            // -------- btnAdd1 --------
            btnAdd1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd1.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd1.Image")));
            btnAdd1.Name = "btnAdd1"; btnAdd1.RightToLeftAutoMirrorImage = true;
            btnAdd1.Size = new System.Drawing.Size(23, 25);
            btnAdd1.Text = "Dodaj nowy"; btnAdd1.ToolTipText = "Dodaj nowy"; btnAdd1.Click += new System.EventHandler(btnAdd1_Click);
            toolStripSeparator4.Name = "toolStripSeparator4"; toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // -------- btnEdit1 / Delete1 --------
            btnEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit1.Image")));
            btnEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit1.Name = "btnEdit1"; btnEdit1.Size = new System.Drawing.Size(23, 25);
            btnEdit1.Text = "Edycja pozycji"; btnEdit1.Click += new System.EventHandler(btnEdit1_Click);
            btnDelete1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete1.Image")));
            btnDelete1.Name = "btnDelete1"; btnDelete1.RightToLeftAutoMirrorImage = true;
            btnDelete1.Size = new System.Drawing.Size(23, 25);
            btnDelete1.Text = "Usuń"; btnDelete1.Click += new System.EventHandler(btnDelete1_Click);
            // -------- btnKP --------
            btnKP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnKP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                btnKPp, btnKPd, btnKPk});
            btnKP.Image = SYRORIX.Properties.Resources.application_double;
            btnKP.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnKP.Name = "btnKP"; btnKP.Size = new System.Drawing.Size(29, 25);
            btnKP.Text = "Konto przeciwstawne";
            btnKPp.Name = "btnKPp"; btnKPp.Size = new System.Drawing.Size(186, 26); btnKPp.Text = "Podstaw"; btnKPp.Click += new System.EventHandler(btnKPp_Click);
            btnKPd.Name = "btnKPd"; btnKPd.Size = new System.Drawing.Size(186, 26); btnKPd.Text = "Definiuj (Ctrl P)"; btnKPd.Click += new System.EventHandler(btnKPd_Click);
            btnKPk.Name = "btnKPk"; btnKPk.Size = new System.Drawing.Size(186, 26); btnKPk.Text = "Kasuj"; btnKPk.Click += new System.EventHandler(btnKPk_Click);
            // -------- btnClone1 --------
            btnClone1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnClone1.Image = ((System.Drawing.Image)(resources.GetObject("btnClone1.Image")));
            btnClone1.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClone1.Name = "btnClone1"; btnClone1.Size = new System.Drawing.Size(23, 25);
            btnClone1.Text = "Klonuj dekret (Alt V)"; btnClone1.Click += new System.EventHandler(btnClone1_Click);
            toolStripSeparator5.Name = "toolStripSeparator5"; toolStripSeparator5.Size = new System.Drawing.Size(6, 28);
            // -------- btnExportToCSV1 --------
            btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1.Image")));
            btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV1.Name = "btnExportToCSV1"; btnExportToCSV1.Size = new System.Drawing.Size(23, 25);
            btnExportToCSV1.Text = "Eksportuj dane do CSV"; btnExportToCSV1.Click += new System.EventHandler(btnExportToCSV1_Click);
            // -------- btnWczytajEx --------
            btnWczytajEx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnWczytajEx.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytajEx.Image")));
            btnWczytajEx.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnWczytajEx.Name = "btnWczytajEx"; btnWczytajEx.Size = new System.Drawing.Size(23, 25);
            btnWczytajEx.Text = "Import dekretów (EXCEL lub plik *.CSV)"; btnWczytajEx.Click += new System.EventHandler(btnWczytajEx_Click);
            toolStripSeparator6.Name = "toolStripSeparator6"; toolStripSeparator6.Size = new System.Drawing.Size(6, 28);
            // -------- btnOkresy --------
            btnOkresy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            btnOkresy.Image = ((System.Drawing.Image)(resources.GetObject("btnOkresy.Image")));
            btnOkresy.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnOkresy.Name = "btnOkresy"; btnOkresy.Size = new System.Drawing.Size(153, 25);
            btnOkresy.Text = "Stany i obroty &konta"; btnOkresy.Click += new System.EventHandler(btnOkresy_Click);
            toolStripSeparator7.Name = "toolStripSeparator7"; toolStripSeparator7.Size = new System.Drawing.Size(6, 28);

            // =======================================================
            // panTopDetail
            // =======================================================
            panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopDetail.Controls.Add(lblKP);
            panTopDetail.Controls.Add(panel2);
            panTopDetail.Controls.Add(chTakP);
            panTopDetail.Controls.Add(lblKonto);
            panTopDetail.Controls.Add(lblDowod);
            panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            panTopDetail.Location = new System.Drawing.Point(0, 0);
            panTopDetail.Margin = new System.Windows.Forms.Padding(4);
            panTopDetail.Name = "panTopDetail";
            panTopDetail.Size = new System.Drawing.Size(1184, 96);
            panTopDetail.TabIndex = 0;

            lblKP.AutoSize = true; lblKP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblKP.ForeColor = System.Drawing.Color.Blue; lblKP.Location = new System.Drawing.Point(195, 63); lblKP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0); lblKP.Name = "lblKP"; lblKP.Size = new System.Drawing.Size(50, 17); lblKP.TabIndex = 44; lblKP.Text = "Konto";

            panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            panel2.Controls.Add(label8); panel2.Controls.Add(label7); panel2.Controls.Add(label3);
            panel2.Controls.Add(SaldoB); panel2.Controls.Add(SmaB); panel2.Controls.Add(SwnB);
            panel2.Controls.Add(SaldoP); panel2.Controls.Add(SmaP); panel2.Controls.Add(SwnP);
            panel2.Location = new System.Drawing.Point(788, 8); panel2.Name = "panel2"; panel2.Size = new System.Drawing.Size(384, 79); panel2.TabIndex = 43;

            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label8.Location = new System.Drawing.Point(260, 1); label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0); label8.Name = "label8"; label8.Size = new System.Drawing.Size(120, 13); label8.TabIndex = 44;
            label8.Text = "Saldo"; label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label7.Location = new System.Drawing.Point(132, 1); label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0); label7.Name = "label7"; label7.Size = new System.Drawing.Size(120, 13); label7.TabIndex = 43;
            label7.Text = "Ma"; label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label3.Location = new System.Drawing.Point(5, 1); label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0); label3.Name = "label3"; label3.Size = new System.Drawing.Size(120, 13); label3.TabIndex = 42;
            label3.Text = "Wn"; label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // SaldoB
            SaldoB.AutoSelectText = false; SaldoB.BackColor = System.Drawing.SystemColors.Control; SaldoB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SaldoB.FocusedBackColor = System.Drawing.Color.LemonChiffon; SaldoB.FocusedForeColor = System.Drawing.Color.Black;
            SaldoB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            SaldoB.Hint = null; SaldoB.HintForeColor = System.Drawing.Color.Gray; SaldoB.Location = new System.Drawing.Point(260, 25); SaldoB.Margin = new System.Windows.Forms.Padding(4);
            SaldoB.Name = "SaldoB"; SaldoB.ReadOnly = true; SaldoB.Size = new System.Drawing.Size(120, 23); SaldoB.TabIndex = 35; SaldoB.TabStop = false;
            SaldoB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // SmaB
            SmaB.AutoSelectText = false; SmaB.BackColor = System.Drawing.SystemColors.Control; SmaB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SmaB.FocusedBackColor = System.Drawing.Color.LemonChiffon; SmaB.FocusedForeColor = System.Drawing.Color.Black;
            SmaB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            SmaB.Hint = null; SmaB.HintForeColor = System.Drawing.Color.Gray; SmaB.Location = new System.Drawing.Point(132, 25); SmaB.Margin = new System.Windows.Forms.Padding(4);
            SmaB.Name = "SmaB"; SmaB.ReadOnly = true; SmaB.Size = new System.Drawing.Size(120, 23); SmaB.TabIndex = 34; SmaB.TabStop = false;
            SmaB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // SwnB
            SwnB.AutoSelectText = false; SwnB.BackColor = System.Drawing.SystemColors.Control; SwnB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SwnB.FocusedBackColor = System.Drawing.Color.LemonChiffon; SwnB.FocusedForeColor = System.Drawing.Color.Black;
            SwnB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            SwnB.Hint = null; SwnB.HintForeColor = System.Drawing.Color.Gray; SwnB.Location = new System.Drawing.Point(4, 25); SwnB.Margin = new System.Windows.Forms.Padding(4);
            SwnB.Name = "SwnB"; SwnB.ReadOnly = true; SwnB.Size = new System.Drawing.Size(120, 23); SwnB.TabIndex = 33; SwnB.TabStop = false;
            SwnB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // SaldoP
            SaldoP.AutoSelectText = false; SaldoP.BackColor = System.Drawing.SystemColors.Control; SaldoP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SaldoP.FocusedBackColor = System.Drawing.Color.LemonChiffon; SaldoP.FocusedForeColor = System.Drawing.Color.Black;
            SaldoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            SaldoP.Hint = null; SaldoP.HintForeColor = System.Drawing.Color.Gray; SaldoP.Location = new System.Drawing.Point(260, 55); SaldoP.Margin = new System.Windows.Forms.Padding(4);
            SaldoP.Name = "SaldoP"; SaldoP.ReadOnly = true; SaldoP.Size = new System.Drawing.Size(120, 23); SaldoP.TabIndex = 32; SaldoP.TabStop = false;
            SaldoP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // SmaP
            SmaP.AutoSelectText = false; SmaP.BackColor = System.Drawing.SystemColors.Control; SmaP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SmaP.FocusedBackColor = System.Drawing.Color.LemonChiffon; SmaP.FocusedForeColor = System.Drawing.Color.Black;
            SmaP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            SmaP.Hint = null; SmaP.HintForeColor = System.Drawing.Color.Gray; SmaP.Location = new System.Drawing.Point(132, 55); SmaP.Margin = new System.Windows.Forms.Padding(4);
            SmaP.Name = "SmaP"; SmaP.ReadOnly = true; SmaP.Size = new System.Drawing.Size(120, 23); SmaP.TabIndex = 31; SmaP.TabStop = false;
            SmaP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // SwnP
            SwnP.AutoSelectText = false; SwnP.BackColor = System.Drawing.SystemColors.Control; SwnP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SwnP.FocusedBackColor = System.Drawing.Color.LemonChiffon; SwnP.FocusedForeColor = System.Drawing.Color.Black;
            SwnP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            SwnP.Hint = null; SwnP.HintForeColor = System.Drawing.Color.Gray; SwnP.Location = new System.Drawing.Point(4, 55); SwnP.Margin = new System.Windows.Forms.Padding(4);
            SwnP.Name = "SwnP"; SwnP.ReadOnly = true; SwnP.Size = new System.Drawing.Size(120, 23); SwnP.TabIndex = 30; SwnP.TabStop = false;
            SwnP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            chTakP.AutoSize = true; chTakP.Checked = true; chTakP.CheckState = System.Windows.Forms.CheckState.Checked;
            chTakP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chTakP.Location = new System.Drawing.Point(8, 39); chTakP.Name = "chTakP"; chTakP.Size = new System.Drawing.Size(153, 21); chTakP.TabIndex = 14; chTakP.Text = "Pozostań na pozycji"; chTakP.UseVisualStyleBackColor = true;

            lblKonto.AutoSize = true; lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblKonto.ForeColor = System.Drawing.SystemColors.WindowText; lblKonto.Location = new System.Drawing.Point(195, 40); lblKonto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0); lblKonto.Name = "lblKonto"; lblKonto.Size = new System.Drawing.Size(50, 17); lblKonto.TabIndex = 5; lblKonto.Text = "Konto";

            lblDowod.AutoSize = true; lblDowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblDowod.Location = new System.Drawing.Point(4, 12); lblDowod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0); lblDowod.Name = "lblDowod"; lblDowod.Size = new System.Drawing.Size(148, 20); lblDowod.TabIndex = 4; lblDowod.Text = "Dekrety dowodu: ";

            // =======================================================
            // cmsOpcje
            // =======================================================
            cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                cmsOpcje_Rej, cmsOpcje_RejP, cmsOpcje_WW, cmsOpcje_Sep3, cmsOpcje_Zg45,
                cmsOpcje_RezNum, cmsOpcje_KopD, cmsOpcje_DowKonta, cmsOpcje_Sep1, cmsOpcje_DowKsN,
                cmsOpcje_Sep2, cmsOpcje_WydrDok, cmsOpcje_WydrDokP, toolStripMenuItem1,
                cmsOpcje_SakdoRK, cmsOpcje_KD, cmsOpcje_KS, cmsOpcje_ZT, toolStripMenuItem3,
                cmsOpcje_DokMag, toolStripMenuItem5, cmsOpcje_Nota});
            cmsOpcje.Name = "cmsOpcje"; cmsOpcje.Size = new System.Drawing.Size(366, 392);

            cmsOpcje_Rej.Name = "cmsOpcje_Rej"; cmsOpcje_Rej.Size = new System.Drawing.Size(365, 22); cmsOpcje_Rej.Text = "Rejestr VAT"; cmsOpcje_Rej.Click += new System.EventHandler(cmsOpcje_Rej_Click);
            cmsOpcje_RejP.Name = "cmsOpcje_RejP"; cmsOpcje_RejP.Size = new System.Drawing.Size(365, 22); cmsOpcje_RejP.Text = "Rejestr VAT powiązany"; cmsOpcje_RejP.Click += new System.EventHandler(cmsOpcje_RejP_Click);
            cmsOpcje_WW.Name = "cmsOpcje_WW"; cmsOpcje_WW.Size = new System.Drawing.Size(365, 22); cmsOpcje_WW.Text = "Transakcje wewnątrzwspólnotowe"; cmsOpcje_WW.Click += new System.EventHandler(cmsOpcje_WW_Click);
            cmsOpcje_Sep3.Name = "cmsOpcje_Sep3"; cmsOpcje_Sep3.Size = new System.Drawing.Size(362, 6);
            cmsOpcje_Zg45.Name = "cmsOpcje_Zg45"; cmsOpcje_Zg45.Size = new System.Drawing.Size(365, 22); cmsOpcje_Zg45.Text = "Zgodność zespołów  4 i 5"; cmsOpcje_Zg45.Click += new System.EventHandler(cmsOpcje_Zg45_Click);
            cmsOpcje_RezNum.Name = "cmsOpcje_RezNum"; cmsOpcje_RezNum.Size = new System.Drawing.Size(365, 22); cmsOpcje_RezNum.Text = "Rezerwacja numerów"; cmsOpcje_RezNum.Click += new System.EventHandler(cmsOpcje_RezNum_Click);
            cmsOpcje_KopD.Name = "cmsOpcje_KopD"; cmsOpcje_KopD.Size = new System.Drawing.Size(365, 22); cmsOpcje_KopD.Text = "Kopiowanie dowodu"; cmsOpcje_KopD.Click += new System.EventHandler(cmsOpcje_KopD_Click);
            cmsOpcje_DowKonta.Name = "cmsOpcje_DowKonta"; cmsOpcje_DowKonta.Size = new System.Drawing.Size(365, 22); cmsOpcje_DowKonta.Text = "Dowód kontami"; cmsOpcje_DowKonta.Click += new System.EventHandler(cmsOpcje_DowKonta_Click);
            cmsOpcje_Sep1.Name = "cmsOpcje_Sep1"; cmsOpcje_Sep1.Size = new System.Drawing.Size(362, 6);
            cmsOpcje_DowKsN.Name = "cmsOpcje_DowKsN"; cmsOpcje_DowKsN.Size = new System.Drawing.Size(365, 22); cmsOpcje_DowKsN.Text = "Dowody księgowe niezbilansowane"; cmsOpcje_DowKsN.Click += new System.EventHandler(cmsOpcje_DowKsN_Click);
            cmsOpcje_Sep2.Name = "cmsOpcje_Sep2"; cmsOpcje_Sep2.Size = new System.Drawing.Size(362, 6);
            cmsOpcje_WydrDok.Name = "cmsOpcje_WydrDok"; cmsOpcje_WydrDok.Size = new System.Drawing.Size(365, 22); cmsOpcje_WydrDok.Text = "Wydruk dowodu ksiegowego"; cmsOpcje_WydrDok.Click += new System.EventHandler(cmsOpcje_WydrDok_Click);
            cmsOpcje_WydrDokP.Name = "cmsOpcje_WydrDokP"; cmsOpcje_WydrDokP.Size = new System.Drawing.Size(365, 22); cmsOpcje_WydrDokP.Text = "Wydruk wszystkich dowodów ksiegowych z paczki"; cmsOpcje_WydrDokP.Click += new System.EventHandler(cmsOpcje_WydrDokP_Click);
            toolStripMenuItem1.Name = "toolStripMenuItem1"; toolStripMenuItem1.Size = new System.Drawing.Size(362, 6);
            cmsOpcje_SakdoRK.Name = "cmsOpcje_SakdoRK"; cmsOpcje_SakdoRK.Size = new System.Drawing.Size(365, 22); cmsOpcje_SakdoRK.Text = "Księguj saldo dowodu jako różnice kursowe"; cmsOpcje_SakdoRK.Click += new System.EventHandler(cmsOpcje_SaldoRK_Click);
            cmsOpcje_KD.Name = "cmsOpcje_KD"; cmsOpcje_KD.Size = new System.Drawing.Size(365, 22); cmsOpcje_KD.Text = "Kopiowanie dekretów"; cmsOpcje_KD.Click += new System.EventHandler(cmsOpcje_KD_Click);
            cmsOpcje_KS.Name = "cmsOpcje_KS"; cmsOpcje_KS.Size = new System.Drawing.Size(365, 22); cmsOpcje_KS.Text = "Kopiowanie dekretów  (konta analityczne)"; cmsOpcje_KS.Click += new System.EventHandler(cmsOpcje_KS_Click);
            cmsOpcje_ZT.Name = "cmsOpcje_ZT"; cmsOpcje_ZT.Size = new System.Drawing.Size(365, 22); cmsOpcje_ZT.Text = "Zapis techniczny"; cmsOpcje_ZT.Click += new System.EventHandler(cmsOpcje_ZT_Click);
            toolStripMenuItem3.Name = "toolStripMenuItem3"; toolStripMenuItem3.Size = new System.Drawing.Size(362, 6);
            cmsOpcje_DokMag.Name = "cmsOpcje_DokMag"; cmsOpcje_DokMag.Size = new System.Drawing.Size(365, 22); cmsOpcje_DokMag.Text = "Podgląd dokumentu z RENRONEX-Obrót"; cmsOpcje_DokMag.Click += new System.EventHandler(cmsOpcje_DokMag_Click);
            toolStripMenuItem5.Name = "toolStripMenuItem5"; toolStripMenuItem5.Size = new System.Drawing.Size(362, 6);
            cmsOpcje_Nota.Name = "cmsOpcje_Nota"; cmsOpcje_Nota.Size = new System.Drawing.Size(365, 22); cmsOpcje_Nota.Text = "Nota korygująca"; cmsOpcje_Nota.Click += new System.EventHandler(cmsOpcje_Nota_Click);

            // =======================================================
            // cmsOpcje1
            // =======================================================
            cmsOpcje1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                cmsOpcje_K, cmsOpcje_B, cmsOpcje_OE, cmsOpcje_PrzypiszOE, cmsOpcje_OE9,
                cmsOpcje_RK, cmsOpcje_RS, toolStripMenuItem2, cmsOpcje_7, cmsOpcje_8,
                toolStripMenuItem4, cmsOpcje_9, cmsOpcje_10, cmsOpcje_11, cmsOpcje12, toolStripMenuItem6, cmsOpcje_HisZMianDekr});
            cmsOpcje1.Name = "cmsOpcje"; cmsOpcje1.Size = new System.Drawing.Size(388, 330);

            cmsOpcje_PrzypiszOE.Name = "cmsOpcje_PrzypiszOE"; cmsOpcje_PrzypiszOE.Size = new System.Drawing.Size(387, 22); cmsOpcje_PrzypiszOE.Text = "Przypisz OE do zaznaczonych"; cmsOpcje_PrzypiszOE.Click += new System.EventHandler(cmsOpcje_PrzypiszOE_Click);
            cmsOpcje_OE9.Name = "cmsOpcje_OE9"; cmsOpcje_OE9.Size = new System.Drawing.Size(387, 22); cmsOpcje_OE9.Text = "Kopiuj symbole OE na konta 9...  (Ctrl L)"; cmsOpcje_OE9.Click += new System.EventHandler(cmsOpcje_OE9_Click);
            cmsOpcje_RK.Name = "cmsOpcje_RK"; cmsOpcje_RK.Size = new System.Drawing.Size(387, 22); cmsOpcje_RK.Text = "Rozksiegowanie kwoty"; cmsOpcje_RK.Click += new System.EventHandler(cmsOpcje_RK_Click);
            cmsOpcje_K.Name = "cmsOpcje_K"; cmsOpcje_K.Size = new System.Drawing.Size(387, 22); cmsOpcje_K.Text = "Ewidencja  pozabilansowa kosztów"; cmsOpcje_K.Click += new System.EventHandler(cmsOpcje_K_Click);
            cmsOpcje_B.Name = "cmsOpcje_B"; cmsOpcje_B.Size = new System.Drawing.Size(387, 22); cmsOpcje_B.Text = "Ewidencja kosztów na budynkach"; cmsOpcje_B.Visible = false; cmsOpcje_B.Click += new System.EventHandler(cmsOpcje_B_Click);
            cmsOpcje_OE.Name = "cmsOpcje_OE"; cmsOpcje_OE.Size = new System.Drawing.Size(387, 22); cmsOpcje_OE.Text = "Obiekty ewidencyjne (OE)"; cmsOpcje_OE.Click += new System.EventHandler(cmsOpcje_OE_Click);
            cmsOpcje_RS.Name = "cmsOpcje_RS"; cmsOpcje_RS.Size = new System.Drawing.Size(387, 22); cmsOpcje_RS.Text = "Rozksięguj wg szablonu"; cmsOpcje_RS.Click += new System.EventHandler(cmsOpcje_RS_Click);
            toolStripMenuItem2.Name = "toolStripMenuItem2"; toolStripMenuItem2.Size = new System.Drawing.Size(384, 6);
            cmsOpcje_7.Name = "cmsOpcje_7"; cmsOpcje_7.Size = new System.Drawing.Size(387, 22); cmsOpcje_7.Text = "Zapłata zobowiązań wg rozchodu waluty konta z FIFO"; cmsOpcje_7.Click += new System.EventHandler(cmsOpcje_7_Click);
            cmsOpcje_8.Name = "cmsOpcje_8"; cmsOpcje_8.Size = new System.Drawing.Size(387, 22); cmsOpcje_8.Text = "Dekret wg rozchodu waluty konta z FIFO"; cmsOpcje_8.Click += new System.EventHandler(cmsOpcje_8_Click);
            toolStripMenuItem4.Name = "toolStripMenuItem4"; toolStripMenuItem4.Size = new System.Drawing.Size(384, 6);
            cmsOpcje_9.Name = "cmsOpcje_9"; cmsOpcje_9.Size = new System.Drawing.Size(387, 22); cmsOpcje_9.Text = "Księguj saldo dowodu jako różnice kursowe"; cmsOpcje_9.Click += new System.EventHandler(cmsOpcje_9_Click);
            cmsOpcje_10.Name = "cmsOpcje_10"; cmsOpcje_10.Size = new System.Drawing.Size(387, 22); cmsOpcje_10.Text = "Kopiowanie dekretów"; cmsOpcje_10.Click += new System.EventHandler(cmsOpcje_10_Click);
            cmsOpcje_11.Name = "cmsOpcje_11"; cmsOpcje_11.Size = new System.Drawing.Size(387, 22); cmsOpcje_11.Text = "Kopiowanie dekretów  (konta analityczne)"; cmsOpcje_11.Click += new System.EventHandler(cmsOpcje_11_Click);
            cmsOpcje12.Name = "cmsOpcje12"; cmsOpcje12.Size = new System.Drawing.Size(387, 22); cmsOpcje12.Text = "Zapis techniczny"; cmsOpcje12.Click += new System.EventHandler(cmsOpcje_12_Click);
            toolStripMenuItem6.Name = "toolStripMenuItem6"; toolStripMenuItem6.Size = new System.Drawing.Size(384, 6);
            cmsOpcje_HisZMianDekr.Name = "cmsOpcje_HisZMianDekr"; cmsOpcje_HisZMianDekr.Size = new System.Drawing.Size(387, 22); cmsOpcje_HisZMianDekr.Text = "Historia zmian dekretu"; cmsOpcje_HisZMianDekr.Click += new System.EventHandler(cmsOpcje_HisZMianDekr_Click);

            // =======================================================
            // dgMain columns
            // =======================================================
            dgcLp.DataPropertyName = "Lp"; dgcLp.Frozen = true; dgcLp.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight }; dgcLp.HeaderText = "Lp"; dgcLp.Name = "dgcLp"; dgcLp.ReadOnly = true; dgcLp.Width = 40;
            dgcTyp.DataPropertyName = "Typ"; dgcTyp.Frozen = true; dgcTyp.HeaderText = "Typ dowodu"; dgcTyp.Name = "dgcTyp"; dgcTyp.ReadOnly = true; dgcTyp.Width = 60;
            dgcNrDow.DataPropertyName = "NrDow"; dgcNrDow.Frozen = true; dgcNrDow.HeaderText = "Numer dowodu"; dgcNrDow.Name = "dgcNrDow"; dgcNrDow.ReadOnly = true; dgcNrDow.Width = 160;
            dgcDataDow.DataPropertyName = "DataDow"; dgcDataDow.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "d", NullValue = null }; dgcDataDow.HeaderText = "Data dowodu"; dgcDataDow.Name = "dgcDataDow"; dgcDataDow.ReadOnly = true;
            dgcDataO.DataPropertyName = "DataOperacji"; dgcDataO.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "d", NullValue = null }; dgcDataO.HeaderText = "Data operacji"; dgcDataO.Name = "dgcDataO"; dgcDataO.ReadOnly = true;
            dgcDataKs.DataPropertyName = "DataKs"; dgcDataKs.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "d", NullValue = null }; dgcDataKs.HeaderText = "Data ksiegowania"; dgcDataKs.Name = "dgcDataKs"; dgcDataKs.ReadOnly = true;
            dgcWn.DataPropertyName = "Wn"; dgcWn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcWn.HeaderText = "Wn"; dgcWn.Name = "dgcWn"; dgcWn.ReadOnly = true;
            dgcMa.DataPropertyName = "Ma"; dgcMa.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcMa.HeaderText = "Ma"; dgcMa.Name = "dgcMa"; dgcMa.ReadOnly = true;
            dgcSaldo.DataPropertyName = "Saldo"; dgcSaldo.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcSaldo.HeaderText = "Wn - Ma"; dgcSaldo.Name = "dgcSaldo"; dgcSaldo.ReadOnly = true;
            dgcKwotaOpGosp.DataPropertyName = "KwotaOpGosp"; dgcKwotaOpGosp.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" }; dgcKwotaOpGosp.HeaderText = "Kwota op. gosp."; dgcKwotaOpGosp.Name = "dgcKwotaOpGosp"; dgcKwotaOpGosp.ReadOnly = true;
            dgcRej.DataPropertyName = "Rej"; dgcRej.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter }; dgcRej.HeaderText = "Rej"; dgcRej.Name = "dgcRej"; dgcRej.ReadOnly = true; dgcRej.Width = 30;
            dgcPow.DataPropertyName = "Pow"; dgcPow.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter }; dgcPow.HeaderText = "P"; dgcPow.Name = "dgcPow"; dgcPow.ReadOnly = true; dgcPow.Width = 30;
            dgcWW.DataPropertyName = "WW"; dgcWW.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter }; dgcWW.HeaderText = "W"; dgcWW.Name = "dgcWW"; dgcWW.ReadOnly = true; dgcWW.Width = 30;
            dgcTresc1.DataPropertyName = "Tresc1"; dgcTresc1.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft }; dgcTresc1.HeaderText = "Treść pierwszego dekretu"; dgcTresc1.Name = "dgcTresc1"; dgcTresc1.ReadOnly = true; dgcTresc1.Width = 600;
            dgcWnP.DataPropertyName = "WnP"; dgcWnP.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcWnP.HeaderText = "Wn pozab."; dgcWnP.Name = "dgcWnP"; dgcWnP.ReadOnly = true;
            dgcMaP.DataPropertyName = "MaP"; dgcMaP.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcMaP.HeaderText = "Ma pozab."; dgcMaP.Name = "dgcMaP"; dgcMaP.ReadOnly = true;
            dgcSaldoP.DataPropertyName = "SaldoP"; dgcSaldoP.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcSaldoP.HeaderText = "Wn - Ma pozab."; dgcSaldoP.Name = "dgcSaldoP"; dgcSaldoP.ReadOnly = true;
            dgcWnW.DataPropertyName = "WnW"; dgcWnW.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcWnW.HeaderText = "Wn waluta"; dgcWnW.Name = "dgcWnW"; dgcWnW.ReadOnly = true;
            dgcMaW.DataPropertyName = "MaW"; dgcMaW.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcMaW.HeaderText = "Ma waluta"; dgcMaW.Name = "dgcMaW"; dgcMaW.ReadOnly = true;
            dgcSaldoW.DataPropertyName = "SaldoW"; dgcSaldoW.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null }; dgcSaldoW.HeaderText = "Wn - Ma waluta"; dgcSaldoW.Name = "dgcSaldoW"; dgcSaldoW.ReadOnly = true;
            dgcniezgOE.DataPropertyName = "niezgOE"; dgcniezgOE.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter }; dgcniezgOE.HeaderText = "niezg.OE"; dgcniezgOE.Name = "dgcniezgOE"; dgcniezgOE.ReadOnly = true; dgcniezgOE.Width = 80;
            dgcMag.DataPropertyName = "Mag"; dgcMag.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight }; dgcMag.HeaderText = "Mag."; dgcMag.Name = "dgcMag"; dgcMag.ReadOnly = true; dgcMag.Width = 50;
            dgcSymbol.DataPropertyName = "Symbol"; dgcSymbol.HeaderText = "Symbol"; dgcSymbol.Name = "dgcSymbol"; dgcSymbol.ReadOnly = true; dgcSymbol.Width = 60;
            dgcDokMag.DataPropertyName = "DokMag"; dgcDokMag.HeaderText = "Numer"; dgcDokMag.Name = "dgcDokMag"; dgcDokMag.ReadOnly = true; dgcDokMag.Width = 160;
            dgcDataWystDok.DataPropertyName = "DataWystDok"; dgcDataWystDok.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "d", NullValue = null }; dgcDataWystDok.HeaderText = "Data wyst."; dgcDataWystDok.Name = "dgcDataWystDok"; dgcDataWystDok.ReadOnly = true;
            dgcUzytkownik.DataPropertyName = "Uzytkownik"; dgcUzytkownik.HeaderText = "Użytkownik"; dgcUzytkownik.Name = "dgcUzytkownik"; dgcUzytkownik.ReadOnly = true; dgcUzytkownik.Width = 150;

            // =======================================================
            // F_Dokumenty
            // =======================================================
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1184, 701);
            Controls.Add(splitContainer);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "F_Dokumenty";
            Text = "Paczka dowodów księgowych";
            Activated += new System.EventHandler(F_Dokumenty_Activated);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(F_Dokumenty_FormClosed);
            Load += new System.EventHandler(F_Dokumenty_Load);
            Shown += new System.EventHandler(F_Dokumenty_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_Dokumenty_KeyDown);

            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer)).EndInit();
            splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi)).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            panTopMain.ResumeLayout(false);
            panTopMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi1)).EndInit();
            bindingNavi1.ResumeLayout(false);
            bindingNavi1.PerformLayout();
            panTopDetail.ResumeLayout(false);
            panTopDetail.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            cmsOpcje.ResumeLayout(false);
            cmsOpcje1.ResumeLayout(false);
            ResumeLayout(false);
        }
    
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer;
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
        private System.Windows.Forms.ToolStripDropDownButton btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnAddStandard;
        private System.Windows.Forms.ToolStripMenuItem btnAddKSeF;
        private System.Windows.Forms.ToolStripMenuItem btnAddSekretariat;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
        private System.Windows.Forms.ToolStripMenuItem btnWB;
        private System.Windows.Forms.ToolStripMenuItem btnRENRONEX_Obrot;
        private System.Windows.Forms.ToolStripMenuItem btnRENRONEX_ObrotXML;
        private System.Windows.Forms.ToolStripMenuItem btnRENRONEX_FaktDekrety;
        private System.Windows.Forms.ToolStripMenuItem ibtnRENRONEX_Excel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopMain;
        private System.Windows.Forms.CheckBox chTresc;
        private System.Windows.Forms.Label LJedn;
        private System.Windows.Forms.Label lblPaczka;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetLpD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNazwaKonta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetVatSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetOE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetTresc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWnW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetMaW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDWaluty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKurs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNrTabeli;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetDzien;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetAdresKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNrEto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDUrzedu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetOE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetJm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetCecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetRozrachunkiN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetROR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetSposobZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetDataZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetUzytkownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWskKolor;
        private System.Windows.Forms.BindingNavigator bindingNavi1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton btnAdd1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnEdit1;
        private System.Windows.Forms.ToolStripButton btnDelete1;
        private System.Windows.Forms.ToolStripDropDownButton btnKP;
        private System.Windows.Forms.ToolStripMenuItem btnKPp;
        private System.Windows.Forms.ToolStripMenuItem btnKPd;
        private System.Windows.Forms.ToolStripMenuItem btnKPk;
        private System.Windows.Forms.ToolStripButton btnClone1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnExportToCSV1;
        private System.Windows.Forms.ToolStripButton btnWczytajEx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnOkresy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.Label lblKP;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl SaldoB;
        private gnCommonControls.gnTextBoxCtrl SmaB;
        private gnCommonControls.gnTextBoxCtrl SwnB;
        private gnCommonControls.gnTextBoxCtrl SaldoP;
        private gnCommonControls.gnTextBoxCtrl SmaP;
        private gnCommonControls.gnTextBoxCtrl SwnP;
        private System.Windows.Forms.CheckBox chTakP;
        private System.Windows.Forms.Label lblKonto;
        private System.Windows.Forms.Label lblDowod;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Rej;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_RejP;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_WW;
        private System.Windows.Forms.ToolStripSeparator cmsOpcje_Sep3;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Zg45;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_RezNum;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_KopD;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_DowKonta;
        private System.Windows.Forms.ToolStripSeparator cmsOpcje_Sep1;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_DowKsN;
        private System.Windows.Forms.ToolStripSeparator cmsOpcje_Sep2;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_WydrDok;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_WydrDokP;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_SakdoRK;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_KD;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_KS;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_ZT;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_DokMag;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Nota;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_K;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_B;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_OE;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_RS;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_7;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_8;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_9;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_10;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje1;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_PrzypiszOE;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_OE9;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_RK;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_11;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje12;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_HisZMianDekr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataKs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaOpGosp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldoP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldoW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcniezgOE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDokMag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;
    }
}
