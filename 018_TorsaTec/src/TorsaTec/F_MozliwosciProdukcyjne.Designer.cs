namespace TorsaTec
{
    partial class F_MozliwosciProdukcyjne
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
            System.Windows.Forms.Label lblIlosc;
            System.Windows.Forms.Label lblWK;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MozliwosciProdukcyjne));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.panTop = new System.Windows.Forms.Panel();
            this.btnNalicz = new System.Windows.Forms.Button();
            this.cbWK = new System.Windows.Forms.ComboBox();
            this.lblJM = new System.Windows.Forms.Label();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.btnIndeks = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcPoziom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZaalokowane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZamowione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDoZamowienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            lblIlosc = new System.Windows.Forms.Label();
            lblWK = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIlosc
            // 
            lblIlosc.AutoSize = true;
            lblIlosc.Location = new System.Drawing.Point(20, 64);
            lblIlosc.Name = "lblIlosc";
            lblIlosc.Size = new System.Drawing.Size(35, 15);
            lblIlosc.TabIndex = 5;
            lblIlosc.Text = "Ilość:";
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(20, 8);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(29, 15);
            lblWK.TabIndex = 0;
            lblWK.Text = "WK:";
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
            this.panTop.Controls.Add(this.btnNalicz);
            this.panTop.Controls.Add(this.cbWK);
            this.panTop.Controls.Add(lblWK);
            this.panTop.Controls.Add(this.lblJM);
            this.panTop.Controls.Add(lblIlosc);
            this.panTop.Controls.Add(this.tbIlosc);
            this.panTop.Controls.Add(this.lblNazwa);
            this.panTop.Controls.Add(this.btnIndeks);
            this.panTop.Controls.Add(this.tbIndeks);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 25);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(792, 95);
            this.panTop.TabIndex = 1;
            // 
            // btnNalicz
            // 
            this.btnNalicz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNalicz.Image = ((System.Drawing.Image)(resources.GetObject("btnNalicz.Image")));
            this.btnNalicz.Location = new System.Drawing.Point(652, 5);
            this.btnNalicz.Name = "btnNalicz";
            this.btnNalicz.Size = new System.Drawing.Size(126, 29);
            this.btnNalicz.TabIndex = 8;
            this.btnNalicz.Text = "Nalicz materiały";
            this.btnNalicz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNalicz.UseVisualStyleBackColor = true;
            this.btnNalicz.Click += new System.EventHandler(this.btnNalicz_Click);
            // 
            // cbWK
            // 
            this.cbWK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(127, 5);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(208, 23);
            this.cbWK.TabIndex = 1;
            this.cbWK.SelectionChangeCommitted += new System.EventHandler(this.cbWK_SelectionChangeCommitted);
            // 
            // lblJM
            // 
            this.lblJM.AutoSize = true;
            this.lblJM.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblJM.Location = new System.Drawing.Point(258, 64);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(13, 15);
            this.lblJM.TabIndex = 7;
            this.lblJM.Text = "..";
            // 
            // lblNazwa
            // 
            this.lblNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazwa.AutoEllipsis = true;
            this.lblNazwa.Location = new System.Drawing.Point(294, 37);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(481, 15);
            this.lblNazwa.TabIndex = 4;
            this.lblNazwa.Text = "...";
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIndeks.Location = new System.Drawing.Point(14, 31);
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(107, 23);
            this.btnIndeks.TabIndex = 2;
            this.btnIndeks.Text = "&Indeks";
            this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPoziom,
            this.dgcWK,
            this.dgcIndeks,
            this.dgcNazwa,
            this.dgcIlosc,
            this.dgcJM,
            this.dgcStan,
            this.dgcZaalokowane,
            this.dgcZamowione,
            this.dgcDoZamowienia,
            this.dgcRec});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 120);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(792, 348);
            this.dgMain.TabIndex = 2;
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            // 
            // dgcPoziom
            // 
            this.dgcPoziom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPoziom.DataPropertyName = "Poziom";
            this.dgcPoziom.FillWeight = 80F;
            this.dgcPoziom.HeaderText = "Poziom";
            this.dgcPoziom.Name = "dgcPoziom";
            this.dgcPoziom.ReadOnly = true;
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WKMat";
            this.dgcWK.FillWeight = 40F;
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "IndeksMat";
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
            // dgcIlosc
            // 
            this.dgcIlosc.DataPropertyName = "IloscJM";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N3";
            dataGridViewCellStyle1.NullValue = null;
            this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcIlosc.FillWeight = 90F;
            this.dgcIlosc.HeaderText = "Ilość dla wyrobu";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            this.dgcIlosc.Width = 90;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = "0";
            this.dgcStan.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcStan.FillWeight = 90F;
            this.dgcStan.HeaderText = "Stan";
            this.dgcStan.Name = "dgcStan";
            this.dgcStan.ReadOnly = true;
            this.dgcStan.Width = 90;
            // 
            // dgcZaalokowane
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.dgcZaalokowane.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcZaalokowane.FillWeight = 90F;
            this.dgcZaalokowane.HeaderText = "Zapotrzeb. do produkcji";
            this.dgcZaalokowane.Name = "dgcZaalokowane";
            this.dgcZaalokowane.ReadOnly = true;
            this.dgcZaalokowane.Width = 90;
            // 
            // dgcZamowione
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.dgcZamowione.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcZamowione.HeaderText = "Zamówione";
            this.dgcZamowione.Name = "dgcZamowione";
            this.dgcZamowione.ReadOnly = true;
            // 
            // dgcDoZamowienia
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            this.dgcDoZamowienia.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcDoZamowienia.FillWeight = 90F;
            this.dgcDoZamowienia.HeaderText = "Brak (-)";
            this.dgcDoZamowienia.Name = "dgcDoZamowienia";
            this.dgcDoZamowienia.ReadOnly = true;
            this.dgcDoZamowienia.Width = 90;
            // 
            // dgcRec
            // 
            this.dgcRec.DataPropertyName = "Rec";
            this.dgcRec.HeaderText = "Rec";
            this.dgcRec.Name = "dgcRec";
            this.dgcRec.ReadOnly = true;
            this.dgcRec.Visible = false;
            // 
            // tbIlosc
            // 
            this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIlosc.AllowNegativeSign = false;
            this.tbIlosc.AutoSelectText = false;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Location = new System.Drawing.Point(127, 61);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(112, 21);
            this.tbIlosc.TabIndex = 6;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIndeks
            // 
            this.tbIndeks.AutoSelectText = false;
            this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIndeks.Location = new System.Drawing.Point(127, 34);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(161, 21);
            this.tbIndeks.TabIndex = 3;
            this.tbIndeks.Leave += new System.EventHandler(this.tbIndeks_Leave);
            this.tbIndeks.Enter += new System.EventHandler(this.tbIndeks_Enter);
            // 
            // F_MozliwosciProdukcyjne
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
            this.Name = "F_MozliwosciProdukcyjne";
            this.Text = "Sprawdzenie możliwości produkcyjnych dla wyrobu";
            this.Load += new System.EventHandler(this.F_MozliwosciProdukcyjne_Load);
            this.Shown += new System.EventHandler(this.F_MozliwosciProdukcyjne_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_MozliwosciProdukcyjne_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_MozliwosciProdukcyjne_KeyDown);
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
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnIndeks;
        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label lblJM;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private System.Windows.Forms.Button btnNalicz;
        private System.Windows.Forms.ComboBox cbWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPoziom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZaalokowane;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZamowione;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDoZamowienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRec;
    }
}
