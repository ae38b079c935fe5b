namespace SYRORIX
{
    public partial class F_ContrW
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgPar = new System.Windows.Forms.Panel();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.cbZest = new gnCommonControls.gnComboBoxCtrlEx();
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
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.btnNalicz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcprR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAlgorytm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.dgPar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgPar: the unit, the fiscal year and the statement
            // 
            this.dgPar.Controls.Add(this.lblMiesiac);
            this.dgPar.Controls.Add(this.cbJedn);
            this.dgPar.Controls.Add(this.label1);
            this.dgPar.Controls.Add(this.cbRok);
            this.dgPar.Controls.Add(this.lKontr);
            this.dgPar.Controls.Add(this.cbZest);
            this.dgPar.Controls.Add(this.lKonto);
            this.dgPar.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgPar.Name = "dgPar";
            this.dgPar.Size = new System.Drawing.Size(1000, 64);
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Location = new System.Drawing.Point(8, 10);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Text = "Jednostka";
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.Location = new System.Drawing.Point(90, 6);
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(260, 21);
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(370, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Rok obrotowy";
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.Location = new System.Drawing.Point(460, 6);
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(100, 21);
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(8, 38);
            this.lKontr.Name = "lKontr";
            this.lKontr.Text = "Zestawienie";
            this.cbZest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZest.Location = new System.Drawing.Point(90, 34);
            this.cbZest.Name = "cbZest";
            this.cbZest.Size = new System.Drawing.Size(470, 21);
            this.cbZest.SelectedIndexChanged += new System.EventHandler(this.cbZest_SelectedIndexChanged);
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(580, 38);
            this.lKonto.Name = "lKonto";
            this.lKonto.Text = "";
            // 
            // dgMain: one row per statement line, plan / correction / execution / percent for the year and each period
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ReadOnly = true;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Name = "dgMain";
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcNazwa,
            this.dgcPR,
            this.dgcKR,
            this.dgcWR,
            this.dgcprR,
            this.dgcP1,
            this.dgcK1,
            this.dgcW1,
            this.dgcpr1,
            this.dgcP2,
            this.dgcK2,
            this.dgcW2,
            this.dgcpr2,
            this.dgcP3,
            this.dgcK3,
            this.dgcW3,
            this.dgcpr3,
            this.dgcP4,
            this.dgcK4,
            this.dgcW4,
            this.dgcpr4,
            this.dgcP5,
            this.dgcK5,
            this.dgcW5,
            this.dgcpr5,
            this.dgcP6,
            this.dgcK6,
            this.dgcW6,
            this.dgcpr6,
            this.dgcP7,
            this.dgcK7,
            this.dgcW7,
            this.dgcpr7,
            this.dgcP8,
            this.dgcK8,
            this.dgcW8,
            this.dgcpr8,
            this.dgcP9,
            this.dgcK9,
            this.dgcW9,
            this.dgcpr9,
            this.dgcP10,
            this.dgcK10,
            this.dgcW10,
            this.dgcpr10,
            this.dgcP11,
            this.dgcK11,
            this.dgcW11,
            this.dgcpr11,
            this.dgcP12,
            this.dgcK12,
            this.dgcW12,
            this.dgcpr12,
            this.dgcP13,
            this.dgcK13,
            this.dgcW13,
            this.dgcpr13,
            this.dgcP14,
            this.dgcK14,
            this.dgcW14,
            this.dgcpr14,
            this.dgcP15,
            this.dgcK15,
            this.dgcW15,
            this.dgcpr15,
            this.dgcP16,
            this.dgcK16,
            this.dgcW16,
            this.dgcpr16,
            this.dgcP17,
            this.dgcK17,
            this.dgcW17,
            this.dgcpr17,
            this.dgcP18,
            this.dgcK18,
            this.dgcW18,
            this.dgcpr18,
            this.dgcAlgorytm,
            this.dgcUzytkownik});
            this.dgcLp.DataPropertyName = "Lp";
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 60;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 260;
            this.dgcPR.DataPropertyName = "PR";
            this.dgcPR.HeaderText = "Plan - rok";
            this.dgcPR.Name = "dgcPR";
            this.dgcPR.ReadOnly = true;
            this.dgcPR.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcPR.DefaultCellStyle.Format = "N2";
            this.dgcPR.Width = 90;
            this.dgcKR.DataPropertyName = "KR";
            this.dgcKR.HeaderText = "Korekta - rok";
            this.dgcKR.Name = "dgcKR";
            this.dgcKR.ReadOnly = true;
            this.dgcKR.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKR.DefaultCellStyle.Format = "N2";
            this.dgcKR.Width = 90;
            this.dgcWR.DataPropertyName = "WR";
            this.dgcWR.HeaderText = "Wyk - rok";
            this.dgcWR.Name = "dgcWR";
            this.dgcWR.ReadOnly = true;
            this.dgcWR.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcWR.DefaultCellStyle.Format = "N2";
            this.dgcWR.Width = 90;
            this.dgcprR.DataPropertyName = "prR";
            this.dgcprR.HeaderText = "%wyk - rok";
            this.dgcprR.Name = "dgcprR";
            this.dgcprR.ReadOnly = true;
            this.dgcprR.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcprR.DefaultCellStyle.Format = "N2";
            this.dgcprR.Width = 90;
            this.dgcP1.DataPropertyName = "P1";
            this.dgcP1.HeaderText = "Plan 1";
            this.dgcP1.Name = "dgcP1";
            this.dgcP1.ReadOnly = true;
            this.dgcP1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP1.DefaultCellStyle.Format = "N2";
            this.dgcP1.Width = 90;
            this.dgcP1.Visible = false;
            this.dgcK1.DataPropertyName = "K1";
            this.dgcK1.HeaderText = "Korekta 1";
            this.dgcK1.Name = "dgcK1";
            this.dgcK1.ReadOnly = true;
            this.dgcK1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK1.DefaultCellStyle.Format = "N2";
            this.dgcK1.Width = 90;
            this.dgcK1.Visible = false;
            this.dgcW1.DataPropertyName = "W1";
            this.dgcW1.HeaderText = "Wyk 1";
            this.dgcW1.Name = "dgcW1";
            this.dgcW1.ReadOnly = true;
            this.dgcW1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW1.DefaultCellStyle.Format = "N2";
            this.dgcW1.Width = 90;
            this.dgcW1.Visible = false;
            this.dgcpr1.DataPropertyName = "pr1";
            this.dgcpr1.HeaderText = "%wyk 1";
            this.dgcpr1.Name = "dgcpr1";
            this.dgcpr1.ReadOnly = true;
            this.dgcpr1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr1.DefaultCellStyle.Format = "N2";
            this.dgcpr1.Width = 90;
            this.dgcpr1.Visible = false;
            this.dgcP2.DataPropertyName = "P2";
            this.dgcP2.HeaderText = "Plan 2";
            this.dgcP2.Name = "dgcP2";
            this.dgcP2.ReadOnly = true;
            this.dgcP2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP2.DefaultCellStyle.Format = "N2";
            this.dgcP2.Width = 90;
            this.dgcP2.Visible = false;
            this.dgcK2.DataPropertyName = "K2";
            this.dgcK2.HeaderText = "Korekta 2";
            this.dgcK2.Name = "dgcK2";
            this.dgcK2.ReadOnly = true;
            this.dgcK2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK2.DefaultCellStyle.Format = "N2";
            this.dgcK2.Width = 90;
            this.dgcK2.Visible = false;
            this.dgcW2.DataPropertyName = "W2";
            this.dgcW2.HeaderText = "Wyk 2";
            this.dgcW2.Name = "dgcW2";
            this.dgcW2.ReadOnly = true;
            this.dgcW2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW2.DefaultCellStyle.Format = "N2";
            this.dgcW2.Width = 90;
            this.dgcW2.Visible = false;
            this.dgcpr2.DataPropertyName = "pr2";
            this.dgcpr2.HeaderText = "%wyk 2";
            this.dgcpr2.Name = "dgcpr2";
            this.dgcpr2.ReadOnly = true;
            this.dgcpr2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr2.DefaultCellStyle.Format = "N2";
            this.dgcpr2.Width = 90;
            this.dgcpr2.Visible = false;
            this.dgcP3.DataPropertyName = "P3";
            this.dgcP3.HeaderText = "Plan 3";
            this.dgcP3.Name = "dgcP3";
            this.dgcP3.ReadOnly = true;
            this.dgcP3.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP3.DefaultCellStyle.Format = "N2";
            this.dgcP3.Width = 90;
            this.dgcP3.Visible = false;
            this.dgcK3.DataPropertyName = "K3";
            this.dgcK3.HeaderText = "Korekta 3";
            this.dgcK3.Name = "dgcK3";
            this.dgcK3.ReadOnly = true;
            this.dgcK3.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK3.DefaultCellStyle.Format = "N2";
            this.dgcK3.Width = 90;
            this.dgcK3.Visible = false;
            this.dgcW3.DataPropertyName = "W3";
            this.dgcW3.HeaderText = "Wyk 3";
            this.dgcW3.Name = "dgcW3";
            this.dgcW3.ReadOnly = true;
            this.dgcW3.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW3.DefaultCellStyle.Format = "N2";
            this.dgcW3.Width = 90;
            this.dgcW3.Visible = false;
            this.dgcpr3.DataPropertyName = "pr3";
            this.dgcpr3.HeaderText = "%wyk 3";
            this.dgcpr3.Name = "dgcpr3";
            this.dgcpr3.ReadOnly = true;
            this.dgcpr3.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr3.DefaultCellStyle.Format = "N2";
            this.dgcpr3.Width = 90;
            this.dgcpr3.Visible = false;
            this.dgcP4.DataPropertyName = "P4";
            this.dgcP4.HeaderText = "Plan 4";
            this.dgcP4.Name = "dgcP4";
            this.dgcP4.ReadOnly = true;
            this.dgcP4.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP4.DefaultCellStyle.Format = "N2";
            this.dgcP4.Width = 90;
            this.dgcP4.Visible = false;
            this.dgcK4.DataPropertyName = "K4";
            this.dgcK4.HeaderText = "Korekta 4";
            this.dgcK4.Name = "dgcK4";
            this.dgcK4.ReadOnly = true;
            this.dgcK4.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK4.DefaultCellStyle.Format = "N2";
            this.dgcK4.Width = 90;
            this.dgcK4.Visible = false;
            this.dgcW4.DataPropertyName = "W4";
            this.dgcW4.HeaderText = "Wyk 4";
            this.dgcW4.Name = "dgcW4";
            this.dgcW4.ReadOnly = true;
            this.dgcW4.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW4.DefaultCellStyle.Format = "N2";
            this.dgcW4.Width = 90;
            this.dgcW4.Visible = false;
            this.dgcpr4.DataPropertyName = "pr4";
            this.dgcpr4.HeaderText = "%wyk 4";
            this.dgcpr4.Name = "dgcpr4";
            this.dgcpr4.ReadOnly = true;
            this.dgcpr4.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr4.DefaultCellStyle.Format = "N2";
            this.dgcpr4.Width = 90;
            this.dgcpr4.Visible = false;
            this.dgcP5.DataPropertyName = "P5";
            this.dgcP5.HeaderText = "Plan 5";
            this.dgcP5.Name = "dgcP5";
            this.dgcP5.ReadOnly = true;
            this.dgcP5.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP5.DefaultCellStyle.Format = "N2";
            this.dgcP5.Width = 90;
            this.dgcP5.Visible = false;
            this.dgcK5.DataPropertyName = "K5";
            this.dgcK5.HeaderText = "Korekta 5";
            this.dgcK5.Name = "dgcK5";
            this.dgcK5.ReadOnly = true;
            this.dgcK5.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK5.DefaultCellStyle.Format = "N2";
            this.dgcK5.Width = 90;
            this.dgcK5.Visible = false;
            this.dgcW5.DataPropertyName = "W5";
            this.dgcW5.HeaderText = "Wyk 5";
            this.dgcW5.Name = "dgcW5";
            this.dgcW5.ReadOnly = true;
            this.dgcW5.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW5.DefaultCellStyle.Format = "N2";
            this.dgcW5.Width = 90;
            this.dgcW5.Visible = false;
            this.dgcpr5.DataPropertyName = "pr5";
            this.dgcpr5.HeaderText = "%wyk 5";
            this.dgcpr5.Name = "dgcpr5";
            this.dgcpr5.ReadOnly = true;
            this.dgcpr5.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr5.DefaultCellStyle.Format = "N2";
            this.dgcpr5.Width = 90;
            this.dgcpr5.Visible = false;
            this.dgcP6.DataPropertyName = "P6";
            this.dgcP6.HeaderText = "Plan 6";
            this.dgcP6.Name = "dgcP6";
            this.dgcP6.ReadOnly = true;
            this.dgcP6.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP6.DefaultCellStyle.Format = "N2";
            this.dgcP6.Width = 90;
            this.dgcP6.Visible = false;
            this.dgcK6.DataPropertyName = "K6";
            this.dgcK6.HeaderText = "Korekta 6";
            this.dgcK6.Name = "dgcK6";
            this.dgcK6.ReadOnly = true;
            this.dgcK6.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK6.DefaultCellStyle.Format = "N2";
            this.dgcK6.Width = 90;
            this.dgcK6.Visible = false;
            this.dgcW6.DataPropertyName = "W6";
            this.dgcW6.HeaderText = "Wyk 6";
            this.dgcW6.Name = "dgcW6";
            this.dgcW6.ReadOnly = true;
            this.dgcW6.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW6.DefaultCellStyle.Format = "N2";
            this.dgcW6.Width = 90;
            this.dgcW6.Visible = false;
            this.dgcpr6.DataPropertyName = "pr6";
            this.dgcpr6.HeaderText = "%wyk 6";
            this.dgcpr6.Name = "dgcpr6";
            this.dgcpr6.ReadOnly = true;
            this.dgcpr6.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr6.DefaultCellStyle.Format = "N2";
            this.dgcpr6.Width = 90;
            this.dgcpr6.Visible = false;
            this.dgcP7.DataPropertyName = "P7";
            this.dgcP7.HeaderText = "Plan 7";
            this.dgcP7.Name = "dgcP7";
            this.dgcP7.ReadOnly = true;
            this.dgcP7.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP7.DefaultCellStyle.Format = "N2";
            this.dgcP7.Width = 90;
            this.dgcP7.Visible = false;
            this.dgcK7.DataPropertyName = "K7";
            this.dgcK7.HeaderText = "Korekta 7";
            this.dgcK7.Name = "dgcK7";
            this.dgcK7.ReadOnly = true;
            this.dgcK7.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK7.DefaultCellStyle.Format = "N2";
            this.dgcK7.Width = 90;
            this.dgcK7.Visible = false;
            this.dgcW7.DataPropertyName = "W7";
            this.dgcW7.HeaderText = "Wyk 7";
            this.dgcW7.Name = "dgcW7";
            this.dgcW7.ReadOnly = true;
            this.dgcW7.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW7.DefaultCellStyle.Format = "N2";
            this.dgcW7.Width = 90;
            this.dgcW7.Visible = false;
            this.dgcpr7.DataPropertyName = "pr7";
            this.dgcpr7.HeaderText = "%wyk 7";
            this.dgcpr7.Name = "dgcpr7";
            this.dgcpr7.ReadOnly = true;
            this.dgcpr7.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr7.DefaultCellStyle.Format = "N2";
            this.dgcpr7.Width = 90;
            this.dgcpr7.Visible = false;
            this.dgcP8.DataPropertyName = "P8";
            this.dgcP8.HeaderText = "Plan 8";
            this.dgcP8.Name = "dgcP8";
            this.dgcP8.ReadOnly = true;
            this.dgcP8.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP8.DefaultCellStyle.Format = "N2";
            this.dgcP8.Width = 90;
            this.dgcP8.Visible = false;
            this.dgcK8.DataPropertyName = "K8";
            this.dgcK8.HeaderText = "Korekta 8";
            this.dgcK8.Name = "dgcK8";
            this.dgcK8.ReadOnly = true;
            this.dgcK8.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK8.DefaultCellStyle.Format = "N2";
            this.dgcK8.Width = 90;
            this.dgcK8.Visible = false;
            this.dgcW8.DataPropertyName = "W8";
            this.dgcW8.HeaderText = "Wyk 8";
            this.dgcW8.Name = "dgcW8";
            this.dgcW8.ReadOnly = true;
            this.dgcW8.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW8.DefaultCellStyle.Format = "N2";
            this.dgcW8.Width = 90;
            this.dgcW8.Visible = false;
            this.dgcpr8.DataPropertyName = "pr8";
            this.dgcpr8.HeaderText = "%wyk 8";
            this.dgcpr8.Name = "dgcpr8";
            this.dgcpr8.ReadOnly = true;
            this.dgcpr8.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr8.DefaultCellStyle.Format = "N2";
            this.dgcpr8.Width = 90;
            this.dgcpr8.Visible = false;
            this.dgcP9.DataPropertyName = "P9";
            this.dgcP9.HeaderText = "Plan 9";
            this.dgcP9.Name = "dgcP9";
            this.dgcP9.ReadOnly = true;
            this.dgcP9.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP9.DefaultCellStyle.Format = "N2";
            this.dgcP9.Width = 90;
            this.dgcP9.Visible = false;
            this.dgcK9.DataPropertyName = "K9";
            this.dgcK9.HeaderText = "Korekta 9";
            this.dgcK9.Name = "dgcK9";
            this.dgcK9.ReadOnly = true;
            this.dgcK9.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK9.DefaultCellStyle.Format = "N2";
            this.dgcK9.Width = 90;
            this.dgcK9.Visible = false;
            this.dgcW9.DataPropertyName = "W9";
            this.dgcW9.HeaderText = "Wyk 9";
            this.dgcW9.Name = "dgcW9";
            this.dgcW9.ReadOnly = true;
            this.dgcW9.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW9.DefaultCellStyle.Format = "N2";
            this.dgcW9.Width = 90;
            this.dgcW9.Visible = false;
            this.dgcpr9.DataPropertyName = "pr9";
            this.dgcpr9.HeaderText = "%wyk 9";
            this.dgcpr9.Name = "dgcpr9";
            this.dgcpr9.ReadOnly = true;
            this.dgcpr9.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr9.DefaultCellStyle.Format = "N2";
            this.dgcpr9.Width = 90;
            this.dgcpr9.Visible = false;
            this.dgcP10.DataPropertyName = "P10";
            this.dgcP10.HeaderText = "Plan 10";
            this.dgcP10.Name = "dgcP10";
            this.dgcP10.ReadOnly = true;
            this.dgcP10.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP10.DefaultCellStyle.Format = "N2";
            this.dgcP10.Width = 90;
            this.dgcP10.Visible = false;
            this.dgcK10.DataPropertyName = "K10";
            this.dgcK10.HeaderText = "Korekta 10";
            this.dgcK10.Name = "dgcK10";
            this.dgcK10.ReadOnly = true;
            this.dgcK10.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK10.DefaultCellStyle.Format = "N2";
            this.dgcK10.Width = 90;
            this.dgcK10.Visible = false;
            this.dgcW10.DataPropertyName = "W10";
            this.dgcW10.HeaderText = "Wyk 10";
            this.dgcW10.Name = "dgcW10";
            this.dgcW10.ReadOnly = true;
            this.dgcW10.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW10.DefaultCellStyle.Format = "N2";
            this.dgcW10.Width = 90;
            this.dgcW10.Visible = false;
            this.dgcpr10.DataPropertyName = "pr10";
            this.dgcpr10.HeaderText = "%wyk 10";
            this.dgcpr10.Name = "dgcpr10";
            this.dgcpr10.ReadOnly = true;
            this.dgcpr10.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr10.DefaultCellStyle.Format = "N2";
            this.dgcpr10.Width = 90;
            this.dgcpr10.Visible = false;
            this.dgcP11.DataPropertyName = "P11";
            this.dgcP11.HeaderText = "Plan 11";
            this.dgcP11.Name = "dgcP11";
            this.dgcP11.ReadOnly = true;
            this.dgcP11.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP11.DefaultCellStyle.Format = "N2";
            this.dgcP11.Width = 90;
            this.dgcP11.Visible = false;
            this.dgcK11.DataPropertyName = "K11";
            this.dgcK11.HeaderText = "Korekta 11";
            this.dgcK11.Name = "dgcK11";
            this.dgcK11.ReadOnly = true;
            this.dgcK11.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK11.DefaultCellStyle.Format = "N2";
            this.dgcK11.Width = 90;
            this.dgcK11.Visible = false;
            this.dgcW11.DataPropertyName = "W11";
            this.dgcW11.HeaderText = "Wyk 11";
            this.dgcW11.Name = "dgcW11";
            this.dgcW11.ReadOnly = true;
            this.dgcW11.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW11.DefaultCellStyle.Format = "N2";
            this.dgcW11.Width = 90;
            this.dgcW11.Visible = false;
            this.dgcpr11.DataPropertyName = "pr11";
            this.dgcpr11.HeaderText = "%wyk 11";
            this.dgcpr11.Name = "dgcpr11";
            this.dgcpr11.ReadOnly = true;
            this.dgcpr11.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr11.DefaultCellStyle.Format = "N2";
            this.dgcpr11.Width = 90;
            this.dgcpr11.Visible = false;
            this.dgcP12.DataPropertyName = "P12";
            this.dgcP12.HeaderText = "Plan 12";
            this.dgcP12.Name = "dgcP12";
            this.dgcP12.ReadOnly = true;
            this.dgcP12.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP12.DefaultCellStyle.Format = "N2";
            this.dgcP12.Width = 90;
            this.dgcP12.Visible = false;
            this.dgcK12.DataPropertyName = "K12";
            this.dgcK12.HeaderText = "Korekta 12";
            this.dgcK12.Name = "dgcK12";
            this.dgcK12.ReadOnly = true;
            this.dgcK12.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK12.DefaultCellStyle.Format = "N2";
            this.dgcK12.Width = 90;
            this.dgcK12.Visible = false;
            this.dgcW12.DataPropertyName = "W12";
            this.dgcW12.HeaderText = "Wyk 12";
            this.dgcW12.Name = "dgcW12";
            this.dgcW12.ReadOnly = true;
            this.dgcW12.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW12.DefaultCellStyle.Format = "N2";
            this.dgcW12.Width = 90;
            this.dgcW12.Visible = false;
            this.dgcpr12.DataPropertyName = "pr12";
            this.dgcpr12.HeaderText = "%wyk 12";
            this.dgcpr12.Name = "dgcpr12";
            this.dgcpr12.ReadOnly = true;
            this.dgcpr12.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr12.DefaultCellStyle.Format = "N2";
            this.dgcpr12.Width = 90;
            this.dgcpr12.Visible = false;
            this.dgcP13.DataPropertyName = "P13";
            this.dgcP13.HeaderText = "Plan 13";
            this.dgcP13.Name = "dgcP13";
            this.dgcP13.ReadOnly = true;
            this.dgcP13.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP13.DefaultCellStyle.Format = "N2";
            this.dgcP13.Width = 90;
            this.dgcP13.Visible = false;
            this.dgcK13.DataPropertyName = "K13";
            this.dgcK13.HeaderText = "Korekta 13";
            this.dgcK13.Name = "dgcK13";
            this.dgcK13.ReadOnly = true;
            this.dgcK13.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK13.DefaultCellStyle.Format = "N2";
            this.dgcK13.Width = 90;
            this.dgcK13.Visible = false;
            this.dgcW13.DataPropertyName = "W13";
            this.dgcW13.HeaderText = "Wyk 13";
            this.dgcW13.Name = "dgcW13";
            this.dgcW13.ReadOnly = true;
            this.dgcW13.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW13.DefaultCellStyle.Format = "N2";
            this.dgcW13.Width = 90;
            this.dgcW13.Visible = false;
            this.dgcpr13.DataPropertyName = "pr13";
            this.dgcpr13.HeaderText = "%wyk 13";
            this.dgcpr13.Name = "dgcpr13";
            this.dgcpr13.ReadOnly = true;
            this.dgcpr13.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr13.DefaultCellStyle.Format = "N2";
            this.dgcpr13.Width = 90;
            this.dgcpr13.Visible = false;
            this.dgcP14.DataPropertyName = "P14";
            this.dgcP14.HeaderText = "Plan 14";
            this.dgcP14.Name = "dgcP14";
            this.dgcP14.ReadOnly = true;
            this.dgcP14.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP14.DefaultCellStyle.Format = "N2";
            this.dgcP14.Width = 90;
            this.dgcP14.Visible = false;
            this.dgcK14.DataPropertyName = "K14";
            this.dgcK14.HeaderText = "Korekta 14";
            this.dgcK14.Name = "dgcK14";
            this.dgcK14.ReadOnly = true;
            this.dgcK14.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK14.DefaultCellStyle.Format = "N2";
            this.dgcK14.Width = 90;
            this.dgcK14.Visible = false;
            this.dgcW14.DataPropertyName = "W14";
            this.dgcW14.HeaderText = "Wyk 14";
            this.dgcW14.Name = "dgcW14";
            this.dgcW14.ReadOnly = true;
            this.dgcW14.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW14.DefaultCellStyle.Format = "N2";
            this.dgcW14.Width = 90;
            this.dgcW14.Visible = false;
            this.dgcpr14.DataPropertyName = "pr14";
            this.dgcpr14.HeaderText = "%wyk 14";
            this.dgcpr14.Name = "dgcpr14";
            this.dgcpr14.ReadOnly = true;
            this.dgcpr14.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr14.DefaultCellStyle.Format = "N2";
            this.dgcpr14.Width = 90;
            this.dgcpr14.Visible = false;
            this.dgcP15.DataPropertyName = "P15";
            this.dgcP15.HeaderText = "Plan 15";
            this.dgcP15.Name = "dgcP15";
            this.dgcP15.ReadOnly = true;
            this.dgcP15.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP15.DefaultCellStyle.Format = "N2";
            this.dgcP15.Width = 90;
            this.dgcP15.Visible = false;
            this.dgcK15.DataPropertyName = "K15";
            this.dgcK15.HeaderText = "Korekta 15";
            this.dgcK15.Name = "dgcK15";
            this.dgcK15.ReadOnly = true;
            this.dgcK15.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK15.DefaultCellStyle.Format = "N2";
            this.dgcK15.Width = 90;
            this.dgcK15.Visible = false;
            this.dgcW15.DataPropertyName = "W15";
            this.dgcW15.HeaderText = "Wyk 15";
            this.dgcW15.Name = "dgcW15";
            this.dgcW15.ReadOnly = true;
            this.dgcW15.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW15.DefaultCellStyle.Format = "N2";
            this.dgcW15.Width = 90;
            this.dgcW15.Visible = false;
            this.dgcpr15.DataPropertyName = "pr15";
            this.dgcpr15.HeaderText = "%wyk 15";
            this.dgcpr15.Name = "dgcpr15";
            this.dgcpr15.ReadOnly = true;
            this.dgcpr15.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr15.DefaultCellStyle.Format = "N2";
            this.dgcpr15.Width = 90;
            this.dgcpr15.Visible = false;
            this.dgcP16.DataPropertyName = "P16";
            this.dgcP16.HeaderText = "Plan 16";
            this.dgcP16.Name = "dgcP16";
            this.dgcP16.ReadOnly = true;
            this.dgcP16.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP16.DefaultCellStyle.Format = "N2";
            this.dgcP16.Width = 90;
            this.dgcP16.Visible = false;
            this.dgcK16.DataPropertyName = "K16";
            this.dgcK16.HeaderText = "Korekta 16";
            this.dgcK16.Name = "dgcK16";
            this.dgcK16.ReadOnly = true;
            this.dgcK16.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK16.DefaultCellStyle.Format = "N2";
            this.dgcK16.Width = 90;
            this.dgcK16.Visible = false;
            this.dgcW16.DataPropertyName = "W16";
            this.dgcW16.HeaderText = "Wyk 16";
            this.dgcW16.Name = "dgcW16";
            this.dgcW16.ReadOnly = true;
            this.dgcW16.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW16.DefaultCellStyle.Format = "N2";
            this.dgcW16.Width = 90;
            this.dgcW16.Visible = false;
            this.dgcpr16.DataPropertyName = "pr16";
            this.dgcpr16.HeaderText = "%wyk 16";
            this.dgcpr16.Name = "dgcpr16";
            this.dgcpr16.ReadOnly = true;
            this.dgcpr16.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr16.DefaultCellStyle.Format = "N2";
            this.dgcpr16.Width = 90;
            this.dgcpr16.Visible = false;
            this.dgcP17.DataPropertyName = "P17";
            this.dgcP17.HeaderText = "Plan 17";
            this.dgcP17.Name = "dgcP17";
            this.dgcP17.ReadOnly = true;
            this.dgcP17.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP17.DefaultCellStyle.Format = "N2";
            this.dgcP17.Width = 90;
            this.dgcP17.Visible = false;
            this.dgcK17.DataPropertyName = "K17";
            this.dgcK17.HeaderText = "Korekta 17";
            this.dgcK17.Name = "dgcK17";
            this.dgcK17.ReadOnly = true;
            this.dgcK17.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK17.DefaultCellStyle.Format = "N2";
            this.dgcK17.Width = 90;
            this.dgcK17.Visible = false;
            this.dgcW17.DataPropertyName = "W17";
            this.dgcW17.HeaderText = "Wyk 17";
            this.dgcW17.Name = "dgcW17";
            this.dgcW17.ReadOnly = true;
            this.dgcW17.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW17.DefaultCellStyle.Format = "N2";
            this.dgcW17.Width = 90;
            this.dgcW17.Visible = false;
            this.dgcpr17.DataPropertyName = "pr17";
            this.dgcpr17.HeaderText = "%wyk 17";
            this.dgcpr17.Name = "dgcpr17";
            this.dgcpr17.ReadOnly = true;
            this.dgcpr17.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr17.DefaultCellStyle.Format = "N2";
            this.dgcpr17.Width = 90;
            this.dgcpr17.Visible = false;
            this.dgcP18.DataPropertyName = "P18";
            this.dgcP18.HeaderText = "Plan 18";
            this.dgcP18.Name = "dgcP18";
            this.dgcP18.ReadOnly = true;
            this.dgcP18.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcP18.DefaultCellStyle.Format = "N2";
            this.dgcP18.Width = 90;
            this.dgcP18.Visible = false;
            this.dgcK18.DataPropertyName = "K18";
            this.dgcK18.HeaderText = "Korekta 18";
            this.dgcK18.Name = "dgcK18";
            this.dgcK18.ReadOnly = true;
            this.dgcK18.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcK18.DefaultCellStyle.Format = "N2";
            this.dgcK18.Width = 90;
            this.dgcK18.Visible = false;
            this.dgcW18.DataPropertyName = "W18";
            this.dgcW18.HeaderText = "Wyk 18";
            this.dgcW18.Name = "dgcW18";
            this.dgcW18.ReadOnly = true;
            this.dgcW18.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcW18.DefaultCellStyle.Format = "N2";
            this.dgcW18.Width = 90;
            this.dgcW18.Visible = false;
            this.dgcpr18.DataPropertyName = "pr18";
            this.dgcpr18.HeaderText = "%wyk 18";
            this.dgcpr18.Name = "dgcpr18";
            this.dgcpr18.ReadOnly = true;
            this.dgcpr18.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcpr18.DefaultCellStyle.Format = "N2";
            this.dgcpr18.Width = 90;
            this.dgcpr18.Visible = false;
            this.dgcAlgorytm.DataPropertyName = "Algorytm";
            this.dgcAlgorytm.HeaderText = "Algorytm";
            this.dgcAlgorytm.Name = "dgcAlgorytm";
            this.dgcAlgorytm.ReadOnly = true;
            this.dgcAlgorytm.Width = 60;
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownik.HeaderText = "Użytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 60;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.bindingNaviMovePrevious,
            this.sep1,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.toolStripSeparator9,
            this.btnNalicz,
            this.toolStripSeparator24,
            this.btnPrint,
            this.toolStripSeparator4,
            this.btnExportToCSV,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnExit});
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.Text = "<<";
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.Text = "<";
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.Text = ">";
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.Text = ">>";
            this.btnNalicz.Name = "btnNalicz";
            this.btnNalicz.Text = "Nalicz";
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Odśwież";
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Wyjście";
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Text = "Eksport CSV";
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(50, 23);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnPrint1, this.btnPrint2 });
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Text = "Zestawienie roczne";
            this.btnPrint2.Name = "btnPrint2";
            this.btnPrint2.Text = "Zestawienie w okresach";
            this.btnExportToCSV.Visible = false;
            this.btnNalicz.Click += new System.EventHandler(this.btnNalicz_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            this.btnPrint2.Click += new System.EventHandler(this.btnPrint2_Click);
            // 
            // F_ContrW
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.dgPar);
            this.Controls.Add(this.bindingNavi);
            this.KeyPreview = true;
            this.Name = "F_ContrW";
            this.Text = "Controlling - wykonanie";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ContrW_FormClosed);
            this.Shown += new System.EventHandler(this.F_ContrW_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ContrW_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.dgPar.ResumeLayout(false);
            this.dgPar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
