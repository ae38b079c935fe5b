/*
 * Exercises the retail sale form, the customer card and their dialogs of the ZalneVo program
 * through the ZalneVoTests.Baza fixture. Each test seeds its rows with SQL, drives a form with the
 * helpers imported from ZalneVoTests, and answers the dialogs the action opens in a callback that
 * picks them out by type or by message text. What ZOknem returns is a list of dialog texts,
 * compared either to an expected list or to empty. Global state the tests change (DetalParams
 * statics, app settings, login type, module name, FilesRoot) is put back in finally blocks,
 * because later tests run on the same database and process.
 */
extern alias ZalneVo;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using TorsaTec;
using Xunit;
using static Suite.Tests.ZalneVoTests;

namespace Suite.Tests
{
    /// <summary>
    /// Ties these tests to the ZalneVoTests.Baza fixture type; xUnit builds one instance for the
    /// collection and disposes it after the collection's last test.
    /// </summary>
    [CollectionDefinition("ZalneVoKlienci", DisableParallelization = true)]
    public class ZalneVoKlienciCollection : ICollectionFixture<ZalneVoTests.Baza>
    {
    }

    /// <summary>013's loyalty cards, the customer card's dictionaries and the scan dialog, on ZalneVoTests' database (zalnevo) and helpers.</summary>
    [Collection("ZalneVoKlienci")]
    public class ZalneVoKlienciTests
    {
        [Fact]
        public void ScanDialog_HandsBackTheScannedPageAsAnImageFile()
        {
            // The dialog shown as a caller shows it (modal, over a window): Skanuj, then Zakończ.
            using var host = new Form();
            // The scan dialog comes from the aliased ZalneVo assembly; the using disposes it only
            // after its page files are checked and removed.
            using var f = new ZalneVo::WIAScanLib.F_ScanImage();
            string skaner = null;
            // The callback ignores every dialog but the scan one; the scanner name is read before
            // Skanuj, then Zakończ closes the dialog and ShowDialog returns.
            var boxes = ZOknem(host, () => f.ShowDialog(host), box =>
            {
                if (box != f) return;
                skaner = Pole<ComboBox>(f, "cbScanner").Text;
                Pole<Button>(f, "btnScanIt").PerformClick();
                Pole<Button>(f, "btnExit").PerformClick();
            });
            // ToList copies the paths, so pages[0] can still be checked after RemoveImageFiles.
            var pages = f.ImageList().ToList();
            try
            {
                // Joining the texts into the failure message shows which unexpected dialog
                // appeared.
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                Assert.Equal("Skaner (stand-in)", skaner);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                string page = Assert.Single(pages);
                // The image is read through a stream whose using blocks release the file before
                // RemoveImageFiles runs in finally.
                using (var st = File.OpenRead(page)) using (var img = Image.FromStream(st)) Assert.Equal(new Size(827, 1169), img.Size);
            }
            finally
            {
                f.RemoveImageFiles();
            }
            // Outside the try, so it runs only when the assertions passed, and confirms
            // RemoveImageFiles deleted the page.
            Assert.False(File.Exists(pages[0]));
        }

