namespace TorsaTec
{
    partial class F_RejestrVATsp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVATsp));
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
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.tbExportCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tslOkresSpraw = new System.Windows.Forms.ToolStripLabel();
            this.tscbOkresSpraw = new System.Windows.Forms.ToolStripComboBox();
            this.lblWaluta = new System.Windows.Forms.ToolStripLabel();
            this.tscbWaluta = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.lblPokaz = new System.Windows.Forms.ToolStripLabel();
            this.tscbPokaz = new System.Windows.Forms.ToolStripComboBox();
            this.btnSaveColumnOrder = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.mnuPopUp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuPopUp_NaniesZaplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopUp_PokazZaplaty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopUp_NalZob = new System.Windows.Forms.ToolStripMenuItem();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.tbSaldo = new gnCommonControls.gnTextBoxCtrl();
            this.lblSaldoNal = new System.Windows.Forms.Label();
            this.tbSaldoNal = new gnCommonControls.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPokaz = new gnCommonControls.gnComboBoxCtrl();
            this.lblWindowInfo = new System.Windows.Forms.Label();
            this.dgcNrMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDPlatnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKod_Pocztowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokumentu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrzeterminowane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZaplacono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZaplVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPozostalo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.mnuPopUp.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrevious,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.btnNext,
            this.btnLast,
            this.bindingNavigatorSeparator2,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnFilter,
            this.tbExportCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.toolStripSeparator4,
            this.btnExit,
            this.toolStripSeparator3,
            this.tslOkresSpraw,
            this.tscbOkresSpraw,
            this.lblWaluta,
            this.tscbWaluta,
            this.btnRefresh,
            this.lblPokaz,
            this.tscbPokaz,
            this.btnSaveColumnOrder});
            this.bindingNavi.Location = new System.Drawing.Point(0, 38);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new System.Drawing.Size(1153, 25);
            this.bindingNavi.TabIndex = 6;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCountItem.Text = "z {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Całkowita liczba elementów";
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.RightToLeftAutoMirrorImage = true;
            this.btnPrevious.Size = new System.Drawing.Size(23, 22);
            this.btnPrevious.Text = "Poprzedni";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(67, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Name = "btnNext";
            this.btnNext.RightToLeftAutoMirrorImage = true;
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "Następny";
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.Name = "btnLast";
            this.btnLast.RightToLeftAutoMirrorImage = true;
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "Ostatni";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Popraw";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.CheckOnClick = true;
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Włącz filtrowanie";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // tbExportCSV
            // 
            this.tbExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbExportCSV.Image = ((System.Drawing.Image)(resources.GetObject("tbExportCSV.Image")));
            this.tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbExportCSV.Name = "tbExportCSV";
            this.tbExportCSV.Size = new System.Drawing.Size(23, 22);
            this.tbExportCSV.Text = "Export do CSV";
            this.tbExportCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Wyjdź";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tslOkresSpraw
            // 
            this.tslOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tslOkresSpraw.Name = "tslOkresSpraw";
            this.tslOkresSpraw.Size = new System.Drawing.Size(176, 22);
            this.tslOkresSpraw.Text = "Bieżący okres sprawozdawczy:";
            // 
            // tscbOkresSpraw
            // 
            this.tscbOkresSpraw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tscbOkresSpraw.Name = "tscbOkresSpraw";
            this.tscbOkresSpraw.Size = new System.Drawing.Size(140, 25);
            this.tscbOkresSpraw.SelectedIndexChanged += new System.EventHandler(this.tscbOkresSpraw_SelectedIndexChanged);
            // 
            // lblWaluta
            // 
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(44, 22);
            this.lblWaluta.Text = "&Waluta";
            // 
            // tscbWaluta
            // 
            this.tscbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tscbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tscbWaluta.AutoSize = false;
            this.tscbWaluta.Name = "tscbWaluta";
            this.tscbWaluta.Size = new System.Drawing.Size(60, 23);
            this.tscbWaluta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tscbWaluta_KeyDown);
            this.tscbWaluta.Validating += new System.ComponentModel.CancelEventHandler(this.tscbWaluta_Validating);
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
            // lblPokaz
            // 
            this.lblPokaz.Name = "lblPokaz";
            this.lblPokaz.Size = new System.Drawing.Size(38, 22);
            this.lblPokaz.Text = "&Pokaż";
            // 
            // tscbPokaz
            // 
            this.tscbPokaz.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tscbPokaz.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tscbPokaz.AutoSize = false;
            this.tscbPokaz.Items.AddRange(new object[] {
            "wszystkie",
            "niezapłacone"});
            this.tscbPokaz.Name = "tscbPokaz";
            this.tscbPokaz.Size = new System.Drawing.Size(180, 23);
            this.tscbPokaz.SelectedIndexChanged += new System.EventHandler(this.tscbPokaz_SelectedIndexChanged);
            // 
            // btnSaveColumnOrder
            // 
            this.btnSaveColumnOrder.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveColumnOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveColumnOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveColumnOrder.Image")));
            this.btnSaveColumnOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveColumnOrder.Name = "btnSaveColumnOrder";
            this.btnSaveColumnOrder.Size = new System.Drawing.Size(23, 22);
            this.btnSaveColumnOrder.Text = "Zapisz kolejność kolumn";
            this.btnSaveColumnOrder.Click += new System.EventHandler(this.btnSaveColumnOrder_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrMag,
            this.dgcIDPlatnika,
            this.dgcAkronim,
            this.dgcNazwa_Firmy,
            this.dgcUlica,
            this.dgcMiasto,
            this.dgcKod_Pocztowy,
            this.dgcNrDokumentu,
            this.dgcDataWystawienia,
            this.dgcTerminZaplaty,
            this.dgcSposobZaplaty,
            this.dgcPrzeterminowane,
            this.dgcKwota,
            this.dgcKwotaVAT,
            this.dgcIDWaluty,
            this.dgcZaplacono,
            this.dgcZaplVAT,
            this.dgcPozostalo});
            this.dgMain.ContextMenuStrip = this.mnuPopUp;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 63);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1153, 354);
            this.dgMain.TabIndex = 7;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_ColumnHeaderMouseClick);
            this.dgMain.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgMain_DataBindingComplete);
            this.dgMain.SelectionChanged += new System.EventHandler(this.dgMain_SelectionChanged);
            // 
            // mnuPopUp
            // 
            this.mnuPopUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPopUp_NaniesZaplate,
            this.mnuPopUp_PokazZaplaty,
            this.mnuPopUp_NalZob});
            this.mnuPopUp.Name = "mnuPopUp";
            this.mnuPopUp.Size = new System.Drawing.Size(282, 70);
            // 
            // mnuPopUp_NaniesZaplate
            // 
            this.mnuPopUp_NaniesZaplate.Name = "mnuPopUp_NaniesZaplate";
            this.mnuPopUp_NaniesZaplate.Size = new System.Drawing.Size(281, 22);
            this.mnuPopUp_NaniesZaplate.Text = "Nanieś zapłatę";
            this.mnuPopUp_NaniesZaplate.Click += new System.EventHandler(this.mnuPopUp_NaniesZaplate_Click);
            // 
            // mnuPopUp_PokazZaplaty
            // 
            this.mnuPopUp_PokazZaplaty.Name = "mnuPopUp_PokazZaplaty";
            this.mnuPopUp_PokazZaplaty.Size = new System.Drawing.Size(281, 22);
            this.mnuPopUp_PokazZaplaty.Text = "Pokaż zapłaty";
            this.mnuPopUp_PokazZaplaty.Click += new System.EventHandler(this.mnuPopUp_PokazZaplaty_Click);
            // 
            // mnuPopUp_NalZob
            // 
            this.mnuPopUp_NalZob.Name = "mnuPopUp_NalZob";
            this.mnuPopUp_NalZob.Size = new System.Drawing.Size(281, 22);
            this.mnuPopUp_NalZob.Text = "Pokaż należności i zobowiazania klienta";
            this.mnuPopUp_NalZob.Click += new System.EventHandler(this.mnuPopUp_NalZob_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LightYellow;
            this.panTopInfo.Controls.Add(this.lblSaldo);
            this.panTopInfo.Controls.Add(this.tbSaldo);
            this.panTopInfo.Controls.Add(this.lblSaldoNal);
            this.panTopInfo.Controls.Add(this.tbSaldoNal);
            this.panTopInfo.Controls.Add(this.label1);
            this.panTopInfo.Controls.Add(this.cbPokaz);
            this.panTopInfo.Controls.Add(this.lblWindowInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1153, 38);
            this.panTopInfo.TabIndex = 9;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Location = new System.Drawing.Point(680, 11);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSaldo.Size = new System.Drawing.Size(119, 15);
            this.lblSaldo.TabIndex = 14;
            this.lblSaldo.Text = "Saldo zaznaczonych";
            this.lblSaldo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSaldo.Visible = false;
            // 
            // tbSaldo
            // 
            this.tbSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldo.AutoSelectText = false;
            this.tbSaldo.BackColor = System.Drawing.SystemColors.Control;
            this.tbSaldo.Enabled = false;
            this.tbSaldo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldo.Hint = null;
            this.tbSaldo.HintForeColor = System.Drawing.Color.Gray;
            this.tbSaldo.Location = new System.Drawing.Point(806, 8);
            this.tbSaldo.Name = "tbSaldo";
            this.tbSaldo.ReadOnly = true;
            this.tbSaldo.Size = new System.Drawing.Size(111, 21);
            this.tbSaldo.TabIndex = 15;
            this.tbSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSaldo.Visible = false;
            // 
            // lblSaldoNal
            // 
            this.lblSaldoNal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoNal.AutoSize = true;
            this.lblSaldoNal.Location = new System.Drawing.Point(923, 11);
            this.lblSaldoNal.Name = "lblSaldoNal";
            this.lblSaldoNal.Size = new System.Drawing.Size(101, 15);
            this.lblSaldoNal.TabIndex = 12;
            this.lblSaldoNal.Text = "Saldo należności";
            // 
            // tbSaldoNal
            // 
            this.tbSaldoNal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoNal.AutoSelectText = false;
            this.tbSaldoNal.Enabled = false;
            this.tbSaldoNal.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoNal.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoNal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoNal.Hint = null;
            this.tbSaldoNal.HintForeColor = System.Drawing.Color.Gray;
            this.tbSaldoNal.Location = new System.Drawing.Point(1030, 8);
            this.tbSaldoNal.Name = "tbSaldoNal";
            this.tbSaldoNal.Size = new System.Drawing.Size(111, 21);
            this.tbSaldoNal.TabIndex = 13;
            this.tbSaldoNal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(270, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "&Pokaż";
            // 
            // cbPokaz
            // 
            this.cbPokaz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPokaz.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPokaz.FormattingEnabled = true;
            this.cbPokaz.Items.AddRange(new object[] {
            "wszystkie",
            "przeterminowane",
            "nieprzeterminowane"});
            this.cbPokaz.Location = new System.Drawing.Point(328, 9);
            this.cbPokaz.Name = "cbPokaz";
            this.cbPokaz.Size = new System.Drawing.Size(202, 23);
            this.cbPokaz.TabIndex = 7;
            this.cbPokaz.SelectedIndexChanged += new System.EventHandler(this.cbPokaz_SelectedIndexChanged);
            // 
            // lblWindowInfo
            // 
            this.lblWindowInfo.AutoSize = true;
            this.lblWindowInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblWindowInfo.Location = new System.Drawing.Point(12, 9);
            this.lblWindowInfo.Name = "lblWindowInfo";
            this.lblWindowInfo.Size = new System.Drawing.Size(231, 20);
            this.lblWindowInfo.TabIndex = 0;
            this.lblWindowInfo.Text = "Rejestr dokumentów sprzedaży";
            // 
            // dgcNrMag
            // 
            this.dgcNrMag.DataPropertyName = "Nr_Mag";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrMag.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNrMag.FillWeight = 50F;
            this.dgcNrMag.HeaderText = "Nr mag.";
            this.dgcNrMag.Name = "dgcNrMag";
            this.dgcNrMag.ReadOnly = true;
            this.dgcNrMag.Width = 50;
            // 
            // dgcIDPlatnika
            // 
            this.dgcIDPlatnika.DataPropertyName = "IDPlatnika";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDPlatnika.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcIDPlatnika.HeaderText = "ID Płatnika";
            this.dgcIDPlatnika.Name = "dgcIDPlatnika";
            this.dgcIDPlatnika.ReadOnly = true;
            this.dgcIDPlatnika.Width = 80;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.FillWeight = 120F;
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.MinimumWidth = 120;
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.FillWeight = 150F;
            this.dgcNazwa_Firmy.HeaderText = "Nazwa firmy";
            this.dgcNazwa_Firmy.MinimumWidth = 120;
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            // 
            // dgcUlica
            // 
            this.dgcUlica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcUlica.DataPropertyName = "Ulica";
            this.dgcUlica.HeaderText = "Ulica";
            this.dgcUlica.MinimumWidth = 100;
            this.dgcUlica.Name = "dgcUlica";
            this.dgcUlica.ReadOnly = true;
            // 
            // dgcMiasto
            // 
            this.dgcMiasto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMiasto.DataPropertyName = "Miasto";
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.MinimumWidth = 80;
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            // 
            // dgcKod_Pocztowy
            // 
            this.dgcKod_Pocztowy.DataPropertyName = "Kod_Pocztowy";
            this.dgcKod_Pocztowy.HeaderText = "Kod poczt.";
            this.dgcKod_Pocztowy.Name = "dgcKod_Pocztowy";
            this.dgcKod_Pocztowy.ReadOnly = true;
            this.dgcKod_Pocztowy.Width = 60;
            // 
            // dgcNrDokumentu
            // 
            this.dgcNrDokumentu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNrDokumentu.DataPropertyName = "NrDokumentu";
            this.dgcNrDokumentu.FillWeight = 120F;
            this.dgcNrDokumentu.HeaderText = "Nr dokumentu";
            this.dgcNrDokumentu.MinimumWidth = 120;
            this.dgcNrDokumentu.Name = "dgcNrDokumentu";
            this.dgcNrDokumentu.ReadOnly = true;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            this.dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcDataWystawienia.HeaderText = "Data wyst.";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.Width = 80;
            // 
            // dgcTerminZaplaty
            // 
            this.dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            this.dgcTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcTerminZaplaty.HeaderText = "Termin zapł.";
            this.dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            this.dgcTerminZaplaty.ReadOnly = true;
            this.dgcTerminZaplaty.Width = 80;
            // 
            // dgcSposobZaplaty
            // 
            this.dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
            this.dgcSposobZaplaty.HeaderText = "Sposób zapłaty";
            this.dgcSposobZaplaty.Name = "dgcSposobZaplaty";
            this.dgcSposobZaplaty.ReadOnly = true;
            this.dgcSposobZaplaty.Width = 120;
            // 
            // dgcPrzeterminowane
            // 
            this.dgcPrzeterminowane.DataPropertyName = "Przeterminowane";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcPrzeterminowane.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcPrzeterminowane.HeaderText = "Dni przet.";
            this.dgcPrzeterminowane.Name = "dgcPrzeterminowane";
            this.dgcPrzeterminowane.ReadOnly = true;
            this.dgcPrzeterminowane.Width = 45;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            this.dgcKwota.Width = 80;
            // 
            // dgcKwotaVAT
            // 
            this.dgcKwotaVAT.DataPropertyName = "KwotaVAT";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcKwotaVAT.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcKwotaVAT.HeaderText = "w tym VAT";
            this.dgcKwotaVAT.MinimumWidth = 80;
            this.dgcKwotaVAT.Name = "dgcKwotaVAT";
            this.dgcKwotaVAT.ReadOnly = true;
            this.dgcKwotaVAT.Width = 80;
            // 
            // dgcIDWaluty
            // 
            this.dgcIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcIDWaluty.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcIDWaluty.HeaderText = "Wal.";
            this.dgcIDWaluty.Name = "dgcIDWaluty";
            this.dgcIDWaluty.ReadOnly = true;
            this.dgcIDWaluty.Width = 40;
            // 
            // dgcZaplacono
            // 
            this.dgcZaplacono.DataPropertyName = "Zaplacono";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.dgcZaplacono.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcZaplacono.HeaderText = "Zapłacono";
            this.dgcZaplacono.Name = "dgcZaplacono";
            this.dgcZaplacono.ReadOnly = true;
            this.dgcZaplacono.Width = 80;
            // 
            // dgcZaplVAT
            // 
            this.dgcZaplVAT.DataPropertyName = "ZaplVAT";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.dgcZaplVAT.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcZaplVAT.HeaderText = "w tym zapł. VAT";
            this.dgcZaplVAT.Name = "dgcZaplVAT";
            this.dgcZaplVAT.ReadOnly = true;
            // 
            // dgcPozostalo
            // 
            this.dgcPozostalo.DataPropertyName = "Pozostalo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.dgcPozostalo.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcPozostalo.HeaderText = "Pozostało";
            this.dgcPozostalo.Name = "dgcPozostalo";
            this.dgcPozostalo.ReadOnly = true;
            this.dgcPozostalo.Width = 80;
            // 
            // F_RejestrVATsp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 417);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_RejestrVATsp";
            this.Text = "Rejestr dokumentów sprzedaży";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RejestrVATsp_FormClosed);
            this.Load += new System.EventHandler(this.F_RejestrVATsp_Load);
            this.Shown += new System.EventHandler(this.F_RejestrVATsp_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestrVATsp_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.mnuPopUp.ResumeLayout(false);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tslOkresSpraw;
        private System.Windows.Forms.ToolStripComboBox tscbOkresSpraw;
        private System.Windows.Forms.ToolStripLabel lblWaluta;
        private System.Windows.Forms.ToolStripComboBox tscbWaluta;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowInfo;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripLabel lblPokaz;
        private System.Windows.Forms.ToolStripComboBox tscbPokaz;
        private System.Windows.Forms.ContextMenuStrip mnuPopUp;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_NaniesZaplate;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazZaplaty;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_NalZob;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrl cbPokaz;
        private System.Windows.Forms.Label lblSaldoNal;
        private gnCommonControls.gnTextBoxCtrl tbSaldoNal;
        private System.Windows.Forms.ToolStripButton btnSaveColumnOrder;
        private System.Windows.Forms.Label lblSaldo;
        private gnCommonControls.gnTextBoxCtrl tbSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrMag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDPlatnika;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKod_Pocztowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokumentu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSposobZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrzeterminowane;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDWaluty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZaplacono;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZaplVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozostalo;
    }
}
