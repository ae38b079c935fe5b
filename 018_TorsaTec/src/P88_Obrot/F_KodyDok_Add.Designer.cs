namespace ElteTec
{
    partial class F_KodyDok_Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KodyDok_Add));
            this.gbTyp = new System.Windows.Forms.GroupBox();
            this.cbFnDok = new gnCommonControls.gnComboBoxCtrl();
            this.lblFunkcja = new System.Windows.Forms.Label();
            this.rbRozchod = new System.Windows.Forms.RadioButton();
            this.rbPrzychod = new System.Windows.Forms.RadioButton();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabParametry = new System.Windows.Forms.TabPage();
            this.chbBezKontroliZamOdb = new System.Windows.Forms.CheckBox();
            this.cbTypDokSprz = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblDomTypDokSprz = new System.Windows.Forms.Label();
            this.chbOplataSk = new System.Windows.Forms.CheckBox();
            this.chbDNW = new System.Windows.Forms.CheckBox();
            this.chbPrzenosOpis = new System.Windows.Forms.CheckBox();
            this.cbKierunekRozchodu = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblKierunekRozchodu = new System.Windows.Forms.Label();
            this.cbVAT = new gnCommonControls.gnComboBoxCtrl();
            this.lblVAT = new System.Windows.Forms.Label();
            this.chbProdukcja = new System.Windows.Forms.CheckBox();
            this.lblIDODbiorcyInfo = new System.Windows.Forms.Label();
            this.tbIDOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
            this.btnOdbiorcaAdd = new System.Windows.Forms.Button();
            this.btnIDOdbiorcy = new System.Windows.Forms.Button();
            this.chbDetal = new System.Windows.Forms.CheckBox();
            this.chbRejestrZakupu = new System.Windows.Forms.CheckBox();
            this.chbWypelnicCenaZakupu = new System.Windows.Forms.CheckBox();
            this.tabDefinicjaNaglowka = new System.Windows.Forms.TabPage();
            this.chbAwizo = new System.Windows.Forms.CheckBox();
            this.lblObiektEwNazwa = new System.Windows.Forms.Label();
            this.btnObiektEw = new System.Windows.Forms.Button();
            this.chbNrWZ = new System.Windows.Forms.CheckBox();
            this.chbMiejDost = new System.Windows.Forms.CheckBox();
            this.chbObiektEw = new System.Windows.Forms.CheckBox();
            this.chbNr_Faktury = new System.Windows.Forms.CheckBox();
            this.chbZamowienie = new System.Windows.Forms.CheckBox();
            this.chbOpis = new System.Windows.Forms.CheckBox();
            this.chbMM = new System.Windows.Forms.CheckBox();
            this.tbObiektEw = new gnCommonControls.gnTextBoxCtrl();
            this.tabDefinicjaZawartosci = new System.Windows.Forms.TabPage();
            this.chbUpust = new System.Windows.Forms.CheckBox();
            this.chbTerminPrzydDoSpoz = new System.Windows.Forms.CheckBox();
            this.chbOpisPozycji = new System.Windows.Forms.CheckBox();
            this.chbNrZlecenia = new System.Windows.Forms.CheckBox();
            this.chbNrZezw = new System.Windows.Forms.CheckBox();
            this.chbNrPartii = new System.Windows.Forms.CheckBox();
            this.chbIDKrajuPochTowaru = new System.Windows.Forms.CheckBox();
            this.chbKonto = new System.Windows.Forms.CheckBox();
            this.chbIndeksKlienta = new System.Windows.Forms.CheckBox();
            this.chbWycofany = new System.Windows.Forms.CheckBox();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblSymbol = new System.Windows.Forms.Label();
            this.lblKodDok = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            this.tbKodDok = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.chbKartotekaPalet = new System.Windows.Forms.CheckBox();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.gbTyp.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabParametry.SuspendLayout();
            this.tabDefinicjaNaglowka.SuspendLayout();
            this.tabDefinicjaZawartosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(369, 370);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 10;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(37, 370);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 8;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // gbTyp
            // 
            this.gbTyp.Controls.Add(this.cbFnDok);
            this.gbTyp.Controls.Add(this.lblFunkcja);
            this.gbTyp.Controls.Add(this.rbRozchod);
            this.gbTyp.Controls.Add(this.rbPrzychod);
            this.gbTyp.Location = new System.Drawing.Point(12, 12);
            this.gbTyp.Name = "gbTyp";
            this.gbTyp.Size = new System.Drawing.Size(541, 57);
            this.gbTyp.TabIndex = 0;
            this.gbTyp.TabStop = false;
            this.gbTyp.Text = "Określenie typu";
            // 
            // cbFnDok
            // 
            this.cbFnDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbFnDok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbFnDok.FormattingEnabled = true;
            this.cbFnDok.Location = new System.Drawing.Point(309, 21);
            this.cbFnDok.Name = "cbFnDok";
            this.cbFnDok.Size = new System.Drawing.Size(211, 23);
            this.cbFnDok.TabIndex = 3;
            this.cbFnDok.SelectedIndexChanged += new System.EventHandler(this.cbFnDok_SelectedIndexChanged);
            this.cbFnDok.Validating += new System.ComponentModel.CancelEventHandler(this.cbFnDok_Validating);
            this.cbFnDok.Validated += new System.EventHandler(this.cbFnDok_Validated);
            // 
            // lblFunkcja
            // 
            this.lblFunkcja.AutoSize = true;
            this.lblFunkcja.Location = new System.Drawing.Point(245, 24);
            this.lblFunkcja.Name = "lblFunkcja";
            this.lblFunkcja.Size = new System.Drawing.Size(53, 15);
            this.lblFunkcja.TabIndex = 2;
            this.lblFunkcja.Text = "Funkcja:";
            // 
            // rbRozchod
            // 
            this.rbRozchod.AutoSize = true;
            this.rbRozchod.Location = new System.Drawing.Point(125, 20);
            this.rbRozchod.Name = "rbRozchod";
            this.rbRozchod.Size = new System.Drawing.Size(69, 19);
            this.rbRozchod.TabIndex = 1;
            this.rbRozchod.TabStop = true;
            this.rbRozchod.Text = "&rozchód";
            this.rbRozchod.UseVisualStyleBackColor = true;
            this.rbRozchod.CheckedChanged += new System.EventHandler(this.rbRozchod_CheckedChanged);
            // 
            // rbPrzychod
            // 
            this.rbPrzychod.AutoSize = true;
            this.rbPrzychod.Location = new System.Drawing.Point(17, 20);
            this.rbPrzychod.Name = "rbPrzychod";
            this.rbPrzychod.Size = new System.Drawing.Size(74, 19);
            this.rbPrzychod.TabIndex = 0;
            this.rbPrzychod.TabStop = true;
            this.rbPrzychod.Text = "&przychód";
            this.rbPrzychod.UseVisualStyleBackColor = true;
            this.rbPrzychod.CheckedChanged += new System.EventHandler(this.rbPrzychod_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(659, 79);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 14;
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
            this.btnSave.Location = new System.Drawing.Point(659, 48);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabParametry);
            this.tabCtrl.Controls.Add(this.tabDefinicjaNaglowka);
            this.tabCtrl.Controls.Add(this.tabDefinicjaZawartosci);
            this.tabCtrl.Location = new System.Drawing.Point(12, 110);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(741, 251);
            this.tabCtrl.TabIndex = 7;
            // 
            // tabParametry
            // 
            this.tabParametry.Controls.Add(this.chbBezKontroliZamOdb);
            this.tabParametry.Controls.Add(this.cbTypDokSprz);
            this.tabParametry.Controls.Add(this.lblDomTypDokSprz);
            this.tabParametry.Controls.Add(this.chbOplataSk);
            this.tabParametry.Controls.Add(this.chbDNW);
            this.tabParametry.Controls.Add(this.chbPrzenosOpis);
            this.tabParametry.Controls.Add(this.cbKierunekRozchodu);
            this.tabParametry.Controls.Add(this.lblKierunekRozchodu);
            this.tabParametry.Controls.Add(this.cbVAT);
            this.tabParametry.Controls.Add(this.lblVAT);
            this.tabParametry.Controls.Add(this.chbProdukcja);
            this.tabParametry.Controls.Add(this.lblIDODbiorcyInfo);
            this.tabParametry.Controls.Add(this.tbIDOdbiorcy);
            this.tabParametry.Controls.Add(this.btnOdbiorcaAdd);
            this.tabParametry.Controls.Add(this.btnIDOdbiorcy);
            this.tabParametry.Controls.Add(this.chbDetal);
            this.tabParametry.Controls.Add(this.chbRejestrZakupu);
            this.tabParametry.Controls.Add(this.chbWypelnicCenaZakupu);
            this.tabParametry.Location = new System.Drawing.Point(4, 24);
            this.tabParametry.Name = "tabParametry";
            this.tabParametry.Padding = new System.Windows.Forms.Padding(3);
            this.tabParametry.Size = new System.Drawing.Size(733, 223);
            this.tabParametry.TabIndex = 0;
            this.tabParametry.Text = "Parametry";
            this.tabParametry.UseVisualStyleBackColor = true;
            // 
            // chbBezKontroliZamOdb
            // 
            this.chbBezKontroliZamOdb.AutoSize = true;
            this.chbBezKontroliZamOdb.Location = new System.Drawing.Point(516, 45);
            this.chbBezKontroliZamOdb.Name = "chbBezKontroliZamOdb";
            this.chbBezKontroliZamOdb.Size = new System.Drawing.Size(198, 19);
            this.chbBezKontroliZamOdb.TabIndex = 7;
            this.chbBezKontroliZamOdb.Text = "nie kontroluj zam. z ID Odbiorcy";
            this.chbBezKontroliZamOdb.UseVisualStyleBackColor = true;
            // 
            // cbTypDokSprz
            // 
            this.cbTypDokSprz.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypDokSprz.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypDokSprz.DisplayMemberColList = new string[] { "Nazwa", "Typ" };
            this.cbTypDokSprz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypDokSprz.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypDokSprz.FormattingEnabled = true;
            this.cbTypDokSprz.Location = new System.Drawing.Point(141, 182);
            this.cbTypDokSprz.Name = "cbTypDokSprz";
            this.cbTypDokSprz.Size = new System.Drawing.Size(290, 22);
            this.cbTypDokSprz.TabIndex = 17;
            // 
            // lblDomTypDokSprz
            // 
            this.lblDomTypDokSprz.AutoSize = true;
            this.lblDomTypDokSprz.Location = new System.Drawing.Point(10, 185);
            this.lblDomTypDokSprz.Name = "lblDomTypDokSprz";
            this.lblDomTypDokSprz.Size = new System.Drawing.Size(124, 15);
            this.lblDomTypDokSprz.TabIndex = 16;
            this.lblDomTypDokSprz.Text = "Dom. typ dok. sprzed.";
            // 
            // chbOplataSk
            // 
            this.chbOplataSk.AutoSize = true;
            this.chbOplataSk.Location = new System.Drawing.Point(516, 20);
            this.chbOplataSk.Name = "chbOplataSk";
            this.chbOplataSk.Size = new System.Drawing.Size(116, 19);
            this.chbOplataSk.TabIndex = 6;
            this.chbOplataSk.Text = "opłata skarbowa";
            this.chbOplataSk.UseVisualStyleBackColor = true;
            // 
            // chbDNW
            // 
            this.chbDNW.AutoSize = true;
            this.chbDNW.Location = new System.Drawing.Point(206, 70);
            this.chbDNW.Name = "chbDNW";
            this.chbDNW.Size = new System.Drawing.Size(137, 19);
            this.chbDNW.TabIndex = 5;
            this.chbDNW.Text = "dostawa/nabycie UE";
            this.chbDNW.UseVisualStyleBackColor = true;
            // 
            // chbPrzenosOpis
            // 
            this.chbPrzenosOpis.AutoSize = true;
            this.chbPrzenosOpis.Location = new System.Drawing.Point(206, 45);
            this.chbPrzenosOpis.Name = "chbPrzenosOpis";
            this.chbPrzenosOpis.Size = new System.Drawing.Size(299, 19);
            this.chbPrzenosOpis.TabIndex = 4;
            this.chbPrzenosOpis.Text = "przenoś opis pozycji z dokumentu przychodowego";
            this.chbPrzenosOpis.UseVisualStyleBackColor = true;
            // 
            // cbKierunekRozchodu
            // 
            this.cbKierunekRozchodu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKierunekRozchodu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKierunekRozchodu.DisplayMemberColList = new string[] { "Nazwa", "Kod" };
            this.cbKierunekRozchodu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKierunekRozchodu.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKierunekRozchodu.FormattingEnabled = true;
            this.cbKierunekRozchodu.Location = new System.Drawing.Point(141, 154);
            this.cbKierunekRozchodu.Name = "cbKierunekRozchodu";
            this.cbKierunekRozchodu.Size = new System.Drawing.Size(290, 22);
            this.cbKierunekRozchodu.TabIndex = 15;
            // 
            // lblKierunekRozchodu
            // 
            this.lblKierunekRozchodu.AutoSize = true;
            this.lblKierunekRozchodu.Location = new System.Drawing.Point(10, 157);
            this.lblKierunekRozchodu.Name = "lblKierunekRozchodu";
            this.lblKierunekRozchodu.Size = new System.Drawing.Size(110, 15);
            this.lblKierunekRozchodu.TabIndex = 14;
            this.lblKierunekRozchodu.Text = "Kierunek rozchodu";
            // 
            // cbVAT
            // 
            this.cbVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.cbVAT.FormattingEnabled = true;
            this.cbVAT.Location = new System.Drawing.Point(141, 125);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Size = new System.Drawing.Size(58, 23);
            this.cbVAT.TabIndex = 13;
            this.cbVAT.Validating += new System.ComponentModel.CancelEventHandler(this.cbVAT_Validating);
            this.cbVAT.Validated += new System.EventHandler(this.cbVAT_Validated);
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.Location = new System.Drawing.Point(10, 128);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(123, 15);
            this.lblVAT.TabIndex = 12;
            this.lblVAT.Text = "Faktura RR VAT rycz.:";
            // 
            // chbProdukcja
            // 
            this.chbProdukcja.AutoSize = true;
            this.chbProdukcja.Location = new System.Drawing.Point(206, 20);
            this.chbProdukcja.Name = "chbProdukcja";
            this.chbProdukcja.Size = new System.Drawing.Size(170, 19);
            this.chbProdukcja.TabIndex = 3;
            this.chbProdukcja.Text = "dotyczy rozliczeń produkcji";
            this.chbProdukcja.UseVisualStyleBackColor = true;
            // 
            // lblIDODbiorcyInfo
            // 
            this.lblIDODbiorcyInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblIDODbiorcyInfo.Location = new System.Drawing.Point(231, 101);
            this.lblIDODbiorcyInfo.Name = "lblIDODbiorcyInfo";
            this.lblIDODbiorcyInfo.Size = new System.Drawing.Size(422, 18);
            this.lblIDODbiorcyInfo.TabIndex = 11;
            this.lblIDODbiorcyInfo.Text = "...";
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
            this.tbIDOdbiorcy.Location = new System.Drawing.Point(141, 98);
            this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            this.tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
            this.tbIDOdbiorcy.TabIndex = 10;
            this.tbIDOdbiorcy.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDOdbiorcy_Validating);
            this.tbIDOdbiorcy.Validated += new System.EventHandler(this.tbIDOdbiorcy_Validated);
            // 
            // btnOdbiorcaAdd
            // 
            this.btnOdbiorcaAdd.CausesValidation = false;
            this.btnOdbiorcaAdd.FlatAppearance.BorderSize = 0;
            this.btnOdbiorcaAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdbiorcaAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnOdbiorcaAdd.Image")));
            this.btnOdbiorcaAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOdbiorcaAdd.Location = new System.Drawing.Point(110, 98);
            this.btnOdbiorcaAdd.Name = "btnOdbiorcaAdd";
            this.btnOdbiorcaAdd.Size = new System.Drawing.Size(24, 23);
            this.btnOdbiorcaAdd.TabIndex = 9;
            this.btnOdbiorcaAdd.TabStop = false;
            this.btnOdbiorcaAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdbiorcaAdd.UseVisualStyleBackColor = true;
            // 
            // btnIDOdbiorcy
            // 
            this.btnIDOdbiorcy.CausesValidation = false;
            this.btnIDOdbiorcy.FlatAppearance.BorderSize = 0;
            this.btnIDOdbiorcy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDOdbiorcy.Image = ((System.Drawing.Image)(resources.GetObject("btnIDOdbiorcy.Image")));
            this.btnIDOdbiorcy.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIDOdbiorcy.Location = new System.Drawing.Point(5, 98);
            this.btnIDOdbiorcy.Name = "btnIDOdbiorcy";
            this.btnIDOdbiorcy.Size = new System.Drawing.Size(94, 23);
            this.btnIDOdbiorcy.TabIndex = 8;
            this.btnIDOdbiorcy.TabStop = false;
            this.btnIDOdbiorcy.Text = "Dom. &klient";
            this.btnIDOdbiorcy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIDOdbiorcy.UseVisualStyleBackColor = true;
            this.btnIDOdbiorcy.Click += new System.EventHandler(this.btnIDOdbiorcy_Click);
            // 
            // chbDetal
            // 
            this.chbDetal.AutoSize = true;
            this.chbDetal.Location = new System.Drawing.Point(13, 70);
            this.chbDetal.Name = "chbDetal";
            this.chbDetal.Size = new System.Drawing.Size(87, 19);
            this.chbDetal.TabIndex = 2;
            this.chbDetal.Text = "cena brutto";
            this.chbDetal.UseVisualStyleBackColor = true;
            // 
            // chbRejestrZakupu
            // 
            this.chbRejestrZakupu.AutoSize = true;
            this.chbRejestrZakupu.Location = new System.Drawing.Point(13, 45);
            this.chbRejestrZakupu.Name = "chbRejestrZakupu";
            this.chbRejestrZakupu.Size = new System.Drawing.Size(156, 19);
            this.chbRejestrZakupu.TabIndex = 1;
            this.chbRejestrZakupu.Text = "wywołuje rejestr zakupu";
            this.chbRejestrZakupu.UseVisualStyleBackColor = true;
            this.chbRejestrZakupu.CheckedChanged += new System.EventHandler(this.chbRejestrZakupu_CheckedChanged);
            // 
            // chbWypelnicCenaZakupu
            // 
            this.chbWypelnicCenaZakupu.AutoSize = true;
            this.chbWypelnicCenaZakupu.Location = new System.Drawing.Point(13, 20);
            this.chbWypelnicCenaZakupu.Name = "chbWypelnicCenaZakupu";
            this.chbWypelnicCenaZakupu.Size = new System.Drawing.Size(150, 19);
            this.chbWypelnicCenaZakupu.TabIndex = 0;
            this.chbWypelnicCenaZakupu.Text = "wypełnić ceną dostawy";
            this.chbWypelnicCenaZakupu.UseVisualStyleBackColor = true;
            // 
            // tabDefinicjaNaglowka
            // 
            this.tabDefinicjaNaglowka.Controls.Add(this.chbAwizo);
            this.tabDefinicjaNaglowka.Controls.Add(this.lblObiektEwNazwa);
            this.tabDefinicjaNaglowka.Controls.Add(this.btnObiektEw);
            this.tabDefinicjaNaglowka.Controls.Add(this.chbNrWZ);
            this.tabDefinicjaNaglowka.Controls.Add(this.chbMiejDost);
            this.tabDefinicjaNaglowka.Controls.Add(this.chbObiektEw);
            this.tabDefinicjaNaglowka.Controls.Add(this.chbNr_Faktury);
            this.tabDefinicjaNaglowka.Controls.Add(this.chbZamowienie);
            this.tabDefinicjaNaglowka.Controls.Add(this.chbOpis);
            this.tabDefinicjaNaglowka.Controls.Add(this.chbMM);
            this.tabDefinicjaNaglowka.Controls.Add(this.tbObiektEw);
            this.tabDefinicjaNaglowka.Location = new System.Drawing.Point(4, 24);
            this.tabDefinicjaNaglowka.Name = "tabDefinicjaNaglowka";
            this.tabDefinicjaNaglowka.Padding = new System.Windows.Forms.Padding(3);
            this.tabDefinicjaNaglowka.Size = new System.Drawing.Size(733, 223);
            this.tabDefinicjaNaglowka.TabIndex = 1;
            this.tabDefinicjaNaglowka.Text = "Definicja nagłówka";
            this.tabDefinicjaNaglowka.UseVisualStyleBackColor = true;
            // 
            // chbAwizo
            // 
            this.chbAwizo.AutoSize = true;
            this.chbAwizo.Location = new System.Drawing.Point(13, 176);
            this.chbAwizo.Name = "chbAwizo";
            this.chbAwizo.Size = new System.Drawing.Size(58, 19);
            this.chbAwizo.TabIndex = 10;
            this.chbAwizo.Tag = "Awizo";
            this.chbAwizo.Text = "awizo";
            this.chbAwizo.UseVisualStyleBackColor = true;
            // 
            // lblObiektEwNazwa
            // 
            this.lblObiektEwNazwa.Location = new System.Drawing.Point(427, 106);
            this.lblObiektEwNazwa.Name = "lblObiektEwNazwa";
            this.lblObiektEwNazwa.Size = new System.Drawing.Size(300, 18);
            this.lblObiektEwNazwa.TabIndex = 7;
            this.lblObiektEwNazwa.Text = "...";
            // 
            // btnObiektEw
            // 
            this.btnObiektEw.CausesValidation = false;
            this.btnObiektEw.FlatAppearance.BorderSize = 0;
            this.btnObiektEw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnObiektEw.Image = ((System.Drawing.Image)(resources.GetObject("btnObiektEw.Image")));
            this.btnObiektEw.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnObiektEw.Location = new System.Drawing.Point(144, 102);
            this.btnObiektEw.Name = "btnObiektEw";
            this.btnObiektEw.Size = new System.Drawing.Size(117, 23);
            this.btnObiektEw.TabIndex = 5;
            this.btnObiektEw.TabStop = false;
            this.btnObiektEw.Text = "Dom. obiekt ew.";
            this.btnObiektEw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObiektEw.UseVisualStyleBackColor = true;
            this.btnObiektEw.Click += new System.EventHandler(this.btnObiektEw_Click);
            // 
            // chbNrWZ
            // 
            this.chbNrWZ.AutoSize = true;
            this.chbNrWZ.Location = new System.Drawing.Point(13, 79);
            this.chbNrWZ.Name = "chbNrWZ";
            this.chbNrWZ.Size = new System.Drawing.Size(105, 19);
            this.chbNrWZ.TabIndex = 3;
            this.chbNrWZ.Tag = "NrWZ";
            this.chbNrWZ.Text = "nr WZ dostawy";
            this.chbNrWZ.UseVisualStyleBackColor = true;
            // 
            // chbMiejDost
            // 
            this.chbMiejDost.AutoSize = true;
            this.chbMiejDost.Location = new System.Drawing.Point(13, 31);
            this.chbMiejDost.Name = "chbMiejDost";
            this.chbMiejDost.Size = new System.Drawing.Size(116, 19);
            this.chbMiejDost.TabIndex = 1;
            this.chbMiejDost.Tag = "MiejDost";
            this.chbMiejDost.Text = "miejsce dostawy";
            this.chbMiejDost.UseVisualStyleBackColor = true;
            // 
            // chbObiektEw
            // 
            this.chbObiektEw.AutoSize = true;
            this.chbObiektEw.Location = new System.Drawing.Point(13, 103);
            this.chbObiektEw.Name = "chbObiektEw";
            this.chbObiektEw.Size = new System.Drawing.Size(128, 19);
            this.chbObiektEw.TabIndex = 4;
            this.chbObiektEw.Tag = "ObiektEw";
            this.chbObiektEw.Text = "obiekt ewidencyjny";
            this.chbObiektEw.UseVisualStyleBackColor = true;
            // 
            // chbNr_Faktury
            // 
            this.chbNr_Faktury.AutoSize = true;
            this.chbNr_Faktury.Location = new System.Drawing.Point(13, 55);
            this.chbNr_Faktury.Name = "chbNr_Faktury";
            this.chbNr_Faktury.Size = new System.Drawing.Size(75, 19);
            this.chbNr_Faktury.TabIndex = 2;
            this.chbNr_Faktury.Tag = "Nr_Faktury";
            this.chbNr_Faktury.Text = "nr faktury";
            this.chbNr_Faktury.UseVisualStyleBackColor = true;
            // 
            // chbZamowienie
            // 
            this.chbZamowienie.AutoSize = true;
            this.chbZamowienie.Location = new System.Drawing.Point(13, 151);
            this.chbZamowienie.Name = "chbZamowienie";
            this.chbZamowienie.Size = new System.Drawing.Size(93, 19);
            this.chbZamowienie.TabIndex = 9;
            this.chbZamowienie.Tag = "Zamowienie";
            this.chbZamowienie.Text = "zamówienie";
            this.chbZamowienie.UseVisualStyleBackColor = true;
            // 
            // chbOpis
            // 
            this.chbOpis.AutoSize = true;
            this.chbOpis.Location = new System.Drawing.Point(13, 127);
            this.chbOpis.Name = "chbOpis";
            this.chbOpis.Size = new System.Drawing.Size(49, 19);
            this.chbOpis.TabIndex = 8;
            this.chbOpis.Tag = "Opis";
            this.chbOpis.Text = "opis";
            this.chbOpis.UseVisualStyleBackColor = true;
            // 
            // chbMM
            // 
            this.chbMM.AutoSize = true;
            this.chbMM.Location = new System.Drawing.Point(13, 7);
            this.chbMM.Name = "chbMM";
            this.chbMM.Size = new System.Drawing.Size(101, 19);
            this.chbMM.TabIndex = 0;
            this.chbMM.Tag = "MM";
            this.chbMM.Text = "magazyn MM";
            this.chbMM.UseVisualStyleBackColor = true;
            // 
            // tbObiektEw
            // 
            this.tbObiektEw.AutoSelectText = false;
            this.tbObiektEw.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbObiektEw.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbObiektEw.FocusedForeColor = System.Drawing.Color.Black;
            this.tbObiektEw.Hint = null;
            this.tbObiektEw.HintForeColor = System.Drawing.Color.Gray;
            this.tbObiektEw.Location = new System.Drawing.Point(267, 103);
            this.tbObiektEw.Name = "tbObiektEw";
            this.tbObiektEw.Size = new System.Drawing.Size(143, 21);
            this.tbObiektEw.TabIndex = 6;
            this.tbObiektEw.Validating += new System.ComponentModel.CancelEventHandler(this.tbObiektEw_Validating);
            this.tbObiektEw.Validated += new System.EventHandler(this.tbObiektEw_Validated);
            // 
            // tabDefinicjaZawartosci
            // 
            this.tabDefinicjaZawartosci.Controls.Add(this.chbKartotekaPalet);
            this.tabDefinicjaZawartosci.Controls.Add(this.chbUpust);
            this.tabDefinicjaZawartosci.Controls.Add(this.chbTerminPrzydDoSpoz);
            this.tabDefinicjaZawartosci.Controls.Add(this.chbOpisPozycji);
            this.tabDefinicjaZawartosci.Controls.Add(this.chbNrZlecenia);
            this.tabDefinicjaZawartosci.Controls.Add(this.chbNrZezw);
            this.tabDefinicjaZawartosci.Controls.Add(this.chbNrPartii);
            this.tabDefinicjaZawartosci.Controls.Add(this.chbIDKrajuPochTowaru);
            this.tabDefinicjaZawartosci.Controls.Add(this.chbKonto);
            this.tabDefinicjaZawartosci.Controls.Add(this.chbIndeksKlienta);
            this.tabDefinicjaZawartosci.Location = new System.Drawing.Point(4, 24);
            this.tabDefinicjaZawartosci.Name = "tabDefinicjaZawartosci";
            this.tabDefinicjaZawartosci.Padding = new System.Windows.Forms.Padding(3);
            this.tabDefinicjaZawartosci.Size = new System.Drawing.Size(733, 223);
            this.tabDefinicjaZawartosci.TabIndex = 2;
            this.tabDefinicjaZawartosci.Text = "Definicja zawartości";
            this.tabDefinicjaZawartosci.UseVisualStyleBackColor = true;
            // 
            // chbUpust
            // 
            this.chbUpust.AutoSize = true;
            this.chbUpust.Location = new System.Drawing.Point(190, 67);
            this.chbUpust.Name = "chbUpust";
            this.chbUpust.Size = new System.Drawing.Size(56, 19);
            this.chbUpust.TabIndex = 12;
            this.chbUpust.Tag = "Upust";
            this.chbUpust.Text = "upust";
            this.chbUpust.UseVisualStyleBackColor = true;
            // 
            // chbTerminPrzydDoSpoz
            // 
            this.chbTerminPrzydDoSpoz.AutoSize = true;
            this.chbTerminPrzydDoSpoz.Location = new System.Drawing.Point(191, 42);
            this.chbTerminPrzydDoSpoz.Name = "chbTerminPrzydDoSpoz";
            this.chbTerminPrzydDoSpoz.Size = new System.Drawing.Size(104, 19);
            this.chbTerminPrzydDoSpoz.TabIndex = 11;
            this.chbTerminPrzydDoSpoz.Tag = "TerminPrzydDoSpoz";
            this.chbTerminPrzydDoSpoz.Text = "data ważności";
            this.chbTerminPrzydDoSpoz.UseVisualStyleBackColor = true;
            // 
            // chbOpisPozycji
            // 
            this.chbOpisPozycji.AutoSize = true;
            this.chbOpisPozycji.Location = new System.Drawing.Point(191, 17);
            this.chbOpisPozycji.Name = "chbOpisPozycji";
            this.chbOpisPozycji.Size = new System.Drawing.Size(89, 19);
            this.chbOpisPozycji.TabIndex = 10;
            this.chbOpisPozycji.Tag = "Opis";
            this.chbOpisPozycji.Text = "opis pozycji";
            this.chbOpisPozycji.UseVisualStyleBackColor = true;
            // 
            // chbNrZlecenia
            // 
            this.chbNrZlecenia.AutoSize = true;
            this.chbNrZlecenia.Location = new System.Drawing.Point(13, 142);
            this.chbNrZlecenia.Name = "chbNrZlecenia";
            this.chbNrZlecenia.Size = new System.Drawing.Size(86, 19);
            this.chbNrZlecenia.TabIndex = 9;
            this.chbNrZlecenia.Tag = "NrZlecenia";
            this.chbNrZlecenia.Text = "nr zlecenia";
            this.chbNrZlecenia.UseVisualStyleBackColor = true;
            // 
            // chbNrZezw
            // 
            this.chbNrZezw.AutoSize = true;
            this.chbNrZezw.Location = new System.Drawing.Point(13, 117);
            this.chbNrZezw.Name = "chbNrZezw";
            this.chbNrZezw.Size = new System.Drawing.Size(102, 19);
            this.chbNrZezw.TabIndex = 8;
            this.chbNrZezw.Tag = "NrZezw";
            this.chbNrZezw.Text = "nr zezwolenia";
            this.chbNrZezw.UseVisualStyleBackColor = true;
            // 
            // chbNrPartii
            // 
            this.chbNrPartii.AutoSize = true;
            this.chbNrPartii.Location = new System.Drawing.Point(13, 92);
            this.chbNrPartii.Name = "chbNrPartii";
            this.chbNrPartii.Size = new System.Drawing.Size(67, 19);
            this.chbNrPartii.TabIndex = 7;
            this.chbNrPartii.Tag = "NrPartii";
            this.chbNrPartii.Text = "nr partii";
            this.chbNrPartii.UseVisualStyleBackColor = true;
            // 
            // chbIDKrajuPochTowaru
            // 
            this.chbIDKrajuPochTowaru.AutoSize = true;
            this.chbIDKrajuPochTowaru.Location = new System.Drawing.Point(13, 67);
            this.chbIDKrajuPochTowaru.Name = "chbIDKrajuPochTowaru";
            this.chbIDKrajuPochTowaru.Size = new System.Drawing.Size(120, 19);
            this.chbIDKrajuPochTowaru.TabIndex = 6;
            this.chbIDKrajuPochTowaru.Tag = "IDKrajuPochTowaru";
            this.chbIDKrajuPochTowaru.Text = "kraj pochodzenia";
            this.chbIDKrajuPochTowaru.UseVisualStyleBackColor = true;
            // 
            // chbKonto
            // 
            this.chbKonto.AutoSize = true;
            this.chbKonto.Location = new System.Drawing.Point(13, 42);
            this.chbKonto.Name = "chbKonto";
            this.chbKonto.Size = new System.Drawing.Size(56, 19);
            this.chbKonto.TabIndex = 5;
            this.chbKonto.Tag = "Konto";
            this.chbKonto.Text = "konto";
            this.chbKonto.UseVisualStyleBackColor = true;
            // 
            // chbIndeksKlienta
            // 
            this.chbIndeksKlienta.AutoSize = true;
            this.chbIndeksKlienta.Location = new System.Drawing.Point(13, 17);
            this.chbIndeksKlienta.Name = "chbIndeksKlienta";
            this.chbIndeksKlienta.Size = new System.Drawing.Size(101, 19);
            this.chbIndeksKlienta.TabIndex = 4;
            this.chbIndeksKlienta.Tag = "IndeksKlienta";
            this.chbIndeksKlienta.Text = "indeks klienta";
            this.chbIndeksKlienta.UseVisualStyleBackColor = true;
            // 
            // chbWycofany
            // 
            this.chbWycofany.AutoSize = true;
            this.chbWycofany.Location = new System.Drawing.Point(588, 12);
            this.chbWycofany.Name = "chbWycofany";
            this.chbWycofany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbWycofany.Size = new System.Drawing.Size(75, 19);
            this.chbWycofany.TabIndex = 12;
            this.chbWycofany.Text = "wycofany";
            this.chbWycofany.UseVisualStyleBackColor = true;
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(245, 82);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(48, 15);
            this.lblNazwa.TabIndex = 5;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.Location = new System.Drawing.Point(134, 82);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(51, 15);
            this.lblSymbol.TabIndex = 3;
            this.lblSymbol.Text = "Symbol:";
            // 
            // lblKodDok
            // 
            this.lblKodDok.AutoSize = true;
            this.lblKodDok.Location = new System.Drawing.Point(15, 82);
            this.lblKodDok.Name = "lblKodDok";
            this.lblKodDok.Size = new System.Drawing.Size(58, 15);
            this.lblKodDok.TabIndex = 1;
            this.lblKodDok.Text = "Kod dok.:";
            // 
            // errorProv
            // 
            this.errorProv.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProv.ContainerControl = this;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwa.Location = new System.Drawing.Point(309, 79);
            this.tbNazwa.MaxLength = 100;
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(244, 21);
            this.tbNazwa.TabIndex = 6;
            this.tbNazwa.TextChanged += new System.EventHandler(this.tbNazwa_TextChanged);
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Hint = null;
            this.tbSymbol.HintForeColor = System.Drawing.Color.Gray;
            this.tbSymbol.Location = new System.Drawing.Point(198, 79);
            this.tbSymbol.MaxLength = 3;
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(41, 21);
            this.tbSymbol.TabIndex = 4;
            this.tbSymbol.TextChanged += new System.EventHandler(this.tbSymbol_TextChanged);
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // tbKodDok
            // 
            this.tbKodDok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKodDok.AllowNegativeSign = false;
            this.tbKodDok.AutoSelectText = false;
            this.tbKodDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKodDok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKodDok.Hint = null;
            this.tbKodDok.HintForeColor = System.Drawing.Color.Gray;
            this.tbKodDok.Location = new System.Drawing.Point(79, 79);
            this.tbKodDok.MaxLength = 3;
            this.tbKodDok.Name = "tbKodDok";
            this.tbKodDok.Size = new System.Drawing.Size(43, 21);
            this.tbKodDok.TabIndex = 2;
            this.tbKodDok.Validating += new System.ComponentModel.CancelEventHandler(this.tbKodDok_Validating);
            this.tbKodDok.Validated += new System.EventHandler(this.tbKodDok_Validated);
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
            this.tbAktualizacja.Location = new System.Drawing.Point(411, 367);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 11;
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
            this.tbUzytkownik.Location = new System.Drawing.Point(117, 367);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 9;
            this.tbUzytkownik.TabStop = false;
            // 
            // chbKartotekaPalet
            // 
            this.chbKartotekaPalet.AutoSize = true;
            this.chbKartotekaPalet.Location = new System.Drawing.Point(190, 92);
            this.chbKartotekaPalet.Name = "chbKartotekaPalet";
            this.chbKartotekaPalet.Size = new System.Drawing.Size(106, 19);
            this.chbKartotekaPalet.TabIndex = 13;
            this.chbKartotekaPalet.Tag = "KartotekaPalet";
            this.chbKartotekaPalet.Text = "kartoteka palet";
            this.chbKartotekaPalet.UseVisualStyleBackColor = true;
            // 
            // F_KodyDok_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(765, 400);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblSymbol);
            this.Controls.Add(this.tbKodDok);
            this.Controls.Add(this.lblKodDok);
            this.Controls.Add(this.chbWycofany);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbTyp);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KodyDok_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kody dokumentów dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_KodyDok_Add_Load);
            this.Shown += new System.EventHandler(this.F_KodyDok_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KodyDok_Add_KeyDown);
            this.gbTyp.ResumeLayout(false);
            this.gbTyp.PerformLayout();
            this.tabCtrl.ResumeLayout(false);
            this.tabParametry.ResumeLayout(false);
            this.tabParametry.PerformLayout();
            this.tabDefinicjaNaglowka.ResumeLayout(false);
            this.tabDefinicjaNaglowka.PerformLayout();
            this.tabDefinicjaZawartosci.ResumeLayout(false);
            this.tabDefinicjaZawartosci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbTyp;
        private System.Windows.Forms.RadioButton rbRozchod;
        private System.Windows.Forms.RadioButton rbPrzychod;
        private System.Windows.Forms.Label lblFunkcja;
        private gnCommonControls.gnComboBoxCtrl cbFnDok;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabParametry;
        private System.Windows.Forms.TabPage tabDefinicjaNaglowka;
        private System.Windows.Forms.TabPage tabDefinicjaZawartosci;
        private System.Windows.Forms.CheckBox chbWycofany;
        private System.Windows.Forms.CheckBox chbWypelnicCenaZakupu;
        private System.Windows.Forms.CheckBox chbDetal;
        private System.Windows.Forms.CheckBox chbRejestrZakupu;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lblSymbol;
        private gnCommonControls.gnTextBoxCtrl tbKodDok;
        private System.Windows.Forms.Label lblKodDok;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chbZamowienie;
        private System.Windows.Forms.CheckBox chbOpis;
        private System.Windows.Forms.CheckBox chbMM;
        private System.Windows.Forms.CheckBox chbNr_Faktury;
        private System.Windows.Forms.CheckBox chbNrPartii;
        private System.Windows.Forms.CheckBox chbIDKrajuPochTowaru;
        private System.Windows.Forms.CheckBox chbKonto;
        private System.Windows.Forms.CheckBox chbIndeksKlienta;
        private System.Windows.Forms.CheckBox chbNrZezw;
        private System.Windows.Forms.CheckBox chbTerminPrzydDoSpoz;
        private System.Windows.Forms.CheckBox chbOpisPozycji;
        private System.Windows.Forms.CheckBox chbNrZlecenia;
        private System.Windows.Forms.CheckBox chbUpust;
        private System.Windows.Forms.CheckBox chbObiektEw;
        private System.Windows.Forms.CheckBox chbMiejDost;
        private System.Windows.Forms.Label lblIDODbiorcyInfo;
        private gnCommonControls.gnTextBoxCtrl tbIDOdbiorcy;
        private System.Windows.Forms.Button btnOdbiorcaAdd;
        private System.Windows.Forms.Button btnIDOdbiorcy;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox chbNrWZ;
        private System.Windows.Forms.CheckBox chbProdukcja;
        private gnCommonControls.gnComboBoxCtrl cbVAT;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.Label lblObiektEwNazwa;
        private gnCommonControls.gnTextBoxCtrl tbObiektEw;
        private System.Windows.Forms.Button btnObiektEw;
        private System.Windows.Forms.CheckBox chbAwizo;
        private gnCommonControls.gnComboBoxCtrlEx cbKierunekRozchodu;
        private System.Windows.Forms.Label lblKierunekRozchodu;
        private System.Windows.Forms.CheckBox chbPrzenosOpis;
        private System.Windows.Forms.CheckBox chbDNW;
        private System.Windows.Forms.CheckBox chbOplataSk;
        private gnCommonControls.gnComboBoxCtrlEx cbTypDokSprz;
        private System.Windows.Forms.Label lblDomTypDokSprz;
        private System.Windows.Forms.CheckBox chbBezKontroliZamOdb;
        private System.Windows.Forms.CheckBox chbKartotekaPalet;
    }
}
