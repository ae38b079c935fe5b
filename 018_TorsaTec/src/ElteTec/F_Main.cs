using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;
using System.Net;
using System.IO;
using System.Threading;
using System.Linq;
using TalnoNor;
using TorsaTec;
using System.Data;
using LicService.Client;

namespace ElteTec
{
    public partial class F_Main : Form
    {
        static string SqlQuote(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        void StartApplication() 
        {
            timerLic.Stop();
            mnuMain.Enabled = false;

            F_Login dlg = new F_Login();
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                dlg.Dispose();
                Application.ExitThread();
                return;
            }
            CommonInfo.LoginName = dlg.LoginName;
            CommonInfo.UserName = dlg.UserName;
            CommonInfo.ConnectionString = dlg.ConnString;
            lblCurrentConnection.Text = dlg.ConnectionName;
            switch (dlg.LoginType)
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
            dlg.Dispose();
            lblLoggedUser.Text = "Witaj, " + CommonInfo.UserName.ToUpper() + " @";
            if (!CommonInfo.OpenConnection(false))
            {
                Application.ExitThread();
                return;
            }
            Licence lic = new Licence(CommonInfo.ConnectionString);

            if (!lic.LicenceIsValid(false))
            {
                if (lic.LicErrorNo == 1)
                {
                    lic.CreateDemoLic();
                }
            }
            CommonInfo.LicenceDateExp = lic.LicData;
            CommonInfo.LicenceNo = lic.LicNumer;
            CommonInfo.LicenceType = lic.LicTyp;
            CommonInfo.LicenceDetailType = lic.LicTypSzczLic;
            CommonInfo.MachineID = lic.LicMachineId;
            CommonInfo.ModuleName = lic.LicNazwaMod;
            CommonInfo.ResetSessionId();
            CommonInfo.EnsureSessionId(CommonInfo.Conn);

            #region Parametry licenecji
            if (((byte)CommonInfo.LicenceDetailType).HasFlag(1))
            {
                mnuDokumenty_Magazyn.Enabled = false;
                ObrotParams.BezMagazynu = true;
            }
            #endregion
            lblLicencja.Text = "Licencja nr: " + CommonInfo.LicenceNo + (CommonInfo.LicenceType == "U" ? " bezterminowa, aktualizacje do " : " ważna do ") + CommonInfo.LicenceDateExp.ToShortDateString();
            this.Text = Text + " z dnia " + lic.LicAppBuildDate.ToShortDateString(); ;
#if !DEBUG
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && !lic.LicenceIsValid(false))
            {
                CommonInfo.ModuleName = lic.LicNazwaMod;
                if (lic.LicErrorNo == 5)
                {
                    if (CommonInfo.LoginType == TypesOfLogin.User)
                    {
                        MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "Poproś administratora o dodatkowe licencje lub zmianę przypisania");
                    }
                    else
                    {
                        MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "W następnym oknie będziesz mógł zmienić sprawdzić lub zmienić przypisanie");
                        using (F_LicManagement frm = new F_LicManagement(true))
                            frm.ShowDialog();
                    }

                }
                else
                {
                    if (MsgBox.Show("Błąd licencji: " + lic.LicError + Environment.NewLine + "W nastęnym oknie będziesz mógł wczytać poprawną licencję, pokazać okno wczytywania?", "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        using (F_ReadLicence frm = new F_ReadLicence(CommonInfo.ConnectionString, true))
                            frm.ShowDialog();
                }
                Application.ExitThread();
                return;
            }
#endif
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                if (!lic.CheckDefaultAccess(CommonInfo.LoginName.ToUpper()))
                {
                    MsgBox.Show("Użytkownik: " + CommonInfo.UserName.ToUpper() + " nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    Application.ExitThread();
                    return;
                }
                else
                {
                    CommonInfo.AppsRights = lic.GetAppRights(CommonInfo.LoginName.ToUpper());
                }
            }
#if !DEBUG
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && CommonInfo.LicenceType != "D")
            {
                bool reActivate = false;
                int lastAktywacja = -1;
                int today = -1;

                try
                {
                    today =
                           DateTime.Now.ToString("yyyyMMdd").ParseOrDefault<int>();

                    lastAktywacja = formSettings.GetGlobalAppSettingValue("LicAkt", "-1").ParseOrDefault<int>();
                }
                catch { }
                if (lastAktywacja <= 0)
                    reActivate = true;
                else
                    if ((today - lastAktywacja) > 15)
                    reActivate = true;
                
                if (reActivate)
                {
                    try
                    {
                        LicServiceClient client = new LicServiceClient();
                        string reqResult = client.GetActivationNumber(new LicService.Abstractions.GetActivationNumberRequest() {LicenceNumber = CommonInfo.LicenceNo, ModuleName = CommonInfo.ModuleName}).GetAwaiter().GetResult();
                        if (reqResult.StartsWith("ERR"))
                        {
                            CommonInfo.ExecuteNonQuerySQL("UPDATE toolSysLicencja SET IDAktywacji=NULL WHERE NazwaMod='" +  SqlQuote(CommonInfo.ModuleName) + "'");

                        }
                        else reActivate = false;
                        formSettings.SetGlobalAppSettingValue("LicAkt", DateTime.Now.ToString("yyyyMMdd"));
                    }
                    catch {  }
                }
                if (reActivate || !lic.LicenceIsActivated())
                {
                    using (F_LicActivator frm = new F_LicActivator())
                    {
                        if (frm.ShowDialog() == DialogResult.Cancel)
                        {
                            Application.ExitThread();
                            return;
                        }
                        if (frm.ActivationNumber.Trim() == string.Empty)
                        {
                            Application.ExitThread();
                            return;
                        }

                        if (frm.ActivationNumber != lic.LicActivationNumber())
                        {
                            MsgBox.Show(string.Format("Aktywacja nie powiodła się lub licencja nie jest zgodna z licencją na serwerze licencji.\nTwoja licencja nr: {0} wystawiona dnia {1:dd-MM-yyyy}, liczba licencji: {2}", lic.LicNumer, lic.LicDataWyst, lic.LicLiczba));
                            Application.ExitThread();
                            return;
                        }

                        if (CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE toolSysLicencja SET IDAktywacji='{0}' WHERE NazwaMod='{1}'", SqlQuote(frm.ActivationNumber), SqlQuote(CommonInfo.ModuleName))) <= 0)
                            MsgBox.Show("Nie udało się zapisać identyfikatora aktywacji");

                    }
                }
            }
#endif
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                timerLic.Start();
            }

