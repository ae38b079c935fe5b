namespace TorsaTec
{
    partial class F_PotwierdzeniaSald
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PotwierdzeniaSald));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblPowyzejKwoty = new System.Windows.Forms.Label();
            this.lblNaDzien = new System.Windows.Forms.Label();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.tbExportCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.panSzczegolyTop = new System.Windows.Forms.Panel();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.tbPowyzejKwoty = new gnCommonControls.gnTextBoxCtrl();
            this.dtpNaDzien = new gnCommonControls.gnDateTimePicker();
            this.gnDataGridViewCheckBoxColumn1 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDoZaplNal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDoZaplZob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWaluta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDoZaplNal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDoZaplZob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.panSzczegolyTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNaDzien)).BeginInit();
            this.SuspendLayout();
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panTopInfo.Controls.Add(this.tbPowyzejKwoty);
            this.panTopInfo.Controls.Add(this.lblPowyzejKwoty);
            this.panTopInfo.Controls.Add(this.dtpNaDzien);
            this.panTopInfo.Controls.Add(this.lblNaDzien);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1034, 109);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblPowyzejKwoty
            // 
            this.lblPowyzejKwoty.AutoSize = true;
            this.lblPowyzejKwoty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPowyzejKwoty.Location = new System.Drawing.Point(232, 18);
            this.lblPowyzejKwoty.Name = "lblPowyzejKwoty";
            this.lblPowyzejKwoty.Size = new System.Drawing.Size(110, 20);
            this.lblPowyzejKwoty.TabIndex = 2;
            this.lblPowyzejKwoty.Text = "Powyżej kwoty";
            // 
            // lblNaDzien
            // 
            this.lblNaDzien.AutoSize = true;
            this.lblNaDzien.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNaDzien.Location = new System.Drawing.Point(12, 18);
            this.lblNaDzien.Name = "lblNaDzien";
            this.lblNaDzien.Size = new System.Drawing.Size(71, 20);
            this.lblNaDzien.TabIndex = 0;
            this.lblNaDzien.Text = "Na dzień";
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
            this.btnFilter,
            this.tbExportCSV,
            this.btnPrint,
            this.toolStripSeparator4,
            this.btnExit,
            this.toolStripSeparator3,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 109);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new System.Drawing.Size(1034, 25);
            this.bindingNavi.TabIndex = 1;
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
            // btnFilter
            // 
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
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 134);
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
            this.splitContainer.Panel2.Controls.Add(this.panSzczegolyTop);
            this.splitContainer.Size = new System.Drawing.Size(1034, 329);
            this.splitContainer.SplitterDistance = 189;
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
            this.dgcIDKontrahenta,
            this.dgcAkronim,
            this.dgcNazwa_Firmy,
            this.dgcUlica,
            this.dgcMiasto,
            this.dgcDoZaplNal,
            this.dgcDoZaplZob,
            this.dgcWaluta});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1034, 189);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 0;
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
            this.dgcdDoZaplNal,
            this.dgcdDoZaplZob,
            this.dgcdIDWaluty});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 26);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDetail.Size = new System.Drawing.Size(1034, 110);
            this.dgDetail.StandardTab = true;
            this.dgDetail.TabIndex = 2;
            // 
            // panSzczegolyTop
            // 
            this.panSzczegolyTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panSzczegolyTop.Controls.Add(this.lblSzczegoly);
            this.panSzczegolyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSzczegolyTop.Location = new System.Drawing.Point(0, 0);
            this.panSzczegolyTop.Name = "panSzczegolyTop";
            this.panSzczegolyTop.Size = new System.Drawing.Size(1034, 26);
            this.panSzczegolyTop.TabIndex = 1;
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(3, 6);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(127, 15);
            this.lblSzczegoly.TabIndex = 2;
            this.lblSzczegoly.Text = "Szczegóły pozycji: ";
            // 
            // tbPowyzejKwoty
            // 
            this.tbPowyzejKwoty.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbPowyzejKwoty.AllowNegativeSign = false;
            this.tbPowyzejKwoty.AutoSelectText = true;
            this.tbPowyzejKwoty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPowyzejKwoty.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPowyzejKwoty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPowyzejKwoty.Location = new System.Drawing.Point(348, 17);
            this.tbPowyzejKwoty.Name = "tbPowyzejKwoty";
            this.tbPowyzejKwoty.Size = new System.Drawing.Size(100, 26);
            this.tbPowyzejKwoty.TabIndex = 3;
            this.tbPowyzejKwoty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpNaDzien
            // 
            this.dtpNaDzien.AllowNull = false;
            this.dtpNaDzien.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpNaDzien.Location = new System.Drawing.Point(89, 13);
            this.dtpNaDzien.Name = "dtpNaDzien";
            this.dtpNaDzien.ShowWeekNumbers = false;
            this.dtpNaDzien.Size = new System.Drawing.Size(131, 26);
            this.dtpNaDzien.TabIndex = 1;
            this.dtpNaDzien.Value = new System.DateTime(2018, 11, 15, 0, 0, 0, 0);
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
            // dgcIDKontrahenta
            // 
            this.dgcIDKontrahenta.DataPropertyName = "Kontrahent";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIDKontrahenta.HeaderText = "ID Klienta";
            this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            this.dgcIDKontrahenta.ReadOnly = true;
            this.dgcIDKontrahenta.Width = 80;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.MinimumWidth = 120;
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.FillWeight = 200F;
            this.dgcNazwa_Firmy.HeaderText = "Nazwa firmy";
            this.dgcNazwa_Firmy.MinimumWidth = 150;
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            // 
            // dgcUlica
            // 
            this.dgcUlica.DataPropertyName = "Ulica";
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
            this.dgcMiasto.FillWeight = 120F;
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.MinimumWidth = 120;
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            this.dgcMiasto.Width = 120;
            // 
            // dgcDoZaplNal
            // 
            this.dgcDoZaplNal.DataPropertyName = "DoZaplNal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dgcDoZaplNal.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcDoZaplNal.HeaderText = "Należność";
            this.dgcDoZaplNal.MinimumWidth = 100;
            this.dgcDoZaplNal.Name = "dgcDoZaplNal";
            this.dgcDoZaplNal.ReadOnly = true;
            // 
            // dgcDoZaplZob
            // 
            this.dgcDoZaplZob.DataPropertyName = "DoZaplZob";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcDoZaplZob.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcDoZaplZob.HeaderText = "Zobowiązanie";
            this.dgcDoZaplZob.MinimumWidth = 100;
            this.dgcDoZaplZob.Name = "dgcDoZaplZob";
            this.dgcDoZaplZob.ReadOnly = true;
            // 
            // dgcWaluta
            // 
            this.dgcWaluta.DataPropertyName = "IDWaluty";
            this.dgcWaluta.HeaderText = "Waluta";
            this.dgcWaluta.MinimumWidth = 50;
            this.dgcWaluta.Name = "dgcWaluta";
            this.dgcWaluta.ReadOnly = true;
            this.dgcWaluta.Width = 50;
            // 
            // dgcdFaktura
            // 
            this.dgcdFaktura.DataPropertyName = "NrDokumentu";
            this.dgcdFaktura.FillWeight = 200F;
            this.dgcdFaktura.HeaderText = "Nr dokumentu";
            this.dgcdFaktura.Name = "dgcdFaktura";
            this.dgcdFaktura.ReadOnly = true;
            this.dgcdFaktura.Width = 200;
            // 
            // dgcdDataWystawienia
            // 
            this.dgcdDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            this.dgcdDataWystawienia.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdDataWystawienia.HeaderText = "Data wystaw.";
            this.dgcdDataWystawienia.Name = "dgcdDataWystawienia";
            this.dgcdDataWystawienia.ReadOnly = true;
            this.dgcdDataWystawienia.Width = 90;
            // 
            // dgcdTerminZaplaty
            // 
            this.dgcdTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            this.dgcdTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdTerminZaplaty.HeaderText = "Termin zapł.";
            this.dgcdTerminZaplaty.Name = "dgcdTerminZaplaty";
            this.dgcdTerminZaplaty.ReadOnly = true;
            this.dgcdTerminZaplaty.Width = 90;
            // 
            // dgcdDoZaplNal
            // 
            this.dgcdDoZaplNal.DataPropertyName = "DoZaplNal";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dgcdDoZaplNal.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdDoZaplNal.HeaderText = "Należność";
            this.dgcdDoZaplNal.Name = "dgcdDoZaplNal";
            this.dgcdDoZaplNal.ReadOnly = true;
            // 
            // dgcdDoZaplZob
            // 
            this.dgcdDoZaplZob.DataPropertyName = "DoZaplZob";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcdDoZaplZob.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdDoZaplZob.HeaderText = "Zobowiązanie";
            this.dgcdDoZaplZob.Name = "dgcdDoZaplZob";
            this.dgcdDoZaplZob.ReadOnly = true;
            // 
            // dgcdIDWaluty
            // 
            this.dgcdIDWaluty.DataPropertyName = "IDWaluty";
            this.dgcdIDWaluty.FillWeight = 50F;
            this.dgcdIDWaluty.HeaderText = "Wal";
            this.dgcdIDWaluty.MinimumWidth = 50;
            this.dgcdIDWaluty.Name = "dgcdIDWaluty";
            this.dgcdIDWaluty.ReadOnly = true;
            this.dgcdIDWaluty.Width = 50;
            // 
            // F_PotwierdzeniaSald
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
            this.Name = "F_PotwierdzeniaSald";
            this.Text = "Potwierdzenia sald";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PotwierdzeniaSald_FormClosed);
            this.Load += new System.EventHandler(this.F_PotwierdzeniaSald_Load);
            this.Shown += new System.EventHandler(this.F_PotwierdzeniaSald_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PotwierdzeniaSald_KeyDown);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.panSzczegolyTop.ResumeLayout(false);
            this.panSzczegolyTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNaDzien)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.Panel panSzczegolyTop;
        private System.Windows.Forms.Label lblSzczegoly;
        private gnCommonControls.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
        private gnCommonControls.gnDateTimePicker dtpNaDzien;
        private System.Windows.Forms.Label lblNaDzien;
        private gnCommonControls.gnTextBoxCtrl tbPowyzejKwoty;
        private System.Windows.Forms.Label lblPowyzejKwoty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDoZaplNal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDoZaplZob;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWaluta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDoZaplNal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDoZaplZob;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIDWaluty;
    }
}
