/*
 * Checks that printing a receipt from the sales list sends it to the fiscal printer once and
 * refuses a second print. The class fixture rebuilds its own database, sets CommonInfo's login and
 * context, and seeds a warehouse, a customer, an item and a cash payment method. The test creates
 * a receipt document through the program's helper methods, starts the printer process with the
 * static fiscal settings, and opens the sales list. It then selects receipts and the document, and
 * prints twice. Meanwhile a timer records and answers every new modal box. The finally block
 * restores each static setting and the saved list type.
 */
extern alias EltePrg;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using F_DokSprzedazy = EltePrg::ElteTec.F_DokSprzedazy;

namespace Suite.Tests
{
    /// <summary>018 ElteTec: a receipt printed from the sales list on the fiscal printer's stand-in (stubs/FiscalPrinter), on the database stand-in.</summary>
    public class ElteTecFiskalTests : IClassFixture<ElteTecFiskalTests.Baza>
    {
        /// <summary>A database of its own (eltetec_fisk), made from db/*.sql, as the admin login; a warehouse, a customer and an item.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // WaitForExit makes the seeding below run only after the reset script has
                // finished.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = RepoDir(), UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "eltetec_fisk";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=eltetec_fisk;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = $"R{DateTime.Today.Year}";
                // These run once per class fixture, right after the reset. The warehouse, period,
                // unit, stock file and payment method are guarded by NOT EXISTS; the customer 962
                // and item KLEJ inserts are not.
                foreach (var sql in new[]
                {
                    "INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 1, 'Centrala' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)",
                    "INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) VALUES (962, 'Klient detaliczny', 'DETAL', 'O', 1)",
                    $"INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) SELECT 'R{DateTime.Today.Year}', 1, '{DateTime.Today.Year}0101', '{DateTime.Today.Year}1231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='R{DateTime.Today.Year}')",
                    "INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')",
                    "INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 1, 'Towary', 0 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=1)",
                    "INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) VALUES (1, 'KLEJ', 'Klej szybki', 'szt', '23')",
                    "INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'gotówka', 1 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='gotówka')",
                })
                    CommonInfo.ExecuteNonQuerySQL(sql);
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        static string RepoDir()
        {
            // Walks up from the binary's folder to the one holding Suite.sln. Without such a
            // folder, Parent reaches null and the loop throws.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>
        /// Resolved once by name from the assembly of the sales window.
        /// </summary>
        static readonly Type Helper = typeof(F_DokSprzedazy).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");

        /// <summary>
        /// Reads a private instance field. A wrong name makes GetField return null, and the call
        /// throws NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>The fiscal printer's stand-in on a pseudo-terminal linked as FISKAL in the working folder, the port the station's setting names.</summary>
        static Process FiscalPrinter(string folder)
        {
            // mono runs the printer program with the FISKAL device path in the current directory
            // and the output folder. ReadLine blocks until it writes its first line, so the port
            // is not opened before then.
            var p = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(RepoDir(), "stubs/FiscalPrinter/bin/Debug/FiscalPrinter.exe")}\" \"{Path.Combine(Environment.CurrentDirectory, "FISKAL")}\" \"{folder}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadLine();
            // These settings are static and outlive the test, which is why UseFiscalPrinter is
            // switched off again in finally.
            GalvaRa.FiscalParams.UseFiscalPrinter = true;
            GalvaRa.FiscalParams.FiscalPrinterPort = "FISKAL";
            GalvaRa.FiscalParams.FiscalProtocol = GalvaRa.FiscalLib.FiscalProtocol.PosnetThermal;
            GalvaRa.FiscalParams.FiscalCodePage = GalvaRa.FiscalLib.CodePage.Win1250;
            // The item's rate 23 is the first in this list, and the receipt line is expected to
            // show PTU A.
            GalvaRa.FiscalParams.FiscalVATValues = "23|8|5|0|ZW|N/A";
            GalvaRa.FiscalParams.DelayFiscComm = 50;
            return p;
        }

