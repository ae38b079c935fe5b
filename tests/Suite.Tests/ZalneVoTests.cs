/*
 * Drives the ZalneVo sale program and the TorsaTec customer card through their forms in xUnit
 * tests, setting private fields and calling private methods by reflection, against a database the
 * Baza fixture resets once for the collection. ZOknem shows a form, runs the test's steps and,
 * from a timer, fills or answers each other visible window that opens, returning the message-box
 * texts. OknoSprzedazy seeds items, prices, a period and customer 900 where absent and prepares a
 * sale form. The tests then check database rows, files written by helper programs, or report
 * tables, and restore shared static settings in finally blocks.
 */
extern alias ZalneVo;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using TorsaTec;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// One Baza instance is created for the whole collection and shared by the tests in
    /// ZalneVoTests. Parallel runs are off because the tests share the static CommonInfo connection
    /// and login, GalvaRa.FiscalParams and Application.OpenForms.
    /// </summary>
    [CollectionDefinition("ZalneVo", DisableParallelization = true)]
    public class ZalneVoCollection : ICollectionFixture<ZalneVoTests.Baza>
    {
    }

    /// <summary>013 ZalneVo and the shared customer card (TorsaTec.F_Klienci_Add), on the database stand-in.</summary>
    [Collection("ZalneVo")]
    public class ZalneVoTests
    {
        /// <summary>A database of its own (zalnevo), made from db/*.sql, as the admin login, with a status, a type and a country.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Walks up from the test binary's folder to the first folder that holds Suite.sln.
                // If no such folder is found, dir becomes null and the loop fails with an
                // exception.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // setup.sh runs from the solution folder with --reset. The fixture waits for the
                // process to exit, so the connection below is opened only after the script has
                // ended.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // SUITE_DB passes the database name to the script. It matches the Initial Catalog
                // in the connection string set below.
                psi.EnvironmentVariables["SUITE_DB"] = "zalnevo";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // Each later helper and test reads the static CommonInfo state set here: the
                // connection string, the open connection, the admin login and context 1.
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=zalnevo;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = 1;
                // Status 'A' and type 'D' are the values that
                // CustomerCard_SavesANewCustomerUnderTheNextNumber expects to find in the new
                // customer's StatusKlienta and Typ_Klienta.
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslStatusKlienta (Symbol, Opis) VALUES ('A', 'aktywny')");
                CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslTypyKlientow (Typ_Klienta, Nazwa) VALUES ('D', 'detaliczny')");
            }

            /// <summary>
            /// Closes the shared connection once the collection has finished. The ?. skips the call
            /// when no connection exists.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Reads a private instance field by its exact name and casts it to T. A wrong name makes
        /// GetField return null, so the GetValue call throws; a wrong T throws an
        /// InvalidCastException.
        /// </summary>
        internal static T Pole<T>(object f, string name) => (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        /// <summary>
        /// Runs action with the form shown; every message box that comes up meanwhile is answered (a question with No)
        /// and its text kept; wypelnij fills a dialog (outside the timer, so it may open boxes of its own) and the dialog
        /// is answered at the next tick unless it closed itself.
        /// </summary>
        internal static List<string> ZOknem(Form f, Action action, Action<Form> wypelnij = null)
        {
            // boxes keeps the texts in the order the windows were answered. answered holds windows
            // that already have a result, so a window that is still closing is not recorded twice.
            // filled holds windows already passed to wypelnij.
            var boxes = new List<string>();
            var answered = new HashSet<Form>();
            var filled = new HashSet<Form>();
            // A Windows Forms timer ticks only while the UI thread pumps messages: during the
            // DoEvents calls below and inside any modal loop that action opens with ShowDialog.
            // That is how it can answer boxes that would otherwise block action. Disposing the
            // timer at the end stops it.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Each visible form other than f that is not yet answered is handled. ToList
                // snapshots OpenForms, because answering a box can close it while the loop is
                // still running.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && b.Visible && !answered.Contains(b)).ToList())
                {
                    // When a filler is given, the first tick that sees a window only queues
                    // wypelnij and skips answering. On later ticks filled.Add returns false, so
                    // the window is answered then, unless the filler closed it and the Visible
                    // filter drops it.
                    if (wypelnij != null && filled.Add(box))
                    {
                        // BeginInvoke runs the filler after this tick returns. Modal boxes the
                        // filler opens then run their own loop and are answered by later ticks,
                        // instead of nesting inside this handler.
                        box.BeginInvoke(new Action(() => wypelnij(box)));
                        continue;
                    }
                    answered.Add(box);
                    // msgbox_text is read from message-box forms that have that field. Other
                    // windows give null, and their caption is recorded instead.
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    boxes.Add(text ?? box.Text);
                    // A text that holds a question mark is answered No. Anything else, including
                    // windows without msgbox_text, is answered OK. Setting DialogResult on a modal
                    // form ends its ShowDialog, so a dialog filled earlier by wypelnij is accepted
                    // with OK here.
                    box.DialogResult = text != null && text.Contains("?") ? DialogResult.No : DialogResult.OK;
                }
            };
            timer.Start();
            // f is shown modelessly, and DoEvents lets it load before action runs. The DoEvents
            // after action lets queued BeginInvoke work and the last ticks run before the texts
            // are returned.
            f.Show();
            Application.DoEvents();
            action();
            Application.DoEvents();
            return boxes;
        }

        /// <summary>
        /// Invokes the card's private SaveData with true as the test's save step. Exceptions thrown
        /// inside it come wrapped in TargetInvocationException.
        /// </summary>
        internal static void Zapisz(F_Klienci_Add f) =>
            typeof(F_Klienci_Add).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { true });

        /// <summary>
        /// Test: COALESCE turns MAX over an empty table into 0; if the highest number is 900, the
        /// new card must get 901. NIP typed as 123-456-32-18 must come back in NIP_BEZ as
        /// 1234563218. StatusKlienta, Typ_Klienta, IDKraju and Rodzaj must hold A, D, PL and F.
        /// </summary>
        [Fact]
        public void CustomerCard_SavesANewCustomerUnderTheNextNumber()
        {
            int przed = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COALESCE(MAX(IDOdbiorcy), 0) FROM tblKlienci"));
            // -1 opens an empty card. UstawDaneFirmy fills the company fields before the form is
            // shown.
            using var f = new F_Klienci_Add(-1)
            {
                UstawDaneFirmy = new F_Klienci_Add.DaneFirmy { Nazwa = "Sklep Testowy", Ulica = "Polna 1", KodPocztowy = "00-950", Miasto = "Warszawa", NIP = "123-456-32-18" }
            };
            var boxes = ZOknem(f, () =>
            {
                // Only the acronym is typed inside the window. Without it the save is refused, as
                // CustomerCard_WithoutAnAcronymSavesNothingAndNamesTheField checks.
                Pole<TextBox>(f, "tbAkronim").Text = "SKLEP";
                Zapisz(f);
            });

            // No message box may appear, and the card must end with DialogResult OK.
            Assert.Empty(boxes);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(przed + 1, f.CurrIDOdbiorcy);
            var row = CommonInfo.OpenSQLDataTable($"SELECT Nazwa_Firmy, NIP_BEZ, Akronim, StatusKlienta, Typ_Klienta, IDKraju, Rodzaj FROM tblKlienci WHERE IDOdbiorcy={f.CurrIDOdbiorcy}").Rows[0];
            Assert.Equal("Sklep Testowy", row["Nazwa_Firmy"]);
            Assert.Equal("1234563218", row["NIP_BEZ"]);
            Assert.Equal("SKLEP", row["Akronim"]);
            Assert.Equal("A", row["StatusKlienta"]);
            Assert.Equal("D", row["Typ_Klienta"]);
            Assert.Equal("PL", row["IDKraju"]);
            Assert.Equal("F", row["Rodzaj"]);
        }

        /// <summary>
        /// Test: saving the settings window's station tab with a fiscal printer on a port path and
        /// the PosnetThermal protocol must update GalvaRa.FiscalParams in memory: the switch, the
        /// port and the protocol.
        /// </summary>
        [Fact]
        public void Settings_SaveTheFiscalPrinterOfTheStationForThisSession()
        {
            // Warehouse 1 and customer 900 are inserted only if absent. The fields below can then
            // point at existing rows whether or not other tests ran first.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 1, 'Sklep' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Rodzaj, Aktualny) SELECT 900, 'Klient detaliczny', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=900)");
            using var f = new ZalneVo::ZalneVo.F_Parametry();
            var boxes = ZOknem(f, () =>
            {
                var tabs = Pole<TabControl>(f, "tabCtrl");
                // The station tab is selected and messages are pumped before its fields are set,
                // so the tab change is handled first.
                tabs.SelectedTab = Pole<TabPage>(f, "tabLokalne");
                Application.DoEvents();
                Pole<TextBox>(f, "tbMagazyn").Text = "1";
                Pole<TextBox>(f, "tbIDPlatnika").Text = "900";
                Pole<CheckBox>(f, "chbDrukarkaFiskalna").Checked = true;
                Pole<ComboBox>(f, "cbCOMPortMain").Text = "/dev/ttyS7";
                Pole<ComboBox>(f, "cbProtokol").SelectedItem = "PosnetThermal";
                // SaveIt is private and is invoked directly. The assertion message joins every box
                // text, so a refused save shows its reason.
                f.GetType().GetMethod("SaveIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            });

            Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", boxes));
            Assert.True(GalvaRa.FiscalParams.UseFiscalPrinter);
            Assert.Equal("/dev/ttyS7", GalvaRa.FiscalParams.FiscalPrinterPort);
            Assert.Equal(GalvaRa.FiscalLib.FiscalProtocol.PosnetThermal, GalvaRa.FiscalParams.FiscalProtocol);
        }

        /// <summary>
        /// Test: looking a company up in the register by REGON must copy it into the card. The
        /// saved row must then hold its name, street, postcode, city, NIP_BEZ and REGON. The
        /// GUSLibTests.StandIns object is disposed when the test ends.
        /// </summary>
        [Fact]
        public void CustomerCard_TakesTheCompanyFoundInTheRegisterByRegon()
        {
            using var rejestr = new GUSLibTests.StandIns();
            using var f = new F_Klienci_Add(-1);
            var boxes = new List<string>();
            // A timer is built here instead of using ZOknem, because the F_DaneZGUS window must be
            // driven over several ticks by its status text rather than answered at once.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && b.Visible).ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    // The lookup window stays open across ticks. A status starting with Błąd
                    // cancels it so the test can finish; a status starting with Ustanowiono gets
                    // the REGON typed and a click.
                    if (box is GUSLib.F_DaneZGUS g)
                    {
                        // Once the login gave a session: the REGON typed and Pobierz clicked (outside the timer).
                        var btn = (Button)g.Controls.Find("btnCheckIt", true)[0];
                        var status = g.Controls.Find("lblStatus", true)[0].Text;
                        if (status.StartsWith("Błąd"))
                            g.DialogResult = DialogResult.Cancel;
                        else if (status.StartsWith("Ustanowiono") && g.Tag == null)
                        {
                            // Tag marks the window as already searched, so later ticks that see
                            // the same status do not type and click again.
                            g.Tag = "szukam";
                            g.Controls.Find("tbNIP_REGON", true)[0].Text = "140530229";
                            // The click is queued with BeginInvoke, so its work runs after this
                            // tick returns, outside the timer handler.
                            g.BeginInvoke(new Action(btn.PerformClick));
                        }
                    }
                    else
                    {
                        boxes.Add(text ?? box.Text);
                        // The box whose text starts with Znalazłem firmę is answered Yes; every
                        // other box gets OK. Boxes are not tracked here, so a box still open on
                        // the next tick would be recorded a second time.
                        box.DialogResult = text != null && text.StartsWith("Znalazłem firmę") ? DialogResult.Yes : DialogResult.OK;
                    }
                }
            };
            f.Show();
            Application.DoEvents();
            // The timer starts only after the card has been shown and has loaded. It is stopped
            // once the save call returns.
            timer.Start();
            Wywolaj(f, "btnPobierzZGUS_Click", null, EventArgs.Empty);
            Pole<TextBox>(f, "tbAkronim").Text = "STOLARZ";
            Zapisz(f);
            timer.Stop();

            var rows = CommonInfo.OpenSQLDataTable($"SELECT Nazwa_Firmy, Ulica, Kod_Pocztowy, Miasto, NIP_BEZ, REGON FROM tblKlienci WHERE IDOdbiorcy={f.CurrIDOdbiorcy}").Rows;
            // When no row was saved, the box texts become the failure message.
            Assert.True(rows.Count == 1, string.Join(" | ", boxes));
            var row = rows[0];
            Assert.Equal("Jan Testowy Usługi Stolarskie", row["Nazwa_Firmy"]);
            Assert.Equal(new object[] { "ul. Długa 17", "30-001", "Kraków", "7740073123", "140530229" }, new[] { row["Ulica"], row["Kod_Pocztowy"], row["Miasto"], row["NIP_BEZ"], row["REGON"] });
        }

        /// <summary>
        /// Test: saving a card with no acronym must show the message that names that field, leave
        /// DialogResult other than OK, and leave the row count of tblKlienci unchanged.
        /// </summary>
        [Fact]
        public void CustomerCard_WithoutAnAcronymSavesNothingAndNamesTheField()
        {
            int przed = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblKlienci"));
            using var f = new F_Klienci_Add(-1) { UstawDaneFirmy = new F_Klienci_Add.DaneFirmy { Nazwa = "Bez akronimu", Miasto = "Kraków" } };
            var boxes = ZOknem(f, () => Zapisz(f));

            Assert.Contains(boxes, b => b.Contains("Akronim musi być wypełniony"));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            Assert.Equal(przed, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblKlienci")));
        }

        /// <summary>
        /// ZalneVo's sale form as the start leaves it behind the licence check (the start's login is left out): warehouse 1,
        /// the current year's period, retail customer 900, payment by cash, sale without warehouse documents; items MLEKO
        /// (5%) and PIWO (23%) with central gross prices.
        /// </summary>
        internal static ZalneVo::ZalneVo.F_Main OknoSprzedazy()
        {
            // A notice of an earlier test (on a thread of its own) closes itself first.
            for (var end = DateTime.Now.AddSeconds(6); DateTime.Now < end && Application.OpenForms.Cast<Form>().ToList().OfType<F_SplashInfoMsg>().Any();)
                Thread.Sleep(100);
            // rok builds the period symbol R followed by the four-digit year, dated from January 1
            // to December 31 of that year.
            int rok = DateTime.Now.Year;
            CommonInfo.ModuleName = "ZALNEVO";
            // Each insert here checks NOT EXISTS first. The seeding can therefore run once per
            // test on the same database without making duplicates.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslMagazyn (Nr_Mag, Nazwa) SELECT 1, 'Sklep' WHERE NOT EXISTS (SELECT 1 FROM tslMagazyn WHERE Nr_Mag=1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Rodzaj, Aktualny) SELECT 900, 'Klient detaliczny', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=900)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) SELECT 'R{rok}', 1, '{rok}0101', '{rok}1231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='R{rok}')");
            // This makes the current year's period the only default one. It undoes a default left
            // by Years_ANewPeriodMarkedDefaultIsTheOnlyDefaultAndTheSalesAreInIt.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblOkresySpraw SET Domyslny = CASE WHEN Symbol='R{rok}' THEN 1 ELSE 0 END");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja) SELECT 'szt', 'sztuka', 0 WHERE NOT EXISTS (SELECT 1 FROM tslJednostkaMiary WHERE JM='szt')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki) SELECT 1, 'Towary', 0 WHERE NOT EXISTS (SELECT 1 FROM tslKartMag WHERE WK=1)");
            // MLEKO has VAT 5 and PIWO has VAT 23. The tests' totals rest on these rates together
            // with the central gross prices below, 3.99 and 4.50.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'MLEKO', 'Mleko 1l', 'szt', '5' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='MLEKO')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT) SELECT 1, 'PIWO', 'Piwo 0,5l', 'szt', '23' WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='PIWO')");
            // A fixed UID per price row lets the NOT EXISTS check find the row again, so each item
            // keeps a single central price.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblCennik (UID, Typ, WK, Indeks, WazneOd, CenaZbytuBrutto) SELECT '00000000-0000-0000-0000-0000000000a1', 'Centralny', 1, 'MLEKO', '20200101', 3.99 WHERE NOT EXISTS (SELECT 1 FROM tblCennik WHERE UID='00000000-0000-0000-0000-0000000000a1')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblCennik (UID, Typ, WK, Indeks, WazneOd, CenaZbytuBrutto) SELECT '00000000-0000-0000-0000-0000000000a2', 'Centralny', 1, 'PIWO', '20200101', 4.50 WHERE NOT EXISTS (SELECT 1 FROM tblCennik WHERE UID='00000000-0000-0000-0000-0000000000a2')");
            CommonInfo.CurrentIDContext = (short)1;
            // The fiscal printer is off by default. Tests that use a printer turn it on through
            // DrukarkaFiskalna and turn it off again in their finally blocks.
            GalvaRa.FiscalParams.UseFiscalPrinter = false;

            var f = new ZalneVo::ZalneVo.F_Main(new string[0]);
            var shown = typeof(ZalneVo::ZalneVo.F_Main).GetMethod("F_Main_Shown", BindingFlags.NonPublic | BindingFlags.Instance);
            // A delegate built on the same instance and method compares equal to the one the form
            // subscribed. The -= therefore removes the F_Main_Shown handler, and showing the form
            // no longer runs it.
            f.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, shown);
            var settings = Pole<FormSettingStore>(f, "formSettings");
            // The payment name, customer 900 and sale without warehouse documents are written
            // before UstawRokObrotowy, UstawMaske and UstawKodyDok run. Those methods are then
            // called by name, in that order.
            settings.SetGlobalAppSettingValue("Cash", "gotówka");
            settings.SetGlobalAppSettingValue("DefaultCustomer", "900");
            settings.SetGlobalAppSettingValue("UseDocMag", "N");
            foreach (var m in new[] { "UstawRokObrotowy", "UstawMaske" }) Wywolaj(f, m);
            // _domyslnyKlient is also set directly to 900, matching the DefaultCustomer setting
            // written above.
            typeof(ZalneVo::ZalneVo.F_Main).GetField("_domyslnyKlient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, 900);
            Wywolaj(f, "UstawKodyDok");
            // The month box starts at its first entry.
            Pole<ComboBox>(f, "cbMiesiac").SelectedIndex = 0;
            // The caller owns the returned form and must dispose it; the tests do so with using.
            return f;
        }

        /// <summary>
        /// Looks up a public or private instance method by name and invokes it with args, returning
        /// its result. A name with several overloads makes GetMethod throw. Exceptions from the
        /// method itself come wrapped in TargetInvocationException.
        /// </summary>
        internal static object Wywolaj(object f, string name, params object[] args) =>
            f.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);

        /// <summary>Types an item and its quantity into the line fields and adds the line, as the cashier does.</summary>
        internal static void Sprzedaj(ZalneVo::ZalneVo.F_Main f, string indeks, string ilosc)
        {
            // SprawdzIndeks runs after the index is typed and before the quantity is set.
            // AddNewPos then adds the line, in the order a cashier fills the fields.
            Pole<TextBox>(f, "tbIndeks").Text = indeks;
            Wywolaj(f, "SprawdzIndeks");
            Pole<TextBox>(f, "tbIlosc").Text = ilosc;
            Wywolaj(f, "AddNewPos");
        }

        /// <summary>
        /// Reads the ID column of the row under the form's bs binding source, which is the document
        /// AddNewDoc has just made current. It throws when no row is current.
        /// </summary>
        internal static int BiezacyDokument(ZalneVo::ZalneVo.F_Main f) => (int)((DataRowView)Pole<BindingSource>(f, "bs").Current)["ID"];

        /// <summary>
        /// Test: a receipt of 3 MLEKO and 2 PIWO must be saved as type PPA with a PPA/ number and
        /// payer 900. It must have two ordered lines: quantity 3 at 3.99 first, VAT 23 second. The
        /// total label's Tag must hold 11.97 + 9.00 = 20.97.
        /// </summary>
        [Fact]
        public void Receipt_SoldFromTheSaleFormIsSavedWithItsLinesPricesAndTotal()
        {
            using var f = OknoSprzedazy();
            int id = -1;
            var boxes = ZOknem(f, () =>
            {
                // LoadData(-1, false) and then AddNewDoc(false) start the receipt. id is read
                // right after, while the new document is current.
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                id = BiezacyDokument(f);
                Sprzedaj(f, "MLEKO", "3");
                Sprzedaj(f, "PIWO", "2");
            });

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            var doc = CommonInfo.OpenSQLDataTable($"SELECT Typ, NrDokum, IDPlatnika, SposobZaplaty FROM tblDokSprz WHERE ID={id}").Rows[0];
            Assert.Equal("PPA", doc["Typ"]);
            Assert.StartsWith("PPA/", (string)doc["NrDokum"]);
            Assert.Equal(900, Convert.ToInt32(doc["IDPlatnika"]));
            var lines = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Cena, VAT FROM tblDokSprzSzcz WHERE ID_DokSprz={id} ORDER BY LP");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal("MLEKO", lines.Rows[0]["Indeks"]);
            Assert.Equal(3m, Convert.ToDecimal(lines.Rows[0]["Ilosc"]));
            Assert.Equal(3.99m, Convert.ToDecimal(lines.Rows[0]["Cena"]));
            Assert.Equal("23", lines.Rows[1]["VAT"]);
            Assert.Equal(3 * 3.99m + 2 * 4.50m, (decimal)Pole<Label>(f, "lblSumaWartosc").Tag);
        }

        /// <summary>
        /// Test: sp_DokSprzSzcz_VAT returns one row per rate. Two lines of 2 PIWO at 4.50 make
        /// 18.00 gross, and 18.00 x 23 / 123 = 3.366, so VAT is 3.37 and net 14.63. Taken per 9.00
        /// line it would be 1.683, rounded to 1.68, twice 3.36. One MLEKO gives 3.99 x 5 / 105 =
        /// 0.19.
        /// </summary>
        [Fact]
        public void Receipt_VATIsTakenOutOfTheGrossTotalOfEachRate()
        {
            using var f = OknoSprzedazy();
            int id = -1;
            ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                id = BiezacyDokument(f);
                Sprzedaj(f, "PIWO", "2");
                Sprzedaj(f, "PIWO", "2");
                Sprzedaj(f, "MLEKO", "1");
            });

            var vat = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_VAT {id}");
            var r23 = vat.Select("VAT='23'")[0];
            // 18.00 gross at 23%: 3.37 VAT taken out of the rate's total (line by line it would be 2 x 1.68).
            Assert.Equal(18.00m, Convert.ToDecimal(r23["WartoscZVAT"]));
            Assert.Equal(3.37m, Convert.ToDecimal(r23["KwotaVAT"]));
            Assert.Equal(14.63m, Convert.ToDecimal(r23["Wartosc"]));
            Assert.Equal(0.19m, Convert.ToDecimal(vat.Select("VAT='5'")[0]["KwotaVAT"]));
        }

        /// <summary>
        /// Test: PrintIt on a document with no lines must show no box, leave the document without
        /// lines, and leave DataFisk null. The as DateTime? turns a DBNull into null.
        /// </summary>
        [Fact]
        public void Receipt_WithNoItemsIsNeitherSettledNorFiscalised()
        {
            using var f = OknoSprzedazy();
            int id = -1;
            var boxes = ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                id = BiezacyDokument(f);
                Wywolaj(f, "PrintIt");
            });

            Assert.Empty(boxes);
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprzSzcz WHERE ID_DokSprz={id}")));
            Assert.Null(CommonInfo.OpenSQLDataTable($"SELECT DataFisk FROM tblDokSprz WHERE ID={id}").Rows[0]["DataFisk"] as DateTime?);
        }

        /// <summary>
        /// A receipt sold with its warehouse issue (warehouse 1's codes 101 PZ and 201 WZ, an issue as the settings list it, a
        /// delivery of 10 PIWO at 2 booked first): sprzedaz runs on a new receipt, given its ID, with no message box; gives its ID.
        /// </summary>
        internal static int ZMagazynem(Action<ZalneVo::ZalneVo.F_Main, int> sprzedaz)
        {
            // The inline VALUES table adds codes 101 PZ and 201 WZ for warehouse 1, each only if
            // that code is absent. FnDok and Rodzaj both take the third value.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, FnDok, Rodzaj, Detal) SELECT 1, k, s, f, f, 0 FROM (VALUES (101, 'PZ', 1), (201, 'WZ', 2)) v(k, s, f) WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok=k)");
            using var f = OknoSprzedazy();
            // The delivery document is inserted in the current period with today's date.
            // SCOPE_IDENTITY returns its new ID in the same batch, and the next line uses it as
            // the header of a line of 10 PIWO at 2 with Stan 10.
            int pz = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"INSERT INTO tblDokMag (Nr_Mag, RokObr, KodDok, NrDokum, DataWystawienia) VALUES (1, '{CommonInfo.CurrentStringContext}', 101, 'PZ/PIWO', '{DateTime.Today:yyyyMMdd}'); SELECT SCOPE_IDENTITY()"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, Stan, CenaEwid, VAT) VALUES ({pz}, 1, 1, 'PIWO', 10, 10, 2, '23')");
            var settings = Pole<FormSettingStore>(f, "formSettings");
            // Warehouse documents are turned on, and the sale and sale-correction codes are both
            // set to 201. UstawKodyDok runs again inside the window so the form reads these values
            // before the document is made.
            settings.SetGlobalAppSettingValue("UseDocMag", "T");
            settings.SetGlobalAppSettingValue("SaleCode", "201");
            settings.SetGlobalAppSettingValue("SaleCorCode", "201");
            int id = -1;
            try
            {
                var boxes = ZOknem(f, () =>
                {
                    Wywolaj(f, "UstawKodyDok");
                    Wywolaj(f, "LoadData", -1, false);
                    Wywolaj(f, "AddNewDoc", false);
                    id = BiezacyDokument(f);
                    sprzedaz(f, id);
                });
                // The box check sits inside try, so the finally block runs even when this
                // assertion fails.
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            }
            finally
            {
                // The setting goes back to N and the codes are reloaded, so the form ends with
                // warehouse documents off.
                settings.SetGlobalAppSettingValue("UseDocMag", "N");
                Wywolaj(f, "UstawKodyDok");
            }
            return id;
        }

        /// <summary>
        /// Test: lines of 3 and 1 PIWO are sold and the line of 1 is removed. The warehouse
        /// document linked to this receipt must then hold 3 PIWO in total.
        /// </summary>
        [Fact]
        public void Receipt_LineRemovedTakesItsWarehouseLineOffAtANetPriceCode()
        {
            // 4 before: the net price, rounded to 2 places, matched no warehouse line, so none was taken off
            int id = ZMagazynem((f, _) =>
            {
                Sprzedaj(f, "PIWO", "3");
                Sprzedaj(f, "PIWO", "1");
                var pozycje = Pole<BindingSource>(f, "bsDetail");
                // Find locates the line whose Ilosc is the decimal 1 and makes it current, so
                // RemovePos removes that line and not the last one added.
                pozycje.Position = pozycje.Find("Ilosc", 1m);
                Wywolaj(f, "RemovePos");
            });
            Assert.Equal(3m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($"SELECT SUM(Ilosc) FROM tblDokMagSzcz WHERE ID_DokMag=(SELECT ID FROM tblDokMag WHERE ID_DokSprz={id})")));
        }

        /// <summary>
        /// Test: one PIWO is sold, its warehouse line is raised to 4 by SQL, and the sale line is
        /// removed. The warehouse line must drop by 1 to 3, and the delivery it came from must get
        /// 1 back in Stan.
        /// </summary>
        [Fact]
        public void Receipt_LineOf1RemovedLeavesItsWarehouseLineOf4At3()
        {
            // 1 before (find 46): the warehouse line was set to the 1 removed and its delivery got 3 back
            string wz = "", dostawa = "";
            decimal stan = 0;
            ZMagazynem((f, id) =>
            {
                Sprzedaj(f, "PIWO", "1");
                // wz selects the lines of the warehouse document linked to this receipt. dostawa
                // reads the Stan of the delivery line that the issue line points at through
                // ID_Dostawy.
                wz = $" WHERE ID_DokMag=(SELECT ID FROM tblDokMag WHERE ID_DokSprz={id})";
                CommonInfo.ExecuteNonQuerySQL("UPDATE tblDokMagSzcz SET Ilosc=4" + wz); // the line holds 4, as lines booked onto it
                dostawa = "SELECT Stan FROM tblDokMagSzcz WHERE ID=(SELECT ID_Dostawy FROM tblDokMagSzcz" + wz + ")";
                // stan is read after the sale and before the removal, so the assertion measures
                // only the change the removal made.
                stan = Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL(dostawa));
                Wywolaj(f, "RemovePos");
            });
            Assert.Equal(3m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL("SELECT Ilosc FROM tblDokMagSzcz" + wz)));
            Assert.Equal(stan + 1, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL(dostawa)));
        }

        /// <summary>
        /// Test: a FiscalLib on port BRAKDRUKARKI leaves its port closed, and LoginCashier on it
        /// must then leave a nonzero ErrorCode. The using disposes the library at the end.
        /// </summary>
        [Fact]
        public void FiscalPrinter_ACommandOnAPortThatDidNotOpenReportsAnError()
        {
            // ErrorCode 0 before: nothing was sent, and the empty reply read as no error
            using var printer = new GalvaRa.FiscalLib("BRAKDRUKARKI", GalvaRa.FiscalLib.FiscalProtocol.PosnetThermal, GalvaRa.FiscalLib.CodePage.Win1250);
            Assert.False(printer.ComPortOpened);
            printer.LoginCashier("kasjer", "0");
            Assert.NotEqual(0, printer.ErrorCode);
        }

        /// <summary>
        /// The fiscal printer stand-in (stubs/FiscalPrinter) on a pseudo-terminal linked as FISKAL in the working folder,
        /// the port the station's setting names; its receipts go to a folder of their own.
        /// </summary>
        internal static Process DrukarkaFiskalna(string folder, string stawki = "23/8/5/0/ZW")
        {
            // The repository root is found by the same upward walk as in Baza. The program runs
            // under mono with these arguments in order: the FISKAL link path in the current
            // folder, the output folder, code page 1250, and the slash-separated rates.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            var p = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs/FiscalPrinter/bin/Debug/FiscalPrinter.exe")}\" \"{Path.Combine(Environment.CurrentDirectory, "FISKAL")}\" \"{folder}\" 1250 {stawki}")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading the first output line blocks until the program writes it, so the tests use
            // the port only after the program has started.
            p.StandardOutput.ReadLine();
            // The library parameters are set to match the program: port FISKAL, PosnetThermal,
            // Win1250, the rate list and a delay of 50. The caller gets the process and must kill
            // it, because disposing a Process object does not stop the process.
            GalvaRa.FiscalParams.UseFiscalPrinter = true;
            GalvaRa.FiscalParams.FiscalPrinterPort = "FISKAL";
            GalvaRa.FiscalParams.FiscalProtocol = GalvaRa.FiscalLib.FiscalProtocol.PosnetThermal;
            GalvaRa.FiscalParams.FiscalCodePage = GalvaRa.FiscalLib.CodePage.Win1250;
            GalvaRa.FiscalParams.FiscalVATValues = "23|8|5|0|ZW|N/A";
            GalvaRa.FiscalParams.DelayFiscComm = 50;
            return p;
        }

        /// <summary>
        /// Test: a printer set to 8/23/5/0/ZW lists 8% as A, 23% as B and 5% as C. Testing the
        /// printer in the settings must read and show those rates and save them. A receipt printed
        /// afterwards must put beer at 23% under B and milk at 5% under C.
        /// </summary>
        [Fact]
        public void Settings_VATRatesReadFromThePrinterAreKeptAndGiveTheReceiptLinesTheirLetters()
        {
            // When LD_PRELOAD lacks the preload library, the test stops with a message saying how
            // to run it.
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem.so"), "Run the tests with LD_PRELOAD=<repo>/stubs/FiscalPrinter/bin/Debug/libptymodem.so");
            // A new folder per run, named from a GUID, keeps earlier receipts out, so this run's
            // receipt is paragon_000001.txt.
            string folder = Path.Combine(Path.GetTempPath(), "zalnevo-stawki-" + Guid.NewGuid().ToString("N"));
            using var f = OknoSprzedazy();
            var settings = Pole<FormSettingStore>(f, "formSettings");
            string status = null;
            // A printer set up with 8% under A and 23% under B.
            using (var drukarka = DrukarkaFiskalna(folder, "8/23/5/0/ZW"))
            {
                try
                {
                    // The in-memory rates are cleared first, so the rates checked later can come
                    // only from the printer test.
                    GalvaRa.FiscalParams.FiscalVATValues = string.Empty;
                    // Settings, Stanowisko tab: the printer tested (its rates read), then saved.
                    using (var p = new ZalneVo::ZalneVo.F_Parametry())
                    {
                        var boxes = ZOknem(p, () =>
                        {
                            Pole<TabControl>(p, "tabCtrl").SelectedTab = Pole<TabPage>(p, "tabLokalne");
                            Application.DoEvents();
                            Pole<TextBox>(p, "tbMagazyn").Text = "1";
                            Pole<TextBox>(p, "tbIDPlatnika").Text = "900";
                            Pole<CheckBox>(p, "chbDrukarkaFiskalna").Checked = true;
                            Pole<ComboBox>(p, "cbCOMPortMain").Text = "FISKAL";
                            Pole<ComboBox>(p, "cbProtokol").SelectedItem = "PosnetThermal";
                            Pole<ComboBox>(p, "cbKodowanie").SelectedItem = "Win1250";
                            Pole<NumericUpDown>(p, "nudDelayTime").Value = 50;
                            // The printer test runs before SaveIt, and the status text is kept so
                            // it can be checked after the window has closed.
                            Pole<Button>(p, "btnTestMainPrinter").PerformClick();
                            status = Pole<TextBox>(p, "tbPrinterStsMain").Text;
                            p.GetType().GetMethod("SaveIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, null);
                        });
                        Assert.True(p.DialogResult == DialogResult.OK, string.Join(" | ", boxes));
                    }
                    // The rates come back with two decimals and a comma, as the status lists them.
                    // The saved setting has seven slots: the six read from the printer plus one
                    // more N/A.
                    Assert.Contains("Stawki VAT:\r\n8,00\r\n23,00\r\n5,00\r\n0,00\r\nZW\r\nN/A", status);
                    Assert.Equal("8,00|23,00|5,00|0,00|ZW|N/A|N/A", settings.GetGlobalAppSettingValue("FiscalVATValues", string.Empty));

                    // A receipt printed then: beer (23%) under B, milk (5%) under C.
                    ZOknem(f, () =>
                    {
                        Wywolaj(f, "LoadData", -1, false);
                        // The printer is off while AddNewDoc runs and on again for the lines and
                        // PrintIt, the same order the other printing tests use.
                        GalvaRa.FiscalParams.UseFiscalPrinter = false;
                        Wywolaj(f, "AddNewDoc", false);
                        GalvaRa.FiscalParams.UseFiscalPrinter = true;
                        Sprzedaj(f, "PIWO", "2");
                        Sprzedaj(f, "MLEKO", "1");
                        Wywolaj(f, "PrintIt");
                    });
                }
                finally
                {
                    // The program is killed, and both the stored settings and the in-memory switch
                    // are cleared even when an assertion fails, so later tests start without a
                    // printer.
                    drukarka.Kill();
                    settings.SetGlobalAppSettingValue("UseFiscalPrinter", "N");
                    settings.SetGlobalAppSettingValue("FiscalVATValues", string.Empty);
                    GalvaRa.FiscalParams.UseFiscalPrinter = false;
                }
            }
            // The receipt file is read after the program is killed. Each item line starts with its
            // position, name, quantity and PTU letter.
            var paragon = File.ReadAllLines(Path.Combine(folder, "paragon_000001.txt"));
            Assert.Contains(paragon, l => l.StartsWith("1. Piwo 0,5l | ilość 2 | PTU B"));
            Assert.Contains(paragon, l => l.StartsWith("2. Mleko 1l | ilość 1 | PTU C"));
        }

        /// <summary>
        /// Test: a receipt of 3 MLEKO and 2 PIWO printed and paid 30.00 in cash must get today's
        /// DataFisk and NrWydrFisk 1. The file must list milk under C at 3.99 for 11.97, beer under
        /// A at 4.50 for 9.00, RAZEM 20.97, and the payment line.
        /// </summary>
        [Fact]
        public void Receipt_PrintedOnTheFiscalPrinterGetsItsFiscalNumberAndDate()
        {
            // Mono's serial port opens a pseudo-terminal only with the stand-in's preload library (stubs/FiscalPrinter/ptymodem.c).
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem.so"), "Run the tests with LD_PRELOAD=<repo>/stubs/FiscalPrinter/bin/Debug/libptymodem.so");
            string folder = Path.Combine(Path.GetTempPath(), "zalnevo-fiskalna-" + Guid.NewGuid().ToString("N"));
            using var f = OknoSprzedazy();
            int id = -1;
            using (var drukarka = DrukarkaFiskalna(folder))
            {
                try
                {
                    ZOknem(f, () =>
                    {
                        Wywolaj(f, "LoadData", -1, false);
                        GalvaRa.FiscalParams.UseFiscalPrinter = false;
                        Wywolaj(f, "AddNewDoc", false);
                        GalvaRa.FiscalParams.UseFiscalPrinter = true;
                        id = BiezacyDokument(f);
                        Sprzedaj(f, "MLEKO", "3");
                        Sprzedaj(f, "PIWO", "2");
                        Wywolaj(f, "PrintIt");
                    }, box =>
                    {
                        // Paid 30.00 in cash: the settlement's amount typed in and saved.
                        if (box is not ZalneVo::ZalneVo.F_DokSprzedazy_Rozlicz r) return;
                        // The filler handles only the settlement window. ZOknem answers other
                        // windows as usual, and answers this one with OK on a later tick if it is
                        // still open.
                        Pole<TextBox>(r, "tbKwotaZaplatyGlowna").Text = "30.00";
                        Pole<Button>(r, "btnSave").PerformClick();
                    });
                }
                finally { drukarka.Kill(); GalvaRa.FiscalParams.UseFiscalPrinter = false; }
            }

            var doc = CommonInfo.OpenSQLDataTable($"SELECT DataFisk, NrWydrFisk FROM tblDokSprz WHERE ID={id}").Rows[0];
            Assert.Equal(DateTime.Now.Date, ((DateTime)doc["DataFisk"]).Date);
            Assert.Equal(1, Convert.ToInt32(doc["NrWydrFisk"]));
            var paragon = File.ReadAllLines(Path.Combine(folder, "paragon_000001.txt"));
            Assert.Contains(paragon, l => l.StartsWith("1. Mleko 1l | ilość 3 | PTU C | cena 3.99 | wartość 11.97"));
            // With the default rates 23/8/5/0/ZW, 23% is A and 5% is C.
            Assert.Contains(paragon, l => l.StartsWith("2. Piwo 0,5l | ilość 2 | PTU A | cena 4.50 | wartość 9.00"));
            Assert.Contains("RAZEM 20.97", paragon);
            Assert.Contains("gotówka 30.00 | karta 0.00 | czek 0.00 | bon 0.00", paragon);
        }

        /// <summary>
        /// Test: a settlement with 9.00 due for 2 PIWO and 1.68 VAT (9.00 x 23 / 123) is paid 5.00
        /// in cash. A payment of 5.00 must be recorded in tblRejestrVATspWplaty for the register
        /// entry linked to the receipt.
        /// </summary>
        [Fact]
        public void Settlement_IntoACashRegisterRecordsTheCashPaidWhenLessThanDue()
        {
            using var f = OknoSprzedazy();
            int id = -1;
            ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                id = BiezacyDokument(f);
                Sprzedaj(f, "PIWO", "2");
            });
            // The sale form is hidden, so the Visible filter in the next ZOknem call skips it, and
            // the settlement form r is that call's own form.
            f.Hide();
            // Settled into register section 1: of the 9.00 due, 5.00 paid in cash.
            using var r = new ZalneVo::ZalneVo.F_DokSprzedazy_Rozlicz(id, 9.00m, 1.68m, "gotówka", string.Empty, 1, DateTime.Today);
            var boxes = ZOknem(r, () =>
            {
                Pole<TextBox>(r, "tbKwotaZaplatyGlowna").Text = "5.00";
                Pole<Button>(r, "btnSave").PerformClick();
            });
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // The payment is found through the receipt's ID_RejestrVATsp.
            var wplata = CommonInfo.ReturnSingleValueFromSQL($"SELECT W.Kwota FROM tblRejestrVATspWplaty W INNER JOIN tblDokSprz DS ON DS.ID_RejestrVATsp=W.ID_RejestrVATsp WHERE DS.ID={id}");
            Assert.Equal(5.00m, Convert.ToDecimal(wplata));
        }

        /// <summary>
        /// Test: a period for the current month, added in the periods window and marked default,
        /// must become the only default. It must become CurrentStringContext and be the RokObr of a
        /// document made afterwards.
        /// </summary>
        [Fact]
        public void Years_ANewPeriodMarkedDefaultIsTheOnlyDefaultAndTheSalesAreInIt()
        {
            // Settings > Lata obrotowe: this month added as a period and marked default, beside the year's default one.
            var dzis = DateTime.Now.Date;
            // symbol is M plus the two-digit year and month, so there is one symbol per month; the
            // finally block deletes that period.
            string symbol = "M" + dzis.ToString("yyMM");
            using var f = OknoSprzedazy();
            int id = -1;
            try
            {
                var boxes = ZOknem(f, () =>
                {
                    // The menu handler opens the periods window, which the filler handles.
                    // AddNewDoc runs only after that window is closed, so the new document is made
                    // in the new default period.
                    Wywolaj(f, "cmsUstawienia_LataObr_Click", null, EventArgs.Empty);
                    Wywolaj(f, "AddNewDoc", false);
                    id = BiezacyDokument(f);
                }, box =>
                {
                    if (box is not F_OkresSpraw lata) return;
                    using (var add = lata.OknoEdycji(null))
                    {
                        // AddDays(1 - Day) goes back to the first of the month; from the 17th it
                        // moves back 16 days. Adding one month and taking off one day gives the
                        // month's last day.
                        add["Symbol"].Text = symbol;
                        ((DateTimePicker)add["DataOd"]).Value = dzis.AddDays(1 - dzis.Day);
                        ((DateTimePicker)add["DataDo"]).Value = dzis.AddDays(1 - dzis.Day).AddMonths(1).AddDays(-1);
                        ((CheckBox)add["Domyslny"]).Checked = true;
                        // Zapisz must return true. The edit object is disposed before the periods
                        // window is closed.
                        Assert.True(add.Zapisz());
                    }
                    lata.Close();
                });
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                // Exactly one default period must remain, and it must be the new one.
                Assert.Equal(new[] { symbol }, CommonInfo.OpenSQLDataTable("SELECT Symbol FROM tblOkresySpraw WHERE Domyslny=1").Rows.Cast<DataRow>().Select(r => (string)r["Symbol"]));
                Assert.Equal(symbol, CommonInfo.CurrentStringContext);
                Assert.Equal(symbol, CommonInfo.ReturnSingleValueFromSQL($"SELECT RokObr FROM tblDokSprz WHERE ID={id}"));
            }
            finally { CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblOkresySpraw WHERE Symbol='{symbol}'"); }
        }

        /// <summary>
        /// Test: AddNewDoc(true) opens the customer-change window, where the filler types 950 and
        /// ZOknem later answers OK. The document must be FVP with an FVA/ number and show the
        /// buyer's name and NIP. 4 PIWO at 4.50 give 18.00 gross and 18.00 x 23 / 123 = 3.37 VAT.
        /// </summary>
        [Fact]
        public void Invoice_ForTheChosenCustomerIsNumberedInTheInvoiceSeriesAndShowsTheBuyer()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Ulica, Kod_Pocztowy, Miasto, Rodzaj, Aktualny) SELECT 950, 'Hurtownia Testowa', 'HURT', '123-456-32-18', 'Polna 1', '00-950', 'Warszawa', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=950)");
            using var f = OknoSprzedazy();
            int id = -1;
            ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", true);
                id = BiezacyDokument(f);
                Sprzedaj(f, "PIWO", "4");
            }, box => { if (box is ZalneVo::ZalneVo.F_ZmienKlienta) Pole<TextBox>(box, "tbIDPlatnika").Text = "950"; });

            var fv = CommonInfo.OpenSQLDataTable($"exec sp_DokSprz_Widok {id}").Rows[0];
            Assert.Equal("FVP", fv["Typ"]);
            Assert.StartsWith("FVA/", (string)fv["NrDokum"]);
            Assert.Equal("Hurtownia Testowa", fv["Platnik_Nazwa"]);
            Assert.Equal("123-456-32-18", fv["Platnik_NIP"]);
            Assert.Equal(18.00m, Convert.ToDecimal(fv["WartoscZVAT"]));
            Assert.Equal(3.37m, Convert.ToDecimal(fv["KwotaVAT"]));
        }
    
        /// <summary>
        /// Adds customer 950, the invoice buyer, when absent. The invoice printing and preview
        /// tests call it first.
        /// </summary>
        static void Hurtownia() => CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Ulica, Kod_Pocztowy, Miasto, Rodzaj, Aktualny) SELECT 950, 'Hurtownia Testowa', 'HURT', '123-456-32-18', 'Polna 1', '00-950', 'Warszawa', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=950)");

        /// <summary>A receipt of 3 MLEKO and 2 PIWO, then Zwrot with the correction form filled by popraw (new quantities, reason) and saved.</summary>
        static (int paragon, List<string> boxes) ZwrotZParagonu(Action<DataTable> popraw)
        {
            // The cash payment type is added if absent, before the receipt and its return are
            // made.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'gotówka', 1 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='gotówka')");
            using var f = OknoSprzedazy();
            int id = -1;
            var boxes = ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                id = BiezacyDokument(f);
                Sprzedaj(f, "MLEKO", "3");
                Sprzedaj(f, "PIWO", "2");
                // btnReturn_Click opens the correction window. The filler passes its dt table to
                // popraw, sets the reason and saves, all in one queued call.
                Wywolaj(f, "btnReturn_Click", null, EventArgs.Empty);
            }, box =>
            {
                if (box is ZalneVo::ZalneVo.F_Korekta k)
                {
                    popraw(Pole<DataTable>(k, "dt"));
                    Pole<ComboBox>(k, "cbPrzyczynaKorekty").Text = "zwrot towaru";
                    Wywolaj(k, "SaveIt");
                }
            });
            // Log windows left by the return are closed, so they do not remain in
            // Application.OpenForms for the next test's ZOknem.
            foreach (var log in Application.OpenForms.OfType<F_LogWindow>().ToList()) log.Close();
            return (id, boxes);
        }

        /// <summary>
        /// Test: MLEKO lowered from 3 to 1 and PIWO kept at 2 must give one KPA correction with the
        /// reason given. It has a single MLEKO line with Ilosc 1 and IloscBylo 3, and gross (1 - 3)
        /// x 3.99 = -7.98. A later return must start from 1.
        /// </summary>
        [Fact]
        public void Return_OfPartOfAReceiptMakesItsCorrectionWithTheQuantityBefore()
        {
            var (id, boxes) = ZwrotZParagonu(dt => { dt.Rows[0]["NowaIlosc"] = 1m; dt.Rows[1]["NowaIlosc"] = 2m; });

            var kor = CommonInfo.OpenSQLDataTable($"SELECT ID, Typ, PrzyczKor FROM tblDokSprz WHERE ID_DokSprzKor={id}");
            Assert.True(kor.Rows.Count == 1, string.Join(" | ", boxes));
            Assert.Equal("KPA", kor.Rows[0]["Typ"]);
            Assert.Equal("zwrot towaru", kor.Rows[0]["PrzyczKor"]);
            var line = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, IloscBylo FROM tblDokSprzSzcz WHERE ID_DokSprz={kor.Rows[0]["ID"]}").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "MLEKO", 1m, 3m }, new object[] { line["Indeks"], Convert.ToDecimal(line["Ilosc"]), Convert.ToDecimal(line["IloscBylo"]) });
            Assert.Equal(-7.98m, Convert.ToDecimal(CommonInfo.OpenSQLDataTable($"exec sp_DokSprz_Widok {kor.Rows[0]["ID"]}").Rows[0]["WartoscZVAT"]));
            // The next return starts from the quantity the correction left.
            Assert.Equal(1m, Convert.ToDecimal(CommonInfo.OpenSQLDataTable($"exec sp_DokSprz_PozDoKorekty -1, {id}").Rows[0]["Ilosc"]));
        }

        /// <summary>
        /// Test: with every new quantity equal to the old one, the box must report no differences
        /// and no correction row may be made.
        /// </summary>
        [Fact]
        public void Return_WithNothingChangedMakesNoCorrection()
        {
            var (id, boxes) = ZwrotZParagonu(dt => { foreach (DataRow r in dt.Rows) r["NowaIlosc"] = r["Ilosc"]; });

            Assert.Contains("Tworzenie korekty pominięto ze względu na brak różnic", boxes);
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprz WHERE ID_DokSprzKor={id}")));
        }

        /// <summary>
        /// Test: 3 PIWO are sold with an issue under code 202 and returned down to 1 under code
        /// 203. The issue line must hold 3, the correction line -2, and both lines must carry the
        /// same CenaDok.
        /// </summary>
        [Fact]
        public void Return_OfAReceiptLineBooksItsWarehouseCorrectionAtTheLinesPrice()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslSposobyZaplat (Nazwa, Zapl) SELECT 'gotówka', 1 WHERE NOT EXISTS (SELECT 1 FROM tslSposobyZaplat WHERE Nazwa='gotówka')");
            // Code 202 is the issue and 203 its correction; they are set below as SaleCode and
            // SaleCorCode.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, FnDok, Rodzaj, Detal) SELECT 1, k, s, f, f, 0 FROM (VALUES (101, 'PZ', 1), (202, 'WZ', 2), (203, 'KWZ', 2)) v(k, s, f) WHERE NOT EXISTS (SELECT 1 FROM tslKodyDok WHERE Nr_Mag=1 AND KodDok=k)");
            using var f = OknoSprzedazy();
            int pz = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"INSERT INTO tblDokMag (Nr_Mag, RokObr, KodDok, NrDokum, DataWystawienia) VALUES (1, '{CommonInfo.CurrentStringContext}', 101, 'PZ/PIWO', '{DateTime.Today:yyyyMMdd}'); SELECT SCOPE_IDENTITY()"));
            // The delivery is 10 PIWO at 2.5.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblDokMagSzcz (ID_DokMag, LP, WK, Indeks, Ilosc, Stan, CenaEwid, VAT) VALUES ({pz}, 1, 1, 'PIWO', 10, 10, 2.5, '23')");
            var settings = Pole<FormSettingStore>(f, "formSettings");
            settings.SetGlobalAppSettingValue("UseDocMag", "T");
            settings.SetGlobalAppSettingValue("SaleCode", "202");
            settings.SetGlobalAppSettingValue("SaleCorCode", "203");
            // A stock card's lines are the ones a correction takes back.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tslKartMag SET TypKartoteki=1 WHERE WK=1");
            int id = -1;
            try
            {
                ZOknem(f, () =>
                {
                    Wywolaj(f, "UstawKodyDok");
                    Wywolaj(f, "LoadData", -1, false);
                    Wywolaj(f, "AddNewDoc", false);
                    id = BiezacyDokument(f);
                    Sprzedaj(f, "PIWO", "3");
                    Wywolaj(f, "btnReturn_Click", null, EventArgs.Empty);
                }, box =>
                {
                    if (box is ZalneVo::ZalneVo.F_Korekta k)
                    {
                        Pole<DataTable>(k, "dt").Rows[0]["NowaIlosc"] = 1m;
                        Pole<ComboBox>(k, "cbPrzyczynaKorekty").Text = "zwrot towaru";
                        Wywolaj(k, "SaveIt");
                    }
                });
                foreach (var log in Application.OpenForms.OfType<F_LogWindow>().ToList()) log.Close();
            }
            finally
            {
                // The card type, warehouse setting and codes are restored even on failure.
                // OknoSprzedazy inserts tslKartMag only when absent, so it would not reset
                // TypKartoteki.
                CommonInfo.ExecuteNonQuerySQL("UPDATE tslKartMag SET TypKartoteki=0 WHERE WK=1");
                settings.SetGlobalAppSettingValue("UseDocMag", "N");
                Wywolaj(f, "UstawKodyDok");
            }
            // Before: the correction's warehouse line took the quantity (-2) as its price.
            var ceny = CommonInfo.OpenSQLDataTable($"SELECT Ilosc, CenaDok FROM tblDokMagSzcz WHERE ID_DokMag IN (SELECT ID FROM tblDokMag WHERE ID_DokSprz={id} OR ID_DokSprz IN (SELECT ID FROM tblDokSprz WHERE ID_DokSprzKor={id})) ORDER BY Ilosc DESC");
            // The issue lines and the correction lines are read together and sorted by Ilosc
            // descending, so 3 comes before -2. The invariant format drops trailing zeros, which
            // gives the string 3 -2.
            Assert.Equal("3 -2", string.Join(" ", ceny.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Ilosc"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture))));
            Assert.Equal(Convert.ToDecimal(ceny.Rows[0]["CenaDok"]), Convert.ToDecimal(ceny.Rows[1]["CenaDok"]));
        }

        /// <summary>
        /// Test: the printer settings are stored and UstawDrukFisk is run. The cashier's name must
        /// then appear in the program's polecenia.log after #p at the start and after #q at
        /// closing, with #p first.
        /// </summary>
        [Fact]
        public void Cashier_IsLoggedInOnTheFiscalPrinterAtTheStartAndOutAtTheClose()
        {
            string folder = Path.Combine(Path.GetTempPath(), "zalnevo-kasjer-" + Guid.NewGuid().ToString("N"));
            using var f = OknoSprzedazy();
            var settings = Pole<FormSettingStore>(f, "formSettings");
            CommonInfo.UserName = "Anna Kasjer";
            using (var drukarka = DrukarkaFiskalna(folder))
            {
                try
                {
                    foreach (var (k, v) in new[] { ("UseFiscalPrinter", "T"), ("FiscalPrinterPort", "FISKAL"), ("FiscalProtocol", "PosnetThermal"), ("FiscalCodePage", "Win1250") })
                        settings.SetGlobalAppSettingValue(k, v);
                    Wywolaj(f, "UstawDrukFisk");
                    // The FormClosing handler is invoked directly, with ApplicationExitCall as the
                    // reason, instead of closing the form.
                    Wywolaj(f, "F_Main_FormClosing", f, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false));
                    // Waits up to 50 times 100 ms, that is 5 seconds, for the log to contain #q,
                    // because the program writes the log on its own.
                    for (int i = 0; i < 50 && !(File.Exists(Path.Combine(folder, "polecenia.log")) && File.ReadAllText(Path.Combine(folder, "polecenia.log")).Contains("#q")); i++) Thread.Sleep(100);
                }
                finally { drukarka.Kill(); settings.SetGlobalAppSettingValue("UseFiscalPrinter", "N"); GalvaRa.FiscalParams.UseFiscalPrinter = false; }
            }

            var log = File.ReadAllLines(Path.Combine(folder, "polecenia.log"));
            Assert.Contains(log, l => l.Contains("#pAnna Kasjer"));
            Assert.Contains(log, l => l.Contains("#qAnna Kasjer"));
            Assert.True(Array.FindIndex(log, l => l.Contains("#p")) < Array.FindIndex(log, l => l.Contains("#q")));
        }

        /// <summary>
        /// Test: with FiscalPrintInvoice on, an invoice to customer 950 for 4 PIWO printed on the
        /// printer must get today's DataFisk. Its single file must start with FAKTURA VAT, have a
        /// header line with the number, buyer name and NIP, and total 18.00.
        /// </summary>
        [Fact]
        public void Invoice_PrintedOnTheFiscalPrinterCarriesTheBuyer()
        {
            Hurtownia();
            string folder = Path.Combine(Path.GetTempPath(), "zalnevo-faktura-" + Guid.NewGuid().ToString("N"));
            using var f = OknoSprzedazy();
            int id = -1;
            using (var drukarka = DrukarkaFiskalna(folder))
            {
                try
                {
                    // FiscalPrintInvoice is turned off again in finally, together with the printer
                    // switch.
                    GalvaRa.FiscalParams.FiscalPrintInvoice = true;
                    ZOknem(f, () =>
                    {
                        Wywolaj(f, "LoadData", -1, false);
                        GalvaRa.FiscalParams.UseFiscalPrinter = false;
                        Wywolaj(f, "AddNewDoc", true);
                        GalvaRa.FiscalParams.UseFiscalPrinter = true;
                        id = BiezacyDokument(f);
                        Sprzedaj(f, "PIWO", "4");
                        Wywolaj(f, "PrintIt");
                    }, box => { if (box is ZalneVo::ZalneVo.F_ZmienKlienta) Pole<TextBox>(box, "tbIDPlatnika").Text = "950"; });
                }
                finally { drukarka.Kill(); GalvaRa.FiscalParams.UseFiscalPrinter = false; GalvaRa.FiscalParams.FiscalPrintInvoice = false; }
            }

            var doc = CommonInfo.OpenSQLDataTable($"SELECT NrDokum, DataFisk FROM tblDokSprz WHERE ID={id}").Rows[0];
            Assert.Equal(DateTime.Now.Date, ((DateTime)doc["DataFisk"]).Date);
            // Single requires exactly one paragon file in the new folder.
            var faktura = File.ReadAllLines(Directory.GetFiles(folder, "paragon_*.txt").Single());
            Assert.Contains(faktura, l => l.StartsWith("Linie nagłówka: " + doc["NrDokum"]) && l.Contains("Hurtownia Testowa") && l.Contains("123-456-32-18"));
            Assert.Equal("FAKTURA VAT", faktura[0]);
            Assert.Contains("RAZEM 18.00", faktura);
        }

        /// <summary>
        /// Test: customer 960 has 10% on PIWO and a general 5% stored with WK and Indeks NULL. The
        /// lines must read PIWO 10 and MLEKO 5, so the item's own discount wins over the general
        /// one.
        /// </summary>
        [Fact]
        public void Discount_OfTheCustomerForAnItemComesBeforeItsGeneralDiscountOnTheLines()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, NIP, Rodzaj, Aktualny) SELECT 960, 'Bar Rabat', 'BAR', '123-456-32-18', 'F', 1 WHERE NOT EXISTS (SELECT 1 FROM tblKlienci WHERE IDOdbiorcy=960)");
            // Earlier discounts of 960 are deleted first, so repeated runs keep exactly one row of
            // each kind.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblUpustyKlienta WHERE IDOdbiorcy=960");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblUpustyKlienta (UID, IDOdbiorcy, WK, Indeks, UpustProcent) VALUES (NEWID(), 960, 1, 'PIWO', 10), (NEWID(), 960, NULL, NULL, 5)");
            using var f = OknoSprzedazy();
            int id = -1;
            ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", true);
                id = BiezacyDokument(f);
                Sprzedaj(f, "PIWO", "2");
                Sprzedaj(f, "MLEKO", "1");
            }, box => { if (box is ZalneVo::ZalneVo.F_ZmienKlienta) Pole<TextBox>(box, "tbIDPlatnika").Text = "960"; });

            var lines = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Upust FROM tblDokSprzSzcz WHERE ID_DokSprz={id} ORDER BY LP");
            Assert.Equal(new[] { "PIWO 10", "MLEKO 5" }, lines.Rows.Cast<DataRow>().Select(r => $"{r["Indeks"]} {Convert.ToDecimal(r["Upust"]):0}"));
        }

        /// <summary>
        /// Test: the cash settlement report for today and this login must list the new receipt as
        /// PPA, with 2 x 3.99 + 4.50 = 12.48.
        /// </summary>
        [Fact]
        public void CashSettlement_ListsTheCashiersReceiptsOfTheDayWithTheirGrossTotal()
        {
            using var f = OknoSprzedazy();
            int id = -1;
            ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                id = BiezacyDokument(f);
                Sprzedaj(f, "MLEKO", "2");
                Sprzedaj(f, "PIWO", "1");
            });

            // As PrintItRozliczenie opens it (no register section given: on the sales documents), for today and this login.
            using var p = new ZalneVo::FRPrintingForm.F_PrintFR(ZalneVo::FRPrintingForm.F_PrintFR.zest.RozliczKas);
            var boxes = ZOknem(p, () =>
            {
                // The report's load handler is invoked by name, and the preview table is switched
                // off before the preview runs.
                Wywolaj(p, "F_PrintFR_Load", p, EventArgs.Empty);
                Pole<CheckBox>(p, "chbShowPreviewTable").Checked = false;
                Wywolaj(p, "btnPreview_Click", null, EventArgs.Empty);
            });
            Assert.DoesNotContain(boxes, b => b.Contains("Błąd"));
            // Windows from the FastReport namespace are closed so they do not stay open for later
            // tests.
            foreach (var podglad in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Namespace == "FastReport").ToList()) podglad.Close();

            // qSzczegoly is the report form's detail table. Single requires exactly one row with
            // this ID.
            var row = Pole<DataTable>(p, "qSzczegoly").Select($"ID={id}").Single();
            Assert.Equal("PPA", row["Typ"]);
            Assert.Equal(2 * 3.99m + 4.50m, Convert.ToDecimal(row["Kwota"]));
        }

        /// <summary>
        /// Test: the invoice for customer 950 previewed from its template must have a line with the
        /// buyer's name and NIP, and a line with PIWO and its name Piwo 0,5l.
        /// </summary>
        [Fact]
        public void Invoice_IsPrintedFromItsTemplateWithTheBuyerAndLines()
        {
            Hurtownia();
            using var f = OknoSprzedazy();
            int id = -1;
            ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", true);
                id = BiezacyDokument(f);
                Sprzedaj(f, "PIWO", "4");
            }, box => { if (box is ZalneVo::ZalneVo.F_ZmienKlienta) Pole<TextBox>(box, "tbIDPlatnika").Text = "950"; });

            // As PrintIt opens it for a document that is not fiscalised; the preview's lines are read.
            using var p = new ZalneVo::FRPrintingForm.F_PrintFR(ZalneVo::FRPrintingForm.F_PrintFR.zest.DokumentSprz1) { CurrID = id };
            Wywolaj(p, "F_PrintFR_Load", p, EventArgs.Empty);
            Pole<CheckBox>(p, "chbShowPreviewTable").Checked = false;
            Wywolaj(p, "btnPreview_Click", null, EventArgs.Empty);
            // The preview is found by the FastReport namespace. Single fails if none or more than
            // one such window is open.
            var preview = Application.OpenForms.Cast<Form>().Single(x => x.GetType().Namespace == "FastReport");
            var podglad = preview.Controls.OfType<TextBox>().Single().Lines;
            preview.Close();

            Assert.Contains(podglad, l => l.Contains("Hurtownia Testowa") && l.Contains("123-456-32-18"));
            Assert.Contains(podglad, l => l.Contains("PIWO") && l.Contains("Piwo 0,5l"));
        }
    

        /// <summary>The collector folder of the settings with the transfer programs' stand-in as download.exe and upload.exe, and the port.</summary>
        static string Kolektor(string port)
        {
            // Creates a new temporary folder per call, with the program under stubs/CipherLab
            // copied in as both download.exe and upload.exe. The F_KolektorCipherLab settings are
            // pointed at this folder and port, so each call replaces the previous folder and port.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            string folder = Path.Combine(Path.GetTempPath(), "zalnevo-kolektor-" + Guid.NewGuid().ToString("N"));
            // Pamiec is where the tests write download.txt and read upload.txt.
            Directory.CreateDirectory(Path.Combine(folder, "Pamiec"));
            foreach (var name in new[] { "download.exe", "upload.exe" })
                File.Copy(Path.Combine(dir.FullName, "stubs/CipherLab/bin/Debug/CipherLab.exe"), Path.Combine(folder, name));
            var settings = new FormSettingStore("F_KolektorCipherLab");
            settings.SetSettingValue("Kolektor", folder);
            settings.SetSettingValue("Port", port);
            return folder;
        }

        static void Wyslij(Form box)
        {
            // Presses the collector window's save button and leaves other windows to ZOknem.
            if (box is ZalneVo::TorsaTec.F_KolektorCipherLab k) Pole<Button>(k, "btnSave").PerformClick();
        }

        /// <summary>
        /// Test: a collector import with an empty port must report that the file was not imported
        /// and add no line. With port COM1 the same scanned line must come in as 3 MLEKO at 3.99.
        /// </summary>
        [Fact]
        public void Collector_ScannedItemsComeIntoTheReceiptThroughTheTransferProgramAndNothingWithoutAPort()
        {
            using var f = OknoSprzedazy();
            try
            {
                // What was scanned with the collector: name, code, quantity, price.
                File.WriteAllText(Path.Combine(Kolektor(""), "Pamiec", "download.txt"), "Mleko 1l,MLEKO,3,3.99\r\n");
                int id = -1;
                List<string> boxes = ZOknem(f, () =>
                {
                    Wywolaj(f, "LoadData", -1, false);
                    Wywolaj(f, "AddNewDoc", false);
                    id = BiezacyDokument(f);
                    Wywolaj(f, "btnImportKolektor_Click", null, EventArgs.Empty);
                }, Wyslij);
                // No port set: the transfer program finds no collector and nothing comes in.
                Assert.Contains("Nie udało się zaimportować pliku", boxes);
                // With no port, the receipt must have no lines.
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokSprzSzcz WHERE ID_DokSprz={id}")));

                // A second folder with port COM1 replaces the first in the settings, and the
                // import is run again on the same document id.
                File.WriteAllText(Path.Combine(Kolektor("COM1"), "Pamiec", "download.txt"), "Mleko 1l,MLEKO,3,3.99\r\n");
                boxes = ZOknem(f, () => Wywolaj(f, "btnImportKolektor_Click", null, EventArgs.Empty), Wyslij);
                Assert.DoesNotContain("Nie udało się zaimportować pliku", boxes);
                var lines = CommonInfo.OpenSQLDataTable($"SELECT Indeks, Ilosc, Cena FROM tblDokSprzSzcz WHERE ID_DokSprz={id}");
                var line = Assert.Single(lines.Rows.Cast<DataRow>());
                Assert.Equal("MLEKO", line["Indeks"]);
                Assert.Equal(3m, Convert.ToDecimal(line["Ilosc"]));
                Assert.Equal(3.99m, Convert.ToDecimal(line["Cena"]));
            }
            finally
            {
                // Every window other than the sale form is closed, even when an assertion fails.
                foreach (var x in Application.OpenForms.Cast<Form>().Where(x => x != f).ToList()) x.Close();
            }
        }

        /// <summary>
        /// Test: the export menu must write upload.txt in the collector folder with each item in
        /// fixed-width fields.
        /// </summary>
        [Fact]
        public void Collector_GetsTheItemsWithTheirPricesInItsFixedWidthFieldsFromTheMenu()
        {
            using var f = OknoSprzedazy();
            string folder = Kolektor("COM1");
            var boxes = ZOknem(f, () => Wywolaj(f, "mnuUstawienia_EksportKolektor_Click", null, EventArgs.Empty), Wyslij);
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            var sent = File.ReadAllLines(Path.Combine(folder, "Pamiec", "upload.txt"));
            // Name in 16 characters, code in 13, gross price, quantity (1 in a sale without stock).
            Assert.Contains("Mleko 1l        ,MLEKO        ,3.99 ,1.00", sent);
            // The name field is padded to 16 characters: Mleko 1l is 8 characters plus 8 spaces.
            // The code field is padded to 13: MLEKO plus 8 spaces. The beer's name is expected as
            // Piwo 05l, without the comma in Piwo 0,5l.
            Assert.Contains("Piwo 05l        ,PIWO         ,4.50 ,1.00", sent);
        }
    

        /// <summary>
        /// Test: an export over the window's default period, which does not hold today's receipt,
        /// must show the no-data message and write no file.
        /// </summary>
        [Fact]
        public void SalesExport_OfAPeriodWithNoDocumentsWritesNoFile()
        {
            using var f = OknoSprzedazy();
            // SposobLiczeniaFa, SposobLiczeniaPar and FakturyEksportowe are set to 0 on every
            // period.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblOkresySpraw SET SposobLiczeniaFa=0, SposobLiczeniaPar=0, FakturyEksportowe=0");
            string plik = Path.Combine(Path.GetTempPath(), "zalnevo-faktury-" + Guid.NewGuid().ToString("N") + ".xml");
            // Ustawienia > Eksport sprzedaży with its default period, the last month (a receipt is sold today); Save.
            var boxes = ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                Sprzedaj(f, "PIWO", "2");
                Wywolaj(f, "mnuUstawienia_EksportSprzedazy_Click", null, EventArgs.Empty);
            }, box =>
            {
                if (box is ZalneVo::TorsaTec.F_TransmisjaSprzedazy t) Pole<Button>(t, "btnSave").PerformClick();
                else if (box.AcceptButton != null && Wszystkie(box).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown) is ComboBox nazwa)
                {
                    nazwa.Text = plik;
                    ((Button)box.AcceptButton).PerformClick();
                }
            });
            // The text must be the whole recorded box text, since Contains on a list compares
            // whole items.
            Assert.Contains("Brak danych do wyeksportowania w podanym okresie", boxes);
            Assert.False(File.Exists(plik));
        }

        /// <summary>
        /// Test: an export for today must write an XML file in which the Faktura with the receipt's
        /// number shows buyer acronym DETAL, one PIWO line, and a VAT summary of 9.00 gross and
        /// 1.68 VAT, from 9.00 x 23 / 123.
        /// </summary>
        [Fact]
        public void SalesExport_WritesTheReceiptOfThePeriodWithItsBuyerLinesAndVAT()
        {
            using var f = OknoSprzedazy();
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblOkresySpraw SET SposobLiczeniaFa=0, SposobLiczeniaPar=0, FakturyEksportowe=0");
            // Customer 900 gets the acronym DETAL, which the exported file must show.
            CommonInfo.ExecuteNonQuerySQL("UPDATE tblKlienci SET Akronim='DETAL' WHERE IDOdbiorcy=900");
            string plik = Path.Combine(Path.GetTempPath(), "zalnevo-faktury-" + Guid.NewGuid().ToString("N") + ".xml");
            int id = -1;
            // A receipt sold today; Ustawienia > Eksport sprzedaży for today, Save, the file named in the save dialog.
            var boxes = ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                id = BiezacyDokument(f);
                Sprzedaj(f, "PIWO", "2");
                Wywolaj(f, "mnuUstawienia_EksportSprzedazy_Click", null, EventArgs.Empty);
            }, box =>
            {
                if (box is ZalneVo::TorsaTec.F_TransmisjaSprzedazy t)
                {
                    // Both dates are set to today, so the export period covers only today's
                    // receipt.
                    Pole<gnCommonControls.gnDateTimePicker>(t, "dtpOdDnia").Value = DateTime.Today;
                    Pole<gnCommonControls.gnDateTimePicker>(t, "dtpDoDnia").Value = DateTime.Today;
                    Pole<Button>(t, "btnSave").PerformClick();
                }
                else if (box.AcceptButton != null && Wszystkie(box).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown) is ComboBox nazwa)
                {
                    nazwa.Text = plik;
                    ((Button)box.AcceptButton).PerformClick();
                }
            });
            try
            {
                Assert.True(File.Exists(plik), string.Join(" | ", boxes));
                string nr = (string)CommonInfo.ReturnSingleValueFromSQL($"SELECT NrDokum FROM tblDokSprz WHERE ID={id}");
                var fa = System.Xml.Linq.XDocument.Load(plik).Descendants("Faktura").Single(x => (string)x.Element("NrDokumentu") == nr);
                Assert.Equal("DETAL", (string)fa.Element("Nabywca").Element("Akronim"));
                Assert.Equal("PIWO", (string)fa.Descendants("PozycjaFaktury").Single().Element("Indeks"));
                var vat = fa.Descendants("PodliczenieVAT").Single();
                Assert.Equal(9.00m, (decimal)vat.Element("Brutto"));
                Assert.Equal(1.68m, (decimal)vat.Element("Vat"));
            }
            finally
            {
                // The file is deleted even when an assertion fails.
                File.Delete(plik);
            }
        }

        /// <summary>
        /// Test: a price list file for customer ID 99999, which tblKlienci does not hold, must be
        /// refused with the message naming that ID.
        /// </summary>
        [Fact]
        public void PriceListImport_ReadsTheChosenFileAndRefusesAListForACustomerNotHere()
        {
            using var f = OknoSprzedazy();
            string plik = Path.Combine(Path.GetTempPath(), "zalnevo-cennik-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(plik, "<P88XMLCennik><NaDzien>2026-01-01</NaDzien><TypCennika>Dla klienta</TypCennika><IDKlienta>99999</IDKlienta></P88XMLCennik>");
            // Ustawienia > Import cen z pliku: Yes to the warning, the file chosen in the open dialog.
            var boxes = ZOknem(f, () => Wywolaj(f, "mnuUstawienia_ImportCenZPliku_Click", null, EventArgs.Empty), box =>
            {
                // The box whose msgbox_text contains kontynuować? is answered Yes here, so the
                // flow goes on to the open dialog. ZOknem alone would answer it No.
                if ((box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string)?.Contains("kontynuować?") == true)
                    box.DialogResult = DialogResult.Yes;
                else if (box.AcceptButton != null && Wszystkie(box).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown) is ComboBox nazwa)
                {
                    nazwa.Text = plik;
                    ((Button)box.AcceptButton).PerformClick();
                }
            });
            Assert.Contains("Cennik dedykowany dla nieistniejącego klienta o ID: 99999, import nie jest możliwy", boxes);
        }

        /// <summary>
        /// Test: importing a file with a new SER and an existing KEFIR must add SER with its name
        /// and assortment 7, Nabiał. It must also rename KEFIR from Kefir to Kefir 0,5l.
        /// </summary>
        [Fact]
        public void ItemImport_AddsTheItemsOfTheFileWithTheirAssortmentAndUpdatesAChangedOne()
        {
            using var f = OknoSprzedazy();
            string plik = Path.Combine(Path.GetTempPath(), "zalnevo-indeksy-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(plik, "<P88XMLIndeksy><Data>2026-01-01</Data><JednostkiMiary><JednostkiMiary><JM>szt</JM><Nazwa>sztuka</Nazwa><Precyzja>0</Precyzja></JednostkiMiary></JednostkiMiary>"
                + "<KartotekiMagazynowe /><StawkiVAT /><Asortymenty><Asortyment><Asortyment>7</Asortyment><Typ>T</Typ><Nazwa>Nabiał</Nazwa><ProwadzDateWaznosci>1</ProwadzDateWaznosci><NadrzEANOpak>0</NadrzEANOpak></Asortyment></Asortymenty>"
                + "<Kartoteki><Kartoteka><UID>00000000-0000-0000-0000-0000000000b1</UID><WK>1</WK><Indeks>SER</Indeks><Nazwa>Ser żółty</Nazwa><JM>szt</JM><VAT>5</VAT><Asortyment>7</Asortyment><AsortymentSciezka>/</AsortymentSciezka><AsortymentNazwa>Nabiał</AsortymentNazwa><WymaganeHDI>0</WymaganeHDI><Wycofany>0</Wycofany></Kartoteka>"
                + "<Kartoteka><WK>1</WK><Indeks>KEFIR</Indeks><Nazwa>Kefir 0,5l</Nazwa><JM>szt</JM><VAT>5</VAT><Asortyment>7</Asortyment><AsortymentSciezka>/</AsortymentSciezka><AsortymentNazwa>Nabiał</AsortymentNazwa><WymaganeHDI>0</WymaganeHDI><Wycofany>0</Wycofany></Kartoteka></Kartoteki></P88XMLIndeksy>");
            // KEFIR is inserted under a shorter name, so the update made by the import is visible.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT, Asortyment) SELECT 1, 'KEFIR', 'Kefir', 'szt', '5', 7 WHERE NOT EXISTS (SELECT 1 FROM tblKartOp WHERE Indeks='KEFIR')");
            try
            {
                // Ustawienia > Import indeksów: Save, Yes to the warning, the file chosen in the open dialog.
                var boxes = ZOknem(f, () => Wywolaj(f, "mnuUstawienia_ImportIndeksow_Click", null, EventArgs.Empty), box =>
                {
                    // Each window is matched by type or text: the import window gets Save, the
                    // kontynuować? box gets Yes, and the file dialog gets the path.
                    if (box is ZalneVo::TorsaTec.F_ImportIndeksow imp) Pole<Button>(imp, "btnSave").PerformClick();
                    else if ((box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string)?.Contains("kontynuować?") == true)
                        box.DialogResult = DialogResult.Yes;
                    else if (box.AcceptButton != null && Wszystkie(box).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown) is ComboBox nazwa)
                    {
                        nazwa.Text = plik;
                        ((Button)box.AcceptButton).PerformClick();
                    }
                });
                // The check fails if any box text starts with Błąd.
                Assert.DoesNotContain(boxes, b => b.StartsWith("Błąd"));
                var ser = CommonInfo.OpenSQLDataTable("SELECT k.Nazwa, k.VAT, a.Nazwa AS Asort FROM tblKartOp k JOIN tslAsortyment a ON a.Asortyment = k.Asortyment WHERE k.Indeks='SER'").Rows[0];
                Assert.Equal("Ser żółty", ser["Nazwa"]);
                Assert.Equal("Nabiał", ser["Asort"]);
                Assert.Equal("Kefir 0,5l", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM tblKartOp WHERE Indeks='KEFIR'"));
            }
            finally
            {
                File.Delete(plik);
            }
        }

        /// <summary>
        /// Lists a control's descendants depth first, each child before its own children. The
        /// control itself is not included.
        /// </summary>
        internal static IEnumerable<Control> Wszystkie(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Wszystkie(x)));

        /// <summary>
        /// Test: after a receipt with one MLEKO, the hourly sales report is saved as PDF through
        /// SharedFormsTests.PdfFromMenu from the menu handler, and its text must contain PPA.
        /// </summary>
        [Fact]
        public void HourlySalesMenuSavesItsReportAsPdf()
        {
            using var f = OknoSprzedazy();
            ZOknem(f, () =>
            {
                Wywolaj(f, "LoadData", -1, false);
                Wywolaj(f, "AddNewDoc", false);
                Sprzedaj(f, "MLEKO", "1");
            });
            var boxes = new List<string>();
            var text = SharedFormsTests.PdfFromMenu(typeof(ZalneVo::ZalneVo.F_Main).Assembly, () => Wywolaj(f, "mnuUstawienia_RozkladDokWgGodzin_Click", f, EventArgs.Empty), Path.Combine(Path.GetTempPath(), "zalnevo_godziny.pdf"), boxes);
            Assert.Contains("PPA", text);
        }
    }
}
