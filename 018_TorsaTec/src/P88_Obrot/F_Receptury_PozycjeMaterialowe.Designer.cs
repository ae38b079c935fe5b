namespace ElteTec
{
    partial class F_Receptury_PozycjeMaterialowe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Receptury_PozycjeMaterialowe));
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcPoziom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWKMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeksMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIloscJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnSzukajRec = new System.Windows.Forms.Button();
            this.btnPrzelicz = new System.Windows.Forms.Button();
            this.lblReceptura = new System.Windows.Forms.Label();
            this.lblJM = new System.Windows.Forms.Label();
            this.lblIlosc = new System.Windows.Forms.Label();
            this.lblNazwaIndeksu = new System.Windows.Forms.Label();
            this.btnIndeks = new System.Windows.Forms.Button();
            this.cbWK = new System.Windows.Forms.ComboBox();
            this.lblWKWyr = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panDokument = new System.Windows.Forms.Panel();
            this.panZlecenie = new System.Windows.Forms.Panel();
            this.btnNrZlec = new System.Windows.Forms.Button();
            this.lblPWInfo = new System.Windows.Forms.Label();
            this.tbNrZlecenia = new gnCommonControls.gnTextBoxCtrl();
            this.cbReceptura = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panDokument.SuspendLayout();
            this.panZlecenie.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPoziom,
            this.dgcWKMat,
            this.dgcIndeksMat,
            this.dgcNazwa,
            this.dgcIloscJM,
            this.dgcJM,
            this.dgcStan});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 159);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(915, 360);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcPoziom
            // 
            this.dgcPoziom.DataPropertyName = "Poziom";
            this.dgcPoziom.HeaderText = "Poziom";
            this.dgcPoziom.Name = "dgcPoziom";
            this.dgcPoziom.ReadOnly = true;
            // 
            // dgcWKMat
            // 
            this.dgcWKMat.DataPropertyName = "WKMat";
            this.dgcWKMat.HeaderText = "WK";
            this.dgcWKMat.Name = "dgcWKMat";
            this.dgcWKMat.ReadOnly = true;
            this.dgcWKMat.Width = 40;
            // 
            // dgcIndeksMat
            // 
            this.dgcIndeksMat.DataPropertyName = "IndeksMat";
            this.dgcIndeksMat.HeaderText = "Indeks";
            this.dgcIndeksMat.Name = "dgcIndeksMat";
            this.dgcIndeksMat.ReadOnly = true;
            this.dgcIndeksMat.Width = 130;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcIloscJM
            // 
            this.dgcIloscJM.DataPropertyName = "IloscJM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.dgcIloscJM.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcIloscJM.HeaderText = "Ilość";
            this.dgcIloscJM.Name = "dgcIloscJM";
            this.dgcIloscJM.ReadOnly = true;
            this.dgcIloscJM.Width = 80;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 50;
            // 
            // dgcStan
            // 
            this.dgcStan.DataPropertyName = "Stan";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.dgcStan.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcStan.HeaderText = "Stan";
            this.dgcStan.Name = "dgcStan";
            this.dgcStan.ReadOnly = true;
            this.dgcStan.Width = 80;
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
            this.bindingNavi.Location = new System.Drawing.Point(0, 134);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(915, 25);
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
            this.btnChoose.Size = new System.Drawing.Size(119, 22);
            this.btnChoose.Text = "Wybierz i zamknij";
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
            this.panTop.Controls.Add(this.btnSzukajRec);
            this.panTop.Controls.Add(this.btnPrzelicz);
            this.panTop.Controls.Add(this.cbReceptura);
            this.panTop.Controls.Add(this.lblReceptura);
            this.panTop.Controls.Add(this.lblJM);
            this.panTop.Controls.Add(this.tbIlosc);
            this.panTop.Controls.Add(this.lblIlosc);
            this.panTop.Controls.Add(this.lblNazwaIndeksu);
            this.panTop.Controls.Add(this.tbIndeks);
            this.panTop.Controls.Add(this.btnIndeks);
            this.panTop.Controls.Add(this.cbWK);
            this.panTop.Controls.Add(this.lblWKWyr);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(915, 64);
            this.panTop.TabIndex = 0;
            // 
            // btnSzukajRec
            // 
            this.btnSzukajRec.CausesValidation = false;
            this.btnSzukajRec.FlatAppearance.BorderSize = 0;
            this.btnSzukajRec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSzukajRec.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukajRec.Image")));
            this.btnSzukajRec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSzukajRec.Location = new System.Drawing.Point(67, 34);
            this.btnSzukajRec.Name = "btnSzukajRec";
            this.btnSzukajRec.Size = new System.Drawing.Size(28, 24);
            this.btnSzukajRec.TabIndex = 8;
            this.btnSzukajRec.TabStop = false;
            this.btnSzukajRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukajRec.UseVisualStyleBackColor = true;
            this.btnSzukajRec.Click += new System.EventHandler(this.btnSzukajRec_Click);
            // 
            // btnPrzelicz
            // 
            this.btnPrzelicz.Image = ((System.Drawing.Image)(resources.GetObject("btnPrzelicz.Image")));
            this.btnPrzelicz.Location = new System.Drawing.Point(799, 3);
            this.btnPrzelicz.Name = "btnPrzelicz";
            this.btnPrzelicz.Size = new System.Drawing.Size(104, 30);
            this.btnPrzelicz.TabIndex = 11;
            this.btnPrzelicz.Text = "&Przelicz";
            this.btnPrzelicz.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrzelicz.UseVisualStyleBackColor = true;
            this.btnPrzelicz.Click += new System.EventHandler(this.btnPrzelicz_Click);
            // 
            // lblReceptura
            // 
            this.lblReceptura.AutoSize = true;
            this.lblReceptura.Location = new System.Drawing.Point(3, 37);
            this.lblReceptura.Name = "lblReceptura";
            this.lblReceptura.Size = new System.Drawing.Size(64, 15);
            this.lblReceptura.TabIndex = 7;
            this.lblReceptura.Text = "&Receptura";
            // 
            // lblJM
            // 
            this.lblJM.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblJM.Location = new System.Drawing.Point(683, 7);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(40, 20);
            this.lblJM.TabIndex = 6;
            this.lblJM.Text = "...";
            // 
            // lblIlosc
            // 
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Location = new System.Drawing.Point(561, 9);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(32, 15);
            this.lblIlosc.TabIndex = 4;
            this.lblIlosc.Text = "Il&ość";
            // 
            // lblNazwaIndeksu
            // 
            this.lblNazwaIndeksu.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblNazwaIndeksu.Location = new System.Drawing.Point(363, 36);
            this.lblNazwaIndeksu.Name = "lblNazwaIndeksu";
            this.lblNazwaIndeksu.Size = new System.Drawing.Size(462, 20);
            this.lblNazwaIndeksu.TabIndex = 10;
            this.lblNazwaIndeksu.Text = "...";
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIndeks.Location = new System.Drawing.Point(285, 3);
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(75, 27);
            this.btnIndeks.TabIndex = 2;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Indeks";
            this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
            // 
            // cbWK
            // 
            this.cbWK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Items.AddRange(new object[] {
            "przychodowe",
            "rozchodowe"});
            this.cbWK.Location = new System.Drawing.Point(101, 7);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(178, 23);
            this.cbWK.TabIndex = 1;
            this.cbWK.SelectionChangeCommitted += new System.EventHandler(this.cbWK_SelectionChangeCommitted);
            // 
            // lblWKWyr
            // 
            this.lblWKWyr.AutoSize = true;
            this.lblWKWyr.Location = new System.Drawing.Point(69, 10);
            this.lblWKWyr.Name = "lblWKWyr";
            this.lblWKWyr.Size = new System.Drawing.Size(26, 15);
            this.lblWKWyr.TabIndex = 0;
            this.lblWKWyr.Text = "&WK";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panDokument
            // 
            this.panDokument.Controls.Add(this.lblPWInfo);
            this.panDokument.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDokument.Location = new System.Drawing.Point(0, 64);
            this.panDokument.Name = "panDokument";
            this.panDokument.Size = new System.Drawing.Size(915, 35);
            this.panDokument.TabIndex = 3;
            // 
            // panZlecenie
            // 
            this.panZlecenie.Controls.Add(this.tbNrZlecenia);
            this.panZlecenie.Controls.Add(this.btnNrZlec);
            this.panZlecenie.Dock = System.Windows.Forms.DockStyle.Top;
            this.panZlecenie.Location = new System.Drawing.Point(0, 99);
            this.panZlecenie.Name = "panZlecenie";
            this.panZlecenie.Size = new System.Drawing.Size(915, 35);
            this.panZlecenie.TabIndex = 4;
            // 
            // btnNrZlec
            // 
            this.btnNrZlec.CausesValidation = false;
            this.btnNrZlec.FlatAppearance.BorderSize = 0;
            this.btnNrZlec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNrZlec.Image = ((System.Drawing.Image)(resources.GetObject("btnNrZlec.Image")));
            this.btnNrZlec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNrZlec.Location = new System.Drawing.Point(3, 5);
            this.btnNrZlec.Name = "btnNrZlec";
            this.btnNrZlec.Size = new System.Drawing.Size(92, 23);
            this.btnNrZlec.TabIndex = 14;
            this.btnNrZlec.TabStop = false;
            this.btnNrZlec.Text = "Nr &zlec.";
            this.btnNrZlec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNrZlec.UseVisualStyleBackColor = true;
            this.btnNrZlec.Click += new System.EventHandler(this.btnNrZlec_Click);
            // 
            // lblPWInfo
            // 
            this.lblPWInfo.AutoSize = true;
            this.lblPWInfo.Location = new System.Drawing.Point(3, 9);
            this.lblPWInfo.Name = "lblPWInfo";
            this.lblPWInfo.Size = new System.Drawing.Size(104, 15);
            this.lblPWInfo.TabIndex = 8;
            this.lblPWInfo.Text = "Na podstawie PW";
            // 
            // tbNrZlecenia
            // 
            this.tbNrZlecenia.AutoSelectText = false;
            this.tbNrZlecenia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNrZlecenia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrZlecenia.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrZlecenia.Location = new System.Drawing.Point(101, 6);
            this.tbNrZlecenia.Name = "tbNrZlecenia";
            this.tbNrZlecenia.Size = new System.Drawing.Size(197, 21);
            this.tbNrZlecenia.TabIndex = 15;
            this.tbNrZlecenia.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrZlecenia_Validating);
            this.tbNrZlecenia.Validated += new System.EventHandler(this.tbNrZlecenia_Validated);
            // 
            // cbReceptura
            // 
            this.cbReceptura.DisplayMemberColList = new string[0];
            this.cbReceptura.DropDownWidth = 350;
            this.cbReceptura.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbReceptura.FocusedForeColor = System.Drawing.Color.Black;
            this.cbReceptura.FormattingEnabled = true;
            this.cbReceptura.Location = new System.Drawing.Point(101, 34);
            this.cbReceptura.Name = "cbReceptura";
            this.cbReceptura.Size = new System.Drawing.Size(256, 22);
            this.cbReceptura.TabIndex = 9;
            // 
            // tbIlosc
            // 
            this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIlosc.AllowNegativeSign = false;
            this.tbIlosc.AutoSelectText = false;
            this.tbIlosc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Location = new System.Drawing.Point(599, 7);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(77, 21);
            this.tbIlosc.TabIndex = 5;
            this.tbIlosc.Text = "1";
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIndeks
            // 
            this.tbIndeks.AutoSelectText = false;
            this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIndeks.Location = new System.Drawing.Point(366, 7);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(189, 21);
            this.tbIndeks.TabIndex = 3;
            this.tbIndeks.Leave += new System.EventHandler(this.tbIndeks_Leave);
            // 
            // F_Receptury_PozycjeMaterialowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(915, 519);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panZlecenie);
            this.Controls.Add(this.panDokument);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(838, 39);
            this.Name = "F_Receptury_PozycjeMaterialowe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozliczenie materiałów dla wyrobu";
            this.Load += new System.EventHandler(this.F_Receptury_PozycjeMaterialowe_Load);
            this.Shown += new System.EventHandler(this.F_Receptury_PozycjeMaterialowe_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Receptury_PozycjeMaterialowe_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panDokument.ResumeLayout(false);
            this.panDokument.PerformLayout();
            this.panZlecenie.ResumeLayout(false);
            this.panZlecenie.PerformLayout();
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.ComboBox cbWK;
        private System.Windows.Forms.Label lblWKWyr;
        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private System.Windows.Forms.Button btnIndeks;
        private gnCommonControls.gnComboBoxCtrlEx cbReceptura;
        private System.Windows.Forms.Label lblReceptura;
        private System.Windows.Forms.Label lblJM;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private System.Windows.Forms.Label lblIlosc;
        private System.Windows.Forms.Label lblNazwaIndeksu;
        private System.Windows.Forms.Button btnPrzelicz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPoziom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWKMat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeksMat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStan;
        private System.Windows.Forms.Button btnSzukajRec;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panZlecenie;
        private gnCommonControls.gnTextBoxCtrl tbNrZlecenia;
        private System.Windows.Forms.Button btnNrZlec;
        private System.Windows.Forms.Panel panDokument;
        private System.Windows.Forms.Label lblPWInfo;
    }
}
