namespace TELDARO
{
    partial class F_PlanA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PlanA));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNazwaM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrKolejny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataUm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcInw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgSuma = new System.Windows.Forms.Panel();
            this.lblOstN = new System.Windows.Forms.Label();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.cbMiesiac = new gnCommonControls.gnComboBoxCtrl();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.lblRok = new System.Windows.Forms.Label();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.dgRazem = new System.Windows.Forms.DataGridView();
            this.dgcNazaM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRodzaj1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrKolejny1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNumer1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataUm1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA1_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA2_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA3_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA4_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA5_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA6_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA7_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA8_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA9_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA10_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA11_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA12_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAA_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAm_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAK_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcInw_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUm_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rbWMP = new System.Windows.Forms.RadioButton();
            this.rbKST = new System.Windows.Forms.RadioButton();
            this.lblPlanAm = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgSuma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRazem)).BeginInit();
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
            this.sep3,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep6,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 89);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1054, 25);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::TELDARO.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk planu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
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
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNazwaM,
            this.dgcNazwa,
            this.dgcRodzaj,
            this.dgcNrKolejny,
            this.dgcNumer,
            this.dgcDataUm,
            this.dgcA1,
            this.dgcA2,
            this.dgcA3,
            this.dgcA4,
            this.dgcA5,
            this.dgcA6,
            this.dgcA7,
            this.dgcA8,
            this.dgcA9,
            this.dgcA10,
            this.dgcA11,
            this.dgcA12,
            this.dgcAA,
            this.dgcAm,
            this.dgcAK,
            this.dgcInw,
            this.dgcUm,
            this.dgcOE});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 114);
            this.dgMain.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(1054, 141);
            this.dgMain.TabIndex = 2;
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            this.dgMain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgMain_Scroll);
            this.dgMain.MouseEnter += new System.EventHandler(this.dgMain_MouseEnter);
            // 
            // dgcNazwaM
            // 
            this.dgcNazwaM.DataPropertyName = "NazwaM";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaM.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNazwaM.Frozen = true;
            this.dgcNazwaM.HeaderText = "Metoda";
            this.dgcNazwaM.Name = "dgcNazwaM";
            this.dgcNazwaM.ReadOnly = true;
            this.dgcNazwaM.Width = 80;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 120F;
            this.dgcNazwa.Frozen = true;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.Width = 300;
            // 
            // dgcRodzaj
            // 
            this.dgcRodzaj.DataPropertyName = "Rodzaj";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcRodzaj.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcRodzaj.HeaderText = "Rodzaj";
            this.dgcRodzaj.Name = "dgcRodzaj";
            this.dgcRodzaj.ReadOnly = true;
            this.dgcRodzaj.Width = 50;
            // 
            // dgcNrKolejny
            // 
            this.dgcNrKolejny.DataPropertyName = "NrKolejny";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrKolejny.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNrKolejny.HeaderText = "Numer kolejny";
            this.dgcNrKolejny.Name = "dgcNrKolejny";
            this.dgcNrKolejny.ReadOnly = true;
            this.dgcNrKolejny.Width = 60;
            // 
            // dgcNumer
            // 
            this.dgcNumer.DataPropertyName = "Numer";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNumer.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcNumer.HeaderText = "Numer inwentarzowy";
            this.dgcNumer.Name = "dgcNumer";
            this.dgcNumer.ReadOnly = true;
            // 
            // dgcDataUm
            // 
            this.dgcDataUm.DataPropertyName = "DataUm";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcDataUm.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcDataUm.HeaderText = "Data umorzenia";
            this.dgcDataUm.Name = "dgcDataUm";
            this.dgcDataUm.ReadOnly = true;
            this.dgcDataUm.Width = 80;
            // 
            // dgcA1
            // 
            this.dgcA1.DataPropertyName = "A1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "-";
            this.dgcA1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcA1.HeaderText = "A1";
            this.dgcA1.Name = "dgcA1";
            this.dgcA1.ReadOnly = true;
            this.dgcA1.Width = 80;
            // 
            // dgcA2
            // 
            this.dgcA2.DataPropertyName = "A2";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "-";
            this.dgcA2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcA2.HeaderText = "A2";
            this.dgcA2.Name = "dgcA2";
            this.dgcA2.ReadOnly = true;
            this.dgcA2.Width = 80;
            // 
            // dgcA3
            // 
            this.dgcA3.DataPropertyName = "A3";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcA3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcA3.HeaderText = "A3";
            this.dgcA3.Name = "dgcA3";
            this.dgcA3.ReadOnly = true;
            this.dgcA3.Width = 80;
            // 
            // dgcA4
            // 
            this.dgcA4.DataPropertyName = "A4";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcA4.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcA4.HeaderText = "A4";
            this.dgcA4.Name = "dgcA4";
            this.dgcA4.ReadOnly = true;
            this.dgcA4.Width = 80;
            // 
            // dgcA5
            // 
            this.dgcA5.DataPropertyName = "A5";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcA5.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcA5.HeaderText = "A5";
            this.dgcA5.Name = "dgcA5";
            this.dgcA5.ReadOnly = true;
            this.dgcA5.Width = 80;
            // 
            // dgcA6
            // 
            this.dgcA6.DataPropertyName = "A6";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcA6.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcA6.HeaderText = "A6";
            this.dgcA6.Name = "dgcA6";
            this.dgcA6.ReadOnly = true;
            this.dgcA6.Width = 80;
            // 
            // dgcA7
            // 
            this.dgcA7.DataPropertyName = "A7";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcA7.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcA7.HeaderText = "A7";
            this.dgcA7.Name = "dgcA7";
            this.dgcA7.ReadOnly = true;
            this.dgcA7.Width = 80;
            // 
            // dgcA8
            // 
            this.dgcA8.DataPropertyName = "A8";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcA8.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcA8.HeaderText = "A8";
            this.dgcA8.Name = "dgcA8";
            this.dgcA8.ReadOnly = true;
            this.dgcA8.Width = 80;
            // 
            // dgcA9
            // 
            this.dgcA9.DataPropertyName = "A9";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcA9.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcA9.HeaderText = "A9";
            this.dgcA9.Name = "dgcA9";
            this.dgcA9.ReadOnly = true;
            this.dgcA9.Width = 80;
            // 
            // dgcA10
            // 
            this.dgcA10.DataPropertyName = "A10";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.dgcA10.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcA10.HeaderText = "A10";
            this.dgcA10.Name = "dgcA10";
            this.dgcA10.ReadOnly = true;
            this.dgcA10.Width = 80;
            // 
            // dgcA11
            // 
            this.dgcA11.DataPropertyName = "A11";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.dgcA11.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcA11.HeaderText = "A11";
            this.dgcA11.Name = "dgcA11";
            this.dgcA11.ReadOnly = true;
            this.dgcA11.Width = 80;
            // 
            // dgcA12
            // 
            this.dgcA12.DataPropertyName = "A12";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.dgcA12.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcA12.HeaderText = "A12";
            this.dgcA12.Name = "dgcA12";
            this.dgcA12.ReadOnly = true;
            this.dgcA12.Width = 80;
            // 
            // dgcAA
            // 
            this.dgcAA.DataPropertyName = "AA";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.dgcAA.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcAA.HeaderText = "Amortyzacja w okresie";
            this.dgcAA.Name = "dgcAA";
            this.dgcAA.ReadOnly = true;
            this.dgcAA.Width = 90;
            // 
            // dgcAm
            // 
            this.dgcAm.DataPropertyName = "Am";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcAm.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcAm.HeaderText = "Amortyzacja (pocz. okresu)";
            this.dgcAm.Name = "dgcAm";
            this.dgcAm.ReadOnly = true;
            this.dgcAm.Width = 90;
            // 
            // dgcAK
            // 
            this.dgcAK.DataPropertyName = "AK";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.dgcAK.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcAK.HeaderText = "Amortyzacja końcowa";
            this.dgcAK.Name = "dgcAK";
            this.dgcAK.ReadOnly = true;
            this.dgcAK.Width = 90;
            // 
            // dgcInw
            // 
            this.dgcInw.DataPropertyName = "Inw";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.dgcInw.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcInw.HeaderText = "Wart. inw.  (pocz. okresu)";
            this.dgcInw.Name = "dgcInw";
            this.dgcInw.ReadOnly = true;
            this.dgcInw.Width = 110;
            // 
            // dgcUm
            // 
            this.dgcUm.DataPropertyName = "Um";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.dgcUm.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcUm.HeaderText = "Umorzenie (pocz. okresu)";
            this.dgcUm.Name = "dgcUm";
            this.dgcUm.ReadOnly = true;
            this.dgcUm.Width = 110;
            // 
            // dgcOE
            // 
            this.dgcOE.DataPropertyName = "OE";
            this.dgcOE.HeaderText = "OE";
            this.dgcOE.Name = "dgcOE";
            this.dgcOE.ReadOnly = true;
            this.dgcOE.Width = 200;
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.lblPlanAm);
            this.dgSuma.Controls.Add(this.rbWMP);
            this.dgSuma.Controls.Add(this.rbKST);
            this.dgSuma.Controls.Add(this.lblOstN);
            this.dgSuma.Controls.Add(this.tbRok);
            this.dgSuma.Controls.Add(this.cbMiesiac);
            this.dgSuma.Controls.Add(this.lblMiesiac);
            this.dgSuma.Controls.Add(this.lblRok);
            this.dgSuma.Controls.Add(this.lblWindowsInfo);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 0);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(1054, 89);
            this.dgSuma.TabIndex = 0;
            // 
            // lblOstN
            // 
            this.lblOstN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOstN.Location = new System.Drawing.Point(731, 5);
            this.lblOstN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOstN.Name = "lblOstN";
            this.lblOstN.Size = new System.Drawing.Size(310, 27);
            this.lblOstN.TabIndex = 8;
            this.lblOstN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRok
            // 
            this.tbRok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRok.AllowNegativeSign = false;
            this.tbRok.AutoSelectText = true;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRok.Hint = null;
            this.tbRok.HintForeColor = System.Drawing.Color.Gray;
            this.tbRok.Location = new System.Drawing.Point(420, 59);
            this.tbRok.Margin = new System.Windows.Forms.Padding(2);
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(52, 23);
            this.tbRok.TabIndex = 5;
            this.tbRok.TextChanged += new System.EventHandler(this.tbRok_TextChanged);
            this.tbRok.Leave += new System.EventHandler(this.tbRok_Leave);
            // 
            // cbMiesiac
            // 
            this.cbMiesiac.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMiesiac.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMiesiac.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMiesiac.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMiesiac.FormattingEnabled = true;
            this.cbMiesiac.Items.AddRange(new object[] {
            "styczeń",
            "luty",
            "marzec",
            "kwiecień",
            "maj",
            "czerwiec",
            "lipiec",
            "sierpień",
            "wrzesień",
            "październik",
            "listopad",
            "grudzień"});
            this.cbMiesiac.Location = new System.Drawing.Point(535, 59);
            this.cbMiesiac.Margin = new System.Windows.Forms.Padding(2);
            this.cbMiesiac.Name = "cbMiesiac";
            this.cbMiesiac.Size = new System.Drawing.Size(111, 24);
            this.cbMiesiac.TabIndex = 7;
            this.cbMiesiac.SelectedIndexChanged += new System.EventHandler(this.cbMiesiac_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Location = new System.Drawing.Point(476, 62);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(55, 17);
            this.lblMiesiac.TabIndex = 6;
            this.lblMiesiac.Text = "Miesiąc";
            // 
            // lblRok
            // 
            this.lblRok.AutoSize = true;
            this.lblRok.Location = new System.Drawing.Point(377, 61);
            this.lblRok.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRok.Name = "lblRok";
            this.lblRok.Size = new System.Drawing.Size(33, 17);
            this.lblRok.TabIndex = 4;
            this.lblRok.Text = "Rok";
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(2, 62);
            this.lblWindowsInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(371, 17);
            this.lblWindowsInfo.TabIndex = 3;
            this.lblWindowsInfo.Text = "12 kolejnych miesięcy zaczynając od podanego ->";
            // 
            // dgRazem
            // 
            this.dgRazem.AllowUserToAddRows = false;
            this.dgRazem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgRazem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgRazem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRazem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNazaM1,
            this.dgcNazwa1,
            this.dgcRodzaj1,
            this.dgcNrKolejny1,
            this.dgcNumer1,
            this.dgcDataUm1,
            this.dgcA1_1,
            this.dgcA2_1,
            this.dgcA3_1,
            this.dgcA4_1,
            this.dgcA5_1,
            this.dgcA6_1,
            this.dgcA7_1,
            this.dgcA8_1,
            this.dgcA9_1,
            this.dgcA10_1,
            this.dgcA11_1,
            this.dgcA12_1,
            this.dgcAA_1,
            this.dgcAm_1,
            this.dgcAK_1,
            this.dgcInw_1,
            this.dgcUm_1,
            this.dgcOE1});
            this.dgRazem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgRazem.Location = new System.Drawing.Point(0, 255);
            this.dgRazem.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dgRazem.Name = "dgRazem";
            this.dgRazem.ReadOnly = true;
            this.dgRazem.Size = new System.Drawing.Size(1054, 127);
            this.dgRazem.TabIndex = 3;
            this.dgRazem.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgRazem_RowPrePaint);
            this.dgRazem.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgRazem_Scroll);
            this.dgRazem.MouseEnter += new System.EventHandler(this.dgRazem_MouseEnter);
            // 
            // dgcNazaM1
            // 
            this.dgcNazaM1.DataPropertyName = "NazwaM";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazaM1.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgcNazaM1.Frozen = true;
            this.dgcNazaM1.HeaderText = "Metoda";
            this.dgcNazaM1.Name = "dgcNazaM1";
            this.dgcNazaM1.ReadOnly = true;
            this.dgcNazaM1.Width = 80;
            // 
            // dgcNazwa1
            // 
            this.dgcNazwa1.DataPropertyName = "Nazwa";
            this.dgcNazwa1.FillWeight = 120F;
            this.dgcNazwa1.Frozen = true;
            this.dgcNazwa1.HeaderText = "Nazwa";
            this.dgcNazwa1.Name = "dgcNazwa1";
            this.dgcNazwa1.ReadOnly = true;
            this.dgcNazwa1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa1.Width = 300;
            // 
            // dgcRodzaj1
            // 
            this.dgcRodzaj1.DataPropertyName = "Rodzaj";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcRodzaj1.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgcRodzaj1.HeaderText = "Rodzaj";
            this.dgcRodzaj1.Name = "dgcRodzaj1";
            this.dgcRodzaj1.ReadOnly = true;
            this.dgcRodzaj1.Width = 50;
            // 
            // dgcNrKolejny1
            // 
            this.dgcNrKolejny1.DataPropertyName = "NrKolejny";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrKolejny1.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgcNrKolejny1.HeaderText = "Numer kolejny";
            this.dgcNrKolejny1.Name = "dgcNrKolejny1";
            this.dgcNrKolejny1.ReadOnly = true;
            this.dgcNrKolejny1.Width = 60;
            // 
            // dgcNumer1
            // 
            this.dgcNumer1.DataPropertyName = "Numer";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNumer1.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgcNumer1.HeaderText = "Numer inwentarzowy";
            this.dgcNumer1.Name = "dgcNumer1";
            this.dgcNumer1.ReadOnly = true;
            // 
            // dgcDataUm1
            // 
            this.dgcDataUm1.DataPropertyName = "DataUm";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Format = "d";
            dataGridViewCellStyle29.NullValue = null;
            this.dgcDataUm1.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgcDataUm1.HeaderText = "Data umorzenia";
            this.dgcDataUm1.Name = "dgcDataUm1";
            this.dgcDataUm1.ReadOnly = true;
            this.dgcDataUm1.Width = 80;
            // 
            // dgcA1_1
            // 
            this.dgcA1_1.DataPropertyName = "A1";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = "-";
            this.dgcA1_1.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcA1_1.HeaderText = "A1";
            this.dgcA1_1.Name = "dgcA1_1";
            this.dgcA1_1.ReadOnly = true;
            this.dgcA1_1.Width = 80;
            // 
            // dgcA2_1
            // 
            this.dgcA2_1.DataPropertyName = "A2";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = "-";
            this.dgcA2_1.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgcA2_1.HeaderText = "A2";
            this.dgcA2_1.Name = "dgcA2_1";
            this.dgcA2_1.ReadOnly = true;
            this.dgcA2_1.Width = 80;
            // 
            // dgcA3_1
            // 
            this.dgcA3_1.DataPropertyName = "A3";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = null;
            this.dgcA3_1.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgcA3_1.HeaderText = "A3";
            this.dgcA3_1.Name = "dgcA3_1";
            this.dgcA3_1.ReadOnly = true;
            this.dgcA3_1.Width = 80;
            // 
            // dgcA4_1
            // 
            this.dgcA4_1.DataPropertyName = "A4";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = null;
            this.dgcA4_1.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgcA4_1.HeaderText = "A4";
            this.dgcA4_1.Name = "dgcA4_1";
            this.dgcA4_1.ReadOnly = true;
            this.dgcA4_1.Width = 80;
            // 
            // dgcA5_1
            // 
            this.dgcA5_1.DataPropertyName = "A5";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            dataGridViewCellStyle34.NullValue = null;
            this.dgcA5_1.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgcA5_1.HeaderText = "A5";
            this.dgcA5_1.Name = "dgcA5_1";
            this.dgcA5_1.ReadOnly = true;
            this.dgcA5_1.Width = 80;
            // 
            // dgcA6_1
            // 
            this.dgcA6_1.DataPropertyName = "A6";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle35.Format = "N2";
            dataGridViewCellStyle35.NullValue = null;
            this.dgcA6_1.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgcA6_1.HeaderText = "A6";
            this.dgcA6_1.Name = "dgcA6_1";
            this.dgcA6_1.ReadOnly = true;
            this.dgcA6_1.Width = 80;
            // 
            // dgcA7_1
            // 
            this.dgcA7_1.DataPropertyName = "A7";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N2";
            dataGridViewCellStyle36.NullValue = null;
            this.dgcA7_1.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgcA7_1.HeaderText = "A7";
            this.dgcA7_1.Name = "dgcA7_1";
            this.dgcA7_1.ReadOnly = true;
            this.dgcA7_1.Width = 80;
            // 
            // dgcA8_1
            // 
            this.dgcA8_1.DataPropertyName = "A8";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N2";
            dataGridViewCellStyle37.NullValue = null;
            this.dgcA8_1.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgcA8_1.HeaderText = "A8";
            this.dgcA8_1.Name = "dgcA8_1";
            this.dgcA8_1.ReadOnly = true;
            this.dgcA8_1.Width = 80;
            // 
            // dgcA9_1
            // 
            this.dgcA9_1.DataPropertyName = "A9";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            dataGridViewCellStyle38.NullValue = null;
            this.dgcA9_1.DefaultCellStyle = dataGridViewCellStyle38;
            this.dgcA9_1.HeaderText = "A9";
            this.dgcA9_1.Name = "dgcA9_1";
            this.dgcA9_1.ReadOnly = true;
            this.dgcA9_1.Width = 80;
            // 
            // dgcA10_1
            // 
            this.dgcA10_1.DataPropertyName = "A10";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N2";
            dataGridViewCellStyle39.NullValue = null;
            this.dgcA10_1.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgcA10_1.HeaderText = "A10";
            this.dgcA10_1.Name = "dgcA10_1";
            this.dgcA10_1.ReadOnly = true;
            this.dgcA10_1.Width = 80;
            // 
            // dgcA11_1
            // 
            this.dgcA11_1.DataPropertyName = "A11";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            dataGridViewCellStyle40.NullValue = null;
            this.dgcA11_1.DefaultCellStyle = dataGridViewCellStyle40;
            this.dgcA11_1.HeaderText = "A11";
            this.dgcA11_1.Name = "dgcA11_1";
            this.dgcA11_1.ReadOnly = true;
            this.dgcA11_1.Width = 80;
            // 
            // dgcA12_1
            // 
            this.dgcA12_1.DataPropertyName = "A12";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.NullValue = null;
            this.dgcA12_1.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgcA12_1.HeaderText = "A12";
            this.dgcA12_1.Name = "dgcA12_1";
            this.dgcA12_1.ReadOnly = true;
            this.dgcA12_1.Width = 80;
            // 
            // dgcAA_1
            // 
            this.dgcAA_1.DataPropertyName = "AA";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N2";
            dataGridViewCellStyle42.NullValue = null;
            this.dgcAA_1.DefaultCellStyle = dataGridViewCellStyle42;
            this.dgcAA_1.HeaderText = "Amortyzacja w okresie";
            this.dgcAA_1.Name = "dgcAA_1";
            this.dgcAA_1.ReadOnly = true;
            this.dgcAA_1.Width = 90;
            // 
            // dgcAm_1
            // 
            this.dgcAm_1.DataPropertyName = "Am";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            dataGridViewCellStyle43.NullValue = null;
            this.dgcAm_1.DefaultCellStyle = dataGridViewCellStyle43;
            this.dgcAm_1.HeaderText = "Amortyzacja (pocz. okresu)";
            this.dgcAm_1.Name = "dgcAm_1";
            this.dgcAm_1.ReadOnly = true;
            this.dgcAm_1.Width = 90;
            // 
            // dgcAK_1
            // 
            this.dgcAK_1.DataPropertyName = "AK";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N2";
            dataGridViewCellStyle44.NullValue = null;
            this.dgcAK_1.DefaultCellStyle = dataGridViewCellStyle44;
            this.dgcAK_1.HeaderText = "Amortyzacja końcowa";
            this.dgcAK_1.Name = "dgcAK_1";
            this.dgcAK_1.ReadOnly = true;
            this.dgcAK_1.Width = 90;
            // 
            // dgcInw_1
            // 
            this.dgcInw_1.DataPropertyName = "Inw";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N2";
            dataGridViewCellStyle45.NullValue = null;
            this.dgcInw_1.DefaultCellStyle = dataGridViewCellStyle45;
            this.dgcInw_1.HeaderText = "Wart. inw. (pocz. okresu)";
            this.dgcInw_1.Name = "dgcInw_1";
            this.dgcInw_1.ReadOnly = true;
            this.dgcInw_1.Width = 110;
            // 
            // dgcUm_1
            // 
            this.dgcUm_1.DataPropertyName = "Um";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N2";
            dataGridViewCellStyle46.NullValue = null;
            this.dgcUm_1.DefaultCellStyle = dataGridViewCellStyle46;
            this.dgcUm_1.HeaderText = "Umorzenie (pocz. okresu)";
            this.dgcUm_1.Name = "dgcUm_1";
            this.dgcUm_1.ReadOnly = true;
            this.dgcUm_1.Width = 110;
            // 
            // dgcOE1
            // 
            this.dgcOE1.DataPropertyName = "OE";
            this.dgcOE1.HeaderText = "OE";
            this.dgcOE1.Name = "dgcOE1";
            this.dgcOE1.ReadOnly = true;
            this.dgcOE1.Width = 200;
            // 
            // rbWMP
            // 
            this.rbWMP.AutoSize = true;
            this.rbWMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbWMP.Location = new System.Drawing.Point(161, 37);
            this.rbWMP.Name = "rbWMP";
            this.rbWMP.Size = new System.Drawing.Size(232, 22);
            this.rbWMP.TabIndex = 2;
            this.rbWMP.Text = "wartości niematerialne i prawne";
            this.rbWMP.UseVisualStyleBackColor = true;
            this.rbWMP.CheckedChanged += new System.EventHandler(this.rbWMP_CheckedChanged);
            // 
            // rbKST
            // 
            this.rbKST.AutoSize = true;
            this.rbKST.Checked = true;
            this.rbKST.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbKST.Location = new System.Drawing.Point(161, 9);
            this.rbKST.Name = "rbKST";
            this.rbKST.Size = new System.Drawing.Size(110, 22);
            this.rbKST.TabIndex = 1;
            this.rbKST.TabStop = true;
            this.rbKST.Text = "środki trwałe";
            this.rbKST.UseVisualStyleBackColor = true;
            this.rbKST.CheckedChanged += new System.EventHandler(this.rbKST_CheckedChanged);
            // 
            // lblPlanAm
            // 
            this.lblPlanAm.AutoSize = true;
            this.lblPlanAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPlanAm.ForeColor = System.Drawing.Color.Navy;
            this.lblPlanAm.Location = new System.Drawing.Point(2, 15);
            this.lblPlanAm.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPlanAm.Name = "lblPlanAm";
            this.lblPlanAm.Size = new System.Drawing.Size(154, 17);
            this.lblPlanAm.TabIndex = 0;
            this.lblPlanAm.Text = "Plan amortyzacji dla";
            // 
            // F_PlanA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 382);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.dgRazem);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgSuma);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "F_PlanA";
            this.Text = "Plan amortyzacji środków trwałych";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Load += new System.EventHandler(this.F_StanyKont_Load);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRazem)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel dgSuma;
        private gnCommonControls.gnTextBoxCtrl tbRok;
        private gnCommonControls.gnComboBoxCtrl cbMiesiac;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.Label lblRok;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.Label lblOstN;
        private System.Windows.Forms.DataGridView dgRazem;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRodzaj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrKolejny;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataUm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcInw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazaM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRodzaj1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrKolejny1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNumer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataUm1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA1_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA2_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA3_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA4_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA5_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA6_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA7_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA8_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA9_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA10_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA11_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcA12_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAA_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAm_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAK_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcInw_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUm_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE1;
        private System.Windows.Forms.RadioButton rbWMP;
        private System.Windows.Forms.RadioButton rbKST;
        private System.Windows.Forms.Label lblPlanAm;
    }
}
