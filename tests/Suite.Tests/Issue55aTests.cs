extern alias ObroNo;
using System.Diagnostics;
using lanroVio;
using Xunit;
using static Suite.Tests.ObroNoTests;
using static Suite.Tests.ObroNoRejestrTests;
using F_RejestrP_Add = ObroNo::ObroNo.F_RejestrP_Add;
using F_RejestrVATkp_Add = ObroNo::ObroNo.F_RejestrVATkp_Add;

namespace Suite.Tests
{
    [CollectionDefinition("Issue55a", DisableParallelization = true)]
    public class Issue55aCollection : ICollectionFixture<Issue55aTests.Baza>
    {
    }

    /// <summary>Issue 55 (items 1, 2): 007's incoming letter and the VAT entry of its KSeF invoice, behind the licence check
    /// on a database of their own (h55a_issue55a).</summary>
    [Collection("Issue55a")]
    public class Issue55aTests
    {
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "h55a_issue55a";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "h55a_" + Guid.NewGuid().ToString("N") + ".settings.xml");
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=h55a_issue55a;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "OBRONO";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, ID_Dzialu, Del) VALUES (1, 'Sekretariat', 1, 0)"); // the letters' only addressee
            }

            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
            }
        }

        static F_RejestrP_Add Pismo() => new F_RejestrP_Add(-1, "202601", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), -1); // as the register's Dodaj opens it

        [Fact]
        public void VatEntryOfAKSeFInvoiceOpenedFromItsLetter_IsSavedWithItsJournalEntryAndKSeFNumber()
        {
            const string nr = "5260250274-20260110-0A1B2C3D4E5F-61";
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR, WymagaIDKontr) VALUES (1, 'FZ', 'Faktura zakupu', 1, 0, 1); "
                + "INSERT INTO tblKlienci (Nazwa_Firmy, NIP, NIP_BEZ, Aktualny, Rodzaj) VALUES ('Dostawca KSeF', '526-025-02-74', '5260250274', 1, 'F'); "
                + "INSERT INTO tslSposobyZaplat (Nazwa, TekstNaFa, Zapl) VALUES ('przelew', 'przelew', 0)");
            new FormSettingStore("F_Parametry").SetGlobalAppSettingValue("OtworzRejestrVAT", "T"); // the settings' "open the VAT register after saving"
            using var f = Pismo();
            f.FakturaKSEFPath = ZapiszFakture("5260250274", "FV/55/2026", 123.00M); // as the register hands over the invoice chosen
            f.NrKSeF = nr;
            var boxes = ZKomunikatami(f.Show);
            boxes.AddRange(ZKomunikatami(Ctl<Button>(f, "btnSave").PerformClick)); // saved, its VAT entry opens
            using var vat = Application.OpenForms.OfType<F_RejestrVATkp_Add>().Single();
            boxes.AddRange(ZKomunikatami(Ctl<Button>(vat, "btnSave").PerformClick));
            Assert.Equal(new[] { f.Text, vat.Text }, boxes);
            Assert.Equal(nr, Scalar($"SELECT NrKSeF FROM tblRejestrVAT WHERE ID_RejestrP={f.CurrID}"));
        }

        [Fact]
        public void CustomerNumberTypedInANewLetter_FillsItsNameAndAddress_AndTheLetterIsSaved()
        {
            int typ = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek) VALUES (1, 'PIS', 'Pismo', 1); SELECT SCOPE_IDENTITY()"));
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy) VALUES (615, 'Urząd Gminy', 'Rynek 1', 'Kozy', '43-340')");
            using var f = Pismo();
            var boxes = ZKomunikatami(f.Show);
            Ctl<ComboBox>(f, "cbTypDok").SelectedValue = typ;
            Ctl<TextBox>(f, "tbDokument").Text = "Pismo 615";
            var klient = Ctl<TextBox>(f, "tbKlient");
            klient.Focus();
            klient.Text = "615";
            f.SelectNextControl(klient, true, true, true, true); // Tab
            Assert.Equal(("Urząd Gminy", "Rynek 1", "Kozy"), (Ctl<TextBox>(f, "tbNazwa").Text, Ctl<TextBox>(f, "tbUlica").Text, Ctl<TextBox>(f, "tbMiasto").Text));
            boxes.AddRange(ZKomunikatami(Ctl<Button>(f, "btnSave").PerformClick));
            Assert.Equal(new[] { f.Text }, boxes);
            Assert.Equal("Urząd Gminy", Scalar("SELECT Nazwa FROM tblRejestrP WHERE Dokument='Pismo 615'"));
        }
    }
}