        [Fact]
        public void LoyaltyCard_TurnoverAboveTheThresholdGivesTheDiscountBeforeThePrintAndAnExpiredCardNone()
        {
            // The NOT EXISTS guard lets the test run again on the same database without a
            // duplicate customer 960.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Rodzaj, Aktualny) SELECT 960, 'Stały Klient', 'STALY', '123-456-32-18', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=960)");
            // The card is valid only through 2020, so it is already expired when the first part
            // runs.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienciKarty (IDOdbiorcy, Numer, DataOd, DataDo) VALUES (960, 'K-1', '20200101', '20201231')");
            // DetalParams settings are static fields, set by reflection and global to the process,
            // which is why KSK is switched off again in finally.
            var p = typeof(ZalneVo::ZalneVo.DetalParams);
            // Settings: loyalty cards on, turnover counted; above 10 a 5% discount, above 1000 a 10% one.
            foreach (var (name, value) in new (string, object)[] { ("KSK", true), ("KSK_WyliczajObrot", true), ("KSK_PozObr_1", 10m), ("KSK_PozRab_1", 5m), ("KSK_PozObr_2", 1000m), ("KSK_PozRab_2", 10m) })
                p.GetField(name).SetValue(null, value);
            // Worked case: 4 PIWO come to 18.00, above the first threshold of 10 and below 1000,
            // so once the card is current the 5% tier applies, as the assertions after PrintIt
            // expect.
            using var f = OknoSprzedazy();
            try
            {
                int id = -1;
                // Starting at true means Assert.False passes only if SprawdzRabat really returned
                // false.
                bool wyliczono = true;
                // An invoice for the customer of 4 PIWO (18.00): with the card expired, no discount is worked out.
                ZOknem(f, () =>
                {
                    // AddNewDoc(true) brings up F_ZmienKlienta, which the callback fills with
                    // customer 960.
                    Wywolaj(f, "LoadData", -1, false);
                    Wywolaj(f, "AddNewDoc", true);
                    // The document's id is taken right after creation so the later SQL can look at
                    // its lines and header.
                    id = BiezacyDokument(f);
                    Sprzedaj(f, "PIWO", "4");
                    wyliczono = (bool)Wywolaj(f, "SprawdzRabat");
                }, box => { if (box is ZalneVo::ZalneVo.F_ZmienKlienta) Pole<TextBox>(box, "tbIDPlatnika").Text = "960"; });
                Assert.False(wyliczono);
                // No discount row may exist for the customer while the card is expired.
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblUpustyKlienta WHERE IDOdbiorcy=960")));

                // The card made current: Print gives the customer the 5% discount on the lines and stops before printing.
                CommonInfo.ExecuteNonQuerySQL("UPDATE tblKlienciKarty SET DataDo=NULL WHERE IDOdbiorcy=960");
                // No callback here: any dialog PrintIt raises ends up in boxes and fails the next
                // assertion.
                var boxes = ZOknem(f, () => Wywolaj(f, "PrintIt"));
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                // The customer's discount row with no WK holds the 5% of the tier reached.
                Assert.Equal(5m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL("SELECT UpustProcent FROM tblUpustyKlienta WHERE IDOdbiorcy=960 AND WK IS NULL")));
                Assert.Equal(5m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($"SELECT Upust FROM tblDokSprzSzcz WHERE ID_DokSprz={id}")));
                // The as DateTime? cast turns DBNull into null, so this holds when DataFisk is
                // NULL, meaning the document was not fiscalised.
                Assert.Null(CommonInfo.OpenSQLDataTable($"SELECT DataFisk FROM tblDokSprz WHERE ID={id}").Rows[0]["DataFisk"] as DateTime?);
            }
            finally
            {
                // Switching the cards off keeps later tests on the same statics from having
                // loyalty discounts worked out.
                p.GetField("KSK").SetValue(null, false);
                // The "discounts updated" notice runs on a thread of its own: wait for it to close.
                for (var end = DateTime.Now.AddSeconds(6); DateTime.Now < end && Application.OpenForms.Cast<Form>().ToList().OfType<F_SplashInfoMsg>().Any();)
                    Thread.Sleep(100);
            }
        }

        [Fact]
        public void InvoiceFromWZ_TakesTheChosenIssueNotesLinesAtTheCurrentPricesAndLinksIt()
        {
            // Customer 950 is the buyer named on the issue note below.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Rodzaj, Aktualny) SELECT 950, 'Hurtownia Testowa', 'HURT', '123-456-32-18', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=950)");
            // Document code 201 with symbol WZ in warehouse 1, created only if missing; the
            // settings below name it as the sale code.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, FnDok, Detal) SELECT 1, 201, 'WZ', 2, 0 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok=201)");
            using var f = OknoSprzedazy();
            // Two documents (sale with warehouse documents), the issue notes' code 201.
            var settings = Pole<FormSettingStore>(f, "formSettings");
            // The app settings are global, so UseDocMag is set back to N in finally before the
            // codes are reloaded.
            settings.SetGlobalAppSettingValue("UseDocMag", "T");
            settings.SetGlobalAppSettingValue("SaleCode", "201");
            settings.SetGlobalAppSettingValue("SaleCorCode", "201");
            try
            {
                // SCOPE_IDENTITY in the same batch returns the new issue note's ID; RokObr takes
                // the current context's year string.
                int wz = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"INSERT INTO tblDokMag (Nr_Mag, RokObr, KodDok, NrDokum, DataWystawienia, IDOdbiorcy) VALUES (1, '{CommonInfo.CurrentStringContext}', 201, 'WZ/7/2026', '{DateTime.Today:yyyyMMdd}', 950); SELECT SCOPE_IDENTITY()"));
                // Worked case: 4 PIWO on the note, priced at the current 4.50 each rather than
                // from the note, make the invoice's 18.00 gross.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, VAT) VALUES ({wz}, 1, 1, 'PIWO', 4, '23')");
                var boxes = ZOknem(f, () =>
                {
                    // UstawKodyDok runs after the settings change so the form works from the new
                    // codes, and LoadData follows it.
                    Wywolaj(f, "UstawKodyDok");
                    Wywolaj(f, "LoadData", -1, false);
                    // The callback presses btnChoose on the list of issue notes with its default
                    // selection.
                    Wywolaj(f, "btnImportWZ_Click", null, EventArgs.Empty);
                }, box => { if (box is ZalneVo::ZalneVo.F_ListaWzDoWyboru l) Pole<ToolStripButton>(l, "btnChoose").PerformClick(); });
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                // The link: the issue note's ID_DokSprz now holds the invoice's id, which the view
                // below is read for.
                int fa = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID_DokSprz FROM tblDokMag WHERE ID={wz}"));
                var fv = CommonInfo.OpenSQLDataTable($"exec sp_DokSprz_Widok {fa}").Rows[0];
                Assert.Equal("FVP", fv["Typ"]);
                Assert.Equal("Hurtownia Testowa", fv["Platnik_Nazwa"]);
                Assert.Equal(18.00m, Convert.ToDecimal(fv["WartoscZVAT"]));
            }
            finally
            {
                settings.SetGlobalAppSettingValue("UseDocMag", "N");
                Wywolaj(f, "UstawKodyDok");
            }
        }

        [Fact]
        public void ClientStatus_AddedFromTheCustomerCardIsChosenThereAndAShortNameIsRefused()
        {
            // A name under 3 characters: the dialog says so and saves nothing.
            using (var s = new F_StatusKlienta_Add(string.Empty))
            {
                // No callback, so the refusal message lands in refused.
                var refused = ZOknem(s, () =>
                {
                    // A one-character symbol and a two-character description stay under the
                    // dialog's minimum.
                    Pole<TextBox>(s, "tbSymbol").Text = "X";
                    Pole<TextBox>(s, "tbOpis").Text = "XY";
                    Pole<Button>(s, "btnSave").PerformClick();
                });
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, refused);
                // The dialog stays without an OK result, so a caller would not take a new status
                // from it.
                Assert.NotEqual(DialogResult.OK, s.DialogResult);
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslStatusKlienta WHERE Symbol='X'")));
            }

            // The card's status button: a new status, saved, is chosen on the card.
            using var f = new F_Klienci_Add(-1);
            // btnStatus_Click opens F_StatusKlienta_Add; the callback fills a valid status and
            // saves it.
            var boxes = ZOknem(f, () => Wywolaj(f, "btnStatus_Click", null, EventArgs.Empty), box =>
            {
                if (box is not F_StatusKlienta_Add s) return;
                Pole<TextBox>(s, "tbSymbol").Text = "V";
                Pole<TextBox>(s, "tbOpis").Text = "VIP";
                Pole<Button>(s, "btnSave").PerformClick();
            });
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            Assert.Equal("VIP", CommonInfo.ReturnSingleValueFromSQL("SELECT Opis FROM tslStatusKlienta WHERE Symbol='V'"));
            // SelectedValue equal to the symbol shows the combo's value is the status symbol and
            // the new one was picked.
            Assert.Equal("V", Pole<ComboBox>(f, "cbStatusKlienta").SelectedValue);
        }

        [Fact]
        public void ClientType_ChosenOnTheCustomerCardIsEditedWithF4()
        {
            using var f = new F_Klienci_Add(-1);
            var boxes = ZOknem(f, () =>
            {
                var typ = Pole<ComboBox>(f, "cbTypKlienta");
                // The F4 handler looks at the focused control, so the form is activated and the
                // combo focused, and the Assert.True makes a focus failure show here rather than
                // as a missing dialog.
                f.Activate();
                typ.Focus();
                Application.DoEvents();
                Assert.True(typ.Focused);
                // The KeyDown handler is called directly with F4 instead of sending a real key.
                Wywolaj(f, "F_Klienci_Add_KeyDown", f, new KeyEventArgs(Keys.F4));
            }, box =>
            {
                if (box is not F_TypyKlientow_Add t) return;
                // The dialog opens on the chosen type D, so F4 edits that type rather than adding
                // a new one.
                Assert.Equal("D", Pole<TextBox>(t, "tbTypKlienta").Text);
                Pole<TextBox>(t, "tbNazwa").Text = "detal";
                Pole<Button>(t, "btnSave").PerformClick();
            });
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            Assert.Equal("detal", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM tslTypyKlientow WHERE Typ_Klienta='D'"));
            // The combo shows the new name once the dialog has saved.
            Assert.Equal("detal", Pole<ComboBox>(f, "cbTypKlienta").Text);
        }

        [Fact]
        public void CreditLimits_OnTheCustomerCardShowTheCurrentOneAndAllWhenAsked()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) SELECT 970, 'Kupiec Kredytowy', 'KUPIEC', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=970)");
            // Two limits: 1000 valid only through 2020 and 5000 open-ended from 2024, so only 5000
            // is current.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienciLimityKredytowe (IDOdbiorcy, LimitKredytowy, Waluta, DataOd, DataDo) VALUES (970, 1000, 'PLN', '20200101', '20201231'), (970, 5000, 'PLN', '20240101', NULL)");
            using var f = new F_Klienci_Add(970);
            decimal[] limity = null, wszystkie = null;
            var boxes = ZOknem(f, () =>
            {
                var lista = Pole<DataGridView>(f, "dgvLimityKredytowe");
                // The payment tab; then "Aktualne" switched to all.
                Pole<TabControl>(f, "tabCtrl").SelectedTab = Pole<TabPage>(f, "tabPlatnosc");
                Application.DoEvents();
                // Reads the grid's rows through its BindingSource, so only rows passing the
                // current filter are counted.
                limity = ((BindingSource)lista.DataSource).Cast<DataRowView>().Select(r => Convert.ToDecimal(r["LimitKredytowy"])).ToArray();
                // btnAktualneLK switches from current limits to all, which adds the expired 1000
                // after 5000.
                Pole<ToolStripButton>(f, "btnAktualneLK").PerformClick();
                wszystkie = ((BindingSource)lista.DataSource).Cast<DataRowView>().Select(r => Convert.ToDecimal(r["LimitKredytowy"])).ToArray();
            });
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            Assert.Equal(new[] { 5000m }, limity);
            Assert.Equal(new[] { 5000m, 1000m }, wszystkie);
        }

        [Fact]
        public void History_DeletingTheNewestChangePutsItsDataBackAndAUserMayNotDeleteAnOlderOne()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Ulica, Miasto, Kod_Pocztowy, Rodzaj, Aktualny) SELECT 990, 'Nowa Nazwa', 'ZMIANA', 'Nowa 2', 'Kraków', '30-001', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=990)");
            // Two history rows: the 2025 one (Stara Nazwa, Warszawa) is the newest, the 2024 one
            // the older.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienciZmiany (IDOdbiorcy, DataDo, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy) VALUES (990, '20240101', 'Pierwsza Nazwa', 'Stara 1', 'Łódź', '90-001'), (990, '20250101', 'Stara Nazwa', 'Stara 1', 'Warszawa', '00-950')");
            using var f = new F_Klienci_Add(990);
            var boxes = ZOknem(f, () =>
            {
                Pole<TabControl>(f, "tabCtrl").SelectedTab = Pole<TabPage>(f, "tabPg_Historia");
                var bs = Pole<BindingSource>(f, "bsKlienciZmiany");
                // A user: the older change (newer ones exist) is refused.
                CommonInfo.LoginType = TypesOfLogin.User;
                try
                {
                    // Position 1 is the older change; the refusal message is not a confirmation,
                    // so the callback leaves it and it is collected.
                    bs.Position = 1;
                    Pole<ToolStripButton>(f, "btnDeleteHistoria").PerformClick();
                }
                finally { CommonInfo.LoginType = TypesOfLogin.Admin; }
                // Both history rows are still listed after the refusal.
                Assert.Equal(2, Pole<BindingSource>(f, "bsKlienciZmiany").Count);
                // The newest one, confirmed: its data goes back on the customer.
                bs.Position = 0;
                Pole<ToolStripButton>(f, "btnDeleteHistoria").PerformClick();
            }, box =>
            {
                // Answers Yes only to the confirmation starting with Czy na pewno; any other
                // message is left for ZOknem.
                if (box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) is string text && text.StartsWith("Czy na pewno"))
                    box.DialogResult = DialogResult.Yes;
            });
            // Exactly one text came back: the refusal for the older change.
            Assert.Equal(new[] { "Istnieją zmiany po tej zmianie, usuń najpierw najświeższe zmiany lub poproś administratora, który może usunąć dowolne zmiany" }, boxes);
            var row = CommonInfo.OpenSQLDataTable("SELECT Nazwa_Firmy, Miasto, Uzytkownik FROM tblKlienci WHERE IDOdbiorcy=990").Rows[0];
            // The deleted newest change's name and city are back on the customer.
            Assert.Equal("Stara Nazwa", row["Nazwa_Firmy"]);
            Assert.Equal("Warszawa", row["Miasto"]);
            // Uzytkownik holds the login name, admin, since the login type was restored before the
            // deletion.
            Assert.Equal("admin", row["Uzytkownik"]);
            // Only the 2024 change remains.
            Assert.Equal(new[] { "Pierwsza Nazwa" }, CommonInfo.OpenSQLDataTable("SELECT Nazwa_Firmy FROM tblKlienciZmiany WHERE IDOdbiorcy=990").Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Equal(1, Pole<BindingSource>(f, "bsKlienciZmiany").Count);
        }

        [Fact]
        public void LoyaltyCardTab_AddsACardWithANumberOnlyAndDeletesIt()
        {
            // Customer 995, created only if missing, owns the cards of this test.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) SELECT 995, 'Klient z Kartą', 'KARTA', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=995)");
            // A card with no number: the dialog says so and saves nothing.
            using (var k = new F_Klienci_KSK_Add(995, -1))
            {
                // Saving the card dialog with an empty number gives the refusal and no OK result.
                var refused = ZOknem(k, () => Pole<Button>(k, "btnSave").PerformClick());
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, refused);
                Assert.NotEqual(DialogResult.OK, k.DialogResult);
            }
            using var f = new F_Klienci_Add(995);
            string[] karty = null;
            var boxes = ZOknem(f, () =>
            {
                // Selecting the Handlowe tab before DoEvents lets its card list load.
                Pole<TabControl>(f, "tabCtrl").SelectedTab = Pole<TabPage>(f, "tabHandlowe");
                Application.DoEvents();
                // Dodaj: the card's number, Zapisz; then Usuń, confirmed.
                Pole<ToolStripButton>(f, "btnAddKSK").PerformClick();
                // The card list is read between Dodaj and Usuń, while the new card is on it.
                karty = Pole<BindingSource>(f, "bsKSK").Cast<DataRowView>().Select(r => (string)r["Numer"]).ToArray();
                // The deletion's confirmation is answered Yes by the callback.
                Pole<ToolStripButton>(f, "btnDelKSK").PerformClick();
            }, box =>
            {
                // The card dialog gets the number K-995; the confirmation branch answers only
                // texts starting with Czy na pewno.
                if (box is F_Klienci_KSK_Add k)
                {
                    Pole<TextBox>(k, "tbNumer").Text = "K-995";
                    Pole<Button>(k, "btnSave").PerformClick();
                }
                else if (box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) is string text && text.StartsWith("Czy na pewno"))
                    box.DialogResult = DialogResult.Yes;
            });
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            Assert.Equal(new[] { "K-995" }, karty);
            // No card row remains in the database after the deletion, and the list on the card is
            // empty too.
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblKlienciKarty WHERE IDOdbiorcy=995")));
            Assert.Equal(0, Pole<BindingSource>(f, "bsKSK").Count);
        }

        [Fact]
        public void TotalDiscount_OfTheReceiptGoesOnEveryLineAndTheNewTotalIsShownFirst()
        {
            // Receipt scenario: AddNewDoc(false) here asks for no customer.
            using var f = OknoSprzedazy();
            int id = -1;
            string poUpuscie = null;
            var boxes = ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                id = BiezacyDokument(f);
                // Two lines, 2 PIWO and 1 MLEKO, both of which the discount must reach.
                Sprzedaj(f, "PIWO", "2");
                Sprzedaj(f, "MLEKO", "1");
                // Upust: 10% typed, Przelicz shows the receipt after it, then it is given.
                Wywolaj(f, "btnUpustTotal_Click", null, EventArgs.Empty);
            }, box =>
            {
                if (box is not ZalneVo::ZalneVo.F_WyliczUpust u) return;
                // 10% typed, then btnRefresh works out the receipt total after it, which is read
                // before btnSetDiscount gives the discount.
                Pole<TextBox>(u, "tbWysokoscUpustu").Text = "10";
                Pole<Button>(u, "btnRefresh").PerformClick();
                poUpuscie = Pole<TextBox>(u, "tbRazemParagonPoUp").Text;
                Pole<Button>(u, "btnSetDiscount").PerformClick();
            });
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // N2 in the current culture gives the same separators the text box uses, so 11.69
            // compares as text.
            Assert.Equal(11.69m.ToString("N2"), poUpuscie);
            var lines = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Upust FROM tblDokSprzSzcz WHERE ID_DokSprz={id} ORDER BY LP");
            // Each line's Upust printed with no decimals: both show 10.
            Assert.Equal(new[] { "PIWO 10", "MLEKO 10" }, lines.Rows.Cast<DataRow>().Select(r => $"{r["Indeks"]} {Convert.ToDecimal(r["Upust"]):0}"));
        }

        [Fact]
        public void CustomerDiscounts_AddedFromTheSaleFormAreSavedForTheBuyerOfTheDocument()
        {
            // Customer 965 is picked in F_ZmienKlienta and becomes the buyer the discounts are
            // saved for.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Rodzaj, Aktualny) SELECT 965, 'Bar Upust', 'UPUST', '123-456-32-18', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=965)");
            using var f = OknoSprzedazy();
            var boxes = ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                // The invoice scenario: the document's customer is asked and answered with 965.
                Wywolaj(f, "AddNewDoc", true);
                // Upusty klienta: Dodaj, item PIWO of the goods file, 7%, Zapisz.
                Wywolaj(f, "btnUpustyKlienta_Click", null, EventArgs.Empty);
            }, box =>
            {
                // Each dialog is answered by type: the customer picker, the discount list's Dodaj,
                // then the add dialog's fields and Zapisz.
                if (box is ZalneVo::ZalneVo.F_ZmienKlienta) Pole<TextBox>(box, "tbIDPlatnika").Text = "965";
                else if (box is ZalneVo::TorsaTec.F_Upusty u) Pole<ToolStripButton>(u, "btnAdd").PerformClick();
                else if (box is ZalneVo::TorsaTec.F_Upusty_Add a)
                {
                    var wk = Pole<ComboBox>(a, "cbWK");
                    // Picks the WK row whose WK is 1; FindIndex gives -1 if none matches.
                    wk.SelectedIndex = wk.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["WK"]) == 1);
                    Pole<TextBox>(a, "tbIndeks").Text = "PIWO";
                    Pole<TextBox>(a, "tbUpustProcent").Text = "7";
                    Pole<Button>(a, "btnSave").PerformClick();
                }
            });
            // The list answered when done (the add dialog closed itself on saving); no refusal, no SQL error.
            Assert.Equal(new[] { "Upusty klientów (przypisane do płatnika/nabywcy)" }, boxes.Where(b => b.StartsWith("Upust") || b.StartsWith("Nie ") || b.Contains("exist")));
            // The saved row belongs to customer 965 and item PIWO with 7%.
            Assert.Equal(7m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL("SELECT UpustProcent FROM tblUpustyKlienta WHERE IDOdbiorcy=965 AND Indeks='PIWO'")));
        }

        [Fact]
        public void LicenceMenus_ReadAFileAndAssignThisMachineYetLeaveTheLicenceUnactivatedAndAUserOut()
        {
            // The licence line is written for the module this program reports, so reading and
            // assigning it apply here.
            string mod = Licence.ModuleOfProgram(), plik = Path.GetTempFileName();
            // The licence line ends in a date a year from today, so the licence reads as still
            // valid.
            File.WriteAllText(plik, mod + ";LIC-7;T;" + DateTime.Today.AddYears(1).ToString("yyyy-MM-dd"));
            using var f = OknoSprzedazy();
            // Every dialog's type name is recorded, also those that leave no text in boxes, to
            // check F_Uzytkownicy was opened.
            var otwarte = new List<string>();
            try
            {
                var boxes = ZOknem(f, () =>
                {
                    Pole<ToolStripMenuItem>(f, "mnuUstawienia_ObsLic").PerformClick();
                    // Under the user login the allocation menu refuses; finally restores Admin
                    // before the next steps.
                    CommonInfo.LoginType = TypesOfLogin.User;
                    try { Pole<ToolStripMenuItem>(f, "mnuUstawienia_AlokLic").PerformClick(); }
                    finally { CommonInfo.LoginType = TypesOfLogin.Admin; }
                    // With the module name equal to the licence's, the admin allocation assigns
                    // this machine to that module.
                    CommonInfo.ModuleName = mod;
                    Pole<ToolStripMenuItem>(f, "mnuUstawienia_AlokLic").PerformClick();
                    Pole<ToolStripMenuItem>(f, "mnuUstawienia_ZarzadzanieDostepem").PerformClick();
                }, box =>
                {
                    otwarte.Add(box.GetType().Name);
                    // Obsługa licencji: the file named, Wczytaj; Alokacja licencji: this machine assigned.
                    if (box is F_ReadLicence r)
                    {
                        // Wszystkie(r) is searched for the file box and the button by name and
                        // caption; Single fails if the dialog shows more than one.
                        Wszystkie(r).OfType<TextBox>().Single(t => t.Name == "tbFile").Text = plik;
                        Wszystkie(r).OfType<Button>().Single(b => b.Text == "Wczytaj").PerformClick();
                    }
                    else if (box is F_LicManagement m) Wszystkie(m).OfType<Button>().Single(b => b.Text == "Przypisz to stanowisko").PerformClick();
                });
                // The dialogs in the order of the menus (the user refused between them), each closed after its work.
                Assert.Equal(new[] { "Wczytanie licencji", "Wczytano licencje: 1", "Tylko administratorzy mogą zarządzać alokacją licencji", "Przypisanie licencji " + mod, "Zarządzanie dostępem" }, boxes);
                Assert.Contains("F_Uzytkownicy", otwarte);
                // The assigned machine id is the machine name in upper case.
                Assert.Equal(Environment.MachineName.ToUpperInvariant(), CommonInfo.ReturnSingleValueFromSQL($"SELECT IDMaszyny FROM toolSysLicencjaWyk WHERE NazwaMod='{mod}'"));
                // The licence is read and assigned, but not activated: the licence service (stand-in) gives no activation.
                var lic = new Licence(CommonInfo.ConnectionString);
                Assert.True(lic.LicenceIsValid(false), lic.LicError);
                Assert.False(lic.LicenceIsActivated());
            }
            finally
            {
                // Restores the fixture's module name and removes the licence rows, so later tests
                // see no licence for the module.
                CommonInfo.ModuleName = "ZALNEVO";
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM toolSysLicencja WHERE NazwaMod='{mod}'; DELETE FROM toolSysLicencjaWyk WHERE NazwaMod='{mod}'");
                File.Delete(plik);
            }
        }

        [Fact]
        public void HelpMenus_ShowTheHelpFileAndStartTheRemoteHelpProgramFromTheFilesFolderTheSettingNames()
        {
            // The old FilesRoot is kept so finally can write it back.
            string cs = CommonInfo.ConnectionString, przed = FormSettingStore.GetSysVarsText("GLOBAL", "Pliki", "FilesRoot", cs, string.Empty);
            string root = Path.Combine(Path.GetTempPath(), "zalnevo-pliki-" + Guid.NewGuid().ToString("N")), znacznik = Path.Combine(root, "uruchomiono");
            // The help file sits under Pomoc, then the module name, ZALNEVO, inside the files
            // folder.
            Directory.CreateDirectory(Path.Combine(root, "Pomoc", "ZALNEVO"));
            File.WriteAllText(Path.Combine(root, "Pomoc", "ZALNEVO", "Spis.txt"), "Sprzedaż detaliczna: spis treści");
            // The quick-help program: here a script that leaves a mark.
            File.WriteAllText(Path.Combine(root, "Pomoc", "RustDesk.exe"), "#!/bin/sh\ntouch '" + znacznik + "'\n");
            // chmod makes the script executable, and WaitForExit ensures that before the menu
            // tries to start it.
            Process.Start("chmod", "+x \"" + Path.Combine(root, "Pomoc", "RustDesk.exe") + "\"").WaitForExit();
            // Points FilesRoot at the temporary folder the help menus look in.
            FormSettingStore.SetSysVarsText("GLOBAL", "Pliki", "FilesRoot", "Folder plików", cs, root);
            using var f = OknoSprzedazy();
            string pomoc = null;
            try
            {
                var boxes = ZOknem(f, () =>
                {
                    Pole<ToolStripMenuItem>(f, "mnuUstawienia_Pomoc").PerformClick();
                    // The menu field's name is used as it stands.
                    Pole<ToolStripMenuItem>(f, "mnuUstawuienia_PomocZdalna").PerformClick();
                    Pole<ToolStripMenuItem>(f, "mnuUstawienia_PomocRustDesk").PerformClick();
                }, box => { if (box is ProgInfo.F_HelpWindow h) pomoc = Wszystkie(h).OfType<TextBox>().Single().Text; });
                // The remote-help program is not in the folder: the menu says where it looked.
                Assert.Equal(2, boxes.Count);
                // The first text is the help window's caption; the second comes from the
                // remote-help menu that finds no program file under Pomoc.
                Assert.Equal("Pomoc - ZALNEVO", boxes[0]);
                Assert.StartsWith("Brak pliku pomocy zdalnej w lokalizacji " + Path.Combine(root, "Pomoc"), boxes[1]);
                Assert.Equal("Sprzedaż detaliczna: spis treści", pomoc);
                // The started program runs on its own, so the test polls up to 10 seconds for the
                // marker file.
                for (var end = DateTime.Now.AddSeconds(10); DateTime.Now < end && !File.Exists(znacznik);) Thread.Sleep(100);
                Assert.True(File.Exists(znacznik));
            }
            finally
            {
                // Restores FilesRoot before deleting the folder it names.
                FormSettingStore.SetSysVarsText("GLOBAL", "Pliki", "FilesRoot", "Folder plików", cs, przed);
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void CustomerDocument_KeepsThePagesAddedInTheViewerWhenSaved()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) SELECT 980, 'Klient z Umową', 'UMOWA', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=980)");
            byte[] strona;
            // A 20 by 30 PNG encoded in memory is the page the viewer adds.
            using (var bmp = new Bitmap(20, 30))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                strona = ms.ToArray();
            }
            // A new document of the customer: its name, "Dodaj dokument" (a page added in the viewer, OK), Save.
            using var f = new F_Klienci_Dok_Add(-1, 980);
            var boxes = ZOknem(f, () =>
            {
                Pole<TextBox>(f, "tbNazwa").Text = "Umowa ramowa";
                // btnScanDoc_Click opens the viewer, which the callback answers; the Tag then
                // reads 2.
                Wywolaj(f, "btnScanDoc_Click", f, EventArgs.Empty);
                Assert.Equal(2, Pole<Button>(f, "btnScanDoc").Tag);
                Wywolaj(f, "SaveData");
            }, box =>
            {
                if (box is not F_PodgladDok p) return;
                // DodajStrone is private, so it is called by reflection with the PNG bytes and
                // format.
                typeof(F_PodgladDok).GetMethod("DodajStrone", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { strona, "png" });
                Pole<ToolStripButton>(p, "btnOK").PerformClick();
            });
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ID FROM tblKlienciDok WHERE IDOdbiorcy=980 AND Nazwa='Umowa ramowa'"));
            // The stored first page equals the added bytes exactly.
            Assert.Equal(strona, CommonInfo.ReturnSingleValueFromSQL($"SELECT Image FROM tblKlienciDok_Images WHERE ID_KlienciDok={id} AND Page=1"));
        }

        [Fact]
        public void LegalForms_AreExportedToXmlFromTheCustomerCardsPickerAndTheChosenOneIsTaken()
        {
            // Two legal forms, SA and SJ, are inserted only if missing, so the export lists both.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslFormyPrawne (Kod, Nazwa) SELECT 'SA', 'Spółka akcyjna' WHERE NOT EXISTS (SELECT 1 FROM tslFormyPrawne WHERE Kod='SA')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslFormyPrawne (Kod, Nazwa) SELECT 'SJ', 'Spółka jawna' WHERE NOT EXISTS (SELECT 1 FROM tslFormyPrawne WHERE Kod='SJ')");
            // A unique XML path keeps runs apart; finally deletes it.
            string plik = Path.Combine(Path.GetTempPath(), "zalnevo-formy-" + Guid.NewGuid().ToString("N") + ".xml");
            using var f = new F_Klienci_Add(-1);
            // The legal form's picker from the card: XML, the file named in the save dialog; then SJ chosen.
            var boxes = ZOknem(f, () => Wywolaj(f, "Znajdz_FormaPrawna"), box =>
            {
                // In the picker: export to XML first, then Find positions on the SJ row and
                // Wybierz takes it.
                if (box is F_FormaPrawna fp)
                {
                    Pole<ToolStripButton>(fp, "btnXML").PerformClick();
                    var bs = Pole<BindingSource>(fp, "bs");
                    bs.Position = bs.Find("Kod", "SJ");
                    Pole<ToolStripButton>(fp, "btnChoose").PerformClick();
                }
                else if (box.AcceptButton != null && Wszystkie(box).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown) is ComboBox nazwa)
                {
                    // The save dialog is recognised as a box with an AcceptButton and a plain
                    // ComboBox in DropDown style, its file name field; the path goes in and the
                    // accept button saves.
                    nazwa.Text = plik;
                    ((Button)box.AcceptButton).PerformClick();
                }
            });
            try
            {
                // The save's message is among the dialog texts.
                Assert.Contains("Plik został zapisany", boxes);
                var xml = System.Xml.Linq.XDocument.Load(plik).Root;
                // The root's KodFormularza carries the system code of the export.
                Assert.Equal("P88XML_FormyPrawne", (string)xml.Element("KodFormularza").Attribute("KodSystemowy"));
                Assert.Equal(new[] { "SA|Spółka akcyjna", "SJ|Spółka jawna" },
                    xml.Element("ListaForm").Elements("FormaPrawna").Select(x => (string)x.Element("Kod") + "|" + (string)x.Element("Nazwa")));
                // The chosen form's code lands on the card.
                Assert.Equal("SJ", Pole<TextBox>(f, "tbFormaPrawna").Text);
            }
            finally
            {
                File.Delete(plik);
            }
        }

        [Fact]
        public void PriceCheck_ShowsTheItemsStockInTheWarehouseAndItsCurrentGrossPrice()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, FnDok, Detal) SELECT 1, 201, 'WZ', 2, 0 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok=201)");
            using var f = OknoSprzedazy();
            // SER exists only in the goods file and the price list, at 12.50 gross valid from
            // 2020.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) VALUES (1, 'SER', 'Ser żółty', 'szt', '5')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblCennik (UID, Typ, WK, Indeks, WazneOd, CenaZbytuBrutto) VALUES ('00000000-0000-0000-0000-0000000000c1', 'Centralny', 1, 'SER', '20200101', 12.50)");
            // Two deliveries of SER into warehouse 1, with 5 and 2 left.
            int pz = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"INSERT INTO tblDokMag (Nr_Mag, RokObr, KodDok, NrDokum, DataWystawienia) VALUES (1, '{CommonInfo.CurrentStringContext}', 101, 'PZ/1/2026', '{DateTime.Today:yyyyMMdd}'); SELECT SCOPE_IDENTITY()"));
            // Two delivery lines with Stan 5 and 2 left: the picker must show 5 + 2 = 7.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, Stan, VAT) VALUES ({pz}, 1, 1, 'SER', 5, 5, '5'), ({pz}, 2, 1, 'SER', 3, 2, '5')");
            // Sale with warehouse documents: the picker shows the stock.
            var settings = Pole<FormSettingStore>(f, "formSettings");
            settings.SetGlobalAppSettingValue("UseDocMag", "T");
            settings.SetGlobalAppSettingValue("SaleCode", "201");
            settings.SetGlobalAppSettingValue("SaleCorCode", "201");
            F_WyborIndeksu picker = null;
            try
            {
                // Reloads the document codes after the settings change, as the start does.
                Wywolaj(f, "UstawKodyDok");
                // The picker as the start makes it (no refresh timer).
                picker = new F_WyborIndeksu(Pole<bool>(f, "_tylkoSprzedaz"), true) { ShowPurchisePrice = Pole<bool>(f, "_showPurchisePrice") };
                // The picker goes into F_Main's private field, so btnSprawdzCeny_Click shows this
                // one instead of making its own.
                typeof(ZalneVo::ZalneVo.F_Main).GetField("frmWyborIndeksu", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, picker);
                object stan = null, cena = null;
                var boxes = ZOknem(f, () =>
                {
                    // Fills the stock data before the price check shows the picker.
                    picker.WypelnijDaneStanow();
                    Wywolaj(f, "btnSprawdzCeny_Click", null, EventArgs.Empty);
                }, box =>
                {
                    // Only the picker is answered; other dialogs go to boxes.
                    if (box != picker) return;
                    try
                    {
                        // The first SER row of the picker's grid gives its stock and current gross
                        // price.
                        var row = ((BindingSource)Pole<DataGridView>(picker, "dgMain").DataSource).Cast<DataRowView>().First(r => (string)r["Indeks"] == "SER");
                        stan = row["Stan"];
                        cena = row["CenaZbytuBrutto"];
                    }
                    finally
                    {
                        // finally closes the picker even when reading the row fails: btnExit, then
                        // Hide if it was not disposed, so the blocked call returns.
                        Pole<ToolStripButton>(picker, "btnExit").PerformClick();
                        if (!picker.IsDisposed) picker.Hide();
                    }
                });
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                Assert.Equal(7m, Convert.ToDecimal(stan));
                Assert.Equal(12.50m, Convert.ToDecimal(cena));
            }
            finally
            {
                picker?.Dispose();
                settings.SetGlobalAppSettingValue("UseDocMag", "N");
                Wywolaj(f, "UstawKodyDok");
            }
        }

        [Fact]
        public void BufferDocument_ComesIntoTheReceiptAtTheCurrentPriceWithoutAnItemNotInTheDatabase()
        {
            using var f = OknoSprzedazy();
            // A buffer document of the admin user in warehouse 1; SCOPE_IDENTITY gives its ID.
            int buf = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("INSERT INTO tblDokMagBuf (Nr_Mag, Uzytkownik, Opis) VALUES (1, 'admin', 'Kolektor 1'); SELECT SCOPE_IDENTITY()"));
            // Two lines at 1.00: PIWO, which exists, and NIEMA, which does not.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzczBuf (ID_DokMagBuf, Lp, WK, Indeks, Ilosc, Cena) VALUES ({buf}, 1, 1, 'PIWO', 3, 1.00), ({buf}, 2, 1, 'NIEMA', 1, 1.00)");
            int id = -1;
            string pytanie = null;
            try
            {
                // A new receipt, "z bufora": the buffer chosen, the import of the good line agreed to.
                var boxes = ZOknem(f, () =>
                {
                    Wywolaj(f, "LoadData", -1, false);
                    Wywolaj(f, "AddNewDoc", false);
                    id = BiezacyDokument(f);
                    Wywolaj(f, "btnImportBufor_Click", null, EventArgs.Empty);
                }, box =>
                {
                    // The buffer list's Wybierz takes the default selection; the import question
                    // is recorded and answered Yes.
                    if (box is ZalneVo::P88_Obrot.F_DokMagSzcz_Add_ZBuf z) Pole<ToolStripButton>(z, "btnChoose").PerformClick();
                    else if (box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) is string t && t.Contains("przeprowadzić import"))
                    {
                        pytanie = t;
                        box.DialogResult = DialogResult.Yes;
                    }
                });
                // One line failed and one is good, and the question says so.
                Assert.Equal("Wystąpiły błędy (1), ale poprawnych jest 1, czy przeprowadzić import?", pytanie);
                var lines = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Cena FROM tblDokSprzSzcz WHERE ID_DokSprz={id}");
                var line = Assert.Single(lines.Rows.Cast<DataRow>());
                Assert.Equal("PIWO", line["Indeks"]);
                Assert.Equal(3m, Convert.ToDecimal(line["Ilosc"]));
                // The line carries PIWO's current price 4.50, not the buffer's 1.00.
                Assert.Equal(4.50m, Convert.ToDecimal(line["Cena"]));
                // The imported buffer's lines are gone.
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokMagSzczBuf WHERE ID_DokMagBuf={buf}")));
            }
            finally
            {
                // Closes the log windows the import left open, so later tests do not meet them.
                foreach (var log in Application.OpenForms.Cast<Form>().ToList().OfType<F_LogWindow>()) log.Close();
            }
        }

        [Fact]
        public void SalesByMinuteMenuSavesItsReportAsPdfWithTheReceiptsFiveMinuteSlot()
        {
            using var f = OknoSprzedazy();
            int id = -1;
            ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                id = BiezacyDokument(f);
                // One MLEKO line gives the receipt an Aktualizacja time to look for in the report.
                Sprzedaj(f, "MLEKO", "1");
            });
            var czas = Convert.ToDateTime(CommonInfo.ReturnSingleValueFromSQL($"SELECT Aktualizacja FROM tblDokSprz WHERE ID={id}"));
            var boxes = new List<string>();
            // PdfFromMenu runs the menu handler against the ZalneVo assembly and returns the saved
            // PDF's text.
            var text = SharedFormsTests.PdfFromMenu(typeof(ZalneVo::ZalneVo.F_Main).Assembly, () => Wywolaj(f, "mnuUstawienia_RozkladDokWgMinut_Click", f, EventArgs.Empty), Path.Combine(Path.GetTempPath(), "zalnevo_minuty.pdf"), boxes);
            Assert.Contains("PPA", text);
            // Worked case: Aktualizacja 14:37 gives 37 % 5 = 2, so the report's slot reads 14:35.
            Assert.Contains(czas.AddMinutes(-(czas.Minute % 5)).ToString("HH:mm"), text);
        }

        [Fact]
        public void Banks_AnAccountAddedOnTheCustomerCardIsSavedForTheCustomerAndListed()
        {
            // Customer 990 is created only if missing; the assertions below don't depend on its
            // name.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) SELECT 990, 'Klient z Bankiem', 'BANKOWY', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=990)");
            using var f = new F_Klienci_Add(990);
            // btnAdd_Click opens the bank dialog; the callback fills the name and account and
            // saves.
            var boxes = ZOknem(f, () => Wywolaj(f, "btnAdd_Click", null, EventArgs.Empty), box =>
            {
                if (box is not F_Klienci_Banki_Add b) return;
                Pole<Control>(b, "tbNazwa").Text = "Bank Polski";
                Pole<Control>(b, "tbKonto").Text = "27 1140 2004 0000 3002 0135 5387";
                Pole<Button>(b, "btnSave").PerformClick();
            });
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // Banks hang on the customer's UID through UID_MainTab, so the join finds the account
            // for 990.
            var bank = CommonInfo.OpenSQLDataTable("SELECT B.Nazwa, B.Konto FROM tslBanki B INNER JOIN tblKlienci K ON K.UID=B.UID_MainTab WHERE K.IDOdbiorcy=990").Rows.Cast<DataRow>().Select(r => r["Nazwa"] + "|" + r["Konto"]);
            Assert.Equal(new[] { "Bank Polski|27 1140 2004 0000 3002 0135 5387" }, bank);
            // The card's bank grid lists the new bank.
            Assert.Equal(new[] { "Bank Polski" }, ((BindingSource)Pole<DataGridView>(f, "dgBanki").DataSource).Cast<DataRowView>().Select(r => (string)r["Nazwa"]));
        }
    }
}
