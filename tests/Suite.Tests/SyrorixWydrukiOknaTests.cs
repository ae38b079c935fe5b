/*
 * Checks the prints opened from SYRORIX windows, not from the Zestawienia menu. Each test enters
 * its data through the window's own dialogs or by SQL, clicks a print button inside Wydruk, and
 * compares the parsed PDF rows with strings built with Kwota. The data comes from
 * SyrorixWydrukiTests.Baza: an opening balance of 1000 on 100, materials of 250 paid in cash and a
 * sale of 123. All tests share one database, so a test that changes shared rows puts them back in
 * its finally block. Message boxes collect in boxes, and boxes must be empty at the end.
 */
using System.Data;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>
    /// xUnit makes one Baza for every test in this collection, and DisableParallelization keeps
    /// these tests from running at the same time as other collections that use the same static
    /// CommonInfo session.
    /// </summary>
    [CollectionDefinition("SyrorixWydrukiOkna", DisableParallelization = true)]
    public class SyrorixWydrukiOknaCollection : ICollectionFixture<SyrorixWydrukiOknaTests.Baza>
    {
    }

    /// <summary>010 SYRORIX's windows' prints: data entered through the window, its print saved as PDF through its print
    /// window's PDF button and its rows checked, on a database of its own (rep010b_okna, made as SyrorixWydrukiTests' is).</summary>
    [Collection("SyrorixWydrukiOkna")]
    public class SyrorixWydrukiOknaTests
    {
        /// <summary>
        /// Adds the two rows that only these window tests need on top of the base fixture's
        /// database.
        /// </summary>
        public sealed class Baza : SyrorixWydrukiTests.Baza
        {
            /// <summary>
            /// The base's protected constructor resets and fills a database under this name, so
            /// these tests don't share rows with the other report fixtures.
            /// </summary>
            public Baza() : base("rep010b_okna")
            {
                // Account 640 is the credit account that the accruals test books its instalments
                // against.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Wprow, Sprawozd) VALUES (1, '2026', '640', 'Rozliczenia międzyokresowe kosztów', 1, 0)");
                // Customer 7 is deleted before it is inserted, so the insert never meets a row
                // that is already there. The Intrastat and reminder tests look this customer up by
                // number.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKlienci WHERE IDOdbiorcy = 7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, NIP) VALUES (7, 'Hurtownia Alfa', '5250001009')");
            }
        }

        /// <summary>The print that druk opens (a window's print button), saved as PDF: the rows it lists.</summary>
        static List<Dictionary<string, string>> Wydruk(Action druk, string nazwa, List<string> boxes) => SyrorixWydrukiTests.Wiersze(
            SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, druk, Path.Combine(Path.GetTempPath(), "rep010b_" + nazwa + ".pdf"), boxes), boxes);

        /// <summary>An amount as the print shows it, with the decimal places its column reads (money four, rates six).</summary>
        static string Kwota(decimal kwota) => kwota.ToString(null, System.Globalization.CultureInfo.CurrentCulture);

        /// <summary>
        /// Accrual of 1200 over 12 instalments: each instalment is 1200 / 12 = 100, and the first
        /// one falls in 202601.
        /// </summary>
        [Fact]
        public void Accruals_ThePeriodsInstalmentsAndTheirSumPerCreditAccount()
        {
            var boxes = new List<string>();
            var frm = new F_KosztyOkr();
            try
            {
                frm.Show();
                Application.DoEvents();
                // Run is given no form, only the dialog's name. The add button opens the dialog,
                // and the lambda fills it in and saves.
                boxes.AddRange(Run(null, "F_KosztyOkr_Add", () => Invoke(frm, "btnAdd1_Click"), f =>
                {
                    Field<TextBox>(f, "tbTresc").Text = "Ubezpieczenie samochodu";
                    Field<TextBox>(f, "tbKwota").Text = "1200";
                    Field<TextBox>(f, "tbiRat").Text = "12";
                    // Setting Text does not raise Leave, so the handler is called by hand and the
                    // dialog gets the work it does when a user tabs out of the instalments field.
                    Invoke(f, "tbiRat_Leave");
                    Field<TextBox>(f, "tbKontoWn").Text = "401";
                    Field<TextBox>(f, "tbKontoMa").Text = "640";
                    Field<Button>(f, "btnSave").PerformClick();
                    return true;
                }));
                // The accrual dialog only needs saving. It books the period's instalment, which
                // the prints below list.
                boxes.AddRange(Run(null, "F_KosztyOkr_Nal", () => Invoke(frm, "btnNalicz_Click"), f =>
                {
                    Field<Button>(f, "btnSave").PerformClick();
                    return true;
                }));
                // The list of instalments has one row: period 202601, instalment 1, amount 100.
                var rows = Wydruk(() => Invoke(frm, "brnPrint1_Click"), "RMKs", boxes);
                Assert.Equal(new[] { $"Ubezpieczenie samochodu 401 640 202601 1 {Kwota(100.0000m)}" }, rows.Select(r => $"{r["Tresc"]} {r["KontoWn"]} {r["KontoMa"]} {r["OkrSpr"]} {r["nRaty"]} {r["Rata"]}"));
                // The summary per credit account adds the instalments up to 100 on 640.
                rows = Wydruk(() => Invoke(frm, "btnPrint3_Click"), "RMKz", boxes);
                Assert.Equal(new[] { $"640 {Kwota(100.0000m)}" }, rows.Select(r => $"{r["KontoMa"]} {r["Rata"]}"));
            }
            finally
            {
                frm.Close();
            }
            // Checked after the finally block, so boxes raised while the window closes also fail
            // the test.
            Assert.Empty(boxes);
        }

        /// <summary>
        /// An Intrastat entry for customer 7 with one goods line; the print adds the customer's
        /// name and NIP from tblKlienci.
        /// </summary>
        [Fact]
        public void Intrastat_TheDeclarationListsThePeriodsInvoicesWithTheirGoodsLines()
        {
            var boxes = new List<string>();
            var frm = new F_RejestryWW();
            try
            {
                frm.Show();
                Application.DoEvents();
                boxes.AddRange(Run(null, "F_RejestrWW_Add", () => Invoke(frm, "btnAdd_Click"), f =>
                {
                    // The customer is typed by its number, as a user would type it.
                    Field<TextBox>(f, "tbKontr").Text = "7";
                    Field<TextBox>(f, "tbFaktura").Text = "WDT/1";
                    Field<Button>(f, "btnOK").PerformClick();
                    return true;
                }));
                boxes.AddRange(Run(null, "F_RejestrWW_AddD", () => Invoke(frm, "btnAddD_Click"), f =>
                {
                    Field<TextBox>(f, "tbKodPCN").Text = "84713000";
                    // The value is typed with a decimal comma, as the window's users type it.
                    Field<TextBox>(f, "tbWartoscF").Text = "1500,00";
                    Field<Button>(f, "btnOK").PerformClick();
                    return true;
                }));
                // The declaration print lists one row for the invoice's goods line.
                var rows = Wydruk(() => Invoke(frm, "btnPrint_Click"), "Intrastat", boxes);
                Assert.Equal(new[] { $"WDT/1 Hurtownia Alfa 5250001009 84713000 {Kwota(1500.0000m)}" }, rows.Select(r => $"{r["Faktura"]} {r["Kontrahent"]} {r["NIP"]} {r["KodPCN"]} {r["WartoscF"]}"));
            }
            finally
            {
                frm.Close();
            }
            Assert.Empty(boxes);
        }

        /// <summary>
        /// FIFO on account 100 in EUR: a lot of 250 bought at 4.00 and 50 spent on a later day's
        /// rate of 5.00.
        /// </summary>
        [Fact]
        public void Fifo_TheAccountsLotsWithTheirRatesAndTheStateLeft()
        {
            // Account 100 in EUR: its opening receipt of 250 EUR at 4.00, its spending of 50 EUR at 5.00 (the voucher entered by the fixture).
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Fifo=1, FifoK=0 WHERE Konto='100'; DELETE FROM tslKursyWalut; "
                + "INSERT INTO tslKursyWalut (IDWaluty, Dzien, NrTabeli, Kurs) VALUES ('EUR', '20260102', '001/A/NBP/2026', 4.00), ('EUR', '20260103', '002/A/NBP/2026', 5.00)");
            // Changes only account 100's lines. The debit line (Strona 1, the 1000 opening)
            // becomes 250 EUR on table 001 at 4.00, and the credit line becomes 50 EUR on table
            // 002 at 5.00.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKsSzcz SET UID_fktPlanKont=(SELECT UID FROM fktPlanKont WHERE Konto='100'), KwotaW=CASE WHEN Strona=1 THEN 250 ELSE 50 END, "
                + "WskWaluty=(SELECT ID FROM tslKursyWalut WHERE NrTabeli=CASE WHEN fktDowodyKsSzcz.Strona=1 THEN '001/A/NBP/2026' ELSE '002/A/NBP/2026' END) WHERE Konto='100'");
            var boxes = new List<string>();
            var f = new F_Fifo();
            try
            {
                f.Show();
                Application.DoEvents();
                // Puts each lot row into one string so that a whole print can be compared in one
                // assertion.
                string Lots(List<Dictionary<string, string>> rows) => string.Join(" | ", rows.Select(r => $"{r["Typ"]} {r["IDWaluty"]} {r["Kurs"]} {r["KwotaP"]} {r["KwotaR"]} {r["KwotaS"]}"));
                // The spending row shows the lot's rate of 4.000000, not its own day's 5.00, and
                // it leaves 250 − 50 = 200. A decimal keeps its scale, so Kwota(4.000000m) prints
                // the six places of the rate column.
                Assert.Equal($"P EUR {Kwota(4.000000m)} {Kwota(250.00m)} 0 {Kwota(250.00m)} | R EUR {Kwota(4.000000m)} 0 {Kwota(50.00m)} {Kwota(200.00m)}", Lots(Wydruk(() => Invoke(f, "btnPrint0_Click"), "FifoS", boxes)));
                // The second print lists only the spending rows.
                Assert.Equal($"R EUR {Kwota(4.000000m)} 0 {Kwota(50.00m)} {Kwota(200.00m)}", Lots(Wydruk(() => Invoke(f, "btnPrint2_Click"), "FifoW", boxes)));
            }
            finally
            {
                f.Close();
                // Puts account 100 back to no FIFO and no currency amounts, because the later
                // tests read it in PLN.
                CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Fifo=0 WHERE Konto='100'; UPDATE fktDowodyKsSzcz SET KwotaW=NULL, WskWaluty=NULL WHERE Konto='100'");
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void KPiRIncome_TheYearsBookWithItsRevenueAndExpenseColumns()
        {
            // Every KPiR column mapping is cleared first, so only these two count: credit on 700
            // goes to column 7 and debit on 401 to column 13.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET KolWn = NULL, KolMa = NULL; UPDATE fktPlanKont SET KolMa = 7 WHERE Konto = '700'; UPDATE fktPlanKont SET KolWn = 13 WHERE Konto = '401'");
            var boxes = new List<string>();
            var f = new F_KPiR("2026", 1);
            try
            {
                f.Show();
                Application.DoEvents();
                var rows = Wydruk(() => Invoke(f, "btnPrint_Dochod_Click"), "DochKPIR", boxes);
                // The rows are sorted by K7 as text, so the "0" of the 401 row (250 in K13) comes
                // before the sale's 123.
                Assert.Equal(new[] { $"0 {Kwota(250.00m)}", $"{Kwota(123.00m)} 0" }, rows.OrderBy(r => r["K7"]).Select(r => $"{r["K7"]} {r["K13"]}"));
            }
            finally
            {
                f.Close();
            }
            Assert.Empty(boxes);
        }

        /// <summary>
        /// An overdue invoice and its reminder, generated through the reminders window and then
        /// printed.
        /// </summary>
        [Fact]
        public void Reminder_TheReminderMadeForTheOverdueInvoiceListsItWithItsCustomer()
        {
            // The sale to customer 7 on 201-01 as an invoice due on 12 Jan 2026; a table of statutory interest.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKsSzcz SET IDKontrahenta=7, Faktura='FV/1/2026', DataWystawienia='20260105', TerminZaplaty='20260112' WHERE Konto='201-01'");
            // Interest table U is deleted and created again with one rate, so the generator dialog
            // has a table to fill its list with.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksTabOdsStopy WHERE Symbol='U'; DELETE FROM fksTabOdsWykaz WHERE Symbol='U'; "
                + "INSERT INTO fksTabOdsWykaz (Symbol, Nazwa) VALUES ('U', 'Ustawowe'); INSERT INTO fksTabOdsStopy (Symbol, DataOd, Stopa) VALUES ('U', '20250101', 11.25)");
            var typ = typeof(F_Main).Assembly.GetType("TorsaTec.F_Monity");
            var monity = (Form)Activator.CreateInstance(typ, string.Empty, (short)-1, -1); // as the Dokumenty menu opens it
            // Dialogs already handled, so that no tick fills or saves the same dialog twice.
            var generatory = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread. It keeps firing while AddEdit's modal
            // dialog runs its message loop, and that lets the test work on a dialog it cannot
            // reach in any other way.
            using var generator = new System.Windows.Forms.Timer { Interval = 100 };
            generator.Tick += (_, _) =>
            {
                // The generator dialog, once its lists are filled: the customer named and saved.
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "F_Monity_AddAutoFK" && !generatory.Contains(x));
                // Waits until the interest table list has rows, which shows that the dialog has
                // finished loading.
                if (f == null || Field<DataTable>(f, "dtTabelaOds").Rows.Count == 0) return;
                generatory.Add(f);
                Field<Control>(f, "tbKlienci").Text = "7";
                // SaveData is private, so it is called through reflection.
                f.GetType().GetMethod("SaveData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, null);
                // Closes the dialog only if saving left it open.
                if (!f.IsDisposed && f.Visible) f.Close();
            };
            var boxes = new List<string>();
            try
            {
                monity.Show();
                Application.DoEvents();
                Field<ComboBox>(monity, "cbTypMonitu").SelectedIndex = 0;
                generator.Start();
                // AddEdit blocks until its dialogs close, and WatchBoxes records the boxes it
                // raises on the way.
                using (var odpowiedzi = WatchBoxes(boxes))
                    typ.GetMethod("AddEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(monity, null);
                // Stopped before the assertions, so no later tick looks for another generator
                // dialog.
                generator.Stop();
                Assert.Equal(new[] { "Czy przejść do wysyłki / wydruku wygenerowanych monitów?" }, boxes);
                // Cleared, so the empty check at the end covers only the print.
                boxes.Clear();
                // Selects the reminder row that was just generated before the print is taken.
                Field<DataGridView>(monity, "dgMain").Rows[0].Selected = true;
                var rows = Wydruk(() => Invoke(monity, "btnPrint_Click"), "MonitW", boxes);
                // The reminder carries the sale's 123 on 201-01 under its invoice number.
                Assert.Equal(new[] { $"W Hurtownia Alfa FV/1/2026 201-01 {Kwota(123.0000m)}" }, rows.Select(r => $"{r["Typ"]} {r["Kontrahent"]} {r["Faktura"]} {r["Konto"]} {r["DoZaplaty"]}"));
            }
            finally
            {
                // Stopped again in case an exception skipped the first Stop.
                generator.Stop();
                monity.Close();
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void Controlling_TheExecutionPrintListsEachLinesFigureOfThePeriod()
        {
            // Controlling statement 1000: the period's costs (401: 250 in 202601) and twice that.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fkrZest_p; DELETE FROM fkrZest_Nazwa; DELETE FROM fkrZest; INSERT INTO fkrZest_Nazwa (JK, Zestawienie, Nazwa) VALUES (1, 1000, 'Koszty')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fkrZest (JK, Zestawienie, RokObr, Lp, Nazwa, Algorytm) VALUES (1, 1000, '2026', 1, 'Koszty okresu', 'WnO(401*)-MaO(401*)'), (1, 1000, '2026', 2, 'Razem', 'W(1)*2')");
            var boxes = new List<string>();
            using (var n = new F_ContrW_Nalicz(1000, "2026", 1))
                boxes.AddRange(Run(n, "F_ContrW_Nalicz", () => n.ShowDialog(), x => { Field<Button>(x, "BNalicz").PerformClick(); return true; }));
            var f = new F_ContrW();
            try
            {
                f.Show();
                Application.DoEvents();
                // The execution print lists both lines with the figure of the period.
                var rows = Wydruk(() => Invoke(f, "btnPrint1_Click"), "ControllingWO", boxes);
                Assert.Equal(new[] { $"1 Koszty okresu {Kwota(250.00m)}", $"2 Razem {Kwota(500.00m)}" }, rows.Select(r => $"{r["Lp"]} {r["Nazwa"]} {r["W1"]}"));
            }
            finally
            {
                f.Close();
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void MultiColumnStatement_TheCalculationsPrintListsEachRowsFigures()
        {
            // Statement 1, rows 1-2 and columns 1-2: the cash balance and its opening; the period's sales and the cash spent.
            Guid zest = Guid.NewGuid();
            // A new UID gives the statement a name row of its own, and the earlier calculations
            // are cleared.
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM fkrSprDef_Naliczenia; INSERT INTO fkrSprDef_Nazwa (UID, JK, NrSpr, Nazwa) VALUES ('{zest}', 1, 1, 'Kasa i sprzedaż')");
            // Each pass adds row i and column i, which gives a 2 × 2 grid.
            for (int i = 1; i <= 2; i++)
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrSprDef_Wiersz (UID_SprDef, RokObr, Wiersz, Nazwa) VALUES ('{zest}', '2026', {i}, 'Wiersz {i}'); "
                    + $"INSERT INTO fkrSprDef_Kolumna (UID_SprDef, RokObr, Kolumna, Nazwa) VALUES ('{zest}', '2026', {i}, 'Kol {i}')");
            // The procedure makes the row-by-column cells that the updates below fill in.
            CommonInfo.ExecuteNonQuerySQL($"EXEC fk_SprDef_dopKom '{zest}','2026'");
            // Index k goes to row k / 2 + 1 and column k % 2 + 1. So 0 is (1,1), 1 is (1,2), 2 is
            // (2,1) and 3 is (2,2).
            string[] alg = { "SaldoWn(100,,)", "WnBO(100,,)", "MaO(7*,,)", "W(1,2) - W(1,1)" };
            for (int k = 0; k < alg.Length; k++)
                CommonInfo.ExecuteNonQuerySQL($@"UPDATE fkrSprDef_Komorka SET Algorytm='{alg[k]}' WHERE UID_Wiersz=(SELECT UID FROM fkrSprDef_Wiersz WHERE UID_SprDef='{zest}' AND Wiersz={k / 2 + 1})
                    AND UID_Kolumna=(SELECT UID FROM fkrSprDef_Kolumna WHERE UID_SprDef='{zest}' AND Kolumna={k % 2 + 1})");
            var boxes = new List<string>();
            // Nalicz is called directly on the shown window, and WatchBoxes records any box it
            // raises.
            using (var timer = WatchBoxes(boxes))
            using (var n = new F_ZestW_Nal("2026", zest))
            {
                n.Show();
                n.GetType().GetMethod("Nalicz", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(n, null);
                n.Close();
            }
            var f = new F_ZestW("2026", 1);
            try
            {
                f.Show();
                Application.DoEvents();
                var rows = Wydruk(() => Invoke(f, "btnPrint_Click"), "SprDefN", boxes);
                // Row 1: the cash balance 1000 − 250 = 750 and its opening 1000. Row 2: sales
                // credit of 123, and 1000 − 750 = 250 spent.
                Assert.Equal(new[] { $"1 {Kwota(750.00m)} {Kwota(1000.00m)}", $"2 {Kwota(123.00m)} {Kwota(250.00m)}" }, rows.Select(r => $"{r["LP"]} {r["NAL1"]} {r["NAL2"]}"));
            }
            finally
            {
                f.Close();
            }
            Assert.Empty(boxes);
        }
    }
}
