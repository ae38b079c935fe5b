/*
 * Event handlers of the main MDI window. They paint the company and fiscal-year details on the
 * empty MDI background, drive the show and close lifecycle, and open the windows behind the
 * Program, Dokumenty, Kartoteki, Analizy and Pomoc menus. Most menu handlers first ask
 * CommonInfo.LoginHasAppsRights for one rights letter ("S", "D", "A", "O" or "K"). They then look
 * up an open child by form name and create, parent and show a new one only when the lookup returns
 * null, so a repeat click reuses the window already found. Shared state read here includes
 * _loggedIn, the fiscal-year fields _RokObr, _RdataOd and _RdataDo, and the current context values
 * held in CommonInfo.
 */
extern alias ObroNoExe;
using System;
using System.Windows.Forms;
using lanroVio;
using sellaVex;

namespace SYRORIX {
    public partial class F_Main : Form {
        #region Eventy
        /// <summary>
        /// Paints a text block near the bottom-left of the MDI client: the unit tooltip text,
        /// company name, street, postcode with city, VAT ID and the fiscal-year range. Both using
        /// declarations dispose the font family and the font when the handler returns.
        /// </summary>
        private void mdiBackgroundPaint(object sender, PaintEventArgs e) {
            MdiClient mdiClient = sender as MdiClient;
            float windowHeight = mdiClient.Height;
            // Client size is copied into floats because both values are adjusted below and passed
            // straight to DrawString as coordinates.
            float windowWidth = mdiClient.Width;
            using System.Drawing.FontFamily drawFontFamily = new System.Drawing.FontFamily("Arial");
            using System.Drawing.Font drawFont = new System.Drawing.Font(drawFontFamily, 12, System.Drawing.FontStyle.Bold);
            // The whole background is cleared first because this handler paints it on its own.
            // Without the clear, text from an earlier position would stay visible after a resize
            // moves the block.
            e.Graphics.Clear(mdiClient.BackColor);
            // When the client is 140 pixels high or less, only the clear runs. Above that, the
            // block starts 120 pixels above the bottom and each further row is 20 pixels lower.
            // For a client 600 high, the unit row is drawn at 480 and the VAT row at 560.
            if (windowHeight > 140) {   // do wyswietlania nazwy firmy i adresu musi być min miejsce
                windowHeight = windowHeight - 120;
                // An empty unit tooltip draws an empty string, so the first row stays blank
                // instead of showing the label on its own.
                e.Graphics.DrawString(mnuJednostka.ToolTipText == string.Empty ? string.Empty : "Jednostka: " + mnuJednostka.ToolTipText, drawFont, System.Drawing.Brushes.PowderBlue, 20, windowHeight);
                e.Graphics.DrawString(CommonInfo.CompanyName, drawFont, System.Drawing.Brushes.White, 20, windowHeight + 20);
                e.Graphics.DrawString(CommonInfo.CompanyStreet, drawFont, System.Drawing.Brushes.White, 20, windowHeight + 40);
                e.Graphics.DrawString(CommonInfo.CompanyPostCode + " " + CommonInfo.CompanyCity, drawFont, System.Drawing.Brushes.White, 20, windowHeight + 60);
                // The VAT ID row is drawn only for a non-empty ID. Without one, the +80 slot on
                // the left stays empty.
                if (CommonInfo.CompanyVatID.Length > 0) {
                    e.Graphics.DrawString("NIP: " + CommonInfo.CompanyVatID, drawFont, System.Drawing.Brushes.White, 20, windowHeight + 80);
                }
                // The fiscal-year text uses the same +80 row as the VAT ID, but it is shifted
                // toward the right edge instead of the left.
                if (_RokObr != string.Empty) {
                    string sbuff2 = "Rok obrotowy: " + _RokObr + "    od: " + _RdataOd.ToString("dd-MM-yyyy") + "  do: " + _RdataDo.ToString("dd-MM-yyyy");
                    // Text width is estimated at 9 pixels per character plus a 10 pixel margin,
                    // not measured. For example, a 60-character string in a client 1000 wide
                    // starts at x = 1000 - 550 = 450.
                    windowWidth -= 9 * sbuff2.Length + 10;
                    e.Graphics.DrawString(sbuff2, drawFont, System.Drawing.Brushes.PowderBlue, windowWidth, windowHeight + 80);
                }
            }
        }

        /// <summary>
        /// Runs only after closing has been accepted. Window settings are saved before
        /// Application.Exit ends the message loop, so they are stored for
        /// formSettings.ApplySettings to read in F_Main_Shown on the next start.
        /// </summary>
        private void F_Main_FormClosed(object sender, FormClosedEventArgs e) {
            formSettings.SaveSettings(this);
            Application.Exit();
        }

