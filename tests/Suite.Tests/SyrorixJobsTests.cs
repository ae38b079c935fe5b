/*
 * Runs the program's batch jobs and dictionary windows against one shared database and checks what
 * they book. The jobs are the month settlement, reading cash reports, bank statements, invoice
 * vouchers and rent payment files into the books, and adding entries to the administration lists.
 * Each job test empties the tables it checks and adds the periods and voucher type it needs only
 * when absent. It writes its input file to the temp folder, fills the window's controls and calls
 * the save handler by reflection. Box texts are compared with the expected refusals and reports,
 * and booked rows are read back by joins and formatted into one string. Dodaj and
 * ImportInvoiceVouchers hold the steps several tests share.
 */
using System.Reflection;
using System.Data;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>010 SYRORIX: the month settlement (Program > Rozliczenie miesiąca, db/010_SYRORIX_rozlmies.sql) and a cash
    /// report file into the books (Transmisje > F_TransKasaBankXML, db/010_SYRORIX_kasa.sql), in period 202601 of unit 1.</summary>
    [CollectionDefinition("SyrorixJobs", DisableParallelization = true)]
    public class SyrorixJobsCollection : ICollectionFixture<SyrorixJobsTests.Baza>
    {
    }

    /// <summary>
    /// Part of the SyrorixJobs collection: one Baza for all these tests, which run one at a time.
    /// </summary>
    [Collection("SyrorixJobs")]
    public class SyrorixJobsTests
    {
        /// <summary>A database of its own (syrorixjobs), set up as SyrorixTransmisjeTests' own.</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// The same setup as SyrorixTransmisjeTests on a database of its own; no period rows
            /// are added here, so each test inserts 2026 and 202601 when they are missing.
            /// </summary>
            readonly SyrorixTransmisjeTests.Baza baza = new SyrorixTransmisjeTests.Baza("syrorixjobs");

            public void Dispose() => baza.Dispose();
        }

        [Fact]
        public void MonthSettlement_WantsAVoucherTypeThenPostsTheGoodsVarianceByItsRule()
        {
            // Goods bought 1000 at record price with a variance of 100 (340 Ma), 600 of them sold (731 Wn / 330 Ma);
            // the OCET rule: O (340) - Ork (731) * O / (RK (330) + S (330 Ma)) = 100 - 600 * 100 / (400 + 600) = 40, 340 Wn / 731 Ma.
            var p = Guid.NewGuid();
            // Emptied so the settlement's voucher and batch are the only new ones; fksNumeracjaDow
            // is emptied too, so the voucher number restarts and is expected as 01-PK-1.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktRozlOdchylen; DELETE FROM fktRozlMies; DELETE FROM fksNumeracjaDow");
            // Inserted only when absent, so the test runs the same whether or not an earlier test
            // of the collection added the period.
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='PK'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            // Batch 1 exists before the settlement runs, so the batch the settlement makes is
            // expected to be number 2.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{p}', 1, 1, '202601')");
            // The voucher reuses the batch's key as its own UID; the two live in different tables.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow) VALUES ('{p}', '{p}', 1, 'PZ1')");
            // Lines in order, taking 1 as Wn and 0 as Ma: 330 Wn 1000, 340 Ma 100, 731 Wn 600, 330
            // Ma 600; 330's Wn 1000 less its Ma 600 is the RK of 400 in the formula above.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, lp, Konto, Strona, Kwota) VALUES ('{p}', 1, '330', 1, 1000), ('{p}', 2, '340', 0, 100), ('{p}', 3, '731', 1, 600), ('{p}', 4, '330', 0, 600)");
            // One variance rule linking the variance account 340 to 731, with the accounts the
            // formula above reads.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktRozlOdchylen (UID, JK, Typ, Lp, KontoO, StronaO, TrescO, KontoP, StronaP, TrescP, Konto1, Konto2, KontoR, KontoZ) VALUES ('{Guid.NewGuid()}', 1, 1, 1, '340', 1, 'Odchylenia', '731', 0, 'Odchylenia', '340', '330', '731', '330')");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_RozlMies();
            try
            {
                f.Show();
                Application.DoEvents();
                // The window is put on tab tP1, where chOCET1 and cbTypD are used.
                Field<TabControl>(f, "tC").SelectedTab = Field<TabPage>(f, "tP1");
                Field<CheckBox>(f, "chOCET1").Checked = true;
                // No voucher type, so the first save must be refused before anything is written.
                Field<ComboBox>(f, "cbTypD").SelectedItem = null;
                Invoke(f, "btnSave_Click");
                Assert.Equal(new[] { "Podaj typ dowodów ???" }, boxes);
                // The refusal left no settlement row in fktRozlMies.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM fktRozlMies"));

                Field<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                Invoke(f, "btnSave_Click");
                // The voucher goes into batch 2 because batch 1 was made above.
                Assert.Equal("Powstał dokument: 01-PK-1 (paczka: 2)", boxes.Last());
                // After the report the window is either closed or hidden.
                Assert.True(f.IsDisposed || !f.Visible);
            }
            finally
            {
                // Closed only if the save didn't already dispose it.
                if (!f.IsDisposed) f.Close();
            }
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, p.Opis FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID WHERE d.NrDow = '01-PK-1' ORDER BY ds.lp");
            // The variance of 40 books 340 on side 1 and 731 on side 0; the amounts are whole, so
            // no decimal separator appears whatever the culture.
            Assert.Equal("340 1 40,731 0 40", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]):0.##}")));
            // The new batch is described by the job's name.
            Assert.Equal("Rozliczenie miesiąca", dt.Rows[0]["Opis"]);
        }

        [Fact]
        public void CashReportFile_WantsTheFileThenBooksEachPositionAgainstTheCashAccount()
        {
            var p = Guid.NewGuid();
            // fktPlanKont is emptied too, so only 100 and 201 exist and each line must find its
            // account, as UID_fktPlanKont is checked below.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='KP'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('KP', 'Kasa')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '100', 'Kasa', 0), (NEWID(), 1, '2026', '201', 'Odbiorcy', 0)");
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=1 WHERE Konto='201'");
            // Clears card 70 and any card whose NIP starts with 123, so the only card that can
            // match the file's payer is the one inserted next.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKlienci WHERE IDOdbiorcy=70 OR NIP LIKE '123%'");
            // The card's NIP has no dashes while the file's has them; the payer must still be
            // found as card 70.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, NIP, Ulica, Kod_Pocztowy, Miasto) VALUES (70, 'Odbiorca', '1234567890', 'Długa 1', '80-001', 'Gdańsk')");
            // Card count before the import; an equal count afterwards shows no new card was made
            // for the payer.
            int klienci = Count("SELECT COUNT(*) FROM tblKlienci");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr, Opis) VALUES ('{p}', 1, 1, '202601', 'Kasa')");

            // The cash report file: a payment in of 123.45 from a customer (201 Ma, a settlement account, so the customer is looked up:
            // the card with its NIP, written otherwise), the cash account 100 taking the other side.
            var plik = Path.Combine(Path.GetTempPath(), $"kasa-{Guid.NewGuid()}.xml");
            // Report period and report dates all on 15 January 2026, inside period 202601.
            var kb = new TorsaTec.P88XMLKasaBank { OkresOd = new DateTime(2026, 1, 15), OkresDo = new DateTime(2026, 1, 15) };
            kb.rejestr = new TorsaTec.P88XMLKasaBank.Rejestr
            {
                JK = 1, NazwaRej = "Kasa główna", KontoKsieg = "100",
                Raporty = new List<TorsaTec.P88XMLKasaBank.Raport> { new TorsaTec.P88XMLKasaBank.Raport { NrRej = "RK/1", DataOd = new DateTime(2026, 1, 15), DataDo = new DateTime(2026, 1, 15),
                    Pozycje = new List<TorsaTec.P88XMLKasaBank.PozycjaRaportu> { new TorsaTec.P88XMLKasaBank.PozycjaRaportu { Lp = 1, NrDokKas = "KP/1", NrDokumentu = "FV/1",
                        DataOperacji = new DateTime(2026, 1, 15), OpisOperacji = "Wpłata za FV/1", Kwota = 123.45m, Konto = "201", Strona = 0,
                        Kontrahent = new TorsaTec.P88XMLNabywca { Nazwa = "Odbiorca", NIP = "123-456-78-90", Ulica = "Długa 1", KodPocztowy = "80-001", Miasto = "Gdańsk" } } } } }
            };
            // Serialized to the temp file the window reads.
            using (var w = File.Create(plik)) new XmlSerializer<TorsaTec.P88XMLKasaBank>().Serialize(w, kb);

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_TransKasaBankXML(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // The first way of reading, type KP and every option box off.
                Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                Field<ComboBox>(f, "cbTypD").SelectedValue = "KP";
                // The batch inserted above is chosen, so the voucher lands in batch 1.
                Field<ComboBox>(f, "cbPaczki").SelectedValue = p;
                Field<CheckBox>(f, "chNal").Checked = false;
                Field<CheckBox>(f, "chRap").Checked = false;
                Field<CheckBox>(f, "ch54").Checked = false;
                // An empty path first: the save must be refused with a box asking for the file.
                Field<TextBox>(f, "tbPlik").Text = string.Empty;
                Invoke(f, "btnSave_Click");
                Assert.Equal(new[] { "Podaj plik do wczytania ???" }, boxes);

                Field<TextBox>(f, "tbPlik").Text = plik;
                Invoke(f, "btnSave_Click");
                // The voucher's number is KP-1-1 in batch 1, reported in the last box.
                Assert.Equal("Dow.ksiegowy: KP-1-1  w paczce: 1", boxes.Last());
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
                File.Delete(plik);
            }
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, ds.UID_fktPlanKont, ds.IDKontrahenta FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = 'KP-1-1' ORDER BY ds.lp");
            // 201 takes the payment on side 0 and the cash account 100 the other side, 123.45
            // each, formatted with the invariant culture so the separator stays a point.
            Assert.Equal("201 0 123.45,100 1 123.45", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
            // Every line found its account in the chart.
            Assert.DoesNotContain(dt.Rows.Cast<DataRow>(), r => r["UID_fktPlanKont"] == DBNull.Value);
            // The settlement line, ordered first, carries card 70, found by the payer's NIP.
            Assert.Equal(70, Convert.ToInt32(dt.Rows[0]["IDKontrahenta"]));
            // No card was added: the payer matched the existing one.
            Assert.Equal(klienci, Count("SELECT COUNT(*) FROM tblKlienci"));
        }

        [Fact]
        public void BankStatementFile_WantsAVoucherTypeThenBooksEachOperationByItsRuleAgainstTheBankAccount()
        {
            // A P88XML_WB statement of the own account (ledger account 130): a payment in matched by the rule "FV" of credits
            // (201, Ma) and a bank charge matched by the rule of debits, which names no side (Wn for a debit, db/010_SYRORIX_bank.sql).
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fksNumeracjaDow; DELETE FROM fktTransmisjaWyc_par; DELETE FROM fktTransmisjaWyc_alg; DELETE FROM fksBankiWlasne WHERE JK=1");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='WB'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('WB', 'Wyciąg bankowy')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '130', 'Bank', 0), (NEWID(), 1, '2026', '201', 'Odbiorcy', 0), (NEWID(), 1, '2026', '402', 'Usługi', 0)");
            // Own bank 90 with ledger account 130; its number without spaces is the statement's
            // Rachunek below.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto, RK, KontoK) VALUES (90, 1, 'Bank', 'PL61 1090 1014 0000 0712 1981 2874', 'R', '130')");
            // A statement format of type P88XML_WB, the file type written below.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransmisjaWyc_par (JK, Nazwa, Typ) VALUES (1, 'Wyciągi XML', 'P88XML_WB')");
            // Rule 1 for credits whose text holds FV, to 201 on side 0; rule 2 for debits, to 402
            // with no side given.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransmisjaWyc_alg (JK, Lp, Typ, Konto, Strona, Oper1) VALUES (1, 1, 1, '201', 0, 'FV'), (1, 2, 3, '402', NULL, NULL)");

            var plik = Path.Combine(Path.GetTempPath(), $"wyciag-{Guid.NewGuid()}.xml");
            // One statement with two operations: a credit (C) of 100 whose text holds FV/7, and a
            // debit (D) of 20 for a bank charge.
            var wb = new TorsaTec.P88XML_WB { OkresOd = new DateTime(2026, 1, 20), OkresDo = new DateTime(2026, 1, 20), Wyciag = new List<TorsaTec.RENRONEX_Wyciag> {
                new TorsaTec.RENRONEX_Wyciag { Rachunek = "PL61109010140000071219812874", NumerWyc = "1/2026", DataWyc = new DateTime(2026, 1, 20), Operacja = new List<TorsaTec.RENRONEX_WB_Operacja> {
                    new TorsaTec.RENRONEX_WB_Operacja { Pozycja = 1, DataOperacji = new DateTime(2026, 1, 20), Kwota = 100m, Strona = "C", Kontrahent = "Odbiorca", TrescOperacji = "Zapłata FV/7" },
                    new TorsaTec.RENRONEX_WB_Operacja { Pozycja = 2, DataOperacji = new DateTime(2026, 1, 20), Kwota = 20m, Strona = "D", TrescOperacji = "Opłata za rachunek" } } } } };
            // Serialized to the temp file the window reads.
            using (var w = File.Create(plik)) new XmlSerializer<TorsaTec.P88XML_WB>().Serialize(w, wb);

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_TransBank(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                // Index -1 and an empty text together leave the combo with no type at all.
                Field<ComboBox>(f, "cbTypD").SelectedIndex = -1;
                Field<ComboBox>(f, "cbTypD").Text = string.Empty;
                Field<CheckBox>(f, "xPP").Checked = false;
                Field<CheckBox>(f, "x54").Checked = false;
                Field<TextBox>(f, "tbPlik").Text = plik;
                Invoke(f, "btnSave1_Click");
                // The only box so far asks for a voucher type; nothing was booked.
                Assert.Equal(new[] { "Podaj typ dowodów ???" }, boxes);

                Field<ComboBox>(f, "cbTypD").SelectedValue = "WB";
                Invoke(f, "btnSave1_Click");
                // With WB chosen, the statement becomes 01-WB-1 in batch 1.
                Assert.Equal("Dow.ksiegowy: 01-WB-1  w paczce: 1", boxes.Last());
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
                File.Delete(plik);
            }
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, ds.UID_fktPlanKont FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = '01-WB-1' ORDER BY ds.lp");
            // Each operation makes two lines, its rule's account then the bank's: credit 100 is
            // 201 side 0 with 130 side 1, debit 20 is 402 side 1 with 130 side 0.
            Assert.Equal("201 0 100,130 1 100,402 1 20,130 0 20", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]):0.##}")));
            // Every line found its account in the chart.
            Assert.DoesNotContain(dt.Rows.Cast<DataRow>(), r => r["UID_fktPlanKont"] == DBNull.Value);
        }

        [Fact]
        public void InvoiceVoucherFile_ANewPayersCardIsMadeByItsNipAndTheSettlementEntryCarriesIt()
        {
            // A P88XML_DEK file of one sales invoice to a payer the customers don't hold: 201 (settled per customer) Wn 123, 700 Ma 123.
            // The payer is looked up (fkn_KontrH, called with literals for the issue date and Kontr) and a card is made from the file.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktPlanKont; DELETE FROM tblKlienci WHERE NIP='526-025-09-95'");
            // 201 with Rozrachunki 2 and 700 with 0, both with Wprow 1.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Rozrachunki, Wprow) VALUES (NEWID(), 1, '2026', '201', 'Odbiorcy', 0, 2, 1), (NEWID(), 1, '2026', '700', 'Sprzedaż', 0, 0, 1)");
            // Two registers of Rozrachunki 2; NH is marked default, so the 201 line is expected
            // under NH.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksWykazROR; INSERT INTO fksWykazROR (ROR, Rozrachunki, Nazwa, Domyslne) VALUES ('NI', 2, 'Należności inne', 0), ('NH', 2, 'Należności handlowe', 1)");

            var fd = new TorsaTec.P88XMLFakDekrety { OkresOd = new DateTime(2026, 1, 1), OkresDo = new DateTime(2026, 1, 31) };
            // ID -1 on the payer: no card is named, so one must be found or made from the NIP.
            fd.Faktury.Add(new TorsaTec.P88XMLFakDekrety.Faktura
            {
                NrDokumentu = "FS/7", DataWystawienia = new DateTime(2026, 1, 12), WartoscFaktury = 123m,
                Platnik = new TorsaTec.P88XMLNabywca { ID = -1, Nazwa = "Nowy Klient", NIP = "526-025-09-95", Ulica = "Długa 1", KodPocztowy = "30-001", Miasto = "Kraków", Kraj = "PL" },
                PozycjeDekretu = { new TorsaTec.P88XMLFakDekrety.PozycjaDekretu { Lp = 1, Konto = "201", Strona = "Wn", Kwota = 123m },
                    new TorsaTec.P88XMLFakDekrety.PozycjaDekretu { Lp = 2, Konto = "700", Strona = "Ma", Kwota = 123m } }
            });
            // One voucher FS-1-1 in batch 1; the helper empties vouchers and numbering before the
            // import.
            Assert.Equal(new[] { "Dow.ksiegowy: FS-1-1  w paczce: 1" }, ImportInvoiceVouchers(fd));
            // Single: exactly one card now carries the NIP, made with the file's name and city.
            var karta = CommonInfo.OpenSQLDataTable("SELECT IDOdbiorcy, Nazwa_Firmy, Miasto FROM tblKlienci WHERE NIP='526-025-09-95'").Rows.Cast<DataRow>().Single();
            Assert.Equal(("Nowy Klient", "Kraków"), ((string)karta["Nazwa_Firmy"], (string)karta["Miasto"]));
            // The settlement entry goes into the default register of its kind, with the invoice and its payer.
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, ds.IDKontrahenta, ds.Faktura, ds.ROR FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID ORDER BY ds.Konto");
            // Ordered by account: 201 on side 1 with the new card's ID, the invoice number and NH;
            // 700 on side 0 with those three fields null, which format as empty and leave three
            // trailing spaces.
            Assert.Equal($"201 1 123 {karta["IDOdbiorcy"]} FS/7 NH,700 0 123   ", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]):0.##} {r["IDKontrahenta"]} {r["Faktura"]} {r["ROR"]}")));
        }

        /// <summary>
        /// F_TransDekrety as a user runs it (file way, type FS, no pairing, no 5 -> 4) on a file of <paramref name="fd"/>
        /// (null: a file that isn't there); the batches and vouchers emptied first. Returns the message boxes' texts.
        /// </summary>
        static List<string> ImportInvoiceVouchers(TorsaTec.P88XMLFakDekrety fd)
        {
            // A new temp path; when fd is null nothing is written to it, so the window is given a
            // path to a file that doesn't exist.
            var plik = Path.Combine(Path.GetTempPath(), $"dekrety-{Guid.NewGuid()}.xml");
            // Emptied so each call starts with no vouchers or batches and numbering at 1; the
            // callers' counts of 0 afterwards then refer to this call alone.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fksNumeracjaDow");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='FS'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FS', 'Faktura sprzedaży')");
            // Only a given fd is written; null leaves the path without a file.
            if (fd != null)
                using (var w = File.Create(plik)) new XmlSerializer<TorsaTec.P88XMLFakDekrety>().Serialize(w, fd);

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_TransDekrety(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // File way, type FS, and both checkboxes off, as the summary above describes.
                Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                Field<ComboBox>(f, "cbTypD").SelectedValue = "FS";
                Field<CheckBox>(f, "xPP").Checked = false;
                Field<CheckBox>(f, "x54").Checked = false;
                Field<TextBox>(f, "tbPlik").Text = plik;
                // The save handler does the import; boxes gathers what it reports.
                Invoke(f, "btnSave_Click");
            }
            finally
            {
                // Closed only if the handler didn't already dispose it.
                if (!f.IsDisposed) f.Close();
                // File.Delete on a path that was never written doesn't throw, so the null case
                // passes here too.
                File.Delete(plik);
            }
            return boxes;
        }

        [Fact]
        public void InvoiceVoucherFile_OfAnotherFormWithNoInvoicesOrMissingIsRefusedAndBooksNothing()
        {
            // Another form's file (find 83): refused, and its invoice isn't booked.
            var fd = new TorsaTec.P88XMLFakDekrety();
            // The form code is set to another file type's, P88XML_FAK; the one invoice must then
            // not be booked.
            fd._kodFormularza.KodSystemowy = "P88XML_FAK";
            fd.Faktury.Add(new TorsaTec.P88XMLFakDekrety.Faktura { NrDokumentu = "FS/8", DataWystawienia = new DateTime(2026, 1, 12), WartoscFaktury = 50m });
            Assert.Equal(new[] { "Błedny typ formularza wczytania dekretów" }, ImportInvoiceVouchers(fd));
            // Nothing booked and no batch left behind.
            Assert.Equal((0, 0), (Count("SELECT COUNT(*) FROM fktDowodyKs"), Count("SELECT COUNT(*) FROM fktPaczki")));

            // A file with no invoices (find 79): the form closes and no batch is left.
            Assert.Equal(new[] { "Brak danych do wczytania", "Nie powstał  dow.ksiegowy ???" }, ImportInvoiceVouchers(new TorsaTec.P88XMLFakDekrety()));
            Assert.Equal((0, 0), (Count("SELECT COUNT(*) FROM fktDowodyKs"), Count("SELECT COUNT(*) FROM fktPaczki")));

            // A file that isn't there (find 86): the error is shown and nothing goes on.
            Assert.StartsWith("Bład w pliku XML: ", Assert.Single(ImportInvoiceVouchers(null)));
            Assert.Equal((0, 0), (Count("SELECT COUNT(*) FROM fktDowodyKs"), Count("SELECT COUNT(*) FROM fktPaczki")));
        }

        [Fact]
        public void InvoiceVoucherFile_TwoInvoicesAtARateOtherThanTheirTablesStoredOneShareOneNewRate()
        {
            // Table 007/A/NBP/2026 is stored at 4.21; both invoices come at 4.30: the first stores the rate as _007/A/NBP/2026,
            // the second finds it there (find 90); a third at 4.21 takes the stored row (its conversion factor read as the
            // program's other readers of the rate read it: a decimal).
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKursyWalut WHERE NrTabeli IN ('007/A/NBP/2026', '_007/A/NBP/2026'); INSERT INTO tslKursyWalut (IDWaluty, Dzien, Rok, NrTabeli, Kurs, Przelicznik) VALUES ('EUR', '20260112', 2026, '007/A/NBP/2026', 4.21, 1)");
            var fd = new TorsaTec.P88XMLFakDekrety();
            // Each invoice is 430 in the home currency for 100 EUR, that is 4.30 a euro; FS/9 and
            // FS/10 state 4.3, FS/11 states 4.21.
            foreach (var (nr, kurs) in new[] { ("FS/9", 4.3m), ("FS/10", 4.3m), ("FS/11", 4.21m) })
                fd.Faktury.Add(new TorsaTec.P88XMLFakDekrety.Faktura { NrDokumentu = nr, DataWystawienia = new DateTime(2026, 1, 12), WartoscFaktury = 430m,
                    WartoscFakturyWal = 100m, Waluta = "EUR", NrTabeli = "007/A/NBP/2026", DataTabeli = new DateTime(2026, 1, 12), Kurs = kurs });
            // Three vouchers, FS-1-1 to FS-1-3, in batch 1.
            Assert.Equal(new[] { "Dow.ksiegowe od: FS-1-1  do: FS-1-3  w paczce: 1" }, ImportInvoiceVouchers(fd));
            // One row under the prefixed number: FS/9 made it and FS/10 used it.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM tslKursyWalut WHERE NrTabeli='_007/A/NBP/2026'"));
            // The LIKE matches both numbers: the original row at 4.21, used by FS/11, and the
            // prefixed one.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM tslKursyWalut WHERE NrTabeli LIKE '%007/A/NBP/2026'"));
        }

        [Fact]
        public void VatGroups_AreListedUnderTheChosenRegisterKindAndThePurchaseListHoldsThePurchaseKindsOnly()
        {
            // Group 23 of Typ 0 and group S of Typ 2.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksGrupyVAT; INSERT INTO fksGrupyVAT (GVat, Nazwa, Typ) VALUES ('23', 'Zakup 23%', 0), ('S', 'Sprzedaż 23%', 2)");
            // false gives the window with all register kinds, as against the list built with true
            // below.
            var f = new TorsaTec.F_GrupyVAT(false);
            try
            {
                f.Show();
                Application.DoEvents();
                var rodzaje = Field<ComboBox>(f, "cbTypRej");
                // Eleven register kinds; the first is the home purchase kind.
                Assert.Equal(11, rodzaje.Items.Count);
                rodzaje.SelectedIndex = 0;
                Assert.Equal("Zakup kraj", rodzaje.Text);
                Invoke(f, "btnRefresh_Click");
                // Only 23, of Typ 0, is listed under it; S, of Typ 2, is not.
                Assert.Equal("23", Field<DataTable>(f, "dt").Rows.Cast<DataRow>().Single()["GVat"]);
            }
            finally { f.Close(); }
            // With true the kinds table keeps Typ 0, 1, 4, 6 and 7 only; it is read without
            // showing the window.
            using var zakupy = new TorsaTec.F_GrupyVAT(true);
            Assert.Equal(new[] { 0, 1, 4, 6, 7 }, Field<DataTable>(zakupy, "dtTypR").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Typ"])));
        }

        /// <summary>Administracja > voucher types (F_TypyDowKs_Add): a type already there is refused, a new one is stored.</summary>
        [Fact]
        public void VoucherTypes_ATypeAlreadyThereIsRefusedAndANewOneIsStored()
        {
            // PK must exist so the first save offers a duplicate.
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='PK'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            // RK is removed so the second save has to insert it.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksTypyDow WHERE Typ='RK'");
            using var f = new F_TypyDowKs_Add(string.Empty);
            // Two steps: the first offers the existing PK with a new name and is refused; the
            // second changes only the symbol, so the name typed in the first step is kept.
            var boxes = Run(f, "F_TypyDowKs_Add", () => f.ShowDialog(), x =>
            {
                Field<TextBox>(x, "tbSymbol").Text = "PK";
                Field<TextBox>(x, "tbNazwa").Text = "Raport kasowy";
                Invoke(x, "btnSave_Click");
                return true;
            }, x =>
            {
                Field<TextBox>(x, "tbSymbol").Text = "RK";
                Invoke(x, "btnSave_Click");
                return true;
            });
            // The first box is the general refusal for the duplicate symbol.
            Assert.Equal("Nie wszystkie pola zostały prawidłowo wypełnione", boxes.First());
            // OK once the second save succeeds.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("Raport kasowy", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM fksTypyDow WHERE Typ='RK'"));
            // PK keeps its old name: the refused save changed nothing.
            Assert.Equal("Polecenie księgowania", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM fksTypyDow WHERE Typ='PK'"));
        }

        /// <summary>Administracja > own bank accounts (F_BankiW_Add): the account number is wanted, then the account is stored with its ledger account.</summary>
        [Fact]
        public void OwnBankAccounts_WantTheNumberThenStoreTheAccountWithItsLedgerAccount()
        {
            // Any bank of this name is removed so Single below finds the one stored here.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksBankiWlasne WHERE Nazwa='Bank Spółdzielczy'");
            // -1 for a new entry and 1 as the second argument; the stored row's JK is asserted to
            // be 1.
            using var f = new F_BankiW_Add(-1, 1);
            // The first step empties the account number and saves; the second fills it and the
            // ledger account 131 and saves again.
            var boxes = Run(f, "F_BankiW_Add", () => f.ShowDialog(), x =>
            {
                Field<TextBox>(x, "tbNazwa").Text = "Bank Spółdzielczy";
                Field<TextBox>(x, "tbKonto").Text = string.Empty;
                Invoke(x, "btnSave_Click");
                return true;
            }, x =>
            {
                Field<TextBox>(x, "tbKonto").Text = "PL61 1090 1014 0000 0712 1981 2874";
                Field<TextBox>(x, "tbKontoK").Text = "131";
                Invoke(x, "btnSave_Click");
                return true;
            });
            // The empty number gives two boxes, the field's own message and then the general
            // refusal; only those first two are compared.
            Assert.Equal(new[] { "Konto musi być wypełnione", "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes.Take(2));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            var r = CommonInfo.OpenSQLDataTable("SELECT ID, JK, RK, Konto, KontoK FROM fksBankiWlasne WHERE Nazwa='Bank Spółdzielczy'").Rows.Cast<DataRow>().Single();
            Assert.Equal((1, "R", "131"), (Convert.ToInt32(r["JK"]), (string)r["RK"], (string)r["KontoK"]));
            // CurrID holds the stored row's ID after the save.
            Assert.Equal(Convert.ToInt32(r["ID"]), f.CurrID);
        }

        /// <summary>
        /// Administracja's dictionary as its menu opens it: Add, the dialog saved as it comes or with <paramref name="zle"/> (refused),
        /// then filled by <paramref name="wypelnij"/> and saved; the list closed at the end. Returns the message boxes' texts.
        /// </summary>
        static List<string> Dodaj(Form lista, string dialog, Action<Form> zle, Action<Form> wypelnij, bool zamknij = false)
        {
            try
            {
                // Four steps: show the list and press Add; save as it comes or after zle; fill and
                // save; then press Exit when zamknij is set, for dialogs that stay open after
                // storing. The texts Run hands back are the result.
                return Run(lista, dialog, () => { lista.Show(); Application.DoEvents(); Invoke(lista, "btnAdd_Click"); },
                    x => { zle?.Invoke(x); Invoke(x, "btnSave_Click"); return true; },
                    x => { wypelnij(x); Invoke(x, "btnSave_Click"); return true; },
                    x => { if (zamknij) Invoke(x, "btnExit_Click"); return true; });
            }
            finally
            {
                // The list is closed even when a step throws.
                lista.Close();
            }
        }

        /// <summary>
        /// The general refusal text most dictionary dialogs give when a save is refused.
        /// </summary>
        const string Refused = "Nie wszystkie pola zostały prawidłowo wypełnione";

        [Fact]
        public void PaymentMethods_ANameAlreadyThereIsRefusedAndANewOneIsStoredWithItsKSeFCode()
        {
            // Any earlier rows of both names are removed, then gotówka is stored once so the first
            // save offers a duplicate.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslSposobyZaplat WHERE Nazwa IN ('gotówka', 'karta płatnicza')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa) VALUES ('gotówka')");
            // The first step offers the existing name with the first KSeF symbol and is refused;
            // the second only renames, keeping the symbol.
            var boxes = Dodaj(new TorsaTec.F_SposobyZaplat(), "F_SposobyZaplat_Add",
                x => { Field<TextBox>(x, "tbNazwa").Text = "gotówka"; Field<ComboBox>(x, "cbSymbolKSeF").SelectedIndex = 0; },
                x => Field<TextBox>(x, "tbNazwa").Text = "karta płatnicza");
            Assert.Equal(new[] { Refused }, boxes);
            // The refused duplicate wasn't stored a second time.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM tslSposobyZaplat WHERE Nazwa='gotówka'"));
            // The new method's invoice text equals its name, and its KSeF symbol is the one chosen
            // in the first step.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM tslSposobyZaplat WHERE Nazwa='karta płatnicza' AND TekstNaFa='karta płatnicza' AND SymbKSeF IS NOT NULL"));
        }

        [Fact]
        public void CostSymbols_WantASymbolThenStoreItCurrentAndTheDialogStaysForTheNext()
        {
            // Emptied so the one symbol stored here is the table's only row.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksRozksiegowanie");
            // zle is null, so the first save goes with the dialog empty and is refused; zamknij is
            // true because the dialog stays open after storing.
            var boxes = Dodaj(new F_KosztyPB(), "F_KosztyPB_Add", null,
                x => { Field<Control>(x, "tbKonto").Text = "501"; Field<Control>(x, "tbNazwa").Text = "Koszty działalności"; }, true);
            Assert.Equal(new[] { Refused }, boxes);
            // Stored as current, Aktualny 1.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksRozksiegowanie WHERE Koszt='501' AND Nazwa='Koszty działalności' AND Aktualny=1"));
        }

        [Fact]
        public void ExchangeRates_WantTheTablesNumberThenStoreTheRateOfItsDay()
        {
            // EUR rates removed and the currency added if absent, so the dialog can choose EUR.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKursyWalut WHERE IDWaluty='EUR'");
            if (Count("SELECT COUNT(*) FROM tslWaluta WHERE IDWaluty='EUR'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslWaluta (IDWaluty, Nazwa) VALUES ('EUR', 'euro')");
            // The first step fills everything but the table number; the second adds only that.
            var boxes = Dodaj(new TorsaTec.F_Waluty_Kursy(""), "F_Waluty_Kursy_Add",
                x => { Field<ComboBox>(x, "cbSymbol").SelectedValue = "EUR"; Field<Control>(x, "tbKurs").Text = "4.2500"; Field<Control>(x, "tbPrzelicznik").Text = "1"; },
                x => Field<Control>(x, "tbNrTabeli").Text = "10/A/NBP/2026");
            Assert.Equal(new[] { Refused }, boxes);
            var r = CommonInfo.OpenSQLDataTable("SELECT Kurs, Przelicznik, NrTabeli FROM tslKursyWalut WHERE IDWaluty='EUR'").Rows.Cast<DataRow>().Single();
            // The rate typed as 4.2500 is stored as 4.25, with factor 1.
            Assert.Equal((4.25m, 1, "10/A/NBP/2026"), (Convert.ToDecimal(r["Kurs"]), Convert.ToInt32(r["Przelicznik"]), (string)r["NrTabeli"]));
        }


        /// <summary>Administracja > units of measure (F_JM_Add): a unit with no symbol is refused, then stored with precision 0.</summary>
        [Fact]
        public void UnitsOfMeasure_WantASymbolThenStoreTheUnitWithPrecisionZero()
        {
            // Removed so the unit is stored anew.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslJednostkaMiary WHERE JM='kpl'");
            var boxes = Dodaj(new TorsaTec.F_JM(), "F_JM_Add", null,
                x => { Field<Control>(x, "tbJM").Text = "kpl"; Field<Control>(x, "tbNazwa").Text = "komplet"; });
            Assert.Equal(new[] { Refused }, boxes);
            // The query selects the precision itself, expected 0; the next line checks there is
            // just one such unit.
            Assert.Equal(0, Count("SELECT Precyzja FROM tslJednostkaMiary WHERE JM='kpl' AND Nazwa='komplet'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM tslJednostkaMiary WHERE JM='kpl'"));
        }

        /// <summary>Administracja > building cost kinds (F_KosztyB_K_Add): a symbol is wanted, then the kind is stored with type 0.</summary>
        [Fact]
        public void BuildingCostKinds_WantASymbolThenStoreTheKindOfTypeZero()
        {
            // Removed so the kind is stored anew.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksRozksiegowanieB WHERE KosztB='CO'");
            var boxes = Dodaj(new F_KosztyB_K(), "F_KosztyB_K_Add", null,
                x => { Field<Control>(x, "tbKoszt").Text = "CO"; Field<Control>(x, "tbNazwa").Text = "Centralne ogrzewanie"; Field<CheckBox>(x, "chbAktualny").Checked = true; });
            Assert.Equal(new[] { Refused }, boxes);
            // Stored with its name and Typ 0.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksRozksiegowanieB WHERE KosztB='CO' AND Nazwa='Centralne ogrzewanie' AND Typ=0"));
        }

        /// <summary>Administracja > settlement registers (F_ROR_Add): a symbol is wanted, then the register is stored under the chosen kind.</summary>
        [Fact]
        public void SettlementRegisters_WantASymbolThenStoreTheRegisterOfItsKind()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksWykazROR WHERE ROR='ZP'");
            // The combo's values are short; a boxed int 7 doesn't equal a boxed short 7, so
            // without the cast the choice wouldn't take.
            var boxes = Dodaj(new F_ROR(), "F_ROR_Add", null,
                x => { Field<Control>(x, "tbSymbol").Text = "ZP"; Field<Control>(x, "tbNazwa").Text = "Zobowiązania publiczne"; Field<ComboBox>(x, "cbRozrachunki").SelectedValue = (short)7; });
            Assert.Equal(new[] { Refused }, boxes);
            // Stored with kind 7 and the user admin.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksWykazROR WHERE ROR='ZP' AND Nazwa='Zobowiązania publiczne' AND Rozrachunki=7 AND Uzytkownik='admin'"));
        }

        /// <summary>Administracja > registration objects (F_OE_Add): the selected symbol offered again is refused; the object is stored, the dialog stays for the next until Exit, the list shows it.</summary>
        [Fact]
        public void RegistrationObjects_ASymbolAlreadyThereIsRefusedThenTheObjectIsStoredAndListed()
        {
            // One object, 01, which the list selects when it opens.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksObiektyEwidencyjne; INSERT INTO fksObiektyEwidencyjne (UID, OE, Nazwa) VALUES (NEWID(), '01', 'Budynek A')");
            var lista = new F_OE();
            List<string> boxes;
            string klon = null;
            try
            {
                // Step one reads the symbol the dialog offers and saves it with a name, a
                // duplicate of 01 that is refused; step two changes the symbol to 0101 and saves;
                // step three presses Exit.
                boxes = Run(lista, "F_OE_Add", () => { lista.Show(); Application.DoEvents(); Invoke(lista, "btnAdd_Click"); },
                    x => { klon = Field<Control>(x, "tbKonto").Text; Field<Control>(x, "tbNazwa").Text = "Lokal 1"; Invoke(x, "btnSave_Click"); return true; },
                    x => { Field<Control>(x, "tbKonto").Text = "0101"; Invoke(x, "btnSave_Click"); return true; },
                    x => { Invoke(x, "btnExit_Click"); return true; });
                // The tree selects the new node, shown as symbol and name.
                Assert.Equal("0101 Lokal 1", Field<TreeView>(lista, "tvMain").SelectedNode?.Text);
            }
            finally
            {
                lista.Close();
            }
            Assert.Equal(new[] { Refused }, boxes);
            Assert.Equal("01", klon); // the selected object's symbol is offered as the start of the new one
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksObiektyEwidencyjne WHERE OE='0101' AND Nazwa='Lokal 1' AND Aktualny=1"));
        }

        /// <summary>Administracja > interest tables (F_Odsetki → F_OdsetkiSzcz → F_OdsetkiSzcz_Add): a table wants its symbol, then a rate wants its value.</summary>
        [Fact]
        public void InterestTables_WantASymbolThenATablesRateIsStoredAndListed()
        {
            // Rates removed before the table so the table's symbol is free.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksTabOdsStopy WHERE Symbol='WUST'; DELETE FROM fksTabOdsWykaz WHERE Symbol='WUST'");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var lista = new F_Odsetki();
            try
            {
                lista.Show();
                Application.DoEvents();
                // Add opens F_OdsetkiSzcz as a separate form, found among the open forms.
                Invoke(lista, "btnAdd_Click");
                var tab = Application.OpenForms.OfType<F_OdsetkiSzcz>().Single();
                Application.DoEvents();
                // The header is saved with no symbol or name, which is refused.
                Invoke(tab, "btnSaveHdrData_Click");
                Assert.Equal(new[] { "Nie wszytskie pola zostały prawidłowo wypełnione" }, boxes);
                Field<Control>(tab, "tbGRej").Text = "WUST";
                Field<Control>(tab, "tbNazwa").Text = "Odsetki ustawowe";
                Invoke(tab, "btnSaveHdrData_Click");
                // Rate dialog: an empty rate is refused; then 1 January 2026 and 11 are stored.
                var zle = Run(tab, "F_OdsetkiSzcz_Add", () => Invoke(tab, "btnAdd_Click"),
                    x => { Field<Control>(x, "tbStopa").Text = string.Empty; Invoke(x, "btnSave_Click"); return true; },
                    x => { Field<gnCommonControls.gnDateTimePicker>(x, "dtpDataOd").Value = new DateTime(2026, 1, 1); Field<Control>(x, "tbStopa").Text = "11"; Invoke(x, "btnSave_Click"); return true; });
                // The header refusal followed by the rate dialog's refusal.
                Assert.Equal(new[] { "Nie wszytskie pola zostały prawidłowo wypełnione", Refused }, boxes.Concat(zle));
                Invoke(tab, "btnExitForm_Click");
                // Back in the list, the label names the new table and the detail grid shows its
                // one rate.
                Assert.Equal("WUST", Field<Label>(lista, "lTab").Text);
                Assert.Equal(1, Field<DataGridView>(lista, "dgDetail").RowCount);
            }
            finally
            {
                // Closes any F_OdsetkiSzcz left open, copied to a list first because closing
                // changes OpenForms.
                foreach (var f in Application.OpenForms.OfType<F_OdsetkiSzcz>().ToList()) f.Close();
                lista.Close();
            }
            // The rate is stored with its table, value and start date.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksTabOdsStopy WHERE Symbol='WUST' AND Stopa=11 AND DataOd='20260101'"));
        }

        /// <summary>Administracja > VAT registers (F_WykazRej → F_WykazRejSzcz → F_WykazRejSzcz_Add): a group wants its symbol, a register its number; both are stored and listed.</summary>
        [Fact]
        public void VatRegisters_AGroupWantsItsSymbolThenItIsStoredAndListed()
        {
            // Register 1 and group ZK removed so both are stored anew.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksWykazRej WHERE GRej='ZK' OR NRej=1; DELETE FROM fksGrupyRej WHERE GRej='ZK'");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var lista = new F_WykazRej();
            // The program's start (F_Main) makes dd-MM-yyyy the date format: the group's dialog writes its date as such a text.
            var kultura = Thread.CurrentThread.CurrentCulture;
            // The current culture is cloned and changed, since the thread's own culture may be
            // read-only; it is put back in the finally.
            var ci = (System.Globalization.CultureInfo)kultura.Clone();
            ci.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            Thread.CurrentThread.CurrentCulture = ci;
            try
            {
                lista.Show();
                Application.DoEvents();
                Invoke(lista, "btnAdd_Click");
                var grupa = Application.OpenForms.OfType<F_WykazRejSzcz>().Single();
                Application.DoEvents();
                Field<Control>(grupa, "tbNazwa").Text = "Zakupy krajowe";
                // Index 1 of the type combo; the stored group is checked for WskVAT 1 below.
                Field<ComboBox>(grupa, "cbTyp").SelectedIndex = 1;
                Invoke(grupa, "btnSaveHdrData_Click");
                // The save without a symbol was refused.
                Assert.Equal(new[] { "Nie wszytskie pola zostały prawidłowo wypełnione" }, boxes);
                Field<Control>(grupa, "tbGRej").Text = "ZK";
                Invoke(grupa, "btnSaveHdrData_Click");
                // A register of the group (F_WykazRejSzcz_Add): its number is wanted (the first of an empty list is 0), then it is stored.
                var zle = Run(grupa, "F_WykazRejSzcz_Add", () => Invoke(grupa, "btnAdd_Click"),
                    x => { Field<Control>(x, "tbNazwa").Text = "Rejestr zakupów"; Invoke(x, "btnSave_Click"); return true; },
                    x => { Field<Control>(x, "tbNRej").Text = "1"; Invoke(x, "btnSave_Click"); return true; });
                // Only the save without a number was refused.
                Assert.Equal(new[] { Refused }, zle);
                Invoke(grupa, "btnExitForm_Click");
                // The list's current group is ZK, with its one register in the detail grid.
                Assert.Equal("ZK", ((DataRowView)Field<BindingSource>(lista, "bs").Current)["GRej"]);
                Assert.Equal(1, Field<DataGridView>(lista, "dgDetail").RowCount);
            }
            finally
            {
                // Any group window left open is closed, then the list, then the culture restored.
                foreach (var f in Application.OpenForms.OfType<F_WykazRejSzcz>().ToList()) f.Close();
                lista.Close();
                Thread.CurrentThread.CurrentCulture = kultura;
            }
            // The group is stored with its name, WskVAT 1 and the user admin.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksGrupyRej WHERE GRej='ZK' AND Nazwa='Zakupy krajowe' AND WskVAT=1 AND Uzytkownik='admin'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksWykazRej WHERE NRej=1 AND GRej='ZK' AND Nazwa='Rejestr zakupów'"));
        }

        /// <summary>Administracja > carrier units (F_JN → F_JN_Add1, the shared F_Slownik_Add): a type wants its code, then it is stored and listed.</summary>
        [Fact]
        public void CarrierUnitTypes_WantACodeThenTheTypeIsStoredAndListed()
        {
            // Removed so the type is stored anew.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksJNTyp WHERE TypJN='PAL'");
            // btnOK_Click belongs to the shared F_Slownik_Add, so it is looked up on that type and
            // invoked on the dialog whatever the dialog's own class.
            var ok = typeof(TorsaTec.F_Slownik_Add).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            string blad = null;
            var lista = new F_JN();
            try
            {
                // Step one names the type but leaves the code empty and presses OK; step two reads
                // the error set on tbTypJN, then fills PAL and presses OK again. Controls.Find
                // searches nested containers.
                Run(lista, "F_JN_Add1", () => { lista.Show(); Application.DoEvents(); Invoke(lista, "btnAdd1_Click"); },
                    x => { x.Controls.Find("tbNazwa", true)[0].Text = "Palety"; ok.Invoke(x, new object[] { null, EventArgs.Empty }); return true; },
                    x => { blad = ((ErrorProvider)typeof(TorsaTec.F_Slownik_Add).GetField("errorProv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(x)).GetError(x.Controls.Find("tbTypJN", true)[0]);
                        x.Controls.Find("tbTypJN", true)[0].Text = "PAL"; ok.Invoke(x, new object[] { null, EventArgs.Empty }); return true; });
                // The list's current type is the new one.
                Assert.Equal("PAL", ((DataRowView)Field<BindingSource>(lista, "bs1").Current)["TypJN"]);
            }
            finally
            {
                lista.Close();
            }
            // The empty code was flagged by the error provider's text, not by a box.
            Assert.Equal("Pole jest wymagane", blad);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fksJNTyp WHERE TypJN='PAL' AND Nazwa='Palety' AND Uzytkownik='admin'"));
        }

        /// <summary>Transmisje > bank statements' posting rules (F_AlgBanki_Add, opened from F_TransBank): an account is wanted, then the rule is stored and the dialog stays for the next.</summary>
        [Fact]
        public void BankPostingRules_WantAnAccountThenTheRuleIsStored()
        {
            // Emptied so the new rule is number 1.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktTransmisjaWyc_alg");
            var lista = new F_AlgBanki();
            List<string> boxes;
            try
            {
                // Step one empties the account and saves, which is refused; step two gives 201;
                // step three cancels the dialog, which stays open after a save.
                boxes = Run(lista, "F_AlgBanki_Add", () => { lista.Show(); Application.DoEvents(); Invoke(lista, "btnAdd_Click"); },
                    x => { Field<Control>(x, "tbKonto").Text = string.Empty; Invoke(x, "btnSave_Click"); return true; },
                    x => { Field<Control>(x, "tbKonto").Text = "201"; Invoke(x, "btnSave_Click"); return true; },
                    x => { x.DialogResult = DialogResult.Cancel; return true; });
            }
            finally
            {
                lista.Close();
            }
            Assert.Equal(new[] { Refused }, boxes);
            // Stored as rule 1 of unit 1, the table having been emptied.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktTransmisjaWyc_alg WHERE JK=1 AND Konto='201' AND Lp=1"));
        }

        /// <summary>Transmisje > rent payments' bank collection rules (F_TransCzCollectAlg_Add, opened from F_TransCzCollectAlg): a
        /// rule edited to another client number is stored with it.</summary>
        [Fact]
        public void RentCollectionRules_AnEditedClientNumberIsStored()
        {
            // Emptied, then one rule for client 01 to 139 is stored for editing.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktTransmisjaBankCz_Alg");
            var uid = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktTransmisjaBankCz_Alg (UID, JK, Lp, SymbolKlienta, KontoFK, StronaFK, TrescFK) VALUES ('{uid}', 1, 1, '01', '139', 0, 'Wpłata %Wpl')");
            var lista = new F_TransCzCollectAlg();
            List<string> boxes;
            try
            {
                // Edit opens the dialog on the list's one rule; only the client number changes.
                boxes = Run(lista, "F_TransCzCollectAlg_Add", () => { lista.Show(); Application.DoEvents(); Invoke(lista, "btnEdit_Click"); },
                    x => { Field<Control>(x, "tbSymbolKlienta").Text = "02"; Invoke(x, "btnSave_Click"); return true; });
            }
            finally
            {
                lista.Close();
            }
            Assert.Empty(boxes);
            // The same row by UID: new number 02, account still 139.
            Assert.Equal("02 139", string.Join(",", CommonInfo.OpenSQLDataTable($"SELECT SymbolKlienta, KontoFK FROM fktTransmisjaBankCz_Alg WHERE UID='{uid}'").Rows.Cast<DataRow>().Select(r => $"{r["SymbolKlienta"]} {r["KontoFK"]}")));
        }

        /// <summary>Transmisje > rent payments' bank collection file into an open batch chosen without a voucher (F_TransCzCollect): a
        /// new voucher is made in that batch, numbered next after the batch's own, and takes the payments.</summary>
        [Fact]
        public void RentCollectionFile_IntoABatchChosenWithoutAVoucherMakesTheBatchsNextVoucher()
        {
            // Emptied, the transmission tables among them, so only the batch and voucher below
            // exist.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fktTransmisjaBankCz_Alg; DELETE FROM fktTransmisjaBankCz_typCz; DELETE FROM fktTransmisjaBankCz_wykS; DELETE FROM fktTransmisjaBankCz_wyk; DELETE FROM czsTypyWplat");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='WB'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('WB', 'Wyciąg bankowy')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '139', 'Do wyjaśnienia', 0)");
            Guid czynsz = Guid.NewGuid(), paczka = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO czsTypyWplat (UID, Opis) VALUES ('{czynsz}', 'Czynsz')");
            // A rule with an empty client symbol, taking any client's payment to 139 on side 0.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktTransmisjaBankCz_Alg (UID, JK, Lp, SymbolKlienta, KontoFK, StronaFK, TrescFK) VALUES ('{Guid.NewGuid()}', 1, 1, '', '139', 0, 'Wpłata %Wpl')");
            // Batch 7 of the period, open, already holding voucher WB-7-1.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{paczka}', 7, 1, '202601')");
            // Batch 7 already holds WB-7-1.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow, Typ) VALUES (NEWID(), '{paczka}', 1, 'WB-7-1', 'WB')");

            var plik = Path.Combine(Path.GetTempPath(), $"collect-{Guid.NewGuid()}.csv");
            // Header 01, one payment 02 of 5000 and trailer 03, in code page 1250; the payment is
            // expected on 139 as 50.
            File.WriteAllLines(plik, new[] { "01,PL61109010140000071219812874,MASKA,20260115",
                "02,1,PL2,5000,20260115,20260114,Anna,Nowak,,,10201026,5,990000000999,KTR,opłata,,,,TR1",
                "03,1,5000" }, System.Text.Encoding.GetEncoding(1250));
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            // The batch is passed first, so the window opens with it chosen and no voucher.
            var f = new F_TransCzCollect(paczka, Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // Batch chosen from the constructor, voucher field empty.
                Assert.Equal(paczka, Field<ComboBox>(f, "cbPaczki").SelectedValue);
                Assert.Equal(string.Empty, Field<ComboBox>(f, "cbDowod").Text);
                Field<ComboBox>(f, "cbTypD").SelectedValue = "WB";
                Field<ComboBox>(f, "cbTypCz").SelectedValue = czynsz;
                Field<CheckBox>(f, "chKontaCz").Checked = false;
                Field<CheckBox>(f, "chAutRoz").Checked = false;
                Field<TextBox>(f, "tbPlik").Text = plik;
                Invoke(f, "btnSave1_Click");
                // The status label reports the transmission finished.
                Assert.Equal("TRANSMISJA ZAKOŃCZONA", Field<Label>(f, "lblUwagi").Text);
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
                // A print window F_PrintFR, if open, is closed.
                CommonInfo.FindFormOpen("F_PrintFR")?.Close();
                File.Delete(plik);
            }
            var dt = CommonInfo.OpenSQLDataTable($"SELECT d.NrDow, k.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID WHERE d.UID_fktPaczki = '{paczka}'");
            // A new voucher WB-7-2, next after WB-7-1 in batch 7, holds the 50 on 139 side 0.
            Assert.Equal("WB-7-2 139 0 50", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["NrDow"]} {r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
            // No new batch was made.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktPaczki"));
        }

        /// <summary>Transmisje > rent payments' bank collection file (F_TransCzCollect, db/010_SYRORIX_czynszebank.sql): a file not
        /// opening with its header is refused; then each payment is matched with the first rule by its client number, the payments
        /// of one account, side and text make one entry of the new voucher, and those of a district and decision go to a rent batch.</summary>
        [Fact]
        public void RentCollectionFile_WantsItsHeaderThenBooksEachPaymentByItsRuleAndPostsTheRent()
        {
            // Emptied, the rent tables among them, so the new voucher is WB-1-1 and the rent batch
            // is the district's only one.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fktTransmisjaBankCz_Alg; DELETE FROM fktTransmisjaBankCz_typCz; DELETE FROM fktTransmisjaBankCz_wykS; DELETE FROM fktTransmisjaBankCz_wyk; DELETE FROM cztWplaty; DELETE FROM cztPaczki; DELETE FROM cztDecyzje; DELETE FROM cztRejony; DELETE FROM czsTypyWplat");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='WB'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('WB', 'Wyciąg bankowy')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '200-000123', 'Najemca', 0), (NEWID(), 1, '2026', '139', 'Do wyjaśnienia', 0)");
            // District 1 with decision 000123, which the rule's %Dec must match.
            Guid rejon = Guid.NewGuid(), czynsz = Guid.NewGuid(), kaucja = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO cztRejony (UID, NrEwid, Nazwa, Kaucje) VALUES ('{rejon}', '1', 'Śródmieście', 0)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO cztDecyzje (UID, UID_Rejonu, NrDecyzji) VALUES (NEWID(), '{rejon}', '000123')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO czsTypyWplat (UID, Opis) VALUES ('{czynsz}', 'Czynsz'), ('{kaucja}', 'Kaucja')");
            // The rules as F_TransCzCollectAlg_Add and F_TransCzCollectTyp_Add store them: clients 01... to their tenant's account
            // (%Dec, characters 7-12 of the client number) and decision, Ma; any other client to 139, Ma.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktTransmisjaBankCz_Alg (UID, JK, Lp, SymbolKlienta, KontoFK, StronaFK, TrescFK, RejonCz, DecyzjaCz, TrescCz) VALUES ('{Guid.NewGuid()}', 1, 1, '01', '200-%Dec', 0, 'Czynsz %Dec', '1', '%Dec', '%Wpl'), ('{Guid.NewGuid()}', 1, 2, '', '139', 0, 'Wpłata %Wpl', NULL, NULL, NULL)");
            // A payment whose details contain kaucja takes the Kaucja type instead of the one
            // chosen in the window.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktTransmisjaBankCz_typCz (UID, Lp, Zawarte, UID_Typu) VALUES ('{Guid.NewGuid()}', 1, 'kaucja', '{kaucja}')");

            var plik = Path.Combine(Path.GetTempPath(), $"collect-{Guid.NewGuid()}.csv");
            // The tail of a payment line; string.Format puts in the client number, the details and
            // the transaction number.
            const string wplata = ",10201026,5,{0},KTR,{1},,,,TR{2}";
            // The first file has a payment line but no 01 header, so it must be refused.
            File.WriteAllLines(plik, new[] { "02,1,PL1,100,20260115,20260114,Jan,Kowalski,," + string.Format(wplata, "010000000123", "czynsz", 1) }, System.Text.Encoding.GetEncoding(1250));
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_TransCzCollect(Guid.Empty, Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // No batch chosen and no batch name given.
                Field<ComboBox>(f, "cbPaczki").SelectedItem = null;
                Field<ComboBox>(f, "cbTypD").SelectedValue = "WB";
                Field<ComboBox>(f, "cbTypCz").SelectedValue = czynsz;
                Field<CheckBox>(f, "chKontaCz").Checked = false;
                Field<CheckBox>(f, "chAutRoz").Checked = false;
                Field<TextBox>(f, "tbNazwaPaczki").Text = string.Empty;
                Field<TextBox>(f, "tbPlik").Text = plik;
                Invoke(f, "btnSave1_Click");
                Assert.Equal(new[] { "To nie jest prawidłowy plik !!!" }, boxes);
                // The refused file left no statement rows.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM fktTransmisjaBankCz_wykS"));

                // The full file: payments of 12345, 10000 and 5000, whose trailer total 27345 is
                // their sum; the first two are client 010000000123, the third 990000000999.
                File.WriteAllLines(plik, new[] { "01,PL61109010140000071219812874,MASKA,20260115",
                    "02,1,PL1,12345,20260115,20260114,Jan,Kowalski,," + string.Format(wplata, "010000000123", "czynsz", 1),
                    "02,2,PL1,10000,20260115,20260114,Jan,Kowalski,," + string.Format(wplata, "010000000123", "kaucja", 2),
                    "02,3,PL2,5000,20260115,20260114,Anna,Nowak,," + string.Format(wplata, "990000000999", "opłata", 3),
                    "03,3,27345" }, System.Text.Encoding.GetEncoding(1250));
                Invoke(f, "btnSave1_Click");
                Assert.Equal("TRANSMISJA ZAKOŃCZONA", Field<Label>(f, "lblUwagi").Text);
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
                CommonInfo.FindFormOpen("F_PrintFR")?.Close();
                File.Delete(plik);
            }
            // Only the first file's refusal: the second run showed no box.
            Assert.Single(boxes);
            // Ordered by account descending, so 200-000123 comes before 139.
            var dt = CommonInfo.OpenSQLDataTable("SELECT k.Konto, ds.Strona, ds.Kwota, ds.Tresc FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID WHERE d.NrDow = 'WB-1-1' ORDER BY k.Konto DESC");
            // Client 010000000123 starts with 01, so rule 1 takes characters 7-12, 000123, into
            // account and text, and its 123.45 and 100 share account, side and text, making one
            // entry of 223.45. Client 990000000999 falls to rule 2: 50 on 139, with the payer's
            // name in the text.
            Assert.Equal("200-000123 0 223.45 Czynsz 000123,139 0 50 Wpłata Anna Nowak", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)} {r["Tresc"]}")));
            // The rent batch of the district: the tenant's two payments, the second of the type its details name.
            var cz = CommonInfo.OpenSQLDataTable($"SELECT w.Kwota, w.UID_TypuWplaty FROM cztWplaty w INNER JOIN cztPaczki p ON w.UID_Paczki = p.UID WHERE p.UID_Rejonu = '{rejon}' ORDER BY w.Kwota DESC");
            // 123.45 of the rent type chosen in the window; 100 of Kaucja, its details holding
            // kaucja.
            Assert.Equal($"123.45 {czynsz},100 {kaucja}", string.Join(",", cz.Rows.Cast<DataRow>().Select(r => $"{Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)} {r["UID_TypuWplaty"]}")));
            // Three transactions, 273.45 from the bank and 273.45 booked, of which 223.45 went to
            // the rent side.
            Assert.Equal("3 273.45 273.45 223.45", string.Join(" ", CommonInfo.OpenSQLDataTable("SELECT LiczbaTransakcji, KwotaB, KwotaFK, KwotaCz FROM fktTransmisjaBankCz_wyk").Rows.Cast<DataRow>().Single().ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture))));
        }
    }
}
