/*
 * One non-parallel collection shares a Baza fixture. Baza resets its own database with the setup
 * script, then points the static CommonInfo connection and log-in state at that database, and
 * closes the connection when disposed. The single test seeds a two-seat licence and opens the main
 * window without its Shown handler. It reaches the allocation window through the admin menu
 * handler and clicks its assign button twice. It then checks that one allocation row and one
 * message resulted, and that Zamknij disposes the window.
 */
extern alias TellaTra;
using System.Diagnostics;
using lanroVio;
using Xunit;
using static Suite.Tests.ElteTecListaTests;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>
    /// Parallel runs are off because every test reads and writes the same static CommonInfo
    /// connection and log-in settings.
    /// </summary>
    [CollectionDefinition("TellaTraAlokacjaLicencji", DisableParallelization = true)]
    public class TellaTraAlokacjaLicencjiCollection : ICollectionFixture<TellaTraAlokacjaLicencjiTests.Baza>
    {
    }

    /// <summary>The licence allocation window as 014 opens it, behind the licence check on a database of its own
    /// (h53a_alokacja). The VAT payer status check's call is GUSLibTests.VatPayerStatusIsActiveExemptOrNotRegistered's.</summary>
    [Collection("TellaTraAlokacjaLicencji")]
    public class TellaTraAlokacjaLicencjiTests
    {
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Climbs from the test binaries' folder to the folder holding Suite.sln so the
                // script path resolves; there is no other stop on the climb.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // The database name reaches the script only through this environment variable.
                psi.EnvironmentVariables["SUITE_DB"] = "h53a_alokacja";
                // Blocks until the reset finishes, so the connection below opens against a ready
                // database.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=h53a_alokacja;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "TELLATRA";
                CommonInfo.CurrentIDContext = (short)1;
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        [Fact]
        public void LicenceAllocationOpenedAsTellaTraOpensIt_AssignsThisMachineOnceAndClosesByZamknij()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysLicencja (NazwaMod, NrLicencji, TypLic, LiczbaLic) VALUES ('TELLATRA', 'TT/1', 'T', 2)"); // two seats
            using var main = new TellaTra::TellaTra.F_Main();
            // CreateDelegate builds a delegate with the same target and method as the subscribed
            // one, so the removal matches it, and Show no longer runs F_Main_Shown.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown"); // behind the log-in and licence check
            main.Show();
            Call(main, "mnuAdministracja_AlokacjaLicencji_Click", main, EventArgs.Empty); // Administracja > Alokacja licencji: an MDI child
            var f = main.MdiChildren.OfType<F_LicManagement>().Single();
            var buttons = f.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>();
            var przypisz = buttons.Single(b => b.Text == "Przypisz to stanowisko");
            // The first click should assign the seat and the second should only raise a message,
            // so the two must run in this order inside Run, whose result is read below as the
            // message texts.
            var boxes = Run(null, "-", () => { przypisz.PerformClick(); przypisz.PerformClick(); });
            Assert.Equal(1, Count("SELECT COUNT(*) FROM toolSysLicencjaWyk WHERE NazwaMod='TELLATRA'"));
            Assert.Contains("to stanowisko już jest przypisane", Assert.Single(boxes));
            buttons.Single(b => b.Text == "Zamknij").PerformClick();
            // Pumps the pending close so that IsDisposed reflects it.
            Application.DoEvents();
            Assert.True(f.IsDisposed);
        }
    }
}
