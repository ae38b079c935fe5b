/*
 * Tests ElteTec's ordering and planning forms on one shared database: customer and supplier
 * orders, material requirements through recipes, stock pickers, the production plan, supplier
 * offers, credit limits, locations, stocktaking, record price changes and the shipping schedule.
 * The fixture Baza resets the database through the setup script, seeds a warehouse, supplier 970,
 * three items and a two-level recipe, and leaves CommonInfo's static connection open for every
 * test; each test empties the tables it reads with Clear before inserting its own rows. WithForm
 * shows a form, runs an action, and on a timer hands each new window to a callback or answers it
 * as a message box; Field and Call reach private members by reflection.
 */
extern alias EltePrg;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using F_PlanProd_Add = EltePrg::TorsaTec.F_PlanProd_Add;
using F_StanyMag = EltePrg::TorsaTec.F_StanyMag;
using F_StanyMag_Wybor = EltePrg::TorsaTec.F_StanyMag_Wybor;
using F_ZamowieniaWlasne = EltePrg::TorsaTec.F_ZamowieniaWlasne;
using F_ZamowieniaWlasne_Szcz = EltePrg::TorsaTec.F_ZamowieniaWlasne_Szcz;
using F_ZamowieniaWlasne_Szcz_Add = EltePrg::TorsaTec.F_ZamowieniaWlasne_Szcz_Add;
using F_ZapotrzebowanieMat = EltePrg::TorsaTec.F_ZapotrzebowanieMat;
using F_Zamowienia = EltePrg::TorsaTec.F_Zamowienia;
using F_Zamowienia_Szcz = EltePrg::TorsaTec.F_Zamowienia_Szcz;
using F_Zamowienia_Szcz_Add = EltePrg::TorsaTec.F_Zamowienia_Szcz_Add;

namespace Suite.Tests
{
    /// <summary>
    /// The fixture is built once for the class, and the collection is kept out of parallel runs
    /// because every test uses CommonInfo's static connection.
    /// </summary>
    [CollectionDefinition("ElteTecZam", DisableParallelization = true)]
    public class ElteTecZamCollection : ICollectionFixture<ElteTecZamTests.Baza>
    {
    }

    /// <summary>018 ElteTec: orders to suppliers, material requirements and the production plan, on the database stand-in.</summary>
    [Collection("ElteTecZam")]
    public class ElteTecZamTests
    {
        /// <summary>A database of its own (elteteczam), made from db/*.sql, as the admin login; a warehouse, a supplier, items and a recipe tree.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Walks up from the test binaries to the folder holding Suite.sln, so the script's
                // relative path resolves from the repository root.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // The setup script resets the database named in SUITE_DB; WaitForExit keeps the
                // fixture from connecting before it ends.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "elteteczam";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // Logs in as admin with ID context 1; the seeded rows use WK 1 and warehouse 1.
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=elteteczam;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = (short)1;
                // The recipe headers carry fixed UIDs so their detail rows can point at them;
                // state S1 with value 1 is the Status the requirement tests give their accepted
                // orders, and 'Piekarnia' is the only department, the one the plan rows pick.
                foreach (var sql in new[]
                {
                    "INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 1, 'Centrala' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)",
                    "INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) VALUES (970, 'Młyn Dostawca', 'MLYN', 'F', 1)",
                    "INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')",
                    "INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'kg', 'kilogram', 3 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='kg')",
                    "INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 1, 'Towary', 0 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=1)",
                    "INSERT INTO tslVAT (VAT) SELECT '23' WHERE NOT EXISTS (SELECT 1 FROM tslVAT WHERE VAT='23')",
                    "INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) VALUES (1, 'CHLEB', 'Chleb', 'szt', '23'), (1, 'CIASTO', 'Ciasto', 'kg', '23'), (1, 'MAKA', 'Mąka', 'kg', '23')",
                    // a loaf (made by 2) takes 1.6 kg of dough; a kg of dough takes 0.625 kg of flour
                    "INSERT INTO tblReceptury (UID, WK, Indeks, Nr, DataZalozenia, NaIlosc) VALUES ('a0000000-0000-0000-0000-000000000001', 1, 'CHLEB', 1, '20200101', 2), ('a0000000-0000-0000-0000-000000000002', 1, 'CIASTO', 1, '20200101', 1)",
                    "INSERT INTO tblRecepturySzcz (UID, UID_MainTab, Typ, Lp, WK, Indeks, Ilosc) VALUES ('b0000000-0000-0000-0000-000000000001', 'a0000000-0000-0000-0000-000000000001', 0, 1, 1, 'CIASTO', 1.6), ('b0000000-0000-0000-0000-000000000002', 'a0000000-0000-0000-0000-000000000002', 0, 1, 1, 'MAKA', 0.625)",
                    "INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI) VALUES ('', 'ZamState', 'S1', 'Przyjęte', 1)",
                    "INSERT INTO tslOdbWew (Nazwa) VALUES ('Piekarnia')",
                })
                    CommonInfo.ExecuteNonQuerySQL(sql);
            }

            /// <summary>
            /// Closes the shared connection if one is open.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Reads a private instance field by name; GetField returns null for a wrong or public
        /// name, so a mistyped name fails with a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invokes a public or private method by name; GetMethod throws AmbiguousMatchException for
        /// an overloaded name, and a wrong count or type of arguments fails in Invoke.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);

