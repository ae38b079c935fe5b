/*
 * Drives programs of the suite through their real windows against databases rebuilt by a setup
 * script. The first class shares one fixture across a non-parallel collection. The fixture finds
 * the solution folder, resets the database named in SUITE_DB, points the settings file at a
 * temporary file, opens the shared connection and logs in as admin in context 1; disposing it
 * closes the connection and deletes the settings file. Because modal windows block the calling
 * thread, a timer or a polling loop finds open forms by type, fills them and answers them through
 * BeginInvoke. The start test runs a program's entry point on its own STA thread and restores in
 * finally the global state it changed.
 */
extern alias ObroNo;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// Parallel runs are disabled because CommonInfo and FormSettingStore are static and shared by
    /// every test.
    /// </summary>
    [CollectionDefinition("CoreFirstUse", DisableParallelization = true)]
    public class CoreFirstUseCollection : ICollectionFixture<CoreFirstUseTests.Baza>
    {
    }

    /// <summary>The core as a new user meets it: the seed's admin on a fresh database of its own, each program's first item made through its own windows.</summary>
    [Collection("CoreFirstUse")]
    public class CoreFirstUseTests
    {
        const string Db = "core_firstuse";

        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Climbs from the output folder to the one holding Suite.sln, where the setup
                // script lives.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = Db;
                // The script must finish before the connection is opened.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), Db + "_" + Guid.NewGuid().ToString("N") + ".settings.xml");
                CommonInfo.ConnectionString = $"Data Source=localhost;Initial Catalog={Db};User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = (short)1;
            }

            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
            }
        }

        /// <summary>
        /// The search is recursive. Single throws unless exactly one control has that name.
        /// </summary>
        static T Ctl<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();

        [Fact]
        public void Teldaro_AdminMayAddEditAndDeleteInTheClassification()
        {
            using var f = new TELDARO.F_Klasyfikacja();
            f.Show();
            // The toolbar buttons are private fields, so they are read by reflection.
            ToolStripItem Button(string name) => (ToolStripItem)typeof(TELDARO.F_Klasyfikacja).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            Assert.True(Button("btnAdd").Enabled && Button("btnEdit").Enabled && Button("btnDelete").Enabled);
            f.Close();
        }

        [Fact]
        public void ObroNo_DocumentTypeWithAnEmptyNameIsNotSaved()
        {
            using var lista = new ObroNo::TorsaTec.F_SEK_TypyDok();
            lista.Show();
            string blad = null;
            DialogResult wynik = DialogResult.None;
            var boxes = new List<string>();
            // btnAdd_Click shows the add window modally, so the timer ticks run inside that modal
            // loop. Each tick answers new message boxes with OK, records their text, and fills the
            // add window once. Tag marks a form as handled so no form is answered twice.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible && b.Tag == null).ToList())
                {
                    box.Tag = "answered";
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string);
                    box.DialogResult = DialogResult.OK;
                }
                var w = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "F_SEK_TypyDok_Add" && o.Visible && o.Tag == null);
                if (w == null) return;
                w.Tag = "answered";
                // BeginInvoke lets the tick return before the fields are filled and Save is
                // clicked.
                w.BeginInvoke(new Action(() =>
                {
                    // Only the symbol and direction are filled. The name stays empty so validation
                    // must fail.
                    Ctl<Control>(w, "tbSymbol").Text = "PUS";
                    Ctl<ComboBox>(w, "cbKierunek").SelectedValue = (byte)1;
                    Ctl<Button>(w, "btnSave").PerformClick();
                    wynik = w.DialogResult;
                    var errors = (ErrorProvider)w.GetType().GetField("errorProv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w);
                    blad = errors.GetError(Ctl<Control>(w, "tbNazwa"));
                    // Cancel closes a window that is still open, so btnAdd_Click returns and the
                    // test goes on.
                    if (!w.IsDisposed) w.DialogResult = DialogResult.Cancel;
                }));
            };
            timer.Start();
            typeof(ObroNo::TorsaTec.F_SEK_TypyDok).GetMethod("btnAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { null, EventArgs.Empty });
            timer.Stop();
            lista.Close();
            // No row with the symbol may have been saved.
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslRejestrTD WHERE Symbol = 'PUS'")));
            Assert.NotEqual(DialogResult.OK, wynik);
            Assert.Equal("Nazwa nie może być krótsza niż 3 znaki!!", blad);
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
        }
    }

    /// <summary>
    /// A program's start and end through the core, in a test host of its own: the program's thread is the first that makes
    /// windows there, as it is in the program's own process.
    /// </summary>
    public class CoreStartTests
    {
        const string Db = "core_start";

        [Fact]
        public void Syrorix_StoppedAtTheLicenceCheckEnds()
        {
            // The program's own start on a thread of its own, as its exe runs it: the log-in window answered admin/admin,
            // the licence message (no licence row) answered No; its Main must return. A first start: no settings yet.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
            psi.EnvironmentVariables["SUITE_DB"] = Db;
            using (var setup = Process.Start(psi)) setup.WaitForExit();
            // The connection string, the settings file and LANROVIO_CONNECTIONS are saved so that
            // finally can restore them.
            string conn = CommonInfo.ConnectionString, settings = FormSettingStore.SettingsFile, lista = Environment.GetEnvironmentVariable("LANROVIO_CONNECTIONS");
            string file = Path.Combine(Path.GetTempPath(), Db + ".connections.xml");
            // A connections file with one entry, set as the last connection, lets the program
            // connect without asking.
            new ConnectionStringConfig { Connections = { new ConnectionString { Name = Db, DataSource = "localhost", InitialCatalog = Db } }, LastConnection = Db }.SaveToFile(file);
            Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", file);
            FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), Db + "_start_" + Guid.NewGuid().ToString("N") + ".settings.xml");
            var boxes = new List<string>();
            // A background thread keeps a program that never returns from holding the host open.
            // WinForms needs STA.
            var program = new Thread(() => typeof(SYRORIX.F_Main).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] })) { IsBackground = true };
            program.SetApartmentState(ApartmentState.STA);
            var seen = new HashSet<Form>();
            var watch = Stopwatch.StartNew();
            try
            {
                program.Start();
                // Polls until the program ends or 60 seconds have passed.
                while (program.IsAlive && watch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Thread.Sleep(100);
                    List<Form> open;
                    // The list is copied under a lock because the program's thread changes it.
                    lock (Application.OpenForms) open = Application.OpenForms.Cast<Form>().ToList();
                    // seen.Add keeps each modal form from being handled twice.
                    foreach (var f in open.Where(f => f.Modal && f.Visible && seen.Add(f)))
                    {
                        if (f is F_Login login)
                        {
                            login.BeginInvoke(new Action(() =>
                            {
                                login.Controls["tbLogin"].Text = "admin";
                                login.Controls["tbPassword"].Text = "admin";
                                ((Button)login.Controls["btnOK"]).PerformClick();
                            }));
                            continue;
                        }
                        // Records the message text, or the form's type name when there is none,
                        // then answers No.
                        boxes.Add(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.GetType().Name);
                        f.BeginInvoke(new Action(() => f.DialogResult = DialogResult.No));
                    }
                }
                Assert.Contains(boxes, b => b.StartsWith("Błąd licencji"));
                // On failure, the message lists the recorded boxes and the windows still open.
                Assert.False(program.IsAlive, "the program still runs after its licence message; windows: " + string.Join(" | ", boxes.Concat(Application.OpenForms.Cast<Form>().Select(f => $"{f.GetType().Name} '{f.Text}' visible={f.Visible}"))));
            }
            finally
            {
                Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", lista);
                File.Delete(file);
                File.Delete(FormSettingStore.SettingsFile);
                FormSettingStore.SettingsFile = settings;
                CommonInfo.ConnectionString = conn;
            }
        }
    }
}