        [Fact]
        public void Receipt_PrintedFromTheSalesListGoesToTheFiscalPrinterOnce()
        {
            // Mono's serial port opens a pseudo-terminal only with the stand-in's preload library (stubs/FiscalPrinter/ptymodem.c)
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem.so"), "Run the tests with LD_PRELOAD=<repo>/stubs/FiscalPrinter/bin/Debug/libptymodem.so");
            DateTime day = DateTime.Today;
            // Creates document PA/1 of type PPA, dated today, for customer 962, paid by "gotówka".
            // The boxed int returned is its ID.
            int id = (int)Helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { $"R{day.Year}", (short)1, "PPA", "PA/1", day, day, 962, 962,
                "gotówka", -1, day, false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1 });
            Assert.True(id > 0);
            // Adds a line for 3 KLEJ to the document. An empty returned string is taken as
            // success.
            Assert.Equal(string.Empty, Helper.GetMethod("TworzPozycjeFaktury").Invoke(null, new object[] { (short)1, 962, day, string.Empty, false, id, (short)1, (short)1, "KLEJ",
                string.Empty, string.Empty, 3m, 12.30m, 0m, "23", 0m, 0m, 0m, string.Empty, -1, -1, string.Empty }));

            // The new GUID gives each run an empty folder, so the first receipt file is always
            // paragon_000001.txt.
            string folder = Path.Combine(Path.GetTempPath(), "eltetec-fiskalna-" + Guid.NewGuid().ToString("N"));
            var boxes = new List<string>();
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC"; // as the start leaves it (the licence's module)
            using var f = new F_DokSprzedazy();
            // Forms open before the test are put in seen, so the timer handles only boxes that
            // appear later. Each box is added to seen, so it is recorded only once.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // The timer fires only while the message loop runs, through DoEvents or a modal loop.
            // It records the box's text, or its title when the box has no msgbox_text, and answers
            // No.
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && b.Modal && seen.Add(b)).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            // the list keeps the type the user picks in the user's settings file (which every test run shares): put back afterwards
            var settings = new FormSettingStore(f.Name);
            string typDok = settings.GetSettingValue("TypDok", "FVA");
            using var drukarka = FiscalPrinter(folder);
            try
            {
                f.Show();
                Application.DoEvents();
                // the user picks receipts in the list's type box
                Field<ComboBox>(f, "cbTypDok").SelectedValue = "PPA";
                // The handler is invoked directly, because setting SelectedValue in code does not
                // raise SelectionChangeCommitted.
                f.GetType().GetMethod("cbTypDok_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                Application.DoEvents();
                var bs = Field<BindingSource>(f, "bs");
                // FindIndex gives -1 when the document is not listed, and the assertion on Current
                // then fails.
                bs.Position = bs.List.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["ID"]) == id);
                Assert.Equal(id, Convert.ToInt32(((DataRowView)bs.Current)["ID"]));
                boxes.Clear();  // the list's opening tells of the EDI function licence, which stays in force
                var print = f.GetType().GetMethod("btnPrint_DrukujDokument_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                print.Invoke(f, new object[] { null, EventArgs.Empty });
                Application.DoEvents();
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // DataFisk must carry today's date once the receipt has been printed.
                var doc = CommonInfo.OpenSQLDataTable($"SELECT DataFisk, NrWydrFisk FROM tblDokSprz WHERE ID={id}").Rows[0];
                Assert.Equal(day, ((DateTime)doc["DataFisk"]).Date);
                var paragon = File.ReadAllLines(Path.Combine(folder, "paragon_000001.txt"));
                Assert.Contains(paragon, l => l.StartsWith("1. Klej szybki | ilość 3 | PTU A"));

                // printed again: the receipt is never repeated; the computer copy is refused here
                Field<BindingSource>(f, "bs").Position = Field<BindingSource>(f, "bs").List.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["ID"]) == id);
                print.Invoke(f, new object[] { null, EventArgs.Empty });
                Application.DoEvents();
                Assert.Contains(boxes, b => b.StartsWith("Paragon fiskalny już był drukowany"));
                // The refusal must leave no second receipt file.
                Assert.False(File.Exists(Path.Combine(folder, "paragon_000002.txt")));
            }
            finally
            {
                // Static state is restored in finally, so a failed assertion does not leave the
                // printer enabled or the module name changed for later tests.
                drukarka.Kill();
                GalvaRa.FiscalParams.UseFiscalPrinter = false;
                CommonInfo.ModuleName = module;
                f.Close();
                settings.SetSettingValue("TypDok", typDok);
            }
        }
    }
}
