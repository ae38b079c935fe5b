/*
 * Drives ElteTec's transfer and plug-in windows end to end against a SQL Server database. Each
 * test seeds rows through CommonInfo, opens a form from the EltePrg-aliased assembly, and reaches
 * its private handlers and controls by reflection. It then checks the files written and the rows
 * read back. WithBoxes runs each UI step while a WinForms timer answers file dialogs, the import
 * options dialog and message boxes, and it returns the texts of the boxes it closed. The Baza
 * fixture builds the database once for the whole class, so every test sees rows the others left;
 * tests therefore use their own document numbers, clear toolSysPlugIns before registering
 * plug-ins, guard shared inserts with NOT EXISTS, and restore the warehouse context and module
 * name they change. PlugIn compiles a small assembly of plug-in forms whose output files show
 * which arguments the program handed them.
 */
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
using F_ElteTecBO = EltePrg::ElteTec.F_ElteTecBO;
using F_TransmisjaCennika = EltePrg::ElteTec.F_TransmisjaCennika;
using F_ImportSprzedazy = EltePrg::ElteTec.F_ImportSprzedazy;
using F_TransmisjaSprzedazy = EltePrg::TorsaTec.F_TransmisjaSprzedazy;
using F_Awiza_Add = EltePrg::ElteTec.F_Awiza_Add;
using F_Main = EltePrg::ElteTec.F_Main;
using F_TransmisjaDokumentow = EltePrg::ElteTec.F_TransmisjaDokumentow;
using F_TransmisjaZakupu = EltePrg::ElteTec.F_TransmisjaZakupu;
using F_PrintLabel = EltePrg::ElteTec.F_PrintLabel;
using F_TransmisjaIndeksow = EltePrg::ElteTec.F_TransmisjaIndeksow;
using F_TransmisjaKasaBank = EltePrg::ElteTec.F_TransmisjaKasaBank;
using F_ImportKasaBank = EltePrg::ElteTec.F_ImportKasaBank;

namespace Suite.Tests
{
    /// <summary>018 ElteTec: warehouse documents sent as a P88XML file and read in at a branch, on the database stand-in.</summary>
    public class ElteTecTransTests : IClassFixture<ElteTecTransTests.Baza>
    {
        /// <summary>A database of its own (eltetec_trans), made from db/*.sql, as the admin login; two warehouses, a supplier, an item, this year.</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Rebuilds the eltetec_trans database by running stubs/db/setup.sh --reset under bash
            /// from the repository root. It connects only after that. It then logs in as admin in
            /// warehouse context 1 and the current year's period, and inserts the rows the tests
            /// share.
            /// </summary>
            public Baza()
            {
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = RepoDir(), UseShellExecute = false };
                // The script takes the database name from SUITE_DB, which is set only in this
                // child process's environment, not in the test process.
                psi.EnvironmentVariables["SUITE_DB"] = "eltetec_trans";
                // WaitForExit holds the constructor until the reset script has ended, so the
                // connection below is opened on the rebuilt database.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=eltetec_trans;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                // Context 1 makes warehouse 1 current; tests that act as the branch switch it to 2
                // and always set it back in finally.
                CommonInfo.CurrentIDContext = (short)1;
                // The string context is R followed by the four-digit year, the same symbol as the
                // default period row inserted below, which runs from 1 January to 31 December.
                CommonInfo.CurrentStringContext = $"R{DateTime.Today.Year}";
                // Seeds two warehouses, a PZ code 1 in each, customer 990 with acronym FARBY, this
                // year's default period, the unit szt, card type WK 1 and the item FARBA. The unit
                // and card type inserts add nothing when the reset scripts already made those
                // rows.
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