            //Sprawdzam magazyn
            short nrMag = formSettings.GetGlobalAppSettingValue("Magazyn", "-1").ParseOrDefault((short)0);
            if (CommonInfo.LoginType != TypesOfLogin.User && System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslMagazyn")) == 0)
            {
                if (MsgBox.YesNo("Brak magazynów w bieżącej bazie, czy chcesz założyć?", "Uwaga"))
                {
                    using (TorsaTec.F_Magazyn_Add frm = new TorsaTec.F_Magazyn_Add(-1, -1))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            nrMag = frm.CurrNrMag;
                        } else { Application.ExitThread(); return; }
                    }
                } else { Application.ExitThread(); return; }
            }
            if (nrMag == -1)
                WybierzMagazyn();
            else
                if (CommonInfo.LoginType == TypesOfLogin.User)
                {
                    if (System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(
                        @" SELECT COUNT(*) FROM tslMagazyn WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1 ) AND Nr_Mag={2}"
                        , SqlQuote(CommonInfo.LoginName),
                        SqlQuote(CommonInfo.ModuleName), nrMag))) == 0)
                        WybierzMagazyn();
                    else
                        CommonInfo.CurrentIDContext = nrMag;
                }
                else
                    if (
                   System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tslMagazyn WHERE Nr_Mag={0}", nrMag))) == 0)
                    WybierzMagazyn();
                else
                    CommonInfo.CurrentIDContext = nrMag;

            // if not working exit as user/admin
            if (CommonInfo.CurrentIDContext == null)
            {
                MsgBox.Show("Nie wybrano magazynu lub użytkownik nie ma dostępu do tego modułu", "Błąd!", MessageBoxButtons.OK,
    MessageBoxIcon.Warning);
                Application.ExitThread();
                return;
            }
            CommonInfo.InitSpecialRightsTable(CommonInfo.ModuleName, CommonInfo.LoginName, -1);

            GetInfo();
            RebuildYearMenu();
            CommonInfo.SMTPEmail = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "Email", CommonInfo.ConnectionString);
            SmtpOAuthSettingsControl.LoadCommonInfo();
            if (CommonInfo.SMTPEmail.Length > 0)
            {
                CommonInfo.SMTPEmailBcc = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "EmailBcc", CommonInfo.ConnectionString);
                CommonInfo.SMTPSerwer = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString);
                CommonInfo.SMTPPort = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "0").ParseOrDefault<int>();
                CommonInfo.SMTPProtocol = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Mailing", "Protocol", CommonInfo.ConnectionString);
                CommonInfo.SMTPEnc = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPEnc", CommonInfo.ConnectionString, "brak");
                CommonInfo.SMTPAuth = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAuth", CommonInfo.ConnectionString, "0") == "1";
                CommonInfo.SMTPAccount = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPAccount", CommonInfo.ConnectionString);
                CommonInfo.SMTPPwd = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPwd", CommonInfo.ConnectionString);
                CommonInfo.SMTPDelay = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Mailing", "SMTPDelay", CommonInfo.ConnectionString);
            }

            #region pobieranie kursu walut
            if (formSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "KursyWalut", "PobierajKursy", CommonInfo.ConnectionString) == 1)
            {
                KursyWalut kw = new KursyWalut();
                kw.PobierzKurs(DateTime.Now.Date);
                if (DateTime.Now.Date.DayOfWeek == DayOfWeek.Monday)
                {
                    kw.PobierzKurs(DateTime.Now.Date.AddDays(-3));
                }
                else
                {
                    kw.PobierzKurs(DateTime.Now.Date.AddDays(-1));
                }
            }
            #endregion

            mnuMain.Enabled = true;
            _loggedIn = true;

            //=== rights section ===
            ObrotParams.ProwadzNalZob = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "NalZob", "ProwadzNalZob", CommonInfo.ConnectionString);
            mnuDokumenty_RejestrZakupu.Enabled = ObrotParams.ProwadzNalZob > 0 ;
            mnuInne_TransmisjaRejZak.Enabled = mnuDokumenty_RejestrZakupu.Enabled;

            mnuDokumenty_RejestrZaplat.Enabled = mnuDokumenty_RejestrZakupu.Enabled;
            
            mnuDokumenty_RejestrSp.Enabled = ObrotParams.ProwadzNalZob == 1;
            mnuDokumenty_RejestrWplat.Enabled = mnuDokumenty_RejestrSp.Enabled;

            mnuKartoteki_NalZob_AnalizaZob.Enabled = mnuDokumenty_RejestrZakupu.Enabled;
            mnuKartoteki_NalZob_AnalizaNal.Enabled = mnuDokumenty_RejestrSp.Enabled;

            mnuDokumenty_Przelewy.Enabled = mnuDokumenty_RejestrZakupu.Enabled;
            mnuDokumenty_KasaBank.Enabled = ObrotParams.KasaBank;

            //=== user settings ===
            _sprawdzajStanMin = formSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "StanyMag", "StanMinInfo", CommonInfo.ConnectionString) == 1;

            LoadPlugins_Inne();

            PokazInfoStanMin();
            Telemetry.Capture("application_started");
        }

        bool AllWindowsClosed(string info)
        {
            if (Application.OpenForms.Count > 1)
            {
                if (MsgBox.Show(info, "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    for (int i = Application.OpenForms.Count - 1; i > 0; i--)
                    {
                        if (Application.OpenForms[i].Name != Name)
                        {
                            Application.OpenForms[i].Close();
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            if (Application.OpenForms.Count > 1)
            {
                return false;
            }
            return true;
        }

        void LoadPlugins_Inne()
        {
            mnuInne_TransmisjeDoInnychSystemow.DropDownItems.Clear();
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select PlugInName, PlugInDescr from toolSysPlugIns WHERE NazwaMod = '{0}' AND PlugInReg = 'PlugIn_InneTransmisje'", SqlQuote(CommonInfo.ModuleName)), false);
            for(int i=0; i<dt.Rows.Count; i++)
            {
                string plugInName = (string)dt.Rows[i]["PlugInName"];
                if (CommonInfo.PluginExists(plugInName))
                {
                    ToolStripMenuItem newMnu = new ToolStripMenuItem();
                    newMnu.Tag = plugInName;
                    newMnu.Name = ((string)newMnu.Tag).Replace(".", string.Empty).Replace(" ",string.Empty);
                    newMnu.Text = (string)dt.Rows[i]["PlugInDescr"];
                    newMnu.Click += mnuInne_TransmisjeDoInnychSystemowSubMnu_Click;
                    mnuInne_TransmisjeDoInnychSystemow.DropDownItems.Add(newMnu);
                }
            }
        }

        void ZmianyInfo(bool forceShow, bool startUp = false)
        {
            bool pokazInfo = false;
            #region data programu
            string VersionNumber;
            VersionNumber = CommonInfo.ReturnSingleValueFromSQL("select TOP 1 CAST(NrGlowny AS VARCHAR)+'.'+CAST(NrPodrzedny_1 AS VARCHAR)+'.'+CAST(NrPodrzedny_2 AS VARCHAR) AS VersionNumber from toolSysVersion WHERE DEL=0") as string ?? "0.0.0";

            string currVersion = formSettings.GetSettingValue("CurrentVersion", string.Empty); //Odczyt ze slotu użytkownika
            DateTime lastChkDate = formSettings.GetSettingValue("CheckVersionDate", DateTime.Now.ToString("d")).ParseOrDefault(new DateTime());

            string[] nrObrot = VersionNumber.Split('.');
            long vNrObrot = 0;
            long vPajBin = 0;
            long vPajZrd = 0;

            long vNoweNrObrot = 0;
            long vNowePajBin = 0;
            long vNowePajZrd = 0;

            if (nrObrot.Length >= 2)
            {
                vNrObrot = nrObrot[0].ParseOrDefault<long>();
                vPajBin = nrObrot[1].ParseOrDefault<long>();
                vPajZrd = nrObrot[2].ParseOrDefault<long>();
            }
            nrObrot = currVersion.Split('.');

            if (nrObrot.Length >= 2)
            {
                vNoweNrObrot = nrObrot[0].ParseOrDefault<long>();
                vNowePajBin = nrObrot[1].ParseOrDefault<long>();
                vNowePajZrd = nrObrot[2].ParseOrDefault<long>();
            }
            if (currVersion == VersionNumber && !forceShow)
            {
                if (lastChkDate.Date.AddDays(5) < DateTime.Now.Date)
                {
                    using (WebClient Client = new WebClient())
                    {
                        string tempFile = Path.GetTempFileName();
                        try
                        {
                            Client.DownloadFile(System.Configuration.ConfigurationManager.AppSettings["UpdateIniUri"] ?? "http://aktualizacja.example/Pliki/update.ini", tempFile);
                            if (File.Exists(tempFile))
                            {
                                string serverVer = INIFile.ReadValue("DBInfo", "DBVersion", tempFile);
                                nrObrot = serverVer.Split('.');
                                if (nrObrot.Length >= 2)
                                {
                                    vNoweNrObrot = nrObrot[0].ParseOrDefault<long>();
                                    vNowePajBin = nrObrot[1].ParseOrDefault<long>();
                                    vNowePajZrd = nrObrot[2].ParseOrDefault<long>();
                                }
                                string serverDate = INIFile.ReadValue("DBInfo", "Create date", tempFile);
                                if (((vNrObrot * 10000) + (vPajBin * 100) + vPajZrd) < ((vNoweNrObrot * 10000) + (vNowePajBin * 100) + vNowePajZrd)) //porównanie aktualnej wersji na serwerze i wersji bieżącej
                                {
                                    if (MsgBox.YesNo($"Jest nowsza wersja numer {vNoweNrObrot}.{vNowePajBin}.{vNowePajZrd} z dnia {serverDate}, pokazać info o zmianach?", "Uwaga"))
                                    {
                                        pokazInfo = true;
                                        currVersion = serverVer;
                                    }
                                }
                                formSettings.SetSettingValue("CheckVersionDate", DateTime.Now.ToString("d"));
                            }
                        }
                        catch
                        { //brak połączenia
                        }
                        finally
                        {
                            try { File.Delete(tempFile); } catch { }
                        }
                    }
                }
            }
            #endregion
            if ((((vNrObrot * 10000) + (vPajBin * 100) + vPajZrd) > ((vNoweNrObrot * 10000) + (vNowePajBin * 100) + vNowePajZrd)) || forceShow || pokazInfo) //porównanie aktualnej wersji na serwerze i wersji bieżącej
            {
                try
                {

                    using (ProgInfo.F_ProgInfo frm = new ProgInfo.F_ProgInfo(CommonInfo.ModuleName, currVersion))
                    {
                        frm.ShowDialog();
                        if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                        {
                            formSettings.SetSettingValue("CurrentVersion", currVersion); //Zapis do slotu użytkownika
                            if (startUp)
                            {
                                Thread sit = new Thread(SplashInfoThread.DoWork);
                                sit.Start("Informacje o zmianach dostępne w menu Pomoc->Zmiany w programie");
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    Thread sit = new Thread(SplashInfoThread.DoWork);
                    sit.Start("Błąd: " + ex.Message);
                }
            }
        }

        public static void HelpWindow(string tag ="")
        {
            try
            {
                using (ProgInfo.F_HelpWindow frm = new ProgInfo.F_HelpWindow(CommonInfo.ModuleName, tag))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Thread sit = new Thread(SplashInfoThread.DoWork);
                sit.Start("Błąd: " + ex.Message);
            }
        }

        private void timerLic_Tick(object sender, EventArgs e)
        {
            timerLic.Stop();
            object o = null;
            try
            {
                o = CommonInfo.ReturnSingleValueFromSQL(string.Format("select ID FROM toolSysLicencjaWyk WHERE NazwaMod = '{0}' AND IDMaszyny = '{1}'", SqlQuote(CommonInfo.ModuleName), SqlQuote(CommonInfo.MachineID)));
            }
            catch
            {
                //Nie rób nic
            }
            if (o == DBNull.Value || o == null)
            {
                MsgBox.Show("Wystąpiło naruszenie licencji lub problem z dostępem do licencji", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.ExitThread();
            }
            timerLic.Start();
        }

       
        private void GetInfo()
        {
            if (CommonInfo.CurrentIDContext == null)
            {
                return;
            }
            try
            {
                ObrotParams.KasaBank = false;
                ObrotParams.JK = -1;
                ObrotParams.docImgDB = string.Empty;

                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"select MG.Nazwa, MG.NazwaFirmy, MG.Ulica, MG.Miasto, MG.NrDomu, MG.NrLokalu, 
MG.Kod_Pocztowy, MG.NIP, MG.RozbijajSkladowe, MG.PrzenosSkladoweNaWz, MG.IndObceNaFa, MG.Telefon, JK.KasaBank, MG.JK, JK.Sekretariat,
DB_NAME() AS DBname, DB_ID(RTRIM(DB_NAME())+'_DocImg') AS DBDocImgID from tslMagazyn MG
LEFT JOIN fksJednKalk JK ON JK.JK = MG.JK WHERE MG.Nr_Mag={0}", (short)CommonInfo.CurrentIDContext), false);
                if (dt.Rows.Count > 0)
                {
                    mnuMagazyn.Text = "&M:" + ((short)CommonInfo.CurrentIDContext).ToString("0000") + " - " + (string)dt.Rows[0]["Nazwa"];
                    mnuMagazyn.ToolTipText = (string)dt.Rows[0]["Nazwa"];
                    CommonInfo.CompanyName = (string)dt.Rows[0]["NazwaFirmy"];
                    CommonInfo.CompanyStreet = (dt.Rows[0]["Ulica"] as string ?? string.Empty) + " " + (dt.Rows[0]["NrDomu"] as string ?? string.Empty) + ((dt.Rows[0]["NrLokalu"] as string ?? string.Empty) == string.Empty ? string.Empty : " / " + (string)dt.Rows[0]["NrLokalu"]);
                    CommonInfo.CompanyPostCode = (string)dt.Rows[0]["Kod_Pocztowy"];
                    CommonInfo.CompanyCity = (string)dt.Rows[0]["Miasto"];
                    CommonInfo.CompanyVatID = dt.Rows[0]["NIP"] as string ?? string.Empty;
                    CommonInfo.CompanyPhone = dt.Rows[0]["Telefon"] as string ?? string.Empty;
                    if (dt.Rows[0]["KasaBank"] != DBNull.Value)
                    {
                        ObrotParams.KasaBank = Convert.ToBoolean(dt.Rows[0]["KasaBank"]);
                    }
                    if (dt.Rows[0]["Sekretariat"] != DBNull.Value)
                    {
                        ObrotParams.Sekretariat = Convert.ToBoolean(dt.Rows[0]["Sekretariat"]);
                    }
                    if (dt.Rows[0]["JK"] != DBNull.Value)
                    {
                        ObrotParams.JK = Convert.ToInt16(Convert.ToInt16(dt.Rows[0]["JK"]));
                    }
                    if (dt.Rows[0]["DBDocImgID"] != DBNull.Value)
                    {
                        ObrotParams.docImgDB = (dt.Rows[0]["DBname"] as string ?? string.Empty) + "_DocImg";
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message);
            }
            this.Refresh();
        }

        private void WybierzMagazyn()
        {
            using (TorsaTec.F_WyborMagazynu frm = new TorsaTec.F_WyborMagazynu(
                CommonInfo.CurrentIDContext == null ? (short)-1:(short)CommonInfo.CurrentIDContext, false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CommonInfo.CurrentIDContext = frm.CurrMag();
                    mnuMagazyn.Text = "&M:" + frm.CurrMag().ToString("0000") + " - " + frm.CurrMagName();
                    mnuMagazyn.ToolTipText = frm.CurrMagName();
                    formSettings.SetGlobalAppSettingValue("Magazyn", frm.CurrMag().ToString());
                    GetInfo();
                    PokazInfoStanMin();
                }
            }
        }

       
    }
}
