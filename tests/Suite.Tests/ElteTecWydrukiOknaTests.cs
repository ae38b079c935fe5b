/*
 * Drives the ElteTec program's windows on a database of their own. Each test opens a window, calls
 * one of its print button handlers by name, and checks substrings of the text of the PDF that
 * print produces. Each test first clears and seeds its own tables with SQL, then saves data
 * through a window (Zamowienie) or inserts rows directly. Baza builds the database once for the
 * collection and sets the static CommonInfo connection and login that the windows read, so the
 * tests share that state and run one after another. The invoice test checks the saved sales rows
 * rather than a print.
 */
extern alias EltePrg;
using System.Data;
using System.Diagnostics;
using lanroVio;
using Xunit;
using static Suite.Tests.ElteTecListaTests;

namespace Suite.Tests
{
    /// <summary>
    /// DisableParallelization keeps this collection from running alongside other collections, since
    /// all its tests share the static CommonInfo connection and one database. The fixture makes
    /// xUnit build one Baza before the first test here and dispose it after the last.
    /// </summary>
    [CollectionDefinition("ElteTecWydrukiOkna", DisableParallelization = true)]
    public class ElteTecWydrukiOknaCollection : ICollectionFixture<ElteTecWydrukiOknaTests.Baza>
    {
    }

    /// <summary>018 ElteTec's window prints that hand the print window only an ID or nothing, over a customer order
    /// saved through its window; and an invoice made from that order.</summary>
    [Collection("ElteTecWydrukiOkna")]
    public class ElteTecWydrukiOknaTests
    {
        /// <summary>A fresh database of its own (rep018b_wydruki), made from db/*.sql, as the seed's admin.</summary>
        public sealed class Baza : IDisposable
        {
            /// <summary>
            /// Order matters: the database must be reset before the connection opens, and the login
            /// and module must be set before Kartoteki and the print windows run.
            /// </summary>
            public Baza()
            {
                // Starts from the test binaries' folder and walks up parent folders until one
                // holds Suite.sln, so the setup script runs from the repository root whatever the
                // build output path is.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // UseShellExecute is false because ProcessStartInfo.EnvironmentVariables only
                // reaches the child process when the shell is not used; the SUITE_DB variable set
                // next depends on it.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "rep018b_wydruki";
                // WaitForExit blocks until the reset finishes, so the connection below never opens
                // against a half-built database.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // Gives this database's form settings their own file in the temp folder. Deleting
                // it first means every run starts without settings saved by an earlier run.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "rep018b_wydruki.settings.xml");
                File.Delete(FormSettingStore.SettingsFile);
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=rep018b_wydruki;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "ELTETEC";
                ElteTecFirstUseTests.Kartoteki();
                // Adds the ZamState row with VAR_ValueI 1 only when no such row exists, so
                // repeated setups leave exactly one. The shown orders are inserted with Status 1.
                Sql("INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI) SELECT '', 'ZamState', 'Waiting', 'Przyjęte', 1 WHERE NOT EXISTS (SELECT 1 FROM toolSysVars WHERE VAR_Group='ZamState' AND VAR_ValueI=1)");
            }

