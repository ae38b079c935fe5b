namespace TorsaTec
{
    partial class F_PlanProd
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PlanProd));
            this.panTop = new System.Windows.Forms.Panel();
            this.cbIDOdbWew = new gnCommonControls.gnComboBoxCtrl();
            this.lblDzial = new System.Windows.Forms.Label();
            this.dtpWPlanieDo = new gnCommonControls.gnDateTimePicker();
            this.lblPokazDo = new System.Windows.Forms.Label();
            this.dtpWPlanieOd = new gnCommonControls.gnDateTimePicker();
            this.lblPokazOd = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcSts = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcDzial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcProcesProd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrProc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIloscPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIloscWyk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIloscStrat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIloscNied = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRWS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRWP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRWNied = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrZlecenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.btn_cmsMnu = new System.Windows.Forms.ToolStripDropDownButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnSettings_PWRW = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSettings_PWRWRWS = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSettings_PWRWRWP = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSettings_PWRWRWSRWP = new System.Windows.Forms.ToolStripMenuItem();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cmsMnu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMnu_MozliwosciProdukcyjne = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsMnu_GenerujRW = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMnu_PodepnijIstniejaceRW = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMnu_PokazRW = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsMnu_GenerujRWStraty = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMnu_PodepnijIstniejaceRWStraty = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMnu_PokazRWStraty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsMnu_GenerujRWNied = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMnu_PodepnijRWNied = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMnu_PokazRWNied = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsMnu_PodepnijRWPrzeob = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMnu_PokazRWPrzerobu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsMnu_GenerujPW = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMnu_PokazPW = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSettings_BezWKNied = new System.Windows.Forms.ToolStripMenuItem();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWPlanieDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWPlanieOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.cmsMnu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BackColor = System.Drawing.Color.Azure;
            this.panTop.Controls.Add(this.cbIDOdbWew);
            this.panTop.Controls.Add(this.lblDzial);
            this.panTop.Controls.Add(this.dtpWPlanieDo);
            this.panTop.Controls.Add(this.lblPokazDo);
            this.panTop.Controls.Add(this.dtpWPlanieOd);
            this.panTop.Controls.Add(this.lblPokazOd);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1160, 39);
            this.panTop.TabIndex = 0;
            // 
            // cbIDOdbWew
            // 
            this.cbIDOdbWew.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIDOdbWew.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIDOdbWew.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbIDOdbWew.FocusedForeColor = System.Drawing.Color.Black;
            this.cbIDOdbWew.FormattingEnabled = true;
            this.cbIDOdbWew.Location = new System.Drawing.Point(487, 8);
            this.cbIDOdbWew.Name = "cbIDOdbWew";
            this.cbIDOdbWew.Size = new System.Drawing.Size(264, 23);
            this.cbIDOdbWew.TabIndex = 5;
            this.cbIDOdbWew.Leave += new System.EventHandler(this.cbIDOdbWew_Leave);
            // 
            // lblDzial
            // 
            this.lblDzial.AutoSize = true;
            this.lblDzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDzial.Location = new System.Drawing.Point(437, 11);
            this.lblDzial.Name = "lblDzial";
            this.lblDzial.Size = new System.Drawing.Size(44, 15);
            this.lblDzial.TabIndex = 4;
            this.lblDzial.Text = "Dział:";
            // 
            // dtpWPlanieDo
            // 
            this.dtpWPlanieDo.AllowNull = false;
            this.dtpWPlanieDo.CustomFormat = "dd-MM-yyyy";
            this.dtpWPlanieDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWPlanieDo.Location = new System.Drawing.Point(313, 9);
            this.dtpWPlanieDo.Name = "dtpWPlanieDo";
            this.dtpWPlanieDo.ShowWeekNumbers = true;
            this.dtpWPlanieDo.Size = new System.Drawing.Size(107, 21);
            this.dtpWPlanieDo.TabIndex = 3;
            this.dtpWPlanieDo.Value = new System.DateTime(2022, 4, 4, 0, 0, 0, 0);
            this.dtpWPlanieDo.Leave += new System.EventHandler(this.dtpWPlanieDo_Leave);
            // 
            // lblPokazDo
            // 
            this.lblPokazDo.AutoSize = true;
            this.lblPokazDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPokazDo.Location = new System.Drawing.Point(284, 11);
            this.lblPokazDo.Name = "lblPokazDo";
            this.lblPokazDo.Size = new System.Drawing.Size(23, 15);
            this.lblPokazDo.TabIndex = 2;
            this.lblPokazDo.Text = "do";
            // 
            // dtpWPlanieOd
            // 
            this.dtpWPlanieOd.AllowNull = false;
            this.dtpWPlanieOd.CustomFormat = "dd-MM-yyyy";
            this.dtpWPlanieOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWPlanieOd.Location = new System.Drawing.Point(170, 9);
            this.dtpWPlanieOd.Name = "dtpWPlanieOd";
            this.dtpWPlanieOd.ShowWeekNumbers = true;
            this.dtpWPlanieOd.Size = new System.Drawing.Size(107, 21);
            this.dtpWPlanieOd.TabIndex = 1;
            this.dtpWPlanieOd.Value = new System.DateTime(2022, 4, 4, 0, 0, 0, 0);
            this.dtpWPlanieOd.Leave += new System.EventHandler(this.dtpWPlanieOd_Leave);
            // 
            // lblPokazOd
            // 
            this.lblPokazOd.AutoSize = true;
            this.lblPokazOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPokazOd.Location = new System.Drawing.Point(12, 11);
            this.lblPokazOd.Name = "lblPokazOd";
            this.lblPokazOd.Size = new System.Drawing.Size(153, 15);
            this.lblPokazOd.TabIndex = 0;
            this.lblPokazOd.Text = "Do produkcji w okresie";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcSts,
            this.dgcDzial,
            this.dgcProcesProd,
            this.dgcNrProc,
            this.dgcDataOd,
            this.dgcDataDo,
            this.dgcWK,
            this.dgcIndeks,
            this.dgcNazwa,
            this.dgcJM,
            this.dgcIloscPlan,
            this.dgcIloscWyk,
            this.dgcIloscStrat,
            this.dgcIloscNied,
            this.dgcRW,
            this.dgcRWS,
            this.dgcRWP,
            this.dgcRWNied,
            this.dgcPW,
            this.dgcNrZlecenia});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 64);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1160, 471);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellContentClick);
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            // 
            // dgcSts
            // 
            this.dgcSts.HeaderText = "Sts";
            this.dgcSts.MinimumWidth = 30;
            this.dgcSts.Name = "dgcSts";
            this.dgcSts.ReadOnly = true;
            this.dgcSts.Width = 30;
            // 
            // dgcDzial
            // 
            this.dgcDzial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcDzial.DataPropertyName = "Dzial";
            this.dgcDzial.FillWeight = 80F;
            this.dgcDzial.HeaderText = "Dział";
            this.dgcDzial.MinimumWidth = 120;
            this.dgcDzial.Name = "dgcDzial";
            this.dgcDzial.ReadOnly = true;
            // 
            // dgcProcesProd
            // 
            this.dgcProcesProd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcProcesProd.DataPropertyName = "NazwaProc";
            this.dgcProcesProd.FillWeight = 80F;
            this.dgcProcesProd.HeaderText = "Proces prod.";
            this.dgcProcesProd.MinimumWidth = 100;
            this.dgcProcesProd.Name = "dgcProcesProd";
            this.dgcProcesProd.ReadOnly = true;
            // 
            // dgcNrProc
            // 
            this.dgcNrProc.DataPropertyName = "NrProcesu";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrProc.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcNrProc.HeaderText = "Nr proc.";
            this.dgcNrProc.Name = "dgcNrProc";
            this.dgcNrProc.ReadOnly = true;
            this.dgcNrProc.Width = 40;
            // 
            // dgcDataOd
            // 
            this.dgcDataOd.DataPropertyName = "DataOd";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            this.dgcDataOd.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDataOd.HeaderText = "Data od";
            this.dgcDataOd.Name = "dgcDataOd";
            this.dgcDataOd.ReadOnly = true;
            this.dgcDataOd.Width = 80;
            // 
            // dgcDataDo
            // 
            this.dgcDataDo.DataPropertyName = "DataDo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            this.dgcDataDo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcDataDo.HeaderText = "Data do";
            this.dgcDataDo.Name = "dgcDataDo";
            this.dgcDataDo.ReadOnly = true;
            this.dgcDataDo.Width = 80;
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWK.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "Indeks";
            this.dgcIndeks.HeaderText = "Indeks";
            this.dgcIndeks.Name = "dgcIndeks";
            this.dgcIndeks.ReadOnly = true;
            this.dgcIndeks.Width = 120;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 250;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJM.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 50;
            // 
            // dgcIloscPlan
            // 
            this.dgcIloscPlan.DataPropertyName = "IloscPlan";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.dgcIloscPlan.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcIloscPlan.HeaderText = "Ilość plan.";
            this.dgcIloscPlan.Name = "dgcIloscPlan";
            this.dgcIloscPlan.ReadOnly = true;
            this.dgcIloscPlan.Width = 80;
            // 
            // dgcIloscWyk
            // 
            this.dgcIloscWyk.DataPropertyName = "IloscWyk";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.dgcIloscWyk.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcIloscWyk.HeaderText = "Ilość wyk.";
            this.dgcIloscWyk.Name = "dgcIloscWyk";
            this.dgcIloscWyk.ReadOnly = true;
            this.dgcIloscWyk.Width = 80;
            // 
            // dgcIloscStrat
            // 
            this.dgcIloscStrat.DataPropertyName = "IloscStrat";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            this.dgcIloscStrat.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcIloscStrat.HeaderText = "Ilość strat";
            this.dgcIloscStrat.Name = "dgcIloscStrat";
            this.dgcIloscStrat.ReadOnly = true;
            this.dgcIloscStrat.Width = 80;
            // 
            // dgcIloscNied
            // 
            this.dgcIloscNied.DataPropertyName = "IloscNied";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.dgcIloscNied.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcIloscNied.HeaderText = "Ilość nied.";
            this.dgcIloscNied.Name = "dgcIloscNied";
            this.dgcIloscNied.ReadOnly = true;
            this.dgcIloscNied.Width = 80;
            // 
            // dgcRW
            // 
            this.dgcRW.DataPropertyName = "RW";
            this.dgcRW.HeaderText = "RW";
            this.dgcRW.Name = "dgcRW";
            this.dgcRW.ReadOnly = true;
            this.dgcRW.Width = 120;
            // 
            // dgcRWS
            // 
            this.dgcRWS.DataPropertyName = "RWS";
            this.dgcRWS.HeaderText = "RW straty";
            this.dgcRWS.Name = "dgcRWS";
            this.dgcRWS.ReadOnly = true;
            this.dgcRWS.Width = 120;
            // 
            // dgcRWP
            // 
            this.dgcRWP.DataPropertyName = "RWP";
            this.dgcRWP.HeaderText = "RW przerób";
            this.dgcRWP.Name = "dgcRWP";
            this.dgcRWP.ReadOnly = true;
            this.dgcRWP.Width = 120;
            // 
            // dgcRWNied
            // 
            this.dgcRWNied.DataPropertyName = "RWN";
            this.dgcRWNied.HeaderText = "RW niedob.";
            this.dgcRWNied.Name = "dgcRWNied";
            this.dgcRWNied.ReadOnly = true;
            this.dgcRWNied.Width = 120;
            // 
            // dgcPW
            // 
            this.dgcPW.DataPropertyName = "PW";
            this.dgcPW.HeaderText = "PW";
            this.dgcPW.Name = "dgcPW";
            this.dgcPW.ReadOnly = true;
            this.dgcPW.Width = 120;
            // 
            // dgcNrZlecenia
            // 
            this.dgcNrZlecenia.DataPropertyName = "NrZlecenia";
            this.dgcNrZlecenia.HeaderText = "Nr zlecenia";
            this.dgcNrZlecenia.Name = "dgcNrZlecenia";
            this.dgcNrZlecenia.ReadOnly = true;
            this.dgcNrZlecenia.Width = 120;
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnPrint,
            this.btnFilter,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.btn_cmsMnu,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.btnSettings});
            this.bindingNavi.Location = new System.Drawing.Point(0, 39);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1160, 25);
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
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk receptury";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // btnGridSetting
            // 
            this.btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGridSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnGridSetting.Image")));
            this.btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Size = new System.Drawing.Size(29, 22);
            this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // btn_cmsMnu
            // 
            this.btn_cmsMnu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_cmsMnu.Image = ((System.Drawing.Image)(resources.GetObject("btn_cmsMnu.Image")));
            this.btn_cmsMnu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_cmsMnu.Name = "btn_cmsMnu";
            this.btn_cmsMnu.Size = new System.Drawing.Size(29, 22);
            this.btn_cmsMnu.Text = "Funkcje pomocnicze";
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
            // btnSettings
            // 
            this.btnSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSettings_PWRW,
            this.btnSettings_PWRWRWS,
            this.btnSettings_PWRWRWP,
            this.btnSettings_PWRWRWSRWP,
            this.toolStripMenuItem6,
            this.btnSettings_BezWKNied});
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(29, 22);
            this.btnSettings.Text = "Ustawienia";
            this.btnSettings.DropDownOpening += new System.EventHandler(this.btnSettings_DropDownOpening);
            // 
            // btnSettings_PWRW
            // 
            this.btnSettings_PWRW.CheckOnClick = true;
            this.btnSettings_PWRW.Name = "btnSettings_PWRW";
            this.btnSettings_PWRW.Size = new System.Drawing.Size(301, 22);
            this.btnSettings_PWRW.Tag = "0";
            this.btnSettings_PWRW.Text = "PW = Cena z RW";
            this.btnSettings_PWRW.Click += new System.EventHandler(this.btnSettings_checkeditem_Click);
            // 
            // btnSettings_PWRWRWS
            // 
            this.btnSettings_PWRWRWS.CheckOnClick = true;
            this.btnSettings_PWRWRWS.Name = "btnSettings_PWRWRWS";
            this.btnSettings_PWRWRWS.Size = new System.Drawing.Size(301, 22);
            this.btnSettings_PWRWRWS.Tag = "1";
            this.btnSettings_PWRWRWS.Text = "PW = Cena z RW + RW strata";
            this.btnSettings_PWRWRWS.Click += new System.EventHandler(this.btnSettings_checkeditem_Click);
            // 
            // btnSettings_PWRWRWP
            // 
            this.btnSettings_PWRWRWP.CheckOnClick = true;
            this.btnSettings_PWRWRWP.Name = "btnSettings_PWRWRWP";
            this.btnSettings_PWRWRWP.Size = new System.Drawing.Size(301, 22);
            this.btnSettings_PWRWRWP.Tag = "2";
            this.btnSettings_PWRWRWP.Text = "PW = Cena z RW + RW przerób";
            this.btnSettings_PWRWRWP.Click += new System.EventHandler(this.btnSettings_checkeditem_Click);
            // 
            // btnSettings_PWRWRWSRWP
            // 
            this.btnSettings_PWRWRWSRWP.CheckOnClick = true;
            this.btnSettings_PWRWRWSRWP.Name = "btnSettings_PWRWRWSRWP";
            this.btnSettings_PWRWRWSRWP.Size = new System.Drawing.Size(301, 22);
            this.btnSettings_PWRWRWSRWP.Tag = "3";
            this.btnSettings_PWRWRWSRWP.Text = "PW = Cena z RW + RW strata + RW przerób";
            this.btnSettings_PWRWRWSRWP.Click += new System.EventHandler(this.btnSettings_checkeditem_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Empty");
            this.imgList.Images.SetKeyName(1, "Ok");
            this.imgList.Images.SetKeyName(2, "Wait");
            this.imgList.Images.SetKeyName(3, "Clock");
            this.imgList.Images.SetKeyName(4, "InProcess");
            // 
            // cmsMnu
            // 
            this.cmsMnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMnu_MozliwosciProdukcyjne,
            this.toolStripMenuItem2,
            this.cmsMnu_GenerujRW,
            this.cmsMnu_PodepnijIstniejaceRW,
            this.cmsMnu_PokazRW,
            this.toolStripMenuItem4,
            this.cmsMnu_GenerujRWStraty,
            this.cmsMnu_PodepnijIstniejaceRWStraty,
            this.cmsMnu_PokazRWStraty,
            this.toolStripMenuItem1,
            this.cmsMnu_GenerujRWNied,
            this.cmsMnu_PodepnijRWNied,
            this.cmsMnu_PokazRWNied,
            this.toolStripMenuItem5,
            this.cmsMnu_PodepnijRWPrzeob,
            this.cmsMnu_PokazRWPrzerobu,
            this.toolStripMenuItem3,
            this.cmsMnu_GenerujPW,
            this.cmsMnu_PokazPW});
            this.cmsMnu.Name = "cmsMnu";
            this.cmsMnu.Size = new System.Drawing.Size(253, 342);
            this.cmsMnu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMnu_Opening);
            // 
            // cmsMnu_MozliwosciProdukcyjne
            // 
            this.cmsMnu_MozliwosciProdukcyjne.Name = "cmsMnu_MozliwosciProdukcyjne";
            this.cmsMnu_MozliwosciProdukcyjne.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_MozliwosciProdukcyjne.Text = "Możliwości produkcyjne";
            this.cmsMnu_MozliwosciProdukcyjne.Click += new System.EventHandler(this.cmsMnu_MozliwosciProdukcyjne_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(249, 6);
            // 
            // cmsMnu_GenerujRW
            // 
            this.cmsMnu_GenerujRW.Enabled = false;
            this.cmsMnu_GenerujRW.Name = "cmsMnu_GenerujRW";
            this.cmsMnu_GenerujRW.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_GenerujRW.Text = "Generuj RW";
            this.cmsMnu_GenerujRW.Click += new System.EventHandler(this.cmsMnu_GenerujRW_Click);
            // 
            // cmsMnu_PodepnijIstniejaceRW
            // 
            this.cmsMnu_PodepnijIstniejaceRW.Enabled = false;
            this.cmsMnu_PodepnijIstniejaceRW.Name = "cmsMnu_PodepnijIstniejaceRW";
            this.cmsMnu_PodepnijIstniejaceRW.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_PodepnijIstniejaceRW.Text = "Podepnij istniejące RW";
            this.cmsMnu_PodepnijIstniejaceRW.Click += new System.EventHandler(this.cmsMnu_PodepnijIstniejaceRW_Click);
            // 
            // cmsMnu_PokazRW
            // 
            this.cmsMnu_PokazRW.Enabled = false;
            this.cmsMnu_PokazRW.Name = "cmsMnu_PokazRW";
            this.cmsMnu_PokazRW.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_PokazRW.Text = "Pokaż RW";
            this.cmsMnu_PokazRW.Click += new System.EventHandler(this.cmsMnu_PokazRW_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(249, 6);
            // 
            // cmsMnu_GenerujRWStraty
            // 
            this.cmsMnu_GenerujRWStraty.Enabled = false;
            this.cmsMnu_GenerujRWStraty.Name = "cmsMnu_GenerujRWStraty";
            this.cmsMnu_GenerujRWStraty.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_GenerujRWStraty.Text = "Generuj RW straty";
            this.cmsMnu_GenerujRWStraty.Click += new System.EventHandler(this.cmsMnu_GenerujRWStraty_Click);
            // 
            // cmsMnu_PodepnijIstniejaceRWStraty
            // 
            this.cmsMnu_PodepnijIstniejaceRWStraty.Enabled = false;
            this.cmsMnu_PodepnijIstniejaceRWStraty.Name = "cmsMnu_PodepnijIstniejaceRWStraty";
            this.cmsMnu_PodepnijIstniejaceRWStraty.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_PodepnijIstniejaceRWStraty.Text = "Podepnij istniejące RW straty";
            this.cmsMnu_PodepnijIstniejaceRWStraty.Click += new System.EventHandler(this.cmsMnu_PodepnijIstniejaceRWStraty_Click);
            // 
            // cmsMnu_PokazRWStraty
            // 
            this.cmsMnu_PokazRWStraty.Enabled = false;
            this.cmsMnu_PokazRWStraty.Name = "cmsMnu_PokazRWStraty";
            this.cmsMnu_PokazRWStraty.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_PokazRWStraty.Text = "Pokaż RW straty";
            this.cmsMnu_PokazRWStraty.Click += new System.EventHandler(this.cmsMnu_PokazRWStraty_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(249, 6);
            // 
            // cmsMnu_GenerujRWNied
            // 
            this.cmsMnu_GenerujRWNied.Enabled = false;
            this.cmsMnu_GenerujRWNied.Name = "cmsMnu_GenerujRWNied";
            this.cmsMnu_GenerujRWNied.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_GenerujRWNied.Text = "Generuj RW niedoboru";
            this.cmsMnu_GenerujRWNied.Click += new System.EventHandler(this.cmsMnu_GenerujRWNied_Click);
            // 
            // cmsMnu_PodepnijRWNied
            // 
            this.cmsMnu_PodepnijRWNied.Enabled = false;
            this.cmsMnu_PodepnijRWNied.Name = "cmsMnu_PodepnijRWNied";
            this.cmsMnu_PodepnijRWNied.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_PodepnijRWNied.Text = "Podepnij istniejące RW niedoboru";
            this.cmsMnu_PodepnijRWNied.Click += new System.EventHandler(this.cmsMnu_PodepnijRWNied_Click);
            // 
            // cmsMnu_PokazRWNied
            // 
            this.cmsMnu_PokazRWNied.Enabled = false;
            this.cmsMnu_PokazRWNied.Name = "cmsMnu_PokazRWNied";
            this.cmsMnu_PokazRWNied.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_PokazRWNied.Text = "Pokaż RW niedoboru";
            this.cmsMnu_PokazRWNied.Click += new System.EventHandler(this.cmsMnu_PokazRWNied_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(249, 6);
            // 
            // cmsMnu_PodepnijRWPrzeob
            // 
            this.cmsMnu_PodepnijRWPrzeob.Enabled = false;
            this.cmsMnu_PodepnijRWPrzeob.Name = "cmsMnu_PodepnijRWPrzeob";
            this.cmsMnu_PodepnijRWPrzeob.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_PodepnijRWPrzeob.Text = "Podepnij RW przerobu";
            this.cmsMnu_PodepnijRWPrzeob.Click += new System.EventHandler(this.cmsMnu_PodepnijRWPrzeob_Click);
            // 
            // cmsMnu_PokazRWPrzerobu
            // 
            this.cmsMnu_PokazRWPrzerobu.Enabled = false;
            this.cmsMnu_PokazRWPrzerobu.Name = "cmsMnu_PokazRWPrzerobu";
            this.cmsMnu_PokazRWPrzerobu.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_PokazRWPrzerobu.Text = "Pokaż RW przerobu";
            this.cmsMnu_PokazRWPrzerobu.Click += new System.EventHandler(this.cmsMnu_PokazRWPrzerobu_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(249, 6);
            // 
            // cmsMnu_GenerujPW
            // 
            this.cmsMnu_GenerujPW.Enabled = false;
            this.cmsMnu_GenerujPW.Name = "cmsMnu_GenerujPW";
            this.cmsMnu_GenerujPW.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_GenerujPW.Text = "Generuj PW";
            this.cmsMnu_GenerujPW.Click += new System.EventHandler(this.cmsMnu_GenerujPW_Click);
            // 
            // cmsMnu_PokazPW
            // 
            this.cmsMnu_PokazPW.Enabled = false;
            this.cmsMnu_PokazPW.Name = "cmsMnu_PokazPW";
            this.cmsMnu_PokazPW.Size = new System.Drawing.Size(252, 22);
            this.cmsMnu_PokazPW.Text = "Pokaż PW";
            this.cmsMnu_PokazPW.Click += new System.EventHandler(this.cmsMnu_PokazPW_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Sts";
            this.dataGridViewImageColumn1.MinimumWidth = 30;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 30;
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(298, 6);
            // 
            // btnSettings_BezWKNied
            // 
            this.btnSettings_BezWKNied.Name = "btnSettings_BezWKNied";
            this.btnSettings_BezWKNied.Size = new System.Drawing.Size(301, 22);
            this.btnSettings_BezWKNied.Text = "Ustaw WK pomijane dla RW niedoborów";
            this.btnSettings_BezWKNied.ToolTipText = "Parametr określa WK, które można pomijać przy generowaniu RW niedoboru receptury (np. mogą to być opakowania)";
            this.btnSettings_BezWKNied.Click += new System.EventHandler(this.btnSettings_BezWKNied_Click);
            // 
            // F_PlanProd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 535);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_PlanProd";
            this.Text = "Plan produkcji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PlanProd_FormClosed);
            this.Load += new System.EventHandler(this.F_PlanProd_Load);
            this.Shown += new System.EventHandler(this.F_PlanProd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PlanProd_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWPlanieDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWPlanieOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.cmsMnu.ResumeLayout(false);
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
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripDropDownButton btn_cmsMnu;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.Label lblPokazOd;
        private gnCommonControls.gnDateTimePicker dtpWPlanieDo;
        private System.Windows.Forms.Label lblPokazDo;
        private gnCommonControls.gnDateTimePicker dtpWPlanieOd;
        private gnCommonControls.gnComboBoxCtrl cbIDOdbWew;
        private System.Windows.Forms.Label lblDzial;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ContextMenuStrip cmsMnu;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_MozliwosciProdukcyjne;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_GenerujRW;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_GenerujRWStraty;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PodepnijRWPrzeob;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_GenerujPW;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PokazRW;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PokazPW;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PokazRWStraty;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PokazRWPrzerobu;
        private System.Windows.Forms.ToolStripDropDownButton btnSettings;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_PWRW;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_PWRWRWS;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_PWRWRWP;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_PWRWRWSRWP;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PodepnijIstniejaceRW;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PodepnijIstniejaceRWStraty;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.DataGridViewImageColumn dgcSts;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDzial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProcesProd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrProc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscWyk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscStrat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscNied;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRWS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRWP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRWNied;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZlecenia;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_GenerujRWNied;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PodepnijRWNied;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PokazRWNied;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_BezWKNied;
    }
}
