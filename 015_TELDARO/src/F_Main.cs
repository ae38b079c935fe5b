/*
 * Hosts the program's main MDI window and runs the start-up sequence: login, licence and version
 * checks, choice of the working unit (JK), and loading of mail settings. The sequence runs when
 * the form is first shown and again whenever the connection is changed. It leaves its results in
 * the shared static CommonInfo, which the child windows then read. The main menu stays disabled,
 * and closing needs no confirmation, until every check has passed. Menu handlers mostly reuse an
 * already open child window of the same type instead of opening a second one. A 30-second timer
 * rechecks the licence registration for this machine.
 */
using FRPrintingForm;
using sellaVex;
using lanroVio;
using TorsaTec;
using ProgInfo;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using System.IO;

namespace TELDARO;

public partial class F_Main : Form
{
    /// <summary>
    /// Stores and restores this form's settings, plus global values such as the last chosen JK,
    /// under the form's Name.
    /// </summary>
    private readonly FormSettingStore formSettings;
    /// <summary>
    /// Set to true only at the end of a successful StartApplication; FormClosing asks for
    /// confirmation only while it is true.
    /// </summary>
    private bool _loggedIn = false;
    /// <summary>
    /// Runs TimerLic_Tick every 30 s after login for non-service logins; it is stopped at the start
    /// of every StartApplication.
    /// </summary>
    private readonly System.Windows.Forms.Timer timerLic;
    /// <summary>
    /// Command-line arguments, kept so StartApplication can look for the /v switch.
    /// </summary>
    private readonly string[] _args;

    /// <summary>
    /// The splash is modal, so the window is built only after the splash is dismissed.
    /// </summary>
    public F_Main(string[] args)
    {
        using (F_SplashScreen infoWindow = new(Properties.Resources.renronex_splash))
        { infoWindow.ShowDialog(); }

        // Must run before anything below that touches controls or Name, because it creates them
        // and sets Name to "F_Main".
        InitializeComponent();

        // Clones the current culture so date patterns can be changed, then installs it on the UI
        // thread; dates then format as, for example, 05-03-2024 instead of the system default.
        CultureInfo culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
        culture.DateTimeFormat.DateSeparator = "-";
        culture.DateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
        culture.DateTimeFormat.FullDateTimePattern = "dd-MM-yyyy HH:mm:ss";
        culture.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
        Thread.CurrentThread.CurrentCulture = culture;
        Thread.CurrentThread.CurrentUICulture = culture;
        _args = args;

        // Creates the application's registry key on first run and moves the contents of the older
        // key into it, deleting the old tree afterwards. Any registry error is swallowed so
        // start-up continues.
        try
        {
            // The migration runs only when the new key is missing, so an existing key is never
            // overwritten by old data.
            string regRootPath = @"Software\RENRONEX Sp. z o.o.\TELDARO";
            string oldregRootPath = @"Software\Former Vendor\TELDARO";
            RegistryKey? rk = Registry.CurrentUser.OpenSubKey(regRootPath);
            if (rk is null)
            {
                rk = Registry.CurrentUser.CreateSubKey(regRootPath);
                using RegistryKey? oldRk = Registry.CurrentUser.OpenSubKey(oldregRootPath);
                if (oldRk is not null && rk is not null)
                {
                    // The copy comes before the delete, so a failure during copying leaves the old
                    // tree in place.
                    oldRk.RegistryCopyTo(rk);
                    Registry.CurrentUser.DeleteSubKeyTree(oldregRootPath);
                }
            }
            // Disposes whichever key was opened or created. A null rk, after a failed create, is
            // skipped.
            rk?.Dispose();
        }
        catch { }
        // An empty tooltip tells mdiBackgroundPaint that no unit has been chosen yet, so the
        // "Jednostka:" line stays blank.
        mnuJednostka.ToolTipText = string.Empty;

        // Uses Name, which InitializeComponent has just set, so this line cannot be moved above
        // it.
        formSettings = new FormSettingStore(Name);

        // IsMdiContainer adds an MdiClient to Controls. Hooking its Paint lets the unit and
        // company data be drawn on the empty background.
        foreach (Control ctl in Controls)
        {
            if (ctl is MdiClient)
            {
                ctl.Paint += mdiBackgroundPaint;
            }
        }

        // Created here but not started; StartApplication starts it only after all checks pass.
        timerLic = new System.Windows.Forms.Timer();
        timerLic.Interval = 30000;
        timerLic.Tick += TimerLic_Tick;
    }

    /// <summary>
    /// Opens the help viewer modally for this module, optionally at the given tag. Any exception is
    /// reported on a separate splash-message thread instead of being thrown to the caller.
    /// </summary>
    public static void HelpWindow(string tag = "")
    {
        try
        {
            using F_HelpWindow f = new(CommonInfo.ModuleName, tag);
            f.ShowDialog();
        }
        catch (Exception ex)
        {
            new Thread(SplashInfoThread.DoWork).Start("Błąd: " + ex.Message);
        }
    }

    /// <summary>
    /// Turns a value into text for embedding in single-quoted SQL literals by doubling each
    /// apostrophe, so a'b becomes a''b. A null value gives an empty string.
    /// </summary>
    private static string SqlText(object? value)
    {
        return (Convert.ToString(value) ?? string.Empty).Replace("'", "''");
    }

    #region Zdarzenia

