namespace TorsaTec
{
    partial class F_Receptury_Add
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblWK;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblOpis;
            System.Windows.Forms.Label lblNazwaReceptury;
            System.Windows.Forms.Label lblDataZalozenia;
            System.Windows.Forms.Label lblDataSkreslenia;
            System.Windows.Forms.Label lblNaIlosc;
            System.Windows.Forms.Label lblJMReceptury;
            System.Windows.Forms.Label lblNarzutKosztow;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Receptury_Add));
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
            panTop = new System.Windows.Forms.Panel();
            lblJM = new System.Windows.Forms.Label();
            chbMore = new System.Windows.Forms.CheckBox();
            imgList = new System.Windows.Forms.ImageList(components);
            btnExitForm = new System.Windows.Forms.Button();
            btnSaveHdrData = new System.Windows.Forms.Button();
            btnAddIndeks = new System.Windows.Forms.Button();
            lblNazwa = new System.Windows.Forms.Label();
            btnIndeks = new System.Windows.Forms.Button();
            panSzcz = new System.Windows.Forms.Panel();
            tabCtrl = new System.Windows.Forms.TabControl();
            tabGenerallyView = new System.Windows.Forms.TabPage();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcProcentIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWydajnosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIloscWyd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panSuma = new System.Windows.Forms.Panel();
            tabDetailView = new System.Windows.Forms.TabPage();
            dgDetail = new System.Windows.Forms.DataGridView();
            dgcPoziom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWKMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeksMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwaIndRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIloscJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIloscUdzial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcsIloscJMWyd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcJMrec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            sep4 = new System.Windows.Forms.ToolStripSeparator();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            btnRenumberItems = new System.Windows.Forms.ToolStripSplitButton();
            sep5 = new System.Windows.Forms.ToolStripSeparator();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            btnRenumberItems_LP = new System.Windows.Forms.ToolStripMenuItem();
            btnRenumberItems_Indeks = new System.Windows.Forms.ToolStripMenuItem();
            btnRenumberItems_Ilosc = new System.Windows.Forms.ToolStripMenuItem();
            tbNarzutKosztow = new gnCommonControls.gnTextBoxCtrl();
            cbTypJM = new gnCommonControls.gnComboBoxCtrl();
            tbNaIlosc = new gnCommonControls.gnTextBoxCtrl();
            dtpDataSkreslenia = new gnCommonControls.gnDateTimePicker();
            dtpDataZalozenia = new gnCommonControls.gnDateTimePicker();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbOpis = new gnCommonControls.gnTextBoxCtrl();
            cbWK = new gnCommonControls.gnComboBoxCtrlEx();
            tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            lblWK = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblOpis = new System.Windows.Forms.Label();
            lblNazwaReceptury = new System.Windows.Forms.Label();
            lblDataZalozenia = new System.Windows.Forms.Label();
            lblDataSkreslenia = new System.Windows.Forms.Label();
            lblNaIlosc = new System.Windows.Forms.Label();
            lblJMReceptury = new System.Windows.Forms.Label();
            lblNarzutKosztow = new System.Windows.Forms.Label();
            panTop.SuspendLayout();
            panSzcz.SuspendLayout();
            tabCtrl.SuspendLayout();
            tabGenerallyView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            tabDetailView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataSkreslenia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataZalozenia).BeginInit();
            SuspendLayout();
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
            lblDataWprowadzenia.Location = new System.Drawing.Point(398, 252);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 23;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(13, 252);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 21;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // lblOpis
            // 
            lblOpis.AutoSize = true;
            lblOpis.Location = new System.Drawing.Point(13, 154);
            lblOpis.Name = "lblOpis";
            lblOpis.Size = new System.Drawing.Size(35, 15);
            lblOpis.TabIndex = 19;
            lblOpis.Text = "Opis:";
            // 
            // lblNazwaReceptury
            // 
            lblNazwaReceptury.AutoSize = true;
            lblNazwaReceptury.Location = new System.Drawing.Point(13, 71);
            lblNazwaReceptury.Name = "lblNazwaReceptury";
            lblNazwaReceptury.Size = new System.Drawing.Size(101, 15);
            lblNazwaReceptury.TabIndex = 6;
            lblNazwaReceptury.Text = "Nazwa receptury:";
            // 
            // lblDataZalozenia
            // 
            lblDataZalozenia.AutoSize = true;
            lblDataZalozenia.Location = new System.Drawing.Point(13, 100);
            lblDataZalozenia.Name = "lblDataZalozenia";
            lblDataZalozenia.Size = new System.Drawing.Size(92, 15);
            lblDataZalozenia.TabIndex = 8;
            lblDataZalozenia.Text = "Data założenia:";
            // 
            // lblDataSkreslenia
            // 
            lblDataSkreslenia.AutoSize = true;
            lblDataSkreslenia.Location = new System.Drawing.Point(294, 100);
            lblDataSkreslenia.Name = "lblDataSkreslenia";
            lblDataSkreslenia.Size = new System.Drawing.Size(95, 15);
            lblDataSkreslenia.TabIndex = 10;
            lblDataSkreslenia.Text = "Data skreślenia:";
            // 
            // lblNaIlosc
            // 
            lblNaIlosc.AutoSize = true;
            lblNaIlosc.Location = new System.Drawing.Point(13, 125);
            lblNaIlosc.Name = "lblNaIlosc";
            lblNaIlosc.Size = new System.Drawing.Size(54, 15);
            lblNaIlosc.TabIndex = 12;
            lblNaIlosc.Text = "Na ilość:";
            // 
            // lblJMReceptury
            // 
            lblJMReceptury.AutoSize = true;
            lblJMReceptury.Location = new System.Drawing.Point(312, 123);
            lblJMReceptury.Name = "lblJMReceptury";
            lblJMReceptury.Size = new System.Drawing.Size(29, 15);
            lblJMReceptury.TabIndex = 15;
            lblJMReceptury.Text = " wg:";
            // 
            // lblNarzutKosztow
            // 
            lblNarzutKosztow.AutoSize = true;
            lblNarzutKosztow.Location = new System.Drawing.Point(512, 125);
            lblNarzutKosztow.Name = "lblNarzutKosztow";
            lblNarzutKosztow.Size = new System.Drawing.Size(162, 15);
            lblNarzutKosztow.TabIndex = 17;
            lblNarzutKosztow.Text = "% narzutu kosztu do wyceny:";
            // 
            // panTop
            // 
            panTop.Controls.Add(lblNarzutKosztow);
            panTop.Controls.Add(tbNarzutKosztow);
            panTop.Controls.Add(lblJM);
            panTop.Controls.Add(chbMore);
            panTop.Controls.Add(btnExitForm);
            panTop.Controls.Add(btnSaveHdrData);
            panTop.Controls.Add(cbTypJM);
            panTop.Controls.Add(lblJMReceptury);
            panTop.Controls.Add(lblNaIlosc);
            panTop.Controls.Add(tbNaIlosc);
            panTop.Controls.Add(lblDataSkreslenia);
            panTop.Controls.Add(lblDataZalozenia);
            panTop.Controls.Add(dtpDataSkreslenia);
            panTop.Controls.Add(dtpDataZalozenia);
            panTop.Controls.Add(lblNazwaReceptury);
            panTop.Controls.Add(tbNazwa);
            panTop.Controls.Add(tbAktualizacja);
            panTop.Controls.Add(lblDataWprowadzenia);
            panTop.Controls.Add(tbUzytkownik);
            panTop.Controls.Add(lblWprowadzil);
            panTop.Controls.Add(lblOpis);
            panTop.Controls.Add(tbOpis);
            panTop.Controls.Add(btnAddIndeks);
            panTop.Controls.Add(lblNazwa);
            panTop.Controls.Add(btnIndeks);
            panTop.Controls.Add(cbWK);
            panTop.Controls.Add(tbIndeks);
            panTop.Controls.Add(lblWK);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(891, 278);
            panTop.TabIndex = 0;
            // 
            // lblJM
            // 
            lblJM.Location = new System.Drawing.Point(236, 125);
            lblJM.Name = "lblJM";
            lblJM.Size = new System.Drawing.Size(60, 15);
            lblJM.TabIndex = 14;
            lblJM.Text = "...";
            // 
            // chbMore
            // 
            chbMore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            chbMore.Appearance = System.Windows.Forms.Appearance.Button;
            chbMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            chbMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chbMore.ImageIndex = 0;
            chbMore.ImageList = imgList;
            chbMore.Location = new System.Drawing.Point(799, 247);
            chbMore.Name = "chbMore";
            chbMore.Size = new System.Drawing.Size(80, 25);
            chbMore.TabIndex = 25;
            chbMore.Text = "więcej...";
            chbMore.UseVisualStyleBackColor = true;
            chbMore.CheckedChanged += chbMore_CheckedChanged;
            // 
            // imgList
            // 
            imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "Down2.png");
            imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // btnExitForm
            // 
            btnExitForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExitForm.CausesValidation = false;
            btnExitForm.Image = (System.Drawing.Image)resources.GetObject("btnExitForm.Image");
            btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExitForm.Location = new System.Drawing.Point(799, 43);
            btnExitForm.Name = "btnExitForm";
            btnExitForm.Size = new System.Drawing.Size(80, 25);
            btnExitForm.TabIndex = 27;
            btnExitForm.Text = "Zakończ";
            btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExitForm.UseVisualStyleBackColor = true;
            btnExitForm.Click += btnExitForm_Click;
            // 
            // btnSaveHdrData
            // 
            btnSaveHdrData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveHdrData.Image = (System.Drawing.Image)resources.GetObject("btnSaveHdrData.Image");
            btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveHdrData.Location = new System.Drawing.Point(799, 12);
            btnSaveHdrData.Name = "btnSaveHdrData";
            btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
            btnSaveHdrData.TabIndex = 26;
            btnSaveHdrData.Text = "Zapisz";
            btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSaveHdrData.UseVisualStyleBackColor = true;
            btnSaveHdrData.Click += btnSaveHdrData_Click;
            // 
            // btnAddIndeks
            // 
            btnAddIndeks.CausesValidation = false;
            btnAddIndeks.FlatAppearance.BorderSize = 0;
            btnAddIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddIndeks.Image = (System.Drawing.Image)resources.GetObject("btnAddIndeks.Image");
            btnAddIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAddIndeks.Location = new System.Drawing.Point(121, 38);
            btnAddIndeks.Name = "btnAddIndeks";
            btnAddIndeks.Size = new System.Drawing.Size(24, 23);
            btnAddIndeks.TabIndex = 3;
            btnAddIndeks.TabStop = false;
            btnAddIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddIndeks.UseVisualStyleBackColor = true;
            btnAddIndeks.Click += btnAddIndeks_Click;
            // 
            // lblNazwa
            // 
            lblNazwa.Location = new System.Drawing.Point(326, 44);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(437, 15);
            lblNazwa.TabIndex = 5;
            lblNazwa.Text = "...";
            // 
            // btnIndeks
            // 
            btnIndeks.CausesValidation = false;
            btnIndeks.FlatAppearance.BorderSize = 0;
            btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnIndeks.Image = (System.Drawing.Image)resources.GetObject("btnIndeks.Image");
            btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnIndeks.Location = new System.Drawing.Point(8, 38);
            btnIndeks.Name = "btnIndeks";
            btnIndeks.Size = new System.Drawing.Size(107, 23);
            btnIndeks.TabIndex = 2;
            btnIndeks.TabStop = false;
            btnIndeks.Text = "&Indeks";
            btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnIndeks.UseVisualStyleBackColor = true;
            btnIndeks.Click += btnIndeks_Click;
            // 
            // panSzcz
            // 
            panSzcz.Controls.Add(tabCtrl);
            panSzcz.Controls.Add(bindingNavi);
            panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            panSzcz.Enabled = false;
            panSzcz.Location = new System.Drawing.Point(0, 278);
            panSzcz.Name = "panSzcz";
            panSzcz.Size = new System.Drawing.Size(891, 238);
            panSzcz.TabIndex = 1;
            // 
            // tabCtrl
            // 
            tabCtrl.Controls.Add(tabGenerallyView);
            tabCtrl.Controls.Add(tabDetailView);
            tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabCtrl.Location = new System.Drawing.Point(0, 25);
            tabCtrl.Name = "tabCtrl";
            tabCtrl.SelectedIndex = 0;
            tabCtrl.Size = new System.Drawing.Size(891, 213);
            tabCtrl.TabIndex = 5;
            tabCtrl.Selected += tabCtrl_Selected;
            // 
            // tabGenerallyView
            // 
            tabGenerallyView.Controls.Add(dgMain);
            tabGenerallyView.Controls.Add(panSuma);
            tabGenerallyView.Location = new System.Drawing.Point(4, 24);
            tabGenerallyView.Name = "tabGenerallyView";
            tabGenerallyView.Padding = new System.Windows.Forms.Padding(3);
            tabGenerallyView.Size = new System.Drawing.Size(883, 185);
            tabGenerallyView.TabIndex = 0;
            tabGenerallyView.Text = "1. Widok ogólny";
            tabGenerallyView.UseVisualStyleBackColor = true;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcUID, dgcLp, dgcWK, dgcIndeks, dgcNazwa, dgcIlosc, dgcJM, dgcProcentIlosc, dgcWydajnosc, dgcIloscWyd });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(3, 3);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(877, 158);
            dgMain.TabIndex = 0;
            dgMain.Paint += dgMain_Paint;
            // 
            // dgcUID
            // 
            dgcUID.DataPropertyName = "UID";
            dgcUID.HeaderText = "UID";
            dgcUID.Name = "dgcUID";
            dgcUID.ReadOnly = true;
            dgcUID.Visible = false;
            // 
            // dgcLp
            // 
            dgcLp.DataPropertyName = "LP"; // as the items query names it: Mono matches the column case-sensitively
            dgcLp.FillWeight = 50F;
            dgcLp.HeaderText = "Lp.";
            dgcLp.Name = "dgcLp";
            dgcLp.ReadOnly = true;
            dgcLp.Width = 50;
            // 
            // dgcWK
            // 
            dgcWK.DataPropertyName = "WK";
            dgcWK.FillWeight = 40F;
            dgcWK.HeaderText = "WK";
            dgcWK.Name = "dgcWK";
            dgcWK.ReadOnly = true;
            dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            dgcIndeks.DataPropertyName = "Indeks";
            dgcIndeks.FillWeight = 120F;
            dgcIndeks.HeaderText = "Indeks";
            dgcIndeks.Name = "dgcIndeks";
            dgcIndeks.ReadOnly = true;
            dgcIndeks.Width = 120;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.FillWeight = 120F;
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcIlosc
            // 
            dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dgcIlosc.DefaultCellStyle = dataGridViewCellStyle2;
            dgcIlosc.HeaderText = "Ilość";
            dgcIlosc.Name = "dgcIlosc";
            dgcIlosc.ReadOnly = true;
            // 
            // dgcJM
            // 
            dgcJM.DataPropertyName = "JM";
            dgcJM.FillWeight = 50F;
            dgcJM.HeaderText = "JM";
            dgcJM.Name = "dgcJM";
            dgcJM.ReadOnly = true;
            dgcJM.Width = 50;
            // 
            // dgcProcentIlosc
            // 
            dgcProcentIlosc.DataPropertyName = "IloscUdzial";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dgcProcentIlosc.DefaultCellStyle = dataGridViewCellStyle3;
            dgcProcentIlosc.HeaderText = "% ilość";
            dgcProcentIlosc.Name = "dgcProcentIlosc";
            dgcProcentIlosc.ReadOnly = true;
            dgcProcentIlosc.Width = 60;
            // 
            // dgcWydajnosc
            // 
            dgcWydajnosc.DataPropertyName = "Wydajnosc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dgcWydajnosc.DefaultCellStyle = dataGridViewCellStyle4;
            dgcWydajnosc.HeaderText = "% Wydajność";
            dgcWydajnosc.Name = "dgcWydajnosc";
            dgcWydajnosc.ReadOnly = true;
            // 
            // dgcIloscWyd
            // 
            dgcIloscWyd.DataPropertyName = "IloscWyd";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            dgcIloscWyd.DefaultCellStyle = dataGridViewCellStyle5;
            dgcIloscWyd.HeaderText = "Ilość skor. o %wyd.";
            dgcIloscWyd.Name = "dgcIloscWyd";
            dgcIloscWyd.ReadOnly = true;
            // 
            // panSuma
            // 
            panSuma.Dock = System.Windows.Forms.DockStyle.Bottom;
            panSuma.Location = new System.Drawing.Point(3, 161);
            panSuma.Name = "panSuma";
            panSuma.Size = new System.Drawing.Size(877, 21);
            panSuma.TabIndex = 21;
            // 
            // tabDetailView
            // 
            tabDetailView.Controls.Add(dgDetail);
            tabDetailView.Location = new System.Drawing.Point(4, 24);
            tabDetailView.Name = "tabDetailView";
            tabDetailView.Padding = new System.Windows.Forms.Padding(3);
            tabDetailView.Size = new System.Drawing.Size(883, 185);
            tabDetailView.TabIndex = 1;
            tabDetailView.Text = "2. Widok szczegółowy";
            tabDetailView.UseVisualStyleBackColor = true;
            // 
            // dgDetail
            // 
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcPoziom, dgcWKMat, dgcIndeksMat, dgcNazwaIndRec, dgcIloscJM, dgcIloscUdzial, dgcsIloscJMWyd, dgcJMrec });
            dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDetail.Location = new System.Drawing.Point(3, 3);
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgDetail.Size = new System.Drawing.Size(877, 179);
            dgDetail.TabIndex = 0;
            dgDetail.RowPrePaint += dgDetail_RowPrePaint;
            // 
            // dgcPoziom
            // 
            dgcPoziom.DataPropertyName = "Poziom";
            dgcPoziom.HeaderText = "Poziom";
            dgcPoziom.Name = "dgcPoziom";
            dgcPoziom.ReadOnly = true;
            // 
            // dgcWKMat
            // 
            dgcWKMat.DataPropertyName = "WKMat";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcWKMat.DefaultCellStyle = dataGridViewCellStyle6;
            dgcWKMat.FillWeight = 40F;
            dgcWKMat.HeaderText = "WK";
            dgcWKMat.Name = "dgcWKMat";
            dgcWKMat.ReadOnly = true;
            dgcWKMat.Width = 40;
            // 
            // dgcIndeksMat
            // 
            dgcIndeksMat.DataPropertyName = "IndeksMat";
            dgcIndeksMat.FillWeight = 120F;
            dgcIndeksMat.HeaderText = "Indeks";
            dgcIndeksMat.Name = "dgcIndeksMat";
            dgcIndeksMat.ReadOnly = true;
            dgcIndeksMat.Width = 120;
            // 
            // dgcNazwaIndRec
            // 
            dgcNazwaIndRec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwaIndRec.DataPropertyName = "Nazwa";
            dgcNazwaIndRec.FillWeight = 150F;
            dgcNazwaIndRec.HeaderText = "Nazwa";
            dgcNazwaIndRec.Name = "dgcNazwaIndRec";
            dgcNazwaIndRec.ReadOnly = true;
            // 
            // dgcIloscJM
            // 
            dgcIloscJM.DataPropertyName = "IloscJM";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            dgcIloscJM.DefaultCellStyle = dataGridViewCellStyle7;
            dgcIloscJM.FillWeight = 90F;
            dgcIloscJM.HeaderText = "Ilość";
            dgcIloscJM.Name = "dgcIloscJM";
            dgcIloscJM.ReadOnly = true;
            dgcIloscJM.Width = 90;
            // 
            // dgcIloscUdzial
            // 
            dgcIloscUdzial.DataPropertyName = "IloscUdzial";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dgcIloscUdzial.DefaultCellStyle = dataGridViewCellStyle8;
            dgcIloscUdzial.HeaderText = "% Ilość";
            dgcIloscUdzial.Name = "dgcIloscUdzial";
            dgcIloscUdzial.ReadOnly = true;
            dgcIloscUdzial.Width = 60;
            // 
            // dgcsIloscJMWyd
            // 
            dgcsIloscJMWyd.DataPropertyName = "IloscJMWyd";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            dgcsIloscJMWyd.DefaultCellStyle = dataGridViewCellStyle9;
            dgcsIloscJMWyd.HeaderText = "Ilość skor. wyd.";
            dgcsIloscJMWyd.Name = "dgcsIloscJMWyd";
            dgcsIloscJMWyd.ReadOnly = true;
            // 
            // dgcJMrec
            // 
            dgcJMrec.DataPropertyName = "JM";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcJMrec.DefaultCellStyle = dataGridViewCellStyle10;
            dgcJMrec.FillWeight = 60F;
            dgcJMrec.HeaderText = "JM";
            dgcJMrec.Name = "dgcJMrec";
            dgcJMrec.ReadOnly = true;
            dgcJMrec.Width = 60;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, sep4, btnPrint, btnFilter, btnExportToCSV, btnRenumberItems, sep5 });
            bindingNavi.Location = new System.Drawing.Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(891, 25);
            bindingNavi.TabIndex = 4;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(23, 22);
            btnPrint.Text = "Wydruk";
            btnPrint.Click += btnPrint_Click;
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // btnRenumberItems
            // 
            btnRenumberItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRenumberItems.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnRenumberItems_LP, btnRenumberItems_Indeks, btnRenumberItems_Ilosc });
            btnRenumberItems.Image = (System.Drawing.Image)resources.GetObject("btnRenumberItems.Image");
            btnRenumberItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRenumberItems.Name = "btnRenumberItems";
            btnRenumberItems.Size = new System.Drawing.Size(32, 22);
            btnRenumberItems.Text = "Przelicz numerację";
            // 
            // sep5
            // 
            sep5.Name = "sep5";
            sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // btnRenumberItems_LP
            // 
            btnRenumberItems_LP.Name = "btnRenumberItems_LP";
            btnRenumberItems_LP.Size = new System.Drawing.Size(249, 22);
            btnRenumberItems_LP.Text = "Wg LP i kolejności wprowadzenia";
            btnRenumberItems_LP.Click += btnRenumberItems_LP_Click;
            // 
            // btnRenumberItems_Indeks
            // 
            btnRenumberItems_Indeks.Name = "btnRenumberItems_Indeks";
            btnRenumberItems_Indeks.Size = new System.Drawing.Size(249, 22);
            btnRenumberItems_Indeks.Text = "Wg WK i indeksu";
            btnRenumberItems_Indeks.Click += btnRenumberItems_Indeks_Click;
            // 
            // btnRenumberItems_Ilosc
            // 
            btnRenumberItems_Ilosc.Name = "btnRenumberItems_Ilosc";
            btnRenumberItems_Ilosc.Size = new System.Drawing.Size(249, 22);
            btnRenumberItems_Ilosc.Text = "Wg ilości malejąco";
            btnRenumberItems_Ilosc.Click += btnRenumberItems_Ilosc_Click;
            // 
            // tbNarzutKosztow
            // 
            tbNarzutKosztow.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbNarzutKosztow.AllowNegativeSign = false;
            tbNarzutKosztow.AutoSelectText = false;
            tbNarzutKosztow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNarzutKosztow.FocusedForeColor = System.Drawing.Color.Black;
            tbNarzutKosztow.Hint = null;
            tbNarzutKosztow.HintForeColor = System.Drawing.Color.Gray;
            tbNarzutKosztow.Location = new System.Drawing.Point(680, 122);
            tbNarzutKosztow.Name = "tbNarzutKosztow";
            tbNarzutKosztow.Size = new System.Drawing.Size(83, 21);
            tbNarzutKosztow.TabIndex = 18;
            tbNarzutKosztow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbTypJM
            // 
            cbTypJM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTypJM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypJM.FocusedForeColor = System.Drawing.Color.Black;
            cbTypJM.FormattingEnabled = true;
            cbTypJM.Items.AddRange(new object[] { "JM z kartoteki", "kg wyrobu" });
            cbTypJM.Location = new System.Drawing.Point(342, 120);
            cbTypJM.Name = "cbTypJM";
            cbTypJM.Size = new System.Drawing.Size(157, 23);
            cbTypJM.TabIndex = 16;
            cbTypJM.SelectedIndexChanged += cbTypJM_SelectedIndexChanged;
            cbTypJM.Enter += cbTypJM_Enter;
            // 
            // tbNaIlosc
            // 
            tbNaIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbNaIlosc.AllowNegativeSign = false;
            tbNaIlosc.AutoSelectText = false;
            tbNaIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNaIlosc.FocusedForeColor = System.Drawing.Color.Black;
            tbNaIlosc.Hint = null;
            tbNaIlosc.HintForeColor = System.Drawing.Color.Gray;
            tbNaIlosc.Location = new System.Drawing.Point(147, 122);
            tbNaIlosc.Name = "tbNaIlosc";
            tbNaIlosc.Size = new System.Drawing.Size(83, 21);
            tbNaIlosc.TabIndex = 13;
            tbNaIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbNaIlosc.Validating += tbNaIlosc_Validating;
            tbNaIlosc.Validated += tbNaIlosc_Validated;
            tbNaIlosc.Enter += tbNaIlosc_Enter;
            tbNaIlosc.KeyPress += tbNaIlosc_KeyPress;
            // 
            // dtpDataSkreslenia
            // 
            dtpDataSkreslenia.AllowNull = true;
            dtpDataSkreslenia.CustomFormat = "dd-MM-yyyy";
            dtpDataSkreslenia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataSkreslenia.Location = new System.Drawing.Point(396, 95);
            dtpDataSkreslenia.Name = "dtpDataSkreslenia";
            dtpDataSkreslenia.ShowWeekNumbers = false;
            dtpDataSkreslenia.Size = new System.Drawing.Size(103, 21);
            dtpDataSkreslenia.TabIndex = 11;
            dtpDataSkreslenia.Value = new System.DateTime(2025, 2, 7, 0, 0, 0, 0);
            // 
            // dtpDataZalozenia
            // 
            dtpDataZalozenia.AllowNull = false;
            dtpDataZalozenia.CustomFormat = "dd-MM-yyyy";
            dtpDataZalozenia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataZalozenia.Location = new System.Drawing.Point(147, 95);
            dtpDataZalozenia.Name = "dtpDataZalozenia";
            dtpDataZalozenia.ShowWeekNumbers = false;
            dtpDataZalozenia.Size = new System.Drawing.Size(105, 21);
            dtpDataZalozenia.TabIndex = 9;
            dtpDataZalozenia.Value = new System.DateTime(2025, 2, 7, 0, 0, 0, 0);
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            tbNazwa.Location = new System.Drawing.Point(147, 68);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(352, 21);
            tbNazwa.TabIndex = 7;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            tbAktualizacja.Location = new System.Drawing.Point(532, 249);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            tbAktualizacja.TabIndex = 24;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            tbUzytkownik.Location = new System.Drawing.Point(147, 249);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 22;
            tbUzytkownik.TabStop = false;
            // 
            // tbOpis
            // 
            tbOpis.AutoSelectText = false;
            tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            tbOpis.Hint = null;
            tbOpis.HintForeColor = System.Drawing.Color.Gray;
            tbOpis.Location = new System.Drawing.Point(147, 151);
            tbOpis.Multiline = true;
            tbOpis.Name = "tbOpis";
            tbOpis.Size = new System.Drawing.Size(616, 89);
            tbOpis.TabIndex = 20;
            tbOpis.Enter += tbOpis_Enter;
            // 
            // cbWK
            // 
            cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWK.DisplayMemberColList = new string[0];
            cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWK.FocusedForeColor = System.Drawing.Color.Black;
            cbWK.FormattingEnabled = true;
            cbWK.Location = new System.Drawing.Point(147, 12);
            cbWK.Name = "cbWK";
            cbWK.Size = new System.Drawing.Size(242, 22);
            cbWK.TabIndex = 1;
            cbWK.SelectionChangeCommitted += cbWK_SelectionChangeCommitted;
            cbWK.Validating += cbWK_Validating;
            cbWK.Validated += cbWK_Validated;
            // 
            // tbIndeks
            // 
            tbIndeks.AutoSelectText = false;
            tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            tbIndeks.Hint = null;
            tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            tbIndeks.Location = new System.Drawing.Point(147, 41);
            tbIndeks.Name = "tbIndeks";
            tbIndeks.Size = new System.Drawing.Size(161, 21);
            tbIndeks.TabIndex = 4;
            tbIndeks.Validating += tbIndeks_Validating;
            tbIndeks.Validated += tbIndeks_Validated;
            tbIndeks.Enter += tbIndeks_Enter;
            tbIndeks.Leave += tbIndeks_Leave;
            // 
            // F_Receptury_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(891, 516);
            Controls.Add(panSzcz);
            Controls.Add(panTop);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "F_Receptury_Add";
            Text = "Receptura dodawanie/edycja";
            FormClosed += F_Receptury_Add_FormClosed;
            Load += F_Receptury_Add_Load;
            Shown += F_Receptury_Add_Shown;
            KeyDown += F_Receptury_Add_KeyDown;
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            panSzcz.ResumeLayout(false);
            panSzcz.PerformLayout();
            tabCtrl.ResumeLayout(false);
            tabGenerallyView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            tabDetailView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataSkreslenia).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataZalozenia).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panSzcz;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabGenerallyView;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.TabPage tabDetailView;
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
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private gnCommonControls.gnDateTimePicker dtpDataSkreslenia;
        private gnCommonControls.gnDateTimePicker dtpDataZalozenia;
        private gnCommonControls.gnComboBoxCtrl cbTypJM;
        private gnCommonControls.gnTextBoxCtrl tbNaIlosc;
        private System.Windows.Forms.CheckBox chbMore;
        private System.Windows.Forms.Button btnExitForm;
        private System.Windows.Forms.Button btnSaveHdrData;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolStripSplitButton btnRenumberItems;
        private System.Windows.Forms.Panel panSuma;
        private System.Windows.Forms.Label lblJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcProcentIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWydajnosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscWyd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPoziom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWKMat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeksMat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaIndRec;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscUdzial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcsIloscJMWyd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJMrec;
        private gnCommonControls.gnTextBoxCtrl tbNarzutKosztow;
        private System.Windows.Forms.ToolStripMenuItem btnRenumberItems_LP;
        private System.Windows.Forms.ToolStripMenuItem btnRenumberItems_Indeks;
        private System.Windows.Forms.ToolStripMenuItem btnRenumberItems_Ilosc;
    }
}
