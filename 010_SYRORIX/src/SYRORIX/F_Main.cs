/*
 * Main window of the application; this part of the partial form holds its start-up code and the
 * working-period selection. The constructor runs once per start-up in a fixed order: a modal
 * splash screen, component setup, a per-thread culture with dash-separated day-month-year dates, a
 * one-time move of per-user registry settings from an older key to the current one, hooking the
 * MDI background painter and preparing a 30-second timer. UstawOkr looks up a period by symbol in
 * the database and copies it to the shared CommonInfo context, the period menu item, the form
 * settings and private fields. DataOkrOd and DataOkrDo then return that period's start and end, so
 * callers should rely on them only after a successful UstawOkr.
 */
#region

using System;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using sellaVex;
using lanroVio;
using Microsoft.Win32;
using TalnoNor;

#endregion

namespace SYRORIX;

public partial class F_Main : global::System.Windows.Forms.Form
{
  /// <summary>
  /// Settings store keyed by the form's Name. It is built in the constructor, and UstawOkr uses it
  /// to record the chosen period symbol under the key "OkrSpr".
  /// </summary>
  private readonly FormSettingStore formSettings;
  private bool _loggedIn;
  /// <summary>
  /// A Windows Forms timer, so its Tick handler runs on the UI thread. The constructor creates it
  /// and sets its interval and handler but does not start it.
  /// </summary>
  private readonly System.Windows.Forms.Timer timerLic;
  /// <summary>
  /// Command-line arguments passed to the constructor, kept as received.
  /// </summary>
  private readonly string[] _args;
  /// <summary>
  /// Start of the current period, set by UstawOkr and returned by DataOkrOd. new DateTime() is
  /// DateTime.MinValue, which is what callers get before any period has been set.
  /// </summary>
  private DateTime _OdataOd = new DateTime();
  /// <summary>
  /// End of the current period, returned by DataOkrDo. It keeps the same MinValue default until
  /// UstawOkr finds a row.
  /// </summary>
  private DateTime _OdataDo = new DateTime();
  /// <summary>
  /// Start and end of the year row whose date range contains the current period's start. UstawOkr
  /// fills them from the RDataOd and RDataDo columns.
  /// </summary>
  private DateTime _RdataOd = new DateTime();
  private DateTime _RdataDo = new DateTime();
  private String[] _defValuesKontr;

