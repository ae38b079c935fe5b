namespace ZalneVo
{
    partial class F_Korekta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Korekta));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.btnExitForm = new System.Windows.Forms.Button();
            this.btnSaveHdrData = new System.Windows.Forms.Button();
            this.lblTerminDni = new System.Windows.Forms.Label();
            this.lblTerminZaplaty = new System.Windows.Forms.Label();
            this.lblSposobZaplaty = new System.Windows.Forms.Label();
            this.lblPrzyczynaKorekty = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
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
            this.panPoKorekcie = new System.Windows.Forms.Panel();
            this.panSuma = new System.Windows.Forms.Panel();
            this.tbDniZapl = new gnCommonControls.gnTextBoxCtrl();
            this.dtpTeminZaplaty = new gnCommonControls.gnDateTimePicker();
            this.cbSposobZaplaty = new gnCommonControls.gnComboBoxCtrl();
            this.cbPrzyczynaKorekty = new gnCommonControls.gnComboBoxCtrl();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNowaIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNowaCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNowyUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNowyVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTeminZaplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.btnExitForm);
            this.panTop.Controls.Add(this.btnSaveHdrData);
            this.panTop.Controls.Add(this.tbDniZapl);
            this.panTop.Controls.Add(this.lblTerminDni);
            this.panTop.Controls.Add(this.dtpTeminZaplaty);
            this.panTop.Controls.Add(this.lblTerminZaplaty);
            this.panTop.Controls.Add(this.cbSposobZaplaty);
            this.panTop.Controls.Add(this.lblSposobZaplaty);
            this.panTop.Controls.Add(this.cbPrzyczynaKorekty);
            this.panTop.Controls.Add(this.lblPrzyczynaKorekty);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1000, 100);
            this.panTop.TabIndex = 0;
            this.panTop.Paint += new System.Windows.Forms.PaintEventHandler(this.panTop_Paint);
            // 
            // btnExitForm
            // 
            this.btnExitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitForm.CausesValidation = false;
            this.btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitForm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitForm.Image")));
            this.btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitForm.Location = new System.Drawing.Point(908, 51);
            this.btnExitForm.Name = "btnExitForm";
            this.btnExitForm.Size = new System.Drawing.Size(80, 25);
            this.btnExitForm.TabIndex = 39;
            this.btnExitForm.Text = "Zakończ";
            this.btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitForm.UseVisualStyleBackColor = true;
            // 
            // btnSaveHdrData
            // 
            this.btnSaveHdrData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveHdrData.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveHdrData.Image")));
            this.btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveHdrData.Location = new System.Drawing.Point(908, 20);
            this.btnSaveHdrData.Name = "btnSaveHdrData";
            this.btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
            this.btnSaveHdrData.TabIndex = 38;
            this.btnSaveHdrData.Text = "Zapisz";
            this.btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveHdrData.UseVisualStyleBackColor = true;
            this.btnSaveHdrData.Click += new System.EventHandler(this.btnSaveHdrData_Click);
            // 
            // lblTerminDni
            // 
            this.lblTerminDni.AutoSize = true;
            this.lblTerminDni.Location = new System.Drawing.Point(596, 27);
            this.lblTerminDni.Name = "lblTerminDni";
            this.lblTerminDni.Size = new System.Drawing.Size(39, 15);
            this.lblTerminDni.TabIndex = 36;
            this.lblTerminDni.Text = "tj. dni:";
            // 
            // lblTerminZaplaty
            // 
            this.lblTerminZaplaty.AutoSize = true;
            this.lblTerminZaplaty.Location = new System.Drawing.Point(384, 27);
            this.lblTerminZaplaty.Name = "lblTerminZaplaty";
            this.lblTerminZaplaty.Size = new System.Drawing.Size(86, 15);
            this.lblTerminZaplaty.TabIndex = 34;
            this.lblTerminZaplaty.Text = "W terminie do:";
            // 
            // lblSposobZaplaty
            // 
            this.lblSposobZaplaty.AutoSize = true;
            this.lblSposobZaplaty.Location = new System.Drawing.Point(9, 26);
            this.lblSposobZaplaty.Name = "lblSposobZaplaty";
            this.lblSposobZaplaty.Size = new System.Drawing.Size(90, 15);
            this.lblSposobZaplaty.TabIndex = 32;
            this.lblSposobZaplaty.Text = "Sposób zapłaty";
            // 
            // lblPrzyczynaKorekty
            // 
            this.lblPrzyczynaKorekty.AutoSize = true;
            this.lblPrzyczynaKorekty.Location = new System.Drawing.Point(12, 55);
            this.lblPrzyczynaKorekty.Name = "lblPrzyczynaKorekty";
            this.lblPrzyczynaKorekty.Size = new System.Drawing.Size(102, 15);
            this.lblPrzyczynaKorekty.TabIndex = 11;
            this.lblPrzyczynaKorekty.Text = "Przyczyna korekty";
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
            this.dgcIlosc,
            this.dgcJM,
            this.dgcCena,
            this.dgcUpust,
            this.dgcVAT,
            this.dgcNowaIlosc,
            this.dgcNowaCena,
            this.dgcNowyUpust,
            this.dgcNowyVAT});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgMain.Location = new System.Drawing.Point(0, 152);
            this.dgMain.Name = "dgMain";
            this.dgMain.RowHeadersWidth = 30;
            this.dgMain.Size = new System.Drawing.Size(1000, 433);
            this.dgMain.TabIndex = 17;
            this.dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgMain_CellPainting);
            this.dgMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgMain_CellValidating);
            this.dgMain.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgMain_DataError);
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
            this.toolStripSeparator1});
            this.bindingNavi.Location = new System.Drawing.Point(0, 100);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1000, 25);
            this.bindingNavi.TabIndex = 16;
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
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // panPoKorekcie
            // 
            this.panPoKorekcie.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPoKorekcie.Location = new System.Drawing.Point(0, 125);
            this.panPoKorekcie.Margin = new System.Windows.Forms.Padding(0);
            this.panPoKorekcie.Name = "panPoKorekcie";
            this.panPoKorekcie.Size = new System.Drawing.Size(1000, 27);
            this.panPoKorekcie.TabIndex = 18;
            // 
            // panSuma
            // 
            this.panSuma.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSuma.Location = new System.Drawing.Point(0, 585);
            this.panSuma.Margin = new System.Windows.Forms.Padding(0);
            this.panSuma.Name = "panSuma";
            this.panSuma.Size = new System.Drawing.Size(1000, 27);
            this.panSuma.TabIndex = 19;
            // 
            // tbDniZapl
            // 
            this.tbDniZapl.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbDniZapl.AutoSelectText = false;
            this.tbDniZapl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDniZapl.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDniZapl.Location = new System.Drawing.Point(641, 24);
            this.tbDniZapl.Name = "tbDniZapl";
            this.tbDniZapl.Size = new System.Drawing.Size(44, 21);
            this.tbDniZapl.TabIndex = 37;
            this.tbDniZapl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDniZapl.TextChanged += new System.EventHandler(this.tbDniZapl_TextChanged);
            // 
            // dtpTeminZaplaty
            // 
            this.dtpTeminZaplaty.AllowNull = false;
            this.dtpTeminZaplaty.CustomFormat = "dd-MM-yyyy";
            this.dtpTeminZaplaty.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTeminZaplaty.Location = new System.Drawing.Point(485, 24);
            this.dtpTeminZaplaty.Name = "dtpTeminZaplaty";
            this.dtpTeminZaplaty.ShowWeekNumbers = false;
            this.dtpTeminZaplaty.Size = new System.Drawing.Size(104, 21);
            this.dtpTeminZaplaty.TabIndex = 35;
            this.dtpTeminZaplaty.Value = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtpTeminZaplaty.ValueChanged += new System.EventHandler(this.dtpTeminZaplaty_ValueChanged);
            // 
            // cbSposobZaplaty
            // 
            this.cbSposobZaplaty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposobZaplaty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposobZaplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposobZaplaty.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposobZaplaty.FormattingEnabled = true;
            this.cbSposobZaplaty.Location = new System.Drawing.Point(126, 23);
            this.cbSposobZaplaty.Name = "cbSposobZaplaty";
            this.cbSposobZaplaty.Size = new System.Drawing.Size(252, 23);
            this.cbSposobZaplaty.TabIndex = 33;
            this.cbSposobZaplaty.Validating += new System.ComponentModel.CancelEventHandler(this.cbSposobZaplaty_Validating);
            this.cbSposobZaplaty.Validated += new System.EventHandler(this.cbSposobZaplaty_Validated);
            // 
            // cbPrzyczynaKorekty
            // 
            this.cbPrzyczynaKorekty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrzyczynaKorekty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrzyczynaKorekty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPrzyczynaKorekty.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPrzyczynaKorekty.Location = new System.Drawing.Point(126, 52);
            this.cbPrzyczynaKorekty.Name = "cbPrzyczynaKorekty";
            this.cbPrzyczynaKorekty.Size = new System.Drawing.Size(559, 23);
            this.cbPrzyczynaKorekty.TabIndex = 12;
            this.cbPrzyczynaKorekty.Validating += new System.ComponentModel.CancelEventHandler(this.cbPrzyczynaKorekty_Validating);
            this.cbPrzyczynaKorekty.Validated += new System.EventHandler(this.cbPrzyczynaKorekty_Validated);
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
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcIlosc
            // 
            this.dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIlosc.HeaderText = "Ilość (było)";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            this.dgcIlosc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcIlosc.Width = 80;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJM.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcJM.Width = 40;
            // 
            // dgcCena
            // 
            this.dgcCena.DataPropertyName = "Cena";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcCena.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcCena.HeaderText = "Cena";
            this.dgcCena.Name = "dgcCena";
            this.dgcCena.ReadOnly = true;
            this.dgcCena.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcCena.Width = 80;
            // 
            // dgcUpust
            // 
            this.dgcUpust.DataPropertyName = "Upust";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcUpust.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcUpust.HeaderText = "Up %";
            this.dgcUpust.Name = "dgcUpust";
            this.dgcUpust.ReadOnly = true;
            this.dgcUpust.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcUpust.Width = 60;
            // 
            // dgcVAT
            // 
            this.dgcVAT.DataPropertyName = "VAT";
            this.dgcVAT.DividerWidth = 2;
            this.dgcVAT.HeaderText = "VAT";
            this.dgcVAT.Name = "dgcVAT";
            this.dgcVAT.ReadOnly = true;
            this.dgcVAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcVAT.Width = 40;
            // 
            // dgcNowaIlosc
            // 
            this.dgcNowaIlosc.DataPropertyName = "NowaIlosc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.Format = "N3";
            this.dgcNowaIlosc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcNowaIlosc.HeaderText = "Ilość";
            this.dgcNowaIlosc.MaxInputLength = 10;
            this.dgcNowaIlosc.Name = "dgcNowaIlosc";
            this.dgcNowaIlosc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNowaIlosc.Width = 80;
            // 
            // dgcNowaCena
            // 
            this.dgcNowaCena.DataPropertyName = "NowaCena";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Format = "N2";
            this.dgcNowaCena.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcNowaCena.HeaderText = "Cena";
            this.dgcNowaCena.MaxInputLength = 10;
            this.dgcNowaCena.Name = "dgcNowaCena";
            this.dgcNowaCena.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNowaCena.Width = 80;
            // 
            // dgcNowyUpust
            // 
            this.dgcNowyUpust.DataPropertyName = "NowyUpust";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcNowyUpust.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcNowyUpust.HeaderText = "Up%";
            this.dgcNowyUpust.MaxInputLength = 5;
            this.dgcNowyUpust.Name = "dgcNowyUpust";
            this.dgcNowyUpust.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNowyUpust.Width = 60;
            // 
            // dgcNowyVAT
            // 
            this.dgcNowyVAT.DataPropertyName = "NowyVAT";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgcNowyVAT.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcNowyVAT.HeaderText = "VAT";
            this.dgcNowyVAT.MaxInputLength = 4;
            this.dgcNowyVAT.Name = "dgcNowyVAT";
            this.dgcNowyVAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNowyVAT.Width = 40;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_Korekta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 612);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.panSuma);
            this.Controls.Add(this.panPoKorekcie);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Korekta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Korekta";
            this.Load += new System.EventHandler(this.F_Korekta_Load);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTeminZaplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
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
        private gnCommonControls.gnComboBoxCtrl cbPrzyczynaKorekty;
        private System.Windows.Forms.Label lblPrzyczynaKorekty;
        private System.Windows.Forms.Button btnExitForm;
        private System.Windows.Forms.Button btnSaveHdrData;
        private gnCommonControls.gnTextBoxCtrl tbDniZapl;
        private System.Windows.Forms.Label lblTerminDni;
        private gnCommonControls.gnDateTimePicker dtpTeminZaplaty;
        private System.Windows.Forms.Label lblTerminZaplaty;
        private gnCommonControls.gnComboBoxCtrl cbSposobZaplaty;
        private System.Windows.Forms.Label lblSposobZaplaty;
        private System.Windows.Forms.Panel panPoKorekcie;
        private System.Windows.Forms.Panel panSuma;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUpust;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNowaIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNowaCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNowyUpust;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNowyVAT;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
