/*
 * Drives the 010 program's remaining prints end to end on one shared database. Each test builds
 * its data through the sales program's own helper or by SQL, moves it into the books with the
 * trade transfer window, and opens the window that holds the print. It then saves the print as PDF
 * and compares the rows it lists. Sprzedaz and Transfer are the common setup path, Wydruk turns a
 * print action into rows, and Kwota formats expected amounts. Each test records the message boxes
 * that appear while it runs and fails if there were any.
 */
extern alias EltePrg;
using System.Data;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>
    /// One Baza instance serves every test of the collection, and parallel runs are off, so data
    /// one test writes stays visible to the tests that follow.
    /// </summary>
    [CollectionDefinition("SyrorixDokumentyWydruki", DisableParallelization = true)]
    public class SyrorixDokumentyWydrukiCollection : ICollectionFixture<SyrorixDokumentyWydrukiTests.Baza>
    {
    }

    /// <summary>010 SYRORIX's remaining prints: the register check (Analizy) and the prints of the trade module's documents
    /// and of the correction notes that its voucher windows open, saved as PDF through their print window, on a database of its own
    /// (dd_dokumenty, made as SyrorixWydrukiTests' is).</summary>
    [Collection("SyrorixDokumentyWydruki")]
    public class SyrorixDokumentyWydrukiTests
    {
        public sealed class Baza : SyrorixWydrukiTests.Baza
        {
            /// <summary>
            /// The database name goes to the base fixture, which makes the database; the rows below
            /// are added on top of it.
            /// </summary>
            public Baza() : base("dd_dokumenty")
            {
                // The trade transfer's accounts and voucher types; its rules: an invoice's gross on 201-01 Wn, net on 700 Ma, VAT on
                // 222 Ma; a warehouse document's record value on 330 Wn and 300 Ma.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Wprow, Sprawozd) VALUES (1, '2026', '222', 'VAT należny', 1, 0), (1, '2026', '300', 'Rozliczenie zakupu', 1, 0), (1, '2026', '330', 'Towary', 1, 0); UPDATE fktPlanKont SET Rozrachunki=1 WHERE Konto='201-01'");
                // FS takes the sales documents' vouchers and PW the warehouse documents'; Transfer
                // picks one of them by value in cbTypD.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FS', 'Faktury sprzedaży'), ('PW', 'Dokumenty magazynowe')");
                // The Typ 3 rows hold the invoice rule and the Typ 4 rows the warehouse rule. Read
                // with the comment above, Strona 1 is the debit side and 0 the credit.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransObrot_alg (JK, Typ, Lp, Lp1, Konto, Strona, Algorytm) VALUES (1, 3, 1, 1, '201-01', 1, '3'), (1, 3, 2, 1, '700', 0, '1'), (1, 3, 3, 1, '222', 0, '2'), (1, 4, 1, 1, '330', 1, '1'), (1, 4, 1, 2, '300', 0, '1')");
            }
        }

        /// <summary>The print that druk opens, saved as PDF: the rows it lists (its qSzczegoly).</summary>
        static List<Dictionary<string, string>> Wydruk(Action druk, string nazwa, List<string> boxes) => SyrorixWydrukiTests.Wiersze(
            SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, druk, Path.Combine(Path.GetTempPath(), "dd_" + nazwa + ".pdf"), boxes), boxes);

        /// <summary>
        /// No format string is given, so the decimal keeps its scale: Kwota(100.0000m) gives
        /// 100.0000 and Kwota(100.00m) gives 100.00, in the current culture's separator. The
        /// expected rows rely on this to match each column's scale.
        /// </summary>
        static string Kwota(decimal kwota) => kwota.ToString(null, System.Globalization.CultureInfo.CurrentCulture);

        /// <summary>A sales document of warehouse 1 to customer 961 (2 x 50.00 at 23 %) made by the sales program's own helper (018),
        /// approved for the books (no window of the suite does it: by SQL) and taken into the books by the trade transfer (F_TransObrot).</summary>
        static int Sprzedaz(string typ, string nr)
        {
            // The helper is looked up by name in the sales program's assembly, reached through the
            // EltePrg alias. Its static methods are then called by reflection with a null target.
            var helper = typeof(EltePrg::ElteTec.F_DokSprzedazy).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
            var dzien = new DateTime(2026, 1, 15);
            ElteTecSprzTests.Records(dzien);
            // The header call returns the new document's ID. That ID is used for the line below
            // and by callers to find the voucher. Customer 961 is passed in both customer
            // positions.
            int id = (int)helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { "2026", (short)1, typ, nr, dzien, dzien, 961, 961,
                "przelew", -1, dzien.AddDays(14), false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1 });
            // The line helper returns an empty string on success, so any other text fails the
            // assert. 2 units at 50 with VAT "23" give 100 net, 23 VAT and 123 gross.
            Assert.Equal(string.Empty, helper.GetMethod("TworzPozycjeFaktury").Invoke(null, new object[] { (short)1, 961, dzien, string.Empty, false, id, (short)1, (short)1, "SRUBA",
                string.Empty, string.Empty, 2m, 50m, 0m, "23", 0m, 0m, 0m, string.Empty, -1, -1, string.Empty }));
            // Zatw must be set before Transfer runs, since only approved documents are
            // transferred.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET Zatw=1 WHERE ID={id}");
            Transfer("FAKTURY", "FS");
            return id;
        }

        /// <summary>The trade transfer (Transmisje) of the approved documents of every warehouse (FAKTURY or DOKUMENTY) into vouchers of type typD.</summary>
        static void Transfer(string co, string typD)
        {
            // The transfer reads company 1 and period 202601 from these shared context values,
            // which match the fixture's 2026 accounts.
            CommonInfo.CurrentIDContext = (short)1;
            CommonInfo.CurrentStringContext = "202601";
            var boxes = new List<string>();
            // Message boxes that appear while the transfer works are collected into boxes until
            // the timer is disposed at the end of the method.
            using var timer = WatchBoxes(boxes);
            var f = new F_TransObrot(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                // Showing the form and pumping messages lets its load code fill the combo boxes
                // before the fields below are set.
                f.Show();
                Application.DoEvents();
                Field<ComboBox>(f, "cbCo").Text = co;
                // Both the selection and the text are cleared, so no single warehouse filters the
                // transfer.
                Field<ComboBox>(f, "cbMag").SelectedItem = null;
                Field<ComboBox>(f, "cbMag").Text = string.Empty;
                Field<CheckBox>(f, "xPP").Checked = false;
                Field<CheckBox>(f, "x54").Checked = false;
                Field<CheckBox>(f, "xMagOs").Checked = false;
                // The voucher type is chosen by value, using one of the codes the fixture
                // inserted.
                Field<ComboBox>(f, "cbTypD").SelectedValue = typD;
                Invoke(f, "btnSave_Click");
            }
            finally
            {
                f.Close();
                // The transfer may leave a print window open. Closing it by name keeps it from
                // being picked up by a later test's print capture.
                CommonInfo.FindFormOpen("F_PrintFR")?.Close();
            }
            // Any message box during the transfer fails here, so setup errors show up at this
            // point rather than as a wrong print later.
            Assert.Empty(boxes);
        }

        [Fact]
        public void RegisterCheck_TheAnalysisMenusCheckListsTheVoucherWhoseNetDiffersFromItsRegisterEntry()
        {
            // The sale's voucher (201-01 Wn 123, 700 Ma 123) gets its register entry through the register dialog, its line of 100 net and
            // 23 VAT as the VAT-line dialog writes it.
            Guid dowod = (Guid)CommonInfo.ReturnSingleValueFromSQL("SELECT UID_fktDowodyKs FROM fktDowodyKsSzcz WHERE Konto='700' AND Kwota=123");
            // The callback gets the open register dialog, fills in the invoice number and saves;
            // returning true reports the dialog as handled.
            using (var f = new F_RejestrVAT(Guid.Empty, dowod, 3, -1, 1, "2026", "202601"))
                Run(f, "F_RejestrVAT", () => f.ShowDialog(), x => { x.Controls.Find("tbFaktura", true)[0].Text = "FV/2/2026"; Invoke(x, "btnSave_Click"); return true; });
            // The register line is tied by SQL to the entry just saved, matched through its
            // invoice number.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, GVat, Kwota, KwotaVAT) SELECT UID, '23', 'A', 100, 23 FROM fktRejestr WHERE Faktura='FV/2/2026'");
            var boxes = new List<string>();
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                ((F_Main)main).UstawOkr("202601");
                // The menu item opens the check window as an MDI child of the main window. After
                // messages are pumped, it is found by type.
                Field<ToolStripMenuItem>(main, "mnuAnalizy_ZgodnRej").PerformClick();
                Application.DoEvents();
                var okno = main.MdiChildren.OfType<F_ZgodnRej>().Single();
                // The check account: 700, credit side, holding the net.
                boxes.AddRange(Run(null, "F_ZgodnRej_Add", () => Invoke(okno, "btnAdd1_Click"), f =>
                {
                    // Returning false while tbKonto has no data binding leaves the dialog alone
                    // until its binding is in place.
                    if (Field<Control>(f, "tbKonto").DataBindings.Count == 0)
                        return false;
                    Field<Control>(f, "tbKonto").Text = "700";
                    Field<ComboBox>(f, "tbStrona").SelectedIndex = 1;
                    Field<ComboBox>(f, "tbAlg").Text = "NETTO";
                    Field<ComboBox>(f, "tbAlg").SelectedValue = "NETTO";
                    Invoke(f, "btnSave_Click");
                    return true;
                }));
                var rows = Wydruk(() => Invoke(okno, "btnSave_Click"), "ZgodnRej", boxes);
                // The register's net of 100.0000 against the voucher's 123.00 gives 100 - 123 =
                // -23.0000. The scales differ because each value comes from its own column.
                Assert.Equal(new[] { $"FV/2/2026 NETTO {Kwota(100.0000m)} {Kwota(123.00m)} {Kwota(-23.0000m)}" }, rows.Select(r => $"{r["Faktura"]} {r["Co"]} {r["Rejestr"]} {r["Dowod"]} {r["Roznica"]}"));
            }
            finally
            {
                // The MDI children are closed before the main window, so none of them stays open
                // for the next test.
                foreach (var f in main.MdiChildren) f.Close();
                main.Close();
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void SalesInvoice_TheVoucherTransferredFromTheInvoicePrintsItFromTheBatchsVoucherList()
        {
            int id = Sprzedaz("FVA", "FVA/1/2026");
            // Single asserts that the transfer made exactly one voucher for this document.
            var dowod = CommonInfo.OpenSQLDataTable($"SELECT UID, UID_fktPaczki FROM fktDowodyKs WHERE ID_tblDokSprz={id}").Rows.Cast<DataRow>().Single();
            var boxes = new List<string>();
            // The window lists the vouchers of the batch that holds the new voucher.
            var f = new F_Dokumenty(false, (Guid)dowod["UID_fktPaczki"]);
            try
            {
                f.Show();
                Application.DoEvents();
                var bs = Field<BindingSource>(f, "bs");
                // Moving the current row to the new voucher makes the print act on it rather than
                // on the list's first row.
                bs.Position = bs.Find("UID", dowod["UID"]);
                var rows = Wydruk(() => Invoke(f, "cmsOpcje_DokMag_Click"), "DokumentSprz1", boxes);
                // Ilosc is formatted with 0.##, so a stored quantity such as 2.0000 prints as 2.
                Assert.Equal(new[] { $"SRUBA 2 {Kwota(100.00m)} {Kwota(123.00m)}" }, rows.Select(r => $"{r["Indeks"]} {Convert.ToDecimal(r["Ilosc"]):0.##} {r["Wartosc"]} {r["WartoscZVAT"]}"));
            }
            finally
            {
                f.Close();
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void Receipt_TheCustomersCardPrintsTheReceiptOfItsSettlementEntry()
        {
            Sprzedaz("PPA", "PPA/1/2026");
            var boxes = new List<string>();
            // The settlement card is opened for customer 961 and year 2026.
            var f = new F_NalZob_Kontr(1, "2026", 961, 0, false, "", "", false);
            try
            {
                f.Show();
                Application.DoEvents();
                var bs = Field<BindingSource>(f, "bs");
                // The row is found by its invoice number because every Sprzedaz sells to 961, so
                // other sales may be listed in the shared database as well.
                bs.Position = bs.List.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToString(r["Faktura"]) == "PPA/1/2026");
                var rows = Wydruk(() => Invoke(f, "btnF_Click"), "DokumentSprzP1", boxes);
                Assert.Equal(new[] { $"SRUBA {Kwota(100.00m)}" }, rows.Select(r => $"{r["Indeks"]} {r["WartoscZVAT"]}"));
            }
            finally
            {
                f.Close();
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void WarehouseDocument_TheAccountsEntriesPrintTheDocumentTheirVoucherWasMadeFrom()
        {
            // A receipt of warehouse 1 (3 x 10.00), as the warehouse program writes it and approves it (no window of 010 does: by SQL).
            ElteTecSprzTests.Records(new DateTime(2026, 1, 12));
            // The NOT EXISTS guard keeps document code 1 of warehouse 1 from being inserted twice
            // if the shared database already has it.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa) SELECT 1, 1, 'PZ', 'Przyjęcie' WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok=1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, Zatw) VALUES (1, 1, '2026', 'PZ/1/2026', '20260112', 1)");
            // The line links to its header through the document number. With a record price of 10
            // and a document price of 12, the record value is 3 x 10 = 30.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaEwid, CenaDok) SELECT ID, 1, 1, 'SRUBA', 3, 10, 12 FROM tblDokMag WHERE NrDokum='PZ/1/2026'");
            // By the fixture's warehouse rule, the 30 goes to 330 on the debit side and to 300 on
            // the credit side.
            Transfer("DOKUMENTY", "PW");
            var boxes = new List<string>();
            var f = new F_ZapisyKonta("330", "2026", "202601", 1);
            try
            {
                f.Show();
                Application.DoEvents();
                var bs = Field<BindingSource>(f, "bs");
                // A single entry on 330 means the current row is this receipt's entry, which the
                // print button then acts on.
                Assert.Equal(1, bs.Count);
                var rows = Wydruk(() => Invoke(f, "btnF_Click"), "DokumentMag", boxes);
                Assert.Equal(new[] { $"SRUBA 3 {Kwota(10.0000m)} {Kwota(12.0000m)}" }, rows.Select(r => $"{r["Indeks"]} {Convert.ToDecimal(r["Ilosc"]):0.##} {r["CenaEwid"]} {r["CenaDok"]}"));
            }
            finally
            {
                f.Close();
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void CorrectionNote_TheVouchersNoteIsPrintedAtOnceWithItsCustomerAndInvoice()
        {
            // The sale's voucher: its 201-01 entry an invoice of customer 7.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKlienci WHERE IDOdbiorcy = 7; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, NIP) VALUES (7, 'Hurtownia Alfa', '5250001009')");
            // Tying the sale's receivable entry to customer 7 and an invoice number gives the note
            // a customer and an invoice to print.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktDowodyKsSzcz SET IDKontrahenta=7, Faktura='FV/1/2026' WHERE Konto='201-01' AND Kwota=123");
            // First is used because the join yields one row per entry that carries the invoice,
            // and only the voucher's identifiers are needed.
            var dowod = CommonInfo.OpenSQLDataTable("SELECT d.UID, d.UID_fktPaczki FROM fktDowodyKs d INNER JOIN fktDowodyKsSzcz ds ON ds.UID_fktDowodyKs = d.UID WHERE ds.Faktura='FV/1/2026'").Rows.Cast<DataRow>().First();
            var boxes = new List<string>();
            var f = new F_Dokumenty(false, (Guid)dowod["UID_fktPaczki"]);
            var pytania = new List<string>();
            // The note dialog and the question box are modal and block cmsOpcje_Nota_Click. A
            // timer ticking every 100 ms on the message loop answers them while that call waits.
            using var tak = new System.Windows.Forms.Timer { Interval = 100 };
            tak.Tick += (s, e) =>
            {
                // The note written and saved; the question whether to print it at once answered yes.
                foreach (var okno in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                    if (okno is TorsaTec.F_Noty_Add nota && nota.DialogResult == DialogResult.None)
                    {
                        // Only a note whose DialogResult is still None is filled in. This keeps a
                        // dialog already closed by OK, but still listed on a later tick, from
                        // being clicked again.
                        Field<TextBox>(nota, "tbTrescPrzed").Text = "Nabywca: Hurtownia";
                        Field<TextBox>(nota, "tbTrescPo").Text = "Nabywca: Hurtownia Alfa";
                        Field<Button>(nota, "btnOK").PerformClick();
                    }
                    else if (okno.GetType().Name == "MessageBoxForm")
                    {
                        // The question text is read from the box's private msgbox_text field; if
                        // that field is not found, the window's title is recorded instead.
                        pytania.Add(okno.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(okno) as string ?? okno.Text);
                        // Setting DialogResult closes the modal box with the Yes answer.
                        okno.DialogResult = DialogResult.Yes;
                    }
            };
            try
            {
                f.Show();
                Application.DoEvents();
                var bs = Field<BindingSource>(f, "bs");
                bs.Position = bs.Find("UID", dowod["UID"]);
                Application.DoEvents();
                // The timer starts only now, so it cannot act on windows opened earlier.
                tak.Start();
                Invoke(f, "cmsOpcje_Nota_Click");
                tak.Stop();
                Assert.Equal(new[] { "Czy chcesz od razu wydrukować notę?" }, pytania);
                // No action is passed, because answering Yes has already opened the note's print,
                // which Wydruk saves.
                var rows = Wydruk(() => { }, "NotaKor1", boxes);
                Assert.Equal(new[] { "Hurtownia Alfa 5250001009 FV/1/2026 Nabywca: Hurtownia Alfa" }, rows.Select(r => $"{r["Nazwa_Firmy"]} {r["NIP"]} {r["Faktura"]} {r["TrescPo"]}"));
            }
            finally
            {
                // The timer is stopped again here in case an assert threw before the stop above.
                tak.Stop();
                f.Close();
            }
            Assert.Empty(boxes);
        }
    }
}
