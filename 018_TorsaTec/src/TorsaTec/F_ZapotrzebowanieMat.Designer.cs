namespace TorsaTec
{
    partial class F_ZapotrzebowanieMat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZapotrzebowanieMat));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.panTop = new System.Windows.Forms.Panel();
            this.chbWszystkieMag = new System.Windows.Forms.CheckBox();
            this.chbAnalizujZleceniaSzcz = new System.Windows.Forms.CheckBox();
            this.lblStatusZamowien = new System.Windows.Forms.Label();
            this.chlbListaStatusow = new System.Windows.Forms.CheckedListBox();
            this.chbPokazSkl = new System.Windows.Forms.CheckBox();
            this.btnNalicz = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNrZam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZapotrzebowanie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZamowione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDoZamowienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbPokazZamowienia = new gnCommonControls.gnComboBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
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
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep5,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(792, 25);
            this.bindingNavi.TabIndex = 0;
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
            this.btnPrint.Text = "Wydruk cennika";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // panTop
            // 
            this.panTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTop.Controls.Add(this.cbPokazZamowienia);
            this.panTop.Controls.Add(this.chbWszystkieMag);
            this.panTop.Controls.Add(this.chbAnalizujZleceniaSzcz);
            this.panTop.Controls.Add(this.lblStatusZamowien);
            this.panTop.Controls.Add(this.chlbListaStatusow);
            this.panTop.Controls.Add(this.chbPokazSkl);
            this.panTop.Controls.Add(this.btnNalicz);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 25);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(792, 121);
            this.panTop.TabIndex = 1;
            // 
            // chbWszystkieMag
            // 
            this.chbWszystkieMag.AutoSize = true;
            this.chbWszystkieMag.Location = new System.Drawing.Point(291, 83);
            this.chbWszystkieMag.Name = "chbWszystkieMag";
            this.chbWszystkieMag.Size = new System.Drawing.Size(269, 19);
            this.chbWszystkieMag.TabIndex = 13;
            this.chbWszystkieMag.Text = "licz stany uwzględniając wszystkie magazyny";
            this.chbWszystkieMag.UseVisualStyleBackColor = true;
            this.chbWszystkieMag.CheckedChanged += new System.EventHandler(this.chbWszystkieMag_CheckedChanged);
            // 
            // chbAnalizujZleceniaSzcz
            // 
            this.chbAnalizujZleceniaSzcz.AutoSize = true;
            this.chbAnalizujZleceniaSzcz.Location = new System.Drawing.Point(291, 58);
            this.chbAnalizujZleceniaSzcz.Name = "chbAnalizujZleceniaSzcz";
            this.chbAnalizujZleceniaSzcz.Size = new System.Drawing.Size(216, 19);
            this.chbAnalizujZleceniaSzcz.TabIndex = 12;
            this.chbAnalizujZleceniaSzcz.Text = "nalicz szczegółowo zamówieniami";
            this.chbAnalizujZleceniaSzcz.UseVisualStyleBackColor = true;
            this.chbAnalizujZleceniaSzcz.CheckedChanged += new System.EventHandler(this.chbAnalizujZleceniaSzcz_CheckedChanged);
            // 
            // lblStatusZamowien
            // 
            this.lblStatusZamowien.AutoSize = true;
            this.lblStatusZamowien.Location = new System.Drawing.Point(10, 5);
            this.lblStatusZamowien.Name = "lblStatusZamowien";
            this.lblStatusZamowien.Size = new System.Drawing.Size(175, 15);
            this.lblStatusZamowien.TabIndex = 11;
            this.lblStatusZamowien.Text = "Analizuj zamówienia o statusie";
            // 
            // chlbListaStatusow
            // 
            this.chlbListaStatusow.CheckOnClick = true;
            this.chlbListaStatusow.FormattingEnabled = true;
            this.chlbListaStatusow.Location = new System.Drawing.Point(10, 30);
            this.chlbListaStatusow.Name = "chlbListaStatusow";
            this.chlbListaStatusow.Size = new System.Drawing.Size(240, 84);
            this.chlbListaStatusow.TabIndex = 10;
            this.chlbListaStatusow.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chlbListaStatusow_ItemCheck);
            // 
            // chbPokazSkl
            // 
            this.chbPokazSkl.AutoSize = true;
            this.chbPokazSkl.Location = new System.Drawing.Point(291, 33);
            this.chbPokazSkl.Name = "chbPokazSkl";
            this.chbPokazSkl.Size = new System.Drawing.Size(252, 19);
            this.chbPokazSkl.TabIndex = 9;
            this.chbPokazSkl.Text = "nalicz uwzględniając składowe z receptur";
            this.chbPokazSkl.UseVisualStyleBackColor = true;
            this.chbPokazSkl.CheckedChanged += new System.EventHandler(this.chbPokazSkl_CheckedChanged);
            // 
            // btnNalicz
            // 
            this.btnNalicz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right)));
            this.btnNalicz.Image = ((System.Drawing.Image)(resources.GetObject("btnNalicz.Image")));
            this.btnNalicz.Location = new System.Drawing.Point(697, 5);
            this.btnNalicz.Name = "btnNalicz";
            this.btnNalicz.Size = new System.Drawing.Size(81, 29);
            this.btnNalicz.TabIndex = 8;
            this.btnNalicz.Text = "Nalicz";
            this.btnNalicz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNalicz.UseVisualStyleBackColor = true;
            this.btnNalicz.Click += new System.EventHandler(this.btnNalicz_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrZam,
            this.dgcData,
            this.dgcWK,
            this.dgcIndeks,
            this.dgcNazwa,
            this.dgcJM,
            this.dgcStan,
            this.dgcZapotrzebowanie,
            this.dgcZamowione,
            this.dgcDoZamowienia});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 146);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(792, 322);
            this.dgMain.TabIndex = 2;
            this.dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgMain_CellPainting);
            // 
            // dgcNrZam
            // 
            this.dgcNrZam.DataPropertyName = "NrZam";
            this.dgcNrZam.HeaderText = "Nr zamówienia";
            this.dgcNrZam.Name = "dgcNrZam";
            this.dgcNrZam.ReadOnly = true;
            // 
            // dgcData
            // 
            this.dgcData.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "d";
            this.dgcData.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcData.HeaderText = "Data zam.";
            this.dgcData.Name = "dgcData";
            this.dgcData.ReadOnly = true;
            this.dgcData.Width = 80;
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            this.dgcWK.FillWeight = 40F;
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 40;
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
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNazwa.FillWeight = 200F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 200;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            this.dgcJM.FillWeight = 60F;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 60;
            // 
            // dgcStan
            // 
            this.dgcStan.DataPropertyName = "Stan";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = "0";
            this.dgcStan.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcStan.FillWeight = 90F;
            this.dgcStan.HeaderText = "Stan";
            this.dgcStan.Name = "dgcStan";
            this.dgcStan.ReadOnly = true;
            this.dgcStan.Width = 90;
            // 
            // dgcZapotrzebowanie
            // 
            this.dgcZapotrzebowanie.DataPropertyName = "Ilosc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.dgcZapotrzebowanie.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcZapotrzebowanie.FillWeight = 90F;
            this.dgcZapotrzebowanie.HeaderText = "Zapotrzeb. do produkcji";
            this.dgcZapotrzebowanie.Name = "dgcZapotrzebowanie";
            this.dgcZapotrzebowanie.ReadOnly = true;
            this.dgcZapotrzebowanie.Width = 90;
            // 
            // dgcZamowione
            // 
            this.dgcZamowione.DataPropertyName = "IloscZam";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.dgcZamowione.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcZamowione.HeaderText = "Zamówione";
            this.dgcZamowione.Name = "dgcZamowione";
            this.dgcZamowione.ReadOnly = true;
            // 
            // dgcDoZamowienia
            // 
            this.dgcDoZamowienia.DataPropertyName = "Brak";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.dgcDoZamowienia.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDoZamowienia.FillWeight = 90F;
            this.dgcDoZamowienia.HeaderText = "Brak (-)";
            this.dgcDoZamowienia.Name = "dgcDoZamowienia";
            this.dgcDoZamowienia.ReadOnly = true;
            this.dgcDoZamowienia.Width = 90;
            // 
            // cbPokazZamowienia
            // 
            this.cbPokazZamowienia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokazZamowienia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPokazZamowienia.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPokazZamowienia.FormattingEnabled = true;
            this.cbPokazZamowienia.Items.AddRange(new object[] {
            "pokaż wszystkie",
            "z wystarczającym stanem materiałów",
            "tylko te, dla których zabraknie materiałów"});
            this.cbPokazZamowienia.Location = new System.Drawing.Point(513, 56);
            this.cbPokazZamowienia.Name = "cbPokazZamowienia";
            this.cbPokazZamowienia.Size = new System.Drawing.Size(265, 23);
            this.cbPokazZamowienia.TabIndex = 14;
            this.cbPokazZamowienia.Visible = false;
            this.cbPokazZamowienia.SelectedIndexChanged += new System.EventHandler(this.cbPokazZamowienia_SelectedIndexChanged);
            // 
            // F_ZapotrzebowanieMat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 468);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_ZapotrzebowanieMat";
            this.Text = "Naliczanie zapotrzebowania materiałowego/towarowego na podstawie zamówień";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_ZapotrzebowanieMat_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ZapotrzebowanieMat_FormClosed);
            this.Load += new System.EventHandler(this.F_ZapotrzebowanieMat_Load);
            this.Shown += new System.EventHandler(this.F_ZapotrzebowanieMat_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZapotrzebowanieMat_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Button btnNalicz;
        private System.Windows.Forms.CheckBox chbPokazSkl;
        private System.Windows.Forms.Label lblStatusZamowien;
        private System.Windows.Forms.CheckedListBox chlbListaStatusow;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.CheckBox chbAnalizujZleceniaSzcz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZam;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcData;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZapotrzebowanie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZamowione;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDoZamowienia;
        private System.Windows.Forms.CheckBox chbWszystkieMag;
        private gnCommonControls.gnComboBoxCtrl cbPokazZamowienia;
    }
}
