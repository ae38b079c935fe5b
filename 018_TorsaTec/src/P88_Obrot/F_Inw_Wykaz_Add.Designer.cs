#nullable disable

namespace ElteTec
{
    partial class F_Inw_Wykaz_Add
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Inw_Wykaz_Add));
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
            panTop = new System.Windows.Forms.Panel();
            flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            gbDokument = new System.Windows.Forms.GroupBox();
            gbOgraniczenia = new System.Windows.Forms.GroupBox();
            chbPominAsortyment = new System.Windows.Forms.CheckBox();
            lblAsortyment = new System.Windows.Forms.Label();
            cbAsortyment = new System.Windows.Forms.ComboBox();
            lblWK = new System.Windows.Forms.Label();
            chbTylkoWprowadzone = new System.Windows.Forms.CheckBox();
            chbWgPartii = new System.Windows.Forms.CheckBox();
            lblSposob = new System.Windows.Forms.Label();
            lblRodzaj = new System.Windows.Forms.Label();
            lblInne = new System.Windows.Forms.Label();
            lblOdpMat = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblDataRozp = new System.Windows.Forms.Label();
            lblDataInw = new System.Windows.Forms.Label();
            btnNr = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            panKeys = new System.Windows.Forms.Panel();
            chbMore = new System.Windows.Forms.CheckBox();
            imgList = new System.Windows.Forms.ImageList(components);
            btnExitForm = new System.Windows.Forms.Button();
            btnSaveHdrData = new System.Windows.Forms.Button();
            panInfo = new System.Windows.Forms.Panel();
            lblInfo = new System.Windows.Forms.Label();
            panSzcz = new System.Windows.Forms.Panel();
            dgMain = new System.Windows.Forms.DataGridView();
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
            btnAdd = new System.Windows.Forms.ToolStripSplitButton();
            btnAdd_DodajPozycje = new System.Windows.Forms.ToolStripMenuItem();
            btnAdd_WszystkieZeStanem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd_FromBuffer = new System.Windows.Forms.ToolStripMenuItem();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            sep4 = new System.Windows.Forms.ToolStripSeparator();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            btnPrint_DrukujArkusz = new System.Windows.Forms.ToolStripMenuItem();
            btnPrint_DrukujStanMag = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnRenumberItems = new System.Windows.Forms.ToolStripButton();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            lblTyp = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lblAkronim = new System.Windows.Forms.Label();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrAkrusza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIlosc_Fakt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrPartii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataWazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrZezwSanepidu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIDKrajuPochTowaru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cbTyp = new gnCommonControls.gnComboBoxCtrl();
            cbGrupa = new gnCommonControls.gnComboBoxCtrl();
            cbRodzaj = new gnCommonControls.gnComboBoxCtrl();
            tbAkronim = new gnCommonControls.gnTextBoxCtrl();
            cbWK = new gnCommonControls.gnComboBoxCtrlEx();
            tbSposob = new gnCommonControls.gnTextBoxCtrl();
            tbRodzaj = new gnCommonControls.gnTextBoxCtrl();
            tbInne = new gnCommonControls.gnTextBoxCtrl();
            tbOdpMat = new gnCommonControls.gnTextBoxCtrl();
            tbKomisja = new gnCommonControls.gnTextBoxCtrl();
            dtpDataZak = new gnCommonControls.gnDateTimePicker();
            dtpDataRozp = new gnCommonControls.gnDateTimePicker();
            dtpDataInw = new gnCommonControls.gnDateTimePicker();
            tbNrDokum = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            panTop.SuspendLayout();
            flpHeader.SuspendLayout();
            gbDokument.SuspendLayout();
            gbOgraniczenia.SuspendLayout();
            panel1.SuspendLayout();
            panKeys.SuspendLayout();
            panInfo.SuspendLayout();
            panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataZak).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataRozp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataInw).BeginInit();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(378, 6);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 28;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(46, 6);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 26;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // panTop
            // 
            panTop.Controls.Add(flpHeader);
            panTop.Controls.Add(panKeys);
            panTop.Controls.Add(panInfo);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(933, 490);
            panTop.TabIndex = 2;
            // 
            // flpHeader
            // 
            flpHeader.AutoScroll = true;
            flpHeader.Controls.Add(gbDokument);
            flpHeader.Controls.Add(panel1);
            flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flpHeader.Location = new System.Drawing.Point(0, 28);
            flpHeader.Margin = new System.Windows.Forms.Padding(0);
            flpHeader.Name = "flpHeader";
            flpHeader.Size = new System.Drawing.Size(832, 462);
            flpHeader.TabIndex = 1;
            flpHeader.WrapContents = false;
            // 
            // gbDokument
            // 
            gbDokument.Controls.Add(gbOgraniczenia);
            gbDokument.Controls.Add(chbWgPartii);
            gbDokument.Controls.Add(tbSposob);
            gbDokument.Controls.Add(lblSposob);
            gbDokument.Controls.Add(tbRodzaj);
            gbDokument.Controls.Add(lblRodzaj);
            gbDokument.Controls.Add(tbInne);
            gbDokument.Controls.Add(lblInne);
            gbDokument.Controls.Add(tbOdpMat);
            gbDokument.Controls.Add(lblOdpMat);
            gbDokument.Controls.Add(tbKomisja);
            gbDokument.Controls.Add(label2);
            gbDokument.Controls.Add(dtpDataZak);
            gbDokument.Controls.Add(label1);
            gbDokument.Controls.Add(dtpDataRozp);
            gbDokument.Controls.Add(lblDataRozp);
            gbDokument.Controls.Add(dtpDataInw);
            gbDokument.Controls.Add(lblDataInw);
            gbDokument.Controls.Add(tbNrDokum);
            gbDokument.Controls.Add(btnNr);
            gbDokument.Location = new System.Drawing.Point(1, 0);
            gbDokument.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            gbDokument.Name = "gbDokument";
            gbDokument.Size = new System.Drawing.Size(777, 539);
            gbDokument.TabIndex = 0;
            gbDokument.TabStop = false;
            gbDokument.Text = "Dane o inwentaryzacji";
            // 
            // gbOgraniczenia
            // 
            gbOgraniczenia.Controls.Add(cbTyp);
            gbOgraniczenia.Controls.Add(lblTyp);
            gbOgraniczenia.Controls.Add(cbGrupa);
            gbOgraniczenia.Controls.Add(label12);
            gbOgraniczenia.Controls.Add(cbRodzaj);
            gbOgraniczenia.Controls.Add(label3);
            gbOgraniczenia.Controls.Add(tbAkronim);
            gbOgraniczenia.Controls.Add(lblAkronim);
            gbOgraniczenia.Controls.Add(chbPominAsortyment);
            gbOgraniczenia.Controls.Add(lblAsortyment);
            gbOgraniczenia.Controls.Add(cbAsortyment);
            gbOgraniczenia.Controls.Add(cbWK);
            gbOgraniczenia.Controls.Add(lblWK);
            gbOgraniczenia.Controls.Add(chbTylkoWprowadzone);
            gbOgraniczenia.Location = new System.Drawing.Point(14, 320);
            gbOgraniczenia.Name = "gbOgraniczenia";
            gbOgraniczenia.Size = new System.Drawing.Size(744, 216);
            gbOgraniczenia.TabIndex = 19;
            gbOgraniczenia.TabStop = false;
            gbOgraniczenia.Text = "Ograniczenie rozliczenia";
            // 
            // chbPominAsortyment
            // 
            chbPominAsortyment.AutoSize = true;
            chbPominAsortyment.Location = new System.Drawing.Point(559, 77);
            chbPominAsortyment.Name = "chbPominAsortyment";
            chbPominAsortyment.Size = new System.Drawing.Size(124, 19);
            chbPominAsortyment.TabIndex = 24;
            chbPominAsortyment.Text = "pomiń asortyment";
            chbPominAsortyment.UseVisualStyleBackColor = true;
            // 
            // lblAsortyment
            // 
            lblAsortyment.AutoSize = true;
            lblAsortyment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblAsortyment.Location = new System.Drawing.Point(6, 76);
            lblAsortyment.Name = "lblAsortyment";
            lblAsortyment.Size = new System.Drawing.Size(67, 15);
            lblAsortyment.TabIndex = 22;
            lblAsortyment.Text = "Asortyment";
            // 
            // cbAsortyment
            // 
            cbAsortyment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbAsortyment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbAsortyment.FormattingEnabled = true;
            cbAsortyment.Location = new System.Drawing.Point(111, 73);
            cbAsortyment.Name = "cbAsortyment";
            cbAsortyment.Size = new System.Drawing.Size(432, 23);
            cbAsortyment.TabIndex = 23;
            cbAsortyment.Leave += new System.EventHandler(cbAsortyment_Leave);
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(6, 48);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(26, 15);
            lblWK.TabIndex = 20;
            lblWK.Text = "WK";
            // 
            // chbTylkoWprowadzone
            // 
            chbTylkoWprowadzone.AutoSize = true;
            chbTylkoWprowadzone.Location = new System.Drawing.Point(111, 20);
            chbTylkoWprowadzone.Name = "chbTylkoWprowadzone";
            chbTylkoWprowadzone.Size = new System.Drawing.Size(271, 19);
            chbTylkoWprowadzone.TabIndex = 19;
            chbTylkoWprowadzone.Text = "tylko do wprowadzonych w arkuszu indeksów";
            chbTylkoWprowadzone.UseVisualStyleBackColor = true;
            // 
            // chbWgPartii
            // 
            chbWgPartii.AutoSize = true;
            chbWgPartii.Location = new System.Drawing.Point(125, 299);
            chbWgPartii.Name = "chbWgPartii";
            chbWgPartii.Size = new System.Drawing.Size(119, 19);
            chbWgPartii.TabIndex = 18;
            chbWgPartii.Text = "rozliczaj partiami";
            chbWgPartii.UseVisualStyleBackColor = true;
            chbWgPartii.CheckedChanged += new System.EventHandler(chbWgPartii_CheckedChanged);
            // 
            // lblSposob
            // 
            lblSposob.AutoSize = true;
            lblSposob.Location = new System.Drawing.Point(11, 275);
            lblSposob.Name = "lblSposob";
            lblSposob.Size = new System.Drawing.Size(93, 15);
            lblSposob.TabIndex = 16;
            lblSposob.Text = "Sposób przepr.:";
            // 
            // lblRodzaj
            // 
            lblRodzaj.AutoSize = true;
            lblRodzaj.Location = new System.Drawing.Point(11, 248);
            lblRodzaj.Name = "lblRodzaj";
            lblRodzaj.Size = new System.Drawing.Size(49, 15);
            lblRodzaj.TabIndex = 14;
            lblRodzaj.Text = "Rodzaj:";
            // 
            // lblInne
            // 
            lblInne.AutoSize = true;
            lblInne.Location = new System.Drawing.Point(8, 191);
            lblInne.Name = "lblInne";
            lblInne.Size = new System.Drawing.Size(69, 15);
            lblInne.TabIndex = 12;
            lblInne.Text = "Inne osoby:";
            // 
            // lblOdpMat
            // 
            lblOdpMat.AutoSize = true;
            lblOdpMat.Location = new System.Drawing.Point(8, 134);
            lblOdpMat.Name = "lblOdpMat";
            lblOdpMat.Size = new System.Drawing.Size(79, 15);
            lblOdpMat.TabIndex = 10;
            lblOdpMat.Text = "Odpow. mat.:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(8, 77);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(83, 15);
            label2.TabIndex = 8;
            label2.Text = "Skład komisji:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(516, 51);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 15);
            label1.TabIndex = 6;
            label1.Text = "Data zak. spisu";
            // 
            // lblDataRozp
            // 
            lblDataRozp.AutoSize = true;
            lblDataRozp.Location = new System.Drawing.Point(255, 51);
            lblDataRozp.Name = "lblDataRozp";
            lblDataRozp.Size = new System.Drawing.Size(95, 15);
            lblDataRozp.TabIndex = 4;
            lblDataRozp.Text = "Data rozp. spisu";
            // 
            // lblDataInw
            // 
            lblDataInw.AutoSize = true;
            lblDataInw.Location = new System.Drawing.Point(8, 53);
            lblDataInw.Name = "lblDataInw";
            lblDataInw.Size = new System.Drawing.Size(84, 15);
            lblDataInw.TabIndex = 2;
            lblDataInw.Text = "Spis na dzień:";
            // 
            // btnNr
            // 
            btnNr.CausesValidation = false;
            btnNr.FlatAppearance.BorderSize = 0;
            btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNr.Image = (System.Drawing.Image)resources.GetObject("btnNr.Image");
            btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNr.Location = new System.Drawing.Point(4, 19);
            btnNr.Name = "btnNr";
            btnNr.Size = new System.Drawing.Size(100, 23);
            btnNr.TabIndex = 0;
            btnNr.TabStop = false;
            btnNr.Text = "&Nr inw.";
            btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNr.UseVisualStyleBackColor = true;
            btnNr.Click += new System.EventHandler(btnNr_Click);
            // 
            // panel1
            // 
            panel1.Controls.Add(tbAktualizacja);
            panel1.Controls.Add(lblDataWprowadzenia);
            panel1.Controls.Add(tbUzytkownik);
            panel1.Controls.Add(lblWprowadzil);
            panel1.Location = new System.Drawing.Point(0, 539);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(778, 28);
            panel1.TabIndex = 11;
            // 
            // panKeys
            // 
            panKeys.Controls.Add(chbMore);
            panKeys.Controls.Add(btnExitForm);
            panKeys.Controls.Add(btnSaveHdrData);
            panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            panKeys.Location = new System.Drawing.Point(832, 28);
            panKeys.Name = "panKeys";
            panKeys.Size = new System.Drawing.Size(101, 462);
            panKeys.TabIndex = 2;
            // 
            // chbMore
            // 
            chbMore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            chbMore.Appearance = System.Windows.Forms.Appearance.Button;
            chbMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            chbMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chbMore.ImageIndex = 0;
            chbMore.ImageList = imgList;
            chbMore.Location = new System.Drawing.Point(9, 431);
            chbMore.Name = "chbMore";
            chbMore.Size = new System.Drawing.Size(80, 25);
            chbMore.TabIndex = 30;
            chbMore.Text = "więcej...";
            chbMore.UseVisualStyleBackColor = true;
            chbMore.CheckedChanged += new System.EventHandler(chbMore_CheckedChanged);
            // 
            // imgList
            // 
            imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "Down2.png");
            imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // btnExitForm
            // 
            btnExitForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExitForm.CausesValidation = false;
            btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExitForm.Image = (System.Drawing.Image)resources.GetObject("btnExitForm.Image");
            btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExitForm.Location = new System.Drawing.Point(9, 37);
            btnExitForm.Name = "btnExitForm";
            btnExitForm.Size = new System.Drawing.Size(80, 25);
            btnExitForm.TabIndex = 29;
            btnExitForm.Text = "Zakończ";
            btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExitForm.UseVisualStyleBackColor = true;
            btnExitForm.Click += new System.EventHandler(btnExitForm_Click);
            // 
            // btnSaveHdrData
            // 
            btnSaveHdrData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveHdrData.Image = (System.Drawing.Image)resources.GetObject("btnSaveHdrData.Image");
            btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveHdrData.Location = new System.Drawing.Point(9, 6);
            btnSaveHdrData.Name = "btnSaveHdrData";
            btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
            btnSaveHdrData.TabIndex = 1;
            btnSaveHdrData.Text = "Zapisz";
            btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSaveHdrData.UseVisualStyleBackColor = true;
            btnSaveHdrData.Click += new System.EventHandler(btnSaveHdrData_Click);
            // 
            // panInfo
            // 
            panInfo.BackColor = System.Drawing.Color.LightCyan;
            panInfo.Controls.Add(lblInfo);
            panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            panInfo.Location = new System.Drawing.Point(0, 0);
            panInfo.Name = "panInfo";
            panInfo.Size = new System.Drawing.Size(933, 28);
            panInfo.TabIndex = 1;
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblInfo.Location = new System.Drawing.Point(12, 7);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(31, 15);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "Info";
            // 
            // panSzcz
            // 
            panSzcz.Controls.Add(dgMain);
            panSzcz.Controls.Add(bindingNavi);
            panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            panSzcz.Location = new System.Drawing.Point(0, 490);
            panSzcz.Name = "panSzcz";
            panSzcz.Size = new System.Drawing.Size(933, 188);
            panSzcz.TabIndex = 3;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcNrAkrusza, dgcLP, dgcWK, dgcIndeks, dgcNazwa, dgcJM, dgcIlosc_Fakt, dgcCena, dgcNrPartii, dgcDataWazn, dgcNrZezwSanepidu, dgcIDKrajuPochTowaru });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgMain.Location = new System.Drawing.Point(0, 25);
            dgMain.Name = "dgMain";
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(933, 163);
            dgMain.StandardTab = true;
            dgMain.TabIndex = 13;
            dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgMain_CellDoubleClick);
            dgMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dgMain_CellEndEdit);
            dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgMain_CellFormatting);
            dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(dgMain_CellPainting);
            dgMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dgMain_EditingControlShowing);
            dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(dgMain_RowPrePaint);
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, sep4, btnFilter, btnExportToCSV, btnPrint, toolStripSeparator1, btnRenumberItems });
            bindingNavi.Location = new System.Drawing.Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(933, 25);
            bindingNavi.TabIndex = 14;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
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
            bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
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
            btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnAdd_DodajPozycje, btnAdd_WszystkieZeStanem, toolStripMenuItem1, btnAdd_FromBuffer });
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(32, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.MouseEnter += new System.EventHandler(btnAdd_MouseEnter);
            // 
            // btnAdd_DodajPozycje
            // 
            btnAdd_DodajPozycje.Name = "btnAdd_DodajPozycje";
            btnAdd_DodajPozycje.Size = new System.Drawing.Size(348, 24);
            btnAdd_DodajPozycje.Text = "Dodaj pozycje";
            btnAdd_DodajPozycje.Click += new System.EventHandler(btnAdd_DodajPozycje_Click);
            // 
            // btnAdd_WszystkieZeStanem
            // 
            btnAdd_WszystkieZeStanem.Name = "btnAdd_WszystkieZeStanem";
            btnAdd_WszystkieZeStanem.Size = new System.Drawing.Size(348, 24);
            btnAdd_WszystkieZeStanem.Text = "Wszystkie ze stanem na dzień inwentaryzacji";
            btnAdd_WszystkieZeStanem.Click += new System.EventHandler(btnAdd_WszystkieZeStanem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(345, 6);
            // 
            // btnAdd_FromBuffer
            // 
            btnAdd_FromBuffer.Name = "btnAdd_FromBuffer";
            btnAdd_FromBuffer.Size = new System.Drawing.Size(348, 24);
            btnAdd_FromBuffer.Text = "Import z bufora";
            btnAdd_FromBuffer.Click += new System.EventHandler(btnAdd_FromBuffer_Click);
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += new System.EventHandler(btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += new System.EventHandler(btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnPrint_DrukujArkusz, btnPrint_DrukujStanMag });
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(32, 22);
            btnPrint.Text = "Drukuj";
            btnPrint.MouseEnter += new System.EventHandler(btnPrint_MouseEnter);
            // 
            // btnPrint_DrukujArkusz
            // 
            btnPrint_DrukujArkusz.Name = "btnPrint_DrukujArkusz";
            btnPrint_DrukujArkusz.Size = new System.Drawing.Size(271, 24);
            btnPrint_DrukujArkusz.Text = "Drukuj arkusz do inwentaryzacji";
            btnPrint_DrukujArkusz.Click += new System.EventHandler(btnPrint_DrukujArkusz_Click);
            // 
            // btnPrint_DrukujStanMag
            // 
            btnPrint_DrukujStanMag.Name = "btnPrint_DrukujStanMag";
            btnPrint_DrukujStanMag.Size = new System.Drawing.Size(271, 24);
            btnPrint_DrukujStanMag.Text = "Drukuj stan magazynowy";
            btnPrint_DrukujStanMag.Click += new System.EventHandler(btnPrint_DrukujStanMag_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRenumberItems
            // 
            btnRenumberItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRenumberItems.Image = (System.Drawing.Image)resources.GetObject("btnRenumberItems.Image");
            btnRenumberItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRenumberItems.Name = "btnRenumberItems";
            btnRenumberItems.Size = new System.Drawing.Size(23, 22);
            btnRenumberItems.Text = "Przelicz numerację";
            btnRenumberItems.Click += new System.EventHandler(btnRenumberItems_Click);
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // lblTyp
            // 
            lblTyp.AutoSize = true;
            lblTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblTyp.Location = new System.Drawing.Point(14, 190);
            lblTyp.Name = "lblTyp";
            lblTyp.Size = new System.Drawing.Size(26, 15);
            lblTyp.TabIndex = 31;
            lblTyp.Text = "Typ";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label12.Location = new System.Drawing.Point(14, 161);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(41, 15);
            label12.TabIndex = 29;
            label12.Text = "Grupa";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(14, 132);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(46, 15);
            label3.TabIndex = 27;
            label3.Text = "Rodzaj";
            // 
            // lblAkronim
            // 
            lblAkronim.AutoSize = true;
            lblAkronim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblAkronim.Location = new System.Drawing.Point(14, 105);
            lblAkronim.Name = "lblAkronim";
            lblAkronim.Size = new System.Drawing.Size(52, 15);
            lblAkronim.TabIndex = 25;
            lblAkronim.Text = "Akronim";
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "NrArkusza";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewTextBoxColumn1.HeaderText = "Nr ark.";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.DataPropertyName = "LP";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewTextBoxColumn2.HeaderText = "L.p.";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.DataPropertyName = "WK";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewTextBoxColumn3.HeaderText = "WK";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 40;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.DataPropertyName = "Indeks";
            dataGridViewTextBoxColumn4.HeaderText = "Indeks";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.Width = 140;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn5.DataPropertyName = "Nazwa";
            dataGridViewTextBoxColumn5.FillWeight = 180F;
            dataGridViewTextBoxColumn5.HeaderText = "Nazwa";
            dataGridViewTextBoxColumn5.MinimumWidth = 180;
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.DataPropertyName = "JM";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewTextBoxColumn6.HeaderText = "JM";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            dataGridViewTextBoxColumn6.Width = 50;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.DataPropertyName = "Ilosc_Fakt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewTextBoxColumn7.HeaderText = "Ilość spis.";
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            dataGridViewTextBoxColumn7.Width = 80;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewTextBoxColumn8.DataPropertyName = "Cena";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewTextBoxColumn8.HeaderText = "Cena rozl.";
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            dataGridViewTextBoxColumn8.ReadOnly = true;
            dataGridViewTextBoxColumn8.Width = 80;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.DataPropertyName = "NrPartii";
            dataGridViewTextBoxColumn9.HeaderText = "Nr partii";
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            dataGridViewTextBoxColumn9.ReadOnly = true;
            dataGridViewTextBoxColumn9.Width = 120;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.DataPropertyName = "DataWazn";
            dataGridViewTextBoxColumn10.HeaderText = "Data ważności";
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            dataGridViewTextBoxColumn10.ReadOnly = true;
            dataGridViewTextBoxColumn10.Width = 90;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.DataPropertyName = "NrZezwSanepidu";
            dataGridViewTextBoxColumn11.HeaderText = "Nr zezw.";
            dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            dataGridViewTextBoxColumn11.ReadOnly = true;
            dataGridViewTextBoxColumn11.Width = 150;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.DataPropertyName = "IDKrajuPochTowaru";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewTextBoxColumn12.HeaderText = "Kraj poch.";
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            dataGridViewTextBoxColumn12.ReadOnly = true;
            dataGridViewTextBoxColumn12.Width = 50;
            // 
            // dgcNrAkrusza
            // 
            dgcNrAkrusza.DataPropertyName = "NrArkusza";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcNrAkrusza.DefaultCellStyle = dataGridViewCellStyle8;
            dgcNrAkrusza.HeaderText = "Nr ark.";
            dgcNrAkrusza.Name = "dgcNrAkrusza";
            dgcNrAkrusza.ReadOnly = true;
            // 
            // dgcLP
            // 
            dgcLP.DataPropertyName = "LP";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLP.DefaultCellStyle = dataGridViewCellStyle9;
            dgcLP.HeaderText = "L.p.";
            dgcLP.Name = "dgcLP";
            dgcLP.ReadOnly = true;
            dgcLP.Width = 60;
            // 
            // dgcWK
            // 
            dgcWK.DataPropertyName = "WK";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcWK.DefaultCellStyle = dataGridViewCellStyle10;
            dgcWK.HeaderText = "WK";
            dgcWK.Name = "dgcWK";
            dgcWK.ReadOnly = true;
            dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            dgcIndeks.DataPropertyName = "Indeks";
            dgcIndeks.HeaderText = "Indeks";
            dgcIndeks.Name = "dgcIndeks";
            dgcIndeks.ReadOnly = true;
            dgcIndeks.Width = 140;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.FillWeight = 180F;
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.MinimumWidth = 180;
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcJM
            // 
            dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcJM.DefaultCellStyle = dataGridViewCellStyle11;
            dgcJM.HeaderText = "JM";
            dgcJM.Name = "dgcJM";
            dgcJM.ReadOnly = true;
            dgcJM.Width = 50;
            // 
            // dgcIlosc_Fakt
            // 
            dgcIlosc_Fakt.DataPropertyName = "Ilosc_Fakt";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            dgcIlosc_Fakt.DefaultCellStyle = dataGridViewCellStyle12;
            dgcIlosc_Fakt.HeaderText = "Ilość spis.";
            dgcIlosc_Fakt.Name = "dgcIlosc_Fakt";
            dgcIlosc_Fakt.Width = 80;
            // 
            // dgcCena
            // 
            dgcCena.DataPropertyName = "Cena";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dgcCena.DefaultCellStyle = dataGridViewCellStyle13;
            dgcCena.HeaderText = "Cena rozl.";
            dgcCena.Name = "dgcCena";
            dgcCena.ReadOnly = true;
            dgcCena.Width = 80;
            // 
            // dgcNrPartii
            // 
            dgcNrPartii.DataPropertyName = "NrPartii";
            dgcNrPartii.HeaderText = "Nr partii";
            dgcNrPartii.Name = "dgcNrPartii";
            dgcNrPartii.ReadOnly = true;
            dgcNrPartii.Width = 120;
            // 
            // dgcDataWazn
            // 
            dgcDataWazn.DataPropertyName = "DataWazn";
            dgcDataWazn.HeaderText = "Data ważności";
            dgcDataWazn.Name = "dgcDataWazn";
            dgcDataWazn.ReadOnly = true;
            dgcDataWazn.Width = 90;
            // 
            // dgcNrZezwSanepidu
            // 
            dgcNrZezwSanepidu.DataPropertyName = "NrZezwSanepidu";
            dgcNrZezwSanepidu.HeaderText = "Nr zezw.";
            dgcNrZezwSanepidu.Name = "dgcNrZezwSanepidu";
            dgcNrZezwSanepidu.ReadOnly = true;
            dgcNrZezwSanepidu.Width = 150;
            // 
            // dgcIDKrajuPochTowaru
            // 
            dgcIDKrajuPochTowaru.DataPropertyName = "IDKrajuPochTowaru";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcIDKrajuPochTowaru.DefaultCellStyle = dataGridViewCellStyle14;
            dgcIDKrajuPochTowaru.HeaderText = "Kraj poch.";
            dgcIDKrajuPochTowaru.Name = "dgcIDKrajuPochTowaru";
            dgcIDKrajuPochTowaru.ReadOnly = true;
            dgcIDKrajuPochTowaru.Width = 50;
            // 
            // cbTyp
            // 
            cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTyp.AutoWidthDropDown = true;
            cbTyp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            cbTyp.Location = new System.Drawing.Point(111, 187);
            cbTyp.Name = "cbTyp";
            cbTyp.Size = new System.Drawing.Size(124, 23);
            cbTyp.TabIndex = 32;
            cbTyp.Enter += new System.EventHandler(cbTyp_Enter);
            // 
            // cbGrupa
            // 
            cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbGrupa.AutoWidthDropDown = true;
            cbGrupa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            cbGrupa.Location = new System.Drawing.Point(111, 158);
            cbGrupa.Name = "cbGrupa";
            cbGrupa.Size = new System.Drawing.Size(124, 23);
            cbGrupa.TabIndex = 30;
            cbGrupa.Enter += new System.EventHandler(cbGrupa_Enter);
            // 
            // cbRodzaj
            // 
            cbRodzaj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbRodzaj.AutoWidthDropDown = true;
            cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            cbRodzaj.Location = new System.Drawing.Point(111, 129);
            cbRodzaj.Name = "cbRodzaj";
            cbRodzaj.Size = new System.Drawing.Size(194, 23);
            cbRodzaj.TabIndex = 28;
            cbRodzaj.Enter += new System.EventHandler(cbRodzaj_Enter);
            // 
            // tbAkronim
            // 
            tbAkronim.AutoSelectText = false;
            tbAkronim.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAkronim.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAkronim.FocusedForeColor = System.Drawing.Color.Black;
            tbAkronim.Hint = null;
            tbAkronim.HintForeColor = System.Drawing.Color.Gray;
            tbAkronim.Location = new System.Drawing.Point(111, 102);
            tbAkronim.Name = "tbAkronim";
            tbAkronim.Size = new System.Drawing.Size(194, 21);
            tbAkronim.TabIndex = 26;
            // 
            // cbWK
            // 
            cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWK.DisplayMemberColList = new string[0];
            cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWK.FocusedForeColor = System.Drawing.Color.Black;
            cbWK.FormattingEnabled = true;
            cbWK.Location = new System.Drawing.Point(111, 45);
            cbWK.Name = "cbWK";
            cbWK.Size = new System.Drawing.Size(242, 22);
            cbWK.TabIndex = 21;
            cbWK.Leave += new System.EventHandler(cbWK_Leave);
            // 
            // tbSposob
            // 
            tbSposob.AutoSelectText = false;
            tbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSposob.FocusedForeColor = System.Drawing.Color.Black;
            tbSposob.Hint = null;
            tbSposob.HintForeColor = System.Drawing.Color.Gray;
            tbSposob.Location = new System.Drawing.Point(125, 272);
            tbSposob.Name = "tbSposob";
            tbSposob.Size = new System.Drawing.Size(633, 21);
            tbSposob.TabIndex = 17;
            // 
            // tbRodzaj
            // 
            tbRodzaj.AutoSelectText = false;
            tbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            tbRodzaj.Hint = null;
            tbRodzaj.HintForeColor = System.Drawing.Color.Gray;
            tbRodzaj.Location = new System.Drawing.Point(125, 245);
            tbRodzaj.Name = "tbRodzaj";
            tbRodzaj.Size = new System.Drawing.Size(633, 21);
            tbRodzaj.TabIndex = 15;
            // 
            // tbInne
            // 
            tbInne.AutoSelectText = false;
            tbInne.BackColor = System.Drawing.SystemColors.Window;
            tbInne.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbInne.FocusedForeColor = System.Drawing.Color.Black;
            tbInne.Hint = null;
            tbInne.HintForeColor = System.Drawing.Color.Gray;
            tbInne.Location = new System.Drawing.Point(125, 188);
            tbInne.Multiline = true;
            tbInne.Name = "tbInne";
            tbInne.Size = new System.Drawing.Size(633, 51);
            tbInne.TabIndex = 13;
            // 
            // tbOdpMat
            // 
            tbOdpMat.AutoSelectText = false;
            tbOdpMat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOdpMat.FocusedForeColor = System.Drawing.Color.Black;
            tbOdpMat.Hint = null;
            tbOdpMat.HintForeColor = System.Drawing.Color.Gray;
            tbOdpMat.Location = new System.Drawing.Point(125, 131);
            tbOdpMat.Multiline = true;
            tbOdpMat.Name = "tbOdpMat";
            tbOdpMat.Size = new System.Drawing.Size(633, 51);
            tbOdpMat.TabIndex = 11;
            // 
            // tbKomisja
            // 
            tbKomisja.AutoSelectText = false;
            tbKomisja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKomisja.FocusedForeColor = System.Drawing.Color.Black;
            tbKomisja.Hint = null;
            tbKomisja.HintForeColor = System.Drawing.Color.Gray;
            tbKomisja.Location = new System.Drawing.Point(125, 74);
            tbKomisja.Multiline = true;
            tbKomisja.Name = "tbKomisja";
            tbKomisja.Size = new System.Drawing.Size(633, 51);
            tbKomisja.TabIndex = 9;
            // 
            // dtpDataZak
            // 
            dtpDataZak.AllowNull = true;
            dtpDataZak.CustomFormat = "dd-MM-yyyy HH:mm";
            dtpDataZak.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataZak.Location = new System.Drawing.Point(617, 47);
            dtpDataZak.Name = "dtpDataZak";
            dtpDataZak.ShowWeekNumbers = false;
            dtpDataZak.Size = new System.Drawing.Size(141, 21);
            dtpDataZak.TabIndex = 7;
            dtpDataZak.Value = new System.DateTime(2025, 11, 4, 0, 0, 0, 0);
            // 
            // dtpDataRozp
            // 
            dtpDataRozp.AllowNull = true;
            dtpDataRozp.CustomFormat = "dd-MM-yyyy HH:mm";
            dtpDataRozp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataRozp.Location = new System.Drawing.Point(356, 47);
            dtpDataRozp.Name = "dtpDataRozp";
            dtpDataRozp.ShowWeekNumbers = false;
            dtpDataRozp.Size = new System.Drawing.Size(141, 21);
            dtpDataRozp.TabIndex = 5;
            dtpDataRozp.Value = new System.DateTime(2025, 11, 4, 0, 0, 0, 0);
            dtpDataRozp.ValueChanged += new System.EventHandler(dtpDataRozp_ValueChanged);
            // 
            // dtpDataInw
            // 
            dtpDataInw.AllowNull = false;
            dtpDataInw.CustomFormat = "dd-MM-yyyy";
            dtpDataInw.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataInw.Location = new System.Drawing.Point(125, 47);
            dtpDataInw.Name = "dtpDataInw";
            dtpDataInw.ShowWeekNumbers = false;
            dtpDataInw.Size = new System.Drawing.Size(104, 21);
            dtpDataInw.TabIndex = 3;
            dtpDataInw.Value = new System.DateTime(2025, 11, 4, 0, 0, 0, 0);
            // 
            // tbNrDokum
            // 
            tbNrDokum.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrDokum.AllowNegativeSign = false;
            tbNrDokum.AutoSelectText = true;
            tbNrDokum.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrDokum.FocusedForeColor = System.Drawing.Color.Black;
            tbNrDokum.Hint = null;
            tbNrDokum.HintForeColor = System.Drawing.Color.Gray;
            tbNrDokum.Location = new System.Drawing.Point(125, 20);
            tbNrDokum.Name = "tbNrDokum";
            tbNrDokum.Size = new System.Drawing.Size(84, 21);
            tbNrDokum.TabIndex = 1;
            tbNrDokum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbNrDokum.Validating += new System.ComponentModel.CancelEventHandler(tbNrDokum_Validating);
            tbNrDokum.Validated += new System.EventHandler(tbNrDokum_Validated);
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
            tbAktualizacja.Location = new System.Drawing.Point(420, 3);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 29;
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
            tbUzytkownik.Location = new System.Drawing.Point(126, 3);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 27;
            tbUzytkownik.TabStop = false;
            // 
            // F_Inw_Wykaz_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(933, 678);
            Controls.Add(panSzcz);
            Controls.Add(panTop);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_Inw_Wykaz_Add";
            Text = "Dodawanie / edycja inwentaryzacji";
            Load += new System.EventHandler(F_Inw_Wykaz_Add_Load);
            Shown += new System.EventHandler(F_Inw_Wykaz_Add_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_Inw_Wykaz_Add_KeyDown);
            Resize += new System.EventHandler(F_Inw_Wykaz_Add_Resize);
            panTop.ResumeLayout(false);
            flpHeader.ResumeLayout(false);
            gbDokument.ResumeLayout(false);
            gbDokument.PerformLayout();
            gbOgraniczenia.ResumeLayout(false);
            gbOgraniczenia.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panKeys.ResumeLayout(false);
            panInfo.ResumeLayout(false);
            panInfo.PerformLayout();
            panSzcz.ResumeLayout(false);
            panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataZak).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataRozp).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataInw).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.GroupBox gbDokument;
        private gnCommonControls.gnDateTimePicker dtpDataRozp;
        private System.Windows.Forms.Label lblDataRozp;
        private gnCommonControls.gnDateTimePicker dtpDataInw;
        private System.Windows.Forms.Label lblDataInw;
        private gnCommonControls.gnTextBoxCtrl tbNrDokum;
        private System.Windows.Forms.Button btnNr;
        private System.Windows.Forms.Panel panel1;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.CheckBox chbMore;
        private System.Windows.Forms.Button btnExitForm;
        private System.Windows.Forms.Button btnSaveHdrData;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Panel panSzcz;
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
        private System.Windows.Forms.ToolStripSplitButton btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_DodajPozycje;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_WszystkieZeStanem;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujArkusz;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujStanMag;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRenumberItems;
        private gnCommonControls.gnDateTimePicker dtpDataZak;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbKomisja;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl tbOdpMat;
        private System.Windows.Forms.Label lblOdpMat;
        private gnCommonControls.gnTextBoxCtrl tbSposob;
        private System.Windows.Forms.Label lblSposob;
        private gnCommonControls.gnTextBoxCtrl tbRodzaj;
        private System.Windows.Forms.Label lblRodzaj;
        private gnCommonControls.gnTextBoxCtrl tbInne;
        private System.Windows.Forms.Label lblInne;
        private System.Windows.Forms.CheckBox chbWgPartii;
        private System.Windows.Forms.GroupBox gbOgraniczenia;
        private System.Windows.Forms.CheckBox chbTylkoWprowadzone;
        private gnCommonControls.gnComboBoxCtrlEx cbWK;
        private System.Windows.Forms.Label lblWK;
        private System.Windows.Forms.Label lblAsortyment;
        private System.Windows.Forms.ComboBox cbAsortyment;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_FromBuffer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrAkrusza;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc_Fakt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPartii;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZezwSanepidu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKrajuPochTowaru;
        private System.Windows.Forms.CheckBox chbPominAsortyment;
        private gnCommonControls.gnComboBoxCtrl cbTyp;
        private System.Windows.Forms.Label lblTyp;
        private gnCommonControls.gnComboBoxCtrl cbGrupa;
        private System.Windows.Forms.Label label12;
        private gnCommonControls.gnComboBoxCtrl cbRodzaj;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbAkronim;
        private System.Windows.Forms.Label lblAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
    }
}
