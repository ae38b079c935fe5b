/*
 * End-to-end xUnit tests that drive the GarsaRa schema tools through their Windows Forms screens
 * and through SchemaServices against SQL Server databases reached from SqlStandInTests.Database.
 * Most tests create throwaway databases with random names, write a connection list file and point
 * the LANROVIO_CONNECTIONS variable at it, then press the wizard's buttons one by one. A Windows
 * Forms timer answers the modal forms that open meanwhile: the login, message boxes, connection
 * and issue dialogs and the SQL editor. The finally blocks restore the variable, delete files and
 * drop the databases. The recursive helpers All and Nodes let every test find controls and tree
 * nodes by name or type.
 */
using GarsaRa.Schema;
using GarsaRa.Service;
using GarsaRa.TemplateInfo;
using Xunit;

namespace Suite.Tests;

/// <summary>
/// 001's program: the template viewer, the application list the template generator writes, the generator's export and the
/// upgrade wizard's plan run on the database stand-in.
/// </summary>
public class GarsaRaTests
{
    /// <summary>
    /// Builds a template in memory, saves it to a temporary .p88db file and checks that
    /// TemplateInfoForm lists both its table and its application in the tree.
    /// </summary>
    [Fact]
    public void Template_viewer_shows_the_tables_of_a_template_file()
    {
        // A random GUID in the name keeps parallel or repeated runs from sharing a file; the
        // finally block deletes it.
        string path = Path.Combine(Path.GetTempPath(), "h10_" + Guid.NewGuid().ToString("N") + ".p88db");
        // Every collection is set, even the empty ones, so the saved file holds a complete schema
        // with one table and one application entry.
        new DatabaseSchema
        {
            Version = new Version(2025, 3, 1),
            CreatedAt = DateTimeOffset.Now,
            Apps = [new AppInfo { Name = "GarsaRa", Version = new Version(1, 2, 3, 4) }],
            ChangeTracking = new DatabaseChangeTrackingSchema { RetentionPeriod = 2, RetentionUnit = ChangeTrackingRetentionUnit.Days },
            Tables = [new TableSchema { Name = "tblKlienci", ChangeTracking = new TableChangeTrackingSchema(), Columns = [] }],
            Indexes = [], Constraints = [], ForeignKeys = [], Views = [], Procedures = [], Functions = [], Triggers = [],
        }.Save(path);
        try
        {
            // The form takes the file path and reads the template itself; disposing it at the end
            // of the try closes the window before the file is deleted.
            using var form = new TemplateInfoForm(path);
            form.Show();
            // Pumps the pending window messages once so the tree is filled before it is read.
            Application.DoEvents();
            // Single makes the test fail if the form holds no tree or more than one.
            var tree = All(form).OfType<TreeView>().Single();
            // Flattens the tree in depth-first order, parents before children, so a table or
            // application at any level is found.
            var names = Nodes(tree.Nodes).Select(n => n.Text).ToList();
            // Contains rather than equality, because a node's text may add more than the bare
            // name.
            Assert.Contains(names, n => n.Contains("tblKlienci"));
            Assert.Contains(names, n => n.Contains("GarsaRa"));
        }
        finally { File.Delete(path); }
    }