        /// <summary>
        /// Runs action with the form shown; a dialog that comes up meanwhile goes to onDialog when it takes it (returns
        /// true), else it is answered as a message box (a question with No) and its text kept.
        /// </summary>
        static List<string> WithForm(Form f, Action action, Func<Form, bool> onDialog = null)
        {
            var boxes = new List<string>();
            // Windows already open before the call are marked as seen, so only those that appear
            // during this call are handled; Add returning false also skips a window already
            // handled on an earlier tick.
            var answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks on the UI thread, including inside the modal loop of a
            // dialog the action opens, which is how a dialog is reached while the action is still
            // blocked on it.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The form under test and progress windows are skipped; ToList takes a copy of the
                // open forms, since answering one can close it while the loop runs.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && b is not F_ProgressForm && answered.Add(b)).ToList())
                {
                    // A callback returning true owns the window, which is then neither recorded
                    // nor answered.
                    if (onDialog != null && onDialog(box)) continue;
                    // The program's message boxes keep their text in a private field msgbox_text;
                    // other windows fall back to their title. A text holding a question mark gets
                    // No and any other OK, so a confirmation question is declined.
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    boxes.Add(text ?? box.Text);
                    box.DialogResult = text != null && text.Contains("?") ? DialogResult.No : DialogResult.OK;
                }
            };
            timer.Start();
            // The form is shown modelessly and DoEvents lets its Load run before the action; the
            // DoEvents after the action lets queued BeginInvoke work and timer ticks run before
            // the texts are returned.
            f.Show();
            Application.DoEvents();
            action();
            Application.DoEvents();
            // The timer is disposed on return, so a window that comes up after that is no longer
            // handled.
            return boxes;
        }

        static void Clear(string tables)
        {
            // Deletes every row of each space-separated table in the order given, so child tables
            // must come before their headers.
            foreach (var t in tables.Split(' ')) CommonInfo.ExecuteNonQuerySQL("DELETE FROM " + t);
        }

        [Fact]
        public void CustomerOrder_AnOrderIsSavedWithItsLineAndListed()
        {
            // Lines before headers, so no line is left pointing at a deleted order.
            Clear("tblZamowieniaSzcz tblZamowienia");
            // Sales code 20 is needed because the line types it into tbKodDok; it is inserted only
            // when missing.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Rodzaj, Nazwa) SELECT 1, 20, 2, 'Sprzedaż' WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE KodDok=20)");
            using var lista = new F_Zamowienia();
            using var f = new F_Zamowienia_Szcz(Guid.Empty);
            bool saved = false;
            var boxes = WithForm(f, () =>
            {
                // The list is shown inside the action, after the editor, so the timer sees it as
                // new; the callback claims it so it is not answered as a box.
                lista.Show();
                Application.DoEvents();
                Field<TextBox>(f, "tbIDOdbiorcy").Text = "970";
                // SaveHdrData returns whether the header was saved; the line dialog it opens
                // meanwhile is handled by the callback.
                saved = f.SaveHdrData();
            }, box =>
            {
                // the first line's dialog, which a new order opens at once: filled and saved after the tick, then closed
                if (box == lista) return true;
                if (box is not F_Zamowienia_Szcz_Add add) return false;
                add.BeginInvoke(new Action(() =>
                {
                    Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                    Field<TextBox>(add, "tbIndeks").Text = "CHLEB";
                    add.ValidateChildren();  // the item's data come in as the user leaves its field
                    // Numbers are typed through ToString, so they carry the current culture's
                    // decimal separator as a user's typing would.
                    Field<TextBox>(add, "tbIloscZamawiana").Text = 40m.ToString();
                    Field<TextBox>(add, "tbCenaNetto").Text = 5m.ToString();
                    Field<ComboBox>(add, "cbVAT").SelectedValue = "23";
                    // the line's sales document code: under Mono an empty one fails its binding (the empty text is not read as NULL)
                    Field<TextBox>(add, "tbKodDok").Text = "20";
                    Call(add, "SaveData");
                    add.DialogResult = DialogResult.Cancel;
                }));
                return true;
            });
            f.Close();
            lista.Close();
            Assert.True(saved && boxes.Count == 0, string.Join("\n", boxes));
            // Single: exactly one order was written.
            var order = CommonInfo.OpenSQLDataTable("SELECT UID, Nr, IDOdbiorcy FROM tblZamowienia").Rows.Cast<DataRow>().Single();
            Assert.Equal(970, Convert.ToInt32(order["IDOdbiorcy"]));
            // The line is found under the order's UID; it holds 40 of CHLEB.
            var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, IloscZamawiana, CenaZbytuNetto FROM tblZamowieniaSzcz WHERE MainUID='{order["UID"]}'").Rows.Cast<DataRow>().Single();
            Assert.Equal("CHLEB", line["Indeks"]);
            Assert.Equal(40m, Convert.ToDecimal(line["IloscZamawiana"]));
            // the list the editor refreshes shows the order
            Assert.Contains(Field<BindingSource>(lista, "bs").List.Cast<DataRowView>(), r => Convert.ToInt32(r["Nr"]) == Convert.ToInt32(order["Nr"]));
        }

        [Fact]
        public void OwnOrder_AnOrderToASupplierIsSavedWithItsLineAndListed()
        {
            Clear("tblZamowieniaWlasneSzcz tblZamowieniaWlasne");
            // The supplier order list for unit 1 is open before the editor, so its refresh on save
            // and on close can be checked.
            using var lista = new F_ZamowieniaWlasne(1);
            lista.Show();
            Application.DoEvents();
            // Two empty GUIDs: a new order, cloned from none.
            using var f = new F_ZamowieniaWlasne_Szcz(Guid.Empty, Guid.Empty);
            bool saved = false;
            var boxes = WithForm(f, () =>
            {
                Field<TextBox>(f, "tbIDDostawcy").Text = "970";
                saved = f.SaveHdrData();
            }, box =>
            {
                // the first line's dialog, which a new order opens at once
                if (box is not F_ZamowieniaWlasne_Szcz_Add add) return false;
                Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                Field<TextBox>(add, "tbIndeks").Text = "MAKA";
                Field<TextBox>(add, "tbIlosc").Text = 250m.ToString();
                // 2.4 is typed through ToString so its decimal separator matches the current
                // culture.
                Field<TextBox>(add, "tbCena").Text = 2.4m.ToString();
                Field<ComboBox>(add, "cbVAT").SelectedValue = "23";
                Call(add, "SaveData");
                return true;
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.True(saved);
            var hdr = CommonInfo.OpenSQLDataTable("SELECT UID, Nr, IDDostawcy, Archiwum, Uzytkownik FROM tblZamowieniaWlasne").Rows.Cast<DataRow>().Single();
            Assert.Equal(970, Convert.ToInt32(hdr["IDDostawcy"]));
            // With the table emptied this is the month's first order: today's yyyyMM followed by
            // 0001.
            Assert.Equal(Convert.ToInt32(DateTime.Now.ToString("yyyyMM") + "0001"), Convert.ToInt32(hdr["Nr"]));
            // The header records the login name the fixture set.
            Assert.Equal("admin", hdr["Uzytkownik"]);
            var line = CommonInfo.OpenSQLDataTable("SELECT UIDMain, WK, Indeks, IlZam, IlZreal, CenaReal, VAT FROM tblZamowieniaWlasneSzcz").Rows.Cast<DataRow>().Single();
            Assert.Equal(hdr["UID"], line["UIDMain"]);
            Assert.Equal("MAKA", line["Indeks"]);
            Assert.Equal(250m, Convert.ToDecimal(line["IlZam"]));
            // Nothing received yet; CenaReal holds the typed price.
            Assert.Equal(0m, Convert.ToDecimal(line["IlZreal"]));
            Assert.Equal(2.4m, Convert.ToDecimal(line["CenaReal"]));
            // the open list is refreshed on the save and when the order's window closes: it shows the order with its value
            f.Close();
            // Closing the editor refreshed the list: one order, worth 250 × 2.40 = 600.00.
            var bs = Field<BindingSource>(lista, "bs");
            Assert.Equal(1, bs.Count);
            Assert.Equal(600m, Convert.ToDecimal(((DataRowView)bs.Current)["Wartosc"]));
        }

        [Fact]
        public void OwnOrder_AnUnknownSupplierIsRefused()
        {
            Clear("tblZamowieniaWlasneSzcz tblZamowieniaWlasne");
            using var f = new F_ZamowieniaWlasne_Szcz(Guid.Empty, Guid.Empty);
            bool saved = true;
            var boxes = WithForm(f, () =>
            {
                // Supplier 971 is never inserted; the fixture adds 970, and the offer tests add
                // 975 only.
                Field<TextBox>(f, "tbIDDostawcy").Text = "971";
                saved = f.SaveHdrData();
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // The refusal comes without a message box and writes no header.
            Assert.False(saved);
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblZamowieniaWlasne")));
        }

        [Fact]
        public void OwnOrder_ANumberAnotherOrderHasIsRefused()
        {
            Clear("tblZamowieniaWlasneSzcz tblZamowieniaWlasne");
            // An existing order holding number 202601001.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaWlasne (UID, Nr, IDDostawcy, DataZam, Archiwum) VALUES ('c0000000-0000-0000-0000-000000000001', 202601001, 970, '20260101', 0)");
            using var f = new F_ZamowieniaWlasne_Szcz(Guid.Empty, Guid.Empty);
            bool saved = true;
            var boxes = WithForm(f, () =>
            {
                Field<TextBox>(f, "tbIDDostawcy").Text = "970";
                // The same number typed by hand: the save must fail with no message box and leave
                // just the one row.
                Field<TextBox>(f, "tbNrZam").Text = "202601001";
                saved = f.SaveHdrData();
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.False(saved);
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblZamowieniaWlasne")));
        }

        [Fact]
        public void OwnOrder_AnOrderWithNoDeliveryDateIsClonedForItsSupplier()
        {
            Clear("tblZamowieniaWlasneSzcz tblZamowieniaWlasne");
            // A source order with an order date only, no delivery or payment dates.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaWlasne (UID, Nr, IDDostawcy, DataZam, Archiwum) VALUES ('c0000000-0000-0000-0000-000000000001', 202601001, 970, '20260101', 0)");
            // The second GUID names the order to clone, and the empty first one makes the result a
            // new order.
            using var f = new F_ZamowieniaWlasne_Szcz(Guid.Empty, new Guid("c0000000-0000-0000-0000-000000000001"));
            // No action: loading the form is what copies the source.
            var boxes = WithForm(f, () => { });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // the clone takes the source's supplier; with no dates to keep the period of, its due date stays the default
            Assert.Equal("970", Field<TextBox>(f, "tbIDDostawcy").Text);
            // The payment due date stays at the default, today plus 7 days.
            Assert.Equal(DateTime.Today.AddDays(7), Field<DateTimePicker>(f, "dtpTerminZapl").Value.Date);
        }

        [Fact]
        public void Requirements_TheFlourForTheOpenOrdersComesThroughBothRecipes()
        {
            // Order lines, supplier orders and warehouse documents are emptied, so the only
            // demand, supply and stock are the rows inserted here.
            Clear("tblZamowieniaSzcz tblZamowienia tblZamowieniaWlasneSzcz tblZamowieniaWlasne tblDokMagSzcz tblDokMag");
            // Order 1 has Status 1, the accepted state the fixture seeds; order 2 has Status 3,
            // which keeps its 100 loaves out of the count.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('a0000000-0000-0000-0000-000000000001', 1, '20260105', 3, 970, 1), ('a0000000-0000-0000-0000-000000000002', 2, '20260106', 3, 970, 3)");
            // 10 loaves to make (12 ordered, 2 sent) on the accepted order; the other order's state isn't asked for
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('a0000000-0000-0000-0000-000000000001', 1, 'CHLEB', 12, 2), ('a0000000-0000-0000-0000-000000000002', 1, 'CHLEB', 100, 0)");
            // 3 kg of flour already ordered from the mill, not yet received
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaWlasne (UID, Nr, IDDostawcy, DataZam, Archiwum) VALUES ('c0000000-0000-0000-0000-000000000001', 1, 970, '20260101', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaWlasneSzcz (UID, UIDMain, WK, Indeks, IlZam, IlZreal) VALUES ('c0000000-0000-0000-0000-000000000002', 'c0000000-0000-0000-0000-000000000001', 1, 'MAKA', 3, 0)");
            using var f = new F_ZapotrzebowanieMat();
            var boxes = WithForm(f, () =>
            {
                // With chbPokazSkl checked the result lists raw materials only: one MAKA row, no
                // CHLEB or CIASTO.
                Field<CheckBox>(f, "chbPokazSkl").Checked = true;
                Call(f, "Nalicz");
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var rows = ((DataTable)Field<BindingSource>(f, "bs").DataSource).Rows.Cast<DataRow>().ToList();
            // Worked through both recipes: 12 − 2 = 10 loaves; the CHLEB recipe is for 2, so 10 ÷
            // 2 × 1.6 = 8 kg of CIASTO; 8 × 0.625 = 5 kg of MAKA.
            var maka = Assert.Single(rows);
            Assert.Equal("MAKA", maka["Indeks"]);
            // 10 loaves: 8 kg of dough, 5 kg of flour; 3 kg ordered, none in stock
            Assert.Equal(5m, Convert.ToDecimal(maka["Ilosc"]));
            Assert.Equal(3m, Convert.ToDecimal(maka["IloscZam"]));
            // Brak is stock plus ordered less the need: 0 + 3 − 5 = −2.
            Assert.Equal(-2m, Convert.ToDecimal(maka["Brak"]));
        }

        [Fact]
        public void Requirements_FlourStillOnOrderDoesNotLetAnOrderGoOnWhenOnlyStockCounts()
        {
            Clear("tblZamowieniaSzcz tblZamowienia tblZamowieniaWlasneSzcz tblZamowieniaWlasne tblDokMagSzcz tblDokMag");
            // A fresh UID, since the order's key goes into the interpolated inserts.
            var uid = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('{uid}', 3, '20260105', 3, 970, 1)");
            // 10 loaves open, so 5 kg of MAKA are needed, as in the previous test.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('{uid}', 1, 'CHLEB', 10, 0)");
            // 6 kg ordered from the mill would cover the 5 kg, but none is in stock
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaWlasne (UID, Nr, IDDostawcy, DataZam, Archiwum) VALUES ('c0000000-0000-0000-0000-000000000001', 1, 970, '20260101', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaWlasneSzcz (UID, UIDMain, WK, Indeks, IlZam, IlZreal) VALUES ('c0000000-0000-0000-0000-000000000002', 'c0000000-0000-0000-0000-000000000001', 1, 'MAKA', 6, 0)");
            // as the order list asks before it moves an order on: the window closes with OK only when the stock covers it
            using var f = new F_ZapotrzebowanieMat(uid, true) { CloseWhenStockIsOk = true };
            var boxes = WithForm(f, () => { });
            // The shortage box, whose text contains 'braki', is answered by WithForm, and the
            // dialog result left is Cancel.
            Assert.Contains(boxes, b => b.Contains("braki"));
            Assert.Equal(DialogResult.Cancel, f.DialogResult);
        }

        [Fact]
        public void Requirements_WithAllStoresCheckedAnItemWithoutARecipeHasEveryStoresStock()
        {
            // the current store's 4 kg only before (find 51): rows without a recipe ignored the all-stores box
            Clear("tblZamowieniaSzcz tblZamowienia tblZamowieniaWlasneSzcz tblZamowieniaWlasne tblDokMagSzcz tblDokMag");
            // A second warehouse, added only when missing.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 2, 'Filia' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=2)");
            // flour, which has no recipe: 4 kg in the store 1, 6 kg in the store 2
            foreach (var (mag, stan) in new[] { (1, 4), (2, 6) })
            {
                // Receipt code 10 in each warehouse; each line takes the newest document's ID
                // through MAX(ID), so the header insert must run just before its line.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tslKodyDok (Nr_Mag, KodDok, Rodzaj, Nazwa) SELECT {mag}, 10, 1, 'Przyjęcie' WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag={mag} AND KodDok=10)");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMag (Nr_Mag, KodDok, NrDokum, DataWystawienia) VALUES ({mag}, 10, 'PZ/{mag}/2026', '20260110')");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, WK, Indeks, Ilosc, Stan, CenaEwid) SELECT MAX(ID), 1, 'MAKA', {stan}, {stan}, 2 FROM tblDokMag");
            }
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('a0000000-0000-0000-0000-000000000001', 1, '20260105', 3, 970, 1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('a0000000-0000-0000-0000-000000000001', 1, 'MAKA', 7, 0)");
            using var f = new F_ZapotrzebowanieMat();
            var boxes = WithForm(f, () =>
            {
                // chbWszystkieMag checked: MAKA's stock is summed over both warehouses, 4 + 6 =
                // 10.
                Field<CheckBox>(f, "chbWszystkieMag").Checked = true;
                Call(f, "Nalicz");
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var maka = Assert.Single(((DataTable)Field<BindingSource>(f, "bs").DataSource).Rows.Cast<DataRow>());
            // MAKA has no recipe, so its own ordered 7 is the need.
            Assert.Equal(7m, Convert.ToDecimal(maka["Ilosc"]));
            Assert.Equal(10m, Convert.ToDecimal(maka["Stan"]));
        }

        [Fact]
        public void Requirements_AnIndexWithAnApostropheOrderedTwiceIsOneRow()
        {
            // a SyntaxErrorException of DataTable.Select before (find 69): the index went into its filter with its quote as it was
            Clear("tblZamowieniaSzcz tblZamowienia tblZamowieniaWlasneSzcz tblZamowieniaWlasne tblDokMagSzcz tblDokMag");
            // An index holding an apostrophe, written doubled in the SQL literal and inserted only
            // when missing.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'O''KEY', 'Okej', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='O''KEY')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('a0000000-0000-0000-0000-000000000001', 1, '20260105', 3, 970, 1), ('a0000000-0000-0000-0000-000000000002', 2, '20260106', 3, 970, 1)");
            // Two open orders for the same index, 3 and 5.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('a0000000-0000-0000-0000-000000000001', 1, 'O''KEY', 3, 0), ('a0000000-0000-0000-0000-000000000002', 1, 'O''KEY', 5, 0)");
            using var f = new F_ZapotrzebowanieMat();
            var boxes = WithForm(f, () => Call(f, "Nalicz"));
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // The two lines merge into one row of 3 + 5 = 8, with the apostrophe kept.
            var row = Assert.Single(((DataTable)Field<BindingSource>(f, "bs").DataSource).Rows.Cast<DataRow>());
            Assert.Equal("O'KEY", row["Indeks"]);
            Assert.Equal(8m, Convert.ToDecimal(row["Ilosc"]));
        }

        [Fact]
        public void Capacity_AnOrderLinesItemWhoseRecipeEndsLaterOpensTheWindowForTheQuantityLeft()
        {
            // "Nie znaleziono aktywnej receptury" before: a recipe with an end date still to come counted as struck off
            Clear("tblZamowieniaSzcz tblZamowienia");
            // Any earlier BULKA recipe is deleted so the one below, ending 30 days from today, is
            // the only one.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblReceptury WHERE Indeks='BULKA'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'BULKA', 'Bułka', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='BULKA')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblReceptury (UID, WK, Indeks, Nr, DataZalozenia, DataSkreslenia, NaIlosc) VALUES ('a0000000-0000-0000-0000-000000000003', 1, 'BULKA', 1, '20200101', '{DateTime.Today.AddDays(30):yyyyMMdd}', 1)");
            var uid = Guid.NewGuid();
            // An accepted order dated today; its line has 12 ordered and 2 delivered.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('{uid}', 1, CAST(GETDATE() AS date), 1, 970, 1)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('{uid}', 1, 'BULKA', 12, 2)");
            using var lista = new F_Zamowienia();
            // The capacity window is claimed by its type name so it stays open to be read; the
            // handler is called directly, as the list's context menu would.
            var boxes = WithForm(lista, () => Call(lista, "cmsdgMain_ZapotrzebowanieNaWyrob_Click", lista, EventArgs.Empty), o => o.GetType().Name == "F_MozliwosciProdukcyjne");
            // Looked up after WithForm returns; SingleOrDefault gives null when it never opened,
            // which the NotNull check reports.
            var f = Application.OpenForms.Cast<Form>().SingleOrDefault(o => o.GetType().Name == "F_MozliwosciProdukcyjne");
            try
            {
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.NotNull(f);
                Assert.Equal("BULKA", Field<Control>(f, "tbIndeks").Text);
                // The quantity left on the line: 12 − 2 = 10.
                Assert.Equal(10m, decimal.Parse(Field<Control>(f, "tbIlosc").Text));
            }
            finally
            {
                f?.Close();
                lista.Close();
            }
        }

        [Fact]
        public void CustomerOrder_TheLinesFilterKeepsTheLinesOfTheIndexGiven()
        {
            // "Cannot find column [Indeks]" before: the lines' filter went to the order's header
            Clear("tblZamowieniaSzcz tblZamowienia");
            var uid = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('{uid}', 1, CAST(GETDATE() AS date), 1, 970, 1)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('{uid}', 1, 'CHLEB', 10, 0), ('{uid}', 1, 'MAKA', 5, 0)");
            // The editor opened on an existing order with two lines, CHLEB and MAKA.
            using var f = new F_Zamowienia_Szcz(uid);
            // The filter button opens the filter builder, in which the callback types CHLEB as the
            // value and accepts, leaving the other settings as the builder presets them.
            var boxes = WithForm(f, () => Call(f, "btnFilter_Click", f, EventArgs.Empty), box =>
            {
                if (box is not F_FilterBuilderForm filtr) return false;
                filtr.BeginInvoke(new Action(() =>
                {
                    Field<TextBox>(filtr, "tbValue").Text = "CHLEB";
                    Call(filtr, "Accept");
                }));
                return true;
            });
            try
            {
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // bsDetail holds the order's lines; only CHLEB may be left in it.
                var lines = Field<BindingSource>(f, "bsDetail").List.Cast<DataRowView>().Select(r => (string)r["Indeks"]);
                Assert.Equal(new[] { "CHLEB" }, lines);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void Stock_AnItemsStockInTheWarehouseIsListedWithWhatIsOnOrder()
        {
            Clear("tblDokMagSzcz tblDokMag tblZamowieniaWlasneSzcz tblZamowieniaWlasne");
            // A receipt document in warehouse 1; its ID is read back through MAX(ID).
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, NrDokum, DataWystawienia) VALUES (1, 'PZ/1/2026', '20260110')");
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            // two deliveries of flour, 40 kg at 2.00 and 10 kg at 3.00, of which 15 kg were issued
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, WK, Indeks, Ilosc, Stan, CenaEwid) VALUES ({id}, 1, 'MAKA', 40, 25, 2), ({id}, 1, 'MAKA', 10, 10, 3)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaWlasne (UID, Nr, IDDostawcy, DataZam, Archiwum) VALUES ('c0000000-0000-0000-0000-000000000001', 1, 970, '20260101', 0)");
            // 6 kg of MAKA ordered from supplier 970, 1 received.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaWlasneSzcz (UID, UIDMain, WK, Indeks, IlZam, IlZreal) VALUES ('c0000000-0000-0000-0000-000000000002', 'c0000000-0000-0000-0000-000000000001', 1, 'MAKA', 6, 1)");
            using var f = new F_StanyMag();
            var boxes = WithForm(f, () =>
            {
                // chbBezZamDost is cleared before loading; with it the list is expected to carry
                // IloscZamDos.
                Field<CheckBox>(f, "chbBezZamDost").Checked = false;
                f.LoadData(-1, string.Empty, false);
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var row = ((DataTable)Field<BindingSource>(f, "bs").DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal("MAKA", row["Indeks"]);
            // Stan sums the lines' remaining stock, 25 + 10 = 35; IloscZamDos is ordered less
            // received, 6 − 1 = 5.
            Assert.Equal(35m, Convert.ToDecimal(row["Stan"]));
            Assert.Equal(5m, Convert.ToDecimal(row["IloscZamDos"]));
        }

        [Fact]
        public void Stock_ThePickersAllItemsOfACategoryListsItsItemsWithoutMovements()
        {
            // the own order's item picker: "wszystkie (również bez obrotów)" with the category Towary chosen
            using var f = new F_StanyMag_Wybor { SetTypDanych = F_StanyMag_Wybor.TypDanych.magazyn };
            var boxes = WithForm(f, () =>
            {
                // Index 4 of cbCoPokazac is the option the comment above names, so the test
                // depends on the combo's item order.
                Field<ComboBox>(f, "cbCoPokazac").SelectedIndex = 4;
                Field<ComboBox>(f, "cbWK").SelectedValue = (short)1;
                f.LoadData();
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // CHLEB has no warehouse lines in any test's data, so it is listed only when items
            // without movements are.
            Assert.Contains(Field<BindingSource>(f, "bs").List.Cast<DataRowView>(), r => (string)r["Indeks"] == "CHLEB");
        }

        [Fact]
        public void Stock_ThePickersSuppliersOffersOfACategoryAreListedAlone()
        {
            // the mill offers flour (Towary) and salt (Surowce); "wszystkie" with the category Towary chosen lists the flour only
            Clear("tblOfertyCenowe");
            // A second register, Surowce, with TypKartoteki 1, added only when missing; its item
            // SOL is added only if WK 2 has no item yet.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 2, 'Surowce', 1 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=2)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 2, 'SOL', 'Sól', 'kg', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE WK=2)");
            // Supplier 970 offers MAKA in WK 1 at 2 and SOL in WK 2 at 1.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOfertyCenowe (IDOdbiorcy, WK, Indeks, Cena) VALUES (970, 1, 'MAKA', 2), (970, 2, 'SOL', 1)");
            using var f = new F_StanyMag_Wybor { SetTypDanych = F_StanyMag_Wybor.TypDanych.oferty, IDDostawcy = 970 };
            var boxes = WithForm(f, () =>
            {
                // Option 3 with register 1 chosen must give MAKA alone.
                Field<ComboBox>(f, "cbCoPokazac").SelectedIndex = 3;
                Field<ComboBox>(f, "cbWK").SelectedValue = (short)1;
                f.LoadData();
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Equal(new[] { "MAKA" }, Field<BindingSource>(f, "bs").List.Cast<DataRowView>().Select(r => (string)r["Indeks"]));
        }

        [Fact]
        public void Stock_ThePickersOrderedItemsBelowTheirMinimumOrAtZeroAreListedAlone()
        {
            // the mill's own orders hold A (5 in stock, minimum 10), B (20, minimum 10) and C (0, no minimum); "tylko poniżej stanu
            // min." listed C and "tylko zerowe" all three before (find 74)
            Clear("tblDokMagSzcz tblDokMag tblZamowieniaWlasneSzcz tblZamowieniaWlasne");
            // Three items with minimums 10, 10 and none, each inserted only when missing.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT, Zapas_Min) SELECT 1, v.i, v.i, 'szt', '23', v.m FROM (VALUES ('ZAM_A', 10), ('ZAM_B', 10), ('ZAM_C', NULL)) v(i, m) WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks=v.i)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, NrDokum, DataWystawienia) VALUES (1, 'PZ/1/2026', '20260110')");
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            // Stock after the receipt: ZAM_A 5, ZAM_B 20, ZAM_C 0 (10 received, none left).
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, WK, Indeks, Ilosc, Stan, CenaEwid) VALUES ({id}, 1, 'ZAM_A', 5, 5, 2), ({id}, 1, 'ZAM_B', 20, 20, 2), ({id}, 1, 'ZAM_C', 10, 0, 2)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaWlasne (UID, Nr, IDDostawcy, DataZam, Archiwum) VALUES ('c0000000-0000-0000-0000-000000000001', 1, 970, '20260101', 0)");
            // One line per item on an order to 970, so all three are among that supplier's ordered
            // items.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblZamowieniaWlasneSzcz (UID, UIDMain, WK, Indeks, IlZam, IlZreal) VALUES ('c0000000-0000-0000-0000-000000000002', 'c0000000-0000-0000-0000-000000000001', 1, 'ZAM_A', 1, 0), ('c0000000-0000-0000-0000-000000000003', 'c0000000-0000-0000-0000-000000000001', 1, 'ZAM_B', 1, 0), ('c0000000-0000-0000-0000-000000000004', 'c0000000-0000-0000-0000-000000000001', 1, 'ZAM_C', 1, 0)");
            using var f = new F_StanyMag_Wybor { SetTypDanych = F_StanyMag_Wybor.TypDanych.zamowienie, IDDostawcy = 970 };
            string[] ponizejMin = null, zerowe = null;
            var boxes = WithForm(f, () =>
            {
                Field<ComboBox>(f, "cbWK").SelectedValue = (short)1;
                // Option 1, below the minimum: ZAM_A alone, as 5 < 10, while ZAM_B is above its
                // minimum and ZAM_C has none.
                Field<ComboBox>(f, "cbCoPokazac").SelectedIndex = 1;
                f.LoadData();
                ponizejMin = Field<BindingSource>(f, "bs").List.Cast<DataRowView>().Select(r => (string)r["Indeks"]).ToArray();
                // Option 2, zero stock: ZAM_C alone.
                Field<ComboBox>(f, "cbCoPokazac").SelectedIndex = 2;
                f.LoadData();
                zerowe = Field<BindingSource>(f, "bs").List.Cast<DataRowView>().Select(r => (string)r["Indeks"]).ToArray();
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Equal(new[] { "ZAM_A" }, ponizejMin);
            Assert.Equal(new[] { "ZAM_C" }, zerowe);
        }

        [Fact]
        public void Stock_ThePickersWarehouseOptionsTestTheItemsTotalStockNotItsLines()
        {
            // in the warehouse A has lines 5 and 0 (minimum 1), B 5 and -5 (no minimum), C 1 and 1 (minimum 10); before (find 81)
            // each line was tested: "tylko ze stanem" listed B with 0, "tylko poniżej stanu min." A and B, "tylko zerowe" A with 0
            Clear("tblDokMagSzcz tblDokMag");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT, Zapas_Min) SELECT 1, v.i, v.i, 'szt', '23', v.m FROM (VALUES ('MAG_A', 1), ('MAG_B', NULL), ('MAG_C', 10)) v(i, m) WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks=v.i)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblDokMag (Nr_Mag, NrDokum, DataWystawienia) VALUES (1, 'PZ/1/2026', '20260110')");
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM tblDokMag"));
            // Two lines per item: MAG_A 5 and 0 (total 5, minimum 1), MAG_B 5 and −5 (total 0),
            // MAG_C 1 and 1 (total 2, minimum 10).
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, WK, Indeks, Ilosc, Stan, CenaEwid) VALUES ({id}, 1, 'MAG_A', 5, 5, 2), ({id}, 1, 'MAG_A', 3, 0, 2), ({id}, 1, 'MAG_B', 5, 5, 2), ({id}, 1, 'MAG_B', 5, -5, 2), ({id}, 1, 'MAG_C', 1, 1, 2), ({id}, 1, 'MAG_C', 1, 1, 2)");
            using var f = new F_StanyMag_Wybor { SetTypDanych = F_StanyMag_Wybor.TypDanych.magazyn };
            var lists = new List<string>();
            var boxes = WithForm(f, () =>
            {
                // Options 0, 1 and 2 in turn, each loaded afresh; each list is written as sorted
                // index=stock pairs for comparison.
                foreach (int i in new[] { 0, 1, 2 })
                {
                    Field<ComboBox>(f, "cbCoPokazac").SelectedIndex = i;
                    f.LoadData();
                    lists.Add(string.Join(" ", Field<BindingSource>(f, "bs").List.Cast<DataRowView>().Select(r => r["Indeks"] + "=" + Convert.ToDecimal(r["Stan"]).ToString("0")).OrderBy(s => s)));
                }
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // Option 0, with stock: A's 5 and C's 2, B's 0 left out; option 1, below the minimum:
            // C alone, as 2 < 10 while A's 5 ≥ 1; option 2, zero: B, whose lines cancel out.
            Assert.Equal(new[] { "MAG_A=5 MAG_C=2", "MAG_C=2", "MAG_B=0" }, lists);
        }

        /// <summary>
        /// Shared by the plan tests: empties the plan, opens a new row (−1) preset with WK 1, 40 of
        /// CHLEB and the start day, picks the last department and the end day, then saves. It
        /// returns whether the dialog closed with OK, the form for the caller to inspect and
        /// dispose, and the message texts.
        /// </summary>
        static (bool saved, F_PlanProd_Add f, List<string> boxes) PlanRow(DateTime od, DateTime @do)
        {
            Clear("tblPP_PlanProd");
            var f = new F_PlanProd_Add(-1);
            f.SetDefValues(1, "CHLEB", 40m, od, true);
            var boxes = WithForm(f, () =>
            {
                var cb = Field<ComboBox>(f, "cbIDOdbWew");
                // The fixture seeds only 'Piekarnia', so the last department is that one.
                cb.SelectedIndex = cb.Items.Count - 1;
                Field<DateTimePicker>(f, "dtpDataDo").Value = @do;
                Call(f, "SaveData");
            });
            // DialogResult OK marks a saved row.
            return (f.DialogResult == DialogResult.OK, f, boxes);
        }

        [Fact]
        public void ProductionPlan_ARowIsSavedForTheDepartment()
        {
            // The start two days before the end: the row must save.
            var (saved, f, boxes) = PlanRow(new DateTime(2026, 2, 2), new DateTime(2026, 2, 4));
            using (f)
            {
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.True(saved);
                var row = CommonInfo.OpenSQLDataTable("SELECT PP.ID, OW.Nazwa, PP.WK, PP.Indeks, PP.IloscPlan, PP.DataOd, PP.DataDo, PP.Uzytkownik FROM tblPP_PlanProd PP JOIN tslOdbWew OW ON OW.IDOdbWew = PP.IDOdbWew").Rows.Cast<DataRow>().Single();
                Assert.Equal("Piekarnia", row["Nazwa"]);
                Assert.Equal("CHLEB", row["Indeks"]);
                Assert.Equal(40m, Convert.ToDecimal(row["IloscPlan"]));
                Assert.Equal(new DateTime(2026, 2, 4), Convert.ToDateTime(row["DataDo"]).Date);
                // CurrID holds the saved row's ID.
                Assert.Equal(Convert.ToInt32(row["ID"]), f.CurrID);
            }
        }

        [Fact]
        public void ProductionPlan_AnEndBeforeTheStartIsRefused()
        {
            // The end two days before the start: refused with the dialog's warning and no row.
            var (saved, f, boxes) = PlanRow(new DateTime(2026, 2, 4), new DateTime(2026, 2, 2));
            using (f)
            {
                Assert.False(saved);
                Assert.Contains(boxes, b => b.Contains("Nie wszystkie pola"));
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblPP_PlanProd")));
            }
        }
   


        [Fact]
        public void ProductionPlan_ManyRows_AnEndBeforeTheNewStartIsPulledUpToIt()
        {
            // the order lines' dialog: leaving its start date set after the end date moves the end date to it
            var lines = new DataTable();
            lines.Columns.Add("WK", typeof(short));
            lines.Columns.Add("Indeks");
            lines.Columns.Add("Ilosc", typeof(decimal));
            lines.Columns.Add("IDpp", typeof(int));
            lines.Rows.Add((short)1, "CHLEB", 12m, -1);
            using var f = new EltePrg::TorsaTec.F_PlanProd_AddMany(ref lines);
            var boxes = WithForm(f, () =>
            {
                // The end is set first, then a start three days after it; dtpDataOd_Leave is
                // called directly, as leaving the field would.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataDo").Value = new DateTime(2026, 2, 2);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataOd").Value = new DateTime(2026, 2, 5);
                Call(f, "dtpDataOd_Leave", f, EventArgs.Empty);
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // The end has been moved up to the start.
            Assert.Equal(new DateTime(2026, 2, 5), Convert.ToDateTime(Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataDo").Value).Date);
        }

        [Fact]
        public void ProductionPlan_ManyRows_TheOrderLinesAreSavedIntoThePlanForTheDepartment()
        {
            // the order lines' dialog saves a plan row a line and gives each line its row's ID
            Clear("tblPP_PlanProd");
            // One order line, 12 of CHLEB, with IDpp −1 for the dialog to fill.
            var lines = new DataTable();
            lines.Columns.Add("WK", typeof(short));
            lines.Columns.Add("Indeks");
            lines.Columns.Add("Ilosc", typeof(decimal));
            lines.Columns.Add("IDpp", typeof(int));
            lines.Rows.Add((short)1, "CHLEB", 12m, -1);
            using var f = new EltePrg::TorsaTec.F_PlanProd_AddMany(ref lines);
            var boxes = WithForm(f, () =>
            {
                var cb = Field<ComboBox>(f, "cbIDOdbWew");
                // The last department, the fixture's only one.
                cb.SelectedIndex = cb.Items.Count - 1;
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataOd").Value = new DateTime(2026, 2, 2);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataDo").Value = new DateTime(2026, 2, 4);
                Call(f, "SaveData");
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // OK: the dialog saved its rows.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            var row = CommonInfo.OpenSQLDataTable("SELECT PP.ID, OW.Nazwa, PP.Indeks, PP.IloscPlan FROM tblPP_PlanProd PP JOIN tslOdbWew OW ON OW.IDOdbWew = PP.IDOdbWew").Rows.Cast<DataRow>().Single();
            Assert.Equal("Piekarnia", row["Nazwa"]);
            Assert.Equal(12m, Convert.ToDecimal(row["IloscPlan"]));
            // The plan row's ID was written back into the line's IDpp in the table passed in.
            Assert.Equal(Convert.ToInt32(row["ID"]), Convert.ToInt32(lines.Rows[0]["IDpp"]));
        }

        [Fact]
        public void SupplierOffers_TwoSuppliersPricesOfAnItemStandSideBySideAndAZeroPriceIsRefused()
        {
            // as the records menu opens it: the offers list, its "add" dialog (which stays open for the next offer), then the comparison
            Clear("tblOfertyCenowe");
            // A second supplier 975, added only when missing, so two suppliers' offers can stand
            // side by side.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) SELECT 975, 'Młyn Drugi', 'MLYN2', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=975)");
            using var lista = new EltePrg::TorsaTec.F_OfertyCenowe();
            string failure = null;
            // AddEdit with true opens the add dialog once; it stays open between saves, so all
            // three offers go through the same dialog.
            var boxes = WithForm(lista, () => Call(lista, "AddEdit", true), box =>
            {
                if (box is not EltePrg::TorsaTec.F_OfertyCenowe_Add add) return false;
                add.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // Three saves in order: 970 at 0, refused; 970 at 2.50; 975 at 2.40.
                        foreach (var (odb, cena) in new[] { (970, 0m), (970, 2.50m), (975, 2.40m) })
                        {
                            Field<TextBox>(add, "tbIDDostawcy").Text = odb.ToString();
                            Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                            Field<TextBox>(add, "tbIndeks").Text = "MAKA";
                            Field<TextBox>(add, "tbCena").Text = cena.ToString();
                            Call(add, "SaveData");
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception in the queued work would not reach the test's asserts, so
                        // it is kept and checked afterwards.
                        failure = ex.ToString();
                    }
                    finally
                    {
                        // Cancel closes the dialog whatever happened, so the test can go on.
                        add.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            });
            Assert.True(failure == null, failure);
            // the zero price: the dialog's own warning, and nothing saved for it
            Assert.True(boxes.Count == 1 && boxes[0].Contains("Nie wszystkie pola"), string.Join("\n", boxes));
            // Two offers saved; the zero one was not.
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblOfertyCenowe WHERE Indeks='MAKA'")));
            // LoadDataAnaliza builds dtAnaliza, one row per item and one column per supplier,
            // named by the supplier's ID.
            Call(lista, "LoadDataAnaliza", (short)-1, string.Empty, false);
            var row = Field<DataTable>(lista, "dtAnaliza").Rows.Cast<DataRow>().Single(r => (string)r["Indeks"] == "MAKA");
            // Each supplier's price stands in its own column of the MAKA row.
            Assert.Equal(2.50m, Convert.ToDecimal(row["970"]));
            Assert.Equal(2.40m, Convert.ToDecimal(row["975"]));
            lista.Close();
        }

        [Fact]
        public void SupplierOffers_TheComparisonMarksTheOrderedOfferOfAnItemWhoseIndexHasAnApostrophe()
        {
            Clear("tblOfertyCenowe");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'O''RING', 'Pierścień uszczelniający', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='O''RING')");
            // An ordered offer (Zam 1) for an index holding an apostrophe.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOfertyCenowe (IDOdbiorcy, WK, Indeks, Cena, Zam) VALUES (970, 1, 'O''RING', 1.20, 1)");
            using var lista = new EltePrg::TorsaTec.F_OfertyCenowe();
            var boxes = WithForm(lista, () => Call(lista, "LoadDataAnaliza", (short)-1, string.Empty, false));
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            var grid = Field<DataGridView>(lista, "dgAnaliza");
            // An ordered offer's cell has a Tag of true; the cell's column is named odb_ plus the
            // supplier's ID.
            Assert.Equal(true, grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgcaIndeks"].Value == "O'RING").Cells["odb_970"].Tag);
            lista.Close();
        }

        [Fact]
        public void SupplierOffers_TheLowestPriceFoundIsMarkedForOrderingAfterThePointerCrossedIt()
        {
            Clear("tblOfertyCenowe");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) SELECT 975, 'Młyn Drugi', 'MLYN2', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=975)");
            // 970 at 2.50 and 975 at 2.40, so 975's is the lowest.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblOfertyCenowe (IDOdbiorcy, WK, Indeks, Cena) VALUES (970, 1, 'MAKA', 2.50), (975, 1, 'MAKA', 2.40)");
            using var lista = new EltePrg::TorsaTec.F_OfertyCenowe();
            var boxes = WithForm(lista, () =>
            {
                Call(lista, "LoadDataAnaliza", (short)-1, string.Empty, false);
                var grid = Field<DataGridView>(lista, "dgAnaliza");
                // The lowest offer of each item is highlighted.
                Call(lista, "btnFindLowest_Click", lista, EventArgs.Empty);
                var cell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgcaIndeks"].Value == "MAKA").Cells["odb_975"];
                // The pointer moves onto 975's cell and then off it; the highlight must still
                // stand for the choice below.
                Call(lista, "dgAnaliza_CellMouseMove", grid, new DataGridViewCellMouseEventArgs(cell.ColumnIndex, cell.RowIndex, 0, 0, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0)));
                Call(lista, "dgAnaliza_CellMouseLeave", grid, new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
                // Marking the highlighted offers asks a confirmation first.
                Call(lista, "btnWybierzZaznaczone_Click", lista, EventArgs.Empty);
            }, box =>
            {
                // "Czy na pewno zaznaczyć do zamawiania wyróżnione kolorem?": Tak
                if (box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) is not string text || !text.Contains("zaznaczyć")) return false;
                // Only the box whose text contains 'zaznaczyć' is answered Yes; any other falls to
                // WithForm, which would answer a question with No.
                box.DialogResult = DialogResult.Yes;
                return true;
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // The 975 offer is the one marked for ordering.
            Assert.Equal(975, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT IDOdbiorcy FROM tblOfertyCenowe WHERE Zam=1")));
            lista.Close();
        }

        [Fact]
        public void CreditLimits_ALimitIsSavedAndListedAndAnOverlappingOneIsRefused()
        {
            // as the records menu opens it: the limits list, its "add" dialog twice (the second over the first one's period)
            Clear("tblKlienciLimityKredytowe");
            using var lista = new EltePrg::TorsaTec.F_LimityKred();
            string failure = null;
            // AddEdit with true twice; each opens its own add dialog, which the callback fills
            // with payer 970, 5000 and the same period.
            var boxes = WithForm(lista, () => { Call(lista, "AddEdit", true); Call(lista, "AddEdit", true); }, box =>
            {
                if (box is not EltePrg::TorsaTec.F_LimityKred_Add add) return false;
                add.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        Field<TextBox>(add, "tbIDPlatnika").Text = "970";
                        Field<TextBox>(add, "tbLimitKredytowy").Text = 5000m.ToString();
                        Field<gnCommonControls.gnDateTimePicker>(add, "dtpDataOd").Value = new DateTime(2026, 1, 1);
                        Field<gnCommonControls.gnDateTimePicker>(add, "dtpDataDo").Value = new DateTime(2026, 12, 31);
                        Call(add, "SaveData");
                    }
                    catch (Exception ex)
                    {
                        failure = ex.ToString();
                    }
                    finally
                    {
                        // A dialog still shown after the save, as after a refused one, is
                        // cancelled; one the save has closed is left alone.
                        if (add.Visible) add.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            });
            Assert.True(failure == null, failure);
            // the second: the dialog's own warning (its period check), and nothing saved for it
            Assert.True(boxes.Count == 1 && boxes[0].Contains("Nie wszystkie pola"), string.Join("\n", boxes));
            // Single: only the first limit was written.
            var limit = CommonInfo.OpenSQLDataTable("SELECT IDOdbiorcy, LimitKredytowy, Waluta FROM tblKlienciLimityKredytowe").Rows.Cast<DataRow>().Single();
            Assert.Equal(5000m, Convert.ToDecimal(limit["LimitKredytowy"]));
            // The list shows the limits in force on dtpDataNa; the day set falls inside the saved
            // period.
            Field<gnCommonControls.gnDateTimePicker>(lista, "dtpDataNa").Value = new DateTime(2026, 6, 1);
            lista.LoadData(Guid.Empty);
            var row = Field<BindingSource>(lista, "bs").List.Cast<DataRowView>().Single();
            Assert.Equal(970, Convert.ToInt32(row["IDODbiorcy"]));
            lista.Close();
        }

        [Fact]
        public void CreditLimits_APeriodEnclosingAnotherLimitIsRefused()
        {
            // a limit for March, then one for the whole year around it
            Clear("tblKlienciLimityKredytowe");
            using var lista = new EltePrg::TorsaTec.F_LimityKred();
            string failure = null;
            // The dialogs take periods in turn: first a month, then a year around it; Dequeue runs
            // in the callback, before the work is queued, so each dialog gets its own period.
            var okresy = new Queue<(DateTime od, DateTime @do)>(new[] { (new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)), (new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)) });
            var boxes = WithForm(lista, () => { Call(lista, "AddEdit", true); Call(lista, "AddEdit", true); }, box =>
            {
                if (box is not EltePrg::TorsaTec.F_LimityKred_Add add) return false;
                var (od, @do) = okresy.Dequeue();
                add.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        Field<TextBox>(add, "tbIDPlatnika").Text = "970";
                        Field<TextBox>(add, "tbLimitKredytowy").Text = 5000m.ToString();
                        Field<gnCommonControls.gnDateTimePicker>(add, "dtpDataOd").Value = od;
                        Field<gnCommonControls.gnDateTimePicker>(add, "dtpDataDo").Value = @do;
                        Call(add, "SaveData");
                    }
                    catch (Exception ex)
                    {
                        failure = ex.ToString();
                    }
                    finally
                    {
                        if (add.Visible) add.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            });
            Assert.True(failure == null, failure);
            // The enclosing period is refused like an overlapping one: one warning, one row.
            Assert.True(boxes.Count == 1 && boxes[0].Contains("Nie wszystkie pola"), string.Join("\n", boxes));
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblKlienciLimityKredytowe")));
            lista.Close();
        }

        [Fact]
        public void Locations_ALocationIsAddedWithItsStockAndARepeatedCodeIsRefused()
        {
            // as the records menu opens it: the warehouse's locations, "add" twice with the same code, then the location's stock
            Clear("tblLokacje_Stany tblLokacje");
            // Stock held at location A-01-01 before the location itself exists; the list later
            // shows it against the new location.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblLokacje_Stany (Nr_Mag, Lokacja, WK, Indeks, Ilosc) VALUES (1, 'A-01-01', 1, 'MAKA', 40)");
            using var lista = new EltePrg::ElteTec.F_Lokacje();
            string failure = null;
            // AddEdit with true twice, both dialogs given the same code.
            var boxes = WithForm(lista, () => { Call(lista, "AddEdit", true); Call(lista, "AddEdit", true); }, box =>
            {
                if (box is not EltePrg::ElteTec.F_Lokacje_Add add) return false;
                add.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        Field<TextBox>(add, "tbLokacja").Text = "A-01-01";
                        Field<TextBox>(add, "tbNazwa").Text = "Regał A, półka 1";
                        Call(add, "SaveData");
                    }
                    catch (Exception ex)
                    {
                        failure = ex.ToString();
                    }
                    finally
                    {
                        if (add.Visible) add.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            });
            Assert.True(failure == null, failure);
            // One warning, for the repeated code.
            Assert.True(boxes.Count == 1 && boxes[0].Contains("Nie wszystkie pola"), string.Join("\n", boxes));
            Assert.Equal("Regał A, półka 1", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM tblLokacje WHERE Nr_Mag=1 AND Lokacja='A-01-01'"));
            // After the save the list's current row is the new location; PozMag is 1, matching its
            // single stock row.
            var row = (DataRowView)Field<BindingSource>(lista, "bs").Current;
            Assert.Equal("A-01-01", row["Lokacja"]);
            Assert.Equal(1, Convert.ToInt32(row["PozMag"]));
            // LoadDetailData fills dtDetail with the current location's stock.
            lista.LoadDetailData();
            var stock = Field<DataTable>(lista, "dtDetail").Rows.Cast<DataRow>().Single();
            Assert.Equal("MAKA", stock["Indeks"]);
            lista.Close();
        }

        [Fact]
        public void BalanceConfirmations_ACustomersInvoiceLessWhatWasPaidByTheDayIsOwed()
        {
            // the warehouse's unit: an invoice of 1000.00 in its sales register, 400.00 of it paid on 20 January
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET JK=1 WHERE Nr_Mag=1");
            // Payments before the register rows they point at.
            Clear("tblRejestrVATspWplaty tblRejestrVATsp");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrVATsp (JK, IDPlatnika, NrDokumentu, DataWystawienia, Kwota, IDWaluty) VALUES (1, 970, 'FVS/1/2026', '20260110', 1000, 'PLN')");
            // One payment of 400 against the register's single row, inserted through SELECT so it
            // takes that row's ID.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrVATspWplaty (ID_RejestrVATsp, Kwota, DataWplaty) SELECT ID, 400, '20260120' FROM tblRejestrVATsp");
            using var f = new EltePrg::TorsaTec.F_PotwierdzeniaSald();
            var owed = new Dictionary<DateTime, decimal>();
            var boxes = WithForm(f, () =>
            {
                // One day before the payment and one after it, with LoadData rerun for each.
                foreach (var day in new[] { new DateTime(2026, 1, 15), new DateTime(2026, 1, 31) })
                {
                    Field<gnCommonControls.gnDateTimePicker>(f, "dtpNaDzien").Value = day;
                    f.LoadData(-1, false);
                    owed[day] = Convert.ToDecimal(Field<DataTable>(f, "dt").Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["Kontrahent"]) == 970)["DoZaplNal"]);
                }
            });
            f.Close();
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // Before the payment the whole 1000 is owed; after it 1000 − 400 = 600.
            Assert.Equal(1000m, owed[new DateTime(2026, 1, 15)]);
            Assert.Equal(600m, owed[new DateTime(2026, 1, 31)]);
        }

        [Fact]
        public void OrderConfirmation_AStatusMarkedForMailSendsTheCustomerAMessage()
        {
            // the SMTP stand-in on a free port of this machine, as the program's mail settings name it
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = Path.Combine(Path.GetTempPath(), "zamconf-" + Guid.NewGuid().ToString("N"));
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            // The mail server runs under mono with the port and a folder for the messages it
            // receives.
            using var smtp = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs", "SmtpServer", "bin", "Debug", "SmtpServer.exe")}\" {port} \"{folder}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits for the server's first line of output before anything is sent.
            smtp.StandardOutput.ReadLine();
            try
            {
                // The program's mail settings are static; they point at the local server here and
                // are cleared in finally.
                CommonInfo.SMTPSerwer = "127.0.0.1";
                CommonInfo.SMTPPort = port;
                CommonInfo.SMTPEmail = "biuro@example.com";
                Clear("tblZamowieniaSzcz tblZamowienia");
                // State 3 is replaced by one with Property 'M', the mark that has a status send
                // mail.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysVars WHERE VAR_Group='ZamState' AND VAR_ValueI=3");
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, Property) VALUES ('', 'ZamState', 'S3', 'W realizacji', 3, 'M')");
                var uid = Guid.NewGuid();
                // Order 501 with customer reference ZK/501, in state 3, with a contact address.
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowienia (UID, Nr, NrZamKlienta, Data, TerminRealizacji, IDOdbiorcy, Status, KontaktowyEmail) VALUES ('{uid}', 501, 'ZK/501', '20260112', 14, 970, 3, 'zakupy@example.com')");
                var helper = typeof(F_Zamowienia).Assembly.GetType("TorsaTec.P88Obrot_HelpersClass");
                // A blank form gives WithForm a window to show while the send runs, so its message
                // boxes are caught.
                using var host = new Form();
                // SendOrderConf is invoked by name with the order's UID, true and false.
                var boxes = WithForm(host, () => helper.GetMethod("SendOrderConf").Invoke(null, new object[] { uid, true, false }));
                host.Close();
                Assert.Empty(boxes);
                // Exactly one message file in the folder.
                var eml = Assert.Single(Directory.GetFiles(folder));
                using var message = MimeKit.MimeMessage.Load(eml);
                Assert.Equal("zakupy@example.com", message.To.Mailboxes.Single().Address);
                // The subject is built from the order's number and the customer's reference.
                Assert.Equal("Zmiana stanu zamówienia nr 501 ZK/501", message.Subject);

                // a status not marked for mail sends nothing
                CommonInfo.ExecuteNonQuerySQL("UPDATE toolSysVars SET Property=NULL WHERE VAR_Group='ZamState' AND VAR_ValueI=3");
                // Sent again with Property cleared: still one file.
                helper.GetMethod("SendOrderConf").Invoke(null, new object[] { uid, true, false });
                Assert.Single(Directory.GetFiles(folder));
            }
            finally
            {
                CommonInfo.SMTPSerwer = string.Empty;
                CommonInfo.SMTPEmail = string.Empty;
                // The server is stopped and its folder deleted even when an assert fails.
                smtp.Kill();
                smtp.WaitForExit(5000);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Stocktaking_ACountedLineIsSavedOnTheSheetAndARepeatedNumberIsRefused()
        {
            // as the documents menu opens it: the list, "add", the header saved, a counted line through the line dialog; then a
            // second stocktaking under the same number
            Clear("tblInwSpis tblInwWykaz");
            // The current period, which the saved stocktaking's RokObr must carry.
            CommonInfo.CurrentStringContext = "202601";
            // stock is taken of the registers kept in the warehouse (TypKartoteki 1)
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 2, 'Surowce', 1 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=2)");
            // SOL in WK 2, added only if that register has no item yet.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 2, 'SOL', 'Sól', 'kg', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE WK=2)");
            using var lista = new EltePrg::ElteTec.F_Inw_Wykaz();
            string failure = null;
            var boxes = WithForm(lista, () =>
            {
                // AddEdit shows the add window without returning it, so it is found among the open
                // forms.
                Call(lista, "AddEdit", true);
                var add = Application.OpenForms.OfType<EltePrg::ElteTec.F_Inw_Wykaz_Add>().Single();
                // Number 7, the header saved, then AddEdit with true on the add window opens the
                // line dialog the callback fills.
                Field<TextBox>(add, "tbNrDokum").Text = "7";
                Call(add, "SaveHdrData");
                Call(add, "AddEdit", true);
                // A second stocktaking under number 7: its header save is refused with the
                // warning, and its window is closed.
                Call(lista, "AddEdit", true);
                add = Application.OpenForms.OfType<EltePrg::ElteTec.F_Inw_Wykaz_Add>().Single();
                Field<TextBox>(add, "tbNrDokum").Text = "7";
                Call(add, "SaveHdrData");
                add.Close();
            }, box =>
            {
                if (box is EltePrg::ElteTec.F_Inw_Wykaz_Add) return true;
                if (box is not EltePrg::ElteTec.F_Inw_Wykaz_AddPos pos) return false;
                pos.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        Field<TextBox>(pos, "tbNrArkusza").Text = "1";
                        Field<TextBox>(pos, "tbLP").Text = "1";
                        Field<ComboBox>(pos, "cbWK").SelectedValue = (short)2;
                        Field<TextBox>(pos, "tbIndeks").Text = "SOL";
                        Field<TextBox>(pos, "tbIlosc").Text = 12.5m.ToString();
                        Call(pos, "SaveData");
                    }
                    catch (Exception ex)
                    {
                        failure = ex.ToString();
                    }
                    finally
                    {
                        pos.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            });
            lista.Close();
            Assert.True(failure == null, failure);
            Assert.True(boxes.Count == 1 && boxes[0].Contains("Nie wszystkie pola"), string.Join("\n", boxes));
            // Single: the repeated number wrote no second stocktaking.
            var inw = CommonInfo.OpenSQLDataTable("SELECT ID, NrInw, NrMag, RokObr FROM tblInwWykaz").Rows.Cast<DataRow>().Single();
            Assert.Equal("202601", inw["RokObr"]);
            var line = CommonInfo.OpenSQLDataTable($"SELECT NrArkusza, LP, Indeks, Ilosc_Fakt FROM tblInwSpis WHERE ID={inw["ID"]}").Rows.Cast<DataRow>().Single();
            Assert.Equal("SOL", line["Indeks"]);
            Assert.Equal(12.5m, Convert.ToDecimal(line["Ilosc_Fakt"]));
        }

        [Fact]
        public void Stocktaking_TheImportsStartingLineBelowTheSheetsNextFreeOneIsRefused()
        {
            // sheet 1 of a stocktaking holds lines 1 and 2: the buffer import's sheet dialog refuses LP 1 and takes LP 5
            Clear("tblInwSpis");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblInwSpis (ID, NrArkusza, LP, WK, Indeks, Ilosc_Fakt) VALUES (900, '1', 1, 2, 'SOL', 1), (900, '1', 2, 2, 'SOL', 1)");
            using var f = new EltePrg::ElteTec.F_Inw_PodajArkusz(900);
            try
            {
                f.Show();
                Application.DoEvents();
                Field<TextBox>(f, "tbLP").Text = "1";
                // LP 1 fails validation, since lines up to 2 are taken; LP 5 passes, lying above
                // them.
                Assert.False(f.ValidateChildren());
                Field<TextBox>(f, "tbLP").Text = "5";
                Assert.True(f.ValidateChildren());
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void RecordPrice_AChangeIsBookedOnTheDaysDocumentAZeroPriceIsRefusedAndACsvLineIsImported()
        {
            // as the documents menu opens it: the item's changes, "add" with no price (refused), then with one; the CSV import of
            // another change, whose line dated after the period is left out
            Clear("tblDokMagSzcz tblDokMag");
            CommonInfo.CurrentStringContext = "202601";
            // Code 16, symbol ZC, a price-change type for warehouse 1 with counterpart 970,
            // inserted only when missing; the import is opened with this code.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, IDOdbiorcy) SELECT 1, 16, 'ZC', 'Zmiana ceny', 1, 16, 970 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE KodDok=16)");
            using var lista = new EltePrg::ElteTec.F_ZmianaCenyEwid();
            string failure = null;
            // Prices typed in turn: 0, refused with 'Nie wypełniono', then 4.5 in the current
            // culture.
            var prices = new Queue<string>(new[] { "0", 4.5m.ToString() });
            var boxes = WithForm(lista, () =>
            {
                Field<ComboBox>(lista, "cbWK").SelectedValue = (short)1;
                Field<TextBox>(lista, "tbIndeks").Text = "MAKA";
                Call(lista, "AddEdit", true);
            }, box =>
            {
                if (box is not EltePrg::ElteTec.F_ZmianaCenyEwid_Add add) return false;
                add.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // The loop stops when the prices run out or a save has closed the dialog,
                        // so after a refused save the next price goes into the same dialog.
                        while (prices.Count > 0 && add.Visible)
                        {
                            Field<TextBox>(add, "tbNowaCena").Text = prices.Dequeue();
                            Call(add, "SaveData");
                        }
                    }
                    catch (Exception ex)
                    {
                        failure = ex.ToString();
                    }
                    finally
                    {
                        if (add.Visible) add.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            });
            Assert.True(failure == null, failure);
            // One box, the warning for the zero price.
            Assert.True(boxes.Count == 1 && boxes[0].Contains("Nie wypełniono"), string.Join("\n", boxes));
            // The list shows the one booked change at 4.5.
            var change = Field<BindingSource>(lista, "bs").List.Cast<DataRowView>().Single();
            Assert.Equal(4.5m, Convert.ToDecimal(change["CenaEwid"]));
            lista.Close();

            string logged = null;
            var csv = Path.GetTempFileName();
            // A header line, then two rows with comma decimals; the second is dated outside the
            // current period.
            File.WriteAllLines(csv, new[] { "WK;Indeks;Cena;Data", "1;MAKA;5,20;20-01-2026", "1;CIASTO;3,00;10-02-2026" });
            // The import opened for code 16.
            using var import = new EltePrg::ElteTec.F_ZmianaCenyEwid_Import(16);
            try
            {
                boxes = WithForm(import, () =>
                {
                    // Semicolon separator, and the header line skipped.
                    Field<TextBox>(import, "tbSeparator").Text = ";";
                    Field<CheckBox>(import, "chbNaglowek").Checked = true;
                    Field<TextBox>(import, "tbPlik").Text = csv;
                    Call(import, "LoadData");
                    Call(import, "SaveIt");
                }, box => box is F_LogWindow);
            }
            finally
            {
                foreach (var log in Application.OpenForms.OfType<F_LogWindow>().ToList())
                {
                    // Each log row is read as its second and third columns, the source line and
                    // its status.
                    logged = string.Join("\n", Field<ListView>(log, "lvLog").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text));
                    log.Close();
                }
                import.Close();
                File.Delete(csv);
            }
            // One box, the completion message.
            Assert.True(boxes.Count == 1 && boxes[0].Contains("Zakończono"), string.Join("\n", boxes));
            // the line dated after the period (202601) is logged as refused
            Assert.True(logged != null && logged.Split('\n').Count(l => l.Contains("poza dozwolonym okresem")) == 1 && logged.Contains("CIASTO;3,00;10-02-2026 Błąd"), logged);
            var lines = CommonInfo.OpenSQLDataTable("SELECT Indeks, CenaEwid FROM tblDokMagSzcz ORDER BY ID").Rows.Cast<DataRow>().ToList();
            // Lines in ID order: the manual 4.5 first, then the imported 5.20 shown as 5.2;
            // CIASTO's line was not booked.
            Assert.Equal(new[] { "MAKA:4.5", "MAKA:5.2" }, lines.Select(r => $"{r["Indeks"]}:{Convert.ToDecimal(r["CenaEwid"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}"));
        }

        [Fact]
        public void RecordPrice_EscapeLeavesTheNewPriceUnsaved()
        {
            // Escape in the price change dialog, with a price typed in, closes it as Exit does: nothing is booked
            Clear("tblDokMagSzcz tblDokMag");
            CommonInfo.CurrentStringContext = "202601";
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, IDOdbiorcy) SELECT 1, 16, 'ZC', 'Zmiana ceny', 1, 16, 970 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE KodDok=16)");
            using var lista = new EltePrg::ElteTec.F_ZmianaCenyEwid();
            string failure = null;
            var boxes = WithForm(lista, () =>
            {
                Field<ComboBox>(lista, "cbWK").SelectedValue = (short)1;
                Field<TextBox>(lista, "tbIndeks").Text = "MAKA";
                Call(lista, "AddEdit", true);
            }, box =>
            {
                if (box is not EltePrg::ElteTec.F_ZmianaCenyEwid_Add add) return false;
                add.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        Field<TextBox>(add, "tbNowaCena").Text = 4.5m.ToString();
                        // ProcessDialogKey is called directly with Escape, the path a key press
                        // takes in the dialog.
                        Call(add, "ProcessDialogKey", Keys.Escape);
                    }
                    catch (Exception ex)
                    {
                        failure = ex.ToString();
                    }
                    finally
                    {
                        if (add.Visible) add.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            });
            lista.Close();
            Assert.True(failure == null, failure);
            Assert.Empty(boxes);
            // No line was booked.
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDokMagSzcz")));
        }

        [Fact]
        public void RecordPriceImport_ATruncatedLineIsLoggedAsAnError()
        {
            // Nothing is emptied here: the import is only loaded, never saved, and the log is
            // read.
            CommonInfo.CurrentStringContext = "202601";
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, IDOdbiorcy) SELECT 1, 16, 'ZC', 'Zmiana ceny', 1, 16, 970 WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE KodDok=16)");
            string logged = null;
            var csv = Path.GetTempFileName();
            // The last row has two of the four fields.
            File.WriteAllLines(csv, new[] { "WK;Indeks;Cena;Data", "1;MAKA;5,20;20-01-2026", "1;MAKA" });
            using var import = new EltePrg::ElteTec.F_ZmianaCenyEwid_Import(16);
            try
            {
                WithForm(import, () =>
                {
                    Field<TextBox>(import, "tbSeparator").Text = ";";
                    Field<CheckBox>(import, "chbNaglowek").Checked = true;
                    Field<TextBox>(import, "tbPlik").Text = csv;
                    Call(import, "LoadData");
                    // Saving stays enabled after the load despite the short row.
                    Assert.True(Field<Button>(import, "btnSave").Enabled);
                }, box => box is F_LogWindow);
            }
            finally
            {
                foreach (var log in Application.OpenForms.OfType<F_LogWindow>().ToList())
                {
                    logged = string.Join("\n", Field<ListView>(log, "lvLog").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text));
                    log.Close();
                }
                import.Close();
                File.Delete(csv);
            }
            // The short row is logged with the status 'Błąd'.
            Assert.True(logged != null && logged.Contains("1;MAKA Błąd"), logged);
        }

        [Fact]
        public void ShippingSchedule_AnOrderDueTodayStandsInTheCarriersRow()
        {
            // as the schedule menu opens it: the grid is filled with its drawing held through user32's SendMessage (the stand-in)
            Clear("tblZamowieniaSzcz tblZamowienia");
            // Carrier KURIER, added only when missing; its ID is read back.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslPPSpedycja (Akronim) SELECT 'KURIER' WHERE NOT EXISTS (SELECT 1 FROM tslPPSpedycja WHERE Akronim='KURIER')");
            var sped = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ID FROM tslPPSpedycja WHERE Akronim='KURIER'"));
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKlienci SET Miasto='Kraków' WHERE IDOdbiorcy=970");
            var uid = Guid.NewGuid();
            // The order is inserted with parameters, so today's date goes in as a DateTime with no
            // string formatting.
            using (var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, ID_Spedytora) VALUES (@UID, 41, @Data, 0, 970, @Sped)", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@UID", uid);
                cmd.Parameters.AddWithValue("@Data", DateTime.Now.Date);
                cmd.Parameters.AddWithValue("@Sped", sped);
                cmd.ExecuteNonQuery();
            }
            // One line, 25 of MAKA.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana) VALUES ('{uid}', 1, 'MAKA', 25)");
            // xunit runs a shadow copy of ElteTec.exe: the stand-in goes beside it, as the build puts it beside the program
            var kopia = Path.Combine(Path.GetDirectoryName(typeof(EltePrg::ElteTec.F_HarmonogramWysylek).Assembly.Location), "libuser32.so");
            // Copied only when absent, so later tests reuse the copy.
            if (!File.Exists(kopia)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libuser32.so"), kopia);
            using var f = new EltePrg::ElteTec.F_HarmonogramWysylek();
            List<DataGridViewRow> rows = null;
            // The grid is read inside the action, after the form has loaded it; the new-row
            // placeholder is skipped.
            var boxes = WithForm(f, () => rows = Field<DataGridView>(f, "dgMain").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList());
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.True(rows.Count > 0, "no rows");
            // Some cell of some row holds KURIER.
            Assert.Contains(rows, r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value).Contains("KURIER")));
            f.Close();
        }

        [Fact]
        public void ShippingSchedule_AnotherDayCountGivesThatManyDayColumns()
        {
            Clear("tblZamowieniaSzcz tblZamowienia");
            var kopia = Path.Combine(Path.GetDirectoryName(typeof(EltePrg::ElteTec.F_HarmonogramWysylek).Assembly.Location), "libuser32.so");
            if (!File.Exists(kopia)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libuser32.so"), kopia);
            using var f = new EltePrg::ElteTec.F_HarmonogramWysylek();
            int dni = 0, kolumny = 0;
            // the day count is changed on the track bar and the filter pressed: the four fixed columns and that many days
            var boxes = WithForm(f, () =>
            {
                var trb = Field<TrackBar>(f, "trbLiczbaKolumn");
                // The track bar is moved off its current value, to 8 if it stands at 7 and to 7
                // otherwise, so the filter must build a different set of columns.
                trb.Value = dni = trb.Value == 7 ? 8 : 7;
                Call(f, "btnFilter_Click", f, EventArgs.Empty);
                kolumny = Field<DataGridView>(f, "dgMain").ColumnCount;
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // Four fixed columns and one per day, e.g. 4 + 7 = 11.
            Assert.Equal(4 + dni, kolumny);
            f.Close();
        }
    }
}
