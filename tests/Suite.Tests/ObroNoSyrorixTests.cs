/*
 * Tests windows of the ObroNo assembly, reached through the ObroNo extern alias, against a
 * database of their own that the Baza fixture resets once for the collection. Each test seeds rows
 * with plain SQL and opens a form. It then sets controls or calls private handlers through
 * reflection, and checks what ends up in the database or in the form's grids. Run, brought in from
 * SyrorixTests, wraps each action; the lists it returns are gathered and compared with the
 * expected message texts. All tests share the static CommonInfo connection and login that Baza
 * sets, so the collection runs them one at a time.
 */
extern alias ObroNo;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using TorsaTec;
using Xunit;
using static Suite.Tests.SyrorixTests;
using F_ImportRRObrot = ObroNo::ObroNo.F_ImportRRObrot;
using F_RejestrP_Add = ObroNo::ObroNo.F_RejestrP_Add;

namespace Suite.Tests
{
    /// <summary>
    /// Parallelization is off because CommonInfo holds one process-wide connection, login and
    /// settings file. Tests of another collection running at the same time would overwrite them.
    /// ICollectionFixture makes xUnit build a single Baza before the first test of the collection
    /// and dispose it after the last.
    /// </summary>
    [CollectionDefinition("ObroNoSyrorix", DisableParallelization = true)]
    public class ObroNoSyrorixCollection : ICollectionFixture<ObroNoSyrorixTests.Baza>
    {
    }

    /// <summary>The licence allocation window, 010's dictionary lists, 007's VAT register of a letter, the supplier
    /// that the KSeF intake creates and the RR import, behind the licence check on a database of their own (h50_obrono_syrorix).</summary>
    [Collection("ObroNoSyrorix")]
    public class ObroNoSyrorixTests
    {
        /// <summary>
        /// The order in the constructor matters. The database is reset before anything connects to
        /// it, the settings store is pointed at a new file before any form reads settings, and the
        /// login fields are set only after the connection is open.
        /// </summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Climbs from the test binaries' folder until it reaches the folder holding
                // Suite.sln. The setup script path below is relative to that folder.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // UseShellExecute must be false, or the EnvironmentVariables set on the next line
                // would not reach the script.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // Tells the script which database to rebuild. It must be the same name as the
                // Initial Catalog in the connection string below.
                psi.EnvironmentVariables["SUITE_DB"] = "h50_obrono_syrorix";
                // Waits for the script so that the database exists before OpenConnection runs. The
                // script's exit code is not looked at.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // A new file name on each run, so settings written by these forms cannot mix with
                // those of other test classes or earlier runs.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "h50_" + Guid.NewGuid().ToString("N") + ".settings.xml");
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=h50_obrono_syrorix;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "OBRONO";
                // Context 1 is the unit every INSERT in these tests writes as JK = 1.
                CommonInfo.CurrentIDContext = (short)1;
            }

