namespace SYRORIX
{
    partial class F_Rozrachunki_Konto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Rozrachunki_Konto));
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
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnO = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnF = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.btnSaveColumnOrder = new System.Windows.Forms.ToolStripSplitButton();
            this.btnSaveColumnOrder_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveCOlumnOrder_Reset = new System.Windows.Forms.ToolStripMenuItem();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcWSK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWaluta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZatw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.btnP = new System.Windows.Forms.Button();
            this.btnN = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSumaMa = new gnCommonControls.gnTextBoxCtrl();
            this.tbSumaWn = new gnCommonControls.gnTextBoxCtrl();
            this.lblKonto = new System.Windows.Forms.Label();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.btnKonto = new System.Windows.Forms.Button();
            this.xPozycje = new System.Windows.Forms.GroupBox();
            this.xN = new System.Windows.Forms.RadioButton();
            this.xA = new System.Windows.Forms.RadioButton();
            this.xR = new System.Windows.Forms.RadioButton();
            this.xW = new System.Windows.Forms.RadioButton();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.xZatw = new System.Windows.Forms.CheckBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_12 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_13 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_14 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_15 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_Przeks = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_DowKs = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSaldoWnMa = new System.Windows.Forms.Label();
            this.tbSaldoWnMa = new gnCommonControls.gnTextBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.panKontrahent.SuspendLayout();
            this.xPozycje.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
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
            this.btnSearch,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnPrint,
            this.sep5,
            this.lFiltr,
            this.btnRefresh,
            this.btnO,
            this.toolStripSeparator6,
            this.btnF,
            this.toolStripSeparator2,
            this.btnExit,
            this.btnSaveColumnOrder});
            this.bindingNavi.Location = new System.Drawing.Point(0, 181);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1055, 28);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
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
            // btnSearch
            // 
            this.btnSearch.CheckOnClick = true;
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 25);
            this.btnSearch.Text = "Szukaj kontrahenta";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeftAutoMirrorImage = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 25);
            this.btnPrint.Text = "Zestawienia";
            this.btnPrint.ToolTipText = "Zestawienia";
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 28);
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
            // btnO
            // 
            this.btnO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnO.Image = ((System.Drawing.Image)(resources.GetObject("btnO.Image")));
            this.btnO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(24, 25);
            this.btnO.Text = "R";
            this.btnO.ToolTipText = "Rozrachunki  z kontrahentem w okresach sprawozdawczych";
            this.btnO.Click += new System.EventHandler(this.btnO_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 28);
            // 
            // btnF
            // 
            this.btnF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnF.Image = ((System.Drawing.Image)(resources.GetObject("btnF.Image")));
            this.btnF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(23, 25);
            this.btnF.Text = "F";
            this.btnF.ToolTipText = "Szczegóły faktury/dokumentu";
            this.btnF.Click += new System.EventHandler(this.btnF_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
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
            // btnSaveColumnOrder
            // 
            this.btnSaveColumnOrder.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveColumnOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveColumnOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveColumnOrder_Save,
            this.btnSaveCOlumnOrder_Reset});
            this.btnSaveColumnOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveColumnOrder.Image")));
            this.btnSaveColumnOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveColumnOrder.Name = "btnSaveColumnOrder";
            this.btnSaveColumnOrder.Size = new System.Drawing.Size(32, 25);
            this.btnSaveColumnOrder.Text = "Zapisz kolejność kolumn";
            // 
            // btnSaveColumnOrder_Save
            // 
            this.btnSaveColumnOrder_Save.Name = "btnSaveColumnOrder_Save";
            this.btnSaveColumnOrder_Save.Size = new System.Drawing.Size(157, 26);
            this.btnSaveColumnOrder_Save.Text = "Zapamiętaj";
            this.btnSaveColumnOrder_Save.Click += new System.EventHandler(this.btnSaveColumnOrder_Save_Click);
            // 
            // btnSaveCOlumnOrder_Reset
            // 
            this.btnSaveCOlumnOrder_Reset.Name = "btnSaveCOlumnOrder_Reset";
            this.btnSaveCOlumnOrder_Reset.Size = new System.Drawing.Size(157, 26);
            this.btnSaveCOlumnOrder_Reset.Text = "Resetuj";
            this.btnSaveCOlumnOrder_Reset.Click += new System.EventHandler(this.btnSaveCOlumnOrder_Reset_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AllowUserToOrderColumns = true;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWSK,
            this.dgcNazwaK,
            this.dgcWn,
            this.dgcMa,
            this.dgcWnW,
            this.dgcMaW,
            this.dgcWaluta,
            this.dgcKurs,
            this.dgcNrTabeli,
            this.dgcFaktura,
            this.dgcDataKs,
            this.dgcNrPaczki,
            this.dgcDataDow,
            this.dgcNrDow,
            this.dgcZatw,
            this.dgcTresc,
            this.dgcNazwaROR});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 209);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1055, 645);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            // 
            // dgcWSK
            // 
            this.dgcWSK.DataPropertyName = "WSK";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.dgcWSK.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcWSK.HeaderText = "..";
            this.dgcWSK.Name = "dgcWSK";
            this.dgcWSK.ReadOnly = true;
            this.dgcWSK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcWSK.Width = 30;
            // 
            // dgcNazwaK
            // 
            this.dgcNazwaK.DataPropertyName = "NazwaK";
            this.dgcNazwaK.HeaderText = "Kontrahent";
            this.dgcNazwaK.Name = "dgcNazwaK";
            this.dgcNazwaK.ReadOnly = true;
            this.dgcNazwaK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNazwaK.Width = 300;
            // 
            // dgcWn
            // 
            this.dgcWn.DataPropertyName = "Wn";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcWn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcWn.HeaderText = "Wn (zł)";
            this.dgcWn.Name = "dgcWn";
            this.dgcWn.ReadOnly = true;
            this.dgcWn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcWn.Width = 120;
            // 
            // dgcMa
            // 
            this.dgcMa.DataPropertyName = "Ma";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcMa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcMa.HeaderText = "Ma (zł)";
            this.dgcMa.Name = "dgcMa";
            this.dgcMa.ReadOnly = true;
            this.dgcMa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcMa.Width = 120;
            // 
            // dgcWnW
            // 
            this.dgcWnW.DataPropertyName = "WnW";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcWnW.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcWnW.HeaderText = "Wn (waluta)";
            this.dgcWnW.Name = "dgcWnW";
            this.dgcWnW.ReadOnly = true;
            this.dgcWnW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcMaW
            // 
            this.dgcMaW.DataPropertyName = "MaW";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcMaW.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcMaW.HeaderText = "Ma (waluta)";
            this.dgcMaW.Name = "dgcMaW";
            this.dgcMaW.ReadOnly = true;
            this.dgcMaW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcWaluta
            // 
            this.dgcWaluta.DataPropertyName = "Waluta";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWaluta.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcWaluta.HeaderText = "...";
            this.dgcWaluta.Name = "dgcWaluta";
            this.dgcWaluta.ReadOnly = true;
            this.dgcWaluta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcWaluta.Width = 60;
            // 
            // dgcKurs
            // 
            this.dgcKurs.DataPropertyName = "Kurs";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N4";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcKurs.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcKurs.HeaderText = "Kurs";
            this.dgcKurs.Name = "dgcKurs";
            this.dgcKurs.ReadOnly = true;
            this.dgcKurs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcNrTabeli
            // 
            this.dgcNrTabeli.DataPropertyName = "NrTabeli";
            this.dgcNrTabeli.HeaderText = "Nt tabeli";
            this.dgcNrTabeli.Name = "dgcNrTabeli";
            this.dgcNrTabeli.ReadOnly = true;
            this.dgcNrTabeli.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcFaktura
            // 
            this.dgcFaktura.DataPropertyName = "Faktura";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcFaktura.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcFaktura.HeaderText = "Dokument";
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            this.dgcFaktura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcFaktura.Width = 200;
            // 
            // dgcDataKs
            // 
            this.dgcDataKs.DataPropertyName = "DataKs";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcDataKs.HeaderText = "Data ks.";
            this.dgcDataKs.Name = "dgcDataKs";
            this.dgcDataKs.ReadOnly = true;
            this.dgcDataKs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcNrPaczki
            // 
            this.dgcNrPaczki.DataPropertyName = "NrPaczki";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcNrPaczki.HeaderText = "Nr paczki";
            this.dgcNrPaczki.Name = "dgcNrPaczki";
            this.dgcNrPaczki.ReadOnly = true;
            this.dgcNrPaczki.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNrPaczki.Width = 80;
            // 
            // dgcDataDow
            // 
            this.dgcDataDow.DataPropertyName = "DataDow";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcDataDow.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcDataDow.HeaderText = "Data dow.";
            this.dgcDataDow.Name = "dgcDataDow";
            this.dgcDataDow.ReadOnly = true;
            this.dgcDataDow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcNrDow
            // 
            this.dgcNrDow.DataPropertyName = "NrDow";
            this.dgcNrDow.HeaderText = "Nr dowodu";
            this.dgcNrDow.Name = "dgcNrDow";
            this.dgcNrDow.ReadOnly = true;
            this.dgcNrDow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcZatw
            // 
            this.dgcZatw.DataPropertyName = "Zatw";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.NullValue = null;
            this.dgcZatw.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcZatw.HeaderText = "Zatw";
            this.dgcZatw.Name = "dgcZatw";
            this.dgcZatw.ReadOnly = true;
            this.dgcZatw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcZatw.Width = 30;
            // 
            // dgcTresc
            // 
            this.dgcTresc.DataPropertyName = "Tresc";
            this.dgcTresc.HeaderText = "Treść księgowania";
            this.dgcTresc.Name = "dgcTresc";
            this.dgcTresc.ReadOnly = true;
            this.dgcTresc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcTresc.Width = 200;
            // 
            // dgcNazwaROR
            // 
            this.dgcNazwaROR.DataPropertyName = "NazwaROR";
            this.dgcNazwaROR.HeaderText = "Nazwa rozrachunku";
            this.dgcNazwaROR.Name = "dgcNazwaROR";
            this.dgcNazwaROR.ReadOnly = true;
            this.dgcNazwaROR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNazwaROR.Width = 300;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.panKontrahent);
            this.panTopInfo.Controls.Add(this.xPozycje);
            this.panTopInfo.Controls.Add(this.cbRok);
            this.panTopInfo.Controls.Add(this.label1);
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.lblMiesiac);
            this.panTopInfo.Controls.Add(this.xZatw);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1055, 181);
            this.panTopInfo.TabIndex = 0;
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.lblSaldoWnMa);
            this.panKontrahent.Controls.Add(this.tbSaldoWnMa);
            this.panKontrahent.Controls.Add(this.btnP);
            this.panKontrahent.Controls.Add(this.btnN);
            this.panKontrahent.Controls.Add(this.label7);
            this.panKontrahent.Controls.Add(this.label3);
            this.panKontrahent.Controls.Add(this.tbSumaMa);
            this.panKontrahent.Controls.Add(this.tbSumaWn);
            this.panKontrahent.Controls.Add(this.lblKonto);
            this.panKontrahent.Controls.Add(this.tbKonto);
            this.panKontrahent.Controls.Add(this.btnKonto);
            this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panKontrahent.Location = new System.Drawing.Point(0, 117);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(1051, 60);
            this.panKontrahent.TabIndex = 25;
            // 
            // btnP
            // 
            this.btnP.Image = ((System.Drawing.Image)(resources.GetObject("btnP.Image")));
            this.btnP.Location = new System.Drawing.Point(10, 34);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(22, 23);
            this.btnP.TabIndex = 50;
            this.btnP.UseVisualStyleBackColor = true;
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // btnN
            // 
            this.btnN.Image = ((System.Drawing.Image)(resources.GetObject("btnN.Image")));
            this.btnN.Location = new System.Drawing.Point(38, 34);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(22, 23);
            this.btnN.TabIndex = 51;
            this.btnN.UseVisualStyleBackColor = true;
            this.btnN.Click += new System.EventHandler(this.btnN_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(883, 10);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 19);
            this.label7.TabIndex = 47;
            this.label7.Text = "Ma";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(614, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 21);
            this.label3.TabIndex = 46;
            this.label3.Text = "zaznaczone ->Wn";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.tbSumaMa.Location = new System.Drawing.Point(920, 6);
            this.tbSumaMa.Margin = new System.Windows.Forms.Padding(4);
            this.tbSumaMa.Name = "tbSumaMa";
            this.tbSumaMa.ReadOnly = true;
            this.tbSumaMa.Size = new System.Drawing.Size(120, 23);
            this.tbSumaMa.TabIndex = 45;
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
            this.tbSumaWn.Location = new System.Drawing.Point(751, 6);
            this.tbSumaWn.Margin = new System.Windows.Forms.Padding(4);
            this.tbSumaWn.Name = "tbSumaWn";
            this.tbSumaWn.ReadOnly = true;
            this.tbSumaWn.Size = new System.Drawing.Size(120, 23);
            this.tbSumaWn.TabIndex = 44;
            this.tbSumaWn.TabStop = false;
            this.tbSumaWn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKonto
            // 
            this.lblKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKonto.AutoEllipsis = true;
            this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKonto.Location = new System.Drawing.Point(103, 32);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(652, 25);
            this.lblKonto.TabIndex = 4;
            this.lblKonto.Text = "nazwa konta";
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.Hint = null;
            this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
            this.tbKonto.Location = new System.Drawing.Point(106, 6);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(316, 26);
            this.tbKonto.TabIndex = 2;
            this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
            // 
            // btnKonto
            // 
            this.btnKonto.CausesValidation = false;
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(2, 3);
            this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(85, 28);
            this.btnKonto.TabIndex = 0;
            this.btnKonto.TabStop = false;
            this.btnKonto.Text = "&Konto";
            this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto.UseVisualStyleBackColor = true;
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
            // 
            // xPozycje
            // 
            this.xPozycje.Controls.Add(this.xN);
            this.xPozycje.Controls.Add(this.xA);
            this.xPozycje.Controls.Add(this.xR);
            this.xPozycje.Controls.Add(this.xW);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(6, 56);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(672, 48);
            this.xPozycje.TabIndex = 18;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = " Pozycje";
            // 
            // xN
            // 
            this.xN.AutoSize = true;
            this.xN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xN.Location = new System.Drawing.Point(513, 18);
            this.xN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xN.Name = "xN";
            this.xN.Size = new System.Drawing.Size(112, 19);
            this.xN.TabIndex = 4;
            this.xN.Text = "Tylko niepokryte";
            this.xN.UseVisualStyleBackColor = true;
            this.xN.Click += new System.EventHandler(this.xW_Click);
            // 
            // xA
            // 
            this.xA.AutoSize = true;
            this.xA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xA.Location = new System.Drawing.Point(339, 18);
            this.xA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xA.Name = "xA";
            this.xA.Size = new System.Drawing.Size(151, 19);
            this.xA.TabIndex = 2;
            this.xA.Text = "Archiwum (rok bieżący)";
            this.xA.UseVisualStyleBackColor = true;
            this.xA.Click += new System.EventHandler(this.xW_Click);
            this.xA.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xR
            // 
            this.xR.AutoSize = true;
            this.xR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xR.Location = new System.Drawing.Point(112, 18);
            this.xR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xR.Name = "xR";
            this.xR.Size = new System.Drawing.Size(212, 19);
            this.xR.TabIndex = 1;
            this.xR.Text = "Kartoteka robocza (bez archiwum)";
            this.xR.UseVisualStyleBackColor = true;
            this.xR.Click += new System.EventHandler(this.xW_Click);
            this.xR.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Checked = true;
            this.xW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xW.Location = new System.Drawing.Point(28, 18);
            this.xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(78, 19);
            this.xW.TabIndex = 0;
            this.xW.TabStop = true;
            this.xW.Text = "Wszystkie";
            this.xW.UseVisualStyleBackColor = true;
            this.xW.Click += new System.EventHandler(this.xW_Click);
            this.xW.Leave += new System.EventHandler(this.xW_Click);
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(569, 3);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 17;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(468, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "Rok obrotowy";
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
            this.cbJedn.Location = new System.Drawing.Point(94, 3);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 15;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(14, 6);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 14;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xZatw.Location = new System.Drawing.Point(727, 75);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(193, 19);
            this.xZatw.TabIndex = 24;
            this.xZatw.Text = "Tylko dokumenty zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            this.xZatw.Click += new System.EventHandler(this.xZatw_Click);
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
            this.cmsOpcje_1,
            this.cmsOpcje_2,
            this.cmsOpcje_3,
            this.cmsOpcje_4,
            this.cmsOpcje_5,
            this.toolStripMenuItem4,
            this.cmsOpcje_6,
            this.cmsOpcje_7,
            this.cmsOpcje_8,
            this.toolStripMenuItem2,
            this.cmsOpcje_12,
            this.cmsOpcje_13,
            this.cmsOpcje_14,
            this.cmsOpcje_15,
            this.cmsOpcje_9,
            this.cmsOpcje_10,
            this.toolStripMenuItem3,
            this.cmsOpcje_11,
            this.toolStripMenuItem1,
            this.cmsOpcje_Przeks,
            this.cmsOpcje_DowKs});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(410, 402);
            // 
            // cmsOpcje_1
            // 
            this.cmsOpcje_1.Name = "cmsOpcje_1";
            this.cmsOpcje_1.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_1.Text = "Dołącz zaznaczone pozycje do aktualnego połączenia";
            this.cmsOpcje_1.Click += new System.EventHandler(this.cmsOpcje_1_Click);
            // 
            // cmsOpcje_2
            // 
            this.cmsOpcje_2.Name = "cmsOpcje_2";
            this.cmsOpcje_2.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_2.Text = "Połącz zaznaczone pozycje";
            this.cmsOpcje_2.Click += new System.EventHandler(this.cmsOpcje_2_Click);
            // 
            // cmsOpcje_3
            // 
            this.cmsOpcje_3.Name = "cmsOpcje_3";
            this.cmsOpcje_3.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_3.Text = "Odłącz zaznaczone pozycje";
            this.cmsOpcje_3.Click += new System.EventHandler(this.cmsOpcje_3_Click);
            // 
            // cmsOpcje_4
            // 
            this.cmsOpcje_4.Name = "cmsOpcje_4";
            this.cmsOpcje_4.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_4.Text = "Zaznacz wszystkie pozycje";
            this.cmsOpcje_4.Click += new System.EventHandler(this.cmsOpcje_4_Click);
            // 
            // cmsOpcje_5
            // 
            this.cmsOpcje_5.Name = "cmsOpcje_5";
            this.cmsOpcje_5.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_5.Text = "Cofnij zaznaczenie wszystkich pozycji";
            this.cmsOpcje_5.Click += new System.EventHandler(this.cmsOpcje_5_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(406, 6);
            // 
            // cmsOpcje_6
            // 
            this.cmsOpcje_6.Name = "cmsOpcje_6";
            this.cmsOpcje_6.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_6.Text = "Cofnij z archiwum aktualne połączenie";
            this.cmsOpcje_6.Click += new System.EventHandler(this.cmsOpcje_6_Click);
            // 
            // cmsOpcje_7
            // 
            this.cmsOpcje_7.Name = "cmsOpcje_7";
            this.cmsOpcje_7.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_7.Text = "Przenieś do archiwum aktualne połączenie";
            this.cmsOpcje_7.Click += new System.EventHandler(this.cmsOpcje_7_Click);
            // 
            // cmsOpcje_8
            // 
            this.cmsOpcje_8.Name = "cmsOpcje_8";
            this.cmsOpcje_8.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_8.Text = "Przenieś do archiwum uzgodnione";
            this.cmsOpcje_8.Click += new System.EventHandler(this.cmsOpcje_8_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(406, 6);
            // 
            // cmsOpcje_12
            // 
            this.cmsOpcje_12.Name = "cmsOpcje_12";
            this.cmsOpcje_12.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_12.Text = "Połącz automatycznie (kontrahentami + dokumentami)";
            this.cmsOpcje_12.Click += new System.EventHandler(this.cmsOpcje_12_Click);
            // 
            // cmsOpcje_13
            // 
            this.cmsOpcje_13.Name = "cmsOpcje_13";
            this.cmsOpcje_13.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_13.Text = "Połącz automatycznie (kontrahentami + kwotami)";
            this.cmsOpcje_13.Click += new System.EventHandler(this.cmsOpcje_13_Click);
            // 
            // cmsOpcje_14
            // 
            this.cmsOpcje_14.Name = "cmsOpcje_14";
            this.cmsOpcje_14.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_14.Text = "Połącz automatycznie (dołacz do niepokrytych wg kontrahenta)";
            this.cmsOpcje_14.Click += new System.EventHandler(this.cmsOpcje_14_Click);
            // 
            // cmsOpcje_15
            // 
            this.cmsOpcje_15.Name = "cmsOpcje_15";
            this.cmsOpcje_15.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_15.Text = "Połącz automatycznie (kontrahentami)";
            this.cmsOpcje_15.Click += new System.EventHandler(this.cmsOpcje_15_Click);
            // 
            // cmsOpcje_9
            // 
            this.cmsOpcje_9.Name = "cmsOpcje_9";
            this.cmsOpcje_9.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_9.Text = "Połącz automatycznie (dokumentami)";
            this.cmsOpcje_9.Click += new System.EventHandler(this.cmsOpcje_9_Click);
            // 
            // cmsOpcje_10
            // 
            this.cmsOpcje_10.Name = "cmsOpcje_10";
            this.cmsOpcje_10.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_10.Text = "Połącz automatycznie (kwotami)";
            this.cmsOpcje_10.Click += new System.EventHandler(this.cmsOpcje_10_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(406, 6);
            // 
            // cmsOpcje_11
            // 
            this.cmsOpcje_11.Name = "cmsOpcje_11";
            this.cmsOpcje_11.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_11.Text = "Rozłącz automatycznie wszystkie niepokryte pozycje";
            this.cmsOpcje_11.Click += new System.EventHandler(this.cmsOpcje_11_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(406, 6);
            // 
            // cmsOpcje_Przeks
            // 
            this.cmsOpcje_Przeks.Name = "cmsOpcje_Przeks";
            this.cmsOpcje_Przeks.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_Przeks.Text = "Automatyczne przeksięgowania";
            this.cmsOpcje_Przeks.Click += new System.EventHandler(this.cmsOpcje_Przeks_Click);
            // 
            // cmsOpcje_DowKs
            // 
            this.cmsOpcje_DowKs.Name = "cmsOpcje_DowKs";
            this.cmsOpcje_DowKs.Size = new System.Drawing.Size(409, 22);
            this.cmsOpcje_DowKs.Text = "Dowód księgowy";
            this.cmsOpcje_DowKs.Click += new System.EventHandler(this.cmsOpcje_DowKs_Click);
            // 
            // lblSaldoWnMa
            // 
            this.lblSaldoWnMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoWnMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSaldoWnMa.Location = new System.Drawing.Point(791, 36);
            this.lblSaldoWnMa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSaldoWnMa.Name = "lblSaldoWnMa";
            this.lblSaldoWnMa.Size = new System.Drawing.Size(121, 19);
            this.lblSaldoWnMa.TabIndex = 53;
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
            this.tbSaldoWnMa.Location = new System.Drawing.Point(920, 32);
            this.tbSaldoWnMa.Margin = new System.Windows.Forms.Padding(4);
            this.tbSaldoWnMa.Name = "tbSaldoWnMa";
            this.tbSaldoWnMa.ReadOnly = true;
            this.tbSaldoWnMa.Size = new System.Drawing.Size(120, 23);
            this.tbSaldoWnMa.TabIndex = 52;
            this.tbSaldoWnMa.TabStop = false;
            this.tbSaldoWnMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // F_Rozrachunki_Konto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 854);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_Rozrachunki_Konto";
            this.Text = "Rozrachunki konta";
            this.Activated += new System.EventHandler(this.F_Rozrachunki_Konto_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Rozrachunki_Konto_FormClosed);
            this.Shown += new System.EventHandler(this.F_Rozrachunki_Konto_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Rozrachunki_Konto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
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
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolStripLabel lFiltr;
        private System.Windows.Forms.GroupBox xPozycje;
        private System.Windows.Forms.RadioButton xA;
        private System.Windows.Forms.RadioButton xR;
        private System.Windows.Forms.RadioButton xW;
        private gnCommonControls.gnComboBoxCtrlEx cbRok;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.CheckBox xZatw;
        private System.Windows.Forms.Panel panKontrahent;
        private System.Windows.Forms.Label lblKonto;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Button btnKonto;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_1;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_2;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_3;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_4;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_6;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_7;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_8;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_9;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_10;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_11;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Przeks;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_DowKs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnO;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnF;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbSumaMa;
        private gnCommonControls.gnTextBoxCtrl tbSumaWn;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWSK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWaluta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKurs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrTabeli;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataKs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPaczki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZatw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaROR;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_12;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_13;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_14;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_15;
        private System.Windows.Forms.RadioButton xN;
        private System.Windows.Forms.Button btnP;
        private System.Windows.Forms.Button btnN;
        private System.Windows.Forms.ToolStripSplitButton btnSaveColumnOrder;
        private System.Windows.Forms.ToolStripMenuItem btnSaveColumnOrder_Save;
        private System.Windows.Forms.ToolStripMenuItem btnSaveCOlumnOrder_Reset;
        private System.Windows.Forms.Label lblSaldoWnMa;
        private gnCommonControls.gnTextBoxCtrl tbSaldoWnMa;
    }
}
