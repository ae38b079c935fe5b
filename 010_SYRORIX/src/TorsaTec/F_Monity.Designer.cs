namespace TorsaTec
{
    partial class F_Monity
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Monity));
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
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.cbJakieNoty = new gnCommonControls.gnComboBoxCtrl();
            this.lblJakieNoty = new System.Windows.Forms.Label();
            this.cbTypMonitu = new gnCommonControls.gnComboBoxCtrl();
            this.lblWindowInfo = new System.Windows.Forms.Label();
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
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.tbExportCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tslOkresSpraw = new System.Windows.Forms.ToolStripLabel();
            this.tscbOkresSpraw = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcEMail = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcAnulowana = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataMonitu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKRD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcOdsetki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTabOdsetek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTabOdsetekU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsZmienStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsKRD = new System.Windows.Forms.ToolStripMenuItem();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcdFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKwotaFaktury = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDoZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKwotaZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataOdsOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDniOds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdProcOds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdOdsetki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tbExportCSV1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.panSzczegolyTop = new System.Windows.Forms.Panel();
            this.lblNrDokum = new System.Windows.Forms.Label();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.gnDataGridViewCheckBoxColumn1 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).BeginInit();
            this.bindingNavi1.SuspendLayout();
            this.panSzczegolyTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panTopInfo.Controls.Add(this.cbJakieNoty);
            this.panTopInfo.Controls.Add(this.lblJakieNoty);
            this.panTopInfo.Controls.Add(this.cbTypMonitu);
            this.panTopInfo.Controls.Add(this.lblWindowInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1034, 38);
            this.panTopInfo.TabIndex = 0;
            // 
            // cbJakieNoty
            // 
            this.cbJakieNoty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJakieNoty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJakieNoty.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJakieNoty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJakieNoty.FormattingEnabled = true;
            this.cbJakieNoty.Items.AddRange(new object[] {
            "bieżące",
            "anulowane",
            "wszystkie"});
            this.cbJakieNoty.Location = new System.Drawing.Point(569, 7);
            this.cbJakieNoty.Name = "cbJakieNoty";
            this.cbJakieNoty.Size = new System.Drawing.Size(167, 28);
            this.cbJakieNoty.TabIndex = 3;
            this.cbJakieNoty.SelectedIndexChanged += new System.EventHandler(this.cbJakieNoty_SelectedIndexChanged);
            // 
            // lblJakieNoty
            // 
            this.lblJakieNoty.AutoSize = true;
            this.lblJakieNoty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJakieNoty.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblJakieNoty.Location = new System.Drawing.Point(510, 10);
            this.lblJakieNoty.Name = "lblJakieNoty";
            this.lblJakieNoty.Size = new System.Drawing.Size(53, 20);
            this.lblJakieNoty.TabIndex = 2;
            this.lblJakieNoty.Text = "&Pokaż";
            // 
            // cbTypMonitu
            // 
            this.cbTypMonitu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypMonitu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypMonitu.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypMonitu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypMonitu.FormattingEnabled = true;
            this.cbTypMonitu.Location = new System.Drawing.Point(171, 6);
            this.cbTypMonitu.Name = "cbTypMonitu";
            this.cbTypMonitu.Size = new System.Drawing.Size(276, 28);
            this.cbTypMonitu.TabIndex = 1;
            this.cbTypMonitu.SelectedIndexChanged += new System.EventHandler(this.cbTypMonitu_SelectedIndexChanged);
            // 
            // lblWindowInfo
            // 
            this.lblWindowInfo.AutoSize = true;
            this.lblWindowInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblWindowInfo.Location = new System.Drawing.Point(12, 9);
            this.lblWindowInfo.Name = "lblWindowInfo";
            this.lblWindowInfo.Size = new System.Drawing.Size(153, 20);
            this.lblWindowInfo.TabIndex = 0;
            this.lblWindowInfo.Text = "&Wykaz monitów i not";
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
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnFilter,
            this.tbExportCSV,
            this.btnPrint,
            this.toolStripSeparator4,
            this.btnExit,
            this.toolStripSeparator3,
            this.tslOkresSpraw,
            this.tscbOkresSpraw,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 38);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new System.Drawing.Size(1034, 27);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(29, 24);
            this.bindingNavigatorCountItem.Text = "z {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Całkowita liczba elementów";
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.RightToLeftAutoMirrorImage = true;
            this.btnPrevious.Size = new System.Drawing.Size(23, 24);
            this.btnPrevious.Text = "Poprzedni";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(58, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Name = "btnNext";
            this.btnNext.RightToLeftAutoMirrorImage = true;
            this.btnNext.Size = new System.Drawing.Size(23, 24);
            this.btnNext.Text = "Następny";
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.Name = "btnLast";
            this.btnLast.RightToLeftAutoMirrorImage = true;
            this.btnLast.Size = new System.Drawing.Size(23, 24);
            this.btnLast.Text = "Ostatni";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 24);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 24);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 24);
            this.btnFilter.Text = "Włącz filtrowanie";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // tbExportCSV
            // 
            this.tbExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbExportCSV.Image = ((System.Drawing.Image)(resources.GetObject("tbExportCSV.Image")));
            this.tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbExportCSV.Name = "tbExportCSV";
            this.tbExportCSV.Size = new System.Drawing.Size(23, 24);
            this.tbExportCSV.Text = "Export do CSV";
            this.tbExportCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 24);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 24);
            this.btnExit.Text = "Wyjdź";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // tslOkresSpraw
            // 
            this.tslOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.tslOkresSpraw.Name = "tslOkresSpraw";
            this.tslOkresSpraw.Size = new System.Drawing.Size(215, 24);
            this.tslOkresSpraw.Text = "Bieżący okres sprawozdawczy:";
            // 
            // tscbOkresSpraw
            // 
            this.tscbOkresSpraw.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tscbOkresSpraw.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tscbOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.tscbOkresSpraw.Name = "tscbOkresSpraw";
            this.tscbOkresSpraw.Size = new System.Drawing.Size(121, 27);
            this.tscbOkresSpraw.SelectedIndexChanged += new System.EventHandler(this.tscbOkresSpraw_SelectedIndexChanged);
            this.tscbOkresSpraw.Leave += new System.EventHandler(this.tscbOkresSpraw_Leave);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 24);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 65);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.bindingNavi1);
            this.splitContainer.Panel2.Controls.Add(this.panSzczegolyTop);
            this.splitContainer.Size = new System.Drawing.Size(1034, 398);
            this.splitContainer.SplitterDistance = 228;
            this.splitContainer.TabIndex = 12;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcEMail,
            this.dgcAnulowana,
            this.dgcIDKontrahenta,
            this.dgcAkronim,
            this.dgcNazwa_Firmy,
            this.dgcUlica,
            this.dgcMiasto,
            this.dgcDataMonitu,
            this.dgcKwota,
            this.dgcIDWaluty,
            this.dgcKRD,
            this.dgcOdsetki,
            this.dgcTabOdsetek,
            this.dgcTabOdsetekU,
            this.dgcDataOd});
            this.dgMain.ContextMenuStrip = this.cmsOpcje;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1034, 228);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 0;
            // 
            // dgcEMail
            // 
            this.dgcEMail.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcEMail.CheckedImage")));
            this.dgcEMail.DataPropertyName = "EMail";
            this.dgcEMail.HeaderText = "Typ";
            this.dgcEMail.Name = "dgcEMail";
            this.dgcEMail.NullValueImage = null;
            this.dgcEMail.ReadOnly = true;
            this.dgcEMail.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcEMail.UncheckedImage")));
            this.dgcEMail.Width = 30;
            // 
            // dgcAnulowana
            // 
            this.dgcAnulowana.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcAnulowana.CheckedImage")));
            this.dgcAnulowana.DataPropertyName = "Anulowane";
            this.dgcAnulowana.FillWeight = 40F;
            this.dgcAnulowana.HeaderText = "Anul.";
            this.dgcAnulowana.Name = "dgcAnulowana";
            this.dgcAnulowana.NullValueImage = null;
            this.dgcAnulowana.ReadOnly = true;
            this.dgcAnulowana.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcAnulowana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcAnulowana.UncheckedImage = null;
            this.dgcAnulowana.Width = 40;
            // 
            // dgcIDKontrahenta
            // 
            this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIDKontrahenta.HeaderText = "ID Klienta";
            this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            this.dgcIDKontrahenta.ReadOnly = true;
            this.dgcIDKontrahenta.Width = 70;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Akronim";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAkronim.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.MinimumWidth = 120;
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa_Firmy.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNazwa_Firmy.FillWeight = 200F;
            this.dgcNazwa_Firmy.HeaderText = "Nazwa firmy";
            this.dgcNazwa_Firmy.MinimumWidth = 150;
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            // 
            // dgcUlica
            // 
            this.dgcUlica.DataPropertyName = "Ulica";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcUlica.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcUlica.FillWeight = 150F;
            this.dgcUlica.HeaderText = "Ulica";
            this.dgcUlica.MinimumWidth = 150;
            this.dgcUlica.Name = "dgcUlica";
            this.dgcUlica.ReadOnly = true;
            this.dgcUlica.Width = 150;
            // 
            // dgcMiasto
            // 
            this.dgcMiasto.DataPropertyName = "Miasto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcMiasto.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcMiasto.FillWeight = 120F;
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.MinimumWidth = 120;
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            this.dgcMiasto.Width = 120;
            // 
            // dgcDataMonitu
            // 
            this.dgcDataMonitu.DataPropertyName = "DataMonitu";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcDataMonitu.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDataMonitu.HeaderText = "Data monitu";
            this.dgcDataMonitu.Name = "dgcDataMonitu";
            this.dgcDataMonitu.ReadOnly = true;
            this.dgcDataMonitu.Width = 90;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            this.dgcKwota.Width = 80;
            // 
            // dgcIDWaluty
            // 
            this.dgcIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcIDWaluty.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcIDWaluty.HeaderText = "Waluta";
            this.dgcIDWaluty.Name = "dgcIDWaluty";
            this.dgcIDWaluty.ReadOnly = true;
            this.dgcIDWaluty.Width = 50;
            // 
            // dgcKRD
            // 
            this.dgcKRD.DataPropertyName = "KRD";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle10.NullValue = false;
            this.dgcKRD.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcKRD.HeaderText = "R";
            this.dgcKRD.Name = "dgcKRD";
            this.dgcKRD.ReadOnly = true;
            this.dgcKRD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcKRD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcKRD.Width = 20;
            // 
            // dgcOdsetki
            // 
            this.dgcOdsetki.DataPropertyName = "Odsetki";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.dgcOdsetki.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcOdsetki.HeaderText = "Odsetki";
            this.dgcOdsetki.Name = "dgcOdsetki";
            this.dgcOdsetki.ReadOnly = true;
            this.dgcOdsetki.Width = 80;
            // 
            // dgcTabOdsetek
            // 
            this.dgcTabOdsetek.DataPropertyName = "TabOdsetek";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcTabOdsetek.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcTabOdsetek.HeaderText = "OZ";
            this.dgcTabOdsetek.Name = "dgcTabOdsetek";
            this.dgcTabOdsetek.ReadOnly = true;
            this.dgcTabOdsetek.Width = 40;
            // 
            // dgcTabOdsetekU
            // 
            this.dgcTabOdsetekU.DataPropertyName = "TabOdsetekU";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcTabOdsetekU.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcTabOdsetekU.HeaderText = "OU";
            this.dgcTabOdsetekU.Name = "dgcTabOdsetekU";
            this.dgcTabOdsetekU.ReadOnly = true;
            this.dgcTabOdsetekU.Width = 40;
            // 
            // dgcDataOd
            // 
            this.dgcDataOd.DataPropertyName = "DataOd";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "d";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcDataOd.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcDataOd.HeaderText = "Odsetki od daty";
            this.dgcDataOd.Name = "dgcDataOd";
            this.dgcDataOd.ReadOnly = true;
            this.dgcDataOd.Width = 90;
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsZmienStatus,
            this.cmsKRD});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(300, 48);
            // 
            // cmsZmienStatus
            // 
            this.cmsZmienStatus.Name = "cmsZmienStatus";
            this.cmsZmienStatus.Size = new System.Drawing.Size(299, 22);
            this.cmsZmienStatus.Text = "Zmień status (anulowane / nie anulowane)";
            this.cmsZmienStatus.Click += new System.EventHandler(this.cmsZmienStatus_Click);
            // 
            // cmsKRD
            // 
            this.cmsKRD.Name = "cmsKRD";
            this.cmsKRD.Size = new System.Drawing.Size(299, 22);
            this.cmsKRD.Text = "Krajowy rejestr długów (R)";
            this.cmsKRD.Click += new System.EventHandler(this.cmsKRD_Click);
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdFaktura,
            this.dgcdDataWystawienia,
            this.dgcdTerminZaplaty,
            this.dgcdKwotaFaktury,
            this.dgcdDoZaplaty,
            this.dgcdDataZaplaty,
            this.dgcdKwotaZaplaty,
            this.dgcdDataOdsOd,
            this.dgcdDniOds,
            this.dgcdProcOds,
            this.dgcdOdsetki});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 51);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDetail.Size = new System.Drawing.Size(1034, 115);
            this.dgDetail.StandardTab = true;
            this.dgDetail.TabIndex = 2;
            // 
            // dgcdFaktura
            // 
            this.dgcdFaktura.DataPropertyName = "Faktura";
            this.dgcdFaktura.FillWeight = 200F;
            this.dgcdFaktura.HeaderText = "Faktura";
            this.dgcdFaktura.Name = "dgcdFaktura";
            this.dgcdFaktura.ReadOnly = true;
            this.dgcdFaktura.Width = 200;
            // 
            // dgcdDataWystawienia
            // 
            this.dgcdDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "d";
            this.dgcdDataWystawienia.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcdDataWystawienia.HeaderText = "Data wystaw.";
            this.dgcdDataWystawienia.Name = "dgcdDataWystawienia";
            this.dgcdDataWystawienia.ReadOnly = true;
            this.dgcdDataWystawienia.Width = 90;
            // 
            // dgcdTerminZaplaty
            // 
            this.dgcdTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "d";
            this.dgcdTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcdTerminZaplaty.HeaderText = "Termin zapł.";
            this.dgcdTerminZaplaty.Name = "dgcdTerminZaplaty";
            this.dgcdTerminZaplaty.ReadOnly = true;
            this.dgcdTerminZaplaty.Width = 90;
            // 
            // dgcdKwotaFaktury
            // 
            this.dgcdKwotaFaktury.DataPropertyName = "KwotaFaktury";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.dgcdKwotaFaktury.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcdKwotaFaktury.HeaderText = "Kwota faktury";
            this.dgcdKwotaFaktury.Name = "dgcdKwotaFaktury";
            this.dgcdKwotaFaktury.ReadOnly = true;
            // 
            // dgcdDoZaplaty
            // 
            this.dgcdDoZaplaty.DataPropertyName = "DoZaplaty";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.dgcdDoZaplaty.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcdDoZaplaty.HeaderText = "Do zapłaty";
            this.dgcdDoZaplaty.Name = "dgcdDoZaplaty";
            this.dgcdDoZaplaty.ReadOnly = true;
            // 
            // dgcdDataZaplaty
            // 
            this.dgcdDataZaplaty.DataPropertyName = "DataZaplaty";
            this.dgcdDataZaplaty.HeaderText = "Data zapł.";
            this.dgcdDataZaplaty.Name = "dgcdDataZaplaty";
            this.dgcdDataZaplaty.ReadOnly = true;
            this.dgcdDataZaplaty.Width = 90;
            // 
            // dgcdKwotaZaplaty
            // 
            this.dgcdKwotaZaplaty.DataPropertyName = "KwotaZaplaty";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.dgcdKwotaZaplaty.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcdKwotaZaplaty.HeaderText = "Zapłacono";
            this.dgcdKwotaZaplaty.Name = "dgcdKwotaZaplaty";
            this.dgcdKwotaZaplaty.ReadOnly = true;
            // 
            // dgcdDataOdsOd
            // 
            this.dgcdDataOdsOd.DataPropertyName = "DataOdsOd";
            this.dgcdDataOdsOd.HeaderText = "Odsetki od ";
            this.dgcdDataOdsOd.Name = "dgcdDataOdsOd";
            this.dgcdDataOdsOd.ReadOnly = true;
            this.dgcdDataOdsOd.Width = 90;
            // 
            // dgcdDniOds
            // 
            this.dgcdDniOds.DataPropertyName = "DniOds";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdDniOds.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcdDniOds.HeaderText = "Dni ods.";
            this.dgcdDniOds.Name = "dgcdDniOds";
            this.dgcdDniOds.ReadOnly = true;
            this.dgcdDniOds.Width = 80;
            // 
            // dgcdProcOds
            // 
            this.dgcdProcOds.DataPropertyName = "ProcOds";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.dgcdProcOds.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcdProcOds.HeaderText = "% ods.";
            this.dgcdProcOds.Name = "dgcdProcOds";
            this.dgcdProcOds.ReadOnly = true;
            this.dgcdProcOds.Width = 60;
            // 
            // dgcdOdsetki
            // 
            this.dgcdOdsetki.DataPropertyName = "Odsetki";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.dgcdOdsetki.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcdOdsetki.HeaderText = "Odsetki";
            this.dgcdOdsetki.Name = "dgcdOdsetki";
            this.dgcdOdsetki.ReadOnly = true;
            this.dgcdOdsetki.Width = 90;
            // 
            // bindingNavi1
            // 
            this.bindingNavi1.AddNewItem = null;
            this.bindingNavi1.CountItem = this.toolStripLabel1;
            this.bindingNavi1.CountItemFormat = "z {0}";
            this.bindingNavi1.DeleteItem = null;
            this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator5,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator6,
            this.btnDelete1,
            this.toolStripSeparator7,
            this.tbExportCSV1,
            this.toolStripSeparator8});
            this.bindingNavi1.Location = new System.Drawing.Point(0, 26);
            this.bindingNavi1.MoveFirstItem = null;
            this.bindingNavi1.MoveLastItem = this.toolStripButton3;
            this.bindingNavi1.MoveNextItem = this.toolStripButton2;
            this.bindingNavi1.MovePreviousItem = this.toolStripButton1;
            this.bindingNavi1.Name = "bindingNavi1";
            this.bindingNavi1.PositionItem = this.toolStripTextBox1;
            this.bindingNavi1.Size = new System.Drawing.Size(1034, 25);
            this.bindingNavi1.TabIndex = 3;
            this.bindingNavi1.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "z {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba elementów";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Poprzedni";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(58, 23);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Następny";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Ostatni";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tbExportCSV1
            // 
            this.tbExportCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbExportCSV1.Image = ((System.Drawing.Image)(resources.GetObject("tbExportCSV1.Image")));
            this.tbExportCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbExportCSV1.Name = "tbExportCSV1";
            this.tbExportCSV1.Size = new System.Drawing.Size(23, 22);
            this.tbExportCSV1.Text = "Export do CSV";
            this.tbExportCSV1.Click += new System.EventHandler(this.tbExportCSV1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // panSzczegolyTop
            // 
            this.panSzczegolyTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panSzczegolyTop.Controls.Add(this.lblNrDokum);
            this.panSzczegolyTop.Controls.Add(this.lblSzczegoly);
            this.panSzczegolyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSzczegolyTop.Location = new System.Drawing.Point(0, 0);
            this.panSzczegolyTop.Name = "panSzczegolyTop";
            this.panSzczegolyTop.Size = new System.Drawing.Size(1034, 26);
            this.panSzczegolyTop.TabIndex = 1;
            // 
            // lblNrDokum
            // 
            this.lblNrDokum.AutoSize = true;
            this.lblNrDokum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNrDokum.Location = new System.Drawing.Point(136, 6);
            this.lblNrDokum.Name = "lblNrDokum";
            this.lblNrDokum.Size = new System.Drawing.Size(11, 15);
            this.lblNrDokum.TabIndex = 3;
            this.lblNrDokum.Text = ".";
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(3, 6);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(127, 15);
            this.lblSzczegoly.TabIndex = 2;
            this.lblSzczegoly.Text = "Szczegóły monitu: ";
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            this.gnDataGridViewCheckBoxColumn1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn1.DataPropertyName = "EMail";
            this.gnDataGridViewCheckBoxColumn1.HeaderText = "Typ";
            this.gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            this.gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn1.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.UncheckedImage")));
            this.gnDataGridViewCheckBoxColumn1.Width = 30;
            // 
            // F_Monity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 463);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_Monity";
            this.Text = "Wykaz monitów";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Monity_FormClosed);
            this.Load += new System.EventHandler(this.F_Monity_Load);
            this.Shown += new System.EventHandler(this.F_Monity_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Monity_KeyDown);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsOpcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).EndInit();
            this.bindingNavi1.ResumeLayout(false);
            this.bindingNavi1.PerformLayout();
            this.panSzczegolyTop.ResumeLayout(false);
            this.panSzczegolyTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowInfo;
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
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tslOkresSpraw;
        private System.Windows.Forms.ToolStripComboBox tscbOkresSpraw;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.Panel panSzczegolyTop;
        private System.Windows.Forms.Label lblNrDokum;
        private System.Windows.Forms.Label lblSzczegoly;
        private gnCommonControls.gnComboBoxCtrl cbTypMonitu;
        private gnCommonControls.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKwotaFaktury;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDoZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKwotaZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataOdsOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDniOds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdProcOds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdOdsetki;
        private gnCommonControls.gnComboBoxCtrl cbJakieNoty;
        private System.Windows.Forms.Label lblJakieNoty;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsZmienStatus;
        private System.Windows.Forms.BindingNavigator bindingNavi1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnDelete1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tbExportCSV1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcEMail;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcAnulowana;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataMonitu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDWaluty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcKRD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOdsetki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTabOdsetek;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTabOdsetekU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOd;
        private System.Windows.Forms.ToolStripMenuItem cmsKRD;
    }
}
