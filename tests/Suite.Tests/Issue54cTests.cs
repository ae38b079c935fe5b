using System.Data;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    [CollectionDefinition("Issue54c", DisableParallelization = true)]
    public class Issue54cCollection : ICollectionFixture<Issue54cTests.Baza>
    {
    }

    /// <summary>Issue 54, item 6: 010's year's closing (Program > Zamknięcie roku) run again on a closed year, then on the next.</summary>
    [Collection("Issue54c")]
    public class Issue54cTests
    {
        /// <summary>SyrorixWydrukiTests' database and data, as h54c_zamroku: account 201-01 settled by turnovers (Rozrachunki 2), its
        /// sale to customer 1 on invoice FV/1/2026; the years 2027 and 2028 with their first months.</summary>
        public class Baza : SyrorixWydrukiTests.Baza
        {
            public Baza() : base("h54c_zamroku")
            {
                CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=2 WHERE Konto='201-01'; UPDATE fktDowodyKsSzcz SET IDKontrahenta=1, Faktura='FV/1/2026' WHERE Konto='201-01'; "
                    + "INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2027', 0, '20270101', '20271231'), ('2028', 0, '20280101', '20281231'); "
                    + "INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202701', '20270101', '20270131'), ('202801', '20280101', '20280131')");
            }
        }

        /// <summary>Item 6: 2026 closed twice, then 2027: 2028's opening balance holds 201-01 by customer and invoice (2027's chart kept
        /// its settlements) and the cash once (the second run replaced 2027's BO batch).</summary>
        [Fact]
        public void YearsClosing_TwiceThenTheNextYear_CarriesSettlementsByInvoiceAndTheBalancesOnce()
        {
            var boxes = new List<string>();
            using (var main = SharedFormsTests.MainBehindLicence(typeof(F_Main)))
            {
                foreach (var okres in new[] { "202601", "202601", "202701" })
                {
                    ((F_Main)main).UstawOkr(okres);
                    Field<ToolStripMenuItem>(main, "mnuProgram_ZamRoku").PerformClick();
                    using (SyrorixDekretyTests.Answer(boxes, () => DialogResult.Yes))
                        Field<Button>(main.MdiChildren.Single(f => f is F_ZamRoku), "btnWykonaj").PerformClick();
                    foreach (var f in main.MdiChildren) f.Close();
                    Application.DoEvents();
                }
                main.Close();
            }
            Assert.Equal(new[] { "Czy zamknąć rok 2026?", "Rok 2026 zamknięty", "Czy zamknąć rok 2026?", "Rok 2026 zamknięty", "Czy zamknąć rok 2027?", "Rok 2027 zamknięty" }, boxes);
            var bo = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.IDKontrahenta, ds.Faktura, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID "
                + "INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID WHERE p.OkrSpr = '202801' AND ds.Konto IN ('100', '201-01') ORDER BY ds.Konto");
            Assert.Equal("100   1 750, 201-01 1 FV/1/2026 1 123", string.Join(", ", bo.Rows.Cast<DataRow>().Select(r =>
                $"{r["Konto"]} {r["IDKontrahenta"]} {r["Faktura"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
        }
    }
}
