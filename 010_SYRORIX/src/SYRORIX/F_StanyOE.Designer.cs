namespace SYRORIX
{
    partial class F_StanyOE
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_StanyOE));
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcRozw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgSuma = new System.Windows.Forms.Panel();
            this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.tbKonto = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.xZatw = new System.Windows.Forms.CheckBox();
            this.dgRazem = new System.Windows.Forms.DataGridView();
            this.menuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Dzr = new System.Windows.Forms.ToolStripMenuItem();
            this.Dzwin = new System.Windows.Forms.ToolStripMenuItem();
            this.Drozwin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.DzoK = new System.Windows.Forms.ToolStripMenuItem();
            this.DowK = new System.Windows.Forms.ToolStripMenuItem();
            this.dgcRozw1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnB1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaB1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNz1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgSuma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRazem)).BeginInit();
            this.menuMain.SuspendLayout();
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
            this.btnAdd,
            this.toolStripSeparator1,
            this.btnEdit,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep6,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 80);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1046, 25);
            this.bindingNavi.TabIndex = 7;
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
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "+";
            this.btnAdd.ToolTipText = "Rozwiń wszystkie węzły";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "-";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Zestawienie obrotów i sald kont księgi głównej";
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
            this.dgcRozw,
            this.dgcOE,
            this.dgcNazwa,
            this.dgcWnB,
            this.dgcMaB,
            this.dgcWnO,
            this.dgcMaO,
            this.dgcWnN,
            this.dgcMaN,
            this.dgcWnS,
            this.dgcMaS,
            this.dgcNz,
            this.dgcZ});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 105);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(1046, 289);
            this.dgMain.TabIndex = 8;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            this.dgMain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgMain_Scroll);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            this.dgMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgMain_MouseDown);
            this.dgMain.MouseEnter += new System.EventHandler(this.dgMain_MouseEnter);
            // 
            // dgcRozw
            // 
            this.dgcRozw.DataPropertyName = "Rozw";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = null;
            this.dgcRozw.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcRozw.FillWeight = 60F;
            this.dgcRozw.Frozen = true;
            this.dgcRozw.HeaderText = "...";
            this.dgcRozw.Name = "dgcRozw";
            this.dgcRozw.ReadOnly = true;
            this.dgcRozw.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcRozw.Width = 30;
            // 
            // dgcOE
            // 
            this.dgcOE.DataPropertyName = "OE";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgcOE.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcOE.FillWeight = 150F;
            this.dgcOE.Frozen = true;
            this.dgcOE.HeaderText = "OE";
            this.dgcOE.MinimumWidth = 150;
            this.dgcOE.Name = "dgcOE";
            this.dgcOE.ReadOnly = true;
            this.dgcOE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcOE.Width = 160;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 120F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.Width = 300;
            // 
            // dgcWnB
            // 
            this.dgcWnB.DataPropertyName = "WnB";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "-";
            this.dgcWnB.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcWnB.HeaderText = "BO: Wn";
            this.dgcWnB.Name = "dgcWnB";
            this.dgcWnB.ReadOnly = true;
            this.dgcWnB.Width = 120;
            // 
            // dgcMaB
            // 
            this.dgcMaB.DataPropertyName = "MaB";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "-";
            this.dgcMaB.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcMaB.HeaderText = "BO: Ma";
            this.dgcMaB.Name = "dgcMaB";
            this.dgcMaB.ReadOnly = true;
            this.dgcMaB.Width = 120;
            // 
            // dgcWnO
            // 
            this.dgcWnO.DataPropertyName = "WnO";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcWnO.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcWnO.HeaderText = "Okres: Wn";
            this.dgcWnO.Name = "dgcWnO";
            this.dgcWnO.ReadOnly = true;
            this.dgcWnO.Width = 120;
            // 
            // dgcMaO
            // 
            this.dgcMaO.DataPropertyName = "MaO";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcMaO.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcMaO.HeaderText = "Okres: Ma";
            this.dgcMaO.Name = "dgcMaO";
            this.dgcMaO.ReadOnly = true;
            this.dgcMaO.Width = 120;
            // 
            // dgcWnN
            // 
            this.dgcWnN.DataPropertyName = "WnN";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcWnN.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcWnN.HeaderText = "Narastająco: Wn";
            this.dgcWnN.Name = "dgcWnN";
            this.dgcWnN.ReadOnly = true;
            this.dgcWnN.Width = 140;
            // 
            // dgcMaN
            // 
            this.dgcMaN.DataPropertyName = "MaN";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcMaN.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcMaN.HeaderText = "Narastająco:  Ma";
            this.dgcMaN.Name = "dgcMaN";
            this.dgcMaN.ReadOnly = true;
            this.dgcMaN.Width = 140;
            // 
            // dgcWnS
            // 
            this.dgcWnS.DataPropertyName = "WnS";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcWnS.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcWnS.HeaderText = "Saldo: Wn";
            this.dgcWnS.Name = "dgcWnS";
            this.dgcWnS.ReadOnly = true;
            this.dgcWnS.Width = 120;
            // 
            // dgcMaS
            // 
            this.dgcMaS.DataPropertyName = "MaS";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcMaS.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcMaS.HeaderText = "Saldo: Ma";
            this.dgcMaS.Name = "dgcMaS";
            this.dgcMaS.ReadOnly = true;
            this.dgcMaS.Width = 120;
            // 
            // dgcNz
            // 
            this.dgcNz.DataPropertyName = "Nz";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcNz.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcNz.HeaderText = "Nz";
            this.dgcNz.Name = "dgcNz";
            this.dgcNz.ReadOnly = true;
            this.dgcNz.Width = 30;
            // 
            // dgcZ
            // 
            this.dgcZ.DataPropertyName = "Z";
            this.dgcZ.HeaderText = "Wybr";
            this.dgcZ.Name = "dgcZ";
            this.dgcZ.ReadOnly = true;
            this.dgcZ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcZ.Width = 50;
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.cbOkres);
            this.dgSuma.Controls.Add(this.label1);
            this.dgSuma.Controls.Add(this.cbJedn);
            this.dgSuma.Controls.Add(this.lblMiesiac);
            this.dgSuma.Controls.Add(this.tbKonto);
            this.dgSuma.Controls.Add(this.label2);
            this.dgSuma.Controls.Add(this.xZatw);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 0);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(1046, 80);
            this.dgSuma.TabIndex = 9;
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
            this.cbOkres.Location = new System.Drawing.Point(631, 10);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(213, 24);
            this.cbOkres.TabIndex = 7;
            this.cbOkres.SelectedIndexChanged += new System.EventHandler(this.cbOkres_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(485, 13);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Okres sprawozdaczy";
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
            this.cbJedn.Location = new System.Drawing.Point(108, 10);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 5;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(28, 13);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 4;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // tbKonto
            // 
            this.tbKonto.AsciiOnly = true;
            this.tbKonto.Location = new System.Drawing.Point(108, 48);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(272, 23);
            this.tbKonto.SkipLiterals = false;
            this.tbKonto.TabIndex = 3;
            this.tbKonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKonto_KeyDown);
            this.tbKonto.Leave += new System.EventHandler(this.xB_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Maska kont";
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Location = new System.Drawing.Point(407, 52);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(221, 21);
            this.xZatw.TabIndex = 1;
            this.xZatw.Text = "Tylko dokumenty zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            this.xZatw.Click += new System.EventHandler(this.xB_Click);
            this.xZatw.Leave += new System.EventHandler(this.xB_Click);
            // 
            // dgRazem
            // 
            this.dgRazem.AllowUserToAddRows = false;
            this.dgRazem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgRazem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgRazem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRazem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcRozw1,
            this.dgcOE1,
            this.dgcNazwa1,
            this.dgcWnB1,
            this.dgcMaB1,
            this.dgcWnO1,
            this.dgcMaO1,
            this.dgcWnN1,
            this.dgcMaN1,
            this.dgcWnS1,
            this.dgcMaS1,
            this.dgcNz1,
            this.dgcZ1});
            this.dgRazem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgRazem.Location = new System.Drawing.Point(0, 394);
            this.dgRazem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgRazem.Name = "dgRazem";
            this.dgRazem.ReadOnly = true;
            this.dgRazem.Size = new System.Drawing.Size(1046, 116);
            this.dgRazem.TabIndex = 11;
            this.dgRazem.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgRazem_RowPrePaint);
            this.dgRazem.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgRazem_Scroll);
            this.dgRazem.MouseEnter += new System.EventHandler(this.dgRazem_MouseEnter);
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Dzr,
            this.Dzwin,
            this.Drozwin,
            this.toolStripMenuItem1,
            this.DzoK,
            this.DowK});
            this.menuMain.Name = "contextMenuStrip1";
            this.menuMain.Size = new System.Drawing.Size(216, 120);
            // 
            // Dzr
            // 
            this.Dzr.Name = "Dzr";
            this.Dzr.Size = new System.Drawing.Size(215, 22);
            this.Dzr.Text = "Zwiń / rozwiń węzeł";
            this.Dzr.Click += new System.EventHandler(this.Dzr_Click);
            // 
            // Dzwin
            // 
            this.Dzwin.Name = "Dzwin";
            this.Dzwin.Size = new System.Drawing.Size(215, 22);
            this.Dzwin.Text = "Zwiń wszystkie węzły (-)";
            this.Dzwin.Click += new System.EventHandler(this.Dzwin_Click);
            // 
            // Drozwin
            // 
            this.Drozwin.Name = "Drozwin";
            this.Drozwin.Size = new System.Drawing.Size(215, 22);
            this.Drozwin.Text = "Rozwiń wszystkie węzły (+)";
            this.Drozwin.Click += new System.EventHandler(this.Drozwin_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(212, 6);
            // 
            // DzoK
            // 
            this.DzoK.Name = "DzoK";
            this.DzoK.Size = new System.Drawing.Size(215, 22);
            this.DzoK.Text = "Zaznacz / odznacz konto";
            this.DzoK.Click += new System.EventHandler(this.DzoK_Click);
            // 
            // DowK
            // 
            this.DowK.Name = "DowK";
            this.DowK.Size = new System.Drawing.Size(215, 22);
            this.DowK.Text = "Odznacz wszystkie konta";
            this.DowK.Click += new System.EventHandler(this.DowK_Click);
            // 
            // dgcRozw1
            // 
            this.dgcRozw1.DataPropertyName = "Rozw";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.NullValue = null;
            this.dgcRozw1.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcRozw1.FillWeight = 60F;
            this.dgcRozw1.Frozen = true;
            this.dgcRozw1.HeaderText = "...";
            this.dgcRozw1.Name = "dgcRozw1";
            this.dgcRozw1.ReadOnly = true;
            this.dgcRozw1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcRozw1.Width = 30;
            // 
            // dgcOE1
            // 
            this.dgcOE1.DataPropertyName = "OE";
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgcOE1.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcOE1.FillWeight = 150F;
            this.dgcOE1.Frozen = true;
            this.dgcOE1.HeaderText = "OE";
            this.dgcOE1.MinimumWidth = 150;
            this.dgcOE1.Name = "dgcOE1";
            this.dgcOE1.ReadOnly = true;
            this.dgcOE1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcOE1.Width = 160;
            // 
            // dgcNazwa1
            // 
            this.dgcNazwa1.DataPropertyName = "Nazwa";
            this.dgcNazwa1.FillWeight = 120F;
            this.dgcNazwa1.HeaderText = "Nazwa";
            this.dgcNazwa1.Name = "dgcNazwa1";
            this.dgcNazwa1.ReadOnly = true;
            this.dgcNazwa1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa1.Width = 300;
            // 
            // dgcWnB1
            // 
            this.dgcWnB1.DataPropertyName = "WnB";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.dgcWnB1.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcWnB1.HeaderText = "BO: Wn";
            this.dgcWnB1.Name = "dgcWnB1";
            this.dgcWnB1.ReadOnly = true;
            this.dgcWnB1.Width = 120;
            // 
            // dgcMaB1
            // 
            this.dgcMaB1.DataPropertyName = "MaB";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = "-";
            this.dgcMaB1.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcMaB1.HeaderText = "BO: Ma";
            this.dgcMaB1.Name = "dgcMaB1";
            this.dgcMaB1.ReadOnly = true;
            this.dgcMaB1.Width = 120;
            // 
            // dgcWnO1
            // 
            this.dgcWnO1.DataPropertyName = "WnO";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.dgcWnO1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcWnO1.HeaderText = "Okres: Wn";
            this.dgcWnO1.Name = "dgcWnO1";
            this.dgcWnO1.ReadOnly = true;
            this.dgcWnO1.Width = 120;
            // 
            // dgcMaO1
            // 
            this.dgcMaO1.DataPropertyName = "MaO";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.dgcMaO1.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcMaO1.HeaderText = "Okres: Ma";
            this.dgcMaO1.Name = "dgcMaO1";
            this.dgcMaO1.ReadOnly = true;
            this.dgcMaO1.Width = 120;
            // 
            // dgcWnN1
            // 
            this.dgcWnN1.DataPropertyName = "WnN";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcWnN1.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcWnN1.HeaderText = "Narastająco: Wn";
            this.dgcWnN1.Name = "dgcWnN1";
            this.dgcWnN1.ReadOnly = true;
            this.dgcWnN1.Width = 140;
            // 
            // dgcMaN1
            // 
            this.dgcMaN1.DataPropertyName = "MaN";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.dgcMaN1.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcMaN1.HeaderText = "Narastająco:  Ma";
            this.dgcMaN1.Name = "dgcMaN1";
            this.dgcMaN1.ReadOnly = true;
            this.dgcMaN1.Width = 140;
            // 
            // dgcWnS1
            // 
            this.dgcWnS1.DataPropertyName = "WnS";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.dgcWnS1.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcWnS1.HeaderText = "Saldo: Wn";
            this.dgcWnS1.Name = "dgcWnS1";
            this.dgcWnS1.ReadOnly = true;
            this.dgcWnS1.Width = 120;
            // 
            // dgcMaS1
            // 
            this.dgcMaS1.DataPropertyName = "MaS";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.dgcMaS1.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcMaS1.HeaderText = "Saldo: Ma";
            this.dgcMaS1.Name = "dgcMaS1";
            this.dgcMaS1.ReadOnly = true;
            this.dgcMaS1.Width = 120;
            // 
            // dgcNz1
            // 
            this.dgcNz1.HeaderText = "Nz";
            this.dgcNz1.Name = "dgcNz1";
            this.dgcNz1.ReadOnly = true;
            this.dgcNz1.Width = 30;
            // 
            // dgcZ1
            // 
            this.dgcZ1.HeaderText = "Wybr";
            this.dgcZ1.Name = "dgcZ1";
            this.dgcZ1.ReadOnly = true;
            this.dgcZ1.Width = 50;
            // 
            // F_StanyOE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 510);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgSuma);
            this.Controls.Add(this.dgRazem);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_StanyOE";
            this.Text = "Stany i obroty OE w roku obrotowym";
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
            this.menuMain.ResumeLayout(false);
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
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel dgSuma;
        private System.Windows.Forms.CheckBox xZatw;
        private System.Windows.Forms.MaskedTextBox tbKonto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgRazem;
        private System.Windows.Forms.ContextMenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem Dzwin;
        private System.Windows.Forms.ToolStripMenuItem Drozwin;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem Dzr;
        private System.Windows.Forms.ToolStripMenuItem DzoK;
        private System.Windows.Forms.ToolStripMenuItem DowK;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRozw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNz;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcZ;
        private gnCommonControls.gnComboBoxCtrlEx cbOkres;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRozw1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnB1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaB1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNz1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZ1;
    }
}
