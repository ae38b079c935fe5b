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
        const short JK = 9015;

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Save(F_Parametry f) => typeof(F_Parametry).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);

        static DataRow Parametry() => CommonInfo.OpenSQLDataTable($"select * from stwParametry WHERE JK={JK}").Rows[0];

        public TeldaroTests()
        {
            CommonInfo.CurrentIDContext = JK;
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwParametry WHERE JK={JK}");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwDokumenty WHERE UID_stwKartoteka IN (SELECT UID FROM stwKartoteka WHERE JK={JK})");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwNaliczenia WHERE UID_stwKartoteka IN (SELECT UID FROM stwKartoteka WHERE JK={JK})");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwStawki WHERE UID_stwKartoteka IN (SELECT UID FROM stwKartoteka WHERE JK={JK})");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stwKartoteka WHERE JK={JK}");
        }

        static void Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        // A card accepted on 15-01-2025 for 1200 with the given rate from that day, and the register run to January 2025.
        static Guid Card(decimal wart, decimal stawka, string sposob = "L", decimal wsk = 1)
        {
            var uid = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN) VALUES ({JK}, '2025-01-01', 2025, 1, 2025, 1)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwKartoteka (UID, JK, Rodzaj, NrKolejny, Numer, Nazwa, DataPrzychodu, WartInwUm) VALUES ('{uid}', {JK}, '491', 1, 'ST/1', 'Ploter', '2025-01-15', {wart.ToString(System.Globalization.CultureInfo.InvariantCulture)})");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwStawki (UID, UID_stwKartoteka, DataA, KodA, StawkaA, SposobA, WskZwStawki) VALUES ('{Guid.NewGuid()}', '{uid}', '2025-01-15', '1', {stawka.ToString(System.Globalization.CultureInfo.InvariantCulture)}, '{sposob}', {wsk.ToString(System.Globalization.CultureInfo.InvariantCulture)})");
            return uid;
        }

        // Runs the depreciation window up to the month and year given, as the user does: type them, leave the fields, Nalicz.
        static void Run(int rok, int miesiac)
        {
            // F_Naliczenia is internal to the program: made as the menu makes it, through its constructor.
            using (var f = (Form)Activator.CreateInstance(typeof(F_Parametry).Assembly.GetType("TELDARO.F_Naliczenia"), true))
            {
                f.Show();
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbMiesiacN").Text = miesiac.ToString();
                Call(f, "tbMiesiacN_Leave", f, EventArgs.Empty);
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbRokN").Text = rok.ToString();
                Call(f, "tbRokN_Leave", f, EventArgs.Empty);
                Call(f, "Nalicz");
                f.Close();
            }
        }

        static decimal[] Umorzenie(Guid uid) => CommonInfo.OpenSQLDataTable($"select Umorzenie from stwNaliczenia WHERE UID_stwKartoteka='{uid}' ORDER BY Rok, Miesiac")
            .Rows.Cast<DataRow>().Select(r => (decimal)r[0]).ToArray();

        [Fact]
        public void DepreciationRunChargesEachMonthFromTheMonthAfterAcceptance()
        {
            var uid = Card(1200, 24);
            Run(2025, 4);
            // Straight-line: 24% a year of 1200 is 24.00 a month, February to April; the register stands at April.
            Assert.Equal(new[] { 24.00m, 24.00m, 24.00m }, Umorzenie(uid));
            Assert.Equal(4, Convert.ToInt32(Parametry()["MiesiacN"]));
        }

        [Fact]
        public void DepreciationStopsAtTheInitialValue()
        {
            var uid = Card(100, 50);
            Run(2027, 3);
            // 4.17 a month (50% of 100 / 12) from February 2025; January 2027 takes the 4.09 left, then nothing.
            var um = Umorzenie(uid);
            Assert.Equal(100m, um.Sum());
            Assert.Equal(new[] { 4.09m, 0m, 0m }, um.Skip(23).ToArray());
            Assert.Equal(new DateTime(2027, 1, 31), (DateTime)CommonInfo.OpenSQLDataTable($"select DataUm from stwKartoteka WHERE UID='{uid}'").Rows[0][0]);
        }

        [Fact]
        public void DecliningBalanceTakesTheRateTimesItsCoefficientOfTheNetValueOfTheYear()
        {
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
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM stw_slRodzaj WHERE Rodzaj='T15'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO stw_slRodzaj (Rodzaj, Nazwa, StawkaA, Typ) VALUES ('T15', 'Obrabiarki', 24, 0)");
            foreach (var t in new[] { "SP", "ZF", "RW" })
            {
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM stw_sl{t} WHERE {t}='T15'");
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stw_sl{t} ({t}, Nazwa) VALUES ('T15', 'Test {t}')");
            }
        }

        [Fact]
        public void AcceptanceDocumentMakesTheCardThatTheRunDepreciates()
        {
            Slowniki();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN, S_Prz) VALUES ({JK}, '2025-01-01', 2025, 1, 2025, 1, 'OT')");
            using (var f = new F_Dok_P(Guid.Empty, Guid.Empty, false))
            {
                f.Show();
                Field<ComboBox>(f, "cbRodzaj").SelectedValue = "T15";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNrKolejny").Text = "1";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNumer").Text = "T15 - 1";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNazwa").Text = "Tokarka";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNrDok").Text = "OT/1/2025";
                foreach (var c in new[] { "cbSP", "cbZF", "cbRW" }) Field<ComboBox>(f, c).SelectedValue = "T15";
                Field<DateTimePicker>(f, "dtpDataPrzychodu").Value = new DateTime(2025, 1, 15);
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInw").Text = "2400";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInwUm").Text = "2400";
                // The cost method's value, which the form asks for while the unit's Metody can't be read (tinyint comes back as Int16).
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInw1").Text = "2400";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbWartInwUm1").Text = "2400";
                Field<gnCommonControls.gnTextBoxCtrl>(f, "tbStawka").Text = "24";
                Call(f, "SaveData");
                foreach (var p in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Assembly == typeof(F_Dok_P).Assembly && x.GetType().Name == "F_PrintFR").ToList()) p.Close();
            }
            var k = CommonInfo.OpenSQLDataTable($"select UID, Nazwa, DataPrzychodu, WartInwUm from stwKartoteka WHERE JK={JK}");
            Assert.Equal(1, k.Rows.Count);
            Assert.Equal("Tokarka", k.Rows[0]["Nazwa"]);
            Assert.Equal(new DateTime(2025, 1, 15), (DateTime)k.Rows[0]["DataPrzychodu"]);
            var uid = (Guid)k.Rows[0]["UID"];
            Assert.Equal("P", CommonInfo.OpenSQLDataTable($"select TypOperacji from stwDokumenty WHERE UID_stwKartoteka='{uid}'").Rows[0][0]);
            Run(2025, 2);
            // 24% a year of 2400 from the rates the document set: 48.00 in February.
            Assert.Equal(new[] { 48.00m }, Umorzenie(uid));
        }

        [Fact]
        public void AMonthAlreadyRunIsNotRunAgain()
        {
            var uid = Card(1200, 24);
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwNaliczenia (UID, UID_stwKartoteka, Rok, Miesiac, Umorzenie) VALUES ('{Guid.NewGuid()}', '{uid}', 2025, 2, 5)");
            Run(2025, 3);
            Assert.Equal(new[] { 5m, 24.00m }, Umorzenie(uid));
        }

        [Fact]
        public void AssetCardWindowShowsTheCardItsDocumentsAndItsRuns()
        {
            var uid = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwKartoteka (UID, JK, Rodzaj, NrKolejny, Numer, Nazwa, NFabr, DataPrzychodu, WartoscZakupu, WartInwUm) VALUES ('{uid}', {JK}, '491', 7, 'ST/7', 'Laptop', 'SN1', '2025-02-03', 4200, 4200)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwDokumenty (UID, UID_stwKartoteka, DataDokumentu, NumerDokumentu, DataOperacji, TypOperacji, Zinw) VALUES ('{Guid.NewGuid()}', '{uid}', '2025-02-03', 'OT/1', '2025-02-03', 'P', 4200)");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwNaliczenia (UID, UID_stwKartoteka, Rok, Miesiac, Umorzenie) VALUES ('{Guid.NewGuid()}', '{uid}', 2025, 3, 116.67), ('{Guid.NewGuid()}', '{uid}', 2025, 4, 116.67)");
            using (var f = new F_KartotekaP(uid))
            {
                f.Show();
                Assert.Equal("ST/7", Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNumer").Text);
                Assert.Equal("Laptop", Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNazwa").Text);
                Assert.Contains("03-02-2025", Field<Label>(f, "lblRozch").Text);
                Assert.Equal(1, Field<DataGridView>(f, "dgDok").Rows.Count);
                Assert.Equal(2, Field<DataGridView>(f, "dgNal").Rows.Count);
                // Value 4200 less the two runs' depreciation.
                Assert.Equal(3966.66m, decimal.Parse(Field<gnCommonControls.gnTextBoxCtrl>(f, "tbNetto").Text.Replace(" ", ""), System.Globalization.CultureInfo.CurrentCulture));
                f.Close();
            }
        }

        [Fact]
        public void ParametersOfANewUnitStartTheRegisterAndTheFirstRun()
        {
            using (var f = new F_Parametry())
            {
                Field<DateTimePicker>(f, "dtpDataStartu").Value = new DateTime(2025, 1, 15);
                Save(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            var row = Parametry();
            Assert.Equal(new DateTime(2025, 1, 15), (DateTime)row["DataStartu"]);
            Assert.Equal(2025, Convert.ToInt32(row["RokS"]));
            Assert.Equal(1, Convert.ToInt32(row["MiesiacS"]));
            // The last run is the month before the start: F_Naliczenia then offers January 2025.
            Assert.Equal(2024, Convert.ToInt32(row["RokN"]));
            Assert.Equal(12, Convert.ToInt32(row["MiesiacN"]));
            Assert.Equal("OT", row["S_Prz"]);
        }

        [Fact]
        public void ChangedParametersKeepTheLastRunAndTheSymbols()
        {
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO stwParametry (JK, DataStartu, RokS, MiesiacS, RokN, MiesiacN, S_Roz) VALUES ({JK}, '2024-01-01', 2024, 1, 2024, 6, 'LX')");
            using (var f = new F_Parametry())
            {
                Assert.Equal("LX", Field<TextBox[]>(f, "boxes")[1].Text);
                Field<DateTimePicker>(f, "dtpDataStartu").Value = new DateTime(2024, 3, 1);
                Save(f);
            }
            var row = Parametry();
            Assert.Equal(3, Convert.ToInt32(row["MiesiacS"]));
            Assert.Equal(2024, Convert.ToInt32(row["RokN"]));
            Assert.Equal(6, Convert.ToInt32(row["MiesiacN"]));
            Assert.Equal("LX", row["S_Roz"]);
        }
    }
}
