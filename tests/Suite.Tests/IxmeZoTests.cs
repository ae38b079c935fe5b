extern alias IxmeZoPrg;
using System.Diagnostics;
using System.Reflection;
using IxmeZo;
using lanroVio;
using Xunit;
using PrintFR = IxmeZoPrg::FRPrintingForm.F_PrintFR;

namespace Suite.Tests
{
    [CollectionDefinition("IxmeZo", DisableParallelization = true)]
    public class IxmeZoCollection : ICollectionFixture<IxmeZoTests.Narzedziownia>
    {
    }

    /// <summary>
    /// The tool store (017 IxmeZo) behind its licence check, against the database stand-in: the context is set up as the
    /// start does after login (warehouse, fiscal year, the program's document codes), and the movement forms are opened as
    /// the main window's buttons open them.
    /// </summary>
    [Collection("IxmeZo")]
    public class IxmeZoTests
    {
        const short Mag = 17;
        const int Pracownik = 91701;
        const string Narzedzie = "WIERTLO-8";

        static readonly string Root = FindRoot();

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Suite.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>The database, a warehouse with the program's document codes, an employee with an RFID code and a tool.</summary>
        public sealed class Narzedziownia : IDisposable
        {
            readonly string ustawienia = FormSettingStore.SettingsFile;

            public Narzedziownia() : this("ixmezo") { }

            internal Narzedziownia(string baza)
            {
                // A settings file of the class's own: test hosts running side by side write the shared one at once.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "ixmezo-" + Guid.NewGuid().ToString("N") + ".settings.xml");
                BezKomunikatow();
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = Root, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = baza;
                using (var setup = Process.Start(psi))
                    setup.WaitForExit();
                CommonInfo.ConnectionString = $"Data Source=localhost;Initial Catalog={baza};User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = Mag;
                CommonInfo.CurrentStringContext = "202601";
                P88ObrNarzSettings.WK = 1;
                P88ObrNarzSettings.MaskaDokMag = string.Empty;
                P88ObrNarzSettings.DataOkresuOd = new DateTime(2026, 1, 1);
                P88ObrNarzSettings.DataOkresuDo = new DateTime(2026, 1, 31);
                P88ObrNarzSettings.DataBiezaca = new DateTime(2026, 1, 15);

                Exec($"DELETE FROM tblDokMagSzcz WHERE ID_DokMag IN (SELECT ID FROM tblDokMag WHERE Nr_Mag={Mag})");
                Exec($"DELETE FROM tblDokMag WHERE Nr_Mag={Mag}");
                Exec($"DELETE FROM tslKodyDok WHERE Nr_Mag={Mag}");
                Exec($"DELETE FROM tslMagazyn WHERE Nr_Mag={Mag}");
                Exec($"INSERT INTO tslMagazyn (Nr_Mag, Nazwa, TypMag) VALUES ({Mag}, 'Narzędziownia', 1)");
                Assert.Contains("PN;700", P88ObrNarzSettings.InicjalizujDokumenty(Mag));
                Exec($"DELETE FROM tblKlienci WHERE IDOdbiorcy={Pracownik}");
                Exec($"INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Rodzaj, Aktualny, HasloDostepu) VALUES ({Pracownik}, 'Kowalski Jan', 'F', 1, 'RFID-4711')");
                Exec("INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 1, 'Narzędzia', 1 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=1)");
                Exec($"DELETE FROM tblKartOp WHERE WK=1 AND Indeks='{Narzedzie}'");
                Exec($"INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT, Wycofany) VALUES (1, '{Narzedzie}', 'Wiertło 8 mm', 'szt', '23', 0)");
            }

            public void Dispose()
            {
                BezKomunikatow();
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
                FormSettingStore.SettingsFile = ustawienia;
            }
        }

        static void Exec(string sql) => CommonInfo.ExecuteNonQuerySQL(sql);

        static decimal Liczba(string sql) => CommonInfo.ReturnSingleValueFromSQL(sql) is object v && v != DBNull.Value ? Convert.ToDecimal(v) : 0m;

        /// <summary>A bought tool: a receipt (code 310) whose line is a delivery holding its quantity; gives the document's ID.</summary>
        internal static int Zakup(int ilosc, string dzien = "20260102")
        {
            Exec($"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy) VALUES ({Mag}, 310, '202601', 'PZ/{Guid.NewGuid().ToString("N").Substring(0, 8)}', '{dzien}', {Pracownik})");
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(ID) FROM tblDokMag WHERE Nr_Mag={Mag}"));
            Exec($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaEwid, Stan) VALUES ({id}, 1, 1, '{Narzedzie}', {ilosc}, 40, {ilosc})");
            return id;
        }

        /// <summary>
        /// Opens the list of purchases as the main window's "Przegląd zakupu" does and deletes the newest document with its
        /// lines, answering Yes to the question about them; gives the texts of the message boxes.
        /// </summary>
        static List<string> UsunOstatniZakup()
        {
            var boxes = new List<string>();
            var przed = new HashSet<Form>(Otwarte());
            using var f = new F_ListaDok(310, "202601", true);
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var answered = new HashSet<Form>();
            bool usunieto = false;
            timer.Tick += (s, e) =>
            {
                foreach (var box in Nowe(przed).Where(b => b != f && answered.Add(b)).ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text;
                    boxes.Add(text);
                    box.DialogResult = text.EndsWith("?") ? DialogResult.Yes : DialogResult.OK;
                }
                if (usunieto && !Nowe(przed).Any(b => b != f && b.Visible))
                    f.Close();
            };
            f.Shown += (s, e) => f.BeginInvoke(new Action(() =>
            {
                ((Button)f.Controls.Find("btnDelete", true).Single()).PerformClick();
                usunieto = true;
            }));
            timer.Start();
            f.ShowDialog();
            return boxes;
        }

