namespace ElteTec
{
    partial class F_DokSprzedazy_WybierzFa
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
            System.Windows.Forms.Label lblRokObrotowy;
            System.Windows.Forms.Label lblTypDok;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazy_WybierzFa));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.cbRokObrotowy = new System.Windows.Forms.ComboBox();
            this.cbTypDok = new System.Windows.Forms.ComboBox();
            this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblKodDok = new System.Windows.Forms.Label();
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
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcSts = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDPlatnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronimPlat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPlatnik_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPlatnik_Miasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronimMiejDost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcdetLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetCenaPoprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetUpustPoprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIloscPoprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetVATPoprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWartoscPoprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lblNrDokum = new System.Windows.Forms.Label();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            lblRokObrotowy = new System.Windows.Forms.Label();
            lblTypDok = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.panTopDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRokObrotowy
            // 
            lblRokObrotowy.AutoSize = true;
            lblRokObrotowy.Location = new System.Drawing.Point(680, 11);
            lblRokObrotowy.Name = "lblRokObrotowy";
            lblRokObrotowy.Size = new System.Drawing.Size(84, 15);
            lblRokObrotowy.TabIndex = 8;
            lblRokObrotowy.Text = "Rok obrotowy:";
            // 
            // lblTypDok
            // 
            lblTypDok.AutoSize = true;
            lblTypDok.Location = new System.Drawing.Point(383, 11);
            lblTypDok.Name = "lblTypDok";
            lblTypDok.Size = new System.Drawing.Size(94, 15);
            lblTypDok.TabIndex = 6;
            lblTypDok.Text = "Typ dokumentu:";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.cbRokObrotowy);
            this.panTop.Controls.Add(lblRokObrotowy);
            this.panTop.Controls.Add(this.cbTypDok);
            this.panTop.Controls.Add(lblTypDok);
            this.panTop.Controls.Add(this.cbMagazyn);
            this.panTop.Controls.Add(this.lblKodDok);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(957, 39);
            this.panTop.TabIndex = 5;
            // 
            // cbRokObrotowy
            // 
            this.cbRokObrotowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRokObrotowy.FormattingEnabled = true;
            this.cbRokObrotowy.Location = new System.Drawing.Point(770, 7);
            this.cbRokObrotowy.Name = "cbRokObrotowy";
            this.cbRokObrotowy.Size = new System.Drawing.Size(164, 23);
            this.cbRokObrotowy.TabIndex = 9;
            this.cbRokObrotowy.SelectedIndexChanged += new System.EventHandler(this.cbRokObrotowy_SelectedIndexChanged);
            // 
            // cbTypDok
            // 
            this.cbTypDok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypDok.FormattingEnabled = true;
            this.cbTypDok.Location = new System.Drawing.Point(483, 8);
            this.cbTypDok.Name = "cbTypDok";
            this.cbTypDok.Size = new System.Drawing.Size(187, 23);
            this.cbTypDok.TabIndex = 7;
            this.cbTypDok.SelectedIndexChanged += new System.EventHandler(this.cbTypDok_SelectedIndexChanged);
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagazyn.DisplayMemberColList = new string[0];
            this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(75, 7);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(295, 22);
            this.cbMagazyn.TabIndex = 1;
            this.cbMagazyn.SelectedIndexChanged += new System.EventHandler(this.cbMagazyn_SelectedIndexChanged);
            // 
            // lblKodDok
            // 
            this.lblKodDok.AutoSize = true;
            this.lblKodDok.Location = new System.Drawing.Point(12, 11);
            this.lblKodDok.Name = "lblKodDok";
            this.lblKodDok.Size = new System.Drawing.Size(57, 15);
            this.lblKodDok.TabIndex = 0;
            this.lblKodDok.Text = "&Magazyn";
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
            this.btnGridSetting,
            this.toolStripSeparator1,
            this.btnChoose,
            this.btnExit,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 39);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(957, 25);
            this.bindingNavi.TabIndex = 6;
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
            // btnGridSetting
            // 
            this.btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGridSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnGridSetting.Image")));
            this.btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Size = new System.Drawing.Size(29, 22);
            this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            this.btnChoose.Image = global::ElteTec.Properties.Resources.Apply;
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(127, 22);
            this.btnChoose.Text = "Wybierz dokument";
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
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Empty");
            this.imgList.Images.SetKeyName(1, "Link");
            this.imgList.Images.SetKeyName(2, "LinkBreak");
            this.imgList.Images.SetKeyName(3, "Lock");
            this.imgList.Images.SetKeyName(4, "RedMark");
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 64);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.panTopDetail);
            this.splitContainer.Size = new System.Drawing.Size(957, 505);
            this.splitContainer.SplitterDistance = 311;
            this.splitContainer.TabIndex = 8;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcSts,
            this.dgcNrDokum,
            this.dgcDataWystawienia,
            this.dgcIDPlatnika,
            this.dgcAkronimPlat,
            this.dgcPlatnik_Nazwa,
            this.dgcPlatnik_Miasto,
            this.dgcIDOdbiorcy,
            this.dgcAkronim,
            this.dgcAkronimMiejDost});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(957, 311);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 8;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcSts
            // 
            this.dgcSts.HeaderText = "Sts";
            this.dgcSts.Name = "dgcSts";
            this.dgcSts.ReadOnly = true;
            this.dgcSts.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcSts.Width = 30;
            // 
            // dgcNrDokum
            // 
            this.dgcNrDokum.DataPropertyName = "NrDokum";
            this.dgcNrDokum.HeaderText = "Nr dokum.";
            this.dgcNrDokum.Name = "dgcNrDokum";
            this.dgcNrDokum.ReadOnly = true;
            this.dgcNrDokum.Width = 120;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            this.dgcDataWystawienia.HeaderText = "Data wyst.";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.Width = 80;
            // 
            // dgcIDPlatnika
            // 
            this.dgcIDPlatnika.DataPropertyName = "IDPlatnika";
            this.dgcIDPlatnika.HeaderText = "ID Nabywcy";
            this.dgcIDPlatnika.Name = "dgcIDPlatnika";
            this.dgcIDPlatnika.ReadOnly = true;
            this.dgcIDPlatnika.Width = 80;
            // 
            // dgcAkronimPlat
            // 
            this.dgcAkronimPlat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronimPlat.DataPropertyName = "Platnik_Akronim";
            this.dgcAkronimPlat.HeaderText = "Akronim nab..";
            this.dgcAkronimPlat.Name = "dgcAkronimPlat";
            this.dgcAkronimPlat.ReadOnly = true;
            // 
            // dgcPlatnik_Nazwa
            // 
            this.dgcPlatnik_Nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPlatnik_Nazwa.DataPropertyName = "Platnik_Nazwa";
            this.dgcPlatnik_Nazwa.HeaderText = "Nazwa nabywcy";
            this.dgcPlatnik_Nazwa.Name = "dgcPlatnik_Nazwa";
            this.dgcPlatnik_Nazwa.ReadOnly = true;
            // 
            // dgcPlatnik_Miasto
            // 
            this.dgcPlatnik_Miasto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcPlatnik_Miasto.DataPropertyName = "Platnik_Miasto";
            this.dgcPlatnik_Miasto.HeaderText = "Miasto nabywcy";
            this.dgcPlatnik_Miasto.Name = "dgcPlatnik_Miasto";
            this.dgcPlatnik_Miasto.ReadOnly = true;
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIDOdbiorcy.HeaderText = "ID Odbiorcy";
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.Width = 80;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Odbiorca_Akronim";
            this.dgcAkronim.HeaderText = "Akronim odb.";
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcAkronimMiejDost
            // 
            this.dgcAkronimMiejDost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronimMiejDost.DataPropertyName = "MIejDost_Akronim";
            this.dgcAkronimMiejDost.HeaderText = "Akronim miej. dost.";
            this.dgcAkronimMiejDost.Name = "dgcAkronimMiejDost";
            this.dgcAkronimMiejDost.ReadOnly = true;
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdetLP,
            this.dgcdetWK,
            this.dgcdetIndeks,
            this.dgcdetNazwa,
            this.dgcdetCenaPoprz,
            this.dgcdetCena,
            this.dgcdetUpustPoprz,
            this.dgcdetUpust,
            this.dgcdetIloscPoprz,
            this.dgcdetIlosc,
            this.dgcdetVATPoprz,
            this.dgcdetVAT,
            this.dgcdetWartoscPoprz,
            this.dgcdetWartosc});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 28);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new System.Drawing.Size(957, 162);
            this.dgDetail.TabIndex = 2;
            // 
            // dgcdetLP
            // 
            this.dgcdetLP.DataPropertyName = "LP";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetLP.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdetLP.HeaderText = "LP";
            this.dgcdetLP.Name = "dgcdetLP";
            this.dgcdetLP.ReadOnly = true;
            this.dgcdetLP.Width = 40;
            // 
            // dgcdetWK
            // 
            this.dgcdetWK.DataPropertyName = "WK";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetWK.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdetWK.HeaderText = "WK";
            this.dgcdetWK.Name = "dgcdetWK";
            this.dgcdetWK.ReadOnly = true;
            this.dgcdetWK.Width = 40;
            // 
            // dgcdetIndeks
            // 
            this.dgcdetIndeks.DataPropertyName = "Indeks";
            this.dgcdetIndeks.HeaderText = "Indeks";
            this.dgcdetIndeks.Name = "dgcdetIndeks";
            this.dgcdetIndeks.ReadOnly = true;
            this.dgcdetIndeks.Width = 130;
            // 
            // dgcdetNazwa
            // 
            this.dgcdetNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdetNazwa.DataPropertyName = "Nazwa";
            this.dgcdetNazwa.FillWeight = 150F;
            this.dgcdetNazwa.HeaderText = "Nazwa";
            this.dgcdetNazwa.MinimumWidth = 120;
            this.dgcdetNazwa.Name = "dgcdetNazwa";
            this.dgcdetNazwa.ReadOnly = true;
            // 
            // dgcdetCenaPoprz
            // 
            this.dgcdetCenaPoprz.DataPropertyName = "CenaBylo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle6.Format = "N2";
            this.dgcdetCenaPoprz.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdetCenaPoprz.HeaderText = "Cena poprz.";
            this.dgcdetCenaPoprz.Name = "dgcdetCenaPoprz";
            this.dgcdetCenaPoprz.ReadOnly = true;
            this.dgcdetCenaPoprz.Width = 80;
            // 
            // dgcdetCena
            // 
            this.dgcdetCena.DataPropertyName = "Cena";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dgcdetCena.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdetCena.HeaderText = "Cena";
            this.dgcdetCena.Name = "dgcdetCena";
            this.dgcdetCena.ReadOnly = true;
            this.dgcdetCena.Width = 80;
            // 
            // dgcdetUpustPoprz
            // 
            this.dgcdetUpustPoprz.DataPropertyName = "UpustBylo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcdetUpustPoprz.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdetUpustPoprz.HeaderText = "Upust poprz";
            this.dgcdetUpustPoprz.Name = "dgcdetUpustPoprz";
            this.dgcdetUpustPoprz.ReadOnly = true;
            this.dgcdetUpustPoprz.Width = 60;
            // 
            // dgcdetUpust
            // 
            this.dgcdetUpust.DataPropertyName = "Upust";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.dgcdetUpust.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdetUpust.HeaderText = "Upust";
            this.dgcdetUpust.Name = "dgcdetUpust";
            this.dgcdetUpust.ReadOnly = true;
            this.dgcdetUpust.Width = 60;
            // 
            // dgcdetIloscPoprz
            // 
            this.dgcdetIloscPoprz.DataPropertyName = "IloscBylo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle10.Format = "N3";
            this.dgcdetIloscPoprz.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdetIloscPoprz.HeaderText = "Ilość poprz.";
            this.dgcdetIloscPoprz.Name = "dgcdetIloscPoprz";
            this.dgcdetIloscPoprz.ReadOnly = true;
            this.dgcdetIloscPoprz.Width = 80;
            // 
            // dgcdetIlosc
            // 
            this.dgcdetIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            this.dgcdetIlosc.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdetIlosc.HeaderText = "Ilość";
            this.dgcdetIlosc.Name = "dgcdetIlosc";
            this.dgcdetIlosc.ReadOnly = true;
            this.dgcdetIlosc.Width = 80;
            // 
            // dgcdetVATPoprz
            // 
            this.dgcdetVATPoprz.DataPropertyName = "VATBylo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.LightCyan;
            this.dgcdetVATPoprz.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcdetVATPoprz.HeaderText = "VAT poprz";
            this.dgcdetVATPoprz.Name = "dgcdetVATPoprz";
            this.dgcdetVATPoprz.ReadOnly = true;
            this.dgcdetVATPoprz.Width = 40;
            // 
            // dgcdetVAT
            // 
            this.dgcdetVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetVAT.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcdetVAT.HeaderText = "VAT";
            this.dgcdetVAT.Name = "dgcdetVAT";
            this.dgcdetVAT.ReadOnly = true;
            this.dgcdetVAT.Width = 40;
            // 
            // dgcdetWartoscPoprz
            // 
            this.dgcdetWartoscPoprz.DataPropertyName = "WartoscBylo";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.dgcdetWartoscPoprz.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcdetWartoscPoprz.HeaderText = "Wartość poprz.";
            this.dgcdetWartoscPoprz.Name = "dgcdetWartoscPoprz";
            this.dgcdetWartoscPoprz.ReadOnly = true;
            this.dgcdetWartoscPoprz.Width = 90;
            // 
            // dgcdetWartosc
            // 
            this.dgcdetWartosc.DataPropertyName = "Wartosc";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.dgcdetWartosc.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcdetWartosc.HeaderText = "Wartość";
            this.dgcdetWartosc.Name = "dgcdetWartosc";
            this.dgcdetWartosc.ReadOnly = true;
            this.dgcdetWartosc.Width = 90;
            // 
            // panTopDetail
            // 
            this.panTopDetail.Controls.Add(this.lblNrDokum);
            this.panTopDetail.Controls.Add(this.lblSzczegoly);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 0);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(957, 28);
            this.panTopDetail.TabIndex = 0;
            // 
            // lblNrDokum
            // 
            this.lblNrDokum.AutoSize = true;
            this.lblNrDokum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNrDokum.Location = new System.Drawing.Point(162, 6);
            this.lblNrDokum.Name = "lblNrDokum";
            this.lblNrDokum.Size = new System.Drawing.Size(11, 15);
            this.lblNrDokum.TabIndex = 7;
            this.lblNrDokum.Text = ".";
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(5, 6);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(154, 15);
            this.lblSzczegoly.TabIndex = 6;
            this.lblSzczegoly.Text = "Szczegóły dokumentu: ";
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
            // F_DokSprzedazy_WybierzFa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 569);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokSprzedazy_WybierzFa";
            this.Text = "Wybierz dokument sprzedaży";
            this.Load += new System.EventHandler(this.F_DokSprzedazy_WybierzFa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokSprzedazy_WybierzFa_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private gnCommonControls.gnComboBoxCtrlEx cbMagazyn;
        private System.Windows.Forms.Label lblKodDok;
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ComboBox cbRokObrotowy;
        private System.Windows.Forms.ComboBox cbTypDok;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.Label lblNrDokum;
        private System.Windows.Forms.Label lblSzczegoly;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetCenaPoprz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetUpustPoprz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetUpust;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIloscPoprz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetVATPoprz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWartoscPoprz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWartosc;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.DataGridViewImageColumn dgcSts;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDPlatnika;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronimPlat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPlatnik_Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPlatnik_Miasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronimMiejDost;
        private System.Windows.Forms.ToolStripButton btnRefresh;
    }
}
