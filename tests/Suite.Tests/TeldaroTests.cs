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
