/*
 * Tests SYRORIX reports, imports and the year closing against the shared h47a_wydruki database
 * that the fixture Baza builds once. Windows are driven through the SyrorixTests helpers: Field
 * reaches controls, Invoke calls handlers, and Run answers child windows by name. Every message
 * box text goes into a boxes list, so Assert.Empty means the flow ran without messages. Print
 * opens the main window, sets the period, clicks a report menu item and turns the saved PDF into
 * rows. Each test then checks its results by SQL counts, by voucher lines or by those rows.
 */
using System.Data;
using System.Reflection;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>
    /// All tests write to one database and use WinForms windows, so the collection runs serially
    /// with one shared fixture.
    /// </summary>
    [CollectionDefinition("SyrorixZestawieniaTransmisje", DisableParallelization = true)]
    public class SyrorixZestawieniaTransmisjeCollection : ICollectionFixture<SyrorixZestawieniaTransmisjeTests.Baza>
    {
    }

    /// <summary>010 SYRORIX: the VAT register groups' kinds in the registers' prints, a cost-by-kind group,
    /// the invoices' vouchers file's register entry, the MT940 statement's own bank account and the year's closing.</summary>
    [Collection("SyrorixZestawieniaTransmisje")]
    public class SyrorixZestawieniaTransmisjeTests
    {
        /// <summary>SyrorixWydrukiTests' database and data (a chart of 2026, its opening balance and month, sales register 3), as h47a_wydruki.</summary>
        public class Baza : SyrorixWydrukiTests.Baza
        {
            /// <summary>
            /// Uses SyrorixWydrukiTests' database setup under this database name.
            /// </summary>
            public Baza() : base("h47a_wydruki")
            {
            }
        }

        /// <summary>The report of the menu item given in the main window, set to the period given, saved as PDF: the rows it lists.</summary>
        static List<Dictionary<string, string>> Print(string menuItem, string okres, List<string> boxes)
        {
            // The main window is disposed on return or on exception; the finally closes its
            // children first.
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                ((F_Main)main).UstawOkr(okres);
                Field<ToolStripMenuItem>(main, menuItem).PerformClick();
                Application.DoEvents();
                // PdfFromMenu saves the report that the click opened to a temp PDF named after the
                // menu item, so each report gets its own file. Wiersze reads the listed rows back,
                // with any messages added to boxes.
                return SyrorixWydrukiTests.Wiersze(SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => { }, Path.Combine(Path.GetTempPath(), "h47a_" + menuItem + ".pdf"), boxes), boxes);
            }
            finally
            {
                foreach (var f in main.MdiChildren) f.Close();
                main.Close();
            }
        }

        /// <summary>A group made in the register groups' window of the kind named "Sprzedaż…" is a sales register (2.2 lists its
        /// invoice, 2.4 doesn't), one of the kind "Zakup…" a purchase register.</summary>
        [Fact]
        public void RegisterKinds_ASalesGroupsInvoiceIsInTheSalesRegisterAndAPurchaseGroupsInThePurchaseRegister()
        {
            // The windows run under a copy of the current culture with short dates as dd-MM-yyyy,
            // put back in the finally. The date layout they see then does not depend on the
            // machine's culture.
            var kultura = Thread.CurrentThread.CurrentCulture;
            var ci = (System.Globalization.CultureInfo)kultura.Clone();
            ci.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            Thread.CurrentThread.CurrentCulture = ci;
            var boxes = new List<string>();
            try
            {
                // Two cases: group S7 of the sales kind holds register 71 with invoice FS/71;
                // group Z7 of the purchase kind holds register 72 with FZ/72.
                foreach (var (grupa, rodzaj, nrej, faktura) in new[] { ("S7", "Sprzedaż", 71, "FS/71"), ("Z7", "Zakup", 72, "FZ/72") })
                {
                    using var g = new F_WykazRejSzcz(string.Empty);
                    // The group header is filled and saved before btnAdd_Click opens
                    // F_WykazRejSzcz_Add. The handler there enters the register number and name
                    // and saves.
                    boxes.AddRange(Run(g, "F_WykazRejSzcz_Add", () => { g.Show(); Application.DoEvents();
                        Field<Control>(g, "tbGRej").Text = grupa;
                        Field<Control>(g, "tbNazwa").Text = rodzaj;
                        var cb = Field<ComboBox>(g, "cbTyp");
                        // FindString selects the first item whose text starts with "Sprzedaż" or
                        // "Zakup", so any item beginning with that word matches.
                        cb.SelectedIndex = cb.FindString(rodzaj);
                        Invoke(g, "btnSaveHdrData_Click");
                        Invoke(g, "btnAdd_Click"); },
                        x => { Field<Control>(x, "tbNRej").Text = nrej.ToString(); Field<Control>(x, "tbNazwa").Text = rodzaj; Invoke(x, "btnSave_Click"); return true; }));
                    g.Close();
                    // Opens a new VAT register entry for register nrej in year 2026, period
                    // 202601.
                    using var f = new F_RejestrVAT(Guid.NewGuid(), Guid.Empty, nrej, -1, 1, "2026", "202601");
                    // The first handled window takes the invoice number and saves; the second is
                    // closed through btnExit_Click.
                    boxes.AddRange(Run(f, "F_RejestrVAT", () => f.ShowDialog(),
                        x => { x.Controls.Find("tbFaktura", true)[0].Text = faktura; Invoke(x, "btnSave_Click"); return true; },
                        x => { Invoke(x, "btnExit_Click"); return true; }));
                    // Gives each entry one line (100 net, 23 VAT at rate 23), so the registers
                    // have an amount to list for the invoice.
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, Kwota, KwotaVAT) SELECT UID, '23', 100, 23 FROM fktRejestr WHERE Faktura='{faktura}'");
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = kultura; }
            // No window showed a message while the groups and invoices were made.
            Assert.Empty(boxes);
            // mnuZest_RejSS is the sales register print and mnuZest_RejSZ the purchase one; only
            // their Faktura columns are compared.
            var sprzedaz = Print("mnuZest_RejSS", "202601", boxes).Select(r => r["Faktura"]).ToList();
            var zakup = Print("mnuZest_RejSZ", "202601", boxes).Select(r => r["Faktura"]).ToList();
            Assert.Empty(boxes);
            Assert.Contains("FS/71", sprzedaz);
            Assert.DoesNotContain("FZ/72", sprzedaz);
            Assert.Contains("FZ/72", zakup);
            Assert.DoesNotContain("FS/71", zakup);
        }

        /// <summary>6.1's list builder (F_KosztyR) adds a summing group's name (F_KosztyR_Add3).</summary>
        [Fact]
        public void CostsByKind_AGroupNameIsAdded()
        {
            var w = new F_KosztyR(1);
            var boxes = new List<string>();
            try
            {
                w.Show();
                Application.DoEvents();
                boxes.AddRange(Run(w, "F_KosztyR_Add3", () => Invoke(w, "btnAdd3_Click"), x =>
                {
                    Field<Control>(x, "tbNazwa").Text = "Koszty rodzajowe";
                    // Invoke calls the handler by reflection, so a failure arrives wrapped in
                    // TargetInvocationException. Its message is recorded and the dialog cancelled,
                    // so the test fails on Assert.Empty with that text.
                    try { Invoke(x, "btnSave_Click"); }
                    catch (TargetInvocationException e) { boxes.Add(e.InnerException.Message); x.DialogResult = DialogResult.Cancel; }
                    return true;
                }));
            }
            finally { w.Close(); }
            Assert.Empty(boxes);
            // The saved group is found as a fktKoszty row with Lp=-1 and the entered name.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktKoszty WHERE Lp=-1 AND Nazwa='Koszty rodzajowe'"));
        }

        /// <summary>Transmisje > the invoices' vouchers file: an invoice of a register kept gets its VAT register entry, with its JPK mark (FP: TypJPK 3).</summary>
        [Fact]
        public void InvoiceVouchersFile_AnInvoiceOfARegisterKeptIsEnteredInIt()
        {
            // Builds an invoice vouchers file with one FaVat invoice in register 3, marked FP=1 in
            // its JPK attributes, and writes it as XML to a temp file.
            var plik = Path.Combine(Path.GetTempPath(), "h47a_fakdekrety.xml");
            var xml = new TorsaTec.P88XMLFakDekrety { OkresOd = new DateTime(2026, 1, 1), OkresDo = new DateTime(2026, 1, 31) };
            xml.Faktury.Add(new TorsaTec.P88XMLFakDekrety.Faktura { Typ = "FaVat", NrDokumentu = "FV 10/2026", DataWystawienia = new DateTime(2026, 1, 12), DataDostawy = new DateTime(2026, 1, 12), NrRej = 3,
                JPKAttrib = new TorsaTec.TJPKAttrib { JPKTypDok = new TorsaTec.TJPKTypDok { FP = 1 } } });
            using (var s = File.Create(plik)) new XmlSerializer<TorsaTec.P88XMLFakDekrety>().Serialize(s, xml);
            var boxes = new List<string>();
            using var f = new F_TransDekrety(Guid.Empty, -1, string.Empty, string.Empty);
            // WatchBoxes collects the text of boxes shown during the import.
            using (var t = WatchBoxes(boxes))
                try
                {
                    f.Show();
                    Application.DoEvents();
                    // Import mode 0, voucher type PK, and the file written above; btnSave_Click
                    // runs the import.
                    Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                    Field<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                    Field<TextBox>(f, "tbPlik").Text = plik;
                    Invoke(f, "btnSave_Click");
                }
                finally
                {
                    f.Close();
                    File.Delete(plik);
                }
            // The only message is the booked voucher's number, which starts with "Dow.ksiegowy:
            // PK-".
            Assert.StartsWith("Dow.ksiegowy: PK-", Assert.Single(boxes));
            // One register 3 entry for the invoice in period 202601, entered by admin, with the FP
            // mark stored as TypJPK 3.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktRejestr WHERE NRej=3 AND Faktura='FV 10/2026' AND Typ='FaVat' AND VatOkrSpr='202601' AND Uzytkownik='admin' AND TypJPK=3"));
        }

        /// <summary>An invoice of the file with intra-EU trade data (delivery terms, month and year, a goods line) is booked and its entry goes into the WW register.</summary>
        [Fact]
        public void InvoiceVouchersFile_AnInvoiceWithIntraEuTradeDataIsEnteredInTheWwRegister()
        {
            // This invoice has no register number but carries a TransakcjaWW with terms EXW, month
            // 01 and year 26, and one goods line worth 150.
            var plik = Path.Combine(Path.GetTempPath(), "h47a_fakww.xml");
            var xml = new TorsaTec.P88XMLFakDekrety { OkresOd = new DateTime(2026, 1, 1), OkresDo = new DateTime(2026, 1, 31) };
            xml.Faktury.Add(new TorsaTec.P88XMLFakDekrety.Faktura { Typ = "FaVat", NrDokumentu = "WDT 1/2026", DataWystawienia = new DateTime(2026, 1, 14),
                TransakcjaWW = new TorsaTec.P88XMLFakDekrety.TransakcjaWW { KodWarunkowDostawy = "EXW", MM = "01", RR = "26", TransakcjeWWszcz = new() { new() { KodPCN = "84713000", IDKrajuPochTowaru = "PL", WartoscF = 150m } } } });
            using (var s = File.Create(plik)) new XmlSerializer<TorsaTec.P88XMLFakDekrety>().Serialize(s, xml);
            var boxes = new List<string>();
            using var f = new F_TransDekrety(Guid.Empty, -1, string.Empty, string.Empty);
            using (var t = WatchBoxes(boxes))
                try
                {
                    f.Show();
                    Application.DoEvents();
                    Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                    Field<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                    Field<TextBox>(f, "tbPlik").Text = plik;
                    Invoke(f, "btnSave_Click");
                }
                finally
                {
                    f.Close();
                    File.Delete(plik);
                }
            Assert.StartsWith("Dow.ksiegowy: PK-", Assert.Single(boxes));
            // The voucher links to the WW header through UID_fktWW; header and line must hold the
            // invoice, period, terms and the 150 value.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktDowodyKs d JOIN fktWW w ON w.UID = d.UID_fktWW JOIN fktWWszcz s ON s.UID_fktWW = w.UID WHERE w.Faktura = 'WDT 1/2026' AND w.OkrSpr = '202601' AND w.KodWarunkowDostaw = 'EXW' AND s.WartoscF = 150"));
        }

        /// <summary>An own bank account entered in its window as 26 digits (F_BankiW_Add) is the MT940 statement's :25:/PL… account:
        /// each operation gets its bank-side line on the account's ledger account.</summary>
        [Fact]
        public void BankStatementMT940_TheOwnAccountOf26DigitsGetsTheBankSideLines()
        {
            // Adds ledger account 130, voucher type WB and a two-row algorithm on 201-01 and 402
            // for the statement import.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Wprow, Sprawozd) VALUES (1, '2026', '130', 'Bank', 1, 0); INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('WB', 'Wyciąg bankowy'); "
                + "INSERT INTO fktTransmisjaWyc_alg (JK, Lp, Typ, Konto, Strona, Oper1) VALUES (1, 1, 1, '201-01', 0, NULL), (1, 2, 3, '402', NULL, NULL)");
            using (var b = new F_BankiW_Add(-1, 1))
                Assert.Empty(Run(b, "F_BankiW_Add", () => b.ShowDialog(), x =>
                {
                    Field<TextBox>(x, "tbNazwa").Text = "Bank";
                    // With spaces removed, these 26 digits are the account in the statement's
                    // :25:/PL line, which is how the import finds this bank.
                    Field<TextBox>(x, "tbKonto").Text = "61 1090 1014 0000 0712 1981 2874";
                    // Ledger account 130 receives the bank-side line of every operation.
                    Field<TextBox>(x, "tbKontoK").Text = "130";
                    Invoke(x, "btnSave_Click");
                    return true;
                }));
            // Adds a bank parameter set of type MT940.
            using (var m = new F_ParBanki_Add(1, -1))
                Run(m, "F_ParBanki_Add", () => m.ShowDialog(), x =>
                {
                    Field<TextBox>(x, "tbNazwa").Text = "MT940";
                    Field<ComboBox>(x, "cbTyp").SelectedValue = "MT940";
                    Invoke(x, "btnSave_Click");
                    return true;
                });
            var plik = Path.Combine(Path.GetTempPath(), "h47a_wyciag.sta");
            // Opening balance 1000 (credit), then a 100 credit (CN100,00) and a 20 debit
            // (DN20,00); the closing 1080 is 1000 + 100 - 20.
            File.WriteAllLines(plik, new[] { ":20:260120", ":25:/PL61109010140000071219812874", ":28C:1/2026", ":60F:C260120PLN1000,00",
                ":61:2601200120CN100,00NTRFNONREF", ":86:020;TYT.:Zaplata;OD:Odbiorca", ":61:2601200120DN20,00FCHGNONREF", ":86:073;TYT.:Oplata za rachunek",
                ":62F:C260120PLN1080,00" });
            var boxes = new List<string>();
            // Not in a using block; the finally closes it only if it is not already disposed.
            var f = new F_TransBank(Guid.Empty, -1, string.Empty, string.Empty);
            using (var t = WatchBoxes(boxes))
                try
                {
                    f.Show();
                    Application.DoEvents();
                    Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                    Field<ComboBox>(f, "cbTypD").SelectedValue = "WB";
                    Field<CheckBox>(f, "xPP").Checked = false;
                    Field<CheckBox>(f, "x54").Checked = false;
                    Field<TextBox>(f, "tbPlik").Text = plik;
                    // btnSave1_Click runs the statement import with the choices above.
                    Invoke(f, "btnSave1_Click");
                }
                finally
                {
                    if (!f.IsDisposed) f.Close();
                    File.Delete(plik);
                }
            // Earlier boxes are allowed; only the last one must name voucher 01-WB-1.
            Assert.StartsWith("Dow.ksiegowy: 01-WB-1", boxes.LastOrDefault());
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = '01-WB-1' ORDER BY ds.lp");
            // In lp order, the 100 credit gives 201-01 on side 0 against 130 on side 1, and the 20
            // charge gives 402 on side 1 against 130 on side 0.
            Assert.Equal("201-01 0 100,130 1 100,402 1 20,130 0 20", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
        }

        /// <summary>Program > Zamknięcie roku carries the year's balances into the next year's opening balance, previewed after
        /// the run; the next year's BO report lists them.</summary>
        [Fact]
        public void YearsClosing_TheNextYearsOpeningBalanceHoldsTheClosedYearsBalances()
        {
            // The closing of 2026 writes into 2027, so the year and its first month are added
            // first.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2027', 0, '20270101', '20271231'); INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202701', '20270101', '20270131')");
            var boxes = new List<string>();
            List<Dictionary<string, string>> zamkniecie, bo;
            try
            {
                using (var main = SharedFormsTests.MainBehindLicence(typeof(F_Main)))
                {
                    ((F_Main)main).UstawOkr("202601");
                    Field<ToolStripMenuItem>(main, "mnuProgram_ZamRoku").PerformClick();
                    var okno = main.MdiChildren.Single(f => f is F_ZamRoku);
                    // While btnWykonaj's modal boxes run their own message loop, this timer fires
                    // every 100 ms. It reads each visible MessageBoxForm's msgbox_text, records
                    // it, answers Yes to a question ending in "?" and OK to anything else.
                    using var t = new System.Windows.Forms.Timer { Interval = 100 };
                    t.Tick += (s, e) =>
                    {
                        foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible).ToList())
                        {
                            var tekst = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                            boxes.Add(tekst);
                            box.DialogResult = tekst.EndsWith("?") ? DialogResult.Yes : DialogResult.OK;
                        }
                    };
                    t.Start();
                    Field<Button>(okno, "btnWykonaj").PerformClick();
                    t.Stop();
                    // Captures the preview that the closing opens after the run as a PDF and reads
                    // its rows.
                    zamkniecie = SyrorixWydrukiTests.Wiersze(SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => { }, Path.Combine(Path.GetTempPath(), "h47a_zamroku.pdf"), boxes), boxes);
                    foreach (var f in main.MdiChildren) f.Close();
                    main.Close();
                }
                // The BO report is printed for 202701, the first month of the year just opened.
                bo = Print("bilansOtwarciaToolStripMenuItem", "202701", boxes);
            }
            finally
            {
                // Clears every month's DataBlokady and puts the current period and year back to
                // 202601 and 2026, so the shared database stays on the open year for the other
                // tests.
                CommonInfo.ExecuteNonQuerySQL("UPDATE fksOkresySpraw SET DataBlokady=NULL");
                CommonInfo.CurrentStringContext = "202601";
                CommonInfo.CurrentStringContext2 = "2026";
            }
            Assert.Equal(new[] { "Czy zamknąć rok 2026?", "Rok 2026 zamknięty" }, boxes);
            // Takes the single row whose key column equals the account and formats its two amount
            // columns with two decimals, invariant, e.g. "750.00 0.00".
            string Salda(List<Dictionary<string, string>> rows, string klucz, string konto, string wn, string ma) => string.Join(" ",
                new[] { wn, ma }.Select(c => decimal.Parse(rows.Single(r => r[klucz] == konto)[c]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
            // Account 100 shows 750 debit and account 800 shows 1000 credit, both in the preview
            // (KontoBO, Wn/Ma) and in 2027's BO report (Konto, WnB/MaB).
            Assert.Equal("750.00 0.00", Salda(zamkniecie, "KontoBO", "100", "Wn", "Ma"));
            Assert.Equal("0.00 1000.00", Salda(zamkniecie, "KontoBO", "800", "Wn", "Ma"));
            Assert.Equal("750.00 0.00", Salda(bo, "Konto", "100", "WnB", "MaB"));
            Assert.Equal("0.00 1000.00", Salda(bo, "Konto", "800", "WnB", "MaB"));
        }
    }
}
