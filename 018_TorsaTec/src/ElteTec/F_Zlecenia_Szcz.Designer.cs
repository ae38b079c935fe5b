namespace ElteTec
{
    partial class F_Zlecenia_Szcz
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
            System.Windows.Forms.Label lblDataRozp;
            System.Windows.Forms.Label lblDataZak;
            System.Windows.Forms.Label lblDataReal;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Zlecenia_Szcz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.cbWaluta = new System.Windows.Forms.ComboBox();
            this.tbAktualizacja = new System.Windows.Forms.TextBox();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.cbKierownik = new System.Windows.Forms.ComboBox();
            this.btnKierZlec = new System.Windows.Forms.Button();
            this.cbMajster = new System.Windows.Forms.ComboBox();
            this.btnMajster = new System.Windows.Forms.Button();
            this.lblOpis = new System.Windows.Forms.Label();
            this.lblObiekt = new System.Windows.Forms.Label();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblNrKontraktu = new System.Windows.Forms.Label();
            this.btnKlientAdd = new System.Windows.Forms.Button();
            this.btnKlient = new System.Windows.Forms.Button();
            this.btnNr = new System.Windows.Forms.Button();
            this.chbMore = new System.Windows.Forms.CheckBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnExitForm = new System.Windows.Forms.Button();
            this.btnSaveHdrData = new System.Windows.Forms.Button();
            this.panSzcz = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeksKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOczDataReal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSep = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblIDOdbiorcyInfo = new gnCommonControls.gnTextBoxCtrl();
            this.tbIDOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            this.tbObiekt = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbNrKontraktu = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataReal = new gnCommonControls.gnDateTimePicker();
            this.dtpDataZak = new gnCommonControls.gnDateTimePicker();
            this.dtpDataRozp = new gnCommonControls.gnDateTimePicker();
            this.tbNrZlecenia = new gnCommonControls.gnTextBoxCtrl();
            lblDataRozp = new System.Windows.Forms.Label();
            lblDataZak = new System.Windows.Forms.Label();
            lblDataReal = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            this.panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataZak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataRozp)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataRozp
            // 
            lblDataRozp.Location = new System.Drawing.Point(14, 72);
            lblDataRozp.Name = "lblDataRozp";
            lblDataRozp.Size = new System.Drawing.Size(77, 15);
            lblDataRozp.TabIndex = 6;
            lblDataRozp.Text = "Data rozp.:";
            // 
            // lblDataZak
            // 
            lblDataZak.AutoSize = true;
            lblDataZak.Location = new System.Drawing.Point(259, 70);
            lblDataZak.Name = "lblDataZak";
            lblDataZak.Size = new System.Drawing.Size(61, 15);
            lblDataZak.TabIndex = 8;
            lblDataZak.Text = "Data zak.:";
            // 
            // lblDataReal
            // 
            lblDataReal.AutoSize = true;
            lblDataReal.Location = new System.Drawing.Point(461, 70);
            lblDataReal.Name = "lblDataReal";
            lblDataReal.Size = new System.Drawing.Size(63, 15);
            lblDataReal.TabIndex = 10;
            lblDataReal.Text = "Data real.:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(367, 285);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 28;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 285);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 26;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(647, 126);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 15);
            label1.TabIndex = 18;
            label1.Text = "w walucie:";
            // 
            // panTop
            // 
            this.panTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTop.Controls.Add(this.lblIDOdbiorcyInfo);
            this.panTop.Controls.Add(this.tbIDOdbiorcy);
            this.panTop.Controls.Add(label1);
            this.panTop.Controls.Add(this.cbWaluta);
            this.panTop.Controls.Add(this.tbAktualizacja);
            this.panTop.Controls.Add(lblDataWprowadzenia);
            this.panTop.Controls.Add(this.tbUzytkownik);
            this.panTop.Controls.Add(lblWprowadzil);
            this.panTop.Controls.Add(this.cbKierownik);
            this.panTop.Controls.Add(this.btnKierZlec);
            this.panTop.Controls.Add(this.cbMajster);
            this.panTop.Controls.Add(this.btnMajster);
            this.panTop.Controls.Add(this.tbOpis);
            this.panTop.Controls.Add(this.lblOpis);
            this.panTop.Controls.Add(this.tbObiekt);
            this.panTop.Controls.Add(this.lblObiekt);
            this.panTop.Controls.Add(this.tbNazwa);
            this.panTop.Controls.Add(this.lblNazwa);
            this.panTop.Controls.Add(this.tbNrKontraktu);
            this.panTop.Controls.Add(this.lblNrKontraktu);
            this.panTop.Controls.Add(this.btnKlientAdd);
            this.panTop.Controls.Add(this.btnKlient);
            this.panTop.Controls.Add(lblDataReal);
            this.panTop.Controls.Add(this.dtpDataReal);
            this.panTop.Controls.Add(lblDataZak);
            this.panTop.Controls.Add(this.dtpDataZak);
            this.panTop.Controls.Add(lblDataRozp);
            this.panTop.Controls.Add(this.dtpDataRozp);
            this.panTop.Controls.Add(this.btnNr);
            this.panTop.Controls.Add(this.tbNrZlecenia);
            this.panTop.Controls.Add(this.chbMore);
            this.panTop.Controls.Add(this.btnExitForm);
            this.panTop.Controls.Add(this.btnSaveHdrData);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(894, 322);
            this.panTop.TabIndex = 0;
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.DisplayMember = "IDWaluty";
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(721, 122);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(67, 23);
            this.cbWaluta.TabIndex = 19;
            this.cbWaluta.ValueMember = "IDWaluty";
            this.cbWaluta.Leave += new System.EventHandler(this.cbWaluta_Leave);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.Location = new System.Drawing.Point(486, 282);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            this.tbAktualizacja.TabIndex = 29;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.Location = new System.Drawing.Point(116, 282);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 27;
            this.tbUzytkownik.TabStop = false;
            // 
            // cbKierownik
            // 
            this.cbKierownik.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKierownik.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKierownik.DisplayMember = "IDODbiorcy";
            this.cbKierownik.FormattingEnabled = true;
            this.cbKierownik.Location = new System.Drawing.Point(518, 235);
            this.cbKierownik.Name = "cbKierownik";
            this.cbKierownik.Size = new System.Drawing.Size(270, 23);
            this.cbKierownik.TabIndex = 25;
            this.cbKierownik.ValueMember = "IDODbiorcy";
            this.cbKierownik.Leave += new System.EventHandler(this.cbKierownik_Leave);
            // 
            // btnKierZlec
            // 
            this.btnKierZlec.CausesValidation = false;
            this.btnKierZlec.FlatAppearance.BorderSize = 0;
            this.btnKierZlec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKierZlec.Image = ((System.Drawing.Image)(resources.GetObject("btnKierZlec.Image")));
            this.btnKierZlec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKierZlec.Location = new System.Drawing.Point(422, 234);
            this.btnKierZlec.Name = "btnKierZlec";
            this.btnKierZlec.Size = new System.Drawing.Size(88, 23);
            this.btnKierZlec.TabIndex = 24;
            this.btnKierZlec.TabStop = false;
            this.btnKierZlec.Text = "&Kier. zlec.";
            this.btnKierZlec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKierZlec.UseVisualStyleBackColor = true;
            this.btnKierZlec.Click += new System.EventHandler(this.btnKierZlec_Click);
            // 
            // cbMajster
            // 
            this.cbMajster.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMajster.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMajster.DisplayMember = "IDODbiorcy";
            this.cbMajster.FormattingEnabled = true;
            this.cbMajster.Location = new System.Drawing.Point(148, 234);
            this.cbMajster.Name = "cbMajster";
            this.cbMajster.Size = new System.Drawing.Size(270, 23);
            this.cbMajster.TabIndex = 23;
            this.cbMajster.ValueMember = "IDODbiorcy";
            this.cbMajster.Leave += new System.EventHandler(this.cbMajster_Leave);
            // 
            // btnMajster
            // 
            this.btnMajster.CausesValidation = false;
            this.btnMajster.FlatAppearance.BorderSize = 0;
            this.btnMajster.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMajster.Image = ((System.Drawing.Image)(resources.GetObject("btnMajster.Image")));
            this.btnMajster.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMajster.Location = new System.Drawing.Point(10, 236);
            this.btnMajster.Name = "btnMajster";
            this.btnMajster.Size = new System.Drawing.Size(115, 23);
            this.btnMajster.TabIndex = 22;
            this.btnMajster.TabStop = false;
            this.btnMajster.Text = "&Majster";
            this.btnMajster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMajster.UseVisualStyleBackColor = true;
            this.btnMajster.Click += new System.EventHandler(this.btnMajster_Click);
            // 
            // lblOpis
            // 
            this.lblOpis.Location = new System.Drawing.Point(14, 156);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(45, 15);
            this.lblOpis.TabIndex = 20;
            this.lblOpis.Text = "Opis:";
            // 
            // lblObiekt
            // 
            this.lblObiekt.Location = new System.Drawing.Point(14, 129);
            this.lblObiekt.Name = "lblObiekt";
            this.lblObiekt.Size = new System.Drawing.Size(76, 15);
            this.lblObiekt.TabIndex = 16;
            this.lblObiekt.Text = "Obiekt:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(14, 97);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(48, 15);
            this.lblNazwa.TabIndex = 12;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // lblNrKontraktu
            // 
            this.lblNrKontraktu.Location = new System.Drawing.Point(440, 99);
            this.lblNrKontraktu.Name = "lblNrKontraktu";
            this.lblNrKontraktu.Size = new System.Drawing.Size(87, 16);
            this.lblNrKontraktu.TabIndex = 14;
            this.lblNrKontraktu.Text = "Nr kontraktu:";
            // 
            // btnKlientAdd
            // 
            this.btnKlientAdd.CausesValidation = false;
            this.btnKlientAdd.FlatAppearance.BorderSize = 0;
            this.btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlientAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKlientAdd.Image")));
            this.btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlientAdd.Location = new System.Drawing.Point(101, 37);
            this.btnKlientAdd.Name = "btnKlientAdd";
            this.btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            this.btnKlientAdd.TabIndex = 3;
            this.btnKlientAdd.TabStop = false;
            this.btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlientAdd.UseVisualStyleBackColor = true;
            this.btnKlientAdd.Click += new System.EventHandler(this.btnKlientAdd_Click);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(10, 37);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(85, 23);
            this.btnKlient.TabIndex = 2;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&Odbiorca";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // btnNr
            // 
            this.btnNr.CausesValidation = false;
            this.btnNr.FlatAppearance.BorderSize = 0;
            this.btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNr.Image = ((System.Drawing.Image)(resources.GetObject("btnNr.Image")));
            this.btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNr.Location = new System.Drawing.Point(10, 8);
            this.btnNr.Name = "btnNr";
            this.btnNr.Size = new System.Drawing.Size(115, 23);
            this.btnNr.TabIndex = 0;
            this.btnNr.TabStop = false;
            this.btnNr.Text = "&Nr zlecenia";
            this.btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNr.UseVisualStyleBackColor = true;
            this.btnNr.Click += new System.EventHandler(this.btnNr_Click);
            // 
            // chbMore
            // 
            this.chbMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chbMore.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chbMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbMore.ImageIndex = 0;
            this.chbMore.ImageList = this.imgList;
            this.chbMore.Location = new System.Drawing.Point(800, 286);
            this.chbMore.Name = "chbMore";
            this.chbMore.Size = new System.Drawing.Size(80, 25);
            this.chbMore.TabIndex = 30;
            this.chbMore.Text = "więcej...";
            this.chbMore.UseVisualStyleBackColor = true;
            this.chbMore.CheckedChanged += new System.EventHandler(this.chbMore_CheckedChanged);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // btnExitForm
            // 
            this.btnExitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitForm.CausesValidation = false;
            this.btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitForm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitForm.Image")));
            this.btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitForm.Location = new System.Drawing.Point(800, 50);
            this.btnExitForm.Name = "btnExitForm";
            this.btnExitForm.Size = new System.Drawing.Size(80, 25);
            this.btnExitForm.TabIndex = 32;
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
            this.btnSaveHdrData.Location = new System.Drawing.Point(800, 19);
            this.btnSaveHdrData.Name = "btnSaveHdrData";
            this.btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
            this.btnSaveHdrData.TabIndex = 31;
            this.btnSaveHdrData.Text = "Zapisz";
            this.btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveHdrData.UseVisualStyleBackColor = true;
            this.btnSaveHdrData.Click += new System.EventHandler(this.btnSaveHdrData_Click);
            // 
            // panSzcz
            // 
            this.panSzcz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panSzcz.Controls.Add(this.dgMain);
            this.panSzcz.Controls.Add(this.bindingNavi);
            this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSzcz.Enabled = false;
            this.panSzcz.Location = new System.Drawing.Point(0, 322);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(894, 513);
            this.panSzcz.TabIndex = 2;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWK,
            this.dgcIndeks,
            this.dgcIndeksKlienta,
            this.dgcNazwa,
            this.dgcIlosc,
            this.dgcJM,
            this.dgcOczDataReal,
            this.dgcCena,
            this.dgcWartosc});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(890, 484);
            this.dgMain.TabIndex = 1;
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
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "Indeks";
            this.dgcIndeks.FillWeight = 120F;
            this.dgcIndeks.HeaderText = "Indeks";
            this.dgcIndeks.Name = "dgcIndeks";
            this.dgcIndeks.ReadOnly = true;
            this.dgcIndeks.Width = 120;
            // 
            // dgcIndeksKlienta
            // 
            this.dgcIndeksKlienta.DataPropertyName = "IndeksKlienta";
            this.dgcIndeksKlienta.FillWeight = 120F;
            this.dgcIndeksKlienta.HeaderText = "Indeks klienta";
            this.dgcIndeksKlienta.Name = "dgcIndeksKlienta";
            this.dgcIndeksKlienta.ReadOnly = true;
            this.dgcIndeksKlienta.Width = 120;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 150F;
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
            this.dgcIlosc.FillWeight = 90F;
            this.dgcIlosc.HeaderText = "Ilość";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            this.dgcIlosc.Width = 90;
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
            // dgcOczDataReal
            // 
            this.dgcOczDataReal.DataPropertyName = "OczDataReal";
            this.dgcOczDataReal.HeaderText = "Ocz. data real.";
            this.dgcOczDataReal.Name = "dgcOczDataReal";
            this.dgcOczDataReal.ReadOnly = true;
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
            // dgcWartosc
            // 
            this.dgcWartosc.DataPropertyName = "Wartosc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcWartosc.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcWartosc.HeaderText = "Wartość";
            this.dgcWartosc.Name = "dgcWartosc";
            this.dgcWartosc.ReadOnly = true;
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
            this.toolStripButton1,
            this.btnDelete,
            this.toolStripSep,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.bindingNaviSep2});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(890, 25);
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
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Edycja pozycji";
            this.toolStripButton1.Click += new System.EventHandler(this.btnEdit_Click);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // bindingNaviSep2
            // 
            this.bindingNaviSep2.Name = "bindingNaviSep2";
            this.bindingNaviSep2.Size = new System.Drawing.Size(6, 25);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblIDOdbiorcyInfo
            // 
            this.lblIDOdbiorcyInfo.AutoSelectText = false;
            this.lblIDOdbiorcyInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblIDOdbiorcyInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblIDOdbiorcyInfo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.lblIDOdbiorcyInfo.FocusedForeColor = System.Drawing.Color.Black;
            this.lblIDOdbiorcyInfo.ForeColor = System.Drawing.Color.DarkMagenta;
            this.lblIDOdbiorcyInfo.Location = new System.Drawing.Point(239, 41);
            this.lblIDOdbiorcyInfo.Name = "lblIDOdbiorcyInfo";
            this.lblIDOdbiorcyInfo.ReadOnly = true;
            this.lblIDOdbiorcyInfo.Size = new System.Drawing.Size(555, 14);
            this.lblIDOdbiorcyInfo.TabIndex = 5;
            this.lblIDOdbiorcyInfo.TabStop = false;
            this.lblIDOdbiorcyInfo.Text = "...";
            // 
            // tbIDOdbiorcy
            // 
            this.tbIDOdbiorcy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDOdbiorcy.AllowNegativeSign = false;
            this.tbIDOdbiorcy.AutoSelectText = false;
            this.tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDOdbiorcy.Location = new System.Drawing.Point(149, 38);
            this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            this.tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
            this.tbIDOdbiorcy.TabIndex = 4;
            this.tbIDOdbiorcy.Leave += new System.EventHandler(this.tbIDOdbiorcy_Leave);
            this.tbIDOdbiorcy.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDOdbiorcy_Validating);
            this.tbIDOdbiorcy.Validated += new System.EventHandler(this.tbIDOdbiorcy_Validated);
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Location = new System.Drawing.Point(148, 151);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(640, 77);
            this.tbOpis.TabIndex = 21;
            // 
            // tbObiekt
            // 
            this.tbObiekt.AutoSelectText = false;
            this.tbObiekt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbObiekt.FocusedForeColor = System.Drawing.Color.Black;
            this.tbObiekt.Location = new System.Drawing.Point(148, 126);
            this.tbObiekt.Name = "tbObiekt";
            this.tbObiekt.Size = new System.Drawing.Size(255, 21);
            this.tbObiekt.TabIndex = 17;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(148, 94);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(283, 21);
            this.tbNazwa.TabIndex = 13;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbNrKontraktu
            // 
            this.tbNrKontraktu.AutoSelectText = false;
            this.tbNrKontraktu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrKontraktu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrKontraktu.Location = new System.Drawing.Point(533, 94);
            this.tbNrKontraktu.Name = "tbNrKontraktu";
            this.tbNrKontraktu.Size = new System.Drawing.Size(255, 21);
            this.tbNrKontraktu.TabIndex = 15;
            // 
            // dtpDataReal
            // 
            this.dtpDataReal.AllowNull = true;
            this.dtpDataReal.Checked = false;
            this.dtpDataReal.CustomFormat = "dd-MM-yyyy";
            this.dtpDataReal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataReal.Location = new System.Drawing.Point(533, 67);
            this.dtpDataReal.Name = "dtpDataReal";
            this.dtpDataReal.ShowWeekNumbers = true;
            this.dtpDataReal.Size = new System.Drawing.Size(105, 21);
            this.dtpDataReal.TabIndex = 11;
            this.dtpDataReal.Value = new System.DateTime(2018, 12, 16, 0, 0, 0, 0);
            // 
            // dtpDataZak
            // 
            this.dtpDataZak.AllowNull = true;
            this.dtpDataZak.Checked = false;
            this.dtpDataZak.CustomFormat = "dd-MM-yyyy";
            this.dtpDataZak.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataZak.Location = new System.Drawing.Point(326, 67);
            this.dtpDataZak.Name = "dtpDataZak";
            this.dtpDataZak.ShowWeekNumbers = true;
            this.dtpDataZak.Size = new System.Drawing.Size(105, 21);
            this.dtpDataZak.TabIndex = 9;
            this.dtpDataZak.Value = new System.DateTime(2018, 12, 16, 0, 0, 0, 0);
            // 
            // dtpDataRozp
            // 
            this.dtpDataRozp.AllowNull = false;
            this.dtpDataRozp.CustomFormat = "dd-MM-yyyy";
            this.dtpDataRozp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataRozp.Location = new System.Drawing.Point(148, 67);
            this.dtpDataRozp.Name = "dtpDataRozp";
            this.dtpDataRozp.ShowWeekNumbers = true;
            this.dtpDataRozp.Size = new System.Drawing.Size(105, 21);
            this.dtpDataRozp.TabIndex = 7;
            this.dtpDataRozp.Value = new System.DateTime(2018, 12, 16, 0, 0, 0, 0);
            // 
            // tbNrZlecenia
            // 
            this.tbNrZlecenia.AutoSelectText = false;
            this.tbNrZlecenia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrZlecenia.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrZlecenia.Location = new System.Drawing.Point(148, 8);
            this.tbNrZlecenia.Name = "tbNrZlecenia";
            this.tbNrZlecenia.Size = new System.Drawing.Size(140, 21);
            this.tbNrZlecenia.TabIndex = 1;
            this.tbNrZlecenia.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrZlecenia_Validating);
            this.tbNrZlecenia.Validated += new System.EventHandler(this.tbNrZlecenia_Validated);
            // 
            // F_Zlecenia_Szcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExitForm;
            this.ClientSize = new System.Drawing.Size(894, 835);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(910, 500);
            this.Name = "F_Zlecenia_Szcz";
            this.Text = "Zlecenia produkcyjne";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Zlecenia_Szcz_FormClosed);
            this.Load += new System.EventHandler(this.F_Zlecenia_Szcz_Load);
            this.Shown += new System.EventHandler(this.F_Zlecenia_Szcz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Zlecenia_Szcz_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panSzcz.ResumeLayout(false);
            this.panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataReal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataZak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataRozp)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.CheckBox chbMore;
        private System.Windows.Forms.Button btnExitForm;
        private System.Windows.Forms.Button btnSaveHdrData;
        private System.Windows.Forms.Panel panSzcz;
        private System.Windows.Forms.DataGridView dgMain;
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
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSep;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator bindingNaviSep2;
        private System.Windows.Forms.Button btnNr;
        private gnCommonControls.gnTextBoxCtrl tbNrZlecenia;
        private gnCommonControls.gnDateTimePicker dtpDataRozp;
        private gnCommonControls.gnDateTimePicker dtpDataReal;
        private gnCommonControls.gnDateTimePicker dtpDataZak;
        private System.Windows.Forms.Button btnKlientAdd;
        private System.Windows.Forms.Button btnKlient;
        private gnCommonControls.gnTextBoxCtrl tbNrKontraktu;
        private System.Windows.Forms.Label lblNrKontraktu;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbObiekt;
        private System.Windows.Forms.Label lblObiekt;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.Label lblOpis;
        private System.Windows.Forms.ComboBox cbKierownik;
        private System.Windows.Forms.Button btnKierZlec;
        private System.Windows.Forms.ComboBox cbMajster;
        private System.Windows.Forms.Button btnMajster;
        private System.Windows.Forms.TextBox tbAktualizacja;
        private System.Windows.Forms.TextBox tbUzytkownik;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeksKlienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOczDataReal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartosc;
        private System.Windows.Forms.ComboBox cbWaluta;
        private gnCommonControls.gnTextBoxCtrl lblIDOdbiorcyInfo;
        private gnCommonControls.gnTextBoxCtrl tbIDOdbiorcy;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
