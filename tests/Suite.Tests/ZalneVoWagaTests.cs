/*
 * Runs two end-to-end tests of the ZalneVo sale and settings forms against a scale program started
 * under mono on a pseudo-terminal named WAGA in the working directory. The scale's reading comes
 * from a temp file that the test rewrites. The sale test points the station's ScalePort setting at
 * that port, clicks the weight button twice and checks the stored sale line. The settings test
 * runs the scale and fiscal printer checks on the parameters form and reads their status boxes.
 * Both tests start the scale process before touching a form and kill it in finally.
 */
extern alias ZalneVo;
using System.Data;
using System.Diagnostics;
using lanroVio;
using Xunit;
using static Suite.Tests.ZalneVoTests;

namespace Suite.Tests
{
    /// <summary>
    /// Both tests open a terminal at the same WAGA path, so this collection runs apart from the
    /// others, and its tests share one Baza instance.
    /// </summary>
    [CollectionDefinition("ZalneVoWaga", DisableParallelization = true)]
    public class ZalneVoWagaCollection : ICollectionFixture<ZalneVoTests.Baza>
    {
    }

    /// <summary>013 ZalneVo's scale button on the sale form, with the scale stand-in (stubs/Scale) on a pseudo-terminal: runs with the serial preload.</summary>
    [Collection("ZalneVoWaga")]
    public class ZalneVoWagaTests
    {
        [Fact]
        public void ScaleButton_PutsTheSteadyWeightIntoTheQuantityOfAnItemSoldByWeightAndRefusesAnUnsteadyOne()
        {
            // Mono's serial port opens a pseudo-terminal only with the preload library of stubs/FiscalPrinter (ptymodem.c).
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem.so"), "Run the tests with LD_PRELOAD=<repo>/stubs/FiscalPrinter/bin/Debug/libptymodem.so");
            // The insert is skipped when 'kg' already exists, so runs that share the database do
            // not collide; precision 3 allows a quantity such as 1.250.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'kg', 'kilogram', 3 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='kg')");
            using var f = OknoSprzedazy();
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) VALUES (1, 'JABLKA', 'Jabłka', 'kg', '5')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblCennik (UID, Typ, WK, Indeks, WazneOd, CenaZbytuBrutto) VALUES ('00000000-0000-0000-0000-0000000000d1', 'Centralny', 1, 'JABLKA', '20200101', 4.00)");
            // The scale on WAGA in the working folder, the port the station's settings name; still settling at first.
            string plik = Path.GetTempFileName();
            // The form must refuse this first reading: exactly one message is expected, and the
            // quantity must not become 0.8.
            File.WriteAllText(plik, "U0.800");
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            using var waga = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs/Scale/bin/Debug/Scale.exe")}\" \"{Path.Combine(Environment.CurrentDirectory, "WAGA")}\" \"{plik}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the scale program writes its first line, so the forms open the port
            // only after the process is running.
            waga.StandardOutput.ReadLine();
            var settings = Pole<FormSettingStore>(f, "formSettings");
            settings.SetGlobalAppSettingValue("ScalePort", "WAGA");
            try
            {
                int id = -1;
                string poPierwszym = null;
                var boxes = ZOknem(f, () =>
                {
                    Wywolaj(f, "LoadData", -1, false);
                    Wywolaj(f, "AddNewDoc", false);
                    id = BiezacyDokument(f);
                    Pole<TextBox>(f, "tbIndeks").Text = "JABLKA";
                    Wywolaj(f, "SprawdzIndeks");
                    // The first click reads 0.800 from the file; the rewrite then makes the second
                    // click read 1.250, which must land in tbIlosc before AddNewPos saves the
                    // line.
                    Wywolaj(f, "btnGetWeight_Click", null, EventArgs.Empty);
                    poPierwszym = Pole<TextBox>(f, "tbIlosc").Text;
                    File.WriteAllText(plik, "1.250");
                    Wywolaj(f, "btnGetWeight_Click", null, EventArgs.Empty);
                    Wywolaj(f, "AddNewPos");
                });
                // The list that ZOknem returns must hold only the refusal of the first reading, so
                // the second click showed no message.
                Assert.Equal(new[] { "Waga nie zwróciła stabilnego odczytu" }, boxes);
                // Parsed with the current culture, since the textbox shows the quantity in that
                // culture's format.
                Assert.NotEqual(0.8m, decimal.Parse(poPierwszym, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture));
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Cena FROM tblDokSprzSzcz WHERE ID_DokSprz={id}").Rows.Cast<DataRow>().Single();
                Assert.Equal("JABLKA", line["Indeks"]);
                // The stored line has quantity 1.25 from the second reading and price 4.00 from
                // the tblCennik row inserted above.
                Assert.Equal(1.25m, Convert.ToDecimal(line["Ilosc"]));
                Assert.Equal(4.00m, Convert.ToDecimal(line["Cena"]));
            }
            finally
            {
                // The port is closed before the scale process is killed; the null check covers a
                // form that never created the field.
                Pole<DibalAP1>(f, "dibal")?.CloseCOMPort();
                waga.Kill();
                // Clearing ScalePort keeps later tests from finding a scale port in the station's
                // settings.
                settings.SetGlobalAppSettingValue("ScalePort", string.Empty);
                File.Delete(plik);
            }
        }

