/*
 * Drives the bookkeeping program's windows the way a new user would. Most tests open the main
 * window behind the licence check and start a list from its menu handler. They then fill the add
 * dialog it opens, save, and check the grid and the database rows that result. Every test here
 * shares the one database Baza sets up for the collection, and parallel runs are off, so a test
 * that empties tables first can rely on numbering starting over. FromMenu opens a child window and
 * CloseAll closes everything in a finally; box texts returned by Run or gathered by WatchBoxes go
 * into a boxes list that most tests assert empty.
 */
using System.Data;
using System.Reflection;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>010 SYRORIX on first use: the windows a new user opens from the main window, on data entered through them.</summary>
    [CollectionDefinition("SyrorixFirstUse", DisableParallelization = true)]
    public class SyrorixFirstUseCollection : ICollectionFixture<SyrorixFirstUseTests.Baza>
    {
    }

    /// <summary>
    /// Joins the collection defined above, so xUnit builds one Baza before the first test of this
    /// class and disposes it after the last, and these tests never run alongside each other.
    /// </summary>
    [Collection("SyrorixFirstUse")]
    public class SyrorixFirstUseTests
    {
        /// <summary>A database of its own (win010_firstuse), set up as SyrorixTransmisjeTests' own, with the year 2026 of the unit's period.</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Wraps the database setup of SyrorixTransmisjeTests under its own name, so this
            /// collection writes to a database apart from that class's; the field initializer runs
            /// before the constructor body, so the period row below goes into that database.
            /// </summary>
            readonly SyrorixTransmisjeTests.Baza baza = new SyrorixTransmisjeTests.Baza("win010_firstuse");

            public Baza()
            {
                // Adds the year 2026 as a non-default period; the accounts, batches and dates in
                // every test use 2026, and SyrorixJobsTests, whose Baza lacks this insert, adds
                // the same row only when it is absent.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            }

            /// <summary>
            /// Disposing hands off to the wrapped setup, which owns the database.
            /// </summary>
            public void Dispose() => baza.Dispose();
        }

        /// <summary>
        /// Binding flags for the forms' private instance methods (Nalicz, AddEdit, AddEditPoz),
        /// which the tests call by reflection as the windows' own buttons would.
        /// </summary>
        const BindingFlags Ukryte = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The main window behind the licence check, the menu item clicked; gives the child window it opened.</summary>
        internal static Form FromMenu(Form main, string menu, string window)
        {
            // Calls the menu item's click handler by name instead of clicking, then pumps the
            // message queue so the child window it opens is created and attached to the MDI parent
            // before it is looked up.
            Invoke(main, menu);
            Application.DoEvents();
            // Single throws when no child, or more than one, has that type name, so a window of
            // the same type left open by an earlier step fails the test here instead of being used
            // by mistake.
            return main.MdiChildren.Single(f => f.GetType().Name == window);
        }

        internal static void CloseAll(Form main)
        {
            // Validation is switched off first so a child whose fields fail validation can't
            // cancel its own closing; the children close before the main window.
            foreach (var f in main.MdiChildren) { f.AutoValidate = AutoValidate.Disable; f.Close(); }
            main.Close();
        }

        /// <summary>
        /// Formats each row through its ItemArray with the invariant culture and joins rows with
        /// commas, so one string compares a whole table: a row (402, 1, 20.00) with the format "{0}
        /// {1} {2:0.##}" gives "402 1 20".
        /// </summary>
        static string Rows(DataTable dt, string format) => string.Join(",", dt.Rows.Cast<DataRow>().Select(r => string.Format(System.Globalization.CultureInfo.InvariantCulture, format, r.ItemArray)));

        [Fact]
        public void OwnBank_IsAddedInItsListAndTheMT940VoucherBalancesAgainstItsAccount()
        {
            // Emptied so voucher and batch numbering start over: the statement read below is
            // expected to become voucher 01-WB-1 in batch 1.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki");
            // Voucher type WB, which F_TransBank is given below; the two accounts after it are 131
            // for the bank about to be added and 402 for the charge the posting rule names.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('WB', 'Wyciąg bankowy')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '131', 'Bank', 0), (NEWID(), 1, '2026', '402', 'Usługi', 0)");
            var boxes = new List<string>();
            // MainBehindLicence gives the main window past its licence check; everything opened
            // from it is closed in the finally below, even when an assertion fails.
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                var lista = FromMenu(main, "mnuSlowniki_BankiWlasne_Click", "F_BankiW");
                // The list's Add opens F_BankiW_Add; the lambda fills it and saves, and any box
                // texts Run hands back are kept to be asserted empty once the window is closed.
                boxes.AddRange(Run(lista, "F_BankiW_Add", () => Invoke(lista, "btnAdd_Click"), x =>
                {
                    Field<TextBox>(x, "tbNazwa").Text = "Bank Spółdzielczy";
                    Field<TextBox>(x, "tbKonto").Text = "PL61 1090 1014 0000 0712 1981 2874";
                    Field<TextBox>(x, "tbKontoK").Text = "131";
                    Invoke(x, "btnSave_Click");
                    return true;
                }));
                var grid = Field<DataGridView>(lista, "dgMain");
                // The new bank is the list's only row, read from the grid's named columns as name
                // and ledger account.
                Assert.Equal("Bank Spółdzielczy:131", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells["dgcNazwa"].Value}:{r.Cells["dgcKontoK"].Value}")));
            }
            finally { CloseAll(main); }
            // Checked after CloseAll, so a failure in the window's part still closes the main
            // window first.
            Assert.Empty(boxes);

            // An MT940 statement of that account: the bank side of each operation goes to the bank's ledger account.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransmisjaWyc_alg (JK, Lp, Typ, Konto, Strona, Oper1) VALUES (1, 1, 3, '402', NULL, NULL)");
            // F_ParBanki_Add stores a statement format of type MT940 under the name MT940 before
            // F_TransBank reads the .sta file.
            using (var m = new F_ParBanki_Add(1, -1))
                Run(m, "F_ParBanki_Add", () => m.ShowDialog(), x =>
                {
                    Field<TextBox>(x, "tbNazwa").Text = "MT940";
                    Field<ComboBox>(x, "cbTyp").SelectedValue = "MT940";
                    Invoke(x, "btnSave_Click");
                    return true;
                });
            // A unique file in the temp folder, deleted in the finally whatever happens to the
            // import.
            var plik = Path.Combine(Path.GetTempPath(), $"wyciag-{Guid.NewGuid()}.sta");
            // The :25: field is the new bank's account number without its spaces, which ties the
            // statement to that bank and its ledger account 131; the opening balance 1000,00 less
            // the one debit of 20,00 gives the closing 980,00.
            File.WriteAllLines(plik, new[] { ":20:260120", ":25:/PL61109010140000071219812874", ":28C:1/2026", ":60F:C260120PLN1000,00",
                ":61:2601200120DN20,00FCHGNONREF", ":86:073;TYT.:Oplata za rachunek", ":62F:C260120PLN980,00" });
            // Box texts shown while F_TransBank works are kept in boxes; the watcher is disposed
            // when the method ends.
            using var timer = WatchBoxes(boxes);
            // Opened modelessly with no batch (Guid.Empty), -1 and empty strings, then driven
            // through its controls as a user would fill them.
            var f = new F_TransBank(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // The first way in cbSposob, voucher type WB and both checkboxes off: the same
                // settings ImportInvoiceVouchers in SyrorixJobsTests uses to read a file.
                Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                Field<ComboBox>(f, "cbTypD").SelectedValue = "WB";
                Field<CheckBox>(f, "xPP").Checked = false;
                Field<CheckBox>(f, "x54").Checked = false;
                Field<TextBox>(f, "tbPlik").Text = plik;
                // The button's handler is called by reflection; it reads the file, books it and
                // reports the voucher in a box.
                Invoke(f, "btnSave1_Click");
            }
            finally
            {
                // The handler may already have closed the form, so Close is called only on a live
                // one.
                if (!f.IsDisposed) f.Close();
                File.Delete(plik);
            }
            // Exactly one box naming the voucher and its batch; the number restarted because the
            // voucher tables were emptied above.
            Assert.Equal(new[] { "Dow.ksiegowy: 01-WB-1  w paczce: 1" }, boxes);
            // The debit of 20 goes to 402 on side 1 and the bank's 131 takes side 0: here 1 stands
            // for Wn and 0 for Ma, the rule with no side putting a debit on Wn.
            Assert.Equal("402 1 20,131 0 20", Rows(CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = '01-WB-1' ORDER BY ds.lp"), "{0} {1} {2:0.##}"));
        }

        [Fact]
        public void VatRegister_AnEntryAddedIsListedUnderTheChosenRegister()
        {
            // A register group and register number 5 in it, so the list has a register to choose.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksGrupyRej (GRej, Nazwa, Typ) VALUES ('SK', 'Sprzedaż krajowa', 1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksWykazRej (NRej, Nazwa, GRej) VALUES (5, 'Rejestr sprzedaży', 'SK')");
            var boxes = new List<string>();
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                var lista = FromMenu(main, "mnuDokumenty_Rej_Click", "F_RejestryVAT");
                // Register 5 is chosen first, then the private Nalicz is called by reflection with
                // true; any boxes it shows are collected too, so they count against the
                // empty-boxes check.
                Field<ComboBox>(lista, "cbWykazRej").SelectedValue = 5;
                using (var t = WatchBoxes(boxes))
                    lista.GetType().GetMethod("Nalicz", Ukryte).Invoke(lista, new object[] { true });
                boxes.AddRange(Run(lista, "F_RejestrVAT", () => Invoke(lista, "btnAdd_Click"), x =>
                {
                    Field<TextBox>(x, "tbFaktura").Text = "FS/1/2026";
                    Invoke(x, "btnSave_Click");
                    return true;
                }));
                // The entry saved in F_RejestrVAT is the list's only row, and the binding source's
                // current row is that same entry.
                Assert.Equal("FS/1/2026", string.Join(",", Field<DataGridView>(lista, "dgMain").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgcFaktura"].Value)));
                Assert.Equal("FS/1/2026", ((DataRowView)Field<BindingSource>(lista, "bs").Current)["Faktura"]);
            }
            finally { CloseAll(main); }
            Assert.Empty(boxes);
        }

        [Fact]
        public void VoucherLine_OnASettlementAccountOfAVoucherWithARegisterEntryTakesItsDatesWithNoErrorBox()
        {
            // Three keys: the batch, the voucher in it and the register entry the voucher points
            // to.
            var p = Guid.NewGuid();
            var d = Guid.NewGuid();
            var r = Guid.NewGuid();
            // Account 202 with Rozrachunki 2 and Wprow 1, the settings the test's name calls a
            // settlement account.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Wprow, Rozrachunki) VALUES (NEWID(), 1, '2026', '202', 'Odbiorcy usług', 1, 2)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa) VALUES ('przelew')");
            // The register entry carries issue date 12 January, due date 26 January and the
            // payment method przelew, which the line above adds to tslSposobyZaplat.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestr (UID, JK, NRej, Faktura, DataWystawienia, TerminZaplaty, SposobZaplaty) VALUES ('{r}', 1, 5, 'FZ/9', '20260112', '20260126', 'przelew')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, JK, OkrSpr) VALUES ('{p}', 1, '202601')");
            // The voucher is dated 20 January and linked to the register entry by UID_fktRejestr;
            // the new line is expected to take the entry's dates, not the voucher's.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, DataKs, DataOperacji, NrEwid, UID_fktRejestr) VALUES ('{d}', '{p}', 1, 'FZ1', '20260120', '20260120', 1, '{r}')");
            // Session temp table dropped if an earlier run on this connection left it, then made
            // fresh with only a Konto column before the line is added.
            CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#DowodyKsSzcz')) IS NOT NULL) DROP TABLE #DowodyKsSzcz");
            CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #DowodyKsSzcz([Konto] [nvarchar](30) NULL)");
            // SyrorixDekretyTests.AddLine adds a line on account 202, side 1, to voucher d with
            // nothing more set, and gives back the box texts shown meanwhile.
            var boxes = SyrorixDekretyTests.AddLine(d, "202", 1, t => { });
            Assert.Empty(boxes);
            // 2026-01-12 and 2026-01-26 come from the register entry together with its payment
            // method; the voucher's own 2026-01-20 must appear in neither date.
            Assert.Equal("202 1 2026-01-12 2026-01-26 przelew", Rows(CommonInfo.OpenSQLDataTable($"SELECT Konto, Strona, DataWystawienia, TerminZaplaty, SposobZaplaty FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs='{d}'"), "{0} {1} {2:yyyy-MM-dd} {3:yyyy-MM-dd} {4}"));
        }

        [Fact]
        public void ChartOfAccounts_AnAccountIsAddedWithItsJpkMarkerChosenFromTheList()
        {
            var boxes = new List<string>();
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                // The chart of accounts list of the unit, opened from its menu item.
                var lista = FromMenu(main, "mnuKartoteki_PlanKont_Click", "F_JK_PlanKont");
                boxes.AddRange(Run(lista, "F_JK_PlanKont_Add", () => Invoke(lista, "btnAdd_Click"), x =>
                {
                    // The marker combo is bound to a DataTable; the marker used below has to be
                    // one of its rows, or setting SelectedValue would choose nothing.
                    var znaczniki = (DataTable)Field<ComboBox>(x, "cbZnacznikJPKS12_1").DataSource;
                    Assert.Contains(znaczniki.Rows.Cast<DataRow>(), z => (string)z["Znacznik"] == "BAAII1c_W");
                    // tbKonto is a MaskedTextBox, so the account number goes in through its mask.
                    Field<MaskedTextBox>(x, "tbKonto").Text = "011";
                    Field<TextBox>(x, "tbNazwa").Text = "Środki trwałe";
                    Field<ComboBox>(x, "cbZnacznikJPKS12_1").SelectedValue = "BAAII1c_W";
                    Invoke(x, "btnSave_Click");
                    return true;
                }));
            }
            finally { CloseAll(main); }
            Assert.Empty(boxes);
            // The account was stored with the chosen marker in ZnacznikJPKS12_1.
            Assert.Equal("011 BAAII1c_W", Rows(CommonInfo.OpenSQLDataTable("SELECT Konto, ZnacznikJPKS12_1 FROM fktPlanKont WHERE Konto='011'"), "{0} {1}"));

            // The marker list of the chart (F_JK_PlanKont_ZnacznikJPK) lists the same markers.
            using var wybor = new TorsaTec.F_JK_PlanKont_ZnacznikJPK(TorsaTec.F_JK_PlanKont_ZnacznikJPK.TypZnacznikaJPK.MapKonta);
            // The marker window is shown, then loaded with the marker as current; CurZnacznik
            // returning it shows the window found the same marker in its own list.
            wybor.Show();
            wybor.LoadData("BAAII1c_W");
            Assert.Equal("BAAII1c_W", wybor.CurZnacznik);
        }

        [Fact]
        public void Batches_MadeInTheWindowAreNumberedOneAndTwo()
        {
            // Emptied so the two new batches get numbers 1 and 2 in the order they are added.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki");
            var boxes = new List<string>();
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                var lista = FromMenu(main, "mnuDokumenty_Paczki_Click", "F_Paczki");
                // Two batches added one after the other through the same list, each with its own
                // description.
                foreach (var opis in new[] { "Kasa", "Bank" })
                    boxes.AddRange(Run(lista, "F_Paczki_Add", () => Invoke(lista, "btnAdd_Click"), x =>
                    {
                        Field<TextBox>(x, "tbNazwa").Text = opis;
                        Invoke(x, "btnSave_Click");
                        return true;
                    }));
            }
            finally { CloseAll(main); }
            Assert.Empty(boxes);
            // Ordered by number: Kasa, added first, has 1 and Bank has 2.
            Assert.Equal("1 Kasa,2 Bank", Rows(CommonInfo.OpenSQLDataTable("SELECT NrPaczki, Opis FROM fktPaczki ORDER BY NrPaczki"), "{0} {1}"));
        }

        [Fact]
        public void IncomeTax_ACalculationTakesTheYearsDatesAndListsItsTwoItems()
        {
            // Emptied so fktPod holds only the calculation made here.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktPodN; DELETE FROM fktPod");
            var boxes = new List<string>();
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                var lista = FromMenu(main, "mnuSpr_WynFin_Click", "F_WynFin");
                string shown = null;
                // AddEdit(true) is private and called by reflection; it opens F_WynFin_Add, whose
                // year and start date are read before saving.
                boxes.AddRange(Run(lista, "F_WynFin_Add", () => lista.GetType().GetMethod("AddEdit", Ukryte).Invoke(lista, new object[] { true }), x =>
                {
                    shown = $"{Field<ComboBox>(x, "cbRok").Text} {Field<gnCommonControls.gnDateTimePicker>(x, "dtpDataOd").Text}";
                    Invoke(x, "btnSave_Click");
                    return true;
                }));
                // The year of the unit's period and its first day, as the date picker shows it in
                // dd-MM-yyyy.
                Assert.Equal("2026 01-01-2026", shown);
                foreach (var (lp, nazwa, kwota) in new[] { ("1", "Przychody", "1000"), ("2", "Koszty", "400") })
                    boxes.AddRange(Run(lista, "F_WynFin_Add1", () => lista.GetType().GetMethod("AddEditPoz", Ukryte).Invoke(lista, new object[] { true }), x =>
                    {
                        Field<TextBox>(x, "tbLp").Text = lp;
                        Field<TextBox>(x, "tbNazwa").Text = nazwa;
                        Field<TextBox>(x, "tbKwota").Text = kwota;
                        x.ValidateChildren(); // as leaving each field does
                        Invoke(x, "btnSave_Click");
                        return true;
                    }));
                // The calculation's item table holds both items in the order they were added.
                Assert.Equal("Przychody,Koszty", string.Join(",", ((DataTable)Field<BindingSource>(lista, "bsN").DataSource).Rows.Cast<DataRow>().Select(r => r["Nazwa"])));
            }
            finally { CloseAll(main); }
            Assert.Empty(boxes);
            // The end date is today, kept within the year.
            var koniec = DateTime.Today > new DateTime(2026, 12, 31) ? new DateTime(2026, 12, 31) : DateTime.Today < new DateTime(2026, 1, 1) ? new DateTime(2026, 1, 1) : DateTime.Today;
            // One calculation row: year 2026, start 1 January and the clamped end date.
            Assert.Equal($"2026 2026-01-01 {koniec:yyyy-MM-dd}", Rows(CommonInfo.OpenSQLDataTable("SELECT RokObr, DataOd, DataDo FROM fktPod"), "{0} {1:yyyy-MM-dd} {2:yyyy-MM-dd}"));
        }

        [Fact]
        public void MonthSettlement_ClosingTheWindowKeepsItsTabAndChoices()
        {
            // Stored settings set before the window opens: tab value 1 and chOsDow off.
            new FormSettingStore("F_RozlMies").SetSettingValue("tC", "1");
            new FormSettingStore("F_RozlMies").SetSettingValue("chOsDow", "0");
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                var f = FromMenu(main, "mnuProgram_RozlMies_Click", "F_RozlMies");
                // Only the checkbox is changed; the tab is left as the window opened it.
                Field<CheckBox>(f, "chOsDow").Checked = true;
                Field<Button>(f, "btnExit").PerformClick();
                Application.DoEvents();
                // Exit closes and disposes the MDI child.
                Assert.True(f.IsDisposed);
            }
            finally { CloseAll(main); }
            // A new store reads what the window wrote on closing; "?" is the default a missing key
            // would give.
            var store = new FormSettingStore("F_RozlMies");
            // Both read "1": the checkbox change was saved, and the tab value was kept.
            Assert.Equal(("1", "1"), (store.GetSettingValue("tC", "?"), store.GetSettingValue("chOsDow", "?")));
        }
    }
}
