namespace SYRORIX
{
    partial class F_AnWplWyd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AnWplWyd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnDalej = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcWsk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOkres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnVatSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaVatSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgSuma = new System.Windows.Forms.Panel();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.xPozycje = new System.Windows.Forms.GroupBox();
            this.xB = new System.Windows.Forms.RadioButton();
            this.xW = new System.Windows.Forms.RadioButton();
            this.xC = new System.Windows.Forms.RadioButton();
            this.lblWalutaDomyslna = new System.Windows.Forms.Label();
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblJednostkiNaturalne = new System.Windows.Forms.Label();
            this.btnKontr = new System.Windows.Forms.Button();
            this.tbKontr = new System.Windows.Forms.MaskedTextBox();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.btnKonto = new System.Windows.Forms.Button();
            this.tbKonto = new System.Windows.Forms.MaskedTextBox();
            this.xZatw = new System.Windows.Forms.CheckBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgSuma.SuspendLayout();
            this.xPozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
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
            this.toolStripSeparator4,
            this.btnDalej,
            this.toolStripSeparator1,
            this.btnExportToCSV,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2});
            this.bindingNavi.Location = new System.Drawing.Point(0, 168);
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
            // btnDalej
            // 
            this.btnDalej.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDalej.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnDalej.ForeColor = System.Drawing.SystemColors.MenuText;
            this.btnDalej.Image = ((System.Drawing.Image)(resources.GetObject("btnDalej.Image")));
            this.btnDalej.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDalej.Name = "btnDalej";
            this.btnDalej.Size = new System.Drawing.Size(39, 22);
            this.btnDalej.Text = "&Dalej";
            this.btnDalej.ToolTipText = "Pokaż dniami / szczegółowo";
            this.btnDalej.Click += new System.EventHandler(this.btnDalej_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            this.dgcWsk,
            this.dgcOkres,
            this.dgcWn,
            this.dgcWnVat,
            this.dgcWnVatSP,
            this.dgcMa,
            this.dgcMaVat,
            this.dgcMaVatSP});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 193);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.ShowRowErrors = false;
            this.dgMain.Size = new System.Drawing.Size(997, 388);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgMain_CellPainting);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            this.dgMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgMain_MouseDown);
            // 
            // dgcWsk
            // 
            this.dgcWsk.DataPropertyName = "Wsk";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWsk.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcWsk.HeaderText = "Nz";
            this.dgcWsk.Name = "dgcWsk";
            this.dgcWsk.ReadOnly = true;
            this.dgcWsk.Width = 30;
            // 
            // dgcOkres
            // 
            this.dgcOkres.DataPropertyName = "Okres";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgcOkres.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcOkres.FillWeight = 150F;
            this.dgcOkres.HeaderText = "Okres";
            this.dgcOkres.MinimumWidth = 150;
            this.dgcOkres.Name = "dgcOkres";
            this.dgcOkres.ReadOnly = true;
            this.dgcOkres.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcOkres.Width = 200;
            // 
            // dgcWn
            // 
            this.dgcWn.DataPropertyName = "Wn";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcWn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcWn.HeaderText = "Należności";
            this.dgcWn.Name = "dgcWn";
            this.dgcWn.ReadOnly = true;
            this.dgcWn.Width = 120;
            // 
            // dgcWnVat
            // 
            this.dgcWnVat.DataPropertyName = "WnVat";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcWnVat.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcWnVat.HeaderText = "Należności - VAT rejestr";
            this.dgcWnVat.Name = "dgcWnVat";
            this.dgcWnVat.ReadOnly = true;
            this.dgcWnVat.Width = 120;
            // 
            // dgcWnVatSP
            // 
            this.dgcWnVatSP.DataPropertyName = "WnVatSP";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcWnVatSP.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcWnVatSP.HeaderText = "Należności - VAT zapłacony";
            this.dgcWnVatSP.Name = "dgcWnVatSP";
            this.dgcWnVatSP.ReadOnly = true;
            this.dgcWnVatSP.Width = 130;
            // 
            // dgcMa
            // 
            this.dgcMa.DataPropertyName = "Ma";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcMa.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcMa.HeaderText = "Zobowiązania";
            this.dgcMa.Name = "dgcMa";
            this.dgcMa.ReadOnly = true;
            this.dgcMa.Width = 120;
            // 
            // dgcMaVat
            // 
            this.dgcMaVat.DataPropertyName = "MaVat";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcMaVat.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcMaVat.HeaderText = "Zobowiązania - VAT rejestr";
            this.dgcMaVat.Name = "dgcMaVat";
            this.dgcMaVat.ReadOnly = true;
            this.dgcMaVat.Width = 120;
            // 
            // dgcMaVatSP
            // 
            this.dgcMaVatSP.DataPropertyName = "MaVatSP";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcMaVatSP.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcMaVatSP.HeaderText = "Zobowiązania - VAT zapłacony";
            this.dgcMaVatSP.Name = "dgcMaVatSP";
            this.dgcMaVatSP.ReadOnly = true;
            this.dgcMaVatSP.Width = 140;
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.lKontr);
            this.dgSuma.Controls.Add(this.lKonto);
            this.dgSuma.Controls.Add(this.xPozycje);
            this.dgSuma.Controls.Add(this.lblWalutaDomyslna);
            this.dgSuma.Controls.Add(this.cbWaluta);
            this.dgSuma.Controls.Add(this.lblJednostkiNaturalne);
            this.dgSuma.Controls.Add(this.btnKontr);
            this.dgSuma.Controls.Add(this.tbKontr);
            this.dgSuma.Controls.Add(this.cbRok);
            this.dgSuma.Controls.Add(this.label1);
            this.dgSuma.Controls.Add(this.cbJedn);
            this.dgSuma.Controls.Add(this.lblMiesiac);
            this.dgSuma.Controls.Add(this.btnKonto);
            this.dgSuma.Controls.Add(this.tbKonto);
            this.dgSuma.Controls.Add(this.xZatw);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 0);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(997, 168);
            this.dgSuma.TabIndex = 2;
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(332, 131);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 14;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 17);
            this.lKonto.TabIndex = 11;
            // 
            // xPozycje
            // 
            this.xPozycje.Controls.Add(this.xB);
            this.xPozycje.Controls.Add(this.xW);
            this.xPozycje.Controls.Add(this.xC);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(98, 37);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(470, 53);
            this.xPozycje.TabIndex = 7;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = " Pozycje";
            // 
            // xB
            // 
            this.xB.AutoSize = true;
            this.xB.Location = new System.Drawing.Point(300, 20);
            this.xB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xB.Name = "xB";
            this.xB.Size = new System.Drawing.Size(125, 21);
            this.xB.TabIndex = 2;
            this.xB.Text = "tylko bez waluty";
            this.xB.UseVisualStyleBackColor = true;
            this.xB.Click += new System.EventHandler(this.xB_Click);
            this.xB.Leave += new System.EventHandler(this.xB_Click);
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Location = new System.Drawing.Point(154, 20);
            this.xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(110, 21);
            this.xW.TabIndex = 1;
            this.xW.Text = "tylko z walutą";
            this.xW.UseVisualStyleBackColor = true;
            this.xW.Click += new System.EventHandler(this.xB_Click);
            this.xW.Leave += new System.EventHandler(this.xB_Click);
            // 
            // xC
            // 
            this.xC.AutoSize = true;
            this.xC.Checked = true;
            this.xC.Location = new System.Drawing.Point(28, 20);
            this.xC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xC.Name = "xC";
            this.xC.Size = new System.Drawing.Size(85, 21);
            this.xC.TabIndex = 0;
            this.xC.TabStop = true;
            this.xC.Text = "wszystkie";
            this.xC.UseVisualStyleBackColor = true;
            this.xC.Click += new System.EventHandler(this.xB_Click);
            this.xC.Leave += new System.EventHandler(this.xB_Click);
            // 
            // lblWalutaDomyslna
            // 
            this.lblWalutaDomyslna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWalutaDomyslna.AutoSize = true;
            this.lblWalutaDomyslna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWalutaDomyslna.Location = new System.Drawing.Point(885, 37);
            this.lblWalutaDomyslna.Name = "lblWalutaDomyslna";
            this.lblWalutaDomyslna.Size = new System.Drawing.Size(80, 17);
            this.lblWalutaDomyslna.TabIndex = 6;
            this.lblWalutaDomyslna.Text = "(puste  - zł)";
            // 
            // cbWaluta
            // 
            this.cbWaluta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbWaluta.DisplayMemberColList = new string[0];
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(881, 6);
            this.cbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(92, 24);
            this.cbWaluta.TabIndex = 5;
            this.cbWaluta.SelectedIndexChanged += new System.EventHandler(this.cbWaluta_SelectedIndexChanged);
            this.cbWaluta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbWaluta_KeyDown);
            // 
            // lblJednostkiNaturalne
            // 
            this.lblJednostkiNaturalne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJednostkiNaturalne.AutoSize = true;
            this.lblJednostkiNaturalne.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJednostkiNaturalne.Location = new System.Drawing.Point(816, 9);
            this.lblJednostkiNaturalne.Name = "lblJednostkiNaturalne";
            this.lblJednostkiNaturalne.Size = new System.Drawing.Size(52, 17);
            this.lblJednostkiNaturalne.TabIndex = 4;
            this.lblJednostkiNaturalne.Text = "Waluta";
            // 
            // btnKontr
            // 
            this.btnKontr.CausesValidation = false;
            this.btnKontr.FlatAppearance.BorderSize = 0;
            this.btnKontr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontr.Image = ((System.Drawing.Image)(resources.GetObject("btnKontr.Image")));
            this.btnKontr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontr.Location = new System.Drawing.Point(10, 128);
            this.btnKontr.Name = "btnKontr";
            this.btnKontr.Size = new System.Drawing.Size(106, 23);
            this.btnKontr.TabIndex = 12;
            this.btnKontr.Text = "Kontrahent";
            this.btnKontr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontr.UseVisualStyleBackColor = true;
            this.btnKontr.Click += new System.EventHandler(this.btnKontr_Click);
            // 
            // tbKontr
            // 
            this.tbKontr.AsciiOnly = true;
            this.tbKontr.Location = new System.Drawing.Point(122, 128);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(200, 23);
            this.tbKontr.SkipLiterals = false;
            this.tbKontr.TabIndex = 13;
            this.tbKontr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKontr_KeyDown);
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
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
            this.cbRok.Location = new System.Drawing.Point(591, 9);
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
            this.label1.Location = new System.Drawing.Point(490, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(98, 6);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(18, 9);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // btnKonto
            // 
            this.btnKonto.CausesValidation = false;
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(10, 99);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(106, 23);
            this.btnKonto.TabIndex = 9;
            this.btnKonto.Text = "Konto";
            this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto.UseVisualStyleBackColor = true;
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
            // 
            // tbKonto
            // 
            this.tbKonto.AsciiOnly = true;
            this.tbKonto.Location = new System.Drawing.Point(122, 99);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(200, 23);
            this.tbKonto.SkipLiterals = false;
            this.tbKonto.TabIndex = 10;
            this.tbKonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKonto_KeyDown);
            this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Location = new System.Drawing.Point(591, 69);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(221, 21);
            this.xZatw.TabIndex = 8;
            this.xZatw.Text = "Tylko dokumenty zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            this.xZatw.Click += new System.EventHandler(this.xZatw_Click);
            this.xZatw.Leave += new System.EventHandler(this.xZatw_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_AnWplWyd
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
            this.Name = "F_AnWplWyd";
            this.Text = "Analiza wpływów i wydatków";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel dgSuma;
        private System.Windows.Forms.CheckBox xZatw;
        private System.Windows.Forms.MaskedTextBox tbKonto;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnKonto;
        private gnCommonControls.gnComboBoxCtrlEx cbRok;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.Button btnKontr;
        private System.Windows.Forms.MaskedTextBox tbKontr;
        private System.Windows.Forms.Label lblWalutaDomyslna;
        private gnCommonControls.gnComboBoxCtrlEx cbWaluta;
        private System.Windows.Forms.Label lblJednostkiNaturalne;
        private System.Windows.Forms.GroupBox xPozycje;
        private System.Windows.Forms.RadioButton xB;
        private System.Windows.Forms.RadioButton xW;
        private System.Windows.Forms.RadioButton xC;
        private System.Windows.Forms.Label lKontr;
        private System.Windows.Forms.Label lKonto;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnDalej;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWsk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkres;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnVatSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaVatSP;
    }
}
