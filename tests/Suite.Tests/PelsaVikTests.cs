/*
 * Runs the warehouse-label program's forms against a real database. It covers barcode decoding by
 * mask, the pallet list, the quantity prompt, the on-screen keyboards, product and logistic label
 * printing, the settings dialog with its scale test, and the HTML template editor. All tests share
 * one Baza fixture, which resets the pelsavik database once, points the static CommonInfo
 * connection at it and swaps in a private settings file. For that reason the tests run one at a
 * time, and they depend on the state that CommonInfo and the database carry from one test to the
 * next. Private fields and methods of the forms are reached by reflection, and modal boxes are
 * answered by the Odpowiadaj timer, whose collected texts the tests assert or print on failure.
 */
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using PelsaVik;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// Puts every class marked [Collection("PelsaVik")] under one Baza instance and turns off
    /// parallel runs. This is needed because the tests change static CommonInfo and
    /// FormSettingStore values and share one database. xUnit creates Baza before the first test of
    /// the collection and disposes it after the last.
    /// </summary>
    [CollectionDefinition("PelsaVik", DisableParallelization = true)]
    public class PelsaVikCollection : ICollectionFixture<PelsaVikTests.Baza>
    {
    }

    /// <summary>012 PelsaVik (warehouse labels): the scanner mask of the main window and the pallet list, on the database stand-in.</summary>
    [Collection("PelsaVik")]
    public class PelsaVikTests
    {
        /// <summary>A database of its own (pelsavik), made from db/*.sql, as the admin login.</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Holds the settings file path that was in force before the fixture swapped it, so
            /// Dispose can put it back.
            /// </summary>
            readonly string ustawienia = FormSettingStore.SettingsFile;

            /// <summary>
            /// Order matters here: the settings file is swapped first, then the database is
            /// rebuilt, and only then is the connection opened and the admin login set. That way
            /// every later form reads and writes only this fixture's files and database.
            /// </summary>
            public Baza()
            {
                // A settings file of the class's own: test hosts running side by side write the shared one at once.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "pelsavik-" + Guid.NewGuid().ToString("N") + ".settings.xml");
                // Walks up from the test binaries to the first folder holding Suite.sln. The base
                // directory must lie under that folder, or Parent runs out and the loop fails.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // Runs the database setup script with --reset from the repository root, and
                // SUITE_DB chooses which database it builds. WaitForExit makes the constructor
                // block until the script ends, so no test starts on a half-built database.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "pelsavik";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // The catalog named here must be the same database the script just reset.
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=pelsavik;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
            }

            /// <summary>
            /// Undoes the constructor: it closes the shared connection if one exists, deletes the
            /// temporary settings file and restores the earlier path.
            /// </summary>
            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
                FormSettingStore.SettingsFile = ustawienia;
            }
        }

        /// <summary>
        /// Builds a main window with an empty argument list and sets its barcode mask directly
        /// through reflection, so decoding tests need no saved settings. The caller owns the form
        /// and disposes it.
        /// </summary>
        static F_Main MainWithMask(string mask)
        {
            var f = new F_Main(new string[0]);
            typeof(F_Main).GetProperty("GetMaskaKodu").SetValue(f, mask);
            return f;
        }

        /// <summary>
        /// Traces the mask "(01)&lt;KO13&gt;&lt;WO1&gt;/&lt;NP5&gt;" over
        /// "(01)59012345678901/00042". "(01)" must match as written, KO13 takes the next 13
        /// characters "5901234567890", WO1 takes "1", "/" matches, and NP5 takes "00042". The mask
        /// has no KK token, so KodKreskowy stays null.
        /// </summary>
        [Fact]
        public void DecodeIt_CutsTheCodesOutByTheMask()
        {
            using var f = MainWithMask("(01)<KO13><WO1>/<NP5>");
            var d = f.DecodeIt("(01)59012345678901/00042");
            Assert.False(d.BladDekodowania);
            Assert.Equal("5901234567890", d.KodKreskowyOpZb);
            Assert.Equal("1", d.WersjaOpZb);
            Assert.Null(d.KodKreskowy);
        }

        /// <summary>
        /// Each input breaks the same mask in one way: NP5 gets only 4 characters, one character is
        /// left over, or the fixed "(01)" does not match. Each case must set BladDekodowania rather
        /// than return partial codes.
        /// </summary>
        [Theory]
        [InlineData("(01)59012345678901/0004")]    // too short for the batch
        [InlineData("(01)59012345678901/000421")]  // one character too many
        [InlineData("(02)59012345678901/00042")]   // the fixed text differs
        public void DecodeIt_FlagsACodeThatDoesNotFitTheMask(string code)
        {
            using var f = MainWithMask("(01)<KO13><WO1>/<NP5>");
            Assert.True(f.DecodeIt(code).BladDekodowania);
        }

        /// <summary>
        /// The date token consumes six characters whatever its letters are. In
        /// "2612315901234567890" it takes "261231", which leaves exactly 13 characters for KK13.
        /// </summary>
        [Fact]
        public void DecodeIt_DateTokenTakesSixCharacters()
        {
            using var f = MainWithMask("<TPYYMMDD><KK13>");
            var d = f.DecodeIt("2612315901234567890");
            Assert.False(d.BladDekodowania);
            Assert.Equal("5901234567890", d.KodKreskowy);
        }

        /// <summary>
        /// Reads the form's private dgMain grid. A wrong field name makes GetField return null, and
        /// the call then throws.
        /// </summary>
        static DataGridView Grid(Form f) => (DataGridView)f.GetType().GetField("dgMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        [Fact]
        public void PalletList_ShowsThePalletsOfTheDayAndDeletesOne()
        {
            // Empties the pallet and document tables first so that the row counts are exact. The
            // unit row is inserted only if it is absent, because the fixture's database lives
            // across tests.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDokMagSzczPal; DELETE FROM tblDokMagSzcz; DELETE FROM tblDokMag; DELETE FROM tblKartOp WHERE Indeks='PAL-1'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM) VALUES (1, 'PAL-1', 'Towar paletowy', 'szt')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, NrDokum, DataWystawienia, Uzytkownik) VALUES (1, 'PW 1/2026', '20260105', 'admin')");
            // MAX(ID) picks the row just inserted, which holds only because the tests run one at a
            // time.
            int idDok = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, WK, Indeks, Ilosc) VALUES ({idDok}, 1, 'PAL-1', 96)");
            int idPoz = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMagSzcz"));
            // Three pallets of one line: two are dated on the day the form opens with and one is
            // dated a day later. The list must filter by day, so 2 rows are expected.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzczPal (IDPozDok, NrPalety, Ilosc, Data) VALUES ({idPoz}, 1, 48, '20260105'), ({idPoz}, 2, 48, '20260105'), ({idPoz}, 3, 48, '20260106')");

            using var f = new F_ListaPalet(new DateTime(2026, 1, 5));
            // Show and DoEvents let the form's load run and fill the grid before its rows are
            // counted.
            f.Show();
            Application.DoEvents();
            var dg = Grid(f);
            Assert.Equal(2, dg.Rows.Count);

            // Delete goes through the adapter's DeleteCommand, as DeleteIt does after the question.
            var bs = (BindingSource)typeof(F_ListaPalet).GetField("bs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            // Removing the current row through the BindingSource marks the second row as deleted.
            // SaveIt(-1) then writes it to the table, leaving 1 grid row and 2 of the 3 rows in
            // tblDokMagSzczPal.
            bs.Position = 1;
            bs.RemoveCurrent();
            typeof(F_ListaPalet).GetMethod("SaveIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { -1 });
            Assert.Equal(1, Grid(f).Rows.Count);
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDokMagSzczPal")));
        }

        [Fact]
        public void PalletList_RowRepaintedAloneKeepsTheColourOfItsIndex()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            // The pallets here are dated on another day than those of the previous test, so the
            // form for this day sees only these three and no DELETE is needed.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM) VALUES (1, 'PAL-A', 'Towar A', 'szt'), (1, 'PAL-B', 'Towar B', 'szt')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, NrDokum, DataWystawienia, Uzytkownik) VALUES (1, 'PW 2/2026', '20260107', 'admin')");
            int idDok = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, WK, Indeks, Ilosc) VALUES ({idDok}, 1, 'PAL-A', 96), ({idDok}, 1, 'PAL-B', 48)");
            // The two position IDs are looked up by index rather than by MAX(ID), because both
            // lines are inserted by one INSERT.
            int idA = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM tblDokMagSzcz WHERE ID_DokMag={idDok} AND Indeks='PAL-A'"));
            int idB = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM tblDokMagSzcz WHERE ID_DokMag={idDok} AND Indeks='PAL-B'"));
            // Pallets A1, A2 and B1 give grid rows A, A and B in that order.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzczPal (IDPozDok, NrPalety, Ilosc, Data) VALUES ({idA}, 1, 48, '20260107'), ({idA}, 2, 48, '20260107'), ({idB}, 1, 48, '20260107')");

            using var f = new F_ListaPalet(new DateTime(2026, 1, 7));
            f.Show();
            Application.DoEvents();
            var dg = Grid(f);
            dg.Refresh(); // A, A, B: white, white, blue, the last row painted last
            // then the second row alone, as Windows repaints the rows a selection change invalidates
            using var g = dg.CreateGraphics();
            // Repaints row 1 alone by calling the protected OnRowPrePaint with arguments for that
            // row only. If the colour were taken from the row painted just before, row 1 would now
            // pick up B's blue, so all three colours are checked afterwards.
            var r = dg.GetRowDisplayRectangle(1, true);
            typeof(DataGridView).GetMethod("OnRowPrePaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dg, new object[] { new DataGridViewRowPrePaintEventArgs(dg, g, r, r, 1, dg.Rows[1].State, string.Empty, dg.Rows[1].InheritedStyle, false, false) });
            Assert.Equal(new[] { SystemColors.Window, SystemColors.Window, Color.LightSkyBlue }, dg.Rows.Cast<DataGridViewRow>().Select(x => x.DefaultCellStyle.BackColor));
        }

        /// <summary>
        /// Pressing plus four times from 2 would reach 6, but the value stops at the stock of 5.
        /// Pressing minus seven times from 5 would reach -2, but it stops at 0. Typing 3 and
        /// pressing Save then gives OK with 3.
        /// </summary>
        [Fact]
        public void QuantityPrompt_PlusStopsAtTheStockAndMinusAtZero()
        {
            // As the label screens ask for a quantity: default 2 of a stock of 5, whole pieces, no negatives, no scale.
            using var f = new F_PodajIlosc(2m, 5m, 0, false, false);
            f.Show();
            for (int i = 0; i < 4; i++) Pole<Button>(f, "btnIloscPlus").PerformClick();
            Assert.Equal(5m, f.PodajIlosc);
            for (int i = 0; i < 7; i++) Pole<Button>(f, "btnIloscMinus").PerformClick();
            Assert.Equal(0m, f.PodajIlosc);
            Pole<TextBox>(f, "tbIlosc").Text = "3";
            Pole<Button>(f, "btnSave").PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(3m, f.PodajIlosc);
        }

        /// <summary>
        /// The key sequence is 5, 9, Shift, a, ←, 0. The arrow removes the letter typed after
        /// Shift, so the field ends as "590". OK then closes the keyboard, which FindFormOpen no
        /// longer finds.
        /// </summary>
        [Fact]
        public void OnScreenKeyboard_OpensOnADoubleClickOfTheCodeAndTypesIntoIt()
        {
            using var main = MainWithMask("<KK13>");
            // The label screen asks its main window whether to use the on-screen keyboard. That is
            // why the flag is set on main and main is linked through the private frmMain field.
            typeof(F_Main).GetProperty("UseOnScreenKbd").SetValue(main, true);
            using var f = new F_StworzEtykiete();
            typeof(F_StworzEtykiete).GetField("frmMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, main);
            f.Show();
            var kod = Pole<TextBox>(f, "tbKod");
            kod.Text = string.Empty;
            // The double-click handler is called directly, with null for its mouse arguments.
            typeof(F_StworzEtykiete).GetMethod("tbKod_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { kod, null });
            var kbd = CommonInfo.FindFormOpen<F_Keyboard>();
            Assert.NotNull(kbd);
            foreach (var key in new[] { "5", "9", "Shift", "a", "←", "0" })
                kbd.Controls.OfType<Button>().Single(b => b.Text == key).PerformClick();
            Assert.Equal("590", kod.Text);
            kbd.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            Assert.Null(CommonInfo.FindFormOpen<F_Keyboard>());
        }

        [Fact]
        public void OnScreenNumPad_OpensOnADoubleClickOfTheQuantityAndTypesIntoIt()
        {
            // The quantity prompt with the on-screen keyboard on; the double-click on the field points at it, so the prompt is
            // the window in front when the pad opens, and the pad types there (user32 stand-in, stubs/User32).
            using var f = new F_PodajIlosc(0m, -1m, 2, false, true);
            // The test host runs a shadow copy of lanroVio.dll (with its .config) and Mono looks for the library beside it.
            var kopia = Path.Combine(Path.GetDirectoryName(typeof(F_NumPad).Assembly.Location), "libuser32.so");
            // Copies the native library beside the shadow-copied assembly only when it is not
            // already there, so later runs reuse it.
            if (!File.Exists(kopia)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libuser32.so"), kopia);
            try
            {
                // The cursor is placed inside the quantity field and pending messages run before
                // the double-click handler. This way the prompt is the window in front when the
                // pad opens.
                f.Show();
                var ilosc = Pole<TextBox>(f, "tbIlosc");
                ilosc.Text = string.Empty;
                Cursor.Position = ilosc.PointToScreen(new Point(5, 5));
                Application.DoEvents();
                typeof(F_PodajIlosc).GetMethod("tbIlosc_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { ilosc, EventArgs.Empty });
                var pad = CommonInfo.FindFormOpen<F_NumPad>();
                Assert.NotNull(pad);
                Application.DoEvents();
                foreach (var key in new[] { "1", "2", "< Kasuj", "5", ",", "7" })
                    pad.Controls.OfType<Button>().Single(b => b.Text == key).PerformClick();
                Assert.Equal("15,7", ilosc.Text);
                pad.Controls.OfType<Button>().Single(b => b.Text == "Zatwierdź").PerformClick();
                Assert.Null(CommonInfo.FindFormOpen<F_NumPad>());
            }
            finally
            {
                // Closes the pad if an assertion failed while it was open, so no stray window is
                // left for later tests.
                CommonInfo.FindFormOpen<F_NumPad>()?.Close();
            }
        }

        /// <summary>
        /// Reads any private instance field of an object by name and casts it to T. A wrong name
        /// makes GetField return null, and GetValue then throws.
        /// </summary>
        static T Pole<T>(object f, string name) => (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        /// <summary>The label screen with the product ETK-1 found by its EAN and the template Paleta chosen.</summary>
        static F_StworzEtykiete EtykietaTowaru(F_Main main)
        {
            // CommonInfo.ModuleName is static and stays set for the tests that run afterwards.
            CommonInfo.ModuleName = "PELSAVIK";
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            // ETK-1 is deleted and inserted again so every caller starts from the same row: EAN
            // 5901234123457, 12 per layer and 4 layers per pallet.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKartOp WHERE Indeks='ETK-1'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, KodKreskowy, OpZb_IloscNaWarstwie, OpZb_IloscWarstwNaPal, DniWaznosciTowaru) " +
                                          "VALUES (1, 'ETK-1', 'Mleko 2%', 'szt', '5901234123457', 12, 4, 10)");
            // Old .prn files beside the template are removed, so the to-file test can list exactly
            // the files its own print made.
            foreach (var prn in Directory.GetFiles(CommonInfo.GetFilesPath("Wydruki", "PELSAVIK", "Etykiety"), "*.prn")) File.Delete(prn);
            // The label template shipped beside the program (Pliki/Wydruki/PELSAVIK/Etykiety/Paleta.epl).

            var f = new F_StworzEtykiete();
            typeof(F_StworzEtykiete).GetField("frmMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, main);
            f.Show();
            Application.DoEvents();
            Pole<TextBox>(f, "tbKod").Text = "5901234123457";
            // SearchIt(true) looks up the EAN and puts the product's Indeks into tbKod, which is
            // checked before the template is chosen by name.
            typeof(F_StworzEtykiete).GetMethod("SearchIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { true });
            Assert.Equal("ETK-1", Pole<TextBox>(f, "tbKod").Text);
            Pole<ComboBox>(f, "cbLabels").Text = "Paleta";
            // The form is returned shown and undisposed, and the caller's using disposes it.
            return f;
        }

        [Fact]
        public void ProductLabel_FindsTheProductByEanAndSendsTheFilledTemplateToThePrinter()
        {
            // Each print test points LABEL_PRINTER_DIR at its own emptied temporary folder, so any
            // job found afterwards comes from this test alone.
            var printers = Path.Combine(Path.GetTempPath(), "pelsavik-labels");
            if (Directory.Exists(printers)) Directory.Delete(printers, true);
            Environment.SetEnvironmentVariable("LABEL_PRINTER_DIR", printers);

            using var main = MainWithMask("<KK13>");
            using var f = EtykietaTowaru(main);
            // The printer list holds the installed printers (none here): one is added as if it were installed.
            var printer = Pole<ComboBox>(f, "cbPrinters");
            // Items.Add returns the new index, so the added printer is selected in the same step.
            printer.SelectedIndex = printer.Items.Add("Zebra test");
            Pole<TextBox>(f, "tbNrPartii").Text = "77";
            typeof(F_StworzEtykiete).GetMethod("PrintIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { false });

            // A job is a .prn file in a subfolder named after the printer. Single also proves that
            // exactly one copy went out.
            var job = Directory.GetFiles(Path.Combine(printers, "Zebra test"), "*.prn").Single();
            var text = File.ReadAllText(job);
            Assert.Contains("\"Mleko 2%\"", text);
            Assert.Contains("\"5901234123457\"", text);
            // The expected text pairs 48, which is 12 per layer times 4 layers, padded to six
            // digits, with the batch 77 padded to eight digits.
            Assert.Contains("\"000048 00000077\"", text);
        }

        [Fact]
        public void ProductLabel_WithNoPrinterPrintsNothingAndToFileWritesAPrnFileACopy()
        {
            var boxes = new List<string>();
            // Answers every box during this test. The collected texts are compared exactly, so any
            // extra box fails the test.
            using var timer = Odpowiadaj(boxes);
            using var main = MainWithMask("<KK13>");
            using var f = EtykietaTowaru(main);
            var printer = Pole<ComboBox>(f, "cbPrinters");
            // Both the index and the text are cleared, so no printer name is left in the box.
            printer.SelectedIndex = -1;
            printer.Text = string.Empty;
            var nrPalety = Pole<TextBox>(f, "tbNrPalety");
            nrPalety.Text = "5";
            var print = typeof(F_StworzEtykiete).GetMethod("PrintIt", BindingFlags.NonPublic | BindingFlags.Instance);
            print.Invoke(f, new object[] { false });
            // With no printer, the print stops at this one box and the pallet number stays at 5.
            Assert.Equal(new[] { "Nie wybrano drukarki do wydruku etykiety" }, boxes);
            Assert.Equal("5", nrPalety.Text);

            // "Do pliku", two copies: Paleta.prn and Paleta1.prn beside the template, and the pallet number goes on by one.
            printer.SelectedIndex = printer.Items.Add("Zebra test");
            // With "Do pliku" checked, the print writes beside the template and not into the
            // printer folder, and the second copy gets the suffix 1. The final box names the last
            // file written. The pallet number moves from 5 to 6, so it advances once for the
            // print, not once per copy.
            Pole<CheckBox>(f, "chbDoPliku").Checked = true;
            Pole<NumericUpDown>(f, "nudIleKopii").Value = 2;
            print.Invoke(f, new object[] { false });
            var dir = CommonInfo.GetFilesPath("Wydruki", "PELSAVIK", "Etykiety");
            Assert.Equal(new[] { "Paleta.prn", "Paleta1.prn" }, Directory.GetFiles(dir, "*.prn").Select(Path.GetFileName).OrderBy(x => x));
            Assert.Contains("\"Mleko 2%\"", File.ReadAllText(Path.Combine(dir, "Paleta1.prn")));
            Assert.Equal("Wydrukowano do pliku: " + Path.Combine(dir, "Paleta1.prn"), boxes.Last());
            Assert.Equal("6", nrPalety.Text);
        }

        /// <summary>Answers every modal box with OK, keeping its text, until disposed (zanimOK: what the user does before OK).</summary>
        static System.Windows.Forms.Timer Odpowiadaj(List<string> boxes, Action zanimOK = null)
        {
            // A Windows Forms timer ticks on the UI thread, and it also ticks inside the message
            // loop of a modal dialog. So a test that is blocked in ShowDialog or in a message box
            // still gets the box answered within about 100 ms.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                List<Form> otwarte;
                // Copied under the lock Mono's Application takes while a form of another thread comes or goes.
                lock (Application.OpenForms) otwarte = Application.OpenForms.Cast<Form>().ToList();
                // Only visible modal forms that belong to this thread are answered. InvokeRequired
                // screens out forms owned by other threads, which this thread must not touch.
                foreach (var box in otwarte.Where(b => b.Visible && b.Modal && !b.InvokeRequired))
                {
                    // msgbox_text is the text field of Mono's message box form; any other dialog
                    // is recorded by its caption. zanimOK runs once per box before the box closes,
                    // so a test can change what the code reads after OK.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    zanimOK?.Invoke();
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            // Returned already running. The caller ends the answering by disposing or stopping it.
            return timer;
        }

        /// <summary>Settings, Lokalne tab: warehouse, default customer and barcode mask typed, then Zapisz.</summary>
        static (F_Parametry f, List<string> boxes) Ustawienia(string klient, string maska, Action<F_Parametry> teZmiany = null)
        {
            // Seeds warehouse 1, customer 700 and a document code for warehouse 1, each only if
            // absent, because several tests call this against the same database.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 1, 'Główny' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Rodzaj, Aktualny) SELECT 700, 'Odbiorca Sp. z o.o.', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=700)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa) SELECT 1, 1, 'WZ', 'Wydanie zewnętrzne' WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1)");
            var boxes = new List<string>();
            // This timer lives only until Ustawienia returns. It answers the boxes that SaveIt
            // raises and none afterwards.
            using var timer = Odpowiadaj(boxes);
            var f = new F_Parametry();
            f.Show();
            Application.DoEvents();
            Pole<TabControl>(f, "tabCtrl").SelectedTab = Pole<TabPage>(f, "tabLokalne");
            Application.DoEvents();
            Pole<Control>(f, "tbMagazyn").Text = "1";
            // OtworzKodyDok fills the document-code list for the warehouse typed above. Without
            // this call there would be no item at index 0 to select.
            typeof(F_Parametry).GetMethod("OtworzKodyDok", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            Pole<ComboBox>(f, "cbKodDok").SelectedIndex = 0;
            Pole<Control>(f, "tbIDPlatnika").Text = klient;
            Pole<Control>(f, "tbMaskaKodu").Text = maska;
            // Extra changes run after the common fields are filled and before SaveIt, so
            // everything is saved together.
            teZmiany?.Invoke(f);
            typeof(F_Parametry).GetMethod("SaveIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            Application.DoEvents();
            // The form is returned undisposed with its DialogResult. OK means SaveIt accepted and
            // stored the values; otherwise boxes holds the reason.
            return (f, boxes);
        }

        [Fact]
        public void Settings_SaveTheBarcodeMaskTheMainWindowDecodesWith()
        {
            var (f, boxes) = Ustawienia("700", "(01)<KO13>");
            // The box texts serve as the failure message, so a refused save shows why it was
            // refused.
            using (f)
                Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", boxes));
            // As the main window does after its settings dialog says OK.
            using var main = new F_Main(new string[0]);
            // A fresh main window reads the mask through LoadSettings, which proves the mask was
            // stored. It then decodes "(01)5901234567890": "(01)" matches and KO13 takes the 13
            // digits.
            typeof(F_Main).GetMethod("LoadSettings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            Assert.Equal("(01)<KO13>", main.GetMaskaKodu);
            Assert.Equal("5901234567890", main.DecodeIt("(01)5901234567890").KodKreskowyOpZb);
        }

        [Fact]
        public void Settings_MailTabSavesTheSmtpServerAndAccountThatShowAgainOnTheNextOpening()
        {
            CommonInfo.ModuleName = "PELSAVIK";
            // Switches the settings form to its mail tab and handles pending messages so that the
            // tab's fields are ready.
            void Poczta(F_Parametry p)
            {
                Pole<TabControl>(p, "tabCtrl").SelectedTab = Pole<TabPage>(p, "tabMailing");
                Application.DoEvents();
            }
            var (f, boxes) = Ustawienia("700", "<KK13>", p =>
            {
                Poczta(p);
                Pole<Control>(p, "tbEMail").Text = "magazyn@example.com";
                Pole<Control>(p, "tbSMTPSerwer").Text = "localhost";
                Pole<Control>(p, "tbSMTPPort").Text = "2525";
                Pole<CheckBox>(p, "chbReqAuth").Checked = true;
                Pole<Control>(p, "tbSMTPAccount").Text = "magazyn";
                Pole<Control>(p, "tbSMTPPassword").Text = "tajne";
            });
            using (f)
                Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", boxes));
            // The port is read back from the system variables of module PELSAVIK, section Mailing,
            // with an empty default.
            Assert.Equal("2525", FormSettingStore.GetSysVarsText("PELSAVIK", "Mailing", "SMTPPort", CommonInfo.ConnectionString, string.Empty));

            // A second, fresh settings form must load all six mail values back into its fields.
            using var g = new F_Parametry();
            g.Show();
            Application.DoEvents();
            Poczta(g);
            Assert.Equal("magazyn@example.com|localhost|2525|True|magazyn|tajne", string.Join("|", Pole<Control>(g, "tbEMail").Text, Pole<Control>(g, "tbSMTPSerwer").Text,
                Pole<Control>(g, "tbSMTPPort").Text, Pole<CheckBox>(g, "chbReqAuth").Checked, Pole<Control>(g, "tbSMTPAccount").Text, Pole<Control>(g, "tbSMTPPassword").Text));
        }

        [Fact]
        public void Settings_WithAnUnknownDefaultCustomerSaveNothing()
        {
            // Customer 99999 was never seeded, so SaveIt must refuse with a box about an invalid
            // payer ID. The mask "<KK8>" must then not reach the settings that LoadSettings reads.
            var (f, boxes) = Ustawienia("99999", "<KK8>");
            using (f)
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            Assert.True(boxes.Any(b => b.Contains("Nieprawidłowy ID płatnika")), string.Join(" | ", boxes));
            using var main = new F_Main(new string[0]);
            typeof(F_Main).GetMethod("LoadSettings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            Assert.NotEqual("<KK8>", main.GetMaskaKodu);
        }

        /// <summary>
        /// The scale stand-in (stubs/Scale) on a pseudo-terminal linked as WAGA in the working folder, the port the settings
        /// name; what lies on it is the number in the file.
        /// </summary>
        static Process Waga(string plik)
        {
            // Mono's serial port opens a pseudo-terminal only with the preload library of stubs/FiscalPrinter (ptymodem.c).
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem.so"), "Run the tests with LD_PRELOAD=<repo>/stubs/FiscalPrinter/bin/Debug/libptymodem.so");
            // Walks up to the repository root in the same way as Baza does.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            // Starts the Scale program under mono with two paths: the WAGA link in the current
            // directory, and the file whose number it reports as the weight. Rewriting that file
            // changes the weight.
            var p = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs/Scale/bin/Debug/Scale.exe")}\" \"{Path.Combine(Environment.CurrentDirectory, "WAGA")}\" \"{plik}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the program prints its first line, so the port exists before the
            // settings try to open it.
            p.StandardOutput.ReadLine();
            return p;
        }

        [Fact]
        public void Scale_TestedInTheSettingsWeighsTheQuantityOfThePrompt()
        {
            string plik = Path.GetTempFileName();
            File.WriteAllText(plik, "1.250");
            // A store for the global app settings, used to check what Zapisz wrote and to reset it
            // in finally.
            var ustawienia = new FormSettingStore();
            using var waga = Waga(plik);
            try
            {
                // Settings, Lokalne tab: the scale's port chosen and tested (the test turns "use the scale" on), then Zapisz.
                string status = null;
                // The scale test is pressed before Zapisz, and its status is captured, because the
                // test is what turns "use the scale" on. The status must contain the ENQ reply and
                // the weight 1.250.
                var (f, boxes) = Ustawienia("700", "<KK13>", p =>
                {
                    Pole<ComboBox>(p, "cbCOMPortsScale").Text = "WAGA";
                    Pole<Button>(p, "btnScaleTest").PerformClick();
                    status = Pole<TextBox>(p, "tbScaleSts").Text;
                });
                using (f)
                    Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", boxes));
                Assert.Contains("prawidłową odpowiedż ENQ", status);
                Assert.Contains("1.250", status);
                // Zapisz must have stored the scale as on ("T") and its port as WAGA.
                Assert.Equal("T", ustawienia.GetGlobalAppSettingValue("UseScale"));
                Assert.Equal("WAGA", ustawienia.GetGlobalAppSettingValue("ScalePort"));

                // The quantity prompt with the scale: Waga reads what lies on it, to the unit's three decimals.
                File.WriteAllText(plik, "2.375");
                // Opens the prompt in its scale mode with three decimals, so the rewritten weight
                // 2.375 comes through without rounding.
                using var q = new F_PodajIlosc(0m, -1m, 3, false, false, true);
                q.Show();
                Pole<Button>(q, "btnWeight").PerformClick();
                Assert.Equal(2.375m, q.PodajIlosc);
            }
            finally
            {
                // The process and both settings are reset even when an assertion fails, so later
                // tests find the scale off.
                waga.Kill();
                ustawienia.SetGlobalAppSettingValue("UseScale", "N");
                ustawienia.SetGlobalAppSettingValue("ScalePort", string.Empty);
                File.Delete(plik);
            }
        }

        [Fact]
        public void Scale_DifferenceWeighingTakesTheSecondWeightOffTheFirst()
        {
            string plik = Path.GetTempFileName();
            File.WriteAllText(plik, "1.250");
            var ustawienia = new FormSettingStore();
            using var waga = Waga(plik);
            try
            {
                // Settings, Lokalne tab: the scale on WAGA with "ważenie różnicowe" ticked, then Zapisz.
                var (f, boxes) = Ustawienia("700", "<KK13>", p =>
                {
                    Pole<ComboBox>(p, "cbCOMPortsScale").Text = "WAGA";
                    Pole<CheckBox>(p, "chbUzyjWagi").Checked = true;
                    Pole<CheckBox>(p, "chbWagaRozn").Checked = true;
                });
                using (f)
                    Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", boxes));

                // 1.250 kg weighed; at the prompt the goods are taken off and the container (0.200 kg) put back, then OK.
                var pytania = new List<string>();
                // Difference weighing: the first reading is 1.250. Before the single box is
                // answered, the file is rewritten to 0.200, so the second reading is 0.200 and the
                // quantity is 1.250 - 0.200 = 1.050.
                using var timer = Odpowiadaj(pytania, () => File.WriteAllText(plik, "0.200"));
                using var q = new F_PodajIlosc(0m, -1m, 3, false, false, true);
                q.Show();
                Pole<Button>(q, "btnWeight").PerformClick();
                Assert.Equal("Połóż ponownie pojemnik po odmierzeniu towaru i naciśnij OK", Assert.Single(pytania));
                Assert.Equal(1.050m, q.PodajIlosc);
            }
            finally
            {
                waga.Kill();
                ustawienia.SetGlobalAppSettingValue("UseScale", "N");
                // UseDiffWeight is reset as well, because this test turns it on.
                ustawienia.SetGlobalAppSettingValue("UseDiffWeight", "N");
                ustawienia.SetGlobalAppSettingValue("ScalePort", string.Empty);
                File.Delete(plik);
            }
        }

        [Fact]
        public void Scale_TestOnAPortWithNoScaleTurnsTheScaleOff()
        {
            // This form is never saved, so no settings need resetting afterwards.
            using var f = new F_Parametry();
            f.Show();
            Application.DoEvents();
            Pole<TabControl>(f, "tabCtrl").SelectedTab = Pole<TabPage>(f, "tabLokalne");
            Application.DoEvents();
            Pole<CheckBox>(f, "chbUzyjWagi").Checked = true;
            // BRAKWAGI names no existing port. The test must report it as not opened and clear
            // "use the scale".
            Pole<ComboBox>(f, "cbCOMPortsScale").Text = "BRAKWAGI";
            Pole<Button>(f, "btnScaleTest").PerformClick();
            Assert.Equal("Nie otwarto portu BRAKWAGI", Pole<TextBox>(f, "tbScaleSts").Text);
            Assert.False(Pole<CheckBox>(f, "chbUzyjWagi").Checked);
        }

        [Fact]
        public void MailTemplate_OpensInTheEditorIsEditedAsTextAndSaved()
        {
            // As a print window's "Edytuj szablon" opens it: the template of its module's Szablony folder.
            CommonInfo.ModuleName = "PELSAVIK";
            // The template is written into the module's Szablony folder, which the editor opened
            // with "Oferta" reads from and saves to. The folder is created if it is absent.
            string szablon = Path.Combine(CommonInfo.GetFilesPath("Szablony", CommonInfo.ModuleName), "Oferta.html");
            Directory.CreateDirectory(Path.GetDirectoryName(szablon));
            File.WriteAllText(szablon, "<html><body><p>Szanowni Państwo,</p></body></html>");
            using var f = new F_HTMLEditor("Oferta");
            f.Show();
            Application.DoEvents();
            // Find with searchAll true also looks through nested containers for tbHtml.
            var tekst = (TextBox)f.Controls.Find("tbHtml", true).Single();
            Assert.Equal("<html><body><p>Szanowni Państwo,</p></body></html>", tekst.Text);
            // The text is edited in the box. Saving through the File menu item must write it back
            // exactly, with only this edit changed.
            tekst.Text = tekst.Text.Replace("Państwo,", "Państwo @@nazwisko@@,");
            Pole<ToolStripMenuItem>(f, "mnuFile_Save").PerformClick();
            Assert.Equal("<html><body><p>Szanowni Państwo @@nazwisko@@,</p></body></html>", File.ReadAllText(szablon));
        }

        [Fact]
        public void LogisticLabel_ForAnOrderLineGetsItsSsccWithTheCheckDigitAndKeepsTheLastPalletNumber()
        {
            var printers = Path.Combine(Path.GetTempPath(), "pelsavik-sscc");
            if (Directory.Exists(printers)) Directory.Delete(printers, true);
            Environment.SetEnvironmentVariable("LABEL_PRINTER_DIR", printers);
            CommonInfo.CurrentIDContext = 1;
            // Deletes and then re-inserts, in order, these rows: the warehouse with coding unit
            // 0590123412, customer 700, product SSCC-1 with 10 per layer and 6 layers, and order
            // 501 for 120 pieces. Deleting first avoids clashes with rows that earlier tests
            // seeded.
            foreach (var sql in new[]
            {
                "DELETE FROM tblZamowieniaSzcz; DELETE FROM tblZamowienia; DELETE FROM tblKartOp WHERE Indeks='SSCC-1'; DELETE FROM tslMagazyn WHERE Nr_Mag=1; DELETE FROM tblKlienci WHERE IDOdbiorcy=700",
                "INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')",
                "INSERT INTO tslMagazyn (Nr_Mag, Nazwa, NazwaFirmy, Ulica, Kod_Pocztowy, Miasto, NrJednKodujacej) VALUES (1, 'Główny', 'Nadawca SA', 'Leśna', '00-001', 'Warszawa', '0590123412')",
                "INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Ulica, Kod_Pocztowy, Miasto, Rodzaj, Aktualny) VALUES (700, 'Odbiorca Sp. z o.o.', 'Polna 1', '30-001', 'Kraków', 'F', 1)",
                "INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, KodKreskowy, OpZb_IloscNaWarstwie, OpZb_IloscWarstwNaPal) VALUES (1, 'SSCC-1', 'Sok jabłkowy', 'szt', '5909990001112', 10, 6)",
                "INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy) VALUES ('a0000000-0000-0000-0000-000000000501', 501, '20260105', 3, 700)",
                "INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, Ilosc) VALUES ('a0000000-0000-0000-0000-000000000501', 1, 'SSCC-1', 120)",
            })
                CommonInfo.ExecuteNonQuerySQL(sql);
            // The last pallet number is set to 41, so the form must offer 42 as its start.
            FormSettingStore.SetSysVarsInt("P88-OBROT", "EtykLog", "OstatniNumer", "Ostatni numer palety logistycznej", CommonInfo.ConnectionString, 41, -1);
            // The logistic label's template shipped beside the program (Pliki/Wydruki/P88-OBROT/Etykiety/EtykietaLogistyczna).

            var boxes = new List<string>();
            using var timer = Odpowiadaj(boxes);
            // The main window as the start leaves it after the login (its Shown does the login).
            using var main = MainWithMask("<KK13>");
            // Delegate.CreateDelegate builds a handler equal to the one the form subscribed, with
            // the same target and method, so -= removes it and Show does not run the login.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, typeof(F_Main).GetMethod("F_Main_Shown", BindingFlags.NonPublic | BindingFlags.Instance));
            main.Show();
            using var f = new F_KonwertujEtykiete();
            f.Show();
            Application.DoEvents();
            Assert.Equal("42", Pole<TextBox>(f, "tbNrStartowy").Text);
            Pole<TextBox>(f, "tbKod").Text = "5909990001112";
            // DecodeLabel finds the product by its EAN. PrepareData then loads the line of order
            // 501 typed next.
            typeof(F_KonwertujEtykiete).GetMethod("DecodeLabel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            Pole<TextBox>(f, "tbNrZam").Text = "501";
            typeof(F_KonwertujEtykiete).GetMethod("PrepareData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            // Two pallets of the line: one label each, numbered on from the last one.
            Pole<TextBox>(f, "tbIloscPalet").Text = "2";
            var printer = Pole<ComboBox>(f, "cbPrinters");
            printer.SelectedIndex = printer.Items.Add("Zebra test");
            // Two pallets of 60 (10 × 6) cover the 120 ordered. Each SSCC is "00", then
            // 0590123412, then a 7-digit serial, then a GS1 mod-10 check digit. For
            // 05901234120000042, the digits weighted 3, 1 from the right sum to 65, so the check
            // digit is 5. For 43 the sum is 68, which gives 2.
            typeof(F_KonwertujEtykiete).GetMethod("PrintLabel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { false, false });
            // The timer is stopped before the asserts so no tick acts on windows meanwhile. boxes
            // is still printed if the job count is wrong.
            timer.Stop();

            var job = Directory.GetFiles(Path.Combine(printers, "Zebra test"), "*.prn");
            Assert.True(job.Length == 2, string.Join(" | ", boxes));
            var text = string.Concat(job.Select(File.ReadAllText));
            Assert.Contains("\"Odbiorca Sp. z o.o.\"", text);
            Assert.Contains("\"00059012341200000425\"", text);
            Assert.Contains("\"00059012341200000432\"", text);
            Assert.Contains("\"SSCC-1 060\"", text);
            // The stored last number becomes 43, the second pallet's number, so the next start
            // offered is 44.
            Assert.Equal(43, FormSettingStore.GetSysVarsInt("P88-OBROT", "EtykLog", "OstatniNumer", CommonInfo.ConnectionString, 0));
        }

        [Fact]
        public void LogisticLabel_WithNoOrderNumberPrintsNothing()
        {
            var printers = Path.Combine(Path.GetTempPath(), "pelsavik-sscc-bez-zam");
            if (Directory.Exists(printers)) Directory.Delete(printers, true);
            Environment.SetEnvironmentVariable("LABEL_PRINTER_DIR", printers);
            CommonInfo.CurrentIDContext = 1;

            var boxes = new List<string>();
            using var timer = Odpowiadaj(boxes);
            using var main = MainWithMask("<KK13>");
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, typeof(F_Main).GetMethod("F_Main_Shown", BindingFlags.NonPublic | BindingFlags.Instance));
            main.Show();
            using var f = new F_KonwertujEtykiete();
            f.Show();
            Application.DoEvents();
            // No order number is typed here, so PrintLabel must stop at the single box before any
            // job is written, and the printer subfolder is never even created.
            Pole<TextBox>(f, "tbIloscPalet").Text = "1";
            var printer = Pole<ComboBox>(f, "cbPrinters");
            printer.SelectedIndex = printer.Items.Add("Zebra test");
            typeof(F_KonwertujEtykiete).GetMethod("PrintLabel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { false, false });
            timer.Stop();

            Assert.Equal(new[] { "Nie wypełniono wszystkich danych niezbędnych do wydruku etykiety" }, boxes);
            Assert.False(Directory.Exists(Path.Combine(printers, "Zebra test")));
        }
    }
}
