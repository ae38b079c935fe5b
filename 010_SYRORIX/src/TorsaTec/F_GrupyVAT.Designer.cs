namespace TorsaTec
{
	partial class F_GrupyVAT
	{
		private System.ComponentModel.IContainer components;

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
			System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle symbolCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_GrupyVAT));
			this.panTopInfo = new System.Windows.Forms.Panel();
			this.cbTypRej = new gnCommonControls.gnComboBoxCtrl();
			this.lblWindowsInfo = new System.Windows.Forms.Label();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcSuma = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dgcRejP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.btnXML = new System.Windows.Forms.ToolStripButton();
			this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
			this.btnPobierzZInt = new System.Windows.Forms.ToolStripMenuItem();
			this.panTopInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			this.SuspendLayout();
			// 
			// panTopInfo
			// 
			this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
			this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panTopInfo.Controls.Add(this.cbTypRej);
			this.panTopInfo.Controls.Add(this.lblWindowsInfo);
			this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTopInfo.Location = new System.Drawing.Point(0, 0);
			this.panTopInfo.Name = "panTopInfo";
			this.panTopInfo.Size = new System.Drawing.Size(625, 36);
			this.panTopInfo.TabIndex = 13;
			// 
			// cbTypRej
			// 
			this.cbTypRej.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbTypRej.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbTypRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbTypRej.FocusedForeColor = System.Drawing.Color.Black;
			this.cbTypRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbTypRej.FormattingEnabled = true;
			this.cbTypRej.Location = new System.Drawing.Point(244, 6);
			this.cbTypRej.Name = "cbTypRej";
			this.cbTypRej.Size = new System.Drawing.Size(367, 23);
			this.cbTypRej.TabIndex = 16;
			this.cbTypRej.SelectedIndexChanged += new System.EventHandler(this.cbTypRej_SelectedIndexChanged);
			// 
			// lblWindowsInfo
			// 
			this.lblWindowsInfo.AutoSize = true;
			this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
			this.lblWindowsInfo.Location = new System.Drawing.Point(3, 6);
			this.lblWindowsInfo.Name = "lblWindowsInfo";
			this.lblWindowsInfo.Size = new System.Drawing.Size(235, 20);
			this.lblWindowsInfo.TabIndex = 15;
			this.lblWindowsInfo.Text = "Grupy VAT dla typu rejestru:";
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.dgMain.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgcSymbol,
			this.dgcNazwa,
			this.dgcSuma,
			this.dgcRejP});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 61);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.Size = new System.Drawing.Size(625, 414);
			this.dgMain.TabIndex = 15;
			this.dgMain.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellMouseEnter);
			// 
			// dgcSymbol
			// 
			this.dgcSymbol.DataPropertyName = "GVat";
			symbolCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcSymbol.DefaultCellStyle = symbolCellStyle;
			this.dgcSymbol.FillWeight = 60F;
			this.dgcSymbol.HeaderText = "Symbol";
			this.dgcSymbol.Name = "dgcSymbol";
			this.dgcSymbol.ReadOnly = true;
			this.dgcSymbol.Width = 60;
			// 
			// dgcNazwa
			// 
			this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcNazwa.DataPropertyName = "Nazwa";
			this.dgcNazwa.HeaderText = "Nazwa";
			this.dgcNazwa.MinimumWidth = 150;
			this.dgcNazwa.Name = "dgcNazwa";
			this.dgcNazwa.ReadOnly = true;
			// 
			// dgcSuma
			// 
			this.dgcSuma.DataPropertyName = "Sumowac";
			this.dgcSuma.FalseValue = "0";
			this.dgcSuma.HeaderText = "Suma";
			this.dgcSuma.Name = "dgcSuma";
			this.dgcSuma.ReadOnly = true;
			this.dgcSuma.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcSuma.TrueValue = "1";
			this.dgcSuma.Width = 60;
			// 
			// dgcRejP
			// 
			this.dgcRejP.DataPropertyName = "RejP";
			this.dgcRejP.FalseValue = "0";
			this.dgcRejP.HeaderText = "Rej. pow.";
			this.dgcRejP.Name = "dgcRejP";
			this.dgcRejP.ReadOnly = true;
			this.dgcRejP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcRejP.TrueValue = "1";
			this.dgcRejP.Width = 60;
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
			this.sep4,
			this.btnFilter,
			this.btnExportToCSV,
			this.btnXML,
			this.btnWczytaj,
			this.sep5,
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
			this.bindingNavi.Size = new System.Drawing.Size(625, 25);
			this.bindingNavi.TabIndex = 14;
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
			// btnXML
			// 
			this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
			this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnXML.Name = "btnXML";
			this.btnXML.Size = new System.Drawing.Size(23, 22);
			this.btnXML.Text = "doXML";
			this.btnXML.ToolTipText = "Zapisz do pliku XML";
			this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
			// 
			// btnWczytaj
			// 
			this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnWczytXML,
			this.btnPobierzZInt});
			this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
			this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnWczytaj.Name = "btnWczytaj";
			this.btnWczytaj.Size = new System.Drawing.Size(29, 22);
			this.btnWczytaj.Text = "Wczytanie konstrukcji";
			// 
			// btnWczytXML
			// 
			this.btnWczytXML.Name = "btnWczytXML";
			this.btnWczytXML.Size = new System.Drawing.Size(180, 22);
			this.btnWczytXML.Text = "z XML";
			this.btnWczytXML.Click += new System.EventHandler(this.btnWczytXML_Click);
			// 
			// btnPobierzZInt
			// 
			this.btnPobierzZInt.Image = ((System.Drawing.Image)(resources.GetObject("btnPobierzZInt.Image")));
			this.btnPobierzZInt.Name = "btnPobierzZInt";
			this.btnPobierzZInt.Size = new System.Drawing.Size(180, 22);
			this.btnPobierzZInt.Text = "pobierz z internetu";
			this.btnPobierzZInt.ToolTipText = "SYRORIX -> Grupa: Slowniki -> Element: GrupyVAT";
			this.btnPobierzZInt.Click += new System.EventHandler(this.btnPobierzZInt_Click);
			// 
			// F_GrupyVAT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(625, 475);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.panTopInfo);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(640, 500);
			this.Name = "F_GrupyVAT";
			this.Text = "Grupy VAT";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_GrupyVAT_FormClosed);
			this.Load += new System.EventHandler(this.F_GrupyVAT_Load);
			this.Shown += new System.EventHandler(this.F_GrupyVAT_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_GrupyVAT_KeyDown);
			this.panTopInfo.ResumeLayout(false);
			this.panTopInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel panTopInfo;
		private System.Windows.Forms.Label lblWindowsInfo;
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
		private gnCommonControls.gnComboBoxCtrl cbTypRej;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcSuma;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcRejP;
		private System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
		private System.Windows.Forms.ToolStripMenuItem btnWczytXML;
		private System.Windows.Forms.ToolStripMenuItem btnPobierzZInt;
		private System.Windows.Forms.ToolStripButton btnXML;
	}
}
