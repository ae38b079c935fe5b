/*
 * Drives the accounting program's Dokumenty, Kartoteki and Program windows against a SQL Server
 * database that the Baza fixture rebuilds once for the whole collection. Each test first resets
 * the tables it reads, with Sql or Vouchers. It then opens a form, calls its private handlers and
 * fills its private fields by reflection, and answers the message boxes it raises from a polling
 * WinForms timer that records their texts. The assertions compare those recorded texts, and rows
 * read back with OpenSQLDataTable or Count, against expected strings. Amounts in those strings are
 * mostly formatted with the invariant culture, so the expectations do not follow the machine's
 * decimal separator. All tests share the static CommonInfo connection and login state, so they run
 * one at a time.
 */
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>
    /// Puts every test of the class into one collection that shares a single Baza.
    /// DisableParallelization keeps other collections from running alongside, because the tests
    /// clear and refill the same tables and share the static CommonInfo state and the application's
    /// open forms.
    /// </summary>
    [CollectionDefinition("SyrorixDekrety", DisableParallelization = true)]
    public class SyrorixDekretyCollection : ICollectionFixture<SyrorixDekretyTests.Baza>
    {
    }

    /// <summary>010 SYRORIX (Dokumenty menu): voucher lines, their Excel paste import, renumbering of the year's vouchers, correction
    /// notes, FX differences, accruals, the Intrastat register, the secretariat's documents and (Kartoteki) the revenue-and-expense book and
    /// the accounts' foreign names and employees, (Program) the parameters and the posting schemes' XML export and import, on a database of its own.</summary>
    [Collection("SyrorixDekrety")]
    public class SyrorixDekretyTests
    {
        /// <summary>A database of its own (syrorixdek), made from db/*.sql, as the admin login, unit 1, period 202601.</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Rebuilds the database and then sets the static CommonInfo login state that the forms
            /// read; xUnit creates this fixture before the collection's first test and disposes it
            /// after the last.
            /// </summary>
            public Baza()
            {
                // Walks up from the test binaries' folder to the folder holding Suite.sln, because
                // the setup script's path is relative to that folder.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // Runs the reset script through bash and waits for it to finish before anything
                // connects to the database.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // SUITE_DB names the database the script builds, so this class works on syrorixdek
                // apart from the other suites.
                psi.EnvironmentVariables["SUITE_DB"] = "syrorixdek";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // The windows' own settings go to a file of this class: another test host writing the shared one mid-read broke a run.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "syrorixdek-" + Guid.NewGuid().ToString("N") + ".settings.xml");
                // The connection is opened once here and stays open for every test, so session
                // temporary tables made later (#DowodyKsSzcz, #fktSchematyKs) live on this one
                // session.
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=syrorixdek;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                // Admin login, unit 1, month 202601 and year 2026 are the context the forms take
                // their unit and period from; the SQL below and all the tests use the same values.
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = "202601";
                CommonInfo.CurrentStringContext2 = "2026";
                // Leaves 2026 as the only business year, which is the year the renumbering
                // question names.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblOkresySpraw");
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
                // The January period is inserted only when the setup has not already made it, so
                // it is never added twice.
                if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                    CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
                // Adds the six accounts of unit 1 for 2026 that the tests book on; 999 is never
                // added, so the tests use it as the unknown account.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Wprow) VALUES (1, '2026', '100', 'Kasa', 1), (1, '2026', '401', 'Zużycie materiałów', 1), (1, '2026', '201', 'Rozrachunki z odbiorcami', 1), (1, '2026', '751', 'Ujemne różnice kursowe', 1), (1, '2026', '755', 'Dodatnie różnice kursowe', 1), (1, '2026', '640', 'Rozliczenia międzyokresowe kosztów', 1)");
            }

            /// <summary>
            /// Closes the shared connection and deletes this fixture's own settings file when the
            /// collection ends.
            /// </summary>
            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
            }
        }

        /// <summary>Answers each message box with the given answer, keeping its text.</summary>
        internal static System.Windows.Forms.Timer Answer(List<string> boxes, Func<DialogResult> answer)
        {
            // A WinForms timer ticks on the UI thread even while a modal box runs its own message
            // loop, so it can close a box that blocks the caller's ShowDialog; every 100 ms it
            // looks again.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Boxes are picked by type name, and the list is copied with ToList before results
                // are set, because closing a box changes OpenForms during the loop.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible).ToList())
                {
                    // The private msgbox_text field is read when the box has one; otherwise the
                    // window caption is stored instead.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    // The answer function is called again for each box, so a caller can change the
                    // reply between boxes, as the renumbering test does by flipping a captured
                    // variable.
                    box.DialogResult = answer();
                }
            };
            timer.Start();
            // The caller disposes the timer through using, which stops it once its block ends.
            return timer;
        }

        [Fact]
        public void Renumbering_NumbersTheYearsVouchersByPostingDateOnlyWhenConfirmed()
        {
            // Builds one batch holding three vouchers whose posting dates run against their
            // numbers: PK1 on 20 January, PK2 on 5 January and PK3 on 10 January, with register
            // numbers 1, 2 and 7.
            var p = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{p}', 1, 1, '202601')");
            var k = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL("SELECT UID FROM fktPlanKont WHERE Konto = '401'"));
            foreach (var (nr, dzien, ewid) in new[] { ("PK1", "20260120", 1), ("PK2", "20260105", 2), ("PK3", "20260110", 7) })
            {
                var d = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataKs, NrEwid) VALUES ('{d}', '{p}', 1, '{nr}', '{dzien}', {ewid})");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, lp, Konto, Strona, Kwota) VALUES ('{d}', '{k}', 1, '401', 1, 10)");
            }
            // Reads every voucher as number=register number, ordered by voucher number, so the
            // expected string does not depend on the order of insertion.
            Func<string> numbers = () => string.Join(",", CommonInfo.OpenSQLDataTable("SELECT NrDow, NrEwid FROM fktDowodyKs ORDER BY NrDow").Rows.Cast<DataRow>().Select(r => $"{r["NrDow"]}={r["NrEwid"]}"));
            // F_Main is created without running its constructor; the test only calls the menu
            // handler on it.
            var main = (F_Main)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(F_Main));
            var boxes = new List<string>();
            // The first confirmation is answered No, so after that click the register numbers must
            // still be 1, 2 and 7.
            var answer = DialogResult.No;
            using (Answer(boxes, () => answer))
            {
                Invoke(main, "mnuDokumenty_PrzeliczNrEwid_Click");
                Assert.Equal("PK1=1,PK2=2,PK3=7", numbers());
                // Ordered by posting date the vouchers run PK2 (5th), PK3 (10th) and PK1 (20th),
                // so the confirmed run gives PK2=1, PK3=2 and PK1=3, and the gap left by 7
                // disappears.
                answer = DialogResult.Yes;
                Invoke(main, "mnuDokumenty_PrzeliczNrEwid_Click");
            }
            // Exactly two boxes are recorded, the same question once per click, so the confirmed
            // renumbering raises no further message.
            Assert.Equal(2, boxes.Count);
            Assert.StartsWith("Czy chcesz przeliczyć kolejność numerów ewidencyjnych dowodów dla JK = 1 w roku obrotowym 2026", boxes[0]);
            Assert.Equal("PK1=3,PK2=1,PK3=2", numbers());
        }
    
        [Fact]
        public void CorrectionNote_FromTheDokumentyMenuIsRefusedWithoutAVoucher()
        {
            // tblNoty is emptied, so the final count can only see a note that this test made.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblNoty");
            var boxes = new List<string>();
            var noty = new TorsaTec.F_Noty();
            try
            {
                // The form is shown and the message queue pumped once before the unit and year are
                // chosen.
                noty.Show();
                Application.DoEvents();
                // The unit is set as a short, the same type as CurrentIDContext, together with
                // year 2026.
                Field<ComboBox>(noty, "cbID").SelectedValue = (short)1;
                Field<ComboBox>(noty, "cbRokObrotowy").SelectedValue = "2026";
                // The add dialog gets a recipient and a text but no voucher. Saving raises the
                // refusal box and leaves the dialog open, so the last step closes it.
                boxes = Run(null, "F_Noty_Add", () => Invoke(noty, "btnAdd_Click"),
                    f => f.Visible,
                    f =>
                    {
                        Field<TextBox>(f, "tbOdbiorca").Text = "1";
                        Field<TextBox>(f, "tbTrescPo").Text = "Kwota 250,50 zł";
                        Field<Button>(f, "btnOK").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        f.Close();
                        return true;
                    });
            }
            finally
            {
                noty.Close();
            }
            // The refusal is the only box, and no row reaches tblNoty.
            Assert.Equal(new[] { "Nota wymaga odbiorcy i dowodu księgowego" }, boxes);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM tblNoty"));
        }
        /// <summary>Runs the test's own setup; an error the program's helper would show in a box fails the test instead of waiting.</summary>
        static void Sql(params string[] commands)
        {
            // Every statement runs while boxes are watched, even after an earlier one fails; the
            // collected texts are checked only at the end, and any text fails the test.
            var errors = new List<string>();
            using (WatchBoxes(errors))
                foreach (var c in commands) CommonInfo.ExecuteNonQuerySQL(c);
            Assert.Empty(errors);
        }

        /// <summary>Clears the vouchers and makes batch 1 of 202601 holding the given vouchers (number, account, side, PLN, EUR, invoice).</summary>
        static void Vouchers(params (string nr, string konto, int strona, decimal kwota, decimal kwotaW, string faktura)[] lines)
        {
            // Clearing the voucher types and rates leaves PK as the only type and one EUR rate of
            // 4.30 dated 5 January. Every line below points to that rate. Called with no lines,
            // the method only resets these tables and makes the empty batch 1.
            var p = Guid.NewGuid();
            Sql("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fksTypyDow; DELETE FROM tslKursyWalut",
                "INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')",
                "INSERT INTO tslKursyWalut (IDWaluty, Dzien, Kurs) VALUES ('EUR', '20260105', 4.30)",
                $"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{p}', 1, 1, '202601')");
            // Each line gets its own voucher header, even when numbers repeat, as FV1 does twice
            // in the KPiR test; all are dated 10 January.
            foreach (var l in lines)
            {
                var d = Guid.NewGuid();
                Sql($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow, DataKs) VALUES ('{d}', '{p}', 1, '{l.nr}', '20260110', '20260110')");
                // The account UID comes from the plan, so a line on an account missing from the
                // plan inserts no row. The currency pointer is the newest rate, here the only one,
                // and the contractor is always 7.
                var sql = "INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, lp, Konto, Strona, Kwota, KwotaW, WskWaluty, Faktura, IDKontrahenta) " +
                    "SELECT @d, UID, 1, Konto, @s, @k, @kw, (SELECT MAX(ID) FROM tslKursyWalut), @f, 7 FROM fktPlanKont WHERE Konto = @konto";
                // Parameters carry the decimal amounts and texts, so the culture's decimal
                // separator cannot change them in the SQL.
                using var cmd = new Microsoft.Data.SqlClient.SqlCommand(sql, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@d", d);
                cmd.Parameters.AddWithValue("@s", (byte)l.strona);
                cmd.Parameters.AddWithValue("@k", l.kwota);
                cmd.Parameters.AddWithValue("@kw", l.kwotaW);
                cmd.Parameters.AddWithValue("@f", l.faktura);
                cmd.Parameters.AddWithValue("@konto", l.konto);
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void FxDifferences_APaidEuroInvoiceIsClearedOnTheNegativeDifferencesAccountAndAnUnknownAccountIsRefused()
        {
            // Invoice FV/1 of 100 EUR booked at 4.30 (430 zł), paid 100 EUR at 4.20 (420 zł): 10 zł of negative FX difference.
            Vouchers(("FV1", "201", 1, 430m, 100m, "FV/1"), ("WB1", "201", 0, 420m, 100m, "FV/1"));
            var boxes = new List<string>();
            using (Answer(boxes, () => DialogResult.OK))
            {
                // Three saves on fresh forms, each debiting one of these accounts. 999 is not in
                // the plan, so the form refuses it with the fill-in box. The first 751 books the
                // 10 zł difference as voucher PK-2-1 in a new batch 2. The second 751 is answered
                // only with the no-data box.
                foreach (var run in new[] { "999", "751", "751" })
                {
                    var frm = new F_RoznKursowe(-1, string.Empty, string.Empty, 0, string.Empty);
                    try
                    {
                        frm.Show();
                        Application.DoEvents();
                        Field<ComboBox>(frm, "cbTypD").SelectedValue = "PK";
                        Field<TextBox>(frm, "tbKontoWn").Text = run;
                        Field<TextBox>(frm, "tbKontoMa").Text = "755";
                        // The contractor range 5-9 takes in contractor 7, which Vouchers gives to
                        // every line.
                        Field<TextBox>(frm, "tbKontr").Text = "5-9";
                        Field<Button>(frm, "btnSave").PerformClick();
                        Application.DoEvents();
                    }
                    finally
                    {
                        // Validation is turned off so that a field the form still holds invalid,
                        // such as the refused account, cannot stop Close.
                        frm.AutoValidate = AutoValidate.Disable;
                        frm.Close();
                    }
                }
            }
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione", "Powstał dowód: PK-2-1 w paczce: 2", "Brak danych" }, boxes);
            // Side 1 is debit and side 0 credit, as in the other tests. The new voucher clears
            // account 201 by a credit of 10 carrying invoice FV/1, against a debit of 10 on 751
            // with no invoice.
            Assert.Equal("201:0:10.00:FV/1,751:1:10.00:", string.Join(",", CommonInfo.OpenSQLDataTable(
                "SELECT ds.Konto, ds.Strona, ds.Kwota, ds.Faktura FROM fktDowodyKsSzcz ds JOIN fktDowodyKs d ON d.UID = ds.UID_fktDowodyKs WHERE d.NrDow = 'PK-2-1' ORDER BY ds.lp")
                .Rows.Cast<DataRow>().Select(r => $"{r[0]}:{r[1]}:{Convert.ToDecimal(r[2]).ToString(System.Globalization.CultureInfo.InvariantCulture)}:{r[3]}")));
        }

        [Fact]
        public void KPiR_TheBookListsRevenueAndExpensesByTheAccountsColumnsAndRefusesAYearlyPrintout()
        {
            // Only 755 (book column 7, on its credit) and 401 (book column 13, on its debit) keep
            // book columns. Every other account's columns are cleared, so those lines fill no
            // column.
            Sql("UPDATE fktPlanKont SET KolWn = NULL, KolMa = NULL; UPDATE fktPlanKont SET KolMa = 7 WHERE Konto = '755'; UPDATE fktPlanKont SET KolWn = 13 WHERE Konto = '401'",
                "DELETE FROM tblKlienci WHERE IDOdbiorcy = 7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Hurtownia Alfa')");
            // A sale FV/5 with 1000 credited to 755 and an expense FZ/9 with 300 debited to 401.
            // The 201 and 100 lines fall in no column, and every line has contractor 7, whose name
            // the book shows.
            Vouchers(("FV1", "201", 1, 1230m, 0m, "FV/5"), ("FV1", "755", 0, 1000m, 0m, "FV/5"), ("FZ1", "401", 1, 300m, 0m, "FZ/9"), ("FZ1", "100", 0, 300m, 0m, "FZ/9"));
            var boxes = new List<string>();
            string book;
            var frm = new F_KPiR("2026", 1);
            using (Answer(boxes, () => DialogResult.OK))
                try
                {
                    frm.Show();
                    Application.DoEvents();
                    var cb = Field<ComboBox>(frm, "cbOkres");
                    cb.SelectedIndex = 0; // "ROK OBROTOWY": the whole year
                    // The book is rebuilt for the whole year before its table is read.
                    Invoke(frm, "btnRefresh_Click");
                    // Reads each book row as ordinal, invoice, contractor and columns K7, K9, K13
                    // and K14, with decimals written to two places in the invariant culture.
                    book = string.Join(",", Field<DataTable>(frm, "dt").Rows.Cast<DataRow>().Select(r =>
                        string.Join(":", new[] { "LPk", "Dowod", "Firma", "K7", "K9", "K13", "K14" }.Select(c => r[c] is decimal m ? m.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(r[c])))));
                    // Printing the book while the whole year is chosen raises the refusal box,
                    // which the timer answers with OK.
                    Invoke(frm, "btnPrint_Ksiega_Click");
                    Application.DoEvents();
                }
                finally
                {
                    frm.Close();
                }
            // Row 1 is the sale, with 1000 in K7 and again in K9, and row 2 the expense, with 300
            // in K13 and again in K14. The contractor comes from tblKlienci ID 7.
            Assert.Equal("1:FV/5:Hurtownia Alfa:1000.00:1000.00:0.00:0.00,2:FZ/9:Hurtownia Alfa:0.00:0.00:300.00:300.00", book);
            Assert.Equal(new[] { "Wybierz okres sprawozdawczy, wydruk jest w układzie miesięcznym" }, boxes);
        }

        [Fact]
        public void Accruals_AnItemAddedComputedAndBookedGivesItsMonthlyInstalmentAndBookingBeforeComputingIsRefused()
        {
            // Empties the four accrual tables, and Vouchers with no lines clears the vouchers
            // while leaving PK as the type the booking dialog offers.
            Sql("DELETE FROM fktKosztyCzasR; DELETE FROM fktKosztyCzas; DELETE FROM fktKosztyCzasPar; DELETE FROM fktKosztyCzasParP");
            Vouchers();
            // The booking dialog's step, choose PK and save, is used both before and after the
            // computation.
            Func<Form, bool> book = f =>
            {
                Field<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                Field<Button>(f, "btnSave").PerformClick();
                return true;
            };
            var boxes = new List<string>();
            var frm = new F_KosztyOkr();
            try
            {
                frm.Show();
                Application.DoEvents();
                // Booking before any item exists gives the no-data box and makes no voucher.
                boxes.AddRange(Run(null, "F_KosztyOkr_Dow", () => Invoke(frm, "btnDowod_Click"), book));
                // Adds an item of 1200 over 12 instalments, debit 401 and credit 640. tbiRat_Leave
                // is called as leaving the field would call it, before the accounts are filled.
                boxes.AddRange(Run(null, "F_KosztyOkr_Add", () => Invoke(frm, "btnAdd1_Click"), f =>
                {
                    Field<TextBox>(f, "tbTresc").Text = "Ubezpieczenie samochodu";
                    Field<TextBox>(f, "tbKwota").Text = "1200";
                    Field<TextBox>(f, "tbiRat").Text = "12";
                    Invoke(f, "tbiRat_Leave");
                    Field<TextBox>(f, "tbKontoWn").Text = "401";
                    Field<TextBox>(f, "tbKontoMa").Text = "640";
                    Field<Button>(f, "btnSave").PerformClick();
                    return true;
                }));
                // Computing for 202601 stores one instalment of 1200 / 12 = 100.
                boxes.AddRange(Run(null, "F_KosztyOkr_Nal", () => Invoke(frm, "btnNalicz_Click"), f =>
                {
                    Field<Button>(f, "btnSave").PerformClick();
                    return true;
                }));
                // The second booking now has data to book and reports the new PK voucher in a box.
                boxes.AddRange(Run(null, "F_KosztyOkr_Dow", () => Invoke(frm, "btnDowod_Click"), book));
            }
            finally
            {
                frm.Close();
            }
            // Two boxes in all: the earlier refusal and the report of the booked voucher.
            Assert.Equal(2, boxes.Count);
            Assert.Equal("Brak danych !!!", boxes[0]);
            Assert.StartsWith("Powstał dowód: PK-", boxes[1]);
            // The instalment row holds month 202601, instalment number 1 and 100.00.
            Assert.Equal("202601:1:100.00", string.Join(",", CommonInfo.OpenSQLDataTable("SELECT r.OkrSpr, r.nRaty, r.Rata FROM fktKosztyCzasR r").Rows.Cast<DataRow>()
                .Select(r => $"{r[0]}:{r[1]}:{Convert.ToDecimal(r[2]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}")));
            // The voucher books 100 debited to 401 and 100 credited to 640.
            Assert.Equal("401:1:100.00,640:0:100.00", string.Join(",", CommonInfo.OpenSQLDataTable("SELECT Konto, Strona, Kwota FROM fktDowodyKsSzcz ORDER BY lp").Rows.Cast<DataRow>()
                .Select(r => $"{r[0]}:{r[1]}:{Convert.ToDecimal(r[2]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}")));
            // One row for 202601 in fktKosztyCzasParP.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktKosztyCzasParP WHERE OkrSpr = '202601'"));
        }

        [Fact]
        public void Intrastat_AnInvoiceWithItsGoodsLineIsAddedToTheRegisterAndAnUnknownCustomerIsRefused()
        {
            // Empties the register's tables and makes contractor 7 so the add dialog can find it
            // by number.
            Sql("DELETE FROM fktWWszcz; DELETE FROM fktWW", "DELETE FROM tblKlienci WHERE IDOdbiorcy = 7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Hurtownia Alfa')");
            var boxes = new List<string>();
            string list, lines;
            var frm = new F_RejestryWW();
            try
            {
                frm.Show();
                Application.DoEvents();
                // The add dialog is saved first with contractor 999, which is refused with one box
                // and stays open. The second step keeps invoice WDT/1, sets contractor 7 and
                // saves.
                boxes.AddRange(Run(null, "F_RejestrWW_Add", () => Invoke(frm, "btnAdd_Click"),
                    f =>
                    {
                        Field<TextBox>(f, "tbKontr").Text = "999";
                        Field<TextBox>(f, "tbFaktura").Text = "WDT/1";
                        Field<Button>(f, "btnOK").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        Field<TextBox>(f, "tbKontr").Text = "7";
                        Field<Button>(f, "btnOK").PerformClick();
                        return true;
                    }));
                // Adds a goods line with PCN code 84713000 and value 1500,00 to the invoice just
                // saved, which the detail binding source then lists.
                boxes.AddRange(Run(null, "F_RejestrWW_AddD", () => Invoke(frm, "btnAddD_Click"), f =>
                {
                    Field<TextBox>(f, "tbKodPCN").Text = "84713000";
                    Field<TextBox>(f, "tbWartoscF").Text = "1500,00";
                    Field<Button>(f, "btnOK").PerformClick();
                    return true;
                }));
                // The register's table and detail source are read inside try, before Close
                // disposes the form.
                list = string.Join(",", Field<DataTable>(frm, "dt").Rows.Cast<DataRow>().Select(r => $"{r["Faktura"]}:{r["Kontrahent"]}"));
                lines = string.Join(",", Field<BindingSource>(frm, "bsDetail").List.Cast<DataRowView>().Select(r => $"{r["KodPCN"]}:{Convert.ToDecimal(r["WartoscF"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}"));
            }
            finally
            {
                frm.Close();
            }
            Assert.Equal(new[] { "Wybierz kontrahenta" }, boxes);
            Assert.Equal("WDT/1:Hurtownia Alfa", list);
            Assert.Equal("84713000:1500.00", lines);
        }

        /// <summary>Pastes the lines into the batch's voucher import (F_Dekret_ImportExcel → F_ImportDekret, template "Excel") and saves;
        /// returns the lines of a processing log with errors, which waits to be read (closed then); one without closes itself.</summary>
        static List<string> PasteVouchers(Guid batch, string lines)
        {
            // Opens the batch's import form with Guid.Empty as the voucher, so the paste makes a
            // new voucher, numbered PK-1-1 in the tests below.
            var log = new List<string>();
            var frm = new F_Dekret_ImportExcel(batch, Guid.Empty, 0);
            using var watch = new System.Windows.Forms.Timer { Interval = 100 };
            watch.Tick += (s, e) =>
            {
                // A log window is taken only when it has both reached the end of processing and
                // reported an error; a log still being written is left alone. Its lines are copied
                // before it is closed.
                foreach (var w in Application.OpenForms.OfType<F_LogWindow>().Where(w => w.Visible && w.LogLines().Any(l => l.Contains("Koniec przetwarzania")) && w.LogLines().Any(l => l.Contains("Błąd"))).ToList())
                {
                    log.AddRange(w.LogLines());
                    w.Close();
                }
            };
            watch.Start();
            try
            {
                frm.Show();
                Application.DoEvents();
                // PK is chosen as the voucher type. Run must then record no box from the paste
                // dialog, so a refused line shows up in the returned log, not as a box.
                Field<ComboBox>(frm, "cbTypD").SelectedValue = "PK";
                Assert.Empty(Run(null, "F_ImportDekret", () => Invoke(frm, "btnSave_Click"), Paste(lines)));
            }
            finally
            {
                frm.Close();
            }
            return log;
        }

        /// <summary>The paste's template "Excel" (fksTransTxt D 1) with these columns, in their order.</summary>
        static void ExcelTemplate(params string[] columns)
        {
            // Replaces every paste template with one. Lp 0 holds its name, Excel, and the given
            // columns follow from Lp 1, so the tab-separated fields of a pasted line are read in
            // this order.
            Sql("DELETE FROM fksTransTxt");
            foreach (var (typ, lp) in new[] { "Excel" }.Concat(columns).Select((typ, lp) => (typ, lp)))
            {
                using var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO fksTransTxt (TT, Nr, Lp, Typ) VALUES ('D', 1, @Lp, @Typ)", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Lp", lp);
                cmd.Parameters.AddWithValue("@Typ", typ);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>In the paste dialog (F_ImportDekret): chooses the template "Excel", pastes the lines and saves.</summary>
        static Func<Form, bool> Paste(string lines) => f =>
        {
            var cb = Field<ComboBox>(f, "cbSzablonImportu");
            cb.SelectedIndex = 0; // the user's choice of the template in the list
            // After SelectedIndex is set, OpenTemplateDetail is called directly, before anything
            // is put on the clipboard.
            f.GetType().GetMethod("OpenTemplateDetail", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            // The lines go through the system clipboard, which the paste button reads, replacing
            // whatever the clipboard held.
            Clipboard.SetText(lines);
            Invoke(f, "btnPasteFromExcel_Click");
            Invoke(f, "btnSave_Click");
            return true;
        };

        [Fact]
        public void ExcelPaste_APastedLineBecomesAVoucherOfTheBatchAndAnUnknownAccountIsRefusedInTheLog()
        {
            // An empty batch 1 and a four-column template: debit account, credit account, amount
            // and text.
            Vouchers();
            ExcelTemplate("Konto Wn", "Konto Ma", "Kwota", "Tresc");
            var p = (Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT UID FROM fktPaczki");
            // Debit 999 with an empty credit account and 250: the log names the debit account and
            // the missing plan account, and nothing is booked.
            var refused = PasteVouchers(p, "999\t\t250\tZakup\r\n");
            Assert.Contains(refused, l => l.Contains("konto Wn: 999") && l.Contains("brak konta w planie kont"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fktDowodyKsSzcz"));
            Assert.Empty(PasteVouchers(p, "401\t100\t250\tZakup materiałów\r\n"));
            Assert.Equal("PK-1-1:100:0:250.00:Zakup materiałów,PK-1-1:401:1:250.00:Zakup materiałów", string.Join(",", CommonInfo.OpenSQLDataTable(
                "SELECT d.NrDow, k.Konto, ds.Strona, ds.Kwota, ds.Tresc FROM fktDowodyKsSzcz ds JOIN fktDowodyKs d ON d.UID = ds.UID_fktDowodyKs JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont ORDER BY k.Konto")
                .Rows.Cast<DataRow>().Select(r => $"{r[0]}:{r[1]}:{r[2]}:{Convert.ToDecimal(r[3]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}:{r[4]}")));
        }

        [Fact]
        public void ExcelPaste_ALineInACurrencyAtARateNotYetKeptStoresTheRateAndIsBooked()
        {
            Vouchers();
            // Makes 401 a currency account; the template adds currency amount, currency, table
            // number, table date and rate.
            Sql("UPDATE fktPlanKont SET Waluta = 1 WHERE Konto = '401'");
            ExcelTemplate("Konto Wn", "Konto Ma", "Kwota", "Kwota Waluty Wn", "Waluta", "Nr tabeli", "Data tabeli", "Kurs");
            // 100 EUR at rate 4 makes the 400 zł amount. The only rate kept is 4.30 of 5 January,
            // so the pasted rate of 7 January, with its table number, has to be stored as a new
            // row.
            Assert.Empty(PasteVouchers((Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT UID FROM fktPaczki"), "401\t100\t400\t100\tEUR\t3/A/NBP/2026\t2026-01-07\t4\r\n"));
            // One line points to a rate row carrying the pasted table number and keeps 100 as its
            // currency amount.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktDowodyKsSzcz ds JOIN tslKursyWalut k ON k.ID = ds.WskWaluty WHERE k.NrTabeli = '3/A/NBP/2026' AND ds.KwotaW = 100"));
        }

        /// <summary>Find 71: a new voucher's paste with no voucher type chosen asks for the type before the paste dialog and books nothing.</summary>
        [Fact]
        public void ExcelPaste_IntoANewVoucherWithNoTypeChosenAsksForTheTypeFirst()
        {
            Vouchers();
            ExcelTemplate("Konto Wn", "Konto Ma", "Kwota", "Tresc");
            var frm = new F_Dekret_ImportExcel((Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT UID FROM fktPaczki"), Guid.Empty, 0);
            List<string> boxes;
            try
            {
                frm.Show();
                Application.DoEvents();
                // Index -1 leaves no voucher type chosen before the paste is started.
                Field<ComboBox>(frm, "cbTypD").SelectedIndex = -1;
                boxes = Run(null, "F_ImportDekret", () => Invoke(frm, "btnSave_Click"), Paste("401\t100\t250\tZakup materiałów\r\n"));
            }
            finally
            {
                frm.Close();
            }
            // The only box asks for the voucher type, and no voucher header is created.
            Assert.Equal(new[] { "Wybierz typ dowodu" }, boxes);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fktDowodyKs"));
        }

        /// <summary>Find 75: a unit with no numbering mode (NumDow NULL) numbers the pasted voucher within the batch, as mode 0.</summary>
        [Fact]
        public void ExcelPaste_AUnitWithNoNumberingModeNumbersTheVoucherInTheBatch()
        {
            Vouchers();
            ExcelTemplate("Konto Wn", "Konto Ma", "Kwota", "Tresc");
            // The unit's numbering mode is saved here and restored in finally, NULL included, so
            // later tests see the same value.
            var numDow = CommonInfo.ReturnSingleValueFromSQL("SELECT NumDow FROM fksJednKalk WHERE JK = 1");
            Sql("UPDATE fksJednKalk SET NumDow = NULL WHERE JK = 1");
            try
            {
                Assert.Empty(PasteVouchers((Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT UID FROM fktPaczki"), "401\t100\t250\tZakup materiałów\r\n"));
            }
            finally
            {
                // DBNull is written back as the SQL literal NULL, and any other value as its text.
                Sql($"UPDATE fksJednKalk SET NumDow = {(numDow is DBNull ? "NULL" : Convert.ToString(numDow))} WHERE JK = 1");
            }
            // Without a mode, the number is built within the batch: type PK, batch 1, first
            // voucher.
            Assert.Equal("PK-1-1", (string)CommonInfo.ReturnSingleValueFromSQL("SELECT NrDow FROM fktDowodyKs"));
        }

        /// <summary>Find 78: a line on an account with a cost carrier type (TypJN), pasted into a new voucher with its carrier, feature and
        /// quantity, is booked with that quantity and feature, as into an existing voucher.</summary>
        [Fact]
        public void ExcelPaste_ALineWithAQuantityAndACostCarrierIntoANewVoucherKeepsThem()
        {
            Vouchers();
            // Cost carriers and their features are emptied, so the ZL-7 / stal feature row that
            // the check finds has to come from the paste; 401 gets carrier type ZL.
            Sql("DELETE FROM fksJNCecha; DELETE FROM fksJNWykaz", "UPDATE fktPlanKont SET TypJN = 'ZL' WHERE Konto = '401'");
            ExcelTemplate("Konto Wn", "Konto Ma", "Kwota", "Tresc", "Obiekt JN", "Cecha JN", "Ilość");
            try
            {
                // The debit line carries carrier ZL-7, feature stal and quantity 12.
                Assert.Empty(PasteVouchers((Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT UID FROM fktPaczki"), "401\t100\t250\tZakup materiałów\tZL-7\tstal\t12\r\n"));
            }
            finally
            {
                // 401's carrier type is cleared again even if the paste fails, so later tests book
                // 401 without it.
                Sql("UPDATE fktPlanKont SET TypJN = NULL WHERE Konto = '401'");
            }
            // Reads the debit side: quantity 12.00 and the feature row ZL-7 / stal through a left
            // join, with a missing quantity shown as NULL.
            Assert.Equal("401:12.00:ZL-7/stal", string.Join(",", CommonInfo.OpenSQLDataTable(
                "SELECT k.Konto, ds.Ilosc, c.Symbol, c.Cecha FROM fktDowodyKsSzcz ds JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont LEFT JOIN fksJNCecha c ON c.UID = ds.UID_fksJNCecha WHERE ds.Strona = 1")
                .Rows.Cast<DataRow>().Select(r => $"{r[0]}:{(r[1] is DBNull ? "NULL" : Convert.ToDecimal(r[1]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture))}:{r[2]}/{r[3]}")));
        }

        [Fact]
        public void Secretariat_TheMenuListsTheSecretariatsDocumentsAndOneAddedThereIsListedOnceItsTypeIsChosen()
        {
            const BindingFlags Ukryte = BindingFlags.NonPublic | BindingFlags.Instance;
            // Marks unit 1 as Sekretariat and gives it address and tax data. Empties the VAT
            // registers, document types and payment methods, then adds one payment method and one
            // purchase type FZ that needs a contractor.
            Sql("DELETE FROM tblRejestrVATSzcz; DELETE FROM tblRejestrVat; DELETE FROM tblRejestrP; DELETE FROM tslRejestrTD; DELETE FROM tslSposobyZaplat",
                "UPDATE fksJednKalk SET Sekretariat = 1, Ulica = 'Długa 1', KodPocztowy = '00-001', Miasto = 'Warszawa', NIP = '1234563218' WHERE JK = 1",
                "DELETE FROM tblKlienci WHERE IDOdbiorcy = 7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Aktualny, Rodzaj) VALUES (7, 'Hurtownia Alfa', 1, 'F')",
                "INSERT INTO tslSposobyZaplat (Nazwa, Zapl) VALUES ('przelew', 0)",
                "INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR, WymagaIDKontr) VALUES (1, 'FZ', 'Faktura zakupu', 1, 1, 1)");
            // Count reads a single scalar; with one type inserted it returns that type's ID.
            var idTyp = Count("SELECT ID FROM tslRejestrTD");
            // One secretariat document FZ/1/2026 for contractor 7, with a VAT row of 123 payable
            // on 20 January.
            Sql($"INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument, DataDok, Kontrahent, Nazwa, ID_TypDok) VALUES (1, '2026', 1, '20260105', 'FZ/1/2026', '20260104', 7, 'Hurtownia Alfa', {idTyp})",
                "INSERT INTO tblRejestrVat (ID_RejestrP, SposobZaplaty, TerminZaplaty, Kwota, Wymagalny) SELECT ID, 'przelew', '20260120', 123.00, 1 FROM tblRejestrP");
            var boxes = new List<string>();
            using var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                // Every visible modal form is cancelled. The splash screen is cancelled but not
                // recorded, and a form without msgbox_text is recorded by its type name, which is
                // how the VAT lines editor is recognised.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (!(box is F_SplashScreen))
                        boxes.Add(box.GetType().GetField("msgbox_text", Ukryte)?.GetValue(box) as string ?? box.GetType().Name);
                    box.DialogResult = DialogResult.Cancel;
                }
            };
            answer.Start();
            // The main window comes from the shared helper and is disposed by using after the
            // finally block closes it.
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                typeof(F_Main).GetMethod("GetInfo", Ukryte).Invoke(main, null); // the unit's mark "Sekretariat" turns the item on
                Assert.True(((ToolStripMenuItem)typeof(F_Main).GetField("mnuDokumenty_NiepobraneSekr", Ukryte).GetValue(main)).Enabled);
                // The menu item opens the secretariat documents' register as an MDI child, listing
                // the one inserted document.
                Invoke(main, "mnuDokumenty_NiepobraneSekr_Click");
                Application.DoEvents();
                var rejestr = main.MdiChildren.Single(f => f.GetType().Name == "F_RejestrVATkp");
                var grid = Field<DataGridView>(rejestr, "dgMain");
                // Reads rows from the grid's binding source and sorts them, so the check ignores
                // the grid's order.
                Func<string> list = () => string.Join(",", ((BindingSource)grid.DataSource).List.Cast<DataRowView>().Select(r => $"{r["Dokument"]}:{r["Nazwa"]}").OrderBy(t => t));
                Assert.Equal("FZ/1/2026:Hurtownia Alfa", list());
                // Starts a new document with contractor 7, number FZ/2/2026, 246 and the first
                // payment method, but no document type yet.
                Invoke(rejestr, "btnAdd_DodajIZalozDziennik_Click");
                Application.DoEvents();
                var dodaj = main.MdiChildren.Single(f => f.GetType().Name == "F_RejestrVATkp_AddFull");
                Field<TextBox>(dodaj, "tbKlient").Text = "7";
                Invoke(dodaj, "tbKlient_Leave");
                Field<TextBox>(dodaj, "tbDokument").Text = "FZ/2/2026";
                Field<TextBox>(dodaj, "tbKwotaFaktury").Text = "246";
                Field<ComboBox>(dodaj, "cbSposobyZaplat").SelectedIndex = 0;
                Field<ComboBox>(dodaj, "cbOznKSeF").SelectedIndex = 1; // not from KSeF: no number
                // This first save has no document type: the form refuses it with one box, and the
                // list still holds only FZ/1/2026.
                Invoke(dodaj, "btnSaveHdrData_Click");
                Application.DoEvents();
                Assert.Equal("FZ/1/2026:Hurtownia Alfa", list());
                // With the type chosen, the second save succeeds. It opens the VAT lines editor,
                // which the timer cancels, and the new document joins the list.
                Field<ComboBox>(dodaj, "cbTypDok").SelectedValue = idTyp;
                Invoke(dodaj, "btnSaveHdrData_Click");
                Application.DoEvents();
                // On failure the message shows the list and every recorded box.
                Assert.True(list() == "FZ/1/2026:Hurtownia Alfa,FZ/2/2026:Hurtownia Alfa", list() + " | " + string.Join(" | ", boxes));
            }
            finally
            {
                // Every MDI child is closed with validation off, so an invalid field cannot keep
                // one open.
                foreach (var f in main.MdiChildren) { f.AutoValidate = AutoValidate.Disable; f.Close(); }
                main.Close();
            }
            // Two recordings are expected: the validation box, whose text starts with the general
            // message and names the wrong document type, then the VAT lines editor's type name.
            Assert.True(boxes.Count == 2, string.Join(" | ", boxes));
            Assert.StartsWith("Nie wszystkie dane zostały prawidłowo wypełnione.", boxes[0]);
            Assert.Contains("Nie wybrano prawidłowego typu dokumentu", boxes[0]);
            Assert.Equal("F_RejestrVATkp_AddSzcz", boxes[1]); // the VAT lines' editor after the first save
        }

        [Fact]
        public void ForeignAccountNames_ANameStoredForTheChosenCountryIsListedAndWithoutACountryNoneIsEdited()
        {
            // Empties the stored foreign names and makes country DE available for the country
            // combo.
            Sql("DELETE FROM fktPlanKontObceNazwy", "DELETE FROM tslKraje WHERE IDKraju = 'DE'; INSERT INTO tslKraje (IDKraju, Nazwa) VALUES ('DE', 'Niemcy')");
            var opened = new List<string>();
            // The edit step records which account the dialog opened on, then saves a foreign name
            // for it.
            Func<Form, bool> name = f =>
            {
                opened.Add(Field<TextBox>(f, "tbKonto").Text);
                Field<TextBox>(f, "tbNazwaObca").Text = "Materialverbrauch";
                Field<Button>(f, "btnSave").PerformClick();
                return true;
            };
            var boxes = new List<string>();
            string list;
            var frm = new F_PlanKontKraj(string.Empty, -1);
            try
            {
                frm.Show();
                Application.DoEvents();
                var bs = Field<BindingSource>(frm, "bs");
                // Account 401 is made current through its position in the binding source before
                // each edit.
                bs.Position = bs.Find("Konto", "401");
                // With no country chosen the edit opens no dialog and raises no box, so this step
                // adds nothing to opened.
                boxes.AddRange(Run(null, "F_PlanKontKraj_Add", () => Invoke(frm, "btnEdit_Click"), name)); // no country chosen yet
                Field<ComboBox>(frm, "cbKraj").SelectedValue = "DE";
                // Nalicz(false) reloads the list for DE. The binding source is then read again and
                // 401 made current again before the second edit.
                typeof(F_PlanKontKraj).GetMethod("Nalicz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { false });
                bs = Field<BindingSource>(frm, "bs");
                bs.Position = bs.Find("Konto", "401");
                boxes.AddRange(Run(null, "F_PlanKontKraj_Add", () => Invoke(frm, "btnEdit_Click"), name));
                // Lists only rows that have a foreign name.
                list = string.Join(",", Field<BindingSource>(frm, "bs").List.Cast<DataRowView>().Where(r => r["NazwaObca"] != DBNull.Value).Select(r => $"{r["Konto"]}:{r["IDKraju"]}:{r["NazwaObca"]}"));
            }
            finally
            {
                frm.Close();
            }
            Assert.Empty(boxes);
            // The dialog opened once, on 401, and the stored name is tied to DE and to the admin
            // user.
            Assert.Equal(new[] { "401" }, opened);
            Assert.Equal("401:DE:Materialverbrauch", list);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktPlanKontObceNazwy n JOIN fktPlanKont k ON k.UID = n.UID_fktPlanKont WHERE k.Konto = '401' AND n.IDKraju = 'DE' AND n.Uzytkownik = 'admin'"));
        }

        /// <summary>
        /// Adds one line to the voucher in F_Dekret_Edit (account, side, amount, text, Zapisz); an unknown account ("999") only
        /// reads the label and the save button. A step that throws closes the form with validation off, so the test cannot hang.
        /// </summary>
        internal static List<string> AddLine(Guid voucher, string konto, int strona, Action<string> seen)
        {
            // failed keeps the error a step threw; OperationCanceledException is the planned exit
            // of the 999 case and is not treated as a failure.
            Exception failed = null;
            // Wraps a step so that an exception closes the form instead of leaving ShowDialog
            // waiting. Validation is turned off on every nested control so Close is not blocked,
            // and the step reports itself done.
            Func<Form, bool> safe(Func<Form, bool> step) => f =>
            {
                try
                {
                    return step(f);
                }
                catch (Exception e)
                {
                    failed = e;
                    foreach (var c in f.Controls.Cast<Control>().SelectMany(Tree)) c.CausesValidation = false;
                    f.Close();
                    return true;
                }
            };
            // Yields c and every control nested under it, depth first.
            IEnumerable<Control> Tree(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Tree));
            List<string> boxes;
            // Opens a new line editor for the voucher modally through Run. The first step waits
            // until the form has its row view drv.
            using (var frm = new F_Dekret_Edit(true, Guid.NewGuid(), voucher, 1, "2026", Guid.Empty, 0))
                boxes = Run(frm, "F_Dekret_Edit", () => frm.ShowDialog(),
                    f => Field<DataRowView>(f, "drv") != null,
                    safe(f =>
                    {
                        Field<TextBox>(f, "tbKonto").Text = konto;
                        if (konto == "999") // leaving the field would open the account search; the check itself is Konto()
                            f.GetType().GetMethod("Konto", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { "" });
                        else
                            Invoke(f, "tbKonto_Leave");
                        return true;
                    }),
                    safe(f =>
                    {
                        if (konto == "999")
                        {
                            // For 999 the label's text and whether Save is enabled are passed to
                            // the caller. The planned exception then closes the form without
                            // saving.
                            seen(Field<Label>(f, "lblKonto").Text + "|" + Field<Button>(f, "btnSave").Enabled);
                            throw new OperationCanceledException();
                        }
                        // The side combo lists debit first, so side 1 (debit) is index 0 and side
                        // 0 (credit) is index 1.
                        Field<ComboBox>(f, "tbStrona").SelectedIndex = 1 - strona;
                        Invoke(f, "tbStrona_Leave");
                        // 125.50 is formatted in the current culture, so the text uses the
                        // machine's decimal separator.
                        Field<TextBox>(f, "tbKwota").Text = 125.50m.ToString();
                        Invoke(f, "tbKwota_Leave");
                        Field<TextBox>(f, "tbTresc").Text = "Zakup materiałów";
                        Field<Button>(f, "btnSave").PerformClick();
                        return true;
                    }));
            // Any other failure is rethrown with the step's error kept as the inner exception.
            if (!(failed is null || failed is OperationCanceledException)) throw new Exception("F_Dekret_Edit step failed", failed);
            return boxes;
        }

        [Fact]
        public void Employees_AnEmployeeAddedThroughTheCardIsSavedAndListedAndAnActiveEmployeesNumberIsRefused()
        {
            // The employee table is emptied, so the number the card suggests starts from 1.
            Sql("DELETE FROM tblPracownicy");
            // The card step types a number only when one is given, otherwise it keeps the
            // suggested number; it then fills the names and saves.
            Func<string, string, Func<Form, bool>> card = (nrEto, nazwisko) => f =>
            {
                if (nrEto != null) Field<TextBox>(f, "tbNrETO").Text = nrEto;
                Field<TextBox>(f, "tbNazwisko").Text = nazwisko;
                Field<TextBox>(f, "tbImie").Text = "Anna";
                Field<Button>(f, "btnSave").PerformClick();
                return true;
            };
            var boxes = new List<string>();
            string list;
            var frm = new TorsaTec.F_Pracownicy(string.Empty, -1);
            try
            {
                frm.Show();
                Application.DoEvents();
                // The number the card suggests (1), then the same number again while its holder is employed; a card still open leaves by DialogResult.
                foreach (var (nr, nazwisko) in new[] { ((string)null, "Kowalska"), ("1", "Nowak") })
                    boxes.AddRange(Run(null, "F_Pracownicy_Add", () => Invoke(frm, "btnAdd_Click"), f => Field<DataRowView>(f, "drv") != null, card(nr, nazwisko),
                        f => { f.DialogResult = DialogResult.Cancel; return true; }));
                // Read before Close: only the first card's employee is listed, with number 1.
                list = string.Join(",", Field<BindingSource>(frm, "bs").List.Cast<DataRowView>().Select(r => $"{r["NrEto"]}:{r["Nazwisko"]}:{r["Imie"]}"));
            }
            finally
            {
                frm.Close();
            }
            // The one box refuses the repeated number. One row with number 1 remains, for unit 1
            // and the admin user.
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            Assert.Equal("1:Kowalska:Anna", list);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM tblPracownicy WHERE JK = 1 AND NrEto = 1 AND Uzytkownik = 'admin'"));
        }

        [Fact]
        public void Parameters_TheMailSettingsSavedInTheWindowAreReadAsTheStartReadsThemAndANonNumericPortIsRefused()
        {
            // An uninitialised F_Main, as in the renumbering test, used only to call the menu
            // handler.
            var main = (F_Main)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(F_Main));
            Func<string, Func<Form, bool>> save = port => f =>
            {
                // The window keeps its text boxes in the private array boxes. Index 1 is the
                // server and index 2 the port, as the reads at the end show.
                var pola = Field<TextBox[]>(f, "boxes");
                pola[1].Text = "smtp.firma.example";
                pola[2].Text = port;
                f.Controls.OfType<Button>().First(b => b.Text == "Zapisz").PerformClick();
                return true;
            };
            // The first save, with a word as the port, is refused with one box and the window
            // stays open. The second save, with 587, stores both values.
            var boxes = Run(null, "F_Parametry", () => Invoke(main, "mnuProgram_Parametry_Click"), save("dwadzieścia pięć"), save("587"));
            Assert.Equal(new[] { "Port musi być liczbą" }, boxes);
            // Reads the values back through the same system-variable store, section Mailing, with
            // the key names exactly as the program writes them.
            Assert.Equal("smtp.firma.example", FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMPTServer", CommonInfo.ConnectionString));
            // A port that is missing or not a number reads as 0 and fails the check.
            Assert.Equal(587, FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "SMTPPort", CommonInfo.ConnectionString, "0").ParseOrDefault(0));
        }

        [Fact]
        public void PostingSchemeXml_AnExportedSchemeIsImportedBackWithItsLinesAndAFileOfAnotherFormIsRefused()
        {
            const BindingFlags Ukryte = BindingFlags.NonPublic | BindingFlags.Instance;
            // One scheme FZ with two lines: 401 debit on NETTO with a text, and 201 credit on
            // BRUTTO with none.
            Sql("DELETE FROM fksAutomatySzcz; DELETE FROM fksAutomaty", "INSERT INTO fksAutomaty (SK, Nazwa, NRej, Sumowac) VALUES ('FZ', 'Faktura zakupu', 3, 1)",
                "INSERT INTO fksAutomatySzcz (SK, Lp, Konto, Strona, Algorytm, Tresc) VALUES ('FZ', 1, '401', 1, 'NETTO', 'Zakup'), ('FZ', 2, '201', 0, 'BRUTTO', NULL)");
            // Joins the scheme's header with each of its lines, in line order, so the states
            // before and after the round trip can be compared as strings.
            Func<string> scheme = () => string.Join(",", CommonInfo.OpenSQLDataTable("SELECT a.SK, a.Nazwa, a.NRej, a.Sumowac, s.Lp, s.Konto, s.Strona, s.Algorytm, s.Tresc FROM fksAutomaty a JOIN fksAutomatySzcz s ON s.SK = a.SK ORDER BY s.Lp")
                .Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray)));
            var before = scheme();
            // A unique temp file for the export, deleted in finally.
            var file = Path.Combine(Path.GetTempPath(), "syrorixdek-" + Guid.NewGuid().ToString("N") + ".xml");
            var boxes = new List<string>();
            using var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                // A modal form whose private owner is a FileDialog is that dialog's window. The
                // path is typed into its file name box and its open/save button clicked; every
                // other modal form is recorded and answered OK.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && b.Visible).ToList())
                    if (box.GetType().GetField("owner", Ukryte)?.GetValue(box) is FileDialog dlg)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Ukryte).GetValue(dlg)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Ukryte).GetValue(dlg)).PerformClick();
                    }
                    else
                    {
                        boxes.Add(box.GetType().GetField("msgbox_text", Ukryte)?.GetValue(box) as string ?? box.Text);
                        box.DialogResult = DialogResult.OK;
                    }
            };
            answer.Start();
            var frm = new F_SchematyKs();
            try
            {
                frm.Show();
                // Loads scheme FZ into the window, so the export writes that scheme.
                frm.LoadData("FZ", false);
                Invoke(frm, "btnXML_Click");
                // The scheme is deleted from the database, so the import alone has to bring back
                // both the header and the lines.
                Sql("DELETE FROM fksAutomatySzcz; DELETE FROM fksAutomaty");
                Invoke(frm, "btnWczytXML_Click");
                Assert.Equal(before, scheme());
                // Replaces the form code with another form's code and the scheme symbol with FZ2.
                // Importing then has to refuse the file by its code, and the FZ2 count shows
                // nothing was written.
                File.WriteAllText(file, File.ReadAllText(file).Replace("P88XML_FKSchematKS", "P88XML_FKPlanKont").Replace(">FZ<", ">FZ2<"));
                Invoke(frm, "btnWczytXML_Click");
            }
            finally
            {
                frm.Close();
                File.Delete(file);
            }
            Assert.Equal(new[] { "Plik został zapisany", "Błędny kod formularza konstrukcji schematów księgowych" }, boxes);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fksAutomaty WHERE SK = 'FZ2'"));
        }

        [Fact]
        public void SchemeLines_TheOperationAmountSumsOnlyTheDebitsOfNonReportingAccountsAndALineWithoutAnAccountLoads()
        {
            // The lines a scheme gave a voucher without an invoice, with their accounts' flags: 201 (reporting) Wn 100, 401 Wn 23 and
            // 999 (not in the plan, so no flags) Ma 123.
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            // Opens the scheme window for FZ on a new voucher UID; after Show, the lines below are
            // inserted into its session table #fktSchematyKs.
            var f = new F_SchematyDow("FZ", Guid.NewGuid());
            try
            {
                f.Show();
                Application.DoEvents();
                // Three lines: 201 debit 100 marked reporting, 401 debit 23 unmarked, and 999
                // credit 123 with no plan row, so its UID and flags are NULL; lp1 repeats the
                // side.
                foreach (var (konto, strona, kwota, sprawozd, rozrachunki) in new[] { ("201", 1, 100, "1", "0"), ("401", 1, 23, "0", "0"), ("999", 0, 123, "NULL", "NULL") })
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO #fktSchematyKs (UID_fktPlanKont, Konto, Strona, Kwota, Sprawozd, Rozrachunki, lp, lp1) SELECT (SELECT UID FROM fktPlanKont WHERE JK=1 AND RokObr='2026' AND Konto='{konto}'), '{konto}', {strona}, {kwota}, {sprawozd}, {rozrachunki}, 1, {strona}");
                // LoadData(-1) reads all three lines, the one without an account included.
                f.LoadData(-1);
                Assert.Equal(3, Field<DataTable>(f, "dt").Rows.Count);
                // Only the 401 debit counts, since 201 is reporting and 999 is a credit. The
                // operation amount is therefore 23, shown with N2 in the current culture.
                Assert.Equal(23m.ToString("N2"), Field<TextBox>(f, "tbKwotaOpGosp").Text);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void VoucherLines_ADebitAndACreditLineAreSavedAndAnUnknownAccountLocksTheLine()
        {
            // One voucher PK1 in batch 1 of 202601, posted and dated 20 January, which every added
            // line joins.
            var p = Guid.NewGuid();
            var d = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{p}', 1, 1, '202601')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataKs, DataOperacji, NrEwid) VALUES ('{d}', '{p}', 1, 'PK1', '20260120', '20260120', 1)");
            // The batch's voucher list (F_Dokumenty_Load) makes the session's table of lines waiting for an opposite account.
            CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#DowodyKsSzcz')) IS NOT NULL) DROP TABLE #DowodyKsSzcz");
            // The drop on the line before keeps a table left on this session by an earlier test
            // from making this CREATE fail.
            CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #DowodyKsSzcz([Konto] [nvarchar](30) NULL)");
            var boxes = new List<string>();
            string locked = null;
            // 999 is refused and only reports its label; 401 as a debit and 100 as a credit are
            // each saved at 125.50.
            foreach (var (konto, strona) in new[] { ("999", 1), ("401", 1), ("100", 0) })
                boxes.AddRange(AddLine(d, konto, strona, t => locked = t));
            Assert.Empty(boxes);
            // The unknown account leaves the label's message and a disabled Save button.
            Assert.Equal("Nie ma takiego konta !!!|False", locked);
            // Both saved lines carry 125.50: 100 on the credit side and 401 on the debit side.
            Assert.Equal("100:0:125.50,401:1:125.50", string.Join(",", CommonInfo.OpenSQLDataTable("SELECT k.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont ORDER BY k.Konto").Rows.Cast<DataRow>().Select(r => $"{r["Konto"]}:{r["Strona"]}:{Convert.ToDecimal(r["Kwota"]).ToString(System.Globalization.CultureInfo.InvariantCulture)}")));
        }
}
}
