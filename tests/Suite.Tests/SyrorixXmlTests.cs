/*
 * Drives SYRORIX's tax filing, statement, controlling, budget, JPK and KSeF windows against one
 * database and checks the rows and XML they leave behind. Each test first seeds its tables through
 * SQL helpers such as Books, Statement, Controlling, BooksKR, BooksWB or Voucher. It then opens a
 * form and hands it to Run, whose timer performs the given steps one after another and answers
 * every other window with OK, keeping that window's text. Types placed in Driven are left open for
 * the steps to drive. All tests share CommonInfo's static connection and context values and the
 * same tables, so the collection runs serially, and tests that change the context put it back in
 * finally blocks.
 */
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Xml.Linq;
using lanroVio;
using SYRORIX;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// Parallel runs are switched off because every test here goes through CommonInfo's static
    /// connection and context and rewrites the same tables; run side by side, tests would read and
    /// delete each other's rows.
    /// </summary>
    [CollectionDefinition("SyrorixXml", DisableParallelization = true)]
    public class SyrorixXmlCollection : ICollectionFixture<SyrorixXmlTests.Baza>
    {
    }

    /// <summary>010 SYRORIX, tax filings: the returns built from the books, written as XML and stored in tblDeklaracje.</summary>
    [Collection("SyrorixXml")]
    public class SyrorixXmlTests
    {
        /// <summary>A database of its own (syrorixxml), made from db/*.sql, as the admin login, unit 1, period 202601.</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Runs once, before the collection's first test. It finds the solution folder, runs
            /// the reset script against the database named in SUITE_DB and waits for it to end,
            /// then points CommonInfo's static connection at that database and sets the login and
            /// context that the forms read.
            /// </summary>
            public Baza()
            {
                // Climbs from the test binaries' folder one parent at a time until it reaches the
                // folder that holds Suite.sln, so the script's relative path resolves wherever the
                // build output lies.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // UseShellExecute must be false, because EnvironmentVariables only reaches the
                // child process when the process is started directly.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "syrorixxml";
                // The connection is opened only after the script has exited, so no test sees a
                // database that is only half built.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // The connection string names the same database that the script was given through
                // SUITE_DB; the two must agree.
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=syrorixxml;User ID=suite;Password=suite";
                // Opens CommonInfo.Conn, the shared connection on which the tests build their own
                // SqlCommand objects and which Dispose closes.
                CommonInfo.OpenConnection(false);
                // Admin login and the name admin: forms that stamp a user write this name, and
                // several tests expect it back in Uzytkownik.
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                // Unit 1 and period 202601 match the JK=1 and '202601' rows that the seeding
                // helpers insert; tests that need another period set the context themselves and
                // restore it afterwards.
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = "202601";
            }

            /// <summary>
            /// Closes the shared connection after the collection's last test; when the constructor
            /// stopped before opening it, the null-conditional call does nothing.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Shows the dialog modally, doing each step once the one before is done and answering every message box
        /// with OK; returns the boxes' texts.
        /// </summary>
        static List<string> Run(Form dialog, params Func<Form, bool>[] steps)
        {
            // Holds, in the order seen, the text of each answered window and the exception text of
            // each failed step; callers assert on it, most often that it is empty.
            var boxes = new List<string>();
            // Records every form already handled, so a box that is still open on the next tick is
            // neither counted twice nor answered again.
            var answered = new HashSet<Form>();
            // next is the index of the step that has yet to succeed; busy is true from the moment
            // a step is queued until it returns, so only one step is pending at a time.
            int next = 0;
            bool busy = false;
            // Bounds the whole run: after 60 seconds the dialog is closed and the assertion below
            // fails.
            var watch = Stopwatch.StartNew();
            // A WinForms timer raises Tick on the UI thread, also while ShowDialog's modal loop,
            // or a nested one opened by a step, is pumping messages; that is what lets the handler
            // act while the dialog is up.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Treats every open form as a message box unless it is the dialog itself, one of
                // the Driven types or a form already answered; answered.Add returns false for a
                // repeat, which filters it out. ToList takes a copy first, because closing forms
                // changes Application.OpenForms while it is enumerated.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != dialog && !Driven.Contains(f.GetType()) && answered.Add(f)).ToList())
                {
                    // Reads the text from the form's private msgbox_text field when the form has
                    // one and it is a string; otherwise the form's caption is used.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    // Setting DialogResult on a modal form ends its modal loop, which for a
                    // message box amounts to pressing OK.
                    box.DialogResult = DialogResult.OK;
                }
                // Queues a step only after the previous one has returned. A step that returns
                // false is queued again on a later tick, so such steps serve as waits for a
                // condition.
                if (next < steps.Length && !busy)
                {
                    busy = true;
                    // BeginInvoke runs the step as a separate message rather than inside Tick. A
                    // step that opens a modal dialog therefore blocks only itself, and later ticks
                    // keep answering boxes from within that dialog's loop.
                    dialog.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            // A true result moves on to the following step; false leaves next
                            // where it is, so the same step is tried again about 100 ms later.
                            if (steps[next](dialog))
                                next++;
                        }
                        catch (Exception ex)
                        {
                            // A throwing step ends the run: its exception text joins the boxes, so
                            // Assert.Empty on the result fails and shows it, and closing the
                            // dialog lets ShowDialog return.
                            boxes.Add(ex.ToString());
                            dialog.Close();
                        }
                        // busy is cleared after success, false and exception alike, so the next
                        // tick can queue the following step or repeat this one.
                        busy = false;
                    }));
                }
                // Closing the dialog after the time limit returns control from ShowDialog to the
                // assertion below.
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    dialog.Close();
            };
            // The timer starts before ShowDialog. Once all steps have succeeded nothing more is
            // queued, so the dialog has to close by its own action or through the last step.
            timer.Start();
            // Blocks until the dialog closes; all the work happens in the timer's handler and in
            // the queued steps meanwhile.
            dialog.ShowDialog();
            // Fails a run whose steps never got the dialog closed within the time limit, instead
            // of letting it pass on whatever happened before.
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "the dialog did not finish");
            return boxes;
        }

        /// <summary>The forms a test drives itself, which Run doesn't answer.</summary>
        static readonly HashSet<Type> Driven = new HashSet<Type>();

        /// <summary>
        /// Searches the whole control tree of the form; Single throws when the name is missing or
        /// appears twice, so a renamed control fails the step instead of being skipped.
        /// </summary>
        static Control Find(Form f, string name) => f.Controls.Find(name, true).Single();

        /// <summary>Clicks a button or a tool strip button of the form.</summary>
        static bool Click(Form f, string button)
        {
            // Controls.Find also searches nested containers, but tool strip items are not
            // controls, so they are only reached by the fallback below, which looks at tool strips
            // placed directly on the form.
            var found = f.Controls.Find(button, true);
            // The first match is cast to Button; a control of another kind with that name throws
            // InvalidCastException, which Run records as a failed step.
            if (found.Length > 0)
                ((Button)found[0]).PerformClick();
            else
                f.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == button).PerformClick();
            // Returns true whenever it does not throw, so a step that ends in Click moves on after
            // one attempt; steps that must wait test their condition before calling it.
            return true;
        }

        /// <summary>
        /// Counts the stored filings of every module and unit; the seeding helpers empty
        /// tblDeklaracje first, so the count is the number of rows the form under test added.
        /// </summary>
        static int Declarations() => Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDeklaracje"));

        /// <summary>Unit 1 with tax office 1471 (or none), two customers in other EU countries and their supplies in 202601.</summary>
        static void Books(bool taxOffice)
        {
            // Empties each table before the one its rows point at (entry lines before entries,
            // registers before groups); only office 91 is removed from the office list, so the
            // other offices stay.
            CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM tblDeklaracje; DELETE FROM fktRejestrSzcz; DELETE FROM fktRejestr; DELETE FROM fksWykazRej;
                DELETE FROM fksGrupyRej; DELETE FROM tblKlienci; DELETE FROM fksUrzedyWykaz WHERE ID=91");
            // Office 91 carries code 1471, which the VAT-UE and JPK files are expected to show as
            // KodUrzedu.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksUrzedyWykaz (ID, KodU, Nazwa) VALUES (91, '1471', 'US Test')");
            // With taxOffice false, UrzSkarbowyID becomes NULL, which leads to the 'Brak kodu
            // urzędu skarbowego' refusal; the NIP given with dashes is expected back as 1112223344
            // in the files.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET UrzSkarbowyID=" + (taxOffice ? "91" : "NULL") + ", NIP='111-222-33-44', NazwaFirmy='Firma', OsobaFizyczna=0 WHERE JK=1");
            // Register 7 lies in group 5 of Typ 5; its entries are the supplies that the VAT-UE
            // tests expect in the return.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksGrupyRej (GRej, Nazwa, Typ) VALUES (5, 'WDT', 5)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksWykazRej (NRej, Nazwa, GRej) VALUES (7, 'WDT', 5)");
            // The German customer's NIP carries its country prefix and separators, which the
            // return is expected to strip down to 123456789.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (Nazwa_Firmy, IDKraju, NIP) VALUES ('Kunde', 'DE', 'DE 123-456-789')");
            // The French customer's number is given bare and is expected unchanged in the return.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (Nazwa_Firmy, IDKraju, NIP) VALUES ('Client', 'FR', '99887766')");
            // The customer IDs are read back because the INSERTs above leave IDOdbiorcy to the
            // database.
            int de = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT IDOdbiorcy FROM tblKlienci WHERE IDKraju='DE'"));
            int fr = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT IDOdbiorcy FROM tblKlienci WHERE IDKraju='FR'"));
            // Three supplies fall in 202601 (DE 100.40 and 200.30, FR 50.49) and one in 202512 (FR
            // 999.00). The last one checks that other periods stay out, and the 2020 test moves it
            // to 202012.
            foreach (var (klient, okres, kwota) in new[] { (de, "202601", "100.40"), (de, "202601", "200.30"), (fr, "202601", "50.49"), (fr, "202512", "999.00") })
            {
                // Each supply is an entry of its own with one line at rate '0' and no VAT; the
                // fresh UID links the line to its entry.
                Guid uid = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestr (UID, JK, NRej, VatOkrSpr, IDKontrahenta) VALUES ('{uid}', 1, 7, '{okres}', {klient})");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, Kwota, KwotaVAT) VALUES ('{uid}', '0', {kwota}, 0)");
            }
            // Adds reporting period 202512 only when an earlier test has not left it there
            // already; the fourth supply's VatOkrSpr names it.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202512'")) == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202512', '20251201', '20251231')");
        }

        /// <summary>
        /// Unit 1's entries: cash (100) 300.50 debit and 100.00 credit, sales (700) 200.50 credit in January 2026, cash 40.00
        /// debit in December 2025; the balance sheet's construction for the fiscal year 202601: Lp 1 the balance of 100, Lp 2 the
        /// sum of row 1.
        /// </summary>
        static void Statement()
        {
            // Empties the statement results and constructions and the ledger entries, children
            // before parents, so the counted figures depend on the rows below alone.
            CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fksSprFinW; DELETE FROM fksSprFinU; DELETE FROM fksSprFin; DELETE FROM fkrZest_k; DELETE FROM fkrZest_w;
                DELETE FROM fkrZest; DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs");
            // Strona 1 is the debit side and 0 the credit side, as in the summary above: cash
            // 300.50 in and 100 out, sales 200.50 credit, then 40 into cash in the year before.
            foreach (var (data, konto, strona, kwota) in new[] { ("20260115", "100", 1, "300.50"), ("20260115", "100", 0, "100"), ("20260115", "700", 0, "200.50"), ("20251210", "100", 1, "40") })
            {
                // Each entry gets its own voucher, attached to a fresh batch UID that matches no
                // stored batch.
                Guid uid = Guid.NewGuid();
                // DataKs places the December entry in both the current and the prior-year columns
                // and the January ones in the current column only, as the assertions below expect.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, DataKs) VALUES ('{uid}', '{Guid.NewGuid()}', 1, '{data}')");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, Konto, Strona, Kwota) VALUES ('{uid}', '{konto}', {strona}, {kwota})");
            }
            // Two construction rows of statement 1, both for fiscal year 202601.
            Guid aktywa = Guid.NewGuid(), suma = Guid.NewGuid();
            // Row 1, at level 0, takes the balance ('S') of account 100 with a plus sign.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest (UID, JK, Zestawienie, RokObr, Lp, Poziom, Nazwa) VALUES ('{aktywa}', 1, 1, '202601', 1, 0, 'Aktywa')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest_k (UID_fkrZest, Konto, Typ, Znak, Dotyczy) VALUES ('{aktywa}', '100', 'S', '+', 0)");
            // Row 2, one level down, has no accounts and only adds row 1 through fkrZest_w, so
            // both rows come out with the same amounts.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest (UID, JK, Zestawienie, RokObr, Lp, Poziom, Nazwa) VALUES ('{suma}', 1, 1, '202601', 2, 1, 'Suma bilansowa')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest_w (UID_fkrZest, Znak, Wiersz) VALUES ('{suma}', '+', 1)");
        }

        [Fact]
        public void Statement_TheBalanceSheetIsCountedFromTheEntriesAndTheXmlCarriesTheStatementsAmounts()
        {
            // Seeds ledger and construction; this test does not call Books, so tblDeklaracje is
            // left as earlier tests left it.
            Statement();
            // The window is opened for unit 1 and fiscal year 202601, the year the construction
            // rows were given.
            using var f = new F_SprawozdaniaXML(1, "202601");
            // Filled by the third step from the report window, and parsed after Run returns.
            string xml = null;
            // SYRORIX's own report window (each program has an FRPrintingForm.F_PrintFR of its own).
            var okno = typeof(F_SprawozdaniaXML).Assembly.GetType("FRPrintingForm.F_PrintFR");
            // Added to Driven so that Run leaves the report window open for the third step instead
            // of answering it with OK.
            Driven.Add(okno);
            // Finds the tab control again on each call, because the steps only receive the form as
            // x.
            var sf = new Func<Form, TabControl>(x => (TabControl)Find(x, "SF"));
            List<string> boxes;
            try
            {
                boxes = Run(f, x =>
                {
                    // Waits until the dialog is shown, so its controls exist and it has finished
                    // opening before the tab is switched.
                    if (!x.Visible)
                        return false;
                    // Counting runs from the balance-sheet tab; Nalicz1 fills fksSprFinW from the
                    // entries by the construction, which the assertions below read.
                    sf(x).SelectedTab = (TabPage)Find(x, "tabBilans");
                    // Nalicz1 is a button or tool strip item of the form; Click returns true, so
                    // the run moves on after one press.
                    return Click(x, "Nalicz1");
                }, x =>
                {
                    // Switches to the tax tab so that its grid is shown and bound before its first
                    // row is edited.
                    sf(x).SelectedTab = (TabPage)Find(x, "tabPodatek");
                    // KA0 of the first tax row is set directly on the bound DataRowView, bypassing
                    // cell editing, and is expected back as the RB value of P_ID_1 written with
                    // two decimals: 1234.5 becomes 1234.50.
                    var dg = (DataGridView)Find(x, "dgPodatek");
                    ((DataRowView)dg.Rows[0].DataBoundItem)["KA0"] = 1234.5m;
                    // Switches to the introduction tab, where the save button sits.
                    sf(x).SelectedTab = (TabPage)Find(x, "tabWprowadzenie");
                    // Saves before printing, so the print takes the edited KA0.
                    Click(x, "btnSaveW");
                    // btnPrint opens the report window; this step does not wait for it, the next
                    // one does.
                    return Click(x, "btnPrint");
                }, x =>
                {
                    // The print hands the statement's XML to the report window.
                    var druk = Application.OpenForms.Cast<Form>().SingleOrDefault(o => o.GetType() == okno);
                    // Returns false until the report window is open, so this step waits for the
                    // print.
                    if (druk == null)
                        return false;
                    // CurrXMLstring is read through reflection, because the window's type is only
                    // known at run time.
                    xml = (string)okno.GetProperty("CurrXMLstring").GetValue(druk);
                    // Closing the report window and then the statement window ends Run; without
                    // btnClose the run would run into the time limit.
                    druk.Close();
                    return Click(x, "btnClose");
                });
            }
            finally
            {
                // Driven is static and shared by all tests, so it is emptied even when Run throws.
                Driven.Clear();
            }

            // No box and no exception during the three steps.
            Assert.Empty(boxes);
            // The counted rows of statement 1 in Lp order, KwotaA for the current period and
            // KwotaB for the year before.
            var w = CommonInfo.OpenSQLDataTable("SELECT Lp, KwotaA, KwotaB FROM fksSprFinW WHERE Zestawienie=1 ORDER BY Lp");
            // Cash at the end of January: 40 + 300.50 - 100; a year earlier (to 31.12.2025): 40. Lp 2 sums row 1.
            Assert.Equal(new[] { (240.50m, 40m), (240.50m, 40m) }, w.Rows.Cast<DataRow>().Select(r => ((decimal)r["KwotaA"], (decimal)r["KwotaB"])));
            // Parses the XML the report window was given.
            var doc = XDocument.Parse(xml);
            // OkresDo is the last day of the month of 202601, the fiscal year the window was
            // opened for.
            Assert.Equal("2026-01-31", doc.Descendants().First(e => e.Name.LocalName == "OkresDo").Value);
            // P_ID_1 must occur once; its RB child carries the KA0 typed in the tax grid.
            var pid1 = doc.Descendants().Single(e => e.Name.LocalName == "P_ID_1");
            Assert.Equal("1234.50", pid1.Elements().Single(e => e.Name.LocalName == "RB").Value);
        }

        /// <summary>
        /// Controlling report 1000 of unit 1 for the fiscal year 202601: line 1 the costs of the period (401), line 2 twice line
        /// 1 plus the debit balance of 401-01 from the opening; an opening batch (401-01 1000.00 debit) and one of 202601
        /// (401-01 300.00 debit, 401-02 50.00 credit).
        /// </summary>
        static void Controlling()
        {
            // Removes plan rows, names and lines of every statement together with entries and
            // batches, so the counts below see only the two batches inserted here.
            CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fkrZest_p; DELETE FROM fkrZest_Nazwa; DELETE FROM fkrZest; DELETE FROM fktDowodyKsSzcz;
                DELETE FROM fktDowodyKs; DELETE FROM fktPaczki");
            // The name row registers statement 1000 for unit 1; its lines follow.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fkrZest_Nazwa (JK, Zestawienie, Nazwa) VALUES (1, 1000, 'Koszty')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fkrZest (JK, Zestawienie, RokObr, Lp, Nazwa, Algorytm) VALUES (1, 1000, '202601', 1, 'Koszty okresu', 'WnO(401*)-MaO(401*)')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fkrZest (JK, Zestawienie, RokObr, Lp, Nazwa, Algorytm) VALUES (1, 1000, '202601', 2, 'Razem', 'W(1)*2 + SaldoWn(401-01)')");
            // Batch 1 is the opening (BO 1) with 1000 debit on 401-01; batch 2 is an ordinary
            // batch of 202601 with 300 debit on 401-01 and 50 credit on 401-02.
            foreach (var (nr, bo, konto, strona, kwota) in new[] { (1, 1, "401-01", 1, "1000"), (2, 0, "401-01", 1, "300"), (2, 0, "401-02", 0, "50") })
            {
                // Each entry gets its own batch and voucher; both batches carry period 202601.
                Guid paczka = Guid.NewGuid(), dowod = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, BO) VALUES ('{paczka}', {nr}, 1, '202601', {bo})");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK) VALUES ('{dowod}', '{paczka}', 1)");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, Konto, Strona, Kwota) VALUES ('{dowod}', '{konto}', {strona}, {kwota})");
            }
        }

        [Fact]
        public void Controlling_ThePeriodIsCountedByTheLinesAlgorithmsAndShownAgainstThePlan()
        {
            // Seeds statement 1000 and its entries; nothing has been counted for it yet.
            Controlling();
            // Counts statement 1000 of 202601 for unit 1 through BNalicz; the list opened next
            // shows the result.
            using (var n = new F_ContrW_Nalicz(1000, "202601", 1))
                Assert.Empty(Run(n, x => Click(x, "BNalicz")));

            // F_ContrW reads the fiscal year from CurrentStringContext2, not from its constructor,
            // so the value is set before the form is created.
            string rokObr = CommonInfo.CurrentStringContext2;
            CommonInfo.CurrentStringContext2 = "202601";
            try
            {
                // The list of counted statement lines, opened without arguments.
                using var f = new F_ContrW();
                var wartosci = new List<decimal>();
                var boxes = Run(f, x =>
                {
                    var dg = (DataGridView)Find(x, "dgMain");
                    // The grid fills after the form has loaded; the step waits until both lines
                    // are there.
                    if (dg.Rows.Count < 2)
                        return false;
                    wartosci.AddRange(dg.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(((DataRowView)r.DataBoundItem)["W1"])));
                    // Leaving through btnExit closes the list, which ends Run.
                    return Click(x, "btnExit");
                });

                Assert.Empty(boxes);
                // Line 1: 300 - 50 of the period; line 2: twice line 1 and the balance of 401-01 with the opening, 1000 + 300.
                Assert.Equal(new[] { 250m, 1800m }, wartosci);
            }
            finally
            {
                // Restores the fiscal year even when an assertion failed.
                CommonInfo.CurrentStringContext2 = rokObr;
            }
        }

        [Fact]
        public void Controlling_AStatementNotYetCountedIsCountedFromItsWindowAndItsExecutionShown()
        {
            Controlling();
            string rokObr = CommonInfo.CurrentStringContext2;
            CommonInfo.CurrentStringContext2 = "202601";
            // Shown without a modal loop, so the grid can be checked before and after counting
            // from the test's own code.
            var f = new F_ContrW();
            try
            {
                f.Show();
                // DoEvents lets the form load and bind its grid before the first assertion.
                Application.DoEvents();
                var dg = (DataGridView)Find(f, "dgMain");
                // Nothing has been counted for statement 1000 yet, so the list starts empty.
                Assert.Equal(0, dg.Rows.Count);
                // Opens the count window through the list's own btnNalicz_Click handler and
                // presses its BNalicz button.
                var boxes = SyrorixTests.Run(f, "F_ContrW_Nalicz", () => SyrorixTests.Invoke(f, "btnNalicz_Click"), x => Click(x, "BNalicz"));
                Assert.Empty(boxes);
                // After counting, the list shows the two lines of statement 1000.
                Assert.Equal(2, dg.Rows.Count);
                // The period's execution is shown next to its plan.
                Assert.True(dg.Columns["dgcW1"].Visible && dg.Columns["dgcpr1"].Visible);
            }
            finally
            {
                // Closes the form and restores the fiscal year whether or not an assertion failed.
                f.Close();
                CommonInfo.CurrentStringContext2 = rokObr;
            }
        }

        [Fact]
        public void ControllingDefinition_ANewLineIsStoredAndTheLevelsOfTheLinesReadingOthersAreSetOnClosing()
        {
            Controlling();
            string rokObr = CommonInfo.CurrentStringContext2;
            CommonInfo.CurrentStringContext2 = "202601";
            // F_ContrA_AddA is driven by its own timer below, so Run must not answer it with OK.
            Driven.Add(typeof(F_ContrA_AddA));
            // A second timer drives the add form, because btnAddW opens it modally inside Run's
            // first step, which stays busy until that form closes.
            using var drive = new System.Windows.Forms.Timer { Interval = 100 };
            drive.Tick += (s, e) =>
            {
                // Takes only a visible add form, that is, one that has finished opening.
                var a = Application.OpenForms.OfType<F_ContrA_AddA>().FirstOrDefault(x => x.Visible);
                if (a == null)
                    return;
                // Stops first, so that a tick arriving while Click runs a nested loop does not
                // fill the same form again.
                drive.Stop();
                Find(a, "tbNazwa").Text = "Udział";
                Find(a, "tbAlg").Text = "W(1)*100/W(2)";
                // Click always returns true here, so this closes the form only when saving left it
                // visible, for instance after a refusal, letting the first step return.
                if (!Click(a, "btnSave") || a.Visible)
                    a.Close();
            };
            try
            {
                using var f = new F_ContrA();
                var boxes = Run(f, x =>
                {
                    // Waits until the list of statement lines has loaded.
                    if (((DataGridView)Find(x, "dgMain")).Rows.Count == 0)
                        return false;
                    ((TabControl)Find(x, "tC1")).SelectedTab = (TabPage)Find(x, "tpW");
                    // The driving timer starts just before the modal add form opens.
                    drive.Start();
                    // The add button is looked up among the tool strips of the tpW page, because
                    // Click only searches tool strips placed directly on the form.
                    x.Controls.Find("tpW", true).Single().Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>())
                        .Single(i => i.Name == "btnAddW").PerformClick();
                    // Reached once the add form has closed and the button's handler has returned.
                    return true;
                }, x =>
                {
                    // Closing the definition window is the moment at which the levels of lines
                    // that read other lines are set.
                    x.Close();
                    return true;
                });

                // No box and no step exception while adding and closing.
                Assert.Empty(boxes);
                // Reads statement 1000's lines back in Lp order as number, name and level; the
                // expected levels 0, 1 and 2 follow the chain in which each later line reads the
                // ones before it.
                var linie = CommonInfo.OpenSQLDataTable("SELECT Lp, Nazwa, Algorytm, Poziom FROM fkrZest WHERE Zestawienie=1000 ORDER BY Lp").Rows.Cast<DataRow>()
                    .Select(r => (Convert.ToInt32(r["Lp"]), (string)r["Nazwa"], Convert.ToInt32(r["Poziom"]))).ToList();
                // Line 3 reads lines 1 and 2, line 2 reads line 1.
                Assert.Equal(new[] { (1, "Koszty okresu", 0), (2, "Razem", 1), (3, "Udział", 2) }, linie);
            }
            finally
            {
                // Empties the static Driven set and restores the fiscal year even on failure.
                Driven.Clear();
                CommonInfo.CurrentStringContext2 = rokObr;
            }
        }

        [Fact]
        public void ControllingPlan_ThePlanOfAPeriodIsStoredForTheLine()
        {
            Controlling();
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fkrZest_p (UID_fkrZest) SELECT UID FROM fkrZest WHERE Zestawienie=1000 AND Lp=1");
            Guid uid = (Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT p.UID FROM fkrZest_p p INNER JOIN fkrZest z ON z.UID=p.UID_fkrZest WHERE z.Lp=1");
            // Edits that plan row for period 202601.
            using var f = new F_ContrP_Edit(uid, "202601");
            var boxes = Run(f, x =>
            {
                // Waits until the edit form is shown.
                if (!x.Visible)
                    return false;
                // Plan and correction for the first period, expected back as P1 = 500 and K1 =
                // -20.
                Find(x, "tbPlan1").Text = "500";
                Find(x, "tbKorekta1").Text = "-20";
                // Saving is expected to close the form; otherwise the second step presses exit.
                return Click(x, "btnSave");
            }, x => !x.Visible || Click(x, "btnExit"));

            Assert.Empty(boxes);
            // Reads the plan row back by the same UID.
            var p = CommonInfo.OpenSQLDataTable($"SELECT P1, K1, Uzytkownik FROM fkrZest_p WHERE UID='{uid}'").Rows[0];
            // Uzytkownik holds the login name that the fixture set.
            Assert.Equal((500m, -20m, "admin"), (Convert.ToDecimal(p["P1"]), Convert.ToDecimal(p["K1"]), (string)p["Uzytkownik"]));
        }

        [Fact]
        public void VatUE_SumsTheSuppliesPerCustomerOfThePeriodIntoTheStoredReturn()
        {
            // Unit 1 with office 1471, two customers and four supplies, three of them in 202601.
            Books(taxOffice: true);
            // Made for unit 1; the period comes from CurrentStringContext, still 202601.
            using var f = new F_VatUE_Add(1);
            // Waits until tbRok has been filled in on load, then saves in one go.
            var boxes = Run(f, x => Find(x, "tbRok").Text.Length > 0 && Click(x, "btnSave"));

            Assert.Empty(boxes);
            // A successful save closes the form with OK.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // Exactly one return stored.
            Assert.Equal(1, Declarations());
            var row = CommonInfo.OpenSQLDataTable("SELECT * FROM tblDeklaracje").Rows[0];
            Assert.Equal("VAT-UE", row["Typ"]);
            // Okres is the short form of period 202601: a two-digit year, M and a two-digit month.
            Assert.Equal("26M01", row["Okres"]);
            // Version 5 of the return.
            Assert.Equal(5, Convert.ToInt32(row["Wersja"]));

            // Zawartosc holds the return as XML text.
            var xml = XDocument.Parse((string)row["Zawartosc"]);
            XNamespace ns = "http://crd.gov.pl/wzor/2021/01/12/10293/";
            // The root element is in the 2021 form's namespace.
            Assert.Equal(ns + "Deklaracja", xml.Root.Name);
            // KodUrzedu comes from office 91, which Books linked to unit 1.
            Assert.Equal("1471", (string)xml.Root.Element(ns + "Naglowek").Element(ns + "KodUrzedu"));
            // Keys each Grupa1 by its country code P_Da and pairs the number P_Db with the amount
            // P_Dc; ToDictionary would throw on two groups of one country.
            var grupy = xml.Root.Element(ns + "PozycjeSzczegolowe").Elements(ns + "Grupa1")
                .ToDictionary(g => (string)g.Element(ns + "P_Da"), g => ((string)g.Element(ns + "P_Db"), (int)g.Element(ns + "P_Dc")));
            // DE: 100.40 + 200.30 rounded, the country prefix cut off the number; FR: only the period's entry.
            Assert.Equal(("123456789", 301), grupy["DE"]);
            // FR's 50.49 rounds down to 50, while DE's 100.40 + 200.30 = 300.70 rounds up to 301;
            // the 999.00 of 202512 stays out.
            Assert.Equal(("99887766", 50), grupy["FR"]);
            // Two groups only: one per customer, however many entries each has.
            Assert.Equal(2, grupy.Count);
        }

        [Fact]
        public void VatUE_APeriodBeforeTheFormOf2021IsWrittenInVersion5Of2020()
        {
            Books(taxOffice: true);
            // Adds period 202012 only when missing, so the context can be switched to it.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202012'")) == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202012', '20201201', '20201231')");
            // Moves the French 999.00 supply from 202512 to 202012, where it is the only entry.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktRejestr SET VatOkrSpr='202012' WHERE VatOkrSpr='202512'");
            // The form reads the period from CurrentStringContext; the finally puts back the
            // fixture's 202601.
            CommonInfo.CurrentStringContext = "202012";
            try
            {
                using var f = new F_VatUE_Add(1);
                // Same single step as in the 2026 test: wait for the year, then save.
                var boxes = Run(f, x => Find(x, "tbRok").Text.Length > 0 && Click(x, "btnSave"));
                Assert.Empty(boxes);
            }
            finally
            {
                // Restores the fixture's period even when the run or an assertion failed.
                CommonInfo.CurrentStringContext = "202601";
            }
            // Single: exactly one return was stored, since Books emptied the table.
            var row = CommonInfo.OpenSQLDataTable("SELECT * FROM tblDeklaracje").Rows.Cast<DataRow>().Single();
            // Okres for 202012 is 20M12.
            Assert.Equal("20M12", row["Okres"]);
            var xml = XDocument.Parse((string)row["Zawartosc"]);
            // A period before the 2021 form is written in the 2020 form's namespace.
            XNamespace ns = "http://crd.gov.pl/wzor/2020/07/03/9690/";
            Assert.Equal(ns + "Deklaracja", xml.Root.Name);
            // Only the FR supply of 999.00 falls in December 2020.
            var grupa = xml.Root.Element(ns + "PozycjeSzczegolowe").Elements(ns + "Grupa1").Single();
            // The group is the French customer's.
            Assert.Equal("FR", (string)grupa.Element(ns + "P_Da"));
            // 999.00 is written as the whole number 999.
            Assert.Equal(999, (int)grupa.Element(ns + "P_Dc"));
        }

        [Fact]
        public void VatUE_WithoutTheTaxOfficeCodeStoresNothing()
        {
            // Same books, but with no tax office for unit 1.
            Books(taxOffice: false);
            using var f = new F_VatUE_Add(1);
            // Saving is refused with a box, so the form stays open and the second step closes it
            // through btnExit.
            var boxes = Run(f, x => Find(x, "tbRok").Text.Length > 0 && Click(x, "btnSave"), x => Click(x, "btnExit"));

            // The refusal names the missing tax office code.
            Assert.Contains(boxes, b => b.Contains("Brak kodu urzędu skarbowego"));
            // Nothing is stored.
            Assert.Equal(0, Declarations());
            // ID stays -1 when no row was stored.
            Assert.Equal(-1, f.ID);
        }

        /// <summary>Fills the partner card of unit 1 and saves it.</summary>
        static List<string> SavePartner(string nr, string surname)
        {
            // Opens an empty card for a new partner of unit 1.
            using var f = new F_Wspolnicy_Add(1, -1);
            return Run(f, x =>
            {
                // Number, share, surname and first name; calls differ only in number and surname.
                Find(x, "tbNr").Text = nr;
                Find(x, "tbProcentU").Text = "50";
                Find(x, "tbNazwisko").Text = surname;
                Find(x, "tbImie").Text = "Jan";
                // Saving is expected to hide the form; otherwise the second step leaves through
                // btnExit.
                return Click(x, "btnSave");
            }, x => x.Visible == false || Click(x, "btnExit"));
        }

        [Fact]
        public void Partners_ACardIsStoredAndANumberTakenTwiceIsRefused()
        {
            // Empties fktWspolnicy, so the first save gives the only row.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktWspolnicy");
            // The first card, number 1, saves without a box.
            Assert.Empty(SavePartner("1", "Kowalski"));
            var row = CommonInfo.OpenSQLDataTable("SELECT * FROM fktWspolnicy WHERE JK=1").Rows.Cast<DataRow>().Single();
            Assert.Equal("Kowalski", row["Nazwisko"]);
            // The share of 50 is stored as typed.
            Assert.Equal(50m, Convert.ToDecimal(row["ProcentU"]));
            // Uzytkownik holds the login name that the fixture set.
            Assert.Equal("admin", row["Uzytkownik"]);

            // A second card with the same number 1 and another surname.
            var boxes = SavePartner("1", "Nowak");
            // The second card is refused with the 'Nie wszystkie pola' box.
            Assert.Contains(boxes, b => b.Contains("Nie wszystkie pola"));
            // The table still holds one row, so the second card was not stored under any number.
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fktWspolnicy")));
        }

        [Fact]
        public void IncomeTax_ANewCalculationEndsTodayButNotPastTheFiscalYear()
        {
            // Empties fktPod, so the saved calculation is the only row.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktPod");
            // F_WynFin_Add takes the fiscal year from CurrentStringContext2, so 202601 is set
            // before the form is created.
            CommonInfo.CurrentStringContext2 = "202601";
            // Opens a new calculation for unit 1.
            using var f = new F_WynFin_Add(1, -1);
            // Saving with the values the form fills in by itself is enough to store a calculation.
            var boxes = Run(f, x => Click(x, "btnSave"));

            Assert.Empty(boxes);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            var row = CommonInfo.OpenSQLDataTable("SELECT * FROM fktPod").Rows.Cast<DataRow>().Single();
            // The calculation belongs to fiscal year 202601.
            Assert.Equal("202601", row["RokObr"]);
            // DataOd is the first day of that fiscal year.
            Assert.Equal(new DateTime(2026, 1, 1), (DateTime)row["DataOd"]);
            // Today lies after the fiscal year 202601, so the calculation ends on its last day.
            Assert.Equal(DateTime.Now > new DateTime(2026, 1, 31) ? new DateTime(2026, 1, 31) : DateTime.Now.Date, ((DateTime)row["DataDo"]).Date);
        }

        [Fact]
        public void StatementConstruction_ANewPositionIsStoredAndListedAndOneWithoutItsNumberIsRefused()
        {
            // Removes statement 7's positions, so the list ends up holding only the one added
            // here.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fkrZest WHERE Zestawienie=7");
            // Opens the construction of statement 7 for unit 1 and fiscal year 202601 without a
            // modal loop, so its binding source can be read afterwards.
            var f = new F_SprawozdaniaXML_Konstr(7, "Bilans", 1, "202601", string.Empty);
            try
            {
                // Shown here, while the add form is left to SyrorixTests.Run.
                f.Show();
                Application.DoEvents();
                // AddEdit1(true) is the form's private add routine, called through reflection to
                // open the add form for a new position.
                var boxes = SyrorixTests.Run(f, "F_SprawozdaniaXML_Konstr_Add",
                    () => f.GetType().GetMethod("AddEdit1", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { true }),
                    x =>
                    {
                        // Lp left empty: OK is refused with 'Podaj numer pozycji (Lp)', the only
                        // box expected.
                        Find(x, "tbLp").Text = string.Empty;
                        Find(x, "tbNazwa").Text = "Aktywa trwałe";
                        // Click returns true, so the run moves on to the retry even though the
                        // save was refused.
                        return Click(x, "btnOK");
                    },
                    x =>
                    {
                        // The same add form with Lp 1 now saves.
                        Find(x, "tbLp").Text = "1";
                        return Click(x, "btnOK");
                    });
                // Exactly one box, the Lp refusal; the successful save shows none.
                Assert.Equal(new[] { "Podaj numer pozycji (Lp)" }, boxes);
                // bsS1 is the private binding source behind the positions list.
                var bs = (BindingSource)f.GetType().GetField("bsS1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // The list holds just the new position.
                var r = bs.Cast<DataRowView>().Single();
                // Wart shows 'Każda' for the new position, and RokObr shows the year the window
                // was opened for.
                Assert.Equal("1 Aktywa trwałe Każda 202601", $"{r["Lp"]} {r["Nazwa"]} {r["Wart"]} {r["RokObr"]}");
            }
            finally { f.Close(); }
        }

        [Fact]
        public void BudgetReports_ThePlansIncomeLineIsCountedFromItsAccountsOnlyApprovedLeavesTheOpenBatchOutAndAnExpenseLineGoesToRb28s()
        {
            // Empties plans, their accounts, stored income executions and the ledger, so the count
            // sees only the rows below.
            CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fktBudzet_Konta; DELETE FROM fktBudzet_Plan; DELETE FROM fktBudzet_WykDoch;
                DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki");
            // UIDs of the income line, the expense line, an approved batch and an open batch.
            Guid doch = Guid.NewGuid(), wyd = Guid.NewGuid(), zatw = Guid.NewGuid(), otw = Guid.NewGuid();
            // Two plan lines of 202601: income paragraph 0830 with 1000 (DW 0) and expense
            // paragraph 4210 with 500 (DW 1).
            CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fktBudzet_Plan (UID, JK, RokObr, Dzial, Rozdzial, Paragraf, Kwota, DW, SP) VALUES
                ('{doch}', 1, '202601', '750', '75023', '0830', 1000, 0, 0), ('{wyd}', 1, '202601', '750', '75023', '4210', 500, 1, 0)");
            // The income line reads account 221 twice: its debits as kind 4 and its credits as
            // kind 1.
            CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fktBudzet_Konta (UID, UID_fktBudzet_Plan, Konto, Strona, Znak, Typ) VALUES
                ('{Guid.NewGuid()}', '{doch}', '221', 1, '+', 4), ('{Guid.NewGuid()}', '{doch}', '221', 0, '+', 1)");
            // Batch 1 is approved, since DataZatw is set; batch 2 is open, with DataZatw NULL.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataZatw) VALUES ('{zatw}', 1, 1, '202601', '20260131'), ('{otw}', 2, 1, '202601', NULL)");
            // Entries: 300 debit and 120 credit on 221-1 in the approved batch, 50 credit on 221-1
            // in the open batch, and 77 credit on 130, which no plan line reads.
            foreach (var (paczka, konto, strona, kwota) in new[] { (zatw, "221-1", 1, 300), (zatw, "221-1", 0, 120), (otw, "221-1", 0, 50), (zatw, "130", 0, 77) })
            {
                Guid uid = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, DataKs) VALUES ('{uid}', '{paczka}', 1, '20260115')");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, Konto, Strona, Kwota) VALUES ('{uid}', '{konto}', {strona}, {kwota})");
            }
            // Given 202601 twice and unit 1, and shown without a modal loop, so the count handler
            // can be called directly.
            var f = new F_Budzet_Rb27s("202601", "202601", 1);
            var boxes = new List<string>();
            using var timer = SyrorixTests.WatchBoxes(boxes);
            try
            {
                // Shown before counting, so its controls exist and are bound.
                f.Show();
                Application.DoEvents();
                // With every batch counted: receivables 300, executed 120 + 50 = 170, remaining
                // 300 - 170 = 130. With approved batches only, the open 50 drops out, which gives
                // 120 and 180.
                foreach (var (tylkoZatw, wynik) in new[] { (false, "750 75023 0830 1000 300 170 130 0 170"), (true, "750 75023 0830 1000 300 120 180 0 120") })
                {
                    ((CheckBox)Find(f, "chZatw")).Checked = tylkoZatw;
                    // btnNal_Click is private, so it is invoked through reflection with a null
                    // sender.
                    f.GetType().GetMethod("btnNal_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    // Single after the second count shows that counting replaces the line's row
                    // instead of adding another.
                    var r = CommonInfo.OpenSQLDataTable("SELECT * FROM fktBudzet_WykDoch WHERE JK=1 AND OkrSpr='202601'").Rows.Cast<DataRow>().Single();
                    // Decimals are written with the '0' format, without decimal places, so the
                    // comparison does not depend on the culture's separator.
                    Assert.Equal(wynik, string.Join(" ", new[] { "Dzial", "Rozdzial", "Paragraf", "P4", "P5", "P7", "P9", "P11", "MM" }.Select(c => r[c] is decimal d ? d.ToString("0") : r[c].ToString())));
                }
                // No box during either count.
                Assert.Empty(boxes);
            }
            finally { f.Close(); }

            // The expense line's Rb-28S: its plan, and nothing booked on it.
            var w = new F_Budzet_Rb28s("202601", "202601", 1);
            try
            {
                // Shown before the private count handler is invoked.
                w.Show();
                Application.DoEvents();
                w.GetType().GetMethod("btnNal_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { null, EventArgs.Empty });
                // The stored expense execution of unit 1 for 202601 must be a single row.
                var r = CommonInfo.OpenSQLDataTable("SELECT * FROM fktBudzet_WykWyd WHERE JK=1 AND OkrSpr='202601'").Rows.Cast<DataRow>().Single();
                // P4 is the plan of 500 and P6 is 0, since nothing is booked on the line.
                Assert.Equal("4210 500 0", $"{r["Paragraf"]} {r["P4"]:0} {r["P6"]:0}");
                // No box from the Rb-28S count either.
                Assert.Empty(boxes);
            }
            finally { w.Close(); }
        }

        [Fact]
        public void BudgetReports_TheUnitsNameEditedAgainAfterASaveIsStored()
        {
            // Rb-27S, Rb-28S and Rb-27ZZ keep unit 1's name in fktBudzet_Par; each window saves it twice.
            string rok = CommonInfo.CurrentStringContext2;
            // Rb-27ZZ is given empty periods and unit -1 and takes year and unit from the program
            // context, which is why CurrentStringContext2 is set.
            CommonInfo.CurrentStringContext2 = "202601";
            var boxes = new List<string>();
            using var timer = SyrorixTests.WatchBoxes(boxes);
            try
            {
                // Each window is paired with the name it stores second.
                foreach (var (f, nazwa) in new (Form, string)[] { (new F_Budzet_Rb27s("202601", "202601", 1), "Gmina Rb-27S"),
                    (new F_Budzet_Rb28s("202601", "202601", 1), "Gmina Rb-28S"), (new F_Budzet_Rb27zz(string.Empty, string.Empty, -1), "Gmina Rb-27ZZ") })
                {
                    try
                    {
                        // Shown before its tab is switched.
                        f.Show();
                        ((TabControl)Find(f, "tC1")).SelectedTab = (TabPage)Find(f, "tP2");
                        // Lets the tab change take effect before the handlers run.
                        Application.DoEvents();
                        // Saves 'Gmina' first and then the window's own name, so the second edit,
                        // made after a save, must reach the table.
                        foreach (var n in new[] { "Gmina", nazwa })
                        {
                            // Edit, type and save run through the window's private handlers, as
                            // its buttons would.
                            SyrorixTests.Invoke(f, "btnEditP_Click");
                            Find(f, "tbNazwa1").Text = n;
                            SyrorixTests.Invoke(f, "btnSaveP_Click");
                        }
                        // After both saves, fktBudzet_Par holds the name saved second for unit 1.
                        Assert.Equal(nazwa, CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa1 FROM fktBudzet_Par WHERE JK=1"));
                    }
                    finally { f.Close(); }
                }
                // No box from any of the three windows.
                Assert.Empty(boxes);
            }
            finally { CommonInfo.CurrentStringContext2 = rok; }
        }

        /// <summary>Fills a line of the income-tax algorithm of unit 1, fiscal year 2026 (a correcting revenue line) and saves it.</summary>
        static List<string> SaveTaxLine(string lp)
        {
            // Opens a new line, -1, of unit 1's income-tax algorithm for fiscal year 2026.
            using var f = new F_WynFinAlg_Add(1, "2026", -1);
            return Run(f, x =>
            {
                // Lp as given; an empty Lp leads to the refusal.
                Find(x, "tbLp").Text = lp;
                Find(x, "tbNazwa").Text = "Przychody niepodatkowe";
                // The algorithm text is stored as typed.
                Find(x, "tbAlgorytm").Text = "SM(760)";
                ((CheckBox)Find(x, "chTp2")).Checked = true;
                ((CheckBox)Find(x, "chTk1")).Checked = true;
                // Saving is expected to hide the form; otherwise the second step leaves through
                // btnExit.
                return Click(x, "btnSave");
            }, x => x.Visible == false || Click(x, "btnExit"));
        }

        [Fact]
        public void IncomeTaxAlgorithm_ALineIsStoredWithItsKindsAndOneWithoutItsNumberIsRefused()
        {
            // Empties fktPodA, so the first saved line is the only row.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktPodA");
            Assert.Empty(SaveTaxLine("3"));
            var row = CommonInfo.OpenSQLDataTable("SELECT * FROM fktPodA").Rows.Cast<DataRow>().Single();
            // Typ 2 and TypPK 1 come from the ticked chTp2 and chTk1; Uzytkownik holds the
            // fixture's login.
            Assert.Equal("1 2026 3 2 1 SM(760) admin", $"{row["JK"]} {row["RokObr"]} {row["Lp"]} {row["Typ"]} {row["TypPK"]} {row["Algorytm"]} {row["Uzytkownik"]}");

            // A line without Lp is refused with the 'Nie wszystkie pola' box.
            Assert.Contains(SaveTaxLine(string.Empty), b => b.Contains("Nie wszystkie pola"));
            // The refused line was not stored.
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fktPodA")));
        }

        /// <summary>Types a task into the grid of the budget tasks and saves it.</summary>
        static List<string> SaveTask(string symbol, string name)
        {
            // Opens the budget task list, which edits its rows in the grid itself.
            using var f = new F_Budzet_Zad();
            // The first step waits until the grid is bound to a BindingSource, which happens once
            // the list has loaded.
            var boxes = Run(f,
                x => ((DataGridView)Find(x, "dgMain")).DataSource is BindingSource,
                x => Click(x, "btnAdd"),
                x =>
                {
                    // The newly added row is the binding source's current one.
                    var bs = (BindingSource)((DataGridView)Find(x, "dgMain")).DataSource;
                    var row = (DataRowView)bs.Current;
                    row["Symbol"] = symbol;
                    row["Nazwa"] = name;
                    // EndEdit commits the typed values into the DataRow before the save reads the
                    // table.
                    bs.EndEdit();
                    // Saving either stores the row or shows a box, which Run answers.
                    return Click(x, "btnSave");
                },
                x => { x.Close(); return true; });
            // Returns the collected box texts.
            return boxes;
        }

        [Fact]
        public void BudgetTasks_ASavedTaskIsStoredWithItsAuthor()
        {
            // Empties fksBudzet_zad, so the saved task is the only row.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksBudzet_zad");
            // The symbol is given with spaces around it and is expected stored as 75023.
            var boxes = SaveTask(" 75023 ", "Administracja");

            // The message lists any boxes, so a failure shows their texts.
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var rows = CommonInfo.OpenSQLDataTable("SELECT * FROM fksBudzet_zad").Rows;
            Assert.Single(rows);
            Assert.Equal("75023", rows[0]["Symbol"]);
            // Uzytkownik holds the fixture's login.
            Assert.Equal("admin", rows[0]["Uzytkownik"]);
        }

        [Fact]
        public void BudgetPlan_AnExpenseLineIsStoredWithItsClassification()
        {
            // Empties fktBudzet_Plan, so the new line is the only row.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktBudzet_Plan");
            // Guid.Empty opens a new plan line of unit 1 for 202601.
            using var f = new F_Budzet_Plan_Add(1, "202601", Guid.Empty);
            var boxes = Run(f, x =>
            {
                Find(x, "tbDzial").Text = "750";
                Find(x, "tbRozdzial").Text = "75023";
                Find(x, "tbParagraf").Text = "4210";
                Find(x, "tbNazwa").Text = "Zakup materiałów";
                Find(x, "tbKwota").Text = "1234";
                ((CheckBox)Find(x, "chWyd")).Checked = true;
                // Saving is expected to close the form with OK in this single step.
                return Click(x, "btnSave");
            });

            Assert.Empty(boxes);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            var row = CommonInfo.OpenSQLDataTable("SELECT * FROM fktBudzet_Plan").Rows.Cast<DataRow>().Single();
            // CurrUID gives the UID of the row the form inserted.
            Assert.Equal(f.CurrUID, (Guid)row["UID"]);
            Assert.Equal(("750", "75023", "4210"), ((string)row["Dzial"], (string)row["Rozdzial"], (string)row["Paragraf"]));
            Assert.Equal(1234m, Convert.ToDecimal(row["Kwota"]));
            // With chWyd ticked, DW is stored as true.
            Assert.True((bool)row["DW"]);
            // The line belongs to the year the form was opened for.
            Assert.Equal("202601", row["RokObr"]);
        }

        [Fact]
        public void BudgetTasks_ATaskWithoutASymbolIsNotSaved()
        {
            // Empties fksBudzet_zad before the attempt.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksBudzet_zad");
            // A symbol of spaces only counts as empty: the 'Podaj symbol zadania' box appears and
            // no row is stored.
            var boxes = SaveTask("  ", "Bez symbolu");

            Assert.Contains(boxes, b => b.Contains("Podaj symbol zadania"));
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksBudzet_zad")));
        }

        /// <summary>A JPK_V7M (2) of unit 1 for 2025-12: the declaration part (a surplus of input tax, P_53 = 200, carried forward) and one sale.</summary>
        static JPK_V7M_2.JPK_V7M V7(params (string dowod, decimal netto, decimal vat)[] sprzedaz) => new JPK_V7M_2.JPK_V7M
        {
            Naglowek = new JPK_V7M_2.TNaglowek { DataWytworzeniaJPK = new DateTime(2026, 1, 10), NazwaSystemu = "SYRORIX-Net", CelZlozenia = new JPK_V7M_2.TCelZlozenia { Value = 1 }, KodUrzedu = "1471", Rok = 2025, Miesiac = 12 },
            Podmiot1 = new JPK_V7M_2.JPKPodmiot1 { OsobaNiefizyczna = new JPK_V7M_2.JPKPodmiot1OsobaNiefizyczna { NIP = "1112223344", PelnaNazwa = "Firma", Email = "biuro@firma.pl" } },
            Ewidencja = new JPK_V7M_2.TEwidencja
            {
                SprzedazWiersz = sprzedaz.Select((s, i) => new JPK_V7M_2.TSprzedazWiersz { LpSprzedazy = i + 1, NrKontrahenta = "5252525252", NazwaKontrahenta = "Odbiorca", DowodSprzedazy = s.dowod, DataWystawienia = new DateTime(2025, 12, 5), K_19 = s.netto, K_20 = s.vat }).ToList(),
                SprzedazCtrl = new JPK_V7M_2.TSprzedazCtrl { LiczbaWierszySprzedazy = sprzedaz.Length, PodatekNalezny = sprzedaz.Sum(s => s.vat) }
            }
        };

        /// <summary>Stores the file as tblDeklaracje's only row (Typ JPK_V7M, the given version) and returns its ID.</summary>
        static int StoredV7(byte wersja, JPK_V7M_2.JPK_V7M plik)
        {
            // Serializes with the program's own serializer, the same one the tests use to read
            // stored files back.
            var sw = new StringWriter();
            new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7M>().Serialize(sw, plik);
            // Removes every stored filing first, so the new row is the only one and MAX(ID) below
            // is its ID.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");
            // Okres '25M12' matches the year 2025 and month 12 that V7 writes into the header.
            using (var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblDeklaracje (Modul, JK, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc) VALUES ('SYRORIX', 1, 'J', 'JPK_V7M', @W, '1', '25M12', 'JPK_V7M 25M12', @Z)", CommonInfo.Conn))
            {
                // Wersja goes in as a TinyInt parameter; the edit form opens version 22 and
                // refuses version 20.
                cmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@W", SqlDbType.TinyInt) { Value = wersja });
                // The XML goes in as a parameter, so its quotes and markup need no escaping in the
                // SQL text.
                cmd.Parameters.AddWithValue("@Z", sw.ToString());
                cmd.ExecuteNonQuery();
            }
            // The only row's ID, since the table was emptied above.
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDeklaracje"));
        }

        [Fact]
        public void JpkV7_AJoinedFileAddsItsRowsAndTheMissingPartToTheStoredOne()
        {
            // The stored file has one sale, FV/1/12, of 100 net and 23 tax.
            var zapisany = V7(("FV/1/12", 100m, 23m));
            // The declaration part carries P_38 = 69, which is expected to survive the join.
            zapisany.Deklaracja = new JPK_V7M_2.TDeklaracja { NaglowekDekl = new JPK_V7M_2.TNaglowekDekl(), PozycjeSzczegolowe = new JPK_V7M_2.TPozycjeSzczegolowe { P_19 = 300, P_20 = 69, P_38 = 69, P_51 = 69 }, Pouczenia = 1 };
            // Stored as version 22.
            int id = StoredV7(22, zapisany);
            // The file to join is written to the temporary folder under a fixed name.
            string plik = Path.Combine(Path.GetTempPath(), "jpkv7_dolacz.xml");
            var sw = new StringWriter();
            // Two more sales of the same period: 150/34.5 and 50/11.5.
            new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7M>().Serialize(sw, V7(("FV/2/12", 150m, 34.5m), ("FV/3/12", 50m, 11.5m)));
            File.WriteAllText(plik, sw.ToString());

            // Opens the join for the stored row.
            using var f = new F_JPK_V7_Scal(id);
            // Waits until lblPlik has been filled on load, then types the path into tbPlik; the
            // '!= null' only lets the assignment stand inside the && chain.
            var boxes = Run(f, x => Find(x, "lblPlik").Text.Length > 0 && (Find(x, "tbPlik").Text = plik) != null && Click(x, "btnSave"));

            Assert.Empty(boxes);
            // A successful join closes the form with OK.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            var row = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblDeklaracje WHERE ID={id}").Rows[0];
            // Reads the joined file back from the same row.
            var wynik = new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7M>().Deserialize(new StringReader((string)row["Zawartosc"]));
            // The rows of both, numbered anew, their control totals summed; the declaration part of the stored file kept.
            Assert.Equal(new[] { (1, "FV/1/12"), (2, "FV/2/12"), (3, "FV/3/12") }, wynik.Ewidencja.SprzedazWiersz.Select(w => (w.LpSprzedazy, w.DowodSprzedazy)));
            // Three rows, and output tax 23 + 34.5 + 11.5 = 69.
            Assert.Equal((3, (decimal?)69m), (wynik.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy, wynik.Ewidencja.SprzedazCtrl.PodatekNalezny));
            // P_38 of the stored declaration part is kept.
            Assert.Equal(69, wynik.Deklaracja.PozycjeSzczegolowe.P_38);
            // 34.5 is written with two decimals as 34.50.
            Assert.Contains("<K_20>34.50</K_20>", (string)row["Zawartosc"]);
            // Uzytkownik holds the login name.
            Assert.Equal("admin", row["Uzytkownik"]);
        }

        [Fact]
        public void JpkV7_AFileOfAnotherPeriodIsNotJoined()
        {
            // A stored file of December with one sale.
            int id = StoredV7(22, V7(("FV/1/12", 100m, 23m)));
            // The stored XML before the attempt, compared as a string afterwards.
            string before = (string)CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={id}");
            var inny = V7(("FV/1/11", 10m, 2.3m));
            // The file to join is for November, while the stored one is for December.
            inny.Naglowek.Miesiac = 11;
            string plik = Path.Combine(Path.GetTempPath(), "jpkv7_inny.xml");
            var sw = new StringWriter();
            new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7M>().Serialize(sw, inny);
            File.WriteAllText(plik, sw.ToString());

            using var f = new F_JPK_V7_Scal(id);
            // Saving is refused with a box, so the second step closes the form through btnExit.
            var boxes = Run(f, x => Find(x, "lblPlik").Text.Length > 0 && (Find(x, "tbPlik").Text = plik) != null && Click(x, "btnSave"), x => Click(x, "btnExit"));

            // The refusal names the other period.
            Assert.Contains(boxes, b => b.Contains("innego okresu"));
            // A refused join does not close the form with OK.
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            // The stored content is unchanged.
            Assert.Equal(before, (string)CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={id}"));
        }
        /// <summary>Unit 1 (tax office 1471 or none) with its JPK_V7 algorithm of version 22 (register 1's sales at 23% into K_19/K_20,
        /// register 2's purchases into K_42/K_43) and an invoice of each in the registers of 202601.</summary>
        static void RegistersV7(bool taxOffice)
        {
            // Starts from Books' setup of office, unit and customers.
            Books(taxOffice);
            // Removes all algorithm rows, for JPK_V7 and VAT-7 alike.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktVat7");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, K, V, Typ, Rejestry, StawkiVAT) VALUES (1, 'V7', 22, 1, 19, 20, 1, '1', '23')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, K, V, Typ, Rejestry) VALUES (1, 'V7', 22, 2, 42, 43, 2, '2')");
            // A sale of 100 net and 23 tax in register 1 and a purchase of 200 net and 46 tax in
            // register 2.
            foreach (var (rejestr, dowod, netto, vat) in new[] { (1, "FV/1", "100", "23"), (2, "FZ/7", "200", "46") })
            {
                Guid uid = Guid.NewGuid();
                // The entries carry VatOkrSpr 202601, which AddV7 picks as the source period while
                // the file is for December 2025.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestr (UID, JK, NRej, VatOkrSpr, Faktura, DataWystawienia) VALUES ('{uid}', 1, {rejestr}, '202601', '{dowod}', '20251215')");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, Kwota, KwotaVAT) VALUES ('{uid}', '23', {netto}, {vat})");
            }
        }

        /// <summary>Runs the JPK_V7 calculation of unit 1 for December 2025 from the registers of 202601.</summary>
        static List<string> AddV7(F_JPK_V7_Add f) => Run(f, x =>
        {
            // Waits until the form has filled in its defaults on load.
            if (Find(x, "tbRok").Text.Length == 0)
                return false;
            // The file's year and month, separate from the source period chosen below.
            Find(x, "tbRok").Text = "2025";
            Find(x, "tbMies").Text = "12";
            ((ComboBox)Find(x, "cbOkrOd")).SelectedValue = "202601";
            // The second step passes when saving closed the form with OK; otherwise it leaves
            // through btnExit.
            return Click(x, "btnSave");
        }, x => x.DialogResult == DialogResult.OK || Click(x, "btnExit"));

        [Fact]
        public void JpkV7_TheRegistersOfAPeriodGoIntoTheFileAndTheSurplusIsCarriedForward()
        {
            // Registers and algorithm with office 1471.
            RegistersV7(taxOffice: true);
            using var f = new F_JPK_V7_Add(1);
            // Calculates and stores the file.
            var boxes = AddV7(f);

            Assert.Empty(boxes);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // f.ID is the stored row's ID.
            var row = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblDeklaracje WHERE ID={f.ID}").Rows[0];
            // Type JPK_V7M, period 25M12, version 22.
            Assert.Equal(("JPK_V7M", "25M12", 22), ((string)row["Typ"], (string)row["Okres"], Convert.ToInt32(row["Wersja"])));
            var plik = new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7M>().Deserialize(new StringReader((string)row["Zawartosc"]));
            // The office code from office 91 and the NIP without dashes.
            Assert.Equal(("1471", "1112223344"), (plik.Naglowek.KodUrzedu, plik.Podmiot1.OsobaNiefizyczna.NIP));
            var sprzedaz = plik.Ewidencja.SprzedazWiersz.Single();
            // The sale maps into K_19/K_20 as the algorithm line says.
            Assert.Equal(("FV/1", (decimal?)100m, (decimal?)23m), (sprzedaz.DowodSprzedazy, sprzedaz.K_19, sprzedaz.K_20));
            var zakup = plik.Ewidencja.ZakupWiersz.Single();
            // The purchase maps into K_42/K_43.
            Assert.Equal(("FZ/7", (decimal?)200m, (decimal?)46m), (zakup.DowodZakupu, zakup.K_42, zakup.K_43));
            // The declaration totals: P_38 is the output tax, P_48 the input tax, P_51 the tax to
            // pay, P_53 the surplus and P_62 the part carried forward.
            var poz = plik.Deklaracja.PozycjeSzczegolowe;
            // Output tax 23 against input tax 46: nothing to pay, a surplus of 23 carried forward.
            Assert.Equal((23, 46, 0, 23, 23), (poz.P_38, poz.P_48, poz.P_51, poz.P_53, poz.P_62));
        }

        [Fact]
        public void JpkV7_WithoutTheTaxOfficeCodeStoresNothing()
        {
            // Same registers without a tax office.
            RegistersV7(taxOffice: false);
            using var f = new F_JPK_V7_Add(1);
            var boxes = AddV7(f);

            // The refusal names the missing tax office code.
            Assert.Contains(boxes, b => b.Contains("Brak kodu urzędu skarbowego"));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            // No file stored.
            Assert.Equal(0, Declarations());
        }

        /// <summary>The file of V7 with a declaration part: a surplus of input tax (P_53 = 200) carried forward.</summary>
        static JPK_V7M_2.JPK_V7M V7Nadwyzka()
        {
            // One sale of 435 net and 100 tax.
            var plik = V7(("FV/1/12", 435m, 100m));
            // A declaration part with input tax 300 against output tax 100: nothing to pay and 200
            // carried forward.
            plik.Deklaracja = new JPK_V7M_2.TDeklaracja
            {
                NaglowekDekl = new JPK_V7M_2.TNaglowekDekl(),
                PozycjeSzczegolowe = new JPK_V7M_2.TPozycjeSzczegolowe { P_19 = 435, P_20 = 100, P_37 = 435, P_38 = 100, P_42 = 1304, P_43 = 300, P_48 = 300, P_51 = 0, P_53 = 200, P_62 = 200 },
                Pouczenia = 1
            };
            // Returned ready to be stored by StoredV7.
            return plik;
        }

        [Fact]
        public void JpkV7Edit_TheEditedRefundIsWrittenBackIntoTheStoredFile()
        {
            // Stored as version 22, which the edit form opens.
            int id = StoredV7(22, V7Nadwyzka());
            // Opens the stored file of unit 1 for editing.
            using var f = new F_JPK_V7_Edit(1, id);
            var boxes = Run(f, x =>
            {
                // P_53 shows 200 once the stored file has been loaded into the form.
                if (Find(x, "P_53").Text != "200")
                    return false;
                // A phone number, a refund of 150 out of the surplus, and the option of ch56.
                Find(x, "tbTelefon").Text = "221234567";
                Find(x, "P_54").Text = "150";
                ((RadioButton)Find(x, "ch56")).Checked = true;
                // Saving is expected to close the form with OK.
                return Click(x, "btnSave");
            });

            Assert.Empty(boxes);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // Reads the edited row back.
            var row = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblDeklaracje WHERE ID={id}").Rows[0];
            // The edit stamps the login name.
            Assert.Equal("admin", row["Uzytkownik"]);
            var plik = new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7M>().Deserialize(new StringReader((string)row["Zawartosc"]));
            var poz = plik.Deklaracja.PozycjeSzczegolowe;
            // 150 of the surplus of 200 refunded in 25 days, the rest carried forward; the rest of the file as it was.
            Assert.Equal((150, (byte?)1, (byte?)null, 50), (poz.P_54, poz.P_56, poz.P_55, poz.P_62));
            // Fields that were not edited keep their stored values.
            Assert.Equal((200, 100, 300), (poz.P_53, poz.P_38, poz.P_48));
            // The phone number goes into the entity's data.
            Assert.Equal("221234567", plik.Podmiot1.OsobaNiefizyczna.Telefon);
            // Header values keep their stored values.
            Assert.Equal(("1471", (byte)1), (plik.Naglowek.KodUrzedu, plik.Naglowek.CelZlozenia.Value));
            // The sale row is still there, and only once.
            Assert.Single(plik.Ewidencja.SprzedazWiersz);
        }

        [Fact]
        public void JpkV7Edit_AFileOfAnUnknownVersionIsNotOpenedNorChanged()
        {
            // The same file stored as version 20, which the edit form does not support.
            int id = StoredV7(20, V7Nadwyzka());
            string before = (string)CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={id}");
            using var f = new F_JPK_V7_Edit(1, id);
            // Run is given no steps: it only answers boxes, so the form must close by itself for
            // Run to return.
            var boxes = Run(f);

            // The refusal names version 20.
            Assert.Contains(boxes, b => b.Contains("wersji 20 nie jest wspierana"));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            // The stored content is unchanged.
            Assert.Equal(before, (string)CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={id}"));
        }

        /// <summary>Unit 1's VAT-7 algorithm (sales at 23% into K_19/K_20, register 2's purchases into K_45/K_46) and two invoices of 202601.</summary>
        static void Registers(bool algorithm)
        {
            // Empties stored filings, register entries and all algorithm rows; with algorithm
            // false, fktVat7 stays empty.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje; DELETE FROM fktRejestrSzcz; DELETE FROM fktRejestr; DELETE FROM fktVat7");
            if (algorithm)
            {
                // Version 20 of TypD '7': sales of register 1 at 23% go into K_19/K_20.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, K, V, Typ, Rejestry, StawkiVAT) VALUES (1, '7', 20, 1, 19, 20, 1, '1', '23')");
                // Purchases of register 2 go into K_45/K_46, for every rate.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, K, V, Typ, Rejestry) VALUES (1, '7', 20, 2, 45, 46, 2, '2')");
            }
            // 100.004 net is expected in the file as 100, rounded to two decimals.
            foreach (var (rejestr, dowod, netto, vat) in new[] { (1, "FV/1", "100.004", "23"), (2, "FZ/7", "200", "46") })
            {
                Guid uid = Guid.NewGuid();
                // This setup fills NrDok and DataDok where RegistersV7 fills Faktura and
                // DataWystawienia.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestr (UID, JK, NRej, VatOkrSpr, NrDok, DataDok) VALUES ('{uid}', 1, {rejestr}, '202601', '{dowod}', '20260110')");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, Kwota, KwotaVAT) VALUES ('{uid}', '23', {netto}, {vat})");
            }
        }

        [Fact]
        public void JpkVat_TheRegistersOfThePeriodGoIntoTheStoredFileByTheVat7Algorithm()
        {
            // Registers with the VAT-7 algorithm.
            Registers(algorithm: true);
            // The JPK_VAT form for unit 1 and 202601.
            using var f = new P88_JPK.F_JPK_FK(1, "202601");
            // One click of btnSave builds and stores the file.
            var boxes = Run(f, x => Click(x, "btnSave"));

            Assert.Empty(boxes);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // CurrID is the stored row's ID.
            var row = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblDeklaracje WHERE ID={f.CurrID}").Rows[0];
            // Type JPK_VAT with TypDok 'J'.
            Assert.Equal(("JPK_VAT", "J"), ((string)row["Typ"], (string)row["TypDok"]));
            // Deserialized with the version 3 classes.
            var jpk = new lanroVio.XmlSerializer<JPK_VAT_3.JPK_VAT_3>().Deserialize(new StringReader((string)row["Zawartosc"]));
            var sprzedaz = jpk.SprzedazWiersz.Single();
            // 100.004 comes back as 100.
            Assert.Equal(("FV/1", 100m, 23m), (sprzedaz.DowodSprzedazy, sprzedaz.K_19, sprzedaz.K_20));
            var zakup = jpk.ZakupWiersz.Single();
            Assert.Equal(("FZ/7", 200m, 46m), (zakup.DowodZakupu, zakup.K_45, zakup.K_46));
            // The control totals hold the tax of the single sale and the single purchase.
            Assert.Equal((23m, 46m), (jpk.SprzedazCtrl.PodatekNalezny, jpk.ZakupCtrl.PodatekNaliczony));
        }

        [Fact]
        public void JpkVat_WithoutTheVat7AlgorithmStoresNothing()
        {
            // Registers without any algorithm.
            Registers(algorithm: false);
            using var f = new P88_JPK.F_JPK_FK(1, "202601");
            // Saving is refused with a box, so the second step closes the form through btnExit.
            var boxes = Run(f, x => Click(x, "btnSave"), x => Click(x, "btnExit"));

            // The refusal names the missing VAT-7 algorithm.
            Assert.Contains(boxes, b => b.Contains("Brak algorytmu VAT-7"));
            Assert.Equal(0, Declarations());
            // CurrID stays -1 when nothing was stored.
            Assert.Equal(-1, f.CurrID);
        }

        [Fact]
        public void Vat7_TheReturnIsCountedFromTheRegistersByTheAlgorithmWithTheTaxCarriedForward()
        {
            // No algorithm rows from Registers; the six lines inserted below take their place.
            Registers(algorithm: false);
            // Office 91 and the unit's data are set here, since Books is not called.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksUrzedyWykaz WHERE ID=91; INSERT INTO fksUrzedyWykaz (ID, KodU, Nazwa) VALUES (91, '1471', 'US Test')");
            CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET UrzSkarbowyID=91, NIP='111-222-33-44', NazwaFirmy='Firma', OsobaFizyczna=0 WHERE JK=1");
            // Sales at 23% (register 1) into P19/P20, purchases (register 2) into P42/P43, the tax carried from the last period into
            // P39, the input tax (lines 2 and 3) into P48, the tax due (1 - 4) into P51 and the surplus (4 - 1) into P53.
            foreach (var (lp, k, v, typ, rejestry, suma, zp, dodatnia) in new[] { (1, "19", "20", 0, "'1'", "NULL", 0, 0), (2, "42", "43", 0, "'2'", "NULL", 0, 0),
                (3, "NULL", "39", 2, "NULL", "NULL", 1, 0), (4, "NULL", "48", 2, "NULL", "'+2+3'", 0, 0), (5, "NULL", "51", 2, "NULL", "'+1-4'", 0, 1), (6, "NULL", "53", 2, "NULL", "'+4-1'", 0, 1) })
                CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, K, V, Typ, Rejestry, Suma, ZP, Dodatnia)
                    VALUES (1, '7', 20, {lp}, {k}, {v}, {typ}, {rejestry}, {suma}, {zp}, {dodatnia})");
            // The VAT-7 form of unit 1.
            using var f = new F_Vat7_Add(1);
            var boxes = Run(f, x =>
            {
                // Waits until the form is shown.
                if (!x.Visible)
                    return false;
                // Return for month 1 of 2026, counted from the registers of 202601 to 202601.
                Find(x, "tbRok").Text = "2026";
                Find(x, "tbMies").Text = "1";
                ((ComboBox)Find(x, "cbOkrOd")).SelectedValue = "202601";
                ((ComboBox)Find(x, "cbOkrDo")).SelectedValue = "202601";
                Find(x, "tbKwota").Text = "10";
                // Saving is expected to close the form with OK; otherwise the second step leaves
                // through btnExit.
                return Click(x, "btnSave");
            }, x => x.DialogResult == DialogResult.OK || Click(x, "btnExit"));

            Assert.Empty(boxes);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            var row = CommonInfo.OpenSQLDataTable("SELECT * FROM tblDeklaracje").Rows.Cast<DataRow>().Single();
            // Okres 26M01 for January 2026.
            Assert.Equal(("VAT-7", "26M01"), ((string)row["Typ"], (string)row["Okres"]));
            // Maps each child of PozycjeSzczegolowe to its text, by local name.
            var poz = XDocument.Parse((string)row["Zawartosc"]).Descendants().Single(e => e.Name.LocalName == "PozycjeSzczegolowe").Elements()
                .ToDictionary(e => e.Name.LocalName, e => e.Value);
            Assert.Equal(("100", "23", "200", "46", "10", "56", "33"), (poz["P_19"], poz["P_20"], poz["P_42"], poz["P_43"], poz["P_39"], poz["P_48"], poz["P_53"]));
            Assert.False(poz.ContainsKey("P_51"));
        }

        /// <summary>A saved VAT-7 return gives the ID of its stored row (F_SprXML goes to that row), not the window's placeholder.</summary>
        [Fact]
        public void Vat7_TheSavedReturnGivesTheIDOfItsStoredRow()
        {
            // Registers with the VAT-7 algorithm, without going through Books.
            Registers(algorithm: true);
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksUrzedyWykaz WHERE ID=91; INSERT INTO fksUrzedyWykaz (ID, KodU, Nazwa) VALUES (91, '1471', 'US Test')");
            CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET UrzSkarbowyID=91, NIP='111-222-33-44', NazwaFirmy='Firma', OsobaFizyczna=0 WHERE JK=1");
            // A VAT-7 row of 25M12 already exists, so the new row is not the first one and its ID
            // differs from a placeholder.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDeklaracje (Modul, JK, TypDok, Typ, Wersja, Cel, Okres, Plik) VALUES ('SYRORIX', 1, 'D', 'VAT-7', 20, '1', '25M12', 'BRAK')");
            // The same form and steps as in the return test.
            using var f = new F_Vat7_Add(1);
            var boxes = Run(f, x =>
            {
                if (!x.Visible)
                    return false;
                Find(x, "tbRok").Text = "2026";
                Find(x, "tbMies").Text = "1";
                ((ComboBox)Find(x, "cbOkrOd")).SelectedValue = "202601";
                ((ComboBox)Find(x, "cbOkrDo")).SelectedValue = "202601";
                Find(x, "tbKwota").Text = "10";
                return Click(x, "btnSave");
            }, x => x.DialogResult == DialogResult.OK || Click(x, "btnExit"));

            Assert.Empty(boxes);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // f.ID must match the row of 26M01.
            Assert.Equal(Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ID FROM tblDeklaracje WHERE Okres='26M01'")), f.ID);
        }

        [Fact]
        public void Vat7Edit_AFieldChangedIsStoredAndTheSendingStatusCleared()
        {
            // Empties tblDeklaracje, so the inserted return is the only row.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");
            // A stored return with Status 300 and RefID set, and two fields in PozycjeSzczegolowe.
            CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO tblDeklaracje (Modul, JK, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Status, RefID)
                VALUES ('SYRORIX', 1, 'D', 'VAT-7', 20, '1', '26M01', 'BRAK', '<Deklaracja xmlns=""http://crd.gov.pl/x""><PozycjeSzczegolowe><P_19>100</P_19><P_20>23</P_20></PozycjeSzczegolowe></Deklaracja>', 300, 'abc')");
            // The inserted row's ID.
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDeklaracje"));
            using var f = new F_Vat7_Edit(1, id);
            var boxes = Run(f, x =>
            {
                // The grid of the return's fields.
                var dg = (DataGridView)Find(x, "dgPola");
                // The grid lists each element by its path below the root, here
                // 'PozycjeSzczegolowe/P_20'.
                var wiersz = dg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Pole"].Value == "PozycjeSzczegolowe/P_20");
                // P_20 is changed from 23 to 24 through the Wartość cell.
                wiersz.Cells["Wartość"].Value = "24";
                // Saving writes the change back into Zawartosc.
                return Click(x, "btnSave");
            });

            Assert.Empty(boxes);
            var row = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblDeklaracje WHERE ID={id}").Rows[0];
            XNamespace ns = "http://crd.gov.pl/x";
            // The namespace of the stored XML is kept on the edited element.
            Assert.Equal("24", (string)XDocument.Parse((string)row["Zawartosc"]).Root.Element(ns + "PozycjeSzczegolowe").Element(ns + "P_20"));
            // Both Status and RefID are cleared to DBNull by the save.
            Assert.Equal((DBNull.Value, DBNull.Value), (row["Status"], row["RefID"]));
        }

        /// <summary>
        /// Unit 1 with its address and tax office 1471, fiscal year 2025 with the chart 100 (and 100-01 under it), 700, 800 and, all
        /// approved: the opening balance (100-01 Wn 1000 / 800 Ma 1000), November's FV/11 (100-01 Wn 40 / 700 Ma 40) and December's
        /// FV/12 (100-01 Wn 300 / 700 Ma 300), its entries at the journal positions 3 and 4 when numbered.
        /// </summary>
        static void BooksKR(bool numbered)
        {
            // Empties filings, ledger, batches and chart, and removes only the test's own keys
            // from the shared lists: voucher type FV, office 91 and voivodeship 7.
            CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM tblDeklaracje; DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont;
                DELETE FROM fksTypyDow WHERE Typ='FV'; DELETE FROM fksUrzedyWykaz WHERE ID=91; DELETE FROM fksWojewodztwa WHERE IDWojewodztwa=7");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksUrzedyWykaz (ID, KodU, Nazwa) VALUES (91, '1471', 'US Test')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksWojewodztwa (IDWojewodztwa, Nazwa) VALUES (7, 'mazowieckie')");
            // Fills unit 1's identity and address together with office 91 and voivodeship 7.
            CommonInfo.ExecuteNonQuerySQL(@"UPDATE fksJednKalk SET UrzSkarbowyID=91, IDWojewodztwa=7, NIP='111-222-33-44', NazwaFirmy='Firma', Powiat='Warszawa',
                GminaDzielnica='Mokotów', Miasto='Warszawa', Poczta='Warszawa', KodPocztowy='02-001', Ulica='Prosta', NrDomu='1' WHERE JK=1");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FV', 'Faktura sprzedaży')");
            // Adds fiscal year 2025 to tblOkresySpraw only when it is missing.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2025'")) == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2025', 0, '20250101', '20251231')");
            // The chart accounts get known UIDs, so the entry lines can point at them through
            // UID_fktPlanKont.
            var konta = new Dictionary<string, Guid> { ["100"] = Guid.NewGuid(), ["100-01"] = Guid.NewGuid(), ["700"] = Guid.NewGuid(), ["800"] = Guid.NewGuid() };
            // Each account is entered for 2025 with the name 'Konto' and its code.
            foreach (var k in konta)
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES ('{k.Value}', 1, '2025', '{k.Key}', 'Konto {k.Key}', 0)");
            // nr numbers the batches 1, 2 and 3 in the order below; ++nr is evaluated before Opis
            // uses nr, so Opis reads 'Paczka 1' and so on.
            int nr = 0;
            // Each tuple gives the opening flag, period, voucher, date, debit account, credit
            // account, amount and the debit line's journal position.
            foreach (var (bo, okres, dowod, data, wn, ma, kwota, poz) in new[] { (1, "202501", "BO", "20250101", "100-01", "800", 1000, "NULL"),
                (0, "202511", "FV/11", "20251120", "100-01", "700", 40, "1"), (0, "202512", "FV/12", "20251215", "100-01", "700", 300, numbered ? "3" : "NULL") })
            {
                // One batch and one voucher per tuple.
                Guid paczka = Guid.NewGuid(), d = Guid.NewGuid();
                // DataZatw is set on every batch, so all three are approved.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataZatw, Opis, BO) VALUES ('{paczka}', {++nr}, 1, '{okres}', '{data}', 'Paczka {nr}', {bo})");
                // The voucher's dates all equal the tuple's date.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, Typ, DataDow, DataOperacji, DataKs) VALUES ('{d}', '{paczka}', 1, '{dowod}', 'FV', '{data}', '{data}', '{data}')");
                // The credit's position is written as the SQL expression 'n+1', so FV/11 gets 1
                // and 2 and FV/12 gets 3 and 4; a NULL position leaves both lines NULL.
                CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Konto, Strona, Kwota, Tresc, Uzytkownik, PozDziennika) VALUES
                    ('{d}', '{konta[wn]}', '{wn}', 1, {kwota}, 'Sprzedaż', 'admin', {poz}), ('{d}', '{konta[ma]}', '{ma}', 0, {kwota}, 'Sprzedaż', 'admin', {(poz == "NULL" ? poz : poz + "+1")})");
            }
        }

        [Fact]
        public void JpkKr_TheApprovedEntriesGoIntoTheFileWithTheAccountsBalances()
        {
            // Books of 2025 with FV/12 numbered in the journal.
            BooksKR(numbered: true);
            using var f = new F_JPK_KR_Add(1);
            // Calculates and stores the file for December 2025.
            var boxes = AddJpk(f);

            Assert.Equal(DialogResult.OK, f.DialogResult);
            // Reads the stored row by the ID the form gives.
            var row = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblDeklaracje WHERE ID={f.ID}").Rows[0];
            // Okres holds the date range of December 2025 as text.
            Assert.Equal(("JPK_KR", "2025-12-01 - 2025-12-31"), ((string)row["Typ"], (string)row["Okres"]));
            var xml = XDocument.Parse((string)row["Zawartosc"]);
            // Returns a child element's value by local name, or null when there is none, which
            // lets the test check for missing elements.
            Func<XElement, string, string> pole = (e, n) => e.Elements().SingleOrDefault(c => c.Name.LocalName == n)?.Value;
            // Keys the ZOiS entries by account code; ToDictionary would throw on an account listed
            // twice.
            var zois = xml.Root.Elements().Where(e => e.Name.LocalName == "ZOiS").ToDictionary(e => pole(e, "KodKonta"));
            // 100 has an account under it, so only 100-01 stands for it; the balance is the opening one and the year's turnovers to December.
            Assert.Equal(new[] { "100-01", "700", "800" }, zois.Keys.OrderBy(k => k));
            // The line of 100-01, which stands for 100.
            var kasa = zois["100-01"];
            Assert.Equal(("100", "-01", "Konto 100", "bilansowe"), (pole(kasa, "KodKategorii"), pole(kasa, "KodPodkategorii"), pole(kasa, "OpisKategorii"), pole(kasa, "TypKonta")));
            // Opening 1000, December 300, year to date 40 + 300 = 340, balance 1000 + 340 = 1340.
            Assert.Equal(new[] { 1000m, 300m, 340m, 1340m }, new[] { "BilansOtwarciaWinien", "ObrotyWinien", "ObrotyWinienNarast", "SaldoWinien" }
                .Select(n => Kwota(pole(kasa, n))));
            // 700 has no opening: 40 + 300 = 340 on the credit side.
            Assert.Equal(340m, Kwota(pole(zois["700"], "SaldoMa")));
            // 700 has no account under it, so it has no subcategory.
            Assert.Null(pole(zois["700"], "KodPodkategorii"));
            // The journal and the account entries hold December's voucher only.
            var dziennik = xml.Root.Elements().Where(e => e.Name.LocalName == "Dziennik").ToList();
            // FV/11 belongs to November, so only FV/12's two entries are in December's journal.
            Assert.Equal(new[] { "FV/12", "FV/12" }, dziennik.Select(e => pole(e, "NrDowoduKsiegowego")));
            // Exactly one control element.
            var ctrl = xml.Root.Elements().Single(e => e.Name.LocalName == "KontoZapisCtrl");
            // Two account entries, 300 on each side, written with two decimals.
            Assert.Equal(("2", "300.00", "300.00"), (pole(ctrl, "LiczbaWierszyKontoZapisj"), pole(ctrl, "SumaWinien"), pole(ctrl, "SumaMa")));
            // Boxes are not required to be empty here, but none may report a missing item, an
            // error or an exception.
            Assert.DoesNotContain(boxes, b => b.StartsWith("Brak") || b.Contains("Błąd") || b.Contains("Exception"));
        }

        [Fact]
        public void JpkKr_AnEntryWithoutItsJournalPositionStoresNothing()
        {
            // FV/12's lines get no journal position.
            BooksKR(numbered: false);
            using var f = new F_JPK_KR_Add(1);
            // The form refuses and AddJpk's second step closes it through btnExit.
            var boxes = AddJpk(f);

            // The refusal names an entry without a journal number.
            Assert.Contains(boxes, b => b.Contains("bez naliczonego numeru dziennika"));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            // Nothing stored.
            Assert.Equal(0, Declarations());
        }

        [Fact]
        public void JpkKr_AMonthWithoutEntriesWritesItsCreditSumAsZero()
        {
            BooksKR(numbered: true);
            // Deletes December's voucher and its lines, leaving the month without entries.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs IN (SELECT UID FROM fktDowodyKs WHERE NrDow='FV/12'); DELETE FROM fktDowodyKs WHERE NrDow='FV/12'");
            using var f = new F_JPK_KR_Add(1);
            // The same calculation for December.
            AddJpk(f);

            // The file is stored even for an empty month.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            var xml = XDocument.Parse((string)CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={f.ID}"));
            var ctrl = xml.Root.Elements().Single(e => e.Name.LocalName == "KontoZapisCtrl");
            // SumaMa is written as 0.00 rather than left out.
            Assert.Equal("0.00", ctrl.Elements().Single(c => c.Name.LocalName == "SumaMa").Value);
        }

        /// <summary>Runs the form of unit 1 for December 2025 (the period 202512 where it asks for one, its first bank account where it asks for
        /// one); closes the summary it prints.</summary>
        static List<string> AddJpk(Form f)
        {
            // The finally runs once Run returns or throws and closes the summary windows the forms
            // print.
            try
            {
                return Run(f, x =>
                {
                    // An empty cbJedn means the form has not loaded its units yet, so the step is
                    // tried again.
                    if (((ComboBox)Find(x, "cbJedn")).Items.Count == 0)
                        return false;
                    // Only some forms have a bank list; where it exists, its first account is
                    // chosen.
                    if (x.Controls.Find("cbBank", true).FirstOrDefault() is ComboBox bank)
                        bank.SelectedIndex = 0;
                    // Forms with a period list get 202512; the others get December's first and
                    // last day in their date pickers.
                    if (x.Controls.Find("cbOkres", true).FirstOrDefault() is ComboBox okres)
                        okres.SelectedValue = "202512";
                    else
                    {
                        ((gnCommonControls.gnDateTimePicker)Find(x, "dtpDataOd")).Value = new DateTime(2025, 12, 1);
                        ((gnCommonControls.gnDateTimePicker)Find(x, "dtpDataDo")).Value = new DateTime(2025, 12, 31);
                    }
                    // Saving either stores the file or shows a box, which Run answers.
                    return Click(x, "btnSave");
                }, x => x.DialogResult == DialogResult.OK || Click(x, "btnExit"));
            }
            finally
            {
                // Matched by type name, so the report window of any program's assembly is closed.
                foreach (var p in Application.OpenForms.Cast<Form>().Where(p => p.GetType().Name == "F_PrintFR").ToList())
                    p.Close();
            }
        }

        /// <summary>BooksKR's, with the bank account 130 of unit 1 and its entries: the opening balance 500, November's 100 in,
        /// December's 200 in and 50 out, and 30 out in a batch not approved.</summary>
        static void BooksWB()
        {
            // BooksKR's books with journal positions, to which the bank data is added.
            BooksKR(numbered: true);
            // Empties unit 1's own banks and the customer list.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksBankiWlasne WHERE JK=1; DELETE FROM tblKlienci");
            // Own bank 1 of unit 1, whose ledger account is 130.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto, KontoK) VALUES (1, 1, 'Bank', '12 1020 0000', '130')");
            // The customer named in every bank line.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (Nazwa_Firmy) VALUES ('Kunde')");
            // The new customer's ID, the largest one in the table.
            int kunde = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(IDOdbiorcy) FROM tblKlienci"));
            // Batch numbers continue from 11 after BooksKR's 1 to 3, so the vouchers are WB/11 to
            // WB/15.
            int nr = 10;
            // Opening 500, 100 in November, 200 in and 50 out in December, and 30 out in December
            // in a batch that is not approved.
            foreach (var (bo, zatw, data, przeciw, kwota) in new[] { (1, true, "20250101", "800", 500), (0, true, "20251120", "201", 100),
                (0, true, "20251210", "201", 200), (0, true, "20251220", "402", -50), (0, false, "20251222", "402", -30) })
            {
                Guid paczka = Guid.NewGuid(), d = Guid.NewGuid();
                // OkrSpr is the date's first six characters, for example 202512; the unapproved
                // batch gets DataZatw NULL.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataZatw, BO) VALUES ('{paczka}', {++nr}, 1, '{data.Substring(0, 6)}', {(zatw ? "'" + data + "'" : "NULL")}, {bo})");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, Typ, DataDow, DataKs) VALUES ('{d}', '{paczka}', 1, 'WB/{nr}', 'FV', '{data}', '{data}')");
                // A positive amount debits 130 and credits the counter account; a negative one
                // swaps the sides and uses the absolute value.
                CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, Konto, Strona, Kwota, Tresc, IDKontrahenta) VALUES
                    ('{d}', '130', {(kwota > 0 ? 1 : 0)}, {Math.Abs(kwota)}, 'Operacja {nr}', {kunde}), ('{d}', '{przeciw}', {(kwota > 0 ? 0 : 1)}, {Math.Abs(kwota)}, NULL, NULL)");
            }
        }

        [Fact]
        public void JpkWb_TheBankAccountsApprovedEntriesOfTheRangeGoIntoTheStatement()
        {
            // The bank books on top of BooksKR.
            BooksWB();
            // The bank statement form of unit 1.
            using var f = new F_JPK_WB_Add(1);
            // The ledger's 720 is 500 + 100 + 200 - 50 - 30, while the statement leaves out the
            // unapproved -30 and comes to 750; the box asking about the difference is answered OK.
            var boxes = AddJpk(f);

            // The ledger account (720 with the batch not approved) differs from the statement (750): asked, and answered to go on.
            Assert.Contains(boxes, b => b.StartsWith("Saldo konta: 720"));
            // After the question the file is stored.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // Reads the stored row by the form's ID.
            var row = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblDeklaracje WHERE ID={f.ID}").Rows[0];
            Assert.Equal(("JPK_WB", "2025-12-01 - 2025-12-31"), ((string)row["Typ"], (string)row["Okres"]));
            var xml = XDocument.Parse((string)row["Zawartosc"]);
            Func<XElement, string, string> pole = (e, n) => e.Elements().SingleOrDefault(c => c.Name.LocalName == n)?.Value;
            // Returns the root's children with a given local name.
            Func<string, IEnumerable<XElement>> czesci = n => xml.Root.Elements().Where(e => e.Name.LocalName == n);
            // The number is written with a PL prefix in front of the stored account number.
            Assert.Equal("PL12 1020 0000", pole(xml.Root, "NumerRachunku"));
            var salda = czesci("Salda").Single();
            // Start of December: 500 + 100 = 600; end: 600 + 200 - 50 = 750.
            Assert.Equal((600m, 750m), (Kwota(pole(salda, "SaldoPoczatkowe")), Kwota(pole(salda, "SaldoKoncowe"))));
            // The running balance per row: 600 + 200 = 800, then 800 - 50 = 750; WB/13 and WB/14
            // are December's approved entries.
            Assert.Equal(new[] { ("Kunde", "Operacja 13", 200m, 800m), ("Kunde", "Operacja 14", -50m, 750m) }, czesci("WyciagWiersz")
                .Select(w => (pole(w, "NazwaPodmiotu"), pole(w, "OpisOperacji"), Kwota(pole(w, "KwotaOperacji")), Kwota(pole(w, "SaldoOperacji")))));
            var ctrl = czesci("WyciagCtrl").Single();
            // Two rows; debits of 50 and credits of 200.
            Assert.Equal(("2", 50m, 200m), (pole(ctrl, "LiczbaWierszy"), Kwota(pole(ctrl, "SumaObciazen")), Kwota(pole(ctrl, "SumaUznan"))));
        }

        /// <summary>Find 56: a purpose of 200 (the field takes three digits) overflows the header's sbyte; the error still reaches the
        /// handler's caller, but the progress window is closed.</summary>
        [Fact]
        public void JpkWb_AnErrorInTheCalculationClosesTheProgressWindow()
        {
            // The same bank books.
            BooksWB();
            using var f = new F_JPK_WB_Add(1);
            // A purpose of 200 is typed before the form is shown.
            Find(f, "tbCel").Text = "200";
            // Run records the exception text among the boxes.
            var boxes = AddJpk(f);
            // Collects any progress windows still open, then closes them, so a failure does not
            // leave them for later tests.
            var left = Application.OpenForms.OfType<lanroVio.F_ProgressForm>().ToList();
            left.ForEach(p => p.Close());

            Assert.Contains(boxes, b => b.StartsWith("System.OverflowException"));
            Assert.Empty(left);
            // Nothing stored after the error.
            Assert.Equal(0, Declarations());
        }

        [Fact]
        public void JpkFiles_AStatementMadeInTheFilingsWindowPassesItsSchemaCheckAndOneWithoutItsTotalsFailsIt()
        {
            // The bank books with one account.
            BooksWB();
            // The start sets the module from its licence; the window lists the module's filings.
            CommonInfo.ModuleName = "SYRORIX";
            // The filings window as the Sprawozdania menu opens it for JPK_WB; its add button opens F_JPK_WB_Add.
            using var f = new F_SprXML(F_SprXML.typSpr.JPK_WB);
            // The add form is driven by the steps and must not be answered with OK.
            Driven.Add(typeof(F_JPK_WB_Add));
            // The same holds for the validator, whose result the steps read.
            Driven.Add(typeof(P88_JPK.F_WalidatorXML));
            // One list of validator errors per check.
            var bledy = new List<List<string>>();
            // Returns the add form or validator opened last, or null when neither is open.
            Func<Form> okno = () => Application.OpenForms.Cast<Form>().LastOrDefault(o => o is F_JPK_WB_Add || o is P88_JPK.F_WalidatorXML);
            // Waits for the validator, records its errors and closes it; used after each check.
            Func<Form, bool> sprawdz = x =>
            {
                // The check runs when the validator is shown; its result line then holds text.
                if (!(okno() is P88_JPK.F_WalidatorXML w) || w.Controls.OfType<Label>().Single().Text == "")
                    return false;
                // Errors is copied into a list that is kept after the validator closes.
                bledy.Add(w.Errors.ToList());
                w.Close();
                return true;
            };
            List<string> boxes;
            try
            {
                // The filings window is the dialog; the add form and validator open from it.
                boxes = Run(f, x =>
                {
                    // Waits until the filings window is shown.
                    if (!x.Visible)
                        return false;
                    // The click is posted with BeginInvoke, so this step returns at once; called
                    // directly, the modal add form would keep Run busy and the next step, which
                    // fills that form, could never run.
                    x.BeginInvoke(new Action(() => Click(x, "btnAdd")));
                    return true;
                }, x =>
                {
                    // Waits until the add form is open and has loaded its units.
                    if (!(okno() is F_JPK_WB_Add a) || ((ComboBox)Find(a, "cbJedn")).Items.Count == 0)
                        return false;
                    ((ComboBox)Find(a, "cbBank")).SelectedIndex = 0;
                    ((gnCommonControls.gnDateTimePicker)Find(a, "dtpDataOd")).Value = new DateTime(2025, 12, 1);
                    ((gnCommonControls.gnDateTimePicker)Find(a, "dtpDataDo")).Value = new DateTime(2025, 12, 31);
                    // Saving asks about the balance difference, which Run answers, and then stores
                    // the file.
                    return Click(a, "btnSave");
                }, x => okno() == null && ((DataGridView)Find(x, "dgMain")).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) == 1 && Click(x, "btnCheckXML"), sprawdz, x =>
                {
                    // The same file without its control totals.
                    var xml = XDocument.Parse((string)CommonInfo.ReturnSingleValueFromSQL("SELECT Zawartosc FROM tblDeklaracje"));
                    // Removes WyciagCtrl from the stored XML, the only row in tblDeklaracje.
                    xml.Root.Elements().Single(e => e.Name.LocalName == "WyciagCtrl").Remove();
                    // Writes the stripped XML back to every row, which is just the one.
                    using (var cmd = new Microsoft.Data.SqlClient.SqlCommand("UPDATE tblDeklaracje SET Zawartosc=@Z", CommonInfo.Conn))
                    {
                        cmd.Parameters.AddWithValue("@Z", xml.ToString());
                        cmd.ExecuteNonQuery();
                    }
                    // Checks again; sprawdz then reads the second result.
                    return Click(x, "btnCheckXML");
                }, sprawdz, x => Click(x, "btnExit"));
            }
            finally
            {
                Driven.Clear();
                // Closes report windows and any validator still open, also after a failure.
                foreach (var p in Application.OpenForms.Cast<Form>().Where(p => p.GetType().Name == "F_PrintFR" || p is P88_JPK.F_WalidatorXML).ToList())
                    p.Close();
            }

            // The balance question was asked and answered.
            Assert.Contains(boxes, b => b.StartsWith("Saldo konta: 720"));
            // The stored filing is JPK_WB.
            Assert.Equal("JPK_WB", (string)CommonInfo.ReturnSingleValueFromSQL("SELECT Typ FROM tblDeklaracje"));
            // Two checks ran.
            Assert.Equal(2, bledy.Count);
            // The file as made has no schema errors.
            Assert.Empty(bledy[0]);
            // The file without its control totals fails on WyciagCtrl.
            Assert.Contains(bledy[1], b => b.Contains("WyciagCtrl"));
        }

        [Fact]
        public void ViuDo_TheOssRegistersOfTheQuarterGoIntoTheReturnPerCountryAndRateAndAYearBefore2021IsRefused()
        {
            // Books' office, unit and customers; its WDT register rows are left as they are.
            Books(taxOffice: true);
            // Rates: DE 19 (Podpowiadac 1) and 7 (Podpowiadac 0), FR 20 (Podpowiadac 1).
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslVAT WHERE IDKraju IN ('DE', 'FR'); INSERT INTO tslVAT (VAT, IDKraju, Podpowiadac) VALUES ('19', 'DE', 1), ('7', 'DE', 0), ('20', 'FR', 1)");
            // The OSS registers: 9 of goods, 10 of services.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksGrupyRej (GRej, Nazwa, Typ) VALUES (9, 'OSS towary', 9), (10, 'OSS usługi', 10); INSERT INTO fksWykazRej (NRej, Nazwa, GRej) VALUES (9, 'OSS T', 9), (10, 'OSS U', 10)");
            // The customers' IDs, read back by country.
            int de = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT IDOdbiorcy FROM tblKlienci WHERE IDKraju='DE'"));
            int fr = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT IDOdbiorcy FROM tblKlienci WHERE IDKraju='FR'"));
            // Goods to Germany at 19 and 7 %, services to France at 20 % in the first quarter, and more to France in April.
            foreach (var (rej, klient, data, vat, netto, podatek) in new[] { (9, de, "20260110", "19", "100", "19"), (9, de, "20260301", "19", "50", "9.50"),
                (9, de, "20260215", "7", "50", "3.50"), (10, fr, "20260320", "20", "200", "40"), (10, fr, "20260401", "20", "500", "100") })
            {
                Guid uid = Guid.NewGuid();
                // The OSS entries carry only DataDostawy, which places them in a quarter; the
                // April entry falls outside the first quarter.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestr (UID, JK, NRej, IDKontrahenta, DataDostawy) VALUES ('{uid}', 1, {rej}, {klient}, '{data}')");
                // The amounts go into KwotaW and KwotaWVAT here, not into Kwota and KwotaVAT.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, KwotaW, KwotaWVAT) VALUES ('{uid}', '{vat}', {netto}, {podatek})");
            }
            // The filings window as the Sprawozdania menu opens it for VIU-DO; its add button opens F_VIUDO_Add.
            CommonInfo.ModuleName = "SYRORIX";
            // The filings window opened for VIU-DO.
            using var f = new F_SprXML(F_SprXML.typSpr.VIUDO);
            // The add form is driven by the steps and must not be answered with OK.
            Driven.Add(typeof(F_VIUDO_Add));
            // Returns the open add form, or null when none is open.
            Func<F_VIUDO_Add> okno = () => Application.OpenForms.OfType<F_VIUDO_Add>().FirstOrDefault();
            List<string> boxes;
            try
            {
                boxes = Run(f, x =>
                {
                    // Waits until the filings window is shown.
                    if (!x.Visible)
                        return false;
                    // Posted with BeginInvoke for the same reason as in the JPK_WB test: the modal
                    // add form must not keep this step busy.
                    x.BeginInvoke(new Action(() => Click(x, "btnAdd")));
                    return true;
                }, x =>
                {
                    // Waits until the add form has filled in its year.
                    if (!(okno() is F_VIUDO_Add a) || Find(a, "tbRok").Text == "")
                        return false;
                    // A year before 2021 is refused with 'Nie wszystkie pola…'.
                    Find(a, "tbRok").Text = "2020";
                    ((ComboBox)Find(a, "cbKwartal")).SelectedIndex = 0;
                    // Click returns true, so the run moves on to the retry.
                    return Click(a, "btnSave");
                }, x =>
                {
                    // Nothing stored after the refusal, checked inside the run before the retry.
                    Assert.Equal(0, Declarations());
                    // The same add form is retried with 2026, first quarter.
                    Find(okno(), "tbRok").Text = "2026";
                    return Click(okno(), "btnSave");
                }, x => okno() == null && ((DataGridView)Find(x, "dgMain")).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) == 1 && Click(x, "btnExit"));
            }
            finally
            {
                Driven.Clear();
            }

            // Apart from loading messages, the refusal is the only box.
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes.Where(b => !b.Contains("Ładowanie")));
            // One return stored.
            var row = CommonInfo.OpenSQLDataTable("SELECT * FROM tblDeklaracje").Rows.Cast<DataRow>().Single();
            // Okres 26K01 for the first quarter of 2026, TypDok 'D'.
            Assert.Equal(("VIU-DO", "26K01", "D"), ((string)row["Typ"], (string)row["Okres"], (string)row["TypDok"]));
            var xml = XDocument.Parse((string)row["Zawartosc"]);
            // Finds elements by local name anywhere in the document.
            Func<string, IEnumerable<XElement>> czesci = n => xml.Descendants().Where(e => e.Name.LocalName == n);
            // Reads a required child's text by local name.
            Func<XElement, string, string> pole = (e, n) => e.Elements().Single(c => c.Name.LocalName == n).Value;
            // DE 19%: 100 + 50 + 19 + 9.50 = 178.50 with tax 28.50; DE 7%: 50 + 3.50 = 53.50 with
            // 3.50; FR 20%: 200 + 40 = 240 with 40. The April 500 stays out.
            Assert.Equal(new[] { "DE GOODS STANDARD 19.00 178.50 28.50", "DE GOODS REDUCED 7.00 53.50 3.50", "FR SERVICES STANDARD 20.00 240.00 40.00" },
                czesci("OSSVATReturnDetail").Select(d => $"{pole(d.Parent.Parent, "MSCONCountryCode")} {pole(d, "SupplyType")} {d.Elements().Single(c => c.Name.LocalName == "VATRate").Attribute("type").Value} {pole(d, "VATRate")} {pole(d, "TaxableAmount")} {pole(d, "VATAmount")}"));
            // DE 28.50 + 3.50 = 32.00; FR 40.00.
            Assert.Equal(new[] { "DE 32.00", "FR 40.00" }, czesci("MSCONBalance").Select(b => pole(b, "MSCONCountryCode") + " " + pole(b, "BalanceOfVATDue")));
            // Goods 32, services 40, total 32 + 40 = 72.
            Assert.Equal(("32.00", "40.00", "72.00"), (czesci("GrandTotalMSIDGoods").Single().Value, czesci("GrandTotalMSIDServices").Single().Value, czesci("TotalAmountOfVATDue").Single().Value));
            // Year, quarter number and the NIP without dashes.
            Assert.Equal(("2026", "1", "1112223344"), (czesci("Rok").Single().Value, czesci("Kwartal").Single().Value, czesci("NIP").Single().Value));
        }

        /// <summary>
        /// Parses amounts as written in the XML, with a point, whatever the machine's culture.
        /// </summary>
        static decimal Kwota(string s) => decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture);

        [Fact]
        public void JpkKrPd_TheAccountsTheirCustomersSubLedgersAndTheJournalGoIntoTheFile()
        {
            // Books of 2025 with journal positions.
            BooksKR(numbered: true);
            // The only customer, with its NIP in NIP_BEZ.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKlienci; INSERT INTO tblKlienci (Nazwa_Firmy, IDKraju, NIP_BEZ) VALUES ('Kunde', 'DE', 'DE123456789')");
            int kunde = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(IDOdbiorcy) FROM tblKlienci"));
            // 700 is settled per customer, and Kunde's are its entries; the vouchers are numbered in the register of entries.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=2 WHERE Konto='700'");
            // All 700 lines belong to that customer.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktDowodyKsSzcz SET IDKontrahenta={kunde} WHERE Konto='700'");
            // NrEwid numbers the vouchers, 2 for FV/12 and 1 for the others; Uzytkownik becomes
            // the journal's D_9.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKs SET Uzytkownik='admin', NrEwid=CASE WHEN NrDow='FV/12' THEN 2 ELSE 1 END");
            // Adds period 202512 only when missing.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202512'")) == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202512', '20251201', '20251231')");
            using var f = new F_JPK_KR_PD_Add(1);
            // Calculates and stores the file for December 2025.
            var boxes = AddJpk(f);

            Assert.Equal(DialogResult.OK, f.DialogResult);
            var row = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblDeklaracje WHERE ID={f.ID}").Rows[0];
            Assert.Equal("JPK_KR_PD", (string)row["Typ"]);
            var xml = XDocument.Parse((string)row["Zawartosc"]);
            Func<XElement, string, string> pole = (e, n) => e.Elements().SingleOrDefault(c => c.Name.LocalName == n)?.Value;
            // Keys the ZOiS7 lines by account code S_1; ordinal ordering below puts '100' before
            // '100-01' and '700' before '700-…'.
            var zois = xml.Descendants().Where(e => e.Name.LocalName == "ZOiS7").ToDictionary(e => pole(e, "S_1"));
            // 100 holds 100-01's entries; Kunde's line of 700 stands under it with the period's 300 and the year's 340.
            Assert.Equal(new[] { "100", "100-01", "700", "700-" + kunde, "800" }, zois.Keys.OrderBy(k => k, StringComparer.Ordinal));
            // 100-01's parent is 100; opening 1000, December 300, year and balance 1000 + 340 =
            // 1340.
            Assert.Equal(("100", 1000m, 300m, 1340m, 1340m), (pole(zois["100-01"], "S_3"), Kwota(pole(zois["100-01"], "S_4")), Kwota(pole(zois["100-01"], "S_6")),
                Kwota(pole(zois["100-01"], "S_8")), Kwota(pole(zois["100-01"], "S_10"))));
            // 100 carries its sub-account's balance.
            Assert.Equal(1340m, Kwota(pole(zois["100"], "S_10")));
            // The customer's line of 700 has 300 in December and 40 + 300 = 340 in the year.
            Assert.Equal(("700", 300m, 340m), (pole(zois["700-" + kunde], "S_3"), Kwota(pole(zois["700-" + kunde], "S_7")), Kwota(pole(zois["700-" + kunde], "S_11"))));
            // The journal holds December's voucher with its two entries, the customer's account with its number.
            var dziennik = xml.Descendants().Where(e => e.Name.LocalName == "Dziennik").Single();
            // The journal entry's voucher FV/12 and user admin.
            Assert.Equal(("FV/12", "admin"), (pole(dziennik, "D_4"), pole(dziennik, "D_9")));
            // The customer's account appears with its suffix in the entries.
            Assert.Equal(new[] { "100-01", "700-" + kunde }, dziennik.Elements().Where(e => e.Name.LocalName == "KontoZapis").Select(e => pole(e, "Z_3")));
            var ctrl = xml.Descendants().Single(e => e.Name.LocalName == "Ctrl");
            // One voucher, two entries, 300 on each side.
            Assert.Equal(("1", "2", 300m, 300m), (pole(ctrl, "C_1"), pole(ctrl, "C_3"), Kwota(pole(ctrl, "C_4")), Kwota(pole(ctrl, "C_5"))));
            // No box may report a missing item, an error or an exception.
            Assert.DoesNotContain(boxes, b => b.StartsWith("Brak") || b.Contains("Błąd") || b.Contains("Exception"));
        }

        [Fact]
        public void JpkKrPd_OpenedWithoutAUnitTheFileIsMadeForTheUnitTheListShows()
        {
            // Books with journal positions and the voucher user set.
            BooksKR(numbered: true);
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKs SET Uzytkownik='admin'");
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202512'")) == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202512', '20251201', '20251231')");
            // -1 opens the form without a unit; the unit list's selection, unit 1, is used.
            using var f = new F_JPK_KR_PD_Add(-1);
            AddJpk(f);

            // The stored file belongs to unit 1.
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tblDeklaracje WHERE ID={f.ID}")));
        }

        [Fact]
        public void MultiColumnDefinition_ANewRowShowsAndTakesTheNextNumber()
        {
            // Empties cells, rows, columns and names of the multi-column definitions, children
            // first.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fkrSprDef_Komorka; DELETE FROM fkrSprDef_Wiersz; DELETE FROM fkrSprDef_Kolumna; DELETE FROM fkrSprDef_Nazwa");
            Guid zest = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Nazwa (UID, JK, NrSpr, Nazwa) VALUES ('{zest}', 1, 1, 'Koszty')");
            // Row 1 exists for 2026, so the next number is 2.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Wiersz (UID_SprDef, RokObr, Wiersz, Nazwa) VALUES ('{zest}', '2026', 1, 'Materiały')");
            string numer = null;
            // 'W' for a row, Guid.Empty for a new one, under definition zest of 2026.
            using var f = new F_ZestW_Def_Add("W", 1, "2026", Guid.Empty, zest);
            var boxes = Run(f, x =>
            {
                // tbNumer is read before anything is typed, so it holds the number the form
                // proposes.
                numer = Find(x, "tbNumer").Text;
                Find(x, "tbNazwa").Text = "Razem";
                return Click(x, "btnSave");
            }, x => x.Visible == false || Click(x, "btnExit"));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("2", numer);
            // UIDins is the UID of the row the form inserted.
            Assert.Equal("2 Razem", string.Join(",", CommonInfo.OpenSQLDataTable($"SELECT Wiersz, Nazwa FROM fkrSprDef_Wiersz WHERE UID='{f.UIDins}'").Rows.Cast<DataRow>().Select(r => $"{r["Wiersz"]} {r["Nazwa"]}")));
            Assert.Empty(boxes);
        }

        [Fact]
        public void Reports_TheirPeriodListHoldsTheYearsPeriodsAndTheRegistersOnesTheWholeYear()
        {
            // Adds period 202512 only when missing, so the lists have a period outside the fiscal
            // year to leave out.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202512'")) == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202512', '20251201', '20251231')");
            string rok = CommonInfo.CurrentStringContext2;
            // The reports take the fiscal year from CurrentStringContext2.
            CommonInfo.CurrentStringContext2 = "202601";
            // F_PrintFR from the assembly of the budget forms.
            var okno = typeof(F_Budzet_RozksV).Assembly.GetType("FRPrintingForm.F_PrintFR");
            var boxes = new List<string>();
            using var timer = SyrorixTests.WatchBoxes(boxes);
            try
            {
                // As the Zestawienia menu opens them: the general ledger, and the sales register.
                foreach (var (raport, okresy) in new[] { ("fk_KsiegaG", "202601"), ("fk_RejSS", "ROK OBROTOWY 202601") })
                {
                    // Created by reflection with a value of its nested enum zest.
                    using var f = (Form)Activator.CreateInstance(okno, Enum.Parse(okno.GetNestedType("zest"), raport));
                    try
                    {
                        f.Show();
                        Application.DoEvents();
                        var cb = (ComboBox)Find(f, "cbOkres");
                        // The general ledger lists 202601 only; the register report also has the
                        // whole-year entry 'ROK OBROTOWY 202601'.
                        Assert.Equal(okresy, string.Join(" ", ((DataTable)cb.DataSource).Rows.Cast<DataRow>().Select(r => r["Symbol"])));
                        // 202601 is preselected in both.
                        Assert.Equal("202601", cb.SelectedValue);
                    }
                    finally { f.Close(); }
                }
                // No box while opening either report.
                Assert.Empty(boxes);
            }
            finally { CommonInfo.CurrentStringContext2 = rok; }
        }

        [Fact]
        public void MultiColumnDefinition_ALastYearsDefinitionIsCopiedIntoThisYearButNotOntoItself()
        {
            // Empties the multi-column definitions before copying.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fkrSprDef_Komorka; DELETE FROM fkrSprDef_Wiersz; DELETE FROM fkrSprDef_Kolumna; DELETE FROM fkrSprDef_Nazwa");
            // The years to choose from (2026 only for this test: the other tests' fiscal year is 202601).
            var lata = new[] { "2025", "2026" }.Where(rok => Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='{rok}'")) == 0).ToList();
            foreach (var rok in lata)
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('{rok}', 0, '{rok}0101', '{rok}1231')");
            // UIDs of the definition, its row and its column.
            Guid zest = Guid.NewGuid(), w = Guid.NewGuid(), k = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Nazwa (UID, JK, NrSpr, Nazwa) VALUES ('{zest}', 1, 1, 'Koszty')");
            // Row 1 and column 1 exist only for 2025.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Wiersz (UID, UID_SprDef, RokObr, Wiersz, Nazwa) VALUES ('{w}', '{zest}', '2025', 1, 'Materiały')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Kolumna (UID, UID_SprDef, RokObr, Kolumna, Nazwa) VALUES ('{k}', '{zest}', '2025', 1, 'Rok')");
            // Their cell holds WnO(401*).
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Komorka (UID_Wiersz, UID_Kolumna, Algorytm) VALUES ('{w}', '{k}', 'WnO(401*)')");
            // Lists 2026's rows with their cells' algorithms, or an empty string when there is
            // none.
            Func<string> wiersze2026 = () => string.Join(",", CommonInfo.OpenSQLDataTable($@"SELECT w.Nazwa, c.Algorytm FROM fkrSprDef_Wiersz w
                LEFT JOIN fkrSprDef_Komorka c ON c.UID_Wiersz = w.UID WHERE w.UID_SprDef='{zest}' AND w.RokObr='2026'").Rows.Cast<DataRow>().Select(r => $"{r["Nazwa"]} {r["Algorytm"]}"));
            var boxes = new List<string>();
            using var timer = SyrorixTests.WatchBoxes(boxes);
            // The copy dialog: the source year chosen, then "Kopiuj".
            string zrodlo = null;
            // The copy dialog is modal and opens inside btnWczytInna_Click, so a timer fills and
            // confirms it.
            using var kopia = new System.Windows.Forms.Timer { Interval = 100 };
            kopia.Tick += (s, e) =>
            {
                // Takes only a visible dialog that has not been answered yet.
                var d = Application.OpenForms.OfType<F_ZestW_Def_Kopia>().FirstOrDefault(x => x.Visible && x.DialogResult == DialogResult.None);
                if (d == null) return;
                try
                {
                    // zrodlo is read when the timer ticks, so the value set before each click is
                    // the year chosen.
                    SyrorixTests.Field<ComboBox>(d, "cbRok").SelectedValue = zrodlo;
                    SyrorixTests.Invoke(d, "BKopiuj_Click");
                }
                catch (Exception ex)
                {
                    // An exception closes the dialog so the handler call returns, and its message
                    // fails Assert.Empty.
                    boxes.Add(ex.Message);
                    d.Close();
                }
            };
            // Starts before the first copy.
            kopia.Start();
            // The definition window of 2026 for unit 1.
            using var f = new F_ZestW_Def("2026", 1, zest);
            try
            {
                f.Show();
                Application.DoEvents();
                // Copying 2026 onto itself adds nothing.
                zrodlo = "2026";
                SyrorixTests.Invoke(f, "btnWczytInna_Click");
                Assert.Equal("", wiersze2026());
                // Copying 2025 brings the row and its cell into 2026.
                zrodlo = "2025";
                SyrorixTests.Invoke(f, "btnWczytInna_Click");
                Assert.Equal("Materiały WnO(401*)", wiersze2026());
                Assert.Empty(boxes);
            }
            finally
            {
                f.Close();
                // Removes the years this test added, even after a failure.
                foreach (var rok in lata)
                    CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblOkresySpraw WHERE Symbol='{rok}'");
            }
        }

        /// <summary>Unit 1's batch of 202601 (open), its voucher and the entries given (account, side, amount).</summary>
        static (Guid paczka, Guid dowod) Voucher(params (string konto, int strona, decimal kwota)[] zapisy)
        {
            // The batch is always number 1 and the voucher FZ/1, and neither is approved.
            Guid p = Guid.NewGuid(), d = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{p}', 1, 1, '202601')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataKs) VALUES ('{d}', '{p}', 1, 'FZ/1', '20260115')");
            int lp = 0;
            // Amounts are written with the invariant culture, so the SQL always gets a point as
            // the decimal separator.
            foreach (var (konto, strona, kwota) in zapisy)
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, Konto, Strona, Kwota, Tresc) VALUES ('{d}', {++lp}, '{konto}', {strona}, {kwota.ToString(System.Globalization.CultureInfo.InvariantCulture)}, 'Materiały')");
            // Returns both UIDs for callers that need the voucher.
            return (p, d);
        }

        [Fact]
        public void Rb27zz_ThePlansIncomeLineIsCountedFromItsAccountsWithWhatWasTransferred()
        {
            // Empties plans, accounts, the stored Rb-27ZZ and the ledger.
            CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fktBudzet_Konta; DELETE FROM fktBudzet_Plan; DELETE FROM fktBudzet_27zz;
                DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki");
            Guid doch = Guid.NewGuid();
            // One income line, paragraph 2350, with a plan of 800.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktBudzet_Plan (UID, JK, RokObr, Dzial, Rozdzial, Paragraf, Kwota, DW, SP) VALUES ('{doch}', 1, '202601', '750', '75011', '2350', 800, 0, 0)");
            // Debits of 221 as kind 4, credits of 221 as kind 1, debits of 222 as kind 3.
            CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fktBudzet_Konta (UID, UID_fktBudzet_Plan, Konto, Strona, Znak, Typ) VALUES
                ('{Guid.NewGuid()}', '{doch}', '221', 1, '+', 4), ('{Guid.NewGuid()}', '{doch}', '221', 0, '+', 1), ('{Guid.NewGuid()}', '{doch}', '222', 1, '+', 3)");
            // One voucher: 500 debit and 200 credit on 221, 150 debit on 222, and 150 credit on
            // 130, which no plan line reads.
            Voucher(("221", 1, 500m), ("221", 0, 200m), ("222", 1, 150m), ("130", 0, 150m));
            // As the Budżet menu opens it: the program's year, period and unit.
            string rok = CommonInfo.CurrentStringContext2;
            CommonInfo.CurrentStringContext2 = "202601";
            // Empty periods and unit -1, as from the menu.
            var f = new F_Budzet_Rb27zz(string.Empty, string.Empty, -1);
            var boxes = new List<string>();
            using var timer = SyrorixTests.WatchBoxes(boxes);
            try
            {
                // Shown before the private count handler is invoked.
                f.Show();
                Application.DoEvents();
                // Counts the line.
                f.GetType().GetMethod("btnNal_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                // dt is the form's private result table.
                var r = SyrorixTests.Field<DataTable>(f, "dt").Rows.Cast<DataRow>().Single();
                // plan 800, receivables 500, executed 200 (all in the period), transferred 150, still due 300, no overpayment
                Assert.Equal("2350 800 500 200 150 300 0 200", string.Join(" ", new[] { "Paragraf", "P4", "P5", "P6", "P8", "P9", "P11", "MM" }.Select(c => r[c] is decimal d ? d.ToString("0") : r[c].ToString())));
                // No box during the count.
                Assert.Empty(boxes);

                // "Wyeksportuj XML": the report's file, saved where the save dialog is pointed.
                string plik = Path.Combine(Path.GetTempPath(), "Rb27zz_" + Guid.NewGuid().ToString("N") + ".xml");
                // Flags for the private fields read below.
                const BindingFlags Ukryte = BindingFlags.NonPublic | BindingFlags.Instance;
                // The save dialog opens modally inside btnXML_Click, so a timer types the file
                // name and presses its save button.
                using var zapis = new System.Windows.Forms.Timer { Interval = 100 };
                zapis.Tick += (s, e) =>
                {
                    // Modal, visible forms whose private 'owner' field holds a FileDialog belong
                    // to the save dialog; its name box and save button are reached through
                    // FileDialog's private fields.
                    foreach (var d in Application.OpenForms.Cast<Form>().Where(b => b.Modal && b.Visible).ToList())
                        if (d.GetType().GetField("owner", Ukryte)?.GetValue(d) is FileDialog dlg)
                        {
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Ukryte).GetValue(dlg)).Text = plik;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", Ukryte).GetValue(dlg)).PerformClick();
                        }
                };
                // Starts before the export.
                zapis.Start();
                try
                {
                    // Exports the counted line as XML to the chosen path.
                    SyrorixTests.Invoke(f, "btnXML_Click");
                    // Pozycja is the report's single line.
                    var poz = XDocument.Load(plik).Descendants().Single(e => e.Name.LocalName == "Pozycja");
                    Func<string, string> pole = n => poz.Elements().Single(x => x.Name.LocalName == n).Value;
                    // Parses numbers with the invariant culture and prints them without decimals;
                    // values that are not numbers are compared as text.
                    Assert.Equal("235 0 800 500 200 150 300", string.Join(" ", new[] { "Paragraf", "P4", "PL", "NA", "DW", "DP", "NO" }.Select(n => decimal.TryParse(pole(n), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var k) ? k.ToString("0") : pole(n))));
                }
                finally { File.Delete(plik); }
                // No box during the export.
                Assert.Empty(boxes);
            }
            finally
            {
                // Closes the window and restores the fiscal year even on failure.
                f.Close();
                CommonInfo.CurrentStringContext2 = rok;
            }
        }

        [Fact]
        public void RozksV_TheVouchersInputVatIsSharedAmongItsTeam4EntriesAndNoMaskShowsNothing()
        {
            // Empties the ledger and unit 1's 2026 chart.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont WHERE JK=1 AND RokObr='2026'");
            // Names for 401 and 402.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa) VALUES (1, '2026', '401', 'Zużycie materiałów'), (1, '2026', '402', 'Usługi obce')");
            // Voucher 1: 401 60 and 402 40 on the debit side, VAT 23 on 225, 123 credit on 201.
            Voucher(("401", 1, 60m), ("402", 1, 40m), ("225", 1, 23m), ("201", 0, 123m));
            // Voucher 2 has no line on 225, so it has no VAT to share.
            Voucher(("402", 1, 10m), ("201", 0, 10m));
            string rok = CommonInfo.CurrentStringContext2;
            // The form takes the year from CurrentStringContext2.
            CommonInfo.CurrentStringContext2 = "2026";
            var boxes = new List<string>();
            using var timer = SyrorixTests.WatchBoxes(boxes);
            // Shown without a modal loop, so its tables can be read.
            var f = new F_Budzet_RozksV();
            try
            {
                f.Show();
                Application.DoEvents();
                // 225* picks the VAT accounts and 4* the expense accounts; leaving tbKonto1 runs
                // the count.
                Find(f, "tbKonto").Text = "225*";
                Find(f, "tbKonto1").Text = "4*";
                SyrorixTests.Invoke(f, "tbKonto1_Leave");
                // 23 × 60 / 100 = 13.80 to 401 and 23 × 40 / 100 = 9.20 to 402.
                var konta = SyrorixTests.Field<DataTable>(f, "dt").Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Nazwa"]} {r["Kwota"]:0.00}");
                // Replace turns a decimal comma into a point, for cultures that write one.
                Assert.Equal(new[] { "401 Zużycie materiałów 13.80", "402 Usługi obce 9.20" }, konta.Select(k => k.Replace(',', '.')));
                // The detail table holds one line.
                var d = SyrorixTests.Field<DataTable>(f, "dtDetail").Rows.Cast<DataRow>().Single();
                // It carries the VAT 23, the cost 60, its share 13.80 and the voucher FZ/1.
                Assert.Equal((23m, 60m, 13.80m, "FZ/1"), ((decimal)d["KwotaV"], (decimal)d["KwotaK"], (decimal)d["Kwota"], (string)d["NrDow"]));

                // Without the expenses' mask nothing is counted.
                Find(f, "tbKonto1").Text = "";
                SyrorixTests.Invoke(f, "tbKonto1_Leave");
                // An empty expense mask leaves the accounts table empty.
                Assert.Empty(SyrorixTests.Field<DataTable>(f, "dt").Rows);
                // No box in either count.
                Assert.Empty(boxes);
            }
            finally
            {
                // Closes the form and restores the fiscal year.
                f.Close();
                CommonInfo.CurrentStringContext2 = rok;
            }
        }

        [Fact]
        public void Batch54_Team4DebitsGetTheirTeam5AccountAnd490OnceAndOnlyWhenConfirmed()
        {
            // Empties the ledger and unit 1's 2026 chart.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont WHERE JK=1 AND RokObr='2026'");
            // 401 has its team-5 account 501-401 and 402 has none; 490 is the settlement account.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa) VALUES (1, '2026', '401', 'Zużycie materiałów'), (1, '2026', '501-401', 'Koszty działalności - materiały'), (1, '2026', '490', 'Rozliczenie kosztów'), (1, '2026', '402', 'Usługi obce')");
            // Unit 1's Konto490 names 490; the finally sets it back to NULL.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET Konto490='490' WHERE JK=1");
            // 80 debit on 401 and 5 debit on 402, each against 201.
            var (_, dowod) = Voucher(("401", 1, 80m), ("201", 0, 80m), ("402", 1, 5m), ("201", 0, 5m));
            // Links each line to its 2026 chart account.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKsSzcz SET UID_fktPlanKont = (SELECT k.UID FROM fktPlanKont k WHERE k.JK=1 AND k.RokObr='2026' AND k.Konto = fktDowodyKsSzcz.Konto)");
            string rok = CommonInfo.CurrentStringContext2;
            CommonInfo.CurrentStringContext2 = "2026";
            var boxes = new List<string>();
            // answer is read on each tick, so switching it changes how the next confirmation is
            // answered.
            var answer = DialogResult.No;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Answers only message boxes, found by type name, with the current answer.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            // Lists the lines after the four given (lp above 4) with account, side, amount and the
            // account of the line they came from through UID_ROR.
            Func<string> zapisy = () => string.Join(", ", CommonInfo.OpenSQLDataTable($@"SELECT s.Konto, s.Strona, s.Kwota, z.Konto AS Zrodlo FROM fktDowodyKsSzcz s
                LEFT JOIN fktDowodyKsSzcz z ON z.UID = s.UID_ROR WHERE s.UID_fktDowodyKs='{dowod}' AND s.lp > 4 ORDER BY s.lp").Rows.Cast<DataRow>()
                .Select(r => $"{r["Konto"]} {r["Strona"]} {r["Kwota"]:0} {r["Zrodlo"]}".Trim()));
            // The batch list, shown without a modal loop.
            var f = new F_Paczki();
            try
            {
                f.Show();
                Application.DoEvents();
                // Answered No: nothing is added.
                SyrorixTests.Invoke(f, "cmsOpcje_54_Click");
                Assert.Equal("", zapisy());
                answer = DialogResult.Yes;
                // Answered Yes: the lines are added.
                SyrorixTests.Invoke(f, "cmsOpcje_54_Click");
                // 402 has no account of team 5 ending in its number: it stays as it is.
                Assert.Equal("501-401 1 80 401, 490 0 80", zapisy());
                // A third run adds nothing, because the 401 line already has its team-5 lines.
                SyrorixTests.Invoke(f, "cmsOpcje_54_Click");
                Assert.Equal("501-401 1 80 401, 490 0 80", zapisy());
                // Three confirmations, one per run, and no other box.
                Assert.Equal(3, boxes.Count(b => b.Contains("zespołu 5")));
                Assert.Equal(3, boxes.Count);

                // The batch list's check of teams 4 and 5 (its "Zg45"): 5 against 4 leaves 402's 5.00, 5 against 490 nothing.
                using var zg = new F_Dowody45(1, "202601", Guid.Empty, 0);
                zg.Show();
                Application.DoEvents();
                var r = SyrorixTests.Field<DataTable>(zg, "dt").Rows.Cast<DataRow>().Single();
                // Wn4 = 80 + 5 = 85, Wn5 = 80, R5_4 = 80 - 85 = -5, Ma490 = 80, R5_490 = 80 - 80 =
                // 0.
                Assert.Equal("85 80 -5 80 0", string.Join(" ", new[] { "Wn4", "Wn5", "R5_4", "Ma490", "R5_490" }.Select(c => $"{r[c]:0}")));
                zg.Close();
                // The check shows no box.
                Assert.Equal(3, boxes.Count);
            }
            finally
            {
                f.Close();
                CommonInfo.CurrentStringContext2 = rok;
                // Clears Konto490 again, so later tests see the unit without it.
                CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET Konto490=NULL WHERE JK=1");
            }
        }

        /// <summary>An incoming KSeF invoice as the download stores it (module SYRORIX, unit 1, kind K), written on 12 January 2026.</summary>
        static void KSeFPrzychodzaca(string nrKSeF, string xml)
        {
            // Inserted as a download would store it: kind K, type FA in version 3, with the KSeF
            // number as both file name and UPO.
            using var cmd = new Microsoft.Data.SqlClient.SqlCommand(@"INSERT INTO tblDeklaracje (Modul, JK, DataW, TypDok, Typ, Wersja, Okres, Plik, Zawartosc, UPO)
                VALUES ('SYRORIX', 1, @DataW, 'K', 'FA', 3, '2026-01-10', @Plik, @Zawartosc, @UPO)", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@DataW", new DateTime(2026, 1, 12));
            // The file name is the KSeF number plus '.xml'.
            cmd.Parameters.AddWithValue("@Plik", nrKSeF + ".xml");
            cmd.Parameters.AddWithValue("@Zawartosc", xml);
            cmd.Parameters.AddWithValue("@UPO", nrKSeF);
            cmd.ExecuteNonQuery();
        }

        /// <summary>The incoming KSeF list as 010's Dokumenty menu opens it for the fiscal year 202601; the message boxes are
        /// answered and their texts given to the test.</summary>
        static void ListaKSeF(Action<TorsaTec.F_ListaFakturKSeFDekl, DataGridView, List<string>> test)
        {
            const BindingFlags Ukryte = BindingFlags.NonPublic | BindingFlags.Instance;
            // The main window, created through SharedFormsTests.
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Answers every modal, visible form with OK and keeps its text.
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", Ukryte)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                // _RokObr is set to 202601 before the menu handler runs.
                typeof(F_Main).GetField("_RokObr", Ukryte).SetValue(main, "202601");
                // Invokes the menu item's private click handler, which opens the list as an MDI
                // child.
                typeof(F_Main).GetMethod("mnuDokumenty_ZKSeF_Przych_Click", Ukryte).Invoke(main, new object[] { null, EventArgs.Empty });
                // Exactly one list child is expected.
                var lista = main.MdiChildren.OfType<TorsaTec.F_ListaFakturKSeFDekl>().Single();
                // Lets the list load before the test reads it.
                Application.DoEvents();
                test(lista, (DataGridView)Find(lista, "dgMain"), boxes);
            }
            finally
            {
                // Stops the timer before closing the main window.
                timer.Stop();
                main.Close();
            }
        }

        [Fact]
        public void KSeFIncoming_AStoredInvoiceIsListedWithItsSellerNumberAndDeliveryDateFromItsXmlAndAHiddenOneLeavesTheList()
        {
            // Empties tblDeklaracje, so the list holds only this invoice.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");
            // An invoice with a seller, a buyer, number FV/7/2026 and a delivery date in P_6.
            KSeFPrzychodzaca("1111111111-20260110-ABCDEF-01", @"<?xml version=""1.0"" encoding=""UTF-8""?>
<Faktura xmlns=""http://crd.gov.pl/wzor/2025/06/25/13775/"">
  <Podmiot1><DaneIdentyfikacyjne><NIP>1111111111</NIP><Nazwa>Dostawca &amp; Syn Sp. z o.o.</Nazwa></DaneIdentyfikacyjne></Podmiot1>
  <Podmiot2><DaneIdentyfikacyjne><NIP>1112223344</NIP><Nazwa>Firma</Nazwa></DaneIdentyfikacyjne></Podmiot2>
  <Fa><KodWaluty>PLN</KodWaluty><P_1>2026-01-10</P_1><P_2>FV/7/2026</P_2><P_6>2026-01-09</P_6><P_15>123.00</P_15></Fa>
</Faktura>");
            ListaKSeF((lista, grid, boxes) =>
            {
                // The list's single row.
                var wiersz = ((BindingSource)grid.DataSource).List.Cast<DataRowView>().Single();
                // Seller name from Podmiot1's Nazwa with its entity decoded, number from P_2,
                // delivery date from P_6, and the version shown as FA(3).
                Assert.Equal(("Dostawca & Syn Sp. z o.o.", "FV/7/2026", new DateTime(2026, 1, 9), "FA(3)"),
                    ((string)wiersz["Nazwa"], (string)wiersz["NrFaktury"], (DateTime)wiersz["DataDost"], (string)wiersz["Wersja"]));
                // A double-click on the "hidden" column marks it; with "skip hidden" on, the list then leaves it out.
                var pomin = grid.Columns["dgcPomin"].Index;
                // Invokes the double-click handler by reflection on row 0 of the hidden-mark
                // column.
                typeof(TorsaTec.F_ListaFakturKSeFDekl).GetMethod("dgMain_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(lista, new object[] { grid, new DataGridViewCellEventArgs(pomin, 0) });
                // The marked invoice leaves the list.
                Assert.Empty(((BindingSource)grid.DataSource).List);
                // No box.
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void KSeFIncoming_AnInvoiceStoredWithoutItsXmlIsListedButNotPrinted()
        {
            // Empties tblDeklaracje first.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");
            // Stored with an empty XML content.
            KSeFPrzychodzaca("1111111111-20260110-ABCDEF-02", "");
            ListaKSeF((lista, grid, boxes) =>
            {
                // The invoice is still listed.
                var wiersz = ((BindingSource)grid.DataSource).List.Cast<DataRowView>().Single();
                // Without XML, the invoice number is DBNull.
                Assert.Equal(DBNull.Value, wiersz["NrFaktury"]);
                ((ToolStripButton)typeof(TorsaTec.F_ListaFakturKSeFDekl).GetField("btnPrint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lista)).PerformClick();
                // Printing is refused with a box naming the KSeF number.
                Assert.Equal(new[] { "Brak zawartości XML faktury 1111111111-20260110-ABCDEF-02" }, boxes);
                // No report window is opened.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "F_PrintFR");
            });
        }
    }
}