            /// <summary>
            /// Closes the shared connection and removes the temporary settings file made in the
            /// constructor.
            /// </summary>
            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
            }
        }

        /// <summary>
        /// Serves both plain reads and "INSERT ...; SELECT SCOPE_IDENTITY()" pairs. SCOPE_IDENTITY
        /// comes back as a decimal, which is why callers pass it through Convert.ToInt32.
        /// </summary>
        static object Scalar(string sql) => CommonInfo.ReturnSingleValueFromSQL(sql);
        /// <summary>
        /// Controls.Find with true also searches nested panels and tabs. Single throws if the name
        /// is missing or appears twice, so a renamed control fails the test right here.
        /// </summary>
        static T Ctl<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();
        /// <summary>
        /// Flattens a grid to text as the user sees it: cells joined by a space, rows by " | ". A
        /// grid with one row of "RMK" and its name gives "RMK Rozliczenia międzyokresowe".
        /// </summary>
        static string Wiersze(DataGridView g) => string.Join(" | ", g.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));

        [Fact]
        public void LicenceAllocation_ThisMachineIsAssignedOnlyWithinTheSeatsOfAHeldLicence()
        {
            // The ID the window stores for this machine, upper-cased as the assertions expect.
            string id = Environment.MachineName.ToUpperInvariant();
            // The window is made with true and shown, so its buttons are live before the first
            // click.
            using var f = new F_LicManagement(true);
            f.Show();
            // The button is found by its caption inside the window's only FlowLayoutPanel, not by
            // control name.
            var przypisz = f.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Przypisz to stanowisko");
            // no licence row: nothing is written, and the window says why
            var boxes = Run(null, "-", przypisz.PerformClick);
            // With no licence row at all, the first click writes no assignment.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM toolSysLicencjaWyk")));
            // a licence of one seat, already taken by another machine: refused again
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysLicencja (NazwaMod, NrLicencji, TypLic, LiczbaLic) VALUES ('OBRONO', 'OB/1', 'T', 1); INSERT INTO toolSysLicencjaWyk (NazwaMod, IDMaszyny) VALUES ('OBRONO', 'INNY')");
            // Second case: a licence of one seat whose single seat another machine already holds.
            boxes.AddRange(Run(null, "-", przypisz.PerformClick));
            // Both the largest machine ID and the row count stay as seeded, so the click added
            // nothing.
            Assert.Equal(("INNY", 1), ((string)Scalar("SELECT MAX(IDMaszyny) FROM toolSysLicencjaWyk"), Convert.ToInt32(Scalar("SELECT COUNT(*) FROM toolSysLicencjaWyk"))));
            // the seat freed: this machine is assigned
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysLicencjaWyk");
            // Third case: the seat is free, so the same click now succeeds.
            boxes.AddRange(Run(null, "-", przypisz.PerformClick));
            // This machine is now the only row.
            Assert.Equal((id, 1), ((string)Scalar("SELECT MAX(IDMaszyny) FROM toolSysLicencjaWyk"), Convert.ToInt32(Scalar("SELECT COUNT(*) FROM toolSysLicencjaWyk"))));
            // Exactly two refusals over three clicks: the first two clicks each showed the
            // message, and the successful third showed none.
            Assert.Equal(Enumerable.Repeat("Nie przypisano stanowiska: moduł OBRONO nie ma licencji, wszystkie jej stanowiska są już przypisane albo to stanowisko już jest przypisane.", 2), boxes);
            // Both tables are emptied because the database is shared with the other tests of the
            // collection.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysLicencjaWyk; DELETE FROM toolSysLicencja");
        }

        [Fact]
        public void DictionaryListsAndCostStatements_ShowTheSavedEntriesSymbolsAndNames()
        {
            // One row for each of the two dictionary lists opened below.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksKosztyCzas (Typ, Nazwa) VALUES ('RMK', 'Rozliczenia międzyokresowe'); INSERT INTO fksJNGrupy (GrJN, Nazwa) VALUES ('G1', 'Wydziały')");
            // A statement header and one line under it, tied together by the same UID.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktKosztyWykaz (UID, JK, Nr, Nazwa) VALUES ('50505050-0000-0000-0000-000000000001', 1, 3, 'Koszty wydziałowe'); "
                + "INSERT INTO fktKoszty (UID_fktKosztyWykaz, Grupa, Lp, Nazwa, Algorytm) VALUES ('50505050-0000-0000-0000-000000000001', 1, 7, 'Materiały', 'K401')");
            // OfType on f.Controls only looks at direct children, so each list must keep its grid
            // at the top level. The using block disposes each form before the next one opens.
            using (var f = new SYRORIX.F_KosztyMO()) { f.Show(); Assert.Equal("RMK Rozliczenia międzyokresowe", Wiersze(f.Controls.OfType<DataGridView>().Single())); }
            using (var f = new SYRORIX.F_JNg()) { f.Show(); Assert.Equal("G1 Wydziały", Wiersze(f.Controls.OfType<DataGridView>().Single())); }
            using (var f = new SYRORIX.F_KosztyR((short)1))
            {
                f.Show();
                // Lets queued messages run before the first grid is read.
                Application.DoEvents();
                Assert.Equal("3 Koszty wydziałowe", Wiersze(Ctl<DataGridView>(f, "dgMain1")));
                // The statement lines sit on the second tab, and dgMain2 is read only after it is
                // selected.
                Ctl<TabControl>(f, "Tc1").SelectedIndex = 1; // the statement's lines
                Assert.Contains("7 Materiały", Wiersze(Ctl<DataGridView>(f, "dgMain2")));
            }
        }

        [Fact]
        public void RegisterVatButtonOfALetterOfAVatType_OpensItsVatRegisterEntry()
        {
            // The new document type's ID comes back through SCOPE_IDENTITY and is set on the
            // letter below, so the letter is of this type.
            int idTyp = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR) VALUES (1, 'FZ', 'Faktura zakupu', 1, 0); SELECT SCOPE_IDENTITY()"));
            int idDok = Convert.ToInt32(Scalar($"INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument, ID_TypDok) VALUES (1, '202601', 5, '20260105', 'FV/5', {idTyp}); SELECT SCOPE_IDENTITY()"));
            // Opens the edit window on the letter just inserted, with the period and its year's
            // date range.
            using var f = new F_RejestrP_Add(idDok, "202601", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), -1);
            Run(null, "-", f.Show);
            // The button's handler is private, so it is invoked by name with a null sender instead
            // of clicking.
            Run(null, "-", () => typeof(F_RejestrP_Add).GetMethod("btnRejestrVAT_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }));
            // Exactly one VAT entry window must have opened. It is closed here so that no open
            // form is left for later tests.
            var vat = Application.OpenForms.OfType<ObroNo::ObroNo.F_RejestrVATkp_Add>().Single();
            vat.Close();
        }

        /// <summary>
        /// The call must return the customer number it was asked to use, 901. The row it writes
        /// must then be current (Aktualny = 1) and of kind F.
        /// </summary>
        [Fact]
        public void SupplierCreatedForAKsefInvoice_IsAnActiveFirm()
        {
            // as the KSeF intake creates it (F_RejestrP_Add, "Założyć automatycznie kontrahenta?" Yes)
            Assert.Equal(901, TorsaTecCommonHelperClass.DodajKlienta(string.Empty, string.Empty, "-", 901, null, "Dostawca KSeF", "Polna 1", "Warszawa", "00-950", "PL", "5260250274", null, null, null, null, null, null, null, null, Guid.NewGuid()));
            // the purchase register's "Z bramki KSeF" and the customers' list take it
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblKlienci WHERE IDOdbiorcy = 901 AND Aktualny=1 AND Rodzaj='F'")));
        }

        [Fact]
        public void FarmerInvoiceOfTwoLines_IsFiledWithBothLinesAmounts()
        {
            // Warehouse 71 and its document code 5, which the import window's lists are filled
            // from.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) VALUES (71, 'Skup'); INSERT INTO tslKodyDok (Nr_Mag, KodDok, Nazwa, Rodzaj, FnDok, VatRyczalt) VALUES (71, 5, 'Faktura RR', 1, 1, '7')");
            int idTyp = Convert.ToInt32(Scalar("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR) VALUES (1, 'RR', 'Faktura RR', 1, 1); SELECT SCOPE_IDENTITY()"));
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, Del) VALUES (1, 'Księgowość RR', 0)");
            int idKl = Convert.ToInt32(Scalar("INSERT INTO tblKlienci (Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy) VALUES ('Jan Rolnik', 'Wiejska 1', 'Kozy', '43-340'); SELECT SCOPE_IDENTITY()"));
            int idDok = Convert.ToInt32(Scalar($"INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, NrFaktury, DataWystawienia, IDOdbiorcy, SposobZaplaty, TerminZaplaty) VALUES (71, 5, 'RR/22', 'RR/22/2026', '20260112', {idKl}, 'przelew', '20260126'); SELECT SCOPE_IDENTITY()"));
            // Two lines: 10 × 308.70 = 3087.00 and 1 × 640 = 640.00, both at rate '7' with no
            // discount.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaDok, Upust, VAT) VALUES ({idDok}, 1, 1, 'ZBOZE', 10, 308.70, 0, '7'), ({idDok}, 2, 1, 'RZEPAK', 1, 640, 0, '7')");
            using var f = new F_ImportRRObrot("202601");
            // The import window is shown inside Run, and the list it returns starts the collection
            // of texts.
            var boxes = Run(null, "-", f.Show);
            Ctl<RadioButton>(f, "rbNowy").Checked = true;
            Ctl<ComboBox>(f, "cbMagazyn").SelectedValue = (short)71;
            // The document-code list of warehouse 71 must be filled before code 5 can be selected
            // on the next line.
            typeof(F_ImportRRObrot).GetMethod("Open_tslKodyDok", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null); // as choosing the warehouse does
            Ctl<ComboBox>(f, "cbKodDok").SelectedValue = (short)5;
            // The recipient is picked by position. The row's index in the data table is its index
            // in the bound combo box.
            Ctl<ComboBox>(f, "cbDoKogo").SelectedIndex = ((DataTable)Ctl<ComboBox>(f, "cbDoKogo").DataSource).AsEnumerable().ToList().FindIndex(r => (string)r["Nazwa"] == "Księgowość RR");
            Ctl<ComboBox>(f, "cbTypDok").SelectedValue = idTyp;
            Ctl<DateTimePicker>(f, "dtpDataOd").Value = new DateTime(2026, 1, 1);
            Ctl<DateTimePicker>(f, "dtpDataDo").Value = new DateTime(2026, 1, 31);
            // Saving runs inside Run, and any message it shows is added to the list.
            boxes.AddRange(Run(null, "-", Ctl<Button>(f, "btnSave").PerformClick));
            // The only text allowed is the import window's own title.
            Assert.Empty(boxes.Where(b => b != f.Text));
            // Single proves the two warehouse lines became one register entry. Both VAT tables key
            // on the register row's ID.
            var rej = CommonInfo.OpenSQLDataTable("SELECT V.Kwota, S.Kwota AS Netto, S.KwotaVAT FROM tblRejestrP P JOIN tblRejestrVat V ON V.ID_RejestrP = P.ID JOIN tblRejestrVatSzcz S ON S.ID_RejestrVAT = P.ID WHERE P.Dokument = 'RR/22/2026'").Rows.Cast<DataRow>().Single();
            // Net 3087.00 + 640.00 = 3727.00; tax 3727.00 × 7 % = 260.89; gross 3727.00 + 260.89 =
            // 3987.89.
            Assert.Equal((3727.00M, 260.89M, 3987.89M), (Convert.ToDecimal(rej["Netto"]), Convert.ToDecimal(rej["KwotaVAT"]), Convert.ToDecimal(rej["Kwota"])));
        }
    }
}