        /// <summary>
        /// Only a logged-in session asks for confirmation. Answering No sets Cancel so the window
        /// stays open; without a login, the window closes at once.
        /// </summary>
        private void F_Main_FormClosing(object sender, FormClosingEventArgs e) {
            if (_loggedIn) {
                // MsgBox.YesNo returning true is the Yes answer, which lets the close go ahead.
                if (MsgBox.YesNo("Czy na pewno chcesz zakończyć pracę?", "Uwaga")) {
                    e.Cancel = false;
                    return;
                }
                e.Cancel = true;
                return;
            }
            e.Cancel = false;
        }

        /// <summary>
        /// Forces a full repaint so mdiBackgroundPaint works out the text position again from the
        /// new client size.
        /// </summary>
        private void F_Main_Resize(object sender, EventArgs e) {
            Refresh();
        }

        /// <summary>
        /// Settings are applied and the version is appended to the title before StartApplication
        /// runs. The change information is shown afterwards, so it uses whatever context
        /// StartApplication has set up.
        /// </summary>
        private void F_Main_Shown(object sender, EventArgs e) {
            formSettings.ApplySettings(this);
            Text += " wersja " + CommonInfo.AppVersion;
            StartApplication();
            // Serwis logins skip the startup call to ZmianyInfo. The help menu calls it with the
            // flags reversed (true, false).
            if (CommonInfo.LoginType != TypesOfLogin.Serwis) {
                ZmianyInfo(false, true);
            }
        }