        /// <summary>
        /// Opens the movement form as the main window's buttons do, reads the employee's RFID and the tool, sets the quantity
        /// and saves; message boxes are answered OK. Gives their texts.
        /// </summary>
        internal static List<string> Ruch(short kodDok, short kodKoresp, bool rozchod, int ilosc, bool regeneracja = false)
        {
            var boxes = new List<string>();
            var przed = new HashSet<Form>(Otwarte());
            using var f = new F_WydaniePrzyjecie(kodDok, kodKoresp, rozchod, regeneracja, -1);
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var answered = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                // Only this thread's dialogs are answered: the "Dodano" notice runs on a thread of its own and closes itself.
                foreach (var box in Nowe(przed).Where(b => b != f && answered.Add(b)).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            bool zapisano = false;
            f.Shown += (s, e) => f.BeginInvoke(new Action(() =>
            {
                // The employee's code is read and the field left, as a reader or the keyboard does; then the tool.
                var pracownik = f.Controls.Find("tbIdentyfikatorPracownika", true).Single();
                pracownik.Focus();
                pracownik.Text = "RFID-4711";
                f.Controls.Find("tbIdentyfikatorNarzedzia", true).Single().Focus();
                f.Indeks = Narzedzie;
                f.Ilosc = ilosc;
                ((Button)f.Controls.Find("btnSave", true).Single()).PerformClick();
                zapisano = true;
            }));
            timer.Tick += (s, e) =>
            {
                // Closed with its exit button, which checks no field.
                if (zapisano && !Nowe(przed).Any(b => b != f && b.Visible))
                {
                    zapisano = false;
                    ((Button)f.Controls.Find("btnExit", true).Single()).PerformClick();
                }
            };
            timer.Start();
            f.ShowDialog();
            BezKomunikatow(oczekiwany: boxes.Count == 0);
            return boxes;
        }

        /// <summary>
        /// Waits (for an expected one first until it shows, at most 3 s; then at most 6 s) until the "Dodano" notices have
        /// closed themselves. Each runs on a thread of its own, and under Mono the windows of both threads share one X
        /// connection: a window of this thread that scrolls a text while the notice's loop reads the events can wait for ever
        /// for its expose event (seen: the purchase's line editor, filling its VAT combo box in Load, hung in XIfEvent while a
        /// notice of the test before was still up; without this wait the test host also crashed in 1 of 4 runs of the class).
        /// </summary>
        static void BezKomunikatow(bool oczekiwany = false)
        {
            // A notice whose thread has just been started is not yet among the open forms while it creates its window, which
            // it does on the shared X connection too (seen: the test host crashed while the next test's window was made).
            bool byl = false;
            for (var end = DateTime.Now.AddSeconds(3); oczekiwany && DateTime.Now < end && !(byl = Otwarte().OfType<F_SplashInfoMsg>().Any()); )
                Thread.Sleep(50);
            for (var end = DateTime.Now.AddSeconds(6); DateTime.Now < end && Otwarte().OfType<F_SplashInfoMsg>().Any(); )
                Thread.Sleep(100);
            // Its thread then destroys the window.
            if (byl) Thread.Sleep(500);
        }

        static decimal NaStanie() => Liczba($"SELECT SUM(DS.Stan) FROM tblDokMagSzcz DS JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag WHERE DM.Nr_Mag={Mag} AND DS.Indeks='{Narzedzie}' AND DS.ID_Dostawy IS NULL");

        static decimal UPracownika() => Liczba($"SELECT SUM(DS.Ilosc) FROM tblDokMagSzcz DS JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag WHERE DM.Nr_Mag={Mag} AND DM.KodDok IN (700, 701) AND DM.IDOdbiorcy={Pracownik} AND DS.Indeks='{Narzedzie}'");

        [Fact]
        public void OnScreenNumPad_OpensOnADoubleClickOfTheQuantityOnlyWhenTheSettingIsOn()
        {
            // The test host runs a shadow copy of lanroVio.dll (with its .config) and Mono looks for the user32 stand-in beside it.
            var kopia = Path.Combine(Path.GetDirectoryName(typeof(F_NumPad).Assembly.Location), "libuser32.so");
            if (!File.Exists(kopia)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libuser32.so"), kopia);
            using var f = new F_WydaniePrzyjecie(700, 701, true, false, -1);
            bool bezUstawienia = false;
            string wpisano = null;
            f.Shown += (s, e) => f.BeginInvoke(new Action(() =>
            {
                try
                {
                    var ilosc = f.Controls.Find("tbIlosc", true).Single();
                    var dwuklik = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                    dwuklik.Invoke(ilosc, new object[] { EventArgs.Empty });
                    bezUstawienia = CommonInfo.FindFormOpen<F_NumPad>() == null;
                    P88ObrNarzSettings.UseOnScreenKbd = true;
                    // The employee read first (an empty one keeps the focus in its field), then the quantity field.
                    f.Controls.Find("tbIdentyfikatorPracownika", true).Single().Text = "RFID-4711";
                    ilosc.Focus();
                    ilosc.Text = string.Empty;
                    Cursor.Position = ilosc.PointToScreen(new System.Drawing.Point(5, 5));
                    Application.DoEvents();
                    dwuklik.Invoke(ilosc, new object[] { EventArgs.Empty });
                    var pad = CommonInfo.FindFormOpen<F_NumPad>();
                    Application.DoEvents();
                    foreach (var key in new[] { "3", "< Kasuj", "2" })
                        pad.Controls.OfType<Button>().Single(b => b.Text == key).PerformClick();
                    wpisano = ilosc.Text;
                }
                finally
                {
                    P88ObrNarzSettings.UseOnScreenKbd = false;
                    CommonInfo.FindFormOpen<F_NumPad>()?.Close();
                    ((Button)f.Controls.Find("btnExit", true).Single()).PerformClick();
                }
            }));
            f.ShowDialog();

            Assert.True(bezUstawienia);
            Assert.Equal("2", wpisano);
        }

        [Fact]
        public void ToolIssuedToAnEmployeeAndReturnedMovesTheStock()
        {
            Zakup(5);
            decimal przed = NaStanie(), trzyma = UPracownika();

            var boxes = Ruch(700, 701, true, 2);
            Assert.DoesNotContain(boxes, b => b.StartsWith("Nie"));
            Assert.Equal(przed - 2, NaStanie());
            Assert.Equal(trzyma + 2, UPracownika());
            Assert.Equal(1, Liczba($"SELECT COUNT(*) FROM tblDokMag WHERE Nr_Mag={Mag} AND KodDok=700 AND IDOdbiorcy={Pracownik} AND DataWystawienia='20260115'"));

            boxes = Ruch(701, 700, false, 2);
            Assert.DoesNotContain(boxes, b => b.StartsWith("Nie"));
            Assert.Equal(przed, NaStanie());
            Assert.Equal(trzyma, UPracownika());
        }

        [Fact]
        public void IssueOfMoreThanTheStockIsRefusedAndBooksNothing()
        {
            Zakup(1);
            decimal przed = NaStanie();
            decimal dokumenty = Liczba($"SELECT COUNT(*) FROM tblDokMag WHERE Nr_Mag={Mag}");

            var boxes = Ruch(700, 701, true, (int)przed + 3);

            Assert.Contains(boxes, b => b.StartsWith("Nie wszystkie pola"));
            Assert.Equal(przed, NaStanie());
            Assert.Equal(dokumenty, Liczba($"SELECT COUNT(*) FROM tblDokMag WHERE Nr_Mag={Mag}"));
        }

        [Fact]
        public void PurchaseIsDeletedFromTheListWithItsLines()
        {
            int id = Zakup(3, "20260115");
            decimal przed = NaStanie();

            var boxes = Pokaz(UsunOstatniZakup);

            Assert.Contains(boxes, b => b.StartsWith("Dokument zawiera szczegóły"));
            Assert.Equal(0, Liczba($"SELECT COUNT(*) FROM tblDokMag WHERE ID={id}"));
            Assert.Equal(0, Liczba($"SELECT COUNT(*) FROM tblDokMagSzcz WHERE ID_DokMag={id}"));
            Assert.Equal(przed - 3, NaStanie());
        }

        [Fact]
        public void PurchaseWhoseToolWasIssuedStaysWhenDeleted()
        {
            int id = Zakup(2, "20260114");
            int dostawa = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM tblDokMagSzcz WHERE ID_DokMag={id}"));
            Exec($"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy) VALUES ({Mag}, 700, '202601', 'PN/T', '20260114', {Pracownik})");
            int wydanie = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(ID) FROM tblDokMag WHERE Nr_Mag={Mag}"));
            Exec($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, ID_Dostawy, Stan) VALUES ({wydanie}, 1, 1, '{Narzedzie}', 1, {dostawa}, 0)");

            var boxes = Pokaz(UsunOstatniZakup);

            Assert.Contains(boxes, b => b.Contains("usunięcie nie jest możliwe"));
            Assert.Equal(1, Liczba($"SELECT COUNT(*) FROM tblDokMag WHERE ID={id}"));
            Assert.Equal(1, Liczba($"SELECT COUNT(*) FROM tblDokMagSzcz WHERE ID_DokMag={id}"));
        }

        static List<string> Pokaz(Func<List<string>> ruch) => ruch();

        /// <summary>
        /// The forms open now. The "Dodano" notice (SplashInfoThread) opens and closes its form on a thread of its own while
        /// the list is read: Mono's Application changes the list under a lock on itself, so it is copied under that lock.
        /// </summary>
        internal static List<Form> Otwarte()
        {
            lock (Application.OpenForms)
                return Application.OpenForms.Cast<Form>().ToList();
        }

        /// <summary>Forms of this thread that the test opened (not those open before it, nor the notice's of its own thread).</summary>
        static IEnumerable<Form> Nowe(HashSet<Form> przed) => Otwarte().Where(b => !przed.Contains(b) && !b.InvokeRequired);

        /// <summary>Closes what the test opened and left, so that no later test meets it.</summary>
        internal static void Zamknij(HashSet<Form> przed)
        {
            foreach (var form in Nowe(przed).Reverse())
            {
                form.DialogResult = DialogResult.Cancel;
                if (!form.Modal) form.Dispose();
            }
        }

        /// <summary>
        /// The main window as after the login and the choice of the year (its splash answered), shown past the login (the
        /// stock card it reads back from the settings is kept): the stock and find windows read its buttons' codes.
        /// </summary>
        internal static F_Main OknoGlowne(HashSet<Form> przed)
        {
            new FormSettingStore("F_Main").SetGlobalAppSettingValue("StoreCodeList", "PN;700|ZN;701|PZ;310|WR;703|ZR;704");
            P88ObrNarzSettings.BrakRoku = false;
            F_Main main = null;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Nowe(przed).Where(b => b != main && b.Visible).ToList())
                    box.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            main = new F_Main(new string[0]);
            typeof(F_Main).GetField("_loggedIn", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, true);
            short wk = P88ObrNarzSettings.WK;
            main.Show();
            P88ObrNarzSettings.WK = wk;
            return main;
        }

        [Fact]
        public void FindToolShowsTheStoresStockAndWhoHoldsTheIssuedOnes()
        {
            Zakup(3);
            Ruch(700, 701, true, 2);
            decimal wStorze = NaStanie(), trzyma = UPracownika();

            var przed = new HashSet<Form>(Otwarte());
            try
            {
                // As the main window's "Znajdź narzędzie": the tool's code typed in, Szukaj.
                using var main = OknoGlowne(przed);
                using var f = new F_ZnajdzNarz();
                f.Show();
                f.Controls.Find("tbIdentyfikatorNarzedzia", true).Single().Text = Narzedzie;
                ((Button)f.Controls.Find("btnSearch", true).Single()).PerformClick();

                var wiersze = ((System.Data.DataTable)Field(f, "dt")).Rows.Cast<System.Data.DataRow>().ToList();
                Assert.Equal(wStorze, Convert.ToDecimal(wiersze.Single(r => Convert.ToInt32(r["Status"]) == 1)["Stan"]));
                var pobrane = wiersze.Single(r => Convert.ToInt32(r["Status"]) == 2);
                Assert.Equal(Pracownik, Convert.ToInt32(pobrane["IDODbiorcy"]));
                Assert.Equal("Kowalski Jan", pobrane["Nazwa"]);
                Assert.Equal(trzyma, Convert.ToDecimal(pobrane["Stan"]));
            }
            finally { Zamknij(przed); }
        }

        /// <summary>
        /// Runs a main window's handler that opens a modal window: each window of this thread it opens is handed to fill once
        /// after it shows and has loaded; message boxes are answered OK and their texts given.
        /// </summary>
        static List<string> Modalnie(HashSet<Form> przed, Action otworz, Action<Form> wypelnij)
        {
            var boxes = new List<string>();
            var widziane = new HashSet<Form>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Not while a window loads its data behind a progress window (pumping the events meanwhile).
                if (Nowe(przed).OfType<F_ProgressForm>().Any()) return;
                foreach (var box in Nowe(przed).Where(b => b.Visible && b.Modal && widziane.Add(b)).ToList())
                {
                    if (box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) is string text)
                    {
                        boxes.Add(text);
                        box.DialogResult = DialogResult.OK;
                    }
                    else
                        box.BeginInvoke(new Action(() =>
                        {
                            // Handed on after the loading that its Shown may still start first.
                            if (Nowe(przed).OfType<F_ProgressForm>().Any()) widziane.Remove(box);
                            else wypelnij(box);
                        }));
                }
            };
            timer.Start();
            otworz();
            return boxes;
        }

