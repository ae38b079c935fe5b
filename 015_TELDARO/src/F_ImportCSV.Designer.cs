namespace TELDARO
{
    partial class F_ImportCSV
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ImportCSV));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPgImport = new System.Windows.Forms.TabPage();
            this.btnReload = new System.Windows.Forms.Button();
            this.lblPodgladDanych = new System.Windows.Forms.Label();
            this.dgPreview = new System.Windows.Forms.DataGridView();
            this.dgcNumerDokPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDokPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataPrzychodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumerInwentarzowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrSeryjny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCharakterystyka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataProdukcji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLokalizacja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartoscZak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStawkaAm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartoscInw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUmorzenieStartu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblProgressInfo = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbPlikDok = new gnCommonControls.gnTextBoxCtrl();
            this.btnPlikDok = new System.Windows.Forms.Button();
            this.tabPgParametry = new System.Windows.Forms.TabPage();
            this.gbDomyslne = new System.Windows.Forms.GroupBox();
            this.chbWymusDate = new System.Windows.Forms.CheckBox();
            this.dtpDataDokPrz = new gnCommonControls.gnDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cbZF = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbRW = new gnCommonControls.gnComboBoxCtrlEx();
            this.tblRW = new System.Windows.Forms.Label();
            this.lblZF = new System.Windows.Forms.Label();
            this.cbSP = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblSP = new System.Windows.Forms.Label();
            this.btnSaveParams = new System.Windows.Forms.Button();
            this.chbNaglowek = new System.Windows.Forms.CheckBox();
            this.lblFormatDaty = new System.Windows.Forms.Label();
            this.dgMapowanieKolumn = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMapowanieKolumn = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblKodowanuie = new System.Windows.Forms.Label();
            this.tbFormatDaty = new gnCommonControls.gnTextBoxCtrl();
            this.tbSeparator = new gnCommonControls.gnTextBoxCtrl();
            this.cbKodowanie = new gnCommonControls.gnComboBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabCtrl.SuspendLayout();
            this.tabPgImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPreview)).BeginInit();
            this.tabPgParametry.SuspendLayout();
            this.gbDomyslne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDokPrz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMapowanieKolumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPgImport);
            this.tabCtrl.Controls.Add(this.tabPgParametry);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(933, 520);
            this.tabCtrl.TabIndex = 0;
            // 
            // tabPgImport
            // 
            this.tabPgImport.Controls.Add(this.btnReload);
            this.tabPgImport.Controls.Add(this.lblPodgladDanych);
            this.tabPgImport.Controls.Add(this.dgPreview);
            this.tabPgImport.Controls.Add(this.lblProgressInfo);
            this.tabPgImport.Controls.Add(this.pbProgress);
            this.tabPgImport.Controls.Add(this.btnExit);
            this.tabPgImport.Controls.Add(this.btnSave);
            this.tabPgImport.Controls.Add(this.tbPlikDok);
            this.tabPgImport.Controls.Add(this.btnPlikDok);
            this.tabPgImport.Location = new System.Drawing.Point(4, 24);
            this.tabPgImport.Name = "tabPgImport";
            this.tabPgImport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgImport.Size = new System.Drawing.Size(925, 492);
            this.tabPgImport.TabIndex = 0;
            this.tabPgImport.Text = "Import";
            this.tabPgImport.UseVisualStyleBackColor = true;
            // 
            // btnReload
            // 
            this.btnReload.CausesValidation = false;
            this.btnReload.FlatAppearance.BorderSize = 0;
            this.btnReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReload.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnReload.Image = ((System.Drawing.Image)(resources.GetObject("btnReload.Image")));
            this.btnReload.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReload.Location = new System.Drawing.Point(744, 22);
            this.btnReload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(24, 24);
            this.btnReload.TabIndex = 14;
            this.btnReload.TabStop = false;
            this.btnReload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // lblPodgladDanych
            // 
            this.lblPodgladDanych.AutoSize = true;
            this.lblPodgladDanych.Location = new System.Drawing.Point(8, 70);
            this.lblPodgladDanych.Name = "lblPodgladDanych";
            this.lblPodgladDanych.Size = new System.Drawing.Size(95, 15);
            this.lblPodgladDanych.TabIndex = 13;
            this.lblPodgladDanych.Text = "Podgląd danych";
            // 
            // dgPreview
            // 
            this.dgPreview.AllowUserToAddRows = false;
            this.dgPreview.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgPreview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPreview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPreview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNumerDokPrz,
            this.dgcDataDokPrz,
            this.dgcDataPrzychodu,
            this.dgcRodzaj,
            this.dgcNumer,
            this.NumerInwentarzowy,
            this.dgcNazwa,
            this.dgcNrSeryjny,
            this.dgcCharakterystyka,
            this.dgcDataProdukcji,
            this.dgcLokalizacja,
            this.dgcUzytkownik,
            this.dgcSP,
            this.dgcZF,
            this.dgcRW,
            this.dgcWartoscZak,
            this.dgcStawkaAm,
            this.dgcWartoscInw,
            this.dgcUmorzenieStartu});
            this.dgPreview.Location = new System.Drawing.Point(8, 88);
            this.dgPreview.Name = "dgPreview";
            this.dgPreview.RowHeadersWidth = 25;
            this.dgPreview.Size = new System.Drawing.Size(900, 353);
            this.dgPreview.TabIndex = 12;
            // 
            // dgcNumerDokPrz
            // 
            this.dgcNumerDokPrz.DataPropertyName = "NumerDokPrz";
            this.dgcNumerDokPrz.HeaderText = "Nr dok. przych.";
            this.dgcNumerDokPrz.Name = "dgcNumerDokPrz";
            // 
            // dgcDataDokPrz
            // 
            this.dgcDataDokPrz.DataPropertyName = "DataDokPrzAsString";
            this.dgcDataDokPrz.HeaderText = "Data dok prz.";
            this.dgcDataDokPrz.Name = "dgcDataDokPrz";
            this.dgcDataDokPrz.Width = 80;
            // 
            // dgcDataPrzychodu
            // 
            this.dgcDataPrzychodu.DataPropertyName = "DataPrzychoduAsString";
            this.dgcDataPrzychodu.HeaderText = "Data przych.";
            this.dgcDataPrzychodu.Name = "dgcDataPrzychodu";
            this.dgcDataPrzychodu.Width = 80;
            // 
            // dgcRodzaj
            // 
            this.dgcRodzaj.DataPropertyName = "Rodzaj";
            this.dgcRodzaj.HeaderText = "Rodzaj";
            this.dgcRodzaj.Name = "dgcRodzaj";
            this.dgcRodzaj.Width = 60;
            // 
            // dgcNumer
            // 
            this.dgcNumer.DataPropertyName = "Numer";
            this.dgcNumer.HeaderText = "Numer";
            this.dgcNumer.Name = "dgcNumer";
            this.dgcNumer.Width = 80;
            // 
            // NumerInwentarzowy
            // 
            this.NumerInwentarzowy.DataPropertyName = "NumerInwentarzowy";
            this.NumerInwentarzowy.HeaderText = "Numer inwent.";
            this.NumerInwentarzowy.Name = "NumerInwentarzowy";
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.Width = 250;
            // 
            // dgcNrSeryjny
            // 
            this.dgcNrSeryjny.DataPropertyName = "NrSeryjny";
            this.dgcNrSeryjny.HeaderText = "Nr seryjny";
            this.dgcNrSeryjny.Name = "dgcNrSeryjny";
            // 
            // dgcCharakterystyka
            // 
            this.dgcCharakterystyka.DataPropertyName = "Charakterystyka";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcCharakterystyka.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcCharakterystyka.HeaderText = "Charakterystyka";
            this.dgcCharakterystyka.Name = "dgcCharakterystyka";
            this.dgcCharakterystyka.Width = 250;
            // 
            // dgcDataProdukcji
            // 
            this.dgcDataProdukcji.DataPropertyName = "DataProdukcjiAsString";
            this.dgcDataProdukcji.HeaderText = "Data prod.";
            this.dgcDataProdukcji.Name = "dgcDataProdukcji";
            this.dgcDataProdukcji.Width = 80;
            // 
            // dgcLokalizacja
            // 
            this.dgcLokalizacja.DataPropertyName = "Lokalizacja";
            this.dgcLokalizacja.HeaderText = "Lokalizacja";
            this.dgcLokalizacja.Name = "dgcLokalizacja";
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownik.HeaderText = "Uzytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            // 
            // dgcSP
            // 
            this.dgcSP.DataPropertyName = "SposobPrzychodu";
            this.dgcSP.HeaderText = "Sposób przychodu";
            this.dgcSP.Name = "dgcSP";
            this.dgcSP.Width = 50;
            // 
            // dgcZF
            // 
            this.dgcZF.DataPropertyName = "ZrodloFinansowania";
            this.dgcZF.HeaderText = "Źródło finans.";
            this.dgcZF.Name = "dgcZF";
            this.dgcZF.Width = 50;
            // 
            // dgcRW
            // 
            this.dgcRW.DataPropertyName = "RodzajWlasnosci";
            this.dgcRW.HeaderText = "Rodzaj własności";
            this.dgcRW.Name = "dgcRW";
            this.dgcRW.Width = 50;
            // 
            // dgcWartoscZak
            // 
            this.dgcWartoscZak.DataPropertyName = "WartoscZak";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcWartoscZak.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcWartoscZak.HeaderText = "Wartość zak.";
            this.dgcWartoscZak.Name = "dgcWartoscZak";
            // 
            // dgcStawkaAm
            // 
            this.dgcStawkaAm.DataPropertyName = "StawkaAmortyzacji";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcStawkaAm.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcStawkaAm.HeaderText = "Stawka amort.";
            this.dgcStawkaAm.Name = "dgcStawkaAm";
            this.dgcStawkaAm.Width = 80;
            // 
            // dgcWartoscInw
            // 
            this.dgcWartoscInw.DataPropertyName = "WartoscInw";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dgcWartoscInw.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcWartoscInw.HeaderText = "Wartość inw.";
            this.dgcWartoscInw.Name = "dgcWartoscInw";
            // 
            // dgcUmorzenieStartu
            // 
            this.dgcUmorzenieStartu.DataPropertyName = "UmorzenieStartu";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dgcUmorzenieStartu.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcUmorzenieStartu.HeaderText = "Umorz. startu";
            this.dgcUmorzenieStartu.Name = "dgcUmorzenieStartu";
            // 
            // lblProgressInfo
            // 
            this.lblProgressInfo.AutoSize = true;
            this.lblProgressInfo.Location = new System.Drawing.Point(5, 444);
            this.lblProgressInfo.Name = "lblProgressInfo";
            this.lblProgressInfo.Size = new System.Drawing.Size(34, 15);
            this.lblProgressInfo.TabIndex = 10;
            this.lblProgressInfo.Text = "Linia";
            this.lblProgressInfo.Visible = false;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(8, 462);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(900, 23);
            this.pbProgress.TabIndex = 11;
            this.pbProgress.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(808, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 5;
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
            this.btnSave.Location = new System.Drawing.Point(808, 18);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbPlikDok
            // 
            this.tbPlikDok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPlikDok.AutoSelectText = false;
            this.tbPlikDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPlikDok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPlikDok.Hint = null;
            this.tbPlikDok.HintForeColor = System.Drawing.Color.Gray;
            this.tbPlikDok.Location = new System.Drawing.Point(212, 23);
            this.tbPlikDok.Name = "tbPlikDok";
            this.tbPlikDok.Size = new System.Drawing.Size(526, 21);
            this.tbPlikDok.TabIndex = 3;
            this.tbPlikDok.Validating += new System.ComponentModel.CancelEventHandler(this.tbPlikDok_Validating);
            this.tbPlikDok.Validated += new System.EventHandler(this.tbPlikDok_Validated);
            // 
            // btnPlikDok
            // 
            this.btnPlikDok.CausesValidation = false;
            this.btnPlikDok.FlatAppearance.BorderSize = 0;
            this.btnPlikDok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlikDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPlikDok.Image = ((System.Drawing.Image)(resources.GetObject("btnPlikDok.Image")));
            this.btnPlikDok.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPlikDok.Location = new System.Drawing.Point(6, 20);
            this.btnPlikDok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPlikDok.Name = "btnPlikDok";
            this.btnPlikDok.Size = new System.Drawing.Size(148, 24);
            this.btnPlikDok.TabIndex = 2;
            this.btnPlikDok.TabStop = false;
            this.btnPlikDok.Text = "&Plik dokumentów";
            this.btnPlikDok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlikDok.UseVisualStyleBackColor = true;
            this.btnPlikDok.Click += new System.EventHandler(this.btnPlikDok_Click);
            // 
            // tabPgParametry
            // 
            this.tabPgParametry.Controls.Add(this.gbDomyslne);
            this.tabPgParametry.Controls.Add(this.btnSaveParams);
            this.tabPgParametry.Controls.Add(this.chbNaglowek);
            this.tabPgParametry.Controls.Add(this.lblFormatDaty);
            this.tabPgParametry.Controls.Add(this.dgMapowanieKolumn);
            this.tabPgParametry.Controls.Add(this.lblMapowanieKolumn);
            this.tabPgParametry.Controls.Add(this.label5);
            this.tabPgParametry.Controls.Add(this.lblKodowanuie);
            this.tabPgParametry.Controls.Add(this.tbFormatDaty);
            this.tabPgParametry.Controls.Add(this.tbSeparator);
            this.tabPgParametry.Controls.Add(this.cbKodowanie);
            this.tabPgParametry.Location = new System.Drawing.Point(4, 24);
            this.tabPgParametry.Name = "tabPgParametry";
            this.tabPgParametry.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgParametry.Size = new System.Drawing.Size(925, 492);
            this.tabPgParametry.TabIndex = 1;
            this.tabPgParametry.Text = "Parametry";
            this.tabPgParametry.UseVisualStyleBackColor = true;
            // 
            // gbDomyslne
            // 
            this.gbDomyslne.Controls.Add(this.chbWymusDate);
            this.gbDomyslne.Controls.Add(this.dtpDataDokPrz);
            this.gbDomyslne.Controls.Add(this.label1);
            this.gbDomyslne.Controls.Add(this.cbZF);
            this.gbDomyslne.Controls.Add(this.cbRW);
            this.gbDomyslne.Controls.Add(this.tblRW);
            this.gbDomyslne.Controls.Add(this.lblZF);
            this.gbDomyslne.Controls.Add(this.cbSP);
            this.gbDomyslne.Controls.Add(this.lblSP);
            this.gbDomyslne.Location = new System.Drawing.Point(475, 122);
            this.gbDomyslne.Name = "gbDomyslne";
            this.gbDomyslne.Size = new System.Drawing.Size(444, 349);
            this.gbDomyslne.TabIndex = 9;
            this.gbDomyslne.TabStop = false;
            this.gbDomyslne.Text = "Parametry domyślne (gdy brak)";
            // 
            // chbWymusDate
            // 
            this.chbWymusDate.AutoSize = true;
            this.chbWymusDate.Checked = true;
            this.chbWymusDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbWymusDate.Location = new System.Drawing.Point(132, 36);
            this.chbWymusDate.Name = "chbWymusDate";
            this.chbWymusDate.Size = new System.Drawing.Size(315, 19);
            this.chbWymusDate.TabIndex = 2;
            this.chbWymusDate.Text = "ustaw datę dokumentu, gdy wcześniejsza niż podana";
            this.chbWymusDate.UseVisualStyleBackColor = true;
            // 
            // dtpDataDokPrz
            // 
            this.dtpDataDokPrz.AllowNull = false;
            this.dtpDataDokPrz.Location = new System.Drawing.Point(20, 36);
            this.dtpDataDokPrz.Name = "dtpDataDokPrz";
            this.dtpDataDokPrz.ShowWeekNumbers = false;
            this.dtpDataDokPrz.Size = new System.Drawing.Size(106, 21);
            this.dtpDataDokPrz.TabIndex = 1;
            this.dtpDataDokPrz.Value = new System.DateTime(2025, 10, 7, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data dokumentu przychodu";
            // 
            // cbZF
            // 
            this.cbZF.DisplayMemberColList = new string[0];
            this.cbZF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZF.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZF.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZF.FormattingEnabled = true;
            this.cbZF.Location = new System.Drawing.Point(20, 143);
            this.cbZF.MaxDropDownItems = 20;
            this.cbZF.MaxLength = 3;
            this.cbZF.Name = "cbZF";
            this.cbZF.Size = new System.Drawing.Size(418, 24);
            this.cbZF.TabIndex = 6;
            // 
            // cbRW
            // 
            this.cbRW.DisplayMemberColList = new string[0];
            this.cbRW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRW.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRW.FormattingEnabled = true;
            this.cbRW.Location = new System.Drawing.Point(20, 199);
            this.cbRW.MaxDropDownItems = 20;
            this.cbRW.MaxLength = 3;
            this.cbRW.Name = "cbRW";
            this.cbRW.Size = new System.Drawing.Size(418, 24);
            this.cbRW.TabIndex = 8;
            // 
            // tblRW
            // 
            this.tblRW.AutoSize = true;
            this.tblRW.Location = new System.Drawing.Point(8, 181);
            this.tblRW.Name = "tblRW";
            this.tblRW.Size = new System.Drawing.Size(103, 15);
            this.tblRW.TabIndex = 7;
            this.tblRW.Text = "Rodzaj własności";
            // 
            // lblZF
            // 
            this.lblZF.AutoSize = true;
            this.lblZF.Location = new System.Drawing.Point(8, 125);
            this.lblZF.Name = "lblZF";
            this.lblZF.Size = new System.Drawing.Size(118, 15);
            this.lblZF.TabIndex = 5;
            this.lblZF.Text = "Źródło finansowania";
            // 
            // cbSP
            // 
            this.cbSP.DisplayMemberColList = new string[0];
            this.cbSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSP.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSP.FormattingEnabled = true;
            this.cbSP.Location = new System.Drawing.Point(20, 89);
            this.cbSP.MaxDropDownItems = 20;
            this.cbSP.MaxLength = 3;
            this.cbSP.Name = "cbSP";
            this.cbSP.Size = new System.Drawing.Size(418, 24);
            this.cbSP.TabIndex = 4;
            // 
            // lblSP
            // 
            this.lblSP.AutoSize = true;
            this.lblSP.Location = new System.Drawing.Point(8, 71);
            this.lblSP.Name = "lblSP";
            this.lblSP.Size = new System.Drawing.Size(108, 15);
            this.lblSP.TabIndex = 3;
            this.lblSP.Text = "Sposób przychodu";
            // 
            // btnSaveParams
            // 
            this.btnSaveParams.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveParams.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveParams.Image")));
            this.btnSaveParams.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveParams.Location = new System.Drawing.Point(817, 6);
            this.btnSaveParams.Name = "btnSaveParams";
            this.btnSaveParams.Size = new System.Drawing.Size(100, 52);
            this.btnSaveParams.TabIndex = 22;
            this.btnSaveParams.Text = "Zapisz parametry";
            this.btnSaveParams.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveParams.UseVisualStyleBackColor = true;
            this.btnSaveParams.Click += new System.EventHandler(this.btnSaveParams_Click);
            // 
            // chbNaglowek
            // 
            this.chbNaglowek.AutoSize = true;
            this.chbNaglowek.Location = new System.Drawing.Point(368, 39);
            this.chbNaglowek.Name = "chbNaglowek";
            this.chbNaglowek.Size = new System.Drawing.Size(185, 19);
            this.chbNaglowek.TabIndex = 2;
            this.chbNaglowek.Text = "plik zawiera wiersz nagłówka";
            this.chbNaglowek.UseVisualStyleBackColor = true;
            // 
            // lblFormatDaty
            // 
            this.lblFormatDaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormatDaty.AutoSize = true;
            this.lblFormatDaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormatDaty.Location = new System.Drawing.Point(171, 74);
            this.lblFormatDaty.Name = "lblFormatDaty";
            this.lblFormatDaty.Size = new System.Drawing.Size(197, 17);
            this.lblFormatDaty.TabIndex = 5;
            this.lblFormatDaty.Text = "Format daty (np. yyyy-MM-dd)";
            // 
            // dgMapowanieKolumn
            // 
            this.dgMapowanieKolumn.AllowUserToAddRows = false;
            this.dgMapowanieKolumn.AllowUserToDeleteRows = false;
            this.dgMapowanieKolumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgMapowanieKolumn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMapowanieKolumn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgMapowanieKolumn.Location = new System.Drawing.Point(22, 122);
            this.dgMapowanieKolumn.Name = "dgMapowanieKolumn";
            this.dgMapowanieKolumn.Size = new System.Drawing.Size(447, 349);
            this.dgMapowanieKolumn.TabIndex = 8;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Nazwa pola";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn3.MinimumWidth = 250;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 250;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Numer kolumny";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // lblMapowanieKolumn
            // 
            this.lblMapowanieKolumn.AutoSize = true;
            this.lblMapowanieKolumn.Location = new System.Drawing.Point(19, 95);
            this.lblMapowanieKolumn.Name = "lblMapowanieKolumn";
            this.lblMapowanieKolumn.Size = new System.Drawing.Size(521, 15);
            this.lblMapowanieKolumn.TabIndex = 7;
            this.lblMapowanieKolumn.Text = "Mapowanie kolumn (proszę wstawić numer lub zostawić puste). Kolumny liczymy od numeru 1";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(19, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 17);
            this.label5.TabIndex = 3;
            this.label5.Text = "Separator pól";
            // 
            // lblKodowanuie
            // 
            this.lblKodowanuie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKodowanuie.AutoSize = true;
            this.lblKodowanuie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKodowanuie.Location = new System.Drawing.Point(14, 40);
            this.lblKodowanuie.Name = "lblKodowanuie";
            this.lblKodowanuie.Size = new System.Drawing.Size(187, 17);
            this.lblKodowanuie.TabIndex = 0;
            this.lblKodowanuie.Text = " Kodowanie polskich znaków";
            // 
            // tbFormatDaty
            // 
            this.tbFormatDaty.AutoSelectText = false;
            this.tbFormatDaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFormatDaty.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFormatDaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFormatDaty.Hint = null;
            this.tbFormatDaty.HintForeColor = System.Drawing.Color.Gray;
            this.tbFormatDaty.Location = new System.Drawing.Point(368, 71);
            this.tbFormatDaty.MaxLength = 10;
            this.tbFormatDaty.Name = "tbFormatDaty";
            this.tbFormatDaty.Size = new System.Drawing.Size(101, 21);
            this.tbFormatDaty.TabIndex = 6;
            // 
            // tbSeparator
            // 
            this.tbSeparator.AutoSelectText = false;
            this.tbSeparator.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSeparator.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSeparator.Hint = null;
            this.tbSeparator.HintForeColor = System.Drawing.Color.Gray;
            this.tbSeparator.Location = new System.Drawing.Point(129, 71);
            this.tbSeparator.MaxLength = 1;
            this.tbSeparator.Name = "tbSeparator";
            this.tbSeparator.Size = new System.Drawing.Size(27, 21);
            this.tbSeparator.TabIndex = 4;
            // 
            // cbKodowanie
            // 
            this.cbKodowanie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKodowanie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodowanie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodowanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKodowanie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodowanie.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKodowanie.FormattingEnabled = true;
            this.cbKodowanie.Items.AddRange(new object[] {
            "ibm852",
            "windows-1250",
            "iso-8859-2",
            "utf-8"});
            this.cbKodowanie.Location = new System.Drawing.Point(216, 37);
            this.cbKodowanie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKodowanie.Name = "cbKodowanie";
            this.cbKodowanie.Size = new System.Drawing.Size(137, 23);
            this.cbKodowanie.TabIndex = 1;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_ImportCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 520);
            this.Controls.Add(this.tabCtrl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ImportCSV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import kartotek środków trwałych";
            this.Load += new System.EventHandler(this.F_ImportCSV_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ImportCSV_KeyDown);
            this.tabCtrl.ResumeLayout(false);
            this.tabPgImport.ResumeLayout(false);
            this.tabPgImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPreview)).EndInit();
            this.tabPgParametry.ResumeLayout(false);
            this.tabPgParametry.PerformLayout();
            this.gbDomyslne.ResumeLayout(false);
            this.gbDomyslne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDokPrz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMapowanieKolumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPgImport;
        private System.Windows.Forms.TabPage tabPgParametry;
        private System.Windows.Forms.CheckBox chbNaglowek;
        private System.Windows.Forms.Label lblFormatDaty;
        private System.Windows.Forms.DataGridView dgMapowanieKolumn;
        private System.Windows.Forms.Label lblMapowanieKolumn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblKodowanuie;
        private gnCommonControls.gnTextBoxCtrl tbFormatDaty;
        private gnCommonControls.gnTextBoxCtrl tbSeparator;
        private gnCommonControls.gnComboBoxCtrl cbKodowanie;
        private gnCommonControls.gnTextBoxCtrl tbPlikDok;
        private System.Windows.Forms.Button btnPlikDok;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lblProgressInfo;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnSaveParams;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.GroupBox gbDomyslne;
        private gnCommonControls.gnComboBoxCtrlEx cbZF;
        private gnCommonControls.gnComboBoxCtrlEx cbRW;
        private System.Windows.Forms.Label tblRW;
        private System.Windows.Forms.Label lblZF;
        private gnCommonControls.gnComboBoxCtrlEx cbSP;
        private System.Windows.Forms.Label lblSP;
        private gnCommonControls.gnDateTimePicker dtpDataDokPrz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPodgladDanych;
        private System.Windows.Forms.DataGridView dgPreview;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNumerDokPrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDokPrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPrzychodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRodzaj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumerInwentarzowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrSeryjny;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCharakterystyka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataProdukcji;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLokalizacja;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartoscZak;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStawkaAm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartoscInw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUmorzenieStartu;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.CheckBox chbWymusDate;
    }
}
