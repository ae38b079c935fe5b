namespace SYRORIX {

    public partial class F_RozlMiesOdch : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RozlMiesOdch));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontoO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStronaO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStronaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontoR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontoZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTrescO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTrescP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblDekret = new System.Windows.Forms.Label();
            this.lblJedn = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 42);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1137, 25);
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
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
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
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
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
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
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcKontoO,
            this.dgcStronaO,
            this.dgcKontoP,
            this.dgcStronaP,
            this.dgcKonto1,
            this.dgcKonto2,
            this.dgcKontoR,
            this.dgcJak,
            this.dgcKontoZ,
            this.dgcTrescO,
            this.dgcTrescP,
            this.dgcOE});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 67);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1137, 414);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLp.FillWeight = 80F;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 60;
            // 
            // dgcKontoO
            // 
            this.dgcKontoO.DataPropertyName = "KontoO";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKontoO.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcKontoO.HeaderText = "Konto odchyleń";
            this.dgcKontoO.MinimumWidth = 80;
            this.dgcKontoO.Name = "dgcKontoO";
            this.dgcKontoO.ReadOnly = true;
            this.dgcKontoO.Width = 180;
            // 
            // dgcStronaO
            // 
            this.dgcStronaO.DataPropertyName = "StrO";
            this.dgcStronaO.FillWeight = 150F;
            this.dgcStronaO.HeaderText = "Strona";
            this.dgcStronaO.Name = "dgcStronaO";
            this.dgcStronaO.ReadOnly = true;
            this.dgcStronaO.Width = 50;
            // 
            // dgcKontoP
            // 
            this.dgcKontoP.DataPropertyName = "KontoP";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKontoP.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcKontoP.FillWeight = 50F;
            this.dgcKontoP.HeaderText = "Konto przeciwstawne";
            this.dgcKontoP.MinimumWidth = 50;
            this.dgcKontoP.Name = "dgcKontoP";
            this.dgcKontoP.ReadOnly = true;
            this.dgcKontoP.Width = 180;
            // 
            // dgcStronaP
            // 
            this.dgcStronaP.DataPropertyName = "StrP";
            this.dgcStronaP.FillWeight = 90F;
            this.dgcStronaP.HeaderText = "Strona";
            this.dgcStronaP.Name = "dgcStronaP";
            this.dgcStronaP.ReadOnly = true;
            this.dgcStronaP.Width = 50;
            // 
            // dgcKonto1
            // 
            this.dgcKonto1.DataPropertyName = "Konto1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcKonto1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKonto1.FillWeight = 90F;
            this.dgcKonto1.HeaderText = "O (Ma - Wn narastjąco)";
            this.dgcKonto1.Name = "dgcKonto1";
            this.dgcKonto1.ReadOnly = true;
            this.dgcKonto1.Width = 180;
            // 
            // dgcKonto2
            // 
            this.dgcKonto2.DataPropertyName = "Konto2";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcKonto2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcKonto2.FillWeight = 50F;
            this.dgcKonto2.HeaderText = "S (Ma okresu)";
            this.dgcKonto2.MinimumWidth = 50;
            this.dgcKonto2.Name = "dgcKonto2";
            this.dgcKonto2.ReadOnly = true;
            this.dgcKonto2.Width = 180;
            // 
            // dgcKontoR
            // 
            this.dgcKontoR.DataPropertyName = "KonbtoR";
            this.dgcKontoR.HeaderText = "Ork (narastjąco)";
            this.dgcKontoR.Name = "dgcKontoR";
            this.dgcKontoR.ReadOnly = true;
            this.dgcKontoR.Width = 150;
            // 
            // dgcJak
            // 
            this.dgcJak.DataPropertyName = "Jak";
            this.dgcJak.HeaderText = "Co";
            this.dgcJak.Name = "dgcJak";
            this.dgcJak.ReadOnly = true;
            this.dgcJak.Width = 80;
            // 
            // dgcKontoZ
            // 
            this.dgcKontoZ.DataPropertyName = "KontoZ";
            this.dgcKontoZ.HeaderText = " RK (Wn - Ma narastająco)";
            this.dgcKontoZ.Name = "dgcKontoZ";
            this.dgcKontoZ.ReadOnly = true;
            this.dgcKontoZ.Width = 180;
            // 
            // dgcTrescO
            // 
            this.dgcTrescO.DataPropertyName = "TrescO";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTrescO.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcTrescO.FillWeight = 50F;
            this.dgcTrescO.HeaderText = "Treśc dekretu konta odchyleń";
            this.dgcTrescO.MinimumWidth = 50;
            this.dgcTrescO.Name = "dgcTrescO";
            this.dgcTrescO.ReadOnly = true;
            this.dgcTrescO.Width = 300;
            // 
            // dgcTrescP
            // 
            this.dgcTrescP.DataPropertyName = "TrescP";
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTrescP.DefaultCellStyle = cellStyle;
            this.dgcTrescP.FillWeight = 50F;
            this.dgcTrescP.HeaderText = "Treść dekretu konta przeciwstawnego";
            this.dgcTrescP.MinimumWidth = 50;
            this.dgcTrescP.Name = "dgcTrescP";
            this.dgcTrescP.ReadOnly = true;
            this.dgcTrescP.Width = 300;
            // 
            // dgcOE
            // 
            this.dgcOE.DataPropertyName = "OE";
            this.dgcOE.HeaderText = "OE";
            this.dgcOE.Name = "dgcOE";
            this.dgcOE.ReadOnly = true;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblDekret);
            this.panTopInfo.Controls.Add(this.lblJedn);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1137, 42);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblDekret
            // 
            this.lblDekret.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDekret.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDekret.ForeColor = System.Drawing.Color.Navy;
            this.lblDekret.Location = new System.Drawing.Point(849, 7);
            this.lblDekret.Name = "lblDekret";
            this.lblDekret.Size = new System.Drawing.Size(263, 20);
            this.lblDekret.TabIndex = 1;
            this.lblDekret.Text = "dekret:  O-Ork*O/(RK+S)";
            this.lblDekret.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJedn
            // 
            this.lblJedn.AutoSize = true;
            this.lblJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJedn.ForeColor = System.Drawing.Color.Navy;
            this.lblJedn.Location = new System.Drawing.Point(3, 6);
            this.lblJedn.Name = "lblJedn";
            this.lblJedn.Size = new System.Drawing.Size(48, 20);
            this.lblJedn.TabIndex = 0;
            this.lblJedn.Text = "Jedn";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_1,
            this.cmsOpcje_2});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(239, 70);
            // 
            // cmsOpcje_1
            // 
            this.cmsOpcje_1.Name = "cmsOpcje_1";
            this.cmsOpcje_1.Size = new System.Drawing.Size(238, 22);
            this.cmsOpcje_1.Text = "Kopiuj z innej jednostki";
            this.cmsOpcje_1.Click += new System.EventHandler(this.cmsOpcje_1_Click);
            // 
            // cmsOpcje_2
            // 
            this.cmsOpcje_2.Name = "cmsOpcje_2";
            this.cmsOpcje_2.Size = new System.Drawing.Size(238, 22);
            this.cmsOpcje_2.Text = "Kopiuj do wszystkich jednostek";
            this.cmsOpcje_2.Click += new System.EventHandler(this.cmsOpcje_2_Click);
            // 
            // F_RozlMiesOdch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 481);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_RozlMiesOdch";
            this.Text = "Algorytmy OCET - Odchylenia od cen ewidencyjnych towarów    ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RozlMiesOdch_FormClosed);
            this.Shown += new System.EventHandler(this.F_RozlMiesOdch_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RozlMiesOdch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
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
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblJedn;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lblDekret;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontoO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStronaO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontoP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStronaP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontoR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJak;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontoZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTrescO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTrescP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_1;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_2;
    }
}