            /// <summary>
            /// The null-conditional close does nothing if the connection was never created.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>A customer order of 960 saved through its window with one line (SRUBA, 4 at 25.00); its UID.</summary>
        internal static Guid Zamowienie()
        {
            // Guid.Empty opens the order window for a new order; the using disposes it even when
            // an assertion below throws.
            using var f = new EltePrg::TorsaTec.F_Zamowienia_Szcz(Guid.Empty);
            bool saved = false;
            // WithForm runs the first action on the form and hands each box it meets to the
            // second. The handler returns true only for the line dialog and false for anything
            // else, and the assertion below fails on any box left in the returned list.
            var boxes = WithForm(f, () =>
            {
                Field<TextBox>(f, "tbIDOdbiorcy").Text = "960";
                // SaveHdrData saves the header with customer 960; its result is kept for the
                // assertion after the form closes.
                saved = f.SaveHdrData();
            }, box =>
            {
                // the first line's dialog, which a new order opens at once: filled and saved after the tick, then closed
                if (box is not EltePrg::TorsaTec.F_Zamowienia_Szcz_Add add) return false;
                // BeginInvoke queues the filling until the dialog's message loop is running.
                // Filling at once would touch controls before the modal dialog is shown.
                add.BeginInvoke(new Action(() =>
                {
                    // The warehouse code is set as a short, which the combo's SelectedValue needs
                    // to find its item.
                    Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                    Field<TextBox>(add, "tbIndeks").Text = "SRUBA";
                    // ValidateChildren runs the dialog's Validating handlers after the index is
                    // typed and before quantity and price are set, so the item is taken in first.
                    add.ValidateChildren();
                    // 4m.ToString() and 25m.ToString() use the current culture's decimal format,
                    // which the text boxes parse the same way.
                    Field<TextBox>(add, "tbIloscZamawiana").Text = 4m.ToString();
                    Field<TextBox>(add, "tbCenaNetto").Text = 25m.ToString();
                    Field<ComboBox>(add, "cbVAT").SelectedValue = "23";
                    Field<TextBox>(add, "tbKodDok").Text = "201";
                    Call(add, "SaveData");
                    // Setting DialogResult on a modal dialog closes it. The line is already saved
                    // by SaveData, so Cancel only ends the dialog.
                    add.DialogResult = DialogResult.Cancel;
                }));
                return true;
            });
            f.Close();
            // Both the header save and an empty box list are required; the message lists any boxes
            // that were shown.
            Assert.True(saved && boxes.Count == 0, string.Join("\n", boxes));
            // Takes the order with the highest Nr as the one just saved. Callers clear
            // tblZamowienia first, so each call returns its own order; calling it twice gives two
            // different UIDs.
            return (Guid)CommonInfo.OpenSQLDataTable("SELECT UID FROM tblZamowienia ORDER BY Nr DESC").Rows[0][0];
        }

        /// <summary>The orders' window's print (its button's handler), for the due dates of the coming week, saved to a PDF; its text.</summary>
        static string Wydruk(string przycisk, List<string> boxes, Action<Form> wybor = null)
        {
            // Opens the orders' list window; przycisk is the name of one of its print handlers,
            // and wybor lets a caller set more of the print window's fields.
            using var lista = new EltePrg::TorsaTec.F_Zamowienia();
            try
            {
                lista.Show();
                // DoEvents lets the shown window finish loading before its handler is called.
                Application.DoEvents();
                // PdfFromMenu gets the program's assembly, the action that opens and fills the
                // print window, the output path (one per handler name) and the list that collects
                // boxes.
                return SharedFormsTests.PdfFromMenu(lista.GetType().Assembly, () =>
                {
                    Call(lista, przycisk, lista, EventArgs.Empty);
                    // Single throws unless exactly one F_PrintFR window is open, so a handler that
                    // opens none, or a print window left open, fails the test here.
                    var print = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "F_PrintFR");
                    Field<gnCommonControls.gnDateTimePicker>(print, "dtpOdDnia").Value = DateTime.Today;
                    // The range runs from today to seven days ahead. An order due tomorrow falls
                    // inside it; one due in 30 days falls outside.
                    Field<gnCommonControls.gnDateTimePicker>(print, "dtpDoDnia").Value = DateTime.Today.AddDays(7);
                    var status = Field<ComboBox>(print, "cbStatusZam");
                    // The status combo is set to -1 only when its grandparent is the panParAkt
                    // panel; otherwise it is left as the print window set it.
                    if (status.Parent.Parent == Field<Panel>(print, "panParAkt")) status.SelectedValue = -1;
                    wybor?.Invoke(print);
                }, Path.Combine(Path.GetTempPath(), "rep018b_" + przycisk + ".pdf"), boxes).Replace(") '\n(", string.Empty);
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving the list window open
                // for the next test.
                lista.Close();
            }
        }