        /// <summary>
        /// Pattern used by most handlers below: the rights check comes first, and a window already
        /// open under this form name is reused. Otherwise a new window is created as an MDI child
        /// of this form and shown. BringToFront runs in both cases.
        /// </summary>
        private void mnuProgram_ScematySK_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("S", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_SchematyKs));
                if (form == null) {
                    form = new F_SchematyKs();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        /// <summary>
        /// Modal dialog built from the current login name and connection string. The using block
        /// disposes it once ShowDialog returns.
        /// </summary>
        private void mnuProgram_ChangePwd_Click(object sender, EventArgs e) {
            using (F_ChangePassword f = new(CommonInfo.LoginName, CommonInfo.ConnectionString)) {
                f.ShowDialog();
            }
        }

        private void mnuProgram_Parametry_Click(object sender, EventArgs e) {
            // Application.OpenForms includes this main window, so a count above one means some
            // other form is still open, and the dialog is refused with a warning.
            if (Application.OpenForms.Count > 1) {
                MsgBox.Show("Parametry można ustawiać, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The rights check runs only after the open-window test, so the warning about open
            // windows appears even for users without "S" rights.
            if (CommonInfo.LoginHasAppsRights("S", false, true)) {
                using (F_Parametry f = new()) {
                    f.ShowDialog();
                }
            }
        }

        private void mnuProgram_RozlMies_Click(object sender, EventArgs e) {
            // The month, closing and package handlers in the Program menu check rights letter "D".
            // The schemes and parameter handlers check "S".
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_RozlMies));
                if (form == null) {
                    form = new F_RozlMies();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuProgram_ZamKont_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_ZamKont));
                if (form == null) {
                    form = new F_ZamKont();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuProgram_ZatwPaczek_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_PaczkiZatw));
                if (form == null) {
                    form = new F_PaczkiZatw();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuProgram_ZamRoku_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_ZamRoku));
                if (form == null) {
                    form = new F_ZamRoku(0);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        /// <summary>
        /// Same as mnuProgram_ZamRoku_Click, except that the value 1 instead of 0 is passed to the
        /// F_ZamRoku constructor.
        /// </summary>
        private void mnuProgram_ZamRokuB_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_ZamRoku));
                if (form == null) {
                    form = new F_ZamRoku(1);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        /// <summary>
        /// Uses the same one-window rule as the parameter dialog, then runs StartApplication again,
        /// the call also made from F_Main_Shown.
        /// </summary>
        private void mnuProgram_ChangeConnection_Click(object sender, EventArgs e) {
            if (Application.OpenForms.Count > 1) {
                MsgBox.Show("Zmianę połączenia można wykonać przy wszystkich zamknętych oknach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            StartApplication();
        }

        /// <summary>
        /// Close goes through F_Main_FormClosing, so a logged-in user still gets the confirmation
        /// prompt.
        /// </summary>
        private void mnuProgram_Zakoncz_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Every Dokumenty handler below except the two for KSeF checks rights letter "D".
        /// </summary>
        private void mnuDokumenty_Paczki_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_Paczki));
                if (form == null) {
                    form = new F_Paczki();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuDokumenty_Rej_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form f = CommonInfo.FindFormOpen(nameof(F_RejestryVAT));
                if (f == null) {
                    f = new F_RejestryVAT();
                    f.MdiParent = this;
                    f.Show();
                }
                f.BringToFront();
            }
        }

        private void mnuDokumenty_Monity_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(TorsaTec.F_Monity));
                if (form == null) {
                    form = new TorsaTec.F_Monity(string.Empty, -1, -1);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuDokumenty_NotyKor_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(TorsaTec.F_Noty));
                if (form == null) {
                    form = new TorsaTec.F_Noty();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        /// <summary>
        /// The fourth constructor argument is 0 here and 1 in mnuDokumenty_RoznKursPR_Click. The
        /// other arguments are -1 and empty strings in both.
        /// </summary>
        private void mnuDokumenty_RoznKursNZ_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_RoznKursowe));
                if (form == null) {
                    form = new F_RoznKursowe(-1, string.Empty, string.Empty, 0, string.Empty);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuDokumenty_RoznKursPR_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_RoznKursowe));
                if (form == null) {
                    form = new F_RoznKursowe(-1, string.Empty, string.Empty, 1, string.Empty);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuDokumenty_KosztyOkr_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_KosztyOkr));
                if (form == null) {
                    form = new F_KosztyOkr();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuDokumenty_WW_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form f = CommonInfo.FindFormOpen(nameof(F_RejestryWW));
                if (f == null) {
                    f = new F_RejestryWW();
                    f.MdiParent = this;
                    f.Show();
                }
                f.BringToFront();
            }
        }

        private void mnuDokumenty_Dziennik_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_Dziennik));
                if (form == null) {
                    form = new F_Dziennik();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        /// <summary>
        /// Renumbers the NrEwid field of booked documents for the current JK and the fiscal-year
        /// symbol in CommonInfo.CurrentStringContext2. It runs only after a Yes answer to a prompt
        /// that warns the operation cannot be undone.
        /// </summary>
        private void mnuDokumenty_PrzeliczNrEwid_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                if (MsgBox.YesNo($"Czy chcesz przeliczyć kolejność numerów ewidencyjnych dowodów dla JK = {CommonInfo.CurrentIDContext} w roku obrotowym {CommonInfo.CurrentStringContext2}\nOperacja nieodracalna", "Uwaga")) {
                    // Triggers on fktDowodyKs are disabled around the UPDATE and enabled again in
                    // the same batch, so trigger logic does not run for the renumbered rows.
                    // Numbers follow DataKs, with the old NrEwid breaking ties: documents dated 1
                    // and 2 January with old numbers 9 and 5 become 1 and 2. Packages with BO set
                    // are excluded, and apostrophes in the year symbol are doubled.
                    CommonInfo.ExecuteNonQuerySQL($@"alter table fktDowodyKs disable trigger all
UPDATE 
	t
SET t.NrEwid = a.NowyNrEwid
FROM fktDowodyKs t
INNER JOIN
(
	select d.UID, d.NrEwid,ROW_NUMBER() OVER (ORDER BY d.DataKs, d.NrEwid) AS NowyNrEwid
	FROM fktPaczki p
	INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
	INNER JOIN fktDowodyKsSzcz ds ON ds.UID_fktDowodyKs = d.UID
	INNER JOIN fktPlanKont k on k.UID = ds.UID_fktPlanKont
	INNER JOIN fksOkresySpraw spr on spr.Symbol = p.OkrSpr
	INNER JOIN tblOkresySpraw sprRok on spr.DataOd>=sprRok.DataOd and spr.DataDo<=sprRok.DataDo
	WHERE (p.JK={CommonInfo.CurrentIDContext}) AND (sprRok.Symbol='{CommonInfo.CurrentStringContext2?.Replace("'", "''")}') and ISNULL(p.BO,0) = 0
	GROUP BY d.UID, d.NrEwid, d.DataKs
	HAVING COUNT(*)>SUM(k.Sprawozd)
) A ON A.UID = t.UID
alter table fktDowodyKs enable trigger all");
                }
            }
        }

        private void mnuDokumenty_NiepobraneSekr_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                // The type is qualified with the ObroNoExe extern alias declared at the top of the
                // file, so it is resolved from the assembly referenced under that alias.
                Form form = CommonInfo.FindFormOpen(nameof(ObroNoExe::TorsaTec.F_RejestrVATkp));
                if (form == null) {
                    form = new ObroNoExe::TorsaTec.F_RejestrVATkp(-1);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        /// <summary>
        /// This handler has no rights check. Convert.ToInt16 throws OverflowException when the
        /// current context ID is outside the Int16 range, and _RokObr is passed on as text.
        /// </summary>
        private void mnuDokumenty_ZKSeF_Przych_Click(object sender, EventArgs e) {
            Form form = CommonInfo.FindFormOpen(nameof(TorsaTec.F_ListaFakturKSeFDekl));
            if (form == null) {
                form = new TorsaTec.F_ListaFakturKSeFDekl(Convert.ToInt16(CommonInfo.CurrentIDContext), _RokObr, "");
                form.MdiParent = this;
                form.Show();
            }
            form.BringToFront();
        }

        private void mnuDokumenty_ZKSeF_Wych_Click(object sender, EventArgs e) {
            // Serwis logins skip the licence check. For any other login, a missing licence for the
            // "ImportSprzKSeF" function shows a message and returns.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && !LicHelpersClass.CheckLic4Function("ImportSprzKSeF", true, "P88-JPK")) {
                MsgBox.Show("Funkcja importu sprzedaży z KSeF wymaga dodatkowej licencji dla P88-JPK, którą można dokupić i zainstalować z poziomu P88-JPK");
                return;
            }
        }

        /// <summary>
        /// The about dialog gets the connection string through its ConnString property before it is
        /// shown modally.
        /// </summary>
        private void mnuPomoc_OProgramie_Click(object sender, EventArgs e) {
            using (F_About f = new F_About()) {
                f.ConnString = CommonInfo.ConnectionString;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The licence dialog is opened modally with the connection string and true, then disposed
        /// by the using block.
        /// </summary>
        private void mnuPomoc_Licencja_Click(object sender, EventArgs e) {
            using (F_ReadLicence f = new F_ReadLicence(CommonInfo.ConnectionString, true)) {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The generic FindFormOpen overload returns the typed form directly instead of matching a
        /// name string.
        /// </summary>
        private void mnuPomoc_Nawigacja_Click(object sender, EventArgs e) {
            F_NaviHelp form = CommonInfo.FindFormOpen<F_NaviHelp>();
            if (form == null) {
                form = new F_NaviHelp();
                form.MdiParent = this;
                form.Show();
            }
            form.BringToFront();
        }

        /// <summary>
        /// An empty string is passed to HelpWindow.
        /// </summary>
        private void mnuPomoc_Dokumentacja_Click(object sender, EventArgs e) {
            HelpWindow("");
        }

        private void mnuPomoc_ZmianyWProgramie_Click(object sender, EventArgs e) {
            // Calls ZmianyInfo with the flags reversed from the startup call in F_Main_Shown.
            ZmianyInfo(true, false);
        }

        private void mnuPomoc_PomocP88_Click(object sender, EventArgs e) {
            // Starts an executable from the "Pomoc" folder returned by CommonInfo.GetFilesPath.
            // When the file does not exist, only a message is shown.
            string _file = CommonInfo.GetFilesPath("Pomoc", "PomocP88.exe");
            if (System.IO.File.Exists(_file)) {
                System.Diagnostics.Process.Start(_file);
            } else {
                MsgBox.Show("Brak pliku pomocy zdalnej");
            }
        }

        private void mnuPomoc_PomocRustDesk_Click(object sender, EventArgs e) {
            // Same existence check as mnuPomoc_PomocP88_Click, for a second executable in the same
            // folder.
            string _file = CommonInfo.GetFilesPath("Pomoc", "RustDesk.exe");
            if (System.IO.File.Exists(_file)) {
                System.Diagnostics.Process.Start(_file);
            } else {
                MsgBox.Show("Brak pliku pomocy zdalnej RustDESK.EXE");
            }
        }

        /// <summary>
        /// Most handlers below check rights letter "A". mnuKartoteki_Kontr_Click and
        /// mnuKartoteki_Prac_Click check "O", mnuKartoteki_PlanKont_Click and
        /// mnuKartoteki_PlanKontKraj_Click check "K", and mnuKartoteki_KPIR_Click checks "D".
        /// </summary>
        private void mnuKartoteki_StanyKont_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_StanyKont));
                if (form == null) {
                    form = new F_StanyKont();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuKartoteki_StanyKonta_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_StanyKonta));
                if (form == null) {
                    form = new F_StanyKonta(string.Empty, string.Empty, -1, string.Empty);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuKartoteki_Kontr_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("O", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(TorsaTec.F_Klienci));
                if (form == null) {
                    form = new TorsaTec.F_Klienci();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuKartoteki_Prac_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("O", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(TorsaTec.F_Pracownicy));
                if (form == null) {
                    form = new TorsaTec.F_Pracownicy(string.Empty, -1);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuKartoteki_przelewy_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(TorsaTec.F_Przelewy));
                if (form == null) {
                    form = new TorsaTec.F_Przelewy(-1);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuKartoteki_PlanKont_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("K", false, true)) {
                // Unlike the other handlers, a form that is already open is brought forward and
                // then reloaded through LoadData(Guid.Empty). A newly created form gets no
                // BringToFront call because it has just been shown.
                TorsaTec.F_JK_PlanKont form = CommonInfo.FindFormOpen<TorsaTec.F_JK_PlanKont>();
                if (form == null) {
                    form = new TorsaTec.F_JK_PlanKont(-1, string.Empty, string.Empty);
                    form.MdiParent = this;
                    form.Show();
                } else {
                    form.BringToFront();
                    form.LoadData(Guid.Empty);
                }
            }
        }

        private void mnuKartoteki_PlanKontKraj_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("K", false, true)) {
                // An open form is only brought to the front here; it is not reloaded.
                F_PlanKontKraj form = CommonInfo.FindFormOpen<F_PlanKontKraj>();
                if (form == null) {
                    form = new F_PlanKontKraj(string.Empty, -1);
                    form.MdiParent = this;
                    form.Show();
                } else {
                    form.BringToFront();
                }
            }
        }

        private void mnuKartoteki_KPIR_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("D", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_KPiR));
                if (form == null) {
                    // The fiscal year and the current context ID, converted to Int16, are passed
                    // to the constructor. The conversion throws when the ID is outside the Int16
                    // range.
                    form = new F_KPiR(_RokObr, Convert.ToInt16(CommonInfo.CurrentIDContext));
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuAnalizy_NalZob_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_NalZob));
                if (form == null) {
                    form = new F_NalZob(string.Empty, -1);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuAnalizy_PozRoz_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_Rozrachunki));
                if (form == null) {
                    form = new F_Rozrachunki(string.Empty, -1, string.Empty);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuAnalizy_ObrKontr_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_ObrotyKontr));
                if (form == null) {
                    form = new F_ObrotyKontr(string.Empty, -1);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuAnalizy_WplWyd_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_AnWplWyd));
                if (form == null) {
                    form = new F_AnWplWyd(string.Empty, -1);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuAnalizy_Fifo_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_Fifo));
                if (form == null) {
                    form = new F_Fifo();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuAnalizy_ZgodnRej_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_ZgodnRej));
                if (form == null) {
                    form = new F_ZgodnRej();
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuAnalizy_KosztyPozab_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_KosztyPozab));
                if (form == null) {
                    form = new F_KosztyPozab(string.Empty, string.Empty, -1);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuAnalizy_KosztyBud_Click(object sender, EventArgs e) {
            // The KB flag of the current JK is read from fksJednKalk before any rights check, and
            // IsNull turns a NULL flag into false. When no row matches the JK, the click does
            // nothing at all.
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable($"SELECT Tak=IsNull(KB,0) FROM fksJednKalk WHERE JK={((short)CommonInfo.CurrentIDContext)}");
            if (dt.Rows.Count > 0) {
                // When the flag is false, a warning is shown and no window is opened.
                if ((bool)dt.Rows[0]["Tak"]) {
                    if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                        Form form = CommonInfo.FindFormOpen(nameof(F_KosztyBud));
                        if (form == null) {
                            form = new F_KosztyBud(string.Empty, string.Empty, -1);
                            form.MdiParent = this;
                            form.Show();
                        }
                        form.BringToFront();
                    }
                } else {
                    MsgBox.Show("Nie jest ustawione w parametrach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// "Z" is passed to F_PrzetVAT here and "N" in mnuAnalizy_Specjalne2_Click. The lookup by
        /// form name is the same in both.
        /// </summary>
        private void mnuAnalizy_Specjalne1_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_PrzetVAT));
                if (form == null) {
                    form = new F_PrzetVAT("Z");
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuAnalizy_Specjalne2_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_PrzetVAT));
                if (form == null) {
                    form = new F_PrzetVAT("N");
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }

        private void mnuAnalizy_WyszDekr_Click(object sender, EventArgs e) {
            if (CommonInfo.LoginHasAppsRights("A", false, true)) {
                Form form = CommonInfo.FindFormOpen(nameof(F_WyszukiwanieDekr));
                if (form == null) {
                    // The constructor receives -1 and an empty string, like several list forms
                    // opened from these menus.
                    form = new F_WyszukiwanieDekr(-1, string.Empty);
                    form.MdiParent = this;
                    form.Show();
                }
                form.BringToFront();
            }
        }
        #endregion
    }
}
