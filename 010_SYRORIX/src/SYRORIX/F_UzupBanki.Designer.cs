namespace SYRORIX
{
    partial class F_UzupBanki
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private System.Windows.Forms.ToolStripSplitButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_UzupBanki));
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
            this.btnEdit = new System.Windows.Forms.ToolStripSplitButton();
            this.btnEditKontr = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnZapisz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcBladN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLpW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStronaN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAdresKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDUrzedu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrEto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKlientN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNumerRachunku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSWIFT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGVC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpisOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRachunekW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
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
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnZapisz,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1146, 29);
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
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEditKontr,
            this.btnEditAccount});
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(32, 26);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnEdit_MouseEnter);
            // 
            // btnEditKontr
            // 
            this.btnEditKontr.Name = "btnEditKontr";
            this.btnEditKontr.Size = new System.Drawing.Size(356, 26);
            this.btnEditKontr.Text = "Przypisz kontrahenta/pracownika/urząd";
            this.btnEditKontr.Click += new System.EventHandler(this.btnEditKontr_Click);
            // 
            // btnEditAccount
            // 
            this.btnEditAccount.Name = "btnEditAccount";
            this.btnEditAccount.Size = new System.Drawing.Size(356, 26);
            this.btnEditAccount.Text = "Dodaj jednorazowo konto";
            this.btnEditAccount.Click += new System.EventHandler(this.btnEditAccount_Click);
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
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 26);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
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
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 29);
            // 
            // btnZapisz
            // 
            this.btnZapisz.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnZapisz.Image = ((System.Drawing.Image)(resources.GetObject("btnZapisz.Image")));
            this.btnZapisz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(79, 26);
            this.btnZapisz.Text = "&Zapisz";
            this.btnZapisz.ToolTipText = "Rezygnacja z transmisji";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 26);
            this.btnExit.Text = "Zamknij okno - rezycgnacja z transmisji";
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
            this.dgcBladN,
            this.dgcLpW,
            this.dgcLp,
            this.dgcKonto,
            this.dgcStronaN,
            this.dgcKwota,
            this.dgcVat,
            this.dgcFaktura,
            this.dgcKontrahent,
            this.dgcAdresKontrahenta,
            this.dgcIDKontrahenta,
            this.dgcIDUrzedu,
            this.dgcNrEto,
            this.dgcKlientN,
            this.dgcNumerRachunku,
            this.dgcTypN,
            this.dgcSWIFT,
            this.dgcGVC,
            this.dgcDataOp,
            this.dgcOpisOp,
            this.dgcRachunekW,
            this.dgcDataW,
            this.dgcNrW});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 29);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersWidth = 25;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.ShowEditingIcon = false;
            this.dgMain.Size = new System.Drawing.Size(1146, 466);
            this.dgMain.TabIndex = 12;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            // 
            // dgcBladN
            // 
            this.dgcBladN.DataPropertyName = "BladN";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcBladN.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcBladN.HeaderText = "Info";
            this.dgcBladN.MinimumWidth = 100;
            this.dgcBladN.Name = "dgcBladN";
            this.dgcBladN.ReadOnly = true;
            this.dgcBladN.Width = 120;
            // 
            // dgcLpW
            // 
            this.dgcLpW.DataPropertyName = "LpW";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLpW.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLpW.HeaderText = "Lp wyc.";
            this.dgcLpW.Name = "dgcLpW";
            this.dgcLpW.ReadOnly = true;
            this.dgcLpW.Width = 60;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.MinimumWidth = 50;
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 50;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.MinimumWidth = 100;
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 160;
            // 
            // dgcStronaN
            // 
            this.dgcStronaN.DataPropertyName = "StronaN";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcStronaN.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcStronaN.HeaderText = "Strona";
            this.dgcStronaN.Name = "dgcStronaN";
            this.dgcStronaN.ReadOnly = true;
            this.dgcStronaN.Width = 50;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            this.dgcKwota.Width = 90;
            // 
            // dgcVat
            // 
            this.dgcVat.DataPropertyName = "Vat";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcVat.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcVat.HeaderText = "Vat";
            this.dgcVat.Name = "dgcVat";
            this.dgcVat.ReadOnly = true;
            this.dgcVat.Width = 140;
            // 
            // dgcFaktura
            // 
            this.dgcFaktura.DataPropertyName = "Faktura";
            this.dgcFaktura.HeaderText = "Faktura";
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            this.dgcFaktura.Width = 180;
            // 
            // dgcKontrahent
            // 
            this.dgcKontrahent.DataPropertyName = "Kontrahent";
            this.dgcKontrahent.HeaderText = "Kontrahent";
            this.dgcKontrahent.Name = "dgcKontrahent";
            this.dgcKontrahent.ReadOnly = true;
            this.dgcKontrahent.Width = 200;
            // 
            // dgcAdresKontrahenta
            // 
            this.dgcAdresKontrahenta.DataPropertyName = "AdresKontrahenta";
            this.dgcAdresKontrahenta.HeaderText = "Adres kontrahenta";
            this.dgcAdresKontrahenta.Name = "dgcAdresKontrahenta";
            this.dgcAdresKontrahenta.ReadOnly = true;
            this.dgcAdresKontrahenta.Width = 200;
            // 
            // dgcIDKontrahenta
            // 
            this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcIDKontrahenta.HeaderText = "ID Kontrahenta";
            this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            this.dgcIDKontrahenta.ReadOnly = true;
            this.dgcIDKontrahenta.Width = 80;
            // 
            // dgcIDUrzedu
            // 
            this.dgcIDUrzedu.DataPropertyName = "IDUrzedu";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDUrzedu.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcIDUrzedu.HeaderText = "ID Urzedu";
            this.dgcIDUrzedu.Name = "dgcIDUrzedu";
            this.dgcIDUrzedu.ReadOnly = true;
            this.dgcIDUrzedu.Width = 70;
            // 
            // dgcNrEto
            // 
            this.dgcNrEto.DataPropertyName = "NrEto";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrEto.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcNrEto.HeaderText = "Nr ETO";
            this.dgcNrEto.Name = "dgcNrEto";
            this.dgcNrEto.ReadOnly = true;
            this.dgcNrEto.Width = 70;
            // 
            // dgcKlientN
            // 
            this.dgcKlientN.DataPropertyName = "KlientN";
            this.dgcKlientN.HeaderText = "Kontrahent z wyciągu";
            this.dgcKlientN.Name = "dgcKlientN";
            this.dgcKlientN.ReadOnly = true;
            this.dgcKlientN.Width = 200;
            // 
            // dgcNumerRachunku
            // 
            this.dgcNumerRachunku.DataPropertyName = "NumerRachunku";
            this.dgcNumerRachunku.HeaderText = "Rachunek kontrahenta";
            this.dgcNumerRachunku.Name = "dgcNumerRachunku";
            this.dgcNumerRachunku.ReadOnly = true;
            this.dgcNumerRachunku.Width = 180;
            // 
            // dgcTypN
            // 
            this.dgcTypN.DataPropertyName = "TypN";
            this.dgcTypN.HeaderText = "Typ operacji";
            this.dgcTypN.Name = "dgcTypN";
            this.dgcTypN.ReadOnly = true;
            this.dgcTypN.Width = 150;
            // 
            // dgcSWIFT
            // 
            this.dgcSWIFT.DataPropertyName = "SWIFT";
            this.dgcSWIFT.HeaderText = "SWIFT";
            this.dgcSWIFT.Name = "dgcSWIFT";
            this.dgcSWIFT.ReadOnly = true;
            this.dgcSWIFT.Width = 50;
            // 
            // dgcGVC
            // 
            this.dgcGVC.DataPropertyName = "GVC";
            this.dgcGVC.HeaderText = "GVC";
            this.dgcGVC.Name = "dgcGVC";
            this.dgcGVC.ReadOnly = true;
            this.dgcGVC.Width = 50;
            // 
            // dgcDataOp
            // 
            this.dgcDataOp.DataPropertyName = "DataOp";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcDataOp.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcDataOp.HeaderText = "Data operacji";
            this.dgcDataOp.Name = "dgcDataOp";
            this.dgcDataOp.ReadOnly = true;
            // 
            // dgcOpisOp
            // 
            this.dgcOpisOp.DataPropertyName = "OpisOp";
            this.dgcOpisOp.HeaderText = "Opis operacji";
            this.dgcOpisOp.Name = "dgcOpisOp";
            this.dgcOpisOp.ReadOnly = true;
            this.dgcOpisOp.Width = 200;
            // 
            // dgcRachunekW
            // 
            this.dgcRachunekW.DataPropertyName = "RachunekW";
            this.dgcRachunekW.HeaderText = "Rachunek wyc.";
            this.dgcRachunekW.Name = "dgcRachunekW";
            this.dgcRachunekW.ReadOnly = true;
            this.dgcRachunekW.Width = 180;
            // 
            // dgcDataW
            // 
            this.dgcDataW.DataPropertyName = "DataW";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcDataW.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcDataW.HeaderText = "Data wyc.";
            this.dgcDataW.Name = "dgcDataW";
            this.dgcDataW.ReadOnly = true;
            // 
            // dgcNrW
            // 
            this.dgcNrW.DataPropertyName = "NrW";
            this.dgcNrW.HeaderText = "Nr wyc.";
            this.dgcNrW.Name = "dgcNrW";
            this.dgcNrW.ReadOnly = true;
            // 
            // F_UzupBanki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1146, 495);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_UzupBanki";
            this.Text = "Transmisja wyciągów bankowych  - uzupełnianie danych";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_UzupBanki_FormClosed);
            this.Load += new System.EventHandler(this.F_UzupBanki_Load);
            this.Shown += new System.EventHandler(this.F_UzupBanki_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_UzupBanki_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripButton btnZapisz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcBladN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLpW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStronaN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAdresKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDUrzedu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrEto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKlientN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNumerRachunku;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSWIFT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGVC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpisOp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRachunekW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrW;
        private System.Windows.Forms.ToolStripMenuItem btnEditKontr;
        private System.Windows.Forms.ToolStripMenuItem btnEditAccount;
    }
}