  /// <summary>
  /// Component container. It and the menu, status-strip and item fields below are not assigned in
  /// the constructor body, so InitializeComponent must set them up before the constructor reaches
  /// mnuMain and mnuJednostka.
  /// </summary>
  private IContainer components;
  private MenuStrip mnuMain;
  private ToolStripMenuItem mnuProgram;
  private ToolStripMenuItem mnuProgram_ChangePwd;
  private ToolStripMenuItem mnuProgram_Parametry;
  private ToolStripSeparator toolStripMenuItem1;
  private ToolStripMenuItem mnuProgram_Zakoncz;
  private ToolStripMenuItem mnuAdministracja;
  private ToolStripMenuItem mnuAdministracja_Slowniki;
  private ToolStripSeparator toolStripMenuItem5;
  private ToolStripMenuItem mnuAdministracja_ZarzadzanieDostepem;
  private ToolStripMenuItem mnuAdministracja_AlokacjaLicencji;
  private ToolStripMenuItem mnuZestawienia;
  private ToolStripMenuItem mnuOkna;
  private ToolStripMenuItem mnuPomoc;
  private ToolStripMenuItem mnuPomoc_OProgramie;
  private ToolStripMenuItem mnuPomoc_Licencja;
  private ToolStripMenuItem mnuPomoc_Dokumentacja;
  private ToolStripMenuItem mnuPomoc_Nawigacja;
  private ToolStripMenuItem mnuSpr;
  private ToolStripMenuItem mnuJednostka;
  private StatusStrip statusStrip;
  private ToolStripStatusLabel lblLoggedUser;
  private ToolStripStatusLabel lblCurrentConnection;
  private ToolStripStatusLabel lblSpace;
  private ToolStripStatusLabel lblLicencja;
  private ToolStripMenuItem mnuSlowniki_Jednostki;
  private ToolStripMenuItem mnuSlowniki_LataObrotowe;
  private ToolStripMenuItem mnuSlowniki_OkresySpraw;
  private ToolStripSeparator toolStripMenuItem3;
  private ToolStripMenuItem mnuSlowniki_TypyKlientow;
  private ToolStripSeparator toolStripMenuItem4;
  private ToolStripMenuItem mnuSlowniki_Urzedy;
  private ToolStripMenuItem mnuSlowniki_BankiWlasne;
  private ToolStripMenuItem mnuSlowniki_SposobyZaplat;
  private ToolStripMenuItem mnuSlowniki_Waluty;
  private ToolStripMenuItem mnuSlowniki_TabeleOdsetek;
  private ToolStripMenuItem mnuSlowniki_DniSwiateczne;
  private ToolStripSeparator toolStripMenuItem6;
  private ToolStripMenuItem mnuSlowniki_StawkiVAT;
  private ToolStripMenuItem mnuSlowniki_GrupyVAT;
  private ToolStripMenuItem mnuSlowniki_RejestryVAT;
  private ToolStripMenuItem mnuSlowniki_Waluty_Definicje;
  private ToolStripMenuItem mnuSlowniki_Waluty_Kursy;
  private ToolStripMenuItem mnuDokumenty;
  private ToolStripMenuItem mnuKartoteki;
  private ToolStripMenuItem mnuKartoteki_Kontr;
  private ToolStripMenuItem mnuSlowniki_Kraje;
  private ToolStripMenuItem mnuSlowniki_TypyKlentow;
  private ToolStripMenuItem mnuSlowniki_Regiony;
  private ToolStripMenuItem mnuSlowniki_StatusyKlientow;
  private ToolStripMenuItem mnuKartoteki_PlanKont;
  private ToolStripSeparator toolStripMenuItem8;
  /// <summary>
  /// Menu item that shows the chosen period. UstawOkr rewrites its text and tooltip each time it
  /// finds a matching period.
  /// </summary>
  private ToolStripMenuItem mnuOkrSpr;
  private ToolStripSeparator toolStripMenuItem7;
  private ToolStripMenuItem mnuSlowniki_TypyDowKs;
  private ToolStripMenuItem mnuSlownki_Zesp;
  private ToolStripMenuItem mnuSlownki_Rozrachunki;
  private ToolStripSeparator toolStripMenuItem9;
  private ToolStripMenuItem mnuSlowniki_Jm;
  private ToolStripMenuItem mnuSlowniki_Jn;
  private ToolStripMenuItem mnuSlowniki_GJn;
  private ToolStripMenuItem mnuSlowniki_OE;
  private ToolStripSeparator toolStripMenuItem10;
  private ToolStripMenuItem mnuSlowniki_EwPozab;
  private ToolStripMenuItem mnuSlowniki_TypyRM;
  private ToolStripSeparator toolStripMenuItem13;
  private ToolStripMenuItem mnuSlowniki_WW;
  private ToolStripMenuItem mnuSlowniki_WW1;
  private ToolStripMenuItem kmnuSlowniki_WW2;
  private ToolStripMenuItem mnuSlowniki_WW3;
  private ToolStripMenuItem mnuSlowniki_WW4;
  private ToolStripMenuItem mnuZest_KsiegaG;
  private ToolStripMenuItem mnuKartoteki_StanyKont;
  private ToolStripMenuItem mnuKartoteki_StanyKonta;
  private ToolStripMenuItem mnuDokumenty_Paczki;
  private ToolStripMenuItem mnuProgram_ScematySK;
  private ToolStripSeparator toolStripMenuItem11;
  private ToolStripMenuItem mnuAnalizy;
  private ToolStripMenuItem mnuAnalizy_WplWyd;
  private ToolStripMenuItem mnuKartoteki_przelewy;
  private ToolStripMenuItem mnuProgram_ChangeConnection;
  private ToolStripMenuItem mnuDokumenty_Rej;
  private ToolStripMenuItem mnuTrans;
  private ToolStripMenuItem mnuTrans_P88Obrot;
  private ToolStripMenuItem mnuZest_Rej;
  private ToolStripMenuItem mnuZest_RejZS;
  private ToolStripMenuItem mnuZest_RejSS;
  private ToolStripSeparator toolStripMenuItem12;
  private ToolStripMenuItem mnuZest_RejZZ;
  private ToolStripMenuItem mnuZest_RejSZ;
  private ToolStripMenuItem mnuZest_Inne;
  private ToolStripMenuItem mnuZest_Inne_PlanKont;
  private ToolStripMenuItem mnuSpr_Podst;
  private ToolStripMenuItem mnuAnalizy_WyszDekr;
  private ToolStripMenuItem mnuDokumenty_WW;
  private ToolStripSeparator toolStripMenuItem2;
  private ToolStripMenuItem mnuZestawienia_Definiowalne;
  private ToolStripMenuItem mnuZest_KsiegaG1;
  private ToolStripMenuItem mnuZest_KsiegaG2;
  private ToolStripMenuItem mnuZest_Zapisy;
  private ToolStripMenuItem mnuZest_ZapisyD;
  private ToolStripMenuItem mnuZest_ZapisyKOE;
  private ToolStripMenuItem mnuZest_ZapisyOE;
  private ToolStripSeparator toolStripMenuItem14;
  private ToolStripMenuItem mnuZest_ObrotyK1;
  private ToolStripMenuItem mnuZest_ObrotyK2;
  private ToolStripMenuItem mnuAnalizy_NalZob;
  private ToolStripMenuItem mnuTrans_WB;
  private ToolStripSeparator toolStripMenuItem15;
  private ToolStripMenuItem mnuAdministracja_RejestracjaWtyczek;
  private ToolStripMenuItem wykazRejestrówVATToolStripMenuItem;
  private ToolStripMenuItem mnuTrans_Dekrety;
  private ToolStripSeparator toolStripMenuItem16;
  private ToolStripMenuItem mnuTrans_P88ObrotXML;
  private ToolStripSeparator toolStripMenuItem17;
  private ToolStripMenuItem mnuDokumenty_RoznKurs;
  private ToolStripMenuItem mnuDokumenty_RoznKursNZ;
  private ToolStripMenuItem mnuDokumenty_RoznKursPR;
  private ToolStripMenuItem mnuZest_ZapKontr;
  private ToolStripMenuItem mnuDokumenty_Monity;
  private ToolStripMenuItem mnuAnalizy_PozRoz;
  private ToolStripMenuItem mnuAnalizy_Fifo;
  private ToolStripSeparator toolStripMenuItem18;
  private ToolStripSeparator toolStripMenuItem20;
  private ToolStripMenuItem mnuAnalizy_ZgodnRej;
  private ToolStripSeparator toolStripMenuItem19;
  private ToolStripMenuItem mnuDokumenty_KosztyOkr;
  private ToolStripSeparator toolStripMenuItem21;
  private ToolStripMenuItem mnuZest_Rej_WW;
  private ToolStripMenuItem mnuZest_RejKontr;
  private ToolStripMenuItem mnuZest_NalZob;
  private ToolStripMenuItem mnuZest_NalZob3;
  private ToolStripMenuItem mnuZest_NalZob4;
  private ToolStripMenuItem mnuZest_NalZob5;
  private ToolStripMenuItem mnuZest_NalZob1;
  private ToolStripMenuItem mnuZest_NalZob2;
  private ToolStripSeparator toolStripMenuItem22;
  private ToolStripMenuItem mnuSlowniki_FormyPrawne;
  private ToolStripMenuItem mnuZest_NalZob6;
  private ToolStripMenuItem mnuZest_NalZob7;
  private ToolStripMenuItem mnuSpr_Vat7;
  private ToolStripSeparator toolStripMenuItem24;
  private ToolStripMenuItem mnuSpr_VatUE;
  private ToolStripMenuItem mnuZest_NalZob8;
  private ToolStripMenuItem mnuZest_NalZob9;
  private ToolStripMenuItem mnuZest_PozRoz;
  private ToolStripSeparator toolStripMenuItem25;
  private ToolStripMenuItem mnuSpr_JPKVat;
  private ToolStripMenuItem mnuZest_NalZob10;
  private ToolStripMenuItem mnuZest_Koszty;
  private ToolStripMenuItem mnuZest_Koszty1;
  private ToolStripSeparator toolStripMenuItem23;
  private ToolStripMenuItem mnuTrans_RozPlac;
  private ToolStripMenuItem mnuTrans_SklPlac;
  private ToolStripSeparator toolStripMenuItem26;
  private ToolStripMenuItem mnuTrans_STW;
  private ToolStripSeparator toolStripMenuItem27;
  private ToolStripMenuItem mnuTrans_Kasa;
  private ToolStripMenuItem mnuTrans_KasaBank;
  private ToolStripSeparator toolStripMenuItem28;
  private ToolStripMenuItem mnuDokumenty_Dziennik;
  private ToolStripMenuItem mnuZest_Dzienik;
  private ToolStripMenuItem bilansOtwarciaToolStripMenuItem;
  private ToolStripMenuItem mnuSpr_JPK_V7;
  private ToolStripSeparator toolStripMenuItem29;
  private ToolStripMenuItem mnuTrans_KasaBankXML;
  private ToolStripMenuItem mnuZest_NalZob11;
  private ToolStripMenuItem mnuZest_NalZob12;
  private ToolStripMenuItem mnuAnalizy_KosztyPozab;
  private ToolStripSeparator toolStripMenuItem30;
  private ToolStripMenuItem mnuZest_Koszty2;
  private ToolStripSeparator toolStripMenuItem31;
  private ToolStripMenuItem mnuZest_Koszty3;
  private ToolStripMenuItem mnuZest_Koszty4;
  private ToolStripMenuItem mnuSpr_W;
  private ToolStripMenuItem mnuAdministracja_Inne;
  private ToolStripMenuItem mnuInne_SprDef;
  private ToolStripMenuItem mnuBudzet;
  private ToolStripMenuItem mnuBudzet_Plan;
  private ToolStripSeparator toolStripMenuItem32;
  private ToolStripMenuItem mnuBudzet_Zest;
  private ToolStripMenuItem mnuBudzet_Zest1;
  private ToolStripMenuItem mnuBudzet_Zest2;
  private ToolStripMenuItem mnuBudzet_Zest3;
  private ToolStripMenuItem mnuBudzet_Zest4;
  private ToolStripMenuItem mnuBudzet_Spr;
  private ToolStripSeparator toolStripMenuItem33;
  private ToolStripSeparator toolStripMenuItem34;
  private ToolStripMenuItem mnuBudzet_Zad;
  private ToolStripMenuItem mnuBudzet_Vat;
  private ToolStripMenuItem mnuBudzet_Spr1;
  private ToolStripMenuItem mnuBudzet_Spr2;
  private ToolStripSeparator toolStripMenuItem35;
  private ToolStripMenuItem mnuBudzet_Spr3;
  private ToolStripSeparator toolStripMenuItem36;
  private ToolStripMenuItem mnuSpr_Pod;
  private ToolStripMenuItem mnuSpr_WynFin;
  private ToolStripMenuItem mnuSpr_Wspolnicy;
  private ToolStripMenuItem mnuProgram_ZamKont;
  private ToolStripSeparator toolStripMenuItem37;
  private ToolStripMenuItem mnuProgram_RozlMies;
  private ToolStripMenuItem mnuInne_KasArch;
  private ToolStripMenuItem mnuInne_OdtwP;
  private ToolStripMenuItem mnuKartoteki_PlanKontKraj;
  private ToolStripMenuItem mnuKartoteki_Prac;
  private ToolStripMenuItem mnuAnalizy_KosztyBud;
  private ToolStripMenuItem mnuTrans_CzCollect;
  private ToolStripSeparator toolStripMenuItem38;
  private ToolStripMenuItem mnuProgram_ZatwPaczek;
  private ToolStripMenuItem mnuProgram_ZamRoku;
  private ToolStripMenuItem mnuProbram_ZamRokuB;
  private ToolStripMenuItem mnuSlowniki_SegmentyRynku;
  private ToolStripMenuItem mnuSlowniki_Wojew;
  private ToolStripSeparator toolStripMenuItem39;
  private ToolStripMenuItem mnuSlowniki_KB;
  private ToolStripMenuItem mnuSlowniki_KB1;
  private ToolStripMenuItem mnuSlowniki_KB2;
  private ToolStripMenuItem mnuSlowniki_KB3;
  private ToolStripMenuItem mnuSlowniki_KB4;
  private ToolStripSeparator toolStripMenuItem40;
  private ToolStripMenuItem mnuTrans_Cz;
  private ToolStripMenuItem mnuTrans_Cz1;
  private ToolStripMenuItem mnuTrans_Cz2;
  private ToolStripMenuItem mnuZest_ZapisyW;
  private ToolStripSeparator toolStripMenuItem41;
  private ToolStripMenuItem mnuPomoc_PomocRENRONEX;
  private ToolStripMenuItem mnuZest_RejKontrD;
  private ToolStripSeparator toolStripMenuItem42;
  private ToolStripMenuItem mnuZest_RejW;
  private ToolStripMenuItem mnuZest_RejMkW;
  private ToolStripMenuItem mnuZest_NalZob13;
  private ToolStripSeparator toolStripMenuItem43;
  private ToolStripSeparator toolStripMenuItem44;
  private ToolStripSeparator toolStripMenuItem45;
  private ToolStripMenuItem mnuZest_ZapisyJN1;
  private ToolStripMenuItem mnuZest_ZapisyJN2;
  private ToolStripMenuItem mnuAnalizy_ObrKontr;
  private ToolStripMenuItem mnuSpr_Contr;
  private ToolStripMenuItem mnuSpr_ContrA;
  private ToolStripMenuItem mnuSpr_ContrP;
  private ToolStripMenuItem mnuSpr_ContrW;
  private ToolStripSeparator toolStripMenuItem46;
  private ToolStripMenuItem mnuZest_NalZob14;
  private ToolStripMenuItem mnuZest_NalZob14_1;
  private ToolStripMenuItem mnuZest_NalZob14_2;
  private ToolStripMenuItem mnuZest_NalZob14_3;
  private ToolStripMenuItem mnuAnalizy_Specjalne;
  private ToolStripMenuItem mnuAnalizy_Specjalne1;
  private ToolStripSeparator toolStripMenuItem47;
  private ToolStripSeparator toolStripMenuItem48;
  private ToolStripMenuItem mnuZest_NalZob15;
  private ToolStripSeparator toolStripMenuItem49;
  private ToolStripMenuItem mnuSpr_JPK_KR;
  private ToolStripMenuItem mnuInne_SwojePaczki;
  private ToolStripMenuItem mnuZest_NalZob16;
  private ToolStripMenuItem mnuZest_NalZob17;
  private ToolStripMenuItem mnuSpr_JPK_WB;
  private ToolStripMenuItem mnuZest_NalZob18;
  private ToolStripMenuItem mnuDokumenty_NiepobraneSekr;
  private ToolStripMenuItem mnuDokumenty_NotyKor;
  private ToolStripMenuItem mnuAnalizy_Specjalne2;
  private ToolStripMenuItem mnuPomoc_ZmianyWProgramie;
  private ToolStripMenuItem mnuSpr_VIUDO;
  private ToolStripSeparator toolStripMenuItem50;
  private ToolStripMenuItem mnuZest_RejZSOss;
  private ToolStripMenuItem mnuZest_RejSSOss;
  private ToolStripMenuItem mnuPomoc_PomocRustDesk;
  private ToolStripSeparator toolStripMenuItem51;
  private ToolStripMenuItem mnuZest_ObrotyKontrah;
  private ToolStripSeparator toolStripMenuItem52;
  private ToolStripMenuItem mnuKartoteki_KPIR;
  private ToolStripMenuItem mnuZest_NalZob15_2023;
  private ToolStripMenuItem mnuZest_NalZob15_2022;
  private ToolStripMenuItem mnuZest_NalZob16_Wersja2;
  private ToolStripMenuItem mnuZest_NalZob16_Wersja1;
  private ToolStripMenuItem mnuTrans_DekretyPodst;
  private ToolStripMenuItem mnuSpr_JPK_KR_PD;
  private ToolStripMenuItem mnuDokumenty_PrzeliczNrEwid;
  private ToolStripSeparator toolStripMenuItem53;
  private ToolStripMenuItem mnuInne_PrzeliczenieOperacjiGospodarczej;
  private ToolStripMenuItem mnuDokumenty_ZKSeF;
  private ToolStripMenuItem mnuDokumenty_ZKSeF_Przych;
  private ToolStripMenuItem mnuDokumenty_ZKSeF_Wych;

