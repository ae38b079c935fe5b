/*
 * Reads customer orders into tblZamowienia and tblZamowieniaSzcz by four routes: an EDI ORDERS
 * file through the list's private ImportFromXMLEDI, a P88XMLZamowienie object through
 * ImportZam.ImportIt, a plug-in assembly compiled at run time and picked from the list's menu, and
 * a P88XML order list through the list's import button. The class fixture resets a database of its
 * own once for the whole class and seeds a buyer with an ILN, two items and a foreign index. It
 * then leaves the connection and login in CommonInfo's static fields, which every test here uses.
 * Each test works with its own order numbers, so the tests do not depend on the order they run in.
 */
extern alias EltePrg;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using F_Zamowienia = EltePrg::TorsaTec.F_Zamowienia;

namespace Suite.Tests
{
    /// <summary>018 ElteTec: an EDI ORDERS file read into a customer order, on the database stand-in.</summary>
    public class ElteTecEdiTests : IClassFixture<ElteTecEdiTests.Baza>
    {
        /// <summary>A database of its own (eltetec_edi), made from db/*.sql, as the admin login; a buyer with its ILN and two items.</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Climbs from the test binaries to the folder holding Suite.sln, because the setup
            /// script's path is relative to it. It then runs the script with SUITE_DB naming this
            /// class's database and waits for it to finish before opening a connection.
            /// </summary>
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "eltetec_edi";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // CommonInfo keeps one static connection; ExecuteNonQuerySQL, OpenSQLDataTable and
                // the forms under test all go through it.
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=eltetec_edi;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = (short)1;
                // Rows the reset may already provide are added only when missing; the buyer 980,
                // the items SOK (with a barcode) and WODA (without one), and the six-pack mapping
                // are inserted directly into the fresh database.
                foreach (var sql in new[]
                {
                    "INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 1, 'Centrala' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)",
                    "INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny, ILN, NIP, NIP_BEZ) VALUES (980, 'Sieć Handlowa', 'SIEC', 'F', 1, '5900000000980', '525-000-09-80', '5250000980')",
                    "INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')",
                    "INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 1, 'Towary', 0 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=1)",
                    "INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT, KodKreskowy, Wycofany) VALUES (1, 'SOK', 'Sok jabłkowy', 'szt', '23', '5901234123457', 0), (1, 'WODA', 'Woda', 'szt', '8', NULL, 0)",
                    // the buyer orders juice by the six-pack: one of its units is 6 of ours
                    "INSERT INTO tslObceIndeksy (IDOdbiorcy, WK, NaszIndeks, ObcyIndeks, ObcaNazwa, ObcyPrzelicznikJM, ObcyMianownikJM, Aktualny) VALUES (980, 1, 'SOK', 'S-6', 'Sok 6-pak', 6, 1, 1)",
                })
                    CommonInfo.ExecuteNonQuerySQL(sql);
            }

            /// <summary>
            /// Closes the shared static connection once every test in the class has run.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        static string Order(string number, string buyerIln) =>
            $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<Document-Order>
  <Order-Header><OrderNumber>{number}</OrderNumber><ExpectedDeliveryDate>{DateTime.Today.AddDays(3):yyyy-MM-dd}</ExpectedDeliveryDate><Remarks>Rampa 2</Remarks></Order-Header>
  <Order-Parties><Buyer><ILN>{buyerIln}</ILN></Buyer><DeliveryPoint><ILN>{buyerIln}</ILN></DeliveryPoint></Order-Parties>
  <Order-Lines>
    <Line><Line-Item><LineNumber>1</LineNumber><EAN>5901234123457</EAN><BuyerItemCode>S-6</BuyerItemCode><ItemDescription>Sok 6-pak</ItemDescription><OrderedQuantity>10</OrderedQuantity><OrderedUnitNetPrice>2.50</OrderedUnitNetPrice></Line-Item></Line>
    <Line><Line-Item><LineNumber>2</LineNumber><SupplierItemCode>WODA</SupplierItemCode><OrderedQuantity>12.5</OrderedQuantity><OrderedUnitNetPrice>1.00</OrderedUnitNetPrice></Line-Item></Line>
  </Order-Lines>
</Document-Order>";

