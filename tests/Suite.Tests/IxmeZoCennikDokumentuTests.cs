/*
 * Runs one end-to-end check of a warehouse document's price-list printout against a database
 * rebuilt for this test class. The Baza fixture resets the c7_cennik database with the setup
 * script, points the program's static connection, login and settings at it, and seeds two items
 * sharing one assortment group. The test saves customer prices for both items, books a document
 * line for SRUBA only, then prints the price list to PDF. Parallel runs are disabled because every
 * step writes process-wide static state.
 */
extern alias EltePrg;
using System.Data;
using System.Diagnostics;
using lanroVio;
using Xunit;
using static Suite.Tests.ElteTecListaTests;

namespace Suite.Tests
{
    [CollectionDefinition("IxmeZoCennikDokumentu", DisableParallelization = true)]
    public class IxmeZoCennikDokumentuCollection : ICollectionFixture<IxmeZoCennikDokumentuTests.Baza>
    {
    }

    /// <summary>017's warehouse document window's "Drukuj cennik do pozycji dokumentu": the price list of the
    /// document's items only.</summary>
    [Collection("IxmeZoCennikDokumentu")]
    public class IxmeZoCennikDokumentuTests
    {
        /// <summary>A fresh database of its own (c7_cennik), made from db/*.sql, as the seed's admin.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "c7_cennik";
                // Waiting for the reset to finish means the connection below opens on the rebuilt
                // database.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "c7_cennik.settings.xml");
                // Deleting the file starts every run without window settings stored by an earlier
                // run.
                File.Delete(FormSettingStore.SettingsFile);
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=c7_cennik;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "ELTETEC";
                IxmeZo.P88ObrNarzSettings.DataBiezaca = DateTime.Today;
                ElteTecFirstUseTests.Kartoteki();
                Sql("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'NAKRETKA', 'Nakretka M8', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='NAKRETKA')");
                // the price list's entry reads the items with their assortment group (its markups)
                Sql("INSERT INTO tslAsortyment (Nazwa) SELECT 'Złączne' WHERE NOT EXISTS (SELECT 1 FROM tslAsortyment)");
                // Has no WHERE, so every item, including the seeded NAKRETKA, gets the lowest
                // assortment ID.
                Sql("UPDATE tblKartOp SET Asortyment=(SELECT MIN(Asortyment) FROM tslAsortyment)");
            }

            /// <summary>
            /// The fixture outlives every test in the collection, so the shared connection closes
            /// once, after the last one.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        [Fact]
        public void TheDocumentsWindowsPriceListOfItsItemsListsOnlyItsItem()
        {
            // a NullReferenceException before: 017's print window had no price-list kind.
            // The customer's prices of both items through the price list's entry window (018's: 017 has none)
            foreach (var (indeks, netto) in new[] { ("SRUBA", 6m), ("NAKRETKA", 0.5m) })
            {
                // The KL price type and payer 960 match the recipient typed into the document and
                // the kind picked at print time, so both items get a price the report can list.
                using var c = new EltePrg::TorsaTec.F_CennikSzcz_Add(Guid.Empty, 1, indeks) { SetTypCennika = "KL", SetIDPlatnika = 960, CenaZbytuNetto = netto };
                var cena = WithForm(c, () => { Field<Button>(c, "btnSave").Focus(); Call(c, "SaveData"); });
                // An empty list means no message box appeared while saving; otherwise the
                // assertion message shows their texts.
                Assert.True(cena.Count == 0, string.Join("\n", cena));
            }
            // a receipt of SRUBA in 017's document window: the header saved, then its line editor
            using var f = new ElteTec.F_DokMagSzcz(1, 101, CommonInfo.CurrentStringContext, -1, ElteTec.F_DokMagSzcz.TypTworzeniaDok.recznie);
            var boxes = WithForm(f, () =>
            {
                f.Controls.Find("tbIDOdbiorcy", true).Single().Text = "960";
                f.Controls.Find("btnSaveHdrData", true).Single().Tag = 1;
                Call(f, "SaveHdrData");
            }, box =>
            {
                // The handler claims only the line editor; returning false leaves any other box to
                // the default handling.
                if (!(box is ElteTec.F_DokMagSzcz_Add add)) return false;
                // Posting the work lets the editor finish showing before its fields are filled.
                add.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        ((ComboBox)add.Controls.Find("cbWK", true).Single()).SelectedValue = (short)1;
                        var indeks = add.Controls.Find("tbIndeks", true).Single();
                        indeks.Text = "SRUBA";
                        // Focusing the quantity afterwards leaves the index field, so its leave
                        // handling loads the item as typing would.
                        indeks.Focus();
                        add.Controls.Find("tbIlosc", true).Single().Focus();
                        add.Controls.Find("tbIlosc", true).Single().Text = "10";
                        add.Controls.Find("tbCena", true).Single().Text = "3";
                        ((ComboBox)add.Controls.Find("cbVAT", true).Single()).SelectedValue = "23";
                        ((Button)add.Controls.Find("btnSave", true).Single()).PerformClick();
                        ((Button)add.Controls.Find("btnExit", true).Single()).PerformClick();
                    }
                    finally
                    {
                        // If saving or exiting failed, cancelling closes the still-modal editor so
                        // the test does not hang.
                        if (add.Visible) add.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // The header's saved ID, read from the form's row, ties the check to this document's
            // lines.
            Assert.Equal("SRUBA", CommonInfo.ReturnSingleValueFromSQL($"SELECT Indeks FROM tblDokMagSzcz WHERE ID_DokMag={Field<DataRowView>(f, "drv")["ID"]}"));

            // its print menu's price list, of the customers' prices, saved to a PDF
            var wydruk = SharedFormsTests.PdfFromMenu(f.GetType().Assembly, () =>
            {
                Call(f, "btnPrint_DrukujCennik_Click", f, EventArgs.Empty);
                // Single fails unless exactly one print window opened from the handler.
                var print = Application.OpenForms.Cast<Form>().Single(p => p.GetType().Name == "F_PrintFR");
                Field<ComboBox>(print, "cbPokaz1").SelectedValue = "KL";
            }, Path.Combine(Path.GetTempPath(), "c7_cennik.pdf"), boxes).Replace(") '\n(", string.Empty);
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // The backslashes match PDF literal-string escaping of parentheses.
            Assert.Contains(@"qSzczegoly \(1\)", wydruk);
            Assert.Contains("| 1 | SRUBA |", wydruk);
            // NAKRETKA has a KL price but no line on the document, so its absence shows the list
            // is limited to the document's items.
            Assert.DoesNotContain("NAKRETKA", wydruk);
        }
    }
}
