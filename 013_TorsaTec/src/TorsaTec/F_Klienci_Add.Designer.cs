using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    partial class F_Klienci_Add
    {
        private IContainer components = null;

        #region Dane formularza
        private int _ID;
        private DataRowView drv;
        private DataTable tblKlienci;
        private SqlDataAdapter tblKlienciDA;
        private BindingSource tblKlienciBS;
        private readonly string bankAccount = string.Empty;

        // 1 - zapisz zmianę danych prawnych, 2 - anuluj, 0 - czekaj na decyzję
        private int zapiszZmianeDanych;
        private bool skipGlobalValidationMsg;
        private bool nipConfirmed;

        // wynik sprawdzenia VAT nowego klienta (255 - brak), zapisywany po zapisie klienta
        private byte VATtypStatusu = 255;
        private byte VATstan = 255;
        private DateTime VATValidationDate;
        private string VATRefID = string.Empty;

        private readonly DataTable dtRodzaj = new DataTable();
        private DataTable tslKraje, tslKrajeJezyk, tslStatusKlienta, tslTypyKlientow, tslWaluta, tslTrasy, tslSposobyZaplat, tslSegmenty, tslRegiony, tslBankiWlasne;
        private DataTable dtTypyDokToz, dtGrupa, dtKanal, dtObszar, dtZrzeszenie;
        private DataTable dtBanki, tblKlienciLimityKredytowe, dtKSK, dtKlienciZmiany, tblKlienciDok, fktKlienci_uwagi;
        private SqlDataAdapter daBanki, daKlienciLimityKredytowe, daKSK, daKlienciZmiany, dabsKlienciDok;
        private BindingSource bsBanki, bsKlienciLimityKredytowe, bsKSK, bsKlienciZmiany, bsKlienciDok;
        #endregion

        /// <summary>Okno klienta: ID &lt; 1 - nowy klient</summary>
        public F_Klienci_Add(int ID)
        {
            InitializeComponent();
            // a new customer (-1 or 0 from the callers) starts without a number: 0 lets the database give the next one
            _ID = Math.Max(ID, 0);
            tblKlienciBS = new BindingSource(components);

            var dtLiczTermOd = new DataTable();
            // tblKlienci.LiczTermOd (smallint): 0 - termin płatności liczony od daty wystawienia, 1 - od daty dostawy
            dtLiczTermOd.Columns.Add("ID", typeof(short));
            dtLiczTermOd.Columns.Add("Nazwa", typeof(string));
            dtLiczTermOd.Rows.Add((short)0, "od daty wystawienia");
            dtLiczTermOd.Rows.Add((short)1, "od daty dostawy");
            cbLiczTerminOd.DisplayMember = "Nazwa";
            cbLiczTerminOd.ValueMember = "ID";
            cbLiczTerminOd.DataSource = dtLiczTermOd;
        }

        /// <summary>Okno nowego klienta z danymi pobranymi z wykazu podatników VAT dla rachunku</summary>
        public F_Klienci_Add(int ID, string BankAccount) : this(ID)
        {
            bankAccount = BankAccount ?? string.Empty;
        }

        /// <summary>Dane firmy wpisywane do nowego klienta</summary>
        public DaneFirmy UstawDaneFirmy { get; set; }

        /// <summary>ID zapisanego klienta</summary>
        public int CurrIDOdbiorcy => _ID;

        #region Kontrolki
        private ErrorProvider errorProv;
        private ImageList imgList;
        private TabControl tabCtrl;
        private TabPage tabDanePodst, tabKontakt, tabPlatnosc, tabHandlowe, tabPg_Historia, tabPg_Docs, tabPg_Notes, tabPg_ZmianaDanych;
        private Panel panButtons;
        private Button btnSave, btnExit;

        private gnTextBoxCtrl tbIDOdbiorcy, tbIDPlatnika, tbAkronim, tbNazwaFirmy, tbUlica, tbKodPocztowy, tbMiasto, tbNIP, tbREGON, tbKRS, tbNrEORI,
            tbFormaPrawna, tbPESEL, tbDokToz_nr, tbDokToz_WydanyPrzez, tbAktualizowal, tbDataAktualizacji;
        private Label lblAutonumInfo, lblFormaPrawnaInfo, lblStatusVAT, lblStatusVATUE;
        private PictureBox imgVATStatus, imgVATUEStatus;
        private Button btnZnajdzPlatnika, btnSearchFormaPrawna, btnStatus, btnTypKlienta, btnPobierzZGUS, btnPobierzZKAS, btnCheckVIES, btnCheckVATWL;
        private gnComboBoxCtrl cbIDKraju, cbRodzaj, cbStatusKlienta, cbTypKlienta, cbDokToz_Rodzaj;
        private gnDateTimePicker dtpDokToz_DataWyst;
        private CheckBox chbPodatnikUE, chbMK, chbPPow, chbJST, chbGrupaVAT, chbRynekPierw;

        private gnTextBoxCtrl tbPrzedstawiciel, tbTelefon, tbTelKom, tbFax, tbWWW, tbEMAIL, tbFakt_Osoba, tbFakt_Email, tbFakt_Telefon, tbNal_Osoba, tbNal_Email, tbNal_Telefon;
        private gnComboBoxCtrl cbJezykDok;
        private CheckBox chbFakt_DoOdbiorcy;

        private gnComboBoxCtrl cbSposobZaplaty, cbLiczTerminOd, cbWaluta, cbDomyslnyBankWlasny;
        private gnTextBoxCtrl tbIloscDniDoZaplaty, tbUstalonyDzienZapl, tbSkonto, tbSkontoDni, tbIDFaktora, tbKontoWirtualne;
        private Button btnFindFaktor;
        private Label lblFaktor_Nazwa;
        private GroupBox gbBankiKlienta, gbLimityKredytowe;
        private BindingNavigator bindingNaviBanki, bindingNaviLimityKredytowe;
        private ToolStripButton btnAdd, btnEdit, btnDelete, btnCheckAccount, btnAddLK, btnEditLK, btnDelLK, btnAktualneLK;
        private DataGridView dgBanki, dgvLimityKredytowe;

        private gnComboBoxCtrl cbSymbolRynku, cbRegion, cbGrupa, cbKanal, cbObszar, cbZrzeszenie;
        private gnComboBoxCtrlEx cbTrasa;
        private gnTextBoxCtrl tbILN, tbActivityCode, tbLimitDniSprzedTowaru, tbIDUKlienta, tbIDWewn, tbHasloDostepu;
        private BindingNavigator bindingNaviKSK;
        private ToolStripButton btnAddKSK, btnEditKSK, btnDelKSK;
        private DataGridView dgKSK;

        private BindingNavigator bindingNaviHistoria;
        private ToolStripButton btnDeleteHistoria;
        private DataGridView dgKlienciZmiany;

        private GroupBox gbKlienciDocs;
        private BindingNavigator bindingNaviDocs;
        private ToolStripButton btnAddDocs, btnEditDocs, btnDeleteDocs, btnFilterDocs;
        private DataGridView dgDocs;
        private DataGridViewTextBoxColumn dgckd_IleObrazow;

        private GroupBox gbNotes;
        private TextBox tbNotatki;
        private Button btnNotatki_Zapisz, btnNotatki_Usun;

        private TextBox tbpzNazwa_Firmy, tbpzUlica, tbpzKod_Pocztowy, tbpzMiasto, tbpzNIP, tbndNazwa_Firmy, tbndUlica, tbndKod_Pocztowy, tbndMiasto, tbndNIP;
        private DateTimePicker dtpDataZmianyDanych;
        private Button btnZmianaTak, btnZmianaNIE;
        #endregion

        #region Windows Form Designer generated code

        private static T Pole<T>(Control parent, string etykieta, T ctrl, int x, int y, int w) where T : Control
        {
            if (!string.IsNullOrEmpty(etykieta))
                parent.Controls.Add(new Label { Text = etykieta, Left = x, Top = y + 3, Width = 130, AutoSize = false });
            ctrl.SetBounds(x + 135, y, w, 21);
            parent.Controls.Add(ctrl);
            return ctrl;
        }

        private static T Obok<T>(Control parent, T ctrl, Control poprzedni, int w) where T : Control
        {
            ctrl.SetBounds(poprzedni.Right + 4, poprzedni.Top, w, poprzedni.Height);
            parent.Controls.Add(ctrl);
            return ctrl;
        }

        private static gnComboBoxCtrl Lista(bool edycja = false) =>
            new gnComboBoxCtrl { DropDownStyle = edycja ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };

        private static ToolStripButton Przycisk(BindingNavigator nav, string tekst, EventHandler click)
        {
            var b = new ToolStripButton(tekst) { DisplayStyle = ToolStripItemDisplayStyle.Text };
            b.Click += click;
            nav.Items.Add(b);
            return b;
        }

        private static BindingNavigator Nawigator(Control parent)
        {
            var nav = new BindingNavigator(true) { Dock = DockStyle.Top, AddNewItem = null, DeleteItem = null };
            nav.Items.RemoveByKey("bindingNavigatorAddNewItem");
            nav.Items.RemoveByKey("bindingNavigatorDeleteItem");
            parent.Controls.Add(nav);
            return nav;
        }

        private static DataGridView Siatka(Control parent, params (string kolumna, string naglowek, int szer)[] kolumny)
        {
            var dg = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24, AutoGenerateColumns = false
            };
            foreach (var (kolumna, naglowek, szer) in kolumny)
                dg.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgc_" + kolumna, DataPropertyName = kolumna, HeaderText = naglowek, Width = szer });
            parent.Controls.Add(dg);
            dg.BringToFront();
            return dg;
        }

        private void InitializeComponent()
        {
            components = new Container();
            errorProv = new ErrorProvider(components) { ContainerControl = this };
            imgList = new ImageList(components) { ImageSize = new Size(16, 16) };
            // stan VAT: 0 - nieaktywny, 1 - aktywny, 2 - zwolniony, 3 - niezweryfikowany
            for (int i = 0; i < 4; i++)
                imgList.Images.Add(new Bitmap(16, 16));

            SuspendLayout();
            tabCtrl = new TabControl { Dock = DockStyle.Fill };
            tabDanePodst = new TabPage("Dane podstawowe");
            tabKontakt = new TabPage("Kontakt");
            tabPlatnosc = new TabPage("Płatności");
            tabHandlowe = new TabPage("Handlowe");
            tabPg_Historia = new TabPage("Historia zmian");
            tabPg_Docs = new TabPage("Dokumenty");
            tabPg_Notes = new TabPage("Notatki");
            tabPg_ZmianaDanych = new TabPage("Zmiana danych");
            tabCtrl.TabPages.AddRange(new[] { tabDanePodst, tabKontakt, tabPlatnosc, tabHandlowe, tabPg_Historia, tabPg_Docs, tabPg_Notes });
            tabCtrl.SelectedIndexChanged += tabCtrl_SelectedIndexChanged;

            // dane podstawowe
            var p = tabDanePodst;
            tbIDOdbiorcy = Pole(p, "ID klienta", new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 8, 8, 80);
            tbIDOdbiorcy.KeyPress += tbIDOdbiorcy_KeyPress;
            tbIDOdbiorcy.Validating += tbIDOdbiorcy_Validating;
            tbIDOdbiorcy.Validated += tbIDOdbiorcy_Validated;
            lblAutonumInfo = Obok(p, new Label { Text = "puste - numer nadany automatycznie", ForeColor = Color.Gray }, tbIDOdbiorcy, 220);
            tbIDPlatnika = Pole(p, "ID płatnika", new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 8, 34, 80);
            tbIDPlatnika.Validating += tbIDPlatnika_Validating;
            tbIDPlatnika.Validated += tbIDPlatnika_Validated;
            tbIDPlatnika.Leave += tbIDPlatnika_Leave;
            btnZnajdzPlatnika = Obok(p, new Button { Text = "..." }, tbIDPlatnika, 28);
            btnZnajdzPlatnika.Click += btnZnajdzPlatnika_Click;
            tbAkronim = Pole(p, "Akronim", new gnTextBoxCtrl(), 8, 60, 200);
            tbAkronim.Validating += tbAkronim_Validating;
            tbAkronim.Validated += tbAkronim_Validated;
            tbNazwaFirmy = Pole(p, "Nazwa", new gnTextBoxCtrl { Multiline = true }, 8, 86, 420);
            tbNazwaFirmy.Height = 40;
            tbNazwaFirmy.Validating += tbNazwaFirmy_Validating;
            tbNazwaFirmy.Validated += tbNazwaFirmy_Validated;
            tbUlica = Pole(p, "Ulica", new gnTextBoxCtrl(), 8, 132, 420);
            tbKodPocztowy = Pole(p, "Kod pocztowy, miasto", new gnTextBoxCtrl(), 8, 158, 70);
            tbKodPocztowy.Leave += tbKodPocztowy_Leave;
            tbMiasto = Obok(p, new gnTextBoxCtrl(), tbKodPocztowy, 346);
            tbMiasto.Validating += tbMiasto_Validating;
            tbMiasto.Validated += tbMiasto_Validated;
            cbIDKraju = Pole(p, "Kraj", Lista(), 8, 184, 250);
            cbIDKraju.Validating += cbIDKraju_Validating;
            cbIDKraju.Validated += cbIDKraju_Validated;
            tbNIP = Pole(p, "NIP", new gnTextBoxCtrl(), 8, 210, 150);
            tbNIP.Validating += tbNIP_Validating;
            tbNIP.Leave += tbNIP_Leave;
            chbPodatnikUE = Obok(p, new CheckBox { Text = "podatnik UE" }, tbNIP, 100);
            chbMK = Obok(p, new CheckBox { Text = "mechanizm kasowy" }, chbPodatnikUE, 140);
            tbREGON = Pole(p, "REGON", new gnTextBoxCtrl(), 8, 236, 150);
            tbREGON.Validating += tbREGON_Validating;
            tbKRS = Pole(p, "KRS", new gnTextBoxCtrl(), 8, 262, 150);
            tbNrEORI = Pole(p, "Nr EORI", new gnTextBoxCtrl(), 8, 288, 150);
            tbFormaPrawna = Pole(p, "Forma prawna", new gnTextBoxCtrl(), 8, 314, 80);
            btnSearchFormaPrawna = Obok(p, new Button { Text = "..." }, tbFormaPrawna, 28);
            btnSearchFormaPrawna.Click += btnSearchFormaPrawna_Click;
            lblFormaPrawnaInfo = Obok(p, new Label(), btnSearchFormaPrawna, 300);
            tbPESEL = Pole(p, "PESEL", new gnTextBoxCtrl(), 8, 340, 150);
            tbPESEL.Validating += tbPESEL_Validating;
            cbDokToz_Rodzaj = Pole(p, "Dokument tożsamości", Lista(), 8, 366, 150);
            cbDokToz_Rodzaj.SelectedIndexChanged += cbDokToz_Rodzaj_SelectedIndexChanged;
            tbDokToz_nr = Obok(p, new gnTextBoxCtrl(), cbDokToz_Rodzaj, 100);
            tbDokToz_nr.Validating += tbDokToz_nr_Validating;
            tbDokToz_nr.Validated += tbDokToz_nr_Validated;
            dtpDokToz_DataWyst = Obok(p, new gnDateTimePicker { AllowNull = true }, tbDokToz_nr, 110);
            dtpDokToz_DataWyst.Validating += dtpDokToz_DataWyst_Validating;
            dtpDokToz_DataWyst.Validated += dtpDokToz_DataWyst_Validated;
            tbDokToz_WydanyPrzez = Pole(p, "Wydany przez", new gnTextBoxCtrl(), 8, 392, 250);
            tbDokToz_WydanyPrzez.Validating += tbDokToz_WydanyPrzez_Validating;
            tbDokToz_WydanyPrzez.Validated += tbDokToz_WydanyPrzez_Validated;

            cbRodzaj = Pole(p, "Rodzaj", Lista(), 580, 8, 180);
            cbStatusKlienta = Pole(p, "Status", Lista(), 580, 34, 180);
            btnStatus = Obok(p, new Button { Text = "..." }, cbStatusKlienta, 28);
            btnStatus.Click += btnStatus_Click;
            cbTypKlienta = Pole(p, "Typ klienta", Lista(), 580, 60, 180);
            btnTypKlienta = Obok(p, new Button { Text = "..." }, cbTypKlienta, 28);
            btnTypKlienta.Click += btnTypKlienta_Click;
            chbPPow = Pole(p, null, new CheckBox { Text = "podmiot powiązany" }, 580, 86, 200);
            chbJST = Pole(p, null, new CheckBox { Text = "jednostka samorządu terytorialnego" }, 580, 108, 250);
            chbGrupaVAT = Pole(p, null, new CheckBox { Text = "grupa VAT" }, 580, 130, 200);
            chbRynekPierw = Pole(p, null, new CheckBox { Text = "rynek pierwotny" }, 580, 152, 200);
            btnPobierzZGUS = Pole(p, null, new Button { Text = "Pobierz z GUS" }, 580, 182, 180);
            btnPobierzZGUS.Click += btnPobierzZGUS_Click;
            btnPobierzZKAS = Pole(p, null, new Button { Text = "Pobierz z wykazu VAT" }, 580, 208, 180);
            btnPobierzZKAS.Click += btnPobierzZKAS_Click;
            btnCheckVATWL = Pole(p, null, new Button { Text = "Sprawdź status VAT" }, 580, 234, 180);
            btnCheckVATWL.Click += btnCheckVATWL_Click;
            btnCheckVIES = Pole(p, null, new Button { Text = "Sprawdź VAT UE (VIES)" }, 580, 260, 180);
            btnCheckVIES.Click += btnCheckVIES_Click;
            imgVATStatus = Pole(p, null, new PictureBox { SizeMode = PictureBoxSizeMode.CenterImage }, 580, 288, 20);
            lblStatusVAT = Obok(p, new Label(), imgVATStatus, 250);
            imgVATUEStatus = Pole(p, null, new PictureBox { SizeMode = PictureBoxSizeMode.CenterImage }, 580, 312, 20);
            lblStatusVATUE = Obok(p, new Label(), imgVATUEStatus, 250);
            tbAktualizowal = Pole(p, "Aktualizował", new gnTextBoxCtrl { ReadOnly = true }, 580, 366, 150);
            tbDataAktualizacji = Pole(p, "Aktualizacja", new gnTextBoxCtrl { ReadOnly = true }, 580, 392, 150);

            // kontakt
            p = tabKontakt;
            tbPrzedstawiciel = Pole(p, "Przedstawiciel", new gnTextBoxCtrl(), 8, 8, 300);
            tbTelefon = Pole(p, "Telefon", new gnTextBoxCtrl(), 8, 34, 200);
            tbTelKom = Pole(p, "Tel. komórkowy", new gnTextBoxCtrl(), 8, 60, 200);
            tbFax = Pole(p, "Fax", new gnTextBoxCtrl(), 8, 86, 200);
            tbWWW = Pole(p, "WWW", new gnTextBoxCtrl(), 8, 112, 300);
            tbEMAIL = Pole(p, "E-mail", new gnTextBoxCtrl(), 8, 138, 300);
            cbJezykDok = Pole(p, "Język dokumentów", Lista(), 8, 164, 200);
            tbFakt_Osoba = Pole(p, "Faktury - osoba", new gnTextBoxCtrl(), 8, 200, 300);
            tbFakt_Email = Pole(p, "Faktury - e-mail", new gnTextBoxCtrl(), 8, 226, 300);
            tbFakt_Telefon = Pole(p, "Faktury - telefon", new gnTextBoxCtrl(), 8, 252, 200);
            chbFakt_DoOdbiorcy = Pole(p, null, new CheckBox { Text = "faktury wysyłać do odbiorcy" }, 8, 278, 250);
            tbNal_Osoba = Pole(p, "Należności - osoba", new gnTextBoxCtrl(), 8, 310, 300);
            tbNal_Email = Pole(p, "Należności - e-mail", new gnTextBoxCtrl(), 8, 336, 300);
            tbNal_Telefon = Pole(p, "Należności - telefon", new gnTextBoxCtrl(), 8, 362, 200);

            // płatności
            p = tabPlatnosc;
            cbSposobZaplaty = Pole(p, "Sposób zapłaty", Lista(), 8, 8, 180);
            cbSposobZaplaty.Validating += cbSposobZaplaty_Validating;
            tbIloscDniDoZaplaty = Pole(p, "Dni do zapłaty", new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 8, 34, 50);
            tbIloscDniDoZaplaty.KeyPress += tbIloscDniDoZaplaty_KeyPress;
            cbLiczTerminOd = Obok(p, Lista(), tbIloscDniDoZaplaty, 150);
            cbLiczTerminOd.Validating += chbLiczTerminOd_Validating;
            cbLiczTerminOd.Validated += chbLiczTerminOd_Validated;
            tbUstalonyDzienZapl = Pole(p, "Ustalony dzień zapłaty", new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 8, 60, 50);
            tbUstalonyDzienZapl.Validating += tbUstalonyDzienZapl_Validating;
            tbUstalonyDzienZapl.Validated += tbUstalonyDzienZapl_Validated;
            tbUstalonyDzienZapl.Leave += tbUstalonyDzienZapl_Leave;
            tbSkonto = Pole(p, "Skonto %, dni", new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, 8, 86, 50);
            tbSkontoDni = Obok(p, new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, tbSkonto, 50);
            tbIDFaktora = Pole(p, "ID faktora", new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 8, 112, 80);
            tbIDFaktora.Validating += tbIDFaktora_Validating;
            tbIDFaktora.Validated += tbIDFaktora_Validated;
            btnFindFaktor = Obok(p, new Button { Text = "..." }, tbIDFaktora, 28);
            btnFindFaktor.Click += btnFindFaktor_Click;
            lblFaktor_Nazwa = Obok(p, new Label(), btnFindFaktor, 300);
            cbWaluta = Pole(p, "Domyślna waluta", Lista(), 480, 8, 80);
            cbWaluta.Validating += cbWaluta_Validating;
            cbDomyslnyBankWlasny = Pole(p, "Bank własny", Lista(), 480, 34, 250);
            cbDomyslnyBankWlasny.Validating += cbDomyslnyBankWlasny_Validating;
            tbKontoWirtualne = Pole(p, "Konto wirtualne", new gnTextBoxCtrl(), 480, 60, 250);
            tbKontoWirtualne.Validating += tbKontoWirtualne_Validating;

            gbBankiKlienta = new GroupBox { Text = "Banki klienta", Bounds = new Rectangle(8, 142, 440, 250) };
            bindingNaviBanki = Nawigator(gbBankiKlienta);
            btnAdd = Przycisk(bindingNaviBanki, "Dodaj", btnAdd_Click);
            btnEdit = Przycisk(bindingNaviBanki, "Popraw", btnEdit_Click);
            btnDelete = Przycisk(bindingNaviBanki, "Usuń", btnDelete_Click);
            btnCheckAccount = Przycisk(bindingNaviBanki, "Sprawdź rachunek", btnCheckAccount_Click);
            dgBanki = Siatka(gbBankiKlienta, ("Nazwa", "Bank", 120), ("Konto", "Konto", 200), ("SWIFT", "SWIFT", 80), ("Stan", "Stan", 40), ("DataSpr", "Sprawdzono", 80));
            gbLimityKredytowe = new GroupBox { Text = "Limity kredytowe", Bounds = new Rectangle(456, 142, 440, 250) };
            bindingNaviLimityKredytowe = Nawigator(gbLimityKredytowe);
            btnAddLK = Przycisk(bindingNaviLimityKredytowe, "Dodaj", btnAddLK_Click);
            btnEditLK = Przycisk(bindingNaviLimityKredytowe, "Popraw", btnEditLK_Click);
            btnDelLK = Przycisk(bindingNaviLimityKredytowe, "Usuń", btnDelLK_Click);
            btnAktualneLK = Przycisk(bindingNaviLimityKredytowe, "Aktualne", btnAktualneLK_Click);
            btnAktualneLK.CheckOnClick = true;
            btnAktualneLK.CheckedChanged += btnAktualneLK_CheckedChanged;
            dgvLimityKredytowe = Siatka(gbLimityKredytowe, ("LimitKredytowy", "Limit", 100), ("Waluta", "Waluta", 60), ("DataOd", "Od", 90), ("DataDo", "Do", 90));
            p.Controls.Add(gbBankiKlienta);
            p.Controls.Add(gbLimityKredytowe);

            // handlowe
            p = tabHandlowe;
            p.Enter += tabHandlowe_Enter;
            cbSymbolRynku = Pole(p, "Segment rynku", Lista(), 8, 8, 200);
            cbSymbolRynku.Validating += cbSymbolRynku_Validating;
            cbRegion = Pole(p, "Region", Lista(true), 8, 34, 200);
            cbRegion.Validating += cbRegion_Validating;
            cbTrasa = Pole(p, "Trasa", new gnComboBoxCtrlEx { DropDownStyle = ComboBoxStyle.DropDownList }, 8, 60, 200);
            cbTrasa.Validating += cbTrasa_Validating;
            cbGrupa = Pole(p, "Grupa", Lista(true), 8, 86, 200);
            cbKanal = Pole(p, "Kanał", Lista(true), 8, 112, 200);
            cbObszar = Pole(p, "Obszar", Lista(true), 8, 138, 200);
            cbZrzeszenie = Pole(p, "Zrzeszenie", Lista(true), 8, 164, 200);
            tbILN = Pole(p, "ILN (GLN)", new gnTextBoxCtrl(), 480, 8, 150);
            tbActivityCode = Pole(p, "Kod działalności", new gnTextBoxCtrl(), 480, 34, 150);
            tbLimitDniSprzedTowaru = Pole(p, "Limit dni sprzedaży", new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 480, 60, 60);
            tbIDUKlienta = Pole(p, "ID u klienta", new gnTextBoxCtrl(), 480, 86, 150);
            tbIDWewn = Pole(p, "ID wewnętrzny", new gnTextBoxCtrl(), 480, 112, 150);
            tbHasloDostepu = Pole(p, "Hasło dostępu", new gnTextBoxCtrl(), 480, 138, 150);
            var gbKSK = new GroupBox { Text = "Karty stałego klienta", Bounds = new Rectangle(8, 196, 600, 200) };
            bindingNaviKSK = Nawigator(gbKSK);
            btnAddKSK = Przycisk(bindingNaviKSK, "Dodaj", btnAddKSK_Click);
            btnEditKSK = Przycisk(bindingNaviKSK, "Popraw", btnEditKSK_Click);
            btnDelKSK = Przycisk(bindingNaviKSK, "Usuń", btnDelKSK_Click);
            dgKSK = Siatka(gbKSK, ("Numer", "Numer karty", 160), ("DataOd", "Od", 90), ("DataDo", "Do", 90), ("Operator", "Operator", 120));
            p.Controls.Add(gbKSK);

            // historia
            p = tabPg_Historia;
            bindingNaviHistoria = Nawigator(p);
            btnDeleteHistoria = Przycisk(bindingNaviHistoria, "Usuń", btnDeleteHistoria_Click);
            dgKlienciZmiany = Siatka(p, ("DataDo", "Ważne do", 90), ("Nazwa_Firmy", "Nazwa", 250), ("Ulica", "Ulica", 150), ("Kod_Pocztowy", "Kod", 60),
                ("Miasto", "Miasto", 120), ("NIP", "NIP", 100), ("Uzytkownik", "Użytkownik", 90));

            // dokumenty
            gbKlienciDocs = new GroupBox { Text = "Dokumenty klienta", Dock = DockStyle.Fill };
            bindingNaviDocs = Nawigator(gbKlienciDocs);
            btnAddDocs = Przycisk(bindingNaviDocs, "Dodaj", btnAddDocs_Click);
            btnEditDocs = Przycisk(bindingNaviDocs, "Popraw", btnEditDocs_Click);
            btnDeleteDocs = Przycisk(bindingNaviDocs, "Usuń", btnDeleteDocs_Click);
            btnFilterDocs = Przycisk(bindingNaviDocs, "Filtr", btnFilterDocs_Click);
            dgDocs = Siatka(gbKlienciDocs, ("Nazwa", "Nazwa", 300), ("Aktualizacja", "Aktualizacja", 120), ("Uzytkownik", "Użytkownik", 100));
            dgckd_IleObrazow = new DataGridViewTextBoxColumn { Name = "dgckd_IleObrazow", DataPropertyName = "IleObrazow", HeaderText = "Stron", Width = 50 };
            dgDocs.Columns.Add(dgckd_IleObrazow);
            dgDocs.CellDoubleClick += dgDocs_CellDoubleClick;
            tabPg_Docs.Controls.Add(gbKlienciDocs);

            // notatki
            gbNotes = new GroupBox { Text = "Notatka", Dock = DockStyle.Fill };
            tbNotatki = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            var panNotes = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            btnNotatki_Zapisz = new Button { Text = "Zapisz notatkę", Bounds = new Rectangle(4, 4, 120, 24) };
            btnNotatki_Zapisz.Click += btnNotatki_Zapisz_Click;
            btnNotatki_Usun = new Button { Text = "Usuń notatkę", Bounds = new Rectangle(130, 4, 120, 24) };
            btnNotatki_Usun.Click += btnNotatki_Usun_Click;
            panNotes.Controls.AddRange(new Control[] { btnNotatki_Zapisz, btnNotatki_Usun });
            gbNotes.Controls.Add(tbNotatki);
            gbNotes.Controls.Add(panNotes);
            tabPg_Notes.Controls.Add(gbNotes);

            // zmiana danych prawnych
            p = tabPg_ZmianaDanych;
            p.Controls.Add(new Label { Text = "Zmieniono dane prawne klienta. Zapisać poprzednie dane w historii zmian?", Bounds = new Rectangle(8, 8, 600, 20) });
            p.Controls.Add(new Label { Text = "Poprzednie dane", Bounds = new Rectangle(143, 32, 300, 20) });
            p.Controls.Add(new Label { Text = "Nowe dane", Bounds = new Rectangle(463, 32, 300, 20) });
            tbpzNazwa_Firmy = Pole(p, "Nazwa", new TextBox { ReadOnly = true }, 8, 54, 310);
            tbndNazwa_Firmy = Obok(p, new TextBox { ReadOnly = true }, tbpzNazwa_Firmy, 310);
            tbpzUlica = Pole(p, "Ulica", new TextBox { ReadOnly = true }, 8, 80, 310);
            tbndUlica = Obok(p, new TextBox { ReadOnly = true }, tbpzUlica, 310);
            tbpzKod_Pocztowy = Pole(p, "Kod pocztowy", new TextBox { ReadOnly = true }, 8, 106, 310);
            tbndKod_Pocztowy = Obok(p, new TextBox { ReadOnly = true }, tbpzKod_Pocztowy, 310);
            tbpzMiasto = Pole(p, "Miasto", new TextBox { ReadOnly = true }, 8, 132, 310);
            tbndMiasto = Obok(p, new TextBox { ReadOnly = true }, tbpzMiasto, 310);
            tbpzNIP = Pole(p, "NIP", new TextBox { ReadOnly = true }, 8, 158, 310);
            tbndNIP = Obok(p, new TextBox { ReadOnly = true }, tbpzNIP, 310);
            dtpDataZmianyDanych = Pole(p, "Nowe dane od dnia", new DateTimePicker { Format = DateTimePickerFormat.Short }, 8, 190, 120);
            btnZmianaTak = Pole(p, null, new Button { Text = "Tak, zapisz zmianę" }, 8, 224, 150);
            btnZmianaTak.Click += btnZmianaTak_Click;
            btnZmianaNIE = Obok(p, new Button { Text = "Nie, anuluj zmianę" }, btnZmianaTak, 150);
            btnZmianaNIE.Click += btnZmianaNIE_Click;

            // przyciski
            panButtons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnSave = new Button { Text = "Zapisz", Bounds = new Rectangle(8, 8, 100, 26) };
            btnSave.Click += btnSave_Click;
            btnExit = new Button { Text = "Zamknij", Bounds = new Rectangle(114, 8, 100, 26), CausesValidation = false };
            btnExit.Click += btnExit_Click;
            panButtons.Controls.AddRange(new Control[] { btnSave, btnExit });

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(920, 500);
            Controls.Add(tabCtrl);
            Controls.Add(panButtons);
            KeyPreview = true;
            Name = "F_Klienci_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Klient";
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Load += F_Klienci_Load;
            Shown += F_Klienci_Shown;
            KeyDown += F_Klienci_Add_KeyDown;
            FormClosing += F_Klienci_Add_FormClosing;
            ResumeLayout(false);
        }

        #endregion
    }
}
