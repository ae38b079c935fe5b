/*
 * Hosts the application's main MDI window and drives the whole session. The constructor sets a
 * day-month-year culture, moves old per-user registry settings to a new key and hooks the painting
 * of the MDI background. F_Main_Shown then runs login, connection, licence, version and access
 * checks in order, picks the working unit (JK) and loads mail settings, ending the thread at the
 * first failed check. Most session state lives in the static CommonInfo: this form fills it, and
 * the later menu handlers and the background painter read it. Menu handlers open child forms as
 * MDI children, either replacing an open instance or bringing it forward.
 */
using FRPrintingForm;
using lanroVio;
using Microsoft.Win32;
using TorsaTec;
using ProgInfo;
using TalnoNor;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace BRARONIX
{
    public partial class F_Main : Form
    {
        #region Fields

        /// <summary>
        /// Per-form settings store keyed by the form's Name. It is applied in F_Main_Shown and
        /// saved in F_Main_FormClosed, and it also holds the global "JK" unit and the per-user
        /// "CurrentVersion" value.
        /// </summary>
        readonly FormSettingStore formSettings;
        /// <summary>
        /// Set only at the very end of a successful F_Main_Shown. Until then, closing the form
        /// skips the confirmation prompt.
        /// </summary>
        private bool _loggedIn;
        /// <summary>
        /// Command-line arguments. F_Main_Shown scans them for "/v", in any case, to skip the
        /// database version comparison.
        /// </summary>
        private readonly string[] _args;
        /// <summary>
        /// Periodic licence recheck with a 30 000 ms interval. It is created in the constructor and
        /// started in F_Main_Shown for non-service logins only.
        /// </summary>
        private readonly Timer timerLic;

        #endregion

        #region Methods
        public F_Main(string[] args)
        {
            // Must run first, because the code below touches mnuJednostka and the Controls
            // collection, which InitializeComponent creates.
            InitializeComponent();
            _args = args;
            // The clone is writable even when the current culture is read-only. It gets '-' as the
            // date separator and dd-MM-yyyy based patterns, so short dates print as
            // day-month-year.
            System.Globalization.CultureInfo customCulture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            customCulture.DateTimeFormat.DateSeparator = "-";
            customCulture.DateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
            customCulture.DateTimeFormat.FullDateTimePattern = "dd-MM-yyyy HH:mm:ss";
            customCulture.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";

            // Only this UI thread gets the custom culture. Threads started later, such as the
            // splash threads, are not changed by these two assignments.
            Thread.CurrentThread.CurrentCulture = customCulture;
            Thread.CurrentThread.CurrentUICulture = customCulture;

            //sprawdzanie czy ustawienia zostały przeniesione do rejestru we właściwym miejscu
            try
            {
                // Moves per-user settings: when the new key does not exist yet, it is created, the
                // old key's contents are copied into it and the old tree is deleted. Once the new
                // key exists, later starts skip all of this.
                string newRegistryKey = @"Software\RENRONEX Sp. z o.o.\BRARONIX";
                string oldRegistryKey = @"Software\Seldelia\BRARONIX";
                RegistryKey newReg = Registry.CurrentUser.OpenSubKey(newRegistryKey);
                if (newReg is null)
                {
                    // Creating the key before looking for the old one means the new key exists
                    // afterwards even when there is nothing to copy.
                    newReg = Registry.CurrentUser.CreateSubKey(newRegistryKey);
                    using RegistryKey reg = Registry.CurrentUser.OpenSubKey(oldRegistryKey);
                    // With no old key the new key simply stays empty. The old tree is deleted only
                    // after the copy has returned without throwing.
                    if (reg is not null && newReg is not null)
                    {
                        //skopiuj stare do nowej
                        reg.RegistryCopyTo(newReg);
                        // Deletes the old key after its values have been copied to the new key.
                        Registry.CurrentUser.DeleteSubKeyTree(oldRegistryKey);
                    }
                }
                // newReg was opened or created in this block, so it is disposed here. The old key
                // is released by its using declaration when the if block ends.
                newReg?.Dispose();
            }
            catch
            {
            }
            // An empty tooltip tells mdiBackgroundPaint to leave the unit line blank until a unit
            // name is loaded.
            mnuJednostka.ToolTipText = string.Empty;
            formSettings = new FormSettingStore(Name);
            // InitializeComponent sets IsMdiContainer, which adds an MdiClient to Controls.
            // Hooking its Paint lets mdiBackgroundPaint draw company details behind the child
            // windows.
            foreach (Control ctl in Controls)
            {
                if (ctl is MdiClient)
                {
                    ctl.Paint += mdiBackgroundPaint;
                }
            }
            // Only configured here. Starting it is left to F_Main_Shown, after the licence has
            // been checked.
            timerLic = new Timer
            {
                Interval = 30000
            };

        }
        #endregion

        /// <summary>
        /// Doubles every single quote so that the value can sit inside a quoted SQL literal; for
        /// example a'b becomes a''b. Each string value spliced into SQL text in this class goes
        /// through it.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value)?.Replace("'", "''");
        }

        /// <summary>
        /// Shows the documentation window modally for the current module and passes tag through.
        /// Any exception is reported through SplashInfoThread on a new thread and does not reach
        /// the calling menu handler.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", " CA1031")]
        public static void HelpWindow(string tag = "")
        {
            try
            {
                using F_HelpWindow Frm = new(CommonInfo.ModuleName, tag);
                Frm.ShowDialog();
            }
            catch (Exception e)
            {
                new Thread(SplashInfoThread.DoWork).Start("Błąd: " + e.Message);
            }
        }

        #region GUI events
        /// <summary>
        /// Loads the current unit's row from fksJednKalk. It writes the name into the unit menu and
        /// tooltip, and the company name, address and tax ID into CommonInfo for the background
        /// painter.
        /// </summary>
        void GetInfo()
        {
            // No unit is chosen yet, so there is nothing to look up, and the final Refresh is
            // skipped as well.
            if (CommonInfo.CurrentIDContext == null) { return; }
            try
            {
                // The context is cast to short and spliced into the query as a plain number.
                DataTable dtJK = CommonInfo.OpenSQLDataTable($"select Nazwa, NazwaFirmy, Ulica, Miasto, KodPocztowy, NIP from fksJednKalk where JK={(short)CommonInfo.CurrentIDContext}");
                // If the row is missing, the menu text and company fields keep their previous
                // values. A cast failure inside is swallowed by the catch, leaving the fields
                // already assigned updated.
                if (dtJK.Rows.Count > 0)
                {
                    // Replaces the zero-padded text written by WybierzJednostke with an unpadded
                    // number; for example unit 7 ends up shown as JK:7.
                    mnuJednostka.Text = "&JK:" + ((short)CommonInfo.CurrentIDContext).ToString() + " - " + (string)dtJK.Rows[0]["Nazwa"];
                    mnuJednostka.ToolTipText = (string)dtJK.Rows[0]["Nazwa"];
                    CommonInfo.CompanyName = (string)dtJK.Rows[0]["NazwaFirmy"];
                    CommonInfo.CompanyStreet = (string)dtJK.Rows[0]["Ulica"];
                    CommonInfo.CompanyPostCode = (string)dtJK.Rows[0]["KodPocztowy"];
                    CommonInfo.CompanyCity = (string)dtJK.Rows[0]["Miasto"];
                    CommonInfo.CompanyVatID = (string)dtJK.Rows[0]["NIP"];
                }
            }
            catch
            {
                // ignored
            }

            // Repaints so that the MDI background shows the new company details.
            Refresh();
        }
        /// <summary>
        /// Opens the unit picker, preselecting the current unit or -1 when none is set. Only an OK
        /// result changes anything.
        /// </summary>
        void WybierzJednostke()
        {
            using F_WyborJednostki F = new(CommonInfo.CurrentIDContext == null ? (short)-1 : (short)CommonInfo.CurrentIDContext);
            if (F.ShowDialog() == DialogResult.OK)
            {
                // The context must be set before GetInfo is called, because GetInfo returns at
                // once while it is null.
                CommonInfo.CurrentIDContext = F.CurrJK();
                // The number is formatted with four digits, so 7 gives JK:0007, until GetInfo
                // rewrites the text.
                mnuJednostka.Text = "&JK:" + F.CurrJK().ToString("0000") + " - " + F.CurrJKName();
                mnuJednostka.ToolTipText = F.CurrJKName();
                // Stored as a global setting, so F_Main_Shown offers this unit again on the next
                // start, subject to its existence and access checks.
                formSettings.SetGlobalAppSettingValue("JK", F.CurrJK().ToString());
                GetInfo();
            }
        }
        static void LoadPlugins_Inne()
        {
        }
        /// <summary>
        /// Shows the program-changes dialog. When the stored per-user version matches the database,
        /// nothing happens unless showAlways is set.
        /// </summary>
        void ZmianyInfo(bool showAlways, bool withInfoMsg = false)
        {
            // Builds major.minor.patch from one non-deleted version row; parts 3, 1 and 4 give
            // 3.1.4. When no value comes back, the version is "0.0.0".
            string currentVersion = CommonInfo.ReturnSingleValueFromSQL(
                "select TOP 1 CAST(NrGlowny AS VARCHAR)+'.'+CAST(NrPodrzedny_1 AS VARCHAR)+'.'+CAST(NrPodrzedny_2 AS VARCHAR) AS VersionNumber from toolSysVersion WHERE DEL=0") as string
                ?? "0.0.0";

            // The single | evaluates both sides. The dialog opens when the recorded version
            // differs from the database version, or whenever showAlways is true, as from the Help
            // menu.
            if (formSettings.GetSettingValue("CurrentVersion", string.Empty) != currentVersion | showAlways)
            {
                try
                {
                    using F_ProgInfo PI = new(CommonInfo.ModuleName, currentVersion);
                    PI.ShowDialog();

                    // Service logins never record the version they have seen. For others, the next
                    // call with showAlways false shows nothing until the database version changes.
                    if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                    {
                        formSettings.SetSettingValue("CurrentVersion", currentVersion);
                        // withInfoMsg adds a splash hint on its own thread about where the changes
                        // can be viewed again.
                        if (withInfoMsg)
                        { new Thread(SplashInfoThread.DoWork).Start("Informacje o zmianach dostępne w menu Pomoc->Zmiany w programie"); }
                    }
                }
                catch (Exception e)
                {
                    new Thread(SplashInfoThread.DoWork).Start("Błąd: " + e.Message);
                }
            }
        }


        /// <summary>
        /// Stops the timer while checking and restarts it at the end, so the next interval counts
        /// from the end of this check. It then looks up this module and machine in the licence
        /// usage table.
        /// </summary>
        private void timerLic_Tick(object sender, EventArgs e)
        {
            timerLic.Stop();
            int LicID = -1;
            try
            {
                // Any query or conversion failure leaves LicID at -1, so an error is handled
                // exactly like a missing row.
                LicID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select ID FROM toolSysLicencjaWyk WHERE NazwaMod = '{0}' AND IDMaszyny = '{1}'", SqlText(CommonInfo.ModuleName), SqlText(CommonInfo.MachineID))));
            }
            catch { }
            // A zero or negative ID shows a licence warning and ends the UI thread's message loop.
            if (LicID <= 0)
            {
                _ = sellaVex.MsgBox.Show("Wystąpiło naruszenie licencji lub problem z dostępem do licencji", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.ExitThread();
            }
            timerLic.Start();
        }

        private void mdiBackgroundPaint(object sender, PaintEventArgs e)
        {
            // Called only through the MdiClient Paint hook set in the constructor, so the sender
            // is the MDI client area.
            MdiClient mdi = sender as MdiClient;
            // Text is anchored to the bottom edge: pos starts at the client height.
            float pos = mdi.Height;
            using Font Fd = new("Arial", 12, FontStyle.Bold);
            e.Graphics.Clear(mdi.BackColor);
            // Below 141 px there is no room, so only the clear happens. For example, a height of
            // 600 gives rows at y 480, 500, 520, 540 and 560.
            if (pos > 140)
            {
                pos -= 120;
                // The unit line stays blank while the tooltip is empty, that is, before a unit
                // name has been loaded.
                e.Graphics.DrawString(mnuJednostka.ToolTipText == string.Empty ? string.Empty : "Magazyn: " + mnuJednostka.ToolTipText, Fd, Brushes.PowderBlue, 20, pos);
                e.Graphics.DrawString(CommonInfo.CompanyName, Fd, Brushes.White, 20, pos + 20);
                e.Graphics.DrawString(CommonInfo.CompanyStreet, Fd, Brushes.White, 20, pos + 40);
                e.Graphics.DrawString(CommonInfo.CompanyPostCode + " " + CommonInfo.CompanyCity, Fd, Brushes.White, 20, pos + 60);
                // The tax-ID row is drawn only when a non-empty value was loaded by GetInfo.
                if (CommonInfo.CompanyVatID.Length > 0)
                {
                    e.Graphics.DrawString("NIP: " + CommonInfo.CompanyVatID, Fd, Brushes.White, 20, pos + 80);
                }
            }
        }

        /// <summary>
        /// Saves the window settings first, then Application.Exit tells every message loop in the
        /// process to end.
        /// </summary>
        private void F_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSettings.SaveSettings(this);
            Application.Exit();
        }

        private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The confirmation is asked only after login has fully finished. Before that, closing
            // always goes ahead.
            if (_loggedIn)
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz zakończyć pracę?", "Uwaga"))
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = false;
            }

        }

        private void F_Main_Resize(object sender, EventArgs e)
        {
            // A full repaint is needed because the background text is placed relative to the
            // bottom of the MDI area.
            Refresh();
        }

        /// <summary>
        /// Runs the whole startup sequence once the window is visible. Each failed step calls
        /// Application.ExitThread and returns, so every later step can assume the earlier ones
        /// passed.
        /// </summary>
        private void F_Main_Shown(object sender, EventArgs e)
        {
            formSettings.ApplySettings(this);
            // The menu stays disabled until all the checks below pass, and it is re-enabled only
            // at the very end.
            mnuMain.Enabled = false;
            Text += " wersja " + CommonInfo.AppVersion;
            F_Login fLogin = new();
            // Cancel ends the application. Any other dialog result is treated as a successful
            // login.
            if (fLogin.ShowDialog() == DialogResult.Cancel)
            {
                fLogin.Dispose();
                Application.ExitThread();
                return;
            }

            CommonInfo.LoginName = fLogin.LoginName;
            CommonInfo.UserName = fLogin.UserName;
            CommonInfo.ConnectionString = fLogin.ConnString;
            lblCurrentConnection.Text = fLogin.ConnectionName;
            // Maps the login type code: "A" is admin, "S" is service, and any other value is an
            // ordinary user.
            switch (fLogin.LoginType)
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


            fLogin.Dispose();
            lblLoggedUser.Text = "Witaj, " + CommonInfo.UserName.ToUpper() + " @";
            // The connection must be open before the licence is checked and the session id is set
            // up below.
            if (!CommonInfo.OpenConnection(false))
            {
                Application.ExitThread();
                return;
            }

            Licence L = new(CommonInfo.ConnectionString);
            // For error 1 a demo licence is created. Validity is tested again below, so a usable
            // demo lets startup continue.
            if (!L.LicenceIsValid() && L.LicErrorNo == 1) { L.CreateDemoLic(); }

            CommonInfo.LicenceDateExp = L.LicData;
            CommonInfo.LicenceNo = L.LicNumer;
            CommonInfo.LicenceType = L.LicTyp;
            CommonInfo.MachineID = L.LicMachineId;
            CommonInfo.ModuleName = L.LicNazwaMod;
            // Drops any earlier session id and creates one for this login on the open connection.
            CommonInfo.ResetSessionId();
            CommonInfo.EnsureSessionId(CommonInfo.Conn);

            // Type "U" is shown as perpetual, with the date limiting updates. Any other type shows
            // the date as the expiry date.
            lblLicencja.Text = "Licencja nr: " + CommonInfo.LicenceNo + (CommonInfo.LicenceType == "U" ? " bezterminowa, aktualizacje do " : " ważna do ") + CommonInfo.LicenceDateExp.ToShortDateString();
            Text += " z dnia " + L.LicAppBuildDate.ToShortDateString();
            // Service logins pass even with an invalid licence. Error 5 leads users to a message
            // and admins to licence management; any other error offers loading a licence. Every
            // branch then ends the thread.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && !L.LicenceIsValid())
            {
                CommonInfo.ModuleName = L.LicNazwaMod;
                if (L.LicErrorNo == 5)
                {
                    if (CommonInfo.LoginType == TypesOfLogin.User)
                    { _ = sellaVex.MsgBox.Show("Błąd licencji: " + L.LicError + Environment.NewLine + "Poproś administratora o dodatkowe licencje lub zmianę przypisania"); }
                    else
                    {
                        _ = sellaVex.MsgBox.Show("Błąd licencji: " + L.LicError + Environment.NewLine + "W następnym oknie będziesz mógł zmienić sprawdzić lub zmienić przypisanie");
                        using F_LicManagement FLM = new(true);
                        _ = FLM.ShowDialog();
                    }
                }
                else
                {
                    if (sellaVex.MsgBox.Show("Błąd licencji: " + L.LicError + Environment.NewLine + "W nastęnym oknie będziesz mógł wczytać poprawną licencję, pokazać okno wczytywania?", "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        using F_ReadLicence fLic = new(CommonInfo.ConnectionString, true);
                        _ = fLic.ShowDialog();
                    }
                }
                Application.ExitThread();
                return;
            }

            bool skipVerCheck = false;
            // Both a null and an empty argument list leave skipVerCheck false.
            if (_args is not null & _args?.Length > 0)
            {
                foreach (string s in _args)
                {
                    if (s.Equals("/v", StringComparison.CurrentCultureIgnoreCase))
                    {
                        skipVerCheck = true;
                    }
                }
            }

            if (!skipVerCheck)
            {
                // Compares the version stored for this module in the database with the running
                // application, part by part.
                string appVersion = (CommonInfo.ReturnSingleValueFromSQL(string.Format("select NumerWersji from toolsysLicencja WHERE NazwaMod='{0}'", SqlText(L.LicNazwaMod))) as string ?? string.Empty);
                string[] dbparts = appVersion.Split('.');
                string[] curparts = CommonInfo.AppVersion.Split('.');

                // Compares at most three parts, and no more than the shorter list has. Database
                // 2.5 and app 2.5.1 compare only 2 and 5, so they pass; 2.5.1 against 2.6.0 fails
                // at the second part.
                int chklen = Convert.ToInt32(Math.Min(Math.Min(dbparts.Length, curparts.Length), 3));

                for (int i = 0; i < chklen; i++)
                {
                    // Each part is parsed with 0 as the fallback value.
                    int dbVer = dbparts[i].ParseOrDefault(0);
                    int appVer = curparts[i].ParseOrDefault(0);
                    if (dbVer != appVer)
                    {
                        _ = sellaVex.MsgBox.Show($"Niezgodność wersji aplikacji z wersją zapisaną w bazie. \nWersja aplikacji: {string.Join(".", curparts)}\nWersja w bazie: {string.Join(".", dbparts)}\nDalsza praca nie jest możliwa");
                        // A service login may overwrite the stored version with the app version
                        // and stop comparing. If it declines, the loop moves on to the remaining
                        // parts and startup still continues. Every other login exits.
                        if (CommonInfo.LoginType == TypesOfLogin.Serwis)
                        {
                            if (sellaVex.MsgBox.YesNo("Możesz skorygować numer wersji, jeżeli jesteś świadomy, że nie wpłynie to na działanie aplikacji, będziesz poproszony o hasło serwisowe, czy skorygować?", "Uwaga"))
                            {
                                _ = CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE toolSysLicencja SET NumerWersji='{0}' WHERE NazwaMod='{1}'", SqlText(CommonInfo.AppVersion), SqlText(CommonInfo.ModuleName)));
                                break;
                            }
                        }
                        else
                        {
                            Application.ExitThread();
                            return;
                        }
                    }
                }
            }

            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // Ordinary users need default access to this module. Their rights are then loaded
                // once for the whole session.
                if (!L.CheckDefaultAccess(CommonInfo.LoginName.ToUpper()))
                {
                    _ = sellaVex.MsgBox.Show("Użytkownik: " + CommonInfo.UserName.ToUpper() + " nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.ExitThread();
                    return;
                }

                CommonInfo.AppsRights = L.GetAppRights(CommonInfo.LoginName.ToUpper());
            }

            // Service logins skip the periodic licence check.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                timerLic.Start();
            }

            short jKn;
            // The saved unit number. The default "-1" means no unit has been saved yet.
            jKn = formSettings.GetGlobalAppSettingValue("JK", "-1").ParseOrDefault((short)0);

            // With no saved unit, the user must choose one. Otherwise a user keeps it only if it
            // exists and they have access to it in this module; admins and service keep it if it
            // exists. In any other case the picker opens.
            if (jKn == -1) { WybierzJednostke(); }
            else if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                if (System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(" SELECT COUNT(*) FROM fksJednKalk WHERE JK IN (select SubModID from toolSysAppsAccess SAA\r\n" +
                                                        "INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                                                        "INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                                                        "WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1 ) AND JK={2}", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName), jKn))) == 0)
                {
                    WybierzJednostke();
                }
                else
                {
                    CommonInfo.CurrentIDContext = jKn;
                }
            }
            else if (System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksJednKalk WHERE JK={0}", jKn))) == 0) { WybierzJednostke(); }
            else { CommonInfo.CurrentIDContext = jKn; }

            // Still null when the picker was cancelled. Startup cannot go on without a unit.
            if (CommonInfo.CurrentIDContext == null)
            {
                _ = sellaVex.MsgBox.Show("Nie wybrano jednostki lub użytkownik nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.ExitThread();
                return;
            }

            // Loads the company details now that the unit is known.
            GetInfo();

            // Mail settings come from the module's system variables. Server details are read only
            // when a sender address is configured.
            CommonInfo.SMTPEmail = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", CommonInfo.ConnectionString, string.Empty);
            SmtpOAuthSettingsControl.LoadCommonInfo();

            if (CommonInfo.SMTPEmail.Length > 0)
            {
                CommonInfo.SMTPSerwer = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString, string.Empty);
                CommonInfo.SMTPPort = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "0").ParseOrDefault<int>();
                CommonInfo.SMTPProtocol = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Mailing", "Protocol", CommonInfo.ConnectionString, 0);
                CommonInfo.SMTPEnc = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", CommonInfo.ConnectionString, "brak");
                CommonInfo.SMTPAuth = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1";
                CommonInfo.SMTPAccount = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString, string.Empty);
                CommonInfo.SMTPPwd = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString, string.Empty);
                CommonInfo.SMTPDelay = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Mailing", "SMTPDelay", CommonInfo.ConnectionString, 0);
            }

            LoadPlugins_Inne();
            mnuMain.Enabled = true;
            // Set last, so that the closing confirmation applies only to a fully started session.
            _loggedIn = true;
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                // Shows the changes dialog once per new database version for non-service logins,
                // followed by a hint about where to find it again.
                ZmianyInfo(false, true);
            }
            Telemetry.Capture("application_started");
        }

        private void mnuJednostka_Click(object sender, EventArgs e)
        {
            WybierzJednostke();
        }

        private void mnuProgram_ChangePwd_Click(object sender, EventArgs e)
        {
            using F_ChangePassword fC = new(CommonInfo.LoginName, CommonInfo.ConnectionString);
            _ = fC.ShowDialog();
        }

        private void mnuProgram_Parametry_Click(object sender, EventArgs e)
        {
            // The main form counts as one of the open forms, so more than one means another window
            // is open. Parameters can be edited only when the main form is alone.
            if (Application.OpenForms.Count > 1)
            {
                _ = sellaVex.MsgBox.Show("Parametry można ustawiać, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using F_Parametry fP = new();
            _ = fP.ShowDialog();
        }

        private void mnuProgram_Zakoncz_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuKartoteka_Wyposazenie_Click(object sender, EventArgs e)
        {
            // Any open instance is closed and a new MDI child is created, so each click shows a
            // new window. The other catalogue and dictionary items work the same way.
            CommonInfo.FindFormOpen<F_KartWyp>()?.Close();

            F_KartWyp fKarta = new F_KartWyp
            {
                MdiParent = this
            };
            fKarta.Show();
        }

        private void mnuKartoteki_Dokumenty_Click(object sender, EventArgs e)
        {
            // Same close-and-recreate pattern for the documents window.
            CommonInfo.FindFormOpen<F_Dokumenty>()?.Close();

            F_Dokumenty fDok = new F_Dokumenty
            {
                MdiParent = this
            };
            fDok.Show();
        }

        private void mnuKartoteki_Inwentaryzacja_Click(object sender, EventArgs e)
        {
            // Same close-and-recreate pattern for the inventory list.
            CommonInfo.FindFormOpen<F_Inw_Wykaz>()?.Close();

            F_Inw_Wykaz fInw = new F_Inw_Wykaz
            {
                MdiParent = this
            };
            fInw.Show();
        }

        private void mnuPomoc_OProgramie_Click(object sender, EventArgs e)
        {
            using F_About fA = new F_About();
            fA.ConnString = CommonInfo.ConnectionString;
            fA.ShowDialog();
        }

        private void mnuPomoc_Licencja_Click(object sender, EventArgs e)
        {
            using F_ReadLicence fLic = new F_ReadLicence(CommonInfo.ConnectionString, true);
            fLic.ShowDialog();
        }

        private void mnuPomoc_Nawigacja_Click(object sender, EventArgs e)
        {
            // Looks up an open help window by form name and reuses it. Otherwise it creates one as
            // an MDI child, and either way brings it to the front.
            Form fHelp = CommonInfo.FindFormOpen("F_NaviHelp");

            if (fHelp is null)
            {
                fHelp = new F_NaviHelp();
                fHelp.MdiParent = this;
                fHelp.Show();
            }
            fHelp.BringToFront();
        }

        private void mnuPomoc_Dokumentacja_Click(object sender, EventArgs e)
        {
            HelpWindow();
        }

        private void mnuPomoc_PomocZdalna_Click(object sender, EventArgs e)
        {
            // Starts the remote-help executable from the Pomoc folder under the program files path
            // when it exists. Otherwise it reports that the file is missing.
            string appPath = CommonInfo.GetFilesPath(["Pomoc", "PomocRENRONEX.exe"]);
            if (File.Exists(appPath))
            {
                _ = System.Diagnostics.Process.Start(appPath);
            }
            else
            {
                _ = sellaVex.MsgBox.Show("Brak pliku pomocy zdalnej");
            }
        }

        private void mnuPomoc_PomocZdalnaRustDesk_Click(object sender, EventArgs e)
        {
            // Same lookup and start for the second remote-help executable.
            string appPath = CommonInfo.GetFilesPath(["Pomoc", "RustDesk.exe"]);
            if (File.Exists(appPath))
            {
                _ = System.Diagnostics.Process.Start(appPath);
            }
            else
            {
                _ = sellaVex.MsgBox.Show("Brak pliku pomocy zdalnej RustDESK.EXE");
            }
        }

        private void mnuPomoc_ZmianyWProgramie_Click(object sender, EventArgs e)
        {
            // showAlways forces the dialog even when this version has already been seen.
            ZmianyInfo(true);
        }

        private void mnuAdministracja_Slowniki_Jednostki_Click(object sender, EventArgs e)
        {
            // Dictionary windows also close and recreate, which keeps one instance per type.
            CommonInfo.FindFormOpen<F_JK>()?.Close();
            F_JK fJK = new F_JK
            {
                MdiParent = this
            };
            fJK.Show();
        }
        private void mnuSlowniki_JednMiary_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_JM>()?.Close();
            F_JM fJM = new F_JM
            {
                MdiParent = this
            };
            fJM.Show();
        }

        private void mnuSlowniki_Grupy_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_Grupy>()?.Close();
            F_Grupy fGrupy = new F_Grupy
            {
                MdiParent = this
            };
            fGrupy.Show();
        }

        private void mnuSlowniki_Lokalizacje_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_Lokalizacja>()?.Close();
            F_Lokalizacja fL = new F_Lokalizacja
            {
                MdiParent = this
            };
            fL.Show();
        }

        private void mnuSlowniki_Uzytkownicy_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_Uzytkownicy>()?.Close();
            F_Uzytkownicy fUzytk = new F_Uzytkownicy
            {
                MdiParent = this
            };
            fUzytk.Show();
        }

        private void mnuAdministracja_ZarzadzanieDostepem_Click(object sender, EventArgs e)
        {
            // Only admins and service get past this check. An open window is reused and reloaded
            // with -1 rather than created again.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                _ = sellaVex.MsgBox.Show("Tylko administratorzy mogą zarządzać uprawnieniami");
                return;
            }

            TorsaTec.F_Uzytkownicy fUzytk = CommonInfo.FindFormOpen<TorsaTec.F_Uzytkownicy>();

            if (fUzytk is null)
            {
                fUzytk = new TorsaTec.F_Uzytkownicy(true);
                fUzytk.MdiParent = this;
                fUzytk.Show();
            }
            else
            {
                fUzytk.BringToFront();
                fUzytk.LoadData(-1);
            }
        }

        private void mnuAdministracja_AlokacjaLicencji_Click(object sender, EventArgs e)
        {
            // Same admin-only rule. An open licence window is brought forward and reloaded.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                _ = sellaVex.MsgBox.Show("Tylko administratorzy mogą zarządzać alokacją licencji");
                return;
            }

            F_LicManagement fLic = CommonInfo.FindFormOpen<F_LicManagement>();

            if (fLic is null)
            {
                fLic = new F_LicManagement(true);
                fLic.MdiParent = this;
                fLic.Show();
            }
            else
            {
                fLic.BringToFront();
                fLic.LoadData();
            }
        }

        private void mnuAdministracja_Wtyczki_Click(object sender, EventArgs e)
        {
            // Admins and service only. Any failure while creating or showing the plugin dialog is
            // shown as an error message.
            if (CommonInfo.LoginType != TypesOfLogin.User)
            {
                try
                {
                    using F_PlugIns Fwtyczki = new(CommonInfo.GetFilesRoot(), CommonInfo.ModuleName, CommonInfo.LoginName, CommonInfo.ConnectionString);
                    if (Fwtyczki.ShowDialog() == DialogResult.OK)
                    {
                        LoadPlugins_Inne();
                    }
                }
                catch (Exception et)
                {
                    _ = sellaVex.MsgBox.Show("Błąd: " + et.Message);
                }
            }
            else
            {
                _ = sellaVex.MsgBox.Show("Do tej funckcji mają dostęp tylko administratorzy i serwis");
            }
        }

        #endregion

        private void mnuZestawienia_StanWypIloscGrupa_Click(object sender, EventArgs e)
        {
            // All reports share the F_PrintFR type, so opening any report closes whichever report
            // is open, whatever its kind. The enum value picks the report and ReportFriendlyName
            // sets its display name.
            F_PrintFR vda = CommonInfo.FindFormOpen<F_PrintFR>();
            vda?.Close();
            vda = new F_PrintFR(F_PrintFR.zest.ew_GrupyIlosc1)
            {
                ReportFriendlyName = "Stan wyposażenia grupy"
            };
            try
            {
                vda.MdiParent = this;
                vda.Show();
            }
            catch { }
        }

        private void mnuZestawienia_StanWyp_Click(object sender, EventArgs e)
        {
            // Same one-report-at-a-time rule, for the equipment state report.
            F_PrintFR vda = CommonInfo.FindFormOpen<F_PrintFR>();
            vda?.Close();
            vda = new F_PrintFR(F_PrintFR.zest.ew_GrupySymbole1)
            {
                ReportFriendlyName = "Stan wyposażenia"
            };
            try
            {
                vda.MdiParent = this;
                vda.Show();
            }
            catch { }
        }

        private void mnuZestawienia_StanWypUzytk_Click(object sender, EventArgs e)
        {
            // Same pattern, for the equipment state by user.
            F_PrintFR vda = CommonInfo.FindFormOpen<F_PrintFR>();
            vda?.Close();
            vda = new F_PrintFR(F_PrintFR.zest.ew_GrupySymboleUz1)
            {
                ReportFriendlyName = "Stan wyposażenia użytk."
            };
            try
            {
                vda.MdiParent = this;
                vda.Show();
            }
            catch { }
        }

        private void mnuZestawienia_ObrotyWyp_Click(object sender, EventArgs e)
        {
            // Same pattern, for equipment turnover.
            F_PrintFR vda = CommonInfo.FindFormOpen<F_PrintFR>();
            vda?.Close();
            vda = new F_PrintFR(F_PrintFR.zest.ew_Obroty1)
            {
                ReportFriendlyName = "Obroty wyposażenia"
            };
            try
            {
                vda.MdiParent = this;
                vda.Show();
            }
            catch { }
        }

        private void mnuZestawienia_ObrotyWypUz_Click(object sender, EventArgs e)
        {
            // Same pattern, for equipment turnover by user.
            F_PrintFR vda = CommonInfo.FindFormOpen<F_PrintFR>();
            vda?.Close();
            vda = new F_PrintFR(F_PrintFR.zest.ew_ObrotyUz1)
            {
                ReportFriendlyName = "Obroty wyposażenia użytk"
            };
            try
            {
                vda.MdiParent = this;
                vda.Show();
            }
            catch { }
        }

        private void mnuZestawienia_StanWypLokalizacja_Click(object sender, EventArgs e)
        {
            // Same pattern, for equipment state by location.
            F_PrintFR vda = CommonInfo.FindFormOpen<F_PrintFR>();
            vda?.Close();
            vda = new F_PrintFR(F_PrintFR.zest.ew_LokGrupySymb1)
            {
                ReportFriendlyName = "Stan wyp. wg lokalizacji"
            };
            try
            {
                vda.MdiParent = this;
                vda.Show();
            }
            catch { }
        }

        private void mnuZestawienia_ZestDok_Click(object sender, EventArgs e)
        {
            // Same pattern, for the document summary.
            F_PrintFR vda = CommonInfo.FindFormOpen<F_PrintFR>();
            vda?.Close();
            vda = new F_PrintFR(F_PrintFR.zest.ew_ZestDokum1)
            {
                ReportFriendlyName = "Zestawienie dokumentów"
            };
            try
            {
                vda.MdiParent = this;
                vda.Show();
            }
            catch { }
        }

        private void mnuZest_Def(object sender, EventArgs e)
        {
            // User-defined reports: an open list is found by name, brought forward and reloaded
            // with -1. Otherwise a new list is opened as an MDI child.
            Form fZestDef = CommonInfo.FindFormOpen("F_ZestDef_Lista");

            if (fZestDef is null)
            {
                fZestDef = new LordaTo.F_ZestDef_Lista
                {
                    MdiParent = this
                };
                fZestDef.Show();
            }
            else
            {
                fZestDef.BringToFront();
                (fZestDef as LordaTo.F_ZestDef_Lista).LoadData(-1);
            }
        }

        private void mnuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
