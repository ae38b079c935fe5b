/*
 * Runs the application's main MDI window. The constructor shows a splash screen, sets the thread's
 * date format, moves per-user registry settings to a new key once, hooks custom painting of the
 * MDI background and prepares a licence timer. The real start-up happens in F_Main_Shown, which
 * keeps the menu disabled while it logs the user in, opens the database connection, checks the
 * licence and module access, settles the current unit (JK), loads company and mailing settings
 * into the static CommonInfo store, and then enables the menu. Menu handlers read the login type
 * and current unit from CommonInfo and open child forms, either as MDI children or as modal
 * dialogs. Closing asks for confirmation only after start-up has finished, then saves window
 * settings and exits.
 */
using ProgInfo;
using TorsaTec;
using lanroVio;
using sellaVex;
using LordaTo;
using TalnoNor;
using TellaTra.ZUS;
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms.Layout;
using System.Xml.Serialization;

namespace TellaTra
{
    /// <summary>
    /// Klasa F_Main jest głównym oknem aplikacji RENRONEX-ZalroLio.NET.
    /// </summary>
    public partial class F_Main : Form
    {
        /// <summary>
        /// Window settings store keyed by the form's Name. F_Main_Shown applies it,
        /// F_Main_FormClosed saves it, and it also keeps the global "JK" value that preselects the
        /// unit on the next start.
        /// </summary>
        readonly FormSettingStore formSettings;
        /// <summary>
        /// Set to true only as the last step of F_Main_Shown. Until then FormClosing closes without
        /// asking, so every early ExitThread during login or licence checks proceeds without a
        /// prompt.
        /// </summary>
        bool _loggedIn;
        /// <summary>
        /// Licence check timer. Its 30-second interval is set in the constructor, and F_Main_Shown
        /// starts it only for non-service logins.
        /// </summary>
        readonly System.Windows.Forms.Timer timerLic;

