extern alias EltePrg;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using F_KlasPozDokum_Add = EltePrg::ElteTec.F_KlasPozDokum_Add;

namespace Suite.Tests
{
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
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "eltetec";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=eltetec;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        [Fact]
        public void KlasPozDokum_EditedClassIsSaved()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKlasPozDokum");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKlasPozDokum (Symbol, Nazwa, Typ) VALUES ('0007', 'Rabat', 'R')");
            using var f = new F_KlasPozDokum_Add("0007");
            f.Show();
            Application.DoEvents();
            Field<TextBox>(f, "tbNazwa").Text = "Rabat posprzedażowy";
            Field<TextBox>(f, "tbPrzyczyna").Text = "Obniżka ceny";
            // the save shows a message box when a field is refused: fail here instead
            Assert.True(f.ValidateChildren(ValidationConstraints.Enabled));
            Call(f, "SaveData");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("0007", f.CurrSymbol);
            Assert.Equal("Rabat posprzedażowy", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM tslKlasPozDokum WHERE Symbol='0007'"));
            Assert.Equal("admin", CommonInfo.ReturnSingleValueFromSQL("SELECT Uzytkownik FROM tslKlasPozDokum WHERE Symbol='0007'"));
        }

        [Fact]
        public void KlasPozDokum_ARepeatedNameIsRefused()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslKlasPozDokum");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslKlasPozDokum (Symbol, Nazwa, Typ) VALUES ('0001', 'Rabat', 'R')");
            using var f = new F_KlasPozDokum_Add(string.Empty);
            f.Show();
            Application.DoEvents();
            Field<TextBox>(f, "tbNazwa").Text = "Rabat";
            var e = new CancelEventArgs();
            Call(f, "tbNazwa_Validating", f, e);
            Assert.True(e.Cancel);
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslKlasPozDokum")));
        }
    }
}
