namespace SYRORIX
{
    partial class F_Budzet_Rb28s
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
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Budzet_Rb28s));
            this.dgPar = new System.Windows.Forms.Panel();
            this.chZatw = new System.Windows.Forms.CheckBox();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tC1 = new System.Windows.Forms.TabControl();
            this.tP1 = new System.Windows.Forms.TabPage();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcDzial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRozdzial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcParagraf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcZadanie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnXML = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnXML28 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnXML50 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrint28 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint50 = new System.Windows.Forms.ToolStripMenuItem();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.tP2 = new System.Windows.Forms.TabPage();
            this.btnEditP = new System.Windows.Forms.Button();
            this.tbAdr3 = new gnCommonControls.gnTextBoxCtrl();
            this.tbAdr2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbAdr1 = new gnCommonControls.gnTextBoxCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.gPP = new System.Windows.Forms.GroupBox();
            this.chP1 = new System.Windows.Forms.CheckBox();
            this.chP0 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbtJST = new gnCommonControls.gnTextBoxCtrl();
            this.tbzJST = new gnCommonControls.gnTextBoxCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.tbTgm = new gnCommonControls.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.tbGm = new gnCommonControls.gnTextBoxCtrl();
            this.tbSGm = new gnCommonControls.gnTextBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPow = new gnCommonControls.gnTextBoxCtrl();
            this.tbSPow = new gnCommonControls.gnTextBoxCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.tbWoj = new gnCommonControls.gnTextBoxCtrl();
            this.tbSWoj = new gnCommonControls.gnTextBoxCtrl();
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.tbNazwa3 = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbRegon = new gnCommonControls.gnTextBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.gTT = new System.Windows.Forms.GroupBox();
            this.chT1 = new System.Windows.Forms.CheckBox();
            this.chT0 = new System.Windows.Forms.CheckBox();
            this.tbNazwa1 = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSaveP = new System.Windows.Forms.Button();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.dgPar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tC1.SuspendLayout();
            this.tP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.tP2.SuspendLayout();
            this.gPP.SuspendLayout();
            this.gTT.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblDataWprowadzenia.Location = new System.Drawing.Point(400, 511);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 32;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblWprowadzil.Location = new System.Drawing.Point(68, 511);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 30;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // dgPar
            // 
            this.dgPar.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgPar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgPar.Controls.Add(this.chZatw);
            this.dgPar.Controls.Add(this.lKontr);
            this.dgPar.Controls.Add(this.lKonto);
            this.dgPar.Controls.Add(this.cbOkres);
            this.dgPar.Controls.Add(this.label1);
            this.dgPar.Controls.Add(this.cbJedn);
            this.dgPar.Controls.Add(this.lblMiesiac);
            this.dgPar.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgPar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgPar.Location = new System.Drawing.Point(0, 0);
            this.dgPar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPar.Name = "dgPar";
            this.dgPar.Size = new System.Drawing.Size(997, 80);
            this.dgPar.TabIndex = 1;
            // 
            // chZatw
            // 
            this.chZatw.AutoSize = true;
            this.chZatw.Location = new System.Drawing.Point(107, 42);
            this.chZatw.Name = "chZatw";
            this.chZatw.Size = new System.Drawing.Size(469, 21);
            this.chZatw.TabIndex = 4;
            this.chZatw.Text = "przy naliczaniu uwzględniać tylko dokumenty z paczek zatwierdzonych";
            this.chZatw.UseVisualStyleBackColor = true;
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(332, 131);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 3;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 17);
            this.lKonto.TabIndex = 1;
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
            this.cbOkres.Location = new System.Drawing.Point(647, 6);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(269, 24);
            this.cbOkres.TabIndex = 3;
            this.cbOkres.SelectedIndexChanged += new System.EventHandler(this.cbOkres_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(485, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Okres sprawozdawczy";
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
            this.cbJedn.Location = new System.Drawing.Point(107, 6);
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
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tC1
            // 
            this.tC1.Controls.Add(this.tP1);
            this.tC1.Controls.Add(this.tP2);
            this.tC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tC1.Location = new System.Drawing.Point(0, 80);
            this.tC1.Name = "tC1";
            this.tC1.SelectedIndex = 0;
            this.tC1.Size = new System.Drawing.Size(997, 569);
            this.tC1.TabIndex = 0;
            this.tC1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tC1_Selecting);
            // 
            // tP1
            // 
            this.tP1.Controls.Add(this.dgMain);
            this.tP1.Controls.Add(this.bindingNavi);
            this.tP1.Location = new System.Drawing.Point(4, 29);
            this.tP1.Name = "tP1";
            this.tP1.Padding = new System.Windows.Forms.Padding(3);
            this.tP1.Size = new System.Drawing.Size(989, 536);
            this.tP1.TabIndex = 0;
            this.tP1.Text = "Rb-28s (Rb-50w)";
            this.tP1.UseVisualStyleBackColor = true;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDzial,
            this.dgcRozdzial,
            this.dgcParagraf,
            this.dgcP4,
            this.dgcP5,
            this.dgcP6,
            this.dgcP7,
            this.dgcP8,
            this.dgcP9,
            this.dgcP10,
            this.dgcP11,
            this.dgcSP,
            this.dgcZadanie,
            this.dgcMM,
            this.dgcUzytkownik});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(3, 31);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(983, 502);
            this.dgMain.TabIndex = 0;
            // 
            // dgcDzial
            // 
            this.dgcDzial.DataPropertyName = "Dzial";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgcDzial.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDzial.HeaderText = "Dział (1)";
            this.dgcDzial.MinimumWidth = 10;
            this.dgcDzial.Name = "dgcDzial";
            this.dgcDzial.ReadOnly = true;
            this.dgcDzial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDzial.Width = 60;
            // 
            // dgcRozdzial
            // 
            this.dgcRozdzial.DataPropertyName = "Rozdzial";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = null;
            this.dgcRozdzial.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcRozdzial.HeaderText = "Rozdział (2)";
            this.dgcRozdzial.MinimumWidth = 10;
            this.dgcRozdzial.Name = "dgcRozdzial";
            this.dgcRozdzial.ReadOnly = true;
            this.dgcRozdzial.Width = 80;
            // 
            // dgcParagraf
            // 
            this.dgcParagraf.DataPropertyName = "Paragraf";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = null;
            this.dgcParagraf.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcParagraf.HeaderText = "Paragraf (3)";
            this.dgcParagraf.MinimumWidth = 10;
            this.dgcParagraf.Name = "dgcParagraf";
            this.dgcParagraf.ReadOnly = true;
            this.dgcParagraf.Width = 80;
            // 
            // dgcP4
            // 
            this.dgcP4.DataPropertyName = "P4";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcP4.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcP4.HeaderText = "Plan (4)";
            this.dgcP4.Name = "dgcP4";
            this.dgcP4.ReadOnly = true;
            this.dgcP4.Width = 110;
            // 
            // dgcP5
            // 
            this.dgcP5.DataPropertyName = "P5";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcP5.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcP5.HeaderText = "Zaangażowanie (5)";
            this.dgcP5.Name = "dgcP5";
            this.dgcP5.ReadOnly = true;
            this.dgcP5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcP5.Width = 110;
            // 
            // dgcP6
            // 
            this.dgcP6.DataPropertyName = "P6";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcP6.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcP6.HeaderText = "Wydatki wykonane (6)";
            this.dgcP6.Name = "dgcP6";
            this.dgcP6.ReadOnly = true;
            this.dgcP6.Width = 110;
            // 
            // dgcP7
            // 
            this.dgcP7.DataPropertyName = "P7";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcP7.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcP7.HeaderText = "Zobowiązania ogółem (7)";
            this.dgcP7.Name = "dgcP7";
            this.dgcP7.ReadOnly = true;
            this.dgcP7.Width = 110;
            // 
            // dgcP8
            // 
            this.dgcP8.DataPropertyName = "P8";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcP8.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcP8.HeaderText = "Zobowiązania - lata ubiegłe (8)";
            this.dgcP8.Name = "dgcP8";
            this.dgcP8.ReadOnly = true;
            this.dgcP8.Width = 110;
            // 
            // dgcP9
            // 
            this.dgcP9.DataPropertyName = "P9";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcP9.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcP9.HeaderText = "Zobowiązania - rok bieżący (9)";
            this.dgcP9.Name = "dgcP9";
            this.dgcP9.ReadOnly = true;
            this.dgcP9.Width = 110;
            // 
            // dgcP10
            // 
            this.dgcP10.DataPropertyName = "P10";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcP10.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcP10.HeaderText = "Wydatki - fundusz sołecki (10)";
            this.dgcP10.Name = "dgcP10";
            this.dgcP10.ReadOnly = true;
            this.dgcP10.Width = 110;
            // 
            // dgcP11
            // 
            this.dgcP11.DataPropertyName = "P11";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcP11.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcP11.HeaderText = "Wydatki - ponad rok budżetowy (11)";
            this.dgcP11.Name = "dgcP11";
            this.dgcP11.ReadOnly = true;
            this.dgcP11.Width = 110;
            // 
            // dgcSP
            // 
            this.dgcSP.DataPropertyName = "SP";
            this.dgcSP.HeaderText = "Środki specjalne";
            this.dgcSP.Name = "dgcSP";
            this.dgcSP.ReadOnly = true;
            this.dgcSP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcSP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcSP.Width = 80;
            // 
            // dgcZadanie
            // 
            this.dgcZadanie.DataPropertyName = "Zadanie";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcZadanie.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcZadanie.HeaderText = "Zadanie";
            this.dgcZadanie.Name = "dgcZadanie";
            this.dgcZadanie.ReadOnly = true;
            // 
            // dgcMM
            // 
            this.dgcMM.DataPropertyName = "MM";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcMM.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcMM.HeaderText = "Wydatki wykonane (6)  w okresie";
            this.dgcMM.Name = "dgcMM";
            this.dgcMM.ReadOnly = true;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcUzytkownik.HeaderText = "Kto aktualizował";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 120;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator34,
            this.btnRefresh,
            this.toolStripSeparator9,
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.toolStripSeparator2,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep3,
            this.btnFilter,
            this.btnXML,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep6,
            this.btnNal,
            this.toolStripSeparator1,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(983, 28);
            this.bindingNavi.TabIndex = 0;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 25);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(6, 28);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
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
            this.sep2.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 25);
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
            this.btnEdit.Size = new System.Drawing.Size(23, 25);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 25);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 25);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnXML
            // 
            this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXML.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnXML28,
            this.btnXML50});
            this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
            this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(29, 25);
            this.btnXML.Text = "Wyeksportuj XML";
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnXML28
            // 
            this.btnXML28.Name = "btnXML28";
            this.btnXML28.Size = new System.Drawing.Size(152, 26);
            this.btnXML28.Text = "Rb-28s";
            this.btnXML28.Click += new System.EventHandler(this.btnXML28_Click);
            // 
            // btnXML50
            // 
            this.btnXML50.Name = "btnXML50";
            this.btnXML50.Size = new System.Drawing.Size(152, 26);
            this.btnXML50.Text = "Rb-50w";
            this.btnXML50.Click += new System.EventHandler(this.btnXML50_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint28,
            this.btnPrint50});
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(29, 25);
            this.btnPrint.Text = "Wydruk dokumentu";
            // 
            // btnPrint28
            // 
            this.btnPrint28.Name = "btnPrint28";
            this.btnPrint28.Size = new System.Drawing.Size(152, 26);
            this.btnPrint28.Text = "Rb-28s";
            this.btnPrint28.Click += new System.EventHandler(this.btnPrint28_Click);
            // 
            // btnPrint50
            // 
            this.btnPrint50.Name = "btnPrint50";
            this.btnPrint50.Size = new System.Drawing.Size(152, 26);
            this.btnPrint50.Text = "Rb-50w";
            this.btnPrint50.Click += new System.EventHandler(this.btnPrint50_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 28);
            // 
            // btnNal
            // 
            this.btnNal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNal.Image = ((System.Drawing.Image)(resources.GetObject("btnNal.Image")));
            this.btnNal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNal.Name = "btnNal";
            this.btnNal.Size = new System.Drawing.Size(56, 25);
            this.btnNal.Text = "Nalicz";
            this.btnNal.Click += new System.EventHandler(this.btnNal_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 25);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tP2
            // 
            this.tP2.Controls.Add(this.btnEditP);
            this.tP2.Controls.Add(this.tbAdr3);
            this.tP2.Controls.Add(this.tbAdr2);
            this.tP2.Controls.Add(this.tbAdr1);
            this.tP2.Controls.Add(this.label9);
            this.tP2.Controls.Add(this.gPP);
            this.tP2.Controls.Add(this.label8);
            this.tP2.Controls.Add(this.tbtJST);
            this.tP2.Controls.Add(this.tbzJST);
            this.tP2.Controls.Add(this.label7);
            this.tP2.Controls.Add(this.tbTgm);
            this.tP2.Controls.Add(this.label6);
            this.tP2.Controls.Add(this.tbGm);
            this.tP2.Controls.Add(this.tbSGm);
            this.tP2.Controls.Add(this.label5);
            this.tP2.Controls.Add(this.tbPow);
            this.tP2.Controls.Add(this.tbSPow);
            this.tP2.Controls.Add(this.label4);
            this.tP2.Controls.Add(this.tbWoj);
            this.tP2.Controls.Add(this.tbSWoj);
            this.tP2.Controls.Add(this.LNrPaczki);
            this.tP2.Controls.Add(this.tbNazwa3);
            this.tP2.Controls.Add(this.tbNazwa2);
            this.tP2.Controls.Add(this.tbRegon);
            this.tP2.Controls.Add(this.label3);
            this.tP2.Controls.Add(this.tbAktualizacja);
            this.tP2.Controls.Add(lblDataWprowadzenia);
            this.tP2.Controls.Add(this.tbUzytkownik);
            this.tP2.Controls.Add(lblWprowadzil);
            this.tP2.Controls.Add(this.gTT);
            this.tP2.Controls.Add(this.tbNazwa1);
            this.tP2.Controls.Add(this.label2);
            this.tP2.Controls.Add(this.button1);
            this.tP2.Controls.Add(this.btnSaveP);
            this.tP2.Location = new System.Drawing.Point(4, 29);
            this.tP2.Name = "tP2";
            this.tP2.Padding = new System.Windows.Forms.Padding(3);
            this.tP2.Size = new System.Drawing.Size(989, 536);
            this.tP2.TabIndex = 1;
            this.tP2.Text = "Parametry";
            this.tP2.UseVisualStyleBackColor = true;
            // 
            // btnEditP
            // 
            this.btnEditP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnEditP.Image = ((System.Drawing.Image)(resources.GetObject("btnEditP.Image")));
            this.btnEditP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditP.Location = new System.Drawing.Point(857, 26);
            this.btnEditP.Name = "btnEditP";
            this.btnEditP.Size = new System.Drawing.Size(94, 25);
            this.btnEditP.TabIndex = 58;
            this.btnEditP.Text = "Popraw";
            this.btnEditP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditP.UseVisualStyleBackColor = true;
            this.btnEditP.Click += new System.EventHandler(this.btnEditP_Click);
            // 
            // tbAdr3
            // 
            this.tbAdr3.AllowNegativeSign = false;
            this.tbAdr3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAdr3.AutoSelectText = false;
            this.tbAdr3.BackColor = System.Drawing.SystemColors.Control;
            this.tbAdr3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAdr3.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAdr3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbAdr3.Location = new System.Drawing.Point(48, 467);
            this.tbAdr3.Name = "tbAdr3";
            this.tbAdr3.ReadOnly = true;
            this.tbAdr3.Size = new System.Drawing.Size(777, 26);
            this.tbAdr3.TabIndex = 57;
            // 
            // tbAdr2
            // 
            this.tbAdr2.AllowNegativeSign = false;
            this.tbAdr2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAdr2.AutoSelectText = false;
            this.tbAdr2.BackColor = System.Drawing.SystemColors.Control;
            this.tbAdr2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAdr2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAdr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbAdr2.Location = new System.Drawing.Point(48, 439);
            this.tbAdr2.Name = "tbAdr2";
            this.tbAdr2.ReadOnly = true;
            this.tbAdr2.Size = new System.Drawing.Size(777, 26);
            this.tbAdr2.TabIndex = 56;
            // 
            // tbAdr1
            // 
            this.tbAdr1.AllowNegativeSign = false;
            this.tbAdr1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAdr1.AutoSelectText = false;
            this.tbAdr1.BackColor = System.Drawing.SystemColors.Control;
            this.tbAdr1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAdr1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAdr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbAdr1.Location = new System.Drawing.Point(48, 410);
            this.tbAdr1.Name = "tbAdr1";
            this.tbAdr1.ReadOnly = true;
            this.tbAdr1.Size = new System.Drawing.Size(777, 26);
            this.tbAdr1.TabIndex = 55;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(16, 390);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 17);
            this.label9.TabIndex = 54;
            this.label9.Text = "Adresat";
            // 
            // gPP
            // 
            this.gPP.Controls.Add(this.chP1);
            this.gPP.Controls.Add(this.chP0);
            this.gPP.Enabled = false;
            this.gPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gPP.Location = new System.Drawing.Point(442, 311);
            this.gPP.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gPP.Name = "gPP";
            this.gPP.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gPP.Size = new System.Drawing.Size(311, 68);
            this.gPP.TabIndex = 53;
            this.gPP.TabStop = false;
            this.gPP.Text = " Podległość ";
            // 
            // chP1
            // 
            this.chP1.AutoSize = true;
            this.chP1.Location = new System.Drawing.Point(23, 42);
            this.chP1.Name = "chP1";
            this.chP1.Size = new System.Drawing.Size(155, 19);
            this.chP1.TabIndex = 1;
            this.chP1.Text = "gmina lub urząd miasta";
            this.chP1.UseVisualStyleBackColor = true;
            this.chP1.Click += new System.EventHandler(this.chP1_Click);
            this.chP1.Leave += new System.EventHandler(this.chP1_Click);
            // 
            // chP0
            // 
            this.chP0.AutoSize = true;
            this.chP0.Location = new System.Drawing.Point(23, 21);
            this.chP0.Name = "chP0";
            this.chP0.Size = new System.Drawing.Size(62, 19);
            this.chP0.TabIndex = 0;
            this.chP0.Text = "powiat";
            this.chP0.UseVisualStyleBackColor = true;
            this.chP0.Click += new System.EventHandler(this.chP0_Click);
            this.chP0.Leave += new System.EventHandler(this.chP0_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(356, 276);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 17);
            this.label8.TabIndex = 52;
            this.label8.Text = "TYP JST";
            // 
            // tbtJST
            // 
            this.tbtJST.AllowNegativeSign = false;
            this.tbtJST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbtJST.AutoSelectText = false;
            this.tbtJST.BackColor = System.Drawing.SystemColors.Control;
            this.tbtJST.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbtJST.FocusedForeColor = System.Drawing.Color.Black;
            this.tbtJST.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbtJST.Location = new System.Drawing.Point(442, 270);
            this.tbtJST.Name = "tbtJST";
            this.tbtJST.ReadOnly = true;
            this.tbtJST.Size = new System.Drawing.Size(80, 26);
            this.tbtJST.TabIndex = 51;
            // 
            // tbzJST
            // 
            this.tbzJST.AllowNegativeSign = false;
            this.tbzJST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbzJST.AutoSelectText = false;
            this.tbzJST.BackColor = System.Drawing.SystemColors.Control;
            this.tbzJST.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbzJST.FocusedForeColor = System.Drawing.Color.Black;
            this.tbzJST.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbzJST.Location = new System.Drawing.Point(265, 270);
            this.tbzJST.Name = "tbzJST";
            this.tbzJST.ReadOnly = true;
            this.tbzJST.Size = new System.Drawing.Size(80, 26);
            this.tbzJST.TabIndex = 50;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(16, 276);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 17);
            this.label7.TabIndex = 49;
            this.label7.Text = "ZWIĄZEK JST";
            // 
            // tbTgm
            // 
            this.tbTgm.AllowNegativeSign = false;
            this.tbTgm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTgm.AutoSelectText = false;
            this.tbTgm.BackColor = System.Drawing.SystemColors.Control;
            this.tbTgm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTgm.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTgm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTgm.Location = new System.Drawing.Point(265, 240);
            this.tbTgm.Name = "tbTgm";
            this.tbTgm.ReadOnly = true;
            this.tbTgm.Size = new System.Drawing.Size(80, 26);
            this.tbTgm.TabIndex = 48;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(145, 246);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.TabIndex = 47;
            this.label6.Text = "typ gminy";
            // 
            // tbGm
            // 
            this.tbGm.AllowNegativeSign = false;
            this.tbGm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGm.AutoSelectText = false;
            this.tbGm.BackColor = System.Drawing.SystemColors.Control;
            this.tbGm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGm.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbGm.Location = new System.Drawing.Point(375, 210);
            this.tbGm.Name = "tbGm";
            this.tbGm.ReadOnly = true;
            this.tbGm.Size = new System.Drawing.Size(450, 26);
            this.tbGm.TabIndex = 46;
            this.tbGm.TextChanged += new System.EventHandler(this.gnTextBoxCtrl6_TextChanged);
            // 
            // tbSGm
            // 
            this.tbSGm.AllowNegativeSign = false;
            this.tbSGm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSGm.AutoSelectText = false;
            this.tbSGm.BackColor = System.Drawing.SystemColors.Control;
            this.tbSGm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSGm.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSGm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSGm.Location = new System.Drawing.Point(265, 210);
            this.tbSGm.Name = "tbSGm";
            this.tbSGm.ReadOnly = true;
            this.tbSGm.Size = new System.Drawing.Size(80, 26);
            this.tbSGm.TabIndex = 45;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(16, 216);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(232, 17);
            this.label5.TabIndex = 44;
            this.label5.Text = "GMINA                     symbol / nazwa";
            // 
            // tbPow
            // 
            this.tbPow.AllowNegativeSign = false;
            this.tbPow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPow.AutoSelectText = false;
            this.tbPow.BackColor = System.Drawing.SystemColors.Control;
            this.tbPow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPow.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPow.Location = new System.Drawing.Point(375, 182);
            this.tbPow.Name = "tbPow";
            this.tbPow.ReadOnly = true;
            this.tbPow.Size = new System.Drawing.Size(450, 26);
            this.tbPow.TabIndex = 43;
            // 
            // tbSPow
            // 
            this.tbSPow.AllowNegativeSign = false;
            this.tbSPow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSPow.AutoSelectText = false;
            this.tbSPow.BackColor = System.Drawing.SystemColors.Control;
            this.tbSPow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSPow.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSPow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSPow.Location = new System.Drawing.Point(265, 182);
            this.tbSPow.Name = "tbSPow";
            this.tbSPow.ReadOnly = true;
            this.tbSPow.Size = new System.Drawing.Size(80, 26);
            this.tbSPow.TabIndex = 42;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(16, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(234, 17);
            this.label4.TabIndex = 41;
            this.label4.Text = "POWIAT                   symbol / nazwa";
            // 
            // tbWoj
            // 
            this.tbWoj.AllowNegativeSign = false;
            this.tbWoj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbWoj.AutoSelectText = false;
            this.tbWoj.BackColor = System.Drawing.SystemColors.Control;
            this.tbWoj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWoj.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWoj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWoj.Location = new System.Drawing.Point(375, 154);
            this.tbWoj.Name = "tbWoj";
            this.tbWoj.ReadOnly = true;
            this.tbWoj.Size = new System.Drawing.Size(450, 26);
            this.tbWoj.TabIndex = 40;
            // 
            // tbSWoj
            // 
            this.tbSWoj.AllowNegativeSign = false;
            this.tbSWoj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSWoj.AutoSelectText = false;
            this.tbSWoj.BackColor = System.Drawing.SystemColors.Control;
            this.tbSWoj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSWoj.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSWoj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSWoj.Location = new System.Drawing.Point(265, 154);
            this.tbSWoj.Name = "tbSWoj";
            this.tbSWoj.ReadOnly = true;
            this.tbSWoj.Size = new System.Drawing.Size(80, 26);
            this.tbSWoj.TabIndex = 39;
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(16, 160);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(232, 17);
            this.LNrPaczki.TabIndex = 38;
            this.LNrPaczki.Text = "WOJEWÓDZTWO   symbol / nazwa";
            // 
            // tbNazwa3
            // 
            this.tbNazwa3.AllowNegativeSign = false;
            this.tbNazwa3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa3.AutoSelectText = false;
            this.tbNazwa3.BackColor = System.Drawing.SystemColors.Control;
            this.tbNazwa3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa3.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa3.Location = new System.Drawing.Point(48, 92);
            this.tbNazwa3.Name = "tbNazwa3";
            this.tbNazwa3.ReadOnly = true;
            this.tbNazwa3.Size = new System.Drawing.Size(777, 26);
            this.tbNazwa3.TabIndex = 37;
            // 
            // tbNazwa2
            // 
            this.tbNazwa2.AllowNegativeSign = false;
            this.tbNazwa2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa2.AutoSelectText = false;
            this.tbNazwa2.BackColor = System.Drawing.SystemColors.Control;
            this.tbNazwa2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa2.Location = new System.Drawing.Point(48, 64);
            this.tbNazwa2.Name = "tbNazwa2";
            this.tbNazwa2.ReadOnly = true;
            this.tbNazwa2.Size = new System.Drawing.Size(777, 26);
            this.tbNazwa2.TabIndex = 36;
            // 
            // tbRegon
            // 
            this.tbRegon.AllowNegativeSign = false;
            this.tbRegon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRegon.AutoSelectText = false;
            this.tbRegon.BackColor = System.Drawing.SystemColors.Control;
            this.tbRegon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRegon.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRegon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRegon.Location = new System.Drawing.Point(108, 122);
            this.tbRegon.Name = "tbRegon";
            this.tbRegon.ReadOnly = true;
            this.tbRegon.Size = new System.Drawing.Size(350, 26);
            this.tbRegon.TabIndex = 35;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(52, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 34;
            this.label3.Text = "Regon";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 508);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 33;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUzytkownik.Location = new System.Drawing.Point(148, 508);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 31;
            this.tbUzytkownik.TabStop = false;
            // 
            // gTT
            // 
            this.gTT.Controls.Add(this.chT1);
            this.gTT.Controls.Add(this.chT0);
            this.gTT.Enabled = false;
            this.gTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gTT.Location = new System.Drawing.Point(48, 311);
            this.gTT.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gTT.Name = "gTT";
            this.gTT.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gTT.Size = new System.Drawing.Size(311, 68);
            this.gTT.TabIndex = 29;
            this.gTT.TabStop = false;
            this.gTT.Text = " Typ jednostki";
            // 
            // chT1
            // 
            this.chT1.AutoSize = true;
            this.chT1.Location = new System.Drawing.Point(23, 42);
            this.chT1.Name = "chT1";
            this.chT1.Size = new System.Drawing.Size(221, 19);
            this.chT1.TabIndex = 1;
            this.chT1.Text = "jednostka samorządu terytorialnego";
            this.chT1.UseVisualStyleBackColor = true;
            this.chT1.Click += new System.EventHandler(this.chT1_Click);
            this.chT1.Leave += new System.EventHandler(this.chT1_Click);
            // 
            // chT0
            // 
            this.chT0.AutoSize = true;
            this.chT0.Location = new System.Drawing.Point(23, 21);
            this.chT0.Name = "chT0";
            this.chT0.Size = new System.Drawing.Size(223, 19);
            this.chT0.TabIndex = 0;
            this.chT0.Text = "samorządowa jednostka budżetowa";
            this.chT0.UseVisualStyleBackColor = true;
            this.chT0.Click += new System.EventHandler(this.chT0_Click);
            this.chT0.Leave += new System.EventHandler(this.chT0_Click);
            // 
            // tbNazwa1
            // 
            this.tbNazwa1.AllowNegativeSign = false;
            this.tbNazwa1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa1.AutoSelectText = false;
            this.tbNazwa1.BackColor = System.Drawing.SystemColors.Control;
            this.tbNazwa1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa1.Location = new System.Drawing.Point(48, 35);
            this.tbNazwa1.Name = "tbNazwa1";
            this.tbNazwa1.ReadOnly = true;
            this.tbNazwa1.Size = new System.Drawing.Size(777, 26);
            this.tbNazwa1.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(16, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(263, 17);
            this.label2.TabIndex = 27;
            this.label2.Text = "Nazwa i adres jednostki sprawozdawczej";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.CausesValidation = false;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(857, 57);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(94, 25);
            this.button1.TabIndex = 26;
            this.button1.Text = "Zakończ";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSaveP
            // 
            this.btnSaveP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveP.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveP.Image")));
            this.btnSaveP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveP.Location = new System.Drawing.Point(857, 26);
            this.btnSaveP.Name = "btnSaveP";
            this.btnSaveP.Size = new System.Drawing.Size(94, 25);
            this.btnSaveP.TabIndex = 25;
            this.btnSaveP.Text = "Zapisz";
            this.btnSaveP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveP.UseVisualStyleBackColor = true;
            this.btnSaveP.Visible = false;
            this.btnSaveP.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_Budzet_Rb28s
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 649);
            this.Controls.Add(this.tC1);
            this.Controls.Add(this.dgPar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_Budzet_Rb28s";
            this.Text = "Rb-28s (Rb-50w)    SPRAWOZDANIE Z WYKONANIA PLANU WYDATKÓW BUDŻETOWYCH";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Budzet_Rb28s_FormClosed);
            this.Shown += new System.EventHandler(this.F_Budzet_Rb28s_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Budzet_Rb28s_KeyDown);
            this.dgPar.ResumeLayout(false);
            this.dgPar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tC1.ResumeLayout(false);
            this.tP1.ResumeLayout(false);
            this.tP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.tP2.ResumeLayout(false);
            this.tP2.PerformLayout();
            this.gPP.ResumeLayout(false);
            this.gPP.PerformLayout();
            this.gTT.ResumeLayout(false);
            this.gTT.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel dgPar;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrlEx cbOkres;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.Label lKontr;
        private System.Windows.Forms.Label lKonto;
        private System.Windows.Forms.TabControl tC1;
        private System.Windows.Forms.TabPage tP1;
        private System.Windows.Forms.TabPage tP2;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.CheckBox chZatw;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNal;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSaveP;
        private gnCommonControls.gnTextBoxCtrl tbNazwa1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gTT;
        private System.Windows.Forms.CheckBox chT1;
        private System.Windows.Forms.CheckBox chT0;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbNazwa3;
        private gnCommonControls.gnTextBoxCtrl tbNazwa2;
        private gnCommonControls.gnTextBoxCtrl tbRegon;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbGm;
        private gnCommonControls.gnTextBoxCtrl tbSGm;
        private System.Windows.Forms.Label label5;
        private gnCommonControls.gnTextBoxCtrl tbPow;
        private gnCommonControls.gnTextBoxCtrl tbSPow;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnTextBoxCtrl tbWoj;
        private gnCommonControls.gnTextBoxCtrl tbSWoj;
        private System.Windows.Forms.Label LNrPaczki;
        private gnCommonControls.gnTextBoxCtrl tbtJST;
        private gnCommonControls.gnTextBoxCtrl tbzJST;
        private System.Windows.Forms.Label label7;
        private gnCommonControls.gnTextBoxCtrl tbTgm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gPP;
        private System.Windows.Forms.CheckBox chP1;
        private System.Windows.Forms.CheckBox chP0;
        private System.Windows.Forms.Label label8;
        private gnCommonControls.gnTextBoxCtrl tbAdr3;
        private gnCommonControls.gnTextBoxCtrl tbAdr2;
        private gnCommonControls.gnTextBoxCtrl tbAdr1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnEditP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDzial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRozdzial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcParagraf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP11;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZadanie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Windows.Forms.ToolStripDropDownButton btnXML;
        private System.Windows.Forms.ToolStripMenuItem btnXML28;
        private System.Windows.Forms.ToolStripMenuItem btnXML50;
        private System.Windows.Forms.ToolStripDropDownButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnPrint28;
        private System.Windows.Forms.ToolStripMenuItem btnPrint50;
    }
}
