/*
 * Runs ElteTec's Zestawienia reports through its main window against a freshly reset database and
 * checks the text of the PDFs they print. The collection fixture Baza rebuilds the database with
 * the repository's setup script, points CommonInfo's static connection and login at it, seeds the
 * records and a payment method, and closes the connection at the end. Raport opens F_Main, fires
 * one menu handler by name, lets an optional callback set the print window's fields, and returns
 * the PDF's text, disposing every window afterwards. Each test first enters documents through the
 * program, then reads the reports built over them.
 */
extern alias EltePrg;
using System.Diagnostics;
using lanroVio;
using Xunit;
using static Suite.Tests.ElteTecListaTests;

namespace Suite.Tests
{
    /// <summary>
    /// DisableParallelization keeps this collection from running alongside others, since every test
    /// here reads and writes CommonInfo's static connection, login and settings file.
    /// </summary>
    [CollectionDefinition("ElteTecWydruki", DisableParallelization = true)]
    public class ElteTecWydrukiCollection : ICollectionFixture<ElteTecWydrukiTests.Baza>
    {
    }

    /// <summary>018 ElteTec's reports from the Zestawienia menu: their rows over a PZ, a WZ and an invoice entered
    /// through the program; and the warehouse list's copy.</summary>
    [Collection("ElteTecWydruki")]
    public class ElteTecWydrukiTests
    {
        /// <summary>A fresh database of its own (rep018_wydruki), made from db/*.sql, as the seed's admin.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Walks up from the test binaries to the folder holding Suite.sln, so the script's
                // relative path resolves from the repository root; the loop stops only when that
                // file is found.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // Runs the setup script with --reset under bash, passing the database name in
                // SUITE_DB; WaitForExit holds the fixture until the script ends, so the connection
                // below is opened on the finished database.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "rep018_wydruki";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // Form settings go to a file of their own in the temp folder, deleted first so no
                // layout kept from an earlier run is read back.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "rep018_wydruki.settings.xml");
                File.Delete(FormSettingStore.SettingsFile);
                // CommonInfo keeps the connection and the login as static state that every form
                // under test reads; ModuleName ELTETEC selects the module the menus belong to.
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=rep018_wydruki;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "ELTETEC";
                // Kartoteki, from the first-use tests, seeds the records the documents use;
                // 'przelew' is inserted only when missing, because the invoice header below names
                // it as its payment method.
                ElteTecFirstUseTests.Kartoteki();
                Sql("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'przelew', 14 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='przelew')");
            }

