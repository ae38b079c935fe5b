using System.ComponentModel;
using System.Windows.Forms;
using gnCommonControls;

namespace ZalneVo
{
  // Układ okna parametrów: trzy zakładki (globalne, stanowiska, poczta) z panelami w FlowLayoutPanel; panele
  // z polem "więcej..." zwijają się do minPanelHeight (F_Parametry.Handlers.cs).
  public partial class F_Parametry
  {
    /// <summary>Pole (etykieta i kontrolka) w panelu w wierszu y</summary>
    private static void Pole(Control parent, Label lbl, string tekst, Control ctrl, int y, int w, int x = 8)
    {
      if (lbl != null)
      {
        lbl.Text = tekst;
        lbl.SetBounds(x, y + 3, 180, 18);
        parent.Controls.Add(lbl);
      }
      ctrl.SetBounds(lbl == null ? x : x + 185, y, w, ctrl is TextBox t && t.Multiline ? ctrl.Height : 21);
      parent.Controls.Add(ctrl);
    }

    private static T Nowy<T>(Control parent, T ctrl, string tekst, int x, int y, int w) where T : Control
    {
      ctrl.Text = tekst;
      ctrl.SetBounds(x, y, w, ctrl is Button ? 25 : 21);
      parent.Controls.Add(ctrl);
      return ctrl;
    }

    private static Panel Panel(FlowLayoutPanel flp, Panel pan, int height)
    {
      pan.Size = new Size(600, height);
      pan.BorderStyle = BorderStyle.FixedSingle;
      flp.Controls.Add(pan);
      return pan;
    }

    private static FlowLayoutPanel Strona(TabPage tab, FlowLayoutPanel flp)
    {
      flp.Dock = DockStyle.Fill;
      flp.AutoScroll = true;
      flp.FlowDirection = FlowDirection.TopDown;
      flp.WrapContents = false;
      tab.Controls.Add(flp);
      return flp;
    }

