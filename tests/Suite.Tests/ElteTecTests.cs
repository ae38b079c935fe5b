/*
 * Runs forms and helper methods of the EltePrg assembly with xUnit against a SQL Server database
 * that the collection fixture rebuilds once, reaching private fields, handlers and methods by
 * reflection. Each test first writes the rows it needs through CommonInfo, then opens a form,
 * fills its controls and calls the handler a click or key would reach, and finally checks the rows
 * written or the data the form holds. Message boxes and modal dialogs are caught by a WinForms
 * timer that polls Application.OpenForms every 100 ms, keeps their text and answers them, so no
 * user is needed. The menu cases go through the real main window in FromMenu. All tests share one
 * connection and the static CommonInfo context, which is why the collection is not run in
 * parallel.
 */
extern alias EltePrg;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using F_CennikSzcz_Add = EltePrg::TorsaTec.F_CennikSzcz_Add;
using F_KlasPozDokum_Add = EltePrg::ElteTec.F_KlasPozDokum_Add;
using F_OB_JPK_FA = EltePrg::TorsaTec.F_OB_JPK_FA;
using F_Zlecenia = EltePrg::ElteTec.F_Zlecenia;
using F_DokSprzedazy_PozycjeKorektyOkr = EltePrg::ElteTec.F_DokSprzedazy_PozycjeKorektyOkr;
using F_ZamowieniaHarmonogram = EltePrg::TorsaTec.F_ZamowieniaHarmonogram;
using F_Zlecenia_Szcz = EltePrg::ElteTec.F_Zlecenia_Szcz;
using F_Zlecenia_Szcz_Add = EltePrg::ElteTec.F_Zlecenia_Szcz_Add;
using F_ObceIndeksy = EltePrg::TorsaTec.F_ObceIndeksy;
using F_ObceIndeksy_Add = EltePrg::TorsaTec.F_ObceIndeksy_Add;
using F_IndeksySkladowe = EltePrg::ElteTec.F_IndeksySkladowe;
using F_IndeksySkladowe_Add = EltePrg::ElteTec.F_IndeksySkladowe_Add;
using F_IndeksySkladowe_Add_Szcz = EltePrg::ElteTec.F_IndeksySkladowe_Add_Szcz;
using F_Cennik = EltePrg::TorsaTec.F_Cennik;
using F_Cennik_ImportCSV = EltePrg::TorsaTec.F_Cennik_ImportCSV;
using F_KluczeDodOpis = EltePrg::TorsaTec.F_KluczeDodOpis;
using F_KluczeDodOpis_Add = EltePrg::TorsaTec.F_KluczeDodOpis_Add;
using F_Spedytorzy = EltePrg::TorsaTec.F_Spedytorzy;
using F_Spedytorzy_Add = EltePrg::TorsaTec.F_Spedytorzy_Add;

namespace Suite.Tests
{
    /// <summary>
    /// Binds Baza to every class marked [Collection("ElteTec")], so one database is built before
    /// the first of those tests and disposed after the last. Turning off parallel runs keeps the
    /// tests from overlapping, because they share static CommonInfo state, one connection and the
    /// same tables.
    /// </summary>
    [CollectionDefinition("ElteTec", DisableParallelization = true)]
    public class ElteTecCollection : ICollectionFixture<ElteTecTests.Baza>
    {
    }

    /// <summary>018 ElteTec (sales and warehouse): the jobs that are in the build, on the database stand-in.</summary>
    [Collection("ElteTec")]
    public class ElteTecTests
    {
        /// <summary>A database of its own (eltetec), made from db/*.sql, as the admin login (as the start leaves CommonInfo).</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// The order of steps matters: the database is rebuilt before the connection string
            /// points at it and the connection opens. The login fields are set last, and the tests
            /// later expect 'admin' in the Uzytkownik columns that the saves fill.
            /// </summary>
            public Baza()
            {
                // Climbs from the folder of the test binaries to the first parent that holds
                // Suite.sln. If no parent has one, Parent becomes null at the root and the next
                // FullName throws NullReferenceException.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // The script path is relative, so the working directory must be the solution root
                // found above. The script runs under bash without a shell window.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // The database name goes to the script through its environment. It is the same
                // name that the connection string below opens.
                psi.EnvironmentVariables["SUITE_DB"] = "eltetec";
                // Blocks until the script ends, so no test touches the database while the script
                // is rebuilding it.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // Points the program's shared static connection at the rebuilt eltetec database on
                // the local server.
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=eltetec;User ID=suite;Password=suite";
                // Every CommonInfo query in these tests goes through the connection opened here.
                CommonInfo.OpenConnection(false);
                // The login type and name are set as the program's start would leave them. Any
                // save that records its user is expected to write "admin".
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
            }

            /// <summary>
            /// The null-conditional call leaves Dispose harmless if no connection was ever opened.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Reads a private instance field declared on the object's own runtime class. GetField with
        /// these flags does not see private fields of base classes, which is what BaseField is for.
        /// An unknown name makes GetField return null, so the call then throws
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invokes a private instance method by name, with args as its parameters in order.
        /// GetMethod throws AmbiguousMatchException if the name is overloaded, and Invoke wraps any
        /// exception of the method in a TargetInvocationException.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// Edits an existing class: the form opens on symbol 0007, and its name and reason are
        /// changed. The test expects the same symbol back, the new name stored, and the login name
        /// in Uzytkownik.
        /// </summary>
        [Fact]
        public void KlasPozDokum_EditedClassIsSaved()
        {
            // Clearing the table first keeps the single-row checks independent of earlier tests,
            // since the database lives for the whole collection.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKlasPozDokum");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKlasPozDokum (Symbol, Nazwa, Typ) VALUES ('0007', 'Rabat', 'R')");
            // A symbol is passed here so the form works on the row inserted above. The
            // refused-name test passes an empty string instead.
            using var f = new F_KlasPozDokum_Add("0007");
            f.Show();
            // Show followed by DoEvents lets the form's load handlers run, so its controls are
            // filled before the test overwrites them.
            Application.DoEvents();
            Field<TextBox>(f, "tbNazwa").Text = "Rabat posprzedażowy";
            Field<TextBox>(f, "tbPrzyczyna").Text = "Obniżka ceny";
            // the save shows a message box when a field is refused: fail here instead
            Assert.True(f.ValidateChildren(ValidationConstraints.Enabled));
            // SaveData is called directly, not through a button. The checks that follow expect it
            // to end with DialogResult.OK and with the symbol kept in CurrSymbol.
            Call(f, "SaveData");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("0007", f.CurrSymbol);
            // Reads the name back from the table, so the change must have reached the database and
            // not only the form.
            Assert.Equal("Rabat posprzedażowy", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM tslKlasPozDokum WHERE Symbol='0007'"));
            Assert.Equal("admin", CommonInfo.ReturnSingleValueFromSQL("SELECT Uzytkownik FROM tslKlasPozDokum WHERE Symbol='0007'"));
        }

        /// <summary>
        /// Checks that a name already in the table is refused: the name box's Validating handler is
        /// called by hand, and the table must still hold only its seeded row.
        /// </summary>
        [Fact]
        public void KlasPozDokum_ARepeatedNameIsRefused()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKlasPozDokum");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKlasPozDokum (Symbol, Nazwa, Typ) VALUES ('0001', 'Rabat', 'R')");
            using var f = new F_KlasPozDokum_Add(string.Empty);
            f.Show();
            Application.DoEvents();
            Field<TextBox>(f, "tbNazwa").Text = "Rabat";
            // One CancelEventArgs object is created and passed to the handler, so Cancel can be
            // read after the call. The form itself stands as the sender.
            var e = new CancelEventArgs();
            Call(f, "tbNazwa_Validating", f, e);
            Assert.True(e.Cancel);
            // The count of 1 shows that validation alone wrote nothing.
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslKlasPozDokum")));
        }

