namespace ElteTec
{
    partial class F_DokMagSzcz_Add_ZDokMag
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokMagSzcz_Add_ZDokMag));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.panTop = new System.Windows.Forms.Panel();
            this.lblDokumenty = new System.Windows.Forms.Label();
            this.nudIleDok = new System.Windows.Forms.NumericUpDown();
            this.lblOstatnie = new System.Windows.Forms.Label();
            this.lblZKodu = new System.Windows.Forms.Label();
            this.cbRodzaj = new System.Windows.Forms.ComboBox();
            this.lblKodDok = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panSzczegolyTop = new System.Windows.Forms.Panel();
            this.lblNrDokum = new System.Windows.Forms.Label();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.cbKodDok = new gnCommonControls.gnComboBoxCtrlEx();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcsLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIloscBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCenaEw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWartoscEw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWartoscCenaDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrPartii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrZlecenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleDok)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panSzczegolyTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.SuspendLayout();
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
            this.toolStripSeparator1,
            this.btnChoose,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 39);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(984, 25);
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
            // panTop
            // 
            this.panTop.Controls.Add(this.lblDokumenty);
            this.panTop.Controls.Add(this.nudIleDok);
            this.panTop.Controls.Add(this.lblOstatnie);
            this.panTop.Controls.Add(this.lblZKodu);
            this.panTop.Controls.Add(this.cbRodzaj);
            this.panTop.Controls.Add(this.cbKodDok);
            this.panTop.Controls.Add(this.lblKodDok);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(984, 39);
            this.panTop.TabIndex = 1;
            // 
            // lblDokumenty
            // 
            this.lblDokumenty.AutoSize = true;
            this.lblDokumenty.Location = new System.Drawing.Point(778, 9);
            this.lblDokumenty.Name = "lblDokumenty";
            this.lblDokumenty.Size = new System.Drawing.Size(78, 15);
            this.lblDokumenty.TabIndex = 6;
            this.lblDokumenty.Text = "dokumentów";
            // 
            // nudIleDok
            // 
            this.nudIleDok.Location = new System.Drawing.Point(719, 7);
            this.nudIleDok.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudIleDok.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIleDok.Name = "nudIleDok";
            this.nudIleDok.Size = new System.Drawing.Size(53, 21);
            this.nudIleDok.TabIndex = 5;
            this.nudIleDok.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudIleDok.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudIleDok_KeyDown);
            // 
            // lblOstatnie
            // 
            this.lblOstatnie.AutoSize = true;
            this.lblOstatnie.Location = new System.Drawing.Point(661, 11);
            this.lblOstatnie.Name = "lblOstatnie";
            this.lblOstatnie.Size = new System.Drawing.Size(52, 15);
            this.lblOstatnie.TabIndex = 4;
            this.lblOstatnie.Text = "&Ostatnie";
            // 
            // lblZKodu
            // 
            this.lblZKodu.AutoSize = true;
            this.lblZKodu.Location = new System.Drawing.Point(300, 11);
            this.lblZKodu.Name = "lblZKodu";
            this.lblZKodu.Size = new System.Drawing.Size(43, 15);
            this.lblZKodu.TabIndex = 2;
            this.lblZKodu.Text = "z &kodu";
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzaj.FormattingEnabled = true;
            this.cbRodzaj.Items.AddRange(new object[] {
            "przychodowe",
            "rozchodowe"});
            this.cbRodzaj.Location = new System.Drawing.Point(122, 7);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(172, 23);
            this.cbRodzaj.TabIndex = 1;
            this.cbRodzaj.SelectedIndexChanged += new System.EventHandler(this.cbRodzaj_SelectedIndexChanged);
            // 
            // lblKodDok
            // 
            this.lblKodDok.AutoSize = true;
            this.lblKodDok.Location = new System.Drawing.Point(12, 11);
            this.lblKodDok.Name = "lblKodDok";
            this.lblKodDok.Size = new System.Drawing.Size(104, 15);
            this.lblKodDok.TabIndex = 0;
            this.lblKodDok.Text = "&Pokaż dokumenty";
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
            this.splitContainer.Panel2.Controls.Add(this.panSzczegolyTop);
            this.splitContainer.Size = new System.Drawing.Size(984, 547);
            this.splitContainer.SplitterDistance = 273;
            this.splitContainer.TabIndex = 3;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrDokum,
            this.dgcDataWystawienia,
            this.dgcIDOdbiorcy,
            this.dgcAkronim,
            this.dgcNazwa_Firmy});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(984, 273);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 3;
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
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcIDOdbiorcy.HeaderText = "ID Klienta";
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.Width = 80;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.FillWeight = 200F;
            this.dgcNazwa_Firmy.HeaderText = "Nazwa klienta";
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            // 
            // panSzczegolyTop
            // 
            this.panSzczegolyTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panSzczegolyTop.Controls.Add(this.lblNrDokum);
            this.panSzczegolyTop.Controls.Add(this.lblSzczegoly);
            this.panSzczegolyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSzczegolyTop.Location = new System.Drawing.Point(0, 0);
            this.panSzczegolyTop.Name = "panSzczegolyTop";
            this.panSzczegolyTop.Size = new System.Drawing.Size(984, 26);
            this.panSzczegolyTop.TabIndex = 5;
            // 
            // lblNrDokum
            // 
            this.lblNrDokum.AutoSize = true;
            this.lblNrDokum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNrDokum.Location = new System.Drawing.Point(160, 6);
            this.lblNrDokum.Name = "lblNrDokum";
            this.lblNrDokum.Size = new System.Drawing.Size(11, 15);
            this.lblNrDokum.TabIndex = 3;
            this.lblNrDokum.Text = ".";
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(3, 6);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(154, 15);
            this.lblSzczegoly.TabIndex = 2;
            this.lblSzczegoly.Text = "Szczegóły dokumentu: ";
            // 
            // cbKodDok
            // 
            this.cbKodDok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodDok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodDok.DisplayMemberColList = new string[] {};
            this.cbKodDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodDok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodDok.FormattingEnabled = true;
            this.cbKodDok.Location = new System.Drawing.Point(349, 7);
            this.cbKodDok.Name = "cbKodDok";
            this.cbKodDok.Size = new System.Drawing.Size(306, 22);
            this.cbKodDok.TabIndex = 3;
            this.cbKodDok.SelectedIndexChanged += new System.EventHandler(this.cbKodDok_SelectedIndexChanged);
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcsLP,
            this.dgcdWK,
            this.dgcdIndeks,
            this.dgcdNazwa,
            this.dgcdIloscBrutto,
            this.dgcdJM,
            this.dgcdCenaEw,
            this.dgcdWartoscEw,
            this.dgcdCena,
            this.dgcdWartoscCenaDok,
            this.dgcdNrPartii,
            this.dgcdNrZlecenia});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 26);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDetail.Size = new System.Drawing.Size(984, 244);
            this.dgDetail.StandardTab = true;
            this.dgDetail.TabIndex = 9;
            // 
            // dgcsLP
            // 
            this.dgcsLP.DataPropertyName = "LP";
            this.dgcsLP.HeaderText = "L.p.";
            this.dgcsLP.Name = "dgcsLP";
            this.dgcsLP.ReadOnly = true;
            this.dgcsLP.Width = 40;
            // 
            // dgcdWK
            // 
            this.dgcdWK.DataPropertyName = "WK";
            this.dgcdWK.FillWeight = 40F;
            this.dgcdWK.HeaderText = "WK";
            this.dgcdWK.Name = "dgcdWK";
            this.dgcdWK.ReadOnly = true;
            this.dgcdWK.Width = 40;
            // 
            // dgcdIndeks
            // 
            this.dgcdIndeks.DataPropertyName = "Indeks";
            this.dgcdIndeks.FillWeight = 120F;
            this.dgcdIndeks.HeaderText = "Indeks";
            this.dgcdIndeks.Name = "dgcdIndeks";
            this.dgcdIndeks.ReadOnly = true;
            this.dgcdIndeks.Width = 120;
            // 
            // dgcdNazwa
            // 
            this.dgcdNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdNazwa.DataPropertyName = "Nazwa";
            this.dgcdNazwa.FillWeight = 150F;
            this.dgcdNazwa.HeaderText = "Nazwa";
            this.dgcdNazwa.MinimumWidth = 50;
            this.dgcdNazwa.Name = "dgcdNazwa";
            this.dgcdNazwa.ReadOnly = true;
            // 
            // dgcdIloscBrutto
            // 
            this.dgcdIloscBrutto.DataPropertyName = "Ilosc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.dgcdIloscBrutto.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdIloscBrutto.FillWeight = 90F;
            this.dgcdIloscBrutto.HeaderText = "Ilość";
            this.dgcdIloscBrutto.Name = "dgcdIloscBrutto";
            this.dgcdIloscBrutto.ReadOnly = true;
            this.dgcdIloscBrutto.Width = 90;
            // 
            // dgcdJM
            // 
            this.dgcdJM.DataPropertyName = "JM";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdJM.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdJM.HeaderText = "JM";
            this.dgcdJM.Name = "dgcdJM";
            this.dgcdJM.ReadOnly = true;
            this.dgcdJM.Width = 45;
            // 
            // dgcdCenaEw
            // 
            this.dgcdCenaEw.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dgcdCenaEw.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdCenaEw.HeaderText = "Cena ew.";
            this.dgcdCenaEw.Name = "dgcdCenaEw";
            this.dgcdCenaEw.ReadOnly = true;
            this.dgcdCenaEw.Width = 80;
            // 
            // dgcdWartoscEw
            // 
            this.dgcdWartoscEw.DataPropertyName = "WartoscEwid";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dgcdWartoscEw.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdWartoscEw.HeaderText = "Wartość ew.";
            this.dgcdWartoscEw.Name = "dgcdWartoscEw";
            this.dgcdWartoscEw.ReadOnly = true;
            this.dgcdWartoscEw.Width = 90;
            // 
            // dgcdCena
            // 
            this.dgcdCena.DataPropertyName = "CenaDok";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcdCena.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdCena.HeaderText = "Cena";
            this.dgcdCena.Name = "dgcdCena";
            this.dgcdCena.ReadOnly = true;
            this.dgcdCena.Width = 80;
            // 
            // dgcdWartoscCenaDok
            // 
            this.dgcdWartoscCenaDok.DataPropertyName = "Wartosc";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.dgcdWartoscCenaDok.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdWartoscCenaDok.HeaderText = "Wartość ";
            this.dgcdWartoscCenaDok.Name = "dgcdWartoscCenaDok";
            this.dgcdWartoscCenaDok.ReadOnly = true;
            this.dgcdWartoscCenaDok.Width = 90;
            // 
            // dgcdNrPartii
            // 
            this.dgcdNrPartii.DataPropertyName = "NrPartii";
            this.dgcdNrPartii.HeaderText = "Nr partii";
            this.dgcdNrPartii.Name = "dgcdNrPartii";
            this.dgcdNrPartii.ReadOnly = true;
            // 
            // dgcdNrZlecenia
            // 
            this.dgcdNrZlecenia.DataPropertyName = "NrZlecenia";
            this.dgcdNrZlecenia.HeaderText = "Nr zlecenia";
            this.dgcdNrZlecenia.Name = "dgcdNrZlecenia";
            this.dgcdNrZlecenia.ReadOnly = true;
            // 
            // F_DokMagSzcz_Add_ZDokMag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokMagSzcz_Add_ZDokMag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybierz dokument magazynowy do skopiowania";
            this.Load += new System.EventHandler(this.F_DokMagSzcz_Add_ZDokMag_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokMagSzcz_Add_ZDokMag_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleDok)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panSzczegolyTop.ResumeLayout(false);
            this.panSzczegolyTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Label lblKodDok;
        private gnCommonControls.gnComboBoxCtrlEx cbKodDok;
        private System.Windows.Forms.ComboBox cbRodzaj;
        private System.Windows.Forms.Label lblZKodu;
        private System.Windows.Forms.Label lblOstatnie;
        private System.Windows.Forms.Label lblDokumenty;
        private System.Windows.Forms.NumericUpDown nudIleDok;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.Panel panSzczegolyTop;
        private System.Windows.Forms.Label lblNrDokum;
        private System.Windows.Forms.Label lblSzczegoly;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcsLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIloscBrutto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCenaEw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWartoscEw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWartoscCenaDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrPartii;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrZlecenia;
    }
}
