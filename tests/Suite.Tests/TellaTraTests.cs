extern alias TellaTra;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;

namespace Suite.Tests
{
    [CollectionDefinition("TellaTra", DisableParallelization = true)]
    public class TellaTraCollection : ICollectionFixture<TellaTraTests.Baza>
    {
    }

    /// <summary>014 TellaTra (payroll and HR): the dictionary lists, the user-defined reports and the report window, on the database stand-in.</summary>
    [Collection("TellaTra")]
    public class TellaTraTests
    {
        /// <summary>A database of its own (tellatra), made from db/*.sql, as the admin login in unit 1 of module TELLATRA.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "tellatra";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=tellatra;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "TELLATRA";
                CommonInfo.CurrentIDContext = (short)1;
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        static T Field<T>(object o, string name) => (T)o.GetType().BaseType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(o)
            ?? (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static object Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }

        [Fact]
        public void UnitDictionary_ListsOnlyTheUnitsEntriesAndDeletesOne()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsJednostki");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsJednostki (JK, Symbol, Nazwa) VALUES (1, 'A', 'Kadry'), (1, 'B', 'Płace'), (2, 'C', 'Inny oddział')");

            using var f = new TellaTra::TellaTra.F_Jedn(1);
            f.Show();
            Application.DoEvents();
            f.LoadData("B");
            Assert.Equal("B", f.CurSymbol);
            Assert.Equal(2, Field<DataGridView>(f, "dgMain").Rows.Count);

            // Delete goes through the adapter's DeleteCommand, as DeleteIt does after the question.
            Field<BindingSource>(f, "bs").RemoveCurrent();
            Call(f, "SaveData");
            Assert.Equal(1, Field<DataGridView>(f, "dgMain").Rows.Count);
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM kdsJednostki WHERE Symbol='B'")));
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM kdsJednostki WHERE JK=2")));
        }

        [Fact]
        public void UserReport_IsSavedWithAHashedPasswordAndRunsWithItsParameter()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktKwerendy");
            using var add = new TellaTra::LordaTo.F_ZestDef_Lista_Add(-1);
            Field<TextBox>(add, "tbNazwa").Text = "Jednostki";
            Field<TextBox>(add, "tbPwd").Text = "tajne";
            Field<TextBox>(add, "tbKwerenda").Text = "SELECT Symbol FROM kdsJednostki WHERE JK = @CurrentIDContext ORDER BY Symbol";
            Assert.True((bool)Call(add, "SaveData"));
            Assert.True(add.CurrID > 0);

            var row = CommonInfo.OpenSQLDataTable($"SELECT Nazwa, Pwd, Kwerenda FROM fktKwerendy WHERE Lp={add.CurrID}").Rows[0];
            Assert.Equal("Jednostki", row["Nazwa"]);
            Assert.Equal(40, ((string)row["Pwd"]).Length);
            Assert.NotEqual("tajne", row["Pwd"]);

            // Edited again with an empty password box: the stored hash stays.
            using var edit = new TellaTra::LordaTo.F_ZestDef_Lista_Add(add.CurrID);
            Call(edit, "OpenData");
            Field<TextBox>(edit, "tbOpcja").Text = "K";
            Assert.True((bool)Call(edit, "SaveData"));
            Assert.Equal(row["Pwd"], CommonInfo.ReturnSingleValueFromSQL($"SELECT Pwd FROM fktKwerendy WHERE Lp={add.CurrID}"));

            // The list of the module and unit shows it.
            using var list = new TellaTra::LordaTo.F_ZestDef_Lista();
            list.Show();
            Application.DoEvents();
            list.LoadData(add.CurrID);
            var bs = (BindingSource)typeof(TellaTra::LordaTo.F_ZestDef_Lista).GetField("bs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
            Assert.Equal(add.CurrID, (long)((DataRowView)bs.Current)["Lp"]);
        }

        [Fact]
        public void DeclarationReport_TakesTheChosenPeopleOrOnePerson()
        {
            var lista = new DataTable();
            lista.Columns.Add("UID", typeof(Guid));
            lista.Columns.Add("Osoba", typeof(string));
            lista.Columns.Add("EMAIL", typeof(string));
            Guid a = Guid.NewGuid(), b = Guid.NewGuid();
            lista.Rows.Add(a, "Nowak Jan", "jan@example.com");
            lista.Rows.Add(b, "Kowalska Ewa", "ewa@example.com");

            using var f = new TellaTra::FRPrintingForm.F_PrintFR(TellaTra::FRPrintingForm.F_PrintFR.zest.Deklaracja) { ListaPozycji = lista, ReportFileName = "Dekl_PIT_11_v29" };
            var data = typeof(TellaTra::FRPrintingForm.F_PrintFR).GetMethod("ReportData", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(2, ((DataTable)data.Invoke(f, new object[] { Guid.Empty })).Rows.Count);
            var one = (DataTable)data.Invoke(f, new object[] { b });
            Assert.Single(one.Rows);
            Assert.Equal("Kowalska Ewa", one.Rows[0]["Osoba"]);
            Assert.Equal("Dekl_PIT_11_v29", typeof(TellaTra::FRPrintingForm.F_PrintFR).GetProperty("TemplateName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
        }

    }
}
