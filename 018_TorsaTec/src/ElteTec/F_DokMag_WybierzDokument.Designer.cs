namespace ElteTec;

partial class F_DokMag_WybierzDokument
{
    private System.ComponentModel.IContainer components = null!;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokMag_WybierzDokument));
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
        bindingNavi = new BindingNavigator(components);
        bindingNavigatorCount = new ToolStripLabel();
        bindingNaviMoveFirst = new ToolStripButton();
        sep1 = new ToolStripSeparator();
        bindingNaviMovePrevious = new ToolStripButton();
        bindingNaviPosition = new ToolStripTextBox();
        sep2 = new ToolStripSeparator();
        bindingNaviMoveNext = new ToolStripButton();
        bindingNavigatorMoveLastItem = new ToolStripButton();
        sep3 = new ToolStripSeparator();
        btnFilter = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        btnChoose = new ToolStripButton();
        btnExit = new ToolStripButton();
        panTop = new Panel();
        cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
        lblDokumenty = new Label();
        nudIleDok = new NumericUpDown();
        lblOstatnie = new Label();
        lblZKodu = new Label();
        cbKodDok = new gnCommonControls.gnComboBoxCtrlEx();
        lblKodDok = new Label();
        splitContainer = new SplitContainer();
        dgMain = new DataGridView();
        dgcNrDokum = new DataGridViewTextBoxColumn();
        dgcDataWystawienia = new DataGridViewTextBoxColumn();
        dgcIDOdbiorcy = new DataGridViewTextBoxColumn();
        dgcAkronim = new DataGridViewTextBoxColumn();
        dgcNazwa_Firmy = new DataGridViewTextBoxColumn();
        dgDetail = new DataGridView();
        dgcsLP = new DataGridViewTextBoxColumn();
        dgcdWK = new DataGridViewTextBoxColumn();
        dgcdIndeks = new DataGridViewTextBoxColumn();
        dgcdNazwa = new DataGridViewTextBoxColumn();
        dgcdIloscBrutto = new DataGridViewTextBoxColumn();
        dgcdJM = new DataGridViewTextBoxColumn();
        dgcdCenaEw = new DataGridViewTextBoxColumn();
        dgcdWartoscEw = new DataGridViewTextBoxColumn();
        dgcdCena = new DataGridViewTextBoxColumn();
        dgcdWartoscCenaDok = new DataGridViewTextBoxColumn();
        dgcdNrPartii = new DataGridViewTextBoxColumn();
        dgcdNrZlecenia = new DataGridViewTextBoxColumn();
        panSzczegolyTop = new Panel();
        lblNrDokum = new Label();
        lblSzczegoly = new Label();
        btnRefresh = new ToolStripButton();
        ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
        bindingNavi.SuspendLayout();
        panTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)nudIleDok).BeginInit();
        ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
        splitContainer.Panel1.SuspendLayout();
        splitContainer.Panel2.SuspendLayout();
        splitContainer.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dgDetail).BeginInit();
        panSzczegolyTop.SuspendLayout();
        SuspendLayout();
        // 
        // bindingNavi
        // 
        bindingNavi.AddNewItem = null;
        bindingNavi.CountItem = bindingNavigatorCount;
        bindingNavi.CountItemFormat = "z {0}";
        bindingNavi.DeleteItem = null;
        bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnFilter, toolStripSeparator1, btnChoose, btnExit, btnRefresh });
        bindingNavi.Location = new Point(0, 39);
        bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
        bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
        bindingNavi.MoveNextItem = bindingNaviMoveNext;
        bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
        bindingNavi.Name = "bindingNavi";
        bindingNavi.PositionItem = bindingNaviPosition;
        bindingNavi.Size = new Size(999, 25);
        bindingNavi.TabIndex = 3;
        bindingNavi.Text = "Nawigacja";
        // 
        // bindingNavigatorCount
        // 
        bindingNavigatorCount.Name = "bindingNavigatorCount";
        bindingNavigatorCount.Size = new Size(29, 22);
        bindingNavigatorCount.Text = "z {0}";
        bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
        // 
        // bindingNaviMoveFirst
        // 
        bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
        bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
        bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveFirst.Size = new Size(23, 22);
        bindingNaviMoveFirst.Text = "Pierwszy rekord";
        // 
        // sep1
        // 
        sep1.Name = "sep1";
        sep1.Size = new Size(6, 25);
        // 
        // bindingNaviMovePrevious
        // 
        bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
        bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
        bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
        bindingNaviMovePrevious.Size = new Size(23, 22);
        bindingNaviMovePrevious.Text = "Poprzedni rekord";
        // 
        // bindingNaviPosition
        // 
        bindingNaviPosition.AccessibleName = "Position";
        bindingNaviPosition.AutoSize = false;
        bindingNaviPosition.Name = "bindingNaviPosition";
        bindingNaviPosition.Size = new Size(77, 23);
        bindingNaviPosition.Text = "0";
        bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
        // 
        // sep2
        // 
        sep2.Name = "sep2";
        sep2.Size = new Size(6, 25);
        // 
        // bindingNaviMoveNext
        // 
        bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
        bindingNaviMoveNext.Name = "bindingNaviMoveNext";
        bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveNext.Size = new Size(23, 22);
        bindingNaviMoveNext.Text = "Następny rekord";
        bindingNaviMoveNext.ToolTipText = "Następny rekord";
        // 
        // bindingNavigatorMoveLastItem
        // 
        bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
        bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
        bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorMoveLastItem.Size = new Size(23, 22);
        bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
        // 
        // sep3
        // 
        sep3.Name = "sep3";
        sep3.Size = new Size(6, 25);
        // 
        // btnFilter
        // 
        btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
        btnFilter.ImageTransparentColor = Color.Magenta;
        btnFilter.Name = "btnFilter";
        btnFilter.Size = new Size(23, 22);
        btnFilter.Text = "Filtruj dane";
        btnFilter.Click += btnFilter_Click;
        // 
        // toolStripSeparator1
        // 
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(6, 25);
        // 
        // btnChoose
        // 
        btnChoose.Image = Properties.Resources.Apply;
        btnChoose.ImageTransparentColor = Color.Magenta;
        btnChoose.Name = "btnChoose";
        btnChoose.Size = new Size(127, 22);
        btnChoose.Text = "Wybierz dokument";
        btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
        btnChoose.Click += btnChoose_Click;
        // 
        // btnExit
        // 
        btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        btnExit.ImageTransparentColor = Color.Magenta;
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(23, 22);
        btnExit.Text = "Zamknij okno";
        btnExit.Click += btnExit_Click;
        // 
        // panTop
        // 
        panTop.Controls.Add(cbMagazyn);
        panTop.Controls.Add(lblDokumenty);
        panTop.Controls.Add(nudIleDok);
        panTop.Controls.Add(lblOstatnie);
        panTop.Controls.Add(lblZKodu);
        panTop.Controls.Add(cbKodDok);
        panTop.Controls.Add(lblKodDok);
        panTop.Dock = DockStyle.Top;
        panTop.Location = new Point(0, 0);
        panTop.Name = "panTop";
        panTop.Size = new Size(999, 39);
        panTop.TabIndex = 4;
        // 
        // cbMagazyn
        // 
        cbMagazyn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbMagazyn.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbMagazyn.DisplayMemberColList = new string[0];
        cbMagazyn.FocusedBackColor = Color.LemonChiffon;
        cbMagazyn.FocusedForeColor = Color.Black;
        cbMagazyn.FormattingEnabled = true;
        cbMagazyn.Location = new Point(75, 7);
        cbMagazyn.Name = "cbMagazyn";
        cbMagazyn.Size = new Size(295, 22);
        cbMagazyn.TabIndex = 1;
        cbMagazyn.SelectedIndexChanged += cbMagazyn_SelectedIndexChanged;
        // 
        // lblDokumenty
        // 
        lblDokumenty.AutoSize = true;
        lblDokumenty.Location = new Point(869, 10);
        lblDokumenty.Name = "lblDokumenty";
        lblDokumenty.Size = new Size(78, 15);
        lblDokumenty.TabIndex = 6;
        lblDokumenty.Text = "dokumentów";
        // 
        // nudIleDok
        // 
        nudIleDok.Location = new Point(810, 8);
        nudIleDok.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
        nudIleDok.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        nudIleDok.Name = "nudIleDok";
        nudIleDok.Size = new Size(53, 21);
        nudIleDok.TabIndex = 5;
        nudIleDok.Value = new decimal(new int[] { 20, 0, 0, 0 });
        // 
        // lblOstatnie
        // 
        lblOstatnie.AutoSize = true;
        lblOstatnie.Location = new Point(752, 12);
        lblOstatnie.Name = "lblOstatnie";
        lblOstatnie.Size = new Size(52, 15);
        lblOstatnie.TabIndex = 4;
        lblOstatnie.Text = "&Ostatnie";
        // 
        // lblZKodu
        // 
        lblZKodu.AutoSize = true;
        lblZKodu.Location = new Point(391, 12);
        lblZKodu.Name = "lblZKodu";
        lblZKodu.Size = new Size(43, 15);
        lblZKodu.TabIndex = 2;
        lblZKodu.Text = "z &kodu";
        // 
        // cbKodDok
        // 
        cbKodDok.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbKodDok.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbKodDok.DisplayMemberColList = new string[0];
        cbKodDok.FocusedBackColor = Color.LemonChiffon;
        cbKodDok.FocusedForeColor = Color.Black;
        cbKodDok.FormattingEnabled = true;
        cbKodDok.Location = new Point(440, 8);
        cbKodDok.Name = "cbKodDok";
        cbKodDok.Size = new Size(306, 22);
        cbKodDok.TabIndex = 3;
        cbKodDok.SelectedIndexChanged += cbKodDok_SelectedIndexChanged;
        // 
        // lblKodDok
        // 
        lblKodDok.AutoSize = true;
        lblKodDok.Location = new Point(12, 11);
        lblKodDok.Name = "lblKodDok";
        lblKodDok.Size = new Size(57, 15);
        lblKodDok.TabIndex = 0;
        lblKodDok.Text = "&Magazyn";
        // 
        // splitContainer
        // 
        splitContainer.Dock = DockStyle.Fill;
        splitContainer.Location = new Point(0, 64);
        splitContainer.Name = "splitContainer";
        splitContainer.Orientation = Orientation.Horizontal;
        // 
        // splitContainer.Panel1
        // 
        splitContainer.Panel1.Controls.Add(dgMain);
        // 
        // splitContainer.Panel2
        // 
        splitContainer.Panel2.Controls.Add(dgDetail);
        splitContainer.Panel2.Controls.Add(panSzczegolyTop);
        splitContainer.Size = new Size(999, 497);
        splitContainer.SplitterDistance = 299;
        splitContainer.TabIndex = 6;
        // 
        // dgMain
        // 
        dgMain.AllowUserToAddRows = false;
        dgMain.AllowUserToDeleteRows = false;
        dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
        dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcNrDokum, dgcDataWystawienia, dgcIDOdbiorcy, dgcAkronim, dgcNazwa_Firmy });
        dgMain.Dock = DockStyle.Fill;
        dgMain.Location = new Point(0, 0);
        dgMain.Name = "dgMain";
        dgMain.ReadOnly = true;
        dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgMain.Size = new Size(999, 299);
        dgMain.StandardTab = true;
        dgMain.TabIndex = 6;
        dgMain.DoubleClick += dgMain_DoubleClick;
        // 
        // dgcNrDokum
        // 
        dgcNrDokum.DataPropertyName = "NrDokum";
        dgcNrDokum.HeaderText = "Nr dokum.";
        dgcNrDokum.Name = "dgcNrDokum";
        dgcNrDokum.ReadOnly = true;
        dgcNrDokum.Width = 120;
        // 
        // dgcDataWystawienia
        // 
        dgcDataWystawienia.DataPropertyName = "DataWystawienia";
        dgcDataWystawienia.HeaderText = "Data wyst.";
        dgcDataWystawienia.Name = "dgcDataWystawienia";
        dgcDataWystawienia.ReadOnly = true;
        dgcDataWystawienia.Width = 80;
        // 
        // dgcIDOdbiorcy
        // 
        dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle2;
        dgcIDOdbiorcy.HeaderText = "ID Klienta";
        dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
        dgcIDOdbiorcy.ReadOnly = true;
        dgcIDOdbiorcy.Width = 80;
        // 
        // dgcAkronim
        // 
        dgcAkronim.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgcAkronim.DataPropertyName = "Akronim";
        dgcAkronim.HeaderText = "Akronim";
        dgcAkronim.Name = "dgcAkronim";
        dgcAkronim.ReadOnly = true;
        // 
        // dgcNazwa_Firmy
        // 
        dgcNazwa_Firmy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
        dgcNazwa_Firmy.FillWeight = 200F;
        dgcNazwa_Firmy.HeaderText = "Nazwa klienta";
        dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
        dgcNazwa_Firmy.ReadOnly = true;
        // 
        // dgDetail
        // 
        dgDetail.AllowUserToAddRows = false;
        dgDetail.AllowUserToDeleteRows = false;
        dgDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgDetail.Columns.AddRange(new DataGridViewColumn[] { dgcsLP, dgcdWK, dgcdIndeks, dgcdNazwa, dgcdIloscBrutto, dgcdJM, dgcdCenaEw, dgcdWartoscEw, dgcdCena, dgcdWartoscCenaDok, dgcdNrPartii, dgcdNrZlecenia });
        dgDetail.Dock = DockStyle.Fill;
        dgDetail.Location = new Point(0, 26);
        dgDetail.Name = "dgDetail";
        dgDetail.ReadOnly = true;
        dgDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgDetail.Size = new Size(999, 168);
        dgDetail.StandardTab = true;
        dgDetail.TabIndex = 4;
        // 
        // dgcsLP
        // 
        dgcsLP.DataPropertyName = "LP";
        dgcsLP.HeaderText = "L.p.";
        dgcsLP.Name = "dgcsLP";
        dgcsLP.ReadOnly = true;
        dgcsLP.Width = 40;
        // 
        // dgcdWK
        // 
        dgcdWK.DataPropertyName = "WK";
        dgcdWK.FillWeight = 40F;
        dgcdWK.HeaderText = "WK";
        dgcdWK.Name = "dgcdWK";
        dgcdWK.ReadOnly = true;
        dgcdWK.Width = 40;
        // 
        // dgcdIndeks
        // 
        dgcdIndeks.DataPropertyName = "Indeks";
        dgcdIndeks.FillWeight = 120F;
        dgcdIndeks.HeaderText = "Indeks";
        dgcdIndeks.Name = "dgcdIndeks";
        dgcdIndeks.ReadOnly = true;
        dgcdIndeks.Width = 120;
        // 
        // dgcdNazwa
        // 
        dgcdNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgcdNazwa.DataPropertyName = "Nazwa";
        dgcdNazwa.FillWeight = 150F;
        dgcdNazwa.HeaderText = "Nazwa";
        dgcdNazwa.MinimumWidth = 50;
        dgcdNazwa.Name = "dgcdNazwa";
        dgcdNazwa.ReadOnly = true;
        // 
        // dgcdIloscBrutto
        // 
        dgcdIloscBrutto.DataPropertyName = "Ilosc";
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Format = "N3";
        dgcdIloscBrutto.DefaultCellStyle = dataGridViewCellStyle3;
        dgcdIloscBrutto.FillWeight = 90F;
        dgcdIloscBrutto.HeaderText = "Ilość";
        dgcdIloscBrutto.Name = "dgcdIloscBrutto";
        dgcdIloscBrutto.ReadOnly = true;
        dgcdIloscBrutto.Width = 90;
        // 
        // dgcdJM
        // 
        dgcdJM.DataPropertyName = "JM";
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcdJM.DefaultCellStyle = dataGridViewCellStyle4;
        dgcdJM.HeaderText = "JM";
        dgcdJM.Name = "dgcdJM";
        dgcdJM.ReadOnly = true;
        dgcdJM.Width = 45;
        // 
        // dgcdCenaEw
        // 
        dgcdCenaEw.DataPropertyName = "CenaEwid";
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle5.Format = "N2";
        dgcdCenaEw.DefaultCellStyle = dataGridViewCellStyle5;
        dgcdCenaEw.HeaderText = "Cena ew.";
        dgcdCenaEw.Name = "dgcdCenaEw";
        dgcdCenaEw.ReadOnly = true;
        dgcdCenaEw.Width = 80;
        // 
        // dgcdWartoscEw
        // 
        dgcdWartoscEw.DataPropertyName = "WartoscEwid";
        dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle6.Format = "N2";
        dgcdWartoscEw.DefaultCellStyle = dataGridViewCellStyle6;
        dgcdWartoscEw.HeaderText = "Wartość ew.";
        dgcdWartoscEw.Name = "dgcdWartoscEw";
        dgcdWartoscEw.ReadOnly = true;
        dgcdWartoscEw.Width = 90;
        // 
        // dgcdCena
        // 
        dgcdCena.DataPropertyName = "CenaDok";
        dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle7.Format = "N2";
        dgcdCena.DefaultCellStyle = dataGridViewCellStyle7;
        dgcdCena.HeaderText = "Cena";
        dgcdCena.Name = "dgcdCena";
        dgcdCena.ReadOnly = true;
        dgcdCena.Width = 80;
        // 
        // dgcdWartoscCenaDok
        // 
        dgcdWartoscCenaDok.DataPropertyName = "Wartosc";
        dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle8.Format = "N2";
        dgcdWartoscCenaDok.DefaultCellStyle = dataGridViewCellStyle8;
        dgcdWartoscCenaDok.HeaderText = "Wartość ";
        dgcdWartoscCenaDok.Name = "dgcdWartoscCenaDok";
        dgcdWartoscCenaDok.ReadOnly = true;
        dgcdWartoscCenaDok.Width = 90;
        // 
        // dgcdNrPartii
        // 
        dgcdNrPartii.DataPropertyName = "NrPartii";
        dgcdNrPartii.HeaderText = "Nr partii";
        dgcdNrPartii.Name = "dgcdNrPartii";
        dgcdNrPartii.ReadOnly = true;
        // 
        // dgcdNrZlecenia
        // 
        dgcdNrZlecenia.DataPropertyName = "NrZlecenia";
        dgcdNrZlecenia.HeaderText = "Nr zlecenia";
        dgcdNrZlecenia.Name = "dgcdNrZlecenia";
        dgcdNrZlecenia.ReadOnly = true;
        // 
        // panSzczegolyTop
        // 
        panSzczegolyTop.BackColor = Color.FromArgb(255, 224, 192);
        panSzczegolyTop.Controls.Add(lblNrDokum);
        panSzczegolyTop.Controls.Add(lblSzczegoly);
        panSzczegolyTop.Dock = DockStyle.Top;
        panSzczegolyTop.Location = new Point(0, 0);
        panSzczegolyTop.Name = "panSzczegolyTop";
        panSzczegolyTop.Size = new Size(999, 26);
        panSzczegolyTop.TabIndex = 3;
        // 
        // lblNrDokum
        // 
        lblNrDokum.AutoSize = true;
        lblNrDokum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
        lblNrDokum.Location = new Point(160, 6);
        lblNrDokum.Name = "lblNrDokum";
        lblNrDokum.Size = new Size(11, 15);
        lblNrDokum.TabIndex = 3;
        lblNrDokum.Text = ".";
        // 
        // lblSzczegoly
        // 
        lblSzczegoly.AutoSize = true;
        lblSzczegoly.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
        lblSzczegoly.Location = new Point(3, 6);
        lblSzczegoly.Name = "lblSzczegoly";
        lblSzczegoly.Size = new Size(154, 15);
        lblSzczegoly.TabIndex = 2;
        lblSzczegoly.Text = "Szczegóły dokumentu: ";
        // 
        // btnRefresh
        // 
        btnRefresh.Alignment = ToolStripItemAlignment.Right;
        btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
        btnRefresh.ImageTransparentColor = Color.Magenta;
        btnRefresh.Name = "btnRefresh";
        btnRefresh.Size = new Size(23, 22);
        btnRefresh.Text = "Odśwież";
        btnRefresh.ToolTipText = "F6 - Odśwież";
        btnRefresh.Click += btnRefresh_Click;
        // 
        // F_DokMag_WybierzDokument
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(999, 561);
        Controls.Add(splitContainer);
        Controls.Add(bindingNavi);
        Controls.Add(panTop);
        Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        Icon = (Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        Name = "F_DokMag_WybierzDokument";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Wybierz dokument";
        Load += F_DokMag_WybierzDokument_Load;
        KeyDown += F_DokMag_WybierzDokument_KeyDown;
        ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
        bindingNavi.ResumeLayout(false);
        bindingNavi.PerformLayout();
        panTop.ResumeLayout(false);
        panTop.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)nudIleDok).EndInit();
        splitContainer.Panel1.ResumeLayout(false);
        splitContainer.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
        splitContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
        ((System.ComponentModel.ISupportInitialize)dgDetail).EndInit();
        panSzczegolyTop.ResumeLayout(false);
        panSzczegolyTop.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private BindingNavigator bindingNavi;
    private ToolStripLabel bindingNavigatorCount;
    private ToolStripButton bindingNaviMoveFirst;
    private ToolStripSeparator sep1;
    private ToolStripButton bindingNaviMovePrevious;
    private ToolStripTextBox bindingNaviPosition;
    private ToolStripSeparator sep2;
    private ToolStripButton bindingNaviMoveNext;
    private ToolStripButton bindingNavigatorMoveLastItem;
    private ToolStripSeparator sep3;
    private ToolStripButton btnFilter;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btnChoose;
    private ToolStripButton btnExit;
    private Panel panTop;
    private Label lblDokumenty;
    private NumericUpDown nudIleDok;
    private Label lblOstatnie;
    private Label lblZKodu;
    private gnCommonControls.gnComboBoxCtrlEx cbKodDok;
    private Label lblKodDok;
    private gnCommonControls.gnComboBoxCtrlEx cbMagazyn;
    private SplitContainer splitContainer;
    private DataGridView dgMain;
    private DataGridViewTextBoxColumn dgcNrDokum;
    private DataGridViewTextBoxColumn dgcDataWystawienia;
    private DataGridViewTextBoxColumn dgcIDOdbiorcy;
    private DataGridViewTextBoxColumn dgcAkronim;
    private DataGridViewTextBoxColumn dgcNazwa_Firmy;
    private DataGridView dgDetail;
    private DataGridViewTextBoxColumn dgcsLP;
    private DataGridViewTextBoxColumn dgcdWK;
    private DataGridViewTextBoxColumn dgcdIndeks;
    private DataGridViewTextBoxColumn dgcdNazwa;
    private DataGridViewTextBoxColumn dgcdIloscBrutto;
    private DataGridViewTextBoxColumn dgcdJM;
    private DataGridViewTextBoxColumn dgcdCenaEw;
    private DataGridViewTextBoxColumn dgcdWartoscEw;
    private DataGridViewTextBoxColumn dgcdCena;
    private DataGridViewTextBoxColumn dgcdWartoscCenaDok;
    private DataGridViewTextBoxColumn dgcdNrPartii;
    private DataGridViewTextBoxColumn dgcdNrZlecenia;
    private Panel panSzczegolyTop;
    private Label lblNrDokum;
    private Label lblSzczegoly;
    private ToolStripButton btnRefresh;
}
