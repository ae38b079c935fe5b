namespace TorsaTec
{
    partial class F_CennikOfertowy_Szcz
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
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblNazwa;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CennikOfertowy_Szcz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDokument = new System.Windows.Forms.GroupBox();
            this.lblInfoCena = new System.Windows.Forms.Label();
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblIDOdbiorcyInfo = new gnCommonControls.gnTextBoxCtrl();
            this.tbIDOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlientAdd = new System.Windows.Forms.Button();
            this.btnKlient = new System.Windows.Forms.Button();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpis = new System.Windows.Forms.Label();
            this.dtpData = new gnCommonControls.gnDateTimePicker();
            this.lblData = new System.Windows.Forms.Label();
            this.tbNr = new gnCommonControls.gnTextBoxCtrl();
            this.btnNr = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExitForm = new System.Windows.Forms.Button();
            this.btnSaveHdrData = new System.Windows.Forms.Button();
            this.panSzcz = new System.Windows.Forms.Panel();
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
            this.btnAdd = new System.Windows.Forms.ToolStripSplitButton();
            this.btnAdd_DodajPozycje = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdd_More = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRenumberItems = new System.Windows.Forms.ToolStripSplitButton();
            this.btnRenumberItems_LP = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRenumberItems_WKIndeks = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRenumberItems_Nazwa = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRabat = new System.Windows.Forms.ToolStripSplitButton();
            this.btnAddRabat = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddRabatZaznaczone = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUstawRabat = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUstawRabatZaznaczone = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnZresetujRabat = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gnDataGridViewCheckBoxColumn1 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCenaPoUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCenaEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblNazwa = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            this.flpHeader.SuspendLayout();
            this.gbDokument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpData)).BeginInit();
            this.panel1.SuspendLayout();
            this.panKeys.SuspendLayout();
            this.panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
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
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(378, 6);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 28;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(12, 77);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(80, 15);
            lblNazwa.TabIndex = 11;
            lblNazwa.Text = "Nazwa oferty:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(538, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 15);
            label1.TabIndex = 4;
            label1.Text = "w walucie:";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.flpHeader);
            this.panTop.Controls.Add(this.panKeys);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(913, 199);
            this.panTop.TabIndex = 2;
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.gbDokument);
            this.flpHeader.Controls.Add(this.panel1);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(812, 199);
            this.flpHeader.TabIndex = 1;
            this.flpHeader.WrapContents = false;
            // 
            // gbDokument
            // 
            this.gbDokument.Controls.Add(this.lblInfoCena);
            this.gbDokument.Controls.Add(label1);
            this.gbDokument.Controls.Add(this.cbWaluta);
            this.gbDokument.Controls.Add(this.tbNazwa);
            this.gbDokument.Controls.Add(lblNazwa);
            this.gbDokument.Controls.Add(this.lblIDOdbiorcyInfo);
            this.gbDokument.Controls.Add(this.tbIDOdbiorcy);
            this.gbDokument.Controls.Add(this.btnKlientAdd);
            this.gbDokument.Controls.Add(this.btnKlient);
            this.gbDokument.Controls.Add(this.tbOpis);
            this.gbDokument.Controls.Add(this.lblOpis);
            this.gbDokument.Controls.Add(this.dtpData);
            this.gbDokument.Controls.Add(this.lblData);
            this.gbDokument.Controls.Add(this.tbNr);
            this.gbDokument.Controls.Add(this.btnNr);
            this.gbDokument.Location = new System.Drawing.Point(1, 0);
            this.gbDokument.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDokument.Name = "gbDokument";
            this.gbDokument.Size = new System.Drawing.Size(782, 170);
            this.gbDokument.TabIndex = 0;
            this.gbDokument.TabStop = false;
            this.gbDokument.Text = "Dane podstawowe oferty";
            // 
            // lblInfoCena
            // 
            this.lblInfoCena.AutoSize = true;
            this.lblInfoCena.Location = new System.Drawing.Point(122, 148);
            this.lblInfoCena.Name = "lblInfoCena";
            this.lblInfoCena.Size = new System.Drawing.Size(311, 15);
            this.lblInfoCena.TabIndex = 15;
            this.lblInfoCena.Text = "* jest ostatnią ceną ewidencyjną w bieżącym magazynie";
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbWaluta.DisplayMember = "IDWaluty";
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(612, 19);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(67, 23);
            this.cbWaluta.TabIndex = 5;
            this.cbWaluta.ValueMember = "IDWaluty";
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbNazwa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwa.Location = new System.Drawing.Point(125, 77);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(387, 21);
            this.tbNazwa.TabIndex = 12;
            // 
            // lblIDOdbiorcyInfo
            // 
            this.lblIDOdbiorcyInfo.AutoSelectText = false;
            this.lblIDOdbiorcyInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblIDOdbiorcyInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblIDOdbiorcyInfo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.lblIDOdbiorcyInfo.FocusedForeColor = System.Drawing.Color.Black;
            this.lblIDOdbiorcyInfo.ForeColor = System.Drawing.Color.DarkMagenta;
            this.lblIDOdbiorcyInfo.Hint = null;
            this.lblIDOdbiorcyInfo.HintForeColor = System.Drawing.Color.Gray;
            this.lblIDOdbiorcyInfo.Location = new System.Drawing.Point(215, 50);
            this.lblIDOdbiorcyInfo.Name = "lblIDOdbiorcyInfo";
            this.lblIDOdbiorcyInfo.ReadOnly = true;
            this.lblIDOdbiorcyInfo.Size = new System.Drawing.Size(555, 14);
            this.lblIDOdbiorcyInfo.TabIndex = 9;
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
            this.tbIDOdbiorcy.Hint = null;
            this.tbIDOdbiorcy.HintForeColor = System.Drawing.Color.Gray;
            this.tbIDOdbiorcy.Location = new System.Drawing.Point(125, 47);
            this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            this.tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
            this.tbIDOdbiorcy.TabIndex = 8;
            this.tbIDOdbiorcy.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDOdbiorcy_Validating);
            this.tbIDOdbiorcy.Validated += new System.EventHandler(this.tbIDOdbiorcy_Validated);
            // 
            // btnKlientAdd
            // 
            this.btnKlientAdd.CausesValidation = false;
            this.btnKlientAdd.FlatAppearance.BorderSize = 0;
            this.btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlientAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKlientAdd.Image")));
            this.btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlientAdd.Location = new System.Drawing.Point(98, 45);
            this.btnKlientAdd.Name = "btnKlientAdd";
            this.btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            this.btnKlientAdd.TabIndex = 7;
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
            this.btnKlient.Location = new System.Drawing.Point(7, 45);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(88, 23);
            this.btnKlient.TabIndex = 6;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&Klient";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Hint = null;
            this.tbOpis.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpis.Location = new System.Drawing.Point(125, 103);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(578, 42);
            this.tbOpis.TabIndex = 14;
            // 
            // lblOpis
            // 
            this.lblOpis.AutoSize = true;
            this.lblOpis.Location = new System.Drawing.Point(12, 103);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(42, 15);
            this.lblOpis.TabIndex = 13;
            this.lblOpis.Text = "Uwagi";
            // 
            // dtpData
            // 
            this.dtpData.AllowNull = false;
            this.dtpData.CustomFormat = "dd-MM-yyyy";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(409, 21);
            this.dtpData.Name = "dtpData";
            this.dtpData.ShowWeekNumbers = false;
            this.dtpData.Size = new System.Drawing.Size(104, 21);
            this.dtpData.TabIndex = 3;
            this.dtpData.Value = new System.DateTime(2024, 3, 17, 0, 0, 0, 0);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(363, 25);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(40, 15);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "z dnia";
            // 
            // tbNr
            // 
            this.tbNr.AutoSelectText = false;
            this.tbNr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNr.Hint = null;
            this.tbNr.HintForeColor = System.Drawing.Color.Gray;
            this.tbNr.Location = new System.Drawing.Point(125, 20);
            this.tbNr.Name = "tbNr";
            this.tbNr.Size = new System.Drawing.Size(232, 21);
            this.tbNr.TabIndex = 1;
            this.tbNr.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrRej_Validating);
            this.tbNr.Validated += new System.EventHandler(this.tbNrRej_Validated);
            // 
            // btnNr
            // 
            this.btnNr.CausesValidation = false;
            this.btnNr.FlatAppearance.BorderSize = 0;
            this.btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNr.Image = ((System.Drawing.Image)(resources.GetObject("btnNr.Image")));
            this.btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNr.Location = new System.Drawing.Point(4, 19);
            this.btnNr.Name = "btnNr";
            this.btnNr.Size = new System.Drawing.Size(100, 23);
            this.btnNr.TabIndex = 0;
            this.btnNr.TabStop = false;
            this.btnNr.Text = "&Nr oferty";
            this.btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNr.UseVisualStyleBackColor = true;
            this.btnNr.Click += new System.EventHandler(this.btnNr_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbAktualizacja);
            this.panel1.Controls.Add(lblDataWprowadzenia);
            this.panel1.Controls.Add(this.tbUzytkownik);
            this.panel1.Controls.Add(lblWprowadzil);
            this.panel1.Location = new System.Drawing.Point(0, 170);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 28);
            this.panel1.TabIndex = 1;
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
            this.tbAktualizacja.Location = new System.Drawing.Point(420, 3);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 29;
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
            this.tbUzytkownik.Location = new System.Drawing.Point(126, 3);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 27;
            this.tbUzytkownik.TabStop = false;
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExitForm);
            this.panKeys.Controls.Add(this.btnSaveHdrData);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(812, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(101, 199);
            this.panKeys.TabIndex = 2;
            // 
            // btnExitForm
            // 
            this.btnExitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitForm.CausesValidation = false;
            this.btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitForm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitForm.Image")));
            this.btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitForm.Location = new System.Drawing.Point(9, 37);
            this.btnExitForm.Name = "btnExitForm";
            this.btnExitForm.Size = new System.Drawing.Size(80, 25);
            this.btnExitForm.TabIndex = 29;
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
            this.btnSaveHdrData.Location = new System.Drawing.Point(9, 6);
            this.btnSaveHdrData.Name = "btnSaveHdrData";
            this.btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
            this.btnSaveHdrData.TabIndex = 1;
            this.btnSaveHdrData.Text = "Zapisz";
            this.btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveHdrData.UseVisualStyleBackColor = true;
            this.btnSaveHdrData.Click += new System.EventHandler(this.btnSaveHdrData_Click);
            // 
            // panSzcz
            // 
            this.panSzcz.Controls.Add(this.dgMain);
            this.panSzcz.Controls.Add(this.bindingNavi);
            this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSzcz.Location = new System.Drawing.Point(0, 199);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(913, 329);
            this.panSzcz.TabIndex = 3;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcdWK,
            this.dgcdIndeks,
            this.dgcdNazwa,
            this.dgcdIlosc,
            this.dgcdJM,
            this.dgcdCena,
            this.dgcdUpust,
            this.dgcdCenaPoUp,
            this.dgcdVAT,
            this.dgcCenaEwid});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(913, 304);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 9;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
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
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnRenumberItems,
            this.btnRabat});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(913, 25);
            this.bindingNavi.TabIndex = 10;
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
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
            this.btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd_DodajPozycje,
            this.btnAdd_More});
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.ButtonClick += new System.EventHandler(this.btnAdd_ButtonClick);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnAdd_MouseEnter);
            // 
            // btnAdd_DodajPozycje
            // 
            this.btnAdd_DodajPozycje.Name = "btnAdd_DodajPozycje";
            this.btnAdd_DodajPozycje.Size = new System.Drawing.Size(167, 22);
            this.btnAdd_DodajPozycje.Text = "Dodaj pozycje";
            this.btnAdd_DodajPozycje.Click += new System.EventHandler(this.btnAdd_DodajPozycje_Click);
            this.btnAdd_DodajPozycje.MouseEnter += new System.EventHandler(this.btnAdd_DodajPozycje_MouseEnter);
            // 
            // btnAdd_More
            // 
            this.btnAdd_More.Name = "btnAdd_More";
            this.btnAdd_More.Size = new System.Drawing.Size(167, 22);
            this.btnAdd_More.Text = "Dodaj wiele z listy";
            this.btnAdd_More.Click += new System.EventHandler(this.btnAdd_More_Click);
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
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.ButtonClick += new System.EventHandler(this.btnPrint_ButtonClick);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRenumberItems
            // 
            this.btnRenumberItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRenumberItems.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRenumberItems_LP,
            this.btnRenumberItems_WKIndeks,
            this.btnRenumberItems_Nazwa});
            this.btnRenumberItems.Image = ((System.Drawing.Image)(resources.GetObject("btnRenumberItems.Image")));
            this.btnRenumberItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRenumberItems.Name = "btnRenumberItems";
            this.btnRenumberItems.Size = new System.Drawing.Size(32, 22);
            this.btnRenumberItems.Text = "Przelicz numerację";
            // 
            // btnRenumberItems_LP
            // 
            this.btnRenumberItems_LP.Name = "btnRenumberItems_LP";
            this.btnRenumberItems_LP.Size = new System.Drawing.Size(153, 22);
            this.btnRenumberItems_LP.Text = "Wg LP";
            this.btnRenumberItems_LP.Click += new System.EventHandler(this.btnRenumberItems_Click);
            // 
            // btnRenumberItems_WKIndeks
            // 
            this.btnRenumberItems_WKIndeks.Name = "btnRenumberItems_WKIndeks";
            this.btnRenumberItems_WKIndeks.Size = new System.Drawing.Size(153, 22);
            this.btnRenumberItems_WKIndeks.Text = "Wg WK, Indeks";
            this.btnRenumberItems_WKIndeks.Click += new System.EventHandler(this.btnRenumberItems_WKIndeks_Click);
            // 
            // btnRenumberItems_Nazwa
            // 
            this.btnRenumberItems_Nazwa.Name = "btnRenumberItems_Nazwa";
            this.btnRenumberItems_Nazwa.Size = new System.Drawing.Size(153, 22);
            this.btnRenumberItems_Nazwa.Text = "Wg Nazwy";
            this.btnRenumberItems_Nazwa.Click += new System.EventHandler(this.btnRenumberItems_Nazwa_Click);
            // 
            // btnRabat
            // 
            this.btnRabat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRabat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddRabat,
            this.btnAddRabatZaznaczone,
            this.btnUstawRabat,
            this.btnUstawRabatZaznaczone,
            this.toolStripMenuItem1,
            this.btnZresetujRabat});
            this.btnRabat.Image = ((System.Drawing.Image)(resources.GetObject("btnRabat.Image")));
            this.btnRabat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRabat.Name = "btnRabat";
            this.btnRabat.Size = new System.Drawing.Size(32, 22);
            this.btnRabat.Text = "Dodaj rabat";
            // 
            // btnAddRabat
            // 
            this.btnAddRabat.Name = "btnAddRabat";
            this.btnAddRabat.Size = new System.Drawing.Size(285, 22);
            this.btnAddRabat.Text = "Dodaj rabat do każdej pozycji";
            this.btnAddRabat.Click += new System.EventHandler(this.btnAddRabat_Click);
            // 
            // btnAddRabatZaznaczone
            // 
            this.btnAddRabatZaznaczone.Name = "btnAddRabatZaznaczone";
            this.btnAddRabatZaznaczone.Size = new System.Drawing.Size(285, 22);
            this.btnAddRabatZaznaczone.Text = "Dodaj rabat do zaznaczonych pozycji";
            this.btnAddRabatZaznaczone.Click += new System.EventHandler(this.btnAddRabatZaznaczone_Click);
            // 
            // btnUstawRabat
            // 
            this.btnUstawRabat.Name = "btnUstawRabat";
            this.btnUstawRabat.Size = new System.Drawing.Size(285, 22);
            this.btnUstawRabat.Text = "Ustaw rabat do każdej pozycji";
            this.btnUstawRabat.Click += new System.EventHandler(this.btnUstawRabat_Click);
            // 
            // btnUstawRabatZaznaczone
            // 
            this.btnUstawRabatZaznaczone.Name = "btnUstawRabatZaznaczone";
            this.btnUstawRabatZaznaczone.Size = new System.Drawing.Size(285, 22);
            this.btnUstawRabatZaznaczone.Text = "Ustaw rabat do zaznaczonych pozycji";
            this.btnUstawRabatZaznaczone.Click += new System.EventHandler(this.btnUstawRabatZaznaczone_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(282, 6);
            // 
            // btnZresetujRabat
            // 
            this.btnZresetujRabat.Name = "btnZresetujRabat";
            this.btnZresetujRabat.Size = new System.Drawing.Size(285, 22);
            this.btnZresetujRabat.Text = "Zresetuj do domyśłnych rabatów klienta";
            this.btnZresetujRabat.Click += new System.EventHandler(this.btnZresetujRabat_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            this.gnDataGridViewCheckBoxColumn1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn1.HeaderText = "Roz.";
            this.gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            this.gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn1.UncheckedImage = null;
            this.gnDataGridViewCheckBoxColumn1.Width = 35;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "LP";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcLp.HeaderText = "LP";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 40;
            // 
            // dgcdWK
            // 
            this.dgcdWK.DataPropertyName = "WK";
            this.dgcdWK.HeaderText = "WK";
            this.dgcdWK.MinimumWidth = 35;
            this.dgcdWK.Name = "dgcdWK";
            this.dgcdWK.ReadOnly = true;
            this.dgcdWK.Width = 35;
            // 
            // dgcdIndeks
            // 
            this.dgcdIndeks.DataPropertyName = "Indeks";
            this.dgcdIndeks.HeaderText = "Indeks";
            this.dgcdIndeks.Name = "dgcdIndeks";
            this.dgcdIndeks.ReadOnly = true;
            this.dgcdIndeks.Width = 150;
            // 
            // dgcdNazwa
            // 
            this.dgcdNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdNazwa.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcdNazwa.HeaderText = "Nazwa";
            this.dgcdNazwa.MinimumWidth = 250;
            this.dgcdNazwa.Name = "dgcdNazwa";
            this.dgcdNazwa.ReadOnly = true;
            // 
            // dgcdIlosc
            // 
            this.dgcdIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            this.dgcdIlosc.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcdIlosc.HeaderText = "Ilość";
            this.dgcdIlosc.Name = "dgcdIlosc";
            this.dgcdIlosc.ReadOnly = true;
            this.dgcdIlosc.Width = 90;
            // 
            // dgcdJM
            // 
            this.dgcdJM.DataPropertyName = "JM";
            this.dgcdJM.HeaderText = "JM";
            this.dgcdJM.Name = "dgcdJM";
            this.dgcdJM.ReadOnly = true;
            this.dgcdJM.Width = 50;
            // 
            // dgcdCena
            // 
            this.dgcdCena.DataPropertyName = "Cena";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.dgcdCena.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcdCena.HeaderText = "Cena";
            this.dgcdCena.Name = "dgcdCena";
            this.dgcdCena.ReadOnly = true;
            this.dgcdCena.Width = 90;
            // 
            // dgcdUpust
            // 
            this.dgcdUpust.DataPropertyName = "Upust";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.dgcdUpust.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcdUpust.HeaderText = "Upust";
            this.dgcdUpust.Name = "dgcdUpust";
            this.dgcdUpust.ReadOnly = true;
            this.dgcdUpust.Width = 70;
            // 
            // dgcdCenaPoUp
            // 
            this.dgcdCenaPoUp.DataPropertyName = "CenaPoUp";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.dgcdCenaPoUp.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcdCenaPoUp.HeaderText = "Cena po up.";
            this.dgcdCenaPoUp.Name = "dgcdCenaPoUp";
            this.dgcdCenaPoUp.ReadOnly = true;
            this.dgcdCenaPoUp.Width = 90;
            // 
            // dgcdVAT
            // 
            this.dgcdVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdVAT.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcdVAT.HeaderText = "VAT";
            this.dgcdVAT.Name = "dgcdVAT";
            this.dgcdVAT.ReadOnly = true;
            this.dgcdVAT.Width = 40;
            // 
            // dgcCenaEwid
            // 
            this.dgcCenaEwid.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.dgcCenaEwid.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcCenaEwid.HeaderText = "Cena ewid.*";
            this.dgcCenaEwid.Name = "dgcCenaEwid";
            this.dgcCenaEwid.ReadOnly = true;
            this.dgcCenaEwid.Width = 90;
            // 
            // F_CennikOfertowy_Szcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExitForm;
            this.ClientSize = new System.Drawing.Size(913, 528);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_CennikOfertowy_Szcz";
            this.Text = "Oferta cenowa dla klienta - szczegóły";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_CennikOfertowy_Szcz_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_CennikOfertowy_Szcz_FormClosed);
            this.Load += new System.EventHandler(this.F_CennikOfertowy_Szcz_Load);
            this.Shown += new System.EventHandler(this.F_CennikOfertowy_Szcz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_CennikOfertowy_Szcz_KeyDown);
            this.panTop.ResumeLayout(false);
            this.flpHeader.ResumeLayout(false);
            this.gbDokument.ResumeLayout(false);
            this.gbDokument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpData)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panKeys.ResumeLayout(false);
            this.panSzcz.ResumeLayout(false);
            this.panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExitForm;
        private System.Windows.Forms.Button btnSaveHdrData;
        private System.Windows.Forms.GroupBox gbDokument;
        private gnCommonControls.gnDateTimePicker dtpData;
        private System.Windows.Forms.Label lblData;
        private gnCommonControls.gnTextBoxCtrl tbNr;
        private System.Windows.Forms.Button btnNr;
        private System.Windows.Forms.Panel panel1;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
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
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.Label lblOpis;
        private gnCommonControls.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
        private gnCommonControls.gnTextBoxCtrl lblIDOdbiorcyInfo;
        private gnCommonControls.gnTextBoxCtrl tbIDOdbiorcy;
        private System.Windows.Forms.Button btnKlientAdd;
        private System.Windows.Forms.Button btnKlient;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private gnCommonControls.gnComboBoxCtrl cbWaluta;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_More;
        private System.Windows.Forms.ToolStripSplitButton btnRenumberItems;
        private System.Windows.Forms.ToolStripMenuItem btnRenumberItems_LP;
        private System.Windows.Forms.ToolStripMenuItem btnRenumberItems_WKIndeks;
        private System.Windows.Forms.ToolStripMenuItem btnRenumberItems_Nazwa;
        private System.Windows.Forms.ToolStripSplitButton btnRabat;
        private System.Windows.Forms.ToolStripMenuItem btnAddRabat;
        private System.Windows.Forms.ToolStripMenuItem btnAddRabatZaznaczone;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnZresetujRabat;
        private System.Windows.Forms.ToolStripMenuItem btnUstawRabat;
        private System.Windows.Forms.ToolStripMenuItem btnUstawRabatZaznaczone;
        private System.Windows.Forms.Label lblInfoCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdUpust;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCenaPoUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCenaEwid;
    }
}
