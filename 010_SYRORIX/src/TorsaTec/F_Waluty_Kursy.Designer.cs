namespace TorsaTec
{
	partial class F_Waluty_Kursy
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Waluty_Kursy));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panTop = new System.Windows.Forms.Panel();
			this.cbUklad = new gnCommonControls.gnComboBoxCtrl();
			this.btnPobierzMiesiac = new System.Windows.Forms.Button();
			this.btnPrevDay = new System.Windows.Forms.Button();
			this.btnNextDay = new System.Windows.Forms.Button();
			this.btnPobierz = new System.Windows.Forms.Button();
			this.dtpKursNaDzien = new System.Windows.Forms.DateTimePicker();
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
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.sep4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnFilter = new System.Windows.Forms.ToolStripButton();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.sep5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnChoose = new System.Windows.Forms.ToolStripButton();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.dgcDataTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNazwaWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcPrzelicznik = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNrTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcWsk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.panTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.SuspendLayout();
			// 
			// panTop
			// 
			this.panTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panTop.Controls.Add(this.cbUklad);
			this.panTop.Controls.Add(this.btnPobierzMiesiac);
			this.panTop.Controls.Add(this.btnPrevDay);
			this.panTop.Controls.Add(this.btnNextDay);
			this.panTop.Controls.Add(this.btnPobierz);
			this.panTop.Controls.Add(this.dtpKursNaDzien);
			this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTop.Location = new System.Drawing.Point(0, 0);
			this.panTop.Name = "panTop";
			this.panTop.Size = new System.Drawing.Size(994, 50);
			this.panTop.TabIndex = 1;
			// 
			// cbUklad
			// 
			this.cbUklad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbUklad.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbUklad.FocusedForeColor = System.Drawing.Color.Black;
			this.cbUklad.FormattingEnabled = true;
			this.cbUklad.Items.AddRange(new object[] {
			"Kursy z dnia",
			"Kursy w miesiącu"});
			this.cbUklad.Location = new System.Drawing.Point(3, 11);
			this.cbUklad.Name = "cbUklad";
			this.cbUklad.Size = new System.Drawing.Size(149, 23);
			this.cbUklad.TabIndex = 6;
			this.cbUklad.SelectedIndexChanged += new System.EventHandler(this.cbUklad_SelectedIndexChanged);
			// 
			// btnPobierzMiesiac
			// 
			this.btnPobierzMiesiac.Image = ((System.Drawing.Image)(resources.GetObject("btnPobierzMiesiac.Image")));
			this.btnPobierzMiesiac.Location = new System.Drawing.Point(476, 7);
			this.btnPobierzMiesiac.Name = "btnPobierzMiesiac";
			this.btnPobierzMiesiac.Size = new System.Drawing.Size(231, 32);
			this.btnPobierzMiesiac.TabIndex = 5;
			this.btnPobierzMiesiac.Text = "Pobierz kursy od początku miesiąca";
			this.btnPobierzMiesiac.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPobierzMiesiac.UseVisualStyleBackColor = true;
			this.btnPobierzMiesiac.Click += new System.EventHandler(this.btnPobierzMiesiac_Click);
			// 
			// btnPrevDay
			// 
			this.btnPrevDay.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevDay.Image")));
			this.btnPrevDay.Location = new System.Drawing.Point(158, 11);
			this.btnPrevDay.Name = "btnPrevDay";
			this.btnPrevDay.Size = new System.Drawing.Size(28, 25);
			this.btnPrevDay.TabIndex = 1;
			this.btnPrevDay.UseVisualStyleBackColor = true;
			this.btnPrevDay.Click += new System.EventHandler(this.btnPrevDay_Click);
			// 
			// btnNextDay
			// 
			this.btnNextDay.Image = ((System.Drawing.Image)(resources.GetObject("btnNextDay.Image")));
			this.btnNextDay.Location = new System.Drawing.Point(304, 11);
			this.btnNextDay.Name = "btnNextDay";
			this.btnNextDay.Size = new System.Drawing.Size(28, 25);
			this.btnNextDay.TabIndex = 3;
			this.btnNextDay.UseVisualStyleBackColor = true;
			this.btnNextDay.Click += new System.EventHandler(this.btnNextDay_Click);
			// 
			// btnPobierz
			// 
			this.btnPobierz.Image = ((System.Drawing.Image)(resources.GetObject("btnPobierz.Image")));
			this.btnPobierz.Location = new System.Drawing.Point(338, 7);
			this.btnPobierz.Name = "btnPobierz";
			this.btnPobierz.Size = new System.Drawing.Size(132, 32);
			this.btnPobierz.TabIndex = 4;
			this.btnPobierz.Text = "Pobierz kurs dnia";
			this.btnPobierz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPobierz.UseVisualStyleBackColor = true;
			this.btnPobierz.Click += new System.EventHandler(this.btnPobierz_Click);
			// 
			// dtpKursNaDzien
			// 
			this.dtpKursNaDzien.CustomFormat = "dd-MM-yyyy";
			this.dtpKursNaDzien.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpKursNaDzien.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpKursNaDzien.Location = new System.Drawing.Point(188, 13);
			this.dtpKursNaDzien.Name = "dtpKursNaDzien";
			this.dtpKursNaDzien.Size = new System.Drawing.Size(114, 21);
			this.dtpKursNaDzien.TabIndex = 2;
			this.dtpKursNaDzien.ValueChanged += new System.EventHandler(this.dtpKursNaDzien_ValueChanged);
			this.dtpKursNaDzien.Enter += new System.EventHandler(this.dtpKursNaDzien_Enter);
			this.dtpKursNaDzien.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpKursNaDzien_KeyDown);
			this.dtpKursNaDzien.Leave += new System.EventHandler(this.dtpKursNaDzien_Leave);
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
			this.btnAdd,
			this.btnEdit,
			this.btnDelete,
			this.sep4,
			this.btnFilter,
			this.btnExportToCSV,
			this.sep5,
			this.btnChoose,
			this.btnExit,
			this.sep6,
			this.btnRefresh});
			this.bindingNavi.Location = new System.Drawing.Point(0, 50);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(994, 25);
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
			// sep4
			// 
			this.sep4.Name = "sep4";
			this.sep4.Size = new System.Drawing.Size(6, 25);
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
			// btnExportToCSV
			// 
			this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
			// 
			// sep5
			// 
			this.sep5.Name = "sep5";
			this.sep5.Size = new System.Drawing.Size(6, 25);
			// 
			// btnChoose
			// 
			this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
			this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnChoose.Name = "btnChoose";
			this.btnChoose.Size = new System.Drawing.Size(69, 22);
			this.btnChoose.Text = "Wybierz";
			this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
			this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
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
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgcDataTabeli,
			this.dgcNazwaWaluty,
			this.dgcPrzelicznik,
			this.dgcIDWaluty,
			this.dgcKurs,
			this.dgcNrTabeli,
			this.dgcWsk});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 75);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.RowHeadersVisible = false;
			this.dgMain.Size = new System.Drawing.Size(994, 414);
			this.dgMain.TabIndex = 12;
			this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
			// 
			// dgcDataTabeli
			// 
			this.dgcDataTabeli.DataPropertyName = "Dzien";
			dataGridViewCellStyle2.Format = "d";
			this.dgcDataTabeli.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcDataTabeli.HeaderText = "Data tabeli";
			this.dgcDataTabeli.Name = "dgcDataTabeli";
			this.dgcDataTabeli.ReadOnly = true;
			this.dgcDataTabeli.Width = 90;
			// 
			// dgcNazwaWaluty
			// 
			this.dgcNazwaWaluty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcNazwaWaluty.DataPropertyName = "Nazwa";
			this.dgcNazwaWaluty.FillWeight = 120F;
			this.dgcNazwaWaluty.HeaderText = "Nazwa waluty";
			this.dgcNazwaWaluty.MinimumWidth = 100;
			this.dgcNazwaWaluty.Name = "dgcNazwaWaluty";
			this.dgcNazwaWaluty.ReadOnly = true;
			// 
			// dgcPrzelicznik
			// 
			this.dgcPrzelicznik.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcPrzelicznik.DataPropertyName = "Przelicznik";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcPrzelicznik.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcPrzelicznik.FillWeight = 80F;
			this.dgcPrzelicznik.HeaderText = "Przelicznik";
			this.dgcPrzelicznik.MinimumWidth = 60;
			this.dgcPrzelicznik.Name = "dgcPrzelicznik";
			this.dgcPrzelicznik.ReadOnly = true;
			// 
			// dgcIDWaluty
			// 
			this.dgcIDWaluty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcIDWaluty.DataPropertyName = "IDWaluty";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcIDWaluty.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcIDWaluty.FillWeight = 80F;
			this.dgcIDWaluty.HeaderText = "Kod waluty";
			this.dgcIDWaluty.MinimumWidth = 60;
			this.dgcIDWaluty.Name = "dgcIDWaluty";
			this.dgcIDWaluty.ReadOnly = true;
			// 
			// dgcKurs
			// 
			this.dgcKurs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcKurs.DataPropertyName = "Kurs";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgcKurs.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcKurs.FillWeight = 80F;
			this.dgcKurs.HeaderText = "Kurs";
			this.dgcKurs.MinimumWidth = 80;
			this.dgcKurs.Name = "dgcKurs";
			this.dgcKurs.ReadOnly = true;
			// 
			// dgcNrTabeli
			// 
			this.dgcNrTabeli.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcNrTabeli.DataPropertyName = "NrTabeli";
			this.dgcNrTabeli.FillWeight = 140F;
			this.dgcNrTabeli.HeaderText = "Numer tabeli";
			this.dgcNrTabeli.MinimumWidth = 120;
			this.dgcNrTabeli.Name = "dgcNrTabeli";
			this.dgcNrTabeli.ReadOnly = true;
			// 
			// dgcWsk
			// 
			this.dgcWsk.DataPropertyName = "Wsk";
			this.dgcWsk.FillWeight = 70F;
			this.dgcWsk.HeaderText = "Do rozliczania różnic kursowych";
			this.dgcWsk.Name = "dgcWsk";
			this.dgcWsk.ReadOnly = true;
			this.dgcWsk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcWsk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// F_Waluty_Kursy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(994, 489);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.panTop);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "F_Waluty_Kursy";
			this.Text = "Kursy walut";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Waluty_Kursy_FormClosed);
			this.Load += new System.EventHandler(this.F_Waluty_Kursy_Load);
			this.Shown += new System.EventHandler(this.F_Waluty_Kursy_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Waluty_Kursy_KeyDown);
			this.panTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Panel panTop;
		private System.Windows.Forms.Button btnPobierzMiesiac;
		private System.Windows.Forms.Button btnPrevDay;
		private System.Windows.Forms.Button btnNextDay;
		private System.Windows.Forms.Button btnPobierz;
		private System.Windows.Forms.DateTimePicker dtpKursNaDzien;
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
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripSeparator sep4;
		private System.Windows.Forms.ToolStripButton btnFilter;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripSeparator sep5;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.DataGridView dgMain;
		private gnCommonControls.gnComboBoxCtrl cbUklad;
		private System.Windows.Forms.ToolStripButton btnChoose;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataTabeli;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaWaluty;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrzelicznik;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDWaluty;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKurs;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrTabeli;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcWsk;
	}
}
