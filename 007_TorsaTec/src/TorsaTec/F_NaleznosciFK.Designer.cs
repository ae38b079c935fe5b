namespace TorsaTec
{
    partial class F_NaleznosciFK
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_NaleznosciFK));
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrzeterminowane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblLimitKred = new System.Windows.Forms.Label();
            this.tbLimitKred = new gnCommonControls.gnTextBoxCtrl();
            this.lblSaldoMa = new System.Windows.Forms.Label();
            this.lblSaldoWn = new System.Windows.Forms.Label();
            this.tbSaldoMa = new gnCommonControls.gnTextBoxCtrl();
            this.tbSaldoWn = new gnCommonControls.gnTextBoxCtrl();
            this.lblIDODbiorcyInfo = new System.Windows.Forms.Label();
            this.tbIDKlienta = new gnCommonControls.gnTextBoxCtrl();
            this.btnIDKlienta = new System.Windows.Forms.Button();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTyp,
            this.dgcFaktura,
            this.dgcDataWystawienia,
            this.dgcTerminZaplaty,
            this.dgcDataZaplaty,
            this.dgcPrzeterminowane,
            this.dgcWn,
            this.dgcMa,
            this.dgcDataDow,
            this.dgcNrDow,
            this.dgcKonto,
            this.dgcCo});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 105);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersVisible = false;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(879, 341);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 14;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcTyp.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.Width = 30;
            // 
            // dgcFaktura
            // 
            this.dgcFaktura.DataPropertyName = "Faktura";
            this.dgcFaktura.HeaderText = "Nr faktury";
            this.dgcFaktura.MinimumWidth = 140;
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            this.dgcFaktura.Width = 140;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            this.dgcDataWystawienia.HeaderText = "Data wystawienia";
            this.dgcDataWystawienia.MinimumWidth = 80;
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.Width = 80;
            // 
            // dgcTerminZaplaty
            // 
            this.dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            this.dgcTerminZaplaty.HeaderText = "Termin zapł.";
            this.dgcTerminZaplaty.MinimumWidth = 80;
            this.dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            this.dgcTerminZaplaty.ReadOnly = true;
            this.dgcTerminZaplaty.Width = 80;
            // 
            // dgcDataZaplaty
            // 
            this.dgcDataZaplaty.DataPropertyName = "DataZaplaty";
            this.dgcDataZaplaty.HeaderText = "Data zapł.";
            this.dgcDataZaplaty.MinimumWidth = 80;
            this.dgcDataZaplaty.Name = "dgcDataZaplaty";
            this.dgcDataZaplaty.ReadOnly = true;
            this.dgcDataZaplaty.Width = 80;
            // 
            // dgcPrzeterminowane
            // 
            this.dgcPrzeterminowane.DataPropertyName = "Przeterminowane";
            this.dgcPrzeterminowane.HeaderText = "Po terminie";
            this.dgcPrzeterminowane.MinimumWidth = 60;
            this.dgcPrzeterminowane.Name = "dgcPrzeterminowane";
            this.dgcPrzeterminowane.ReadOnly = true;
            this.dgcPrzeterminowane.Width = 60;
            // 
            // dgcWn
            // 
            this.dgcWn.DataPropertyName = "Wn";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.dgcWn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcWn.HeaderText = "Wn";
            this.dgcWn.MinimumWidth = 90;
            this.dgcWn.Name = "dgcWn";
            this.dgcWn.ReadOnly = true;
            this.dgcWn.Width = 90;
            // 
            // dgcMa
            // 
            this.dgcMa.DataPropertyName = "Ma";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dgcMa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcMa.HeaderText = "Ma";
            this.dgcMa.MinimumWidth = 90;
            this.dgcMa.Name = "dgcMa";
            this.dgcMa.ReadOnly = true;
            this.dgcMa.Width = 90;
            // 
            // dgcDataDow
            // 
            this.dgcDataDow.DataPropertyName = "DataDow";
            this.dgcDataDow.HeaderText = "Data dow.";
            this.dgcDataDow.MinimumWidth = 80;
            this.dgcDataDow.Name = "dgcDataDow";
            this.dgcDataDow.ReadOnly = true;
            this.dgcDataDow.Width = 80;
            // 
            // dgcNrDow
            // 
            this.dgcNrDow.DataPropertyName = "NrDow";
            this.dgcNrDow.HeaderText = "Nr dow. FK";
            this.dgcNrDow.MinimumWidth = 100;
            this.dgcNrDow.Name = "dgcNrDow";
            this.dgcNrDow.ReadOnly = true;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.MinimumWidth = 120;
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 140;
            // 
            // dgcCo
            // 
            this.dgcCo.DataPropertyName = "Co";
            this.dgcCo.HeaderText = "Źródło";
            this.dgcCo.MinimumWidth = 80;
            this.dgcCo.Name = "dgcCo";
            this.dgcCo.ReadOnly = true;
            this.dgcCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcCo.Visible = false;
            this.dgcCo.Width = 80;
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
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 80);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(879, 25);
            this.bindingNavi.TabIndex = 13;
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
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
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
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblLimitKred);
            this.panTopInfo.Controls.Add(this.tbLimitKred);
            this.panTopInfo.Controls.Add(this.lblSaldoMa);
            this.panTopInfo.Controls.Add(this.lblSaldoWn);
            this.panTopInfo.Controls.Add(this.tbSaldoMa);
            this.panTopInfo.Controls.Add(this.tbSaldoWn);
            this.panTopInfo.Controls.Add(this.lblIDODbiorcyInfo);
            this.panTopInfo.Controls.Add(this.tbIDKlienta);
            this.panTopInfo.Controls.Add(this.btnIDKlienta);
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(879, 80);
            this.panTopInfo.TabIndex = 12;
            // 
            // lblLimitKred
            // 
            this.lblLimitKred.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLimitKred.AutoSize = true;
            this.lblLimitKred.Location = new System.Drawing.Point(695, 32);
            this.lblLimitKred.Name = "lblLimitKred";
            this.lblLimitKred.Size = new System.Drawing.Size(64, 15);
            this.lblLimitKred.TabIndex = 25;
            this.lblLimitKred.Text = "Limit kred.";
            // 
            // tbLimitKred
            // 
            this.tbLimitKred.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLimitKred.AutoSelectText = false;
            this.tbLimitKred.Enabled = false;
            this.tbLimitKred.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLimitKred.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLimitKred.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLimitKred.Location = new System.Drawing.Point(761, 29);
            this.tbLimitKred.Name = "tbLimitKred";
            this.tbLimitKred.Size = new System.Drawing.Size(111, 21);
            this.tbLimitKred.TabIndex = 24;
            this.tbLimitKred.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSaldoMa
            // 
            this.lblSaldoMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoMa.AutoSize = true;
            this.lblSaldoMa.Location = new System.Drawing.Point(469, 55);
            this.lblSaldoMa.Name = "lblSaldoMa";
            this.lblSaldoMa.Size = new System.Drawing.Size(60, 15);
            this.lblSaldoMa.TabIndex = 23;
            this.lblSaldoMa.Text = "Saldo Ma";
            // 
            // lblSaldoWn
            // 
            this.lblSaldoWn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoWn.AutoSize = true;
            this.lblSaldoWn.Location = new System.Drawing.Point(469, 32);
            this.lblSaldoWn.Name = "lblSaldoWn";
            this.lblSaldoWn.Size = new System.Drawing.Size(60, 15);
            this.lblSaldoWn.TabIndex = 22;
            this.lblSaldoWn.Text = "Saldo Wn";
            // 
            // tbSaldoMa
            // 
            this.tbSaldoMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoMa.AutoSelectText = false;
            this.tbSaldoMa.Enabled = false;
            this.tbSaldoMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoMa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoMa.Location = new System.Drawing.Point(535, 52);
            this.tbSaldoMa.Name = "tbSaldoMa";
            this.tbSaldoMa.Size = new System.Drawing.Size(111, 21);
            this.tbSaldoMa.TabIndex = 21;
            this.tbSaldoMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSaldoWn
            // 
            this.tbSaldoWn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoWn.AutoSelectText = false;
            this.tbSaldoWn.Enabled = false;
            this.tbSaldoWn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoWn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoWn.Location = new System.Drawing.Point(535, 29);
            this.tbSaldoWn.Name = "tbSaldoWn";
            this.tbSaldoWn.Size = new System.Drawing.Size(111, 21);
            this.tbSaldoWn.TabIndex = 20;
            this.tbSaldoWn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIDODbiorcyInfo
            // 
            this.lblIDODbiorcyInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIDODbiorcyInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblIDODbiorcyInfo.Location = new System.Drawing.Point(405, 8);
            this.lblIDODbiorcyInfo.Name = "lblIDODbiorcyInfo";
            this.lblIDODbiorcyInfo.Size = new System.Drawing.Size(467, 18);
            this.lblIDODbiorcyInfo.TabIndex = 19;
            this.lblIDODbiorcyInfo.Text = "...";
            // 
            // tbIDKlienta
            // 
            this.tbIDKlienta.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDKlienta.AllowNegativeSign = false;
            this.tbIDKlienta.AutoSelectText = false;
            this.tbIDKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDKlienta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDKlienta.Location = new System.Drawing.Point(315, 5);
            this.tbIDKlienta.Name = "tbIDKlienta";
            this.tbIDKlienta.Size = new System.Drawing.Size(84, 21);
            this.tbIDKlienta.TabIndex = 18;
            this.tbIDKlienta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIDKlienta.Leave += new System.EventHandler(this.tbIDKlienta_Leave);
            // 
            // btnIDKlienta
            // 
            this.btnIDKlienta.CausesValidation = false;
            this.btnIDKlienta.FlatAppearance.BorderSize = 0;
            this.btnIDKlienta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDKlienta.Image = ((System.Drawing.Image)(resources.GetObject("btnIDKlienta.Image")));
            this.btnIDKlienta.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIDKlienta.Location = new System.Drawing.Point(221, 4);
            this.btnIDKlienta.Name = "btnIDKlienta";
            this.btnIDKlienta.Size = new System.Drawing.Size(88, 23);
            this.btnIDKlienta.TabIndex = 16;
            this.btnIDKlienta.TabStop = false;
            this.btnIDKlienta.Text = "&Klient";
            this.btnIDKlienta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIDKlienta.UseVisualStyleBackColor = true;
            this.btnIDKlienta.Click += new System.EventHandler(this.btnIDKlienta_Click);
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(218, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Należności i zobowiązania";
            // 
            // F_NaleznosciFK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 446);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_NaleznosciFK";
            this.Text = "Należności i zobowiązania z RENRONEX-FK";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_NaleznosciFK_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_NaleznosciFK_FormClosed);
            this.Load += new System.EventHandler(this.F_NaleznosciFK_Load);
            this.Shown += new System.EventHandler(this.F_NaleznosciFK_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_NaleznosciFK_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblIDODbiorcyInfo;
        private gnCommonControls.gnTextBoxCtrl tbIDKlienta;
        private System.Windows.Forms.Button btnIDKlienta;
        private System.Windows.Forms.Label lblWindowsInfo;
        private gnCommonControls.gnTextBoxCtrl tbSaldoMa;
        private gnCommonControls.gnTextBoxCtrl tbSaldoWn;
        private System.Windows.Forms.Label lblSaldoMa;
        private System.Windows.Forms.Label lblSaldoWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrzeterminowane;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCo;
        private System.Windows.Forms.Label lblLimitKred;
        private gnCommonControls.gnTextBoxCtrl tbLimitKred;
    }
}
