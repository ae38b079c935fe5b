namespace SYRORIX
{
	partial class F_DowodyN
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DowodyN));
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
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.lFiltr = new System.Windows.Forms.ToolStripLabel();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcBO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcSaldoW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcWnP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcMaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcSaldoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcDataZatw = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNazwaUz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcJK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcOkr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panTopInfo = new System.Windows.Forms.Panel();
			this.lOkr = new System.Windows.Forms.Label();
			this.lJedn = new System.Windows.Forms.Label();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.panTopInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// bindingNavi
			// 
			this.bindingNavi.AddNewItem = null;
			this.bindingNavi.CountItem = this.bindingNavigatorCount;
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
			this.btnExportToCSV,
			this.toolStripSeparator1,
			this.btnExit,
			this.sep6,
			this.lFiltr,
			this.btnRefresh});
			this.bindingNavi.Location = new System.Drawing.Point(0, 67);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(1197, 25);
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
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 25);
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
			// lFiltr
			// 
			this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
			this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lFiltr.Name = "lFiltr";
			this.lFiltr.Size = new System.Drawing.Size(0, 22);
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
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgcNrDow,
			this.dgcNrPaczki,
			this.dgcBO,
			this.dgcWn,
			this.dgcMa,
			this.dgcSaldo,
			this.dgcWnW,
			this.dgcMaW,
			this.dgcSaldoW,
			this.dgcWnP,
			this.dgcMaP,
			this.dgcSaldoP,
			this.dgcDataZatw,
			this.dgcNazwaUz,
			this.dgcJK,
			this.dgcOkr});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 92);
			this.dgMain.Margin = new System.Windows.Forms.Padding(4);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgMain.Size = new System.Drawing.Size(1197, 547);
			this.dgMain.StandardTab = true;
			this.dgMain.TabIndex = 2;
			// 
			// dgcNrDow
			// 
			this.dgcNrDow.DataPropertyName = "NrDow";
			this.dgcNrDow.Frozen = true;
			this.dgcNrDow.HeaderText = "Numer dowodu";
			this.dgcNrDow.Name = "dgcNrDow";
			this.dgcNrDow.ReadOnly = true;
			this.dgcNrDow.Width = 180;
			// 
			// dgcNrPaczki
			// 
			this.dgcNrPaczki.DataPropertyName = "NrPaczki";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.NullValue = null;
			this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgcNrPaczki.Frozen = true;
			this.dgcNrPaczki.HeaderText = "Numer paczki";
			this.dgcNrPaczki.Name = "dgcNrPaczki";
			this.dgcNrPaczki.ReadOnly = true;
			this.dgcNrPaczki.Width = 60;
			// 
			// dgcBO
			// 
			this.dgcBO.DataPropertyName = "BO";
			this.dgcBO.HeaderText = "BO";
			this.dgcBO.Name = "dgcBO";
			this.dgcBO.ReadOnly = true;
			this.dgcBO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcBO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgcBO.Width = 40;
			// 
			// dgcWn
			// 
			this.dgcWn.DataPropertyName = "Wn";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = "N2";
			dataGridViewCellStyle2.NullValue = null;
			this.dgcWn.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcWn.HeaderText = "Wn";
			this.dgcWn.MinimumWidth = 80;
			this.dgcWn.Name = "dgcWn";
			this.dgcWn.ReadOnly = true;
			// 
			// dgcMa
			// 
			this.dgcMa.DataPropertyName = "Ma";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = null;
			this.dgcMa.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcMa.FillWeight = 70F;
			this.dgcMa.HeaderText = "Ma";
			this.dgcMa.Name = "dgcMa";
			this.dgcMa.ReadOnly = true;
			// 
			// dgcSaldo
			// 
			this.dgcSaldo.DataPropertyName = "Saldo";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.dgcSaldo.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcSaldo.HeaderText = "Wn - Ma";
			this.dgcSaldo.Name = "dgcSaldo";
			this.dgcSaldo.ReadOnly = true;
			// 
			// dgcWnW
			// 
			this.dgcWnW.DataPropertyName = "WnW";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.dgcWnW.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcWnW.HeaderText = "Wn  waluta";
			this.dgcWnW.Name = "dgcWnW";
			this.dgcWnW.ReadOnly = true;
			// 
			// dgcMaW
			// 
			this.dgcMaW.DataPropertyName = "MaW";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			this.dgcMaW.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgcMaW.FillWeight = 50F;
			this.dgcMaW.HeaderText = "Ma  waluta";
			this.dgcMaW.MinimumWidth = 50;
			this.dgcMaW.Name = "dgcMaW";
			this.dgcMaW.ReadOnly = true;
			// 
			// dgcSaldoW
			// 
			this.dgcSaldoW.DataPropertyName = "SaldoW";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.dgcSaldoW.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgcSaldoW.HeaderText = "Wn - Ma  waluta";
			this.dgcSaldoW.Name = "dgcSaldoW";
			this.dgcSaldoW.ReadOnly = true;
			// 
			// dgcWnP
			// 
			this.dgcWnP.DataPropertyName = "WnP";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			this.dgcWnP.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgcWnP.HeaderText = "Wn  pozab.";
			this.dgcWnP.Name = "dgcWnP";
			this.dgcWnP.ReadOnly = true;
			// 
			// dgcMaP
			// 
			this.dgcMaP.DataPropertyName = "MaP";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			dataGridViewCellStyle9.NullValue = null;
			this.dgcMaP.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgcMaP.HeaderText = "Ma  pozab.";
			this.dgcMaP.Name = "dgcMaP";
			this.dgcMaP.ReadOnly = true;
			// 
			// dgcSaldoP
			// 
			this.dgcSaldoP.DataPropertyName = "SaldoP";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N2";
			dataGridViewCellStyle10.NullValue = null;
			this.dgcSaldoP.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgcSaldoP.HeaderText = "Wn - Ma pozab.";
			this.dgcSaldoP.Name = "dgcSaldoP";
			this.dgcSaldoP.ReadOnly = true;
			// 
			// dgcDataZatw
			// 
			this.dgcDataZatw.DataPropertyName = "DataZatw";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.Format = "d";
			dataGridViewCellStyle11.NullValue = null;
			this.dgcDataZatw.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgcDataZatw.HeaderText = "Data zatw.";
			this.dgcDataZatw.Name = "dgcDataZatw";
			this.dgcDataZatw.ReadOnly = true;
			// 
			// dgcNazwaUz
			// 
			this.dgcNazwaUz.DataPropertyName = "NazwaUz";
			this.dgcNazwaUz.HeaderText = "Użytkownik";
			this.dgcNazwaUz.Name = "dgcNazwaUz";
			this.dgcNazwaUz.ReadOnly = true;
			this.dgcNazwaUz.Width = 200;
			// 
			// dgcJK
			// 
			this.dgcJK.DataPropertyName = "JK";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgcJK.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgcJK.HeaderText = "JK";
			this.dgcJK.Name = "dgcJK";
			this.dgcJK.ReadOnly = true;
			this.dgcJK.Width = 50;
			// 
			// dgcOkr
			// 
			this.dgcOkr.DataPropertyName = "OkrSpr";
			this.dgcOkr.HeaderText = "Okres sprawozd.";
			this.dgcOkr.Name = "dgcOkr";
			this.dgcOkr.ReadOnly = true;
			this.dgcOkr.Width = 200;
			// 
			// panTopInfo
			// 
			this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
			this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panTopInfo.Controls.Add(this.lOkr);
			this.panTopInfo.Controls.Add(this.lJedn);
			this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTopInfo.Location = new System.Drawing.Point(0, 0);
			this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
			this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
			this.panTopInfo.Name = "panTopInfo";
			this.panTopInfo.Size = new System.Drawing.Size(1197, 67);
			this.panTopInfo.TabIndex = 0;
			// 
			// lOkr
			// 
			this.lOkr.AutoSize = true;
			this.lOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOkr.Location = new System.Drawing.Point(12, 34);
			this.lOkr.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lOkr.Name = "lOkr";
			this.lOkr.Size = new System.Drawing.Size(139, 17);
			this.lOkr.TabIndex = 6;
			this.lOkr.Text = "Okres sprawozdaczy";
			// 
			// lJedn
			// 
			this.lJedn.AutoSize = true;
			this.lJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lJedn.Location = new System.Drawing.Point(12, 7);
			this.lJedn.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lJedn.Name = "lJedn";
			this.lJedn.Size = new System.Drawing.Size(73, 17);
			this.lJedn.TabIndex = 4;
			this.lJedn.Text = "Jednostka";
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "Down2.png");
			this.imgList.Images.SetKeyName(1, "Up2.png");
			// 
			// F_DowodyN
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1197, 639);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.panTopInfo);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "F_DowodyN";
			this.Text = "Dowody księgowe niezbilansowane";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_DowodyN_FormClosed);
			this.Shown += new System.EventHandler(this.F_DowodyN_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DowodyN_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.panTopInfo.ResumeLayout(false);
			this.panTopInfo.PerformLayout();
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
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.Panel panTopInfo;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.Label lOkr;
		private System.Windows.Forms.Label lJedn;
		private System.Windows.Forms.ToolStripLabel lFiltr;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPaczki;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcBO;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnW;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaW;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldoW;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnP;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaP;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldoP;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZatw;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaUz;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcJK;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkr;
	}
}
