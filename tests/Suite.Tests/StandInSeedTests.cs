/*
 * Checks the database seed as a new user meets it. A collection fixture rebuilds the standin_seed
 * database with the setup script and points the static CommonInfo connection and login context at
 * it. The tests then open real windows and reach their private fields and methods by reflection.
 * Answering closes every message box raised meanwhile and returns the box texts. All tests share
 * the database and the static state, so the collection runs serially.
 */
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// xUnit creates one Baza for all tests in this collection and disposes it after the last one.
    /// </summary>
    [CollectionDefinition("StandInSeed", DisableParallelization = true)]
    public class StandInSeedCollection : ICollectionFixture<StandInSeedTests.Baza>
    {
    }

    /// <summary>A new user's first steps on the seed (db/seed.sql) of a fresh database: the seeded unit, year and countries
    /// through the programs' own windows.</summary>
    [Collection("StandInSeed")]
    public class StandInSeedTests
    {
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Climbs from the output folder to the folder holding Suite.sln, where the
                // script's relative path resolves; outside that tree dir becomes null and the loop
                // throws.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "standin_seed";
                // Waits for the reset to finish, so the connection below never sees a half-built
                // database.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=standin_seed;User ID=admin;Password=admin";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                // Unit 1 and period 202601 match the unit and year passed to the windows below.
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = "202601";
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>Runs the action answering every message box with OK; gives their texts.</summary>
        static List<string> Answering(Action action)
        {
            var boxes = new List<string>();
            // A WinForms timer ticks only while this thread pumps messages, inside a modal box's
            // own loop or a DoEvents call made by the action.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because setting DialogResult closes the boxes and
                // changes OpenForms during the loop.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible).ToList())
                {
                    // Takes the box's private text field where its type has one, and the caption
                    // otherwise.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            action();
            return boxes;
        }

        /// <summary>
        /// A wrong field name makes GetField return null and this throws.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        [Fact]
        public void AnAccountOfTheSeededYearIsSavedAndTheSeededCountriesAreOffered()
        {
            // 010's chart of accounts: the first account of the seeded year, through its add window.
            using (var f = new TorsaTec.F_JK_PlanKont_Add(Guid.Empty, 1, "202601"))
            {
                Answering(() => { f.Show(); Application.DoEvents(); });
                Field<MaskedTextBox>(f, "tbKonto").Text = "100";
                Field<Control>(f, "tbNazwa").Text = "Kasa";
                // SaveData is private, so it is called by reflection; its box texts become the
                // assertion message if the row is missing.
                var boxes = Answering(() => typeof(TorsaTec.F_JK_PlanKont_Add).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null));
                Assert.True(Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fktPlanKont WHERE JK=1 AND RokObr='202601' AND Konto='100'")) == 1, string.Join(" | ", boxes));
                f.Close();
            }
            // 015's foreign names window chooses a country from tslKraje as it opens.
            using var kraje = new TELDARO.F_KrajNazwa();
            Assert.Empty(Answering(() => { kraje.Show(); Application.DoEvents(); }));
            Assert.Equal("PL", Field<ComboBox>(kraje, "cbK").SelectedValue);
            kraje.Close();
        }

        [Fact]
        public void TheSeededUnitTakesItsEmailAndTaxOfficeInItsFormAndKeepsItsTextReadable()
        {
            // The first tax office through its dictionary's window, then the seeded unit's form.
            using (var urzad = new TorsaTec.F_Urzedy().OknoEdycji(null))
            {
                urzad["KodU"].Text = "1471";
                urzad["Nazwa"].Text = "Urząd Skarbowy Warszawa-Śródmieście";
                Assert.True(urzad.Zapisz());
            }
            using (var jk = new TorsaTec.F_JK_Add(1))
            {
                Assert.Equal("Firma", jk["Nazwa"].Text);
                jk["EMAIL"].Text = "biuro@firma.test";
                jk["UrzSkarbowyID"].Text = CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM fksUrzedyWykaz").ToString();
                Assert.True(jk.Zapisz());
            }
            // What 018's JPK_V7 checks (F_OB_JPK_V7.OtworzJK) and what 007's start casts to text (F_Main.GetInfo).
            var row = CommonInfo.OpenSQLDataTable("SELECT j.*, u.KodU FROM fksJednKalk j LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID").Rows[0];
            // An object-array comparison tells DBNull from an empty string, so the unit's unfilled
            // address and tax fields must come back as empty strings.
            Assert.Equal(new object[] { "biuro@firma.test", "1471", "", "", "", "", "PL" },
                new[] { row["EMAIL"], row["KodU"], row["Ulica"], row["KodPocztowy"], row["Miasto"], row["NIP"], row["IDKraju"] });
        }
    }
}