        [Fact]
        public void FindToolAndToolStockFromTheMainWindowShowTheTakenAndRegeneratedQuantities()
        {
            Zakup(5);
            Ruch(700, 701, true, 2);
            Ruch(703, 704, true, 1, regeneracja: true);

            var przed = new HashSet<Form>(Otwarte());
            try
            {
                // "Znajdź narzędzie" and "Stany narzędzi" as the main window's buttons open them: modal, the main window behind.
                using var main = OknoGlowne(przed);
                List<System.Data.DataRow> znalezione = null, stany = null;
                var boxes = Modalnie(przed, () => Call(main, "btnZnajdzNarz_Click", null, EventArgs.Empty), f =>
                {
                    if (f is not F_ZnajdzNarz) return;
                    f.Controls.Find("tbIdentyfikatorNarzedzia", true).Single().Text = Narzedzie;
                    ((Button)f.Controls.Find("btnSearch", true).Single()).PerformClick();
                    znalezione = ((System.Data.DataTable)Field(f, "dt")).Rows.Cast<System.Data.DataRow>().ToList();
                    f.Close();
                });
                boxes.AddRange(Modalnie(przed, () => Call(main, "btnStanyNarz_Click", null, EventArgs.Empty), f =>
                {
                    if (f is not F_StanyNarz) return;
                    stany = ((System.Data.DataTable)Field(f, "dt")).Rows.Cast<System.Data.DataRow>().Where(r => (string)r["Indeks"] == Narzedzie).ToList();
                    f.Close();
                }));

                Assert.Empty(boxes);
                Assert.Equal(2m, Convert.ToDecimal(znalezione.Single(r => Convert.ToInt32(r["Status"]) == 2)["Stan"]));
                Assert.Equal(1m, Convert.ToDecimal(znalezione.Single(r => Convert.ToInt32(r["Status"]) == 3)["Stan"]));
                Assert.Equal(2m, Convert.ToDecimal(stany.Single()["StanPobr"]));
                Assert.Equal(1m, Convert.ToDecimal(stany.Single()["StanReg"]));
            }
            finally { Zamknij(przed); }
        }

