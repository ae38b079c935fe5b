using System.Data;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    [CollectionDefinition("SyrorixWydrukiPozostale", DisableParallelization = true)]
    public class SyrorixWydrukiPozostaleCollection : ICollectionFixture<SyrorixWydrukiPozostaleTests.Baza>
    {
    }

    /// <summary>010 SYRORIX's prints that a probe of every report kind found wrong, on a database of its own (pr_wydruki,
    /// made as SyrorixWydrukiTests' is).</summary>
    [Collection("SyrorixWydrukiPozostale")]
    public class SyrorixWydrukiPozostaleTests
    {
        /// <summary>Beside the sales invoice of 202601, one with no VAT period in the same register, its header through the register
        /// entry dialog (opened with an empty period) and its line as the base fixture writes it.</summary>
        public sealed class Baza : SyrorixWydrukiTests.Baza
        {
            public Baza() : base("pr_wydruki")
            {
                using (var f = new F_RejestrVAT(Guid.NewGuid(), Guid.Empty, 3, -1, 1, "2026", string.Empty))
                    Run(f, "F_RejestrVAT", () => f.ShowDialog(),
                        x => { x.Controls.Find("tbFaktura", true)[0].Text = "FV/2/2026"; Invoke(x, "btnSave_Click"); return true; },
                        x => { Invoke(x, "btnExit_Click"); return true; });
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, GVat, Kwota, KwotaVAT) SELECT UID, '23', 'A', 200, 46 FROM fktRejestr WHERE Faktura='FV/2/2026'");
            }
        }

        [Fact]
        public void SalesRegisterAndSummaryOfTheEmptyPeriod_ListOnlyTheInvoicesWithNoVatPeriod()
        {
            // The registers window (Dokumenty > Rejestry VAT): register 3 and its "pusty" period chosen, then its sales register print.
            var boxes = new List<string>();
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                ((F_Main)main).UstawOkr("202601");
                Field<ToolStripMenuItem>(main, "mnuDokumenty_Rej").PerformClick();
                Application.DoEvents();
                var okno = main.MdiChildren.Single(f => f is F_RejestryVAT);
                Field<ComboBox>(okno, "cbWykazRej").SelectedValue = 3;
                Field<RadioButton>(okno, "xP").PerformClick();
                var rows = SyrorixWydrukiTests.Wiersze(SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Field<ToolStripMenuItem>(okno, "btnPrintSS").PerformClick(),
                    Path.Combine(Path.GetTempPath(), "pr_wydruki_RejSS.pdf"), boxes), boxes);
                Assert.Empty(boxes);
                Assert.Equal(new[] { "3 FV/2/2026 200.00" }, rows.Select(r => $"{r["NRej"]} {r["Faktura"]} {decimal.Parse(r["Netto"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}"));
                // The summary of the sales registers, which the window opens with the same period choice.
                rows = SyrorixWydrukiTests.Wiersze(SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Field<ToolStripMenuItem>(okno, "btnPrintZS").PerformClick(),
                    Path.Combine(Path.GetTempPath(), "pr_wydruki_RejZS.pdf"), boxes), boxes);
                Assert.Empty(boxes);
                Assert.Equal(new[] { "3 23 200.00" }, rows.Select(r => $"{r["NRej"]} {r["VAT"]} {decimal.Parse(r["Netto"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}"));
            }
            finally
            {
                foreach (var f in main.MdiChildren) f.Close();
                main.Close();
            }
        }
    }
}