        /// <summary>The list's "import EDI" reads each file through ImportFromXMLEDI once its function licence allows; the test calls it after that check.</summary>
        static string Import(string xml, out Guid uid)
        {
            // A unique file name per call keeps repeated imports apart, and the finally block
            // deletes the file even when the import throws.
            var file = Path.Combine(Path.GetTempPath(), "edi_order_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, xml);
            try
            {
                // The list form is only constructed, never shown; the import method is called
                // directly.
                using var lista = new F_Zamowienia();
                // The second element stands for the method's out Guid; reflection writes the out
                // value back into this array, which is why args[1] is read after Invoke.
                var args = new object[] { file, Guid.Empty };
                // The result is the empty string on success and an error message otherwise, as the
                // assertions below rely on.
                var res = (string)typeof(F_Zamowienia).GetMethod("ImportFromXMLEDI", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, args);
                uid = (Guid)args[1];
                return res;
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void Orders_AnEDIOrderIsReadIntoACustomerOrderWithItsLinesOnce()
        {
            // the function licence stays in force: without it the list offers no EDI import
            Assert.False(LicHelpersClass.CheckLic4Function("EDIConnector", false, string.Empty));
            // The licence check above returns false without asking, and the import is still
            // called, so the import runs independently of that check.
            Assert.Equal(string.Empty, Import(Order("ZAM/77", "5900000000980"), out Guid uid));
            // Single() also asserts that exactly one header row carries the returned UID.
            var order = CommonInfo.OpenSQLDataTable($"SELECT IDOdbiorcy, NrZamKlienta, Zrodlo, TerminRealizacji, Uwagi FROM tblZamowienia WHERE UID='{uid}'").Rows.Cast<DataRow>().Single();
            Assert.Equal(980, Convert.ToInt32(order["IDOdbiorcy"]));
            Assert.Equal("ZAM/77", order["NrZamKlienta"]);
            Assert.Equal("EDI", order["Zrodlo"]);
            // The delivery date in the file is today plus three days, so the order's lead time is
            // expected to be 3.
            Assert.Equal(3, Convert.ToInt32(order["TerminRealizacji"]));
            var lines = CommonInfo.OpenSQLDataTable($"SELECT Indeks, IloscZamawiana, IloscKlienta, IndeksKlienta, CenaZbytuBrutto, PozZam FROM tblZamowieniaSzcz WHERE MainUID='{uid}' ORDER BY PozZam").Rows.Cast<DataRow>().ToList();
            Assert.Equal(2, lines.Count);
            // by its barcode, six of ours to each six-pack the buyer orders
            Assert.Equal("SOK", lines[0]["Indeks"]);
            // SOK is found through its barcode, and the tslObceIndeksy factor of 6 turns the
            // buyer's 10 six-packs into 10 × 6 = 60 of our units. The buyer's own quantity and
            // code are kept beside it.
            Assert.Equal(60m, Convert.ToDecimal(lines[0]["IloscZamawiana"]));
            Assert.Equal(10m, Convert.ToDecimal(lines[0]["IloscKlienta"]));
            Assert.Equal("S-6", lines[0]["IndeksKlienta"]);
            // The buyer's net price 2.50 with 23 percent VAT is 2.50 × 1.23 = 3.075, which rounds
            // to 3.08.
            Assert.Equal(3.08m, Math.Round(Convert.ToDecimal(lines[0]["CenaZbytuBrutto"]), 2));
            // by our own code, the quantity as ordered
            Assert.Equal("WODA", lines[1]["Indeks"]);
            Assert.Equal(12.5m, Convert.ToDecimal(lines[1]["IloscZamawiana"]));
            // The line number 2 from the file is stored zero-padded to four characters.
            Assert.Equal("0002", lines[1]["PozZam"]);

            // the same order number of the same buyer is refused, and so is a buyer the records don't know
            Assert.StartsWith("Zamówienie o numerze: ZAM/77 istnieje", Import(Order("ZAM/77", "5900000000980"), out _));
            // An ILN that matches no customer is refused before any row is written, so the out UID
            // stays empty.
            Assert.Equal("Brak odbiorcy o ILN: 5900000000999", Import(Order("ZAM/78", "5900000000999"), out Guid none));
            Assert.Equal(Guid.Empty, none);
            // Only ZAM/77 was saved: the duplicate and the unknown buyer each left nothing.
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblZamowienia WHERE NrZamKlienta LIKE 'ZAM/%'")));
        }

        [Fact]
        public void Orders_AnEDIOrderWhoseLineFailsLeavesNoOrderBehindAndIsReadOnceMended()
        {
            // the second line has no line number: the import stops at it, and the mended file is not refused as a duplicate
            string order = Order("EDI/79", "5900000000980");
            // Dropping the second line's number makes the import return an error at that line.
            Assert.NotEqual(string.Empty, Import(order.Replace("<LineNumber>2</LineNumber>", ""), out _));
            // The order header written before the failing line is not left behind.
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblZamowienia WHERE NrZamKlienta='EDI/79'")));
            // The unchanged file is then accepted, so the failed attempt did not register the
            // number EDI/79 as taken.
            Assert.Equal(string.Empty, Import(order, out _));
        }
    
        /// <summary>
        /// A plug-in of the customer orders' import (PlugIn_ImpZamObc), built here as PlugIns/WtyczkaZam.dll beside the tests: the class
        /// the order list looks for, P88Obrot_Plugins.F_ImpZam, built with the arguments the list passes. It writes an order of the
        /// buyer with NIP 525-000-09-80 as a P88XMLZamowienie file beside itself, closes with OK and hands on that file.
        /// </summary>
        static string PlugIn()
        {
            // The plug-in goes into a PlugIns folder beside the test binaries. A DLL already there
            // from an earlier run is reused as it is.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlugIns");
            string dll = Path.Combine(dir, "WtyczkaZam.dll");
            if (File.Exists(dll))
                return dll;
            Directory.CreateDirectory(dir);
            // When shown modally, the compiled form sets OK as soon as it appears, so the dialog
            // closes without input. By then its constructor has written the order file, whose path
            // GetPathToXML returns.
            const string source = @"
using System; using System.IO; using System.Windows.Forms;
namespace P88Obrot_Plugins
{
    public class F_ImpZam : Form
    {
        readonly string file;
        public F_ImpZam(string path, string connection, string login)
        {
            file = Path.ChangeExtension(path, ""xml"");
            string day = DateTime.Today.ToString(""yyyy-MM-dd"");
            File.WriteAllText(file, ""<P88XMLZamowienie><UID>"" + Guid.NewGuid() + ""</UID><NrWewZam>0</NrWewZam><NrZamKlienta>SKLEP/12</NrZamKlienta>"" +
                ""<Nabywca><ID>0</ID><UID>00000000-0000-0000-0000-000000000000</UID><Nazwa>Sieć Handlowa</Nazwa><NIP>525-000-09-80</NIP></Nabywca>"" +
                ""<DataZamowienia>"" + day + ""</DataZamowienia><TerminDostawy>"" + day + ""</TerminDostawy><KosztWysylkiOdbiorca>false</KosztWysylkiOdbiorca><Login>"" + login + ""</Login>"" +
                ""<Pozycje><Pozycja><WK>1</WK><Indeks>WODA</Indeks><Ilosc>24</Ilosc><Cena>1.20</Cena></Pozycja></Pozycje></P88XMLZamowienie>"");
            Shown += (s, e) => DialogResult = DialogResult.OK;
        }
        public string GetPathToXML() { return file; }
    }
}";
            // References only System and Windows Forms, and writes the assembly straight to the
            // DLL path.
            var options = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll" }, dll);
            var result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            // Compiler errors, if any, become the assertion's message.
            Assert.False(result.Errors.HasErrors, string.Join(Environment.NewLine, result.Errors.Cast<CompilerError>()));
            return dll;
        }

        [Fact]
        public void OrderImport_ARecipientFoundByItsUidHasTheOrderUnderItsOwnNumber()
        {
            // the buyer's shop 7 is already a customer (981, a branch of 980); the file gives the shop under the buyer's own number 7
            var shop = Guid.NewGuid();
            // The tripled braces in the interpolated string put literal braces around the GUID
            // text. Customer 981 is a branch paying through 980.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblKlienci (IDOdbiorcy, IDPlatnika, UID, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) VALUES (981, 980, '{{{shop}}}', 'Sieć Handlowa sklep 7', 'SIEC7', 'F', 1)");
            var import = typeof(F_Zamowienia).Assembly.GetType("ElteTec.Transmisje.ImportZam");
            var method = import.GetMethod("ImportIt");
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            // Builds lanroVio.XmlSerializer over ImportIt's own parameter type, so the XML below
            // turns into exactly the object the method takes; the cast requires that type to
            // derive from the framework XmlSerializer.
            var xs = (System.Xml.Serialization.XmlSerializer)Activator.CreateInstance(typeof(lanroVio.XmlSerializer<>).MakeGenericType(method.GetParameters()[0].ParameterType));
            var zam = xs.Deserialize(new StringReader(
                "<P88XMLZamowienie><UID>" + Guid.NewGuid() + "</UID><NrWewZam>0</NrWewZam><NrZamKlienta>SKLEP/7</NrZamKlienta>" +
                "<Nabywca><ID>0</ID><Nazwa>Sieć Handlowa</Nazwa><NIP>525-000-09-80</NIP></Nabywca>" +
                "<Odbiorca><ID>7</ID><Nazwa>Sklep 7</Nazwa><UID>" + shop + "</UID></Odbiorca>" +
                "<DataZamowienia>" + day + "</DataZamowienia><TerminDostawy>" + day + "</TerminDostawy><KosztWysylkiOdbiorca>false</KosztWysylkiOdbiorca>" +
                "<Pozycje><Pozycja><WK>1</WK><Indeks>WODA</Indeks><Ilosc>24</Ilosc><Cena>1.20</Cena></Pozycja></Pozycje></P88XMLZamowienie>"));
            // The true argument lets Activator use a non-public constructor; an empty result means
            // the order was saved.
            Assert.Equal(string.Empty, method.Invoke(Activator.CreateInstance(import, true), new[] { zam }));
            // The recipient is matched by its UID, not by the buyer's number 7, so the order goes
            // to 981 rather than to the payer 980.
            Assert.Equal(981, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT IDOdbiorcy FROM tblZamowienia WHERE NrZamKlienta='SKLEP/7'")));
        }

        [Fact]
        public void PlugIns_TheOrderImportPlugInsOrderIsReadIntoTheOrders()
        {
            PlugIn();
            // The module name is static; it is set for the plug-in lookup and restored in finally
            // for the tests that follow.
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC"; // as the start leaves it (the licence's module)
            // Removing every registration leaves the menu with exactly the one plug-in inserted
            // next.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES ('ELTETEC', 'WtyczkaZam', 'Zamówienia ze sklepu', 'PlugIn_ImpZamObc')");
            var boxes = new List<string>();
            using var lista = new F_Zamowienia();
            // Forms already open are recorded so that only forms this test opens are answered and
            // closed.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // The Windows Forms timer ticks on the UI thread during DoEvents and modal loops. Any
            // dialog the import raises is therefore answered without a blocking call.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // seen.Add is true only the first time a form appears, so each new modal form is
                // logged once. Its message text is read from msgbox_text when the form has that
                // field, otherwise from its caption, and it is answered No.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != lista && b.Modal && seen.Add(b)).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            try
            {
                lista.Show();
                Application.DoEvents();
                // The plug-in submenu is a private field, filled from the registrations in
                // toolSysPlugIns.
                var menu = (ToolStripDropDownItem)typeof(F_Zamowienia).GetField("tbImport_Wtyczka", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lista);
                Assert.Equal(new[] { "Zamówienia ze sklepu" }, menu.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
                // Clicking runs the plug-in's dialog, which closes itself with OK, and the list
                // imports the file it returns.
                menu.DropDownItems[0].PerformClick();
                Application.DoEvents();
                // An empty box list means the import raised no message at all.
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                var order = CommonInfo.OpenSQLDataTable("SELECT UID, IDOdbiorcy FROM tblZamowienia WHERE NrZamKlienta='SKLEP/12'").Rows.Cast<DataRow>().Single();
                Assert.Equal(980, Convert.ToInt32(order["IDOdbiorcy"]));
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, IloscZamawiana FROM tblZamowieniaSzcz WHERE MainUID='{order["UID"]}'").Rows.Cast<DataRow>().Single();
                Assert.Equal("WODA", line["Indeks"]);
                Assert.Equal(24m, Convert.ToDecimal(line["IloscZamawiana"]));
            }
            finally
            {
                CommonInfo.ModuleName = module;
                // Closes whatever the test opened, such as logs, but not forms that were open
                // before it.
                foreach (var log in Application.OpenForms.Cast<Form>().Where(x => x != lista && !seen.Contains(x)).ToList()) log.Close();
                lista.Close();
            }
        }

        [Fact]
        public void P88XML_AListOfOrdersIsReadInAndAnUnknownItemStopsItWhenTheUserSaysNo()
        {
            // Builds an order list with one order for the buyer's NIP and a single line of 7 of
            // the given index.
            static string List(string number, string indeks) => "<P88XMLListaZamowien><OkresOd>" + DateTime.Today.ToString("yyyy-MM-dd") + "</OkresOd><OkresDo>" + DateTime.Today.ToString("yyyy-MM-dd") + "</OkresDo><Zamowienia>" +
                "<Zamowienie><UID>" + Guid.NewGuid() + "</UID><NrWewZam>0</NrWewZam><NrZamKlienta>" + number + "</NrZamKlienta>" +
                "<Nabywca><ID>0</ID><UID>00000000-0000-0000-0000-000000000000</UID><Nazwa>Sieć Handlowa</Nazwa><NIP>525-000-09-80</NIP></Nabywca>" +
                "<DataZamowienia>" + DateTime.Today.ToString("yyyy-MM-dd") + "</DataZamowienia><TerminDostawy>" + DateTime.Today.ToString("yyyy-MM-dd") + "</TerminDostawy><KosztWysylkiOdbiorca>false</KosztWysylkiOdbiorca>" +
                "<Pozycje><Pozycja><WK>1</WK><Indeks>" + indeks + "</Indeks><Ilosc>7</Ilosc><Cena>1.10</Cena></Pozycja></Pozycje></Zamowienie></Zamowienia></P88XMLListaZamowien>";
            const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            // The timer types this path into the list's open-file dialog.
            string file = Path.Combine(Path.GetTempPath(), "zam_p88_" + Guid.NewGuid().ToString("N") + ".xml");
            var boxes = new List<string>();
            using var lista = new F_Zamowienia();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // the list's one file dialog shows the same window each time: it is answered whenever it shows
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != lista && b.Modal && b.Visible && (b.GetType().GetField("owner", Hidden)?.GetValue(b) is FileDialog || seen.Add(b))).ToList())
                {
                    // The file name is typed into the dialog's private name box and its open
                    // button is clicked, which closes the dialog with this file.
                    if (box.GetType().GetField("owner", Hidden)?.GetValue(box) is FileDialog dlg)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(dlg)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Hidden).GetValue(dlg)).PerformClick();
                        continue;
                    }
                    boxes.Add(box.GetType().GetField("msgbox_text", Hidden)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            try
            {
                lista.Show();
                Application.DoEvents();
                // The button's private handler is invoked directly with a null sender, so no click
                // on the form is needed.
                var import = typeof(F_Zamowienia).GetMethod("btnImport_P88XML_Click", Hidden);
                // an item the records don't hold: the user is asked and says no, nothing is saved
                File.WriteAllText(file, List("P88/1", "KAWA"));
                import.Invoke(lista, new object[] { null, EventArgs.Empty });
                // KAWA is not in the records; the one question asked is answered No by the timer,
                // and no order is saved.
                Assert.StartsWith("W zamówieniach są indeksy, których nie ma w bazie", boxes.Single());
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblZamowienia WHERE NrZamKlienta='P88/1'")));
                // the water the records hold: the order comes in with its line
                File.WriteAllText(file, List("P88/2", "WODA"));
                import.Invoke(lista, new object[] { null, EventArgs.Empty });
                Application.DoEvents();
                // The count is still one, so importing a known item raises no further message.
                Assert.True(boxes.Count == 1, string.Join("\n", boxes));
                var order = CommonInfo.OpenSQLDataTable("SELECT UID, IDOdbiorcy FROM tblZamowienia WHERE NrZamKlienta='P88/2'").Rows.Cast<DataRow>().Single();
                Assert.Equal(980, Convert.ToInt32(order["IDOdbiorcy"]));
                var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, IloscZamawiana FROM tblZamowieniaSzcz WHERE MainUID='{order["UID"]}'").Rows.Cast<DataRow>().Single();
                Assert.Equal("WODA", line["Indeks"]);
                // The line keeps the file's quantity of 7, with no unit conversion.
                Assert.Equal(7m, Convert.ToDecimal(line["IloscZamawiana"]));
            }
            finally
            {
                File.Delete(file);
                foreach (var log in Application.OpenForms.Cast<Form>().Where(x => x != lista && !seen.Contains(x)).ToList()) log.Close();
                lista.Close();
            }
        }

}
}
