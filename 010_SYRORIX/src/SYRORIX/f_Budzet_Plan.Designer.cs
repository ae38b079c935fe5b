using gnCommonControls;

namespace SYRORIX
{
    partial class F_Budzet_Plan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Budzet_Plan));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgPar = new System.Windows.Forms.Panel();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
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
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcZadanie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsPMM = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsK = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsA = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsKopiuj = new System.Windows.Forms.ToolStripSplitButton();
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
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.tP2 = new System.Windows.Forms.TabPage();
            this.dgMainS = new System.Windows.Forms.DataGridView();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZnak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNaviS = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd1 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit1 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            this.btnExit1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOkres = new System.Windows.Forms.Label();
            this.dgPar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tC1.SuspendLayout();
            this.tP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsPMM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.tP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviS)).BeginInit();
            this.bindingNaviS.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgPar
            // 
            this.dgPar.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgPar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgPar.Controls.Add(this.lKontr);
            this.dgPar.Controls.Add(this.lKonto);
            this.dgPar.Controls.Add(this.cbRok);
            this.dgPar.Controls.Add(this.label1);
            this.dgPar.Controls.Add(this.cbJedn);
            this.dgPar.Controls.Add(this.lblMiesiac);
            this.dgPar.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgPar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgPar.Location = new System.Drawing.Point(0, 0);
            this.dgPar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPar.Name = "dgPar";
            this.dgPar.Size = new System.Drawing.Size(997, 55);
            this.dgPar.TabIndex = 1;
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
            this.tC1.Location = new System.Drawing.Point(0, 55);
            this.tC1.Name = "tC1";
            this.tC1.SelectedIndex = 0;
            this.tC1.Size = new System.Drawing.Size(997, 526);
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
            this.tP1.Size = new System.Drawing.Size(989, 493);
            this.tP1.TabIndex = 0;
            this.tP1.Text = "Plan";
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
            this.dgcNazwa,
            this.dgcKwota,
            this.dgcDWn,
            this.dgcSP,
            this.dgcZadanie,
            this.dgcKontoP,
            this.dgcWM,
            this.dgcUzytkownik});
            this.dgMain.ContextMenuStrip = this.cmsPMM;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(3, 28);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(983, 462);
            this.dgMain.TabIndex = 2;
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcDzial
            // 
            this.dgcDzial.DataPropertyName = "Dzial";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgcDzial.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDzial.HeaderText = "Dział";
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
            this.dgcRozdzial.HeaderText = "Rozdział";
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
            this.dgcParagraf.HeaderText = "Paragraf";
            this.dgcParagraf.MinimumWidth = 10;
            this.dgcParagraf.Name = "dgcParagraf";
            this.dgcParagraf.ReadOnly = true;
            this.dgcParagraf.Width = 80;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.NullValue = null;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 300;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            // 
            // dgcDWn
            // 
            this.dgcDWn.DataPropertyName = "DWn";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcDWn.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDWn.HeaderText = "Typ";
            this.dgcDWn.Name = "dgcDWn";
            this.dgcDWn.ReadOnly = true;
            this.dgcDWn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDWn.Width = 120;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcZadanie.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcZadanie.HeaderText = "Zadanie";
            this.dgcZadanie.Name = "dgcZadanie";
            this.dgcZadanie.ReadOnly = true;
            // 
            // dgcKontoP
            // 
            this.dgcKontoP.DataPropertyName = "KontoP";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKontoP.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcKontoP.HeaderText = "Konto planu";
            this.dgcKontoP.Name = "dgcKontoP";
            this.dgcKontoP.ReadOnly = true;
            this.dgcKontoP.Width = 150;
            // 
            // dgcWM
            // 
            this.dgcWM.DataPropertyName = "WM";
            this.dgcWM.HeaderText = "Strona";
            this.dgcWM.Name = "dgcWM";
            this.dgcWM.ReadOnly = true;
            this.dgcWM.Width = 50;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcUzytkownik.HeaderText = "Kto aktualizował";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 120;
            // 
            // cmsPMM
            // 
            this.cmsPMM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsK,
            this.cmsA});
            this.cmsPMM.Name = "cmsCeny";
            this.cmsPMM.Size = new System.Drawing.Size(246, 48);
            this.cmsPMM.Tag = "";
            // 
            // cmsK
            // 
            this.cmsK.Name = "cmsK";
            this.cmsK.Size = new System.Drawing.Size(245, 22);
            this.cmsK.Tag = "";
            this.cmsK.Text = "Kopiuj plan z poprzedniego roku";
            this.cmsK.Click += new System.EventHandler(this.cmsK_Click);
            // 
            // cmsA
            // 
            this.cmsA.Name = "cmsA";
            this.cmsA.Size = new System.Drawing.Size(245, 22);
            this.cmsA.Tag = "";
            this.cmsA.Text = "Aktualizuj plan";
            this.cmsA.Click += new System.EventHandler(this.cmsA_Click);
            // 
            // cmsKopiuj
            // 
            this.cmsKopiuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmsKopiuj.DropDown = this.cmsPMM;
            this.cmsKopiuj.Image = ((System.Drawing.Image)(resources.GetObject("cmsKopiuj.Image")));
            this.cmsKopiuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmsKopiuj.Name = "cmsKopiuj";
            this.cmsKopiuj.Size = new System.Drawing.Size(32, 22);
            this.cmsKopiuj.Text = "Kopiowanie / aktualizacja planu";
            this.cmsKopiuj.MouseEnter += new System.EventHandler(this.cmsKopiuj_MouseEnter);
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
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
            this.cmsKopiuj,
            this.btnDelete,
            this.sep3,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep6,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(983, 25);
            this.bindingNavi.TabIndex = 3;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk dokumentu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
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
            // tP2
            // 
            this.tP2.Controls.Add(this.dgMainS);
            this.tP2.Controls.Add(this.bindingNaviS);
            this.tP2.Controls.Add(this.panel1);
            this.tP2.Location = new System.Drawing.Point(4, 29);
            this.tP2.Name = "tP2";
            this.tP2.Padding = new System.Windows.Forms.Padding(3);
            this.tP2.Size = new System.Drawing.Size(989, 493);
            this.tP2.TabIndex = 1;
            this.tP2.Text = "Konta dochodów / wydatków";
            this.tP2.UseVisualStyleBackColor = true;
            // 
            // dgMainS
            // 
            this.dgMainS.AllowUserToAddRows = false;
            this.dgMainS.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMainS.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgMainS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKonto,
            this.dgcWM1,
            this.dgcZnak,
            this.dgcTypN,
            this.dgcUzytkownik1});
            this.dgMainS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainS.Location = new System.Drawing.Point(3, 66);
            this.dgMainS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMainS.Name = "dgMainS";
            this.dgMainS.ReadOnly = true;
            this.dgMainS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMainS.Size = new System.Drawing.Size(983, 424);
            this.dgMainS.TabIndex = 4;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 200;
            // 
            // dgcWM1
            // 
            this.dgcWM1.DataPropertyName = "WM";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcWM1.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcWM1.HeaderText = "Strona";
            this.dgcWM1.Name = "dgcWM1";
            this.dgcWM1.ReadOnly = true;
            this.dgcWM1.Width = 60;
            // 
            // dgcZnak
            // 
            this.dgcZnak.DataPropertyName = "Znak";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcZnak.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcZnak.HeaderText = "Znak";
            this.dgcZnak.Name = "dgcZnak";
            this.dgcZnak.ReadOnly = true;
            this.dgcZnak.Width = 40;
            // 
            // dgcTypN
            // 
            this.dgcTypN.DataPropertyName = "TypN";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypN.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcTypN.HeaderText = "Typ";
            this.dgcTypN.Name = "dgcTypN";
            this.dgcTypN.ReadOnly = true;
            this.dgcTypN.Width = 200;
            // 
            // dgcUzytkownik1
            // 
            this.dgcUzytkownik1.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownik1.HeaderText = "Kto aktualizował";
            this.dgcUzytkownik1.Name = "dgcUzytkownik1";
            this.dgcUzytkownik1.ReadOnly = true;
            this.dgcUzytkownik1.Width = 200;
            // 
            // bindingNaviS
            // 
            this.bindingNaviS.AddNewItem = null;
            this.bindingNaviS.CountItem = this.toolStripLabel1;
            this.bindingNaviS.DeleteItem = null;
            this.bindingNaviS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator5,
            this.toolStripSeparator6,
            this.btnAdd1,
            this.btnEdit1,
            this.btnDelete1,
            this.toolStripSeparator4,
            this.btnExportToCSV1,
            this.btnExit1,
            this.toolStripSeparator7,
            this.btnRefresh1,
            this.toolStripSeparator8});
            this.bindingNaviS.Location = new System.Drawing.Point(3, 41);
            this.bindingNaviS.MoveFirstItem = this.toolStripButton1;
            this.bindingNaviS.MoveLastItem = this.toolStripButton4;
            this.bindingNaviS.MoveNextItem = this.toolStripButton3;
            this.bindingNaviS.MovePreviousItem = this.toolStripButton2;
            this.bindingNaviS.Name = "bindingNaviS";
            this.bindingNaviS.PositionItem = this.toolStripTextBox1;
            this.bindingNaviS.Size = new System.Drawing.Size(983, 25);
            this.bindingNaviS.TabIndex = 5;
            this.bindingNaviS.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel1.Text = "of {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(85, 23);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Następny rekord";
            this.toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd1
            // 
            this.btnAdd1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd1.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd1.Image")));
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.RightToLeftAutoMirrorImage = true;
            this.btnAdd1.Size = new System.Drawing.Size(23, 22);
            this.btnAdd1.Text = "Dodaj nowy";
            this.btnAdd1.ToolTipText = "Dodaj nowy";
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // btnEdit1
            // 
            this.btnEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit1.Image")));
            this.btnEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit1.Name = "btnEdit1";
            this.btnEdit1.Size = new System.Drawing.Size(23, 22);
            this.btnEdit1.Text = "Edycja pozycji";
            this.btnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // btnDelete1
            // 
            this.btnDelete1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete1.Image")));
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.RightToLeftAutoMirrorImage = true;
            this.btnDelete1.Size = new System.Drawing.Size(23, 22);
            this.btnDelete1.Text = "Usuń";
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV1
            // 
            this.btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1.Image")));
            this.btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV1.Name = "btnExportToCSV1";
            this.btnExportToCSV1.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV1.Click += new System.EventHandler(this.btnExportToCSV1_Click);
            // 
            // btnExit1
            // 
            this.btnExit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit1.Image = ((System.Drawing.Image)(resources.GetObject("btnExit1.Image")));
            this.btnExit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit1.Name = "btnExit1";
            this.btnExit1.Size = new System.Drawing.Size(23, 22);
            this.btnExit1.Text = "Zamknij okno";
            this.btnExit1.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh1.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh1.Image")));
            this.btnRefresh1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh1.Text = "Odśwież";
            this.btnRefresh1.ToolTipText = "F6 - Odśwież";
            this.btnRefresh1.Click += new System.EventHandler(this.btnRefresh1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblOkres);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(983, 38);
            this.panel1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(332, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 17);
            this.label2.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(332, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 17);
            this.label3.TabIndex = 11;
            // 
            // lblOkres
            // 
            this.lblOkres.AutoSize = true;
            this.lblOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOkres.Location = new System.Drawing.Point(11, 10);
            this.lblOkres.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOkres.Name = "lblOkres";
            this.lblOkres.Size = new System.Drawing.Size(54, 18);
            this.lblOkres.TabIndex = 0;
            this.lblOkres.Text = "Okres";
            // 
            // F_Budzet_Plan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 581);
            this.Controls.Add(this.tC1);
            this.Controls.Add(this.dgPar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_Budzet_Plan";
            this.Text = "Budzet - plan roczny";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Budzet_Plan_FormClosed);
            this.Shown += new System.EventHandler(this.F_Budzet_Plan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Budzet_Plan_KeyDown);
            this.dgPar.ResumeLayout(false);
            this.dgPar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tC1.ResumeLayout(false);
            this.tP1.ResumeLayout(false);
            this.tP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsPMM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.tP2.ResumeLayout(false);
            this.tP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviS)).EndInit();
            this.bindingNaviS.ResumeLayout(false);
            this.bindingNaviS.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel dgPar;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnComboBoxCtrlEx cbRok;
        private System.Windows.Forms.Label label1;
        private gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.TabControl tC1;
        private System.Windows.Forms.TabPage tP1;
        private System.Windows.Forms.TabPage tP2;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridView dgMainS;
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
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.BindingNavigator bindingNaviS;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnExportToCSV1;
        private System.Windows.Forms.ToolStripButton btnExit1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnRefresh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZnak;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypN;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblOkres;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik1;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDzial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRozdzial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcParagraf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDWn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZadanie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontoP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Windows.Forms.ToolStripButton btnAdd1;
        private System.Windows.Forms.ToolStripButton btnEdit1;
        private System.Windows.Forms.ToolStripButton btnDelete1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label lKontr;
        private System.Windows.Forms.Label lKonto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip cmsPMM;
        private System.Windows.Forms.ToolStripMenuItem cmsK;
        private System.Windows.Forms.ToolStripMenuItem cmsA;
        private System.Windows.Forms.ToolStripSplitButton cmsKopiuj;
    }
}
