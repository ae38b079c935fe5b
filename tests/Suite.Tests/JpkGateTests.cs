/*
 * Drives the JPK and declaration send windows against a database rebuilt by stubs/db/setup.sh and
 * a gateway process started from stubs/JpkGateway, then reads the outcome back from tblDeklaracje.
 * The Bramka fixture is built once for the JpkGate collection and sets process-wide state that
 * every test relies on: the connection and login in CommonInfo, the gateway URL in JPKLib, the
 * signing certificate in the user's store and a temporary settings file. Each test inserts a row
 * with Deklaracja and opens a form through Pokaz, which answers its dialogs on a timer. It then
 * checks the row's columns through Pole.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using lanroVio;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// The tests here change static CommonInfo and FormSettingStore state, so xUnit runs them one
    /// at a time and builds a single Bramka for all of them.
    /// </summary>
    [CollectionDefinition("JpkGate", DisableParallelization = true)]
    public class JpkGateCollection : ICollectionFixture<JpkGateTests.Bramka>
    {
    }

    /// <summary>
    /// Sending JPK files and declarations (008_JPKGate) as 010's filing window opens the forms, against the database
    /// stand-in and the gateway stand-in (stubs/JpkGateway), signing with the built-in signer and a test certificate
    /// (JpkGate/podpis-test.pfx, imported into the user's certificate store).
    /// </summary>
    [Collection("JpkGate")]
    public class JpkGateTests
    {
        /// <summary>
        /// Resolved once, when the class is first used; every path to the stubs and test files is
        /// built from it.
        /// </summary>
        static readonly string Root = FindRoot();

        /// <summary>
        /// Walks up from the test output folder to the first directory holding Suite.sln. If no
        /// ancestor holds it, dir ends null and reading FullName throws, which fails the type's
        /// initialisation.
        /// </summary>
        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Suite.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>The database, the gateway stand-in, the signing certificate and the built-in signer chosen.</summary>
        public sealed class Bramka : IDisposable
        {
            readonly Process host;
            /// <summary>
            /// Field initialisers run before the constructor body, so this keeps the settings path
            /// in force before the fixture redirects it; Dispose puts it back.
            /// </summary>
            readonly string settingsFile = FormSettingStore.SettingsFile;

            public Bramka()
            {
                // Rebuilds the database and blocks until the script exits; its exit code is not
                // checked.
                using (var setup = Process.Start(new ProcessStartInfo("bash", "stubs/db/setup.sh") { WorkingDirectory = Root, UseShellExecute = false }))
                    setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=suite;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";

                // Binding to port 0 lets the OS hand out a free loopback port. The listener is
                // stopped at once so that the gateway process can bind that port itself.
                var port = new TcpListener(IPAddress.Loopback, 0);
                port.Start();
                var url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
                port.Stop();
                // The gateway runs under mono with the URL as its only argument; its output is
                // redirected so the next step can wait on it.
                host = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Root, "stubs", "JpkGateway", "bin", "Debug", "JpkGateway.exe")}\" {url}")
                { UseShellExecute = false, RedirectStandardOutput = true });
                // Blocks until the gateway writes its first line, so no test sends before the
                // process has got that far.
                host.StandardOutput.ReadLine();
                // Every send in this collection goes to this URL.
                P88_JPK.JPKLib.AdresBramki = url;

                string dir = Path.Combine(Root, "tests", "Suite.Tests", "JpkGate");
                // Imports the key pair, protected by the password test, into the current user's My
                // store, then adds the public certificate there as well.
                Run("certmgr", $"-importKey -c -p test My \"{Path.Combine(dir, "podpis-test.pfx")}\"");
                Run("certmgr", $"-add -c My \"{Path.Combine(dir, "podpis-test.cer")}\"");

                // Settings go to a file in the temp folder for the collection's lifetime. The two
                // values below then hold for every test: the built-in signer, and
                // PozostawPlikiTymczasowe at 0, under which
                // CollectiveDeclarationSentLeavesNoTemporaryFolder runs.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "JpkGateTests.settings.xml");
                new FormSettingStore().SetGlobalAppSettingValue("AplikacjaDoPodpisu", "Wbudowany");
                new FormSettingStore().SetGlobalAppSettingValue("PozostawPlikiTymczasowe", "0");
            }

            /// <summary>
            /// Reads standard output to the end before waiting, because a child that fills the
            /// redirected pipe would block and WaitForExit would never return. Both the output and
            /// the exit code are discarded.
            /// </summary>
            static void Run(string exe, string args)
            {
                using var p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true });
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }

            /// <summary>
            /// Kills the gateway, restores the settings path and closes the shared connection; the
            /// imported certificates stay in the store.
            /// </summary>
            public void Dispose()
            {
                host.Kill();
                FormSettingStore.SettingsFile = settingsFile;
                CommonInfo.Conn?.Close();
            }
        }

        /// <summary>The gateway's public key where the program reads it: its own, or another certificate.</summary>
        static void KluczBramki(string certificate)
        {
            // Overwrites Klucz/JPKMF.PEM in the program's files folder. Each JPK test sets it
            // first, because an earlier test may have left the other certificate there.
            File.Copy(certificate, CommonInfo.GetFilesPath("Klucz", "JPKMF.PEM"), true);
        }

        /// <summary>
        /// Inserts a declaration for module SYRORIX, context 1 and period 2025-01, and returns its
        /// new ID, converting the numeric value SCOPE_IDENTITY gives. The type and contents are
        /// spliced into the SQL text, so they must hold no single quote; Jpk and the PIT-11Z texts
        /// use only double quotes.
        /// </summary>
        static int Deklaracja(string typ, string zawartosc)
        {
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                "INSERT INTO tblDeklaracje (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc) " +
                $"VALUES ('SYRORIX', 1, '20250210', 'J', '{typ}', 1, '1', '2025-01', '{typ}.xml', '{zawartosc}') SELECT ID=SCOPE_IDENTITY()"));
        }

        /// <summary>
        /// Gives DBNull.Value for a NULL column and null when no row matches; callers use as string
        /// or ?? DBNull.Value to treat both alike.
        /// </summary>
        static object Pole(int id, string kolumna) => CommonInfo.ReturnSingleValueFromSQL($"SELECT {kolumna} FROM tblDeklaracje WHERE ID={id}");

        /// <summary>
        /// Shows the form as the caller does and closes it once its start (send or receipt) is done; every message box
        /// is answered (Yes/No questions with No, so the schema check is skipped) and every other window closed. Gives the
        /// texts of the boxes and the titles of the windows.
        /// </summary>
        static List<string> Pokaz(Form f)
        {
            // Collects the box texts in the order the boxes are found.
            var boxes = new List<string>();
            // HashSet.Add returns false for a window already handled on an earlier tick, so a box
            // that is still closing is neither recorded nor answered twice.
            var answered = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread, including inside the nested loops of
            // ShowDialog and of each message box. That lets it reach boxes the form opens while it
            // starts.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && answered.Add(b)).ToList())
                {
                    // Message boxes keep their text in a private msgbox_text field, read here by
                    // reflection. A window without that field gives null and is recorded by its
                    // title instead.
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    boxes.Add(text ?? box.Text);
                    // A question is recognised only by a ? in its text and gets No; anything else,
                    // such as a box reading Błąd, gets OK.
                    box.DialogResult = text != null && text.Contains("?") ? DialogResult.No : DialogResult.OK;
                }
            };
            // Close is posted to the message queue from Shown, so it runs after the form's Shown
            // work and the messages already queued, and ShowDialog then returns.
            f.Shown += (s, e) => f.BeginInvoke(new Action(f.Close));
            timer.Start();
            f.ShowDialog();
            return boxes;
        }

        /// <summary>
        /// A minimal JPK_V7M document with a header for January 2025 and the taxpayer, and no rows;
        /// it holds no single quote, as Deklaracja requires.
        /// </summary>
        const string Jpk = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><JPK xmlns=\"http://crd.gov.pl/wzor/2021/12/27/11148/\"><Naglowek>" +
                           "<KodFormularza kodSystemowy=\"JPK_V7M (2)\" wersjaSchemy=\"1-0E\">JPK_VAT</KodFormularza><WariantFormularza>2</WariantFormularza>" +
                           "<CelZlozenia poz=\"P_7\">1</CelZlozenia><Rok>2025</Rok><Miesiac>1</Miesiac></Naglowek>" +
                           "<Podmiot1 rola=\"Podatnik\"><OsobaNiefizyczna><NIP>1234563218</NIP><PelnaNazwa>Firma testowa</PelnaNazwa></OsobaNiefizyczna></Podmiot1></JPK>";

        [Fact]
        public void JpkFileIsSentAndItsReferenceStatusAndReceiptAreStored()
        {
            // The gateway's own key, so it can open the upload.
            KluczBramki(Path.Combine(Root, "stubs", "JpkGateway", "JPKMF.PEM"));
            int id = Deklaracja("JPK_V7M", Jpk);

            // The send runs while the form starts, and Pokaz returns once the form has closed.
            var boxes = Pokaz(new JPKGate.F_SendJPK(id, false));

            // This is a substring match: no box may mention Błąd anywhere in its text.
            Assert.DoesNotContain(boxes, b => b.Contains("Błąd"));
            string refId = Pole(id, "RefID") as string;
            Assert.False(string.IsNullOrEmpty(refId));
            Assert.Equal(200, Convert.ToInt32(Pole(id, "Status")));
            // The receipt column holds the reference number itself, and the stored receipt XML
            // must name the same number.
            Assert.Equal(refId, Pole(id, "UPO"));
            Assert.Contains("<NumerReferencyjny>" + refId + "</NumerReferencyjny>", (string)Pole(id, "ZawartoscUPO"));
            // WersjaB comes back as a bool, so it is compared with false rather than 0.
            Assert.Equal(false, Pole(id, "WersjaB"));
        }

        [Fact]
        public void GatewayThatCannotOpenTheFileLeavesItsErrorStatusAndNoReceipt()
        {
            // The session key is encrypted for another key than the gateway's: the gateway can't open the upload.
            KluczBramki(Path.Combine(Root, "tests", "Suite.Tests", "JpkGate", "podpis-test.cer"));
            int id = Deklaracja("JPK_V7M", Jpk);

            var boxes = Pokaz(new JPKGate.F_SendJPK(id, false));

            // Here a box's whole text must be exactly Błąd, unlike the substring checks in the
            // other tests.
            Assert.Contains("Błąd", boxes);
            // A reference is still stored, while Status holds 415 and no receipt is kept.
            Assert.False(string.IsNullOrEmpty(Pole(id, "RefID") as string));
            Assert.Equal(415, Convert.ToInt32(Pole(id, "Status")));
            Assert.Equal(DBNull.Value, Pole(id, "UPO") ?? DBNull.Value);
        }

        [Fact]
        public void CollectivePitDeclarationIsSentAndItsReceiptStored()
        {
            // A PIT-11Z goes through F_SendDeclaration, and this test sets no gateway key of its
            // own.
            int id = Deklaracja("PIT-11Z", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Deklaracja xmlns=\"http://crd.gov.pl/wzor/2024/12/05/13430/\"><Naglowek><KodFormularza>PIT-11Z</KodFormularza></Naglowek></Deklaracja>");

            var boxes = Pokaz(new JPKGate.F_SendDeclaration(id, false));

            // Either capitalisation of błąd counts as a failure here.
            Assert.DoesNotContain(boxes, b => b.Contains("błąd") || b.Contains("Błąd"));
            string refId = Pole(id, "RefID") as string;
            Assert.False(string.IsNullOrEmpty(refId));
            Assert.Equal(200, Convert.ToInt32(Pole(id, "Status")));
            Assert.Equal(refId, Pole(id, "UPO"));
        }

        [Fact]
        public void CollectiveDeclarationSentLeavesNoTemporaryFolder()
        {
            int id = Deklaracja("PIT-11Z", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Deklaracja xmlns=\"http://crd.gov.pl/wzor/2024/12/05/13430/\"><Naglowek><KodFormularza>PIT-11Z</KodFormularza></Naglowek></Deklaracja>");
            // The JPK folder is created if absent so it can be listed. Its subfolders are then
            // compared before and after the send, so any folder the send leaves behind fails the
            // test.
            string folder = CommonInfo.GetFilesPath("JPK");
            Directory.CreateDirectory(folder);
            var before = Directory.GetDirectories(folder);

            Pokaz(new JPKGate.F_SendDeclaration(id, false));

            Assert.False(string.IsNullOrEmpty(Pole(id, "RefID") as string));
            Assert.Equal(before, Directory.GetDirectories(folder));
        }

        [Fact]
        public void SendingFromTheFilingWindowStopsWithoutTheModulesLicenceAndKeepsTheProgramsModule()
        {
            // Removes the module's licence row. Nothing restores it, so it stays gone for the rest
            // of the collection.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysLicencja WHERE NazwaMod='P88-JPK'");
            // The filing window runs under SYRORIX and context 1, matching the row Deklaracja
            // inserts.
            CommonInfo.ModuleName = "SYRORIX";
            CommonInfo.CurrentIDContext = 1;
            int id = Deklaracja("JPK_V7M", Jpk);
            using var okno = new SYRORIX.F_SprXML(SYRORIX.F_SprXML.typSpr.JPK_V7);
            // The send button is private, so it is read by reflection.
            var wyslij = (ToolStripButton)okno.GetType().GetField("btnSendToGate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
            // Records the button's state before the click. PerformClick does nothing on a disabled
            // ToolStripButton, so the licence message must come from the check and not from a dead
            // button.
            var mozna = false;
            // Registered before Pokaz adds its own Shown handler, so this post runs first: it
            // loads the row, clicks send and closes the window, while Pokaz's timer answers the
            // licence box raised during the click.
            okno.Shown += (s, e) => okno.BeginInvoke(new Action(() =>
            {
                okno.LoadData(id);
                mozna = wyslij.Enabled;
                wyslij.PerformClick();
                okno.Close();
            }));

            var boxes = Pokaz(okno);

            Assert.True(mozna);
            Assert.Contains(boxes, b => b.StartsWith("Brak licencji dla modułu P88-JPK"));
            Assert.Equal(DBNull.Value, Pole(id, "RefID") ?? DBNull.Value);
            // ModuleName must still be SYRORIX after the refused send.
            Assert.Equal("SYRORIX", CommonInfo.ModuleName);
        }
    }
}
