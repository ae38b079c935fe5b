/*
 * Drives the incoming-letter window and the KSeF invoice list against a database of their own. The
 * collection's fixture resets that database through a setup script, then points the global
 * settings file and CommonInfo's connection and login at it. The tests show windows, press buttons
 * or call private handlers through reflection, and gather the message texts that come up with
 * ZKomunikatami. Each test ends by reading back rows: the KSeF number on a VAT entry saved from a
 * letter, the invoice hash kept with it, or a letter's name filled from a customer number.
 */
extern alias ObroNo;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using static Suite.Tests.ObroNoTests;
using static Suite.Tests.ObroNoRejestrTests;
using F_ListaFakturKSeFDekl = ObroNo::TorsaTec.F_ListaFakturKSeFDekl;
using F_RejestrP = ObroNo::ObroNo.F_RejestrP;
using F_RejestrP_Add = ObroNo::ObroNo.F_RejestrP_Add;
using F_RejestrVATkp_Add = ObroNo::ObroNo.F_RejestrVATkp_Add;

namespace Suite.Tests
{
    /// <summary>
    /// Every test class in this collection shares one Baza, built before its first test and
    /// disposed after its last. Parallel runs are off because CommonInfo's connection, login and
    /// module name are static and the tests change them.
    /// </summary>
    [CollectionDefinition("ObroNoPismaKSeF", DisableParallelization = true)]
    public class ObroNoPismaKSeFCollection : ICollectionFixture<ObroNoPismaKSeFTests.Baza>
    {
    }

