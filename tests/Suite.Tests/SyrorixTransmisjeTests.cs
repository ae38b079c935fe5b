/*
 * Integration tests that drive the SYRORIX transfer and import windows against a real database and
 * check what they book. Baza is the collection fixture: it rebuilds one database for the class and
 * fills the shared CommonInfo session before any test runs. Each test clears and seeds the tables
 * it reads with raw SQL, then opens a window. It sets the window's controls by name through the
 * shared helpers and invokes its click handlers. It then compares the message texts caught against
 * the vouchers written to fktDowodyKs and fktDowodyKsSzcz. Because every test shares that one
 * connection, the session statics and the forms' settings file, tests that change the session or
 * the settings put them back in finally.
 */
using System.CodeDom.Compiler;
using System.Data;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>010 SYRORIX: the import windows' plug-ins, registered in toolSysPlugIns and loaded with CommonInfo.LoadLibrary;
    /// a bank statement in MT940 through a transfer method made in F_ParBanki_Add, its payments linked in receivables (db/010_SYRORIX_nalzob.sql).</summary>
    [CollectionDefinition("SyrorixTr", DisableParallelization = true)]
    public class SyrorixTrCollection : ICollectionFixture<SyrorixTransmisjeTests.Baza>
    {
    }

    /// <summary>
    /// Every test of the class joins the SyrorixTr collection, so they share one Baza instance. The
    /// collection's DisableParallelization keeps them from running beside other collections, which
    /// would otherwise race on the static CommonInfo session and on open forms.
    /// </summary>
    [Collection("SyrorixTr")]
    public class SyrorixTransmisjeTests
    {
        /// <summary>A database of its own (syrorixtr; SyrorixJobsTests: syrorixjobs), made from db/*.sql, as the admin login, unit 1, period 202601.</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// xUnit builds the fixture through this parameterless constructor, which names the
            /// class's own database so its resets never touch another test class's data.
            /// </summary>
            public Baza() : this("syrorixtr") { }

            /// <summary>
            /// Takes the database name so another test class can build the same kind of fixture on
            /// a database of its own; the name feeds both the setup script's environment and the
            /// connection string.
            /// </summary>
            internal Baza(string db)
            {
                // Walks up from the test output folder until it reaches the folder holding
                // Suite.sln. If no ancestor holds it, dir becomes null and the next dir.FullName
                // throws NullReferenceException.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // Runs the database setup script through bash with --reset from the solution
                // folder. UseShellExecute must be false for the EnvironmentVariables set on the
                // next line to reach the child process.
                var psi = new System.Diagnostics.ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // The script reads the target database from SUITE_DB, so each fixture resets only
                // the database whose name it was given.
                psi.EnvironmentVariables["SUITE_DB"] = db;
                // Blocks until the script ends, so the connection opened below meets a fully
                // rebuilt database rather than one being recreated.
                using (var setup = System.Diagnostics.Process.Start(psi)) setup.WaitForExit();
                // Local server and a fixed login; only Initial Catalog changes between fixtures.
                CommonInfo.ConnectionString = $"Data Source=localhost;Initial Catalog={db};User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                // Session identity the windows read as their defaults: admin login, unit 1, period
                // "202601" and its year "2026". The plug-in test expects "admin" and this exact
                // connection string in the arguments a plug-in receives.
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = "202601";
                // The period test changes these two values and puts them back, because most tests
                // build their periods and vouchers for "202601" and "2026".
                CommonInfo.CurrentStringContext2 = "2026";
                // The forms' settings in a file of this class's own: test hosts of other classes write the shared one meanwhile.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), db + ".settings.xml");
            }

            /// <summary>
            /// Closes the shared connection once the whole collection is done; Conn may be null,
            /// for example when opening it failed.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// A plug-in of each kind the import windows load, built here as PlugIns/WtyczkaTest.dll beside the tests: the class each window
        /// looks for (F_ImportDok for trade XML, F_ImportDek and F_ImportDokDek for vouchers, F_ImportWB for bank statements), built with
        /// the arguments the window passes. Each writes its arguments into WtyczkaTest.xml beside itself, closes with OK and hands on that file.
        /// </summary>
        static string Wtyczka()
        {
            // The plug-in lives in a PlugIns folder beside the test assembly, with its XML output
            // beside it under the same base name.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlugIns");
            string dll = Path.Combine(dir, "WtyczkaTest.dll");
            // An assembly left by an earlier run is reused without compiling again, so an edit to
            // the source below only takes effect once WtyczkaTest.dll is deleted.
            if (File.Exists(dll))
                return dll;
            Directory.CreateDirectory(dir);
            // The base Wtyczka form writes one element into the dll path with its extension
            // changed to xml. The element records the concrete class name and the constructor
            // arguments joined by "|", escaped with SecurityElement.Escape. When shown, it sets
            // DialogResult to OK, which ends a modal ShowDialog at once. Both getters return that
            // file. The four subclasses only fix the constructor shapes: path, login and
            // connection; or path, login, unit, year and connection. Doubled quotes are the
            // verbatim string's escape for one quote.
            const string zrodlo = @"
using System; using System.IO; using System.Windows.Forms;
namespace SYRORIX_Plugins
{
    public class Wtyczka : Form
    {
        readonly string plik;
        protected Wtyczka(string sciezka, params object[] argumenty)
        {
            plik = Path.ChangeExtension(sciezka, ""xml"");
            File.WriteAllText(plik, ""<Wtyczka rodzaj=\"""" + GetType().Name + ""\"" argumenty=\"""" + System.Security.SecurityElement.Escape(string.Join(""|"", argumenty)) + ""\"" />"");
            Shown += (s, e) => DialogResult = DialogResult.OK;
        }
        public string GetPathToXML() { return plik; }
        public string GetPathToXMLDek() { return plik; }
    }
    public class F_ImportDok : Wtyczka { public F_ImportDok(string sciezka, string login, string polaczenie) : base(sciezka, login, polaczenie) { } }
    public class F_ImportWB : Wtyczka { public F_ImportWB(string sciezka, string login, string polaczenie) : base(sciezka, login, polaczenie) { } }
    public class F_ImportDek : Wtyczka { public F_ImportDek(string sciezka, string login, short jk, string rok, string polaczenie) : base(sciezka, login, jk, rok, polaczenie) { } }
    public class F_ImportDokDek : Wtyczka { public F_ImportDokDek(string sciezka, string login, short jk, string rok, string polaczenie) : base(sciezka, login, jk, rok, polaczenie) { } }
}";
            // Compiles against System.dll and System.Windows.Forms.dll only, which is all the
            // source uses, and writes the assembly straight to the dll path instead of loading it
            // in memory.
            var opcje = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll" }, dll);
            var wynik = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(opcje, zrodlo);
            // A compile error fails the test with every CompilerError joined into the failure
            // message, so the broken source line shows in the output.
            Assert.False(wynik.Errors.HasErrors, string.Join(Environment.NewLine, wynik.Errors.Cast<CompilerError>()));
            return dll;
        }

        /// <summary>Registers the plug-in WtyczkaTest (or one of a name no file holds) for the trade XML import, and voucher type FV.</summary>
        static void Rejestracja(string nazwa)
        {
            // Empties every registered plug-in and every voucher type, so the two rows inserted
            // next are the only items of cbWtyczka and cbTypD. That is why ImportZWtyczki can pick
            // both by index 0.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns; DELETE FROM fksTypyDow");
            // Registers nazwa as the plug-in's file name for module SYRORIX under the registration
            // key PlugIn_TransmisjeP88XML. A name no dll in PlugIns carries, such as WtyczkaBrak,
            // exercises the not-found path.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO toolSysPlugIns (NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES ('SYRORIX', '{nazwa}', 'Wtyczka testowa', 'PlugIn_TransmisjeP88XML')");
            // The voucher type FV that cbTypD will offer alone, since the line above removed all
            // others.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FV', 'Faktury sprzedaży')");
        }

        /// <summary>
        /// Opens F_TransObrotXML modally through Run and returns the message texts collected. The
        /// first step picks the plug-in source (cbSposob index 1), the only plug-in and the only
        /// voucher type, and presses save. The second step closes the window. It relies on
        /// Rejestracja having left exactly one plug-in and one type.
        /// </summary>
        static List<string> ImportZWtyczki(F_TransObrotXML f) => Run(f, "F_TransObrotXML", () => f.ShowDialog(),
            x =>
            {
                Field<ComboBox>(x, "cbSposob").SelectedIndex = 1;
                Field<ComboBox>(x, "cbWtyczka").SelectedIndex = 0;
                Field<ComboBox>(x, "cbTypD").SelectedIndex = 0;
                Invoke(x, "btnSave_Click");
                return true;
            },
            x => { x.Close(); return true; });

        [Fact]
        public void TradeImport_ThePlugInIsBuiltWithTheLoginAndConnectionAndItsFileIsRead()
        {
            // Wtyczka runs first so the dll exists on disk before the window looks for the
            // registered name.
            string dll = Wtyczka();
            Rejestracja("WtyczkaTest");
            // Unit 1, period "202601", year "2026", matching the session the fixture set.
            using var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026");
            var boxes = ImportZWtyczki(f);

            // The plug-in writes its argument record next to itself, so its path is the dll path
            // with an xml extension.
            string xml = Path.ChangeExtension(dll, "xml");
            // The window put the path returned by GetPathToXML into tbPlik, which shows it built
            // the plug-in and read its answer.
            Assert.Equal(xml, Field<TextBox>(f, "tbPlik").Text);
            // F_ImportDok is the class built for the trade import, and its arguments arrive in the
            // order login, then connection string. The fixture's "admin" and the session's
            // connection string prove the window passed the live session values.
            Assert.Contains("rodzaj=\"F_ImportDok\" argumenty=\"admin|" + CommonInfo.ConnectionString + "\"", File.ReadAllText(xml));
            // The plug-in's file is no trade file: the import says so and stops.
            Assert.Contains(boxes, b => b.Contains("To nie jest plik faktur"));
        }

        [Fact]
        public void TradeImport_APlugInNoFileHoldsIsNotLoaded()
        {
            // No WtyczkaTest.dll is needed here: the registered name matches no file in PlugIns.
            Rejestracja("WtyczkaBrak");
            using var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026");
            var boxes = ImportZWtyczki(f);

            // The window reports the missing plug-in and, as the next assert shows, leaves tbPlik
            // empty rather than reading anything.
            Assert.Contains(boxes, b => b.Contains("Nie znaleziono wtyczki"));
            Assert.Equal(string.Empty, Field<TextBox>(f, "tbPlik").Text);
        }

        [Fact]
        public void BankStatementMT940_AMethodWithTheDefaultMarkersReadsTheFileAndBooksEachOperation()
        {
            // All tests of the class share one database, so each clears the tables it reads. Only
            // unit 1's own banks are removed, which leaves other units' rows in place.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fksNumeracjaDow; DELETE FROM fktTransmisjaWyc_par; DELETE FROM fktTransmisjaWyc_alg; DELETE FROM fksBankiWlasne WHERE JK=1");
            // Periods and the voucher type are inserted only when missing, because other tests of
            // the class add the same rows and the tests may run in any order.
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='WB'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('WB', 'Wyciąg bankowy')");
            // Chart of accounts for the year: 130 bank, 201 customers, 402 services. Each
            // statement operation will pair one of these with the bank's own account 130.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '130', 'Bank', 0), (NEWID(), 1, '2026', '201', 'Odbiorcy', 0), (NEWID(), 1, '2026', '402', 'Usługi', 0)");
            // Own bank ID 90 of unit 1, kind 'R', booked on account 130. Its number is the one the
            // statement's :25: line carries, without spaces.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto, RK, KontoK) VALUES (90, 1, 'Bank', 'PL61 1090 1014 0000 0712 1981 2874', 'R', '130')");
            // Two statement rules of unit 1. Rule 1 (Typ 1) goes to 201 Ma with Oper1 'FV'; rule 2
            // (Typ 3) goes to 402 with no side given. By the entries asserted below, the incoming
            // payment naming an invoice lands on 201 Ma and the bank charge on 402 Wn.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransmisjaWyc_alg (JK, Lp, Typ, Konto, Strona, Oper1) VALUES (1, 1, 1, '201', 0, 'FV'), (1, 2, 3, '402', NULL, NULL)");
            // Invoice FV/7 of customer 7 in the books: the payment names the invoice (/INV/) and "Połączyć w należnościach" gives it its customer.
            var fv = Guid.NewGuid();
            // Account 201 is made a settlement account, so its entries carry an invoice and a
            // counterparty.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktPlanKont SET Rozrachunki=1 WHERE Konto='201'");
            // Batch 1 with invoice voucher FV7; the batch and the voucher reuse one Guid. Because
            // batch 1 now exists, the statement's voucher is expected in batch 2.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki (UID, NrPaczki, JK, OkrSpr) VALUES ('{fv}', 1, 1, '202601'); INSERT INTO fktDowodyKs (UID, UID_fktPaczki, JK, NrDow) VALUES ('{fv}', '{fv}', 1, 'FV7')");
            // The invoice's receivable entry: 201 Wn 100, customer 7, invoice 'FV/7', tied to
            // 201's chart row by the SELECT. The statement's payment finds its customer here.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, lp, Konto, Strona, Kwota, IDKontrahenta, Faktura) SELECT '{fv}', UID, 1, '201', 1, 100, 7, 'FV/7' FROM fktPlanKont WHERE Konto='201'");

            // The method, as a user makes it: type MT940 fills in the markers of the :86: field (";TYT.:" title, ";OD:" sender, ...).
            using (var m = new F_ParBanki_Add(1, -1))
                Run(m, "F_ParBanki_Add", () => m.ShowDialog(), x =>
                {
                    // F_ParBanki_Add(1, -1) makes a new transfer method of unit 1. The name and
                    // type are both MT940, and saving stores the method with the markers the type
                    // filled in.
                    Field<TextBox>(x, "tbNazwa").Text = "MT940";
                    Field<ComboBox>(x, "cbTyp").SelectedValue = "MT940";
                    Invoke(x, "btnSave_Click");
                    return true;
                });
            // The stored parameters must contain the title marker the :86: lines use. A missing
            // row gives null, turned into "" so the assert fails instead of throwing.
            Assert.Contains("TYT.:", CommonInfo.ReturnSingleValueFromSQL("SELECT Parametry FROM fktTransmisjaWyc_par WHERE Typ='MT940'") as string ?? "");

            // A Guid in the name keeps parallel or repeated runs from sharing one temporary file.
            var plik = Path.Combine(Path.GetTempPath(), $"wyciag-{Guid.NewGuid()}.sta");
            // The statement opens at 1000,00 credit (:60F:). It has two :61: operations, a credit
            // of 100,00 and a debit of 20,00, each followed by its :86: details. It closes at
            // 1080,00 = 1000 + 100 − 20 (:62F:). The first title carries /INV/FV/7, which names
            // the invoice seeded above.
            File.WriteAllLines(plik, new[] { ":20:260120", ":25:/PL61109010140000071219812874", ":28C:1/2026", ":60F:C260120PLN1000,00",
                ":61:2601200120CN100,00NTRFNONREF", ":86:020;TYT.:Zaplata /INV/FV/7;OD:Odbiorca", ":61:2601200120DN20,00FCHGNONREF", ":86:073;TYT.:Oplata za rachunek",
                ":62F:C260120PLN1080,00" });
            var boxes = new List<string>();
            // The boxes list collects every message text the window shows while the WatchBoxes
            // timer is alive. Disposing it at the end of the method stops the watching.
            using var timer = WatchBoxes(boxes);
            // Shown modeless rather than with ShowDialog, so the test can call its handlers
            // directly and then read the messages caught.
            var f = new F_TransBank(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // Index 0 picks reading from a file and WB the bank statement type. The three
                // check boxes are set explicitly so the run does not depend on earlier values.
                Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                Field<ComboBox>(f, "cbTypD").SelectedValue = "WB";
                Field<CheckBox>(f, "xPP").Checked = true;
                Field<CheckBox>(f, "xPPf").Checked = false;
                Field<CheckBox>(f, "x54").Checked = false;
                // A path with ".brak" added names no file. The exact single-message assert below
                // proves the run stopped at its field check without showing anything else.
                Field<TextBox>(f, "tbPlik").Text = plik + ".brak";
                Invoke(f, "btnSave1_Click");
                Assert.Equal(new[] { "Nie ustawiono prawidłowu wszystkich wymaganych pól" }, boxes);

                // With the real file the same handler reads the statement, books it and reports
                // voucher 01-WB-1 in batch 2, since the seeded invoice already holds batch 1.
                Field<TextBox>(f, "tbPlik").Text = plik;
                Invoke(f, "btnSave1_Click");
                Assert.Equal("Dow.ksiegowy: 01-WB-1  w paczce: 2", boxes.Last());
            }
            finally
            {
                // The form is closed and the temporary file deleted even when an assert above
                // failed, so later tests meet no open window.
                if (!f.IsDisposed) f.Close();
                File.Delete(plik);
            }
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, ds.Tresc, ds.Faktura, ds.IDKontrahenta FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = '01-WB-1' ORDER BY ds.lp");
            // Entries in line order: 201 Ma 100 then 130 Wn 100 for the payment, 402 Wn 20 then
            // 130 Ma 20 for the charge, so each operation books its rule side first and the bank's
            // account second. The "0.##" invariant format turns 100.00 into "100".
            Assert.Equal("201 0 100,130 1 100,402 1 20,130 0 20", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
            // The payment's first entry takes the :86: title as its text, the invoice number from
            // after /INV/, and customer 7 from the invoice's receivable entry. The statement
            // itself names no customer ID.
            Assert.Equal(("Zaplata /INV/FV/7", "FV/7", 7), ((string)dt.Rows[0]["Tresc"], (string)dt.Rows[0]["Faktura"], Convert.ToInt32(dt.Rows[0]["IDKontrahenta"])));
        }

        /// <summary>A statement closing with its balances :62F:, :64: and :65: books the same operations: the :64: tag after the
        /// closing balance adds no operation of its own.</summary>
        [Fact]
        public void BankStatementMT940_TheClosingBalanceTagsAddNoOperation()
        {
            // Same clearing as the previous statement test, so this test does not depend on which
            // one ran first.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fksNumeracjaDow; DELETE FROM fktTransmisjaWyc_par; DELETE FROM fktTransmisjaWyc_alg; DELETE FROM fksBankiWlasne WHERE JK=1");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='WB'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('WB', 'Wyciąg bankowy')");
            // Only the bank account and the services account exist; no settlement account is
            // needed since the statement has no payment naming an invoice.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '130', 'Bank', 0), (NEWID(), 1, '2026', '402', 'Usługi', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto, RK, KontoK) VALUES (90, 1, 'Bank', 'PL61 1090 1014 0000 0712 1981 2874', 'R', '130')");
            // A single Typ 3 rule on 402 with no side, which by the entries asserted below places
            // the one charge on 402 Wn.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransmisjaWyc_alg (JK, Lp, Typ, Konto, Strona, Oper1) VALUES (1, 1, 3, '402', NULL, NULL)");
            using (var m = new F_ParBanki_Add(1, -1))
                Run(m, "F_ParBanki_Add", () => m.ShowDialog(), x =>
                {
                    Field<TextBox>(x, "tbNazwa").Text = "MT940";
                    Field<ComboBox>(x, "cbTyp").SelectedValue = "MT940";
                    Invoke(x, "btnSave_Click");
                    return true;
                });

            var plik = Path.Combine(Path.GetTempPath(), $"wyciag-{Guid.NewGuid()}.sta");
            // Opening balance 1000,00, one debit of 20,00, closing 980,00 on :62F:. The same
            // balance is repeated on :64: (available) and :65: (forward), so only one :61:
            // operation exists.
            File.WriteAllLines(plik, new[] { ":20:260120", ":25:/PL61109010140000071219812874", ":28C:1/2026", ":60F:C260120PLN1000,00",
                ":61:2601200120DN20,00FCHGNONREF", ":86:073;TYT.:Oplata za rachunek",
                ":62F:C260120PLN980,00", ":64:C260120PLN980,00", ":65:C260121PLN980,00" });
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            // An operation the rules cannot place would open the completion window: it is noted and cancelled.
            using var uzup = new System.Windows.Forms.Timer { Interval = 200 };
            uzup.Tick += (s, e) =>
            {
                foreach (var u in Application.OpenForms.OfType<F_UzupBanki>().Where(u => u.Visible).ToList())
                {
                    boxes.Add(nameof(F_UzupBanki));
                    u.DialogResult = DialogResult.Cancel;
                }
            };
            // Started before the window opens, so a completion window appearing during the save is
            // caught.
            uzup.Start();
            var f = new F_TransBank(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                Field<ComboBox>(f, "cbTypD").SelectedValue = "WB";
                Field<CheckBox>(f, "xPP").Checked = true;
                Field<CheckBox>(f, "xPPf").Checked = false;
                Field<CheckBox>(f, "x54").Checked = false;
                Field<TextBox>(f, "tbPlik").Text = plik;
                Invoke(f, "btnSave1_Click");
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
                File.Delete(plik);
            }
            // Exactly one message: the voucher in batch 1 (no earlier batch exists here), with no
            // completion window and nothing else shown.
            Assert.Equal(new[] { "Dow.ksiegowy: 01-WB-1  w paczce: 1" }, boxes);
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = '01-WB-1' ORDER BY ds.lp");
            // One pair only: 402 Wn 20 and 130 Ma 20. Had :64: or :65: been read as an operation,
            // more entries would appear or the completion window would have been recorded.
            Assert.Equal("402 1 20,130 0 20", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
        }

        /// <summary>The cash module's approved report into the books (F_TransKasa, db/010_SYRORIX_transkasa.sql).</summary>
        [Fact]
        public void CashTransfer_WantsATillThenBooksEachPositionAgainstTheTillsAccountAndMarksItBooked()
        {
            // Clears the books and the cash module's tills, reports, documents and positions, so
            // only the report seeded below can be transferred.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM tslKasa; DELETE FROM tblKasaRap; DELETE FROM tblKasaDok; DELETE FROM tblKasaDokSzcz");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='KP'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('KP', 'Kasa')");
            // Account 100 for the till and 201 for the customer; the till's own entry goes to 100.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '100', 'Kasa', 0), (NEWID(), 1, '2026', '201', 'Odbiorcy', 0)");
            // Till 1 (account 100), its approved report RK/1 of 15 January: a payment in of 50 from a customer (201 Ma).
            Guid kasa = Guid.NewGuid(), rap = Guid.NewGuid(), dok = Guid.NewGuid();
            // Till number 1, whose account 100 the opposite entry takes.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tslKasa (UID, NrKasy, Nazwa, Konto) VALUES ('{kasa}', 1, 'Kasa główna', '100')");
            // Report RK/1 of till 1, approved (DataZatw set), with its range inside the dates
            // chosen in the window.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblKasaRap (UID, UID_Kasa, NrRap, DataOd, DataDo, DataZatw) VALUES ('{rap}', '{kasa}', 'RK/1', '20260115', '20260115', '20260115')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblKasaDok (UID, UID_KasaRap, lp, Symbol, NrDok, DataDok) VALUES ('{dok}', '{rap}', 1, 'KP', '1', '20260115')");
            // One position: 50 on 201 at side 0 (Ma), with invoice FV/1.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblKasaDokSzcz (UID_KasaDok, lp, Napis, Kwota, Konto, Strona, NrFakt) VALUES ('{dok}', 1, 'Wpłata za FV/1', 50, '201', 0, 'FV/1')");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_TransKasa(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                Field<ComboBox>(f, "cbTypD").SelectedValue = "KP";
                // No till selected: the handler must refuse with its own message and nothing more,
                // as the exact list assert checks.
                Field<ComboBox>(f, "cbKasa").SelectedItem = null;
                Field<CheckBox>(f, "chNal").Checked = false;
                Field<CheckBox>(f, "ch54").Checked = false;
                Invoke(f, "btnSave_Click");
                Assert.Equal(new[] { "Podaj z jakiej kasy transmisja ???" }, boxes);

                // The till combo's values are short, and a boxed int 1 does not equal a boxed
                // short 1, so the cast is needed for the selection to take.
                Field<ComboBox>(f, "cbKasa").SelectedValue = (short)1;
                // A range covering the whole period, so the report's date falls inside it.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataOd").Value = new DateTime(2026, 1, 1);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataDo").Value = new DateTime(2026, 1, 31);
                Invoke(f, "btnSave_Click");
                // One voucher, KP-1-1, in batch 1.
                Assert.Equal("Dow.ksiegowy: KP-1-1  w paczce: 1", boxes.Last());
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
            }
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, ds.UID_fktPlanKont FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = 'KP-1-1' ORDER BY ds.lp");
            // The position's own entry comes first (201 Ma 50), then the till's counter entry (100
            // Wn 50).
            Assert.Equal("201 0 50,100 1 50", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
            // Every entry is linked to its chart-of-accounts row.
            Assert.DoesNotContain(dt.Rows.Cast<DataRow>(), r => r["UID_fktPlanKont"] == DBNull.Value);
            // Every position of the till's documents now carries a non-zero FK mark, so a later
            // run would not take it again.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM tblKasaDokSzcz WHERE IsNull(FK,0) = 0"));
        }

        /// <summary>The suite's own cash reports (fktBankiWlasne_Rej of a desk, RK 'K') into the books (F_TransKasaBank).</summary>
        [Fact]
        public void CashDeskReports_WantADeskThenBookEachPositionAgainstTheDesksAccount()
        {
            // Clears unit 1's own banks together with their reports and report lines, so the desk
            // seeded below is the only one the window can list.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fksBankiWlasne WHERE JK=1; DELETE FROM fktBankiWlasne_RejSzcz; DELETE FROM fktBankiWlasne_Rej");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='KP'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('KP', 'Kasa')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '100', 'Kasa', 0), (NEWID(), 1, '2026', '402', 'Usługi', 0)");
            // An own bank of kind 'K' (a cash desk), ID 91, with no account number, booked on 100.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto, RK, KontoK) VALUES (91, 1, 'Kasa główna', '', 'K', '100')");
            // The desk's approved report RK/2 of 20 January: an expense of 30 for a service (402 Wn).
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktBankiWlasne_Rej (ID_fksBankiWlasne, RokObr, NrRej, DataOd, DataDo, DataZatw) VALUES (91, '2026', 'RK/2', '20260120', '20260120', '20260120')");
            // The line is tied to the report by selecting its ID. The table holds only the report
            // just inserted, so exactly one line is added: KW/1, side 1 (Wn) on 402, 30, described
            // 'Naprawa'.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktBankiWlasne_RejSzcz (ID_fktBankiWlasne_Rej, Lp, DataOp, DataDok, NrDokKas, Strona, Konto, Kwota, Opis) SELECT ID, 1, '20260120', '20260120', 'KW/1', 1, '402', 30, 'Naprawa' FROM fktBankiWlasne_Rej");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_TransKasaBank(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                Field<ComboBox>(f, "cbTypD").SelectedValue = "KP";
                // No desk selected: the window refuses with its message alone.
                Field<ComboBox>(f, "cbKasa").SelectedItem = null;
                Field<CheckBox>(f, "chNal").Checked = false;
                Field<CheckBox>(f, "ch54").Checked = false;
                Invoke(f, "btnSave_Click");
                Assert.Equal(new[] { "Podaj z jakiej kasy transmisja ???" }, boxes);

                // Here the desk combo takes the bank's ID 91 as a plain int, unlike the till
                // combo's short.
                Field<ComboBox>(f, "cbKasa").SelectedValue = 91;
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataOd").Value = new DateTime(2026, 1, 1);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataDo").Value = new DateTime(2026, 1, 31);
                Invoke(f, "btnSave_Click");
                Assert.Equal("Dow.ksiegowy: KP-1-1  w paczce: 1", boxes.Last());
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
            }
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, ds.Tresc FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = 'KP-1-1' ORDER BY ds.lp");
            // The line's own entry (402 Wn 30) then the desk's counter entry (100 Ma 30). Both
            // take the line's description as their text, so the format adds Tresc to each.
            Assert.Equal("402 1 30 Naprawa,100 0 30 Naprawa", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)} {r["Tresc"]}")));
            // Every report line is marked booked (FK non-zero) after the run.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fktBankiWlasne_RejSzcz WHERE IsNull(FK,0) = 0"));
        }

        /// <summary>A pay component of the payroll lists (part 014) into the books by its rule (F_TransPlaceSkl, db/010_SYRORIX_place.sql).</summary>
        [Fact]
        public void PayComponents_WantAVoucherTypeThenBookEachPersonsAmountAndTheirSumByTheRule()
        {
            // Employees are removed only by the two ETO numbers used here, so other tests' people
            // stay.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM kdsAlgorytmyTransSkl; DELETE FROM kdtListy_kwoty; DELETE FROM kdtListy_pozycje; DELETE FROM kdtListy_wykaz; DELETE FROM kdsSkladnikiPlac; DELETE FROM tblPracownicy WHERE NrEto IN (501, 502)");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='PK'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            // 404 takes each person's pay and 231 their sum.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '404', 'Wynagrodzenia', 0), (NEWID(), 1, '2026', '231', 'Rozrachunki z pracownikami', 0)");
            // Base pay (ZAS) of two people on list 1 of January, paid out on the 28th: each on 404 Wn, their sum on 231 Ma.
            Guid l = Guid.NewGuid(), p1 = Guid.NewGuid(), p2 = Guid.NewGuid();
            // The pay component ZAS the rule and the amounts refer to.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsSkladnikiPlac (JK, Symbol, Nazwa) VALUES (1, 'ZAS', 'Wynagrodzenie zasadnicze')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsAlgorytmyTransSkl (JK, Typ, Lp, Skladnik, Konto, Strona, Opis, KontoS, StronaS, OpisS) VALUES (1, 1, 1, 'ZAS', '404', 1, 'Płaca', '231', 0, 'Płace do wypłaty')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblPracownicy (UID, JK, NrEto, Nazwisko, Imie) VALUES ('{p1}', 1, 501, 'Nowak', 'Anna'), ('{p2}', 1, 502, 'Wrona', 'Jan')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_wykaz (UID, JK, Numer, Nazwa, Rok, Miesiac, DataWyplaty) VALUES ('{l}', 1, 1, 'Styczeń', 2026, 1, '20260128')");
            // Each list position reuses its employee's Guid as its own UID, so the amounts below
            // can key on the same value.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_pozycje (UID, UID_kdtListy_wykaz, UID_tblPracownicy) VALUES ('{p1}', '{l}', '{p1}'), ('{p2}', '{l}', '{p2}')");
            // Base pay of 3000 and 2500 for the two positions.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_kwoty (UID_kdtListy_pozycje, SkladnikPlac, Kwota) VALUES ('{p1}', 'ZAS', 3000), ('{p2}', 'ZAS', 2500)");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_TransPlaceSkl(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // The unit combo holds short values, hence the cast.
                Field<ComboBox>(f, "cbJedn").SelectedValue = (short)1;
                // Both SelectedItem and Text are cleared so no voucher type is left, which must
                // stop the run with "Podaj typ dowodów ???".
                Field<ComboBox>(f, "cbTypD").SelectedItem = null;
                Field<ComboBox>(f, "cbTypD").Text = string.Empty;
                // The list range runs from month 1 to month 1 of 2026; the pay-date range covers
                // the list's pay day in January.
                Field<TextBox>(f, "tbRod").Text = "2026";
                Field<TextBox>(f, "tbMod").Text = "1";
                Field<TextBox>(f, "tbRdo").Text = "2026";
                Field<TextBox>(f, "tbMdo").Text = "1";
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataWod").Value = new DateTime(2026, 1, 1);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataWdo").Value = new DateTime(2026, 1, 31);
                // chSuma on asks for the one summed counter entry the assert below expects.
                // chTylkoZatw off takes lists that carry no approval, as this one does.
                Field<CheckBox>(f, "chSuma").Checked = true;
                Field<CheckBox>(f, "chTylkoZatw").Checked = false;
                Field<CheckBox>(f, "x54").Checked = false;
                Invoke(f, "btnSave_Click");
                Assert.Equal(new[] { "Podaj typ dowodów ???" }, boxes);

                Field<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                Invoke(f, "btnSave_Click");
                // With type PK the same window books voucher PK-1-1 in batch 1.
                Assert.Equal("Dow.ksiegowy: PK-1-1  w paczce: 1", boxes.Last());
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
            }
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = 'PK-1-1' ORDER BY ds.lp");
            // One 404 Wn entry per person (3000, 2500), then one 231 Ma entry for their sum, 5500
            // = 3000 + 2500.
            Assert.Equal("404 1 3000,404 1 2500,231 0 5500", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
        }

        /// <summary>The same with the sum on a settlement account and an employee (ETO number) and a tax office entered: the sum's entry takes both.</summary>
        [Fact]
        public void PayComponents_TheSumOnASettlementAccountTakesTheEmployeeAndOfficeEntered()
        {
            // Unlike the previous test the pay components table is not cleared, and no component
            // row is inserted here.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM kdsAlgorytmyTransSkl; DELETE FROM kdtListy_kwoty; DELETE FROM kdtListy_pozycje; DELETE FROM kdtListy_wykaz; DELETE FROM tblPracownicy WHERE NrEto IN (501, 502)");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='PK'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            // Here 231 is a settlement account (Rozrachunki 1), which is what lets its sum entry
            // carry an employee and an office.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Rozrachunki) VALUES (NEWID(), 1, '2026', '404', 'Wynagrodzenia', 0, 0), (NEWID(), 1, '2026', '231', 'Rozrachunki z pracownikami', 0, 1)");
            Guid l = Guid.NewGuid(), p1 = Guid.NewGuid(), p2 = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsAlgorytmyTransSkl (JK, Typ, Lp, Skladnik, Konto, Strona, Opis, KontoS, StronaS, OpisS) VALUES (1, 1, 1, 'ZAS', '404', 1, 'Płaca', '231', 0, 'Płace do wypłaty')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblPracownicy (UID, JK, NrEto, Nazwisko, Imie) VALUES ('{p1}', 1, 501, 'Nowak', 'Anna'), ('{p2}', 1, 502, 'Wrona', 'Jan')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_wykaz (UID, JK, Numer, Nazwa, Rok, Miesiac, DataWyplaty) VALUES ('{l}', 1, 1, 'Styczeń', 2026, 1, '20260128')");
            // Only the first person is on the list; the second exists only as employee 502, the
            // ETO number typed below.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_pozycje (UID, UID_kdtListy_wykaz, UID_tblPracownicy) VALUES ('{p1}', '{l}', '{p1}')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_kwoty (UID_kdtListy_pozycje, SkladnikPlac, Kwota) VALUES ('{p1}', 'ZAS', 3000)");

            // Messages are still watched so none stays open, but their texts are not checked.
            using var timer = WatchBoxes(new List<string>());
            var f = new F_TransPlaceSkl(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                Field<ComboBox>(f, "cbJedn").SelectedValue = (short)1;
                Field<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                Field<TextBox>(f, "tbRod").Text = "2026";
                Field<TextBox>(f, "tbMod").Text = "1";
                Field<CheckBox>(f, "chSuma").Checked = true;
                Field<CheckBox>(f, "chTylkoZatw").Checked = false;
                Field<CheckBox>(f, "x54").Checked = false;
                // ETO 502 and office 3 are entered; the assert shows they go onto the sum's 231
                // entry, not onto the person's own 404 entry.
                Field<TextBox>(f, "tbEto").Text = "502";
                Field<TextBox>(f, "tbUrzad").Text = "3";
                Invoke(f, "btnSave_Click");
                Field<TextBox>(f, "tbEto").Text = Field<TextBox>(f, "tbUrzad").Text = string.Empty;
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
            }
            // No filter by voucher is needed: the books were emptied at the start and this run
            // writes the only entries.
            var dt = CommonInfo.OpenSQLDataTable("SELECT Konto, UID_tblPracownicy, IDUrzedu FROM fktDowodyKsSzcz ORDER BY lp");
            // First entry 404 with the listed person and no office (an empty third field, hence
            // the space before the comma). Second entry 231 with employee 502 and office 3.
            Assert.Equal($"404 {p1} ,231 {p2} 3", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r[0]} {r[1]} {r[2]}")));
        }

        /// <summary>The payroll distribution (F_TransPlaceRozdz, opened as mnuTrans_RozPlac_Click does; db/010_SYRORIX_place2.sql): an
        /// unapproved list is refused where only approved ones are wanted, then each rule's formula books per cost cell, summed.</summary>
        [Fact]
        public void PayrollDistribution_RefusesUnapprovedListsThenBooksEachRulesFormulaByCostCell()
        {
            // Employees are removed only by the two ETO numbers used here.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM kdsAlgorytmyRozdzielnika; DELETE FROM kdtListy_kwoty; DELETE FROM kdtListy_pozycje; DELETE FROM kdtListy_wykaz; DELETE FROM tblPracownicy WHERE NrEto IN (511, 512)");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='PK'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '404', 'Wynagrodzenia', 0), (NEWID(), 1, '2026', '405', 'Narzuty', 0), (NEWID(), 1, '2026', '231', 'Rozrachunki z pracownikami', 0)");
            // Version 1: all pay on 404 Wn and 231 Ma, a tenth of cell K1's base pay on 405 Wn; Nowak (K1) 3000 + 200, Wrona (K2) 2500.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsAlgorytmyRozdzielnika (JK, Typ, Lp, Komorka, Algorytm, Konto, Strona, Opis) VALUES (1, 1, 1, '', 'sklK(ZAS, ,)+sklK(PREM, ,)', '404', true, 'Płace %Mko/%Rko'), (1, 1, 2, 'K1', 'sklK(ZAS, ,1)*0.1', '405', true, 'Narzut'), (1, 1, 3, '', 'sklK(ZAS, ,)+sklK(PREM, ,)', '231', false, 'Do wypłaty')");
            Guid l = Guid.NewGuid(), p1 = Guid.NewGuid(), p2 = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblPracownicy (UID, JK, NrEto, Nazwisko, Imie, Komorka) VALUES ('{p1}', 1, 511, 'Nowak', 'Anna', 'K1'), ('{p2}', 1, 512, 'Wrona', 'Jan', 'K2')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_wykaz (UID, JK, Numer, Nazwa, Rok, Miesiac, DataWyplaty) VALUES ('{l}', 1, 1, 'Styczeń', 2026, 1, '20260128')");
            // Positions reuse their employee's Guid, as in the pay component tests.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_pozycje (UID, UID_kdtListy_wykaz, UID_tblPracownicy) VALUES ('{p1}', '{l}', '{p1}'), ('{p2}', '{l}', '{p2}')");
            // The first person has ZAS 3000 and PREM 200, the second ZAS 2500; these feed the
            // formulas above.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_kwoty (UID_kdtListy_pozycje, SkladnikPlac, Kwota) VALUES ('{p1}', 'ZAS', 3000), ('{p1}', 'PREM', 200), ('{p2}', 'ZAS', 2500)");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            // The window is given an MDI parent, as the menu opens it. Setting MdiParent to a form
            // that is not an MDI container throws, hence IsMdiContainer.
            var main = new Form { IsMdiContainer = true };
            // The unit comes from the session, converted to short as the constructor takes it.
            var f = new F_TransPlaceRozdz(Guid.Empty, Convert.ToInt16(CommonInfo.CurrentIDContext), String.Empty, String.Empty) { MdiParent = main };
            try
            {
                main.Show();
                f.Show();
                Application.DoEvents();
                Field<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                Field<TextBox>(f, "tbRod").Text = "2026";
                Field<TextBox>(f, "tbMod").Text = "1";
                Field<TextBox>(f, "tbRdo").Text = "2026";
                Field<TextBox>(f, "tbMdo").Text = "1";
                // Version "1" matches the rules' Typ 1 above.
                Field<TextBox>(f, "tbWersja").Text = "1";
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataWod").Value = new DateTime(2026, 1, 1);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataWdo").Value = new DateTime(2026, 1, 31);
                Field<CheckBox>(f, "chPodzial").Checked = true;
                Field<CheckBox>(f, "chSuma").Checked = true;
                Field<CheckBox>(f, "chBezZera").Checked = true;
                Field<CheckBox>(f, "x54").Checked = false;
                // Only approved lists wanted: the seeded list carries no approval, so the first
                // run finds nothing.
                Field<CheckBox>(f, "chTylkoZatw").Checked = true;
                Invoke(f, "btnSave_Click");
                Assert.Equal(new[] { "Brak danych do transmisji ???" }, boxes);
                // The refused run leaves no batch behind.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM fktPaczki"));

                // With unapproved lists allowed the same list is taken and booked into voucher
                // PK-1-1 of batch 1.
                Field<CheckBox>(f, "chTylkoZatw").Checked = false;
                Invoke(f, "btnSave_Click");
                Assert.Equal("Dow.ksiegowy: PK-1-1  w paczce: 1", boxes.Last());
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
                main.Close();
            }
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, ds.Tresc FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = 'PK-1-1' ORDER BY ds.lp");
            // Lines in rule order with their texts: 404 Wn 5700, 405 Wn 300, 231 Ma 5700.
            Assert.Equal("404 1 5700 Płace 1/2026,405 1 300 Narzut,231 0 5700 Do wypłaty", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)} {r["Tresc"]}")));
        }

        /// <summary>The books of a vouchers' entries file: no vouchers, batches or plan; the year 2026, its January and the voucher type
        /// PK; then the plan's accounts given (an SQL text).</summary>
        static void VoucherEntriesBooks(string planKont)
        {
            // Only the books and the chart are cleared; the periods and type PK are added when
            // missing, then the caller's chart SQL runs as given.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='PK'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            CommonInfo.ExecuteNonQuerySQL(planKont);
        }

        /// <summary>A file of the entries given, for January 2026, imported by ImportVoucherEntriesFile. Returns the boxes shown.</summary>
        static List<string> ImportVoucherEntries(params TorsaTec.P88XMLDekrety.P88XMLDekret[] dekrety)
        {
            // A unique temporary name per call.
            var plik = Path.Combine(Path.GetTempPath(), $"dekrety-{Guid.NewGuid()}.xml");
            // The file covers January 2026, the session's period.
            var xml = new TorsaTec.P88XMLDekrety { OkresOd = new DateTime(2026, 1, 1), OkresDo = new DateTime(2026, 1, 31) };
            xml.Dekrety.AddRange(dekrety);
            // Serialized with the project's XmlSerializer<T> straight into the file stream, which
            // closes before the import reads it.
            using (var w = File.Create(plik)) new XmlSerializer<TorsaTec.P88XMLDekrety>().Serialize(w, xml);
            // The file is deleted after the import returns.
            var boxes = ImportVoucherEntriesFile(plik);
            File.Delete(plik);
            return boxes;
        }

        /// <summary>The file imported through F_TransDekretyPodst as type PK into a new batch; the entries' log, which stays open over an
        /// error, is closed once it ends. Returns the boxes shown.</summary>
        static List<string> ImportVoucherEntriesFile(string plik)
        {
            // The entries' log stays open over an error until it is closed.
            using var log = new System.Windows.Forms.Timer { Interval = 200 };
            // Every 200 ms, any visible F_LogWindow whose last line contains "Koniec
            // przetwarzania" is closed. A log still being written stays open until its processing
            // has ended.
            log.Tick += (s, e) => Application.OpenForms.OfType<F_LogWindow>().Where(l => l.Visible && l.LogLines().LastOrDefault()?.Contains("Koniec przetwarzania") == true).ToList().ForEach(l => l.Close());
            // Started before the import, so a log opened during the save is closed as soon as it
            // ends.
            log.Start();
            List<string> boxes;
            // Run opens F_TransDekretyPodst modally. The first step reads from a file (index 0) as
            // type PK and saves; the second closes the window. The messages collected are
            // returned.
            using (var f = new F_TransDekretyPodst(Guid.Empty, -1, string.Empty, string.Empty))
                boxes = Run(f, "F_TransDekretyPodst", () => f.ShowDialog(), x =>
                {
                    Field<ComboBox>(x, "cbSposob").SelectedIndex = 0;
                    Field<ComboBox>(x, "cbTypD").SelectedValue = "PK";
                    Field<TextBox>(x, "tbPlik").Text = plik;
                    Invoke(x, "btnSave_Click");
                    return true;
                }, x => { x.Close(); return true; });
            return boxes;
        }

        /// <summary>A file of vouchers' entries (P88XML_DEKRETY) into one voucher (F_TransDekretyPodst).</summary>
        [Fact]
        public void VoucherEntriesFile_WantsTheFileThenBooksItsEntriesInOneVoucher()
        {
            // Both accounts are marked Wprow=1 in the same SQL text after they are inserted.
            VoucherEntriesBooks("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '402', 'Usługi', 0), (NEWID(), 1, '2026', '240', 'Rozrachunki', 0); UPDATE fktPlanKont SET Wprow=1");

            // The file is built here rather than through ImportVoucherEntries, because one open
            // window must receive two saves: first with no file, then with this one.
            var plik = Path.Combine(Path.GetTempPath(), $"dekrety-{Guid.NewGuid()}.xml");
            var xml = new TorsaTec.P88XMLDekrety { OkresOd = new DateTime(2026, 1, 1), OkresDo = new DateTime(2026, 1, 31) };
            xml.Dekrety.Add(new TorsaTec.P88XMLDekrety.P88XMLDekret { Lp = 1, Konto = "402", Strona = 1, Tresc = "Usługa", Kwota = 75m });
            xml.Dekrety.Add(new TorsaTec.P88XMLDekrety.P88XMLDekret { Lp = 2, Konto = "240", Strona = 0, Tresc = "Usługa", Kwota = 75m });
            using (var w = File.Create(plik)) new XmlSerializer<TorsaTec.P88XMLDekrety>().Serialize(w, xml);

            List<string> boxes;
            using (var f = new F_TransDekretyPodst(Guid.Empty, -1, string.Empty, string.Empty))
                boxes = Run(f, "F_TransDekretyPodst", () => f.ShowDialog(), x =>
                {
                    Field<ComboBox>(x, "cbSposob").SelectedIndex = 0;
                    Field<ComboBox>(x, "cbTypD").SelectedValue = "PK";
                    // An empty path must be refused with "Podaj plik do wczytania ???" before
                    // anything is read.
                    Field<TextBox>(x, "tbPlik").Text = string.Empty;
                    Invoke(x, "btnSave_Click");
                    return true;
                }, x =>
                {
                    // The second step gives the real file to the same window and saves again.
                    Field<TextBox>(x, "tbPlik").Text = plik;
                    Invoke(x, "btnSave_Click");
                    return true;
                }, x => { x.Close(); return true; });
            File.Delete(plik);
            Assert.Equal("Podaj plik do wczytania ???", boxes.First());
            Assert.Equal("Dow.ksiegowy: PK-1-1  w paczce: 1", boxes.Last());
            // Ordered by side, descending, so the Wn entry (1) comes first whatever line numbers
            // the import gave.
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = 'PK-1-1' ORDER BY ds.Strona DESC");
            // One voucher with 402 Wn 75 and 240 Ma 75, as in the file.
            Assert.Equal("402 1 75,240 0 75", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
        }

        /// <summary>The same file with an entry on an account the plan lacks: no voucher, and the import says so and drops its batch.</summary>
        [Fact]
        public void VoucherEntriesFile_AnEntryOnAnAccountNotInThePlanBooksNoVoucherAndSaysSo()
        {
            // Only 402 is in the plan, so the file's entry on 249 names an account the plan lacks.
            VoucherEntriesBooks("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Wprow) VALUES (NEWID(), 1, '2026', '402', 'Usługi', 0, 1)");

            var boxes = ImportVoucherEntries(
                new TorsaTec.P88XMLDekrety.P88XMLDekret { Lp = 1, Konto = "402", Strona = 1, Tresc = "Usługa", Kwota = 75m },
                new TorsaTec.P88XMLDekrety.P88XMLDekret { Lp = 2, Konto = "249", Strona = 0, Tresc = "Usługa", Kwota = 75m });
            // The last message says no voucher came into being.
            Assert.Equal("Nie powstał  dow.ksiegowy ???", boxes.Last());
            // The two counts summed must be zero: neither a voucher nor the batch opened for it
            // remains.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fktDowodyKs") + Count("SELECT COUNT(*) FROM fktPaczki"));
        }
        /// <summary>The same file with an entry in a currency at a rate not yet kept: the rate is stored and the entry books with it.</summary>
        [Fact]
        public void VoucherEntriesFile_AnEntryAtARateNotYetKeptStoresTheRateAndIsBooked()
        {
            // 240 is marked Waluta = 1, so its entry carries a currency amount and a rate.
            VoucherEntriesBooks("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Wprow) VALUES (NEWID(), 1, '2026', '402', 'Usługi', 0, 1), (NEWID(), 1, '2026', '240', 'Rozrachunki', 0, 1); UPDATE fktPlanKont SET Waluta = 1 WHERE Konto = '240'");
            // Removes the file's rate table if an earlier run kept it, so the import meets it as
            // not yet kept.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKursyWalut WHERE NrTabeli = '7/A/NBP/2026'");

            // The Wn entry of 430 on 402 balances the Ma entry of 430 on 240. That 430 is 100 EUR
            // at the rate 4.3 the file gives.
            var boxes = ImportVoucherEntries(
                new TorsaTec.P88XMLDekrety.P88XMLDekret { Lp = 1, Konto = "402", Strona = 1, Tresc = "Usługa", Kwota = 430m },
                new TorsaTec.P88XMLDekrety.P88XMLDekret { Lp = 2, Konto = "240", Strona = 0, Tresc = "Usługa", Kwota = 430m, KwotaW = 100m,
                    Waluta = "EUR", NrTabeli = "7/A/NBP/2026", DataTabeli = new DateTime(2026, 1, 12), Kurs = 4.3m });
            Assert.Equal("Dow.ksiegowy: PK-1-1  w paczce: 1", boxes.Last());
            // Exactly one entry points through WskWaluty at the newly stored rate row of that
            // table, with its currency amount 100.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM fktDowodyKsSzcz ds JOIN tslKursyWalut k ON k.ID = ds.WskWaluty WHERE k.NrTabeli = '7/A/NBP/2026' AND ds.KwotaW = 100"));
        }
        /// <summary>Find 59: the same file with the Ma entry on a settlement account needing a counterparty (kind 4), given by its ID:
        /// the entry is booked with that counterparty.</summary>
        [Fact]
        public void VoucherEntriesFile_AnEntryOnASettlementAccountIsBookedWithTheCounterpartyOfTheFile()
        {
            // 240 is a settlement account of kind 4, so its entry needs a counterparty and a
            // settlement register.
            VoucherEntriesBooks("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Wprow, Rozrachunki) VALUES (NEWID(), 1, '2026', '402', 'Usługi', 0, 1, 0), (NEWID(), 1, '2026', '240', 'Rozrachunki', 0, 1, 4)");
            // Keeps one register of kind 4: 'RP', marked default.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksWykazROR WHERE Rozrachunki = 4");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksWykazROR (ROR, Rozrachunki, Nazwa, Domyslne) VALUES ('RP', 4, 'Rozrachunki pozostałe', 1); INSERT INTO tblKlienci (Nazwa_Firmy) VALUES ('Dostawca usług')");
            // Count returns the scalar as an int, here the highest customer ID, which is the
            // customer just added.
            int kontrahent = Count("SELECT MAX(IDOdbiorcy) FROM tblKlienci");

            var boxes = ImportVoucherEntries(
                new TorsaTec.P88XMLDekrety.P88XMLDekret { Lp = 1, Konto = "402", Strona = 1, Tresc = "Usługa", Kwota = 75m },
                new TorsaTec.P88XMLDekrety.P88XMLDekret { Lp = 2, Konto = "240", Strona = 0, Tresc = "Usługa", Kwota = 75m, Faktura = "FZ/7/2026", Kontrahent = kontrahent });
            Assert.Equal("Dow.ksiegowy: PK-1-1  w paczce: 1", boxes.Last());
            // The entry with that invoice carries the file's customer and register RP, the default
            // register of kind 4.
            Assert.Equal(kontrahent, Count("SELECT IDKontrahenta FROM fktDowodyKsSzcz WHERE Faktura = 'FZ/7/2026' AND ROR = 'RP'"));
        }
        /// <summary>Find 91: a file that is no XML, a path with no file and a file of another form (its entries good): the import says
        /// so once and stops there: no voucher, no batch (the vouchers are numbered in their batch).</summary>
        [Fact]
        public void VoucherEntriesFile_AFileNotReadOrOfAnotherFormIsSaidOnceAndBooksNothing()
        {
            VoucherEntriesBooks("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd, Wprow) VALUES (NEWID(), 1, '2026', '402', 'Usługi', 0, 1), (NEWID(), 1, '2026', '240', 'Rozrachunki', 0, 1)");
            // The file broken on purpose: it starts the root and the list but never closes them,
            // so it is not well-formed XML.
            var zly = Path.Combine(Path.GetTempPath(), $"dekrety-{Guid.NewGuid()}.xml");
            File.WriteAllText(zly, "<P88XMLDekrety><Dekrety>");
            // ChangeExtension(zly, "inny.xml") replaces ".xml" with ".inny.xml", giving a second
            // file beside the first.
            var inny = Path.ChangeExtension(zly, "inny.xml");
            var xml = new TorsaTec.P88XMLDekrety { OkresOd = new DateTime(2026, 1, 1), OkresDo = new DateTime(2026, 1, 31) };
            // A voucher-entries file in every other respect, but its form code says it is a
            // documents file.
            xml._kodFormularza.KodSystemowy = "P88XML_DOKUMENTY";
            xml.Dekrety.Add(new TorsaTec.P88XMLDekrety.P88XMLDekret { Lp = 1, Konto = "402", Strona = 1, Tresc = "Usługa", Kwota = 75m });
            xml.Dekrety.Add(new TorsaTec.P88XMLDekrety.P88XMLDekret { Lp = 2, Konto = "240", Strona = 0, Tresc = "Usługa", Kwota = 75m });
            using (var w = File.Create(inny)) new XmlSerializer<TorsaTec.P88XMLDekrety>().Serialize(w, xml);

            // Assert.Single checks the broken file gives one message only, starting "Bład w pliku
            // XML: ".
            Assert.StartsWith("Bład w pliku XML: ", Assert.Single(ImportVoucherEntriesFile(zly)));
            // A path that was never written gives the same single message.
            Assert.StartsWith("Bład w pliku XML: ", Assert.Single(ImportVoucherEntriesFile(Path.ChangeExtension(zly, "brak.xml"))));
            // The well-formed file of the other form code gives the form-type message, alone.
            Assert.Equal(new[] { "Błedny typ formularza wczytania dekretów" }, ImportVoucherEntriesFile(inny));
            File.Delete(zly);
            File.Delete(inny);
            // None of the three runs left a voucher or a batch.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fktDowodyKs") + Count("SELECT COUNT(*) FROM fktPaczki"));
        }
        /// <summary>A month's depreciation of the fixed-asset cards (part 015) into the books by their posting scheme (F_TransSTW;
        /// st_TransFK mode 1 and fk_TransSTW_zapDok in db/015_TELDARO.sql).</summary>
        [Fact]
        public void FixedAssets_WantAPeriodThenBookTheMonthsDepreciationByTheCardsScheme()
        {
            // Clears the books and the fixed-asset accruals, cards and posting schemes.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM stwNaliczenia; DELETE FROM stwKartoteka; DELETE FROM stw_slSKk; DELETE FROM stw_slSK");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='PK'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            // 401 takes the depreciation and 071 the write-down.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '401', 'Amortyzacja', 0), (NEWID(), 1, '2026', '071', 'Umorzenie', 0)");
            // Card ST/1 of unit 1 on scheme "Maszyny" (401 Wn depreciation, 071 Ma write-down), 120 of it in January 2026.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slSK (JK, Nazwa) VALUES (1, 'Maszyny')");
            // The scheme's number comes from the table, read back as its highest SK for unit 1
            // after the insert.
            var sk = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(SK) FROM stw_slSK WHERE JK=1"));
            // The scheme's two lines: 401 on the Wn side with algorithm 'A', and 071 on the Ma
            // side with algorithm 'U'. Matching the comment above, these take the depreciation and
            // the write-down.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_slSKk (SK, Lp, Konto, Strona, Alg, Tresc, tOE) VALUES ({sk}, 1, '401', 'Wn', 'A', 'Amortyzacja', 0), ({sk}, 2, '071', 'Ma', 'U', 'Umorzenie', 0)");
            var karta = Guid.NewGuid();
            // Card ST/1 of unit 1 on that scheme, value 1440.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwKartoteka (UID, JK, Rodzaj, NrKolejny, Numer, Nazwa, DataPrzychodu, WartInwUm, SK) VALUES ('{karta}', 1, '491', 1, 'ST/1', 'Ploter', '20250115', 1440, {sk})");
            // The January 2026 accrual of the card: 120 written down and 120 depreciated, the
            // amounts the voucher must show.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwNaliczenia (UID, UID_stwKartoteka, Rok, Miesiac, Umorzenie, Amortyzacja) VALUES (NEWID(), '{karta}', 2026, 1, 120, 120)");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_TransSTW(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                Field<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                Field<CheckBox>(f, "x54").Checked = false;
                // An empty month and year must stop the run with "Podaj okresu transmisji ???".
                Field<TextBox>(f, "tbMod").Text = string.Empty;
                Field<TextBox>(f, "tbRod").Text = string.Empty;
                Invoke(f, "btnSaveZ_Click");
                Assert.Equal(new[] { "Podaj okresu transmisji ???" }, boxes);

                // Month 1 of 2026, the accrual's period.
                Field<TextBox>(f, "tbMod").Text = "1";
                Field<TextBox>(f, "tbRod").Text = "2026";
                Invoke(f, "btnSaveZ_Click");
                Assert.Equal("Dow.ksiegowy: PK-1-1  w paczce: 1", boxes.Last());
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
            }
            // Filtered on type PK as well as the number.
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = 'PK-1-1' AND d.Typ = 'PK' ORDER BY ds.lp");
            // 401 Wn 120, then 071 Ma 120.
            Assert.Equal("401 1 120,071 0 120", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
        }
        /// <summary>The trade module's approved sales invoices (parts 013/018) into the books by the invoice rules (F_TransObrot,
        /// db/010_SYRORIX_transobrot.sql); an invoice transferred once is left out of the next run.</summary>
        [Fact]
        public void TradeTransfer_WantsAVoucherTypeThenBooksEachInvoiceByTheRulesOnce()
        {
            // Clears the books, the trade rules and the transfer records, and the sales documents,
            // then recreates warehouse 91.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fktTransObrot_alg; DELETE FROM fktTransObrot_wykS; DELETE FROM fktTransObrot_wyk; DELETE FROM tblDokSprzSzcz; DELETE FROM tblDokSprz; DELETE FROM tslMagazyn WHERE Nr_Mag=91");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='FS'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FS', 'Faktury sprzedaży')");
            // 201 is a settlement account, so the gross entry carries the invoice and the
            // customer.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '201', 'Odbiorcy', 0), (NEWID(), 1, '2026', '730', 'Sprzedaż', 0), (NEWID(), 1, '2026', '222', 'VAT należny', 0); UPDATE fktPlanKont SET Rozrachunki=1 WHERE Konto='201'");
            // Rules: gross (3) on 201 Wn, net (1) on 730 Ma, VAT (2) on 222 Ma; invoice FVA 1/2026 of warehouse 91: 2 x 50 at 23%.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransObrot_alg (JK, Typ, Lp, Lp1, Konto, Strona, Algorytm) VALUES (1, 3, 1, 1, '201', 1, '3'), (1, 3, 2, 1, '730', 0, '1'), (1, 3, 3, 1, '222', 0, '2')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa, JK) VALUES (91, 'Sklep', 1)");
            // An approved invoice (Zatw 1) of warehouse 91 whose payer and recipient are both
            // customer 7.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokSprz (RokObr, Nr_Mag, Typ, NrDokum, DataWystawienia, DataDostawy, IDPlatnika, IDOdbiorcy, TerminZaplaty, SposobZaplaty, Zatw) VALUES ('2026', 91, 'FVA', 'FVA 1/2026', '20260115', '20260115', 7, 7, '20260129', 'przelew', 1)");
            // One line of 2 at 50 with VAT 23: net 100, VAT 23, gross 123.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokSprzSzcz (ID_DokSprz, LP, WK, Indeks, Ilosc, Cena, VAT) SELECT ID, 1, 1, 'T1', 2, 50, '23' FROM tblDokSprz WHERE NrDokum='FVA 1/2026'");

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            // Declared outside the loop so finally can close whichever window is open.
            F_TransObrot f = null;
            try
            {
                // Two runs: the first books the invoice, and the second must find it already
                // transferred.
                for (int proba = 0; proba < 2; proba++)
                {
                    f = new F_TransObrot(Guid.Empty, -1, string.Empty, string.Empty);
                    f.Show();
                    Application.DoEvents();
                    // The run transfers invoices, from warehouse 91, whose combo values are short.
                    Field<ComboBox>(f, "cbCo").Text = "FAKTURY";
                    Field<ComboBox>(f, "cbMag").SelectedValue = (short)91;
                    Field<CheckBox>(f, "xPP").Checked = false;
                    Field<CheckBox>(f, "x54").Checked = false;
                    Field<CheckBox>(f, "xMagOs").Checked = false;
                    if (proba == 0)
                    {
                        // Only the first run checks the refusal without a voucher type, and the
                        // message list must hold it alone.
                        Field<ComboBox>(f, "cbTypD").SelectedItem = null;
                        Field<ComboBox>(f, "cbTypD").Text = string.Empty;
                        Invoke(f, "btnSave_Click");
                        Assert.Equal(new[] { "Podaj typ dowodów ???" }, boxes);
                    }
                    Field<ComboBox>(f, "cbTypD").SelectedValue = "FS";
                    Invoke(f, "btnSave_Click");
                    // The window is closed before the check. A print preview the run may leave
                    // open is closed too, so it does not hang over the next run.
                    f.Close();
                    CommonInfo.FindFormOpen("F_PrintFR")?.Close();
                    // Checked after each run: after the second, the same single voucher FS-1-1
                    // must still hold the same three entries.
                    var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, ds.Faktura, ds.IDKontrahenta FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID WHERE d.NrDow = 'FS-1-1' ORDER BY ds.lp");
                    // 201 Wn 123, 730 Ma 100, 222 Ma 23.
                    Assert.Equal("201 1 123,730 0 100,222 0 23", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
                    // The gross entry carries the invoice number and customer 7.
                    Assert.Equal(("FVA 1/2026", 7), ((string)dt.Rows[0]["Faktura"], Convert.ToInt32(dt.Rows[0]["IDKontrahenta"])));
                }
                // The second run finds the invoice transferred and books nothing more.
                Assert.Equal("Brak danych do transmisji ???", boxes.Last());
                // Still one voucher after both runs.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM fktDowodyKs"));
            }
            finally
            {
                // The print preview is closed again in case an assert stopped the loop early.
                if (f != null && !f.IsDisposed) f.Close();
                CommonInfo.FindFormOpen("F_PrintFR")?.Close();
            }
        }
        /// <summary>The trade module's approved warehouse documents into the books by the document rules (Typ 4; F_TransObrot "DOKUMENTY",
        /// db/010_SYRORIX_transobrot2.sql): the rules of warehouse 92 copied to warehouse 93 with the rule form's copy dialog, then each
        /// warehouse's document booked by its own rules, once; the copy wants a source first.</summary>
        [Fact]
        public void WarehouseDocumentsTransfer_BooksEachDocumentByItsWarehousesRulesOnce()
        {
            // Clears warehouses 92 and 93 with their sales and warehouse documents and every trade
            // rule.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fktTransObrot_alg; DELETE FROM fktTransObrot_wykS; DELETE FROM fktTransObrot_wyk; DELETE FROM tblDokSprzSzcz; DELETE FROM tblDokSprz; DELETE FROM tblDokMagSzcz; DELETE FROM tblDokMag; DELETE FROM tslMagazyn WHERE Nr_Mag IN (92, 93)");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='PW'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PW', 'Dokumenty magazynowe')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '330', 'Towary', 0), (NEWID(), 1, '2026', '300', 'Rozliczenie zakupu', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa, JK) VALUES (92, 'Hurt', 1), (93, 'Detal', 1)");
            // Both warehouses use document code 1, PZ, so a rule set copied between them fits the
            // same documents.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa) VALUES (92, 1, 'PZ', 'Przyjęcie'), (93, 1, 'PZ', 'Przyjęcie')");
            // Rules of warehouse 92, code 1: record value (1) on 330 Wn, document value (2) on 300 Ma.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransObrot_alg (JK, Typ, NrMag, KodDok, Lp, Lp1, Konto, Strona, Algorytm) VALUES (1, 4, '92', 1, 1, 1, '330', 1, '1'), (1, 4, '92', 1, 1, 2, '300', 0, '2')");
            // One approved PZ in each warehouse with one line of 3 at record price 10 and document
            // price 12: record value 30, document value 36.
            foreach (var (mag, nr) in new[] { (92, "PZ 1/92"), (93, "PZ 1/93") })
            {
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, DataWystawienia, Zatw) VALUES ({mag}, 1, '{nr}', '20260112', 1)");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, CenaEwid, CenaDok) SELECT ID, 1, 1, 'T1', 3, 10, 12 FROM tblDokMag WHERE NrDokum='{nr}'");
            }

            List<string> boxes;
            F_TransObrot f = null;
            try
            {
                // The copy dialog, opened on warehouse 92 and rule type 4.
                using (var k = new F_TransObrotAlg_AddK(1, 92, 1, string.Empty, 4))
                {
                    boxes = Run(k, "F_TransObrotAlg_AddK", () => k.ShowDialog(),
                        x =>
                        {
                            // Source warehouse and source type are cleared, so the first save must
                            // be refused with "Nie wszystkie pola zostały prawidłowo wypełnione".
                            Field<ComboBox>(x, "cbMagS").SelectedItem = null;
                            Field<ComboBox>(x, "cbMagS").Text = string.Empty;
                            Field<ComboBox>(x, "cbTypS").SelectedItem = null;
                            Field<ComboBox>(x, "cbTypS").Text = string.Empty;
                            Invoke(x, "btnSave_Click");
                            return true;
                        },
                        x =>
                        {
                            // The dialog's Shown handler is run again before the valid attempt.
                            // The copy then takes warehouse 92's rules to warehouse 93, numbered
                            // from tbLp.
                            Invoke(x, "F_TransObrotAlg_AddK_Shown");
                            Field<ComboBox>(x, "cbMagD").SelectedValue = (short)93;
                            Field<Control>(x, "tbLp").Text = "10";
                            Invoke(x, "btnSave_Click");
                            return true;
                        });
                    // Only the refusal was shown; the valid save closed the dialog with OK.
                    Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
                    Assert.Equal(DialogResult.OK, k.DialogResult);
                }
                // Warehouse 93 now holds the two rules, each with Lp 11, as "Lp Konto Algorytm":
                // 330 with algorithm 1 and 300 with algorithm 2.
                Assert.Equal("11 330 1,11 300 2", string.Join(",", CommonInfo.OpenSQLDataTable("SELECT Lp, Lp1, Konto, Algorytm FROM fktTransObrot_alg WHERE NrMag='93' AND KodDok=1 ORDER BY Lp1").Rows.Cast<DataRow>().Select(r => $"{r["Lp"]} {r["Konto"]} {r["Algorytm"]}")));
                // The copy on warehouse 93 books its document with the document value (36) on 330: one rule changed to 2.
                CommonInfo.ExecuteNonQuerySQL("UPDATE fktTransObrot_alg SET Algorytm='2' WHERE NrMag='93' AND Konto='330'");

                // A fresh list for the transfer runs, so the copy dialog's message does not count.
                using var timer = WatchBoxes(boxes = new List<string>());
                // The print below looks for its templates under the module name; finally sets it
                // back to empty.
                CommonInfo.ModuleName = "SYRORIX";
                for (int proba = 0; proba < 2; proba++)
                {
                    f = new F_TransObrot(Guid.Empty, -1, string.Empty, string.Empty);
                    f.Show();
                    Application.DoEvents();
                    Field<ComboBox>(f, "cbCo").Text = "DOKUMENTY";
                    // Every warehouse: the form opens on the one it was last closed with.
                    Field<ComboBox>(f, "cbMag").SelectedItem = null;
                    Field<ComboBox>(f, "cbMag").Text = string.Empty;
                    Field<CheckBox>(f, "xPP").Checked = false;
                    Field<CheckBox>(f, "x54").Checked = false;
                    Field<CheckBox>(f, "xMagOs").Checked = false;
                    // PW is the voucher type of warehouse documents.
                    Field<ComboBox>(f, "cbTypD").SelectedValue = "PW";
                    Invoke(f, "btnSave_Click");
                    f.Close();
                    // The first run's print (its templates in the folder of the module that the program's start names) lists the documents it took.
                    if (proba == 0)
                        Assert.Equal(new[] { "92 PZ 1/92", "93 PZ 1/93" }, SyrorixWydrukiTests.Wiersze(SharedFormsTests.PdfFromMenu(typeof(F_TransObrot).Assembly, () => { },
                            Path.Combine(Path.GetTempPath(), "syrorixtr_dokumenty.pdf"), boxes), boxes).Select(r => r["NrMag"] + " " + r["Faktura"]));
                    CommonInfo.FindFormOpen("F_PrintFR")?.Close();
                }
                var dt = CommonInfo.OpenSQLDataTable("SELECT d.NrDow, ds.Konto, ds.Strona, ds.Kwota, ds.Tresc FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID ORDER BY d.NrDow, ds.lp");
                // PW-1-1 from warehouse 92's rules (330 Wn 30, 300 Ma 36) and PW-1-2 from 93's
                // changed rules (330 Wn 36, 300 Ma 36), one voucher per document.
                Assert.Equal("PW-1-1 330 1 30,PW-1-1 300 0 36,PW-1-2 330 1 36,PW-1-2 300 0 36", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["NrDow"]} {r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
                // An entry's text names its document: "Dokument PZ 1/92".
                Assert.Equal("Dokument PZ 1/92", dt.Rows[0]["Tresc"]);
                // The second run finds both documents transferred.
                Assert.Equal(new[] { "Brak danych do transmisji ???" }, boxes);
            }
            finally
            {
                // The module name goes back to empty even on a failure, since other tests read
                // CommonInfo.ModuleName.
                CommonInfo.ModuleName = string.Empty;
                if (f != null && !f.IsDisposed) f.Close();
                CommonInfo.FindFormOpen("F_PrintFR")?.Close();
            }
        }

        /// <summary>The smallest trade file F_TransObrotXML's reader takes (root P88XMLFaktury, form P88XML_FAK version 1-3): invoice
        /// FVA 7/2026 of warehouse 94, net 100 and VAT 23 at 23%, with no counterparty ID (so no counterparty is looked up).</summary>
        static string PlikFaktur(string wersja)
        {
            // A fixed name, overwritten by each call. The form version is the argument, so one
            // helper makes both accepted and refused files.
            string plik = Path.Combine(Path.GetTempPath(), "syrorixtr_faktury.xml");
            File.WriteAllText(plik, $@"<P88XMLFaktury><KodFormularza Wersja=""{wersja}"" KodSystemowy=""P88XML_FAK"" /><Faktury><Faktura>
<NrMag>94</NrMag><Typ>FVA</Typ><NrDokumentu>FVA 7/2026</NrDokumentu><DataWystawienia>2026-01-15</DataWystawienia>
<DataDostawy>2026-01-15</DataDostawy><PodliczeniaVAT><PodliczenieVAT><Netto>100.00</Netto><Vat>23.00</Vat><StawkaVAT>23</StawkaVAT>
</PodliczenieVAT></PodliczeniaVAT></Faktura></Faktury></P88XMLFaktury>");
            return plik;
        }

        /// <summary>
        /// Run opens F_TransObrotXML modally. The first step reads the given file from the optional
        /// warehouse typed in tbMag. It clears the batch combo, turns the three check boxes off,
        /// picks type FX, saves and closes any print preview. The second step closes the window and
        /// resets its stored file and warehouse.
        /// </summary>
        static List<string> ImportZPliku(F_TransObrotXML f, string plik, string mag = "") => Run(f, "F_TransObrotXML", () => f.ShowDialog(),
            x =>
            {
                Field<ComboBox>(x, "cbSposob").SelectedIndex = 0;
                Field<TextBox>(x, "tbPlik").Text = plik;
                Field<TextBox>(x, "tbMag").Text = mag;
                // With no batch chosen, the import opens a new batch, which the batch count
                // asserts rely on.
                Field<ComboBox>(x, "cbPaczki").SelectedItem = null;
                Field<ComboBox>(x, "cbPaczki").Text = string.Empty;
                Field<CheckBox>(x, "xPP").Checked = false;
                Field<CheckBox>(x, "x54").Checked = false;
                Field<CheckBox>(x, "xMagOs").Checked = false;
                Field<ComboBox>(x, "cbTypD").SelectedValue = "FX";
                Invoke(x, "btnSave_Click");
                CommonInfo.FindFormOpen("F_PrintFR")?.Close();
                return true;
            },
            // The window keeps its last file for the next opening: none is kept for the other tests.
            x => { x.Close(); new FormSettingStore(x.Name).SetSettingValue("Plik", "-1"); new FormSettingStore(x.Name).SetSettingValue("NrMag", "-1"); return true; });

        /// <summary>Trade XML import (F_TransObrotXML from a file, db/010_SYRORIX_transobrot3.sql): the file's invoice goes into the
        /// session's #tblDok/#Vat, is marked by the warehouse's rules (Typ 13) and booked by them into one voucher of a new batch:
        /// gross on 201 Wn, net on 730 Ma, VAT on 222 Ma.</summary>
        [Fact]
        public void TradeXmlImport_BooksTheFilesInvoiceByItsWarehousesRules()
        {
            // Only type FX is removed and re-added here; the other voucher types stay.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fktTransObrot_alg; DELETE FROM fksTypyDow WHERE Typ='FX'");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FX', 'Faktury z pliku')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '201', 'Odbiorcy', 0), (NEWID(), 1, '2026', '730', 'Sprzedaż', 0), (NEWID(), 1, '2026', '222', 'VAT należny', 0)");
            // Typ 13 rules of warehouse 94, the file's warehouse: gross on 201 Wn, net on 730 Ma,
            // VAT on 222 Ma.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransObrot_alg (JK, Typ, NrMag, Lp, Lp1, Konto, Strona, Algorytm) VALUES (1, 13, '94', 1, 1, '201', 1, '3'), (1, 13, '94', 1, 2, '730', 0, '1'), (1, 13, '94', 1, 3, '222', 0, '2')");
            try
            {
                using var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026");
                // The file of accepted version 1-3 imports without any message.
                var boxes = ImportZPliku(f, PlikFaktur("1-3"));
                Assert.Empty(boxes);
                var dt = CommonInfo.OpenSQLDataTable("SELECT d.NrDow, d.Typ, ds.Konto, ds.Strona, ds.Kwota, ds.Tresc FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID ORDER BY ds.lp");
                // Gross 123 = net 100 + VAT 23 from the file's one VAT summary.
                Assert.Equal("201 1 123,730 0 100,222 0 23", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
                // The voucher has type FX, and its text names the invoice: "Faktura FVA 7/2026".
                Assert.Equal(("FX", "Faktura FVA 7/2026"), ((string)dt.Rows[0]["Typ"], (string)dt.Rows[0]["Tresc"]));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM fktDowodyKs"));
                // One batch whose description starts 'Transmisja z XML'.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM fktPaczki WHERE Opis LIKE 'Transmisja z XML%'"));
            }
            finally
            {
                CommonInfo.FindFormOpen("F_PrintFR")?.Close();
            }
        }

        /// <summary>Trade XML import of an invoice in a foreign currency: the file's exchange-rate table is added to tslKursyWalut
        /// with the rate as the file gives it, to four places (4.2345, not 4.23).</summary>
        [Fact]
        public void TradeXmlImport_AddsTheFilesExchangeRateWithItsFourPlaces()
        {
            // Clears the same tables and every stored EUR rate whose table number starts with the
            // file's, so no stored row predates the import.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fktTransObrot_alg; DELETE FROM fksTypyDow WHERE Typ='FX'; DELETE FROM tslKursyWalut WHERE IDWaluty='EUR' AND NrTabeli LIKE '009/A/NBP/2026%'");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FX', 'Faktury z pliku')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '201', 'Odbiorcy', 0), (NEWID(), 1, '2026', '730', 'Sprzedaż', 0), (NEWID(), 1, '2026', '222', 'VAT należny', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransObrot_alg (JK, Typ, NrMag, Lp, Lp1, Konto, Strona, Algorytm) VALUES (1, 13, '94', 1, 1, '201', 1, '3'), (1, 13, '94', 1, 2, '730', 0, '1'), (1, 13, '94', 1, 3, '222', 0, '2')");
            string plik = Path.Combine(Path.GetTempPath(), "syrorixtr_faktury_eur.xml");
            // An EUR invoice at rate 4.2345 with its table number and table date, otherwise the
            // same as PlikFaktur's.
            File.WriteAllText(plik, @"<P88XMLFaktury><KodFormularza Wersja=""1-3"" KodSystemowy=""P88XML_FAK"" /><Faktury><Faktura>
<NrMag>94</NrMag><Typ>FVA</Typ><NrDokumentu>FVA 8/2026</NrDokumentu><DataWystawienia>2026-01-15</DataWystawienia>
<DataDostawy>2026-01-15</DataDostawy><Waluta>EUR</Waluta><Kurs>4.2345</Kurs><Przelicznik>1.00</Przelicznik><NrTabeli>009/A/NBP/2026</NrTabeli>
<DataTabeli>2026-01-14</DataTabeli><PodliczeniaVAT><PodliczenieVAT><Netto>100.00</Netto><Vat>23.00</Vat><StawkaVAT>23</StawkaVAT>
</PodliczenieVAT></PodliczeniaVAT></Faktura></Faktury></P88XMLFaktury>");
            try
            {
                using var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026");
                Assert.Empty(ImportZPliku(f, plik));
                var dt = CommonInfo.OpenSQLDataTable("SELECT Kurs FROM tslKursyWalut WHERE IDWaluty='EUR' AND NrTabeli='009/A/NBP/2026'");
                // Exactly one stored row, holding all four decimal places.
                Assert.Equal(new[] { 4.2345m }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Kurs"])));
            }
            finally
            {
                CommonInfo.FindFormOpen("F_PrintFR")?.Close();
                // The stored rate is removed again so it does not follow into other tests.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKursyWalut WHERE IDWaluty='EUR' AND NrTabeli LIKE '009/A/NBP/2026%'");
            }
        }

        /// <summary>Trade XML import: a file of another version of the form than 1-3 is refused and nothing is booked.</summary>
        [Fact]
        public void TradeXmlImport_RefusesAFileOfAnotherFormVersion()
        {
            // No rules or chart are needed: the file must be refused before anything is booked.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fksTypyDow WHERE Typ='FX'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FX', 'Faktury z pliku')");
            using var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026");
            // Version 1-2 against the required 1-3.
            var boxes = ImportZPliku(f, PlikFaktur("1-2"));
            // The refusal is the only message.
            Assert.Equal(new[] { "Błędna wersja formularza wczytania faktur, wymagana: 1-3" }, boxes);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM fktDowodyKs"));
        }

        /// <summary>Trade XML import with a warehouse typed in the window: that warehouse's rules (Typ 13) book the file's invoice of
        /// warehouse 94, which has none of its own (the rules' varchar NrMag against the typed number: standin.sql's text = integer).</summary>
        [Fact]
        public void TradeXmlImport_AWarehouseTypedInTheWindowBooksTheInvoiceByThatWarehousesRules()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fktTransObrot_alg; DELETE FROM fksTypyDow WHERE Typ='FX'");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FX', 'Faktury z pliku')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '202', 'Odbiorcy hurt', 0), (NEWID(), 1, '2026', '731', 'Sprzedaż hurt', 0)");
            // Rules only for warehouse 96, both with algorithm 3 (gross): 202 Wn and 731 Ma.
            // Warehouse 94, the file's own, has none here.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktTransObrot_alg (JK, Typ, NrMag, Lp, Lp1, Konto, Strona, Algorytm) VALUES (1, 13, '96', 1, 1, '202', 1, '3'), (1, 13, '96', 1, 2, '731', 0, '3')");
            try
            {
                using var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026");
                // Warehouse 96 is typed in the window; the import shows no message.
                Assert.Empty(ImportZPliku(f, PlikFaktur("1-3"), "96"));
                var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID ORDER BY ds.lp");
                // Both entries at the gross 123 by warehouse 96's rules: 202 Wn and 731 Ma.
                Assert.Equal("202 1 123,731 0 123", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
            }
            finally
            {
                CommonInfo.FindFormOpen("F_PrintFR")?.Close();
            }
        }

        /// <summary>The smallest document file the reader takes (root P88XMLDokumenty, form kod): PZ 5/2026 of warehouse 95, code 1, one
        /// line of 3 at record price 10 and document price 12, no counterparty.</summary>
        static string PlikDokumentow(string kod)
        {
            // A fixed name, overwritten by each call. The form code is the argument, so the same
            // document can be offered under the right code or a wrong one.
            string plik = Path.Combine(Path.GetTempPath(), "syrorixtr_dokumenty.xml");
            File.WriteAllText(plik, $@"<P88XMLDokumenty><OkresOd>2026-01-01</OkresOd><OkresDo>2026-01-31</OkresDo><KodFormularza Wersja=""1-1"" KodSystemowy=""{kod}"" />
<Dokumenty><Dokument><NrMag>95</NrMag><KodDok>1</KodDok><NrDokumentu>PZ 5/2026</NrDokumentu><DataWystawienia>2026-01-12</DataWystawienia>
<Detal>0</Detal><Rodzaj>0</Rodzaj><Kurs>0</Kurs><Przelicznik>0</Przelicznik><WartoscDokumentu>36</WartoscDokumentu><WartoscDokumentuEwid>30</WartoscDokumentuEwid>
<PozycjeDokumentu><PozycjaDokumentu><WK>1</WK><Indeks>T1</Indeks><Nazwa>Towar</Nazwa><JM>szt</JM><Ilosc>3.000</Ilosc><CenaDok>12.00</CenaDok>
<CenaEwid>10.00</CenaEwid><WartoscDok>36.00</WartoscDok><WartoscEwid>30.00</WartoscEwid></PozycjaDokumentu></PozycjeDokumentu></Dokument></Dokumenty></P88XMLDokumenty>");
            return plik;
        }

        /// <summary>Trade XML import of warehouse documents (P88XML_DOK): the file's document goes into the session's #tblDok/#tblDokSzcz,
        /// is marked by its warehouse's document rules (Typ 14, made in the window's rules list) and booked by fk_TransObrot_algD_XML into one voucher of a new batch:
        /// record value on 330 Wn, document value on 300 Ma. A file of another form code is refused and books nothing.</summary>
        [Fact]
        public void TradeXmlImport_BooksTheFilesWarehouseDocumentByItsRulesAndRefusesAnotherFormCode()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fktTransObrot_alg; DELETE FROM fksTypyDow WHERE Typ='FX'");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FX', 'Dokumenty z pliku')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '330', 'Towary', 0), (NEWID(), 1, '2026', '300', 'Rozliczenie zakupu', 0)");
            Form alg = null;
            try
            {
                // The rules, made in the window's "Algorytmy" (F_TransObrot_Alg of the XML rules, its documents' list: Typ 14).
                using (var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026"))
                    Invoke(f, "btnAlg_Click");
                alg = CommonInfo.FindFormOpen("F_TransObrot_Alg");
                foreach (var (lp1, konto, wn, algorytm) in new[] { ("1", "330", true, "1"), ("2", "300", false, "2") })
                    Run(alg, "F_TransObrotAlg_Add", () => Invoke(alg, "btnAddD_Click"), x =>
                    {
                        Field<TextBox>(x, "tbNrMag").Text = "95";
                        Field<TextBox>(x, "tbLp").Text = "1";
                        Field<TextBox>(x, "tbLp1").Text = lp1;
                        Field<TextBox>(x, "tbKonto").Text = konto;
                        Field<CheckBox>(x, "chWn").Checked = wn;
                        Field<TextBox>(x, "tbAlgorytm").Text = algorytm;
                        // The private Zapisz saves the dialog's rule, called directly through
                        // reflection.
                        x.GetType().GetMethod("Zapisz", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(x, null);
                        return true;
                    });
                // The documents' list of the rules window shows both rules.
                Assert.Equal(2, Field<BindingSource>(alg, "bsD").Count);
                // Closed before the imports, so they run with no rules window open.
                alg.Close();

                using (var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026"))
                    Assert.Equal(new[] { "Błędny typ formularza wczytania dokumentów" }, ImportZPliku(f, PlikDokumentow("P88XML_FAK")));
                // The refused file booked nothing.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM fktDowodyKs"));

                using (var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026"))
                    Assert.Empty(ImportZPliku(f, PlikDokumentow("P88XML_DOK")));
                var dt = CommonInfo.OpenSQLDataTable("SELECT d.Typ, ds.Konto, ds.Strona, ds.Kwota, ds.Tresc FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID ORDER BY ds.lp");
                // 330 Wn 30 (record value, 3 × 10) and 300 Ma 36 (document value, 3 × 12).
                Assert.Equal("330 1 30,300 0 36", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}")));
                // Type FX, with the text naming the document.
                Assert.Equal(("FX", "Dokument PZ 5/2026"), ((string)dt.Rows[0]["Typ"], (string)dt.Rows[0]["Tresc"]));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM fktPaczki WHERE Opis LIKE 'Transmisja z XML%'"));
            }
            finally
            {
                if (alg != null && !alg.IsDisposed) alg.Close();
                CommonInfo.FindFormOpen("F_PrintFR")?.Close();
            }
        }

        /// <summary>The trade rules window (F_TransObrot_Alg) opened for another unit than the session's: the rules read from a
        /// definitions file (P88XML_DekretyDef) go into the unit the window shows.</summary>
        [Fact]
        public void TradeRules_ReadFromAFileGoIntoTheWindowsUnit()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktTransObrot_alg");
            // Unit 2 is added only if the database lacks it, and finally removes it only in that
            // case.
            bool nowa = Count("SELECT COUNT(*) FROM fksJednKalk WHERE JK=2") == 0;
            if (nowa)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksJednKalk (JK, Nazwa, TypJK) VALUES (2, 'Oddział', 0)");
            string plik = Path.Combine(Path.GetTempPath(), "syrorixtr_dekretydef.xml");
            File.WriteAllText(plik, @"<P88XMLDekretyDef><DekretyDef><Dekrety><Typ>3</Typ><NrMag>5</NrMag><Lp>1</Lp><Lp1>1</Lp1><RozOst>0</RozOst>
<Konto>201</Konto><Strona>1</Strona><Algorytm>3</Algorytm><TypOkrSpr>0</TypOkrSpr></Dekrety></DekretyDef>
<KodFormularza Wersja=""1-0"" KodSystemowy=""P88XML_DekretyDef"" /></P88XMLDekretyDef>");
            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            // The rules window opened for unit 2 while the session stays on unit 1.
            var f = new F_TransObrot_Alg(2, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // The private ReadFromXML reads the definitions file, called through reflection.
                f.GetType().GetMethod("ReadFromXML", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { plik });
                // Reading shows no message.
                Assert.Empty(boxes);
                // The one rule read lands in unit 2, the window's unit, not in the session's unit
                // 1.
                Assert.Equal(new[] { "2 201" }, CommonInfo.OpenSQLDataTable("SELECT JK, Konto FROM fktTransObrot_alg").Rows.Cast<DataRow>().Select(r => $"{r["JK"]} {r["Konto"]}"));
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
                // The rule is removed even when an assert fails.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktTransObrot_alg");
                if (nowa)
                    CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksJednKalk WHERE JK=2");
            }
        }

        /// <summary>Trade XML import from KSeF ("Pobrane z KSeF przez P88-JPK"): it wants the warehouse first; asked to download from
        /// KSeF first, it needs P88-JPK's licence of the function ImportSprzKSeF, which no row holds: refused, nothing is read.</summary>
        [Fact]
        public void TradeXmlImportFromKSeF_WantsAWarehouseThenTheDownloadIsRefusedWithoutItsLicence()
        {
            // With toolSysLicencja emptied, no licence of any function is held.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM toolSysLicencja; DELETE FROM fksTypyDow WHERE Typ='FX'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FX', 'Faktury z KSeF')");
            var boxes = new List<string>();
            // The import window itself is excluded from the boxes the timer below answers.
            var f = new F_TransObrotXML(Guid.Empty, 1, "202601", "2026");
            // Every modal window is answered (the KSeF download window too, were the check passed): only the download question with Yes.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Every 100 ms, each visible modal window other than f is recorded and answered. A
            // message box's text is read from its private msgbox_text field; any other window is
            // recorded by its Name. Only the download question is answered Yes, and everything
            // else Cancel.
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && b.Modal && b.Visible).ToList())
                {
                    string tekst = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box) as string ?? box.Name;
                    boxes.Add(tekst);
                    box.DialogResult = tekst.StartsWith("Chcesz najpierw pobrać faktury z KSeF") ? DialogResult.Yes : DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                f.Show();
                Application.DoEvents();
                // Index 2 is the download source.
                Field<ComboBox>(f, "cbSposob").SelectedIndex = 2;
                // No warehouse typed: the save must stop with the warehouse message alone.
                Field<TextBox>(f, "tbMag").Text = string.Empty;
                Field<ComboBox>(f, "cbTypD").SelectedValue = "FX";
                Invoke(f, "btnSave_Click");
                Assert.Equal(new[] { "Wybierz magazyn algorytmów / transmisji ???" }, boxes);

                // Cleared so the next assert sees only the second save's messages.
                boxes.Clear();
                Field<TextBox>(f, "tbMag").Text = "94";
                Invoke(f, "btnSave_Click");
                // In order: the download question (answered Yes), the missing licence of
                // ImportSprzKSeF, and the message that this import needs an extra licence.
                Assert.Equal(new[] { "Chcesz najpierw pobrać faktury z KSeF do bufora JPK?", "Brak licencji na funkcję: ImportSprzKSeF",
                    "Funkcja importu sprzedaży z KSeF wymaga dodatkowej licencji dla P88-JPK, którą można dokupić i zainstalować z poziomu P88-JPK" }, boxes);
                // The refused run left no batch.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM fktPaczki"));
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
                // The window stores its source and warehouse when it closes; both are reset so
                // later tests open it without them.
                var ustawienia = new FormSettingStore("F_TransObrotXML");
                ustawienia.SetSettingValue("Sposob", "-1");
                ustawienia.SetSettingValue("NrMag", "-1");
            }
        }

        /// <summary>Okres menu: with another window open the period stays; with none F_WyborOkresu sets the period and its year.</summary>
        /// <summary>The rent roll into the books (F_TransCz, as mnuTrans_Cz1_Click opens it; rules made in F_TransCz_Alg_Add;
        /// db/010_SYRORIX_czynsze.sql): the decisions' charges of the period booked by the unit's rules, a voucher a district, then
        /// approved in the rent roll, so a new run finds nothing; a repeat of the run books them again in a batch of its own.</summary>
        [Fact]
        public void RentImport_BooksEachDistrictsChargesByTheRulesOnceAndARepeatBooksThemAgain()
        {
            // Clears the books, the rent rules and the transfer records, and the whole rent roll
            // from districts down to charges.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktDowodyKsSzcz; DELETE FROM fktDowodyKs; DELETE FROM fktPaczki; DELETE FROM fktPlanKont; DELETE FROM fktTransmisjaCzynsze_alg; DELETE FROM fktTransmisjaCzynsze_wyk; DELETE FROM cztWymiary; DELETE FROM cztDecyzje; DELETE FROM cztLokale; DELETE FROM cztBudynki; DELETE FROM cztRejony");
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            if (Count("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='202601'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')");
            if (Count("SELECT COUNT(*) FROM fksTypyDow WHERE Typ='FC'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('FC', 'Czynsze')");
            // 201 for tenants, 700 for income, 222 for output VAT.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '201', 'Najemcy', 0), (NEWID(), 1, '2026', '700', 'Przychody', 0), (NEWID(), 1, '2026', '222', 'VAT należny', 0)");
            // The rent roll: in each of districts 1 and 2 a building, a flat and its tenant's decision (customers 7 and 8), charged
            // 100 net and 8 VAT, and 50 and 4, in 202601.
            foreach (var (r, kontr, netto, vat) in new[] { (1, 7, 100, 8), (2, 8, 50, 4) })
            {
                // The district's Guid is built from its number (1 or 2 as the first digit), so
                // each is fixed and distinct. The other three Guids are new.
                Guid rejon = new Guid($"{r}0000000-0000-0000-0000-000000000000"), bud = Guid.NewGuid(), lokal = Guid.NewGuid(), dec = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO cztRejony (UID, NrEwid, Nazwa) VALUES ('{rejon}', '{r}', 'Rejon {r}')");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO cztBudynki (UID, NrEwid, Ulica, UID_Rejonu) VALUES ('{bud}', 'B{r}', 'Polna', '{rejon}')");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO cztLokale (UID, UID_Budynku) VALUES ('{lokal}', '{bud}')");
                // The decision names the tenant customer: 7 in district 1 and 8 in district 2.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO cztDecyzje (UID, UID_Lokalu, IDKontrahenta) VALUES ('{dec}', '{lokal}', {kontr})");
                // The charges of period 202601: 100 net and 8 VAT in district 1, 50 net and 4 VAT
                // in district 2.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO cztWymiary (UID_Decyzji, OkrSpr, Netto, Vat) VALUES ('{dec}', '202601', {netto}, {vat})");
            }
            // The charges' rules as the rules dialog makes them: gross to 201 Wn a decision at a time, net to 700 Ma, VAT to 222 Ma.
            foreach (var (lp, konto, wn, alg) in new[] { ("1", "201", true, "chAlg0"), ("2", "700", false, "chAlg1"), ("3", "222", false, "chAlg2") })
            {
                // The rules dialog for unit 1, opened with empty keys.
                using var d = new F_TransCz_Alg_Add(1, "", Guid.Empty, 0, Guid.Empty);
                // Each save must show no message.
                Assert.Empty(Run(d, "F_TransCz_Alg_Add", () => d.ShowDialog(), x =>
                {
                    Field<TextBox>(x, "tbLp").Text = lp;
                    Field<TextBox>(x, "tbKonto").Text = konto;
                    // The side combo takes a bool: true is Wn, used only for 201.
                    Field<ComboBox>(x, "cbStrona").SelectedValue = wn;
                    Field<RadioButton>(x, alg).Checked = true;
                    // Only the 201 rule books a decision at a time, which is why only the 201
                    // entries carry the customer in the assert below.
                    Field<CheckBox>(x, "chDecyzjami").Checked = wn;
                    Invoke(x, "btnSave_Click");
                    return true;
                }));
            }
            // Three rules of unit 1, Typ 0.
            Assert.Equal(3, Count("SELECT COUNT(*) FROM fktTransmisjaCzynsze_alg WHERE JK=1 AND Typ=0"));

            var boxes = new List<string>();
            using var timer = WatchBoxes(boxes);
            var f = new F_TransCz(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                // The window's rules list shows the three.
                Invoke(f, "btnAlg_Click");
                var alg = Application.OpenForms.OfType<F_TransCz_Alg>().Single();
                // Three rows in dtWy; dtWp and dtF are empty.
                Assert.Equal((3, 0, 0), (Field<DataTable>(alg, "dtWy").Rows.Count, Field<DataTable>(alg, "dtWp").Rows.Count, Field<DataTable>(alg, "dtF").Rows.Count));
                alg.Close();
                foreach (var c in new[] { "xPP", "x54", "chDokW" }) Field<CheckBox>(f, c).Checked = false;
                // A voucher a district.
                Field<CheckBox>(f, "chDokR").Checked = true;
                // No voucher type: the first save must be refused with "Podaj typ dowodów ???".
                Field<ComboBox>(f, "cbTypD").SelectedItem = null;
                Invoke(f, "btnSave_Click");
                Assert.Equal(new[] { "Podaj typ dowodów ???" }, boxes);

                Field<ComboBox>(f, "cbTypD").SelectedValue = "FC";
                Invoke(f, "btnSave_Click");
                // The booking run adds no message, so the list still holds only the refusal, and
                // the window's label ends with the completion text.
                Assert.Single(boxes);
                Assert.EndsWith("TRANSMISJA ZAKŃCZONA", Field<Label>(f, "lblUwagi").Text);
                // The approved charge is not taken again.
                Invoke(f, "btnSave_Click");
                Assert.Equal("Brak danych do transmisji ???", boxes.Last());
            }
            finally
            {
                if (!f.IsDisposed) f.Close();
            }
            var dt = CommonInfo.OpenSQLDataTable("SELECT ds.Konto, ds.Strona, ds.Kwota, ds.IDKontrahenta, d.NrDow FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID ORDER BY d.NrDow, ds.lp");
            // The batch number is read back from the only batch, so the voucher numbers below do
            // not depend on how the batch was numbered.
            int p = Count("SELECT NrPaczki FROM fktPaczki");
            // One voucher per district: FC-p-1 has 201 Wn 108 (100 + 8) with customer 7, 700 Ma
            // 100 and 222 Ma 8. FC-p-2 has 201 Wn 54 (50 + 4) with customer 8, 700 Ma 50 and 222
            // Ma 4. Entries without a customer end in a space.
            Assert.Equal($"FC-{p}-1 201 1 108 7,FC-{p}-1 700 0 100 ,FC-{p}-1 222 0 8 ,FC-{p}-2 201 1 54 8,FC-{p}-2 700 0 50 ,FC-{p}-2 222 0 4 ",
                string.Join(",", dt.Rows.Cast<DataRow>().Select(r => $"{r["NrDow"]} {r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)} {r["IDKontrahenta"]}")));
            // Both charges carry FK = 1 after the run.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM cztWymiary WHERE FK = 1"));

            var g = new F_TransCz(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                g.Show();
                Application.DoEvents();
                // A new window set to repeat (xP) with the first run from cbPowt.
                Field<RadioButton>(g, "xP").Checked = true;
                Field<ComboBox>(g, "cbPowt").SelectedIndex = 0;
                Field<ComboBox>(g, "cbTypD").SelectedValue = "FC";
                Invoke(g, "btnSave_Click");
                // The repeat shows no further message: still two in the list.
                Assert.Equal(2, boxes.Count);
            }
            finally
            {
                if (!g.IsDisposed) g.Close();
            }
            // Each run is linked with its batch.
            Assert.Equal((2, 12, 2), (Count("SELECT COUNT(*) FROM fktPaczki"), Count("SELECT COUNT(*) FROM fktDowodyKsSzcz"),
                Count("SELECT COUNT(*) FROM fktTransmisjaCzynsze_wyk w INNER JOIN fktPaczki p ON w.UID_fktPaczki = p.UID WHERE w.OkrSprP = '202601'")));
        }

        [Fact]
        public void PeriodMenu_WantsTheOtherWindowsClosedThenSetsThePickedPeriodAndItsYear()
        {
            // Periods 202601 and 202602 of year 2026 exist, so the picker can offer the second.
            if (Count("SELECT COUNT(*) FROM tblOkresySpraw WHERE Symbol='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('2026', 0, '20260101', '20261231')");
            foreach (var (okr, od, dO) in new[] { ("202601", "20260101", "20260131"), ("202602", "20260201", "20260228") })
                if (Count($"SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='{okr}'") == 0)
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('{okr}', '{od}', '{dO}')");
            // The year has its chart of accounts, so the new period asks nothing more.
            if (Count("SELECT COUNT(*) FROM fktPlanKont WHERE JK=1 AND RokObr='2026'") == 0)
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Sprawozd) VALUES (NEWID(), 1, '2026', '010', 'Środki trwałe', 0)");
            // F_Main is created without running its constructor. Only the two fields the menu
            // handler uses are set next: the menu item whose text it updates and the settings
            // store.
            var main = (F_Main)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(F_Main));
            var menu = new ToolStripMenuItem();
            typeof(F_Main).GetField("mnuOkrSpr", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(main, menu);
            typeof(F_Main).GetField("formSettings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(main, new FormSettingStore("F_Main"));
            // Two plain forms stand for other open windows.
            var okno = new[] { new Form(), new Form() };
            try
            {
                List<string> boxes;
                foreach (var o in okno) o.Show();
                // With other windows open, the handler refuses with its message alone.
                using (var t = WatchBoxes(boxes = new List<string>()))
                    Invoke(main, "mnuOkrSpr_Click");
                Assert.Equal(new[] { "Okres można ustawiać, gdy wszystkie okna są zamknięte" }, boxes);
                // The refused call left the period as it was.
                Assert.Equal("202601", CommonInfo.CurrentStringContext);
                foreach (var o in okno) o.Close();

                // Run catches the F_WyborOkresu picker the handler opens. The step moves the
                // picker's binding source to period 202602 and calls its private btnOK_Click, as
                // the OK button would.
                boxes = Run(main, "F_WyborOkresu", () => Invoke(main, "mnuOkrSpr_Click"), x =>
                {
                    var bs = ((TorsaTec.F_Wybor)x).bs;
                    bs.Position = bs.Find("Symbol", "202602");
                    typeof(TorsaTec.F_Wybor).GetMethod("btnOK_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(x, new object[] { null, EventArgs.Empty });
                    return true;
                });
                // The period, its year and the menu text all follow the pick: "202602", "2026",
                // "&Okres: 202602".
                Assert.Equal(("202602", "2026", "&Okres: 202602"), (CommonInfo.CurrentStringContext, CommonInfo.CurrentStringContext2, menu.Text));
            }
            finally
            {
                foreach (var o in okno) if (!o.IsDisposed) o.Close();
                // The fixture's period and year are restored, since the other tests book into
                // "202601".
                CommonInfo.CurrentStringContext = "202601";
                CommonInfo.CurrentStringContext2 = "2026";
            }
        }
    }
}