        [Fact]
        public void Settings_ScaleAndFiscalPrinterTestsShowWhatTheDevicesAnswer()
        {
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem.so"), "Run the tests with LD_PRELOAD=<repo>/stubs/FiscalPrinter/bin/Debug/libptymodem.so");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 1, 'Sklep' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)");
            string plik = Path.GetTempFileName();
            // The settings check must echo this weight, so the assertion on 2.375 proves the value
            // came through the port.
            File.WriteAllText(plik, "2.375");
            // The "N" format gives 32 hex digits with no hyphens, so each run gets its own folder
            // name.
            string folder = Path.Combine(Path.GetTempPath(), "zalnevo-test-" + Guid.NewGuid().ToString("N"));
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            using var waga = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs/Scale/bin/Debug/Scale.exe")}\" \"{Path.Combine(Environment.CurrentDirectory, "WAGA")}\" \"{plik}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            waga.StandardOutput.ReadLine();
            using var drukarka = DrukarkaFiskalna(folder);
            try
            {
                using var f = new ZalneVo::ZalneVo.F_Parametry();
                string skala = null, druk = null;
                var boxes = ZOknem(f, () =>
                {
                    // Stanowisko tab: the scale's port tested, then the fiscal printer's.
                    Pole<TabControl>(f, "tabCtrl").SelectedTab = Pole<TabPage>(f, "tabLokalne");
                    // Processes pending window messages after the tab switch, before the controls
                    // on that tab are used.
                    Application.DoEvents();
                    Pole<ComboBox>(f, "cbCOMPortsScale").Text = "WAGA";
                    Pole<Button>(f, "btnScaleTest").PerformClick();
                    skala = Pole<TextBox>(f, "tbScaleSts").Text;
                    Pole<ComboBox>(f, "cbCOMPortMain").Text = "FISKAL";
                    Pole<ComboBox>(f, "cbProtokol").SelectedItem = "PosnetThermal";
                    Pole<ComboBox>(f, "cbKodowanie").SelectedItem = "Win1250";
                    Pole<NumericUpDown>(f, "nudDelayTime").Value = 50;
                    Pole<Button>(f, "btnTestMainPrinter").PerformClick();
                    druk = Pole<TextBox>(f, "tbPrinterStsMain").Text;
                });
                // All shown messages are joined into the failure text, so a failing run shows
                // every one of them.
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                Assert.Contains("prawidłową odpowiedż ENQ", skala);
                Assert.Contains("2.375", skala);
                Assert.StartsWith("Model ", druk);
            }
            finally
            {
                waga.Kill();
                drukarka.Kill();
                // The static flag is reset to false so later tests do not start with the fiscal
                // printer turned on.
                GalvaRa.FiscalParams.UseFiscalPrinter = false;
                File.Delete(plik);
            }
        }
    }
}
