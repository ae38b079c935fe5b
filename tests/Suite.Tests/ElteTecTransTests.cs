extern alias EltePrg;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Xml.Linq;
using lanroVio;
using Xunit;
using F_DokMag_ImportParams = EltePrg::ElteTec.F_DokMag_ImportParams;
using F_DokMagLista = EltePrg::ElteTec.F_DokMagLista;
using F_DokSprzedazySzcz = EltePrg::ElteTec.F_DokSprzedazySzcz;
using F_Awiza_Add = EltePrg::ElteTec.F_Awiza_Add;
using F_Main = EltePrg::ElteTec.F_Main;
using F_TransmisjaDokumentow = EltePrg::ElteTec.F_TransmisjaDokumentow;

namespace Suite.Tests
{
    /// <summary>018 ElteTec: warehouse documents sent as a P88XML file and read in at a branch, on the database stand-in.</summary>
    public class ElteTecTransTests : IClassFixture<ElteTecTransTests.Baza>
    {
        /// <summary>A database of its own (eltetec_trans), made from db/*.sql, as the admin login; two warehouses, a supplier, an item, this year.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = RepoDir(), UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "eltetec_trans";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=eltetec_trans;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = $"R{DateTime.Today.Year}";
                foreach (var sql in new[]
                {
                    "INSERT INTO tslMagazyn (Nr_Mag, Nazwa) VALUES (1, 'Centrala'), (2, 'Oddział')",
                    "INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) VALUES (1, 1, 'PZ', 'Przyjęcie zewnętrzne', 1, 1), (2, 1, 'PZ', 'Przyjęcie zewnętrzne', 1, 1)",
                    "INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, NIP_BEZ, Ulica, Kod_Pocztowy, Miasto, IDKraju, Rodzaj, Aktualny) VALUES (990, 'Hurtownia Farb', 'FARBY', '123-456-32-18', '1234563218', 'Polna 1', '00-950', 'Warszawa', 'PL', 'F', 1)",
                    $"INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('R{DateTime.Today.Year}', 1, '{DateTime.Today.Year}0101', '{DateTime.Today.Year}1231')",
                    "INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')",
                    "INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 1, 'Towary', 0 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=1)",
                    "INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) VALUES (1, 'FARBA', 'Farba biała 1l', 'szt', '23')",
                })
                    CommonInfo.ExecuteNonQuerySQL(sql);
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        static string RepoDir()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>Runs action; a file dialog gets file, a question about the file's period is answered yes, other boxes are kept and closed.</summary>
        static List<string> WithBoxes(string file, Action action)
        {
            var boxes = new List<string>();
            var answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && b.Visible && answered.Add(b)).ToList())
                {
                    if (box.GetType().GetField("owner", Hidden)?.GetValue(box) is FileDialog dlg)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(dlg)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Hidden).GetValue(dlg)).PerformClick();
                        continue;
                    }
                    if (box is F_DokMag_ImportParams options)
                    {
                        // the import's options: the customer is the one of the document code
                        ((CheckBox)options.GetType().GetField("chbDomyslnyKlient", Hidden).GetValue(options)).Checked = true;
                        options.DialogResult = DialogResult.OK;
                        continue;
                    }
                    string text = box.GetType().GetField("msgbox_text", Hidden)?.GetValue(box) as string ?? box.Text;
                    var label = box.Controls.OfType<Label>().FirstOrDefault();
                    text = string.IsNullOrEmpty(text) || text == "Uwaga" ? label?.Text ?? text : text;
                    boxes.Add(text);
                    box.DialogResult = text.StartsWith("Plik zawiera dokumenty z okresu") ? DialogResult.Yes : DialogResult.No;
                }
            };
            timer.Start();
            action();
            Application.DoEvents();
            return boxes;
        }

        [Fact]
        public void Documents_AReceiptSentAsP88XMLIsReadInAtTheBranchOnce()
        {
            DateTime day = DateTime.Today;
            using (var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, DataWystawienia, IDOdbiorcy, RokObr, Uzytkownik) VALUES (1, 1, 'PZ/7/2026', @Data, 990, @Rok, 'admin')", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Data", day);
                cmd.Parameters.AddWithValue("@Rok", CommonInfo.CurrentStringContext);
                cmd.ExecuteNonQuery();
            }
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaDok, Upust, CenaEwid, VAT) VALUES ({id}, 1, 1, 'FARBA', 12, 15.5, 0, 15.5, '23')");

            // Inne → Transmisja dokumentów: this month's documents of the current warehouse to a file
            string file = Path.Combine(Path.GetTempPath(), "Dokumenty_" + Guid.NewGuid().ToString("N") + ".xml");
            using (var f = new F_TransmisjaDokumentow())
            {
                var boxes = WithBoxes(file, () =>
                {
                    f.Show();
                    Application.DoEvents();
                    f.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            var xml = XDocument.Load(file);
            Assert.Contains(xml.Descendants(), e => e.Value == "PZ/7/2026");

            // the branch's receipts list reads the file in (its "add from P88XML" after the file is picked)
            CommonInfo.CurrentIDContext = (short)2;
            using var lista = new F_DokMagLista(2, 1);
            var read = lista.GetType().GetMethod("SaveFromXML", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var boxes = WithBoxes(file, () => read.Invoke(lista, new object[] { file, false }));
                Assert.True(boxes.All(b => b.StartsWith("Plik zawiera dokumenty z okresu")), string.Join("\n", boxes));
                var doc = CommonInfo.OpenSQLDataTable("SELECT ID, IDOdbiorcy, DataWystawienia FROM tblDokMag WHERE Nr_Mag=2 AND NrDokum='PZ/7/2026'").Rows.Cast<DataRow>().Single();
                Assert.Equal(990, Convert.ToInt32(doc["IDOdbiorcy"]));
                Assert.Equal(day, ((DateTime)doc["DataWystawienia"]).Date);
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, CenaEwid FROM tblDokMagSzcz WHERE ID_DokMag={doc["ID"]}").Rows.Cast<DataRow>().Single();
                Assert.Equal("FARBA", line["Indeks"]);
                Assert.Equal(12m, Convert.ToDecimal(line["Ilosc"]));
                Assert.Equal(15.5m, Convert.ToDecimal(line["CenaEwid"]));

                // read in again: the document is there already and is not repeated
                WithBoxes(file, () => read.Invoke(lista, new object[] { file, false }));
                Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDokMag WHERE Nr_Mag=2")));
            }
            finally
            {
                CommonInfo.CurrentIDContext = (short)1;
                File.Delete(file);
            }
        }
    
        /// <summary>
        /// A plug-in of the warehouse documents' import (PlugIn_ImpDokMag), built here as PlugIns/WtyczkaElte.dll beside the tests:
        /// the class the list looks for, P88Obrot_Plugins.F_ImpDokMag, built with the arguments the list passes. It writes a receipt
        /// in the flat P88DokMag form (with the login it was given) into WtyczkaElte.xml beside itself, closes with OK and hands on that file.
        /// It holds the main menu's transfer to other systems (PlugIn_InneTransmisje) too, ElteTec_Plugins.F_EksportSprzedazy, which
        /// writes the arguments it is built with into WtyczkaElte.txt, and the sales invoice's line import (PlugIn_DokSprzSzcz),
        /// P88Obrot_Plugins.F_ImportPosFromExtApp, which writes the invoice it is given into WtyczkaElte.poz, and a carrier's waybill
        /// (PlugIn_Shipment), P88Obrot_Plugins.F_Shipment, which writes the recipient and parcels into WtyczkaElte.lst and numbers it LP-0001.
        /// </summary>
        static string PlugIn()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlugIns");
            string dll = Path.Combine(dir, "WtyczkaElte.dll");
            if (File.Exists(dll))
                return dll;
            Directory.CreateDirectory(dir);
            const string source = @"
using System; using System.IO; using System.Windows.Forms;
namespace P88Obrot_Plugins
{
    public class F_ImpDokMag : Form
    {
        readonly string file;
        public F_ImpDokMag(string path, string connection, string login)
        {
            file = Path.ChangeExtension(path, ""xml"");
            File.WriteAllText(file, ""<P88DokMag login=\"""" + login + ""\""><Data_wystawienia>"" + DateTime.Today.ToString(""dd-MM-yyyy HH:mm:ss"") +
                ""</Data_wystawienia><Prefix>null</Prefix><Nr_dokum>WTY/1</Nr_dokum><Suffix>null</Suffix><IDOdbiorcy>990</IDOdbiorcy>"" +
                ""<items><item><WK>1</WK><Indeks>FARBA</Indeks><VAT>23</VAT><Cena>9.90</Cena><IloscBrutto>4</IloscBrutto></item></items></P88DokMag>"");
            Shown += (s, e) => DialogResult = DialogResult.OK;
        }
        public string GetPathToXML() { return file; }
    }
}
namespace P88Obrot_Plugins
{
    public class F_ImportPosFromExtApp : Form
    {
        public F_ImportPosFromExtApp(int id, string path, string connection, string login, string loginType)
        {
            File.WriteAllText(Path.ChangeExtension(path, ""poz""), id + ""|"" + login + ""|"" + loginType);
            Shown += (s, e) => DialogResult = DialogResult.OK;
        }
    }
}
namespace P88Obrot_Plugins
{
    public class F_Shipment : Form
    {
        public F_Shipment(string path, string connection, string[] sender, string[] recipient, string[] parcels, string cashOnDelivery)
        {
            File.WriteAllText(Path.ChangeExtension(path, ""lst""), string.Join("";"", recipient) + ""|"" + string.Join("";"", parcels));
            Shown += (s, e) => DialogResult = DialogResult.OK;
        }
        public string ShipmentIDNumber() { return ""LP-0001""; }
    }
}
namespace ElteTec_Plugins
{
    public class F_EksportSprzedazy : Form
    {
        public F_EksportSprzedazy(string path, string connection, string login, string loginType)
        {
            File.WriteAllText(Path.ChangeExtension(path, ""txt""), login + ""|"" + loginType + ""|"" + connection);
            Shown += (s, e) => DialogResult = DialogResult.OK;
        }
    }
}";
            var options = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll" }, dll);
            var result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            Assert.False(result.Errors.HasErrors, string.Join(Environment.NewLine, result.Errors.Cast<CompilerError>()));
            return dll;
        }

        [Fact]
        public void PlugIns_TheDocumentImportPlugInsFileIsReadIntoTheList()
        {
            string dll = PlugIn();
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC"; // as the start leaves it (the licence's module)
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslKodyDok SET IDOdbiorcy=990 WHERE Nr_Mag=1 AND KodDok=1");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES ('ELTETEC', 'WtyczkaElte', 'Dokumenty z wagi', 'PlugIn_ImpDokMag'), ('ELTETEC', 'WtyczkaBrak', 'Brak pliku', 'PlugIn_ImpDokMag')");
            using var lista = new F_DokMagLista(1, 1);
            try
            {
                var boxes = WithBoxes(string.Empty, () =>
                {
                    lista.Show();
                    Application.DoEvents();
                    // the list offers the registered plug-ins a file holds; the user picks the one
                    var menu = (ToolStripDropDownItem)lista.GetType().GetField("btnAddFromExtPlugin", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lista);
                    Assert.Equal(new[] { "Dokumenty z wagi" }, menu.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
                    menu.DropDownItems[0].PerformClick();
                });
                Assert.True(boxes.All(b => b.StartsWith("Plik zawiera dokumenty z okresu")), string.Join("\n", boxes));
                var doc = CommonInfo.OpenSQLDataTable("SELECT ID, IDOdbiorcy FROM tblDokMag WHERE Nr_Mag=1 AND NrDokum='WTY/1'").Rows.Cast<DataRow>().Single();
                Assert.Equal(990, Convert.ToInt32(doc["IDOdbiorcy"]));
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, CenaDok FROM tblDokMagSzcz WHERE ID_DokMag={doc["ID"]}").Rows.Cast<DataRow>().Single();
                Assert.Equal("FARBA", line["Indeks"]);
                Assert.Equal(4m, Convert.ToDecimal(line["Ilosc"]));
                Assert.Equal(9.90m, Convert.ToDecimal(line["CenaDok"]));
            }
            finally
            {
                CommonInfo.ModuleName = module;
                lista.Close();
            }
        }

        [Fact]
        public void PlugIns_TheMainMenusTransferPlugInIsBuiltWithTheLogin()
        {
            string dll = PlugIn();
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC"; // as the start leaves it (the licence's module)
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES ('ELTETEC', 'WtyczkaElte', 'Sprzedaż do hurtowni', 'PlugIn_InneTransmisje')");
            File.Delete(Path.ChangeExtension(dll, "txt"));
            // the main window, opened without its start (log-in, licence, warehouse), which the test stands in for
            using var main = new F_Main();
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                var boxes = WithBoxes(string.Empty, () =>
                {
                    main.Show();
                    main.GetType().GetMethod("LoadPlugins_Inne", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);  // as the start does
                    var menu = (ToolStripDropDownItem)main.GetType().GetField("mnuInne_TransmisjeDoInnychSystemow", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                    Assert.Equal(new[] { "Sprzedaż do hurtowni" }, menu.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
                    menu.DropDownItems[0].PerformClick();
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal("admin|A|" + CommonInfo.ConnectionString, File.ReadAllText(Path.ChangeExtension(dll, "txt")));
            }
            finally
            {
                CommonInfo.ModuleName = module;
                main.Close();
            }
        }

        [Fact]
        public void PlugIns_TheInvoiceLinesPlugInIsGivenTheOpenInvoice()
        {
            string dll = PlugIn();
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC"; // as the start leaves it (the licence's module)
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES ('ELTETEC', 'WtyczkaElte', 'Pozycje ze sklepu', 'PlugIn_DokSprzSzcz')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'przelew', 0 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='przelew')");
            File.Delete(Path.ChangeExtension(dll, "poz"));
            DateTime day = DateTime.Today;
            var helper = typeof(F_Main).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
            int id = (int)helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { CommonInfo.CurrentStringContext, (short)1, "FVA", "FV/3", day, day, 990, 990,
                "przelew", -1, day.AddDays(14), false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1 });
            Assert.True(id > 0);
            using var f = new F_DokSprzedazySzcz((short)1, "FVA", CommonInfo.CurrentStringContext, id);
            try
            {
                WithBoxes(string.Empty, () =>
                {
                    f.Show();
                    Application.DoEvents();
                    var menu = (ToolStripDropDownItem)f.GetType().GetField("btnAdd_ImportInne", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    Assert.Contains("Pozycje ze sklepu", menu.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
                    menu.DropDownItems.Cast<ToolStripItem>().First(m => m.Text == "Pozycje ze sklepu").PerformClick();
                });
                Assert.Equal(id + "|admin|A", File.ReadAllText(Path.ChangeExtension(dll, "poz")));
            }
            finally
            {
                CommonInfo.ModuleName = module;
                f.Close();
            }
        }

        [Fact]
        public void PlugIns_TheCarriersPlugInNumbersTheNoticesWaybill()
        {
            string dll = PlugIn();
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (ID, NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES (41, 'ELTETEC', 'WtyczkaElte', 'Kurier API', 'PlugIn_Shipment')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslPPSpedycja (Akronim, ID_PlugIn) VALUES ('Kurier API', 41)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblAwizo (NrAwizo, Data, IDOdbiorcy, IDMiejscaDost, ID_Spedytor) SELECT 2612150001, '{DateTime.Today:yyyyMMdd}', 990, 990, ID FROM tslPPSpedycja WHERE Akronim='Kurier API'");
            File.Delete(Path.ChangeExtension(dll, "lst"));
            using var f = new F_Awiza_Add(2612150001);
            try
            {
                var boxes = WithBoxes(string.Empty, () =>
                {
                    f.Show();
                    Application.DoEvents();
                    f.GetType().GetMethod("btnNrListuPobierz_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    f.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.StartsWith("Hurtownia Farb;Polna 1;00-950;Warszawa;PL;", File.ReadAllText(Path.ChangeExtension(dll, "lst")));
                Assert.Equal("LP-0001", CommonInfo.ReturnSingleValueFromSQL("SELECT NrListu FROM tblAwizo WHERE NrAwizo=2612150001"));
            }
            finally
            {
                f.Close();
            }
        }
}
}
