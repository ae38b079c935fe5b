/*
 * Checks that windows which add a row to a list that already holds rows keep every new row once it
 * is typed in and saved. The Baza fixture rebuilds the hadd_addnew database with the setup script,
 * then sets the static CommonInfo connection and login state to it. Its collection turns off
 * parallel runs, because every test changes that shared static state. Each test clears its tables,
 * opens a window, clicks its add button, fills the current row of its BindingSource, saves inside
 * Answering and reads the rows back by SQL. Answering answers any message box with Yes and returns
 * the box texts, so an empty result means the save raised no box.
 */
extern alias Braronix;
extern alias TellaTra;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using lanroVio;
using Xunit;
using Braronix::BRARONIX;
using static Suite.Tests.ElteTecListaTests;

namespace Suite.Tests
{
    /// <summary>
    /// xUnit creates one Baza for all tests of this collection and disposes it after the last one;
    /// DisableParallelization keeps them from running alongside other collections.
    /// </summary>
    [CollectionDefinition("AddNewWindows", DisableParallelization = true)]
    public class AddNewWindowsCollection : ICollectionFixture<AddNewWindowsTests.Baza>
    {
    }

    /// <summary>Windows that add a row to a list already holding rows, then fill the new row.</summary>
    [Collection("AddNewWindows")]
    public class AddNewWindowsTests
    {
        /// <summary>A database of its own (hadd_addnew), made from db/*.sql, as the admin login in unit 1.</summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Climbs from the test binaries' folder to the folder holding Suite.sln, so the
                // script path and working directory hold wherever the build output is placed.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // The database name is passed in SUITE_DB, and WaitForExit blocks until the script
                // has ended, so the connection below opens only after the reset is over.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "hadd_addnew";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // This names the same database the script was given; the login fields below put
                // the tests in unit 1 as admin.
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=hadd_addnew;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = "202601";
            }

            /// <summary>
            /// The null-conditional call lets Dispose run even when no connection was ever set.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        static void Exec(string sql) => CommonInfo.ExecuteNonQuerySQL(sql);

