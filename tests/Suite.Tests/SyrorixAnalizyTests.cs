/*
 * Drives bookkeeping windows against a database of their own, building each test's data in SQL and
 * checking what the windows load, show or write. The fixture resets that database once and sets
 * the static CommonInfo connection and context. Every test shares both, so the collection runs
 * serially and each test clears and refills the tables it reads. Books lays the common ground (two
 * accounts, an approved batch with FV1 and an open batch with PK1) and returns PK1 for further
 * entries. Windows are driven through private fields and handlers by reflection, and their message
 * boxes are collected and mostly expected to stay empty.
 */
using System.Reflection;
using System.Data;
using System.Diagnostics;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>010 SYRORIX: the journal, the copy of entries, the payments-in/out analysis and a customer's settlements
    /// through db/010_SYRORIX_analizy.sql, in fiscal year 2026 of unit 1.</summary>
    [CollectionDefinition("SyrorixAnalizy", DisableParallelization = true)]
    public class SyrorixAnalizyCollection : ICollectionFixture<SyrorixAnalizyTests.Baza>
    {
    }

    /// <summary>
    /// Joining this collection gives every test here the same Baza, and because parallelization is
    /// disabled the tests never run alongside another collection's tests.
    /// </summary>
    [Collection("SyrorixAnalizy")]
    public class SyrorixAnalizyTests
    {
        /// <summary>A database of its own (syrorixan), made from db/*.sql, as the admin login, unit 1, period 202601.</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Runs once, before the collection's first test: the database is rebuilt before any
            /// connection opens, and the context is set before any window is created.
            /// </summary>
            public Baza()
            {
                // Walks up from the test binaries to the folder with Suite.sln, the working
                // directory the script's relative path needs.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // The database name reaches the script through SUITE_DB and must match the Initial
                // Catalog in the connection string below.
                psi.EnvironmentVariables["SUITE_DB"] = "syrorixan";
                // Blocks until the reset script exits.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // Sends the windows' remembered settings to a file in the temp folder. The next
                // line deletes that file, so each run starts from defaults rather than from what
                // an earlier run saved.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "syrorixan.settings.xml"); // what the windows remember (the relief's batch tab)
                File.Delete(FormSettingStore.SettingsFile);
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=syrorixan;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = "202601";
                // CurrentStringContext holds the period 202601 and CurrentStringContext2 the year
                // 2026, the month and year that all dates in these tests fall in.
                CommonInfo.CurrentStringContext2 = "2026";
                // Adds year 2026 without a check; Books re-adds it later only when it is missing.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
                // Adds period 202601 only when the reset left it out, so there is never a second
                // row with that symbol.
                if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                    CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            }

            /// <summary>
            /// ?. leaves nothing to do when no connection was made.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Created once per test run and reused by every Books call, so after each reset accounts
        /// 201 and 700 keep the UIDs that Entry and F_Przeks refer to.
        /// </summary>
        static readonly Guid Konto201 = Guid.NewGuid(), Konto700 = Guid.NewGuid();

        /// <summary>Empties the books and adds batch 1 (approved, voucher FV1: invoice FV/1 of customer 7, 201 Wn 123 / 700 Ma 123) and
        /// batch 2 (open, voucher PK1 with the entries given); returns the voucher PK1.</summary>
        static Guid Books(params (string konto, int strona, decimal kwota, string faktura)[] pk1)
        {
            // Deletes entries, vouchers, batches and accounts in that order, each detail table
            // before the table its rows point to. Each test therefore starts from the same two
            // batches, whatever earlier tests wrote.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont");
            // Restores year 2026 when it is absent, so Books does not depend on the fixture's
            // insert still being there.
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            // Accounts 201 and 700 go into year 2026 of unit 1 under the fixed UIDs; any other
            // account a test needs, it adds itself.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES ('{Konto201}', 1, '2026', '201', 'Odbiorcy', 0), ('{Konto700}', 1, '2026', '700', 'Sprzedaż', 0)");
            // Each GUID is both a batch UID and the UID of that batch's single voucher.
            var d1 = Guid.NewGuid();
            var d2 = Guid.NewGuid();
            // Batch 1 has an approval date and batch 2 has none, so checks that keep only approved
            // entries leave PK1 out.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataZatw) VALUES ('{d1}', 1, 1, '202601', '20260131'), ('{d2}', 2, 1, '202601', NULL)");
            // FV1 is dated 10 Jan and PK1 20 Jan; tests that filter by booking date first copy
            // these dates into DataKs.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow) VALUES ('{d1}', '{d1}', 1, 'FV1', '20260110'), ('{d2}', '{d2}', 1, 'PK1', '20260120')");
            // Strona 1 is the Wn side and 0 the Ma side: FV1 books 123 on 201 Wn with invoice FV/1
            // of customer 7, and 123 on 700 Ma with no customer.
            Entry(d1, 1, "201", 1, 123m, "FV/1");
            Entry(d1, 2, "700", 0, 123m, null);
            int lp = 0;
            // PK1's entries get lp 1, 2, 3 in the order passed, and later tests pick entries by
            // this lp.
            foreach (var (konto, strona, kwota, faktura) in pk1)
                Entry(d2, ++lp, konto, strona, kwota, faktura);
            return d2;
        }

        /// <summary>
        /// Every account except 700 gets Konto201's UID, so entries on 201-1, 202 or 221 point at
        /// account 201 until a test repoints them. The amount is written in the invariant culture:
        /// 122.5 stays 122.5, never 122,5, which the VALUES list would read as two values. An entry
        /// with an invoice gets customer 7 and issue date 10 Jan; one without gets NULL in all
        /// three columns.
        /// </summary>
        static void Entry(Guid dow, int lp, string konto, int strona, decimal kwota, string faktura) =>
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, lp, Konto, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia) VALUES ('{dow}', '{(konto == "700" ? Konto700 : Konto201)}', {lp}, '{konto}', {strona}, {kwota.ToString(System.Globalization.CultureInfo.InvariantCulture)}, "
                + (faktura == null ? "NULL, NULL, NULL)" : $"7, '{faktura}', '20260110')"));

        [Fact]
        public void Journal_ListsAPeriodsPositionsAndTheEntriesStillWithout()
        {
            // PK1 books 23 of FV/1 on 201 Ma. The next line gives journal position 5 only to FV1's
            // 201 entry, the only 201 entry on side 1.
            Books(("201", 0, 23m, "FV/1"));
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKsSzcz SET PozDziennika=5 WHERE Konto='201' AND Strona=1");
            using var f = new F_Dziennik();
            // Picks the first journal kind before loading.
            Field<ComboBox>(f, "cbRodzajDziennika").SelectedIndex = 0;
            f.LoadData(string.Empty);
            // Single fails if period 202601 is missing from the list or listed twice.
            var r = Field<DataTable>(f, "dt").Select("OkrSpr='202601'").Single();
            // nrOd is the position 5 set above, and ilPozD counts that one positioned entry.
            Assert.Equal(5L, Convert.ToInt64(r["nrOd"]));
            Assert.Equal(1, Convert.ToInt32(r["ilPozD"]));
            Assert.Contains("1", (string)r["Op1"]);
            Assert.Contains("1", (string)r["Op2"]);
        }

        /// <summary>The window's own period locked: clearing another period's row asks, and clearing its own after it is refused.</summary>
        [Fact]
        public void Journal_ClearingTheLockedOwnPeriodAfterAnotherPeriodsRowIsRefused()
        {
            // Books with nothing added to PK1.
            Books();
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202602'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202602', '20260201', '20260228')");
            // Locks the window's own period 202601 from 5 Feb. The finally lifts the lock, which
            // would otherwise stay in the shared database for later tests.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fksOkresySpraw SET DataBlokady='20260205' WHERE Symbol='202601'");
            var boxes = new List<string>();
            try
            {
                using var timer = WatchBoxes(boxes);
                using var f = new F_Dziennik();
                f.Show();
                Application.DoEvents();
                var bs = Field<BindingSource>(f, "bs");
                // Clears 202602 first and then the locked 202601, on the same open window.
                foreach (var okres in new[] { "202602", "202601" })
                {
                    // Find gives the row index of the period, and Position selects that row for
                    // the menu handler.
                    bs.Position = bs.Find("OkrSpr", okres);
                    Invoke(f, "cmsOpcje_Kas_Click");
                }
            }
            finally
            {
                CommonInfo.ExecuteNonQuerySQL("UPDATE fksOkresySpraw SET DataBlokady=NULL WHERE Symbol='202601'");
            }
            // The only box is the question for 202602; clearing 202601 adds no box at all.
            Assert.Equal(new[] { "Czy skasować w okresie: 202602?" }, boxes);
        }

        /// <summary>
        /// Runs the copy dialog for voucher dow and returns its box texts. The first step fills the
        /// dialog as a user would: source mask skad, target mask dokad, empty text, chZatw ticked,
        /// the radio button named by co, and D1 or D0 depending on przeciwne. It then presses save,
        /// and the second step closes the dialog.
        /// </summary>
        static List<string> Copy(Guid dow, string skad, string dokad, string co, bool przeciwne)
        {
            using var f = new F_Dekret_KD(dow);
            return Run(f, "F_Dekret_KD", () => f.ShowDialog(),
                x =>
                {
                    Field<TextBox>(x, "tbKontoS").Text = skad;
                    Field<TextBox>(x, "tbKontoD").Text = dokad;
                    Field<TextBox>(x, "tbTresc").Text = string.Empty;
                    Field<CheckBox>(x, "chZatw").Checked = true;
                    Field<RadioButton>(x, co).Checked = true;
                    Field<RadioButton>(x, przeciwne ? "D1" : "D0").Checked = true;
                    Invoke(x, "btnSave_Click");
                    return true;
                },
                x => { x.Close(); return true; });
        }

        [Fact]
        public void CopyOfEntries_ADebitBalanceGoesOnTheTargetAccountsOppositeSide()
        {
            var pk1 = Books();
            // Copies the balance of accounts under 20 to accounts under 85, on the opposite side,
            // with S4: 201 keeps its tail 1 and becomes 851.
            Copy(pk1, "20", "85", "S4", true);
            var t = CommonInfo.OpenSQLDataTable($"SELECT Konto, Strona, Kwota, Tresc FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs='{pk1}'");
            // Books left PK1 empty, so exactly one entry must now be in it.
            var r = Assert.Single(t.Rows.Cast<DataRow>());
            Assert.Equal("851", r["Konto"]);
            // 201 holds Wn 123 from FV1, so the copy goes on side 0 (Ma) for the same 123.
            Assert.Equal(0, Convert.ToInt32(r["Strona"]));
            Assert.Equal(123m, Convert.ToDecimal(r["Kwota"]));
            Assert.Contains("202601", (string)r["Tresc"]);
        }

        [Fact]
        public void CopyOfEntries_ACreditBalanceOfADebitAccountCopiesNothing()
        {
            var pk1 = Books();
            // S5 on the same side gives nothing: 201 holds only Wn 123, so it has no credit
            // balance to copy, and PK1 stays empty.
            Copy(pk1, "201", "851", "S5", false);
            Assert.Equal(0, Count($"SELECT COUNT(*) FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs='{pk1}'"));
        }

        [Fact]
        public void PaymentsAnalysis_AnUnpaidInvoiceIsAReceivableOfItsMonthAndAPaidOneIsNone()
        {
            // The unpaid case runs first and the paid case second, each on freshly rebuilt books
            // and in a new window.
            foreach (bool zaplacona in new[] { false, true })
            {
                // The paid case adds 201 Ma 123 on FV/1 and 700 Wn 123 to PK1, which pays the
                // whole invoice.
                if (zaplacona) Books(("201", 0, 123m, "FV/1"), ("700", 1, 123m, null)); else Books();
                using var f = new F_AnWplWyd("2026", 1);
                f.Show();
                // Calls the Shown handler directly, so the analysis is computed before the table
                // is read.
                Invoke(f, "F_StanyKont_Shown");
                // The grid is bound through a BindingSource whose DataSource is the table holding
                // the month, total and opening rows.
                var dt = (DataTable)((BindingSource)Field<DataGridView>(f, "dgMain").DataSource).DataSource;
                // January holds the 123 owed when unpaid and 0 when paid. The R A Z E M total row
                // follows it, and BO stays 0 because no opening entries exist.
                Assert.Equal(zaplacona ? 0m : 123m, Convert.ToDecimal(dt.Select("Okres='202601'").Single()["Wn"]));
                Assert.Equal(zaplacona ? 0m : 123m, Convert.ToDecimal(dt.Select("Okres='R A Z E M'").Single()["Wn"]));
                Assert.Equal(0m, Convert.ToDecimal(dt.Select("Okres='BO'").Single()["Wn"]));
            }
        }

        /// <summary>The account balances of 202601 with sub-account 201-1 (Wn 10 in the open batch) under 201.</summary>
        static F_StanyKont Balances()
        {
            // PK1 books 10 on 201-1 Wn, and Entry gives that entry account 201's UID.
            Books(("201-1", 1, 10m, null));
            // Adds 201-1 to the chart under a new UID after Books, because Books clears the chart.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '201-1', 'Odbiorca 1', 0)");
            var f = new F_StanyKont();
            f.Show();
            // Loads with no account unfolded (Guid.Empty, 0). The caller owns the shown window and
            // disposes it.
            f.LoadData(string.Empty, Guid.Empty, 0);
            return f;
        }

        [Fact]
        public void AccountBalances_AnAccountSumsItsSubAccountsAndUnfoldsToThem()
        {
            using var f = Balances();
            var dt = Field<DataTable>(f, "dt");
            // At first only 201 and 700 are listed, with 201-1 folded into 201.
            Assert.Equal(new[] { "201", "700" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["Konto"]));
            var r201 = dt.Rows[0];
            // 201 carries 123 from FV1 plus 10 from 201-1, giving 133 in both WnO and WnS, and
            // Rozw + marks it as unfoldable.
            Assert.Equal((133m, 133m, "+"), (Convert.ToDecimal(r201["WnO"]), Convert.ToDecimal(r201["WnS"]), (string)r201["Rozw"]));
            Assert.Equal(123m, Convert.ToDecimal(dt.Rows[1]["MaS"]));

            // Loading again with 201's UID and mode 1 unfolds it: 201-1 appears between 201 and
            // 700 with its own 10.
            f.LoadData(string.Empty, (Guid)r201["UID"], 1);
            dt = Field<DataTable>(f, "dt");
            Assert.Equal(new[] { "201", "201-1", "700" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["Konto"]));
            Assert.Equal(10m, Convert.ToDecimal(dt.Rows[1]["WnS"]));
        }

        [Fact]
        public void AccountBalances_TheMarkedAccountsAreTotalledApart()
        {
            using var f = Balances();
            var konto700 = (Guid)Field<DataTable>(f, "dt").Rows[1]["UID"];
            // Mode 3 with 700's UID; dt1 then holds the total rows, keyed by Lp.
            f.LoadData(string.Empty, konto700, 3);
            var razem = Field<DataTable>(f, "dt1").Rows.Cast<DataRow>().ToDictionary(r => Convert.ToInt32(r["Lp"]));
            // Lp 2 sums all accounts: 133 Wn from 201 and 123 Ma from 700. Lp 3 sums 700 alone: 0
            // Wn and 123 Ma.
            Assert.Equal((133m, 123m), (Convert.ToDecimal(razem[2]["WnS"]), Convert.ToDecimal(razem[2]["MaS"])));
            Assert.Equal((0m, 123m), (Convert.ToDecimal(razem[3]["WnS"]), Convert.ToDecimal(razem[3]["MaS"])));
        }

        [Fact]
        public void AccountTurnovers_APeriodsTurnoversAndTheBalanceFromTheYearsStart()
        {
            using var f = Balances();
            // February must exist as a period to appear in the turnover list.
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202602'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202602', '20260201', '20260228')");
            using var k = new F_StanyKonta("201", "2026", 1);
            k.Show();
            // Ustaw is called again on the shown window with the same account, year and unit.
            k.Ustaw("201", "2026", 1);
            var dt = Field<DataTable>(k, "dt");
            var okresy = dt.Rows.Cast<DataRow>().ToDictionary(r => (string)r["OkrSpr"]);
            // January has 133 Wn turnover (123 plus 10) and no Ma, so the balance from the start
            // of the year is 133. February has no turnover: WnMaO is 0 and WnMaR still carries
            // 133.
            Assert.Equal((133m, 0m, 133m), (Convert.ToDecimal(okresy["202601"]["KwotaWn"]), Convert.ToDecimal(okresy["202601"]["KwotaMa"]), Convert.ToDecimal(okresy["202601"]["WnMaR"])));
            Assert.Equal((0m, 133m), (Convert.ToDecimal(okresy["202602"]["WnMaO"]), Convert.ToDecimal(okresy["202602"]["WnMaR"])));
        }

        [Fact]
        public void MultiColumnReports_TheCheckAddsTheMissingCellsAndLevelsACellReadingAnother()
        {
            // Clears cells, rows, columns and report names, details first.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fkrSprDef_Komorka; DELETE FROM fkrSprDef_Wiersz; DELETE FROM fkrSprDef_Kolumna; DELETE FROM fkrSprDef_Nazwa");
            Guid spr = Guid.NewGuid(), w2 = Guid.NewGuid(), k1 = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Nazwa (UID, JK, NrSpr, Nazwa) VALUES ('{spr}', 1, 5, 'Koszty')");
            // Report 5 gets two rows here and two columns on the next line, but only one cell: row
            // 2 by column 1, whose formula reads another cell.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Wiersz (UID, UID_SprDef, RokObr, Wiersz, Nazwa) VALUES (NEWID(), '{spr}', '2026', 1, 'Razem'), ('{w2}', '{spr}', '2026', 2, 'Podwojone')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Kolumna (UID, UID_SprDef, RokObr, Kolumna, Nazwa) VALUES ('{k1}', '{spr}', '2026', 1, 'Rok'), (NEWID(), '{spr}', '2026', 2, 'Okres')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Komorka (UID_Wiersz, UID_Kolumna, Algorytm) VALUES ('{w2}', '{k1}', 'W(1,1)*2')");
            using var f = new F_ZestW_Def("2026", 1, Guid.Empty);
            // btnSprSpr_Click runs the check inside the modal dialog; the second step closes it.
            Run(f, "F_ZestW_Def", () => f.ShowDialog(), x => { Invoke(x, "btnSprSpr_Click"); return true; }, x => { x.Close(); return true; });

            // The check fills the grid: 2 rows × 2 columns = 4 cells, three of them new.
            Assert.Equal(4, Count("SELECT COUNT(*) FROM fkrSprDef_Komorka"));
            // Here Count reads a Poziom value rather than counting rows: the formula cell is
            // raised to level 1, and every other cell stays at 0.
            Assert.Equal(1, Count($"SELECT Poziom FROM fkrSprDef_Komorka WHERE UID_Wiersz='{w2}' AND UID_Kolumna='{k1}'"));
            Assert.Equal(0, Count($"SELECT MAX(Poziom) FROM fkrSprDef_Komorka WHERE NOT (UID_Wiersz='{w2}' AND UID_Kolumna='{k1}')"));
        }

        [Fact]
        public void CustomerSettlements_OnlyUnsettledShowsTheOpenInvoiceAlone()
        {
            // PK1 books 201 Wn 50 on FV/2 and 201 Ma 123 on FV/1, so FV/1 is paid off and FV/2
            // stays open.
            Books(("201", 1, 50m, "FV/2"), ("201", 0, 123m, "FV/1"));
            // Mode 0 lists all three entries, and mode 3 lists only FV/2's. The invoice numbers
            // are sorted, so row order does not matter.
            foreach (var (pozycje, faktury) in new[] { ((byte)0, "FV/1 FV/1 FV/2"), ((byte)3, "FV/2") })
            {
                using var f = new F_NalZob_Kontr(1, "2026", 7, pozycje, false, "", "", false);
                f.LoadData(0, Guid.Empty);
                var dt = Field<DataTable>(f, "dt");
                Assert.Equal(faktury, string.Join(" ", dt.Rows.Cast<DataRow>().Select(r => (string)r["Faktura"]).OrderBy(x => x)));
            }
        }

        [Fact]
        public void CustomerSettlements_AnInvoiceStillOwedEarnsInterestAtTheTablesRate()
        {
            // PK1 pays 23 of FV/1, leaving 100 of its 123 owed.
            Books(("201", 0, 23m, "FV/1"));
            // Both FV/1 entries are dated 100 days before today, so the day count does not depend
            // on when the test runs.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktDowodyKsSzcz SET DataWystawienia='{DateTime.Today.AddDays(-100):yyyyMMdd}' WHERE Faktura='FV/1'");
            // A single table U, with rate 10 from 2020 on, covers the whole span.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksTabOdsStopy; DELETE FROM fksTabOdsWykaz; INSERT INTO fksTabOdsWykaz (Symbol, Nazwa) VALUES ('U', 'Ustawowe'); "
                + "INSERT INTO fksTabOdsStopy (Symbol, DataOd, Stopa) VALUES ('U', '20200101', 10)");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var f = new F_NalZob_Kontr(1, "2026", 7, 0, false, "U", "", false);
            // Sets _LiczOds to true by reflection before the load.
            typeof(F_NalZob_Kontr).GetField("_LiczOds", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, true);
            f.LoadData(0, Guid.Empty);
            // The Lp 2 row is FV/1's interest: 100 × 10 % × 100 / 365 = 2.7397, shown as 2.74.
            var ods = Field<DataTable>(f, "dt").Select("Lp=2").Single();
            Assert.Equal("FV/1", ods["Faktura"]);
            Assert.Equal(2.74m, Convert.ToDecimal(ods["Wn"])); // 100 owed for 100 days at 10 % a year
        }

        [Fact]
        public void Receivables_TheBatchsPaymentsAreLinkedToTheInvoiceAndTheListOpensTheCustomersCard()
        {
            // FV/1 of customer 7 (201 Wn 123); the open batch pays 100 of it with the customer but no invoice number and 23 with
            // the number but no customer: "Połączyć w należnościach" (fk_NalZob_PP, as the imports run it) fills in the other.
            var pk1 = Books(("201", 0, 100m, "FV/1"), ("201", 0, 23m, "FV/1"));
            // lp 1 (the 100) loses its invoice number and lp 2 (the 23) loses its customer.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktDowodyKsSzcz SET Faktura=NULL WHERE lp=1 AND UID_fktDowodyKs='{pk1}'; UPDATE fktDowodyKsSzcz SET IDKontrahenta=NULL WHERE lp=2 AND UID_fktDowodyKs='{pk1}'");
            // Turns on Rozrachunki 1 for 201 and puts customer 7 on file, so the card can open for
            // it.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=1 WHERE Konto='201'; DELETE FROM tblKlienci WHERE IDOdbiorcy=7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Odbiorca 7')");
            // Runs the linking procedure on PK1.
            CommonInfo.ExecuteNonQuerySQL($"EXEC fk_NalZob_PP '{pk1}'");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            // Created without using, because the finally closes it together with any card it
            // opened.
            var f = new F_NalZob("2026", 1);
            try
            {
                f.Show();
                var bs = Field<BindingSource>(f, "bs");
                bs.Position = bs.Find("IDOdbiorcy", 7);
                // Karta is private. Invoking it opens the selected customer's card, and DoEvents
                // lets the card show.
                typeof(F_NalZob).GetMethod("Karta", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, null);
                Application.DoEvents();
                // Single fails if no card opened, or more than one.
                var karta = Application.OpenForms.OfType<F_NalZob_Kontr>().Single();
                // All three of the card's entries now carry FV/1, the two payments included.
                Assert.Equal("FV/1 FV/1 FV/1", string.Join(" ", Field<DataTable>(karta, "dt").Rows.Cast<DataRow>().Select(r => r["Faktura"] as string)));
                Assert.Empty(boxes);
            }
            finally
            {
                // Closes every card that opened, so OfType lookups in later tests do not find a
                // stale one.
                foreach (var k in Application.OpenForms.OfType<F_NalZob_Kontr>().ToList()) k.Close();
                f.Close();
            }
            // In mode 3 the card lists nothing, because 100 plus 23 settles FV/1's 123.
            using var otwarte = new F_NalZob_Kontr(1, "2026", 7, 3, false, "", "", false);
            otwarte.LoadData(0, Guid.Empty);
            Assert.Empty(Field<DataTable>(otwarte, "dt").Rows);
        }

        [Fact]
        public void RegisterCheck_ListsTheVatGroupsByRegisterKindAndADoubleClickLeavesOneOutOfTheCheck()
        {
            // A single VAT group, 23 of Typ 0, is all the check can list.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksGrupyVAT; INSERT INTO fksGrupyVAT (GVat, Nazwa, Typ) VALUES ('23', 'Zakup 23%', 0)");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_ZgodnRej();
            try
            {
                f.Show();
                Application.DoEvents();
                var grupa = Field<DataTable>(f, "dt2").Rows.Cast<DataRow>().Single();
                // Typ 0 shows as Zakup kraj, the name joins symbol and name with a dash, and
                // BezKontroli starts false.
                Assert.Equal(("Zakup kraj", "23 - Zakup 23%", false), ((string)grupa["Typ"], (string)grupa["Nazwa"], Convert.ToBoolean(grupa["BezKontroli"])));
                // The double click acts on the current row, the only one, and sets its
                // BezKontroli.
                Invoke(f, "dgMain2_DoubleClick");
                Assert.True(Convert.ToBoolean(Field<DataTable>(f, "dt2").Rows[0]["BezKontroli"]));
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void AccountSettlements_OnlyUnsettledShowsTheOpenInvoiceAndAnApprovedEntryIsMarked()
        {
            Books(("201", 1, 50m, "FV/2"), ("201", 0, 123m, "FV/1"));
            // Rozrachunki 1 on 201 lets the window list its settlements.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=1 WHERE Konto='201'");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            // Uses the same two modes and invoice sets as the customer card, here for account 201.
            foreach (var (pozycje, faktury) in new[] { ((byte)0, "FV/1 FV/1 FV/2"), ((byte)3, "FV/2") })
            {
                using var f = new F_Rozrachunki_Konto(1, "2026", "201", pozycje, false);
                try
                {
                    f.Show();
                    Application.DoEvents();
                    var dt = Field<DataTable>(f, "dt");
                    Assert.Equal(faktury, string.Join(" ", dt.Rows.Cast<DataRow>().Select(r => (string)r["Faktura"]).OrderBy(x => x)));
                    // Only FV1's entry, in approved batch 1, is marked Zatw V. Mode 3 shows only
                    // FV/2's entry from the open batch, so nothing is marked there.
                    Assert.Equal(pozycje == 0 ? 1 : 0, dt.Select("Zatw='V'").Length);
                    Assert.Empty(boxes);
                }
                finally { f.Close(); }
            }
        }

        [Fact]
        public void AccountSettlements_TheAutomaticDisconnectTakesApartOnlyTheSettlementsThatDoNotBalance()
        {
            // FV/1 (Wn 123) settled with a payment of 50 leaves 73 open, so it is taken apart; FV/3 (Wn 30, Ma 30) balances and stays.
            Books(("201", 0, 50m, "FV/1"), ("201", 1, 30m, "FV/3"), ("201", 0, 30m, "FV/3"));
            // Turns on settlements for 201, clears ArchROR, and ties FV/1's entries to one new
            // settlement UID and FV/3's entries to another.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktPlanKont SET Rozrachunki=1 WHERE Konto='201'; UPDATE fktDowodyKsSzcz SET ArchROR=0 WHERE Konto='201'; "
                + $"UPDATE fktDowodyKsSzcz SET UID_ROR='{Guid.NewGuid()}' WHERE Faktura='FV/1'; UPDATE fktDowodyKsSzcz SET UID_ROR='{Guid.NewGuid()}' WHERE Faktura='FV/3'");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var f = new F_Rozrachunki_Konto(1, "2026", "201", 0, false);
            try
            {
                f.Show();
                Application.DoEvents();
                // cmsOpcje_11_Click runs the automatic disconnect.
                Invoke(f, "cmsOpcje_11_Click");
                // Each 201 entry prints as its invoice plus - for a NULL UID_ROR or V for a kept
                // one. The rows are sorted, so the database's row order does not matter.
                Assert.Equal("FV/1 - | FV/1 - | FV/3 V | FV/3 V", string.Join(" | ", CommonInfo.OpenSQLDataTable("SELECT Faktura, UID_ROR FROM fktDowodyKsSzcz WHERE Konto='201'")
                    .Rows.Cast<DataRow>().Select(r => $"{r["Faktura"]} {(r["UID_ROR"] is DBNull ? "-" : "V")}").OrderBy(x => x)));
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void EntrySearch_AnAccountMaskFindsTheRangesEntriesAndAPrefixWithoutAWildcardFindsNone()
        {
            Books(("201", 0, 23m, "FV/1"));
            // Booking dates copy the voucher dates: FV1 10 Jan, PK1 20 Jan.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKs SET DataKs=DataDow");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_WyszukiwanieDekr(1, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // The range 1 to 15 Jan takes in FV1 and leaves PK1 out.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataOd").Value = new DateTime(2026, 1, 1);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataDo").Value = new DateTime(2026, 1, 15);
                // Masks are separated by commas, with * and ? as wildcards, so 20* takes 201 and
                // 7?0 takes 700. A bare 20 matches no account exactly, so that list is empty.
                foreach (var (maska, znalezione) in new[] { ("20*,7?0", "FV1 201 123 | FV1 700 -123"), ("20", "") })
                {
                    Field<MaskedTextBox>(f, "tbKonto").Text = maska;
                    Invoke(f, "btnSzukaj_Click");
                    Assert.Empty(boxes);
                    // Wn amounts print as they are and Ma amounts negated, so FV1's 700 Ma 123
                    // shows as -123.
                    Assert.Equal(znalezione, string.Join(" | ", Field<BindingSource>(f, "bs").Cast<DataRowView>()
                        .Select(r => $"{r["NrDow"]} {r["Konto"]} {(r["KwotaWn"] is DBNull ? -(decimal)r["KwotaMa"] : (decimal)r["KwotaWn"]):0}").OrderBy(x => x)));
                }
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void Settlements_ListsTheSettlementAccountsAndOnlyApprovedLeavesTheOpenBatchOut()
        {
            Books(("201", 0, 23m, "FV/1"));
            // Rozrachunki 5 on 201; NazwaR then shows the 5 with its name.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=5 WHERE Konto='201'");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_Rozrachunki("2026", 1, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // With every batch: Wn 123, Ma 23, balance 123 − 23 = 100, Nz 1. Approved only
                // leaves out PK1's 23, giving Ma 0, balance 123, Nz 0.
                foreach (var (zatw, wynik) in new[] { (false, "201 123 23 100 1 5-Rozrachunki z pracownikami"), (true, "201 123 0 123 0 5-Rozrachunki z pracownikami") })
                {
                    Field<CheckBox>(f, "xZatw").Checked = zatw;
                    // Nalicz is private and recomputes, with true, after each change of xZatw.
                    f.GetType().GetMethod("Nalicz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { true });
                    var r = Field<BindingSource>(f, "bs").Cast<DataRowView>().Single();
                    Assert.Equal(wynik, $"{r["Konto"]} {r["Wn"]:0} {r["Ma"]:0} {r["SaldoWn"]:0} {r["Nz"]} {r["NazwaR"]}");
                }
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void BuildingCosts_AnEntrysSplitOverABuildingIsListedAndOnlyApprovedLeavesTheOpenBatchOut()
        {
            Books(("201", 1, 50m, null));
            // Copies voucher dates into booking dates, then clears splits, cost kinds and
            // buildings.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKs SET DataKs=DataDow; DELETE FROM fktRozksiegowanieB; DELETE FROM fksRozksiegowanieB; DELETE FROM cztBudynki");
            var budynek = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO cztBudynki (UID, NrEwid, Ulica, NrDomu, Kod, Miasto) VALUES ('{budynek}', 'B1', 'Polna', '3', '00-001', 'Warszawa'); INSERT INTO fksRozksiegowanieB (KosztB, Nazwa) VALUES ('EN', 'Energia')");
            // Splits PK1's 201 Ma 50 entry, the only entry of 50, over building B1 as cost EN: net
            // 40 plus VAT 9.2.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRozksiegowanieB (UID_fktDowodyKsSzcz, UID_Budynku, KosztB, KwotaNetto, Vat, KwotaVat) SELECT ds.UID, '{budynek}', 'EN', 40, '23', 9.2 FROM fktDowodyKsSzcz ds WHERE ds.Kwota=50");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_KosztyBud("2026", string.Empty, 1);
            try
            {
                f.Show();
                Application.DoEvents();
                // With all batches there is one row: cost, the building address built from number,
                // street, house, code and city, voucher PK1, gross 40 + 9.2 = 49.20 and the
                // entry's 50. Approved only gives an empty list, because PK1 sits in the open
                // batch.
                foreach (var (zatw, wynik) in new[] { (false, "EN - Energia|B1 - Polna 3, 00-001 Warszawa|PK1 49.20 50"), (true, "") })
                {
                    Field<CheckBox>(f, "xZatw").Checked = zatw;
                    f.GetType().GetMethod("Nalicz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { true });
                    // Gross prints with two decimals in the invariant culture, so it reads 49.20
                    // on any machine.
                    Assert.Equal(wynik, string.Join(" / ", Field<BindingSource>(f, "bs").Cast<DataRowView>()
                        .Select(r => $"{r["Koszt"]}|{r["Budynek"]}|{r["NrDow"]} {Convert.ToDecimal(r["KwotaBrutto"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} {r["KwotaDow"]:0}")));
                }
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void Compensations_TheMarkedReceivableAndPayableMakeOneAndTheBalanceStaysOnTheReceivable()
        {
            // FV/1 of customer 7 (201 Wn 123, receivables) and its payable FZ/1 (202 Ma 50, suppliers' settlements).
            Books(("202", 0, 50m, "FZ/1"));
            // PK1 already holds FZ/1 on 202 Ma 50 for customer 7. This gives 202 its own UID, with
            // Rozrachunki 3.
            var konto202 = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Rozrachunki) VALUES ('{konto202}', 1, '2026', '202', 'Dostawcy', 0, 3)");
            // Sets 201 to Rozrachunki 2 and repoints 202's entry from Konto201's UID, which Entry
            // gave it, to 202.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktPlanKont SET Rozrachunki=2 WHERE Konto='201'; UPDATE fktDowodyKsSzcz SET UID_fktPlanKont='{konto202}' WHERE Konto='202'");
            // Clears earlier compensations and puts customer 7 on file.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktKompensataSzcz; DELETE FROM fktKompensata; DELETE FROM tblKlienci WHERE IDOdbiorcy=7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Odbiorca 7')");
            using var karta = new F_NalZob_Kontr(1, "2026", 7, 3, false, "", "", false);
            try
            {
                karta.Show();
                Application.DoEvents();
                // cmsOpcje_4_Click runs on the card before the compensation window is opened from
                // its menu.
                Invoke(karta, "cmsOpcje_4_Click");
                string wykaz = null, n = null, z = null;
                var boxes = Run(karta, "F_Kompensaty", () => Invoke(karta, "cmsOpcje_KompensataN_Click"),
                    x =>
                    {
                        // Reads the summary and the receivable and payable lists while the window
                        // is open; the next step closes it.
                        var k = Field<DataTable>(x, "dt").Rows.Cast<DataRow>().Single();
                        wykaz = $"{k["Nal"]:0} {k["Zob"]:0} {k["Saldo"]:0}";
                        n = string.Join(" ", Field<DataTable>(x, "dtN").Rows.Cast<DataRow>().Select(r => $"{r["Faktura"]} {r["Kwota"]:0} {r["Zostaje"]}"));
                        z = string.Join(" ", Field<DataTable>(x, "dtZ").Rows.Cast<DataRow>().Select(r => $"{r["Faktura"]} {r["Kwota"]:0} {r["Zostaje"]}"));
                        return true;
                    },
                    x => { x.Close(); return true; });
                Assert.Empty(boxes);
                // Receivables 123 and payables 50 leave a balance of 50 − 123 = -73. FV/1 keeps
                // its rest (Zostaje True) and FZ/1 does not.
                Assert.Equal(("123 50 -73", "FV/1 123 True", "FZ/1 50 False"), (wykaz, n, z));
            }
            finally { karta.Close(); }
        }

        [Fact]
        public void Compensations_TheListOfACustomerNotOnFileClosesAtOnce()
        {
            Books();
            // With customer 7 removed, the compensation list opens for a customer not on file.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKlienci WHERE IDOdbiorcy=7");
            using var karta = new F_NalZob_Kontr(1, "2026", 7, 0, false, "", "", false);
            try
            {
                karta.Show();
                Application.DoEvents();
                var watch = Stopwatch.StartNew();
                // Run is given no steps, so the window has to close on its own.
                var boxes = Run(karta, "F_Kompensaty", () => Invoke(karta, "cmsOpcje_Kompensata_Click"));
                Assert.Empty(boxes);
                Assert.Empty(Application.OpenForms.OfType<F_Kompensaty>());
                // Opening and closing the list must finish within 30 seconds.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30));
            }
            finally { karta.Close(); }
        }

        [Fact]
        public void Compensations_ArchivingInTheSortedListMarksTheSettlementSelected()
        {
            // The list's position was read against the unsorted table, so with the list sorted another settlement was archived.
            Books();
            // Two compensations of customer 7, dated 10 Jan and 25 Jan, inserted in that order.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktKompensataSzcz; DELETE FROM fktKompensata; DELETE FROM tblKlienci WHERE IDOdbiorcy=7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Odbiorca 7'); "
                + "INSERT INTO fktKompensata (JK, RokObr, IDKontrahenta, DataKompensaty) VALUES (1, '2026', 7, '20260110'); INSERT INTO fktKompensata (JK, RokObr, IDKontrahenta, DataKompensaty) VALUES (1, '2026', 7, '20260125')");
            // The FROM has no join condition, so every 201 entry is linked to each compensation
            // and both compensations have lines.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktKompensataSzcz (ID_fktKompensata, UID_fktDowodyKsSzcz, Typ, Kwota, Lp, Zostaje) SELECT k.ID, ds.UID, 'N', ds.Kwota, 1, CAST(1 AS bit) FROM fktKompensata k, fktDowodyKsSzcz ds WHERE ds.Konto='201'");
            // Here Count reads MIN(ID), the lower ID, which belongs to the first compensation
            // inserted.
            var oldest = Count("SELECT MIN(ID) FROM fktKompensata");
            using var f = new F_Kompensaty(false, 7, "2026", 1);
            try
            {
                f.Show();
                Application.DoEvents();
                // The list comes newest first; sorted by date as its column header does, the oldest is on top and is the one marked.
                var bs = Field<BindingSource>(f, "bs");
                // Sorting by date ascending puts 10 Jan at position 0, the row the archive button
                // then acts on.
                bs.Sort = "DataKompensaty";
                bs.Position = 0;
                Invoke(f, "btnA_Click");
                // Exactly one compensation is archived, and it is the one with the lowest ID.
                Assert.Equal((1, oldest), (Count("SELECT COUNT(*) FROM fktKompensata WHERE Arch=1"), Count("SELECT MAX(ID) FROM fktKompensata WHERE Arch=1")));
            }
            finally { f.Close(); }
        }

        [Fact]
        public void TurnoverByCustomer_SalesAndPurchasesByPeriodWithTheLimitAndAnUnknownNumberShowsEveryCustomer()
        {
            // Register 1 (RS) is in group 1 with Typ 2 and register 2 (RZ) in group 2 with Typ 0;
            // the figures below count the first as sales and the second as purchases. Limits 1000,
            // 100 and 500 are set for 202601.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktRejestrSzcz; DELETE FROM fktRejestr; DELETE FROM fksWykazRej; DELETE FROM fksGrupyRej; DELETE FROM fksLimityObrKontr; "
                + "INSERT INTO fksGrupyRej (GRej, Nazwa, Typ) VALUES (1, 'Sprzedaż', 2), (2, 'Zakup', 0); INSERT INTO fksWykazRej (NRej, Nazwa, GRej) VALUES (1, 'RS', 1), (2, 'RZ', 2); "
                + "INSERT INTO fksLimityObrKontr (UID, OkrSpr, L1, L2, L3) VALUES (NEWID(), '202601', 1000, 100, 500); "
                + "DELETE FROM tblKlienci WHERE IDOdbiorcy=7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Odbiorca 7')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202602'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202602', '20260201', '20260228')");
            // Three register entries: customer 7's sale of 100 + 23 in 202601 and purchase of 50 +
            // 11.5 in 202602, and customer 8's sale of 1000 + 230 in 202601.
            foreach (var (nrej, okres, kontr, netto, vat) in new[] { (1, "202601", 7, 100m, 23m), (2, "202602", 7, 50m, 11.5m), (1, "202601", 8, 1000m, 230m) })
            {
                var r = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestr (UID, JK, NRej, VatOkrSpr, IDKontrahenta) VALUES ('{r}', 1, {nrej}, '{okres}', {kontr}); "
                    + $"INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, Kwota, KwotaVAT) VALUES ('{r}', '23', {netto.ToString(System.Globalization.CultureInfo.InvariantCulture)}, {vat.ToString(System.Globalization.CultureInfo.InvariantCulture)})");
            }
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_ObrotyKontr("2026", 1);
            // Each row prints period, currency, Sprz, Zak, Raz, Nar and Lim in the invariant
            // culture, with up to two decimals.
            Func<string> obroty = () => string.Join(" / ", Field<DataTable>(f, "dt").Rows.Cast<DataRow>()
                .Select(r => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2:0.##} {3:0.##} {4:0.##} {5:0.##} {6:0.##}", r["OkrSpr"], r["Waluta"], r["Sprz"], r["Zak"], r["Raz"], r["Nar"], r["Lim"])));
            try
            {
                f.Show();
                Application.DoEvents();
                var tbKontr = Field<MaskedTextBox>(f, "tbKontr");
                tbKontr.Text = "7";
                // The Leave handler is called directly, because setting Text moves no focus.
                Invoke(f, "tbKontr_Leave");
                // Customer 7: January sales 123 gross, Raz 123, Nar 123. February purchases 61.5,
                // Raz 61.5, Nar 123 + 61.5 = 184.5. Lim reads 1000 and 500.
                Assert.Equal("202601 zł 123 0 123 123 1000 / 202602 zł 0 61.5 61.5 184.5 500", obroty());
                Assert.StartsWith("Odbiorca 7", Field<Label>(f, "lKontr").Text);

                tbKontr.Text = "99";
                Invoke(f, "tbKontr_Leave");
                // An unknown 99 empties the box, and the list then takes every customer: January
                // sales 123 + 1230 = 1353, and February's Nar 1353 + 61.5 = 1414.5.
                Assert.Equal(("", "202601 zł 1353 0 1353 1353 1000 / 202602 zł 0 61.5 61.5 1414.5 500"), (tbKontr.Text, obroty()));
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void Fifo_ADisbursementTakesTheOldestLotsAtTheirRatesAndOneNotLinkedIsMarked()
        {
            // 221 in EUR: receipts of 100 at 4.00 and 50 at 4.20, a disbursement of 120 (at 4.30) with no settlement link.
            Books(("221", 1, 400m, null), ("221", 1, 210m, null), ("221", 0, 516m, null));
            // Book amounts are the euro amounts times their rates: 100 × 4.00 = 400 and 50 × 4.20
            // = 210 on Wn, and 120 × 4.30 = 516 on Ma.
            var konto = Guid.NewGuid();
            // Adds 221 with Fifo 1 and FifoK 0, and clears every exchange rate.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Fifo, FifoK) VALUES ('{konto}', 1, '2026', '221', 'Rachunek EUR', 0, 1, 0); DELETE FROM tslKursyWalut");
            // For lp 1 to 3, adds a EUR rate dated the 1st, 2nd or 3rd of Jan. PK1's 221 entry
            // with that lp then gets the account, its euro amount and the highest rate ID, the
            // rate just added.
            foreach (var (lp, kurs, kwotaW) in new[] { (1, "4.00", 100), (2, "4.20", 50), (3, "4.30", 120) })
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tslKursyWalut (IDWaluty, Dzien, NrTabeli, Kurs) VALUES ('EUR', '2026010{lp}', '00{lp}/A/NBP/2026', {kurs}); "
                    + $"UPDATE fktDowodyKsSzcz SET UID_fktPlanKont='{konto}', KwotaW={kwotaW}, WskWaluty=(SELECT MAX(ID) FROM tslKursyWalut) WHERE Konto='221' AND lp={lp}");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_Fifo();
            try
            {
                f.Show();
                Application.DoEvents();
                var r = Field<BindingSource>(f, "bs").Cast<DataRowView>().Single();
                // One row for 221 in EUR: 150 received (KwotaF), 150 − 120 = 30 left (KwotaS), and
                // Wsk ? for the disbursement with no link.
                Assert.Equal("221 EUR 30 150 ?", $"{r["Konto"]} {r["IDWaluty"]} {r["KwotaS"]:0} {r["KwotaF"]:0} {r["Wsk"]}");
                // Receipts P bring the running rest to 100, then 150. The disbursement R takes the
                // oldest lot first: 100 at 4.00 leaves 50, then 20 at 4.20 leaves 30. Each detail
                // prints type, KwotaP + KwotaR, rate and running rest.
                Assert.Equal("P 100 4.00 100 | P 50 4.20 150 | R 100 4.00 50 | R 20 4.20 30", string.Join(" | ", Field<BindingSource>(f, "bsDetail").Cast<DataRowView>()
                    .Select(d => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1:0} {2:0.00} {3:0}", d["Typ"], Convert.ToDecimal(d["KwotaP"]) + Convert.ToDecimal(d["KwotaR"]), d["Kurs"], d["KwotaS"]))));
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void OffBalanceCosts_AnEntrysCostsAreListedWithTheirCustomerAndRepresentativeAndOnlyApprovedLeavesTheOpenBatchOut()
        {
            Books(("201", 1, 50m, null));
            // Cost RE, representative A1, customer 7 with a city and customer 8 without one.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKs SET DataKs=DataDow; DELETE FROM fktRozksiegowanie; DELETE FROM fksRozksiegowanie; DELETE FROM tslAkwizytorzy; "
                + "INSERT INTO fksRozksiegowanie (Koszt, Nazwa) VALUES ('RE', 'Reklama'); INSERT INTO tslAkwizytorzy (IDAkwizytora, Imie, Nazwisko) VALUES ('A1', 'Jan', 'Nowak'); "
                + "DELETE FROM tblKlienci WHERE IDOdbiorcy IN (7, 8); INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Miasto) VALUES (7, 'Odbiorca 7', 'Kraków'), (8, 'Odbiorca 8', NULL)");
            // Each 201 entry gets an RE cost for its whole amount: PK1's 50 for customer 7 with
            // A1, and FV1's 123 for customer 8 with no representative.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktRozksiegowanie (UID_fktDowodyKsSzcz, JK, Koszt, Kwota, IDKontrahenta, IDAkwizytora) "
                + "SELECT ds.UID, 1, 'RE', ds.Kwota, CASE WHEN ds.Kwota=50 THEN 7 ELSE 8 END, CASE WHEN ds.Kwota=50 THEN 'A1' END FROM fktDowodyKsSzcz ds WHERE ds.Konto='201'");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_KosztyPozab("2026", string.Empty, 1);
            try
            {
                f.Show();
                Application.DoEvents();
                // With all batches both rows are listed, customer 7's first. Approved only drops
                // PK1's 50 and keeps FV1's 123.
                foreach (var (zatw, wynik) in new[] { (false, "(7) Odbiorca 7|Kraków|RE Reklama 50|PK1|(A1) Jan Nowak / (8) Odbiorca 8||RE Reklama 123|FV1|()"), (true, "(8) Odbiorca 8||RE Reklama 123|FV1|()") })
                {
                    Field<CheckBox>(f, "xZatw").Checked = zatw;
                    // xZatw_Click is invoked after Checked is set, because setting Checked in code
                    // raises no Click.
                    Invoke(f, "xZatw_Click");
                    // The customer name and the representative are trimmed before the comparison.
                    Assert.Equal(wynik, string.Join(" / ", Field<BindingSource>(f, "bs").Cast<DataRowView>()
                        .Select(r => $"{r["Platnik"]}|{((string)r["PlatnikN"]).Trim()}|{r["Koszt"]} {r["Nazwa"]} {r["Kwota"]:0}|{r["NrDow"]}|{((string)r["Akwizytor"]).Trim()}")));
                }
                Assert.Empty(boxes);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void Compensations_PostingMakesAVoucherSettlingThePayableAndTheReceivableUpToIt()
        {
            // The compensation of FV/1 (receivable 123, keeps the rest) with FZ/1 (payable 50), as the card makes it.
            var bledy = new List<string>();
            // Not in a using: it is disposed before the dialog, so bledy holds only boxes from the
            // setup, and the dialog's boxes go to Run.
            var timer = WatchBoxes(bledy);
            Books(("202", 0, 50m, "FZ/1"));
            var konto202 = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Rozrachunki) VALUES ('{konto202}', 1, '2026', '202', 'Dostawcy', 0, 3)");
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktPlanKont SET Rozrachunki=2 WHERE Konto='201'; UPDATE fktDowodyKsSzcz SET UID_fktPlanKont='{konto202}' WHERE Konto='202'");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktKompensataSzcz; DELETE FROM fktKompensata; DELETE FROM tblKlienci WHERE IDOdbiorcy=7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Odbiorca 7'); "
                + "DELETE FROM fksTypyDow WHERE Typ='KO'; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('KO', 'Kompensata')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktKompensata (JK, RokObr, IDKontrahenta, DataKompensaty) VALUES (1, '2026', 7, '20260125')");
            var id = Count("SELECT MAX(ID) FROM fktKompensata");
            // Builds one compensation: FZ/1's entry as Z with no rest, and each 201 entry of
            // customer 7 as N keeping its rest. FV1's 700 entry has no customer, so it is not
            // taken.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktKompensataSzcz (ID_fktKompensata, UID_fktDowodyKsSzcz, Typ, Kwota, Lp, Zostaje) SELECT {id}, ds.UID, CASE WHEN ds.Konto='202' THEN 'Z' ELSE 'N' END, ds.Kwota, 1, CAST(CASE WHEN ds.Konto='201' THEN 1 ELSE 0 END AS bit) FROM fktDowodyKsSzcz ds WHERE ds.IDKontrahenta=7");
            timer.Dispose();
            Assert.Empty(bledy);
            // The compensation ID is passed cast to short.
            using var d = new F_KompensataD((short)id);
            var boxes = Run(d, "F_KompensataD", () => d.ShowDialog(),
                x => { Field<ComboBox>(x, "cbTypD").SelectedValue = "KO"; Invoke(x, "btnSave_Click"); return true; });
            // The one box announces the new KO voucher.
            Assert.StartsWith("Powstał dowód: KO-", Assert.Single(boxes));
            // The compensation keeps the UID of the voucher it made.
            var dow = CommonInfo.ReturnSingleValueFromSQL($"SELECT UID_fktDowodyKs FROM fktKompensata WHERE ID={id}");
            // The voucher settles 50 of each side: 201 Ma 50 on FV/1 and 202 Wn 50 on FZ/1, so 73
            // of FV/1 stays open.
            Assert.Equal("201 0 50 FV/1 | 202 1 50 FZ/1", string.Join(" | ", CommonInfo.OpenSQLDataTable($"SELECT Konto, Strona, Kwota, Faktura FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs='{dow}' ORDER BY Konto")
                .Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {r["Kwota"]:0} {r["Faktura"]}")));
        }

        [Fact]
        public void Compensations_PostingWithNoVoucherTypeIsRefusedAndPostsNothing()
        {
            // The type was checked only when its box had had the focus, so a posting with none went on and failed on the empty type.
            Books();
            // KO exists as a type, but the dialog's box is never set, so the posting has no type.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktKompensataSzcz; DELETE FROM fktKompensata; DELETE FROM tblKlienci WHERE IDOdbiorcy=7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Odbiorca 7'); "
                + "DELETE FROM fksTypyDow WHERE Typ='KO'; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('KO', 'Kompensata'); "
                + "INSERT INTO fktKompensata (JK, RokObr, IDKontrahenta, DataKompensaty) VALUES (1, '2026', 7, '20260125')");
            using var d = new F_KompensataD((short)Count("SELECT MAX(ID) FROM fktKompensata"));
            // Exit leaves it with the type still empty (Close alone is refused under Mono while a field fails its check).
            Exception blad = null;
            // otwarte records whether the third step is reached with the window still open; the
            // assertion below expects it is not.
            bool otwarte = false;
            var boxes = Run(d, "F_KompensataD", () => d.ShowDialog(),
                x => { try { Invoke(x, "btnSave_Click"); } catch (TargetInvocationException e) { blad = e.InnerException; } return true; },
                x => { Invoke(x, "btnExit_Click"); return true; },
                x => { otwarte = true; x.DialogResult = DialogResult.Cancel; return true; });
            // Save must refuse with its box instead of throwing.
            Assert.Null(blad);
            Assert.False(otwarte);
            Assert.Equal("Nie wszystkie pola zostały prawidłowo wypełnione", Assert.Single(boxes));
            // Books made 2 batches and 2 vouchers, and nothing more was written.
            Assert.Equal((2, 2), (Count("SELECT COUNT(*) FROM fktPaczki"), Count("SELECT COUNT(*) FROM fktDowodyKs")));
        }

        [Fact]
        public void Compensations_PostingMovedToALaterPeriodTakesThatPeriodsDate()
        {
            // The booking date was moved past the earlier period's last day before that limit was widened, and the choice failed.
            Books();
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktKompensataSzcz; DELETE FROM fktKompensata; DELETE FROM tblKlienci WHERE IDOdbiorcy=7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Odbiorca 7'); "
                + "INSERT INTO fktKompensata (JK, RokObr, IDKontrahenta, DataKompensaty) VALUES (1, '2026', 7, '20260125')");
            // Adds February as a period to move to; the finally removes it again.
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202602'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202602', '20260201', '20260228')");
            using var d = new F_KompensataD((short)Count("SELECT MAX(ID) FROM fktKompensata"));
            DateTime data = default;
            Exception blad = null;
            List<string> boxes;
            try
            {
                // cbOkr gets the focus first and is then set to 202602, with any exception kept
                // for the assertion. The second step reads the booking date that this left behind,
                // then cancels.
                boxes = Run(d, "F_KompensataD", () => d.ShowDialog(),
                    x => { var okr = Field<ComboBox>(x, "cbOkr"); okr.Focus(); try { okr.SelectedValue = "202602"; } catch (Exception e) { blad = e; } return true; },
                    x => { data = Field<DateTimePicker>(x, "dtpDataKs").Value; x.DialogResult = DialogResult.Cancel; return true; });
            }
            finally { CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksOkresySpraw WHERE Symbol='202602'"); }
            Assert.Null(blad);
            Assert.Empty(boxes);
            // The booking date has moved into February 2026.
            Assert.Equal((2026, 2), (data.Year, data.Month));
        }

        [Fact]
        public void SettlementDifferences_ARestUnderTheLimitIsPostedToTheAccountGivenAndAnAccountTakingNoEntriesIsRefused()
        {
            // FV/1 of customer 7 (201 Wn 123) paid 122.50 (PK1) on one settlement: its 0.50 left is under the limit of 1.00.
            Books(("201", 0, 122.5m, "FV/1"));
            // Makes the 201 entries one open settlement and gives 201 Rozrachunki 8 and Wprow 1.
            // Adds 750 with Wprow 1 and 76 with Wprow 0, and makes PK the voucher type.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktDowodyKs SET DataKs=DataDow; UPDATE fktDowodyKsSzcz SET UID_ROR='{Guid.NewGuid()}', ArchROR=0 WHERE Konto='201'; UPDATE fktPlanKont SET Rozrachunki=8, Wprow=1 WHERE Konto='201'; "
                + "INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Wprow) VALUES (NEWID(), 1, '2026', '750', 'Przychody operacyjne', 0, 1), (NEWID(), 1, '2026', '76', 'Pozostałe', 0, 0); "
                + "DELETE FROM fksTypyDow WHERE Typ='PK'; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            // Opens the settlement-differences window for account 201 through its fixed UID.
            using var d = new F_Przeks(1, "2026", string.Empty, 1, -1, Konto201);
            Exception blad = null;
            // Fills Wn account wn, Ma account 750, 1 in xKwota and type PK, then saves. An
            // exception is kept, and the window is closed.
            Func<Form, string, bool> zapisz = (x, wn) =>
            {
                Field<gnCommonControls.gnTextBoxCtrl>(x, "xKontoWn").Text = wn;
                Field<gnCommonControls.gnTextBoxCtrl>(x, "xKontoMa").Text = "750";
                Field<gnCommonControls.gnTextBoxCtrl>(x, "xKwota").Text = "1";
                Field<ComboBox>(x, "cbTypD").SelectedValue = "PK";
                try { Invoke(x, "btnSave_Click"); } catch (TargetInvocationException e) { blad = e.InnerException; x.Close(); }
                return true;
            };
            // First with 76 as the Wn account, then with 750.
            var boxes = Run(d, "F_Przeks", () => d.ShowDialog(), x => zapisz(x, "76"), x => zapisz(x, "750"));
            Assert.Null(blad);
            // 76 has Wprow 0, so the first save is refused with this text.
            Assert.Equal("Nie wszystkie pola zostały prawidłowo wypełnione", boxes[0]);
            Assert.StartsWith("Dowody ksiegowe zostały zapisane w paczce:", Assert.Single(boxes.Skip(1)));
            // The rest, 123 − 122.50 = 0.50, is posted as 201 on side 0 and 750 on side 1;
            // automatyczne in their text picks the two entries out.
            Assert.Equal("201 0 0.50 | 750 1 0.50", string.Join(" | ", CommonInfo.OpenSQLDataTable("SELECT k.Konto, s.Strona, s.Kwota FROM fktDowodyKsSzcz s INNER JOIN fktPlanKont k ON k.UID = s.UID_fktPlanKont WHERE s.Tresc LIKE '%automatyczne%' ORDER BY s.Strona")
                .Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}")));
        }

        [Fact]
        public void SettlementDifferences_ASettlementWithNoInvoiceNumberIsPostedTooWithItsContractorInTheText()
        {
            // The same 0.50 left of customer 7, its entries with no invoice number: the posting stopped on the empty number after the
            // batch and the voucher had been written.
            Books(("201", 0, 122.5m, "FV/1"));
            // As in the test above, but every 201 entry loses its invoice number and 76 is not
            // added.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktDowodyKs SET DataKs=DataDow; UPDATE fktDowodyKsSzcz SET UID_ROR='{Guid.NewGuid()}', ArchROR=0, Faktura=NULL WHERE Konto='201'; UPDATE fktPlanKont SET Rozrachunki=8, Wprow=1 WHERE Konto='201'; "
                + "INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Wprow) VALUES (NEWID(), 1, '2026', '750', 'Przychody operacyjne', 0, 1); "
                + "DELETE FROM fksTypyDow WHERE Typ='PK'; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            using var d = new F_Przeks(1, "2026", string.Empty, 1, -1, Konto201);
            Exception blad = null;
            var boxes = Run(d, "F_Przeks", () => d.ShowDialog(), x =>
            {
                Field<gnCommonControls.gnTextBoxCtrl>(x, "xKontoWn").Text = "750";
                Field<gnCommonControls.gnTextBoxCtrl>(x, "xKontoMa").Text = "750";
                Field<gnCommonControls.gnTextBoxCtrl>(x, "xKwota").Text = "1";
                Field<ComboBox>(x, "cbTypD").SelectedValue = "PK";
                try { Invoke(x, "btnSave_Click"); } catch (TargetInvocationException e) { blad = e.InnerException; x.Close(); }
                return true;
            });
            Assert.Null(blad);
            Assert.StartsWith("Dowody ksiegowe zostały zapisane w paczce:", Assert.Single(boxes));
            // On both entries, the text before the first dash is ;K: 7, the contractor's number.
            Assert.Equal("201 0 0.50 ;K: 7 | 750 1 0.50 ;K: 7", string.Join(" | ", CommonInfo.OpenSQLDataTable("SELECT k.Konto, s.Strona, s.Kwota, s.Tresc FROM fktDowodyKsSzcz s INNER JOIN fktPlanKont k ON k.UID = s.UID_fktPlanKont WHERE s.Tresc LIKE '%automatyczne%' ORDER BY s.Strona")
                .Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} {((string)r["Tresc"]).Split('-')[0].Trim()}")));
        }

        [Fact]
        public void ReceivablesDifferences_TheRestOfACustomerNumberedAbove32767IsPosted()
        {
            // FV/1 of customer 40000 (201 Wn 123, a receivables account) paid 122.50: the posting of its 0.50 left stopped on the
            // customer's number after the batch and the voucher had been written.
            Books(("201", 0, 122.5m, "FV/1"));
            // Customer 40000 is above 32767, the largest short; 201 gets Rozrachunki 2.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE fktDowodyKs SET DataKs=DataDow; UPDATE fktDowodyKsSzcz SET UID_ROR='{Guid.NewGuid()}', ArchROR=0, IDKontrahenta=40000 WHERE Konto='201'; UPDATE fktPlanKont SET Rozrachunki=2, Wprow=1 WHERE Konto='201'; "
                + "INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Wprow) VALUES (NEWID(), 1, '2026', '750', 'Przychody operacyjne', 0, 1); "
                + "DELETE FROM fksTypyDow WHERE Typ='PK'; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            // Opened with 0 and Guid.Empty where the test above passed 1 and account 201.
            using var d = new F_Przeks(1, "2026", string.Empty, 0, -1, Guid.Empty);
            Exception blad = null;
            var boxes = Run(d, "F_Przeks", () => d.ShowDialog(), x =>
            {
                Field<gnCommonControls.gnTextBoxCtrl>(x, "xKontoWn").Text = "750";
                Field<gnCommonControls.gnTextBoxCtrl>(x, "xKontoMa").Text = "750";
                Field<gnCommonControls.gnTextBoxCtrl>(x, "xKwota").Text = "1";
                Field<ComboBox>(x, "cbTypD").SelectedValue = "PK";
                // On an exception the dialog is cancelled, so ShowDialog returns.
                try { Invoke(x, "btnSave_Click"); } catch (TargetInvocationException e) { blad = e.InnerException; x.DialogResult = DialogResult.Cancel; }
                return true;
            });
            Assert.Null(blad);
            Assert.StartsWith("Dowody ksiegowe zostały zapisane w paczce:", Assert.Single(boxes));
            // The 201 line keeps customer 40000. The 750 line has no customer, and Trim drops its
            // trailing space.
            Assert.Equal("201 0 0.50 40000 | 750 1 0.50", string.Join(" | ", CommonInfo.OpenSQLDataTable("SELECT k.Konto, s.Strona, s.Kwota, s.IDKontrahenta FROM fktDowodyKsSzcz s INNER JOIN fktPlanKont k ON k.UID = s.UID_fktPlanKont WHERE s.Tresc LIKE '%automatyczne%' ORDER BY s.Strona")
                .Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} {r["IDKontrahenta"]}".Trim())));
        }

        [Fact]
        public void ChangeOfCustomer_TheMarkedEntryIsTakenOffItsCustomerAndPutOnTheOneGivenAndNoneGivenIsRefused()
        {
            // FV/1 (201 Wn 123 of customer 7) marked on the card and moved to customer 8, as the card's "Przeksięgowanie na kontrahenta" hands it on.
            Books();
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=1 WHERE Konto='201'; DELETE FROM tblKlienci WHERE IDOdbiorcy IN (7, 8); INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7, 'Odbiorca 7'), (8, 'Odbiorca 8'); "
                + "DELETE FROM fksTypyDow WHERE Typ='PK'; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            // The marked entries are handed over as a table with a UID column, here holding FV/1's
            // single entry.
            var zaznaczone = new DataTable();
            zaznaczone.Columns.Add("UID", typeof(Guid));
            zaznaczone.Rows.Add((Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT UID FROM fktDowodyKsSzcz WHERE Faktura='FV/1'"));
            using var d = new F_PrzeksD(1, "2026", 0, ref zaznaczone);
            Exception blad = null;
            // Types the customer and runs its Leave handler so the window takes it, then picks
            // type PK and saves.
            Func<Form, string, bool> zapisz = (x, kontr) =>
            {
                Field<gnCommonControls.gnTextBoxCtrl>(x, "tbKontr").Text = kontr;
                Field<ComboBox>(x, "cbTypD").SelectedValue = "PK";
                try { Invoke(x, "tbKontr_Leave"); Invoke(x, "btnSave_Click"); } catch (TargetInvocationException e) { blad = e.InnerException; x.Close(); }
                return true;
            };
            // First with no customer, then with 8.
            var boxes = Run(d, "F_PrzeksD", () => d.ShowDialog(), x => zapisz(x, ""), x => zapisz(x, "8"));
            Assert.Null(blad);
            Assert.Equal("Nie wszystkie pola zostały prawidłowo wypełnione", boxes[0]);
            Assert.StartsWith("Powstał dowód: PK-", Assert.Single(boxes.Skip(1)));
            // The PK voucher takes 123 off customer 7 on 201 Ma and puts it on customer 8 on 201
            // Wn, both on invoice FV/1; only the second line has text, and that text names
            // customer 8.
            Assert.Equal("201 0 123 7 FV/1 | 201 1 123 8 FV/1 FV/1; K:8-Odbiorca 8", string.Join(" | ", CommonInfo.OpenSQLDataTable("SELECT k.Konto, s.Strona, s.Kwota, s.IDKontrahenta, s.Faktura, s.Tresc FROM fktDowodyKsSzcz s INNER JOIN fktPlanKont k ON k.UID = s.UID_fktPlanKont INNER JOIN fktDowodyKs d ON d.UID = s.UID_fktDowodyKs WHERE d.NrDow LIKE 'PK-%' ORDER BY s.Strona")
                .Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {r["Kwota"]:0} {r["IDKontrahenta"]} {r["Faktura"]} {r["Tresc"]}".Trim())));
        }

        [Fact]
        public void BadDebtRelief_AnInvoiceOverdueByTheDaysIsListedWithItsRestAndAPaymentAfterThemTooAndBadDaysKeepTheLastNumber()
        {
            // FV/1 (123, due 15 Jan) is paid 100 on 20 Jan (PK1); at the period's end (31 Jan) 23 is 16 days overdue.
            Books(("201", 0, 100m, "FV/1"));
            // FV/1's entries fall due on 15 Jan.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKsSzcz SET TerminZaplaty='20260115' WHERE Faktura='FV/1'");
            var bledy = new List<string>();
            var timer = WatchBoxes(bledy);
            try
            {
                using var f = new F_PrzetVAT("N");
                f.Show();
                // Pumps messages at most 20 times, until _Start turns false; the next line
                // requires that it has.
                for (int i = 0; i < 20 && !Field<bool>(f, "_Start").Equals(false); i++) Application.DoEvents();
                Assert.False(Field<bool>(f, "_Start"));
                // 20 days is more than FV/1's 16, so the list is empty; with 10, FV/1 is listed.
                Field<TextBox>(f, "tbDniOd1").Text = "20";
                Invoke(f, "tbDniOd1_Leave");
                Assert.Equal(0, Field<DataTable>(f, "dt1").Rows.Count);
                Field<TextBox>(f, "tbDniOd1").Text = "10";
                Invoke(f, "tbDniOd1_Leave");
                var r = Assert.Single(Field<DataTable>(f, "dt1").Rows.Cast<DataRow>());
                // Kwota 123, Nz 23 still owed, and DniP 16, from 31 Jan − 15 Jan.
                Assert.Equal(("FV/1", 123m, 23m, 16), ((string)r["Faktura"], Convert.ToDecimal(r["Kwota"]), Convert.ToDecimal(r["Nz"]), Convert.ToInt32(r["DniP"])));
                // Non-numeric days are rejected: the box goes back to 10 and the list stays.
                Field<TextBox>(f, "tbDniOd1").Text = "abc";
                Invoke(f, "tbDniOd1_Leave");
                Assert.Equal("10", Field<TextBox>(f, "tbDniOd1").Text);
                Assert.Single(Field<DataTable>(f, "dt1").Rows.Cast<DataRow>());
                // The second list with 5 days: the payment of 20 Jan came 5 days after the due
                // date.
                Field<TextBox>(f, "tbDniOd2").Text = "5";
                Invoke(f, "tbDniOd2_Leave");
                // The window is closed before dt2 is read, and the table can still be reached on
                // the closed window.
                f.Close();
                var z = Assert.Single(Field<DataTable>(f, "dt2").Rows.Cast<DataRow>());
                // Zapl 100 paid, Nz 123, NadalP 23 still owed, DniP 5.
                Assert.Equal((100m, 123m, 23m, 5), (Convert.ToDecimal(z["Zapl"]), Convert.ToDecimal(z["Nz"]), Convert.ToDecimal(z["NadalP"]), Convert.ToInt32(z["DniP"])));
            }
            finally { timer.Dispose(); }
            Assert.Empty(bledy);
        }

        /// <summary>FV/1 (123 with VAT 23, due 15 Jan) paid 100 on 20 Jan: at 31 Jan 23 is 16 days overdue and the payment was 5 days late.
        /// The relief window of receivables is open on its lists, with document type VP and sales register 30.</summary>
        static F_PrzetVAT Relief()
        {
            Books(("201", 0, 100m, "FV/1"));
            // Puts VATSp 23 on FV/1's Wn entry and clears registers, numbering and VP. Then adds
            // VP, group 30 with Typ 3 and register 30 fresh.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKsSzcz SET TerminZaplaty='20260115', VATSp=23 WHERE Faktura='FV/1' AND Strona=1; DELETE FROM fktRejestrSzcz; DELETE FROM fktRejestr; DELETE FROM fksNumeracjaDow; "
                + "DELETE FROM fksTypyDow WHERE Typ='VP'; DELETE FROM fksWykazRej WHERE NRej=30; DELETE FROM fksGrupyRej WHERE GRej=30; "
                + "INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('VP', 'Korekta VAT'); INSERT INTO fksGrupyRej (GRej, Nazwa, Typ) VALUES (30, 'Sprzedaż', 3); INSERT INTO fksWykazRej (NRej, Nazwa, GRej) VALUES (30, 'RS', 30)");
            var f = new F_PrzetVAT("N");
            f.Show();
            // Pumps at most 20 times, until _Start turns false; the caller closes and disposes the
            // window.
            for (int i = 0; i < 20 && Field<bool>(f, "_Start"); i++) Application.DoEvents();
            return f;
        }

        /// <summary>Presses the batch button given, fills the batch tab as a user does and posts it; the batch tab is gone after a posting.</summary>
        static void Post(F_PrzetVAT f, string przycisk)
        {
            Invoke(f, przycisk);
            Application.DoEvents();
            // The button must have switched to the batch tab before the tab is filled.
            Assert.Same(Field<TabPage>(f, "tPaczka"), Field<TabControl>(f, "Tc1").SelectedTab);
            // Sets Wn 222, Ma 201, voucher type VP and register 30, then saves.
            Field<TextBox>(f, "tbKontoWn").Text = "222";
            Field<TextBox>(f, "tbKontoMa").Text = "201";
            Field<ComboBox>(f, "cbTypD").SelectedValue = "VP";
            Field<ComboBox>(f, "cbRejestr").SelectedValue = 30;
            Invoke(f, "btnSave_Click");
            Application.DoEvents();
        }

        /// <summary>
        /// Joins batch nrPaczki's entries in lp order as NrDow:Konto:Strona:Kwota separated by |.
        /// Adds a space and the register entry as Faktura:NRej:Kwota:net:VAT. Relief clears the
        /// register first, so that entry is the one the posting wrote.
        /// </summary>
        static string Posted(int nrPaczki) => (string)CommonInfo.ReturnSingleValueFromSQL(
            "SELECT string_agg(d.NrDow || ':' || s.Konto || ':' || s.Strona || ':' || s.Kwota, '|' ORDER BY s.lp) FROM fktDowodyKsSzcz s INNER JOIN fktDowodyKs d ON d.UID = s.UID_fktDowodyKs INNER JOIN fktPaczki p ON p.UID = d.UID_fktPaczki WHERE p.NrPaczki = " + nrPaczki)
            + " " + (string)CommonInfo.ReturnSingleValueFromSQL("SELECT r.Faktura || ':' || r.NRej || ':' || r.Kwota || ':' || rs.Kwota || ':' || rs.KwotaVAT FROM fktRejestr r INNER JOIN fktRejestrSzcz rs ON rs.UID_fktRejestr = r.UID");

        [Fact]
        public void BadDebtRelief_PostingTheMarkedInvoicePostsItsVatWithARegisterEntryAndNothingMarkedIsRefused()
        {
            // The 23 still owed of FV/1: its VAT share is 23*23/123 = 4.30, net 18.70, taken off.
            var bledy = new List<string>();
            var timer = WatchBoxes(bledy);
            var f = Relief();
            try
            {
                Field<TextBox>(f, "tbDniOd1").Text = "10";
                Invoke(f, "tbDniOd1_Leave");
                // Nothing is marked yet, so this first posting is refused.
                Post(f, "btnPDm_Click");
                Assert.Equal("Brak danych do utworzenia paczki !!!", Field<Label>(f, "lblCzekaj").Text);
                // Still only the two batches from Books.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM fktPaczki"));
                // ZmienTak1(0) marks the first row of the first list.
                f.GetType().GetMethod("ZmienTak1", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { 0 });
                Post(f, "btnPDm_Click");
                // The posting opens batch 3.
                Assert.Equal("paczka dekretów: 3", Field<Label>(f, "lblPaczka1").Text);
                // The 4.30 of VAT comes off both sides as -4.30, and the register entry takes -23
                // gross, -18.70 net and -4.30 VAT.
                Assert.Equal("01-VP-1:222:1:-4.30|01-VP-1:201:0:-4.30 FV/1:30:-23.0000:-18.7000:-4.3000", Posted(3));
                // The batch tab is removed after posting.
                Assert.DoesNotContain(Field<TabPage>(f, "tPaczka"), Field<TabControl>(f, "Tc1").TabPages.Cast<TabPage>());
            }
            finally { f.Close(); f.Dispose(); timer.Dispose(); }
            Assert.Empty(bledy);
        }

        [Fact]
        public void BadDebtRelief_PostingAMarkedPaymentMadeAfterTheDaysGivesItsVatBack()
        {
            // The 100 paid 5 days late: its VAT share, 100*23/123 = 18.70 (net 81.30), comes back.
            var bledy = new List<string>();
            var timer = WatchBoxes(bledy);
            var f = Relief();
            try
            {
                Field<TextBox>(f, "tbDniOd2").Text = "5";
                Invoke(f, "tbDniOd2_Leave");
                // ZmienTak2(0) marks the payment, the first row of the second list.
                f.GetType().GetMethod("ZmienTak2", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { 0 });
                Post(f, "btnPDp_Click");
                Assert.Equal("paczka dekretów: 3", Field<Label>(f, "lblPaczka2").Text);
                // Positive this time: 18.70 on both sides, and the register gets 100 gross, 81.30
                // net and 18.70 VAT.
                Assert.Equal("01-VP-1:222:1:18.70|01-VP-1:201:0:18.70 FV/1:30:100.0000:81.3000:18.7000", Posted(3));
                // After posting, the window's selected tab is Tkp.
                Assert.Same(Field<TabPage>(f, "Tkp"), Field<TabControl>(f, "Tc1").SelectedTab);
            }
            finally { f.Close(); f.Dispose(); timer.Dispose(); }
            Assert.Empty(bledy);
        }

        [Fact]
        public void BadDebtRelief_AfterPostingFromTheSecondListThatListNoLongerOffersThePostedPayment()
        {
            // The posting unmarks the payment it posted; the second list shown afterwards must not keep it marked for a second posting.
            var bledy = new List<string>();
            var timer = WatchBoxes(bledy);
            var f = Relief();
            try
            {
                Field<TextBox>(f, "tbDniOd2").Text = "5";
                Invoke(f, "tbDniOd2_Leave");
                f.GetType().GetMethod("ZmienTak2", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { 0 });
                // The payment is marked V before posting.
                Assert.Equal("V", (string)Assert.Single(Field<DataTable>(f, "dt2").Rows.Cast<DataRow>())["tak"]);
                Post(f, "btnPDp_Click");
                Assert.Equal("paczka dekretów: 3", Field<Label>(f, "lblPaczka2").Text);
                // The payment is still listed after posting, but no longer marked.
                Assert.NotEqual("V", (string)Assert.Single(Field<DataTable>(f, "dt2").Rows.Cast<DataRow>())["tak"]);
            }
            finally { f.Close(); f.Dispose(); timer.Dispose(); }
            Assert.Empty(bledy);
        }

        [Fact]
        public void Factoring_ACustomersInvoiceStillOwedIsListedWithTheRestAMaskOfOtherAccountsListsNoneAndAnUnknownNumberIsCleared()
        {
            // PK1 pays 100 of FV/1, leaving 23.
            Books(("201", 0, 100m, "FV/1"));
            // Customers 7 and 8 go on file with Rodzaj F.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKlienci WHERE IDOdbiorcy IN (7, 8); INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Rodzaj) VALUES (7, 'Odbiorca 7', 'F'), (8, 'Odbiorca 8', 'F')");
            var bledy = new List<string>();
            var timer = WatchBoxes(bledy);
            try
            {
                using var f = new F_NalZob_Faktoring(1, "2026", 7, false);
                f.Show();
                // Twenty rounds of DoEvents let the window finish loading.
                for (int i = 0; i < 20; i++) Application.DoEvents();
                var r = Assert.Single(Field<DataTable>(f, "dt").Rows.Cast<DataRow>());
                // FV/1 shows 123 gross with 23 left.
                Assert.Equal(("FV/1", 123m, 23m), ((string)r["Faktura"], Convert.ToDecimal(r["KwotaFaktBrutto"]), Convert.ToDecimal(r["Zostalo"])));
                // Mask 202* matches no account with entries, since FV/1 is on 201, while the
                // customer stays 7.
                Field<TextBox>(f, "tbKonto").Text = "202*";
                Invoke(f, "tbKonto_Leave");
                Assert.Empty(Field<DataTable>(f, "dt").Rows.Cast<DataRow>());
                Assert.StartsWith("Odbiorca 7", Field<Label>(f, "lblKontr").Text);
                // A name typed opens the customer search on it (given up here: the choice goes back through the main window).
                string znalezione = null;
                Field<TextBox>(f, "tbKontr").Text = "biorca 8";
                // The step answers false until the search has a Result. It then reads the names
                // found and cancels, so nothing is chosen.
                var szukanie = Run(f, "F_SearchForm", () => Invoke(f, "tbKontr_Leave"), x =>
                {
                    if (((F_SearchForm)x).Result == null) return false;
                    znalezione = string.Join(" ", ((F_SearchForm)x).Result.Rows.Cast<DataRow>().Select(w => w["Nazwa_firmy"]));
                    x.DialogResult = DialogResult.Cancel;
                    return true;
                });
                Assert.Empty(szukanie);
                // Only customer 8's name contains the typed fragment.
                Assert.Equal("Odbiorca 8", znalezione);
                Field<TextBox>(f, "tbKontr").Text = "999";
                Invoke(f, "tbKontr_Leave");
                // An unknown number clears both the box and the label.
                Assert.Equal(("", ""), (Field<TextBox>(f, "tbKontr").Text, Field<Label>(f, "lblKontr").Text));
                f.Close();
            }
            finally { timer.Dispose(); }
            Assert.Empty(bledy);
        }

        /// <summary>Factoring with no customer chosen (the card's Ustaw with -1, a typed 0) takes no customer at random: the box stays empty.</summary>
        [Fact]
        public void Factoring_NoCustomerChosenLeavesTheCustomerEmptyInsteadOfTakingTheFirstOne()
        {
            // Same books and customers as the test above.
            Books(("201", 0, 100m, "FV/1"));
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKlienci WHERE IDOdbiorcy IN (7, 8); INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Rodzaj) VALUES (7, 'Odbiorca 7', 'F'), (8, 'Odbiorca 8', 'F')");
            var bledy = new List<string>();
            var timer = WatchBoxes(bledy);
            try
            {
                using var f = new F_NalZob_Faktoring(1, "2026", 7, false);
                f.Show();
                for (int i = 0; i < 20; i++) Application.DoEvents();
                // Ustaw with -1 leaves the box empty and _IDKontr at -1.
                f.Ustaw(1, "2026", -1, false);
                Assert.Equal(("", -1), (Field<TextBox>(f, "tbKontr").Text, Field<int>(f, "_IDKontr")));
                // A typed 0 gives the same result: an empty box and _IDKontr still -1.
                Field<TextBox>(f, "tbKontr").Text = "0";
                Invoke(f, "tbKontr_Leave");
                Assert.Equal(("", -1), (Field<TextBox>(f, "tbKontr").Text, Field<int>(f, "_IDKontr")));
                f.Close();
            }
            finally { timer.Dispose(); }
            Assert.Empty(bledy);
        }
    }
}
