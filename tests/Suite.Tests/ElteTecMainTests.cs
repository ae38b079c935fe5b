/*
 * Drives the program's main window (F_Main) inside the test process under xUnit. Each test either
 * builds the window without its own start (MainWindow, WithMain) or runs its full start (Start),
 * fires menu handlers by reflection, and then checks database rows, stored settings and the texts
 * of any message boxes. A modal window blocks the test thread in its own message loop, so a
 * WinForms timer polls Application.OpenForms and answers or cancels each new modal window, keeping
 * its text. Drain runs before each such loop. Tests share static state in CommonInfo and
 * ObrotParams (connection, module name, warehouse, year, login type), which the helpers and
 * finally blocks put back. Rows are prepared with DELETE-then-INSERT or INSERT ... WHERE NOT
 * EXISTS, so a rerun starts from the same data.
 */
extern alias EltePrg;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using F_DokMag = EltePrg::ElteTec.F_DokMag;
using F_DokMagLista = EltePrg::ElteTec.F_DokMagLista;
using F_Awiza = EltePrg::ElteTec.F_Awiza;
using F_Main = EltePrg::ElteTec.F_Main;

namespace Suite.Tests
{
    /// <summary>018 ElteTec's main window (F_Main), built from its own Main's form, and the menus it joins; behind the licence check, with
    /// CommonInfo as the start leaves it (login, warehouse, year).</summary>
    [Collection("ElteTec")]
    public class ElteTecMainTests
    {
        /// <summary>A settings file of the class's own, new for each test: what another class's windows remembered (F_DokMag's
        /// choice of issues) doesn't carry over.</summary>
        public ElteTecMainTests()
        {
            // xUnit makes a new instance for each test, so this constructor runs before every
            // test. It points the static settings store at a fixed temp file and deletes that
            // file. File.Delete raises no error when the file is absent.
            FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "eltetecmain.settings.xml");
            File.Delete(FormSettingStore.SettingsFile);
        }

