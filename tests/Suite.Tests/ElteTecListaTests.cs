/*
 * End-to-end tests of the ElteTec program's sales list, warehouse documents, dictionaries and JPK
 * filings, driven through its real windows. Each test opens a window, fills its private controls
 * by reflection (`Field`), calls its private handlers by name (`Call`), and lets a WinForms timer
 * record and answer every message box that comes up. The collection fixture `Baza` builds one
 * database that every test in the class shares, and the tests run one at a time. For that reason
 * each test first deletes the rows it will count, and puts back in `finally` any shared setting it
 * changes. `WithForm`, `ZMenu`, `NowyDokument`, `Magazyny` and `FileJpkMag` are internal so that
 * other test classes can drive the program the same way.
 */
extern alias EltePrg;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Xml.Linq;
using lanroVio;
using Xunit;
using F_DokSprzedazy = EltePrg::ElteTec.F_DokSprzedazy;
using F_DokSprzedazy_Cykliczne = EltePrg::ElteTec.F_DokSprzedazy_Cykliczne;
using F_OB_JPK_FA = EltePrg::TorsaTec.F_OB_JPK_FA;
using F_OB_JPK_MAG = EltePrg::TorsaTec.F_OB_JPK_MAG;
using F_OB_JPK_V7 = EltePrg::TorsaTec.F_OB_JPK_V7;

namespace Suite.Tests
{
    /// <summary>
    /// With `DisableParallelization` and `ICollectionFixture&lt;Baza&gt;`, xUnit makes a single
    /// `Baza` for the whole "ElteTecLista" collection and runs its tests serially, so they never
    /// race on the shared database or on the static `CommonInfo` connection and context.
    /// </summary>
    [CollectionDefinition("ElteTecLista", DisableParallelization = true)]
    public class ElteTecListaCollection : ICollectionFixture<ElteTecListaTests.Baza>
    {
    }

    /// <summary>018 ElteTec: the sales list and its satellites (corrections, recurring invoices), JPK_V7 and JPK_MAG, on the database stand-in.</summary>
    [Collection("ElteTecLista")]
    public class ElteTecListaTests
    {
        /// <summary>A database of its own (eltelista), made from db/*.sql, as the admin login in warehouse 1 (as the start leaves CommonInfo).</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// The parameterless constructor is the one xUnit uses for the collection fixture. The
            /// name it passes decides the database, the settings file and the connection string
            /// below.
            /// </summary>
            public Baza() : this("eltelista") { }

            /// <summary>
            /// Other test classes call this overload with a name of their own, which gives them a
            /// separate database built by the same script and the same seed rows.
            /// </summary>
            internal Baza(string baza)
            {
                // Climbs from the test binaries' directory until it reaches the directory that
                // holds Suite.sln, because the setup script's path and working directory are
                // relative to it.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // Runs the setup script through bash with --reset, so the database is rebuilt from
                // scratch on every fixture construction, not left with rows from an earlier run.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // The script reads the database name from SUITE_DB, which is how one script can
                // serve several fixtures.
                psi.EnvironmentVariables["SUITE_DB"] = baza;
                // Waits for the script to end before connecting, so the connection never sees a
                // half-built database.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // Each database name gets its own settings file in the temp directory, so saved
                // window settings from one fixture can't leak into another.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), baza + ".settings.xml"); // the windows' settings of this class alone
                // Deleting the file makes every run start with the windows' default settings.
                File.Delete(FormSettingStore.SettingsFile);
                // The catalog is the database the script just built.
                CommonInfo.ConnectionString = $"Data Source=localhost;Initial Catalog={baza};User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                // Warehouse 1 is the context every test expects unless it sets another;
                // `NowyDokument` switches the context and then puts it back to this value.
                CommonInfo.CurrentIDContext = (short)1;
                // The string context names the fiscal year. It has to match the Symbol of the
                // tblOkresySpraw row inserted next and the "R2026" that the helpers pass to the
                // program.
                CommonInfo.CurrentStringContext = "R2026";
                Sql("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('R2026', 0, '20260201', '20261231')");
                // Tax office 1 is the office that the unit update on the next line points to. The
                // JPK_V7 test expects its KodU in the file's KodUrzedu.
                Sql("INSERT INTO fksUrzedyWykaz (ID, KodU, Nazwa) VALUES (1, '1471', 'US Warszawa')");
                // Unit 1 gets the company name, NIP and e-mail that the JPK files need. The e-mail
                // test clears EMAIL and restores this value in its `finally`.
                Sql("UPDATE fksJednKalk SET NazwaFirmy='Elte Testowa Sp. z o.o.', NIP='525-000-00-25', EMAIL='biuro@elte.test', UrzSkarbowyID=1, OsobaFizyczna=0 WHERE JK=1");
                // Warehouse 1 belongs to unit 1. Its name "Centrala" reappears in JPK_MAG as
                // "(0001) Centrala", and the JPK_FA test temporarily clears its IDKraju.
                Sql("INSERT INTO tslMagazyn (Nr_Mag, Nazwa, JK, NazwaFirmy, NIP, IDKraju, Kod_Pocztowy, Miasto, Ulica, NrDomu, Wojewodztwo, Powiat, Gmina, Poczta, KodUrzedu, MaskaFaktury) " +
                    "VALUES (1, 'Centrala', 1, 'Elte Testowa Sp. z o.o.', '525-000-00-25', 'PL', '00-001', 'Warszawa', 'Prosta', '1', 'mazowieckie', 'Warszawa', 'Warszawa', 'Warszawa', '1471', 'FVA/<NR>/<RRRR>')");
                // Customer 960 is the buyer on every invoice and warehouse document these tests
                // make, and the customer left in place when the customers test clears the others.
                Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Ulica, Kod_Pocztowy, Miasto, IDKraju, Rodzaj, Aktualny, SposobZaplaty) VALUES (960, 'Odbiorca Hurtowy', 'ODB', '123-456-32-18', 'Polna 1', '00-950', 'Warszawa', 'PL', 'F', 1, 'przelew')");
                // The NOT EXISTS guard keeps the insert from duplicating a unit the script may
                // already have created.
                Sql("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
                Sql("INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) VALUES (1, 'Towary', 0)");
                // SRUBA in card file 1 is the one stock item used across the invoice, warehouse,
                // recipe and offer tests.
                Sql("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) VALUES (1, 'SRUBA', 'Śruba M8', 'szt', '23')");
                // The "przelew" payment method is what `SalesInvoice` and `RecurringInvoices` ask
                // for by name.
                Sql("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'przelew', 14 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='przelew')");
            }

            /// <summary>
            /// Only the connection is closed. The database stays as the tests left it until the
            /// next reset.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Runs one SQL batch on the shared connection. A result of -1 from ExecuteNonQuerySQL
        /// fails the calling test at once.
        /// </summary>
        internal static void Sql(string sql) => Assert.NotEqual(-1, CommonInfo.ExecuteNonQuerySQL(sql));

        /// <summary>
        /// Reads an instance field by name from the object's runtime type. Reflection's NonPublic
        /// lookup does not return private fields that a base class declares, and a name it can't
        /// find ends in a NullReferenceException, not a null value.
        /// </summary>
        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invokes a public or non-public instance method by name. The name must be unique on the
        /// type, because GetMethod throws when overloads share it.
        /// </summary>
        internal static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);

