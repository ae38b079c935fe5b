/*
 * Runs end-to-end xUnit tests of the ElteTec program against a database rebuilt for this class,
 * driving its windows through reflection, private fields and the message loop. The Baza fixture
 * resets the database, points the window settings file and CommonInfo's static connection and
 * login at it, and is created once before the collection's first test. Parallelization is disabled
 * for the collection, so these tests do not run alongside other collections that would share that
 * static state. Most tests first call Kartoteki, which adds base rows only where they are absent.
 * Each test then opens a window, fills its fields, calls its save method, and checks both the
 * message boxes collected and the rows written. Test order is not fixed, so each test clears or
 * seeds the tables it reads.
 */
extern alias EltePrg;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using static Suite.Tests.ElteTecListaTests;

namespace Suite.Tests
{
    [CollectionDefinition("ElteTecFirstUse", DisableParallelization = true)]
    public class ElteTecFirstUseCollection : ICollectionFixture<ElteTecFirstUseTests.Baza>
    {
    }

    /// <summary>018 ElteTec as a new user first meets it: the first warehouse, stock file, item, order statuses, a
    /// document deleted, a KSeF send and the production plan, each made through the program's own windows.</summary>
    [Collection("ElteTecFirstUse")]
    public class ElteTecFirstUseTests
    {
        /// <summary>A fresh database of its own (elte018_first), made from db/*.sql, as the seed's admin; the windows' settings of this class alone.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // The script runs with --reset, and SUITE_DB picks the database name. WaitForExit
                // blocks, so the connection opened below sees the rebuilt schema.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = RepoDir(), UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "elte018_first";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // The settings file sits in the temp folder and is deleted, so the windows start
                // from their defaults rather than from values saved by an earlier run. File.Delete
                // does not throw when the file is absent.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "elte018_first.settings.xml");
                File.Delete(FormSettingStore.SettingsFile);
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=elte018_first;User ID=suite;Password=suite";
                // This one connection is shared by every test through CommonInfo and is closed by
                // Dispose after the collection's last test.
                CommonInfo.OpenConnection(false);
                // The admin login is what the Uzytkownik columns are later expected to hold
                // ("admin").
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "ELTETEC";
            }

            /// <summary>
            /// Conn is null-checked, so Dispose does not throw when OpenConnection left no
            /// connection.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        static string RepoDir()
        {
            // Walks up from the test binary's folder until one holds Suite.sln. If no ancestor
            // does, Parent eventually yields null and the loop throws NullReferenceException.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>
        /// Returns the query's single value as an object; callers convert or cast it themselves.
        /// </summary>
        static object Scalar(string sql) => CommonInfo.ReturnSingleValueFromSQL(sql);

        /// <summary>The warehouse 1 with its seller, the year, a stock file, a unit and an item, for the points that are not about them.</summary>
        internal static void Kartoteki()
        {
            // Every insert here is guarded by WHERE NOT EXISTS, so calling Kartoteki from several
            // tests in any order leaves one row per key. Rows that already exist are left as they
            // are, not updated.
            Sql("INSERT INTO tslMagazyn (Nr_Mag, Nazwa, NazwaFirmy, NIP, IDKraju, Kod_Pocztowy, Miasto, Ulica, NrDomu, MetodaRozchodu) SELECT 1, 'Centrala', 'Elte Pierwsza Sp. z o.o.', '525-000-00-25', 'PL', '00-001', 'Warszawa', 'Prosta', '1', 1 WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)");
            // The period symbol is 'R' followed by the current year, spanning 1 January to 31
            // December as yyyyMMdd strings; CurrentStringContext below uses the same symbol.
            Sql($"INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) SELECT 'R{DateTime.Today.Year}', 1, '{DateTime.Today.Year}0101', '{DateTime.Today.Year}1231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='R{DateTime.Today.Year}')");
            Sql("INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 1, 'Towary', 1 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=1)");
            Sql("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            // The item refers to stock file 1 and unit 'szt', which the two inserts above create
            // first.
            Sql("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'SRUBA', 'Śruba M8', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='SRUBA')");
            // Customer 960 is the buyer used later by the order and the invoice.
            Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Ulica, Kod_Pocztowy, Miasto, IDKraju, Rodzaj, Aktualny) SELECT 960, 'Odbiorca Hurtowy', 'ODB', '123-456-32-18', 'Polna 1', '00-950', 'Warszawa', 'PL', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=960)");
            // Adds two document codes for warehouse 1: 101 'PZ' with Rodzaj and FnDok 1, and 201
            // 'WZ' with 2. The tests pass 101 for receipts and 201 for issues.
            foreach (var (kod, symbol, rodzaj, fn) in new[] { (101, "PZ", 1, 1), (201, "WZ", 2, 2) })
                Sql($"INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok) SELECT 1, {kod}, '{symbol}', 'Dokument {symbol}', {rodzaj}, {fn} WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok={kod})");
            // Sets the context to warehouse 1 and this year's period, so windows opened afterwards
            // work on the rows just added.
            CommonInfo.CurrentIDContext = (short)1;
            CommonInfo.CurrentStringContext = $"R{DateTime.Today.Year}";
        }