        /// <summary>
        /// The first order is saved through its window; the second is inserted with SQL and due 30
        /// days later. Both prints must list only the first.
        /// </summary>
        [Fact]
        public void Orders_TheListsAndToRealisePrintsListTheOrderDueInTheRange()
        {
            // "Brak danych do wydruku" before: the orders' window hands its print window no rows
            Sql("DELETE FROM tblZamowieniaSzcz");
            // Lines are deleted before orders because each line points at its order's UID.
            Sql("DELETE FROM tblZamowienia");
            var uid = Zamowienie();
            // Reads the saved order's Nr so the inserted order gets Nr + 1, a number not yet used.
            int nr = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT Nr FROM tblZamowienia WHERE UID='{uid}'"));
            // another order due in 30 days (its date and TerminRealizacji days): outside today's range
            Sql($"INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('d0000000-0000-0000-0000-000000000018', {nr + 1}, CAST(GETDATE() AS date), 30, 960, 1)");
            // The inserted order's line orders 7 screws, none delivered. The quantity 7 marks it
            // in the printed text.
            Sql($"INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('d0000000-0000-0000-0000-000000000018', 1, 'SRUBA', 7, 0)");

            // One list collects the boxes of both prints, so the second check also fails on boxes
            // from the first.
            var boxes = new List<string>();
            var wykaz = Wydruk("btnPrint_WykazZamowien_Click", boxes);
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // the order saved (due the next day: the window's TerminRealizacji of one day), with its customer and values; not the later one
            Assert.Contains(@"qSzczegoly \(1\)", wykaz);
            // 4 × 25.00 gives 100.00 net, and 23 % VAT on it gives 123.00 gross.
            Assert.Contains($"| Odbiorca Hurtowy | Polna 1 | Warszawa |  |  | {DateTime.Today.AddDays(1):yyyy-MM-dd} | 100.00 | 123.00", wykaz);

            // the line still to deliver: 4 of SRUBA at 25.00; the order due later is not listed
            var doReal = Wydruk("btnPrint_WykazZamDoReal_Click", boxes);
            // The count stays at zero only if neither print showed a box.
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Contains(@"qSzczegoly \(1\)", doReal);
            Assert.Contains("| SRUBA | ", doReal);
            // 4.000 is the quantity ordered and 25.0000 the unit price. 100.00 and 123.00 are the
            // line's net and gross values at 23 % VAT.
            Assert.Contains("| 4.000 | 0.000 | 0.000 |  | 25.0000 | 25.00 | 0.00 | 23 | 100.00 | 123.00 |", doReal);
            // 7.000 would only appear if the order due in 30 days were listed.
            Assert.DoesNotContain("| 7.000", doReal);
        }

        /// <summary>
        /// Checks the rows of the invoice made from the order, not a print.
        /// </summary>
        [Fact]
        public void Orders_AnOrderSavedThroughItsWindowGetsAnInvoiceFromTheOrdersList()
        {
            // a customer order with a status and an invoice made from it
            ElteTecSprzTests.Records(DateTime.Today);
            Sql("DELETE FROM tblZamowieniaSzcz");
            Sql("DELETE FROM tblZamowienia");
            // two orders, as the list makes the invoices of the orders selected when there are several
            var uid = Zamowienie();
            // The first order's UID is taken before the second order is saved, so uid belongs to
            // the first of the two orders passed.
            var boxes = ElteTecSprzTests.FakturaZZamowien(uid, Zamowienie());
            // Exactly one box is expected, and it is not treated as a failure.
            Assert.True(boxes.Count == 1, string.Join("\n", boxes));  // the question of several orders
            // The invoice header is joined to the order through Nr = ID_Zamowienia. Single fails
            // if the first order has no invoice or more than one.
            var hdr = CommonInfo.OpenSQLDataTable($"SELECT S.ID, S.Typ, S.IDPlatnika FROM tblDokSprz S INNER JOIN tblZamowienia Z ON Z.Nr = S.ID_Zamowienia WHERE Z.UID='{uid}'").Rows.Cast<DataRow>().Single();
            // The invoice type must be FVA and the payer the order's customer, 960.
            Assert.Equal("FVA 960", $"{hdr["Typ"]} {hdr["IDPlatnika"]}");
            var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Cena FROM tblDokSprzSzcz WHERE ID_DokSprz={hdr["ID"]}").Rows.Cast<DataRow>().Single();
            // Quantity is formatted without decimals and price with two, so the check holds
            // whatever scale the columns are stored with: "SRUBA 4 25.00" in an invariant culture.
            Assert.Equal($"SRUBA 4 {25m:0.00}", $"{line["Indeks"]} {Convert.ToDecimal(line["Ilosc"]):0} {Convert.ToDecimal(line["Cena"]):0.00}");
        }

