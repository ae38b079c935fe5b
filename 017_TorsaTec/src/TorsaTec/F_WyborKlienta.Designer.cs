namespace TorsaTec
{
    partial class F_WyborKlienta
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataDostawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKodDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCenaEwid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrPartii;

        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcAktualny;


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panTopParam;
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
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnWybierz;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.CheckBox chbSzukajOdPocz;
        private gnCommonControls.gnTextBoxCtrl tbSearchText;
        private System.Windows.Forms.Label lblNazwaWprowadzana;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.Timer stockTimer;
        private System.Windows.Forms.Label lblToRefresh;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.CheckBox chbTylkoAktualni;
        private System.Windows.Forms.Label llbBottomInfo;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDPlatnika;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaFirmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNIP;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WyborKlienta));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            panTopParam = new System.Windows.Forms.Panel();
            chbTylkoAktualni = new System.Windows.Forms.CheckBox();
            lblToRefresh = new System.Windows.Forms.Label();
            chbSzukajOdPocz = new System.Windows.Forms.CheckBox();
            tbSearchText = new gnCommonControls.gnTextBoxCtrl();
            lblNazwaWprowadzana = new System.Windows.Forms.Label();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            sep5 = new System.Windows.Forms.ToolStripSeparator();
            btnWybierz = new System.Windows.Forms.ToolStripButton();
            btnExit = new System.Windows.Forms.ToolStripButton();
            sep6 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            bgw = new System.ComponentModel.BackgroundWorker();
            stockTimer = new System.Windows.Forms.Timer(components);
            panTop = new System.Windows.Forms.Panel();
            dgMain = new System.Windows.Forms.DataGridView();
            llbBottomInfo = new System.Windows.Forms.Label();
            panBottom = new System.Windows.Forms.Panel();
            dgDetail = new System.Windows.Forms.DataGridView();
            dgcdNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdDataDostawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdKodDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdCenaEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdNrPartii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcAktualny = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIDPlatnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwaFirmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panTopParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).BeginInit();
            this.SuspendLayout();
            // 
            // panTopParam
            // 
            panTopParam.Controls.Add(chbTylkoAktualni);
            panTopParam.Controls.Add(lblToRefresh);
            panTopParam.Controls.Add(chbSzukajOdPocz);
            panTopParam.Controls.Add(tbSearchText);
            panTopParam.Controls.Add(lblNazwaWprowadzana);
            panTopParam.Dock = System.Windows.Forms.DockStyle.Top;
            panTopParam.Location = new System.Drawing.Point(0, 0);
            panTopParam.Name = "panTopParam";
            panTopParam.Size = new System.Drawing.Size(1090, 33);
            panTopParam.TabIndex = 0;
            // 
            // chbTylkoAktualni
            // 
            chbTylkoAktualni.AutoSize = true;
            chbTylkoAktualni.Checked = true;
            chbTylkoAktualni.CheckState = System.Windows.Forms.CheckState.Checked;
            chbTylkoAktualni.Location = new System.Drawing.Point(641, 8);
            chbTylkoAktualni.Name = "chbTylkoAktualni";
            chbTylkoAktualni.Size = new System.Drawing.Size(109, 21);
            chbTylkoAktualni.TabIndex = 4;
            chbTylkoAktualni.Text = "&tylko aktualni";
            chbTylkoAktualni.UseVisualStyleBackColor = true;
            chbTylkoAktualni.CheckedChanged += chbTylkoZeStanem_CheckedChanged;
            // 
            // lblToRefresh
            // 
            lblToRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblToRefresh.Location = new System.Drawing.Point(854, 10);
            lblToRefresh.Name = "lblToRefresh";
            lblToRefresh.Size = new System.Drawing.Size(233, 17);
            lblToRefresh.TabIndex = 3;
            lblToRefresh.Text = "..";
            lblToRefresh.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chbSzukajOdPocz
            // 
            chbSzukajOdPocz.AutoSize = true;
            chbSzukajOdPocz.Location = new System.Drawing.Point(487, 8);
            chbSzukajOdPocz.Name = "chbSzukajOdPocz";
            chbSzukajOdPocz.Size = new System.Drawing.Size(148, 21);
            chbSzukajOdPocz.TabIndex = 2;
            chbSzukajOdPocz.Text = "szu&kaj od początku";
            chbSzukajOdPocz.UseVisualStyleBackColor = true;
            chbSzukajOdPocz.CheckedChanged += chbSzukajOdPocz_CheckedChanged;
            // 
            // tbSearchText
            // 
            tbSearchText.AllowProcessEnterKey = true;
            tbSearchText.AutoSelectText = false;
            tbSearchText.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSearchText.FocusedForeColor = System.Drawing.Color.Black;
            tbSearchText.Location = new System.Drawing.Point(265, 6);
            tbSearchText.Name = "tbSearchText";
            tbSearchText.Size = new System.Drawing.Size(216, 23);
            tbSearchText.TabIndex = 1;
            // 
            // lblNazwaWprowadzana
            // 
            lblNazwaWprowadzana.AutoSize = true;
            lblNazwaWprowadzana.Location = new System.Drawing.Point(12, 9);
            lblNazwaWprowadzana.Name = "lblNazwaWprowadzana";
            lblNazwaWprowadzana.Size = new System.Drawing.Size(232, 17);
            lblNazwaWprowadzana.TabIndex = 0;
            lblNazwaWprowadzana.Text = "&Podaj fragment akronimu lub nazwy";
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnExportToCSV, toolStripSeparator1, btnGridSetting, sep5, btnWybierz, btnExit, sep6, btnRefresh });
            bindingNavi.Location = new System.Drawing.Point(0, 33);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1090, 25);
            bindingNavi.TabIndex = 6;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnGridSetting
            // 
            btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnGridSetting.Image = (System.Drawing.Image)resources.GetObject("btnGridSetting.Image");
            btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnGridSetting.Name = "btnGridSetting";
            btnGridSetting.Size = new System.Drawing.Size(29, 22);
            btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // sep5
            // 
            sep5.Name = "sep5";
            sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnWybierz
            // 
            btnWybierz.Image = (System.Drawing.Image)resources.GetObject("btnWybierz.Image");
            btnWybierz.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnWybierz.Name = "btnWybierz";
            btnWybierz.Size = new System.Drawing.Size(69, 22);
            btnWybierz.Text = "&Wybierz";
            btnWybierz.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnWybierz.Click += btnWybierz_Click;
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // bgw
            // 
            bgw.WorkerSupportsCancellation = true;
            bgw.DoWork += bgw_DoWork;
            bgw.RunWorkerCompleted += bgw_RunWorkerCompleted;
            // 
            // stockTimer
            // 
            stockTimer.Interval = 1000;
            stockTimer.Tick += stockTimer_Tick;
            // 
            // panTop
            // 
            panTop.Controls.Add(dgMain);
            panTop.Dock = System.Windows.Forms.DockStyle.Fill;
            panTop.Location = new System.Drawing.Point(0, 58);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(1090, 363);
            panTop.TabIndex = 7;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcAktualny, dgcIDOdbiorcy, dgcIDPlatnika, dgcAkronim, dgcNazwaFirmy, dgcUlica, dgcMiasto, dgcNIP });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 0);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.RowHeadersWidth = 25;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1090, 363);
            dgMain.StandardTab = true;
            dgMain.TabIndex = 6;
            dgMain.CellDoubleClick += dgMain_CellDoubleClick;
            dgMain.ColumnHeaderMouseClick += dgMain_ColumnHeaderMouseClick;
            // 
            // llbBottomInfo
            // 
            llbBottomInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            llbBottomInfo.Dock = System.Windows.Forms.DockStyle.Top;
            llbBottomInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            llbBottomInfo.Location = new System.Drawing.Point(0, 0);
            llbBottomInfo.Name = "llbBottomInfo";
            llbBottomInfo.Size = new System.Drawing.Size(1090, 26);
            llbBottomInfo.TabIndex = 0;
            llbBottomInfo.Text = "Ceny dostaw";
            llbBottomInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panBottom
            // 
            panBottom.Controls.Add(dgDetail);
            panBottom.Controls.Add(llbBottomInfo);
            panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            panBottom.Location = new System.Drawing.Point(0, 421);
            panBottom.Name = "panBottom";
            panBottom.Size = new System.Drawing.Size(1090, 140);
            panBottom.TabIndex = 8;
            // 
            // dgDetail
            // 
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcdNrDokum, dgcdDataDostawy, dgcdKodDok, dgcdStan, dgcdCenaEwid, dgcdNrPartii });
            dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDetail.Location = new System.Drawing.Point(0, 26);
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.Size = new System.Drawing.Size(1090, 114);
            dgDetail.TabIndex = 1;
            // 
            // dgcdNrDokum
            // 
            dgcdNrDokum.DataPropertyName = "NrDokum";
            dgcdNrDokum.HeaderText = "Nr dokumentu";
            dgcdNrDokum.Name = "dgcdNrDokum";
            dgcdNrDokum.ReadOnly = true;
            dgcdNrDokum.Width = 160;
            // 
            // dgcdDataDostawy
            // 
            dgcdDataDostawy.DataPropertyName = "DataDostawy";
            dataGridViewCellStyle2.Format = "d";
            dgcdDataDostawy.DefaultCellStyle = dataGridViewCellStyle2;
            dgcdDataDostawy.HeaderText = "Data dost.";
            dgcdDataDostawy.Name = "dgcdDataDostawy";
            dgcdDataDostawy.ReadOnly = true;
            // 
            // dgcdKodDok
            // 
            dgcdKodDok.DataPropertyName = "KodDok";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcdKodDok.DefaultCellStyle = dataGridViewCellStyle3;
            dgcdKodDok.HeaderText = "Kod ";
            dgcdKodDok.Name = "dgcdKodDok";
            dgcdKodDok.ReadOnly = true;
            dgcdKodDok.Width = 60;
            // 
            // dgcdStan
            // 
            dgcdStan.DataPropertyName = "Stan";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            dgcdStan.DefaultCellStyle = dataGridViewCellStyle4;
            dgcdStan.HeaderText = "Stan";
            dgcdStan.Name = "dgcdStan";
            dgcdStan.ReadOnly = true;
            // 
            // dgcdCenaEwid
            // 
            dgcdCenaEwid.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dgcdCenaEwid.DefaultCellStyle = dataGridViewCellStyle5;
            dgcdCenaEwid.HeaderText = "Cena ewid.";
            dgcdCenaEwid.Name = "dgcdCenaEwid";
            dgcdCenaEwid.ReadOnly = true;
            // 
            // dgcdNrPartii
            // 
            dgcdNrPartii.DataPropertyName = "NrPartii";
            dgcdNrPartii.HeaderText = "Nr partii";
            dgcdNrPartii.Name = "dgcdNrPartii";
            dgcdNrPartii.ReadOnly = true;
            dgcdNrPartii.Width = 170;
            // 
            // dgcAktualny
            // 
            dgcAktualny.CheckedImage = (System.Drawing.Image)resources.GetObject("dgcAktualny.CheckedImage");
            dgcAktualny.DataPropertyName = "Aktualny";
            dgcAktualny.HeaderText = "Akt.";
            dgcAktualny.MinimumWidth = 35;
            dgcAktualny.Name = "dgcAktualny";
            dgcAktualny.NullValueImage = null;
            dgcAktualny.ReadOnly = true;
            dgcAktualny.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgcAktualny.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dgcAktualny.UncheckedImage = null;
            dgcAktualny.Width = 35;
            // 
            // dgcIDOdbiorcy
            // 
            dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle6;
            dgcIDOdbiorcy.HeaderText = "ID klienta";
            dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            dgcIDOdbiorcy.ReadOnly = true;
            dgcIDOdbiorcy.Width = 90;
            // 
            // dgcIDPlatnika
            // 
            dgcIDPlatnika.DataPropertyName = "IDPlatnika";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcIDPlatnika.DefaultCellStyle = dataGridViewCellStyle7;
            dgcIDPlatnika.HeaderText = "ID Płatnika";
            dgcIDPlatnika.Name = "dgcIDPlatnika";
            dgcIDPlatnika.ReadOnly = true;
            dgcIDPlatnika.Width = 90;
            // 
            // dgcAkronim
            // 
            dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcAkronim.DataPropertyName = "Akronim";
            dgcAkronim.FillWeight = 130F;
            dgcAkronim.HeaderText = "Akronim";
            dgcAkronim.MinimumWidth = 130;
            dgcAkronim.Name = "dgcAkronim";
            dgcAkronim.ReadOnly = true;
            // 
            // dgcNazwaFirmy
            // 
            dgcNazwaFirmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwaFirmy.DataPropertyName = "Nazwa_Firmy";
            dgcNazwaFirmy.FillWeight = 200F;
            dgcNazwaFirmy.HeaderText = "Nazwa ";
            dgcNazwaFirmy.MinimumWidth = 180;
            dgcNazwaFirmy.Name = "dgcNazwaFirmy";
            dgcNazwaFirmy.ReadOnly = true;
            // 
            // dgcUlica
            // 
            dgcUlica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcUlica.DataPropertyName = "Ulica";
            dgcUlica.FillWeight = 150F;
            dgcUlica.HeaderText = "Ulica";
            dgcUlica.MinimumWidth = 150;
            dgcUlica.Name = "dgcUlica";
            dgcUlica.ReadOnly = true;
            // 
            // dgcMiasto
            // 
            dgcMiasto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcMiasto.DataPropertyName = "Miasto";
            dgcMiasto.FillWeight = 150F;
            dgcMiasto.HeaderText = "Miasto";
            dgcMiasto.MinimumWidth = 150;
            dgcMiasto.Name = "dgcMiasto";
            dgcMiasto.ReadOnly = true;
            // 
            // dgcNIP
            // 
            dgcNIP.DataPropertyName = "NIP_BEZ";
            dgcNIP.HeaderText = "NIP";
            dgcNIP.Name = "dgcNIP";
            dgcNIP.ReadOnly = true;
            dgcNIP.Width = 120;
            // 
            // F_WyborKlienta
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1090, 561);
            Controls.Add(panTop);
            Controls.Add(panBottom);
            Controls.Add(bindingNavi);
            Controls.Add(panTopParam);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_WyborKlienta";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Wybierz klienta";
            TopMost = true;
            Activated += F_WyborKlienta_Activated;
            FormClosing += F_WyborKlienta_FormClosing;
            Load += F_WyborKlienta_Load;
            Shown += F_WyborKlienta_Shown;
            KeyDown += F_WyborKlienta_KeyDown;
            panTopParam.ResumeLayout(false);
            panTopParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            panTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            panBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgDetail).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
