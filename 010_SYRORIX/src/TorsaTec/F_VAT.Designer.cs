namespace TorsaTec
{
	partial class F_VAT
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_VAT));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
			this.panKraj = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.cbKrajVAT = new gnCommonControls.gnComboBoxCtrl();
			this.dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcWymaganeKWIU = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dgcOdwrotneObciazenie = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dgcAktualny = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dgcPodpowiadac = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.panKraj.SuspendLayout();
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
			this.bindingNavi.Location = new System.Drawing.Point(0, 36);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(563, 26);
			this.bindingNavi.TabIndex = 11;
			this.bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new System.Drawing.Size(41, 23);
			this.bindingNavigatorCount.Text = "of {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 23);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Size = new System.Drawing.Size(6, 26);
			// 
			// bindingNaviMovePrevious
			// 
			this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 23);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			// 
			// bindingNaviPosition
			// 
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 10.5F);
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			// 
			// sep2
			// 
			this.sep2.Name = "sep2";
			this.sep2.Size = new System.Drawing.Size(6, 26);
			// 
			// bindingNaviMoveNext
			// 
			this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 23);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 23);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			// 
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 26);
			// 
			// btnAdd
			// 
			this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightToLeftAutoMirrorImage = true;
			this.btnAdd.Size = new System.Drawing.Size(23, 23);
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
			this.btnEdit.Size = new System.Drawing.Size(23, 23);
			this.btnEdit.Text = "Edycja pozycji";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.RightToLeftAutoMirrorImage = true;
			this.btnDelete.Size = new System.Drawing.Size(23, 23);
			this.btnDelete.Text = "Usuń";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// sep4
			// 
			this.sep4.Name = "sep4";
			this.sep4.Size = new System.Drawing.Size(6, 26);
			// 
			// btnFilter
			// 
			this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
			this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(23, 23);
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
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 23);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
			// 
			// sep5
			// 
			this.sep5.Name = "sep5";
			this.sep5.Size = new System.Drawing.Size(6, 26);
			// 
			// btnChoose
			// 
			this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
			this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnChoose.Name = "btnChoose";
			this.btnChoose.Size = new System.Drawing.Size(78, 23);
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
			this.btnExit.Size = new System.Drawing.Size(23, 23);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// sep6
			// 
			this.sep6.Name = "sep6";
			this.sep6.Size = new System.Drawing.Size(6, 26);
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgcVAT,
			this.dgcWymaganeKWIU,
			this.dgcOdwrotneObciazenie,
			this.dgcAktualny,
			this.dgcPodpowiadac});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 62);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.Size = new System.Drawing.Size(563, 503);
			this.dgMain.TabIndex = 12;
			this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
			// 
			// panKraj
			// 
			this.panKraj.Controls.Add(this.cbKrajVAT);
			this.panKraj.Controls.Add(this.label1);
			this.panKraj.Dock = System.Windows.Forms.DockStyle.Top;
			this.panKraj.Location = new System.Drawing.Point(0, 0);
			this.panKraj.Name = "panKraj";
			this.panKraj.Size = new System.Drawing.Size(563, 36);
			this.panKraj.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Stawki dla:";
			// 
			// cbKrajVAT
			// 
			this.cbKrajVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbKrajVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbKrajVAT.AutoWidthDropDown = true;
			this.cbKrajVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbKrajVAT.FocusedForeColor = System.Drawing.Color.Black;
			this.cbKrajVAT.FormattingEnabled = true;
			this.cbKrajVAT.Location = new System.Drawing.Point(84, 6);
			this.cbKrajVAT.Name = "cbKrajVAT";
			this.cbKrajVAT.Size = new System.Drawing.Size(376, 23);
			this.cbKrajVAT.TabIndex = 1;
			this.cbKrajVAT.SelectedIndexChanged += new System.EventHandler(this.cbKrajVAT_SelectedIndexChanged);
			this.cbKrajVAT.Validating += new System.ComponentModel.CancelEventHandler(this.cbKrajVAT_Validating);
			// 
			// dgcVAT
			// 
			this.dgcVAT.DataPropertyName = "VAT";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcVAT.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcVAT.HeaderText = "VAT";
			this.dgcVAT.Name = "dgcVAT";
			this.dgcVAT.ReadOnly = true;
			// 
			// dgcWymaganeKWIU
			// 
			this.dgcWymaganeKWIU.DataPropertyName = "WymaganeKWiU";
			this.dgcWymaganeKWIU.FalseValue = "0";
			this.dgcWymaganeKWIU.HeaderText = "Wym. KWiU";
			this.dgcWymaganeKWIU.Name = "dgcWymaganeKWIU";
			this.dgcWymaganeKWIU.ReadOnly = true;
			this.dgcWymaganeKWIU.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcWymaganeKWIU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgcWymaganeKWIU.TrueValue = "1";
			this.dgcWymaganeKWIU.Width = 60;
			// 
			// dgcOdwrotneObciazenie
			// 
			this.dgcOdwrotneObciazenie.DataPropertyName = "OdwrotneObciazenie";
			this.dgcOdwrotneObciazenie.FalseValue = "";
			this.dgcOdwrotneObciazenie.HeaderText = "Odwr. obciąż.";
			this.dgcOdwrotneObciazenie.Name = "dgcOdwrotneObciazenie";
			this.dgcOdwrotneObciazenie.ReadOnly = true;
			this.dgcOdwrotneObciazenie.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcOdwrotneObciazenie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgcOdwrotneObciazenie.TrueValue = "";
			this.dgcOdwrotneObciazenie.Width = 60;
			// 
			// dgcAktualny
			// 
			this.dgcAktualny.DataPropertyName = "Aktualny";
			this.dgcAktualny.HeaderText = "Aktualny";
			this.dgcAktualny.Name = "dgcAktualny";
			this.dgcAktualny.ReadOnly = true;
			this.dgcAktualny.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcAktualny.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgcAktualny.Width = 60;
			// 
			// dgcPodpowiadac
			// 
			this.dgcPodpowiadac.DataPropertyName = "Podpowiadac";
			this.dgcPodpowiadac.HeaderText = "Podstawowa";
			this.dgcPodpowiadac.Name = "dgcPodpowiadac";
			this.dgcPodpowiadac.ReadOnly = true;
			this.dgcPodpowiadac.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcPodpowiadac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// F_VAT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(563, 565);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.panKraj);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "F_VAT";
			this.Text = "Wykaz stawek VAT";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_VAT_FormClosed);
			this.Load += new System.EventHandler(this.F_VAT_Load);
			this.Shown += new System.EventHandler(this.F_VAT_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_VAT_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.panKraj.ResumeLayout(false);
			this.panKraj.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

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
		private System.Windows.Forms.Panel panKraj;
		private gnCommonControls.gnComboBoxCtrl cbKrajVAT;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripButton btnChoose;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcWymaganeKWIU;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcOdwrotneObciazenie;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcAktualny;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcPodpowiadac;
	}
}
