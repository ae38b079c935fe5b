/*
 * Tests of several modules, each on a database chosen by name: ElteTec's customer order and sales
 * invoice, its sales transfer to an XML file and its WZ control lists, the windows ZalneVo and
 * ObroNo open from shared resources, and ZalneVo's loyalty discount at print. Baza switches
 * CommonInfo's static connection, login and module to the database h49b_ plus a name, and resets
 * that database through the setup script only on its first use in the run, which the static set
 * Bazy records. Tests that share a name therefore see each other's rows, whichever of them runs
 * first. Forms are driven through reflection helpers of the other test classes, and the dialogs
 * they open are answered in callbacks.
 */
extern alias EltePrg;
extern alias ObroNo;
extern alias ZalneVo;
using System.Data;
using System.Diagnostics;
using lanroVio;
using Xunit;
using static Suite.Tests.ElteTecListaTests;

namespace Suite.Tests
{
    /// <summary>018's orders, the sales transfer on the seeded period, 018's WZ control lists,
    /// the shared forms' resources (013, 007) and 013's loyalty discount before a print.</summary>
    public class ElteTecZalneVoObroNoTests
    {
        /// <summary>
        /// Names of the databases already reset in this run; later calls for the same name only
        /// reconnect.
        /// </summary>
        static readonly HashSet<string> Bazy = new();

