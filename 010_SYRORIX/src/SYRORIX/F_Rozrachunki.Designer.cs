namespace SYRORIX
{
    partial class F_Rozrachunki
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Rozrachunki));
            this.dgParam = new System.Windows.Forms.Panel();
            this.lKontr = new System.Windows.Forms.Label();
            this.xPozycje = new System.Windows.Forms.GroupBox();
            this.xA = new System.Windows.Forms.RadioButton();
            this.xR = new System.Windows.Forms.RadioButton();
            this.xW = new System.Windows.Forms.RadioButton();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.xZatw = new System.Windows.Forms.CheckBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panDane = new System.Windows.Forms.Panel();
            this.panKontr = new System.Windows.Forms.Panel();
            this.panNal = new System.Windows.Forms.Panel();
            this.sMa = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.sWn = new System.Windows.Forms.TextBox();
            this.nMa = new System.Windows.Forms.TextBox();
            this.nWn = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbNazwaKonta = new System.Windows.Forms.RichTextBox();
            this.panNIP = new System.Windows.Forms.Panel();
            this.tbKonto = new System.Windows.Forms.TextBox();
            this.panPocz = new System.Windows.Forms.Panel();
            this.panMain = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSaldoWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSaldoMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint_PozostaleRoz = new System.Windows.Forms.ToolStripMenuItem();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnP = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnA = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_AutPrz = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_P = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_A = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_RozrKonta = new System.Windows.Forms.ToolStripMenuItem();
            this.dgParam.SuspendLayout();
            this.xPozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panDane.SuspendLayout();
            this.panKontr.SuspendLayout();
            this.panNal.SuspendLayout();
            this.panNIP.SuspendLayout();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgParam
            // 
            this.dgParam.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgParam.Controls.Add(this.lKontr);
            this.dgParam.Controls.Add(this.xPozycje);
            this.dgParam.Controls.Add(this.cbRok);
            this.dgParam.Controls.Add(this.label1);
            this.dgParam.Controls.Add(this.cbJedn);
            this.dgParam.Controls.Add(this.lblMiesiac);
            this.dgParam.Controls.Add(this.xZatw);
            this.dgParam.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgParam.Location = new System.Drawing.Point(0, 0);
            this.dgParam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgParam.Name = "dgParam";
            this.dgParam.Size = new System.Drawing.Size(1015, 106);
            this.dgParam.TabIndex = 1;
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(332, 118);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 6;
            // 
            // xPozycje
            // 
            this.xPozycje.Controls.Add(this.xA);
            this.xPozycje.Controls.Add(this.xR);
            this.xPozycje.Controls.Add(this.xW);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(21, 47);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(590, 48);
            this.xPozycje.TabIndex = 4;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = " Pozycje";
            // 
            // xA
            // 
            this.xA.AutoSize = true;
            this.xA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xA.Location = new System.Drawing.Point(373, 18);
            this.xA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xA.Name = "xA";
            this.xA.Size = new System.Drawing.Size(151, 19);
            this.xA.TabIndex = 2;
            this.xA.Text = "Archiwum (rok bieżący)";
            this.xA.UseVisualStyleBackColor = true;
            this.xA.Click += new System.EventHandler(this.xW_Click);
            this.xA.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xR
            // 
            this.xR.AutoSize = true;
            this.xR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xR.Location = new System.Drawing.Point(131, 17);
            this.xR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xR.Name = "xR";
            this.xR.Size = new System.Drawing.Size(212, 19);
            this.xR.TabIndex = 1;
            this.xR.Text = "Kartoteka robocza (bez archiwum)";
            this.xR.UseVisualStyleBackColor = true;
            this.xR.Click += new System.EventHandler(this.xW_Click);
            this.xR.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Checked = true;
            this.xW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xW.Location = new System.Drawing.Point(28, 18);
            this.xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(78, 19);
            this.xW.TabIndex = 0;
            this.xW.TabStop = true;
            this.xW.Text = "Wszystkie";
            this.xW.UseVisualStyleBackColor = true;
            this.xW.Click += new System.EventHandler(this.xW_Click);
            this.xW.Leave += new System.EventHandler(this.xW_Click);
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
            this.cbRok.Location = new System.Drawing.Point(573, 5);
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
            this.label1.Location = new System.Drawing.Point(472, 8);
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
            this.cbJedn.Location = new System.Drawing.Point(98, 5);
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
            this.lblMiesiac.Location = new System.Drawing.Point(18, 8);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xZatw.Location = new System.Drawing.Point(651, 64);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(193, 19);
            this.xZatw.TabIndex = 13;
            this.xZatw.Text = "Tylko dokumenty zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            this.xZatw.Click += new System.EventHandler(this.xZatw_Click);
            this.xZatw.Leave += new System.EventHandler(this.xZatw_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panDane
            // 
            this.panDane.Controls.Add(this.panKontr);
            this.panDane.Controls.Add(this.panMain);
            this.panDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDane.Location = new System.Drawing.Point(0, 106);
            this.panDane.Margin = new System.Windows.Forms.Padding(1);
            this.panDane.Name = "panDane";
            this.panDane.Size = new System.Drawing.Size(1015, 555);
            this.panDane.TabIndex = 0;
            // 
            // panKontr
            // 
            this.panKontr.Controls.Add(this.panNal);
            this.panKontr.Controls.Add(this.tbNazwaKonta);
            this.panKontr.Controls.Add(this.panNIP);
            this.panKontr.Controls.Add(this.panPocz);
            this.panKontr.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKontr.Location = new System.Drawing.Point(615, 0);
            this.panKontr.Margin = new System.Windows.Forms.Padding(1);
            this.panKontr.Name = "panKontr";
            this.panKontr.Size = new System.Drawing.Size(400, 555);
            this.panKontr.TabIndex = 0;
            // 
            // panNal
            // 
            this.panNal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panNal.Controls.Add(this.sMa);
            this.panNal.Controls.Add(this.label6);
            this.panNal.Controls.Add(this.label4);
            this.panNal.Controls.Add(this.sWn);
            this.panNal.Controls.Add(this.nMa);
            this.panNal.Controls.Add(this.nWn);
            this.panNal.Controls.Add(this.label5);
            this.panNal.Dock = System.Windows.Forms.DockStyle.Top;
            this.panNal.Location = new System.Drawing.Point(0, 130);
            this.panNal.Name = "panNal";
            this.panNal.Size = new System.Drawing.Size(400, 85);
            this.panNal.TabIndex = 15;
            // 
            // sMa
            // 
            this.sMa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sMa.Location = new System.Drawing.Point(259, 44);
            this.sMa.Name = "sMa";
            this.sMa.ReadOnly = true;
            this.sMa.Size = new System.Drawing.Size(130, 17);
            this.sMa.TabIndex = 11;
            this.sMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(348, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 18);
            this.label6.TabIndex = 10;
            this.label6.Text = "Ma";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(220, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 18);
            this.label4.TabIndex = 9;
            this.label4.Text = "Wn";
            // 
            // sWn
            // 
            this.sWn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sWn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sWn.Location = new System.Drawing.Point(123, 44);
            this.sWn.Name = "sWn";
            this.sWn.ReadOnly = true;
            this.sWn.Size = new System.Drawing.Size(130, 17);
            this.sWn.TabIndex = 7;
            this.sWn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nMa
            // 
            this.nMa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nMa.Location = new System.Drawing.Point(259, 21);
            this.nMa.Name = "nMa";
            this.nMa.ReadOnly = true;
            this.nMa.Size = new System.Drawing.Size(130, 17);
            this.nMa.TabIndex = 4;
            this.nMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nWn
            // 
            this.nWn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nWn.Location = new System.Drawing.Point(123, 21);
            this.nWn.Name = "nWn";
            this.nWn.ReadOnly = true;
            this.nWn.Size = new System.Drawing.Size(130, 17);
            this.nWn.TabIndex = 3;
            this.nWn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(4, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "Saldo ";
            // 
            // tbNazwaKonta
            // 
            this.tbNazwaKonta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbNazwaKonta.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbNazwaKonta.Location = new System.Drawing.Point(0, 70);
            this.tbNazwaKonta.Name = "tbNazwaKonta";
            this.tbNazwaKonta.ReadOnly = true;
            this.tbNazwaKonta.Size = new System.Drawing.Size(400, 60);
            this.tbNazwaKonta.TabIndex = 9;
            this.tbNazwaKonta.Text = "";
            // 
            // panNIP
            // 
            this.panNIP.Controls.Add(this.tbKonto);
            this.panNIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.panNIP.Location = new System.Drawing.Point(0, 32);
            this.panNIP.Name = "panNIP";
            this.panNIP.Size = new System.Drawing.Size(400, 38);
            this.panNIP.TabIndex = 12;
            // 
            // tbKonto
            // 
            this.tbKonto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.Location = new System.Drawing.Point(11, 6);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.ReadOnly = true;
            this.tbKonto.Size = new System.Drawing.Size(377, 19);
            this.tbKonto.TabIndex = 12;
            // 
            // panPocz
            // 
            this.panPocz.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPocz.Location = new System.Drawing.Point(0, 0);
            this.panPocz.Name = "panPocz";
            this.panPocz.Size = new System.Drawing.Size(400, 32);
            this.panPocz.TabIndex = 14;
            // 
            // panMain
            // 
            this.panMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panMain.Controls.Add(this.dgMain);
            this.panMain.Controls.Add(this.bindingNavi);
            this.panMain.Location = new System.Drawing.Point(8, 7);
            this.panMain.Margin = new System.Windows.Forms.Padding(1);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(605, 546);
            this.panMain.TabIndex = 7;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKonto,
            this.dgcWn,
            this.dgcMa,
            this.dgcSaldo,
            this.dgcNazwa,
            this.dgcNazwaR,
            this.dgcSaldoWn,
            this.dgcSaldoMa});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 29);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(605, 517);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 1;
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgMain_CellPainting);
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            this.dgMain.Sorted += new System.EventHandler(this.dgMain_Sorted);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick_1);
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.MinimumWidth = 80;
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.Width = 200;
            // 
            // dgcWn
            // 
            this.dgcWn.DataPropertyName = "Wn";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dgcWn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcWn.HeaderText = "Wn";
            this.dgcWn.Name = "dgcWn";
            this.dgcWn.ReadOnly = true;
            // 
            // dgcMa
            // 
            this.dgcMa.DataPropertyName = "Ma";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcMa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcMa.HeaderText = "Ma";
            this.dgcMa.Name = "dgcMa";
            this.dgcMa.ReadOnly = true;
            // 
            // dgcSaldo
            // 
            this.dgcSaldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcSaldo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcSaldo.HeaderText = "Saldo";
            this.dgcSaldo.Name = "dgcSaldo";
            this.dgcSaldo.ReadOnly = true;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = null;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNazwa.HeaderText = "Nazwa Konta";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 300;
            // 
            // dgcNazwaR
            // 
            this.dgcNazwaR.DataPropertyName = "NazwaR";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaR.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcNazwaR.HeaderText = "Typ rozrachunków";
            this.dgcNazwaR.Name = "dgcNazwaR";
            this.dgcNazwaR.ReadOnly = true;
            this.dgcNazwaR.Width = 200;
            // 
            // dgcSaldoWn
            // 
            this.dgcSaldoWn.DataPropertyName = "SaldoWn";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcSaldoWn.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcSaldoWn.HeaderText = "Saldo Wn";
            this.dgcSaldoWn.Name = "dgcSaldoWn";
            this.dgcSaldoWn.ReadOnly = true;
            // 
            // dgcSaldoMa
            // 
            this.dgcSaldoMa.DataPropertyName = "SaldoMa";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcSaldoMa.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcSaldoMa.HeaderText = "Saldo Ma";
            this.dgcSaldoMa.Name = "dgcSaldoMa";
            this.dgcSaldoMa.ReadOnly = true;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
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
            this.btnPrint,
            this.sep5,
            this.lFiltr,
            this.btnRefresh,
            this.btnP,
            this.toolStripSeparator5,
            this.btnA,
            this.toolStripSeparator4,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(605, 29);
            this.bindingNavi.TabIndex = 0;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 26);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 29);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 29);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 26);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 26);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint_PozostaleRoz});
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeftAutoMirrorImage = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 26);
            this.btnPrint.Text = "Zestawienia";
            this.btnPrint.ToolTipText = "Zestawienia";
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnPrint_PozostaleRoz
            // 
            this.btnPrint_PozostaleRoz.Name = "btnPrint_PozostaleRoz";
            this.btnPrint_PozostaleRoz.Size = new System.Drawing.Size(231, 26);
            this.btnPrint_PozostaleRoz.Text = "Pozostałe rozrachunki";
            this.btnPrint_PozostaleRoz.Click += new System.EventHandler(this.btnPrint_PozostaleRoz_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 29);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
            this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new System.Drawing.Size(0, 26);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 26);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnP
            // 
            this.btnP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnP.Image = ((System.Drawing.Image)(resources.GetObject("btnP.Image")));
            this.btnP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(23, 26);
            this.btnP.Text = "P";
            this.btnP.ToolTipText = "Łaczenie pozycji (automatyczne)";
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // btnA
            // 
            this.btnA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnA.Image = ((System.Drawing.Image)(resources.GetObject("btnA.Image")));
            this.btnA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(24, 26);
            this.btnA.Text = "A";
            this.btnA.ToolTipText = "Przeenieś uzgodnione do archiwum";
            this.btnA.Click += new System.EventHandler(this.btnA_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 26);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 29);
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_AutPrz,
            this.toolStripMenuItem4,
            this.cmsOpcje_P,
            this.cmsOpcje_A,
            this.toolStripMenuItem3,
            this.cmsOpcje_RozrKonta});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(257, 126);
            // 
            // cmsOpcje_AutPrz
            // 
            this.cmsOpcje_AutPrz.Name = "cmsOpcje_AutPrz";
            this.cmsOpcje_AutPrz.Size = new System.Drawing.Size(256, 22);
            this.cmsOpcje_AutPrz.Text = "Automatycznie przeksiegowania";
            this.cmsOpcje_AutPrz.Click += new System.EventHandler(this.cmsOpcje_AutPrz_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(253, 6);
            // 
            // cmsOpcje_P
            // 
            this.cmsOpcje_P.Name = "cmsOpcje_P";
            this.cmsOpcje_P.Size = new System.Drawing.Size(256, 22);
            this.cmsOpcje_P.Text = "Łączenie pozycji (automatyczne)";
            this.cmsOpcje_P.Click += new System.EventHandler(this.cmsOpcje_P_Click);
            // 
            // cmsOpcje_A
            // 
            this.cmsOpcje_A.Name = "cmsOpcje_A";
            this.cmsOpcje_A.Size = new System.Drawing.Size(256, 22);
            this.cmsOpcje_A.Text = "Przenieś uzgodnione do archiwum";
            this.cmsOpcje_A.Click += new System.EventHandler(this.cmsOpcje_A_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(253, 6);
            // 
            // cmsOpcje_RozrKonta
            // 
            this.cmsOpcje_RozrKonta.Name = "cmsOpcje_RozrKonta";
            this.cmsOpcje_RozrKonta.Size = new System.Drawing.Size(256, 22);
            this.cmsOpcje_RozrKonta.Text = "Rozrachunki konta";
            this.cmsOpcje_RozrKonta.Click += new System.EventHandler(this.cmsOpcje_RozrKonta_Click);
            // 
            // F_Rozrachunki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 661);
            this.Controls.Add(this.panDane);
            this.Controls.Add(this.dgParam);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_Rozrachunki";
            this.Text = "Pozostałe rozrachunki";
            this.Activated += new System.EventHandler(this.F_Rozrachunki_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            this.dgParam.ResumeLayout(false);
            this.dgParam.PerformLayout();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panDane.ResumeLayout(false);
            this.panKontr.ResumeLayout(false);
            this.panNal.ResumeLayout(false);
            this.panNal.PerformLayout();
            this.panNIP.ResumeLayout(false);
            this.panNIP.PerformLayout();
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel dgParam;
        private System.Windows.Forms.CheckBox xZatw;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrlEx cbRok;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.GroupBox xPozycje;
        private System.Windows.Forms.RadioButton xA;
        private System.Windows.Forms.RadioButton xR;
        private System.Windows.Forms.RadioButton xW;
        private System.Windows.Forms.Label lKontr;
        private System.Windows.Forms.Panel panDane;
        private System.Windows.Forms.Panel panKontr;
        private System.Windows.Forms.Panel panMain;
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
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripLabel lFiltr;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.RichTextBox tbNazwaKonta;
        private System.Windows.Forms.Panel panNIP;
        private System.Windows.Forms.TextBox tbKonto;
        private System.Windows.Forms.Panel panNal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox sWn;
        private System.Windows.Forms.TextBox nMa;
        private System.Windows.Forms.TextBox nWn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panPocz;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_AutPrz;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_P;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_A;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripButton btnP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnA;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.TextBox sMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldoWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldoMa;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_PozostaleRoz;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_RozrKonta;
    }
}