            /// <summary>
            /// Closes the shared connection if one is open.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>The report of the main window's menu command (its panels set by panele), saved to a PDF from its print window; its text.</summary>
        internal static string Raport(string menu, List<string> boxes, Action<Form> panele = null)
        {
            // The main window is built directly, and its Shown handler, found by name through
            // reflection, is unhooked so that showing it does not run that handler.
            var main = new EltePrg::ElteTec.F_Main();
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                main.Show();
                // PdfFromMenu runs the callback, which fires the menu handler by name with a fresh
                // menu item as sender and hands the print window to panele, then saves the report
                // to a PDF named after the menu and collects message texts in boxes. The Replace
                // removes the break the PDF text places between pieces, so an assert can match a
                // row that spans several pieces.
                return SharedFormsTests.PdfFromMenu(main.GetType().Assembly, () =>
                {
                    Call(main, menu, new ToolStripMenuItem(menu), EventArgs.Empty);
                    // Single throws unless exactly one F_PrintFR is among the MDI children, so a
                    // menu that opens no print window, or two, fails here.
                    panele?.Invoke(main.MdiChildren.Single(c => c.GetType().Name == "F_PrintFR"));
                },
                    Path.Combine(Path.GetTempPath(), "rep018_" + menu + ".pdf"), boxes).Replace(") '\n(", string.Empty);  // the page's lines joined
            }
            finally
            {
                // Children are disposed before the main window, also when the report fails, so no
                // print window is left open for the next test.
                foreach (var c in main.MdiChildren) c.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void Reports_TheStockAndTheSalesOfTheMenuListTheDocumentsEntered()
        {
            // "Brak danych do wydruku" before: the menu's reports hand the print window no rows
            var (pz, boxes) = NowyDokument(1, 101, 10m, 2.5m);
            // NowyDokument, from the list tests, enters a document with code 101 (the PZ) of 10 at
            // 2.50 and returns its ID and the message texts met; both must be clean before any
            // report is read.
            Assert.True(pz > 0 && boxes.Count == 0, string.Join("\n", boxes));
            // Code 201 issues 4 at 6.00: the WZ that the control list later shows.
            var (wz, boxesWz) = NowyDokument(1, 201, 4m, 6m);
            Assert.True(wz > 0 && boxesWz.Count == 0, string.Join("\n", boxesWz));
            var day = DateTime.Today;
            // The invoice is written through the program's helper class, found by name in the
            // ElteTec assembly, rather than through its form; TworzNaglowekFaktury returns the ID
            // of a new FVA header for customer 960, due in seven days and paid by 'przelew'.
            var helper = typeof(EltePrg::ElteTec.F_Main).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
            int fa = (int)helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { $"R{day.Year}", (short)1, "FVA", $"FVA/7/{day.Year}", day, day, 960, 960,
                "przelew", -1, day.AddDays(7), false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1 });
            // TworzPozycjeFaktury adds one line of 4 SRUBA at 6.00 with VAT 23 under that header;
            // the test takes an empty returned string as success.
            Assert.Equal(string.Empty, helper.GetMethod("TworzPozycjeFaktury").Invoke(null, new object[] { (short)1, 960, day, string.Empty, false, fa, (short)1, (short)1, "SRUBA",
                string.Empty, string.Empty, 4m, 6m, 0m, "23", 0m, 0m, 0m, string.Empty, -1, -1, string.Empty }));

            // A fresh list shared by the reports that follow, so each count check covers every
            // report run since the list was made.
            boxes = new List<string>();
            var stany = Raport("mnuZestawienia_Magazynowe_StanMag_Click", boxes);
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Contains("Stany magazynowe", stany);  // the template's title
            // 10 received at 2.50, 4 issued: 6 left worth 15.00
            Assert.Contains("1 | SRUBA | ", stany);
            Assert.Contains("ruba M8 | szt |  |  | 1 | 6.0000 | 15.00", stany);

            var sprzedaz = Raport("mnuZestawienia_Sprzedazy_ZestOgAsort_Click", boxes);
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // the invoice's 4 at 6.00: 24.00 net, 29.52 gross
            Assert.Contains("1 | SRUBA | ", sprzedaz);
            Assert.Contains("ruba M8 | szt |  | 4.0000 | 24.00 | 29.52", sprzedaz);

            // 10 in and 4 out this month; the journal's stock after each line; the register's 23 % rate; the WZ has no invoice
            var obroty = Raport("mnuZestawienia_Magazynowe_ObrotyIndeksu_Click", boxes);
            Assert.Contains("1 | SRUBA | ", obroty);
            // The turnover row: 10 in, worth 25.00 (10 × 2.50); 4 out; 6 left at the end of the
            // month.
            Assert.Contains("ruba M8 | szt |  |  | 1 | 10.0000 | 25.00 | 4.0000 | 0 | 6.0000", obroty);
            // The journal's print window gets SRUBA in its tbIndeks field through panele before
            // the report runs, narrowing it to that item.
            var dziennik = Raport("mnuZestawienia_Magazynowe_DziennikObrotow_Click", boxes, f => Field<Control>(f, "tbIndeks").Text = "SRUBA");
            // The PZ's line: 10 in at 2.50, value 25.00, stock 10 after it; the WZ's line below
            // moves −4, valued 10.00 at the receipt price (4 × 2.50) against 24.00 sold (4 ×
            // 6.00), leaving 6.
            Assert.Contains("| 10.0000 | 2.5000 | 2.5000 | 10.0000 | 0 | 10.0000 | 25.00 | 25.00 | 10.0000", dziennik);
            Assert.Contains("| 4.0000 | 2.5000 | 6.0000 | 0 | 4.0000 | -4.0000 | 10.00 | 24.00 | 6.0000", dziennik);
            // The register grouped by type: 24.00 net at 23 % gives 5.52 VAT and 29.52 gross.
            Assert.Contains("23 | 24.00 | 5.52 | 29.52", Raport("mnuZestawienia_Rejestry_ZbiorczoTypami_Click", boxes));
            var bezFaktur = Raport("mnuZestawienia_Kontrolne_WZbezFA_Click", boxes);
            // The WZ without an invoice is listed under code 201, and the absent PZ shows the list
            // takes no receipts.
            Assert.Contains("| 201 | WZ | 2 | ", bezFaktur);
            Assert.DoesNotContain("| PZ |", bezFaktur);
            // Checked once for the last four reports, since boxes has kept collecting across them.
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
        }

        [Fact]
        public void Warehouse_TheListsCopyIsANewWarehouseWithTheCopiedOnesData()
        {
            // the copied warehouse's number was read as the new one's unit (JK)
            Sql("UPDATE tslMagazyn SET JK=5 WHERE Nr_Mag=1");
            string nr = null;
            // ZMenu opens the warehouse list from the admin menu, calls its AddEdit with two true
            // arguments, and hands the resulting F_Magazyn_Add dialog to the callback, which types
            // a name and presses OK.
            var boxes = ZMenu("mnuAdministracja_Slowniki_Magazyny_Click", "F_Magazyn", lista => Call(lista, "AddEdit", true, true), "F_Magazyn_Add", add =>
            {
                var f = (TorsaTec.F_Magazyn_Add)add;
                // The number field is read before saving; it is expected empty, and the copy is
                // then found under number 2.
                nr = f["Nr_Mag"].Text;
                Assert.Equal("Nowy magazyn", f.Text);
                f["Nazwa"].Text = "Centrala 2";
                ((Button)f.Controls.Find("btnOK", true).Single()).PerformClick();
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Equal(string.Empty, nr);
            // Single fails unless the save wrote exactly one warehouse 2; its company and city
            // come from warehouse 1, its name is the one typed, and its JK is 5.
            var mag = CommonInfo.OpenSQLDataTable("SELECT Nazwa, NazwaFirmy, Miasto, JK FROM tslMagazyn WHERE Nr_Mag=2").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("Centrala 2 Elte Pierwsza Sp. z o.o. Warszawa 5", string.Join(" ", mag.ItemArray));
        }
    }
}
