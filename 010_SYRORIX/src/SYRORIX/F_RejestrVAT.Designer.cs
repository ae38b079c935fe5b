namespace SYRORIX {
	partial class F_RejestrVAT {

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart2() {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVAT));
			System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
			// 
			// label7
			// 
			label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			label7.AutoSize = true;
			label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			label7.Location = new System.Drawing.Point(421, 783);
			label7.Name = "lblDataWprowadzenia";
			label7.Size = new System.Drawing.Size(36, 15);
			label7.TabIndex = 16;
			label7.Text = "Dnia:";
			// 
			// label9
			// 
			label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			label9.AutoSize = true;
			label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			label9.Location = new System.Drawing.Point(23, 783);
			label9.Name = "lblWprowadzil";
			label9.Size = new System.Drawing.Size(78, 15);
			label9.TabIndex = 14;
			label9.Text = "Aktualizował:";
			// 
			// TC
			// 
			this.TC.Controls.Add(this.tP1);
			this.TC.Controls.Add(this.tP2);
			this.TC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TC.Location = new System.Drawing.Point(0, 0);
			this.TC.Name = "TC";
			this.TC.SelectedIndex = 0;
			this.TC.Size = new System.Drawing.Size(1232, 844);
			this.TC.TabIndex = 0;
			this.TC.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TC_Selecting);
			// 
			// tP1
			// 
			this.tP1.Controls.Add(this.pan2);
			this.tP1.Controls.Add(this.pan1);
			this.tP1.Location = new System.Drawing.Point(4, 29);
			this.tP1.Name = "tP1";
			this.tP1.Padding = new System.Windows.Forms.Padding(3);
			this.tP1.Size = new System.Drawing.Size(1224, 811);
			this.tP1.TabIndex = 0;
			this.tP1.Text = "1. Pozycja rejestru VAT";
			this.tP1.UseVisualStyleBackColor = true;
			// 
			// pan2
			// 
			this.pan2.Controls.Add(this.panVat);
			this.pan2.Controls.Add(this.panel1);
			this.pan2.Controls.Add(this.panBank);
			this.pan2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pan2.Location = new System.Drawing.Point(799, 3);
			this.pan2.Name = "pan2";
			this.pan2.Size = new System.Drawing.Size(422, 805);
			this.pan2.TabIndex = 1;
			// 
			// panVat
			// 
			this.panVat.Controls.Add(this.panWGStawek);
			this.panVat.Controls.Add(this.bindingNavi);
			this.panVat.Controls.Add(this.panel6);
			this.panVat.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panVat.Enabled = false;
			this.panVat.Location = new System.Drawing.Point(0, 260);
			this.panVat.Name = "panVat";
			this.panVat.Size = new System.Drawing.Size(422, 397);
			this.panVat.TabIndex = 1;
			// 
			// panWGStawek
			// 
			this.panWGStawek.Controls.Add(this.dgDetailWVAT);
			this.panWGStawek.Controls.Add(this.lblDetailWWal);
			this.panWGStawek.Controls.Add(this.dgDetail);
			this.panWGStawek.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panWGStawek.Location = new System.Drawing.Point(0, 113);
			this.panWGStawek.Name = "panWGStawek";
			this.panWGStawek.Size = new System.Drawing.Size(422, 284);
			this.panWGStawek.TabIndex = 3;
			this.panWGStawek.SizeChanged += new System.EventHandler(this.panWGStawek_SizeChanged);
			// 
			// dgDetailWVAT
			// 
			this.dgDetailWVAT.AllowUserToAddRows = false;
			this.dgDetailWVAT.AllowUserToDeleteRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgDetailWVAT.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgDetailWVAT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgDetailWVAT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWVAT,
            this.dgcWGVat,
            this.dgcKwotaW,
            this.dgcKwotaWVAT,
            this.dgcBruttoW});
			this.dgDetailWVAT.Dock = System.Windows.Forms.DockStyle.Top;
			this.dgDetailWVAT.Location = new System.Drawing.Point(0, 133);
			this.dgDetailWVAT.Margin = new System.Windows.Forms.Padding(4);
			this.dgDetailWVAT.Name = "dgDetailWVAT";
			this.dgDetailWVAT.ReadOnly = true;
			this.dgDetailWVAT.RowHeadersWidth = 20;
			this.dgDetailWVAT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgDetailWVAT.Size = new System.Drawing.Size(422, 109);
			this.dgDetailWVAT.TabIndex = 5;
			this.dgDetailWVAT.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDetailWVAT_CellMouseDown);
			// 
			// dgcWVAT
			// 
			this.dgcWVAT.DataPropertyName = "VAT";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			this.dgcWVAT.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcWVAT.Frozen = true;
			this.dgcWVAT.HeaderText = "St.";
			this.dgcWVAT.Name = "dgcWVAT";
			this.dgcWVAT.ReadOnly = true;
			this.dgcWVAT.Width = 40;
			// 
			// dgcWGVat
			// 
			this.dgcWGVat.DataPropertyName = "GVat";
			this.dgcWGVat.HeaderText = "Gr.";
			this.dgcWGVat.Name = "dgcWGVat";
			this.dgcWGVat.ReadOnly = true;
			this.dgcWGVat.Width = 40;
			// 
			// dgcKwotaW
			// 
			this.dgcKwotaW.DataPropertyName = "KwotaW";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			this.dgcKwotaW.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgcKwotaW.HeaderText = "Netto";
			this.dgcKwotaW.Name = "dgcKwotaW";
			this.dgcKwotaW.ReadOnly = true;
			this.dgcKwotaW.Width = 110;
			// 
			// dgcKwotaWVAT
			// 
			this.dgcKwotaWVAT.DataPropertyName = "KwotaWVAT";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.dgcKwotaWVAT.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgcKwotaWVAT.HeaderText = "Vat";
			this.dgcKwotaWVAT.Name = "dgcKwotaWVAT";
			this.dgcKwotaWVAT.ReadOnly = true;
			// 
			// dgcBruttoW
			// 
			this.dgcBruttoW.DataPropertyName = "BruttoW";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			this.dgcBruttoW.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgcBruttoW.HeaderText = "Brutto";
			this.dgcBruttoW.Name = "dgcBruttoW";
			this.dgcBruttoW.ReadOnly = true;
			this.dgcBruttoW.Width = 110;
			// 
			// lblDetailWWal
			// 
			this.lblDetailWWal.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDetailWWal.Location = new System.Drawing.Point(0, 109);
			this.lblDetailWWal.Name = "lblDetailWWal";
			this.lblDetailWWal.Size = new System.Drawing.Size(422, 24);
			this.lblDetailWWal.TabIndex = 4;
			this.lblDetailWWal.Text = "Kwoty w walucie";
			this.lblDetailWWal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgDetail
			// 
			this.dgDetail.AllowUserToAddRows = false;
			this.dgDetail.AllowUserToDeleteRows = false;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
			this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcVAT,
            this.dgcGVat,
            this.dgcKwota,
            this.dgcKwotaVAT,
            this.dgcBrutto});
			this.dgDetail.Dock = System.Windows.Forms.DockStyle.Top;
			this.dgDetail.Location = new System.Drawing.Point(0, 0);
			this.dgDetail.Margin = new System.Windows.Forms.Padding(4);
			this.dgDetail.Name = "dgDetail";
			this.dgDetail.ReadOnly = true;
			this.dgDetail.RowHeadersWidth = 20;
			this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgDetail.Size = new System.Drawing.Size(422, 109);
			this.dgDetail.TabIndex = 3;
			this.dgDetail.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDetail_CellMouseDown);
			// 
			// dgcVAT
			// 
			this.dgcVAT.DataPropertyName = "VAT";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			this.dgcVAT.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgcVAT.Frozen = true;
			this.dgcVAT.HeaderText = "St.";
			this.dgcVAT.Name = "dgcVAT";
			this.dgcVAT.ReadOnly = true;
			this.dgcVAT.Width = 40;
			// 
			// dgcGVat
			// 
			this.dgcGVat.DataPropertyName = "GVat";
			this.dgcGVat.HeaderText = "Gr.";
			this.dgcGVat.Name = "dgcGVat";
			this.dgcGVat.ReadOnly = true;
			this.dgcGVat.Width = 40;
			// 
			// dgcKwota
			// 
			this.dgcKwota.DataPropertyName = "Kwota";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			dataGridViewCellStyle11.NullValue = null;
			this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgcKwota.HeaderText = "Netto";
			this.dgcKwota.Name = "dgcKwota";
			this.dgcKwota.ReadOnly = true;
			this.dgcKwota.Width = 110;
			// 
			// dgcKwotaVAT
			// 
			this.dgcKwotaVAT.DataPropertyName = "KwotaVAT";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "N2";
			dataGridViewCellStyle12.NullValue = null;
			this.dgcKwotaVAT.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgcKwotaVAT.HeaderText = "Vat";
			this.dgcKwotaVAT.Name = "dgcKwotaVAT";
			this.dgcKwotaVAT.ReadOnly = true;
			// 
			// dgcBrutto
			// 
			this.dgcBrutto.DataPropertyName = "Brutto";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = "N2";
			dataGridViewCellStyle13.NullValue = null;
			this.dgcBrutto.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgcBrutto.HeaderText = "Brutto";
			this.dgcBrutto.Name = "dgcBrutto";
			this.dgcBrutto.ReadOnly = true;
			this.dgcBrutto.Width = 110;
			// 
			// bindingNavi
			// 
			this.bindingNavi.AddNewItem = null;
			this.bindingNavi.CountItem = null;
			this.bindingNavi.DeleteItem = null;
			this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sep1,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnRefresh,
            this.tbtnRoksieguj});
			this.bindingNavi.Location = new System.Drawing.Point(0, 88);
			this.bindingNavi.MoveFirstItem = null;
			this.bindingNavi.MoveLastItem = null;
			this.bindingNavi.MoveNextItem = null;
			this.bindingNavi.MovePreviousItem = null;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = null;
			this.bindingNavi.Size = new System.Drawing.Size(422, 25);
			this.bindingNavi.TabIndex = 1;
			this.bindingNavi.Text = "Nawigacja";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Size = new System.Drawing.Size(6, 25);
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
			// tbtnRoksieguj
			// 
			this.tbtnRoksieguj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbtnRoksieguj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rozksięgujVAt50ToolStripMenuItem,
            this.rozksiegujWgWskaźnikaToolStripMenuItem});
			this.tbtnRoksieguj.Image = ((System.Drawing.Image)(resources.GetObject("tbtnRoksieguj.Image")));
			this.tbtnRoksieguj.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnRoksieguj.Name = "tbtnRoksieguj";
			this.tbtnRoksieguj.Size = new System.Drawing.Size(83, 22);
			this.tbtnRoksieguj.Text = "Rozksięguj";
			this.tbtnRoksieguj.MouseEnter += new System.EventHandler(this.tbtnRoksieguj_MouseEnter);
			// 
			// rozksięgujVAt50ToolStripMenuItem
			// 
			this.rozksięgujVAt50ToolStripMenuItem.Name = "rozksięgujVAt50ToolStripMenuItem";
			this.rozksięgujVAt50ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.rozksięgujVAt50ToolStripMenuItem.Text = "Rozksięguj VAT 50 %";
			this.rozksięgujVAt50ToolStripMenuItem.Click += new System.EventHandler(this.cmsOpcje_50_Click);
			// 
			// rozksiegujWgWskaźnikaToolStripMenuItem
			// 
			this.rozksiegujWgWskaźnikaToolStripMenuItem.Name = "rozksiegujWgWskaźnikaToolStripMenuItem";
			this.rozksiegujWgWskaźnikaToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.rozksiegujWgWskaźnikaToolStripMenuItem.Text = "Rozksieguj wg wskaźnika";
			this.rozksiegujWgWskaźnikaToolStripMenuItem.Click += new System.EventHandler(this.cmsOpcje_Wsk_Click);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.Cornsilk;
			this.panel6.Controls.Add(this.lNetto);
			this.panel6.Controls.Add(this.lBrutto);
			this.panel6.Controls.Add(this.lVat);
			this.panel6.Controls.Add(this.label20);
			this.panel6.Controls.Add(this.label8);
			this.panel6.Controls.Add(this.label6);
			this.panel6.Controls.Add(this.lBrak);
			this.panel6.Controls.Add(this.label18);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(422, 88);
			this.panel6.TabIndex = 0;
			// 
			// lNetto
			// 
			this.lNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lNetto.Location = new System.Drawing.Point(0, 60);
			this.lNetto.Name = "lNetto";
			this.lNetto.Size = new System.Drawing.Size(120, 17);
			this.lNetto.TabIndex = 5;
			this.lNetto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lBrutto
			// 
			this.lBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lBrutto.Location = new System.Drawing.Point(230, 58);
			this.lBrutto.Name = "lBrutto";
			this.lBrutto.Size = new System.Drawing.Size(120, 19);
			this.lBrutto.TabIndex = 7;
			this.lBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lVat
			// 
			this.lVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lVat.Location = new System.Drawing.Point(120, 60);
			this.lVat.Name = "lVat";
			this.lVat.Size = new System.Drawing.Size(100, 17);
			this.lVat.TabIndex = 6;
			this.lVat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label20.Location = new System.Drawing.Point(260, 41);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(90, 17);
			this.label20.TabIndex = 4;
			this.label20.Text = "Brutto";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label8.Location = new System.Drawing.Point(130, 41);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(90, 17);
			this.label8.TabIndex = 3;
			this.label8.Text = "Vat";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label6.Location = new System.Drawing.Point(30, 41);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(90, 17);
			this.label6.TabIndex = 2;
			this.label6.Text = "Netto";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lBrak
			// 
			this.lBrak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lBrak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lBrak.ForeColor = System.Drawing.Color.Red;
			this.lBrak.Location = new System.Drawing.Point(6, 25);
			this.lBrak.Name = "lBrak";
			this.lBrak.Size = new System.Drawing.Size(407, 16);
			this.lBrak.TabIndex = 1;
			this.lBrak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label18
			// 
			this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label18.Location = new System.Drawing.Point(101, 1);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(116, 24);
			this.label18.TabIndex = 0;
			this.label18.Text = "Stawki VAT";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.CausesValidation = false;
			this.panel1.Controls.Add(this.btnPrintKSEF);
			this.panel1.Controls.Add(this.btnUstawienia);
			this.panel1.Controls.Add(this.chTmpp);
			this.panel1.Controls.Add(this.btnCopy);
			this.panel1.Controls.Add(this.lBlokada);
			this.panel1.Controls.Add(this.btnDel);
			this.panel1.Controls.Add(this.btnExit);
			this.panel1.Controls.Add(this.btnSave);
			this.panel1.Controls.Add(this.panSekr);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(422, 260);
			this.panel1.TabIndex = 0;
			// 
			// btnPrintKSEF
			// 
			this.btnPrintKSEF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrintKSEF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnPrintKSEF.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintKSEF.Image")));
			this.btnPrintKSEF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPrintKSEF.Location = new System.Drawing.Point(105, 95);
			this.btnPrintKSEF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnPrintKSEF.Name = "btnPrintKSEF";
			this.btnPrintKSEF.Size = new System.Drawing.Size(102, 34);
			this.btnPrintKSEF.TabIndex = 7;
			this.btnPrintKSEF.Text = "Wizualizacja KSEF";
			this.btnPrintKSEF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnPrintKSEF.UseVisualStyleBackColor = true;
			this.btnPrintKSEF.Click += new System.EventHandler(this.btnPrintKSEF_Click);
			// 
			// btnUstawienia
			// 
			this.btnUstawienia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUstawienia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnUstawienia.Image = ((System.Drawing.Image)(resources.GetObject("btnUstawienia.Image")));
			this.btnUstawienia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUstawienia.Location = new System.Drawing.Point(370, 6);
			this.btnUstawienia.Menu = this.cmsUstawienia;
			this.btnUstawienia.Name = "btnUstawienia";
			this.btnUstawienia.Size = new System.Drawing.Size(47, 25);
			this.btnUstawienia.TabIndex = 6;
			this.btnUstawienia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnUstawienia.UseVisualStyleBackColor = true;
			this.btnUstawienia.MouseEnter += new System.EventHandler(this.btnUstawienia_MouseEnter);
			// 
			// cmsUstawienia
			// 
			this.cmsUstawienia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsUstawienia_ZapIDKontr});
			this.cmsUstawienia.Name = "cmsUstawienia";
			this.cmsUstawienia.Size = new System.Drawing.Size(230, 26);
			// 
			// cmsUstawienia_ZapIDKontr
			// 
			this.cmsUstawienia_ZapIDKontr.CheckOnClick = true;
			this.cmsUstawienia_ZapIDKontr.Name = "cmsUstawienia_ZapIDKontr";
			this.cmsUstawienia_ZapIDKontr.Size = new System.Drawing.Size(229, 22);
			this.cmsUstawienia_ZapIDKontr.Text = "Zapamiętuj ID kontrahenta";
			this.cmsUstawienia_ZapIDKontr.CheckedChanged += new System.EventHandler(this.cmsUstawienia_ZapIDKontr_CheckedChanged);
			// 
			// chTmpp
			// 
			this.chTmpp.AutoSize = true;
			this.chTmpp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chTmpp.Location = new System.Drawing.Point(33, 28);
			this.chTmpp.Name = "chTmpp";
			this.chTmpp.Size = new System.Drawing.Size(305, 19);
			this.chTmpp.TabIndex = 1;
			this.chTmpp.Text = "przenosić podzieloną płatność na MPP (od 15 000)";
			this.chTmpp.UseVisualStyleBackColor = true;
			// 
			// btnCopy
			// 
			this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
			this.btnCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCopy.Location = new System.Drawing.Point(105, 53);
			this.btnCopy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnCopy.Menu = this.cmsCopy;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(53, 34);
			this.btnCopy.TabIndex = 2;
			this.btnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCopy.UseVisualStyleBackColor = true;
			this.btnCopy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnCopy_KeyDown);
			this.btnCopy.MouseHover += new System.EventHandler(this.btnCopy_MouseHover);
			// 
			// cmsCopy
			// 
			this.cmsCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsCopy_Rejestr,
            this.cmsCopy_PlikKSEF,
            this.cmsCopy_PlikKSEFJPK,
            this.cmsCopy_PobierzZKSeF});
			this.cmsCopy.Name = "cmsCopy";
			this.cmsCopy.Size = new System.Drawing.Size(308, 92);
			this.cmsCopy.Click += new System.EventHandler(this.cmsCopy_Click);
			// 
			// cmsCopy_Rejestr
			// 
			this.cmsCopy_Rejestr.Name = "cmsCopy_Rejestr";
			this.cmsCopy_Rejestr.Size = new System.Drawing.Size(307, 22);
			this.cmsCopy_Rejestr.Text = "Kopiuj rejestr";
			// 
			// cmsCopy_PlikKSEF
			// 
			this.cmsCopy_PlikKSEF.Name = "cmsCopy_PlikKSEF";
			this.cmsCopy_PlikKSEF.Size = new System.Drawing.Size(307, 22);
			this.cmsCopy_PlikKSEF.Text = "Podstaw z pliku faktury KSEF";
			this.cmsCopy_PlikKSEF.Click += new System.EventHandler(this.cmsCopy_PlikKSEF_Click);
			// 
			// cmsCopy_PlikKSEFJPK
			// 
			this.cmsCopy_PlikKSEFJPK.Name = "cmsCopy_PlikKSEFJPK";
			this.cmsCopy_PlikKSEFJPK.Size = new System.Drawing.Size(307, 22);
			this.cmsCopy_PlikKSEFJPK.Text = "Podstaw pobraną z KSeF przez P88-JPK";
			this.cmsCopy_PlikKSEFJPK.Click += new System.EventHandler(this.cmsCopy_PlikKSEFJPK_Click);
			// 
			// cmsCopy_PobierzZKSeF
			// 
			this.cmsCopy_PobierzZKSeF.Name = "cmsCopy_PobierzZKSeF";
			this.cmsCopy_PobierzZKSeF.Size = new System.Drawing.Size(307, 22);
			this.cmsCopy_PobierzZKSeF.Text = "Pobierz z KSeF";
			this.cmsCopy_PobierzZKSeF.Click += new System.EventHandler(this.cmsCopy_PobierzZKSeF_Click);
			// 
			// lBlokada
			// 
			this.lBlokada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lBlokada.ForeColor = System.Drawing.Color.Red;
			this.lBlokada.Location = new System.Drawing.Point(3, 10);
			this.lBlokada.Name = "lBlokada";
			this.lBlokada.Size = new System.Drawing.Size(301, 15);
			this.lBlokada.TabIndex = 0;
			this.lBlokada.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// btnDel
			// 
			this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
			this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDel.Location = new System.Drawing.Point(175, 53);
			this.btnDel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(102, 34);
			this.btnDel.TabIndex = 3;
			this.btnDel.Text = "&Usuń";
			this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			this.btnDel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnDel_KeyDown);
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(283, 95);
			this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(102, 34);
			this.btnExit.TabIndex = 5;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			this.btnExit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnExit_KeyDown);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(283, 53);
			this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(102, 34);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSave_KeyDown);
			// 
			// panSekr
			// 
			this.panSekr.Controls.Add(this.btnSzczDz);
			this.panSekr.Controls.Add(this.cbLogF);
			this.panSekr.Controls.Add(this.lblRok);
			this.panSekr.Controls.Add(this.btnPodstaw);
			this.panSekr.Controls.Add(this.cbRok);
			this.panSekr.Controls.Add(this.tbPozDz);
			this.panSekr.Controls.Add(this.btnSekr);
			this.panSekr.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panSekr.Location = new System.Drawing.Point(0, 143);
			this.panSekr.Name = "panSekr";
			this.panSekr.Size = new System.Drawing.Size(422, 117);
			this.panSekr.TabIndex = 5;
			this.panSekr.Visible = false;
			// 
			// btnSzczDz
			// 
			this.btnSzczDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnSzczDz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSzczDz.Location = new System.Drawing.Point(283, 77);
			this.btnSzczDz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSzczDz.Menu = this.cmsPokazPozSekr;
			this.btnSzczDz.Name = "btnSzczDz";
			this.btnSzczDz.Size = new System.Drawing.Size(128, 32);
			this.btnSzczDz.TabIndex = 6;
			this.btnSzczDz.Text = "szczegóły pozycji";
			this.btnSzczDz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSzczDz.UseVisualStyleBackColor = true;
			this.btnSzczDz.Visible = false;
			this.btnSzczDz.Click += new System.EventHandler(this.btnSzczDz_Click);
			// 
			// cmsPokazPozSekr
			// 
			this.cmsPokazPozSekr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsPokazPozSekr_Obrazy,
            this.cmsPokazPozSekr_Szcz});
			this.cmsPokazPozSekr.Name = "cmsSekr";
			this.cmsPokazPozSekr.Size = new System.Drawing.Size(240, 48);
			// 
			// cmsPokazPozSekr_Obrazy
			// 
			this.cmsPokazPozSekr_Obrazy.Name = "cmsPokazPozSekr_Obrazy";
			this.cmsPokazPozSekr_Obrazy.Size = new System.Drawing.Size(239, 22);
			this.cmsPokazPozSekr_Obrazy.Text = "Pokaż załączone dokumenty";
			this.cmsPokazPozSekr_Obrazy.Click += new System.EventHandler(this.cmsPokazPozSekr_Obrazy_Click);
			// 
			// cmsPokazPozSekr_Szcz
			// 
			this.cmsPokazPozSekr_Szcz.Name = "cmsPokazPozSekr_Szcz";
			this.cmsPokazPozSekr_Szcz.Size = new System.Drawing.Size(239, 22);
			this.cmsPokazPozSekr_Szcz.Text = "Pokaż szczegóły pozycji";
			this.cmsPokazPozSekr_Szcz.Click += new System.EventHandler(this.cmsPokazPozSekr_Szcz_Click);
			// 
			// cbLogF
			// 
			this.cbLogF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbLogF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbLogF.AutoWidthDropDown = true;
			this.cbLogF.DropDownAlignment = gnCommonControls.gnComboBoxCtrl.DropDownAlignments.Right;
			this.cbLogF.DropDownHeight = 200;
			this.cbLogF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLogF.DropDownWidth = 300;
			this.cbLogF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbLogF.FocusedForeColor = System.Drawing.Color.Black;
			this.cbLogF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbLogF.FormattingEnabled = true;
			this.cbLogF.IntegralHeight = false;
			this.cbLogF.ItemHeight = 20;
			this.cbLogF.Location = new System.Drawing.Point(304, 10);
			this.cbLogF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbLogF.Name = "cbLogF";
			this.cbLogF.Size = new System.Drawing.Size(23, 28);
			this.cbLogF.TabIndex = 1;
			this.cbLogF.Visible = false;
			this.cbLogF.SelectedIndexChanged += new System.EventHandler(this.cbLogF_SelectedIndexChanged);
			this.cbLogF.Leave += new System.EventHandler(this.cbLogF_SelectedIndexChanged);
			// 
			// lblRok
			// 
			this.lblRok.AutoSize = true;
			this.lblRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRok.Location = new System.Drawing.Point(6, 50);
			this.lblRok.Name = "lblRok";
			this.lblRok.Size = new System.Drawing.Size(94, 17);
			this.lblRok.TabIndex = 3;
			this.lblRok.Text = "Rok obrotowy";
			// 
			// btnPodstaw
			// 
			this.btnPodstaw.Image = ((System.Drawing.Image)(resources.GetObject("btnPodstaw.Image")));
			this.btnPodstaw.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPodstaw.Location = new System.Drawing.Point(168, 77);
			this.btnPodstaw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnPodstaw.Name = "btnPodstaw";
			this.btnPodstaw.Size = new System.Drawing.Size(109, 32);
			this.btnPodstaw.TabIndex = 5;
			this.btnPodstaw.Text = "Podstaw";
			this.btnPodstaw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnPodstaw.UseVisualStyleBackColor = true;
			this.btnPodstaw.Click += new System.EventHandler(this.btnPodstaw_Click);
			// 
			// cbRok
			// 
			this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
			this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbRok.FormattingEnabled = true;
			this.cbRok.Location = new System.Drawing.Point(166, 44);
			this.cbRok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbRok.Name = "cbRok";
			this.cbRok.Size = new System.Drawing.Size(138, 27);
			this.cbRok.TabIndex = 4;
			// 
			// tbPozDz
			// 
			this.tbPozDz.AutoSelectText = false;
			this.tbPozDz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbPozDz.FocusedForeColor = System.Drawing.Color.Black;
			this.tbPozDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbPozDz.Hint = null;
			this.tbPozDz.HintForeColor = System.Drawing.Color.Gray;
			this.tbPozDz.Location = new System.Drawing.Point(166, 10);
			this.tbPozDz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbPozDz.Name = "tbPozDz";
			this.tbPozDz.Size = new System.Drawing.Size(138, 26);
			this.tbPozDz.TabIndex = 2;
			this.tbPozDz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPozDz_KeyDown);
			// 
			// btnSekr
			// 
			this.btnSekr.CausesValidation = false;
			this.btnSekr.FlatAppearance.BorderSize = 0;
			this.btnSekr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSekr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnSekr.Image = ((System.Drawing.Image)(resources.GetObject("btnSekr.Image")));
			this.btnSekr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSekr.Location = new System.Drawing.Point(3, 8);
			this.btnSekr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSekr.Menu = this.cmsSekr;
			this.btnSekr.Name = "btnSekr";
			this.btnSekr.Size = new System.Drawing.Size(157, 28);
			this.btnSekr.TabIndex = 0;
			this.btnSekr.TabStop = false;
			this.btnSekr.Text = "Poz. dziennika";
			this.btnSekr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSekr.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnSekr.UseVisualStyleBackColor = true;
			this.btnSekr.Click += new System.EventHandler(this.btnSekr_Click);
			// 
			// cmsSekr
			// 
			this.cmsSekr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsSekr_Wyszukaj,
            this.cmsSekr_Niepobrane});
			this.cmsSekr.Name = "cmsSekr";
			this.cmsSekr.Size = new System.Drawing.Size(239, 48);
			// 
			// cmsSekr_Wyszukaj
			// 
			this.cmsSekr_Wyszukaj.Name = "cmsSekr_Wyszukaj";
			this.cmsSekr_Wyszukaj.Size = new System.Drawing.Size(238, 22);
			this.cmsSekr_Wyszukaj.Text = "Wyszukaj";
			this.cmsSekr_Wyszukaj.Click += new System.EventHandler(this.btnSekr_Click);
			// 
			// cmsSekr_Niepobrane
			// 
			this.cmsSekr_Niepobrane.Name = "cmsSekr_Niepobrane";
			this.cmsSekr_Niepobrane.Size = new System.Drawing.Size(238, 22);
			this.cmsSekr_Niepobrane.Text = "Pokaż wszystkie niepobrane";
			this.cmsSekr_Niepobrane.Click += new System.EventHandler(this.cmsSekr_Niepobrane_Click);
			// 
			// panBank
			// 
			this.panBank.Controls.Add(this.btnBank);
			this.panBank.Controls.Add(this.tbKontoK);
			this.panBank.Controls.Add(this.tbNazwaK);
			this.panBank.Controls.Add(this.label1);
			this.panBank.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panBank.Location = new System.Drawing.Point(0, 657);
			this.panBank.Name = "panBank";
			this.panBank.Size = new System.Drawing.Size(422, 148);
			this.panBank.TabIndex = 1;
			this.panBank.Visible = false;
			// 
			// btnBank
			// 
			this.btnBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnBank.Image = ((System.Drawing.Image)(resources.GetObject("btnBank.Image")));
			this.btnBank.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBank.Location = new System.Drawing.Point(279, 109);
			this.btnBank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnBank.Name = "btnBank";
			this.btnBank.Size = new System.Drawing.Size(130, 32);
			this.btnBank.TabIndex = 5;
			this.btnBank.Text = "Dopisz konto";
			this.btnBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBank.UseVisualStyleBackColor = true;
			this.btnBank.Click += new System.EventHandler(this.btnBank_Click);
			// 
			// tbKontoK
			// 
			this.tbKontoK.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
			this.tbKontoK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbKontoK.AutoSelectText = false;
			this.tbKontoK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKontoK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKontoK.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKontoK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKontoK.Hint = "Konto";
			this.tbKontoK.HintForeColor = System.Drawing.Color.Gray;
			this.tbKontoK.Location = new System.Drawing.Point(4, 75);
			this.tbKontoK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKontoK.MaxLength = 35;
			this.tbKontoK.Name = "tbKontoK";
			this.tbKontoK.Size = new System.Drawing.Size(405, 26);
			this.tbKontoK.TabIndex = 4;
			this.tbKontoK.Leave += new System.EventHandler(this.tbKontoK_Leave);
			// 
			// tbNazwaK
			// 
			this.tbNazwaK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbNazwaK.AutoSelectText = false;
			this.tbNazwaK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwaK.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwaK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbNazwaK.Hint = "Nazwa";
			this.tbNazwaK.HintForeColor = System.Drawing.Color.Gray;
			this.tbNazwaK.Location = new System.Drawing.Point(4, 44);
			this.tbNazwaK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbNazwaK.MaxLength = 50;
			this.tbNazwaK.Name = "tbNazwaK";
			this.tbNazwaK.Size = new System.Drawing.Size(405, 23);
			this.tbNazwaK.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(20, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(389, 37);
			this.label1.TabIndex = 0;
			this.label1.Text = "Kontrahent nie ma podanego\r\nkonta bankowego";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pan1
			// 
			this.pan1.Controls.Add(this.panel4);
			this.pan1.Controls.Add(this.panImport);
			this.pan1.Controls.Add(this.tbAktualizacja);
			this.pan1.Controls.Add(label7);
			this.pan1.Controls.Add(this.tbUzytkownik);
			this.pan1.Controls.Add(label9);
		}

		#endregion
	}
}