        /// <summary>Runs the action answering each message box with Yes; gives the boxes' texts.</summary>
        static List<string> Answering(Action action)
        {
            // The WinForms timer ticks every 100 ms on the UI thread, so it only fires while the
            // action pumps messages, as a modal box or DoEvents does.
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible boxes still at DialogResult.None are taken, so a box already
                // answered but not yet closed is not counted twice; ToList copies the list because
                // answering closes forms.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm" && b.Visible && b.DialogResult == DialogResult.None).ToList())
                {
                    // The text comes from the box's private msgbox_text field when that field
                    // exists, and from its caption otherwise.
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    // Setting DialogResult on a modal form closes it, which hands that result back
                    // to the code that showed it.
                    box.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            action();
            return boxes;
        }

        /// <summary>Dodaj twice, each new row typed in after its Dodaj, then Zapisz: both rows are written.</summary>
        [Fact]
        public void TaxTableAndBudgetTasks_TwoRowsTypedAfterTwoDodajAreBothSaved()
        {
            // Both tables are emptied first, so the reads below see only the rows this test saves.
            Exec("DELETE FROM kdsTabelaPodatkowa; DELETE FROM fksBudzet_zad");
            CommonInfo.ModuleName = "TELLATRA";
            using (var main = new Form { IsMdiContainer = true })
            {
                main.Show();
                // The tax table window is shown as an MDI child of a container form, and DoEvents
                // lets its load finish before buttons are clicked.
                var f = new TellaTra::TellaTra.F_TabPod { MdiParent = main };
                f.Show();
                Application.DoEvents();
                foreach (var (podstawa, stawka) in new[] { (0m, 12m), (120000m, 32m) })
                {
                    // Each pass adds a row, then writes into the row that the BindingSource now
                    // has as current; the second pass checks that the first new row is kept when
                    // Dodaj is clicked again.
                    Field<ToolStripButton>(f, "btnAdd").PerformClick();
                    var row = (DataRowView)Field<BindingSource>(f, "bs").Current;
                    row["Rok"] = 2026; row["PodstawaOd"] = podstawa; row["Stawka"] = stawka;
                }
                // SaveData must return true, and must show no box at all.
                Assert.Empty(Answering(() => Assert.True(f.SaveData())));
                f.Close();
            }
            // Ordered by PodstawaOd, so for the expected pairs (0, 12) and (120000, 32) the order
            // matches the order they were typed in.
            var tab = CommonInfo.OpenSQLDataTable("SELECT PodstawaOd, Stawka FROM kdsTabelaPodatkowa WHERE Rok=2026 ORDER BY PodstawaOd").AsEnumerable();
            Assert.Equal(new[] { (0m, 12m), (120000m, 32m) }, tab.Select(r => (Convert.ToDecimal(r["PodstawaOd"]), Convert.ToDecimal(r["Stawka"]))));

            // 010 Budżet > zadania, the same way.
            CommonInfo.ModuleName = "SYRORIX";
            using (var z = new SYRORIX.F_Budzet_Zad())
            {
                z.Show();
                Application.DoEvents();
                // The clicks run inside Answering, because the save button's handler may show
                // boxes that would block without an answer.
                var boxes = Answering(() =>
                {
                    foreach (var (symbol, nazwa) in new[] { ("75023", "Administracja"), ("75075", "Promocja") })
                    {
                        Field<ToolStripButton>(z, "btnAdd").PerformClick();
                        var row = (DataRowView)Field<BindingSource>(z, "bs").Current;
                        row["Symbol"] = symbol; row["Nazwa"] = nazwa;
                    }
                    Field<ToolStripButton>(z, "btnSave").PerformClick();
                });
                Assert.Empty(boxes);
                z.Close();
            }
            var zad = CommonInfo.OpenSQLDataTable("SELECT Symbol, Nazwa FROM fksBudzet_zad ORDER BY Symbol").AsEnumerable();
            Assert.Equal(new[] { ("75023", "Administracja"), ("75075", "Promocja") }, zad.Select(r => ((string)r["Symbol"], (string)r["Nazwa"])));
        }

        /// <summary>016: a holder with two items gives a stocktaking sheet of two lines, by "Wszystkie ze stanem" and line by line.</summary>
        [Fact]
        public void Stocktaking_AHolderWithTwoItemsGivesASheetOfTwoLinesBothWays()
        {
            CommonInfo.ModuleName = "BRARONIX";
            // Lines are deleted before their sheets, and documents before their cards; only the
            // holder HADD1 is removed, and it is inserted again.
            Exec("DELETE FROM ewInwSpis; DELETE FROM ewInwWykaz; DELETE FROM ewDokumenty; DELETE FROM ewRozmieszczenie; DELETE FROM ewKartoteki; DELETE FROM ewUzytkownicy WHERE Uz='HADD1'");
            Exec("INSERT INTO ewUzytkownicy (Uz, Nazwa, Osoba) VALUES ('HADD1', 'Magazyn', 'Nowak')");
            foreach (var (symbol, kod) in new[] { ("WK001", "00000001"), ("WK002", "00000002") })
            {
                var uid = Guid.NewGuid();
                // Two cards in unit 1, each with one document of type 1 for 3 pieces to HADD1,
                // dated before the stocktaking day used below.
                Exec($"INSERT INTO ewKartoteki (UID, JK, Grupa, Symbol, KodKresk, Opis, Jm) VALUES ('{uid}', 1, 'HA', '{symbol}', '{kod}', 'Wiertarka', 'szt')");
                Exec($"INSERT INTO ewDokumenty (UID, UID_Kartoteka, DataDokumentu, NumerDokumentu, DataOperacji, TypOperacji, Ilosc, Uz_dokad) VALUES ('{Guid.NewGuid()}', '{uid}', '2025-02-01', 'P/1', '2025-02-01', 1, 3, 'HADD1')");
            }
            // Inserts a sheet of unit 1 for HADD1 on 2025-02-28 with empty group and symbol
            // filters, and returns its ID found by number.
            int Arkusz(int nr)
            {
                Exec($"INSERT INTO ewInwWykaz (JK, NrInw, DataInw, Grupa, Symbol, Uz) VALUES (1, {nr}, '2025-02-28', '', '', 'HADD1')");
                return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM ewInwWykaz WHERE NrInw={nr}"));
            }
            List<(string, int)> Linie(int id) => CommonInfo.OpenSQLDataTable($"SELECT Symbol, Ilosc FROM ewInwSpis WHERE ID_ewInwWykaz={id} ORDER BY Symbol").AsEnumerable()
                .Select(r => ((string)r["Symbol"], Convert.ToInt32(r["Ilosc"]))).ToList();

            int id1 = Arkusz(1);
            using (var f = new F_Inw_Wykaz_Add(id1))
            {
                f.Show();
                Application.DoEvents();
                // Exactly one box is expected, the question, which is answered Yes; the grid must
                // then show one line per card.
                var boxes = Answering(() => { Call(f, "btnAdd_WszystkieZeStanem_Click", f, EventArgs.Empty); Application.DoEvents(); });
                Assert.Single(boxes); // the question only
                Assert.Equal(2, Field<DataGridView>(f, "dgMain").Rows.Count);
                f.Close();
            }
            Assert.Equal(new[] { ("WK001", 3), ("WK002", 3) }, Linie(id1));

            // Line by line, in the line window that stays open for the next line.
            int id2 = Arkusz(2);
            using (var f = new F_Inw_Wykaz_Add(id2))
            {
                f.Show();
                // The line window stays open, and its SaveData is called once per line, each time
                // after the symbol and quantity boxes are filled anew.
                using var pos = new F_Inw_Wykaz_AddPos(id2, -1);
                pos.Show();
                Application.DoEvents();
                foreach (var (symbol, ilosc) in new[] { ("WK001", "3"), ("WK002", "2") })
                {
                    Field<Control>(pos, "tbSymbol").Text = symbol;
                    Field<Control>(pos, "tbIlosc").Text = ilosc;
                    Assert.Empty(Answering(() => Call(pos, "SaveData")));
                }
                pos.Close();
                f.Close();
            }
            Assert.Equal(new[] { ("WK001", 3), ("WK002", 2) }, Linie(id2));
        }
    }
}