    /// <summary>007's incoming letter and the VAT entry of its KSeF invoice, behind the licence check
    /// on a database of their own (h55a_pisma).</summary>
    [Collection("ObroNoPismaKSeF")]
    public class ObroNoPismaKSeFTests
    {
        /// <summary>
        /// Collection fixture holding the database reset and the global login state the tests rely
        /// on.
        /// </summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Climbs from the test binaries' folder to the first folder that holds Suite.sln,
                // the root the setup script is run from. With no such folder above, dir turns null
                // and the constructor throws.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // The database name reaches the script through SUITE_DB. WaitForExit blocks until
                // the reset has finished, before any connection is opened.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "h55a_pisma";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // A settings file of its own in the temp folder, with a fresh GUID in its name, so
                // the OtworzRejestrVAT value the tests write starts from nothing. Dispose deletes
                // it.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "h55a_" + Guid.NewGuid().ToString("N") + ".settings.xml");
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=h55a_pisma;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                // The windows open under this admin login, module OBRONO and context 1. The
                // KSeF-list test changes ModuleName for a while and sets OBRONO back, also in its
                // finally.
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "OBRONO";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, ID_Dzialu, Del) VALUES (1, 'Sekretariat', 1, 0)"); // the letters' only addressee
            }

            public void Dispose()
            {
                // Conn?.Close tolerates a connection that was never opened; the settings file goes
                // with the fixture.
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
            }
        }

        /// <summary>
        /// The period symbol and its year-long bounds are what the letter is filed under. After
        /// btnSave, the window's CurrID is the ID the tests use to look up the saved rows.
        /// </summary>
        static F_RejestrP_Add Pismo() => new F_RejestrP_Add(-1, "202601", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), -1); // as the register's Dodaj opens it

        [Fact]
        public void VatEntryOfAKSeFInvoiceOpenedFromItsLetter_IsSavedWithItsJournalEntryAndKSeFNumber()
        {
            // The KSeF number handed to the letter; it is expected back unchanged in the NrKSeF
            // column of the VAT entry.
            const string nr = "5260250274-20260110-0A1B2C3D4E5F-61";
            // Seeds an incoming invoice type (Kierunek 1) that requires a contractor, a supplier
            // whose NIP_BEZ is the seller's tax number given to ZapiszFakture below, and a payment
            // method 'przelew'.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR, WymagaIDKontr) VALUES (1, 'FZ', 'Faktura zakupu', 1, 0, 1); "
                + "INSERT INTO tblKlienci (Nazwa_Firmy, NIP, NIP_BEZ, Aktualny, Rodzaj) VALUES ('Dostawca KSeF', '526-025-02-74', '5260250274', 1, 'F'); "
                + "INSERT INTO tslSposobyZaplat (Nazwa, TekstNaFa, Zapl) VALUES ('przelew', 'przelew', 0)");
            new FormSettingStore("F_Parametry").SetGlobalAppSettingValue("OtworzRejestrVAT", "T"); // the settings' "open the VAT register after saving"
            using var f = Pismo();
            f.FakturaKSEFPath = ZapiszFakture("5260250274", "FV/55/2026", 123.00M); // as the register hands over the invoice chosen
            f.NrKSeF = nr;
            // Messages raised while the window opens and while it saves are gathered in order.
            var boxes = ZKomunikatami(f.Show);
            boxes.AddRange(ZKomunikatami(Ctl<Button>(f, "btnSave").PerformClick)); // saved, its VAT entry opens
            // Single fails the test unless exactly one VAT window is open after the letter's save;
            // the using disposes it at the end.
            using var vat = Application.OpenForms.OfType<F_RejestrVATkp_Add>().Single();
            boxes.AddRange(ZKomunikatami(Ctl<Button>(vat, "btnSave").PerformClick));
            // Exactly two messages are expected, one per save, with the letter window's and the
            // VAT window's titles as their texts. Any further message makes the arrays differ.
            Assert.Equal(new[] { f.Text, vat.Text }, boxes);
            // CurrID links the VAT row to the saved letter through ID_RejestrP.
            Assert.Equal(nr, Scalar($"SELECT NrKSeF FROM tblRejestrVAT WHERE ID_RejestrP={f.CurrID}"));
        }

        [Fact]
        public void InvoiceTakenFromTheKSeFList_PutIntoTheRegisterByPodstaw_KeepsItsKSeFNumber()
        {
            // the list stored the invoice without its KSeF number (UPO) and hash (ZawartoscUPO): "Podstaw…" gave the VAT entry the masked box's blank text
            using var usluga = UslugaKSeF("h55a-ksef-");
            // The service object is killed in finally, so it stops even when an assertion fails.
            try
            {
                // The sent invoice carries the KsefNumber and InvoiceHash the list must deliver; a
                // null result ends the test here.
                var wyslana = WyslijDoKSeF("7740001454", "FV/59/2026", 246.00M);
                Assert.NotNull(wyslana);
                var od = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); // a period of today, when the invoice is taken, from the invoice's month on: the letter's receipt date is the invoice's creation date (10 January)
                // The period's symbol is the current month's; it starts on the fixed first day and
                // ends at the last second of the current month. Run on any day of a month, od is
                // that month's first day and DataDo is the next month's first day minus one
                // second, so both the invoice's date and today fall inside.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) VALUES ('{od:yyyyMM}', '20260101', '{od.AddMonths(1).AddSeconds(-1):yyyyMMdd HH:mm:ss}'); "
                    + "INSERT INTO tblKlienci (Nazwa_Firmy, NIP, NIP_BEZ, Aktualny, Rodzaj) VALUES ('Dostawca z listy KSeF', '774-000-14-54', '7740001454', 1, 'F'); "
                    + "INSERT INTO tslSposobyZaplat (Nazwa, TekstNaFa, Zapl) VALUES ('przelew 59', 'przelew', 0)");
                // SCOPE_IDENTITY returns a numeric value, hence Convert.ToInt32; this ID is chosen
                // later as the letter's type.
                int typ = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR, WymagaIDKontr) VALUES (1, 'FZK', 'Faktura z KSeF', 1, 0, 1); SELECT SCOPE_IDENTITY()"));
                new FormSettingStore("F_Parametry").SetGlobalAppSettingValue("OtworzRejestrVAT", "T");
                // The list below is opened with the same tax number, written without dashes.
                CommonInfo.CompanyVatID = "123-456-32-18"; // the invoice's buyer

                CommonInfo.ModuleName = "SYRORIX"; // 010 (RENRONEX-JPK) takes it from the KSeF list, as its KSeF invoices' window does
                var boxes = new List<string>();
                // The list window is disposed before the register opens.
                using (var lista = new TorsaTec.F_ListaFakturKSeF(1, "1234563218", 1))
                {
                    lista.Show();
                    boxes.AddRange(ZKomunikatami(() =>
                    {
                        // The fetch starts at the invoice's month. The grid is then left with only
                        // the sent invoice's row selected, and Single fails if that invoice was
                        // fetched twice or not at all.
                        Ctl<DateTimePicker>(lista, "dtpOd").Value = new DateTime(2026, 1, 1);
                        Ctl<Button>(lista, "btnPobierz").PerformClick();
                        var grid = lista.Controls.OfType<DataGridView>().Single();
                        grid.ClearSelection();
                        grid.Rows.Cast<DataGridViewRow>().Single(r => (string)((DataRowView)r.DataBoundItem)["KsefNumber"] == wyslana.KsefNumber).Selected = true;
                        Ctl<Button>(lista, "btnOK").PerformClick();
                    }));
                }
                // Set back before the register opens, because the letter's windows run in this
                // module; the finally sets it again in case the list failed midway.
                CommonInfo.ModuleName = "OBRONO";

                // 007: Korespondencja przychodząca > Dodaj > "Podstaw pobraną z KSeF przez RENRONEX-JPK", the invoice listed chosen, the letter and its VAT entry saved
                int pismo = -1;
                // Handles the windows the register's flow opens. The declaration list's private
                // btnChoose_Click, and the letter's type choice and save, are posted with
                // BeginInvoke so they run once each window's own loop is going. Returns true for
                // the four window types the flow shows and false for any other, which is left to
                // ZKomunikatami.
                bool Okna(Form okno)
                {
                    if (okno is F_ListaFakturKSeFDekl dekl)
                        okno.BeginInvoke((Action)(() => typeof(F_ListaFakturKSeFDekl).GetMethod("btnChoose_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dekl, new object[] { null, EventArgs.Empty })));
                    else if (okno is F_RejestrP_Add add)
                        okno.BeginInvoke((Action)(() =>
                        {
                            Ctl<ComboBox>(add, "cbTypDok").SelectedValue = typ;
                            Ctl<Button>(add, "btnSave").PerformClick();
                            // Stays -1 if the letter window never came up, and then the query
                            // below finds nothing.
                            pismo = add.CurrID;
                        }));
                    return okno is F_RejestrP || okno is F_ListaFakturKSeFDekl || okno is F_RejestrP_Add || okno is F_RejestrVATkp_Add;
                }
                using var rejestr = new F_RejestrP();
                boxes.AddRange(ZKomunikatami(rejestr.Show, inne: Okna));
                // Private handler of the register's add-from-KSeF action, called with a null
                // sender in place of the user's click.
                boxes.AddRange(ZKomunikatami(() => typeof(F_RejestrP).GetMethod("btnAdd_FromKSEFDekl_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rejestr, new object[] { null, EventArgs.Empty }), inne: Okna));
                using var vat = Application.OpenForms.OfType<F_RejestrVATkp_Add>().Single();
                boxes.AddRange(ZKomunikatami(Ctl<Button>(vat, "btnSave").PerformClick));
                // Every step must pass without any message; the joined texts become the failure
                // text.
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                // The letter's VAT entry must hold the number taken from the list.
                Assert.Equal(wyslana.KsefNumber, Scalar($"SELECT NrKSeF FROM tblRejestrVAT WHERE ID_RejestrP={pismo}"));
                Assert.Equal(wyslana.InvoiceHash, Scalar($"SELECT ZawartoscUPO FROM tblDeklaracje WHERE UPO='{wyslana.KsefNumber}'")); // the print's verification link
            }
            finally
            {
                // Restores the module name even if the list or the register failed midway.
                CommonInfo.ModuleName = "OBRONO";
                usluga.Kill();
            }
        }

        [Fact]
        public void CustomerNumberTypedInANewLetter_FillsItsNameAndAddress_AndTheLetterIsSaved()
        {
            // A plain incoming letter type, without the invoice columns TypR and WymagaIDKontr.
            int typ = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek) VALUES (1, 'PIS', 'Pismo', 1); SELECT SCOPE_IDENTITY()"));
            // The customer number 615 typed below, with the name, street and city expected to fill
            // the window.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy) VALUES (615, 'Urząd Gminy', 'Rynek 1', 'Kozy', '43-340')");
            using var f = Pismo();
            var boxes = ZKomunikatami(f.Show);
            Ctl<ComboBox>(f, "cbTypDok").SelectedValue = typ;
            Ctl<TextBox>(f, "tbDokument").Text = "Pismo 615";
            var klient = Ctl<TextBox>(f, "tbKlient");
            // Focus goes to tbKlient first, so the SelectNextControl below leaves it the way a Tab
            // key press would.
            klient.Focus();
            klient.Text = "615";
            f.SelectNextControl(klient, true, true, true, true); // Tab
            // Checked before saving: the three fields must already hold the customer row's values.
            Assert.Equal(("Urząd Gminy", "Rynek 1", "Kozy"), (Ctl<TextBox>(f, "tbNazwa").Text, Ctl<TextBox>(f, "tbUlica").Text, Ctl<TextBox>(f, "tbMiasto").Text));
            boxes.AddRange(ZKomunikatami(Ctl<Button>(f, "btnSave").PerformClick));
            // Only the save's own message is expected, with the window's title as its text.
            Assert.Equal(new[] { f.Text }, boxes);
            // The saved letter carries the name taken from the customer.
            Assert.Equal("Urząd Gminy", Scalar("SELECT Nazwa FROM tblRejestrP WHERE Dokument='Pismo 615'"));
        }
    }
}