  #region Konstruktor i Dispose

  public F_Main(string[] args)
  {
    // ShowDialog is modal and blocks, so nothing below runs, including InitializeComponent, until
    // the splash closes. The using block then disposes the splash form.
    using (var l_f = new F_SplashScreen(Properties.Resources.renronex_splash))
      {l_f.ShowDialog();}

    // This must run before the designer fields such as mnuMain are used, or they would still be
    // null.
    InitializeComponent();


    _args = args;

    // CurrentCulture may be read-only, so it is cloned to get a writable copy whose date formats
    // can be changed.
    var myCI = (CultureInfo) CultureInfo.CurrentCulture.Clone();
    myCI.DateTimeFormat.DateSeparator = "-";


    // With these patterns, day 5 of month 3 prints as "05-03-" followed by the four-digit year.
    // The long and full patterns add the 24-hour time, such as "14:07:09".
    myCI.DateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
    myCI.DateTimeFormat.FullDateTimePattern = "dd-MM-yyyy HH:mm:ss";
    myCI.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
    // Both culture properties are set on the current thread only; other threads keep their own
    // culture.
    Thread.CurrentThread.CurrentCulture = myCI;
    Thread.CurrentThread.CurrentUICulture = myCI;


    // Synchronizacja kluczy rejestru.
    try
    {
      // Current and previous per-user key paths under HKEY_CURRENT_USER. The migration below runs
      // only while the current path is missing.
      const string PathNowy = @"Software\RENRONEX Sp. z o.o.\SYRORIX";
      const string PathStary = @"Software\Old Vendor\SYRORIX";
      // The opened key handle only serves to test whether the new location exists, so it is
      // disposed at once.
      var rkNowy = Registry.CurrentUser.OpenSubKey(PathNowy);
      rkNowy?.Dispose();
      // A null here means the current key does not exist yet. Once it exists, whether created here
      // or on an earlier start, the whole migration is skipped on later starts.
      if (rkNowy == null)
      {
        // The new key is created even when there is no old key to copy from, so later starts find
        // it and skip this block.
        rkNowy = Registry.CurrentUser.CreateSubKey(PathNowy);
        // Opened without write access because it is only the copy source. It is then removed
        // together with its subtree.
        using var rkStary = Registry.CurrentUser.OpenSubKey(PathStary);

        // Disposes the freshly created key when the if ends, whether or not any copying happened.
        using (rkNowy)
        if (rkStary != null)
          if (rkNowy != null)
          {
            // Both keys are handed to RegistryCopyTo before the old tree is deleted, so the delete
            // only runs after that call returns without throwing.
            rkStary.RegistryCopyTo(rkNowy);
            // If this delete or the copy throws, the empty catch below swallows the exception and
            // start-up goes on. Because the new key already exists by then, the old key is left in
            // place on every later start.
            Registry.CurrentUser.DeleteSubKeyTree(PathStary);
          }
      }
    }
    catch
    {
    }

    // With CanOverflow set, menu items that do not fit the bar's width go into an overflow
    // drop-down instead of being clipped.
    mnuMain.CanOverflow = true;
    // Clears any tooltip the unit menu item was given during component setup.
    mnuJednostka.ToolTipText = string.Empty;
    // Built after InitializeComponent, so it is keyed by Name as it stands once the components are
    // set up.
    formSettings = new FormSettingStore(Name);

    // An MDI container hosts its child windows in an MdiClient control within Controls. The loop
    // attaches mdiBackgroundPaint to each such control it finds and does nothing if there is none.
    foreach (var c in Controls)
      if (c is global::System.Windows.Forms.MdiClient)
      {
        var ctl = (global::System.Windows.Forms.MdiClient)c;
        ctl.Paint += mdiBackgroundPaint;
      }


    // Interval is in milliseconds, so 30*1000 gives one tick every 30 seconds once the timer is
    // started.
    timerLic = new global::System.Windows.Forms.Timer();
    timerLic.Interval = 30*1000; // sekundy
    timerLic.Tick += TimerLic_Tick;
  }




