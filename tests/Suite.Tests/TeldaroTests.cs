/*
 * Exercises the TELDARO fixed-asset module through its own windows and stored procedures, all for
 * accounting unit 9015 held in JK. xUnit makes a new class instance for every test, so the
 * constructor wipes that unit's rows before each one. Helpers then seed a card (Card), run
 * depreciation through the F_Naliczenia window (Run) and read the monthly amounts back (Umorzenie,
 * Amortyzacja). Private fields and methods of the forms are reached by reflection (Field, Call).
 * Message boxes opened modally are answered by WinForms timers that tick while the forms pump
 * messages. Reports are loaded through F_PrintFR over a blank template, so only their data tables
 * are checked.
 */
using System.Data;
using System.Reflection;
using lanroVio;
using TELDARO;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// 015_TELDARO (fixed-asset register) against the database stand-in, with db/015_TELDARO.sql.
    /// </summary>
    [Collection("SharedForms")]
    public class TeldaroTests
    {
        /// <summary>
        /// The unit all tests work in: the constructor makes it the current context and wipes its
        /// rows, and most queries below filter by it.
        /// </summary>
        const short JK = 9015;

        /// <summary>
        /// GetField looks only at the runtime type's own private fields, so a field declared on a
        /// base class, or a wrong name, gives null and this throws.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Calls the private SaveData directly; the parameters tests do this without ever showing
        /// the form.
        /// </summary>
        static void Save(F_Parametry f) => typeof(F_Parametry).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);

        /// <summary>
        /// Throws when the unit has no parameters row, since Rows[0] is read unchecked.
        /// </summary>
        static DataRow Parametry() => CommonInfo.OpenSQLDataTable($"select * from stwParametry WHERE JK={JK}").Rows[0];

        public TeldaroTests()
        {
            // Set before any form is created, because the windows read the current unit when they
            // load.
            CommonInfo.CurrentIDContext = JK;
            // Child rows go first: images before their documents; a card's documents, runs, rates,
            // leases and places before the card; scheme lines before schemes; sheet entries before
            // sheets. The subqueries find those rows through the unit's cards and sheets, so the
            // cards and sheets go last.
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwParametry WHERE JK={JK}");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwDokumenty_Images WHERE UID_stwDokumenty IN (SELECT UID FROM stwDokumenty WHERE UID_stwKartoteka IN (SELECT UID FROM stwKartoteka WHERE JK={JK}))");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwDokumenty WHERE UID_stwKartoteka IN (SELECT UID FROM stwKartoteka WHERE JK={JK})");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwNaliczenia WHERE UID_stwKartoteka IN (SELECT UID FROM stwKartoteka WHERE JK={JK})");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwStawki WHERE UID_stwKartoteka IN (SELECT UID FROM stwKartoteka WHERE JK={JK})");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwDzierzawy WHERE UID_stwKartoteka IN (SELECT UID FROM stwKartoteka WHERE JK={JK})");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwUzytkownicy WHERE UID_stwKartoteka IN (SELECT UID FROM stwKartoteka WHERE JK={JK})");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stw_slUzytkownicy WHERE JK={JK}");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwOstTransFK WHERE JK={JK}");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stw_slSKk WHERE SK IN (SELECT SK FROM stw_slSK WHERE JK={JK})");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stw_slSK WHERE JK={JK}");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwInwSpis WHERE ID_stwInwWykaz IN (SELECT ID FROM stwInwWykaz WHERE JK={JK})");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwInwWykaz WHERE JK={JK}");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwKartoteka WHERE JK={JK}");
        }

        /// <summary>
        /// Invokes a private instance method by name; args must match its parameters, such as
        /// (sender, EventArgs) for the event handlers.
        /// </summary>
        static void Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        // A card accepted on 15-01-2025 for 1200 with the given rate from that day, and the register run to January 2025.
        static Guid Card(decimal wart, decimal stawka, string sposob = "L", decimal wsk = 1)
        {
            var uid = Guid.NewGuid();
            // The register starts in January and its last run is January, so the first Run charges
            // February onward.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN) VALUES ({JK}, '2025-01-01', 2025, 1, 2025, 1)");
            // Amounts are written with the invariant culture so the SQL gets a dot decimal
            // separator, even while a test has switched the thread to pl-PL.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwKartoteka (UID, JK, Rodzaj, NrKolejny, Numer, Nazwa, DataPrzychodu, WartInwUm) VALUES ('{uid}', {JK}, '491', 1, 'ST/1', 'Ploter', '2025-01-15', {wart.ToString(System.Globalization.CultureInfo.InvariantCulture)})");
            // One rate row dated the acceptance day: sposob is L in most tests and D in the
            // declining-balance one, and wsk is its coefficient.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwStawki (UID, UID_stwKartoteka, DataA, KodA, StawkaA, SposobA, WskZwStawki) VALUES ('{Guid.NewGuid()}', '{uid}', '2025-01-15', '1', {stawka.ToString(System.Globalization.CultureInfo.InvariantCulture)}, '{sposob}', {wsk.ToString(System.Globalization.CultureInfo.InvariantCulture)})");
            return uid;
        }

        // Runs the depreciation window up to the month and year given, as the user does: type them, leave the fields, Nalicz.
        static void Run(int rok, int miesiac)
        {
            // F_Naliczenia is internal to the program: made as the menu makes it, through its constructor.
            using (var f = (Form)Activator.CreateInstance(typeof(F_Parametry).Assembly.GetType("TELDARO.F_Naliczenia"), true))
            {
                // Shown first so the window's load fills its fields; each Leave handler then takes
                // the typed value as leaving the field would.
                f.Show();
                // Month before year, in the order the user fills them in.
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbMiesiacN").Text = miesiac.ToString();
                Call(f, "tbMiesiacN_Leave", f, EventArgs.Empty);
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbRokN").Text = rok.ToString();
                Call(f, "tbRokN_Leave", f, EventArgs.Empty);
                // Nalicz charges the months after the last run, up to the month and year now in
                // the fields.
                Call(f, "Nalicz");
                f.Close();
            }
        }

        /// <summary>
        /// One value per month run, ordered by year and then month, so index 0 is the first month
        /// charged.
        /// </summary>
        static decimal[] Umorzenie(Guid uid) => CommonInfo.OpenSQLDataTable($"select Umorzenie from stwNaliczenia WHERE UID_stwKartoteka='{uid}' ORDER BY Rok, Miesiac")
            .Rows.Cast<DataRow>().Select(r => (decimal)r[0]).ToArray();

        [Fact]
        public void DepreciationRunChargesEachMonthFromTheMonthAfterAcceptance()
        {
            var uid = Card(1200, 24);
            Run(2025, 4);
            // Straight-line: 24% a year of 1200 is 24.00 a month, February to April; the register stands at April.
            Assert.Equal(new[] { 24.00m, 24.00m, 24.00m }, Umorzenie(uid));
            // The parameters' last run moves to April, which the next Run would start after.
            Assert.Equal(4, Convert.ToInt32(Parametry()["MiesiacN"]));
        }

        [Fact]
        public void DepreciationWindowTakesAMonthRetypedAfterTheFieldWasCleared()
        {
            var uid = Card(1200, 24);
            // Only the month is retyped; the year stays as the window filled it, so the run covers
            // February and March: two months at 24.00.
            using (var f = (Form)Activator.CreateInstance(typeof(F_Parametry).Assembly.GetType("TELDARO.F_Naliczenia"), true))
            {
                f.Show();
                // The user clears the month, leaves the field, then types the month again.
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbMiesiacN").Text = string.Empty;
                Call(f, "tbMiesiacN_Leave", f, EventArgs.Empty);
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbMiesiacN").Text = "3";
                Call(f, "tbMiesiacN_Leave", f, EventArgs.Empty);
                Call(f, "Nalicz");
                f.Close();
            }
            Assert.Equal(new[] { 24.00m, 24.00m }, Umorzenie(uid));
        }

        [Fact]
        public void DepreciationStopsAtTheInitialValue()
        {
            // 100 at 50% a year is 50 / 12 = 4.1666…, charged as 4.17 a month.
            var uid = Card(100, 50);
            Run(2027, 3);
            // 4.17 a month (50% of 100 / 12) from February 2025; January 2027 takes the 4.09 left, then nothing.
            var um = Umorzenie(uid);
            // February 2025 to December 2026 is 23 months: 23 × 4.17 = 95.91, leaving 4.09 for
            // January 2027. Rows 24 to 26 of the result are January to March 2027.
            Assert.Equal(100m, um.Sum());
            Assert.Equal(new[] { 4.09m, 0m, 0m }, um.Skip(23).ToArray());
            // DataUm takes the last day of the month that finished the depreciation.
            Assert.Equal(new DateTime(2027, 1, 31), (DateTime)CommonInfo.OpenSQLDataTable($"select DataUm from stwKartoteka WHERE UID='{uid}'").Rows[0][0]);
        }

        [Fact]
        public void DecliningBalanceTakesTheRateTimesItsCoefficientOfTheNetValueOfTheYear()
        {
            // Rate 30 with coefficient 2 on method D gives 60% in the first year.
            var uid = Card(1000, 30, "D", 2);
            Run(2026, 1);
            var um = Umorzenie(uid);
            // 2025: 60% of 1000 / 12 = 50.00 a month; 2026: 60% of the net 450 is less than 30% of 1000, so straight-line 25.00.
            Assert.Equal(50.00m, um[0]);
            Assert.Equal(25.00m, um.Last());
        }

        // The dictionaries an acceptance document chooses from.
        static void Slowniki()
        {
            // Kind T15 at rate 24 is deleted and written again, so a rerun does not clash with the
            // row the last run left.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slRodzaj WHERE Rodzaj='T15'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slRodzaj (Rodzaj, Nazwa, StawkaA, Typ) VALUES ('T15', 'Obrabiarki', 24, 0)");
            // Each of SP, ZF and RW has a table stw_sl<code> whose key column has the same name,
            // so one statement pattern serves all three.
            foreach (var t in new[] { "SP", "ZF", "RW" })
            {
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stw_sl{t} WHERE {t}='T15'");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_sl{t} ({t}, Nazwa) VALUES ('T15', 'Test {t}')");
            }
        }

        // An acceptance document of a new card, filled in as the user does.
        static void Wypelnij(F_Dok_P f)
        {
            // Every combo takes T15, the code Slowniki wrote into each dictionary.
            Field<ComboBox>(f, "cbRodzaj").SelectedValue = "T15";
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNrKolejny").Text = "1";
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNumer").Text = "T15 - 1";
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNazwa").Text = "Tokarka";
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNrDok").Text = "OT/1/2025";
            foreach (var c in new[] { "cbSP", "cbZF", "cbRW" }) Field<ComboBox>(f, c).SelectedValue = "T15";
            Field<DateTimePicker>(f, "dtpDataPrzychodu").Value = new DateTime(2025, 1, 15);
            // 2400 as both the initial value and the value to depreciate; at rate 24 it gives
            // 48.00 a month.
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInw").Text = "2400";
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInwUm").Text = "2400";
            // The cost method's value, which the form asks for while the unit's Metody can't be read (tinyint comes back as Int16).
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInw1").Text = "2400";
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInwUm1").Text = "2400";
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbStawka").Text = "24";
        }

        [Fact]
        public void AcceptanceDocumentMakesTheCardThatTheRunDepreciates()
        {
            Slowniki();
            // The parameters here also set S_Prz to OT, and the last run is January.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN, S_Prz) VALUES ({JK}, '2025-01-01', 2025, 1, 2025, 1, 'OT')");
            // Guid.Empty twice: a new document for a new card.
            using (var f = new F_Dok_P(Guid.Empty, Guid.Empty, false))
            {
                f.Show();
                Wypelnij(f);
                // Without its document number the document is refused.
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNrDok").Text = string.Empty;
                // Exactly one box, the refusal, and the card table for the unit is still empty.
                Assert.StartsWith("Nie wszystkie pola zostały prawidłowo wypełnione", Assert.Single(Answering(() => Call(f, "SaveData"))));
                Assert.Empty(CommonInfo.OpenSQLDataTable($"select UID from stwKartoteka WHERE JK={JK}").Rows);
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNrDok").Text = "OT/1/2025";
                Call(f, "SaveData");
                // The save opens the document's print window; it is disposed here, along with any
                // other from the TELDARO assembly, so later tests do not meet it.
                foreach (var p in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Assembly == typeof(F_Dok_P).Assembly && x.GetType().Name == "F_PrintFR").ToList()) p.Dispose();
            }
            var k = CommonInfo.OpenSQLDataTable($"select UID, Nazwa, DataPrzychodu, WartInwUm from stwKartoteka WHERE JK={JK}");
            Assert.Equal(1, k.Rows.Count);
            Assert.Equal("Tokarka", k.Rows[0]["Nazwa"]);
            Assert.Equal(new DateTime(2025, 1, 15), (DateTime)k.Rows[0]["DataPrzychodu"]);
            var uid = (Guid)k.Rows[0]["UID"];
            // P is the operation type stored on the acceptance document.
            Assert.Equal("P", CommonInfo.OpenSQLDataTable($"select TypOperacji from stwDokumenty WHERE UID_stwKartoteka='{uid}'").Rows[0][0]);
            // The documents list shows the acceptance at the card's value.
            Assert.Equal(2400m, Assert.Single(Report("stw_ZestDok", Guid.Empty, rok: 2025).Rows.Cast<DataRow>())["zinw"]);
            Run(2025, 2);
            // 24% a year of 2400 from the rates the document set: 48.00 in February.
            Assert.Equal(new[] { 48.00m }, Umorzenie(uid));
        }

        [Fact]
        public void AcceptanceDocumentKeepsItsScannedPagesAndShowsThemAgain()
        {
            Slowniki();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN, S_Prz) VALUES ({JK}, '2025-01-01', 2025, 1, 2025, 1, 'OT')");
            // The page's bytes; the test only compares them with what the document stores.
            var strona = new byte[] { 0x25, 0x50, 0x44, 0x46 };
            // stron is -1 before the first viewer opens, takes the page count each time a viewer
            // is handled, and is set to -2 before the second opening, which adds nothing.
            int stron = -1;
            // The viewer is modal: a timer adds a page and takes it (OK), or, the second time, counts the pages and closes.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var boxes = new List<string>();
            timer.Tick += (s, e) =>
            {
                // Only boxes still waiting (DialogResult None) are answered, so a box that is
                // closing is not recorded twice.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible && b.DialogResult == DialogResult.None).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
                // A viewer still open (Cancel is its result until answered) that has not been
                // handled (Tag null); Tag is set at once so later ticks leave it alone while it
                // closes.
                var p = Application.OpenForms.OfType<TorsaTec.F_PodgladDok>().FirstOrDefault(x => x.Visible && x.DialogResult == DialogResult.Cancel && x.Tag == null);
                if (p == null) return;
                p.Tag = 1;
                // DodajStrone is private and takes the page bytes and their file kind.
                if (stron == -1) typeof(TorsaTec.F_PodgladDok).GetMethod("DodajStrone", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { strona, "pdf" });
                stron = p.ImageList().Rows.Count;
                // OK keeps the pages and ends the viewer's modal loop.
                p.DialogResult = DialogResult.OK;
            };
            timer.Start();
            using (var f = new F_Dok_P(Guid.Empty, Guid.Empty, false))
            {
                f.Show();
                Wypelnij(f);
                // The first click opens the viewer for a document that is not saved yet.
                Call(f, "btnScanDoc_Click", f, EventArgs.Empty);
                Assert.Equal(2, Field<Button>(f, "btnScanDoc").Tag); // pages wait for the document
                // The page held by the window is saved together with the document.
                Call(f, "SaveData");
                foreach (var p in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Assembly == typeof(F_Dok_P).Assembly && x.GetType().Name == "F_PrintFR").ToList()) p.Dispose();
                var dok = CommonInfo.ReturnSingleValueFromSQL($"SELECT d.UID FROM stwDokumenty d JOIN stwKartoteka k ON k.UID=d.UID_stwKartoteka WHERE k.JK={JK}");
                // Page 1 of the stored document holds exactly the bytes added.
                Assert.Equal(strona, CommonInfo.ReturnSingleValueFromSQL($"SELECT Image FROM stwDokumenty_Images WHERE UID_stwDokumenty='{dok}' AND Page=1"));
                // After the save the button's Tag changes from 2 to 1.
                Assert.Equal(1, Field<Button>(f, "btnScanDoc").Tag);
                stron = -2;
                Call(f, "btnScanDoc_Click", f, EventArgs.Empty); // "Zobacz dokument": the viewer reads the stored page
                Assert.Equal(1, stron);
            }
            // No message box came up at any point in the test.
            Assert.Empty(boxes);
        }

        /// <summary>
        /// The cost column of the same runs, next to Umorzenie's depreciation column.
        /// </summary>
        static decimal[] Amortyzacja(Guid uid) => CommonInfo.OpenSQLDataTable($"select Amortyzacja from stwNaliczenia WHERE UID_stwKartoteka='{uid}' ORDER BY Rok, Miesiac")
            .Rows.Cast<DataRow>().Select(r => (decimal)r[0]).ToArray();

        [Fact]
        public void LeaseDocumentWithoutDepreciationStopsItInTheLeasedMonthsOnly()
        {
            var uid = Card(1200, 24);
            // The unit's default for new leases: no depreciation meanwhile, costs go on.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE stwParametry SET LiczDzierzU=0, LiczDzierzA=1 WHERE JK={JK}");
            // A new lease document (Guid.Empty) for the seeded card.
            using (var f = new F_Dok_Dzi(Guid.Empty, uid, false))
            {
                f.Show();
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbKomu").Text = "Dzierżawca sp. z o.o.";
                // A lease from before the card's acceptance is refused.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataOd").Value = new DateTime(2025, 1, 10);
                // The general refusal comes up as a box, while the reason sits on the date field's
                // error provider.
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, Answering(() => Call(f, "SaveData")));
                Assert.Equal("Dzierżawa przed przychodem środka trwałego???", Field<ErrorProvider>(f, "errorProv").GetError(Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataOd")));
                // A lease over February and March, ending on the 20th.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataOd").Value = new DateTime(2025, 2, 10);
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataDo").Value = new DateTime(2025, 3, 20);
                Call(f, "SaveData");
                // After disposing the save's print window, no visible form may remain open.
                foreach (var p in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "F_PrintFR").ToList()) p.Dispose();
            Assert.Empty(Application.OpenForms.Cast<Form>().Where(x => x.Visible).Select(x => x.GetType().Name + ":" + x.Text));
            }
            Assert.Equal("Dzierżawca sp. z o.o.", CommonInfo.ReturnSingleValueFromSQL($"select Komu from stwDzierzawy WHERE UID_stwKartoteka='{uid}'"));
            Run(2025, 4);
            // The lease holds March (the month after it began, through the month it ended): no depreciation, the costs go on.
            Assert.Equal(new[] { 24.00m, 0m, 24.00m }, Umorzenie(uid));
            Assert.Equal(new[] { 24.00m, 24.00m, 24.00m }, Amortyzacja(uid));
        }

        [Fact]
        public void OpenLeaseWithoutCostsStopsThemFromTheMonthAfter()
        {
            var uid = Card(1200, 24);
            // A lease written straight through st_DokDzi, starting in March, with NULL where the
            // lease print test passes an end date.
            CommonInfo.ExecuteNonQuerySQL($"EXEC st_DokDzi 0, '{Guid.NewGuid()}', '{uid}', '2025-03-01', 'DZ/1', 'Najemca', '2025-03-01', NULL, '1', '0', '2025-03-01', 'admin'");
            Run(2025, 5);
            // Depreciation goes on in every month, while the costs stop from April, the month
            // after the lease began.
            Assert.Equal(new[] { 24.00m, 24.00m, 24.00m, 24.00m }, Umorzenie(uid));
            Assert.Equal(new[] { 24.00m, 24.00m, 0m, 0m }, Amortyzacja(uid));
        }

        [Fact]
        public void RateDocumentChangesTheRateFromItsMonth()
        {
            var uid = Card(1200, 24);
            // A new rate document for the card.
            using (var f = new F_Dok_Stawki(Guid.Empty, uid, false))
            {
                f.Show();
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbStawka").Text = "48";
                // The acceptance date already has its rate: refused.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataA").Value = new DateTime(2025, 1, 15);
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, Answering(() => Call(f, "SaveData")));
                Assert.Equal("Tak data obowiązywania już jest ???", Field<ErrorProvider>(f, "errorProv").GetError(Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataA")));
                // From March the rate is 48: 1200 × 48% / 12 = 48.00 a month.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataA").Value = new DateTime(2025, 3, 1);
                Call(f, "SaveData");
            }
            // The acceptance rate plus the new one.
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from stwStawki WHERE UID_stwKartoteka='{uid}'")));
            Run(2025, 4);
            // February keeps 24.00; March and April take 48.00.
            Assert.Equal(new[] { 24.00m, 48.00m, 48.00m }, Umorzenie(uid));
        }

        [Fact]
        public void RateDocumentOpenedForEditKeepsItsOwnRates()
        {
            var uid = Card(1200, 24);
            // A second rate row from March at 48, so the card's latest rate differs from the one
            // being edited.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwStawki (UID, UID_stwKartoteka, DataA, KodA, StawkaA, SposobA, WskZwStawki) VALUES ('{Guid.NewGuid()}', '{uid}', '2025-03-01', '1', 48, 'L', 1)");
            var stara = (Guid)CommonInfo.ReturnSingleValueFromSQL($"select UID from stwStawki WHERE UID_stwKartoteka='{uid}' AND DataA='2025-01-15'");
            // Opens the older rate row for editing.
            using (var f = new F_Dok_Stawki(stara, uid, false))
            {
                f.Show();
                // DoEvents lets the form finish loading the row before it is saved unchanged.
                Application.DoEvents();
                Call(f, "SaveData");
            }
            // The older record keeps its 24, not the card's latest 48.
            Assert.Equal(24m, CommonInfo.ReturnSingleValueFromSQL($"select StawkaA from stwStawki WHERE UID='{stara}'"));
        }

        /// <summary>Runs the action answering every message box that comes up (No, unless another answer is given); gives their texts.</summary>
        static List<string> Answering(Action action, DialogResult answer = DialogResult.No)
        {
            // Boxes are recognised by the type name MessageBoxForm and read through their private
            // msgbox_text, or by their title when that field is missing.
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            // action runs synchronously; the timer is disposed when the method returns, which ends
            // its ticks.
            action();
            return boxes;
        }

        [Fact]
        public void CsvImportMakesCardsThroughTheAcceptanceProcedure()
        {
            Slowniki();
            // A unit with no card yet: the first imported card is number 1.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN) VALUES ({JK}, '2025-01-01', 2025, 1, 2025, 1)");
            var plik = Path.Combine(Path.GetTempPath(), "teldaro_import.csv");
            // One header line and one card: windows-1250 text, semicolon-separated, with the day
            // first in the date and a decimal comma in the value.
            File.WriteAllText(plik, "Rodzaj;Nazwa;Data;Wartosc;Stawka\nT15;Frezarka;15-01-2025;1200,00;24\n", System.Text.Encoding.GetEncoding("windows-1250"));
            using var f = new F_ImportCSV();
            f.Show();
            var map = Field<DataGridView>(f, "dgMapowanieKolumn");
            // Import field to file column, counted from 1: Rodzaj is column 1, Nazwa 2, the date
            // 3, the value 4 and the rate 5.
            var kolumny = new Dictionary<string, string> { ["Rodzaj"] = "1", ["Nazwa"] = "2", ["DataPrzychodu"] = "3", ["WartoscInw"] = "4", ["StawkaAmortyzacji"] = "5" };
            foreach (DataGridViewRow r in map.Rows)
                r.Cells[1].Value = kolumny.TryGetValue((string)r.Cells[0].Value, out var k) ? k : string.Empty;
            Field<CheckBox>(f, "chbNaglowek").Checked = true;
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbSeparator").Text = ";";
            // Matches the day-month-year form of the file's date.
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbFormatDaty").Text = "dd-MM-yyyy";
            // A file that isn't there is not read.
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbPlikDok").Text = plik + ".brak";
            // With the path pointing at a missing file, LoadFromFile stops with this one box.
            Assert.Equal(new[] { "Nie ustawiono prawidłowo wszystkich wymaganych pozycji" }, Answering(() => Call(f, "LoadFromFile")));
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbPlikDok").Text = plik;
            // LoadFromFile reads the file into the window and SaveIt writes the cards; neither may
            // show a box.
            Assert.Empty(Answering(() => { Call(f, "LoadFromFile"); Call(f, "SaveIt"); }));
            f.Close();
            var k1 = CommonInfo.OpenSQLDataTable($"select UID, Nazwa, NrKolejny, InwStartu from stwKartoteka WHERE JK={JK} AND Rodzaj='T15'");
            Assert.Equal("Frezarka", Assert.Single(k1.Rows.Cast<DataRow>())["Nazwa"]);
            // InwStartu takes the file's 1200,00 read as 1200.
            Assert.Equal(1200m, k1.Rows[0]["InwStartu"]);
            Assert.Equal(1, k1.Rows[0]["NrKolejny"]);
            // The imported value is depreciated at the file's rate from the month after acceptance.
            var uid = (Guid)k1.Rows[0]["UID"];
            Run(2025, 2);
            // 1200 × 24% / 12 = 24.00 for February.
            Assert.Equal(new[] { 24.00m }, Umorzenie(uid));
        }

        [Fact]
        public void CardListShowsEachCardAsItStandsAtTheLastRun()
        {
            var uid = Card(1200, 24);
            Run(2025, 3);
            CommonInfo.ExecuteNonQuerySQL($"UPDATE stwParametry SET Metody=0 WHERE JK={JK}");
            using var f = new F_Kartoteka();
            // Showing runs the list's load, and no box may come up on the way.
            Assert.Empty(Answering(() => { f.Show(); Application.DoEvents(); }));
            var row = (DataRowView)Assert.Single(Field<DataGridView>(f, "dgMain").Rows.Cast<DataGridViewRow>()).DataBoundItem;
            Assert.Equal(uid, row["UID"]);
            // February and March: 48.00 of 1200 depreciated, 24.00 of it in March.
            Assert.Equal(48.00m, row["AktUm"]);
            // 1200 less the 48.00 depreciated.
            Assert.Equal(1152.00m, row["Netto"]);
            Assert.Equal(24.00m, row["UmM"]);
            f.Close();
        }

        [Fact]
        public void DepreciationPlanTakesTheMonthsRunAsRunAndPlansTheRest()
        {
            var uid = Card(1200, 24);
            Run(2025, 3);
            // March's cost is changed by hand to 30, so the plan must take the stored amount
            // rather than work it out again.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE stwNaliczenia SET Amortyzacja=30 WHERE UID_stwKartoteka='{uid}' AND Miesiac=3");
            // F_PlanA is internal and is created through its non-public constructor.
            using var f = (Form)Activator.CreateInstance(typeof(F_Parametry).Assembly.GetType("TELDARO.F_PlanA"), true);
            Assert.Empty(Answering(() =>
            {
                f.Show();
                Application.DoEvents();
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbRok").Text = "2025";
                // The month is chosen by its name in the combo, and the plan's twelve columns
                // start from it.
                Field<gnCommonControls.gnComboBoxCtrl>(f, "cbMiesiac").Text = "luty";
                Call(f, "Nalicz");
            }));
            var row = (DataRowView)Assert.Single(Field<DataGridView>(f, "dgMain").Rows.Cast<DataGridViewRow>()).DataBoundItem;
            // February and March as run (24.00, 30.00), April to January at 24% of 1200 a year.
            Assert.Equal(new[] { 24.00m, 30.00m, 24.00m }, new[] { "A1", "A2", "A12" }.Select(c => (decimal)row[c]));
            // AA totals the twelve months: 30.00 + 11 × 24.00 = 294.00.
            Assert.Equal(294.00m, row["AA"]);
            Assert.Equal(1200.00m, row["Inw"]);
            f.Close();
        }

        /// <summary>Runs a report of the program's F_PrintFR as its preview does (the template is a blank one) and gives its rows.</summary>
        static DataTable Report(string zest, Guid doc, int id = 0, int rok = 0)
        {
            // F_PrintFR lives in the FRPrintingForm namespace of the TELDARO assembly; the report
            // is picked by name from its nested zest enum.
            var typ = typeof(F_Parametry).Assembly.GetType("FRPrintingForm.F_PrintFR");
            var f = (Form)Activator.CreateInstance(typ, Enum.Parse(typ.GetNestedType("zest"), zest));
            try
            {
                f.Show();
                Field<CheckBox>(f, "chbShowPreviewTable").Checked = false;
                // With a year given, the two date pickers cover that whole year.
                if (rok > 0) (Field<DateTimePicker>(f, "dtpNaDzien").Value, Field<DateTimePicker>(f, "dtpDoDnia").Value) = (new DateTime(rok, 1, 1), new DateTime(rok, 12, 31));
                // A blank template is written over the report's file in the Wydruki folder, so the
                // data loads without any real layout.
                File.WriteAllText(Path.Combine(CommonInfo.GetFilesPath("Wydruki", CommonInfo.ModuleName), zest + ".frx"), "<Report><Dictionary/><ReportPage Name=\"Page1\"/></Report>");
                // CurrGUID picks the document or card the report reads, and CurrID picks the
                // stocktaking sheet.
                typ.GetProperty("CurrGUID").SetValue(f, doc);
                typ.GetProperty("CurrID").SetValue(f, id);
                // LoadReport in Preview mode fills qSzczegoly; TypWydruku is a private nested
                // enum, so its value is parsed by name.
                Assert.Empty(Answering(() => Call(f, "LoadReport", Enum.Parse(typ.GetNestedType("TypWydruku", BindingFlags.NonPublic), "Preview"))));
                return Field<DataTable>(f, "qSzczegoly");
            }
            finally
            {
                // FastReport's preview windows are closed before the print form is disposed,
                // whether the load passed or threw.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Namespace == "FastReport").ToList()) open.Close();
                f.Dispose();
            }
        }

        [Fact]
        public void LeaseDocumentPrintsTheLeaseWithItsCard()
        {
            var uid = Card(1200, 24);
            var dok = Guid.NewGuid();
            // A lease from March to the end of June, numbered DZ/7, written through the procedure.
            CommonInfo.ExecuteNonQuerySQL($"EXEC st_DokDzi 0, '{dok}', '{uid}', '2025-03-01', 'DZ/7', 'Najemca', '2025-03-01', '2025-06-30', '1', '0', '2025-03-01', 'admin'");
            var row = Assert.Single(Report("stw_DokDzi", dok).Rows.Cast<DataRow>());
            Assert.Equal("DZ/7", row["numerdokumentu"]);
            Assert.Equal("Najemca", row["komu"]);
            Assert.Equal("Ploter", row["nazwa"]);
            // stawkaa is the rate of the leased card.
            Assert.Equal(24.00m, row["stawkaa"]);
        }

        [Fact]
        public void ClassificationShowsKindsUnderTheirSubgroupsAndGroups()
        {
            // Earlier Z rows are cleared kinds first, then subgroups, then the group.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slRodzaj WHERE Rodzaj LIKE 'Z%'");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slPodgrupa WHERE Podgrupa LIKE 'Z%'");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slGrupa WHERE Grupa='Z'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slGrupa (Grupa, Nazwa, Typ) VALUES ('Z', 'Maszyny', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slPodgrupa (Podgrupa, Nazwa, Typ) VALUES ('Z1', 'Obrabiarki', 0)");
            // Z10 has Typ 0 and Z19 has Typ 1.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slRodzaj (Rodzaj, Nazwa, StawkaA, Typ) VALUES ('Z10', 'Tokarki', 14, 0), ('Z19', 'Licencja', 20, 1)");
            using var f = new F_Klasyfikacja();
            // LoadData(null) refills the tree after the window has loaded.
            Assert.Empty(Answering(() => { f.Show(); Application.DoEvents(); f.LoadData(null); }));
            var grupa = Field<TreeView>(f, "tvMain").Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "Z");
            // The group holds exactly one subgroup.
            var podgrupa = grupa.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Z1", podgrupa.Tag);
            // The intangible kind belongs to the other classification.
            Assert.Equal(new[] { "Z10" }, podgrupa.Nodes.Cast<TreeNode>().Select(n => (string)n.Tag));
            f.Close();
        }

        [Fact]
        public void LedgerTransferPostsTheMonthByTheCardsSchemes()
        {
            var uid = Card(1200, 24);
            Run(2025, 3);
            // A new scheme; its SK is then read back as the unit's highest.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_slSK (JK, Nazwa) VALUES ({JK}, 'Maszyny')");
            var sk = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(SK) FROM stw_slSK WHERE JK={JK}"));
            // W1 is the card's OE, which lines with tOE = 1 append to their posting.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE stwKartoteka SET SK={sk}, OE='W1' WHERE UID='{uid}'");
            // Costs on 401 with the cost place, half of the depreciation on 071 for a group the card isn't in.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_slSKk (SK, Lp, Konto, Strona, Alg, Tresc, tOE) VALUES ({sk}, 1, '401', 'Wn', 'A', 'Amortyzacja', 1), ({sk}, 2, '071', 'Ma', 'U', 'Umorzenie', 0)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_slSKk (SK, Lp, Konto, Strona, Alg, Wsk, TylkoG, tOE) VALUES ({sk}, 3, '072', 'Ma', 'U', 50, '8', 0)");
            // F_NaliczFK is internal and is created through its non-public constructor.
            using (var f = (Form)Activator.CreateInstance(typeof(F_Parametry).Assembly.GetType("TELDARO.F_NaliczFK"), true))
            {
                Assert.Empty(Answering(() => { f.Show(); Call(f, "Nalicz"); }));
            }
            var fk = CommonInfo.OpenSQLDataTable($"select Konto, Strona, Kwota, OE from stwOstTransFK WHERE JK={JK} ORDER BY Lp").Rows.Cast<DataRow>()
                .Select(r => $"{r["Konto"]} {r["Strona"]} {(decimal)r["Kwota"]:0.00} {r["OE"]}".Trim().Replace(',', '.')).ToArray();
            // Only March, the last run, is posted: 24.00 on each line.
            Assert.Equal(new[] { "401 Wn 24.00 W1", "071 Ma 24.00" }, fk);
            // MiesiacDoFK records the month transferred.
            Assert.Equal(3, Convert.ToInt32(Parametry()["MiesiacDoFK"]));
        }

        [Fact]
        public void GroupSummaryReportSumsTheRegisterOfThePeriodByGroup()
        {
            Card(1200, 24);
            Run(2025, 3);
            // As the report window sends it for January to March 2025 (under Mono its period boxes are still hidden in Load, so
            // the window itself passes no period).
            var row = Assert.Single(CommonInfo.OpenSQLDataTable($"EXEC str_Zbiorcze {JK},1,2025,3,2025,0,'','','', 0, null").Rows.Cast<DataRow>());
            // Group 4 (kind 491): accepted in the period, January to March as run.
            Assert.Equal("4", row["symbol"]);
            Assert.Equal(1200.00m, row["inwzw"]);
            // umokres is February plus March, 2 × 24.00; nettokon is 1200 less that.
            Assert.Equal(48.00m, row["umokres"]);
            Assert.Equal(1152.00m, row["nettokon"]);
        }

        [Fact]
        public void CardReportPrintsTheCardAsItStands()
        {
            var uid = Card(1200, 24);
            Run(2025, 3);
            var row = Assert.Single(Report("stw_Kartoteka", uid).Rows.Cast<DataRow>());
            Assert.Equal("Ploter", row["nazwa"]);
            // 48.00 depreciated over February and March; netto is what is left of the 1200.
            Assert.Equal(48.00m, row["aktum"]);
            Assert.Equal(1152.00m, row["netto"]);
        }

        [Fact]
        public void StocktakingSettlementShowsWhatWasNotCounted()
        {
            Card(1200, 24);
            // A second card, ST/2 worth 800, which the sheet does not count.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwKartoteka (UID, JK, Rodzaj, NrKolejny, Numer, Nazwa, DataPrzychodu, WartInwUm) VALUES ('{Guid.NewGuid()}', {JK}, '491', 2, 'ST/2', 'Drukarka', '2025-01-20', 800)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwInwWykaz (NrInw, JK, DataInw) VALUES (1, {JK}, '2025-06-30')");
            var id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(ID) FROM stwInwWykaz WHERE JK={JK}"));
            // The sheet counts one piece of ST/1 only.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwInwSpis (ID_stwInwWykaz, Lp, Ilosc, Rodzaj, Numer, NrKolejny) VALUES ({id}, 1, 1, '491', 'ST/1', 1)");
            var rows = Report("stw_RInw", Guid.Empty, id).Rows.Cast<DataRow>().ToList();
            // Rows come as ST/1, then ST/2: no shortfall for the counted card, and one piece short
            // for the other, valued at its 800.
            Assert.Equal(new[] { 0m, 1m }, rows.Select(r => Convert.ToDecimal(r["niedobor"])));
            Assert.Equal(800.00m, rows[1]["wartoscniedoboru"]);
        }

        [Fact]
        public void AMonthAlreadyRunIsNotRunAgain()
        {
            var uid = Card(1200, 24);
            // February is already stored with 5, while the parameters still name January as the
            // last run.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwNaliczenia (UID, UID_stwKartoteka, Rok, Miesiac, Umorzenie) VALUES ('{Guid.NewGuid()}', '{uid}', 2025, 2, 5)");
            Run(2025, 3);
            // February keeps its 5, and only March is added at 24.00.
            Assert.Equal(new[] { 5m, 24.00m }, Umorzenie(uid));
        }

        [Fact]
        public void AssetCardWindowShowsTheCardItsDocumentsAndItsRuns()
        {
            var uid = Guid.NewGuid();
            // A card written directly, with one document and two runs of 116.67.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwKartoteka (UID, JK, Rodzaj, NrKolejny, Numer, Nazwa, NFabr, DataPrzychodu, WartoscZakupu, WartInwUm) VALUES ('{uid}', {JK}, '491', 7, 'ST/7', 'Laptop', 'SN1', '2025-02-03', 4200, 4200)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwDokumenty (UID, UID_stwKartoteka, DataDokumentu, NumerDokumentu, DataOperacji, TypOperacji, Zinw) VALUES ('{Guid.NewGuid()}', '{uid}', '2025-02-03', 'OT/1', '2025-02-03', 'P', 4200)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwNaliczenia (UID, UID_stwKartoteka, Rok, Miesiac, Umorzenie) VALUES ('{Guid.NewGuid()}', '{uid}', 2025, 3, 116.67), ('{Guid.NewGuid()}', '{uid}', 2025, 4, 116.67)");
            using (var f = new F_KartotekaP(uid))
            {
                f.Show();
                Assert.Equal("ST/7", Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNumer").Text);
                Assert.Equal("Laptop", Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNazwa").Text);
                // The label shows the acceptance date in day-month-year form.
                Assert.Contains("03-02-2025", Field<Label>(f, "lblRozch").Text);
                Assert.Equal(1, Field<DataGridView>(f, "dgDok").Rows.Count);
                Assert.Equal(2, Field<DataGridView>(f, "dgNal").Rows.Count);
                // Value 4200 less the two runs' depreciation.
                Assert.Equal(3966.66m, decimal.Parse(Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNetto").Text.Replace(" ", ""), System.Globalization.CultureInfo.CurrentCulture));
                f.Close();
            }
        }

        // The unit's address and tax office, which the JPK_ST_KR file takes; kodU empty: no office linked.
        static void Jednostka(string kodU)
        {
            // A voivodeship and a tax office with fixed IDs are rewritten each time, and the
            // unit's row links to both.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksWojewodztwa WHERE IDWojewodztwa=915");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksWojewodztwa (IDWojewodztwa, Nazwa) VALUES (915, 'mazowieckie')");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksUrzedyWykaz WHERE ID=9015");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fksUrzedyWykaz (ID, Nazwa, KodU) VALUES (9015, 'US Test', '{kodU}')");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM fksJednKalk WHERE JK={JK}");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fksJednKalk (JK, Nazwa, NazwaFirmy, NIP, IDKraju, Miasto, KodPocztowy, Powiat, GminaDzielnica, UrzSkarbowyID, IDWojewodztwa) VALUES ({JK}, 'T', 'Firma ST', '525-000-00-01', 'PL', 'Radom', '26-600', 'Radom', 'Radom', 9015, 915)");
            // The unit's stored JPK files are cleared, so the test finds only the one it makes.
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblDeklaracje WHERE Modul='P88-STW' AND JK={JK}");
        }

        // Saves the JPK_ST_KR file of January to the last run for P88-JPK, as the button does; gives the message boxes met.
        static List<string> JpkST()
        {
            using var f = new TorsaTec.F_STW_JPK_ST();
            // SaveIt is called with true; the boxes met on the way are returned.
            return Answering(() => { f.Show(); Call(f, "SaveIt", true); });
        }

        [Fact]
        public void JpkStFileListsEachCardWithItsValueAndDepreciationAndIsStoredForSending()
        {
            var uid = Card(1200, 24);
            // Metody is set to 2, and the card gets the acceptance document OT/1, which the file
            // lists in E_5.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE stwParametry SET Metody=2 WHERE JK={JK}");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwDokumenty (UID, UID_stwKartoteka, DataDokumentu, NumerDokumentu, DataOperacji, TypOperacji, Zinw) VALUES ('{Guid.NewGuid()}', '{uid}', '2025-01-15', 'OT/1', '2025-01-15', 'P', 1200)");
            Run(2025, 3);
            Jednostka("1471");
            Assert.Empty(JpkST());
            // Exactly one stored file for the unit under module P88-STW.
            var d = Assert.Single(CommonInfo.OpenSQLDataTable($"select Okres, Zawartosc from tblDeklaracje WHERE Modul='P88-STW' AND JK={JK}").Rows.Cast<DataRow>());
            // January to the last run (March 2025).
            Assert.Equal("2025-01-01 - 2025-03-31", d["Okres"]);
            var xml = System.Xml.Linq.XDocument.Parse((string)d["Zawartosc"]);
            // Elements are read in the namespace that TorsaTec.JPK_ST.Ns gives.
            System.Xml.Linq.XNamespace ns = TorsaTec.JPK_ST.Ns;
            Assert.Equal("1471", xml.Root.Element(ns + "Naglowek").Element(ns + "KodUrzedu").Value);
            var st = Assert.Single(xml.Root.Elements(ns + "ST_KR"));
            // Gives null for an element the card's entry lacks, so a missing one fails the
            // comparison instead of throwing.
            string E(string n) => st.Element(ns + n)?.Value;
            Assert.Equal(new[] { "ST/1", "2025-01-15", "OT/1", "Ploter", "L", "M" }, new[] { E("E_1"), E("E_4"), E("E_5"), E("E_7"), E("E_9_1"), E("E_17") });
            // Value 1200, February and March depreciated at 24.00 each: the costs of the period and to date.
            Assert.Equal(new[] { 1200m, 48m, 48m }, new[] { "E_12", "E_19", "E_20" }.Select(n => decimal.Parse(E(n), System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void JpkStFileOfAUnitWithoutItsTaxOfficeIsNotMade()
        {
            Card(1200, 24);
            CommonInfo.ExecuteNonQuerySQL($"UPDATE stwParametry SET Metody=2 WHERE JK={JK}");
            // An empty office code: the file is refused with one box and nothing is stored.
            Jednostka("");
            Assert.Equal(new[] { "Uzupełnij kod urzędu skarbowego w słowniku jednostki księgowej" }, JpkST());
            Assert.Empty(CommonInfo.OpenSQLDataTable($"select ID from tblDeklaracje WHERE Modul='P88-STW' AND JK={JK}").Rows);
        }

        [Fact]
        public void ParametersOfANewUnitStartTheRegisterAndTheFirstRun()
        {
            // Created but never shown; only the start date is set before saving.
            using (var f = new F_Parametry())
            {
                Field<DateTimePicker>(f, "dtpDataStartu").Value = new DateTime(2025, 1, 15);
                Save(f);
                // A successful save sets the window's result to OK.
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            var row = Parametry();
            Assert.Equal(new DateTime(2025, 1, 15), (DateTime)row["DataStartu"]);
            Assert.Equal(2025, Convert.ToInt32(row["RokS"]));
            Assert.Equal(1, Convert.ToInt32(row["MiesiacS"]));
            // The last run is the month before the start: F_Naliczenia then offers January 2025.
            Assert.Equal(2024, Convert.ToInt32(row["RokN"]));
            Assert.Equal(12, Convert.ToInt32(row["MiesiacN"]));
            // S_Prz gets OT although the test never sets it.
            Assert.Equal("OT", row["S_Prz"]);
        }

        [Fact]
        public void ChangedParametersKeepTheLastRunAndTheSymbols()
        {
            // Parameters already stored, with the last run in June and S_Roz set to LX.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN, S_Roz) VALUES ({JK}, '2024-01-01', 2024, 1, 2024, 6, 'LX')");
            using (var f = new F_Parametry())
            {
                // boxes is the form's array of symbol fields; index 1 shows S_Roz.
                Assert.Equal("LX", Field<TextBox[]>(f, "boxes")[1].Text);
                Field<DateTimePicker>(f, "dtpDataStartu").Value = new DateTime(2024, 3, 1);
                // Only the start date changes, to March.
                Save(f);
            }
            var row = Parametry();
            Assert.Equal(3, Convert.ToInt32(row["MiesiacS"]));
            // The last run stays June although the start has moved.
            Assert.Equal(2024, Convert.ToInt32(row["RokN"]));
            Assert.Equal(6, Convert.ToInt32(row["MiesiacN"]));
            Assert.Equal("LX", row["S_Roz"]);
        }

        [Fact]
        public void CardsMenuSavesItsReportAsPdf()
        {
            Card(1200, 24);
            CommonInfo.ModuleName = "TELDARO";
            // MainBehindLicence and PdfFromMenu are SharedFormsTests helpers: the menu handler
            // runs inside PdfFromMenu, and the text it gives must hold the card's name.
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            var boxes = new List<string>();
            var text = SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Call(main, "mnuZestawienia_KartA_Click", main, EventArgs.Empty), Path.Combine(Path.GetTempPath(), "teldaro_karty.pdf"), boxes);
            Assert.Contains("Ploter", text);
        }

        [Fact]
        public void CardsReportGoesOutByMailFromItsPrintWindow()
        {
            Card(1200, 24);
            CommonInfo.ModuleName = "TELDARO";
            // The SMTP stand-in on a free port of this machine, as the program's mail settings name it.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = Path.Combine(Path.GetTempPath(), "teldaro-mail-" + Guid.NewGuid().ToString("N"));
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            using var smtp = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs", "SmtpServer", "bin", "Debug", "SmtpServer.exe")}\" {port} \"{folder}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits for the server's first output line before anything is sent.
            smtp.StandardOutput.ReadLine();
            var szablon = CommonInfo.GetFilesPath("Szablony", CommonInfo.ModuleName, "Mailing.html");
            bool bylSzablon = File.Exists(szablon);
            // The mail template is written only when missing, and in that case only it is deleted
            // again in finally.
            if (!bylSzablon) File.WriteAllText(szablon, "<p>W załączeniu raport.</p>");
            var boxes = new List<string>();
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                // The send window's mail settings point at the local server.
                CommonInfo.SMTPSerwer = "127.0.0.1";
                CommonInfo.SMTPPort = port;
                CommonInfo.SMTPEmail = "biuro@example.com";
                Form print = null, mail = null;
                // Forms already open are excluded, so the handler acts only on the windows this
                // test opens.
                var before = new HashSet<Form>(Application.OpenForms.Cast<Form>()); // windows earlier tests left open
                using var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                    {
                        if (print == null && f.GetType().Name == "F_PrintFR")
                        {
                            print = f; // the user clicks "e-mail"
                            // Clicked through BeginInvoke, so the tick returns first and the
                            // dialogs the click opens get ticks of their own.
                            f.BeginInvoke((Action)((Button)f.GetType().GetField("btnSendEMAIL", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick);
                        }
                        else if (mail == null && f.GetType().Name == "F_SendMail")
                        {
                            mail = f; // types the recipient and sends
                            f.Controls.Find("tbMailTo", true).Single().Text = "jan@example.com";
                            // The recipient is typed and Send is queued the same way.
                            f.BeginInvoke((Action)((Button)f.Controls.Find("btnWyslijLicencje", true).Single()).PerformClick);
                        }
                        else if (f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
                        {
                            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;
                            boxes.Add(text);
                            // The question whether to send the PDF is answered Yes, and every
                            // other box OK.
                            f.DialogResult = text.StartsWith("Czy chcesz wysłać raport PDF") ? DialogResult.Yes : DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                Call(main, "mnuZestawienia_KartA_Click", main, EventArgs.Empty);
                // Pumps messages for up to 300 × 50 ms, about 15 seconds, until the server has
                // saved a file and two boxes have been answered.
                for (int i = 0; i < 300 && !(Directory.Exists(folder) && Directory.GetFiles(folder).Length > 0 && boxes.Count >= 2); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal(new[] { "Czy chcesz wysłać raport PDF na adres e-mail klienta:  - brak adresu - ", "E-Mail został wysłany" }, boxes);
                // The one file the server saved is parsed as a MIME message.
                using var message = MimeKit.MimeMessage.Load(Assert.Single(Directory.GetFiles(folder)));
                Assert.Equal("jan@example.com", message.To.Mailboxes.Single().Address);
                Assert.EndsWith(".pdf", message.Attachments.OfType<MimeKit.MimePart>().Single().FileName);
            }
            finally
            {
                // Clears the server and sender settings again, whatever happened.
                CommonInfo.SMTPSerwer = string.Empty;
                CommonInfo.SMTPEmail = string.Empty;
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name is "F_PrintFR" or "F_SendMail").ToList()) f.Close();
                main.Close();
                if (!bylSzablon) File.Delete(szablon);
                // Waits up to 5 seconds for the killed server to exit before its folder is
                // deleted.
                smtp.Kill();
                smtp.WaitForExit(5000);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        static void ClosePrints()
        {
            // Dispose rather than Close: a print window whose Close is refused still goes.
            foreach (var p in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "F_PrintFR").ToList()) p.Dispose();
        }

        [Fact]
        public void DisposalDocumentTakesTheCardOutOfTheRegisterFromItsDate()
        {
            var uid = Card(1200, 24);
            Run(2025, 3);
            // A disposal method added in its dictionary, as the menu's window adds it.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slSR WHERE SR='T15'");
            // OknoEdycji(null) opens the window for a new entry, whose fields are indexed by
            // column name.
            using (var sr = new F_SR())
            using (var okno = sr.OknoEdycji(null))
            {
                okno["SR"].Text = "T15";
                okno["Nazwa"].Text = "Sprzedaż";
                // Zapisz reports whether the entry was saved.
                Assert.True(okno.Zapisz());
            }
            // A new disposal document for the card.
            using (var f = new F_Dok_Roz(Guid.Empty, uid, true, false))
            {
                f.Show();
                // A new document is dated today.
                Assert.Equal(DateTime.Today, Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataWystawienia").Value);
                Field<ComboBox>(f, "cbSR").SelectedValue = "T15";
                // April is not run yet: the document is refused.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataRozchodu").Value = new DateTime(2025, 4, 10);
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, Answering(() => Call(f, "SaveData")));
                // Nothing was written for the refused date.
                Assert.Empty(CommonInfo.OpenSQLDataTable($"select UID from stwDokumenty WHERE UID_stwKartoteka='{uid}'").Rows);
                // March has been run, so a disposal in March is accepted.
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataRozchodu").Value = new DateTime(2025, 3, 10);
                Assert.Empty(Answering(() => Call(f, "SaveData")));
                ClosePrints();
            }
            var k = CommonInfo.OpenSQLDataTable($"select DataRozchodu, SR from stwKartoteka WHERE UID='{uid}'").Rows[0];
            Assert.Equal(new DateTime(2025, 3, 10), (DateTime)k["DataRozchodu"]);
            Assert.Equal("T15", k["SR"]);
            // R is the operation type of the disposal document.
            Assert.Equal("R", CommonInfo.ReturnSingleValueFromSQL($"select TypOperacji from stwDokumenty WHERE UID_stwKartoteka='{uid}'"));
            // Nothing more is depreciated after the month of disposal.
            Run(2025, 5);
            Assert.Equal(new[] { 24.00m, 24.00m }, Umorzenie(uid));
        }

        [Fact]
        public void ModernisationRaisesTheValueDepreciatedFromTheNextMonth()
        {
            // The document form reads back the amounts it shows, grouped as the program's Polish settings group them.
            var kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            try
            {
                var uid = Card(1200, 24);
                Run(2025, 3);
                // A new document of type M for the card, which is stored as its TypOperacji below.
                using (var f = new F_Dok_Roz1(Guid.Empty, uid, 'M', false, false))
                {
                    f.Show();
                    Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataRozchodu").Value = new DateTime(2025, 3, 5);
                    // 600 is added to the card's 1200.
                    Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInw").Text = "600";
                    Assert.Empty(Answering(() => Call(f, "SaveData")));
                    ClosePrints();
                }
                var d = CommonInfo.OpenSQLDataTable($"select TypOperacji, Zinw from stwDokumenty WHERE UID_stwKartoteka='{uid}'").Rows[0];
                Assert.Equal("M", d["TypOperacji"]);
                Assert.Equal(600m, d["Zinw"]);
                // From April 24% a year of 1800.
                Run(2025, 4);
                // 1800 × 24% / 12 = 36.00 for April, while February and March keep 24.00.
                Assert.Equal(new[] { 24.00m, 24.00m, 36.00m }, Umorzenie(uid));
                // A partial disposal may take no more than the 1800 the card now stands at.
                foreach (var (wart, boxes) in new[] { ("-2000", 1), ("-300", 0) })
                    using (var f = new F_Dok_Roz1(Guid.Empty, uid, 'C', false, false))
                    {
                        f.Show();
                        Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataRozchodu").Value = new DateTime(2025, 4, 30);
                        // The card's current value, 1200 + 600, grouped the pl-PL way.
                        Assert.Equal("1 800,00", Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInwA").Text.Trim());
                        Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInw").Text = wart;
                        // -2000 is more than the 1800 and brings one refusal box; -300 saves with
                        // none.
                        Assert.Equal(boxes, Answering(() => Call(f, "SaveData")).Count);
                        ClosePrints();
                    }
                // Only the -300 document was stored.
                Assert.Equal(-300m, CommonInfo.ReturnSingleValueFromSQL($"select Zinw from stwDokumenty WHERE UID_stwKartoteka='{uid}' AND TypOperacji='C'"));
            }
            finally
            {
                // Restored even when an assertion fails.
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        [Fact]
        public void PlaceChangeDocumentMovesTheCardToAUserOfTheDictionary()
        {
            var uid = Card(1200, 24);
            // Two places are added through the dictionary's own add window.
            foreach (var (uz, nazwa) in new[] { ("H1", "Hala 1"), ("B2", "Biuro 2") })
                using (var f = new F_UZ_Add(string.Empty))
                {
                    f.Show();
                    Field<gnCommonControls.gnTextBoxCtrl>(f, "tbSP").Text = uz;
                    Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNazwa").Text = nazwa;
                    Assert.Empty(Answering(() => Call(f, "SaveData")));
                }
            // Fills and saves one place change, then returns the form undisposed, so the caller
            // can read its error provider before the using disposes it.
            Form ZmM(DateTime data, string uz, out List<string> boxes)
            {
                var f = new F_Dok_ZmM(Guid.Empty, uid, false);
                f.Show();
                // A new document is dated today.
                Assert.Equal(DateTime.Today, Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataWystawienia").Value);
                Field<ComboBox>(f, "cbUZ").SelectedValue = uz;
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataUz").Value = data;
                boxes = Answering(() => Call(f, "SaveData"));
                ClosePrints();
                return f;
            }
            // The first change on the acceptance day, the second from February.
            using (ZmM(new DateTime(2025, 1, 15), "H1", out var b)) Assert.Empty(b);
            using (ZmM(new DateTime(2025, 2, 1), "B2", out var b)) Assert.Empty(b);
            // A second change on the same day is refused.
            using (var f3 = ZmM(new DateTime(2025, 2, 1), "H1", out var b))
                Assert.Equal("Tak data zmiany miejsca użytkowania już jest ???", Field<ErrorProvider>(f3, "errorProv").GetError(Field<gnCommonControls.gnDateTimePicker>(f3, "dtpDataUz")));
            var rows = CommonInfo.OpenSQLDataTable($"select Uz from stwUzytkownicy WHERE UID_stwKartoteka='{uid}' ORDER BY DataUz").Rows.Cast<DataRow>().Select(r => (string)r[0]);
            // Only the first two changes were stored, in order of their dates.
            Assert.Equal(new[] { "H1", "B2" }, rows);
        }

        [Fact]
        public void PlaceChangeDocumentOpenedForEditKeepsItsNumber()
        {
            var uid = Card(1200, 24);
            var dok = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_slUzytkownicy (JK, Uz, Nazwa) VALUES ({JK}, 'H1', 'Hala 1')");
            // A place change stored directly with its own number.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwUzytkownicy (UID, UID_stwKartoteka, DataDokumentu, NumerDokumentu, DataUz, Uz) VALUES ('{dok}', '{uid}', '2025-02-01', 'ZM/7/2025', '2025-02-01', 'H1')");
            using (var f = new F_Dok_ZmM(dok, uid, false))
            {
                f.Show();
                Application.DoEvents();
                // Saved unchanged after the load, it may show no box.
                Assert.Empty(Answering(() => Call(f, "SaveData")));
                ClosePrints();
            }
            // The stored number is kept, not replaced by a new one.
            Assert.Equal("ZM/7/2025", CommonInfo.ReturnSingleValueFromSQL($"select NumerDokumentu from stwUzytkownicy WHERE UID='{dok}'"));
        }

        [Fact]
        public void CostCardSumsTheMonthsRunOnTheSchemesAccounts()
        {
            var uid = Card(1200, 24);
            Run(2025, 3);
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_slSK (JK, Nazwa) VALUES ({JK}, 'Maszyny')");
            var sk = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(SK) FROM stw_slSK WHERE JK={JK}"));
            CommonInfo.ExecuteNonQuerySQL($"UPDATE stwKartoteka SET SK={sk} WHERE UID='{uid}'");
            // Two lines without cost place: costs to 401, depreciation to 071.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_slSKk (SK, Lp, Konto, Strona, Alg, Tresc, tOE) VALUES ({sk}, 1, '401', 'Wn', 'A', 'Amortyzacja', 0), ({sk}, 2, '071', 'Ma', 'U', 'Umorzenie', 0)");
            using var f = new F_KartKosztow();
            Assert.Empty(Answering(() => { f.Show(); Application.DoEvents(); }));
            // Grid rows keyed by account; the list holds exactly the scheme's two accounts.
            var rows = Field<DataGridView>(f, "dgMain").Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).ToDictionary(r => (string)r["Konto"]);
            Assert.Equal(new[] { "071", "401" }, rows.Keys.OrderBy(x => x));
            Assert.Equal(24.00m, rows["401"]["A2"]);
            // AA totals February and March on 401: 2 × 24.00.
            Assert.Equal(48.00m, rows["401"]["AA"]);
            f.Close();
        }

        [Fact]
        public void SchemeCopyTakesAllItsLinesUnderTheNewName()
        {
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_slSK (JK, Nazwa) VALUES ({JK}, 'Maszyny')");
            var sk = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(SK) FROM stw_slSK WHERE JK={JK}"));
            // One line with NULL share and group, and one limited to group 8 at 50%.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_slSKk (SK, Lp, Konto, Strona, Alg, Wsk, TylkoG, tOE) VALUES ({sk}, 1, '401', 'Wn', 'A', NULL, NULL, 1), ({sk}, 2, '072', 'Ma', 'U', 50, '8', 0)");
            using var f = new F_Schemat_kopia(sk);
            f.Show();
            // The window's only TextBox holds the new scheme's name.
            var nazwa = (TextBox)f.Controls.Cast<Control>().Single(c => c is TextBox);
            // The offered name is "Kopia - " followed by the source scheme's name.
            Assert.Equal("Kopia - Maszyny", nazwa.Text);
            // A name of blanks alone is refused.
            nazwa.Text = " ";
            Assert.Equal(new[] { "Podaj nazwę schematu" }, Answering(() => Call(f, "Copy")));
            nazwa.Text = "Maszyny 2";
            Assert.Empty(Answering(() => Call(f, "Copy")));
            // CurrSK holds the new scheme's key after the copy.
            Assert.Equal("Maszyny 2", CommonInfo.ReturnSingleValueFromSQL($"select Nazwa from stw_slSK WHERE SK={f.CurrSK} AND JK={JK}"));
            var lines = CommonInfo.OpenSQLDataTable($"select Lp, Konto, Strona, Alg, Wsk, TylkoG, tOE from stw_slSKk WHERE SK={f.CurrSK} ORDER BY Lp").Rows.Cast<DataRow>()
                .Select(r => string.Join(" ", r.ItemArray.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))).ToArray();
            Assert.Equal(new[] { "1 401 Wn A   True", "2 072 Ma U 50.00 8 False" }, lines);
        }
        [Fact]
        public void DocumentListDeletesTheLastDocumentAndTakesItsEffectBack()
        {
            var uid = Card(1200, 24);
            Run(2025, 3);
            var prz = Guid.NewGuid();
            var roz = Guid.NewGuid();
            // An acceptance written directly, and a disposal through st_DokRoz, which fills the
            // card's DataRozchodu.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwDokumenty (UID, UID_stwKartoteka, DataDokumentu, NumerDokumentu, DataOperacji, TypOperacji, Zinw) VALUES ('{prz}', '{uid}', '2025-01-15', 'OT/1', '2025-01-15', 'P', 1200)");
            CommonInfo.ExecuteNonQuerySQL($"EXEC st_DokRoz 0, '{roz}', '{uid}', '2025-03-10', 'LT/1', NULL, '2025-03-10', 'R', NULL, NULL, NULL, NULL, NULL, NULL, NULL, '2025-03-10', 'admin'");
            // The cast gives null unless a date came back, so this checks that the disposal date
            // is set.
            Assert.NotNull(CommonInfo.ReturnSingleValueFromSQL($"select DataRozchodu from stwKartoteka WHERE UID='{uid}'") as DateTime?);
            using var f = new F_WDokPR(Guid.Empty);
            f.Show();
            Application.DoEvents();
            // Reloads the list on the document and makes its row current through its first visible
            // cell, since a hidden cell cannot be current; then deletes, answering the boxes as
            // given.
            List<string> Usun(Guid dok, DialogResult answer = DialogResult.No)
            {
                f.LoadData(dok);
                var dg = Field<DataGridView>(f, "dgMain");
                dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().Single(r => (Guid)((DataRowView)r.DataBoundItem)["UID"] == dok).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                return Answering(() => Call(f, "DeleteIt"), answer);
            }
            // The acceptance stays (the card goes only with it); the disposal goes and the card is back in the register.
            Assert.Equal(new[] { "Nie można usunąć dokumentu przychodu !!!" }, Usun(prz));
            // The disposal asks first, and Yes deletes it.
            Assert.Equal(new[] { "Czy na pewno chcesz usunąć tą pozycję?" }, Usun(roz, DialogResult.Yes));
            f.Close();
            Assert.Equal(new[] { "P" }, CommonInfo.OpenSQLDataTable($"select TypOperacji from stwDokumenty WHERE UID_stwKartoteka='{uid}'").Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // With the disposal gone, the card's DataRozchodu is NULL again.
            Assert.Null(CommonInfo.ReturnSingleValueFromSQL($"select DataRozchodu from stwKartoteka WHERE UID='{uid}'"));
        }
        [Fact]
        public void DocumentListReprintsTheChosenDocumentOnTheReportOfItsKind()
        {
            var uid = Card(1200, 24);
            Run(2025, 3);
            var roz = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"EXEC st_DokRoz 0, '{roz}', '{uid}', '2025-03-10', 'LT/1', NULL, '2025-03-10', 'R', NULL, NULL, NULL, NULL, NULL, NULL, NULL, '2025-03-10', 'admin'");
            using var f = new F_WDokPR(Guid.Empty);
            f.Show();
            Application.DoEvents();
            f.LoadData(roz);
            var dg = Field<DataGridView>(f, "dgMain");
            dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().Single(r => (Guid)((DataRowView)r.DataBoundItem)["UID"] == roz).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            var before = Application.OpenForms.Cast<Form>().ToList(); // windows earlier tests left open
            // The print button opens a new F_PrintFR without blocking, found next as the one not
            // open before.
            Call(f, "btnPrint_Dokument_Click", f, EventArgs.Empty);
            var print = Application.OpenForms.Cast<Form>().Single(x => x.GetType().Name == "F_PrintFR" && !before.Contains(x));
            try
            {
                // _iNrZest holds the report chosen for the document's kind: stw_DokRoz for a
                // disposal.
                Assert.Equal("stw_DokRoz", Field<object>(print, "_iNrZest").ToString());
                Field<CheckBox>(print, "chbShowPreviewTable").Checked = false;
                // A blank template, as Report writes, so only the data is loaded.
                File.WriteAllText(Path.Combine(CommonInfo.GetFilesPath("Wydruki", CommonInfo.ModuleName), "stw_DokRoz.frx"), "<Report><Dictionary/><ReportPage Name=\"Page1\"/></Report>");
                var typ = print.GetType();
                Assert.Empty(Answering(() => Call(print, "LoadReport", Enum.Parse(typ.GetNestedType("TypWydruku", BindingFlags.NonPublic), "Preview"))));
                // One data row, carrying the disposal's number.
                Assert.Equal("LT/1", Assert.Single(Field<DataTable>(print, "qSzczegoly").Rows.Cast<DataRow>())["numerdokumentu"]);
            }
            finally
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Namespace == "FastReport").ToList()) open.Close();
                ClosePrints();
                f.Close();
            }
        }

        [Fact]
        public void ForeignNameOfACardIsListedForItsCountry()
        {
            var uid = Card(1200, 24);
            // A test country QT, removed again in finally, since the constructor does not clear
            // these tables.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKraje WHERE IDKraju='QT'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKraje (IDKraju, Nazwa) VALUES ('QT', 'Testowo')");
            try
            {
                // A new foreign name of the card for QT.
                using (var f = new F_KrajNazwa_Add(uid, Guid.Empty, "QT"))
                {
                    f.Show();
                    Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNazwa").Text = "Plotter";
                    Assert.Empty(Answering(() => Call(f, "SaveData")));
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
                using var lista = new F_KrajNazwa();
                lista.Show();
                Application.DoEvents();
                var kraj = Field<ComboBox>(lista, "cbK");
                kraj.SelectedValue = "QT";
                // The list loads the chosen country's names when its combo is left.
                Call(lista, "cbK_Leave", kraj, EventArgs.Empty);
                var row = (DataRowView)Assert.Single(Field<DataGridView>(lista, "dgMain").Rows.Cast<DataGridViewRow>()).DataBoundItem;
                // Nazwa is the card's own name, and NazwaObca the one saved.
                Assert.Equal("Ploter", row["Nazwa"]);
                Assert.Equal("Plotter", row["NazwaObca"]);
                lista.Close();
            }
            finally
            {
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM stwKartotekaObceNazwy WHERE IDKraju='QT'");
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKraje WHERE IDKraju='QT'");
            }
        }
    
        [Fact]
        public void StocktakingSheetThroughItsFormListsTheCardsInStockOnItsDay()
        {
            Card(1200, 24);
            using var lista = new F_Inw_Wykaz();
            lista.Show();
            // AddEdit(true) opens the sheet window without blocking, so it is then found among the
            // open forms.
            Call(lista, "AddEdit", true);
            var f = Application.OpenForms.OfType<F_Inw_Wykaz_Add>().Single();
            try
            {
                Field<TextBox>(f, "tbKomisja").Text = "Jan Kowal";
                // Saving the header stores the sheet and refreshes the list behind it.
                Assert.Empty(Answering(() => Call(f, "SaveHdrData")));
                var id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM stwInwWykaz WHERE JK={JK} AND Komisja='Jan Kowal'"));
                Assert.Equal(1, Field<DataGridView>(lista, "dgMain").Rows.Count); // the list took the saved stocktake
                // Generate the sheet from the register (Yes), then don't print it (No).
                var answers = new Queue<DialogResult>(new[] { DialogResult.Yes, DialogResult.No });
                var boxes = new List<string>();
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible && b.DialogResult == DialogResult.None).ToList())
                        {
                            boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                            // Any box beyond the two queued answers gets No.
                            box.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.No;
                        }
                    };
                    timer.Start();
                    // Fills the sheet with the cards in stock on its day.
                    Call(f, "btnAdd_WszystkieZeStanem_Click", f, EventArgs.Empty);
                }
                // Exactly the two questions came up.
                Assert.Equal(2, boxes.Count);
                var spis = CommonInfo.OpenSQLDataTable($"SELECT Rodzaj, Numer, NrKolejny, Ilosc FROM stwInwSpis WHERE ID_stwInwWykaz={id}");
                Assert.Equal("ST/1", spis.Rows.Cast<DataRow>().Single()["Numer"]);
                Assert.Equal(1, Field<DataGridView>(f, "dgMain").Rows.Count); // the sheet shows it
            }
            finally
            {
                f.Close();
                lista.Close();
            }
        }

        [Fact]
        public void ApprovedStocktakingSheetTakesNoNewEntry()
        {
            // A sheet that already has its approval date.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwInwWykaz (NrInw, JK, DataInw, DataZatw) VALUES (1, {JK}, '2025-02-28', '2025-03-01')");
            var id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM stwInwWykaz WHERE JK={JK}"));
            // -1 asks for a new entry on that sheet.
            using var f = new F_Inw_Wykaz_AddSzcz(-1, id);
            f.Show();
            Application.DoEvents();
            // The save button is disabled for an approved sheet.
            Assert.False(Field<Button>(f, "btnSave").Enabled);
            f.Close();
        }

        // A classification file as F_Klasyfikacja reads it: a group, a subgroup and a kind with its rate, in any order.
        static string KlasyfikacjaXml(string kod) => $@"<?xml version=""1.0"" encoding=""utf-8""?>
<!-- Klasyfikacja testowa -->
<P88XMLKlasyfikacjaSTW>
  <Typ>0</Typ>
  <Klasyfikacje>
    <Klasyfikacja><Poziom>3</Poziom><Symbol>Z10</Symbol><Nazwa>Tokarki</Nazwa><Stawka>14.00</Stawka></Klasyfikacja>
    <Klasyfikacja><Poziom>1</Poziom><Symbol>Z</Symbol><Nazwa>Maszyny</Nazwa><Stawka /></Klasyfikacja>
    <Klasyfikacja><Poziom>2</Poziom><Symbol>Z1</Symbol><Nazwa>Obrabiarki</Nazwa><Stawka /></Klasyfikacja>
  </Klasyfikacje>
  <KodFormularza Wersja=""2-0"" KodSystemowy=""{kod}"" />
</P88XMLKlasyfikacjaSTW>";

        // Clicks the classification window's button as the user does: a file dialog gets the file's name, the chooser of the
        // files to download takes its first file, each message box is answered Yes; gives the boxes' texts.
        static List<string> Klasyfikacja(F_Klasyfikacja f, string button, string plik)
        {
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Each tick looks at every visible form except the classification window itself.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != f && x.Visible).ToList())
                {
                    if (d.GetType().Name == "MessageBoxForm")
                    {
                        // A box already answered but not yet closed is skipped.
                        if (d.DialogResult != DialogResult.None) continue;
                        boxes.Add(d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) as string ?? d.Text);
                        d.DialogResult = DialogResult.Yes;
                    }
                    else if (d is TorsaTec.F_ListaPlikow)
                        ((Button)typeof(TorsaTec.F_Wybor).GetField("btnOK", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)).PerformClick();
                    else if (d.AcceptButton != null && ZalneVoTests.Wszystkie(d).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown) is ComboBox nazwa)
                    { nazwa.Text = plik; ((Button)d.AcceptButton).PerformClick(); }
                }
            };
            timer.Start();
            // The handler opens its dialogs modally, so the timer answers them while this call
            // blocks.
            Call(f, button, f, EventArgs.Empty);
            return boxes;
        }

        /// <summary>
        /// Typ 0 rows of all three levels, one string each with invariant numbers, sorted ordinally
        /// so the result does not depend on the database's order.
        /// </summary>
        static string[] KlasyfikacjaWBazie() => new[] { "SELECT Grupa, Nazwa FROM stw_slGrupa", "SELECT Podgrupa, Nazwa FROM stw_slPodgrupa", "SELECT Rodzaj, Nazwa, StawkaA FROM stw_slRodzaj" }
            .SelectMany(q => CommonInfo.OpenSQLDataTable(q + " WHERE Typ=0").Rows.Cast<DataRow>())
            .Select(r => string.Join(" ", r.ItemArray.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))).OrderBy(x => x, StringComparer.Ordinal).ToArray();

        [Fact]
        public void ClassificationImportedFromAnXmlFileReplacesTheFixedAssetOne()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slRodzaj WHERE Rodzaj IN ('Z10', 'Y10')");
            // Y10, an older kind, must be gone after the import.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slRodzaj (Rodzaj, Nazwa, StawkaA, Typ) VALUES ('Y10', 'Stara', 10, 0)");
            var plik = Path.Combine(Path.GetTempPath(), "teldaro-kst-" + Guid.NewGuid().ToString("N") + ".xml");
            // The file carries the classification's own form code.
            File.WriteAllText(plik, KlasyfikacjaXml("P88XML_KlasyfikacjaSTW"));
            using var f = new F_Klasyfikacja();
            try
            {
                f.Show();
                // One confirmation, answered Yes.
                Assert.Equal(new[] { "Definicja zawiera klasyfikację środków trwałych, czy kontynuować?" }, Klasyfikacja(f, "btnWczytXML_Click", plik));
                // The three levels from the file, and Y10 gone.
                Assert.Equal(new[] { "Z Maszyny", "Z1 Obrabiarki", "Z10 Tokarki 14.00" }, KlasyfikacjaWBazie());
                var grupa = Assert.Single(Field<TreeView>(f, "tvMain").Nodes.Cast<TreeNode>());
                // Z10 sits under Z1, which sits under the single group Z.
                Assert.Equal("Z10", grupa.Nodes[0].Nodes[0].Tag);
            }
            finally
            {
                f.Close();
                File.Delete(plik);
            }
        }

        [Fact]
        public void ClassificationFileOfAnotherFormIsRefusedAndChangesNothing()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slRodzaj WHERE Rodzaj IN ('Z10', 'Y10')");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slRodzaj (Rodzaj, Nazwa, StawkaA, Typ) VALUES ('Y10', 'Stara', 10, 0)");
            // The dictionaries as they stand before the refused import.
            var przed = KlasyfikacjaWBazie();
            var plik = Path.Combine(Path.GetTempPath(), "teldaro-kst-" + Guid.NewGuid().ToString("N") + ".xml");
            // The same file under another form's code.
            File.WriteAllText(plik, KlasyfikacjaXml("P88XML_PlanKont"));
            using var f = new F_Klasyfikacja();
            try
            {
                f.Show();
                Assert.Equal(new[] { "Błędny kod formularza konstrukcji klasyfikacji STW" }, Klasyfikacja(f, "btnWczytXML_Click", plik));
                // Nothing changed.
                Assert.Equal(przed, KlasyfikacjaWBazie());
            }
            finally
            {
                f.Close();
                File.Delete(plik);
            }
        }

        [Fact]
        public void ClassificationExportedToXmlCarriesEachLevelAndRate()
        {
            // Only this test's Z rows remain at Typ 0.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slRodzaj WHERE Typ=0");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slPodgrupa WHERE Typ=0");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slGrupa WHERE Typ=0");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slGrupa (Grupa, Nazwa, Typ) VALUES ('Z', 'Maszyny', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slPodgrupa (Podgrupa, Nazwa, Typ) VALUES ('Z1', 'Obrabiarki', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slRodzaj (Rodzaj, Nazwa, StawkaA, Typ) VALUES ('Z10', 'Tokarki', 14, 0)");
            var plik = Path.Combine(Path.GetTempPath(), "teldaro-kst-" + Guid.NewGuid().ToString("N") + ".xml");
            using var f = new F_Klasyfikacja();
            try
            {
                f.Show();
                Application.DoEvents();
                // The file dialog gets the temp path, and one box confirms the save.
                Assert.Equal(new[] { "Plik został zapisany" }, Klasyfikacja(f, "btnXML_Click", plik));
                var xml = System.Xml.Linq.XDocument.Load(plik).Root;
                Assert.Equal("P88XML_KlasyfikacjaSTW", (string)xml.Element("KodFormularza").Attribute("KodSystemowy"));
                // Levels in order; the group and subgroup carry no rate, and the kind carries
                // 14.00.
                Assert.Equal(new[] { "1 Z ", "2 Z1 ", "3 Z10 14.00" }, xml.Element("Klasyfikacje").Elements("Klasyfikacja")
                    .Select(k => $"{k.Element("Poziom").Value} {k.Element("Symbol").Value} {k.Element("Stawka")?.Value}"));
            }
            finally
            {
                f.Close();
                File.Delete(plik);
            }
        }

        [Fact]
        public void ClassificationDownloadedFromTheDictionaryServerIsImported()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slRodzaj WHERE Rodzaj IN ('Z10', 'Y10')");
            CommonInfo.ModuleName = "TELDARO";
            // The dictionary server stand-in on a free port of this machine, serving a folder with one classification file.
            var folder = Path.Combine(Path.GetTempPath(), "teldaro-slowniki-" + Guid.NewGuid().ToString("N"));
            // The server serves the module's Slowniki/KlasyfikacjaSTW folder, holding the one
            // file.
            Directory.CreateDirectory(Path.Combine(folder, "TELDARO", "Slowniki", "KlasyfikacjaSTW"));
            File.WriteAllText(Path.Combine(folder, "TELDARO", "Slowniki", "KlasyfikacjaSTW", "KST.xml"), KlasyfikacjaXml("P88XML_KlasyfikacjaSTW"));
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            var url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
            using var serwer = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs", "SlownikiServer", "bin", "Debug", "SlownikiServer.exe")}\" {url} \"{folder}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits for the server's first output line.
            serwer.StandardOutput.ReadLine();
            // The program's setting P88XMLSlownikiUri, as the test host's configuration doesn't carry it.
            var adres = TorsaTec.P88XMLSlowniki.AdresSerwera;
            // Pointed at the local server here and restored in finally.
            TorsaTec.P88XMLSlowniki.AdresSerwera = url;
            using var f = new F_Klasyfikacja();
            try
            {
                f.Show();
                // No file dialog this time: the files chooser takes the one file, and the
                // confirmation is answered Yes.
                Assert.Equal(new[] { "Definicja zawiera klasyfikację środków trwałych, czy kontynuować?" }, Klasyfikacja(f, "btnPobierzZInt_Click", null));
                Assert.Equal(new[] { "Z Maszyny", "Z1 Obrabiarki", "Z10 Tokarki 14.00" }, KlasyfikacjaWBazie());
            }
            finally
            {
                TorsaTec.P88XMLSlowniki.AdresSerwera = adres;
                f.Close();
                serwer.Kill();
                serwer.WaitForExit(5000);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void LedgerTransferListShowsALineAddedByHand()
        {
            // The last run and the last transfer are both March.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN, RokDoFK, MiesiacDoFK) VALUES ({JK}, '2025-01-01', 2025, 1, 2025, 3, 2025, 3)");
            // One line stored directly: 24 debited on 401.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwOstTransFK (UID, JK, Lp, Konto, Strona, Kwota) VALUES ('{Guid.NewGuid()}', {JK}, 1, '401', 'Wn', 24)");
            using (var f = new F_TrFK_Add(Guid.Empty))
            {
                f.Show();
                // Lp 2 follows the stored line.
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbLP").Text = "2";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbKonto").Text = "071";
                Field<gnCommonControls.gnComboBoxCtrl>(f, "tbStrona").Text = "Ma";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbKwota").Text = "24";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbTresc").Text = "Umorzenie";
                Assert.Empty(Answering(() => Call(f, "SaveData")));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            using var lista = new F_TrFK();
            lista.Show();
            Application.DoEvents();
            Assert.Equal(new[] { "401 Wn 24.00", "071 Ma 24.00" }, Field<DataGridView>(lista, "dgMain").Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem)
                .Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}"));
            // The totals line under the list sums each side (its cells are named dgc...1).
            var razem = Field<DataGridView>(lista, "dgRazem").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("RAZEM 24.00 24.00", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1:0.00} {2:0.00}",
                razem.Cells["dgcKonto1"].Value, razem.Cells["dgcKwotaWn1"].Value, razem.Cells["dgcKwotaM1"].Value));
            lista.Close();
        }

        [Fact]
        public void ValueCorrectionFromTheMenuChangesTheCardTypedByItsKindAndNumberFromTheNextMonth()
        {
            var kultura = Thread.CurrentThread.CurrentCulture;
            // pl-PL as in the modernisation test, restored in finally.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            var uid = Card(1200, 24);
            Run(2025, 3);
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                Call(main, "mnuDokumenty_kor_Click", main, EventArgs.Empty);
                // The menu opens the document as an MDI child of the main window.
                var f = main.MdiChildren.OfType<F_Dok_Roz1>().Single();
                // The card is found by the kind and number typed, not passed in.
                Field<gnCommonControls.gnComboBoxCtrlEx>(f, "cbRodzaj").SelectedValue = "491";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNrKolejny").Text = "1";
                Field<gnCommonControls.gnDateTimePicker>(f, "dtpDataRozchodu").Value = new DateTime(2025, 3, 5);
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInw").Text = "300";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbUmorzenie").Text = "30";
                Assert.Empty(Answering(() => Call(f, "SaveData")));
                ClosePrints();
            }
            finally
            {
                main.Close();
                Thread.CurrentThread.CurrentCulture = kultura;
            }
            var d = CommonInfo.OpenSQLDataTable($"select TypOperacji, NumerDokumentu, Zinw, Zum from stwDokumenty WHERE UID_stwKartoteka='{uid}'").Rows[0];
            // K is the correction's operation type, and its number starts with KW/.
            Assert.Equal("K", d["TypOperacji"]);
            Assert.StartsWith("KW/", (string)d["NumerDokumentu"]);
            Assert.Equal((300m, 30m), ((decimal)d["Zinw"], (decimal)d["Zum"]));
            // From April 24% a year of 1500.
            Run(2025, 4);
            // 1500 × 24% / 12 = 30.00 for April.
            Assert.Equal(new[] { 24.00m, 24.00m, 30.00m }, Umorzenie(uid));
        }

        [Fact]
        public void RecalculationRunsTheCardAgainFromTheMonthTypedWithItsRatesNow()
        {
            var uid = Card(1200, 24);
            Run(2025, 4);
            // The rate is raised in the database only; nothing is recomputed yet.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE stwStawki SET StawkaA=36 WHERE UID_stwKartoteka='{uid}'");
            // F_Przelicz is internal to the program: made as the card window makes it, through its constructor.
            using (var f = (Form)Activator.CreateInstance(typeof(F_Parametry).Assembly.GetType("TELDARO.F_Przelicz"), uid))
            {
                f.Show();
                // Recalculates from March.
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbMiesiacN").Text = "3";
                Call(f, "tbMiesiacN_Leave", f, EventArgs.Empty);
                Assert.Empty(Answering(() => Call(f, "btnOK_Click", f, EventArgs.Empty)));
            }
            // February keeps 24.00; March and April are run again at 1200 × 36% / 12 = 36.00.
            Assert.Equal(new[] { 24.00m, 36.00m, 36.00m }, Umorzenie(uid));
        }

        [Fact]
        public void SchemeEditorSavesANewSchemeByItsNameThenTakesItsLines()
        {
            // -1 opens the editor for a new scheme.
            using var f = new F_SchematySzcz(-1);
            f.Show();
            // Without a name the header is refused.
            Assert.Equal(new[] { "Nie wszytskie pola zostały prawidłowo wypełnione" }, Answering(() => Call(f, "SaveHdrData")));
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNrDokum").Text = "Maszyny";
            Assert.Empty(Answering(() => Call(f, "SaveHdrData")));
            var sk = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select SK from stw_slSK WHERE JK={JK} AND Nazwa='Maszyny'"));
            // The line typed in the window the Add button opens.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var a in Application.OpenForms.OfType<F_SchematySzcz_Add>().Where(a => a.Visible).ToList())
                {
                    // Stopped first, so the line window is filled only once.
                    timer.Stop();
                    Field<TextBox>(a, "tbKonto").Text = "401";
                    Field<ComboBox>(a, "cbStrona").SelectedItem = "Wn";
                    Field<ComboBox>(a, "cbAlg").SelectedValue = "A";
                    // SaveData is queued to the line window's message loop, so the tick returns
                    // first.
                    a.BeginInvoke((Action)(() => Call(a, "SaveData")));
                }
            };
            timer.Start();
            // btnAdd_Click opens the line window modally, and the timer fills and saves it.
            Assert.Empty(Answering(() => Call(f, "btnAdd_Click", f, EventArgs.Empty)));
            // The line is numbered 1 in the new scheme.
            Assert.Equal(new[] { $"{sk} 1 401 Wn A" }, CommonInfo.OpenSQLDataTable($"select SK, Lp, Konto, Strona, Alg from stw_slSKk WHERE SK={sk}").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            Assert.Equal(new[] { "401" }, Field<DataGridView>(f, "dgMain").Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["Konto"]));
            f.Close();
        }

        [Fact]
        public void CardsMonthAmountsAreCorrectedByHandInItsWindow()
        {
            var uid = Card(1200, 24);
            Run(2025, 3);
            // The card's March run.
            var marzec = (Guid)CommonInfo.ReturnSingleValueFromSQL($"select UID from stwNaliczenia WHERE UID_stwKartoteka='{uid}' AND Rok=2025 AND Miesiac=3");
            using (var f = new F_KartotekaP_Nal(marzec))
            {
                f.Show();
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbUmorzenie").Text = "30";
                Assert.Empty(Answering(() => Call(f, "SaveData")));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(new[] { 24.00m, 30.00m }, Umorzenie(uid));
            // The correction records the logged-in user.
            Assert.Equal(CommonInfo.LoginName, CommonInfo.ReturnSingleValueFromSQL($"select Uzytkownik from stwNaliczenia WHERE UID='{marzec}'"));
        }

        [Fact]
        public void AcquisitionMethodIsSavedOnlyWithItsJpkSymbol()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slSP WHERE SP='T15'");
            using var f = new F_SP_Add(string.Empty);
            f.Show();
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbSP").Text = "T15";
            Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNazwa").Text = "Zakup";
            var jpk = Field<gnCommonControls.gnComboBoxCtrlEx>(f, "cbSymbJPK");
            // No JPK symbol chosen: refused.
            jpk.SelectedIndex = -1;
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, Answering(() => Call(f, "SaveData")));
            jpk.SelectedValue = "S";
            Assert.Empty(Answering(() => Call(f, "SaveData")));
            // Name and symbol stored together.
            Assert.Equal("Zakup S", string.Join(" ", CommonInfo.OpenSQLDataTable("select Nazwa, SymbJPK from stw_slSP WHERE SP='T15'").Rows[0].ItemArray));
        }

        [Fact]
        public void SourceOfFinancingAddedFromTheMenuNeedsItsNameAndIsListed()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slZF WHERE ZF='T20'");
            var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            try
            {
                Call(main, "mnuSlowniki_ZF_Click", main, EventArgs.Empty);
                var lista = main.MdiChildren.OfType<F_ZF>().Single();
                // The add dialog: saved first without its name (refused), then with it; closed if it is still open after that.
                int krok = 0;
                using var dialog = new System.Windows.Forms.Timer { Interval = 150 };
                dialog.Tick += (s, e) =>
                {
                    var f = Application.OpenForms.OfType<F_ZF_Add>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    if (krok == 2) { f.Close(); return; }
                    // Stopped while SaveData runs, as its box pumps ticks, then started again.
                    // First pass: krok 0, no name, refused; second pass: krok 1, name typed,
                    // saved, leaving krok at 2.
                    dialog.Stop();
                    Field<gnCommonControls.gnTextBoxCtrl>(f, "tbSP").Text = "T20";
                    if (krok++ == 1) Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNazwa").Text = "Dotacja";
                    Call(f, "SaveData");
                    dialog.Start();
                };
                dialog.Start();
                var dodaj = lista.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Dodaj");
                // The one refusal box from the first save.
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, Answering(() => dodaj.PerformClick()));
                // The list is positioned on the new row.
                Assert.Equal("T20", ((DataRowView)Field<BindingSource>(lista, "bs").Current)["ZF"]);
            }
            finally
            {
                main.Close();
            }
            // Stored with its name and the user who added it.
            Assert.Equal("Dotacja admin", string.Join(" ", CommonInfo.OpenSQLDataTable("select Nazwa, Uzytkownik from stw_slZF WHERE ZF='T20'").Rows[0].ItemArray));
        }

        [Fact]
        public void SchemeIsAssignedToTheCardsSelectedInItsWindow()
        {
            var uid = Card(1200, 24);
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_slSK (JK, Nazwa) VALUES ({JK}, 'Maszyny')");
            var sk = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(SK) FROM stw_slSK WHERE JK={JK}"));
            using var f = new F_Schematy_Prz1(sk);
            Assert.Empty(Answering(() => { f.Show(); Application.DoEvents(); }));
            var grid = Field<DataGridView>(f, "dgMain");
            Assert.Equal("Ploter", ((DataRowView)grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem)["Nazwa"]);
            // With no row selected the window refuses.
            grid.ClearSelection();
            Assert.Equal(new[] { "Nie zaznaczono żadnego wiersza do aktualizacji" }, Answering(() => Call(f, "btnOK_Click", f, EventArgs.Empty)));
            grid.Rows[0].Selected = true;
            Assert.Empty(Answering(() => Call(f, "btnOK_Click", f, EventArgs.Empty)));
            // The selected card now carries the scheme.
            Assert.Equal(sk, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select SK from stwKartoteka WHERE UID='{uid}'")));
        }

        [Fact]
        public void CardListAndJpkStOpenOnTheParametersSavedThroughTheirWindow()
        {
            using (var f = new F_Parametry())
            {
                Field<DateTimePicker>(f, "dtpDataStartu").Value = new DateTime(2025, 1, 1);
                Save(f);
            }
            // No method chosen: the first two methods are shown, and all of them together.
            using (var f = new F_Kartoteka())
            {
                Assert.Empty(Answering(() => { f.Show(); Application.DoEvents(); }));
                // The combo items are byte keys paired with the names shown.
                Assert.Equal(new[] { "bilansowo", "kosztowo", "wszystkie" }, Field<ComboBox>(f, "cbPokaz").Items.Cast<KeyValuePair<byte, string>>().Select(x => x.Value));
                f.Close();
            }
            Jednostka("1471");
            // With no cards or runs, the JPK file has nothing to export.
            Assert.Equal(new[] { "Brak danych do wyeksportowania w podanym okresie" }, JpkST());
        }

        [Fact]
        public void StartGoesOnOnlyWithTheParametersOfTheUnitSaved()
        {
            // The start's check (F_Main.SprParamJK) opens the parameters of a unit that has none.
            bool Start(bool save)
            {
                using var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.OfType<F_Parametry>().Where(x => x.Visible).ToList())
                        if (save) Save(f); else f.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                // SprParamJK is private and static; it returns whether the start may go on.
                return (bool)typeof(F_Main).GetMethod("SprParamJK", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            // Cancelled: the start stops and nothing is stored.
            Assert.False(Start(false));
            Assert.Empty(CommonInfo.OpenSQLDataTable($"select JK from stwParametry WHERE JK={JK}").Rows);
            // Saved: the start goes on.
            Assert.True(Start(true));
            // With parameters stored, the start goes on even when a parameters window would be
            // cancelled.
            Assert.True(Start(false));
            var typ = typeof(F_Main).Assembly.GetType("FRPrintingForm.F_PrintFR");
            using var print = (Form)Activator.CreateInstance(typ, Enum.Parse(typ.GetNestedType("zest"), "stw_UmG"));
            // A report window now opens without any box.
            Assert.Empty(Answering(() => { print.Show(); Application.DoEvents(); }));
        }

        [Fact]
        public void AssetListMenuSavesItsReportAsPdf()
        {
            Card(1200, 24);
            Run(2025, 3);
            CommonInfo.ModuleName = "TELDARO";
            // The document prints that the other tests' saves opened (their Close is refused while a field fails its check).
            foreach (var p in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "F_PrintFR").ToList()) p.Dispose();
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            var boxes = new List<string>();
            var text = SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Call(main, "mnuZestawienia_wykaz_Click", main, EventArgs.Empty), Path.Combine(Path.GetTempPath(), "teldaro_wykaz.pdf"), boxes);
            // No box came up on the way.
            Assert.Empty(boxes);
            Assert.Contains("Zestawienie", text);
            Assert.Contains("Ploter", text);
        }
}
}
