namespace TorsaTec
{
    partial class F_AnalizaPlatnosci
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AnalizaPlatnosci));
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
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbExportCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnAddBankTransfer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tslOkresSpraw = new System.Windows.Forms.ToolStripLabel();
            this.tscbOkresSpraw = new System.Windows.Forms.ToolStripComboBox();
            this.lblWaluta = new System.Windows.Forms.ToolStripLabel();
            this.tscbWaluta = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSumSelected = new System.Windows.Forms.ToolStripLabel();
            this.lblOgolemPrzelewy = new System.Windows.Forms.ToolStripLabel();
            this.btnPlikPrzelewu = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPgYear = new System.Windows.Forms.TabPage();
            this.dgMiesiac = new System.Windows.Forms.DataGridView();
            this.dgcmRok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcmMiesiac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcmDoZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcmIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPgMonth = new System.Windows.Forms.TabPage();
            this.dgDni = new System.Windows.Forms.DataGridView();
            this.dgcdDzien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDoZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDni = new System.Windows.Forms.Label();
            this.tabPgSzczegolowo = new System.Windows.Forms.TabPage();
            this.dgWDniu = new System.Windows.Forms.DataGridView();
            this.dgcwKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwPrzel = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcwPP = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcwKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwNrKSeF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwDoZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwDoZaplVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsPopUp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsPopUp_AddBankTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPopUp_AddBankTransfer_Standard = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPopUp_AddBankTransfer_PP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPopUp_ZmienBank = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPopUp_SaveTranfers = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPopUp_AddBankAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsPopUp_PokazWplaty = new System.Windows.Forms.ToolStripMenuItem();
            this.panWDniu = new System.Windows.Forms.Panel();
            this.dtpWDniu = new gnCommonControls.gnDateTimePicker();
            this.lblAnalizaNaDzien = new System.Windows.Forms.Label();
            this.tabPgSzczegolowoKlienta = new System.Windows.Forms.TabPage();
            this.dgSzczegKlient = new System.Windows.Forms.DataGridView();
            this.dgcszKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszPrzel = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcszPP = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcszKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszNrKSeF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszDoZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszDoZaplVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panSzczegKlient = new System.Windows.Forms.Panel();
            this.btnKlient = new System.Windows.Forms.Button();
            this.tbKlient = new gnCommonControls.gnTextBoxCtrl();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblWindowInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabPgYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMiesiac)).BeginInit();
            this.tabPgMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDni)).BeginInit();
            this.tabPgSzczegolowo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWDniu)).BeginInit();
            this.cmsPopUp.SuspendLayout();
            this.panWDniu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWDniu)).BeginInit();
            this.tabPgSzczegolowoKlienta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSzczegKlient)).BeginInit();
            this.panSzczegKlient.SuspendLayout();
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
            this.tbExportCSV,
            this.btnPrint,
            this.btnAddBankTransfer,
            this.toolStripSeparator1,
            this.btnExit,
            this.toolStripSeparator3,
            this.tslOkresSpraw,
            this.tscbOkresSpraw,
            this.lblWaluta,
            this.tscbWaluta,
            this.toolStripSeparator2,
            this.lblSumSelected,
            this.lblOgolemPrzelewy,
            this.btnPlikPrzelewu,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 38);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new System.Drawing.Size(1041, 25);
            this.bindingNavi.TabIndex = 6;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(33, 22);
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
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(58, 23);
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
            // btnAddBankTransfer
            // 
            this.btnAddBankTransfer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddBankTransfer.Enabled = false;
            this.btnAddBankTransfer.Image = ((System.Drawing.Image)(resources.GetObject("btnAddBankTransfer.Image")));
            this.btnAddBankTransfer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddBankTransfer.Name = "btnAddBankTransfer";
            this.btnAddBankTransfer.Size = new System.Drawing.Size(23, 22);
            this.btnAddBankTransfer.Text = "Dodaj do przelewów";
            this.btnAddBankTransfer.Click += new System.EventHandler(this.btnAddBankTransfer_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            this.tslOkresSpraw.Size = new System.Drawing.Size(133, 22);
            this.tslOkresSpraw.Text = "&Okres sprawozdawczy:";
            // 
            // tscbOkresSpraw
            // 
            this.tscbOkresSpraw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tscbOkresSpraw.Name = "tscbOkresSpraw";
            this.tscbOkresSpraw.Size = new System.Drawing.Size(121, 25);
            this.tscbOkresSpraw.SelectedIndexChanged += new System.EventHandler(this.tscbOkresSpraw_SelectedIndexChanged);
            // 
            // lblWaluta
            // 
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(47, 22);
            this.lblWaluta.Text = "&Waluta";
            // 
            // tscbWaluta
            // 
            this.tscbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tscbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tscbWaluta.AutoSize = false;
            this.tscbWaluta.Name = "tscbWaluta";
            this.tscbWaluta.Size = new System.Drawing.Size(60, 25);
            this.tscbWaluta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tscbWaluta_KeyDown);
            this.tscbWaluta.Validating += new System.ComponentModel.CancelEventHandler(this.tscbWaluta_Validating);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblSumSelected
            // 
            this.lblSumSelected.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblSumSelected.ForeColor = System.Drawing.Color.Red;
            this.lblSumSelected.Name = "lblSumSelected";
            this.lblSumSelected.Size = new System.Drawing.Size(120, 22);
            this.lblSumSelected.Text = "Suma zaznaczonych:";
            // 
            // lblOgolemPrzelewy
            // 
            this.lblOgolemPrzelewy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblOgolemPrzelewy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblOgolemPrzelewy.Name = "lblOgolemPrzelewy";
            this.lblOgolemPrzelewy.Size = new System.Drawing.Size(109, 22);
            this.lblOgolemPrzelewy.Text = "Ogółem przelewy:";
            // 
            // btnPlikPrzelewu
            // 
            this.btnPlikPrzelewu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPlikPrzelewu.Image = ((System.Drawing.Image)(resources.GetObject("btnPlikPrzelewu.Image")));
            this.btnPlikPrzelewu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPlikPrzelewu.Name = "btnPlikPrzelewu";
            this.btnPlikPrzelewu.Size = new System.Drawing.Size(23, 22);
            this.btnPlikPrzelewu.Text = "Wygeneruj plik przelewu";
            this.btnPlikPrzelewu.Click += new System.EventHandler(this.btnPlikPrzelewu_Click);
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
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPgYear);
            this.tabCtrl.Controls.Add(this.tabPgMonth);
            this.tabCtrl.Controls.Add(this.tabPgSzczegolowo);
            this.tabCtrl.Controls.Add(this.tabPgSzczegolowoKlienta);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 63);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(1041, 427);
            this.tabCtrl.TabIndex = 7;
            // 
            // tabPgYear
            // 
            this.tabPgYear.Controls.Add(this.dgMiesiac);
            this.tabPgYear.Location = new System.Drawing.Point(4, 24);
            this.tabPgYear.Name = "tabPgYear";
            this.tabPgYear.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgYear.Size = new System.Drawing.Size(1033, 399);
            this.tabPgYear.TabIndex = 0;
            this.tabPgYear.Text = "1. Miesiącami w roku ";
            this.tabPgYear.UseVisualStyleBackColor = true;
            this.tabPgYear.Enter += new System.EventHandler(this.tabPgYear_Enter);
            // 
            // dgMiesiac
            // 
            this.dgMiesiac.AllowUserToAddRows = false;
            this.dgMiesiac.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMiesiac.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMiesiac.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMiesiac.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcmRok,
            this.dgcmMiesiac,
            this.dgcmDoZaplaty,
            this.dgcmIDWaluty});
            this.dgMiesiac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMiesiac.Location = new System.Drawing.Point(3, 3);
            this.dgMiesiac.MultiSelect = false;
            this.dgMiesiac.Name = "dgMiesiac";
            this.dgMiesiac.ReadOnly = true;
            this.dgMiesiac.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMiesiac.Size = new System.Drawing.Size(1027, 393);
            this.dgMiesiac.TabIndex = 7;
            this.dgMiesiac.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMiesiac_CellDoubleClick);
            // 
            // dgcmRok
            // 
            this.dgcmRok.DataPropertyName = "Rok";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcmRok.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcmRok.FillWeight = 60F;
            this.dgcmRok.HeaderText = "Rok";
            this.dgcmRok.Name = "dgcmRok";
            this.dgcmRok.ReadOnly = true;
            this.dgcmRok.Width = 60;
            // 
            // dgcmMiesiac
            // 
            this.dgcmMiesiac.DataPropertyName = "Miesiac";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcmMiesiac.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcmMiesiac.FillWeight = 80F;
            this.dgcmMiesiac.HeaderText = "Miesiąc";
            this.dgcmMiesiac.Name = "dgcmMiesiac";
            this.dgcmMiesiac.ReadOnly = true;
            this.dgcmMiesiac.Width = 80;
            // 
            // dgcmDoZaplaty
            // 
            this.dgcmDoZaplaty.DataPropertyName = "DoZaplaty";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcmDoZaplaty.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcmDoZaplaty.HeaderText = "Do zapłaty";
            this.dgcmDoZaplaty.Name = "dgcmDoZaplaty";
            this.dgcmDoZaplaty.ReadOnly = true;
            // 
            // dgcmIDWaluty
            // 
            this.dgcmIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcmIDWaluty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcmIDWaluty.HeaderText = "Wal";
            this.dgcmIDWaluty.Name = "dgcmIDWaluty";
            this.dgcmIDWaluty.ReadOnly = true;
            this.dgcmIDWaluty.Width = 50;
            // 
            // tabPgMonth
            // 
            this.tabPgMonth.Controls.Add(this.dgDni);
            this.tabPgMonth.Controls.Add(this.lblDni);
            this.tabPgMonth.Location = new System.Drawing.Point(4, 26);
            this.tabPgMonth.Name = "tabPgMonth";
            this.tabPgMonth.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgMonth.Size = new System.Drawing.Size(1033, 397);
            this.tabPgMonth.TabIndex = 1;
            this.tabPgMonth.Text = "2. Dniami w miesiącu";
            this.tabPgMonth.UseVisualStyleBackColor = true;
            this.tabPgMonth.Enter += new System.EventHandler(this.tabPgMonth_Enter);
            // 
            // dgDni
            // 
            this.dgDni.AllowUserToAddRows = false;
            this.dgDni.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDni.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgDni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdDzien,
            this.dgcdDoZaplaty,
            this.dgcdIDWaluty});
            this.dgDni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDni.Location = new System.Drawing.Point(3, 30);
            this.dgDni.MultiSelect = false;
            this.dgDni.Name = "dgDni";
            this.dgDni.ReadOnly = true;
            this.dgDni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDni.Size = new System.Drawing.Size(1027, 364);
            this.dgDni.TabIndex = 8;
            this.dgDni.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDni_CellDoubleClick);
            // 
            // dgcdDzien
            // 
            this.dgcdDzien.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcdDzien.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdDzien.FillWeight = 80F;
            this.dgcdDzien.HeaderText = "Dzień";
            this.dgcdDzien.Name = "dgcdDzien";
            this.dgcdDzien.ReadOnly = true;
            this.dgcdDzien.Width = 80;
            // 
            // dgcdDoZaplaty
            // 
            this.dgcdDoZaplaty.DataPropertyName = "DoZaplaty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcdDoZaplaty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdDoZaplaty.HeaderText = "Do zapłaty";
            this.dgcdDoZaplaty.Name = "dgcdDoZaplaty";
            this.dgcdDoZaplaty.ReadOnly = true;
            // 
            // dgcdIDWaluty
            // 
            this.dgcdIDWaluty.DataPropertyName = "IDWaluty";
            this.dgcdIDWaluty.HeaderText = "Wal";
            this.dgcdIDWaluty.Name = "dgcdIDWaluty";
            this.dgcdIDWaluty.ReadOnly = true;
            this.dgcdIDWaluty.Width = 50;
            // 
            // lblDni
            // 
            this.lblDni.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDni.Location = new System.Drawing.Point(3, 3);
            this.lblDni.Name = "lblDni";
            this.lblDni.Size = new System.Drawing.Size(1027, 27);
            this.lblDni.TabIndex = 11;
            this.lblDni.Text = "Szczegółowo zobowiązania w miesiącu wybranym w zakładce 1.";
            this.lblDni.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPgSzczegolowo
            // 
            this.tabPgSzczegolowo.Controls.Add(this.dgWDniu);
            this.tabPgSzczegolowo.Controls.Add(this.panWDniu);
            this.tabPgSzczegolowo.Location = new System.Drawing.Point(4, 24);
            this.tabPgSzczegolowo.Name = "tabPgSzczegolowo";
            this.tabPgSzczegolowo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgSzczegolowo.Size = new System.Drawing.Size(1033, 399);
            this.tabPgSzczegolowo.TabIndex = 2;
            this.tabPgSzczegolowo.Text = "3. Szczegółowo w dniu";
            this.tabPgSzczegolowo.UseVisualStyleBackColor = true;
            this.tabPgSzczegolowo.Enter += new System.EventHandler(this.tabPgSzczegolowo_Enter);
            // 
            // dgWDniu
            // 
            this.dgWDniu.AllowUserToAddRows = false;
            this.dgWDniu.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgWDniu.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgWDniu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWDniu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcwKonto,
            this.dgcwPrzel,
            this.dgcwPP,
            this.dgcwKontrahent,
            this.dgcwNazwa,
            this.dgcDokument,
            this.dgcwNrKSeF,
            this.dgcwTerminZaplaty,
            this.dgcwDoZaplaty,
            this.dgcwDoZaplVAT,
            this.dgcwIDWaluty,
            this.dgcSposobZaplaty});
            this.dgWDniu.ContextMenuStrip = this.cmsPopUp;
            this.dgWDniu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWDniu.Location = new System.Drawing.Point(3, 40);
            this.dgWDniu.Name = "dgWDniu";
            this.dgWDniu.ReadOnly = true;
            this.dgWDniu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWDniu.Size = new System.Drawing.Size(1027, 356);
            this.dgWDniu.TabIndex = 1;
            this.dgWDniu.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWDniu_CellDoubleClick);
            this.dgWDniu.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgWDniu_CellFormatting);
            this.dgWDniu.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgWDniu_RowPostPaint);
            this.dgWDniu.SelectionChanged += new System.EventHandler(this.dgWDniu_SelectionChanged);
            this.dgWDniu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgWDniu_MouseDown);
            // 
            // dgcwKonto
            // 
            this.dgcwKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcwKonto.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcwKonto.FillWeight = 50F;
            this.dgcwKonto.HeaderText = "Konto";
            this.dgcwKonto.Name = "dgcwKonto";
            this.dgcwKonto.ReadOnly = true;
            this.dgcwKonto.Width = 50;
            // 
            // dgcwPrzel
            // 
            this.dgcwPrzel.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcwPrzel.CheckedImage")));
            this.dgcwPrzel.DataPropertyName = "Przel";
            this.dgcwPrzel.FillWeight = 50F;
            this.dgcwPrzel.HeaderText = "Przel";
            this.dgcwPrzel.Name = "dgcwPrzel";
            this.dgcwPrzel.NullValueImage = null;
            this.dgcwPrzel.ReadOnly = true;
            this.dgcwPrzel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcwPrzel.UncheckedImage = null;
            this.dgcwPrzel.Width = 40;
            // 
            // dgcwPP
            // 
            this.dgcwPP.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcwPP.CheckedImage")));
            this.dgcwPP.DataPropertyName = "PP";
            this.dgcwPP.HeaderText = "PP";
            this.dgcwPP.Name = "dgcwPP";
            this.dgcwPP.NullValueImage = null;
            this.dgcwPP.ReadOnly = true;
            this.dgcwPP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcwPP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcwPP.UncheckedImage = null;
            this.dgcwPP.Width = 30;
            // 
            // dgcwKontrahent
            // 
            this.dgcwKontrahent.DataPropertyName = "Kontrahent";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcwKontrahent.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcwKontrahent.FillWeight = 90F;
            this.dgcwKontrahent.HeaderText = "ID klienta";
            this.dgcwKontrahent.Name = "dgcwKontrahent";
            this.dgcwKontrahent.ReadOnly = true;
            this.dgcwKontrahent.Width = 90;
            // 
            // dgcwNazwa
            // 
            this.dgcwNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcwNazwa.DataPropertyName = "Nazwa";
            this.dgcwNazwa.HeaderText = "Nazwa";
            this.dgcwNazwa.Name = "dgcwNazwa";
            this.dgcwNazwa.ReadOnly = true;
            // 
            // dgcDokument
            // 
            this.dgcDokument.DataPropertyName = "Dokument";
            this.dgcDokument.HeaderText = "Nr dokumentu";
            this.dgcDokument.Name = "dgcDokument";
            this.dgcDokument.ReadOnly = true;
            // 
            // dgcwNrKSeF
            // 
            this.dgcwNrKSeF.DataPropertyName = "NrKSeF";
            this.dgcwNrKSeF.HeaderText = "Nr KSeF";
            this.dgcwNrKSeF.Name = "dgcwNrKSeF";
            this.dgcwNrKSeF.ReadOnly = true;
            this.dgcwNrKSeF.Width = 290;
            // 
            // dgcwTerminZaplaty
            // 
            this.dgcwTerminZaplaty.DataPropertyName = "TerminZaplaty";
            this.dgcwTerminZaplaty.FillWeight = 80F;
            this.dgcwTerminZaplaty.HeaderText = "Termin";
            this.dgcwTerminZaplaty.Name = "dgcwTerminZaplaty";
            this.dgcwTerminZaplaty.ReadOnly = true;
            this.dgcwTerminZaplaty.Width = 80;
            // 
            // dgcwDoZaplaty
            // 
            this.dgcwDoZaplaty.DataPropertyName = "DoZaplaty";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.dgcwDoZaplaty.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcwDoZaplaty.FillWeight = 90F;
            this.dgcwDoZaplaty.HeaderText = "Do zapłaty";
            this.dgcwDoZaplaty.Name = "dgcwDoZaplaty";
            this.dgcwDoZaplaty.ReadOnly = true;
            this.dgcwDoZaplaty.Width = 90;
            // 
            // dgcwDoZaplVAT
            // 
            this.dgcwDoZaplVAT.DataPropertyName = "DoZaplVAT";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.dgcwDoZaplVAT.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcwDoZaplVAT.HeaderText = "w tym VAT";
            this.dgcwDoZaplVAT.MinimumWidth = 80;
            this.dgcwDoZaplVAT.Name = "dgcwDoZaplVAT";
            this.dgcwDoZaplVAT.ReadOnly = true;
            this.dgcwDoZaplVAT.Width = 80;
            // 
            // dgcwIDWaluty
            // 
            this.dgcwIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcwIDWaluty.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcwIDWaluty.HeaderText = "Wal";
            this.dgcwIDWaluty.Name = "dgcwIDWaluty";
            this.dgcwIDWaluty.ReadOnly = true;
            this.dgcwIDWaluty.Width = 50;
            // 
            // dgcSposobZaplaty
            // 
            this.dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
            this.dgcSposobZaplaty.FillWeight = 120F;
            this.dgcSposobZaplaty.HeaderText = "Sposób zapłaty";
            this.dgcSposobZaplaty.Name = "dgcSposobZaplaty";
            this.dgcSposobZaplaty.ReadOnly = true;
            this.dgcSposobZaplaty.Width = 120;
            // 
            // cmsPopUp
            // 
            this.cmsPopUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsPopUp_AddBankTransfer,
            this.cmsPopUp_SaveTranfers,
            this.cmsPopUp_AddBankAccount,
            this.toolStripMenuItem2,
            this.cmsPopUp_PokazWplaty});
            this.cmsPopUp.Name = "cmsPopUp";
            this.cmsPopUp.Size = new System.Drawing.Size(220, 120);
            this.cmsPopUp.Opening += new System.ComponentModel.CancelEventHandler(this.cmsPopUp_Opening);
            // 
            // cmsPopUp_AddBankTransfer
            // 
            this.cmsPopUp_AddBankTransfer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsPopUp_AddBankTransfer_Standard,
            this.cmsPopUp_AddBankTransfer_PP,
            this.toolStripMenuItem1,
            this.mnuPopUp_ZmienBank});
            this.cmsPopUp_AddBankTransfer.Name = "cmsPopUp_AddBankTransfer";
            this.cmsPopUp_AddBankTransfer.Size = new System.Drawing.Size(219, 22);
            this.cmsPopUp_AddBankTransfer.Text = "Dodaj do przelewów";
            // 
            // cmsPopUp_AddBankTransfer_Standard
            // 
            this.cmsPopUp_AddBankTransfer_Standard.Name = "cmsPopUp_AddBankTransfer_Standard";
            this.cmsPopUp_AddBankTransfer_Standard.Size = new System.Drawing.Size(193, 22);
            this.cmsPopUp_AddBankTransfer_Standard.Text = "Standardowy";
            this.cmsPopUp_AddBankTransfer_Standard.Click += new System.EventHandler(this.cmsPopUp_AddBankTransfer_Standard_Click);
            // 
            // cmsPopUp_AddBankTransfer_PP
            // 
            this.cmsPopUp_AddBankTransfer_PP.Name = "cmsPopUp_AddBankTransfer_PP";
            this.cmsPopUp_AddBankTransfer_PP.Size = new System.Drawing.Size(193, 22);
            this.cmsPopUp_AddBankTransfer_PP.Text = "Podzielona płatność";
            this.cmsPopUp_AddBankTransfer_PP.Click += new System.EventHandler(this.cmsPopUp_AddBankTransfer_PP_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(190, 6);
            // 
            // mnuPopUp_ZmienBank
            // 
            this.mnuPopUp_ZmienBank.Name = "mnuPopUp_ZmienBank";
            this.mnuPopUp_ZmienBank.Size = new System.Drawing.Size(193, 22);
            this.mnuPopUp_ZmienBank.Text = "Zmień bank";
            this.mnuPopUp_ZmienBank.Click += new System.EventHandler(this.mnuPopUp_ZmienBank_Click);
            // 
            // cmsPopUp_SaveTranfers
            // 
            this.cmsPopUp_SaveTranfers.Image = ((System.Drawing.Image)(resources.GetObject("cmsPopUp_SaveTranfers.Image")));
            this.cmsPopUp_SaveTranfers.Name = "cmsPopUp_SaveTranfers";
            this.cmsPopUp_SaveTranfers.Size = new System.Drawing.Size(219, 22);
            this.cmsPopUp_SaveTranfers.Text = "Zapisz przelewy do pliku";
            this.cmsPopUp_SaveTranfers.Click += new System.EventHandler(this.cmsPopUp_SaveTranfers_Click);
            // 
            // cmsPopUp_AddBankAccount
            // 
            this.cmsPopUp_AddBankAccount.Name = "cmsPopUp_AddBankAccount";
            this.cmsPopUp_AddBankAccount.Size = new System.Drawing.Size(219, 22);
            this.cmsPopUp_AddBankAccount.Text = "Dodaj konto bankowe";
            this.cmsPopUp_AddBankAccount.Click += new System.EventHandler(this.cmsPopUp_AddBankAccount_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(216, 6);
            // 
            // cmsPopUp_PokazWplaty
            // 
            this.cmsPopUp_PokazWplaty.Name = "cmsPopUp_PokazWplaty";
            this.cmsPopUp_PokazWplaty.Size = new System.Drawing.Size(219, 22);
            this.cmsPopUp_PokazWplaty.Text = "Pokaż wpłaty";
            this.cmsPopUp_PokazWplaty.Click += new System.EventHandler(this.cmsPopUp_PokazWplaty_Click);
            // 
            // panWDniu
            // 
            this.panWDniu.Controls.Add(this.dtpWDniu);
            this.panWDniu.Controls.Add(this.lblAnalizaNaDzien);
            this.panWDniu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panWDniu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panWDniu.Location = new System.Drawing.Point(3, 3);
            this.panWDniu.Name = "panWDniu";
            this.panWDniu.Size = new System.Drawing.Size(1027, 37);
            this.panWDniu.TabIndex = 0;
            // 
            // dtpWDniu
            // 
            this.dtpWDniu.AllowNull = true;
            this.dtpWDniu.Location = new System.Drawing.Point(197, 9);
            this.dtpWDniu.Name = "dtpWDniu";
            this.dtpWDniu.NullText = "wpisz";
            this.dtpWDniu.ShowWeekNumbers = false;
            this.dtpWDniu.Size = new System.Drawing.Size(113, 21);
            this.dtpWDniu.TabIndex = 1;
            this.dtpWDniu.Value = new System.DateTime(2026, 12, 3, 0, 0, 0, 0);
            this.dtpWDniu.Leave += new System.EventHandler(this.dtpWDniu_Leave);
            // 
            // lblAnalizaNaDzien
            // 
            this.lblAnalizaNaDzien.AutoSize = true;
            this.lblAnalizaNaDzien.Location = new System.Drawing.Point(5, 12);
            this.lblAnalizaNaDzien.Name = "lblAnalizaNaDzien";
            this.lblAnalizaNaDzien.Size = new System.Drawing.Size(186, 15);
            this.lblAnalizaNaDzien.TabIndex = 0;
            this.lblAnalizaNaDzien.Text = "Analiza szczegółowa w &dniu";
            // 
            // tabPgSzczegolowoKlienta
            // 
            this.tabPgSzczegolowoKlienta.Controls.Add(this.dgSzczegKlient);
            this.tabPgSzczegolowoKlienta.Controls.Add(this.panSzczegKlient);
            this.tabPgSzczegolowoKlienta.Location = new System.Drawing.Point(4, 24);
            this.tabPgSzczegolowoKlienta.Name = "tabPgSzczegolowoKlienta";
            this.tabPgSzczegolowoKlienta.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgSzczegolowoKlienta.Size = new System.Drawing.Size(1033, 399);
            this.tabPgSzczegolowoKlienta.TabIndex = 3;
            this.tabPgSzczegolowoKlienta.Text = "4. Szczegółowo klient";
            this.tabPgSzczegolowoKlienta.UseVisualStyleBackColor = true;
            this.tabPgSzczegolowoKlienta.Enter += new System.EventHandler(this.tabPgSzczegolowoKlienta_Enter);
            // 
            // dgSzczegKlient
            // 
            this.dgSzczegKlient.AllowUserToAddRows = false;
            this.dgSzczegKlient.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgSzczegKlient.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgSzczegKlient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSzczegKlient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcszKonto,
            this.dgcszPrzel,
            this.dgcszPP,
            this.dgcszKontrahent,
            this.dgcszNazwa,
            this.dgcszDokument,
            this.dgcszNrKSeF,
            this.dgcszTerminZaplaty,
            this.dgcszDoZaplaty,
            this.dgcszDoZaplVAT,
            this.dgcszIDWaluty,
            this.dgcszSposobZaplaty});
            this.dgSzczegKlient.ContextMenuStrip = this.cmsPopUp;
            this.dgSzczegKlient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSzczegKlient.Location = new System.Drawing.Point(3, 40);
            this.dgSzczegKlient.Name = "dgSzczegKlient";
            this.dgSzczegKlient.ReadOnly = true;
            this.dgSzczegKlient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSzczegKlient.Size = new System.Drawing.Size(1027, 356);
            this.dgSzczegKlient.TabIndex = 1;
            this.dgSzczegKlient.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgSzczegKlient_CellFormatting);
            this.dgSzczegKlient.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgSzczegKlient_RowPostPaint);
            this.dgSzczegKlient.SelectionChanged += new System.EventHandler(this.dgSzczegKlient_SelectionChanged);
            this.dgSzczegKlient.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgSzczegKlient_MouseDown);
            // 
            // dgcszKonto
            // 
            this.dgcszKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcszKonto.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcszKonto.FillWeight = 50F;
            this.dgcszKonto.HeaderText = "Konto";
            this.dgcszKonto.Name = "dgcszKonto";
            this.dgcszKonto.ReadOnly = true;
            this.dgcszKonto.Width = 50;
            // 
            // dgcszPrzel
            // 
            this.dgcszPrzel.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcszPrzel.CheckedImage")));
            this.dgcszPrzel.DataPropertyName = "Przel";
            this.dgcszPrzel.FillWeight = 50F;
            this.dgcszPrzel.HeaderText = "Przel";
            this.dgcszPrzel.Name = "dgcszPrzel";
            this.dgcszPrzel.NullValueImage = null;
            this.dgcszPrzel.ReadOnly = true;
            this.dgcszPrzel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcszPrzel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcszPrzel.UncheckedImage = null;
            this.dgcszPrzel.Width = 50;
            // 
            // dgcszPP
            // 
            this.dgcszPP.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcszPP.CheckedImage")));
            this.dgcszPP.DataPropertyName = "PP";
            this.dgcszPP.HeaderText = "PP";
            this.dgcszPP.MinimumWidth = 30;
            this.dgcszPP.Name = "dgcszPP";
            this.dgcszPP.NullValueImage = null;
            this.dgcszPP.ReadOnly = true;
            this.dgcszPP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcszPP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcszPP.UncheckedImage = null;
            this.dgcszPP.Width = 30;
            // 
            // dgcszKontrahent
            // 
            this.dgcszKontrahent.DataPropertyName = "Kontrahent";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcszKontrahent.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcszKontrahent.FillWeight = 90F;
            this.dgcszKontrahent.HeaderText = "ID klienta";
            this.dgcszKontrahent.Name = "dgcszKontrahent";
            this.dgcszKontrahent.ReadOnly = true;
            this.dgcszKontrahent.Width = 90;
            // 
            // dgcszNazwa
            // 
            this.dgcszNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcszNazwa.DataPropertyName = "Nazwa";
            this.dgcszNazwa.HeaderText = "Nazwa";
            this.dgcszNazwa.Name = "dgcszNazwa";
            this.dgcszNazwa.ReadOnly = true;
            // 
            // dgcszDokument
            // 
            this.dgcszDokument.DataPropertyName = "Dokument";
            this.dgcszDokument.HeaderText = "Nr dokumentu";
            this.dgcszDokument.Name = "dgcszDokument";
            this.dgcszDokument.ReadOnly = true;
            // 
            // dgcszNrKSeF
            // 
            this.dgcszNrKSeF.DataPropertyName = "NrKSeF";
            this.dgcszNrKSeF.HeaderText = "Nr KSeF";
            this.dgcszNrKSeF.Name = "dgcszNrKSeF";
            this.dgcszNrKSeF.ReadOnly = true;
            this.dgcszNrKSeF.Width = 290;
            // 
            // dgcszTerminZaplaty
            // 
            this.dgcszTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "d";
            this.dgcszTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcszTerminZaplaty.FillWeight = 80F;
            this.dgcszTerminZaplaty.HeaderText = "Termin";
            this.dgcszTerminZaplaty.Name = "dgcszTerminZaplaty";
            this.dgcszTerminZaplaty.ReadOnly = true;
            this.dgcszTerminZaplaty.Width = 80;
            // 
            // dgcszDoZaplaty
            // 
            this.dgcszDoZaplaty.DataPropertyName = "DoZaplaty";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.dgcszDoZaplaty.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcszDoZaplaty.FillWeight = 90F;
            this.dgcszDoZaplaty.HeaderText = "Do zapłaty";
            this.dgcszDoZaplaty.Name = "dgcszDoZaplaty";
            this.dgcszDoZaplaty.ReadOnly = true;
            this.dgcszDoZaplaty.Width = 90;
            // 
            // dgcszDoZaplVAT
            // 
            this.dgcszDoZaplVAT.DataPropertyName = "DoZaplVAT";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.dgcszDoZaplVAT.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcszDoZaplVAT.HeaderText = "w tym VAT";
            this.dgcszDoZaplVAT.MinimumWidth = 80;
            this.dgcszDoZaplVAT.Name = "dgcszDoZaplVAT";
            this.dgcszDoZaplVAT.ReadOnly = true;
            this.dgcszDoZaplVAT.Width = 80;
            // 
            // dgcszIDWaluty
            // 
            this.dgcszIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcszIDWaluty.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcszIDWaluty.HeaderText = "Wal";
            this.dgcszIDWaluty.Name = "dgcszIDWaluty";
            this.dgcszIDWaluty.ReadOnly = true;
            this.dgcszIDWaluty.Width = 50;
            // 
            // dgcszSposobZaplaty
            // 
            this.dgcszSposobZaplaty.DataPropertyName = "SposobZaplaty";
            this.dgcszSposobZaplaty.FillWeight = 120F;
            this.dgcszSposobZaplaty.HeaderText = "Sposób zapłaty";
            this.dgcszSposobZaplaty.Name = "dgcszSposobZaplaty";
            this.dgcszSposobZaplaty.ReadOnly = true;
            this.dgcszSposobZaplaty.Width = 120;
            // 
            // panSzczegKlient
            // 
            this.panSzczegKlient.Controls.Add(this.btnKlient);
            this.panSzczegKlient.Controls.Add(this.tbKlient);
            this.panSzczegKlient.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSzczegKlient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panSzczegKlient.Location = new System.Drawing.Point(3, 3);
            this.panSzczegKlient.Name = "panSzczegKlient";
            this.panSzczegKlient.Size = new System.Drawing.Size(1027, 37);
            this.panSzczegKlient.TabIndex = 0;
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(15, 8);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(161, 23);
            this.btnKlient.TabIndex = 0;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "Analizowany &klient";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // tbKlient
            // 
            this.tbKlient.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKlient.AutoSelectText = false;
            this.tbKlient.BackColor = System.Drawing.SystemColors.Window;
            this.tbKlient.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlient.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbKlient.Hint = null;
            this.tbKlient.HintForeColor = System.Drawing.Color.Gray;
            this.tbKlient.Location = new System.Drawing.Point(182, 9);
            this.tbKlient.Name = "tbKlient";
            this.tbKlient.Size = new System.Drawing.Size(86, 21);
            this.tbKlient.TabIndex = 1;
            this.tbKlient.Leave += new System.EventHandler(this.tbKlient_Leave);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panTopInfo.Controls.Add(this.lblWindowInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1041, 38);
            this.panTopInfo.TabIndex = 9;
            // 
            // lblWindowInfo
            // 
            this.lblWindowInfo.AutoSize = true;
            this.lblWindowInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblWindowInfo.Location = new System.Drawing.Point(12, 9);
            this.lblWindowInfo.Name = "lblWindowInfo";
            this.lblWindowInfo.Size = new System.Drawing.Size(227, 20);
            this.lblWindowInfo.TabIndex = 0;
            this.lblWindowInfo.Text = "Analiza płatności (zobowiązań)";
            // 
            // F_AnalizaPlatnosci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 490);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_AnalizaPlatnosci";
            this.Text = "Analiza płatności wg terminów w roku obrotowym";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_AnalizaPlatnosci_FormClosed);
            this.Load += new System.EventHandler(this.F_AnalizaPlatnosci_Load);
            this.Shown += new System.EventHandler(this.F_AnalizaPlatnosci_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_AnalizaPlatnosci_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.tabCtrl.ResumeLayout(false);
            this.tabPgYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMiesiac)).EndInit();
            this.tabPgMonth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDni)).EndInit();
            this.tabPgSzczegolowo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWDniu)).EndInit();
            this.cmsPopUp.ResumeLayout(false);
            this.panWDniu.ResumeLayout(false);
            this.panWDniu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWDniu)).EndInit();
            this.tabPgSzczegolowoKlienta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSzczegKlient)).EndInit();
            this.panSzczegKlient.ResumeLayout(false);
            this.panSzczegKlient.PerformLayout();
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
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tslOkresSpraw;
        private System.Windows.Forms.ToolStripComboBox tscbOkresSpraw;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPgYear;
        private System.Windows.Forms.TabPage tabPgMonth;
        private System.Windows.Forms.TabPage tabPgSzczegolowo;
        private System.Windows.Forms.DataGridView dgMiesiac;
        private System.Windows.Forms.DataGridView dgDni;
        private System.Windows.Forms.DataGridView dgWDniu;
        private System.Windows.Forms.TabPage tabPgSzczegolowoKlienta;
        private System.Windows.Forms.DataGridView dgSzczegKlient;
        private System.Windows.Forms.Panel panSzczegKlient;
        private System.Windows.Forms.Label lblDni;
        private System.Windows.Forms.Panel panWDniu;
        private System.Windows.Forms.ContextMenuStrip cmsPopUp;
        private System.Windows.Forms.ToolStripMenuItem cmsPopUp_AddBankTransfer;
        private System.Windows.Forms.ToolStripMenuItem cmsPopUp_SaveTranfers;
        private System.Windows.Forms.ToolStripButton btnAddBankTransfer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel lblSumSelected;
        private System.Windows.Forms.ToolStripLabel lblOgolemPrzelewy;
        private System.Windows.Forms.ToolStripButton btnPlikPrzelewu;
        private System.Windows.Forms.ToolStripMenuItem cmsPopUp_AddBankAccount;
        private System.Windows.Forms.Button btnKlient;
        private gnCommonControls.gnTextBoxCtrl tbKlient;
        private gnCommonControls.gnDateTimePicker dtpWDniu;
        private System.Windows.Forms.Label lblAnalizaNaDzien;
        private System.Windows.Forms.ToolStripLabel lblWaluta;
        private System.Windows.Forms.ToolStripComboBox tscbWaluta;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cmsPopUp_PokazWplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcmRok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcmMiesiac;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcmDoZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcmIDWaluty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDzien;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDoZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIDWaluty;
        private System.Windows.Forms.ToolStripMenuItem cmsPopUp_AddBankTransfer_Standard;
        private System.Windows.Forms.ToolStripMenuItem cmsPopUp_AddBankTransfer_PP;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_ZmienBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwKonto;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcwPrzel;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcwPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDokument;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwNrKSeF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwDoZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwDoZaplVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcwIDWaluty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSposobZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcszKonto;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcszPrzel;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcszPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcszKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcszNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcszDokument;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcszNrKSeF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcszTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcszDoZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcszDoZaplVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcszIDWaluty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcszSposobZaplaty;
    }
}
