/*
 * Main MDI window of the application. The constructor shows a splash screen, installs a
 * dash-separated date culture on the UI thread, moves registry settings from an old key to a new
 * one, and hooks painting of the MDI background. When the form is first shown, F_Main_Shown
 * applies saved layout and calls StartApplication. That method runs login, connection, licence
 * checks, version comparison, user access, activation and the choice of accounting unit (JK) in
 * order; any failed step calls Application.ExitThread and returns false. GetInfo then copies
 * company and SMTP data into the static CommonInfo, which the other windows read. timerLic
 * re-checks the licence registration every 30 seconds, and most menu handlers reuse an open MDI
 * child found through CommonInfo.FindFormOpen instead of opening a second copy.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using lanroVio;
using ObroNo.Properties;
using sellaVex;

namespace ObroNo
{
    /// <summary>
    /// Główne okno RENRONEX-SEKRETARIAT.NET
    /// </summary>
    public partial class F_Main : Form
    {
        /// <summary>
        /// referencja do menadżera opcji zapisanych w rejestrze
        /// </summary>
        private readonly FormSettingStore formSettings;
        /// <summary>
        /// informacja czy wczytanie i logowanie się udało
        /// </summary>
        private bool _loggedIn;
        /// <summary>
        /// parametry wywołania programu
        /// </summary>
        private readonly string[] _args;
        /// <summary>
        /// nazwa bazy do przechowywania dokumentów
        /// </summary>
        private string imgDatabase = string.Empty;
        /// <summary>
        /// Inicjuje nową instancję klasy F_Main
        /// </summary>
        /// <param name="args">Wejściowe parametry programu</param>
        public F_Main(string[] args)
        {
            // The splash is modal, so the constructor waits here until it closes, before any
            // control of this form exists.
            using (var sp = new F_SplashScreen(Resources.renronex_splash))
            {
                sp.ShowDialog();
            }
            // Controls, menus and timerLic are created here, so every later statement that touches
            // them must come after this call.
            InitializeComponent();
            _args = args;
            // CurrentCulture can be read-only, so a writable clone is changed and installed
            // instead. With ShortDatePattern "dd-MM-yyyy", ToShortDateString gives day-month-year
            // with dashes, and that is the form used later in lblLicencja and the window title.
            var cul = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            cul.DateTimeFormat.DateSeparator = "-";
            cul.DateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
            cul.DateTimeFormat.FullDateTimePattern = "dd-MM-yyyy HH:mm:ss";
            cul.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            // Only this UI thread gets the changed culture; threads started later, such as those
            // running SplashInfoThread.DoWork, keep their own default culture.
            Thread.CurrentThread.CurrentCulture = cul;
            Thread.CurrentThread.CurrentUICulture = cul;
            try
            {
                // Settings are migrated only when the new key does not exist yet. The whole
                // migration sits inside a try with an empty catch, so a registry error never stops
                // start-up; it only leaves the settings where they were.
                const string newAppKey = @"Software\RENRONEX Sp. z o.o.\P88-SEKRETARIAT";
                const string oldAppKey = @"Software\seldeNor.NET\RENRONEX-SEKRETARIAT";
                // OpenSubKey opens the key read-only and is used only as an existence test. If the
                // new key is already present, the old key is left untouched even if it still
                // exists.
                var appKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(newAppKey);
                if (appKey == null)
                {
                    // CreateSubKey creates the new key at once, so on the next start the branch
                    // above is skipped whether or not any old data was found.
                    appKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(newAppKey);
                    var appKeyOld = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(oldAppKey);
                    // Copying needs both the old key and the newly created key; without an old key
                    // the new one just stays empty.
                    if (appKeyOld != null && appKey != null)
                    {
                        // The copy runs before DeleteSubKeyTree, so the old values are removed
                        // only after the copy call returns without throwing.
                        ExtensionMethods.RegistryCopyTo(appKeyOld, appKey);
                        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(oldAppKey);
                    }
                }
            }
            catch
            {
                // ignored
            }
            //wszystkie controlki z FormSettingsID w TAGu zostaną zapisane w rejestrze (lanroVio.FormSettingStore)
            formSettings = new FormSettingStore(Name);
            // Because IsMdiContainer is set in InitializeComponent, the MDI client area is one of
            // the form's controls, and its Paint event is where the company details are drawn.
            foreach (Control item in Controls)
            {
                if (item is MdiClient)
                    item.Paint += mdiBackgroundPaint;
            }
            // The unit menu has no tooltip until GetInfo or WybierzJednostke fills it with the
            // company name.
            mnuJednostka.ToolTipText = string.Empty;
        }

        /// <summary>
        /// Runs the whole login chain and returns true only when every step passes. It is called
        /// from F_Main_Shown and again from the reconnect handlers. The licence timer is stopped
        /// and the main menu disabled first, so no tick and no menu command can run while the
        /// session is half set up.
        /// </summary>
        private bool StartApplication()
        {
            timerLic.Stop();
            mnuMain.Enabled = false;
            var loginForm = new F_Login();
            // Cancelling the login dialog ends the message loop instead of leaving an empty main
            // window behind.
            if (loginForm.ShowDialog() == DialogResult.Cancel)
            {
                loginForm.Dispose();
                Application.ExitThread();
                return false;
            }

            // The login results go into the static CommonInfo before the connection is opened,
            // because OpenConnection and all later queries use CommonInfo.ConnectionString.
            CommonInfo.LoginName = loginForm.LoginName;
            CommonInfo.UserName = loginForm.UserName;
            CommonInfo.ConnectionString = loginForm.ConnString;
            lblCurrentConnection.Text = loginForm.ConnectionName;
            // The single-letter login type from the login form maps to TypesOfLogin: "A" is Admin,
            // "S" is Serwis, and any other value, including null, falls to User.
            switch (loginForm.LoginType)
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

            loginForm.Dispose();
            // The status bar greets the user with the upper-cased user name, followed by the "@"
            // suffix.
            lblLoggedUser.Text = "Witaj, " + CommonInfo.UserName.ToUpper() + " @";
            
            //sprawdzenie połączenia
            if (!CommonInfo.OpenConnection())
            {
                // If the connection cannot be opened, start-up stops here, before any licence
                // query runs.
                Application.ExitThread();
                return false;
            }

            var licData = new Licence(CommonInfo.ConnectionString);
            
            // Error number 1 from the first validity check leads to creating a demo licence.
            // LicenceIsValid is called again further down, so a demo licence created here can let
            // that second check pass.
            if (!licData.LicenceIsValid() && licData.LicErrorNo == 1)
                licData.CreateDemoLic();
                
            // The licence fields are copied even for an invalid licence, so the later messages and
            // activation query can use the module name.
            CommonInfo.LicenceDateExp = licData.LicData;
            CommonInfo.LicenceNo = licData.LicNumer;
            CommonInfo.LicenceType = licData.LicTyp;
            CommonInfo.MachineID = licData.LicMachineId;
            CommonInfo.ModuleName = licData.LicNazwaMod;

            // Inicjalizuj telemetrię - utwórz lub pobierz session ID dla tej aplikacji
            CommonInfo.ResetSessionId();
            // The session id is cleared and then created again for the open connection, so each
            // successful login, including a reconnect, starts a new telemetry session.
            CommonInfo.EnsureSessionId(CommonInfo.Conn);

            // Serwis logins skip the licence validity check entirely. Every other invalid case
            // ends with ExitThread, whatever the user does in the dialogs shown before it.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && !licData.LicenceIsValid())
            {
                CommonInfo.ModuleName = licData.LicNazwaMod;
                // For error number 5 the messages refer to licence assignment. A User is only told
                // to ask an administrator, while Admin logins see the message and then
                // F_LicManagement opened modally.
                if (licData.LicErrorNo == 5)
                {
                    if (CommonInfo.LoginType == TypesOfLogin.User)
                        MsgBox.Show("Błąd licencji: " + licData.LicError + Environment.NewLine + @"Poproś administratora o dodatkowe licencje lub zmianę przypisania");
                    else
                    {
                        MsgBox.Show("Błąd licencji: " + licData.LicError + Environment.NewLine +
                                    @"W następnym oknie będziesz mógł sprawdzić lub zmienić przypisanie");
                        using (var f = new F_LicManagement(true))
                            f.ShowDialog();
                    }
                }
                else
                {
                    // For every other licence error the user may open the licence reader;
                    // answering No, or loading a licence there, still leads to the exit below.
                    if (MsgBox.Show("Błąd licencji: " + licData.LicError + Environment.NewLine +
                                    "W nastęnym oknie będziesz mógł wczytać poprawną licencję, pokazać okno wczytywania?",
                                    "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        using (var f = new F_ReadLicence(CommonInfo.ConnectionString, true))
                            f.ShowDialog();
                }
                Application.ExitThread();
                return false;
            }

            // Licence type "U" is shown as open-ended with updates up to the stored date; any
            // other type is shown as valid up to that date.
            lblLicencja.Text = @"Licencja nr: " + CommonInfo.LicenceNo +
                               (CommonInfo.LicenceType == "U" ? @" bezterminowa, aktualizacje do " : @" ważna do ") +
                               CommonInfo.LicenceDateExp.ToShortDateString();
            // The title gets the build date here, after F_Main_Shown has already appended the
            // version number.
            Text += @" z dnia " + licData.LicAppBuildDate.ToShortDateString();
            // A "/v" program argument, compared without regard to case, turns off the version
            // comparison below.
            var skipVersion = false;
            if (_args != null && _args.Length > 0)
            {
                for (int i = 0; i < _args.Length; i++)
                {
                    if (_args[i].Equals("/v", StringComparison.CurrentCultureIgnoreCase))
                        skipVersion = true;
                }
            }
            if (!skipVersion)
            {
                // The version stored for this module is read with quotes doubled in the module
                // name. A missing value becomes an empty string, which splits into a single empty
                // part.
                var appVersion = (CommonInfo.ReturnSingleValueFromSQL(
                                      $"select NumerWersji from toolsysLicencja WHERE NazwaMod='{licData.LicNazwaMod?.Replace("'", "''")}'") as
                                  string ?? string.Empty).Split('.');
                var currVersion = CommonInfo.AppVersion.Split('.');
                var l = Convert.ToInt32(Math.Min(Math.Min(appVersion.Length, currVersion.Length), 3));
                for (var i = 0; i < l; i++)
                {
                    // Parts that do not parse as numbers count as 0, so an empty part matches "0".
                    int appV = appVersion[i].ParseOrDefault(0), currV = currVersion[i].ParseOrDefault(0);
                    if (appV == currV)
                        continue;
                    // The first part that differs shows both full versions; only one message is
                    // shown, because every path below leaves the loop.
                    MsgBox.Show($@"Niezgodność wersji aplikacji z wersją zapisaną w bazie. 
Wersja aplikacji: {string.Join(".", currVersion)}
Wersja w bazie: {string.Join(".", appVersion)}
Dalsza praca nie jest możliwa");
                    // A Serwis login may overwrite the stored version with the application's
                    // version and then break out of the loop to continue start-up. Declining
                    // exits, and every other login type exits straight after the message.
                    if (CommonInfo.LoginType == TypesOfLogin.Serwis)
                        if (MsgBox.YesNo(
                                "Możesz skorygować numer wersji, jeżeli jesteś świadomy, że nie wpłynie to na działanie aplikacji, będziesz poproszony o hasło serwisowe, czy skorygować?",
                                @"Uwaga"))
                        {
                            CommonInfo.ExecuteNonQuerySQL($"UPDATE toolSysLicencja SET NumerWersji='{CommonInfo.AppVersion?.Replace("'", "''")}' " +
                                                          $"WHERE NazwaMod='{CommonInfo.ModuleName?.Replace("'", "''")}'");
                            break;
                        }
                        else
                        {
                            Application.ExitThread();
                            return false;
                        }
                    Application.ExitThread();
                    return false;
                }
            }

            // Only User logins need default access to the module under their upper-cased login
            // name. Their application rights are then stored in CommonInfo.AppsRights.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                if (!licData.CheckDefaultAccess(CommonInfo.LoginName.ToUpper()))
                {
                    MsgBox.Show($"Użytkownik: {CommonInfo.UserName.ToUpper()} nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.ExitThread();
                    return false;
                }
                CommonInfo.AppsRights = licData.GetAppRights(CommonInfo.LoginName.ToUpper());
            }

            // An active licence that is not yet activated needs an activation number typed into
            // F_LicActivator. Cancel, a blank entry or a number different from
            // LicActivationNumber() each end the application. A match is saved in IDAktywacji for
            // this module, with quotes doubled.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && !licData.LicenceIsActivated())
            {
                using (var frmLic = new F_LicActivator())
                {
                    if (frmLic.ShowDialog() == DialogResult.Cancel)
                    {
                        Application.ExitThread();
                        return false;
                    }
                    if (frmLic.ActivationNumber.Trim() == string.Empty)
                    {
                        Application.ExitThread();
                        return false;
                    }
                    if (frmLic.ActivationNumber != licData.LicActivationNumber())
                    {
                        MsgBox.Show("Aktywacja nie powiodła się");
                        Application.ExitThread();
                        return false;
                    }
                    CommonInfo.ExecuteNonQuerySQL($"UPDATE toolSysLicencja SET IDAktywacji='{frmLic.ActivationNumber.Replace("'", "''")}' WHERE NazwaMod='{CommonInfo.ModuleName?.Replace("'", "''")}'");
                }
            }

            // Serwis logins get neither the periodic licence check nor the special-rights table.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                timerLic.Start();
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                CommonInfo.InitSpecialRightsTable(CommonInfo.ModuleName, CommonInfo.LoginName);

            // The last chosen unit is kept as the global application setting "JK", with "-1" as
            // the default text. Any value below 1 is treated as no unit chosen.
            var val = formSettings.GetGlobalAppSettingValue("JK", "-1").ParseOrDefault((short)0);
            if (Convert.ToInt16(val) < 1)
            {
                // When the database has no unit at all, the user must create the first one. Its
                // number is saved and becomes current; cancelling ends the application. If units
                // exist, the picker is shown instead.
                if (SekretariatData.Wyszukaj_IleJK() == 0)
                {
                    using (var f = new TorsaTec.F_JK_Add())
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            formSettings.SetGlobalAppSettingValue("JK", f.CurrJK.ToString());
                            CommonInfo.CurrentIDContext = f.CurrJK;
                        }
                        else
                        {
                            MsgBox.Show("Nie założono żadnej jednostki", Resources.strError, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            Application.ExitThread();
                            return false;
                        }
                    }
                }
                else WybierzJednostke();
            }
            else if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // For a User, the saved unit counts only if it is among the units the login has
                // Dostep=1 for in this module. A count of zero opens the picker instead of using
                // the saved number.
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                    $@" SELECT COUNT(*) FROM fksJednKalk WHERE JK IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{CommonInfo.LoginName?.Replace("'", "''")}' AND NazwaMod = '{CommonInfo.ModuleName?.Replace("'", "''")}' AND Dostep=1 ) AND JK={val}")) == 0)
                    WybierzJednostke();
                else
                    CommonInfo.CurrentIDContext = val;
            }
            else
            {
                // Admin and Serwis logins only need the saved unit to exist in fksJednKalk.
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                    $"SELECT COUNT(*) FROM fksJednKalk WHERE JK={val}")) == 0)
                    WybierzJednostke();
                else
                    CommonInfo.CurrentIDContext = val;
            }

            // A cancelled picker leaves no current unit, and without a unit the session cannot
            // continue.
            if (CommonInfo.CurrentIDContext == null)
            {
                MsgBox.Show("Nie wybrano magazynu lub użytkownik nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.ExitThread();
                return false;
            }
            // Company and mail settings are loaded before the menu is enabled, so the first window
            // opened already sees them.
            GetInfo();
            mnuMain.Enabled = true;
            if (CommonInfo.LoginHasSpecialRight("tylko lista ToDo", false) == TypesOfRights.None)
            {
                mnuAdministracja.Visible = false;
                mnuZestawienia.Visible = false;
                foreach (ToolStripItem item in mnuKartoteki.DropDownItems)
                {
                    if (item.Name.Equals("mnuKartoteki_ToDoList"))
                        continue;
                    item.Visible = false;
                }
            }
            // From now on, closing the window asks for confirmation in F_Main_FormClosing.
            _loggedIn = true;
            // Wyślij zdarzenie aplikacji uruchomionej
            Telemetry.Capture("application_started");
            return true;
        }

        /// <summary>
        /// Periodic licence check, every 30 seconds per the designer interval. The timer is stopped
        /// first so that another tick cannot fire while a message box from this one is open. It
        /// looks for a row in toolSysLicencjaWyk for this module and machine id, using parameters,
        /// with DBNull when a value is null.
        /// </summary>
        private void timerLic_Tick(object sender, EventArgs e)
        {
            timerLic.Stop();
            var wykr = -1;
            string errorMessage = null;
            try
            {
                using (var conn = CommonInfo.NewConnection(CommonInfo.ConnectionString))
                {
                    using (var cmd = new Microsoft.Data.SqlClient.SqlCommand(
                               "select ID FROM toolSysLicencjaWyk WHERE NazwaMod = @nazwaMod AND IDMaszyny = @idMaszyny", conn))
                    {
                        cmd.Parameters.AddWithValue("@nazwaMod", (object)CommonInfo.ModuleName ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@idMaszyny", (object)CommonInfo.MachineID ?? DBNull.Value);
                        // ExecuteScalar returns null when no row matches, and
                        // Convert.ToInt32(null) gives 0, which the test below treats as a licence
                        // violation.
                        wykr = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
            }
            catch (Exception exception)
            {
                // Any database error is kept so that the message can say the cause was access to
                // the database and not the licence.
                errorMessage = exception.Message;
            }
            // Zero or a negative id, or a failed query that left the initial -1, ends the message
            // loop after one of two messages.
            if (wykr <= 0)
            {
                if (errorMessage == null)
                    MsgBox.Show("Wystąpiło naruszenie licencji lub problem z dostępem do licencji", Resources.strError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MsgBox.Show("Wystąpił problem z dostępem do bazy danych: " + errorMessage, Resources.strError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.ExitThread();
            }
            // The timer restarts after the check, so the next tick comes 30 seconds after this
            // handler finishes, not counting time spent in message boxes.
            timerLic.Start();
        }

        /// <summary>
        /// Loads the current unit's company data into the unit menu and CommonInfo, then the SMTP
        /// settings. It does nothing when no unit is set, so WybierzJednostke and
        /// mnuProgram_Parametry_Click can call it at any time.
        /// </summary>
        private void GetInfo()
        {
            if (CommonInfo.CurrentIDContext == null)
                return;
            var currJk = (short)CommonInfo.CurrentIDContext;
            try
            {
                // A unit number of 7 with name "Biuro" would read the row for JK=7 and show
                // "&J:0007 - Biuro" on the menu; the ampersand makes J the menu mnemonic.
                var dt = CommonInfo.OpenSQLDataTable($"select Nazwa, NazwaFirmy, Ulica, Miasto, KodPocztowy, NIP, IDWewn from fksJednKalk where JK={currJk}");
                if (dt.Rows.Count > 0)
                {
                    mnuJednostka.Text = @"&J:" + ((short)CommonInfo.CurrentIDContext).ToString("0000") + @" - " + (string)dt.Rows[0]["Nazwa"];
                    mnuJednostka.ToolTipText = (string)dt.Rows[0]["NazwaFirmy"];
                    CommonInfo.CompanyName = (string)dt.Rows[0]["NazwaFirmy"];
                    CommonInfo.CompanyStreet = (string)dt.Rows[0]["Ulica"];
                    CommonInfo.CompanyPostCode = (string)dt.Rows[0]["KodPocztowy"];
                    CommonInfo.CompanyCity = (string)dt.Rows[0]["Miasto"];
                    CommonInfo.CompanyVatID = (string)dt.Rows[0]["NIP"];
                    // IDWewn may be NULL and then becomes an empty string, while the other columns
                    // are cast directly. Any exception in this block is swallowed: fields assigned
                    // before it keep their new values and later ones keep their previous values.
                    CommonInfo.CompanyInternalID = dt.Rows[0]["IDWewn"] as string ?? string.Empty;
                }
            }
            catch
            {
                // ignored
            }
            // SmtpOAuthSettingsControl.LoadCommonInfo runs whatever the address is, but the
            // remaining SMTP settings are read only when a sender address is configured. Port
            // defaults to 0, encryption to "brak", and authentication is on only for the text "1".
            CommonInfo.SMTPEmail = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email",CommonInfo.ConnectionString, string.Empty);
            SmtpOAuthSettingsControl.LoadCommonInfo();
            if (CommonInfo.SMTPEmail.Length > 0)
            {
                CommonInfo.SMTPSerwer = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString, string.Empty);
                CommonInfo.SMTPPort = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "0").ParseOrDefault(0);
                CommonInfo.SMTPEnc = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", CommonInfo.ConnectionString, "brak");
                CommonInfo.SMTPAuth = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1";
                CommonInfo.SMTPAccount = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString, string.Empty);
                CommonInfo.SMTPPwd = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString, string.Empty);
            }
            // Repainting makes the MDI background show the company details that were just loaded.
            Refresh();
        }

        /// <summary>
        /// Opens the unit picker with the current unit preselected, or -1 when there is none. OK
        /// makes the chosen unit current, updates the menu, saves it as the global "JK" setting and
        /// reloads company data. Cancel changes nothing, so StartApplication can detect a missing
        /// unit through CurrentIDContext.
        /// </summary>
        private void WybierzJednostke()
        {
            using (var frm = new TorsaTec.F_WyborJednostki(CommonInfo.CurrentIDContext == null ? (short)-1 : (short)CommonInfo.CurrentIDContext))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CommonInfo.CurrentIDContext = frm.CurrJK();
                    mnuJednostka.Text = @"&J:" + frm.CurrJK().ToString("0000") + @" - " + frm.CurrJKName();
                    mnuJednostka.ToolTipText = frm.CurrJKName();
                    formSettings.SetGlobalAppSettingValue("JK", frm.CurrJK().ToString());
                    GetInfo();
                }
            }
        }

        /// <summary>
        /// funkcja pokazująca informacje o zmianach w programie
        /// </summary>
        /// <param name="showAlways"></param>
        /// <param name="withInfoMsg"></param>
        private void ZmianyInfo(bool showAlways, bool withInfoMsg = false)
        {
            //sprawdzamy czy jest nowsza wersja na serwerze aktualizacji, jeżeli tak pytamy się czy pokazać info
            var serverUpdate = false;
            // The database version is built from the first row of toolSysVersion with DEL=0 as
            // "major.minor.patch". "0.0.0" is used when there is none.
            var dbVersionNo = CommonInfo.ReturnSingleValueFromSQL(
                    "select TOP 1 CAST(NrGlowny AS VARCHAR)+'.'+CAST(NrPodrzedny_1 AS VARCHAR)+'.'+CAST(NrPodrzedny_2 AS VARCHAR) AS VersionNumber from toolSysVersion WHERE DEL=0") as
                string ?? "0.0.0";
            var lastUsedVer = formSettings.GetSettingValue("CurrentVersion", string.Empty);
            // CheckVersionDate defaults to today's date, so with no stored date the update server
            // is not asked on that day.
            var timeChecked = formSettings.GetSettingValue("CheckVersionDate", DateTime.Now.ToString("d")).ParseOrDefault(new DateTime());
            var dbver = dbVersionNo.Split('.');
            long dbbv = 0, dbsv = 0, dblv = 0, lStbv = 0, lStsv = 0, lStlv = 0;
            // A string with fewer than two parts leaves all three numbers at 0. On the first run
            // CurrentVersion is empty, which gives a single empty part and 0.0.0.
            if (dbver.Length >= 2)
            {
                dbbv = dbver[0].ParseOrDefault(0L);
                dbsv = dbver[1].ParseOrDefault(0L);
                dblv = dbver[2].ParseOrDefault(0L);
            }
            dbver = lastUsedVer.Split('.');
            if (dbver.Length >= 2)
            {
                lStbv = dbver[0].ParseOrDefault(0L);
                lStsv = dbver[1].ParseOrDefault(0L);
                lStlv = dbver[2].ParseOrDefault(0L);
            }

            // The update server is consulted only when the installed database version was already
            // seen, the call is not forced, and the last successful check is more than 5 days old.
            if (lastUsedVer == dbVersionNo && !showAlways)
            {
                if (timeChecked.Date.AddDays(5) < DateTime.Now.Date)
                {
                    using (var wc = new System.Net.WebClient())
                    {
                        var tFile = System.IO.Path.GetTempFileName();
                        try
                        {
                            // The address comes from the UpdateIniUri app setting when present,
                            // otherwise a built-in default is used. The file goes to a fresh
                            // temporary file.
                            wc.DownloadFile(System.Configuration.ConfigurationManager.AppSettings["UpdateIniUri"] ?? "http://aktualizacja.renronex.example/Pliki/update.ini", tFile);
                            if (System.IO.File.Exists(tFile))
                            {
                                // From here the station's DBVersion replaces the last-used
                                // numbers, so the comparison below is between the database and the
                                // server.
                                var sStationDbVersion = INIFile.ReadValue("DBInfo", "DBVersion", tFile);
                                dbver = sStationDbVersion.Split('.');
                                if (dbver.Length >= 2)
                                {
                                    lStbv = dbver[0].ParseOrDefault(0L);
                                    lStsv = dbver[1].ParseOrDefault(0L);
                                    lStlv = dbver[2].ParseOrDefault(0L);
                                }
                                string datawer = INIFile.ReadValue("DBInfo", "Create date", tFile);
                                // Versions are compared as major*10000 + minor*100 + patch. For
                                // example, 3.12.5 gives 31205 and 3.13.0 gives 31300, so the
                                // server is newer and the user is asked.
                                if (dbbv * 10_000L + dbsv * 100L + dblv < lStbv * 10_000L + lStsv * 100L + lStlv)
                                    if (MsgBox.YesNo($"Jest nowsza wersja numer {lStbv}.{lStsv}.{lStlv} z dnia {datawer}, " + "pokazać info o zmianach?", @"Uwaga"))
                                    {
                                        // Agreeing sets serverUpdate and passes the server's
                                        // version string to the change-log window below.
                                        serverUpdate = true;
                                        dbVersionNo = sStationDbVersion;
                                    }
                                // The check date is saved only after a file was downloaded, so a
                                // failed download is retried at the next start.
                                formSettings.SetSettingValue("CheckVersionDate", DateTime.Now.ToString("d"));
                            }
                        }
                        catch
                        {
                            //ignorujemy przerwanie połączenia
                        }
                        finally
                        {
                            // The temporary file is removed on every path, and any error while
                            // deleting it is ignored.
                            try
                            {
                                System.IO.File.Delete(tFile);
                            }
                            catch
                            {
                                // ignored
                            }
                        }
                    }
                }
            }

            // The change log is shown when the database is newer than the last version the user
            // saw, when the call is forced from the Help menu, or when the user accepted the
            // server notice. The single | evaluates every operand.
            if (((dbbv * 10_000L) + (dbsv * 100L) + dblv > (lStbv * 10_000L) + (lStsv * 100L) + lStlv) | showAlways | serverUpdate)
            {
                try
                {
                    using (var frm = new ProgInfo.F_ProgInfo(CommonInfo.ModuleName, dbVersionNo))
                    {
                        frm.ShowDialog();
                        if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                        {
                            // Only non-Serwis logins record the version as seen, so Serwis logins
                            // get the notice again on later starts. With withInfoMsg, a hint about
                            // where to find the change log appears on a separate thread.
                            formSettings.SetSettingValue("CurrentVersion", dbVersionNo);
                            if (withInfoMsg)
                                new Thread(SplashInfoThread.DoWork).Start("Informacje o zmianach dostępne w menu Pomoc->Zmiany w programie");
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors from the change-log window are reported on a separate thread through
                    // SplashInfoThread instead of being thrown to the caller.
                    new Thread(SplashInfoThread.DoWork).Start("Błąd: " + e.Message);
                }
            }
        }
        /// <summary>
        /// funkcja pokazująca pomoc
        /// </summary>
        /// <param name="tag">znacznik przekazywany do okna pomocy</param>
        public static void HelpWindow(string tag = "")
        {
            // Opens the help window for the current module modally, passing tag to it; errors are
            // shown the same way as in ZmianyInfo.
            try
            {
                using (var frm = new ProgInfo.F_HelpWindow(CommonInfo.ModuleName, tag))
                    frm.ShowDialog();
            }
            catch (Exception e)
            {
                new Thread(SplashInfoThread.DoWork).Start("Błąd: " + e.Message);
            }
        }

        private void F_Main_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Layout settings are saved before Application.Exit, which closes every remaining window
        /// and message loop.
        /// </summary>
        private void F_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSettings.SaveSettings(this);
            Application.Exit();
        }

        private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Before a login has fully succeeded, for example when StartApplication exited the
            // thread, the window closes without asking.
            if (!_loggedIn)
            {
                e.Cancel = false;
                return;
            }
            // After login the user must confirm; answering No cancels the close.
            if (MsgBox.YesNo(Resources.strCloseAppQuestion, Resources.strWarning))
            {
                e.Cancel = false;
                return;
            }
            e.Cancel = true;
        }

        private void F_Main_Shown(object sender, EventArgs e)
        {
            // Saved layout is applied and the version is added to the title before login, so the
            // window looks right behind the login dialog.
            formSettings.ApplySettings(this);
            Text += @" wersja " + CommonInfo.AppVersion;
            if (!StartApplication()) return;
            // A companion database named after the current one with the suffix "_DocImg" is looked
            // up; for a database "Sek" the check is DB_ID('Sek_DocImg'). A non-null id fills
            // imgDatabase, which the company-documents menu requires.
            var dbname = (string)CommonInfo.ReturnSingleValueFromSQL("select DB_NAME()");
            if (CommonInfo.ReturnSingleValueFromSQL($"select DB_ID('{dbname.Trim().Replace("'", "''")}_DocImg')") != null)
                imgDatabase = dbname.Trim() + "_DocImg";
            // The to-do window opens automatically unless the global setting "PokazOknoToDo" is
            // other than its default "T".
            if (formSettings.GetGlobalAppSettingValue("PokazOknoToDo", "T").Equals("T"))
                mnuKartoteki_ToDoList_Click(this, EventArgs.Empty);
            // The change-log check runs last, after the start-up windows, and adds the Help menu
            // hint when it shows the log.
            ZmianyInfo(false, true);
        }

        private void mdiBackgroundPaint(object sender, PaintEventArgs e)
        {
            var test = sender as MdiClient;
            float wysokość = test.Height;
            using var ff = new FontFamily("Arial");
            using var f = new Font(ff, 12, FontStyle.Bold);
            e.Graphics.Clear(test.BackColor);
            if (wysokość > 120)
            {
                wysokość = wysokość - 100;
                e.Graphics.DrawString(CommonInfo.CompanyName, f, Brushes.White, 20, wysokość);
                e.Graphics.DrawString(CommonInfo.CompanyStreet, f, Brushes.White, 20, wysokość + 20);
                e.Graphics.DrawString(
                    CommonInfo.CompanyPostCode + @" " + CommonInfo.CompanyCity, f, Brushes.White,
                    20,
                    wysokość + 40);
                if (CommonInfo.CompanyVatID.Length > 0)
                    e.Graphics.DrawString(
                        "NIP: " + CommonInfo.CompanyVatID, f, Brushes.White,
                        x: 20,
                        wysokość + 60);
            }
            f.Dispose();
            ff.Dispose();
        }
        /// <summary>
        /// A full repaint on resize keeps the company block anchored to the new bottom edge.
        /// </summary>
        private void F_Main_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        private void lblCurrentConnection_DoubleClick(object sender, EventArgs e)
        {
            // Application.OpenForms includes this main window, so a count above 1 means some other
            // window is still open.
            if (Application.OpenForms.Count > 1)
            {
                MsgBox.Show("Zmiana połączenia i ponowne logowanie mogą nastąpić, gdy wszystkie okna są zamknięte",
                    "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The whole login chain runs again, replacing the connection and session data in
            // CommonInfo.
            StartApplication();
        }
        private void mnuProgram_ChangePwd_Click(object sender, EventArgs e)
        {
            // Changes the password of the current login on the current connection, in a modal
            // dialog.
            using (var f = new F_ChangePassword(CommonInfo.LoginName, CommonInfo.ConnectionString))
                f.ShowDialog();
        }

        private void mnuProgram_Parametry_Click(object sender, EventArgs e)
        {
            // Parameters can be changed only while this is the only open window.
            if (Application.OpenForms.Count > 1)
            {
                MsgBox.Show("Parametry można ustawiać, gdy wszystkie okna są zamknięte", Resources.strWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (var f = new F_Parametry())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // After parameters are saved, the current unit is re-read from the global "JK"
                    // setting and the company data reloaded, since the dialog may have changed the
                    // unit.
                    CommonInfo.CurrentIDContext = formSettings.GetGlobalAppSettingValue("JK", "-1").ParseOrDefault((short)0);
                    GetInfo();
                }
            }
        }

        private void mnuProgram_ChangeConnection_Click(object sender, EventArgs e)
        {
            // Same rule and the same re-login as a double-click on the connection label.
            if (Application.OpenForms.Count > 1)
            {
                MsgBox.Show("Zmiana połączenia i ponowne logowanie mogą nastąpić, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            StartApplication();
        }

        private void mnuProgram_Zakoncz_Click(object sender, EventArgs e)
        {
            // Goes through F_Main_FormClosing, so a logged-in user is asked to confirm.
            Close();
        }

        private void mnuPomoc_OProgramie_Click(object sender, EventArgs e)
        {
            using (var splashForm = new F_About())
            {
                // The About window gets the connection string from the application settings, not
                // the one chosen at login.
                splashForm.ConnString = Settings.Default.GNConnString;
                splashForm.ShowDialog();
            }
        }

        private void mnuPomoc_Licencja_Click(object sender, EventArgs e)
        {
            using (var frmLic = new F_ReadLicence(CommonInfo.ConnectionString, true))
                frmLic.ShowDialog();
        }

        private void mnuPomoc_Nawigacja_Click(object sender, EventArgs e)
        {
            // Looked up by form name; an existing window is brought to front instead of opening a
            // second one.
            var xWinNavi = CommonInfo.FindFormOpen("F_NaviHelp");
            if (xWinNavi == null)
            {
                xWinNavi = new F_NaviHelp { MdiParent = this };
                xWinNavi.Show();
            }
            xWinNavi.BringToFront();
        }

        private void mnuPomoc_Dokumentacja_Click(object sender, EventArgs e)
        {
            HelpWindow();
        }

        private void mnuPomoc_ZmianyWProgramie_Click(object sender, EventArgs e)
        {
            ZmianyInfo(true);
        }

        private void mnuPomoc_PomocZdalna_Click(object sender, EventArgs e)
        {
            // The remote-help program is looked up in the "Pomoc" files folder and started only
            // when the file exists.
            var helpFile = CommonInfo.GetFilesPath("Pomoc", "PomocRENRONEX.exe");
            if (System.IO.File.Exists(helpFile))
                System.Diagnostics.Process.Start(helpFile);
            else
                MsgBox.Show("Brak pliku pomocy zdalnej");
        }

        private void mnuPomoc_PomocRustDesk_Click(object sender, EventArgs e)
        {
            // A second remote-help executable in the same folder, handled the same way.
            var rustDesk = CommonInfo.GetFilesPath("Pomoc", "RustDesk.exe");
            if (System.IO.File.Exists(rustDesk))
                System.Diagnostics.Process.Start(rustDesk);
            else
                MsgBox.Show("Brak pliku pomocy zdalnej RustDESK.EXE");
        }

        private void mnuKartoteki_KorespondencjaP_Click(object sender, EventArgs e)
        {
            // Pattern shared by most Kartoteki handlers: a missing application right letter ("K"
            // here) ends the handler, a missing window is created as an MDI child, and an open one
            // reloads its data with -1 and comes to front.
            if (!CommonInfo.LoginHasAppsRights("K")) return;
            var cform = CommonInfo.FindFormOpen<F_RejestrP>();
            if (cform == null)
            {
                cform = new F_RejestrP { MdiParent = this };
                cform.Show();
            }
            else
            {
                cform.LoadData(-1);
                cform.BringToFront();
            }
        }

        private void mnuKartoteki_KorespondencjaW_Click(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("K")) return;
            var cform = CommonInfo.FindFormOpen<F_RejestrW>();
            if (cform == null)
            {
                cform = new F_RejestrW { MdiParent = this };
                cform.Show();
            }
            else
            {
                cform.LoadData(-1);
                cform.BringToFront();
            }
        }

        private void mnuKartoteki_RejestrVAT_Click(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("R")) return;
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_RejestrVATkp>();
            if (cform == null)
            {
                cform = new TorsaTec.F_RejestrVATkp { MdiParent = this };
                cform.Show();
            }
            else
            {
                cform.LoadData(-1, false);
                cform.BringToFront();
            }
        }

        private void mnuKartoteki_DokumentyFirmy_Click(object sender, EventArgs e)
        {
            // Needs right "D" and a document database found in F_Main_Shown. An open window is
            // closed and a new one is always created instead of being reused.
            if (!CommonInfo.LoginHasAppsRights("D")) return;
            if (imgDatabase == string.Empty)
            {
                MsgBox.Show("Nie skonfigurowano bazy do przechowywania dokumentów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CommonInfo.FindFormOpen<F_DokFirmy>()?.Close();
            var cform = new F_DokFirmy { MdiParent = this };
            cform.Show();
        }

        private void mnuKartoteki_RejestrVATWplaty_Click(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("R")) return;
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_RejestrVATkpWplaty>();
            if (cform == null)
            {
                cform = new TorsaTec.F_RejestrVATkpWplaty { MdiParent = this };
                cform.Show();
            }
            else
            {
                // An open window reloads its data with -1 before coming to the front.
                cform.LoadData(-1);
                cform.BringToFront();
            }
        }

        private void mnuKartoteki_RejestrWplatSprzedaz_Click(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("R")) return;
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_RejestrVATspWplaty>();
            if (cform == null)
            {
                cform = new TorsaTec.F_RejestrVATspWplaty { MdiParent = this };
                cform.Show();
            }
            else
            {
                cform.LoadData(-1, false);
                cform.BringToFront();
            }
        }

        private void mnuKartoteki_AnalizaPlatnosci_Click(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("R")) return;
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_AnalizaPlatnosci>();
            if (cform == null)
            {
                cform = new TorsaTec.F_AnalizaPlatnosci { MdiParent = this };
                cform.Show();
            }
            else
            {
                // The analysis windows reload with their parameterless LoadData when they are
                // already open.
                cform.LoadData();
                cform.BringToFront();
            }
        }

        /// <summary>
        /// The to-do list has no rights check; it is also the only Kartoteki entry left visible in
        /// to-do-only mode.
        /// </summary>
        private void mnuKartoteki_ToDoList_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<F_ToDoList>();
            if (cform == null)
            {
                cform = new F_ToDoList { MdiParent = this };
                cform.Show();
            }
            else
            {
                cform.BringToFront();
            }
        }

        private void mnuKartoteki_DokumentySprzedazy_Click(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("R")) return;
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_RejestrVATsp>();
            if (cform == null)
            {
                cform = new TorsaTec.F_RejestrVATsp { MdiParent = this };
                cform.Show();
            }
            else
            {
                cform.LoadData(-1, false);
                cform.BringToFront();
            }
        }

        private void mnuKartoteki_AnalizaWplywow_Click(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("R")) return;
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_AnalizaNaleznosci>();
            if (cform == null)
            {
                cform = new TorsaTec.F_AnalizaNaleznosci { MdiParent = this };
                cform.Show();
            }
            else
            {
                cform.LoadData();
                cform.BringToFront();
            }
        }

        private void mnuKartoteki_Monity_Click(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("R")) return;
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_Monity>();
            if (cform == null)
            {
                // The reminders window is created for the current unit, converted to short; an
                // open one reloads with Guid.Empty.
                cform = new TorsaTec.F_Monity(string.Empty, Convert.ToInt16(CommonInfo.CurrentIDContext), -1)
                {
                    MdiParent = this
                };
                cform.Show();
            }
            else
            {
                cform.LoadData(Guid.Empty, false);
                cform.BringToFront();
            }
        }

        private void mnuKartoteki_Przelewy_Click(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("R")) return;
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_Przelewy>();
            if (cform == null)
            {
                // The transfers window takes the current unit as a short; an open one is only
                // brought to front, without reloading.
                cform = new TorsaTec.F_Przelewy((short)CommonInfo.CurrentIDContext) { MdiParent = this };
                cform.Show();
                return;
            }
            cform.BringToFront();
        }

        private void mnuAdministracja_KartotekiGlowne_Klienci_Click(object sender, EventArgs e)
        {
            // Found by form name, not by type; an existing window is only brought to front.
            var cform = CommonInfo.FindFormOpen("F_Klienci");
            if (cform == null)
            {
                cform = new TorsaTec.F_Klienci { MdiParent = this };
                cform.Show();
            }
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_FormyPrawne_Click(object sender, EventArgs e)
        {
            // An open legal-forms window is closed and a new one is always created.
            CommonInfo.FindFormOpen("F_FormaPrawna")?.Close();
            var f = new TorsaTec.F_FormaPrawna { MdiParent = this };
            f.Show();
        }

        private void mnuAdministracja_Slowniki_Kraje_Click(object sender, EventArgs e)
        {
            // Dictionary windows found by name are cast to their concrete type to reload with an
            // empty argument before coming to the front.
            var cform = CommonInfo.FindFormOpen("F_Kraje");
            if (cform == null)
            {
                cform = new TorsaTec.F_Kraje { MdiParent = this };
                cform.Show();
                return;
            }
            ((TorsaTec.F_Kraje)cform).LoadData("");
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_TypyKlientow_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen("F_TypyKlientow");
            if (cform == null)
            {
                cform = new TorsaTec.F_TypyKlientow { MdiParent = this };
                cform.Show();
                return;
            }
            ((TorsaTec.F_TypyKlientow)cform).LoadData("");
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_SposobyZaplaty_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen("F_SposobyZaplat");
            if (cform == null)
            {
                cform = new TorsaTec.F_SposobyZaplat { MdiParent = this };
                cform.Show();
                return;
            }
            ((TorsaTec.F_SposobyZaplat)cform).LoadData(string.Empty);
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_StatusyKlientow_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen("F_StatusKlienta");
            if (cform == null)
            {
                cform = new TorsaTec.F_StatusKlienta { MdiParent = this };
                cform.Show();
                return;
            }
            ((TorsaTec.F_StatusKlienta)cform).LoadData("");
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej_Click(object sender, EventArgs e)
        {
            // Dictionary windows found by type reload with -1 when already open.
            var cform = CommonInfo.FindFormOpen<F_TypKorWych>();
            if (cform == null)
            {
                cform = new F_TypKorWych { MdiParent = this };
                cform.Show();
                return;
            }
            cform.LoadData(-1);
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_TypyDokumentow_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_SEK_TypyDok>();
            if (cform == null)
            {
                cform = new TorsaTec.F_SEK_TypyDok { MdiParent = this };
                cform.Show();
                return;
            }
            cform.LoadData(-1);
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_KlasyfikacjaDokumentow_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<F_SEK_KlasDok>();
            if (cform == null)
            {
                cform = new F_SEK_KlasDok { MdiParent = this };
                cform.Show();
                return;
            }
            cform.LoadData(-1);
            cform.BringToFront();
        }
        private void mnuAdministracja_Slowniki_KlasyfikacjaKosztow_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_Rej_KlasKoszt>();
            if (cform == null)
            {
                cform = new TorsaTec.F_Rej_KlasKoszt { MdiParent = this };
                cform.Show();
                return;
            }
            cform.LoadData(-1);
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_UzytkownicyIDzialy_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<F_UzytkownicySek>();
            if (cform == null)
            {
                cform = new F_UzytkownicySek { MdiParent = this };
                cform.Show();
                return;
            }
            cform.LoadData(-1);
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_OkresySpraw_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<F_OkresySpraw>();
            if (cform == null)
            {
                cform = new F_OkresySpraw { MdiParent = this };
                cform.Show();
                return;
            }
            cform.LoadData("");
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_UzytkownicyMapuj_Click(object sender, EventArgs e)
        {
            // Opened or brought to front without reloading; the remaining dictionary handlers
            // below also only reuse the open window.
            var cform = CommonInfo.FindFormOpen<F_LoginyUzytkownicy>();
            if (cform == null)
            {
                cform = new F_LoginyUzytkownicy { MdiParent = this };
                cform.Show();
                return;
            }
            cform.BringToFront();
        }

        private void mnuSlowniki_Banki_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_JK_Banki>();
            if (cform == null)
            {
                cform = new TorsaTec.F_JK_Banki { MdiParent = this };
                cform.Show();
                return;
            }
            cform.BringToFront();
        }

        private void cmdSlowniki_FOrmatyPrzelewow_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_PrzelewyFormat>();
            if (cform == null)
            {
                // The transfer-formats window is created for the current unit, with -1 as its
                // second argument.
                cform = new TorsaTec.F_PrzelewyFormat(Convert.ToInt16(CommonInfo.CurrentIDContext), -1) { MdiParent = this };
                cform.Show();
                return;
            }
            cform.BringToFront();
        }

        private void mnuAdministracja_Dostep_Click(object sender, EventArgs e)
        {
            // Access management is only for non-User logins; a User gets a short notice on a
            // separate thread instead.
            if (CommonInfo.LoginType != TypesOfLogin.User)
            {
                var cform = CommonInfo.FindFormOpen<TorsaTec.F_Uzytkownicy>();
                if (cform == null)
                {
                    cform = new TorsaTec.F_Uzytkownicy(true) { MdiParent = this };
                    cform.Show();
                    return;
                }
                cform.BringToFront();
                return;
            }
            new Thread(SplashInfoThread.DoWork).Start("Brak uprawnień do tej opcji");
        }

        private void mnuAdministracja_AlokacjaLicencji_Click(object sender, EventArgs e)
        {
            // Licence allocation opens without a login-type check in this handler.
            var cform = CommonInfo.FindFormOpen<F_LicManagement>();
            if (cform == null)
            {
                cform = new F_LicManagement(true) { MdiParent = this };
                cform.Show();
                return;
            }
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_Waluty_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_Waluty>();
            if (cform == null)
            {
                cform = new TorsaTec.F_Waluty { MdiParent = this };
                cform.Show();
                return;
            }
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_Waluty_kursy_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_Waluty_Kursy>();
            if (cform == null)
            {
                cform = new TorsaTec.F_Waluty_Kursy("") { MdiParent = this };
                cform.Show();
                return;
            }
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_StawkiVAT_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_VAT>();
            if (cform == null)
            {
                cform = new TorsaTec.F_VAT("") { MdiParent = this };
                cform.Show();
                return;
            }
            cform.BringToFront();
        }

        private void mnuAdministracja_Slowniki_GrupyVAT_Click(object sender, EventArgs e)
        {
            var cform = CommonInfo.FindFormOpen<TorsaTec.F_GrupyVAT>();
            if (cform == null)
            {
                cform = new TorsaTec.F_GrupyVAT(true) { MdiParent = this };
                cform.Show();
                return;
            }
            cform.BringToFront();
        }

        private void mnuZestawienia_Definiowalne_Click(object sender, EventArgs e)
        {
            // An open statements list is brought to front first and then reloaded with -1.
            var cform = CommonInfo.FindFormOpen("F_ZestDef_Lista");
            if (cform == null)
            {
                cform = new LordaTo.F_ZestDef_Lista { MdiParent = this };
                cform.Show();
                return;
            }
            cform.BringToFront();
            ((LordaTo.F_ZestDef_Lista)cform).LoadData(-1);
        }
        private void mnuJednostka_Click(object sender, EventArgs e)
        {
            // The unit can be changed only while no other window is open, then the picker runs
            // with the current unit preselected.
            if (Application.OpenForms.Count > 1)
            {
                MsgBox.Show("Aby zmienić jednostkę zamknij wszystkie okna", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            WybierzJednostke();
        }
    }
}