    /// <summary>
    /// A folder holding one copy of the GarsaRa program and one fake native .exe must give exactly
    /// one application entry, with the program's name and assembly version.
    /// </summary>
    [Fact]
    public void Application_list_holds_the_NET_programs_of_the_folder_and_skips_other_exe_files()
    {
        // A fresh folder under the temp path, so only the two files written here are scanned; it
        // is deleted recursively afterwards.
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "h10_" + Guid.NewGuid().ToString("N"))).FullName;
        try
        {
            // The assembly that defines TemplateInfoForm is the program whose entry is expected.
            string exe = typeof(TemplateInfoForm).Assembly.Location;
            File.Copy(exe, Path.Combine(dir, Path.GetFileName(exe)));
            // A file with an .exe name and an "MZ" start that is not a .NET assembly; FindApps
            // must skip it instead of listing it or failing.
            File.WriteAllText(Path.Combine(dir, "native.exe"), "MZ not a .NET program");

            // Assert.Single fails if the fake file was listed as well.
            var app = Assert.Single(AppInfoFinder.FindApps(dir));
            Assert.Equal("GarsaRa", app.Name);
            // The version is compared with the copied assembly's own version, so a new build
            // number does not break the test.
            Assert.Equal(typeof(TemplateInfoForm).Assembly.GetName().Version, app.Version);
        }
        finally { Directory.Delete(dir, true); }
    }

    /// <summary>
    /// Exports the shared suite database to a template, round-trips it through a file and replays
    /// it through SchemaServices.Compare and Execute on a database that does not exist yet, then
    /// compares table and view names.
    /// </summary>
    [Fact]
    public void Template_of_the_suite_database_builds_a_second_database_through_the_upgrade_plan()
    {
        // Same server and database as SqlStandInTests.Database, but logged in as admin.
        string cs = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(SqlStandInTests.Database.Value) { UserID = "admin", Password = "admin" }.ConnectionString;
        var services = new SchemaServices(cs);
        // The generator's export, saved and read back as Template.p88db is.
        string path = Path.Combine(Path.GetTempPath(), "h17_" + Guid.NewGuid().ToString("N") + ".p88db");
        // Save and Load in sequence make the test use the template as read back from disk, not the
        // object Export returned.
        services.Export("suite", new Version(2026, 12, 1)).Save(path);
        var template = DatabaseSchema.Load(path);
        File.Delete(path);
        // Names in the loaded template are lower case, so the check uses "toolsysversion".
        Assert.Contains(template.Tables, x => x.Name == "toolsysversion");

        // A random database name; Compare is given a target that is not on the server yet.
        string target = "h17_" + Guid.NewGuid().ToString("N");
        try
        {
            // The parts' functions, procedures, triggers and views in db/ are written in PostgreSQL's dialect (018's one view is
            // made by a function), which the wizard's T-SQL stubs can't replay on the stand-in: the run here builds the tables.
            template.Functions.Clear();
            template.Procedures.Clear();
            template.Triggers.Clear();
            template.Views.Clear();
            // The wizard's run on a database that isn't there yet: created, then built from the template.
            var plan = services.Compare(template, target);
            // The populate step seeds tables of the sales and warehouse parts (tslKodyDok, ...) that db/ doesn't hold yet: left out here.
            plan.Steps.Single(x => x.Id == "populate-database").IsEnabled = false;
            // Runs every step still enabled, creating the database first and then its tables.
            plan.Execute();
            // Exports the new database so its structure can be compared with the template's; the
            // version passed here has no part in the comparison.
            var built = services.Export(target, new Version(0, 0));
            // Both name lists are sorted, so only the set of tables counts, not the order Export
            // returns them in.
            Assert.Equal(template.Tables.Select(x => x.Name).OrderBy(x => x), built.Tables.Select(x => x.Name).OrderBy(x => x));
            // The views were cleared from the template, so this expects the built database to have
            // no views either.
            Assert.Equal(template.Views.Select(x => x.Name).OrderBy(x => x), built.Views.Select(x => x.Name).OrderBy(x => x));
            using var c = new Microsoft.Data.SqlClient.SqlConnection(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = target }.ConnectionString);
            c.Open();
            // The active version row (DEL = 0) must carry 2026, the major number of the version
            // the template was exported with.
            Assert.Equal(2026, Convert.ToInt32(new Microsoft.Data.SqlClient.SqlCommand("SELECT NrGlowny FROM toolSysVersion WHERE DEL = 0", c).ExecuteScalar()));
        }
        finally
        {
            // Pooled Npgsql connections still open on the new database are released first, so none
            // of them holds it while it is dropped.
            Npgsql.NpgsqlConnection.ClearAllPools();
            using var m = new Microsoft.Data.SqlClient.SqlConnection(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = "master" }.ConnectionString);
            m.Open();
            // Connected to master, since a database cannot be dropped from a connection to itself;
            // IF EXISTS also covers a run that failed before the database was created.
            new Microsoft.Data.SqlClient.SqlCommand("DROP DATABASE IF EXISTS " + target + " WITH (FORCE)", m).ExecuteNonQuery();
        }
    }

    /// <summary>
    /// The full path through both screens of F_Main: the generator exports a newer source database
    /// into the template file, then the upgrade wizard, opened from the context menu, backs up an
    /// older database and upgrades it to that template.
    /// </summary>
    [Fact]
    public void Generator_exports_a_template_and_the_wizard_upgrades_an_older_database_to_it()
    {
        string cs = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(SqlStandInTests.Database.Value) { UserID = "admin", Password = "admin" }.ConnectionString;
        // Two random databases: src is at version 2026.1.0 with tblUmowy, dst is at 2025.6.0
        // without it.
        string src = "h7s_" + Guid.NewGuid().ToString("N"), dst = "h7d_" + Guid.NewGuid().ToString("N");
        // The list file and the backup folder both take their name from src; the backup folder is
        // created before the try so the finally block can delete it.
        string list = Path.Combine(Path.GetTempPath(), src + ".xml"), backup = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), src)).FullName;
        // Runs one batch on the named database over a new connection that is disposed at once.
        void Sql(string db, string sql)
        {
            using var c = new Microsoft.Data.SqlClient.SqlConnection(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = db }.ConnectionString);
            c.Open();
            new Microsoft.Data.SqlClient.SqlCommand(sql, c).ExecuteNonQuery();
        }
        // The system tables both databases share: version, licences and users.
        const string core = "CREATE TABLE toolSysVersion (ID int IDENTITY(1,1) PRIMARY KEY, NrGlowny int, NrPodrzedny_1 int, NrPodrzedny_2 int, DEL bit, Aktualizacja varchar(30));" +
            "CREATE TABLE toolSysLicencja (NazwaMod varchar(50) PRIMARY KEY, NrLicencji varchar(50), TypLic char(1), DataLic datetime, NumerWersji varchar(20));" +
            "CREATE TABLE toolSysUzytkownicy (Login varchar(50) PRIMARY KEY, Nazwa varchar(100), Typ char(1));";
        // Kept so the finally block can put the variable back as it was, even when that value was
        // null.
        string oldVars = Environment.GetEnvironmentVariable("LANROVIO_CONNECTIONS");
        try
        {
            Sql("master", "CREATE DATABASE " + src);
            Sql("master", "CREATE DATABASE " + dst);
            // Source: the core tables, tblUmowy, an active version row 2026.1.0 and the admin user
            // the login checks.
            Sql(src, core + "CREATE TABLE tblUmowy (ID int IDENTITY(1,1) PRIMARY KEY, Nazwa varchar(100) NOT NULL);" +
                "INSERT INTO toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL, Aktualizacja) VALUES (2026, 1, 0, 0, '01.01.2026');" +
                "INSERT INTO toolSysUzytkownicy VALUES ('admin', 'Administrator', 'A')");
            // Target: version 2025.6.0 and two licence rows, one of type B and one of type D dated
            // 2020, which the module overview later shows.
            Sql(dst, core + "INSERT INTO toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL, Aktualizacja) VALUES (2025, 6, 0, 0, '01.06.2025');" +
                "INSERT INTO toolSysLicencja VALUES ('OBRONO', 'L-1', 'B', '20260101', '2025.6.0'), ('KADRY', 'D-1', 'D', '20200101', '2025.6.0')");
            // Both databases go into a connection list file; the password is stored through
            // CodeLicLine with 2, the same form DecodeLicLine reads back with 2.
            var cfg = lanroVio.ConnectionStringConfig.Create();
            foreach (var db in new[] { src, dst })
                cfg.Connections.Add(new lanroVio.ConnectionString { Name = db, DataSource = "localhost", InitialCatalog = db, UserID = "admin", Password = lanroVio.ConnectionString.CodeLicLine("admin", 2) });
            // LastConnection decides which database the generator picks after the login, as the
            // later assertion on cbDatabases checks.
            cfg.LastConnection = src;
            cfg.SaveToFile(list);
            // Points the program at the list file for this test only.
            Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", list);
            // Removes any template left over, so the one checked below is the one this run
            // exports.
            File.Delete(GarsaRa.F_Main.TemplatePath);

            // Each modal form's text is collected here; Wait adds them to its failure message.
            var boxes = new List<string>();
            // HashSet.Add returns false for a form already handled, so each modal form is answered
            // only once, however many ticks see it.
            var seen = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, and the message loop that runs while a
            // form is shown modally keeps dispatching its ticks, so the handler can fill in and
            // close those forms.
            using var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (_, _) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && seen.Add(x)).ToList())
                {
                    // The login is filled as admin/admin and confirmed through its own OK button,
                    // so it closes the way it does for a user.
                    if (f is lanroVio.F_Login login)
                    {
                        All(login).Single(x => x.Name == "tbLogin").Text = "admin";
                        All(login).Single(x => x.Name == "tbPassword").Text = "admin";
                        ((Button)All(login).Single(x => x.Name == "btnOK")).PerformClick();
                        continue;
                    }
                    // The message box form keeps its text in the private field msgbox_text, read
                    // by reflection; for a form without that field the window title is recorded
                    // instead.
                    var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as string;
                    boxes.Add(text ?? f.Text);
                    // A text with a question mark is answered Yes, anything else OK; setting
                    // DialogResult closes the modal form.
                    f.DialogResult = text != null && text.Contains("?") ? DialogResult.Yes : DialogResult.OK;
                }
            };
            answer.Start();
            // Pumps messages every 20 ms until the condition holds or 120 seconds pass, then
            // asserts it, listing the collected boxes if it failed.
            void Wait(Func<bool> done)
            {
                for (var end = DateTime.Now.AddSeconds(120); !done() && DateTime.Now < end;) { Application.DoEvents(); Thread.Sleep(20); }
                Assert.True(done(), string.Join(" | ", boxes));
            }

            // The generator: logs in, picks the database it was logged into, exports it into Template.p88db.
            using var main = new GarsaRa.F_Main(true);
            // The login opens as a modal form during startup and is answered by the timer.
            main.Show();
            var next = (Button)All(main).Single(x => x.Name == "btnNext");
            // The database selected after the login is src, the LastConnection of the list file.
            Assert.Equal(src, All(main).OfType<ComboBox>().Single(x => x.Name == "cbDatabases").SelectedItem);
            // Two clicks move the generator on and start the export; it runs while Wait pumps
            // messages until the button reads "&Zakończ".
            next.PerformClick();
            next.PerformClick();
            Wait(() => next.Text == "&Zakończ");
            // The template was written to TemplatePath and holds the source's tblUmowy, named in
            // lower case.
            Assert.Contains(GarsaRa.Schema.DatabaseSchema.Load(GarsaRa.F_Main.TemplatePath).Tables, x => x.Name == "tblumowy");

            // The upgrade wizard, reached from the generator's menu.
            main.ContextMenuStrip.Items[0].PerformClick();
            // Context menu entry 0 turns the same window into the upgrade wizard, whose title is
            // "GarsaRa".
            Assert.Equal("GarsaRa", main.Text);
            next.PerformClick();
            var databases = All(main).OfType<CheckedListBox>().Single();
            // Only dst is ticked; src stays on the list unticked.
            for (int i = 0; i < databases.Items.Count; i++)
                databases.SetItemChecked(i, databases.Items[i].ToString() == dst);
            next.PerformClick();
            var backupPath = All(main).Single(x => x.Name == "tbPath");
            // The folder the backup of the ticked database goes into; one file is expected there
            // at the end.
            backupPath.Text = backup;
            next.PerformClick();
            var versions = All(main).OfType<DataGridView>().Single();
            // The first row of the versions grid shows the target's version, built from its
            // toolSysVersion row 2025, 6, 0.
            Assert.Equal("2025.6.0", versions.Rows[0].Cells[1].Value);
            next.PerformClick();
            // The module overview: a full licence (B/O) and a demo past its 30 days, under the database.
            var modules = All(main).OfType<ListView>().Single().Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text.Trim(' ', '+', '-')))).ToList();
            // The first item is the database itself, with its modules listed after it.
            Assert.Equal(dst, modules[0].Split('|')[0]);
            // The demo licence dated 01-01-2020 shows as DEMO, and 30 days on gives the expiry
            // date 31-01-2020 in the last column.
            Assert.Contains("KADRY|D-1|DEMO|01-01-2020|ważność minęła: 31-01-2020", modules);
            // Only the beginning is checked, since the later columns of the full licence are not
            // part of this test.
            Assert.Contains(modules, m => m.StartsWith("OBRONO|L-1|B/O|01-01-2026|"));
            next.PerformClick();
            // The last step before the run shows "&Wykonaj" on the button.
            Assert.Equal("&Wykonaj", next.Text);
            next.PerformClick();
            Wait(() => next.Text == "&Zakończ");
            // The message box text that reports the schema load, collected by the timer.
            Assert.Contains("Schemat bazy danych został pomyślnie załadowany.", boxes);

            using var c = new Microsoft.Data.SqlClient.SqlConnection(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = dst }.ConnectionString);
            c.Open();
            // The count query only works once tblUmowy exists in dst; no rows are copied, so it
            // finds 0.
            Assert.Equal(0, Convert.ToInt32(new Microsoft.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM tblUmowy", c).ExecuteScalar()));
            Assert.Equal(2026, Convert.ToInt32(new Microsoft.Data.SqlClient.SqlCommand("SELECT NrGlowny FROM toolSysVersion WHERE DEL = 0", c).ExecuteScalar()));
            // Exactly one file in the backup folder: the backup of dst.
            Assert.Single(Directory.GetFiles(backup));
            main.Close();
        }
        finally
        {
            // Restores the variable before anything else in the cleanup can fail.
            Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", oldVars);
            File.Delete(list);
            Npgsql.NpgsqlConnection.ClearAllPools();
            foreach (var db in new[] { src, dst })
                Sql("master", "DROP DATABASE IF EXISTS " + db + " WITH (FORCE)");
            // Recursive, because the backup file is still in the folder.
            Directory.Delete(backup, true);
        }
    }

    /// <summary>
    /// The generator compares the database with the template already on disk; the drop of
    /// tblUmowy.Uwagi is a dangerous change, so the run asks first. Refusing leaves the template
    /// and version as they were, agreeing saves the template, raises the version and writes
    /// update.ini.
    /// </summary>
    [Fact]
    public void Generator_asks_before_dropping_a_column_of_the_old_template_then_saves_raises_the_version_and_writes_update_ini()
    {
        string cs = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(SqlStandInTests.Database.Value) { UserID = "admin", Password = "admin" }.ConnectionString;
        string src = "h7g_" + Guid.NewGuid().ToString("N");
        string list = Path.Combine(Path.GetTempPath(), src + ".xml");
        // Returns ExecuteScalar's result, so the same helper both runs DDL and reads single
        // values.
        object Sql(string db, string sql)
        {
            using var c = new Microsoft.Data.SqlClient.SqlConnection(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = db }.ConnectionString);
            c.Open();
            return new Microsoft.Data.SqlClient.SqlCommand(sql, c).ExecuteScalar();
        }
        string oldVars = Environment.GetEnvironmentVariable("LANROVIO_CONNECTIONS");
        try
        {
            Sql("master", "CREATE DATABASE " + src);
            // One database at 2026.1.0 whose tblUmowy still has the Uwagi column when the template
            // is exported.
            Sql(src, "CREATE TABLE toolSysVersion (ID int IDENTITY(1,1) PRIMARY KEY, NrGlowny int, NrPodrzedny_1 int, NrPodrzedny_2 int, DEL bit, Aktualizacja varchar(30));" +
                "CREATE TABLE toolSysUzytkownicy (Login varchar(50) PRIMARY KEY, Nazwa varchar(100), Typ char(1));" +
                "CREATE TABLE tblUmowy (ID int PRIMARY KEY, Uwagi varchar(100));" +
                "INSERT INTO toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL, Aktualizacja) VALUES (2026, 1, 0, 0, '01.01.2026');" +
                "INSERT INTO toolSysUzytkownicy VALUES ('admin', 'Administrator', 'A')");
            // The template of the last release still has tblUmowy.Uwagi, which the database has lost since.
            new SchemaServices(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = src }.ConnectionString)
                .Export(src, new Version(2026, 1, 0)).Save(GarsaRa.F_Main.TemplatePath);
            // After the export the column is dropped, so the template on disk has a column the
            // database lacks.
            Sql(src, "ALTER TABLE tblUmowy DROP COLUMN Uwagi");
            var cfg = lanroVio.ConnectionStringConfig.Create();
            cfg.Connections.Add(new lanroVio.ConnectionString { Name = src, DataSource = "localhost", InitialCatalog = src, UserID = "admin", Password = lanroVio.ConnectionString.CodeLicLine("admin", 2) });
            cfg.LastConnection = src;
            cfg.SaveToFile(list);
            Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", list);

            var boxes = new List<string>();
            // Filled by the timer when the template viewer opens, with the texts of all its tree
            // nodes.
            List<string> viewer = null;
            var seen = new HashSet<Form>();
            using var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (_, _) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && seen.Add(x)).ToList())
                {
                    if (f is lanroVio.F_Login login)
                    {
                        All(login).Single(x => x.Name == "tbLogin").Text = "admin";
                        All(login).Single(x => x.Name == "tbPassword").Text = "admin";
                        ((Button)All(login).Single(x => x.Name == "btnOK")).PerformClick();
                    }
                    else if (f is TemplateInfoForm info)
                    {
                        // Reads the viewer's nodes while it is shown, then closes it so the menu
                        // click that opened it can return.
                        viewer = Nodes(All(info).OfType<TreeView>().Single().Nodes).Select(n => n.Text).ToList();
                        info.Close();
                    }
                    else
                    {
                        var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as string;
                        boxes.Add(text ?? f.Text);
                        // The first question is refused, the second one taken.
                        f.DialogResult = text == null || !text.Contains("?") ? DialogResult.OK : boxes.Count(b => b.Contains("?")) == 1 ? DialogResult.No : DialogResult.Yes;
                    }
                }
            };
            answer.Start();
            // Declared before Wait so the failure message can add the log's text once the log is
            // found.
            RichTextBox log = null;
            void Wait(Func<bool> done)
            {
                for (var end = DateTime.Now.AddSeconds(120); !done() && DateTime.Now < end;) { Application.DoEvents(); Thread.Sleep(20); }
                Assert.True(done(), string.Join(" | ", boxes) + " | " + log?.Text);
            }

            using var main = new GarsaRa.F_Main(true);
            main.Show();
            var next = (Button)All(main).Single(x => x.Name == "btnNext");
            ((CheckBox)All(main).Single(x => x.Name == "cbVersion")).Checked = true;
            ((NumericUpDown)All(main).Single(x => x.Name == "nudVersionMinor")).Value = 2;
            next.PerformClick();
            // The log box exists only after the first click, so it is looked up here.
            log = All(main).OfType<RichTextBox>().Single();
            next.PerformClick();
            // The first save reaches the question, is refused and writes the cancel message to the
            // log.
            Wait(() => log.Text.Contains("Operacja anulowana"));
            // Assert.Single also proves no other message box came up during the refused run.
            Assert.Equal("Istnieją niebezpieczne zmiany względem schematu z pliku. Czy kontynuować?", Assert.Single(boxes));
            // Reloads the template from disk on each call, so every check sees the file as it is
            // at that moment.
            bool Uwagi() => DatabaseSchema.Load(GarsaRa.F_Main.TemplatePath).Tables.Single(x => x.Name == "tblumowy").Columns.Any(x => x.Name == "uwagi");
            Assert.True(Uwagi());
            // NrGlowny * 1000 + NrPodrzedny_1 gives 2026 * 1000 + 1 = 2026001, so the active
            // version is still 2026.1.
            Assert.Equal(2026001, Convert.ToInt32(Sql(src, "SELECT NrGlowny * 1000 + NrPodrzedny_1 FROM toolSysVersion WHERE DEL = 0")));

            // The second run gets Yes to the same question and carries on with the save.
            next.PerformClick();
            Wait(() => next.Text == "&Zakończ");
            Assert.Contains("Schemat bazy danych został pomyślnie zapisany.", boxes);
            // The saved template no longer has the dropped column.
            Assert.False(Uwagi());
            // Pairs the active row (DEL = 0) with the row marked deleted (DEL = 1): the new
            // version is 2026.2.0 and the old one 2026.1.0 is kept as deleted.
            Assert.Equal("2026.2.0 / 2026.1.0", Sql(src, "SELECT CONCAT(a.NrGlowny, '.', a.NrPodrzedny_1, '.', a.NrPodrzedny_2, ' / ', b.NrGlowny, '.', b.NrPodrzedny_1, '.', b.NrPodrzedny_2) FROM toolSysVersion a, toolSysVersion b WHERE a.DEL = 0 AND b.DEL = 1"));
            // update.ini holds the version with the minor and build numbers padded to three
            // digits: 2026.2.0 gives 2026.002.000.
            Assert.Contains("DBVersion=2026.002.000", File.ReadAllLines(lanroVio.CommonInfo.GetFilesPath("update.ini")));

            // The viewer, from the entry that stands in for the system menu under Mono, shows the saved template.
            main.ContextMenuStrip.Items[2].PerformClick();
            // viewer is set during the menu click while the timer handles the viewer form; the
            // lower-case table name shows it read the saved template.
            Assert.Contains(viewer, n => n.Contains("tblumowy"));
            main.Close();
        }
        finally
        {
            Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", oldVars);
            File.Delete(list);
            File.Delete(GarsaRa.F_Main.TemplatePath);
            Npgsql.NpgsqlConnection.ClearAllPools();
            Sql("master", "DROP DATABASE IF EXISTS " + src + " WITH (FORCE)");
        }
    }

    /// <summary>
    /// Opens the wizard directly, adds the target through F_NewConnection and runs the plan twice.
    /// The first run sends a preflight check to the SQL editor and stops; the second skips the
    /// index and enables the table drop.
    /// </summary>
    [Fact]
    public void Wizard_adds_a_connection_and_its_issues_dialog_sends_a_check_to_the_SQL_editor_then_skips_and_enables_steps()
    {
        string cs = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(SqlStandInTests.Database.Value) { UserID = "admin", Password = "admin" }.ConnectionString;
        // src carries the template with a unique index on tblUmowy.Nazwa; dst has duplicate names
        // and a table tblStara the template lacks.
        string src = "h7i_" + Guid.NewGuid().ToString("N"), dst = "h7j_" + Guid.NewGuid().ToString("N");
        string list = Path.Combine(Path.GetTempPath(), src + ".xml");
        object Sql(string db, string sql)
        {
            using var c = new Microsoft.Data.SqlClient.SqlConnection(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = db }.ConnectionString);
            c.Open();
            return new Microsoft.Data.SqlClient.SqlCommand(sql, c).ExecuteScalar();
        }
        const string core = "CREATE TABLE toolSysVersion (ID int IDENTITY(1,1) PRIMARY KEY, NrGlowny int, NrPodrzedny_1 int, NrPodrzedny_2 int, DEL bit, Aktualizacja varchar(30));" +
            "CREATE TABLE toolSysLicencja (NazwaMod varchar(50) PRIMARY KEY, NrLicencji varchar(50), TypLic char(1), DataLic datetime, NumerWersji varchar(20));" +
            "CREATE TABLE toolSysUzytkownicy (Login varchar(50) PRIMARY KEY, Nazwa varchar(100), Typ char(1));" +
            "CREATE TABLE tblUmowy (ID int IDENTITY(1,1) PRIMARY KEY, Nazwa varchar(100) NOT NULL);";
        string oldVars = Environment.GetEnvironmentVariable("LANROVIO_CONNECTIONS");
        try
        {
            Sql("master", "CREATE DATABASE " + src);
            Sql("master", "CREATE DATABASE " + dst);
            // The unique index in the source becomes a create-index step whose preflight check
            // finds the duplicates in dst.
            Sql(src, core + "CREATE UNIQUE INDEX IX_tblUmowy_Nazwa ON tblUmowy (Nazwa);" +
                "INSERT INTO toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL, Aktualizacja) VALUES (2026, 2, 0, 0, '01.02.2026');" +
                "INSERT INTO toolSysUzytkownicy VALUES ('admin', 'Administrator', 'A')");
            // Two equal 'Najem' rows stop the unique index from being built, and tblStara gives a
            // drop-table step.
            Sql(dst, core + "CREATE TABLE tblStara (ID int PRIMARY KEY);" +
                "INSERT INTO toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL, Aktualizacja) VALUES (2025, 6, 0, 0, '01.06.2025');" +
                "INSERT INTO tblUmowy (Nazwa) VALUES ('Najem'), ('Najem')");
            // The template is exported from src into TemplatePath, where the wizard reads it.
            new SchemaServices(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = src }.ConnectionString)
                .Export(src, new Version(2026, 2, 0)).Save(GarsaRa.F_Main.TemplatePath);
            // Only src is on the list at first; dst is added through the wizard's own dialog.
            var cfg = lanroVio.ConnectionStringConfig.Create();
            cfg.Connections.Add(new lanroVio.ConnectionString { Name = src, DataSource = "localhost", InitialCatalog = src, UserID = "admin", Password = lanroVio.ConnectionString.CodeLicLine("admin", 2) });
            cfg.LastConnection = src;
            cfg.SaveToFile(list);
            Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", list);

            var boxes = new List<string>();
            var issues = new List<string>();
            // The SQL the editor was opened with and the first cell of its result, read by the
            // timer.
            string editorSql = null, editorResult = null;
            // Counts the issue dialogs: 1 for the first run, 2 for the second.
            int phase = 1;
            var seen = new HashSet<Form>();
            using var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (_, _) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && seen.Add(x)).ToList())
                {
                    if (f is lanroVio.F_Login login)
                    {
                        All(login).Single(x => x.Name == "tbLogin").Text = "admin";
                        All(login).Single(x => x.Name == "tbPassword").Text = "admin";
                        ((Button)All(login).Single(x => x.Name == "btnOK")).PerformClick();
                    }
                    else if (f is dbKonfig.F_NewConnection conn)
                    {
                        // Fills the new connection through the dialog's properties, tests it, then
                        // saves it.
                        conn.NazwaPolaczenia = dst;
                        conn.BazaDanych = dst;
                        conn.Serwer = "localhost";
                        conn.Login = "admin";
                        conn.Haslo = "admin";
                        ((Button)All(conn).Single(x => x.Name == "btnTestConnection")).PerformClick();
                        ((Button)All(conn).Single(x => x.Name == "btnSave")).PerformClick();
                    }
                    else if (f is GarsaRa.Modyfikator.ModyfikatorIssues dialog)
                    {
                        // Reads back the rows bound to the grid, so actions changed on them reach
                        // the dialog.
                        var rows = All(dialog).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => (GarsaRa.Modyfikator.MigrationIssueRow)r.DataBoundItem).ToList();
                        // Each row is recorded as phase:StepId:Action before its action is
                        // changed, so the assertions see what the dialog proposed.
                        issues.AddRange(rows.Select(r => $"{phase}:{r.StepId}:{r.Action}"));
                        // First run: rows whose step can be disabled go to the SQL editor and the
                        // others keep their action. Second run: rows that can be enabled are
                        // enabled, all others skipped.
                        foreach (var r in rows)
                            r.Action = phase == 1 ? (r.CanDisableStep ? GarsaRa.Modyfikator.MigrationIssueAction.SqlEditor : r.Action)
                                : r.CanEnableStep ? GarsaRa.Modyfikator.MigrationIssueAction.Enable : GarsaRa.Modyfikator.MigrationIssueAction.Skip;
                        phase++;
                        ((Button)All(dialog).Single(x => x.Name == "btnContinue")).PerformClick();
                    }
                    else if (f is SolbeVan.F_ADM_EdytorSQL editor)
                    {
                        // The editor's single text box holds the check's SQL; its single button
                        // runs it and fills the grid.
                        editorSql = All(editor).OfType<TextBox>().Single().Text;
                        All(editor).OfType<Button>().Single().PerformClick();
                        var grid = All(editor).OfType<DataGridView>().Single();
                        // An empty string when the query returns no rows, so the assertion then
                        // fails on the value.
                        editorResult = grid.Rows.Count > 0 ? Convert.ToString(grid.Rows[0].Cells[0].Value) : "";
                        editor.Close();
                    }
                    else
                    {
                        var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as string;
                        boxes.Add(text ?? f.Text);
                        f.DialogResult = text != null && text.Contains("?") ? DialogResult.Yes : DialogResult.OK;
                    }
                }
            };
            answer.Start();
            RichTextBox log = null;
            void Wait(Func<bool> done)
            {
                for (var end = DateTime.Now.AddSeconds(120); !done() && DateTime.Now < end;) { Application.DoEvents(); Thread.Sleep(20); }
                Assert.True(done(), string.Join(" | ", boxes.Concat(issues)) + " | " + log?.Text);
            }

            // false opens F_Main straight at the wizard, with no generator step before it.
            using var main = new GarsaRa.F_Main(false);
            main.Show();
            var next = (Button)All(main).Single(x => x.Name == "btnNext");
            next.PerformClick();
            // The target database isn't on the list: added with F_NewConnection, it comes in checked.
            ((Button)All(main).Single(x => x.Name == "btnAdd")).PerformClick();
            var databases = All(main).OfType<CheckedListBox>().Single();
            for (int i = 0; i < databases.Items.Count; i++)
                databases.SetItemChecked(i, databases.Items[i].ToString() == dst);
            // Only the new database is ticked.
            Assert.Single(databases.CheckedItems);
            // Four clicks take the wizard from the database list to the run step, which shows
            // "&Wykonaj".
            next.PerformClick();
            next.PerformClick();
            next.PerformClick();
            next.PerformClick();
            Assert.Equal("&Wykonaj", next.Text);
            log = All(main).OfType<RichTextBox>().Single();
            // First run: the duplicate check of the new unique index goes to the SQL editor, which ends the run.
            next.PerformClick();
            // The SQL editor choice ends the first run before any step is applied.
            Wait(() => log.Text.Contains("Operacja anulowana - edytor SQL"));
            Assert.Contains("tblUmowy", editorSql, StringComparison.OrdinalIgnoreCase);
            // The editor's first cell is the name that occurs twice.
            Assert.Equal("Najem", editorResult); // the duplicated value, from the sample query made of the check
            // tblStara is still there, so nothing was dropped in the first run.
            Assert.Equal(1, Convert.ToInt32(Sql(dst, "SELECT COUNT(*) FROM information_schema.tables WHERE table_name = 'tblstara'")));
            // Second run: the index is skipped, the drop of the table the template lacks is enabled.
            next.PerformClick();
            Wait(() => next.Text == "&Zakończ");
            // The drop-table issue is offered with no action in both runs.
            Assert.Contains("1:drop-table:tblstara:None", issues, StringComparer.OrdinalIgnoreCase);
            Assert.Contains("2:drop-table:tblstara:None", issues, StringComparer.OrdinalIgnoreCase);
            // The create-index issue was set to Skip in the second run.
            Assert.Contains(issues, x => x.StartsWith("2:create-index:", StringComparison.OrdinalIgnoreCase) && x.EndsWith(":Skip"));
            // The drop of tblStara went through.
            Assert.Equal(0, Convert.ToInt32(Sql(dst, "SELECT COUNT(*) FROM information_schema.tables WHERE table_name = 'tblstara'")));
            // Both duplicate rows remain, since the index step was skipped.
            Assert.Equal(2, Convert.ToInt32(Sql(dst, "SELECT COUNT(*) FROM tblUmowy WHERE Nazwa = 'Najem'")));
            // The upgrade still ends with the active version 2026.
            Assert.Equal(2026, Convert.ToInt32(Sql(dst, "SELECT NrGlowny FROM toolSysVersion WHERE DEL = 0")));
            main.Close();
        }
        finally
        {
            Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", oldVars);
            File.Delete(list);
            File.Delete(GarsaRa.F_Main.TemplatePath);
            Npgsql.NpgsqlConnection.ClearAllPools();
            foreach (var db in new[] { src, dst })
                Sql("master", "DROP DATABASE IF EXISTS " + db + " WITH (FORCE)");
        }
    }

    /// <summary>
    /// The wizard's edit button opens F_NewConnection for a listed entry; a save after a failed
    /// test leaves the dialog open, and only the mended entry is written back to the list file, in
    /// its place.
    /// </summary>
    [Fact]
    public void Wizard_edits_a_listed_connection_which_saves_only_after_a_good_test_and_goes_back_to_the_list()
    {
        // The catalog of the shared database, used both by the login's entry and as the mended
        // value of the edited one.
        var db = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(SqlStandInTests.Database.Value).InitialCatalog;
        string list = Path.Combine(Path.GetTempPath(), "h7e_" + Guid.NewGuid().ToString("N") + ".xml");
        string oldVars = Environment.GetEnvironmentVariable("LANROVIO_CONNECTIONS");
        try
        {
            // An empty template is enough here; ModyfikatorInfo needs a template file to let the
            // wizard past its first step.
            new DatabaseSchema { Version = new Version(2026, 1, 0), CreatedAt = DateTimeOffset.Now, Apps = [], ChangeTracking = new DatabaseChangeTrackingSchema { RetentionPeriod = 2, RetentionUnit = ChangeTrackingRetentionUnit.Days }, Tables = [], Indexes = [], Constraints = [],
                ForeignKeys = [], Views = [], Procedures = [], Functions = [], Triggers = [] }.Save(GarsaRa.F_Main.TemplatePath);
            // The login's entry, and one whose password is out of date and database still to be named.
            var cfg = lanroVio.ConnectionStringConfig.Create();
            // The login's entry; LastConnection names it.
            cfg.Connections.Add(new lanroVio.ConnectionString { Name = "Biuro", DataSource = "localhost", InitialCatalog = db, UserID = "admin", Password = lanroVio.ConnectionString.CodeLicLine("admin", 2) });
            // Second entry, at index 1, with the password "stare" and the catalog "stara".
            cfg.Connections.Add(new lanroVio.ConnectionString { Name = "Magazyn", DataSource = "localhost", InitialCatalog = "stara", UserID = "admin", Password = lanroVio.ConnectionString.CodeLicLine("stare", 2) });
            cfg.LastConnection = "Biuro";
            cfg.SaveToFile(list);
            Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", list);

            var boxes = new List<string>();
            string shown = null;
            var seen = new HashSet<Form>();
            using var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (_, _) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && seen.Add(x)).ToList())
                {
                    if (f is lanroVio.F_Login login)
                    {
                        All(login).Single(x => x.Name == "tbLogin").Text = "admin";
                        All(login).Single(x => x.Name == "tbPassword").Text = "admin";
                        ((Button)All(login).Single(x => x.Name == "btnOK")).PerformClick();
                    }
                    else if (f is dbKonfig.F_NewConnection conn)
                    {
                        // The dialog's title and fields as it opens, checked later against the
                        // edited entry.
                        shown = $"{conn.Text}|{conn.NazwaPolaczenia}|{conn.Haslo}|{conn.BazaDanych}";
                        // After this tick (its own box must be answered): the old password is tried and refused, then mended.
                        conn.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                var save = (Button)All(conn).Single(x => x.Name == "btnSave");
                                ((Button)All(conn).Single(x => x.Name == "btnTestConnection")).PerformClick();
                                // Save after the failed test; DialogResult still None shows the
                                // dialog did not close.
                                save.PerformClick();
                                boxes.Add("save after a refused test: " + conn.DialogResult);
                                // Sets the right password and catalog, then tests and saves again.
                                conn.Haslo = "admin";
                                conn.BazaDanych = db;
                                ((Button)All(conn).Single(x => x.Name == "btnTestConnection")).PerformClick();
                                save.PerformClick();
                            }
                            finally { if (conn.DialogResult == DialogResult.None) conn.DialogResult = DialogResult.Cancel; }
                        }));
                    }
                    else
                    {
                        // Message boxes are recorded and answered OK.
                        boxes.Add(f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as string ?? f.Text);
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            answer.Start();

            using var main = new GarsaRa.F_Main(false);
            main.Show();
            var next = (Button)All(main).Single(x => x.Name == "btnNext");
            next.PerformClick();
            var databases = All(main).OfType<CheckedListBox>().Single();
            // Selects Magazyn, the entry the edit button works on.
            databases.SelectedIndex = 1;
            ((Button)All(main).Single(x => x.Name == "btnEdit")).PerformClick();
            // The edit dialog shows the entry's name, old password and old catalog.
            Assert.Equal("Edycja połączenia|Magazyn|stare|stara", shown);
            // The failed test with the old password showed a box starting with this text.
            Assert.Contains(boxes, b => b.StartsWith("Nie udało się nawiązać połączenia"));
            Assert.Contains("save after a refused test: None", boxes);
            // With no database ticked the step doesn't let the wizard on.
            for (int i = 0; i < databases.Items.Count; i++)
                databases.SetItemChecked(i, false);
            next.PerformClick();
            Assert.Equal("Nie wybrano bazy danych", boxes.Last());
            // No tbPath, so the backup step was not reached.
            Assert.Empty(All(main).Where(x => x.Name == "tbPath"));
            databases.SetItemChecked(1, true);
            // With Magazyn ticked the wizard moves on to the backup step.
            next.PerformClick();
            // The wizard went on, and the list file holds the edited entry.
            Assert.Single(All(main).Where(x => x.Name == "tbPath"));
            // Reads the list file again: the entries are still Biuro then Magazyn, Magazyn now has
            // the shared catalog and its password decodes to "admin".
            var saved = lanroVio.ConnectionStringConfig.LoadFromFile(list).Connections;
            Assert.Equal(new[] { "Biuro", "Magazyn" }, saved.Select(x => x.Name));
            Assert.Equal(db, saved[1].InitialCatalog);
            Assert.Equal("admin", lanroVio.ConnectionString.DecodeLicLine(saved[1].Password, 2));
            main.Close();
        }
        finally
        {
            Environment.SetEnvironmentVariable("LANROVIO_CONNECTIONS", oldVars);
            File.Delete(list);
            File.Delete(GarsaRa.F_Main.TemplatePath);
        }
    }

    /// <summary>
    /// With no template file, ModyfikatorInfo.CanGoNext shows a message box and returns false, so
    /// the wizard cannot leave its first step.
    /// </summary>
    [Fact]
    public void Wizard_stays_on_its_info_step_while_there_is_no_template()
    {
        File.Delete(GarsaRa.F_Main.TemplatePath);
        var info = new GarsaRa.Modyfikator.ModyfikatorInfo();
        // Starts as true, so the assertion shows CanGoNext returned false.
        bool next = true;
        string box = null;
        using var answer = new System.Windows.Forms.Timer { Interval = 100 };
        answer.Tick += (_, _) =>
        {
            // Only the first modal form is answered and recorded; once box is set, later forms are
            // left alone.
            foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && box == null).ToList())
            {
                box = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;
                f.DialogResult = DialogResult.OK;
            }
        };
        answer.Start();
        // The message box opens inside CanGoNext; the timer answers it during that call.
        next = info.CanGoNext();
        Assert.False(next);
        Assert.Equal("Nie znaleziono pliku szablonu.", box);
    }

    /// <summary>
    /// A single skippable issue: the continue button stays enabled both with the proposed action
    /// and after the grid cell is set back to None.
    /// </summary>
    [Fact]
    public void Issues_dialog_lets_the_user_execute_a_step_that_could_only_be_skipped()
    {
        // One preflight issue whose step can be disabled.
        using var dialog = new GarsaRa.Modyfikator.ModyfikatorIssues([new GarsaRa.Migration.MigrationPreflightIssue { StepId = "s", StepTitle = "Krok", Message = "m", Sql = "SELECT 1", CanDisableStep = true }]);
        dialog.Show();
        var continueButton = All(dialog).Single(x => x.Name == "btnContinue");
        Assert.True(continueButton.Enabled);

        // "Wykonaj" is the choice to run the step after all.
        All(dialog).OfType<DataGridView>().Single().Rows[0].Cells["colAction"].Value = GarsaRa.Modyfikator.MigrationIssueAction.None;

        Assert.True(continueButton.Enabled);
    }

    /// <summary>
    /// Exports the shared suite database and checks the template's functions and procedures, then
    /// compares the template with its own database.
    /// </summary>
    [Fact]
    public void Template_of_the_suite_database_holds_one_function_a_name_and_plans_the_upgrade_of_the_database()
    {
        string cs = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(SqlStandInTests.Database.Value) { UserID = "admin", Password = "admin" }.ConnectionString;
        string db = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs).InitialCatalog;
        var services = new SchemaServices(cs);
        // The version passed to Export has no part in these checks.
        var template = services.Export(db, new Version(2026, 12, 1));
        // One function a name, as T-SQL has them, and each scalar one with its return type (a function giving a row is
        // table-valued).
        Assert.Equal(template.Functions.Count, template.Functions.Select(x => x.Name).Distinct().Count());
        Assert.Equal(template.Procedures.Count, template.Procedures.Select(x => x.Name).Distinct().Count());
        // Every scalar function needs a return type name; other kinds are not checked here.
        Assert.All(template.Functions.Where(x => x.Kind == FunctionKind.Scalar), x => Assert.NotNull(x.ReturnType.Name));
        // fk_rozlmies_obroty must be exported as an inline table-valued function.
        Assert.Equal(FunctionKind.InlineTableValued, template.Functions.Single(x => x.Name == "fk_rozlmies_obroty").Kind);
        // The wizard on the database itself: nothing of its functions to do.
        Assert.DoesNotContain(services.Compare(template, db).Steps, x => x.Kind == GarsaRa.Migration.MigrationStepKind.CreateOrAlterFunction);
    }

    /// <summary>
    /// Sets ModyfikatorOptions by reflection as the wizard's steps would, then runs
    /// ModyfikatorFinal and expects one .bak file per database in the chosen folder.
    /// </summary>
    [Fact]
    public void Backup_step_puts_each_database_of_a_server_into_the_folder_chosen()
    {
        string cs = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(SqlStandInTests.Database.Value) { UserID = "admin", Password = "admin" }.ConnectionString;
        // The folder and both database names share one random id.
        string id = Guid.NewGuid().ToString("N"), backup = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "telbra_" + id)).FullName;
        string[] dbs = ["telbra_a" + id, "telbra_b" + id];
        void Sql(string db, string sql)
        {
            using var c = new Microsoft.Data.SqlClient.SqlConnection(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = db }.ConnectionString);
            c.Open();
            new Microsoft.Data.SqlClient.SqlCommand(sql, c).ExecuteNonQuery();
        }
        // Looked up by name by reflection; the static properties below are set with a null target.
        var options = typeof(GarsaRa.F_Main).Assembly.GetType("GarsaRa.Modyfikator.ModyfikatorOptions");
        // The program's own database (its message boxes read their settings there), as the login leaves it.
        lanroVio.CommonInfo.ConnectionString = cs;
        try
        {
            // Each database gets a version table with an active row 2026.1.0.
            foreach (var db in dbs)
            {
                Sql("master", "CREATE DATABASE " + db);
                Sql(db, "CREATE TABLE toolSysVersion (ID int IDENTITY(1,1) PRIMARY KEY, NrGlowny int, NrPodrzedny_1 int, NrPodrzedny_2 int, DEL bit, Aktualizacja varchar(30));" +
                    "INSERT INTO toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL, Aktualizacja) VALUES (2026, 1, 0, 0, '01.01.2026')");
            }
            // The template comes from the first database.
            new SchemaServices(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = dbs[0] }.ConnectionString)
                .Export(dbs[0], new Version(2026, 1, 0)).Save(GarsaRa.F_Main.TemplatePath);
            // Both databases of this server chosen, with one backup folder for the server, as the wizard's steps leave them.
            var connections = dbs.Select(db => new lanroVio.ConnectionString { Name = db, DataSource = "localhost", InitialCatalog = db, UserID = "admin", Password = lanroVio.ConnectionString.CodeLicLine("admin", 2) }).ToList();
            // Both connections as the databases chosen in the wizard.
            options.GetProperty("Connections").SetValue(null, connections);
            // One BackupRow for the server, built with "localhost" as its constructor argument,
            // given both connections and the folder.
            var rowType = typeof(GarsaRa.F_Main).Assembly.GetType("GarsaRa.Modyfikator.BackupRow");
            var rows = Array.CreateInstance(rowType, 1);
            rows.SetValue(Activator.CreateInstance(rowType, "localhost"), 0);
            rowType.GetProperty("Connections").SetValue(rows.GetValue(0), connections);
            rowType.GetProperty("Path").SetValue(rows.GetValue(0), backup);
            // Sets the static Backup property to the one-element array of rows.
            options.GetProperty("Backup").SetValue(null, rows);

            var boxes = new List<string>();
            using var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (_, _) =>
            {
                // Answers every visible modal form on every tick; there is no seen set in this
                // test.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                {
                    boxes.Add(f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as string ?? f.Text);
                    f.DialogResult = DialogResult.OK;
                }
            };
            answer.Start();
            bool done = false;
            using var host = new Form();
            // The callback sets done when ModyfikatorFinal reports the end of its run.
            host.Controls.Add(new GarsaRa.Modyfikator.ModyfikatorFinal(() => done = true));
            host.Show();
            ((GarsaRa.Modyfikator.ModyfikatorFinal)host.Controls[0]).Run();
            // Waits until the first message box appears rather than for done; done is checked
            // right after.
            for (var end = DateTime.Now.AddSeconds(120); !boxes.Any() && DateTime.Now < end;) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(done, string.Join(" | ", boxes));
            // Cuts the first 16 characters off each file name so the rest can be compared with the
            // database name plus ".bak"; the names from dbs already sort the same as the sorted
            // file names.
            Assert.Equal(dbs.Select(x => x + ".bak"), Directory.GetFiles(backup).Select(x => Path.GetFileName(x).Substring(16)).OrderBy(x => x));
        }
        finally
        {
            // Empties the static list again so later tests do not see these connections.
            options.GetProperty("Connections").SetValue(null, Array.Empty<lanroVio.ConnectionString>());
            Npgsql.NpgsqlConnection.ClearAllPools();
            foreach (var db in dbs)
                Sql("master", "DROP DATABASE IF EXISTS " + db + " WITH (FORCE)");
            Directory.Delete(backup, true);
        }
    }

    /// <summary>
    /// Depth-first over all nested controls: each child comes before its own descendants, and the
    /// root itself is not included.
    /// </summary>
    private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));

    /// <summary>
    /// The same depth-first walk for tree nodes, each node before its children.
    /// </summary>
    private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => Nodes(n.Nodes).Prepend(n));
}
