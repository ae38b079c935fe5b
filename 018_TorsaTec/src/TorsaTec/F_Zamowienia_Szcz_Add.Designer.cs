namespace TorsaTec
{
    partial class F_Zamowienia_Szcz_Add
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
            System.Windows.Forms.Label lblWK;
            System.Windows.Forms.Label lblIloscZam;
            System.Windows.Forms.Label lblCenaBrutto;
            System.Windows.Forms.Label lblVAT;
            System.Windows.Forms.Label lblUpust;
            System.Windows.Forms.Label lblWartoscBrutto;
            System.Windows.Forms.Label lblWartoscNetto;
            System.Windows.Forms.Label lblOpis;
            System.Windows.Forms.Label lblSymbolWgKlienta;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblDataReal;
            System.Windows.Forms.Label lblIloscWgKlienta;
            System.Windows.Forms.Label lblIloscZreal;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Zamowienia_Szcz_Add));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPozZam = new System.Windows.Forms.Button();
            this.cbWK = new System.Windows.Forms.ComboBox();
            this.btnIndeks = new lanroVio.DropDownButton();
            this.cmsIndeksSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsIndeksSearch_WszystkieIndeksy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIndeksSearch_List = new System.Windows.Forms.ToolStripMenuItem();
            this.lblJM = new System.Windows.Forms.Label();
            this.cbVAT = new System.Windows.Forms.ComboBox();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnAddIndeks = new System.Windows.Forms.Button();
            this.cmsCena = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddForeignIndeks = new System.Windows.Forms.Button();
            this.cbIndeksWgKlienta = new System.Windows.Forms.ComboBox();
            this.lblJMKlienta = new System.Windows.Forms.Label();
            this.cmsCalc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsCalc_Kalkulator = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCalc_Opakowania = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCalcIlosc = new lanroVio.DropDownButton();
            this.tbIloscZrealizowana = new gnCommonControls.gnTextBoxCtrl();
            this.tbIloscKlienta = new gnCommonControls.gnTextBoxCtrl();
            this.btnCena = new lanroVio.DropDownButton();
            this.dataRealDateTimePicker = new gnCommonControls.gnDateTimePicker();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            this.tbWartoscBrutto = new gnCommonControls.gnTextBoxCtrl();
            this.tbWartoscNetto = new gnCommonControls.gnTextBoxCtrl();
            this.tbUpustProcent = new gnCommonControls.gnTextBoxCtrl();
            this.tbPozZam = new gnCommonControls.gnTextBoxCtrl();
            this.tbCenaBrutto = new gnCommonControls.gnTextBoxCtrl();
            this.tbCenaNetto = new gnCommonControls.gnTextBoxCtrl();
            this.tbIloscZamawiana = new gnCommonControls.gnTextBoxCtrl();
            this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            this.tbKodDok = new gnCommonControls.gnTextBoxCtrl();
            lblWK = new System.Windows.Forms.Label();
            lblIloscZam = new System.Windows.Forms.Label();
            lblCenaBrutto = new System.Windows.Forms.Label();
            lblVAT = new System.Windows.Forms.Label();
            lblUpust = new System.Windows.Forms.Label();
            lblWartoscBrutto = new System.Windows.Forms.Label();
            lblWartoscNetto = new System.Windows.Forms.Label();
            lblOpis = new System.Windows.Forms.Label();
            lblSymbolWgKlienta = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblDataReal = new System.Windows.Forms.Label();
            lblIloscWgKlienta = new System.Windows.Forms.Label();
            lblIloscZreal = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblKodDok = new System.Windows.Forms.Label();
            this.cmsIndeksSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.cmsCalc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRealDateTimePicker)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(12, 41);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(29, 15);
            lblWK.TabIndex = 2;
            lblWK.Text = "WK:";
            // 
            // lblIloscZam
            // 
            lblIloscZam.AutoSize = true;
            lblIloscZam.Location = new System.Drawing.Point(12, 97);
            lblIloscZam.Name = "lblIloscZam";
            lblIloscZam.Size = new System.Drawing.Size(102, 15);
            lblIloscZam.TabIndex = 8;
            lblIloscZam.Text = "Ilość zamawiana:";
            // 
            // lblCenaBrutto
            // 
            lblCenaBrutto.AutoSize = true;
            lblCenaBrutto.Location = new System.Drawing.Point(583, 151);
            lblCenaBrutto.Name = "lblCenaBrutto";
            lblCenaBrutto.Size = new System.Drawing.Size(73, 15);
            lblCenaBrutto.TabIndex = 28;
            lblCenaBrutto.Text = "Cena brutto:";
            // 
            // lblVAT
            // 
            lblVAT.AutoSize = true;
            lblVAT.Location = new System.Drawing.Point(453, 151);
            lblVAT.Name = "lblVAT";
            lblVAT.Size = new System.Drawing.Size(31, 15);
            lblVAT.TabIndex = 26;
            lblVAT.Text = "VAT:";
            // 
            // lblUpust
            // 
            lblUpust.AutoSize = true;
            lblUpust.Location = new System.Drawing.Point(12, 147);
            lblUpust.Name = "lblUpust";
            lblUpust.Size = new System.Drawing.Size(62, 15);
            lblUpust.TabIndex = 22;
            lblUpust.Text = "Upust [%]:";
            // 
            // lblWartoscBrutto
            // 
            lblWartoscBrutto.AutoSize = true;
            lblWartoscBrutto.Location = new System.Drawing.Point(569, 178);
            lblWartoscBrutto.Name = "label1";
            lblWartoscBrutto.Size = new System.Drawing.Size(88, 15);
            lblWartoscBrutto.TabIndex = 34;
            lblWartoscBrutto.Text = "Wartość brutto:";
            // 
            // lblWartoscNetto
            // 
            lblWartoscNetto.AutoSize = true;
            lblWartoscNetto.Location = new System.Drawing.Point(257, 178);
            lblWartoscNetto.Name = "lblWartoscNetto";
            lblWartoscNetto.Size = new System.Drawing.Size(84, 15);
            lblWartoscNetto.TabIndex = 32;
            lblWartoscNetto.Text = "Wartość netto:";
            // 
            // lblOpis
            // 
            lblOpis.AutoSize = true;
            lblOpis.Location = new System.Drawing.Point(12, 202);
            lblOpis.Name = "lblOpis";
            lblOpis.Size = new System.Drawing.Size(35, 15);
            lblOpis.TabIndex = 36;
            lblOpis.Text = "Opis:";
            // 
            // lblSymbolWgKlienta
            // 
            lblSymbolWgKlienta.AutoSize = true;
            lblSymbolWgKlienta.Location = new System.Drawing.Point(281, 97);
            lblSymbolWgKlienta.Name = "lblSymbolWgKlienta";
            lblSymbolWgKlienta.Size = new System.Drawing.Size(83, 15);
            lblSymbolWgKlienta.TabIndex = 12;
            lblSymbolWgKlienta.Text = "Symb. klienta:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(12, 314);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 38;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(397, 314);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 40;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblDataReal
            // 
            lblDataReal.AutoSize = true;
            lblDataReal.Location = new System.Drawing.Point(12, 180);
            lblDataReal.Name = "lblDataReal";
            lblDataReal.Size = new System.Drawing.Size(88, 15);
            lblDataReal.TabIndex = 30;
            lblDataReal.Text = "Ocz. data real.:";
            // 
            // lblIloscWgKlienta
            // 
            lblIloscWgKlienta.AutoSize = true;
            lblIloscWgKlienta.Location = new System.Drawing.Point(583, 97);
            lblIloscWgKlienta.Name = "lblIloscWgKlienta";
            lblIloscWgKlienta.Size = new System.Drawing.Size(74, 15);
            lblIloscWgKlienta.TabIndex = 15;
            lblIloscWgKlienta.Text = "Ilość klienta:";
            // 
            // lblIloscZreal
            // 
            lblIloscZreal.AutoSize = true;
            lblIloscZreal.Location = new System.Drawing.Point(12, 124);
            lblIloscZreal.Name = "lblIloscZreal";
            lblIloscZreal.Size = new System.Drawing.Size(111, 15);
            lblIloscZreal.TabIndex = 18;
            lblIloscZreal.Text = "Ilość zrealizowana:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(805, 50);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 41;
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
            this.btnSave.Location = new System.Drawing.Point(805, 19);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPozZam
            // 
            this.btnPozZam.CausesValidation = false;
            this.btnPozZam.FlatAppearance.BorderSize = 0;
            this.btnPozZam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPozZam.Image = ((System.Drawing.Image)(resources.GetObject("btnPozZam.Image")));
            this.btnPozZam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPozZam.Location = new System.Drawing.Point(7, 12);
            this.btnPozZam.Name = "btnPozZam";
            this.btnPozZam.Size = new System.Drawing.Size(107, 23);
            this.btnPozZam.TabIndex = 0;
            this.btnPozZam.Text = "&Nr poz. zam.";
            this.btnPozZam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPozZam.UseVisualStyleBackColor = true;
            this.btnPozZam.Click += new System.EventHandler(this.btnPozZam_Click);
            // 
            // cbWK
            // 
            this.cbWK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(146, 38);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(208, 23);
            this.cbWK.TabIndex = 3;
            this.cbWK.SelectedIndexChanged += new System.EventHandler(this.cbWK_SelectedIndexChanged);
            this.cbWK.SelectionChangeCommitted += new System.EventHandler(this.cbWK_SelectionChangeCommitted);
            this.cbWK.Leave += new System.EventHandler(this.cbWK_Leave);
            this.cbWK.Validating += new System.ComponentModel.CancelEventHandler(this.cbWK_Validating);
            this.cbWK.Validated += new System.EventHandler(this.cbWK_Validated);
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.Location = new System.Drawing.Point(7, 64);
            this.btnIndeks.Menu = this.cmsIndeksSearch;
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(107, 23);
            this.btnIndeks.TabIndex = 4;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Indeks";
            this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
            // 
            // cmsIndeksSearch
            // 
            this.cmsIndeksSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsIndeksSearch_WszystkieIndeksy,
            this.cmsIndeksSearch_List});
            this.cmsIndeksSearch.Name = "cmsIndeksSearch";
            this.cmsIndeksSearch.Size = new System.Drawing.Size(323, 48);
            // 
            // cmsIndeksSearch_WszystkieIndeksy
            // 
            this.cmsIndeksSearch_WszystkieIndeksy.CheckOnClick = true;
            this.cmsIndeksSearch_WszystkieIndeksy.Name = "cmsIndeksSearch_WszystkieIndeksy";
            this.cmsIndeksSearch_WszystkieIndeksy.Size = new System.Drawing.Size(322, 22);
            this.cmsIndeksSearch_WszystkieIndeksy.Text = "Klasyczne okno";
            this.cmsIndeksSearch_WszystkieIndeksy.CheckedChanged += new System.EventHandler(this.cmsIndeksSearch_WszystkieIndeksy_CheckedChanged);
            // 
            // cmsIndeksSearch_List
            // 
            this.cmsIndeksSearch_List.CheckOnClick = true;
            this.cmsIndeksSearch_List.Name = "cmsIndeksSearch_List";
            this.cmsIndeksSearch_List.Size = new System.Drawing.Size(322, 22);
            this.cmsIndeksSearch_List.Text = "Lista wyboru ze stanami z bieżącego magazynu";
            this.cmsIndeksSearch_List.CheckedChanged += new System.EventHandler(this.cmsIndeksSearch_List_CheckedChanged);
            // 
            // lblJM
            // 
            this.lblJM.AutoSize = true;
            this.lblJM.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblJM.Location = new System.Drawing.Point(113, 97);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(16, 15);
            this.lblJM.TabIndex = 9;
            this.lblJM.Text = "...";
            // 
            // cbVAT
            // 
            this.cbVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVAT.FormattingEnabled = true;
            this.cbVAT.Location = new System.Drawing.Point(490, 147);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Size = new System.Drawing.Size(62, 23);
            this.cbVAT.TabIndex = 27;
            this.cbVAT.SelectionChangeCommitted += new System.EventHandler(this.cbVAT_SelectionChangeCommitted);
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(325, 70);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(437, 15);
            this.lblNazwa.TabIndex = 7;
            this.lblNazwa.Text = "...";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnAddIndeks
            // 
            this.btnAddIndeks.CausesValidation = false;
            this.btnAddIndeks.FlatAppearance.BorderSize = 0;
            this.btnAddIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnAddIndeks.Image")));
            this.btnAddIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddIndeks.Location = new System.Drawing.Point(120, 64);
            this.btnAddIndeks.Name = "btnAddIndeks";
            this.btnAddIndeks.Size = new System.Drawing.Size(24, 23);
            this.btnAddIndeks.TabIndex = 5;
            this.btnAddIndeks.TabStop = false;
            this.btnAddIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddIndeks.UseVisualStyleBackColor = true;
            this.btnAddIndeks.Click += new System.EventHandler(this.btnAddIndeks_Click);
            // 
            // cmsCena
            // 
            this.cmsCena.Name = "cmsCena";
            this.cmsCena.Size = new System.Drawing.Size(61, 4);
            // 
            // btnAddForeignIndeks
            // 
            this.btnAddForeignIndeks.CausesValidation = false;
            this.btnAddForeignIndeks.FlatAppearance.BorderSize = 0;
            this.btnAddForeignIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddForeignIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnAddForeignIndeks.Image")));
            this.btnAddForeignIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddForeignIndeks.Location = new System.Drawing.Point(370, 92);
            this.btnAddForeignIndeks.Name = "btnAddForeignIndeks";
            this.btnAddForeignIndeks.Size = new System.Drawing.Size(24, 23);
            this.btnAddForeignIndeks.TabIndex = 13;
            this.btnAddForeignIndeks.TabStop = false;
            this.btnAddForeignIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddForeignIndeks.UseVisualStyleBackColor = true;
            this.btnAddForeignIndeks.Click += new System.EventHandler(this.btnAddForeignIndeks_Click);
            // 
            // cbIndeksWgKlienta
            // 
            this.cbIndeksWgKlienta.FormattingEnabled = true;
            this.cbIndeksWgKlienta.Location = new System.Drawing.Point(400, 93);
            this.cbIndeksWgKlienta.Name = "cbIndeksWgKlienta";
            this.cbIndeksWgKlienta.Size = new System.Drawing.Size(183, 23);
            this.cbIndeksWgKlienta.TabIndex = 14;
            this.cbIndeksWgKlienta.SelectedValueChanged += new System.EventHandler(this.cbIndeksWgKlienta_SelectedValueChanged);
            this.cbIndeksWgKlienta.Leave += new System.EventHandler(this.cbIndeksWgKlienta_Leave);
            this.cbIndeksWgKlienta.Validating += new System.ComponentModel.CancelEventHandler(this.cbIndeksWgKlienta_Validating);
            // 
            // lblJMKlienta
            // 
            this.lblJMKlienta.AutoSize = true;
            this.lblJMKlienta.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblJMKlienta.Location = new System.Drawing.Point(768, 97);
            this.lblJMKlienta.Name = "lblJMKlienta";
            this.lblJMKlienta.Size = new System.Drawing.Size(16, 15);
            this.lblJMKlienta.TabIndex = 17;
            this.lblJMKlienta.Text = "...";
            // 
            // cmsCalc
            // 
            this.cmsCalc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsCalc_Kalkulator,
            this.cmsCalc_Opakowania});
            this.cmsCalc.Name = "cmsCalc";
            this.cmsCalc.Size = new System.Drawing.Size(202, 48);
            // 
            // cmsCalc_Kalkulator
            // 
            this.cmsCalc_Kalkulator.Name = "cmsCalc_Kalkulator";
            this.cmsCalc_Kalkulator.Size = new System.Drawing.Size(201, 22);
            this.cmsCalc_Kalkulator.Text = "Kalkulator";
            this.cmsCalc_Kalkulator.Click += new System.EventHandler(this.cmsCalc_Kalkulator_Click);
            // 
            // cmsCalc_Opakowania
            // 
            this.cmsCalc_Opakowania.Name = "cmsCalc_Opakowania";
            this.cmsCalc_Opakowania.Size = new System.Drawing.Size(201, 22);
            this.cmsCalc_Opakowania.Text = "Przeliczanie z opakowań";
            this.cmsCalc_Opakowania.Click += new System.EventHandler(this.cmsCalc_Opakowania_Click);
            // 
            // btnCalcIlosc
            // 
            this.btnCalcIlosc.FlatAppearance.BorderSize = 0;
            this.btnCalcIlosc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcIlosc.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcIlosc.Image")));
            this.btnCalcIlosc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcIlosc.Location = new System.Drawing.Point(235, 93);
            this.btnCalcIlosc.Menu = this.cmsCalc;
            this.btnCalcIlosc.Name = "btnCalcIlosc";
            this.btnCalcIlosc.Size = new System.Drawing.Size(40, 23);
            this.btnCalcIlosc.SplitWidth = 18;
            this.btnCalcIlosc.TabIndex = 11;
            this.btnCalcIlosc.TabStop = false;
            this.btnCalcIlosc.UseVisualStyleBackColor = true;
            // 
            // tbIloscZrealizowana
            // 
            this.tbIloscZrealizowana.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscZrealizowana.AutoSelectText = false;
            this.tbIloscZrealizowana.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscZrealizowana.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscZrealizowana.Hint = null;
            this.tbIloscZrealizowana.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscZrealizowana.Location = new System.Drawing.Point(146, 121);
            this.tbIloscZrealizowana.Name = "tbIloscZrealizowana";
            this.tbIloscZrealizowana.Size = new System.Drawing.Size(83, 21);
            this.tbIloscZrealizowana.TabIndex = 19;
            this.tbIloscZrealizowana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIloscKlienta
            // 
            this.tbIloscKlienta.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscKlienta.AllowNegativeSign = false;
            this.tbIloscKlienta.AutoSelectText = false;
            this.tbIloscKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscKlienta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscKlienta.Hint = null;
            this.tbIloscKlienta.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscKlienta.Location = new System.Drawing.Point(662, 94);
            this.tbIloscKlienta.Name = "tbIloscKlienta";
            this.tbIloscKlienta.Size = new System.Drawing.Size(100, 21);
            this.tbIloscKlienta.TabIndex = 16;
            this.tbIloscKlienta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIloscKlienta.Leave += new System.EventHandler(this.tbIloscKlienta_Leave);
            // 
            // btnCena
            // 
            this.btnCena.FlatAppearance.BorderSize = 0;
            this.btnCena.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCena.Location = new System.Drawing.Point(220, 147);
            this.btnCena.Name = "btnCena";
            this.btnCena.Size = new System.Drawing.Size(121, 23);
            this.btnCena.TabIndex = 24;
            this.btnCena.Text = "Cena netto:";
            this.btnCena.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCena.UseVisualStyleBackColor = true;
            // 
            // dataRealDateTimePicker
            // 
            this.dataRealDateTimePicker.AllowNull = true;
            this.dataRealDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dataRealDateTimePicker.Location = new System.Drawing.Point(146, 175);
            this.dataRealDateTimePicker.Name = "dataRealDateTimePicker";
            this.dataRealDateTimePicker.ShowWeekNumbers = false;
            this.dataRealDateTimePicker.Size = new System.Drawing.Size(110, 21);
            this.dataRealDateTimePicker.TabIndex = 31;
            this.dataRealDateTimePicker.Value = new System.DateTime(2021, 10, 19, 0, 0, 0, 0);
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
            this.tbAktualizacja.Location = new System.Drawing.Point(531, 311);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            this.tbAktualizacja.TabIndex = 41;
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
            this.tbUzytkownik.Location = new System.Drawing.Point(146, 311);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 39;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Hint = null;
            this.tbOpis.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpis.Location = new System.Drawing.Point(146, 202);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(616, 89);
            this.tbOpis.TabIndex = 37;
            // 
            // tbWartoscBrutto
            // 
            this.tbWartoscBrutto.AutoSelectText = false;
            this.tbWartoscBrutto.BackColor = System.Drawing.SystemColors.Info;
            this.tbWartoscBrutto.Enabled = false;
            this.tbWartoscBrutto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartoscBrutto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartoscBrutto.Hint = null;
            this.tbWartoscBrutto.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartoscBrutto.Location = new System.Drawing.Point(662, 175);
            this.tbWartoscBrutto.Name = "tbWartoscBrutto";
            this.tbWartoscBrutto.Size = new System.Drawing.Size(100, 21);
            this.tbWartoscBrutto.TabIndex = 35;
            this.tbWartoscBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbWartoscNetto
            // 
            this.tbWartoscNetto.AutoSelectText = false;
            this.tbWartoscNetto.BackColor = System.Drawing.SystemColors.Info;
            this.tbWartoscNetto.Enabled = false;
            this.tbWartoscNetto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartoscNetto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartoscNetto.Hint = null;
            this.tbWartoscNetto.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartoscNetto.Location = new System.Drawing.Point(347, 175);
            this.tbWartoscNetto.Name = "tbWartoscNetto";
            this.tbWartoscNetto.Size = new System.Drawing.Size(100, 21);
            this.tbWartoscNetto.TabIndex = 33;
            this.tbWartoscNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbUpustProcent
            // 
            this.tbUpustProcent.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUpustProcent.AutoSelectText = false;
            this.tbUpustProcent.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUpustProcent.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUpustProcent.Hint = null;
            this.tbUpustProcent.HintForeColor = System.Drawing.Color.Gray;
            this.tbUpustProcent.Location = new System.Drawing.Point(146, 148);
            this.tbUpustProcent.Name = "tbUpustProcent";
            this.tbUpustProcent.Size = new System.Drawing.Size(68, 21);
            this.tbUpustProcent.TabIndex = 23;
            this.tbUpustProcent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUpustProcent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUpustProcent_KeyPress);
            this.tbUpustProcent.Leave += new System.EventHandler(this.tbUpustProcent_Leave);
            // 
            // tbPozZam
            // 
            this.tbPozZam.AutoSelectText = false;
            this.tbPozZam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbPozZam.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPozZam.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPozZam.Hint = null;
            this.tbPozZam.HintForeColor = System.Drawing.Color.Gray;
            this.tbPozZam.Location = new System.Drawing.Point(146, 12);
            this.tbPozZam.Name = "tbPozZam";
            this.tbPozZam.Size = new System.Drawing.Size(58, 21);
            this.tbPozZam.TabIndex = 1;
            // 
            // tbCenaBrutto
            // 
            this.tbCenaBrutto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaBrutto.AllowNegativeSign = false;
            this.tbCenaBrutto.AutoSelectText = false;
            this.tbCenaBrutto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaBrutto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaBrutto.Hint = null;
            this.tbCenaBrutto.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaBrutto.Location = new System.Drawing.Point(662, 148);
            this.tbCenaBrutto.Name = "tbCenaBrutto";
            this.tbCenaBrutto.Size = new System.Drawing.Size(100, 21);
            this.tbCenaBrutto.TabIndex = 29;
            this.tbCenaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaBrutto.Enter += new System.EventHandler(this.tbCenaBrutto_Enter);
            this.tbCenaBrutto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cenaZbytuBruttoTextBox_KeyPress);
            this.tbCenaBrutto.Leave += new System.EventHandler(this.tbCenaBrutto_Leave);
            // 
            // tbCenaNetto
            // 
            this.tbCenaNetto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaNetto.AllowNegativeSign = false;
            this.tbCenaNetto.AutoSelectText = false;
            this.tbCenaNetto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaNetto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaNetto.Hint = null;
            this.tbCenaNetto.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaNetto.Location = new System.Drawing.Point(347, 148);
            this.tbCenaNetto.Name = "tbCenaNetto";
            this.tbCenaNetto.Size = new System.Drawing.Size(100, 21);
            this.tbCenaNetto.TabIndex = 25;
            this.tbCenaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaNetto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCenaNetto_KeyPress);
            this.tbCenaNetto.Leave += new System.EventHandler(this.tbCenaNetto_Leave);
            this.tbCenaNetto.Validating += new System.ComponentModel.CancelEventHandler(this.tbCenaNetto_Validating);
            this.tbCenaNetto.Validated += new System.EventHandler(this.tbCenaNetto_Validated);
            // 
            // tbIloscZamawiana
            // 
            this.tbIloscZamawiana.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscZamawiana.AutoSelectText = false;
            this.tbIloscZamawiana.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscZamawiana.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscZamawiana.Hint = null;
            this.tbIloscZamawiana.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscZamawiana.Location = new System.Drawing.Point(146, 94);
            this.tbIloscZamawiana.Name = "tbIloscZamawiana";
            this.tbIloscZamawiana.Size = new System.Drawing.Size(83, 21);
            this.tbIloscZamawiana.TabIndex = 10;
            this.tbIloscZamawiana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIloscZamawiana.TextChanged += new System.EventHandler(this.tbIloscZamawiana_TextChanged);
            this.tbIloscZamawiana.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIloscZamawiana_KeyPress);
            this.tbIloscZamawiana.Leave += new System.EventHandler(this.tbIloscZamawiana_Leave);
            this.tbIloscZamawiana.Validating += new System.ComponentModel.CancelEventHandler(this.tbIloscZamawiana_Validating);
            this.tbIloscZamawiana.Validated += new System.EventHandler(this.tbIloscZamawiana_Validated);
            // 
            // tbIndeks
            // 
            this.tbIndeks.AutoSelectText = false;
            this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIndeks.Hint = null;
            this.tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            this.tbIndeks.Location = new System.Drawing.Point(146, 67);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(161, 21);
            this.tbIndeks.TabIndex = 6;
            this.tbIndeks.Enter += new System.EventHandler(this.tbIndeks_Enter);
            this.tbIndeks.Leave += new System.EventHandler(this.tbIndeks_Leave);
            this.tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
            this.tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);
            // 
            // lblKodDok
            // 
            lblKodDok.AutoSize = true;
            lblKodDok.Location = new System.Drawing.Point(405, 124);
            lblKodDok.Name = "lblKodDok";
            lblKodDok.Size = new System.Drawing.Size(119, 15);
            lblKodDok.TabIndex = 20;
            lblKodDok.Text = "Realizuj kodem dok:";
            // 
            // tbKodDok
            // 
            this.tbKodDok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKodDok.AllowNegativeSign = false;
            this.tbKodDok.AutoSelectText = true;
            this.tbKodDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKodDok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKodDok.Hint = "np. 530";
            this.tbKodDok.HintForeColor = System.Drawing.Color.Gray;
            this.tbKodDok.Location = new System.Drawing.Point(531, 121);
            this.tbKodDok.Name = "tbKodDok";
            this.tbKodDok.Size = new System.Drawing.Size(52, 21);
            this.tbKodDok.TabIndex = 21;
            this.tbKodDok.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKodDok.Validating += new System.ComponentModel.CancelEventHandler(this.tbKodDok_Validating);
            this.tbKodDok.Validated += new System.EventHandler(this.tbKodDok_Validated);
            // 
            // F_Zamowienia_Szcz_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(911, 344);
            this.Controls.Add(lblKodDok);
            this.Controls.Add(this.tbKodDok);
            this.Controls.Add(lblIloscZreal);
            this.Controls.Add(this.lblJMKlienta);
            this.Controls.Add(this.btnCalcIlosc);
            this.Controls.Add(lblIloscWgKlienta);
            this.Controls.Add(this.tbIloscZrealizowana);
            this.Controls.Add(this.tbIloscKlienta);
            this.Controls.Add(this.cbIndeksWgKlienta);
            this.Controls.Add(this.btnAddForeignIndeks);
            this.Controls.Add(this.btnAddIndeks);
            this.Controls.Add(lblDataReal);
            this.Controls.Add(this.btnCena);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.dataRealDateTimePicker);
            this.Controls.Add(lblOpis);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(this.tbWartoscBrutto);
            this.Controls.Add(lblSymbolWgKlienta);
            this.Controls.Add(lblUpust);
            this.Controls.Add(this.tbOpis);
            this.Controls.Add(lblWartoscBrutto);
            this.Controls.Add(this.btnIndeks);
            this.Controls.Add(lblWartoscNetto);
            this.Controls.Add(this.tbWartoscNetto);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.lblJM);
            this.Controls.Add(this.tbUpustProcent);
            this.Controls.Add(lblVAT);
            this.Controls.Add(this.cbVAT);
            this.Controls.Add(this.btnPozZam);
            this.Controls.Add(lblCenaBrutto);
            this.Controls.Add(this.cbWK);
            this.Controls.Add(this.tbCenaBrutto);
            this.Controls.Add(this.tbPozZam);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbCenaNetto);
            this.Controls.Add(lblIloscZam);
            this.Controls.Add(lblWK);
            this.Controls.Add(this.tbIndeks);
            this.Controls.Add(this.tbIloscZamawiana);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Zamowienia_Szcz_Add";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja pozycji zamówienia";
            this.Load += new System.EventHandler(this.F_Zamowienia_Szcz_Add_Load);
            this.Shown += new System.EventHandler(this.F_Zamowienia_Szcz_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Zamowienia_Szcz_Add_KeyDown);
            this.cmsIndeksSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.cmsCalc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRealDateTimePicker)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private gnCommonControls.gnTextBoxCtrl tbIloscZamawiana;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbCenaNetto;
        private gnCommonControls.gnTextBoxCtrl tbCenaBrutto;
        private gnCommonControls.gnTextBoxCtrl tbPozZam;
        private System.Windows.Forms.Button btnPozZam;
        private System.Windows.Forms.ComboBox cbWK;
        private lanroVio.DropDownButton btnIndeks;
        private System.Windows.Forms.Label lblJM;
        private System.Windows.Forms.ComboBox cbVAT;
        private gnCommonControls.gnTextBoxCtrl tbUpustProcent;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbWartoscBrutto;
        private gnCommonControls.gnTextBoxCtrl tbWartoscNetto;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnDateTimePicker dataRealDateTimePicker;
        private System.Windows.Forms.Button btnAddIndeks;
        private lanroVio.DropDownButton btnCena;
        private System.Windows.Forms.ContextMenuStrip cmsCena;
        private gnCommonControls.gnTextBoxCtrl tbIloscKlienta;
        private System.Windows.Forms.Button btnAddForeignIndeks;
        private System.Windows.Forms.ComboBox cbIndeksWgKlienta;
        private System.Windows.Forms.Label lblJMKlienta;
        private gnCommonControls.gnTextBoxCtrl tbIloscZrealizowana;
        private lanroVio.DropDownButton btnCalcIlosc;
        private System.Windows.Forms.ContextMenuStrip cmsCalc;
        private System.Windows.Forms.ToolStripMenuItem cmsCalc_Kalkulator;
        private System.Windows.Forms.ToolStripMenuItem cmsCalc_Opakowania;
        private System.Windows.Forms.ContextMenuStrip cmsIndeksSearch;
        private System.Windows.Forms.ToolStripMenuItem cmsIndeksSearch_WszystkieIndeksy;
        private System.Windows.Forms.ToolStripMenuItem cmsIndeksSearch_List;
        private gnCommonControls.gnTextBoxCtrl tbKodDok;
    }
}
