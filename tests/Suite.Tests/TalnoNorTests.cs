/*
 * Drives the TalnoNor plug-in manager windows end to end, against the test database and a plug-in
 * service process started on this machine. The collection fixture Baza runs the database setup
 * script and opens CommonInfo's connection before the first test. The tests then open F_PlugIns or
 * F_FileList and let Answering press the buttons of the dialogs those windows open modally.
 * Afterwards they read toolSysPlugIns back to check what was stored. The download test runs its
 * file list in a second application domain, so that the manager reads an app config written by the
 * test.
 */
using System.Data;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using lanroVio;
using TalnoNor;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// The TalnoNor collection does not run in parallel with any other collection, and its tests
    /// share one Baza, the static CommonInfo connection and the process's open forms.
    /// </summary>
    [CollectionDefinition("TalnoNor", DisableParallelization = true)]
    public class TalnoNorCollection : ICollectionFixture<TalnoNorTests.Baza>
    {
    }

    /// <summary>
    /// The plug-in manager (002): the list of a module's plug-ins, registering the sample plug-in
    /// (tests/SamplePlugin) and downloading it from the plug-in service stand-in (stubs/PluginService).
    /// </summary>
    [Collection("TalnoNor")]
    public class TalnoNorTests
    {
        /// <summary>
        /// The module whose plug-ins the tests register and list; both its Wtyczki folder and its
        /// toolSysPlugIns rows are keyed by this exact string.
        /// </summary>
        const string Module = "RENRONEX-FK";
        const string Conn = "Data Source=localhost;Initial Catalog=suite;User ID=admin;Password=admin";
        /// <summary>
        /// Static initializers run in the order they are written, and SamplePlugin uses Root, so
        /// Root must stay declared first.
        /// </summary>
        static readonly string Root = FindRoot();
        static readonly string SamplePlugin = Path.Combine(Root, "tests", "SamplePlugin", "bin", "Debug", "RENRONEX_SamplePlugin.dll");

        static string FindRoot()
        {
            // Walks up from the test assembly's folder until one holds Suite.sln; if no ancestor
            // does, dir ends null and reading FullName throws.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Suite.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>
        /// Collection fixture: xUnit creates it once, before the first test of the TalnoNor
        /// collection, and all those tests share it.
        /// </summary>
        public sealed class Baza
        {
            public Baza()
            {
                // Runs the setup script from the repository root and waits for it to exit, so the
                // database is ready before the connection below is opened.
                using (var setup = Process.Start(new ProcessStartInfo("bash", "stubs/db/setup.sh") { WorkingDirectory = Root, UseShellExecute = false }))
                    setup.WaitForExit();
                // The host program's connection, which the manager's list and the tests' own queries go through.
                CommonInfo.ConnectionString = Conn;
                CommonInfo.OpenConnection(false);
            }
        }

        static void Exec(string sql) => CommonInfo.ExecuteNonQuerySQL(sql);

        /// <summary>
        /// Reads every toolSysPlugIns row of one module; the module name goes into the SQL text as
        /// it is.
        /// </summary>
        static DataTable Rows(string module) => CommonInfo.OpenSQLDataTable($"SELECT * FROM toolSysPlugIns WHERE NazwaMod='{module}'");

        /// <summary>A files root whose Wtyczki\&lt;module&gt; folder holds the sample plug-in.</summary>
        static string FilesRoot(string module)
        {
            // A fresh folder for each call, named by a new GUID, so one test's registration does
            // not see files another test left behind.
            string root = Path.Combine(Path.GetTempPath(), "talnonor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Wtyczki", module));
            // Keeps the DLL's file name, which the register test expects back as PlugInName
            // without its extension.
            File.Copy(SamplePlugin, Path.Combine(root, "Wtyczki", module, Path.GetFileName(SamplePlugin)));
            return root;
        }

        /// <summary>
        /// Runs the job while a timer answers the dialogs it opens, as a user would: each tick hands the
        /// topmost open form to the answer. Message boxes are closed with their default and their texts returned.
        /// </summary>
        static List<string> Answering(Action job, Action<Form> answer = null, DialogResult messageReply = DialogResult.OK)
        {
            var messages = new List<string>();
            // A dialog still open 30 seconds after the start is closed and recorded as "timeout: "
            // plus its title, so an unhandled dialog ends the job instead of hanging the run.
            var deadline = DateTime.Now.AddSeconds(30);
            bool busy = false;
            // A WinForms timer ticks on the UI thread, and only while a message loop runs: here,
            // the modal loops of the dialogs job opens, or DoEvents.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (_, _) =>
            {
                // The last entry of OpenForms is taken as the dialog on top; a hidden one is left
                // for a later tick.
                var top = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (top == null || !top.Visible) return;
                if (DateTime.Now > deadline)
                {
                    messages.Add("timeout: " + top.Text);
                    top.Close();
                    return;
                }
                // A form with a private msgbox_text field is treated as a message box: its text is
                // recorded, and setting DialogResult ends its modal loop.
                var text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    messages.Add((string)text.GetValue(top));
                    top.DialogResult = messageReply;
                }
                else if (answer != null && !busy)
                {
                    // Answered from the message loop, not from the tick: a dialog that the answer opens needs ticks of its own.
                    busy = true;
                    // busy stays set until the queued call starts, so ticks in between do not
                    // queue a second answer; it is cleared before answer runs, so a dialog that
                    // answer opens can be answered in turn.
                    top.BeginInvoke((Action)(() => { busy = false; answer(top); }));
                }
            };
            timer.Start();
            // job runs synchronously, and the timer acts only while job pumps messages; it is
            // stopped before the texts are returned.
            job();
            timer.Stop();
            return messages;
        }

        /// <summary>
        /// Searches the whole control tree for the named button; with no match, indexing [0]
        /// throws.
        /// </summary>
        static void Click(Form form, string button) => ((Button)form.Controls.Find(button, true)[0]).PerformClick();

        /// <summary>Opens the manager as a host program does; no message may come up on the way.</summary>
        static F_PlugIns Open(string filesRoot, string module)
        {
            // The user name tester is what the register test later expects in Uzytkownik.
            var form = new F_PlugIns(filesRoot, module, "tester", Conn);
            // DoEvents lets any message box queued while the form loads come up while Answering is
            // still listening, so Assert.Empty catches it.
            Assert.Empty(Answering(() => { form.Show(); Application.DoEvents(); }));
            Assert.True(form.Visible);
            return form;
        }

        /// <summary>
        /// AddEdit is private, so it is invoked through reflection; an exception it throws reaches
        /// the test wrapped in TargetInvocationException.
        /// </summary>
        static void AddEdit(F_PlugIns form) => typeof(F_PlugIns).GetMethod("AddEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

        [Fact]
        public void Register_PicksTheDllAndStoresItsInfo_AgainOnlyRestamps()
        {
            // Clears the module's rows from earlier runs, so Single below finds only the row this
            // test registers.
            Exec($"DELETE FROM toolSysPlugIns WHERE NazwaMod='{Module}'");
            using var form = Open(FilesRoot(Module), Module);
            // Only the file list is answered: its choose button takes the one plug-in that the
            // files root holds.
            void Pick(Form f) { if (f is F_FileList) Click(f, "btnChooseIt"); }

            Assert.Empty(Answering(() => AddEdit(form), Pick));
            var row = Rows(Module).Rows.Cast<DataRow>().Single();
            Assert.Equal("RENRONEX_SamplePlugin", row["PlugInName"]);
            Assert.Equal("Przykładowa wtyczka", row["PlugInDescr"]);
            Assert.Equal("PlugIn_InneTransmisje", row["PlugInReg"]);
            Assert.Equal("tester", row["Uzytkownik"]);

            // Ages the row and changes its user, so the second registration can be seen to restamp
            // both.
            Exec($"UPDATE toolSysPlugIns SET Aktualizacja='2000-01-01', Uzytkownik='x' WHERE NazwaMod='{Module}'");
            // Reloads the grid, so the manager sees the row as it now stands before the second
            // AddEdit.
            form.LoadData(-1);
            Assert.Empty(Answering(() => AddEdit(form), Pick));
            var again = Rows(Module).Rows.Cast<DataRow>().Single();
            // The same ID, and Single still holds: registering the same DLL again updates its row
            // rather than adding a new one.
            Assert.Equal(row["ID"], again["ID"]);
            Assert.True((DateTime)again["Aktualizacja"] > new DateTime(2000, 1, 2));
            Assert.Equal("tester", again["Uzytkownik"]);
        }

        /// <summary>
        /// A module name with a space, and a module whose info class the DLL lacks, each refuse the
        /// sample DLL with their own message and store nothing.
        /// </summary>
        [Theory]
        [InlineData("RENRONEX FK", "To nie jest wtyczka dla modułu RENRONEX FK")]
        [InlineData("RENRONEX-XX", "nie zawiera RENRONEXXX_Plugins.PlugInInfo")]
        public void Register_RefusesADllOfAnotherModule(string module, string message)
        {
            Exec($"DELETE FROM toolSysPlugIns WHERE NazwaMod='{module}'");
            using var form = Open(FilesRoot(module), module);

            var messages = Answering(() => AddEdit(form), f => { if (f is F_FileList) Click(f, "btnChooseIt"); });

            Assert.Contains(messages, m => m.Contains(message));
            Assert.Empty(Rows(module).Rows);
        }

        [Fact]
        public void List_ShowsTheModulesPlugIns_DeleteAsksFirst()
        {
            // A second module, INNY, checks both that the list filters by NazwaMod and that delete
            // touches only the shown module's row.
            Exec($"DELETE FROM toolSysPlugIns WHERE NazwaMod IN ('{Module}', 'INNY')");
            Exec($"INSERT INTO toolSysPlugIns (NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES ('{Module}', 'RENRONEX_A', 'A', 'R'), ('INNY', 'RENRONEX_B', 'B', 'R')");
            using var form = Open(FilesRoot(Module), Module);
            var grid = (DataGridView)form.Controls.Find("dgMain", true)[0];
            // The grid is bound to DataRowViews, so each row's plug-in name is read through
            // DataBoundItem.
            Assert.Equal(new object[] { "RENRONEX_A" }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["PlugInName"]).ToArray());

            // btnDelete is an item of the bindingNavi tool strip, not a control, so it is looked
            // up in the strip's Items.
            var delete = (ToolStripButton)((ToolStrip)form.Controls.Find("bindingNavi", true)[0]).Items["btnDelete"];
            // Each click brings exactly one box, the confirmation: answered No the row stays,
            // answered Yes it goes.
            Assert.Single(Answering(delete.PerformClick, messageReply: DialogResult.No));
            Assert.Single(Rows(Module).Rows);
            Assert.Single(Answering(delete.PerformClick, messageReply: DialogResult.Yes));
            Assert.Empty(Rows(Module).Rows);
            Assert.Single(Rows("INNY").Rows);
        }

        /// <summary>The download in an application domain whose app config points the manager at the stand-in, as TalnoNor.exe.config does.</summary>
        public sealed class DownloadRun : MarshalByRefObject
        {
            /// <summary>From the file list: download (after the ping) the first plug-in the service lists, then choose it.</summary>
            public string Run(string plugInPath)
            {
                // Static fields belong to each application domain, so the module name is set again
                // inside this one.
                CommonInfo.ModuleName = Module;
                using var list = new F_FileList(plugInPath);
                bool downloaded = false;
                // The file list is modal: it first gets btnPobierz, which opens the remote list,
                // and then btnChooseIt once a file has been taken from the remote list.
                Answering(() => list.ShowDialog(), f =>
                {
                    // A remote list is answered only once its grid has rows.
                    if (f is F_RemoteFileList remote && ((DataGridView)remote.Controls.Find("dgRemoteFileList", true)[0]).RowCount > 0)
                    {
                        downloaded = true;
                        Click(remote, "btnChooseIt");
                    }
                    else if (f is F_FileList) Click(f, downloaded ? "btnChooseIt" : "btnPobierz");
                });
                // The path the file list reports as chosen, which the test compares with the file
                // under plugInPath.
                return list.FileName;
            }
        }

        [Fact]
        public void Download_FetchesThePlugInAndItsDependencyFromTheService()
        {
            // The DLL sits in the module's folder, and its dependency sits in a folder named after
            // the DLL; the test expects both to land side by side in plugInPath.
            string served = Path.Combine(Path.GetTempPath(), "talnonor-srv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(served, Module, "RENRONEX_SamplePlugin"));
            File.Copy(SamplePlugin, Path.Combine(served, Module, "RENRONEX_SamplePlugin.dll"));
            File.WriteAllText(Path.Combine(served, Module, "RENRONEX_SamplePlugin", "dane.txt"), "zależność");
            // Binding to port 0 lets the system pick a free port, which is released at once for
            // the service to take.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = $"http://localhost:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            var exe = Path.Combine(Root, "stubs", "PluginService", "bin", "Debug", "PluginService.exe");
            using var service = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {url} \"{served}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits for the service's first line of output before the manager sends any request.
            service.StandardOutput.ReadLine();
            string config = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, $"""
                <?xml version="1.0" encoding="utf-8"?>
                <configuration>
                  <appSettings>
                    <add key="PluginServiceUri" value="{url}" />
                    <add key="PluginServicePingHost" value="localhost" />
                  </appSettings>
                </configuration>
                """);
            // The new domain shares the test's base directory, so it loads the same assemblies,
            // but it reads its settings from the config file above.
            var domain = AppDomain.CreateDomain("TalnoNor", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            string plugInPath = Path.Combine(Path.GetTempPath(), "talnonor-dl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(plugInPath);
            try
            {
                // The object is created in the new domain; because it derives from
                // MarshalByRefObject, Run is called through a proxy and only its string crosses
                // back.
                var run = (DownloadRun)domain.CreateInstanceAndUnwrap(typeof(DownloadRun).Assembly.FullName, typeof(DownloadRun).FullName);

                Assert.Equal(Path.Combine(plugInPath, "RENRONEX_SamplePlugin.dll"), run.Run(plugInPath));
                Assert.Equal(File.ReadAllBytes(SamplePlugin), File.ReadAllBytes(Path.Combine(plugInPath, "RENRONEX_SamplePlugin.dll")));
                // The dependency lands directly in plugInPath, not in a subfolder.
                Assert.Equal("zależność", File.ReadAllText(Path.Combine(plugInPath, "dane.txt")));
            }
            finally
            {
                // The domain is unloaded first, then the service is killed and the config file
                // removed; the temp folders are left in place.
                AppDomain.Unload(domain);
                service.Kill();
                File.Delete(config);
            }
        }

        /// <summary>
        /// Paths that resolve inside /tmp/wtyczki pass, including one that steps into a subfolder
        /// and back out; paths that climb out, absolute paths and the empty string fail.
        /// </summary>
        [Theory]
        [InlineData("RENRONEX_A.dll", true)]
        [InlineData("sub/../RENRONEX_A.dll", true)]
        [InlineData("../RENRONEX_A.dll", false)]
        [InlineData("../wtyczki-stare/RENRONEX_A.dll", false)]
        [InlineData("/etc/passwd", false)]
        [InlineData("", false)]
        public void Download_WritesOnlyInsideThePlugInFolder(string file, bool allowed)
        {
            // IsInPlugInFolder is private, and the form is created but never shown.
            using var remote = new F_RemoteFileList("/tmp/wtyczki", Module);
            var check = typeof(F_RemoteFileList).GetMethod("IsInPlugInFolder", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(allowed, (bool)check.Invoke(remote, new object[] { file }));
        }
    }
}
