namespace IxmeZo
{
    partial class F_StanyNarz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_StanyNarz));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.rbPonizejStanuWNarz = new System.Windows.Forms.RadioButton();
            this.rbPonizejStanuOg = new System.Windows.Forms.RadioButton();
            this.rbWszystkie = new System.Windows.Forms.RadioButton();
            this.btnExit = new System.Windows.Forms.Button();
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
            this.splitCont = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcdIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCenaSr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdStanWart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panDetInfo = new System.Windows.Forms.Panel();
            this.cbPokazWg = new gnCommonControls.gnComboBoxCtrl();
            this.lblDetInfoLbl = new System.Windows.Forms.Label();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRodzajTowaru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGrupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSrCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZapas_Min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStanNarz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStanPobr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStanReg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartNarz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartPobr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartReg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCont)).BeginInit();
            this.splitCont.Panel1.SuspendLayout();
            this.splitCont.Panel2.SuspendLayout();
            this.splitCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.panDetInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.rbPonizejStanuWNarz);
            this.panTop.Controls.Add(this.rbPonizejStanuOg);
            this.panTop.Controls.Add(this.rbWszystkie);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1359, 70);
            this.panTop.TabIndex = 0;
            // 
            // rbPonizejStanuWNarz
            // 
            this.rbPonizejStanuWNarz.AutoSize = true;
            this.rbPonizejStanuWNarz.Location = new System.Drawing.Point(371, 25);
            this.rbPonizejStanuWNarz.Name = "rbPonizejStanuWNarz";
            this.rbPonizejStanuWNarz.Size = new System.Drawing.Size(239, 21);
            this.rbPonizejStanuWNarz.TabIndex = 21;
            this.rbPonizejStanuWNarz.Text = "poniżej stanu min. w narzędziowni";
            this.rbPonizejStanuWNarz.UseVisualStyleBackColor = true;
            this.rbPonizejStanuWNarz.CheckedChanged += new System.EventHandler(this.rbPonizejStanuWNarz_CheckedChanged);
            // 
            // rbPonizejStanuOg
            // 
            this.rbPonizejStanuOg.AutoSize = true;
            this.rbPonizejStanuOg.Location = new System.Drawing.Point(162, 25);
            this.rbPonizejStanuOg.Name = "rbPonizejStanuOg";
            this.rbPonizejStanuOg.Size = new System.Drawing.Size(190, 21);
            this.rbPonizejStanuOg.TabIndex = 20;
            this.rbPonizejStanuOg.Text = "poniżej stanu min. ogółem";
            this.rbPonizejStanuOg.UseVisualStyleBackColor = true;
            this.rbPonizejStanuOg.CheckedChanged += new System.EventHandler(this.rbPonizejStanuOg_CheckedChanged);
            // 
            // rbWszystkie
            // 
            this.rbWszystkie.AutoSize = true;
            this.rbWszystkie.Checked = true;
            this.rbWszystkie.Location = new System.Drawing.Point(33, 25);
            this.rbWszystkie.Name = "rbWszystkie";
            this.rbWszystkie.Size = new System.Drawing.Size(85, 21);
            this.rbWszystkie.TabIndex = 19;
            this.rbWszystkie.TabStop = true;
            this.rbWszystkie.Text = "wszystkie";
            this.rbWszystkie.UseVisualStyleBackColor = true;
            this.rbWszystkie.CheckedChanged += new System.EventHandler(this.rbWszystkie_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(1217, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(128, 51);
            this.btnExit.TabIndex = 18;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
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
            this.sep5});
            this.bindingNavi.Location = new System.Drawing.Point(0, 70);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1359, 25);
            this.bindingNavi.TabIndex = 11;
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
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
            // splitCont
            // 
            this.splitCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCont.Location = new System.Drawing.Point(0, 95);
            this.splitCont.Name = "splitCont";
            this.splitCont.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitCont.Panel1
            // 
            this.splitCont.Panel1.Controls.Add(this.dgMain);
            // 
            // splitCont.Panel2
            // 
            this.splitCont.Panel2.Controls.Add(this.dgDetail);
            this.splitCont.Panel2.Controls.Add(this.panDetInfo);
            this.splitCont.Size = new System.Drawing.Size(1359, 433);
            this.splitCont.SplitterDistance = 217;
            this.splitCont.SplitterWidth = 5;
            this.splitCont.TabIndex = 12;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWK,
            this.dgcIndeks,
            this.dgcAkronim,
            this.dgcNazwa,
            this.dgcOpis,
            this.dgcRodzajTowaru,
            this.dgcGrupa,
            this.dgcTyp,
            this.dgcJM,
            this.dgcVAT,
            this.dgcSrCena,
            this.dgcZapas_Min,
            this.dgcStanNarz,
            this.dgcStanPobr,
            this.dgcStanReg,
            this.dgcTotal,
            this.dgcWartNarz,
            this.dgcWartPobr,
            this.dgcWartReg,
            this.dgcWartTotal});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(1359, 217);
            this.dgMain.TabIndex = 2;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdIDOdbiorcy,
            this.dgcdAkronim,
            this.dgcdNazwa,
            this.dgcdStan,
            this.dgcdCenaSr,
            this.dgcdStanWart});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 36);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new System.Drawing.Size(1359, 175);
            this.dgDetail.TabIndex = 5;
            // 
            // dgcdIDOdbiorcy
            // 
            this.dgcdIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdIDOdbiorcy.HeaderText = "ID";
            this.dgcdIDOdbiorcy.Name = "dgcdIDOdbiorcy";
            this.dgcdIDOdbiorcy.ReadOnly = true;
            this.dgcdIDOdbiorcy.Width = 90;
            // 
            // dgcdAkronim
            // 
            this.dgcdAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdAkronim.DataPropertyName = "Akronim";
            this.dgcdAkronim.FillWeight = 180F;
            this.dgcdAkronim.HeaderText = "Akronim";
            this.dgcdAkronim.MinimumWidth = 180;
            this.dgcdAkronim.Name = "dgcdAkronim";
            this.dgcdAkronim.ReadOnly = true;
            // 
            // dgcdNazwa
            // 
            this.dgcdNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdNazwa.DataPropertyName = "Nazwa";
            this.dgcdNazwa.FillWeight = 250F;
            this.dgcdNazwa.HeaderText = "Nazwa";
            this.dgcdNazwa.MinimumWidth = 250;
            this.dgcdNazwa.Name = "dgcdNazwa";
            this.dgcdNazwa.ReadOnly = true;
            // 
            // dgcdStan
            // 
            this.dgcdStan.DataPropertyName = "Stan";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdStan.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdStan.HeaderText = "Stan";
            this.dgcdStan.Name = "dgcdStan";
            this.dgcdStan.ReadOnly = true;
            this.dgcdStan.Width = 90;
            // 
            // dgcdCenaSr
            // 
            this.dgcdCenaSr.DataPropertyName = "CenaSr";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcdCenaSr.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdCenaSr.HeaderText = "Cena śr.";
            this.dgcdCenaSr.Name = "dgcdCenaSr";
            this.dgcdCenaSr.ReadOnly = true;
            this.dgcdCenaSr.Width = 80;
            // 
            // dgcdStanWart
            // 
            this.dgcdStanWart.DataPropertyName = "StanWart";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dgcdStanWart.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdStanWart.HeaderText = "Wartość";
            this.dgcdStanWart.Name = "dgcdStanWart";
            this.dgcdStanWart.ReadOnly = true;
            this.dgcdStanWart.Width = 90;
            // 
            // panDetInfo
            // 
            this.panDetInfo.BackColor = System.Drawing.Color.Lavender;
            this.panDetInfo.Controls.Add(this.cbPokazWg);
            this.panDetInfo.Controls.Add(this.lblDetInfoLbl);
            this.panDetInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDetInfo.Location = new System.Drawing.Point(0, 0);
            this.panDetInfo.Name = "panDetInfo";
            this.panDetInfo.Size = new System.Drawing.Size(1359, 36);
            this.panDetInfo.TabIndex = 4;
            // 
            // cbPokazWg
            // 
            this.cbPokazWg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokazWg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPokazWg.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPokazWg.FormattingEnabled = true;
            this.cbPokazWg.Items.AddRange(new object[] {
            "wypożyczone",
            "w regeneracji"});
            this.cbPokazWg.Location = new System.Drawing.Point(143, 7);
            this.cbPokazWg.Name = "cbPokazWg";
            this.cbPokazWg.Size = new System.Drawing.Size(298, 23);
            this.cbPokazWg.TabIndex = 1;
            this.cbPokazWg.SelectedIndexChanged += new System.EventHandler(this.cbPokazWg_SelectedIndexChanged);
            // 
            // lblDetInfoLbl
            // 
            this.lblDetInfoLbl.AutoSize = true;
            this.lblDetInfoLbl.Location = new System.Drawing.Point(12, 10);
            this.lblDetInfoLbl.Name = "lblDetInfoLbl";
            this.lblDetInfoLbl.Size = new System.Drawing.Size(116, 15);
            this.lblDetInfoLbl.TabIndex = 0;
            this.lblDetInfoLbl.Text = "Pokaż szczegóły wg";
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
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
            this.dgcIndeks.Width = 150;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            this.dgcAkronim.Width = 180;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 250;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcOpis
            // 
            this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOpis.DataPropertyName = "Opis";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcOpis.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcOpis.FillWeight = 250F;
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.MinimumWidth = 250;
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            // 
            // dgcRodzajTowaru
            // 
            this.dgcRodzajTowaru.DataPropertyName = "RodzajTowaru";
            this.dgcRodzajTowaru.HeaderText = "Rodzaj";
            this.dgcRodzajTowaru.MinimumWidth = 150;
            this.dgcRodzajTowaru.Name = "dgcRodzajTowaru";
            this.dgcRodzajTowaru.ReadOnly = true;
            this.dgcRodzajTowaru.Width = 150;
            // 
            // dgcGrupa
            // 
            this.dgcGrupa.DataPropertyName = "Grupa";
            this.dgcGrupa.HeaderText = "Grupa";
            this.dgcGrupa.MinimumWidth = 100;
            this.dgcGrupa.Name = "dgcGrupa";
            this.dgcGrupa.ReadOnly = true;
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.MinimumWidth = 100;
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 50;
            // 
            // dgcVAT
            // 
            this.dgcVAT.DataPropertyName = "VAT";
            this.dgcVAT.HeaderText = "VAT";
            this.dgcVAT.Name = "dgcVAT";
            this.dgcVAT.ReadOnly = true;
            this.dgcVAT.Width = 40;
            // 
            // dgcSrCena
            // 
            this.dgcSrCena.DataPropertyName = "SrCena";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.dgcSrCena.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcSrCena.HeaderText = "Śr. cena";
            this.dgcSrCena.Name = "dgcSrCena";
            this.dgcSrCena.ReadOnly = true;
            this.dgcSrCena.Width = 80;
            // 
            // dgcZapas_Min
            // 
            this.dgcZapas_Min.DataPropertyName = "Zapas_min";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.dgcZapas_Min.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcZapas_Min.HeaderText = "Zapas min.";
            this.dgcZapas_Min.MinimumWidth = 70;
            this.dgcZapas_Min.Name = "dgcZapas_Min";
            this.dgcZapas_Min.ReadOnly = true;
            this.dgcZapas_Min.Width = 70;
            // 
            // dgcStanNarz
            // 
            this.dgcStanNarz.DataPropertyName = "StanNarz";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcStanNarz.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcStanNarz.HeaderText = "Stan w narz.";
            this.dgcStanNarz.Name = "dgcStanNarz";
            this.dgcStanNarz.ReadOnly = true;
            this.dgcStanNarz.Width = 70;
            // 
            // dgcStanPobr
            // 
            this.dgcStanPobr.DataPropertyName = "StanPobr";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcStanPobr.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcStanPobr.HeaderText = "Pobranych";
            this.dgcStanPobr.Name = "dgcStanPobr";
            this.dgcStanPobr.ReadOnly = true;
            this.dgcStanPobr.Width = 70;
            // 
            // dgcStanReg
            // 
            this.dgcStanReg.DataPropertyName = "StanReg";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcStanReg.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcStanReg.HeaderText = "W regener.";
            this.dgcStanReg.Name = "dgcStanReg";
            this.dgcStanReg.ReadOnly = true;
            this.dgcStanReg.Width = 70;
            // 
            // dgcTotal
            // 
            this.dgcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgcTotal.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcTotal.HeaderText = "Razem";
            this.dgcTotal.Name = "dgcTotal";
            this.dgcTotal.ReadOnly = true;
            this.dgcTotal.Width = 80;
            // 
            // dgcWartNarz
            // 
            this.dgcWartNarz.DataPropertyName = "WartNarz";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.dgcWartNarz.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcWartNarz.HeaderText = "Wart. w narz.";
            this.dgcWartNarz.Name = "dgcWartNarz";
            this.dgcWartNarz.ReadOnly = true;
            this.dgcWartNarz.Width = 90;
            // 
            // dgcWartPobr
            // 
            this.dgcWartPobr.DataPropertyName = "WartPobr";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.dgcWartPobr.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcWartPobr.HeaderText = "Wart. pobr.";
            this.dgcWartPobr.Name = "dgcWartPobr";
            this.dgcWartPobr.ReadOnly = true;
            this.dgcWartPobr.Width = 90;
            // 
            // dgcWartReg
            // 
            this.dgcWartReg.DataPropertyName = "WartReg";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.dgcWartReg.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcWartReg.HeaderText = "Wart. reg.";
            this.dgcWartReg.Name = "dgcWartReg";
            this.dgcWartReg.ReadOnly = true;
            this.dgcWartReg.Width = 90;
            // 
            // dgcWartTotal
            // 
            this.dgcWartTotal.DataPropertyName = "WartTotal";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle18.Format = "N2";
            this.dgcWartTotal.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcWartTotal.HeaderText = "Wartość razem";
            this.dgcWartTotal.Name = "dgcWartTotal";
            this.dgcWartTotal.ReadOnly = true;
            // 
            // F_StanyNarz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1359, 528);
            this.Controls.Add(this.splitCont);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_StanyNarz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stany narzędzi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.F_StanyNarz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyNarz_KeyDown);
            this.Resize += new System.EventHandler(this.F_StanyNarz_Resize);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.splitCont.Panel1.ResumeLayout(false);
            this.splitCont.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCont)).EndInit();
            this.splitCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.panDetInfo.ResumeLayout(false);
            this.panDetInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Button btnExit;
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
        private System.Windows.Forms.SplitContainer splitCont;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panDetInfo;
        private System.Windows.Forms.Label lblDetInfoLbl;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.RadioButton rbPonizejStanuWNarz;
        private System.Windows.Forms.RadioButton rbPonizejStanuOg;
        private System.Windows.Forms.RadioButton rbWszystkie;
        private gnCommonControls.gnComboBoxCtrl cbPokazWg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCenaSr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdStanWart;

        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRodzajTowaru;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGrupa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSrCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZapas_Min;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStanNarz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStanPobr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStanReg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartNarz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartPobr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartReg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartTotal;
    }
}