        /// <summary>
        /// Sums Stan over SRUBA lines of warehouse 1 whose ID_Dostawy is null. COALESCE turns the
        /// no-lines case into 0 instead of NULL.
        /// </summary>
        static decimal Stan() => Convert.ToDecimal(Scalar("SELECT COALESCE(SUM(DS.Stan), 0) FROM tblDokMagSzcz DS INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag WHERE DM.Nr_Mag=1 AND DS.Indeks='SRUBA' AND DS.ID_Dostawy IS NULL"));

        [Fact]
        public void Warehouse_TheFirstStartMakesItWithItsSellerAndItsIssuesTakeTheRecordPrice()
        {
            // Lines are deleted before their headers, and headers before the warehouses. An empty
            // tslMagazyn is what makes the program's start prompt about having no warehouse.
            Sql("DELETE FROM tblDokMagSzcz");
            Sql("DELETE FROM tblDokMag");
            Sql("DELETE FROM tslMagazyn");
            string company = null;
            string metoda = null;
            // Start gets an address, a callback that records CompanyName once the main window is
            // up, and a callback for each modal box. The assertion below expects only
            // exchange-rate-fetch failure messages, so no other box may appear.
            var boxes = ElteTecMainTests.Start("http://127.0.0.1:9/", main => company = CommonInfo.CompanyName, box =>
            {
                // The text comes from the private msgbox_text field; forms without that field give
                // an empty string and fall through to the warehouse form below.
                var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? string.Empty;
                if (text.StartsWith("Brak magazynów"))
                {
                    // Answering Yes and returning true marks the "no warehouses" prompt as
                    // handled, which leads to the warehouse add window.
                    box.DialogResult = DialogResult.Yes;
                    return true;
                }
                return ElteTecMainTests.Answer<TorsaTec.F_Magazyn_Add>(box, f =>
                {
                    // Read before anything is typed, so it records the window's default method,
                    // which must be "1".
                    metoda = f["MetodaRozchodu"].Text;  // FIFO unless the user chooses otherwise
                    f["Nazwa"].Text = "Centrala";
                    f["NazwaFirmy"].Text = "Elte Pierwsza Sp. z o.o.";
                    f["NIP"].Text = "525-000-00-25";
                    f["Kod_Pocztowy"].Text = "00-001";
                    f["Miasto"].Text = "Warszawa";
                    f["Ulica"].Text = "Prosta";
                    f["NrDomu"].Text = "1";
                    ((Button)f.Controls.Find("btnOK", true).Single()).PerformClick();
                });
            });
            // no "Specified cast is not valid." from the warehouse's data: the seller is the program's company
            Assert.True(boxes.All(b => b.StartsWith("Nie udało się pobrać kursów")), string.Join("\n", boxes));
            // The company name read when the main window starts must equal the seller typed into
            // the warehouse form.
            Assert.Equal("Elte Pierwsza Sp. z o.o.", company);
            Assert.Equal("1", metoda);
            // Single() fails unless exactly one warehouse row was saved. Joining its values gives
            // number 1, the typed name, NIP and town, method 1 and the login "admin".
            var mag = CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Nazwa, NIP, Miasto, MetodaRozchodu, Uzytkownik FROM tslMagazyn").Rows.Cast<DataRow>().Single();
            Assert.Equal("1 Centrala 525-000-00-25 Warszawa 1 admin", string.Join(" ", mag.ItemArray));

            // a receipt, then an issue that takes its record price from it
            Kartoteki();
            // Each NowyDokument call returns the new document ID and the box texts it met. A
            // positive ID with no boxes counts as success.
            var (pz, boxesPz) = NowyDokument(1, 101, 10m, 2.5m);
            Assert.True(pz > 0 && boxesPz.Count == 0, string.Join("\n", boxesPz));
            var (wz, boxesWz) = NowyDokument(1, 201, 4m, 6m);
            Assert.True(wz > 0 && boxesWz.Count == 0, string.Join("\n", boxesWz));
            var line = CommonInfo.OpenSQLDataTable($"SELECT Ilosc, CenaEwid, CenaDok FROM tblDokMagSzcz WHERE ID_DokMag={wz}").Rows.Cast<DataRow>().Single();
            // The issue's 4 and 6 come back as Ilosc and CenaDok. CenaEwid is 2.5, the receipt's
            // second figure, not the issue's own 6.
            Assert.Equal(new[] { 4m, 2.5m, 6m }, line.ItemArray.Select(Convert.ToDecimal));
            // 10 received minus 4 issued leaves 6.
            Assert.Equal(6m, Stan());
        }

