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
    [Fact]
    public void Template_viewer_shows_the_tables_of_a_template_file()
    {
        string path = Path.Combine(Path.GetTempPath(), "h10_" + Guid.NewGuid().ToString("N") + ".p88db");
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
            using var form = new TemplateInfoForm(path);
            form.Show();
            Application.DoEvents();
            var tree = All(form).OfType<TreeView>().Single();
            var names = Nodes(tree.Nodes).Select(n => n.Text).ToList();
            Assert.Contains(names, n => n.Contains("tblKlienci"));
            Assert.Contains(names, n => n.Contains("GarsaRa"));
        }
        finally { File.Delete(path); }
    }

    [Fact]
    public void Application_list_holds_the_NET_programs_of_the_folder_and_skips_other_exe_files()
    {
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "h10_" + Guid.NewGuid().ToString("N"))).FullName;
        try
        {
            string exe = typeof(TemplateInfoForm).Assembly.Location;
            File.Copy(exe, Path.Combine(dir, Path.GetFileName(exe)));
            File.WriteAllText(Path.Combine(dir, "native.exe"), "MZ not a .NET program");

            var app = Assert.Single(AppInfoFinder.FindApps(dir));
            Assert.Equal("GarsaRa", app.Name);
            Assert.Equal(typeof(TemplateInfoForm).Assembly.GetName().Version, app.Version);
        }
        finally { Directory.Delete(dir, true); }
    }

    [Fact]
    public void Template_of_the_suite_database_builds_a_second_database_through_the_upgrade_plan()
    {
        string cs = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(SqlStandInTests.Database.Value) { UserID = "admin", Password = "admin" }.ConnectionString;
        var services = new SchemaServices(cs);
        // The generator's export, saved and read back as Template.p88db is.
        string path = Path.Combine(Path.GetTempPath(), "h17_" + Guid.NewGuid().ToString("N") + ".p88db");
        services.Export("suite", new Version(2026, 12, 1)).Save(path);
        var template = DatabaseSchema.Load(path);
        File.Delete(path);
        Assert.Contains(template.Tables, x => x.Name == "toolsysversion");

        string target = "h17_" + Guid.NewGuid().ToString("N");
        try
        {
            // The parts' functions, procedures and triggers in db/ are written in PostgreSQL's dialect, which the wizard's
            // T-SQL function stubs can't replay on the stand-in: the run here builds the tables and views.
            template.Functions.Clear();
            template.Procedures.Clear();
            template.Triggers.Clear();
            // The wizard's run on a database that isn't there yet: created, then built from the template.
            var plan = services.Compare(template, target);
            // The populate step seeds tables of the sales and warehouse parts (tslKodyDok, ...) that db/ doesn't hold yet: left out here.
            plan.Steps.Single(x => x.Id == "populate-database").IsEnabled = false;
            plan.Execute();
            var built = services.Export(target, new Version(0, 0));
            Assert.Equal(template.Tables.Select(x => x.Name).OrderBy(x => x), built.Tables.Select(x => x.Name).OrderBy(x => x));
            Assert.Equal(template.Views.Select(x => x.Name).OrderBy(x => x), built.Views.Select(x => x.Name).OrderBy(x => x));
            using var c = new Microsoft.Data.SqlClient.SqlConnection(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = target }.ConnectionString);
            c.Open();
            Assert.Equal(2026, Convert.ToInt32(new Microsoft.Data.SqlClient.SqlCommand("SELECT NrGlowny FROM toolSysVersion WHERE DEL = 0", c).ExecuteScalar()));
        }
        finally
        {
            Npgsql.NpgsqlConnection.ClearAllPools();
            using var m = new Microsoft.Data.SqlClient.SqlConnection(new Microsoft.Data.SqlClient.SqlConnectionStringBuilder(cs) { InitialCatalog = "master" }.ConnectionString);
            m.Open();
            new Microsoft.Data.SqlClient.SqlCommand("DROP DATABASE IF EXISTS " + target + " WITH (FORCE)", m).ExecuteNonQuery();
        }
    }

    private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));

    private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => Nodes(n.Nodes).Prepend(n));
}
