namespace ElteTec
{
    partial class F_DokMagSzcz_Add_Dostawy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokMagSzcz_Add_Dostawy));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcDataDostawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrPartii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCenaEwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTerminPrzydDoSpoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrFaktury = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDostawca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTop = new System.Windows.Forms.Panel();
            this.lblInfoStan = new System.Windows.Forms.Label();
            this.lblIloscWybrana = new System.Windows.Forms.Label();
            this.tbIloscWybrana = new gnCommonControls.gnTextBoxCtrl();
            this.btnReload = new System.Windows.Forms.Button();
            this.cbVAT = new gnCommonControls.gnComboBoxCtrl();
            this.lblVAT = new System.Windows.Forms.Label();
            this.lblWaluta = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.tbCena = new gnCommonControls.gnTextBoxCtrl();
            this.lblJM = new System.Windows.Forms.Label();
            this.lblIlosc = new System.Windows.Forms.Label();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwaIndeksu = new System.Windows.Forms.Label();
            this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            this.btnIndeks = new System.Windows.Forms.Button();
            this.cbWK = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblWK = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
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
            this.bindingNavi.Location = new System.Drawing.Point(0, 100);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1080, 25);
            this.bindingNavi.TabIndex = 9;
            this.bindingNavi.Text = "Nawigacja";
            this.bindingNavi.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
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
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(116, 22);
            this.btnChoose.Text = "Wybierz dostawę";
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
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDataDostawy,
            this.dgcStan,
            this.dgcNrPartii,
            this.dgcCenaEwd,
            this.dgcTerminPrzydDoSpoz,
            this.dgcNrDokum,
            this.dgcNrFaktury,
            this.dgcDostawca});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 125);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1080, 365);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 10;
            this.dgMain.SelectionChanged += new System.EventHandler(this.dgMain_SelectionChanged);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcDataDostawy
            // 
            this.dgcDataDostawy.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            this.dgcDataDostawy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDataDostawy.HeaderText = "Data dost.";
            this.dgcDataDostawy.Name = "dgcDataDostawy";
            this.dgcDataDostawy.ReadOnly = true;
            this.dgcDataDostawy.Width = 90;
            // 
            // dgcStan
            // 
            this.dgcStan.DataPropertyName = "Stan";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.dgcStan.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcStan.HeaderText = "Stan";
            this.dgcStan.Name = "dgcStan";
            this.dgcStan.ReadOnly = true;
            this.dgcStan.Width = 90;
            // 
            // dgcNrPartii
            // 
            this.dgcNrPartii.DataPropertyName = "NrPartii";
            this.dgcNrPartii.HeaderText = "Nr partii";
            this.dgcNrPartii.Name = "dgcNrPartii";
            this.dgcNrPartii.ReadOnly = true;
            this.dgcNrPartii.Width = 150;
            // 
            // dgcCenaEwd
            // 
            this.dgcCenaEwd.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcCenaEwd.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcCenaEwd.HeaderText = "Cena ew.";
            this.dgcCenaEwd.Name = "dgcCenaEwd";
            this.dgcCenaEwd.ReadOnly = true;
            // 
            // dgcTerminPrzydDoSpoz
            // 
            this.dgcTerminPrzydDoSpoz.DataPropertyName = "TerminPrzydDoSpoz";
            this.dgcTerminPrzydDoSpoz.HeaderText = "Data ważn.";
            this.dgcTerminPrzydDoSpoz.Name = "dgcTerminPrzydDoSpoz";
            this.dgcTerminPrzydDoSpoz.ReadOnly = true;
            this.dgcTerminPrzydDoSpoz.Width = 90;
            // 
            // dgcNrDokum
            // 
            this.dgcNrDokum.DataPropertyName = "NrDokum";
            this.dgcNrDokum.HeaderText = "Nr dokum.";
            this.dgcNrDokum.Name = "dgcNrDokum";
            this.dgcNrDokum.ReadOnly = true;
            this.dgcNrDokum.Width = 140;
            // 
            // dgcNrFaktury
            // 
            this.dgcNrFaktury.DataPropertyName = "NrFaktury";
            this.dgcNrFaktury.HeaderText = "Nr faktury";
            this.dgcNrFaktury.Name = "dgcNrFaktury";
            this.dgcNrFaktury.ReadOnly = true;
            this.dgcNrFaktury.Width = 140;
            // 
            // dgcDostawca
            // 
            this.dgcDostawca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcDostawca.DataPropertyName = "Dostawca";
            this.dgcDostawca.HeaderText = "Dostawca";
            this.dgcDostawca.Name = "dgcDostawca";
            this.dgcDostawca.ReadOnly = true;
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.lblInfoStan);
            this.panTop.Controls.Add(this.lblIloscWybrana);
            this.panTop.Controls.Add(this.tbIloscWybrana);
            this.panTop.Controls.Add(this.btnReload);
            this.panTop.Controls.Add(this.cbVAT);
            this.panTop.Controls.Add(this.lblVAT);
            this.panTop.Controls.Add(this.lblWaluta);
            this.panTop.Controls.Add(this.lblCena);
            this.panTop.Controls.Add(this.tbCena);
            this.panTop.Controls.Add(this.lblJM);
            this.panTop.Controls.Add(this.lblIlosc);
            this.panTop.Controls.Add(this.tbIlosc);
            this.panTop.Controls.Add(this.lblNazwaIndeksu);
            this.panTop.Controls.Add(this.tbIndeks);
            this.panTop.Controls.Add(this.btnIndeks);
            this.panTop.Controls.Add(this.cbWK);
            this.panTop.Controls.Add(this.lblWK);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1080, 100);
            this.panTop.TabIndex = 0;
            this.panTop.Visible = false;
            // 
            // lblInfoStan
            // 
            this.lblInfoStan.AutoSize = true;
            this.lblInfoStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoStan.ForeColor = System.Drawing.Color.Red;
            this.lblInfoStan.Location = new System.Drawing.Point(433, 45);
            this.lblInfoStan.Name = "lblInfoStan";
            this.lblInfoStan.Size = new System.Drawing.Size(15, 15);
            this.lblInfoStan.TabIndex = 17;
            this.lblInfoStan.Text = "..";
            // 
            // lblIloscWybrana
            // 
            this.lblIloscWybrana.AutoSize = true;
            this.lblIloscWybrana.Location = new System.Drawing.Point(246, 45);
            this.lblIloscWybrana.Name = "lblIloscWybrana";
            this.lblIloscWybrana.Size = new System.Drawing.Size(58, 15);
            this.lblIloscWybrana.TabIndex = 15;
            this.lblIloscWybrana.Text = "Wybrano:";
            // 
            // tbIloscWybrana
            // 
            this.tbIloscWybrana.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscWybrana.AutoSelectText = false;
            this.tbIloscWybrana.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIloscWybrana.Enabled = false;
            this.tbIloscWybrana.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscWybrana.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscWybrana.Hint = null;
            this.tbIloscWybrana.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscWybrana.Location = new System.Drawing.Point(324, 42);
            this.tbIloscWybrana.Name = "tbIloscWybrana";
            this.tbIloscWybrana.Size = new System.Drawing.Size(103, 21);
            this.tbIloscWybrana.TabIndex = 16;
            this.tbIloscWybrana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnReload
            // 
            this.btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReload.Image = ((System.Drawing.Image)(resources.GetObject("btnReload.Image")));
            this.btnReload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReload.Location = new System.Drawing.Point(954, 67);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(114, 25);
            this.btnReload.TabIndex = 14;
            this.btnReload.Text = "Przeładuj";
            this.btnReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // cbVAT
            // 
            this.cbVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.cbVAT.FormattingEnabled = true;
            this.cbVAT.Location = new System.Drawing.Point(280, 69);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Size = new System.Drawing.Size(55, 23);
            this.cbVAT.TabIndex = 13;
            this.cbVAT.Validating += new System.ComponentModel.CancelEventHandler(this.cbVAT_Validating);
            this.cbVAT.Validated += new System.EventHandler(this.cbVAT_Validated);
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.Location = new System.Drawing.Point(246, 72);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(28, 15);
            this.lblVAT.TabIndex = 12;
            this.lblVAT.Text = "VAT";
            // 
            // lblWaluta
            // 
            this.lblWaluta.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblWaluta.Location = new System.Drawing.Point(80, 72);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(40, 15);
            this.lblWaluta.TabIndex = 10;
            this.lblWaluta.Text = "...";
            this.lblWaluta.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(45, 72);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(36, 15);
            this.lblCena.TabIndex = 9;
            this.lblCena.Text = "Cena";
            // 
            // tbCena
            // 
            this.tbCena.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCena.AutoSelectText = false;
            this.tbCena.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCena.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCena.Hint = null;
            this.tbCena.HintForeColor = System.Drawing.Color.Gray;
            this.tbCena.Location = new System.Drawing.Point(123, 69);
            this.tbCena.Name = "tbCena";
            this.tbCena.Size = new System.Drawing.Size(103, 21);
            this.tbCena.TabIndex = 11;
            this.tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblJM
            // 
            this.lblJM.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblJM.Location = new System.Drawing.Point(77, 45);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(43, 15);
            this.lblJM.TabIndex = 7;
            this.lblJM.Text = "...";
            this.lblJM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblIlosc
            // 
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Location = new System.Drawing.Point(45, 45);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(32, 15);
            this.lblIlosc.TabIndex = 6;
            this.lblIlosc.Text = "Ilość";
            // 
            // tbIlosc
            // 
            this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIlosc.AutoSelectText = false;
            this.tbIlosc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Hint = null;
            this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbIlosc.Location = new System.Drawing.Point(123, 42);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(103, 21);
            this.tbIlosc.TabIndex = 8;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNazwaIndeksu
            // 
            this.lblNazwaIndeksu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaIndeksu.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblNazwaIndeksu.Location = new System.Drawing.Point(542, 10);
            this.lblNazwaIndeksu.Name = "lblNazwaIndeksu";
            this.lblNazwaIndeksu.Size = new System.Drawing.Size(526, 20);
            this.lblNazwaIndeksu.TabIndex = 5;
            this.lblNazwaIndeksu.Text = "...";
            // 
            // tbIndeks
            // 
            this.tbIndeks.AutoSelectText = false;
            this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIndeks.Hint = null;
            this.tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            this.tbIndeks.Location = new System.Drawing.Point(324, 11);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(212, 21);
            this.tbIndeks.TabIndex = 4;
            this.tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
            this.tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIndeks.Location = new System.Drawing.Point(243, 9);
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
            this.cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWK.DisplayMemberColList = new string[0];
            this.cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(42, 12);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(184, 22);
            this.cbWK.TabIndex = 1;
            this.cbWK.SelectionChangeCommitted += new System.EventHandler(this.cbWK_SelectionChangeCommitted);
            // 
            // lblWK
            // 
            this.lblWK.AutoSize = true;
            this.lblWK.Location = new System.Drawing.Point(10, 15);
            this.lblWK.Name = "lblWK";
            this.lblWK.Size = new System.Drawing.Size(26, 15);
            this.lblWK.TabIndex = 0;
            this.lblWK.Text = "WK";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn1.HeaderText = "Data dost.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 90;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Stan";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn2.HeaderText = "Stan";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NrPartii";
            this.dataGridViewTextBoxColumn3.HeaderText = "Nr partii";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn4.HeaderText = "Cena ew.";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "TerminPrzydDoSpoz";
            this.dataGridViewTextBoxColumn5.HeaderText = "Data ważn.";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 90;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "NrDokum";
            this.dataGridViewTextBoxColumn6.HeaderText = "Nr dokum.";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 160;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Dostawca";
            this.dataGridViewTextBoxColumn7.HeaderText = "Dostawca";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_DokMagSzcz_Add_Dostawy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1080, 490);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokMagSzcz_Add_Dostawy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Wybór dostawy";
            this.Load += new System.EventHandler(this.F_DokMagSzcz_Add_Dostawy_Load);
            this.Shown += new System.EventHandler(this.F_DokMagSzcz_Add_Dostawy_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokMagSzcz_Add_Dostawy_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Label lblNazwaIndeksu;
        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private System.Windows.Forms.Button btnIndeks;
        private gnCommonControls.gnComboBoxCtrlEx cbWK;
        private System.Windows.Forms.Label lblWK;
        private gnCommonControls.gnComboBoxCtrl cbVAT;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.Label lblWaluta;
        private System.Windows.Forms.Label lblCena;
        private gnCommonControls.gnTextBoxCtrl tbCena;
        private System.Windows.Forms.Label lblJM;
        private System.Windows.Forms.Label lblIlosc;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Label lblIloscWybrana;
        private gnCommonControls.gnTextBoxCtrl tbIloscWybrana;
        private System.Windows.Forms.Label lblInfoStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDostawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPartii;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCenaEwd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminPrzydDoSpoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrFaktury;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDostawca;
    }
}
