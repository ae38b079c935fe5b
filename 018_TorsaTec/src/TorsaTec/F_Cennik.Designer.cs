namespace TorsaTec
{
    partial class F_Cennik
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
            System.Windows.Forms.Label lblMagazyn;
            System.Windows.Forms.Label lblWK;
            System.Windows.Forms.Label lblMagazynStan;
            System.Windows.Forms.Label lblPokaz;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Cennik));
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCenaZbytuNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCenaZBytuBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWaluta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWazneOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWazneDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSegmentRynku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNr_Mag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMenu_ZmienCeny = new System.Windows.Forms.ToolStripMenuItem();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.chbBezWycofanych = new System.Windows.Forms.CheckBox();
            this.dtpNaDzien = new gnCommonControls.gnDateTimePicker();
            this.gbPlatnik = new System.Windows.Forms.GroupBox();
            this.tbKlient = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlient = new System.Windows.Forms.Button();
            this.gbWybierzSegment = new System.Windows.Forms.GroupBox();
            this.cbSegmentRynku = new gnCommonControls.gnComboBoxCtrl();
            this.lblCennik = new System.Windows.Forms.Label();
            this.lblWaluta = new System.Windows.Forms.Label();
            this.lblTypCennika = new System.Windows.Forms.Label();
            this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            this.btnIndeks = new System.Windows.Forms.Button();
            this.cbCoPokazac = new System.Windows.Forms.ComboBox();
            this.cbWaluta = new System.Windows.Forms.ComboBox();
            this.cbTypCennika = new System.Windows.Forms.ComboBox();
            this.cbMagazyn = new System.Windows.Forms.ComboBox();
            this.cbWK = new System.Windows.Forms.ComboBox();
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
            this.btnAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnAddOne = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddMany = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnImport = new System.Windows.Forms.ToolStripSplitButton();
            this.btnImport_CSV = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImport_XML = new System.Windows.Forms.ToolStripMenuItem();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrintLabel = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnTools = new System.Windows.Forms.ToolStripSplitButton();
            this.btnTools_ZamknijCenniki = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTools_PrzeliczCeneBrutto = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTools_PrzeliczCeneNetto = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTools_ZmienCenyZaznaczonych = new System.Windows.Forms.ToolStripMenuItem();
            lblMagazyn = new System.Windows.Forms.Label();
            lblWK = new System.Windows.Forms.Label();
            lblMagazynStan = new System.Windows.Forms.Label();
            lblPokaz = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNaDzien)).BeginInit();
            this.gbPlatnik.SuspendLayout();
            this.gbWybierzSegment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMagazyn
            // 
            lblMagazyn.AutoSize = true;
            lblMagazyn.Location = new System.Drawing.Point(6, 35);
            lblMagazyn.Name = "lblMagazyn";
            lblMagazyn.Size = new System.Drawing.Size(60, 15);
            lblMagazyn.TabIndex = 3;
            lblMagazyn.Text = "&Magazyn:";
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(304, 36);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(29, 15);
            lblWK.TabIndex = 5;
            lblWK.Text = "&WK:";
            // 
            // lblMagazynStan
            // 
            lblMagazynStan.AutoSize = true;
            lblMagazynStan.Location = new System.Drawing.Point(10, 51);
            lblMagazynStan.Name = "lblMagazynStan";
            lblMagazynStan.Size = new System.Drawing.Size(38, 15);
            lblMagazynStan.TabIndex = 10;
            lblMagazynStan.Text = "(stan)";
            // 
            // lblPokaz
            // 
            lblPokaz.AutoSize = true;
            lblPokaz.Location = new System.Drawing.Point(890, 37);
            lblPokaz.Name = "lblPokaz";
            lblPokaz.Size = new System.Drawing.Size(44, 15);
            lblPokaz.TabIndex = 11;
            lblPokaz.Text = "&Pokaż:";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWK,
            this.dgcIndeks,
            this.dgcNazwa,
            this.dgcCenaZbytuNetto,
            this.dgcCenaZBytuBrutto,
            this.dgcVAT,
            this.dgcJM,
            this.dgcWaluta,
            this.dgcWazneOd,
            this.dgcWazneDo,
            this.dgcStan,
            this.dgcIDOdbiorcy,
            this.dgcSegmentRynku,
            this.dgcNr_Mag});
            this.dgMain.ContextMenuStrip = this.cmsMenu;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 141);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1165, 354);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWK.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcWK.FillWeight = 30F;
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 30;
            // 
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "Indeks";
            this.dgcIndeks.FillWeight = 120F;
            this.dgcIndeks.HeaderText = "Indeks";
            this.dgcIndeks.Name = "dgcIndeks";
            this.dgcIndeks.ReadOnly = true;
            this.dgcIndeks.Width = 120;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 200F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcCenaZbytuNetto
            // 
            this.dgcCenaZbytuNetto.DataPropertyName = "CenaZbytuNetto";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dgcCenaZbytuNetto.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcCenaZbytuNetto.FillWeight = 80F;
            this.dgcCenaZbytuNetto.HeaderText = "Cena netto";
            this.dgcCenaZbytuNetto.Name = "dgcCenaZbytuNetto";
            this.dgcCenaZbytuNetto.ReadOnly = true;
            this.dgcCenaZbytuNetto.Width = 80;
            // 
            // dgcCenaZBytuBrutto
            // 
            this.dgcCenaZBytuBrutto.DataPropertyName = "CenaZbytuBrutto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcCenaZBytuBrutto.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcCenaZBytuBrutto.FillWeight = 80F;
            this.dgcCenaZBytuBrutto.HeaderText = "Cena brutto";
            this.dgcCenaZBytuBrutto.Name = "dgcCenaZBytuBrutto";
            this.dgcCenaZBytuBrutto.ReadOnly = true;
            this.dgcCenaZBytuBrutto.Width = 80;
            // 
            // dgcVAT
            // 
            this.dgcVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcVAT.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcVAT.FillWeight = 40F;
            this.dgcVAT.HeaderText = "VAT";
            this.dgcVAT.Name = "dgcVAT";
            this.dgcVAT.ReadOnly = true;
            this.dgcVAT.Width = 40;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJM.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcJM.FillWeight = 40F;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 40;
            // 
            // dgcWaluta
            // 
            this.dgcWaluta.DataPropertyName = "Waluta";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWaluta.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcWaluta.FillWeight = 40F;
            this.dgcWaluta.HeaderText = "Wal.";
            this.dgcWaluta.Name = "dgcWaluta";
            this.dgcWaluta.ReadOnly = true;
            this.dgcWaluta.Width = 40;
            // 
            // dgcWazneOd
            // 
            this.dgcWazneOd.DataPropertyName = "WazneOd";
            this.dgcWazneOd.FillWeight = 90F;
            this.dgcWazneOd.HeaderText = "Ważne od";
            this.dgcWazneOd.Name = "dgcWazneOd";
            this.dgcWazneOd.ReadOnly = true;
            this.dgcWazneOd.Width = 90;
            // 
            // dgcWazneDo
            // 
            this.dgcWazneDo.DataPropertyName = "WazneDo";
            this.dgcWazneDo.FillWeight = 90F;
            this.dgcWazneDo.HeaderText = "Ważne do";
            this.dgcWazneDo.Name = "dgcWazneDo";
            this.dgcWazneDo.ReadOnly = true;
            this.dgcWazneDo.Width = 90;
            // 
            // dgcStan
            // 
            this.dgcStan.DataPropertyName = "Stan";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            this.dgcStan.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcStan.FillWeight = 90F;
            this.dgcStan.HeaderText = "Stan";
            this.dgcStan.Name = "dgcStan";
            this.dgcStan.ReadOnly = true;
            this.dgcStan.Width = 90;
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcIDOdbiorcy.FillWeight = 60F;
            this.dgcIDOdbiorcy.HeaderText = "ID płatnika";
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.Width = 80;
            // 
            // dgcSegmentRynku
            // 
            this.dgcSegmentRynku.DataPropertyName = "SymbolRynku";
            this.dgcSegmentRynku.HeaderText = "Symb. rynku";
            this.dgcSegmentRynku.Name = "dgcSegmentRynku";
            this.dgcSegmentRynku.ReadOnly = true;
            this.dgcSegmentRynku.Width = 60;
            // 
            // dgcNr_Mag
            // 
            this.dgcNr_Mag.DataPropertyName = "Nr_Mag";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNr_Mag.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcNr_Mag.HeaderText = "Nr mag.";
            this.dgcNr_Mag.Name = "dgcNr_Mag";
            this.dgcNr_Mag.ReadOnly = true;
            this.dgcNr_Mag.Width = 60;
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMenu_ZmienCeny});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(137, 26);
            // 
            // cmsMenu_ZmienCeny
            // 
            this.cmsMenu_ZmienCeny.Name = "cmsMenu_ZmienCeny";
            this.cmsMenu_ZmienCeny.Size = new System.Drawing.Size(136, 22);
            this.cmsMenu_ZmienCeny.Text = "Zmień ceny";
            this.cmsMenu_ZmienCeny.Click += new System.EventHandler(this.cmsMenu_ZmienCeny_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.chbBezWycofanych);
            this.panTopInfo.Controls.Add(this.dtpNaDzien);
            this.panTopInfo.Controls.Add(this.gbPlatnik);
            this.panTopInfo.Controls.Add(this.gbWybierzSegment);
            this.panTopInfo.Controls.Add(this.lblCennik);
            this.panTopInfo.Controls.Add(this.lblWaluta);
            this.panTopInfo.Controls.Add(this.lblTypCennika);
            this.panTopInfo.Controls.Add(this.tbIndeks);
            this.panTopInfo.Controls.Add(this.btnIndeks);
            this.panTopInfo.Controls.Add(lblPokaz);
            this.panTopInfo.Controls.Add(this.cbCoPokazac);
            this.panTopInfo.Controls.Add(lblMagazynStan);
            this.panTopInfo.Controls.Add(this.cbWaluta);
            this.panTopInfo.Controls.Add(this.cbTypCennika);
            this.panTopInfo.Controls.Add(this.cbMagazyn);
            this.panTopInfo.Controls.Add(lblMagazyn);
            this.panTopInfo.Controls.Add(this.cbWK);
            this.panTopInfo.Controls.Add(lblWK);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1165, 116);
            this.panTopInfo.TabIndex = 0;
            // 
            // chbBezWycofanych
            // 
            this.chbBezWycofanych.AutoSize = true;
            this.chbBezWycofanych.Checked = true;
            this.chbBezWycofanych.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBezWycofanych.Location = new System.Drawing.Point(290, 6);
            this.chbBezWycofanych.Name = "chbBezWycofanych";
            this.chbBezWycofanych.Size = new System.Drawing.Size(111, 19);
            this.chbBezWycofanych.TabIndex = 2;
            this.chbBezWycofanych.Text = "bez wycofanych";
            this.chbBezWycofanych.UseVisualStyleBackColor = true;
            this.chbBezWycofanych.CheckedChanged += new System.EventHandler(this.chbBezWycofanych_CheckedChanged);
            // 
            // dtpNaDzien
            // 
            this.dtpNaDzien.AllowNull = false;
            this.dtpNaDzien.Location = new System.Drawing.Point(156, 4);
            this.dtpNaDzien.Name = "dtpNaDzien";
            this.dtpNaDzien.ShowWeekNumbers = false;
            this.dtpNaDzien.Size = new System.Drawing.Size(109, 21);
            this.dtpNaDzien.TabIndex = 1;
            this.dtpNaDzien.Value = new System.DateTime(2022, 5, 23, 0, 0, 0, 0);
            this.dtpNaDzien.ValueChanged += new System.EventHandler(this.dtpNaDzien_ValueChanged);
            // 
            // gbPlatnik
            // 
            this.gbPlatnik.Controls.Add(this.tbKlient);
            this.gbPlatnik.Controls.Add(this.btnKlient);
            this.gbPlatnik.Location = new System.Drawing.Point(519, 61);
            this.gbPlatnik.Name = "gbPlatnik";
            this.gbPlatnik.Size = new System.Drawing.Size(249, 49);
            this.gbPlatnik.TabIndex = 14;
            this.gbPlatnik.TabStop = false;
            this.gbPlatnik.Text = "Wybrany płatnik";
            // 
            // tbKlient
            // 
            this.tbKlient.AutoSelectText = false;
            this.tbKlient.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlient.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlient.Hint = null;
            this.tbKlient.HintForeColor = System.Drawing.Color.Gray;
            this.tbKlient.Location = new System.Drawing.Point(131, 20);
            this.tbKlient.Name = "tbKlient";
            this.tbKlient.Size = new System.Drawing.Size(79, 21);
            this.tbKlient.TabIndex = 1;
            this.tbKlient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKlient_KeyDown);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(6, 20);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(87, 23);
            this.btnKlient.TabIndex = 0;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&Płatnik";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // gbWybierzSegment
            // 
            this.gbWybierzSegment.Controls.Add(this.cbSegmentRynku);
            this.gbWybierzSegment.Location = new System.Drawing.Point(264, 61);
            this.gbWybierzSegment.Name = "gbWybierzSegment";
            this.gbWybierzSegment.Size = new System.Drawing.Size(249, 49);
            this.gbWybierzSegment.TabIndex = 13;
            this.gbWybierzSegment.TabStop = false;
            this.gbWybierzSegment.Text = "Wybrany segment";
            // 
            // cbSegmentRynku
            // 
            this.cbSegmentRynku.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSegmentRynku.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSegmentRynku.FormattingEnabled = true;
            this.cbSegmentRynku.Location = new System.Drawing.Point(6, 21);
            this.cbSegmentRynku.Name = "cbSegmentRynku";
            this.cbSegmentRynku.Size = new System.Drawing.Size(237, 23);
            this.cbSegmentRynku.TabIndex = 0;
            this.cbSegmentRynku.SelectedIndexChanged += new System.EventHandler(this.cbSegmentRynku_SelectedIndexChanged);
            // 
            // lblCennik
            // 
            this.lblCennik.AutoSize = true;
            this.lblCennik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCennik.ForeColor = System.Drawing.Color.Navy;
            this.lblCennik.Location = new System.Drawing.Point(3, 5);
            this.lblCennik.Name = "lblCennik";
            this.lblCennik.Size = new System.Drawing.Size(147, 20);
            this.lblCennik.TabIndex = 0;
            this.lblCennik.Text = "CENNIK na dzień";
            // 
            // lblWaluta
            // 
            this.lblWaluta.AutoSize = true;
            this.lblWaluta.Location = new System.Drawing.Point(774, 37);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(45, 15);
            this.lblWaluta.TabIndex = 9;
            this.lblWaluta.Text = "&Waluta";
            // 
            // lblTypCennika
            // 
            this.lblTypCennika.AutoSize = true;
            this.lblTypCennika.Location = new System.Drawing.Point(525, 37);
            this.lblTypCennika.Name = "lblTypCennika";
            this.lblTypCennika.Size = new System.Drawing.Size(72, 15);
            this.lblTypCennika.TabIndex = 7;
            this.lblTypCennika.Text = "&Typ cennika";
            // 
            // tbIndeks
            // 
            this.tbIndeks.AutoSelectText = false;
            this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIndeks.Hint = null;
            this.tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            this.tbIndeks.Location = new System.Drawing.Point(936, 72);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(112, 21);
            this.tbIndeks.TabIndex = 16;
            this.tbIndeks.TextChanged += new System.EventHandler(this.tbIndeks_TextChanged);
            this.tbIndeks.Leave += new System.EventHandler(this.tbIndeks_Leave);
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIndeks.Location = new System.Drawing.Point(829, 69);
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(101, 27);
            this.btnIndeks.TabIndex = 15;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Indeks";
            this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
            // 
            // cbCoPokazac
            // 
            this.cbCoPokazac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCoPokazac.FormattingEnabled = true;
            this.cbCoPokazac.Items.AddRange(new object[] {
            "wszystkie kartoteki",
            "tylko z cenami",
            "tylko ze stanem",
            "tylko ze stanem i z cenami",
            "historię cen indeksu"});
            this.cbCoPokazac.Location = new System.Drawing.Point(936, 33);
            this.cbCoPokazac.Name = "cbCoPokazac";
            this.cbCoPokazac.Size = new System.Drawing.Size(214, 23);
            this.cbCoPokazac.TabIndex = 12;
            this.cbCoPokazac.SelectionChangeCommitted += new System.EventHandler(this.cbCoPokazac_SelectionChangeCommitted);
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Items.AddRange(new object[] {
            "tylko ze stanem",
            "tylko zerowe",
            "wszystkie"});
            this.cbWaluta.Location = new System.Drawing.Point(829, 33);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(54, 23);
            this.cbWaluta.TabIndex = 10;
            this.cbWaluta.SelectedIndexChanged += new System.EventHandler(this.cbWaluta_SelectedIndexChanged);
            // 
            // cbTypCennika
            // 
            this.cbTypCennika.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypCennika.FormattingEnabled = true;
            this.cbTypCennika.Location = new System.Drawing.Point(613, 33);
            this.cbTypCennika.Name = "cbTypCennika";
            this.cbTypCennika.Size = new System.Drawing.Size(155, 23);
            this.cbTypCennika.TabIndex = 8;
            this.cbTypCennika.SelectionChangeCommitted += new System.EventHandler(this.cbTypCennika_SelectionChangeCommitted);
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(72, 32);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(225, 23);
            this.cbMagazyn.TabIndex = 4;
            this.cbMagazyn.SelectedIndexChanged += new System.EventHandler(this.cbMagazyn_SelectedIndexChanged);
            // 
            // cbWK
            // 
            this.cbWK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(344, 32);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(169, 23);
            this.cbWK.TabIndex = 6;
            this.cbWK.SelectionChangeCommitted += new System.EventHandler(this.cbWK_SelectionChangeCommitted);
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
            this.btnImport,
            this.sep4,
            this.btnPrint,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrintLabel,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.btnTools});
            this.bindingNavi.Location = new System.Drawing.Point(0, 116);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1165, 25);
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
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
            this.btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddOne,
            this.btnAddMany});
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(29, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            // 
            // btnAddOne
            // 
            this.btnAddOne.Name = "btnAddOne";
            this.btnAddOne.Size = new System.Drawing.Size(334, 22);
            this.btnAddOne.Text = "Dodaj cenę";
            this.btnAddOne.Click += new System.EventHandler(this.btnAddOne_Click);
            // 
            // btnAddMany
            // 
            this.btnAddMany.Name = "btnAddMany";
            this.btnAddMany.Size = new System.Drawing.Size(334, 22);
            this.btnAddMany.Text = "Pokaż wszystkie aktywne cenniki indeksu i i dodaj";
            this.btnAddMany.Click += new System.EventHandler(this.btnAddMany_Click);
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
            // btnImport
            // 
            this.btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImport_CSV,
            this.btnImport_XML});
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(32, 22);
            this.btnImport.Text = "Import cennika";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnImport.MouseEnter += new System.EventHandler(this.btnImport_MouseEnter);
            // 
            // btnImport_CSV
            // 
            this.btnImport_CSV.Name = "btnImport_CSV";
            this.btnImport_CSV.Size = new System.Drawing.Size(221, 22);
            this.btnImport_CSV.Text = "Import w formacie CSV";
            this.btnImport_CSV.Click += new System.EventHandler(this.btnImport_CSV_Click);
            // 
            // btnImport_XML
            // 
            this.btnImport_XML.Name = "btnImport_XML";
            this.btnImport_XML.Size = new System.Drawing.Size(221, 22);
            this.btnImport_XML.Text = "Import w formacie RENRONEX XML";
            this.btnImport_XML.Click += new System.EventHandler(this.btnImport_XML_Click);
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
            this.btnPrint.Text = "Wydruk cennika";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.CheckOnClick = true;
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
            // btnPrintLabel
            // 
            this.btnPrintLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrintLabel.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintLabel.Image")));
            this.btnPrintLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(23, 22);
            this.btnPrintLabel.Text = "Wydruk etykiety cenowej";
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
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
            // btnTools
            // 
            this.btnTools.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTools_ZamknijCenniki,
            this.btnTools_PrzeliczCeneBrutto,
            this.btnTools_PrzeliczCeneNetto,
            this.btnTools_ZmienCenyZaznaczonych});
            this.btnTools.Image = ((System.Drawing.Image)(resources.GetObject("btnTools.Image")));
            this.btnTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTools.Name = "btnTools";
            this.btnTools.Size = new System.Drawing.Size(32, 22);
            this.btnTools.Text = "Funkcje specjalne";
            this.btnTools.DropDownOpening += new System.EventHandler(this.btnTools_DropDownOpening);
            // 
            // btnTools_ZamknijCenniki
            // 
            this.btnTools_ZamknijCenniki.Name = "btnTools_ZamknijCenniki";
            this.btnTools_ZamknijCenniki.Size = new System.Drawing.Size(253, 22);
            this.btnTools_ZamknijCenniki.Text = "Zamknij nieaktualne cenniki";
            this.btnTools_ZamknijCenniki.Click += new System.EventHandler(this.btnTools_ZamknijCenniki_Click);
            // 
            // btnTools_PrzeliczCeneBrutto
            // 
            this.btnTools_PrzeliczCeneBrutto.Name = "btnTools_PrzeliczCeneBrutto";
            this.btnTools_PrzeliczCeneBrutto.Size = new System.Drawing.Size(253, 22);
            this.btnTools_PrzeliczCeneBrutto.Text = "Przelicz cenę brutto zaznaczonych";
            this.btnTools_PrzeliczCeneBrutto.Click += new System.EventHandler(this.btnTools_PrzeliczCeneBrutto_Click);
            // 
            // btnTools_PrzeliczCeneNetto
            // 
            this.btnTools_PrzeliczCeneNetto.Name = "btnTools_PrzeliczCeneNetto";
            this.btnTools_PrzeliczCeneNetto.Size = new System.Drawing.Size(253, 22);
            this.btnTools_PrzeliczCeneNetto.Text = "Przelicz cenę netto zaznaczonych";
            this.btnTools_PrzeliczCeneNetto.Click += new System.EventHandler(this.btnTools_PrzeliczCeneNetto_Click);
            // 
            // btnTools_ZmienCenyZaznaczonych
            // 
            this.btnTools_ZmienCenyZaznaczonych.Name = "btnTools_ZmienCenyZaznaczonych";
            this.btnTools_ZmienCenyZaznaczonych.Size = new System.Drawing.Size(253, 22);
            this.btnTools_ZmienCenyZaznaczonych.Text = "Zmień ceny zaznaczonych";
            this.btnTools_ZmienCenyZaznaczonych.Click += new System.EventHandler(this.cmsMenu_ZmienCeny_Click);
            // 
            // F_Cennik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1165, 495);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_Cennik";
            this.Text = "Cennik";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Cennik_FormClosed);
            this.Load += new System.EventHandler(this.F_Cennik_Load);
            this.Shown += new System.EventHandler(this.F_Cennik_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Cennik_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNaDzien)).EndInit();
            this.gbPlatnik.ResumeLayout(false);
            this.gbPlatnik.PerformLayout();
            this.gbWybierzSegment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ComboBox cbWaluta;
        private System.Windows.Forms.ComboBox cbTypCennika;
        private System.Windows.Forms.ComboBox cbMagazyn;
        private System.Windows.Forms.ComboBox cbWK;
        private System.Windows.Forms.ComboBox cbCoPokazac;
        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private System.Windows.Forms.Button btnIndeks;
        private System.Windows.Forms.Label lblTypCennika;
        private System.Windows.Forms.Label lblWaluta;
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
        private System.Windows.Forms.ToolStripDropDownButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Label lblCennik;
        private System.Windows.Forms.GroupBox gbPlatnik;
        private gnCommonControls.gnTextBoxCtrl tbKlient;
        private System.Windows.Forms.Button btnKlient;
        private System.Windows.Forms.GroupBox gbWybierzSegment;
        private gnCommonControls.gnComboBoxCtrl cbSegmentRynku;
        private gnCommonControls.gnDateTimePicker dtpNaDzien;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_ZmienCeny;
        private System.Windows.Forms.ToolStripSplitButton btnImport;
        private System.Windows.Forms.ToolStripMenuItem btnAddOne;
        private System.Windows.Forms.ToolStripMenuItem btnAddMany;
        private System.Windows.Forms.ToolStripButton btnPrintLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCenaZbytuNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCenaZBytuBrutto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWaluta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWazneOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWazneDo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSegmentRynku;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNr_Mag;
        private System.Windows.Forms.ToolStripMenuItem btnImport_CSV;
        private System.Windows.Forms.ToolStripMenuItem btnImport_XML;
        private System.Windows.Forms.CheckBox chbBezWycofanych;
        private System.Windows.Forms.ToolStripSplitButton btnTools;
        private System.Windows.Forms.ToolStripMenuItem btnTools_ZamknijCenniki;
        private System.Windows.Forms.ToolStripMenuItem btnTools_PrzeliczCeneBrutto;
        private System.Windows.Forms.ToolStripMenuItem btnTools_PrzeliczCeneNetto;
        private System.Windows.Forms.ToolStripMenuItem btnTools_ZmienCenyZaznaczonych;
    }
}
