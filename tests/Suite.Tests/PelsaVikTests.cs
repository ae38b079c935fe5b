using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using PelsaVik;
using Xunit;

namespace Suite.Tests
{
    [CollectionDefinition("PelsaVik", DisableParallelization = true)]
    public class PelsaVikCollection : ICollectionFixture<PelsaVikTests.Baza>
    {
    }

    /// <summary>012 PelsaVik (warehouse labels): the scanner mask of the main window and the pallet list, on the database stand-in.</summary>
    [Collection("PelsaVik")]
    public class PelsaVikTests
    {
        /// <summary>A database of its own (pelsavik), made from db/*.sql, as the admin login.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "pelsavik";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=pelsavik;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        static F_Main MainWithMask(string mask)
        {
            var f = new F_Main(new string[0]);
            typeof(F_Main).GetProperty("GetMaskaKodu").SetValue(f, mask);
            return f;
        }

        [Fact]
        public void DecodeIt_CutsTheCodesOutByTheMask()
        {
            using var f = MainWithMask("(01)<KO13><WO1>/<NP5>");
            var d = f.DecodeIt("(01)59012345678901/00042");
            Assert.False(d.BladDekodowania);
            Assert.Equal("5901234567890", d.KodKreskowyOpZb);
            Assert.Equal("1", d.WersjaOpZb);
            Assert.Null(d.KodKreskowy);
        }

        [Theory]
        [InlineData("(01)59012345678901/0004")]    // too short for the batch
        [InlineData("(01)59012345678901/000421")]  // one character too many
        [InlineData("(02)59012345678901/00042")]   // the fixed text differs
        public void DecodeIt_FlagsACodeThatDoesNotFitTheMask(string code)
        {
            using var f = MainWithMask("(01)<KO13><WO1>/<NP5>");
            Assert.True(f.DecodeIt(code).BladDekodowania);
        }

        [Fact]
        public void DecodeIt_DateTokenTakesSixCharacters()
        {
            using var f = MainWithMask("<TPYYMMDD><KK13>");
            var d = f.DecodeIt("2612315901234567890");
            Assert.False(d.BladDekodowania);
            Assert.Equal("5901234567890", d.KodKreskowy);
        }

        static DataGridView Grid(Form f) => (DataGridView)f.GetType().GetField("dgMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        [Fact]
        public void PalletList_ShowsThePalletsOfTheDayAndDeletesOne()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDokMagSzczPal; DELETE FROM tblDokMagSzcz; DELETE FROM tblDokMag; DELETE FROM tblKartOp WHERE Indeks='PAL-1'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM) VALUES (1, 'PAL-1', 'Towar paletowy', 'szt')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, NrDokum, DataWystawienia, Uzytkownik) VALUES (1, 'PW 1/2026', '20260105', 'admin')");
            int idDok = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, WK, Indeks, Ilosc) VALUES ({idDok}, 1, 'PAL-1', 96)");
            int idPoz = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMagSzcz"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzczPal (IDPozDok, NrPalety, Ilosc, Data) VALUES ({idPoz}, 1, 48, '20260105'), ({idPoz}, 2, 48, '20260105'), ({idPoz}, 3, 48, '20260106')");

            using var f = new F_ListaPalet(new DateTime(2026, 1, 5));
            f.Show();
            Application.DoEvents();
            var dg = Grid(f);
            Assert.Equal(2, dg.Rows.Count);

            // Delete goes through the adapter's DeleteCommand, as DeleteIt does after the question.
            var bs = (BindingSource)typeof(F_ListaPalet).GetField("bs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            bs.Position = 1;
            bs.RemoveCurrent();
            typeof(F_ListaPalet).GetMethod("SaveIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { -1 });
            Assert.Equal(1, Grid(f).Rows.Count);
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDokMagSzczPal")));
        }

        static T Pole<T>(object f, string name) => (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        [Fact]
        public void ProductLabel_FindsTheProductByEanAndSendsTheFilledTemplateToThePrinter()
        {
            CommonInfo.ModuleName = "PELSAVIK";
            var printers = Path.Combine(Path.GetTempPath(), "pelsavik-labels");
            if (Directory.Exists(printers)) Directory.Delete(printers, true);
            Environment.SetEnvironmentVariable("LABEL_PRINTER_DIR", printers);
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKartOp WHERE Indeks='ETK-1'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, KodKreskowy, OpZb_IloscNaWarstwie, OpZb_IloscWarstwNaPal, DniWaznosciTowaru) " +
                                          "VALUES (1, 'ETK-1', 'Mleko 2%', 'szt', '5901234123457', 12, 4, 10)");
            File.WriteAllText(Path.Combine(CommonInfo.GetFilesPath("Wydruki", "PELSAVIK", "Etykiety"), "Paleta.epl"),
                "N\nA10,10,0,3,1,1,N,\"<Nazwa>\"\nB10,50,0,E30,2,4,60,B,\"<KodKreskowy>\"\nA10,130,0,2,1,1,N,\"<IloscNaPal> <NrPartii>\"\nP1\n");

            using var main = MainWithMask("<KK13>");
            using var f = new F_StworzEtykiete();
            typeof(F_StworzEtykiete).GetField("frmMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, main);
            f.Show();
            Application.DoEvents();
            Pole<TextBox>(f, "tbKod").Text = "5901234123457";
            typeof(F_StworzEtykiete).GetMethod("SearchIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { true });
            Assert.Equal("ETK-1", Pole<TextBox>(f, "tbKod").Text);
            Pole<ComboBox>(f, "cbLabels").Text = "Paleta";
            // The printer list holds the installed printers (none here): one is added as if it were installed.
            var printer = Pole<ComboBox>(f, "cbPrinters");
            printer.SelectedIndex = printer.Items.Add("Zebra test");
            Pole<TextBox>(f, "tbNrPartii").Text = "77";
            typeof(F_StworzEtykiete).GetMethod("PrintIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { false });

            var job = Directory.GetFiles(Path.Combine(printers, "Zebra test"), "*.prn").Single();
            var text = File.ReadAllText(job);
            Assert.Contains("\"Mleko 2%\"", text);
            Assert.Contains("\"5901234123457\"", text);
            Assert.Contains("\"000048 00000077\"", text);
        }
    }
}