        [Fact]
        public void AssortmentDictionaryFromTheSettingsMenuSavesANewEntry()
        {
            Exec("DELETE FROM tslAsortyment WHERE Nazwa='Wiertła'");
            var przed = new HashSet<Form>(Otwarte());
            try
            {
                // Ustawienia > Słowniki > Asortyment, Dodaj, the name, Zapisz; the tree then shows it.
                using var main = OknoGlowne(przed);
                List<string> drzewo = null;
                var boxes = Modalnie(przed, () => Call(main, "cmsUstawienia_Slowniki_Asortyment_Click", null, EventArgs.Empty), f =>
                {
                    if (f is TorsaTec.F_Asortyment_Add add)
                    {
                        add.Controls.Find("tbNazwa", true).Single().Text = "Wiertła";
                        ((Button)add.Controls.Find("btnSave", true).Single()).PerformClick();
                        return;
                    }
                    if (f is not TorsaTec.F_Asortyment) return;
                    ((ToolStripButton)Field(f, "btnAdd")).PerformClick();
                    drzewo = ((TreeView)f.Controls.Find("tvMain", true).Single()).Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
                    f.Close();
                });

                Assert.Empty(boxes);
                Assert.Contains("Wiertła", drzewo);
                Assert.Equal(1, Liczba("SELECT COUNT(*) FROM tslAsortyment WHERE Nazwa='Wiertła'"));
            }
            finally { Zamknij(przed); }
        }

