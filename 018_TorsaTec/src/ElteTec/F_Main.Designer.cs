using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#nullable disable
namespace ElteTec
{
  public partial class F_Main : Form
  {
    private void InitializeComponent()
    {
      this.components = (IContainer) new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (F_Main));
      this.statusStrip = new StatusStrip();
      this.lblLoggedUser = new ToolStripStatusLabel();
      this.lblCurrentConnection = new ToolStripStatusLabel();
      this.lblSpace = new ToolStripStatusLabel();
      this.lblLicencja = new ToolStripStatusLabel();
      this.mnuMain = new MenuStrip();
      this.mnuProgram = new ToolStripMenuItem();
      this.mnuProgram_ChangePwd = new ToolStripMenuItem();
      this.mnuProgram_Parametry = new ToolStripMenuItem();
      this.toolStripMenuItem1 = new ToolStripSeparator();
      this.mnuProgram_ChangeConnection = new ToolStripMenuItem();
      this.mnuProgram_Zakoncz = new ToolStripMenuItem();
      this.mnuDokumenty = new ToolStripMenuItem();
      this.mnuDokumenty_ZamowieniaKlientow = new ToolStripMenuItem();
      this.mnuDokumenty_HarmonogramZamowien = new ToolStripMenuItem();
      this.mnuHarmonogram_WysylkaZamowien = new ToolStripMenuItem();
      this.toolStripMenuItem9 = new ToolStripSeparator();
      this.mnuDokumenty_ZamowieniaWlasne = new ToolStripMenuItem();
      this.mnuDokumenty_ZapotrzebowanieMat = new ToolStripMenuItem();
      this.toolStripMenuItem23 = new ToolStripSeparator();
      this.mnuDokumenty_Zlecenia = new ToolStripMenuItem();
      this.toolStripMenuItem12 = new ToolStripSeparator();
      this.mnuDokumenty_Magazyn = new ToolStripMenuItem();
      this.mnuDokumenty_Magazyn_Dokumenty = new ToolStripMenuItem();
      this.mnuDokumenty_Magazyn_Awiza = new ToolStripMenuItem();
      this.mnuDokumenty_Magazyn_Inwentaryzacja = new ToolStripMenuItem();
      this.toolStripMenuItem22 = new ToolStripSeparator();
      this.mnuDokumenty_ZmianaCenyEwidencyjnej = new ToolStripMenuItem();
      this.toolStripMenuItem32 = new ToolStripSeparator();
      this.mnuDokumenty_FunkcjeSpecjalne = new ToolStripMenuItem();
      this.mnuDokumenty_FunkcjeSpecjalne_ImportRaben = new ToolStripMenuItem();
      this.mnuDokumenty_Sprzedaz = new ToolStripMenuItem();
      this.mnuDokumenty_Noty = new ToolStripMenuItem();
      this.tsmiSep_NalZob = new ToolStripSeparator();
      this.mnuDokumenty_RejestrZakupu = new ToolStripMenuItem();
      this.mnuDokumenty_RejestrSp = new ToolStripMenuItem();
      this.mnuDokumenty_KasaBank = new ToolStripMenuItem();
      this.mnuDokumenty_Przelewy = new ToolStripMenuItem();
      this.toolStripMenuItem17 = new ToolStripSeparator();
      this.mnuDokumenty_RejestrZaplat = new ToolStripMenuItem();
      this.mnuDokumenty_RejestrWplat = new ToolStripMenuItem();
      this.mnuTest = new ToolStripMenuItem();
      this.mnuKartoteki = new ToolStripMenuItem();
      this.mnuKartoteki_Klienci = new ToolStripMenuItem();
      this.mnuKartoteki_Indeksy = new ToolStripMenuItem();
      this.mnuKartoteki_Indeksy_KartOp = new ToolStripMenuItem();
      this.mnuKartoteki_Indeksy_WgKlienta = new ToolStripMenuItem();
      this.mnuKartoteki_Indeksy_Cykliczne = new ToolStripMenuItem();
      this.mnuKartoteki_Indeksy_Skladowe = new ToolStripMenuItem();
      this.toolStripMenuItem3 = new ToolStripSeparator();
      this.mnuKartoteki_Cennik = new ToolStripMenuItem();
      this.mnuKartoteki_Cennik_Cennik = new ToolStripMenuItem();
      this.mnuKartoteki_Cennik_Ofertowanie = new ToolStripMenuItem();
      this.mnuKartoteki_Upusty = new ToolStripMenuItem();
      this.mnuKartoteki_LimityKred = new ToolStripMenuItem();
      this.mnuKartoteki_NalZob = new ToolStripMenuItem();
      this.mnuKartoteki_NalZob_Klient = new ToolStripMenuItem();
      this.mnuKartoteki_NalZob_AnalizaNal = new ToolStripMenuItem();
      this.mnuKartoteki_NalZob_AnalizaZob = new ToolStripMenuItem();
      this.toolStripMenuItem18 = new ToolStripSeparator();
      this.mnuKartoteki_NalZob_Monity = new ToolStripMenuItem();
      this.mnuKartoteki_NalZob_PotwSald = new ToolStripMenuItem();
      this.mnuKartoteki_OfertyCenowe = new ToolStripMenuItem();
      this.toolStripMenuItem8 = new ToolStripSeparator();
      this.mnuKartoteki_StanyMag = new ToolStripMenuItem();
      this.mnuKartoteki_Lokacje = new ToolStripMenuItem();
      this.toolStripMenuItem4 = new ToolStripSeparator();
      this.mnuKartoteki_Receptury = new ToolStripMenuItem();
      this.mnuKartoteki_MozliwosciProdukcyjne = new ToolStripMenuItem();
      this.mnuKartoteki_PlanProdukcji = new ToolStripMenuItem();
      this.mnuAdministracja = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Asortyment = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_JM = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_FundRozw = new ToolStripMenuItem();
      this.mnuAdministracja_KartMag = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_KierunkiRozchodu = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_KlasPozDok = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_KluczeDodInfo = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_KodyDok = new ToolStripMenuItem();
      this.MnuAdministracja_Slowniki_KWIU = new ToolStripMenuItem();
      this.mnuAdministracja_KontaBankowe = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Magazyny = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Normy = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Spedytorzy = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_SposobyZaplaty = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_VAT = new ToolStripMenuItem();
      this.mnuAdministracja_Waluty = new ToolStripMenuItem();
      this.mnuAdministracja_WalutyKursy = new ToolStripMenuItem();
      this.toolStripMenuItem31 = new ToolStripSeparator();
      this.mnuSlowniki_Administracja_DlaKlientow = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_FormyPrawne = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Handlowcy = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Kraje = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Regiony = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Trasy = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_SegmentyRynku = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_StatusyKlientow = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_TypyKlientow = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Wojewodztwa = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Sep2 = new ToolStripSeparator();
      this.mnuAdministracja_Slowniki_DNW = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_DNW_KodyCN = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_DNW_KodyRodzaju = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_DNW_KodTransakcjiWew = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw = new ToolStripMenuItem();
      this.toolStripMenuItem7 = new ToolStripSeparator();
      this.mnuAdministracja_Slowniki_ProcesyProd = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_StatusyZam = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Wydzialy = new ToolStripMenuItem();
      this.toolStripMenuItem15 = new ToolStripSeparator();
      this.mnuSlowniki_Administracja_DlaRejestrow = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_JK = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Urzedy = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Rej_TypyDok = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Rej_GrupyVAT = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Rej_KasaBank = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Rej_PlanKont = new ToolStripMenuItem();
      this.mnuAdministracja_Slowniki_Pracownicy = new ToolStripMenuItem();
      this.toolStripMenuItem5 = new ToolStripSeparator();
      this.mnuAdministracja_ZarzadzanieDostepem = new ToolStripMenuItem();
      this.mnuAdministracja_AlokacjaLicencji = new ToolStripMenuItem();
      this.toolStripMenuItem6 = new ToolStripSeparator();
      this.mnuAdministracja_OkresySpraw = new ToolStripMenuItem();
      this.mnuAdministracja_FunkcjeSpecjalne = new ToolStripMenuItem();
      this.mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw = new ToolStripMenuItem();
      this.mnuAdministracja_FunkcjeSpecjalne_BO = new ToolStripMenuItem();
      this.toolStripMenuItem16 = new ToolStripSeparator();
      this.mnuAdministracja_Szablony = new ToolStripMenuItem();
      this.mnuAdministracja_Szablony_Przelewy = new ToolStripMenuItem();
      this.mnuAdministracja_Wtyczki = new ToolStripMenuItem();
      this.mnuZestawienia = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_StanMag = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_ZestWartDok = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_ZestDokOgolne = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_ZestDokSzcz = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_ZestDokIndeksami = new ToolStripMenuItem();
      this.toolStripMenuItem29 = new ToolStripSeparator();
      this.mnuZestawienia_Magazynowe_StanyIObroty = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_ObrotyIndeksu = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_DziennikObrotow = new ToolStripMenuItem();
      this.mnuZestawienia_StanMinimalny = new ToolStripMenuItem();
      this.mnuZestawienia_NIewykRuchu = new ToolStripMenuItem();
      this.mnuZestawienia_ObrotyPartii = new ToolStripMenuItem();
      this.mnuZestawienia_DokIndeksyPartia = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_ZestDokZak = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_AnalizaDostaw = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_AnalizaRynku = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_AnalizaDostawcow = new ToolStripMenuItem();
      this.mnuZestawienia_ZestOpSk = new ToolStripMenuItem();
      this.mnuZestawienia_AnalCenyEwid = new ToolStripMenuItem();
      this.mnuZestawienia_OstCenyEwid = new ToolStripMenuItem();
      this.toolStripMenuItem28 = new ToolStripSeparator();
      this.mnuZestawienia_Magazynowe_WykazPaletObrot = new ToolStripMenuItem();
      this.mnuZestawienia_Magazynowe_WykazPaletPartia = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_ZestSzczegIndeksami = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_Fakturami = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort_1 = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort_2 = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_ZestOgAsort = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_ZestOgAsortTyg = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_ZestOgOkresy = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_ZestSzczOkresy = new ToolStripMenuItem();
      this.toolStripMenuItem13 = new ToolStripSeparator();
      this.mnuZestawienia_Sprzedazy_Cennik = new ToolStripMenuItem();
      this.toolStripMenuItem14 = new ToolStripSeparator();
      this.mnuZestawienia_Sprzedazy_RaportHandlowy = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_ZestawienieFaktur = new ToolStripMenuItem();
      this.toolStripMenuItem26 = new ToolStripSeparator();
      this.mnuZestawienia_Sprzedazy_NalZob = new ToolStripMenuItem();
      this.mnuZestawienia_Sprzedazy_NalZobPrzet_FK = new ToolStripMenuItem();
      this.mnuZestawienie_Rejestry = new ToolStripMenuItem();
      this.mnuZestawienia_Rejestry_ZbiorczoTypami = new ToolStripMenuItem();
      this.mnuZestawienia_Rejestry_SzczegolowoFakt = new ToolStripMenuItem();
      this.toolStripMenuItem10 = new ToolStripSeparator();
      this.mnuZestawienia_Kontrolne = new ToolStripMenuItem();
      this.mnuZestawienia_Kontrolne_FAbezWZ = new ToolStripMenuItem();
      this.mnuZestawienia_Kontrolne_WZbezFA = new ToolStripMenuItem();
      this.mnuZestawienia_Kontrolne_NiezgodneFA_WZ = new ToolStripMenuItem();
      this.mnuZestawienia_Kontrolne_WzNiezgZam = new ToolStripMenuItem();
      this.toolStripMenuItem30 = new ToolStripSeparator();
      this.mnuZestawienia_Kontrolne_DokBezAlg = new ToolStripMenuItem();
      this.mnuZestawienia_Kontrolne_FaBezAlg = new ToolStripMenuItem();
      this.toolStripMenuItem11 = new ToolStripSeparator();
      this.mnuZestawienia_Kontrolne_FaBezTrans = new ToolStripMenuItem();
      this.mnuZestawienia_Kontrolne_Stanow = new ToolStripMenuItem();
      this.toolStripMenuItem24 = new ToolStripSeparator();
      this.mnuZestawienia_Definiowalne = new ToolStripMenuItem();
      this.mnuInne = new ToolStripMenuItem();
      this.mnuInne_TransmisjaSprzedazy = new ToolStripMenuItem();
      this.mnuInne_TransmisjaDokumentow = new ToolStripMenuItem();
      this.mnuInne_TransmisjaRejZak = new ToolStripMenuItem();
      this.mnuInne_TransmisjaKasaBank = new ToolStripMenuItem();
      this.toolStripMenuItem25 = new ToolStripSeparator();
      this.mnuInne_TransmisjaCennika = new ToolStripMenuItem();
      this.mnuInne_TransmisjaIndeksow = new ToolStripMenuItem();
      this.toolStripMenuItem21 = new ToolStripSeparator();
      this.mnuInne_ImportIndeksow = new ToolStripMenuItem();
      this.mnuInne_ImportCennika = new ToolStripMenuItem();
      this.mnuInne_ImportFaktur = new ToolStripMenuItem();
      this.mnuInne_ImportZaplat = new ToolStripMenuItem();
      this.toolStripMenuItem20 = new ToolStripSeparator();
      this.mnuInne_TransmisjeDoInnychSystemow = new ToolStripMenuItem();
      this.toolStripMenuItem19 = new ToolStripSeparator();
      this.mnuInne_JPK = new ToolStripMenuItem();
      this.mnuInne_JPK_FA = new ToolStripMenuItem();
      this.mnuInne_JPK_VAT = new ToolStripMenuItem();
      this.mnuInne_JPK_V7 = new ToolStripMenuItem();
      this.mnuOkna = new ToolStripMenuItem();
      this.mnuPomoc = new ToolStripMenuItem();
      this.mnuPomoc_OProgramie = new ToolStripMenuItem();
      this.mnuPomoc_Licencja = new ToolStripMenuItem();
      this.mnuPomoc_Dokumentacja = new ToolStripMenuItem();
      this.mnuPomoc_Nawigacja = new ToolStripMenuItem();
      this.toolStripMenuItem27 = new ToolStripSeparator();
      this.mnuPomoc_PomocZdalna = new ToolStripMenuItem();
      this.cmdPomoc_PomocRustDesk = new ToolStripMenuItem();
      this.mnuPomoc_ZmianyWProgramie = new ToolStripMenuItem();
      this.toolStripMenuItem2 = new ToolStripMenuItem();
      this.mnuRokObrotowy = new ToolStripMenuItem();
      this.mnuMagazyn = new ToolStripMenuItem();
      this.timerLic = new System.Windows.Forms.Timer(this.components);
      this.statusStrip.SuspendLayout();
      this.mnuMain.SuspendLayout();
      this.SuspendLayout();
      // statusStrip
      this.statusStrip.Font = new System.Drawing.Font("Tahoma", 10f);
      this.statusStrip.Items.AddRange(new ToolStripItem[4]
      {
        (ToolStripItem) this.lblLoggedUser,
        (ToolStripItem) this.lblCurrentConnection,
        (ToolStripItem) this.lblSpace,
        (ToolStripItem) this.lblLicencja
      });
      this.statusStrip.Location = new System.Drawing.Point(0, 537);
      this.statusStrip.Name = "statusStrip";
      this.statusStrip.Padding = new Padding(1, 0, 30, 0);
      this.statusStrip.Size = new System.Drawing.Size(976, 24);
      this.statusStrip.TabIndex = 7;
      this.statusStrip.Text = "stsStrip";
      // lblLoggedUser
      this.lblLoggedUser.BackColor = SystemColors.Info;
      this.lblLoggedUser.Font = new System.Drawing.Font("Tahoma", 10f, FontStyle.Bold);
      this.lblLoggedUser.Image = (Image) Properties.Resources.Boss;
      this.lblLoggedUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblLoggedUser.Name = "lblLoggedUser";
      this.lblLoggedUser.Size = new System.Drawing.Size(167, 19);
      this.lblLoggedUser.Text = "Witaj, zalogowany @";
      // lblCurrentConnection
      this.lblCurrentConnection.BackColor = System.Drawing.Color.PaleTurquoise;
      this.lblCurrentConnection.DoubleClickEnabled = true;
      this.lblCurrentConnection.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Bold);
      this.lblCurrentConnection.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lblCurrentConnection.Image = (Image) componentResourceManager.GetObject("lblCurrentConnection.Image");
      this.lblCurrentConnection.Name = "lblCurrentConnection";
      this.lblCurrentConnection.Size = new System.Drawing.Size(105, 19);
      this.lblCurrentConnection.Text = "Połączenie..";
      this.lblCurrentConnection.DoubleClick += new EventHandler(this.lblCurrentConnection_DoubleClick);
      // lblSpace
      this.lblSpace.Name = "lblSpace";
      this.lblSpace.Size = new System.Drawing.Size(596, 19);
      this.lblSpace.Spring = true;
      // lblLicencja
      this.lblLicencja.Name = "lblLicencja";
      this.lblLicencja.Size = new System.Drawing.Size(77, 19);
      this.lblLicencja.Text = "Licencja - ?";
      // mnuMain
      this.mnuMain.Font = new System.Drawing.Font("Tahoma", 10f);
      this.mnuMain.GripStyle = ToolStripGripStyle.Visible;
      this.mnuMain.Items.AddRange(new ToolStripItem[11]
      {
        (ToolStripItem) this.mnuProgram,
        (ToolStripItem) this.mnuDokumenty,
        (ToolStripItem) this.mnuKartoteki,
        (ToolStripItem) this.mnuAdministracja,
        (ToolStripItem) this.mnuZestawienia,
        (ToolStripItem) this.mnuInne,
        (ToolStripItem) this.mnuOkna,
        (ToolStripItem) this.mnuPomoc,
        (ToolStripItem) this.toolStripMenuItem2,
        (ToolStripItem) this.mnuRokObrotowy,
        (ToolStripItem) this.mnuMagazyn
      });
      this.mnuMain.Location = new System.Drawing.Point(0, 0);
      this.mnuMain.MdiWindowListItem = this.mnuOkna;
      this.mnuMain.MinimumSize = new System.Drawing.Size(0, 44);
      this.mnuMain.Name = "mnuMain";
      this.mnuMain.Padding = new Padding(8, 5, 0, 5);
      this.mnuMain.ShowItemToolTips = true;
      this.mnuMain.Size = new System.Drawing.Size(976, 44);
      this.mnuMain.TabIndex = 8;
      this.mnuMain.Text = "Menu główne";
      // mnuProgram
      this.mnuProgram.DropDownItems.AddRange(new ToolStripItem[5]
      {
        (ToolStripItem) this.mnuProgram_ChangePwd,
        (ToolStripItem) this.mnuProgram_Parametry,
        (ToolStripItem) this.toolStripMenuItem1,
        (ToolStripItem) this.mnuProgram_ChangeConnection,
        (ToolStripItem) this.mnuProgram_Zakoncz
      });
      this.mnuProgram.Image = (Image) Properties.Resources.color_swatch;
      this.mnuProgram.Name = "mnuProgram";
      this.mnuProgram.Size = new System.Drawing.Size(89, 34);
      this.mnuProgram.Text = "&Program";
      // mnuProgram_ChangePwd
      this.mnuProgram_ChangePwd.Image = (Image) Properties.Resources.Unlock;
      this.mnuProgram_ChangePwd.Name = "mnuProgram_ChangePwd";
      this.mnuProgram_ChangePwd.Size = new System.Drawing.Size(319, 22);
      this.mnuProgram_ChangePwd.Text = "Zmień hasło";
      this.mnuProgram_ChangePwd.Click += new EventHandler(this.mnuProgram_ChangePwd_Click);
      // mnuProgram_Parametry
      this.mnuProgram_Parametry.Image = (Image) Properties.Resources.Pinion;
      this.mnuProgram_Parametry.Name = "mnuProgram_Parametry";
      this.mnuProgram_Parametry.Size = new System.Drawing.Size(319, 22);
      this.mnuProgram_Parametry.Text = "Parametry";
      this.mnuProgram_Parametry.Click += new EventHandler(this.mnuProgram_Parametry_Click);
      // toolStripMenuItem1
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(316, 6);
      // mnuProgram_ChangeConnection
      this.mnuProgram_ChangeConnection.Image = (Image) componentResourceManager.GetObject("mnuProgram_ChangeConnection.Image");
      this.mnuProgram_ChangeConnection.Name = "mnuProgram_ChangeConnection";
      this.mnuProgram_ChangeConnection.Size = new System.Drawing.Size(319, 22);
      this.mnuProgram_ChangeConnection.Text = "Zmiana połączenia i ponowne logowanie";
      this.mnuProgram_ChangeConnection.Click += new EventHandler(this.mnuProgram_ChangeConnection_Click);
      // mnuProgram_Zakoncz
      this.mnuProgram_Zakoncz.Image = (Image) Properties.Resources.Exit;
      this.mnuProgram_Zakoncz.Name = "mnuProgram_Zakoncz";
      this.mnuProgram_Zakoncz.Size = new System.Drawing.Size(319, 22);
      this.mnuProgram_Zakoncz.Text = "Zakończ";
      this.mnuProgram_Zakoncz.Click += new EventHandler(this.mnuProgram_Zakoncz_Click);
      // mnuDokumenty
      this.mnuDokumenty.DropDownItems.AddRange(new ToolStripItem[21]
      {
        (ToolStripItem) this.mnuDokumenty_ZamowieniaKlientow,
        (ToolStripItem) this.mnuDokumenty_HarmonogramZamowien,
        (ToolStripItem) this.mnuHarmonogram_WysylkaZamowien,
        (ToolStripItem) this.toolStripMenuItem9,
        (ToolStripItem) this.mnuDokumenty_ZamowieniaWlasne,
        (ToolStripItem) this.mnuDokumenty_ZapotrzebowanieMat,
        (ToolStripItem) this.toolStripMenuItem23,
        (ToolStripItem) this.mnuDokumenty_Zlecenia,
        (ToolStripItem) this.toolStripMenuItem12,
        (ToolStripItem) this.mnuDokumenty_Magazyn,
        (ToolStripItem) this.mnuDokumenty_Sprzedaz,
        (ToolStripItem) this.mnuDokumenty_Noty,
        (ToolStripItem) this.tsmiSep_NalZob,
        (ToolStripItem) this.mnuDokumenty_RejestrZakupu,
        (ToolStripItem) this.mnuDokumenty_RejestrSp,
        (ToolStripItem) this.mnuDokumenty_KasaBank,
        (ToolStripItem) this.mnuDokumenty_Przelewy,
        (ToolStripItem) this.toolStripMenuItem17,
        (ToolStripItem) this.mnuDokumenty_RejestrZaplat,
        (ToolStripItem) this.mnuDokumenty_RejestrWplat,
        (ToolStripItem) this.mnuTest
      });
      this.mnuDokumenty.Image = (Image) Properties.Resources.page_white_stack;
      this.mnuDokumenty.Name = "mnuDokumenty";
      this.mnuDokumenty.Size = new System.Drawing.Size(109, 34);
      this.mnuDokumenty.Text = "&Dokumenty";
      // mnuDokumenty_ZamowieniaKlientow
      this.mnuDokumenty_ZamowieniaKlientow.Image = (Image) Properties.Resources.inbox16x16;
      this.mnuDokumenty_ZamowieniaKlientow.Name = "mnuDokumenty_ZamowieniaKlientow";
      this.mnuDokumenty_ZamowieniaKlientow.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_ZamowieniaKlientow.Text = "Zamówienia od odbiorców";
      this.mnuDokumenty_ZamowieniaKlientow.Click += new EventHandler(this.mnuDokumenty_ZamowieniaKlientow_Click);
      // mnuDokumenty_HarmonogramZamowien
      this.mnuDokumenty_HarmonogramZamowien.Image = (Image) Properties.Resources.Calendar;
      this.mnuDokumenty_HarmonogramZamowien.Name = "mnuDokumenty_HarmonogramZamowien";
      this.mnuDokumenty_HarmonogramZamowien.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_HarmonogramZamowien.Text = "Harmonogram realizacji zamówień";
      this.mnuDokumenty_HarmonogramZamowien.Click += new EventHandler(this.mnuDokumenty_HarmonogramZamowien_Click);
      // mnuHarmonogram_WysylkaZamowien
      this.mnuHarmonogram_WysylkaZamowien.Image = (Image) componentResourceManager.GetObject("mnuHarmonogram_WysylkaZamowien.Image");
      this.mnuHarmonogram_WysylkaZamowien.Name = "mnuHarmonogram_WysylkaZamowien";
      this.mnuHarmonogram_WysylkaZamowien.Size = new System.Drawing.Size(371, 22);
      this.mnuHarmonogram_WysylkaZamowien.Text = "Harmonogram wysyłki zamówień";
      this.mnuHarmonogram_WysylkaZamowien.Click += new EventHandler(this.mnuHarmonogram_WysylkaZamowien_Click);
      // toolStripMenuItem9
      this.toolStripMenuItem9.Name = "toolStripMenuItem9";
      this.toolStripMenuItem9.Size = new System.Drawing.Size(368, 6);
      // mnuDokumenty_ZamowieniaWlasne
      this.mnuDokumenty_ZamowieniaWlasne.Image = (Image) Properties.Resources.outbox;
      this.mnuDokumenty_ZamowieniaWlasne.Name = "mnuDokumenty_ZamowieniaWlasne";
      this.mnuDokumenty_ZamowieniaWlasne.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_ZamowieniaWlasne.Text = "Zamówienia do dostawców";
      this.mnuDokumenty_ZamowieniaWlasne.Click += new EventHandler(this.mnuDokumenty_ZamowieniaWlasne_Click);
      // mnuDokumenty_ZapotrzebowanieMat
      this.mnuDokumenty_ZapotrzebowanieMat.Name = "mnuDokumenty_ZapotrzebowanieMat";
      this.mnuDokumenty_ZapotrzebowanieMat.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_ZapotrzebowanieMat.Text = "Zapotrzebowanie materiałów/towarów/wyrobów";
      this.mnuDokumenty_ZapotrzebowanieMat.Click += new EventHandler(this.mnuDokumenty_ZapotrzebowanieMat_Click);
      // toolStripMenuItem23
      this.toolStripMenuItem23.Name = "toolStripMenuItem23";
      this.toolStripMenuItem23.Size = new System.Drawing.Size(368, 6);
      // mnuDokumenty_Zlecenia
      this.mnuDokumenty_Zlecenia.Name = "mnuDokumenty_Zlecenia";
      this.mnuDokumenty_Zlecenia.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_Zlecenia.Text = "Zlecenia";
      this.mnuDokumenty_Zlecenia.Click += new EventHandler(this.mnuDokumenty_Zlecenia_Click);
      // toolStripMenuItem12
      this.toolStripMenuItem12.Name = "toolStripMenuItem12";
      this.toolStripMenuItem12.Size = new System.Drawing.Size(368, 6);
      // mnuDokumenty_Magazyn
      this.mnuDokumenty_Magazyn.DropDownItems.AddRange(new ToolStripItem[7]
      {
        (ToolStripItem) this.mnuDokumenty_Magazyn_Dokumenty,
        (ToolStripItem) this.mnuDokumenty_Magazyn_Awiza,
        (ToolStripItem) this.mnuDokumenty_Magazyn_Inwentaryzacja,
        (ToolStripItem) this.toolStripMenuItem22,
        (ToolStripItem) this.mnuDokumenty_ZmianaCenyEwidencyjnej,
        (ToolStripItem) this.toolStripMenuItem32,
        (ToolStripItem) this.mnuDokumenty_FunkcjeSpecjalne
      });
      this.mnuDokumenty_Magazyn.Image = (Image) Properties.Resources.warehouse;
      this.mnuDokumenty_Magazyn.Name = "mnuDokumenty_Magazyn";
      this.mnuDokumenty_Magazyn.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_Magazyn.Text = "Magazyn";
      this.mnuDokumenty_Magazyn.Click += new EventHandler(this.mnuDokumenty_Magazyn_Click);
      // mnuDokumenty_Magazyn_Dokumenty
      this.mnuDokumenty_Magazyn_Dokumenty.Image = (Image) Properties.Resources.page_white_stack;
      this.mnuDokumenty_Magazyn_Dokumenty.Name = "mnuDokumenty_Magazyn_Dokumenty";
      this.mnuDokumenty_Magazyn_Dokumenty.Size = new System.Drawing.Size(238, 22);
      this.mnuDokumenty_Magazyn_Dokumenty.Text = "Dokumenty";
      this.mnuDokumenty_Magazyn_Dokumenty.Click += new EventHandler(this.mnuDokumenty_Magazyn_Dokumenty_Click);
      // mnuDokumenty_Magazyn_Awiza
      this.mnuDokumenty_Magazyn_Awiza.Name = "mnuDokumenty_Magazyn_Awiza";
      this.mnuDokumenty_Magazyn_Awiza.Size = new System.Drawing.Size(238, 22);
      this.mnuDokumenty_Magazyn_Awiza.Text = "Awiza";
      this.mnuDokumenty_Magazyn_Awiza.Click += new EventHandler(this.mnuDokumenty_Magazyn_Awiza_Click);
      // mnuDokumenty_Magazyn_Inwentaryzacja
      this.mnuDokumenty_Magazyn_Inwentaryzacja.Name = "mnuDokumenty_Magazyn_Inwentaryzacja";
      this.mnuDokumenty_Magazyn_Inwentaryzacja.Size = new System.Drawing.Size(238, 22);
      this.mnuDokumenty_Magazyn_Inwentaryzacja.Text = "Inwentaryzacja";
      this.mnuDokumenty_Magazyn_Inwentaryzacja.Click += new EventHandler(this.mnuDokumenty_Magazyn_Inwentaryzacja_Click);
      // toolStripMenuItem22
      this.toolStripMenuItem22.Name = "toolStripMenuItem22";
      this.toolStripMenuItem22.Size = new System.Drawing.Size(235, 6);
      // mnuDokumenty_ZmianaCenyEwidencyjnej
      this.mnuDokumenty_ZmianaCenyEwidencyjnej.Name = "mnuDokumenty_ZmianaCenyEwidencyjnej";
      this.mnuDokumenty_ZmianaCenyEwidencyjnej.Size = new System.Drawing.Size(238, 22);
      this.mnuDokumenty_ZmianaCenyEwidencyjnej.Text = "Zmiana ceny ewidencyjnej";
      this.mnuDokumenty_ZmianaCenyEwidencyjnej.Click += new EventHandler(this.mnuDokumenty_ZmianaCenyEwidencyjnej_Click);
      // toolStripMenuItem32
      this.toolStripMenuItem32.Name = "toolStripMenuItem32";
      this.toolStripMenuItem32.Size = new System.Drawing.Size(235, 6);
      // mnuDokumenty_FunkcjeSpecjalne
      this.mnuDokumenty_FunkcjeSpecjalne.DropDownItems.AddRange(new ToolStripItem[1]
      {
        (ToolStripItem) this.mnuDokumenty_FunkcjeSpecjalne_ImportRaben
      });
      this.mnuDokumenty_FunkcjeSpecjalne.Name = "mnuDokumenty_FunkcjeSpecjalne";
      this.mnuDokumenty_FunkcjeSpecjalne.Size = new System.Drawing.Size(238, 22);
      this.mnuDokumenty_FunkcjeSpecjalne.Text = "Funkcje specjalne";
      this.mnuDokumenty_FunkcjeSpecjalne.Click += new EventHandler(this.mnuDokumenty_FunkcjeSpecjalne_Click);
      // mnuDokumenty_FunkcjeSpecjalne_ImportRaben
      this.mnuDokumenty_FunkcjeSpecjalne_ImportRaben.Name = "mnuDokumenty_FunkcjeSpecjalne_ImportRaben";
      this.mnuDokumenty_FunkcjeSpecjalne_ImportRaben.Size = new System.Drawing.Size(242, 22);
      this.mnuDokumenty_FunkcjeSpecjalne_ImportRaben.Text = "Import potwierdzeń RABEN";
      this.mnuDokumenty_FunkcjeSpecjalne_ImportRaben.Click += new EventHandler(this.mnuDokumenty_FunkcjeSpecjalne_ImportRaben_Click);
      // mnuDokumenty_Sprzedaz
      this.mnuDokumenty_Sprzedaz.Image = (Image) Properties.Resources.cart_put;
      this.mnuDokumenty_Sprzedaz.Name = "mnuDokumenty_Sprzedaz";
      this.mnuDokumenty_Sprzedaz.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_Sprzedaz.Text = "Sprzedaż";
      this.mnuDokumenty_Sprzedaz.Click += new EventHandler(this.mnuDokumenty_Sprzedaz_Click);
      // mnuDokumenty_Noty
      this.mnuDokumenty_Noty.Name = "mnuDokumenty_Noty";
      this.mnuDokumenty_Noty.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_Noty.Text = "Noty korygujace";
      this.mnuDokumenty_Noty.Click += new EventHandler(this.mnuDokumenty_Noty_Click);
      // tsmiSep_NalZob
      this.tsmiSep_NalZob.Name = "tsmiSep_NalZob";
      this.tsmiSep_NalZob.Size = new System.Drawing.Size(368, 6);
      // mnuDokumenty_RejestrZakupu
      this.mnuDokumenty_RejestrZakupu.Name = "mnuDokumenty_RejestrZakupu";
      this.mnuDokumenty_RejestrZakupu.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_RejestrZakupu.Text = "Zakupy - rejestr";
      this.mnuDokumenty_RejestrZakupu.Click += new EventHandler(this.mnuDokumenty_RejestrZakupu_Click);
      // mnuDokumenty_RejestrSp
      this.mnuDokumenty_RejestrSp.Name = "mnuDokumenty_RejestrSp";
      this.mnuDokumenty_RejestrSp.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_RejestrSp.Text = "Sprzedaż - rejestr";
      this.mnuDokumenty_RejestrSp.Click += new EventHandler(this.mnuDokumenty_RejestrSp_Click);
      // mnuDokumenty_KasaBank
      this.mnuDokumenty_KasaBank.Name = "mnuDokumenty_KasaBank";
      this.mnuDokumenty_KasaBank.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_KasaBank.Text = "Kasa / bank";
      this.mnuDokumenty_KasaBank.Click += new EventHandler(this.mnuDokumenty_KasaBank_Click);
      // mnuDokumenty_Przelewy
      this.mnuDokumenty_Przelewy.Name = "mnuDokumenty_Przelewy";
      this.mnuDokumenty_Przelewy.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_Przelewy.Text = "Przelewy";
      this.mnuDokumenty_Przelewy.Click += new EventHandler(this.mnuDokumenty_Przelewy_Click);
      // toolStripMenuItem17
      this.toolStripMenuItem17.Name = "toolStripMenuItem17";
      this.toolStripMenuItem17.Size = new System.Drawing.Size(368, 6);
      // mnuDokumenty_RejestrZaplat
      this.mnuDokumenty_RejestrZaplat.Name = "mnuDokumenty_RejestrZaplat";
      this.mnuDokumenty_RejestrZaplat.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_RejestrZaplat.Text = "Rejestr zapłat";
      this.mnuDokumenty_RejestrZaplat.Click += new EventHandler(this.mnuDokumenty_RejestrZaplat_Click);
      // mnuDokumenty_RejestrWplat
      this.mnuDokumenty_RejestrWplat.Name = "mnuDokumenty_RejestrWplat";
      this.mnuDokumenty_RejestrWplat.Size = new System.Drawing.Size(371, 22);
      this.mnuDokumenty_RejestrWplat.Text = "Rejestr wpłat";
      this.mnuDokumenty_RejestrWplat.Click += new EventHandler(this.mnuDokumenty_RejestrWplat_Click);
      // mnuTest
      this.mnuTest.Name = "mnuTest";
      this.mnuTest.Size = new System.Drawing.Size(371, 22);
      this.mnuTest.Text = "Test";
      this.mnuTest.Visible = false;
      this.mnuTest.Click += new EventHandler(this.mnuTest_Click);
      // mnuKartoteki
      this.mnuKartoteki.DropDownItems.AddRange(new ToolStripItem[15]
      {
        (ToolStripItem) this.mnuKartoteki_Klienci,
        (ToolStripItem) this.mnuKartoteki_Indeksy,
        (ToolStripItem) this.toolStripMenuItem3,
        (ToolStripItem) this.mnuKartoteki_Cennik,
        (ToolStripItem) this.mnuKartoteki_Upusty,
        (ToolStripItem) this.mnuKartoteki_LimityKred,
        (ToolStripItem) this.mnuKartoteki_NalZob,
        (ToolStripItem) this.mnuKartoteki_OfertyCenowe,
        (ToolStripItem) this.toolStripMenuItem8,
        (ToolStripItem) this.mnuKartoteki_StanyMag,
        (ToolStripItem) this.mnuKartoteki_Lokacje,
        (ToolStripItem) this.toolStripMenuItem4,
        (ToolStripItem) this.mnuKartoteki_Receptury,
        (ToolStripItem) this.mnuKartoteki_MozliwosciProdukcyjne,
        (ToolStripItem) this.mnuKartoteki_PlanProdukcji
      });
      this.mnuKartoteki.Image = (Image) Properties.Resources.drawer;
      this.mnuKartoteki.Name = "mnuKartoteki";
      this.mnuKartoteki.Size = new System.Drawing.Size(90, 34);
      this.mnuKartoteki.Text = "&Kartoteki";
      // mnuKartoteki_Klienci
      this.mnuKartoteki_Klienci.Image = (Image) Properties.Resources.Boss;
      this.mnuKartoteki_Klienci.Name = "mnuKartoteki_Klienci";
      this.mnuKartoteki_Klienci.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_Klienci.Text = "&1. Klienci";
      this.mnuKartoteki_Klienci.Click += new EventHandler(this.mnuKartoteki_Klienci_Click);
      // mnuKartoteki_Indeksy
      this.mnuKartoteki_Indeksy.DropDownItems.AddRange(new ToolStripItem[4]
      {
        (ToolStripItem) this.mnuKartoteki_Indeksy_KartOp,
        (ToolStripItem) this.mnuKartoteki_Indeksy_WgKlienta,
        (ToolStripItem) this.mnuKartoteki_Indeksy_Cykliczne,
        (ToolStripItem) this.mnuKartoteki_Indeksy_Skladowe
      });
      this.mnuKartoteki_Indeksy.Image = (Image) Properties.Resources.package;
      this.mnuKartoteki_Indeksy.Name = "mnuKartoteki_Indeksy";
      this.mnuKartoteki_Indeksy.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_Indeksy.Text = "&2. Indeksy";
      // mnuKartoteki_Indeksy_KartOp
      this.mnuKartoteki_Indeksy_KartOp.Name = "mnuKartoteki_Indeksy_KartOp";
      this.mnuKartoteki_Indeksy_KartOp.Size = new System.Drawing.Size(262, 22);
      this.mnuKartoteki_Indeksy_KartOp.Text = "&1. Kartoteka opisowa";
      this.mnuKartoteki_Indeksy_KartOp.Click += new EventHandler(this.mnuKartoteki_Indeksy_KartOp_Click);
      // mnuKartoteki_Indeksy_WgKlienta
      this.mnuKartoteki_Indeksy_WgKlienta.Name = "mnuKartoteki_Indeksy_WgKlienta";
      this.mnuKartoteki_Indeksy_WgKlienta.Size = new System.Drawing.Size(262, 22);
      this.mnuKartoteki_Indeksy_WgKlienta.Text = "&2. Indeksy wg klienta";
      this.mnuKartoteki_Indeksy_WgKlienta.Click += new EventHandler(this.mnuKartoteki_Indeksy_WgKlienta_Click);
      // mnuKartoteki_Indeksy_Cykliczne
      this.mnuKartoteki_Indeksy_Cykliczne.Name = "mnuKartoteki_Indeksy_Cykliczne";
      this.mnuKartoteki_Indeksy_Cykliczne.Size = new System.Drawing.Size(262, 22);
      this.mnuKartoteki_Indeksy_Cykliczne.Text = "&3. Indeksy cykliczne i stałe";
      this.mnuKartoteki_Indeksy_Cykliczne.Click += new EventHandler(this.mnuKartoteki_Indeksy_Cykliczne_Click);
      // mnuKartoteki_Indeksy_Skladowe
      this.mnuKartoteki_Indeksy_Skladowe.Name = "mnuKartoteki_Indeksy_Skladowe";
      this.mnuKartoteki_Indeksy_Skladowe.Size = new System.Drawing.Size(262, 22);
      this.mnuKartoteki_Indeksy_Skladowe.Text = "&4. Indeksy składowe (złożone)";
      this.mnuKartoteki_Indeksy_Skladowe.Click += new EventHandler(this.mnuKartoteki_Indeksy_Skladowe_Click);
      // toolStripMenuItem3
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(285, 6);
      // mnuKartoteki_Cennik
      this.mnuKartoteki_Cennik.DropDownItems.AddRange(new ToolStripItem[2]
      {
        (ToolStripItem) this.mnuKartoteki_Cennik_Cennik,
        (ToolStripItem) this.mnuKartoteki_Cennik_Ofertowanie
      });
      this.mnuKartoteki_Cennik.Image = (Image) Properties.Resources.money;
      this.mnuKartoteki_Cennik.Name = "mnuKartoteki_Cennik";
      this.mnuKartoteki_Cennik.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_Cennik.Text = "&3. Cennik";
      // mnuKartoteki_Cennik_Cennik
      this.mnuKartoteki_Cennik_Cennik.Name = "mnuKartoteki_Cennik_Cennik";
      this.mnuKartoteki_Cennik_Cennik.Size = new System.Drawing.Size(149, 22);
      this.mnuKartoteki_Cennik_Cennik.Text = "Cennik";
      this.mnuKartoteki_Cennik_Cennik.Click += new EventHandler(this.mnuKartoteki_Cennik_Cennik_Click);
      // mnuKartoteki_Cennik_Ofertowanie
      this.mnuKartoteki_Cennik_Ofertowanie.Name = "mnuKartoteki_Cennik_Ofertowanie";
      this.mnuKartoteki_Cennik_Ofertowanie.Size = new System.Drawing.Size(149, 22);
      this.mnuKartoteki_Cennik_Ofertowanie.Text = "Ofertowanie";
      this.mnuKartoteki_Cennik_Ofertowanie.Click += new EventHandler(this.mnuKartoteki_Cennik_Ofertowanie_Click);
      // mnuKartoteki_Upusty
      this.mnuKartoteki_Upusty.Image = (Image) Properties.Resources.Percent;
      this.mnuKartoteki_Upusty.Name = "mnuKartoteki_Upusty";
      this.mnuKartoteki_Upusty.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_Upusty.Text = "&4. Upusty klienta";
      this.mnuKartoteki_Upusty.Click += new EventHandler(this.mnuKartoteki_Upusty_Click);
      // mnuKartoteki_LimityKred
      this.mnuKartoteki_LimityKred.Image = (Image) Properties.Resources.bank;
      this.mnuKartoteki_LimityKred.Name = "mnuKartoteki_LimityKred";
      this.mnuKartoteki_LimityKred.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_LimityKred.Text = "&5. Limity kredytowe";
      this.mnuKartoteki_LimityKred.Click += new EventHandler(this.mnuKartoteki_LimityKred_Click);
      // mnuKartoteki_NalZob
      this.mnuKartoteki_NalZob.DropDownItems.AddRange(new ToolStripItem[6]
      {
        (ToolStripItem) this.mnuKartoteki_NalZob_Klient,
        (ToolStripItem) this.mnuKartoteki_NalZob_AnalizaNal,
        (ToolStripItem) this.mnuKartoteki_NalZob_AnalizaZob,
        (ToolStripItem) this.toolStripMenuItem18,
        (ToolStripItem) this.mnuKartoteki_NalZob_Monity,
        (ToolStripItem) this.mnuKartoteki_NalZob_PotwSald
      });
      this.mnuKartoteki_NalZob.Name = "mnuKartoteki_NalZob";
      this.mnuKartoteki_NalZob.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_NalZob.Text = "&6. Należności i zobowiązania";
      // mnuKartoteki_NalZob_Klient
      this.mnuKartoteki_NalZob_Klient.Name = "mnuKartoteki_NalZob_Klient";
      this.mnuKartoteki_NalZob_Klient.Size = new System.Drawing.Size(269, 22);
      this.mnuKartoteki_NalZob_Klient.Text = "Należności i zobowiazania klienta";
      this.mnuKartoteki_NalZob_Klient.Click += new EventHandler(this.mnuKartoteki_NalZob_Klient_Click);
      // mnuKartoteki_NalZob_AnalizaNal
      this.mnuKartoteki_NalZob_AnalizaNal.Name = "mnuKartoteki_NalZob_AnalizaNal";
      this.mnuKartoteki_NalZob_AnalizaNal.Size = new System.Drawing.Size(269, 22);
      this.mnuKartoteki_NalZob_AnalizaNal.Text = "Analiza należności";
      this.mnuKartoteki_NalZob_AnalizaNal.Click += new EventHandler(this.mnuKartoteki_NalZob_AnalizaNal_Click);
      // mnuKartoteki_NalZob_AnalizaZob
      this.mnuKartoteki_NalZob_AnalizaZob.Name = "mnuKartoteki_NalZob_AnalizaZob";
      this.mnuKartoteki_NalZob_AnalizaZob.Size = new System.Drawing.Size(269, 22);
      this.mnuKartoteki_NalZob_AnalizaZob.Text = "Analiza zobowiązań";
      this.mnuKartoteki_NalZob_AnalizaZob.Click += new EventHandler(this.mnuKartoteki_NalZob_AnalizaZob_Click);
      // toolStripMenuItem18
      this.toolStripMenuItem18.Name = "toolStripMenuItem18";
      this.toolStripMenuItem18.Size = new System.Drawing.Size(266, 6);
      // mnuKartoteki_NalZob_Monity
      this.mnuKartoteki_NalZob_Monity.Name = "mnuKartoteki_NalZob_Monity";
      this.mnuKartoteki_NalZob_Monity.Size = new System.Drawing.Size(269, 22);
      this.mnuKartoteki_NalZob_Monity.Text = "Monity";
      this.mnuKartoteki_NalZob_Monity.Click += new EventHandler(this.mnuKartoteki_NalZob_Monity_Click);
      // mnuKartoteki_NalZob_PotwSald
      this.mnuKartoteki_NalZob_PotwSald.Name = "mnuKartoteki_NalZob_PotwSald";
      this.mnuKartoteki_NalZob_PotwSald.Size = new System.Drawing.Size(269, 22);
      this.mnuKartoteki_NalZob_PotwSald.Text = "Potwierdzenia sald";
      this.mnuKartoteki_NalZob_PotwSald.Click += new EventHandler(this.mnuKartoteki_NalZob_PotwSald_Click);
      // mnuKartoteki_OfertyCenowe
      this.mnuKartoteki_OfertyCenowe.Name = "mnuKartoteki_OfertyCenowe";
      this.mnuKartoteki_OfertyCenowe.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_OfertyCenowe.Text = "&7. Oferty cenowe dostawców";
      this.mnuKartoteki_OfertyCenowe.Click += new EventHandler(this.mnuKartoteki_OfertyCenowe_Click);
      // toolStripMenuItem8
      this.toolStripMenuItem8.Name = "toolStripMenuItem8";
      this.toolStripMenuItem8.Size = new System.Drawing.Size(285, 6);
      // mnuKartoteki_StanyMag
      this.mnuKartoteki_StanyMag.Image = (Image) Properties.Resources.bricks;
      this.mnuKartoteki_StanyMag.Name = "mnuKartoteki_StanyMag";
      this.mnuKartoteki_StanyMag.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_StanyMag.Text = "&A. Stany magazynowe";
      this.mnuKartoteki_StanyMag.Click += new EventHandler(this.mnuKartoteki_StanyMag_Click);
      // mnuKartoteki_Lokacje
      this.mnuKartoteki_Lokacje.Image = (Image) Properties.Resources.BluePin;
      this.mnuKartoteki_Lokacje.Name = "mnuKartoteki_Lokacje";
      this.mnuKartoteki_Lokacje.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_Lokacje.Text = "&B. Lokacje i stany";
      this.mnuKartoteki_Lokacje.Click += new EventHandler(this.mnuKartoteki_Lokacje_Click);
      // toolStripMenuItem4
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(285, 6);
      // mnuKartoteki_Receptury
      this.mnuKartoteki_Receptury.Name = "mnuKartoteki_Receptury";
      this.mnuKartoteki_Receptury.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_Receptury.Text = "&C. Receptury";
      this.mnuKartoteki_Receptury.Click += new EventHandler(this.mnuKartoteki_Receptury_Click);
      // mnuKartoteki_MozliwosciProdukcyjne
      this.mnuKartoteki_MozliwosciProdukcyjne.Name = "mnuKartoteki_MozliwosciProdukcyjne";
      this.mnuKartoteki_MozliwosciProdukcyjne.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_MozliwosciProdukcyjne.Text = "&D. Możliwości produkcyjne wyrobu";
      this.mnuKartoteki_MozliwosciProdukcyjne.Click += new EventHandler(this.mnuKartoteki_MozliwosciProdukcyjne_Click);
      // mnuKartoteki_PlanProdukcji
      this.mnuKartoteki_PlanProdukcji.Name = "mnuKartoteki_PlanProdukcji";
      this.mnuKartoteki_PlanProdukcji.Size = new System.Drawing.Size(288, 22);
      this.mnuKartoteki_PlanProdukcji.Text = "&E. Plan produkcji";
      this.mnuKartoteki_PlanProdukcji.Click += new EventHandler(this.mnuKartoteki_PlanProdukcji_Click);
      // mnuAdministracja
      this.mnuAdministracja.DropDownItems.AddRange(new ToolStripItem[10]
      {
        (ToolStripItem) this.mnuAdministracja_Slowniki,
        (ToolStripItem) this.toolStripMenuItem5,
        (ToolStripItem) this.mnuAdministracja_ZarzadzanieDostepem,
        (ToolStripItem) this.mnuAdministracja_AlokacjaLicencji,
        (ToolStripItem) this.toolStripMenuItem6,
        (ToolStripItem) this.mnuAdministracja_OkresySpraw,
        (ToolStripItem) this.mnuAdministracja_FunkcjeSpecjalne,
        (ToolStripItem) this.toolStripMenuItem16,
        (ToolStripItem) this.mnuAdministracja_Szablony,
        (ToolStripItem) this.mnuAdministracja_Wtyczki
      });
      this.mnuAdministracja.Image = (Image) Properties.Resources.sitemap;
      this.mnuAdministracja.Name = "mnuAdministracja";
      this.mnuAdministracja.Size = new System.Drawing.Size(117, 34);
      this.mnuAdministracja.Text = "&Administracja";
      // mnuAdministracja_Slowniki
      this.mnuAdministracja_Slowniki.DropDownItems.AddRange(new ToolStripItem[28]
      {
        (ToolStripItem) this.mnuAdministracja_Slowniki_Asortyment,
        (ToolStripItem) this.mnuAdministracja_Slowniki_JM,
        (ToolStripItem) this.mnuAdministracja_Slowniki_FundRozw,
        (ToolStripItem) this.mnuAdministracja_KartMag,
        (ToolStripItem) this.mnuAdministracja_Slowniki_KierunkiRozchodu,
        (ToolStripItem) this.mnuAdministracja_Slowniki_KlasPozDok,
        (ToolStripItem) this.mnuAdministracja_Slowniki_KluczeDodInfo,
        (ToolStripItem) this.mnuAdministracja_Slowniki_KodyDok,
        (ToolStripItem) this.MnuAdministracja_Slowniki_KWIU,
        (ToolStripItem) this.mnuAdministracja_KontaBankowe,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Magazyny,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Normy,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Spedytorzy,
        (ToolStripItem) this.mnuAdministracja_Slowniki_SposobyZaplaty,
        (ToolStripItem) this.mnuAdministracja_Slowniki_VAT,
        (ToolStripItem) this.mnuAdministracja_Waluty,
        (ToolStripItem) this.mnuAdministracja_WalutyKursy,
        (ToolStripItem) this.toolStripMenuItem31,
        (ToolStripItem) this.mnuSlowniki_Administracja_DlaKlientow,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Sep2,
        (ToolStripItem) this.mnuAdministracja_Slowniki_DNW,
        (ToolStripItem) this.toolStripMenuItem7,
        (ToolStripItem) this.mnuAdministracja_Slowniki_ProcesyProd,
        (ToolStripItem) this.mnuAdministracja_Slowniki_StatusyZam,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Wydzialy,
        (ToolStripItem) this.toolStripMenuItem15,
        (ToolStripItem) this.mnuSlowniki_Administracja_DlaRejestrow,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Pracownicy
      });
      this.mnuAdministracja_Slowniki.Name = "mnuAdministracja_Slowniki";
      this.mnuAdministracja_Slowniki.Size = new System.Drawing.Size(216, 22);
      this.mnuAdministracja_Slowniki.Text = "Słowniki";
      // mnuAdministracja_Slowniki_Asortyment
      this.mnuAdministracja_Slowniki_Asortyment.Name = "mnuAdministracja_Slowniki_Asortyment";
      this.mnuAdministracja_Slowniki_Asortyment.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_Asortyment.Text = "Asortymenty";
      this.mnuAdministracja_Slowniki_Asortyment.Click += new EventHandler(this.mnuAdministracja_Slowniki_Asortyment_Click);
      // mnuAdministracja_Slowniki_JM
      this.mnuAdministracja_Slowniki_JM.Name = "mnuAdministracja_Slowniki_JM";
      this.mnuAdministracja_Slowniki_JM.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_JM.Text = "Jednostki miary";
      this.mnuAdministracja_Slowniki_JM.Click += new EventHandler(this.mnuAdministracja_Slowniki_JM_Click);
      // mnuAdministracja_Slowniki_FundRozw
      this.mnuAdministracja_Slowniki_FundRozw.Name = "mnuAdministracja_Slowniki_FundRozw";
      this.mnuAdministracja_Slowniki_FundRozw.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_FundRozw.Text = "Fundusze rozwoju";
      this.mnuAdministracja_Slowniki_FundRozw.Click += new EventHandler(this.mnuAdministracja_Slowniki_FundRozw_Click);
      // mnuAdministracja_KartMag
      this.mnuAdministracja_KartMag.Name = "mnuAdministracja_KartMag";
      this.mnuAdministracja_KartMag.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_KartMag.Text = "Kartoteki magazynowe (WK)";
      this.mnuAdministracja_KartMag.Click += new EventHandler(this.mnuAdministracja_KartMag_Click);
      // mnuAdministracja_Slowniki_KierunkiRozchodu
      this.mnuAdministracja_Slowniki_KierunkiRozchodu.Name = "mnuAdministracja_Slowniki_KierunkiRozchodu";
      this.mnuAdministracja_Slowniki_KierunkiRozchodu.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_KierunkiRozchodu.Text = "Kierunki rozchodu sprzedaży";
      this.mnuAdministracja_Slowniki_KierunkiRozchodu.Click += new EventHandler(this.mnuAdministracja_Slowniki_KierunkiRozchodu_Click);
      // mnuAdministracja_Slowniki_KlasPozDok
      this.mnuAdministracja_Slowniki_KlasPozDok.Name = "mnuAdministracja_Slowniki_KlasPozDok";
      this.mnuAdministracja_Slowniki_KlasPozDok.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_KlasPozDok.Text = "Klasyfikacja pozycji dokumentu";
      this.mnuAdministracja_Slowniki_KlasPozDok.Click += new EventHandler(this.mnuAdministracja_Slowniki_KlasPozDok_Click);
      // mnuAdministracja_Slowniki_KluczeDodInfo
      this.mnuAdministracja_Slowniki_KluczeDodInfo.Name = "mnuAdministracja_Slowniki_KluczeDodInfo";
      this.mnuAdministracja_Slowniki_KluczeDodInfo.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_KluczeDodInfo.Text = "Klucze (dla dodatkowych informacji na fakturze)";
      this.mnuAdministracja_Slowniki_KluczeDodInfo.Click += new EventHandler(this.mnuAdministracja_Slowniki_KluczeDodInfo_Click);
      // mnuAdministracja_Slowniki_KodyDok
      this.mnuAdministracja_Slowniki_KodyDok.Name = "mnuAdministracja_Slowniki_KodyDok";
      this.mnuAdministracja_Slowniki_KodyDok.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_KodyDok.Text = "Kody dokumentów";
      this.mnuAdministracja_Slowniki_KodyDok.Click += new EventHandler(this.mnuAdministracja_Slowniki_KodyDok_Click);
      // MnuAdministracja_Slowniki_KWIU
      this.MnuAdministracja_Slowniki_KWIU.Name = "MnuAdministracja_Slowniki_KWIU";
      this.MnuAdministracja_Slowniki_KWIU.Size = new System.Drawing.Size(368, 22);
      this.MnuAdministracja_Slowniki_KWIU.Text = "Kody KWiU";
      this.MnuAdministracja_Slowniki_KWIU.Click += new EventHandler(this.MnuAdministracja_Slowniki_KWIU_Click);
      // mnuAdministracja_KontaBankowe
      this.mnuAdministracja_KontaBankowe.Name = "mnuAdministracja_KontaBankowe";
      this.mnuAdministracja_KontaBankowe.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_KontaBankowe.Text = "Konta bankowe";
      this.mnuAdministracja_KontaBankowe.Click += new EventHandler(this.mnuAdministracja_KontaBankowe_Click);
      // mnuAdministracja_Slowniki_Magazyny
      this.mnuAdministracja_Slowniki_Magazyny.Name = "mnuAdministracja_Slowniki_Magazyny";
      this.mnuAdministracja_Slowniki_Magazyny.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_Magazyny.Text = "Magazyny";
      this.mnuAdministracja_Slowniki_Magazyny.Click += new EventHandler(this.mnuAdministracja_Slowniki_Magazyny_Click);
      // mnuAdministracja_Slowniki_Normy
      this.mnuAdministracja_Slowniki_Normy.Name = "mnuAdministracja_Slowniki_Normy";
      this.mnuAdministracja_Slowniki_Normy.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_Normy.Text = "Normy";
      this.mnuAdministracja_Slowniki_Normy.Click += new EventHandler(this.mnuAdministracja_Slowniki_Normy_Click);
      // mnuAdministracja_Slowniki_Spedytorzy
      this.mnuAdministracja_Slowniki_Spedytorzy.Name = "mnuAdministracja_Slowniki_Spedytorzy";
      this.mnuAdministracja_Slowniki_Spedytorzy.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_Spedytorzy.Text = "Spedytorzy";
      this.mnuAdministracja_Slowniki_Spedytorzy.Click += new EventHandler(this.mnuAdministracja_Slowniki_Spedytorzy_Click);
      // mnuAdministracja_Slowniki_SposobyZaplaty
      this.mnuAdministracja_Slowniki_SposobyZaplaty.Name = "mnuAdministracja_Slowniki_SposobyZaplaty";
      this.mnuAdministracja_Slowniki_SposobyZaplaty.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_SposobyZaplaty.Text = "Sposoby zapłaty";
      this.mnuAdministracja_Slowniki_SposobyZaplaty.Click += new EventHandler(this.mnuAdministracja_Slowniki_SposobyZaplaty_Click);
      // mnuAdministracja_Slowniki_VAT
      this.mnuAdministracja_Slowniki_VAT.Name = "mnuAdministracja_Slowniki_VAT";
      this.mnuAdministracja_Slowniki_VAT.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_VAT.Text = "Stawki VAT";
      this.mnuAdministracja_Slowniki_VAT.Click += new EventHandler(this.mnuAdministracja_Slowniki_VAT_Click);
      // mnuAdministracja_Waluty
      this.mnuAdministracja_Waluty.Name = "mnuAdministracja_Waluty";
      this.mnuAdministracja_Waluty.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Waluty.Text = "Waluty";
      this.mnuAdministracja_Waluty.Click += new EventHandler(this.mnuAdministracja_Waluty_Click);
      // mnuAdministracja_WalutyKursy
      this.mnuAdministracja_WalutyKursy.Name = "mnuAdministracja_WalutyKursy";
      this.mnuAdministracja_WalutyKursy.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_WalutyKursy.Text = "Waluty - kursy";
      this.mnuAdministracja_WalutyKursy.Click += new EventHandler(this.mnuAdministracja_WalutyKursy_Click);
      // toolStripMenuItem31
      this.toolStripMenuItem31.Name = "toolStripMenuItem31";
      this.toolStripMenuItem31.Size = new System.Drawing.Size(365, 6);
      // mnuSlowniki_Administracja_DlaKlientow
      this.mnuSlowniki_Administracja_DlaKlientow.DropDownItems.AddRange(new ToolStripItem[9]
      {
        (ToolStripItem) this.mnuAdministracja_Slowniki_FormyPrawne,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Handlowcy,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Kraje,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Regiony,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Trasy,
        (ToolStripItem) this.mnuAdministracja_Slowniki_SegmentyRynku,
        (ToolStripItem) this.mnuAdministracja_Slowniki_StatusyKlientow,
        (ToolStripItem) this.mnuAdministracja_Slowniki_TypyKlientow,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Wojewodztwa
      });
      this.mnuSlowniki_Administracja_DlaKlientow.Name = "mnuSlowniki_Administracja_DlaKlientow";
      this.mnuSlowniki_Administracja_DlaKlientow.Size = new System.Drawing.Size(368, 22);
      this.mnuSlowniki_Administracja_DlaKlientow.Text = "Dla kartoteki klientów";
      // mnuAdministracja_Slowniki_FormyPrawne
      this.mnuAdministracja_Slowniki_FormyPrawne.Name = "mnuAdministracja_Slowniki_FormyPrawne";
      this.mnuAdministracja_Slowniki_FormyPrawne.Size = new System.Drawing.Size(179, 22);
      this.mnuAdministracja_Slowniki_FormyPrawne.Text = "Formy prawne";
      this.mnuAdministracja_Slowniki_FormyPrawne.Click += new EventHandler(this.mnuAdministracja_Slowniki_FormyPrawne_Click);
      // mnuAdministracja_Slowniki_Handlowcy
      this.mnuAdministracja_Slowniki_Handlowcy.Name = "mnuAdministracja_Slowniki_Handlowcy";
      this.mnuAdministracja_Slowniki_Handlowcy.Size = new System.Drawing.Size(179, 22);
      this.mnuAdministracja_Slowniki_Handlowcy.Text = "Handlowcy";
      this.mnuAdministracja_Slowniki_Handlowcy.Click += new EventHandler(this.mnuAdministracja_Slowniki_Handlowcy_Click);
      // mnuAdministracja_Slowniki_Kraje
      this.mnuAdministracja_Slowniki_Kraje.Name = "mnuAdministracja_Slowniki_Kraje";
      this.mnuAdministracja_Slowniki_Kraje.Size = new System.Drawing.Size(179, 22);
      this.mnuAdministracja_Slowniki_Kraje.Text = "Kraje";
      this.mnuAdministracja_Slowniki_Kraje.Click += new EventHandler(this.mnuAdministracja_Slowniki_Kraje_Click);
      // mnuAdministracja_Slowniki_Regiony
      this.mnuAdministracja_Slowniki_Regiony.Name = "mnuAdministracja_Slowniki_Regiony";
      this.mnuAdministracja_Slowniki_Regiony.Size = new System.Drawing.Size(179, 22);
      this.mnuAdministracja_Slowniki_Regiony.Text = "Regiony";
      this.mnuAdministracja_Slowniki_Regiony.Click += new EventHandler(this.mnuAdministracja_Slowniki_Regiony_Click);
      // mnuAdministracja_Slowniki_Trasy
      this.mnuAdministracja_Slowniki_Trasy.Name = "mnuAdministracja_Slowniki_Trasy";
      this.mnuAdministracja_Slowniki_Trasy.Size = new System.Drawing.Size(179, 22);
      this.mnuAdministracja_Slowniki_Trasy.Text = "Trasy";
      this.mnuAdministracja_Slowniki_Trasy.Click += new EventHandler(this.mnuAdministracja_Slowniki_Trasy_Click);
      // mnuAdministracja_Slowniki_SegmentyRynku
      this.mnuAdministracja_Slowniki_SegmentyRynku.Name = "mnuAdministracja_Slowniki_SegmentyRynku";
      this.mnuAdministracja_Slowniki_SegmentyRynku.Size = new System.Drawing.Size(179, 22);
      this.mnuAdministracja_Slowniki_SegmentyRynku.Text = "Segmenty rynku";
      this.mnuAdministracja_Slowniki_SegmentyRynku.Click += new EventHandler(this.mnuAdministracja_Slowniki_SegmentyRynku_Click);
      // mnuAdministracja_Slowniki_StatusyKlientow
      this.mnuAdministracja_Slowniki_StatusyKlientow.Name = "mnuAdministracja_Slowniki_StatusyKlientow";
      this.mnuAdministracja_Slowniki_StatusyKlientow.Size = new System.Drawing.Size(179, 22);
      this.mnuAdministracja_Slowniki_StatusyKlientow.Text = "Statusy klientów";
      this.mnuAdministracja_Slowniki_StatusyKlientow.Click += new EventHandler(this.mnuAdministracja_Slowniki_StatusyKlientow_Click);
      // mnuAdministracja_Slowniki_TypyKlientow
      this.mnuAdministracja_Slowniki_TypyKlientow.Name = "mnuAdministracja_Slowniki_TypyKlientow";
      this.mnuAdministracja_Slowniki_TypyKlientow.Size = new System.Drawing.Size(179, 22);
      this.mnuAdministracja_Slowniki_TypyKlientow.Text = "Typy klientów";
      this.mnuAdministracja_Slowniki_TypyKlientow.Click += new EventHandler(this.mnuAdministracja_Slowniki_TypyKlientow_Click);
      // mnuAdministracja_Slowniki_Wojewodztwa
      this.mnuAdministracja_Slowniki_Wojewodztwa.Name = "mnuAdministracja_Slowniki_Wojewodztwa";
      this.mnuAdministracja_Slowniki_Wojewodztwa.Size = new System.Drawing.Size(179, 22);
      this.mnuAdministracja_Slowniki_Wojewodztwa.Text = "Województwa";
      this.mnuAdministracja_Slowniki_Wojewodztwa.Click += new EventHandler(this.mnuAdministracja_Slowniki_Wojewodztwa_Click);
      // mnuAdministracja_Slowniki_Sep2
      this.mnuAdministracja_Slowniki_Sep2.Name = "mnuAdministracja_Slowniki_Sep2";
      this.mnuAdministracja_Slowniki_Sep2.Size = new System.Drawing.Size(365, 6);
      // mnuAdministracja_Slowniki_DNW
      this.mnuAdministracja_Slowniki_DNW.DropDownItems.AddRange(new ToolStripItem[4]
      {
        (ToolStripItem) this.mnuAdministracja_Slowniki_DNW_KodyCN,
        (ToolStripItem) this.mnuAdministracja_Slowniki_DNW_KodyRodzaju,
        (ToolStripItem) this.mnuAdministracja_Slowniki_DNW_KodTransakcjiWew,
        (ToolStripItem) this.mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw
      });
      this.mnuAdministracja_Slowniki_DNW.Name = "mnuAdministracja_Slowniki_DNW";
      this.mnuAdministracja_Slowniki_DNW.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_DNW.Text = "Dla dostaw wewnątrzwspólnotowych";
      // mnuAdministracja_Slowniki_DNW_KodyCN
      this.mnuAdministracja_Slowniki_DNW_KodyCN.Name = "mnuAdministracja_Slowniki_DNW_KodyCN";
      this.mnuAdministracja_Slowniki_DNW_KodyCN.Size = new System.Drawing.Size(243, 22);
      this.mnuAdministracja_Slowniki_DNW_KodyCN.Text = "Kody CN (intrastat)";
      this.mnuAdministracja_Slowniki_DNW_KodyCN.Click += new EventHandler(this.mnuAdministracja_Slowniki_DNW_KodyCN_Click);
      // mnuAdministracja_Slowniki_DNW_KodyRodzaju
      this.mnuAdministracja_Slowniki_DNW_KodyRodzaju.Name = "mnuAdministracja_Slowniki_DNW_KodyRodzaju";
      this.mnuAdministracja_Slowniki_DNW_KodyRodzaju.Size = new System.Drawing.Size(243, 22);
      this.mnuAdministracja_Slowniki_DNW_KodyRodzaju.Text = "Kod rodzaju transportu";
      this.mnuAdministracja_Slowniki_DNW_KodyRodzaju.Click += new EventHandler(this.mnuAdministracja_Slowniki_DNW_KodyRodzaju_Click);
      // mnuAdministracja_Slowniki_DNW_KodTransakcjiWew
      this.mnuAdministracja_Slowniki_DNW_KodTransakcjiWew.Name = "mnuAdministracja_Slowniki_DNW_KodTransakcjiWew";
      this.mnuAdministracja_Slowniki_DNW_KodTransakcjiWew.Size = new System.Drawing.Size(243, 22);
      this.mnuAdministracja_Slowniki_DNW_KodTransakcjiWew.Text = "Kod transakcji wewnętrznej";
      this.mnuAdministracja_Slowniki_DNW_KodTransakcjiWew.Click += new EventHandler(this.mnuAdministracja_Slowniki_DNW_KodTransakcjiWew_Click);
      // mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw
      this.mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw.Name = "mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw";
      this.mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw.Size = new System.Drawing.Size(243, 22);
      this.mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw.Text = "Kod warunków dostawy";
      this.mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw.Click += new EventHandler(this.mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw_Click);
      // toolStripMenuItem7
      this.toolStripMenuItem7.Name = "toolStripMenuItem7";
      this.toolStripMenuItem7.Size = new System.Drawing.Size(365, 6);
      // mnuAdministracja_Slowniki_ProcesyProd
      this.mnuAdministracja_Slowniki_ProcesyProd.Name = "mnuAdministracja_Slowniki_ProcesyProd";
      this.mnuAdministracja_Slowniki_ProcesyProd.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_ProcesyProd.Text = "Procesy produkcyjne";
      this.mnuAdministracja_Slowniki_ProcesyProd.Click += new EventHandler(this.mnuAdministracja_Slowniki_ProcesyProd_Click);
      // mnuAdministracja_Slowniki_StatusyZam
      this.mnuAdministracja_Slowniki_StatusyZam.Name = "mnuAdministracja_Slowniki_StatusyZam";
      this.mnuAdministracja_Slowniki_StatusyZam.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_StatusyZam.Text = "Statusy zamówień";
      this.mnuAdministracja_Slowniki_StatusyZam.Click += new EventHandler(this.mnuAdministracja_Slowniki_StatusyZam_Click);
      // mnuAdministracja_Slowniki_Wydzialy
      this.mnuAdministracja_Slowniki_Wydzialy.Name = "mnuAdministracja_Slowniki_Wydzialy";
      this.mnuAdministracja_Slowniki_Wydzialy.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_Wydzialy.Text = "Wydziały";
      this.mnuAdministracja_Slowniki_Wydzialy.Click += new EventHandler(this.mnuAdministracja_Slowniki_Wydzialy_Click);
      // toolStripMenuItem15
      this.toolStripMenuItem15.Name = "toolStripMenuItem15";
      this.toolStripMenuItem15.Size = new System.Drawing.Size(365, 6);
      // mnuSlowniki_Administracja_DlaRejestrow
      this.mnuSlowniki_Administracja_DlaRejestrow.DropDownItems.AddRange(new ToolStripItem[6]
      {
        (ToolStripItem) this.mnuAdministracja_Slowniki_JK,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Urzedy,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Rej_TypyDok,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Rej_GrupyVAT,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Rej_KasaBank,
        (ToolStripItem) this.mnuAdministracja_Slowniki_Rej_PlanKont
      });
      this.mnuSlowniki_Administracja_DlaRejestrow.Name = "mnuSlowniki_Administracja_DlaRejestrow";
      this.mnuSlowniki_Administracja_DlaRejestrow.Size = new System.Drawing.Size(368, 22);
      this.mnuSlowniki_Administracja_DlaRejestrow.Text = "Dla ewidencji rejestrów";
      // mnuAdministracja_Slowniki_JK
      this.mnuAdministracja_Slowniki_JK.Name = "mnuAdministracja_Slowniki_JK";
      this.mnuAdministracja_Slowniki_JK.Size = new System.Drawing.Size(197, 22);
      this.mnuAdministracja_Slowniki_JK.Text = "Jednostka księgowa";
      this.mnuAdministracja_Slowniki_JK.Click += new EventHandler(this.mnuAdministracja_Slowniki_JK_Click);
      // mnuAdministracja_Slowniki_Urzedy
      this.mnuAdministracja_Slowniki_Urzedy.Name = "mnuAdministracja_Slowniki_Urzedy";
      this.mnuAdministracja_Slowniki_Urzedy.Size = new System.Drawing.Size(197, 22);
      this.mnuAdministracja_Slowniki_Urzedy.Text = "Urzędy i instytucje";
      this.mnuAdministracja_Slowniki_Urzedy.Click += new EventHandler(this.mnuAdministracja_Slowniki_Urzedy_Click);
      // mnuAdministracja_Slowniki_Rej_TypyDok
      this.mnuAdministracja_Slowniki_Rej_TypyDok.Name = "mnuAdministracja_Slowniki_Rej_TypyDok";
      this.mnuAdministracja_Slowniki_Rej_TypyDok.Size = new System.Drawing.Size(197, 22);
      this.mnuAdministracja_Slowniki_Rej_TypyDok.Text = "Typy dokumentów";
      this.mnuAdministracja_Slowniki_Rej_TypyDok.Click += new EventHandler(this.mnuAdministracja_Slowniki_Rej_TypyDok_Click);
      // mnuAdministracja_Slowniki_Rej_GrupyVAT
      this.mnuAdministracja_Slowniki_Rej_GrupyVAT.Name = "mnuAdministracja_Slowniki_Rej_GrupyVAT";
      this.mnuAdministracja_Slowniki_Rej_GrupyVAT.Size = new System.Drawing.Size(197, 22);
      this.mnuAdministracja_Slowniki_Rej_GrupyVAT.Text = "Grupy VAT";
      this.mnuAdministracja_Slowniki_Rej_GrupyVAT.Click += new EventHandler(this.mnuAdministracja_Slowniki_Rej_GrupyVAT_Click);
      // mnuAdministracja_Slowniki_Rej_KasaBank
      this.mnuAdministracja_Slowniki_Rej_KasaBank.Name = "mnuAdministracja_Slowniki_Rej_KasaBank";
      this.mnuAdministracja_Slowniki_Rej_KasaBank.Size = new System.Drawing.Size(197, 22);
      this.mnuAdministracja_Slowniki_Rej_KasaBank.Text = "Rejestr banków/kas";
      this.mnuAdministracja_Slowniki_Rej_KasaBank.Click += new EventHandler(this.mnuAdministracja_Slowniki_Rej_KasaBank_Click);
      // mnuAdministracja_Slowniki_Rej_PlanKont
      this.mnuAdministracja_Slowniki_Rej_PlanKont.Name = "mnuAdministracja_Slowniki_Rej_PlanKont";
      this.mnuAdministracja_Slowniki_Rej_PlanKont.Size = new System.Drawing.Size(197, 22);
      this.mnuAdministracja_Slowniki_Rej_PlanKont.Text = "Plan kont";
      this.mnuAdministracja_Slowniki_Rej_PlanKont.Click += new EventHandler(this.mnuAdministracja_Slowniki_Rej_PlanKont_Click);
      // mnuAdministracja_Slowniki_Pracownicy
      this.mnuAdministracja_Slowniki_Pracownicy.Name = "mnuAdministracja_Slowniki_Pracownicy";
      this.mnuAdministracja_Slowniki_Pracownicy.Size = new System.Drawing.Size(368, 22);
      this.mnuAdministracja_Slowniki_Pracownicy.Text = "Pracownicy";
      this.mnuAdministracja_Slowniki_Pracownicy.Click += new EventHandler(this.mnuAdministracja_Slowniki_Pracownicy_Click);
      // toolStripMenuItem5
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new System.Drawing.Size(213, 6);
      // mnuAdministracja_ZarzadzanieDostepem
      this.mnuAdministracja_ZarzadzanieDostepem.Name = "mnuAdministracja_ZarzadzanieDostepem";
      this.mnuAdministracja_ZarzadzanieDostepem.Size = new System.Drawing.Size(216, 22);
      this.mnuAdministracja_ZarzadzanieDostepem.Text = "Zarządzanie dostępem ";
      this.mnuAdministracja_ZarzadzanieDostepem.Click += new EventHandler(this.mnuAdministracja_ZarzadzanieDostepem_Click);
      // mnuAdministracja_AlokacjaLicencji
      this.mnuAdministracja_AlokacjaLicencji.Name = "mnuAdministracja_AlokacjaLicencji";
      this.mnuAdministracja_AlokacjaLicencji.Size = new System.Drawing.Size(216, 22);
      this.mnuAdministracja_AlokacjaLicencji.Text = "Alokacja licencji";
      this.mnuAdministracja_AlokacjaLicencji.Click += new EventHandler(this.mnuAdministracja_AlokacjaLicencji_Click);
      // toolStripMenuItem6
      this.toolStripMenuItem6.Name = "toolStripMenuItem6";
      this.toolStripMenuItem6.Size = new System.Drawing.Size(213, 6);
      // mnuAdministracja_OkresySpraw
      this.mnuAdministracja_OkresySpraw.Name = "mnuAdministracja_OkresySpraw";
      this.mnuAdministracja_OkresySpraw.Size = new System.Drawing.Size(216, 22);
      this.mnuAdministracja_OkresySpraw.Text = "Lata obrotowe";
      this.mnuAdministracja_OkresySpraw.Click += new EventHandler(this.mnuAdministracja_OkresySpraw_Click);
      // mnuAdministracja_FunkcjeSpecjalne
      this.mnuAdministracja_FunkcjeSpecjalne.DropDownItems.AddRange(new ToolStripItem[2]
      {
        (ToolStripItem) this.mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw,
        (ToolStripItem) this.mnuAdministracja_FunkcjeSpecjalne_BO
      });
      this.mnuAdministracja_FunkcjeSpecjalne.Name = "mnuAdministracja_FunkcjeSpecjalne";
      this.mnuAdministracja_FunkcjeSpecjalne.Size = new System.Drawing.Size(216, 22);
      this.mnuAdministracja_FunkcjeSpecjalne.Text = "Funkcje specjalne";
      // mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw
      this.mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw.Name = "mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw";
      this.mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw.Size = new System.Drawing.Size(294, 22);
      this.mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw.Text = "Kontrola zgodności dostaw";
      this.mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw.Click += new EventHandler(this.mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw_Click);
      // mnuAdministracja_FunkcjeSpecjalne_BO
      this.mnuAdministracja_FunkcjeSpecjalne_BO.Name = "mnuAdministracja_FunkcjeSpecjalne_BO";
      this.mnuAdministracja_FunkcjeSpecjalne_BO.Size = new System.Drawing.Size(294, 22);
      this.mnuAdministracja_FunkcjeSpecjalne_BO.Text = "Bilans otwarcia z RENRONEX-Obrót (Delphi)";
      this.mnuAdministracja_FunkcjeSpecjalne_BO.Click += new EventHandler(this.mnuAdministracja_FunkcjeSpecjalne_BO_Click);
      // toolStripMenuItem16
      this.toolStripMenuItem16.Name = "toolStripMenuItem16";
      this.toolStripMenuItem16.Size = new System.Drawing.Size(213, 6);
      // mnuAdministracja_Szablony
      this.mnuAdministracja_Szablony.DropDownItems.AddRange(new ToolStripItem[1]
      {
        (ToolStripItem) this.mnuAdministracja_Szablony_Przelewy
      });
      this.mnuAdministracja_Szablony.Name = "mnuAdministracja_Szablony";
      this.mnuAdministracja_Szablony.Size = new System.Drawing.Size(216, 22);
      this.mnuAdministracja_Szablony.Text = "Szablony i definicje";
      // mnuAdministracja_Szablony_Przelewy
      this.mnuAdministracja_Szablony_Przelewy.Name = "mnuAdministracja_Szablony_Przelewy";
      this.mnuAdministracja_Szablony_Przelewy.Size = new System.Drawing.Size(198, 22);
      this.mnuAdministracja_Szablony_Przelewy.Text = "Szablony przelewów";
      this.mnuAdministracja_Szablony_Przelewy.Click += new EventHandler(this.mnuAdministracja_Szablony_Przelewy_Click);
      // mnuAdministracja_Wtyczki
      this.mnuAdministracja_Wtyczki.Name = "mnuAdministracja_Wtyczki";
      this.mnuAdministracja_Wtyczki.Size = new System.Drawing.Size(216, 22);
      this.mnuAdministracja_Wtyczki.Text = "Rejestracja wtyczek";
      this.mnuAdministracja_Wtyczki.Click += new EventHandler(this.mnuAdministracja_Wtyczki_Click);
      // mnuZestawienia
      this.mnuZestawienia.DropDownItems.AddRange(new ToolStripItem[7]
      {
        (ToolStripItem) this.mnuZestawienia_Magazynowe,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy,
        (ToolStripItem) this.mnuZestawienie_Rejestry,
        (ToolStripItem) this.toolStripMenuItem10,
        (ToolStripItem) this.mnuZestawienia_Kontrolne,
        (ToolStripItem) this.toolStripMenuItem24,
        (ToolStripItem) this.mnuZestawienia_Definiowalne
      });
      this.mnuZestawienia.Image = (Image) Properties.Resources.Report;
      this.mnuZestawienia.Name = "mnuZestawienia";
      this.mnuZestawienia.Size = new System.Drawing.Size(105, 34);
      this.mnuZestawienia.Text = "Zes&tawienia";
      // mnuZestawienia_Magazynowe
      this.mnuZestawienia_Magazynowe.DropDownItems.AddRange(new ToolStripItem[21]
      {
        (ToolStripItem) this.mnuZestawienia_Magazynowe_StanMag,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_ZestWartDok,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_ZestDokOgolne,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_ZestDokSzcz,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_ZestDokIndeksami,
        (ToolStripItem) this.toolStripMenuItem29,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_StanyIObroty,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_ObrotyIndeksu,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_DziennikObrotow,
        (ToolStripItem) this.mnuZestawienia_StanMinimalny,
        (ToolStripItem) this.mnuZestawienia_NIewykRuchu,
        (ToolStripItem) this.mnuZestawienia_ObrotyPartii,
        (ToolStripItem) this.mnuZestawienia_DokIndeksyPartia,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_ZestDokZak,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_AnalizaDostaw,
        (ToolStripItem) this.mnuZestawienia_ZestOpSk,
        (ToolStripItem) this.mnuZestawienia_AnalCenyEwid,
        (ToolStripItem) this.mnuZestawienia_OstCenyEwid,
        (ToolStripItem) this.toolStripMenuItem28,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_WykazPaletObrot,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_WykazPaletPartia
      });
      this.mnuZestawienia_Magazynowe.Name = "mnuZestawienia_Magazynowe";
      this.mnuZestawienia_Magazynowe.Size = new System.Drawing.Size(283, 22);
      this.mnuZestawienia_Magazynowe.Text = "&1. Magazynowe";
      // mnuZestawienia_Magazynowe_StanMag
      this.mnuZestawienia_Magazynowe_StanMag.Name = "mnuZestawienia_Magazynowe_StanMag";
      this.mnuZestawienia_Magazynowe_StanMag.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_StanMag.Text = "1. Stan magazynowy";
      this.mnuZestawienia_Magazynowe_StanMag.Click += new EventHandler(this.mnuZestawienia_Magazynowe_StanMag_Click);
      // mnuZestawienia_Magazynowe_ZestWartDok
      this.mnuZestawienia_Magazynowe_ZestWartDok.Name = "mnuZestawienia_Magazynowe_ZestWartDok";
      this.mnuZestawienia_Magazynowe_ZestWartDok.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_ZestWartDok.Text = "2. Zestawienie wartościowe dokumentami ";
      this.mnuZestawienia_Magazynowe_ZestWartDok.Click += new EventHandler(this.mnuZestawienia_Magazynowe_ZestWartDok_Click);
      // mnuZestawienia_Magazynowe_ZestDokOgolne
      this.mnuZestawienia_Magazynowe_ZestDokOgolne.Name = "mnuZestawienia_Magazynowe_ZestDokOgolne";
      this.mnuZestawienia_Magazynowe_ZestDokOgolne.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_ZestDokOgolne.Text = "3. Zestawienie dokumentów - ogólne";
      this.mnuZestawienia_Magazynowe_ZestDokOgolne.Click += new EventHandler(this.mnuZestawienia_Magazynowe_ZestDokOgolne_Click);
      // mnuZestawienia_Magazynowe_ZestDokSzcz
      this.mnuZestawienia_Magazynowe_ZestDokSzcz.Name = "mnuZestawienia_Magazynowe_ZestDokSzcz";
      this.mnuZestawienia_Magazynowe_ZestDokSzcz.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_ZestDokSzcz.Text = "4. Zestawienie dokumentów - szczegółowe";
      this.mnuZestawienia_Magazynowe_ZestDokSzcz.Click += new EventHandler(this.mnuZestawienia_Magazynowe_ZestDokSzcz_Click);
      // mnuZestawienia_Magazynowe_ZestDokIndeksami
      this.mnuZestawienia_Magazynowe_ZestDokIndeksami.Name = "mnuZestawienia_Magazynowe_ZestDokIndeksami";
      this.mnuZestawienia_Magazynowe_ZestDokIndeksami.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_ZestDokIndeksami.Text = "5. Zestawienie dokumentów indeksami";
      this.mnuZestawienia_Magazynowe_ZestDokIndeksami.Click += new EventHandler(this.mnuZestawienia_Magazynowe_ZestDokIndeksami_Click);
      // toolStripMenuItem29
      this.toolStripMenuItem29.Name = "toolStripMenuItem29";
      this.toolStripMenuItem29.Size = new System.Drawing.Size(566, 6);
      // mnuZestawienia_Magazynowe_StanyIObroty
      this.mnuZestawienia_Magazynowe_StanyIObroty.Name = "mnuZestawienia_Magazynowe_StanyIObroty";
      this.mnuZestawienia_Magazynowe_StanyIObroty.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_StanyIObroty.Text = "6. Stany i obroty magazynu";
      this.mnuZestawienia_Magazynowe_StanyIObroty.Click += new EventHandler(this.mnuZestawienia_Magazynowe_StanyIObroty_Click);
      // mnuZestawienia_Magazynowe_ObrotyIndeksu
      this.mnuZestawienia_Magazynowe_ObrotyIndeksu.Name = "mnuZestawienia_Magazynowe_ObrotyIndeksu";
      this.mnuZestawienia_Magazynowe_ObrotyIndeksu.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_ObrotyIndeksu.Text = "7. Obroty indeksu";
      this.mnuZestawienia_Magazynowe_ObrotyIndeksu.Click += new EventHandler(this.mnuZestawienia_Magazynowe_ObrotyIndeksu_Click);
      // mnuZestawienia_Magazynowe_DziennikObrotow
      this.mnuZestawienia_Magazynowe_DziennikObrotow.Name = "mnuZestawienia_Magazynowe_DziennikObrotow";
      this.mnuZestawienia_Magazynowe_DziennikObrotow.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_DziennikObrotow.Text = "8. Dziennik obrotów";
      this.mnuZestawienia_Magazynowe_DziennikObrotow.Click += new EventHandler(this.mnuZestawienia_Magazynowe_DziennikObrotow_Click);
      // mnuZestawienia_StanMinimalny
      this.mnuZestawienia_StanMinimalny.Name = "mnuZestawienia_StanMinimalny";
      this.mnuZestawienia_StanMinimalny.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_StanMinimalny.Text = "9. Stan minimalny";
      this.mnuZestawienia_StanMinimalny.Click += new EventHandler(this.mnuZestawienia_StanMinimalny_Click);
      // mnuZestawienia_NIewykRuchu
      this.mnuZestawienia_NIewykRuchu.Name = "mnuZestawienia_NIewykRuchu";
      this.mnuZestawienia_NIewykRuchu.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_NIewykRuchu.Text = "A. Indeksy niewykazujace ruchu";
      this.mnuZestawienia_NIewykRuchu.Click += new EventHandler(this.mnuZestawienia_NIewykRuchu_Click);
      // mnuZestawienia_ObrotyPartii
      this.mnuZestawienia_ObrotyPartii.Name = "mnuZestawienia_ObrotyPartii";
      this.mnuZestawienia_ObrotyPartii.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_ObrotyPartii.Text = "B. Wykaz dokumentów na których występowała dana partia";
      this.mnuZestawienia_ObrotyPartii.Click += new EventHandler(this.mnuZestawienia_ObrotyPartii_Click);
      // mnuZestawienia_DokIndeksyPartia
      this.mnuZestawienia_DokIndeksyPartia.Name = "mnuZestawienia_DokIndeksyPartia";
      this.mnuZestawienia_DokIndeksyPartia.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_DokIndeksyPartia.Text = "C. Wykaz dokumentów z indeksami z numerem partii i terminem ważności";
      this.mnuZestawienia_DokIndeksyPartia.Click += new EventHandler(this.mnuZestawienia_DokIndeksyPartia_Click);
      // mnuZestawienia_Magazynowe_ZestDokZak
      this.mnuZestawienia_Magazynowe_ZestDokZak.Name = "mnuZestawienia_Magazynowe_ZestDokZak";
      this.mnuZestawienia_Magazynowe_ZestDokZak.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_ZestDokZak.Text = "D. Wykaz dokumentów zakupu, których dostawy wykazują zapas na dany dzień";
      this.mnuZestawienia_Magazynowe_ZestDokZak.Click += new EventHandler(this.mnuZestawienia_Magazynowe_ZestDokZak_Click);
      // mnuZestawienia_Magazynowe_AnalizaDostaw
      this.mnuZestawienia_Magazynowe_AnalizaDostaw.DropDownItems.AddRange(new ToolStripItem[2]
      {
        (ToolStripItem) this.mnuZestawienia_Magazynowe_AnalizaRynku,
        (ToolStripItem) this.mnuZestawienia_Magazynowe_AnalizaDostawcow
      });
      this.mnuZestawienia_Magazynowe_AnalizaDostaw.Name = "mnuZestawienia_Magazynowe_AnalizaDostaw";
      this.mnuZestawienia_Magazynowe_AnalizaDostaw.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_AnalizaDostaw.Text = "E. Analiza rynku - dostawy";
      // mnuZestawienia_Magazynowe_AnalizaRynku
      this.mnuZestawienia_Magazynowe_AnalizaRynku.Name = "mnuZestawienia_Magazynowe_AnalizaRynku";
      this.mnuZestawienia_Magazynowe_AnalizaRynku.Size = new System.Drawing.Size(224, 22);
      this.mnuZestawienia_Magazynowe_AnalizaRynku.Text = "Analiza dostaw indeksów";
      this.mnuZestawienia_Magazynowe_AnalizaRynku.Click += new EventHandler(this.mnuZestawienia_Magazynowe_AnalizaRynku_Click);
      // mnuZestawienia_Magazynowe_AnalizaDostawcow
      this.mnuZestawienia_Magazynowe_AnalizaDostawcow.Name = "mnuZestawienia_Magazynowe_AnalizaDostawcow";
      this.mnuZestawienia_Magazynowe_AnalizaDostawcow.Size = new System.Drawing.Size(224, 22);
      this.mnuZestawienia_Magazynowe_AnalizaDostawcow.Text = "Analiza dostawców";
      this.mnuZestawienia_Magazynowe_AnalizaDostawcow.Click += new EventHandler(this.mnuZestawienia_Magazynowe_AnalizaDostawcow_Click);
      // mnuZestawienia_ZestOpSk
      this.mnuZestawienia_ZestOpSk.Name = "mnuZestawienia_ZestOpSk";
      this.mnuZestawienia_ZestOpSk.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_ZestOpSk.Text = "F. Zestawienie opłat skarbowych";
      this.mnuZestawienia_ZestOpSk.Click += new EventHandler(this.mnuZestawienia_ZestOpSk_Click);
      // mnuZestawienia_AnalCenyEwid
      this.mnuZestawienia_AnalCenyEwid.Name = "mnuZestawienia_AnalCenyEwid";
      this.mnuZestawienia_AnalCenyEwid.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_AnalCenyEwid.Text = "G. Analiza ceny ewidencyjnej na podstawie receptur";
      this.mnuZestawienia_AnalCenyEwid.Click += new EventHandler(this.mnuZestawienia_AnalCenyEwid_Click);
      // mnuZestawienia_OstCenyEwid
      this.mnuZestawienia_OstCenyEwid.Name = "mnuZestawienia_OstCenyEwid";
      this.mnuZestawienia_OstCenyEwid.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_OstCenyEwid.Text = "H. Zestawienie ostatnich cen ewidencyjnych";
      this.mnuZestawienia_OstCenyEwid.Click += new EventHandler(this.mnuZestawienia_OstCenyEwid_Click);
      // toolStripMenuItem28
      this.toolStripMenuItem28.Name = "toolStripMenuItem28";
      this.toolStripMenuItem28.Size = new System.Drawing.Size(566, 6);
      // mnuZestawienia_Magazynowe_WykazPaletObrot
      this.mnuZestawienia_Magazynowe_WykazPaletObrot.Name = "mnuZestawienia_Magazynowe_WykazPaletObrot";
      this.mnuZestawienia_Magazynowe_WykazPaletObrot.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_WykazPaletObrot.Text = "Z1. Wykaz przyjętych palet w RENRONEX-Obrót-SE";
      this.mnuZestawienia_Magazynowe_WykazPaletObrot.Click += new EventHandler(this.mnuZestawienia_Magazynowe_WykazPaletObrot_Click);
      // mnuZestawienia_Magazynowe_WykazPaletPartia
      this.mnuZestawienia_Magazynowe_WykazPaletPartia.Name = "mnuZestawienia_Magazynowe_WykazPaletPartia";
      this.mnuZestawienia_Magazynowe_WykazPaletPartia.Size = new System.Drawing.Size(569, 22);
      this.mnuZestawienia_Magazynowe_WykazPaletPartia.Text = "Z2.. Wykaz palet na których występuje partia w RENRONEX-Obrót-SE";
      this.mnuZestawienia_Magazynowe_WykazPaletPartia.Click += new EventHandler(this.mnuZestawienia_Magazynowe_WykazPaletPartia_Click);
      // mnuZestawienia_Sprzedazy
      this.mnuZestawienia_Sprzedazy.DropDownItems.AddRange(new ToolStripItem[14]
      {
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_ZestSzczegIndeksami,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_Fakturami,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_ZestSzczAsort,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_ZestOgAsort,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_ZestOgAsortTyg,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_ZestOgOkresy,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_ZestSzczOkresy,
        (ToolStripItem) this.toolStripMenuItem13,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_Cennik,
        (ToolStripItem) this.toolStripMenuItem14,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_RaportHandlowy,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_ZestawienieFaktur,
        (ToolStripItem) this.toolStripMenuItem26,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_NalZob
      });
      this.mnuZestawienia_Sprzedazy.Name = "mnuZestawienia_Sprzedazy";
      this.mnuZestawienia_Sprzedazy.Size = new System.Drawing.Size(283, 22);
      this.mnuZestawienia_Sprzedazy.Text = "&2. Analizy sprzedaży";
      // mnuZestawienia_Sprzedazy_ZestSzczegIndeksami
      this.mnuZestawienia_Sprzedazy_ZestSzczegIndeksami.Name = "mnuZestawienia_Sprzedazy_ZestSzczegIndeksami";
      this.mnuZestawienia_Sprzedazy_ZestSzczegIndeksami.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_ZestSzczegIndeksami.Text = "&1. Zestawienie szczegółowe indeksami";
      this.mnuZestawienia_Sprzedazy_ZestSzczegIndeksami.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_ZestSzczegIndeksami_Click);
      // mnuZestawienia_Sprzedazy_Fakturami
      this.mnuZestawienia_Sprzedazy_Fakturami.Name = "mnuZestawienia_Sprzedazy_Fakturami";
      this.mnuZestawienia_Sprzedazy_Fakturami.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_Fakturami.Text = "&2. Zestawienie ogólne fakturami";
      this.mnuZestawienia_Sprzedazy_Fakturami.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_Fakturami_Click);
      // mnuZestawienia_Sprzedazy_ZestSzczAsort
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort.DropDownItems.AddRange(new ToolStripItem[2]
      {
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_ZestSzczAsort_1,
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_ZestSzczAsort_2
      });
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort.Name = "mnuZestawienia_Sprzedazy_ZestSzczAsort";
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort.Text = "&3. Zestawienie szczegółowe";
      // mnuZestawienia_Sprzedazy_ZestSzczAsort_1
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort_1.Name = "mnuZestawienia_Sprzedazy_ZestSzczAsort_1";
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort_1.Size = new System.Drawing.Size(394, 22);
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort_1.Text = "1. Tylko sprzedaż";
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort_1.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_ZestSzczAsort_1_Click);
      // mnuZestawienia_Sprzedazy_ZestSzczAsort_2
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort_2.Name = "mnuZestawienia_Sprzedazy_ZestSzczAsort_2";
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort_2.Size = new System.Drawing.Size(394, 22);
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort_2.Text = "2. Sprzedaż + stan na koniec analizowanego okresu ";
      this.mnuZestawienia_Sprzedazy_ZestSzczAsort_2.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_ZestSzczAsort_2_Click);
      // mnuZestawienia_Sprzedazy_ZestOgAsort
      this.mnuZestawienia_Sprzedazy_ZestOgAsort.Name = "mnuZestawienia_Sprzedazy_ZestOgAsort";
      this.mnuZestawienia_Sprzedazy_ZestOgAsort.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_ZestOgAsort.Text = "&4. Zestawienie ogólne";
      this.mnuZestawienia_Sprzedazy_ZestOgAsort.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_ZestOgAsort_Click);
      // mnuZestawienia_Sprzedazy_ZestOgAsortTyg
      this.mnuZestawienia_Sprzedazy_ZestOgAsortTyg.Name = "mnuZestawienia_Sprzedazy_ZestOgAsortTyg";
      this.mnuZestawienia_Sprzedazy_ZestOgAsortTyg.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_ZestOgAsortTyg.Text = "&5. Zestawienie ogólne tygodniami w miesiącu";
      this.mnuZestawienia_Sprzedazy_ZestOgAsortTyg.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_ZestOgAsortTyg_Click);
      // mnuZestawienia_Sprzedazy_ZestOgOkresy
      this.mnuZestawienia_Sprzedazy_ZestOgOkresy.Name = "mnuZestawienia_Sprzedazy_ZestOgOkresy";
      this.mnuZestawienia_Sprzedazy_ZestOgOkresy.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_ZestOgOkresy.Text = "&6. Zestawienie ogólne w okresach";
      this.mnuZestawienia_Sprzedazy_ZestOgOkresy.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_ZestOgOkresy_Click);
      // mnuZestawienia_Sprzedazy_ZestSzczOkresy
      this.mnuZestawienia_Sprzedazy_ZestSzczOkresy.Name = "mnuZestawienia_Sprzedazy_ZestSzczOkresy";
      this.mnuZestawienia_Sprzedazy_ZestSzczOkresy.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_ZestSzczOkresy.Text = "&7. Zestawienie szczegółowe miesiącami/tygodniami";
      this.mnuZestawienia_Sprzedazy_ZestSzczOkresy.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_ZestSzczOkresy_Click);
      // toolStripMenuItem13
      this.toolStripMenuItem13.Name = "toolStripMenuItem13";
      this.toolStripMenuItem13.Size = new System.Drawing.Size(380, 6);
      // mnuZestawienia_Sprzedazy_Cennik
      this.mnuZestawienia_Sprzedazy_Cennik.Name = "mnuZestawienia_Sprzedazy_Cennik";
      this.mnuZestawienia_Sprzedazy_Cennik.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_Cennik.Text = "&8. Cennik";
      this.mnuZestawienia_Sprzedazy_Cennik.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_Cennik_Click);
      // toolStripMenuItem14
      this.toolStripMenuItem14.Name = "toolStripMenuItem14";
      this.toolStripMenuItem14.Size = new System.Drawing.Size(380, 6);
      // mnuZestawienia_Sprzedazy_RaportHandlowy
      this.mnuZestawienia_Sprzedazy_RaportHandlowy.Name = "mnuZestawienia_Sprzedazy_RaportHandlowy";
      this.mnuZestawienia_Sprzedazy_RaportHandlowy.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_RaportHandlowy.Text = "&9. Raport handlowy";
      this.mnuZestawienia_Sprzedazy_RaportHandlowy.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_RaportHandlowy_Click);
      // mnuZestawienia_Sprzedazy_ZestawienieFaktur
      this.mnuZestawienia_Sprzedazy_ZestawienieFaktur.Name = "mnuZestawienia_Sprzedazy_ZestawienieFaktur";
      this.mnuZestawienia_Sprzedazy_ZestawienieFaktur.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_ZestawienieFaktur.Text = "&A. Zestawienie faktur";
      this.mnuZestawienia_Sprzedazy_ZestawienieFaktur.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_ZestawienieFaktur_Click);
      // toolStripMenuItem26
      this.toolStripMenuItem26.Name = "toolStripMenuItem26";
      this.toolStripMenuItem26.Size = new System.Drawing.Size(380, 6);
      // mnuZestawienia_Sprzedazy_NalZob
      this.mnuZestawienia_Sprzedazy_NalZob.DropDownItems.AddRange(new ToolStripItem[1]
      {
        (ToolStripItem) this.mnuZestawienia_Sprzedazy_NalZobPrzet_FK
      });
      this.mnuZestawienia_Sprzedazy_NalZob.Name = "mnuZestawienia_Sprzedazy_NalZob";
      this.mnuZestawienia_Sprzedazy_NalZob.Size = new System.Drawing.Size(383, 22);
      this.mnuZestawienia_Sprzedazy_NalZob.Text = "B. Należności i zobowiązania";
      // mnuZestawienia_Sprzedazy_NalZobPrzet_FK
      this.mnuZestawienia_Sprzedazy_NalZobPrzet_FK.Name = "mnuZestawienia_Sprzedazy_NalZobPrzet_FK";
      this.mnuZestawienia_Sprzedazy_NalZobPrzet_FK.Size = new System.Drawing.Size(352, 22);
      this.mnuZestawienia_Sprzedazy_NalZobPrzet_FK.Text = "1. Należności i zobowiązania przeterminowane";
      this.mnuZestawienia_Sprzedazy_NalZobPrzet_FK.Click += new EventHandler(this.mnuZestawienia_Sprzedazy_NalZobPrzet_FK_Click);
      // mnuZestawienie_Rejestry
      this.mnuZestawienie_Rejestry.DropDownItems.AddRange(new ToolStripItem[2]
      {
        (ToolStripItem) this.mnuZestawienia_Rejestry_ZbiorczoTypami,
        (ToolStripItem) this.mnuZestawienia_Rejestry_SzczegolowoFakt
      });
      this.mnuZestawienie_Rejestry.Name = "mnuZestawienie_Rejestry";
      this.mnuZestawienie_Rejestry.Size = new System.Drawing.Size(283, 22);
      this.mnuZestawienie_Rejestry.Text = "&3. Rejestry sprzedaży";
      // mnuZestawienia_Rejestry_ZbiorczoTypami
      this.mnuZestawienia_Rejestry_ZbiorczoTypami.Name = "mnuZestawienia_Rejestry_ZbiorczoTypami";
      this.mnuZestawienia_Rejestry_ZbiorczoTypami.Size = new System.Drawing.Size(233, 22);
      this.mnuZestawienia_Rejestry_ZbiorczoTypami.Text = "1. Zbiorczo typami faktur";
      this.mnuZestawienia_Rejestry_ZbiorczoTypami.Click += new EventHandler(this.mnuZestawienia_Rejestry_ZbiorczoTypami_Click);
      // mnuZestawienia_Rejestry_SzczegolowoFakt
      this.mnuZestawienia_Rejestry_SzczegolowoFakt.Name = "mnuZestawienia_Rejestry_SzczegolowoFakt";
      this.mnuZestawienia_Rejestry_SzczegolowoFakt.Size = new System.Drawing.Size(233, 22);
      this.mnuZestawienia_Rejestry_SzczegolowoFakt.Text = "2. Szczegółowo fakturami";
      this.mnuZestawienia_Rejestry_SzczegolowoFakt.Click += new EventHandler(this.mnuZestawienia_Rejestry_SzczegolowoFakt_Click);
      // toolStripMenuItem10
      this.toolStripMenuItem10.Name = "toolStripMenuItem10";
      this.toolStripMenuItem10.Size = new System.Drawing.Size(280, 6);
      // mnuZestawienia_Kontrolne
      this.mnuZestawienia_Kontrolne.DropDownItems.AddRange(new ToolStripItem[10]
      {
        (ToolStripItem) this.mnuZestawienia_Kontrolne_FAbezWZ,
        (ToolStripItem) this.mnuZestawienia_Kontrolne_WZbezFA,
        (ToolStripItem) this.mnuZestawienia_Kontrolne_NiezgodneFA_WZ,
        (ToolStripItem) this.mnuZestawienia_Kontrolne_WzNiezgZam,
        (ToolStripItem) this.toolStripMenuItem30,
        (ToolStripItem) this.mnuZestawienia_Kontrolne_DokBezAlg,
        (ToolStripItem) this.mnuZestawienia_Kontrolne_FaBezAlg,
        (ToolStripItem) this.toolStripMenuItem11,
        (ToolStripItem) this.mnuZestawienia_Kontrolne_FaBezTrans,
        (ToolStripItem) this.mnuZestawienia_Kontrolne_Stanow
      });
      this.mnuZestawienia_Kontrolne.Name = "mnuZestawienia_Kontrolne";
      this.mnuZestawienia_Kontrolne.Size = new System.Drawing.Size(283, 22);
      this.mnuZestawienia_Kontrolne.Text = "4. Zestawienia kontrolne";
      // mnuZestawienia_Kontrolne_FAbezWZ
      this.mnuZestawienia_Kontrolne_FAbezWZ.Name = "mnuZestawienia_Kontrolne_FAbezWZ";
      this.mnuZestawienia_Kontrolne_FAbezWZ.Size = new System.Drawing.Size(349, 22);
      this.mnuZestawienia_Kontrolne_FAbezWZ.Text = "1. Wykaz faktur bez WZ";
      this.mnuZestawienia_Kontrolne_FAbezWZ.Click += new EventHandler(this.mnuZestawienia_Kontrolne_FAbezWZ_Click);
      // mnuZestawienia_Kontrolne_WZbezFA
      this.mnuZestawienia_Kontrolne_WZbezFA.Name = "mnuZestawienia_Kontrolne_WZbezFA";
      this.mnuZestawienia_Kontrolne_WZbezFA.Size = new System.Drawing.Size(349, 22);
      this.mnuZestawienia_Kontrolne_WZbezFA.Text = "2. Wykaz WZ bez faktur";
      this.mnuZestawienia_Kontrolne_WZbezFA.Click += new EventHandler(this.mnuZestawienia_Kontrolne_WZbezFA_Click);
      // mnuZestawienia_Kontrolne_NiezgodneFA_WZ
      this.mnuZestawienia_Kontrolne_NiezgodneFA_WZ.Name = "mnuZestawienia_Kontrolne_NiezgodneFA_WZ";
      this.mnuZestawienia_Kontrolne_NiezgodneFA_WZ.Size = new System.Drawing.Size(349, 22);
      this.mnuZestawienia_Kontrolne_NiezgodneFA_WZ.Text = "3. Wykaz faktur niezgodnych ilościowo z WZ";
      this.mnuZestawienia_Kontrolne_NiezgodneFA_WZ.Click += new EventHandler(this.mnuZestawienia_Kontrolne_NiezgodneFA_WZ_Click);
      // mnuZestawienia_Kontrolne_WzNiezgZam
      this.mnuZestawienia_Kontrolne_WzNiezgZam.Name = "mnuZestawienia_Kontrolne_WzNiezgZam";
      this.mnuZestawienia_Kontrolne_WzNiezgZam.Size = new System.Drawing.Size(349, 22);
      this.mnuZestawienia_Kontrolne_WzNiezgZam.Text = "4. Wykaz WZ niezgodnych z zamówieniami";
      this.mnuZestawienia_Kontrolne_WzNiezgZam.Click += new EventHandler(this.mnuZestawienia_Kontrolne_WzNiezgZam_Click);
      // toolStripMenuItem30
      this.toolStripMenuItem30.Name = "toolStripMenuItem30";
      this.toolStripMenuItem30.Size = new System.Drawing.Size(346, 6);
      // mnuZestawienia_Kontrolne_DokBezAlg
      this.mnuZestawienia_Kontrolne_DokBezAlg.Name = "mnuZestawienia_Kontrolne_DokBezAlg";
      this.mnuZestawienia_Kontrolne_DokBezAlg.Size = new System.Drawing.Size(349, 22);
      this.mnuZestawienia_Kontrolne_DokBezAlg.Text = "5. Wykaz dokumentów bez algorytmów";
      this.mnuZestawienia_Kontrolne_DokBezAlg.Click += new EventHandler(this.mnuZestawienia_Kontrolne_DokBezAlg_Click);
      // mnuZestawienia_Kontrolne_FaBezAlg
      this.mnuZestawienia_Kontrolne_FaBezAlg.Name = "mnuZestawienia_Kontrolne_FaBezAlg";
      this.mnuZestawienia_Kontrolne_FaBezAlg.Size = new System.Drawing.Size(349, 22);
      this.mnuZestawienia_Kontrolne_FaBezAlg.Text = "6. Wykaz typów faktur bez algorytmów";
      this.mnuZestawienia_Kontrolne_FaBezAlg.Click += new EventHandler(this.mnuZestawienia_Kontrolne_FaBezAlg_Click);
      // toolStripMenuItem11
      this.toolStripMenuItem11.Name = "toolStripMenuItem11";
      this.toolStripMenuItem11.Size = new System.Drawing.Size(346, 6);
      // mnuZestawienia_Kontrolne_FaBezTrans
      this.mnuZestawienia_Kontrolne_FaBezTrans.Name = "mnuZestawienia_Kontrolne_FaBezTrans";
      this.mnuZestawienia_Kontrolne_FaBezTrans.Size = new System.Drawing.Size(349, 22);
      this.mnuZestawienia_Kontrolne_FaBezTrans.Text = "7. Wykaz faktur nie przesłanych do FK";
      this.mnuZestawienia_Kontrolne_FaBezTrans.Click += new EventHandler(this.mnuZestawienia_Kontrolne_FaBezTrans_Click);
      // mnuZestawienia_Kontrolne_Stanow
      this.mnuZestawienia_Kontrolne_Stanow.Enabled = false;
      this.mnuZestawienia_Kontrolne_Stanow.Name = "mnuZestawienia_Kontrolne_Stanow";
      this.mnuZestawienia_Kontrolne_Stanow.Size = new System.Drawing.Size(349, 22);
      this.mnuZestawienia_Kontrolne_Stanow.Text = "A. Kontrola stanów";
      this.mnuZestawienia_Kontrolne_Stanow.Click += new EventHandler(this.mnuZestawienia_Kontrolne_Stanow_Click);
      // toolStripMenuItem24
      this.toolStripMenuItem24.Name = "toolStripMenuItem24";
      this.toolStripMenuItem24.Size = new System.Drawing.Size(280, 6);
      // mnuZestawienia_Definiowalne
      this.mnuZestawienia_Definiowalne.Name = "mnuZestawienia_Definiowalne";
      this.mnuZestawienia_Definiowalne.Size = new System.Drawing.Size(283, 22);
      this.mnuZestawienia_Definiowalne.Text = "5. Definiowalne przez użytkownika";
      this.mnuZestawienia_Definiowalne.Click += new EventHandler(this.mnuZestawienia_Definiowalne_Click);
      // mnuInne
      this.mnuInne.DropDownItems.AddRange(new ToolStripItem[16]
      {
        (ToolStripItem) this.mnuInne_TransmisjaSprzedazy,
        (ToolStripItem) this.mnuInne_TransmisjaDokumentow,
        (ToolStripItem) this.mnuInne_TransmisjaRejZak,
        (ToolStripItem) this.mnuInne_TransmisjaKasaBank,
        (ToolStripItem) this.toolStripMenuItem25,
        (ToolStripItem) this.mnuInne_TransmisjaCennika,
        (ToolStripItem) this.mnuInne_TransmisjaIndeksow,
        (ToolStripItem) this.toolStripMenuItem21,
        (ToolStripItem) this.mnuInne_ImportIndeksow,
        (ToolStripItem) this.mnuInne_ImportCennika,
        (ToolStripItem) this.mnuInne_ImportFaktur,
        (ToolStripItem) this.mnuInne_ImportZaplat,
        (ToolStripItem) this.toolStripMenuItem20,
        (ToolStripItem) this.mnuInne_TransmisjeDoInnychSystemow,
        (ToolStripItem) this.toolStripMenuItem19,
        (ToolStripItem) this.mnuInne_JPK
      });
      this.mnuInne.Image = (Image) componentResourceManager.GetObject("mnuInne.Image");
      this.mnuInne.Name = "mnuInne";
      this.mnuInne.Size = new System.Drawing.Size(63, 34);
      this.mnuInne.Text = "Inne";
      // mnuInne_TransmisjaSprzedazy
      this.mnuInne_TransmisjaSprzedazy.Image = (Image) componentResourceManager.GetObject("mnuInne_TransmisjaSprzedazy.Image");
      this.mnuInne_TransmisjaSprzedazy.Name = "mnuInne_TransmisjaSprzedazy";
      this.mnuInne_TransmisjaSprzedazy.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_TransmisjaSprzedazy.Text = "Tranmisja sprzedaży";
      this.mnuInne_TransmisjaSprzedazy.Click += new EventHandler(this.mnuInne_TransmisjaSprzedazy_Click);
      // mnuInne_TransmisjaDokumentow
      this.mnuInne_TransmisjaDokumentow.Image = (Image) componentResourceManager.GetObject("mnuInne_TransmisjaDokumentow.Image");
      this.mnuInne_TransmisjaDokumentow.Name = "mnuInne_TransmisjaDokumentow";
      this.mnuInne_TransmisjaDokumentow.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_TransmisjaDokumentow.Text = "Transmisja dokumentów magazynowych";
      this.mnuInne_TransmisjaDokumentow.Click += new EventHandler(this.mnuInne_TransmisjaDokumentow_Click);
      // mnuInne_TransmisjaRejZak
      this.mnuInne_TransmisjaRejZak.Name = "mnuInne_TransmisjaRejZak";
      this.mnuInne_TransmisjaRejZak.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_TransmisjaRejZak.Text = "Transmisja faktur zakupu";
      this.mnuInne_TransmisjaRejZak.Click += new EventHandler(this.mnuInne_TransmisjaRejZak_Click);
      // mnuInne_TransmisjaKasaBank
      this.mnuInne_TransmisjaKasaBank.Name = "mnuInne_TransmisjaKasaBank";
      this.mnuInne_TransmisjaKasaBank.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_TransmisjaKasaBank.Text = "Transmisja z modułu kasa/bank";
      this.mnuInne_TransmisjaKasaBank.Click += new EventHandler(this.mnuInne_TransmisjaKasaBank_Click);
      // toolStripMenuItem25
      this.toolStripMenuItem25.Name = "toolStripMenuItem25";
      this.toolStripMenuItem25.Size = new System.Drawing.Size(324, 6);
      // mnuInne_TransmisjaCennika
      this.mnuInne_TransmisjaCennika.Name = "mnuInne_TransmisjaCennika";
      this.mnuInne_TransmisjaCennika.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_TransmisjaCennika.Text = "Transmisja cennika";
      this.mnuInne_TransmisjaCennika.Click += new EventHandler(this.mnuInne_TransmisjaCennika_Click);
      // mnuInne_TransmisjaIndeksow
      this.mnuInne_TransmisjaIndeksow.Name = "mnuInne_TransmisjaIndeksow";
      this.mnuInne_TransmisjaIndeksow.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_TransmisjaIndeksow.Text = "Transmisja indeksów";
      this.mnuInne_TransmisjaIndeksow.Click += new EventHandler(this.mnuInne_TransmisjaIndeksow_Click);
      // toolStripMenuItem21
      this.toolStripMenuItem21.Name = "toolStripMenuItem21";
      this.toolStripMenuItem21.Size = new System.Drawing.Size(324, 6);
      // mnuInne_ImportIndeksow
      this.mnuInne_ImportIndeksow.Name = "mnuInne_ImportIndeksow";
      this.mnuInne_ImportIndeksow.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_ImportIndeksow.Text = "Import indeksów";
      this.mnuInne_ImportIndeksow.Click += new EventHandler(this.mnuInne_ImportIndeksow_Click);
      // mnuInne_ImportCennika
      this.mnuInne_ImportCennika.Name = "mnuInne_ImportCennika";
      this.mnuInne_ImportCennika.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_ImportCennika.Text = "Import cennika";
      this.mnuInne_ImportCennika.Click += new EventHandler(this.mnuInne_ImportCennika_Click);
      // mnuInne_ImportFaktur
      this.mnuInne_ImportFaktur.Name = "mnuInne_ImportFaktur";
      this.mnuInne_ImportFaktur.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_ImportFaktur.Text = "Import faktur z oddziału";
      this.mnuInne_ImportFaktur.Click += new EventHandler(this.mnuInne_ImportFaktur_Click);
      // mnuInne_ImportZaplat
      this.mnuInne_ImportZaplat.Name = "mnuInne_ImportZaplat";
      this.mnuInne_ImportZaplat.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_ImportZaplat.Text = "Import zapłat z centrali";
      this.mnuInne_ImportZaplat.Click += new EventHandler(this.mnuInne_ImportZaplat_Click);
      // toolStripMenuItem20
      this.toolStripMenuItem20.Name = "toolStripMenuItem20";
      this.toolStripMenuItem20.Size = new System.Drawing.Size(324, 6);
      // mnuInne_TransmisjeDoInnychSystemow
      this.mnuInne_TransmisjeDoInnychSystemow.Name = "mnuInne_TransmisjeDoInnychSystemow";
      this.mnuInne_TransmisjeDoInnychSystemow.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_TransmisjeDoInnychSystemow.Tag = (object) "PlugIn_InneTransmisje";
      this.mnuInne_TransmisjeDoInnychSystemow.Text = "Transmisje do innych systemów";
      this.mnuInne_TransmisjeDoInnychSystemow.Click += new EventHandler(this.mnuInne_TransmisjeDoInnychSystemow_Click);
      // toolStripMenuItem19
      this.toolStripMenuItem19.Name = "toolStripMenuItem19";
      this.toolStripMenuItem19.Size = new System.Drawing.Size(324, 6);
      // mnuInne_JPK
      this.mnuInne_JPK.DropDownItems.AddRange(new ToolStripItem[3]
      {
        (ToolStripItem) this.mnuInne_JPK_FA,
        (ToolStripItem) this.mnuInne_JPK_VAT,
        (ToolStripItem) this.mnuInne_JPK_V7
      });
      this.mnuInne_JPK.Name = "mnuInne_JPK";
      this.mnuInne_JPK.Size = new System.Drawing.Size(327, 22);
      this.mnuInne_JPK.Text = "JPK";
      // mnuInne_JPK_FA
      this.mnuInne_JPK_FA.Name = "mnuInne_JPK_FA";
      this.mnuInne_JPK_FA.Size = new System.Drawing.Size(127, 22);
      this.mnuInne_JPK_FA.Text = "JPK-FA";
      this.mnuInne_JPK_FA.Click += new EventHandler(this.mnuInne_JPK_FA_Click);
      // mnuInne_JPK_VAT
      this.mnuInne_JPK_VAT.Name = "mnuInne_JPK_VAT";
      this.mnuInne_JPK_VAT.Size = new System.Drawing.Size(127, 22);
      this.mnuInne_JPK_VAT.Text = "JPK-VAT";
      this.mnuInne_JPK_VAT.Click += new EventHandler(this.mnuInne_JPK_VAT_Click);
      // mnuInne_JPK_V7
      this.mnuInne_JPK_V7.Name = "mnuInne_JPK_V7";
      this.mnuInne_JPK_V7.Size = new System.Drawing.Size(127, 22);
      this.mnuInne_JPK_V7.Text = "JPK-V7";
      this.mnuInne_JPK_V7.Click += new EventHandler(this.mnuInne_JPK_V7_Click);
      // mnuOkna
      this.mnuOkna.Image = (Image) Properties.Resources.application_double;
      this.mnuOkna.Name = "mnuOkna";
      this.mnuOkna.Size = new System.Drawing.Size(68, 34);
      this.mnuOkna.Text = "&Okna";
      // mnuPomoc
      this.mnuPomoc.Alignment = ToolStripItemAlignment.Right;
      this.mnuPomoc.AutoSize = false;
      this.mnuPomoc.DropDownItems.AddRange(new ToolStripItem[8]
      {
        (ToolStripItem) this.mnuPomoc_OProgramie,
        (ToolStripItem) this.mnuPomoc_Licencja,
        (ToolStripItem) this.mnuPomoc_Dokumentacja,
        (ToolStripItem) this.mnuPomoc_Nawigacja,
        (ToolStripItem) this.toolStripMenuItem27,
        (ToolStripItem) this.mnuPomoc_PomocZdalna,
        (ToolStripItem) this.cmdPomoc_PomocRustDesk,
        (ToolStripItem) this.mnuPomoc_ZmianyWProgramie
      });
      this.mnuPomoc.Image = (Image) Properties.Resources.Question;
      this.mnuPomoc.Name = "mnuPomoc";
      this.mnuPomoc.Overflow = ToolStripItemOverflow.AsNeeded;
      this.mnuPomoc.Size = new System.Drawing.Size(122, 34);
      this.mnuPomoc.Text = "Pomoc";
      // mnuPomoc_OProgramie
      this.mnuPomoc_OProgramie.Name = "mnuPomoc_OProgramie";
      this.mnuPomoc_OProgramie.Size = new System.Drawing.Size(233, 22);
      this.mnuPomoc_OProgramie.Text = "O programie";
      this.mnuPomoc_OProgramie.Click += new EventHandler(this.mnuPomoc_OProgramie_Click);
      // mnuPomoc_Licencja
      this.mnuPomoc_Licencja.Name = "mnuPomoc_Licencja";
      this.mnuPomoc_Licencja.Size = new System.Drawing.Size(233, 22);
      this.mnuPomoc_Licencja.Text = "Obsługa licencji";
      this.mnuPomoc_Licencja.Click += new EventHandler(this.mnuPomoc_Licencja_Click);
      // mnuPomoc_Dokumentacja
      this.mnuPomoc_Dokumentacja.Image = (Image) Properties.Resources.Help_book;
      this.mnuPomoc_Dokumentacja.Name = "mnuPomoc_Dokumentacja";
      this.mnuPomoc_Dokumentacja.Size = new System.Drawing.Size(233, 22);
      this.mnuPomoc_Dokumentacja.Text = "Dokumentacja";
      this.mnuPomoc_Dokumentacja.Click += new EventHandler(this.mnuPomoc_Dokumentacja_Click);
      // mnuPomoc_Nawigacja
      this.mnuPomoc_Nawigacja.Name = "mnuPomoc_Nawigacja";
      this.mnuPomoc_Nawigacja.Size = new System.Drawing.Size(233, 22);
      this.mnuPomoc_Nawigacja.Text = "Skróty klawiaturowe";
      this.mnuPomoc_Nawigacja.Click += new EventHandler(this.mnuPomoc_Nawigacja_Click);
      // toolStripMenuItem27
      this.toolStripMenuItem27.Name = "toolStripMenuItem27";
      this.toolStripMenuItem27.Size = new System.Drawing.Size(230, 6);
      // mnuPomoc_PomocZdalna
      this.mnuPomoc_PomocZdalna.Image = (Image) componentResourceManager.GetObject("mnuPomoc_PomocZdalna.Image");
      this.mnuPomoc_PomocZdalna.Name = "mnuPomoc_PomocZdalna";
      this.mnuPomoc_PomocZdalna.Size = new System.Drawing.Size(233, 22);
      this.mnuPomoc_PomocZdalna.Text = "Pomoc zdalna";
      this.mnuPomoc_PomocZdalna.Click += new EventHandler(this.mnuPomoc_PomocZdalna_Click);
      // cmdPomoc_PomocRustDesk
      this.cmdPomoc_PomocRustDesk.Image = (Image) componentResourceManager.GetObject("cmdPomoc_PomocRustDesk.Image");
      this.cmdPomoc_PomocRustDesk.Name = "cmdPomoc_PomocRustDesk";
      this.cmdPomoc_PomocRustDesk.Size = new System.Drawing.Size(233, 22);
      this.cmdPomoc_PomocRustDesk.Text = "Szybka pomoc RustDESK";
      this.cmdPomoc_PomocRustDesk.Click += new EventHandler(this.cmdPomoc_PomocRustDesk_Click);
      // mnuPomoc_ZmianyWProgramie
      this.mnuPomoc_ZmianyWProgramie.Name = "mnuPomoc_ZmianyWProgramie";
      this.mnuPomoc_ZmianyWProgramie.Size = new System.Drawing.Size(233, 22);
      this.mnuPomoc_ZmianyWProgramie.Text = "Zmiany w programie";
      this.mnuPomoc_ZmianyWProgramie.Click += new EventHandler(this.mnuPomoc_ZmianyWProgramie_Click);
      // toolStripMenuItem2
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(12, 34);
      // mnuRokObrotowy
      this.mnuRokObrotowy.Alignment = ToolStripItemAlignment.Right;
      this.mnuRokObrotowy.Image = (Image) Properties.Resources.calendar2;
      this.mnuRokObrotowy.Name = "mnuRokObrotowy";
      this.mnuRokObrotowy.Overflow = ToolStripItemOverflow.AsNeeded;
      this.mnuRokObrotowy.Size = new System.Drawing.Size(60, 34);
      this.mnuRokObrotowy.Text = "&Rok";
      // mnuMagazyn
      this.mnuMagazyn.Alignment = ToolStripItemAlignment.Right;
      this.mnuMagazyn.Image = (Image) componentResourceManager.GetObject("mnuMagazyn.Image");
      this.mnuMagazyn.Name = "mnuMagazyn";
      this.mnuMagazyn.Overflow = ToolStripItemOverflow.AsNeeded;
      this.mnuMagazyn.Size = new System.Drawing.Size(90, 34);
      this.mnuMagazyn.Text = "&Magazyn";
      this.mnuMagazyn.Click += new EventHandler(this.mnuMagazyn_Click);
      // timerLic
      this.timerLic.Interval = 30000;
      this.timerLic.Tick += new EventHandler(this.timerLic_Tick);
      // F_Main
      this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(976, 561);
      this.Controls.Add((Control) this.mnuMain);
      this.Controls.Add((Control) this.statusStrip);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
      this.IsMdiContainer = true;
      this.MainMenuStrip = this.mnuMain;
      this.MinimumSize = new System.Drawing.Size(900, 600);
      this.Name = "F_Main";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "RENRONEX-Obrót.NET";
      this.WindowState = FormWindowState.Maximized;
      this.FormClosing += new FormClosingEventHandler(this.F_Main_FormClosing);
      this.FormClosed += new FormClosedEventHandler(this.F_Main_FormClosed);
      this.Shown += new EventHandler(this.F_Main_Shown);
      this.Resize += new EventHandler(this.F_Main_Resize);
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      this.mnuMain.ResumeLayout(false);
      this.mnuMain.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    // The fields of the controls InitializeComponent creates (the Designer came without them).
    private StatusStrip statusStrip;
    private ToolStripStatusLabel lblLoggedUser;
    private ToolStripStatusLabel lblCurrentConnection;
    private ToolStripStatusLabel lblSpace;
    private ToolStripStatusLabel lblLicencja;
    private MenuStrip mnuMain;
    private ToolStripMenuItem mnuProgram;
    private ToolStripMenuItem mnuProgram_ChangePwd;
    private ToolStripMenuItem mnuProgram_Parametry;
    private ToolStripSeparator toolStripMenuItem1;
    private ToolStripMenuItem mnuProgram_ChangeConnection;
    private ToolStripMenuItem mnuProgram_Zakoncz;
    private ToolStripMenuItem mnuDokumenty;
    private ToolStripMenuItem mnuDokumenty_ZamowieniaKlientow;
    private ToolStripMenuItem mnuDokumenty_HarmonogramZamowien;
    private ToolStripMenuItem mnuHarmonogram_WysylkaZamowien;
    private ToolStripSeparator toolStripMenuItem9;
    private ToolStripMenuItem mnuDokumenty_ZamowieniaWlasne;
    private ToolStripMenuItem mnuDokumenty_ZapotrzebowanieMat;
    private ToolStripSeparator toolStripMenuItem23;
    private ToolStripMenuItem mnuDokumenty_Zlecenia;
    private ToolStripSeparator toolStripMenuItem12;
    private ToolStripMenuItem mnuDokumenty_Magazyn;
    private ToolStripMenuItem mnuDokumenty_Magazyn_Dokumenty;
    private ToolStripMenuItem mnuDokumenty_Magazyn_Awiza;
    private ToolStripMenuItem mnuDokumenty_Magazyn_Inwentaryzacja;
    private ToolStripSeparator toolStripMenuItem22;
    private ToolStripMenuItem mnuDokumenty_ZmianaCenyEwidencyjnej;
    private ToolStripSeparator toolStripMenuItem32;
    private ToolStripMenuItem mnuDokumenty_FunkcjeSpecjalne;
    private ToolStripMenuItem mnuDokumenty_FunkcjeSpecjalne_ImportRaben;
    private ToolStripMenuItem mnuDokumenty_Sprzedaz;
    private ToolStripMenuItem mnuDokumenty_Noty;
    private ToolStripSeparator tsmiSep_NalZob;
    private ToolStripMenuItem mnuDokumenty_RejestrZakupu;
    private ToolStripMenuItem mnuDokumenty_RejestrSp;
    private ToolStripMenuItem mnuDokumenty_KasaBank;
    private ToolStripMenuItem mnuDokumenty_Przelewy;
    private ToolStripSeparator toolStripMenuItem17;
    private ToolStripMenuItem mnuDokumenty_RejestrZaplat;
    private ToolStripMenuItem mnuDokumenty_RejestrWplat;
    private ToolStripMenuItem mnuTest;
    private ToolStripMenuItem mnuKartoteki;
    private ToolStripMenuItem mnuKartoteki_Klienci;
    private ToolStripMenuItem mnuKartoteki_Indeksy;
    private ToolStripMenuItem mnuKartoteki_Indeksy_KartOp;
    private ToolStripMenuItem mnuKartoteki_Indeksy_WgKlienta;
    private ToolStripMenuItem mnuKartoteki_Indeksy_Cykliczne;
    private ToolStripMenuItem mnuKartoteki_Indeksy_Skladowe;
    private ToolStripSeparator toolStripMenuItem3;
    private ToolStripMenuItem mnuKartoteki_Cennik;
    private ToolStripMenuItem mnuKartoteki_Cennik_Cennik;
    private ToolStripMenuItem mnuKartoteki_Cennik_Ofertowanie;
    private ToolStripMenuItem mnuKartoteki_Upusty;
    private ToolStripMenuItem mnuKartoteki_LimityKred;
    private ToolStripMenuItem mnuKartoteki_NalZob;
    private ToolStripMenuItem mnuKartoteki_NalZob_Klient;
    private ToolStripMenuItem mnuKartoteki_NalZob_AnalizaNal;
    private ToolStripMenuItem mnuKartoteki_NalZob_AnalizaZob;
    private ToolStripSeparator toolStripMenuItem18;
    private ToolStripMenuItem mnuKartoteki_NalZob_Monity;
    private ToolStripMenuItem mnuKartoteki_NalZob_PotwSald;
    private ToolStripMenuItem mnuKartoteki_OfertyCenowe;
    private ToolStripSeparator toolStripMenuItem8;
    private ToolStripMenuItem mnuKartoteki_StanyMag;
    private ToolStripMenuItem mnuKartoteki_Lokacje;
    private ToolStripSeparator toolStripMenuItem4;
    private ToolStripMenuItem mnuKartoteki_Receptury;
    private ToolStripMenuItem mnuKartoteki_MozliwosciProdukcyjne;
    private ToolStripMenuItem mnuKartoteki_PlanProdukcji;
    private ToolStripMenuItem mnuAdministracja;
    private ToolStripMenuItem mnuAdministracja_Slowniki;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Asortyment;
    private ToolStripMenuItem mnuAdministracja_Slowniki_JM;
    private ToolStripMenuItem mnuAdministracja_Slowniki_FundRozw;
    private ToolStripMenuItem mnuAdministracja_KartMag;
    private ToolStripMenuItem mnuAdministracja_Slowniki_KierunkiRozchodu;
    private ToolStripMenuItem mnuAdministracja_Slowniki_KlasPozDok;
    private ToolStripMenuItem mnuAdministracja_Slowniki_KluczeDodInfo;
    private ToolStripMenuItem mnuAdministracja_Slowniki_KodyDok;
    private ToolStripMenuItem MnuAdministracja_Slowniki_KWIU;
    private ToolStripMenuItem mnuAdministracja_KontaBankowe;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Magazyny;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Normy;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Spedytorzy;
    private ToolStripMenuItem mnuAdministracja_Slowniki_SposobyZaplaty;
    private ToolStripMenuItem mnuAdministracja_Slowniki_VAT;
    private ToolStripMenuItem mnuAdministracja_Waluty;
    private ToolStripMenuItem mnuAdministracja_WalutyKursy;
    private ToolStripSeparator toolStripMenuItem31;
    private ToolStripMenuItem mnuSlowniki_Administracja_DlaKlientow;
    private ToolStripMenuItem mnuAdministracja_Slowniki_FormyPrawne;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Handlowcy;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Kraje;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Regiony;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Trasy;
    private ToolStripMenuItem mnuAdministracja_Slowniki_SegmentyRynku;
    private ToolStripMenuItem mnuAdministracja_Slowniki_StatusyKlientow;
    private ToolStripMenuItem mnuAdministracja_Slowniki_TypyKlientow;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Wojewodztwa;
    private ToolStripSeparator mnuAdministracja_Slowniki_Sep2;
    private ToolStripMenuItem mnuAdministracja_Slowniki_DNW;
    private ToolStripMenuItem mnuAdministracja_Slowniki_DNW_KodyCN;
    private ToolStripMenuItem mnuAdministracja_Slowniki_DNW_KodyRodzaju;
    private ToolStripMenuItem mnuAdministracja_Slowniki_DNW_KodTransakcjiWew;
    private ToolStripMenuItem mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw;
    private ToolStripSeparator toolStripMenuItem7;
    private ToolStripMenuItem mnuAdministracja_Slowniki_ProcesyProd;
    private ToolStripMenuItem mnuAdministracja_Slowniki_StatusyZam;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Wydzialy;
    private ToolStripSeparator toolStripMenuItem15;
    private ToolStripMenuItem mnuSlowniki_Administracja_DlaRejestrow;
    private ToolStripMenuItem mnuAdministracja_Slowniki_JK;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Urzedy;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Rej_TypyDok;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Rej_GrupyVAT;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Rej_KasaBank;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Rej_PlanKont;
    private ToolStripMenuItem mnuAdministracja_Slowniki_Pracownicy;
    private ToolStripSeparator toolStripMenuItem5;
    private ToolStripMenuItem mnuAdministracja_ZarzadzanieDostepem;
    private ToolStripMenuItem mnuAdministracja_AlokacjaLicencji;
    private ToolStripSeparator toolStripMenuItem6;
    private ToolStripMenuItem mnuAdministracja_OkresySpraw;
    private ToolStripMenuItem mnuAdministracja_FunkcjeSpecjalne;
    private ToolStripMenuItem mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw;
    private ToolStripMenuItem mnuAdministracja_FunkcjeSpecjalne_BO;
    private ToolStripSeparator toolStripMenuItem16;
    private ToolStripMenuItem mnuAdministracja_Szablony;
    private ToolStripMenuItem mnuAdministracja_Szablony_Przelewy;
    private ToolStripMenuItem mnuAdministracja_Wtyczki;
    private ToolStripMenuItem mnuZestawienia;
    private ToolStripMenuItem mnuZestawienia_Magazynowe;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_StanMag;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_ZestWartDok;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_ZestDokOgolne;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_ZestDokSzcz;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_ZestDokIndeksami;
    private ToolStripSeparator toolStripMenuItem29;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_StanyIObroty;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_ObrotyIndeksu;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_DziennikObrotow;
    private ToolStripMenuItem mnuZestawienia_StanMinimalny;
    private ToolStripMenuItem mnuZestawienia_NIewykRuchu;
    private ToolStripMenuItem mnuZestawienia_ObrotyPartii;
    private ToolStripMenuItem mnuZestawienia_DokIndeksyPartia;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_ZestDokZak;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_AnalizaDostaw;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_AnalizaRynku;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_AnalizaDostawcow;
    private ToolStripMenuItem mnuZestawienia_ZestOpSk;
    private ToolStripMenuItem mnuZestawienia_AnalCenyEwid;
    private ToolStripMenuItem mnuZestawienia_OstCenyEwid;
    private ToolStripSeparator toolStripMenuItem28;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_WykazPaletObrot;
    private ToolStripMenuItem mnuZestawienia_Magazynowe_WykazPaletPartia;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_ZestSzczegIndeksami;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_Fakturami;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_ZestSzczAsort;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_ZestSzczAsort_1;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_ZestSzczAsort_2;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_ZestOgAsort;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_ZestOgAsortTyg;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_ZestOgOkresy;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_ZestSzczOkresy;
    private ToolStripSeparator toolStripMenuItem13;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_Cennik;
    private ToolStripSeparator toolStripMenuItem14;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_RaportHandlowy;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_ZestawienieFaktur;
    private ToolStripSeparator toolStripMenuItem26;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_NalZob;
    private ToolStripMenuItem mnuZestawienia_Sprzedazy_NalZobPrzet_FK;
    private ToolStripMenuItem mnuZestawienie_Rejestry;
    private ToolStripMenuItem mnuZestawienia_Rejestry_ZbiorczoTypami;
    private ToolStripMenuItem mnuZestawienia_Rejestry_SzczegolowoFakt;
    private ToolStripSeparator toolStripMenuItem10;
    private ToolStripMenuItem mnuZestawienia_Kontrolne;
    private ToolStripMenuItem mnuZestawienia_Kontrolne_FAbezWZ;
    private ToolStripMenuItem mnuZestawienia_Kontrolne_WZbezFA;
    private ToolStripMenuItem mnuZestawienia_Kontrolne_NiezgodneFA_WZ;
    private ToolStripMenuItem mnuZestawienia_Kontrolne_WzNiezgZam;
    private ToolStripSeparator toolStripMenuItem30;
    private ToolStripMenuItem mnuZestawienia_Kontrolne_DokBezAlg;
    private ToolStripMenuItem mnuZestawienia_Kontrolne_FaBezAlg;
    private ToolStripSeparator toolStripMenuItem11;
    private ToolStripMenuItem mnuZestawienia_Kontrolne_FaBezTrans;
    private ToolStripMenuItem mnuZestawienia_Kontrolne_Stanow;
    private ToolStripSeparator toolStripMenuItem24;
    private ToolStripMenuItem mnuZestawienia_Definiowalne;
    private ToolStripMenuItem mnuInne;
    private ToolStripMenuItem mnuInne_TransmisjaSprzedazy;
    private ToolStripMenuItem mnuInne_TransmisjaDokumentow;
    private ToolStripMenuItem mnuInne_TransmisjaRejZak;
    private ToolStripMenuItem mnuInne_TransmisjaKasaBank;
    private ToolStripSeparator toolStripMenuItem25;
    private ToolStripMenuItem mnuInne_TransmisjaCennika;
    private ToolStripMenuItem mnuInne_TransmisjaIndeksow;
    private ToolStripSeparator toolStripMenuItem21;
    private ToolStripMenuItem mnuInne_ImportIndeksow;
    private ToolStripMenuItem mnuInne_ImportCennika;
    private ToolStripMenuItem mnuInne_ImportFaktur;
    private ToolStripMenuItem mnuInne_ImportZaplat;
    private ToolStripSeparator toolStripMenuItem20;
    private ToolStripMenuItem mnuInne_TransmisjeDoInnychSystemow;
    private ToolStripSeparator toolStripMenuItem19;
    private ToolStripMenuItem mnuInne_JPK;
    private ToolStripMenuItem mnuInne_JPK_FA;
    private ToolStripMenuItem mnuInne_JPK_VAT;
    private ToolStripMenuItem mnuInne_JPK_V7;
    private ToolStripMenuItem mnuOkna;
    private ToolStripMenuItem mnuPomoc;
    private ToolStripMenuItem mnuPomoc_OProgramie;
    private ToolStripMenuItem mnuPomoc_Licencja;
    private ToolStripMenuItem mnuPomoc_Dokumentacja;
    private ToolStripMenuItem mnuPomoc_Nawigacja;
    private ToolStripSeparator toolStripMenuItem27;
    private ToolStripMenuItem mnuPomoc_PomocZdalna;
    private ToolStripMenuItem cmdPomoc_PomocRustDesk;
    private ToolStripMenuItem mnuPomoc_ZmianyWProgramie;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem mnuRokObrotowy;
    private ToolStripMenuItem mnuMagazyn;
    private System.Windows.Forms.Timer timerLic;
  }
}
