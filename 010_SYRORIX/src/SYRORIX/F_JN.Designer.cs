namespace SYRORIX
{
    partial class F_JN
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JN));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Tc1 = new System.Windows.Forms.TabControl();
            this.Ts1 = new System.Windows.Forms.TabPage();
            this.dgMain1 = new System.Windows.Forms.DataGridView();
            this.dgcTypJN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd1 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit1 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.Ts2 = new System.Windows.Forms.TabPage();
            this.dgMain2 = new System.Windows.Forms.DataGridView();
            this.bindingNavi2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd2 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit2 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete2 = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit2 = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh1 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTyp2 = new System.Windows.Forms.Label();
            this.Ts3 = new System.Windows.Forms.TabPage();
            this.dgMain3 = new System.Windows.Forms.DataGridView();
            this.dgcCecha3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi3 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd3 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit3 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit3 = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblOpis3 = new System.Windows.Forms.Label();
            this.lblTyp3 = new System.Windows.Forms.Label();
            this.dgcSymbol2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGrupa2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNieAktualne2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Tc1.SuspendLayout();
            this.Ts1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).BeginInit();
            this.bindingNavi1.SuspendLayout();
            this.Ts2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi2)).BeginInit();
            this.bindingNavi2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Ts3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi3)).BeginInit();
            this.bindingNavi3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tc1
            // 
            this.Tc1.Controls.Add(this.Ts1);
            this.Tc1.Controls.Add(this.Ts2);
            this.Tc1.Controls.Add(this.Ts3);
            this.Tc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tc1.Location = new System.Drawing.Point(0, 0);
            this.Tc1.Name = "Tc1";
            this.Tc1.SelectedIndex = 0;
            this.Tc1.Size = new System.Drawing.Size(784, 461);
            this.Tc1.TabIndex = 0;
            // 
            // Ts1
            // 
            this.Ts1.Controls.Add(this.dgMain1);
            this.Ts1.Controls.Add(this.bindingNavi1);
            this.Ts1.Location = new System.Drawing.Point(4, 29);
            this.Ts1.Name = "Ts1";
            this.Ts1.Padding = new System.Windows.Forms.Padding(3);
            this.Ts1.Size = new System.Drawing.Size(776, 428);
            this.Ts1.TabIndex = 0;
            this.Ts1.Text = "Typy";
            this.Ts1.UseVisualStyleBackColor = true;
            this.Ts1.Click += new System.EventHandler(this.Ts1_Click);
            // 
            // dgMain1
            // 
            this.dgMain1.AllowUserToAddRows = false;
            this.dgMain1.AllowUserToDeleteRows = false;
            this.dgMain1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTypJN1,
            this.dgcNazwa1});
            this.dgMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain1.Location = new System.Drawing.Point(3, 28);
            this.dgMain1.Name = "dgMain1";
            this.dgMain1.ReadOnly = true;
            this.dgMain1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain1.Size = new System.Drawing.Size(770, 397);
            this.dgMain1.TabIndex = 6;
            // 
            // dgcTypJN1
            // 
            this.dgcTypJN1.DataPropertyName = "TypJN";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypJN1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcTypJN1.HeaderText = "Typ";
            this.dgcTypJN1.Name = "dgcTypJN1";
            this.dgcTypJN1.ReadOnly = true;
            // 
            // dgcNazwa1
            // 
            this.dgcNazwa1.DataPropertyName = "Nazwa";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNazwa1.HeaderText = "Nazwa";
            this.dgcNazwa1.Name = "dgcNazwa1";
            this.dgcNazwa1.ReadOnly = true;
            this.dgcNazwa1.Width = 500;
            // 
            // bindingNavi1
            // 
            this.bindingNavi1.AddNewItem = null;
            this.bindingNavi1.CountItem = this.toolStripLabel2;
            this.bindingNavi1.DeleteItem = null;
            this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripSeparator5,
            this.toolStripButton6,
            this.toolStripTextBox2,
            this.toolStripLabel2,
            this.toolStripSeparator8,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripSeparator9,
            this.btnAdd1,
            this.btnEdit1,
            this.btnDelete1,
            this.toolStripSeparator10,
            this.btnExportToCSV1,
            this.toolStripSeparator11,
            this.btnExit1,
            this.toolStripSeparator12,
            this.toolStripButton14});
            this.bindingNavi1.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi1.MoveFirstItem = this.toolStripButton5;
            this.bindingNavi1.MoveLastItem = this.toolStripButton8;
            this.bindingNavi1.MoveNextItem = this.toolStripButton7;
            this.bindingNavi1.MovePreviousItem = this.toolStripButton6;
            this.bindingNavi1.Name = "bindingNavi1";
            this.bindingNavi1.PositionItem = this.toolStripTextBox2;
            this.bindingNavi1.Size = new System.Drawing.Size(770, 25);
            this.bindingNavi1.TabIndex = 5;
            this.bindingNavi1.Text = "Nawigacja";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel2.Text = "z {0}";
            this.toolStripLabel2.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.RightToLeftAutoMirrorImage = true;
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.AccessibleName = "Position";
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(76, 23);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.RightToLeftAutoMirrorImage = true;
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "Następny rekord";
            this.toolStripButton7.ToolTipText = "Następny rekord";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.RightToLeftAutoMirrorImage = true;
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = "Ostatni rekord";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd1
            // 
            this.btnAdd1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd1.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd1.Image")));
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.RightToLeftAutoMirrorImage = true;
            this.btnAdd1.Size = new System.Drawing.Size(23, 22);
            this.btnAdd1.Text = "Dodaj nowy";
            this.btnAdd1.ToolTipText = "Dodaj nowy";
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // btnEdit1
            // 
            this.btnEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit1.Image")));
            this.btnEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit1.Name = "btnEdit1";
            this.btnEdit1.Size = new System.Drawing.Size(23, 22);
            this.btnEdit1.Text = "Edycja pozycji";
            this.btnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // btnDelete1
            // 
            this.btnDelete1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete1.Image")));
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.RightToLeftAutoMirrorImage = true;
            this.btnDelete1.Size = new System.Drawing.Size(23, 22);
            this.btnDelete1.Text = "Usuń";
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV1
            // 
            this.btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1.Image")));
            this.btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV1.Name = "btnExportToCSV1";
            this.btnExportToCSV1.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV1.Click += new System.EventHandler(this.btnExportToCSV1_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit1
            // 
            this.btnExit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit1.Image = ((System.Drawing.Image)(resources.GetObject("btnExit1.Image")));
            this.btnExit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit1.Name = "btnExit1";
            this.btnExit1.Size = new System.Drawing.Size(23, 22);
            this.btnExit1.Text = "Zamknij okno";
            this.btnExit1.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton14.Text = "Odśwież";
            this.toolStripButton14.ToolTipText = "F6 - Odśwież";
            this.toolStripButton14.Click += new System.EventHandler(this.btnRefresh1_Click);
            // 
            // Ts2
            // 
            this.Ts2.Controls.Add(this.dgMain2);
            this.Ts2.Controls.Add(this.bindingNavi2);
            this.Ts2.Controls.Add(this.panel1);
            this.Ts2.Location = new System.Drawing.Point(4, 29);
            this.Ts2.Name = "Ts2";
            this.Ts2.Padding = new System.Windows.Forms.Padding(3);
            this.Ts2.Size = new System.Drawing.Size(776, 428);
            this.Ts2.TabIndex = 1;
            this.Ts2.Text = "Obiekty";
            this.Ts2.UseVisualStyleBackColor = true;
            // 
            // dgMain2
            // 
            this.dgMain2.AllowUserToAddRows = false;
            this.dgMain2.AllowUserToDeleteRows = false;
            this.dgMain2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcSymbol2,
            this.dgcNazwa2,
            this.dgcGrupa2,
            this.dgcNieAktualne2});
            this.dgMain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain2.Location = new System.Drawing.Point(3, 75);
            this.dgMain2.Name = "dgMain2";
            this.dgMain2.ReadOnly = true;
            this.dgMain2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain2.Size = new System.Drawing.Size(770, 350);
            this.dgMain2.TabIndex = 4;
            // 
            // bindingNavi2
            // 
            this.bindingNavi2.AddNewItem = null;
            this.bindingNavi2.CountItem = this.bindingNavigatorCount;
            this.bindingNavi2.DeleteItem = null;
            this.bindingNavi2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnAdd2,
            this.btnEdit2,
            this.btnDelete2,
            this.sep4,
            this.btnExportToCSV2,
            this.toolStripSeparator1,
            this.btnExit2,
            this.sep6,
            this.btnRefresh1});
            this.bindingNavi2.Location = new System.Drawing.Point(3, 50);
            this.bindingNavi2.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi2.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi2.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi2.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi2.Name = "bindingNavi2";
            this.bindingNavi2.PositionItem = this.bindingNaviPosition;
            this.bindingNavi2.Size = new System.Drawing.Size(770, 25);
            this.bindingNavi2.TabIndex = 3;
            this.bindingNavi2.Text = "Nawigacja";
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(76, 23);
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
            // btnAdd2
            // 
            this.btnAdd2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd2.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd2.Image")));
            this.btnAdd2.Name = "btnAdd2";
            this.btnAdd2.RightToLeftAutoMirrorImage = true;
            this.btnAdd2.Size = new System.Drawing.Size(23, 22);
            this.btnAdd2.Text = "Dodaj nowy";
            this.btnAdd2.ToolTipText = "Dodaj nowy";
            this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
            // 
            // btnEdit2
            // 
            this.btnEdit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit2.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit2.Image")));
            this.btnEdit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit2.Name = "btnEdit2";
            this.btnEdit2.Size = new System.Drawing.Size(23, 22);
            this.btnEdit2.Text = "Edycja pozycji";
            this.btnEdit2.Click += new System.EventHandler(this.btnEdit2_Click);
            // 
            // btnDelete2
            // 
            this.btnDelete2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete2.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete2.Image")));
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.RightToLeftAutoMirrorImage = true;
            this.btnDelete2.Size = new System.Drawing.Size(23, 22);
            this.btnDelete2.Text = "Usuń";
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete2_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV2
            // 
            this.btnExportToCSV2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV2.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV2.Image")));
            this.btnExportToCSV2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV2.Name = "btnExportToCSV2";
            this.btnExportToCSV2.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV2.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV2.Click += new System.EventHandler(this.btnExportToCSV2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit2
            // 
            this.btnExit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit2.Image = ((System.Drawing.Image)(resources.GetObject("btnExit2.Image")));
            this.btnExit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit2.Name = "btnExit2";
            this.btnExit2.Size = new System.Drawing.Size(23, 22);
            this.btnExit2.Text = "Zamknij okno";
            this.btnExit2.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh1.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh1.Image")));
            this.btnRefresh1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh1.Text = "Odśwież";
            this.btnRefresh1.ToolTipText = "F6 - Odśwież";
            this.btnRefresh1.Click += new System.EventHandler(this.btnRefresh2_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTyp2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 47);
            this.panel1.TabIndex = 5;
            // 
            // lblTyp2
            // 
            this.lblTyp2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTyp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTyp2.Location = new System.Drawing.Point(14, 12);
            this.lblTyp2.Name = "lblTyp2";
            this.lblTyp2.Size = new System.Drawing.Size(740, 24);
            this.lblTyp2.TabIndex = 4;
            // 
            // Ts3
            // 
            this.Ts3.Controls.Add(this.dgMain3);
            this.Ts3.Controls.Add(this.bindingNavi3);
            this.Ts3.Controls.Add(this.panel2);
            this.Ts3.Location = new System.Drawing.Point(4, 29);
            this.Ts3.Name = "Ts3";
            this.Ts3.Padding = new System.Windows.Forms.Padding(3);
            this.Ts3.Size = new System.Drawing.Size(776, 428);
            this.Ts3.TabIndex = 2;
            this.Ts3.Text = "Cechy obiektów";
            this.Ts3.UseVisualStyleBackColor = true;
            // 
            // dgMain3
            // 
            this.dgMain3.AllowUserToAddRows = false;
            this.dgMain3.AllowUserToDeleteRows = false;
            this.dgMain3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCecha3,
            this.dgcJM3});
            this.dgMain3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain3.Location = new System.Drawing.Point(3, 100);
            this.dgMain3.Name = "dgMain3";
            this.dgMain3.ReadOnly = true;
            this.dgMain3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain3.Size = new System.Drawing.Size(770, 325);
            this.dgMain3.TabIndex = 6;
            // 
            // dgcCecha3
            // 
            this.dgcCecha3.DataPropertyName = "Cecha";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcCecha3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcCecha3.HeaderText = "Nazwa cechy";
            this.dgcCecha3.Name = "dgcCecha3";
            this.dgcCecha3.ReadOnly = true;
            this.dgcCecha3.Width = 500;
            // 
            // dgcJM3
            // 
            this.dgcJM3.DataPropertyName = "JM";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcJM3.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcJM3.HeaderText = "Jedn. miary";
            this.dgcJM3.Name = "dgcJM3";
            this.dgcJM3.ReadOnly = true;
            this.dgcJM3.Width = 200;
            // 
            // bindingNavi3
            // 
            this.bindingNavi3.AddNewItem = null;
            this.bindingNavi3.CountItem = this.toolStripLabel1;
            this.bindingNavi3.DeleteItem = null;
            this.bindingNavi3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.btnAdd3,
            this.btnEdit3,
            this.btnDelete3,
            this.toolStripSeparator6,
            this.btnExportToCSV3,
            this.toolStripSeparator7,
            this.btnExit3,
            this.btnRefresh2,
            this.toolStripSeparator13});
            this.bindingNavi3.Location = new System.Drawing.Point(3, 75);
            this.bindingNavi3.MoveFirstItem = this.toolStripButton1;
            this.bindingNavi3.MoveLastItem = this.toolStripButton4;
            this.bindingNavi3.MoveNextItem = this.toolStripButton3;
            this.bindingNavi3.MovePreviousItem = this.toolStripButton2;
            this.bindingNavi3.Name = "bindingNavi3";
            this.bindingNavi3.PositionItem = this.toolStripTextBox1;
            this.bindingNavi3.Size = new System.Drawing.Size(770, 25);
            this.bindingNavi3.TabIndex = 5;
            this.bindingNavi3.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "z {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(76, 23);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Następny rekord";
            this.toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd3
            // 
            this.btnAdd3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd3.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd3.Image")));
            this.btnAdd3.Name = "btnAdd3";
            this.btnAdd3.RightToLeftAutoMirrorImage = true;
            this.btnAdd3.Size = new System.Drawing.Size(23, 22);
            this.btnAdd3.Text = "Dodaj nowy";
            this.btnAdd3.ToolTipText = "Dodaj nowy";
            this.btnAdd3.Click += new System.EventHandler(this.btnAdd3_Click);
            // 
            // btnEdit3
            // 
            this.btnEdit3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit3.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit3.Image")));
            this.btnEdit3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit3.Name = "btnEdit3";
            this.btnEdit3.Size = new System.Drawing.Size(23, 22);
            this.btnEdit3.Text = "Edycja pozycji";
            this.btnEdit3.Click += new System.EventHandler(this.btnEdit3_Click);
            // 
            // btnDelete3
            // 
            this.btnDelete3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete3.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete3.Image")));
            this.btnDelete3.Name = "btnDelete3";
            this.btnDelete3.RightToLeftAutoMirrorImage = true;
            this.btnDelete3.Size = new System.Drawing.Size(23, 22);
            this.btnDelete3.Text = "Usuń";
            this.btnDelete3.Click += new System.EventHandler(this.btnDelete3_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV3
            // 
            this.btnExportToCSV3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV3.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV3.Image")));
            this.btnExportToCSV3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV3.Name = "btnExportToCSV3";
            this.btnExportToCSV3.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV3.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV3.Click += new System.EventHandler(this.btnExportToCSV3_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit3
            // 
            this.btnExit3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit3.Image = ((System.Drawing.Image)(resources.GetObject("btnExit3.Image")));
            this.btnExit3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit3.Name = "btnExit3";
            this.btnExit3.Size = new System.Drawing.Size(23, 22);
            this.btnExit3.Text = "Zamknij okno";
            this.btnExit3.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnRefresh2
            // 
            this.btnRefresh2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh2.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh2.Image")));
            this.btnRefresh2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh2.Name = "btnRefresh2";
            this.btnRefresh2.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh2.Text = "Odśwież";
            this.btnRefresh2.ToolTipText = "F6 - Odśwież";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblOpis3);
            this.panel2.Controls.Add(this.lblTyp3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(770, 72);
            this.panel2.TabIndex = 7;
            // 
            // lblOpis3
            // 
            this.lblOpis3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOpis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis3.Location = new System.Drawing.Point(14, 36);
            this.lblOpis3.Name = "lblOpis3";
            this.lblOpis3.Size = new System.Drawing.Size(740, 24);
            this.lblOpis3.TabIndex = 6;
            // 
            // lblTyp3
            // 
            this.lblTyp3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTyp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTyp3.Location = new System.Drawing.Point(14, 12);
            this.lblTyp3.Name = "lblTyp3";
            this.lblTyp3.Size = new System.Drawing.Size(740, 24);
            this.lblTyp3.TabIndex = 5;
            // 
            // dgcSymbol2
            // 
            this.dgcSymbol2.DataPropertyName = "Symbol";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcSymbol2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcSymbol2.HeaderText = "Symbol";
            this.dgcSymbol2.Name = "dgcSymbol2";
            this.dgcSymbol2.ReadOnly = true;
            this.dgcSymbol2.Width = 200;
            // 
            // dgcNazwa2
            // 
            this.dgcNazwa2.DataPropertyName = "Nazwa";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcNazwa2.HeaderText = "Nazwa";
            this.dgcNazwa2.Name = "dgcNazwa2";
            this.dgcNazwa2.ReadOnly = true;
            this.dgcNazwa2.Width = 300;
            // 
            // dgcGrupa2
            // 
            this.dgcGrupa2.DataPropertyName = "Grupa";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcGrupa2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcGrupa2.HeaderText = "Grupa";
            this.dgcGrupa2.Name = "dgcGrupa2";
            this.dgcGrupa2.ReadOnly = true;
            this.dgcGrupa2.Width = 200;
            // 
            // dgcNieAktualne2
            // 
            this.dgcNieAktualne2.DataPropertyName = "NieAktualne";
            this.dgcNieAktualne2.HeaderText = "Nie aktualne";
            this.dgcNieAktualne2.Name = "dgcNieAktualne2";
            this.dgcNieAktualne2.ReadOnly = true;
            this.dgcNieAktualne2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNieAktualne2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // F_JN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.Tc1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_JN";
            this.Text = "JEDNOSTKI   NATURALNE";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JN_FormClosed);
            this.Shown += new System.EventHandler(this.F_JN_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JN_KeyDown);
            this.Tc1.ResumeLayout(false);
            this.Ts1.ResumeLayout(false);
            this.Ts1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).EndInit();
            this.bindingNavi1.ResumeLayout(false);
            this.bindingNavi1.PerformLayout();
            this.Ts2.ResumeLayout(false);
            this.Ts2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi2)).EndInit();
            this.bindingNavi2.ResumeLayout(false);
            this.bindingNavi2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.Ts3.ResumeLayout(false);
            this.Ts3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi3)).EndInit();
            this.bindingNavi3.ResumeLayout(false);
            this.bindingNavi3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl Tc1;
        private System.Windows.Forms.TabPage Ts1;
        private System.Windows.Forms.TabPage Ts2;
        private System.Windows.Forms.TabPage Ts3;
        private System.Windows.Forms.DataGridView dgMain2;
        private System.Windows.Forms.BindingNavigator bindingNavi2;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnAdd2;
        private System.Windows.Forms.ToolStripButton btnEdit2;
        private System.Windows.Forms.ToolStripButton btnDelete2;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit2;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh1;
        private System.Windows.Forms.DataGridView dgMain3;
        private System.Windows.Forms.BindingNavigator bindingNavi3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnExit3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnRefresh2;
        private System.Windows.Forms.DataGridView dgMain1;
        private System.Windows.Forms.BindingNavigator bindingNavi1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnAdd1;
        private System.Windows.Forms.ToolStripButton btnEdit1;
        private System.Windows.Forms.ToolStripButton btnDelete1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton btnExportToCSV1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btnExit1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypJN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCecha3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTyp2;
        private System.Windows.Forms.Label lblOpis3;
        private System.Windows.Forms.Label lblTyp3;
        private System.Windows.Forms.ToolStripButton btnDelete3;
        private System.Windows.Forms.ToolStripButton btnEdit3;
        private System.Windows.Forms.ToolStripButton btnAdd3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGrupa2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcNieAktualne2;
    }
}
