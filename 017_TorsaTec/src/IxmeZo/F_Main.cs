/*
 * The main window of a warehouse application built around tool issues, returns, regeneration,
 * disposal and purchase documents. When the window is first shown, StartUpApplication disables it
 * and runs StartAppLogin once. That login step covers sign-in, licence validation, version
 * comparison, user access, activation, choosing the warehouse and fiscal period, and mail
 * settings. The form is then enabled, and UstawKodyDok turns the main buttons on or off from
 * document codes kept in the global settings. State is shared through the static CommonInfo and
 * P88ObrNarzSettings, which these methods fill in a fixed order. Each button handler opens a modal
 * form and passes it the document codes stored in the buttons' Tag values.
 */
using lanroVio;
using Microsoft.Win32;
using ElteTec;
using IxmeZo;
using IxmeZo.Properties;
using TorsaTec;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace IxmeZo
{
    public partial class F_Main : Form
    {
        #region Variables
        /// <summary>
        /// Holds the row of the currently chosen fiscal period. UstawRokObrotowy and
        /// YearMenuItemClickHandler replace it, and LockedDocs reads its Rows[0].
        /// </summary>
        DataTable tslOkresySpraw = new DataTable();
        DataTable tslKodyDok = new DataTable();
        /// <summary>
        /// Has one of two shapes, depending on which method ran last: the Nr_Mag/Nazwa list bound
        /// to cbMagazyn by LoadMagazyn, or the single-warehouse detail row loaded by
        /// UstawInfoMagazyn.
        /// </summary>
        DataTable dtMag = new DataTable();


        /// <summary>
        /// Filled from the warehouse's JK column. The query wraps it in ISNULL, so it is -1 when
        /// the database value is null.
        /// </summary>
        short _JK = -1;
        /// <summary>
        /// Read from the DefaultCustomer global setting in StartAppLogin; -1 means none. Ustawienia
        /// resets it to -1 after its dialog returns OK.
        /// </summary>
        int _domyslnyKlient = -1;
        /// <summary>
        /// Command-line arguments. Only a "/v" entry is checked, and it skips the version
        /// comparison.
        /// </summary>
        readonly string[] _args;
        /// <summary>
        /// Keeps StartAppLogin from running again once it has succeeded. StartUpApplication is
        /// re-entered on a year change and after the settings dialog, and in those cases only the
        /// post-login setup repeats.
        /// </summary>
        bool _loggedIn = false;
        /// <summary>
        /// Per-form store, keyed by the form's Name. It provides the global values Magazyn,
        /// DefaultCustomer, WK, StoreCodeList, SQLTimeOut and the T/N flags.
        /// </summary>
        readonly FormSettingStore formSettings;

        int refreshCounter;
        int refreshTime = 60;
        #endregion

        #region Constructor
        /// <summary>
        /// The order matters here: the modal splash first, then the controls, then the registry
        /// migration, then the thread culture. The settings store is created last and then supplies
        /// the SQL timeout.
        /// </summary>
        public F_Main(string[] args)
        {
            // ShowDialog blocks the constructor until the splash closes, and the using disposes it
            // before any main-form control exists.
            using (var splash = new F_SplashScreen(Resources.renronex_splash)) { splash.ShowDialog(); }

            InitializeComponent();

            // Moves the per-user registry settings from an older key path to the current one. This
            // happens only when the current key is missing: the old subtree is copied across and
            // then deleted. Any registry exception is swallowed, so startup continues without the
            // migration.
            try
            {
                const string newPath = @"Software\RENRONEX Sp. z o.o.\IXMEZO";
                const string oldPath = @"Software\ExampleSoft\IXMEZO";

                var newKey = Registry.CurrentUser.OpenSubKey(newPath);
                // If the new key already exists, the old path is left alone even if it is still
                // present.
                if (newKey == null)
                {
                    newKey = Registry.CurrentUser.CreateSubKey(newPath);
                    var oldKey = Registry.CurrentUser.OpenSubKey(oldPath);

                    // The copy and delete run only when both keys are present. If nothing older
                    // exists, the newly created key simply stays empty.
                    if (oldKey != null && newKey != null)
                    {
                        oldKey.RegistryCopyTo(newKey);
                        Registry.CurrentUser.DeleteSubKeyTree(oldPath);
                    }
                }
            }
            catch
            {
            }

            // Kept for the "/v" check in StartAppLogin.
            _args = args;

            // The current culture can be read-only, so a clone is changed instead. Installing it
            // on the thread makes every later ToShortDateString call, in the status bar and in
            // messages, print day-month-year separated by dashes.
            var ci = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            ci.DateTimeFormat.DateSeparator = "-";
            ci.DateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
            ci.DateTimeFormat.FullDateTimePattern = "dd-MM-yyyy HH:mm:ss";
            ci.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            // Must come after InitializeComponent, because that call assigns the form's Name,
            // which is used as the settings key.
            formSettings = new FormSettingStore(Name);

            // Sets the SQL command timeout before any query runs, using the SQLTimeOut setting
            // with a default of 300.
            UstawSQLTimeOut();
        }
        #endregion

        /// <summary>
        /// Runs the whole login and validation sequence. Every failure path calls
        /// Application.ExitThread and returns false. True is returned only after the licence, the
        /// version, access, activation and a current warehouse have all been settled.
        /// </summary>
        private bool StartAppLogin()
        {

            // Runs once per successful login, because _loggedIn stops it from being called again.
            Text += " wersja " + CommonInfo.AppVersion;

            using var frmLogin = new F_Login(null);

            // Cancelling the login ends the UI thread's message loop, which closes the
            // application.
            if (frmLogin.ShowDialog() == DialogResult.Cancel)
            {
                frmLogin.Dispose();
                Application.ExitThread();
                return false;
            }

            // These CommonInfo values are what every later query and dialog in this method rely
            // on.
            CommonInfo.LoginName = frmLogin.LoginName;
            CommonInfo.UserName = frmLogin.UserName;
            CommonInfo.ConnectionString = frmLogin.ConnString;
            lblCurrentConnection.Text = frmLogin.ConnectionName;

            // Maps the login letter to a login type: "A" is admin, "S" is service, and any other
            // value, null included, becomes a normal user.
            switch (frmLogin.LoginType)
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

            frmLogin.Dispose();

            lblLoggedUser.Text = "Witaj, " + CommonInfo.UserName.ToUpper() + " @";

            //sprawdź status połączenia
            if (!CommonInfo.OpenConnection(false))
            {
                // A connection that will not open ends the application before any licence work
                // starts.
                Application.ExitThread();
                return false;
            }

            var licCheck = new Licence(CommonInfo.ConnectionString);


            // Only error number 1 makes the code create a demo licence. The validity check is
            // repeated further down for non-service logins, so it sees the result.
            if (!licCheck.LicenceIsValid(false) && licCheck.LicErrorNo == 1)
            {
                licCheck.CreateDemoLic();
            }

            //zapisanie informacji o licencji, numer licencji, data licencji, numer serwisowy, maksymalna wersja

            CommonInfo.LicenceDateExp = licCheck.LicData;
            CommonInfo.LicenceNo = licCheck.LicNumer;
            CommonInfo.LicenceType = licCheck.LicTyp;
            CommonInfo.MachineID = licCheck.LicMachineId;
            CommonInfo.ModuleName = licCheck.LicNazwaMod;

            // The session id is reset first, so that EnsureSessionId sets up a fresh one on the
            // open connection.
            CommonInfo.ResetSessionId();
            CommonInfo.EnsureSessionId(CommonInfo.Conn);

            // Service logins skip licence validation completely.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                if (!licCheck.LicenceIsValid(false))
                {
                    CommonInfo.ModuleName = licCheck.LicNazwaMod;

                    // For error 5, a normal user is told to ask an administrator. Admins see the
                    // licence-assignment dialog. Both cases still reach ExitThread below, so a
                    // restart is needed after reassigning.
                    if (licCheck.LicErrorNo == 5)
                    {
                        if (CommonInfo.LoginType == TypesOfLogin.User)
                        {
                            MessageBox.Show("Błąd licencji: " + licCheck.LicError + Environment.NewLine + "Poproś administratora o dodatkowe licencje lub zmianę przypisania");
                        }
                        else
                        {
                            MessageBox.Show("Błąd licencji: " + licCheck.LicError + Environment.NewLine + "W następnym oknie będziesz mógł sprawdzić lub zmienić przypisanie");

                            using var frmLicManagement = new F_LicManagement(true);

                            frmLicManagement.ShowDialog();
                        }
                    }
                    else if (MessageBox.Show("Błąd licencji: " + licCheck.LicError + Environment.NewLine + "W nastęnym oknie będziesz mógł wczytać poprawną licencję, pokazać okno wczytywania?", "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {

                        using var licWindow = new F_ReadLicence(CommonInfo.ConnectionString, true);
                        licWindow.ShowDialog();
                    }
                    // Every path through an invalid licence ends the application here, whatever
                    // the dialogs above returned.
                    Application.ExitThread();
                    return false;
                }
            }

            //pobranie i sprawdzenie wersji programu
            lblLicencja.Text = "Licencja nr: " + CommonInfo.LicenceNo + (CommonInfo.LicenceType == "U" ? " bezterminowa, aktualizacje do " : " ważna do ") + CommonInfo.LicenceDateExp.ToShortDateString();

            //wersja aplikacji
            Text += " z dnia " + licCheck.LicAppBuildDate.ToShortDateString();

            // A case-insensitive "/v" argument skips the version comparison that follows.
            bool showVersion = _args != null && _args.Length != 0 && _args.Any(t => t.Equals("/v", StringComparison.CurrentCultureIgnoreCase));

            //sprawdzenie zgodności numeru wersji - pomiń przy parametrze /v
            if (!showVersion)
            {
                // A missing database value becomes an empty string, which splits into a single
                // empty element.
                var verInLicFile = (CommonInfo.ReturnSingleValueFromSQL(
                    $"select NumerWersji from toolsysLicencja WHERE NazwaMod='{SqlText(licCheck.LicNazwaMod)}'") as string ?? string.Empty)
                    .Split('.');
                var appVer = CommonInfo.AppVersion.Split('.');


                int maxVerLen = Convert.ToInt32(Math.Min(Math.Min(verInLicFile.Length, appVer.Length), 3));

                for (int j = 0; j < maxVerLen; j++)
                {
                    var vd = verInLicFile[j].ParseOrDefault<int>();
                    var va = appVer[j].ParseOrDefault<int>();

                    // The first part that differs numerically starts the mismatch handling.
                    if (vd != va)
                    {
                        MessageBox.Show(
                            $"Niezgodność wersji aplikacji z wersją zapisaną w bazie. \n" +
                            $"Wersja aplikacji: {string.Join(".", appVer)}\n" +
                            $"Wersja w bazie: {string.Join(".", verInLicFile)}\n" +
                            "Dalsza praca nie jest możliwa");

                        // A service login can write the application version into the database and
                        // stop comparing, can go on without correcting, or can quit. Going on lets
                        // the loop test the remaining parts, which may ask again.
                        if (CommonInfo.LoginType == TypesOfLogin.Serwis)
                        {
                            if (MessageBox.Show("Możesz skorygować numer wersji, jeżeli jesteś świadomy, że nie wpłynie to na działanie aplikacji, będziesz poproszony o hasło serwisowe, czy skorygować?",
                                "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                CommonInfo.ExecuteNonQuerySQL(
                                    $"UPDATE toolSysLicencja SET NumerWersji='{SqlText(CommonInfo.AppVersion)}' WHERE NazwaMod='{SqlText(CommonInfo.ModuleName)}'");
                                // Leaves the comparison loop, because the stored version now
                                // equals the application version.
                                break;
                            }
                            else if (MessageBox.Show("Czy chcesz testowo uruchomić bez korygowania wersji?", "Uwaga",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                Application.ExitThread();
                                return false;
                            }
                        }
                        else
                        {
                            // For admin and user logins, any version mismatch is fatal.
                            Application.ExitThread();
                            return false;
                        }
                    }
                }
            }


            //sprawdzenie dostępów w zależności od usera
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                //sprawdzenie dostępu do programu

                if (!licCheck.CheckDefaultAccess(CommonInfo.LoginName.ToUpper()))
                {
                    // Only normal users are checked for default access to the module, and
                    // AppsRights is filled only for them.
                    MessageBox.Show("Użytkownik: " + CommonInfo.UserName.ToUpper() + " nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.ExitThread();
                    return false;
                }

                //pobranie dostępu do aplikacji
                CommonInfo.AppsRights = licCheck.GetAppRights(CommonInfo.LoginName.ToUpper());
            }

            //sprawdzenie, czy istnieje data aktywacji - nie sprawdzaj w trybie serwisowym
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {

                // An unactivated licence asks for an activation number. Cancel or a blank entry
                // exits. The entry is compared exactly, case-sensitively, with the number the
                // licence computes, and on a match it is stored in the module's licence row.
                if (!licCheck.LicenceIsActivated())
                {
                    using var licActivator = new F_LicActivator();
                    if (licActivator.ShowDialog() == DialogResult.Cancel) { Application.ExitThread(); return false; }
                    if (licActivator.ActivationNumber.Trim() == string.Empty) { Application.ExitThread(); return false; }

                    if (licActivator.ActivationNumber != licCheck.LicActivationNumber())
                    {
                        MessageBox.Show("Aktywacja nie powiodła się");
                        Application.ExitThread();
                        return false;
                    }

                    //aktywacja nastąpiła
                    CommonInfo.ExecuteNonQuerySQL(
                        $"UPDATE toolSysLicencja SET IDAktywacji='{SqlText(licActivator.ActivationNumber)}' WHERE NazwaMod='{SqlText(CommonInfo.ModuleName)}'");
                }
            }

            // The licence timer, set to 30 seconds in the designer, is started for every login
            // except service.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                timerLic.Start();
            }


            //sprawdzenie bieżącego kontekstu
            //magazyn
            var magazyn = formSettings.GetGlobalAppSettingValue("Magazyn", "-1").ParseOrDefault<short>();

            //pokaż ekran wyboru magazynu
            var wPokazZalacz = false;
            // -1 is the default when no warehouse was saved, so the selection dialog is shown.
            if (magazyn == -1)
            {
                //pokaż okno wyboru magazynu
                WybierzMagazyn();
                // Set whenever the warehouse was picked or created during this login instead of
                // being restored, so the settings dialog opens at the end.
                wPokazZalacz = true;
            }
            else
            {
                //sprawdzenie czy bieżący user ma dostęp do magazynu
                if (CommonInfo.LoginType == TypesOfLogin.User)
                {

                    // Counts whether the saved warehouse is among those the user's access rows
                    // grant for this module with Dostep=1. A count of 0 sends the user back to the
                    // selection dialog.
                    short majkaDost =
                        Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL(
                            $" SELECT COUNT(*) FROM tslMagazyn WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA" +
                            $"\r\n                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod" +
                            $"\r\n                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog" +
                            $"\r\n                                                        WHERE UZ.Login='{SqlText(CommonInfo.LoginName)}' AND NazwaMod = '{SqlText(CommonInfo.ModuleName)}' AND Dostep=1 ) " +
                            $"AND Nr_Mag={magazyn}"));

                    if (majkaDost == 0)
                    {
                        WybierzMagazyn();
                        wPokazZalacz = true;
                    }
                    else
                    {
                        CommonInfo.CurrentIDContext = magazyn;
                    }
                }
                else
                {
                    //sprawdź czy magazyn istnieje

                    var magazynCount = Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tslMagazyn WHERE Nr_Mag={magazyn}"));

                    // Admin and service logins need only the saved warehouse to still exist.
                    if (magazynCount == 0)
                    {
                        WybierzMagazyn();
                        wPokazZalacz = true;

                    }
                    else
                    {
                        CommonInfo.CurrentIDContext = magazyn;

                    }
                }
            }


            // The context is still null here when the selection dialog was cancelled, because
            // WybierzMagazyn sets it only on OK. Users are stopped; the others may create a
            // warehouse.
            if (CommonInfo.CurrentIDContext == null)
            {
                if (CommonInfo.LoginType == TypesOfLogin.User)
                {
                    MessageBox.Show(@"Nie wybrano magazynu lub użytkownik nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.ExitThread();
                    return false;
                }

                if (MessageBox.Show(@"Nie wybrano magazynu, czy założyć nowy?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    Application.ExitThread();
                    return false;
                }

                // The -1 arguments open the warehouse form for a new record, and its number
                // becomes the current context on OK.
                using (var magazynAdd = new F_Magazyn_Add(-1, -1))
                {
                    if (magazynAdd.ShowDialog() == DialogResult.OK)
                    {
                        CommonInfo.CurrentIDContext = magazynAdd.CurrNrMag;
                        wPokazZalacz = true;
                    }
                    else
                    {
                        MessageBox.Show(@"Brak bieżącego magazynu");
                        Application.ExitThread();
                        return false;
                    }
                }
            }

            // Loads the special-rights table for this module and login before any form that might
            // consult it is opened.
            CommonInfo.InitSpecialRightsTable(CommonInfo.ModuleName, CommonInfo.LoginName, -1);

            // The default period is loaded first. RebuildYearMenu then also sets
            // CurrentStringContext to the symbol of the row flagged default.
            UstawRokObrotowy();
            RebuildYearMenu();

            //ustawienia master maila
            CommonInfo.SMTPEmail = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", CommonInfo.ConnectionString);
            SmtpOAuthSettingsControl.LoadCommonInfo();

            // The remaining mail settings are read only when a sender address is configured;
            // otherwise the CommonInfo SMTP fields keep their earlier values.
            if (CommonInfo.SMTPEmail.Length > 0)
            {
                CommonInfo.SMTPSerwer = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString);
                CommonInfo.SMTPPort = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort",
                    CommonInfo.ConnectionString, "0").ParseOrDefault<int>();
                CommonInfo.SMTPEnc = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc",
                    CommonInfo.ConnectionString, "brak");
                // Only the stored text "1" turns authentication on.
                CommonInfo.SMTPAuth =
                    FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1";
                CommonInfo.SMTPAccount = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString);
                CommonInfo.SMTPPwd = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString);
            }

            // Safe to call here because every path that reaches this line has set
            // CurrentIDContext.
            UstawInfoMagazyn();

            // TryParse writes 0 to the out field on failure, so -1 is restored explicitly.
            if (!int.TryParse(formSettings.GetGlobalAppSettingValue("DefaultCustomer", "-1"), out _domyslnyKlient))
                _domyslnyKlient = -1;

            // The settings dialog is opened when the warehouse was picked or created during this
            // login rather than restored. The login counts as done first, since the dialog's OK
            // runs StartUpApplication again.
            _loggedIn = true;
            if (wPokazZalacz) Ustawienia();

            // Reached only after every check passed.
            Telemetry.Capture("application_started");
            return true;
        }

        /// <summary>
        /// Runs from the Shown event, after a fiscal-year change and after the settings dialog
        /// returns OK. The form stays disabled while this runs, and stays disabled for good if
        /// login fails and the thread exits.
        /// </summary>
        private void StartUpApplication()
        {
            Enabled = false;
            if (!_loggedIn)
                _loggedIn = StartAppLogin();

            if (_loggedIn)
            {

                Enabled = true;

                // Writes "PLN" when the currency system variable is empty, so that WalutaDomyslna
                // read below is never empty.
                if (FormSettingStore.GetSysVarsText("RENRONEX-OBROT", "WAL", "PL",
                        CommonInfo.ConnectionString) == string.Empty)
                {

                    FormSettingStore.SetSysVarsText("RENRONEX-OBROT", "WAL", "PL", "Waluta",
                        CommonInfo.ConnectionString, "PLN");
                }

                // Reset before parsing, so a missing or invalid WK setting gives -1 instead of
                // keeping an earlier value.
                P88ObrNarzSettings.WK = -1;
                if (short.TryParse(formSettings.GetGlobalAppSettingValue("WK", string.Empty), out var wk))
                    P88ObrNarzSettings.WK = wk;

                // Reads WK, BrakRoku and the current warehouse, so it must come after those are
                // set.
                UstawKodyDok();
                P88ObrNarzSettings.WalutaDomyslna = FormSettingStore.GetSysVarsText("RENRONEX-OBROT", "WAL", "PL",
                    CommonInfo.ConnectionString);

                // Each flag is true only when the stored text is "T"; the default is "N".
                P88ObrNarzSettings.UseOnScreenKbd = formSettings.GetGlobalAppSettingValue("UseOnScreenKbd", "N") == "T";
                P88ObrNarzSettings.PozwolNaZmianeMag = formSettings.GetGlobalAppSettingValue("ZmianaMag", "N") == "T";
                P88ObrNarzSettings.ZmianaDaty = formSettings.GetGlobalAppSettingValue("ZmianaDaty", "N") == "T";
            }

            LoadMagazyn();

            // The warehouse combo and its label appear only when changing the warehouse is
            // allowed. The edit button also requires a login other than normal user.
            cbMagazyn.Visible = P88ObrNarzSettings.PozwolNaZmianeMag;
            lblMag.Visible = P88ObrNarzSettings.PozwolNaZmianeMag;
            btnEdit.Visible = lblMag.Visible && !(CommonInfo.LoginType == TypesOfLogin.User);
        }


        #region Public function

        /// <summary>
        /// Users get only the warehouses their access rows grant, in no particular order; other
        /// logins get every warehouse sorted by name. The combo is rebound and the current context
        /// is selected. This fires SelectedIndexChanged, but that handler ignores changes while the
        /// combo lacks focus.
        /// </summary>
        public void LoadMagazyn()
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                dtMag = CommonInfo.OpenSQLDataTable($@"SELECT Nr_Mag, Nazwa FROM tslMagazyn WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                            INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                            INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                            WHERE UZ.Login='{SqlText(CommonInfo.LoginName)}' AND NazwaMod = '{SqlText(CommonInfo.ModuleName)}' AND Dostep=1 )");
            }
            else
            {
                dtMag = CommonInfo.OpenSQLDataTable($@"SELECT Nr_Mag, Nazwa FROM tslMagazyn ORDER BY Nazwa");
            }

            cbMagazyn.DisplayMember = "Nazwa";
            cbMagazyn.ValueMember = "Nr_Mag";
            cbMagazyn.DataSource = dtMag;
            cbMagazyn.SelectedValue = Convert.ToInt16(CommonInfo.CurrentIDContext);
        }

        /// <summary>
        /// Starts from the no-period state, with BrakRoku true and "R: ??" on the button. When no
        /// row is flagged default it stops there, and UstawKodyDok then keeps every button except
        /// purchase disabled. Otherwise the first default row supplies the symbol and the date
        /// range.
        /// </summary>
        private void UstawRokObrotowy()
        {
            P88ObrNarzSettings.BrakRoku = true;
            btnRokObr.Text = "R: " + "??";

            tslOkresySpraw = new DataTable();
            tslOkresySpraw = CommonInfo.OpenSQLDataTable(@"select Symbol, DataOd, DataDo, DataBlokady, Domyslny from tblOkresySpraw WHERE Domyslny=1");


            if (tslOkresySpraw.Rows.Count == 0)
            {
                MessageBox.Show(@"Brak domyślnego okresu obrotowego", @"Uwaga");
                return;
            }

            P88ObrNarzSettings.BrakRoku = false;
            CommonInfo.CurrentStringContext = (string)tslOkresySpraw.Rows[0]["Symbol"];
            btnRokObr.Text = "R: " + CommonInfo.CurrentStringContext;
            P88ObrNarzSettings.DataOkresuOd = (DateTime)tslOkresySpraw.Rows[0]["DataOd"];
            P88ObrNarzSettings.DataOkresuDo = (DateTime)tslOkresySpraw.Rows[0]["DataDo"];

            // The document date is today when today falls inside the period. Otherwise it is
            // clamped: DataDo if today is past the end, DataOd if today is before the start. A
            // notice is shown in the clamped case.
            if ((DateTime)tslOkresySpraw.Rows[0]["DataOd"] <= DateTime.Now.Date &&
                (DateTime)tslOkresySpraw.Rows[0]["DataDo"] >= DateTime.Now.Date)
            {
                P88ObrNarzSettings.DataBiezaca = DateTime.Now.Date;
            }
            else
            {
                if (DateTime.Now.Date > (DateTime)tslOkresySpraw.Rows[0]["DataDo"]) P88ObrNarzSettings.DataBiezaca = (DateTime)tslOkresySpraw.Rows[0]["DataDo"];
                else if (DateTime.Now.Date < (DateTime)tslOkresySpraw.Rows[0]["DataOd"]) P88ObrNarzSettings.DataBiezaca = (DateTime)tslOkresySpraw.Rows[0]["DataOd"];
                sellaVex.MsgBox.Show(@"Praca w innym roku obrotowym niż wynika to z bieżącej daty, data dokumentów będzie ustawiona na " +
                                     P88ObrNarzSettings.DataBiezaca.ToShortDateString());
            }
        }

        /// <summary>
        /// Rebuilds the fiscal-year drop-down with the newest period, by DataOd, first. The default
        /// row gets the pin image and becomes CurrentStringContext, and every item shares
        /// YearMenuItemClickHandler.
        /// </summary>
        public void RebuildYearMenu()
        {
            mnuRokObrotowy.Items.Clear();

            var dt = CommonInfo.OpenSQLDataTable(@"select Symbol, DataOd, DataDo, Domyslny from tblOkresySpraw ORDER BY DataOd DESC");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ToolStripMenuItem mnuItem = new ToolStripMenuItem();

                // The item name is "mnu" plus the period symbol; the item text is the symbol that
                // the click handler looks up.
                mnuItem.Name = "mnu" + dt.Rows[i]["Symbol"];
                mnuItem.Text = dt.Rows[i]["Symbol"].ToString();
                mnuItem.ToolTipText = $"Okres od {(DateTime)dt.Rows[i]["DataOd"]:dd-MM-yyyy} do {(DateTime)dt.Rows[i]["DataDo"]:dd-MM-yyyy}";

                if ((bool)dt.Rows[i]["Domyslny"])
                {
                    mnuItem.Image = Resources.BluePin;
                    CommonInfo.CurrentStringContext = mnuItem.Text;
                }

                mnuItem.Click += YearMenuItemClickHandler;

                mnuRokObrotowy.Items.Add(mnuItem);
            }
        }

        /// <summary>
        /// Switches to the period whose symbol is the clicked item's text. It uses the same date
        /// clamping as UstawRokObrotowy, then reruns StartUpApplication, which skips login and
        /// re-evaluates the buttons.
        /// </summary>
        private void YearMenuItemClickHandler(object sender, EventArgs e)
        {
            P88ObrNarzSettings.BrakRoku = true;

            var mnuItem = (ToolStripMenuItem)(sender);

            CommonInfo.CurrentStringContext = mnuItem.Text;
            // The symbol and button caption change before the lookup. If no row matches, BrakRoku
            // stays true and the buttons are disabled when StartUpApplication runs.
            btnRokObr.Text = "R: " + CommonInfo.CurrentStringContext;

            tslOkresySpraw = new DataTable();
            tslOkresySpraw = CommonInfo.OpenSQLDataTable($@"select Symbol, DataOd, DataDo, DataBlokady, Domyslny from tblOkresySpraw WHERE Symbol='{SqlText(mnuItem.Text)}'");

            if (tslOkresySpraw.Rows.Count > 0)
            {
                P88ObrNarzSettings.BrakRoku = false;
                P88ObrNarzSettings.DataOkresuOd = (DateTime)tslOkresySpraw.Rows[0]["DataOd"];
                P88ObrNarzSettings.DataOkresuDo = (DateTime)tslOkresySpraw.Rows[0]["DataDo"];

                if ((DateTime)tslOkresySpraw.Rows[0]["DataOd"] <= DateTime.Now.Date &&
                    (DateTime)tslOkresySpraw.Rows[0]["DataDo"] >= DateTime.Now.Date)
                {
                    P88ObrNarzSettings.DataBiezaca = DateTime.Now.Date;
                }
                else
                {
                    if (DateTime.Now.Date > (DateTime)tslOkresySpraw.Rows[0]["DataDo"])
                        P88ObrNarzSettings.DataBiezaca = (DateTime)tslOkresySpraw.Rows[0]["DataDo"];
                    else if (DateTime.Now.Date < (DateTime)tslOkresySpraw.Rows[0]["DataOd"])
                        P88ObrNarzSettings.DataBiezaca = (DateTime)tslOkresySpraw.Rows[0]["DataOd"];
                    sellaVex.MsgBox.Show(@"Praca w innym roku obrotowym niż wynika to z bieżącej daty, data dokumentów będzie ustawiona na " +
                                         P88ObrNarzSettings.DataBiezaca.ToShortDateString());
                }
            }

            StartUpApplication();
        }

        /// <summary>
        /// True when the current warehouse has a matching document code that is not withdrawn
        /// (Wycofany=0). A null context is sent as -1.
        /// </summary>
        private static bool SprawdzKod(short kodDok)
        {
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tslKodyDok WHERE Nr_Mag={CommonInfo.CurrentIDContext ?? -1} AND KodDok={kodDok} AND Wycofany=0")) > 0;
        }
        /// <summary>
        /// Passes -1 when no warehouse is set yet. Only OK changes anything: the context, the saved
        /// Magazyn setting and the status-bar info. Cancel leaves the context as it was, which on a
        /// first start is null.
        /// </summary>
        void WybierzMagazyn()
        {
            using var wybor = new F_WyborMagazynu(CommonInfo.CurrentIDContext == null
                ? (short)-1
                : (short)CommonInfo.CurrentIDContext);
            if (wybor.ShowDialog(this) == DialogResult.OK)
            {
                CommonInfo.CurrentIDContext = wybor.CurrMag();
                formSettings.SetGlobalAppSettingValue("Magazyn", wybor.CurrMag().ToString());
                UstawInfoMagazyn();
            }
        }

        /// <summary>
        /// Casts CurrentIDContext to short, so callers must have set it. Copies the warehouse row's
        /// settings into P88ObrNarzSettings. If the row is missing, the name stays empty and the
        /// earlier settings remain.
        /// </summary>
        private void UstawInfoMagazyn()
        {
            dtMag = new DataTable();
            dtMag = CommonInfo.OpenSQLDataTable($@"SELECT Nazwa, ISNULL(JK, -1) AS JK, MetodaRozchodu, LiczycWStu, MaskaDokMag, DataBlokady, TypMag 
                    FROM tslMagazyn WHERE Nr_Mag={(short)CommonInfo.CurrentIDContext}");

            var nazwaMag = string.Empty;

            if (dtMag.Rows.Count > 0)
            {
                nazwaMag = (string)dtMag.Rows[0]["Nazwa"];
                _JK = (short)dtMag.Rows[0]["JK"];
                P88ObrNarzSettings.MR = (int)dtMag.Rows[0]["MetodaRozchodu"];
                P88ObrNarzSettings.LiczycWStu = (bool)dtMag.Rows[0]["LiczycWStu"];
                // "as string" turns DBNull into null, so the default mask is used for warehouses
                // that have none stored.
                P88ObrNarzSettings.MaskaDokMag = dtMag.Rows[0]["MaskaDokMag"] as string ?? "<SD>/<N4>/<R4>";
                P88ObrNarzSettings.TypMag = (byte)dtMag.Rows[0]["TypMag"];
            }
            lblCurrMag.Text = $@"Mag: {(short)CommonInfo.CurrentIDContext} - {nazwaMag}";


            // Warehouse type 2 relabels seven main buttons for equipment handling. Every other
            // type restores the tool labels, so switching warehouses back and forth always gives
            // matching captions.
            if (P88ObrNarzSettings.TypMag == 2)
            {
                btnPobierzNarz.Text = "Pobranie";
                btnZwrotNarzedzia.Text = "Zwrot";
                btnRegeneracjaWydanie.Text = "Wydanie do prania/naprawy";
                btnRegeneracjaZwrot.Text = "Zwrot z prania/naprawy";
                btnStanWyp.Text = "Karta ewidencyjna wyposażenia";
                btnZnajdzNarz.Text = "Znajdź wyposażenie";
                btnStanyNarz.Text = "Stan wyposażenia";
            }
            else
            {
                btnPobierzNarz.Text = "Pobranie narzędzia";
                btnZwrotNarzedzia.Text = "Zwrot narzędzia";
                btnRegeneracjaWydanie.Text = "Wydanie do regeneracji";
                btnRegeneracjaZwrot.Text = "Zwrot z regeneracji";
                btnStanWyp.Text = "Stan narzędzi u pracownika";
                btnZnajdzNarz.Text = "Znajdź narzędzie";
                btnStanyNarz.Text = "Stan narzędzi";
            }
        }

        /// <summary>
        /// OK resets the default customer to -1, which is read from settings only in StartAppLogin.
        /// It then reapplies the timeout and the warehouse info, and reruns StartUpApplication to
        /// re-evaluate the buttons.
        /// </summary>
        void Ustawienia()
        {
            using var formParametry = new F_Parametry();
            if (formParametry.ShowDialog() == DialogResult.OK)
            {
                _domyslnyKlient = -1;

                UstawSQLTimeOut();
                UstawInfoMagazyn();
                StartUpApplication();
            }
        }

        void UstawSQLTimeOut()
        {
            CommonInfo.SQLCommandTimeout = formSettings.GetGlobalAppSettingValue("SQLTimeOut", "300").ParseOrDefault<int>();
        }

        /// <summary>
        /// Configures the document buttons from StoreCodeList, whose entries are separated by '|'
        /// and have the form "prefix;code[;client]". For example, "PN;10|ZN;11|LT;12;5" sets the
        /// Tag of issue to 10, of return to 11 and of disposal to 12, with KlientLT = 5. Each of
        /// these is enabled only if SprawdzKod finds the code active in the current warehouse.
        /// </summary>
        private void UstawKodyDok()
        {
            // Nothing is reset when there is neither a warehouse context nor a WK value.
            if (CommonInfo.CurrentIDContext == null && P88ObrNarzSettings.WK == -1)
                return;

            // An empty setting splits into one empty entry, which the length check below skips.
            var tab = formSettings.GetGlobalAppSettingValue("StoreCodeList", string.Empty).Split('|');

            // Every button starts disabled with Tag 0, so a prefix missing from the list leaves
            // its button off. Tag 0 is also what the checks after the loop test for.
            btnPobierzNarz.Enabled = false;
            btnPobierzNarz.Tag = 0;

            btnZwrotNarzedzia.Enabled = false;
            btnZwrotNarzedzia.Tag = 0;

            btnLikwidacja.Enabled = false;
            btnLikwidacja.Tag = 0;

            btnPrzegladLikwidacji.Enabled = btnLikwidacja.Enabled;
            btnPrzegladLikwidacji.Tag = 0;

            btnZakup.Enabled = false;
            btnZakup.Tag = 0;

            btnPrzegladZakupu.Enabled = btnZakup.Enabled;
            btnPrzegladZakupu.Tag = 0;

            btnRegeneracjaWydanie.Enabled = false;
            btnRegeneracjaWydanie.Tag = 0;

            btnRegeneracjaZwrot.Enabled = false;
            btnRegeneracjaZwrot.Tag = 0;

            for (var idx = 0; idx < tab.Length; idx++)
            {
                var klucz = tab[idx].Split(';');

                // Entries without a code part are ignored, and so are codes that are not positive,
                // by the conditions below. A later entry with the same prefix overwrites an
                // earlier one.
                if (klucz.Length < 2) continue;

                //sprawdź czy kod dok ma dostęp w magazynie
                var majkaKodDok = klucz[1].ParseOrDefault<short>();

                if (klucz[0].Equals("PN") && majkaKodDok > 0 && !P88ObrNarzSettings.BrakRoku)
                {
                    btnPobierzNarz.Enabled = SprawdzKod(majkaKodDok);
                    btnPobierzNarz.Tag = majkaKodDok;
                }

                else if (klucz[0].Equals("ZN") && majkaKodDok > 0 && !P88ObrNarzSettings.BrakRoku)
                {
                    btnZwrotNarzedzia.Enabled = SprawdzKod(majkaKodDok);
                    btnZwrotNarzedzia.Tag = majkaKodDok;
                }

                else if (klucz[0].Equals("LT") && majkaKodDok > 0 && !P88ObrNarzSettings.BrakRoku)
                {
                    btnLikwidacja.Enabled = SprawdzKod(majkaKodDok);
                    btnLikwidacja.Tag = majkaKodDok;

                    // The client number is taken only when the entry has exactly three parts.
                    if (klucz.Length == 3) P88ObrNarzSettings.KlientLT = klucz[2].ParseOrDefault<int>();

                    btnPrzegladLikwidacji.Enabled = btnLikwidacja.Enabled;
                    btnPrzegladLikwidacji.Tag = btnLikwidacja.Tag;
                }

                else if (klucz[0].Equals("PZ") && majkaKodDok > 0)
                {
                    // Purchase is the one prefix configured even when no fiscal period is defined.
                    // The purchase review button mirrors its state and code.
                    btnZakup.Enabled = SprawdzKod(majkaKodDok);
                    btnZakup.Tag = majkaKodDok;

                    btnPrzegladZakupu.Enabled = btnZakup.Enabled;
                    btnPrzegladZakupu.Tag = btnZakup.Tag;
                }

                else if (klucz[0].Equals("WR") && majkaKodDok > 0 && !P88ObrNarzSettings.BrakRoku)
                {
                    btnRegeneracjaWydanie.Enabled = SprawdzKod(majkaKodDok);
                    btnRegeneracjaWydanie.Tag = majkaKodDok;
                    if (klucz.Length == 3) P88ObrNarzSettings.KlientReg = klucz[2].ParseOrDefault<int>();
                }

                else if (klucz[0].Equals("ZR") && majkaKodDok > 0 && !P88ObrNarzSettings.BrakRoku)
                {
                    btnRegeneracjaZwrot.Enabled = SprawdzKod(majkaKodDok);
                    btnRegeneracjaZwrot.Tag = majkaKodDok;
                }
            }

            // With no period, only the purchase buttons can be enabled at this point, and the
            // basic-code warning is skipped.
            if (P88ObrNarzSettings.BrakRoku)
            {
                MessageBox.Show(@"Brak zdefiniowanego roku obrotowego", @"Uwaga");
                return;
            }

            //informuj, że pobranie lub zwrot nie zostały skonfigurowane
            if (Convert.ToInt32(btnPobierzNarz.Tag) == 0
                || Convert.ToInt32(btnZwrotNarzedzia.Tag) == 0)
            {
                // Tag 0 here means the list has no valid PN or ZN entry.
                MessageBox.Show(@"Nie ustawiono podstawowych kodów pobrania/zwrotu narzędzi", @"Uwaga");
            }

        }

        #endregion

        #region Load data
        static void LoadData(int ID, bool withFilter)
        {
        }

        private static void LoadDetailData(int ID)
        {
        }

        #endregion


        #region Obsługa Drukowania

        /// <summary>
        /// Opens the detailed document report without a modal loop. The clicked item's designer Tag
        /// picks which button's document code goes into stringParam_1, and a Tag not listed leaves
        /// that parameter unset.
        /// </summary>
        private void PrintZestSzcz(object sender)
        {
            var zest = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ZestMag_1ZestDokSzcz);
            zest.Text += " " + ((ToolStripMenuItem)(sender)).Text;


            switch ((string)((ToolStripMenuItem)(sender)).Tag)
            {
                case "Likwidacja":
                    zest.stringParam_1 = btnLikwidacja.Tag.ToString();
                    break;
                case "Zakup":
                    zest.stringParam_1 = btnZakup.Tag.ToString();
                    break;
                case "Pobranie":
                    zest.stringParam_1 = btnPobierzNarz.Tag.ToString();
                    break;
                case "Zwrot":
                    zest.stringParam_1 = btnZwrotNarzedzia.Tag.ToString();
                    break;
                case "Wydanie":
                    zest.stringParam_1 = btnRegeneracjaWydanie.Tag.ToString();
                    break;
                case "ZNaprawy":
                    zest.stringParam_1 = btnRegeneracjaZwrot.Tag.ToString();
                    break;
            }


            zest.Show();
        }

        #endregion


        #region Common functions

        /// <summary>
        /// The lock date is the latest of the period start, the warehouse's DataBlokady and the
        /// period's DataBlokady, with null dates skipped. For example, with a period start on day
        /// 1, a warehouse lock on day 10 and no period lock, the lock date is day 10. A document
        /// dated day 10 is then locked, and one dated day 11 is open if it is no later than DataDo.
        /// </summary>
        bool LockedDocs(DateTime dataDok)
        {
            // Reads Rows[0] of both tables, so it needs a loaded period and dtMag holding the
            // detail shape from UstawInfoMagazyn.
            var dataBlokady = (DateTime)tslOkresySpraw.Rows[0]["DataOd"];

            // Sprawdź datę blokady magazynu (jeśli ustawiona i późniejsza niż dataBlokady)
            if (dtMag.Rows[0]["DataBlokady"] != DBNull.Value && (DateTime)dtMag.Rows[0]["DataBlokady"] > dataBlokady)
                dataBlokady = (DateTime)dtMag.Rows[0]["DataBlokady"];

            // Sprawdź datę blokady okresu obrotowego (jeśli ustawiona i późniejsza niż dataBlokady)
            if (tslOkresySpraw.Rows[0]["DataBlokady"] != DBNull.Value &&
                (DateTime)tslOkresySpraw.Rows[0]["DataBlokady"] > dataBlokady)
                dataBlokady = (DateTime)tslOkresySpraw.Rows[0]["DataBlokady"];

            // Open means strictly after the lock date and no later than the period end; every
            // other date counts as locked.
            if (dataDok > dataBlokady && dataDok <= (DateTime)tslOkresySpraw.Rows[0]["DataDo"])
                return false;

            return true;
        }

        /// <summary>
        /// Doubles single quotes so that values can sit inside SQL string literals; for example,
        /// a'b becomes a''b. Null is returned as null.
        /// </summary>
        static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }


        #endregion Common functions

        #region Event handlers

        /// <summary>
        /// The whole login and setup run from Shown, so they start after the main window first
        /// appears.
        /// </summary>
        private void F_Main_Shown(object sender, EventArgs e)
        {
            StartUpApplication();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// KeyPreview is turned on in the designer, so this sees keys before the focused control
        /// does. A key found in the accelerator table is marked handled; only Exit does anything,
        /// by closing the form. Other keys pass through.
        /// </summary>
        private void F_Main_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            var curKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(curKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        break;
                    case Accelerators.Edit:
                        break;
                    case Accelerators.Save:
                        break;
                    case Accelerators.Cancel:
                        break;
                    case Accelerators.Delete:
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                }

                e.Handled = true;
            }
        }


        private void btnPrintIt_Click(object sender, EventArgs e)
        {
        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
        }


        #region buttons

        /// <summary>
        /// The first two arguments are the button's own document code and the code of its paired
        /// button: issue with return, and regeneration issue with regeneration return. Tag is 0
        /// when unconfigured.
        /// </summary>
        private void btnPobierzNarz_Click(object sender, EventArgs e)
        {
            using var pn = new F_WydaniePrzyjecie(Convert.ToInt16(btnPobierzNarz.Tag),
                Convert.ToInt16(btnZwrotNarzedzia.Tag), true, false, -1);
            pn.ShowDialog();
        }

        private void btnZwrotNarzedzia_Click(object sender, EventArgs e)
        {
            using var pn = new F_WydaniePrzyjecie(Convert.ToInt16(btnZwrotNarzedzia.Tag),
                Convert.ToInt16(btnPobierzNarz.Tag), false, false, -1);
            pn.ShowDialog();
        }

        private void btnRegeneracjaWydanie_Click(object sender, EventArgs e)
        {
            using var wr = new F_WydaniePrzyjecie(Convert.ToInt16(btnRegeneracjaWydanie.Tag),
                Convert.ToInt16(btnRegeneracjaZwrot.Tag), true, true, P88ObrNarzSettings.KlientReg);
            wr.ShowDialog();
        }

        private void btnRegeneracjaZwrot_Click(object sender, EventArgs e)
        {
            using var wr = new F_WydaniePrzyjecie(Convert.ToInt16(btnRegeneracjaZwrot.Tag),
                Convert.ToInt16(btnRegeneracjaWydanie.Tag), false, true,
                P88ObrNarzSettings.KlientReg);
            wr.ShowDialog();
        }

        /// <summary>
        /// Disposal has no paired code, so -1 is passed, together with the client taken from the LT
        /// entry.
        /// </summary>
        private void btnLikwidacja_Click(object sender, EventArgs e)
        {
            using var pn = new F_WydaniePrzyjecie(Convert.ToInt16(btnLikwidacja.Tag), -1, true,
                true, P88ObrNarzSettings.KlientLT);
            pn.ShowDialog();
        }


        /// <summary>
        /// The holdings view gets the issue and return codes, the same pair the tool issue form
        /// uses.
        /// </summary>
        private void btnStanWyp_Click(object sender, EventArgs e)
        {
            using var stanmag = new F_StanNarzWyp(Convert.ToInt16(btnPobierzNarz.Tag),
                Convert.ToInt16(btnZwrotNarzedzia.Tag), false);
            stanmag.ShowDialog(this);
        }


        private void btnZnajdzNarz_Click(object sender, EventArgs e)
        {
            using var zn = new F_ZnajdzNarz();
            zn.ShowDialog();
        }

        private void btnStanyNarz_Click(object sender, EventArgs e)
        {
            using var stany = new F_StanyNarz();
            stany.ShowDialog();
        }

        /// <summary>
        /// Yes opens a new purchase document. No opens the latest one for this warehouse, purchase
        /// code and period, ordered by DataWystawienia. Cancel does nothing.
        /// </summary>
        private void btnZakup_Click(object sender, EventArgs e)
        {
            var pytanie = MessageBox.Show(@"Czy chcesz dodać nowy dokument (Tak), podejrzeć ostatni (Nie)?",
                @"Uwaga", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (pytanie == DialogResult.Cancel) return;

            int wTag = -1;
            if (pytanie == DialogResult.No)
            {
                //pobierz id ostatniego dokumentu
                wTag = Convert.ToInt32(
                    CommonInfo.ReturnSingleValueFromSQL(
                        $@"select TOP 1 ID from tblDokMag where Nr_Mag={Convert.ToInt16(CommonInfo.CurrentIDContext)} AND KodDok={Convert.ToInt16(btnZakup.Tag)} AND RokObr='{SqlText(CommonInfo.CurrentStringContext)}' ORDER BY DataWystawienia DESC"));
                // When no row is found, the query result converts to a value below 1, so -1 makes
                // the form create a new document instead.
                if (wTag < 1) wTag = -1;
            }

            using var formPrzychod = new F_DokMagSzcz(Convert.ToInt16(CommonInfo.CurrentIDContext),
                Convert.ToInt16(btnZakup.Tag), CommonInfo.CurrentStringContext, wTag,
                F_DokMagSzcz.TypTworzeniaDok.recznie) { WindowState = FormWindowState.Maximized };
            formPrzychod.ShowDialog();
        }

        /// <summary>
        /// Opens the purchase list for the current period. OK opens the document the user picked,
        /// through its CurrID.
        /// </summary>
        private void btnPrzegladZakupu_Click(object sender, EventArgs e)
        {
            using var formListaDok = new F_ListaDok(Convert.ToInt16(btnZakup.Tag),
                        CommonInfo.CurrentStringContext, true);
            if (formListaDok.ShowDialog() == DialogResult.OK)
            {
                using var formPrzychod = new F_DokMagSzcz(Convert.ToInt16(CommonInfo.CurrentIDContext),
                            Convert.ToInt16(btnZakup.Tag), CommonInfo.CurrentStringContext, formListaDok.CurrID,
                            F_DokMagSzcz.TypTworzeniaDok.recznie) { WindowState = FormWindowState.Maximized };
                formPrzychod.ShowDialog();
            }
        }

        #endregion

        #region menu ustawienia
        private void cmsUstawienia_Ustawienia_Click(object sender, EventArgs e)
        {
            Ustawienia();
        }

        /// <summary>
        /// After the period editor closes, the default period is reloaded and the buttons are
        /// re-evaluated, because BrakRoku or the dates may have changed.
        /// </summary>
        private void cmsUstawienia_LataObr_Click(object sender, EventArgs e)
        {
            using var latyObrotowe = new F_OkresSpraw(); latyObrotowe.ShowDialog(this);
            UstawRokObrotowy();
            UstawKodyDok();
            LoadData(-1, false);
        }

        private void mnuUstawienia_ObsLic_Click(object sender, EventArgs e)
        {
            using var readLicence = new F_ReadLicence(CommonInfo.ConnectionString, true);
            readLicence.ShowDialog(this);
        }

        /// <summary>
        /// Only admin and service logins get the licence-allocation dialog.
        /// </summary>
        private void mnuUstawienia_AlokLic_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MessageBox.Show(@"Tylko administratorzy mogą zarządzać alokacją licencji");
                return;
            }

            using var licManagement = new F_LicManagement(true); licManagement.ShowDialog(this);
        }

        /// <summary>
        /// Access management is also closed to normal users.
        /// </summary>
        private void mnuUstawienia_ZarzadzanieDostepem_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MessageBox.Show(@"Tylko administratorzy mogą zarządzać uprawnieniami");
                return;
            }

            using var userManager = new F_Uzytkownicy(true); userManager.ShowDialog(this);
        }

        private void mnuUstawienia_Klienci_Click(object sender, EventArgs e)
        {
            using var klienci = new F_Klienci { WindowState = FormWindowState.Maximized };
            klienci.ShowDialog();
        }

        private void cmsUstawienia_Indeksy_Click(object sender, EventArgs e)
        {
            using var slownikIndeks = new F_Indeksy { WindowState = FormWindowState.Maximized };
            slownikIndeks.ShowDialog();
        }

        private void cmsUstawienia_Slowniki_Kraje_Click(object sender, EventArgs e)
        {
            using var slownikKraje = new F_Kraje { WindowState = FormWindowState.Maximized };
            slownikKraje.ShowDialog();
        }

        private void cmsUstawienia_Slowniki_KartMag_Click(object sender, EventArgs e)
        {
            using var slownikKartMag = new F_KartMag { WindowState = FormWindowState.Maximized };
            slownikKartMag.ShowDialog();
        }

        private void cmsUstawienia_Slowniki_Asortyment_Click(object sender, EventArgs e)
        {
            using var slownikAsortyment = new F_Asortyment { WindowState = FormWindowState.Maximized };
            slownikAsortyment.ShowDialog();
        }

        private void cmsUstawienia_Slowniki_JednMiary_Click(object sender, EventArgs e)
        {
            using var slownikJM = new F_JM { WindowState = FormWindowState.Maximized };
            slownikJM.ShowDialog();
        }

        private void cmsUstawienia_Slowniki_StawkiVAT_Click(object sender, EventArgs e)
        {
            using var slownikVAT = new F_VAT("", false) { WindowState = FormWindowState.Maximized };
            slownikVAT.ShowDialog();
        }

        /// <summary>
        /// The remote-help program is started only if its file exists in the path that GetFilesPath
        /// builds; otherwise a message is shown.
        /// </summary>
        private void cmsUstawienia_PomocZdalna_Click(object sender, EventArgs e)
        {
            var pomocExe = CommonInfo.GetFilesPath("Pomoc", "PomocRENRONEX.exe");

            if (File.Exists(pomocExe)) Process.Start(pomocExe);
            else MessageBox.Show(@"Brak pliku pomocy zdalnej");
        }
        #endregion

        #endregion

        #region Zmiana pozycji
        /// <summary>
        /// Reacts only when the combo has focus, so the programmatic rebinding in LoadMagazyn does
        /// not switch warehouses. Unlike WybierzMagazyn, this change is not saved to the Magazyn
        /// setting.
        /// </summary>
        private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)(sender)).Focused && cbMagazyn.SelectedItem != null)
            {
                CommonInfo.CurrentIDContext = Convert.ToInt16(cbMagazyn.SelectedValue);
                UstawInfoMagazyn();
                UstawKodyDok();
            }
        }


        #endregion

        /// <summary>
        /// Edits the warehouse currently selected in the combo. The list is then reloaded and that
        /// same warehouse is selected again, because LoadMagazyn selects CurrentIDContext, which
        /// can be a different warehouse.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            if (cbMagazyn.SelectedItem != null)
            {
                // The direct cast works because Nr_Mag comes back from the query as a short.
                short curMagID = (short)cbMagazyn.SelectedValue;

                using var formMag = new F_Magazyn_Add(curMagID, -1);
                if (formMag.ShowDialog() == DialogResult.OK)
                {
                    LoadMagazyn();
                    cbMagazyn.SelectedValue = curMagID;
                }
            }
        }

        /// <summary>
        /// Opens the disposal list for the current period, passing false as the third flag where
        /// the purchase review passes true. The result is not used.
        /// </summary>
        private void btnPrzegladLikwidacji_Click(object sender, EventArgs e)
        {
            using var formListaDok = new F_ListaDok(Convert.ToInt16(btnLikwidacja.Tag),
                        CommonInfo.CurrentStringContext, false);
            formListaDok.ShowDialog();
        }

        private void gbTop_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// All six print items share PrintZestSzcz, and their designer Tag alone decides which
        /// document code is reported.
        /// </summary>
        private void cmsPrint_Likwidacja_Click(object sender, EventArgs e)
        {
            PrintZestSzcz(sender);
        }

        private void cmsPrint_Zakup_Click(object sender, EventArgs e)
        {
            PrintZestSzcz(sender);
        }

        private void cmsPrint_Pobranie_Click(object sender, EventArgs e)
        {
            PrintZestSzcz(sender);
        }

        private void cmsPrint_Zwrot_Click(object sender, EventArgs e)
        {
            PrintZestSzcz(sender);
        }

        private void cmsPrint_Wydanie_Click(object sender, EventArgs e)
        {
            PrintZestSzcz(sender);
        }

        private void cmsPrint_ZNaprawy_Click(object sender, EventArgs e)
        {
            PrintZestSzcz(sender);
        }
    }
}