        /// <summary>
        /// Saves an own order to supplier 960 through its window, then prints from that same window
        /// while it is still open.
        /// </summary>
        [Fact]
        public void OwnOrder_ItsWindowsPrintListsItsLineWithTheSupplier()
        {
            // "Brak danych do wydruku" before: the own order's window hands its print window only the order's UID
            Sql("DELETE FROM tblZamowieniaWlasneSzcz");
            Sql("DELETE FROM tblZamowieniaWlasne");
            // Both Guid.Empty arguments open the window for a new order.
            using var f = new EltePrg::TorsaTec.F_ZamowieniaWlasne_Szcz(Guid.Empty, Guid.Empty);
            bool saved = false;
            var boxes = WithForm(f, () =>
            {
                Field<TextBox>(f, "tbIDDostawcy").Text = "960";
                saved = f.SaveHdrData();
            }, box =>
            {
                // the first line's dialog, which a new order opens at once
                if (box is not EltePrg::TorsaTec.F_ZamowieniaWlasne_Szcz_Add add) return false;
                // Here the dialog is filled at once and not queued with BeginInvoke, and the
                // handler does not close it.
                Field<ComboBox>(add, "cbWK").SelectedValue = (short)1;
                Field<TextBox>(add, "tbIndeks").Text = "SRUBA";
                Field<TextBox>(add, "tbIlosc").Text = 250m.ToString();
                // 250 at 2.40 gives 600.00 net and, at 23 % VAT, 738.00 gross, which the print is
                // checked for below.
                Field<TextBox>(add, "tbCena").Text = 2.4m.ToString();
                Field<ComboBox>(add, "cbVAT").SelectedValue = "23";
                Call(add, "SaveData");
                return true;
            });
            Assert.True(saved && boxes.Count == 0, string.Join("\n", boxes));
            // The print runs while the saved order's window is still open; finally closes it even
            // when an assertion fails.
            try
            {
                var wydruk = SharedFormsTests.PdfFromMenu(f.GetType().Assembly, () => Call(f, "btnPrint_Click", f, EventArgs.Empty),
                    Path.Combine(Path.GetTempPath(), "rep018b_ZamowieniaWlasne.pdf"), boxes).Replace(") '\n(", string.Empty);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Contains(@"qSzczegoly \(1\)", wydruk);
                // The supplier's number, name, street, postcode and city come from customer 960's
                // record.
                Assert.Contains("| 960 | Odbiorca Hurtowy | Polna 1 | 00-950 | Warszawa |", wydruk);
                Assert.Contains("| SRUBA | ", wydruk);
                Assert.Contains("| 600.00 | 738.00", wydruk);
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>
        /// Seeds one sales invoice with a part payment and prints its customer's balance
        /// confirmation.
        /// </summary>
        [Fact]
        public void BalanceConfirmation_ItsWindowsPrintListsTheCustomersUnpaidRest()
        {
            // "Brak danych do wydruku" before: the confirmations' window hands its print window only the customer
            Sql("DELETE FROM tblRejestrVATspWplaty");
            // Payments are deleted before the register rows they point at through ID_RejestrVATsp.
            Sql("DELETE FROM tblRejestrVATsp");
            // Warehouse 1 gets JK 1, the same JK the register row below is inserted with.
            Sql("UPDATE tslMagazyn SET JK=1 WHERE Nr_Mag=1");
            // an invoice of 1000.00 with 400.00 paid: 600.00 to confirm
            Sql("INSERT INTO tblRejestrVATsp (JK, IDPlatnika, NrDokumentu, DataWystawienia, TerminZaplaty, Kwota, IDWaluty) VALUES (1, 960, 'FVS/1', CAST(GETDATE() AS date), CAST(GETDATE() AS date), 1000, 'PLN')");
            // The payment takes its ID_RejestrVATsp from the row with number FVS/1, so it attaches
            // to that invoice only.
            Sql("INSERT INTO tblRejestrVATspWplaty (ID_RejestrVATsp, Kwota, DataWplaty) SELECT ID, 400, CAST(GETDATE() AS date) FROM tblRejestrVATsp WHERE NrDokumentu='FVS/1'");
            using var f = new EltePrg::TorsaTec.F_PotwierdzeniaSald();
            try
            {
                f.Show();
                // The balance is taken as of today, the date of the invoice and of the payment.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpNaDzien").Value = DateTime.Today;
                // LoadData is called by name with -1 and false after the date is set, so the list
                // is read for that date.
                Call(f, "LoadData", -1, false);
                Application.DoEvents();
                // Exactly one row in the binding source means the one unpaid invoice's customer is
                // listed.
                Assert.Equal(1, Field<BindingSource>(f, "bs").Count);
                // Selects the grid's only row before the print handler runs.
                Field<DataGridView>(f, "dgMain").Rows[0].Selected = true;
                var boxes = new List<string>();
                var wydruk = SharedFormsTests.PdfFromMenu(f.GetType().Assembly, () => Call(f, "btnPrint_Click", f, EventArgs.Empty),
                    Path.Combine(Path.GetTempPath(), "rep018b_PotwierdzenieSald.pdf"), boxes).Replace(") '\n(", string.Empty);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Contains(@"qSzczegoly \(1\)", wydruk);
                Assert.Contains("N | FVS/1 | ", wydruk);
                // 1000 less the 400 paid gives 600.0000 in PLN, shown with the customer's name.
                Assert.Contains("| 600.0000 | 0 | PLN | ODB | Odbiorca Hurtowy |", wydruk);
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>
        /// Seeds a recipe for the screw and prints the materials for the saved order's quantity
        /// still to deliver.
        /// </summary>
        [Fact]
        public void Recipe_TheOrderLinesPrintListsTheMaterialsForTheQuantityLeft()
        {
            // "Brak danych do wydruku" before: the order's window hands its print window only the recipe and the item
            Sql("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'kg', 'kilogram', 3 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='kg')");
            // VAT is '23', the same VAT code the order lines use.
            Sql("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'STAL', 'Stal', 'kg', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='STAL')");
            Sql("DELETE FROM tblRecepturySzcz");
            Sql("DELETE FROM tblReceptury");
            // a screw takes 0.5 kg of steel
            Sql("INSERT INTO tblReceptury (UID, WK, Indeks, Nr, DataZalozenia, NaIlosc) VALUES ('a0000000-0000-0000-0000-0000000000b1', 1, 'SRUBA', 1, '20200101', 1)");
            // Typ 0 and Lp 1 make STAL the recipe's first line, 0.5 per screw.
            Sql("INSERT INTO tblRecepturySzcz (UID, UID_MainTab, Typ, Lp, WK, Indeks, Ilosc) VALUES ('b0000000-0000-0000-0000-0000000000b1', 'a0000000-0000-0000-0000-0000000000b1', 0, 1, 1, 'STAL', 0.5)");
            Sql("DELETE FROM tblZamowieniaSzcz");
            Sql("DELETE FROM tblZamowienia");
            // The order is saved through its window with 4 screws and none delivered.
            var uid = Zamowienie();
            // Reopens the saved order by its UID, so the window loads it from the database.
            using var f = new EltePrg::TorsaTec.F_Zamowienia_Szcz(uid);
            try
            {
                f.Show();
                Application.DoEvents();
                var boxes = new List<string>();
                var wydruk = SharedFormsTests.PdfFromMenu(f.GetType().Assembly, () => Call(f, "btnPrint_Receptura_Click", f, EventArgs.Empty),
                    Path.Combine(Path.GetTempPath(), "rep018b_ListaElementow.pdf"), boxes).Replace(") '\n(", string.Empty);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // the 4 screws left take 2 kg of steel
                Assert.Contains(@"qSzczegoly \(1\)", wydruk);
                Assert.Contains("| 1 | STAL |", wydruk);
                // 4 × 0.5 gives 2.000 kg in total; 0.500 is the per-screw quantity.
                Assert.Contains("| Stal | 2.000 | 0.500 | kg |", wydruk);
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>
        /// Seeds a screw's component list and prints it from the components window for a quantity
        /// typed into the print window.
        /// </summary>
        [Fact]
        public void Components_TheItemComponentsWindowsPrintListsTheComponentsForTheQuantity()
        {
            // the components' window read the row's UID and Nazwa, which its list doesn't select, and handed no recipe
            Sql("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'kg', 'kilogram', 3 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='kg')");
            Sql("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'STAL', 'Stal', 'kg', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='STAL')");
            // Component lines go before their headers, which they reference by ID.
            Sql("DELETE FROM tslSkladoweIndeksuSzcz");
            Sql("DELETE FROM tslSkladoweIndeksu");
            // a screw's components: 0.5 kg of steel
            Sql("INSERT INTO tslSkladoweIndeksu (WK, Indeks) VALUES (1, 'SRUBA')");
            // Reads the ID the database gave the new header so the component line can refer to it.
            int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ID FROM tslSkladoweIndeksu WHERE Indeks='SRUBA'"));
            // ProcentUdzialu 100 gives steel the whole share of the screw.
            Sql($"INSERT INTO tslSkladoweIndeksuSzcz (ID, WK, Indeks, Ilosc, ProcentUdzialu) VALUES ({id}, 1, 'STAL', 0.5, 100)");
            using var f = new EltePrg::ElteTec.F_IndeksySkladowe();
            try
            {
                f.Show();
                // its print button ("Wydruk receptury") is hidden in the designer and nothing shows it: shown here to reach the print
                Field<ToolStripButton>(f, "btnPrint").Visible = true;
                Application.DoEvents();
                var boxes = new List<string>();
                var wydruk = SharedFormsTests.PdfFromMenu(f.GetType().Assembly, () =>
                {
                    Call(f, "btnPrint_Click", f, EventArgs.Empty);
                    var print = Application.OpenForms.Cast<Form>().Single(p => p.GetType().Name == "F_PrintFR");
                    // The quantity 4 is typed into the print window's tbWartosc; 4 × 0.5 gives the
                    // 2.0 kg checked below.
                    Field<TextBox>(print, "tbWartosc").Text = 4m.ToString();
                }, Path.Combine(Path.GetTempPath(), "rep018c_ListaElementowSkladowe.pdf"), boxes).Replace(") '\n(", string.Empty);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // 4 screws take 2 kg of steel
                Assert.Contains(@"qSzczegoly \(1\)", wydruk);
                // Component list 1 for SRUBA, with STAL as its component.
                Assert.Contains("| 1 | SRUBA | 1 | STAL |", wydruk);
                Assert.Contains("| Stal | 2.0", wydruk);
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>
        /// Checks that the by-index print keeps the route chosen in its print window and shows
        /// today's stock of the item.
        /// </summary>
        [Fact]
        public void Orders_TheByIndexPrintKeepsTheRouteChosenAndShowsTheStock()
        {
            // the by-index print ignored its route and its stock choice ("Pokaż")
            Sql("DELETE FROM tblZamowieniaSzcz");
            Sql("DELETE FROM tblZamowienia");
            // Warehouse documents are cleared so the stock shown comes only from the receipt made
            // next.
            Sql("DELETE FROM tblDokMagSzcz");
            Sql("DELETE FROM tblDokMag");
            // Makes a document of code 101 for 10 screws at 2.50; its ID must be positive, and the
            // message lists any boxes.
            var (pz, boxesPz) = NowyDokument(1, 101, 10m, 2.5m);
            Assert.True(pz > 0, string.Join("\n", boxesPz));
            var uid = Zamowienie();
            int nr = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT Nr FROM tblZamowienia WHERE UID='{uid}'"));
            // the order's customer is on route 7; another customer's order, of 7 screws, is on none
            Sql("INSERT INTO tslTrasy (Nr, Nazwa) SELECT 7, 'Północ' WHERE NOT EXISTS (SELECT 1 FROM tslTrasy WHERE Nr=7)");
            Sql("UPDATE tblKlienci SET Trasa=7 WHERE IDOdbiorcy=960");
            // Customer 961 is added only when missing. It has no route set here.
            Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Aktualny) SELECT 961, 'Inny Odbiorca', 'INNY', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=961)");
            // This order is due the next day, like the saved one, so the date range keeps it and
            // only the route can leave it out.
            Sql($"INSERT INTO tblZamowienia (UID, Nr, Data, TerminRealizacji, IDOdbiorcy, Status) VALUES ('d0000000-0000-0000-0000-000000000019', {nr + 1}, CAST(GETDATE() AS date), 1, 961, 1)");
            Sql($"INSERT INTO tblZamowieniaSzcz (MainUID, WK, Indeks, IloscZamawiana, IloscZrealizowana) VALUES ('d0000000-0000-0000-0000-000000000019', 1, 'SRUBA', 7, 0)");

            var boxes = new List<string>();
            // The route combo is set to 7 through wybor, after Wydruk has set the dates.
            var wydruk = Wydruk("btnPrint_ZamowieniaIndeksami_Click", boxes, print => Field<ComboBox>(print, "cbTrasa").SelectedValue = 7);
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            // the route's order only, with the screws' stock of today (the receipt's 10)
            Assert.Contains(@"qSzczegoly \(1\)", wydruk);
            // 4.000 is the saved order's quantity on route 7; 7.000 belongs to customer 961's
            // order.
            Assert.Contains("| 4.000 |", wydruk);
            Assert.DoesNotContain("| 7.000", wydruk);
            // 10.0 is the stock left by the receipt, since the orders move no stock.
            Assert.Contains("| 10.0", wydruk);
        }

        /// <summary>
        /// Seeds two plan rows in different months and prints the plan window's range, which holds
        /// only one of them.
        /// </summary>
        [Fact]
        public void ProductionPlan_ItsWindowsPrintListsThePeriodsRows()
        {
            // "Brak danych do wydruku" before: the plan's window hands its print window only its dates
            Sql("DELETE FROM tblPP_PlanProd");
            // Adds an internal recipient only when the table is empty; both plan rows take the
            // lowest IDOdbWew.
            Sql("INSERT INTO tslOdbWew (Nazwa) SELECT 'Warsztat' WHERE NOT EXISTS (SELECT 1 FROM tslOdbWew)");
            Sql("INSERT INTO tblPP_PlanProd (IDOdbWew, DataOd, DataDo, WK, Indeks, IloscPlan) SELECT MIN(IDOdbWew), '20260310', '20260312', 1, 'SRUBA', 50 FROM tslOdbWew");
            Sql("INSERT INTO tblPP_PlanProd (IDOdbWew, DataOd, DataDo, WK, Indeks, IloscPlan) SELECT MIN(IDOdbWew), '20260410', '20260412', 1, 'SRUBA', 70 FROM tslOdbWew");
            using var plan = new EltePrg::TorsaTec.F_PlanProd();
            try
            {
                plan.Show();
                // The window's range covers the first row's period, not the second's.
                Field<gnCommonControls.gnDateTimePicker>(plan, "dtpWPlanieOd").Value = new DateTime(2026, 3, 1);
                Field<gnCommonControls.gnDateTimePicker>(plan, "dtpWPlanieDo").Value = new DateTime(2026, 3, 31);
                // LoadData is called by name after the dates are set, so the rows are read for
                // that range.
                Call(plan, "LoadData", -1);
                var boxes = new List<string>();
                var wydruk = SharedFormsTests.PdfFromMenu(plan.GetType().Assembly, () => Call(plan, "btnPrint_Click", plan, EventArgs.Empty),
                    Path.Combine(Path.GetTempPath(), "rep018b_PlanProd_1.pdf"), boxes).Replace(") '\n(", string.Empty);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // March's row, not April's
                Assert.Contains(@"qSzczegoly \(1\)", wydruk);
                Assert.Contains("| Warsztat |", wydruk);
                // 50.000 is the in-range row's planned quantity; the other row's 70 lies outside
                // the range.
                Assert.Contains("| 50.000 |", wydruk);
            }
            finally
            {
                plan.Close();
            }
        }

        /// <summary>
        /// Seeds one price offer with one discounted line and prints it from the offers' window.
        /// </summary>
        [Fact]
        public void PriceOffer_ItsWindowsPrintListsTheOffersLinesAfterTheDiscount()
        {
            // "Brak danych do wydruku" before: the offers' window hands its print window only the offer's ID
            Sql("DELETE FROM tblCennikOfertowy");
            // RokObr is 'R' followed by the current year; the offer is for customer 960 in PLN.
            Sql($"INSERT INTO tblCennikOfertowy (RokObr, Nr, Data, IDOdbiorcy, Nazwa, IDWaluty) VALUES ('R{DateTime.Today.Year}', 'OF/1', CAST(GETDATE() AS date), 960, 'Oferta wiosenna', 'PLN')");
            // The line takes its ID from the only offer left after the delete, so exactly one line
            // is added: 100 screws at 2.00 with 10 % off.
            Sql("INSERT INTO tblCennikOfertowySzcz (ID_CennikOfertowy, LP, WK, Indeks, Ilosc, Cena, Upust, VAT) SELECT ID, 1, 1, 'SRUBA', 100, 2.00, 10, '23' FROM tblCennikOfertowy");
            using var oferty = new EltePrg::TorsaTec.F_CennikOfertowy();
            try
            {
                oferty.Show();
                Application.DoEvents();
                // One row in the binding source means the window loaded the single offer before
                // the print.
                Assert.Equal(1, Field<BindingSource>(oferty, "bs").Count);
                var boxes = new List<string>();
                var wydruk = SharedFormsTests.PdfFromMenu(oferty.GetType().Assembly, () => Call(oferty, "btnPrint_Click", oferty, EventArgs.Empty),
                    Path.Combine(Path.GetTempPath(), "rep018b_CennikOfertowy1.pdf"), boxes).Replace(") '\n(", string.Empty);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // 2.00 less 10 %: 1.80
                Assert.Contains(@"qSzczegoly \(1\)", wydruk);
                Assert.Contains("| Oferta wiosenna | PLN | 960 | Odbiorca Hurtowy |", wydruk);
                // The line's price is shown after the discount, with VAT code 23.
                Assert.Contains("| 1.80 | 23", wydruk);
            }
            finally
            {
                oferty.Close();
            }
        }

        /// <summary>
        /// Makes one document of code 101 and two of code 201, gives a page to the first code-201
        /// one, and prints the code-201 list of documents without pages.
        /// </summary>
        [Fact]
        public void Documents_TheListsPrintOfThoseWithoutPagesLeavesOutTheOneWithAPage()
        {
            // "Brak danych do wydruku" before: the documents' list hands its print window only its code
            var (pz, boxes) = NowyDokument(1, 101, 10m, 2.5m);
            // Both code-201 documents are made from the 10 screws received by the code-101 one.
            var (wz1, boxes1) = NowyDokument(1, 201, 4m, 6m);
            var (wz2, boxes2) = NowyDokument(1, 201, 3m, 6m);
            Assert.True(pz > 0 && wz1 > 0 && wz2 > 0, string.Join("\n", boxes.Concat(boxes1).Concat(boxes2)));
            // The images database is named after the current database with "_DocImg" appended, and
            // its tables are reached with a database..table prefix.
            string docImg = CommonInfo.ReturnSingleValueFromSQL("SELECT DB_NAME()") + "_DocImg";
            Sql($"DELETE FROM {docImg}..tblDokMag_Images");
            // A single PDF page is recorded for the first code-201 document only.
            Sql($"INSERT INTO {docImg}..tblDokMag_Images (ID_DokMag, Page, Type) VALUES ({wz1}, 1, 'pdf')");
            // docImgDB is static, so the list window reads pages from this database; finally
            // resets it so later tests don't inherit it.
            EltePrg::ElteTec.ObrotParams.docImgDB = docImg;
            // Opens the document list for warehouse 1 and code 201.
            using var lista = new EltePrg::ElteTec.F_DokMagLista(1, 201);
            try
            {
                lista.Show();
                Application.DoEvents();
                // The list is replaced here so the print's boxes are not mixed with the setup's.
                boxes = new List<string>();
                var wydruk = SharedFormsTests.PdfFromMenu(lista.GetType().Assembly, () =>
                {
                    Call(lista, "btnPrint_ZestDokBezZal_Click", lista, EventArgs.Empty);
                    var print = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "F_PrintFR");
                    Field<gnCommonControls.gnDateTimePicker>(print, "dtpOdDnia").Value = DateTime.Today;
                    // Both ends of the range are today, the day all three documents were made.
                    Field<gnCommonControls.gnDateTimePicker>(print, "dtpDoDnia").Value = DateTime.Today;
                }, Path.Combine(Path.GetTempPath(), "rep018b_ZestDok_1BezZal.pdf"), boxes).Replace(") '\n(", string.Empty);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // the code's second WZ only: the first has a page, the PZ is of another code
                Assert.Contains(@"qSzczegoly \(1\)", wydruk);
                // The row starts with the second code-201 document's ID, warehouse 1 and code 201,
                // of type WZ.
                Assert.Contains($"{wz2} | 1 | 201 | WZ |", wydruk);
            }
            finally
            {
                // Cleared before closing the window, so the value is reset even if Close throws.
                EltePrg::ElteTec.ObrotParams.docImgDB = string.Empty;
                lista.Close();
            }
        }
    }
}
