using System.Windows.Forms;

namespace SYRORIX;

partial class F_KosztyBud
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyBud));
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
        this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.btnFilter = new System.Windows.Forms.ToolStripButton();
        this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
        this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
        this.btnPrint1 = new System.Windows.Forms.ToolStripMenuItem();
        this.btnPrint2 = new System.Windows.Forms.ToolStripMenuItem();
        this.btnPrint3 = new System.Windows.Forms.ToolStripMenuItem();
        this.btnExit = new System.Windows.Forms.ToolStripButton();
        this.sep6 = new System.Windows.Forms.ToolStripSeparator();
        this.btnRefresh = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.dgMain = new System.Windows.Forms.DataGridView();
        this.dgcBudynek = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcKoszt = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcKwotaBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcKwotaNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcKwotaVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcKwotaDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcSposob = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgSuma = new System.Windows.Forms.Panel();
        this.xZatw = new System.Windows.Forms.CheckBox();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.S1 = new System.Windows.Forms.RadioButton();
        this.S0 = new System.Windows.Forms.RadioButton();
        this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
        this.lblDataDo1 = new System.Windows.Forms.Label();
        this.lblDataOd1 = new System.Windows.Forms.Label();
        this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
        this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
        this.label3 = new System.Windows.Forms.Label();
        this.lKontr = new System.Windows.Forms.Label();
        this.lKonto = new System.Windows.Forms.Label();
        this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
        this.label1 = new System.Windows.Forms.Label();
        this.LJedn = new System.Windows.Forms.Label();
        this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
        this.bindingNavi.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
        this.dgSuma.SuspendLayout();
        this.groupBox3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
        this.SuspendLayout();
        // 
        // bindingNavi
        // 
        this.bindingNavi.AddNewItem = null;
        this.bindingNavi.CountItem = this.bindingNavigatorCount;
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
        this.toolStripSeparator4,
        this.btnFilter,
        this.btnExportToCSV,
        this.btnPrint,
        this.btnExit,
        this.sep6,
        this.btnRefresh,
        this.toolStripSeparator2});
        this.bindingNavi.Location = new System.Drawing.Point(0, 166);
        this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
        this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
        this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
        this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
        this.bindingNavi.Name = "bindingNavi";
        this.bindingNavi.PositionItem = this.bindingNaviPosition;
        this.bindingNavi.Size = new System.Drawing.Size(997, 25);
        this.bindingNavi.TabIndex = 1;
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
        this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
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
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.toolStripSeparator4.Name = "toolStripSeparator4";
        this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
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
        // btnPrint
        // 
        this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.btnPrint1,
        this.btnPrint2,
        this.btnPrint3});
        this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.RightToLeftAutoMirrorImage = true;
        this.btnPrint.Size = new System.Drawing.Size(32, 22);
        this.btnPrint.Text = "Zestawienia";
        this.btnPrint.ToolTipText = "Zestawienia";
        // 
        // btnPrint1
        // 
        this.btnPrint1.Name = "btnPrint1";
        this.btnPrint1.Size = new System.Drawing.Size(176, 22);
        this.btnPrint1.Text = "Szczegółowo";
        this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
        // 
        // btnPrint2
        // 
        this.btnPrint2.Name = "btnPrint2";
        this.btnPrint2.Size = new System.Drawing.Size(176, 22);
        this.btnPrint2.Text = "Sumarycznie";
        this.btnPrint2.Click += new System.EventHandler(this.btnPrint2_Click);
        // 
        // btnPrint3
        // 
        this.btnPrint3.Name = "btnPrint3";
        this.btnPrint3.Size = new System.Drawing.Size(176, 22);
        this.btnPrint3.Text = "Kontrola zgodności";
        this.btnPrint3.Click += new System.EventHandler(this.btnPrint3_Click);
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
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
        // 
        // dgMain
        // 
        this.dgMain.AllowUserToAddRows = false;
        this.dgMain.AllowUserToDeleteRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dgcBudynek,
        this.dgcKoszt,
        this.dgcKwotaBrutto,
        this.dgcKwotaNetto,
        this.dgcVat,
        this.dgcKwotaVat,
        this.dgcNrPaczki,
        this.dgcNrDow,
        this.dgcDataKs,
        this.dgcKwotaDow,
        this.dgcOkrSpr,
        this.dgcKonto,
        this.dgcSposob});
        this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgMain.Location = new System.Drawing.Point(0, 191);
        this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dgMain.Name = "dgMain";
        this.dgMain.ReadOnly = true;
        this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgMain.Size = new System.Drawing.Size(997, 390);
        this.dgMain.TabIndex = 0;
        this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
        // 
        // dgcBudynek
        // 
        this.dgcBudynek.DataPropertyName = "Budynek";
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgcBudynek.DefaultCellStyle = dataGridViewCellStyle2;
        this.dgcBudynek.HeaderText = "Budynek";
        this.dgcBudynek.Name = "dgcBudynek";
        this.dgcBudynek.ReadOnly = true;
        this.dgcBudynek.Width = 300;
        // 
        // dgcKoszt
        // 
        this.dgcKoszt.DataPropertyName = "Koszt";
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.dgcKoszt.DefaultCellStyle = dataGridViewCellStyle3;
        this.dgcKoszt.FillWeight = 150F;
        this.dgcKoszt.HeaderText = "Koszt";
        this.dgcKoszt.Name = "dgcKoszt";
        this.dgcKoszt.ReadOnly = true;
        this.dgcKoszt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.dgcKoszt.Width = 300;
        // 
        // dgcKwotaBrutto
        // 
        this.dgcKwotaBrutto.DataPropertyName = "KwotaBrutto";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
        dataGridViewCellStyle4.Format = "N2";
        dataGridViewCellStyle4.NullValue = null;
        this.dgcKwotaBrutto.DefaultCellStyle = dataGridViewCellStyle4;
        this.dgcKwotaBrutto.HeaderText = "Kwota brutto";
        this.dgcKwotaBrutto.Name = "dgcKwotaBrutto";
        this.dgcKwotaBrutto.ReadOnly = true;
        // 
        // dgcKwotaNetto
        // 
        this.dgcKwotaNetto.DataPropertyName = "KwotaNetto";
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle5.Format = "N2";
        dataGridViewCellStyle5.NullValue = null;
        this.dgcKwotaNetto.DefaultCellStyle = dataGridViewCellStyle5;
        this.dgcKwotaNetto.HeaderText = "Kwota netto";
        this.dgcKwotaNetto.Name = "dgcKwotaNetto";
        this.dgcKwotaNetto.ReadOnly = true;
        // 
        // dgcVat
        // 
        this.dgcVat.DataPropertyName = "Vat";
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.dgcVat.DefaultCellStyle = dataGridViewCellStyle6;
        this.dgcVat.HeaderText = "Vat";
        this.dgcVat.Name = "dgcVat";
        this.dgcVat.ReadOnly = true;
        this.dgcVat.Width = 40;
        // 
        // dgcKwotaVat
        // 
        this.dgcKwotaVat.DataPropertyName = "KwotaVat";
        dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle7.Format = "N2";
        dataGridViewCellStyle7.NullValue = null;
        this.dgcKwotaVat.DefaultCellStyle = dataGridViewCellStyle7;
        this.dgcKwotaVat.HeaderText = "Kwota Vat";
        this.dgcKwotaVat.Name = "dgcKwotaVat";
        this.dgcKwotaVat.ReadOnly = true;
        this.dgcKwotaVat.Width = 90;
        // 
        // dgcNrPaczki
        // 
        this.dgcNrPaczki.DataPropertyName = "NrPaczki";
        dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle8;
        this.dgcNrPaczki.HeaderText = "Paczka";
        this.dgcNrPaczki.Name = "dgcNrPaczki";
        this.dgcNrPaczki.ReadOnly = true;
        this.dgcNrPaczki.Width = 50;
        // 
        // dgcNrDow
        // 
        this.dgcNrDow.DataPropertyName = "NrDow";
        dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.dgcNrDow.DefaultCellStyle = dataGridViewCellStyle9;
        this.dgcNrDow.HeaderText = "Dowód księg.";
        this.dgcNrDow.Name = "dgcNrDow";
        this.dgcNrDow.ReadOnly = true;
        // 
        // dgcDataKs
        // 
        this.dgcDataKs.DataPropertyName = "DataKs";
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle10.Format = "d";
        dataGridViewCellStyle10.NullValue = null;
        this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle10;
        this.dgcDataKs.HeaderText = "Data księg.";
        this.dgcDataKs.Name = "dgcDataKs";
        this.dgcDataKs.ReadOnly = true;
        // 
        // dgcKwotaDow
        // 
        this.dgcKwotaDow.DataPropertyName = "KwotaDow";
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle11.Format = "N2";
        dataGridViewCellStyle11.NullValue = null;
        this.dgcKwotaDow.DefaultCellStyle = dataGridViewCellStyle11;
        this.dgcKwotaDow.HeaderText = "Kwota dekretu";
        this.dgcKwotaDow.Name = "dgcKwotaDow";
        this.dgcKwotaDow.ReadOnly = true;
        // 
        // dgcOkrSpr
        // 
        this.dgcOkrSpr.DataPropertyName = "OkrSpr";
        dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.dgcOkrSpr.DefaultCellStyle = dataGridViewCellStyle12;
        this.dgcOkrSpr.HeaderText = "Okres sprawozdawczy";
        this.dgcOkrSpr.Name = "dgcOkrSpr";
        this.dgcOkrSpr.ReadOnly = true;
        this.dgcOkrSpr.Width = 140;
        // 
        // dgcKonto
        // 
        this.dgcKonto.DataPropertyName = "Konto";
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
        this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle13;
        this.dgcKonto.HeaderText = "Konto";
        this.dgcKonto.Name = "dgcKonto";
        this.dgcKonto.ReadOnly = true;
        this.dgcKonto.Width = 200;
        // 
        // dgcSposob
        // 
        this.dgcSposob.DataPropertyName = "Sposob";
        this.dgcSposob.HeaderText = " ";
        this.dgcSposob.Name = "dgcSposob";
        this.dgcSposob.ReadOnly = true;
        this.dgcSposob.Width = 30;
        // 
        // dgSuma
        // 
        this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
        this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.dgSuma.Controls.Add(this.xZatw);
        this.dgSuma.Controls.Add(this.groupBox3);
        this.dgSuma.Controls.Add(this.dtpDataDo);
        this.dgSuma.Controls.Add(this.lblDataDo1);
        this.dgSuma.Controls.Add(this.lblDataOd1);
        this.dgSuma.Controls.Add(this.dtpDataOd);
        this.dgSuma.Controls.Add(this.cbOkres);
        this.dgSuma.Controls.Add(this.label3);
        this.dgSuma.Controls.Add(this.lKontr);
        this.dgSuma.Controls.Add(this.lKonto);
        this.dgSuma.Controls.Add(this.cbRok);
        this.dgSuma.Controls.Add(this.label1);
        this.dgSuma.Controls.Add(this.LJedn);
        this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
        this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.dgSuma.Location = new System.Drawing.Point(0, 0);
        this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dgSuma.Name = "dgSuma";
        this.dgSuma.Size = new System.Drawing.Size(997, 166);
        this.dgSuma.TabIndex = 0;
        // 
        // xZatw
        // 
        this.xZatw.AutoSize = true;
        this.xZatw.Location = new System.Drawing.Point(616, 20);
        this.xZatw.Name = "xZatw";
        this.xZatw.Size = new System.Drawing.Size(221, 21);
        this.xZatw.TabIndex = 20;
        this.xZatw.Text = "Tylko dokumenty zatwierdzone";
        this.xZatw.UseVisualStyleBackColor = true;
        this.xZatw.Click += new System.EventHandler(this.xZatw_Click);
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.S1);
        this.groupBox3.Controls.Add(this.S0);
        this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.groupBox3.Location = new System.Drawing.Point(616, 57);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(300, 91);
        this.groupBox3.TabIndex = 19;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = " Uporządkowanie";
        // 
        // S1
        // 
        this.S1.AutoSize = true;
        this.S1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.S1.Location = new System.Drawing.Point(26, 46);
        this.S1.Name = "S1";
        this.S1.Size = new System.Drawing.Size(228, 21);
        this.S1.TabIndex = 1;
        this.S1.Text = "Symbol kosztu, nr ewid.budynku";
        this.S1.UseVisualStyleBackColor = true;
        this.S1.CheckedChanged += new System.EventHandler(this.S1_CheckedChanged);
        this.S1.Click += new System.EventHandler(this.S1_CheckedChanged);
        // 
        // S0
        // 
        this.S0.AutoSize = true;
        this.S0.Checked = true;
        this.S0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.S0.Location = new System.Drawing.Point(26, 19);
        this.S0.Name = "S0";
        this.S0.Size = new System.Drawing.Size(228, 21);
        this.S0.TabIndex = 0;
        this.S0.TabStop = true;
        this.S0.Text = "Nr ewid.budynku, symbol kosztu";
        this.S0.UseVisualStyleBackColor = true;
        this.S0.CheckedChanged += new System.EventHandler(this.S0_CheckedChanged);
        this.S0.Click += new System.EventHandler(this.S0_CheckedChanged);
        // 
        // dtpDataDo
        // 
        this.dtpDataDo.AllowNull = true;
        this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
        this.dtpDataDo.Location = new System.Drawing.Point(335, 100);
        this.dtpDataDo.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
        this.dtpDataDo.Name = "dtpDataDo";
        this.dtpDataDo.ShowWeekNumbers = false;
        this.dtpDataDo.Size = new System.Drawing.Size(110, 23);
        this.dtpDataDo.TabIndex = 9;
        this.dtpDataDo.Value = new System.DateTime(2020, 6, 23, 0, 0, 0, 0);
        this.dtpDataDo.Leave += new System.EventHandler(this.dtpDataOd_Leave);
        // 
        // lblDataDo1
        // 
        this.lblDataDo1.AutoSize = true;
        this.lblDataDo1.Location = new System.Drawing.Point(302, 102);
        this.lblDataDo1.Name = "lblDataDo1";
        this.lblDataDo1.Size = new System.Drawing.Size(24, 17);
        this.lblDataDo1.TabIndex = 8;
        this.lblDataDo1.Text = "do";
        // 
        // lblDataOd1
        // 
        this.lblDataOd1.AutoSize = true;
        this.lblDataOd1.Location = new System.Drawing.Point(17, 102);
        this.lblDataOd1.Name = "lblDataOd1";
        this.lblDataOd1.Size = new System.Drawing.Size(142, 17);
        this.lblDataOd1.TabIndex = 6;
        this.lblDataOd1.Text = "Daty księgowania od ";
        // 
        // dtpDataOd
        // 
        this.dtpDataOd.AllowNull = true;
        this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
        this.dtpDataOd.Location = new System.Drawing.Point(176, 100);
        this.dtpDataOd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
        this.dtpDataOd.Name = "dtpDataOd";
        this.dtpDataOd.ShowWeekNumbers = false;
        this.dtpDataOd.Size = new System.Drawing.Size(110, 23);
        this.dtpDataOd.TabIndex = 7;
        this.dtpDataOd.Value = new System.DateTime(2020, 6, 23, 0, 0, 0, 0);
        this.dtpDataOd.Leave += new System.EventHandler(this.dtpDataOd_Leave);
        // 
        // cbOkres
        // 
        this.cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbOkres.DisplayMemberColList = new string[0];
        this.cbOkres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbOkres.FocusedForeColor = System.Drawing.Color.Black;
        this.cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cbOkres.FormattingEnabled = true;
        this.cbOkres.Location = new System.Drawing.Point(176, 68);
        this.cbOkres.MaxDropDownItems = 20;
        this.cbOkres.MaxLength = 3;
        this.cbOkres.Name = "cbOkres";
        this.cbOkres.Size = new System.Drawing.Size(269, 24);
        this.cbOkres.TabIndex = 5;
        this.cbOkres.SelectedIndexChanged += new System.EventHandler(this.cbOkres_SelectedIndexChanged);
        this.cbOkres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbOkres_KeyDown);
        this.cbOkres.Leave += new System.EventHandler(this.cbOkres_Leave);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label3.Location = new System.Drawing.Point(17, 71);
        this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(148, 17);
        this.label3.TabIndex = 4;
        this.label3.Text = "Okres sprawozdawczy";
        // 
        // lKontr
        // 
        this.lKontr.AutoSize = true;
        this.lKontr.Location = new System.Drawing.Point(332, 82);
        this.lKontr.Name = "lKontr";
        this.lKontr.Size = new System.Drawing.Size(0, 17);
        this.lKontr.TabIndex = 13;
        // 
        // lKonto
        // 
        this.lKonto.AutoSize = true;
        this.lKonto.Location = new System.Drawing.Point(332, 102);
        this.lKonto.Name = "lKonto";
        this.lKonto.Size = new System.Drawing.Size(0, 17);
        this.lKonto.TabIndex = 16;
        // 
        // cbRok
        // 
        this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbRok.DisplayMemberColList = new string[0];
        this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
        this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cbRok.FormattingEnabled = true;
        this.cbRok.Location = new System.Drawing.Point(176, 36);
        this.cbRok.MaxDropDownItems = 20;
        this.cbRok.MaxLength = 3;
        this.cbRok.Name = "cbRok";
        this.cbRok.Size = new System.Drawing.Size(155, 24);
        this.cbRok.TabIndex = 3;
        this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label1.Location = new System.Drawing.Point(18, 39);
        this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(94, 17);
        this.label1.TabIndex = 2;
        this.label1.Text = "Rok obrotowy";
        // 
        // LJedn
        // 
        this.LJedn.AutoSize = true;
        this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.LJedn.Location = new System.Drawing.Point(18, 9);
        this.LJedn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.LJedn.Name = "LJedn";
        this.LJedn.Size = new System.Drawing.Size(82, 17);
        this.LJedn.TabIndex = 0;
        this.LJedn.Text = "Jednostka";
        // 
        // errorProv
        // 
        this.errorProv.ContainerControl = this;
        // 
        // F_KosztyBud
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(997, 581);
        this.Controls.Add(this.dgMain);
        this.Controls.Add(this.bindingNavi);
        this.Controls.Add(this.dgSuma);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.Name = "F_KosztyBud";
        this.Text = "Ewidencja kosztów na budynkach";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
        this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
        this.bindingNavi.ResumeLayout(false);
        this.bindingNavi.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
        this.dgSuma.ResumeLayout(false);
        this.dgSuma.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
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
    private System.Windows.Forms.ToolStripButton btnExportToCSV;
    private System.Windows.Forms.ToolStripButton btnExit;
    private System.Windows.Forms.ToolStripSeparator sep6;
    private System.Windows.Forms.DataGridView dgMain;
    private System.Windows.Forms.Panel dgSuma;
    private System.Windows.Forms.ErrorProvider errorProv;
    private gnCommonControls.gnComboBoxCtrlEx cbRok;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label LJedn;
    private System.Windows.Forms.Label lKontr;
    private System.Windows.Forms.Label lKonto;
    private System.Windows.Forms.ToolStripButton btnRefresh;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private gnCommonControls.gnComboBoxCtrlEx cbOkres;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ToolStripSplitButton btnPrint;
    private System.Windows.Forms.ToolStripMenuItem btnPrint1;
    private System.Windows.Forms.ToolStripMenuItem btnPrint2;
    private gnCommonControls.gnDateTimePicker dtpDataDo;
    private System.Windows.Forms.Label lblDataDo1;
    private System.Windows.Forms.Label lblDataOd1;
    private gnCommonControls.gnDateTimePicker dtpDataOd;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.RadioButton S1;
    private System.Windows.Forms.RadioButton S0;
    private System.Windows.Forms.CheckBox xZatw;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcBudynek;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcKoszt;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaBrutto;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaNetto;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcVat;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaVat;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPaczki;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataKs;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaDow;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkrSpr;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcSposob;
    private System.Windows.Forms.ToolStripButton btnFilter;
    private System.Windows.Forms.ToolStripMenuItem btnPrint3;
}
