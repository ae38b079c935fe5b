/*
 * Builds the database and the helpers that the SYRORIX report tests share. Baza resets a database
 * with a setup script, sets the CommonInfo session and adds master data by SQL. It then enters
 * batches, vouchers, their approval and a VAT invoice through the program's own dialogs, and
 * derived fixtures repeat this under other database names. Print opens a report from the main
 * menu, lets the test set its panels and saves it as a PDF. Wiersze turns the PDF text into rows
 * that map column names to texts. Tests that change shared rows, or add settlement entries through
 * Rozrachunki, undo this in finally blocks.
 */
using System.Data;
using System.Diagnostics;
using System.Text.RegularExpressions;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>
    /// One Baza for the collection, and no parallel runs, because CommonInfo holds one static
    /// connection and session.
    /// </summary>
    [CollectionDefinition("SyrorixWydruki", DisableParallelization = true)]
    public class SyrorixWydrukiCollection : ICollectionFixture<SyrorixWydrukiTests.Baza>
    {
    }

    /// <summary>010 SYRORIX's Zestawienia: reports printed as PDF from the menu over data entered through
    /// the program's windows (batches, vouchers and their lines, approval, a VAT register entry, a cost-by-kind list), on a database of its own.</summary>
    [Collection("SyrorixWydruki")]
    public class SyrorixWydrukiTests
    {
        /// <summary>A database of its own (rep010_wydruki), as the admin login, unit 1, period 202601 of the year 2026, a chart of
        /// accounts, a voucher type and a sales register; then a batch of opening balances and a batch of two vouchers, entered and
        /// approved through the windows, and a sales register entry.</summary>
        public class Baza : IDisposable
        {
            /// <summary>
            /// The default database of this collection's own tests.
            /// </summary>
            public Baza() : this("rep010_wydruki")
            {
            }

            /// <summary>
            /// Protected so that derived fixtures run the same setup under a database name of their
            /// own.
            /// </summary>
            protected Baza(string baza)
            {
                // Walks up from the test binaries to the folder that holds Suite.sln, where the
                // setup script's relative path resolves.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // The script resets the database that SUITE_DB names. It is run through bash from
                // the solution folder.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = baza;
                // Waits for the script to finish, so the database exists before the connection
                // opens.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // A settings file unique to this fixture, so window settings saved by other runs
                // or fixtures don't carry over. Dispose deletes it.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), baza + "-" + Guid.NewGuid().ToString("N") + ".settings.xml");
                CommonInfo.ConnectionString = $"Data Source=localhost;Initial Catalog={baza};User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                // The session values that the windows read as the current login, module, context
                // number, period and year.
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "SYRORIX";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = "202601";
                CommonInfo.CurrentStringContext2 = "2026";
                // Leaves 2026 as the only fiscal year.
                Sql("DELETE FROM tblOkresySpraw; INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
                // Adds the period only when it is missing, so a database that already has it gets
                // no second row.
                if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                    Sql("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
                // The chart of 2026. Account 201 (Wprow 0) takes no entries itself, and the ledger
                // sums 201-01 into it.
                Sql("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Wprow, Sprawozd) VALUES (1, '2026', '100', 'Kasa', 1, 0), (1, '2026', '201', 'Rozrachunki z odbiorcami', 0, 0), (1, '2026', '201-01', 'Odbiorca 1', 1, 0), (1, '2026', '401', 'Zużycie materiałów', 1, 0), (1, '2026', '402', 'Usługi obce', 1, 0), (1, '2026', '700', 'Sprzedaż', 1, 0), (1, '2026', '800', 'Kapitał', 1, 0)");
                // PK is the only voucher type, so every voucher number starts with PK.
                Sql("DELETE FROM fksTypyDow; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
                // Register group 2 and register 3 in it, which the VAT invoice and the sales
                // register prints use.
                Sql("INSERT INTO fksGrupyRej (GRej, Nazwa, Typ) VALUES (2, 'Sprzedaż kraj', 2); INSERT INTO fksWykazRej (NRej, Nazwa, GRej) VALUES (3, 'Sprzedaż', 2)");
                // The opening balances, then the month's vouchers: materials paid in cash, a sale to customer 1.
                Voucher(Batch(true), ("100", 1, 1000m), ("800", 0, 1000m));
                // The month's batch (BO 0) holds both vouchers below.
                Guid miesiac = Batch(false);
                Voucher(miesiac, ("401", 1, 250m), ("100", 0, 250m));
                Voucher(miesiac, ("201-01", 1, 123m), ("700", 0, 123m));
                // Marks every batch in the approval window's table and approves them, so the
                // reports that leave out unapproved batches count them.
                using (var f = new F_PaczkiZatw())
                {
                    foreach (DataRow r in Field<DataTable>(f, "dt").Rows)
                        r["Zatw"] = true;
                    Run(f, "-", () => { f.Show(); f.Zatwierdz(); });
                }
                // A sales invoice in register 3: its header through the register entry dialog; its line (the VAT-line dialog
                // reads register columns that another change adds) as that dialog writes it.
                using (var f = new F_RejestrVAT(Guid.NewGuid(), Guid.Empty, -1, -1, 1, "2026", "202601"))
                    Run(f, "F_RejestrVAT", () => f.ShowDialog(),
                        x => { x.Controls.Find("tbFaktura", true)[0].Text = "FV/1/2026"; Invoke(x, "btnSave_Click"); return true; },
                        x => { Invoke(x, "btnExit_Click"); return true; });
                // The invoice line: 100 net at 23 percent makes 23 VAT and 123 gross.
                Sql("INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, GVat, Kwota, KwotaVAT) SELECT UID, '23', 'A', 100, 23 FROM fktRejestr WHERE Faktura='FV/1/2026'");
            }

            /// <summary>
            /// Closes the shared connection and deletes this fixture's settings file.
            /// </summary>
            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
            }

            static void Sql(string sql) => CommonInfo.ExecuteNonQuerySQL(sql);

            /// <summary>A batch of 202601 added through its dialog (F_Paczki_Add), of opening balances where asked.</summary>
            static Guid Batch(bool bo)
            {
                // Guid.Empty makes the dialog add a new batch rather than edit one.
                using var f = new F_Paczki_Add(Guid.Empty, 1, "202601", "2026");
                Run(f, "F_Paczki_Add", () => f.ShowDialog(), x =>
                {
                    // Returns false while the dialog has not yet bound its row, before the check
                    // box is set.
                    if (Field<DataRowView>(x, "drv") == null)
                        return false;
                    Field<CheckBox>(x, "chBO").Checked = bo;
                    Invoke(x, "btnSave_Click");
                    return true;
                });
                // The database holds one batch of each kind, so the BO flag alone picks the new
                // one out.
                return (Guid)CommonInfo.ReturnSingleValueFromSQL($"SELECT UID FROM fktPaczki WHERE BO={(bo ? 1 : 0)}");
            }

            /// <summary>A PK voucher added to the batch through its dialog (F_Dokumenty_Add), then each line through the line dialog (F_Dekret_Edit).</summary>
            static void Voucher(Guid batch, params (string konto, int strona, decimal kwota)[] lines)
            {
                // The batch's voucher list hands the dialog the new voucher's UID.
                Guid voucher = Guid.NewGuid();
                // The dialog is handed the new UID, and the lines below use it to find their
                // voucher.
                using (var f = new F_Dokumenty_Add(batch, voucher))
                    Run(f, "F_Dokumenty_Add", () => f.ShowDialog(), x =>
                    {
                        // The voucher number field is bound only once the dialog has loaded its
                        // row.
                        if (Field<TextBox>(x, "tbNrDow").DataBindings.Count == 0)
                            return false;
                        Field<ComboBox>(x, "cbTyp").SelectedValue = "PK";
                        // Leave is raised by hand, because setting SelectedValue does not raise
                        // it.
                        Invoke(x, "cbTyp_Leave");
                        Invoke(x, "btnSave_Click");
                        return true;
                    }, x => { x.Close(); return true; });
                // The batch's voucher list (F_Dokumenty) makes the session's table of lines waiting for an opposite account.
                Sql("IF ((SELECT OBJECT_ID('tempdb..#DowodyKsSzcz')) IS NOT NULL) DROP TABLE #DowodyKsSzcz");
                Sql("CREATE TABLE #DowodyKsSzcz([Konto] [nvarchar](30) NULL)");
                // Each line gets a dialog of its own, which adds it to the voucher.
                foreach (var (konto, strona, kwota) in lines)
                    using (var f = new F_Dekret_Edit(true, Guid.NewGuid(), voucher, 1, "2026", Guid.Empty, 0))
                        Run(f, "F_Dekret_Edit", () => f.ShowDialog(),
                            x => Field<DataRowView>(x, "drv") != null,
                            x => { Field<TextBox>(x, "tbKonto").Text = konto; Invoke(x, "tbKonto_Leave"); return true; },
                            x =>
                            {
                                // Side 1 (debit) is index 0 and side 0 (credit) is index 1. So
                                // ("100", 1, 1000) is entered as 1000 debit on 100.
                                Field<ComboBox>(x, "tbStrona").SelectedIndex = 1 - strona;
                                Invoke(x, "tbStrona_Leave");
                                // The amount is typed in the current culture, as the amount field
                                // expects.
                                Field<TextBox>(x, "tbKwota").Text = kwota.ToString();
                                Invoke(x, "tbKwota_Leave");
                                Field<TextBox>(x, "tbTresc").Text = "Zapis " + konto;
                                Field<Button>(x, "btnSave").PerformClick();
                                return true;
                            });
            }
        }

        /// <summary>
        /// The report opened from its Zestawienia menu item in the main window, its panels set as a user sets them, saved as PDF
        /// through its PDF button; gives the rows the report lists (its qSzczegoly), each as its columns' texts, and the boxes met.
        /// </summary>
        static List<Dictionary<string, string>> Print(string menuItem, Action<Form> panels, List<string> boxes)
        {
            // The main window as it opens after the licence check.
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                // The period the start chooses (its fiscal year goes to the reports that the menu hands it).
                ((F_Main)main).UstawOkr("202601");
                // The menu item opens its report as the one F_PrintFR child of the main window.
                Field<ToolStripMenuItem>(main, menuItem).PerformClick();
                Application.DoEvents();
                var print = main.MdiChildren.Single(f => f.GetType().Name == "F_PrintFR");
                panels(print);
                // The report window is already open, so the action passed is empty. The PDF is
                // named after the menu item.
                return Wiersze(SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => { }, Path.Combine(Path.GetTempPath(), "rep010_" + menuItem + ".pdf"), boxes), boxes);
            }
            finally
            {
                // Closes the children before the main window, so each report window is gone before
                // the next Print opens its own.
                foreach (var f in main.MdiChildren) f.Close();
                main.Close();
            }
        }

        /// <summary>The rows a report's PDF lists (its qSzczegoly), each as its columns' texts.</summary>
        internal static List<Dictionary<string, string>> Wiersze(string text, List<string> boxes)
        {
            // The PDF's lines, a report line wrapped into lines of 95 characters joined back.
            var lines = new List<string>();
            bool more = false;
            // Takes the text of each "(...) '" show-string operator in order and removes the PDF
            // escapes from \(, \) and \\.
            foreach (string part in Regex.Matches(text, @"\((.*)\) '").Cast<Match>().Select(m => m.Groups[1].Value.Replace("\\(", "(").Replace("\\)", ")").Replace("\\\\", "\\")))
            {
                if (more) lines[lines.Count - 1] += part; else lines.Add(part);
                // A part exactly 95 characters long is taken as cut, so the next part is added to
                // it.
                more = part.Length == 95;
            }
            // The report's dataset header. Its next line holds the column names, and the lines
            // after it hold the rows.
            int start = lines.FindIndex(l => l.StartsWith("Dane: qSzczegoly"));
            // Fails with all lines and boxes shown. The sales register test expects this failure
            // when a print has no data.
            Assert.True(start >= 0, "no rows listed: " + string.Join(" / ", lines) + " | boxes: " + string.Join(" | ", boxes));
            string[] columns = lines[start + 1].Split(new[] { " | " }, StringSplitOptions.None);
            // Rows run until a blank line or the next dataset header. Keys ignore case, so tests
            // can write LP or Lp.
            return lines.Skip(start + 2).TakeWhile(l => l.Length > 0 && !l.StartsWith("Dane: "))
                .Select(l => columns.Zip(l.Split(new[] { " | " }, StringSplitOptions.None), (c, v) => (c, v)).ToDictionary(x => x.c, x => x.v, StringComparer.OrdinalIgnoreCase)).ToList();
        }

        static string Kwota(decimal kwota) => kwota.ToString(null, System.Globalization.CultureInfo.CurrentCulture);

        [Fact]
        public void Ledger_TurnoversAndBalancesOfEachAccountUpToThePeriodWithTheSubAccountsInTheirAccount()
        {
            var boxes = new List<string>();
            var rows = Print("mnuZest_KsiegaG1", f => { }, boxes);
            Assert.Empty(boxes);
            // Column groups B, O, N and S hold the opening, period, cumulative and balance
            // figures, debit then credit.
            string Row(string konto) => string.Join(" ", new[] { "WnB", "MaB", "WnO", "MaO", "WnN", "MaN", "WnS", "MaS" }.Select(c => rows.Single(r => r["Konto"] == konto)[c]));
            Assert.Equal(new[] { "100", "201", "201-01", "401", "402", "700", "800" }, rows.Select(r => r["Konto"]));
            // Account 100: 1000 debit opening, 250 credit in the period and cumulatively, balance
            // 1000 − 250 = 750 debit.
            Assert.Equal(string.Join(" ", Kwota(1000.00m), "0", "0", Kwota(250.00m), "0", Kwota(250.00m), Kwota(750.00m), "0"), Row("100"));
            Assert.Equal(string.Join(" ", "0", "0", Kwota(123.00m), "0", Kwota(123.00m), "0", Kwota(123.00m), "0"), Row("201"));
            Assert.Equal(string.Join(" ", "0", Kwota(1000.00m), "0", "0", "0", "0", "0", Kwota(1000.00m)), Row("800"));
            // Only the synthetic accounts, and only the approved batches' (an unapproved batch's voucher left out).
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPaczki SET DataZatw=NULL WHERE BO=1");
            try
            {
                rows = Print("mnuZest_KsiegaG1", f =>
                {
                    // Index 1 of each list: only synthetic accounts, and only approved batches.
                    Field<ComboBox>(f, "cbPokaz1").SelectedIndex = 1;
                    Field<ComboBox>(f, "cbPokaz2").SelectedIndex = 1;
                }, boxes);
            }
            finally { CommonInfo.ExecuteNonQuerySQL("UPDATE fktPaczki SET DataZatw='20260131' WHERE BO=1"); }
            // 201-01 is gone, and its 123 is kept in 201.
            Assert.Equal(new[] { "100", "201", "401", "402", "700", "800" }, rows.Select(r => r["Konto"]));
            // Without the opening, 100 has only the 250 credit, which leaves a 250 credit balance.
            Assert.Equal(string.Join(" ", "0", "0", "0", Kwota(250.00m), "0", Kwota(250.00m), "0", Kwota(250.00m)), Row("100"));
            Assert.Empty(boxes);
        }

        [Fact]
        public void AccountTurnover_ListsTheChosenAccountsEntriesWithTheirSideAndVoucher()
        {
            var boxes = new List<string>();
            // Lists only the entries on account 100.
            var rows = Print("mnuZest_ObrotyK1", f => Field<TextBox>(f, "tbKontoOd").Text = "100", boxes);
            Assert.Empty(boxes);
            // The opening entry is marked BO True, and the cash spent is marked False.
            Assert.Equal(new[] { $"100 {Kwota(1000.00m)} 0 True", $"100 0 {Kwota(250.00m)} False" }, rows.Select(r => $"{r["Konto"]} {r["Wn"]} {r["Ma"]} {r["BO"]}"));
            Assert.All(rows, r => Assert.StartsWith("PK", r["NrDow"]));
        }

        [Fact]
        public void SalesRegister_ListsTheRegistersInvoiceOfThePeriodWithItsAmounts()
        {
            var boxes = new List<string>();
            var rows = Print("mnuZest_RejSS", f => { }, boxes);
            Assert.Empty(boxes);
            // Amounts are parsed and written with InvariantCulture, so the check does not depend
            // on how the print formats decimals.
            Assert.Equal("3 FV/1/2026 23 100.00 23.00 123.00", string.Join(",", rows.Select(r => $"{r["NRej"]} {r["Faktura"]} {r["VAT"]} "
                + string.Join(" ", new[] { "Netto", "KwotaVAT", "Brutto" }.Select(c => decimal.Parse(r[c]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture))))));
            // Another period lists none of it.
            rows = null;
            // Moves the invoice to 202602, so a print of 202601 finds nothing.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktRejestr SET VatOkrSpr='202602'");
            try
            {
                // Wiersze fails its Assert.True because the PDF has no qSzczegoly dataset.
                var print = Assert.Throws<Xunit.Sdk.TrueException>(() => Print("mnuZest_RejSS", f => { }, boxes));
            }
            finally { CommonInfo.ExecuteNonQuerySQL("UPDATE fktRejestr SET VatOkrSpr='202601'"); }
            // The print reports the empty period in a message box.
            Assert.Contains(boxes, b => b.Contains("Brak danych do wydruku"));
        }

        [Fact]
        public void CostsByKind_ALineSumsItsAccountsTurnoversLessTheMinusList()
        {
            // The list and its line through the cost-by-kind windows (the window makes the unit's group-names row).
            Guid lista, grupy;
            // Opening the window is enough to create the unit's group-names row, and its UID is
            // read from the window.
            using (var w = new F_KosztyR(1))
            {
                w.Show();
                Application.DoEvents();
                grupy = Field<Guid>(w, "_UIDg");
                w.Close();
            }
            using (var f = new F_KosztyR_Add1(1, Guid.Empty))
            {
                Run(f, "F_KosztyR_Add1", () => f.ShowDialog(), x =>
                {
                    if (Field<DataRowView>(x, "drv") == null) return false;
                    Field<TextBox>(x, "tbSymbol").Text = "1";
                    Field<TextBox>(x, "tbNazwa").Text = "Koszty okresu";
                    Invoke(x, "btnSave_Click");
                    return true;
                });
                // The new list's UID, which the line dialog and the report's list choice need.
                lista = f.CurrUID;
            }
            using (var f = new F_KosztyR_Add2(1, Guid.Empty, lista, grupy))
                Run(f, "F_KosztyR_Add2", () => f.ShowDialog(), x =>
                {
                    if (Field<DataRowView>(x, "drv") == null) return false;
                    Field<TextBox>(x, "tbNazwa").Text = "Materialy i uslugi";
                    Field<TextBox>(x, "tbAlgorytm").Text = "401,402";
                    Field<TextBox>(x, "tbAlgorytm1").Text = "700";
                    Invoke(x, "btnSave_Click");
                    return true;
                });
            var boxes = new List<string>();
            var rows = Print("mnuZest_Koszty1", f => Field<ComboBox>(f, "cbAlg").SelectedValue = lista, boxes);
            Assert.Empty(boxes);
            // 401 gives 250 and 402 has no turnover. The 700 line adds the sale's 123, so the
            // figure is 373.
            Assert.Equal($"Materialy i uslugi {Kwota(250.00m + 123.00m)}", string.Join(",", rows.Select(r => $"{r["Nazwa"]} {r["Kwota"]}")));
        }

        [Fact]
        public void OverdueSettlements_AnInvoiceListsItsUnpaidRestAndDaysPastItsDueDateOnTheChosenDay()
        {
            // An invoice and its part payment on the customer's settlement account, as the voucher line dialog writes them on a
            // settlement account (its customer, invoice and due date fields; that dialog's lines on such an account wait for another
            // change), in the month's approved batch; a paid invoice beside it.
            Guid voucher = (Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT d.UID FROM fktDowodyKs d JOIN fktPaczki p ON p.UID=d.UID_fktPaczki WHERE p.BO=0 ORDER BY d.NrDow");
            // A new customer, whose identity number the settlement entries carry.
            int klient = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("INSERT INTO tblKlienci (Nazwa_Firmy, NIP) VALUES ('Odbiorca', '5250000001'); SELECT SCOPE_IDENTITY()"));
            // FV/5 has 500 debit and 200 credit, which leaves 300 unpaid. FV/6 is paid in full and
            // is not listed.
            foreach (var (faktura, strona, kwota) in new[] { ("FV/5", 1, "500"), ("FV/5", 0, "200"), ("FV/6", 1, "80"), ("FV/6", 0, "80") })
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, Konto, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia, TerminZaplaty) VALUES ('{voucher}', '201-01', {strona}, {kwota}, {klient}, '{faktura}', '20260105', '20260110')");
            try
            {
                var boxes = new List<string>();
                var rows = Print("mnuZest_NalZob5", f => Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataOd").Value = new DateTime(2026, 2, 10), boxes);
                Assert.Empty(boxes);
                // Due on 10 January and checked on 10 February: 31 days late.
                Assert.Equal("Odbiorca FV/5 N 300.00 31", string.Join(",", rows.Select(r => $"{r["Kontrahent"]} {r["Faktura"]} {r["Typ"]} {decimal.Parse(r["DoZaplaty"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} {r["DniZwloki"]}")));
            }
            finally
            {
                // Removes both invoices' entries so that other settlement reports don't list them.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz WHERE Faktura IN ('FV/5', 'FV/6')");
            }
        }

        /// <summary>Settlement entries on 201-01 of a new customer (country) in the month's batch, as OverdueSettlements enters them:
        /// (invoice, side, amount, due date, currency rate row or null); removed after the action.</summary>
        static void Rozrachunki(string kraj, (string faktura, int strona, string kwota, string termin, string waluta)[] zapisy, Action akcja)
        {
            // The month batch's first voucher by number carries the new entries.
            Guid voucher = (Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT d.UID FROM fktDowodyKs d JOIN fktPaczki p ON p.UID=d.UID_fktPaczki WHERE p.BO=0 ORDER BY d.NrDow");
            int klient = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"INSERT INTO tblKlienci (Nazwa_Firmy, NIP, IDKraju) VALUES ('Kontrahent {kraj}', '5250000002', '{kraj}'); SELECT SCOPE_IDENTITY()"));
            foreach (var (faktura, strona, kwota, termin, waluta) in zapisy)
            {
                // A foreign entry gets a rate row of its own at 4.5, which its WskWaluty points
                // to.
                string kurs = waluta == null ? "NULL" : Convert.ToString(CommonInfo.ReturnSingleValueFromSQL($"INSERT INTO tslKursyWalut (IDWaluty, Dzien, Kurs) VALUES ('{waluta}', '20260102', 4.5); SELECT SCOPE_IDENTITY()"));
                // ArchROR 0 leaves the entry out of the archive. The archive test changes it
                // afterwards.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, Konto, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia, TerminZaplaty, WskWaluty, ArchROR) VALUES ('{voucher}', '201-01', {strona}, {kwota}, {klient}, '{faktura}', '20260105', '{termin}', {kurs}, 0)");
            }
            // The cleanup in finally deletes the entries, the customer and the rate rows even when
            // the action fails.
            try { akcja(); }
            finally
            {
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM fktDowodyKsSzcz WHERE IDKontrahenta={klient}; DELETE FROM tblKlienci WHERE IDOdbiorcy={klient}; DELETE FROM tslKursyWalut WHERE Dzien='20260102'");
            }
        }

        [Fact]
        public void Maturity_EachInvoiceFallsInTheBracketOfTheDaysLeftToItsDueDate()
        {
            Rozrachunki("PL", new[] { ("FV/7", 1, "100", "20260205", (string)null), ("FV/8", 1, "200", "20260318", null), ("FV/9", 1, "300", "20260127", null) }, () =>
            {
                var boxes = new List<string>();
                var rows = Print("mnuZest_NalZob6", f => Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataOd").Value = new DateTime(2026, 1, 31), boxes);
                Assert.Empty(boxes);
                // As of 31 January: FV/7 has 5 days left (0 - 14), FV/8 has 28 + 18 = 46 days (31
                // - 90), and FV/9 is 4 days past due.
                Assert.Equal(new[] { "FV/7 5 0 - 14", "FV/8 46 31 - 90", "FV/9 -4 przeterminowane" },
                    rows.Where(r => r["Faktura"].StartsWith("FV/")).Select(r => $"{r["Faktura"]} {r["Dni"]} {r["Przedzial"]}").OrderBy(r => r));
            });
        }

        [Fact]
        public void CurrenciesAndCountries_ARowACurrencyAndCountry()
        {
            Rozrachunki("DE", new[] { ("FV/10", 1, "450", "20260110", "EUR"), ("FV/11", 1, "100", "20260110", (string)null), ("FV/12", 1, "50", "20260110", null) }, () =>
            {
                var boxes = new List<string>();
                var rows = Print("mnuZest_NalZob11", f => { }, boxes);
                Assert.Empty(boxes);
                // FV/11 and FV/12 have no currency and add up to 100 + 50 = 150 on a row with an
                // empty currency. FV/10 has a row in EUR.
                Assert.Equal(new[] { " DE 150.00", "EUR DE 450.00" }, rows.Where(r => r["IDKraju"] == "DE")
                    .Select(r => $"{r["Waluta"]} {r["IDKraju"]} {decimal.Parse(r["Naleznosc"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}").OrderBy(r => r));
            });
        }

        [Fact]
        public void SettlementsArchive_LeftOutOrAloneInTheAnalysisByInvoicesAndTheOtherSettlements()
        {
            Rozrachunki("CZ", new[] { ("FV/13", 1, "100", "20260110", (string)null), ("FV/14", 1, "200", "20260110", null) }, () =>
            {
                // Archives FV/14 only.
                CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKsSzcz SET ArchROR=1 WHERE Faktura='FV/14'");
                var boxes = new List<string>();
                // In the invoice analysis, choice 1 gives FV/13 and choice 2 gives FV/14. In the
                // other settlements, choice 2 gives FV/14 and choice 0 gives both.
                foreach (var (menu, wybor, faktury) in new[] { ("mnuZest_NalZob3", 1, "FV/13"), ("mnuZest_NalZob3", 2, "FV/14"), ("mnuZest_PozRoz", 2, "FV/14"), ("mnuZest_PozRoz", 0, "FV/13 FV/14") })
                {
                    var rows = Print(menu, f => Field<ComboBox>(f, "cbPokaz1").SelectedIndex = wybor, boxes);
                    Assert.Equal(faktury, string.Join(" ", rows.Where(r => r["Kontrahent"] == "Kontrahent CZ").Select(r => r["Faktura"]).OrderBy(r => r)));
                }
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void VoucherPrint_ListsTheVouchersOwnLinesOnly()
        {
            // As the batch's voucher list (F_Dokumenty) opens it for its current voucher.
            var voucher = CommonInfo.OpenSQLDataTable("SELECT d.UID, d.NrDow FROM fktDowodyKs d JOIN fktPaczki p ON p.UID=d.UID_fktPaczki WHERE p.BO=1").Rows[0];
            var boxes = new List<string>();
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                // The print window is built by reflection with report fk_DowKs, as the voucher
                // list does it.
                var okno = typeof(F_Main).Assembly.GetType("FRPrintingForm.F_PrintFR");
                var print = (Form)Activator.CreateInstance(okno, Enum.Parse(okno.GetNestedType("zest"), "fk_DowKs"));
                // The voucher UID is set before Show, so the report loads that voucher's lines.
                okno.GetProperty("CurrGUID").SetValue(print, voucher["UID"]);
                print.MdiParent = main;
                print.Show();
                string text = SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => { }, Path.Combine(Path.GetTempPath(), "rep010_fk_DowKs.pdf"), boxes);
                Assert.Empty(boxes);
                // The PDF escapes the parentheses, so the header shows a count of 2: the opening
                // voucher's two lines.
                Assert.Contains("Dane: qSzczegoly \\(2\\)", text);
                // The voucher number appears in exactly its two lines, so no line of another
                // voucher is printed.
                Assert.Equal(2, Regex.Matches(text, Regex.Escape((string)voucher["NrDow"] + " |")).Count);
            }
            finally { main.Close(); }
        }
    }
}