        /// <summary>Runs action with the form shown; every message box that comes up meanwhile is answered (a question with No) and its text kept.</summary>
        internal static List<string> WithForm(Form f, Action action, Func<Form, bool> handle = null, DialogResult yes = DialogResult.No)
        {
            // Collects the text of every box answered while the action runs; callers assert on it,
            // usually that it is empty.
            var boxes = new List<string>();
            // Windows already open before the call are marked as answered, so only windows that
            // the action opens are recorded or closed.
            var answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks on the UI thread only while a message loop runs. That happens
            // inside a modal dialog's own loop or during DoEvents, which is exactly when the
            // action is blocked on a box.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // `answered.Add` is true only the first time a window is seen, so each box is
                // handled once. The form under test itself is never treated as a box.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && answered.Add(b)).ToList())
                {
                    // A handler that returns true takes the window over: it is neither recorded
                    // nor answered here, and stays marked as seen.
                    if (handle != null && handle(box)) continue;
                    // The program's message boxes keep their text in a private field named
                    // msgbox_text. Windows without that field are recorded by their title.
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    boxes.Add(text ?? box.Text);
                    // Setting DialogResult closes a modal box. Text with a "?" counts as a
                    // question and gets the caller's answer (No unless `yes` says otherwise);
                    // every other box gets OK.
                    box.DialogResult = text != null && text.Contains("?") ? yes : DialogResult.OK;
                }
            };
            timer.Start();
            // Shown modelessly, so that the action below runs on this thread while the form is on
            // screen.
            f.Show();
            // Lets the form finish its load and first paint before the action touches its
            // controls.
            Application.DoEvents();
            action();
            // Pumps once more so that messages posted by the action, such as BeginInvoke callbacks
            // and closing boxes, are processed before the boxes are returned.
            Application.DoEvents();
            return boxes;
        }

        /// <summary>
        /// Finds the helper class by full name in the assembly of the JPK_V7 window, because the
        /// tests call its static methods by reflection.
        /// </summary>
        static Type Helper => typeof(F_OB_JPK_V7).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");

        /// <summary>A sales invoice (FVA) of ilosc x cena at the rate vat to customer 960, made by the program's own helper; its ID.</summary>
        static int SalesInvoice(DateTime day, string nr, decimal ilosc, decimal cena, string vat = "23")
        {
            // TworzNaglowekFaktury creates the invoice header from its positional arguments (year,
            // warehouse 1, type FVA, number, dates, customer 960 as buyer and payer, "przelew",
            // due 14 days later) and returns the new ID.
            int id = (int)Helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { "R2026", (short)1, "FVA", nr, day, day, 960, 960,
                "przelew", -1, day.AddDays(14), false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1 });
            // An ID of 0 or less means no header was made, and any line written after that would
            // be orphaned.
            Assert.True(id > 0);
            // TworzPozycjeFaktury returns an empty string when the line is written. Any other
            // string is its message, which shows in the failing assert. The line is `ilosc` of
            // SRUBA at `cena`, rated `vat`.
            Assert.Equal(string.Empty, Helper.GetMethod("TworzPozycjeFaktury").Invoke(null, new object[] { (short)1, 960, day, string.Empty, false, id, (short)1, (short)1, "SRUBA",
                string.Empty, string.Empty, ilosc, cena, 0m, vat, 0m, 0m, 0m, string.Empty, -1, -1, string.Empty }));
            return id;
        }

        static List<string> FileJpkV7(int rok, int mies)
        {
            // `using` disposes the JPK_V7 window after filing, so each call starts from a fresh
            // window.
            using var f = new F_OB_JPK_V7();
            return WithForm(f, () =>
            {
                // The year and month boxes are filled the way a user would type them, before the
                // version is chosen from the same month and year.
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbRok").Text = rok.ToString();
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbMies").Text = mies.ToString();
                // UstawWersje picks the JPK_V7 form version for that month and year. It has to run
                // before SaveIt, which builds the file.
                f.UstawWersje(mies, rok);
                // SaveIt writes the filed declaration as a tblDeklaracje row, and the tests read
                // the XML back from there.
                Call(f, "SaveIt", true);
            });
        }

        [Fact]
        public void JpkV7_TheMonthsSalesAreFiledWithTheirTaxInTheDeclaration()
        {
            // Both tables are emptied because the fixture is shared: invoices and declarations
            // left by earlier tests would otherwise show up in this month's file or in the
            // single-row read.
            Sql("DELETE FROM tblDokSprz");
            Sql("DELETE FROM tblDeklaracje");
            // Two SRUBA at 100 at the 23% rate: base 2 × 100 = 200, tax 200 × 0.23 = 46, the K_19
            // and K_20 checked below.
            SalesInvoice(new DateTime(2026, 3, 10), "FVA/1/2026", 2m, 100m);
            var boxes = FileJpkV7(2026, 3);
            // SingleOrDefault gives null when nothing was filed. The next assert then prints the
            // collected boxes, which usually hold the program's reason.
            var row = CommonInfo.OpenSQLDataTable("SELECT Modul, TypDok, Typ, Okres, Zawartosc FROM tblDeklaracje").Rows.Cast<DataRow>().SingleOrDefault();
            Assert.True(row != null, string.Join("\n", boxes));
            Assert.Equal("P88-OBROT", row["Modul"]);
            Assert.Equal("JPK_V7", row["Typ"]);
            // Okres spans the whole month of the filed month, first day to last.
            Assert.Equal("2026-03-01 - 2026-03-31", row["Okres"]);
            var xml = XDocument.Parse((string)row["Zawartosc"]);
            // Elements are matched by local name, so the checks don't depend on the JPK_V7
            // namespace.
            var wiersz = xml.Descendants().Single(e => e.Name.LocalName == "SprzedazWiersz");
            Assert.Equal("FVA/1/2026", (string)wiersz.Elements().Single(e => e.Name.LocalName == "DowodSprzedazy"));
            Assert.Equal(200m, Kwota(wiersz, "K_19"));
            Assert.Equal(46m, Kwota(wiersz, "K_20"));
            Assert.Equal("1471", (string)xml.Descendants().First(e => e.Name.LocalName == "KodUrzedu"));
        }

        /// <summary>
        /// Amounts in the file use a decimal point. Parsing with the invariant culture keeps
        /// "46.00" from failing or misreading under a culture whose decimal separator is a comma.
        /// </summary>
        static decimal Kwota(XElement parent, string name) =>
            decimal.Parse((string)parent.Elements().Single(e => e.Name.LocalName == name), System.Globalization.CultureInfo.InvariantCulture);

        [Fact]
        public void JpkV7_WithoutTheUnitsEmailNothingIsFiled()
        {
            Sql("DELETE FROM tblDeklaracje");
            // The invoice makes sure there is a sale to file, so the only thing that can stop the
            // filing is the missing e-mail set on the next line.
            SalesInvoice(new DateTime(2026, 4, 10), "FVA/2/2026", 1m, 10m);
            // Unit 1 is warehouse 1's unit, which is the one JPK_V7 reports, so clearing its EMAIL
            // is enough to block the filing.
            Sql("UPDATE fksJednKalk SET EMAIL=NULL WHERE JK=1");
            try
            {
                var boxes = FileJpkV7(2026, 4);
                // The refusal has to show up as a box that names the EMAIL field.
                Assert.Contains(boxes, b => b.Contains("EMAIL"));
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDeklaracje")));
            }
            finally
            {
                // Restored in `finally` so that the later JPK tests, which share the database,
                // have the e-mail again even when this test fails.
                Sql("UPDATE fksJednKalk SET EMAIL='biuro@elte.test' WHERE JK=1");
            }
        }

        [Fact]
        public void JpkV7_AWarehouseOfTheSecondUnitListedFilesThatUnitsData()
        {
            Sql("DELETE FROM tblDeklaracje");
            SalesInvoice(new DateTime(2026, 10, 10), "FVA/10/2026", 1m, 10m);
            // Unit 2 is a second unit with its own name, NIP and e-mail. The `finally` below
            // deletes it again.
            Sql("INSERT INTO fksJednKalk (JK, Nazwa, NazwaFirmy, NIP, EMAIL, UrzSkarbowyID, OsobaFizyczna) VALUES (2, 'Oddział', 'Elte Oddział Sp. z o.o.', '525-000-00-32', 'oddzial@elte.test', 1, 0)");
            // the warehouse takes the unit that the window's list holds second
            var drugi = CommonInfo.OpenSQLDataTable("SELECT j.*, u.KodU FROM fksJednKalk j LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID").Rows[1];
            // Pointing warehouse 1 at that unit makes the unit data reported in JPK_V7 come from
            // it, not from unit 1.
            Sql($"UPDATE tslMagazyn SET JK={drugi["JK"]} WHERE Nr_Mag=1");
            try
            {
                var boxes = FileJpkV7(2026, 10);
                var row = CommonInfo.OpenSQLDataTable("SELECT Zawartosc FROM tblDeklaracje").Rows.Cast<DataRow>().SingleOrDefault();
                Assert.True(row != null, string.Join("\n", boxes));
                var podmiot = XDocument.Parse((string)row["Zawartosc"]).Descendants().Single(e => e.Name.LocalName == "Podmiot1");
                // JPK_V7 carries the NIP as digits only, so the expected value drops the dashes
                // stored in fksJednKalk.
                Assert.Equal(((string)drugi["NIP"]).Replace("-", ""), (string)podmiot.Descendants().Single(e => e.Name.LocalName == "NIP"));
                Assert.Equal((string)drugi["NazwaFirmy"], (string)podmiot.Descendants().Single(e => e.Name.LocalName == "PelnaNazwa"));
            }
            finally
            {
                // Warehouse 1 goes back to unit 1 before unit 2 is deleted, so that no warehouse
                // is ever left pointing at the deleted unit.
                Sql("UPDATE tslMagazyn SET JK=1 WHERE Nr_Mag=1");
                Sql("DELETE FROM fksJednKalk WHERE JK=2");
            }
        }

        [Fact]
        public void JpkV7_ARefundInFifteenDaysIsFiledWithThatTermAlone()
        {
            Sql("DELETE FROM tblDeklaracje");
            SalesInvoice(new DateTime(2026, 6, 10), "FVA/6/2026", 1m, 10m);
            using var f = new F_OB_JPK_V7();
            var boxes = WithForm(f, () =>
            {
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbRok").Text = "2026";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbMies").Text = "6";
                f.UstawWersje(6, 2026);
                // A surplus of 1000 brought forward with almost no sales leaves an amount to
                // refund, which P_54 must show as greater than 0.
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbKwota").Text = "1000"; // a surplus carried from May, to refund
                // The ch540 option picks the 15-day refund term. The file must then carry only
                // P_540 = 1 and leave P_55 out.
                Field<RadioButton>(f, "ch540").Checked = true;
                Call(f, "SaveIt", true);
            });
            var row = CommonInfo.OpenSQLDataTable("SELECT Zawartosc FROM tblDeklaracje").Rows.Cast<DataRow>().SingleOrDefault();
            Assert.True(row != null, string.Join("\n", boxes));
            var poz = XDocument.Parse((string)row["Zawartosc"]).Descendants().Single(e => e.Name.LocalName == "PozycjeSzczegolowe");
            Assert.True(Kwota(poz, "P_54") > 0);
            Assert.Equal("1", (string)poz.Elements().Single(e => e.Name.LocalName == "P_540"));
            Assert.Empty(poz.Elements().Where(e => e.Name.LocalName == "P_55"));
        }

        [Fact]
        public void JpkV7_APurchaseWithNoSupplierNameIsRefusedAndTheWindowCloses()
        {
            Sql("DELETE FROM tblDeklaracje");
            // Customer 977 has an empty Nazwa_Firmy, which is the missing supplier name this test
            // provokes. The guard lets the row survive reruns on the same database.
            Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, IDKraju, Rodzaj, Aktualny) SELECT 977, '', 'BEZNAZWY', '111-111-11-11', 'PL', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=977)");
            // The insert and SCOPE_IDENTITY run in one batch, so the identity returned belongs to
            // this purchase register row.
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("INSERT INTO tblRejestrP (JK, RokObr, PozDz, Dokument, DataDok, DataPrz, Kontrahent, Nazwa) VALUES (1, 'R2026', 1, 'FZ/9/2026', '20260905', '20260905', 977, 'Zakup'); SELECT SCOPE_IDENTITY()"));
            Sql($"INSERT INTO tblRejestrVat (ID_RejestrP, Kwota) VALUES ({id}, 123)");
            Sql($"INSERT INTO tblRejestrVatSzcz (ID_RejestrVAT, VAT, Kwota, KwotaVAT, GrupaVAT) VALUES ({id}, '23', 100, 23, 'A')");
            // With the ProwadzNalZob system variable at 1 the program files purchases, so the
            // register row above is read. The `finally` sets it back to 0.
            FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "NalZob", "ProwadzNalZob", string.Empty, CommonInfo.ConnectionString, 1); // purchases are filed
            try
            {
                using var f = new F_OB_JPK_V7();
                var boxes = WithForm(f, () =>
                {
                    Field<gnCommonControls.gnTextBoxCtrl>(f, "tbRok").Text = "2026";
                    Field<gnCommonControls.gnTextBoxCtrl>(f, "tbMies").Text = "9";
                    f.UstawWersje(9, 2026);
                    Call(f, "SaveIt", true);
                });
                // The one box must be the program's refusal naming the document FZ/9/2026.
                Assert.Equal(new[] { "Dla potrzeb JPK zakup potrzebne jest nazwa, brak tych danych dla dokumentu FZ/9/2026" }, boxes);
                // IsDisposed proves that the window was closed after the refusal, not just hidden
                // or disabled.
                Assert.True(f.IsDisposed); // the window closes, not left open and disabled
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDeklaracje")));
            }
            finally
            {
                FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "NalZob", "ProwadzNalZob", string.Empty, CommonInfo.ConnectionString, 0);
                // The rows go in child-to-parent order, so that the VAT details are deleted before
                // their register rows.
                Sql($"DELETE FROM tblRejestrVatSzcz WHERE ID_RejestrVAT={id}; DELETE FROM tblRejestrVat WHERE ID_RejestrP={id}; DELETE FROM tblRejestrP WHERE ID={id}");
            }
        }

        [Fact]
        public void JpkV7_ADomesticSaleAtZeroPercentIsFiledInK13()
        {
            Sql("DELETE FROM tblDeklaracje");
            // Three SRUBA at 50 at the "0" rate: 3 × 50 = 150, which must land in K_13 (a domestic
            // 0% sale) and in the P_13 total, with no K_14.
            SalesInvoice(new DateTime(2026, 7, 10), "FVA/7/2026", 3m, 50m, "0");
            var boxes = FileJpkV7(2026, 7);
            var row = CommonInfo.OpenSQLDataTable("SELECT Zawartosc FROM tblDeklaracje").Rows.Cast<DataRow>().SingleOrDefault();
            Assert.True(row != null, string.Join("\n", boxes));
            var xml = XDocument.Parse((string)row["Zawartosc"]);
            // The row is picked by its document number, because invoices of other months may still
            // be in tblDokSprz.
            var wiersz = xml.Descendants().Single(e => e.Name.LocalName == "SprzedazWiersz" && e.Elements().Any(d => d.Name.LocalName == "DowodSprzedazy" && d.Value == "FVA/7/2026"));
            Assert.Equal(150m, Kwota(wiersz, "K_13"));
            Assert.Empty(wiersz.Elements().Where(e => e.Name.LocalName == "K_14"));
            Assert.Equal(150m, Kwota(xml.Descendants().Single(e => e.Name.LocalName == "PozycjeSzczegolowe"), "P_13"));
        }

        /// <summary>A warehouse document of the code (with its function FnDok) in warehouse 1: ilosc of SRUBA at the record price cena.</summary>
        static void WarehouseDocument(short kodDok, short fnDok, string nr, DateTime day, decimal ilosc, decimal cena)
        {
            // Adds the document code to warehouse 1 only when it is missing, so repeated calls
            // with the same code keep a single tslKodyDok row.
            Sql($"INSERT INTO tslKodyDok (Nr_Mag, KodDok, Rodzaj, FnDok) SELECT 1, {kodDok}, 1, {fnDok} WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok={kodDok})");
            // A parameterized command passes the number and date with their own types, so date
            // formats of the server or the culture don't matter.
            using var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, DataWystawienia, IDOdbiorcy, RokObr) VALUES (1, @Kod, @Nr, @Data, 960, 'R2026')", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@Kod", kodDok);
            cmd.Parameters.AddWithValue("@Nr", nr);
            cmd.Parameters.AddWithValue("@Data", day);
            cmd.ExecuteNonQuery();
            // MAX(ID) is taken as the document just inserted. This relies on nothing else
            // inserting into tblDokMag between the two statements.
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            // Quantity and price are written as invariant literals. Under a comma-decimal culture
            // 2.5 would otherwise become "2,5", which SQL would read as two values.
            Sql($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaEwid) VALUES ({id}, 1, 1, 'SRUBA', {ilosc.ToString(System.Globalization.CultureInfo.InvariantCulture)}, {cena.ToString(System.Globalization.CultureInfo.InvariantCulture)})");
        }

        internal static List<string> FileJpkMag(DateTime from, DateTime to)
        {
            using var f = new F_OB_JPK_MAG();
            return WithForm(f, () =>
            {
                // The pickers set the from..to range that JPK_MAG covers. Documents dated outside
                // it are not filed.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpOdDnia").Value = from;
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDoDnia").Value = to;
                Call(f, "SaveIt", true);
            });
        }

        [Fact]
        public void JpkMag_TheMonthsReceiptsAndInternalIssuesAreFiled()
        {
            // The lines are deleted before their headers, so no line is left pointing at a removed
            // document.
            Sql("DELETE FROM tblDokMagSzcz");
            Sql("DELETE FROM tblDokMag");
            Sql("DELETE FROM tblDeklaracje");
            // A receipt (code and function 1) of 10 at 2.5 and an internal issue (code and
            // function 13) of 4 at 2.5 in the filed month: SumaPZ 10 × 2.5 = 25.00 and SumaRW 4 ×
            // 2.5 = 10.00.
            WarehouseDocument(1, 1, "PZ/1/2026", new DateTime(2026, 5, 4), 10m, 2.5m);
            WarehouseDocument(13, 13, "RW/1/2026", new DateTime(2026, 5, 6), 4m, 2.5m);
            var boxes = FileJpkMag(new DateTime(2026, 5, 1), new DateTime(2026, 5, 31));
            var row = CommonInfo.OpenSQLDataTable("SELECT Typ, Okres, Zawartosc FROM tblDeklaracje").Rows.Cast<DataRow>().SingleOrDefault();
            Assert.True(row != null, string.Join("\n", boxes));
            Assert.Equal("JPK_MAG", row["Typ"]);
            var xml = XDocument.Parse((string)row["Zawartosc"]);
            XNamespace ns = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/";
            Assert.Equal(ns + "JPK", xml.Root.Name);
            // The warehouse appears as its four-digit number in brackets followed by its name.
            Assert.Equal("(0001) Centrala", (string)xml.Root.Element(ns + "Magazyn"));
            Assert.Equal("25.00", (string)xml.Root.Element(ns + "PZ").Element(ns + "PZCtrl").Element(ns + "SumaPZ"));
            Assert.Equal("01-SRUBA", (string)xml.Root.Element(ns + "PZ").Element(ns + "PZWiersz").Element(ns + "KodTowaruPZ"));
            Assert.Equal("10.00", (string)xml.Root.Element(ns + "RW").Element(ns + "RWCtrl").Element(ns + "SumaRW"));
            XNamespace etd = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/";
            // The NIP sits in a second namespace, the one for the shared type definitions, and
            // without the dashes stored for warehouse 1.
            Assert.Equal("5250000025", (string)xml.Descendants(etd + "NIP").Single());
        }

        [Fact]
        public void JpkMag_AMonthWithoutDocumentsFilesNothing()
        {
            Sql("DELETE FROM tblDeklaracje");
            // Earlier tests leave no warehouse document dated in the month asked for here, so the
            // program must refuse with its "no documents" message and write no declaration.
            var boxes = FileJpkMag(new DateTime(2026, 9, 1), new DateTime(2026, 9, 30));
            Assert.Contains(boxes, b => b.Contains("nie było żadnych dokumentów"));
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDeklaracje")));
        }

        /// <summary>
        /// The sales list keeps its rows in a private BindingSource named `bs`, whose DataSource is
        /// the DataTable read here.
        /// </summary>
        static DataTable Lista(F_DokSprzedazy f) => (DataTable)((BindingSource)f.GetType().GetField("bs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).DataSource;

        [Fact]
        public void SalesList_ShowsTheYearsInvoicesNarrowsThemToAMonthAndDeletesOne()
        {
            // Only the two invoices made below may be on the list, so the order and the count can
            // be checked exactly.
            Sql("DELETE FROM tblDokSprz");
            SalesInvoice(new DateTime(2026, 3, 10), "FVA/3/2026", 1m, 10m);
            int kwiecien = SalesInvoice(new DateTime(2026, 4, 10), "FVA/4/2026", 1m, 10m);
            using var f = new F_DokSprzedazy();
            // the EDI column asks for its function licence, which stays refused
            List<string> boxes = WithForm(f, () => { }).Where(b => !b.Contains("EDIConnector")).ToList();
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // The list shows the year's invoices newest first, so the later invoice comes before
            // the earlier one.
            Assert.Equal(new[] { "FVA/4/2026", "FVA/3/2026" }, Lista(f).Rows.Cast<DataRow>().Select(r => (string)r["NrDokum"]));

            var miesiac = Field<ComboBox>(f, "cbMiesiac");
            // The month combo's rows carry Rok and NrMiesiaca. Choosing the row for month 4 of
            // 2026 and reloading narrows the list to that month's single invoice.
            miesiac.SelectedIndex = miesiac.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["Rok"]) == 2026 && Convert.ToInt32(r["NrMiesiaca"]) == 4);
            // LoadData re-reads the list with the combo's new month. Setting SelectedIndex alone
            // is not what the test relies on.
            f.LoadData(-1, false);
            Assert.Equal("FVA/4/2026", Lista(f).Rows.Cast<DataRow>().Single()["NrDokum"]);

            // DeleteIt asks for confirmation with a question. Answering Yes lets it delete the
            // current row, which is the month's only invoice.
            boxes = WithForm(f, () => Call(f, "DeleteIt"), yes: DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("usunąć"));
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprz WHERE ID={kwiecien}")));
            // The invoice's lines must go with its header, not stay behind in tblDokSprzSzcz.
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprzSzcz WHERE ID_DokSprz={kwiecien}")));
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDokSprz")));
        }

        [Fact]
        public void SalesList_AnInvoiceSentToKSeFIsNotDeleted()
        {
            Sql("DELETE FROM tblDokSprz");
            int id = SalesInvoice(new DateTime(2026, 3, 12), "FVA/5/2026", 1m, 10m);
            // Any non-empty KSeF number marks the invoice as sent, and that is what forbids the
            // delete.
            Sql($"UPDATE tblDokSprz SET NrKSeF='5250000025-20260312-0A1B2C3D4E5F-61' WHERE ID={id}");
            using var f = new F_DokSprzedazy();
            // The first WithForm only shows and loads the list. The second runs the delete, so its
            // boxes hold just the delete's messages.
            WithForm(f, () => { });
            var boxes = WithForm(f, () => Call(f, "DeleteIt"), yes: DialogResult.Yes);
            // Even with Yes given to any question, the invoice must stay, and the box shown must
            // name KSeF.
            Assert.Contains(boxes, b => b.Contains("KSeF"));
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprz WHERE ID={id}")));
        }

        static List<string> RecurringInvoices(DateTime day, F_DokSprzedazy_Cykliczne f)
        {
            return WithForm(f, () =>
            {
                // The issue and delivery dates decide which cycle is billed and which date becomes
                // the item's DataStanu.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataWystawienia").Value = day;
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataDostawy").Value = day;
                Field<ComboBox>(f, "cbSposobyZaplat").Text = "przelew";
                // RefreshIt loads the items that are due for those dates into ListaPozycji.
                // Generuj then makes invoices from them, so the order matters.
                Call(f, "RefreshIt");
                Call(f, "Generuj");
            });
        }

        [Fact]
        public void RecurringInvoices_AreMadeOncePerCycleFromTheCustomersItems()
        {
            Sql("DELETE FROM tblDokSprz");
            // The recurring items are cleared so that the single item inserted below is the only
            // one that can come due.
            Sql("DELETE FROM tblKlienciStaleIndeksy");
            // Customer 960 has a recurring SRUBA item of 3 at 12.5 from the start of the year.
            // "<MIES>" is kept as the description text, as it stands.
            Sql("INSERT INTO tblKlienciStaleIndeksy (UID, IDOdbiorcy, WK, Indeks, Ilosc, Cena, Cykliczny, DataOd, Opis) VALUES ('6d1c7a52-3f0e-4b8e-9a43-0c2b8f5d7e11', 960, 1, 'SRUBA', 3, 12.5, 1, '20260101', 'Abonament <MIES>')");
            using (var f = new F_DokSprzedazy_Cykliczne("R2026", 1, "FVA", "FVA"))
            {
                var boxes = RecurringInvoices(new DateTime(2026, 6, 10), f);
                // Exactly one item must be due for this date. The boxes are printed if not.
                Assert.True(f.ListaPozycji.Rows.Count == 1, string.Join("\n", boxes));
            }
            var fa = CommonInfo.OpenSQLDataTable("SELECT ID, Typ, IDPlatnika, DataWystawienia FROM tblDokSprz").Rows.Cast<DataRow>().Single();
            Assert.Equal("FVA", fa["Typ"]);
            Assert.Equal(960, Convert.ToInt32(fa["IDPlatnika"]));
            var poz = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Cena FROM tblDokSprzSzcz WHERE ID_DokSprz={fa["ID"]}").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "SRUBA", 3m, 12.5m }, new object[] { poz["Indeks"], Convert.ToDecimal(poz["Ilosc"]), Convert.ToDecimal(poz["Cena"]) });
            // After invoicing, the item's DataStanu holds the issue date. This is what keeps the
            // same cycle from being billed twice.
            Assert.Equal(new DateTime(2026, 6, 10), Convert.ToDateTime(CommonInfo.ReturnSingleValueFromSQL("SELECT DataStanu FROM tblKlienciStaleIndeksy")));

            // Within the month the item was invoiced in, the customer is no more due.
            using (var f = new F_DokSprzedazy_Cykliczne("R2026", 1, "FVA", "FVA"))
            {
                // A second run later in the same month must find nothing due.
                RecurringInvoices(new DateTime(2026, 6, 30), f);
                // Passes when ListaPozycji is null or has no rows, since both mean nothing was
                // offered for invoicing.
                Assert.Null(f.ListaPozycji?.Rows.Count > 0 ? f.ListaPozycji : null);
            }
            // Still only the one invoice made by the first run.
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDokSprz")));
        }

        [Fact]
        public void JpkFa_ACorrectionIsFiledWithItsChangeOfBaseAndTax()
        {
            Sql("DELETE FROM tblDokSprz");
            Sql("DELETE FROM tblDeklaracje");
            var day = new DateTime(2026, 7, 3);
            // The invoice is 4 SRUBA at 100. Its line ID is needed below so that the correction
            // line can point at the line it corrects.
            int fa = SalesInvoice(day, "FVA/7/2026", 4m, 100m);
            int poz = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM tblDokSprzSzcz WHERE ID_DokSprz={fa}"));
            // The correction KFA is dated five days after the invoice and names the invoice's ID,
            // number and date, with "rabat" as its reason.
            int kor = (int)Helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { "R2026", (short)1, "KFA", "KFA/1/2026", day.AddDays(5), day.AddDays(5), 960, 960,
                "przelew", -1, day.AddDays(19), false, string.Empty, false, string.Empty, fa, "FVA/7/2026", day, day, "rabat", string.Empty, -1 });
            // The correction line gives the new 4 at 90 next to the old 4 at 100, both at 23%,
            // plus the corrected line's ID and invoice ID. The change is 4 × (90 − 100) = −40 in
            // base and −40 × 0.23 = −9.2 in tax.
            Assert.Equal(string.Empty, Helper.GetMethod("TworzPozycjeFaktury").Invoke(null, new object[] { (short)1, 960, day.AddDays(5), string.Empty, false, kor, (short)1, (short)1, "SRUBA",
                string.Empty, string.Empty, 4m, 90m, 0m, "23", 4m, 100m, 0m, "23", poz, fa, string.Empty }));
            using var f = new F_OB_JPK_FA();
            var boxes = WithForm(f, () =>
            {
                // The range starts on the correction's own day, five days after the invoice, so
                // only the correction is filed and its Faktura is the single one selected below.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpOdDnia").Value = new DateTime(2026, 7, 8);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDoDnia").Value = new DateTime(2026, 7, 31);
                var version = Field<ComboBox>(f, "cbWersjaJPK");
                // Version 4 of JPK_FA is picked by its text in the combo.
                version.SelectedIndex = version.Items.IndexOf("4");
                Call(f, "SaveIt", true);
            });
            var row = CommonInfo.OpenSQLDataTable("SELECT Zawartosc FROM tblDeklaracje").Rows.Cast<DataRow>().SingleOrDefault();
            Assert.True(row != null, string.Join("\n", boxes));
            var faktura = XDocument.Parse((string)row["Zawartosc"]).Descendants().Single(e => e.Name.LocalName == "Faktura");
            Assert.Equal("KFA/1/2026", (string)faktura.Elements().Single(e => e.Name.LocalName == "P_2A"));
            Assert.Equal(-40m, Kwota(faktura, "P_13_1"));
            Assert.Equal(-9.2m, Kwota(faktura, "P_14_1"));
        }

        /// <summary>Files the JPK_FA (4) of the days from..to as the user does (version 4, Zapisz do bazy); its Faktura elements by number.</summary>
        static Dictionary<string, XElement> FileJpkFa4(DateTime from, DateTime to)
        {
            using var f = new F_OB_JPK_FA();
            // Same steps as the correction test, gathered here for the tests that need every
            // Faktura of a range.
            var boxes = WithForm(f, () =>
            {
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpOdDnia").Value = from;
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDoDnia").Value = to;
                var version = Field<ComboBox>(f, "cbWersjaJPK");
                version.SelectedIndex = version.Items.IndexOf("4");
                Call(f, "SaveIt", true);
            });
            var row = CommonInfo.OpenSQLDataTable("SELECT Zawartosc FROM tblDeklaracje").Rows.Cast<DataRow>().SingleOrDefault();
            Assert.True(row != null, string.Join("\n", boxes));
            // Keys each Faktura by its number in P_2A. ToDictionary throws if two invoices share a
            // number.
            return XDocument.Parse((string)row["Zawartosc"]).Descendants().Where(e => e.Name.LocalName == "Faktura")
                .ToDictionary(e => (string)e.Elements().Single(p => p.Name.LocalName == "P_2A"));
        }

        [Fact]
        public void JpkFa_EachInvoiceCarriesItsOwnReverseChargeFlag()
        {
            Sql("DELETE FROM tblDokSprz");
            Sql("DELETE FROM tblDeklaracje");
            // The guard adds the 'oo' rate, flagged as reverse charge, only once across reruns.
            Sql("INSERT INTO tslVAT (VAT, OdwrotneObciazenie) SELECT 'oo', 1 WHERE NOT EXISTS (SELECT 1 FROM tslVAT WHERE VAT='oo')");
            int oo = SalesInvoice(new DateTime(2026, 8, 3), "FVA/8/2026", 2m, 100m);
            // Only the first invoice's line is moved to the reverse-charge rate. The second keeps
            // 23%.
            Sql($"UPDATE tblDokSprzSzcz SET VAT='oo' WHERE ID_DokSprz={oo}");
            SalesInvoice(new DateTime(2026, 8, 4), "FVA/9/2026", 2m, 100m);
            var faktury = FileJpkFa4(new DateTime(2026, 8, 1), new DateTime(2026, 8, 31));
            // P_18 is read as a bool: true for the reverse-charge invoice and false for the next
            // one, so the flag must not carry over from one invoice to the next.
            Assert.True((bool)faktury["FVA/8/2026"].Elements().Single(e => e.Name.LocalName == "P_18"));
            Assert.False((bool)faktury["FVA/9/2026"].Elements().Single(e => e.Name.LocalName == "P_18"));
        }

        [Fact]
        public void JpkFa_AHomeCurrencyInvoiceAfterAForeignOneHasNoTaxInTheWarehousesCurrency()
        {
            Sql("DELETE FROM tblDokSprz");
            Sql("DELETE FROM tblDeklaracje");
            // EUR has to exist in tslWaluta before an invoice can be set to it.
            Sql("INSERT INTO tslWaluta (IDWaluty, Nazwa, Pobierac) SELECT 'EUR', 'euro', 0 WHERE NOT EXISTS (SELECT 1 FROM tslWaluta WHERE IDWaluty='EUR')");
            int eur = SalesInvoice(new DateTime(2026, 9, 3), "FVA/10/2026", 2m, 100m);
            // The earlier invoice becomes a EUR invoice. The next one stays in the home currency.
            Sql($"UPDATE tblDokSprz SET IDWaluty='EUR' WHERE ID={eur}");
            SalesInvoice(new DateTime(2026, 9, 4), "FVA/11/2026", 2m, 100m);
            var faktury = FileJpkFa4(new DateTime(2026, 9, 1), new DateTime(2026, 9, 30));
            // The EUR invoice carries P_14_1W, its tax in the warehouse's currency. The
            // home-currency invoice after it must not get that element left over from the previous
            // one.
            Assert.Contains(faktury["FVA/10/2026"].Elements(), e => e.Name.LocalName == "P_14_1W");
            Assert.DoesNotContain(faktury["FVA/11/2026"].Elements(), e => e.Name.LocalName == "P_14_1W");
        }

        [Fact]
        public void JpkFa_AWarehouseWithoutACountryCodeIsFiled()
        {
            Sql("DELETE FROM tblDokSprz");
            Sql("DELETE FROM tblDeklaracje");
            SalesInvoice(new DateTime(2026, 10, 5), "FVA/12/2026", 2m, 100m);
            // A warehouse with no country code must still be filed. The `finally` sets 'PL' back
            // for the other tests.
            Sql("UPDATE tslMagazyn SET IDKraju=NULL WHERE Nr_Mag=1");
            try
            {
                Assert.True(FileJpkFa4(new DateTime(2026, 10, 1), new DateTime(2026, 10, 31)).ContainsKey("FVA/12/2026"));
            }
            finally
            {
                Sql("UPDATE tslMagazyn SET IDKraju='PL' WHERE Nr_Mag=1");
            }
        }
    

        /// <summary>Warehouse 1's document codes as the tests below use them (PZ receipt, WZ and RW issues, MM issue to warehouse 2 and
        /// the MM receipt there), a second warehouse, and no documents of either.</summary>
        internal static void Magazyny()
        {
            // Lines go first, then headers. Each warehouse test starts with no documents, so stock
            // levels can be checked as exact numbers.
            Sql("DELETE FROM tblDokMagSzcz");
            Sql("DELETE FROM tblDokMag");
            // Card file 1 is set to card type 1, which the warehouse tests need for it.
            Sql("UPDATE tslKartMag SET TypKartoteki=1 WHERE WK=1");
            Sql("UPDATE tslMagazyn SET MetodaRozchodu=1 WHERE Nr_Mag IN (1, 2)"); // FIFO: the line editor checks the stock // a stock register: receipts list only those
            // Warehouse 2, "Filia", belongs to unit 1. It is only added once, and is the target of
            // the MM issue and the home of the MM receipt.
            Sql("INSERT INTO tslMagazyn (Nr_Mag, Nazwa, JK) SELECT 2, 'Filia', 1 WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=2)");
            // Each tuple is (warehouse, code, symbol, kind, function). Kind 1 is a receipt and 2
            // an issue, which is how `NowyDokument` picks the receipt or issue list. So: PZ 101
            // receipt, WZ 201 issue, RW 213 and MM− 250 issues with function 13, MM+ 150 a receipt
            // with function 14 in warehouse 2.
            foreach (var (mag, kod, symbol, rodzaj, fn) in new (int, int, string, int, int)[] { (1, 101, "PZ", 1, 1), (1, 201, "WZ", 2, 2), (1, 213, "RW", 2, 13), (1, 250, "MM-", 2, 13), (2, 150, "MM+", 1, 14) })
                Sql($"INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) SELECT {mag}, {kod}, '{symbol}', 'Dokument {symbol}', {rodzaj}, {fn} WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag={mag} AND KodDok={kod})");
        }

        /// <summary>
        /// Sums the Stan of SRUBA lines without an ID_Dostawy in one warehouse, the stock that
        /// issues draw from. For example, a PZ of 10 then a WZ of 4 gives 6.
        /// </summary>
        static decimal Stan(int mag) => Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL(
            $"SELECT COALESCE(SUM(DS.Stan), 0) FROM tblDokMagSzcz DS INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag WHERE DM.Nr_Mag={mag} AND DS.Indeks='SRUBA' AND DS.ID_Dostawy IS NULL"));

        /// <summary>As the user does: Magazyn → Dokumenty, the code chosen, its list opened, "Dodaj nowy"; the customer typed in and the
        /// header saved; the line editor that comes up gets ilosc of SRUBA at cena and Save, then Exit. Gives the new document's ID
        /// (or -1) and the messages shown.</summary>
        internal static (int id, List<string> boxes) NowyDokument(int mag, short kodDok, decimal ilosc, decimal cena, Action<EltePrg::ElteTec.F_DokMagLista> naLiscie = null, Action<DataRowView> naglowek = null, bool tak = false)
        {
            // The program reads the current warehouse from CurrentIDContext, so the document is
            // made in `mag`. The `finally` resets it to 1.
            CommonInfo.CurrentIDContext = (short)mag;
            var boxes = new List<string>();
            // Windows open before this call are never answered or hidden by the timer below.
            var przed = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var main = new EltePrg::ElteTec.F_Main();
            // Removes the main window's own Shown handler. Delegate equality compares target and
            // method, so a delegate built for the same method detaches it, and whatever that
            // handler would run at start is skipped.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            var answered = new HashSet<Form>();
            // The line editor gets a 30-second deadline once it appears. Until then this stays at
            // MaxValue, so the watchdog below can't fire.
            var doKiedy = DateTime.MaxValue;
            Form pozycja = null;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Watchdog: if the line editor is still visible after its deadline, that is
                // recorded and the editor is cancelled, so the test fails with a message and does
                // not hang.
                if (pozycja != null && pozycja.Visible && DateTime.Now > doKiedy)
                {
                    boxes.Add("Edytor pozycji pozostał otwarty");
                    pozycja.DialogResult = DialogResult.Cancel;
                }
                // Only new, visible, top-level windows other than the main one are handled. MDI
                // children are the program's own lists and documents.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => !przed.Contains(b) && b.Visible && !b.IsMdiChild && b != main && answered.Add(b)).ToList())
                {
                    // The line editor is a modal dialog. BeginInvoke queues the filling so that it
                    // runs inside the editor's own modal loop, after ShowDialog has started.
                    if (box is EltePrg::ElteTec.F_DokMagSzcz_Add add)
                    {
                        pozycja = add;
                        doKiedy = DateTime.Now.AddSeconds(30);
                        add.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                // A quantity of 0 or less means "no line": the editor is
                                // cancelled. The MM receipt and the list actions pass 0 because
                                // their lines come from elsewhere or not at all.
                                if (ilosc <= 0) { add.DialogResult = DialogResult.Cancel; return; }
                                ((ComboBox)add.Controls.Find("cbWK", true).Single()).SelectedValue = (short)1;
                                // Each box gets the focus before or after its text, as a user's
                                // entry would move it. The index box is typed first, then the
                                // quantity and the price.
                                var indeks = add.Controls.Find("tbIndeks", true).Single();
                                indeks.Text = "SRUBA";
                                indeks.Focus();
                                var tbIlosc = add.Controls.Find("tbIlosc", true).Single();
                                tbIlosc.Focus();
                                tbIlosc.Text = ilosc.ToString();
                                add.Controls.Find("tbCena", true).Single().Focus();
                                add.Controls.Find("tbCena", true).Single().Text = cena.ToString();
                                ((ComboBox)add.Controls.Find("cbVAT", true).Single()).SelectedValue = "23";
                                ((Button)add.Controls.Find("btnSave", true).Single()).PerformClick();
                                // Save doesn't show a box for bad fields; it sets errors on the
                                // private ErrorProvider. Each control with an error is recorded as
                                // "name: text".
                                var ep = (ErrorProvider)add.GetType().GetField("errorProv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(add);
                                foreach (var c in new[] { "cbWK", "tbIndeks", "tbIlosc", "tbCena", "cbVAT", "cbIndeksKlienta", "tbCenaEwid", "tbLP", "tbNrPartii", "tbNrZlecenia", "tbUpust" }) { var t = ep.GetError(add.Controls.Find(c, true).Single()); if (t != "") boxes.Add(c + ": " + t); }
                                // When something was refused, the current stock shown in the
                                // editor is recorded too, which explains most issue refusals.
                                if (boxes.Count > 0) boxes.Add("stan=" + add.Controls.Find("tbBiezacyStan", true).Single().Text);
                                ((Button)add.Controls.Find("btnExit", true).Single()).PerformClick();
                                // Exit normally closes the editor. If it is still shown, it is
                                // cancelled so that the modal loop ends and SaveHdrData can
                                // return.
                                if (add.Visible) add.DialogResult = DialogResult.Cancel;
                            }
                            catch (Exception ex)
                            {
                                // Any exception while filling is recorded and the editor is
                                // cancelled, so the test sees the failure and doesn't hang.
                                boxes.Add("Edytor pozycji: " + ex.Message);
                                add.DialogResult = DialogResult.Cancel;
                            }
                        }));
                        continue;
                    }
                    // The progress window is neither recorded nor closed. Removing it from
                    // `answered` makes it be looked at again on the next tick.
                    if (box.GetType().Name == "F_ProgressForm") { answered.Remove(box); continue; }
                    // The dialog that lists MM issues waiting for a receipt: the offered MM's ID
                    // is recorded as "MM: id" and accepted with OK. The MM tests assert on this
                    // entry.
                    if (box is EltePrg::ElteTec.F_DokMagSzcz_Add_ListaMM mm) { boxes.Add("MM: " + mm.CurrIDDokMM); mm.DialogResult = DialogResult.OK; continue; }
                    // Any other window is recorded by its msgbox_text, or by its title when it has
                    // no such field.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    // A modal box is answered Yes only when `tak` is set and its text is a
                    // question; every other modal box is cancelled. A modeless window is hidden,
                    // since hiding is what the program waits for.
                    if (box.Modal) box.DialogResult = tak && (boxes.Last() ?? "").Contains("?") ? DialogResult.Yes : DialogResult.Cancel;
                    else box.Hide(); // the item picker: modeless, waited for while visible
                }
            };
            timer.Start();
            try
            {
                main.Show();
                // Opens Magazyn → Dokumenty as the menu would, which puts the document-code window
                // among the MDI children.
                Call(main, "mnuDokumenty_Magazyn_Dokumenty_Click", main, EventArgs.Empty);
                var dokMag = main.MdiChildren.OfType<EltePrg::ElteTec.F_DokMag>().Single();
                // Several DoEvents passes let the window load its code list before the radio
                // button and the position are set.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // the receipts' or the issues' codes, as the code's kind is
                bool przychod = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT Rodzaj FROM tslKodyDok WHERE Nr_Mag={mag} AND KodDok={kodDok}")) == 1;
                Field<RadioButton>(dokMag, przychod ? "rbPrzychodowe" : "rbRozchodowe").Checked = true;
                var kody = Field<BindingSource>(dokMag, "bs");
                // Find gives the code row's position, and the assert confirms that the current row
                // really is that code and not the first row.
                kody.Position = kody.Find("KodDok", kodDok);
                Assert.Equal(kodDok, (short)((DataRowView)kody.Current)["KodDok"]);
                // ShowDocs opens the list of that code's documents as another MDI child.
                Call(dokMag, "ShowDocs");
                var lista = main.MdiChildren.OfType<EltePrg::ElteTec.F_DokMagLista>().Single();
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // The caller's action replaces "Dodaj" when it needs another list command, such as
                // a receipt from an MM, a split or a join.
                if (naLiscie != null) naLiscie(lista);
                else Call(lista, "btnAdd_Click", lista, EventArgs.Empty);
                var f = main.MdiChildren.OfType<EltePrg::ElteTec.F_DokMagSzcz>().SingleOrDefault();
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // When the list action opened no document window, there is no ID to give back, so
                // the result is −1 and the boxes.
                if (f == null) return (-1, boxes); // the list's own action, no document opened
                var drv = Field<DataRowView>(f, "drv");
                // The customer goes both into the box and into the bound row, so the header
                // carries 960 whatever the box's own binding does.
                f.Controls.Find("tbIDOdbiorcy", true).Single().Text = "960";
                drv["IDOdbiorcy"] = 960;
                // Lets a test set header fields before saving, such as Nr_MagMM = 2 for an MM
                // issue to warehouse 2.
                naglowek?.Invoke(drv);
                // Tag 1 is set on the save button before SaveHdrData is called, as the test's path
                // through the header save needs it.
                f.Controls.Find("btnSaveHdrData", true).Single().Tag = 1;
                Call(f, "SaveHdrData");
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // The row has an int ID only once the header has been saved. Otherwise the result
                // is −1.
                return (drv["ID"] is int id ? id : -1, boxes);
            }
            finally
            {
                // The timer is stopped before the windows are disposed, so it never handles a
                // window that is being torn down.
                timer.Stop();
                foreach (var c in main.MdiChildren) c.Dispose();
                main.Dispose();
                // Back to the fixture's warehouse, even when the test fails, because later tests
                // assume warehouse 1.
                CommonInfo.CurrentIDContext = (short)1; // the fixture's warehouse, as the other tests use it
            }
        }

        [Fact]
        public void WarehouseDocuments_PZWZAndRWFromTheListMoveTheStockAndAnIssueAboveItIsRefused()
        {
            Magazyny();
            // Receipt of 10 at 2.5: stock 10.
            var (pz, boxes) = NowyDokument(1, 101, 10m, 2.5m);
            Assert.True(pz > 0 && boxes.Count == 0, string.Join("\n", boxes));
            Assert.StartsWith("PZ", (string)CommonInfo.ReturnSingleValueFromSQL($"SELECT NrDokum FROM tblDokMag WHERE ID={pz}"));
            Assert.Equal(10m, Stan(1));

            // An issue of 4 sold at 6 is valued at the receipt's record price: the line holds
            // Ilosc 4, CenaEwid 2.5 and CenaDok 6, and stock falls to 10 − 4 = 6.
            var (wz, boxesWz) = NowyDokument(1, 201, 4m, 6m);
            Assert.True(boxesWz.Count == 0, string.Join("\n", boxesWz));
            var linia = CommonInfo.OpenSQLDataTable($"SELECT Ilosc, CenaEwid, CenaDok FROM tblDokMagSzcz WHERE ID_DokMag={wz}").Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 4m, 2.5m, 6m }, new[] { Convert.ToDecimal(linia["Ilosc"]), Convert.ToDecimal(linia["CenaEwid"]), Convert.ToDecimal(linia["CenaDok"]) });
            Assert.Equal(6m, Stan(1));

            // An internal issue of 1 with no price given: stock 6 − 1 = 5.
            var (rw, boxesRw) = NowyDokument(1, 213, 1m, 0m);
            Assert.True(boxesRw.Count == 0, string.Join("\n", boxesRw));
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokMagSzcz WHERE ID_DokMag={rw}")));
            Assert.Equal(5m, Stan(1));

            // more than the 5 in stock: the line editor refuses it, nothing is issued
            var (wz2, refused) = NowyDokument(1, 201, 50m, 6m);
            // The editor's refusal shows up as a box whose text starts "Nie wszystkie pola", and
            // the document gets no line.
            Assert.Contains(refused, b => b.Contains("Nie wszystkie pola"));
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokMagSzcz WHERE ID_DokMag={wz2}")));
            Assert.Equal(5m, Stan(1));
        }
    
        [Fact]
        public void WarehouseDocuments_AnMMIssueIsTakenOverByTheOtherWarehouseAndItsHalvesAreSplitAndJoined()
        {
            Magazyny();
            NowyDokument(1, 101, 10m, 2.5m);
            // An MM issue of 3 from warehouse 1 to warehouse 2: stock in warehouse 1 goes from 10
            // to 7.
            var (mm, boxes) = NowyDokument(1, 250, 3m, 0m, naglowek: d => d["Nr_MagMM"] = (short)2);
            Assert.True(mm > 0 && boxes.Count == 0, string.Join("\n", boxes));
            Assert.Equal(7m, Stan(1));

            // warehouse 2: a receipt from the MM waiting for it
            var (przyjecie, boxesMM) = NowyDokument(2, 150, 0m, 0m, lista => Call(lista, "btnAddFromMM_Click", lista, EventArgs.Empty));
            Assert.Contains("MM: " + mm, boxesMM);
            Assert.True(przyjecie > 0, string.Join("\n", boxesMM));
            Assert.Equal(3m, Stan(2));
            // After the receipt the two documents point at each other through ID_DokMM, in both
            // directions.
            Assert.Equal(mm, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID_DokMM FROM tblDokMag WHERE ID={przyjecie}")));
            Assert.Equal(przyjecie, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID_DokMM FROM tblDokMag WHERE ID={mm}")));
            Assert.Contains(boxesMM, b => b.Contains("powiązanie obu dokumentów MM"));

            // the receipt's list: split from its MM (asked first), then joined to it again
            string Polaczenia() => string.Join(",", CommonInfo.OpenSQLDataTable("SELECT ID_DokMM FROM tblDokMag WHERE KodDok IN (250, 150) ORDER BY KodDok").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // `tak` answers the split's question with Yes. Without it the question would be
            // cancelled and nothing split.
            var (_, split) = NowyDokument(2, 150, 0m, 0m, lista => Call(lista, "cmsdgMain_RozlaczDokMM_Click", lista, EventArgs.Empty), tak: true);
            Assert.Contains(split, b => b.Contains("rozłączyć"));
            Assert.Equal(",", Polaczenia());
            // Joining offers the waiting MM again, which is recorded as "MM: id" before the two
            // documents are linked back.
            var (_, join) = NowyDokument(2, 150, 0m, 0m, lista => Call(lista, "cmsdgMain_PolaczDokMM_Click", lista, EventArgs.Empty));
            Assert.Contains("MM: " + mm, join);
            Assert.Equal($"{mm},{przyjecie}", Polaczenia());
        }

        [Fact]
        public void WarehouseDocuments_AnMMReceiptOfAnotherQuantityIsNotJoinedToTheMM()
        {
            Magazyny();
            NowyDokument(1, 101, 10m, 2.5m);
            var (mm, _) = NowyDokument(1, 250, 3m, 0m, naglowek: d => d["Nr_MagMM"] = (short)2);
            var (przyjecie, boxesMM) = NowyDokument(2, 150, 0m, 0m, lista => Call(lista, "btnAddFromMM_Click", lista, EventArgs.Empty));
            Assert.True(przyjecie > 0, string.Join("\n", boxesMM));
            NowyDokument(2, 150, 0m, 0m, lista => Call(lista, "cmsdgMain_RozlaczDokMM_Click", lista, EventArgs.Empty), tak: true);
            // the split receipt takes in 2 of the 3 the MM issued: joining them again is refused
            Sql($"UPDATE tblDokMagSzcz SET Ilosc=2 WHERE ID_DokMag={przyjecie}");
            var (_, join) = NowyDokument(2, 150, 0m, 0m, lista => Call(lista, "cmsdgMain_PolaczDokMM_Click", lista, EventArgs.Empty));
            Assert.Contains("MM: " + mm, join);
            Assert.Contains(join, b => b.Contains("nie są zgodne"));
            // The receipt stays unlinked after the refused join.
            Assert.Null(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID_DokMM FROM tblDokMag WHERE ID={przyjecie}"));
        }
    
        [Fact]
        public void RecordPrice_AChangeMadeFromTheListIsDeletedFromIt()
        {
            Magazyny();
            // The price-change code and the list work in warehouse 1.
            CommonInfo.CurrentIDContext = (short)1;
            // Code 16 "ZC" is a receipt-kind code with function 16 and customer 960, for the
            // documents the price change writes.
            Sql("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, IDOdbiorcy) SELECT 1, 16, 'ZC', 'Zmiana ceny', 1, 16, 960 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok=16)");
            using var lista = new EltePrg::ElteTec.F_ZmianaCenyEwid();
            string failure = null;
            var boxes = WithForm(lista, () =>
            {
                // Card file 1 and index SRUBA select the item whose record price is changed.
                Field<ComboBox>(lista, "cbWK").SelectedValue = (short)1;
                Field<TextBox>(lista, "tbIndeks").Text = "SRUBA";
                Call(lista, "AddEdit", true);
            }, box =>
            {
                // Any window other than the price-change dialog goes to WithForm's default
                // handling.
                if (box is not EltePrg::ElteTec.F_ZmianaCenyEwid_Add add) return false;
                // The dialog is modal, so filling it is queued with BeginInvoke and runs inside
                // its own message loop.
                add.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // The new record price 4.5 is written with the current culture's ToString,
                        // the way a user would type it.
                        Field<TextBox>(add, "tbNowaCena").Text = 4.5m.ToString();
                        Call(add, "SaveData");
                    }
                    catch (Exception ex) { failure = ex.ToString(); }
                    finally { if (add.Visible) add.DialogResult = DialogResult.Cancel; }
                }));
                return true;
            });
            Assert.True(failure == null && boxes.Count == 0, failure + string.Join("\n", boxes));
            var bs = Field<BindingSource>(lista, "bs");
            Assert.Equal(4.5m, Convert.ToDecimal(((DataRowView)bs.Current)["CenaEwid"]));
            // The change is stored as one document of code 16.
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDokMag WHERE KodDok=16")));

            // Deleting the change from the list asks a single question, answered Yes, and removes
            // its code-16 document.
            boxes = WithForm(lista, () => Call(lista, "DeleteIt"), yes: DialogResult.Yes);
            Assert.True(boxes.Count == 1 && boxes[0].Contains("usunąć"), string.Join("\n", boxes));
            // An empty binding source shows that the list was loaded anew after the delete.
            Assert.Equal(0, Field<BindingSource>(lista, "bs").Count); // the list is loaded anew
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDokMag WHERE KodDok=16")));
        }
    
        [Fact]
        public void DeliveryCheck_ListsADeliveryWhoseStockDisagreesWithItsDocumentsAndMendsIt()
        {
            Magazyny();
            var (pz, _) = NowyDokument(1, 101, 10m, 2.5m);
            NowyDokument(1, 201, 4m, 6m);
            int dostawa = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM tblDokMagSzcz WHERE ID_DokMag={pz}"));
            // The PZ line is the delivery. Its documents give 10 − 4 = 6, and setting its Stan to
            // 9 makes them disagree.
            Sql($"UPDATE tblDokMagSzcz SET Stan=9 WHERE ID={dostawa}"); // the delivery's stock spoilt: its documents give 6

            var main = new EltePrg::ElteTec.F_Main();
            // The main window's Shown handler is detached here too, as in `NowyDokument`.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                // The handler skips MDI children, so the check window the menu opens is not taken
                // for a message box.
                var boxes = WithForm(main, () => Call(main, "mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw_Click", main, EventArgs.Empty), box => box.IsMdiChild);
                var f = main.MdiChildren.Single(c => c.GetType().Name == "F_KontrolaZgodnosciDostaw");
                for (int i = 0; i < 5; i++) Application.DoEvents();
                var wiersz = Field<DataTable>(f, "dt").Rows.Cast<DataRow>().Single();
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // The check lists exactly the spoiled delivery, with the 6 its documents give as
                // StanMag and the 9 stored as Stan.
                Assert.Equal(dostawa, Convert.ToInt32(wiersz["ID"]));
                Assert.Equal(new[] { 6m, 9m }, new[] { Convert.ToDecimal(wiersz["StanMag"]), Convert.ToDecimal(wiersz["Stan"]) });

                // Popraw puts the stock back to what the documents give, and the list empties once
                // nothing disagrees.
                Call(f, "btnPopraw_Click", f, EventArgs.Empty);
                Assert.Equal(6m, Stan(1));
                Assert.Equal(0, Field<DataTable>(f, "dt").Rows.Count);
            }
            finally
            {
                // MDI children are disposed before the main window, as in the other helpers.
                foreach (var c in main.MdiChildren) c.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void Stocktaking_TheFinalSettlementBooksTheShortageOnItsIssueDocumentAndAnEmptyNumberIsRefused()
        {
            // 10 SRUBA on the books, 7 counted: Rozlicz → Ostatecznie, the dialog of codes and numbers (first with no shortage
            // number: refused), then the issue document of the stocktaking takes the 3 missing
            Magazyny();
            Sql("DELETE FROM tblInwSpis");
            Sql("DELETE FROM tblInwWykaz");
            // IN+ 109 is a receipt and IN− 209 an issue, both with function 9. These are the codes
            // the settlement dialog must choose for surpluses and shortages.
            foreach (var (kod, symbol, rodzaj) in new (int, string, int)[] { (109, "IN+", 1), (209, "IN-", 2) })
                Sql($"INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) SELECT 1, {kod}, '{symbol}', 'Inwentaryzacja {symbol}', {rodzaj}, 9 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok={kod})");
            var (pz, _) = NowyDokument(1, 101, 10m, 2.5m);
            // The receipt is dated before the stocktaking day, so its 10 count as the book stock.
            Sql($"UPDATE tblDokMag SET DataWystawienia='20261201' WHERE ID={pz}");
            Sql("INSERT INTO tblInwWykaz (NrInw, RokObr, NrMag, DataInw) VALUES (1, 'R2026', 1, '20261210')");
            // The sheet takes the ID of the stocktaking just inserted and records 7 SRUBA counted:
            // a shortage of 10 − 7 = 3.
            Sql("INSERT INTO tblInwSpis (ID, NrArkusza, LP, WK, Indeks, Ilosc_Fakt) SELECT ID, '1', 1, 1, 'SRUBA', 7 FROM tblInwWykaz");

            using var lista = new EltePrg::ElteTec.F_Inw_Wykaz();
            string failure = null, odmowa = null;
            var boxes = WithForm(lista, () =>
            {
                // The stocktaking list must show the single stocktaking before it is settled.
                Assert.Equal(1, Field<BindingSource>(lista, "bs").Count);
                Call(lista, "btnRozlicz_Ostatecznie_Click", lista, EventArgs.Empty);
                for (int i = 0; i < 5; i++) Application.DoEvents();
            }, box =>
            {
                // The print, log and progress windows are left alone here and closed in the
                // `finally`.
                if (box.GetType().Name is "F_PrintFR" or "F_LogWindow" or "F_ProgressForm") return true;
                if (box is not EltePrg::ElteTec.F_Inw_RozlOst oc) return false;
                oc.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        Field<TextBox>(oc, "tbIDOdbiorcy").Text = "960";
                        // The first Save with no shortage number must be refused. The error is
                        // read only while the dialog is still open; "zamknięte" records that it
                        // closed instead.
                        Field<TextBox>(oc, "tbNrDokumNiedoboru").Text = "";
                        Call(oc, "Save");
                        odmowa = oc.Visible ? ((ErrorProvider)Field<ErrorProvider>(oc, "errorProv")).GetError(Field<TextBox>(oc, "tbNrDokumNiedoboru")) : "zamknięte";
                        // With both numbers given, the second Save settles the stocktaking and
                        // books the documents.
                        Field<TextBox>(oc, "tbNrDokumNiedoboru").Text = "IN-/1";
                        Field<TextBox>(oc, "tbNrDokNadwyzek").Text = "IN+/1";
                        Call(oc, "Save");
                    }
                    catch (Exception ex) { failure = ex.ToString(); }
                    finally { if (oc.Visible) oc.DialogResult = DialogResult.Cancel; }
                }));
                return true;
            });
            try
            {
                Assert.True(failure == null && boxes.Count == 0, failure + string.Join("\n", boxes));
                Assert.Equal("Błędny numer dokumentu dla niedoborów", odmowa);
                var wykaz = CommonInfo.OpenSQLDataTable("SELECT KodDokPrz, NrDokPrz, KodDokRoz, NrDokRoz FROM tblInwWykaz").Rows.Cast<DataRow>().Single();
                // The list row holds the receipt code and number followed by the issue code and
                // number.
                Assert.Equal("109 IN+/1 209 IN-/1", string.Join(" ", wykaz.ItemArray));
                var linia = CommonInfo.OpenSQLDataTable("SELECT DS.Indeks, DS.Ilosc, DS.CenaEwid FROM tblDokMagSzcz DS INNER JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag WHERE DM.KodDok=209 AND DM.NrDokum='IN-/1'").Rows.Cast<DataRow>().Single();
                // The shortage is booked on the IN− document as 3 at the receipt's record price of
                // 2.5, leaving stock of 7.
                Assert.Equal(new[] { 3m, 2.5m }, new[] { Convert.ToDecimal(linia["Ilosc"]), Convert.ToDecimal(linia["CenaEwid"]) });
                Assert.Equal(7m, Stan(1));
                // settled: the Rozlicz menu no longer offers it
                Call(lista, "btnRozlicz_DropDownOpening", lista, EventArgs.Empty);
                Assert.False(Field<ToolStripMenuItem>(lista, "btnRozlicz_Ostatecznie").Enabled);
            }
            finally
            {
                // The windows skipped by the handler are closed here, together with the list, so
                // that none is left for the next test.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name is "F_PrintFR" or "F_LogWindow").ToList()) f.Close();
                lista.Close();
            }
        }

        [Fact]
        public void Pallets_ALineIsSpreadOverPalletsTheLastTakingTheRestAfterAWarning()
        {
            // the pallet window of a PZ line of 10 (as 018's line dialog opens it with the line's ID): 3 pallets of 3 asked for
            Magazyny();
            Sql("DELETE FROM tblDokMagSzczPal");
            var (pz, _) = NowyDokument(1, 101, 10m, 2.5m);
            // The pallet window opens with the PZ line's ID, as the line dialog opens it.
            int linia = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM tblDokMagSzcz WHERE ID_DokMag={pz}"));
            using var f = new EltePrg::ElteTec.F_DokMagSzcz_Add_Palety(linia);
            try
            {
                var boxes = WithForm(f, () =>
                {
                    // Pallets of 3, three of them, for a line of 10: 3 + 3 leaves 4 for the last
                    // pallet. The single box must be the warning about the last pallet.
                    Field<Control>(f, "tbIlosc").Text = "3";
                    Field<Control>(f, "tbIloscPalet").Text = "3";
                    Call(f, "btnWygeneruj_Click", f, EventArgs.Empty);
                    for (int i = 0; i < 5; i++) Application.DoEvents();
                });
                Assert.True(boxes.Count == 1 && boxes[0].Contains("ostatnia paleta"), string.Join("\n", boxes));
                var palety = CommonInfo.OpenSQLDataTable($"SELECT NrPalety, Ilosc FROM tblDokMagSzczPal WHERE IDPozDok={linia} ORDER BY NrPalety").Rows.Cast<DataRow>().ToList();
                // Pallet quantities and numbers come back ordered by NrPalety.
                Assert.Equal(new[] { 3m, 3m, 4m }, palety.Select(r => Convert.ToDecimal(r["Ilosc"])));
                Assert.Equal(new[] { 1, 2, 3 }, palety.Select(r => Convert.ToInt32(r["NrPalety"])));
                Assert.Equal(3, Field<BindingSource>(f, "bs").Count); // the list loaded anew
            }
            finally { f.Close(); }
        }

        /// <summary>As the user does: the menu command of 018's main window opens its list (the MDI child of that type name), onList
        /// runs on it; each dialog of the type named dialog that comes up gets fill run on it and is closed if it stays open. Gives
        /// the messages shown (and a failure of fill).</summary>
        internal static List<string> ZMenu(string menu, string lista, Action<Form> onList, string dialog = null, Action<Form> fill = null)
        {
            var main = new EltePrg::ElteTec.F_Main();
            // As in `NowyDokument`, the main window's Shown handler is detached before it is
            // shown.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            string failure = null;
            try
            {
                // The main window is the form under test. The menu command and the list action run
                // inside WithForm, so every box they raise is recorded.
                var boxes = WithForm(main, () =>
                {
                    Call(main, menu, main, EventArgs.Empty);
                    // The menu command must open exactly one MDI child of the named type, or
                    // Single throws.
                    var f = main.MdiChildren.Single(c => c.GetType().Name == lista);
                    for (int i = 0; i < 5; i++) Application.DoEvents();
                    // The DoEvents passes before and after `onList` let the list load, and let the
                    // dialogs it queues come up and be handled.
                    onList(f);
                    for (int i = 0; i < 5; i++) Application.DoEvents();
                }, box =>
                {
                    // MDI children are the program's windows, not boxes, so they are skipped here.
                    if (box.IsMdiChild) return true;
                    // Only dialogs of the named type are filled. Every other window falls back to
                    // WithForm's recording and answering.
                    if (box.GetType().Name != dialog) return false;
                    box.BeginInvoke(new Action(() =>
                    {
                        // `fill` runs queued inside the dialog's modal loop. Its exception is kept
                        // and added to the boxes after the run.
                        try { fill(box); }
                        catch (Exception ex) { failure = ex.ToString(); }
                        finally { if (box.Visible) box.DialogResult = DialogResult.Cancel; }
                    }));
                    return true;
                });
                // A failure in `fill` is added to the boxes, so that a caller asserting an empty
                // list sees it.
                if (failure != null) boxes.Add(failure);
                return boxes;
            }
            finally
            {
                // The list windows are disposed before the main window, even when the test fails.
                foreach (var c in main.MdiChildren) c.Dispose();
                main.Dispose();
            }
        }

        /// <summary>"Dodaj" on a list of the shared dictionary form (its handler is the base class's).</summary>
        static void SlownikDodaj(Form lista) => typeof(TorsaTec.F_Slownik).GetMethod("AddEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { true });

        /// <summary>
        /// ErrorProvider.GetError gives an empty string for a control with no error, so a caller
        /// can compare with "" to check a field passed.
        /// </summary>
        internal static string Blad(Form f, string kontrolka) => Field<ErrorProvider>(f, "errorProv").GetError(f.Controls.Find(kontrolka, true).Single());

        [Fact]
        public void Standards_AreAddedFromTheDictionaryAndADuplicateSymbolIsRefused()
        {
            // All standards are deleted, so the one added is the only row read back.
            Sql("DELETE FROM tslNormy");
            string odmowa = null;
            void Dodaj(Form lista) => Call(lista, "AddEdit", true);
            Action<Form> wpisz(string symbol, bool duplikat) => add =>
            {
                Field<Control>(add, "tbSymbol").Text = symbol;
                Field<Control>(add, "tbNazwa").Text = "Stal konstrukcyjna";
                Call(add, "SaveData");
                // The error is read only for the duplicate, because the first add must pass
                // without one.
                if (duplikat) odmowa = Blad(add, "tbSymbol");
            };
            var boxes = ZMenu("mnuAdministracja_Slowniki_Normy_Click", "F_Normy", lista =>
            {
                Dodaj(lista);
                // After the add, the list's current standard ID must be the new row's.
                Assert.Equal(Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT IDNormy FROM tslNormy")), (int)lista.GetType().GetProperty("CurIDNormy").GetValue(lista));
            }, "F_Normy_Add", wpisz("PN-EN 10025", false));
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = CommonInfo.OpenSQLDataTable("SELECT Symbol, Nazwa, Uzytkownik FROM tslNormy").Rows.Cast<DataRow>().Single();
            // The new row carries the symbol and name typed, and the login that saved it.
            Assert.Equal("PN-EN 10025 Stal konstrukcyjna admin", string.Join(" ", row.ItemArray));

            // The same symbol again must be refused with its error on the symbol box, plus the
            // "Nie wszystkie pola" box.
            boxes = ZMenu("mnuAdministracja_Slowniki_Normy_Click", "F_Normy", lista => Dodaj(lista), "F_Normy_Add", wpisz("PN-EN 10025", true));
            Assert.Equal("Taki symbol normy już istnieje", odmowa);
            Assert.Contains(boxes, b => b.Contains("Nie wszystkie pola"));
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslNormy")));
        }

        [Fact]
        public void DocumentCodes_AReceiptCodeIsAddedToTheWarehouseAndACodeOutOfRangeIsRefused()
        {
            // The codes 55 and 105 are deleted first, so that neither one is found already
            // present.
            Sql("DELETE FROM tslKodyDok WHERE KodDok IN (55, 105)");
            string odmowa = null;
            Action<Form> wpisz(string kod, bool zly) => add =>
            {
                Field<Control>(add, "tbKodDok").Text = kod;
                Field<Control>(add, "tbSymbol").Text = "PW";
                Field<Control>(add, "tbNazwa").Text = "przyjęcie wewnętrzne";
                Call(add, "SaveData");
                if (zly) odmowa = Blad(add, "tbKodDok");
            };
            // Code 105 is added through the code list's "Dodaj" with the dialog's defaults for
            // kind and function.
            var boxes = ZMenu("mnuAdministracja_Slowniki_KodyDok_Click", "F_KodyDok", lista => Call(lista, "AddEdit", true, false), "F_KodyDok_Add", wpisz("105", false));
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Symbol, Nazwa, Rodzaj, FnDok, Uzytkownik FROM tslKodyDok WHERE KodDok=105").Rows.Cast<DataRow>().Single();
            // The saved row: warehouse 1, PW, the name beginning with a capital although typed in
            // lower case, kind 1, function 1, user admin.
            Assert.Equal("1 PW Przyjęcie wewnętrzne 1 1 admin", string.Join(" ", row.ItemArray));

            // Code 55 is below the allowed range of 100 to 999 and must be refused with that
            // message, and nothing saved.
            boxes = ZMenu("mnuAdministracja_Slowniki_KodyDok_Click", "F_KodyDok", lista => Call(lista, "AddEdit", true, false), "F_KodyDok_Add", wpisz("55", true));
            Assert.Equal("Kod dokumentu moze być z przedziału 100-999", odmowa);
            Assert.Contains(boxes, b => b.Contains("Nie wszystkie pola"));
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslKodyDok WHERE KodDok=55")));

            // while a window of warehouse documents is open, the menu doesn't open the codes
            var main = new EltePrg::ElteTec.F_Main();
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                boxes = WithForm(main, () =>
                {
                    Call(main, "mnuDokumenty_Magazyn_Dokumenty_Click", main, EventArgs.Empty);
                    // With the document window from the first command open, the codes command must
                    // refuse with its message and open no code list.
                    Call(main, "mnuAdministracja_Slowniki_KodyDok_Click", main, EventArgs.Empty);
                }, box => box.IsMdiChild);
                Assert.Contains(boxes, b => b.Contains("przy zamkniętych oknach z dokumentami"));
                Assert.DoesNotContain(main.MdiChildren, c => c.GetType().Name == "F_KodyDok");
            }
            finally
            {
                foreach (var c in main.MdiChildren) c.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void BankAccounts_AnAccountIsAddedToTheWarehouseAndOneWithoutANumberIsRefused()
        {
            // All bank accounts are deleted, so the added account is the only row.
            Sql("DELETE FROM tslBankiWlasne");
            string odmowa = null;
            Action<Form> wpisz(string konto) => add =>
            {
                // The add dialog's boxes sit inside its tlpPola panel, so they are found by name
                // from there.
                Field<Control>(add, "tlpPola").Controls.Find("tbNazwa", true).Single().Text = "Bank Testowy";
                Field<Control>(add, "tlpPola").Controls.Find("tbKonto", true).Single().Text = konto;
                Call(add, "btnOK_Click", add, EventArgs.Empty);
                // A dialog that stays open after OK means the save was refused, and the error on
                // the account box says why.
                if (add.Visible) odmowa = Blad(add, "tbKonto");
            };
            // The account list is a shared dictionary form, so "Dodaj" goes through
            // `SlownikDodaj`. The account lands in warehouse 1 with user admin.
            var boxes = ZMenu("mnuAdministracja_KontaBankowe_Click", "F_KontaBankowe", SlownikDodaj, "F_Slownik_Add", wpisz("12 1020 1026 0000 0102 0000 0001"));
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = CommonInfo.OpenSQLDataTable("SELECT NrMag, Nazwa, Konto, Uzytkownik FROM tslBankiWlasne").Rows.Cast<DataRow>().Single();
            Assert.Equal("1 Bank Testowy 12 1020 1026 0000 0102 0000 0001 admin", string.Join(" ", row.ItemArray));

            // An account with no number must be refused with the required-field error, and the
            // count stays 1.
            ZMenu("mnuAdministracja_KontaBankowe_Click", "F_KontaBankowe", SlownikDodaj, "F_Slownik_Add", wpisz(""));
            Assert.Equal("Pole jest wymagane", odmowa);
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslBankiWlasne")));
        }

        [Fact]
        public void Routes_ARouteIsAddedWithTheNextNumberAndOneWithoutANameIsRefused()
        {
            Sql("DELETE FROM tslTrasy");
            // With route 7 already present, the next route added gets number 8.
            Sql("INSERT INTO tslTrasy (Nr, Nazwa) VALUES (7, 'Warszawa - Radom')");
            string odmowa = null;
            Action<Form> wpisz(string nazwa) => add =>
            {
                Field<Control>(add, "tlpPola").Controls.Find("tbNazwa", true).Single().Text = nazwa;
                Call(add, "btnOK_Click", add, EventArgs.Empty);
                if (add.Visible) odmowa = Blad(add, "tbNazwa");
            };
            var boxes = ZMenu("mnuAdministracja_Slowniki_Trasy_Click", "F_Trasy", lista =>
            {
                SlownikDodaj(lista);
                // The list's current key must be the new route's number, 8.
                Assert.Equal(8, Convert.ToInt32(((TorsaTec.F_Slownik)lista).CurKlucz)); // the list shows the new route
            }, "F_Slownik_Add", wpisz("Warszawa - Łódź"));
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Equal("Warszawa - Łódź", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM tslTrasy WHERE Nr=8"));

            // A route with no name is refused, so the count stays at the two routes.
            ZMenu("mnuAdministracja_Slowniki_Trasy_Click", "F_Trasy", SlownikDodaj, "F_Slownik_Add", wpisz(""));
            Assert.Equal("Pole jest wymagane", odmowa);
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslTrasy")));
        }

        /// <summary>Kartoteki → Cennik → Ofertowanie, "Dodaj": the new offer's header gets customer 960 (and the number nr, when
        /// given) and is saved; the item dialog that then comes up gets 100 SRUBA at 12.5. Gives the offer window's error on
        /// the number and the messages shown.</summary>
        static (string blad, List<string> boxes) NowaOferta(string nr = null)
        {
            // Holds the header's error on the number box, read after the header save.
            string blad = null;
            var boxes = ZMenu("mnuKartoteki_Cennik_Ofertowanie_Click", "F_CennikOfertowy", lista =>
            {
                Call(lista, "AddEdit", true);
                // "Dodaj" on the offers list opens the offer itself as another MDI child of the
                // main window.
                var oferta = lista.MdiParent.MdiChildren.Single(c => c.GetType().Name == "F_CennikOfertowy_Szcz");
                for (int i = 0; i < 5; i++) Application.DoEvents();
                Field<Control>(oferta, "tbIDOdbiorcy").Text = "960";
                Field<Control>(oferta, "tbNazwa").Text = "Oferta na śruby";
                if (nr != null) Field<Control>(oferta, "tbNr").Text = nr;
                // Saving the header opens the item dialog, which the `fill` action below fills
                // with 100 SRUBA at 12.5.
                Call(oferta, "SaveHdrData");
                blad = Blad(oferta, "tbNr");
            }, "F_CennikOfertowy_Szcz_Add", add =>
            {
                Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                Field<Control>(add, "tbIndeks").Text = "SRUBA";
                Field<Control>(add, "tbIlosc").Text = 100m.ToString();
                Field<Control>(add, "tbCena").Text = 12.5m.ToString();
                Call(add, "SaveData");
            });
            return (blad, boxes);
        }

        [Fact]
        public void Offers_AnOfferIsMadeForACustomerWithItsItemAndASecondWithTheSameNumberIsRefused()
        {
            // All offers are deleted, so the added offer is the only row.
            Sql("DELETE FROM tblCennikOfertowy");
            var (_, boxes) = NowaOferta();
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var oferta = CommonInfo.OpenSQLDataTable("SELECT ID, RokObr, Nr, IDOdbiorcy, Nazwa FROM tblCennikOfertowy").Rows.Cast<DataRow>().Single();
            Assert.Equal("R2026 960 Oferta na śruby", $"{oferta["RokObr"]} {oferta["IDOdbiorcy"]} {oferta["Nazwa"]}");
            string nr = (string)oferta["Nr"];
            // Only the prefix of the generated number is checked. The full number is then reused
            // to provoke the duplicate.
            Assert.StartsWith("OFC/001/", nr);
            var poz = CommonInfo.OpenSQLDataTable($"SELECT LP, Indeks, Ilosc, Cena, VAT FROM tblCennikOfertowySzcz WHERE ID_CennikOfertowy={oferta["ID"]}").Rows.Cast<DataRow>().Single();
            // The offer's single item: Lp 1, SRUBA, 100 at 12.5, with SRUBA's 23% rate.
            Assert.Equal(new object[] { 1, "SRUBA", 100m, 12.5m, "23" }, new object[] { Convert.ToInt32(poz["LP"]), poz["Indeks"], Convert.ToDecimal(poz["Ilosc"]), Convert.ToDecimal(poz["Cena"]), poz["VAT"] });

            // The same number again in the same fiscal year is refused on the number box, and no
            // second offer is saved.
            var (blad, refused) = NowaOferta(nr);
            Assert.Equal("W tym roku obrotowym istnieje już taki numer", blad);
            Assert.Contains(refused, b => b.Contains("Nie wszystkie pola"));
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblCennikOfertowy")));
        }

        [Fact]
        public void Offers_TheCurrencyPickedForAnOfferIsSavedWithIt()
        {
            Sql("DELETE FROM tblCennikOfertowy");
            Sql("INSERT INTO tslWaluta (IDWaluty, Nazwa, Pobierac) SELECT 'EUR', 'euro', 0 WHERE NOT EXISTS (SELECT 1 FROM tslWaluta WHERE IDWaluty='EUR')");
            var boxes = ZMenu("mnuKartoteki_Cennik_Ofertowanie_Click", "F_CennikOfertowy", lista =>
            {
                Call(lista, "AddEdit", true);
                var oferta = lista.MdiParent.MdiChildren.Single(c => c.GetType().Name == "F_CennikOfertowy_Szcz");
                for (int i = 0; i < 5; i++) Application.DoEvents();
                Field<Control>(oferta, "tbIDOdbiorcy").Text = "960";
                Field<Control>(oferta, "tbNazwa").Text = "Oferta w euro";
                // The currency picked in the combo must be stored with the offer. The item dialog
                // that follows is just cancelled.
                Field<ComboBox>(oferta, "cbWaluta").SelectedValue = "EUR";
                Call(oferta, "SaveHdrData");
            }, "F_CennikOfertowy_Szcz_Add", add => { });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Equal("EUR", CommonInfo.ReturnSingleValueFromSQL("SELECT IDWaluty FROM tblCennikOfertowy"));
        }

        /// <summary>The customers' list from the menu, its "Dodaj": the card filled with name, street, city and NIP and saved.</summary>
        static List<string> NowyKlient(string nazwa, string miasto, string nip) => ZMenu("mnuKartoteki_Klienci_Click", "F_Klienci",
            lista => Call(lista, "AddEdit", true), "F_Klienci_Add", add =>
            {
                // The card is filled field by field, including postcode and acronym, and saved
                // with SaveData(true).
                Field<Control>(add, "tbNazwaFirmy").Text = nazwa;
                Field<Control>(add, "tbUlica").Text = "Lipowa 3";
                Field<Control>(add, "tbKodPocztowy").Text = "30-001";
                Field<Control>(add, "tbMiasto").Text = miasto;
                Field<Control>(add, "tbNIP").Text = nip;
                Field<Control>(add, "tbAkronim").Text = "HURT";
                Call(add, "SaveData", true);
            }).Where(b => !b.StartsWith("Proszę czekać")).ToList(); // the list's progress window aside

        [Fact]
        public void Customers_ACustomerIsAddedFromTheListAndOneWithoutACityIsRefused()
        {
            // Every customer but 960 is deleted, since later tests rely on 960 staying.
            Sql("DELETE FROM tblKlienci WHERE IDOdbiorcy <> 960");
            // Country PL has to exist for the card's country.
            Sql("INSERT INTO tslKraje (IDKraju, Nazwa) SELECT 'PL', 'Polska' WHERE NOT EXISTS (SELECT 1 FROM tslKraje WHERE IDKraju='PL')");
            var boxes = NowyKlient("Hurtownia Lipowa", "Kraków", "526-000-12-46");
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = CommonInfo.OpenSQLDataTable("SELECT Nazwa_Firmy, Miasto, NIP_BEZ, Uzytkownik FROM tblKlienci WHERE IDOdbiorcy <> 960").Rows.Cast<DataRow>().Single();
            // NIP_BEZ holds the NIP without dashes: 526-000-12-46 becomes 5260001246.
            Assert.Equal("Hurtownia Lipowa Kraków 5260001246 admin", string.Join(" ", row.ItemArray));

            // A card with city "K" and no NIP is refused with "Nie wszystkie pola" and isn't
            // saved.
            boxes = NowyKlient("Hurtownia Bez Miasta", "K", string.Empty);
            Assert.Contains(boxes, b => b.Contains("Nie wszystkie pola"));
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblKlienci WHERE Nazwa_Firmy='Hurtownia Bez Miasta'")));
        }

        /// <summary>The items' list from the menu, its "Dodaj": the card filled with card file 1, index, name, assortment, unit, VAT and
        /// wKg as its "tj. w kg", and saved; gives the index box's error and the messages.</summary>
        internal static (string blad, List<string> boxes) NowyIndeks(string indeks, string nazwa, string wKg = "1")
        {
            string blad = null;
            var boxes = ZMenu("mnuKartoteki_Indeksy_KartOp_Click", "F_Indeksy", lista => Call(lista, "AddEdit", true), "F_Indeks_Add", add =>
            {
                // The item gets card file 1, the first assortment, unit szt and rate 8.
                Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                Field<Control>(add, "tbIndeks").Text = indeks;
                Field<Control>(add, "tbNazwa").Text = nazwa;
                Field<ComboBox>(add, "cbAsortyment").SelectedIndex = 0;
                Field<ComboBox>(add, "cbJM").SelectedValue = "szt";
                Field<ComboBox>(add, "cbVAT").SelectedValue = "8";
                Field<Control>(add, "tbJM_SP_Przelicznik").Text = wKg;
                var save = Field<Button>(add, "btnSave");
                // Activating the dialog and focusing Save before the click makes the focus leave
                // the last edited box, as a real click would.
                add.Activate();
                save.Focus(); // as a click moves the focus to the button
                Application.DoEvents();
                save.PerformClick();
                // The index box's error shows whether the index was refused.
                blad = Blad(add, "tbIndeks");
            }).Where(b => !b.StartsWith("Proszę czekać")).ToList();
            return (blad, boxes);
        }

        [Fact]
        public void Items_AnItemIsAddedWithItsUnitAndVatAndAnIndexAlreadyUsedIsRefused()
        {
            // Every item but SRUBA is deleted, so the new index is the only other item.
            Sql("DELETE FROM tblKartOp WHERE Indeks <> 'SRUBA'");
            // The assortment is added only when there is none, so index 0 of the combo is this one
            // on a fresh table.
            Sql("INSERT INTO tslAsortyment (Nazwa) SELECT 'Złączne' WHERE NOT EXISTS (SELECT 1 FROM tslAsortyment)");
            var (_, boxes) = NowyIndeks("NAKRETKA", "Nakrętka M8");
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = CommonInfo.OpenSQLDataTable("SELECT WK, Nazwa, JM, VAT, AsortymentNazwa, Uzytkownik FROM tblKartOp WHERE Indeks='NAKRETKA'").Rows.Cast<DataRow>().Single();
            Assert.Equal("1 Nakrętka M8 szt 8 Złączne admin", string.Join(" ", row.ItemArray));

            // SRUBA already exists, so the add is refused on the index box and the stored name
            // stays unchanged.
            var (blad, refused) = NowyIndeks("SRUBA", "Śruba M10");
            Assert.Equal("Taki indeks już istnieje", blad);
            Assert.Contains(refused, b => b.Contains("Nie wszystkie pola"));
            Assert.Equal("Śruba M8", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM tblKartOp WHERE Indeks='SRUBA'"));
        }

        /// <summary>The recipes' list from the menu, its "Dodaj": the recipe window (an MDI child) gets the product ZESTAW made
        /// naIlosc at a time and Zapisz. Gives the quantity's error and the messages.</summary>
        static (string blad, List<string> boxes) NowaReceptura(string naIlosc)
        {
            string blad = null;
            var boxes = ZMenu("mnuKartoteki_Receptury_Click", "F_Receptury", lista =>
            {
                Call(lista, "AddEdit", true, false);
                Application.DoEvents();
                // The recipe window opens as an MDI child, not as a modal dialog, so it is found
                // among the main window's children.
                var add = lista.MdiParent.MdiChildren.Single(c => c.GetType().Name == "F_Receptury_Add");
                Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                Field<Control>(add, "tbIndeks").Text = "ZESTAW";
                Field<Control>(add, "tbNaIlosc").Text = naIlosc;
                // The first header save opens the component dialog, which this helper just
                // cancels.
                Field<Button>(add, "btnSaveHdrData").PerformClick();
                blad = Blad(add, "tbNaIlosc");
            }, "F_Receptury_Add_Szcz", _ => { }).Where(b => !b.StartsWith("Proszę czekać")).ToList(); // a first save opens the item dialog
            return (blad, boxes);
        }

        [Fact]
        public void Recipes_ARecipeIsSavedForItsProductAndOneForNoQuantityIsRefused()
        {
            Sql("DELETE FROM tblRecepturySzcz");
            Sql("DELETE FROM tblReceptury");
            // The product ZESTAW is added once, so the recipe has an item to refer to.
            Sql("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'ZESTAW', 'Zestaw montażowy', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='ZESTAW')");
            var (_, boxes) = NowaReceptura("2");
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var naglowek = CommonInfo.OpenSQLDataTable("SELECT WK, Indeks, NaIlosc FROM tblReceptury").Rows.Cast<DataRow>().Single();
            // NaIlosc is formatted with 0.## so the stored decimal compares as "2".
            Assert.Equal("1 ZESTAW 2", $"{naglowek["WK"]} {naglowek["Indeks"]} {Convert.ToDecimal(naglowek["NaIlosc"]):0.##}");

            // A recipe for 0 is refused on its quantity box, and the count stays 1.
            var (blad, _) = NowaReceptura("0");
            Assert.StartsWith("Recepturę trzeba tworzyć", blad);
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblReceptury")));
        }

        [Fact]
        public void Recipes_AComponentIsSavedAndListedInTheRecipeAndOneOfNoQuantityIsRefused()
        {
            Sql("DELETE FROM tblRecepturySzcz");
            Sql("DELETE FROM tblReceptury");
            Sql("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'ZESTAW', 'Zestaw montażowy', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='ZESTAW')");
            // The first component gets 4 and passes; the second gets 0 and is refused. `n` steps
            // through them in the order the dialogs open.
            var ilosci = new[] { "4", "0" };
            var bledy = new List<string>();
            DataTable lista = null;
            int n = 0;
            var boxes = ZMenu("mnuKartoteki_Receptury_Click", "F_Receptury", recs =>
            {
                Call(recs, "AddEdit", true, false);
                Application.DoEvents();
                var add = recs.MdiParent.MdiChildren.Single(c => c.GetType().Name == "F_Receptury_Add");
                Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                Field<Control>(add, "tbIndeks").Text = "ZESTAW";
                Field<Control>(add, "tbNaIlosc").Text = "2";
                Field<Button>(add, "btnSaveHdrData").PerformClick();
                // The first dialog comes from the header save. Each further quantity needs its own
                // "Dodaj" on the recipe.
                foreach (var _ in ilosci.Skip(1)) Call(add, "AddEdit", true); // "Dodaj" of the recipe's items after the first, whose dialog the first save opens
                // The recipe's detail table is kept, so the lines it shows can be compared with
                // the saved rows.
                lista = Field<DataTable>(add, "dtDetail");
            }, "F_Receptury_Add_Szcz", szcz =>
            {
                Field<ComboBox>(szcz, "cbWK").SelectedValue = (short)1;
                Field<ComboBox>(szcz, "cbNrMag").SelectedValue = (short)1;
                Field<Control>(szcz, "tbIndeks").Text = "SRUBA";
                Field<Control>(szcz, "tbIlosc").Text = ilosci[n++];
                Call(szcz, "SaveData");
                bledy.Add(Blad(szcz, "tbIlosc"));
            }).Where(b => !b.StartsWith("Proszę czekać")).ToList();
            // Only the refusal of the second component shows a box.
            Assert.True(boxes.Count == 1 && boxes[0].Contains("Nie wszystkie pola"), string.Join("\n", boxes));
            Assert.Equal(new[] { "", "Ilość musi być więszka od zera, domyślnie 1" }, bledy);
            var poz = CommonInfo.OpenSQLDataTable("SELECT RS.Lp, RS.WK, RS.Indeks, RS.Ilosc, RS.Nr_Mag FROM tblRecepturySzcz RS JOIN tblReceptury RE ON RE.UID=RS.UID_MainTab WHERE RE.Indeks='ZESTAW'").Rows.Cast<DataRow>().Single();
            // The saved component: Lp 1, card file 1, SRUBA, 4, warehouse 1.
            Assert.Equal("1 1 SRUBA 4 1", $"{poz["Lp"]} {poz["WK"]} {poz["Indeks"]} {Convert.ToDecimal(poz["Ilosc"]):0.##} {poz["Nr_Mag"]}");
            Assert.Equal("SRUBA 4", string.Join(";", lista.Rows.Cast<DataRow>().Select(r => $"{r["Indeks"]} {Convert.ToDecimal(r["Ilosc"]):0.##}")));
        }

        [Fact]
        public void Recipes_ANewComponentWithAnLpAlreadyUsedInTheRecipeIsRefused()
        {
            Sql("DELETE FROM tblRecepturySzcz");
            Sql("DELETE FROM tblReceptury");
            Sql("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'ZESTAW', 'Zestaw montażowy', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='ZESTAW')");
            var bledy = new List<string>();
            int n = 0;
            var boxes = ZMenu("mnuKartoteki_Receptury_Click", "F_Receptury", recs =>
            {
                Call(recs, "AddEdit", true, false);
                Application.DoEvents();
                var add = recs.MdiParent.MdiChildren.Single(c => c.GetType().Name == "F_Receptury_Add");
                Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                Field<Control>(add, "tbIndeks").Text = "ZESTAW";
                Field<Control>(add, "tbNaIlosc").Text = "2";
                // The first save opens the first component's dialog, and that component gets Lp 1.
                Field<Button>(add, "btnSaveHdrData").PerformClick(); // the first component: Lp 1
                Call(add, "AddEdit", true); // the second, given Lp 1 as well
            }, "F_Receptury_Add_Szcz", szcz =>
            {
                Field<ComboBox>(szcz, "cbWK").SelectedValue = (short)1;
                Field<ComboBox>(szcz, "cbNrMag").SelectedValue = (short)1;
                Field<Control>(szcz, "tbIndeks").Text = "SRUBA";
                Field<Control>(szcz, "tbIlosc").Text = "4";
                // Only the second component has its Lp forced to 1, which is already used in this
                // recipe.
                if (n++ == 1) Field<Control>(szcz, "tbLP").Text = "1";
                Call(szcz, "SaveData");
                bledy.Add(Blad(szcz, "tbLP"));
            }).Where(b => !b.StartsWith("Proszę czekać")).ToList();
            Assert.True(boxes.Count == 1 && boxes[0].Contains("Nie wszystkie pola"), string.Join("\n", boxes));
            Assert.Equal(new[] { "", "Taki numer Lp przyporządkowno już innej pozycji" }, bledy);
            // Only the first component's line is saved.
            Assert.Equal("1", string.Join(";", CommonInfo.OpenSQLDataTable("SELECT Lp FROM tblRecepturySzcz").Rows.Cast<DataRow>().Select(r => $"{r["Lp"]}")));
        }

        /// <summary>The recurring items' list from the menu, its "Dodaj": customer, item SRUBA, 3 at 12, monthly from March, saved;
        /// gives the customer box's error and the messages.</summary>
        static (string blad, List<string> boxes) NowyIndeksCykliczny(string idOdbiorcy)
        {
            string blad = null;
            var boxes = ZMenu("mnuKartoteki_Indeksy_Cykliczne_Click", "F_IndeksyCykliczne", lista => Call(lista, "AddEdit", true, false), "F_IndeksyCykliczne_Add", add =>
            {
                Field<Control>(add, "tbIDOdbiorcy").Text = idOdbiorcy;
                Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                Field<Control>(add, "tbIndeks").Text = "SRUBA";
                Field<Control>(add, "tbIlosc").Text = "3";
                Field<Control>(add, "tbCena").Text = "12";
                // Cycle index 1 is picked from the combo, starting from the first day of March.
                Field<ComboBox>(add, "cbCyklicznosc").SelectedIndex = 1;
                Field<gnCommonControls.gnDateTimePicker>(add, "dtpDataOd").Value = new DateTime(2026, 3, 1);
                Call(add, "SaveData");
                blad = Blad(add, "tbIDOdbiorcy");
            }).Where(b => !b.StartsWith("Proszę czekać")).ToList();
            return (blad, boxes);
        }

        [Fact]
        public void RecurringItems_ACustomersItemIsAddedAndOneForAnUnknownCustomerIsRefused()
        {
            // All recurring items are deleted, so the added item is the only row.
            Sql("DELETE FROM tblKlienciStaleIndeksy");
            var (_, boxes) = NowyIndeksCykliczny("960");
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = CommonInfo.OpenSQLDataTable("SELECT IDOdbiorcy, WK, Indeks, Ilosc, Cena, Cykliczny, DataOd, Uzytkownik FROM tblKlienciStaleIndeksy").Rows.Cast<DataRow>().Single();
            Assert.Equal("960 1 SRUBA 3 12 admin", $"{row["IDOdbiorcy"]} {row["WK"]} {row["Indeks"]} {Convert.ToDecimal(row["Ilosc"]):0.##} {Convert.ToDecimal(row["Cena"]):0.##} {row["Uzytkownik"]}");
            Assert.Equal(new DateTime(2026, 3, 1), Convert.ToDateTime(row["DataOd"]).Date);
            // The Cykliczny flag must be set on the saved item.
            Assert.NotEqual(0, Convert.ToInt32(row["Cykliczny"]));

            // Customer 4711 does not exist, so the item is refused on the customer box and the
            // count stays at 1.
            var (blad, refused) = NowyIndeksCykliczny("4711");
            Assert.Equal("Błędny ID odbiorcy", blad);
            Assert.Contains(refused, b => b.Contains("Nie wszystkie pola"));
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblKlienciStaleIndeksy")));
        }
    }
}