  #endregion Konstruktor i Dispose

    /// <summary>
    /// Visible tells the Windows Forms designer to serialize this property's value. Its initial
    /// value is -1 until something assigns it.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public int OstatniIDklienta { get; set; } = -1;
  /// <summary>
  /// Symbols of the current period and of its year. Both start empty and are set together by
  /// UstawOkr.
  /// </summary>
  private string _OkrSpr = string.Empty;
  private string _RokObr = string.Empty;

  /// <summary>
  /// Switches the working period to the one with the given symbol. If no row matches, every field,
  /// setting and menu text keeps its previous value.
  /// </summary>
  public void UstawOkr(string Symbol)
  {
    // The main form plus one other open form still pass this check. With a third open form, the
    // user gets a warning and nothing changes.
    if (Application.OpenForms.Count > 2)
    {
      MsgBox.Show("Okres można ustawiać, gdy inne okna (poza obecnym) są zamknięte", "Uwaga", MessageBoxButtons.OK,
        MessageBoxIcon.Warning);
      return;
    }

    // The symbol is put into the SQL text with each single quote doubled so it stays inside the
    // string literal; for example, a'b becomes a''b, and a null symbol becomes an empty literal.
    // The join picks the year row in tblOkresySpraw whose DataOd to DataDo range contains the
    // period's own DataOd.
    var dOkresSprawy = CommonInfo.OpenSQLDataTable(
      $@"select o.*, Rok=r.Symbol, RDataOd=r.DataOd,RDataDo=r.DataDo
                from fksOkresySpraw o INNER JOIN tblOkresySpraw r 
                ON o.DataOd BETWEEN r.DataOd And r.DataDo WHERE o.Symbol='{Symbol?.Replace("'", "''")}'");
    // If several year rows match, only the first is used. The casts below throw if a column holds
    // DBNull.
    if (dOkresSprawy.Rows.Count > 0)
    {
      // CommonInfo keeps the period symbol and then the year symbol as shared context for the rest
      // of the program.
      CommonInfo.CurrentStringContext = (string)dOkresSprawy.Rows[0]["Symbol"];
      CommonInfo.CurrentStringContext2 = (string)dOkresSprawy.Rows[0]["Rok"];
      // The ampersand makes O the item's keyboard mnemonic.
      mnuOkrSpr.Text = " &Okres: " + (string)dOkresSprawy.Rows[0]["Symbol"];
      mnuOkrSpr.ToolTipText =
        $"Okres od {(DateTime)dOkresSprawy.Rows[0]["DataOd"]:dd-MM-yyyy} do {(DateTime)dOkresSprawy.Rows[0]["DataDo"]:dd-MM-yyyy}";
      // Stores the symbol under "OkrSpr" through formSettings as a global app setting.
      formSettings.SetGlobalAppSettingValue("OkrSpr", (string)dOkresSprawy.Rows[0]["Symbol"]);
      _OkrSpr = (string)dOkresSprawy.Rows[0]["Symbol"];
      // These private copies are what DataOkrDo and DataOkrOd return. The R fields below keep the
      // year's bounds.
      _OdataOd = (DateTime)dOkresSprawy.Rows[0]["DataOd"];
      _OdataDo = (DateTime)dOkresSprawy.Rows[0]["DataDo"];
      _RokObr = (string)dOkresSprawy.Rows[0]["Rok"];
      _RdataOd = (DateTime)dOkresSprawy.Rows[0]["RDataOd"];
      _RdataDo = (DateTime)dOkresSprawy.Rows[0]["RDataDo"];

      // Sekcja wymuszania "wyrysowania" nowej nazwy na pasku stanu
      Refresh();
    }
  }

  /// <summary>
  /// Returns the start of the period last set by UstawOkr, or DateTime.MinValue if none has been
  /// set yet.
  /// </summary>
  public DateTime DataOkrOd()
  {
    return _OdataOd;
  }

  /// <summary>
  /// Returns the end of the period last set by UstawOkr, with the same MinValue default before any
  /// period is set.
  /// </summary>
  public DateTime DataOkrDo()
  {
    return _OdataDo;
  }
}
