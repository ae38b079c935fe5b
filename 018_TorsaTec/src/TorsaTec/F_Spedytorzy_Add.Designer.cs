namespace TorsaTec
{
    partial class F_Spedytorzy_Add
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblWtyczka;
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.Windows.Forms.Label lblEMAIL;
            System.Windows.Forms.Label lblFax;
            System.Windows.Forms.Label lblTelefon;
            System.Windows.Forms.Label lblAkronim;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Spedytorzy_Add));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panTop = new System.Windows.Forms.Panel();
            this.chbWlasny = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panSzcz = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSep = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCennik = new System.Windows.Forms.Label();
            this.cbPlugIns = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbEMAIL = new gnCommonControls.gnTextBoxCtrl();
            this.tbFax = new gnCommonControls.gnTextBoxCtrl();
            this.tbTelefon = new gnCommonControls.gnTextBoxCtrl();
            this.tbAkronim = new gnCommonControls.gnTextBoxCtrl();
            this.dgcsLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDlugosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdSzerokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWysokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWaga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblWtyczka = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            lblEMAIL = new System.Windows.Forms.Label();
            lblFax = new System.Windows.Forms.Label();
            lblTelefon = new System.Windows.Forms.Label();
            lblAkronim = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panTop.SuspendLayout();
            this.panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWtyczka
            // 
            lblWtyczka.AutoSize = true;
            lblWtyczka.Location = new System.Drawing.Point(7, 124);
            lblWtyczka.Name = "lblWtyczka";
            lblWtyczka.Size = new System.Drawing.Size(51, 15);
            lblWtyczka.TabIndex = 25;
            lblWtyczka.Text = "Wtyczka";
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(271, 180);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 29;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(16, 180);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 27;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblEMAIL
            // 
            lblEMAIL.AutoSize = true;
            lblEMAIL.Location = new System.Drawing.Point(7, 98);
            lblEMAIL.Name = "lblEMAIL";
            lblEMAIL.Size = new System.Drawing.Size(45, 15);
            lblEMAIL.TabIndex = 23;
            lblEMAIL.Text = "e-mail:";
            // 
            // lblFax
            // 
            lblFax.AutoSize = true;
            lblFax.Location = new System.Drawing.Point(7, 71);
            lblFax.Name = "lblFax";
            lblFax.Size = new System.Drawing.Size(30, 15);
            lblFax.TabIndex = 21;
            lblFax.Text = "Fax:";
            // 
            // lblTelefon
            // 
            lblTelefon.AutoSize = true;
            lblTelefon.Location = new System.Drawing.Point(7, 44);
            lblTelefon.Name = "lblTelefon";
            lblTelefon.Size = new System.Drawing.Size(51, 15);
            lblTelefon.TabIndex = 19;
            lblTelefon.Text = "Telefon:";
            // 
            // lblAkronim
            // 
            lblAkronim.AutoSize = true;
            lblAkronim.Location = new System.Drawing.Point(7, 17);
            lblAkronim.Name = "lblAkronim";
            lblAkronim.Size = new System.Drawing.Size(55, 15);
            lblAkronim.TabIndex = 17;
            lblAkronim.Text = "Akronim:";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.chbWlasny);
            this.panTop.Controls.Add(this.cbPlugIns);
            this.panTop.Controls.Add(lblWtyczka);
            this.panTop.Controls.Add(lblUzytkownik);
            this.panTop.Controls.Add(this.tbUzytkownik);
            this.panTop.Controls.Add(lblAktualizacja);
            this.panTop.Controls.Add(this.tbAktualizacja);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Controls.Add(this.btnSave);
            this.panTop.Controls.Add(lblEMAIL);
            this.panTop.Controls.Add(this.tbEMAIL);
            this.panTop.Controls.Add(lblFax);
            this.panTop.Controls.Add(this.tbFax);
            this.panTop.Controls.Add(lblTelefon);
            this.panTop.Controls.Add(this.tbTelefon);
            this.panTop.Controls.Add(lblAkronim);
            this.panTop.Controls.Add(this.tbAkronim);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1054, 209);
            this.panTop.TabIndex = 17;
            // 
            // chbWlasny
            // 
            this.chbWlasny.AutoSize = true;
            this.chbWlasny.Location = new System.Drawing.Point(98, 150);
            this.chbWlasny.Name = "chbWlasny";
            this.chbWlasny.Size = new System.Drawing.Size(114, 19);
            this.chbWlasny.TabIndex = 33;
            this.chbWlasny.Text = "transport własny";
            this.chbWlasny.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(948, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 32;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(948, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSaveHdrData_Click);
            // 
            // panSzcz
            // 
            this.panSzcz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panSzcz.Controls.Add(this.dgMain);
            this.panSzcz.Controls.Add(this.bindingNavi);
            this.panSzcz.Controls.Add(this.lblCennik);
            this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSzcz.Enabled = false;
            this.panSzcz.Location = new System.Drawing.Point(0, 209);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(1054, 319);
            this.panSzcz.TabIndex = 18;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcsLP,
            this.dgcdWK,
            this.dgcdIndeks,
            this.dgcdNazwa,
            this.dgcdDlugosc,
            this.dgcdSzerokosc,
            this.dgcdWysokosc,
            this.dgcdWaga,
            this.dgcdCena});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 49);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1050, 266);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 5;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.bindingNavigatorSeparator,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.bindingNavigatorSeparator1,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSep,
            this.btnExportToCSV,
            this.bindingNaviSep2});
            this.bindingNavi.Location = new System.Drawing.Point(0, 24);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1050, 25);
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
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(50, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSep
            // 
            this.toolStripSep.Name = "toolStripSep";
            this.toolStripSep.Size = new System.Drawing.Size(6, 25);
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
            // bindingNaviSep2
            // 
            this.bindingNaviSep2.Name = "bindingNaviSep2";
            this.bindingNaviSep2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCennik
            // 
            this.lblCennik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCennik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCennik.Location = new System.Drawing.Point(0, 0);
            this.lblCennik.Name = "lblCennik";
            this.lblCennik.Padding = new System.Windows.Forms.Padding(3);
            this.lblCennik.Size = new System.Drawing.Size(1050, 24);
            this.lblCennik.TabIndex = 6;
            this.lblCennik.Text = "Cennik usług spedycyjnych";
            // 
            // cbPlugIns
            // 
            this.cbPlugIns.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPlugIns.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPlugIns.AutoWidthDropDown = true;
            this.cbPlugIns.DisplayMemberColList = new string[0];
            this.cbPlugIns.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPlugIns.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPlugIns.FormattingEnabled = true;
            this.cbPlugIns.Location = new System.Drawing.Point(98, 122);
            this.cbPlugIns.Name = "cbPlugIns";
            this.cbPlugIns.Size = new System.Drawing.Size(381, 22);
            this.cbPlugIns.TabIndex = 26;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(317, 177);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 30;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(97, 177);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 28;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbEMAIL
            // 
            this.tbEMAIL.AutoSelectText = false;
            this.tbEMAIL.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbEMAIL.FocusedForeColor = System.Drawing.Color.Black;
            this.tbEMAIL.Hint = null;
            this.tbEMAIL.HintForeColor = System.Drawing.Color.Gray;
            this.tbEMAIL.Location = new System.Drawing.Point(98, 95);
            this.tbEMAIL.Name = "tbEMAIL";
            this.tbEMAIL.Size = new System.Drawing.Size(248, 21);
            this.tbEMAIL.TabIndex = 24;
            // 
            // tbFax
            // 
            this.tbFax.AutoSelectText = false;
            this.tbFax.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFax.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFax.Hint = null;
            this.tbFax.HintForeColor = System.Drawing.Color.Gray;
            this.tbFax.Location = new System.Drawing.Point(98, 68);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(130, 21);
            this.tbFax.TabIndex = 22;
            // 
            // tbTelefon
            // 
            this.tbTelefon.AutoSelectText = false;
            this.tbTelefon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTelefon.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTelefon.Hint = null;
            this.tbTelefon.HintForeColor = System.Drawing.Color.Gray;
            this.tbTelefon.Location = new System.Drawing.Point(98, 41);
            this.tbTelefon.Name = "tbTelefon";
            this.tbTelefon.Size = new System.Drawing.Size(130, 21);
            this.tbTelefon.TabIndex = 20;
            // 
            // tbAkronim
            // 
            this.tbAkronim.AutoSelectText = false;
            this.tbAkronim.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAkronim.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAkronim.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAkronim.Hint = null;
            this.tbAkronim.HintForeColor = System.Drawing.Color.Gray;
            this.tbAkronim.Location = new System.Drawing.Point(98, 14);
            this.tbAkronim.Name = "tbAkronim";
            this.tbAkronim.Size = new System.Drawing.Size(248, 21);
            this.tbAkronim.TabIndex = 18;
            this.tbAkronim.Validating += new System.ComponentModel.CancelEventHandler(this.tbAkronim_Validating);
            this.tbAkronim.Validated += new System.EventHandler(this.tbAkronim_Validated);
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
            this.dgcdIndeks.Width = 150;
            // 
            // dgcdNazwa
            // 
            this.dgcdNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdNazwa.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcdNazwa.HeaderText = "Nazwa";
            this.dgcdNazwa.MinimumWidth = 200;
            this.dgcdNazwa.Name = "dgcdNazwa";
            this.dgcdNazwa.ReadOnly = true;
            // 
            // dgcdDlugosc
            // 
            this.dgcdDlugosc.DataPropertyName = "Dlugosc";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N1";
            this.dgcdDlugosc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcdDlugosc.HeaderText = "Długość";
            this.dgcdDlugosc.Name = "dgcdDlugosc";
            this.dgcdDlugosc.ReadOnly = true;
            this.dgcdDlugosc.Width = 80;
            // 
            // dgcdSzerokosc
            // 
            this.dgcdSzerokosc.DataPropertyName = "Szerokosc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N1";
            this.dgcdSzerokosc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdSzerokosc.HeaderText = "Szerokość";
            this.dgcdSzerokosc.Name = "dgcdSzerokosc";
            this.dgcdSzerokosc.ReadOnly = true;
            this.dgcdSzerokosc.Width = 80;
            // 
            // dgcdWysokosc
            // 
            this.dgcdWysokosc.DataPropertyName = "Wysokosc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N1";
            this.dgcdWysokosc.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdWysokosc.HeaderText = "Wysokosc";
            this.dgcdWysokosc.Name = "dgcdWysokosc";
            this.dgcdWysokosc.ReadOnly = true;
            this.dgcdWysokosc.Width = 80;
            // 
            // dgcdWaga
            // 
            this.dgcdWaga.DataPropertyName = "Waga";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N1";
            this.dgcdWaga.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdWaga.HeaderText = "Waga max.";
            this.dgcdWaga.Name = "dgcdWaga";
            this.dgcdWaga.ReadOnly = true;
            this.dgcdWaga.Width = 80;
            // 
            // dgcdCena
            // 
            this.dgcdCena.DataPropertyName = "Cena";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dgcdCena.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdCena.HeaderText = "Cena";
            this.dgcdCena.Name = "dgcdCena";
            this.dgcdCena.ReadOnly = true;
            this.dgcdCena.Width = 80;
            // 
            // F_Spedytorzy_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1054, 528);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Spedytorzy_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja spedytorów";
            this.Load += new System.EventHandler(this.F_Spedytorzy_Add_Load);
            this.Shown += new System.EventHandler(this.F_Spedytorzy_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Spedytorzy_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panSzcz.ResumeLayout(false);
            this.panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.CheckBox chbWlasny;
        private gnCommonControls.gnComboBoxCtrlEx cbPlugIns;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbEMAIL;
        private gnCommonControls.gnTextBoxCtrl tbFax;
        private gnCommonControls.gnTextBoxCtrl tbTelefon;
        private gnCommonControls.gnTextBoxCtrl tbAkronim;
        private System.Windows.Forms.Panel panSzcz;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSep;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator bindingNaviSep2;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label lblCennik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcsLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDlugosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdSzerokosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWysokosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWaga;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCena;
    }
}