    private void InitializeComponent()
    {
      components = new Container();
      errorProv = new ErrorProvider(components) { ContainerControl = this };
      toolTip = new ToolTip(components);
      imgList = new ImageList(components) { ImageSize = new Size(16, 16) };
      // 0 - "więcej", 1 - "mniej"
      imgList.Images.Add(new Bitmap(16, 16));
      imgList.Images.Add(new Bitmap(16, 16));
      dlgOpenFile = new OpenFileDialog();

      tabCtrl = new TabControl { Dock = DockStyle.Fill };
      tabGlobalne = new TabPage("Globalne");
      tabLokalne = new TabPage("Stanowisko");
      tabMailing = new TabPage("Poczta e-mail");
      tabCtrl.TabPages.AddRange(new[] { tabGlobalne, tabLokalne, tabMailing });
      tabCtrl.Selected += tabCtrl_Selected;
      flpPg1 = Strona(tabGlobalne, new FlowLayoutPanel());
      flpPg2 = Strona(tabLokalne, new FlowLayoutPanel());
      flpMailing = Strona(tabMailing, new FlowLayoutPanel());

      // globalne
      panAnalizaNalezosci = Panel(flpPg1, new Panel(), minPanelHeight);
      chbAnalizaNaleznosci = Nowy(panAnalizaNalezosci, new CheckBox(), "Analiza należności klienta przy sprzedaży", 8, 4, 400);
      chbAnalizaNaleznosci.CheckedChanged += chbAnalizaNaleznosci_CheckedChanged;
      panKSK = Panel(flpPg1, new Panel(), maxPanelKSKHeight);
      chbKSK = Nowy(panKSK, new CheckBox(), "Karty stałego klienta", 8, 4, 300);
      chbMore_KSK = Nowy(panKSK, new CheckBox { Appearance = Appearance.Button, ImageList = imgList, ImageIndex = 0, TextImageRelation = TextImageRelation.ImageBeforeText }, "więcej...", 500, 2, 90);
      chbMore_KSK.CheckedChanged += chbMore_KSK_CheckedChanged;
      chbKSKWyliczajObrot = Nowy(panKSK, new CheckBox(), "Wyliczaj rabat z obrotu", 8, 32, 300);
      Pole(panKSK, lblKSKMies = new Label(), "Obrót z ostatnich miesięcy", tbKSKLiczbaMies = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 58, 50);
      Pole(panKSK, lblKSK_WK = new Label(), "Kartoteka magazynowa", cbKSK_WK = new gnComboBoxCtrl { DropDownStyle = ComboBoxStyle.DropDownList }, 84, 200);
      cbKSK_WK.Leave += cbKSK_WK_Leave;
      Pole(panKSK, lblKSKPoziomObrotu_1 = new Label(), "Próg obrotu 1", tbKSKPoziomObrotu_1 = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, 110, 100);
      Pole(panKSK, lblKSKProcentRabatu_1 = new Label(), "Rabat 1 %", tbKSKProcentRabatu_1 = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, 110, 60, 300);
      Pole(panKSK, lblKSKPoziomObrotu_2 = new Label(), "Próg obrotu 2", tbKSKPoziomObrotu_2 = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, 136, 100);
      Pole(panKSK, lblKSKProcentRabatu_2 = new Label(), "Rabat 2 %", tbKSKProcentRabatu_2 = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, 136, 60, 300);

      // stanowisko
      panMagazyn = Panel(flpPg2, new Panel(), 34);
      Pole(panMagazyn, lblMagazynSprzedazy = new Label(), "Magazyn sprzedaży", tbMagazyn = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 5, 50);
      tbMagazyn.Validating += tbMagazyn_Validating;
      tbMagazyn.Validated += tbMagazyn_Validated;
      btnMagazynZnajdz = Nowy(panMagazyn, new Button(), "...", 250, 3, 28);
      btnMagazynZnajdz.Click += btnMagazynZnajdz_Click;
      btnMagazynAdd = Nowy(panMagazyn, new Button(), "+", 280, 3, 28);
      btnMagazynAdd.Click += btnMagazynAdd_Click;
      lblNazwaMagazynu = Nowy(panMagazyn, new Label(), string.Empty, 314, 8, 280);

      panIDKlientaDetal = Panel(flpPg2, new Panel(), 34);
      Pole(panIDKlientaDetal, lblDomyslnyKlient = new Label(), "Domyślny klient", tbIDPlatnika = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 5, 50);
      tbIDPlatnika.Validating += tbIDPlatnika_Validating;
      tbIDPlatnika.Validated += tbIDPlatnika_Validated;
      tbIDPlatnika.Leave += tbIDPlatnika_Leave;
      btnKlient = Nowy(panIDKlientaDetal, new Button(), "...", 250, 3, 28);
      btnKlient.Click += btnKlient_Click;
      btnKlientAdd = Nowy(panIDKlientaDetal, new Button(), "+", 280, 3, 28);
      btnKlientAdd.Click += btnKlientAdd_Click;
      lblNazwaFirmy = Nowy(panIDKlientaDetal, new Label(), string.Empty, 314, 8, 280);

      panProwadzicMagazyn = Panel(flpPg2, new Panel(), maxPanelTypyPlatnosciHeight);
      chbProwadzMagazyn = Nowy(panProwadzicMagazyn, new CheckBox(), "Prowadź magazyn (dokument magazynowy do paragonu)", 8, 4, 400);
      chbProwadzMagazyn.CheckedChanged += chbProwadzMagazyn_CheckedChanged;
      chbMore_DokMag = Nowy(panProwadzicMagazyn, new CheckBox { Appearance = Appearance.Button, ImageList = imgList, ImageIndex = 0, TextImageRelation = TextImageRelation.ImageBeforeText }, "więcej...", 500, 2, 90);
      chbMore_DokMag.CheckedChanged += chbMore_DokMag_CheckedChanged;
      Pole(panProwadzicMagazyn, lblKodSprzedazy = new Label(), "Kod dokumentu sprzedaży", cbSprzedaz = new gnComboBoxCtrl { DropDownStyle = ComboBoxStyle.DropDownList }, 32, 200);
      cbSprzedaz.Validating += cbSprzedaz_Validating;
      cbSprzedaz.Validated += cbSprzedaz_Validated;
      btnEdit = Nowy(panProwadzicMagazyn, new Button(), "Kody dok.", 400, 31, 90);
      btnEdit.Click += btnEdit_Click;
      Pole(panProwadzicMagazyn, lblKorekta = new Label(), "Kod dokumentu korekty", cbKorekta = new gnComboBoxCtrl { DropDownStyle = ComboBoxStyle.DropDownList }, 58, 200);
      cbKorekta.Validating += cbKorekta_Validating;
      cbKorekta.Validated += cbKorekta_Validated;
      chbPokazCenyDostaw = Nowy(panProwadzicMagazyn, new CheckBox(), "Pokazuj ceny dostaw", 8, 84, 250);
      chbBezFaktur = Nowy(panProwadzicMagazyn, new CheckBox(), "Bez faktur (tylko paragony)", 260, 84, 250);

      panTypyPlatnosci = Panel(flpPg2, new Panel(), maxPanelTypyPlatnosciHeight);
      lblFormyPlatnosci = Nowy(panTypyPlatnosci, new Label(), "Formy płatności", 8, 8, 300);
      chbMore_TypPlat = Nowy(panTypyPlatnosci, new CheckBox { Appearance = Appearance.Button, ImageList = imgList, ImageIndex = 0, TextImageRelation = TextImageRelation.ImageBeforeText }, "więcej...", 500, 2, 90);
      chbMore_TypPlat.CheckedChanged += chbMore_TypPlat_CheckedChanged;
      Pole(panTypyPlatnosci, lblGotowka = new Label(), "Gotówka", cbTypPlatnosci_Got = new gnComboBoxCtrl { DropDownStyle = ComboBoxStyle.DropDownList }, 32, 200);
      Pole(panTypyPlatnosci, lblKarta = new Label(), "Karta", cbTypPlatnosci_Kar = new gnComboBoxCtrl { DropDownStyle = ComboBoxStyle.DropDownList }, 58, 200);
      Pole(panTypyPlatnosci, lblInne = new Label(), "Inne", cbTypPlatnosci_Inne = new gnComboBoxCtrl { DropDownStyle = ComboBoxStyle.DropDownList }, 84, 200);

      panDrukarkaFiskalna = Panel(flpPg2, new Panel(), maxPanelDrukFiskHeight);
      chbDrukarkaFiskalna = Nowy(panDrukarkaFiskalna, new CheckBox(), "Drukarka fiskalna", 8, 4, 300);
      chbDrukarkaFiskalna.CheckedChanged += chbDrukarkaFiskalna_CheckedChanged;
      chbMore = Nowy(panDrukarkaFiskalna, new CheckBox { Appearance = Appearance.Button, ImageList = imgList, ImageIndex = 0, TextImageRelation = TextImageRelation.ImageBeforeText }, "więcej...", 500, 2, 90);
      chbMore.CheckedChanged += chbMore_CheckedChanged;
      gbMainFiscalPrinter = new GroupBox { Text = "Drukarka", Bounds = new Rectangle(4, 30, 590, 238) };
      panDrukarkaFiskalna.Controls.Add(gbMainFiscalPrinter);
      var g = gbMainFiscalPrinter;
      Pole(g, lblPortMain = new Label(), "Port", cbCOMPortMain = new ComboBox(), 18, 100);
      Pole(g, lblProtokol = new Label(), "Protokół", cbProtokol = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 44, 140);
      Pole(g, label2 = new Label(), "Kodowanie znaków", cbKodowanie = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 70, 140);
      Pole(g, lblDelayTime = new Label(), "Opóźnienie poleceń (ms)", nudDelayTime = new NumericUpDown { Maximum = 5000, Increment = 50 }, 96, 80);
      chbUseBlockMode = Nowy(g, new CheckBox(), "Tryb blokowy", 8, 122, 180);
      chbFaNaDruk = Nowy(g, new CheckBox(), "Faktury na drukarce", 190, 122, 180);
      chbPytajONIP = Nowy(g, new CheckBox(), "Pytaj o NIP nabywcy", 380, 122, 200);
      chbNrRejNaDruk = Nowy(g, new CheckBox(), "Nr rejestracyjny na wydruku", 8, 144, 180);
      chbIgnorujPE = Nowy(g, new CheckBox(), "Ignoruj błąd braku papieru", 190, 144, 180);
      chbOpenDrawer = Nowy(g, new CheckBox(), "Otwieraj szufladę", 380, 144, 200);
      chbEnableLog = Nowy(g, new CheckBox(), "Zapisuj log komunikacji", 8, 166, 180);
      chbLoginAsCashierName = Nowy(g, new CheckBox(), "Login jako nazwa kasjera", 190, 166, 190);
      btnTestMainPrinter = Nowy(g, new Button(), "Test", 8, 192, 80);
      btnTestMainPrinter.Click += btnTestMainPrinter_Click;
      btnReadTime = Nowy(g, new Button(), "Odczytaj czas", 92, 192, 100);
      btnReadTime.Click += btnReadTime_Click;
      btnSetDate = Nowy(g, new Button(), "Ustaw czas", 196, 192, 90);
      btnSetDate.Click += btnSetDate_Click;
      btnRaportDobowy = Nowy(g, new Button(), "Raport dobowy", 290, 192, 100);
      btnRaportDobowy.Click += btnRaportDobowy_Click;
      btnOtworzSzuflade = Nowy(g, new Button(), "Otwórz szufladę", 394, 192, 110);
      btnOtworzSzuflade.Click += btnOtworzSzuflade_Click;
      tbPrinterStsMain = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Height = 60 };
      Pole(g, null, null, tbPrinterStsMain, 18, 200, 380);
      tbPrinterStsMain.Height = 98;

