namespace TorsaTec {
    partial class F_RejestrVATkp_AddFull {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataDok;
            System.Windows.Forms.Label lblDokument;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblDataPrz;
            System.Windows.Forms.Label lblTypDok;
            System.Windows.Forms.Label lblOkrDlaVAT;
            System.Windows.Forms.Label lblNrKSeF;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVATkp_AddFull));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgcKwotaVATDataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            panTop = new System.Windows.Forms.Panel();
            cbOznKSeF = new gnCommonControls.gnComboBoxCtrl();
            mtbNrKSeF = new System.Windows.Forms.MaskedTextBox();
            chbImportTow = new System.Windows.Forms.CheckBox();
            chbMK = new System.Windows.Forms.CheckBox();
            chbVATRR = new System.Windows.Forms.CheckBox();
            lblStatusVAT = new System.Windows.Forms.LinkLabel();
            imgVATStatus = new System.Windows.Forms.PictureBox();
            cbPP = new gnCommonControls.gnComboBoxCtrl();
            label2 = new System.Windows.Forms.Label();
            lblPodzielonaPlatnosc = new System.Windows.Forms.Label();
            tbZaplVAT = new gnCommonControls.gnTextBoxCtrl();
            lblZaplVAT = new System.Windows.Forms.Label();
            lblKwotaVAT = new System.Windows.Forms.Label();
            tbKwotaVAT = new gnCommonControls.gnTextBoxCtrl();
            dtpOkrDlaVAT = new gnCommonControls.gnDateTimePicker();
            btnZapiszSposobZaplaty = new System.Windows.Forms.Button();
            tbDniZapl = new gnCommonControls.gnTextBoxCtrl();
            lblTerminDni = new System.Windows.Forms.Label();
            btnTypDok_Add = new System.Windows.Forms.Button();
            cbTypDok = new gnCommonControls.gnComboBoxCtrl();
            lblKlientInfo = new System.Windows.Forms.Label();
            dtpDataPrz = new gnCommonControls.gnDateTimePicker();
            btnKlientAdd = new System.Windows.Forms.Button();
            btnKlient = new System.Windows.Forms.Button();
            tbKlient = new gnCommonControls.gnTextBoxCtrl();
            dtpDataDok = new gnCommonControls.gnDateTimePicker();
            tbDokument = new gnCommonControls.gnTextBoxCtrl();
            lblPozycjaDziennika = new System.Windows.Forms.Label();
            btnAddSposobyZapl = new System.Windows.Forms.Button();
            dtpDataTabeli = new gnCommonControls.gnDateTimePicker();
            btnAddKurs = new System.Windows.Forms.Button();
            cbKurs = new gnCommonControls.gnComboBoxCtrlEx();
            lblKurs = new System.Windows.Forms.Label();
            cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            tbKwotaFakturyWaluta = new gnCommonControls.gnTextBoxCtrl();
            lblKwotaWalucie = new System.Windows.Forms.Label();
            btnKonto = new System.Windows.Forms.Button();
            cbKonto = new gnCommonControls.gnComboBoxCtrl();
            chbWymagalny = new System.Windows.Forms.CheckBox();
            tbPozostalo = new gnCommonControls.gnTextBoxCtrl();
            lblPozostalo = new System.Windows.Forms.Label();
            btnWplaty = new System.Windows.Forms.Button();
            tbZaplacono = new gnCommonControls.gnTextBoxCtrl();
            lblZaplacono = new System.Windows.Forms.Label();
            lblNiezgodne = new System.Windows.Forms.Label();
            tbSumaRejVAT = new gnCommonControls.gnTextBoxCtrl();
            lblSumaRejVAT = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            tbAktualizacja = new System.Windows.Forms.TextBox();
            tbUzytkownik = new System.Windows.Forms.TextBox();
            gbFakturaKorygowana = new System.Windows.Forms.GroupBox();
            dtpDataDostawy = new gnCommonControls.gnDateTimePicker();
            lblDataDostawy = new System.Windows.Forms.Label();
            dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            lblDataWystawienia = new System.Windows.Forms.Label();
            tbFakturaK = new gnCommonControls.gnTextBoxCtrl();
            NrFakturyKorygowanej = new System.Windows.Forms.Label();
            tbKwotaFaktury = new gnCommonControls.gnTextBoxCtrl();
            lblKwotaFaktury = new System.Windows.Forms.Label();
            dtpTermin = new gnCommonControls.gnDateTimePicker();
            lblTerminZaplaty = new System.Windows.Forms.Label();
            lblSposobZaplaty = new System.Windows.Forms.Label();
            cbSposobyZaplat = new gnCommonControls.gnComboBoxCtrl();
            panSzcz = new System.Windows.Forms.Panel();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcGrupaVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKwotaVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            btnPrevious = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnNext = new System.Windows.Forms.ToolStripButton();
            btnLast = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            tbExportCSV = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            toolTip = new System.Windows.Forms.ToolTip(components);
            imgListVATSts = new System.Windows.Forms.ImageList(components);
            lblDataDok = new System.Windows.Forms.Label();
            lblDokument = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblDataPrz = new System.Windows.Forms.Label();
            lblTypDok = new System.Windows.Forms.Label();
            lblOkrDlaVAT = new System.Windows.Forms.Label();
            lblNrKSeF = new System.Windows.Forms.Label();
            panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(imgVATStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOkrDlaVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpDataPrz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpDataDok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpDataTabeli)).BeginInit();
            gbFakturaKorygowana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtpDataDostawy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpDataWystawienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpTermin)).BeginInit();
            panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi)).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
            SuspendLayout();
            // 
            // lblDataDok
            // 
            lblDataDok.AutoSize = true;
            lblDataDok.Location = new System.Drawing.Point(283, 117);
            lblDataDok.Name = "lblDataDok";
            lblDataDok.Size = new System.Drawing.Size(40, 15);
            lblDataDok.TabIndex = 11;
            lblDataDok.Text = "z dnia";
            // 
            // lblDokument
            // 
            lblDokument.AutoSize = true;
            lblDokument.Location = new System.Drawing.Point(13, 116);
            lblDokument.Name = "lblDokument";
            lblDokument.Size = new System.Drawing.Size(81, 15);
            lblDokument.TabIndex = 9;
            lblDokument.Text = "Dokument nr:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(404, 474);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 61;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(17, 474);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 59;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // lblDataPrz
            // 
            lblDataPrz.AutoSize = true;
            lblDataPrz.Location = new System.Drawing.Point(444, 116);
            lblDataPrz.Name = "lblDataPrz";
            lblDataPrz.Size = new System.Drawing.Size(79, 15);
            lblDataPrz.TabIndex = 13;
            lblDataPrz.Text = "Data wpływu:";
            // 
            // lblTypDok
            // 
            lblTypDok.AutoSize = true;
            lblTypDok.Location = new System.Drawing.Point(16, 41);
            lblTypDok.Name = "lblTypDok";
            lblTypDok.Size = new System.Drawing.Size(94, 15);
            lblTypDok.TabIndex = 1;
            lblTypDok.Text = "Typ dokumentu:";
            // 
            // lblOkrDlaVAT
            // 
            lblOkrDlaVAT.AutoSize = true;
            lblOkrDlaVAT.Location = new System.Drawing.Point(648, 116);
            lblOkrDlaVAT.Name = "lblOkrDlaVAT";
            lblOkrDlaVAT.Size = new System.Drawing.Size(54, 15);
            lblOkrDlaVAT.TabIndex = 15;
            lblOkrDlaVAT.Text = "okr. VAT:";
            // 
            // lblNrKSeF
            // 
            lblNrKSeF.AutoSize = true;
            lblNrKSeF.Location = new System.Drawing.Point(15, 146);
            lblNrKSeF.Name = "lblNrKSeF";
            lblNrKSeF.Size = new System.Drawing.Size(56, 15);
            lblNrKSeF.TabIndex = 17;
            lblNrKSeF.Text = "Nr KSeF:";
            // 
            // panTop
            // 
            panTop.Controls.Add(cbOznKSeF);
            panTop.Controls.Add(mtbNrKSeF);
            panTop.Controls.Add(lblNrKSeF);
            panTop.Controls.Add(chbImportTow);
            panTop.Controls.Add(chbMK);
            panTop.Controls.Add(chbVATRR);
            panTop.Controls.Add(lblStatusVAT);
            panTop.Controls.Add(imgVATStatus);
            panTop.Controls.Add(cbPP);
            panTop.Controls.Add(label2);
            panTop.Controls.Add(lblPodzielonaPlatnosc);
            panTop.Controls.Add(tbZaplVAT);
            panTop.Controls.Add(lblZaplVAT);
            panTop.Controls.Add(lblKwotaVAT);
            panTop.Controls.Add(tbKwotaVAT);
            panTop.Controls.Add(lblOkrDlaVAT);
            panTop.Controls.Add(dtpOkrDlaVAT);
            panTop.Controls.Add(btnZapiszSposobZaplaty);
            panTop.Controls.Add(tbDniZapl);
            panTop.Controls.Add(lblTerminDni);
            panTop.Controls.Add(btnTypDok_Add);
            panTop.Controls.Add(cbTypDok);
            panTop.Controls.Add(lblTypDok);
            panTop.Controls.Add(lblKlientInfo);
            panTop.Controls.Add(lblDataPrz);
            panTop.Controls.Add(dtpDataPrz);
            panTop.Controls.Add(btnKlientAdd);
            panTop.Controls.Add(btnKlient);
            panTop.Controls.Add(tbKlient);
            panTop.Controls.Add(lblDataDok);
            panTop.Controls.Add(dtpDataDok);
            panTop.Controls.Add(lblDokument);
            panTop.Controls.Add(tbDokument);
            panTop.Controls.Add(lblPozycjaDziennika);
            panTop.Controls.Add(btnAddSposobyZapl);
            panTop.Controls.Add(dtpDataTabeli);
            panTop.Controls.Add(btnAddKurs);
            panTop.Controls.Add(cbKurs);
            panTop.Controls.Add(lblKurs);
            panTop.Controls.Add(cbWaluta);
            panTop.Controls.Add(tbKwotaFakturyWaluta);
            panTop.Controls.Add(lblKwotaWalucie);
            panTop.Controls.Add(btnKonto);
            panTop.Controls.Add(cbKonto);
            panTop.Controls.Add(chbWymagalny);
            panTop.Controls.Add(tbPozostalo);
            panTop.Controls.Add(lblPozostalo);
            panTop.Controls.Add(btnWplaty);
            panTop.Controls.Add(tbZaplacono);
            panTop.Controls.Add(lblZaplacono);
            panTop.Controls.Add(lblNiezgodne);
            panTop.Controls.Add(tbSumaRejVAT);
            panTop.Controls.Add(lblSumaRejVAT);
            panTop.Controls.Add(btnExit);
            panTop.Controls.Add(btnSave);
            panTop.Controls.Add(tbAktualizacja);
            panTop.Controls.Add(lblDataWprowadzenia);
            panTop.Controls.Add(tbUzytkownik);
            panTop.Controls.Add(lblWprowadzil);
            panTop.Controls.Add(gbFakturaKorygowana);
            panTop.Controls.Add(tbKwotaFaktury);
            panTop.Controls.Add(lblKwotaFaktury);
            panTop.Controls.Add(dtpTermin);
            panTop.Controls.Add(lblTerminZaplaty);
            panTop.Controls.Add(lblSposobZaplaty);
            panTop.Controls.Add(cbSposobyZaplat);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(957, 500);
            panTop.TabIndex = 0;
            // 
            // cbOznKSeF
            // 
            cbOznKSeF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbOznKSeF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbOznKSeF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbOznKSeF.FocusedForeColor = System.Drawing.Color.Black;
            cbOznKSeF.FormattingEnabled = true;
            cbOznKSeF.Location = new System.Drawing.Point(100, 141);
            cbOznKSeF.Name = "cbOznKSeF";
            cbOznKSeF.Size = new System.Drawing.Size(64, 23);
            cbOznKSeF.TabIndex = 18;
            cbOznKSeF.SelectedIndexChanged += cbOznKSeF_SelectedIndexChanged;
            // 
            // mtbNrKSeF
            // 
            mtbNrKSeF.HidePromptOnLeave = true;
            mtbNrKSeF.Location = new System.Drawing.Point(170, 143);
            mtbNrKSeF.Mask = _KSEFmask;
            mtbNrKSeF.Name = "mtbNrKSeF";
            mtbNrKSeF.Size = new System.Drawing.Size(295, 21);
            mtbNrKSeF.TabIndex = 19;
            mtbNrKSeF.Validating += mtbNrKSeF_Validating;
            // 
            // chbImportTow
            // 
            chbImportTow.AutoSize = true;
            chbImportTow.Location = new System.Drawing.Point(434, 199);
            chbImportTow.Name = "chbImportTow";
            chbImportTow.Size = new System.Drawing.Size(143, 19);
            chbImportTow.TabIndex = 33;
            chbImportTow.Text = "import towarów (IMP)";
            chbImportTow.UseVisualStyleBackColor = true;
            // 
            // chbMK
            // 
            chbMK.AutoSize = true;
            chbMK.Location = new System.Drawing.Point(315, 199);
            chbMK.Name = "chbMK";
            chbMK.Size = new System.Drawing.Size(113, 19);
            chbMK.TabIndex = 32;
            chbMK.Text = "metoda kasowa";
            chbMK.UseVisualStyleBackColor = true;
            // 
            // chbVATRR
            // 
            chbVATRR.AutoSize = true;
            chbVATRR.Location = new System.Drawing.Point(232, 199);
            chbVATRR.Name = "chbVATRR";
            chbVATRR.Size = new System.Drawing.Size(68, 19);
            chbVATRR.TabIndex = 31;
            chbVATRR.Text = "VAT RR";
            chbVATRR.UseVisualStyleBackColor = true;
            // 
            // lblStatusVAT
            // 
            lblStatusVAT.AutoSize = true;
            lblStatusVAT.Location = new System.Drawing.Point(191, 94);
            lblStatusVAT.Name = "lblStatusVAT";
            lblStatusVAT.Size = new System.Drawing.Size(161, 15);
            lblStatusVAT.TabIndex = 8;
            lblStatusVAT.TabStop = true;
            lblStatusVAT.Text = "status VAT niezweryfikowany";
            lblStatusVAT.LinkClicked += lblStatusVAT_LinkClicked;
            // 
            // imgVATStatus
            // 
            imgVATStatus.Location = new System.Drawing.Point(169, 93);
            imgVATStatus.Name = "imgVATStatus";
            imgVATStatus.Size = new System.Drawing.Size(16, 16);
            imgVATStatus.TabIndex = 58;
            imgVATStatus.TabStop = false;
            // 
            // cbPP
            // 
            cbPP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbPP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbPP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbPP.FocusedForeColor = System.Drawing.Color.Red;
            cbPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            cbPP.ForeColor = System.Drawing.Color.Red;
            cbPP.FormattingEnabled = true;
            cbPP.Items.AddRange(new object[] { "nie", "tak" });
            cbPP.Location = new System.Drawing.Point(169, 196);
            cbPP.Name = "cbPP";
            cbPP.Size = new System.Drawing.Size(57, 23);
            cbPP.TabIndex = 30;
            cbPP.Validating += cbPP_Validating;
            cbPP.Validated += cbPP_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(14, 199);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(118, 15);
            label2.TabIndex = 29;
            label2.Text = "Podzielona płatność";
            // 
            // lblPodzielonaPlatnosc
            // 
            lblPodzielonaPlatnosc.AutoSize = true;
            lblPodzielonaPlatnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblPodzielonaPlatnosc.ForeColor = System.Drawing.Color.Red;
            lblPodzielonaPlatnosc.Location = new System.Drawing.Point(544, 251);
            lblPodzielonaPlatnosc.Name = "lblPodzielonaPlatnosc";
            lblPodzielonaPlatnosc.Size = new System.Drawing.Size(221, 15);
            lblPodzielonaPlatnosc.TabIndex = 45;
            lblPodzielonaPlatnosc.Text = "VAT z tytułu podzielonej płatności";
            // 
            // tbZaplVAT
            // 
            tbZaplVAT.AutoSelectText = false;
            tbZaplVAT.Enabled = false;
            tbZaplVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbZaplVAT.FocusedForeColor = System.Drawing.Color.Black;
            tbZaplVAT.Hint = null;
            tbZaplVAT.HintForeColor = System.Drawing.Color.Gray;
            tbZaplVAT.Location = new System.Drawing.Point(665, 296);
            tbZaplVAT.Name = "tbZaplVAT";
            tbZaplVAT.Size = new System.Drawing.Size(100, 21);
            tbZaplVAT.TabIndex = 52;
            tbZaplVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbZaplVAT.Validating += tbZaplVAT_Validating;
            tbZaplVAT.Validated += tbZaplVAT_Validated;
            // 
            // lblZaplVAT
            // 
            lblZaplVAT.AutoSize = true;
            lblZaplVAT.Location = new System.Drawing.Point(568, 299);
            lblZaplVAT.Name = "lblZaplVAT";
            lblZaplVAT.Size = new System.Drawing.Size(91, 15);
            lblZaplVAT.TabIndex = 51;
            lblZaplVAT.Text = "w tym zapł. VAT";
            // 
            // lblKwotaVAT
            // 
            lblKwotaVAT.AutoSize = true;
            lblKwotaVAT.Location = new System.Drawing.Point(597, 275);
            lblKwotaVAT.Name = "lblKwotaVAT";
            lblKwotaVAT.Size = new System.Drawing.Size(62, 15);
            lblKwotaVAT.TabIndex = 46;
            lblKwotaVAT.Text = "w tym VAT";
            // 
            // tbKwotaVAT
            // 
            tbKwotaVAT.AutoSelectText = false;
            tbKwotaVAT.Enabled = false;
            tbKwotaVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKwotaVAT.FocusedForeColor = System.Drawing.Color.Black;
            tbKwotaVAT.Hint = null;
            tbKwotaVAT.HintForeColor = System.Drawing.Color.Gray;
            tbKwotaVAT.Location = new System.Drawing.Point(665, 272);
            tbKwotaVAT.Name = "tbKwotaVAT";
            tbKwotaVAT.Size = new System.Drawing.Size(100, 21);
            tbKwotaVAT.TabIndex = 47;
            tbKwotaVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpOkrDlaVAT
            // 
            dtpOkrDlaVAT.AllowNull = true;
            dtpOkrDlaVAT.CustomFormat = "MM-yyyy";
            dtpOkrDlaVAT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpOkrDlaVAT.Location = new System.Drawing.Point(706, 113);
            dtpOkrDlaVAT.Name = "dtpOkrDlaVAT";
            dtpOkrDlaVAT.ShowUpDown = true;
            dtpOkrDlaVAT.ShowWeekNumbers = false;
            dtpOkrDlaVAT.Size = new System.Drawing.Size(72, 21);
            dtpOkrDlaVAT.TabIndex = 16;
            dtpOkrDlaVAT.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            // 
            // btnZapiszSposobZaplaty
            // 
            btnZapiszSposobZaplaty.CausesValidation = false;
            btnZapiszSposobZaplaty.FlatAppearance.BorderSize = 0;
            btnZapiszSposobZaplaty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnZapiszSposobZaplaty.Image = (System.Drawing.Image)resources.GetObject("btnZapiszSposobZaplaty.Image");
            btnZapiszSposobZaplaty.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnZapiszSposobZaplaty.Location = new System.Drawing.Point(666, 167);
            btnZapiszSposobZaplaty.Name = "btnZapiszSposobZaplaty";
            btnZapiszSposobZaplaty.Size = new System.Drawing.Size(24, 23);
            btnZapiszSposobZaplaty.TabIndex = 27;
            btnZapiszSposobZaplaty.TabStop = false;
            btnZapiszSposobZaplaty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnZapiszSposobZaplaty.UseVisualStyleBackColor = true;
            btnZapiszSposobZaplaty.Visible = false;
            btnZapiszSposobZaplaty.Click += btnZapiszSposobZaplaty_Click;
            // 
            // tbDniZapl
            // 
            tbDniZapl.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbDniZapl.AutoSelectText = false;
            tbDniZapl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbDniZapl.FocusedForeColor = System.Drawing.Color.Black;
            tbDniZapl.Hint = null;
            tbDniZapl.HintForeColor = System.Drawing.Color.Gray;
            tbDniZapl.Location = new System.Drawing.Point(616, 168);
            tbDniZapl.Name = "tbDniZapl";
            tbDniZapl.Size = new System.Drawing.Size(44, 21);
            tbDniZapl.TabIndex = 26;
            tbDniZapl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbDniZapl.TextChanged += tbDniZapl_TextChanged;
            tbDniZapl.Leave += tbDniZapl_Leave;
            // 
            // lblTerminDni
            // 
            lblTerminDni.AutoSize = true;
            lblTerminDni.Location = new System.Drawing.Point(571, 171);
            lblTerminDni.Name = "lblTerminDni";
            lblTerminDni.Size = new System.Drawing.Size(39, 15);
            lblTerminDni.TabIndex = 25;
            lblTerminDni.Text = "tj. dni:";
            // 
            // btnTypDok_Add
            // 
            btnTypDok_Add.FlatAppearance.BorderSize = 0;
            btnTypDok_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTypDok_Add.Image = (System.Drawing.Image)resources.GetObject("btnTypDok_Add.Image");
            btnTypDok_Add.Location = new System.Drawing.Point(137, 38);
            btnTypDok_Add.Name = "btnTypDok_Add";
            btnTypDok_Add.Size = new System.Drawing.Size(27, 23);
            btnTypDok_Add.TabIndex = 2;
            btnTypDok_Add.TabStop = false;
            btnTypDok_Add.UseVisualStyleBackColor = true;
            btnTypDok_Add.Click += btnTypDok_Add_Click;
            // 
            // cbTypDok
            // 
            cbTypDok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbTypDok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTypDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypDok.FocusedForeColor = System.Drawing.Color.Black;
            cbTypDok.FormattingEnabled = true;
            cbTypDok.Location = new System.Drawing.Point(170, 38);
            cbTypDok.Name = "cbTypDok";
            cbTypDok.Size = new System.Drawing.Size(248, 23);
            cbTypDok.TabIndex = 3;
            cbTypDok.SelectedIndexChanged += cbTypDok_SelectedIndexChanged;
            cbTypDok.Validating += cbTypDok_Validating;
            cbTypDok.Validated += cbTypDok_Validated;
            // 
            // lblKlientInfo
            // 
            lblKlientInfo.AutoEllipsis = true;
            lblKlientInfo.Location = new System.Drawing.Point(262, 70);
            lblKlientInfo.Name = "lblKlientInfo";
            lblKlientInfo.Size = new System.Drawing.Size(504, 18);
            lblKlientInfo.TabIndex = 7;
            lblKlientInfo.Text = "...";
            // 
            // dtpDataPrz
            // 
            dtpDataPrz.AllowNull = false;
            dtpDataPrz.CustomFormat = "dd-MM-yyyy";
            dtpDataPrz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataPrz.Location = new System.Drawing.Point(529, 113);
            dtpDataPrz.Name = "dtpDataPrz";
            dtpDataPrz.ShowWeekNumbers = false;
            dtpDataPrz.Size = new System.Drawing.Size(110, 21);
            dtpDataPrz.TabIndex = 14;
            dtpDataPrz.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            dtpDataPrz.Validating += dtpDataPrz_Validating;
            dtpDataPrz.Validated += dtpDataPrz_Validated;
            // 
            // btnKlientAdd
            // 
            btnKlientAdd.CausesValidation = false;
            btnKlientAdd.FlatAppearance.BorderSize = 0;
            btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlientAdd.Image = (System.Drawing.Image)resources.GetObject("btnKlientAdd.Image");
            btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlientAdd.Location = new System.Drawing.Point(140, 65);
            btnKlientAdd.Name = "btnKlientAdd";
            btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            btnKlientAdd.TabIndex = 5;
            btnKlientAdd.TabStop = false;
            btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip.SetToolTip(btnKlientAdd, "Alt-F2 - wywołuje dodawanie");
            btnKlientAdd.UseVisualStyleBackColor = true;
            btnKlientAdd.Click += btnKlientAdd_Click;
            // 
            // btnKlient
            // 
            btnKlient.CausesValidation = false;
            btnKlient.FlatAppearance.BorderSize = 0;
            btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlient.Image = (System.Drawing.Image)resources.GetObject("btnKlient.Image");
            btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlient.Location = new System.Drawing.Point(12, 65);
            btnKlient.Name = "btnKlient";
            btnKlient.Size = new System.Drawing.Size(122, 23);
            btnKlient.TabIndex = 4;
            btnKlient.TabStop = false;
            btnKlient.Text = "&Klient";
            btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip.SetToolTip(btnKlient, "Alt-S - wywołuje wyszukiwanie");
            btnKlient.UseVisualStyleBackColor = true;
            btnKlient.Click += btnKlient_Click;
            // 
            // tbKlient
            // 
            tbKlient.AutoSelectText = false;
            tbKlient.BackColor = System.Drawing.SystemColors.Window;
            tbKlient.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKlient.FocusedForeColor = System.Drawing.Color.Black;
            tbKlient.ForeColor = System.Drawing.SystemColors.WindowText;
            tbKlient.Hint = null;
            tbKlient.HintForeColor = System.Drawing.Color.Gray;
            tbKlient.Location = new System.Drawing.Point(170, 67);
            tbKlient.Name = "tbKlient";
            tbKlient.Size = new System.Drawing.Size(86, 21);
            tbKlient.TabIndex = 6;
            tbKlient.Leave += tbKlient_Leave;
            tbKlient.Validating += tbKlient_Validating;
            tbKlient.Validated += tbKlient_Validated;
            // 
            // dtpDataDok
            // 
            dtpDataDok.AllowNull = false;
            dtpDataDok.CustomFormat = "dd-MM-yyyy";
            dtpDataDok.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataDok.Location = new System.Drawing.Point(329, 112);
            dtpDataDok.Name = "dtpDataDok";
            dtpDataDok.ShowWeekNumbers = false;
            dtpDataDok.Size = new System.Drawing.Size(110, 21);
            dtpDataDok.TabIndex = 12;
            dtpDataDok.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            dtpDataDok.ValueChanged += dtpDataDok_ValueChanged;
            // 
            // tbDokument
            // 
            tbDokument.AutoSelectText = false;
            tbDokument.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbDokument.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbDokument.FocusedForeColor = System.Drawing.Color.Black;
            tbDokument.Hint = null;
            tbDokument.HintForeColor = System.Drawing.Color.Gray;
            tbDokument.Location = new System.Drawing.Point(100, 113);
            tbDokument.Name = "tbDokument";
            tbDokument.Size = new System.Drawing.Size(179, 21);
            tbDokument.TabIndex = 10;
            tbDokument.Validating += tbDokument_Validating;
            tbDokument.Validated += tbDokument_Validated;
            // 
            // lblPozycjaDziennika
            // 
            lblPozycjaDziennika.BackColor = System.Drawing.Color.LemonChiffon;
            lblPozycjaDziennika.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblPozycjaDziennika.Location = new System.Drawing.Point(19, 9);
            lblPozycjaDziennika.Name = "lblPozycjaDziennika";
            lblPozycjaDziennika.Size = new System.Drawing.Size(662, 26);
            lblPozycjaDziennika.TabIndex = 0;
            lblPozycjaDziennika.Text = "Pozycja dziennika";
            lblPozycjaDziennika.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddSposobyZapl
            // 
            btnAddSposobyZapl.FlatAppearance.BorderSize = 0;
            btnAddSposobyZapl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddSposobyZapl.Image = (System.Drawing.Image)resources.GetObject("btnAddSposobyZapl.Image");
            btnAddSposobyZapl.Location = new System.Drawing.Point(136, 167);
            btnAddSposobyZapl.Name = "btnAddSposobyZapl";
            btnAddSposobyZapl.Size = new System.Drawing.Size(27, 23);
            btnAddSposobyZapl.TabIndex = 21;
            btnAddSposobyZapl.TabStop = false;
            btnAddSposobyZapl.UseVisualStyleBackColor = true;
            btnAddSposobyZapl.Click += btnAddSposobyZapl_Click;
            // 
            // dtpDataTabeli
            // 
            dtpDataTabeli.AllowNull = true;
            dtpDataTabeli.CustomFormat = "dd-MM-yyyy";
            dtpDataTabeli.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataTabeli.Location = new System.Drawing.Point(424, 225);
            dtpDataTabeli.Name = "dtpDataTabeli";
            dtpDataTabeli.ShowWeekNumbers = false;
            dtpDataTabeli.Size = new System.Drawing.Size(104, 21);
            dtpDataTabeli.TabIndex = 38;
            dtpDataTabeli.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            dtpDataTabeli.Visible = false;
            dtpDataTabeli.ValueChanged += dtpDataTabeli_ValueChanged;
            // 
            // btnAddKurs
            // 
            btnAddKurs.FlatAppearance.BorderSize = 0;
            btnAddKurs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddKurs.Image = (System.Drawing.Image)resources.GetObject("btnAddKurs.Image");
            btnAddKurs.Location = new System.Drawing.Point(534, 225);
            btnAddKurs.Name = "btnAddKurs";
            btnAddKurs.Size = new System.Drawing.Size(27, 23);
            btnAddKurs.TabIndex = 39;
            btnAddKurs.TabStop = false;
            btnAddKurs.UseVisualStyleBackColor = true;
            btnAddKurs.Visible = false;
            btnAddKurs.Click += btnAddKurs_Click;
            // 
            // cbKurs
            // 
            cbKurs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbKurs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbKurs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbKurs.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbKurs.FocusedForeColor = System.Drawing.Color.Black;
            cbKurs.FormattingEnabled = true;
            cbKurs.Location = new System.Drawing.Point(563, 225);
            cbKurs.Name = "cbKurs";
            cbKurs.Size = new System.Drawing.Size(202, 22);
            cbKurs.TabIndex = 40;
            cbKurs.Visible = false;
            cbKurs.SelectedIndexChanged += cbKurs_SelectedIndexChanged;
            cbKurs.Validating += cbKurs_Validating;
            cbKurs.Validated += cbKurs_Validated;
            // 
            // lblKurs
            // 
            lblKurs.AutoSize = true;
            lblKurs.Location = new System.Drawing.Point(341, 228);
            lblKurs.Name = "lblKurs";
            lblKurs.Size = new System.Drawing.Size(78, 15);
            lblKurs.TabIndex = 37;
            lblKurs.Text = "Kursu z dnia:";
            lblKurs.Visible = false;
            // 
            // cbWaluta
            // 
            cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWaluta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            cbWaluta.FormattingEnabled = true;
            cbWaluta.Location = new System.Drawing.Point(169, 225);
            cbWaluta.Name = "cbWaluta";
            cbWaluta.Size = new System.Drawing.Size(57, 23);
            cbWaluta.TabIndex = 35;
            cbWaluta.Validating += cbWaluta_Validating;
            // 
            // tbKwotaFakturyWaluta
            // 
            tbKwotaFakturyWaluta.AutoSelectText = false;
            tbKwotaFakturyWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKwotaFakturyWaluta.FocusedForeColor = System.Drawing.Color.Black;
            tbKwotaFakturyWaluta.Hint = null;
            tbKwotaFakturyWaluta.HintForeColor = System.Drawing.Color.Gray;
            tbKwotaFakturyWaluta.Location = new System.Drawing.Point(232, 227);
            tbKwotaFakturyWaluta.Name = "tbKwotaFakturyWaluta";
            tbKwotaFakturyWaluta.Size = new System.Drawing.Size(100, 21);
            tbKwotaFakturyWaluta.TabIndex = 36;
            tbKwotaFakturyWaluta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbKwotaFakturyWaluta.Visible = false;
            tbKwotaFakturyWaluta.TextChanged += tbKwotaFakturyWaluta_TextChanged;
            tbKwotaFakturyWaluta.Leave += tbKwotaFakturyWaluta_Leave;
            // 
            // lblKwotaWalucie
            // 
            lblKwotaWalucie.AutoSize = true;
            lblKwotaWalucie.Location = new System.Drawing.Point(15, 228);
            lblKwotaWalucie.Name = "lblKwotaWalucie";
            lblKwotaWalucie.Size = new System.Drawing.Size(136, 15);
            lblKwotaWalucie.TabIndex = 34;
            lblKwotaWalucie.Text = "Kwota faktury w walucie";
            // 
            // btnKonto
            // 
            btnKonto.FlatAppearance.BorderSize = 0;
            btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKonto.Image = (System.Drawing.Image)resources.GetObject("btnKonto.Image");
            btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKonto.Location = new System.Drawing.Point(11, 352);
            btnKonto.Name = "btnKonto";
            btnKonto.Size = new System.Drawing.Size(152, 23);
            btnKonto.TabIndex = 56;
            btnKonto.TabStop = false;
            btnKonto.Text = "&Konto";
            btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKonto.UseVisualStyleBackColor = true;
            btnKonto.Click += btnKonto_Click;
            // 
            // cbKonto
            // 
            cbKonto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbKonto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbKonto.FocusedForeColor = System.Drawing.Color.Black;
            cbKonto.FormattingEnabled = true;
            cbKonto.Location = new System.Drawing.Point(169, 353);
            cbKonto.Name = "cbKonto";
            cbKonto.Size = new System.Drawing.Size(301, 23);
            cbKonto.TabIndex = 57;
            // 
            // chbWymagalny
            // 
            chbWymagalny.AutoSize = true;
            chbWymagalny.Location = new System.Drawing.Point(692, 171);
            chbWymagalny.Name = "chbWymagalny";
            chbWymagalny.Size = new System.Drawing.Size(87, 19);
            chbWymagalny.TabIndex = 28;
            chbWymagalny.Text = "&wymagalny";
            chbWymagalny.UseVisualStyleBackColor = true;
            // 
            // tbPozostalo
            // 
            tbPozostalo.AutoSelectText = false;
            tbPozostalo.BackColor = System.Drawing.SystemColors.Control;
            tbPozostalo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPozostalo.FocusedForeColor = System.Drawing.Color.Black;
            tbPozostalo.Hint = null;
            tbPozostalo.HintForeColor = System.Drawing.Color.Gray;
            tbPozostalo.Location = new System.Drawing.Point(169, 326);
            tbPozostalo.Name = "tbPozostalo";
            tbPozostalo.ReadOnly = true;
            tbPozostalo.Size = new System.Drawing.Size(100, 21);
            tbPozostalo.TabIndex = 54;
            tbPozostalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPozostalo
            // 
            lblPozostalo.AutoSize = true;
            lblPozostalo.Location = new System.Drawing.Point(15, 329);
            lblPozostalo.Name = "lblPozostalo";
            lblPozostalo.Size = new System.Drawing.Size(61, 15);
            lblPozostalo.TabIndex = 53;
            lblPozostalo.Text = "Pozostało";
            // 
            // btnWplaty
            // 
            btnWplaty.Image = (System.Drawing.Image)resources.GetObject("btnWplaty.Image");
            btnWplaty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnWplaty.Location = new System.Drawing.Point(275, 324);
            btnWplaty.Name = "btnWplaty";
            btnWplaty.Size = new System.Drawing.Size(126, 24);
            btnWplaty.TabIndex = 55;
            btnWplaty.Text = "Dodaj wpłatę";
            btnWplaty.UseVisualStyleBackColor = true;
            btnWplaty.Click += btnWplaty_Click;
            // 
            // tbZaplacono
            // 
            tbZaplacono.AutoSelectText = false;
            tbZaplacono.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbZaplacono.FocusedForeColor = System.Drawing.Color.Black;
            tbZaplacono.Hint = null;
            tbZaplacono.HintForeColor = System.Drawing.Color.Gray;
            tbZaplacono.Location = new System.Drawing.Point(169, 299);
            tbZaplacono.Name = "tbZaplacono";
            tbZaplacono.Size = new System.Drawing.Size(100, 21);
            tbZaplacono.TabIndex = 49;
            tbZaplacono.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbZaplacono.TextChanged += tbZaplacono_TextChanged;
            tbZaplacono.KeyPress += tbZaplacono_KeyPress;
            // 
            // lblZaplacono
            // 
            lblZaplacono.AutoSize = true;
            lblZaplacono.Location = new System.Drawing.Point(15, 300);
            lblZaplacono.Name = "lblZaplacono";
            lblZaplacono.Size = new System.Drawing.Size(65, 15);
            lblZaplacono.TabIndex = 48;
            lblZaplacono.Text = "Zapłacono";
            // 
            // lblNiezgodne
            // 
            lblNiezgodne.AutoSize = true;
            lblNiezgodne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblNiezgodne.ForeColor = System.Drawing.Color.Red;
            lblNiezgodne.Location = new System.Drawing.Point(428, 296);
            lblNiezgodne.Name = "lblNiezgodne";
            lblNiezgodne.Size = new System.Drawing.Size(86, 15);
            lblNiezgodne.TabIndex = 50;
            lblNiezgodne.Text = "niezgodne!!!";
            lblNiezgodne.Visible = false;
            // 
            // tbSumaRejVAT
            // 
            tbSumaRejVAT.AutoSelectText = false;
            tbSumaRejVAT.Enabled = false;
            tbSumaRejVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSumaRejVAT.FocusedForeColor = System.Drawing.Color.Black;
            tbSumaRejVAT.Hint = null;
            tbSumaRejVAT.HintForeColor = System.Drawing.Color.Gray;
            tbSumaRejVAT.Location = new System.Drawing.Point(428, 272);
            tbSumaRejVAT.Name = "tbSumaRejVAT";
            tbSumaRejVAT.Size = new System.Drawing.Size(100, 21);
            tbSumaRejVAT.TabIndex = 44;
            tbSumaRejVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSumaRejVAT
            // 
            lblSumaRejVAT.AutoSize = true;
            lblSumaRejVAT.Location = new System.Drawing.Point(291, 275);
            lblSumaRejVAT.Name = "lblSumaRejVAT";
            lblSumaRejVAT.Size = new System.Drawing.Size(131, 15);
            lblSumaRejVAT.TabIndex = 43;
            lblSumaRejVAT.Text = "Suma faktury z rej. VAT";
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(861, 34);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(84, 28);
            btnExit.TabIndex = 64;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExitForm_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(861, 7);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(84, 28);
            btnSave.TabIndex = 63;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSaveHdrData_Click;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.Location = new System.Drawing.Point(538, 471);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            tbAktualizacja.TabIndex = 62;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.Location = new System.Drawing.Point(153, 471);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 60;
            tbUzytkownik.TabStop = false;
            // 
            // gbFakturaKorygowana
            // 
            gbFakturaKorygowana.Controls.Add(dtpDataDostawy);
            gbFakturaKorygowana.Controls.Add(lblDataDostawy);
            gbFakturaKorygowana.Controls.Add(dtpDataWystawienia);
            gbFakturaKorygowana.Controls.Add(lblDataWystawienia);
            gbFakturaKorygowana.Controls.Add(tbFakturaK);
            gbFakturaKorygowana.Controls.Add(NrFakturyKorygowanej);
            gbFakturaKorygowana.Location = new System.Drawing.Point(2, 382);
            gbFakturaKorygowana.Name = "gbFakturaKorygowana";
            gbFakturaKorygowana.Size = new System.Drawing.Size(576, 79);
            gbFakturaKorygowana.TabIndex = 58;
            gbFakturaKorygowana.TabStop = false;
            gbFakturaKorygowana.Text = "Dane faktury korygowanej";
            // 
            // dtpDataDostawy
            // 
            dtpDataDostawy.AllowNull = true;
            dtpDataDostawy.CustomFormat = "dd-MM-yyyy";
            dtpDataDostawy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataDostawy.Location = new System.Drawing.Point(460, 46);
            dtpDataDostawy.Name = "dtpDataDostawy";
            dtpDataDostawy.NullText = "wpisz";
            dtpDataDostawy.ShowWeekNumbers = false;
            dtpDataDostawy.Size = new System.Drawing.Size(104, 21);
            dtpDataDostawy.TabIndex = 5;
            dtpDataDostawy.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            dtpDataDostawy.Validating += dtpDataDostawy_Validating;
            dtpDataDostawy.Validated += dtpDataDostawy_Validated;
            // 
            // lblDataDostawy
            // 
            lblDataDostawy.AutoSize = true;
            lblDataDostawy.Location = new System.Drawing.Point(306, 51);
            lblDataDostawy.Name = "lblDataDostawy";
            lblDataDostawy.Size = new System.Drawing.Size(119, 15);
            lblDataDostawy.TabIndex = 4;
            lblDataDostawy.Text = "Data dostawy/usługi:";
            // 
            // dtpDataWystawienia
            // 
            dtpDataWystawienia.AllowNull = true;
            dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataWystawienia.Location = new System.Drawing.Point(165, 47);
            dtpDataWystawienia.Name = "dtpDataWystawienia";
            dtpDataWystawienia.NullText = "wpisz";
            dtpDataWystawienia.ShowWeekNumbers = false;
            dtpDataWystawienia.Size = new System.Drawing.Size(104, 21);
            dtpDataWystawienia.TabIndex = 3;
            dtpDataWystawienia.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            dtpDataWystawienia.Validating += dtpDataWystawienia_Validating;
            dtpDataWystawienia.Validated += dtpDataWystawienia_Validated;
            // 
            // lblDataWystawienia
            // 
            lblDataWystawienia.AutoSize = true;
            lblDataWystawienia.Location = new System.Drawing.Point(11, 52);
            lblDataWystawienia.Name = "lblDataWystawienia";
            lblDataWystawienia.Size = new System.Drawing.Size(105, 15);
            lblDataWystawienia.TabIndex = 2;
            lblDataWystawienia.Text = "Data wystawienia:";
            // 
            // tbFakturaK
            // 
            tbFakturaK.AutoSelectText = false;
            tbFakturaK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbFakturaK.FocusedForeColor = System.Drawing.Color.Black;
            tbFakturaK.Hint = null;
            tbFakturaK.HintForeColor = System.Drawing.Color.Gray;
            tbFakturaK.Location = new System.Drawing.Point(165, 20);
            tbFakturaK.Name = "tbFakturaK";
            tbFakturaK.Size = new System.Drawing.Size(149, 21);
            tbFakturaK.TabIndex = 1;
            // 
            // NrFakturyKorygowanej
            // 
            NrFakturyKorygowanej.AutoSize = true;
            NrFakturyKorygowanej.Location = new System.Drawing.Point(11, 23);
            NrFakturyKorygowanej.Name = "NrFakturyKorygowanej";
            NrFakturyKorygowanej.Size = new System.Drawing.Size(130, 15);
            NrFakturyKorygowanej.TabIndex = 0;
            NrFakturyKorygowanej.Text = "Nr faktury korygowanej";
            // 
            // tbKwotaFaktury
            // 
            tbKwotaFaktury.AutoSelectText = false;
            tbKwotaFaktury.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKwotaFaktury.FocusedForeColor = System.Drawing.Color.Black;
            tbKwotaFaktury.Hint = null;
            tbKwotaFaktury.HintForeColor = System.Drawing.Color.Gray;
            tbKwotaFaktury.Location = new System.Drawing.Point(169, 272);
            tbKwotaFaktury.Name = "tbKwotaFaktury";
            tbKwotaFaktury.Size = new System.Drawing.Size(100, 21);
            tbKwotaFaktury.TabIndex = 42;
            tbKwotaFaktury.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbKwotaFaktury.TextChanged += tbKwotaFaktury_TextChanged;
            tbKwotaFaktury.Enter += tbKwotaFaktury_Enter;
            tbKwotaFaktury.KeyPress += tbKwotaFaktury_KeyPress;
            tbKwotaFaktury.Leave += tbKwotaFaktury_Leave;
            tbKwotaFaktury.Validating += tbKwotaFaktury_Validating;
            tbKwotaFaktury.Validated += tbKwotaFaktury_Validated;
            // 
            // lblKwotaFaktury
            // 
            lblKwotaFaktury.AutoSize = true;
            lblKwotaFaktury.Location = new System.Drawing.Point(15, 275);
            lblKwotaFaktury.Name = "lblKwotaFaktury";
            lblKwotaFaktury.Size = new System.Drawing.Size(143, 15);
            lblKwotaFaktury.TabIndex = 41;
            lblKwotaFaktury.Text = "Kwota faktury (wal. dom.)";
            // 
            // dtpTermin
            // 
            dtpTermin.AllowNull = false;
            dtpTermin.CustomFormat = "dd-MM-yyyy";
            dtpTermin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTermin.Location = new System.Drawing.Point(464, 169);
            dtpTermin.Name = "dtpTermin";
            dtpTermin.ShowWeekNumbers = false;
            dtpTermin.Size = new System.Drawing.Size(104, 21);
            dtpTermin.TabIndex = 24;
            dtpTermin.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            dtpTermin.ValueChanged += dtpTermin_ValueChanged;
            // 
            // lblTerminZaplaty
            // 
            lblTerminZaplaty.AutoSize = true;
            lblTerminZaplaty.Location = new System.Drawing.Point(407, 170);
            lblTerminZaplaty.Name = "lblTerminZaplaty";
            lblTerminZaplaty.Size = new System.Drawing.Size(51, 15);
            lblTerminZaplaty.TabIndex = 23;
            lblTerminZaplaty.Text = "do dnia:";
            // 
            // lblSposobZaplaty
            // 
            lblSposobZaplaty.AutoSize = true;
            lblSposobZaplaty.Location = new System.Drawing.Point(15, 170);
            lblSposobZaplaty.Name = "lblSposobZaplaty";
            lblSposobZaplaty.Size = new System.Drawing.Size(90, 15);
            lblSposobZaplaty.TabIndex = 20;
            lblSposobZaplaty.Text = "Sposób zapłaty";
            // 
            // cbSposobyZaplat
            // 
            cbSposobyZaplat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbSposobyZaplat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbSposobyZaplat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSposobyZaplat.FocusedForeColor = System.Drawing.Color.Black;
            cbSposobyZaplat.FormattingEnabled = true;
            cbSposobyZaplat.Location = new System.Drawing.Point(169, 167);
            cbSposobyZaplat.Name = "cbSposobyZaplat";
            cbSposobyZaplat.Size = new System.Drawing.Size(232, 23);
            cbSposobyZaplat.TabIndex = 22;
            cbSposobyZaplat.Enter += cbSposobyZaplat_Enter;
            cbSposobyZaplat.Leave += cbSposobyZaplat_Leave;
            cbSposobyZaplat.Validating += cbSposobyZaplat_Validating;
            cbSposobyZaplat.Validated += cbSposobyZaplat_Validated;
            // 
            // panSzcz
            // 
            panSzcz.Controls.Add(dgMain);
            panSzcz.Controls.Add(bindingNavi);
            panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            panSzcz.Enabled = false;
            panSzcz.Location = new System.Drawing.Point(0, 500);
            panSzcz.Name = "panSzcz";
            panSzcz.Size = new System.Drawing.Size(957, 244);
            panSzcz.TabIndex = 1;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcGrupaVAT, dgcKwota, dgcVAT, dgcKwotaVAT });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 25);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new System.Drawing.Size(957, 219);
            dgMain.TabIndex = 1;
            // 
            // dgcGrupaVAT
            // 
            dgcGrupaVAT.DataPropertyName = "GrupaVAT";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcGrupaVAT.DefaultCellStyle = dataGridViewCellStyle2;
            dgcGrupaVAT.HeaderText = "Grupa VAT";
            dgcGrupaVAT.Name = "dgcGrupaVAT";
            dgcGrupaVAT.ReadOnly = true;
            // 
            // dgcKwota
            // 
            dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dgcKwota.DefaultCellStyle = dataGridViewCellStyle3;
            dgcKwota.HeaderText = "Kwota netto";
            dgcKwota.Name = "dgcKwota";
            dgcKwota.ReadOnly = true;
            // 
            // dgcVAT
            // 
            dgcVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcVAT.DefaultCellStyle = dataGridViewCellStyle4;
            dgcVAT.HeaderText = "VAT";
            dgcVAT.Name = "dgcVAT";
            dgcVAT.ReadOnly = true;
            // 
            // dgcKwotaVAT
            // 
            dgcKwotaVAT.DataPropertyName = "KwotaVAT";
            dgcKwotaVATDataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKwotaVATDataGridViewCellStyle.Format = "N2";
            dgcKwotaVAT.DefaultCellStyle = dgcKwotaVATDataGridViewCellStyle;
            dgcKwotaVAT.HeaderText = "Kwota VAT";
            dgcKwotaVAT.Name = "dgcKwotaVAT";
            dgcKwotaVAT.ReadOnly = true;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCountItem;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnPrevious, bindingNavigatorSeparator, bindingNavigatorPositionItem, bindingNavigatorCountItem, bindingNavigatorSeparator1, btnNext, btnLast, bindingNavigatorSeparator2, btnAdd, btnEdit, btnDelete, toolStripSeparator2, tbExportCSV, btnPrint });
            bindingNavi.Location = new System.Drawing.Point(0, 0);
            bindingNavi.MoveFirstItem = null;
            bindingNavi.MoveLastItem = btnLast;
            bindingNavi.MoveNextItem = btnNext;
            bindingNavi.MovePreviousItem = btnPrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNavigatorPositionItem;
            bindingNavi.Size = new System.Drawing.Size(957, 25);
            bindingNavi.TabIndex = 0;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            bindingNavigatorCountItem.Size = new System.Drawing.Size(33, 22);
            bindingNavigatorCountItem.Text = "z {0}";
            bindingNavigatorCountItem.ToolTipText = "Całkowita liczba elementów";
            // 
            // btnPrevious
            // 
            btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrevious.Image = (System.Drawing.Image)resources.GetObject("btnPrevious.Image");
            btnPrevious.Name = "btnPrevious";
            btnPrevious.RightToLeftAutoMirrorImage = true;
            btnPrevious.Size = new System.Drawing.Size(23, 22);
            btnPrevious.Text = "Poprzedni";
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            bindingNavigatorPositionItem.AccessibleName = "Position";
            bindingNavigatorPositionItem.AutoSize = false;
            bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            bindingNavigatorPositionItem.Size = new System.Drawing.Size(58, 23);
            bindingNavigatorPositionItem.Text = "0";
            bindingNavigatorPositionItem.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnNext.Image = (System.Drawing.Image)resources.GetObject("btnNext.Image");
            btnNext.Name = "btnNext";
            btnNext.RightToLeftAutoMirrorImage = true;
            btnNext.Size = new System.Drawing.Size(23, 22);
            btnNext.Text = "Następny";
            // 
            // btnLast
            // 
            btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnLast.Image = (System.Drawing.Image)resources.GetObject("btnLast.Image");
            btnLast.Name = "btnLast";
            btnLast.RightToLeftAutoMirrorImage = true;
            btnLast.Size = new System.Drawing.Size(23, 22);
            btnLast.Text = "Ostatni";
            // 
            // bindingNavigatorSeparator2
            // 
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Popraw";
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
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbExportCSV
            // 
            tbExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tbExportCSV.Image = (System.Drawing.Image)resources.GetObject("tbExportCSV.Image");
            tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbExportCSV.Name = "tbExportCSV";
            tbExportCSV.Size = new System.Drawing.Size(23, 22);
            tbExportCSV.Text = "Export do CSV";
            tbExportCSV.Click += btnExportToCSV_Click;
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.Enabled = false;
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(23, 22);
            btnPrint.Text = "Drukuj";
            btnPrint.Click += btnPrint_Click;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 5000;
            toolTip.BackColor = System.Drawing.Color.MistyRose;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 100;
            toolTip.Draw += toolTip_Draw;
            // 
            // imgListVATSts
            // 
            imgListVATSts.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imgListVATSts.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgListVATSts.ImageStream");
            imgListVATSts.TransparentColor = System.Drawing.Color.Transparent;
            imgListVATSts.Images.SetKeyName(0, "Abort.png");
            imgListVATSts.Images.SetKeyName(1, "Good mark.png");
            imgListVATSts.Images.SetKeyName(2, "Problem.png");
            imgListVATSts.Images.SetKeyName(3, "Question.png");
            // 
            // F_RejestrVATkp_AddFull
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(957, 744);
            Controls.Add(panSzcz);
            Controls.Add(panTop);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(799, 540);
            Name = "F_RejestrVATkp_AddFull";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Rejestr VAT dodawanie/edycja";
            FormClosed += F_RejestrVATkp_AddFull_FormClosed;
            Load += F_RejestrVATkp_AddFull_Load;
            Shown += F_RejestrVATkp_AddFull_Shown;
            KeyDown += F_RejestrVATkp_AddFull_KeyDown;
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(imgVATStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOkrDlaVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpDataPrz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpDataDok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpDataTabeli)).EndInit();
            gbFakturaKorygowana.ResumeLayout(false);
            gbFakturaKorygowana.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dtpDataDostawy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpDataWystawienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpTermin)).EndInit();
            panSzcz.ResumeLayout(false);
            panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi)).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
