namespace SYRORIX
{
    partial class F_WyszukiwanieDekr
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WyszukiwanieDekr));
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
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDowod = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.lKonto = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcDokSekr = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dgcDataOperacji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRejestr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUrzad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrZlecenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpisPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcBO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwotaW = new gnCommonControls.gnTextBoxCtrl();
            this.label16 = new System.Windows.Forms.Label();
            this.tbCecha = new System.Windows.Forms.MaskedTextBox();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.xPozycje = new System.Windows.Forms.GroupBox();
            this.xL = new System.Windows.Forms.RadioButton();
            this.xI = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbJM = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbJN = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbOE = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbZlecenie = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbWaluta = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbTresc = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbDowod = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPaczka = new System.Windows.Forms.MaskedTextBox();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.tbKonto = new System.Windows.Forms.MaskedTextBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_DowKs = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_PokazZalDokum = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.xPozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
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
            this.toolStripSeparator4,
            this.btnDowod,
            this.sep3,
            this.btnFilter,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.btnPrint,
            this.sep5,
            this.lKonto,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.toolStripSeparator3});
            this.bindingNavi.Location = new System.Drawing.Point(0, 294);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1142, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCount.Text = "of {0}";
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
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
            this.dgcDokSekr,
            this.dgcNrPaczki,
            this.dgcNrDow,
            this.dgcDataDow,
            this.dgcDataKs,
            this.dgcKwotaWn,
            this.dgcKwotaMa,
            this.dgcKonto,
            this.dgcTresc,
            this.dgcNazwa,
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
            this.dgcDataOperacji,
            this.dgcRejestr,
            this.dgcIDKontrahenta,
            this.dgcKontrahent,
            this.dgcPracownik,
            this.dgcUrzad,
            this.dgcNrZlecenia,
            this.dgcOpisPaczki,
            this.dgcNz,
            this.dgcBO,
            this.dgcBZ,
            this.dgcOkrSpr,
            this.dgcTyp,
            this.dgcNrEwid});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 319);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(1142, 228);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            // 
            // dgcDokSekr
            // 
            this.dgcDokSekr.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcDokSekr.CheckedImage")));
            this.dgcDokSekr.DataPropertyName = "DokSekr";
            this.dgcDokSekr.Frozen = true;
            this.dgcDokSekr.HeaderText = "S";
            this.dgcDokSekr.MinimumWidth = 30;
            this.dgcDokSekr.Name = "dgcDokSekr";
            this.dgcDokSekr.NullValueImage = null;
            this.dgcDokSekr.ReadOnly = true;
            this.dgcDokSekr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDokSekr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcDokSekr.UncheckedImage = null;
            this.dgcDokSekr.Width = 30;
            // 
            // dgcNrPaczki
            // 
            this.dgcNrPaczki.DataPropertyName = "NrPaczki";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNrPaczki.Frozen = true;
            this.dgcNrPaczki.HeaderText = "Nr paczki";
            this.dgcNrPaczki.Name = "dgcNrPaczki";
            this.dgcNrPaczki.ReadOnly = true;
            this.dgcNrPaczki.Width = 60;
            // 
            // dgcNrDow
            // 
            this.dgcNrDow.DataPropertyName = "NrDow";
            this.dgcNrDow.Frozen = true;
            this.dgcNrDow.HeaderText = "Nr dowodu";
            this.dgcNrDow.MinimumWidth = 100;
            this.dgcNrDow.Name = "dgcNrDow";
            this.dgcNrDow.ReadOnly = true;
            this.dgcNrDow.Width = 120;
            // 
            // dgcDataDow
            // 
            this.dgcDataDow.DataPropertyName = "DataDow";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcDataDow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcDataDow.HeaderText = "Data dowodu";
            this.dgcDataDow.Name = "dgcDataDow";
            this.dgcDataDow.ReadOnly = true;
            // 
            // dgcDataKs
            // 
            this.dgcDataKs.DataPropertyName = "DataKs";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcDataKs.HeaderText = "Data księg.";
            this.dgcDataKs.MinimumWidth = 80;
            this.dgcDataKs.Name = "dgcDataKs";
            this.dgcDataKs.ReadOnly = true;
            // 
            // dgcKwotaWn
            // 
            this.dgcKwotaWn.DataPropertyName = "KwotaWn";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcKwotaWn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKwotaWn.HeaderText = "Kwota Wn";
            this.dgcKwotaWn.Name = "dgcKwotaWn";
            this.dgcKwotaWn.ReadOnly = true;
            // 
            // dgcKwotaMa
            // 
            this.dgcKwotaMa.DataPropertyName = "KwotaMa";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcKwotaMa.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcKwotaMa.HeaderText = "Kwota Ma";
            this.dgcKwotaMa.Name = "dgcKwotaMa";
            this.dgcKwotaMa.ReadOnly = true;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.NullValue = null;
            this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 200;
            // 
            // dgcTresc
            // 
            this.dgcTresc.DataPropertyName = "Tresc";
            this.dgcTresc.HeaderText = "Treść dekretu";
            this.dgcTresc.Name = "dgcTresc";
            this.dgcTresc.ReadOnly = true;
            this.dgcTresc.Width = 300;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcNazwa.HeaderText = "Nazwa konta";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 300;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N4";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcKurs.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcKurs.HeaderText = "Kurs";
            this.dgcKurs.Name = "dgcKurs";
            this.dgcKurs.ReadOnly = true;
            this.dgcKurs.Width = 70;
            // 
            // dgcNrTabeli
            // 
            this.dgcNrTabeli.DataPropertyName = "NrTabeli";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcNrTabeli.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcNrTabeli.HeaderText = "Nr tabeli";
            this.dgcNrTabeli.Name = "dgcNrTabeli";
            this.dgcNrTabeli.ReadOnly = true;
            this.dgcNrTabeli.Width = 120;
            // 
            // dgcDataTabeli
            // 
            this.dgcDataTabeli.DataPropertyName = "DataTabeli";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcDataTabeli.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcDataTabeli.HeaderText = "Data tabeli";
            this.dgcDataTabeli.Name = "dgcDataTabeli";
            this.dgcDataTabeli.ReadOnly = true;
            // 
            // dgcKwotaWnW
            // 
            this.dgcKwotaWnW.DataPropertyName = "KwotaWnW";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcKwotaWnW.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcKwotaWnW.HeaderText = "Kwota Wn - waluta";
            this.dgcKwotaWnW.Name = "dgcKwotaWnW";
            this.dgcKwotaWnW.ReadOnly = true;
            // 
            // dgcKwotaMaW
            // 
            this.dgcKwotaMaW.DataPropertyName = "KwotaMaW";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcKwotaMaW.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcKwotaMaW.HeaderText = "Kwota Ma - waluta";
            this.dgcKwotaMaW.Name = "dgcKwotaMaW";
            this.dgcKwotaMaW.ReadOnly = true;
            // 
            // dgcOEr
            // 
            this.dgcOEr.DataPropertyName = "OEr";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcOEr.DefaultCellStyle = dataGridViewCellStyle14;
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
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcIlosc.HeaderText = "Ilość";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            // 
            // dgcPozDziennika
            // 
            this.dgcPozDziennika.DataPropertyName = "PozDziennika";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.NullValue = null;
            this.dgcPozDziennika.DefaultCellStyle = dataGridViewCellStyle16;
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
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcArchiwumROR.DefaultCellStyle = dataGridViewCellStyle17;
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
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "d";
            dataGridViewCellStyle18.NullValue = null;
            this.dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcDataWystawienia.HeaderText = "Data wystawienia";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            // 
            // dgcDataDostawy
            // 
            this.dgcDataDostawy.DataPropertyName = "DataDostawy";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "d";
            dataGridViewCellStyle19.NullValue = null;
            this.dgcDataDostawy.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcDataDostawy.HeaderText = "Data dostawy";
            this.dgcDataDostawy.Name = "dgcDataDostawy";
            this.dgcDataDostawy.ReadOnly = true;
            // 
            // dgcSposobZaplaty
            // 
            this.dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcSposobZaplaty.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcSposobZaplaty.HeaderText = "Sposob zapłaty";
            this.dgcSposobZaplaty.Name = "dgcSposobZaplaty";
            this.dgcSposobZaplaty.ReadOnly = true;
            // 
            // dgcTerminZaplaty
            // 
            this.dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "d";
            dataGridViewCellStyle21.NullValue = null;
            this.dgcTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcTerminZaplaty.HeaderText = "Termin zapłaty";
            this.dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            this.dgcTerminZaplaty.ReadOnly = true;
            // 
            // dgcDataZaplaty
            // 
            this.dgcDataZaplaty.DataPropertyName = "DataZaplaty";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "d";
            dataGridViewCellStyle22.NullValue = null;
            this.dgcDataZaplaty.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcDataZaplaty.HeaderText = "Data zapłaty";
            this.dgcDataZaplaty.Name = "dgcDataZaplaty";
            this.dgcDataZaplaty.ReadOnly = true;
            // 
            // dgcDataOperacji
            // 
            this.dgcDataOperacji.DataPropertyName = "DataOperacji";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "d";
            dataGridViewCellStyle23.NullValue = null;
            this.dgcDataOperacji.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcDataOperacji.HeaderText = "Data operacji";
            this.dgcDataOperacji.Name = "dgcDataOperacji";
            this.dgcDataOperacji.ReadOnly = true;
            // 
            // dgcRejestr
            // 
            this.dgcRejestr.DataPropertyName = "Rejestr";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcRejestr.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcRejestr.HeaderText = "Rejestr";
            this.dgcRejestr.Name = "dgcRejestr";
            this.dgcRejestr.ReadOnly = true;
            this.dgcRejestr.Width = 80;
            // 
            // dgcIDKontrahenta
            // 
            this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.NullValue = null;
            this.dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgcIDKontrahenta.HeaderText = "IDKontrahenta";
            this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            this.dgcIDKontrahenta.ReadOnly = true;
            // 
            // dgcKontrahent
            // 
            this.dgcKontrahent.DataPropertyName = "Kontrahent";
            dataGridViewCellStyle26.NullValue = null;
            this.dgcKontrahent.DefaultCellStyle = dataGridViewCellStyle26;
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
            dataGridViewCellStyle27.NullValue = null;
            this.dgcUrzad.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgcUrzad.HeaderText = "Urząd";
            this.dgcUrzad.Name = "dgcUrzad";
            this.dgcUrzad.ReadOnly = true;
            this.dgcUrzad.Width = 300;
            // 
            // dgcNrZlecenia
            // 
            this.dgcNrZlecenia.DataPropertyName = "NrZlecenia";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.NullValue = null;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcNrZlecenia.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgcNrZlecenia.HeaderText = "Zlecenie";
            this.dgcNrZlecenia.Name = "dgcNrZlecenia";
            this.dgcNrZlecenia.ReadOnly = true;
            // 
            // dgcOpisPaczki
            // 
            this.dgcOpisPaczki.DataPropertyName = "OpisPaczki";
            this.dgcOpisPaczki.HeaderText = "Opis paczki";
            this.dgcOpisPaczki.Name = "dgcOpisPaczki";
            this.dgcOpisPaczki.ReadOnly = true;
            this.dgcOpisPaczki.Width = 300;
            // 
            // dgcNz
            // 
            this.dgcNz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcNz.DataPropertyName = "Nz";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcNz.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgcNz.HeaderText = "Nz";
            this.dgcNz.Name = "dgcNz";
            this.dgcNz.ReadOnly = true;
            this.dgcNz.Width = 40;
            // 
            // dgcBO
            // 
            this.dgcBO.DataPropertyName = "BO";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcBO.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcBO.HeaderText = "BO";
            this.dgcBO.Name = "dgcBO";
            this.dgcBO.ReadOnly = true;
            this.dgcBO.Width = 40;
            // 
            // dgcBZ
            // 
            this.dgcBZ.DataPropertyName = "BZ";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcBZ.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgcBZ.HeaderText = "BZ";
            this.dgcBZ.Name = "dgcBZ";
            this.dgcBZ.ReadOnly = true;
            this.dgcBZ.Width = 40;
            // 
            // dgcOkrSpr
            // 
            this.dgcOkrSpr.DataPropertyName = "OkrSpr";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOkrSpr.DefaultCellStyle = dataGridViewCellStyle32;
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
            // dgcNrEwid
            // 
            this.dgcNrEwid.DataPropertyName = "NrEwid";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrEwid.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgcNrEwid.HeaderText = "Nr ewid.";
            this.dgcNrEwid.Name = "dgcNrEwid";
            this.dgcNrEwid.ReadOnly = true;
            this.dgcNrEwid.Width = 70;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.btnExit);
            this.panTopInfo.Controls.Add(this.tbIlosc);
            this.panTopInfo.Controls.Add(this.tbKwota);
            this.panTopInfo.Controls.Add(this.tbKwotaW);
            this.panTopInfo.Controls.Add(this.label16);
            this.panTopInfo.Controls.Add(this.tbCecha);
            this.panTopInfo.Controls.Add(this.btnSzukaj);
            this.panTopInfo.Controls.Add(this.xPozycje);
            this.panTopInfo.Controls.Add(this.label15);
            this.panTopInfo.Controls.Add(this.label13);
            this.panTopInfo.Controls.Add(this.tbJM);
            this.panTopInfo.Controls.Add(this.label12);
            this.panTopInfo.Controls.Add(this.tbJN);
            this.panTopInfo.Controls.Add(this.label11);
            this.panTopInfo.Controls.Add(this.label10);
            this.panTopInfo.Controls.Add(this.tbOE);
            this.panTopInfo.Controls.Add(this.label9);
            this.panTopInfo.Controls.Add(this.tbZlecenie);
            this.panTopInfo.Controls.Add(this.label8);
            this.panTopInfo.Controls.Add(this.tbWaluta);
            this.panTopInfo.Controls.Add(this.label7);
            this.panTopInfo.Controls.Add(this.label6);
            this.panTopInfo.Controls.Add(this.label5);
            this.panTopInfo.Controls.Add(this.tbTresc);
            this.panTopInfo.Controls.Add(this.label4);
            this.panTopInfo.Controls.Add(this.tbDowod);
            this.panTopInfo.Controls.Add(this.label2);
            this.panTopInfo.Controls.Add(this.tbPaczka);
            this.panTopInfo.Controls.Add(this.dtpDataDo);
            this.panTopInfo.Controls.Add(this.label3);
            this.panTopInfo.Controls.Add(this.dtpDataOd);
            this.panTopInfo.Controls.Add(this.label14);
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.label1);
            this.panTopInfo.Controls.Add(this.tbKonto);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1142, 294);
            this.panTopInfo.TabIndex = 0;
            // 
            // tbIlosc
            // 
            this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIlosc.AutoSelectText = false;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbIlosc.Hint = null;
            this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbIlosc.Location = new System.Drawing.Point(690, 217);
            this.tbIlosc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(200, 23);
            this.tbIlosc.TabIndex = 30;
            // 
            // tbKwota
            // 
            this.tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Hint = null;
            this.tbKwota.HintForeColor = System.Drawing.Color.Gray;
            this.tbKwota.Location = new System.Drawing.Point(150, 217);
            this.tbKwota.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(201, 23);
            this.tbKwota.TabIndex = 16;
            // 
            // tbKwotaW
            // 
            this.tbKwotaW.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwotaW.AutoSelectText = false;
            this.tbKwotaW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaW.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwotaW.Hint = null;
            this.tbKwotaW.HintForeColor = System.Drawing.Color.Gray;
            this.tbKwotaW.Location = new System.Drawing.Point(150, 251);
            this.tbKwotaW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKwotaW.Name = "tbKwotaW";
            this.tbKwotaW.Size = new System.Drawing.Size(201, 23);
            this.tbKwotaW.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(530, 191);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(146, 17);
            this.label16.TabIndex = 27;
            this.label16.Text = "Cecha obiektu JN (*?)";
            // 
            // tbCecha
            // 
            this.tbCecha.AsciiOnly = true;
            this.tbCecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCecha.Location = new System.Drawing.Point(690, 188);
            this.tbCecha.Margin = new System.Windows.Forms.Padding(4);
            this.tbCecha.Name = "tbCecha";
            this.tbCecha.Size = new System.Drawing.Size(200, 23);
            this.tbCecha.SkipLiterals = false;
            this.tbCecha.TabIndex = 28;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSzukaj.Image = global::SYRORIX.Properties.Resources.Report;
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(958, 29);
            this.btnSzukaj.Margin = new System.Windows.Forms.Padding(4);
            this.btnSzukaj.Name = "btnSzukaj";
            this.btnSzukaj.Size = new System.Drawing.Size(121, 33);
            this.btnSzukaj.TabIndex = 33;
            this.btnSzukaj.Text = "&Szukaj";
            this.btnSzukaj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSzukaj.UseVisualStyleBackColor = true;
            this.btnSzukaj.Click += new System.EventHandler(this.btnSzukaj_Click);
            // 
            // xPozycje
            // 
            this.xPozycje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xPozycje.Controls.Add(this.xL);
            this.xPozycje.Controls.Add(this.xI);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(95, 48);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(200, 48);
            this.xPozycje.TabIndex = 6;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = "Łącznie warunków ";
            // 
            // xL
            // 
            this.xL.AutoSize = true;
            this.xL.Location = new System.Drawing.Point(149, 20);
            this.xL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xL.Name = "xL";
            this.xL.Size = new System.Drawing.Size(45, 21);
            this.xL.TabIndex = 1;
            this.xL.Text = "lub";
            this.xL.UseVisualStyleBackColor = true;
            // 
            // xI
            // 
            this.xI.AutoSize = true;
            this.xI.Checked = true;
            this.xI.Location = new System.Drawing.Point(92, 20);
            this.xI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xI.Name = "xI";
            this.xI.Size = new System.Drawing.Size(29, 21);
            this.xI.TabIndex = 0;
            this.xI.TabStop = true;
            this.xI.Text = "i";
            this.xI.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(10, 161);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 17);
            this.label15.TabIndex = 11;
            this.label15.Text = "Maski kont (*?)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(530, 253);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 17);
            this.label13.TabIndex = 31;
            this.label13.Text = "JM";
            // 
            // tbJM
            // 
            this.tbJM.AsciiOnly = true;
            this.tbJM.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbJM.Location = new System.Drawing.Point(690, 250);
            this.tbJM.Margin = new System.Windows.Forms.Padding(4);
            this.tbJM.Name = "tbJM";
            this.tbJM.Size = new System.Drawing.Size(200, 23);
            this.tbJM.SkipLiterals = false;
            this.tbJM.TabIndex = 32;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(530, 162);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 17);
            this.label12.TabIndex = 25;
            this.label12.Text = "Obiekt JN (*?)";
            // 
            // tbJN
            // 
            this.tbJN.AsciiOnly = true;
            this.tbJN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbJN.Location = new System.Drawing.Point(690, 159);
            this.tbJN.Margin = new System.Windows.Forms.Padding(4);
            this.tbJN.Name = "tbJN";
            this.tbJN.Size = new System.Drawing.Size(200, 23);
            this.tbJN.SkipLiterals = false;
            this.tbJN.TabIndex = 26;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(530, 222);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 17);
            this.label11.TabIndex = 29;
            this.label11.Text = "Ilość\r\n";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(530, 130);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(156, 17);
            this.label10.TabIndex = 23;
            this.label10.Text = "Obiekt ewidencyjny (*?)";
            // 
            // tbOE
            // 
            this.tbOE.AsciiOnly = true;
            this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbOE.Location = new System.Drawing.Point(690, 127);
            this.tbOE.Margin = new System.Windows.Forms.Padding(4);
            this.tbOE.Name = "tbOE";
            this.tbOE.Size = new System.Drawing.Size(200, 23);
            this.tbOE.SkipLiterals = false;
            this.tbOE.TabIndex = 24;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(530, 103);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 17);
            this.label9.TabIndex = 21;
            this.label9.Text = "Zlecenie (*?)";
            // 
            // tbZlecenie
            // 
            this.tbZlecenie.AsciiOnly = true;
            this.tbZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZlecenie.Location = new System.Drawing.Point(690, 100);
            this.tbZlecenie.Margin = new System.Windows.Forms.Padding(4);
            this.tbZlecenie.Name = "tbZlecenie";
            this.tbZlecenie.Size = new System.Drawing.Size(200, 23);
            this.tbZlecenie.SkipLiterals = false;
            this.tbZlecenie.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(358, 253);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 17);
            this.label8.TabIndex = 19;
            this.label8.Text = "Waluta";
            // 
            // tbWaluta
            // 
            this.tbWaluta.AsciiOnly = true;
            this.tbWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWaluta.Location = new System.Drawing.Point(418, 250);
            this.tbWaluta.Margin = new System.Windows.Forms.Padding(4);
            this.tbWaluta.Name = "tbWaluta";
            this.tbWaluta.Size = new System.Drawing.Size(72, 23);
            this.tbWaluta.SkipLiterals = false;
            this.tbWaluta.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(11, 253);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 17;
            this.label7.Text = "Kwota (waluta)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(11, 223);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 17);
            this.label6.TabIndex = 15;
            this.label6.Text = "Kwota (zł)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(11, 192);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 17);
            this.label5.TabIndex = 13;
            this.label5.Text = "Treść dekretu (*?)";
            // 
            // tbTresc
            // 
            this.tbTresc.AsciiOnly = true;
            this.tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTresc.Location = new System.Drawing.Point(150, 189);
            this.tbTresc.Margin = new System.Windows.Forms.Padding(4);
            this.tbTresc.Name = "tbTresc";
            this.tbTresc.Size = new System.Drawing.Size(340, 23);
            this.tbTresc.SkipLiterals = false;
            this.tbTresc.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(11, 130);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "Numer dowodu (*?)";
            // 
            // tbDowod
            // 
            this.tbDowod.AsciiOnly = true;
            this.tbDowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDowod.Location = new System.Drawing.Point(150, 127);
            this.tbDowod.Margin = new System.Windows.Forms.Padding(4);
            this.tbDowod.Name = "tbDowod";
            this.tbDowod.Size = new System.Drawing.Size(200, 23);
            this.tbDowod.SkipLiterals = false;
            this.tbDowod.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(11, 103);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "Numer paczki";
            // 
            // tbPaczka
            // 
            this.tbPaczka.AsciiOnly = true;
            this.tbPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPaczka.Location = new System.Drawing.Point(150, 100);
            this.tbPaczka.Margin = new System.Windows.Forms.Padding(4);
            this.tbPaczka.Name = "tbPaczka";
            this.tbPaczka.Size = new System.Drawing.Size(200, 23);
            this.tbPaczka.SkipLiterals = false;
            this.tbPaczka.TabIndex = 8;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(778, 39);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(112, 23);
            this.dtpDataDo.TabIndex = 5;
            this.dtpDataDo.Value = new System.DateTime(2022, 3, 31, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(548, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(224, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Okres (daty ksiegowania) od dnia";
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(778, 7);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(112, 23);
            this.dtpDataOd.TabIndex = 3;
            this.dtpDataOd.Value = new System.DateTime(2022, 3, 31, 0, 0, 0, 0);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(712, 44);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 18);
            this.label14.TabIndex = 4;
            this.label14.Text = "do dnia";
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
            this.cbJedn.Location = new System.Drawing.Point(90, 8);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(400, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Jednostka";
            // 
            // tbKonto
            // 
            this.tbKonto.AsciiOnly = true;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.Location = new System.Drawing.Point(150, 158);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(340, 23);
            this.tbKonto.SkipLiterals = false;
            this.tbKonto.TabIndex = 12;
            this.tbKonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKonto_KeyDown);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_DowKs,
            this.cmsOpcje_PokazZalDokum});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(224, 48);
            this.cmsOpcje.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpcje_Opening);
            // 
            // cmsOpcje_DowKs
            // 
            this.cmsOpcje_DowKs.Name = "cmsOpcje_DowKs";
            this.cmsOpcje_DowKs.Size = new System.Drawing.Size(223, 22);
            this.cmsOpcje_DowKs.Text = "Dowód księgowy";
            this.cmsOpcje_DowKs.Click += new System.EventHandler(this.cmsOpcje_DowKs_Click);
            // 
            // cmsOpcje_PokazZalDokum
            // 
            this.cmsOpcje_PokazZalDokum.Name = "cmsOpcje_PokazZalDokum";
            this.cmsOpcje_PokazZalDokum.Size = new System.Drawing.Size(223, 22);
            this.cmsOpcje_PokazZalDokum.Text = "Pokaż załączone dokumenty";
            this.cmsOpcje_PokazZalDokum.Click += new System.EventHandler(this.cmsOpcje_PokazZalDokum_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(958, 70);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 34);
            this.btnExit.TabIndex = 34;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // F_WyszukiwanieDekr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1142, 547);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_WyszukiwanieDekr";
            this.Text = "Wyszukiwanie dekretów";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_WyszukiwanieDekr_FormClosed);
            this.Load += new System.EventHandler(this.F_WyszukiwanieDekr_Load);
            this.Shown += new System.EventHandler(this.F_WyszukiwanieDekr_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WyszukiwanieDekr_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.cmsOpcje.ResumeLayout(false);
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.MaskedTextBox tbKonto;
        private System.Windows.Forms.ToolStripLabel lKonto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private gnCommonControls.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox tbTresc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox tbDowod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox tbPaczka;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox tbWaluta;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox tbJM;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox tbJN;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox tbOE;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox tbZlecenie;
        private System.Windows.Forms.GroupBox xPozycje;
        private System.Windows.Forms.RadioButton xL;
        private System.Windows.Forms.RadioButton xI;
        private System.Windows.Forms.Button btnSzukaj;
        private System.Windows.Forms.ToolStripButton btnDowod;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox tbCecha;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_DowKs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private gnCommonControls.gnTextBoxCtrl tbKwotaW;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_PokazZalDokum;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcDokSekr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPaczki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataKs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOperacji;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRejestr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUrzad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZlecenia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpisPaczki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcBO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcBZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkrSpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrEwid;
        private System.Windows.Forms.Button btnExit;
    }
}
