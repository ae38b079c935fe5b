namespace TorsaTec
{
	partial class F_StanyMag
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
			System.Windows.Forms.Label lblWK;
			System.Windows.Forms.Label lblMagazyn;
			System.Windows.Forms.Label lblCoPokazac;
			System.Windows.Forms.Label lblSzczegoly;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_StanyMag));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKodKreskowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcZapas_Min = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcIloscZamDos = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcIloscRez = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcSrCenaEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgGrupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcRodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNr_Katalog = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcSzerokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcDlugosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcWysokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnFilter = new System.Windows.Forms.ToolStripSplitButton();
			this.btnFilter_Upper = new System.Windows.Forms.ToolStripMenuItem();
			this.btnFiltr_Down = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnFIlter_DomyslnieGorny = new System.Windows.Forms.ToolStripMenuItem();
			this.lblFilteredUpper = new System.Windows.Forms.ToolStripLabel();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.btnExport = new System.Windows.Forms.ToolStripButton();
			this.btnPrintLabel = new System.Windows.Forms.ToolStripSplitButton();
			this.btnPrintLabel_Logistyczna = new System.Windows.Forms.ToolStripMenuItem();
			this.btnPrintLabel_Cenowa = new System.Windows.Forms.ToolStripMenuItem();
			this.sep5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnSaveColumnOrder = new System.Windows.Forms.ToolStripSplitButton();
			this.btnSaveColumnOrder_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.btnSaveColumnOrder_Reset = new System.Windows.Forms.ToolStripMenuItem();
			this.panTop = new System.Windows.Forms.Panel();
			this.chbBezRezerwacji = new System.Windows.Forms.CheckBox();
			this.chbBezZamDost = new System.Windows.Forms.CheckBox();
			this.cbCoPokazac = new System.Windows.Forms.ComboBox();
			this.chbBezWycofanych = new System.Windows.Forms.CheckBox();
			this.cbWK = new System.Windows.Forms.ComboBox();
			this.lblJM = new System.Windows.Forms.Label();
			this.dgDetail = new System.Windows.Forms.DataGridView();
			this.cmsdgDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsdgDetail_ZmienDostawe = new System.Windows.Forms.ToolStripMenuItem();
			this.panSzczegolyTop = new System.Windows.Forms.Panel();
			this.lblFilteredDown = new System.Windows.Forms.Label();
			this.btnDetDok = new System.Windows.Forms.Button();
			this.lblOkres = new System.Windows.Forms.Label();
			this.cbOkres = new System.Windows.Forms.ComboBox();
			this.cbUklad = new System.Windows.Forms.CheckBox();
			this.cbSzczegoly = new System.Windows.Forms.ComboBox();
			this.cmsdgMain = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsdgMain_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsdgMain_KartOp = new System.Windows.Forms.ToolStripMenuItem();
			this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.cmsdgMain_ZamRez = new System.Windows.Forms.ToolStripMenuItem();
			lblWK = new System.Windows.Forms.Label();
			lblMagazyn = new System.Windows.Forms.Label();
			lblCoPokazac = new System.Windows.Forms.Label();
			lblSzczegoly = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			this.panTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
			this.cmsdgDetail.SuspendLayout();
			this.panSzczegolyTop.SuspendLayout();
			this.cmsdgMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblWK
			// 
			lblWK.AutoSize = true;
			lblWK.Location = new System.Drawing.Point(326, 12);
			lblWK.Name = "lblWK";
			lblWK.Size = new System.Drawing.Size(29, 15);
			lblWK.TabIndex = 2;
			lblWK.Text = "&WK:";
			// 
			// lblMagazyn
			// 
			lblMagazyn.AutoSize = true;
			lblMagazyn.Location = new System.Drawing.Point(7, 12);
			lblMagazyn.Name = "lblMagazyn";
			lblMagazyn.Size = new System.Drawing.Size(60, 15);
			lblMagazyn.TabIndex = 0;
			lblMagazyn.Text = "&Magazyn:";
			// 
			// lblCoPokazac
			// 
			lblCoPokazac.AutoSize = true;
			lblCoPokazac.Location = new System.Drawing.Point(595, 12);
			lblCoPokazac.Name = "lblCoPokazac";
			lblCoPokazac.Size = new System.Drawing.Size(44, 15);
			lblCoPokazac.TabIndex = 4;
			lblCoPokazac.Text = "&Pokaż:";
			// 
			// lblSzczegoly
			// 
			lblSzczegoly.AutoSize = true;
			lblSzczegoly.Location = new System.Drawing.Point(10, 6);
			lblSzczegoly.Name = "lblSzczegoly";
			lblSzczegoly.Size = new System.Drawing.Size(65, 15);
			lblSzczegoly.TabIndex = 0;
			lblSzczegoly.Text = "&Szczegóły:";
			// 
			// splitContainer
			// 
			this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 0);
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.dgMain);
			this.splitContainer.Panel1.Controls.Add(this.bindingNavi);
			this.splitContainer.Panel1.Controls.Add(this.panTop);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.dgDetail);
			this.splitContainer.Panel2.Controls.Add(this.panSzczegolyTop);
			this.splitContainer.Size = new System.Drawing.Size(1148, 519);
			this.splitContainer.SplitterDistance = 291;
			this.splitContainer.TabIndex = 4;
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			this.dgMain.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWK,
            this.dgcIndeks,
            this.dgcKodKreskowy,
            this.dgcNazwa,
            this.dgAkronim,
            this.dgcOpis,
            this.dgcStan,
            this.dgcZapas_Min,
            this.dgcIloscZamDos,
            this.dgcIloscRez,
            this.dgcJM,
            this.dgcSrCenaEwid,
            this.dgGrupa,
            this.dgcTyp,
            this.dgcRodzaj,
            this.dgcNr_Katalog,
            this.dgcSzerokosc,
            this.dgcDlugosc,
            this.dgcWysokosc});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 91);
			this.dgMain.Name = "dgMain";
			this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgMain.Size = new System.Drawing.Size(1144, 196);
			this.dgMain.StandardTab = true;
			this.dgMain.TabIndex = 1;
			this.dgMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellEndEdit);
			this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
			this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
			this.dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgMain_CellPainting);
			this.dgMain.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_ColumnHeaderMouseClick);
			this.dgMain.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgMain_DataBindingComplete);
			this.dgMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgMain_EditingControlShowing);
			// 
			// dgcWK
			// 
			this.dgcWK.DataPropertyName = "WK";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcWK.DefaultCellStyle = dataGridViewCellStyle2;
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
			this.dgcIndeks.Width = 140;
			// 
			// dgcKodKreskowy
			// 
			this.dgcKodKreskowy.DataPropertyName = "KodKreskowy";
			this.dgcKodKreskowy.HeaderText = "Kod kreskowy";
			this.dgcKodKreskowy.Name = "dgcKodKreskowy";
			this.dgcKodKreskowy.ReadOnly = true;
			this.dgcKodKreskowy.Width = 120;
			// 
			// dgcNazwa
			// 
			this.dgcNazwa.DataPropertyName = "Nazwa";
			this.dgcNazwa.FillWeight = 150F;
			this.dgcNazwa.HeaderText = "Nazwa";
			this.dgcNazwa.MinimumWidth = 50;
			this.dgcNazwa.Name = "dgcNazwa";
			this.dgcNazwa.ReadOnly = true;
			this.dgcNazwa.Width = 270;
			// 
			// dgAkronim
			// 
			this.dgAkronim.DataPropertyName = "Akronim";
			this.dgAkronim.HeaderText = "Akronim";
			this.dgAkronim.Name = "dgAkronim";
			// 
			// dgcOpis
			// 
			this.dgcOpis.DataPropertyName = "Opis";
			this.dgcOpis.FillWeight = 120F;
			this.dgcOpis.HeaderText = "Opis";
			this.dgcOpis.MinimumWidth = 50;
			this.dgcOpis.Name = "dgcOpis";
			this.dgcOpis.ReadOnly = true;
			this.dgcOpis.Width = 170;
			// 
			// dgcStan
			// 
			this.dgcStan.DataPropertyName = "Stan";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N3";
			this.dgcStan.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcStan.FillWeight = 80F;
			this.dgcStan.HeaderText = "Stan";
			this.dgcStan.Name = "dgcStan";
			this.dgcStan.ReadOnly = true;
			this.dgcStan.Width = 80;
			// 
			// dgcZapas_Min
			// 
			this.dgcZapas_Min.DataPropertyName = "Zapas_Min";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N3";
			this.dgcZapas_Min.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcZapas_Min.HeaderText = "Stan min.";
			this.dgcZapas_Min.Name = "dgcZapas_Min";
			this.dgcZapas_Min.Width = 80;
			// 
			// dgcIloscZamDos
			// 
			this.dgcIloscZamDos.DataPropertyName = "IloscZamDos";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N3";
			this.dgcIloscZamDos.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcIloscZamDos.HeaderText = "Oczekuje na dostawę";
			this.dgcIloscZamDos.Name = "dgcIloscZamDos";
			this.dgcIloscZamDos.ReadOnly = true;
			this.dgcIloscZamDos.Width = 80;
			// 
			// dgcIloscRez
			// 
			this.dgcIloscRez.DataPropertyName = "IloscRez";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N3";
			this.dgcIloscRez.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgcIloscRez.HeaderText = "W rezerwacji";
			this.dgcIloscRez.Name = "dgcIloscRez";
			this.dgcIloscRez.Width = 80;
			// 
			// dgcJM
			// 
			this.dgcJM.DataPropertyName = "JM";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcJM.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgcJM.FillWeight = 50F;
			this.dgcJM.HeaderText = "JM";
			this.dgcJM.Name = "dgcJM";
			this.dgcJM.ReadOnly = true;
			this.dgcJM.Width = 50;
			// 
			// dgcSrCenaEwid
			// 
			this.dgcSrCenaEwid.DataPropertyName = "SrCenaEw";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			this.dgcSrCenaEwid.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgcSrCenaEwid.HeaderText = "Śr cena ewid.";
			this.dgcSrCenaEwid.Name = "dgcSrCenaEwid";
			this.dgcSrCenaEwid.ReadOnly = true;
			this.dgcSrCenaEwid.Width = 80;
			// 
			// dgGrupa
			// 
			this.dgGrupa.DataPropertyName = "Grupa";
			this.dgGrupa.HeaderText = "Grupa";
			this.dgGrupa.Name = "dgGrupa";
			this.dgGrupa.Width = 60;
			// 
			// dgcTyp
			// 
			this.dgcTyp.DataPropertyName = "Typ";
			this.dgcTyp.HeaderText = "Typ";
			this.dgcTyp.Name = "dgcTyp";
			this.dgcTyp.Width = 60;
			// 
			// dgcRodzaj
			// 
			this.dgcRodzaj.DataPropertyName = "Rodzaj";
			this.dgcRodzaj.HeaderText = "Rodzaj";
			this.dgcRodzaj.Name = "dgcRodzaj";
			this.dgcRodzaj.Width = 80;
			// 
			// dgcNr_Katalog
			// 
			this.dgcNr_Katalog.DataPropertyName = "Nr_Katalog";
			this.dgcNr_Katalog.HeaderText = "Nr katalogowy";
			this.dgcNr_Katalog.Name = "dgcNr_Katalog";
			this.dgcNr_Katalog.ReadOnly = true;
			this.dgcNr_Katalog.Width = 150;
			// 
			// dgcSzerokosc
			// 
			this.dgcSzerokosc.DataPropertyName = "Szerokosc";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			this.dgcSzerokosc.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgcSzerokosc.FillWeight = 80F;
			this.dgcSzerokosc.HeaderText = "Szerokość";
			this.dgcSzerokosc.Name = "dgcSzerokosc";
			this.dgcSzerokosc.ReadOnly = true;
			this.dgcSzerokosc.Width = 80;
			// 
			// dgcDlugosc
			// 
			this.dgcDlugosc.DataPropertyName = "Dlugosc";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N2";
			this.dgcDlugosc.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgcDlugosc.FillWeight = 80F;
			this.dgcDlugosc.HeaderText = "Dlugość";
			this.dgcDlugosc.Name = "dgcDlugosc";
			this.dgcDlugosc.ReadOnly = true;
			this.dgcDlugosc.Width = 80;
			// 
			// dgcWysokosc
			// 
			this.dgcWysokosc.DataPropertyName = "Wysokosc";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			this.dgcWysokosc.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgcWysokosc.FillWeight = 80F;
			this.dgcWysokosc.HeaderText = "Wysokość";
			this.dgcWysokosc.Name = "dgcWysokosc";
			this.dgcWysokosc.ReadOnly = true;
			this.dgcWysokosc.Width = 80;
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
            this.toolStripSeparator1,
            this.btnFilter,
            this.lblFilteredUpper,
            this.btnExportToCSV,
            this.btnExport,
            this.btnPrintLabel,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.btnSaveColumnOrder});
			this.bindingNavi.Location = new System.Drawing.Point(0, 66);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(1144, 25);
			this.bindingNavi.TabIndex = 2;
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
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightToLeftAutoMirrorImage = true;
			this.btnAdd.Size = new System.Drawing.Size(23, 22);
			this.btnAdd.Text = "Dodaj nowy";
			this.btnAdd.ToolTipText = "Dodaj nowy";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnFilter
			// 
			this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnFilter.DoubleClickEnabled = true;
			this.btnFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFilter_Upper,
            this.btnFiltr_Down,
            this.toolStripMenuItem1,
            this.btnFIlter_DomyslnieGorny});
			this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
			this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(32, 22);
			this.btnFilter.Text = "Filtruj dane";
			this.btnFilter.MouseEnter += new System.EventHandler(this.btnFilter_MouseEnter);
			// 
			// btnFilter_Upper
			// 
			this.btnFilter_Upper.DoubleClickEnabled = true;
			this.btnFilter_Upper.Name = "btnFilter_Upper";
			this.btnFilter_Upper.Size = new System.Drawing.Size(312, 22);
			this.btnFilter_Upper.Text = "Filtruj górną część okna";
			this.btnFilter_Upper.Click += new System.EventHandler(this.btnFilter_Upper_Click);
			// 
			// btnFiltr_Down
			// 
			this.btnFiltr_Down.DoubleClickEnabled = true;
			this.btnFiltr_Down.Name = "btnFiltr_Down";
			this.btnFiltr_Down.Size = new System.Drawing.Size(312, 22);
			this.btnFiltr_Down.Text = "Filtruj dolną część okna";
			this.btnFiltr_Down.Click += new System.EventHandler(this.btnFiltr_Down_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(309, 6);
			// 
			// btnFIlter_DomyslnieGorny
			// 
			this.btnFIlter_DomyslnieGorny.CheckOnClick = true;
			this.btnFIlter_DomyslnieGorny.Name = "btnFIlter_DomyslnieGorny";
			this.btnFIlter_DomyslnieGorny.Size = new System.Drawing.Size(312, 22);
			this.btnFIlter_DomyslnieGorny.Text = "Dla skrótu Alt-F domyślnie filtr górnego okna";
			this.btnFIlter_DomyslnieGorny.Click += new System.EventHandler(this.btnFIlter_DomyslnieGorny_Click);
			// 
			// lblFilteredUpper
			// 
			this.lblFilteredUpper.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.lblFilteredUpper.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblFilteredUpper.Name = "lblFilteredUpper";
			this.lblFilteredUpper.Size = new System.Drawing.Size(85, 22);
			this.lblFilteredUpper.Text = "Włączony filtr";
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
			// btnExport
			// 
			this.btnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
			this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(23, 22);
			this.btnExport.Text = "Export CipherLAB";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnPrintLabel
			// 
			this.btnPrintLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPrintLabel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrintLabel_Logistyczna,
            this.btnPrintLabel_Cenowa});
			this.btnPrintLabel.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintLabel.Image")));
			this.btnPrintLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintLabel.Name = "btnPrintLabel";
			this.btnPrintLabel.Size = new System.Drawing.Size(32, 22);
			this.btnPrintLabel.Text = "Wydruk etykiety cenowej";
			this.btnPrintLabel.MouseEnter += new System.EventHandler(this.btnPrintLabel_MouseEnter);
			// 
			// btnPrintLabel_Logistyczna
			// 
			this.btnPrintLabel_Logistyczna.Name = "btnPrintLabel_Logistyczna";
			this.btnPrintLabel_Logistyczna.Size = new System.Drawing.Size(177, 22);
			this.btnPrintLabel_Logistyczna.Text = "Etykieta logistyczna";
			this.btnPrintLabel_Logistyczna.Click += new System.EventHandler(this.btnPrintLabel_Logistyczna_Click);
			// 
			// btnPrintLabel_Cenowa
			// 
			this.btnPrintLabel_Cenowa.Name = "btnPrintLabel_Cenowa";
			this.btnPrintLabel_Cenowa.Size = new System.Drawing.Size(177, 22);
			this.btnPrintLabel_Cenowa.Text = "Etykieta cenowa";
			this.btnPrintLabel_Cenowa.Click += new System.EventHandler(this.btnPrintLabel_Cenowa_ButtonClick);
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
			// btnSaveColumnOrder
			// 
			this.btnSaveColumnOrder.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnSaveColumnOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSaveColumnOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveColumnOrder_Save,
            this.btnSaveColumnOrder_Reset});
			this.btnSaveColumnOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveColumnOrder.Image")));
			this.btnSaveColumnOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSaveColumnOrder.Name = "btnSaveColumnOrder";
			this.btnSaveColumnOrder.Size = new System.Drawing.Size(32, 22);
			this.btnSaveColumnOrder.Text = "Zapisz kolejność i szerokość kolumn";
			this.btnSaveColumnOrder.ToolTipText = "Zapamiętaj szerokość i kolejność";
			// 
			// btnSaveColumnOrder_Save
			// 
			this.btnSaveColumnOrder_Save.Name = "btnSaveColumnOrder_Save";
			this.btnSaveColumnOrder_Save.Size = new System.Drawing.Size(246, 22);
			this.btnSaveColumnOrder_Save.Text = "Zapamiętaj kolejność i szerokość";
			this.btnSaveColumnOrder_Save.Click += new System.EventHandler(this.btnSaveColumnOrder_Click);
			// 
			// btnSaveColumnOrder_Reset
			// 
			this.btnSaveColumnOrder_Reset.Name = "btnSaveColumnOrder_Reset";
			this.btnSaveColumnOrder_Reset.Size = new System.Drawing.Size(246, 22);
			this.btnSaveColumnOrder_Reset.Text = "Resetuj kolejność";
			this.btnSaveColumnOrder_Reset.Click += new System.EventHandler(this.btnSaveColumnOrder_Reset_Click);
			// 
			// panTop
			// 
			this.panTop.BackColor = System.Drawing.SystemColors.Control;
			this.panTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panTop.Controls.Add(this.chbBezRezerwacji);
			this.panTop.Controls.Add(this.chbBezZamDost);
			this.panTop.Controls.Add(this.cbCoPokazac);
			this.panTop.Controls.Add(this.chbBezWycofanych);
			this.panTop.Controls.Add(lblCoPokazac);
			this.panTop.Controls.Add(this.cbMagazyn);
			this.panTop.Controls.Add(lblMagazyn);
			this.panTop.Controls.Add(this.cbWK);
			this.panTop.Controls.Add(lblWK);
			this.panTop.Controls.Add(this.lblJM);
			this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTop.Location = new System.Drawing.Point(0, 0);
			this.panTop.Name = "panTop";
			this.panTop.Size = new System.Drawing.Size(1144, 66);
			this.panTop.TabIndex = 0;
			// 
			// chbBezRezerwacji
			// 
			this.chbBezRezerwacji.AutoSize = true;
			this.chbBezRezerwacji.Checked = true;
			this.chbBezRezerwacji.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbBezRezerwacji.Location = new System.Drawing.Point(858, 40);
			this.chbBezRezerwacji.Name = "chbBezRezerwacji";
			this.chbBezRezerwacji.Size = new System.Drawing.Size(105, 19);
			this.chbBezRezerwacji.TabIndex = 10;
			this.chbBezRezerwacji.Text = "bez rezerwacji";
			this.chbBezRezerwacji.UseVisualStyleBackColor = true;
			this.chbBezRezerwacji.CheckedChanged += new System.EventHandler(this.chbBezRezerwacji_CheckedChanged);
			// 
			// chbBezZamDost
			// 
			this.chbBezZamDost.AutoSize = true;
			this.chbBezZamDost.Checked = true;
			this.chbBezZamDost.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbBezZamDost.Location = new System.Drawing.Point(858, 21);
			this.chbBezZamDost.Name = "chbBezZamDost";
			this.chbBezZamDost.Size = new System.Drawing.Size(157, 19);
			this.chbBezZamDost.TabIndex = 9;
			this.chbBezZamDost.Text = "bez zam. do dostawców";
			this.chbBezZamDost.UseVisualStyleBackColor = true;
			this.chbBezZamDost.CheckedChanged += new System.EventHandler(this.chbBezZamDost_CheckedChanged);
			// 
			// cbCoPokazac
			// 
			this.cbCoPokazac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCoPokazac.FormattingEnabled = true;
			this.cbCoPokazac.Items.AddRange(new object[] {
            "tylko ze stanem",
            "tylko zerowe",
            "wszystkie",
            "wszystkie (również bez obrotów)"});
			this.cbCoPokazac.Location = new System.Drawing.Point(645, 9);
			this.cbCoPokazac.Name = "cbCoPokazac";
			this.cbCoPokazac.Size = new System.Drawing.Size(207, 23);
			this.cbCoPokazac.TabIndex = 5;
			this.cbCoPokazac.SelectionChangeCommitted += new System.EventHandler(this.cbCoPokazac_SelectionChangeCommitted);
			// 
			// chbBezWycofanych
			// 
			this.chbBezWycofanych.AutoSize = true;
			this.chbBezWycofanych.Checked = true;
			this.chbBezWycofanych.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbBezWycofanych.Location = new System.Drawing.Point(858, 3);
			this.chbBezWycofanych.Name = "chbBezWycofanych";
			this.chbBezWycofanych.Size = new System.Drawing.Size(111, 19);
			this.chbBezWycofanych.TabIndex = 8;
			this.chbBezWycofanych.Text = "bez wycofanych";
			this.chbBezWycofanych.UseVisualStyleBackColor = true;
			this.chbBezWycofanych.CheckedChanged += new System.EventHandler(this.chbBezWycofanych_CheckedChanged);
			// 
			// cbWK
			// 
			this.cbWK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWK.FormattingEnabled = true;
			this.cbWK.Location = new System.Drawing.Point(374, 9);
			this.cbWK.Name = "cbWK";
			this.cbWK.Size = new System.Drawing.Size(208, 23);
			this.cbWK.TabIndex = 3;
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
			// dgDetail
			// 
			this.dgDetail.AllowUserToAddRows = false;
			this.dgDetail.AllowUserToDeleteRows = false;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
			this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgDetail.ContextMenuStrip = this.cmsdgDetail;
			this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDetail.Location = new System.Drawing.Point(0, 32);
			this.dgDetail.Name = "dgDetail";
			this.dgDetail.ReadOnly = true;
			this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgDetail.Size = new System.Drawing.Size(1144, 188);
			this.dgDetail.StandardTab = true;
			this.dgDetail.TabIndex = 1;
			this.dgDetail.DoubleClick += new System.EventHandler(this.dgDetail_DoubleClick);
			// 
			// cmsdgDetail
			// 
			this.cmsdgDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsdgDetail_ZmienDostawe});
			this.cmsdgDetail.Name = "cmsdgDetail";
			this.cmsdgDetail.Size = new System.Drawing.Size(156, 26);
			this.cmsdgDetail.Opening += new System.ComponentModel.CancelEventHandler(this.cmsdgDetail_Opening);
			// 
			// cmsdgDetail_ZmienDostawe
			// 
			this.cmsdgDetail_ZmienDostawe.Name = "cmsdgDetail_ZmienDostawe";
			this.cmsdgDetail_ZmienDostawe.Size = new System.Drawing.Size(155, 22);
			this.cmsdgDetail_ZmienDostawe.Text = "Zmień dostawę";
			this.cmsdgDetail_ZmienDostawe.Click += new System.EventHandler(this.cmsdgDetail_ZmienDostawe_Click);
			// 
			// panSzczegolyTop
			// 
			this.panSzczegolyTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.panSzczegolyTop.Controls.Add(this.lblFilteredDown);
			this.panSzczegolyTop.Controls.Add(this.btnDetDok);
			this.panSzczegolyTop.Controls.Add(this.lblOkres);
			this.panSzczegolyTop.Controls.Add(this.cbOkres);
			this.panSzczegolyTop.Controls.Add(this.cbUklad);
			this.panSzczegolyTop.Controls.Add(this.cbSzczegoly);
			this.panSzczegolyTop.Controls.Add(lblSzczegoly);
			this.panSzczegolyTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panSzczegolyTop.Location = new System.Drawing.Point(0, 0);
			this.panSzczegolyTop.Name = "panSzczegolyTop";
			this.panSzczegolyTop.Size = new System.Drawing.Size(1144, 32);
			this.panSzczegolyTop.TabIndex = 0;
			// 
			// lblFilteredDown
			// 
			this.lblFilteredDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFilteredDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblFilteredDown.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblFilteredDown.Location = new System.Drawing.Point(1016, 7);
			this.lblFilteredDown.Name = "lblFilteredDown";
			this.lblFilteredDown.Size = new System.Drawing.Size(118, 19);
			this.lblFilteredDown.TabIndex = 6;
			this.lblFilteredDown.Text = "Włączony filtr";
			this.lblFilteredDown.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// btnDetDok
			// 
			this.btnDetDok.FlatAppearance.BorderSize = 0;
			this.btnDetDok.Image = ((System.Drawing.Image)(resources.GetObject("btnDetDok.Image")));
			this.btnDetDok.Location = new System.Drawing.Point(365, 3);
			this.btnDetDok.Name = "btnDetDok";
			this.btnDetDok.Size = new System.Drawing.Size(26, 23);
			this.btnDetDok.TabIndex = 2;
			this.btnDetDok.UseVisualStyleBackColor = true;
			this.btnDetDok.Click += new System.EventHandler(this.btnDetDok_Click);
			// 
			// lblOkres
			// 
			this.lblOkres.AutoSize = true;
			this.lblOkres.Location = new System.Drawing.Point(507, 6);
			this.lblOkres.Name = "lblOkres";
			this.lblOkres.Size = new System.Drawing.Size(42, 15);
			this.lblOkres.TabIndex = 4;
			this.lblOkres.Text = "&Okres:";
			// 
			// cbOkres
			// 
			this.cbOkres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOkres.FormattingEnabled = true;
			this.cbOkres.Location = new System.Drawing.Point(559, 3);
			this.cbOkres.Name = "cbOkres";
			this.cbOkres.Size = new System.Drawing.Size(208, 23);
			this.cbOkres.TabIndex = 5;
			this.cbOkres.SelectionChangeCommitted += new System.EventHandler(this.cbOkres_SelectionChangeCommitted);
			// 
			// cbUklad
			// 
			this.cbUklad.AutoSize = true;
			this.cbUklad.Checked = true;
			this.cbUklad.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbUklad.Location = new System.Drawing.Point(397, 6);
			this.cbUklad.Name = "cbUklad";
			this.cbUklad.Size = new System.Drawing.Size(104, 19);
			this.cbUklad.TabIndex = 3;
			this.cbUklad.Text = "pomiń ze&rowe";
			this.cbUklad.UseVisualStyleBackColor = true;
			this.cbUklad.CheckedChanged += new System.EventHandler(this.cbUklad_CheckedChanged);
			// 
			// cbSzczegoly
			// 
			this.cbSzczegoly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSzczegoly.FormattingEnabled = true;
			this.cbSzczegoly.Items.AddRange(new object[] {
            "wg dostaw",
            "wg dostaw wszystkie magazyny",
            "wg wszystkich dokumentów",
            "wg wszystkich dokumentów wszystkie mag.",
            "wg dokumentów w okresie",
            "wg dokumentów w okresie wszystkie mag.",
            "w okresie",
            "w magazynach ogółem",
            "ceny zbytu"});
			this.cbSzczegoly.Location = new System.Drawing.Point(81, 3);
			this.cbSzczegoly.Name = "cbSzczegoly";
			this.cbSzczegoly.Size = new System.Drawing.Size(276, 23);
			this.cbSzczegoly.TabIndex = 1;
			this.cbSzczegoly.SelectionChangeCommitted += new System.EventHandler(this.cbSzczegoly_SelectionChangeCommitted);
			// 
			// cmsdgMain
			// 
			this.cmsdgMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsdgMain_Copy,
            this.cmsdgMain_KartOp,
            this.toolStripMenuItem2,
            this.cmsdgMain_ZamRez});
			this.cmsdgMain.Name = "cmsdgMain";
			this.cmsdgMain.Size = new System.Drawing.Size(207, 98);
			// 
			// cmsdgMain_Copy
			// 
			this.cmsdgMain_Copy.Name = "cmsdgMain_Copy";
			this.cmsdgMain_Copy.Size = new System.Drawing.Size(206, 22);
			this.cmsdgMain_Copy.Text = "Kopiuj wybraną komórkę";
			this.cmsdgMain_Copy.ToolTipText = "Kopij zaznaczoną komórkę";
			this.cmsdgMain_Copy.Click += new System.EventHandler(this.cmsdgMain_Copy_Click);
			// 
			// cmsdgMain_KartOp
			// 
			this.cmsdgMain_KartOp.Name = "cmsdgMain_KartOp";
			this.cmsdgMain_KartOp.Size = new System.Drawing.Size(206, 22);
			this.cmsdgMain_KartOp.Text = "Pokaż kartotekę opisową";
			this.cmsdgMain_KartOp.Click += new System.EventHandler(this.cmsdgMain_KartOp_Click);
			// 
			// cbMagazyn
			// 
			this.cbMagazyn.DisplayMemberColList = new string[0];
			this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
			this.cbMagazyn.FormattingEnabled = true;
			this.cbMagazyn.Location = new System.Drawing.Point(73, 9);
			this.cbMagazyn.Name = "cbMagazyn";
			this.cbMagazyn.Size = new System.Drawing.Size(237, 22);
			this.cbMagazyn.TabIndex = 1;
			this.cbMagazyn.SelectionChangeCommitted += new System.EventHandler(this.cbMagazyn_SelectionChangeCommitted);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(203, 6);
			// 
			// cmsdgMain_ZamRez
			// 
			this.cmsdgMain_ZamRez.Name = "cmsdgMain_ZamRez";
			this.cmsdgMain_ZamRez.Size = new System.Drawing.Size(206, 22);
			this.cmsdgMain_ZamRez.Text = "Zamówienia w rezerwacji";
			// 
			// F_StanyMag
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1148, 519);
			this.Controls.Add(this.splitContainer);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "F_StanyMag";
			this.Text = "Przeglądanie stanów magazynowych";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyMag_FormClosed);
			this.Load += new System.EventHandler(this.F_StanyMag_Load);
			this.Shown += new System.EventHandler(this.F_StanyMag_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyMag_KeyDown);
			this.Resize += new System.EventHandler(this.F_StanyMag_Resize);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			this.panTop.ResumeLayout(false);
			this.panTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
			this.cmsdgDetail.ResumeLayout(false);
			this.panSzczegolyTop.ResumeLayout(false);
			this.panSzczegolyTop.PerformLayout();
			this.cmsdgMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.Panel panTop;
		private System.Windows.Forms.ComboBox cbCoPokazac;
		private gnCommonControls.gnComboBoxCtrlEx cbMagazyn;
		private System.Windows.Forms.ComboBox cbWK;
		private System.Windows.Forms.Label lblJM;
		private System.Windows.Forms.DataGridView dgDetail;
		private System.Windows.Forms.Panel panSzczegolyTop;
		private System.Windows.Forms.ComboBox cbSzczegoly;
		private System.Windows.Forms.CheckBox cbUklad;
		private System.Windows.Forms.ComboBox cbOkres;
		private System.Windows.Forms.Label lblOkres;
		private System.Windows.Forms.Button btnDetDok;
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
		private System.Windows.Forms.ToolStripSplitButton btnFilter;
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripSeparator sep5;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ContextMenuStrip cmsdgDetail;
		private System.Windows.Forms.ToolStripMenuItem cmsdgDetail_ZmienDostawe;
		private System.Windows.Forms.ToolStripButton btnExport;
		private System.Windows.Forms.CheckBox chbBezWycofanych;
		private System.Windows.Forms.ToolStripSplitButton btnPrintLabel;
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem btnPrintLabel_Logistyczna;
		private System.Windows.Forms.ToolStripMenuItem btnPrintLabel_Cenowa;
		private System.Windows.Forms.ToolStripSplitButton btnSaveColumnOrder;
		private System.Windows.Forms.ToolStripMenuItem btnSaveColumnOrder_Save;
		private System.Windows.Forms.ToolStripMenuItem btnSaveColumnOrder_Reset;
		private System.Windows.Forms.ToolStripMenuItem btnFilter_Upper;
		private System.Windows.Forms.ToolStripMenuItem btnFiltr_Down;
		private System.Windows.Forms.ToolStripLabel lblFilteredUpper;
		private System.Windows.Forms.Label lblFilteredDown;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem btnFIlter_DomyslnieGorny;
		private System.Windows.Forms.CheckBox chbBezZamDost;
		private System.Windows.Forms.ContextMenuStrip cmsdgMain;
		private System.Windows.Forms.ToolStripMenuItem cmsdgMain_Copy;
		private System.Windows.Forms.ToolStripMenuItem cmsdgMain_KartOp;
		private System.Windows.Forms.CheckBox chbBezRezerwacji;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodKreskowy;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgAkronim;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcStan;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcZapas_Min;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscZamDos;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscRez;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcSrCenaEwid;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgGrupa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcRodzaj;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNr_Katalog;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcSzerokosc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcDlugosc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWysokosc;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem cmsdgMain_ZamRez;
	}
}
