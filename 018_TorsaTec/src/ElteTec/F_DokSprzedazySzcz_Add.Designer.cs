namespace ElteTec
{
    partial class F_DokSprzedazySzcz_Add
    {
        #region InitializeComponent

        /// <summary>
        /// Lookup and exit buttons skip validation; invalid fields still let focus move.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazySzcz_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
            this.lblIndeksKlienta_Nazwa = new System.Windows.Forms.Label();
            this.lblIndeksKlienta = new System.Windows.Forms.Label();
            this.cbIndeksKlienta = new gnCommonControls.gnComboBoxCtrl();
            this.lblIndeksZlozony = new System.Windows.Forms.Label();
            this.lblCenaInfo = new System.Windows.Forms.Label();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.tbBiezacyStan = new gnCommonControls.gnTextBoxCtrl();
            this.lblWalutaDomyslna = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCenaEwid = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwaIndeksu = new System.Windows.Forms.Label();
            this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            this.btnIndeksAdd = new System.Windows.Forms.Button();
            this.btnIndeks = new lanroVio.DropDownButton();
            this.cmsIndeksSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsIndeksSearch_Classic = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIndeksSearch_List = new System.Windows.Forms.ToolStripMenuItem();
            this.cbWK = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblWK = new System.Windows.Forms.Label();
            this.tbLP = new gnCommonControls.gnTextBoxCtrl();
            this.btnNr = new System.Windows.Forms.Button();
            this.gbBylo = new System.Windows.Forms.GroupBox();
            this.lblJMWlasnyBylo = new System.Windows.Forms.Label();
            this.lblCenaPoUpByloZVAT = new System.Windows.Forms.Label();
            this.tbCenaPoUpByloZVAT = new gnCommonControls.gnTextBoxCtrl();
            this.lblWartoscByloZVAT = new System.Windows.Forms.Label();
            this.tbWartoscByloZVAT = new gnCommonControls.gnTextBoxCtrl();
            this.lblCenaPoUpBylo = new System.Windows.Forms.Label();
            this.tbCenaPoUpBylo = new gnCommonControls.gnTextBoxCtrl();
            this.lblWartoscBylo = new System.Windows.Forms.Label();
            this.tbWartoscBylo = new gnCommonControls.gnTextBoxCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.tbUpustBylo = new gnCommonControls.gnTextBoxCtrl();
            this.btnCenyBylo = new lanroVio.DropDownButton();
            this.cmsCeny = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsCeny_BiezaceZCennika = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCeny_Klienta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsCeny_AddNew = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.tbIloscWlasnaBylo = new gnCommonControls.gnTextBoxCtrl();
            this.lblIloscWlasnaBylo = new System.Windows.Forms.Label();
            this.cbVATBylo = new gnCommonControls.gnComboBoxCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.btbCalcPriceBylo = new System.Windows.Forms.Button();
            this.btnCalcIloscBylo = new lanroVio.DropDownButton();
            this.cmsCalc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsCalc_IloscPoKorekcie = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCalc_Kalkulator = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCalc_Opakowania = new System.Windows.Forms.ToolStripMenuItem();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbCenaBylo = new gnCommonControls.gnTextBoxCtrl();
            this.lblJMBylo = new System.Windows.Forms.Label();
            this.lblIloscBylo = new System.Windows.Forms.Label();
            this.tbIloscBylo = new gnCommonControls.gnTextBoxCtrl();
            this.gbWartoscBiezaca = new System.Windows.Forms.GroupBox();
            this.lblJMWlasny = new System.Windows.Forms.Label();
            this.panMarza = new System.Windows.Forms.Panel();
            this.lblMarza = new System.Windows.Forms.Label();
            this.tbMarza = new gnCommonControls.gnTextBoxCtrl();
            this.lblCenaPoUpVAT = new System.Windows.Forms.Label();
            this.tbCenaPoUpZVAT = new gnCommonControls.gnTextBoxCtrl();
            this.lblWartoscZVAT = new System.Windows.Forms.Label();
            this.tbWartoscZVAT = new gnCommonControls.gnTextBoxCtrl();
            this.lblCenaPoUp = new System.Windows.Forms.Label();
            this.tbCenaPoUp = new gnCommonControls.gnTextBoxCtrl();
            this.lblWartosc = new System.Windows.Forms.Label();
            this.tbWartosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblUpust = new System.Windows.Forms.Label();
            this.tbUpust = new gnCommonControls.gnTextBoxCtrl();
            this.btnCeny = new lanroVio.DropDownButton();
            this.btnDostawy = new System.Windows.Forms.Button();
            this.tbIloscWlasna = new gnCommonControls.gnTextBoxCtrl();
            this.lblIloscWlasna = new System.Windows.Forms.Label();
            this.cbVAT = new gnCommonControls.gnComboBoxCtrl();
            this.lblVAT = new System.Windows.Forms.Label();
            this.btnCalcPrice = new System.Windows.Forms.Button();
            this.btnCalcIlosc = new lanroVio.DropDownButton();
            this.lblWaluta = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.tbCena = new gnCommonControls.gnTextBoxCtrl();
            this.lblJM = new System.Windows.Forms.Label();
            this.lblIlosc = new System.Windows.Forms.Label();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.panOpis = new System.Windows.Forms.Panel();
            this.lblOpis = new System.Windows.Forms.Label();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            this.gbKlasyfikacjaKorekty = new System.Windows.Forms.GroupBox();
            this.lblTypKlas = new System.Windows.Forms.Label();
            this.cbTypKlasPozycji = new gnCommonControls.gnComboBoxCtrlEx();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.chbDoNotClose = new System.Windows.Forms.CheckBox();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.gbDanePodstawowe.SuspendLayout();
            this.cmsIndeksSearch.SuspendLayout();
            this.gbBylo.SuspendLayout();
            this.cmsCeny.SuspendLayout();
            this.cmsCalc.SuspendLayout();
            this.gbWartoscBiezaca.SuspendLayout();
            this.panMarza.SuspendLayout();
            this.panOpis.SuspendLayout();
            this.gbKlasyfikacjaKorekty.SuspendLayout();
            this.panKeys.SuspendLayout();
            this.panInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(345, 7);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 24;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(13, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 22;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.gbDanePodstawowe);
            this.flpHeader.Controls.Add(this.gbBylo);
            this.flpHeader.Controls.Add(this.gbWartoscBiezaca);
            this.flpHeader.Controls.Add(this.panOpis);
            this.flpHeader.Controls.Add(this.gbKlasyfikacjaKorekty);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 28);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(758, 470);
            this.flpHeader.TabIndex = 1;
            // 
            // gbDanePodstawowe
            // 
            this.gbDanePodstawowe.Controls.Add(this.lblIndeksKlienta_Nazwa);
            this.gbDanePodstawowe.Controls.Add(this.lblIndeksKlienta);
            this.gbDanePodstawowe.Controls.Add(this.cbIndeksKlienta);
            this.gbDanePodstawowe.Controls.Add(this.lblIndeksZlozony);
            this.gbDanePodstawowe.Controls.Add(this.lblCenaInfo);
            this.gbDanePodstawowe.Controls.Add(this.lblBiezacySTan);
            this.gbDanePodstawowe.Controls.Add(this.tbBiezacyStan);
            this.gbDanePodstawowe.Controls.Add(this.lblWalutaDomyslna);
            this.gbDanePodstawowe.Controls.Add(this.label1);
            this.gbDanePodstawowe.Controls.Add(this.tbCenaEwid);
            this.gbDanePodstawowe.Controls.Add(this.lblNazwaIndeksu);
            this.gbDanePodstawowe.Controls.Add(this.tbIndeks);
            this.gbDanePodstawowe.Controls.Add(this.btnIndeksAdd);
            this.gbDanePodstawowe.Controls.Add(this.btnIndeks);
            this.gbDanePodstawowe.Controls.Add(this.cbWK);
            this.gbDanePodstawowe.Controls.Add(this.lblWK);
            this.gbDanePodstawowe.Controls.Add(this.tbLP);
            this.gbDanePodstawowe.Controls.Add(this.btnNr);
            this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
            this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDanePodstawowe.Name = "gbDanePodstawowe";
            this.gbDanePodstawowe.Size = new System.Drawing.Size(729, 130);
            this.gbDanePodstawowe.TabIndex = 0;
            this.gbDanePodstawowe.TabStop = false;
            this.gbDanePodstawowe.Text = "Dane podstawowe pozycji dokumentu";
            // 
            // lblIndeksKlienta_Nazwa
            // 
            this.lblIndeksKlienta_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(238)));
            this.lblIndeksKlienta_Nazwa.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblIndeksKlienta_Nazwa.Location = new System.Drawing.Point(331, 101);
            this.lblIndeksKlienta_Nazwa.Name = "lblIndeksKlienta_Nazwa";
            this.lblIndeksKlienta_Nazwa.Size = new System.Drawing.Size(387, 20);
            this.lblIndeksKlienta_Nazwa.TabIndex = 29;
            this.lblIndeksKlienta_Nazwa.Text = "...";
            // 
            // lblIndeksKlienta
            // 
            this.lblIndeksKlienta.AutoSize = true;
            this.lblIndeksKlienta.Location = new System.Drawing.Point(12, 106);
            this.lblIndeksKlienta.Name = "lblIndeksKlienta";
            this.lblIndeksKlienta.Size = new System.Drawing.Size(82, 15);
            this.lblIndeksKlienta.TabIndex = 14;
            this.lblIndeksKlienta.Text = "Indeks klienta";
            this.lblIndeksKlienta.Visible = false;
            // 
            // cbIndeksKlienta
            // 
            this.cbIndeksKlienta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIndeksKlienta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIndeksKlienta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbIndeksKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbIndeksKlienta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbIndeksKlienta.FormattingEnabled = true;
            this.cbIndeksKlienta.Location = new System.Drawing.Point(129, 100);
            this.cbIndeksKlienta.Name = "cbIndeksKlienta";
            this.cbIndeksKlienta.Size = new System.Drawing.Size(197, 23);
            this.cbIndeksKlienta.TabIndex = 15;
            this.cbIndeksKlienta.Visible = false;
            this.cbIndeksKlienta.Validating += new System.ComponentModel.CancelEventHandler(this.cbIndeksKlienta_Validating);
            // 
            // lblIndeksZlozony
            // 
            this.lblIndeksZlozony.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(238)));
            this.lblIndeksZlozony.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblIndeksZlozony.Location = new System.Drawing.Point(381, 22);
            this.lblIndeksZlozony.Name = "lblIndeksZlozony";
            this.lblIndeksZlozony.Size = new System.Drawing.Size(343, 20);
            this.lblIndeksZlozony.TabIndex = 28;
            this.lblIndeksZlozony.Text = "...";
            // 
            // lblCenaInfo
            // 
            this.lblCenaInfo.AutoSize = true;
            this.lblCenaInfo.Location = new System.Drawing.Point(530, 76);
            this.lblCenaInfo.Name = "lblCenaInfo";
            this.lblCenaInfo.Size = new System.Drawing.Size(16, 15);
            this.lblCenaInfo.TabIndex = 13;
            this.lblCenaInfo.Text = "...";
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(11, 79);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(75, 15);
            this.lblBiezacySTan.TabIndex = 8;
            this.lblBiezacySTan.Text = "Bieżący stan";
            // 
            // tbBiezacyStan
            // 
            this.tbBiezacyStan.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbBiezacyStan.AutoSelectText = false;
            this.tbBiezacyStan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBiezacyStan.Enabled = false;
            this.tbBiezacyStan.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBiezacyStan.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBiezacyStan.Hint = null;
            this.tbBiezacyStan.HintForeColor = System.Drawing.Color.Gray;
            this.tbBiezacyStan.Location = new System.Drawing.Point(129, 73);
            this.tbBiezacyStan.Name = "tbBiezacyStan";
            this.tbBiezacyStan.Size = new System.Drawing.Size(103, 21);
            this.tbBiezacyStan.TabIndex = 9;
            this.tbBiezacyStan.TabStop = false;
            this.tbBiezacyStan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWalutaDomyslna
            // 
            this.lblWalutaDomyslna.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblWalutaDomyslna.Location = new System.Drawing.Point(373, 76);
            this.lblWalutaDomyslna.Name = "lblWalutaDomyslna";
            this.lblWalutaDomyslna.Size = new System.Drawing.Size(40, 15);
            this.lblWalutaDomyslna.TabIndex = 11;
            this.lblWalutaDomyslna.Text = "...";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(291, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "Cena ewid. w ";
            // 
            // tbCenaEwid
            // 
            this.tbCenaEwid.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaEwid.AutoSelectText = false;
            this.tbCenaEwid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCenaEwid.Enabled = false;
            this.tbCenaEwid.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaEwid.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaEwid.Hint = null;
            this.tbCenaEwid.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaEwid.Location = new System.Drawing.Point(421, 73);
            this.tbCenaEwid.Name = "tbCenaEwid";
            this.tbCenaEwid.Size = new System.Drawing.Size(103, 21);
            this.tbCenaEwid.TabIndex = 12;
            this.tbCenaEwid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNazwaIndeksu
            // 
            this.lblNazwaIndeksu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(238)));
            this.lblNazwaIndeksu.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblNazwaIndeksu.Location = new System.Drawing.Point(332, 50);
            this.lblNazwaIndeksu.Name = "lblNazwaIndeksu";
            this.lblNazwaIndeksu.Size = new System.Drawing.Size(387, 20);
            this.lblNazwaIndeksu.TabIndex = 7;
            this.lblNazwaIndeksu.Text = "...";
            // 
            // tbIndeks
            // 
            this.tbIndeks.AutoSelectText = false;
            this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIndeks.Hint = null;
            this.tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            this.tbIndeks.Location = new System.Drawing.Point(129, 49);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(197, 21);
            this.tbIndeks.TabIndex = 6;
            this.tbIndeks.Enter += new System.EventHandler(this.tbIndeks_Enter);
            this.tbIndeks.Leave += new System.EventHandler(this.tbIndeks_Leave);
            this.tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
            this.tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);

            // 
            // btnIndeksAdd
            // 
            this.btnIndeksAdd.CausesValidation = false;
            this.btnIndeksAdd.FlatAppearance.BorderSize = 0;
            this.btnIndeksAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeksAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeksAdd.Image")));
            this.btnIndeksAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIndeksAdd.Location = new System.Drawing.Point(99, 48);
            this.btnIndeksAdd.Name = "btnIndeksAdd";
            this.btnIndeksAdd.Size = new System.Drawing.Size(24, 23);
            this.btnIndeksAdd.TabIndex = 5;
            this.btnIndeksAdd.TabStop = false;
            this.btnIndeksAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeksAdd.UseVisualStyleBackColor = true;
            this.btnIndeksAdd.Click += new System.EventHandler(this.btnIndeksAdd_Click);
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.Location = new System.Drawing.Point(6, 45);
            this.btnIndeks.Menu = this.cmsIndeksSearch;
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(86, 27);
            this.btnIndeks.TabIndex = 4;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Indeks";
            this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
            // 
            // cmsIndeksSearch
            // 
            this.cmsIndeksSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsIndeksSearch_Classic,
            this.cmsIndeksSearch_List});
            this.cmsIndeksSearch.Name = "cmsIndeksSearch";
            this.cmsIndeksSearch.Size = new System.Drawing.Size(156, 48);
            // 
            // cmsIndeksSearch_Classic
            // 
            this.cmsIndeksSearch_Classic.CheckOnClick = true;
            this.cmsIndeksSearch_Classic.Name = "cmsIndeksSearch_Classic";
            this.cmsIndeksSearch_Classic.Size = new System.Drawing.Size(155, 22);
            this.cmsIndeksSearch_Classic.Text = "Klasyczne okno";
            this.cmsIndeksSearch_Classic.CheckedChanged += new System.EventHandler(this.cmsIndeksSearch_Classic_CheckedChanged);
            // 
            // cmsIndeksSearch_List
            // 
            this.cmsIndeksSearch_List.CheckOnClick = true;
            this.cmsIndeksSearch_List.Name = "cmsIndeksSearch_List";
            this.cmsIndeksSearch_List.Size = new System.Drawing.Size(155, 22);
            this.cmsIndeksSearch_List.Text = "Lista wyboru";
            this.cmsIndeksSearch_List.CheckedChanged += new System.EventHandler(this.cmsIndeksSearch_List_CheckedChanged);
            // 
            // cbWK
            // 
            this.cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWK.DisplayMemberColList = new string[0];
            this.cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(191, 21);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(184, 22);
            this.cbWK.TabIndex = 3;
            this.cbWK.SelectedIndexChanged += new System.EventHandler(this.cbWK_SelectedIndexChanged);
            this.cbWK.SelectionChangeCommitted += new System.EventHandler(this.cbWK_SelectionChangeCommitted);
            this.cbWK.Validating += new System.ComponentModel.CancelEventHandler(this.cbWK_Validating);
            this.cbWK.Validated += new System.EventHandler(this.cbWK_Validated);
            // 
            // lblWK
            // 
            this.lblWK.AutoSize = true;
            this.lblWK.Location = new System.Drawing.Point(159, 24);
            this.lblWK.Name = "lblWK";
            this.lblWK.Size = new System.Drawing.Size(26, 15);
            this.lblWK.TabIndex = 2;
            this.lblWK.Text = "WK";
            // 
            // tbLP
            // 
            this.tbLP.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLP.AllowNegativeSign = false;
            this.tbLP.AutoSelectText = false;
            this.tbLP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLP.Hint = null;
            this.tbLP.HintForeColor = System.Drawing.Color.Gray;
            this.tbLP.Location = new System.Drawing.Point(89, 21);
            this.tbLP.Name = "tbLP";
            this.tbLP.Size = new System.Drawing.Size(55, 21);
            this.tbLP.TabIndex = 1;
            this.tbLP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLP.Validating += new System.ComponentModel.CancelEventHandler(this.tbLP_Validating);
            this.tbLP.Validated += new System.EventHandler(this.tbLP_Validated);
            // 
            // btnNr
            // 
            this.btnNr.CausesValidation = false;
            this.btnNr.FlatAppearance.BorderSize = 0;
            this.btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNr.Image = ((System.Drawing.Image)(resources.GetObject("btnNr.Image")));
            this.btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNr.Location = new System.Drawing.Point(6, 20);
            this.btnNr.Name = "btnNr";
            this.btnNr.Size = new System.Drawing.Size(63, 23);
            this.btnNr.TabIndex = 0;
            this.btnNr.TabStop = false;
            this.btnNr.Text = "&L.p.";
            this.btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNr.UseVisualStyleBackColor = true;
            this.btnNr.Click += new System.EventHandler(this.btnNr_Click);

            // 
            // gbBylo
            // 
            this.gbBylo.Controls.Add(this.lblJMWlasnyBylo);
            this.gbBylo.Controls.Add(this.lblCenaPoUpByloZVAT);
            this.gbBylo.Controls.Add(this.tbCenaPoUpByloZVAT);
            this.gbBylo.Controls.Add(this.lblWartoscByloZVAT);
            this.gbBylo.Controls.Add(this.tbWartoscByloZVAT);
            this.gbBylo.Controls.Add(this.lblCenaPoUpBylo);
            this.gbBylo.Controls.Add(this.tbCenaPoUpBylo);
            this.gbBylo.Controls.Add(this.lblWartoscBylo);
            this.gbBylo.Controls.Add(this.tbWartoscBylo);
            this.gbBylo.Controls.Add(this.label4);
            this.gbBylo.Controls.Add(this.tbUpustBylo);
            this.gbBylo.Controls.Add(this.btnCenyBylo);
            this.gbBylo.Controls.Add(this.button1);
            this.gbBylo.Controls.Add(this.tbIloscWlasnaBylo);
            this.gbBylo.Controls.Add(this.lblIloscWlasnaBylo);
            this.gbBylo.Controls.Add(this.cbVATBylo);
            this.gbBylo.Controls.Add(this.label8);
            this.gbBylo.Controls.Add(this.btbCalcPriceBylo);
            this.gbBylo.Controls.Add(this.btnCalcIloscBylo);
            this.gbBylo.Controls.Add(this.label11);
            this.gbBylo.Controls.Add(this.label12);
            this.gbBylo.Controls.Add(this.tbCenaBylo);
            this.gbBylo.Controls.Add(this.lblJMBylo);
            this.gbBylo.Controls.Add(this.lblIloscBylo);
            this.gbBylo.Controls.Add(this.tbIloscBylo);
            this.gbBylo.Location = new System.Drawing.Point(1, 130);
            this.gbBylo.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbBylo.Name = "gbBylo";
            this.gbBylo.Size = new System.Drawing.Size(729, 104);
            this.gbBylo.TabIndex = 1;
            this.gbBylo.TabStop = false;
            this.gbBylo.Text = "Przed korektą";
            this.gbBylo.Enter += new System.EventHandler(this.gbBylo_Enter);
            this.gbBylo.Leave += new System.EventHandler(this.gbBylo_Leave);
            // 
            // lblJMWlasnyBylo
            // 
            this.lblJMWlasnyBylo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblJMWlasnyBylo.Location = new System.Drawing.Point(557, 24);
            this.lblJMWlasnyBylo.Name = "lblJMWlasnyBylo";
            this.lblJMWlasnyBylo.Size = new System.Drawing.Size(43, 15);
            this.lblJMWlasnyBylo.TabIndex = 60;
            this.lblJMWlasnyBylo.Text = "...";
            // 
            // lblCenaPoUpByloZVAT
            // 
            this.lblCenaPoUpByloZVAT.AutoSize = true;
            this.lblCenaPoUpByloZVAT.Location = new System.Drawing.Point(331, 77);
            this.lblCenaPoUpByloZVAT.Name = "lblCenaPoUpByloZVAT";
            this.lblCenaPoUpByloZVAT.Size = new System.Drawing.Size(106, 15);
            this.lblCenaPoUpByloZVAT.TabIndex = 20;
            this.lblCenaPoUpByloZVAT.Text = "Cena po up. z VAT";
            // 
            // tbCenaPoUpByloZVAT
            // 
            this.tbCenaPoUpByloZVAT.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaPoUpByloZVAT.AutoSelectText = false;
            this.tbCenaPoUpByloZVAT.BackColor = System.Drawing.SystemColors.Control;
            this.tbCenaPoUpByloZVAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCenaPoUpByloZVAT.Enabled = false;
            this.tbCenaPoUpByloZVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaPoUpByloZVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaPoUpByloZVAT.Hint = null;
            this.tbCenaPoUpByloZVAT.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaPoUpByloZVAT.Location = new System.Drawing.Point(448, 73);
            this.tbCenaPoUpByloZVAT.Name = "tbCenaPoUpByloZVAT";
            this.tbCenaPoUpByloZVAT.ReadOnly = true;
            this.tbCenaPoUpByloZVAT.Size = new System.Drawing.Size(103, 21);
            this.tbCenaPoUpByloZVAT.TabIndex = 21;
            this.tbCenaPoUpByloZVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWartoscByloZVAT
            // 
            this.lblWartoscByloZVAT.AutoSize = true;
            this.lblWartoscByloZVAT.Location = new System.Drawing.Point(563, 77);
            this.lblWartoscByloZVAT.Name = "lblWartoscByloZVAT";
            this.lblWartoscByloZVAT.Size = new System.Drawing.Size(54, 15);
            this.lblWartoscByloZVAT.TabIndex = 22;
            this.lblWartoscByloZVAT.Text = "W. z VAT";
            // 
            // tbWartoscByloZVAT
            // 
            this.tbWartoscByloZVAT.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWartoscByloZVAT.AutoSelectText = false;
            this.tbWartoscByloZVAT.BackColor = System.Drawing.SystemColors.Control;
            this.tbWartoscByloZVAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbWartoscByloZVAT.Enabled = false;
            this.tbWartoscByloZVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartoscByloZVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartoscByloZVAT.Hint = null;
            this.tbWartoscByloZVAT.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartoscByloZVAT.Location = new System.Drawing.Point(620, 74);
            this.tbWartoscByloZVAT.Name = "tbWartoscByloZVAT";
            this.tbWartoscByloZVAT.ReadOnly = true;
            this.tbWartoscByloZVAT.Size = new System.Drawing.Size(103, 21);
            this.tbWartoscByloZVAT.TabIndex = 23;
            this.tbWartoscByloZVAT.TabStop = false;
            this.tbWartoscByloZVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCenaPoUpBylo
            // 
            this.lblCenaPoUpBylo.AutoSize = true;
            this.lblCenaPoUpBylo.Location = new System.Drawing.Point(369, 49);
            this.lblCenaPoUpBylo.Name = "lblCenaPoUpBylo";
            this.lblCenaPoUpBylo.Size = new System.Drawing.Size(73, 15);
            this.lblCenaPoUpBylo.TabIndex = 14;
            this.lblCenaPoUpBylo.Text = "Cena po up.";
            // 
            // tbCenaPoUpBylo
            // 
            this.tbCenaPoUpBylo.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaPoUpBylo.AutoSelectText = false;
            this.tbCenaPoUpBylo.BackColor = System.Drawing.SystemColors.Window;
            this.tbCenaPoUpBylo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCenaPoUpBylo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaPoUpBylo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaPoUpBylo.Hint = null;
            this.tbCenaPoUpBylo.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaPoUpBylo.Location = new System.Drawing.Point(448, 46);
            this.tbCenaPoUpBylo.Name = "tbCenaPoUpBylo";
            this.tbCenaPoUpBylo.Size = new System.Drawing.Size(103, 21);
            this.tbCenaPoUpBylo.TabIndex = 15;
            this.tbCenaPoUpBylo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaPoUpBylo.TextChanged += new System.EventHandler(this.tbCenaPoUpBylo_TextChanged);
            this.tbCenaPoUpBylo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbCenaPoUpBylo_MouseDoubleClick);
            // 
            // lblWartoscBylo
            // 
            this.lblWartoscBylo.AutoSize = true;
            this.lblWartoscBylo.Location = new System.Drawing.Point(563, 50);
            this.lblWartoscBylo.Name = "lblWartoscBylo";
            this.lblWartoscBylo.Size = new System.Drawing.Size(51, 15);
            this.lblWartoscBylo.TabIndex = 16;
            this.lblWartoscBylo.Text = "Wartość";
            // 
            // tbWartoscBylo
            // 
            this.tbWartoscBylo.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWartoscBylo.AutoSelectText = false;
            this.tbWartoscBylo.BackColor = System.Drawing.SystemColors.Control;
            this.tbWartoscBylo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbWartoscBylo.Enabled = false;
            this.tbWartoscBylo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartoscBylo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartoscBylo.Hint = null;
            this.tbWartoscBylo.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartoscBylo.Location = new System.Drawing.Point(620, 47);
            this.tbWartoscBylo.Name = "tbWartoscBylo";
            this.tbWartoscBylo.ReadOnly = true;
            this.tbWartoscBylo.Size = new System.Drawing.Size(103, 21);
            this.tbWartoscBylo.TabIndex = 17;
            this.tbWartoscBylo.TabStop = false;
            this.tbWartoscBylo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(273, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "Up [%]";
            // 
            // tbUpustBylo
            // 
            this.tbUpustBylo.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUpustBylo.AutoSelectText = true;
            this.tbUpustBylo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUpustBylo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUpustBylo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUpustBylo.Hint = null;
            this.tbUpustBylo.HintForeColor = System.Drawing.Color.Gray;
            this.tbUpustBylo.Location = new System.Drawing.Point(320, 46);
            this.tbUpustBylo.Name = "tbUpustBylo";
            this.tbUpustBylo.Size = new System.Drawing.Size(48, 21);
            this.tbUpustBylo.TabIndex = 13;
            this.tbUpustBylo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUpustBylo.TextChanged += new System.EventHandler(this.tbUpustBylo_TextChanged);
            this.tbUpustBylo.Validating += new System.ComponentModel.CancelEventHandler(this.tbUpustBylo_Validating);
            this.tbUpustBylo.Validated += new System.EventHandler(this.tbUpustBylo_Validated);
            // 
            // btnCenyBylo
            // 
            this.btnCenyBylo.FlatAppearance.BorderSize = 0;
            this.btnCenyBylo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCenyBylo.Image = ((System.Drawing.Image)(resources.GetObject("btnCenyBylo.Image")));
            this.btnCenyBylo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCenyBylo.Location = new System.Drawing.Point(220, 46);
            this.btnCenyBylo.Menu = this.cmsCeny;
            this.btnCenyBylo.Name = "btnCenyBylo";
            this.btnCenyBylo.Size = new System.Drawing.Size(45, 23);
            this.btnCenyBylo.SplitWidth = 18;
            this.btnCenyBylo.TabIndex = 11;
            this.btnCenyBylo.TabStop = false;
            this.btnCenyBylo.UseVisualStyleBackColor = true;
            // 
            // cmsCeny
            // 
            this.cmsCeny.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsCeny_BiezaceZCennika,
            this.cmsCeny_Klienta,
            this.toolStripMenuItem1,
            this.cmsCeny_AddNew});
            this.cmsCeny.Name = "cmsCeny";
            this.cmsCeny.Size = new System.Drawing.Size(230, 76);
            // 
            // cmsCeny_BiezaceZCennika
            // 
            this.cmsCeny_BiezaceZCennika.Name = "cmsCeny_BiezaceZCennika";
            this.cmsCeny_BiezaceZCennika.Size = new System.Drawing.Size(229, 22);
            this.cmsCeny_BiezaceZCennika.Text = "Bieżące z cennika";
            this.cmsCeny_BiezaceZCennika.Click += new System.EventHandler(this.cmsCeny_BiezaceZCennika_Click);
            // 
            // cmsCeny_Klienta
            // 
            this.cmsCeny_Klienta.Name = "cmsCeny_Klienta";
            this.cmsCeny_Klienta.Size = new System.Drawing.Size(229, 22);
            this.cmsCeny_Klienta.Text = "Ostatnio stosowane klientowi";
            this.cmsCeny_Klienta.Click += new System.EventHandler(this.cmsCeny_Klienta_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(226, 6);
            // 
            // cmsCeny_AddNew
            // 
            this.cmsCeny_AddNew.Name = "cmsCeny_AddNew";
            this.cmsCeny_AddNew.Size = new System.Drawing.Size(229, 22);
            this.cmsCeny_AddNew.Text = "Dodaj do cennika";
            this.cmsCeny_AddNew.Click += new System.EventHandler(this.cmsCeny_AddNew_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(242, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 23);
            this.button1.TabIndex = 4;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // tbIloscWlasnaBylo
            // 
            this.tbIloscWlasnaBylo.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscWlasnaBylo.AutoSelectText = false;
            this.tbIloscWlasnaBylo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIloscWlasnaBylo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscWlasnaBylo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscWlasnaBylo.Hint = null;
            this.tbIloscWlasnaBylo.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscWlasnaBylo.Location = new System.Drawing.Point(448, 20);
            this.tbIloscWlasnaBylo.Name = "tbIloscWlasnaBylo";
            this.tbIloscWlasnaBylo.Size = new System.Drawing.Size(103, 21);
            this.tbIloscWlasnaBylo.TabIndex = 6;
            this.tbIloscWlasnaBylo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIloscWlasnaBylo.Visible = false;
            this.tbIloscWlasnaBylo.TextChanged += new System.EventHandler(this.tbIloscWlasnaBylo_TextChanged);
            // 
            // lblIloscWlasnaBylo
            // 
            this.lblIloscWlasnaBylo.AutoSize = true;
            this.lblIloscWlasnaBylo.Location = new System.Drawing.Point(318, 23);
            this.lblIloscWlasnaBylo.Name = "lblIloscWlasnaBylo";
            this.lblIloscWlasnaBylo.Size = new System.Drawing.Size(119, 15);
            this.lblIloscWlasnaBylo.TabIndex = 5;
            this.lblIloscWlasnaBylo.Text = "Ilość (indeks własny)";
            this.lblIloscWlasnaBylo.Visible = false;
            // 
            // cbVATBylo
            // 
            this.cbVATBylo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVATBylo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVATBylo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbVATBylo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbVATBylo.FormattingEnabled = true;
            this.cbVATBylo.Location = new System.Drawing.Point(89, 74);
            this.cbVATBylo.Name = "cbVATBylo";
            this.cbVATBylo.Size = new System.Drawing.Size(55, 23);
            this.cbVATBylo.TabIndex = 19;
            this.cbVATBylo.SelectedIndexChanged += new System.EventHandler(this.cbVATBylo_SelectedIndexChanged);
            this.cbVATBylo.Validating += new System.ComponentModel.CancelEventHandler(this.cbVATBylo_Validating);
            this.cbVATBylo.Validated += new System.EventHandler(this.cbVATBylo_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 15);
            this.label8.TabIndex = 18;
            this.label8.Text = "VAT";
            // 
            // btbCalcPriceBylo
            // 
            this.btbCalcPriceBylo.FlatAppearance.BorderSize = 0;
            this.btbCalcPriceBylo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btbCalcPriceBylo.Image = ((System.Drawing.Image)(resources.GetObject("btbCalcPriceBylo.Image")));
            this.btbCalcPriceBylo.Location = new System.Drawing.Point(193, 46);
            this.btbCalcPriceBylo.Name = "btbCalcPriceBylo";
            this.btbCalcPriceBylo.Size = new System.Drawing.Size(23, 23);
            this.btbCalcPriceBylo.TabIndex = 10;
            this.btbCalcPriceBylo.TabStop = false;
            this.btbCalcPriceBylo.UseVisualStyleBackColor = true;
            this.btbCalcPriceBylo.Click += new System.EventHandler(this.btbCalcPriceBylo_Click);
            // 
            // btnCalcIloscBylo
            // 
            this.btnCalcIloscBylo.FlatAppearance.BorderSize = 0;
            this.btnCalcIloscBylo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcIloscBylo.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcIloscBylo.Image")));
            this.btnCalcIloscBylo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcIloscBylo.Location = new System.Drawing.Point(193, 19);
            this.btnCalcIloscBylo.Menu = this.cmsCalc;
            this.btnCalcIloscBylo.Name = "btnCalcIloscBylo";
            this.btnCalcIloscBylo.Size = new System.Drawing.Size(45, 23);
            this.btnCalcIloscBylo.SplitWidth = 18;
            this.btnCalcIloscBylo.TabIndex = 3;
            this.btnCalcIloscBylo.TabStop = false;
            this.btnCalcIloscBylo.UseVisualStyleBackColor = true;
            // 
            // cmsCalc
            // 
            this.cmsCalc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsCalc_IloscPoKorekcie,
            this.cmsCalc_Kalkulator,
            this.cmsCalc_Opakowania});
            this.cmsCalc.Name = "cmsCalc";
            this.cmsCalc.Size = new System.Drawing.Size(202, 70);
            // 
            // cmsCalc_IloscPoKorekcie
            // 
            this.cmsCalc_IloscPoKorekcie.Name = "cmsCalc_IloscPoKorekcie";
            this.cmsCalc_IloscPoKorekcie.Size = new System.Drawing.Size(201, 22);
            this.cmsCalc_IloscPoKorekcie.Text = "Wylicz ilość po korekcie";
            this.cmsCalc_IloscPoKorekcie.Click += new System.EventHandler(this.cmsCalc_IloscPoKorekcie_Click);
            // 
            // cmsCalc_Kalkulator
            // 
            this.cmsCalc_Kalkulator.Name = "cmsCalc_Kalkulator";
            this.cmsCalc_Kalkulator.Size = new System.Drawing.Size(201, 22);
            this.cmsCalc_Kalkulator.Text = "Kalkulator";
            // 
            // cmsCalc_Opakowania
            // 
            this.cmsCalc_Opakowania.Name = "cmsCalc_Opakowania";
            this.cmsCalc_Opakowania.Size = new System.Drawing.Size(201, 22);
            this.cmsCalc_Opakowania.Text = "Przeliczanie z opakowań";
            this.cmsCalc_Opakowania.Click += new System.EventHandler(this.cmsCalc_Opakowania_Click);
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.DarkBlue;
            this.label11.Location = new System.Drawing.Point(46, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 15);
            this.label11.TabIndex = 8;
            this.label11.Text = "...";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 15);
            this.label12.TabIndex = 7;
            this.label12.Text = "Cena";
            // 
            // tbCenaBylo
            // 
            this.tbCenaBylo.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaBylo.AutoSelectText = true;
            this.tbCenaBylo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCenaBylo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaBylo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaBylo.Hint = null;
            this.tbCenaBylo.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaBylo.Location = new System.Drawing.Point(89, 47);
            this.tbCenaBylo.Name = "tbCenaBylo";
            this.tbCenaBylo.Size = new System.Drawing.Size(103, 21);
            this.tbCenaBylo.TabIndex = 9;
            this.tbCenaBylo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaBylo.TextChanged += new System.EventHandler(this.tbCenaBylo_TextChanged);
            this.tbCenaBylo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbCenaBylo_MouseDoubleClick);
            this.tbCenaBylo.Validating += new System.ComponentModel.CancelEventHandler(this.tbCenaBylo_Validating);
            this.tbCenaBylo.Validated += new System.EventHandler(this.tbCenaBylo_Validated);
            // 
            // lblJMBylo
            // 
            this.lblJMBylo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblJMBylo.Location = new System.Drawing.Point(43, 23);
            this.lblJMBylo.Name = "lblJMBylo";
            this.lblJMBylo.Size = new System.Drawing.Size(43, 15);
            this.lblJMBylo.TabIndex = 1;
            this.lblJMBylo.Text = "...";
            this.lblJMBylo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblIloscBylo
            // 
            this.lblIloscBylo.AutoSize = true;
            this.lblIloscBylo.Location = new System.Drawing.Point(11, 23);
            this.lblIloscBylo.Name = "lblIloscBylo";
            this.lblIloscBylo.Size = new System.Drawing.Size(32, 15);
            this.lblIloscBylo.TabIndex = 0;
            this.lblIloscBylo.Text = "Ilość";
            // 
            // tbIloscBylo
            // 
            this.tbIloscBylo.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscBylo.AutoSelectText = false;
            this.tbIloscBylo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIloscBylo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscBylo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscBylo.Hint = null;
            this.tbIloscBylo.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscBylo.Location = new System.Drawing.Point(89, 20);
            this.tbIloscBylo.Name = "tbIloscBylo";
            this.tbIloscBylo.Size = new System.Drawing.Size(103, 21);
            this.tbIloscBylo.TabIndex = 2;
            this.tbIloscBylo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIloscBylo.TextChanged += new System.EventHandler(this.tbIloscBylo_TextChanged);
            this.tbIloscBylo.Validating += new System.ComponentModel.CancelEventHandler(this.tbIloscBylo_Validating);
            this.tbIloscBylo.Validated += new System.EventHandler(this.tbIloscBylo_Validated);

            // 
            // gbWartoscBiezaca
            // 
            this.gbWartoscBiezaca.Controls.Add(this.lblJMWlasny);
            this.gbWartoscBiezaca.Controls.Add(this.panMarza);
            this.gbWartoscBiezaca.Controls.Add(this.lblCenaPoUpVAT);
            this.gbWartoscBiezaca.Controls.Add(this.tbCenaPoUpZVAT);
            this.gbWartoscBiezaca.Controls.Add(this.lblWartoscZVAT);
            this.gbWartoscBiezaca.Controls.Add(this.tbWartoscZVAT);
            this.gbWartoscBiezaca.Controls.Add(this.lblCenaPoUp);
            this.gbWartoscBiezaca.Controls.Add(this.tbCenaPoUp);
            this.gbWartoscBiezaca.Controls.Add(this.lblWartosc);
            this.gbWartoscBiezaca.Controls.Add(this.tbWartosc);
            this.gbWartoscBiezaca.Controls.Add(this.lblUpust);
            this.gbWartoscBiezaca.Controls.Add(this.tbUpust);
            this.gbWartoscBiezaca.Controls.Add(this.btnCeny);
            this.gbWartoscBiezaca.Controls.Add(this.btnDostawy);
            this.gbWartoscBiezaca.Controls.Add(this.tbIloscWlasna);
            this.gbWartoscBiezaca.Controls.Add(this.lblIloscWlasna);
            this.gbWartoscBiezaca.Controls.Add(this.cbVAT);
            this.gbWartoscBiezaca.Controls.Add(this.lblVAT);
            this.gbWartoscBiezaca.Controls.Add(this.btnCalcPrice);
            this.gbWartoscBiezaca.Controls.Add(this.btnCalcIlosc);
            this.gbWartoscBiezaca.Controls.Add(this.lblWaluta);
            this.gbWartoscBiezaca.Controls.Add(this.lblCena);
            this.gbWartoscBiezaca.Controls.Add(this.tbCena);
            this.gbWartoscBiezaca.Controls.Add(this.lblJM);
            this.gbWartoscBiezaca.Controls.Add(this.lblIlosc);
            this.gbWartoscBiezaca.Controls.Add(this.tbIlosc);
            this.gbWartoscBiezaca.Location = new System.Drawing.Point(3, 237);
            this.gbWartoscBiezaca.Name = "gbWartoscBiezaca";
            this.gbWartoscBiezaca.Size = new System.Drawing.Size(727, 136);
            this.gbWartoscBiezaca.TabIndex = 2;
            this.gbWartoscBiezaca.TabStop = false;
            this.gbWartoscBiezaca.Text = "Wartości bieżące";
            this.gbWartoscBiezaca.Leave += new System.EventHandler(this.gbWartoscBiezaca_Leave);
            // 
            // lblJMWlasny
            // 
            this.lblJMWlasny.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblJMWlasny.Location = new System.Drawing.Point(555, 26);
            this.lblJMWlasny.Name = "lblJMWlasny";
            this.lblJMWlasny.Size = new System.Drawing.Size(43, 15);
            this.lblJMWlasny.TabIndex = 59;
            this.lblJMWlasny.Text = "...";
            // 
            // panMarza
            // 
            this.panMarza.Controls.Add(this.lblMarza);
            this.panMarza.Controls.Add(this.tbMarza);
            this.panMarza.Location = new System.Drawing.Point(4, 103);
            this.panMarza.Name = "panMarza";
            this.panMarza.Size = new System.Drawing.Size(210, 29);
            this.panMarza.TabIndex = 58;
            this.panMarza.Tag = "NrPartii";
            // 
            // lblMarza
            // 
            this.lblMarza.AutoSize = true;
            this.lblMarza.Location = new System.Drawing.Point(5, 7);
            this.lblMarza.Name = "lblMarza";
            this.lblMarza.Size = new System.Drawing.Size(42, 15);
            this.lblMarza.TabIndex = 31;
            this.lblMarza.Text = "Marża";
            // 
            // tbMarza
            // 
            this.tbMarza.AutoSelectText = false;
            this.tbMarza.BackColor = System.Drawing.SystemColors.Control;
            this.tbMarza.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbMarza.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMarza.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMarza.Hint = null;
            this.tbMarza.HintForeColor = System.Drawing.Color.Gray;
            this.tbMarza.Location = new System.Drawing.Point(83, 4);
            this.tbMarza.Name = "tbMarza";
            this.tbMarza.ReadOnly = true;
            this.tbMarza.Size = new System.Drawing.Size(100, 21);
            this.tbMarza.TabIndex = 1;
            this.tbMarza.TabStop = false;
            this.tbMarza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCenaPoUpVAT
            // 
            this.lblCenaPoUpVAT.AutoSize = true;
            this.lblCenaPoUpVAT.Location = new System.Drawing.Point(330, 79);
            this.lblCenaPoUpVAT.Name = "lblCenaPoUpVAT";
            this.lblCenaPoUpVAT.Size = new System.Drawing.Size(106, 15);
            this.lblCenaPoUpVAT.TabIndex = 54;
            this.lblCenaPoUpVAT.Text = "Cena po up. z VAT";
            this.lblCenaPoUpVAT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCenaPoUpZVAT
            // 
            this.tbCenaPoUpZVAT.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaPoUpZVAT.AutoSelectText = false;
            this.tbCenaPoUpZVAT.BackColor = System.Drawing.SystemColors.Control;
            this.tbCenaPoUpZVAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCenaPoUpZVAT.Enabled = false;
            this.tbCenaPoUpZVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaPoUpZVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaPoUpZVAT.Hint = null;
            this.tbCenaPoUpZVAT.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaPoUpZVAT.Location = new System.Drawing.Point(447, 75);
            this.tbCenaPoUpZVAT.Name = "tbCenaPoUpZVAT";
            this.tbCenaPoUpZVAT.ReadOnly = true;
            this.tbCenaPoUpZVAT.Size = new System.Drawing.Size(103, 21);
            this.tbCenaPoUpZVAT.TabIndex = 55;
            this.tbCenaPoUpZVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaPoUpZVAT.TextChanged += new System.EventHandler(this.tbCenaPoUpZVAT_TextChanged);
            // 
            // lblWartoscZVAT
            // 
            this.lblWartoscZVAT.AutoSize = true;
            this.lblWartoscZVAT.Location = new System.Drawing.Point(562, 79);
            this.lblWartoscZVAT.Name = "lblWartoscZVAT";
            this.lblWartoscZVAT.Size = new System.Drawing.Size(54, 15);
            this.lblWartoscZVAT.TabIndex = 56;
            this.lblWartoscZVAT.Text = "W. z VAT";
            // 
            // tbWartoscZVAT
            // 
            this.tbWartoscZVAT.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWartoscZVAT.AutoSelectText = false;
            this.tbWartoscZVAT.BackColor = System.Drawing.SystemColors.Control;
            this.tbWartoscZVAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbWartoscZVAT.Enabled = false;
            this.tbWartoscZVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartoscZVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartoscZVAT.Hint = null;
            this.tbWartoscZVAT.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartoscZVAT.Location = new System.Drawing.Point(619, 76);
            this.tbWartoscZVAT.Name = "tbWartoscZVAT";
            this.tbWartoscZVAT.ReadOnly = true;
            this.tbWartoscZVAT.Size = new System.Drawing.Size(103, 21);
            this.tbWartoscZVAT.TabIndex = 57;
            this.tbWartoscZVAT.TabStop = false;
            this.tbWartoscZVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCenaPoUp
            // 
            this.lblCenaPoUp.AutoSize = true;
            this.lblCenaPoUp.Location = new System.Drawing.Point(367, 51);
            this.lblCenaPoUp.Name = "lblCenaPoUp";
            this.lblCenaPoUp.Size = new System.Drawing.Size(73, 15);
            this.lblCenaPoUp.TabIndex = 48;
            this.lblCenaPoUp.Text = "Cena po up.";
            // 
            // tbCenaPoUp
            // 
            this.tbCenaPoUp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaPoUp.AllowNegativeSign = false;
            this.tbCenaPoUp.AutoSelectText = true;
            this.tbCenaPoUp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCenaPoUp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaPoUp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaPoUp.Hint = null;
            this.tbCenaPoUp.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaPoUp.Location = new System.Drawing.Point(446, 48);
            this.tbCenaPoUp.Name = "tbCenaPoUp";
            this.tbCenaPoUp.Size = new System.Drawing.Size(103, 21);
            this.tbCenaPoUp.TabIndex = 49;
            this.tbCenaPoUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaPoUp.TextChanged += new System.EventHandler(this.tbCenaPoUp_TextChanged);
            this.tbCenaPoUp.Leave += new System.EventHandler(this.tbCenaPoUp_Leave);
            this.tbCenaPoUp.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbCenaPoUp_MouseDoubleClick);
            // 
            // lblWartosc
            // 
            this.lblWartosc.AutoSize = true;
            this.lblWartosc.Location = new System.Drawing.Point(561, 52);
            this.lblWartosc.Name = "lblWartosc";
            this.lblWartosc.Size = new System.Drawing.Size(51, 15);
            this.lblWartosc.TabIndex = 50;
            this.lblWartosc.Text = "Wartość";
            // 
            // tbWartosc
            // 
            this.tbWartosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWartosc.AutoSelectText = false;
            this.tbWartosc.BackColor = System.Drawing.SystemColors.Control;
            this.tbWartosc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbWartosc.Enabled = false;
            this.tbWartosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartosc.Hint = null;
            this.tbWartosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartosc.Location = new System.Drawing.Point(618, 49);
            this.tbWartosc.Name = "tbWartosc";
            this.tbWartosc.ReadOnly = true;
            this.tbWartosc.Size = new System.Drawing.Size(103, 21);
            this.tbWartosc.TabIndex = 51;
            this.tbWartosc.TabStop = false;
            this.tbWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUpust
            // 
            this.lblUpust.AutoSize = true;
            this.lblUpust.Location = new System.Drawing.Point(271, 51);
            this.lblUpust.Name = "lblUpust";
            this.lblUpust.Size = new System.Drawing.Size(43, 15);
            this.lblUpust.TabIndex = 46;
            this.lblUpust.Text = "Up [%]";
            // 
            // tbUpust
            // 
            this.tbUpust.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUpust.AutoSelectText = true;
            this.tbUpust.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUpust.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUpust.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUpust.Hint = null;
            this.tbUpust.HintForeColor = System.Drawing.Color.Gray;
            this.tbUpust.Location = new System.Drawing.Point(318, 48);
            this.tbUpust.Name = "tbUpust";
            this.tbUpust.Size = new System.Drawing.Size(48, 21);
            this.tbUpust.TabIndex = 47;
            this.tbUpust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUpust.TextChanged += new System.EventHandler(this.tbUpust_TextChanged);
            this.tbUpust.Validating += new System.ComponentModel.CancelEventHandler(this.tbUpust_Validating);
            this.tbUpust.Validated += new System.EventHandler(this.tbUpust_Validated);
            // 
            // btnCeny
            // 
            this.btnCeny.FlatAppearance.BorderSize = 0;
            this.btnCeny.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCeny.Image = ((System.Drawing.Image)(resources.GetObject("btnCeny.Image")));
            this.btnCeny.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCeny.Location = new System.Drawing.Point(218, 48);
            this.btnCeny.Menu = this.cmsCeny;
            this.btnCeny.Name = "btnCeny";
            this.btnCeny.Size = new System.Drawing.Size(45, 23);
            this.btnCeny.SplitWidth = 18;
            this.btnCeny.TabIndex = 45;
            this.btnCeny.TabStop = false;
            this.btnCeny.UseVisualStyleBackColor = true;
            // 
            // btnDostawy
            // 
            this.btnDostawy.FlatAppearance.BorderSize = 0;
            this.btnDostawy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDostawy.Image = ((System.Drawing.Image)(resources.GetObject("btnDostawy.Image")));
            this.btnDostawy.Location = new System.Drawing.Point(240, 22);
            this.btnDostawy.Name = "btnDostawy";
            this.btnDostawy.Size = new System.Drawing.Size(23, 23);
            this.btnDostawy.TabIndex = 36;
            this.btnDostawy.TabStop = false;
            this.btnDostawy.UseVisualStyleBackColor = true;
            // 
            // tbIloscWlasna
            // 
            this.tbIloscWlasna.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscWlasna.AutoSelectText = false;
            this.tbIloscWlasna.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIloscWlasna.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscWlasna.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscWlasna.Hint = null;
            this.tbIloscWlasna.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscWlasna.Location = new System.Drawing.Point(446, 22);
            this.tbIloscWlasna.Name = "tbIloscWlasna";
            this.tbIloscWlasna.Size = new System.Drawing.Size(103, 21);
            this.tbIloscWlasna.TabIndex = 40;
            this.tbIloscWlasna.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIloscWlasna.Visible = false;
            this.tbIloscWlasna.TextChanged += new System.EventHandler(this.tbIloscWlasna_TextChanged);
            // 
            // lblIloscWlasna
            // 
            this.lblIloscWlasna.AutoSize = true;
            this.lblIloscWlasna.Location = new System.Drawing.Point(316, 26);
            this.lblIloscWlasna.Name = "lblIloscWlasna";
            this.lblIloscWlasna.Size = new System.Drawing.Size(119, 15);
            this.lblIloscWlasna.TabIndex = 39;
            this.lblIloscWlasna.Text = "Ilość (indeks własny)";
            this.lblIloscWlasna.Visible = false;
            // 
            // cbVAT
            // 
            this.cbVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.cbVAT.FormattingEnabled = true;
            this.cbVAT.Location = new System.Drawing.Point(87, 75);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Size = new System.Drawing.Size(55, 23);
            this.cbVAT.TabIndex = 53;
            this.cbVAT.SelectedIndexChanged += new System.EventHandler(this.cbVAT_SelectedIndexChanged);
            this.cbVAT.Validating += new System.ComponentModel.CancelEventHandler(this.cbVAT_Validating);
            this.cbVAT.Validated += new System.EventHandler(this.cbVAT_Validated);
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.Location = new System.Drawing.Point(9, 78);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(28, 15);
            this.lblVAT.TabIndex = 52;
            this.lblVAT.Text = "VAT";
            // 
            // btnCalcPrice
            // 
            this.btnCalcPrice.FlatAppearance.BorderSize = 0;
            this.btnCalcPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcPrice.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcPrice.Image")));
            this.btnCalcPrice.Location = new System.Drawing.Point(191, 48);
            this.btnCalcPrice.Name = "btnCalcPrice";
            this.btnCalcPrice.Size = new System.Drawing.Size(23, 23);
            this.btnCalcPrice.TabIndex = 44;
            this.btnCalcPrice.TabStop = false;
            this.btnCalcPrice.UseVisualStyleBackColor = true;
            this.btnCalcPrice.Click += new System.EventHandler(this.btnCalcPrice_Click);
            // 
            // btnCalcIlosc
            // 
            this.btnCalcIlosc.FlatAppearance.BorderSize = 0;
            this.btnCalcIlosc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcIlosc.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcIlosc.Image")));
            this.btnCalcIlosc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcIlosc.Location = new System.Drawing.Point(191, 21);
            this.btnCalcIlosc.Menu = this.cmsCalc;
            this.btnCalcIlosc.Name = "btnCalcIlosc";
            this.btnCalcIlosc.Size = new System.Drawing.Size(45, 23);
            this.btnCalcIlosc.SplitWidth = 18;
            this.btnCalcIlosc.TabIndex = 35;
            this.btnCalcIlosc.TabStop = false;
            this.btnCalcIlosc.UseVisualStyleBackColor = true;
            this.btnCalcIlosc.MouseEnter += new System.EventHandler(this.btnCalcIlosc_MouseEnter);
            // 
            // lblWaluta
            // 
            this.lblWaluta.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblWaluta.Location = new System.Drawing.Point(44, 52);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(40, 15);
            this.lblWaluta.TabIndex = 42;
            this.lblWaluta.Text = "...";
            this.lblWaluta.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(9, 52);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(36, 15);
            this.lblCena.TabIndex = 41;
            this.lblCena.Text = "Cena";
            // 
            // tbCena
            // 
            this.tbCena.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCena.AutoSelectText = true;
            this.tbCena.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCena.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCena.Hint = null;
            this.tbCena.HintForeColor = System.Drawing.Color.Gray;
            this.tbCena.Location = new System.Drawing.Point(87, 49);
            this.tbCena.Name = "tbCena";
            this.tbCena.Size = new System.Drawing.Size(103, 21);
            this.tbCena.TabIndex = 43;
            this.tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCena.TextChanged += new System.EventHandler(this.tbCena_TextChanged);
            this.tbCena.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbCena_MouseDoubleClick);
            this.tbCena.Validating += new System.ComponentModel.CancelEventHandler(this.tbCena_Validating);
            this.tbCena.Validated += new System.EventHandler(this.tbCena_Validated);
            // 
            // lblJM
            // 
            this.lblJM.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblJM.Location = new System.Drawing.Point(41, 25);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(43, 15);
            this.lblJM.TabIndex = 33;
            this.lblJM.Text = "...";
            this.lblJM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblIlosc
            // 
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Location = new System.Drawing.Point(9, 25);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(32, 15);
            this.lblIlosc.TabIndex = 32;
            this.lblIlosc.Text = "Ilość";
            // 
            // tbIlosc
            // 
            this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIlosc.AutoSelectText = true;
            this.tbIlosc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Hint = null;
            this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbIlosc.Location = new System.Drawing.Point(87, 22);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(103, 21);
            this.tbIlosc.TabIndex = 34;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIlosc.TextChanged += new System.EventHandler(this.tbIlosc_TextChanged);
            this.tbIlosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbIlosc_Validating);
            this.tbIlosc.Validated += new System.EventHandler(this.tbIlosc_Validated);

            // 
            // panOpis
            // 
            this.panOpis.Controls.Add(this.lblOpis);
            this.panOpis.Controls.Add(this.tbOpis);
            this.panOpis.Location = new System.Drawing.Point(3, 379);
            this.panOpis.Name = "panOpis";
            this.panOpis.Size = new System.Drawing.Size(725, 87);
            this.panOpis.TabIndex = 3;
            this.panOpis.Tag = "Opis";
            // 
            // lblOpis
            // 
            this.lblOpis.AutoSize = true;
            this.lblOpis.Location = new System.Drawing.Point(9, 7);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(32, 15);
            this.lblOpis.TabIndex = 0;
            this.lblOpis.Text = "Opis";
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Hint = null;
            this.tbOpis.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpis.Location = new System.Drawing.Point(90, 4);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(632, 80);
            this.tbOpis.TabIndex = 1;
            // 
            // gbKlasyfikacjaKorekty
            // 
            this.gbKlasyfikacjaKorekty.Controls.Add(this.lblTypKlas);
            this.gbKlasyfikacjaKorekty.Controls.Add(this.cbTypKlasPozycji);
            this.gbKlasyfikacjaKorekty.Location = new System.Drawing.Point(1, 469);
            this.gbKlasyfikacjaKorekty.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbKlasyfikacjaKorekty.Name = "gbKlasyfikacjaKorekty";
            this.gbKlasyfikacjaKorekty.Size = new System.Drawing.Size(729, 55);
            this.gbKlasyfikacjaKorekty.TabIndex = 4;
            this.gbKlasyfikacjaKorekty.TabStop = false;
            this.gbKlasyfikacjaKorekty.Text = "Klasyfikacja pozycji korekty";
            // 
            // lblTypKlas
            // 
            this.lblTypKlas.AutoSize = true;
            this.lblTypKlas.Location = new System.Drawing.Point(12, 26);
            this.lblTypKlas.Name = "lblTypKlas";
            this.lblTypKlas.Size = new System.Drawing.Size(26, 15);
            this.lblTypKlas.TabIndex = 16;
            this.lblTypKlas.Text = "Typ";
            // 
            // cbTypKlasPozycji
            // 
            this.cbTypKlasPozycji.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypKlasPozycji.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypKlasPozycji.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbTypKlasPozycji.DisplayMemberColList = new string[0];
            this.cbTypKlasPozycji.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypKlasPozycji.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypKlasPozycji.FormattingEnabled = true;
            this.cbTypKlasPozycji.Location = new System.Drawing.Point(49, 23);
            this.cbTypKlasPozycji.Name = "cbTypKlasPozycji";
            this.cbTypKlasPozycji.Size = new System.Drawing.Size(325, 22);
            this.cbTypKlasPozycji.TabIndex = 17;
            this.cbTypKlasPozycji.Validating += new System.ComponentModel.CancelEventHandler(this.cbTypKlasPozycji_Validating);
            this.cbTypKlasPozycji.Validated += new System.EventHandler(this.cbTypKlasPozycji_Validated);
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.chbDoNotClose);
            this.panKeys.Controls.Add(this.btnNext);
            this.panKeys.Controls.Add(this.btnPrev);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(758, 28);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(110, 498);
            this.panKeys.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(18, 37);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 1;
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
            this.btnSave.Location = new System.Drawing.Point(18, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.LightCyan;
            this.panInfo.Controls.Add(this.lblInfo);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Location = new System.Drawing.Point(0, 0);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(868, 28);
            this.panInfo.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(238)));
            this.lblInfo.Location = new System.Drawing.Point(12, 7);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(31, 15);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Info";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 498);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(758, 28);
            this.panBottom.TabIndex = 4;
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
            this.tbAktualizacja.Location = new System.Drawing.Point(387, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 25;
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
            this.tbUzytkownik.Location = new System.Drawing.Point(93, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 23;
            this.tbUzytkownik.TabStop = false;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(59, 467);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(39, 25);
            this.btnNext.TabIndex = 33;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
            this.btnPrev.Location = new System.Drawing.Point(18, 467);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(39, 25);
            this.btnPrev.TabIndex = 32;
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // chbDoNotClose
            // 
            this.chbDoNotClose.Location = new System.Drawing.Point(7, 418);
            this.chbDoNotClose.Name = "chbDoNotClose";
            this.chbDoNotClose.Size = new System.Drawing.Size(100, 45);
            this.chbDoNotClose.TabIndex = 34;
            this.chbDoNotClose.Text = "nie zamykaj przy zapisie";
            this.chbDoNotClose.UseVisualStyleBackColor = true;
            // 
            // F_DokSprzedazySzcz_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(868, 526);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panKeys);
            this.Controls.Add(this.panInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokSprzedazySzcz_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokument sprzedaży dodawanie/edycja pozycji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_DokSprzedazySzcz_Add_FormClosed);
            this.Load += new System.EventHandler(this.F_DokSprzedazySzcz_Add_Load);
            this.Shown += new System.EventHandler(this.F_DokSprzedazySzcz_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokSprzedazySzcz_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.gbDanePodstawowe.ResumeLayout(false);
            this.gbDanePodstawowe.PerformLayout();
            this.cmsIndeksSearch.ResumeLayout(false);
            this.gbBylo.ResumeLayout(false);
            this.gbBylo.PerformLayout();
            this.cmsCeny.ResumeLayout(false);
            this.cmsCalc.ResumeLayout(false);
            this.gbWartoscBiezaca.ResumeLayout(false);
            this.gbWartoscBiezaca.PerformLayout();
            this.panMarza.ResumeLayout(false);
            this.panMarza.PerformLayout();
            this.panOpis.ResumeLayout(false);
            this.panOpis.PerformLayout();
            this.gbKlasyfikacjaKorekty.ResumeLayout(false);
            this.gbKlasyfikacjaKorekty.PerformLayout();
            this.panKeys.ResumeLayout(false);
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
