namespace BRARONIX
{
    partial class F_Inw_Wykaz_Add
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
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblUwagi;
            System.Windows.Forms.Label lblUz;
            System.Windows.Forms.Label lblSymbol;
            System.Windows.Forms.Label lblOgrInfo;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Inw_Wykaz_Add));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDokument = new System.Windows.Forms.GroupBox();
            this.gbOgraniczenia = new System.Windows.Forms.GroupBox();
            this.cbUzytkownik = new gnCommonControls.gnComboBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            this.tbGrupa = new gnCommonControls.gnTextBoxCtrl();
            this.tbSposob = new gnCommonControls.gnTextBoxCtrl();
            this.lblSposob = new System.Windows.Forms.Label();
            this.tbRodzaj = new gnCommonControls.gnTextBoxCtrl();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.tbInne = new gnCommonControls.gnTextBoxCtrl();
            this.lblInne = new System.Windows.Forms.Label();
            this.tbOdpMat = new gnCommonControls.gnTextBoxCtrl();
            this.lblOdpMat = new System.Windows.Forms.Label();
            this.tbKomisja = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDataZak = new gnCommonControls.gnDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDataRozp = new gnCommonControls.gnDateTimePicker();
            this.lblDataRozp = new System.Windows.Forms.Label();
            this.dtpDataInw = new gnCommonControls.gnDateTimePicker();
            this.lblDataInw = new System.Windows.Forms.Label();
            this.tbNrDokum = new gnCommonControls.gnTextBoxCtrl();
            this.btnNr = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.panKeys = new System.Windows.Forms.Panel();
            this.chbMore = new System.Windows.Forms.CheckBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnExitForm = new System.Windows.Forms.Button();
            this.btnSaveHdrData = new System.Windows.Forms.Button();
            this.panSzcz = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrPartii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGrupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlosc_Fakt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnAdd_WszystkieZeStanem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint_DrukujArkusz = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_ArkuszZInw = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint_RozliczenieInw = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRenumberItems = new System.Windows.Forms.ToolStripButton();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblInfo = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblUwagi = new System.Windows.Forms.Label();
            lblUz = new System.Windows.Forms.Label();
            lblSymbol = new System.Windows.Forms.Label();
            lblOgrInfo = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            this.flpHeader.SuspendLayout();
            this.gbDokument.SuspendLayout();
            this.gbOgraniczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataZak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataRozp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataInw)).BeginInit();
            this.panel1.SuspendLayout();
            this.panKeys.SuspendLayout();
            this.panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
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
            // lblUwagi
            // 
            lblUwagi.AutoSize = true;
            lblUwagi.Location = new System.Drawing.Point(6, 32);
            lblUwagi.Name = "lblUwagi";
            lblUwagi.Size = new System.Drawing.Size(44, 15);
            lblUwagi.TabIndex = 0;
            lblUwagi.Text = "Grupa:";
            // 
            // lblUz
            // 
            lblUz.AutoSize = true;
            lblUz.Location = new System.Drawing.Point(415, 32);
            lblUz.Name = "lblUz";
            lblUz.Size = new System.Drawing.Size(71, 15);
            lblUz.TabIndex = 4;
            lblUz.Text = "Użytkownik:";
            // 
            // lblSymbol
            // 
            lblSymbol.AutoSize = true;
            lblSymbol.Location = new System.Drawing.Point(207, 32);
            lblSymbol.Name = "lblSymbol";
            lblSymbol.Size = new System.Drawing.Size(51, 15);
            lblSymbol.TabIndex = 2;
            lblSymbol.Text = "Symbol:";
            // 
            // lblOgrInfo
            // 
            lblOgrInfo.AutoSize = true;
            lblOgrInfo.Location = new System.Drawing.Point(6, 61);
            lblOgrInfo.Name = "lblOgrInfo";
            lblOgrInfo.Size = new System.Drawing.Size(589, 15);
            lblOgrInfo.TabIndex = 6;
            lblOgrInfo.Text = "*) w polu grupa i symbol można stosować maskowanie: * wiele dowolnych znaków,  ? - jeden dowolny znak";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.flpHeader);
            this.panTop.Controls.Add(this.panKeys);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(931, 446);
            this.panTop.TabIndex = 2;
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.lblInfo);
            this.flpHeader.Controls.Add(this.gbDokument);
            this.flpHeader.Controls.Add(this.panel1);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(830, 446);
            this.flpHeader.TabIndex = 1;
            this.flpHeader.WrapContents = false;
            // 
            // gbDokument
            // 
            this.gbDokument.Controls.Add(this.gbOgraniczenia);
            this.gbDokument.Controls.Add(this.tbSposob);
            this.gbDokument.Controls.Add(this.lblSposob);
            this.gbDokument.Controls.Add(this.tbRodzaj);
            this.gbDokument.Controls.Add(this.lblRodzaj);
            this.gbDokument.Controls.Add(this.tbInne);
            this.gbDokument.Controls.Add(this.lblInne);
            this.gbDokument.Controls.Add(this.tbOdpMat);
            this.gbDokument.Controls.Add(this.lblOdpMat);
            this.gbDokument.Controls.Add(this.tbKomisja);
            this.gbDokument.Controls.Add(this.label2);
            this.gbDokument.Controls.Add(this.dtpDataZak);
            this.gbDokument.Controls.Add(this.label1);
            this.gbDokument.Controls.Add(this.dtpDataRozp);
            this.gbDokument.Controls.Add(this.lblDataRozp);
            this.gbDokument.Controls.Add(this.dtpDataInw);
            this.gbDokument.Controls.Add(this.lblDataInw);
            this.gbDokument.Controls.Add(this.tbNrDokum);
            this.gbDokument.Controls.Add(this.btnNr);
            this.gbDokument.Location = new System.Drawing.Point(1, 25);
            this.gbDokument.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDokument.Name = "gbDokument";
            this.gbDokument.Size = new System.Drawing.Size(811, 387);
            this.gbDokument.TabIndex = 0;
            this.gbDokument.TabStop = false;
            this.gbDokument.Text = "Dane o inwentaryzacji";
            // 
            // gbOgraniczenia
            // 
            this.gbOgraniczenia.Controls.Add(this.cbUzytkownik);
            this.gbOgraniczenia.Controls.Add(lblOgrInfo);
            this.gbOgraniczenia.Controls.Add(lblSymbol);
            this.gbOgraniczenia.Controls.Add(this.tbSymbol);
            this.gbOgraniczenia.Controls.Add(lblUz);
            this.gbOgraniczenia.Controls.Add(lblUwagi);
            this.gbOgraniczenia.Controls.Add(this.tbGrupa);
            this.gbOgraniczenia.Location = new System.Drawing.Point(14, 299);
            this.gbOgraniczenia.Name = "gbOgraniczenia";
            this.gbOgraniczenia.Size = new System.Drawing.Size(791, 79);
            this.gbOgraniczenia.TabIndex = 19;
            this.gbOgraniczenia.TabStop = false;
            this.gbOgraniczenia.Text = "Ograniczenie rozliczenia tylko do:";
            // 
            // cbUzytkownik
            // 
            this.cbUzytkownik.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUzytkownik.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.cbUzytkownik.FormattingEnabled = true;
            this.cbUzytkownik.Location = new System.Drawing.Point(492, 27);
            this.cbUzytkownik.Name = "cbUzytkownik";
            this.cbUzytkownik.Size = new System.Drawing.Size(267, 23);
            this.cbUzytkownik.TabIndex = 5;
            this.cbUzytkownik.Validating += new System.ComponentModel.CancelEventHandler(this.cbUzytkownik_Validating);
            this.cbUzytkownik.Validated += new System.EventHandler(this.cbUzytkownik_Validated);
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Hint = null;
            this.tbSymbol.HintForeColor = System.Drawing.Color.Gray;
            this.tbSymbol.Location = new System.Drawing.Point(264, 29);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(145, 21);
            this.tbSymbol.TabIndex = 3;
            // 
            // tbGrupa
            // 
            this.tbGrupa.AutoSelectText = false;
            this.tbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGrupa.Hint = null;
            this.tbGrupa.HintForeColor = System.Drawing.Color.Gray;
            this.tbGrupa.Location = new System.Drawing.Point(56, 29);
            this.tbGrupa.Name = "tbGrupa";
            this.tbGrupa.Size = new System.Drawing.Size(145, 21);
            this.tbGrupa.TabIndex = 1;
            // 
            // tbSposob
            // 
            this.tbSposob.AutoSelectText = false;
            this.tbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSposob.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSposob.Hint = null;
            this.tbSposob.HintForeColor = System.Drawing.Color.Gray;
            this.tbSposob.Location = new System.Drawing.Point(125, 272);
            this.tbSposob.Name = "tbSposob";
            this.tbSposob.Size = new System.Drawing.Size(633, 21);
            this.tbSposob.TabIndex = 17;
            // 
            // lblSposob
            // 
            this.lblSposob.AutoSize = true;
            this.lblSposob.Location = new System.Drawing.Point(11, 275);
            this.lblSposob.Name = "lblSposob";
            this.lblSposob.Size = new System.Drawing.Size(93, 15);
            this.lblSposob.TabIndex = 16;
            this.lblSposob.Text = "Sposób przepr.:";
            // 
            // tbRodzaj
            // 
            this.tbRodzaj.AutoSelectText = false;
            this.tbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRodzaj.Hint = null;
            this.tbRodzaj.HintForeColor = System.Drawing.Color.Gray;
            this.tbRodzaj.Location = new System.Drawing.Point(125, 245);
            this.tbRodzaj.Name = "tbRodzaj";
            this.tbRodzaj.Size = new System.Drawing.Size(633, 21);
            this.tbRodzaj.TabIndex = 15;
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(11, 248);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(49, 15);
            this.lblRodzaj.TabIndex = 14;
            this.lblRodzaj.Text = "Rodzaj:";
            // 
            // tbInne
            // 
            this.tbInne.AutoSelectText = false;
            this.tbInne.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbInne.FocusedForeColor = System.Drawing.Color.Black;
            this.tbInne.Hint = null;
            this.tbInne.HintForeColor = System.Drawing.Color.Gray;
            this.tbInne.Location = new System.Drawing.Point(125, 188);
            this.tbInne.Multiline = true;
            this.tbInne.Name = "tbInne";
            this.tbInne.Size = new System.Drawing.Size(633, 51);
            this.tbInne.TabIndex = 13;
            // 
            // lblInne
            // 
            this.lblInne.AutoSize = true;
            this.lblInne.Location = new System.Drawing.Point(8, 191);
            this.lblInne.Name = "lblInne";
            this.lblInne.Size = new System.Drawing.Size(69, 15);
            this.lblInne.TabIndex = 12;
            this.lblInne.Text = "Inne osoby:";
            // 
            // tbOdpMat
            // 
            this.tbOdpMat.AutoSelectText = false;
            this.tbOdpMat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOdpMat.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOdpMat.Hint = null;
            this.tbOdpMat.HintForeColor = System.Drawing.Color.Gray;
            this.tbOdpMat.Location = new System.Drawing.Point(125, 131);
            this.tbOdpMat.Multiline = true;
            this.tbOdpMat.Name = "tbOdpMat";
            this.tbOdpMat.Size = new System.Drawing.Size(633, 51);
            this.tbOdpMat.TabIndex = 11;
            // 
            // lblOdpMat
            // 
            this.lblOdpMat.AutoSize = true;
            this.lblOdpMat.Location = new System.Drawing.Point(8, 134);
            this.lblOdpMat.Name = "lblOdpMat";
            this.lblOdpMat.Size = new System.Drawing.Size(79, 15);
            this.lblOdpMat.TabIndex = 10;
            this.lblOdpMat.Text = "Odpow. mat.:";
            // 
            // tbKomisja
            // 
            this.tbKomisja.AutoSelectText = false;
            this.tbKomisja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKomisja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKomisja.Hint = null;
            this.tbKomisja.HintForeColor = System.Drawing.Color.Gray;
            this.tbKomisja.Location = new System.Drawing.Point(125, 74);
            this.tbKomisja.Multiline = true;
            this.tbKomisja.Name = "tbKomisja";
            this.tbKomisja.Size = new System.Drawing.Size(633, 51);
            this.tbKomisja.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "Skład komisji:";
            // 
            // dtpDataZak
            // 
            this.dtpDataZak.AllowNull = true;
            this.dtpDataZak.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dtpDataZak.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataZak.Location = new System.Drawing.Point(617, 47);
            this.dtpDataZak.Name = "dtpDataZak";
            this.dtpDataZak.ShowWeekNumbers = false;
            this.dtpDataZak.Size = new System.Drawing.Size(141, 21);
            this.dtpDataZak.TabIndex = 7;
            this.dtpDataZak.Value = new System.DateTime(2025, 12, 16, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(516, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Data zak. spisu";
            // 
            // dtpDataRozp
            // 
            this.dtpDataRozp.AllowNull = true;
            this.dtpDataRozp.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dtpDataRozp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataRozp.Location = new System.Drawing.Point(356, 47);
            this.dtpDataRozp.Name = "dtpDataRozp";
            this.dtpDataRozp.ShowWeekNumbers = false;
            this.dtpDataRozp.Size = new System.Drawing.Size(141, 21);
            this.dtpDataRozp.TabIndex = 5;
            this.dtpDataRozp.Value = new System.DateTime(2025, 12, 16, 0, 0, 0, 0);
            // 
            // lblDataRozp
            // 
            this.lblDataRozp.AutoSize = true;
            this.lblDataRozp.Location = new System.Drawing.Point(255, 51);
            this.lblDataRozp.Name = "lblDataRozp";
            this.lblDataRozp.Size = new System.Drawing.Size(95, 15);
            this.lblDataRozp.TabIndex = 4;
            this.lblDataRozp.Text = "Data rozp. spisu";
            // 
            // dtpDataInw
            // 
            this.dtpDataInw.AllowNull = false;
            this.dtpDataInw.CustomFormat = "dd-MM-yyyy";
            this.dtpDataInw.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInw.Location = new System.Drawing.Point(125, 47);
            this.dtpDataInw.Name = "dtpDataInw";
            this.dtpDataInw.ShowWeekNumbers = false;
            this.dtpDataInw.Size = new System.Drawing.Size(104, 21);
            this.dtpDataInw.TabIndex = 3;
            this.dtpDataInw.Value = new System.DateTime(2025, 12, 16, 0, 0, 0, 0);
            // 
            // lblDataInw
            // 
            this.lblDataInw.AutoSize = true;
            this.lblDataInw.Location = new System.Drawing.Point(8, 53);
            this.lblDataInw.Name = "lblDataInw";
            this.lblDataInw.Size = new System.Drawing.Size(84, 15);
            this.lblDataInw.TabIndex = 2;
            this.lblDataInw.Text = "Spis na dzień:";
            // 
            // tbNrDokum
            // 
            this.tbNrDokum.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrDokum.AllowNegativeSign = false;
            this.tbNrDokum.AutoSelectText = true;
            this.tbNrDokum.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDokum.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDokum.Hint = null;
            this.tbNrDokum.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrDokum.Location = new System.Drawing.Point(125, 20);
            this.tbNrDokum.Name = "tbNrDokum";
            this.tbNrDokum.Size = new System.Drawing.Size(84, 21);
            this.tbNrDokum.TabIndex = 1;
            this.tbNrDokum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNrDokum.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDokum_Validating);
            this.tbNrDokum.Validated += new System.EventHandler(this.tbNrDokum_Validated);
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
            this.btnNr.Text = "&Nr inw.";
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
            this.panel1.Location = new System.Drawing.Point(0, 412);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(778, 28);
            this.panel1.TabIndex = 11;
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
            this.panKeys.Controls.Add(this.chbMore);
            this.panKeys.Controls.Add(this.btnExitForm);
            this.panKeys.Controls.Add(this.btnSaveHdrData);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(830, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(101, 446);
            this.panKeys.TabIndex = 2;
            // 
            // chbMore
            // 
            this.chbMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chbMore.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chbMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbMore.ImageIndex = 0;
            this.chbMore.ImageList = this.imgList;
            this.chbMore.Location = new System.Drawing.Point(9, 415);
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
            this.panSzcz.Location = new System.Drawing.Point(0, 446);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(931, 103);
            this.panSzcz.TabIndex = 3;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLP,
            this.dgcSymbol,
            this.dgcNazwa,
            this.dgcNrPartii,
            this.dgcGrupa,
            this.dgcIlosc_Fakt,
            this.dgcJM});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(931, 78);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 13;
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            // 
            // dgcLP
            // 
            this.dgcLP.DataPropertyName = "LP";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLP.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcLP.HeaderText = "L.p.";
            this.dgcLP.Name = "dgcLP";
            this.dgcLP.ReadOnly = true;
            this.dgcLP.Width = 60;
            // 
            // dgcSymbol
            // 
            this.dgcSymbol.DataPropertyName = "Symbol";
            this.dgcSymbol.HeaderText = "Symbol";
            this.dgcSymbol.Name = "dgcSymbol";
            this.dgcSymbol.ReadOnly = true;
            this.dgcSymbol.Width = 140;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Opis";
            this.dgcNazwa.FillWeight = 180F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 180;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcNrPartii
            // 
            this.dgcNrPartii.DataPropertyName = "KodKresk";
            this.dgcNrPartii.HeaderText = "Kod kresk.";
            this.dgcNrPartii.Name = "dgcNrPartii";
            this.dgcNrPartii.ReadOnly = true;
            this.dgcNrPartii.Width = 120;
            // 
            // dgcGrupa
            // 
            this.dgcGrupa.DataPropertyName = "Grupa";
            this.dgcGrupa.HeaderText = "Grupa";
            this.dgcGrupa.Name = "dgcGrupa";
            this.dgcGrupa.ReadOnly = true;
            // 
            // dgcIlosc_Fakt
            // 
            this.dgcIlosc_Fakt.DataPropertyName = "Ilosc";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            this.dgcIlosc_Fakt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIlosc_Fakt.HeaderText = "Ilość spis.";
            this.dgcIlosc_Fakt.Name = "dgcIlosc_Fakt";
            this.dgcIlosc_Fakt.ReadOnly = true;
            this.dgcIlosc_Fakt.Width = 80;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJM.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 50;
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
            this.btnRenumberItems});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(931, 25);
            this.bindingNavi.TabIndex = 14;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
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
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 10.5F);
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
            this.btnAdd_WszystkieZeStanem});
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnAdd_MouseEnter);
            // 
            // btnAdd_DodajPozycje
            // 
            this.btnAdd_DodajPozycje.Name = "btnAdd_DodajPozycje";
            this.btnAdd_DodajPozycje.Size = new System.Drawing.Size(348, 24);
            this.btnAdd_DodajPozycje.Text = "Dodaj pozycje";
            this.btnAdd_DodajPozycje.Click += new System.EventHandler(this.btnAdd_DodajPozycje_Click);
            // 
            // btnAdd_WszystkieZeStanem
            // 
            this.btnAdd_WszystkieZeStanem.Name = "btnAdd_WszystkieZeStanem";
            this.btnAdd_WszystkieZeStanem.Size = new System.Drawing.Size(348, 24);
            this.btnAdd_WszystkieZeStanem.Text = "Wszystkie ze stanem na dzień inwentaryzacji";
            this.btnAdd_WszystkieZeStanem.Click += new System.EventHandler(this.btnAdd_WszystkieZeStanem_Click);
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
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint_DrukujArkusz,
            this.btnPrint_ArkuszZInw,
            this.toolStripMenuItem1,
            this.btnPrint_RozliczenieInw});
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnPrint_DrukujArkusz
            // 
            this.btnPrint_DrukujArkusz.Name = "btnPrint_DrukujArkusz";
            this.btnPrint_DrukujArkusz.Size = new System.Drawing.Size(271, 24);
            this.btnPrint_DrukujArkusz.Text = "Drukuj arkusz do inwentaryzacji";
            this.btnPrint_DrukujArkusz.Click += new System.EventHandler(this.btnPrint_DrukujArkusz_Click);
            // 
            // btnPrint_ArkuszZInw
            // 
            this.btnPrint_ArkuszZInw.Name = "btnPrint_ArkuszZInw";
            this.btnPrint_ArkuszZInw.Size = new System.Drawing.Size(271, 24);
            this.btnPrint_ArkuszZInw.Text = "Drukuj arkusz z inwentaryzacji";
            this.btnPrint_ArkuszZInw.Click += new System.EventHandler(this.btnPrint_ArkuszZInw_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(268, 6);
            // 
            // btnPrint_RozliczenieInw
            // 
            this.btnPrint_RozliczenieInw.Name = "btnPrint_RozliczenieInw";
            this.btnPrint_RozliczenieInw.Size = new System.Drawing.Size(271, 24);
            this.btnPrint_RozliczenieInw.Text = "Rozliczenie inwentaryzacji";
            this.btnPrint_RozliczenieInw.Click += new System.EventHandler(this.btnPrint_RozliczenieInw_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRenumberItems
            // 
            this.btnRenumberItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRenumberItems.Image = ((System.Drawing.Image)(resources.GetObject("btnRenumberItems.Image")));
            this.btnRenumberItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRenumberItems.Name = "btnRenumberItems";
            this.btnRenumberItems.Size = new System.Drawing.Size(23, 22);
            this.btnRenumberItems.Text = "Przelicz numerację";
            this.btnRenumberItems.Click += new System.EventHandler(this.btnRenumberItems_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.ForeColor = System.Drawing.Color.White;
            this.lblInfo.Location = new System.Drawing.Point(3, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Padding = new System.Windows.Forms.Padding(3);
            this.lblInfo.Size = new System.Drawing.Size(807, 25);
            this.lblInfo.TabIndex = 12;
            this.lblInfo.Text = "Inwentaryzacja zatwierdzona - brak mozliwości edycji";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo.Visible = false;
            // 
            // F_Inw_Wykaz_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 549);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_Inw_Wykaz_Add";
            this.Text = "Dodawanie / edycja inwentaryzacji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Inw_Wykaz_Add_FormClosed);
            this.Load += new System.EventHandler(this.F_Inw_Wykaz_Add_Load);
            this.Shown += new System.EventHandler(this.F_Inw_Wykaz_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Inw_Wykaz_Add_KeyDown);
            this.Resize += new System.EventHandler(this.F_Inw_Wykaz_Add_Resize);
            this.panTop.ResumeLayout(false);
            this.flpHeader.ResumeLayout(false);
            this.gbDokument.ResumeLayout(false);
            this.gbDokument.PerformLayout();
            this.gbOgraniczenia.ResumeLayout(false);
            this.gbOgraniczenia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataZak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataRozp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataInw)).EndInit();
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
        private System.Windows.Forms.ToolStripMenuItem btnPrint_ArkuszZInw;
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
        private System.Windows.Forms.GroupBox gbOgraniczenia;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private gnCommonControls.gnTextBoxCtrl tbGrupa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPartii;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGrupa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc_Fakt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private gnCommonControls.gnComboBoxCtrl cbUzytkownik;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_RozliczenieInw;
        private System.Windows.Forms.Label lblInfo;
    }
}