            /// <summary>
            /// Runs once after the class's last test; the null-conditional call skips Close when no
            /// connection was opened.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Walks up from the folder the test binaries run in until one holds Suite.sln, so the
        /// setup script is found relative to the repository root; the tests must run from somewhere
        /// below that folder.
        /// </summary>
        static string RepoDir()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>Runs action; a file dialog gets file, a question about the file's period is answered yes, other boxes are kept and closed.</summary>
        internal static List<string> WithBoxes(string file, Action action)
        {
            // Gathers the text of each message box answered, in the order closed. File dialogs and
            // the options dialog are handled but not recorded, so an empty list means no message
            // box appeared during the action.
            var boxes = new List<string>();
            // Forms already open before the action are marked answered up front, so only windows
            // that appear later are handled. Because Add returns false for a form already in the
            // set, each box is handled once even if it is still open at the next tick.
            var answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            // A WinForms timer ticks on the UI thread only while messages are pumped, that is,
            // inside a modal dialog's loop or an Application.DoEvents call. This lets it answer a
            // box while action is blocked in ShowDialog; the using statement stops and disposes it
            // when the method returns.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only modal, visible forms count as boxes; ToList takes a copy first because
                // answered boxes leave Application.OpenForms while the loop still runs.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && b.Visible && answered.Add(b)).ToList())
                {
                    // A form whose non-public owner field holds a FileDialog is that dialog's
                    // window. The file name is typed into the dialog's private name box and its
                    // open/save button is clicked, so open and save dialogs alike get file.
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
                        // Setting DialogResult on a modal form closes it and makes ShowDialog
                        // return that value; the options dialog is not added to boxes.
                        options.DialogResult = DialogResult.OK;
                        continue;
                    }
                    // The text comes from the box's non-public msgbox_text field when the type has
                    // one, otherwise from its caption.
                    string text = box.GetType().GetField("msgbox_text", Hidden)?.GetValue(box) as string ?? box.Text;
                    var label = box.Controls.OfType<Label>().FirstOrDefault();
                    // When that text is empty or only the caption Uwaga, the first label's text is
                    // used instead; with no label, the caption stays.
                    text = string.IsNullOrEmpty(text) || text == "Uwaga" ? label?.Text ?? text : text;
                    boxes.Add(text);
                    // Only texts starting Plik zawiera or Procedura spowoduje are answered Yes;
                    // every other box is answered No, so an unexpected question is declined rather
                    // than accepted and its text still reaches the test's assertion.
                    box.DialogResult = text.StartsWith("Plik zawiera") || text.StartsWith("Procedura spowoduje") ? DialogResult.Yes : DialogResult.No;
                }
            };
            // Started before action, so a box opened by the action's first call is handled too.
            timer.Start();
            action();
            // One more pump gives a pending tick its chance before the list is returned.
            Application.DoEvents();
            return boxes;
        }

        /// <summary>
        /// Exports a receipt of warehouse 1 into a P88XML file and reads it into warehouse 2's
        /// list. It checks the header and line, then reads the file again to see the document is
        /// not added twice.
        /// </summary>
        [Fact]
        public void Documents_AReceiptSentAsP88XMLIsReadInAtTheBranchOnce()
        {
            DateTime day = DateTime.Today;
            // The command is parameterized, so the date goes in as a DateTime without relying on a
            // date string format, and RokObr gets the current period symbol.
            using (var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, DataWystawienia, IDOdbiorcy, RokObr, Uzytkownik) VALUES (1, 1, 'PZ/7/2026', @Data, 990, @Rok, 'admin')", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Data", day);
                cmd.Parameters.AddWithValue("@Rok", CommonInfo.CurrentStringContext);
                cmd.ExecuteNonQuery();
            }
            // MAX(ID) is the receipt just inserted, since the tests of one class run one after
            // another on the same connection.
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            // One line of 12 pieces of FARBA at 15.5, both as document price and as stock price;
            // the branch's copy is expected to keep Ilosc 12 and CenaEwid 15.5.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaDok, Upust, CenaEwid, VAT) VALUES ({id}, 1, 1, 'FARBA', 12, 15.5, 0, 15.5, '23')");

            // Inne → Transmisja dokumentów: this month's documents of the current warehouse to a file
            string file = Path.Combine(Path.GetTempPath(), "Dokumenty_" + Guid.NewGuid().ToString("N") + ".xml");
            using (var f = new F_TransmisjaDokumentow())
            {
                // The private save handler is called with a null sender. The file dialog it opens
                // gets the temp path, and no message box may appear; if one does, the assertion
                // lists its text.
                var boxes = WithBoxes(file, () =>
                {
                    f.Show();
                    Application.DoEvents();
                    f.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            // Any element whose value is the document number proves the receipt reached the file,
            // without tying the test to the element's name.
            var xml = XDocument.Load(file);
            Assert.Contains(xml.Descendants(), e => e.Value == "PZ/7/2026");

            // the branch's receipts list reads the file in (its "add from P88XML" after the file is picked)
            CommonInfo.CurrentIDContext = (short)2;
            // Context 2 is set before the list is built, so the import runs as the branch would;
            // finally puts it back to 1 for the other tests.
            using var lista = new F_DokMagLista(2, 1);
            // SaveFromXML is the private step that runs after the file is chosen; invoking it with
            // the path skips the menu click and the file dialog.
            var read = lista.GetType().GetMethod("SaveFromXML", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // The only boxes allowed are the period questions, which WithBoxes answers Yes;
                // any other box fails the test and prints its text.
                var boxes = WithBoxes(file, () => read.Invoke(lista, new object[] { file, false }));
                Assert.True(boxes.All(b => b.StartsWith("Plik zawiera dokumenty z okresu")), string.Join("\n", boxes));
                // Single fails if the import wrote no row, or more than one, for PZ/7/2026 in
                // warehouse 2.
                var doc = CommonInfo.OpenSQLDataTable("SELECT ID, IDOdbiorcy, DataWystawienia FROM tblDokMag WHERE Nr_Mag=2 AND NrDokum='PZ/7/2026'").Rows.Cast<DataRow>().Single();
                Assert.Equal(990, Convert.ToInt32(doc["IDOdbiorcy"]));
                // Only the date part is compared, so a time of day stored along the way does not
                // matter.
                Assert.Equal(day, ((DateTime)doc["DataWystawienia"]).Date);
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, CenaEwid FROM tblDokMagSzcz WHERE ID_DokMag={doc["ID"]}").Rows.Cast<DataRow>().Single();
                Assert.Equal("FARBA", line["Indeks"]);
                Assert.Equal(12m, Convert.ToDecimal(line["Ilosc"]));
                Assert.Equal(15.5m, Convert.ToDecimal(line["CenaEwid"]));

                // read in again: the document is there already and is not repeated
                WithBoxes(file, () => read.Invoke(lista, new object[] { file, false }));
                // Still one row: reading the same file again leaves the branch's receipt as it
                // was.
                Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDokMag WHERE Nr_Mag=2 AND NrDokum='PZ/7/2026'")));
            }
            finally
            {
                // Restored even when an assertion fails, because the context is shared by every
                // test of the class.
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
        /// (PlugIn_Shipment), P88Obrot_Plugins.F_Shipment, which writes the recipient and parcels into WtyczkaElte.lst and numbers it LP-0001,
        /// prints its label (F_Label, a ZPL file WtyczkaElte.zpl) and cancels it (F_Void, the number into WtyczkaElte.void).
        /// </summary>
        static string PlugIn()
        {
            // The dll goes into a PlugIns folder beside the test binaries, under the PlugInName
            // WtyczkaElte that the tests register in toolSysPlugIns.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlugIns");
            string dll = Path.Combine(dir, "WtyczkaElte.dll");
            // An existing dll is reused, so the source is compiled at most once per output folder;
            // a change to it takes effect only after the dll is deleted.
            if (File.Exists(dll))
                return dll;
            Directory.CreateDirectory(dir);
            // Each form writes what it was given into a file named after the path argument, with
            // its own extension (xml, poz, lst, void, zpl, txt). The tests read these as siblings
            // of the dll, so they expect that path to be the dll's. Each form sets DialogResult to
            // OK on Shown, so ShowDialog returns OK at once without a user.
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
    public class F_Void : Form
    {
        public F_Void(string path, string connection, string number)
        {
            File.WriteAllText(Path.ChangeExtension(path, ""void""), number);
            Shown += (s, e) => DialogResult = DialogResult.OK;
        }
    }
    public class F_Label : Form
    {
        readonly string file;
        public F_Label(string path, string connection, string number)
        {
            file = Path.ChangeExtension(path, ""zpl"");
            File.WriteAllText(file, ""^XA^FD"" + number + ""^FS^XZ"");
            Shown += (s, e) => DialogResult = DialogResult.OK;
        }
        public string LabelFile() { return file; }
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
            // References only System and System.Windows.Forms and writes the assembly straight to
            // the dll path.
            var options = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll" }, dll);
            var result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            // A compile error fails the test with every error listed.
            Assert.False(result.Errors.HasErrors, string.Join(Environment.NewLine, result.Errors.Cast<CompilerError>()));
            return dll;
        }

        [Fact]
        public void PlugIns_TheDocumentImportPlugInsFileIsReadIntoTheList()
        {
            // The dll is built before the list opens, because the menu is expected to offer only
            // the registered plug-in whose file exists.
            string dll = PlugIn();
            // The module name is shared state, so it is saved here and put back in finally.
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC"; // as the start leaves it (the licence's module)
            // Code 1 of warehouse 1 gets customer 990, so the options dialog's ticked
            // default-customer box gives 990; the plug-in's XML names 990 as well, and the header
            // assertion checks it.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslKodyDok SET IDOdbiorcy=990 WHERE Nr_Mag=1 AND KodDok=1");
            // Clears the plug-ins other tests registered, so the menu holds only what this test
            // adds.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns");
            // Two plug-ins of the same kind: WtyczkaElte, whose dll PlugIn built, and WtyczkaBrak,
            // which has no file. The menu assertion expects only the first one's description.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES ('ELTETEC', 'WtyczkaElte', 'Dokumenty z wagi', 'PlugIn_ImpDokMag'), ('ELTETEC', 'WtyczkaBrak', 'Brak pliku', 'PlugIn_ImpDokMag')");
            using var lista = new F_DokMagLista(1, 1);
            try
            {
                // No file dialog is expected here, so an empty name is passed.
                var boxes = WithBoxes(string.Empty, () =>
                {
                    lista.Show();
                    Application.DoEvents();
                    // the list offers the registered plug-ins a file holds; the user picks the one
                    var menu = (ToolStripDropDownItem)lista.GetType().GetField("btnAddFromExtPlugin", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lista);
                    Assert.Equal(new[] { "Dokumenty z wagi" }, menu.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
                    // The click builds F_ImpDokMag, which writes receipt WTY/1 dated today at
                    // midnight with one line of 4 FARBA at 9.90, and closes with OK. The list then
                    // reads that file, with the options dialog answered by WithBoxes.
                    menu.DropDownItems[0].PerformClick();
                });
                // The period question is the only box allowed, as in the transfer test.
                Assert.True(boxes.All(b => b.StartsWith("Plik zawiera dokumenty z okresu")), string.Join("\n", boxes));
                var doc = CommonInfo.OpenSQLDataTable("SELECT ID, IDOdbiorcy FROM tblDokMag WHERE Nr_Mag=1 AND NrDokum='WTY/1'").Rows.Cast<DataRow>().Single();
                Assert.Equal(990, Convert.ToInt32(doc["IDOdbiorcy"]));
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, CenaDok FROM tblDokMagSzcz WHERE ID_DokMag={doc["ID"]}").Rows.Cast<DataRow>().Single();
                Assert.Equal("FARBA", line["Indeks"]);
                // IloscBrutto 4 and Cena 9.90 from the plug-in's XML land in Ilosc and CenaDok of
                // the new line.
                Assert.Equal(4m, Convert.ToDecimal(line["Ilosc"]));
                Assert.Equal(9.90m, Convert.ToDecimal(line["CenaDok"]));
            }
            finally
            {
                CommonInfo.ModuleName = module;
                // Close runs even after a failed assertion; the using declaration disposes the
                // list after it.
                lista.Close();
            }
        }

        [Fact]
        public void PlugIns_TheMainMenusTransferPlugInIsBuiltWithTheLogin()
        {
            string dll = PlugIn();
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC"; // as the start leaves it (the licence's module)
            // The one transfer plug-in registered is WtyczkaElte under the description Sprzedaż do
            // hurtowni.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES ('ELTETEC', 'WtyczkaElte', 'Sprzedaż do hurtowni', 'PlugIn_InneTransmisje')");
            // Deleting the previous output first means the text read at the end can only come from
            // this run's plug-in.
            File.Delete(Path.ChangeExtension(dll, "txt"));
            // the main window, opened without its start (log-in, licence, warehouse), which the test stands in for
            using var main = new F_Main();
            // Delegate.CreateDelegate binds the private F_Main_Shown to this instance. Such a
            // delegate equals any delegate subscribed for the same method and target, so -= takes
            // the start-up handler off Shown before the window is shown.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                var boxes = WithBoxes(string.Empty, () =>
                {
                    main.Show();
                    // The private loader is called directly; the next assertion checks it put
                    // exactly the registered description into the transfer menu.
                    main.GetType().GetMethod("LoadPlugins_Inne", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);  // as the start does
                    var menu = (ToolStripDropDownItem)main.GetType().GetField("mnuInne_TransmisjeDoInnychSystemow", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                    Assert.Equal(new[] { "Sprzedaż do hurtowni" }, menu.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
                    menu.DropDownItems[0].PerformClick();
                });
                // Any message box during loading or the click fails the test.
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // The plug-in wrote login|loginType|connection, so this checks it was built with
                // admin, A for the admin login type, and the connection string Baza set.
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
            // The payment method przelew is inserted only when missing, since the sales test adds
            // it too.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'przelew', 0 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='przelew')");
            File.Delete(Path.ChangeExtension(dll, "poz"));
            DateTime day = DateTime.Today;
            // The invoice is made through the program's helper class, found by name in F_Main's
            // assembly. The arguments follow the helper's parameter order, and the id it returns
            // must be positive before the invoice form opens on it.
            var helper = typeof(F_Main).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
            int id = (int)helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { CommonInfo.CurrentStringContext, (short)1, "FVA", "FV/3", day, day, 990, 990,
                "przelew", -1, day.AddDays(14), false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1 });
            Assert.True(id > 0);
            // The invoice form opens on that id in the current period; the plug-in is expected to
            // be handed the same id.
            using var f = new F_DokSprzedazySzcz((short)1, "FVA", CommonInfo.CurrentStringContext, id);
            try
            {
                WithBoxes(string.Empty, () =>
                {
                    f.Show();
                    Application.DoEvents();
                    var menu = (ToolStripDropDownItem)f.GetType().GetField("btnAdd_ImportInne", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // Contains rather than equality, since the menu may hold other import entries
                    // beside the plug-in's.
                    Assert.Contains("Pozycje ze sklepu", menu.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
                    menu.DropDownItems.Cast<ToolStripItem>().First(m => m.Text == "Pozycje ze sklepu").PerformClick();
                });
                // The plug-in wrote id|login|loginType, so this shows the open invoice's id and
                // the admin login reached it.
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
            // The fixed ID 41 lets the carrier row below refer to this plug-in through ID_PlugIn;
            // the delete above keeps the ID free.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (ID, NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES (41, 'ELTETEC', 'WtyczkaElte', 'Kurier API', 'PlugIn_Shipment')");
            // The carrier Kurier API is inserted only once; the later carrier tests reuse the same
            // row.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslPPSpedycja (Akronim, ID_PlugIn) SELECT 'Kurier API', 41 WHERE NOT EXISTS (SELECT 1 FROM tslPPSpedycja WHERE Akronim='Kurier API')");
            // The notice's carrier is Kurier API, found by acronym, and its recipient and delivery
            // place are customer 990. Each carrier test uses its own notice number so their rows
            // do not meet.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblAwizo (NrAwizo, Data, IDOdbiorcy, IDMiejscaDost, ID_Spedytor) SELECT 2612150001, '{DateTime.Today:yyyyMMdd}', 990, 990, ID FROM tslPPSpedycja WHERE Akronim='Kurier API'");
            File.Delete(Path.ChangeExtension(dll, "lst"));
            using var f = new F_Awiza_Add(2612150001);
            try
            {
                var boxes = WithBoxes(string.Empty, () =>
                {
                    f.Show();
                    Application.DoEvents();
                    // Asking for the waybill number builds F_Shipment, which writes the recipient
                    // fields joined by semicolons, a bar, then the parcels, and answers LP-0001;
                    // SaveData then stores the number on the notice.
                    f.GetType().GetMethod("btnNrListuPobierz_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    f.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // Customer 990's name, street, postcode, city and country from Baza, in that
                // order, with more fields after.
                Assert.StartsWith("Hurtownia Farb;Polna 1;00-950;Warszawa;PL;", File.ReadAllText(Path.ChangeExtension(dll, "lst")));
                Assert.Equal("LP-0001", CommonInfo.ReturnSingleValueFromSQL("SELECT NrListu FROM tblAwizo WHERE NrAwizo=2612150001"));
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void PlugIns_TheWaybillsParcelWeighsTheBulkPacksOfTheStockDocument()
        {
            // 8 pieces of an item packed 4 to a bulk pack of 10.5 kg gross: 2 packs, 21 kg
            string dll = PlugIn();
            // Stays -1 until the stock document exists, so the cleanup in finally deletes nothing
            // if setup fails before that.
            int idDokMag = -1;
            using var f = new F_Awiza_Add(2612150003);
            try
            {
                // The seeding runs inside WithBoxes as well, so a box appearing during it is
                // answered instead of blocking, and shows up in the count checked afterwards.
                var boxes = WithBoxes(string.Empty, () =>
                {
                    CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns");
                    CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (ID, NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES (41, 'ELTETEC', 'WtyczkaElte', 'Kurier API', 'PlugIn_Shipment')");
                    CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslPPSpedycja (Akronim, ID_PlugIn) SELECT 'Kurier API', 41 WHERE NOT EXISTS (SELECT 1 FROM tslPPSpedycja WHERE Akronim='Kurier API')");
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblAwizo (NrAwizo, Data, IDOdbiorcy, IDMiejscaDost, ID_Spedytor) SELECT 2612150003, '{DateTime.Today:yyyyMMdd}', 990, 990, ID FROM tslPPSpedycja WHERE Akronim='Kurier API'");
                    // FARBA5L is packed 4 to a bulk pack of 10.5 gross.
                    CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT, IloscWOpakZb, OpZb_WagaBrutto) VALUES (1, 'FARBA5L', 'Farba biała 5l', 'szt', '23', 4, 10.5)");
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, DataWystawienia, IDOdbiorcy, RokObr, Uzytkownik) VALUES (1, 1, 'PZ/AW/1', '{DateTime.Today:yyyyMMdd}', 990, 'R{DateTime.Today.Year}', 'admin')");
                    idDokMag = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ID FROM tblDokMag WHERE NrDokum='PZ/AW/1'"));
                    // 8 pieces on the receipt: 8 / 4 = 2 bulk packs, and 2 × 10.5 = 21.
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc) VALUES ({idDokMag}, 1, 1, 'FARBA5L', 8)");
                    File.Delete(Path.ChangeExtension(dll, "lst"));
                    // idDokMag is passed as the last argument before Show; the parcel weight
                    // expected below comes from this document's line.
                    f.SetDefValues(DateTime.Today, 990, 990, -1, idDokMag);
                    f.Show();
                    Application.DoEvents();
                    f.GetType().GetMethod("btnNrListuPobierz_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    f.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // The parcels part ends 1;21, the 21 being the gross weight worked out above.
                Assert.EndsWith("|1;21", File.ReadAllText(Path.ChangeExtension(dll, "lst")));
            }
            finally
            {
                f.Close();
                // Cleanup also runs under WithBoxes; lines go before their document, then the item
                // and the notice, so the shared database loses this test's rows.
                WithBoxes(string.Empty, () =>
                {
                    CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblDokMagSzcz WHERE ID_DokMag={idDokMag}");
                    CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblDokMag WHERE ID={idDokMag}");
                    CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblKartOp WHERE Indeks='FARBA5L'");
                    CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblAwizo WHERE NrAwizo=2612150003");
                });
            }
        }

        [Fact]
        public void PlugIns_TheCarriersPlugInPrintsTheLabelAndCancelsTheWaybill()
        {
            string dll = PlugIn();
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (ID, NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES (41, 'ELTETEC', 'WtyczkaElte', 'Kurier API', 'PlugIn_Shipment')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslPPSpedycja (Akronim, ID_PlugIn) SELECT 'Kurier API', 41 WHERE NOT EXISTS (SELECT 1 FROM tslPPSpedycja WHERE Akronim='Kurier API')");
            // The notice already carries waybill LP-0009, so the label and cancel handlers have a
            // number to pass to the plug-in.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblAwizo (NrAwizo, Data, IDOdbiorcy, IDMiejscaDost, ID_Spedytor, NrListu) SELECT 2612150002, '{DateTime.Today:yyyyMMdd}', 990, 990, ID, 'LP-0009' FROM tslPPSpedycja WHERE Akronim='Kurier API'");
            // Old outputs are deleted so the reads below can only see this run's files.
            File.Delete(Path.ChangeExtension(dll, "zpl"));
            File.Delete(Path.ChangeExtension(dll, "void"));
            using var f = new F_Awiza_Add(2612150002);
            try
            {
                var boxes = WithBoxes(string.Empty, () =>
                {
                    f.Show();
                    Application.DoEvents();
                    // F_Label writes the number between ^XA^FD and ^FS^XZ into the zpl file;
                    // F_Void writes the bare number into the void file.
                    f.GetType().GetMethod("btnNrListuEtykieta_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    f.GetType().GetMethod("btnNrListuAnuluj_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    // SaveData after the cancel stores the notice; the last assertion uses
                    // COALESCE, so NULL and an empty string both read as empty.
                    f.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal("^XA^FDLP-0009^FS^XZ", File.ReadAllText(Path.ChangeExtension(dll, "zpl")));
                Assert.Equal("LP-0009", File.ReadAllText(Path.ChangeExtension(dll, "void")));
                Assert.Equal(string.Empty, CommonInfo.ReturnSingleValueFromSQL("SELECT COALESCE(NrListu, '') FROM tblAwizo WHERE NrAwizo=2612150002"));
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void OpeningBalance_TheOlderSystemsStockPerDeliveryBecomesAReceipt()
        {
            // the older system's documents: 10 received of a delivery at 4.25, 3 issued from it
            string dostawa = Guid.NewGuid().ToString(), pz = Guid.NewGuid().ToString(), wz = Guid.NewGuid().ToString();
            // The older system's documents and delivery are dated today in yyyyMMdd form; fresh
            // GUIDs keep their rows apart from other runs.
            string day = DateTime.Today.ToString("yyyyMMdd");
            // Adds the WZ code 2 in warehouse 1 for the issue document. The receipt's line has the
            // delivery's own UID, and both lines point at it through WybranaDostawaUID, so 10 in
            // and 3 out leave 7 of that delivery. tblKartStanB gives the delivery its purchase
            // price 4.25 and batch P-1.
            foreach (var sql in new[]
            {
                "INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) VALUES (1, 2, 'WZ', 'Wydanie zewnętrzne', 2, 2)",
                $"INSERT INTO tblDokTrans (UID, Nr_Mag, KodDok, Data_Wystawienia) VALUES ('{pz}', 1, 1, '{day}'), ('{wz}', 1, 2, '{day}')",
                $"INSERT INTO tblDokTransSzcz (UID, UID_MainTab, WK, Indeks, IloscBrutto, WskaznikZmiany, WybranaDostawaUID) VALUES ('{dostawa}', '{pz}', 1, 'FARBA', 10, 1, '{dostawa}'), (NEWID(), '{wz}', 1, 'FARBA', 3, 1, '{dostawa}')",
                $"INSERT INTO tblKartStanB (UID_MainTab, CenaZakupu, NrPartii, Data_wystawienia) VALUES ('{dostawa}', 4.25, 'P-1', '{day}')",
            })
                CommonInfo.ExecuteNonQuerySQL(sql);
            // The opening-balance window; its date, code and customer are set on private controls
            // before saving.
            using var f = new F_ElteTecBO();
            try
            {
                const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
                var boxes = WithBoxes(string.Empty, () =>
                {
                    f.Show();
                    Application.DoEvents();
                    ((gnCommonControls.gnDateTimePicker)f.GetType().GetField("dtpDataDok", Hidden).GetValue(f)).Value = DateTime.Today;
                    ((ComboBox)f.GetType().GetField("cbKodDok", Hidden).GetValue(f)).SelectedValue = (short)1;
                    ((TextBox)f.GetType().GetField("tbKlient", Hidden).GetValue(f)).Text = "990";
                    // Date today, document code 1 (PZ) and customer 990 are set before the private
                    // save handler runs.
                    f.GetType().GetMethod("btnSave_Click", Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
                });
                // Exactly two boxes, the second starting Powstał dokument nr; the first one's text
                // is not checked.
                Assert.True(boxes.Count == 2 && boxes[1].StartsWith("Powstał dokument nr"), string.Join("\n", boxes));
                // The new receipt is found by a description starting BO z, in warehouse 1, and
                // Single demands exactly one.
                var doc = CommonInfo.OpenSQLDataTable("SELECT ID, IDOdbiorcy FROM tblDokMag WHERE Nr_Mag=1 AND Opis LIKE 'BO z%'").Rows.Cast<DataRow>().Single();
                Assert.Equal(990, Convert.ToInt32(doc["IDOdbiorcy"]));
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, CenaEwid, NrPartii FROM tblDokMagSzcz WHERE ID_DokMag={doc["ID"]}").Rows.Cast<DataRow>().Single();
                Assert.Equal("FARBA", line["Indeks"]);
                // 7 = 10 received − 3 issued from the same delivery.
                Assert.Equal(7m, Convert.ToDecimal(line["Ilosc"]));
                Assert.Equal(4.25m, Convert.ToDecimal(line["CenaEwid"]));
                // The batch number comes from the delivery row in tblKartStanB.
                Assert.Equal("P-1", line["NrPartii"]);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void Sales_AnInvoiceSentAsP88XMLIsImportedIntoTheBranch()
        {
            // yesterday's invoice of warehouse 1 (kept apart from today's documents of the other tests)
            DateTime day = DateTime.Today.DayOfYear > 1 ? DateTime.Today.AddDays(-1) : DateTime.Today;
            // On 1 January yesterday would fall in last year, outside this year's period, so the
            // day above is then today. Every period first gets SposobLiczeniaFa, SposobLiczeniaPar
            // and FakturyEksportowe set to 0.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblOkresySpraw SET SposobLiczeniaFa=0, SposobLiczeniaPar=0, FakturyEksportowe=0");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'przelew', 0 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='przelew')");
            var helper = typeof(F_Main).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
            // The invoice FV/5 is made through the same helper class as in the invoice-lines test,
            // and its id feeds the line call.
            int id = (int)helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { CommonInfo.CurrentStringContext, (short)1, "FVA", "FV/5", day, day, 990, 990,
                "przelew", -1, day.AddDays(14), false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1 });
            // One line of 6 FARBA at 20 with VAT 23, which the branch's copy must reproduce.
            helper.GetMethod("TworzPozycjeFaktury").Invoke(null, new object[] { (short)1, 990, day, string.Empty, false, id, (short)1, (short)1, "FARBA", string.Empty, string.Empty,
                6m, 20m, 0m, "23", 0m, 0m, 0m, string.Empty, -1, -1, string.Empty });
            const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            string file = Path.Combine(Path.GetTempPath(), "Faktury_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // Inne → Transmisja sprzedaży: that day, saved to a file
                using (var f = new F_TransmisjaSprzedazy())
                {
                    // The export range is that single day, so today's invoices of other tests are
                    // outside it.
                    var boxes = WithBoxes(file, () =>
                    {
                        f.Show();
                        Application.DoEvents();
                        ((gnCommonControls.gnDateTimePicker)f.GetType().GetField("dtpOdDnia", Hidden).GetValue(f)).Value = day;
                        ((gnCommonControls.gnDateTimePicker)f.GetType().GetField("dtpDoDnia", Hidden).GetValue(f)).Value = day;
                        f.GetType().GetMethod("btnSave_Click", Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
                    });
                    // Only the file's existence is checked here; the boxes are printed if it is
                    // missing.
                    Assert.True(File.Exists(file), string.Join("\n", boxes));
                }
                // Inne → Import faktur: the file into warehouse 2
                using (var f = new F_ImportSprzedazy())
                {
                    var boxes = WithBoxes(file, () =>
                    {
                        f.Show();
                        ((TextBox)f.GetType().GetField("tbPlik", Hidden).GetValue(f)).Text = file;
                        ((NumericUpDown)f.GetType().GetField("nudMagazyn", Hidden).GetValue(f)).Value = 2;
                        // The import reads the path from tbPlik and the target warehouse from
                        // nudMagazyn; 2 sends the invoice to warehouse 2, which the query below
                        // checks.
                        f.GetType().GetMethod("ImportIt", Hidden).Invoke(f, null);
                    });
                    Assert.True(boxes.All(b => b.StartsWith("Plik zawiera dokumenty z okresu")), string.Join("\n", boxes));
                }
                // Single: exactly one FV/5 in warehouse 2, with payer 990.
                var doc = CommonInfo.OpenSQLDataTable("SELECT ID, IDPlatnika FROM tblDokSprz WHERE Nr_Mag=2 AND NrDokum='FV/5'").Rows.Cast<DataRow>().Single();
                Assert.Equal(990, Convert.ToInt32(doc["IDPlatnika"]));
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Cena FROM tblDokSprzSzcz WHERE ID_DokSprz={doc["ID"]}").Rows.Cast<DataRow>().Single();
                Assert.Equal("FARBA", line["Indeks"]);
                Assert.Equal(6m, Convert.ToDecimal(line["Ilosc"]));
                Assert.Equal(20m, Convert.ToDecimal(line["Cena"]));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PriceList_TheBranchListSentAsP88XMLIsReadBack()
        {
            // the branch price list (Oddziałowy) of warehouse 1: the paint at 12.50
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKartOp SET Asortyment=1 WHERE Indeks='FARBA'");
            // After FARBA gets Asortyment 1, one branch price of 12.5 net is added for warehouse
            // 1, valid from 30 days back. The tripled braces in the interpolated string write the
            // GUID inside one pair of braces.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblCennik (UID, Typ, Nr_Mag, WK, Indeks, WazneOd, CenaZbytuNetto, CenaZbytuBrutto) VALUES ('{{{Guid.NewGuid()}}}', 'Oddziałowy', 1, 1, 'FARBA', '{DateTime.Today.AddDays(-30):yyyyMMdd}', 12.5, 15.38)");
            string file = Path.Combine(Path.GetTempPath(), "Cennik_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // Inne → Transmisja cennika: the first kind the list offers, of the current warehouse, to a file
                using (var f = new F_TransmisjaCennika())
                {
                    // The save handler uses the form's default choices; the file dialog gets the
                    // temp path.
                    var boxes = WithBoxes(file, () =>
                    {
                        f.Show();
                        Application.DoEvents();
                        f.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    });
                    Assert.True(File.Exists(file), string.Join("\n", boxes));
                }
                // The item's index in any element shows the price reached the file.
                Assert.Contains(XDocument.Load(file).Descendants(), e => e.Value == "FARBA");

                // the list lost, then Inne → Import cennika reads the file back
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblCennik WHERE Typ='Oddziałowy'");
                // ImportCennikaXML is a static helper called by reflection with the file and the
                // currency PLN; it must return true.
                var helper = typeof(F_Main).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
                WithBoxes(file, () => Assert.True((bool)helper.GetMethod("ImportCennikaXML").Invoke(null, new object[] { file, "PLN" })));
                // Single also shows the import wrote one row, not two; Nr_Mag 1 and 12.5 come back
                // from the file.
                var row = CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, CenaZbytuNetto FROM tblCennik WHERE Typ='Oddziałowy' AND Indeks='FARBA'").Rows.Cast<DataRow>().Single();
                Assert.Equal(1, Convert.ToInt32(row["Nr_Mag"]));
                Assert.Equal(12.5m, Convert.ToDecimal(row["CenaZbytuNetto"]));
            }
            finally
            {
                File.Delete(file);
            }
        }


        [Fact]
        public void Purchases_TheRegistersInvoiceGoesByItsVATPeriodIntoTheFile()
        {
            // a purchase invoice received last month, put into this month's VAT (OkresDlaVAT)
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // month is the first of this month. The invoice's DataPrz falls 3 days before it, in
            // the previous month, while its OkresDlaVAT is month itself.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblOkresySpraw SET SposobLiczeniaFa=0, SposobLiczeniaPar=0, FakturyEksportowe=0");
            // Country PL, which customer 990 refers to, is added only when missing.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKraje (IDKraju, Nazwa) SELECT 'PL', 'Polska' WHERE NOT EXISTS (SELECT 1 FROM tslKraje WHERE IDKraju='PL')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek, TypR, WymagaIDKontr) VALUES (1, 'FZ', 'Faktura zakupu', 1, 1, 1)");
            // MAX(ID) is the register type just inserted; the invoice header refers to it.
            int td = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tslRejestrTD"));
            using (var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument, DataDok, Kontrahent, ID_TypDok) VALUES (1, @Rok, 1, @Prz, 'FZ/11/2026', @Prz, 990, @TD)", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Rok", CommonInfo.CurrentStringContext);
                cmd.Parameters.AddWithValue("@Prz", month.AddDays(-3));
                cmd.Parameters.AddWithValue("@TD", td);
                cmd.ExecuteNonQuery();
            }
            // MAX(ID) is the purchase register entry just inserted; its VAT row and line refer to
            // it.
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblRejestrP"));
            using (var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblRejestrVat (ID_RejestrP, IDWaluty, Kwota, SposobZaplaty, TerminZaplaty, OkresDlaVAT, OznKSeF) VALUES (@ID, 'PLN', 123, 'przelew', @Termin, @Okres, 0)", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@ID", id);
                // Payment is due 11 days after the start of the month.
                cmd.Parameters.AddWithValue("@Termin", month.AddDays(11));
                cmd.Parameters.AddWithValue("@Okres", month);
                cmd.ExecuteNonQuery();
            }
            // The VAT line: 100 net plus 23 VAT at rate 23, matching the 123 on the VAT row.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVatSzcz (ID_RejestrVAT, VAT, Kwota, KwotaVAT) VALUES ({id}, '23', 100, 23)");
            const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            string file = Path.Combine(Path.GetTempPath(), "FakturyZak_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // Inne → Transmisja rejestru zakupu, as the menu opens it with the warehouse's unit
                using (var f = new F_TransmisjaZakupu((short)1))
                {
                    var boxes = WithBoxes(file, () =>
                    {
                        f.Show();
                        Application.DoEvents();
                        // The From picker is kept in a variable because both exports set it.
                        var od = (gnCommonControls.gnDateTimePicker)f.GetType().GetField("dtpOdDnia", Hidden).GetValue(f);
                        // first the month before, which holds no invoice by its VAT period: nothing to send
                        od.Value = month.Month > 1 ? month.AddDays(-3) : new DateTime(month.Year, 12, 31);
                        ((gnCommonControls.gnDateTimePicker)f.GetType().GetField("dtpDoDnia", Hidden).GetValue(f)).Value = (DateTime)od.Value;
                        // First range: a single day before this month, or in January 31 December
                        // of this year, so the range stays in this year. The invoice's VAT period
                        // is this month, so nothing is sent: no file is written and the no-data
                        // box appears.
                        f.GetType().GetMethod("btnSave_Click", Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
                        Assert.False(File.Exists(file));
                        // Second range: from the first of this month to today, which holds the
                        // invoice's VAT period.
                        od.Value = month;
                        ((gnCommonControls.gnDateTimePicker)f.GetType().GetField("dtpDoDnia", Hidden).GetValue(f)).Value = DateTime.Today;
                        f.GetType().GetMethod("btnSave_Click", Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
                    });
                    // The no-data message must come first; any later boxes are not checked.
                    Assert.Equal(new[] { "Brak danych do wyeksportowania w podanym okresie" }, boxes.Take(1));
                    Assert.True(File.Exists(file), string.Join("\n", boxes));
                }
                var xml = XDocument.Load(file);
                Assert.Contains(xml.Descendants(), e => e.Value == "FZ/11/2026");
                Assert.Contains(xml.Descendants(), e => e.Name.LocalName == "Akronim" && e.Value == "FARBY");
                // The amount may be written with or without two decimals.
                Assert.Contains(xml.Descendants(), e => e.Value == "123.00" || e.Value == "123");
            }
            finally
            {
                File.Delete(file);
            }
        }


        [Fact]
        public void CashBank_TheCashReportSentAsP88XMLPaysTheBranchsInvoiceOnce()
        {
            // the unit's cash register (RK 'K') with today's report: 50.00 paid in for invoice FV/9
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Unit 1 gets a company name if it has none. Register 95 is the cash register of type
            // K, holding report RK/5 for today with turnover 50. Register 96, of type P, is where
            // the payments query at the end looks.
            foreach (var sql in new[]
            {
                "UPDATE fksJednKalk SET NazwaFirmy='Firma' WHERE JK=1 AND NazwaFirmy IS NULL",
                "INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto, RK, KontoK) VALUES (95, 1, 'Kasa sklepu', '-', 'K', '100'), (96, 1, 'Rozrachunki z centralą', '-', 'P', '240')",
                $"INSERT INTO fktBankiWlasne_Rej (ID_fksBankiWlasne, RokObr, NrRej, DataOd, DataDo, SumaObrotow) VALUES (95, '{CommonInfo.CurrentStringContext}', 'RK/5', '{DateTime.Today:yyyyMMdd}', '{DateTime.Today:yyyyMMdd}', 50)",
            })
                CommonInfo.ExecuteNonQuerySQL(sql);
            // MAX(ID) is report RK/5, just inserted.
            int rej = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM fktBankiWlasne_Rej"));
            // One line of that report: KP/1, amount 50, payer 990, document FV/9.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktBankiWlasne_RejSzcz (ID_fktBankiWlasne_Rej, Lp, DataOp, TypDok, Rozrachunki, NrDokKas, Strona, Konto, Kwota, IDPlatnika, NrDokum, Opis) VALUES ({rej}, 1, '{DateTime.Today:yyyyMMdd}', 0, 2, 'KP/1', false, '201', 50, 990, 'FV/9', 'Wpłata za FV/9')");
            // The sales VAT register holds invoice FV/9 of 50 for payer 990, which the imported
            // payment is expected to settle.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVATsp (JK, RokObr, Typ, IDPlatnika, NrDokumentu, Kwota) VALUES (1, '{CommonInfo.CurrentStringContext}', 'FV', 990, 'FV/9', 50)");
            const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            string file = Path.Combine(Path.GetTempPath(), "RejKasaBank_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // Inne → Transmisja kasa/bank, as the menu opens it with the warehouse's unit
                using (var f = new F_TransmisjaKasaBank((short)1))
                {
                    // The export covers the first of this month to today, which holds the report.
                    var boxes = WithBoxes(file, () =>
                    {
                        f.Show();
                        Application.DoEvents();
                        ((gnCommonControls.gnDateTimePicker)f.GetType().GetField("dtpOdDnia", Hidden).GetValue(f)).Value = month;
                        ((gnCommonControls.gnDateTimePicker)f.GetType().GetField("dtpDoDnia", Hidden).GetValue(f)).Value = DateTime.Today;
                        f.GetType().GetMethod("btnSave_Click", Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
                    });
                    Assert.True(File.Exists(file), string.Join("\n", boxes));
                }
                // The report number in any element shows the report reached the file.
                Assert.Contains(XDocument.Load(file).Descendants(), e => e.Value == "RK/5");

                // Inne → Import zapłat: the file into the register of settlements with head office, twice
                for (int i = 0; i < 2; i++)
                    using (var f = new F_ImportKasaBank((short)1, CommonInfo.CurrentStringContext, -1))
                    {
                        // The same file is read twice by a new form each time. The last box gives
                        // the counts: the first run adds one report with one line, and the second
                        // skips the report already there.
                        var boxes = WithBoxes(file, () =>
                        {
                            f.Show();
                            Application.DoEvents();
                            ((TextBox)f.GetType().GetField("tbPlik", Hidden).GetValue(f)).Text = file;
                            f.GetType().GetMethod("btnSave_Click", Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
                        });
                        Assert.Equal(i == 0 ? "Dopisanych raportów: 1, dopisanych ogółem pozycji: 1\nPominięto raportów: 0" : "Dopisanych raportów: 0, dopisanych ogółem pozycji: 0\nPominięto raportów: 1", boxes.Last());
                    }
                // Payments are joined through their report line and its report, limited to
                // register 96; Single shows the second run added no second payment.
                var paid = CommonInfo.OpenSQLDataTable("SELECT W.Kwota, S.NrDokKas, R.NrRej FROM tblRejestrVATspWplaty W JOIN fktBankiWlasne_RejSzcz S ON S.ID = W.ID_fktBankiWlasne_RejSzcz JOIN fktBankiWlasne_Rej R ON R.ID = S.ID_fktBankiWlasne_Rej WHERE R.ID_fksBankiWlasne = 96").Rows.Cast<DataRow>().Single();
                Assert.Equal(50m, Convert.ToDecimal(paid["Kwota"]));
                // The cash document number and report number come from the exported report, so the
                // payment is tied to line KP/1 of RK/5.
                Assert.Equal("KP/1", paid["NrDokKas"]);
                Assert.Equal("RK/5", paid["NrRej"]);
            }
            finally
            {
                File.Delete(file);
            }
        }


        [Fact]
        public void Items_TheItemListGoesToAFileAndAnUnknownAcronymSendsNothing()
        {
            const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKartOp SET Asortyment=1 WHERE Indeks='FARBA'"); // each item has its category
            string file = Path.Combine(Path.GetTempPath(), "Indeksy_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // Inne → Transmisja indeksów: first with an acronym no item has, then all items
                using var f = new F_TransmisjaIndeksow();
                // One WithBoxes call covers both saves, so the no-data box of the first and any
                // boxes of the second land in one list.
                var boxes = WithBoxes(file, () =>
                {
                    f.Show();
                    Application.DoEvents();
                    var akronim = (TextBox)f.GetType().GetField("tbAkronim", Hidden).GetValue(f);
                    // BRAK matches no item's acronym, so the first save writes no file.
                    akronim.Text = "BRAK";
                    f.GetType().GetMethod("btnSave_Click", Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
                    Assert.False(File.Exists(file));
                    // An empty acronym sends every item.
                    akronim.Text = string.Empty;
                    f.GetType().GetMethod("btnSave_Click", Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
                });
                // The first box must be the no-data message of the first save.
                Assert.Equal("Brak danych do wyeksportowania dla podanych kryteriów", boxes.FirstOrDefault());
                Assert.True(File.Exists(file), string.Join("\n", boxes));
                var xml = XDocument.Load(file);
                Assert.Contains(xml.Descendants(), e => e.Value == "FARBA");
                // The item's name reaches the file as stored, with its ł.
                Assert.Contains(xml.Descendants(), e => e.Value == "Farba biała 1l");
            }
            finally
            {
                File.Delete(file);
            }
        }


        [Fact]
        public void Labels_APriceLabelOfTheItemGoesToThePrinterAndWithoutAPrinterNothingIsSent()
        {
            // the price label the stock list and the price list open for an item, from an EPL template in the label folder
            const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKartOp SET JM_sp_przelicznik=1.2, JM_ilosc=1 WHERE Indeks='FARBA'"); // 1.2 kg a litre, as the item form keeps it
            // A fresh temp folder for each run. With LABEL_PRINTER_DIR pointing at it, the test
            // expects each print job as a .prn file in a subfolder named after the printer.
            string printers = Path.Combine(Path.GetTempPath(), "eltetec-labels-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("LABEL_PRINTER_DIR", printers);
            // The template Cena.epl goes into the folder GetFilesPath gives for ELTETEC price
            // labels. <Nazwa> and <Indeks> are the placeholders whose filled values the job is
            // checked for.
            File.WriteAllText(Path.Combine(CommonInfo.GetFilesPath("Wydruki", "ELTETEC", "Etykiety", "EtykietaCenowa"), "Cena.epl"), "N\nA10,10,0,3,1,1,N,\"<Nazwa>\"\nA10,50,0,3,1,1,N,\"<Indeks>\"\nP<IleKopii>\n");
            var boxes = new List<string>();
            try
            {
                // Built for a price label, with WK 1 and index FARBA set through its properties.
                using var f = new F_PrintLabel(F_PrintLabel.TypWydruku.EtykietaCenowa, false) { SetWK = 1, SetIndeks = "FARBA" };
                boxes = WithBoxes(string.Empty, () =>
                {
                    f.Show();
                    Application.DoEvents();
                    var labels = (ComboBox)f.GetType().GetField("cbLabels", Hidden).GetValue(f);
                    // The template is picked by its name without the extension.
                    labels.SelectedIndex = labels.Items.IndexOf("Cena");
                    var printer = (ComboBox)f.GetType().GetField("cbPrinters", Hidden).GetValue(f);
                    // no printer chosen: refused
                    printer.SelectedIndex = -1;
                    // With no printer selected, the handler refuses and gives the first box.
                    f.GetType().GetMethod("btnPrint_Click", Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
                    // the printer list holds the installed printers (none here): one is added as if it were installed
                    printer.SelectedIndex = printer.Items.Add("Zebra sklep");
                    // Items.Add returns the new entry's index, which selects the added printer for
                    // the second print.
                    f.GetType().GetMethod("btnPrint_Click", Hidden).Invoke(f, new object[] { null, EventArgs.Empty });
                });
                Assert.Equal("Nie wybrano drukarki do wydruku etykiety", boxes.FirstOrDefault());
                // Single: exactly one .prn job in that printer's folder, so the refused print sent
                // nothing.
                var job = File.ReadAllText(Directory.GetFiles(Path.Combine(printers, "Zebra sklep"), "*.prn").Single());
                // The name appears as Farba biala 1l, with ł written as a plain l.
                Assert.Contains("\"Farba biala 1l\"", job);
                Assert.Contains("\"FARBA\"", job);
            }
            finally
            {
                // The variable is cleared and the printer folder removed even when an assertion
                // fails.
                Environment.SetEnvironmentVariable("LABEL_PRINTER_DIR", null);
                if (Directory.Exists(printers)) Directory.Delete(printers, true);
            }
        }

}
}
