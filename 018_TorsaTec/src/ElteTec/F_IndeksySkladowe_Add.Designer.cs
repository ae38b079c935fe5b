namespace ElteTec;

partial class F_IndeksySkladowe_Add {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.Label lblWK;
        System.Windows.Forms.Label lblDataWprowadzenia;
        System.Windows.Forms.Label lblWprowadzil;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_IndeksySkladowe_Add));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        this.panTop = new System.Windows.Forms.Panel();
        this.btnExitForm = new System.Windows.Forms.Button();
        this.btnSaveHdrData = new System.Windows.Forms.Button();
        this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
        this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
        this.btnAddIndeks = new System.Windows.Forms.Button();
        this.lblNazwa = new System.Windows.Forms.Label();
        this.btnIndeks = new System.Windows.Forms.Button();
        this.cbWK = new gnCommonControls.gnComboBoxCtrlEx();
        this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
        this.panSzcz = new System.Windows.Forms.Panel();
        this.tabCtrl = new System.Windows.Forms.TabControl();
        this.tabGenerallyView = new System.Windows.Forms.TabPage();
        this.dgMain = new System.Windows.Forms.DataGridView();
        this.panSuma = new System.Windows.Forms.Panel();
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
        this.btnPrint = new System.Windows.Forms.ToolStripButton();
        this.btnFilter = new System.Windows.Forms.ToolStripButton();
        this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
        this.sep5 = new System.Windows.Forms.ToolStripSeparator();
        this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
        this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcWKNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcProcentUdzialu = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcZmienny = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        lblWK = new System.Windows.Forms.Label();
        lblDataWprowadzenia = new System.Windows.Forms.Label();
        lblWprowadzil = new System.Windows.Forms.Label();
        this.panTop.SuspendLayout();
        this.panSzcz.SuspendLayout();
        this.tabCtrl.SuspendLayout();
        this.tabGenerallyView.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgMain).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.bindingNavi).BeginInit();
        this.bindingNavi.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.errorProv).BeginInit();
        this.SuspendLayout();
        // 
        // lblWK
        // 
        lblWK.AutoSize = true;
        lblWK.Location = new System.Drawing.Point(13, 15);
        lblWK.Name = "lblWK";
        lblWK.Size = new System.Drawing.Size(29, 15);
        lblWK.TabIndex = 0;
        lblWK.Text = "WK:";
        // 
        // lblDataWprowadzenia
        // 
        lblDataWprowadzenia.AutoSize = true;
        lblDataWprowadzenia.Location = new System.Drawing.Point(398, 102);
        lblDataWprowadzenia.Name = "lblDataWprowadzenia";
        lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
        lblDataWprowadzenia.TabIndex = 20;
        lblDataWprowadzenia.Text = "Data wprowadzenia:";
        // 
        // lblWprowadzil
        // 
        lblWprowadzil.AutoSize = true;
        lblWprowadzil.Location = new System.Drawing.Point(13, 102);
        lblWprowadzil.Name = "lblWprowadzil";
        lblWprowadzil.Size = new System.Drawing.Size(74, 15);
        lblWprowadzil.TabIndex = 18;
        lblWprowadzil.Text = "Wprowadził:";
        // 
        // panTop
        // 
        this.panTop.Controls.Add(this.btnExitForm);
        this.panTop.Controls.Add(this.btnSaveHdrData);
        this.panTop.Controls.Add(this.tbAktualizacja);
        this.panTop.Controls.Add(lblDataWprowadzenia);
        this.panTop.Controls.Add(this.tbUzytkownik);
        this.panTop.Controls.Add(lblWprowadzil);
        this.panTop.Controls.Add(this.btnAddIndeks);
        this.panTop.Controls.Add(this.lblNazwa);
        this.panTop.Controls.Add(this.btnIndeks);
        this.panTop.Controls.Add(this.cbWK);
        this.panTop.Controls.Add(this.tbIndeks);
        this.panTop.Controls.Add(lblWK);
        this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.panTop.Location = new System.Drawing.Point(0, 0);
        this.panTop.Name = "panTop";
        this.panTop.Size = new System.Drawing.Size(891, 131);
        this.panTop.TabIndex = 0;
        // 
        // btnExitForm
        // 
        this.btnExitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnExitForm.CausesValidation = false;
        this.btnExitForm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitForm.Image")));
        this.btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnExitForm.Location = new System.Drawing.Point(799, 43);
        this.btnExitForm.Name = "btnExitForm";
        this.btnExitForm.Size = new System.Drawing.Size(80, 25);
        this.btnExitForm.TabIndex = 23;
        this.btnExitForm.Text = "Zakończ";
        this.btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnExitForm.UseVisualStyleBackColor = true;
        this.btnExitForm.Click += new System.EventHandler(this.btnExitForm_Click);
        // 
        // btnSaveHdrData
        // 
        this.btnSaveHdrData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSaveHdrData.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveHdrData.Image")));
        this.btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSaveHdrData.Location = new System.Drawing.Point(799, 12);
        this.btnSaveHdrData.Name = "btnSaveHdrData";
        this.btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
        this.btnSaveHdrData.TabIndex = 22;
        this.btnSaveHdrData.Text = "Zapisz";
        this.btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnSaveHdrData.UseVisualStyleBackColor = true;
        this.btnSaveHdrData.Click += new System.EventHandler(this.btnSaveHdrData_Click);
        // 
        // tbAktualizacja
        // 
        this.tbAktualizacja.AutoSelectText = false;
        this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
        this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
        this.tbAktualizacja.Hint = null;
        this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
        this.tbAktualizacja.Location = new System.Drawing.Point(532, 99);
        this.tbAktualizacja.Name = "tbAktualizacja";
        this.tbAktualizacja.ReadOnly = true;
        this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
        this.tbAktualizacja.TabIndex = 21;
        this.tbAktualizacja.TabStop = false;
        // 
        // tbUzytkownik
        // 
        this.tbUzytkownik.AutoSelectText = false;
        this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
        this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
        this.tbUzytkownik.Hint = null;
        this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
        this.tbUzytkownik.Location = new System.Drawing.Point(147, 99);
        this.tbUzytkownik.Name = "tbUzytkownik";
        this.tbUzytkownik.ReadOnly = true;
        this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
        this.tbUzytkownik.TabIndex = 19;
        this.tbUzytkownik.TabStop = false;
        // 
        // btnAddIndeks
        // 
        this.btnAddIndeks.CausesValidation = false;
        this.btnAddIndeks.FlatAppearance.BorderSize = 0;
        this.btnAddIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnAddIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnAddIndeks.Image")));
        this.btnAddIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnAddIndeks.Location = new System.Drawing.Point(121, 38);
        this.btnAddIndeks.Name = "btnAddIndeks";
        this.btnAddIndeks.Size = new System.Drawing.Size(24, 23);
        this.btnAddIndeks.TabIndex = 3;
        this.btnAddIndeks.TabStop = false;
        this.btnAddIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnAddIndeks.UseVisualStyleBackColor = true;
        this.btnAddIndeks.Click += new System.EventHandler(this.btnAddIndeks_Click);
        // 
        // lblNazwa
        // 
        this.lblNazwa.Location = new System.Drawing.Point(326, 44);
        this.lblNazwa.Name = "lblNazwa";
        this.lblNazwa.Size = new System.Drawing.Size(437, 15);
        this.lblNazwa.TabIndex = 5;
        this.lblNazwa.Text = "...";
        // 
        // btnIndeks
        // 
        this.btnIndeks.CausesValidation = false;
        this.btnIndeks.FlatAppearance.BorderSize = 0;
        this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
        this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnIndeks.Location = new System.Drawing.Point(8, 38);
        this.btnIndeks.Name = "btnIndeks";
        this.btnIndeks.Size = new System.Drawing.Size(107, 23);
        this.btnIndeks.TabIndex = 2;
        this.btnIndeks.TabStop = false;
        this.btnIndeks.Text = "&Indeks";
        this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnIndeks.UseVisualStyleBackColor = true;
        this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
        // 
        // cbWK
        // 
        this.cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbWK.DisplayMemberColList = new string[0];
        this.cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbWK.FocusedForeColor = System.Drawing.Color.Black;
        this.cbWK.FormattingEnabled = true;
        this.cbWK.Location = new System.Drawing.Point(147, 12);
        this.cbWK.Name = "cbWK";
        this.cbWK.Size = new System.Drawing.Size(242, 22);
        this.cbWK.TabIndex = 1;
        this.cbWK.SelectionChangeCommitted += new System.EventHandler(this.cbWK_SelectionChangeCommitted);
        this.cbWK.Validating += new System.ComponentModel.CancelEventHandler(this.cbWK_Validating);
        this.cbWK.Validated += new System.EventHandler(this.cbWK_Validated);
        // 
        // tbIndeks
        // 
        this.tbIndeks.AutoSelectText = false;
        this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
        this.tbIndeks.Hint = null;
        this.tbIndeks.HintForeColor = System.Drawing.Color.Gray;
        this.tbIndeks.Location = new System.Drawing.Point(147, 41);
        this.tbIndeks.Name = "tbIndeks";
        this.tbIndeks.Size = new System.Drawing.Size(161, 21);
        this.tbIndeks.TabIndex = 4;
        this.tbIndeks.Enter += new System.EventHandler(this.tbIndeks_Enter);
        this.tbIndeks.Leave += new System.EventHandler(this.tbIndeks_Leave);
        this.tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
        this.tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);
        // 
        // panSzcz
        // 
        this.panSzcz.Controls.Add(this.tabCtrl);
        this.panSzcz.Controls.Add(this.bindingNavi);
        this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panSzcz.Enabled = false;
        this.panSzcz.Location = new System.Drawing.Point(0, 131);
        this.panSzcz.Name = "panSzcz";
        this.panSzcz.Size = new System.Drawing.Size(891, 385);
        this.panSzcz.TabIndex = 1;
        // 
        // tabCtrl
        // 
        this.tabCtrl.Controls.Add(this.tabGenerallyView);
        this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabCtrl.Location = new System.Drawing.Point(0, 25);
        this.tabCtrl.Name = "tabCtrl";
        this.tabCtrl.SelectedIndex = 0;
        this.tabCtrl.Size = new System.Drawing.Size(891, 360);
        this.tabCtrl.TabIndex = 5;
        // 
        // tabGenerallyView
        // 
        this.tabGenerallyView.Controls.Add(this.dgMain);
        this.tabGenerallyView.Controls.Add(this.panSuma);
        this.tabGenerallyView.Location = new System.Drawing.Point(4, 24);
        this.tabGenerallyView.Name = "tabGenerallyView";
        this.tabGenerallyView.Padding = new System.Windows.Forms.Padding(3);
        this.tabGenerallyView.Size = new System.Drawing.Size(883, 332);
        this.tabGenerallyView.TabIndex = 0;
        this.tabGenerallyView.Text = "1. Widok ogólny";
        this.tabGenerallyView.UseVisualStyleBackColor = true;
        // 
        // dgMain
        // 
        this.dgMain.AllowUserToAddRows = false;
        this.dgMain.AllowUserToDeleteRows = false;
        dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
        this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWK,
            this.dgcWKNazwa,
            this.dgcIndeks,
            this.dgcNazwa,
            this.dgcJM,
            this.dgcIlosc,
            this.dgcProcentUdzialu,
            this.dgcZmienny});
        this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgMain.Location = new System.Drawing.Point(3, 3);
        this.dgMain.Name = "dgMain";
        this.dgMain.ReadOnly = true;
        this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgMain.Size = new System.Drawing.Size(877, 305);
        this.dgMain.TabIndex = 0;
        this.dgMain.Paint += new System.Windows.Forms.PaintEventHandler(this.dgMain_Paint);
        // 
        // panSuma
        // 
        this.panSuma.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panSuma.Location = new System.Drawing.Point(3, 308);
        this.panSuma.Name = "panSuma";
        this.panSuma.Size = new System.Drawing.Size(877, 21);
        this.panSuma.TabIndex = 21;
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
            this.btnPrint,
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5});
        this.bindingNavi.Location = new System.Drawing.Point(0, 0);
        this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
        this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
        this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
        this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
        this.bindingNavi.Name = "bindingNavi";
        this.bindingNavi.PositionItem = this.bindingNaviPosition;
        this.bindingNavi.Size = new System.Drawing.Size(891, 25);
        this.bindingNavi.TabIndex = 4;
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
        // btnPrint
        // 
        this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
        this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new System.Drawing.Size(23, 22);
        this.btnPrint.Text = "Wydruk";
        this.btnPrint.Visible = false;
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
        // sep5
        // 
        this.sep5.Name = "sep5";
        this.sep5.Size = new System.Drawing.Size(6, 25);
        // 
        // errorProv
        // 
        this.errorProv.ContainerControl = this;
        // 
        // dgcWK
        // 
        this.dgcWK.DataPropertyName = "WK";
        this.dgcWK.FillWeight = 40F;
        this.dgcWK.HeaderText = "WK";
        this.dgcWK.Name = "dgcWK";
        this.dgcWK.ReadOnly = true;
        this.dgcWK.Width = 40;
        // 
        // dgcWKNazwa
        // 
        this.dgcWKNazwa.DataPropertyName = "KartMag_Nazwa";
        this.dgcWKNazwa.HeaderText = "WK (nazwa)";
        this.dgcWKNazwa.Name = "dgcWKNazwa";
        this.dgcWKNazwa.ReadOnly = true;
        // 
        // dgcIndeks
        // 
        this.dgcIndeks.DataPropertyName = "Indeks";
        this.dgcIndeks.FillWeight = 120F;
        this.dgcIndeks.HeaderText = "Indeks";
        this.dgcIndeks.Name = "dgcIndeks";
        this.dgcIndeks.ReadOnly = true;
        this.dgcIndeks.Width = 120;
        // 
        // dgcNazwa
        // 
        this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dgcNazwa.DataPropertyName = "Indeks_Nazwa";
        this.dgcNazwa.FillWeight = 120F;
        this.dgcNazwa.HeaderText = "Nazwa";
        this.dgcNazwa.MinimumWidth = 120;
        this.dgcNazwa.Name = "dgcNazwa";
        this.dgcNazwa.ReadOnly = true;
        // 
        // dgcJM
        // 
        this.dgcJM.DataPropertyName = "JM";
        this.dgcJM.FillWeight = 50F;
        this.dgcJM.HeaderText = "JM";
        this.dgcJM.Name = "dgcJM";
        this.dgcJM.ReadOnly = true;
        this.dgcJM.Width = 50;
        // 
        // dgcIlosc
        // 
        this.dgcIlosc.DataPropertyName = "Ilosc";
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle5.Format = "N3";
        this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle5;
        this.dgcIlosc.HeaderText = "Ilość";
        this.dgcIlosc.Name = "dgcIlosc";
        this.dgcIlosc.ReadOnly = true;
        this.dgcIlosc.Width = 90;
        // 
        // dgcProcentUdzialu
        // 
        this.dgcProcentUdzialu.DataPropertyName = "ProcentUdzialu";
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle6.Format = "N4";
        this.dgcProcentUdzialu.DefaultCellStyle = dataGridViewCellStyle6;
        this.dgcProcentUdzialu.HeaderText = "% udziału";
        this.dgcProcentUdzialu.Name = "dgcProcentUdzialu";
        this.dgcProcentUdzialu.ReadOnly = true;
        this.dgcProcentUdzialu.Width = 80;
        // 
        // dgcZmienny
        // 
        this.dgcZmienny.DataPropertyName = "Zmienny";
        this.dgcZmienny.FalseValue = "0";
        this.dgcZmienny.HeaderText = "Zmienny";
        this.dgcZmienny.Name = "dgcZmienny";
        this.dgcZmienny.ReadOnly = true;
        this.dgcZmienny.TrueValue = "1";
        this.dgcZmienny.Width = 60;
        // 
        // F_IndeksySkladowe_Add
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        this.ClientSize = new System.Drawing.Size(891, 516);
        this.Controls.Add(this.panSzcz);
        this.Controls.Add(this.panTop);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Name = "F_IndeksySkladowe_Add";
        this.Text = "Indeksy składowe dodawanie/edycja";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_IndeksySkladowe_Add_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_IndeksySkladowe_Add_FormClosed);
        this.Load += new System.EventHandler(this.F_IndeksySkladowe_Add_Load);
        this.Shown += new System.EventHandler(this.F_IndeksySkladowe_Add_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_IndeksySkladowe_Add_KeyDown);
        this.panTop.ResumeLayout(false);
        this.panTop.PerformLayout();
        this.panSzcz.ResumeLayout(false);
        this.panSzcz.PerformLayout();
        this.tabCtrl.ResumeLayout(false);
        this.tabGenerallyView.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.dgMain).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.bindingNavi).EndInit();
        this.bindingNavi.ResumeLayout(false);
        this.bindingNavi.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.errorProv).EndInit();
        this.ResumeLayout(false);

    }

    private System.Windows.Forms.Panel panTop;
    private System.Windows.Forms.Panel panSzcz;
    private System.Windows.Forms.TabControl tabCtrl;
    private System.Windows.Forms.TabPage tabGenerallyView;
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
    private System.Windows.Forms.ToolStripButton btnExportToCSV;
    private System.Windows.Forms.ToolStripSeparator sep5;
    private System.Windows.Forms.Button btnAddIndeks;
    private System.Windows.Forms.Label lblNazwa;
    private System.Windows.Forms.Button btnIndeks;
    private gnCommonControls.gnComboBoxCtrlEx cbWK;
    private gnCommonControls.gnTextBoxCtrl tbIndeks;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private System.Windows.Forms.Button btnExitForm;
    private System.Windows.Forms.Button btnSaveHdrData;
    private System.Windows.Forms.ToolStripButton btnPrint;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Panel panSuma;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcWKNazwa;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcProcentUdzialu;
    private System.Windows.Forms.DataGridViewCheckBoxColumn dgcZmienny;
}