        /// <summary>
        /// Konstruktor klasy F_Main.
        /// </summary>
        public F_Main()
        {
            // The splash screen is modal and runs before InitializeComponent, so no control of the
            // main window exists while it is visible.
            using (var F = new F_SplashScreen(Properties.Resources.renronex_splash))
            {
                F.ShowDialog();
            }

            InitializeComponent();

            //ogólna konfiguracja okna
            System.Globalization.CultureInfo culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            // CurrentCulture is cloned first because the clone is a writable copy whose
            // DateTimeFormat can be changed. Only the separator and the three patterns differ from
            // the user's culture, so number formats stay as they were.
            culture.DateTimeFormat.DateSeparator = "-";
            culture.DateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
            culture.DateTimeFormat.FullDateTimePattern = "dd-MM-yyyy HH:mm:ss";
            culture.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            // Both cultures are set on the UI thread, so later ToShortDateString calls, such as
            // the licence date in the status bar, use the dd-MM-yyyy pattern.
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            // The global command timeout is set before any query runs, including the queries made
            // during login and licence checks.
            CommonInfo.SQLCommandTimeout = 900;

            //Wymagane w wypadku zmiany nazwy rejestru z Seldelia na RENRONEX Sp. z o.o.
            //początek//
            try
            {
                String regPathBasic = "Software\\RENRONEX Sp. z o.o.\\RENRONEX-ZALROLIO-ZALVOBEX";
                String regPathOld = "Software\\Seldelia\\RENRONEX-ZALROLIO-ZALVOBEX";
                // OpenSubKey returns null when the key is missing, and that null result is the
                // only trigger for the block below.
                Microsoft.Win32.RegistryKey regBasic = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regPathBasic);
                // The registry settings are copied from the old key only when the new key does not
                // exist yet. This means the migration runs once. Afterwards the old key is
                // deleted.
                if (regBasic == null)
                {
                    // The new key is created before the copy. If the copy later throws, the key
                    // already exists, so the next start skips the migration and the old values
                    // remain where they are.
                    regBasic = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regPathBasic);
                    Microsoft.Win32.RegistryKey regOld = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regPathOld);
                    if (regOld != null && regBasic != null)
                    {
                        // Deleting the old tree comes after the copy, so a copy that throws leaves
                        // the old key intact; the empty catch below then swallows the error.
                        regOld.RegistryCopyTo(regBasic);
                        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(regPathOld);
                    }
                    // The old key is closed whether or not it existed; the null-conditional
                    // handles the missing case.
                    regOld?.Close();
                }
                regBasic?.Close();
            }
            catch { }

            //koniec//

            mnuJednostka.ToolTipText = string.Empty;
            // This must follow InitializeComponent, because Name ("F_Main") is only set there.
            formSettings = new FormSettingStore(this.Name);

            // IsMdiContainer, set in InitializeComponent, adds an MdiClient to Controls. This loop
            // finds it and attaches the handler that draws the company details on the background.
            foreach (Control control in this.Controls)
            {
                if (control is MdiClient)
                {
                    control.Paint += mdiBackgroundPaint;
                }
            }

            timerLic = new System.Windows.Forms.Timer();
            // Milliseconds: 30 * 1000 = 30000, i.e. one check every 30 seconds.
            timerLic.Interval = 30 * 1000; //co pół minuty
        }


        /// <summary>
        /// Opens the help window for the current module, optionally at a topic given by tag (empty
        /// by default). Any exception is passed as text to SplashInfoThread.DoWork on a new thread
        /// instead of a modal box.
        /// </summary>
        public static void HelpWindow(string tag = "")
        {
            try
            {
                using (var F = new F_HelpWindow(CommonInfo.ModuleName, tag))
                {
                    F.ShowDialog();
                }
            }
            catch (Exception Exp)
            {
                var info2 = new System.Threading.Thread(SplashInfoThread.DoWork);
                info2.Start("Błąd: " + Exp.Message);
            }
        }

        /// <summary>
        /// Fills the unit caption and the CommonInfo company fields from the fksJednKalk row of the
        /// current JK, then repaints. It does nothing without a current unit. A DBNull column makes
        /// its cast throw; the empty catch then keeps the fields assigned before that column and
        /// leaves the rest unchanged.
        /// </summary>
        private void GetInfo()
        {
            if (CommonInfo.CurrentIDContext == null)
            {
                return;
            }
            try
            {
                // The context is cast to Int16 and formatted into the query; a context of 7 gives
                // "where JK=7".
                var t = CommonInfo.OpenSQLDataTable(String.Format("select Nazwa, NazwaFirmy, Ulica, Miasto, KodPocztowy, NIP from fksJednKalk where JK={0}", (Int16)CommonInfo.CurrentIDContext), false);

                if (t.Rows.Count > 0)
                {
                    // The number is not zero-padded here, unlike in WybierzJednostke. Unit 7 shows
                    // as "JK:7" after this runs, although the picker first wrote "JK:0007". The &
                    // makes J the menu accelerator.
                    mnuJednostka.Text = "&JK:" + ((Int16)CommonInfo.CurrentIDContext).ToString() + " - " + (string)t.Rows[0]["Nazwa"];
                    // ToolTipText also holds the unit name that mdiBackgroundPaint draws; an empty
                    // value means no unit is shown.
                    mnuJednostka.ToolTipText = (string)t.Rows[0]["Nazwa"];
                    CommonInfo.CompanyName = (string)t.Rows[0]["NazwaFirmy"];
                    CommonInfo.CompanyStreet = (string)t.Rows[0]["Ulica"];
                    CommonInfo.CompanyPostCode = (string)t.Rows[0]["KodPocztowy"];
                    CommonInfo.CompanyCity = (string)t.Rows[0]["Miasto"];
                    CommonInfo.CompanyVatID = (string)t.Rows[0]["NIP"];
                }
            }
            catch { }
            // Refresh repaints the form and its MDI client, so the background shows the new
            // company data.
            Refresh();
        }

        /// <summary>
        /// Shows the unit picker, starting at the current JK or at -1 when none is set. On OK it
        /// stores the chosen JK in CommonInfo and in the global settings, updates the caption and
        /// reloads company data through GetInfo. On cancel nothing changes, so during start-up the
        /// context can stay null.
        /// </summary>
        private void WybierzJednostke()
        {
            using (var F = new F_WyborJednostki(CommonInfo.CurrentIDContext == null ? Convert.ToInt16(-1) : (Int16)CommonInfo.CurrentIDContext))
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    CommonInfo.CurrentIDContext = F.CurrJK();
                    // The "0000" format pads to four digits, e.g. 7 becomes "0007".
                    mnuJednostka.Text = "&JK:" + F.CurrJK().ToString("0000") + " - " + F.CurrJKName();
                    mnuJednostka.ToolTipText = F.CurrJKName();
                    // Persisting the choice lets F_Main_Shown preselect this unit at the next
                    // login.
                    formSettings.SetGlobalAppSettingValue("JK", F.CurrJK().ToString());
                    GetInfo();
                }
            }
        }

        private void LoadPlugins_Inne()
        {


            // Clearing first lets the method run again after plug-in registration without
            // duplicating items.
            mnuInne_TransmisjeDoPPK.DropDownItems.Clear();
            // Only plug-ins registered for this module with registration type PlugIn_EksportPPK
            // are listed; rows whose DLL PluginExists rejects get no menu item.
            DataTable dtPlugIns = CommonInfo.OpenSQLDataTable(String.Format("select PlugInName, PlugInDescr from toolSysPlugIns WHERE NazwaMod = '{0}' AND PlugInReg = 'PlugIn_EksportPPK'", "RENRONEX-ZalroLio"), false);
            for (int i = 0; i < dtPlugIns.Rows.Count; i++)
            {
                string dllName = (string)dtPlugIns.Rows[i]["PlugInName"];
                if (CommonInfo.PluginExists(dllName, "RENRONEX-ZalroLio"))
                {
                    ToolStripMenuItem mnuTmp = new ToolStripMenuItem();
                    // Tag keeps the plug-in name without extension; the click handler appends
                    // ".dll" to it.
                    mnuTmp.Tag = dllName;
                    // Dots and spaces are removed to form the item name, e.g. "Eksport.PPK v2"
                    // becomes "EksportPPKv2".
                    mnuTmp.Name = ((string)mnuTmp.Tag).Replace(".", string.Empty).Replace(" ", string.Empty);
                    mnuTmp.Text = (string)dtPlugIns.Rows[i]["PlugInDescr"];
                    // All plug-in items share one handler, which tells them apart through their
                    // Tag.
                    mnuTmp.Click += mnuInne_TransmisjeDoPPKSubMnu_Click;

                    mnuInne_TransmisjeDoPPK.DropDownItems.Add(mnuTmp);
                }

            }
        }

        /// <summary>
        /// Checks that a licence row for this module and machine exists. The timer is stopped
        /// during the check so that a slow query or an open message box cannot queue further ticks.
        /// licId stays -1 when the query throws, so an unreachable database counts the same as a
        /// missing licence and ends the message loop.
        /// </summary>
        private void timerLic_Tick(object sender, EventArgs e)
        {
            timerLic.Stop();
            int licId = -1;
            try
            {
                // Single quotes are doubled so the values stay inside the SQL string literals, and
                // null values become empty strings.
                licId = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select ID FROM toolSysLicencjaWyk WHERE NazwaMod = '{0}' AND IDMaszyny = '{1}'", (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"), (CommonInfo.MachineID ?? string.Empty).Replace("'", "''"))));
            }
            catch { }
            if (licId <= 0)
            {
                MsgBox.Show("Wystąpiło naruszenie licencji lub problem z dostępem do licencji", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.ExitThread();
            }
            timerLic.Start();
        }

        private void mdiBackgroundPaint(object sender, PaintEventArgs e)
        {
            MdiClient mdi = sender as MdiClient;
            var h = mdi.Height;
            using var fntFamily = new System.Drawing.FontFamily("Arial");
            using var fnt = new System.Drawing.Font(fntFamily, 12, System.Drawing.FontStyle.Bold);

            e.Graphics.Clear(mdi.BackColor);
            if (h > 140)
            {
                h = h - 120;
                // When no unit is set, an empty string is drawn, so the company lines keep their
                // positions.
                e.Graphics.DrawString(mnuJednostka.ToolTipText == string.Empty ? string.Empty : "Jednostka: " + mnuJednostka.ToolTipText, fnt, System.Drawing.Brushes.PowderBlue, 20, h);
                e.Graphics.DrawString(CommonInfo.CompanyName, fnt, System.Drawing.Brushes.White, 20, h + 20);
                e.Graphics.DrawString(CommonInfo.CompanyStreet, fnt, System.Drawing.Brushes.White, 20, h + 40);
                e.Graphics.DrawString(CommonInfo.CompanyPostCode + " " + CommonInfo.CompanyCity, fnt, System.Drawing.Brushes.White, 20, h + 60);
                // The NIP line is drawn only when a VAT ID is present.
                if (CommonInfo.CompanyVatID.Length > 0)
                {
                    e.Graphics.DrawString("NIP: " + CommonInfo.CompanyVatID, fnt, System.Drawing.Brushes.White, 20, h + 80);
                }
            }
        }

        /// <summary>
        /// Settings are saved before Application.Exit, which closes every remaining window and
        /// message loop.
        /// </summary>
        private void F_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSettings.SaveSettings(this);

            Application.Exit();
        }

        /// <summary>
        /// The user is asked to confirm only once start-up has completed; before that, closing is
        /// never cancelled.
        /// </summary>
        private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_loggedIn)
            {
                if (MsgBox.YesNo("Czy na pewno chcesz zakończyć pracę?", "Uwaga"))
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

        /// <summary>
        /// The background text is positioned relative to the client height, so the form repaints on
        /// every resize to move it.
        /// </summary>
        private void F_Main_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// The order of the steps matters: the connection is needed for the licence checks, the
        /// licence gives the module name used by the access and unit queries, and the unit must be
        /// known before company data, mail settings and plug-ins are loaded. Every failure path
        /// calls ExitThread and returns with the menu still disabled.
        /// </summary>
        private void F_Main_Shown(object sender, EventArgs e)
        {
            formSettings.ApplySettings(this);
            // Menu commands stay unavailable until the final step enables them.
            mnuMain.Enabled = false;
            Text = Text + " wersja " + CommonInfo.AppVersion;

            // The login form is not in a using block, so it is disposed explicitly on both paths.
            var F = new F_Login();
            if (F.ShowDialog() == DialogResult.Cancel)
            {
                F.Dispose();
                Application.ExitThread();
                return;
            }
            CommonInfo.LoginName = F.LoginName;
            CommonInfo.UserName = F.UserName;
            CommonInfo.ConnectionString = F.ConnString;
            lblCurrentConnection.Text = F.ConnectionName;

            // "A" maps to Admin and "S" to Serwis; any other value, including null, becomes an
            // ordinary User.
            switch (F.LoginType)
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
            F.Dispose();
            lblLoggedUser.Text = "Witaj, " + CommonInfo.UserName.ToUpper() + " @";

            // The database connection must be open before the licence object queries it.
            if (!CommonInfo.OpenConnection(false))
            {
                Application.ExitThread();
                return;
            }

            //******** Sprawdzanie licencji *******//

            Licence lic = new Licence(CommonInfo.ConnectionString);

            // The first check only decides whether to create a demo licence, which happens when
            // the error number is 1 (no licence). The licence properties are read afterwards in
            // either case.
            if (!lic.LicenceIsValid(false))
            {
                if (lic.LicErrorNo == 1) //no licence
                {
                    lic.CreateDemoLic();
                }

            }
            CommonInfo.LicenceDateExp = lic.LicData;
            CommonInfo.LicenceNo = lic.LicNumer;
            CommonInfo.LicenceType = lic.LicTyp;
            CommonInfo.MachineID = lic.LicMachineId;
            CommonInfo.ModuleName = lic.LicNazwaMod;
            // The session id is reset and then re-established on the open connection, so each
            // login starts a new session.
            CommonInfo.ResetSessionId();
            CommonInfo.EnsureSessionId(CommonInfo.Conn);
            // Licence type "U" is shown as unlimited with updates until the date; any other type
            // as valid until the date.
            lblLicencja.Text = "Licencja nr: " + CommonInfo.LicenceNo + (CommonInfo.LicenceType == "U" ? " bezterminowa, aktualizacje do " : " ważna do ") + CommonInfo.LicenceDateExp.ToShortDateString();
            Text = Text + " z dnia " + lic.LicAppBuildDate.ToShortDateString();

            // The second LicenceIsValid call re-checks after a possible demo licence was created.
            // Service logins skip this block and continue even with an invalid licence.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && !lic.LicenceIsValid(false)) //error
            {
                CommonInfo.ModuleName = lic.LicNazwaMod;

                // Error 5 (no access): an ordinary user only gets a message, while admins can open
                // licence allocation. The application exits afterwards in both cases.
                if (lic.LicErrorNo == 5) //brak dostepu. U administratora dajemy zarządzanie
                {
                    if (CommonInfo.LoginType == TypesOfLogin.User)
                    {
                        MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "Poproś administratora o dodatkowe licencje lub zmianę przypisania");
                    }
                    else
                    {
                        MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "W następnym oknie będziesz mógł zmienić sprawdzić lub zmienić przypisanie");
                        using (var FFF = new F_LicManagement(true))
                        {
                            FFF.ShowDialog();
                        }
                    }
                }
                else
                {
                    // For any other licence error the user may load a licence, but the application
                    // still exits, so a newly loaded licence takes effect at the next start.
                    if (MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "W nastęnym oknie będziesz mógł wczytać poprawną licencję, pokazać okno wczytywania?", "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        using (var FF = new F_ReadLicence(CommonInfo.ConnectionString, true))
                        {
                            FF.ShowDialog();
                        }
                    }
                }

                Application.ExitThread();
                return;
            }
            //check whether user has access
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                if (!lic.CheckDefaultAccess(CommonInfo.LoginName.ToUpper()))
                {
                    MsgBox.Show("Użytkownik: " + CommonInfo.UserName.ToUpper() + " nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.ExitThread();
                    return;
                }
                CommonInfo.AppsRights = lic.GetAppRights(CommonInfo.LoginName.ToUpper());
            }

            //start licence timer
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                // Service logins have no periodic licence check.
                timerLic.Start();
            }

            // With no stored value the default "-1" is parsed, which leads to the unit picker
            // below.
            Int16 JK = ParseExtensions.ParseOrDefault<Int16>(formSettings.GetGlobalAppSettingValue("JK", "-1"), 0);
            // Only admin and service logins are offered to create a first unit in an empty table;
            // refusing or cancelling ends the application. Ordinary users go straight on and reach
            // the picker.
            if (CommonInfo.LoginType != TypesOfLogin.User && Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksJednKalk")) == 0)
            {
                if (MsgBox.YesNo("Brak jednostek w bieżącej bazie, czy chcesz założyć?", "Uwaga"))
                {
                    using (var FNew = new TorsaTec.F_JK_Add(-1, -1))
                    {
                        if (FNew.ShowDialog() == DialogResult.OK)
                        {
                            // The new unit replaces the stored JK and goes through the same checks
                            // below.
                            JK = FNew.CurrJK;
                        }
                        else
                        {
                            Application.ExitThread();
                            return;
                        }
                    }
                }
                else
                {
                    Application.ExitThread();
                    return;
                }
            }

            // -1 means no unit was remembered, so the user must pick one.
            if (JK == -1)
            {
                WybierzJednostke();
            }
            else
            {
                if (CommonInfo.LoginType == TypesOfLogin.User)
                {
                    // For a User, the remembered JK is kept only if it is among the units this
                    // login may access in this module (Dostep=1). For example, a stored 3 with
                    // access to only 1 and 2 gives a count of 0 and opens the picker instead.
                    if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format(@" SELECT COUNT(*) FROM fksJednKalk WHERE JK IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1 ) AND JK={2}"
                    , (CommonInfo.LoginName ?? string.Empty).Replace("'", "''")
                    , (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''")
                    , JK))) == 0)
                    {
                        WybierzJednostke();
                    }
                    else
                    {
                        CommonInfo.CurrentIDContext = JK;
                    }
                }
                else
                {
                    // For admin and service logins, the remembered unit only has to exist.
                    if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM fksJednKalk WHERE JK={0}", JK)))  == 0)
                    {
                        WybierzJednostke();
                    }
                    else
                    {
                        CommonInfo.CurrentIDContext = JK;
                    }
                }

            }
            // The context is still null here when the picker was cancelled.
            if(CommonInfo.CurrentIDContext == null)
            {
                MsgBox.Show("Nie wybrano jednostki lub użytkownik nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.ExitThread();
                return;
            }
            GetInfo();
            // The remaining mail settings are read only when a sender address is configured;
            // otherwise they keep their earlier values.
            CommonInfo.SMTPEmail = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", CommonInfo.ConnectionString);
            SmtpOAuthSettingsControl.LoadCommonInfo();
            if (CommonInfo.SMTPEmail.Length > 0)
            {
                CommonInfo.SMTPSerwer = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString);
                // The port is stored as text with a default of "0", and the text is then parsed
                // into an int.
                CommonInfo.SMTPPort = ParseExtensions.ParseOrDefault<int>(FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "0"),0);
                CommonInfo.SMTPProtocol = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Mailing", "Protocol", CommonInfo.ConnectionString);
                CommonInfo.SMTPEnc = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", CommonInfo.ConnectionString, "brak");
                // Authentication is enabled only when the stored text is exactly "1".
                CommonInfo.SMTPAuth = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1";
                CommonInfo.SMTPAccount = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString);
                CommonInfo.SMTPPwd = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString);
                CommonInfo.SMTPDelay = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Mailing", "SMTPDelay", CommonInfo.ConnectionString);
            }

            // Plug-ins are listed last because the query needs the open connection and the module
            // settings; the menu is enabled and _loggedIn set only after that.
            LoadPlugins_Inne();
            mnuMain.Enabled = true;
            _loggedIn = true;
            Telemetry.Capture("application_started", null);
        }

        private void mnuJednostka_Click(object sender, EventArgs e)
        {
            // Child forms opened earlier keep the JK that was passed to their constructors.
            WybierzJednostke();
        }

        private void mnuProgram_ChangePwd_Click(object sender, EventArgs e)
        {
            using (var F = new F_ChangePassword(CommonInfo.LoginName, CommonInfo.ConnectionString))
            {
                F.ShowDialog();
            }
        }

        private void mnuProgram_Parametry_Click(object sender, EventArgs e)
        {
            // The count includes this main window, so any value above 1 means another form is
            // open; main window plus one dictionary window gives 2 and is refused.
            if (Application.OpenForms.Count > 1)
            {
                MsgBox.Show("Parametry można ustawiać, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (var F = new F_Parametry())
            {
                F.ShowDialog();
            }
        }

        private void mnuProgram_Zakoncz_Click(object sender, EventArgs e)
        {
            // Close goes through F_Main_FormClosing, so the confirmation prompt still applies.
            Close();
        }

        private void mnuPomoc_OProgramie_Click(object sender, EventArgs e)
        {
            using (var f = new F_About())
            {
                // The connection string must be set before the dialog is shown.
                f.ConnString = CommonInfo.ConnectionString;
                f.ShowDialog();
            }
        }

        private void mnuPomoc_Licencja_Click(object sender, EventArgs e)
        {
            using (var f = new F_ReadLicence(CommonInfo.ConnectionString, true))
            {
                f.ShowDialog();
            }
        }

        private void mnuPomoc_Nawigacja_Click(object sender, EventArgs e)
        {
            // Looked up by form name so that only one keyboard-shortcut window exists; an existing
            // one is only brought to front.
            Form f1 = CommonInfo.FindFormOpen("F_NaviHelp");
            if (f1 == null)
            {
                f1 = new F_NaviHelp();
                f1.MdiParent = this;
                f1.Show();
            }
            f1.BringToFront();
        }

        private void mnuPomoc_Dokumentacja_Click(object sender, EventArgs e)
        {
            HelpWindow();
        }


        private void mnuPomoc_PomocZdalna_Click(object sender, EventArgs e)
        {
            // The helper executable is expected under the Pomoc folder of the program files path;
            // when it is missing, a message is shown instead.
            string path = CommonInfo.GetFilesPath(new string[] { "Pomoc", "PomocRENRONEX.exe" });
            if (File.Exists(path))
            {
                Process.Start(path);
            }
            else
            {
                MsgBox.Show("Brak pliku pomocy zdalnej");
            }
        }

        private void mnuPlace_ZalvobexWyplat_Click(object sender, EventArgs e)
        {
            // Single-instance pattern: an already open window is reused as it is, not reloaded.
            Form f1 = CommonInfo.FindFormOpen("F_PL_ZalvobexWyplat");
            if (f1 == null)
            {
                f1 = new F_PL_ZalvobexWyplat
                {
                    MdiParent = this
                };
                f1.Show();
            }
            f1.BringToFront();
        }

        private void mnuPlace_MassMailPIT11_Click(object sender, EventArgs e)
        {
            Form f1 = CommonInfo.FindFormOpen("F_PL_WysylkaPIT11");
            if (f1 == null)
            {
                f1 = new F_PL_WysylkaPIT11
                {
                    MdiParent = this
                };
                f1.Show();
            }
            f1.BringToFront();
        }

        private void mnuAdministracja_Slowniki_Jednostki_Click(object sender, EventArgs e)
        {
            // Close-and-reopen pattern: an open instance is closed and a fresh one created, so the
            // dictionary always loads its data anew.
            CommonInfo.FindFormOpen<F_JK>()?.Close();

            new F_JK
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Sklowniki_JednOrg_Click(object sender, EventArgs e)
        {
            // Unit-bound dictionaries silently do nothing until a unit is chosen; the JK is passed
            // to the constructor as Int16.
            if (CommonInfo.CurrentIDContext == null)
            {
                return;
            }
            CommonInfo.FindFormOpen<F_Jedn>()?.Close();

            new F_Jedn(Convert.ToInt16(CommonInfo.CurrentIDContext))
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Slowniki_KomKosz_Click(object sender, EventArgs e)
        {
            if (CommonInfo.CurrentIDContext == null)
            {
                return;
            }
            CommonInfo.FindFormOpen<F_Komorki>()?.Close();

            new F_Komorki(Convert.ToInt16(CommonInfo.CurrentIDContext))
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Slowniki_Lok_Click(object sender, EventArgs e)
        {
            if (CommonInfo.CurrentIDContext == null)
            {
                return;
            }
            CommonInfo.FindFormOpen<F_Lokalizacja>()?.Close();

            new F_Lokalizacja(Convert.ToInt16(CommonInfo.CurrentIDContext))
            {
                MdiParent = this,
            }.Show();
        }

        /// <summary>
        /// This dictionary needs no unit, so it opens regardless of the current context.
        /// </summary>
        private void mnuAdministracja_Slowniki_Etaty_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_Etaty>()?.Close();

            new F_Etaty
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Slowniki_KatZasz_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_KategorieZaszeregowania>()?.Close();

            new F_KategorieZaszeregowania
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Slowniki_RodzajeZatr_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_RodzajeZatrudnienia>()?.Close();

            new F_RodzajeZatrudnienia
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Slowniki_WykazStanowisk_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_Stanowiska>()?.Close();

            new F_Stanowiska
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Slowniki_SposRozwUm_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_SposobyRozwUmowy>()?.Close();

            new F_SposobyRozwUmowy
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Slowniki_SystemyPlac_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_SystemyPlac>()?.Close();

            new F_SystemyPlac
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Slowniki_TypyUmow_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_TypyUmow>()?.Close();

            new F_TypyUmow
            {
                MdiParent = this,
            }.Show();
        }

        /// <summary>
        /// The event-args parameter is named ex here and in the other territorial dictionary
        /// handlers; it is not used.
        /// </summary>
        private void mnuSlowniki_Administracja_Wojewodztwa_Click(object sender, EventArgs ex)
        {
            CommonInfo.FindFormOpen<F_Wojewodztwa>()?.Close();

            new F_Wojewodztwa
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuSlowniki_Administracja_Kraje_Click(object sender, EventArgs ex)
        {
            CommonInfo.FindFormOpen<F_Kraje>()?.Close();

            new F_Kraje
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdm_Wyksztalcenie_StopienWyksztalcenia_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_Wyksztalcenie>()?.Close();

            new F_Wyksztalcenie
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdm_Wyksztalcenie_TypNauki_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_WyksztTyp>()?.Close();

            new F_WyksztTyp
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdm_Wyksztalcenie_TrybWyksztalcenia_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_WyksztTryb>()?.Close();

            new F_WyksztTryb
            {
                MdiParent = this,
            }.Show();
        }

        /// <summary>
        /// Banks are loaded per unit, so this handler, like the other unit-bound ones, requires a
        /// current context.
        /// </summary>
        private void mnuAdministracja_Slowniki_Banki_Click(object sender, EventArgs e)
        {
            if (CommonInfo.CurrentIDContext == null)
            {
                return;
            }
            CommonInfo.FindFormOpen<F_Banki>()?.Close();

            new F_Banki(Convert.ToInt16(CommonInfo.CurrentIDContext))
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Slowniki_Urzedy_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_Urzedy>()?.Close();

            new F_Urzedy
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Slowniki_NFZ_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_NFZ>()?.Close();

            new F_NFZ
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuSlowniki_Administracja_Gminy_Click(object sender, EventArgs ex)
        {
            CommonInfo.FindFormOpen<F_Gminy>()?.Close();

            new F_Gminy
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuSlowniki_DodPodzTer_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_GminyTerytoria>()?.Close();

            new F_GminyTerytoria
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_TabPodatkowa_Click(object sender, EventArgs e)
        {
            // Unlike the dictionaries, the tax table is reused when open and is not reloaded.
            F_TabPod f1 = CommonInfo.FindFormOpen<F_TabPod>();
            if (f1 == null)
            {
                f1 = new F_TabPod();
                f1.MdiParent = this;
                f1.Show();
                return;
            }
            f1.BringToFront();
        }

        private void mnuAdministracja_ParUbezp_Click(object sender, EventArgs e)
        {
            F_ParUbezp f1 = CommonInfo.FindFormOpen<F_ParUbezp>();
            if (f1 == null)
            {
                f1 = new F_ParUbezp();
                f1.MdiParent = this;
                f1.Show();
                return;
            }
            f1.BringToFront();
        }

        private void mnuAdministracja_AlokacjaLicencji_Click(object sender, EventArgs e)
        {
            // Only ordinary users are refused; Admin and Serwis logins get through.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Tylko administratorzy mogą zarządzać alokacją licencji");
                return;
            }

            F_LicManagement f1 = CommonInfo.FindFormOpen<F_LicManagement>();
            if (f1 == null)
            {
                f1 = new F_LicManagement(true);
                f1.MdiParent = this;
                f1.Show();
                return;
            }
            f1.BringToFront();
            // An already open window is refreshed through LoadData after being brought forward.
            f1.LoadData();
        }

        private void mnuAdministracja_ZarzadzanieDostepem_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Tylko administratorzy mogą zarządzać uprawnieniami");
                return;
            }

            F_Uzytkownicy f1 = CommonInfo.FindFormOpen<F_Uzytkownicy>();
            if (f1 == null)
            {
                f1 = new F_Uzytkownicy(true);
                f1.MdiParent = this;
                f1.Show();
                return;
            }
            f1.BringToFront();
            // -1 is passed to LoadData when reloading an open window.
            f1.LoadData(-1);
        }

        private void mnuAdministracja_Ogr_Click(object sender, EventArgs e)
        {
            // The role check runs before the unit check, so a User is refused with a message even
            // when no unit is set.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Tylko administratorzy mogą zarządzać ograniczeniem dostępu do danych pracowników");
                return;
            }
            if (CommonInfo.CurrentIDContext == null)
            {
                return;
            }
            CommonInfo.FindFormOpen<F_OgrPrac>()?.Close();

            new F_OgrPrac(Convert.ToInt16(CommonInfo.CurrentIDContext))
            {
                MdiParent = this,
            }.Show();
        }

        private void mnuAdministracja_Wtyczki_Click(object sender, EventArgs e)
        {
            // Only admin and service logins may register plug-ins. The submenu is rebuilt once the
            // dialog is closed: F_PlugIns gives no result of its own (its Exit only closes it).
            if (CommonInfo.LoginType != TypesOfLogin.User)
            {
                try
                {
                    using F_PlugIns f = new F_PlugIns(CommonInfo.GetFilesRoot(), "RENRONEX-ZALROLIO", CommonInfo.LoginName, CommonInfo.ConnectionString);
                    f.ShowDialog();
                    {
                        LoadPlugins_Inne();
                    }
                }
                catch (Exception Exp)
                {
                    MsgBox.Show("Błąd: " + Exp.Message);
                    return;
                }
            }
            else
            {
                MsgBox.Show("Do tej funckcji mają dostęp tylko administratorzy i serwis");
            }
        }

        private void mnuInne_TransmisjeDoPPK_Click(object sender, EventArgs e)
        {
            // With at least one plug-in item the dropdown just opens; the message appears only for
            // an empty submenu.
            if (mnuInne_TransmisjeDoPPK.DropDownItems.Count == 0)
            {
                MsgBox.Show("Nie zarejestrowano żadnych wtyczek do innych transmisji");
            }
        }

        /// <summary>
        /// Loads the DLL named by the clicked item's Tag and creates the form type
        /// TellaTra_PlugIns.F_EksportPPK from it. The form is shown modally with the current JK, a
        /// plug-in path, the connection string and the login name.
        /// </summary>
        private void mnuInne_TransmisjeDoPPKSubMnu_Click(object sender, EventArgs e)
        {
            string dllName = (string)(sender as ToolStripMenuItem).Tag + ".dll";
            string pluginPathFull = CommonInfo.GetPluginPath(dllName, "RENRONEX-ZalroLio", false);
            string conn = CommonInfo.ConnectionString;
            try
            {
                System.Type obj = CommonInfo.LoadLibrary(pluginPathFull).GetType("TellaTra_PlugIns.F_EksportPPK");
                // GetType returns null when the assembly has no type with that full name, and that
                // case is reported instead of being treated as an exception.
                if (obj == null)
                {
                    MsgBox.Show("Wtyczka nie zawiera metody do eksportu danych do PPK");
                    return;
                }
                // Activator needs a public constructor matching these four arguments (Int16,
                // string, string, string); a missing match throws and is reported by the catch
                // below.
                using var pluginForm = (Form)Activator.CreateInstance(obj, Convert.ToInt16(CommonInfo.CurrentIDContext), CommonInfo.GetPluginPath(dllName, "RENRONEX-ZalroLio", true), conn, CommonInfo.LoginName);
                pluginForm.ShowDialog();
            }
            catch (Exception Exp)
            {
                MsgBox.Show("Błąd: " + Exp.Message);
            }
        }

        private void mnuInne_TransmisjeZUS_RIA_Click(object sender, EventArgs e)
        {
            using (var F = new F_ZUS_RIA())
            {
                F.ShowDialog();
            }
        }

        private void definiowalnePrzezUżytkownikaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The list window is reused when open and reloaded with LoadData(-1).
            Form f1 = CommonInfo.FindFormOpen("F_ZestDef_Lista");
            if (f1 == null)
            {
                f1 = new F_ZestDef_Lista();
                f1.MdiParent = this;
                f1.Show();
            }
            else
            {
                f1.BringToFront();
                (f1 as F_ZestDef_Lista).LoadData(-1);
            }
        }

        private void mnuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Reads a declaration XML file picked by the user into PIT1127.DeklaracjaZ and serializes
        /// it again into a file chosen in a save dialog, with fixed namespace prefixes. Read errors
        /// go to the outer catch, which closes the stream; write errors are reported by the inner
        /// catch.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "Pliki XML|*.XML";
            FileStream fs = null;
            if (of.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    PIT1127.DeklaracjaZ deklZ = new PIT1127.DeklaracjaZ();

                    XmlSerializer<PIT1127.DeklaracjaZ> xmlS = new XmlSerializer<PIT1127.DeklaracjaZ>();

                    // FileMode.Open throws when the file does not exist; that error lands in the
                    // outer catch.
                    fs = new FileStream(of.FileName, FileMode.Open);
                    System.Xml.XmlReader reader = System.Xml.XmlReader.Create(fs);

                    deklZ = (PIT1127.DeklaracjaZ)xmlS.Deserialize(reader);
                    // The stream is closed before the save dialog so that the source file itself
                    // can be chosen as the target and opened for writing.
                    fs.Close();

                    using (SaveFileDialog sv = new SaveFileDialog())
                    {
                        sv.DefaultExt = "xml";
                        // The save dialog suggests the source file name.
                        sv.FileName = of.FileName;
                        if (sv.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                using (StreamWriter sw = new StreamWriter(sv.FileName))
                                {
                                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                                    // The empty prefix makes the first namespace the default one,
                                    // and "etd" is the prefix for the types namespace.
                                    ns.Add("", "http://crd.gov.pl/wzor/2021/03/04/10478/");
                                    ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/07/06/eD/DefinicjeTypy/");
                                    XmlSerializer<PIT1127.DeklaracjaZ> xml = new XmlSerializer<PIT1127.DeklaracjaZ>();
                                    xml.Serialize(sw, deklZ, ns);
                                    sw.Flush();

                                }
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show("Błąd: " + ex.Message);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    // Messages from an inner exception are appended on a new line when one is
                    // present.
                    System.Windows.Forms.MessageBox.Show("Błąd: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + "Szczegóły: " + ex.InnerException.Message : String.Empty));
                }

            }
        }
    }
}
