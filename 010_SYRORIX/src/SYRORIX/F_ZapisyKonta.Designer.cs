namespace SYRORIX
{
    partial class F_ZapisyKonta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZapisyKonta));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnDowod = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnF = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lKonto = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpisPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcBO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataOperacji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRejestr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOEr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcObiekt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPozDziennika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcArchiwumROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDostawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUrzad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrZlecenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_Dow = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Szcz = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Wal = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_PokazZalDok = new System.Windows.Forms.ToolStripMenuItem();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            this.lNapis = new System.Windows.Forms.Label();
            this.btnP = new System.Windows.Forms.Button();
            this.btnN = new System.Windows.Forms.Button();
            this.lNazwa = new System.Windows.Forms.Label();
            this.btnKontoOd = new System.Windows.Forms.Button();
            this.tbKonto = new System.Windows.Forms.MaskedTextBox();
            this.xZatw = new System.Windows.Forms.CheckBox();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lblSaldoWnMa = new System.Windows.Forms.Label();
            this.tbSaldoWnMa = new gnCommonControls.gnTextBoxCtrl();
            this.lblTotalMa = new System.Windows.Forms.Label();
            this.lblTotalWn = new System.Windows.Forms.Label();
            this.tbSumaMa = new gnCommonControls.gnTextBoxCtrl();
            this.tbSumaWn = new gnCommonControls.gnTextBoxCtrl();
            this.lAS = new System.Windows.Forms.Label();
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
            this.btnDowod,
            this.toolStripSeparator4,
            this.btnF,
            this.toolStripSeparator5,
            this.btnFilter,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.lKonto,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.toolStripSeparator3});
            this.bindingNavi.Location = new System.Drawing.Point(0, 117);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1197, 25);
            this.bindingNavi.TabIndex = 0;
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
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
            // btnDowod
            // 
            this.btnDowod.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDowod.Image = ((System.Drawing.Image)(resources.GetObject("btnDowod.Image")));
            this.btnDowod.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDowod.Name = "btnDowod";
            this.btnDowod.Size = new System.Drawing.Size(101, 22);
            this.btnDowod.Text = "&Dowód księgowy";
            this.btnDowod.Click += new System.EventHandler(this.btnDowod_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnF
            // 
            this.btnF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnF.Image = ((System.Drawing.Image)(resources.GetObject("btnF.Image")));
            this.btnF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(23, 22);
            this.btnF.Text = "F";
            this.btnF.ToolTipText = "Szczegóły faktury";
            this.btnF.Click += new System.EventHandler(this.btnF_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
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
            // lKonto
            // 
            this.lKonto.ActiveLinkColor = System.Drawing.Color.Black;
            this.lKonto.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNz,
            this.dgcNrPaczki,
            this.dgcOpisPaczki,
            this.dgcBO,
            this.dgcBZ,
            this.dgcOkrSpr,
            this.dgcTyp,
            this.dgcNrDow,
            this.dgcNrEwid,
            this.dgcDataDow,
            this.dgcDataOperacji,
            this.dgcDataKs,
            this.dgcRejestr,
            this.dgcTresc,
            this.dgcKwotaWn,
            this.dgcKwotaMa,
            this.dgcIDWaluty,
            this.dgcKurs,
            this.dgcNrTabeli,
            this.dgcDataTabeli,
            this.dgcKwotaWnW,
            this.dgcKwotaMaW,
            this.dgcOEr,
            this.dgcOE,
            this.dgcObiekt,
            this.dgcCecha,
            this.dgcJM,
            this.dgcIlosc,
            this.dgcPozDziennika,
            this.dgcROR,
            this.dgcArchiwumROR,
            this.dgcFaktura,
            this.dgcDataWystawienia,
            this.dgcDataDostawy,
            this.dgcSposobZaplaty,
            this.dgcTerminZaplaty,
            this.dgcDataZaplaty,
            this.dgcIDKontrahenta,
            this.dgcKontrahent,
            this.dgcPracownik,
            this.dgcUrzad,
            this.dgcNrZlecenia,
            this.dgcKonto,
            this.dgcNazwa});
            this.dgMain.ContextMenuStrip = this.cmsOpcje;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 142);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(1197, 497);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 1;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            // 
            // dgcNz
            // 
            this.dgcNz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcNz.DataPropertyName = "Nz";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcNz.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNz.Frozen = true;
            this.dgcNz.HeaderText = "Nz";
            this.dgcNz.Name = "dgcNz";
            this.dgcNz.ReadOnly = true;
            this.dgcNz.Width = 40;
            // 
            // dgcNrPaczki
            // 
            this.dgcNrPaczki.DataPropertyName = "NrPaczki";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNrPaczki.Frozen = true;
            this.dgcNrPaczki.HeaderText = "Nr paczki";
            this.dgcNrPaczki.Name = "dgcNrPaczki";
            this.dgcNrPaczki.ReadOnly = true;
            this.dgcNrPaczki.Width = 60;
            // 
            // dgcOpisPaczki
            // 
            this.dgcOpisPaczki.DataPropertyName = "OpisPaczki";
            this.dgcOpisPaczki.HeaderText = "Opis paczki";
            this.dgcOpisPaczki.Name = "dgcOpisPaczki";
            this.dgcOpisPaczki.ReadOnly = true;
            this.dgcOpisPaczki.Width = 300;
            // 
            // dgcBO
            // 
            this.dgcBO.DataPropertyName = "BO";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcBO.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcBO.HeaderText = "BO";
            this.dgcBO.Name = "dgcBO";
            this.dgcBO.ReadOnly = true;
            this.dgcBO.Width = 40;
            // 
            // dgcBZ
            // 
            this.dgcBZ.DataPropertyName = "BZ";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcBZ.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcBZ.HeaderText = "BZ";
            this.dgcBZ.Name = "dgcBZ";
            this.dgcBZ.ReadOnly = true;
            this.dgcBZ.Width = 40;
            // 
            // dgcOkrSpr
            // 
            this.dgcOkrSpr.DataPropertyName = "OkrSpr";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOkrSpr.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcOkrSpr.HeaderText = "Okres sprawozdawczy";
            this.dgcOkrSpr.MaxInputLength = 3;
            this.dgcOkrSpr.MinimumWidth = 10;
            this.dgcOkrSpr.Name = "dgcOkrSpr";
            this.dgcOkrSpr.ReadOnly = true;
            this.dgcOkrSpr.Width = 160;
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.Width = 50;
            // 
            // dgcNrDow
            // 
            this.dgcNrDow.DataPropertyName = "NrDow";
            this.dgcNrDow.HeaderText = "Nr dowodu";
            this.dgcNrDow.Name = "dgcNrDow";
            this.dgcNrDow.ReadOnly = true;
            this.dgcNrDow.Width = 150;
            // 
            // dgcNrEwid
            // 
            this.dgcNrEwid.DataPropertyName = "NrEwid";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrEwid.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcNrEwid.HeaderText = "Nr ewid.";
            this.dgcNrEwid.Name = "dgcNrEwid";
            this.dgcNrEwid.ReadOnly = true;
            this.dgcNrEwid.Width = 70;
            // 
            // dgcDataDow
            // 
            this.dgcDataDow.DataPropertyName = "DataDow";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcDataDow.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcDataDow.HeaderText = "Data dowodu";
            this.dgcDataDow.Name = "dgcDataDow";
            this.dgcDataDow.ReadOnly = true;
            // 
            // dgcDataOperacji
            // 
            this.dgcDataOperacji.DataPropertyName = "DataOperacji";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcDataOperacji.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcDataOperacji.HeaderText = "Data operacji";
            this.dgcDataOperacji.Name = "dgcDataOperacji";
            this.dgcDataOperacji.ReadOnly = true;
            // 
            // dgcDataKs
            // 
            this.dgcDataKs.DataPropertyName = "DataKs";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcDataKs.HeaderText = "Data księg.";
            this.dgcDataKs.MinimumWidth = 80;
            this.dgcDataKs.Name = "dgcDataKs";
            this.dgcDataKs.ReadOnly = true;
            // 
            // dgcRejestr
            // 
            this.dgcRejestr.DataPropertyName = "Rejestr";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcRejestr.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcRejestr.HeaderText = "Rejestr";
            this.dgcRejestr.Name = "dgcRejestr";
            this.dgcRejestr.ReadOnly = true;
            this.dgcRejestr.Width = 80;
            // 
            // dgcTresc
            // 
            this.dgcTresc.DataPropertyName = "Tresc";
            this.dgcTresc.HeaderText = "Treść dekretu";
            this.dgcTresc.Name = "dgcTresc";
            this.dgcTresc.ReadOnly = true;
            this.dgcTresc.Width = 300;
            // 
            // dgcKwotaWn
            // 
            this.dgcKwotaWn.DataPropertyName = "KwotaWn";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcKwotaWn.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcKwotaWn.HeaderText = "Kwota Wn";
            this.dgcKwotaWn.Name = "dgcKwotaWn";
            this.dgcKwotaWn.ReadOnly = true;
            // 
            // dgcKwotaMa
            // 
            this.dgcKwotaMa.DataPropertyName = "KwotaMa";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcKwotaMa.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcKwotaMa.HeaderText = "Kwota Ma";
            this.dgcKwotaMa.Name = "dgcKwotaMa";
            this.dgcKwotaMa.ReadOnly = true;
            // 
            // dgcIDWaluty
            // 
            this.dgcIDWaluty.DataPropertyName = "IDWaluty";
            this.dgcIDWaluty.HeaderText = "Waluta";
            this.dgcIDWaluty.Name = "dgcIDWaluty";
            this.dgcIDWaluty.ReadOnly = true;
            this.dgcIDWaluty.Width = 60;
            // 
            // dgcKurs
            // 
            this.dgcKurs.DataPropertyName = "Kurs";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N4";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcKurs.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcKurs.HeaderText = "Kurs";
            this.dgcKurs.Name = "dgcKurs";
            this.dgcKurs.ReadOnly = true;
            this.dgcKurs.Width = 70;
            // 
            // dgcNrTabeli
            // 
            this.dgcNrTabeli.DataPropertyName = "NrTabeli";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcNrTabeli.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcNrTabeli.HeaderText = "Nr tabeli";
            this.dgcNrTabeli.Name = "dgcNrTabeli";
            this.dgcNrTabeli.ReadOnly = true;
            this.dgcNrTabeli.Width = 120;
            // 
            // dgcDataTabeli
            // 
            this.dgcDataTabeli.DataPropertyName = "DataTabeli";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "d";
            dataGridViewCellStyle16.NullValue = null;
            this.dgcDataTabeli.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcDataTabeli.HeaderText = "Data tabeli";
            this.dgcDataTabeli.Name = "dgcDataTabeli";
            this.dgcDataTabeli.ReadOnly = true;
            // 
            // dgcKwotaWnW
            // 
            this.dgcKwotaWnW.DataPropertyName = "KwotaWnW";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.dgcKwotaWnW.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcKwotaWnW.HeaderText = "Kwota Wn - waluta";
            this.dgcKwotaWnW.Name = "dgcKwotaWnW";
            this.dgcKwotaWnW.ReadOnly = true;
            // 
            // dgcKwotaMaW
            // 
            this.dgcKwotaMaW.DataPropertyName = "KwotaMaW";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.dgcKwotaMaW.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcKwotaMaW.HeaderText = "Kwota Ma - waluta";
            this.dgcKwotaMaW.Name = "dgcKwotaMaW";
            this.dgcKwotaMaW.ReadOnly = true;
            // 
            // dgcOEr
            // 
            this.dgcOEr.DataPropertyName = "OEr";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcOEr.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcOEr.HeaderText = "..";
            this.dgcOEr.Name = "dgcOEr";
            this.dgcOEr.ReadOnly = true;
            this.dgcOEr.Width = 30;
            // 
            // dgcOE
            // 
            this.dgcOE.DataPropertyName = "OE";
            this.dgcOE.HeaderText = "OE";
            this.dgcOE.Name = "dgcOE";
            this.dgcOE.ReadOnly = true;
            // 
            // dgcObiekt
            // 
            this.dgcObiekt.DataPropertyName = "Obiekt";
            this.dgcObiekt.HeaderText = "Obiekt JN";
            this.dgcObiekt.Name = "dgcObiekt";
            this.dgcObiekt.ReadOnly = true;
            // 
            // dgcCecha
            // 
            this.dgcCecha.DataPropertyName = "Cecha";
            this.dgcCecha.HeaderText = "Cecha";
            this.dgcCecha.Name = "dgcCecha";
            this.dgcCecha.ReadOnly = true;
            this.dgcCecha.Width = 60;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "Jm";
            this.dgcJM.HeaderText = "Jm";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 60;
            // 
            // dgcIlosc
            // 
            this.dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N3";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcIlosc.HeaderText = "Ilość";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            // 
            // dgcPozDziennika
            // 
            this.dgcPozDziennika.DataPropertyName = "PozDziennika";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.NullValue = null;
            this.dgcPozDziennika.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcPozDziennika.HeaderText = "Poz.dziennika";
            this.dgcPozDziennika.Name = "dgcPozDziennika";
            this.dgcPozDziennika.ReadOnly = true;
            // 
            // dgcROR
            // 
            this.dgcROR.DataPropertyName = "ROR";
            this.dgcROR.HeaderText = "ROR";
            this.dgcROR.Name = "dgcROR";
            this.dgcROR.ReadOnly = true;
            this.dgcROR.Width = 60;
            // 
            // dgcArchiwumROR
            // 
            this.dgcArchiwumROR.DataPropertyName = "ArchiwumROR";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcArchiwumROR.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcArchiwumROR.HeaderText = "Archiwum ROR";
            this.dgcArchiwumROR.Name = "dgcArchiwumROR";
            this.dgcArchiwumROR.ReadOnly = true;
            this.dgcArchiwumROR.Width = 80;
            // 
            // dgcFaktura
            // 
            this.dgcFaktura.DataPropertyName = "Faktura";
            this.dgcFaktura.HeaderText = "Faktura";
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            this.dgcFaktura.Width = 120;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "d";
            dataGridViewCellStyle23.NullValue = null;
            this.dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcDataWystawienia.HeaderText = "Data wystawienia";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            // 
            // dgcDataDostawy
            // 
            this.dgcDataDostawy.DataPropertyName = "DataDostawy";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "d";
            dataGridViewCellStyle24.NullValue = null;
            this.dgcDataDostawy.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcDataDostawy.HeaderText = "Data dostawy";
            this.dgcDataDostawy.Name = "dgcDataDostawy";
            this.dgcDataDostawy.ReadOnly = true;
            // 
            // dgcSposobZaplaty
            // 
            this.dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
            dataGridViewCellStyle25.NullValue = null;
            this.dgcSposobZaplaty.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgcSposobZaplaty.HeaderText = "Sposob zapłaty";
            this.dgcSposobZaplaty.Name = "dgcSposobZaplaty";
            this.dgcSposobZaplaty.ReadOnly = true;
            // 
            // dgcTerminZaplaty
            // 
            this.dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "d";
            dataGridViewCellStyle26.NullValue = null;
            this.dgcTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgcTerminZaplaty.HeaderText = "Termin zapłaty";
            this.dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            this.dgcTerminZaplaty.ReadOnly = true;
            // 
            // dgcDataZaplaty
            // 
            this.dgcDataZaplaty.DataPropertyName = "DataZaplaty";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "d";
            dataGridViewCellStyle27.NullValue = null;
            this.dgcDataZaplaty.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgcDataZaplaty.HeaderText = "Data zapłaty";
            this.dgcDataZaplaty.Name = "dgcDataZaplaty";
            this.dgcDataZaplaty.ReadOnly = true;
            // 
            // dgcIDKontrahenta
            // 
            this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.NullValue = null;
            this.dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgcIDKontrahenta.HeaderText = "IDKontrahenta";
            this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            this.dgcIDKontrahenta.ReadOnly = true;
            // 
            // dgcKontrahent
            // 
            this.dgcKontrahent.DataPropertyName = "Kontrahent";
            dataGridViewCellStyle29.NullValue = null;
            this.dgcKontrahent.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgcKontrahent.HeaderText = "Kontrahent";
            this.dgcKontrahent.Name = "dgcKontrahent";
            this.dgcKontrahent.ReadOnly = true;
            this.dgcKontrahent.Width = 300;
            // 
            // dgcPracownik
            // 
            this.dgcPracownik.DataPropertyName = "Pracownik";
            this.dgcPracownik.HeaderText = "Pracownik";
            this.dgcPracownik.Name = "dgcPracownik";
            this.dgcPracownik.ReadOnly = true;
            this.dgcPracownik.Width = 300;
            // 
            // dgcUrzad
            // 
            this.dgcUrzad.DataPropertyName = "Urzad";
            dataGridViewCellStyle30.NullValue = null;
            this.dgcUrzad.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcUrzad.HeaderText = "Urząd";
            this.dgcUrzad.Name = "dgcUrzad";
            this.dgcUrzad.ReadOnly = true;
            this.dgcUrzad.Width = 300;
            // 
            // dgcNrZlecenia
            // 
            this.dgcNrZlecenia.DataPropertyName = "NrZlecenia";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.NullValue = null;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcNrZlecenia.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgcNrZlecenia.HeaderText = "Zlecenie";
            this.dgcNrZlecenia.Name = "dgcNrZlecenia";
            this.dgcNrZlecenia.ReadOnly = true;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.NullValue = null;
            this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 200;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgcNazwa.HeaderText = "Nazwa konta";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 300;
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_Dow,
            this.cmsOpcje_Szcz,
            this.cmsOpcje_Wal,
            this.cmsOpcje_PokazZalDok});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(224, 92);
            this.cmsOpcje.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpcje_Opening);
            // 
            // cmsOpcje_Dow
            // 
            this.cmsOpcje_Dow.Name = "cmsOpcje_Dow";
            this.cmsOpcje_Dow.Size = new System.Drawing.Size(223, 22);
            this.cmsOpcje_Dow.Text = "Dowód księgowy";
            this.cmsOpcje_Dow.Click += new System.EventHandler(this.cmsOpcje_Dow_Click);
            // 
            // cmsOpcje_Szcz
            // 
            this.cmsOpcje_Szcz.Name = "cmsOpcje_Szcz";
            this.cmsOpcje_Szcz.Size = new System.Drawing.Size(223, 22);
            this.cmsOpcje_Szcz.Text = "Szczegóły pozycji";
            this.cmsOpcje_Szcz.Click += new System.EventHandler(this.cmsOpcje_Szcz_Click);
            // 
            // cmsOpcje_Wal
            // 
            this.cmsOpcje_Wal.Name = "cmsOpcje_Wal";
            this.cmsOpcje_Wal.Size = new System.Drawing.Size(223, 22);
            this.cmsOpcje_Wal.Text = "Waluty";
            this.cmsOpcje_Wal.Click += new System.EventHandler(this.cmsOpcje_Wal_Click);
            // 
            // cmsOpcje_PokazZalDok
            // 
            this.cmsOpcje_PokazZalDok.Name = "cmsOpcje_PokazZalDok";
            this.cmsOpcje_PokazZalDok.Size = new System.Drawing.Size(223, 22);
            this.cmsOpcje_PokazZalDok.Text = "Pokaż załączone dokumenty";
            this.cmsOpcje_PokazZalDok.Click += new System.EventHandler(this.cmsOpcje_PokazZalDok_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lAS);
            this.panTopInfo.Controls.Add(this.lblSaldoWnMa);
            this.panTopInfo.Controls.Add(this.tbSaldoWnMa);
            this.panTopInfo.Controls.Add(this.lblTotalMa);
            this.panTopInfo.Controls.Add(this.lblTotalWn);
            this.panTopInfo.Controls.Add(this.tbSumaMa);
            this.panTopInfo.Controls.Add(this.tbSumaWn);
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.label1);
            this.panTopInfo.Controls.Add(this.cbOkres);
            this.panTopInfo.Controls.Add(this.lNapis);
            this.panTopInfo.Controls.Add(this.btnP);
            this.panTopInfo.Controls.Add(this.btnN);
            this.panTopInfo.Controls.Add(this.lNazwa);
            this.panTopInfo.Controls.Add(this.btnKontoOd);
            this.panTopInfo.Controls.Add(this.tbKonto);
            this.panTopInfo.Controls.Add(this.xZatw);
            this.panTopInfo.Controls.Add(this.lblMiesiac);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new System.Drawing.Size(1197, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1197, 117);
            this.panTopInfo.TabIndex = 2;
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(122, 5);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(385, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(42, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Jednostka";
            // 
            // cbOkres
            // 
            this.cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkres.DisplayMemberColList = new string[0];
            this.cbOkres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkres.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkres.FormattingEnabled = true;
            this.cbOkres.Location = new System.Drawing.Point(572, 5);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(221, 24);
            this.cbOkres.TabIndex = 3;
            this.cbOkres.SelectedIndexChanged += new System.EventHandler(this.cbOkres_SelectedIndexChanged);
            // 
            // lNapis
            // 
            this.lNapis.AutoSize = true;
            this.lNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNapis.Location = new System.Drawing.Point(118, 86);
            this.lNapis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lNapis.Name = "lNapis";
            this.lNapis.Size = new System.Drawing.Size(26, 13);
            this.lNapis.TabIndex = 11;
            this.lNapis.Text = "opis";
            // 
            // btnP
            // 
            this.btnP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnP.Image = ((System.Drawing.Image)(resources.GetObject("btnP.Image")));
            this.btnP.Location = new System.Drawing.Point(9, 73);
            this.btnP.Margin = new System.Windows.Forms.Padding(4);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(22, 23);
            this.btnP.TabIndex = 8;
            this.btnP.UseVisualStyleBackColor = true;
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // btnN
            // 
            this.btnN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnN.Image = ((System.Drawing.Image)(resources.GetObject("btnN.Image")));
            this.btnN.Location = new System.Drawing.Point(45, 73);
            this.btnN.Margin = new System.Windows.Forms.Padding(4);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(22, 23);
            this.btnN.TabIndex = 9;
            this.btnN.UseVisualStyleBackColor = true;
            this.btnN.Click += new System.EventHandler(this.btnN_Click);
            // 
            // lNazwa
            // 
            this.lNazwa.AutoSize = true;
            this.lNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNazwa.Location = new System.Drawing.Point(118, 65);
            this.lNazwa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lNazwa.Name = "lNazwa";
            this.lNazwa.Size = new System.Drawing.Size(99, 17);
            this.lNazwa.TabIndex = 10;
            this.lNazwa.Text = " Podaj konto";
            // 
            // btnKontoOd
            // 
            this.btnKontoOd.CausesValidation = false;
            this.btnKontoOd.FlatAppearance.BorderSize = 0;
            this.btnKontoOd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoOd.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoOd.Image")));
            this.btnKontoOd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoOd.Location = new System.Drawing.Point(9, 38);
            this.btnKontoOd.Margin = new System.Windows.Forms.Padding(4);
            this.btnKontoOd.Name = "btnKontoOd";
            this.btnKontoOd.Size = new System.Drawing.Size(102, 31);
            this.btnKontoOd.TabIndex = 4;
            this.btnKontoOd.Text = "Konto";
            this.btnKontoOd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoOd.UseVisualStyleBackColor = true;
            this.btnKontoOd.Click += new System.EventHandler(this.btnKontoOd_Click);
            // 
            // tbKonto
            // 
            this.tbKonto.AsciiOnly = true;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.Location = new System.Drawing.Point(122, 38);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(385, 23);
            this.tbKonto.SkipLiterals = false;
            this.tbKonto.TabIndex = 5;
            this.tbKonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKonto_KeyDown);
            this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xZatw.Location = new System.Drawing.Point(572, 42);
            this.xZatw.Margin = new System.Windows.Forms.Padding(4);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(221, 21);
            this.xZatw.TabIndex = 7;
            this.xZatw.Text = "Tylko dokumenty zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            this.xZatw.CheckedChanged += new System.EventHandler(this.xZatw_CheckedChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(519, 8);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(46, 17);
            this.lblMiesiac.TabIndex = 2;
            this.lblMiesiac.Text = "Okres";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // lblSaldoWnMa
            // 
            this.lblSaldoWnMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoWnMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSaldoWnMa.Location = new System.Drawing.Point(940, 90);
            this.lblSaldoWnMa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSaldoWnMa.Name = "lblSaldoWnMa";
            this.lblSaldoWnMa.Size = new System.Drawing.Size(121, 19);
            this.lblSaldoWnMa.TabIndex = 59;
            this.lblSaldoWnMa.Text = "Saldo (Wn-Ma)";
            this.lblSaldoWnMa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSaldoWnMa
            // 
            this.tbSaldoWnMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoWnMa.AutoSelectText = false;
            this.tbSaldoWnMa.BackColor = System.Drawing.SystemColors.Control;
            this.tbSaldoWnMa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSaldoWnMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoWnMa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoWnMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoWnMa.Hint = null;
            this.tbSaldoWnMa.HintForeColor = System.Drawing.Color.Gray;
            this.tbSaldoWnMa.Location = new System.Drawing.Point(1069, 86);
            this.tbSaldoWnMa.Margin = new System.Windows.Forms.Padding(4);
            this.tbSaldoWnMa.Name = "tbSaldoWnMa";
            this.tbSaldoWnMa.ReadOnly = true;
            this.tbSaldoWnMa.Size = new System.Drawing.Size(120, 23);
            this.tbSaldoWnMa.TabIndex = 58;
            this.tbSaldoWnMa.TabStop = false;
            this.tbSaldoWnMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalMa
            // 
            this.lblTotalMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalMa.Location = new System.Drawing.Point(1032, 59);
            this.lblTotalMa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalMa.Name = "lblTotalMa";
            this.lblTotalMa.Size = new System.Drawing.Size(29, 19);
            this.lblTotalMa.TabIndex = 57;
            this.lblTotalMa.Text = "Ma";
            this.lblTotalMa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalWn
            // 
            this.lblTotalWn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalWn.Location = new System.Drawing.Point(795, 55);
            this.lblTotalWn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalWn.Name = "lblTotalWn";
            this.lblTotalWn.Size = new System.Drawing.Size(97, 21);
            this.lblTotalWn.TabIndex = 56;
            this.lblTotalWn.Text = "Razem ->Wn";
            this.lblTotalWn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSumaMa
            // 
            this.tbSumaMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumaMa.AutoSelectText = false;
            this.tbSumaMa.BackColor = System.Drawing.SystemColors.Control;
            this.tbSumaMa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSumaMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSumaMa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSumaMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSumaMa.Hint = null;
            this.tbSumaMa.HintForeColor = System.Drawing.Color.Gray;
            this.tbSumaMa.Location = new System.Drawing.Point(1069, 55);
            this.tbSumaMa.Margin = new System.Windows.Forms.Padding(4);
            this.tbSumaMa.Name = "tbSumaMa";
            this.tbSumaMa.ReadOnly = true;
            this.tbSumaMa.Size = new System.Drawing.Size(120, 23);
            this.tbSumaMa.TabIndex = 55;
            this.tbSumaMa.TabStop = false;
            this.tbSumaMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSumaWn
            // 
            this.tbSumaWn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumaWn.AutoSelectText = false;
            this.tbSumaWn.BackColor = System.Drawing.SystemColors.Control;
            this.tbSumaWn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSumaWn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSumaWn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSumaWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSumaWn.Hint = null;
            this.tbSumaWn.HintForeColor = System.Drawing.Color.Gray;
            this.tbSumaWn.Location = new System.Drawing.Point(900, 55);
            this.tbSumaWn.Margin = new System.Windows.Forms.Padding(4);
            this.tbSumaWn.Name = "tbSumaWn";
            this.tbSumaWn.ReadOnly = true;
            this.tbSumaWn.Size = new System.Drawing.Size(120, 23);
            this.tbSumaWn.TabIndex = 54;
            this.tbSumaWn.TabStop = false;
            this.tbSumaWn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lAS
            // 
            this.lAS.AutoSize = true;
            this.lAS.Location = new System.Drawing.Point(514, 41);
            this.lAS.Name = "lAS";
            this.lAS.Size = new System.Drawing.Size(20, 20);
            this.lAS.TabIndex = 60;
            this.lAS.Text = "S";
            // 
            // F_ZapisyKonta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 639);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_ZapisyKonta";
            this.Text = "Dekrety konta";
            this.Activated += new System.EventHandler(this.F_Kartoteka_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Kartoteka_FormClosed);
            this.Load += new System.EventHandler(this.F_Kartoteka_Load);
            this.Shown += new System.EventHandler(this.F_Kartoteka_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Kartoteka_KeyDown);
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.Button btnP;
        private System.Windows.Forms.Button btnN;
        private System.Windows.Forms.Label lNazwa;
        private System.Windows.Forms.Button btnKontoOd;
        private System.Windows.Forms.MaskedTextBox tbKonto;
        private System.Windows.Forms.CheckBox xZatw;
        private System.Windows.Forms.Label lNapis;
        private System.Windows.Forms.ToolStripLabel lKonto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private gnCommonControls.gnComboBoxCtrlEx cbOkres;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnDowod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPaczki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpisPaczki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcBO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcBZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkrSpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrEwid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOperacji;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataKs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRejestr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDWaluty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKurs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrTabeli;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataTabeli;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaWnW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaMaW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOEr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcObiekt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozDziennika;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcROR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcArchiwumROR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDostawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSposobZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUrzad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZlecenia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Dow;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Szcz;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Wal;
        private System.Windows.Forms.ToolStripButton btnF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_PokazZalDok;
        private System.Windows.Forms.Label lblSaldoWnMa;
        private gnCommonControls.gnTextBoxCtrl tbSaldoWnMa;
        private System.Windows.Forms.Label lblTotalMa;
        private System.Windows.Forms.Label lblTotalWn;
        private gnCommonControls.gnTextBoxCtrl tbSumaMa;
        private gnCommonControls.gnTextBoxCtrl tbSumaWn;
        private System.Windows.Forms.Label lAS;
    }
}
