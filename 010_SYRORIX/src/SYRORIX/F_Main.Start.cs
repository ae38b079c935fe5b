/*
 * Runs the main window's start-up and keeps its session context current: login, database
 * connection, licence and version checks, online activation, choice of the calculation unit (JK)
 * and reporting period, then mail and currency-rate settings. StartApplication runs these steps in
 * a fixed order and calls Application.ExitThread and returns as soon as one fails. Login, licence
 * and context data go into the static CommonInfo, and the saved JK and period go into
 * formSettings. WybierzJednostke, WybierzOkres and GetInfo read and update that same state, and
 * StartApplication calls them. A licence timer re-checks the machine's licence row, and ZmianyInfo
 * decides when to show change information for a new version.
 */
using TalnoNor;
using FastReport;
using GdiFont = System.Drawing.Font;
using lanroVio;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using TorsaTec;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Serialization;
using static lanroVio.CommonInfo;

namespace SYRORIX
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Doubles every apostrophe so the value can go inside a single-quoted SQL literal; null
        /// becomes an empty string, e.g. a'b becomes a''b.
        /// </summary>
        private static string SqlText(string? value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Each step depends on the ones before it, and any failure ends the UI thread. The menu
        /// stays disabled and _loggedIn stays false until the last lines, so a run that stops early
        /// leaves the window locked. lblCurrentConnection_DoubleClick can run this method again.
        /// </summary>
        private void StartApplication()
        {
            this.mnuMain.Enabled = false;
            this._loggedIn = false;
            using var f_Login = new F_Login(null);
            // Cancelling the login dialog ends the application before any global state is written.
            if (f_Login.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                f_Login.Dispose();
                System.Windows.Forms.Application.ExitThread();
                return;
            }
            CommonInfo.LoginName = f_Login.LoginName;
            CommonInfo.UserName = f_Login.UserName;
            CommonInfo.ConnectionString = f_Login.ConnString;
            this.lblCurrentConnection.Text = f_Login.ConnectionName;

            // "A" maps to Admin and "S" to Serwis; any other code, including null, gives an
            // ordinary User.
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

            this.lblLoggedUser.Text = "Witaj, " + CommonInfo.UserName.ToUpper() + " @";

            // Every query below needs an open connection, so if opening fails the application
            // stops here.
            if (!CommonInfo.OpenConnection(false)) { System.Windows.Forms.Application.ExitThread(); return; }

            // Makes SQL Server stop raising ANSI warning errors, such as truncation, for the
            // statements run in this session.
            CommonInfo.ExecuteNonQuerySQL(@"SET ANSI_WARNINGS OFF");

            Licence lic = new Licence(CommonInfo.ConnectionString);
            // The first check passes whether this is a service login. Only when it fails with
            // error 1 is a demo licence created, so the stricter check below can then pass.
            if (!lic.LicenceIsValid((CommonInfo.LoginType == TypesOfLogin.Serwis)) && lic.LicErrorNo == 1) // tylko wygasła
            {
                lic.CreateDemoLic();
            }

            // Service logins skip this block. Every path through it ends the application, even
            // after the management or licence-loading window closes.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && !lic.LicenceIsValid())
            {
                CommonInfo.ModuleName = lic.LicNazwaMod;
                // Error 5 is the assignment error. Because Serwis is excluded above, the else
                // branch that opens licence management is reached only by Admin.
                if (lic.LicErrorNo == 5) // Nie jest przypisany
                {
                    if (CommonInfo.LoginType == TypesOfLogin.User)
                    {
                        sellaVex.MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "Poproś administratora o dodatkowe licencje lub zmianę przypisania");
                    }
                    else
                    {
                        sellaVex.MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "W następnym oknie będziesz mógł zmienić sprawdzić lub zmienić przypisanie");
                        using var f3 = new F_LicManagement(true);
                        f3.ShowDialog();
                    }
                }
                else
                {
                    if (sellaVex.MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "W nastęnym oknie będziesz mógł wczytać poprawną licencję, pokazać okno wczytywania?", "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                    {
                        using var f2 = new F_ReadLicence(CommonInfo.ConnectionString, true);
                        f2.ShowDialog();
                    }
                }
                System.Windows.Forms.Application.ExitThread();
                return;
            }

            // The /v argument, matched case-insensitively, skips the version comparison below.
            bool verbose = false;
            if (_args != null && _args.Length > 0)
            {
                for (int i = 0; i < _args.Length; i++)
                    if (_args[i].Equals("/v", StringComparison.CurrentCultureIgnoreCase))
                    {
                        verbose = true;
                    };

            }
            CommonInfo.LicenceDateExp = lic.LicData;
            CommonInfo.LicenceNo = lic.LicNumer;
            CommonInfo.LicenceType = lic.LicTyp;
            CommonInfo.MachineID = lic.LicMachineId;
            CommonInfo.ModuleName = lic.LicNazwaMod;
            // The session id is reset and then ensured on CommonInfo.Conn, so each run of this
            // method starts a fresh session.
            CommonInfo.ResetSessionId();
            CommonInfo.EnsureSessionId(CommonInfo.Conn);
            // Licence type "U" gets the updates-until wording; every other type gets the
            // valid-until wording. Both use the same expiry date.
            this.lblLicencja.Text = "Licencja nr: " + CommonInfo.LicenceNo + (CommonInfo.LicenceType == "U" ? " bezterminowa, aktualizacje do " : " ważna do ") + CommonInfo.LicenceDateExp.ToShortDateString();

            if (!verbose)
            {
                // A missing row or a non-string value gives an empty string, which splits into one
                // empty part.
                string strModVer = CommonInfo.ReturnSingleValueFromSQL($"select NumerWersji from toolsysLicencja WHERE NazwaMod='{SqlText(lic.LicNazwaMod)}'") as string ?? string.Empty;
                string[] modVarVersion = strModVer.Split('.');
                string[] appVerVersion = CommonInfo.AppVersion.Split('.');

                // Compares at most the first three dotted parts, using 0 as the fallback for
                // unparsable ones. For example, a database value of "2.5" against an app version
                // of "2.5.1" compares two parts and matches. An empty database value compares 0
                // with the app's major number.
                for (int i = 0, n = Convert.ToInt32(Math.Min(Math.Min(modVarVersion.Length, appVerVersion.Length),3)); i < n; i++)
                {
                    int toolVn = modVarVersion[i].ParseOrDefault(0);
                    int appVn = appVerVersion[i].ParseOrDefault(0);

                    if (toolVn != appVn)
                    {
                        sellaVex.MsgBox.Show($"Niezgodność wersji aplikacji z wersją zapisaną w bazie. \nWersja aplikacji: {string.Join(".", appVerVersion)}\nWersja w bazie: {string.Join(".", modVarVersion)}\nDalsza praca nie jest możliwa");
                        // Only Serwis can continue after a mismatch, either by writing the app
                        // version into the database or by running once without the update. The
                        // break leaves the loop, so the remaining parts are not compared. Every
                        // other login exits.
                        if (CommonInfo.LoginType == TypesOfLogin.Serwis)
                        {
                            if (sellaVex.MsgBox.YesNo("Możesz skorygować numer wersji, jeżeli jesteś świadomy, że nie wpłynie to na działanie aplikacji, będziesz poproszony o hasło serwisowe, czy skorygować?", "Uwaga"))
                            {
                                CommonInfo.ExecuteNonQuerySQL($"UPDATE toolSysLicencja SET NumerWersji='{SqlText(CommonInfo.AppVersion)}' WHERE NazwaMod='{SqlText(CommonInfo.ModuleName)}'");
                                break;
                            }
                            if (sellaVex.MsgBox.YesNo("Czy chcesz testowo uruchomić bez aktualizacji numeru wersji?", "Uwaga")) 
                                break;
                        }
                        System.Windows.Forms.Application.ExitThread();
                        return;
                    }
                }
            }
            // Admin and Serwis skip the per-user access check, and only User logins get AppsRights
            // loaded.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                if (!lic.CheckDefaultAccess(CommonInfo.LoginName.ToUpper()))
                {
                    sellaVex.MsgBox.Show("Użytkownik: " + CommonInfo.UserName.ToUpper() + " nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    System.Windows.Forms.Application.ExitThread();
                    return;
                }
                CommonInfo.AppsRights = lic.GetAppRights(CommonInfo.LoginName.ToUpper());
            }

            // Service logins and type "D" licences skip online activation.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && CommonInfo.LicenceType != "D")
            {
                bool task = false;
                int lastDate = -1;
                int curDate = -1;
                try
                {
                    // Dates are compared as yyyyMMdd numbers, not as day counts. Going from day 31
                    // of one month to day 1 of the next adds 70, so any month change counts as
                    // more than 15.
                    curDate = DateTime.Now.ToString("yyyyMMdd").ParseOrDefault(0);
                    lastDate = formSettings.GetGlobalAppSettingValue("LicAkt", "-1").ParseOrDefault(0);
                }
                catch { }
                // The "-1" default, or an unparsable saved value, gives 0 or less and forces the
                // online check.
                if (lastDate <= 0 || curDate - lastDate > 15) task = true;
                if (task)
                {
                    //uruchom aktywację online
                    try
                    {
                        var licService = new LicService.Client.LicServiceClient();
                        // The async call is waited on synchronously on the UI thread. A reply
                        // starting with "ERR" clears the stored activation id, and any other reply
                        // passes the check.
                        var id = licService.GetActivationNumber(new LicService.Abstractions.GetActivationNumberRequest { LicenceNumber = CommonInfo.LicenceNo, ModuleName = CommonInfo.ModuleName }, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
                        if (id.StartsWith("ERR"))
                        {
                            CommonInfo.ExecuteNonQuerySQL(@"UPDATE toolSysLicencja SET IDAktywacji=NULL WHERE NazwaMod='" + SqlText(CommonInfo.ModuleName) + "'");
                        }
                        else
                        {
                            task = false; // jest ok
                        }
                        // The check date is saved only when the call did not throw. After an
                        // exception, task stays true and the activation window follows.
                        formSettings.SetGlobalAppSettingValue("LicAkt", DateTime.Now.ToString("yyyyMMdd"));
                    }
                    catch { }
                }
                // Opens when the online check failed or the licence reports that it is not
                // activated. Cancel, an empty number, or a number that differs from
                // LicActivationNumber all end the application.
                if (task || !lic.LicenceIsActivated())
                {
                    using var f3 = new F_LicActivator();
                    if (f3.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        System.Windows.Forms.Application.ExitThread();
                        return;
                    }
                    if (f3.ActivationNumber.Trim() == String.Empty)
                    {
                        System.Windows.Forms.Application.ExitThread();
                        return;
                    }
                    if (f3.ActivationNumber != lic.LicActivationNumber())
                    {
                        sellaVex.MsgBox.Show(string.Format("Aktywacja nie powiodła się lub licencja nie jest zgodna z licencją na serwerze licencji.\nTwoja licencja nr: {0} wystawiona dnia {1:dd-MM-yyyy}, liczba licencji: {2}", lic.LicNumer, lic.LicDataWyst, lic.LicLiczba));
                        System.Windows.Forms.Application.ExitThread();
                        return;
                    }
                    // A failed save of the activation id only shows a warning; start-up continues.
                    if (CommonInfo.ExecuteNonQuerySQL($"UPDATE toolSysLicencja SET IDAktywacji='{SqlText(f3.ActivationNumber)}' WHERE NazwaMod='{SqlText(CommonInfo.ModuleName)}'") <= 0)
                    {
                        sellaVex.MsgBox.Show("Nie udało się zapisać identyfikatora aktywacji");
                    }
                }
            }

            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                // The periodic machine-licence check runs for every login except Serwis.
                this.timerLic.Start();
            }
            // The saved unit number; "-1" means none is saved, and an unparsable value gives 0.
            short JK = formSettings.GetGlobalAppSettingValue("JK", "-1").ParseOrDefault((short)0);

            // Admin and Serwis must create a first unit when none with TypJK=0 exists, or the
            // application ends; the new unit becomes the candidate JK.
            if (CommonInfo.LoginType != TypesOfLogin.User && Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksJednKalk WHERE TypJK=0")) == 0)
            {
                if (!sellaVex.MsgBox.YesNo("Brak jednostek w bieżącej bazie, czy chcesz założyć?", "Uwaga"))
                {
                    System.Windows.Forms.Application.ExitThread();
                    return;
                }
                using var f3 = new F_JK_Add(-1, -1);
                if (f3.ShowDialog() == DialogResult.OK)
                {
                    JK = f3.CurrJK;
                }
                else
                {
                    System.Windows.Forms.Application.ExitThread();
                    return;
                }
            }
            // Cleared so the checks below decide the unit afresh; WybierzJednostke treats null as
            // -1 when preselecting.
            CommonInfo.CurrentIDContext = null;
            if (JK == -1)
            {
                this.WybierzJednostke();
            }
            else if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // For a User, the saved JK is kept only if it is a TypJK=0 unit listed in
                // toolSysAppsAccess with Dostep=1 for this login and module; otherwise the unit
                // picker opens.
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                        $@" SELECT COUNT(*) FROM fksJednKalk WHERE TypJK=0 AND JK IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{SqlText(CommonInfo.LoginName)}' AND NazwaMod = '{SqlText(CommonInfo.ModuleName)}' AND Dostep=1 ) AND JK={JK}")) == 0)
                {
                    this.WybierzJednostke();
                }
                else
                {
                    CommonInfo.CurrentIDContext = JK;
                }
            }
            else
            {
                // For Admin and Serwis, it is enough that the saved unit still exists with
                // TypJK=0.
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM fksJednKalk WHERE TypJK=0 AND JK={JK}")) == 0)
                {
                    this.WybierzJednostke();
                }
                else
                {
                    CommonInfo.CurrentIDContext = JK;
                }
            }
            // Still null if the picker was cancelled or no valid unit was restored.
            if (CommonInfo.CurrentIDContext == null)
            {
                sellaVex.MsgBox.Show("Nie wybrano jednostki lub użytkownik nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                System.Windows.Forms.Application.ExitThread();
                return;
            }
            this.GetInfo();

            string okrSpr = string.Empty;
            okrSpr = formSettings.GetGlobalAppSettingValue("OkrSpr", String.Empty);

            // The saved period symbol; when it is empty, or no row matches it, the period picker
            // opens instead.
            if (okrSpr == String.Empty)
            {
                this.WybierzOkres();
            }
            else
            {
                // Joins the period with the year row whose date range contains the period's start
                // date, which gives the year symbol and the year's bounds.
                System.Data.DataTable dtKatalog = CommonInfo.OpenSQLDataTable($@"select o.*, Rok = r.Symbol,RdataOd=r.DataOd,RdataDo=r.DataDo
                from fksOkresySpraw o INNER JOIN tblOkresySpraw r
                ON o.DataOd BETWEEN r.DataOd And r.DataDo WHERE o.Symbol='{SqlText(okrSpr)}' ");

                if (dtKatalog.Rows.Count > 0)
                {
                    CommonInfo.CurrentStringContext = (string)dtKatalog.Rows[0]["Symbol"];
                    CommonInfo.CurrentStringContext2 = (string)dtKatalog.Rows[0]["Rok"];
                    this.mnuOkrSpr.Text = "&Okres: " + (string)dtKatalog.Rows[0]["Symbol"];
                    this.mnuOkrSpr.ToolTipText = $"Okres od {Convert.ToDateTime(dtKatalog.Rows[0]["DataOd"]):dd-MM-yyyy} do {Convert.ToDateTime(dtKatalog.Rows[0]["DataDo"]):dd-MM-yyyy}";
                    formSettings.SetGlobalAppSettingValue("OkrSpr", (string)dtKatalog.Rows[0]["Symbol"]);
                    CommonInfo.CurrentStringContext = okrSpr;

                    _OkrSpr = (string)dtKatalog.Rows[0]["Symbol"];
                    _OdataOd = (DateTime)dtKatalog.Rows[0]["DataOd"];
                    _OdataDo = (DateTime)dtKatalog.Rows[0]["DataDo"];
                    _RokObr = (string)dtKatalog.Rows[0]["Rok"];
                    _RdataOd = (DateTime)dtKatalog.Rows[0]["RdataOd"];
                    _RdataDo = (DateTime)dtKatalog.Rows[0]["RdataDo"];
                }
                else
                {
                    this.WybierzOkres();
                }
            }
            // Checked after both the restore and the picker paths.
            if (CommonInfo.CurrentStringContext == null)
            {
                sellaVex.MsgBox.Show("Nie wybrano okrsu sprawozdawczego", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                System.Windows.Forms.Application.ExitThread();
                return;
            }

            // odświeżenie info - bo przy pobieraniu czasem nie ma tytułków
            this.Refresh();

            SprPlanKont();

            // The remaining SMTP values are loaded only when a sender email is configured.
            CommonInfo.SMTPEmail = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", CommonInfo.ConnectionString);
            SmtpOAuthSettingsControl.LoadCommonInfo();
            if (CommonInfo.SMTPEmail.Length > 0)
            {
                CommonInfo.SMTPSerwer = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString);
                CommonInfo.SMTPPort = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "0").ParseOrDefault(0);
                CommonInfo.SMTPEnc = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", CommonInfo.ConnectionString, "brak");
                CommonInfo.SMTPAuth = (FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1");
                CommonInfo.SMTPAccount = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString);
                CommonInfo.SMTPPwd = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString);
            }
            // Sprawdzenie, czy program ma pobierać kursy walut
            if (formSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "KursyWalut", "PobierajKursy", CommonInfo.ConnectionString, 0) == 1)
            {
                var kw = new TorsaTec.KursyWalut();
                kw.PobierzKurs(DateTime.Now.Date);
            }
            this.mnuMain.Enabled = true;

            _loggedIn = true;
            // Earlier start-up queries used the previous timeout value; the 900-second value
            // applies only after login has finished.
            CommonInfo.SQLCommandTimeout = 900; // ustawiam na 15 minut
            Telemetry.Capture("application_started");
        }



        /// <summary>
        /// Compares the database version in toolSysVersion with the last version stored locally
        /// under CurrentVersion, and shows the change window when the database is newer or when
        /// showAlways is set. When the two match, at most once every five days it downloads an
        /// update.ini and offers to show the changes for a newer release.
        /// </summary>
        private void ZmianyInfo(bool showAlways, bool withInfoMsg = false)
        {
            bool showMess = false;
            string? AppActVersion = CommonInfo.ReturnSingleValueFromSQL("select TOP 1 CAST(NrGlowny AS VARCHAR)+'.'+CAST(NrPodrzedny_1 AS VARCHAR)+'.'+CAST(NrPodrzedny_2 AS VARCHAR) AS VersionNumber from toolSysVersion WHERE DEL=0") as string ?? "0.0.0";
            string instalVersionDate = formSettings.GetSettingValue("CurrentVersion", string.Empty);

            // If no check date is saved, the fallback is today, so no download happens until a
            // date has been stored.
            DateTime lastChecked = formSettings.GetSettingValue("CheckVersionDate", DateTime.Now.ToString("d")).ParseOrDefault(new DateTime());
            string[] tk = AppActVersion.Split('.');
            long webV = 0;
            long webV2 = 0;
            long webV3 = 0;
            long curInstV = 0;
            long curInstV2 = 0;
            long curInstV3 = 0;

            // Each version is weighted 10000, 100 and 1 for comparison, e.g. 3.12.7 becomes 31207.
            if (tk.Length >= 2)
            {
                webV = tk[0].ParseOrDefault(0L);
                webV2 = tk[1].ParseOrDefault(0L);
                webV3 = tk[2].ParseOrDefault(0L);
            }
            tk = instalVersionDate.Split('.');
            if (tk.Length >= 2)
            {
                curInstV = tk[0].ParseOrDefault(0L);
                curInstV2 = tk[1].ParseOrDefault(0L);
                curInstV3 = tk[2].ParseOrDefault(0L);
            }

            if (instalVersionDate == AppActVersion && showAlways == false)
            {
                // Runs only when more than five days have passed since the last successful check.
                if (lastChecked.Date.AddDays(5) < DateTime.Now.Date)
                {
                    // to jest już po okresie prezentacji infa, sprawdź czy nie ma nowej wersji
                    using System.Net.WebClient wc = new System.Net.WebClient();
                    string tempFile = System.IO.Path.GetTempFileName();
                    try
                    {
                        // The address comes from the UpdateIniUri app setting, with a built-in
                        // fallback when the setting is missing.
                        wc.DownloadFile(System.Configuration.ConfigurationManager.AppSettings["UpdateIniUri"] ?? "http://aktualizacja.example/Pliki/update.ini", tempFile);

                        if (System.IO.File.Exists(tempFile))
                        {
                            string newDBVersion = INIFile.ReadValue("DBInfo", "DBVersion", tempFile);

                            tk = newDBVersion.Split('.');

                            if (tk.Length >= 2)
                            {
                                // Overwrites the installed-version numbers with the downloaded
                                // ones, so the comparison below now weighs the database version
                                // against the downloaded version.
                                curInstV = tk[0].ParseOrDefault(0L);
                                curInstV2 = tk[1].ParseOrDefault(0L);
                                curInstV3 = tk[2].ParseOrDefault(0L);
                            }

                            string newDBDate = INIFile.ReadValue("DBInfo", "Create date", tempFile);

                            // For example, database 3.12.7 (31207) against a downloaded 3.13.0
                            // (31300) asks the user, and a yes makes the window show the
                            // downloaded version's changes.
                            if (webV * 10000 + webV2 * 100 + webV3 < curInstV * 10000 + curInstV2 * 100 + curInstV3)
                            {
                                if (sellaVex.MsgBox.YesNo($"Jest nowsza wersja numer {curInstV}.{curInstV2}.{curInstV3} z dnia {newDBDate}, pokazać info o zmianach?", "Uwaga"))
                                {
                                    showMess = true;
                                    AppActVersion = newDBVersion;
                                }

                            }
                            // Saved only when the file was downloaded and nothing threw; network
                            // errors are swallowed, so the check is tried again next start.
                            formSettings.SetSettingValue("CheckVersionDate", DateTime.Now.ToString("d"));
                        }
                    }
                    catch
                    {

                    }
                    finally
                    {
                        // The temporary file is always deleted; a failure to delete is ignored.
                        try { System.IO.File.Delete(tempFile); } catch { }
                    }
                }
            }
            // Non-short-circuit OR over three bools: the database is newer than the last shown
            // version, the call forces display, or the user accepted the offer above.
            if (webV * 10000 + webV2 * 100 + webV3 > curInstV * 10000 + curInstV2 * 100 + curInstV3 | showAlways | showMess)
            {
                try
                {
                    using var pf = new ProgInfo.F_ProgInfo(CommonInfo.ModuleName, AppActVersion);
                    pf.ShowDialog();
                    // Serwis logins never store the shown version, so the same change information
                    // appears again for them.
                    if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                    {
                        formSettings.SetSettingValue("CurrentVersion", AppActVersion);
                        if (withInfoMsg)
                        {
                            new System.Threading.Thread(SplashInfoThread.DoWork).Start("Informacje o zmianach dostępne w menu Pomoc->Zmiany w programie");
                        }
                    }
                }
                catch (Exception e)
                {
                    new System.Threading.Thread(SplashInfoThread.DoWork).Start("Błąd: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Exposes _defValuesKontr directly; the attribute lets the designer serialize the array.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string[] _ParKontr
        {
            get { return _defValuesKontr; }
            set
            {
                _defValuesKontr = value;
            }
        }

        /// <summary>
        /// Static, so it can be called without a main-window instance. Errors go to the splash
        /// thread instead of propagating.
        /// </summary>
        public static void HelpWindow(string tag = "")
        {
            try
            {
                using var f3 = new ProgInfo.F_HelpWindow(CommonInfo.ModuleName, tag);
                f3.ShowDialog();
            }
            catch (Exception e)
            {
                new System.Threading.Thread(SplashInfoThread.DoWork).Start("Błąd: " + e.Message);
            }
        }

        private void lblCurrentConnection_DoubleClick(object sender, EventArgs e)
        {
            // Open forms include this main window, so a count above 1 means another window is
            // still open.
            if (System.Windows.Forms.Application.OpenForms.Count > 1)
            {
                sellaVex.MsgBox.Show("Zmianę połączenia można wykonać przy wszystkich zamknętych oknach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            StartApplication();
        }

        /// <summary>
        /// The timer is stopped while the check runs, which includes any modal message, so ticks
        /// cannot overlap; it is restarted at the end, even after ExitThread.
        /// </summary>
        private void TimerLic_Tick(object? sender, EventArgs? e)
        {
            this.timerLic.Stop();

            int nRet = -1;
            try
            {
                using (var cn = CommonInfo.NewConnection(CommonInfo.ConnectionString))
                using (SqlCommand cm = new SqlCommand("select ID FROM toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod AND IDMaszyny = @IDMaszyny", cn))
                {
                    // Interpolation turns a null module name or machine id into an empty string.
                    cm.Parameters.AddWithValue("@NazwaMod", $"{CommonInfo.ModuleName}");
                    cm.Parameters.AddWithValue("@IDMaszyny", $"{CommonInfo.MachineID}");
                    cm.CommandTimeout = CommonInfo.SQLCommandTimeout;
                    object so = cm.ExecuteScalar();
                    // With no matching row, ExecuteScalar returns null rather than DBNull.
                    // Convert.ToInt32(null) gives 0, so nRet is 0 and the licence message and exit
                    // follow.
                    if (so != DBNull.Value) nRet = Convert.ToInt32(so);
                    if (nRet <= 0)
                    {
                        sellaVex.MsgBox.Show("Wystąpiło naruszenie licencji lub problem z dostępem do licencji", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        System.Windows.Forms.Application.ExitThread();
                    }
                }
            }
            catch (SqlException ex)
            {
                // SQL errors are reported only to Serwis logins; other users continue silently,
                // and other exception types are not caught here.
                if (CommonInfo.LoginType == TypesOfLogin.Serwis)
                {
                    sellaVex.MsgBox.Show("Kontrola licencji - błąd " + ex.Message);
                }
            }
            this.timerLic.Start();
        }

        /// <summary>
        /// Does nothing without a chosen unit. Any cast error is swallowed, so menu texts and
        /// company fields written before the failing column keep their new values.
        /// </summary>
        private void GetInfo()
        {
            if (CommonInfo.CurrentIDContext == null) return;
            try
            {
                System.Data.DataTable dtKatalog = CommonInfo.OpenSQLDataTable(
                        $"select Nazwa, NazwaFirmy, Ulica, Miasto, KodPocztowy, NIP, Sekretariat, IDWewn, ProwadziK "
                        + $"from fksJednKalk where JK={(short)CommonInfo.CurrentIDContext}");
                if (dtKatalog.Rows.Count > 0)
                {
                    this.mnuJednostka.Text = "&JK: " + ((short)CommonInfo.CurrentIDContext).ToString() + " - " + (string)dtKatalog.Rows[0]["Nazwa"];
                    this.mnuJednostka.ToolTipText = (string)dtKatalog.Rows[0]["Nazwa"];

                    CommonInfo.CompanyName = (string)dtKatalog.Rows[0]["NazwaFirmy"];
                    CommonInfo.CompanyStreet = (string)dtKatalog.Rows[0]["Ulica"];
                    CommonInfo.CompanyPostCode = (string)dtKatalog.Rows[0]["KodPocztowy"];
                    CommonInfo.CompanyCity = (string)dtKatalog.Rows[0]["Miasto"];
                    CommonInfo.CompanyVatID = (string)dtKatalog.Rows[0]["NIP"];
                    CommonInfo.CompanyInternalID = dtKatalog.Rows[0]["IDWewn"] as string ?? string.Empty;

                    // The Sekretariat flag enables one document menu and disables the other; a
                    // null or false ProwadziK hides the KPIR register.
                    this.mnuDokumenty_NiepobraneSekr.Enabled = (bool)dtKatalog.Rows[0]["Sekretariat"];
                    this.mnuDokumenty_ZKSeF.Enabled = !mnuDokumenty_NiepobraneSekr.Enabled;
                    this.mnuKartoteki_KPIR.Visible = (dtKatalog.Rows[0]["ProwadziK"] == DBNull.Value || (bool)dtKatalog.Rows[0]["ProwadziK"] == false ? false : true);
                }
            }
            catch
            {
            }
            this.Refresh(); // odświeżam info o komórce
        }

        private void WybierzJednostke()
        {
            // With no TypJK=0 units, the unit window opens first so the picker has something to
            // list.
            if (CommonInfo.OpenSQLDataTable("select JK from fksJednKalk WHERE TypJK=0").Rows.Count == 0)
            {
                using var jk = new F_JK();
                jk.ShowDialog();
            }

            // Preselects the current unit, or -1 when none is chosen.
            using var wj = new F_WyborJednostki(Convert.ToInt16(CommonInfo.CurrentIDContext == null ? -1 : CommonInfo.CurrentIDContext));
            if (wj.ShowDialog() == DialogResult.OK)
            {
                CommonInfo.CurrentIDContext = wj.CurrJK();
                // The picker path pads the number to four digits, e.g. 7 shows as 0007, while
                // GetInfo writes it unpadded.
                this.mnuJednostka.Text = "&JK: " + wj.CurrJK().ToString("0000") + " - " + wj.CurrJKName();
                this.mnuJednostka.ToolTipText = wj.CurrJKName();
                formSettings.SetGlobalAppSettingValue("JK", wj.CurrJK().ToString());

                this.GetInfo();
                this.SprPlanKont();
            }
        }

        /// <summary>
        /// Cancelling leaves the contexts and period fields unchanged. Accepting sets them, the
        /// menu text and the saved OkrSpr, then rechecks the chart of accounts.
        /// </summary>
        private void WybierzOkres()
        {
            using (F_WyborOkresu f_WyborOkresu = new F_WyborOkresu(CommonInfo.CurrentStringContext == null ? string.Empty : CommonInfo.CurrentStringContext))
            {
                if (f_WyborOkresu.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    CommonInfo.CurrentStringContext = f_WyborOkresu.CurrOkr();
                    CommonInfo.CurrentStringContext2 = f_WyborOkresu.CurrRok();
                    this.mnuOkrSpr.Text = "&Okres: " + f_WyborOkresu.CurrOkr();
                    this.mnuOkrSpr.ToolTipText = $"Okres od {f_WyborOkresu.CurrDataOod():dd-MM-yyyy} do {f_WyborOkresu.CurrDataOdo():dd-MM-yyyy}";
                    formSettings.SetGlobalAppSettingValue("OkrSpr", f_WyborOkresu.CurrOkr());

                    this._OkrSpr = f_WyborOkresu.CurrOkr();
                    this._OdataOd = f_WyborOkresu.CurrDataOod();
                    this._OdataDo = f_WyborOkresu.CurrDataOdo();
                    this._RokObr = f_WyborOkresu.CurrRok();
                    this._RdataOd = f_WyborOkresu.CurrDataRod();
                    this._RdataDo = f_WyborOkresu.CurrDataRdo();
                    this.Refresh(); // odświeżam info o komórce
                    this.SprPlanKont();
                }
            }
        }
    }
}
