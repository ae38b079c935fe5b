namespace TELDARO
{
    public partial class F_Dok_P : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dok_P));
            panel1 = new System.Windows.Forms.Panel();
            btnScanDoc = new System.Windows.Forms.Button();
            cbZF = new gnCommonControls.gnComboBoxCtrlEx();
            cbSK = new gnCommonControls.gnComboBoxCtrlEx();
            lbl2 = new System.Windows.Forms.Label();
            tbWartZakupu = new gnCommonControls.gnTextBoxCtrl();
            lbl1 = new System.Windows.Forms.Label();
            gbFaKor = new System.Windows.Forms.GroupBox();
            btnNr = new System.Windows.Forms.Button();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            lblNazwa1 = new System.Windows.Forms.Label();
            tbNumer = new gnCommonControls.gnTextBoxCtrl();
            lblNumer = new System.Windows.Forms.Label();
            tbNrKolejny = new gnCommonControls.gnTextBoxCtrl();
            lblNrKolejny = new System.Windows.Forms.Label();
            btnRodzaj = new System.Windows.Forms.Button();
            cbRodzaj = new gnCommonControls.gnComboBoxCtrlEx();
            cbRW = new gnCommonControls.gnComboBoxCtrlEx();
            tblRW = new System.Windows.Forms.Label();
            lblZF = new System.Windows.Forms.Label();
            cbSP = new gnCommonControls.gnComboBoxCtrlEx();
            lblSP = new System.Windows.Forms.Label();
            dtpDataPrzychodu = new gnCommonControls.gnDateTimePicker();
            lblDataRozchodu = new System.Windows.Forms.Label();
            dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            tbNrDok = new gnCommonControls.gnTextBoxCtrl();
            lblNrDok = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            lblDataWystawienia = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            gbOpis = new System.Windows.Forms.GroupBox();
            tbOpis = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            panelf2 = new System.Windows.Forms.FlowLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            dtpDataProdukcji = new gnCommonControls.gnDateTimePicker();
            tbNFabr = new gnCommonControls.gnTextBoxCtrl();
            lblNFabr = new System.Windows.Forms.Label();
            lblDataProdukcji = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            tbCharakterystyka = new gnCommonControls.gnTextBoxCtrl();
            lblCharaktrystyka = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            cbLokalizacja = new gnCommonControls.gnComboBoxCtrl();
            lblLokalizacja = new System.Windows.Forms.Label();
            tbOE = new gnCommonControls.gnTextBoxCtrl();
            btnOE = new System.Windows.Forms.Button();
            panel6 = new System.Windows.Forms.Panel();
            cbUZ = new gnCommonControls.gnComboBoxCtrlEx();
            lblUz = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            lblInaczej = new System.Windows.Forms.Label();
            panInaczej = new System.Windows.Forms.Panel();
            panel23 = new System.Windows.Forms.Panel();
            tbKwOdl2 = new gnCommonControls.gnTextBoxCtrl();
            panel24 = new System.Windows.Forms.Panel();
            panel25 = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            panel26 = new System.Windows.Forms.Panel();
            panel29 = new System.Windows.Forms.Panel();
            tbUmDegr2 = new gnCommonControls.gnTextBoxCtrl();
            panel30 = new System.Windows.Forms.Panel();
            panel31 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            panel32 = new System.Windows.Forms.Panel();
            panel33 = new System.Windows.Forms.Panel();
            cbSposob2 = new gnCommonControls.gnComboBoxCtrlEx();
            panel34 = new System.Windows.Forms.Panel();
            panel35 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            panel36 = new System.Windows.Forms.Panel();
            panel38 = new System.Windows.Forms.Panel();
            cbKod2 = new gnCommonControls.gnComboBoxCtrlEx();
            panel39 = new System.Windows.Forms.Panel();
            tbWsk2 = new gnCommonControls.gnTextBoxCtrl();
            panel40 = new System.Windows.Forms.Panel();
            panel41 = new System.Windows.Forms.Panel();
            chISA2 = new System.Windows.Forms.CheckBox();
            tbStawka2 = new gnCommonControls.gnTextBoxCtrl();
            panel42 = new System.Windows.Forms.Panel();
            tbWartUm2 = new gnCommonControls.gnTextBoxCtrl();
            panWartInw2 = new System.Windows.Forms.Panel();
            tbWartInw2 = new gnCommonControls.gnTextBoxCtrl();
            lblKosztowo = new System.Windows.Forms.Label();
            lbl4 = new System.Windows.Forms.Label();
            lbl3 = new System.Windows.Forms.Label();
            panKosztowo = new System.Windows.Forms.Panel();
            panel18 = new System.Windows.Forms.Panel();
            tbKwOdl1 = new gnCommonControls.gnTextBoxCtrl();
            panel48 = new System.Windows.Forms.Panel();
            tbUmDegr1 = new gnCommonControls.gnTextBoxCtrl();
            panel88 = new System.Windows.Forms.Panel();
            cbSposob1 = new gnCommonControls.gnComboBoxCtrlEx();
            panel78 = new System.Windows.Forms.Panel();
            cbKod1 = new gnCommonControls.gnComboBoxCtrlEx();
            panel68 = new System.Windows.Forms.Panel();
            tbWsk1 = new gnCommonControls.gnTextBoxCtrl();
            panel57 = new System.Windows.Forms.Panel();
            chISA1 = new System.Windows.Forms.CheckBox();
            tbStawka1 = new gnCommonControls.gnTextBoxCtrl();
            panel47 = new System.Windows.Forms.Panel();
            tbWartUm1 = new gnCommonControls.gnTextBoxCtrl();
            panWartInw1 = new System.Windows.Forms.Panel();
            tbWartInw1 = new gnCommonControls.gnTextBoxCtrl();
            panel8 = new System.Windows.Forms.Panel();
            panel16 = new System.Windows.Forms.Panel();
            lblInfoAm = new System.Windows.Forms.Label();
            tbKwOdl = new gnCommonControls.gnTextBoxCtrl();
            lbl13 = new System.Windows.Forms.Label();
            panel15 = new System.Windows.Forms.Panel();
            tbUmDegr = new gnCommonControls.gnTextBoxCtrl();
            lbl12 = new System.Windows.Forms.Label();
            panel14 = new System.Windows.Forms.Panel();
            cbSposob = new gnCommonControls.gnComboBoxCtrlEx();
            lbl11 = new System.Windows.Forms.Label();
            panel13 = new System.Windows.Forms.Panel();
            cbKod = new gnCommonControls.gnComboBoxCtrlEx();
            lbl10 = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            tbWsk = new gnCommonControls.gnTextBoxCtrl();
            lbl9 = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            chISA = new System.Windows.Forms.CheckBox();
            lbl8 = new System.Windows.Forms.Label();
            tbStawka = new gnCommonControls.gnTextBoxCtrl();
            label13 = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            tbWartUm = new gnCommonControls.gnTextBoxCtrl();
            lbl7 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            tbWartInw = new gnCommonControls.gnTextBoxCtrl();
            lbl6 = new System.Windows.Forms.Label();
            panel99 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            chM12 = new System.Windows.Forms.CheckBox();
            chM11 = new System.Windows.Forms.CheckBox();
            chM10 = new System.Windows.Forms.CheckBox();
            chM9 = new System.Windows.Forms.CheckBox();
            chM8 = new System.Windows.Forms.CheckBox();
            chM7 = new System.Windows.Forms.CheckBox();
            chM6 = new System.Windows.Forms.CheckBox();
            chM5 = new System.Windows.Forms.CheckBox();
            chM4 = new System.Windows.Forms.CheckBox();
            chM3 = new System.Windows.Forms.CheckBox();
            chM2 = new System.Windows.Forms.CheckBox();
            chM1 = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            grOpis = new System.Windows.Forms.GroupBox();
            tbOpisK = new gnCommonControls.gnTextBoxCtrl();
            panel28 = new System.Windows.Forms.Panel();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            panel17 = new System.Windows.Forms.Panel();
            tbWartInwUm = new gnCommonControls.gnTextBoxCtrl();
            lblWartInwUm = new System.Windows.Forms.Label();
            panWartInwUm1 = new System.Windows.Forms.Panel();
            tbWartInwUm1 = new gnCommonControls.gnTextBoxCtrl();
            panWartInwUm2 = new System.Windows.Forms.Panel();
            tbWartInwUm2 = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            gbFaKor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataPrzychodu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataWystawienia).BeginInit();
            panel3.SuspendLayout();
            gbOpis.SuspendLayout();
            panelf2.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataProdukcji).BeginInit();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            panel7.SuspendLayout();
            panInaczej.SuspendLayout();
            panel23.SuspendLayout();
            panel24.SuspendLayout();
            panel25.SuspendLayout();
            panel29.SuspendLayout();
            panel30.SuspendLayout();
            panel31.SuspendLayout();
            panel33.SuspendLayout();
            panel34.SuspendLayout();
            panel35.SuspendLayout();
            panel38.SuspendLayout();
            panel39.SuspendLayout();
            panel41.SuspendLayout();
            panel42.SuspendLayout();
            panWartInw2.SuspendLayout();
            panKosztowo.SuspendLayout();
            panel18.SuspendLayout();
            panel48.SuspendLayout();
            panel88.SuspendLayout();
            panel78.SuspendLayout();
            panel68.SuspendLayout();
            panel57.SuspendLayout();
            panel47.SuspendLayout();
            panWartInw1.SuspendLayout();
            panel8.SuspendLayout();
            panel16.SuspendLayout();
            panel15.SuspendLayout();
            panel14.SuspendLayout();
            panel13.SuspendLayout();
            panel12.SuspendLayout();
            panel11.SuspendLayout();
            panel10.SuspendLayout();
            panel9.SuspendLayout();
            panel99.SuspendLayout();
            groupBox1.SuspendLayout();
            grOpis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panel17.SuspendLayout();
            panWartInwUm1.SuspendLayout();
            panWartInwUm2.SuspendLayout();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(399, 119);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 3;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(9, 119);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 1;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnScanDoc);
            panel1.Controls.Add(cbZF);
            panel1.Controls.Add(cbSK);
            panel1.Controls.Add(lbl2);
            panel1.Controls.Add(tbWartZakupu);
            panel1.Controls.Add(lbl1);
            panel1.Controls.Add(gbFaKor);
            panel1.Controls.Add(cbRW);
            panel1.Controls.Add(tblRW);
            panel1.Controls.Add(lblZF);
            panel1.Controls.Add(cbSP);
            panel1.Controls.Add(lblSP);
            panel1.Controls.Add(dtpDataPrzychodu);
            panel1.Controls.Add(lblDataRozchodu);
            panel1.Controls.Add(dtpDataWystawienia);
            panel1.Controls.Add(tbNrDok);
            panel1.Controls.Add(lblNrDok);
            panel1.Controls.Add(btnExit);
            panel1.Controls.Add(btnSave);
            panel1.Controls.Add(lblDataWystawienia);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1216, 250);
            panel1.TabIndex = 0;
            // 
            // btnScanDoc
            // 
            btnScanDoc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnScanDoc.Image = (System.Drawing.Image)resources.GetObject("btnScanDoc.Image");
            btnScanDoc.Location = new System.Drawing.Point(1078, 85);
            btnScanDoc.Name = "btnScanDoc";
            btnScanDoc.Size = new System.Drawing.Size(111, 128);
            btnScanDoc.TabIndex = 27;
            btnScanDoc.TabStop = false;
            btnScanDoc.Tag = "";
            btnScanDoc.Text = "&Dodaj dokument";
            btnScanDoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnScanDoc.UseVisualStyleBackColor = true;
            btnScanDoc.Click += btnScanDoc_Click;
            // 
            // cbZF
            // 
            cbZF.DisplayMemberColList = new string[0];
            cbZF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbZF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbZF.FocusedForeColor = System.Drawing.Color.Black;
            cbZF.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbZF.FormattingEnabled = true;
            cbZF.Location = new System.Drawing.Point(159, 75);
            cbZF.MaxDropDownItems = 20;
            cbZF.MaxLength = 3;
            cbZF.Name = "cbZF";
            cbZF.Size = new System.Drawing.Size(518, 24);
            cbZF.TabIndex = 11;
            cbZF.Validating += cbZF_Validating;
            cbZF.Validated += cbZF_Validated;
            // 
            // cbSK
            // 
            cbSK.DisplayMemberColList = new string[0];
            cbSK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSK.FocusedForeColor = System.Drawing.Color.Black;
            cbSK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbSK.FormattingEnabled = true;
            cbSK.Location = new System.Drawing.Point(467, 217);
            cbSK.MaxDropDownItems = 20;
            cbSK.MaxLength = 3;
            cbSK.Name = "cbSK";
            cbSK.Size = new System.Drawing.Size(518, 24);
            cbSK.TabIndex = 18;
            // 
            // lbl2
            // 
            lbl2.AutoSize = true;
            lbl2.Location = new System.Drawing.Point(340, 220);
            lbl2.Name = "lbl2";
            lbl2.Size = new System.Drawing.Size(118, 15);
            lbl2.TabIndex = 17;
            lbl2.Text = "Schemat księgowań";
            // 
            // tbWartZakupu
            // 
            tbWartZakupu.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWartZakupu.AutoSelectText = false;
            tbWartZakupu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartZakupu.FocusedForeColor = System.Drawing.Color.Black;
            tbWartZakupu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWartZakupu.Hint = null;
            tbWartZakupu.HintForeColor = System.Drawing.Color.Gray;
            tbWartZakupu.Location = new System.Drawing.Point(122, 217);
            tbWartZakupu.MaxLength = 12;
            tbWartZakupu.Name = "tbWartZakupu";
            tbWartZakupu.Size = new System.Drawing.Size(147, 23);
            tbWartZakupu.TabIndex = 16;
            tbWartZakupu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbWartZakupu.Leave += tbWartZakupu_Leave;
            tbWartZakupu.Validating += tbWartZakupu_Validating;
            tbWartZakupu.Validated += tbWartZakupu_Validated;
            // 
            // lbl1
            // 
            lbl1.AutoSize = true;
            lbl1.Location = new System.Drawing.Point(20, 220);
            lbl1.Name = "lbl1";
            lbl1.Size = new System.Drawing.Size(94, 15);
            lbl1.TabIndex = 15;
            lbl1.Text = "Wartość zakupu";
            // 
            // gbFaKor
            // 
            gbFaKor.Controls.Add(btnNr);
            gbFaKor.Controls.Add(tbNazwa);
            gbFaKor.Controls.Add(lblNazwa1);
            gbFaKor.Controls.Add(tbNumer);
            gbFaKor.Controls.Add(lblNumer);
            gbFaKor.Controls.Add(tbNrKolejny);
            gbFaKor.Controls.Add(lblNrKolejny);
            gbFaKor.Controls.Add(btnRodzaj);
            gbFaKor.Controls.Add(cbRodzaj);
            gbFaKor.Location = new System.Drawing.Point(66, 133);
            gbFaKor.Name = "gbFaKor";
            gbFaKor.Size = new System.Drawing.Size(988, 78);
            gbFaKor.TabIndex = 14;
            gbFaKor.TabStop = false;
            gbFaKor.Text = "Środek trwały";
            // 
            // btnNr
            // 
            btnNr.CausesValidation = false;
            btnNr.FlatAppearance.BorderSize = 0;
            btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNr.Image = (System.Drawing.Image)resources.GetObject("btnNr.Image");
            btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNr.Location = new System.Drawing.Point(295, 17);
            btnNr.Name = "btnNr";
            btnNr.Size = new System.Drawing.Size(26, 23);
            btnNr.TabIndex = 3;
            btnNr.TabStop = false;
            btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNr.UseVisualStyleBackColor = true;
            btnNr.Click += btnNr_Click;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            tbNazwa.Location = new System.Drawing.Point(128, 47);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(789, 23);
            tbNazwa.TabIndex = 8;
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += tbNazwa_Validated;
            // 
            // lblNazwa1
            // 
            lblNazwa1.AutoSize = true;
            lblNazwa1.Location = new System.Drawing.Point(17, 51);
            lblNazwa1.Name = "lblNazwa1";
            lblNazwa1.Size = new System.Drawing.Size(45, 15);
            lblNazwa1.TabIndex = 7;
            lblNazwa1.Text = "Nazwa";
            // 
            // tbNumer
            // 
            tbNumer.AutoSelectText = false;
            tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNumer.Hint = null;
            tbNumer.HintForeColor = System.Drawing.Color.Gray;
            tbNumer.Location = new System.Drawing.Point(708, 16);
            tbNumer.MaxLength = 10;
            tbNumer.Name = "tbNumer";
            tbNumer.Size = new System.Drawing.Size(209, 23);
            tbNumer.TabIndex = 6;
            tbNumer.Enter += tbNumer_Enter;
            tbNumer.Validating += tbNumer_Validating;
            tbNumer.Validated += tbNumer_Validated;
            // 
            // lblNumer
            // 
            lblNumer.AutoSize = true;
            lblNumer.Location = new System.Drawing.Point(559, 20);
            lblNumer.Name = "lblNumer";
            lblNumer.Size = new System.Drawing.Size(122, 15);
            lblNumer.TabIndex = 5;
            lblNumer.Text = "Numer inwentarzowy";
            // 
            // tbNrKolejny
            // 
            tbNrKolejny.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrKolejny.AutoSelectText = false;
            tbNrKolejny.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrKolejny.FocusedForeColor = System.Drawing.Color.Black;
            tbNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNrKolejny.Hint = null;
            tbNrKolejny.HintForeColor = System.Drawing.Color.Gray;
            tbNrKolejny.Location = new System.Drawing.Point(323, 17);
            tbNrKolejny.Name = "tbNrKolejny";
            tbNrKolejny.Size = new System.Drawing.Size(209, 23);
            tbNrKolejny.TabIndex = 4;
            tbNrKolejny.Validating += tbNrKolejny_Validating;
            tbNrKolejny.Validated += tbNrKolejny_Validated;
            // 
            // lblNrKolejny
            // 
            lblNrKolejny.AutoSize = true;
            lblNrKolejny.Location = new System.Drawing.Point(228, 23);
            lblNrKolejny.Name = "lblNrKolejny";
            lblNrKolejny.Size = new System.Drawing.Size(61, 15);
            lblNrKolejny.TabIndex = 2;
            lblNrKolejny.Text = "Nr kolejny";
            // 
            // btnRodzaj
            // 
            btnRodzaj.CausesValidation = false;
            btnRodzaj.FlatAppearance.BorderSize = 0;
            btnRodzaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRodzaj.Image = (System.Drawing.Image)resources.GetObject("btnRodzaj.Image");
            btnRodzaj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnRodzaj.Location = new System.Drawing.Point(8, 17);
            btnRodzaj.Name = "btnRodzaj";
            btnRodzaj.Size = new System.Drawing.Size(100, 27);
            btnRodzaj.TabIndex = 0;
            btnRodzaj.Text = "Rodzaj";
            btnRodzaj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRodzaj.UseVisualStyleBackColor = true;
            btnRodzaj.Click += btnRodzaj_Click;
            // 
            // cbRodzaj
            // 
            cbRodzaj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbRodzaj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbRodzaj.DisplayMemberColList = new string[2] { "Rodzaj", "Nazwa" };
            cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            cbRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbRodzaj.FormattingEnabled = true;
            cbRodzaj.Location = new System.Drawing.Point(128, 16);
            cbRodzaj.MaxDropDownItems = 20;
            cbRodzaj.MaxLength = 3;
            cbRodzaj.Name = "cbRodzaj";
            cbRodzaj.Size = new System.Drawing.Size(87, 24);
            cbRodzaj.TabIndex = 1;
            cbRodzaj.Leave += cbRodzaj_Leave;
            cbRodzaj.Validating += cbRodzaj_Validating;
            cbRodzaj.Validated += cbRodzaj_Validated;
            // 
            // cbRW
            // 
            cbRW.DisplayMemberColList = new string[0];
            cbRW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbRW.FocusedForeColor = System.Drawing.Color.Black;
            cbRW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbRW.FormattingEnabled = true;
            cbRW.Location = new System.Drawing.Point(159, 103);
            cbRW.MaxDropDownItems = 20;
            cbRW.MaxLength = 3;
            cbRW.Name = "cbRW";
            cbRW.Size = new System.Drawing.Size(518, 24);
            cbRW.TabIndex = 13;
            cbRW.Validating += cbRW_Validating;
            cbRW.Validated += cbRW_Validated;
            // 
            // tblRW
            // 
            tblRW.AutoSize = true;
            tblRW.Location = new System.Drawing.Point(20, 106);
            tblRW.Name = "tblRW";
            tblRW.Size = new System.Drawing.Size(103, 15);
            tblRW.TabIndex = 12;
            tblRW.Text = "Rodzaj własności";
            // 
            // lblZF
            // 
            lblZF.AutoSize = true;
            lblZF.Location = new System.Drawing.Point(20, 78);
            lblZF.Name = "lblZF";
            lblZF.Size = new System.Drawing.Size(118, 15);
            lblZF.TabIndex = 10;
            lblZF.Text = "Źródło finansowania";
            // 
            // cbSP
            // 
            cbSP.DisplayMemberColList = new string[0];
            cbSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSP.FocusedForeColor = System.Drawing.Color.Black;
            cbSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbSP.FormattingEnabled = true;
            cbSP.Location = new System.Drawing.Point(159, 47);
            cbSP.MaxDropDownItems = 20;
            cbSP.MaxLength = 3;
            cbSP.Name = "cbSP";
            cbSP.Size = new System.Drawing.Size(518, 24);
            cbSP.TabIndex = 9;
            cbSP.Validating += cbSP_Validating;
            cbSP.Validated += cbSP_Validated;
            // 
            // lblSP
            // 
            lblSP.AutoSize = true;
            lblSP.Location = new System.Drawing.Point(20, 51);
            lblSP.Name = "lblSP";
            lblSP.Size = new System.Drawing.Size(108, 15);
            lblSP.TabIndex = 8;
            lblSP.Text = "Sposób przychodu";
            // 
            // dtpDataPrzychodu
            // 
            dtpDataPrzychodu.AllowNull = false;
            dtpDataPrzychodu.CustomFormat = "dd-MM-yyyy";
            dtpDataPrzychodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dtpDataPrzychodu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataPrzychodu.Location = new System.Drawing.Point(813, 15);
            dtpDataPrzychodu.Name = "dtpDataPrzychodu";
            dtpDataPrzychodu.ShowWeekNumbers = false;
            dtpDataPrzychodu.Size = new System.Drawing.Size(121, 23);
            dtpDataPrzychodu.TabIndex = 7;
            dtpDataPrzychodu.Value = new System.DateTime(2025, 11, 13, 0, 0, 0, 0);
            // 
            // lblDataRozchodu
            // 
            lblDataRozchodu.AutoSize = true;
            lblDataRozchodu.Location = new System.Drawing.Point(699, 21);
            lblDataRozchodu.Name = "lblDataRozchodu";
            lblDataRozchodu.Size = new System.Drawing.Size(92, 15);
            lblDataRozchodu.TabIndex = 6;
            lblDataRozchodu.Text = "Data przychodu";
            // 
            // dtpDataWystawienia
            // 
            dtpDataWystawienia.AllowNull = false;
            dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            dtpDataWystawienia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataWystawienia.Location = new System.Drawing.Point(556, 16);
            dtpDataWystawienia.Name = "dtpDataWystawienia";
            dtpDataWystawienia.ShowWeekNumbers = false;
            dtpDataWystawienia.Size = new System.Drawing.Size(121, 23);
            dtpDataWystawienia.TabIndex = 5;
            dtpDataWystawienia.Value = new System.DateTime(2025, 11, 13, 0, 0, 0, 0);
            // 
            // tbNrDok
            // 
            tbNrDok.AllowNegativeSign = false;
            tbNrDok.AutoSelectText = false;
            tbNrDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrDok.FocusedForeColor = System.Drawing.Color.Black;
            tbNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNrDok.Hint = null;
            tbNrDok.HintForeColor = System.Drawing.Color.Gray;
            tbNrDok.Location = new System.Drawing.Point(159, 18);
            tbNrDok.Name = "tbNrDok";
            tbNrDok.Size = new System.Drawing.Size(209, 23);
            tbNrDok.TabIndex = 3;
            tbNrDok.Validating += tbNrDok_Validating;
            tbNrDok.Validated += tbNrDok_Validated;
            // 
            // lblNrDok
            // 
            lblNrDok.AutoSize = true;
            lblNrDok.Location = new System.Drawing.Point(21, 22);
            lblNrDok.Name = "lblNrDok";
            lblNrDok.Size = new System.Drawing.Size(110, 15);
            lblNrDok.TabIndex = 2;
            lblNrDok.Text = "Numer dokumentu";
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(1079, 50);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(110, 29);
            btnExit.TabIndex = 1;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(1079, 14);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(110, 29);
            btnSave.TabIndex = 0;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblDataWystawienia
            // 
            lblDataWystawienia.AutoSize = true;
            lblDataWystawienia.Location = new System.Drawing.Point(442, 20);
            lblDataWystawienia.Name = "lblDataWystawienia";
            lblDataWystawienia.Size = new System.Drawing.Size(98, 15);
            lblDataWystawienia.TabIndex = 4;
            lblDataWystawienia.Text = "Data dokumentu";
            // 
            // panel3
            // 
            panel3.Controls.Add(gbOpis);
            panel3.Controls.Add(tbAktualizacja);
            panel3.Controls.Add(lblDataWprowadzenia);
            panel3.Controls.Add(tbUzytkownik);
            panel3.Controls.Add(lblWprowadzil);
            panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel3.Location = new System.Drawing.Point(0, 675);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1216, 140);
            panel3.TabIndex = 2;
            // 
            // gbOpis
            // 
            gbOpis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbOpis.Controls.Add(tbOpis);
            gbOpis.ForeColor = System.Drawing.SystemColors.ControlText;
            gbOpis.Location = new System.Drawing.Point(3, 7);
            gbOpis.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            gbOpis.Name = "gbOpis";
            gbOpis.Size = new System.Drawing.Size(1204, 99);
            gbOpis.TabIndex = 0;
            gbOpis.TabStop = false;
            gbOpis.Text = "Opis dokumentu";
            // 
            // tbOpis
            // 
            tbOpis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbOpis.AutoSelectText = false;
            tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            tbOpis.Hint = null;
            tbOpis.HintForeColor = System.Drawing.Color.Gray;
            tbOpis.Location = new System.Drawing.Point(8, 23);
            tbOpis.Multiline = true;
            tbOpis.Name = "tbOpis";
            tbOpis.Size = new System.Drawing.Size(1168, 68);
            tbOpis.TabIndex = 0;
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
            tbAktualizacja.Location = new System.Drawing.Point(448, 116);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(233, 21);
            tbAktualizacja.TabIndex = 4;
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
            tbUzytkownik.Location = new System.Drawing.Point(105, 116);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(282, 21);
            tbUzytkownik.TabIndex = 2;
            tbUzytkownik.TabStop = false;
            // 
            // panelf2
            // 
            panelf2.AllowDrop = true;
            panelf2.AutoScroll = true;
            panelf2.Controls.Add(panel2);
            panelf2.Controls.Add(panel4);
            panelf2.Controls.Add(panel5);
            panelf2.Controls.Add(panel6);
            panelf2.Controls.Add(panel7);
            panelf2.Controls.Add(panel99);
            panelf2.Controls.Add(grOpis);
            panelf2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelf2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            panelf2.Location = new System.Drawing.Point(0, 250);
            panelf2.Name = "panelf2";
            panelf2.Size = new System.Drawing.Size(1216, 425);
            panelf2.TabIndex = 1;
            panelf2.WrapContents = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(dtpDataProdukcji);
            panel2.Controls.Add(tbNFabr);
            panel2.Controls.Add(lblNFabr);
            panel2.Controls.Add(lblDataProdukcji);
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(854, 27);
            panel2.TabIndex = 0;
            // 
            // dtpDataProdukcji
            // 
            dtpDataProdukcji.AllowNull = false;
            dtpDataProdukcji.CustomFormat = "dd-MM-yyyy";
            dtpDataProdukcji.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dtpDataProdukcji.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataProdukcji.Location = new System.Drawing.Point(175, 1);
            dtpDataProdukcji.Name = "dtpDataProdukcji";
            dtpDataProdukcji.ShowWeekNumbers = false;
            dtpDataProdukcji.Size = new System.Drawing.Size(113, 23);
            dtpDataProdukcji.TabIndex = 1;
            dtpDataProdukcji.Value = new System.DateTime(2025, 11, 13, 0, 0, 0, 0);
            // 
            // tbNFabr
            // 
            tbNFabr.AutoSelectText = false;
            tbNFabr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNFabr.FocusedForeColor = System.Drawing.Color.Black;
            tbNFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNFabr.Hint = null;
            tbNFabr.HintForeColor = System.Drawing.Color.Gray;
            tbNFabr.Location = new System.Drawing.Point(465, 1);
            tbNFabr.MaxLength = 10;
            tbNFabr.Name = "tbNFabr";
            tbNFabr.Size = new System.Drawing.Size(380, 23);
            tbNFabr.TabIndex = 3;
            // 
            // lblNFabr
            // 
            lblNFabr.AutoSize = true;
            lblNFabr.Location = new System.Drawing.Point(339, 5);
            lblNFabr.Name = "lblNFabr";
            lblNFabr.Size = new System.Drawing.Size(98, 15);
            lblNFabr.TabIndex = 2;
            lblNFabr.Text = "Numer fabryczny";
            // 
            // lblDataProdukcji
            // 
            lblDataProdukcji.AutoSize = true;
            lblDataProdukcji.Location = new System.Drawing.Point(20, 5);
            lblDataProdukcji.Name = "lblDataProdukcji";
            lblDataProdukcji.Size = new System.Drawing.Size(148, 15);
            lblDataProdukcji.TabIndex = 0;
            lblDataProdukcji.Text = "Data wytworzenia/nabycia";
            // 
            // panel4
            // 
            panel4.Controls.Add(tbCharakterystyka);
            panel4.Controls.Add(lblCharaktrystyka);
            panel4.Location = new System.Drawing.Point(3, 36);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(854, 27);
            panel4.TabIndex = 1;
            // 
            // tbCharakterystyka
            // 
            tbCharakterystyka.AutoSelectText = false;
            tbCharakterystyka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbCharakterystyka.FocusedForeColor = System.Drawing.Color.Black;
            tbCharakterystyka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbCharakterystyka.Hint = null;
            tbCharakterystyka.HintForeColor = System.Drawing.Color.Gray;
            tbCharakterystyka.Location = new System.Drawing.Point(120, 1);
            tbCharakterystyka.Name = "tbCharakterystyka";
            tbCharakterystyka.Size = new System.Drawing.Size(725, 23);
            tbCharakterystyka.TabIndex = 1;
            // 
            // lblCharaktrystyka
            // 
            lblCharaktrystyka.AutoSize = true;
            lblCharaktrystyka.Location = new System.Drawing.Point(20, 6);
            lblCharaktrystyka.Name = "lblCharaktrystyka";
            lblCharaktrystyka.Size = new System.Drawing.Size(87, 15);
            lblCharaktrystyka.TabIndex = 0;
            lblCharaktrystyka.Text = "Charakterystka";
            // 
            // panel5
            // 
            panel5.Controls.Add(cbLokalizacja);
            panel5.Controls.Add(lblLokalizacja);
            panel5.Controls.Add(tbOE);
            panel5.Controls.Add(btnOE);
            panel5.Location = new System.Drawing.Point(3, 69);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(854, 27);
            panel5.TabIndex = 2;
            // 
            // cbLokalizacja
            // 
            cbLokalizacja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbLokalizacja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbLokalizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbLokalizacja.FocusedForeColor = System.Drawing.Color.Black;
            cbLokalizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbLokalizacja.Location = new System.Drawing.Point(465, 1);
            cbLokalizacja.MaxLength = 10;
            cbLokalizacja.Name = "cbLokalizacja";
            cbLokalizacja.Size = new System.Drawing.Size(380, 24);
            cbLokalizacja.TabIndex = 3;
            // 
            // lblLokalizacja
            // 
            lblLokalizacja.AutoSize = true;
            lblLokalizacja.Location = new System.Drawing.Point(373, 5);
            lblLokalizacja.Name = "lblLokalizacja";
            lblLokalizacja.Size = new System.Drawing.Size(69, 15);
            lblLokalizacja.TabIndex = 2;
            lblLokalizacja.Text = "Lokalizacja";
            // 
            // tbOE
            // 
            tbOE.AutoSelectText = false;
            tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOE.FocusedForeColor = System.Drawing.Color.Black;
            tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbOE.Hint = null;
            tbOE.HintForeColor = System.Drawing.Color.Gray;
            tbOE.Location = new System.Drawing.Point(120, 1);
            tbOE.Name = "tbOE";
            tbOE.Size = new System.Drawing.Size(243, 23);
            tbOE.TabIndex = 1;
            // 
            // btnOE
            // 
            btnOE.CausesValidation = false;
            btnOE.FlatAppearance.BorderSize = 0;
            btnOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOE.Image = (System.Drawing.Image)resources.GetObject("btnOE.Image");
            btnOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnOE.Location = new System.Drawing.Point(21, 0);
            btnOE.Name = "btnOE";
            btnOE.Size = new System.Drawing.Size(71, 22);
            btnOE.TabIndex = 0;
            btnOE.Text = "OE";
            btnOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOE.UseVisualStyleBackColor = true;
            btnOE.Click += btnOE_Click;
            // 
            // panel6
            // 
            panel6.Controls.Add(cbUZ);
            panel6.Controls.Add(lblUz);
            panel6.Location = new System.Drawing.Point(3, 102);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(854, 27);
            panel6.TabIndex = 3;
            // 
            // cbUZ
            // 
            cbUZ.DisplayMemberColList = new string[0];
            cbUZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbUZ.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbUZ.FocusedForeColor = System.Drawing.Color.Black;
            cbUZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbUZ.FormattingEnabled = true;
            cbUZ.Location = new System.Drawing.Point(120, 1);
            cbUZ.MaxDropDownItems = 20;
            cbUZ.MaxLength = 3;
            cbUZ.Name = "cbUZ";
            cbUZ.Size = new System.Drawing.Size(475, 24);
            cbUZ.TabIndex = 1;
            // 
            // lblUz
            // 
            lblUz.AutoSize = true;
            lblUz.Location = new System.Drawing.Point(20, 5);
            lblUz.Name = "lblUz";
            lblUz.Size = new System.Drawing.Size(68, 15);
            lblUz.TabIndex = 0;
            lblUz.Text = "Użytkownik";
            // 
            // panel7
            // 
            panel7.Controls.Add(lblInaczej);
            panel7.Controls.Add(panInaczej);
            panel7.Controls.Add(lblKosztowo);
            panel7.Controls.Add(lbl4);
            panel7.Controls.Add(lbl3);
            panel7.Controls.Add(panKosztowo);
            panel7.Controls.Add(panel8);
            panel7.Location = new System.Drawing.Point(3, 135);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(1186, 317);
            panel7.TabIndex = 4;
            // 
            // lblInaczej
            // 
            lblInaczej.AutoSize = true;
            lblInaczej.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblInaczej.Location = new System.Drawing.Point(1072, 23);
            lblInaczej.Name = "lblInaczej";
            lblInaczej.Size = new System.Drawing.Size(62, 15);
            lblInaczej.TabIndex = 3;
            lblInaczej.Text = "INACZEJ";
            lblInaczej.Visible = false;
            // 
            // panInaczej
            // 
            panInaczej.Controls.Add(panel23);
            panInaczej.Controls.Add(panel29);
            panInaczej.Controls.Add(panel33);
            panInaczej.Controls.Add(panel38);
            panInaczej.Controls.Add(panel39);
            panInaczej.Controls.Add(panel41);
            panInaczej.Controls.Add(panel42);
            panInaczej.Controls.Add(panWartInwUm2);
            panInaczej.Controls.Add(panWartInw2);
            panInaczej.Location = new System.Drawing.Point(820, 40);
            panInaczej.Name = "panInaczej";
            panInaczej.Size = new System.Drawing.Size(346, 273);
            panInaczej.TabIndex = 6;
            panInaczej.Visible = false;
            // 
            // panel23
            // 
            panel23.Controls.Add(tbKwOdl2);
            panel23.Controls.Add(panel24);
            panel23.Dock = System.Windows.Forms.DockStyle.Top;
            panel23.Location = new System.Drawing.Point(0, 224);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(346, 49);
            panel23.TabIndex = 8;
            // 
            // tbKwOdl2
            // 
            tbKwOdl2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKwOdl2.AutoSelectText = false;
            tbKwOdl2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKwOdl2.FocusedForeColor = System.Drawing.Color.Black;
            tbKwOdl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbKwOdl2.Hint = null;
            tbKwOdl2.HintForeColor = System.Drawing.Color.Gray;
            tbKwOdl2.Location = new System.Drawing.Point(184, 2);
            tbKwOdl2.MaxLength = 10;
            tbKwOdl2.Name = "tbKwOdl2";
            tbKwOdl2.Size = new System.Drawing.Size(159, 23);
            tbKwOdl2.TabIndex = 0;
            tbKwOdl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel24
            // 
            panel24.Controls.Add(panel25);
            panel24.Controls.Add(panel26);
            panel24.Location = new System.Drawing.Point(555, 0);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(548, 223);
            panel24.TabIndex = 17;
            // 
            // panel25
            // 
            panel25.Controls.Add(label3);
            panel25.Dock = System.Windows.Forms.DockStyle.Top;
            panel25.Location = new System.Drawing.Point(0, 28);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(548, 28);
            panel25.TabIndex = 7;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(117, 27);
            label3.TabIndex = 0;
            // 
            // panel26
            // 
            panel26.Dock = System.Windows.Forms.DockStyle.Top;
            panel26.Location = new System.Drawing.Point(0, 0);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(548, 28);
            panel26.TabIndex = 5;
            // 
            // panel29
            // 
            panel29.Controls.Add(tbUmDegr2);
            panel29.Controls.Add(panel30);
            panel29.Dock = System.Windows.Forms.DockStyle.Top;
            panel29.Location = new System.Drawing.Point(0, 196);
            panel29.Name = "panel29";
            panel29.Size = new System.Drawing.Size(346, 28);
            panel29.TabIndex = 7;
            // 
            // tbUmDegr2
            // 
            tbUmDegr2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbUmDegr2.AutoSelectText = false;
            tbUmDegr2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUmDegr2.FocusedForeColor = System.Drawing.Color.Black;
            tbUmDegr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbUmDegr2.Hint = null;
            tbUmDegr2.HintForeColor = System.Drawing.Color.Gray;
            tbUmDegr2.Location = new System.Drawing.Point(184, 2);
            tbUmDegr2.MaxLength = 10;
            tbUmDegr2.Name = "tbUmDegr2";
            tbUmDegr2.Size = new System.Drawing.Size(159, 23);
            tbUmDegr2.TabIndex = 0;
            tbUmDegr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel30
            // 
            panel30.Controls.Add(panel31);
            panel30.Controls.Add(panel32);
            panel30.Location = new System.Drawing.Point(555, 0);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(548, 223);
            panel30.TabIndex = 17;
            // 
            // panel31
            // 
            panel31.Controls.Add(label4);
            panel31.Dock = System.Windows.Forms.DockStyle.Top;
            panel31.Location = new System.Drawing.Point(0, 28);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(548, 28);
            panel31.TabIndex = 7;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(0, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(117, 27);
            label4.TabIndex = 0;
            // 
            // panel32
            // 
            panel32.Dock = System.Windows.Forms.DockStyle.Top;
            panel32.Location = new System.Drawing.Point(0, 0);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(548, 28);
            panel32.TabIndex = 5;
            // 
            // panel33
            // 
            panel33.Controls.Add(cbSposob2);
            panel33.Controls.Add(panel34);
            panel33.Dock = System.Windows.Forms.DockStyle.Top;
            panel33.Location = new System.Drawing.Point(0, 168);
            panel33.Name = "panel33";
            panel33.Size = new System.Drawing.Size(346, 28);
            panel33.TabIndex = 6;
            // 
            // cbSposob2
            // 
            cbSposob2.DisplayMemberColList = new string[0];
            cbSposob2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSposob2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSposob2.FocusedForeColor = System.Drawing.Color.Black;
            cbSposob2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbSposob2.FormattingEnabled = true;
            cbSposob2.Location = new System.Drawing.Point(134, 2);
            cbSposob2.MaxDropDownItems = 20;
            cbSposob2.MaxLength = 3;
            cbSposob2.Name = "cbSposob2";
            cbSposob2.Size = new System.Drawing.Size(209, 24);
            cbSposob2.TabIndex = 0;
            // 
            // panel34
            // 
            panel34.Controls.Add(panel35);
            panel34.Controls.Add(panel36);
            panel34.Location = new System.Drawing.Point(555, 0);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(548, 223);
            panel34.TabIndex = 17;
            // 
            // panel35
            // 
            panel35.Controls.Add(label5);
            panel35.Dock = System.Windows.Forms.DockStyle.Top;
            panel35.Location = new System.Drawing.Point(0, 28);
            panel35.Name = "panel35";
            panel35.Size = new System.Drawing.Size(548, 28);
            panel35.TabIndex = 7;
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(0, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(117, 27);
            label5.TabIndex = 0;
            // 
            // panel36
            // 
            panel36.Dock = System.Windows.Forms.DockStyle.Top;
            panel36.Location = new System.Drawing.Point(0, 0);
            panel36.Name = "panel36";
            panel36.Size = new System.Drawing.Size(548, 28);
            panel36.TabIndex = 5;
            // 
            // panel38
            // 
            panel38.Controls.Add(cbKod2);
            panel38.Dock = System.Windows.Forms.DockStyle.Top;
            panel38.Location = new System.Drawing.Point(0, 140);
            panel38.Name = "panel38";
            panel38.Size = new System.Drawing.Size(346, 28);
            panel38.TabIndex = 5;
            // 
            // cbKod2
            // 
            cbKod2.DisplayMemberColList = new string[0];
            cbKod2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbKod2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbKod2.FocusedForeColor = System.Drawing.Color.Black;
            cbKod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbKod2.FormattingEnabled = true;
            cbKod2.Location = new System.Drawing.Point(29, 2);
            cbKod2.MaxDropDownItems = 20;
            cbKod2.MaxLength = 3;
            cbKod2.Name = "cbKod2";
            cbKod2.Size = new System.Drawing.Size(314, 24);
            cbKod2.TabIndex = 0;
            // 
            // panel39
            // 
            panel39.Controls.Add(tbWsk2);
            panel39.Controls.Add(panel40);
            panel39.Dock = System.Windows.Forms.DockStyle.Top;
            panel39.Location = new System.Drawing.Point(0, 112);
            panel39.Name = "panel39";
            panel39.Size = new System.Drawing.Size(346, 28);
            panel39.TabIndex = 4;
            // 
            // tbWsk2
            // 
            tbWsk2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWsk2.AutoSelectText = false;
            tbWsk2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWsk2.FocusedForeColor = System.Drawing.Color.Black;
            tbWsk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWsk2.Hint = null;
            tbWsk2.HintForeColor = System.Drawing.Color.Gray;
            tbWsk2.Location = new System.Drawing.Point(184, 2);
            tbWsk2.MaxLength = 10;
            tbWsk2.Name = "tbWsk2";
            tbWsk2.Size = new System.Drawing.Size(159, 23);
            tbWsk2.TabIndex = 0;
            tbWsk2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel40
            // 
            panel40.Location = new System.Drawing.Point(555, 0);
            panel40.Name = "panel40";
            panel40.Size = new System.Drawing.Size(548, 223);
            panel40.TabIndex = 17;
            // 
            // panel41
            // 
            panel41.Controls.Add(chISA2);
            panel41.Controls.Add(tbStawka2);
            panel41.Dock = System.Windows.Forms.DockStyle.Top;
            panel41.Location = new System.Drawing.Point(0, 84);
            panel41.Name = "panel41";
            panel41.Size = new System.Drawing.Size(346, 28);
            panel41.TabIndex = 3;
            // 
            // chISA2
            // 
            chISA2.AutoSize = true;
            chISA2.Location = new System.Drawing.Point(57, 5);
            chISA2.Name = "chISA2";
            chISA2.Size = new System.Drawing.Size(98, 19);
            chISA2.TabIndex = 0;
            chISA2.Text = "indywidualna";
            chISA2.UseVisualStyleBackColor = true;
            // 
            // tbStawka2
            // 
            tbStawka2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbStawka2.AutoSelectText = false;
            tbStawka2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbStawka2.FocusedForeColor = System.Drawing.Color.Black;
            tbStawka2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbStawka2.Hint = null;
            tbStawka2.HintForeColor = System.Drawing.Color.Gray;
            tbStawka2.Location = new System.Drawing.Point(184, 2);
            tbStawka2.MaxLength = 10;
            tbStawka2.Name = "tbStawka2";
            tbStawka2.Size = new System.Drawing.Size(159, 23);
            tbStawka2.TabIndex = 1;
            tbStawka2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel42
            // 
            panel42.Controls.Add(tbWartUm2);
            panel42.Dock = System.Windows.Forms.DockStyle.Top;
            panel42.Location = new System.Drawing.Point(0, 56);
            panel42.Name = "panel42";
            panel42.Size = new System.Drawing.Size(346, 28);
            panel42.TabIndex = 2;
            // 
            // tbWartUm2
            // 
            tbWartUm2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWartUm2.AutoSelectText = false;
            tbWartUm2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartUm2.FocusedForeColor = System.Drawing.Color.Black;
            tbWartUm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWartUm2.Hint = null;
            tbWartUm2.HintForeColor = System.Drawing.Color.Gray;
            tbWartUm2.Location = new System.Drawing.Point(184, 2);
            tbWartUm2.MaxLength = 12;
            tbWartUm2.Name = "tbWartUm2";
            tbWartUm2.Size = new System.Drawing.Size(159, 23);
            tbWartUm2.TabIndex = 0;
            tbWartUm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panWartInw2
            // 
            panWartInw2.Controls.Add(tbWartInw2);
            panWartInw2.Dock = System.Windows.Forms.DockStyle.Top;
            panWartInw2.Location = new System.Drawing.Point(0, 0);
            panWartInw2.Name = "panWartInw2";
            panWartInw2.Size = new System.Drawing.Size(346, 28);
            panWartInw2.TabIndex = 0;
            // 
            // tbWartInw2
            // 
            tbWartInw2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWartInw2.AutoSelectText = false;
            tbWartInw2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartInw2.FocusedForeColor = System.Drawing.Color.Black;
            tbWartInw2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWartInw2.Hint = null;
            tbWartInw2.HintForeColor = System.Drawing.Color.Gray;
            tbWartInw2.Location = new System.Drawing.Point(184, 2);
            tbWartInw2.MaxLength = 12;
            tbWartInw2.Name = "tbWartInw2";
            tbWartInw2.Size = new System.Drawing.Size(159, 23);
            tbWartInw2.TabIndex = 0;
            tbWartInw2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbWartInw2.Validating += tbWartInw2_Validating;
            tbWartInw2.Validated += tbWartInw2_Validated;
            // 
            // lblKosztowo
            // 
            lblKosztowo.AutoSize = true;
            lblKosztowo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblKosztowo.Location = new System.Drawing.Point(695, 20);
            lblKosztowo.Name = "lblKosztowo";
            lblKosztowo.Size = new System.Drawing.Size(83, 15);
            lblKosztowo.TabIndex = 2;
            lblKosztowo.Text = "KOSZTOWO";
            lblKosztowo.Visible = false;
            // 
            // lbl4
            // 
            lbl4.AutoSize = true;
            lbl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbl4.Location = new System.Drawing.Point(355, 20);
            lbl4.Name = "lbl4";
            lbl4.Size = new System.Drawing.Size(87, 15);
            lbl4.TabIndex = 1;
            lbl4.Text = "BILANSOWO";
            // 
            // lbl3
            // 
            lbl3.AutoSize = true;
            lbl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbl3.Location = new System.Drawing.Point(38, 20);
            lbl3.Name = "lbl3";
            lbl3.Size = new System.Drawing.Size(164, 15);
            lbl3.TabIndex = 0;
            lbl3.Text = "Amortyzacja i umorzenie";
            // 
            // panKosztowo
            // 
            panKosztowo.Controls.Add(panel18);
            panKosztowo.Controls.Add(panel48);
            panKosztowo.Controls.Add(panel88);
            panKosztowo.Controls.Add(panel78);
            panKosztowo.Controls.Add(panel68);
            panKosztowo.Controls.Add(panel57);
            panKosztowo.Controls.Add(panel47);
            panKosztowo.Controls.Add(panWartInwUm1);
            panKosztowo.Controls.Add(panWartInw1);
            panKosztowo.Location = new System.Drawing.Point(475, 40);
            panKosztowo.Name = "panKosztowo";
            panKosztowo.Size = new System.Drawing.Size(345, 274);
            panKosztowo.TabIndex = 5;
            panKosztowo.Visible = false;
            // 
            // panel18
            // 
            panel18.Controls.Add(tbKwOdl1);
            panel18.Dock = System.Windows.Forms.DockStyle.Top;
            panel18.Location = new System.Drawing.Point(0, 224);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(345, 49);
            panel18.TabIndex = 8;
            // 
            // tbKwOdl1
            // 
            tbKwOdl1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKwOdl1.AutoSelectText = false;
            tbKwOdl1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKwOdl1.FocusedForeColor = System.Drawing.Color.Black;
            tbKwOdl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbKwOdl1.Hint = null;
            tbKwOdl1.HintForeColor = System.Drawing.Color.Gray;
            tbKwOdl1.Location = new System.Drawing.Point(180, 2);
            tbKwOdl1.MaxLength = 10;
            tbKwOdl1.Name = "tbKwOdl1";
            tbKwOdl1.Size = new System.Drawing.Size(159, 23);
            tbKwOdl1.TabIndex = 0;
            tbKwOdl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel48
            // 
            panel48.Controls.Add(tbUmDegr1);
            panel48.Dock = System.Windows.Forms.DockStyle.Top;
            panel48.Location = new System.Drawing.Point(0, 196);
            panel48.Name = "panel48";
            panel48.Size = new System.Drawing.Size(345, 28);
            panel48.TabIndex = 7;
            // 
            // tbUmDegr1
            // 
            tbUmDegr1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbUmDegr1.AutoSelectText = false;
            tbUmDegr1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUmDegr1.FocusedForeColor = System.Drawing.Color.Black;
            tbUmDegr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbUmDegr1.Hint = null;
            tbUmDegr1.HintForeColor = System.Drawing.Color.Gray;
            tbUmDegr1.Location = new System.Drawing.Point(180, 2);
            tbUmDegr1.MaxLength = 10;
            tbUmDegr1.Name = "tbUmDegr1";
            tbUmDegr1.Size = new System.Drawing.Size(159, 23);
            tbUmDegr1.TabIndex = 0;
            tbUmDegr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel88
            // 
            panel88.Controls.Add(cbSposob1);
            panel88.Dock = System.Windows.Forms.DockStyle.Top;
            panel88.Location = new System.Drawing.Point(0, 168);
            panel88.Name = "panel88";
            panel88.Size = new System.Drawing.Size(345, 28);
            panel88.TabIndex = 6;
            // 
            // cbSposob1
            // 
            cbSposob1.DisplayMemberColList = new string[0];
            cbSposob1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSposob1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSposob1.FocusedForeColor = System.Drawing.Color.Black;
            cbSposob1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbSposob1.FormattingEnabled = true;
            cbSposob1.Location = new System.Drawing.Point(130, 2);
            cbSposob1.MaxDropDownItems = 20;
            cbSposob1.MaxLength = 3;
            cbSposob1.Name = "cbSposob1";
            cbSposob1.Size = new System.Drawing.Size(209, 24);
            cbSposob1.TabIndex = 0;
            // 
            // panel78
            // 
            panel78.Controls.Add(cbKod1);
            panel78.Dock = System.Windows.Forms.DockStyle.Top;
            panel78.Location = new System.Drawing.Point(0, 140);
            panel78.Name = "panel78";
            panel78.Size = new System.Drawing.Size(345, 28);
            panel78.TabIndex = 5;
            // 
            // cbKod1
            // 
            cbKod1.DisplayMemberColList = new string[0];
            cbKod1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbKod1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbKod1.FocusedForeColor = System.Drawing.Color.Black;
            cbKod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbKod1.FormattingEnabled = true;
            cbKod1.Location = new System.Drawing.Point(25, 2);
            cbKod1.MaxDropDownItems = 20;
            cbKod1.MaxLength = 3;
            cbKod1.Name = "cbKod1";
            cbKod1.Size = new System.Drawing.Size(314, 24);
            cbKod1.TabIndex = 0;
            // 
            // panel68
            // 
            panel68.Controls.Add(tbWsk1);
            panel68.Dock = System.Windows.Forms.DockStyle.Top;
            panel68.Location = new System.Drawing.Point(0, 112);
            panel68.Name = "panel68";
            panel68.Size = new System.Drawing.Size(345, 28);
            panel68.TabIndex = 4;
            // 
            // tbWsk1
            // 
            tbWsk1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWsk1.AutoSelectText = false;
            tbWsk1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWsk1.FocusedForeColor = System.Drawing.Color.Black;
            tbWsk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWsk1.Hint = null;
            tbWsk1.HintForeColor = System.Drawing.Color.Gray;
            tbWsk1.Location = new System.Drawing.Point(180, 2);
            tbWsk1.MaxLength = 10;
            tbWsk1.Name = "tbWsk1";
            tbWsk1.Size = new System.Drawing.Size(159, 23);
            tbWsk1.TabIndex = 0;
            tbWsk1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel57
            // 
            panel57.Controls.Add(chISA1);
            panel57.Controls.Add(tbStawka1);
            panel57.Dock = System.Windows.Forms.DockStyle.Top;
            panel57.Location = new System.Drawing.Point(0, 84);
            panel57.Name = "panel57";
            panel57.Size = new System.Drawing.Size(345, 28);
            panel57.TabIndex = 3;
            // 
            // chISA1
            // 
            chISA1.AutoSize = true;
            chISA1.Location = new System.Drawing.Point(57, 6);
            chISA1.Name = "chISA1";
            chISA1.Size = new System.Drawing.Size(98, 19);
            chISA1.TabIndex = 0;
            chISA1.Text = "indywidualna";
            chISA1.UseVisualStyleBackColor = true;
            // 
            // tbStawka1
            // 
            tbStawka1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbStawka1.AutoSelectText = false;
            tbStawka1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbStawka1.FocusedForeColor = System.Drawing.Color.Black;
            tbStawka1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbStawka1.Hint = null;
            tbStawka1.HintForeColor = System.Drawing.Color.Gray;
            tbStawka1.Location = new System.Drawing.Point(180, 2);
            tbStawka1.MaxLength = 10;
            tbStawka1.Name = "tbStawka1";
            tbStawka1.Size = new System.Drawing.Size(159, 23);
            tbStawka1.TabIndex = 1;
            tbStawka1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel47
            // 
            panel47.Controls.Add(tbWartUm1);
            panel47.Dock = System.Windows.Forms.DockStyle.Top;
            panel47.Location = new System.Drawing.Point(0, 56);
            panel47.Name = "panel47";
            panel47.Size = new System.Drawing.Size(345, 28);
            panel47.TabIndex = 2;
            // 
            // tbWartUm1
            // 
            tbWartUm1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWartUm1.AutoSelectText = false;
            tbWartUm1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartUm1.FocusedForeColor = System.Drawing.Color.Black;
            tbWartUm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWartUm1.Hint = null;
            tbWartUm1.HintForeColor = System.Drawing.Color.Gray;
            tbWartUm1.Location = new System.Drawing.Point(180, 2);
            tbWartUm1.MaxLength = 12;
            tbWartUm1.Name = "tbWartUm1";
            tbWartUm1.Size = new System.Drawing.Size(159, 23);
            tbWartUm1.TabIndex = 0;
            tbWartUm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panWartInw1
            // 
            panWartInw1.Controls.Add(tbWartInw1);
            panWartInw1.Dock = System.Windows.Forms.DockStyle.Top;
            panWartInw1.Location = new System.Drawing.Point(0, 0);
            panWartInw1.Name = "panWartInw1";
            panWartInw1.Size = new System.Drawing.Size(345, 28);
            panWartInw1.TabIndex = 0;
            // 
            // tbWartInw1
            // 
            tbWartInw1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWartInw1.AutoSelectText = false;
            tbWartInw1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartInw1.FocusedForeColor = System.Drawing.Color.Black;
            tbWartInw1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWartInw1.Hint = null;
            tbWartInw1.HintForeColor = System.Drawing.Color.Gray;
            tbWartInw1.Location = new System.Drawing.Point(180, 2);
            tbWartInw1.MaxLength = 12;
            tbWartInw1.Name = "tbWartInw1";
            tbWartInw1.Size = new System.Drawing.Size(159, 23);
            tbWartInw1.TabIndex = 0;
            tbWartInw1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbWartInw1.Validating += tbWartInw1_Validating;
            tbWartInw1.Validated += tbWartInw1_Validated;
            // 
            // panel8
            // 
            panel8.Controls.Add(panel16);
            panel8.Controls.Add(panel15);
            panel8.Controls.Add(panel14);
            panel8.Controls.Add(panel13);
            panel8.Controls.Add(panel12);
            panel8.Controls.Add(panel11);
            panel8.Controls.Add(panel10);
            panel8.Controls.Add(panel17);
            panel8.Controls.Add(panel9);
            panel8.Location = new System.Drawing.Point(5, 40);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(470, 274);
            panel8.TabIndex = 4;
            // 
            // panel16
            // 
            panel16.Controls.Add(lblInfoAm);
            panel16.Controls.Add(tbKwOdl);
            panel16.Controls.Add(lbl13);
            panel16.Dock = System.Windows.Forms.DockStyle.Top;
            panel16.Location = new System.Drawing.Point(0, 224);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(470, 49);
            panel16.TabIndex = 8;
            // 
            // lblInfoAm
            // 
            lblInfoAm.AutoSize = true;
            lblInfoAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblInfoAm.Location = new System.Drawing.Point(11, 31);
            lblInfoAm.Name = "lblInfoAm";
            lblInfoAm.Size = new System.Drawing.Size(292, 13);
            lblInfoAm.TabIndex = 2;
            lblInfoAm.Text = "* pomniejsza amortyzację, gdy zaznaczono parametr globalny";
            // 
            // tbKwOdl
            // 
            tbKwOdl.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKwOdl.AutoSelectText = false;
            tbKwOdl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKwOdl.FocusedForeColor = System.Drawing.Color.Black;
            tbKwOdl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbKwOdl.Hint = null;
            tbKwOdl.HintForeColor = System.Drawing.Color.Gray;
            tbKwOdl.Location = new System.Drawing.Point(303, 2);
            tbKwOdl.MaxLength = 10;
            tbKwOdl.Name = "tbKwOdl";
            tbKwOdl.Size = new System.Drawing.Size(159, 23);
            tbKwOdl.TabIndex = 1;
            tbKwOdl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbKwOdl.Leave += tbKwOdl_Leave;
            // 
            // lbl13
            // 
            lbl13.AutoSize = true;
            lbl13.Location = new System.Drawing.Point(12, 3);
            lbl13.Name = "lbl13";
            lbl13.Size = new System.Drawing.Size(150, 15);
            lbl13.TabIndex = 0;
            lbl13.Text = "Kwota odliczenia (NKUP)*";
            // 
            // panel15
            // 
            panel15.Controls.Add(tbUmDegr);
            panel15.Controls.Add(lbl12);
            panel15.Dock = System.Windows.Forms.DockStyle.Top;
            panel15.Location = new System.Drawing.Point(0, 196);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(470, 28);
            panel15.TabIndex = 7;
            // 
            // tbUmDegr
            // 
            tbUmDegr.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbUmDegr.AutoSelectText = false;
            tbUmDegr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUmDegr.FocusedForeColor = System.Drawing.Color.Black;
            tbUmDegr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbUmDegr.Hint = null;
            tbUmDegr.HintForeColor = System.Drawing.Color.Gray;
            tbUmDegr.Location = new System.Drawing.Point(303, 2);
            tbUmDegr.MaxLength = 10;
            tbUmDegr.Name = "tbUmDegr";
            tbUmDegr.Size = new System.Drawing.Size(159, 23);
            tbUmDegr.TabIndex = 1;
            tbUmDegr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbUmDegr.Leave += tbUmDegr_Leave;
            // 
            // lbl12
            // 
            lbl12.AutoSize = true;
            lbl12.Location = new System.Drawing.Point(12, 3);
            lbl12.Name = "lbl12";
            lbl12.Size = new System.Drawing.Size(216, 15);
            lbl12.TabIndex = 0;
            lbl12.Text = "Umorzenie startu metody degresywnej";
            // 
            // panel14
            // 
            panel14.Controls.Add(cbSposob);
            panel14.Controls.Add(lbl11);
            panel14.Dock = System.Windows.Forms.DockStyle.Top;
            panel14.Location = new System.Drawing.Point(0, 168);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(470, 28);
            panel14.TabIndex = 6;
            // 
            // cbSposob
            // 
            cbSposob.DisplayMemberColList = new string[0];
            cbSposob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSposob.FocusedForeColor = System.Drawing.Color.Black;
            cbSposob.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbSposob.FormattingEnabled = true;
            cbSposob.Location = new System.Drawing.Point(253, 2);
            cbSposob.MaxDropDownItems = 20;
            cbSposob.MaxLength = 3;
            cbSposob.Name = "cbSposob";
            cbSposob.Size = new System.Drawing.Size(209, 24);
            cbSposob.TabIndex = 1;
            cbSposob.SelectedIndexChanged += cbSposob_SelectedIndexChanged;
            // 
            // lbl11
            // 
            lbl11.AutoSize = true;
            lbl11.Location = new System.Drawing.Point(12, 3);
            lbl11.Name = "lbl11";
            lbl11.Size = new System.Drawing.Size(114, 15);
            lbl11.TabIndex = 0;
            lbl11.Text = "Sposób amortyzacji";
            // 
            // panel13
            // 
            panel13.Controls.Add(cbKod);
            panel13.Controls.Add(lbl10);
            panel13.Dock = System.Windows.Forms.DockStyle.Top;
            panel13.Location = new System.Drawing.Point(0, 140);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(470, 28);
            panel13.TabIndex = 5;
            // 
            // cbKod
            // 
            cbKod.DisplayMemberColList = new string[0];
            cbKod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbKod.FocusedForeColor = System.Drawing.Color.Black;
            cbKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbKod.FormattingEnabled = true;
            cbKod.Location = new System.Drawing.Point(148, 2);
            cbKod.MaxDropDownItems = 20;
            cbKod.MaxLength = 3;
            cbKod.Name = "cbKod";
            cbKod.Size = new System.Drawing.Size(314, 24);
            cbKod.TabIndex = 1;
            cbKod.SelectedIndexChanged += cbKod_SelectedIndexChanged;
            // 
            // lbl10
            // 
            lbl10.AutoSize = true;
            lbl10.Location = new System.Drawing.Point(12, 3);
            lbl10.Name = "lbl10";
            lbl10.Size = new System.Drawing.Size(94, 15);
            lbl10.TabIndex = 0;
            lbl10.Text = "Kod amortyzacji";
            // 
            // panel12
            // 
            panel12.Controls.Add(tbWsk);
            panel12.Controls.Add(lbl9);
            panel12.Dock = System.Windows.Forms.DockStyle.Top;
            panel12.Location = new System.Drawing.Point(0, 112);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(470, 28);
            panel12.TabIndex = 4;
            // 
            // tbWsk
            // 
            tbWsk.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWsk.AutoSelectText = false;
            tbWsk.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWsk.FocusedForeColor = System.Drawing.Color.Black;
            tbWsk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWsk.Hint = null;
            tbWsk.HintForeColor = System.Drawing.Color.Gray;
            tbWsk.Location = new System.Drawing.Point(303, 2);
            tbWsk.MaxLength = 10;
            tbWsk.Name = "tbWsk";
            tbWsk.Size = new System.Drawing.Size(159, 23);
            tbWsk.TabIndex = 1;
            tbWsk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbWsk.Leave += tbWsk_Leave;
            // 
            // lbl9
            // 
            lbl9.AutoSize = true;
            lbl9.Location = new System.Drawing.Point(12, 3);
            lbl9.Name = "lbl9";
            lbl9.Size = new System.Drawing.Size(166, 15);
            lbl9.TabIndex = 0;
            lbl9.Text = "Wskaźnik zwiększenia stawki";
            // 
            // panel11
            // 
            panel11.Controls.Add(chISA);
            panel11.Controls.Add(lbl8);
            panel11.Controls.Add(tbStawka);
            panel11.Controls.Add(label13);
            panel11.Dock = System.Windows.Forms.DockStyle.Top;
            panel11.Location = new System.Drawing.Point(0, 84);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(470, 28);
            panel11.TabIndex = 3;
            // 
            // chISA
            // 
            chISA.AutoSize = true;
            chISA.Location = new System.Drawing.Point(185, 5);
            chISA.Name = "chISA";
            chISA.Size = new System.Drawing.Size(98, 19);
            chISA.TabIndex = 1;
            chISA.Text = "indywidualna";
            chISA.UseVisualStyleBackColor = true;
            // 
            // lbl8
            // 
            lbl8.AutoSize = true;
            lbl8.Location = new System.Drawing.Point(13, 3);
            lbl8.Name = "lbl8";
            lbl8.Size = new System.Drawing.Size(131, 15);
            lbl8.TabIndex = 0;
            lbl8.Text = "Stawka amortyzacji(%)";
            // 
            // tbStawka
            // 
            tbStawka.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbStawka.AutoSelectText = false;
            tbStawka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbStawka.FocusedForeColor = System.Drawing.Color.Black;
            tbStawka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbStawka.Hint = null;
            tbStawka.HintForeColor = System.Drawing.Color.Gray;
            tbStawka.Location = new System.Drawing.Point(303, 2);
            tbStawka.MaxLength = 10;
            tbStawka.Name = "tbStawka";
            tbStawka.Size = new System.Drawing.Size(159, 23);
            tbStawka.TabIndex = 2;
            tbStawka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbStawka.Leave += tbStawka_Leave;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(12, 3);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(0, 15);
            label13.TabIndex = 1;
            // 
            // panel10
            // 
            panel10.Controls.Add(tbWartUm);
            panel10.Controls.Add(lbl7);
            panel10.Dock = System.Windows.Forms.DockStyle.Top;
            panel10.Location = new System.Drawing.Point(0, 56);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(470, 28);
            panel10.TabIndex = 2;
            // 
            // tbWartUm
            // 
            tbWartUm.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWartUm.AutoSelectText = false;
            tbWartUm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartUm.FocusedForeColor = System.Drawing.Color.Black;
            tbWartUm.Hint = null;
            tbWartUm.HintForeColor = System.Drawing.Color.Gray;
            tbWartUm.Location = new System.Drawing.Point(303, 2);
            tbWartUm.MaxLength = 12;
            tbWartUm.Name = "tbWartUm";
            tbWartUm.Size = new System.Drawing.Size(159, 21);
            tbWartUm.TabIndex = 1;
            tbWartUm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbWartUm.Leave += tbWartUm_Leave;
            // 
            // lbl7
            // 
            lbl7.AutoSize = true;
            lbl7.Location = new System.Drawing.Point(12, 3);
            lbl7.Name = "lbl7";
            lbl7.Size = new System.Drawing.Size(101, 15);
            lbl7.TabIndex = 0;
            lbl7.Text = "Umorzenie startu";
            // 
            // panel9
            // 
            panel9.Controls.Add(tbWartInw);
            panel9.Controls.Add(lbl6);
            panel9.Dock = System.Windows.Forms.DockStyle.Top;
            panel9.Location = new System.Drawing.Point(0, 0);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(470, 28);
            panel9.TabIndex = 0;
            // 
            // tbWartInw
            // 
            tbWartInw.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWartInw.AutoSelectText = false;
            tbWartInw.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartInw.FocusedForeColor = System.Drawing.Color.Black;
            tbWartInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWartInw.Hint = null;
            tbWartInw.HintForeColor = System.Drawing.Color.Gray;
            tbWartInw.Location = new System.Drawing.Point(303, 3);
            tbWartInw.MaxLength = 12;
            tbWartInw.Name = "tbWartInw";
            tbWartInw.Size = new System.Drawing.Size(159, 23);
            tbWartInw.TabIndex = 1;
            tbWartInw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbWartInw.Leave += tbWartInw_Leave;
            tbWartInw.Validating += tbWartInw_Validating;
            tbWartInw.Validated += tbWartInw_Validated;
            // 
            // lbl6
            // 
            lbl6.AutoSize = true;
            lbl6.Location = new System.Drawing.Point(12, 3);
            lbl6.Name = "lbl6";
            lbl6.Size = new System.Drawing.Size(130, 15);
            lbl6.TabIndex = 0;
            lbl6.Text = "Wartość inwentarzowa";
            // 
            // panel99
            // 
            panel99.Controls.Add(groupBox1);
            panel99.Dock = System.Windows.Forms.DockStyle.Top;
            panel99.Location = new System.Drawing.Point(3, 458);
            panel99.Name = "panel99";
            panel99.Size = new System.Drawing.Size(1186, 85);
            panel99.TabIndex = 5;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(chM12);
            groupBox1.Controls.Add(chM11);
            groupBox1.Controls.Add(chM10);
            groupBox1.Controls.Add(chM9);
            groupBox1.Controls.Add(chM8);
            groupBox1.Controls.Add(chM7);
            groupBox1.Controls.Add(chM6);
            groupBox1.Controls.Add(chM5);
            groupBox1.Controls.Add(chM4);
            groupBox1.Controls.Add(chM3);
            groupBox1.Controls.Add(chM2);
            groupBox1.Controls.Add(chM1);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new System.Drawing.Point(63, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(859, 68);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = " Za jakie miesiące naliczać";
            // 
            // chM12
            // 
            chM12.Location = new System.Drawing.Point(736, 9);
            chM12.Name = "chM12";
            chM12.Size = new System.Drawing.Size(49, 28);
            chM12.TabIndex = 11;
            chM12.Text = "XII";
            chM12.UseVisualStyleBackColor = true;
            // 
            // chM11
            // 
            chM11.Location = new System.Drawing.Point(676, 9);
            chM11.Name = "chM11";
            chM11.Size = new System.Drawing.Size(43, 28);
            chM11.TabIndex = 10;
            chM11.Text = "XI";
            chM11.UseVisualStyleBackColor = true;
            // 
            // chM10
            // 
            chM10.Location = new System.Drawing.Point(624, 9);
            chM10.Name = "chM10";
            chM10.Size = new System.Drawing.Size(45, 28);
            chM10.TabIndex = 9;
            chM10.Text = "X";
            chM10.UseVisualStyleBackColor = true;
            // 
            // chM9
            // 
            chM9.Location = new System.Drawing.Point(569, 9);
            chM9.Name = "chM9";
            chM9.Size = new System.Drawing.Size(49, 28);
            chM9.TabIndex = 8;
            chM9.Text = "IX";
            // 
            // chM8
            // 
            chM8.Location = new System.Drawing.Point(512, 9);
            chM8.Name = "chM8";
            chM8.Size = new System.Drawing.Size(49, 28);
            chM8.TabIndex = 7;
            chM8.Text = "VIII";
            chM8.UseVisualStyleBackColor = true;
            // 
            // chM7
            // 
            chM7.Location = new System.Drawing.Point(459, 9);
            chM7.Name = "chM7";
            chM7.Size = new System.Drawing.Size(47, 28);
            chM7.TabIndex = 6;
            chM7.Text = "VII";
            chM7.UseVisualStyleBackColor = true;
            // 
            // chM6
            // 
            chM6.Location = new System.Drawing.Point(411, 9);
            chM6.Name = "chM6";
            chM6.Size = new System.Drawing.Size(44, 28);
            chM6.TabIndex = 5;
            chM6.Text = "VI";
            chM6.UseVisualStyleBackColor = true;
            // 
            // chM5
            // 
            chM5.Location = new System.Drawing.Point(362, 9);
            chM5.Name = "chM5";
            chM5.Size = new System.Drawing.Size(42, 28);
            chM5.TabIndex = 4;
            chM5.Text = "V";
            chM5.UseVisualStyleBackColor = true;
            // 
            // chM4
            // 
            chM4.Location = new System.Drawing.Point(307, 9);
            chM4.Name = "chM4";
            chM4.Size = new System.Drawing.Size(49, 28);
            chM4.TabIndex = 3;
            chM4.Text = "IV";
            chM4.UseVisualStyleBackColor = true;
            // 
            // chM3
            // 
            chM3.Location = new System.Drawing.Point(253, 9);
            chM3.Name = "chM3";
            chM3.Size = new System.Drawing.Size(49, 28);
            chM3.TabIndex = 2;
            chM3.Text = "III";
            chM3.UseVisualStyleBackColor = true;
            // 
            // chM2
            // 
            chM2.Location = new System.Drawing.Point(207, 9);
            chM2.Name = "chM2";
            chM2.Size = new System.Drawing.Size(38, 28);
            chM2.TabIndex = 1;
            chM2.Text = "II";
            chM2.UseVisualStyleBackColor = true;
            // 
            // chM1
            // 
            chM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            chM1.Location = new System.Drawing.Point(169, 9);
            chM1.Name = "chM1";
            chM1.Size = new System.Drawing.Size(36, 28);
            chM1.TabIndex = 0;
            chM1.Text = "I";
            chM1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(90, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(748, 22);
            label1.TabIndex = 7;
            label1.Text = "ODZNACZAĆ TYLKO W SYTUACJI UŻYWANIA ŚRODKA TRWAŁEGO SEZONOWO\r\n";
            label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // grOpis
            // 
            grOpis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grOpis.Controls.Add(tbOpisK);
            grOpis.ForeColor = System.Drawing.SystemColors.ControlText;
            grOpis.Location = new System.Drawing.Point(3, 546);
            grOpis.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            grOpis.Name = "grOpis";
            grOpis.Size = new System.Drawing.Size(1186, 99);
            grOpis.TabIndex = 6;
            grOpis.TabStop = false;
            grOpis.Text = "Uwagi";
            // 
            // tbOpisK
            // 
            tbOpisK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbOpisK.AutoSelectText = false;
            tbOpisK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOpisK.FocusedForeColor = System.Drawing.Color.Black;
            tbOpisK.Hint = null;
            tbOpisK.HintForeColor = System.Drawing.Color.Gray;
            tbOpisK.Location = new System.Drawing.Point(8, 23);
            tbOpisK.Multiline = true;
            tbOpisK.Name = "tbOpisK";
            tbOpisK.Size = new System.Drawing.Size(1171, 57);
            tbOpisK.TabIndex = 0;
            // 
            // panel28
            // 
            panel28.Location = new System.Drawing.Point(0, 0);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(200, 100);
            panel28.TabIndex = 0;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panel17
            // 
            panel17.Controls.Add(lblWartInwUm);
            panel17.Controls.Add(tbWartInwUm);
            panel17.Dock = System.Windows.Forms.DockStyle.Top;
            panel17.Location = new System.Drawing.Point(0, 28);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(470, 28);
            panel17.TabIndex = 1;
            // 
            // tbWartInwUm
            // 
            tbWartInwUm.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWartInwUm.AutoSelectText = false;
            tbWartInwUm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartInwUm.FocusedForeColor = System.Drawing.Color.Black;
            tbWartInwUm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWartInwUm.Hint = null;
            tbWartInwUm.HintForeColor = System.Drawing.Color.Gray;
            tbWartInwUm.Location = new System.Drawing.Point(303, 2);
            tbWartInwUm.MaxLength = 12;
            tbWartInwUm.Name = "tbWartInwUm";
            tbWartInwUm.Size = new System.Drawing.Size(159, 23);
            tbWartInwUm.TabIndex = 1;
            tbWartInwUm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWartInwUm
            // 
            lblWartInwUm.AutoSize = true;
            lblWartInwUm.Location = new System.Drawing.Point(15, 5);
            lblWartInwUm.Name = "lblWartInwUm";
            lblWartInwUm.Size = new System.Drawing.Size(277, 15);
            lblWartInwUm.TabIndex = 0;
            lblWartInwUm.Text = "Wartość inwentarzowa całk. umorzsona przed BO";
            // 
            // panWartInwUm1
            // 
            panWartInwUm1.Controls.Add(tbWartInwUm1);
            panWartInwUm1.Dock = System.Windows.Forms.DockStyle.Top;
            panWartInwUm1.Location = new System.Drawing.Point(0, 28);
            panWartInwUm1.Name = "panWartInwUm1";
            panWartInwUm1.Size = new System.Drawing.Size(345, 28);
            panWartInwUm1.TabIndex = 1;
            // 
            // tbWartInwUm1
            // 
            tbWartInwUm1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWartInwUm1.AutoSelectText = false;
            tbWartInwUm1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartInwUm1.FocusedForeColor = System.Drawing.Color.Black;
            tbWartInwUm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWartInwUm1.Hint = null;
            tbWartInwUm1.HintForeColor = System.Drawing.Color.Gray;
            tbWartInwUm1.Location = new System.Drawing.Point(180, 2);
            tbWartInwUm1.MaxLength = 12;
            tbWartInwUm1.Name = "tbWartInwUm1";
            tbWartInwUm1.Size = new System.Drawing.Size(159, 23);
            tbWartInwUm1.TabIndex = 0;
            tbWartInwUm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panWartInwUm2
            // 
            panWartInwUm2.Controls.Add(tbWartInwUm2);
            panWartInwUm2.Dock = System.Windows.Forms.DockStyle.Top;
            panWartInwUm2.Location = new System.Drawing.Point(0, 28);
            panWartInwUm2.Name = "panWartInwUm2";
            panWartInwUm2.Size = new System.Drawing.Size(346, 28);
            panWartInwUm2.TabIndex = 1;
            // 
            // tbWartInwUm2
            // 
            tbWartInwUm2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbWartInwUm2.AutoSelectText = false;
            tbWartInwUm2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartInwUm2.FocusedForeColor = System.Drawing.Color.Black;
            tbWartInwUm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbWartInwUm2.Hint = null;
            tbWartInwUm2.HintForeColor = System.Drawing.Color.Gray;
            tbWartInwUm2.Location = new System.Drawing.Point(184, 2);
            tbWartInwUm2.MaxLength = 12;
            tbWartInwUm2.Name = "tbWartInwUm2";
            tbWartInwUm2.Size = new System.Drawing.Size(159, 23);
            tbWartInwUm2.TabIndex = 0;
            tbWartInwUm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // F_Dok_P
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(1216, 815);
            Controls.Add(panelf2);
            Controls.Add(panel3);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_Dok_P";
            Text = "Przychód środka trwałego    dodawanie/edycja";
            FormClosing += F_Dok_P_FormClosing;
            Load += F_Dok_P_Load;
            Shown += F_Dok_P_Shown;
            KeyDown += F_Dok_P_KeyDown;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            gbFaKor.ResumeLayout(false);
            gbFaKor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataPrzychodu).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataWystawienia).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            gbOpis.ResumeLayout(false);
            gbOpis.PerformLayout();
            panelf2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataProdukcji).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panInaczej.ResumeLayout(false);
            panel23.ResumeLayout(false);
            panel23.PerformLayout();
            panel24.ResumeLayout(false);
            panel25.ResumeLayout(false);
            panel29.ResumeLayout(false);
            panel29.PerformLayout();
            panel30.ResumeLayout(false);
            panel31.ResumeLayout(false);
            panel33.ResumeLayout(false);
            panel34.ResumeLayout(false);
            panel35.ResumeLayout(false);
            panel38.ResumeLayout(false);
            panel39.ResumeLayout(false);
            panel39.PerformLayout();
            panel41.ResumeLayout(false);
            panel41.PerformLayout();
            panel42.ResumeLayout(false);
            panel42.PerformLayout();
            panWartInw2.ResumeLayout(false);
            panWartInw2.PerformLayout();
            panKosztowo.ResumeLayout(false);
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            panel48.ResumeLayout(false);
            panel48.PerformLayout();
            panel88.ResumeLayout(false);
            panel78.ResumeLayout(false);
            panel68.ResumeLayout(false);
            panel68.PerformLayout();
            panel57.ResumeLayout(false);
            panel57.PerformLayout();
            panel47.ResumeLayout(false);
            panel47.PerformLayout();
            panWartInw1.ResumeLayout(false);
            panWartInw1.PerformLayout();
            panel8.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel99.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            grOpis.ResumeLayout(false);
            grOpis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panWartInwUm1.ResumeLayout(false);
            panWartInwUm1.PerformLayout();
            panWartInwUm2.ResumeLayout(false);
            panWartInwUm2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