        [Fact]
        public void ToolStockIsExportedToCsvWithTheStoresStock()
        {
            Zakup(2);
            var csv = Path.Combine(Path.GetTempPath(), "ixmezo-stany-" + Guid.NewGuid().ToString("N") + ".csv");
            var przed = new HashSet<Form>(Otwarte());
            var boxes = new List<string>();
            var answered = new HashSet<Form>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Nowe(przed).Where(b => b.Modal && b.Visible && answered.Add(b)).ToList())
                {
                    // The save dialog is answered with the file's name, as a user types it; other boxes are kept and cancelled.
                    if (box.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) is FileDialog dlg)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg)).Text = csv;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg)).PerformClick();
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.Cancel;
                }
            };
            try
            {
                // As the main window's "Stany narzędzi", then its "Eksportuj dane do CSV".
                using var main = OknoGlowne(przed);
                using var f = new F_StanyNarz();
                f.Show(main);
                f.LoadData();
                var stan = ((System.Data.DataTable)Field(f, "dt")).Rows.Cast<System.Data.DataRow>().Single(r => (string)r["Indeks"] == Narzedzie)["StanNarz"];
                timer.Start();
                Call(f, "btnExportToCSV_Click", null, EventArgs.Empty);
                timer.Stop();

                Assert.Empty(boxes);
                var wiersze = File.ReadAllLines(csv).Select(l => l.Split(';')).ToList();
                int kolumna = Array.IndexOf(wiersze[0], "Stan w narz.");
                var wiersz = wiersze.Single(w => w.Contains(Narzedzie));
                Assert.Contains("Wiertło 8 mm", wiersz);
                Assert.Equal(Convert.ToDecimal(stan), decimal.Parse(wiersz[kolumna]));
            }
            finally
            {
                timer.Stop();
                Zamknij(przed);
                File.Delete(csv);
            }
        }

        [Fact]
        public void ToolsHeldByAnEmployeeListTheIssuedOnesLessTheReturned()
        {
            Zakup(4);
            Ruch(700, 701, true, 3);
            Ruch(701, 700, false, 1);
            decimal trzyma = UPracownika();

            var przed = new HashSet<Form>(Otwarte());
            try
            {
                // As the main window's "Stan u pracownika": the employee's number typed in and left, Szukaj.
                using var main = OknoGlowne(przed);
                using var f = new F_StanNarzWyp(700, 701, false);
                f.Show(main);
                ((ComboBox)f.Controls.Find("cbSzukajTyp", true).Single()).SelectedIndex = 0;
                var pracownik = f.Controls.Find("tbIdentyfikatorPracownika", true).Single();
                pracownik.Text = Pracownik.ToString();
                Assert.True((bool)Call(f, "SprawdzKlienta"));
                ((Button)f.Controls.Find("btnSearch", true).Single()).PerformClick();

                var wiersz = ((System.Data.DataTable)Field(f, "dt")).Rows.Cast<System.Data.DataRow>().Where(r => (string)r["Indeks"] == Narzedzie).ToList();
                Assert.Equal(trzyma, wiersz.Sum(r => Convert.ToDecimal(r["Stan"])));
                Assert.Equal("Wiertło 8 mm", wiersz[0]["Nazwa"]);

                // Its Drukuj: the list's report from the template shipped beside the program, saved as PDF.
                var boxes = new List<string>();
                var pdf = SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Call(f, "btnPrint_Click", null, EventArgs.Empty), Path.Combine(Path.GetTempPath(), "ixmezo_wykaz.pdf"), boxes);
                Assert.Empty(boxes);
                Assert.Contains(Narzedzie, pdf);
            }
            finally { Zamknij(przed); }
        }

        [Fact]
        public void PurchaseOfAToolSavesItsLineAndTheToolShowsInTheStock()
        {
            decimal przed = NaStanie();
            var otwarte = new HashSet<Form>(Otwarte());
            var boxes = new List<string>();
            ElteTec.F_DokMagSzcz f = null;
            ElteTec.F_DokMagSzcz_Add pozycja = null;
            F_Main main = null;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var answered = new HashSet<Form>();
            var doKiedy = DateTime.MaxValue;
            timer.Tick += (s, e) =>
            {
                // A line editor still open after half a minute is closed (and the test fails) rather than left waiting.
                if (pozycja != null && pozycja.Visible && DateTime.Now > doKiedy)
                {
                    boxes.Add("Edytor pozycji pozostał otwarty");
                    pozycja.DialogResult = DialogResult.Cancel;
                }
                foreach (var box in Nowe(otwarte).Where(b => b != f && b != main && b.Visible && answered.Add(b)).ToList())
                {
                    if (box is ElteTec.F_DokMagSzcz_Add add)
                    {
                        // The line editor on the saved header: the tool typed in and left, the quantity and price, Save;
                        // the editor comes back as a blank new line and is left with its exit button.
                        pozycja = add;
                        doKiedy = DateTime.Now.AddSeconds(30);
                        add.BeginInvoke(new Action(() =>
                        {
                          try
                          {
                            ((ComboBox)add.Controls.Find("cbWK", true).Single()).SelectedValue = (short)1;
                            var indeks = add.Controls.Find("tbIndeks", true).Single();
                            indeks.Text = Narzedzie;
                            indeks.Focus();
                            add.Controls.Find("tbIlosc", true).Single().Focus();
                            add.Controls.Find("tbIlosc", true).Single().Text = "4";
                            add.Controls.Find("tbCena", true).Single().Text = "40";
                            ((ComboBox)add.Controls.Find("cbVAT", true).Single()).SelectedValue = "23";
                            ((Button)add.Controls.Find("btnSave", true).Single()).PerformClick();
                            ((Button)add.Controls.Find("btnExit", true).Single()).PerformClick();
                          }
                          catch (Exception ex)
                          {
                              boxes.Add("Edytor pozycji: " + ex.Message);
                              add.DialogResult = DialogResult.Cancel;
                          }
                        }));
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.Cancel;
                }
            };
            try
            {
                main = OknoGlowne(otwarte);
                timer.Start();
                decimal WNarzedziowni()
                {
                    using var stany = new F_StanyNarz();
                    stany.LoadData();
                    var wiersz = ((System.Data.DataTable)Field(stany, "dt")).Rows.Cast<System.Data.DataRow>().SingleOrDefault(r => (string)r["Indeks"] == Narzedzie);
                    return wiersz == null ? 0m : Convert.ToDecimal(wiersz["StanNarz"]);
                }
                decimal wNarzedziowni = WNarzedziowni();

                // As the main window's "Zakup" opens a new one, then its Load and Shown; the supplier is typed in and the header saved.
                f = new ElteTec.F_DokMagSzcz(Mag, 310, "202601", -1, ElteTec.F_DokMagSzcz.TypTworzeniaDok.recznie);
                int id;
                using (f)
                {
                    foreach (var m in new[] { "F_DokMagSzcz_Load", "F_DokMagSzcz_Shown" })
                        typeof(ElteTec.F_DokMagSzcz).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                    Assert.Equal("Magazyn nr: 0017 -> Przychód - kod dokumentu: 310 ", f.Controls.Find("lblInfo", true).Single().Text);
                    var drv = (System.Data.DataRowView)typeof(ElteTec.F_DokMagSzcz).GetField("drv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.Controls.Find("tbIDOdbiorcy", true).Single().Text = Pracownik.ToString();
                    drv["IDOdbiorcy"] = Pracownik;
                    f.Controls.Find("btnSaveHdrData", true).Single().Tag = 1;
                    typeof(ElteTec.F_DokMagSzcz).GetMethod("SaveHdrData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);

                    Assert.NotNull(pozycja);
                    Assert.Empty(boxes);
                    id = Convert.ToInt32(drv["ID"]);
                    var dok = CommonInfo.OpenSQLDataTable($"SELECT KodDok, IDOdbiorcy, NrDokum FROM tblDokMag WHERE ID={id}").Rows[0];
                    Assert.Equal(310, Convert.ToInt32(dok["KodDok"]));
                    Assert.Equal(Pracownik, Convert.ToInt32(dok["IDOdbiorcy"]));
                    Assert.StartsWith("PZ/", (string)dok["NrDokum"]);
                }
                var linia = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Stan, CenaEwid, ID_Dostawy FROM tblDokMagSzcz WHERE ID_DokMag={id}").Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(Narzedzie, linia["Indeks"]);
                Assert.Equal(4m, Convert.ToDecimal(linia["Stan"]));
                Assert.Equal(40m, Convert.ToDecimal(linia["CenaEwid"]));
                Assert.Equal(przed + 4, NaStanie());

                // The stock window, as the main window's "Stany narzędzi" opens it, shows the bought tools in the store.
                Assert.Equal(wNarzedziowni + 4, WNarzedziowni());
            }
            finally
            {
                timer.Stop();
                main?.Dispose();
                Zamknij(otwarte);
            }
        }

        [Fact]
        public void NewLineOfABatchItemAfterABatchlessOneGetsABatchNumber()
        {
            // none before: the number was made while the batch button, turned off by the batchless item, was still off
            const short mag = 19;
            Exec($"INSERT INTO tslMagazyn (Nr_Mag, Nazwa, TypMag, MaskaPartii) VALUES ({mag}, 'Partie', 1, 'P<N4>')");
            Exec($"INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, DefDokFoot) VALUES ({mag}, 310, 'PZ', 'Zakup', 1, 1, 'NRPARTII')");
            Exec("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT, Wycofany, BezPartii) VALUES (1, 'SMAR-19', 'Smar', 'kg', '23', 0, 1)");
            Exec($"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia) VALUES ({mag}, 310, '202601', 'PZ/19', '20260110')");
            int id = (int)Liczba($"SELECT MAX(ID) FROM tblDokMag WHERE Nr_Mag={mag}");
            using var f = new ElteTec.F_DokMagSzcz(mag, 310, "202601", id, ElteTec.F_DokMagSzcz.TypTworzeniaDok.recznie);
            using var add = new ElteTec.F_DokMagSzcz_Add(f, id, -1);
            add.Show();
            Application.DoEvents();
            ((ComboBox)add.Controls.Find("cbWK", true).Single()).SelectedValue = (short)1;
            foreach (var indeks in new[] { "SMAR-19", Narzedzie })
            {
                add.Controls.Find("tbIndeks", true).Single().Text = indeks;
                Call(add, "tbIndeks_Leave", add, EventArgs.Empty);
            }
            Assert.Equal("P0001", ((System.Data.DataRowView)Field(add, "drv"))["NrPartii"]);
        }

        [Fact]
        public void LineQuantityEditedInTheEditorIsSaved()
        {
            // 4 before: the editor's update procedure (sp_DokMagSzcz_Update) was missing, so the edit was not saved
            Exec($"INSERT INTO tslAsortyment (Nazwa) VALUES ('Wiertła'); UPDATE tblKartOp SET Asortyment=(SELECT MAX(Asortyment) FROM tslAsortyment) WHERE Indeks='{Narzedzie}'");
            int id = Zakup(4);
            int poz = (int)Liczba($"SELECT ID FROM tblDokMagSzcz WHERE ID_DokMag={id}");
            Exec($"UPDATE tblDokMagSzcz SET CenaDok=40, Upust=0, VAT='23', IloscKlienta=4 WHERE ID={poz}");
            var przed = new HashSet<Form>(Otwarte());
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Nowe(przed).Where(b => b.Visible && !(b is ElteTec.F_DokMagSzcz_Add)).ToList())
                {
                    przed.Add(box);
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            using var f = new ElteTec.F_DokMagSzcz(Mag, 310, "202601", id, ElteTec.F_DokMagSzcz.TypTworzeniaDok.recznie);
            using var add = new ElteTec.F_DokMagSzcz_Add(f, id, poz);
            timer.Start();
            add.Show();
            Application.DoEvents();
            add.Controls.Find("tbIlosc", true).Single().Text = "6";
            Call(add, "SaveData");
            Application.DoEvents();
            Assert.Empty(boxes);
            Assert.Equal("6 6", $"{Liczba($"SELECT Ilosc FROM tblDokMagSzcz WHERE ID={poz}"):0} {Liczba($"SELECT Stan FROM tblDokMagSzcz WHERE ID={poz}"):0}");
        }

        [Fact]
        public void CustomerPickerWithItsDetailPanelKeepsTheListAboveIt()
        {
            // the list ran on under the panel before, its last rows and scroll bar hidden
            using var f = new TorsaTec.F_WyborKlienta(string.Empty, true) { ShowDetailInfo = true };
            f.Show();
            Application.DoEvents();
            Assert.True(((Control)Field(f, "panTop")).Bottom <= ((Control)Field(f, "panBottom")).Top);
        }

        [Fact]
        public void PrintMenuOfIssuesListsTheIssuedToolsOfThePeriod()
        {
            Exec($"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy) VALUES ({Mag}, 700, '202601', 'PN/DRUK', '20260120', {Pracownik})");
            int wydanie = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(ID) FROM tblDokMag WHERE Nr_Mag={Mag}"));
            Exec($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaEwid, Stan) VALUES ({wydanie}, 1, 1, '{Narzedzie}', 2, 40, 0)");
            Exec($"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy) VALUES ({Mag}, 700, '202601', 'PN/LUTY', '20260203', {Pracownik})");

            // As the "Pobranie" entry of the print menu: the report for the issue code, the period chosen on the form.
            var przed = new HashSet<Form>(Otwarte());
            var f = new PrintFR(PrintFR.zest.ZestMag_1ZestDokSzcz) { stringParam_1 = "700" };
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var answered = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                foreach (var box in Nowe(przed).Where(b => b != f && answered.Add(b)).ToList())
                {
                    if (box.GetType().Namespace == "FastReport") { box.Close(); continue; } // the preview
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                Call(f, "F_PrintFR_Load", f, EventArgs.Empty);
                ((CheckBox)Field(f, "chbShowPreviewTable")).Checked = false;
                ((gnCommonControls.gnDateTimePicker)Field(f, "dtpOdDnia")).Value = new DateTime(2026, 1, 1);
                ((gnCommonControls.gnDateTimePicker)Field(f, "dtpDoDnia")).Value = new DateTime(2026, 1, 31);
                File.WriteAllText(Path.Combine((string)Field(f, "reportPath"), "ZestMag_1ZestDokSzcz.frx"), "<Report><Dictionary/><ReportPage Name=\"Page1\"/></Report>");
                Call(f, "LoadReport", Enum.Parse(typeof(PrintFR).GetNestedType("TypWydruku", BindingFlags.NonPublic | BindingFlags.Public), "Preview"));
                Assert.Empty(boxes.Where(b => b != "Proszę czekać..."));
                var wiersze = ((System.Data.DataTable)Field(f, "qSzczegoly")).Rows.Cast<System.Data.DataRow>().Where(r => Convert.ToInt32(r["id_dokmag"]) == wydanie || (string)r["nrdokum"] == "PN/LUTY").ToList();
                var wiersz = Assert.Single(wiersze);
                Assert.Equal(Narzedzie, wiersz["indeks"]);
                Assert.Equal("Wiertło 8 mm", wiersz["nazwa"]);
                Assert.Equal(80m, Convert.ToDecimal(wiersz["wartosc"]));
            }
            finally
            {
                f.Dispose();
                Zamknij(przed);
            }
        }

        [Fact]
        public void SettingsStoreTheToolStoresDocumentCodesOfTheWarehouse()
        {
            using var f = new F_Parametry();
            f.Show();
            // The local tab as its first selection loads it; the warehouse typed in, its codes listed; the issue and return codes chosen.
            Call(f, "LoadTabLokalne");
            var mag = f.Controls.Find("tbMagazyn", true).Single();
            mag.Text = Mag.ToString();
            Call(f, "OtworzKodyDok");
            var pobr = (ComboBox)f.Controls.Find("cbKodDokPobr", true).Single();
            var zwrot = (ComboBox)f.Controls.Find("cbKodDokZwrot", true).Single();
            pobr.SelectedValue = (short)700;
            zwrot.SelectedValue = (short)701;
            Assert.Equal("700 - " + CommonInfo.ReturnSingleValueFromSQL($"SELECT Nazwa FROM tslKodyDok WHERE Nr_Mag={Mag} AND KodDok=700"), pobr.Text);
            Call(f, "SaveTabLokalne");

            var zapisane = new FormSettingStore("F_Main").GetGlobalAppSettingValue("StoreCodeList", string.Empty).Split('|');
            Assert.Contains("PN;700", zapisane);
            Assert.Contains("ZN;701", zapisane);
        }

        [Fact]
        public void DocumentCodesAreMadeForTheWarehouseGiven()
        {
            // made for the current warehouse (17) before, whatever the number given
            const short inny = 18;
            Exec($"INSERT INTO tslMagazyn (Nr_Mag, Nazwa, TypMag) VALUES ({inny}, 'Narzędziownia 18', 1)");
            Assert.Contains("ZN;701", P88ObrNarzSettings.InicjalizujDokumenty(inny));
            Assert.Equal(6m, Liczba($"SELECT COUNT(*) FROM tslKodyDok WHERE Nr_Mag={inny}"));
        }

        [Fact]
        public void ToolsHeldByAnEmployeeFindTheEmployeeByTheRfidCode()
        {
            var przed = new HashSet<Form>(Otwarte());
            try
            {
                using var main = OknoGlowne(przed);
                using var f = new F_StanNarzWyp(700, 701, false);
                f.Show(main);
                ((ComboBox)f.Controls.Find("cbSzukajTyp", true).Single()).SelectedIndex = 1;
                var pracownik = f.Controls.Find("tbIdentyfikatorPracownika", true).Single();
                pracownik.Text = "RFID-4711";
                Assert.True((bool)Call(f, "SprawdzKlienta"));
                Assert.Equal(Pracownik, Convert.ToInt32(pracownik.Tag));
            }
            finally { Zamknij(przed); }
        }

        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

        [Fact]
        public void IssuesPrintMenuSavesItsReportAsPdf()
        {
            var przed = new HashSet<Form>(Otwarte());
            var main = OknoGlowne(przed);
            try
            {
                // An issue on the working date, which the report's default period (from the month's first day) takes in.
                Exec($"INSERT INTO tblDokMag (Nr_Mag, KodDok, RokObr, NrDokum, DataWystawienia, IDOdbiorcy) VALUES ({Mag}, 700, '202601', 'PN/PDF', '{P88ObrNarzSettings.DataBiezaca:yyyyMMdd}', {Pracownik})");
                Exec($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaEwid, Stan) VALUES ((SELECT MAX(ID) FROM tblDokMag WHERE Nr_Mag={Mag}), 1, 1, '{Narzedzie}', 1, 40, 0)");
                var boxes = new List<string>();
                var text = SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Call(main, "cmsPrint_Pobranie_Click", Field(main, "cmsPrint_Pobranie"), EventArgs.Empty), Path.Combine(Path.GetTempPath(), "ixmezo_pobranie.pdf"), boxes);
                Assert.Contains("PN/PDF", text);
            }
            finally
            {
                Zamknij(przed);
                Exec($"DELETE FROM tblDokMagSzcz WHERE ID_DokMag IN (SELECT ID FROM tblDokMag WHERE NrDokum='PN/PDF')");
                Exec("DELETE FROM tblDokMag WHERE NrDokum='PN/PDF'");
            }
        }
    }
}
