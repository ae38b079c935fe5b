/*
 * Main window for sales documents. The constructor shows a splash screen and builds the controls.
 * It then switches the UI thread to a culture with hyphenated day-month-year dates, moves per-user
 * registry settings from an old key to a new one, and sets the SQL timeout. StartAppLogin runs the
 * start-up chain in a fixed order: login, connection, licence checks and activation, version match
 * against the database, module access, warehouse choice, fiscal year, mail settings and sales
 * parameters. Each early return false in StartAppLogin comes right after Application.ExitThread.
 * Results go to the shared static CommonInfo and DetalParams, which the rest of the module reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;

using Microsoft.Data.SqlClient;
using GUSLib;
using ProgInfo;
using FastReport;
using LicService.Abstractions;
using lanroVio;
using sellaVex;
using TorsaTec;
using System.Globalization;


namespace ZalneVo
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Ustawienia formy przechowywane przez FormSettingStore.
        /// </summary>
        private readonly FormSettingStore formSettings;

        /// <summary>
        /// Argumenty wiersza poleceń.
        /// </summary>
        private readonly string[] _args;

        /// <summary>
        /// Czy login poprawny?
        /// </summary>
        private bool _loggedIn = false;

        /// <summary>
        /// Czy zezwalamy na podgląd ceny zakupu?
        /// </summary>
        private bool _showPurchisePrice = false;

        /// <summary>
        /// Odjąć rabat od ceny brutto?
        /// </summary>
        private bool _kodSprz_OdBrutto;

        /// <summary>
        /// Odjąć raba od ceny brutto podczas korekty?
        /// </summary>
        private bool _kodKor_OdBrutto;

        /// <summary>
        /// Wyświetlać towary jako usługi?
        /// </summary>
        private bool _wkUslugi = false;

        private bool _tylkoSprzedaz = true;

        private string _segmentRynku = string.Empty;

        private string _maskaDokMag = "";
        private short _wkWybrane = -1;
        private string _VAT = string.Empty;
        /// <summary>
        /// -1 means no default customer; StartAppLogin reloads it from the DefaultCustomer global
        /// setting and falls back to -1 when that value is not an integer.
        /// </summary>
        private int _domyslnyKlient = -1;
        private string _maska = "";
        private string poprzedniIndeks = string.Empty;
        private short _JK = -1;
        private int _MR = 1;
        private string _sz_gotowka = string.Empty;
        private string _sz_karta = string.Empty;
        private string _sz_inne = string.Empty;
        private string nrRej = string.Empty;

        /// <summary>
        /// Precyzja ilości usług (SPRZEDAZ/LICZ_DECYMALNIE).
        /// </summary>
        private int _precyzja = 0;

        /// <summary>
        /// TymczasowoSumaVAT.
        /// </summary>
        private decimal sumaVAT = 0;

        /// <summary>
        /// Czy rejestr kasowy w bazie?
        /// </summary>
        private bool _rejKB = false;

        /// <summary>
        /// Numer seryjny bieżącej dostawy UST.
        /// </summary>
        private int? _IDDostawy = null;

        private bool _LiczycWStu = false;

        /// <summary>
        /// Czy używać klawiatury ekranowej?
        /// </summary>
        private bool useOnScreenKbd = false;

        /// <summary>
        /// Czy w ogóle używamy zegara?
        /// </summary>
        private bool useTimer = false;

        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private Microsoft.Data.SqlClient.SqlDataAdapter daDetail;

        /// <summary>
        /// Przechowuje aktualny maksymalny okres sprawozdawczy.
        /// </summary>
        DataTable tslOkresySpraw = new DataTable();

        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        BindingSource bsDetail = new BindingSource();
        DataTable dtDetail = new DataTable();

        lanroVio.DibalAP1 dibal;
        TorsaTec.F_WyborIndeksu frmWyborIndeksu;

        private System.ComponentModel.IContainer components;
        private GroupBox gbTop;
        private GroupBox gbLeft;
        private Label lblParagony;
        private GroupBox groupBox1;
        private Label lblTowary;
        private SplitContainer splitCont;
        private DataGridView dgDetail;
        private Panel panSuma;
        private Label lblSumaWartosc;
        private Label lblSuma;
        private DataGridView dgParagony;
        private Panel panKlawisze;
        private Panel panParagonyPar;
        private System.Windows.Forms.Timer timerLic;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblLoggedUser;
        private ToolStripStatusLabel lblCurrentConnection;
        private ToolStripStatusLabel lblSpace;
        private ToolStripStatusLabel lblLicencja;
        private Button btnRozliczenie;
        private lanroVio.DropDownButton btnUstawienia;
        private Button btnExit;
        private Button btnZmienKlienta;
        private gnCommonControls.gnComboBoxCtrl cbMiesiac;
        private gnCommonControls.gnComboBoxCtrl cbRokObr;
        private CheckBox chbOnlyOneUser;
        private Button btnNew;
        private Button btnPrint;
        private Button btnReturn;
        private gnCommonControls.gnTextBoxCtrl tbUpust;
        private Label lblUpust;
        private gnCommonControls.gnTextBoxCtrl tbCena;
        private Label lblCena;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private Label lblTowar;
        private gnCommonControls.gnTextBoxCtrl tbCenaPoUp;
        private Label lblPoUpuscie;
        private Button btnRemovePos;
        private Button btnAddPos;
        private Label lblJM;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private Label lblIlosc;
        private Button btnRemove;
        private Button btnClear;
        private Button btnUpustTotal;
        private Button btnGetWeight;
        private Label lblKlient;
        private ToolTip toolTip;
        private Button btnNewFV;
        private ContextMenuStrip cmsUstawienia;
        private ToolStripMenuItem cmsUstawienia_Ustawienia;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem cmsUstawienia_LataObr;
        private ToolStripMenuItem mnuUstawienia_ObsLic;
        private ToolStripMenuItem mnuUstawienia_AlokLic;
        private ToolStripMenuItem mnuUstawienia_ZarzadzanieDostepem;
        private ToolStripStatusLabel lblCurrMag;
        private ErrorProvider errorProv;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcIlosc;
        private DataGridViewTextBoxColumn dgcJM;
        private DataGridViewTextBoxColumn dgcCena;
        private DataGridViewTextBoxColumn dgcUp;
        private DataGridViewTextBoxColumn dgcVAT;
        private DataGridViewTextBoxColumn dgcWartosc;
        private Button btnIndeksZnajdz;
        private lanroVio.DropDownButton btnCalcIlosc;
        private ContextMenuStrip cmsCalc;
        private ToolStripMenuItem cmsCalc_Kalkulator;
        private ToolStripMenuItem cmsCalc_Opakowania;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuUstawienia_ImportCenZPliku;
        private ToolStripMenuItem mnuUstawienia_EksportSprzedazy;
        private ToolStripMenuItem mnuUstawienia_ImportIndeksow;
        private lanroVio.DropDownButton btnCeny;
        private ContextMenuStrip cmsCeny;
        private ToolStripMenuItem cmsCeny_Centralna;
        private ToolStripMenuItem cmsCeny_Segment;
        private Button btnImportKolektor;
        private ToolStripMenuItem mnuUstawienia_EksportKolektor;
        private DataGridViewTextBoxColumn dgcpTyp;
        private DataGridViewTextBoxColumn dgcpNrDokum;
        private DataGridViewTextBoxColumn dgcpDataWystawienia;
        private DataGridViewTextBoxColumn dgcpDF;
        private Label lblBiezacyStan;
        private Button btnSprawdzCeny;
        private Button btnImportBufor;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnuUstawienia_ZmianyWProgramie;
        private ToolStripMenuItem mnuUstawienia_Pomoc;
        private Button btnFilter;
        private ToolStripMenuItem mnuUstawuienia_PomocZdalna;
        private ToolStripMenuItem mnuUstawienia_PomocRustDesk;
        private Button btnImportWZ;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mnuUstawienia_RozkladDokWgGodzin;
        private ToolStripMenuItem mnuUstawienia_RozkladDokWgMinut;
        private Button btnKSK;
        private Button btnUpustyKlienta;
        private Button btnObroty;

        /// <summary>
        /// Okno główne.
        /// </summary>
        public F_Main(string[] args)
        {
            System.Globalization.CultureInfo c;

            // The splash is shown modally before InitializeComponent, so it closes before any of
            // this form's controls are built.
            using (var form = new lanroVio.F_SplashScreen(Properties.Resources.renronex_splash))
            { form.ShowDialog(); }

            InitializeComponent();
            _args = args;

            // The culture is cloned because the current culture object may be read-only, and the
            // clone is writable. With these patterns a short date prints as two-digit day,
            // two-digit month and four-digit year joined by hyphens, and the long and full
            // patterns add the 24-hour time.
            c = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            c.DateTimeFormat.DateSeparator = "-";
            c.DateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
            c.DateTimeFormat.FullDateTimePattern = "dd-MM-yyyy HH:mm:ss";
            c.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            // Only the thread running the constructor (the UI thread) gets this culture; threads
            // started later, such as the one in HelpWindow, are not changed here.
            System.Threading.Thread.CurrentThread.CurrentCulture = c;
            System.Threading.Thread.CurrentThread.CurrentUICulture = c;

            #region Ustawienia gridów

            // paragony
            dgParagony.AutoGenerateColumns = false;

            // With AutoGenerateColumns off, only the designer-defined columns show up, so their
            // header styles can be set here without being replaced by generated columns.
            dgcpDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcpDF.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // detal
            dgDetail.AutoGenerateColumns = false;

            // Text-like columns (unit, VAT) get centred headers, while numeric columns (quantity,
            // price, value) get right-aligned headers so they line up with their figures.
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWartosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            #endregion

            #region Migracja ustawień rejestru ze starej lokalizacji do nowej

            // Migration errors are swallowed by the empty catch below, so a registry problem never
            // stops the window from opening; settings then just start empty under the new key.
            try
            {
                const string NET10_REG_KEY = @"Software\RENRONEX Sp. z o.o.\ZALNEVO";
                const string NET8_REG_KEY = @"Software\Seldelia\ZALNEVO";

                var currentUserAddr = Microsoft.Win32.Registry.CurrentUser;

                // OpenSubKey returns null when the new key does not exist yet. The copy therefore
                // runs only on the first start without the new key; once it exists, the old key is
                // never read again.
                var key = currentUserAddr.OpenSubKey(NET10_REG_KEY);

                try
                {
                    if (key == null)
                    {
                        // The new key is created before the old one is looked up. On a machine
                        // with no old key this just leaves an empty new key, and migration is not
                        // attempted again.
                        key = currentUserAddr.CreateSubKey(NET10_REG_KEY);

                        var old_key = currentUserAddr.OpenSubKey(NET8_REG_KEY);
                        try
                        {
                            // Copying needs both handles. If the old key is missing nothing is
                            // copied, and the freshly created new key stays empty.
                            if (old_key != null && key != null)
                            {
                                old_key.RegistryCopyTo(key);

                                // usunięcie klucza ze starej lokalizacji
                                old_key.Close();
                                // The old handle is closed before its tree is deleted. The false
                                // argument makes a tree that is already missing a no-op instead of
                                // an exception.
                                currentUserAddr.DeleteSubKeyTree(NET8_REG_KEY, false);
                            }
                        }
                        finally
                        {
                            old_key?.Close();
                        }
                    }
                }
                finally
                {
                    // Both handles are closed in finally blocks, so they are released even when
                    // copying or deleting throws before the outer catch swallows the error.
                    key?.Close();
                }

            }
            catch
            { }

            #endregion

            // The store is keyed by this form's Name, so it is created after InitializeComponent
            // rather than in a field initializer.
            formSettings = new FormSettingStore(this.Name);

            // The sum label's Tag holds a decimal from the start, so anything that casts the Tag
            // to decimal finds zero before a total is set.
            lblSumaWartosc.Tag = decimal.Zero;

            UstawSQLTimeOut();
        }

        /// <summary>
        /// Opens the help window for the current module, with an optional topic tag. Any exception
        /// is shown as a message on a separate thread, so the caller never has to handle help
        /// failures.
        /// </summary>
        public static void HelpWindow(string tag = "")
        {
            try
            {
                using (var frmPomoc = new F_HelpWindow(CommonInfo.ModuleName, tag))
                { frmPomoc.ShowDialog(); }
            }
            catch (Exception ex)
            {
                // The error message is passed as the thread's start argument; the calling thread
                // does not wait for it.
                Thread t1 = new Thread(SplashInfoThread.DoWork);
                t1.Start($"Błąd: {ex.Message}");
            }
        }

        /// <summary>
        /// Wyłączenie autowalidacji przy zamykaniu okna.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // On WM_CLOSE, validation is turned off before the message is processed. That way a
            // control whose Validating handler cancels cannot keep the window from closing.
            if (m.Msg == 0x0010) // WM_CLOSE
            {
                this.AutoValidate = AutoValidate.Disable;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Przygotowanie tekstu do wstawienia w apostrofach do zapytania SQL.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            // Doubles every apostrophe so the value can sit inside single quotes in a SQL string,
            // e.g. it's becomes it''s. Null becomes an empty string.
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Runs the whole start-up chain after the window is built. It returns true only when every
        /// step passes. On any refusal it calls Application.ExitThread before returning false, so
        /// the caller must not go on using the form after false.
        /// </summary>
        private bool StartAppLogin()
        {
            // autoryzacja
            Text = Text + " wersja " + CommonInfo.AppVersion;
            // Cancelling the login dialog ends the application at once; nothing in CommonInfo has
            // been set at that point.
            using (var F1 = new lanroVio.F_Login())
            {
                if (F1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    F1.Dispose();
                    Application.ExitThread();
                    return false;
                }
                else
                {
                    CommonInfo.LoginName = F1.LoginName;
                    CommonInfo.UserName = F1.UserName;
                    CommonInfo.ConnectionString = F1.ConnString;
                    lblCurrentConnection.Text = F1.ConnectionName;

                    // Login types map as A to Admin and S to Serwis. Any other value, including an
                    // empty one, falls back to the ordinary User level with the most checks.
                    switch (F1.LoginType)
                    {
                        case "A":
                            CommonInfo.LoginType = TypesOfLogin.Admin;
                            break;
                        case "S":
                            CommonInfo.LoginType = TypesOfLogin.Serwis;
                            break;
                        default:
                            CommonInfo.LoginType = TypesOfLogin.User;
                            break;
                    }

                    F1.Dispose();
                }
                // The greeting uses the display name set just above, not the login name.
                lblLoggedUser.Text = "Witaj, " + CommonInfo.UserName.ToUpper() + " @";

                // Every later step queries the database through CommonInfo, so a failed connection
                // has to end start-up here.
                if (!CommonInfo.OpenConnection(false))
                {
                    Application.ExitThread();
                    return false;
                }
                Licence lic = new Licence(CommonInfo.ConnectionString);

                // Error number 1 leads to a demo licence being created. The later validity check
                // re-reads the licence, so a freshly created demo licence can let start-up
                // continue.
                if (!lic.LicenceIsValid(false) && lic.LicErrorNo == 1) lic.CreateDemoLic();

                CommonInfo.LicenceDateExp = lic.LicData;
                CommonInfo.LicenceNo = lic.LicNumer;
                CommonInfo.LicenceType = lic.LicTyp;
                CommonInfo.MachineID = lic.LicMachineId;
                CommonInfo.ModuleName = lic.LicNazwaMod;

                // The session id is reset and then ensured on the open connection, so each login
                // gets a fresh session rather than one left over from an earlier login.
                CommonInfo.ResetSessionId();
                CommonInfo.EnsureSessionId(CommonInfo.Conn);

                // Serwis logins skip the licence validity check entirely, just as they later skip
                // activation and the licence timer.
                if (CommonInfo.LoginType != TypesOfLogin.Serwis && !lic.LicenceIsValid(false))
                {
                    CommonInfo.ModuleName = lic.LicNazwaMod;

                    // Error 5 is a licence assignment problem. Users are told to ask an
                    // administrator, while Admin logins are sent straight to the licence
                    // management window. Either way the application then exits.
                    if (lic.LicErrorNo == 5)
                    {
                        if (CommonInfo.LoginType == TypesOfLogin.User)
                        {
                            MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "Poproś administratora o dodatkowe licencje lub zmianę przypisania");
                        }
                        else
                        {
                            MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "W następnym oknie będziesz mógł sprawdzić lub zmienić przypisanie");

                            using (var frm = new lanroVio.F_LicManagement(true))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        if (MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "W nastęnym oknie będziesz mógł wczytać poprawną licencję, pokazać okno wczytywania?", "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                        {
                            using (var frm = new lanroVio.F_ReadLicence(CommonInfo.ConnectionString, true))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }

                    // Even after the licence windows are used, start-up stops here; the corrected
                    // licence takes effect on the next launch.
                    Application.ExitThread();
                    return false;
                }

                // Licence type U is shown as perpetual with updates up to the expiry date. Any
                // other type is shown as valid until that date.
                lblLicencja.Text = "Licencja nr: " + CommonInfo.LicenceNo + (CommonInfo.LicenceType == "U" ? " bezterminowa, aktualizacje do " : " ważna do ") + CommonInfo.LicenceDateExp.ToShortDateString();
                this.Text = Text + " z dnia " + lic.LicAppBuildDate.ToShortDateString();

                // sprawdzenie wersji przy uruchomieniu aplikacji
                bool ignoreVersion = false;
                // A /v argument, matched without regard to case, skips the version comparison
                // below.
                if (_args != null && _args.Length > 0)
                {
                    for (int i = 0; i < _args.Length; i++)
                    {
                        if (_args[i].Equals("/v", StringComparison.CurrentCultureIgnoreCase))
                        {
                            ignoreVersion = true;
                            break;
                        }
                    }
                }

                if (!ignoreVersion)
                {
                    // A missing version in the database becomes an empty string, so Split still
                    // returns a one-element array and the loop below still runs.
                    var dbVersionArr = (CommonInfo.ReturnSingleValueFromSQL(string.Format("select NumerWersji from toolsysLicencja WHERE NazwaMod='{0}'", SqlLiteral(lic.LicNazwaMod))) as string ?? string.Empty).Split('.');
                    var appVersionArr = CommonInfo.AppVersion.Split('.');

                    int count = Convert.ToInt32(Math.Min(Math.Min(dbVersionArr.Length, appVersionArr.Length), 3));

                    for (int i = 0; i < count; i++)
                    {
                        var dbVersionPart = dbVersionArr[i].ParseOrDefault(0);
                        var appVersionPart = appVersionArr[i].ParseOrDefault(0);

                        if (dbVersionPart != appVersionPart)
                        {
                            MsgBox.Show($"Niezgodność wersji aplikacji z wersją zapisaną w bazie. \nWersja aplikacji: {string.Join(".", appVersionArr)}\nWersja w bazie: {string.Join(".", dbVersionArr)}\nDalsza praca nie jest możliwa");
                            if (CommonInfo.LoginType == TypesOfLogin.Serwis)
                            {
                                if (MsgBox.YesNo("Możesz skorygować numer wersji, jeżeli jesteś świadomy, że nie wpłynie to na działanie aplikacji, będziesz poproszony o hasło serwisowe, czy skorygować?", "Uwaga"))
                                {
                                    // Serwis logins can overwrite the stored version with the
                                    // application's own. The break then leaves the loop, so later
                                    // parts are not compared in this run.
                                    CommonInfo.ExecuteNonQuerySQL($"UPDATE toolSysLicencja SET NumerWersji='{SqlLiteral(CommonInfo.AppVersion)}' WHERE NazwaMod='{SqlLiteral(CommonInfo.ModuleName)}'");
                                    break;
                                }
                                else
                                {
                                    Application.ExitThread();
                                    return false;
                                }
                            }
                            else
                            {
                                Application.ExitThread();
                                return false;
                            }
                        }
                    }
                }

                // sprawdzenie uprawnienia do modułu w licencji lub uprawnień serwisowych login'a
                if (CommonInfo.LoginType == TypesOfLogin.User)
                {
                    // Only User logins need explicit module access; Admin and Serwis pass without
                    // it. The check and the rights lookup both use the upper-cased login name.
                    if (!lic.CheckDefaultAccess(CommonInfo.LoginName.ToUpper()))
                    {
                        MsgBox.Show("Użytkownik: " + CommonInfo.UserName.ToUpper() + " nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Application.ExitThread();
                        return false;
                    }

                    // Per-application rights are loaded only for User logins, so for other login
                    // types CommonInfo.AppsRights is left untouched here.
                    CommonInfo.AppsRights = lic.GetAppRights(CommonInfo.LoginName.ToUpper());
                }

                // Activation is asked for only when the licence is not yet activated, and never
                // for Serwis logins. Cancelling, entering a blank number or entering a wrong one
                // all end start-up.
                if (CommonInfo.LoginType != TypesOfLogin.Serwis && !lic.LicenceIsActivated())
                {
                    using (F_LicActivator f = new F_LicActivator())
                    {
                        if (f.ShowDialog() == DialogResult.Cancel)
                        {
                            Application.ExitThread();
                            return false;
                        }
                        else
                        {
                            if (f.ActivationNumber.Trim() == string.Empty)
                            {
                                Application.ExitThread();
                                return false;
                            }
                            // The number typed in must equal the one the licence computes,
                            // character for character.
                            if (f.ActivationNumber != lic.LicActivationNumber())
                            {
                                MsgBox.Show("Aktywacja nie powiodła się");
                                Application.ExitThread();
                                return false;
                            }
                            else
                            {
                                // A correct number is saved in the licence row, so later starts
                                // pass the activation check without this dialog.
                                CommonInfo.ExecuteNonQuerySQL($"UPDATE toolSysLicencja SET IDAktywacji='{SqlLiteral(f.ActivationNumber)}' WHERE NazwaMod='{SqlLiteral(CommonInfo.ModuleName)}'");
                            }
                        }
                    }
                }

                // odblokowanie timer'a
                if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                {
                    // The licence timer runs for every login except Serwis.
                    timerLic.Start();
                }
                

                // wybór magazynu
                var magFromConfig = formSettings.GetGlobalAppSettingValue("Magazyn", "-1").ParseOrDefault((short)0);

                // A stored warehouse of -1, the default when nothing is saved, always opens the
                // warehouse picker.
                if (magFromConfig == -1)
                {
                    WybierzMagazyn();
                }
                else
                {
                    if (CommonInfo.LoginType == TypesOfLogin.User)
                    {
                        // For User logins the saved warehouse is kept only if the user has access
                        // to it for this module (Dostep=1). A count of 0 opens the picker instead.
                        if (Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL($"""
                                                        SELECT COUNT(*) FROM tslMagazyn WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{SqlLiteral(CommonInfo.LoginName)}' AND NazwaMod = '{SqlLiteral(CommonInfo.ModuleName)}' AND Dostep=1 ) AND Nr_Mag={magFromConfig}
                                                        """)) == 0)

                        {
                            WybierzMagazyn();
                        }
                        else
                        {
                            CommonInfo.CurrentIDContext = magFromConfig;
                        }
                    }
                    else
                    {
                        // Admin and Serwis logins only need the saved warehouse to exist.
                        if (Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tslMagazyn WHERE Nr_Mag={magFromConfig}")) == 0)
                        {
                            WybierzMagazyn();
                        }
                        else
                        {
                            CommonInfo.CurrentIDContext = magFromConfig;
                        }
                    }
                }

                // jeżeli sie nie udalo rozpoznać magazynu, to koniec
                if (CommonInfo.CurrentIDContext == null)
                {
                    // A null context here means neither the saved setting nor the picker gave a
                    // warehouse. Users are stopped, while Admin and Serwis logins may create one.
                    if (CommonInfo.LoginType == TypesOfLogin.User)
                    {
                        MsgBox.Show("Nie wybrano magazynu lub użytkownik nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Application.ExitThread();
                        return false;
                    }
                    else if (MsgBox.YesNo("Nie wybrano magazynu, czy założyć nowy?", "Uwaga"))
                    {
                        // The new warehouse's number becomes the current context only when the
                        // dialog returns OK.
                        using (var frmMagNew = new TorsaTec.F_Magazyn_Add(-1, -1))
                        {
                            if (frmMagNew.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                CommonInfo.CurrentIDContext = frmMagNew.CurrNrMag;
                            }
                            else
                            {
                                MsgBox.Show("Brak bieżącego magazynu");
                                Application.ExitThread();
                                return false;
                            }
                        }
                    }
                    else
                    {
                        Application.ExitThread();
                        return false;
                    }

                }

                // czy dostep specjalny
                CommonInfo.InitSpecialRightsTable(CommonInfo.ModuleName, CommonInfo.LoginName, -1);

                // ustawienie roku obrotowego
                UstawRokObrotowy();

                // smtp
                CommonInfo.SMTPEmail = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", CommonInfo.ConnectionString);
                SmtpOAuthSettingsControl.LoadCommonInfo(); //polaczenie statyczne z CommonInfo, nie pasuje do schematu

                // The remaining mail settings are loaded only when a sender address is set. With
                // an empty address, the other SMTP fields in CommonInfo are not set here.
                if (CommonInfo.SMTPEmail.Length > 0)
                {
                    CommonInfo.SMTPSerwer = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString);
                    // The port text defaults to 0 and falls back to 0 when it is not a valid
                    // integer.
                    CommonInfo.SMTPPort = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "0").ParseOrDefault<int>(0);
                    CommonInfo.SMTPEnc = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", CommonInfo.ConnectionString, "brak");
                    // Authentication counts as on only when the stored value is exactly 1.
                    CommonInfo.SMTPAuth = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1";
                    CommonInfo.SMTPAccount = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString);
                    CommonInfo.SMTPPwd = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString);
                }

                UstawMaske();

                _domyslnyKlient = -1;
                // TryParse sets its out value to 0 on failure, so the explicit reset keeps -1, not
                // 0, as the no-default-customer value.
                if (!int.TryParse(formSettings.GetGlobalAppSettingValue("DefaultCustomer", "-1"), out _domyslnyKlient))
                { _domyslnyKlient = -1; }

                UstawInfoMagazyn();
                UstawKodyDok();

                // The default currency is read from a different module name than the current one,
                // so all modules share one value.
                DetalParams.walutaDomyslna = FormSettingStore.GetSysVarsText("RENRONEX-OBROT", "WAL", "PL", CommonInfo.ConnectionString, string.Empty);
                DetalParams.SzukajNazwyWewnatrzTekstu = formSettings.GetGlobalAppSettingValue("SzukajNazwyWewnatrzTekstu", "N") == "T";

                #region KSK
                // Flags stored as integers count as on only when equal to 1. The KSK_WK value
                // defaults to -1 when it is not set.
                DetalParams.KSK = FormSettingStore.GetSysVarsInt("RENRONEX-OBROT", "Sprzedaz", "KSK", CommonInfo.ConnectionString) == 1;
                DetalParams.KSK_WK = Convert.ToInt16(FormSettingStore.GetSysVarsInt("RENRONEX-OBROT", "Sprzedaz", "KSK_WK", CommonInfo.ConnectionString, -1));
                DetalParams.KSK_WyliczajObrot = FormSettingStore.GetSysVarsInt("RENRONEX-OBROT", "Sprzedaz", "KSK_WylObr", CommonInfo.ConnectionString) == 1;
                DetalParams.KSK_ObrotMies = FormSettingStore.GetSysVarsInt("RENRONEX-OBROT", "Sprzedaz", "KSK_WylObrMies", CommonInfo.ConnectionString);
                DetalParams.KSK_PozObr_1 = 0;
                DetalParams.KSK_PozRab_1 = 0;
                DetalParams.KSK_PozObr_2 = 0;
                DetalParams.KSK_PozRab_2 = 0;

                // The thresholds are stored as threshold:discount pairs separated by |. For
                // example, 1000:5|5000:10 gives PozObr_1=1000, PozRab_1=5, PozObr_2=5000 and
                // PozRab_2=10. Split always returns at least one element, so this branch always
                // runs.
                var values = FormSettingStore.GetSysVarsText("RENRONEX-OBROT", "Sprzedaz", "KSK_PozObr", CommonInfo.ConnectionString).Split('|');
                if (values.Length > 0)
                {
                    decimal value = 0;

                    var v = values[0].Split(':');
                    if (v.Length == 2)
                    {
                        // Numbers are parsed with the invariant culture, so the decimal separator
                        // must be a dot whatever the thread culture. A failed parse sets the out
                        // value to 0, so that threshold or discount becomes 0.
                        decimal.TryParse(v[0], NumberStyles.Number, CultureInfo.InvariantCulture, out value); DetalParams.KSK_PozObr_1 = value;
                        decimal.TryParse(v[1], NumberStyles.Number, CultureInfo.InvariantCulture, out value); DetalParams.KSK_PozRab_1 = value;
                    }

                    // Only the first two pairs are read; any further pairs are ignored.
                    if (values.Length >= 2)
                    {
                        v = values[1].Split(':');
                        if (v.Length == 2)
                        {
                            decimal.TryParse(v[0], NumberStyles.Number, CultureInfo.InvariantCulture, out value); DetalParams.KSK_PozObr_2 = value;
                            decimal.TryParse(v[1], NumberStyles.Number, CultureInfo.InvariantCulture, out value); DetalParams.KSK_PozRab_2 = value;
                        }
                    }
                }

                #endregion

                UstawCenySegmentowe();

                // The invoice button shows only when the BezFaktur setting is N. Its default T
                // keeps the button hidden.
                btnNewFV.Visible = formSettings.GetGlobalAppSettingValue("BezFaktur", "T") == "N";

                // The start event is captured only after every check has passed and all settings
                // are loaded.
                Telemetry.Capture("application_started", null);

                // Returning true means CommonInfo now holds the login, connection, licence,
                // warehouse context and mail settings that the rest of the window depends on.
                return true;
            }
        }
    }
}
