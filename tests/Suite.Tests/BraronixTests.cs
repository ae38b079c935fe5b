/*
 * Tests the BRARONIX equipment register windows and reports in unit 9016, against the database
 * built from db/016_BRARONIX.sql. xUnit makes a new instance for every test, so the constructor
 * first wipes that unit's cards, documents, placements and sheets, and the T16-prefixed groups,
 * holders and locations, then adds group T16A and holders T16U1 and T16U2. Card and Doc insert
 * rows straight by SQL, so each test sets up stock without going through a window. Report drives
 * F_PrintFR's private load and report methods by reflection and returns the table behind the
 * report. Answering answers boxes and save dialogs so that a window's save can run without a
 * person.
 */
extern alias Braronix;
using System.Data;
using System.Reflection;
using lanroVio;
using Xunit;
using Braronix::BRARONIX;
using PrintFR = Braronix::FRPrintingForm.F_PrintFR;

namespace Suite.Tests
{
    /// <summary>
    /// 016_BRARONIX (equipment register) against the database stand-in, with db/016_BRARONIX.sql; forms opened as the
    /// program opens them once the unit is chosen.
    /// </summary>
    [Collection("SharedForms")]
    public class BraronixTests
    {
        /// <summary>
        /// All rows the tests make carry this unit, which lets the constructor delete them by unit
        /// alone.
        /// </summary>
        const short JK = 9016;

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and the
        /// call fail with a NullReferenceException.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Finds a public or private instance method by name; an exception thrown inside it reaches
        /// the test wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

        static void Exec(string sql) => CommonInfo.ExecuteNonQuerySQL(sql);

        /// <summary>
        /// The description is "Wiertarka " plus the symbol, which the label test looks for; the
        /// price is written with the invariant culture, so 12.5 becomes 12.5 and not 12,5, which
        /// would split the VALUES list.
        /// </summary>
        static Guid Card(string grupa, string symbol, string kod, decimal cena)
        {
            var uid = Guid.NewGuid();
            Exec($"INSERT INTO ewKartoteki (UID, JK, Grupa, Symbol, KodKresk, Opis, Cena, Jm) VALUES ('{uid}', {JK}, '{grupa}', '{symbol}', '{kod}', 'Wiertarka {symbol}', {cena.ToString(System.Globalization.CultureInfo.InvariantCulture)}, 'szt')");
            return uid;
        }

        /// <summary>
        /// NumerDokumentu is "D/" followed by the type, as in D/1, which the CSV test looks for; a
        /// null holder is written as SQL NULL, and both dates take the same day.
        /// </summary>
        static Guid Doc(Guid card, int typ, int ilosc, string skad, string dokad, string data = "2025-03-10")
        {
            var uid = Guid.NewGuid();
            Exec($"INSERT INTO ewDokumenty (UID, UID_Kartoteka, DataDokumentu, NumerDokumentu, DataOperacji, TypOperacji, Ilosc, Uz_skad, Uz_dokad) VALUES ('{uid}', '{card}', '{data}', 'D/{typ}', '{data}', {typ}, {ilosc}, {(skad == null ? "NULL" : "'" + skad + "'")}, {(dokad == null ? "NULL" : "'" + dokad + "'")})");
            return uid;
        }

