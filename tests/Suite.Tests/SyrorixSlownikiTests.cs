/*
 * Exercises SYRORIX dictionary windows on the h54a_slowniki database: the purchase-register print
 * window opened from F_Main's menu, the cost-symbol and record-object lists, the account-closing
 * rules under a read-only login, and the bank posting rules. Baza rebuilds the database by running
 * the repository's setup script, points the settings store at a new temporary file, and sets the
 * static login and context values that every test reads. Each test first clears and seeds its own
 * tables with SQL, drives its windows through Run, Invoke and Field, and then checks the box texts
 * and the table contents.
 */
using System.Diagnostics;
using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    /// <summary>
    /// The tests in this collection share one Baza and do not run in parallel with any other
    /// collection, because they set static CommonInfo values.
    /// </summary>
    [CollectionDefinition("SyrorixSlowniki", DisableParallelization = true)]
    public class SyrorixSlownikiCollection : ICollectionFixture<SyrorixSlownikiTests.Baza>
    {
    }

    /// <summary>010 SYRORIX: the purchase register's print window closed, two cost symbols and two record objects added
    /// in one dialog on a list with a node selected, two bank posting rules in one dialog; on a database of its own (h54a_slowniki).</summary>
    [Collection("SyrorixSlowniki")]
    public class SyrorixSlownikiTests
    {
        /// <summary>
        /// Collection fixture, built once by xUnit before the first test and disposed after the
        /// last one.
        /// </summary>
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                // Walks up from the test binaries' folder until it finds the folder that holds
                // Suite.sln.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // UseShellExecute must be false for the environment variable set below to reach
                // the script.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // The script is given the same database name as the connection string's catalog.
                psi.EnvironmentVariables["SUITE_DB"] = "h54a_slowniki";
                // WaitForExit blocks until the reset has finished, before any connection is
                // opened.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // A GUID in the file name gives each run its own settings file, and Dispose
                // deletes it.
                FormSettingStore.SettingsFile = Path.Combine(Path.GetTempPath(), "h54a_" + Guid.NewGuid().ToString("N") + ".settings.xml");
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=h54a_slowniki;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                // Admin login, unit 1, period 202601 and year 2026. The closing-rules test changes
                // the login and puts it back.
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "SYRORIX";
                CommonInfo.CurrentIDContext = (short)1;
                CommonInfo.CurrentStringContext = "202601";
                CommonInfo.CurrentStringContext2 = "2026";
            }

            public void Dispose()
            {
                CommonInfo.Conn?.Close();
                // The settings file is removed once the connection has closed, and it is only ever
                // made for this run.
                File.Delete(FormSettingStore.SettingsFile);
            }
        }

        /// <summary>Zestawienia > 2.4. Rejestr zakupu from F_Main's menu, closed with no print made.</summary>
        [Fact]
        public void PurchaseRegisterPrint_ClosesWithNoPrintMade()
        {
            // Both register tables are emptied and then filled with a single group ZK and a single
            // register in it.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksWykazRej; DELETE FROM fksGrupyRej; INSERT INTO fksGrupyRej (GRej, Nazwa, Typ) VALUES ('ZK', 'Zakupy krajowe', 1); INSERT INTO fksWykazRej (NRej, Nazwa, GRej) VALUES (1, 'Zakupy', 'ZK')");
            using var main = SharedFormsTests.MainBehindLicence(typeof(F_Main));
            Field<ToolStripMenuItem>(main, "mnuZest_RejSZ").PerformClick();
            // Single fails when the menu opened no F_PrintFR or opened more than one.
            var f = main.MdiChildren.Single(x => x.GetType().Name == "F_PrintFR");
            Application.DoEvents();
            // Closed without printing, so only the window's closing code can have saved the
            // setting checked next.
            f.Close();
            // the window's choices are kept for the next time, the template of the purchase register among them
            Assert.NotNull(new FormSettingStore().GetSettingValue(f, "fk_RejSZ", null));
        }

        /// <summary>Słowniki > cost symbols and record objects: two added in one dialog on a list of two roots, the first selected as the list opens, are both saved; Zakończ closes it.</summary>
        [Fact]
        public void CostSymbolsAndRecordObjects_TwoAddedInOneDialogAreBothSaved()
        {
            // Two current roots, D3 and D4, so the list opens with a node that can be selected.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksRozksiegowanie; INSERT INTO fksRozksiegowanie (Koszt, Nazwa, Aktualny) VALUES ('D3', 'Dział 3', 1), ('D4', 'Dział 4', 1)");
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksObiektyEwidencyjne; INSERT INTO fksObiektyEwidencyjne (UID, OE, Nazwa, Aktualny) VALUES (NEWID(), 'OE2', 'Budynek', 1), (NEWID(), 'OE3', 'Lokal', 1)");
            // Each tuple holds a list window, the name of its add dialog and the two symbols to
            // type in; both lists go through the same steps.
            foreach (var (lista, dialog, symbole) in new (Form, string, string[])[] { (new F_KosztyPB(), "F_KosztyPB_Add", new[] { "D44", "D45" }), (new F_OE(), "F_OE_Add", new[] { "OE4", "OE5" }) })
                try
                {
                    // The add dialog is opened once and then takes two saves and its exit, so both
                    // symbols must be saved from a single dialog instance.
                    var boxes = Run(lista, dialog, () => { lista.Show(); Application.DoEvents(); Invoke(lista, "btnAdd_Click"); },
                        x => { Field<Control>(x, "tbKonto").Text = symbole[0]; Field<Control>(x, "tbNazwa").Text = "Pierwszy"; Invoke(x, "btnSave_Click"); return true; },
                        x => { Field<Control>(x, "tbKonto").Text = symbole[1]; Field<Control>(x, "tbNazwa").Text = "Drugi"; Invoke(x, "btnSave_Click"); return true; },
                        x => { Invoke(x, "btnExit_Click"); return true; });
                    Assert.Empty(boxes);
                }
                finally
                {
                    // Closed in finally, so a failed check leaves no list open for the next pair
                    // or the next test.
                    lista.Close();
                }
            // Both pairs are counted only after both lists have run.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM fksRozksiegowanie WHERE Koszt IN ('D44', 'D45')"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM fksObiektyEwidencyjne WHERE OE IN ('OE4', 'OE5')"));
        }

        /// <summary>Account closing rules (F_ZamKontAlg) of a login with the right read only: the edit key opens no rule to change.</summary>
        [Fact]
        public void ClosingRules_AReadOnlyLoginOpensNoRuleForEditing()
        {
            // A single rule for unit 1 gives the list a row for F4 to open.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktRozlOdchylen; INSERT INTO fktRozlOdchylen (UID, JK, Typ, Lp, KontoZ, KontoP) VALUES (NEWID(), 1, 4, 1, '201', '202')");
            var lista = new F_ZamKontAlg();
            bool otwarte = false;
            try
            {
                // The login is switched to a user with rights "d" after the list has been built;
                // the list is shown only inside Run.
                CommonInfo.LoginType = TypesOfLogin.User;
                CommonInfo.AppsRights = "d";
                // The KeyDown handler is called directly with F4. If it opens F_ZamKontAlg_Add,
                // the callback records that and exits the dialog.
                Run(lista, "F_ZamKontAlg_Add", () => { lista.Show(); Application.DoEvents(); typeof(F_ZamKontAlg).GetMethod("F_ZamKontAlg_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lista, new object[] { lista, new KeyEventArgs(Keys.F4) }); },
                    x => { otwarte = true; Invoke(x, "btnExit_Click"); return true; });
            }
            finally
            {
                // Admin and empty rights are restored even when the call throws.
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.AppsRights = string.Empty;
                lista.Close();
            }
            Assert.False(otwarte);
        }

        /// <summary>Transmisje > bank statements' posting rules (F_AlgBanki_Add): two rules in one dialog are both saved.</summary>
        [Fact]
        public void BankPostingRules_TwoRulesInOneDialogAreBothSaved()
        {
            // Emptied so that the two rules saved below are the table's only rows.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktTransmisjaWyc_alg");
            var lista = new F_AlgBanki();
            try
            {
                // Two saves on the same dialog are followed by a click on its btnExit.
                var boxes = Run(lista, "F_AlgBanki_Add", () => { lista.Show(); Application.DoEvents(); Invoke(lista, "btnAdd_Click"); },
                    x => { Field<Control>(x, "tbKonto").Text = "201"; Invoke(x, "btnSave_Click"); return true; },
                    x => { Field<Control>(x, "tbKonto").Text = "202"; Invoke(x, "btnSave_Click"); return true; },
                    x => { Field<Button>(x, "btnExit").PerformClick(); return true; });
                Assert.Empty(boxes);
            }
            finally
            {
                lista.Close();
            }
            // Rows are read in Lp order and joined as "Lp Konto". "1 201,2 202" shows both rules
            // saved and numbered in the order they were entered.
            Assert.Equal("1 201,2 202", string.Join(",", CommonInfo.OpenSQLDataTable("SELECT Lp, Konto FROM fktTransmisjaWyc_alg ORDER BY Lp").Rows.Cast<System.Data.DataRow>().Select(r => $"{r["Lp"]} {r["Konto"]}")));
        }
    }
}