    /// <summary>
    /// The timer is stopped for the check so further ticks do not queue while the warning box is
    /// open.
    /// </summary>
    private void TimerLic_Tick(object? sender, EventArgs e)
    {
        timerLic.Stop();
        // Stays -1 when the query throws, so a database error is treated the same as having no
        // row.
        int licCount = -1;
        try
        {
            // Looks up the ID of this module's licence-use row for this machine; a missing row or
            // a non-positive ID counts as a licence violation.
            licCount = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select ID FROM toolSysLicencjaWyk WHERE NazwaMod = '{0}' AND IDMaszyny = '{1}'",
                                           SqlText(CommonInfo.ModuleName), SqlText(CommonInfo.MachineID))));
        }
        catch { }
        if (licCount <= 0)      //Nie może być menjszy niż 0
        {
            // Warns and ends the message loop; after that the timer is started again.
            MsgBox.Show("Wystąpiło naruszenie licencji lub problem z dostępem do licencji", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Application.ExitThread();
        }
        timerLic.Start();
    }

    /// <summary>
    /// Double-clicking the connection label works like the change-connection menu item and re-runs
    /// the whole login sequence.
    /// </summary>
    private void lblCurrentConnection_DoubleClick(object sender, EventArgs e)
    {
        // OpenForms also counts the main window itself, so more than one means at least one child
        // or dialog is still open.
        if (Application.OpenForms.Count > 1)
        {
            _ = MsgBox.Show("Zmianę połączenia można wykonać przy wszystkich zamknętych oknach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        StartApplication();
    }

    /// <summary>
    /// Reads name and address data for the current JK and shows them in the menu and on the MDI
    /// background. Nothing happens while no unit is chosen.
    /// </summary>
    private void GetInfo()
    {
        if(CommonInfo.CurrentIDContext is null)
        {
            return;
        }
        try
        {
            // Only the first returned row is used; with no rows the menu text and CommonInfo
            // company fields keep their previous values.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select Nazwa, NazwaFirmy, Ulica, Miasto, KodPocztowy, NIP from fksJednKalk where JK={0}", (short)CommonInfo.CurrentIDContext), false);
            if (dt.Rows.Count > 0)
            {
                // The JK number is shown unpadded here, e.g. "&JK:7 - name", while
                // WybierzJednostke pads it to four digits.
                mnuJednostka.Text = "&JK:" + ((short)CommonInfo.CurrentIDContext).ToString() + " - " + (string)dt.Rows[0]["Nazwa"];
                mnuJednostka.ToolTipText = (string)dt.Rows[0]["Nazwa"];
                // A DBNull column makes its cast throw. The empty catch then ends the copying, so
                // this field and the ones after it keep their old values.
                CommonInfo.CompanyName = (string)dt.Rows[0]["NazwaFirmy"];
                CommonInfo.CompanyStreet = (string)dt.Rows[0]["Ulica"];
                CommonInfo.CompanyPostCode = (string)dt.Rows[0]["KodPocztowy"];
                CommonInfo.CompanyCity = (string)dt.Rows[0]["Miasto"];
                CommonInfo.CompanyVatID = (string)dt.Rows[0]["NIP"];
            }
        }
        catch { };
        // Repaints so the MDI background shows the newly loaded company data.
        Refresh();
    }

    /// <summary>
    /// Performs login and every start-up check in order. Each failing step ends the message loop
    /// and returns, so the menu stays disabled and _loggedIn stays false. Re-entered from the
    /// change-connection actions.
    /// </summary>
    private void StartApplication()
    {
        // Locks the menu and clears the logged-in flag first, so a failed re-login cannot leave
        // the previous session usable.
        mnuMain.Enabled = false;
        _loggedIn = false;
        timerLic.Stop();
        F_Login f_Login = new();
        // Cancelling the login dialog ends the application.
        if (f_Login.ShowDialog() == DialogResult.Cancel)
        {
            f_Login.Dispose();
            Application.ExitThread();
            return;
        }
        CommonInfo.LoginName = f_Login.LoginName;
        CommonInfo.UserName = f_Login.UserName;
        CommonInfo.ConnectionString = f_Login.ConnString;
        lblCurrentConnection.Text = f_Login.ConnectionName;
        // "A" maps to Admin and "S" to Serwis; any other value, including null, maps to the plain
        // User type.
        switch (f_Login.LoginType)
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
        f_Login.Dispose();
        lblLoggedUser.Text = "Witaj, " + CommonInfo.UserName.ToUpper() + " @";
        // Without an open database connection the application ends here.
        if (!CommonInfo.OpenConnection(false))
        {
            Application.ExitThread();
            return;
        }
        Licence li = new(CommonInfo.ConnectionString);
        // The first check is used only to create a demo licence when none exists (error 1). Other
        // errors are judged later, after the login type is known.
        if (!li.LicenceIsValid(false))
        {
            if (li.LicErrorNo == 1)   // Brak licencji, zakładamy testową
            {
                li.CreateDemoLic();
            }
        }
        // Copies the licence data into CommonInfo, which the timer query, the version check and
        // the later SQL filters read.
        CommonInfo.LicenceDateExp = li.LicData;
        CommonInfo.LicenceNo = li.LicNumer;
        CommonInfo.LicenceType = li.LicTyp;
        CommonInfo.MachineID = li.LicMachineId;
        CommonInfo.ModuleName = li.LicNazwaMod;
        // The session ID is reset before it is ensured, so every re-login gets a fresh one rather
        // than reusing the previous session's.
        CommonInfo.ResetSessionId();
        CommonInfo.EnsureSessionId(CommonInfo.Conn);      // generujemy ID dla sesji
        // Type "U" is shown as perpetual with an updates-until date; every other type is shown as
        // valid until that date.
        lblLicencja.Text = "Licencja nr: " + CommonInfo.LicenceNo + (CommonInfo.LicenceType == "U" ? " bezterminowa, aktualizacje do " : " ważna do ") + CommonInfo.LicenceDateExp.ToShortDateString();
        // Service logins skip this second validity check entirely.
        if (CommonInfo.LoginType != TypesOfLogin.Serwis)
        {
            if (!li.LicenceIsValid(false))
            {
                // ModuleName is refreshed from the licence before the dialogs below, which use it.
                CommonInfo.ModuleName = li.LicNazwaMod;
                // jak nie liczea to pokazujemy informację
                if (li.LicErrorNo == 5)
                {
                    if (CommonInfo.LoginType == TypesOfLogin.User)
                    {
                        _ = MsgBox.Show("Błąd licencji: " + li.LicError + Environment.NewLine + "Poproś administratora o dodatkowe licencje lub zmianę przypisania");
                    }
                    else
                    {
                        _ = MsgBox.Show("Błąd licencji: " + li.LicError + Environment.NewLine + "W następnym oknie będziesz mógł zmienić sprawdzić lub zmienić przypisanie");
                        using F_LicManagement f = new(true);
                        f.ShowDialog();
                    }
                }
                else if (MsgBox.Show("Błąd licencji: " + li.LicError + Environment.NewLine + "W nastęnym oknie będziesz mógł wczytać poprawną licencję, pokazać okno wczytywania?", "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    using F_ReadLicence f_ReadLic = new(CommonInfo.ConnectionString, true);
                    f_ReadLic.ShowDialog();
                }
                Application.ExitThread();
                return;
            }
        }

        bool customStart = false;
        // A "/v" argument in any letter case skips the version comparison below.
        if (_args is not null && _args.Length > 0)
        {
            for (int ind = 0; ind < _args.Length; ind++)
            {
                if (_args[ind].Equals("/v", StringComparison.CurrentCultureIgnoreCase))
                {
                    customStart = true;
                }
            }
        }
        if (!customStart)
        {
            // The stored version and the application version are split on dots. A missing database
            // value becomes an empty string, which splits into a single empty part.
            string[] verInDB = (CommonInfo.ReturnSingleValueFromSQL(string.Format("select NumerWersji from toolsysLicencja WHERE NazwaMod='{0}'",
                                   SqlText(li.LicNazwaMod))) as string ?? string.Empty).Split('.');
            string[] verInApp = CommonInfo.AppVersion.Split('.');
            var count = Convert.ToInt32(Math.Min(Math.Min(verInDB.Length, verInApp.Length), 3));
            for (int x = 0; x < count; x++)
            {
                // Each part goes through ParseOrDefault with 0, so the comparison is numeric and
                // "01" matches "1".
                var v1 = verInDB[x].ParseOrDefault(0);
                var v2 = verInApp[x].ParseOrDefault(0);
                if (v1 != v2)
                {
                    MsgBox.Show($"Niezgodność wersji aplikacji z wersją zapisaną w bazie. \nWersja aplikacji: {string.Join(".", verInApp)}" +
                        $"\nWersja w bazie: {string.Join(".", verInDB)}\nDalsza praca nie jest możliwa");
                    // A service login may overwrite the stored version with the application's own;
                    // the break then leaves the loop and start-up continues. Every other case ends
                    // the application.
                    if (CommonInfo.LoginType == TypesOfLogin.Serwis)      // poproś o hasło serwisowe
                    {
                        if (MsgBox.YesNo("Możesz skorygować numer wersji, jeżeli jesteś świadomy, że nie wpłynie to na działanie aplikacji, będziesz poproszony o hasło serwisowe, czy skorygować?", "Uwaga"))
                        {
                            _ = CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE toolSysLicencja SET NumerWersji='{0}' WHERE NazwaMod='{1}'", SqlText(CommonInfo.AppVersion), SqlText(CommonInfo.ModuleName)));
                            break;
                        }
                    }
                    Application.ExitThread();
                    return;
                }
            }
        }
        // Only plain users go through the module-access check. App rights are loaded only for
        // them, since admin and service logins are let through.
        if (CommonInfo.LoginType == TypesOfLogin.User)            // dopuszczamy serwis i admina
        {
            if (!li.CheckDefaultAccess(CommonInfo.LoginName.ToUpper()))
            {
                MsgBox.Show("Użytkownik: " + CommonInfo.UserName.ToUpper() + " nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.ExitThread();
                return;
            }
            CommonInfo.AppsRights = li.GetAppRights(CommonInfo.LoginName.ToUpper());
        }
        // Licences not yet activated need an activation number that matches the one the licence
        // computes. The accepted number is stored in the licence table.
        if (CommonInfo.LoginType != TypesOfLogin.Serwis)            // obsługa aktywacji reguj kompute, gdy licencja wskazuje wiele
        {
            if (!li.LicenceIsActivated())
            {
                using F_LicActivator f_LicActivator = new();
                // A cancelled dialog and a blank number both end the application without changing
                // the database.
                if (f_LicActivator.ShowDialog() == DialogResult.Cancel || string.IsNullOrWhiteSpace(f_LicActivator.ActivationNumber))
                {
                    Application.ExitThread();
                    return;
                }
                if (f_LicActivator.ActivationNumber != li.LicActivationNumber())
                {
                    MsgBox.Show($"Aktywacja nie powiodła się lub licencja nie jest zgodna z licencją na serwerze licencji.\n" +
                                $"Twoja licencja nr: {li.LicNumer} wystawiona dnia {li.LicDataWyst:dd-MM-yyyy}, liczba licencji: {li.LicLiczba}");
                    Application.ExitThread();
                    return;
                }
                _ = CommonInfo.ExecuteNonQuerySQL($"UPDATE toolSysLicencja SET IDAktywacji='{SqlText(f_LicActivator.ActivationNumber)}' WHERE NazwaMod='{SqlText(CommonInfo.ModuleName)}'");
            }
        }
        if (CommonInfo.LoginType != TypesOfLogin.Serwis)
        {
            timerLic.Start();                                   // włączamy timera, który kontroluje liczbę uruchomionych aplikacji (jak przekroczone - wylogowywuje)
        }
        // A stored "-1" means no unit has been remembered. A value that ParseOrDefault cannot turn
        // into a short gives 0, which is then checked against the database like any other JK.
        short userJK = formSettings.GetGlobalAppSettingValue("JK", "-1").ParseOrDefault((short)0);
        // Only admin and service logins may create the first unit when the database has none;
        // declining or cancelling ends the application.
        if (CommonInfo.LoginType != TypesOfLogin.User)
        {
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksJednKalk")) == 0)
            {
                if (!MsgBox.YesNo("Brak jednostek w bieżącej bazie, czy chcesz założyć?", "Uwaga"))
                {
                    Application.ExitThread();
                    return;
                }
                using F_JK_Add f_JK_Add = new(-1, -1);
                if (f_JK_Add.ShowDialog() == DialogResult.OK)
                {
                    // The newly created unit becomes the candidate JK and is checked for existence
                    // by the else branch below.
                    userJK = f_JK_Add.CurrJK;
                }
                else
                {
                    Application.ExitThread();
                    return;
                }
            }
        }

        // Without a remembered unit the user must pick one; otherwise the remembered JK is checked
        // before it is reused.
        if (userJK == -1)
        {
            WybierzJednostke();
        }
        else if (CommonInfo.LoginType == TypesOfLogin.User)
        {
            // For plain users the remembered JK counts only if it exists and the user has access
            // to it in this module; otherwise the chooser is shown.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(
                        @" SELECT COUNT(*) FROM fksJednKalk WHERE JK IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1 ) AND JK={2}",
                                                                                                   SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName), userJK))) == 0)
            {
                WybierzJednostke();
            }
            else
            {
                CommonInfo.CurrentIDContext = userJK;
            }
        }
        else
        {
            // Admin and service logins need only the unit to exist.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksJednKalk WHERE JK={0}", userJK))) == 0)
            {
                WybierzJednostke();
            }
            else
            {
                CommonInfo.CurrentIDContext = userJK;
            }
        }

        // Still null when the chooser was cancelled, so the application ends.
        if (CommonInfo.CurrentIDContext is null)
        {
            MsgBox.Show("Nie wybrano jednostki lub użytkownik nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Application.ExitThread();
            return;
        }
        // Loads the company data for the chosen unit.
        GetInfo();

        // The remaining mail settings are read only when a sender address is configured; with an
        // empty address they keep their previous values.
        CommonInfo.SMTPEmail = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", CommonInfo.ConnectionString, string.Empty);
        SmtpOAuthSettingsControl.LoadCommonInfo();
        if (CommonInfo.SMTPEmail.Length > 0)
        {
            CommonInfo.SMTPSerwer = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString, string.Empty);
            // A missing or non-numeric port becomes 0.
            CommonInfo.SMTPPort = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "0").ParseOrDefault(0);
            CommonInfo.SMTPEnc = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", CommonInfo.ConnectionString, "brak");
            // Authentication is on only when the stored value is exactly "1".
            CommonInfo.SMTPAuth = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1";
            CommonInfo.SMTPAccount = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString, string.Empty);
            CommonInfo.SMTPPwd = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString, string.Empty);
        }
        // Checks the start parameters of the chosen unit and opens the parameter window when they
        // are incomplete. Every window reads them: without them the program ends, as it does without a unit.
        if (!SprParamJK())
        {
            MsgBox.Show("Nie ustawiono parametrów jednostki", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Application.ExitThread();
            return;
        }
        // Reached only when every check passed: unlocks the menu and makes closing ask for
        // confirmation.
        mnuMain.Enabled = true;
        this._loggedIn = true;
        Telemetry.Capture("application_started");
    }

    /// <summary>
    /// Shows the change-log window when the database version differs from the one this user last
    /// saw, or always when showAlways is set.
    /// </summary>
    private void ZmianyInfo(bool showAlways, bool withInfoMsg = false)
    {
        // Builds the version as main.sub1.sub2 from the first non-deleted row; when there is none,
        // "0.0.0" is used.
        var curVersion = CommonInfo.ReturnSingleValueFromSQL("select TOP 1 CAST(NrGlowny AS VARCHAR)+'.'+CAST(NrPodrzedny_1 AS VARCHAR)+'.'+CAST(NrPodrzedny_2 AS VARCHAR) AS VersionNumber from toolSysVersion WHERE DEL=0") as string ?? "0.0.0";
        if (formSettings.GetSettingValue("CurrentVersion", string.Empty) != curVersion || showAlways)
        {
            try
            {
                using F_ProgInfo f_ProgInfo = new(CommonInfo.ModuleName, curVersion);
                f_ProgInfo.ShowDialog();
                // Service logins do not record the version they saw, so the window appears again
                // for them on every start.
                if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                {
                    formSettings.SetSettingValue("CurrentVersion", curVersion);
                    // The follow-up hint naming the menu path is shown only from the start-up
                    // call, which passes true.
                    if (withInfoMsg)
                    {
                        new Thread(SplashInfoThread.DoWork).Start("Informacje o zmianach dostępne w menu " + mnuPomoc.Text + "->" + mnuPomoc_ZmianyWProgramie.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while showing the window is reported on a splash-message thread, and
                // the version is then not recorded.
                new Thread(SplashInfoThread.DoWork).Start("Błąd: " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Opens the unit chooser on the current JK, or on -1 when there is none. Only on OK does it
    /// switch the unit and remember it globally for the next start.
    /// </summary>
    private void WybierzJednostke()
    {
        using F_WyborJednostki fWyb = new(CommonInfo.CurrentIDContext == null ? (short)-1 : (short)CommonInfo.CurrentIDContext);
        if (fWyb.ShowDialog() == DialogResult.OK)
        {
            CommonInfo.CurrentIDContext = fWyb.CurrJK();
            // The JK is padded to four digits, so unit 7 shows as "&JK:0007 - name".
            mnuJednostka.Text = "&JK:" + fWyb.CurrJK().ToString("0000") + " - " + fWyb.CurrJKName();
            mnuJednostka.ToolTipText = fWyb.CurrJKName();
            formSettings.SetGlobalAppSettingValue("JK", fWyb.CurrJK().ToString());
            GetInfo();
            // Opens the parameter window if the newly selected unit lacks its start parameters.
            SprParamJK();
        }
    }

    /// <summary>
    /// Any missing row or null start date, year or month means the unit has no usable parameters
    /// yet. False when they are missing and the parameter window was cancelled.
    /// </summary>
    private static bool SprParamJK()
    {
        // Only the first returned row is examined.
        DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select DataStartu,RokS,MiesiacS from stwParametry WHERE (JK={0}) ", CommonInfo.CurrentIDContext), false);
        if (dt.Rows.Count == 0 || dt.Rows[0]["DataStartu"] == DBNull.Value || dt.Rows[0]["RokS"] == DBNull.Value || dt.Rows[0]["MiesiacS"] == DBNull.Value)
        {
            using F_Parametry f_Par = new();
            return f_Par.ShowDialog() == DialogResult.OK;
        }
        return true;
    }

    // Odświeżanie tła formy MDI
    private void mdiBackgroundPaint(object? sender, PaintEventArgs e)
    {
        // Assumes the sender is the MdiClient hooked in the constructor.
        MdiClient? mdiClient = sender as MdiClient;
        float h = mdiClient!.Height;
        using Font font = new("Arial", 12, FontStyle.Bold);
        e.Graphics.Clear(mdiClient.BackColor);
        if (h > 140)
        {
            h -= 120;
            e.Graphics.DrawString(mnuJednostka.ToolTipText == string.Empty ? string.Empty : "Jednostka: " + mnuJednostka.ToolTipText, font, Brushes.PowderBlue, 20, h);
            e.Graphics.DrawString(CommonInfo.CompanyName, font, Brushes.White, 20, h + 20);
            e.Graphics.DrawString(CommonInfo.CompanyStreet, font, Brushes.White, 20, h + 40);
            e.Graphics.DrawString(CommonInfo.CompanyPostCode + " " + CommonInfo.CompanyCity, font, Brushes.White, 20, h + 60);
            // The tax ID line is drawn only when it is not empty.
            if (CommonInfo.CompanyVatID.Length > 0)
            {
                e.Graphics.DrawString("NIP: " + CommonInfo.CompanyVatID, font, Brushes.White, 20, h + 80);
            }
        }
        // h was reduced by 120 above, so the image needs a client taller than 620 px and wider
        // than 800 px. It is centred in the area above the text, e.g. h = 580 with a 200 px image
        // gives yPos 190.
        if (h > 500 && mdiClient.Width > 800)
        {
            using Image img = Properties.Resources.renronex_info;
            int imgW = img.Width;
            int imgH = img.Height;
            int xPos = (mdiClient.Width - imgW) / 2;
            int yPos = (int)(h - imgH) / 2;
            e.Graphics.DrawImage(img, xPos, yPos, imgW, imgH);
        }
    }

    private void F_Main_FormClosed(object? sender, FormClosedEventArgs e)
    {
        // Saves the window settings before Exit closes any other forms and ends the message loops.
        formSettings.SaveSettings(this);
        Application.Exit();
    }
    private void F_Main_FormClosing(object? sender, FormClosingEventArgs e)
    {
        // Before login completes, closing is allowed without a prompt, so the failure paths that
        // end the application are not blocked.
        if (_loggedIn)
        {
            e.Cancel = !MsgBox.YesNo("Czy na pewno chcesz zakończyć pracę?", "Uwaga");
        }
        else
        {
            e.Cancel = false;
        }
    }

    private void F_Main_Resize(object? sender, EventArgs e)
    {
        // A full repaint is needed because the background text and image are placed relative to
        // the current client height.
        Refresh();
    }

    private void F_Main_Shown(object? sender, EventArgs e)
    {
        // Restores saved placement first, then runs login once the window is visible, and checks
        // the change log only after that.
        formSettings.ApplySettings(this);
        Text = Text + " wersja " + CommonInfo.AppVersion;
        StartApplication();
        ZmianyInfo(false, true);
    }
    #endregion

    #region menu
    private void mnuProgramNaliczeniaToolStripMenuItem_Click(object? sender, EventArgs e)
    {
        // Access needs the "T" right; without it the handler returns. The other two arguments are
        // passed unchanged to LoginHasAppsRights.
        if (!CommonInfo.LoginHasAppsRights("T", false, true))
        {
            return;
        }
        Form? f;
        // Lookup is by form name, so at most one such window is open; a repeated click brings the
        // existing one forward.
        f = CommonInfo.FindFormOpen("F_Naliczenia");
        if(f is null)
        {
        f = new F_Naliczenia
            {
                MdiParent = this
            };
        f.Show();
        }    
        f?.BringToFront();
    }

    private void mnuProgram_ChangePwd_Click(object? sender, EventArgs e)
    {
        using F_ChangePassword f_ChgPwd = new(CommonInfo.LoginName, CommonInfo.ConnectionString);
        f_ChgPwd.ShowDialog();
    }

    private void mnuProgram_Parametry_Click(object? sender, EventArgs e)
    {
        if (!CommonInfo.LoginHasAppsRights("T", false, true))
        {
            return;
        }
        // Parameters may be edited only when no other window is open.
        if (Application.OpenForms.Count > 1)
        {
            _ = MsgBox.Show("Parametry można ustawiać, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        using F_Parametry f_Par = new();
        f_Par.ShowDialog();
    }

    /// <summary>
    /// Same precondition as the label double-click: every child window must be closed before
    /// logging in again.
    /// </summary>
    private void mnuProgram_ChangeConnection_Click(object? sender, EventArgs e)
    {
        if (Application.OpenForms.Count > 1)
        {
            _ = MsgBox.Show("Zmianę połączenia można wykonać przy wszystkich zamknętych oknach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        StartApplication();
    }

    private void mnuProgram_Zakoncz_Click(object? sender, EventArgs e)
    {
        // Goes through FormClosing, so a logged-in user is asked for confirmation.
        Close();
    }

    private void mnuPomoc_OProgramie_Click(object? sender, EventArgs e)
    {
        using F_About f_About = new();
        f_About.ConnString = CommonInfo.ConnectionString;
        f_About.ShowDialog();
    }

    private void mnuPomoc_Licencja_Click(object? sender, EventArgs e)
    {
        using F_ReadLicence f_ReadLic = new(CommonInfo.ConnectionString, true);
        f_ReadLic.ShowDialog();
    }

    private void mnuPomoc_Nawigacja_Click(object? sender, EventArgs e)
    {
        Form? f;
        f = CommonInfo.FindFormOpen("F_NaviHelp");
        if (f is null)
        {
        f = new F_NaviHelp();
        f.MdiParent = this;
        f.Show();
        }
        f?.BringToFront();
    }

    private void mnuPomoc_Dokumentacja_Click(object? sender, EventArgs e)
    {
        HelpWindow();
    }

    /// <summary>
    /// Passing true shows the change log even when the version was already seen.
    /// </summary>
    private void mnuPomoc_ZmianyWProgramie_Click(object? sender, EventArgs e)
    {
        ZmianyInfo(true);
    }

    /// <summary>
    /// Launches the remote-help program from the help files folder, or reports that it is missing.
    /// </summary>
    private void mnuPomoc_PomocRENRONEX_Click(object? sender, EventArgs e)
    {
        string iniPath = CommonInfo.GetFilesPath("Pomoc", "PomocRENRONEX.exe");
        if (File.Exists(iniPath))
        {
            _ = Process.Start(iniPath);
        }
        else
        {
            MsgBox.Show("Brak pliku pomocy zdalnej");
        }
    }
    /// <summary>
    /// Launches the second remote-help program from the same folder, with its own missing-file
    /// message.
    /// </summary>
    private void cmdPomoc_PomocRustDesk_Click(object sender, EventArgs e)
    {
        string iniPath = CommonInfo.GetFilesPath("Pomoc", "RustDesk.exe");
        if (File.Exists(iniPath))
        {
            _ = Process.Start(iniPath);
        }
        else
        {
            MsgBox.Show("Brak pliku pomocy zdalnej RustDESK.EXE");
        }
    }

    private void mnuKartoteki_prz(object? sender, EventArgs e)
    {
        // Card-file windows need the same "T" right as the calculation window.
        if (!CommonInfo.LoginHasAppsRights("T", false, true))
        {
            return;
        }


        Form? f;
        f = CommonInfo.FindFormOpen("F_Kartoteka");
        if (f is null)
        {
        f = new F_Kartoteka();
        f.MdiParent = this;
        f.Show();
        }
        f?.BringToFront();
    }

    private void mnuKartoteka_Koszty_Click(object? sender, EventArgs e)
    {
        if (!CommonInfo.LoginHasAppsRights("T", false, true))
        {
            return;
        }
        Form? f;
        f = CommonInfo.FindFormOpen("F_KartKosztow");
        if (f is null)
        {
        f = new F_KartKosztow();
        f.MdiParent = this;
        f.Show();
        }
        f?.BringToFront();
    }

    private void mnuKartoteka_planA_Click(object? sender, EventArgs e)
    {
        if (!CommonInfo.LoginHasAppsRights("T", false, true))
        {
            return;
        }
        Form? f;
        f = CommonInfo.FindFormOpen("F_PlanA");
        if (f is null)
        {
        f = new F_PlanA();
        f.MdiParent = this;
        f.Show();
        }
        f?.BringToFront();
    }

    private void mnuKartoteka_jezyki_Click(object? sender, EventArgs e)
    {
        if (!CommonInfo.LoginHasAppsRights("T", false, true))
        {
            return;
        }
        Form? f;
        f = CommonInfo.FindFormOpen("F_KrajNazwa");
        if (f is null)
        {
        f = new F_KrajNazwa();
        f.MdiParent = this;
        f.Show();
        }
        f?.BringToFront();
    }

    private void mnuAdministracja_AlokacjaLicencji_Click(object? sender, EventArgs e)
    {

        // Plain users are refused. For admin and service logins an open management window is
        // brought forward and reloaded instead of opening a second one.
        if (CommonInfo.LoginType == TypesOfLogin.User)
        {
            MsgBox.Show("Tylko administratorzy mogą zarządzać alokacją licencji");
            return;
        }
        F_LicManagement? flm = CommonInfo.FindFormOpen<F_LicManagement>();
        if (flm is null)
        {
        flm = new F_LicManagement(true)
            {
                MdiParent = this
            };
        flm.Show();
        return;
        }
        flm.BringToFront();
        // LoadData runs only for the reused window; a new window is left to load its own data.
        flm.LoadData();
    }
    private void mnuAdministracja_ZarzadzanieDostepem_Click(object? sender, EventArgs e)
    {

        if (CommonInfo.LoginType == TypesOfLogin.User)
        {
            MsgBox.Show("Tylko administratorzy mogą zarządzać uprawnieniami");
            return;
        }
        F_Uzytkownicy? uzy = CommonInfo.FindFormOpen<F_Uzytkownicy>();
        if (uzy is null)
        {
        uzy = new F_Uzytkownicy(true)
            {
                MdiParent = this
            };
        uzy.Show();
        return;
        }
        uzy.BringToFront();
        // -1 is passed to the reused window's LoadData.
        uzy.LoadData(-1);
    }

    private void mnuAdministracja_ImportCSV_Click(object? sender, EventArgs e)
    {

        // Unlike the neighbouring handlers, this refusal uses the standard MessageBox, not MsgBox.
        if (CommonInfo.LoginType == TypesOfLogin.User)
        {
            _ = MessageBox.Show("Opcja dostępna dla administratora", "Uwaga");
            return;
        }
        F_ImportCSV? im = CommonInfo.FindFormOpen<F_ImportCSV>();
        if (im is null)
        {
        im = new F_ImportCSV
            {
                MdiParent = this
            };
        im.Show();
        return;
        }
        im.BringToFront();
    }

    private void mnuSlowniki_Jednostki_Click(object? sender, EventArgs e)
    {

        // Reuses an open unit dictionary window without reloading it.
        F_JK? jk = CommonInfo.FindFormOpen<F_JK>();
        if (jk is null)
        {
        jk = new F_JK
            {
                MdiParent = this
            };
        jk.Show();
        return;
        }
        jk.BringToFront();
    }

    private void mnuJednostka_Click(object? sender, EventArgs e)
    {
        // Changing the unit from the menu uses the same chooser as start-up, without the access
        // check for plain users made there.
        WybierzJednostke();
    }

    private void mnuSlowniki_Kraje_Click(object? sender, EventArgs e)
    {
        // Each dictionary handler reuses an open window and reloads it with an empty argument; a
        // new window is only shown.
        F_Kraje? fkraj = CommonInfo.FindFormOpen<F_Kraje>();
        if (fkraj is null)
        {
        fkraj = new F_Kraje
            {
                MdiParent = this
            };
        fkraj.Show();
        return;
        }
        fkraj.BringToFront();
        fkraj.LoadData(string.Empty);
    }

    private void mnuSlowniki_SP_Click(object? sender, EventArgs e)
    {
        F_SP? fsp = CommonInfo.FindFormOpen<F_SP>();
        if (fsp is null)
        {
            fsp = new F_SP
            {
                MdiParent = this
            };
            fsp.Show();
            return;
        }
        fsp.BringToFront();
        fsp.LoadData(string.Empty);
    }

    private void mnuSlowniki_SR_Click(object? sender, EventArgs e)
    {
        F_SR? fsr = CommonInfo.FindFormOpen<F_SR>();
        if (fsr is null)
        {
        fsr = new F_SR
            {
                MdiParent = this
            };
        fsr.Show();
        return;
        }
        fsr.BringToFront();
        fsr.LoadData(string.Empty);
    }

    private void mnuSlownki_RW_Click(object? sender, EventArgs e)
    {
        F_RW? fzf = CommonInfo.FindFormOpen<F_RW>();
        if (fzf is null)
        {
        fzf = new F_RW
            {
                MdiParent = this
            };
        fzf.Show();
        return;
        }
        fzf.BringToFront();
        fzf.LoadData(string.Empty);
    }
    private void mnuSlowniki_ZF_Click(object? sender, EventArgs e)
    {
        F_ZF? fzf = CommonInfo.FindFormOpen<F_ZF>();
        if (fzf is null)
        {
        fzf = new F_ZF
            {
                MdiParent = this
            };
        fzf.Show();
        return;
        }
        fzf.BringToFront();
        fzf.LoadData(string.Empty);
    }

    private void mnuSlowniki_Uz_Click(object? sender, EventArgs e)
    {
        F_UZ? fuz = CommonInfo.FindFormOpen<F_UZ>();
        if (fuz is null)
        {
        fuz = new F_UZ
            {
                MdiParent = this
            };
        fuz.Show();
        return;
        }
        fuz.BringToFront();
        fuz.LoadData(string.Empty);
    }

    private void mnuSlowniki_Rodzaj_Click(object? sender, EventArgs e)
    {
        F_Klasyfikacja? fk = CommonInfo.FindFormOpen<F_Klasyfikacja>();
        if (fk is null)
        {
        fk = new F_Klasyfikacja
            {
                MdiParent = this
            };
        fk.Show();
        return;
        }
        fk.BringToFront();
        fk.LoadData(string.Empty);
    }

    private void mnuDokumenty_prz_Click(object? sender, EventArgs e)
    {
        // Document windows are opened with empty GUIDs, which are passed through unchanged to
        // their constructors.
        Form? f;
        f = CommonInfo.FindFormOpen("F_Dok_P");
        if (f is null)
        {
        f = new F_Dok_P(Guid.Empty, Guid.Empty, false);
        f.MdiParent = this;
        f.Show();
        }
        f.BringToFront();
    }

    private void mnuDokumenty_roz_Click(object? sender, EventArgs e)
    {
        Form? f;
        f = CommonInfo.FindFormOpen("F_Dok_Roz");
        if (f is null)
        {
        f = new F_Dok_Roz(Guid.Empty, Guid.Empty, tak: true, false);
        f.MdiParent = this;
        f.Show();
        }
        f.BringToFront();
    }

    private void mnuDokumenty_czRoz_Click(object? sender, EventArgs e)
    {
        Form? f;
        // Partial disposal, modernisation and value correction share the F_Dok_Roz1 window, told
        // apart by 'C', 'M' and 'K'. If one is already open it is brought forward in the mode it
        // was opened with.
        f = CommonInfo.FindFormOpen("F_Dok_Roz1");
        if (f is null)
        {
        f = new F_Dok_Roz1(Guid.Empty, Guid.Empty, 'C', tak: true, false);
        f.MdiParent = this;
        f.Show();
        }
        f.BringToFront();
    }

    private void mnuDokumenty_mod_Click(object? sender, EventArgs e)
    {
        Form? f;
        f = CommonInfo.FindFormOpen("F_Dok_Roz1");
        if (f is null)
        {
        f = new F_Dok_Roz1(Guid.Empty, Guid.Empty, 'M', tak: true, false);
        f.MdiParent = this;
        f.Show();
        }
        f.BringToFront();
    }

    private void mnuDokumenty_kor_Click(object? sender, EventArgs e)
    {
        Form? f;
        f = CommonInfo.FindFormOpen("F_Dok_Roz1");
        if (f is null)
        {
        f = new F_Dok_Roz1(Guid.Empty, Guid.Empty, 'K', tak: true, false);
        f.MdiParent = this;
        f.Show();
        }
        f.BringToFront();
    }

    private void mnuDokumenty_wykPR_Click(object? sender, EventArgs e)
    {
        Form? f;
        f = CommonInfo.FindFormOpen("F_WDokPR");
        if (f is null)
        {
        f = new F_WDokPR(Guid.Empty);
        f.MdiParent = this;
        f.Show();
        }
        f.BringToFront();
    }

    private void mnuDokumenty_zmM_Click(object? sender, EventArgs e)
    {
        Form? f;
        f = CommonInfo.FindFormOpen("F_Dok_ZmM");
        if (f is null)
        {
        f = new F_Dok_ZmM(Guid.Empty, Guid.Empty, true);
        f.MdiParent = this;
        f.Show();
        }
        f.BringToFront();
    }

    private void mnuDokumenty_dzie_Click(object? sender, EventArgs e)
    {
        Form? f;
        f = CommonInfo.FindFormOpen("F_Dok_Dzi");
        if (f is null)
        {
        f = new F_Dok_Dzi(Guid.Empty, Guid.Empty, tak: true);
        f.MdiParent = this;
        f.Show();
        }
        f.BringToFront();
    }

    private void mnuDokumentu_stawki_Click(object? sender, EventArgs e)
    {
        Form? f;
        f = CommonInfo.FindFormOpen("F_Dok_Stawki");
        if (f is null)
        {
        f = new F_Dok_Stawki(Guid.Empty, Guid.Empty, tak: true);
        f.MdiParent = this;
        f.Show();
        }
        f.BringToFront();
    }

    private void mnuDokumenty_inw_Click(object? sender, EventArgs e)
    {
        Form? f;
        f = CommonInfo.FindFormOpen("F_Inw_Wykaz");
        if (f is null)
        {
        f = new F_Inw_Wykaz();
        f.MdiParent = this;
        f.Show();
        }
        f.BringToFront();
    }

    private void mnuTransmisja_schematy_Click(object? sender, EventArgs e)
    {
        F_Schematy? ft = CommonInfo.FindFormOpen<F_Schematy>();
        if (ft is null)
        {
        ft = new F_Schematy
            {
                MdiParent = this
            };
        ft.Show();
        return;
        }    
        ft.BringToFront();
    }

    private void mnuTransmisja_FK_Click(object? sender, EventArgs e)
    {
        F_TrFK? ft = CommonInfo.FindFormOpen<F_TrFK>();
        if (ft is null)
        {
        ft = new F_TrFK
            {
                MdiParent = this
            };
        ft.Show();
        return;
        }    
        ft.BringToFront();
        ft.LoadData(Guid.Empty);
    }

    private void mnuZestawienia_KartA_Click(object? sender, EventArgs e)
    {
        // Any open report window is closed first, so at most one exists. The new one gets the
        // report kind, a friendly name and a title ending in the clicked menu text.
        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
        F_PrintFR f_PrintFR = new(F_PrintFR.zest.stw_Kartoteki);
        f_PrintFR.Text = f_PrintFR.Text + "   " + (sender as ToolStripMenuItem)?.Text;
        f_PrintFR.ReportFriendlyName = nameof(ReportTypes.stwKartoteki);
        f_PrintFR.MdiParent = this;
        f_PrintFR.Show();
    }

    private void mnuZestawienia_KartP_Click(object? sender, EventArgs e)
    {
        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
        F_PrintFR f_PrintFR = new(F_PrintFR.zest.stw_Kartoteka);
        f_PrintFR.Text = f_PrintFR.Text + "   " + (sender as ToolStripMenuItem)?.Text;
        f_PrintFR.ReportFriendlyName = nameof(ReportTypes.stwKartoteka);
        f_PrintFR.MdiParent = this;
        f_PrintFR.Show();
    }

    private void mnuZestawienia_ZbG_Click(object? sender, EventArgs e)
    {
        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
        F_PrintFR f_PrintFR = new(F_PrintFR.zest.stw_ZbiorczeG);
        f_PrintFR.Text = f_PrintFR.Text + "   " + (sender as ToolStripMenuItem)?.Text;
        f_PrintFR.ReportFriendlyName = nameof(ReportTypes.stwZestZbiorczeG);
        f_PrintFR.MdiParent = this;
        f_PrintFR.Show();
    }

    private void mnuZestawienia_ZbS_Click(object? sender, EventArgs e)
    {
        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
        F_PrintFR f_PrintFR = new(F_PrintFR.zest.stw_ZbiorczeS);
        f_PrintFR.Text = f_PrintFR.Text + "   " + (sender as ToolStripMenuItem)?.Text;
        f_PrintFR.ReportFriendlyName = nameof(ReportTypes.stwZestZbiorczeS);
        f_PrintFR.MdiParent = this;
        f_PrintFR.Show();
    }

    private void mnuZestawienia_ZbR_Click(object? sender, EventArgs e)
    {
        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
        F_PrintFR f_PrintFR = new(F_PrintFR.zest.stw_ZbiorczeR);
        f_PrintFR.Text = f_PrintFR.Text + "   " + (sender as ToolStripMenuItem)?.Text;
        f_PrintFR.ReportFriendlyName = nameof(ReportTypes.stwZestZbiorczeR);
        f_PrintFR.MdiParent = this;
        f_PrintFR.Show();
    }
    private void mnuZestawienia_UmG_Click(object? sender, EventArgs e)
    {
        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
        F_PrintFR f_PrintFR = new(F_PrintFR.zest.stw_UmG);
        f_PrintFR.Text = f_PrintFR.Text + "   " + (sender as ToolStripMenuItem)?.Text;
        f_PrintFR.ReportFriendlyName = nameof(ReportTypes.stwUmG);
        f_PrintFR.MdiParent = this;
        f_PrintFR.Show();
    }

    private void mnuZestawienia_wykaz_Click(object? sender, EventArgs e)
    {
        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
        F_PrintFR f_PrintFR = new(F_PrintFR.zest.stw_Wykaz);
        f_PrintFR.Text = f_PrintFR.Text + "   " + (sender as ToolStripMenuItem)?.Text;
        f_PrintFR.ReportFriendlyName = nameof(ReportTypes.stwWykaz);
        f_PrintFR.MdiParent = this;
        f_PrintFR.Show();
    }

    private void mnuZestawienia_dok_Click(object? sender, EventArgs e)
    {

    }

    private void mnuZestawienia_dok_Wsz_Click(object? sender, EventArgs e)
    {
        // Both document-listing reports follow the same close-and-reopen pattern, differing only
        // in report kind and name.
        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
        F_PrintFR f_PrintFR = new(F_PrintFR.zest.stw_ZestDok);
        f_PrintFR.Text = f_PrintFR.Text + "   " + (sender as ToolStripMenuItem)?.Text;
        f_PrintFR.ReportFriendlyName = nameof(ReportTypes.stwZestDok);
        f_PrintFR.MdiParent = this;
        f_PrintFR.Show();
    }

    private void mnuZestawienia_dok_ZM_Click(object? sender, EventArgs e)
    {
        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
        F_PrintFR f_PrintFR = new(F_PrintFR.zest.stw_Zest1ZMU);
        f_PrintFR.Text = f_PrintFR.Text + "   " + (sender as ToolStripMenuItem)?.Text;
        f_PrintFR.ReportFriendlyName = nameof(ReportTypes.stwZest1ZMU);
        f_PrintFR.MdiParent = this;
        f_PrintFR.Show();
    }

    private void mnuInne_JPK_ST_Click(object sender, EventArgs e)
    {
        using F_STW_JPK_ST f_STW_JPK_ST = new();
        f_STW_JPK_ST.ShowDialog();


    }

    #endregion
}
