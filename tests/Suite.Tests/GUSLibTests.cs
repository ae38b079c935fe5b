/*
 * Drives the three register dialogs of GUSLib (company lookup, VAT payer status, EU VAT number)
 * from end to end against one local HTTP process started for the whole test collection. StandIns
 * launches the built GUSServices executable under mono on a free loopback port, waits for its
 * ready line and sets the three GUSLIB_* environment variables. Each test class instance sets
 * these variables again, because some tests point them elsewhere. Run shows a dialog modally while
 * a WinForms timer answers every other open form and queues scripted steps onto the dialog's own
 * thread. The tests then read the dialog's fields and the collected message-box texts after it
 * closes.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Xml.Serialization;
using GUSLib;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// Parallelization is off because every test shares process-wide environment variables and
    /// Application.OpenForms, so tests running together would answer each other's boxes.
    /// </summary>
    [CollectionDefinition("GUSLib", DisableParallelization = true)]
    public class GUSLibCollection : ICollectionFixture<GUSLibTests.StandIns>
    {
    }

    /// <summary>
    /// Part 011: the company lookup and the two VAT checks, each run through its dialog as the
    /// customer card opens it, against the register stand-ins of stubs/GUSServices.
    /// </summary>
    [Collection("GUSLib")]
    public class GUSLibTests
    {
        /// <summary>
        /// Starts stubs/GUSServices on a free port and points GUSLib's settings at it.
        /// </summary>
        public sealed class StandIns : IDisposable
        {
            readonly Process host;
            public readonly string Url;

            public StandIns()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // Walks up from the test binaries to the folder holding Suite.sln, which is the
                // root the stub path is built from.
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Suite.sln")))
                    dir = dir.Parent;
                var exe = Path.Combine(dir.FullName, "stubs", "GUSServices", "bin", "Debug", "GUSServices.exe");
                if (!File.Exists(exe))
                    throw new FileNotFoundException("stubs/GUSServices is not built", exe);
                // Binding to port 0 lets the OS pick a free port; the listener is stopped straight
                // away so that the stub process can bind the same port.
                var port = new TcpListener(IPAddress.Loopback, 0);
                port.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port;
                port.Stop();
                host = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {Url.Split(':')[2]}") { UseShellExecute = false, RedirectStandardOutput = true });
                // Blocks until the stub prints a line "ready". If its output ends first, ReadLine
                // returns null and the loop also stops.
                while (host.StandardOutput.ReadLine() is string line && line != "ready")
                {
                }
                PointAt(Url);
            }

            public void Dispose() => host.Kill();
        }

        static void PointAt(string url)
        {
            Environment.SetEnvironmentVariable("GUSLIB_BIR_URL", url + "/bir");
            Environment.SetEnvironmentVariable("GUSLIB_MFVAT_URL", url + "/mfvat");
            Environment.SetEnvironmentVariable("GUSLIB_VIES_URL", url + "/vies");
        }

        readonly StandIns standIns;

        public GUSLibTests(StandIns standIns)
        {
            this.standIns = standIns;
            // Restores the stub URLs before each test, since a test that pointed them elsewhere
            // leaves them changed.
            PointAt(standIns.Url);
        }

        /// <summary>
        /// Shows the dialog modally, doing each step once the one before is done (a step says when
        /// it is) and answering every message box (or error window) with the answer given; returns
        /// the boxes' texts.
        /// </summary>
        static List<string> Run(Form dialog, DialogResult answer, params Func<Form, bool>[] steps)
        {
            var boxes = new List<string>();
            // answered keeps every form already handled, so a box that stays open over several
            // ticks is recorded and answered once.
            var answered = new HashSet<Form>();
            int next = 0;
            // busy stops a second step from being queued while one is still waiting on the
            // dialog's thread.
            bool busy = false;
            var watch = Stopwatch.StartNew();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every open form other than the dialog counts as a box; ToList takes a copy
                // before the loop so that OpenForms is not enumerated while forms are being
                // answered.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != dialog && answered.Add(f)).ToList())
                {
                    // Takes the private msgbox_text field where the box's type has one, and
                    // otherwise the window caption. Setting DialogResult then closes a modal box
                    // with that answer.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = answer;
                }
                // A step runs after the tick, so the message boxes it opens get ticks of their own.
                if (next < steps.Length && !busy)
                {
                    busy = true;
                    // The step runs on the dialog's thread. A step returning false is retried on a
                    // later tick, which is how a step waits for the dialog to reach some state.
                    dialog.BeginInvoke(new Action(() =>
                    {
                        if (steps[next](dialog))
                            next++;
                        busy = false;
                    }));
                }
                // After 60 s the dialog is closed, so ShowDialog returns and the assertion below
                // fails with the boxes seen so far instead of the test hanging.
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    dialog.Close();
            };
            timer.Start();
            // ShowDialog runs the message loop that drives the timer, and returns once the dialog
            // closes itself or the timeout closes it.
            dialog.ShowDialog();
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), $"the dialog did not finish ({dialog.Text}): " + string.Join(" | ", boxes));
            return boxes;
        }

        /// <summary>
        /// Searches nested controls too; Single throws if the name is missing or found twice.
        /// </summary>
        static Control Find(Form f, string name) => f.Controls.Find(name, true).Single();

        static bool Click(Form f, string button)
        {
            ((Button)Find(f, button)).PerformClick();
            // Always true, so a click step is done after one try.
            return true;
        }

        /// <summary>
        /// Types the number once the login gave a session and clicks Pobierz.
        /// </summary>
        static Func<Form, bool>[] Search(string number) => new Func<Form, bool>[]
        {
            // Pobierz is enabled before the login too (the login runs in Shown, after a DoEvents).
            f => Find(f, "lblStatus").Text.StartsWith("Ustanowiono"),
            f => { Find(f, "tbNIP_REGON").Text = number; return Click(f, "btnCheckIt"); },
        };

        /// <summary>
        /// A dashed NIP and a 9-digit REGON are both accepted. Yes answers the single confirmation
        /// box, whose text holds the firm name, and the dialog closes with OK.
        /// </summary>
        [Theory]
        [InlineData("123-456-32-18", "PRZYKŁADOWA SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ", "ul. Polna 5/12", "00-950", "Warszawa", "1234563218", "014183745")]
        [InlineData("140530229", "Jan Testowy Usługi Stolarskie", "ul. Długa 17", "30-001", "Kraków", "7740073123", "140530229")]
        public void CompanyLookupByNipOrRegonGivesTheCustomerData(string number, string name, string street, string postCode, string city, string nip, string regon)
        {
            using var f = new F_DaneZGUS();
            var boxes = Run(f, DialogResult.Yes, Search(number));

            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Contains(name, Assert.Single(boxes));
            // DaneGUS holds XML that XmlSerializer reads back as DaneFirmy. The NIP comes back
            // without dashes, so 123-456-32-18 gives 1234563218.
            var dane = (F_DaneZGUS.DaneFirmy)new XmlSerializer(typeof(F_DaneZGUS.DaneFirmy)).Deserialize(new StringReader(f.DaneGUS));
            Assert.Equal(new[] { name, street, postCode, city, nip, regon }, new[] { dane.Nazwa, dane.Ulica, dane.KodPocztowy, dane.Miasto, dane.NIP, dane.REGON });
        }

        /// <summary>
        /// Lookups one after another, each in a window of its own, as a customer card opens them:
        /// under Mono a register call made on the window's thread now and then sent nothing and
        /// waited for its 60 s timeout.
        /// </summary>
        [Fact]
        public void CompanyLookupsOneAfterAnotherEachAnswerWithinSeconds()
        {
            // Six windows alternate between a NIP and a REGON. Each must finish in under 10 s,
            // well below Run's 60 s limit, so a call that hangs fails the test rather than passing
            // slowly.
            for (int i = 0; i < 6; i++)
            {
                var watch = Stopwatch.StartNew();
                using var f = new F_DaneZGUS();
                Run(f, DialogResult.Yes, Search(i % 2 == 0 ? "7740073123" : "140530229"));

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), $"lookup {i + 1} took {watch.Elapsed}");
            }
        }

        [Fact]
        public void CompanyLookupRefusesAWrongLengthAndStopsWithoutTheRegister()
        {
            using (var f = new F_DaneZGUS())
            {
                // Eight digits is refused before any register call: one box names the expected NIP
                // length, lblStatus reports the count, and Exit is clicked because the dialog
                // stays open.
                var boxes = Run(f, DialogResult.OK, Search("12345678").Append(x => Click(x, "btnExit")).ToArray());
                Assert.Equal("Błędna ilość cyfr NIP lub REGON", Find(f, "lblStatus").Text);
                Assert.Contains("10 cyfrowy numer NIP", Assert.Single(boxes));
                Assert.Equal(string.Empty, f.DaneGUS);
            }

            // With the settings pointing away from the stubs, the login already fails. One box
            // appears, lblStatus shows the checked error text and Pobierz is disabled, so Exit is
            // the only step.
            PointAt("http://127.0.0.1:9");
            using (var f = new F_DaneZGUS())
            {
                var boxes = Run(f, DialogResult.OK, x => Click(x, "btnExit"));
                Assert.Equal("Błąd ogólny", Find(f, "lblStatus").Text);
                Assert.Single(boxes);
                Assert.False(Find(f, "btnCheckIt").Enabled);
            }
        }

        /// <summary>
        /// A well-formed NIP of no registered firm: the register answers with an error entry only.
        /// </summary>
        [Fact]
        public void CompanyLookupOfANumberTheRegisterDoesNotKnowFindsNothing()
        {
            using var f = new F_DaneZGUS();
            // An unknown number shows no box at all, so nothing is answered and DaneGUS stays
            // empty.
            var boxes = Run(f, DialogResult.Yes, Search("9512045772").Append(x => Click(x, "btnExit")).ToArray());

            Assert.Equal("Nie znaleziono podmiotu", Find(f, "lblStatus").Text);
            Assert.Empty(boxes);
            Assert.Equal(string.Empty, f.DaneGUS);
        }

        [Theory]
        [InlineData("1234563218", 1)]
        [InlineData("774-007-31-23", 2)]
        [InlineData("9512045772", 0)]
        public void VatPayerStatusIsActiveExemptOrNotRegistered(string nip, int status)
        {
            using var f = new F_CheckVATActivity(nip, 1);
            // No steps are given: the dialog checks and closes by itself, and VATStatus is read
            // afterwards.
            Run(f, DialogResult.OK);

            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(status, f.VATStatus);
        }

        [Fact]
        public void VatPayerStatusWithoutAnswerOrWithAWrongLengthNipIsUnknown()
        {
            // With no answer, the dialog stays open with an error in tbInfo. After Exit it has
            // VATStatus -1 and DialogResult Cancel.
            PointAt("http://127.0.0.1:9");
            using (var f = new F_CheckVATActivity("1234563218", 0))
            {
                Run(f, DialogResult.OK, x => Click(x, "btnExit"));
                Assert.Equal(-1, f.VATStatus);
                Assert.Equal(DialogResult.Cancel, f.DialogResult);
                Assert.StartsWith("Błąd", Find(f, "tbInfo").Text);
            }

            PointAt(standIns.Url);
            // A 9-digit NIP: clicking the check button yields no result text and VATStatus stays
            // -1.
            using (var f = new F_CheckVATActivity("123456321", 0))
            {
                Run(f, DialogResult.OK, x => Click(x, "btnCheckVATState"), x => Click(x, "btnExit"));
                Assert.Equal(-1, f.VATStatus);
                Assert.DoesNotContain("Wynik", Find(f, "tbInfo").Text);
            }
        }

        [Theory]
        [InlineData("DE", "811 907 980", 1, "Beispiel Handel GmbH")]
        [InlineData("", "DE999999999", 0, "")]
        public void EuVatNumberIsValidOrInvalid(string country, string number, int status, string name)
        {
            // The country may be empty with the prefix inside the number, as in "DE999999999", and
            // spaces inside the number are accepted too. ValidationDate is today either way.
            using var f = new F_CheckVATUE(country, number);
            Run(f, DialogResult.OK);

            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(status, f.VATStatus);
            Assert.Equal(DateTime.Today, f.ValidationDate);
            if (status == 1)
                Assert.Equal(name, Find(f, "lblNazwa").Text);
        }

        [Fact]
        public void EuVatNumberRefusedByTheServiceIsReportedAndUnknown()
        {
            // An unknown country code makes the service answer with a fault containing
            // INVALID_INPUT. One box shows it and VATStatus stays -1.
            using var f = new F_CheckVATUE("XX", "123456789");
            var boxes = Run(f, DialogResult.OK, x => Click(x, "btnExit"));

            Assert.Equal(-1, f.VATStatus);
            Assert.Contains("INVALID_INPUT", Assert.Single(boxes));
        }
    }
}
