namespace ElteTec
{
	partial class F_PozycjeDoWyboru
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PozycjeDoWyboru));
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcIloscDoRoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKodDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNrZlecenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNrPartii = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.sep4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnFilter = new System.Windows.Forms.ToolStripButton();
			this.sep5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnChoose = new System.Windows.Forms.ToolStripButton();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgcWK,
			this.dgcIndeks,
			this.dgcNazwa,
			this.dgcJM,
			this.dgcCena,
			this.dgcIlosc,
			this.dgcStan,
			this.dgcIloscDoRoz,
			this.dgcKodDok,
			this.dgcNrZlecenia,
			this.dgcNrPartii});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 25);
			this.dgMain.Name = "dgMain";
			this.dgMain.Size = new System.Drawing.Size(1148, 565);
			this.dgMain.TabIndex = 11;
			this.dgMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellEndEdit);
			this.dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgMain_CellPainting);
			// 
			// dgcWK
			// 
			this.dgcWK.DataPropertyName = "WK";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcWK.DefaultCellStyle = dataGridViewCellStyle1;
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
			this.dgcIndeks.Width = 140;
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
			// dgcJM
			// 
			this.dgcJM.DataPropertyName = "JM";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcJM.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcJM.HeaderText = "JM";
			this.dgcJM.Name = "dgcJM";
			this.dgcJM.ReadOnly = true;
			this.dgcJM.Width = 50;
			// 
			// dgcCena
			// 
			this.dgcCena.DataPropertyName = "Cena";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N2";
			this.dgcCena.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcCena.HeaderText = "Cena";
			this.dgcCena.Name = "dgcCena";
			this.dgcCena.ReadOnly = true;
			// 
			// dgcIlosc
			// 
			this.dgcIlosc.DataPropertyName = "Ilosc";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle4.Format = "N3";
			this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcIlosc.HeaderText = "Ilość";
			this.dgcIlosc.Name = "dgcIlosc";
			this.dgcIlosc.ReadOnly = true;
			this.dgcIlosc.Width = 90;
			// 
			// dgcStan
			// 
			this.dgcStan.DataPropertyName = "Stan";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N3";
			this.dgcStan.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcStan.HeaderText = "Stan";
			this.dgcStan.Name = "dgcStan";
			this.dgcStan.ReadOnly = true;
			this.dgcStan.Width = 90;
			// 
			// dgcIloscDoRoz
			// 
			this.dgcIloscDoRoz.DataPropertyName = "IloscDoRoz";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle6.Format = "N3";
			this.dgcIloscDoRoz.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgcIloscDoRoz.HeaderText = "Ilość do rozchodu";
			this.dgcIloscDoRoz.Name = "dgcIloscDoRoz";
			this.dgcIloscDoRoz.Width = 90;
			// 
			// dgcKodDok
			// 
			this.dgcKodDok.DataPropertyName = "KodDok";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgcKodDok.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgcKodDok.HeaderText = "Kod dok.";
			this.dgcKodDok.Name = "dgcKodDok";
			this.dgcKodDok.Width = 40;
			// 
			// dgcNrZlecenia
			// 
			this.dgcNrZlecenia.DataPropertyName = "NrZlecenia";
			this.dgcNrZlecenia.HeaderText = "Nr zlecenia";
			this.dgcNrZlecenia.Name = "dgcNrZlecenia";
			this.dgcNrZlecenia.Width = 120;
			// 
			// dgcNrPartii
			// 
			this.dgcNrPartii.DataPropertyName = "NrPartii";
			this.dgcNrPartii.HeaderText = "Nr partii";
			this.dgcNrPartii.Name = "dgcNrPartii";
			this.dgcNrPartii.Width = 120;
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
			this.btnEdit,
			this.sep4,
			this.btnFilter,
			this.sep5,
			this.btnChoose,
			this.btnExit,
			this.sep6});
			this.bindingNavi.Location = new System.Drawing.Point(0, 0);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(1148, 25);
			this.bindingNavi.TabIndex = 10;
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
			// sep5
			// 
			this.sep5.Name = "sep5";
			this.sep5.Size = new System.Drawing.Size(6, 25);
			// 
			// btnChoose
			// 
			this.btnChoose.Image = global::ElteTec.Properties.Resources.Apply;
			this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnChoose.Name = "btnChoose";
			this.btnChoose.Size = new System.Drawing.Size(133, 22);
			this.btnChoose.Text = "Zaakceptuj wybrane";
			this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera ";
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
			// F_PozycjeDoWyboru
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1148, 590);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_PozycjeDoWyboru";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wybierz pozycje klikając na selektor wiersza  lub Ctrl-A -> wszystkie";
			this.Shown += new System.EventHandler(this.F_PozycjeDoWyboru_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PozycjeDoWyboru_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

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
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripSeparator sep4;
		private System.Windows.Forms.ToolStripButton btnFilter;
		private System.Windows.Forms.ToolStripSeparator sep5;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.ToolStripButton btnChoose;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcCena;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcStan;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscDoRoz;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodDok;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZlecenia;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPartii;
	}
}
