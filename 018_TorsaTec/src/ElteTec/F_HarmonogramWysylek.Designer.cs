namespace ElteTec
{
    partial class F_HarmonogramWysylek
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_HarmonogramWysylek));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panLeft = new System.Windows.Forms.Panel();
            this.panOpt = new System.Windows.Forms.Panel();
            this.lbl14 = new System.Windows.Forms.Label();
            this.lblSiedem = new System.Windows.Forms.Label();
            this.lblLiczbaKolumn = new System.Windows.Forms.Label();
            this.trbLiczbaKolumn = new System.Windows.Forms.TrackBar();
            this.btnAddToCalendar = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnShowSearchDlg = new System.Windows.Forms.Button();
            this.tbIDOdbiorcy = new System.Windows.Forms.TextBox();
            this.lblOdbiorca = new System.Windows.Forms.Label();
            this.lblFiltry = new System.Windows.Forms.Label();
            this.lblIleTygodni = new System.Windows.Forms.Label();
            this.lblTydzien = new System.Windows.Forms.Label();
            this.nudWeekOfYear = new System.Windows.Forms.NumericUpDown();
            this.btnToday = new System.Windows.Forms.Button();
            this.btnMonthAdd = new System.Windows.Forms.Button();
            this.btnMonthRemove = new System.Windows.Forms.Button();
            this.btnTenDayAdd = new System.Windows.Forms.Button();
            this.btnTenDayRemove = new System.Windows.Forms.Button();
            this.btnDayAdd = new System.Windows.Forms.Button();
            this.btnDayRemove = new System.Windows.Forms.Button();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.lblDekada = new System.Windows.Forms.Label();
            this.lblNastepnyDzien = new System.Windows.Forms.Label();
            this.panTopShowHide = new System.Windows.Forms.Panel();
            this.chbHideShow = new System.Windows.Forms.CheckBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrZam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tip = new System.Windows.Forms.ToolTip(this.components);
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cmsMnu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMnu_UsunAwizo = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMiasto = new System.Windows.Forms.Label();
            this.tbMiasto = new gnCommonControls.gnTextBoxCtrl();
            this.panLeft.SuspendLayout();
            this.panOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbLiczbaKolumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeekOfYear)).BeginInit();
            this.panTopShowHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsMnu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panLeft
            // 
            this.panLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panLeft.Controls.Add(this.panOpt);
            this.panLeft.Controls.Add(this.panTopShowHide);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(200, 612);
            this.panLeft.TabIndex = 1;
            // 
            // panOpt
            // 
            this.panOpt.Controls.Add(this.tbMiasto);
            this.panOpt.Controls.Add(this.lblMiasto);
            this.panOpt.Controls.Add(this.lbl14);
            this.panOpt.Controls.Add(this.lblSiedem);
            this.panOpt.Controls.Add(this.lblLiczbaKolumn);
            this.panOpt.Controls.Add(this.trbLiczbaKolumn);
            this.panOpt.Controls.Add(this.btnAddToCalendar);
            this.panOpt.Controls.Add(this.btnFilter);
            this.panOpt.Controls.Add(this.btnShowSearchDlg);
            this.panOpt.Controls.Add(this.tbIDOdbiorcy);
            this.panOpt.Controls.Add(this.lblOdbiorca);
            this.panOpt.Controls.Add(this.lblFiltry);
            this.panOpt.Controls.Add(this.lblIleTygodni);
            this.panOpt.Controls.Add(this.lblTydzien);
            this.panOpt.Controls.Add(this.nudWeekOfYear);
            this.panOpt.Controls.Add(this.btnToday);
            this.panOpt.Controls.Add(this.btnMonthAdd);
            this.panOpt.Controls.Add(this.btnMonthRemove);
            this.panOpt.Controls.Add(this.btnTenDayAdd);
            this.panOpt.Controls.Add(this.btnTenDayRemove);
            this.panOpt.Controls.Add(this.btnDayAdd);
            this.panOpt.Controls.Add(this.btnDayRemove);
            this.panOpt.Controls.Add(this.lblMiesiac);
            this.panOpt.Controls.Add(this.lblDekada);
            this.panOpt.Controls.Add(this.lblNastepnyDzien);
            this.panOpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panOpt.Location = new System.Drawing.Point(0, 21);
            this.panOpt.Name = "panOpt";
            this.panOpt.Size = new System.Drawing.Size(196, 587);
            this.panOpt.TabIndex = 2;
            // 
            // lbl14
            // 
            this.lbl14.AutoSize = true;
            this.lbl14.Location = new System.Drawing.Point(162, 454);
            this.lbl14.Name = "lbl14";
            this.lbl14.Size = new System.Drawing.Size(21, 15);
            this.lbl14.TabIndex = 28;
            this.lbl14.Text = "14";
            // 
            // lblSiedem
            // 
            this.lblSiedem.AutoSize = true;
            this.lblSiedem.Location = new System.Drawing.Point(15, 454);
            this.lblSiedem.Name = "lblSiedem";
            this.lblSiedem.Size = new System.Drawing.Size(14, 15);
            this.lblSiedem.TabIndex = 27;
            this.lblSiedem.Text = "7";
            // 
            // lblLiczbaKolumn
            // 
            this.lblLiczbaKolumn.AutoSize = true;
            this.lblLiczbaKolumn.Location = new System.Drawing.Point(5, 406);
            this.lblLiczbaKolumn.Name = "lblLiczbaKolumn";
            this.lblLiczbaKolumn.Size = new System.Drawing.Size(90, 15);
            this.lblLiczbaKolumn.TabIndex = 26;
            this.lblLiczbaKolumn.Text = "Liczba kolumn:";
            // 
            // trbLiczbaKolumn
            // 
            this.trbLiczbaKolumn.Location = new System.Drawing.Point(8, 424);
            this.trbLiczbaKolumn.Maximum = 14;
            this.trbLiczbaKolumn.Minimum = 7;
            this.trbLiczbaKolumn.Name = "trbLiczbaKolumn";
            this.trbLiczbaKolumn.Size = new System.Drawing.Size(177, 45);
            this.trbLiczbaKolumn.TabIndex = 24;
            this.trbLiczbaKolumn.Value = 7;
            this.trbLiczbaKolumn.ValueChanged += new System.EventHandler(this.trbLiczbaKolumn_ValueChanged);
            // 
            // btnAddToCalendar
            // 
            this.btnAddToCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddToCalendar.Location = new System.Drawing.Point(5, 204);
            this.btnAddToCalendar.Name = "btnAddToCalendar";
            this.btnAddToCalendar.Size = new System.Drawing.Size(182, 25);
            this.btnAddToCalendar.TabIndex = 13;
            this.btnAddToCalendar.Tag = "0";
            this.btnAddToCalendar.Text = "Dodaj zlecenie";
            this.btnAddToCalendar.UseVisualStyleBackColor = true;
            // 
            // btnFilter
            // 
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFilter.Location = new System.Drawing.Point(6, 494);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(182, 29);
            this.btnFilter.TabIndex = 25;
            this.btnFilter.Tag = "0";
            this.btnFilter.Text = "Przeładuj";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnShowSearchDlg
            // 
            this.btnShowSearchDlg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowSearchDlg.Image = ((System.Drawing.Image)(resources.GetObject("btnShowSearchDlg.Image")));
            this.btnShowSearchDlg.Location = new System.Drawing.Point(162, 289);
            this.btnShowSearchDlg.Name = "btnShowSearchDlg";
            this.btnShowSearchDlg.Size = new System.Drawing.Size(28, 23);
            this.btnShowSearchDlg.TabIndex = 17;
            this.btnShowSearchDlg.UseVisualStyleBackColor = true;
            this.btnShowSearchDlg.Click += new System.EventHandler(this.btnShowSearchDlg_Click);
            // 
            // tbIDOdbiorcy
            // 
            this.tbIDOdbiorcy.BackColor = System.Drawing.SystemColors.Info;
            this.tbIDOdbiorcy.Location = new System.Drawing.Point(5, 290);
            this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            this.tbIDOdbiorcy.ReadOnly = true;
            this.tbIDOdbiorcy.Size = new System.Drawing.Size(158, 21);
            this.tbIDOdbiorcy.TabIndex = 16;
            this.tbIDOdbiorcy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbIDOdbiorcy_KeyDown);
            // 
            // lblOdbiorca
            // 
            this.lblOdbiorca.AutoSize = true;
            this.lblOdbiorca.Location = new System.Drawing.Point(5, 272);
            this.lblOdbiorca.Name = "lblOdbiorca";
            this.lblOdbiorca.Size = new System.Drawing.Size(60, 15);
            this.lblOdbiorca.TabIndex = 15;
            this.lblOdbiorca.Text = "Odbiorca:";
            // 
            // lblFiltry
            // 
            this.lblFiltry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFiltry.Location = new System.Drawing.Point(5, 250);
            this.lblFiltry.Name = "lblFiltry";
            this.lblFiltry.Size = new System.Drawing.Size(189, 22);
            this.lblFiltry.TabIndex = 14;
            this.lblFiltry.Text = "Filtry";
            this.lblFiltry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIleTygodni
            // 
            this.lblIleTygodni.AutoSize = true;
            this.lblIleTygodni.Location = new System.Drawing.Point(130, 179);
            this.lblIleTygodni.Name = "lblIleTygodni";
            this.lblIleTygodni.Size = new System.Drawing.Size(33, 15);
            this.lblIleTygodni.TabIndex = 12;
            this.lblIleTygodni.Text = "z 52:";
            // 
            // lblTydzien
            // 
            this.lblTydzien.AutoSize = true;
            this.lblTydzien.Location = new System.Drawing.Point(15, 179);
            this.lblTydzien.Name = "lblTydzien";
            this.lblTydzien.Size = new System.Drawing.Size(52, 15);
            this.lblTydzien.TabIndex = 10;
            this.lblTydzien.Text = "Tydzień:";
            // 
            // nudWeekOfYear
            // 
            this.nudWeekOfYear.Location = new System.Drawing.Point(83, 177);
            this.nudWeekOfYear.Maximum = new decimal(new int[] {
            52,
            0,
            0,
            0});
            this.nudWeekOfYear.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWeekOfYear.Name = "nudWeekOfYear";
            this.nudWeekOfYear.Size = new System.Drawing.Size(41, 21);
            this.nudWeekOfYear.TabIndex = 11;
            this.nudWeekOfYear.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWeekOfYear.ValueChanged += new System.EventHandler(this.nudWeekOfYear_ValueChanged);
            // 
            // btnToday
            // 
            this.btnToday.Image = ((System.Drawing.Image)(resources.GetObject("btnToday.Image")));
            this.btnToday.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToday.Location = new System.Drawing.Point(6, 146);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(182, 25);
            this.btnToday.TabIndex = 9;
            this.btnToday.Tag = "0";
            this.btnToday.Text = "&Dziś";
            this.btnToday.UseVisualStyleBackColor = true;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnMonthAdd
            // 
            this.btnMonthAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnMonthAdd.Image")));
            this.btnMonthAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMonthAdd.Location = new System.Drawing.Point(113, 115);
            this.btnMonthAdd.Name = "btnMonthAdd";
            this.btnMonthAdd.Size = new System.Drawing.Size(75, 25);
            this.btnMonthAdd.TabIndex = 8;
            this.btnMonthAdd.Tag = "30";
            this.btnMonthAdd.Text = "+ 30";
            this.btnMonthAdd.UseVisualStyleBackColor = true;
            this.btnMonthAdd.Click += new System.EventHandler(this.btnMonthAdd_Click);
            // 
            // btnMonthRemove
            // 
            this.btnMonthRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnMonthRemove.Image")));
            this.btnMonthRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMonthRemove.Location = new System.Drawing.Point(6, 115);
            this.btnMonthRemove.Name = "btnMonthRemove";
            this.btnMonthRemove.Size = new System.Drawing.Size(75, 25);
            this.btnMonthRemove.TabIndex = 7;
            this.btnMonthRemove.Tag = "-30";
            this.btnMonthRemove.Text = "- 30";
            this.btnMonthRemove.UseVisualStyleBackColor = true;
            this.btnMonthRemove.Click += new System.EventHandler(this.btnMonthRemove_Click);
            // 
            // btnTenDayAdd
            // 
            this.btnTenDayAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnTenDayAdd.Image")));
            this.btnTenDayAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTenDayAdd.Location = new System.Drawing.Point(113, 69);
            this.btnTenDayAdd.Name = "btnTenDayAdd";
            this.btnTenDayAdd.Size = new System.Drawing.Size(75, 25);
            this.btnTenDayAdd.TabIndex = 5;
            this.btnTenDayAdd.Tag = "10";
            this.btnTenDayAdd.Text = "+ 10";
            this.btnTenDayAdd.UseVisualStyleBackColor = true;
            this.btnTenDayAdd.Click += new System.EventHandler(this.btnTenDayAdd_Click);
            // 
            // btnTenDayRemove
            // 
            this.btnTenDayRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnTenDayRemove.Image")));
            this.btnTenDayRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTenDayRemove.Location = new System.Drawing.Point(6, 69);
            this.btnTenDayRemove.Name = "btnTenDayRemove";
            this.btnTenDayRemove.Size = new System.Drawing.Size(75, 25);
            this.btnTenDayRemove.TabIndex = 4;
            this.btnTenDayRemove.Tag = "-10";
            this.btnTenDayRemove.Text = "- 10";
            this.btnTenDayRemove.UseVisualStyleBackColor = true;
            this.btnTenDayRemove.Click += new System.EventHandler(this.btnTenDayRemove_Click);
            // 
            // btnDayAdd
            // 
            this.btnDayAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnDayAdd.Image")));
            this.btnDayAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDayAdd.Location = new System.Drawing.Point(113, 23);
            this.btnDayAdd.Name = "btnDayAdd";
            this.btnDayAdd.Size = new System.Drawing.Size(75, 25);
            this.btnDayAdd.TabIndex = 2;
            this.btnDayAdd.Tag = "1";
            this.btnDayAdd.Text = "+ 1";
            this.btnDayAdd.UseVisualStyleBackColor = true;
            this.btnDayAdd.Click += new System.EventHandler(this.btnDayAdd_Click);
            // 
            // btnDayRemove
            // 
            this.btnDayRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnDayRemove.Image")));
            this.btnDayRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDayRemove.Location = new System.Drawing.Point(6, 23);
            this.btnDayRemove.Name = "btnDayRemove";
            this.btnDayRemove.Size = new System.Drawing.Size(75, 25);
            this.btnDayRemove.TabIndex = 1;
            this.btnDayRemove.Tag = "-1";
            this.btnDayRemove.Text = "- 1";
            this.btnDayRemove.UseVisualStyleBackColor = true;
            this.btnDayRemove.Click += new System.EventHandler(this.btnDayRemove_Click);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Location = new System.Drawing.Point(38, 97);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(111, 15);
            this.lblMiesiac.TabIndex = 6;
            this.lblMiesiac.Text = "Przesuń o miesiąc:";
            // 
            // lblDekada
            // 
            this.lblDekada.AutoSize = true;
            this.lblDekada.Location = new System.Drawing.Point(38, 51);
            this.lblDekada.Name = "lblDekada";
            this.lblDekada.Size = new System.Drawing.Size(109, 15);
            this.lblDekada.TabIndex = 3;
            this.lblDekada.Text = "Przesuń o dekadę:";
            // 
            // lblNastepnyDzien
            // 
            this.lblNastepnyDzien.AutoSize = true;
            this.lblNastepnyDzien.Location = new System.Drawing.Point(38, 5);
            this.lblNastepnyDzien.Name = "lblNastepnyDzien";
            this.lblNastepnyDzien.Size = new System.Drawing.Size(98, 15);
            this.lblNastepnyDzien.TabIndex = 0;
            this.lblNastepnyDzien.Text = "Przesuń o dzień:";
            // 
            // panTopShowHide
            // 
            this.panTopShowHide.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panTopShowHide.Controls.Add(this.chbHideShow);
            this.panTopShowHide.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopShowHide.Location = new System.Drawing.Point(0, 0);
            this.panTopShowHide.Margin = new System.Windows.Forms.Padding(0);
            this.panTopShowHide.Name = "panTopShowHide";
            this.panTopShowHide.Size = new System.Drawing.Size(196, 21);
            this.panTopShowHide.TabIndex = 1;
            // 
            // chbHideShow
            // 
            this.chbHideShow.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbHideShow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbHideShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbHideShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbHideShow.ForeColor = System.Drawing.SystemColors.Window;
            this.chbHideShow.Location = new System.Drawing.Point(170, 2);
            this.chbHideShow.Margin = new System.Windows.Forms.Padding(0);
            this.chbHideShow.Name = "chbHideShow";
            this.chbHideShow.Size = new System.Drawing.Size(25, 17);
            this.chbHideShow.TabIndex = 1;
            this.chbHideShow.Text = "<<";
            this.chbHideShow.UseVisualStyleBackColor = true;
            this.chbHideShow.Click += new System.EventHandler(this.chbHideShow_CheckedChanged);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgMain.ColumnHeadersHeight = 40;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcAkronim,
            this.dgcMiasto,
            this.dgcIDOdbiorcy,
            this.dgcNrZam});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgMain.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.EnableHeadersVisualStyles = false;
            this.dgMain.Location = new System.Drawing.Point(200, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgMain.RowHeadersVisible = false;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.dgMain.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(776, 612);
            this.dgMain.TabIndex = 2;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellMouseEnter);
            this.dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgMain_CellPainting);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.Frozen = true;
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.MinimumWidth = 120;
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            this.dgcAkronim.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcAkronim.Width = 120;
            // 
            // dgcMiasto
            // 
            this.dgcMiasto.Frozen = true;
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.MinimumWidth = 150;
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            this.dgcMiasto.Width = 150;
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.Frozen = true;
            this.dgcIDOdbiorcy.HeaderText = "ID Odbiorcy";
            this.dgcIDOdbiorcy.MinimumWidth = 90;
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcIDOdbiorcy.Width = 90;
            // 
            // dgcNrZam
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgcNrZam.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNrZam.Frozen = true;
            this.dgcNrZam.HeaderText = "Nr zamówienia";
            this.dgcNrZam.MinimumWidth = 120;
            this.dgcNrZam.Name = "dgcNrZam";
            this.dgcNrZam.ReadOnly = true;
            this.dgcNrZam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNrZam.Width = 120;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "imgQuestion");
            this.imgList.Images.SetKeyName(1, "imgCar");
            // 
            // cmsMnu
            // 
            this.cmsMnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMnu_UsunAwizo});
            this.cmsMnu.Name = "cmsMnu";
            this.cmsMnu.Size = new System.Drawing.Size(262, 26);
            this.cmsMnu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMnu_Opening);
            // 
            // cmsMnu_UsunAwizo
            // 
            this.cmsMnu_UsunAwizo.Name = "cmsMnu_UsunAwizo";
            this.cmsMnu_UsunAwizo.Size = new System.Drawing.Size(261, 22);
            this.cmsMnu_UsunAwizo.Text = "Usuń zaplanowaną dostawę (awizo)";
            this.cmsMnu_UsunAwizo.Click += new System.EventHandler(this.cmsMnu_UsunAwizo_Click);
            // 
            // lblMiasto
            // 
            this.lblMiasto.AutoSize = true;
            this.lblMiasto.Location = new System.Drawing.Point(5, 314);
            this.lblMiasto.Name = "lblMiasto";
            this.lblMiasto.Size = new System.Drawing.Size(47, 15);
            this.lblMiasto.TabIndex = 29;
            this.lblMiasto.Text = "Miasto:";
            // 
            // tbMiasto
            // 
            this.tbMiasto.AutoSelectText = false;
            this.tbMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiasto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiasto.Hint = null;
            this.tbMiasto.HintForeColor = System.Drawing.Color.Gray;
            this.tbMiasto.Location = new System.Drawing.Point(5, 332);
            this.tbMiasto.Name = "tbMiasto";
            this.tbMiasto.Size = new System.Drawing.Size(185, 21);
            this.tbMiasto.TabIndex = 3;
            // 
            // F_HarmonogramWysylek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 612);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.panLeft);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_HarmonogramWysylek";
            this.Text = "Harmonogram wysyłek";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_HarmonogramWysylek_FormClosed);
            this.Load += new System.EventHandler(this.F_HarmonogramWysylek_Load);
            this.Shown += new System.EventHandler(this.F_HarmonogramWysylek_Shown);
            this.panLeft.ResumeLayout(false);
            this.panOpt.ResumeLayout(false);
            this.panOpt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbLiczbaKolumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeekOfYear)).EndInit();
            this.panTopShowHide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsMnu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panLeft;
        private System.Windows.Forms.Panel panOpt;
        private System.Windows.Forms.Button btnAddToCalendar;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnShowSearchDlg;
        private System.Windows.Forms.TextBox tbIDOdbiorcy;
        private System.Windows.Forms.Label lblOdbiorca;
        private System.Windows.Forms.Label lblFiltry;
        private System.Windows.Forms.Label lblIleTygodni;
        private System.Windows.Forms.Label lblTydzien;
        private System.Windows.Forms.NumericUpDown nudWeekOfYear;
        private System.Windows.Forms.Button btnToday;
        private System.Windows.Forms.Button btnMonthAdd;
        private System.Windows.Forms.Button btnMonthRemove;
        private System.Windows.Forms.Button btnTenDayAdd;
        private System.Windows.Forms.Button btnTenDayRemove;
        private System.Windows.Forms.Button btnDayAdd;
        private System.Windows.Forms.Button btnDayRemove;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.Label lblDekada;
        private System.Windows.Forms.Label lblNastepnyDzien;
        private System.Windows.Forms.Panel panTopShowHide;
        private System.Windows.Forms.CheckBox chbHideShow;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label lblLiczbaKolumn;
        private System.Windows.Forms.TrackBar trbLiczbaKolumn;
        private System.Windows.Forms.Label lbl14;
        private System.Windows.Forms.Label lblSiedem;
        private System.Windows.Forms.ToolTip tip;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ContextMenuStrip cmsMnu;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_UsunAwizo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZam;
        private gnCommonControls.gnTextBoxCtrl tbMiasto;
        private System.Windows.Forms.Label lblMiasto;
    }
}
