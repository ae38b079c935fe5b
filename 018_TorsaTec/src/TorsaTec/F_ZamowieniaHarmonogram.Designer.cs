namespace TorsaTec
{
    partial class F_ZamowieniaHarmonogram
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZamowieniaHarmonogram));
            this.panTop = new System.Windows.Forms.Panel();
            this.btnParams = new lanroVio.DropDownButton();
            this.mnuParams = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuParams_ZdefStatusy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParams_SredniaSprz = new System.Windows.Forms.ToolStripMenuItem();
            this.cbZamowienia = new gnCommonControls.gnComboBoxCtrl();
            this.lblZamowienia = new System.Windows.Forms.Label();
            this.chbStanBiezMag = new System.Windows.Forms.CheckBox();
            this.cbPokazIlosc = new gnCommonControls.gnComboBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.llbInfo = new System.Windows.Forms.Label();
            this.nudIleDni = new System.Windows.Forms.NumericUpDown();
            this.lblPokaz = new System.Windows.Forms.Label();
            this.cbWgDaty = new gnCommonControls.gnComboBoxCtrl();
            this.wgDaty = new System.Windows.Forms.Label();
            this.btnMinus7 = new System.Windows.Forms.Button();
            this.btnPlus7 = new System.Windows.Forms.Button();
            this.dtpOdDnia = new gnCommonControls.gnDateTimePicker();
            this.lbOdDnia = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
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
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panTop.SuspendLayout();
            this.mnuParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.btnParams);
            this.panTop.Controls.Add(this.cbZamowienia);
            this.panTop.Controls.Add(this.lblZamowienia);
            this.panTop.Controls.Add(this.chbStanBiezMag);
            this.panTop.Controls.Add(this.cbPokazIlosc);
            this.panTop.Controls.Add(this.label1);
            this.panTop.Controls.Add(this.llbInfo);
            this.panTop.Controls.Add(this.nudIleDni);
            this.panTop.Controls.Add(this.lblPokaz);
            this.panTop.Controls.Add(this.cbWgDaty);
            this.panTop.Controls.Add(this.wgDaty);
            this.panTop.Controls.Add(this.btnMinus7);
            this.panTop.Controls.Add(this.btnPlus7);
            this.panTop.Controls.Add(this.dtpOdDnia);
            this.panTop.Controls.Add(this.lbOdDnia);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1467, 39);
            this.panTop.TabIndex = 0;
            // 
            // btnParams
            // 
            this.btnParams.Image = ((System.Drawing.Image)(resources.GetObject("btnParams.Image")));
            this.btnParams.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnParams.Location = new System.Drawing.Point(1411, 3);
            this.btnParams.Menu = this.mnuParams;
            this.btnParams.Name = "btnParams";
            this.btnParams.Size = new System.Drawing.Size(44, 31);
            this.btnParams.TabIndex = 14;
            this.btnParams.UseVisualStyleBackColor = true;
            // 
            // mnuParams
            // 
            this.mnuParams.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuParams_ZdefStatusy,
            this.mnuParams_SredniaSprz});
            this.mnuParams.Name = "mnuParams";
            this.mnuParams.Size = new System.Drawing.Size(243, 70);
            this.mnuParams.Opening += new System.ComponentModel.CancelEventHandler(this.mnuParams_Opening);
            // 
            // mnuParams_ZdefStatusy
            // 
            this.mnuParams_ZdefStatusy.Name = "mnuParams_ZdefStatusy";
            this.mnuParams_ZdefStatusy.Size = new System.Drawing.Size(242, 22);
            this.mnuParams_ZdefStatusy.Text = "Zdefiniowane statusy do analizy";
            // 
            // mnuParams_SredniaSprz
            // 
            this.mnuParams_SredniaSprz.CheckOnClick = true;
            this.mnuParams_SredniaSprz.Name = "mnuParams_SredniaSprz";
            this.mnuParams_SredniaSprz.Size = new System.Drawing.Size(242, 22);
            this.mnuParams_SredniaSprz.Text = "Pokazuj średnią sprzedaż";
            this.mnuParams_SredniaSprz.Click += new System.EventHandler(this.mnuParams_SredniaSprz_Click);
            // 
            // cbZamowienia
            // 
            this.cbZamowienia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZamowienia.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZamowienia.FormattingEnabled = true;
            this.cbZamowienia.Items.AddRange(new object[] {
            "tylko oczekujące",
            "wg własnej definicji"});
            this.cbZamowienia.Location = new System.Drawing.Point(1211, 9);
            this.cbZamowienia.Name = "cbZamowienia";
            this.cbZamowienia.Size = new System.Drawing.Size(194, 23);
            this.cbZamowienia.TabIndex = 13;
            this.cbZamowienia.SelectionChangeCommitted += new System.EventHandler(this.cbZamowienia_SelectionChangeCommitted);
            // 
            // lblZamowienia
            // 
            this.lblZamowienia.AutoSize = true;
            this.lblZamowienia.Location = new System.Drawing.Point(1136, 14);
            this.lblZamowienia.Name = "lblZamowienia";
            this.lblZamowienia.Size = new System.Drawing.Size(75, 15);
            this.lblZamowienia.TabIndex = 12;
            this.lblZamowienia.Text = "Zamówienia";
            // 
            // chbStanBiezMag
            // 
            this.chbStanBiezMag.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbStanBiezMag.Location = new System.Drawing.Point(675, 7);
            this.chbStanBiezMag.Name = "chbStanBiezMag";
            this.chbStanBiezMag.Size = new System.Drawing.Size(181, 28);
            this.chbStanBiezMag.TabIndex = 11;
            this.chbStanBiezMag.Text = "stan z bieżącego magazynu";
            this.chbStanBiezMag.UseVisualStyleBackColor = true;
            this.chbStanBiezMag.CheckedChanged += new System.EventHandler(this.chbStanBiezMag_CheckedChanged);
            // 
            // cbPokazIlosc
            // 
            this.cbPokazIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPokazIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPokazIlosc.FormattingEnabled = true;
            this.cbPokazIlosc.Items.AddRange(new object[] {
            "w jednostce miary",
            "w przeliczeniu na palety"});
            this.cbPokazIlosc.Location = new System.Drawing.Point(938, 11);
            this.cbPokazIlosc.Name = "cbPokazIlosc";
            this.cbPokazIlosc.Size = new System.Drawing.Size(194, 23);
            this.cbPokazIlosc.TabIndex = 10;
            this.cbPokazIlosc.SelectionChangeCommitted += new System.EventHandler(this.cbPokazIlosc_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(863, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "&Pokaż ilość";
            // 
            // llbInfo
            // 
            this.llbInfo.AutoSize = true;
            this.llbInfo.Location = new System.Drawing.Point(591, 14);
            this.llbInfo.Name = "llbInfo";
            this.llbInfo.Size = new System.Drawing.Size(78, 15);
            this.llbInfo.TabIndex = 8;
            this.llbInfo.Text = "kolejnych dni";
            // 
            // nudIleDni
            // 
            this.nudIleDni.Location = new System.Drawing.Point(542, 10);
            this.nudIleDni.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudIleDni.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudIleDni.Name = "nudIleDni";
            this.nudIleDni.Size = new System.Drawing.Size(43, 21);
            this.nudIleDni.TabIndex = 7;
            this.nudIleDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudIleDni.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudIleDni.Leave += new System.EventHandler(this.nudIleDni_Leave);
            // 
            // lblPokaz
            // 
            this.lblPokaz.AutoSize = true;
            this.lblPokaz.Location = new System.Drawing.Point(495, 14);
            this.lblPokaz.Name = "lblPokaz";
            this.lblPokaz.Size = new System.Drawing.Size(41, 15);
            this.lblPokaz.TabIndex = 6;
            this.lblPokaz.Text = "&Pokaż";
            // 
            // cbWgDaty
            // 
            this.cbWgDaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWgDaty.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWgDaty.FormattingEnabled = true;
            this.cbWgDaty.Items.AddRange(new object[] {
            "oczekiwanej realizacji",
            "potwierdzonej realizacji"});
            this.cbWgDaty.Location = new System.Drawing.Point(309, 10);
            this.cbWgDaty.Name = "cbWgDaty";
            this.cbWgDaty.Size = new System.Drawing.Size(180, 23);
            this.cbWgDaty.TabIndex = 5;
            this.cbWgDaty.SelectionChangeCommitted += new System.EventHandler(this.cbWgDaty_SelectionChangeCommitted);
            // 
            // wgDaty
            // 
            this.wgDaty.AutoSize = true;
            this.wgDaty.Location = new System.Drawing.Point(253, 14);
            this.wgDaty.Name = "wgDaty";
            this.wgDaty.Size = new System.Drawing.Size(50, 15);
            this.wgDaty.TabIndex = 4;
            this.wgDaty.Text = "&Wg daty";
            // 
            // btnMinus7
            // 
            this.btnMinus7.Image = ((System.Drawing.Image)(resources.GetObject("btnMinus7.Image")));
            this.btnMinus7.Location = new System.Drawing.Point(67, 10);
            this.btnMinus7.Name = "btnMinus7";
            this.btnMinus7.Size = new System.Drawing.Size(31, 23);
            this.btnMinus7.TabIndex = 1;
            this.btnMinus7.UseVisualStyleBackColor = true;
            this.btnMinus7.Click += new System.EventHandler(this.btnMinus7_Click);
            // 
            // btnPlus7
            // 
            this.btnPlus7.Image = ((System.Drawing.Image)(resources.GetObject("btnPlus7.Image")));
            this.btnPlus7.Location = new System.Drawing.Point(216, 10);
            this.btnPlus7.Name = "btnPlus7";
            this.btnPlus7.Size = new System.Drawing.Size(31, 23);
            this.btnPlus7.TabIndex = 3;
            this.btnPlus7.UseVisualStyleBackColor = true;
            this.btnPlus7.Click += new System.EventHandler(this.btnPlus7_Click);
            // 
            // dtpOdDnia
            // 
            this.dtpOdDnia.AllowNull = true;
            this.dtpOdDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpOdDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOdDnia.Location = new System.Drawing.Point(104, 12);
            this.dtpOdDnia.Name = "dtpOdDnia";
            this.dtpOdDnia.ShowWeekNumbers = false;
            this.dtpOdDnia.Size = new System.Drawing.Size(106, 21);
            this.dtpOdDnia.TabIndex = 2;
            this.dtpOdDnia.Value = new System.DateTime(2024, 3, 26, 0, 0, 0, 0);
            // 
            // lbOdDnia
            // 
            this.lbOdDnia.AutoSize = true;
            this.lbOdDnia.Location = new System.Drawing.Point(12, 14);
            this.lbOdDnia.Name = "lbOdDnia";
            this.lbOdDnia.Size = new System.Drawing.Size(50, 15);
            this.lbOdDnia.TabIndex = 0;
            this.lbOdDnia.Text = "&Od dnia";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 64);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1467, 536);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 6;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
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
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 39);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1467, 25);
            this.bindingNavi.TabIndex = 5;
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
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(50, 23);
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
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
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
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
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
            // cmsMenu
            // 
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // F_ZamowieniaHarmonogram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1467, 600);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_ZamowieniaHarmonogram";
            this.Text = "Rozkład zamówień od klientów produktami";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ZamowieniaHarmonogram_FormClosed);
            this.Shown += new System.EventHandler(this.F_ZamowieniaHarmonogram_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZamowieniaHarmonogram_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.mnuParams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudIleDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.DataGridView dgMain;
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Button btnMinus7;
        private System.Windows.Forms.Button btnPlus7;
        private gnCommonControls.gnDateTimePicker dtpOdDnia;
        private System.Windows.Forms.Label lbOdDnia;
        private System.Windows.Forms.Label lblPokaz;
        private gnCommonControls.gnComboBoxCtrl cbWgDaty;
        private System.Windows.Forms.Label wgDaty;
        private System.Windows.Forms.Label llbInfo;
        private System.Windows.Forms.NumericUpDown nudIleDni;
        private gnCommonControls.gnComboBoxCtrl cbPokazIlosc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.CheckBox chbStanBiezMag;
        private gnCommonControls.gnComboBoxCtrl cbZamowienia;
        private System.Windows.Forms.Label lblZamowienia;
        private lanroVio.DropDownButton btnParams;
        private System.Windows.Forms.ContextMenuStrip mnuParams;
        private System.Windows.Forms.ToolStripMenuItem mnuParams_ZdefStatusy;
        private System.Windows.Forms.ToolStripMenuItem mnuParams_SredniaSprz;
    }
}