        [Fact]
        public void WarehouseDocument_ADeletedReceiptGoesWithItsLinesAndHeader()
        {
            Kartoteki();
            // A receipt of 3 at 2 gives a document with one line to delete.
            var (pz, boxes) = NowyDokument(1, 101, 3m, 2m);
            Assert.True(pz > 0 && boxes.Count == 0, string.Join("\n", boxes));
            // The second call opens the list window; the callback selects the receipt and deletes
            // it, and tak: true answers its questions yes.
            var (_, deleted) = NowyDokument(1, 101, 0m, 0m, lista =>
            {
                var bs = Field<BindingSource>(lista, "bs");
                // Find returns the row index of ID pz. Setting Position moves the header list to
                // the receipt, and the DoEvents passes let the detail binding follow before its
                // line count is checked.
                bs.Position = bs.Find("ID", pz);
                for (int i = 0; i < 5; i++) Application.DoEvents();
                Assert.Equal(1, Field<BindingSource>(lista, "bsDetail").Count);
                Call(lista, "DeleteIt");
            }, tak: true);
            Assert.DoesNotContain(deleted, b => !b.EndsWith("?"));  // only the questions, answered yes
            // Both the lines and the header of the receipt must be gone, not only the header.
            Assert.Equal(0, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tblDokMagSzcz WHERE ID_DokMag={pz}")));
            Assert.Equal(0, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tblDokMag WHERE ID={pz}")));
        }

        [Fact]
        public void StockFile_TheFirstIsAddedFromTheAdministrationMenu()
        {
            // With tslKartMag empty, the add window proposes number 1 for the first stock file,
            // which the callback checks.
            Sql("DELETE FROM tslKartMag");
            // ZMenu opens the list through the named menu handler, runs AddEdit(true) on it, and
            // then acts on the named add window.
            var boxes = ZMenu("mnuAdministracja_KartMag_Click", "F_KartMag", lista => Call(lista, "AddEdit", true), "F_KartMag_Add", add =>
            {
                Assert.Equal("1", Field<Control>(add, "tbWK").Text);
                Field<Control>(add, "tbNazwa").Text = "Towary handlowe";
                // Choosing rbZeStanem is what gets TypKartoteki 1 saved, as the final assertion
                // checks.
                Field<RadioButton>(add, "rbZeStanem").Checked = true;
                Call(add, "SaveData");
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = CommonInfo.OpenSQLDataTable("SELECT WK, Nazwa, TypKartoteki, Uzytkownik FROM tslKartMag").Rows.Cast<DataRow>().Single();
            Assert.Equal("1 Towary handlowe 1 admin", string.Join(" ", row.ItemArray));
        }

        [Fact]
        public void Item_AnItemWithAnEmptyWeightIsSavedWithNone()
        {
            Kartoteki();
            // Adds one assortment row only while the table has none, so the item window has at
            // least one to offer.
            Sql("INSERT INTO tslAsortyment (Nazwa) SELECT 'Złączne' WHERE NOT EXISTS (SELECT 1 FROM tslAsortyment)");
            // Removing NAKRETKA first makes the save create a new item on every run instead of
            // meeting an existing index.
            Sql("DELETE FROM tblKartOp WHERE Indeks='NAKRETKA'");
            // The third argument, the weight, is an empty string. The returned error text goes
            // into the failure message with the boxes.
            var (blad, boxes) = NowyIndeks("NAKRETKA", "Nakrętka M8", string.Empty);
            Assert.True(boxes.Count == 0, blad + "\n" + string.Join("\n", boxes));
            var row = CommonInfo.OpenSQLDataTable("SELECT Nazwa, JM_SP_Przelicznik FROM tblKartOp WHERE Indeks='NAKRETKA'").Rows.Cast<DataRow>().Single();
            Assert.Equal("Nakrętka M8", row["Nazwa"]);
            // The empty weight must be stored as DB NULL, not as zero or an empty value.
            Assert.Equal(DBNull.Value, row["JM_SP_Przelicznik"]);
        }

        [Fact]
        public void OrderStatuses_AreSavedFromTheMenuAndAnOrderTakesTheFirst()
        {
            Kartoteki();
            // Clearing the ZamState variables lets the statuses window start blank, so the saved
            // rows are exactly the six typed below.
            Sql("DELETE FROM toolSysVars WHERE VAR_Group='ZamState'");
            // The pairs' order is the order expected in VAR_ValueI: Usunięte gets 0, Przyjęte 1,
            // and so on up to W produkcji at 5.
            var names = new[] { ("tbDeleted", "Usunięte"), ("tbWaiting", "Przyjęte"), ("tbInProgress", "W realizacji"), ("tbCompleted", "Zrealizowane"), ("tbProforma", "Proforma"), ("tbProduction", "W produkcji") };
            // The menu handler is invoked with the main window as sender; the box callback fills
            // the statuses window that it opens and saves it.
            var boxes = ElteTecMainTests.WithMain(main => Call(main, "mnuAdministracja_Slowniki_StatusyZam_Click", main, EventArgs.Empty),
                box => ElteTecMainTests.Answer<EltePrg::ElteTec.F_StatusyZamowien>(box, f =>
                {
                    foreach (var (tb, name) in names) Field<Control>(f, tb).Text = name;
                    Call(f, "SaveData");
                }));
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var statuses = CommonInfo.OpenSQLDataTable("SELECT VAR_ValueI, VAR_ValueT FROM toolSysVars WHERE VAR_Group='ZamState' ORDER BY VAR_ValueI").Rows.Cast<DataRow>().Select(r => $"{r[0]} {r[1]}");
            // Select's index builds "0 Usunięte", "1 Przyjęte", …, so both the values and their
            // numbering are checked.
            Assert.Equal(names.Select((n, i) => $"{i} {n.Item2}"), statuses);

            // a customer order is saved with the status "Przyjęte"
            Sql("DELETE FROM tblZamowieniaSzcz");
            Sql("DELETE FROM tblZamowienia");
            // Guid.Empty opens the order window for a new order.
            using var f = new EltePrg::TorsaTec.F_Zamowienia_Szcz(Guid.Empty);
            bool saved = false;
            boxes = WithForm(f, () =>
            {
                Field<TextBox>(f, "tbIDOdbiorcy").Text = "960";
                // SaveHdrData saves the header with customer 960 typed into the window, and its
                // result is kept for the assertion.
                saved = f.SaveHdrData();
            }, box =>
            {
                if (box is not EltePrg::TorsaTec.F_Zamowienia_Szcz_Add add) return false;
                // The cancel is posted through BeginInvoke, so it runs from the line dialog's own
                // message loop once it is shown.
                add.BeginInvoke(new Action(() => add.DialogResult = DialogResult.Cancel));  // the first line's dialog, which a new order opens
                return true;
            });
            f.Close();
            Assert.True(saved && boxes.Count == 0, string.Join("\n", boxes));
            // Status 1 is the number the statuses above gave to "Przyjęte".
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT Status FROM tblZamowienia WHERE IDOdbiorcy=960")));
        }

        [Fact]
        public void KSeF_AnInvoiceWhosePaymentMethodWasMadeInItsWindowIsSentAndGetsItsNumber()
        {
            Kartoteki();
            // The payment method is deleted so the add window creates it anew on each run.
            Sql("DELETE FROM tslSposobyZaplat WHERE Nazwa='przelew 7 dni'");
            // Adds a default own bank account for warehouse 1 in PLN, only once.
            Sql("INSERT INTO tslBankiWlasne (NrMag, Nazwa, Konto, IDWaluty, Domyslny) SELECT 1, 'Bank Centrala', '11 1020 1026 0000 1102 0123 4567', 'PLN', 1 WHERE NOT EXISTS (SELECT 1 FROM tslBankiWlasne WHERE Nazwa='Bank Centrala')");
            var boxes = ZMenu("mnuAdministracja_Slowniki_SposobyZaplaty_Click", "F_SposobyZaplat", lista => Call(lista, "AddEdit", true), "F_SposobyZaplat_Add", add =>
            {
                Field<Control>(add, "tbNazwa").Text = "przelew 7 dni";
                // Symbol 6 is the value later expected in the invoice XML's FormaPlatnosci
                // element.
                Field<ComboBox>(add, "cbSymbolKSeF").SelectedValue = (byte)6;
                Field<Button>(add, "btnSave").PerformClick();
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var day = DateTime.Today;
            // The helper type is looked up by name in the program's assembly, and its public
            // static methods are called by reflection.
            var helper = typeof(EltePrg::ElteTec.F_Main).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
            // Creates header FVA/1/<year>, dated today, for customer 960, with the new payment
            // method and a due date 7 days ahead. The boxed int it returns is the new invoice ID.
            int id = (int)helper.GetMethod("TworzNaglowekFaktury").Invoke(null, new object[] { $"R{day.Year}", (short)1, "FVA", $"FVA/1/{day.Year}", day, day, 960, 960,
                "przelew 7 dni", -1, day.AddDays(7), false, string.Empty, false, string.Empty, -1, string.Empty, null, null, string.Empty, string.Empty, -1 });
            // Adds a SRUBA line at VAT "23" to invoice id. An empty returned string is taken as
            // success.
            Assert.Equal(string.Empty, helper.GetMethod("TworzPozycjeFaktury").Invoke(null, new object[] { (short)1, 960, day, string.Empty, false, id, (short)1, (short)1, "SRUBA",
                string.Empty, string.Empty, 2m, 100m, 0m, "23", 0m, 0m, 0m, string.Empty, -1, -1, string.Empty }));

            // as the sales list's "send to KSeF" does with the selected invoice
            var lista = new DataTable();
            lista.Columns.Add("ID", typeof(int));
            lista.Columns.Add("NrDokum", typeof(string));
            lista.Rows.Add(id, $"FVA/1/{day.Year}");
            // The service process is killed in the finally block, so it does not outlive the test,
            // even when the send fails.
            using var service = ElteTecSprzTests.KsefService();
            using var owner = new Form();
            try
            {
                // WithForm runs the send under the owner window. Its box callback treats log
                // windows as handled, so they are not counted as boxes.
                boxes = WithForm(owner, () =>
                {
                    // The private static WyslijDoKSeF is called with the owner, warehouse 1, the
                    // Test environment, true and the table, and it returns a Task<bool>.
                    var send = (Task<bool>)typeof(EltePrg::ElteTec.F_DokSprzedazy).GetMethod("WyslijDoKSeF", BindingFlags.NonPublic | BindingFlags.Static)
                        .Invoke(null, new object[] { owner, (short)1, EltePrg::ElteTec.KsefEnvironment.Test, true, lista });
                    // its continuations come back through the windows' message loop
                    for (var until = DateTime.Now.AddSeconds(60); !send.IsCompleted && DateTime.Now < until; Thread.Sleep(10)) Application.DoEvents();
                    // The log windows' lines become the failure message when the send did not
                    // complete or returned false.
                    var log = string.Join("\n", Application.OpenForms.OfType<F_LogWindow>().SelectMany(w => w.LogLines()));
                    Assert.True(send.IsCompleted && send.Result, log);
                }, box => box is F_LogWindow);
            }
            finally
            {
                service.Kill();
                // ToList copies the open log windows first, because closing them changes
                // Application.OpenForms during enumeration.
                foreach (var w in Application.OpenForms.OfType<F_LogWindow>().ToList()) w.Close();
            }
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            string nr = Scalar($"SELECT NrKSeF FROM tblDokSprz WHERE ID={id}") as string;
            // The number must begin with the warehouse's NIP 525-000-00-25 without its dashes.
            Assert.StartsWith("5250000025-", nr);
            // The sent XML is stored in tblDeklaracje and found through the invoice's
            // ID_Deklaracji.
            var xml = (string)Scalar($"SELECT D.Zawartosc FROM tblDeklaracje D INNER JOIN tblDokSprz S ON S.ID_Deklaracji=D.ID WHERE S.ID={id}");
            Assert.Contains("<FormaPlatnosci>6</FormaPlatnosci>", xml);
        }

        [Fact]
        public void ProductionPlan_TheMenusListShowsThePeriodsRows()
        {
            Kartoteki();
            // Leaves exactly one plan row, for 50 SRUBA and the first internal recipient, whose
            // three days fall inside the month picked below.
            Sql("DELETE FROM tblPP_PlanProd");
            // Adds an internal recipient only while the table is empty, so MIN(IDOdbWew) below
            // always finds one.
            Sql("INSERT INTO tslOdbWew (Nazwa) SELECT 'Piekarnia' WHERE NOT EXISTS (SELECT 1 FROM tslOdbWew)");
            Sql("INSERT INTO tblPP_PlanProd (IDOdbWew, DataOd, DataDo, WK, Indeks, IloscPlan) SELECT MIN(IDOdbWew), '20260310', '20260312', 1, 'SRUBA', 50 FROM tslOdbWew");
            int rows = -1;
            var boxes = ZMenu("mnuKartoteki_PlanProdukcji_Click", "F_PlanProd", plan =>
            {
                // The picked range covers the whole month holding the row's dates, so LoadData
                // must show it.
                Field<gnCommonControls.gnDateTimePicker>(plan, "dtpWPlanieOd").Value = new DateTime(2026, 3, 1);
                Field<gnCommonControls.gnDateTimePicker>(plan, "dtpWPlanieDo").Value = new DateTime(2026, 3, 31);
                Call(plan, "LoadData", -1);
                // The binding source's count is taken straight after LoadData(-1), inside the
                // window's callback.
                rows = Field<BindingSource>(plan, "bs").Count;
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Equal(1, rows);
        }

        [Fact]
        public void Print_TheMaterialRequirementsOfTheDocumentsMenuFindItsTemplate()
        {
            // "Brak definicji raportu: ZestMat_1ZapMat" before its template shipped
            Kartoteki();
            // The 'kg' unit has precision 3, which the 0.5 kg recipe quantity needs.
            Sql("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'kg', 'kilogram', 3 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='kg')");
            Sql("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'MAKA', 'Mąka', 'kg', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='MAKA')");
            // Recipe lines are deleted before recipes, leaving only the recipe inserted below.
            Sql("DELETE FROM tblRecepturySzcz");
            Sql("DELETE FROM tblReceptury");
            // a screw takes 0.5 kg of flour; 4 screws are still to be made on an accepted order
            Sql("INSERT INTO tblReceptury (UID, WK, Indeks, Nr, DataZalozenia, NaIlosc) VALUES ('a0000000-0000-0000-0000-000000000018', 1, 'SRUBA', 1, '20200101', 1)");
            Sql("INSERT INTO tblRecepturySzcz (UID, UID_MainTab, Typ, Lp, WK, Indeks, Ilosc) VALUES ('b0000000-0000-0000-0000-000000000018', 'a0000000-0000-0000-0000-000000000018', 0, 1, 1, 'MAKA', 0.5)");
            Sql("DELETE FROM tblZamowieniaSzcz");
            Sql("DELETE FROM tblZamowienia");
            // Status 1 is inserted only if missing, since this test may run before the statuses
            // test has saved it.
            Sql("INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI) SELECT '', 'ZamState', 'Waiting', 'Przyjęte', 1 WHERE NOT EXISTS (SELECT 1 FROM toolSysVars WHERE VAR_Group='ZamState' AND VAR_ValueI=1)");
            // The order has status 1. Its line has 4 ordered and 0 done, so all 4 are still open.
            Sql("INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('c0000000-0000-0000-0000-000000000018', 1, '20260105', 3, 960, 1)");
            Sql("INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('c0000000-0000-0000-0000-000000000018', 1, 'SRUBA', 4, 0)");
            var boxes = new List<string>();
            // Removing F_Main_Shown keeps Show() from running that handler. A delegate made for
            // the same target and method compares equal to the one subscribed, so -= removes it.
            var main = new EltePrg::ElteTec.F_Main();
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "F_Main_Shown");
            try
            {
                main.Show();
                var f = (Form)null;
                // MDI children are not counted as boxes, and the progress window's texts are
                // filtered out before the rest go into boxes.
                WithForm(main, () =>
                {
                    Call(main, "mnuDokumenty_ZapotrzebowanieMat_Click", main, EventArgs.Empty);
                    // Single fails unless the menu opened exactly one requirements window.
                    f = main.MdiChildren.Single(c => c.GetType().Name == "F_ZapotrzebowanieMat");
                    Application.DoEvents();
                    Call(f, "Nalicz");
                }, box => box.IsMdiChild).Where(b => !b.StartsWith("Proszę czekać")).ToList().ForEach(boxes.Add);  // its progress window aside
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // One row is expected, for the single open order line.
                Assert.Equal(1, Field<BindingSource>(f, "bs").Count);
                // PdfFromMenu runs PrintIt, writes the PDF to the temp path, returns its text and
                // adds any box texts it meets to boxes.
                var text = SharedFormsTests.PdfFromMenu(main.GetType().Assembly, () => Call(f, "PrintIt"), Path.Combine(Path.GetTempPath(), "elte018_zapotrzebowanie.pdf"), boxes);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Contains("Zapotrzebowanie materia", text);  // the template's title
                Assert.Contains("1 | SRUBA", text);  // the order's product in the rows the window hands over
            }
            finally
            {
                // The MDI children are disposed before the main window that holds them.
                foreach (var c in main.MdiChildren) c.Dispose();
                main.Dispose();
            }
        }
    }
}