      panWagaDibal = Panel(flpPg2, new Panel(), maxPanelWeightHeight);
      chbUzyjWagi = Nowy(panWagaDibal, new CheckBox(), "Waga (Dibal)", 8, 4, 300);
      chbUzyjWagi.CheckedChanged += chbUzyjWagi_CheckedChanged;
      chbMoreScale = Nowy(panWagaDibal, new CheckBox { Appearance = Appearance.Button, ImageList = imgList, ImageIndex = 0, TextImageRelation = TextImageRelation.ImageBeforeText }, "więcej...", 500, 2, 90);
      chbMoreScale.CheckedChanged += chbMoreScale_CheckedChanged;
      groupBox1 = new GroupBox { Text = "Waga", Bounds = new Rectangle(4, 30, 590, 180) };
      panWagaDibal.Controls.Add(groupBox1);
      Pole(groupBox1, label3 = new Label(), "Port", cbCOMPortsScale = new ComboBox(), 18, 100);
      Pole(groupBox1, label1 = new Label(), "Protokół", cbScaleProtocol = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 44, 140);
      cbScaleProtocol.Items.Add("Dibal AP1");
      btnScaleTest = Nowy(groupBox1, new Button(), "Test wagi", 8, 72, 90);
      btnScaleTest.Click += btnScaleTest_Click;
      tbScaleSts = new TextBox { Multiline = true, ReadOnly = true, Height = 70 };
      Pole(groupBox1, null, null, tbScaleSts, 100, 570);
      tbScaleSts.Height = 70;

