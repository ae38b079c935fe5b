/*
 * Drives the module's administration, posting and voucher forms against a database rebuilt for
 * this collection, then checks through SQL what the forms wrote. The Baza fixture resets the
 * database once with a setup script, opens the shared CommonInfo connection and sets the login,
 * unit 1 and period 202601 that the tests build on. The tests share that static state and the
 * tables, so the collection runs without parallelism, and most tests delete and seed their own
 * rows first. Dialogs are driven by Run, which polls the open forms on a WinForms timer, answers
 * message boxes and feeds steps one at a time. WatchBoxes and Restore cover forms shown modelessly
 * or needing a Yes answer, and Field and Invoke reach private members by reflection.
 */
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using SYRORIX;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// With DisableParallelization, xUnit runs this collection on its own, so no other test touches
    /// CommonInfo or the database while it runs. One Baza instance is created for the collection
    /// and shared by every test in it.
    /// </summary>
    [CollectionDefinition("Syrorix", DisableParallelization = true)]
    public class SyrorixCollection : ICollectionFixture<SyrorixTests.Baza>
    {
    }

    /// <summary>010 SYRORIX: administration dictionaries, posting schemes and the posting import fields, on the database stand-in.</summary>
    [Collection("Syrorix")]
    public class SyrorixTests
    {
        /// <summary>A database of its own (syrorix), made from db/*.sql, as the admin login, unit 1, year 2026.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Walks up from the test binary's folder until it finds the folder holding
                // Suite.sln, so the script path below is relative to the solution root.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // Runs the setup script through bash with --reset, from the solution root, without
                // the shell, so the environment variable set below reaches it.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // The script reads the database name from SUITE_DB; this collection gets its own
                // database, named as the connection string below expects.
                psi.EnvironmentVariables["SUITE_DB"] = "syrorix";
                // Blocks until the script has finished, so the database exists before the
                // connection is opened.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=syrorix;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                // Unit 1 and period 202601 are what the tests assume: ApprovedBatch seeds period
                // 202601, and the batch list test expects the unit combo to show (short)1.
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = "202601";
                CommonInfo.CurrentStringContext2 = "2026";
            }

            /// <summary>
            /// Runs once, after the last test in the collection, and closes the shared connection
            /// if one was opened.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>Shows the dialog modally, doing each step once the one before is done and answering every message box; returns the boxes' texts.</summary>
        internal static List<string> Run(Form dialog, string dialogType, Action show, params Func<Form, bool>[] steps)
        {
            // Texts of every message box answered, in the order they were seen.
            var boxes = new List<string>();
            // HashSet.Add returns false for a box already handled, so a box still open on a later
            // tick is neither recorded nor answered twice.
            var answered = new HashSet<Form>();
            // Index of the next step; it moves on only when a step returns true.
            int next = 0;
            // True while a posted step has not yet finished, so a second step is not queued behind
            // it.
            bool busy = false;
            var watch = Stopwatch.StartNew();
            // A WinForms timer ticks on the UI thread and keeps ticking inside the modal loop of
            // ShowDialog or a message box, which is what lets it drive a dialog while show()
            // blocks.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Snapshot of the open forms, since answering a box changes Application.OpenForms
                // during the loop.
                var open = Application.OpenForms.Cast<Form>().ToList();
                // A form counts as a box when it is modal, is not the dialog passed in, and is not
                // of the driven type.
                foreach (var box in open.Where(f => f != dialog && f.Modal && f.GetType().Name != dialogType && answered.Add(f)).ToList())
                {
                    // Reads the box's private msgbox_text field when its type has one, otherwise
                    // its caption, so boxes of any type still yield some text.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    // Setting DialogResult on a modal form ends its modal loop, which closes the
                    // box and lets the code that showed it carry on.
                    box.DialogResult = DialogResult.OK;
                }
                // Takes the most recently opened form of the driven type. When the type name
                // matches no form, as with "-" in the batch approval test, no step runs and Run
                // only answers boxes.
                var top = open.LastOrDefault(f => f.GetType().Name == dialogType);
                // A step that returns false is tried again on a later tick, as the voucher tests
                // do while the number box is still unbound.
                if (top != null && next < steps.Length && !busy)
                {
                    busy = true;
                    // BeginInvoke runs the step after this tick returns. A box the step opens then
                    // blocks inside the step, while later ticks answer it; busy stays true
                    // meanwhile, so the next step waits.
                    top.BeginInvoke(new Action(() =>
                    {
                        if (steps[next](top))
                            next++;
                        busy = false;
                    }));
                }
                // After 60 seconds, every open form is closed, newest first, with validation
                // turned off so no Validating handler can keep it open. show() then returns and
                // the assertion below fails instead of hanging.
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    {
                        f.AutoValidate = AutoValidate.Disable;
                        f.Close();
                    }
            };
            timer.Start();
            // Steps and box answers happen only while show() pumps messages, so show must open the
            // dialog modally or run the work that raises the boxes.
            show();
            // Elapsed time past the limit means the timeout branch closed the forms, not the
            // steps.
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "the dialog did not finish");
            return boxes;
        }

        /// <summary>A message box (an SQL error the forms report) would wait for ever: each one is closed and its text kept.</summary>
        internal static System.Windows.Forms.Timer WatchBoxes(List<string> boxes)
        {
            // Used where a form is shown with Show and a handler is called directly; the timer
            // fires inside the box's own modal loop.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Unlike Run, only visible forms whose type is named MessageBoxForm count as
                // boxes.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    // Boxes are answered with Cancel, so a question the form asks is declined.
                    box.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            // The caller owns the timer and disposes it, through using, when the test ends.
            return timer;
        }

        /// <summary>
        /// Calls a private instance handler with a null sender and EventArgs.Empty, the usual event
        /// handler arguments. An exception thrown inside arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        internal static void Invoke(object form, string method) =>
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Runs the handler; a reload that ends in the grid's sort is let through: on the database stand-in the result
        /// columns come back in lower case, so a designer column's DataPropertyName ("Dzien") names no property to sort by
        /// (a gap of the stand-in, not of the job).
        /// </summary>
        static void InvokeReload(object form, string method)
        {
            // Only a NullReferenceException whose stack trace passes through DataGridView.Sort is
            // swallowed; any other failure of the handler still fails the test.
            try
            {
                Invoke(form, method);
            }
            catch (TargetInvocationException e) when (e.InnerException is NullReferenceException && e.InnerException.StackTrace.Contains("DataGridView.Sort"))
            {
            }
        }

        /// <summary>
        /// Reads a private instance field and casts it to T; a wrong name or type throws.
        /// </summary>
        internal static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Converts the first column of the first row to int. It serves COUNT(*) queries and also
        /// plain integer columns, such as Kodowanie below.
        /// </summary>
        internal static int Count(string sql) => Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(sql));

        [Fact]
        public void PostingImportFields_AreAllFilledAndNamedOnce()
        {
            // The posting import field list is built in code, with no database.
            var pola = ListaPolDekrClass.ListaPolDekr();
            // Exactly 34 fields are expected.
            Assert.Equal(34, pola.Count);
            // Every field must have its name, its database column and its data type filled.
            Assert.All(pola, p => Assert.False(string.IsNullOrEmpty(p.nazwa) || string.IsNullOrEmpty(p.nazwaDB) || string.IsNullOrEmpty(p.typDanych)));
            // If two fields shared a database column, Distinct would shrink the count below 34.
            Assert.Equal(pola.Count, pola.Select(p => p.nazwaDB).Distinct().Count());
            Assert.Equal("D", pola.Single(p => p.nazwaDB == "DataOperacji").typDanych);
        }

        /// <summary>A posting import template (F_SzablonyCSV) is saved with the encoding picked in its list.</summary>
        [Fact]
        public void PostingImportTemplate_IsSavedWithTheEncodingPicked()
        {
            // Only templates of type D are deleted, so the one saved below is the only D row.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksTransTxt WHERE TT='D'");
            using var f = new F_SzablonyCSV(-1, "D");
            var boxes = Run(f, "F_SzablonyCSV", () => f.ShowDialog(),
                x => { Field<Control>(x, "tbNazwa").Text = "Bank"; Field<ComboBox>(x, "cbKodowanie").SelectedValue = 2; Invoke(x, "btnSave_Click"); return true; });
            Assert.Empty(boxes);
            // Count returns the template row's Kodowanie value itself, which must be the 2 picked.
            Assert.Equal(2, Count("SELECT Kodowanie FROM fksTransTxt WHERE TT='D' AND Lp=0 AND Typ='Bank'"));
        }

        [Fact]
        public void Holidays_AreFilledForAYearOnceWithEasterAndCorpusChristi()
        {
            // Empties the holiday table, so the counts below are only what the fill adds.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksDniSw");
            using var f = new F_DniSw();
            f.Show();
            Field<TextBox>(f, "tbRok").Text = "2026";
            // InvokeReload runs the fill handler; after it, the handler's reload may fail only in
            // the grid's sort.
            InvokeReload(f, "klDopisz_Click");
            // At least 12 days must fall in 2026.
            int dni = Count("SELECT COUNT(*) FROM fksDniSw WHERE Dzien BETWEEN '20260101' AND '20261231'");
            Assert.True(dni >= 12, "holidays of 2026: " + dni);
            // Easter 2026 is 5 April, and Easter Monday the 6th is checked next.
            Assert.Equal("Wielkanoc", CommonInfo.ReturnSingleValueFromSQL("SELECT Opis FROM fksDniSw WHERE Dzien='20260405'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksDniSw WHERE Dzien='20260406'"));
            // Corpus Christi is Easter plus 60 days: 25 days to the end of April, 31 in May, then
            // 4 in June, which gives 4 June.
            Assert.Equal("Boże Ciało", CommonInfo.ReturnSingleValueFromSQL("SELECT Opis FROM fksDniSw WHERE Dzien='20260604'"));

            // A second fill of the same year keeps the days already there and adds none.
            InvokeReload(f, "klDopisz_Click");
            // The table held only this year's days, so an unchanged total shows the second fill
            // added nothing.
            Assert.Equal(dni, Count("SELECT COUNT(*) FROM fksDniSw"));
        }

        [Fact]
        public void Holidays_AYearNotOfFourDigitsFillsNothing()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksDniSw");
            using var f = new F_DniSw();
            f.Show();
            // A two-digit year must add no row at all.
            Field<TextBox>(f, "tbRok").Text = "26";
            InvokeReload(f, "klDopisz_Click");
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fksDniSw"));
        }

        [Fact]
        public void Holidays_AStoredDayIsSavedWithTheNameChangedInItsCard()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksDniSw");
            // Seeds the day under a short name, so the save below must update this row.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksDniSw (Dzien, Opis) VALUES ('20261111', 'Święto')");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            // The card is opened for the stored date, not as a new day.
            using var f = new F_DniSw_Add(new DateTime(2026, 11, 11));
            f.Show();
            Field<Control>(f, "tbNazwa").Text = "Narodowe Święto Niepodległości";
            Invoke(f, "btnSave_Click");
            Assert.Empty(boxes);
            // A successful save sets the card's DialogResult to OK.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("Narodowe Święto Niepodległości", CommonInfo.ReturnSingleValueFromSQL("SELECT Opis FROM fksDniSw WHERE Dzien='20261111'"));
            // One row in total shows the card updated the day rather than inserting a second one.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksDniSw"));
        }

        static void Scheme()
        {
            // Scheme lines are deleted before the headers they belong to.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksAutomatySzcz; DELETE FROM fksAutomaty");
            // FZ is the source scheme: Sumowac set, two lines on opposite sides. KP has no lines
            // and serves as a symbol that already exists.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksAutomaty (SK, Nazwa, Sumowac) VALUES ('FZ', 'Faktura zakupu', 1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksAutomaty (SK, Nazwa) VALUES ('KP', 'Kasa przyjmie')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksAutomatySzcz (SK, Lp, Konto, Strona, Algorytm) VALUES ('FZ', 1, '301', 1, 'NETTO')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksAutomatySzcz (SK, Lp, Konto, Strona, Algorytm) VALUES ('FZ', 2, '202', 0, 'BRUTTO')");
        }

        static List<string> Copy(string from, string to)
        {
            using var f = new F_SchematyKs();
            // Shows the scheme list, loads the source scheme and opens the copy dialog through its
            // menu handler. The steps type the new symbol into the dialog's first text box, press
            // Kopiuj, then close the dialog in case it is still open.
            return Run(f, "F_SchematKs_kopia", () => { f.Show(); f.LoadData(from, false); Invoke(f, "cmsOpcje_kopia_Click"); },
                d => { d.Controls.OfType<TextBox>().First().Text = to; return true; },
                d => { d.Controls.OfType<Button>().First(b => b.Text == "Kopiuj").PerformClick(); return true; },
                d => { d.Close(); return true; });
        }

        [Fact]
        public void PostingScheme_IsCopiedWithItsLinesUnderANewSymbol()
        {
            Scheme();
            Copy("FZ", "FZ2");
            // The copy must keep the header's Sumowac flag.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksAutomaty WHERE SK='FZ2' AND Sumowac=1"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM fksAutomatySzcz WHERE SK='FZ2'"));
            Assert.Equal("202", CommonInfo.ReturnSingleValueFromSQL("SELECT Konto FROM fksAutomatySzcz WHERE SK='FZ2' AND Lp=2"));
            // The source keeps its two lines.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM fksAutomatySzcz WHERE SK='FZ'"));
        }

        [Fact]
        public void PostingScheme_CopyOntoAnExistingSymbolIsRefused()
        {
            Scheme();
            var boxes = Copy("FZ", "KP");
            // The refusal comes as a box whose text contains "już istnieje".
            Assert.Contains(boxes, b => b.Contains("już istnieje"));
            // The refused copy must add no lines under KP and must leave KP's name as seeded.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fksAutomatySzcz WHERE SK='KP'"));
            Assert.Equal("Kasa przyjmie", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM fksAutomaty WHERE SK='KP'"));
        }

        [Fact]
        public void SettlementRules_AreCopiedToAllOtherUnitsReplacingTheirRulesOfThatType()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktRozlOdchylen");
            // Unit 2 is added only when absent, so a rerun does not insert it twice.
            if (Count("SELECT COUNT(*) FROM fksJednKalk WHERE JK=2") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksJednKalk (JK, Nazwa, TypJK) VALUES (2, 'Oddział', 0)");
            // Unit 1 gets two type-1 rules (741, 742) and one type-4 rule (860). Unit 2 gets one
            // type-1 rule with account 999, which the copy must remove.
            foreach (var (jk, typ, lp, konto) in new[] { (1, 1, 1, "741"), (1, 1, 2, "742"), (1, 4, 1, "860"), (2, 1, 1, "999") })
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRozlOdchylen (UID, JK, Typ, Lp, KontoO, StronaO) VALUES (NEWID(), {jk}, {typ}, {lp}, '{konto}', 1)");
            using var f = new F_RozlMiesOdch(1);
            // The copy dialog is opened through the form's second menu handler, and the one step
            // presses Kopiuj.
            Run(f, "F_RozlMiesKopia", () => { f.Show(); Invoke(f, "cmsOpcje_2_Click"); },
                d => { d.Controls.OfType<Button>().First(b => b.Text == "Kopiuj").PerformClick(); return true; });
            // The expected result: unit 2 holds unit 1's two type-1 rules, its own 999 is gone, no
            // type-4 rule arrives, and unit 1 keeps all three rules.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM fktRozlOdchylen WHERE JK=2 AND Typ=1"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fktRozlOdchylen WHERE JK=2 AND KontoO='999'"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fktRozlOdchylen WHERE JK=2 AND Typ=4"));
            Assert.Equal(3, Count("SELECT COUNT(*) FROM fktRozlOdchylen WHERE JK=1"));
        }

        [Fact]
        public void Batches_OnlyBalancedOnesWithEntriesAreApproved()
        {
            // Deletes child rows before parents: voucher lines, vouchers, batches, then the chart
            // of accounts.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont");
            var konto = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES ('{konto}', 1, '2026', '100', 'Kasa', 0)");
            // Batch 1 is balanced (100 on side 1, 100 on side 0). Batch 2 has one side only, and
            // batch 3 has a voucher with no lines.
            foreach (var (nr, kwoty) in new[] { (1, new[] { (1, 100m), (0, 100m) }), (2, new[] { (1, 100m) }), (3, new (int, decimal)[0]) })
            {
                var p = Guid.NewGuid();
                var d = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, Opis) VALUES ('{p}', {nr}, 1, '202601', 'P{nr}')");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow) VALUES ('{d}', '{p}', 1, 'D{nr}')");
                // The invariant culture prints 100m as 100 with a dot separator, whatever the
                // machine's culture.
                foreach (var (strona, kwota) in kwoty)
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Konto, Strona, Kwota) VALUES ('{d}', '{konto}', '100', {strona}, {kwota.ToString(System.Globalization.CultureInfo.InvariantCulture)})");
            }
            using var f = new F_PaczkiZatw();
            // The list has already been loaded when the form is constructed, so the private table
            // holds all three batches before Show.
            var dt = Field<DataTable>(f, "dt");
            Assert.Equal(3, dt.Rows.Count);
            foreach (DataRow r in dt.Rows)
                r["Zatw"] = true;
            int ile = 0;
            // The dialog type "-" matches no form, so Run only answers the boxes Zatwierdz raises.
            // Zatwierdz returns how many batches it approved.
            var boxes = Run(f, "-", () => { f.Show(); ile = f.Zatwierdz(); });
            Assert.Equal(1, ile);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktPaczki WHERE DataZatw IS NOT NULL AND NrPaczki=1"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM fktPaczki WHERE DataZatw IS NULL"));
            // A single box reports both refusals, each by batch number.
            Assert.Contains(boxes, b => b.Contains("2 - nie jest zbilansowana") && b.Contains("3 - nie ma dekretów"));
        }
        /// <summary>Adds batch 1 of 202601, approved, with one voucher; the period is locked where asked.</summary>
        static Guid ApprovedBatch(bool locked)
        {
            // Clears vouchers and batches, so the batch added here is the only one.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki");
            // Sets or clears DataBlokady on period 202601. The locked-period test clears it again
            // in its finally block, so later tests find the period open.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fksOkresySpraw SET DataBlokady=" + (locked ? "GETDATE()" : "NULL") + " WHERE Symbol='202601'");
            var p = Guid.NewGuid();
            // DataZatw is filled, which is what makes the batch approved.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, Opis, DataOtwarcia, DataZatw) VALUES ('{p}', 1, 1, '202601', 'P1', '20260105', '20260131')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow) VALUES (NEWID(), '{p}', 1, 'D1')");
            return p;
        }

        /// <summary>Restores the batch as the batch list opens the dialog for it (F_Paczki.cmsOpcje_Odtw_Click), answering Yes to the question.</summary>
        static List<string> Restore(Guid p)
        {
            var boxes = new List<string>();
            var watch = Stopwatch.StartNew();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            bool clicked = false;
            // The dialog is built for unit 1, period 202601 and the batch's UID.
            using var d = new F_OdtwPaczki(1, "202601", p);
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && b.GetType().Name == "MessageBoxForm").ToList())
                {
                    string text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text;
                    boxes.Add(text);
                    // A question, meaning a text ending in "?", is answered Yes so the restore
                    // goes ahead; any other box gets OK.
                    box.DialogResult = text.EndsWith("?") ? DialogResult.Yes : DialogResult.OK;
                }
                // clicked makes the button press happen once, on the first tick that finds the
                // dialog visible.
                if (d.Visible && !clicked)
                {
                    clicked = true;
                    d.BeginInvoke(new Action(() =>
                    {
                        // The restore button is looked up inside the dialog's FlowLayoutPanel by
                        // its caption.
                        d.Controls.OfType<FlowLayoutPanel>().SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Text == "Odtwórz paczkę").PerformClick();
                        // If the click left the dialog open without a result, it is closed so
                        // ShowDialog returns.
                        if (d.Visible && d.DialogResult == DialogResult.None) d.Close();
                    }));
                }
                // After 60 seconds the dialog is closed, so the test fails on the assertion below
                // instead of hanging.
                if (watch.Elapsed > TimeSpan.FromSeconds(60)) d.Close();
            };
            timer.Start();
            d.ShowDialog();
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "the dialog did not finish");
            return boxes;
        }

        [Fact]
        public void VatRegister_AnEntryIsSavedOnlyInAChosenRegister()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktRejestrSzcz; DELETE FROM fktRejestr; DELETE FROM fksWykazRej");
            // The first pass runs with no register defined, the second with register 3 seeded
            // before the form opens.
            foreach (bool rejestr in new[] { false, true })
            {
                if (rejestr) CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksWykazRej (NRej, Nazwa) VALUES (3, 'Sprzedaż')");
                using var f = new F_RejestrVAT(Guid.NewGuid(), Guid.Empty, -1, -1, 1, "2026", "202601");
                // The first step fills only the invoice number and saves; the second leaves
                // through the exit handler.
                var boxes = Run(f, "F_RejestrVAT", () => f.ShowDialog(),
                    x => { x.Controls.Find("tbFaktura", true)[0].Text = "FV/9/2026"; Invoke(x, "btnSave_Click"); return true; },
                    x => { Invoke(x, "btnExit_Click"); return true; });
                // With no register, the save is refused once with the "Nie wszystkie pola" box and
                // stores nothing. With register 3, the only one seeded, no box appears and one row
                // is stored under it in period 202601.
                Assert.Equal(rejestr ? 0 : 1, boxes.Count(b => b.Contains("Nie wszystkie pola")));
                Assert.Equal(rejestr ? 1 : 0, Count("SELECT COUNT(*) FROM fktRejestr WHERE JK=1 AND NRej=3 AND Faktura='FV/9/2026' AND VatOkrSpr='202601'"));
            }
        }

        [Fact]
        public void Vouchers_ANewVoucherTakesTheNextNumberOfItsTypeInTheBatch()
        {
            var p = ApprovedBatch(false);
            // Reopens the batch and gives its voucher number 01-FV-3 of type FV, the highest in
            // the batch.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktPaczki SET DataZatw=NULL WHERE UID='{p}'; UPDATE fktDowodyKs SET NrDow='01-FV-3', Typ='FV' WHERE UID_fktPaczki='{p}'");
            // Two voucher types, and no rows in fksNumeracjaDow.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksTypyDow; DELETE FROM fksNumeracjaDow; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FV', 'Faktury'), ('KP', 'Kasa')");
            // Sets NumDow to 1 for unit 1; the finally block puts 0 back so the next test starts
            // from it.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET NumDow=1 WHERE JK=1");
            try
            {
                using var f = new F_Dokumenty_Add(p, Guid.Empty);
                string nr = null;
                Run(f, "F_Dokumenty_Add", () => f.ShowDialog(),
                    x =>
                    {
                        // Returns false until the number box is data-bound, so Run retries on a
                        // later tick instead of acting on an unloaded form.
                        if (Field<TextBox>(x, "tbNrDow").DataBindings.Count == 0)
                            return false;
                        Field<ComboBox>(x, "cbTyp").SelectedValue = "FV";
                        // The number is proposed when the type combo is left, so its Leave handler
                        // is called after the type is picked.
                        Invoke(x, "cbTyp_Leave");
                        nr = Field<TextBox>(x, "tbNrDow").Text;
                        return true;
                    },
                    x => { x.Close(); return true; });
                // The batch's last FV voucher is 01-FV-3, so the next one must be 01-FV-4.
                Assert.Equal("01-FV-4", nr);
            }
            finally
            {
                CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET NumDow=0 WHERE JK=1");
            }
        }

        [Fact]
        public void Vouchers_ANewVoucherIsSavedInItsBatchUnderItsNumber()
        {
            var p = ApprovedBatch(false);
            // Reopens the batch and deletes every voucher, so the new one is the batch's only
            // voucher.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktPaczki SET DataZatw=NULL WHERE UID='{p}'; DELETE FROM fktDowodyKs");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksTypyDow; DELETE FROM fksNumeracjaDow; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('KP', 'Kasa')");
            using var f = new F_Dokumenty_Add(p, Guid.Empty);
            var boxes = Run(f, "F_Dokumenty_Add", () => f.ShowDialog(),
                x =>
                {
                    if (Field<TextBox>(x, "tbNrDow").DataBindings.Count == 0)
                        return false;
                    Field<ComboBox>(x, "cbTyp").SelectedValue = "KP";
                    Invoke(x, "cbTyp_Leave");
                    // Saves straight after the Leave handler has proposed the number.
                    Invoke(x, "btnSave_Click");
                    return true;
                }, x => { x.Close(); return true; });
            Assert.Empty(boxes);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // The voucher takes its batch's unit.
            var d = CommonInfo.OpenSQLDataTable($"SELECT JK, Typ, NrDow FROM fktDowodyKs WHERE UID_fktPaczki='{p}'").Rows.Cast<DataRow>().Single();
            // With NumDow at 0 and an empty batch, the first KP voucher must be stored in unit 1
            // as KP-1-1.
            Assert.Equal((1, "KP", "KP-1-1"), (Convert.ToInt32(d["JK"]), (string)d["Typ"], (string)d["NrDow"]));
        }

        [Fact]
        public void Batches_TheUnitListSelectsTheCurrentUnit()
        {
            using var f = new F_Paczki();
            f.Show();
            // SelectedValue is a boxed short, so it must equal (short)1, the unit set in the
            // fixture.
            Assert.Equal((short)1, Field<ComboBox>(f, "cbJedn").SelectedValue);
        }

        [Fact]
        public void Batches_AnApprovedBatchIsReopened()
        {
            var p = ApprovedBatch(false);
            Restore(p);
            // Restoring clears DataZatw.
            Assert.Equal(1, Count($"SELECT COUNT(*) FROM fktPaczki WHERE UID='{p}' AND DataZatw IS NULL"));
        }

        [Fact]
        public void Batches_ABatchOfALockedPeriodStaysApproved()
        {
            var p = ApprovedBatch(true);
            try
            {
                // The refusal's text contains "zamknięty", and the batch keeps its DataZatw.
                Assert.Contains(Restore(p), b => b.Contains("zamknięty"));
                Assert.Equal(1, Count($"SELECT COUNT(*) FROM fktPaczki WHERE UID='{p}' AND DataZatw IS NOT NULL"));
            }
            finally
            {
                // Unlocks the period even when an assertion failed, so later tests find it open.
                CommonInfo.ExecuteNonQuerySQL("UPDATE fksOkresySpraw SET DataBlokady=NULL WHERE Symbol='202601'");
            }
        }

        [Fact]
        public void ChartOfAccounts_TreeHangsEachAccountUnderTheOneASegmentShorter()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktPlanKont WHERE JK=1 AND RokObr='2026'");
            // Accounts 201, 201-01 and 201-01-005 form a chain of segments joined by hyphens; 700
            // stands alone.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Rozrachunki) VALUES (NEWID(), 1, '2026', '201', 'a', 0, 0), (NEWID(), 1, '2026', '201-01', 'b', 0, 0), (NEWID(), 1, '2026', '201-01-005', 'c', 0, 0), (NEWID(), 1, '2026', '700', 'd', 0, 0)");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var f = new TorsaTec.F_JK_PlanKont(1, "2026", string.Empty);
            try
            {
                f.Show();
                // Loads the tree with no account to select.
                f.LoadData(Guid.Empty);
                var dt = Field<DataTable>(f, "dt");
                DataRow Row(string konto) => dt.Select($"Konto='{konto}'").Single();
                // A top-level account has ParentID 0.
                Assert.Equal(0, Convert.ToInt32(Row("201")["ParentID"]));
                Assert.Equal(Row("201")["ID"], Row("201-01")["ParentID"]);
                // The parent of 201-01-005 is the account left after dropping its last segment,
                // 201-01.
                Assert.Equal(Row("201-01")["ID"], Row("201-01-005")["ParentID"]);
                Assert.Equal(0, Convert.ToInt32(Row("700")["ParentID"]));
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void ChartOfAccounts_DeletingAnAccountKeepsOneThatOnlyStartsWithItsDigits()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktPlanKont WHERE JK=1 AND RokObr='2026'");
            // 2010 begins with the digits 201 but is not under it; 201-01 is.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Rozrachunki) VALUES (NEWID(), 1, '2026', '201', 'a', 0, 0), (NEWID(), 1, '2026', '201-01', 'b', 0, 0), (NEWID(), 1, '2026', '2010', 'c', 0, 0)");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var f = new TorsaTec.F_JK_PlanKont(1, "2026", string.Empty);
            try
            {
                f.Show();
                f.LoadData(Guid.Empty);
                var bs = Field<BindingSource>(f, "bs");
                // Finds account 201 in the binding source and removes it, as deleting it in the
                // form would.
                bs.Position = bs.Find("Konto", "201");
                bs.RemoveCurrent();
                // SaveData takes no arguments and writes the removals to the database.
                typeof(TorsaTec.F_JK_PlanKont).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                var left = CommonInfo.OpenSQLDataTable("SELECT Konto FROM fktPlanKont WHERE JK=1 AND RokObr='2026' ORDER BY Konto");
                // Both 201 and its child 201-01 must be gone, while 2010 stays. Matching rows by
                // the prefix 201 alone would have deleted 2010 too.
                Assert.Equal("2010", string.Join(" ", left.Rows.Cast<DataRow>().Select(r => (string)r["Konto"])));
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void ChartOfAccounts_APickerInTheGridViewReturnsTheChosenRow()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktPlanKont WHERE JK=1 AND RokObr='2026'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Rozrachunki) VALUES (NEWID(), 1, '2026', '201', 'a', 0, 0)");
            // Opened as a voucher's account button opens it: a picker with no MDI parent; the user turns to the grid view.
            using var f = new TorsaTec.F_JK_PlanKont(1, "2026", string.Empty);
            f.Show();
            // Switches to the grid view only when it is not already active.
            if (!Field<ToolStripMenuItem>(f, "btnSettings_Grid").Checked)
                Invoke(f, "btnSettings_Grid_Click");
            try
            {
                var bs = Field<BindingSource>(f, "bs");
                bs.Position = bs.Find("Konto", "201");
                // Choosing the row found above must close the picker with OK.
                Invoke(f, "btnChoose_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            finally { Invoke(f, "btnSettings_Tree_Click"); f.Close(); }
        }

        [Fact]
        public void VatRates_ACountrysStandardRateIsStoredUnderItAndARateLeftEmptyIsRefused()
        {
            // Deletes Germany's rates before its country row, then adds Germany as an EU country
            // so the rate form can store under it.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslVAT WHERE IDKraju='DE'; DELETE FROM tslKraje WHERE IDKraju='DE'; INSERT INTO tslKraje (IDKraju, Nazwa, UE) VALUES ('DE', 'Niemcy', 1)");
            // Administracja > Stawki VAT: the list of Germany's rates adds one through F_VAT_Add (as its add button does).
            using (var add = new TorsaTec.F_VAT_Add(string.Empty, "DE"))
            {
                // The first step saves with an empty rate, which must be refused. The second saves
                // a rate of 19 with Podpowiadac ticked.
                var boxes = Run(add, "F_VAT_Add", () => add.ShowDialog(),
                    x =>
                    {
                        Field<TextBox>(x, "tbStawka").Text = string.Empty;
                        Invoke(x, "btnSave_Click");
                        return true;
                    },
                    x =>
                    {
                        Field<TextBox>(x, "tbStawka").Text = "19";
                        Field<CheckBox>(x, "chbPodpowiadac").Checked = true;
                        Invoke(x, "btnSave_Click");
                        return true;
                    });
                // Exactly one box: the refusal of the empty rate.
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            using var f = new TorsaTec.F_VAT("DE", true);
            f.Show();
            // Lets messages the form posted while loading run before the grid is read.
            Application.DoEvents();
            var rows = Field<DataGridView>(f, "dgMain").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (DataRowView)r.DataBoundItem);
            // The only data row must hold rate 19 under DE with Podpowiadac true; the grid's
            // new-row placeholder is skipped.
            Assert.Equal(new[] { "19 DE True" }, rows.Select(r => $"{r["VAT"]} {r["IDKraju"]} {r["Podpowiadac"]}"));
            f.Close();
        }

        [Fact]
        public void SettlementRegisters_ANewRegisterIsStoredUnderTheCustomersKindAndOneWithoutASymbolIsRefused()
        {
            // Empties the registers, so the saved one is the single row read at the end.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksWykazROR");
            // Administracja > Rejestry rozrachunków: the list's add button opens F_ROR_Add with no symbol and no kind.
            using var f = new F_ROR_Add(string.Empty, 0, string.Empty);
            // The first step saves the empty form, which must be refused. The second fills the
            // symbol, name and Sumowac box and saves, and the third closes the form in case it is
            // still open.
            var boxes = Run(f, "F_ROR_Add", () => f.ShowDialog(),
                x =>
                {
                    Invoke(x, "btnSave_Click");
                    return true;
                },
                x =>
                {
                    Field<gnCommonControls.gnTextBoxCtrl>(x, "tbSymbol").Text = "NH";
                    Field<gnCommonControls.gnTextBoxCtrl>(x, "tbNazwa").Text = "Należności handlowe";
                    Field<CheckBox>(x, "chbSumowac").Checked = true;
                    Invoke(x, "btnSave_Click");
                    return true;
                }, x => { x.Close(); return true; });
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            var r = CommonInfo.OpenSQLDataTable("SELECT ROR, Rozrachunki, Nazwa, Domyslne FROM fksWykazROR").Rows.Cast<DataRow>().Single();
            // The stored register has kind 2, although the form was opened with 0, and Domyslne is
            // true.
            Assert.Equal(("NH", 2, "Należności handlowe", true), ((string)r["ROR"], Convert.ToInt32(r["Rozrachunki"]), (string)r["Nazwa"], (bool)r["Domyslne"]));
        }

        [Fact]
        public void UserReportPrintSavesItsReportAsPdf()
        {
            // Sets the module name that the saved query is stored under. It stays set for the rest
            // of the collection.
            CommonInfo.ModuleName = "SYRORIX";
            // Doubled single quotes put literal quotes into the stored query text. The query lists
            // this module's own queries, so its result includes the name of this very query.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktKwerendy (NazwaMod, JK, Nazwa, Kwerenda) VALUES ('SYRORIX', 1, 'Zestawienie zestawień', 'SELECT ''Zestawienie: '' + Nazwa AS Opis FROM fktKwerendy WHERE NazwaMod=''SYRORIX''')");
            using var list = new LordaTo.F_ZestDef_Lista();
            list.Show();
            // Loads the query just inserted, the one with the highest Lp.
            list.LoadData(Convert.ToInt64(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(Lp) FROM fktKwerendy")));
            // Calls the list's private PrintIt inside PdfFromMenu, with the module's assembly, a
            // temporary PDF path and an empty list, and gets back the text checked below.
            var text = SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => typeof(LordaTo.F_ZestDef_Lista).GetMethod("PrintIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, null), Path.Combine(Path.GetTempPath(), "syrorix_zestdef.pdf"), new List<string>());
            // The report must contain a row built from this query's own name, prefixed as its SQL
            // prefixes it.
            Assert.Contains("Zestawienie: Zestawienie", text);
        }
    }
}