        /// <summary>The database h49b_name, made fresh from db/*.sql on its first use, as the seed's admin.</summary>
        static void Baza(string name, string modul)
        {
            string db = "h49b_" + name;
            // The previous test's connection is closed first, since CommonInfo holds one
            // connection at a time.
            CommonInfo.Conn?.Close();
            // HashSet.Add returns false for a name already seen, which skips the reset and keeps
            // the rows earlier tests wrote to that database.
            if (Bazy.Add(db))
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = db;
                using (var setup = Process.Start(psi)) setup.WaitForExit();
            }
            // Each database has its own settings file; it is not deleted here, so saved settings
            // carry over between tests that share a database.
            FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), db + ".settings.xml");
            CommonInfo.ConnectionString = $"Data Source=localhost;Initial Catalog={db};User ID=suite;Password=suite";
            CommonInfo.OpenConnection(false);
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.LoginName = "admin";
            CommonInfo.ModuleName = modul;
            CommonInfo.CurrentIDContext = (short)1;
        }

        [Fact]
        public void Order_TheFirstOrderIsNumbered1AndANewInvoiceOfItsCustomerTakesNoneOfItsLines()
        {
            Baza("elte", "ELTETEC");
            // ElteTecSprzTests.Records seeds the customers and items this test uses, given a
            // year-end day.
            ElteTecSprzTests.Records(new DateTime(2025, 12, 31));
            // Sales code 20, which the order line types into tbKodDok, is inserted only when
            // missing; the order state S1 with value 1 is inserted without a check, which holds
            // because 'elte' is reset once and only this test uses it.
            Sql("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Rodzaj, Nazwa) SELECT 1, 20, 2, 'Sprzedaż' WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE KodDok=20)");
            Sql("INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI) VALUES ('', 'ZamState', 'S1', 'Przyjęte', 1)");
            // the first order of the empty table, for customer 961, with a line
            using var lista = new EltePrg::TorsaTec.F_Zamowienia();
            using var zam = new EltePrg::TorsaTec.F_Zamowienia_Szcz(Guid.Empty);
            // WithForm, from the list tests, shows the order editor, runs the action and hands
            // each new window to the callback; the list is shown inside the action so it is open
            // when the editor saves.
            var boxes = WithForm(zam, () =>
            {
                lista.Show();
                zam.Controls.Find("tbIDOdbiorcy", true).Single().Text = "961";
                Assert.True(zam.SaveHdrData());
            }, box =>
            {
                // The order list is claimed so it is not answered as a message box; any window
                // that is neither the list nor the line dialog returns false and goes to the
                // default handling.
                if (box == lista || box is not EltePrg::TorsaTec.F_Zamowienia_Szcz_Add add) return box == lista;
                // The line is filled through BeginInvoke, so the work runs on the UI thread once
                // the dialog is up and its modal loop pumps messages.
                add.BeginInvoke(new Action(() =>
                {
                    Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                    Field<TextBox>(add, "tbIndeks").Text = "SRUBA";
                    // ValidateChildren runs the index field's validation, which brings in the
                    // item's data before the quantity and price are typed.
                    add.ValidateChildren();
                    Field<TextBox>(add, "tbIloscZamawiana").Text = "40";
                    Field<TextBox>(add, "tbCenaNetto").Text = "5";
                    Field<ComboBox>(add, "cbVAT").SelectedValue = "23";
                    Field<TextBox>(add, "tbKodDok").Text = "20";
                    Call(add, "SaveData");
                    // Cancel after SaveData closes the dialog with the line already written.
                    add.DialogResult = DialogResult.Cancel;
                }));
                return true;
            });
            zam.Close();
            lista.Close();
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // The first order in the emptied table gets number 1.
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT Nr FROM tblZamowienia WHERE IDOdbiorcy=961")));

            // a new invoice of the customer with its order box empty: saved with no line (its first line's dialog cancelled)
            using var fa = new EltePrg::ElteTec.F_DokSprzedazySzcz((short)1, "FVA", "R2025");
            boxes = WithForm(fa, () =>
            {
                Field<TextBox>(fa, "tbIDPlatnika").Text = "961";
                Field<TextBox>(fa, "tbIDOdbiorcy").Text = "961";
                Field<ComboBox>(fa, "cbSposobZaplaty").SelectedValue = "przelew";
                Call(fa, "SaveHdrData");
                Application.DoEvents();
            }, box =>
            {
                // Only the invoice line dialog is claimed, and it is cancelled once it is up, so
                // the header is saved with no line; any other window goes to the default handling
                // and shows up in boxes.
                if (box is not EltePrg::ElteTec.F_DokSprzedazySzcz_Add) return false;
                box.BeginInvoke(new Action(() => box.DialogResult = DialogResult.Cancel));
                return true;
            });
            // The private id field holds the saved header's ID; above zero means the header was
            // written.
            int id = Field<int>(fa, "id");
            fa.Close();
            Assert.True(id > 0 && boxes.Count == 0, string.Join("\n", boxes));
            // No lines under the new header: none of order 1's lines for the same customer were
            // copied in.
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprzSzcz WHERE ID_DokSprz={id}")));
        }

        [Fact]
        public void Transfer_TheSalesOfTheSeededPeriodAreWrittenToAFile()
        {
            // The 'seed' database under ELTETEC; the 007 chooser test also uses 'seed', so
            // whichever of the two runs first resets it and the other finds its rows.
            Baza("seed", "ELTETEC");
            var day = new DateTime(2026, 1, 15);
            // The period string matches the one the invoice header below is written in.
            CommonInfo.CurrentStringContext = "202601";
            // Only the warehouse insert checks for an existing row; the others assume a database
            // without those rows.
            foreach (var sql in new[]
            {
                "INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 1, 'Centrala' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)",
                "INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, NIP_BEZ, Ulica, Kod_Pocztowy, Miasto, IDKraju, Rodzaj, Aktualny) VALUES (990, 'Hurtownia Farb', 'FARBY', '123-456-32-18', '1234563218', 'Polna 1', '00-950', 'Warszawa', 'PL', 'F', 1)",
                "INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) VALUES ('szt', 'sztuka', 0)",
                "INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) VALUES (1, 'Towary', 0)",
                "INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) VALUES (1, 'FARBA', 'Farba biała 1l', 'szt', '23')",
                "INSERT INTO tslSposobyZaplat (Nazwa, Zapl) VALUES ('przelew', 0)",
            })
                Sql(sql);
            var helper = typeof(EltePrg::ElteTec.F_Main).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
            // An FVA invoice numbered FV/1 for customer 990 on the chosen day, written through the
            // helper class.
            int id = (int)helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { "202601", (short)1, "FVA", "FV/1", day, day, 990, 990,
                "przelew", -1, day.AddDays(14), false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1 });
            // One line of 6 FARBA at 20.00 with VAT 23.
            helper.GetMethod("TworzPozycjeFaktury").Invoke(null, new object[] { (short)1, 990, day, string.Empty, false, id, (short)1, (short)1, "FARBA", string.Empty, string.Empty,
                6m, 20m, 0m, "23", 0m, 0m, 0m, string.Empty, -1, -1, string.Empty });
            // The file the transfer is expected to write; it is deleted first so a file left by an
            // earlier run cannot pass the check.
            string file = Path.Combine(Path.GetTempPath(), "h49b_faktury.xml");
            File.Delete(file);
            using var f = new EltePrg::TorsaTec.F_TransmisjaSprzedazy();
            // ElteTecTransTests.WithBoxes receives the path along with the action and returns the
            // message texts met, which become the assert's message if no file appears.
            var boxes = ElteTecTransTests.WithBoxes(file, () =>
            {
                f.Show();
                Application.DoEvents();
                // The range covers a single day, the invoice's.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpOdDnia").Value = day;
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDoDnia").Value = day;
                // The save handler is called directly, as pressing the button would.
                Call(f, "btnSave_Click", null, EventArgs.Empty);
            });
            Assert.True(File.Exists(file), string.Join("\n", boxes));
            // The invoice number in the file shows the invoice was taken into the transfer.
            Assert.Contains("FV/1", File.ReadAllText(file));
            File.Delete(file);
        }

        [Fact]
        public void ControlLists_TheWZListsTakeTheWZAndNotTheRW()
        {
            // A database of its own, so the RW type added here reaches no other test.
            Baza("eltewz", "ELTETEC");
            ElteTecFirstUseTests.Kartoteki();
            Sql("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'przelew', 14 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='przelew')");
            // Code 213 with symbol RW and Rodzaj 2, inserted only when missing; the lists must
            // leave its document out.
            Sql("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) SELECT 1, 213, 'RW', 'Dokument RW', 2, 13 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE KodDok=213)");
            // One document of each code: a PZ of 10 at 2.50, a WZ of 4 at 6.00, and an RW of 1 at
            // no price.
            foreach (var (kod, ilosc, cena) in new (short, decimal, decimal)[] { (101, 10m, 2.5m), (201, 4m, 6m), (213, 1m, 0m) })
            {
                var (id, b) = NowyDokument(1, kod, ilosc, cena);
                Assert.True(id > 0 && b.Count == 0, string.Join("\n", b));
            }
            var boxes = new List<string>();
            // All three control lists get the same checks: the WZ listed, the RW not.
            foreach (var menu in new[] { "mnuZestawienia_Kontrolne_WZbezFA_Click", "mnuZestawienia_Kontrolne_NiezgodneFA_WZ_Click", "mnuZestawienia_Kontrolne_WzNiezgZam_Click" })
            {
                // Raport, from the report tests, prints each list; boxes is shared, so a message
                // from any list fails at the first check after it, named by its menu.
                var lista = ElteTecWydrukiTests.Raport(menu, boxes);
                Assert.True(boxes.Count == 0, menu + ": " + string.Join("\n", boxes));
                Assert.Contains("| 201 | WZ | 2 | ", lista);
                Assert.DoesNotContain("| RW |", lista);
            }
        }

        [Fact]
        public void Resources_013sPackageCalculatorOpensFromTheQuantityMenu()
        {
            // The ZalneVo module on its own database; the loyalty test further down shares it.
            Baza("zalne", "ZALNEVO");
            // OknoSprzedazy and the helpers Wywolaj, Pole and ZOknem come from the ZalneVo tests;
            // each window opened meanwhile reaches the callback, which records its type name and
            // cancels it.
            using var f = ZalneVoTests.OknoSprzedazy();
            var okna = new List<string>();
            var boxes = ZalneVoTests.ZOknem(f, () =>
            {
                // Loads the sales list with no document (−1), starts a new document, types PIWO
                // and has it checked, then opens the calculator from the quantity menu.
                ZalneVoTests.Wywolaj(f, "LoadData", -1, false);
                ZalneVoTests.Wywolaj(f, "AddNewDoc", false);
                ZalneVoTests.Pole<TextBox>(f, "tbIndeks").Text = "PIWO";
                ZalneVoTests.Wywolaj(f, "SprawdzIndeks");
                ZalneVoTests.Wywolaj(f, "cmsCalc_Opakowania_Click", null, EventArgs.Empty);
            }, box =>
            {
                okna.Add(box.GetType().Name);
                box.DialogResult = DialogResult.Cancel;
            });
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // Exactly one window, the quantity calculator, and no message.
            Assert.Equal(new[] { "F_Indeks_WyliczIlosc" }, okna);
        }

        [Fact]
        public void Resources_007sCustomerChooserOfAKSeFInvoiceTakesTheOneChosen()
        {
            // The shared 'seed' database under OBRONO.
            Baza("seed", "OBRONO");
            // Two customers under one tax number, so the invoice's number matches both and the
            // chooser must ask which.
            Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, NIP_BEZ, Rodzaj, Aktualny) VALUES (981, 'Dostawca A', 'DOSTA', '526-025-02-74', '5260250274', 'F', 1), (982, 'Dostawca B', 'DOSTB', '526-025-02-74', '5260250274', 'F', 1)");
            // A purchase register type with WymagaIDKontr 1, so the invoice needs a contractor.
            Sql("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR, WymagaIDKontr) VALUES (1, 'FZ', 'Faktura zakupu', 1, 1, 1)");
            // ZapiszFakture writes a KSeF invoice file under that tax number; its path is set
            // through FakturaKSEFPath before the form is shown.
            string plik = ObroNoTests.ZapiszFakture("5260250274", "FV/49/2026", 123m);
            using var f = new ObroNo::ObroNo.F_RejestrP_Add(-1, "202601", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), -1) { FakturaKSEFPath = plik };
            bool wybor = false;
            // ZKomunikatami shows the form and passes every other window to inne; only F_KontrWyb
            // is claimed, and wybor records that it came up.
            var boxes = ObroNoTests.ZKomunikatami(f.Show, inne: box =>
            {
                if (box is not TorsaTec.F_KontrWyb k) return false;
                wybor = true;
                k.BeginInvoke(new Action(() =>
                {
                    Field<BindingSource>(k, "bs").Position = 1;  // the second of the two customers
                    // SaveData takes the chooser's current row as the choice.
                    Call(k, "SaveData");
                }));
                return true;
            });
            try
            {
                Assert.True(wybor, string.Join("\n", boxes));
                // The form's record now carries 982 as its contractor.
                Assert.Equal(982, Convert.ToInt32(Field<DataRowView>(f, "drv")["Kontrahent"]));
            }
            finally
            {
                // The form is closed and the invoice file deleted even when an assert fails.
                f.Close();
                File.Delete(plik);
            }
        }

        [Fact]
        public void Resources_007sCustomerChooserLeftWithEscapeTakesNoCustomer()
        {
            // A database of its own, so customers 981 and 982, inserted without a check, don't
            // meet the same rows inserted into 'seed'.
            Baza("wybor", "OBRONO");
            Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, NIP_BEZ, Rodzaj, Aktualny) VALUES (981, 'Dostawca A', 'DOSTA', '526-025-02-74', '5260250274', 'F', 1), (982, 'Dostawca B', 'DOSTB', '526-025-02-74', '5260250274', 'F', 1)");
            Sql("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR, WymagaIDKontr) VALUES (1, 'FZ', 'Faktura zakupu', 1, 1, 1)");
            string plik = ObroNoTests.ZapiszFakture("5260250274", "FV/49/2026", 123m);
            using var f = new ObroNo::ObroNo.F_RejestrP_Add(-1, "202601", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), -1) { FakturaKSEFPath = plik };
            bool wybor = false;
            var boxes = ObroNoTests.ZKomunikatami(f.Show, inne: box =>
            {
                if (box is not TorsaTec.F_KontrWyb k) return false;
                wybor = true;
                k.BeginInvoke(new Action(() =>
                {
                    // A row other than the first is selected, so an empty result shows Escape
                    // discarded a selection that was there.
                    Field<BindingSource>(k, "bs").Position = 1;
                    // Escape goes through the grid's KeyDown handler, the path a key press in the
                    // grid takes.
                    Call(k, "dgMain_KeyDown", Field<DataGridView>(k, "dgMain"), new KeyEventArgs(Keys.Escape));
                }));
                return true;
            });
            try
            {
                Assert.True(wybor, string.Join("\n", boxes));
                // Kontrahent stays DBNull: leaving with Escape chose no one.
                Assert.Equal(DBNull.Value, Field<DataRowView>(f, "drv")["Kontrahent"]);
            }
            finally
            {
                f.Close();
                File.Delete(plik);
            }
        }

        [Fact]
        public void LoyaltyCard_ADiscountAlreadyAtTheTurnoversLevelLetsTheReceiptGoOnToItsSettlement()
        {
            // Shares 'zalne' with the calculator test; the customer, card and discount are
            // inserted without a check, so this holds once per reset of that database.
            Baza("zalne", "ZALNEVO");
            Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) VALUES (960, 'Stały Klient', 'STALY', 'F', 1)");
            Sql("INSERT INTO tblKlienciKarty (IDOdbiorcy, Numer, DataOd) VALUES (960, 'K-1', '20200101')");
            // Customer 960 already holds the 5 % discount, the first level of the scale below.
            Sql("INSERT INTO tblUpustyKlienta (UID, UpustProcent, IDOdbiorcy) VALUES (NEWID(), 5, 960)");
            // DetalParams keeps module settings in static fields, set here by reflection; they
            // outlive the test, which is why KSK is switched back off at the end.
            var p = typeof(ZalneVo::ZalneVo.DetalParams);
            // loyalty cards on, turnover counted: above 10 a 5% discount (the customer's already), above 1000 a 10% one
            foreach (var (name, value) in new (string, object)[] { ("KSK", true), ("KSK_WyliczajObrot", true), ("KSK_PozObr_1", 10m), ("KSK_PozRab_1", 5m), ("KSK_PozObr_2", 1000m), ("KSK_PozRab_2", 10m) })
                p.GetField(name).SetValue(null, value);
            using var f = ZalneVoTests.OknoSprzedazy();
            try
            {
                bool rozliczenie = false;
                // an invoice of 4 PIWO (18.00) for the customer, then Print: its settlement window comes up (cancelled)
                var boxes = ZalneVoTests.ZOknem(f, () =>
                {
                    ZalneVoTests.Wywolaj(f, "LoadData", -1, false);
                    ZalneVoTests.Wywolaj(f, "AddNewDoc", true);
                    // Sells 4 PIWO on a new document (AddNewDoc with true), then prints, which is
                    // where the loyalty discount is checked before the settlement.
                    ZalneVoTests.Sprzedaj(f, "PIWO", "4");
                    ZalneVoTests.Wywolaj(f, "PrintIt");
                }, box =>
                {
                    // The customer-change window gets payer 960 so the receipt is the card
                    // holder's; the callback does not close it.
                    if (box is ZalneVo::ZalneVo.F_ZmienKlienta) ZalneVoTests.Pole<TextBox>(box, "tbIDPlatnika").Text = "960";
                    if (box is not ZalneVo::ZalneVo.F_DokSprzedazy_Rozlicz) return;
                    rozliczenie = true;
                    // Reaching the settlement window proves the discount check let the print go
                    // on; it is cancelled there.
                    box.DialogResult = DialogResult.Cancel;
                });
                Assert.True(rozliczenie, string.Join(" | ", boxes));
                // The stored discount stays 5: reaching the level the customer already has changes
                // nothing.
                Assert.Equal(5m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL("SELECT UpustProcent FROM tblUpustyKlienta WHERE IDOdbiorcy=960")));
            }
            finally
            {
                // Only KSK is reset; the other DetalParams fields keep the values set above.
                p.GetField("KSK").SetValue(null, false);
                // a "discounts updated" notice runs on a thread of its own: wait for it to close
                for (var end = DateTime.Now.AddSeconds(6); DateTime.Now < end && Application.OpenForms.Cast<Form>().ToList().OfType<F_SplashInfoMsg>().Any();)
                    Thread.Sleep(100);
            }
        }
    }
}
