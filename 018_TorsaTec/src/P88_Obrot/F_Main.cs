/*
 * Runs the main MDI window's start-up, shutdown and menus. On first show it applies the saved
 * layout, sets the SQL timeout and starts the application. If the global setting enables a fiscal
 * printer, it then loads the printer parameters and logs the cashier in. On close it asks for
 * confirmation while a user is logged in, logs the cashier out, saves the settings and exits. Most
 * menu handlers open one instance per form name as an MDI child, some only after a rights check or
 * when the current warehouse has a JK value. The year menu and its click handler both set
 * CommonInfo.CurrentStringContext, and the MDI background shows warehouse and company details.
 */
extern alias ObroNoExe;
extern alias SyrorixExe;
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using lanroVio;
using sellaVex;
using TorsaTec;
using GalvaRa;

namespace ElteTec
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Pokaż informacje o liczbie pozycji poniżej stanu minimalnego
        /// </summary>
        private void PokazInfoStanMin()
        {
            // The flag is loaded from the user's "StanyMag"/"StanMinInfo" variable when parameters
            // are saved, so the check can be switched off per user.
            if (_sprawdzajStanMin)
            {
                // The query is limited to the current warehouse; the context ID is narrowed to
                // Int16 for the helper.
                DataTable dt = P88Obrot_HelpersClass.ListaPozycjiPonizejStanu(Convert.ToInt16(CommonInfo.CurrentIDContext));
                // An empty result shows nothing, so the user is only warned when at least one item
                // is below its minimum.
                if (dt.Rows.Count > 0)
                {
                    int il = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A row with a positive IloscZam counts as already ordered; the cast
                        // assumes the column is a non-null decimal.
                        if ((decimal)dt.Rows[i]["IloscZam"] > 0)
                        {
                            il++;
                        }
                    }
                    // The second number is the total minus the ordered rows. For example, 5 rows
                    // of which 2 have IloscZam above zero gives 5 below minimum and 3 without an
                    // order.
                    MsgBox.Show($"Istnieje {dt.Rows.Count} pozycji poniżej stanu minimalnego w magazynie {CommonInfo.CurrentIDContext}, w tym bez zamówienia {dt.Rows.Count - il}", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void mdiBackgroundPaint(object sender, PaintEventArgs e)
        {
            MdiClient mdiClient = sender as MdiClient;
            // Drawing starts from the client's height so the text block stays anchored to the
            // bottom edge as the window is resized.
            float y = mdiClient.Height;

            using System.Drawing.FontFamily fam = new System.Drawing.FontFamily("Arial");
            using System.Drawing.Font arr = new System.Drawing.Font(fam, 12f, FontStyle.Bold);
            // Clearing first removes text drawn at the previous height; F_Main_Resize forces this
            // repaint.
            e.Graphics.Clear(mdiClient.BackColor);
            // Below 141 pixels nothing but the cleared background is drawn. Otherwise y moves 120
            // up and five rows go 20 pixels apart. For example, a height of 600 puts the rows at
            // 480, 500, 520, 540 and 560.
            if ((double)y > 140.0)
            {
                y -= 120f;
                // The warehouse tooltip holds the warehouse label; when it is empty an empty
                // string is drawn, which leaves the first row blank.
                e.Graphics.DrawString((mnuMagazyn.ToolTipText == string.Empty) ? string.Empty : ("Magazyn: " + mnuMagazyn.ToolTipText), arr, Brushes.PowderBlue, 20f, y);
                // Line breaks are removed from the company name because DrawString would otherwise
                // wrap it over the next row.
                e.Graphics.DrawString(CommonInfo.CompanyName.Replace(Environment.NewLine, ""), arr, Brushes.White, 20f, y + 20f);
                e.Graphics.DrawString(CommonInfo.CompanyStreet, arr, Brushes.White, 20f, y + 40f);
                e.Graphics.DrawString(CommonInfo.CompanyPostCode + " " + CommonInfo.CompanyCity, arr, Brushes.White, 20f, y + 60f);
                // The VAT ID row is drawn only when a VAT ID exists, so the block then has four
                // rows.
                if (CommonInfo.CompanyVatID.Length > 0)
                {
                    e.Graphics.DrawString("NIP: " + CommonInfo.CompanyVatID, arr, Brushes.White, 20f, y + 80f);
                }
            }
        }

        private void F_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The cashier is logged out only when the fiscal printer was enabled at start-up,
            // pairing with the login in F_Main_Shown.
            if (FiscalParams.UseFiscalPrinter)
            {
                LogInOutCashier(logOut: true);
            }
            // Settings are saved before Application.Exit, which closes every form and ends the
            // message loop, so the main window's layout is stored first.
            formSettings.SaveSettings(this);
            Application.Exit();
        }

        private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only when a user is logged in; before login, closing always
            // proceeds.
            if (_loggedIn)
            {
                if (MsgBox.YesNo("Czy na pewno chcesz zakończyć pracę?", "Uwaga"))
                {
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
            else
                e.Cancel = false;
        }

        private void F_Main_Resize(object sender, EventArgs e)
        {
            // Refresh repaints the MDI background so the bottom-anchored company text moves with
            // the new size.
            Refresh();
        }

        private void F_Main_Shown(object sender, EventArgs e)
        {
            // The saved layout is applied on Shown rather than Load so the window already exists
            // when its size and position are restored.
            formSettings.ApplySettings(this);

            Text = Text + " wersja " + CommonInfo.AppVersion;
            // The timeout is set before StartApplication so that database calls made during
            // start-up already use it.
            UstawSQLTimeOut();
            StartApplication();
            // Global flags count as true only for the exact value "T"; a missing setting defaults
            // to "N". The fiscal parameters are read after StartApplication, which may depend on
            // the connection it sets up.
            FiscalParams.UseFiscalPrinter = (formSettings.GetGlobalAppSettingValue("UseFiscalPrinter", "N") == "T");
            if (FiscalParams.UseFiscalPrinter)
            {
                FiscalParams.FiscalPrinterPort = formSettings.GetGlobalAppSettingValue("FiscalPrinterPort");
                // The delay comes from the "DelayFiscComm" setting, default 200, converted with
                // Convert.ToInt32.
                FiscalParams.DelayFiscComm = Convert.ToInt32(formSettings.GetGlobalAppSettingValue("DelayFiscComm", "200"));
                try
                {
                    // Enum.Parse throws when the setting is missing or not a protocol name, and
                    // the catch then sets a fixed default protocol.
                    FiscalParams.FiscalProtocol = Enum.Parse<FiscalLib.FiscalProtocol>(formSettings.GetGlobalAppSettingValue("FiscalProtocol"));
                }
                catch
                {
                    FiscalParams.FiscalProtocol = FiscalLib.FiscalProtocol.Novitus;
                }
                try
                {
                    // As with the protocol, an invalid or missing code page setting falls back to
                    // a fixed default through the catch.
                    FiscalParams.FiscalCodePage = Enum.Parse<FiscalLib.CodePage>(formSettings.GetGlobalAppSettingValue("FiscalCodePage"));
                }
                catch
                {
                    FiscalParams.FiscalCodePage = FiscalLib.CodePage.Mazovia;
                }
                FiscalParams.UseBlockMode = (formSettings.GetGlobalAppSettingValue("UseBlockMode", "N") == "T");
                FiscalParams.UseLoginNameASCashierName = formSettings.GetGlobalAppSettingValue("UseLoginNameASCashierName", "N") == "T";
                FiscalParams.IgnorePEError = formSettings.GetGlobalAppSettingValue("IgnorePEError", "N") == "T";  //Ignorowanie "Paper End Error"
                FiscalParams.SkipPrintingInvoiceWithVATID = formSettings.GetGlobalAppSettingValue("SkipPrintingInvoiceWithVATID", "N") == "T"; //Nie drukuj w drukarce faktury urzędowej z podanym NIP (wontpliwość czy taki dokument ma zostać zapisany w drukarce fiskalnej w wyniku czego ds FP identyfikowany jako sprzedaż detaliczna)
                FiscalParams.FiscalAskVATID = formSettings.GetGlobalAppSettingValue("FiscalAskVATID", "N") == "T"; //Pytaj o NIP Klienta
                FiscalParams.FiscalPrintInvoice = formSettings.GetGlobalAppSettingValue("FiscalPrintInvoice", "N") == "T";
                // An empty string is the default when no letter is configured.
                FiscalParams.FiscalVATMLetter = formSettings.GetGlobalAppSettingValue("FiscalVATMLetter", ""); //Litera drukowana dla VAT Marża
                FiscalParams.FiscalVATValues = formSettings.GetGlobalAppSettingValue("FiscalVATValues");
                // Login happens only after all fiscal parameters are set, because LogInOutCashier
                // reads the port, protocol, code page and name option from FiscalParams.
                LogInOutCashier(logOut: false);
            }
            // Service logins skip the start-up change notes; everyone else gets ZmianyInfo without
            // forcing it.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                ZmianyInfo(forceShow: false, startUp: true);
            }
        }

        /// <summary>
        /// Stwórz menu okresów sprawozdawczych
        /// </summary>
        public void RebuildYearMenu()
        {
            // Clearing first lets the method run again without duplicating items; each rebuild
            // creates new items, so handlers are never attached twice to the same item.
            this.mnuRokObrotowy.DropDownItems.Clear();
            // Periods are listed newest first by DataOd.
            DataTable dt = CommonInfo.OpenSQLDataTable("select Symbol, DataOd, DataDo, Domyslny from tblOkresySpraw ORDER BY DataOd DESC");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ToolStripMenuItem m = new ToolStripMenuItem();
                m.Name = "mnu" + dt.Rows[i]["Symbol"];
                m.Text = dt.Rows[i]["Symbol"].ToString();
                // The format specifiers work only when DataOd and DataDo are DateTime values; the
                // tooltip shows the period range.
                m.ToolTipText = $"Okres od {dt.Rows[i]["DataOd"]:dd-MM-yyyy} do {dt.Rows[i]["DataDo"]:dd-MM-yyyy}";
                // The default period sets the menu header, the pin image and CurrentStringContext.
                // If several rows are marked default, the last one in the list, which is the
                // oldest, wins. The cast requires Domyslny to be non-null.
                if ((bool)dt.Rows[i]["Domyslny"])
                {
                    // The "&" makes R the menu's keyboard access key, followed by the period
                    // symbol, for example "&R:" plus the symbol.
                    this.mnuRokObrotowy.Text = "&R:" + m.Text;
                    this.mnuRokObrotowy.ToolTipText = m.ToolTipText;
                    m.Image = Properties.Resources.BluePin;
                    CommonInfo.CurrentStringContext = m.Text;
                }
                m.Click += YearMenuItemClickHandler;
                this.mnuRokObrotowy.DropDownItems.Add(m);
            }
        }

        private void YearMenuItemClickHandler(object sender, EventArgs e)
        {
            // Choosing a period copies its text and tooltip into the header and makes it the
            // current string context. The pin image stays on the default period.
            ToolStripMenuItem dString = (ToolStripMenuItem)sender;
            this.mnuRokObrotowy.Text = "&R:" + dString.Text;
            this.mnuRokObrotowy.ToolTipText = dString.ToolTipText;
            CommonInfo.CurrentStringContext = dString.Text;
        }

        /// <summary>
        /// Ustaw TimeOut dla poleceń bazodanowych na podstawie wartości parametru
        /// </summary>
        private void UstawSQLTimeOut()
        {
            // The setting defaults to "300" when absent and is parsed to an integer with 0 passed
            // as the fallback.
            CommonInfo.SQLCommandTimeout = formSettings.GetGlobalAppSettingValue("SQLTimeOut", "300").ParseOrDefault(0);
        }

        /// <summary>
        /// Zaloguj lub wyloguj się z drukarki fiskalnej
        /// </summary>
        /// <param name="logOut"></param>
        private static void LogInOutCashier(bool logOut)
        {
            // The method does nothing when the printer is off or no port is configured, so callers
            // need not check these conditions.
            if (!FiscalParams.UseFiscalPrinter || FiscalParams.FiscalPrinterPort == string.Empty)
            {
                return;
            }
            // A new printer connection is opened for each call and disposed at the end of the
            // using block, so no connection is held between login and logout.
            using (FiscalLib fiscalLib = new FiscalLib(FiscalParams.FiscalPrinterPort, FiscalParams.FiscalProtocol, FiscalParams.FiscalCodePage))
            {
                fiscalLib.CreateLog = FiscalParams.EnableLog;
                // The cashier name is either the login name or the user name, depending on
                // UseLoginNameASCashierName.
                string name = FiscalParams.UseLoginNameASCashierName ? CommonInfo.LoginName : CommonInfo.UserName;
                if (logOut)
                {
                    fiscalLib.LogoutCashier(name, "0");
                }
                else
                {
                    fiscalLib.LoginCashier(name, "0");
                }
            }
        }

        private void lblCurrentConnection_DoubleClick(object sender, EventArgs e)
        {
            // OpenForms also counts the main window, so a count above 1 means another window is
            // still open.
            if (Application.OpenForms.Count > 1)
            {
                MsgBox.Show("Zmiana połączenia i ponowne logowanie mogą nastąpić, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // StartApplication runs the connection and login sequence again with no child windows
            // open.
            StartApplication();
        }

        private void mnuProgram_ChangePwd_Click(object sender, EventArgs e)
        {
            using (F_ChangePassword frm = new F_ChangePassword(CommonInfo.LoginName, CommonInfo.ConnectionString))
            {
                frm.ShowDialog();
                return;
            }
        }

        private void mnuProgram_Parametry_Click(object sender, EventArgs e)
        {
            // AllWindowsClosed asks to close open windows and returns false when they remain open,
            // in which case parameters are not edited.
            if (!AllWindowsClosed("Parametry można ustawiać, gdy wszystkie okna są zamknięte, zamknąć niezamknięte okna ?"))
            {
                return;
            }
            using (F_Parametry frm = new F_Parametry())
            {
                // Menu states are recalculated only when the dialog returns OK, because cancelling
                // leaves the parameters unchanged.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // ProwadzNalZob controls which menus are enabled. With 1 all six menus are on.
                    // With 2 RejestrZakupu, RejestrZaplat and AnalizaZob are on, while RejestrSp,
                    // RejestrWplat and AnalizaNal are off. With 0 only RejestrZakupu can be on,
                    // and only when Sekretariat is set.
                    mnuDokumenty_RejestrZakupu.Enabled = ObrotParams.ProwadzNalZob > 0 || ObrotParams.Sekretariat;
                    mnuDokumenty_RejestrZaplat.Enabled = (ObrotParams.ProwadzNalZob > 0);
                    mnuDokumenty_RejestrSp.Enabled = (ObrotParams.ProwadzNalZob == 1);
                    mnuDokumenty_RejestrWplat.Enabled = mnuDokumenty_RejestrSp.Enabled;

                    mnuKartoteki_NalZob_AnalizaZob.Enabled = ObrotParams.ProwadzNalZob == 1 || ObrotParams.ProwadzNalZob == 2;
                    mnuKartoteki_NalZob_AnalizaNal.Enabled = (ObrotParams.ProwadzNalZob == 1);
                    // The timeout and the below-minimum flag are read again because the dialog may
                    // have changed them.
                    UstawSQLTimeOut();
                    _sprawdzajStanMin = formSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "StanyMag", "StanMinInfo") == 1;
                }
            }
            return;
        }

        private void mnuProgram_ChangeConnection_Click(object sender, EventArgs e)
        {
            if (!AllWindowsClosed("Zmiana połączenia i ponowne logowanie mogą nastąpić, gdy wszystkie okna są zamknięte, zamknąć niezamknięte okna?"))
            {
                return;
            }
            StartApplication();
        }

        private void mnuProgram_Zakoncz_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void mnuPomoc_OProgramie_Click(object sender, EventArgs e)
        {
            using (F_About aboutDlg = new F_About())
            {
                aboutDlg.ConnString = CommonInfo.ConnectionString;
                aboutDlg.ShowDialog();
                return;
            }
        }

        private void mnuPomoc_Licencja_Click(object sender, EventArgs e)
        {
            using (F_ReadLicence licDlg = new F_ReadLicence(CommonInfo.ConnectionString))
            {

                licDlg.ShowDialog();
                return;
            }
        }

        private void mnuPomoc_Nawigacja_Click(object sender, EventArgs e)
        {
            // Like the other form-opening handlers, this looks the form up by name and creates it
            // as an MDI child only when none is open, so each form has at most one instance.
            // BringToFront then works for both new and existing forms.
            Form frm = CommonInfo.FindFormOpen("F_NaviHelp");
            if (frm == null)
            {
                frm = new F_NaviHelp();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuPomoc_Dokumentacja_Click(object sender, EventArgs e)
        {
            HelpWindow();
        }

        private void mnuPomoc_ZmianyWProgramie_Click(object sender, EventArgs e)
        {
            ZmianyInfo(forceShow: true, startUp: false);
        }

        private void mnuPomoc_PomocZdalna_Click(object sender, EventArgs e)
        {
            // The helper executable is looked up in the "Pomoc" files folder. When it is missing,
            // the message shows the full path it checked.
            string ps = CommonInfo.GetFilesPath("Pomoc", "PomocP88.exe");
            if (File.Exists(ps))
            {
                System.Diagnostics.Process.Start(ps);
            }
            else
            {
                MsgBox.Show("Brak pliku pomocy zdalnej w lokalizacji " + ps);
            }
        }

        private void cmdPomoc_PomocRustDesk_Click(object sender, EventArgs e)
        {
            // Same pattern as the other remote-help entry, but the missing-file message gives only
            // the file name.
            string ps = CommonInfo.GetFilesPath("Pomoc", "RustDesk.exe");
            if (File.Exists(ps))
            {
                System.Diagnostics.Process.Start(ps);
            }
            else
            {
                MsgBox.Show("Brak pliku pomocy zdalnej RustDESK.EXE");
            }
        }

        private void mnuKartoteki_Klienci_Click(object sender, EventArgs e)
        {
            // The window opens only when LoginHasAppsRights approves the "O" code; otherwise
            // nothing happens here.
            if (CommonInfo.LoginHasAppsRights("O", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Klienci");
                if (frm == null)
                {
                    frm = new F_Klienci();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        private void mnuKartoteki_Indeksy_KartOp_Click(object sender, EventArgs e)
        {
            Form frm = CommonInfo.FindFormOpen("F_Indeksy");
            if (frm == null)
            {
                frm = new F_Indeksy();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuKartoteki_Indeksy_WgKlienta_Click(object sender, EventArgs e)
        {
            Form frm = CommonInfo.FindFormOpen("F_ObceIndeksy");
            if (frm == null)
            {
                frm = new F_ObceIndeksy();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuKartoteki_Indeksy_Cykliczne_Click(object sender, EventArgs e)
        {
            Form frm = CommonInfo.FindFormOpen("F_IndeksyCykliczne");
            if (frm == null)
            {
                frm = new F_IndeksyCykliczne();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }


        private void mnuKartoteki_Indeksy_Skladowe_Click(object sender, EventArgs e)
        {
            Form frm = CommonInfo.FindFormOpen("F_IndeksySkladowe");
            if (frm == null)
            {
                frm = new F_IndeksySkladowe();
                frm.MdiParent = this;
                frm.Show();
            }
            // LoadData runs for a new or an existing window, so it reloads each time the menu is
            // used.
            frm.BringToFront();
            ((F_IndeksySkladowe)frm).LoadData();
        }

        private void mnuKartoteki_Cennik_Cennik_Click(object sender, EventArgs e)
        {
            // The price list, offer pricing, discounts, credit limits and receivables menus all
            // require the "H" code.
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Cennik");
                if (frm == null)
                {
                    frm = new F_Cennik();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        private void mnuKartoteki_Cennik_Ofertowanie_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_CennikOfertowy");
                if (frm == null)
                {
                    frm = new F_CennikOfertowy();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        private void mnuKartoteki_Upusty_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Upusty");
                if (frm == null)
                {
                    frm = new F_Upusty();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        private void mnuKartoteki_LimityKred_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_LimityKred");
                if (frm == null)
                {
                    frm = new F_LimityKred();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }
        private void mnuKartoteki_NalZob_Klient_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                string nameF;
                // Values 1 and 2 open the receivables form for the warehouse's JK. Any other value
                // opens the FK form without a JK check.
                switch (ObrotParams.ProwadzNalZob)
                {
                    case 1:
                    case 2:
                        nameF = "F_NaleznosciObrot";
                        // The current warehouse number is put into the query as a short, and the
                        // first column of the result is taken as JK.
                        object jk = CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={(short)CommonInfo.CurrentIDContext}");
                        // Only a null result, meaning no value came back, stops with a message.
                        if (jk == null)
                        {
                            MsgBox.Show($"Bieżący magazyn {(short)CommonInfo.CurrentIDContext} nie ma ustawionej jednostki dla analizy należności", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            Form frm = CommonInfo.FindFormOpen(nameF);
                            if (frm == null)
                            {
                                // The form is created from the aliased assembly with SetJK set in
                                // the initializer, so an existing window keeps the JK it was
                                // opened with.
                                frm = new ObroNoExe::TorsaTec.F_NaleznosciObrot { SetJK = Convert.ToInt16(jk) };
                                frm.MdiParent = this;
                                frm.Show();
                            }
                            frm.BringToFront();
                            return;
                        }
                    default:
                        nameF = "F_NaleznosciFK";
                        {
                            Form frm = CommonInfo.FindFormOpen(nameF);
                            if (frm == null)
                            {
                                // This branch does not read JK from tslMagazyn.
                                frm = new ObroNoExe::TorsaTec.F_NaleznosciFK();
                                frm.MdiParent = this;
                                frm.Show();
                            }
                            frm.BringToFront();
                            return;
                        }
                }
            }
        }

        private void mnuKartoteki_NalZob_AnalizaZob_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                string nameF = "F_AnalizaPlatnosci";
                // The pattern stops both when no row comes back (null) and when the JK column is
                // NULL (DBNull).
                if (CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={(short)CommonInfo.CurrentIDContext}") is null or DBNull)
                {
                    MsgBox.Show($"Bieżący magazyn {(short)CommonInfo.CurrentIDContext} nie ma ustawionej jednostki dla analizy należności", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    Form frm = CommonInfo.FindFormOpen(nameF);
                    if (frm == null)
                    {
                        frm = new ObroNoExe::TorsaTec.F_AnalizaPlatnosci();
                        frm.MdiParent = this;
                        frm.Show();
                    }
                    frm.BringToFront();
                    return;
                }
            }
        }
        private void mnuKartoteki_NalZob_AnalizaNal_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                string nameF = "F_AnalizaNaleznosci";
                // JK is required here as in the other analyses, but only a null result is treated
                // as missing.
                if (CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={(short)CommonInfo.CurrentIDContext}") == null)
                {
                    MsgBox.Show($"Bieżący magazyn {(short)CommonInfo.CurrentIDContext} nie ma ustawionej jednostki dla analizy należności", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    Form frm = CommonInfo.FindFormOpen(nameF);
                    if (frm == null)
                    {
                        frm = new ObroNoExe::TorsaTec.F_AnalizaNaleznosci();
                        frm.MdiParent = this;
                        frm.Show();
                    }
                    frm.BringToFront();
                    return;
                }
            }
        }
        private void mnuKartoteki_NalZob_Monity_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                string nameF = "F_Monity";
                // The warning covers both receivables and payables because the reminder form works
                // for the warehouse's settlement unit.
                if (CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={(short)CommonInfo.CurrentIDContext}") == null)
                {
                    MsgBox.Show($"Bieżący magazyn {(short)CommonInfo.CurrentIDContext} nie ma ustawionej jednostki dla analizy należności/zobowiązań", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    Form frm = CommonInfo.FindFormOpen(nameF);
                    if (frm == null)
                    {
                        // JK is queried a second time to pass it to the constructor together with
                        // the current period symbol and -1, and Convert.ToInt16 converts the
                        // returned value.
                        frm = new SyrorixExe::TorsaTec.F_Monity(CommonInfo.CurrentStringContext, Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={(short)CommonInfo.CurrentIDContext}")), -1);
                        frm.MdiParent = this;
                        frm.Show();
                    }
                    frm.BringToFront();
                    return;
                }
            }
        }

        /// <summary>
        /// Wydruk pism Potwierdzenie Sald dla JedRozr wybranego magazynu lub Wszystko
        /// </summary>
        private void mnuKartoteki_NalZob_PotwSald_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                string nameF = "F_PotwierdzeniaSald";
                // The balance confirmation form needs the warehouse to have a JK value, checked
                // against a null result.
                if (CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={(short)CommonInfo.CurrentIDContext}") == null)
                {
                    MsgBox.Show($"Bieżący magazyn {(short)CommonInfo.CurrentIDContext} nie ma ustawionej jednostki dla analizy należności/zobowiązań", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    Form frm = CommonInfo.FindFormOpen(nameF);
                    if (frm == null)
                    {
                        frm = new F_PotwierdzeniaSald();
                        frm.MdiParent = this;
                        frm.Show();
                    }
                    frm.BringToFront();
                    return;
                }
            }
        }

        private void mnuKartoteki_OfertyCenowe_Click(object sender, EventArgs e)
        {
            // Price offers and stock levels require the "M" code.
            if (CommonInfo.LoginHasAppsRights("M", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_OfertyCenowe");
                if (frm == null)
                {
                    frm = new F_OfertyCenowe();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        private void mnuKartoteki_StanyMag_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("M", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_StanyMag");
                if (frm == null)
                {
                    frm = new F_StanyMag();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        private void mnuKartoteki_Lokacje_Click(object sender, EventArgs e)
        {
            Form frm = CommonInfo.FindFormOpen("F_Lokacje");
            if (frm == null)
            {
                frm = new F_Lokacje();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuKartoteki_Receptury_Click(object sender, EventArgs e)
        {
            // Recipes require the "R" code, while production capability and the production plan
            // open without a rights check.
            if (CommonInfo.LoginHasAppsRights("R", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Receptury");
                if (frm == null)
                {
                    frm = new F_Receptury();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }
        private void mnuKartoteki_MozliwosciProdukcyjne_Click(object sender, EventArgs e)
        {
            Form frm = CommonInfo.FindFormOpen("F_MozliwosciProdukcyjne");
            if (frm == null)
            {
                frm = new F_MozliwosciProdukcyjne();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuKartoteki_PlanProdukcji_Click(object sender, EventArgs e)
        {
            Form frm = CommonInfo.FindFormOpen("F_PlanProd");
            if (frm == null)
            {
                frm = new F_PlanProd();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuDokumenty_ZamowieniaKlientow_Click(object sender, EventArgs e)
        {
            // The cast assumes any form found under this name is an F_Zamowienia; a null result
            // creates a new window.
            F_Zamowienia frm = (F_Zamowienia)CommonInfo.FindFormOpen("F_Zamowienia");
            if (frm == null)
            {
                frm = new F_Zamowienia();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                // Only an already open window is reloaded here, so using the menu refreshes its
                // data.
                frm.LoadData();
            }
            frm.BringToFront();
        }

    }
}
