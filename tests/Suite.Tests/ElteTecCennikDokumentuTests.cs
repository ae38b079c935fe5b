extern alias EltePrg;
using System.Diagnostics;
using lanroVio;
using Xunit;
using static Suite.Tests.ElteTecListaTests;

namespace Suite.Tests
{
    [CollectionDefinition("ElteTecCennikDokumentu", DisableParallelization = true)]
    public class ElteTecCennikDokumentuCollection : ICollectionFixture<ElteTecCennikDokumentuTests.Baza>
    {
    }

    /// <summary>018 ElteTec's "Drukuj cennik do pozycji dokumentu", from the documents' list and the document's window:
    /// the price list of the document's items only.</summary>
    [Collection("ElteTecCennikDokumentu")]
    public class ElteTecCennikDokumentuTests
    {
        /// <summary>A fresh database of its own (cn_cennik), made from db/*.sql, as the seed's admin.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "cn_cennik";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "cn_cennik.settings.xml");
                File.Delete(FormSettingStore.SettingsFile);
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=cn_cennik;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "ELTETEC";
                ElteTecFirstUseTests.Kartoteki();
                Sql("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'NAKRETKA', 'Nakretka M8', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='NAKRETKA')");
                // the price list's entry reads the items with their assortment group (its markups)
                Sql("INSERT INTO tslAsortyment (Nazwa) SELECT 'Złączne' WHERE NOT EXISTS (SELECT 1 FROM tslAsortyment)");
                Sql("UPDATE tblKartOp SET Asortyment=(SELECT MIN(Asortyment) FROM tslAsortyment)");
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>The customer's prices of both items entered through the price list's entry window, and a receipt of SRUBA made
        /// through the documents' list; the documents' list of receipts, shown.</summary>
        static EltePrg::ElteTec.F_DokMagLista Dokument()
        {
            Sql("DELETE FROM tblCennik");
            foreach (var (indeks, netto) in new[] { ("SRUBA", 6m), ("NAKRETKA", 0.5m) })
            {
                using var f = new EltePrg::TorsaTec.F_CennikSzcz_Add(Guid.Empty, 1, indeks) { SetTypCennika = "KL", SetIDPlatnika = 960, CenaZbytuNetto = netto };
                var cena = WithForm(f, () => { Field<Button>(f, "btnSave").Focus(); Call(f, "SaveData"); });
                Assert.True(cena.Count == 0, string.Join("\n", cena));
            }
            Sql("DELETE FROM tblDokMagSzcz");
            Sql("DELETE FROM tblDokMag");
            var (pz, boxes) = NowyDokument(1, 101, 10m, 2.5m);
            Assert.True(pz > 0 && boxes.Count == 0, string.Join("\n", boxes));
            var lista = new EltePrg::ElteTec.F_DokMagLista(1, 101);
            lista.Show();
            Application.DoEvents();
            return lista;
        }

        /// <summary>The window's price-list print (its menu item's handler), of the customers' prices, saved to a PDF; its text.</summary>
        static string Cennik(Form okno, string przycisk)
        {
            var boxes = new List<string>();
            var wydruk = SharedFormsTests.PdfFromMenu(okno.GetType().Assembly, () =>
            {
                Call(okno, przycisk, okno, EventArgs.Empty);
                var print = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "F_PrintFR");
                Field<ComboBox>(print, "cbTypCennika").SelectedValue = "KL";
            }, Path.Combine(Path.GetTempPath(), "cn_" + przycisk + ".pdf"), boxes).Replace(") '\n(", string.Empty);
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            return wydruk;
        }

        [Fact]
        public void ACentralPriceEntrysItemTakesItsAssortmentsRetailMarkup()
        {
            // nothing before (find 66): the type's name (Centralny), not its code (CE), was compared with CE
            Sql("UPDATE tslAsortyment SET MarzaDetal=25");
            // as the price list's "Dodaj" with the type Centralny: no item, the type's code; the item chosen and its field left
            using var f = new EltePrg::TorsaTec.F_CennikSzcz_Add(Guid.Empty, -1, string.Empty) { SetTypCennika = "CE" };
            var boxes = WithForm(f, () =>
            {
                Field<ComboBox>(f, "cbWK").SelectedValue = (short)1;
                Field<Control>(f, "tbIndeks").Text = "SRUBA";
                f.ValidateChildren();
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Equal("Centralny", Field<ComboBox>(f, "cbTypCennika").SelectedValue);
            Assert.Equal(25m.ToString("N2"), Field<Control>(f, "tbMarza").Text);
        }

        [Fact]
        public void TheDocumentsListsPriceListOfTheDocumentsItemsListsOnlyItsItem()
        {
            // the whole price list before: CurrTextID was read nowhere
            using var lista = Dokument();
            try
            {
                var wydruk = Cennik(lista, "btnPrint_DrukujCennikDoPozDok_Click");
                Assert.Contains(@"qSzczegoly \(1\)", wydruk);
                Assert.Contains("| 1 | SRUBA |", wydruk);
                Assert.DoesNotContain("NAKRETKA", wydruk);
            }
            finally
            {
                lista.Close();
            }
        }

        [Fact]
        public void TheDocumentsWindowsPriceListOfItsItemsListsOnlyItsItem()
        {
            // a NullReferenceException before: the window's print had no case for the price list
            using var lista = Dokument();
            Form dok = null;
            try
            {
                Call(lista, "btnEdit_Click", lista, EventArgs.Empty);
                Application.DoEvents();
                dok = Application.OpenForms.OfType<EltePrg::ElteTec.F_DokMagSzcz>().Single();
                var wydruk = Cennik(dok, "btnPrint_DrukujCennik_Click");
                Assert.Contains(@"qSzczegoly \(1\)", wydruk);
                Assert.Contains("| 1 | SRUBA |", wydruk);
                Assert.DoesNotContain("NAKRETKA", wydruk);
            }
            finally
            {
                dok?.Close();
                lista.Close();
            }
        }
    }
}