      panCenySegmentowe = Panel(flpPg2, new Panel(), 60);
      chbCenaSegmentowa = Nowy(panCenySegmentowe, new CheckBox(), "Ceny segmentowe", 8, 4, 300);
      chbCenaSegmentowa.CheckedChanged += chbCenaSegmentowa_CheckedChanged;
      chbMorePrice = Nowy(panCenySegmentowe, new CheckBox { Appearance = Appearance.Button, ImageList = imgList, ImageIndex = 0, TextImageRelation = TextImageRelation.ImageBeforeText }, "więcej...", 500, 2, 90);
      chbMorePrice.CheckedChanged += chbMorePrice_CheckedChanged;
      Pole(panCenySegmentowe, lblSegmentRynku = new Label(), "Segment rynku", cbSegmentRynku = new gnComboBoxCtrl { DropDownStyle = ComboBoxStyle.DropDownList }, 32, 200);
      cbSegmentRynku.Validating += cbSegmentRynku_Validating;
      cbSegmentRynku.Validated += cbSegmentRynku_Validated;

      panel1 = Panel(flpPg2, new Panel(), minPanelHeight);
      chbKlawiaturaEkranowa = Nowy(panel1, new CheckBox(), "Klawiatura ekranowa", 8, 4, 300);
      panLoadOnTimer = Panel(flpPg2, new Panel(), minPanelHeight);
      chbWypelniajUzywajacTimera = Nowy(panLoadOnTimer, new CheckBox(), "Odświeżaj listę dokumentów zegarem", 8, 4, 400);
      panSQLTimeOut = Panel(flpPg2, new Panel(), 34);
      Pole(panSQLTimeOut, lblSQLTimeOut = new Label(), "Limit czasu zapytań SQL (s)", tbSQLTimeOut = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 5, 60);
      tbSQLTimeOut.Validating += tbSQLTimeOut_Validating;
      tbSQLTimeOut.Validated += tbSQLTimeOut_Validated;
      panWyszukiwanie = Panel(flpPg2, new Panel(), minPanelHeight);
      chbWyszukiwanieNazwa = Nowy(panWyszukiwanie, new CheckBox(), "Szukaj nazwy wewnątrz tekstu", 8, 4, 400);