        /// <summary>
        /// Invokes a non-public instance method by name and is used to fire menu Click handlers as
        /// a click would. A wrong name gives a null from GetMethod and so a NullReferenceException.
        /// An exception thrown inside the handler arrives wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// Reads a private instance field, such as a designer control, a BindingSource or a
        /// DataTable, and casts it to T. A wrong name fails on the null lookup; a wrong T fails at
        /// the cast.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>A message box (an SQL error the forms report) would wait for ever: each one is closed and its text kept.</summary>
        static System.Windows.Forms.Timer WatchBoxes(List<string> boxes)
        {
            // A WinForms timer ticks on the UI thread only while a message loop pumps. A showing
            // message box runs such a loop, so the tick can close it.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Boxes are recognised by the type name alone. ToList takes a snapshot, so the
                // loop does not walk OpenForms while boxes are being closed.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible).ToList())
                {
                    // Takes the box's private msgbox_text when that field exists and holds a
                    // string, otherwise its caption. The Cancel result then ends the box's modal
                    // loop.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            // The caller owns the timer and disposes it, which ends the polling.
            return timer;
        }

        /// <summary>The program's main window, opened without its start (log-in, licence, warehouse): the test sets CommonInfo up as the start leaves it.</summary>
        static F_Main MainWindow()
        {
            var main = new F_Main();
            // CreateDelegate builds a delegate with the same target and method as the handler the
            // window attached itself. Only an equal delegate is removed by -=, so the log-in,
            // licence and warehouse steps of Shown never run.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            // Show is modeless, so control returns to the test at once and the window stays open
            // until the caller closes or disposes it.
            main.Show();
            return main;
        }

        /// <summary>Runs action with the main window (module ELTETEC, as its start names it); each modal window that comes up meanwhile
        /// goes to answer (true: taken), other boxes are closed and their texts kept.</summary>
        internal static List<string> WithMain(Action<F_Main> action, Func<Form, bool> answer = null)
        {
            // The module name is swapped to ELTETEC for the action and restored in finally,
            // whatever the action throws.
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC";
            var boxes = new List<string>();
            // Forms already open before the call are marked seen, so only windows appearing during
            // the action are answered or cancelled.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            bool done = false;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // once the test is over its timer answers nothing more (a disposed timer may still tick under Mono)
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => !done && b.Modal && b.Visible && !seen.Contains(b)).ToList())
                {
                    // The box is marked seen before answer runs, so a box that stays visible over
                    // several ticks is handled once.
                    seen.Add(box);
                    if (answer != null && answer(box)) continue;
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.Cancel;
                }
            };
            // Drain comes before the timer starts, so a leftover modal end cannot cut short the
            // first window the action opens.
            Drain();
            timer.Start();
            var main = MainWindow();
            try
            {
                action(main);
                // Five DoEvents passes let posted BeginInvoke work and pending closes finish
                // before the texts are returned. The count is a fixed allowance, not a wait on a
                // condition.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                return boxes;
            }
            finally
            {
                done = true;
                timer.Stop();
                // MDI children close before the main window. LoginType goes back to Admin because
                // an action may lower it, as the access test does.
                foreach (var child in main.MdiChildren) child.Close();
                main.Close();
                main.Dispose();
                CommonInfo.ModuleName = module;
                CommonInfo.LoginType = TypesOfLogin.Admin;
            }
        }

        /// <summary>Under Mono a modal window closed by an earlier test can end the next modal loop at once: a window of no use runs it out first.</summary>
        static void Drain()
        {
            // A 1×1 form shown modally posts its own Close once Shown has fired. One modal loop
            // therefore starts and ends, using up any stray end left by an earlier window.
            using var drain = new Form { ShowInTaskbar = false, Size = new Size(1, 1) };
            drain.Shown += (s, e) => drain.BeginInvoke(new Action(drain.Close));
            drain.ShowDialog();
        }

        /// <summary>The program's start as a user runs it: the main window shown, its log-in window answered admin/admin on this class's
        /// database, the licence check (the Debug build skips it), the warehouse the last start chose (88, made here), the year, the exchange rates from
        /// the service at adres (the login's setting on), the menus. Each other modal window is closed and its text kept; a watchdog lists
        /// the open windows, closes them and fails after 60 s. check runs on the started window; CommonInfo is put back after.
        /// With answer (a database with no warehouse): no warehouse is made here, each modal window goes to answer first.</summary>
        internal static List<string> Start(string adres, Action<F_Main> check, Func<Form, bool> answer = null)
        {
            var boxes = new List<string>();
            // Every static value the start can change is saved here: connection, module, year,
            // warehouse, ObrotParams, the connections variable and the rate service address. The
            // finally block restores each of them.
            string conn = CommonInfo.ConnectionString, module = CommonInfo.ModuleName, year = CommonInfo.CurrentStringContext;
            string lista = Environment.GetEnvironmentVariable("LANROVIO_CONNECTIONS"), adresWas = TorsaTec.KursyWalut.AdresSerwisu;
            object ctx = CommonInfo.CurrentIDContext;
            int nalZob = EltePrg::ElteTec.ObrotParams.ProwadzNalZob;
            short jk = EltePrg::ElteTec.ObrotParams.JK;
            string file = Path.Combine(Path.GetTempPath(), "eltetecmain.connections.xml");
            // Writes a connection list with a single entry for this test's database on localhost,
            // marked as the last used. The environment variable set next points the start at this
            // file, which is deleted in finally.
            new ConnectionStringConfig { Connections = { new ConnectionString { Name = "eltetec", DataSource = "localhost", InitialCatalog = CommonInfo.Conn.Database } }, LastConnection = "eltetec" }.SaveToFile(file);
            Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", file);
            TorsaTec.KursyWalut.AdresSerwisu = adres;
            var settings = new FormSettingStore("F_Main");
            // Warehouse 88 is deleted before the INSERT, so a row left by an aborted run cannot
            // collide. With answer given, the row stays absent and the remembered warehouse is set
            // to -1 instead of 88.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslMagazyn WHERE Nr_Mag=88");
            if (answer == null)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa, NazwaFirmy, Kod_Pocztowy, Miasto) VALUES (88, 'Start', 'Elte Start Sp. z o.o.', '00-088', 'Kraków')");
            settings.SetGlobalAppSettingValue("Magazyn", answer == null ? "88" : "-1");
            // this version's change notes seen already (else they open, and a notice thread after them)
            var v = CommonInfo.OpenSQLDataTable("SELECT NrGlowny, NrPodrzedny_1, NrPodrzedny_2 FROM toolSysVersion WHERE DEL=0").Rows[0];
            settings.SetSettingValue("CurrentVersion", $"{v[0]}.{v[1]}.{v[2]}");
            // Turns on the admin's own per-user setting for fetching exchange rates, for this
            // module and connection; the rate tests depend on it.
            settings.SetUsersVarsInt(Licence.ModuleOfProgram(), "admin", "KursyWalut", "PobierajKursy", conn, 1);
            var watch = Stopwatch.StartNew();
            // started is set by Shown and timedOut by the watchdog. closing is set in finally, so
            // windows raised while closing get Yes rather than Cancel.
            bool started = false, timedOut = false, closing = false;
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().ToList();
                // After 60 s one watchdog entry records each open form's type, caption and modal
                // and visible flags, and every modal form is cancelled. timedOut stops the wait
                // loop, and the Assert below fails with all collected texts.
                if (!timedOut && watch.Elapsed > TimeSpan.FromSeconds(60))
                {
                    timedOut = true;
                    boxes.Add("watchdog: " + string.Join(" | ", open.Select(f => $"{f.GetType().Name} '{f.Text}' modal={f.Modal} visible={f.Visible}")));
                    foreach (var f in open.Where(f => f.Modal)) f.DialogResult = DialogResult.Cancel;
                    return;
                }
                foreach (var box in open.Where(b => b.Modal && b.Visible && !seen.Contains(b)))
                {
                    seen.Add(box);
                    if (box is F_Login login)
                    {
                        // The log-in fields are filled through BeginInvoke, so they are set on a
                        // later pass of the window's own loop rather than inside this tick. The
                        // log-in window is never added to boxes.
                        login.BeginInvoke(new Action(() =>
                        {
                            login.Controls["tbLogin"].Text = "admin";
                            login.Controls["tbPassword"].Text = "admin";
                            ((Button)login.Controls["btnOK"]).PerformClick();
                        }));
                        continue;
                    }
                    // answer is consulted only before teardown; once closing is set, every new
                    // modal window takes the branch below.
                    if (!closing && answer != null && answer(box)) continue;
                    if (closing)
                    {
                        // "Czy na pewno chcesz zakończyć pracę?" when the window is closed: yes
                        box.DialogResult = DialogResult.Yes;
                        continue;
                    }
                    // Unlike WithMain, the fallback text puts the form's type name before its
                    // caption, so the watchdog or an assertion can tell windows apart.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.GetType().Name + " " + box.Text);
                    box.DialogResult = DialogResult.Cancel;
                }
            };
            Drain();
            timer.Start();
            // Here the window keeps its own Shown handler, so the full start runs.
            var main = new F_Main();
            // This handler is added after the constructor attached the window's own Shown handler.
            // Handlers run in order of subscription, so started turns true only once the window's
            // start handler has returned.
            main.Shown += (s, e) => started = true;
            try
            {
                main.Show();
                // The test thread pumps messages itself in 10 ms steps. The timer can only tick
                // while this loop, or a modal loop inside the start, is running.
                while (!started && !timedOut)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // On a timeout the failure message is every collected text, one per line, the
                // watchdog's list included.
                Assert.False(timedOut, string.Join(Environment.NewLine, boxes));
                check(main);
                return boxes;
            }
            finally
            {
                closing = true;
                // The window's licence timer is stopped before closing, so it does not tick while
                // the window and its children are torn down.
                Field<System.Windows.Forms.Timer>(main, "timerLic").Stop();
                foreach (var child in main.MdiChildren) child.Close();
                main.Close();
                main.Dispose();
                timer.Stop();
                Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", lista);
                File.Delete(file);
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslMagazyn WHERE Nr_Mag=88");
                TorsaTec.KursyWalut.AdresSerwisu = adresWas;
                // The connection string is restored and the connection reopened with it, since the
                // start logged in through the connection list file.
                CommonInfo.ConnectionString = conn;
                CommonInfo.OpenConnection(false);
                CommonInfo.ModuleName = module;
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = ctx;
                CommonInfo.CurrentStringContext = year;
                EltePrg::ElteTec.ObrotParams.ProwadzNalZob = nalZob;
                EltePrg::ElteTec.ObrotParams.JK = jk;
                // docImgDB is not saved beforehand; it is reset to an empty string.
                EltePrg::ElteTec.ObrotParams.docImgDB = string.Empty;
            }
        }

        [Fact]
        public void Start_TheDaysRatesAreStoredFromTheServiceAndTheMenusEnabled()
        {
            // Two rows for today in the form date;table;code;name;rate, served by the stub. Only
            // USD should be stored, at 4.0123.
            string rates = Path.Combine(Path.GetTempPath(), "eltetecmain.rates.csv");
            File.WriteAllText(rates, $"{DateTime.Today:yyyy-MM-dd};240/A/NBP/{DateTime.Today.Year};USD;dolar amerykański;4.0123\n{DateTime.Today:yyyy-MM-dd};240/A/NBP/{DateTime.Today.Year};EUR;euro;4.2211\n");
            // USD is marked for fetching (Pobierac=1) and EUR is not. Old rates for both are
            // deleted, so the single-row check below sees only this start's work.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKursyWalut WHERE IDWaluty IN ('USD','EUR')");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslWaluta WHERE IDWaluty IN ('USD','EUR')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslWaluta (IDWaluty, Nazwa, Pobierac) VALUES ('USD', 'dolar', 1), ('EUR', 'euro', 0)");
            // Port 0 makes the OS pick a free port. The listener is stopped at once, so the stub
            // can bind that same port.
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            var url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            // The stub runs under mono with the URL and the rates file as arguments. Standard
            // output is redirected so the test can wait on it.
            using var stub = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs", "NbpRates", "bin", "Debug", "NbpRates.exe")}\" {url} \"{rates}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // Blocks until the stub writes one line, which the test takes as the sign that the
                // stub is ready before the start asks it for rates.
                stub.StandardOutput.ReadLine();
                bool menus = false;
                object mag = null;
                // The check runs while the window is still open. It captures whether the main menu
                // is enabled and the warehouse the start chose.
                var boxes = Start(url, main => (menus, mag) = (Field<MenuStrip>(main, "mnuMain").Enabled, CommonInfo.CurrentIDContext));
                Assert.Empty(boxes);
                Assert.True(menus);
                // 88 comes from the remembered Magazyn setting written above.
                Assert.Equal((short)88, Convert.ToInt16(mag));
                // the marked currency's rate of the day, once; the unmarked one not
                var row = CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Kurs, NrTabeli, Dzien FROM tslKursyWalut WHERE IDWaluty IN ('USD','EUR')").Rows.Cast<DataRow>().Single();
                Assert.Equal("USD", row["IDWaluty"]);
                Assert.Equal(4.0123m, Convert.ToDecimal(row["Kurs"]));
                Assert.Equal(DateTime.Today, row["Dzien"]);
            }
            finally
            {
                stub.Kill();
                File.Delete(rates);
            }
        }

        [Fact]
        public void Start_AnUnreachableRateServiceIsReportedAndTheStartGoesOn()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslWaluta WHERE IDWaluty IN ('USD','EUR')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslWaluta (IDWaluty, Nazwa, Pobierac) VALUES ('USD', 'dolar', 1)");
            // The port is bound and released with nothing started on it, so each request for rates
            // is refused.
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            var url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            bool menus = false;
            var boxes = Start(url, main => menus = Field<MenuStrip>(main, "mnuMain").Enabled);
            // the day and the day before each asked, each refused
            Assert.Equal(2, boxes.Count);
            // Each of the two reports starts with the program's fixed prefix, followed by the
            // error.
            Assert.All(boxes, b => Assert.StartsWith("Nie udało się pobrać kursów walut: ", b));
            Assert.True(menus);
        }

        /// <summary>A modal window answered from the message loop (after its Shown), then closed if the answer left it open.</summary>
        internal static bool Answer<T>(Form box, Action<T> fill) where T : Form
        {
            // Returns false for any other window type, so a caller can try another handler.
            // BeginInvoke runs fill from the window's own modal loop once messages pump, after
            // Shown. If fill leaves the window visible, Cancel closes it.
            if (box is not T f) return false;
            f.BeginInvoke(new Action(() =>
            {
                try { fill(f); }
                finally { if (f.Visible) f.DialogResult = DialogResult.Cancel; }
            }));
            return true;
        }

        [Fact]
        public void Access_AUserIsAddedFromTheMenuAndAPlainUserIsRefused()
        {
            // The login is removed first, so the add cannot meet a row from an earlier run.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysUzytkownicy WHERE Login='elte23'");
            int listed = -1;
            var boxes = WithMain(main =>
            {
                // Administracja > Zarządzanie dostępem: the users' window; its add window (a login of type U) saved
                Call(main, "mnuAdministracja_ZarzadzanieDostepem_Click", main, EventArgs.Empty);
                var users = main.MdiChildren.OfType<TorsaTec.F_Uzytkownicy>().Single();
                // The add window from OknoLoginu is filled through its indexer by field name and
                // saved with Zapisz. Its CurrKlucz is the new row's key, and LoadData uses it to
                // reload the list.
                using (var add = users.OknoLoginu(-1))
                {
                    add["Login"].Text = "elte23";
                    add["Nazwa"].Text = "Magazynier";
                    add["Typ"].Text = "U";
                    Assert.True(add.Zapisz());
                    users.LoadData(Convert.ToInt32(add.CurrKlucz));
                }
                // Counts matching rows in the users' window binding source after the reload;
                // exactly one is expected.
                listed = Field<BindingSource>(users, "bsLoginy").Cast<DataRowView>().Count(r => (string)r["Login"] == "elte23");
                // a plain user's click is refused
                CommonInfo.LoginType = TypesOfLogin.User;
                // The open users' window is closed first, so the assertion below checks only
                // whether the refused click opened a new one.
                users.Close();
                Call(main, "mnuAdministracja_ZarzadzanieDostepem_Click", main, EventArgs.Empty);
                Assert.Empty(main.MdiChildren.OfType<TorsaTec.F_Uzytkownicy>().Where(f => !f.IsDisposed));
            });
            // The add produced no box, so the only text is the refusal to the plain user.
            Assert.Equal(new[] { "Tylko administratorzy mogą zarządzać uprawnieniami" }, boxes);
            Assert.Equal(1, listed);
            Assert.Equal("U", CommonInfo.ReturnSingleValueFromSQL("SELECT Typ FROM toolSysUzytkownicy WHERE Login='elte23'"));
        }

        [Fact]
        public void Licences_TheWorkstationIsAssignedAndTheModuleStaysUnlicensed()
        {
            // Workstation rows are deleted before the licence rows, and the test starts with no
            // licence data for the module.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysLicencjaWyk WHERE NazwaMod='ELTETEC'");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysLicencja WHERE NazwaMod='ELTETEC'");
            // a licence row with an activation number the licence service never gave
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO toolSysLicencja (NazwaMod, NrLicencji, TypLic, DataLic, IDAktywacji) VALUES ('ELTETEC', 'EL/23', 'T', '{DateTime.Today.AddYears(1):yyyyMMdd}', 'AKT-23')");
            var machines = new List<string>();
            var boxes = WithMain(main =>
            {
                // Administracja > Alokacja licencji: this workstation's assignment
                Call(main, "mnuAdministracja_AlokacjaLicencji_Click", main, EventArgs.Empty);
                var lic = main.MdiChildren.OfType<F_LicManagement>().Single();
                Application.DoEvents();
                var grid = (DataGridView)lic.Controls.Find("dgMain", true)[0];
                // The grid must be empty before the click, so the single machine below comes from
                // the button.
                Assert.Equal(0, grid.Rows.Count);
                lic.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Przypisz to stanowisko").PerformClick();
                // The machine IDs are read from the DataRowView behind each grid row, not from
                // cell display text.
                machines.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => (string)((DataRowView)r.DataBoundItem)["IDMaszyny"]));
            });
            Assert.Empty(boxes);
            // Exactly one workstation is expected, named by this machine's name in upper case.
            Assert.Equal(new[] { Environment.MachineName.ToUpperInvariant() }, machines);
            // the check stays in force: the licence service gives no activation, so the module has no active licence
            Assert.False(LicHelpersClass.CheckIfModuleHasActiveLic("ELTETEC"));
            // The licence row is removed after the test; the workstation rows are not.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysLicencja WHERE NazwaMod='ELTETEC'");
        }

        [Fact]
        public void Years_AYearIsAddedFromTheMenuAndTheSameSymbolAgainIsRefused()
        {
            // The symbol is deleted first, so the first of the two saves below must succeed.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblOkresySpraw WHERE Symbol='R2031'");
            bool again = true;
            var boxes = WithMain(main =>
            {
                // Administracja > Lata obrotowe: the list and its add window
                Call(main, "mnuAdministracja_OkresySpraw_Click", main, EventArgs.Empty);
                var lata = main.MdiChildren.OfType<TorsaTec.F_OkresSpraw>().Single();
                Application.DoEvents();
                // The same symbol and dates are saved twice in fresh edit windows. again keeps
                // only the result of the second save.
                foreach (var _ in new[] { 1, 2 })
                {
                    using var add = lata.OknoEdycji(null);
                    add["Symbol"].Text = "R2031";
                    ((DateTimePicker)add["DataOd"]).Value = new DateTime(2031, 1, 1);
                    ((DateTimePicker)add["DataDo"]).Value = new DateTime(2031, 12, 31);
                    again = add.Zapisz();
                }
                // the menu again reloads the open list
                Call(main, "mnuAdministracja_OkresySpraw_Click", main, EventArgs.Empty);
                // Find returns -1 when the symbol is missing, so this checks that the reopened
                // list now holds the new year.
                Assert.True(lata.bs.Find("Symbol", "R2031") >= 0);
            });
            // The refused second save raised no modal window that WithMain collected.
            Assert.Empty(boxes);
            Assert.False(again);
            // Single() shows that only one row exists for the symbol, despite the two saves.
            var row = CommonInfo.OpenSQLDataTable("SELECT DataOd, DataDo, Uzytkownik FROM tblOkresySpraw WHERE Symbol='R2031'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new DateTime(2031, 12, 31), row["DataDo"]);
            Assert.Equal("admin", row["Uzytkownik"]);
        }

        [Fact]
        public void Parameters_TheRatesSettingIsSavedAndATwoLetterCurrencyIsRefused()
        {
            var store = new FormSettingStore("F_Parametry");
            // The setting starts at 0, so a 1 afterwards can only come from the window's save.
            store.SetUsersVarsInt("ELTETEC", CommonInfo.LoginName, "KursyWalut", "PobierajKursy", CommonInfo.ConnectionString, 0);
            bool refused = false;
            // The menu handler opens F_Parametry modally. The answer handler fills it from inside
            // its own loop and saves.
            var boxes = WithMain(main => Call(main, "mnuProgram_Parametry_Click", main, EventArgs.Empty), box => Answer<EltePrg::ElteTec.F_Parametry>(box, f =>
            {
                var waluta = Field<Control>(f, "tbWalutaPracy");
                waluta.Text = "PL";
                var e = new System.ComponentModel.CancelEventArgs();
                // Validating is called directly with a two-letter code. A true e.Cancel is taken
                // as the refusal, and the text is then set to a valid three-letter code before
                // saving.
                Call(f, "tbWalutaPracy_Validating", waluta, e);
                refused = e.Cancel;
                waluta.Text = "PLN";
                // The local tab is selected and messages pumped before its checkbox is set and the
                // form is saved.
                Field<TabControl>(f, "tabCtrl").SelectedTab = Field<TabPage>(f, "tabLokalne");
                Application.DoEvents();
                Field<CheckBox>(f, "chbPobierajKursyWalut").Checked = true;
                Field<Button>(f, "btnSave").PerformClick();
            }));
            Assert.Empty(boxes);
            Assert.True(refused);
            Assert.Equal(1, store.GetUsersVarsInt("ELTETEC", CommonInfo.LoginName, "KursyWalut", "PobierajKursy", CommonInfo.ConnectionString));
            // The work currency is read back as a system variable. The expected PLN is also the
            // default passed, so the check cannot tell a stored PLN from an absent setting.
            Assert.Equal("PLN", FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, "PLN", -1));
        }

        [Fact]
        public void Parameters_WithTheFiscalPrinterOffASaveKeepsItsStoredSettings()
        {
            var store = new FormSettingStore("F_Parametry");
            // The printer is switched off while three printer settings are stored. After a save
            // with no other change, all three must read back the same.
            store.SetGlobalAppSettingValue("UseFiscalPrinter", "N");
            store.SetGlobalAppSettingValue("FiscalProtocol", "PosnetThermal");
            store.SetGlobalAppSettingValue("FiscalCodePage", "Mazovia");
            store.SetGlobalAppSettingValue("FiscalVATMLetter", "G");
            var boxes = WithMain(main => Call(main, "mnuProgram_Parametry_Click", main, EventArgs.Empty), box => Answer<EltePrg::ElteTec.F_Parametry>(box, f =>
            {
                Field<TabControl>(f, "tabCtrl").SelectedTab = Field<TabPage>(f, "tabLokalne");
                Application.DoEvents();
                Field<Button>(f, "btnSave").PerformClick();
            }));
            Assert.Empty(boxes);
            // "?" is the default for a missing key, so a removed setting fails with "?".
            Assert.Equal(new[] { "PosnetThermal", "Mazovia", "G" }, new[] { "FiscalProtocol", "FiscalCodePage", "FiscalVATMLetter" }.Select(k => store.GetGlobalAppSettingValue(k, "?")));
        }

        [Fact]
        public void Parameters_ReceivablesAnalysisTurnedOffAgainDisablesItsOptionsAndTurnedOnIsSaved()
        {
            // The analysis setting starts at 0. The in-memory ObrotParams value is saved, and both
            // are put back in finally.
            FormSettingStore.SetSysVarsInt("ELTETEC", "NalZob", "ProwadzNalZob", "Prowadź analizę nal. i zob. poza RENRONEX-FK", CommonInfo.ConnectionString, 0);
            int tryb = EltePrg::ElteTec.ObrotParams.ProwadzNalZob;
            bool focused = false, offAgain = false;
            try
            {
                var boxes = WithMain(main =>
                {
                    // the warehouse has its unit, so turning the analysis on asks nothing
                    int mag = Convert.ToInt32(CommonInfo.CurrentIDContext);
                    // The current warehouse is inserted if missing and given unit 1.
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT {mag}, 'Magazyn' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag={mag})");
                    CommonInfo.ExecuteNonQuerySQL($"UPDATE tslMagazyn SET JK=1 WHERE Nr_Mag={mag}");
                    Call(main, "mnuProgram_Parametry_Click", main, EventArgs.Empty);
                }, box => Answer<EltePrg::ElteTec.F_Parametry>(box, f =>
                {
                    Field<TabControl>(f, "tabCtrl").SelectedTab = Field<TabPage>(f, "tabGlobalne");
                    var nalZob = Field<ComboBox>(f, "cbNalZob");
                    // Focus is set and messages pumped first, so the focus check reflects the
                    // combo box's real focus state.
                    nalZob.Focus();
                    Application.DoEvents();
                    focused = nalZob.Focused;
                    // The selection goes to 1, back to 0, then to 1. After the return to 0, the
                    // transfer-date checkbox must be disabled again; the final 1 is what the save
                    // stores.
                    nalZob.SelectedIndex = 1;
                    nalZob.SelectedIndex = 0;
                    offAgain = !Field<CheckBox>(f, "chbDataPrzelewu").Enabled;
                    nalZob.SelectedIndex = 1;
                    Field<Button>(f, "btnSave").PerformClick();
                }));
                Assert.Empty(boxes);
                Assert.True(focused);
                Assert.True(offAgain);
                // Reads the stored system variable with 0 as the default, so a missing row fails
                // the check.
                Assert.Equal(1, FormSettingStore.GetSysVarsInt("ELTETEC", "NalZob", "ProwadzNalZob", CommonInfo.ConnectionString, 0));
            }
            finally
            {
                FormSettingStore.SetSysVarsInt("ELTETEC", "NalZob", "ProwadzNalZob", "Prowadź analizę nal. i zob. poza RENRONEX-FK", CommonInfo.ConnectionString, 0);
                EltePrg::ElteTec.ObrotParams.ProwadzNalZob = tryb;
            }
        }

        [Fact]
        public void TransferFormats_TheWarehousesUnitsFormatsAreListedAndAWarehouseWithoutAUnitIsRefused()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 18, 'Magazyn główny' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=18)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 23, 'Magazyn bez jednostki' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=23)");
            // Warehouse 18 gets unit 1 and warehouse 23 no unit. Both are inserted only if
            // missing, so the JK values are set separately.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET JK=1 WHERE Nr_Mag=18; UPDATE tslMagazyn SET JK=NULL WHERE Nr_Mag=23");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsTransBanki WHERE Modul='ELTETEC'");
            // The module's transfer formats are reset to one format for unit 1, the only name the
            // list below may show.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsTransBanki (JK, Modul, Format, FormatDaty, PolskieZnaki, RozPlik) VALUES (1, 'ELTETEC', 'Elixir Elte', 'yyyyMMdd', 1, 'pli')");
            int tryb = EltePrg::ElteTec.ObrotParams.ProwadzNalZob;
            // The analysis is on, which makes the transfer menu require a unit.
            EltePrg::ElteTec.ObrotParams.ProwadzNalZob = 1;
            var formats = new List<string>();
            try
            {
                var boxes = WithMain(main =>
                {
                    // Administracja > Szablony > Przelewy: warehouse 23 keeps no unit, warehouse 18 unit 1
                    CommonInfo.CurrentIDContext = (short)23;
                    Call(main, "mnuAdministracja_Szablony_Przelewy_Click", main, EventArgs.Empty);
                    // For warehouse 23 the menu opens no window and shows only the refusal box.
                    Assert.Empty(main.MdiChildren);
                    CommonInfo.CurrentIDContext = (short)18;
                    Call(main, "mnuAdministracja_Szablony_Przelewy_Click", main, EventArgs.Empty);
                    var f = main.MdiChildren.OfType<TorsaTec.F_PrzelewyFormat>().Single();
                    Application.DoEvents();
                    // The formats are read from the window's binding source once messages have
                    // pumped.
                    formats.AddRange(Field<BindingSource>(f, "bs").Cast<DataRowView>().Select(r => (string)r["Format"]));
                });
                Assert.Equal(new[] { "Korzystanie z wbudowanej analizy należności i zobowiązań wymaga zdefiniowania jednostki księgowej w magazynie" }, boxes);
                Assert.Equal(new[] { "Elixir Elte" }, formats);
            }
            finally { EltePrg::ElteTec.ObrotParams.ProwadzNalZob = tryb; }
        }

        [Fact]
        public void PlugIns_ADllOfTheModuleIsRegisteredFromTheMenuAndAnotherModulesIsRefused()
        {
            // the files root (a setting) with Wtyczki\ELTETEC holding a plug-in of this module and the sample one of RENRONEX-FK
            string root = Path.Combine(Path.GetTempPath(), "eltetec-wtyczki");
            string dir = Path.Combine(root, "Wtyczki", "ELTETEC");
            // The plug-in folder is recreated empty, so the only candidates are the files this
            // test puts there.
            if (Directory.Exists(root)) Directory.Delete(root, true);
            Directory.CreateDirectory(dir);
            var dll = Path.Combine(dir, "RENRONEX_Elte.dll");
            using (var cs = new Microsoft.CSharp.CSharpCodeProvider())
            {
                // CodeDom compiles a small assembly with the type ELTETEC_Plugins.PlugInInfo. Its
                // three methods return the module, description and registration names that the
                // registry row is checked against below.
                var wynik = cs.CompileAssemblyFromSource(new System.CodeDom.Compiler.CompilerParameters { OutputAssembly = dll },
                    "namespace ELTETEC_Plugins { public class PlugInInfo { public string AppName() { return \"ELTETEC\"; } public string PlugInDescr() { return \"Eksport do sklepu\"; } public string PlugInReg() { return \"PlugIn_InneTransmisje\"; } } }");
                Assert.False(wynik.Errors.HasErrors);
            }
            string module = CommonInfo.ModuleName;
            // The files root setting points the plug-in window at this temp folder and is cleared
            // in finally.
            FormSettingStore.SetSysVarsText("GLOBAL", "Pliki", "FilesRoot", "Katalog plików", CommonInfo.ConnectionString, root);
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns WHERE NazwaMod='ELTETEC'");
            // The sample plug-in is looked up relative to the test binaries.
            var sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "SamplePlugin", "bin", "Debug", "RENRONEX_SamplePlugin.dll");
            try
            {
                var boxes = WithMain(main => Call(main, "mnuAdministracja_Wtyczki_Click", main, EventArgs.Empty), box =>
                {
                    // The file list fills only after it is shown. Up to 50 × 20 ms, about one
                    // second, is spent waiting for a file name before it is chosen.
                    if (box is TalnoNor.F_FileList list)
                        return Answer<TalnoNor.F_FileList>(list, l =>
                        {
                            // its files are listed when it is shown
                            for (int i = 0; i < 50 && l.FileName.Length == 0; i++) { Application.DoEvents(); Thread.Sleep(20); }
                            ((Button)l.Controls.Find("btnChooseIt", true)[0]).PerformClick();
                        });
                    return Answer<TalnoNor.F_PlugIns>(box, f =>
                    {
                        // AddEdit runs twice. The first run registers the compiled dll. The dll is
                        // then deleted and the sample copied in, so the second run can offer only
                        // the sample, which lacks the type and is refused.
                        var add = f.GetType().GetMethod("AddEdit", BindingFlags.NonPublic | BindingFlags.Instance);
                        add.Invoke(f, null);
                        File.Delete(dll);
                        File.Copy(sample, Path.Combine(dir, "RENRONEX_SamplePlugin.dll"));
                        add.Invoke(f, null);
                    });
                });
                // Each box text is cut to start at "nie zawiera", so the file path before it does
                // not enter the comparison. Exactly one such refusal is expected.
                Assert.Equal(new[] { "nie zawiera ELTETEC_Plugins.PlugInInfo" }, boxes.Select(b => b.Substring(b.IndexOf("nie zawiera"))));
                // A single row shows that only the compiled plug-in was registered, under its file
                // name without extension.
                var row = CommonInfo.OpenSQLDataTable("SELECT PlugInName, PlugInDescr, PlugInReg, Uzytkownik FROM toolSysPlugIns WHERE NazwaMod='ELTETEC'").Rows.Cast<DataRow>().Single();
                Assert.Equal("RENRONEX_Elte", row["PlugInName"]);
                Assert.Equal("Eksport do sklepu", row["PlugInDescr"]);
                Assert.Equal("PlugIn_InneTransmisje", row["PlugInReg"]);
                Assert.Equal("admin", row["Uzytkownik"]);
            }
            finally
            {
                FormSettingStore.SetSysVarsText("GLOBAL", "Pliki", "FilesRoot", "Katalog plików", CommonInfo.ConnectionString, string.Empty);
                CommonInfo.ModuleName = module;
            }
        }

        [Fact]
        public void WarehouseMenu_OpensTheCodesAndTheDocumentsOfACode()
        {
            // a warehouse of this test's own, its receipt code PZ and one receipt in the seed's year
            CommonInfo.CurrentIDContext = (short)18;
            // The year context matches the document's RokObr, so the list opened below can hold
            // it.
            CommonInfo.CurrentStringContext = "202601";
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 18, 'Magazyn główny' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=18)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) SELECT 18, 310, 'PZ', 'Przyjęcie zewnętrzne', 1, 1 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=18 AND KodDok=310)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Aktualny) SELECT 1801, 'Hurtownia Stali', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=1801)");
            // The warehouse's documents are deleted before one receipt is inserted, leaving it as
            // the only document for warehouse 18.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDokMag WHERE Nr_Mag=18");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, NrDokum, DataWystawienia, KodDok, RokObr, IDOdbiorcy, Uzytkownik) VALUES (18, 'PZ/0042/0018/26', '20260115', 310, '202601', 1801, 'admin')");

            var boxes = new List<string>();
            // This test uses MainWindow and WatchBoxes directly; the using declarations dispose
            // the timer and the window when the method returns.
            using var timer = WatchBoxes(boxes);
            using var main = MainWindow();
            Call(main, "mnuDokumenty_Magazyn_Dokumenty_Click", main, EventArgs.Empty);
            var dokMag = main.MdiChildren.OfType<F_DokMag>().Single();
            // Five message passes let the codes window load its binding source before it is read.
            for (int i = 0; i < 5; i++) Application.DoEvents();
            var kody = Field<BindingSource>(dokMag, "bs");
            Assert.True(kody.Count > 0, "no codes; boxes: " + string.Join(" | ", boxes));
            // Selects code 310, which ShowDocs then opens as a document list.
            kody.Position = kody.Find("KodDok", (short)310);
            Assert.Equal("PZ", ((DataRowView)kody.Current)["Symbol"]);

            Call(dokMag, "ShowDocs");
            var lista = main.MdiChildren.OfType<F_DokMagLista>().Single();
            // the list loads its documents when it is shown
            for (int i = 0; i < 100 && Field<DataTable>(lista, "dt").Rows.Count == 0 && boxes.Count == 0; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Empty(boxes);
            var dokumenty = Field<DataTable>(lista, "dt");
            Assert.Contains(dokumenty.Rows.Cast<DataRow>(), r => (string)r["NrDokum"] == "PZ/0042/0018/26");
        }

        [Fact]
        public void NoticesMenu_ListsTheNoticesWithTheirCarrier()
        {
            CommonInfo.CurrentIDContext = (short)18;
            // Every notice is deleted, so the inserted one is the only row the window can show and
            // make current.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblAwizo");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslPPSpedycja (Akronim) SELECT 'Kurier Północ' WHERE NOT EXISTS (SELECT 1 FROM tslPPSpedycja WHERE Akronim='Kurier Północ')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Aktualny) SELECT 1801, 'Hurtownia Stali', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=1801)");
            // The carrier's ID comes from tslPPSpedycja, found by its acronym, and a notice is
            // inserted for each matching carrier.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblAwizo (NrAwizo, Data, IDOdbiorcy, ID_Spedytor, NrListu) SELECT 2601150001, '20260115', 1801, ID, 'LP-77' FROM tslPPSpedycja WHERE Akronim='Kurier Północ'");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var main = MainWindow();
            Call(main, "mnuDokumenty_Magazyn_Awiza_Click", main, EventArgs.Empty);
            var awiza = main.MdiChildren.OfType<F_Awiza>().Single();
            Application.DoEvents();
            Assert.Empty(boxes);
            // The window's current notice number must equal the inserted one.
            Assert.Equal(2601150001L, awiza.CurrNrAwizo);
            var row = (DataRowView)Field<BindingSource>(awiza, "bs").Current;
            // The customer and carrier names come from joins on IDOdbiorcy and ID_Spedytor, not
            // from the notice row itself.
            Assert.Equal("Hurtownia Stali", row["Odbiorca"]);
            Assert.Equal("Kurier Północ", row["Spedytor"]);
        }

        [Fact]
        public void RegisterMenus_OpenTheFormsOfTheBookkeepingAndRegisterPrograms()
        {
            // the warehouse's accounting unit (the seed's unit 1) is the chart of accounts the menu opens
            CommonInfo.CurrentIDContext = (short)18;
            CommonInfo.CurrentStringContext = "202601";
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 18, 'Magazyn główny' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=18)");
            // Unit 1 is set on warehouse 18, the warehouse made current above.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET JK=1 WHERE Nr_Mag=18");
            // the chart opens in its grid view (the user's setting): its tree view's T-SQL (a #temp table, a recursive CTE) is 010's
            new FormSettingStore("F_JK_PlanKont").SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "PlanKont", "Wysw", CommonInfo.ConnectionString, 1);

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var main = MainWindow();
            Call(main, "mnuAdministracja_Slowniki_Rej_PlanKont_Click", main, EventArgs.Empty);
            Call(main, "mnuAdministracja_Slowniki_Rej_TypyDok_Click", main, EventArgs.Empty);
            // Five message passes let both windows open and load, so any error box is caught
            // before the assertion.
            for (int i = 0; i < 5; i++) Application.DoEvents();
            Assert.Empty(boxes);
            // The assembly names are checked as well as the type names, so the windows must come
            // from those two libraries.
            Assert.Contains(main.MdiChildren, f => f.GetType().FullName == "TorsaTec.F_JK_PlanKont" && f.GetType().Assembly.GetName().Name == "SYRORIX");
            Assert.Contains(main.MdiChildren, f => f.GetType().FullName == "TorsaTec.F_SEK_TypyDok" && f.GetType().Assembly.GetName().Name == "ObroNo");
        }

        [Fact]
        public void ReceivablesMenu_ListsTheOpenSalesDocumentsOfTheWarehousesUnit()
        {
            // warehouse 18 keeps its receivables in unit 1; a sales document of unit 1 for customer 7180, 40 of 100 paid
            CommonInfo.CurrentIDContext = (short)18;
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 18, 'Magazyn główny' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=18)");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET JK=1 WHERE Nr_Mag=18");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblRejestrVATsp WHERE IDPlatnika=7180");
            // A document of 100 with 18.70 VAT, of which 40 with 7.48 VAT is paid in the next
            // insert. The amount still due is therefore 100 − 40 = 60.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrVATsp (JK, IDPlatnika, NrDokumentu, DataWystawienia, TerminZaplaty, Kwota, KwotaVAT) VALUES (1, 7180, 'FS/7180', '20260105', '20260119', 100, 18.70)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrVATspWplaty (ID_RejestrVATsp, Kwota, KwotaVAT) SELECT ID, 40, 7.48 FROM tblRejestrVATsp WHERE IDPlatnika=7180");
            int tryb = EltePrg::ElteTec.ObrotParams.ProwadzNalZob;
            // The analysis is turned on for the menu and restored in finally.
            EltePrg::ElteTec.ObrotParams.ProwadzNalZob = 1;
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            using var main = MainWindow();
            try
            {
                Call(main, "mnuKartoteki_NalZob_Klient_Click", main, EventArgs.Empty);
                var f = main.MdiChildren.Single(c => c.GetType().Name == "F_NaleznosciObrot");
                // The customer ID is set by reflection and LoadData called again, so the list
                // narrows to customer 7180.
                f.GetType().GetProperty("IDKlienta").SetValue(f, 7180);
                f.GetType().GetMethod("LoadData").Invoke(f, null);
                var dt = Field<DataTable>(f, "dt");
                Assert.Empty(boxes);
                Assert.Equal("FS/7180", ((DataRow)Assert.Single(dt.Rows))["Dokument"]);
                // 60 is the remaining amount: the 100 billed less the 40 paid.
                Assert.Equal(60m, Convert.ToDecimal(dt.Rows[0]["DoZaplNal"]));
            }
            finally { EltePrg::ElteTec.ObrotParams.ProwadzNalZob = tryb; }
        }
    }
}
