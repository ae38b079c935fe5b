/*
 * Tests the year closing window (F_ZamRoku), driven through the main window's menu against one
 * shared database. The fixture Baza builds that database once for the collection: it marks 201-01
 * for settlement, gives its lines a customer and an invoice, and adds the years 2027 and 2028. The
 * first test closes 2026 twice and then 2027, and reads 2028's opening lines. The second test
 * rebuilds a separate database with a script and closes 2026 into it. It then reads the chart that
 * the closing wrote there.
 */
using System.Data;
using System.Diagnostics;
using lanroVio;
using Microsoft.Data.SqlClient;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>
    /// Both tests change the same database and open the application's main window, so the
    /// collection runs them one at a time; xUnit builds one Baza and shares it across the
    /// collection.
    /// </summary>
    [CollectionDefinition("SyrorixZamkniecieRoku", DisableParallelization = true)]
    public class SyrorixZamkniecieRokuCollection : ICollectionFixture<SyrorixZamkniecieRokuTests.Baza>
    {
    }

    /// <summary>010's year's closing (Program > Zamknięcie roku) run again on a closed year, then on the next;
    /// the closing into another database.</summary>
    [Collection("SyrorixZamkniecieRoku")]
    public class SyrorixZamkniecieRokuTests
    {
        /// <summary>SyrorixWydrukiTests' database and data, as h54c_zamroku: account 201-01 settled by turnovers (Rozrachunki 2), its
        /// sale to customer 1 on invoice FV/1/2026; the years 2027 and 2028 with their first months.</summary>
        public class Baza : SyrorixWydrukiTests.Baza
        {
            /// <summary>
            /// Passes the database name to SyrorixWydrukiTests.Baza, which sets up that database
            /// and its data.
            /// </summary>
            public Baza() : base("h54c_zamroku")
            {
                // Rozrachunki=2 on 201-01 and the customer/invoice stamped on its lines give the
                // closing something to carry by invoice. The 2027 and 2028 rows, with their
                // January months, are the years the closings write into; 202801 is the period the
                // first test reads.
                CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=2 WHERE Konto='201-01'; UPDATE fktDowodyKsSzcz SET IDKontrahenta=1, Faktura='FV/1/2026' WHERE Konto='201-01'; "
                    + "INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2027', 0, '20270101', '20271231'), ('2028', 0, '20280101', '20281231'); "
                    + "INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202701', '20270101', '20270131'), ('202801', '20280101', '20280131')");
            }
        }

        /// <summary>2026 closed twice, then 2027: 2028's opening balance holds 201-01 by customer and invoice (2027's chart kept
        /// its settlements) and the cash once (the second run replaced 2027's BO batch).</summary>
        [Fact]
        public void YearsClosing_TwiceThenTheNextYear_CarriesSettlementsByInvoiceAndTheBalancesOnce()
        {
            // Collects the text of every message box the runs show, in order.
            var boxes = new List<string>();
            using (var main = SharedFormsTests.MainBehindLicence(typeof(F_Main)))
            {
                // 202601 is closed twice to check that a second closing of the same year does not
                // double the balances; 202701 then closes the following year.
                foreach (var okres in new[] { "202601", "202601", "202701" })
                {
                    ((F_Main)main).UstawOkr(okres);
                    Field<ToolStripMenuItem>(main, "mnuProgram_ZamRoku").PerformClick();
                    // Each box's text goes into boxes and is answered Yes, which confirms the "Czy
                    // zamknąć rok" question.
                    using (SyrorixDekretyTests.Answer(boxes, () => DialogResult.Yes))
                        Field<Button>(main.MdiChildren.Single(f => f is F_ZamRoku), "btnWykonaj").PerformClick();
                    // Closing the MDI children and pumping messages leaves no F_ZamRoku open, so
                    // the next round's Single finds exactly one window instead of throwing.
                    foreach (var f in main.MdiChildren) f.Close();
                    Application.DoEvents();
                }
                main.Close();
            }
            // Each run shows one question and one confirmation, so three runs give six boxes in
            // this order.
            Assert.Equal(new[] { "Czy zamknąć rok 2026?", "Rok 2026 zamknięty", "Czy zamknąć rok 2026?", "Rok 2026 zamknięty", "Czy zamknąć rok 2027?", "Rok 2027 zamknięty" }, boxes);
            // Lines are joined to their vouchers and then to their batches, so only lines in
            // batches of period 202801 are read.
            var bo = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.IDKontrahenta, ds.Faktura, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID "
                + "INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID WHERE p.OkrSpr = '202801' AND ds.Konto IN ('100', '201-01') ORDER BY ds.Konto");
            // Null IDKontrahenta and Faktura print as empty text, which gives "100   1 750". Kwota
            // 750.00 formats as "750" under "0.##". A single 750 row for 100 shows that the cash
            // was carried only once.
            Assert.Equal("100   1 750, 201-01 1 FV/1/2026 1 123", string.Join(", ", bo.Rows.Cast<DataRow>().Select(r =>
                $"{r["Konto"]} {r["IDKontrahenta"]} {r["Faktura"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
        }

        /// <summary>2026 closed by "Zamkniecie roku - BO w innej bazie lub jednostce" into another database (h54c_zamroku_bo,
        /// fresh, with the year 2027): its 2027 chart holds 201 and 221 with this one's settlements and JPK marks.</summary>
        [Fact]
        public void YearsClosingIntoAnotherDatabase_ItsNextYearsChartHoldsTheAccountsWhole()
        {
            // The script path is relative to the folder holding Suite.sln, so the test walks up
            // from the test binaries until it finds that file.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            // setup.sh --reset rebuilds the database named by SUITE_DB, so each run of the test
            // starts from a fresh target.
            var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
            psi.EnvironmentVariables["SUITE_DB"] = "h54c_zamroku_bo";
            using (var setup = Process.Start(psi)) setup.WaitForExit();
            // Same server and credentials as the main connection, but pointed at the other
            // catalog.
            string inna = new SqlConnectionStringBuilder(CommonInfo.ConnectionString) { InitialCatalog = "h54c_zamroku_bo" }.ConnectionString;
            using (var c = new SqlConnection(inna))
            {
                c.Open();
                // The target needs its own 2027 and 202701 before 2026 can be closed into it.
                new SqlCommand("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2027', 0, '20270101', '20271231'); "
                    + "INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202701', '20270101', '20270131')", c).ExecuteNonQuery();
            }
            // In this database, 201 gets Rozrachunki=1 and one JPK mark and 221 is added with
            // Rozrachunki=3, two marks and Wprow=1. These differing values are what the chart in
            // the other database must reproduce.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=1, ZnacznikJPKS12_1='BABII2a' WHERE Konto='201'; INSERT INTO fktPlanKont "
                + "(JK, RokObr, Konto, Nazwa, Wprow, Sprawozd, Rozrachunki, ZnacznikJPKS12_1, ZnacznikJPKS12_2) VALUES (1, '2026', '221', 'Rozrachunki publicznoprawne', 1, 0, 3, 'BABII2c', 'BPBIII3c')");
            var boxes = new List<string>();
            using (var main = SharedFormsTests.MainBehindLicence(typeof(F_Main)))
            {
                ((F_Main)main).UstawOkr("202601");
                // The menu item name is used as it stands in the form.
                Field<ToolStripMenuItem>(main, "mnuProbram_ZamRokuB").PerformClick();
                var okno = main.MdiChildren.Single(f => f is F_ZamRoku);
                // Names the target database for the closing.
                Field<TextBox>(okno, "tbBaza").Text = "h54c_zamroku_bo";
                using (SyrorixDekretyTests.Answer(boxes, () => DialogResult.Yes))
                    Field<Button>(okno, "btnWykonaj").PerformClick();
                foreach (var f in main.MdiChildren) f.Close();
                Application.DoEvents();
                main.Close();
            }
            Assert.Equal(new[] { "Czy zamknąć rok 2026?", "Rok 2026 zamknięty" }, boxes);
            // The third argument runs the query on the other database, not this one.
            var plan = CommonInfo.OpenSQLDataTable("SELECT Konto, Rozrachunki, ZnacznikJPKS12_1, ZnacznikJPKS12_2, Wprow FROM fktPlanKont WHERE JK=1 AND RokObr='2027' AND Konto IN ('201', '221') ORDER BY Konto", true, inna);
            // Null ZnacznikJPKS12_2 on 201 prints as empty, hence the double space before False;
            // Wprow appears as False/True.
            Assert.Equal("201 1 BABII2a  False, 221 3 BABII2c BPBIII3c True", string.Join(", ", plan.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray))));
        }
    }
}
