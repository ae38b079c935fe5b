/*
 * Runs the ElteTec main window against a freshly reset database of its own and checks that adding
 * an assortment through the menu's dictionary window stores it. The Baza fixture points the global
 * settings file and the CommonInfo connection at per-run values and later restores the settings
 * path. Modal dialogs block the calling code, so a timer polling the open forms answers them.
 */
extern alias EltePrg;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using F_Main = EltePrg::ElteTec.F_Main;

namespace Suite.Tests
{
    [CollectionDefinition("ZalneElteTec", DisableParallelization = true)]
    public class ZalneElteTecCollection : ICollectionFixture<ZalneElteTecTests.Baza>
    {
    }

    /// <summary>018 ElteTec's dictionary of assortments (the shared TorsaTec.F_Asortyment), on a database of its own.</summary>
    [Collection("ZalneElteTec")]
    public class ZalneElteTecTests
    {
        public sealed class Baza : IDisposable
        {
            readonly string ustawienia = FormSettingStore.SettingsFile;

            public Baza()
            {
                // A GUID in the name gives each fixture its own settings file, so nothing written
                // during the run lands in the one kept in ustawienia.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "zalne_eltetec-" + Guid.NewGuid().ToString("N") + ".settings.xml");
                // Walks up from the output folder to the folder holding Suite.sln, which the setup
                // script's relative path and working directory depend on.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "zalne_eltetec";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=zalne_eltetec;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "ELTETEC";
            }

            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                File.Delete(FormSettingStore.SettingsFile);
                FormSettingStore.SettingsFile = ustawienia;
            }
        }

        [Fact]
        public void AssortmentDictionaryFromTheMenuSavesANewEntry()
        {
            // Administracja > Słowniki > Asortyment (a window of the main one), its Dodaj, the name, Zapisz: the tree shows it.
            var main = new F_Main();
            // A delegate built for the form's own F_Main_Shown compares equal to the subscribed
            // one, so this unsubscribes it and Show below skips that handler.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            var boxes = new List<string>();
            var widziane = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks on the UI thread, also inside a modal dialog's message
            // loop, which is how the blocked calls below get their dialogs answered.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // HashSet.Add returns false for a form already handled, so each dialog is acted on
                // once although it stays open across several ticks.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && b.Visible && widziane.Add(b)).ToList())
                {
                    if (box is TorsaTec.F_Asortyment_Add add)
                    {
                        // BeginInvoke queues the filling so it runs after this tick returns,
                        // inside the add dialog's own message loop.
                        add.BeginInvoke(new Action(() =>
                        {
                            add.Controls.Find("tbNazwa", true).Single().Text = "Łożyska";
                            ((Button)add.Controls.Find("btnSave", true).Single()).PerformClick();
                        }));
                        continue;
                    }
                    // Any other dialog is recorded by its private msgbox_text, or by its caption
                    // when that field is absent, then cancelled so the blocked call can go on.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                main.Show();
                main.GetType().GetMethod("mnuAdministracja_Slowniki_Asortyment_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
                for (int i = 0; i < 5; i++) Application.DoEvents();
                var slownik = main.MdiChildren.OfType<TorsaTec.F_Asortyment>().Single();
                ((ToolStripButton)slownik.GetType().GetField("btnAdd", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(slownik)).PerformClick();

                Assert.Empty(boxes);
                Assert.Contains("Łożyska", ((TreeView)slownik.Controls.Find("tvMain", true).Single()).Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslAsortyment WHERE Nazwa='Łożyska'")));
            }
            finally
            {
                timer.Stop();
                foreach (var child in main.MdiChildren) child.Close();
                main.Close();
                main.Dispose();
            }
        }
    }
}
