/*
 * Tests the payroll and HR module's WinForms windows against a database that a setup script
 * rebuilds, and checks the results through SQL queries and private members read by reflection. One
 * Baza fixture serves the whole collection: it rebuilds the database once and fills the static
 * CommonInfo session (connection, admin login, module, unit 1), which every test relies on. Each
 * test seeds its own rows, opens a window and reaches its private controls and methods through
 * Field and Call. Modal dialogs and message boxes are handled by a WinForms timer whose ticks run
 * inside the dialog's modal loop, recording box texts and filling or answering dialogs.
 * ThroughList packages that pattern for list windows.
 */
extern alias TellaTra;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Data.SqlClient;
using lanroVio;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// Puts every test of the class in one collection, so xUnit creates one Baza before the first
    /// test and disposes it after the last. DisableParallelization keeps this collection from
    /// running alongside others, because all these tests change the static CommonInfo session and
    /// the same tables.
    /// </summary>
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
            /// <summary>
            /// Builds the session in a fixed order. The database is reset first. The connection
            /// string is then set before OpenConnection uses it. The login, module and unit fields,
            /// which the windows read, are filled last.
            /// </summary>
            public Baza()
            {
                // Walks up from the test output folder to the first folder holding Suite.sln. The
                // setup script path is relative to that folder, so the solution file must sit in
                // some ancestor folder.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                // UseShellExecute must be false for the environment variable set next to reach the
                // script, which gets --reset as its argument.
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                // SUITE_DB names the database the script rebuilds, and it matches the Initial
                // Catalog used below.
                psi.EnvironmentVariables["SUITE_DB"] = "tellatra";
                // Waits for the script to end so the tables exist before the connection opens.
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                // The suite's login. Initial Catalog points at the database the script has just
                // rebuilt.
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=tellatra;User ID=suite;Password=suite";
                // After this call, the PIT-11 test's SqlCommand uses CommonInfo.Conn directly, and
                // Dispose closes it.
                CommonInfo.OpenConnection(false);
                // The admin login named admin. Tests check that this name is written into
                // Uzytkownik columns and handed to plug-ins. The payslip print tests swap
                // LoginType for a while and restore it in finally.
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "TELLATRA";
                // Unit 1 matches the JK 1 used by every seeded row.
                CommonInfo.CurrentIDContext = (short)1;
            }

            /// <summary>
            /// Closes the shared connection once, after the collection's last test. The
            /// null-conditional skips the close when no connection was made.
            /// </summary>
            public void Dispose() => CommonInfo.Conn?.Close();
        }

        /// <summary>
        /// Reads a non-public instance field, first as declared on the runtime type's base class,
        /// then on the runtime type itself, because GetField with NonPublic finds a private field
        /// only on its declaring class. A missing base field gives null, the cast keeps it null,
        /// and ?? moves on to the runtime type. A base field that holds null also moves on. T must
        /// be a reference type for that null cast to work.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().BaseType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(o)
            ?? (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invokes a non-public instance method by name, searching the runtime type first and then
        /// each base class in turn. With DeclaredOnly, GetMethod finds a private method only on the
        /// class that declares it. The first class that declares the name wins. Two overloads with
        /// the same name on one class make GetMethod throw AmbiguousMatchException. Exceptions from
        /// the invoked method arrive wrapped in TargetInvocationException.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            // Reached only when no class in the chain declares the name.
            throw new MissingMethodException(name);
        }

        [Fact]
        public void UnitDictionary_ListsOnlyTheUnitsEntriesAndDeletesOne()
        {
            // Empties the table for every unit, so the counts below depend only on the three rows
            // inserted next: two in unit 1 and one in unit 2.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsJednostki");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsJednostki (JK, Symbol, Nazwa) VALUES (1, 'A', 'Kadry'), (1, 'B', 'Płace'), (2, 'C', 'Inny oddział')");

            // The window is opened for unit 1, so its grid must show the two unit-1 rows and leave
            // out the unit-2 row.
            using var f = new TellaTra::TellaTra.F_Jedn(1);
            // Show followed by DoEvents lets the load handlers run and the grid bind before the
            // test reads it.
            f.Show();
            Application.DoEvents();
            // LoadData with a symbol reloads the list and positions it on that entry, and
            // CurSymbol then reports it.
            f.LoadData("B");
            Assert.Equal("B", f.CurSymbol);
            Assert.Equal(2, Field<DataGridView>(f, "dgMain").Rows.Count);

            // Delete goes through the adapter's DeleteCommand, as DeleteIt does after the question.
            Field<BindingSource>(f, "bs").RemoveCurrent();
            // SaveData is private and reached through Call. It must send the row removed from the
            // binding source to the database, after which the grid shows one row.
            Call(f, "SaveData");
            Assert.Equal(1, Field<DataGridView>(f, "dgMain").Rows.Count);
            Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM kdsJednostki WHERE Symbol='B'")));
            // Checks that the delete did not reach the other unit's row.
            Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM kdsJednostki WHERE JK=2")));
        }

        [Fact]
        public void PayrollListNumbers_FilteredByTheNumberKeepThatList()
        {
            // Only unit 1's list numbers are replaced. The two rows differ in Numer, so a filter
            // on 2 must leave exactly one row.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsNumeryListPlac WHERE JK=1");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsNumeryListPlac (JK, Numer, Nazwa) VALUES (1, 1, 'Etaty'), (1, 2, 'Zlecenia')");
            using var f = new TellaTra::TellaTra.F_NumeryList(1);
            f.Show();
            Application.DoEvents();
            // The filter dialog, on the list number (a date before: its filter threw on the number column)
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // The filter dialog is modal, so FilterIt blocks while it is open. This tick runs
            // inside the dialog's message loop and returns until a filter dialog is visible. It
            // then stops the timer so the dialog is filled only once, and sets the field, the
            // value and Accept.
            timer.Tick += (s, e) =>
            {
                var filtr = Application.OpenForms.OfType<F_FilterBuilderForm>().FirstOrDefault(d => d.Visible);
                if (filtr == null) return;
                timer.Stop();
                filtr.DefaultField = "Numer";
                Field<TextBox>(filtr, "tbValue").Text = "2";
                // Accept is the dialog's private handler. The dialog must close here for FilterIt
                // to return.
                Call(filtr, "Accept");
            };
            // Started before FilterIt, because that call does not return while the dialog is open.
            timer.Start();
            Call(f, "FilterIt");
            // Reads the Numer of every row the binding source still exposes after filtering. The
            // expected sequence is the single value 2.
            Assert.Equal(new[] { 2 }, Field<BindingSource>(f, "bs").Cast<DataRowView>().Select(r => Convert.ToInt32(r["Numer"])));
        }

        [Fact]
        public void UserReport_IsSavedWithAHashedPasswordAndRunsWithItsParameter()
        {
            // Removes every stored report, so the new one is the only row.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktKwerendy");
            // -1 opens the dialog for a new report. After a successful SaveData, CurrID holds the
            // Lp the row was given.
            using var add = new TellaTra::LordaTo.F_ZestDef_Lista_Add(-1);
            Field<TextBox>(add, "tbNazwa").Text = "Jednostki";
            Field<TextBox>(add, "tbPwd").Text = "tajne";
            Field<TextBox>(add, "tbKwerenda").Text = "SELECT Symbol FROM kdsJednostki WHERE JK = @CurrentIDContext ORDER BY Symbol";
            // SaveData returns true on success. The dialog is never shown, and its boxes are set
            // directly.
            Assert.True((bool)Call(add, "SaveData"));
            Assert.True(add.CurrID > 0);

            var row = CommonInfo.OpenSQLDataTable($"SELECT Nazwa, Pwd, Kwerenda FROM fktKwerendy WHERE Lp={add.CurrID}").Rows[0];
            Assert.Equal("Jednostki", row["Nazwa"]);
            // The stored password is a 40-character value that differs from the typed text, so the
            // plain password is not what gets kept.
            Assert.Equal(40, ((string)row["Pwd"]).Length);
            Assert.NotEqual("tajne", row["Pwd"]);

            // Edited again with an empty password box: the stored hash stays.
            using var edit = new TellaTra::LordaTo.F_ZestDef_Lista_Add(add.CurrID);
            // OpenData fills the dialog from the stored row before only the option box is changed.
            Call(edit, "OpenData");
            Field<TextBox>(edit, "tbOpcja").Text = "K";
            Assert.True((bool)Call(edit, "SaveData"));
            // row still holds the Pwd read after the first save, so equality shows that the second
            // save left the column as it was.
            Assert.Equal(row["Pwd"], CommonInfo.ReturnSingleValueFromSQL($"SELECT Pwd FROM fktKwerendy WHERE Lp={add.CurrID}"));

            // The list of the module and unit shows it.
            using var list = new TellaTra::LordaTo.F_ZestDef_Lista();
            list.Show();
            Application.DoEvents();
            // LoadData with an Lp reloads the list and makes that report the current row.
            list.LoadData(add.CurrID);
            // The field is read from F_ZestDef_Lista itself rather than through Field, which would
            // look on the base class first.
            var bs = (BindingSource)typeof(TellaTra::LordaTo.F_ZestDef_Lista).GetField("bs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
            // The unboxing cast requires the Lp column to hold a long, the type compared with
            // CurrID.
            Assert.Equal(add.CurrID, (long)((DataRowView)bs.Current)["Lp"]);
        }

        [Fact]
        public void DeclarationReport_TakesTheChosenPeopleOrOnePerson()
        {
            // The list of two people is built in memory and given to the window as ListaPozycji,
            // so no database rows are involved.
            var lista = new DataTable();
            lista.Columns.Add("UID", typeof(Guid));
            lista.Columns.Add("Osoba", typeof(string));
            lista.Columns.Add("EMAIL", typeof(string));
            Guid a = Guid.NewGuid(), b = Guid.NewGuid();
            lista.Rows.Add(a, "Nowak Jan", "jan@example.com");
            lista.Rows.Add(b, "Kowalska Ewa", "ewa@example.com");

            // The Deklaracja kind, the people and ReportFileName are set before ReportData is
            // called. The form is never shown.
            using var f = new TellaTra::FRPrintingForm.F_PrintFR(TellaTra::FRPrintingForm.F_PrintFR.zest.Deklaracja) { ListaPozycji = lista, ReportFileName = "Dekl_PIT_11_v29" };
            var data = typeof(TellaTra::FRPrintingForm.F_PrintFR).GetMethod("ReportData", BindingFlags.NonPublic | BindingFlags.Instance);
            // Guid.Empty asks for all rows of ListaPozycji, so both people come back.
            Assert.Equal(2, ((DataTable)data.Invoke(f, new object[] { Guid.Empty })).Rows.Count);
            // One person's UID narrows the table to that person's row only.
            var one = (DataTable)data.Invoke(f, new object[] { b });
            Assert.Single(one.Rows);
            Assert.Equal("Kowalska Ewa", one.Rows[0]["Osoba"]);
            // TemplateName, a private property, must return the ReportFileName given above.
            Assert.Equal("Dekl_PIT_11_v29", typeof(TellaTra::FRPrintingForm.F_PrintFR).GetProperty("TemplateName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
        }

        /// <summary>A payroll list of the current month in unit 1: Nowak (agreed to e-mailed payslips) with two components, Kowalska (not agreed).</summary>
        static Guid PayrollList()
        {
            // Tables are emptied children first (amounts, positions, lists, addresses), then
            // employees and the component dictionary, so no row is deleted while another still
            // refers to it.
            foreach (var t in new[] { "kdtListy_kwoty", "kdtListy_pozycje", "kdtListy_wykaz", "kdtAdresy", "tblPracownicy", "kdsSkladnikiPlac" })
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM " + t);
            // One GUID for the list, one per employee, and one for the first employee's position,
            // which the amounts refer to. The second position gets a fresh GUID inline and has no
            // amounts.
            Guid lista = Guid.NewGuid(), nowak = Guid.NewGuid(), kowalska = Guid.NewGuid(), poz = Guid.NewGuid();
            // The second employee has a NULL PESEL, which the PIT-11 test relies on to leave her
            // out.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblPracownicy (UID, JK, Nazwisko, Imie, PESEL) VALUES ('{nowak}', 1, 'Nowak', 'Jan', '80010112345'), ('{kowalska}', 1, 'Kowalska', 'Ewa', NULL)");
            // Wysylka 1 marks consent to mailed payslips. The second address has 0, so the
            // window's consent filter keeps only the first employee.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtAdresy (UID_tblPracownicy, Typ, E_MAIL, Wysylka) VALUES ('{nowak}', 1, 'jan@example.com', 1), ('{kowalska}', 1, 'ewa@example.com', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsSkladnikiPlac (JK, Symbol, Nazwa) VALUES (1, 'ZAS', 'Wynagrodzenie zasadnicze'), (1, 'ZUS', 'Składki ZUS')");
            // Year and month come from the clock, so the list always falls in the month in which
            // the test runs.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_wykaz (UID, JK, Numer, Nazwa, Rok, Miesiac) VALUES ('{lista}', 1, 12, 'Lista płac', {DateTime.Now.Year}, {DateTime.Now.Month})");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_pozycje (UID, UID_kdtListy_wykaz, UID_tblPracownicy) VALUES ('{poz}', '{lista}', '{nowak}'), ('{Guid.NewGuid()}', '{lista}', '{kowalska}')");
            // The net of the two amounts is 5000 + (-685.50) = 4314.50, the payslip total the
            // tests expect. The symbols match the component dictionary rows above, so their names
            // can be looked up.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_kwoty (UID_kdtListy_pozycje, SkladnikPlac, Kwota) VALUES ('{poz}', 'ZAS', 5000), ('{poz}', 'ZUS', -685.50)");
            return lista;
        }

        [Fact]
        public void Payslips_ListThePeopleOfTheListAndPrintTheChosenOnesPayslip()
        {
            var lista = PayrollList();
            using var f = new TellaTra::TellaTra.F_PL_ZalvobexWyplat();
            f.Show();
            Application.DoEvents();
            var grid = Field<DataGridView>(f, "dgMain");
            // Only those who agreed to e-mailed payslips, until the box is cleared.
            Field<CheckBox>(f, "chbWysylka").Checked = true;
            // Each grid row's bound DataRowView supplies the Osoba text: surname, then first name.
            Assert.Equal(new[] { "Nowak Jan" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)((DataRowView)r.DataBoundItem)["Osoba"]));
            Field<CheckBox>(f, "chbWysylka").Checked = false;
            // With the box cleared, both employees on the list are shown, including the one
            // without amounts.
            Assert.Equal(2, grid.Rows.Count);

            var bs = (BindingSource)grid.DataSource;
            // Find returns the index of the row whose Osoba matches. Making that row current
            // chooses whose payslip is printed.
            bs.Position = bs.Find("Osoba", "Nowak Jan");
            var login = CommonInfo.LoginType;
            // The service login is set only around PrintIt and restored in finally, so a failure
            // cannot leave the shared session changed for later tests.
            CommonInfo.LoginType = TypesOfLogin.Serwis;
            try { Call(f, "PrintIt"); }
            finally { CommonInfo.LoginType = login; }
            // PrintIt leaves the print window open without blocking, so it is found among the open
            // forms. Single fails if none or several are open.
            using var print = Application.OpenForms.OfType<TellaTra::FRPrintingForm.F_PrintFR>().Single();
            // CurrTextID carries the payroll list's UID as text, and MailToAddress carries the
            // chosen person's stored e-mail.
            Assert.Equal(lista.ToString(), print.CurrTextID);
            Assert.Equal("jan@example.com", print.MailToAddress);
            // ReportData is invoked with the window's own CurrGUID, which gives the rows the
            // payslip is built from.
            var data = (DataTable)typeof(TellaTra::FRPrintingForm.F_PrintFR).GetMethod("ReportData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(print, new object[] { print.CurrGUID });
            var pasek = Assert.Single(data.Rows.Cast<DataRow>());
            // Razem is the sum of the person's amounts: 5000 + (-685.50) = 4314.50.
            Assert.Equal(4314.50m, Convert.ToDecimal(pasek["Razem"]));
            // Skladniki holds one "name: amount" line per component, joined with \n. Amounts have
            // two decimals and a dot, and the ZAS line comes before the ZUS line.
            Assert.Equal("Wynagrodzenie zasadnicze: 5000.00\nSkładki ZUS: -685.50", pasek["Skladniki"]);
            // Closed here because it was not opened modally and would otherwise stay among the
            // open forms for later tests.
            print.Close();
        }

        [Fact]
        public void UserReport_CubeButtonOpensTheCubeOverTheReportsData()
        {
            PayrollList();
            // Only the report created below is stored.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktKwerendy");
            using var add = new TellaTra::LordaTo.F_ZestDef_Lista_Add(-1);
            Field<TextBox>(add, "tbNazwa").Text = "Składniki płac";
            // Joins amounts to positions to employees, so only the employee who has amounts
            // appears: two rows, ordered by component symbol.
            Field<TextBox>(add, "tbKwerenda").Text = "SELECT p.Nazwisko AS Osoba, k.SkladnikPlac AS Skladnik, k.Kwota FROM kdtListy_kwoty k JOIN kdtListy_pozycje z ON z.UID = k.UID_kdtListy_pozycje JOIN tblPracownicy p ON p.UID = z.UID_tblPracownicy ORDER BY k.SkladnikPlac";
            Assert.True((bool)Call(add, "SaveData"));
            using var list = new TellaTra::LordaTo.F_ZestDef_Lista();
            list.Show();
            // LoadData makes the new report current, and the cube button works on the current
            // report.
            list.LoadData(add.CurrID);
            // Both stay null until a cube window has been read. The caption check in the tick
            // stops a second read.
            string caption = null, rows = null;
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Once caption is set, the Where clause lets no cube window through. ToList copies
                // the form list first, because closing a form changes OpenForms during the loop.
                foreach (var cube in Application.OpenForms.OfType<TellaTra::LordaTo.F_ZestDef_Cube>().Where(f => f.Visible && caption == null).ToList())
                {
                    // The single CubeGrid is searched for among all nested controls, since it need
                    // not be a direct child of the form.
                    var grid = Flatten(cube).OfType<FastReport.Olap.Controls.CubeGrid>().Single();
                    caption = grid.Cube.Caption;
                    // The grid is refreshed, all data cells are selected and copied as plain text.
                    // As the expected string shows, the text has tabs between cells and a line
                    // break after each row.
                    grid.Refresh();
                    grid.DataZone.SelectAll();
                    rows = grid.DataZone.GetPlainText();
                    // Closing the cube window ends its modal loop, which lets PerformClick return.
                    cube.Close();
                }
                // Any other window (a message box) is kept and closed.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !(x is TellaTra::LordaTo.F_ZestDef_Cube)).ToList())
                { boxes.Add(d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) as string ?? d.Text); d.Close(); }
            };
            timer.Start();
            // PerformClick blocks while the cube window is open. The timer is stopped in finally
            // even if the click throws.
            try { Field<ToolStripButton>(list, "btnCubeAnalyze").PerformClick(); }
            finally { timer.Stop(); }
            // No message box may appear, such as one reporting a failed query.
            Assert.Empty(boxes);
            Assert.Equal("Składniki płac", caption);
            // Each expected row is surname, component symbol and amount, the amount with a
            // thousands separator and two decimals, so 5000 becomes 5,000.00. The second employee
            // has no amounts and is absent.
            Assert.Equal("Nowak\tZAS\t5,000.00" + Environment.NewLine + "Nowak\tZUS\t-685.50" + Environment.NewLine, rows);
        }

        /// <summary>
        /// Lists every control under parent, depth first, each control before its own children. The
        /// parent itself is not included.
        /// </summary>
        static IEnumerable<Control> Flatten(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Flatten(c)));

        [Fact]
        public void Payslip_PrintedFromThePayslipsWindowIsSavedAsPdfWithItsComponents()
        {
            PayrollList();
            using var f = new TellaTra::TellaTra.F_PL_ZalvobexWyplat();
            f.Show();
            Application.DoEvents();
            // The grid's DataSource is the binding source used to pick the person to print.
            var bs = (BindingSource)Field<DataGridView>(f, "dgMain").DataSource;
            bs.Position = bs.Find("Osoba", "Nowak Jan");
            var boxes = new List<string>();
            var login = CommonInfo.LoginType;
            CommonInfo.LoginType = TypesOfLogin.Serwis; // the payslips' function licence is passed by the service login only
            string text;
            // PdfFromMenu gets the module's assembly, the action that starts printing, a target
            // path and the list for message box texts, and returns text that is searched below.
            // The login is restored in finally whatever happens.
            try { text = SharedFormsTests.PdfFromMenu(typeof(TellaTra::TellaTra.F_Main).Assembly, () => Call(f, "PrintIt"), Path.Combine(Path.GetTempPath(), "tellatra_pasek.pdf"), boxes); }
            finally { CommonInfo.LoginType = login; }
            Assert.Empty(boxes);
            Assert.Contains("Pasek wyp", text);
            // The net sum 5000 - 685.50. Contains also matches it when written as 4314.50.
            Assert.Contains("4314.5", text);
        }

        [Fact]
        public void Payslips_MassMailStaysBehindItsFunctionLicence()
        {
            // Unlike the payslip print tests, the login stays admin here, so the function licence
            // check is not passed.
            PayrollList();
            using var f = new TellaTra::TellaTra.F_PL_ZalvobexWyplat();
            f.Show();
            Application.DoEvents();
            string asked = null;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // The licence activator is modal. Its title is kept and Cancel is set, which closes it
            // and lets PrintIt return.
            timer.Tick += (s, e) =>
            {
                foreach (var d in Application.OpenForms.OfType<F_LicFunctionActivator>().ToList())
                {
                    asked = d.Text;
                    d.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            Call(f, "PrintIt");
            timer.Stop();
            Assert.Equal("Aktywacja funkcji ZalvobexMassMail", asked);
            // Cancelling the activation must keep the print window from opening.
            Assert.Empty(Application.OpenForms.OfType<TellaTra::FRPrintingForm.F_PrintFR>());
        }

        [Fact]
        public void Parameters_MailingTabSavesTheSmtpSettingsForTheModuleAndTheSession()
        {
            // As Program > Parametry opens it: the mailing tab chosen (it loads on its first selection), the server typed in, Save.
            using var f = new TellaTra::TellaTra.F_Parametry();
            // Shown so that the tab control's selection events run.
            f.Show();
            var tabs = Wszystkie(f).OfType<TabControl>().Single();
            // Selecting the tab triggers the mailing tab's load, and the flag read next shows that
            // it ran.
            tabs.SelectedTab = Field<TabPage>(f, "tabMailing");
            // Assert.Equal with true and an object compares against the boxed bool.
            Assert.Equal(true, f.GetType().GetField("tabMailingLoaded", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
            Field<TextBox>(f, "tbEMail").Text = "kadry@example.test";
            Field<TextBox>(f, "tbSMTPSerwer").Text = "localhost";
            Field<TextBox>(f, "tbSMTPPort").Text = "2525";
            ((Button)Wszystkie(f).Single(c => c.Name == "btnSave")).PerformClick();

            // Each value is read back from the stored system variables of module TELLATRA, section
            // Mailing, under the key names written here.
            Assert.Equal("localhost", FormSettingStore.GetSysVarsText("TELLATRA", "Mailing", "SMPTServer", CommonInfo.ConnectionString));
            Assert.Equal("2525", FormSettingStore.GetSysVarsText("TELLATRA", "Mailing", "SMTPPort", CommonInfo.ConnectionString));
            Assert.Equal("kadry@example.test", FormSettingStore.GetSysVarsText("TELLATRA", "Mailing", "Email", CommonInfo.ConnectionString));
            // The session's CommonInfo values change too, and the port is parsed from its text
            // into a number.
            Assert.Equal("localhost", CommonInfo.SMTPSerwer);
            Assert.Equal(2525, CommonInfo.SMTPPort);
        }

        /// <summary>
        /// The same depth-first listing of nested controls as Flatten.
        /// </summary>
        static IEnumerable<Control> Wszystkie(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Wszystkie(x)));

        [Fact]
        public void Banks_AddedFromAnEmptyDictionaryEditedAndDeletedThroughTheList()
        {
            // Emptying the table makes 1 the proposed symbol of the first bank.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsBanki");
            // As Administracja > Słowniki > Banki opens it: in the main window, for the unit of the session.
            using var main = new Form { IsMdiContainer = true };
            main.Show();
            // The list is an MDI child. f is not in a using statement and is closed in finally
            // together with main.
            var f = new TellaTra::TellaTra.F_Banki(1) { MdiParent = main };
            f.Show();
            Application.DoEvents();
            var boxes = new List<string>();
            string shown = null;
            // fill holds the filling for the next add or edit dialog. It is set before each button
            // click and cleared after use, so each dialog is filled once.
            Action<Form> fill = null;
            // Starts the 60-second limit. Past it, the tick closes every window except the list
            // and the main form, so a stuck dialog fails the test instead of hanging it.
            var watch = Stopwatch.StartNew();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                {
                    // A form with a msgbox_text field is treated as a message box. Its text is
                    // kept, and setting DialogResult closes it: Yes for the confirmation question,
                    // OK for any other box.
                    if (d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) is string text)
                    { boxes.Add(text); d.DialogResult = text.StartsWith("Czy na pewno") ? DialogResult.Yes : DialogResult.OK; }
                    else if (d is TellaTra::TellaTra.F_Banki_Add && fill != null)
                    {
                        // The dialog as the user sees it: the proposed symbol read off its box, the name typed, then Save.
                        shown = Field<TextBox>(d, "tbSymbol").Text;
                        fill(d);
                        fill = null;
                        // Save is posted with BeginInvoke, so it runs after this tick returns, in
                        // the dialog's own modal loop, where later ticks can handle a box it
                        // raises.
                        d.BeginInvoke((Action)(() => Field<Button>(d, "btnSave").PerformClick()));
                    }
                }
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != f && x != main).ToList()) d.Close();
            };
            timer.Start();
            try
            {
                // Set before the click, because PerformClick does not return until the add dialog
                // closes.
                fill = d => { Field<Control>(d, "tbNazwa").Text = "Bank Spółdzielczy"; Field<Control>(d, "tbKonto").Text = "PL61109010140000071219812874"; };
                Field<ToolStripButton>(f, "btnAdd").PerformClick();
                // The dialog proposed 1 in its symbol box, and after saving the list's current
                // entry has that symbol.
                Assert.Equal("1", shown);
                Assert.Equal("1", f.CurSymbol);
                Assert.Equal("PL61109010140000071219812874", CommonInfo.ReturnSingleValueFromSQL("SELECT Konto FROM kdsBanki WHERE JK=1 AND Symbol='1'"));

                fill = d => Field<Control>(d, "tbNazwa").Text = "Bank Polski";
                // Edit opens the dialog for the current entry, still symbol 1, and only the name
                // is changed.
                Field<ToolStripButton>(f, "btnEdit").PerformClick();
                Assert.Equal("1", shown);
                Assert.Equal("Bank Polski", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM kdsBanki WHERE JK=1 AND Symbol='1'"));

                // Delete raises a confirmation that the tick answers Yes. Afterwards both the
                // table and the grid are empty.
                Field<ToolStripButton>(f, "btnDelete").PerformClick();
                Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM kdsBanki")));
                Assert.Equal(0, Field<DataGridView>(f, "dgMain").Rows.Count);
            }
            finally
            {
                // The timer is stopped before the forms close, so no later tick acts on them.
                timer.Stop();
                f.Close();
                main.Close();
            }
            // Only the delete confirmation appeared; adding and editing raised no box.
            Assert.Equal(new[] { "Czy na pewno chcesz usunąć tą pozycję?" }, boxes);
        }

        [Fact]
        public void ContractEndWays_NewEntryIsSavedWithTheKindChosenInItsList()
        {
            // Only a leftover row with the test's symbol is removed, and other entries stay.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsSposobyRozwiazaniaUmowy WHERE Symbol='WYG'");
            // The add dialog as the list opens it for a new entry: symbol and name typed, the kind chosen, Save.
            using var f = new TellaTra::TellaTra.F_SposobyRozwUmowy_Add(string.Empty);
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every other visible form is recorded and closed, so any box makes the check on
                // boxes fail instead of blocking SaveData.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != f && x.Visible).ToList())
                { boxes.Add(d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) as string ?? d.Text); d.Close(); }
            };
            // Started before Show, so a box raised while the form loads is handled as well.
            timer.Start();
            try
            {
                f.Show();
                Application.DoEvents();
                // A new entry starts with the first kind selected.
                Assert.Equal(0, Field<ComboBox>(f, "cbTyp").SelectedIndex);
                Field<Control>(f, "tbSymbol").Text = "WYG";
                Field<Control>(f, "tbNazwa").Text = "Wygaśnięcie umowy";
                // Index 2 is chosen. The stored Typ equals that index, as the query below checks.
                Field<ComboBox>(f, "cbTyp").SelectedIndex = 2;
                Call(f, "SaveData");
            }
            finally
            {
                timer.Stop();
                f.Close();
            }
            Assert.Empty(boxes);
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT Typ FROM kdsSposobyRozwiazaniaUmowy WHERE Symbol='WYG'")));
        }

        [Fact]
        public void PpkPlugIn_RegisteredInAdministracjaIsListedUnderInneAndOpensWithTheUnitAndLogin()
        {
            // A PPK export plug-in: what Administracja > Rejestracja wtyczek (002's F_PlugIns) reads of a plug-in of the
            // module, and the type the menu looks for, writing what it was given beside itself.
            string folder = Path.Combine(CommonInfo.GetFilesRoot(), "Wtyczki", "RENRONEX-ZALROLIO");
            // The plug-in folder is recreated empty, so the DLL compiled here is the only file it
            // offers.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            // The window's file list offers the module's RENRONEX*.dll.
            string dll = Path.Combine(folder, "RENRONEX_PPK.dll");
            // Compiles an assembly at run time with two classes. PlugInInfo answers the module
            // name, description and registration name. F_EksportPPK is the form the menu opens:
            // its constructor writes the unit and login it receives into a .txt beside the path
            // passed to it, and it closes itself with OK once shown.
            var wynik = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new System.CodeDom.Compiler.CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll" }, dll),
                @"namespace RENRONEXZALROLIO_Plugins { public class PlugInInfo {
                    public string AppName() { return ""RENRONEX-ZALROLIO""; }
                    public string PlugInDescr() { return ""Eksport do PPK""; }
                    public string PlugInReg() { return ""PlugIn_EksportPPK""; } } }
                namespace TellaTra_PlugIns { public class F_EksportPPK : System.Windows.Forms.Form {
                    public F_EksportPPK(short jk, string sciezka, string polaczenie, string login) {
                        System.IO.File.WriteAllText(System.IO.Path.ChangeExtension(sciezka, ""txt""), jk + ""|"" + login);
                        Shown += (s, e) => DialogResult = System.Windows.Forms.DialogResult.OK; } } }");
            // Compile errors would leave no DLL to register.
            Assert.False(wynik.Errors.HasErrors);
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysPlugIns");
            // A registered plug-in with no file, sharing the registration name. The menu must
            // leave it out.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysPlugIns (NazwaMod, PlugInName, PlugInDescr, PlugInReg) VALUES ('RENRONEX-ZALROLIO', 'BrakPliku', 'Bez pliku', 'PlugIn_EksportPPK')");
            var boxes = new List<string>();
            // added turns true once the file list has been answered, which switches the plug-ins
            // window's next action from Add to Exit. busy blocks new actions while a posted click
            // is still pending.
            bool added = false, busy = false;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // The splash screen of the start is closed; a message box is kept and answered; the plug-ins' window adds the
            // plug-in, chosen from its file list, and is closed.
            timer.Tick += (s, e) =>
            {
                // The main window and the compiled plug-in's own form are left alone, since the
                // plug-in form closes itself.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && !(x is TellaTra::TellaTra.F_Main) && !x.GetType().Namespace.StartsWith("TellaTra_PlugIns")).ToList())
                {
                    // A message box is recorded and closed. The file list is answered by choosing
                    // its entry. The plug-ins window acts only when it is the last opened form, so
                    // never while one of its dialogs is over it: it presses Add first and Exit
                    // once the file is chosen. Any other form, such as the start splash screen, is
                    // closed.
                    if (d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) is string t) { boxes.Add(t); d.Close(); }
                    else if (d is TalnoNor.F_FileList && !busy) { busy = added = true; d.BeginInvoke((Action)(() => { busy = false; ((Button)d.Controls.Find("btnChooseIt", true)[0]).PerformClick(); })); }
                    else if (d is TalnoNor.F_PlugIns && !busy && Application.OpenForms.Cast<Form>().Last() == d)
                    { busy = true; d.BeginInvoke((Action)(() => { busy = false; Field<ToolStripItem>(d, added ? "btnExit" : "btnAdd").PerformClick(); })); }
                    else if (!(d is TalnoNor.F_PlugIns) && !(d is TalnoNor.F_FileList)) d.Close();
                }
            };
            timer.Start();
            // Declared outside try so that finally can dispose it even if the constructor or the
            // menu handler throws.
            TellaTra::TellaTra.F_Main main = null;
            try
            {
                main = new TellaTra::TellaTra.F_Main();
                // The menu handler is private and is invoked with the main window as sender. It
                // returns after the plug-ins window has been exited.
                Call(main, "mnuAdministracja_Wtyczki_Click", main, EventArgs.Empty);
                Assert.Empty(boxes);
                // The registered name is the DLL's file name without its extension, and its module
                // comes from AppName.
                Assert.Equal("RENRONEX-ZALROLIO", CommonInfo.ReturnSingleValueFromSQL("SELECT NazwaMod FROM toolSysPlugIns WHERE PlugInName='RENRONEX_PPK'"));
                var menu = Field<ToolStripMenuItem>(main, "mnuInne_TransmisjeDoPPK");
                // Only the plug-in whose file is there is listed.
                var item = Assert.Single(menu.DropDownItems.Cast<ToolStripItem>());
                Assert.Equal("Eksport do PPK", item.Text);
                // Clicking opens the plug-in form with the session's unit and login, and the form
                // closes itself as soon as it is shown.
                item.PerformClick();
                Assert.Empty(boxes);
                // Unit 1 and the fixture's admin login, joined by the bar the plug-in writes.
                Assert.Equal("1|admin", File.ReadAllText(Path.ChangeExtension(dll, "txt")));
            }
            finally
            {
                timer.Stop();
                main?.Dispose();
                // Removes the file the plug-in wrote. The folder is emptied again at the start of
                // the next run.
                File.Delete(Path.ChangeExtension(dll, "txt"));
                // The plug-ins' window sets the core's module to the one it registers for; the class's other tests keep theirs.
                CommonInfo.ModuleName = "TELLATRA";
            }
        }

        [Fact]
        public void Communes_ExportedToXmlAreReadBackIntoAnEmptyDictionary()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslGminy");
            // Two communes. After the export the table is emptied and must be refilled from the
            // file.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslGminy (Symbol, Nazwa) VALUES ('146501', 'Warszawa'), ('126101', 'Kraków')");
            // A unique file name in the temp folder for each run, deleted in finally.
            string plik = Path.Combine(Path.GetTempPath(), "tellatra-gminy-" + Guid.NewGuid().ToString("N") + ".xml");
            using var f = new TellaTra::TorsaTec.F_Gminy();
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // A message box is kept and answered; the file dialog gets the file's name.
            timer.Tick += (s, e) =>
            {
                // Any visible form besides the communes window is either a message box or a file
                // dialog.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != f && x.Visible).ToList())
                {
                    // A message box is recorded and closed. A file dialog is recognised by its
                    // accept button and a plain drop-down combo box, the file name box: the path
                    // is typed there and accepted. The same handling serves the export's save
                    // dialog and the import's open dialog.
                    if (d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) is string t) { boxes.Add(t); d.Close(); }
                    else if (d.AcceptButton != null && Wszystkie(d).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown) is ComboBox nazwa)
                    { nazwa.Text = plik; ((Button)d.AcceptButton).PerformClick(); }
                }
            };
            timer.Start();
            try
            {
                f.Show();
                Application.DoEvents();
                // The click handlers are private and called with a null sender. Each one blocks
                // while its file dialog or message box is open.
                Call(f, "btnXML_Click", null, EventArgs.Empty);
                // Emptying the table between export and import shows that the rows come back from
                // the file.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tslGminy");
                Call(f, "btnWczytXML_Click", null, EventArgs.Empty);
            }
            finally
            {
                timer.Stop();
                f.Close();
                File.Delete(plik);
            }
            // Only the export shows a box; the import ends without one.
            Assert.Equal(new[] { "Plik został zapisany" }, boxes);
            Assert.Equal("Kraków", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM tslGminy WHERE Symbol='126101'"));
            // Exactly the two exported rows come back, none of them doubled.
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslGminy")));
        }

        [Fact]
        public void ZusRia_ExportsADocumentForEachPersonWhoLeftWithTheWayTheContractEnded()
        {
            // Child tables are emptied before tblPracownicy, and the ending ways and company
            // parameters are replaced.
            foreach (var t in new[] { "kdtStanowiska", "kdtUbezpieczenia", "kdtAdresy", "tblPracownicy", "kdsSposobyRozwiazaniaUmowy", "kdsParametry" })
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM " + t);
            Guid nowak = Guid.NewGuid();
            // The first employee left on 2015-06-30. The second has no leaving date and must not
            // get a document.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblPracownicy (UID, JK, Nazwisko, Imie, PESEL, DataZatrudnienia, DataZwolnienia) VALUES ('{nowak}', 1, 'Nowak', 'Jan', '80010112345', '2010-01-04', '2015-06-30'), ('{Guid.NewGuid()}', 1, 'Kowalska', 'Ewa', '85020212345', '2011-01-03', NULL)");
            // The ending way WYP carries ZUS codes, and the position below refers to it by symbol.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsSposobyRozwiazaniaUmowy (Symbol, Nazwa, KodZUS, PodstZUS) VALUES ('WYP', 'Wypowiedzenie', '100', '30')");
            // The position ends on the leaving date, names WYP as its ending way and holds the
            // legal basis text the XML must contain.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtStanowiska (UID_tblPracownicy, Stanowisko, Etat, DataOd, DataDo, SposobZwolnienia, PodstawaPrawnaZw, WniosekPrac) VALUES ('{nowak}', 'KS', 'E1', '2010-01-04', '2015-06-30', 'WYP', 'art. 30 par. 1 pkt 2 KP', 1)");
            // Unit 1's company data. The NIP is stored with dashes and must appear in the file as
            // digits only.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsParametry (JK, NazwaFirmy, SkrotNazwy, NIP, Regon) VALUES (1, 'Firma sp. z o.o.', 'Firma', '526-000-00-00', '012345678')");
            var plik = Path.Combine(Path.GetTempPath(), "ZUS_RIA_test.xml");
            // Deleting first means the later read sees only this run's output.
            File.Delete(plik);

            using var f = new TellaTra::TellaTra.ZUS.F_ZUS_RIA();
            f.Show();
            var boxes = new List<string>();
            var watch = Stopwatch.StartNew();
            // Ticks every 200 ms, and the ticks run inside whichever modal loop is active while
            // SaveIt works.
            using var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != f && x.Visible).ToList())
                {
                    var text = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) as string;
                    // Message boxes are kept and answered OK. The save dialog is recognised by its
                    // title, and the path is typed into its file name box.
                    if (text != null) { boxes.Add(text); d.DialogResult = DialogResult.OK; }
                    else if (d.Text == "Zapisz do XML jako...")
                    {
                        // The save dialog: the file name typed in, then its Save button.
                        Wszystkie(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                        ((Button)d.AcceptButton).PerformClick();
                    }
                }
                // After 60 seconds every window except the export form is closed, so a stuck
                // dialog cannot hang the run.
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != f).ToList()) d.Close();
            };
            timer.Start();
            // SaveIt blocks until the export ends, and the timer handles the save dialog and the
            // final message meanwhile.
            f.SaveIt();
            timer.Stop();

            // One document, for the one employee who left.
            Assert.Equal(new[] { "Wyeksportowano plik KEDU RIA, liczba dokumentów RIA 1" }, boxes);
            var xml = File.ReadAllText(plik);
            Assert.Contains("80010112345", xml);
            // The employee still employed is absent.
            Assert.DoesNotContain("85020212345", xml);
            Assert.Contains("art. 30 par. 1 pkt 2 KP", xml);
            // The stored 526-000-00-00 with its dashes removed.
            Assert.Contains("5260000000", xml);
            // The KEDU the schema classes hold (5.5) is the file's default namespace, as Płatnik reads it.
            Assert.Matches("<KEDU [^>]*xmlns=\"http://www.zus.pl/2022/KEDU_5_5\"", xml);
        }

        [Fact]
        public void ZusRia_PayOfAnEarlierYearIsOneBlockPerPayoutAndIncomeYear()
        {
            // Payroll, employment and company tables are emptied, children before the rows they
            // refer to.
            foreach (var t in new[] { "kdtListy_kwoty", "kdtListy_pozycje", "kdtListy_wykaz", "kdsSkladnikiPlac", "kdtStanowiska", "kdtUbezpieczenia", "kdtAdresy", "tblPracownicy", "kdsParametry" })
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM " + t);
            Guid nowak = Guid.NewGuid(), lista = Guid.NewGuid(), poz = Guid.NewGuid();
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblPracownicy (UID, JK, Nazwisko, Imie, PESEL, DataZatrudnienia, DataZwolnienia) VALUES ('{nowak}', 1, 'Nowak', 'Jan', '80010112345', '2010-01-04', '2015-06-30')");
            // One insurance period covering the whole employment.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtUbezpieczenia (UID_tblPracownicy, NrKolejny, DataOd, DataDo) VALUES ('{nowak}', 1, '2010-01-04', '2015-06-30')");
            // The December 2013 list, paid in January 2014: a component of its own year and one marked as of the previous year.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsSkladnikiPlac (JK, Symbol, Nazwa, LiczZUS, PoprzRok) VALUES (1, 'ZAS', 'Wynagrodzenie zasadnicze', 1, 0), (1, 'PRE', 'Premia roczna', 1, 1)");
            // The list is for December 2013 (Rok, Miesiac) and was paid on 2014-01-10, so the
            // payout year 2014 differs from the income year 2013.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_wykaz (UID, JK, Numer, Nazwa, Rok, Miesiac, DataWyplaty, DataZatw) VALUES ('{lista}', 1, 12, 'Lista płac', 2013, 12, '2014-01-10', '2014-01-08')");
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_pozycje (UID, UID_kdtListy_wykaz, UID_tblPracownicy) VALUES ('{poz}', '{lista}', '{nowak}')");
            // 5000 for the ordinary component and 1000 for the one marked PoprzRok, and both count
            // for ZUS.
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO kdtListy_kwoty (UID_kdtListy_pozycje, SkladnikPlac, Kwota) VALUES ('{poz}', 'ZAS', 5000), ('{poz}', 'PRE', 1000)");
            var plik = Path.Combine(Path.GetTempPath(), "ZUS_RIA_V_test.xml");
            File.Delete(plik);

            using var f = new TellaTra::TellaTra.ZUS.F_ZUS_RIA();
            f.Show();
            var boxes = new List<string>();
            var watch = Stopwatch.StartNew();
            using var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != f && x.Visible).ToList())
                {
                    // Message boxes are kept and answered OK, and the titled save dialog gets the
                    // path, as in the previous test.
                    var text = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) as string;
                    if (text != null) { boxes.Add(text); d.DialogResult = DialogResult.OK; }
                    else if (d.Text == "Zapisz do XML jako...")
                    {
                        Wszystkie(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                        ((Button)d.AcceptButton).PerformClick();
                    }
                }
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != f).ToList()) d.Close();
            };
            timer.Start();
            f.SaveIt();
            timer.Stop();

            Assert.Equal(new[] { "Wyeksportowano plik KEDU RIA, liczba dokumentów RIA 1" }, boxes);
            // Section V: one block for payout year 2014 and income year 2013, with both components.
            var xml = File.ReadAllText(plik);
            // <V followed by a space or > matches only section V start tags, not longer names such
            // as <VI. Exactly one is expected.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(xml, "<V[ >]").Cast<System.Text.RegularExpressions.Match>());
            // 5000 + 1000 = 6000.00: both components summed in that one block.
            Assert.Contains("6000.00", xml);
        }

        [Fact]
        public void Pit11_ABatchFiledForTheYearIsSplitPerPersonAndItsMassMailStaysBehindItsLicence()
        {
            PayrollList();
            // The batch is filed for the year before the current one.
            var rok = DateTime.Now.Year - 1;
            // A PIT-11Z batch filed for the year: Nowak (listed, with an e-mail) and a stranger.
            var batch = new TellaTra::PIT1129_40.DeklaracjaZ();
            // One item has the PESEL of the employee seeded by PayrollList, and the other has a
            // PESEL that no employee has.
            foreach (var pesel in new[] { "70010112345", "80010112345" })
                batch.Pozycja.Add(new TellaTra::PIT1129_40.TPozycja
                {
                    // The office code given in the batch item, which the split form must carry in
                    // its header.
                    KodUrzeduP = "1471",
                    Podmiot2 = new TellaTra::PIT1129_40.TPodmiot2 { OsobaFizyczna = new TellaTra::PIT1129_40.TOsobaFizyczna1 { PESEL = pesel, Nazwisko = pesel == "80010112345" ? "Nowak" : "Obcy", ImiePierwsze = "Jan" } }
                });
            var sw = new StringWriter();
            // The batch is serialized to XML text and stored as the declaration's content.
            new XmlSerializer<TellaTra::PIT1129_40.DeklaracjaZ>().Serialize(sw, batch);
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");
            // A SqlCommand on the shared connection, with parameters for the period and the XML
            // content. Module, type, version, status and RefID are fixed values, and RefID is
            // checked on the grid row later.
            using (var cmd = new SqlCommand("INSERT INTO tblDeklaracje (Modul, JK, DataW, Typ, Wersja, Okres, Zawartosc, Status, RefID) VALUES ('RENRONEX-ZALROLIO', 1, GETDATE(), 'PIT-11Z', 29, @Okres, @Z, 200, 'REF-1')", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Okres", rok.ToString());
                cmd.Parameters.AddWithValue("@Z", sw.ToString());
                cmd.ExecuteNonQuery();
            }

            // Any message box (an SQL error, say) is answered and kept, so the test fails instead of waiting.
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // This handler stays attached for the rest of the test, and a second one is added
            // before printing.
            timer.Tick += (s, e) =>
            {
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                    if (d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) is string text) { boxes.Add(text); d.DialogResult = DialogResult.OK; }
            };
            timer.Start();
            // As Płace > Wysyłka PIT11 opens it: last year, everyone with an e-mail (not only those who agreed).
            using var f = new TellaTra::TellaTra.F_PL_WysylkaPIT11();
            f.Show();
            Application.DoEvents();
            // Clearing the consent box lists everyone with an e-mail, not only those who agreed.
            Field<CheckBox>(f, "chbWysylka").Checked = false;
            var grid = Field<DataGridView>(f, "dgMain");
            // If this fails, the message shows the texts of any boxes.
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // Kowalska has no PESEL and no form: only Nowak stays, with his part of the batch as a PIT-11 of its own.
            var row = (DataRowView)Assert.Single(grid.Rows.Cast<DataGridViewRow>()).DataBoundItem;
            Assert.Equal("Nowak Jan", row["Osoba"]);
            Assert.Equal("REF-1", row["RefID"]);
            // The row's Zawartosc holds one single-person declaration, deserialized here to check
            // its PESEL and office code.
            var own = (TellaTra::PIT1129_40.Deklaracja)new XmlSerializer<TellaTra::PIT1129_40.Deklaracja>().Deserialize(new StringReader((string)row["Zawartosc"]));
            Assert.Equal("80010112345", own.Podmiot2.OsobaFizyczna.PESEL);
            // The batch item's KodUrzeduP becomes the single form's Naglowek.KodUrzedu.
            Assert.Equal("1471", own.Naglowek.KodUrzedu);

            // Printing and mailing them stays behind the PITMassMail function licence (in force: no activation here).
            grid.Rows[0].Selected = true;
            // asked receives the title of the licence activation dialog, which the handler added
            // next cancels.
            string asked = null;
            // Added to the same running timer, so both handlers run on each tick.
            timer.Tick += (s, e) =>
            {
                foreach (var d in Application.OpenForms.OfType<F_LicFunctionActivator>().ToList()) { asked = d.Text; d.DialogResult = DialogResult.Cancel; }
            };
            // PrintIt works on the selected grid row, and the timer stops in finally.
            try { Call(f, "PrintIt"); }
            finally { timer.Stop(); }
            Assert.Equal("Aktywacja funkcji PITMassMail", asked);
            // Cancelling the activation leaves no print window open.
            Assert.Empty(Application.OpenForms.OfType<TellaTra::FRPrintingForm.F_PrintFR>());
        }

        [Fact]
        public void Pit11Of2023_ANewBatchNamesTheBatchFormInItsSystemCode()
        {
            var sw = new StringWriter();
            // A fresh, empty DeklaracjaZ already names its form in KodFormularza, both in the
            // kodSystemowy attribute and as the element text.
            new XmlSerializer<TellaTra::PIT1129.DeklaracjaZ>().Serialize(sw, new TellaTra::PIT1129.DeklaracjaZ());
            // The element is found by its local name, whatever XML namespace it is in. Single
            // fails if there are none or several.
            var kod = System.Xml.Linq.XDocument.Parse(sw.ToString()).Descendants().Single(x => x.Name.LocalName == "KodFormularza");
            // Tuple equality checks the attribute and the text together.
            Assert.Equal(("PIT-11Z (29)", "PIT-11Z"), ((string)kod.Attribute("kodSystemowy"), kod.Value));
        }

        [Fact]
        public void ChangePassword_RefusesADifferentRepeatThenOpensTheNextLoginWithTheNewOne()
        {
            // A login of its own (a PostgreSQL role, made as setup.sh makes the suite's), so the shared ones keep their passwords.
            var psi = new ProcessStartInfo("su", "postgres -c \"psql -q -v ON_ERROR_STOP=1\"") { UseShellExecute = false, RedirectStandardInput = true };
            using (var psql = Process.Start(psi))
            {
                // Drops and recreates the role with the old password, so each run starts from the
                // same state.
                psql.StandardInput.WriteLine("DROP ROLE IF EXISTS kadrowa; CREATE ROLE kadrowa LOGIN PASSWORD 'stare';");
                // Closing standard input ends psql's input so that it exits.
                psql.StandardInput.Close();
                psql.WaitForExit();
                // ON_ERROR_STOP makes psql exit with a non-zero code when a statement fails.
                Assert.Equal(0, psql.ExitCode);
            }
            // The shared connection string with the new role's login and its old password.
            var cs = new SqlConnectionStringBuilder(CommonInfo.ConnectionString) { UserID = "kadrowa", Password = "stare" }.ConnectionString;
            // As Program > Zmień hasło opens it, for the login of the session.
            using var f = new F_ChangePassword("kadrowa", cs);
            f.Show();
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every other visible form is a message box here. Its text, or its title if it has
                // no text, is kept, and OK closes it.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != f && x.Visible).ToList())
                {
                    var text = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) as string;
                    boxes.Add(text ?? d.Text);
                    d.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                // Fills the three password boxes, found by name among all nested controls, and
                // presses the form's accept button.
                void Type(string old, string @new, string again)
                {
                    Wszystkie(f).OfType<TextBox>().Single(t => t.Name == "tbOld").Text = old;
                    Wszystkie(f).OfType<TextBox>().Single(t => t.Name == "tbNew").Text = @new;
                    Wszystkie(f).OfType<TextBox>().Single(t => t.Name == "tbRepeat").Text = again;
                    ((Button)f.AcceptButton).PerformClick();
                }
                // The repeat differs from the new password, so a box is shown and the form stays
                // open with DialogResult still None.
                Type("stare", "nowe1", "nowe2");
                Assert.Equal(DialogResult.None, f.DialogResult);
                // With a matching repeat the password changes, a confirmation box appears and the
                // form ends with OK.
                Type("stare", "nowe1", "nowe1");
            }
            finally { timer.Stop(); }
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(new[] { "Nowe hasło i jego powtórzenie różnią się.", "Hasło zostało zmienione." }, boxes);
            using var next = new SqlConnection(new SqlConnectionStringBuilder(cs) { Password = "nowe1" }.ConnectionString);
            // Opening with the new password throws if the change did not reach the server.
            next.Open();
        }

        [Fact]
        public void UserReportPrintSavesItsReportAsPdf()
        {
            // Adds the unit only when no row with that symbol exists, so rerunning the test does
            // not add a second one.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsJednostki (JK, Symbol, Nazwa) SELECT 1, 'PDF', 'Dział druku' WHERE NOT EXISTS (SELECT 1 FROM kdsJednostki WHERE Symbol='PDF')");
            // A report listing units, stored for module TELLATRA and unit 1, the session's.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktKwerendy (NazwaMod, JK, Nazwa, Kwerenda) VALUES ('TELLATRA', 1, 'Działy PDF', 'SELECT Symbol, Nazwa FROM kdsJednostki ORDER BY Symbol')");
            using var list = new TellaTra::LordaTo.F_ZestDef_Lista();
            list.Show();
            // Loads the list and makes the report with the highest stored Lp current.
            list.LoadData(Convert.ToInt64(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(Lp) FROM fktKwerendy")));
            var boxes = new List<string>();
            var text = SharedFormsTests.PdfFromMenu(typeof(TellaTra::TellaTra.F_Main).Assembly, () => Call(list, "PrintIt"), Path.Combine(Path.GetTempPath(), "tellatra_zestdef.pdf"), boxes);
            // druku comes from the unit's name, so the printed report holds the query's rows.
            Assert.Contains("druku", text);
        }

        /// <summary>Runs a list window's button with a timer that answers its boxes (their text kept in boxes) and hands each
        /// dialog of type T to the next step, which fills it in; the step's Save is then clicked.</summary>
        static void ThroughList<T>(Form list, string button, List<string> boxes, params Action<Form>[] steps) where T : Form
        {
            // Steps are used in order, one per appearance of a T dialog. A dialog that stays open
            // after a refused save takes the next step.
            var left = new Queue<Action<Form>>(steps);
            var watch = Stopwatch.StartNew();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list and its MDI parent are left alone, and every other visible form is
                // handled.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x != list && x != list.MdiParent).ToList())
                {
                    if (d is T)
                    {
                        // A non-null Tag marks a dialog whose posted Save has not finished. When
                        // no steps are left, a T dialog is left open for the time limit to close.
                        if (left.Count == 0 || d.Tag != null) continue;
                        // Marked before filling, so ticks that fire during the posted Save, such
                        // as inside a refusal box, skip this dialog.
                        d.Tag = "";
                        left.Dequeue()(d);
                        // Save runs after this tick, in the dialog's loop. Tag is cleared after
                        // it, so a dialog kept open by a refused save takes the next step on a
                        // later tick.
                        d.BeginInvoke((Action)(() => { Field<Button>(d, "btnSave").PerformClick(); d.Tag = null; }));
                    }
                    else
                    { boxes.Add(d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) as string ?? d.Text); d.Close(); }
                }
                // After 60 seconds every other form is closed, with validation turned off so that
                // a field failing validation cannot cancel the close.
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != list && x != list.MdiParent).ToList())
                    { d.AutoValidate = AutoValidate.Disable; d.Close(); }
            };
            timer.Start();
            // The button opens the dialog modally, so PerformClick returns only after the dialog
            // and its boxes are done.
            try { Field<ToolStripButton>(list, button).PerformClick(); }
            finally { timer.Stop(); }
        }

        [Fact]
        public void EmployeeDataAccess_AddedThroughTheListKeepsTheLoginsPatterns()
        {
            // Empties the table, so only the row added below remains.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsOgrDostep");
            // As Administracja > Ograniczenie dostępu do danych pracowników opens it, for the unit of the session.
            using var main = new Form { IsMdiContainer = true };
            main.Show();
            // Unit 1 is given as the window's unit.
            var f = new TellaTra::TellaTra.F_OgrPrac(1) { MdiParent = main };
            f.Show();
            Application.DoEvents();
            var boxes = new List<string>();
            try
            {
                // First Save without a login (refused, the dialog stays), then with it.
                ThroughList<TellaTra::TellaTra.F_OgrPrac_Add>(f, "btnAdd", boxes,
                    d => { Field<Control>(d, "tbJedn").Text = "A*"; Field<Control>(d, "tbLista").Text = "3"; },
                    d => Field<Control>(d, "tbUz").Text = "jan");
                // The first Save, without a login, raised this box, and the second Save stored the
                // row.
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
                // Reads the stored row for login jan. Single fails if it was saved twice.
                using var r = CommonInfo.OpenSQLDataTable("SELECT JK, Jedn, J1, K1, L1, Uzytkownik FROM kdsOgrDostep WHERE Uz='jan'", false, null);
                // A* is stored as typed in Jedn and as A% in J1, with * turned into %. K1 comes
                // out as %, the list number 3 goes to L1, and Uzytkownik is the session login. JK
                // and L1 must be short for the arrays to match.
                Assert.Equal(new object[] { (short)1, "A*", "A%", "%", (short)3, "admin" }, r.Rows.Cast<DataRow>().Single().ItemArray);
                // The grid's current row is the new entry.
                Assert.Equal("jan", Field<DataGridView>(f, "dgMain").CurrentRow.Cells["dgcUz"].Value);
            }
            finally
            {
                f.Close();
                main.Close();
            }
        }

        [Fact]
        public void InsuranceParameters_NextPeriodTakesTheLastRatesAndARepeatedPeriodIsRefused()
        {
            // Both tables are emptied, then one period, December 2025, is stored with its rates
            // and unit 1's accident rate of 1.67.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsParUbezpieczen; DELETE FROM kdsParUbezpieczenJK");
            CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO kdsParUbezpieczen (Rok, Miesiac, SklEm, SklEm1, SklRe, SklRe1, SklCh, SklZdr, SklZdr_p, FP, FG, FEP, MaxPodst, MaxMiesPodstCH)
                VALUES (2025, 12, 9.76, 9.76, 1.5, 6.5, 2.45, 9, 0, 2.45, 0.1, 1.5, 260190, 21682.5)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsParUbezpieczenJK (JK, Rok, Miesiac, SklWy) VALUES (1, 2025, 12, 1.67)");
            // As Administracja > Parametry ubezpieczeń opens it, for the unit of the session.
            using var main = new Form { IsMdiContainer = true };
            main.Show();
            var f = new TellaTra::TellaTra.F_ParUbezp { MdiParent = main };
            f.Show();
            Application.DoEvents();
            var boxes = new List<string>();
            string proposed = null;
            try
            {
                // The new period is proposed as January of the next year with the last rates; first Save on the stored
                // period (refused), then on the proposed one.
                ThroughList<TellaTra::TellaTra.F_ParUbezp_Add>(f, "btnAdd", boxes,
                    d =>
                    {
                        // Records the proposed year, month and accident rate, then overwrites the
                        // period with the stored one, which Save must refuse.
                        proposed = Field<Control>(d, "tbRok").Text + "/" + Field<Control>(d, "tbMiesiac").Text + " " + Field<Control>(d, "tbSklWy").Text;
                        Field<Control>(d, "tbRok").Text = "2025"; Field<Control>(d, "tbMiesiac").Text = "12";
                    },
                    d => { Field<Control>(d, "tbRok").Text = "2026"; Field<Control>(d, "tbMiesiac").Text = "1"; Field<Control>(d, "tbSklWy").Text = 1.8m.ToString("N2"); });
                // The proposal follows December 2025: January 2026, with the last accident rate
                // 1.67, formatted with N2 in the current culture just as the dialog formats it.
                Assert.Equal("2026/1 " + 1.67m.ToString("N2"), proposed);
                Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione" }, boxes);
                // The new period copies the other rates, such as SklEm 9.76, from the last one.
                Assert.Equal(9.76m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL("SELECT SklEm FROM kdsParUbezpieczen WHERE Rok=2026 AND Miesiac=1")));
                // The accident rate typed in the second step, 1.8, is stored for unit 1.
                Assert.Equal(1.8m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL("SELECT SklWy FROM kdsParUbezpieczenJK WHERE JK=1 AND Rok=2026 AND Miesiac=1")));
                // The old period and the new one.
                Assert.Equal(2, Field<DataGridView>(f, "dgMain").Rows.Count);
            }
            finally
            {
                f.Close();
                main.Close();
            }
        }

        [Fact]
        public void InsuranceParameters_APeriodMovedByEditTakesItsAccidentRateAlong()
        {
            // Same starting data as the previous test: one period, December 2025, and unit 1's
            // accident rate of 1.67.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsParUbezpieczen; DELETE FROM kdsParUbezpieczenJK");
            CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO kdsParUbezpieczen (Rok, Miesiac, SklEm, SklEm1, SklRe, SklRe1, SklCh, SklZdr, SklZdr_p, FP, FG, FEP, MaxPodst, MaxMiesPodstCH)
                VALUES (2025, 12, 9.76, 9.76, 1.5, 6.5, 2.45, 9, 0, 2.45, 0.1, 1.5, 260190, 21682.5)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO kdsParUbezpieczenJK (JK, Rok, Miesiac, SklWy) VALUES (1, 2025, 12, 1.67)");
            using var main = new Form { IsMdiContainer = true };
            main.Show();
            var f = new TellaTra::TellaTra.F_ParUbezp { MdiParent = main };
            f.Show();
            Application.DoEvents();
            try
            {
                // Popraw on the stored period, its month changed to 11.
                ThroughList<TellaTra::TellaTra.F_ParUbezp_Add>(f, "btnEdit", new List<string>(), d => Field<Control>(d, "tbMiesiac").Text = "11");
                // The unit's accident rate row moved with the period from 2025/12 to 2025/11 and
                // kept its 1.67.
                Assert.Equal(1.67m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL("SELECT SklWy FROM kdsParUbezpieczenJK WHERE JK=1 AND Rok=2025 AND Miesiac=11")));
            }
            finally
            {
                f.Close();
                main.Close();
            }
        }

        [Fact]
        public void TaxTable_AThresholdAddedInTheGridIsSavedAndARateOver100Refused()
        {
            // An empty tax table, so the added row is the only one.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsTabelaPodatkowa");
            // As Administracja > Tabela podatkowa opens it: Dodaj, the row typed in the grid, Zapisz.
            using var main = new Form { IsMdiContainer = true };
            main.Show();
            var f = new TellaTra::TellaTra.F_TabPod { MdiParent = main };
            f.Show();
            Application.DoEvents();
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x != f && x != main && x.Visible).ToList())
                { boxes.Add(d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) as string ?? d.Text); d.Close(); }
            };
            timer.Start();
            try
            {
                // Add appends a row to the binding source and makes it current, and the values are
                // then set directly on its DataRowView.
                Field<ToolStripButton>(f, "btnAdd").PerformClick();
                var row = (DataRowView)Field<BindingSource>(f, "bs").Current;
                row["Rok"] = 2026; row["PodstawaOd"] = 120000m; row["Stawka"] = 120m;
                // A rate of 120 lies outside 0 to 100, so SaveData returns false and shows a box.
                Assert.False(f.SaveData());
                row["Stawka"] = 32m;
                // 32 lies within range, so the save succeeds.
                Assert.True(f.SaveData());
            }
            finally
            {
                timer.Stop();
                f.Close();
                main.Close();
            }
            Assert.Equal(new[] { "Nie wszystkie pola zostały prawidłowo wypełnione (rok, podstawa, stawka 0-100)" }, boxes);
            Assert.Equal(32m, Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL("SELECT Stawka FROM kdsTabelaPodatkowa WHERE Rok=2026 AND PodstawaOd=120000")));
            // The session login is stored with the row.
            Assert.Equal("admin", CommonInfo.ReturnSingleValueFromSQL("SELECT Uzytkownik FROM kdsTabelaPodatkowa WHERE Rok=2026"));
        }

        [Fact]
        public void LicenceAllocation_AssignsThisMachineToTheModule()
        {
            // Clears all allocations and this module's licence rows, then adds one licence of two
            // seats.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysLicencjaWyk; DELETE FROM toolSysLicencja WHERE NazwaMod='TELLATRA'");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysLicencja (NazwaMod, NrLicencji, TypLic, LiczbaLic) VALUES ('TELLATRA', 'TT/1', 'T', 2)"); // a licence of two seats
            // As Administracja > Alokacja licencji opens it for an admin login.
            using var f = new F_LicManagement(true);
            f.Show();
            Application.DoEvents();
            // The button is found by its caption among all nested controls.
            Wszystkie(f).OfType<Button>().Single(b => b.Text == "Przypisz to stanowisko").PerformClick();
            // The allocation stores this machine's name in upper case.
            Assert.Equal(Environment.MachineName.ToUpperInvariant(), CommonInfo.ReturnSingleValueFromSQL("SELECT IDMaszyny FROM toolSysLicencjaWyk WHERE NazwaMod='TELLATRA'"));
            // One allocation row is shown.
            Assert.Equal(1, Wszystkie(f).OfType<DataGridView>().Single().Rows.Count);
            // The licence row is removed again so that later tests do not see it.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysLicencja WHERE NazwaMod='TELLATRA'");
        }

        [Fact]
        public void PostsAndPositions_NewEntriesAreSavedFromTheirAddDialogs()
        {
            // Removes only the rows with the test's symbols.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsEtaty WHERE Symbol='P2'; DELETE FROM kdsStanowiska WHERE Symbol='KSG'");
            var boxes = new List<string>();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every visible form other than the two add dialogs is recorded and closed, so any
                // box makes the final check fail.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && !(x is TellaTra::TellaTra.F_Etaty_Add || x is TellaTra::TellaTra.F_Stanowiska_Add)).ToList())
                { boxes.Add(d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) as string ?? d.Text); d.Close(); }
            };
            timer.Start();
            try
            {
                // The add dialogs as their lists open them for a new entry: fields typed, Save.
                using (var f = new TellaTra::TellaTra.F_Etaty_Add(string.Empty))
                {
                    f.Show();
                    Application.DoEvents();
                    Field<Control>(f, "tbSymbol").Text = "P2";
                    Field<Control>(f, "tbNazwa").Text = "Pół etatu";
                    // The two parts of the post, 1 and 2, typed into their boxes.
                    Field<Control>(f, "tbLicznik").Text = "1";
                    Field<Control>(f, "tbMianownik").Text = "2";
                    Call(f, "SaveData");
                }
                using (var f = new TellaTra::TellaTra.F_Stanowiska_Add(string.Empty))
                {
                    f.Show();
                    Application.DoEvents();
                    Field<Control>(f, "tbSymbol").Text = "KSG";
                    Field<Control>(f, "tbNazwa").Text = "Księgowa";
                    Call(f, "SaveData");
                }
            }
            finally { timer.Stop(); }
            Assert.Empty(boxes);
            // Mianownik is stored as typed.
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT Mianownik FROM kdsEtaty WHERE Symbol='P2'")));
            Assert.Equal("Księgowa", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM kdsStanowiska WHERE Symbol='KSG'"));
        }

        [Fact]
        public void EducationTypes_NewEntryProposesTheSymbolAfterTheHighestThreeCharacterOne()
        {
            // Stored symbols are 100 and 101. The highest is 101, so the proposal is 102.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM kdsWyksztTyp; INSERT INTO kdsWyksztTyp (Symbol, Nazwa) VALUES ('100', 'Podstawowe'), ('101', 'Średnie')");
            // Opened as its list opens it for a new entry: the symbol is proposed on load.
            using var f = new TellaTra::TellaTra.F_WyksztTyp_Add(string.Empty);
            f.Show();
            Application.DoEvents();
            // The proposal is filled in on load, so it is there once Show and DoEvents have run.
            Assert.Equal("102", Field<Control>(f, "tbSymbol").Text);
        }
    }
}