      // poczta
      panEMAIL = Panel(flpMailing, new Panel(), 34);
      Pole(panEMAIL, lblAdresEmail = new Label(), "Adres e-mail", tbEMail = new gnTextBoxCtrl(), 5, 300);
      panSMTP = Panel(flpMailing, new Panel(), 34);
      Pole(panSMTP, lblSMTPServer = new Label(), "Serwer SMTP", tbSMTPSerwer = new gnTextBoxCtrl(), 5, 300);
      tbSMTPSerwer.Validating += tbSMTPSerwer_Validating;
      tbSMTPSerwer.Validated += tbSMTPSerwer_Validated;
      panSMTPPort = Panel(flpMailing, new Panel(), 60);
      Pole(panSMTPPort, lblSMTPPort = new Label(), "Port SMTP", tbSMTPPort = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 5, 60);
      tbSMTPPort.Validating += tbSMTPPort_Validating;
      tbSMTPPort.Validated += tbSMTPPort_Validated;
      Pole(panSMTPPort, lblSzyfrowanie = new Label(), "Szyfrowanie", cbEncryption = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 31, 160);
      cbEncryption.Items.AddRange(System.Enum.GetNames(typeof(lanroVio.CommonInfo.SMTPEncType)));
      cbEncryption.SelectionChangeCommitted += cbEncryption_SelectionChangeCommitted;
      panUwierzytelnianie = Panel(flpMailing, new Panel(), 110);
      chbReqAuth = Nowy(panUwierzytelnianie, new CheckBox(), "Serwer wymaga uwierzytelniania", 8, 4, 300);
      chbReqAuth.CheckedChanged += chbReqAuth_CheckedChanged;
      gbUwierzytelnianie = new GroupBox { Text = "Konto", Bounds = new Rectangle(4, 28, 590, 78) };
      panUwierzytelnianie.Controls.Add(gbUwierzytelnianie);
      Pole(gbUwierzytelnianie, new Label(), "Konto", tbSMTPAccount = new gnTextBoxCtrl(), 18, 250);
      tbSMTPAccount.Validating += tbSMTPAccount_Validating;
      tbSMTPAccount.Validated += tbSMTPAccount_Validated;
      Pole(gbUwierzytelnianie, new Label(), "Hasło", tbSMTPPassword = new gnTextBoxCtrl { UseSystemPasswordChar = true }, 44, 250);
      tbSMTPPassword.Validating += tbSMTPPassword_Validating;
      tbSMTPPassword.Validated += tbSMTPPassword_Validated;
      panUzywajDomKlientaEMAIL = Panel(flpMailing, new Panel(), minPanelHeight);
      chbUzywajDomKlientaEMAIL = Nowy(panUzywajDomKlientaEMAIL, new CheckBox(), "Używaj domyślnego klienta poczty", 8, 4, 400);
      chbUzywajDomKlientaEMAIL.CheckedChanged += chbUzywajDomKlientaEMAIL_CheckedChanged;

      // przyciski
      panRight = new Panel { Dock = DockStyle.Right, Width = 110 };
      btnSave = Nowy(panRight, new Button(), "Zapisz", 8, 8, 94);
      btnSave.Click += btnSave_Click;
      btnExit = Nowy(panRight, new Button { DialogResult = DialogResult.Cancel, CausesValidation = false }, "Zamknij", 8, 38, 94);

      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(760, 560);
      Controls.Add(tabCtrl);
      Controls.Add(panRight);
      CancelButton = btnExit;
      KeyPreview = true;
      Name = "F_Parametry";
      StartPosition = FormStartPosition.CenterParent;
      Text = "Parametry";
      Load += F_Parametry_Load;
      KeyDown += F_Parametry_KeyDown;
    }
  }
}