        /// <summary>Runs action with the form shown; every message box that comes up meanwhile (a form not open before) is answered (a question with No) and its text kept.</summary>
        static List<string> WithForm(Form f, Action action)
        {
            // The texts of the boxes that were caught, in the order the timer found them.
            var boxes = new List<string>();
            // Forms open before the call are put in this set, so they are never answered. Add
            // returning false also keeps a box that lives across several ticks from being recorded
            // twice.
            var answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks on the UI thread, and only while messages are pumped: in the
            // DoEvents calls, or in the message loop of a modal box. That is how it can answer a
            // box that blocks inside action.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList works on a copy, because OpenForms changes as boxes close. Every new form
                // other than f counts as a box, whether it is modal or not.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && answered.Add(b)).ToList())
                {
                    // msgbox_text is read when the box's class declares it. When the class does
                    // not, ?. gives null and the window's caption is kept instead.
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    boxes.Add(text ?? box.Text);
                    // A text holding a question mark is answered No, so confirmations are
                    // declined; any other box gets OK. Setting DialogResult on a form shown
                    // modally closes it.
                    box.DialogResult = text != null && text.Contains("?") ? DialogResult.No : DialogResult.OK;
                }
            };
            // The timer starts before Show, so boxes raised while the form loads are caught too.
            timer.Start();
            f.Show();
            Application.DoEvents();
            action();
            // The pump after action lets boxes that come up late be handled before the list is
            // returned.
            Application.DoEvents();
            // The timer is disposed on return, so a box that opens after this point is left
            // unanswered.
            return boxes;
        }

        /// <summary>A warehouse with its company and address, a buyer, an item and the year's period.</summary>
        static void MasterData(DateTime day)
        {
            // Each insert is guarded by NOT EXISTS, so many tests can call MasterData on the
            // shared database without key clashes. The update that follows rewrites the
            // warehouse's company data every time.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 1, 'Centrala' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)");
            // The tax number stored here with dashes is the one the JPK_FA test expects, as digits
            // only, in the file's first NIP element.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET NazwaFirmy='Elte Testowa Sp. z o.o.', NIP='525-000-00-25', IDKraju='PL', Kod_Pocztowy='00-001', Miasto='Warszawa', Ulica='Prosta', NrDomu='1', Wojewodztwo='mazowieckie', Powiat='Warszawa', Gmina='Warszawa', KodUrzedu='1471' WHERE Nr_Mag=1");
            // Customer 960 is the buyer and payer that most tests use.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Ulica, Kod_Pocztowy, Miasto, IDKraju, Rodzaj, Aktualny) SELECT 960, 'Odbiorca Hurtowy', 'ODB', '123-456-32-18', 'Polna 1', '00-950', 'Warszawa', 'PL', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=960)");
            // One period per year, named R plus the year and running from 0101 to 1231. A day in
            // 2025 gives R2025, from 20250101 to 20251231.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) SELECT 'R{day.Year}', 1, '{day.Year}0101', '{day.Year}1231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='R{day.Year}')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 1, 'Towary', 0 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=1)");
            // Item SRUBA on card 1, unit szt, VAT rate 23. The invoice, price list and order tests
            // all use this item.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'SRUBA', 'Śruba M8', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='SRUBA')");
            // Sets the program's shared context to warehouse 1 and the period made above. The
            // period symbol must match the one inserted, or documents of that year have no period.
            CommonInfo.CurrentIDContext = (short)1;
            CommonInfo.CurrentStringContext = $"R{day.Year}";
        }

        /// <summary>The master data and a sales invoice of 2 x 100.00 at 23 % made by the program's helper.</summary>
        static string SalesInvoice(DateTime day)
        {
            // Running MasterData first means any caller of SalesInvoice gets the warehouse,
            // customer 960, the item and the period.
            MasterData(day);
            // The helper class is not referenced at compile time. It is found by name in the
            // assembly that holds F_OB_JPK_FA, and its static methods are invoked by reflection.
            var helper = typeof(F_OB_JPK_FA).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
            // The number is built from the day: 10 March 2025 gives FVA/0310/2025. Calls for the
            // same day reuse the number, which is why the March JPK tests clear the month first.
            string nr = $"FVA/{day:MMdd}/{day.Year}";
            // The argument array must match the helper's parameters in count and type. Invoke
            // refuses an int where a short is expected, hence the (short) casts. The returned ID
            // must be positive.
            int id = (int)helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { $"R{day.Year}", (short)1, "FVA", nr, day, day, 960, 960,
                "przelew", -1, day.AddDays(14), false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1 });
            Assert.True(id > 0);
            // The test expects an empty string back from the line helper; any other text fails the
            // assert and shows as its message. The line is 2 × SRUBA at 100 and rate "23", so
            // 200.00 net and 46.00 tax.
            Assert.Equal(string.Empty, helper.GetMethod("TworzPozycjeFaktury").Invoke(null, new object[] { (short)1, 960, day, string.Empty, false, id, (short)1, (short)1, "SRUBA",
                string.Empty, string.Empty, 2m, 100m, 0m, "23", 0m, 0m, 0m, string.Empty, -1, -1, string.Empty }));
            return nr;
        }

        /// <summary>
        /// Opens the JPK_FA form, sets the period and version 4, and calls its private SaveIt with
        /// true. The list returned holds every box raised meanwhile.
        /// </summary>
        static List<string> FileJpkFa(DateTime from, DateTime to)
        {
            using var f = new F_OB_JPK_FA();
            return WithForm(f, () =>
            {
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpOdDnia").Value = from;
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDoDnia").Value = to;
                var version = Field<ComboBox>(f, "cbWersjaJPK");
                // IndexOf returns -1 if the list holds no "4". SelectedIndex -1 then clears the
                // selection instead of throwing.
                version.SelectedIndex = version.Items.IndexOf("4");
                Call(f, "SaveIt", true);
            });
        }

        /// <summary>
        /// Files March 2025, which holds a single invoice. The test expects one declaration of
        /// module P88-OBROT for that period, carrying the invoice's number, the seller's tax number
        /// and its 23 % sums.
        /// </summary>
        [Fact]
        public void JpkFa_TheMonthsSalesInvoiceIsFiledInAJPK_FA4()
        {
            var day = new DateTime(2025, 3, 10);
            // the month's only invoice (other tests make theirs on the same day)
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDokSprzSzcz WHERE ID_DokSprz IN (SELECT ID FROM tblDokSprz WHERE DataWystawienia BETWEEN '20250301' AND '20250331')");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDokSprz WHERE DataWystawienia BETWEEN '20250301' AND '20250331'");
            string nr = SalesInvoice(day);
            // Emptying tblDeklaracje lets Single below find the one declaration this run files.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");
            var boxes = FileJpkFa(new DateTime(2025, 3, 1), new DateTime(2025, 3, 31));
            // The box texts become the failure message, so an unexpected warning shows in the test
            // output.
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = CommonInfo.OpenSQLDataTable("SELECT Modul, TypDok, Okres, Zawartosc FROM tblDeklaracje").Rows.Cast<DataRow>().Single();
            Assert.Equal("P88-OBROT", row["Modul"]);
            // The test expects the period written as both bounds in yyyy-MM-dd, joined by " - ".
            Assert.Equal("2025-03-01 - 2025-03-31", row["Okres"]);
            var xml = System.Xml.Linq.XDocument.Parse((string)row["Zawartosc"]);
            // The namespace is taken from the root, so the element lookups match whatever
            // namespace the file declares.
            var ns = xml.Root.Name.Namespace;
            var faktura = xml.Root.Elements(ns + "Faktura").Single();
            Assert.Equal(nr, (string)faktura.Element(ns + "P_2A"));
            // The seller's number was stored as 525-000-00-25, and the test expects its ten
            // digits, 5250000025, in the first NIP element of the whole file.
            Assert.Equal("5250000025", (string)xml.Root.Descendants().First(e => e.Name.LocalName == "NIP"));
            // P_13_1 must be the net sum at 23 %, 2 × 100.00 = 200.00. The invariant culture reads
            // the file's decimal point whatever the machine's culture is.
            Assert.Equal(200m, decimal.Parse((string)faktura.Element(ns + "P_13_1"), System.Globalization.CultureInfo.InvariantCulture));
            // P_14_1 must be that sum's tax: 200.00 × 23 % = 46.00.
            Assert.Equal(46m, decimal.Parse((string)faktura.Element(ns + "P_14_1"), System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A net-priced line: the test expects P_11 to carry its net value, 2 × 100.00 = 200.00,
        /// and the line to have no P_11A element at all.
        /// </summary>
        [Fact]
        public void JpkFa_ANetPricedInvoicesLineCarriesItsNetValueAndNoGrossValue()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDokSprzSzcz WHERE ID_DokSprz IN (SELECT ID FROM tblDokSprz WHERE DataWystawienia BETWEEN '20250301' AND '20250331')");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDokSprz WHERE DataWystawienia BETWEEN '20250301' AND '20250331'");
            SalesInvoice(new DateTime(2025, 3, 10));
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");
            var boxes = FileJpkFa(new DateTime(2025, 3, 1), new DateTime(2025, 3, 31));
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // Matching on LocalName ignores the namespace. Single also demands exactly one invoice
            // line in the whole file, which the month clearing above ensures.
            var wiersz = System.Xml.Linq.XDocument.Parse((string)CommonInfo.ReturnSingleValueFromSQL("SELECT Zawartosc FROM tblDeklaracje")).Root.Descendants().Single(e => e.Name.LocalName == "FakturaWiersz");
            Assert.Equal(200m, decimal.Parse((string)wiersz.Elements().Single(e => e.Name.LocalName == "P_11"), System.Globalization.CultureInfo.InvariantCulture));
            Assert.DoesNotContain(wiersz.Elements(), e => e.Name.LocalName == "P_11A");
        }

        /// <summary>
        /// The invoice is dated March and only May is filed. The test expects a box containing
        /// "Brak danych" and no declaration row. May needs no clearing, since every invoice made in
        /// this class falls in March or April 2025.
        /// </summary>
        [Fact]
        public void JpkFa_AMonthWithoutSalesFilesNothing()
        {
            SalesInvoice(new DateTime(2025, 3, 10));
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");
            var boxes = FileJpkFa(new DateTime(2025, 5, 1), new DateTime(2025, 5, 31));
            Assert.Contains(boxes, b => b.Contains("Brak danych"));
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDeklaracje")));
        }

        /// <summary>
        /// Makes an invoice first so the master data, customer 960 included, exists. It then fills
        /// a new work order's name and customer and calls SaveHdrData. The form is returned still
        /// open, because the callers read its fields and dispose it themselves.
        /// </summary>
        static (bool saved, F_Zlecenia_Szcz f) NewWorkOrder(string name)
        {
            SalesInvoice(new DateTime(2025, 3, 10));
            // Guid.Empty is passed because no order row exists yet; the tests then expect a new
            // row after the save.
            var f = new F_Zlecenia_Szcz(Guid.Empty);
            bool saved = false;
            var boxes = WithForm(f, () =>
            {
                Field<TextBox>(f, "tbNazwa").Text = name;
                Field<TextBox>(f, "tbIDOdbiorcy").Text = "960";
                // The bool is captured out of the lambda so the callers can assert it: true for a
                // named order, false for a nameless one.
                saved = f.SaveHdrData();
            });
            // Even a refused, nameless save is expected to raise no box.
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            return (saved, f);
        }

        /// <summary>
        /// Saves a new order and checks its stored number, name, customer and user. It also checks
        /// that the list window opened beforehand shows it.
        /// </summary>
        [Fact]
        public void WorkOrder_ANewOrderIsSavedUnderItsNumberAndShowsInTheOpenList()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslNryZlecen");
            using var lista = new F_Zlecenia();
            lista.Show();
            // The list is loaded while tslNryZlecen is empty. The count of 1 asserted at the end
            // therefore expects the list to pick up the new order with no further LoadData call
            // here.
            lista.LoadData();
            var (saved, f) = NewWorkOrder("Montaż regałów");
            using (f)
            {
                Assert.True(saved);
                // The number is made by the save and shown in tbNrZlecenia. It must be non-empty
                // and equal the stored NrZlecenia.
                string nr = Field<TextBox>(f, "tbNrZlecenia").Text;
                Assert.NotEqual(string.Empty, nr);
                var row = CommonInfo.OpenSQLDataTable("SELECT NrZlecenia, Nazwa, IDOdbiorcy, NrMag, Uzytkownik FROM tslNryZlecen").Rows.Cast<DataRow>().Single();
                Assert.Equal(nr, row["NrZlecenia"]);
                Assert.Equal("Montaż regałów", row["Nazwa"]);
                Assert.Equal(960, Convert.ToInt32(row["IDOdbiorcy"]));
                Assert.Equal("admin", row["Uzytkownik"]);
                // bs is reachable without reflection; one entry means only the new order is
                // listed.
                Assert.Equal(1, lista.bs.Count);
            }
        }

        /// <summary>
        /// A new line on a saved order takes its price from the central price list. The test
        /// expects the net 150 to be used, not the gross 184.50.
        /// </summary>
        [Fact]
        public void WorkOrder_ALinesItemTakesItsPriceFromThePriceList()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslNryZlecen");
            var (saved, zl) = NewWorkOrder("Montaż regałów");
            using (zl)
            {
                Assert.True(saved);
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblCennik");
                // The central price is 150 net and 184.50 gross, since 150 × 1.23 = 184.50. It is
                // valid from 2020, so it covers today.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblCennik (UID, Typ, WK, Indeks, WazneOd, CenaZbytuNetto, CenaZbytuBrutto) VALUES ('{Guid.NewGuid()}', 'Centralny', 1, 'SRUBA', '20200101', 150, 184.50)");
                // a new line as the order's Dodaj opens it: the order, its customer, start date and currency
                using var f = new F_Zlecenia_Szcz_Add(Field<Guid>(zl, "_UIDZlec"), -1, 960, DateTime.Today, null, Field<ComboBox>(zl, "cbWaluta").Text.Trim());
                var boxes = WithForm(f, () =>
                {
                    // The card is set before the item, because tblKartOp keys items by WK together
                    // with Indeks.
                    Field<ComboBox>(f, "cbWK").SelectedValue = (short)1;
                    Field<TextBox>(f, "tbIndeks").Text = "SRUBA";
                    // Setting Text does not raise Leave, so the Leave handler, where the item is
                    // looked up, is called directly.
                    Call(f, "tbIndeks_Leave", f, EventArgs.Empty);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // drv is the row the line dialog edits; its Cena must hold the central net price.
                Assert.Equal(150m, Convert.ToDecimal(Field<DataRowView>(f, "drv")["Cena"]));
            }
        }

        /// <summary>
        /// Without a name, SaveHdrData is expected to return false, show no box and leave
        /// tslNryZlecen empty.
        /// </summary>
        [Fact]
        public void WorkOrder_WithoutANameIsNotSaved()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslNryZlecen");
            var (saved, f) = NewWorkOrder(string.Empty);
            using (f)
            {
                Assert.False(saved);
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslNryZlecen")));
            }
        }

        /// <summary>A customer's price entered as F_DokSprzedazySzcz_Add opens the price-list entry (type KL, the payer, a net price).</summary>
        static List<string> CustomerPrice(decimal netto)
        {
            // Guid.Empty starts a new entry for card 1 and item SRUBA. The initializer sets the
            // price type, the payer and the net price before the form is shown.
            using var f = new F_CennikSzcz_Add(Guid.Empty, 1, "SRUBA") { SetTypCennika = "KL", SetIDPlatnika = 960, CenaZbytuNetto = netto };
            // as a click on Zapisz: the focus on the button, then the save
            return WithForm(f, () => { Field<Button>(f, "btnSave").Focus(); Call(f, "SaveData"); });
        }

        /// <summary>
        /// A customer price of 120 is saved next to a central price of 150. The test expects it
        /// stored under a Guid with type 'Dla klienta' and customer 960, and then chosen by the
        /// sales price helper for that customer only.
        /// </summary>
        [Fact]
        public void PriceList_ACustomersPriceIsSavedUnderAGuidAndIsTheSalePrice()
        {
            MasterData(new DateTime(2025, 3, 10));
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblCennik");
            // the price-list entry reads the item with its assortment (the group markups)
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslAsortyment (Nazwa) SELECT 'Złączne' WHERE NOT EXISTS (SELECT 1 FROM tslAsortyment WHERE Nazwa='Złączne')");
            // MIN picks one ID should the name appear in more than one row.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKartOp SET Asortyment=(SELECT MIN(Asortyment) FROM tslAsortyment WHERE Nazwa='Złączne') WHERE Indeks='SRUBA'");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblCennik (UID, Typ, WK, Indeks, WazneOd, CenaZbytuNetto, CenaZbytuBrutto) VALUES ('{Guid.NewGuid()}', 'Centralny', 1, 'SRUBA', '20200101', 150, 184.50)");
            var boxes = CustomerPrice(120m);
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // The type was set as KL on the form, yet the test expects the row under 'Dla
            // klienta'.
            var row = CommonInfo.OpenSQLDataTable("SELECT UID, IDOdbiorcy, CenaZbytuNetto FROM tblCennik WHERE Typ='Dla klienta'").Rows.Cast<DataRow>().Single();
            // IsType<Guid> checks that the UID column comes back as a Guid value, not as text.
            Assert.IsType<Guid>(row["UID"]);
            Assert.Equal(960, Convert.ToInt32(row["IDOdbiorcy"]));
            // 013's helper (the sales line's price) takes the customer's own price before the central one, and the central one for another customer.
            var helper = typeof(F_OB_JPK_FA).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass").GetMethod("BiezacaCenaZbytu");
            // Customer 960 is expected to get its own 120. Customer 961 has no entry and is
            // expected to get the central 150.
            Assert.Equal(120m, helper.Invoke(null, new object[] { (short)1, (short)1, "SRUBA", 960, DateTime.Today, string.Empty, string.Empty }));
            Assert.Equal(150m, helper.Invoke(null, new object[] { (short)1, (short)1, "SRUBA", 961, DateTime.Today, string.Empty, string.Empty }));
        }

        /// <summary>
        /// An order line's open quantity, ordered minus delivered, must appear in the schedule's
        /// column for its due day.
        /// </summary>
        [Fact]
        public void OrdersSchedule_AnOrdersOpenQuantityStandsUnderItsDueDay()
        {
            MasterData(DateTime.Today);
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblZamowieniaSzcz");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblZamowienia");
            var uid = Guid.NewGuid();
            // ordered today, due in 2 days: 10 ordered, 4 delivered
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('{uid}', 1, '{DateTime.Today:yyyyMMdd}', 2, 960, 1)");
            // Open quantity 10 − 4 = 6, which is the value asserted below.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('{uid}', 1, 'SRUBA', 10, 4)");
            using var f = new F_ZamowieniaHarmonogram();
            // the window loads when it is shown (PIVOT of the days into columns yyyyMMdd)
            var boxes = WithForm(f, () => { });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // dt is the form's private table. The row is found by Indeks, so other rows may be
            // present.
            var row = Field<DataTable>(f, "dt").Rows.Cast<DataRow>().Single(r => (string)r["Indeks"] == "SRUBA");
            // The column name is the due day in yyyyMMdd. With the order placed today, that is
            // today's date plus two days written that way.
            Assert.Equal(6m, Convert.ToDecimal(row[DateTime.Today.AddDays(2).ToString("yyyyMMdd")]));
            // Today's column exists, but its cell for this item must be DBNull, since nothing
            // falls due today.
            Assert.Equal(DBNull.Value, row[DateTime.Today.ToString("yyyyMMdd")]);
        }

        /// <summary>
        /// Every status in the defined-statuses menu is unchecked, then one is checked again. The
        /// schedule must still analyse the orders of that status.
        /// </summary>
        [Fact]
        public void OrdersSchedule_AStatusCheckedAgainAfterAllWereUncheckedIsAnalysed()
        {
            MasterData(DateTime.Today);
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblZamowieniaSzcz");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblZamowienia");
            // Removes the stored rows of both groups, so the statuses come only from the two rows
            // inserted next.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysVars WHERE VAR_Group IN ('ZamState', 'Harmonogram')");
            // Two statuses with values 1 and 2; the order below uses 2, "W realizacji".
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI) VALUES ('', 'ZamState', 'S1', 'Przyjęte', 1), ('', 'ZamState', 'S2', 'W realizacji', 2)");
            var uid = Guid.NewGuid();
            // an order in realisation, due in 2 days: 10 ordered, 4 delivered
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('{uid}', 1, '{DateTime.Today:yyyyMMdd}', 2, 960, 2)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('{uid}', 1, 'SRUBA', 10, 4)");
            using var f = new F_ZamowieniaHarmonogram();
            var boxes = WithForm(f, () =>
            {
                // the defined statuses' menu: both unchecked, then "W realizacji" checked again; the schedule of the defined statuses
                Call(f, "LadujStatusy");
                // Each menu item's Tag is compared as the text "2", the VAR_ValueI of "W
                // realizacji".
                var items = Field<ToolStripMenuItem>(f, "mnuParams_ZdefStatusy").DropDownItems.Cast<ToolStripMenuItem>().ToList();
                items.ForEach(i => i.Checked = false);
                items.Single(i => (string)i.Tag == "2").Checked = true;
                Field<ComboBox>(f, "cbZamowienia").SelectedIndex = 1;
                // LoadData(true) reloads the schedule with the menu and combo as they now stand.
                f.LoadData(true);
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = Field<DataTable>(f, "dt").Rows.Cast<DataRow>().Single(r => (string)r["Indeks"] == "SRUBA");
            // The same 10 − 4 = 6 must appear under the due day once the status is checked again.
            Assert.Equal(6m, Convert.ToDecimal(row[DateTime.Today.AddDays(2).ToString("yyyyMMdd")]));
        }

        /// <summary>
        /// An April invoice's line must be listed when its period and payer are chosen for a new
        /// period correction.
        /// </summary>
        [Fact]
        public void PeriodCorrection_TheLinesOfTheCustomersInvoicesInThePeriodAreListed()
        {
            string nr = SalesInvoice(new DateTime(2025, 4, 10)); // April: the JPK_FA tests count March's and May's invoices
            // as the sales list's "add corrections" opens it: lines for a new correction of FVA invoices
            using var f = new F_DokSprzedazy_PozycjeKorektyOkr(-1, false) { KorektaDo = "FVA" };
            var boxes = WithForm(f, () =>
            {
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpOkresOd").Value = new DateTime(2025, 4, 1);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpOkresDo").Value = new DateTime(2025, 4, 30);
                Field<TextBox>(f, "tbIDPlatnika").Text = "960";
                // All customers are included, so the invoice's lines are expected whichever buyer
                // it carries.
                Field<CheckBox>(f, "chbUwzgledniajWszystkichOdb").Checked = true;
                f.LoadData(true);
            }).Where(b => !b.StartsWith("Proszę czekać")).ToList(); // its progress window aside
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // Contains lets the lines of other invoices be present too. Only this invoice's SRUBA
            // line must be among them.
            Assert.Contains(Field<DataTable>(f, "dt").Rows.Cast<DataRow>(), r => (string)r["NrDokum"] == nr && (string)r["Indeks"] == "SRUBA");
        }

        /// <summary>The main window (its start-up left out: the context is set as it leaves it) with the window its menu handler
        /// opened; each modal window that comes up meanwhile goes to fill (null: not its window, a message box: its text kept and
        /// answered, a question with No, or Yes while the windows are closed at the end; false: not ready yet).</summary>
        static List<string> FromMenu<T>(string handler, Action<T> action, Func<Form, bool?> fill) where T : Form
        {
            // The module name is switched for the main window and restored in finally, so a
            // failing test does not leave others running as ELTETEC.
            string module = CommonInfo.ModuleName;
            CommonInfo.ModuleName = "ELTETEC";
            var boxes = new List<string>();
            // Forms open before the call are never handed to fill or answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // closing is set in finally, so questions raised while the windows close are answered
            // Yes instead of No.
            bool closing = false;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only modal forms are considered. The list windows open as MDI children, are not
                // modal, and so never reach fill.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && !seen.Contains(b)).ToList())
                {
                    // false leaves the form out of seen, so the next tick asks again. true marks
                    // it seen and leaves it to fill. null marks it seen and treats it as a message
                    // box.
                    bool? taken = fill(box);
                    if (taken == false) continue;
                    seen.Add(box);
                    if (taken == true) continue;
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    boxes.Add(text ?? box.Text);
                    // A question is answered No, or Yes once closing has begun; anything else gets
                    // OK. Setting DialogResult closes the modal form.
                    box.DialogResult = text != null && text.Contains("?") ? (closing ? DialogResult.Yes : DialogResult.No) : DialogResult.OK;
                }
            };
            timer.Start();
            // The main window is built directly, and its Shown handler is removed next so its
            // start-up does not run when it appears.
            var main = new EltePrg::ElteTec.F_Main();
            // CreateDelegate builds a delegate with the same target and method as the one attached
            // at construction, and such delegates compare equal, so -= removes it. The handler is
            // private, so it cannot be named directly.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                main.Show();
                // The handler is invoked with the main window as sender and empty args, as a menu
                // click would pass them.
                main.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
                // Five pumps let the child window load and let the timer handle any box that comes
                // up.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // Single fails the test if the handler opened no child of type T, or more than
                // one.
                action(main.MdiChildren.OfType<T>().Single());
                for (int i = 0; i < 5; i++) Application.DoEvents();
                return boxes;
            }
            finally
            {
                closing = true;
                CommonInfo.ModuleName = module;
                // Children are closed before the main window; any question they raise now gets Yes
                // because closing is set.
                foreach (var child in main.MdiChildren) child.Close();
                main.Close();
            }
        }

        /// <summary>The customer's number of our item as the foreign items' list adds it (its add dialog: the item, the customer's
        /// number, name and unit, Zapisz); the dialog is closed if the save refused it.</summary>
        static List<string> ForeignItem(string obcyIndeks) => FromMenu<F_ObceIndeksy>("mnuKartoteki_Indeksy_WgKlienta_Click", lista =>
        {
            // The customer filter is set to 960 before Dodaj is clicked.
            Field<ToolStripTextBox>(lista, "tbIDOdbiorcy").Text = "960";
            // The add dialog is modal, so PerformClick returns only after the timer has filled the
            // dialog and closed it.
            Field<ToolStripButton>(lista, "btnAdd").PerformClick();
        }, box =>
        {
            // Any other modal form, message boxes included, goes back as null so FromMenu records
            // and answers it.
            if (box is not F_ObceIndeksy_Add add) return null;
            // drv stays null until the dialog has bound its row. Returning false makes FromMenu
            // offer the dialog again on a later tick.
            if (Field<DataRowView>(add, "drv") == null) return false;
            // BeginInvoke queues the filling to run from the dialog's own message loop after the
            // tick returns, not inside the tick itself.
            add.BeginInvoke(new Action(() =>
            {
                try
                {
                    Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                    Field<TextBox>(add, "tbIndeks").Text = "SRUBA";
                    Field<TextBox>(add, "tbIndeksKlienta").Text = obcyIndeks;
                    Field<TextBox>(add, "tbNazwaObca").Text = "Śruba M8 ocynk";
                    // The foreign unit is chosen by value, and the test expects "szt" to be
                    // stored.
                    Field<ComboBox>(add, "cbJMObca").SelectedValue = "szt";
                    Field<Button>(add, "btnSave").PerformClick();
                }
                finally { if (add.Visible) add.DialogResult = DialogResult.Cancel; }
            }));
            // true: the dialog is filled here and not recorded as a box.
            return true;
        });

        /// <summary>
        /// Adds customer 960's number HS-0008 for SRUBA from the foreign items' list. The test
        /// expects the row with its name, unit, a factor of 1, marked current and with user admin.
        /// </summary>
        [Fact]
        public void ForeignItem_TheCustomersNumberOfAnItemIsSavedAndListed()
        {
            MasterData(new DateTime(2025, 3, 10));
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslObceIndeksy");
            var boxes = ForeignItem("HS-0008");
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = CommonInfo.OpenSQLDataTable("SELECT IDOdbiorcy, WK, NaszIndeks, ObcyIndeks, ObcyIndeksNazwa, ObcyIndeksJM, ObcyPrzelicznikJM, Aktualny, Uzytkownik FROM tslObceIndeksy").Rows.Cast<DataRow>().Single();
            Assert.Equal(960, Convert.ToInt32(row["IDOdbiorcy"]));
            Assert.Equal("SRUBA", row["NaszIndeks"]);
            Assert.Equal("HS-0008", row["ObcyIndeks"]);
            Assert.Equal("Śruba M8 ocynk", row["ObcyIndeksNazwa"]);
            Assert.Equal("szt", row["ObcyIndeksJM"]);
            // No factor was entered, yet the test expects 1 to be stored.
            Assert.Equal(1m, Convert.ToDecimal(row["ObcyPrzelicznikJM"]));
            Assert.Equal(true, row["Aktualny"]);
            Assert.Equal("admin", row["Uzytkownik"]);
        }

        /// <summary>
        /// HS-0008 already exists for 960. The test expects one box with the refusal text, and the
        /// row count to stay at 1.
        /// </summary>
        [Fact]
        public void ForeignItem_TheSameNumberTwiceForTheCustomerIsRefused()
        {
            MasterData(new DateTime(2025, 3, 10));
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslObceIndeksy");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslObceIndeksy (IDOdbiorcy, WK, NaszIndeks, ObcyIndeks, Aktualny) VALUES (960, 1, 'SRUBA', 'HS-0008', 1)");
            var boxes = ForeignItem("HS-0008");
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslObceIndeksy")));
        }

        /// <summary>
        /// The mapping's number is used on a sales invoice line. The test expects Zapisz to be
        /// disabled and the F10 key not to save either.
        /// </summary>
        [Fact]
        public void ForeignItem_AMappingUsedInASalesDocumentIsNotSavedByTheSaveKey()
        {
            string nr = SalesInvoice(new DateTime(2025, 3, 10));
            // Marks the invoice's line as carrying HS-0008, the number of the mapping inserted
            // next.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprzSzcz SET IndeksKlienta='HS-0008' WHERE ID_DokSprz IN (SELECT ID FROM tblDokSprz WHERE NrDokum='{nr}')");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslObceIndeksy");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslObceIndeksy (IDOdbiorcy, WK, NaszIndeks, ObcyIndeks, ObcyIndeksNazwa, ObcyIndeksJM, ObcyPrzelicznikJM, ObcyMianownikJM, Aktualny) VALUES (960, 1, 'SRUBA', 'HS-0008', 'Śruba M8 ocynk', 'szt', 1, 1, 1)");
            // The ID of the single mapping opens the dialog on that row.
            using var add = new F_ObceIndeksy_Add(Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ID FROM tslObceIndeksy")));
            var boxes = WithForm(add, () =>
            {
                Assert.False(Field<Button>(add, "btnSave").Enabled); // locked: used in the invoice
                Field<TextBox>(add, "tbNazwaObca").Text = "Śruba M8";
                // The KeyDown handler is called directly with F10. The name changed just before
                // must not reach the table, as the last assert checks.
                Call(add, "F_ObceIndeksy_Add_KeyDown", add, new KeyEventArgs(Keys.F10));
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Equal("Śruba M8 ocynk", CommonInfo.ReturnSingleValueFromSQL("SELECT ObcyIndeksNazwa FROM tslObceIndeksy"));
        }

        [Fact]
        public void ForeignItem_AnInvoiceLineMatchedByItsMappingHasItsQuantityConvertedWithItsPrice()
        {
            // a purchase invoice's line for the supplier's box of 12: 3 boxes at 24.00 are 36 of ours at 2.00
            MasterData(new DateTime(2025, 3, 10));
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslObceIndeksy");
            // ObcyPrzelicznikJM 12 over ObcyMianownikJM 1: one of the customer's units counts as
            // 12 of ours.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslObceIndeksy (IDOdbiorcy, WK, NaszIndeks, ObcyIndeks, ObcyPrzelicznikJM, ObcyMianownikJM, Aktualny) VALUES (960, 1, 'SRUBA', 'HS-12', 12, 1, 1)");
            // The table has the columns the translation form reads and writes. Indeks, JM, WK and
            // the factors are left empty for the form to fill from the mapping.
            var dt = new DataTable();
            foreach (var c in "IndeksKlienta Indeks Nazwa JM".Split(' ')) dt.Columns.Add(c);
            dt.Columns.Add("WK", typeof(short));
            foreach (var c in "Licznik Mianownik Ilosc CenaDok".Split(' ')) dt.Columns.Add(c, typeof(decimal));
            // One line under foreign number HS-12: 3 units at 24.00.
            dt.Rows.Add("HS-12", null, "Śruby", null, null, null, null, 3m, 24m);
            // dt is passed by ref, and the asserts read it after the form has run.
            using var f = new EltePrg::ElteTec.F_Translacja(960, ref dt);
            var boxes = WithForm(f, () => { });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // Traced: quantity 3 × 12 / 1 = 36 and price 24.00 × 1 / 12 = 2.00, so the value 72.00
            // is unchanged.
            Assert.Equal(2m, dt.Rows[0]["CenaDok"]);
            Assert.Equal(36m, dt.Rows[0]["Ilosc"]);
        }

        /// <summary>
        /// Builds set ZESTAW from one component through the menu. The test expects a quantity of 0
        /// to be refused once, and 4 × SRUBA at 100 % to be stored.
        /// </summary>
        [Fact]
        public void ComponentItems_AnItemIsSavedWithItsComponentAndAZeroQuantityIsRefused()
        {
            MasterData(new DateTime(2025, 3, 10));
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'ZESTAW', 'Zestaw montażowy', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='ZESTAW')");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslSkladoweIndeksuSzcz");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslSkladoweIndeksu");
            // Answers used in order: 0 is tried first, and 4 only if the dialog is still open
            // after the refusal.
            var quantities = new Queue<string>(new[] { "0", "4" });
            // the list's "add": the item of the set and Zapisz, which opens its first component's dialog: 0 refused, then 4 x SRUBA, 100 %
            var boxes = FromMenu<F_IndeksySkladowe>("mnuKartoteki_Indeksy_Skladowe_Click", lista =>
            {
                // Here the add window opens as an MDI child rather than modally, so it is found
                // among the main window's children.
                Field<ToolStripButton>(lista, "btnAdd").PerformClick();
                var add = lista.MdiParent.MdiChildren.OfType<F_IndeksySkladowe_Add>().Single();
                Application.DoEvents();
                Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                Field<TextBox>(add, "tbIndeks").Text = "ZESTAW";
                // Saving the header opens the modal component dialog, so this click blocks until
                // the timer has handled that dialog.
                Field<Button>(add, "btnSaveHdrData").PerformClick();
            }, box =>
            {
                if (box is not F_IndeksySkladowe_Add_Szcz szcz) return null;
                // As with the foreign items: wait until the dialog has bound its row.
                if (Field<DataRowView>(szcz, "drv") == null) return false;
                szcz.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        Field<ComboBox>(szcz, "cbWK").SelectedValue = (short)1;
                        Field<TextBox>(szcz, "tbIndeks").Text = "SRUBA";
                        Field<TextBox>(szcz, "tbProcentWCenie").Text = "100";
                        // The loop stops when a save closes the dialog or the answers run out. The
                        // refusal box for 0 is answered by FromMenu's timer while PerformClick
                        // waits.
                        while (szcz.Visible && quantities.Count > 0)
                        {
                            Field<TextBox>(szcz, "tbIlosc").Text = quantities.Dequeue();
                            Field<Button>(szcz, "btnSave").PerformClick();
                        }
                    }
                    finally { if (szcz.Visible) szcz.DialogResult = DialogResult.Cancel; }
                }));
                return true;
            });
            // Exactly one refusal is expected, the one for 0.
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ID FROM tslSkladoweIndeksu WHERE WK=1 AND Indeks='ZESTAW'"));
            // The component rows share the ID of the set's header row.
            var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, ProcentUdzialu FROM tslSkladoweIndeksuSzcz WHERE ID={id}").Rows.Cast<DataRow>().Single();
            Assert.Equal("SRUBA", line["Indeks"]);
            Assert.Equal(4m, Convert.ToDecimal(line["Ilosc"]));
            Assert.Equal(100m, Convert.ToDecimal(line["ProcentUdzialu"]));
        }

        /// <summary>
        /// Imports a CSV price file through the price list's menu. The test expects one central
        /// price stored with its gross worked out, and the line whose card is not a number left
        /// out.
        /// </summary>
        [Fact]
        public void PriceListCsv_TheCentralPricesOfTheFileAreImportedAndALineWithoutAWarehouseCardIsLeft()
        {
            MasterData(new DateTime(2025, 3, 10));
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblCennik");
            // A unique temporary name, deleted in finally.
            string file = Path.Combine(Path.GetTempPath(), "cennik-" + Guid.NewGuid().ToString("N") + ".csv");
            // A header row, a valid line for card 1, and a line with card "X". The commas as
            // decimal marks and the day-first dates match the options chosen in the dialog below.
            File.WriteAllLines(file, new[] { "WK;Indeks;Cena;WazneOd", "1;SRUBA;123,00;01-03-2025", "X;SRUBA;5,00;01-03-2025" }, System.Text.Encoding.GetEncoding("Windows-1250"));
            try
            {
                // the price list's "Import w formacie CSV": the file, its separator, date format and code page, Zapisz
                var boxes = FromMenu<F_Cennik>("mnuKartoteki_Cennik_Cennik_Click", cennik => Field<ToolStripMenuItem>(cennik, "btnImport_CSV").PerformClick(), box =>
                {
                    // No drv wait here: the import dialog is filled on the first tick that sees
                    // it.
                    if (box is not F_Cennik_ImportCSV import) return null;
                    import.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            Field<TextBox>(import, "tbPlik").Text = file;
                            Field<TextBox>(import, "tbSeparator").Text = ";";
                            Field<ComboBox>(import, "cbFormatDaty").Text = "dd-MM-yyyy";
                            Field<ComboBox>(import, "cbKodowanie").Text = "Windows-1250";
                            Field<Button>(import, "btnSave").PerformClick();
                        }
                        finally { if (import.Visible) import.DialogResult = DialogResult.Cancel; }
                    }));
                    return true;
                });
                // Log windows left open are closed so they do not linger among the open forms of
                // later tests.
                foreach (var log in Application.OpenForms.OfType<F_LogWindow>().ToList()) log.Close();
                // The only box expected is the count of added or changed lines, 1.
                Assert.Equal(new[] { "Dodano/poprawiono 1" }, boxes);
                var row = CommonInfo.OpenSQLDataTable("SELECT Typ, Indeks, CenaZbytuNetto, CenaZbytuBrutto, WazneOd, Uzytkownik FROM tblCennik").Rows.Cast<DataRow>().Single();
                Assert.Equal("Centralny", row["Typ"]);
                Assert.Equal("SRUBA", row["Indeks"]);
                Assert.Equal(123m, Convert.ToDecimal(row["CenaZbytuNetto"]));
                // Gross from the item's 23 % rate: 123.00 × 1.23 = 151.29.
                Assert.Equal(151.29m, Convert.ToDecimal(row["CenaZbytuBrutto"]));
                // "01-03-2025" under dd-MM-yyyy is day 1 of month 3.
                Assert.Equal(new DateTime(2025, 3, 1), row["WazneOd"]);
            }
            finally { File.Delete(file); }
        }
            /// <summary>A field declared on the form's class or one of its bases (the dictionaries' common list F_Slownik).</summary>
        static T BaseField<T>(object o, string name)
        {
            // Walks from the runtime class up to object, since GetField with these flags skips
            // private fields declared on base classes. The first class that declares the name
            // wins.
            for (var t = o.GetType(); t != null; t = t.BaseType)
                if (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) is FieldInfo fi) return (T)fi.GetValue(o);
            // Reached only when no class in the chain declares the field.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Adds key "NR ZAMÓWIENIA" from the menu and then tries it a second time. The test expects
        /// one refusal box and a single stored row with user admin.
        /// </summary>
        [Fact]
        public void Dictionaries_AnInfoKeyIsAddedFromTheMenuAndTheSameKeyAgainIsRefused()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslDokSprzDodInfo");
            // Administracja > Słowniki > Klucze dodatkowych informacji: Dodaj twice, the same key each time, Zapisz
            var boxes = FromMenu<F_KluczeDodOpis>("mnuAdministracja_Slowniki_KluczeDodInfo_Click", lista =>
            {
                // btnAdd is declared on a base class of the list, hence BaseField. Each click
                // blocks while its modal dialog is filled and saved.
                BaseField<ToolStripButton>(lista, "btnAdd").PerformClick();
                BaseField<ToolStripButton>(lista, "btnAdd").PerformClick();
            }, box =>
            {
                if (box is not F_KluczeDodOpis_Add add) return null;
                // Both dialogs go through this fill; only the second save meets a key already in
                // the table.
                if (Field<DataRowView>(add, "drv") == null) return false;
                add.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        Field<TextBox>(add, "tbKlucz").Text = "NR ZAMÓWIENIA";
                        Field<Button>(add, "btnSave").PerformClick();
                    }
                    finally { if (add.Visible) add.DialogResult = DialogResult.Cancel; }
                }));
                return true;
            });
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            var row = CommonInfo.OpenSQLDataTable("SELECT Klucz, Uzytkownik FROM tslDokSprzDodInfo").Rows.Cast<DataRow>().Single();
            Assert.Equal("NR ZAMÓWIENIA", row["Klucz"]);
            Assert.Equal("admin", row["Uzytkownik"]);
        }

        /// <summary>
        /// Unlike the other dictionaries, the forwarder's window opens as an MDI child. fill
        /// returns null for every modal form, so only message boxes reach the timer.
        /// </summary>
        [Fact]
        public void Dictionaries_AForwarderIsAddedFromTheMenuAndAnAcronymInUseIsRefused()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslPPSpedycja");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslPPSpedycja (Akronim, Wlasny) VALUES ('DHL', 0)");
            int listed = 0;
            // Administracja > Słowniki > Spedytorzy: Dodaj opens the forwarder's window in the main window; DHL is refused, DPD saved
            var boxes = FromMenu<F_Spedytorzy>("mnuAdministracja_Slowniki_Spedytorzy_Click", lista =>
            {
                Field<ToolStripButton>(lista, "btnAdd").PerformClick();
                Application.DoEvents();
                // The form found here is the one Dodaj just opened, after the pump let it load.
                var add = lista.MdiParent.MdiChildren.OfType<F_Spedytorzy_Add>().Single();
                Field<TextBox>(add, "tbTelefon").Text = "22 100 20 30";
                Field<TextBox>(add, "tbFax").Text = "22 100 20 31";
                Field<TextBox>(add, "tbEMAIL").Text = "biuro@dpd.test";
                Field<CheckBox>(add, "chbWlasny").Checked = true;
                // The same window is saved twice with the same phone, fax and e-mail. The first
                // acronym is already in the table and is expected to be refused; the second is
                // expected to be saved.
                foreach (var akronim in new[] { "DHL", "DPD" })
                {
                    Field<TextBox>(add, "tbAkronim").Text = akronim;
                    Field<Button>(add, "btnSave").PerformClick();
                }
                // Read inside the action, while the list is still open: the seeded row and the new
                // one make 2.
                listed = Field<BindingSource>(lista, "bs").Count;
            }, box => null);
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
            var row = CommonInfo.OpenSQLDataTable("SELECT Telefon, Fax, eMail, Wlasny, Uzytkownik FROM tslPPSpedycja WHERE Akronim='DPD'").Rows.Cast<DataRow>().Single();
            Assert.Equal("22 100 20 30", row["Telefon"]);
            Assert.Equal("22 100 20 31", row["Fax"]);
            Assert.Equal("biuro@dpd.test", row["eMail"]);
            Assert.Equal(true, row["Wlasny"]);
            Assert.Equal("admin", row["Uzytkownik"]);
            Assert.Equal(2, listed);
        }

        /// <summary>
        /// Opens a pallet-register receipt in its editor, edits its line, and clicks Palety in the
        /// line dialog. The test expects the pallet dialog to open for that very line, with no
        /// other box.
        /// </summary>
        [Fact]
        public void Pallets_TheLineDialogsPaletyButtonOpensThePalletsOfItsLine()
        {
            // a receipt code whose footer keeps a pallet register, a document of it with one line; its editor open, the line's dialog
            // opened from it (as a double-click does), Palety clicked there
            var day = new DateTime(2026, 5, 4);
            MasterData(day);
            // the item in an assortment, as the item card saves it (the line dialog reads the assortment's expiry-date rule)
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslAsortyment (Nazwa) SELECT 'Złączne' WHERE NOT EXISTS (SELECT 1 FROM tslAsortyment WHERE Nazwa='Złączne')");
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKartOp SET Asortyment=(SELECT MIN(Asortyment) FROM tslAsortyment WHERE Nazwa='Złączne') WHERE Indeks='SRUBA'");
            // Code 177 is given footer KartotekaPalet, the pallet register that the test's opening
            // comment describes.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, DefDokFoot) SELECT 1, 177, 'PZP', 'Przyjęcie na palety', 1, 1, 'KartotekaPalet' WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok=177)");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDokMag WHERE Nr_Mag=1 AND KodDok=177");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, NrDokum, DataWystawienia, KodDok, RokObr, IDOdbiorcy, Uzytkownik) VALUES (1, 'PZP/1/2026', '20260504', 177, 'R2026', 960, 'admin')");
            int dok = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ID FROM tblDokMag WHERE Nr_Mag=1 AND KodDok=177"));
            // One line of 10 × SRUBA at 2.50. Its ID is read next to compare with the pallet
            // dialog's line.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, Stan, CenaEwid, CenaDok, VAT) VALUES ({dok}, 1, 1, 'SRUBA', 10, 10, 2.5, 2.5, '23')");
            int linia = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM tblDokMagSzcz WHERE ID_DokMag={dok}"));

            var boxes = new List<string>();
            int paletyLinii = 0;
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Unlike FromMenu's timer, every new modal and visible form is claimed on sight,
                // so no form is offered twice.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && b.Visible && seen.Add(b)).ToList())
                {
                    // The line dialog: Palety is clicked after the tick, and finally cancels the
                    // line dialog once the modal pallet dialog it opened has closed.
                    if (box is EltePrg::ElteTec.F_DokMagSzcz_Add add)
                        add.BeginInvoke(new Action(() =>
                        {
                            try { Field<Button>(add, "btnPalety").PerformClick(); }
                            finally { add.DialogResult = DialogResult.Cancel; }
                        }));
                    else if (box is EltePrg::ElteTec.F_DokMagSzcz_Add_Palety palety)
                    {
                        // Keeps the line the pallet dialog was opened for, then closes that
                        // dialog.
                        paletyLinii = Field<int>(palety, "_IDPozDok");
                        palety.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        // Anything else counts as a box: its text is kept and it is cancelled. The
                        // assert after AddEdit turns any such box into a failure.
                        boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                        box.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            var main = new EltePrg::ElteTec.F_Main();
            // The start-up is left out exactly as in FromMenu.
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                main.Show();
                // The editor is built directly on warehouse 1, code 177, period R2026 and the
                // seeded document, with TypTworzeniaDok.recznie, as a child of the main window.
                var f = new EltePrg::ElteTec.F_DokMagSzcz(1, 177, "R2026", dok, EltePrg::ElteTec.F_DokMagSzcz.TypTworzeniaDok.recznie) { MdiParent = main };
                f.Show();
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // The current detail row must be the seeded line, since AddEdit works on the
                // current row.
                Assert.Equal(linia, (int)((DataRowView)Field<BindingSource>(f, "bsDetail").Current)["ID"]);
                // AddEdit(false) opens the modal line dialog and returns only after the timer has
                // run the whole chain of dialogs.
                Call(f, "AddEdit", false);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(linia, paletyLinii);
            }
            finally
            {
                foreach (var child in main.MdiChildren) child.Close();
                main.Close();
            }
        }

        /// <summary>The documents' database as the program's start finds it (DB_ID of &lt;db&gt;_DocImg).</summary>
        static string DocImg => CommonInfo.ReturnSingleValueFromSQL("SELECT DB_NAME()") + "_DocImg";

        /// <summary>Two WZ of warehouse 1 issued on 10 June 2026, neither with pages in the documents' database.</summary>
        static (int wz1, int wz2) RabenWZ()
        {
            // The WZ and period are in 2026, apart from the 2025 data of the other tests.
            MasterData(new DateTime(2026, 6, 10));
            // Code 278 of kind 2, under which both WZ below are issued.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) SELECT 1, 278, 'WZR', 'Wydanie kurierem', 2, 2 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok=278)");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDokMag WHERE Nr_Mag=1 AND KodDok=278");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, NrDokum, DataWystawienia, KodDok, RokObr, IDOdbiorcy, Uzytkownik) VALUES (1, 'WZR/1/2026', '20260610', 278, 'R2026', 960, 'admin'), (1, 'WZR/2/2026', '20260610', 278, 'R2026', 960, 'admin')");
            // The documents' database is reached by three-part name. Every stored page there is
            // removed, so neither WZ has one.
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM {DocImg}..tblDokMag_Images");
            // A local helper that reads a document's ID by its number.
            int Id(string nr) => Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM tblDokMag WHERE NrDokum='{nr}'"));
            return (Id("WZR/1/2026"), Id("WZR/2/2026"));
        }

        /// <summary>The carrier import's window (with the documents' database the start sets), its fields filled and Importuj clicked;
        /// the question answered Yes, every box's text kept.</summary>
        static List<string> ImportRaben(string plik, string folder)
        {
            // The static docImgDB is set as the start would set it, and emptied in finally so
            // later tests see it empty.
            EltePrg::ElteTec.ObrotParams.docImgDB = DocImg;
            var boxes = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every new modal and visible form is taken as a box.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.Modal && b.Visible && seen.Add(b)).ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text;
                    boxes.Add(text);
                    // Unlike WithForm, a question here is answered Yes, so the import goes ahead
                    // and files the pages.
                    box.DialogResult = text.Contains("?") ? DialogResult.Yes : DialogResult.OK;
                }
            };
            timer.Start();
            using var f = new EltePrg::ElteTec.F_ImportRaben();
            f.Show();
            try
            {
                Application.DoEvents();
                // Read as Control, since only Text is needed whatever the field's exact type is.
                Field<Control>(f, "tbRabenFile").Text = plik;
                Field<Control>(f, "tbLokalizacjaPotwierdzen").Text = folder;
                // The window covers June 2026, when both WZ were issued.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpOdDnia").Value = new DateTime(2026, 6, 1);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDoDnia").Value = new DateTime(2026, 6, 30);
                // Column numbers in the carrier's file: 1 holds the shipment number and 5 the WZ
                // number, as the test file is laid out.
                Field<Control>(f, "tbNrListu").Text = "1";
                Field<Control>(f, "tbNrWZ").Text = "5";
                // The Click handler is called directly; its boxes come up modally and the timer
                // answers them.
                Call(f, "btnImport_Click", f, EventArgs.Empty);
                Application.DoEvents();
                return boxes;
            }
            finally
            {
                // Closed in finally even when an assert inside fails, so the window does not
                // outlive the test.
                f.Close();
                EltePrg::ElteTec.ObrotParams.docImgDB = string.Empty;
            }
        }

        /// <summary>
        /// A carrier file links shipment PL1001 to WZR/1/2026. The test expects the shipment's file
        /// to be stored as page 1 of that WZ, and a second run to match nothing.
        /// </summary>
        [Fact]
        public void CarrierImport_TheConfirmationOfAWZsShipmentIsFiledAsItsPageAndTheWZLeavesTheList()
        {
            var (wz1, _) = RabenWZ();
            string folder = Path.Combine(Path.GetTempPath(), "eltetec-raben");
            Directory.CreateDirectory(folder);
            string plik = Path.Combine(folder, "raben.csv");
            // the carrier's file: shipment number in column 1, our WZ number in column 5; a shipment of no WZ of ours
            File.WriteAllText(plik, "\"PL1001\";2026-06-11;ODB;ZK/7;\"WZR/1/2026\"\r\n\"PL1002\";2026-06-11;INNY;ZK/8;\"WZ/99/2026\"\r\n", System.Text.Encoding.GetEncoding(1250));
            // The bytes written as the shipment's file; the stored page must equal them byte for
            // byte.
            var pdf = new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D, 0x31, 0x2E, 0x34, 0x0A };
            // The file is named after the shipment number, and the test expects the import to find
            // it in the folder by that name.
            File.WriteAllBytes(Path.Combine(folder, "PL1001.pdf"), pdf);
            try
            {
                // Two boxes: the question, answered Yes, with 1 match, and then the result for 1
                // WZ.
                Assert.Equal(new[] { "Powiązano 1 listów z dokumentami WZ, przejść do importu?", "Zaimportowano pliki do 1 dokumentów WZ" }, ImportRaben(plik, folder));
                // Single: the import must have stored exactly one page.
                var strona = CommonInfo.OpenSQLDataTable($"SELECT ID_DokMag, Page, Type, Image, Uzytkownik FROM {DocImg}..tblDokMag_Images").Rows.Cast<DataRow>().Single();
                Assert.Equal(wz1, Convert.ToInt32(strona["ID_DokMag"]));
                Assert.Equal(1, Convert.ToInt32(strona["Page"]));
                Assert.Equal("PDF", strona["Type"]);
                Assert.Equal(pdf, (byte[])strona["Image"]);
                Assert.Equal("admin", strona["Uzytkownik"]);
                // once filed, WZR/1 has a page and is no longer listed: only WZR/2 is, and no shipment of the file is its
                Assert.Equal("Powiązano 0 listów z dokumentami WZ, przejść do importu?", ImportRaben(plik, folder)[0]);
                // The second run files nothing, so the page count stays at 1.
                Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM {DocImg}..tblDokMag_Images")));
            }
            finally { Directory.Delete(folder, true); }
        }

        /// <summary>
        /// A path that does not exist: the test expects a single refusal box and no question.
        /// </summary>
        [Fact]
        public void CarrierImport_AFileThatIsNotThereIsRefused()
        {
            Assert.Equal(new[] { "Nie wskazano pliku lub brak dostępu" }, ImportRaben(Path.Combine(Path.GetTempPath(), "eltetec-brak.csv"), Path.GetTempPath()));
        }
    }
}
