extern alias EltePrg;
using System.Data;
using System.Diagnostics;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    [CollectionDefinition("SyrorixRozPzV", DisableParallelization = true)]
    public class SyrorixRozPzVCollection : ICollectionFixture<SyrorixRozPzVTests.Baza>
    {
    }

    /// <summary>010's bad-debt relief of payables: a purchase invoice's receipts and what was issued of them (F_RozPzV,
    /// `fk_ZobPrz150_rozPZ`) and its print, over a receipt naming the invoice and an issue from it made in 018's windows.</summary>
    [Collection("SyrorixRozPzV")]
    public class SyrorixRozPzVTests
    {
        /// <summary>A fresh database of its own (rz_rozpzv), as the seed's admin; 018's warehouse with its item, supplier and codes.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "rz_rozpzv";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "rz_rozpzv.settings.xml");
                File.Delete(FormSettingStore.SettingsFile);
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=rz_rozpzv;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "ELTETEC";
                ElteTecFirstUseTests.Kartoteki();
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        [Fact]
        public void PayablesRelief_AnInvoicesReceiptIssuesAreListedWithTheUnpaidCostAndPrinted()
        {
            // 018: receipt of 10 SRUBA at 2.50 naming invoice FZ/1 of supplier 960, then 4 of them issued (10.00 at the record price).
            var (pz, boxes) = ElteTecListaTests.NowyDokument(1, 101, 10m, 2.5m, naglowek: d => d["NrFaktury"] = "FZ/1");
            var (_, boxesWz) = ElteTecListaTests.NowyDokument(1, 201, 4m, 6m);
            Assert.True(pz > 0 && boxes.Count == 0 && boxesWz.Count == 0, string.Join("\n", boxes.Concat(boxesWz)));
            // 010, this month: the invoice FZ/1 (123, due 30 days ago) on payables account 202, 23 of it paid.
            var dzis = DateTime.Today;
            string okres = dzis.ToString("yyyyMM"), rok = dzis.Year.ToString(), d = dzis.AddDays(-40).ToString("yyyyMMdd");
            CommonInfo.ModuleName = "SYRORIX";
            CommonInfo.CurrentIDContext = (short)1;
            CommonInfo.CurrentStringContext = okres;
            CommonInfo.CurrentStringContext2 = rok;
            ElteTecListaTests.Sql($"INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) SELECT '{rok}', 0, '{rok}0101', '{rok}1231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='{rok}')");
            ElteTecListaTests.Sql($"INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) SELECT '{okres}', '{dzis:yyyyMM}01', '{new DateTime(dzis.Year, dzis.Month, 1).AddMonths(1).AddDays(-1):yyyyMMdd}' WHERE NOT EXISTS (SELECT 1 FROM fksOkresySpraw WHERE Symbol='{okres}')");
            var p = Guid.NewGuid();
            ElteTecListaTests.Sql($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, DataZatw) VALUES ('{p}', 1, 1, '{okres}', '{dzis:yyyyMMdd}')");
            ElteTecListaTests.Sql($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataDow) VALUES ('{p}', '{p}', 1, 'FZ1', '{d}')");
            ElteTecListaTests.Sql($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, Konto, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia, TerminZaplaty) VALUES "
                + $"('{p}', 1, '202', 0, 123, 960, 'FZ/1', '{d}', '{d}'), ('{p}', 2, '202', 1, 23, 960, 'FZ/1', '{d}', NULL)");
            var bledy = new List<string>();
            var timer = WatchBoxes(bledy);
            DataTable rozchody = null;
            string korekta = null;
            try
            {
                using var f = new F_PrzetVAT("Z");
                f.Show();
                for (int i = 0; i < 20 && Field<bool>(f, "_Start"); i++) Application.DoEvents();
                Field<TextBox>(f, "tbDniOd1").Text = "10";
                Invoke(f, "tbDniOd1_Leave");
                Assert.Equal("FZ/1", Assert.Single(Field<DataTable>(f, "dt1").Rows.Cast<DataRow>())["Faktura"]);
                // The "R" button's window, modal: its rows and totals read, its print opened, closed.
                using var okno = new System.Windows.Forms.Timer { Interval = 100 };
                okno.Tick += (s, e) =>
                {
                    // once its Shown has loaded the rows (its load pumps messages while its progress window shows)
                    var r = Application.OpenForms.OfType<F_RozPzV>().FirstOrDefault(x => x.Visible && Field<Label>(x, "lbl5").Text.StartsWith("Korekta kosztów: "));
                    if (r == null) return;
                    okno.Stop();
                    rozchody = Field<DataTable>(r, "dt");
                    korekta = Field<Label>(r, "lbl5").Text;
                    Invoke(r, "btnPrint_Click");
                    r.DialogResult = DialogResult.Cancel;
                };
                okno.Start();
                Invoke(f, "btnR_Click");
                var wydruk = SharedFormsTests.PdfFromMenu(typeof(F_PrzetVAT).Assembly, () => { }, Path.Combine(Path.GetTempPath(), "rz_rozpzv.pdf"), bledy);
                f.Close();
                var w = Assert.Single(rozchody.Rows.Cast<DataRow>());
                Assert.Equal(("SRUBA", 4m, 2.5m, 10m, 123m, 23m, 25m, 10m), ((string)w["Indeks"], Convert.ToDecimal(w["Ilosc"]), Convert.ToDecimal(w["Cena"]),
                    Convert.ToDecimal(w["Wartosc"]), Convert.ToDecimal(w["KwotaF"]), Convert.ToDecimal(w["KwotaZ"]), Convert.ToDecimal(w["KwotaPz"]), Convert.ToDecimal(w["Kwotas"])));
                // 10.00 issued of an invoice 100/123 unpaid: 8.13 of costs to correct
                Assert.Equal("Korekta kosztów: " + 8.13m.ToString("N2"), korekta);
                Assert.Contains("SRUBA", wydruk);
            }
            finally { timer.Dispose(); }
            Assert.Empty(bledy);
        }
    }
}