        /// <summary>Runs a report of the program's F_PrintFR as its preview does (the template is a blank one) and gives its rows.</summary>
        static DataTable Report(PrintFR.zest zest, Action<PrintFR> setUp, string pdf = null)
        {
            // The form is never shown: its load handler is called by hand, so its controls and
            // data are ready without a message loop.
            var f = new PrintFR(zest);
            // The PDF route asks where to save: its dialog is answered with the file given.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // On each tick the private dlgSave dialog is checked for a visible form; once one
            // shows, the file name is typed into it and its save button clicked.
            timer.Tick += (s, e) =>
            {
                var dlg = (FileDialog)Field(f, "dlgSave");
                if (typeof(FileDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg) is Form { Visible: true })
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg)).Text = pdf;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg)).PerformClick();
                }
            };
            // The timer only runs on the PDF route, since the preview route shows no save dialog.
            if (pdf != null) timer.Start();
            try
            {
                Call(f, "F_PrintFR_Load", f, EventArgs.Empty);
                ((CheckBox)Field(f, "chbShowPreviewTable")).Checked = false;
                // A blank template named after the report is written into the module's Wydruki
                // folder, so the data is loaded without any layout to render.
                File.WriteAllText(Path.Combine(CommonInfo.GetFilesPath("Wydruki", CommonInfo.ModuleName), zest + ".frx"), "<Report><Dictionary/><ReportPage Name=\"Page1\"/></Report>");
                // setUp sets the filters after the load handler, so its values are not overwritten
                // by the defaults the load sets.
                setUp(f);
                // TypWydruku is a private nested enum, so its member is made by name: Preview by
                // default, PDF when a file is given.
                var typ = typeof(PrintFR).GetNestedType("TypWydruku", BindingFlags.NonPublic);
                Call(f, "LoadReport", Enum.Parse(typ, pdf == null ? "Preview" : "PDF"));
                return (DataTable)Field(f, "qSzczegoly");
            }
            finally
            {
                // Report windows of the FastReport namespace left open are closed, even when the
                // report throws, so none are left for the next test.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Namespace == "FastReport").ToList()) open.Close();
                f.Dispose();
            }
        }

        public BraronixTests()
        {
            CommonInfo.CurrentIDContext = JK;
            CommonInfo.ModuleName = "BRARONIX";
            // Children go before parents: documents and placements through their cards, then the
            // cards, then sheet lines, then sheets.
            Exec($"DELETE FROM ewDokumenty WHERE UID_Kartoteka IN (SELECT UID FROM ewKartoteki WHERE JK={JK})");
            Exec($"DELETE FROM ewRozmieszczenie WHERE UID_Kartoteka IN (SELECT UID FROM ewKartoteki WHERE JK={JK})");
            Exec($"DELETE FROM ewKartoteki WHERE JK={JK}");
            Exec($"DELETE FROM ewInwSpis WHERE ID_ewInwWykaz IN (SELECT ID FROM ewInwWykaz WHERE JK={JK})");
            Exec($"DELETE FROM ewInwWykaz WHERE JK={JK}");
            // Groups, holders and locations are removed by the T16 prefix rather than by unit, and
            // are made again below.
            Exec("DELETE FROM ewGrupy WHERE Grupa LIKE 'T16%'");
            Exec("DELETE FROM ewUzytkownicy WHERE Uz LIKE 'T16%'");
            Exec("DELETE FROM ewLokalizacja WHERE Lokalizacja LIKE 'T16%'");
            Exec("INSERT INTO ewGrupy (Grupa, Nazwa) VALUES ('T16A', 'Elektronarzędzia')");
            Exec("INSERT INTO ewUzytkownicy (Uz, Nazwa, Osoba) VALUES ('T16U1', 'Magazyn', 'Nowak'), ('T16U2', 'Warsztat', 'Kowalski')");
        }

        [Fact]
        public void NewCardIsOfferedTheNextSymbolAndBarcodeOfTheUnit()
        {
            // WK009 and WK010 make WK011 the next WK symbol; XY777 has another prefix and has no
            // effect on it.
            Card("T16A", "WK009", "00000041", 10m);
            Card("T16A", "WK010", "00000042", 10m);
            Card("T16A", "XY777", "00000040", 10m);

            Assert.Equal("WK011", BRARONIXHelperClass.GenerateNewSymbol("WK"));
            // A prefix no card has yet starts its own series.
            Assert.Equal("ZZ001", BRARONIXHelperClass.GenerateNewSymbol("ZZ"));
            // The highest barcode is 00000042, so the next one is 00000043, kept at eight digits.
            Assert.Equal("00000043", BRARONIXHelperClass.GenerateNewEAN());
            // The new card's window, as the list opens it, shows them.
            var symbol = BRARONIXHelperClass.GenerateNewSymbol(string.Empty);
            using (var f = new F_KartWyp_Add(Guid.Empty))
            {
                f.Show();
                Assert.Equal(symbol, ((Control)Field(f, "tbSymbol")).Text);
                Assert.Equal("00000043", ((Control)Field(f, "tbKodKreskowy")).Text);
                f.Close();
            }
        }

        [Fact]
        public void DeletingTheReceiptOfANewItemTakesItsOtherDocumentsAndCardAlong()
        {
            var card = Card("T16A", "WK001", "00000051", 100m);
            // A receipt of 5 to T16U1, then a move of 2 to T16U2; the card's quantity stays at 5,
            // since a move keeps the total.
            var receipt = Doc(card, 1, 5, null, "T16U1");
            Doc(card, 3, 2, "T16U1", "T16U2");
            Assert.Equal(5m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($"SELECT Ilosc FROM ewKartoteki WHERE UID='{card}'")));

            using (var f = new F_Dokumenty())
            {
                f.LoadData(Guid.Empty);
                var bs = (BindingSource)Field(f, "bs");
                // The receipt is removed through the list's BindingSource, the same way a delete
                // in the grid removes it, and then saved.
                bs.Position = bs.Find("UID", receipt);
                bs.RemoveCurrent();
                f.SaveData();
            }

            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM ewDokumenty WHERE UID_Kartoteka='{card}'")));
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM ewKartoteki WHERE UID='{card}'")));
        }

        [Fact]
        public void GroupReportCountsReceiptsLessIssuesUpToItsDay()
        {
            var card = Card("T16A", "WK002", "00000061", 12.5m);
            // By 2025-03-31 there are 10 received and 3 issued, which leaves 7; the move between
            // holders keeps the group total, and the issue on 2025-04-01 falls after the day.
            Doc(card, 1, 10, null, "T16U1", "2025-03-01");
            Doc(card, 2, 3, "T16U1", null, "2025-03-05");
            Doc(card, 3, 4, "T16U1", "T16U2", "2025-03-06");
            Doc(card, 2, 1, "T16U2", null, "2025-04-01");

            var rows = Report(PrintFR.zest.ew_GrupyIlosc1, f => ((DateTimePicker)Field(f, "dtpNaDzien")).Value = new DateTime(2025, 3, 31));

            var row = rows.AsEnumerable().Single(r => (string)r["grupa"] == "T16A");
            Assert.Equal(7m, Convert.ToDecimal(row["ilosc"]));
            // The amount is the quantity times the card price: 7 × 12.5 = 87.5.
            Assert.Equal(87.5m, Convert.ToDecimal(row["kwota"]));
        }

        [Fact]
        public void GroupReportSavedAsPdfHoldsItsRows()
        {
            var card = Card("T16A", "WK004", "00000081", 20m);
            Doc(card, 1, 3, null, "T16U1", "2025-03-01");
            var pdf = Path.Combine(Path.GetTempPath(), "braronix_grupy.pdf");
            // An old file is deleted first, so only this run's output can pass the checks.
            File.Delete(pdf);

            Report(PrintFR.zest.ew_GrupyIlosc1, f => ((DateTimePicker)Field(f, "dtpNaDzien")).Value = new DateTime(2025, 3, 31), pdf);

            // Read as ISO-8859-1 so that each byte becomes one char, and the group name is found
            // among the bytes of the PDF.
            var text = File.ReadAllText(pdf, System.Text.Encoding.GetEncoding("iso-8859-1"));
            Assert.StartsWith("%PDF", text);
            Assert.Contains("T16A", text);
        }

        [Fact]
        public void StocktakingSheetListsTheBookQuantitiesOfTheHolderOnItsDay()
        {
            var a = Card("T16A", "WK003", "00000071", 1m);
            var b = Card("T16A", "WK004", "00000072", 1m);
            var c = Card("T16A", "XY001", "00000073", 1m);
            // WK003 gives 4 to T16U1 and is the only card that fits all filters: WK004 went to the
            // other holder, XY001 does not match 'WK*', and the move on 2025-03-15 falls after the
            // sheet's day.
            Doc(a, 1, 4, null, "T16U1", "2025-02-01");
            Doc(b, 1, 2, null, "T16U2", "2025-02-01");
            Doc(c, 1, 1, null, "T16U1", "2025-02-01");
            Doc(a, 3, 1, "T16U1", "T16U2", "2025-03-15");
            Exec($"INSERT INTO ewInwWykaz (JK, NrInw, DataInw, Grupa, Symbol, Uz) VALUES ({JK}, 1, '2025-02-28', 'T16A', 'WK*', 'T16U1')");
            // The constructor cleared this unit's sheets, so the unit holds only this sheet.
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM ewInwWykaz WHERE JK={JK}"));

            var rows = Report(PrintFR.zest.ew_ZestInw_1Arkusz, f => { f.CurrID = id; f.CurrBoolValue = true; });

            // Only the holder's own WK cards with something in stock on the stocktaking day.
            var row = Assert.Single(rows.Rows.Cast<DataRow>());
            Assert.Equal("WK003", row["symbol"]);
            Assert.Equal(4m, Convert.ToDecimal(row["ilosc"]));
        }

        [Fact]
        public void LabelOfACardIsSentToThePrinterWithTheCardsFields()
        {
            var card = Card("T16A", "WK005", "00000081", 2m);
            Doc(card, 1, 6, null, "T16U1");
            string printers = Path.Combine(Path.GetTempPath(), "BraronixLabels-" + Guid.NewGuid().ToString("N"));
            // The label job is expected as a file in a subfolder, named after the printer, of the
            // folder given in LABEL_PRINTER_DIR; a fresh temporary folder keeps jobs of other runs
            // out.
            Environment.SetEnvironmentVariable("LABEL_PRINTER_DIR", printers);
            try
            {
                using (var f = new F_PrintLabel { UIDKartList = new List<Guid> { card } })
                {
                    Call(f, "F_PrintLabel_Load", f, EventArgs.Empty);
                    var cbPrinters = (ComboBox)Field(f, "cbPrinters");
                    // The printer name is added to the list and selected at once, since Add
                    // returns the new item's index.
                    cbPrinters.SelectedIndex = cbPrinters.Items.Add("Zebra16");
                    // The label template shipped with the program is listed.
                    var labels = (ComboBox)Field(f, "cbLabels");
                    Assert.Contains("Etykieta", labels.Items.Cast<string>());
                    labels.SelectedItem = "Etykieta";
                    Call(f, "PrintLabel", false, false);
                }
                string job = File.ReadAllText(Directory.GetFiles(Path.Combine(printers, "Zebra16")).Single());
                Assert.Contains("\"WK005 Wiertarka WK005\"", job);
                Assert.Contains("\"00000081\"", job);
                // The third field is group, quantity and unit: T16A, the 6 received, and szt.
                Assert.Contains("\"T16A 6 szt\"", job);
            }
            finally
            {
                // The variable and the folder are cleared even when the test fails, so they don't
                // affect other tests.
                Environment.SetEnvironmentVariable("LABEL_PRINTER_DIR", null);
                if (Directory.Exists(printers)) Directory.Delete(printers, true);
            }
        }

        [Fact]
        public void StocktakingDifferencesListTheCardsCountedOtherThanBooked()
        {
            var a = Card("T16A", "WK006", "00000091", 2.5m);
            var b = Card("T16A", "WK007", "00000092", 1m);
            Card("T16A", "WK008", "00000093", 1m);
            // WK006 is booked at 4 and counted at 3, WK007 is booked and counted at 2, and WK008
            // has nothing booked but is counted at 1.
            Doc(a, 1, 4, null, "T16U1", "2025-02-01");
            Doc(b, 1, 2, null, "T16U1", "2025-02-01");
            Exec($"INSERT INTO ewInwWykaz (JK, NrInw, DataInw, Grupa, Symbol, Uz) VALUES ({JK}, 2, '2025-02-28', 'T16A', '', 'T16U1')");
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM ewInwWykaz WHERE JK={JK}"));
            // Counted: WK006 one short, WK007 as booked, WK008 found though nothing is booked.
            Exec($"INSERT INTO ewInwSpis (ID_ewInwWykaz, Lp, Grupa, Symbol, KodKresk, Ilosc) VALUES ({id}, 1, 'T16A', 'WK006', '00000091', 3), ({id}, 2, 'T16A', 'WK007', '00000092', 2), ({id}, 3, 'T16A', 'WK008', '00000093', 1)");

            var rows = Report(PrintFR.zest.ew_ZestInw_1RozniceInw, f => { f.CurrID = id; f.CurrBoolValue = true; });

            // Maps each listed symbol to its booked quantity (ilosc) and counted quantity
            // (iloscsp), with DBNull read as null.
            var roznice = rows.AsEnumerable().ToDictionary(r => (string)r["symbol"], r => (r["ilosc"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(r["ilosc"]), r["iloscsp"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(r["iloscsp"])));
            Assert.Equal(new[] { "WK006", "WK008" }, roznice.Keys.OrderBy(k => k));
            Assert.Equal((4m, 3m), roznice["WK006"]);
            // A card with nothing booked must show 0 booked, not an empty value.
            Assert.Equal(((decimal?)0m, (decimal?)1m), roznice["WK008"]);
        }

        [Fact]
        public void TurnoverByHolderShowsARelocationAsIssueOfOneAndReceiptOfTheOther()
        {
            var card = Card("T16A", "WK012", "00000095", 10m);
            // The receipt on 2025-02-10 falls before the period, so it is T16U1's opening stock of
            // 5; the move of 2 on 2025-03-12 is an issue for T16U1 (closing 3) and a receipt for
            // T16U2 (closing 2).
            Doc(card, 1, 5, null, "T16U1", "2025-02-10");
            Doc(card, 3, 2, "T16U1", "T16U2", "2025-03-12");

            var rows = Report(PrintFR.zest.ew_ObrotyUz1, f =>
            {
                ((DateTimePicker)Field(f, "dtpOdDnia")).Value = new DateTime(2025, 3, 1);
                ((DateTimePicker)Field(f, "dtpDoDnia")).Value = new DateTime(2025, 3, 31);
                var uzytkownik = (ComboBox)Field(f, "cbPokaz3");
                // The holder list's row with an empty name is selected, which the report takes as
                // all holders.
                uzytkownik.SelectedIndex = ((DataTable)uzytkownik.DataSource).Rows.IndexOf(((DataTable)uzytkownik.DataSource).Select("Nazwa = ''").Single()); // all holders
            });

            var uz = rows.AsEnumerable().Where(r => (string)r["symbol"] == "WK012").ToDictionary(r => (string)r["uz"], r => (Convert.ToDecimal(r["stanpocz"]), Convert.ToDecimal(r["przychod"]), Convert.ToDecimal(r["rozchod"]), Convert.ToDecimal(r["stankon"])));
            Assert.Equal((5m, 0m, 2m, 3m), uz["T16U1"]);
            Assert.Equal((0m, 2m, 0m, 2m), uz["T16U2"]);
        }

        [Fact]
        public void GroupStockMenuSavesItsReportAsPdf()
        {
            Doc(Card("T16A", "WK013", "00000096", 30m), 1, 2, null, "T16U1", "2025-03-01");
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            var boxes = new List<string>();
            var text = SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Call(main, "mnuZestawienia_StanWypIloscGrupa_Click", main, EventArgs.Empty), Path.Combine(Path.GetTempPath(), "braronix_menu.pdf"), boxes);
            Assert.Contains("T16A", text);
        }
        /// <summary>Runs the action answering each box that comes up (with the answer given) and each save dialog (with the
        /// file given); gives the boxes' texts.</summary>
        static List<string> Answering(Action action, DialogResult answer = DialogResult.Cancel, string file = null)
        {
            var boxes = new List<string>();
            // HashSet.Add is false for a form already seen, so each modal form is handled only
            // once, even over several ticks while it closes.
            var answered = new HashSet<Form>();
            const BindingFlags Ukryte = BindingFlags.NonPublic | BindingFlags.Instance;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && b.Visible && answered.Add(b)).ToList())
                {
                    // A modal form whose private owner field is a FileDialog is taken as a save
                    // dialog: the given file is typed in and saved, and it is not counted as a
                    // box.
                    if (box.GetType().GetField("owner", Ukryte)?.GetValue(box) is FileDialog dlg)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Ukryte).GetValue(dlg)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Ukryte).GetValue(dlg)).PerformClick();
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", Ukryte)?.GetValue(box) as string ?? box.Text);
                    // Every other modal form is recorded and closed with the given answer, Cancel
                    // by default.
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            action();
            return boxes;
        }

        [Fact]
        public void GroupsDictionaryAddsRenamesAndDeletesThroughItsProcedures()
        {
            void Grupa(string symbol, string nowy, string nazwa, params string[] boxes)
            {
                // An empty symbol opens the window for a new group; otherwise the group of that
                // symbol is opened for editing.
                using var f = new F_Grupy_Add(symbol);
                f.Show();
                ((gnCommonControls.gnTextBoxCtrl)Field(f, "tbSymbol")).Text = nowy;
                ((gnCommonControls.gnTextBoxCtrl)Field(f, "tbNazwa")).Text = nazwa;
                Assert.Equal(boxes, Answering(() => Call(f, "SaveData")));
            }
            // The order matters: T16B must exist before its card is made, and the rename must come
            // before the deletes below.
            Grupa("", "T16B", "Pomiarowe");
            // The name of another group is refused.
            Grupa("", "T16C", "Elektronarzędzia", "Nie wszystkie pola zostały prawidłowo wypełnione");
            var card = Card("T16B", "PM001", "00000101", 5m);
            // Renamed: its card goes with it.
            Grupa("T16B", "T16C", "Pomiarowe");
            Assert.Equal("T16C", CommonInfo.ReturnSingleValueFromSQL($"SELECT Grupa FROM ewKartoteki WHERE UID='{card}'"));
            // Deleted from the list while a card uses it: only marked as no longer current; without cards: gone.
            using (var f = new F_Grupy())
            {
                f.Show();
                f.LoadData("T16C");
                // T16C still has a card, so the only box is the confirmation, and the group is
                // only marked as no longer current (checked at the end).
                Assert.Equal(new[] { "Czy na pewno chcesz usunąć tą pozycje?" }, Answering(() => Call(f, "DeleteIt"), DialogResult.Yes));
                Exec($"DELETE FROM ewKartoteki WHERE UID='{card}'");
                f.LoadData("T16A");
                // Once the card is gone, T16A has no cards of this unit and is deleted outright.
                Assert.NotEmpty(Answering(() => Call(f, "DeleteIt"), DialogResult.Yes));
                f.Close();
            }
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT Aktualne FROM ewGrupy WHERE Grupa='T16C'")));
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM ewGrupy WHERE Grupa='T16A'")));
        }

        [Fact]
        public void HoldersAndLocationsAreAddedOnceEach()
        {
            using (var f = new F_Uzytkownicy_Add(string.Empty))
            {
                f.Show();
                // The text boxes are taken in the order of the form's Controls: symbol, name, then
                // person.
                var tb = f.Controls.OfType<gnCommonControls.gnTextBoxCtrl>().ToList();
                tb[0].Text = "T16U1";
                tb[1].Text = "Hala";
                // T16U1 was made by the constructor, so the symbol is refused with one box.
                Assert.Equal(new[] { "Taki symbol już istnieje" }, Answering(() => Call(f, "SaveData")));
                tb[0].Text = "T16U3";
                tb[2].Text = "Wiśniewski";
                Assert.Empty(Answering(() => Call(f, "SaveData")));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal("Wiśniewski", CommonInfo.ReturnSingleValueFromSQL("SELECT Osoba FROM ewUzytkownicy WHERE Uz='T16U3'"));
            // The same location name twice: the first save shows no box, the second one box, and
            // only one row stays in the unit.
            foreach (var (nazwa, boxes) in new[] { ("T16 Magazyn A", 0), ("T16 Magazyn A", 1) })
                using (var f = new F_Lokalizacja_Add(string.Empty))
                {
                    f.Show();
                    ((gnCommonControls.gnTextBoxCtrl)Field(f, "tbNazwa")).Text = nazwa;
                    Assert.Equal(boxes, Answering(() => Call(f, "SaveData")).Count);
                }
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM ewLokalizacja WHERE Lokalizacja='T16 Magazyn A' AND JK={JK}")));
        }

        [Fact]
        public void RenamingALocationLeavesTheSameNameOfAnotherUnit()
        {
            // A second unit, 9016 + 100, holds a location of the same name, which the rename must
            // leave alone.
            const short inna = JK + 100;
            Exec($"INSERT INTO ewLokalizacja (JK, Lokalizacja) VALUES ({JK}, 'T16 Hala'), ({inna}, 'T16 Hala')");
            using (var f = new F_Lokalizacja_Add("T16 Hala"))
            {
                f.Show();
                ((gnCommonControls.gnTextBoxCtrl)Field(f, "tbNazwa")).Text = "T16 Hala B";
                Assert.Empty(Answering(() => Call(f, "SaveData")));
            }
            Assert.Equal("T16 Hala B", CommonInfo.ReturnSingleValueFromSQL($"SELECT Lokalizacja FROM ewLokalizacja WHERE JK={JK}"));
            Assert.Equal("T16 Hala", CommonInfo.ReturnSingleValueFromSQL($"SELECT Lokalizacja FROM ewLokalizacja WHERE JK={inna}"));
        }

        [Fact]
        public void DocumentListIsExportedToCsvAsShown()
        {
            var card = Card("T16A", "WK020", "00000111", 3m);
            Doc(card, 1, 4, null, "T16U1");
            var csv = Path.Combine(Path.GetTempPath(), "braronix-dok-" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                using var f = new F_Dokumenty();
                f.Show();
                f.LoadData(Guid.Empty);
                // The save dialog is answered with the temporary file, and no other box may
                // appear.
                Assert.Empty(Answering(() => Call(f, "btnExportToCSV_Click", f, EventArgs.Empty), file: csv));
                f.Close();
                var wiersz = File.ReadAllLines(csv).Single(l => l.Contains("WK020"));
                Assert.Contains("D/1", wiersz);
            }
            finally
            {
                File.Delete(csv);
            }
        }

        [Fact]
        public void ParametersKeepTheMailSettingsTheStartReads()
        {
            // Reads a Mailing setting of BRARONIX, with an empty value when none is set.
            string Var(string name) => FormSettingStore.GetSysVarsText("BRARONIX", "Mailing", name, CommonInfo.ConnectionString, string.Empty);
            // The values before the test are kept, so the finally block can put them back.
            var przed = new[] { "Email", "SMTPPort" }.Select(Var).ToArray();
            try
            {
                using (var f = new F_Parametry())
                {
                    f.Show();
                    var boxes = (TextBox[])Field(f, "boxes");
                    boxes[0].Text = "biuro@firma.test";
                    boxes[2].Text = "abc";
                    // A port that isn't a number is refused with one box and leaves the stored
                    // port as it was.
                    Assert.Equal(new[] { "Port musi być liczbą" }, Answering(() => Call(f, "SaveData")));
                    Assert.Equal(przed[1], Var("SMTPPort"));
                    boxes[2].Text = "587";
                    Assert.Empty(Answering(() => Call(f, "SaveData")));
                }
                Assert.Equal("biuro@firma.test", Var("Email"));
                // A new window must read the saved port back, as the program's start does.
                using (var f = new F_Parametry())
                    Assert.Equal("587", ((TextBox[])Field(f, "boxes"))[2].Text);
            }
            finally
            {
                FormSettingStore.SetSysVarsText("BRARONIX", "Mailing", "Email", "", CommonInfo.ConnectionString, przed[0]);
                FormSettingStore.SetSysVarsText("BRARONIX", "Mailing", "SMTPPort", "", CommonInfo.ConnectionString, przed[1]);
            }
        }

        [Fact]
        public void HoldersStockMenuSavesItsReportAsPdf()
        {
            // The window proposes the first holder (the stand-in sorts the list's empty row last).
            Doc(Card("T16A", "WK014", "00000097", 30m), 1, 2, null, "T16U1", "2025-03-01");
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            var boxes = new List<string>();
            var text = SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Call(main, "mnuZestawienia_StanWypUzytk_Click", main, EventArgs.Empty), Path.Combine(Path.GetTempPath(), "braronix_uz.pdf"), boxes);
            // The window proposes a holder, so the menu must run to a PDF without any box.
            Assert.Empty(boxes);
            Assert.Contains("WK014", text);
        }

        /// <summary>A new item made through the card window as the list opens it: its proposals taken, the name typed, saved.</summary>
        static Guid NewItem(string nazwa)
        {
            // The unit of measure szt is added only if it is missing, so repeated calls leave one
            // row.
            Exec("INSERT INTO tslJednostkaMiary (JM) SELECT 'szt' WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            using var f = new F_KartWyp_Add(Guid.Empty);
            f.Show();
            ((Control)Field(f, "tbNazwa")).Text = nazwa;
            ((ComboBox)Field(f, "cbGrupa")).SelectedValue = "T16A";
            ((ComboBox)Field(f, "cbJM")).SelectedValue = "szt";
            // The proposed symbol and barcode are kept; the save must raise no box and close the
            // window with OK, and CurrUID then holds the new card.
            Assert.Empty(Answering(() => Call(f, "SaveData")));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            return f.CurrUID;
        }

        [Fact]
        public void ItemCardWindowSavesANewItemAndTheNextOne()
        {
            // The register is empty: the first item's proposals are made over no item at all.
            NewItem("Szlifierka");
            NewItem("Frezarka");
            var cards = CommonInfo.OpenSQLDataTable($"SELECT KodKresk, Opis, Ilosc FROM ewKartoteki WHERE JK={JK} ORDER BY KodKresk").AsEnumerable();
            Assert.Equal(new[] { "00000001", "00000002" }, cards.Select(r => (string)r["KodKresk"]));
            Assert.Equal(new[] { "Szlifierka", "Frezarka" }, cards.Select(r => (string)r["Opis"]));
            Assert.All(cards, r => Assert.Equal(0m, Convert.ToDecimal(r["Ilosc"])));
        }

        [Fact]
        public void NewItemKeepsThePriceTyped()
        {
            Exec("INSERT INTO tslJednostkaMiary (JM) SELECT 'szt' WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            using var f = new F_KartWyp_Add(Guid.Empty);
            f.Show();
            ((Control)Field(f, "tbNazwa")).Text = "Młot";
            ((ComboBox)Field(f, "cbGrupa")).SelectedValue = "T16A";
            ((ComboBox)Field(f, "cbJM")).SelectedValue = "szt";
            ((Control)Field(f, "tbCena")).Text = "12";
            Assert.Empty(Answering(() => Call(f, "SaveData")));
            Assert.Equal(12m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($"SELECT Cena FROM ewKartoteki WHERE UID='{f.CurrUID}'")));
        }

        [Fact]
        public void NewItemIsOfferedTheBarcodeAfterAThirteenDigitEan()
        {
            // The highest barcode has thirteen digits, so the next one is that number plus one,
            // still thirteen digits, not the eight-digit 00000134.
            Card("T16A", "WK033", "00000133", 1m);
            Card("T16A", "WK034", "2000000000015", 1m);
            using var f = new F_KartWyp_Add(Guid.Empty);
            f.Show();
            Assert.Equal("2000000000016", ((Control)Field(f, "tbKodKreskowy")).Text);
            f.Close();
        }

        /// <summary>A new document of the type given for the card, as the document list opens it: the window set up, then set.</summary>
        static List<string> Document(EWDocuments typ, Guid card, Action<F_Dokumenty_Add> set)
        {
            // Guid.Empty opens a new document of the given type for the card; DoEvents lets the
            // load fill the lists before set changes them.
            using var f = new F_Dokumenty_Add(Guid.Empty, (byte)typ) { UIDKartoteka = card };
            f.Show();
            Application.DoEvents();
            set(f);
            return Answering(() => Call(f, "SaveData", false));
        }

        /// <summary>The card's stock per holder today, as the reports count it (ew_StanUz).</summary>
        static IEnumerable<(string, decimal)> Stock(Guid card) => CommonInfo.OpenSQLDataTable($"SELECT uz, ilosc FROM ew_StanUz({JK}, '2099-12-31') WHERE uid_kartoteka='{card}' ORDER BY uz").AsEnumerable()
            .Select(r => ((string)r["uz"], Convert.ToDecimal(r["ilosc"])));

        [Fact]
        public void MoveBetweenHoldersSavesItsDestination()
        {
            var card = Card("T16A", "WK031", "00000131", 5m);
            Doc(card, 1, 4, null, "T16U2");
            Assert.Empty(Document(EWDocuments.ZmianaMiejsca, card, f =>
            {
                // The window proposes T16U2, which holds the card's 4 pieces, as the source.
                Assert.Equal("T16U2", ((ComboBox)Field(f, "cbUzytkownik")).SelectedValue);
                ((ComboBox)Field(f, "cbUzytkDokad")).SelectedValue = "T16U1";
                ((Control)Field(f, "tbIlosc")).Text = "2";
            }));
            var move = CommonInfo.OpenSQLDataTable($"SELECT Uz_Skad, Uz_Dokad, Ilosc FROM ewDokumenty WHERE UID_Kartoteka='{card}' AND TypOperacji=3").AsEnumerable().Single();
            Assert.Equal(("T16U2", "T16U1", 2), ((string)move["Uz_Skad"], (string)move["Uz_Dokad"], Convert.ToInt32(move["Ilosc"])));
            // After moving 2 of the 4 pieces, each holder holds 2.
            Assert.Equal(new[] { ("T16U1", 2m), ("T16U2", 2m) }, Stock(card));
        }

        [Fact]
        public void ReceiptOfAnExistingItemNobodyHoldsOffersEveryHolder()
        {
            // Made through the card window, which leaves the price to the column's default.
            var card = NewItem("Wiertarka");
            using var f = new F_Dokumenty_Add(Guid.Empty, (byte)EWDocuments.PrzychodKart) { UIDKartoteka = card };
            f.Show();
            Application.DoEvents();
            var holders = (ComboBox)Field(f, "cbUzytkownik");
            // Holders are filtered by the T16 prefix, since the list may hold holders from outside
            // these tests.
            Assert.Equal(new[] { "T16U1", "T16U2" }, ((DataTable)holders.DataSource).AsEnumerable().Select(r => (string)r["Uz"]).Where(x => x.StartsWith("T16")));
            // The first is proposed; the receipt is saved to it (its quantity check counts the stock of a holder with no document).
            Assert.Equal("T16U1", holders.SelectedValue);
            ((Control)Field(f, "tbIlosc")).Text = "4";
            Assert.Empty(Answering(() => Call(f, "SaveData", false)));
            Assert.Equal(new[] { ("T16U1", 4m) }, Stock(card));
        }
    }
}
