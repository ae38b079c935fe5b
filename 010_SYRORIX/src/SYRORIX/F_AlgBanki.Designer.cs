#nullable disable
namespace SYRORIX
{
    public partial class F_AlgBanki : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AlgBanki));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnClone = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilterF = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnRenumberItems = new System.Windows.Forms.ToolStripSplitButton();
            this.btnRenumberItems_Co1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRenumberItems_Co5 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRenumberItems_Co10 = new System.Windows.Forms.ToolStripMenuItem();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStronaN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNumerRachunku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSWIFT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGVC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOper1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOperTn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOper2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontrTn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDUrzedu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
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
            this.btnClone,
            this.btnDelete,
            this.sep4,
            this.btnFilterF,
            this.btnExportToCSV,
            this.btnRenumberItems,
            this.sep5,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(950, 29);
            this.bindingNavi.TabIndex = 11;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 26);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(101, 29);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 29);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 26);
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
            this.btnEdit.Size = new System.Drawing.Size(23, 26);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClone
            // 
            this.btnClone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClone.Image = ((System.Drawing.Image)(resources.GetObject("btnClone.Image")));
            this.btnClone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(23, 26);
            this.btnClone.Text = "Klonuj";
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 26);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 29);
            // 
            // btnFilterF
            // 
            this.btnFilterF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterF.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterF.Image")));
            this.btnFilterF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterF.Name = "btnFilterF";
            this.btnFilterF.Size = new System.Drawing.Size(23, 26);
            this.btnFilterF.Text = "Filtruj dane";
            this.btnFilterF.Click += new System.EventHandler(this.btnFilterF_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 26);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // btnRenumberItems
            // 
            this.btnRenumberItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRenumberItems.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRenumberItems_Co1,
            this.btnRenumberItems_Co5,
            this.btnRenumberItems_Co10});
            this.btnRenumberItems.Image = ((System.Drawing.Image)(resources.GetObject("btnRenumberItems.Image")));
            this.btnRenumberItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRenumberItems.Name = "btnRenumberItems";
            this.btnRenumberItems.Size = new System.Drawing.Size(32, 26);
            this.btnRenumberItems.Text = "Przelicz numerację";
            this.btnRenumberItems.MouseEnter += new System.EventHandler(this.btnRenumberItems_MouseEnter);
            // 
            // btnRenumberItems_Co1
            // 
            this.btnRenumberItems_Co1.Name = "btnRenumberItems_Co1";
            this.btnRenumberItems_Co1.Size = new System.Drawing.Size(211, 26);
            this.btnRenumberItems_Co1.Text = "Przenumeruj co 1";
            this.btnRenumberItems_Co1.Click += new System.EventHandler(this.btnRenumberItems_Co1_Click);
            // 
            // btnRenumberItems_Co5
            // 
            this.btnRenumberItems_Co5.Name = "btnRenumberItems_Co5";
            this.btnRenumberItems_Co5.Size = new System.Drawing.Size(211, 26);
            this.btnRenumberItems_Co5.Text = "Przenumeruj co 5";
            this.btnRenumberItems_Co5.Click += new System.EventHandler(this.btnRenumberItems_Co5_Click);
            // 
            // btnRenumberItems_Co10
            // 
            this.btnRenumberItems_Co10.Name = "btnRenumberItems_Co10";
            this.btnRenumberItems_Co10.Size = new System.Drawing.Size(211, 26);
            this.btnRenumberItems_Co10.Text = "Przenumeruj co 10";
            this.btnRenumberItems_Co10.Click += new System.EventHandler(this.btnRenumberItems_Co10_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 29);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 26);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 29);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcSposobN,
            this.dgcKonto,
            this.dgcStronaN,
            this.dgcROR,
            this.dgcTypN,
            this.dgcNumerRachunku,
            this.dgcSWIFT,
            this.dgcGVC,
            this.dgcOper1,
            this.dgcOperTn,
            this.dgcOper2,
            this.dgcKontr1,
            this.dgcKontrTn,
            this.dgcKontr2,
            this.dgcPracownik,
            this.dgcIDKontrahenta,
            this.dgcIDUrzedu});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 29);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(950, 338);
            this.dgMain.TabIndex = 12;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.MinimumWidth = 50;
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 50;
            // 
            // dgcSposobN
            // 
            this.dgcSposobN.DataPropertyName = "SposobN";
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcSposobN.DefaultCellStyle = dataGridViewCellStyle66;
            this.dgcSposobN.HeaderText = "Sposób";
            this.dgcSposobN.MinimumWidth = 100;
            this.dgcSposobN.Name = "dgcSposobN";
            this.dgcSposobN.ReadOnly = true;
            this.dgcSposobN.Width = 160;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.MinimumWidth = 100;
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 160;
            // 
            // dgcStronaN
            // 
            this.dgcStronaN.DataPropertyName = "StronaN";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcStronaN.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcStronaN.HeaderText = "Strona";
            this.dgcStronaN.Name = "dgcStronaN";
            this.dgcStronaN.ReadOnly = true;
            this.dgcStronaN.Width = 50;
            // 
            // dgcROR
            // 
            this.dgcROR.DataPropertyName = "ROR";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcROR.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcROR.HeaderText = "ROR";
            this.dgcROR.Name = "dgcROR";
            this.dgcROR.ReadOnly = true;
            this.dgcROR.Width = 50;
            // 
            // dgcTypN
            // 
            this.dgcTypN.DataPropertyName = "TypN";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypN.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcTypN.HeaderText = "Typ";
            this.dgcTypN.Name = "dgcTypN";
            this.dgcTypN.ReadOnly = true;
            this.dgcTypN.Width = 140;
            // 
            // dgcNumerRachunku
            // 
            this.dgcNumerRachunku.DataPropertyName = "NumerRachunku";
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNumerRachunku.DefaultCellStyle = dataGridViewCellStyle64;
            this.dgcNumerRachunku.HeaderText = "Rachunek kontrahenta";
            this.dgcNumerRachunku.Name = "dgcNumerRachunku";
            this.dgcNumerRachunku.ReadOnly = true;
            this.dgcNumerRachunku.Width = 180;
            // 
            // dgcSWIFT
            // 
            this.dgcSWIFT.DataPropertyName = "SWIFT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcSWIFT.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcSWIFT.HeaderText = "SWIFT";
            this.dgcSWIFT.Name = "dgcSWIFT";
            this.dgcSWIFT.ReadOnly = true;
            this.dgcSWIFT.Width = 50;
            // 
            // dgcGVC
            // 
            this.dgcGVC.DataPropertyName = "GVC";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcGVC.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcGVC.HeaderText = "GVC";
            this.dgcGVC.Name = "dgcGVC";
            this.dgcGVC.ReadOnly = true;
            this.dgcGVC.Width = 50;
            // 
            // dgcOper1
            // 
            this.dgcOper1.DataPropertyName = "Oper1";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOper1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcOper1.HeaderText = "Opis operacji zawiera";
            this.dgcOper1.Name = "dgcOper1";
            this.dgcOper1.ReadOnly = true;
            // 
            // dgcOperTn
            // 
            this.dgcOperTn.DataPropertyName = "OperTn";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOperTn.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcOperTn.HeaderText = "...";
            this.dgcOperTn.Name = "dgcOperTn";
            this.dgcOperTn.ReadOnly = true;
            this.dgcOperTn.Width = 30;
            // 
            // dgcOper2
            // 
            this.dgcOper2.DataPropertyName = "Oper2";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOper2.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcOper2.HeaderText = "...";
            this.dgcOper2.Name = "dgcOper2";
            this.dgcOper2.ReadOnly = true;
            // 
            // dgcKontr1
            // 
            this.dgcKontr1.DataPropertyName = "Kontr1";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKontr1.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcKontr1.HeaderText = "Opis kontrahenta zawiera";
            this.dgcKontr1.Name = "dgcKontr1";
            this.dgcKontr1.ReadOnly = true;
            // 
            // dgcKontrTn
            // 
            this.dgcKontrTn.DataPropertyName = "KontrTn";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKontrTn.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcKontrTn.HeaderText = "...";
            this.dgcKontrTn.Name = "dgcKontrTn";
            this.dgcKontrTn.ReadOnly = true;
            this.dgcKontrTn.Width = 30;
            // 
            // dgcKontr2
            // 
            this.dgcKontr2.DataPropertyName = "Kontr2";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKontr2.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcKontr2.HeaderText = "...";
            this.dgcKontr2.Name = "dgcKontr2";
            this.dgcKontr2.ReadOnly = true;
            // 
            // dgcPracownik
            // 
            this.dgcPracownik.DataPropertyName = "Pracownik";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPracownik.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcPracownik.HeaderText = "Pracownik";
            this.dgcPracownik.Name = "dgcPracownik";
            this.dgcPracownik.ReadOnly = true;
            // 
            // dgcIDKontrahenta
            // 
            this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcIDKontrahenta.HeaderText = "ID Kontrahenta";
            this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            this.dgcIDKontrahenta.ReadOnly = true;
            // 
            // dgcIDUrzedu
            // 
            this.dgcIDUrzedu.DataPropertyName = "IDUrzedu";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcIDUrzedu.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcIDUrzedu.HeaderText = "ID Urzedu";
            this.dgcIDUrzedu.Name = "dgcIDUrzedu";
            this.dgcIDUrzedu.ReadOnly = true;
            // 
            // F_AlgBanki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 367);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_AlgBanki";
            this.Text = "Algorytmy transmisja wyciągów bankowych ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_AlgBanki_FormClosed);
            this.Load += new System.EventHandler(this.F_AlgBanki_Load);
            this.Shown += new System.EventHandler(this.F_AlgBanki_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_AlgBanki_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripButton btnFilterF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSposobN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStronaN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcROR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNumerRachunku;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSWIFT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGVC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOper1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOperTn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOper2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontrTn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDUrzedu;
        private System.Windows.Forms.ToolStripSplitButton btnRenumberItems;
        private System.Windows.Forms.ToolStripMenuItem btnRenumberItems_Co1;
        private System.Windows.Forms.ToolStripMenuItem btnRenumberItems_Co5;
        private System.Windows.Forms.ToolStripMenuItem btnRenumberItems_Co10;
        private System.Windows.Forms.ToolStripButton btnClone;

        #endregion
    }
}
