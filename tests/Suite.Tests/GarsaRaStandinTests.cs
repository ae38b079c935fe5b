/*
 * Runs GarsaRa's SchemaServices and the backup folder browser against a SQL Server database that
 * stubs/db/setup.sh rebuilds the first time a test reads Cs. Each planner test exports the
 * database as a template, changes the database by hand, plans the upgrade back to the template,
 * executes the plan and checks the result by exporting or querying again. The folder browser test
 * shows the dialog without blocking and answers modal boxes with a timer.
 */
using System.Diagnostics;
using GarsaRa.Service;
using Xunit;

namespace Suite.Tests;

/// <summary>001 on a database made by setup.sh (h46_garsara), as the seed's admin: the planner's function and trigger stubs and
/// the backup step's folder browser.</summary>
public class GarsaRaStandinTests
{
    private const string Db = "h46_garsara";
    /// <summary>
    /// Lazy runs the reset script once per test run. It also stores the connection string in
    /// lanroVio.CommonInfo, from which the tests open their own connections.
    /// </summary>
    private static readonly Lazy<string> Cs = new(() =>
    {
        var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
        var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
        psi.EnvironmentVariables["SUITE_DB"] = Db;
        using (var setup = Process.Start(psi)) setup.WaitForExit();
        // The connection string is only built after the script has exited.
        return lanroVio.CommonInfo.ConnectionString = $"Data Source=localhost;Initial Catalog={Db};User ID=admin;Password=admin";
    });

    [Fact]
    public void Upgrade_plan_from_an_older_template_adds_the_functions_and_procedures_it_lacks()
    {
        var services = new SchemaServices(Cs.Value);
        var template = services.Export(Db, new Version(2026, 12, 1));
        // An older database that lacks the functions returning a table's or view's rows, and a procedure.
        using var c = new Microsoft.Data.SqlClient.SqlConnection(lanroVio.CommonInfo.ConnectionString);
        c.Open();
        // Dropping these three functions leaves the database behind the template exported just
        // before.
        new Microsoft.Data.SqlClient.SqlCommand("DROP FUNCTION fn_kliencibiezdane; DROP FUNCTION pp_tblzamowienia; DROP FUNCTION ew_dokdel", c).ExecuteNonQuery();

        // The wizard's run: the plan against the database, then executed.
        var plan = services.Compare(template, Db);

        // The second action of the stub step for fn_kliencibiezdane must name the nazwa_firmy
        // column, in any letter case.
        Assert.Contains("AS [nazwa_firmy]", plan.Steps.Single(x => x.Id == "create-function-stub:fn_kliencibiezdane").Actions[1].Sql, StringComparison.OrdinalIgnoreCase);
        plan.Execute();
        var upgraded = services.Export(Db, new Version(0, 0));
        // After execution, the exported function names and hashes match the template in the same
        // order.
        Assert.Equal(template.Functions.Select(x => (x.Name, x.DefinitionHash)), upgraded.Functions.Select(x => (x.Name, x.DefinitionHash)));
        Assert.Equal(template.Procedures.Select(x => (x.Name, x.DefinitionHash)), upgraded.Procedures.Select(x => (x.Name, x.DefinitionHash)));
        // The template's major version ends up in toolSysVersion's row with DEL = 0.
        Assert.Equal(2026, Convert.ToInt32(new Microsoft.Data.SqlClient.SqlCommand("SELECT NrGlowny FROM toolSysVersion WHERE DEL = 0", c).ExecuteScalar()));
    }

    [Fact]
    public void Template_carries_the_triggers_and_the_upgrade_restores_a_dropped_one_and_drops_one_it_lacks()
    {
        var services = new SchemaServices(Cs.Value);
        var template = services.Export(Db, new Version(2026, 12, 1));
        // Export gives the trigger names in lower case; they are sorted here so that their order
        // does not matter.
        Assert.Equal(new[] { "ewdokumenty_ilosc", "fktdowodyks_jk", "fktdowodyksszcz_konto", "fktpaczki_numer", "tblklienci_numer" }, template.Triggers.Select(x => x.Name).OrderBy(x => x));
        using var c = new Microsoft.Data.SqlClient.SqlConnection(lanroVio.CommonInfo.ConnectionString);
        c.Open();
        new Microsoft.Data.SqlClient.SqlCommand("DROP TRIGGER tblKlienci_Numer ON tblKlienci", c).ExecuteNonQuery();
        new Microsoft.Data.SqlClient.SqlCommand("CREATE TRIGGER [dbo].[nadmiarowy] ON [dbo].[tblKlienci] AFTER INSERT AS BEGIN SET NOCOUNT ON; END;", c).ExecuteNonQuery();

        var plan = services.Compare(template, Db);

        // The dropped trigger comes back in two steps, a stub and then an alter, and the extra
        // trigger gets a drop step.
        Assert.Equal(new[] { "create-trigger-stub:tblklienci_numer", "alter-trigger:tblklienci_numer" }, plan.Steps.Where(x => x.Kind == GarsaRa.Migration.MigrationStepKind.CreateOrAlterTrigger).Select(x => x.Id));
        Assert.Contains(plan.Steps, x => x.Id == "drop-trigger:nadmiarowy");
        plan.Execute();
        // The trigger is back as the template has it and the one it lacks is gone (a plan to the template has no trigger step),
        // and it numbers a new customer.
        Assert.DoesNotContain(services.Compare(template, Db).Steps, x => x.Kind == GarsaRa.Migration.MigrationStepKind.CreateOrAlterTrigger || x.Kind == GarsaRa.Migration.MigrationStepKind.DropTrigger);
        // The row is inserted with IDOdbiorcy 0 yet comes back with a positive value, which the
        // restored trigger assigns.
        Assert.True(Convert.ToInt32(new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) OUTPUT INSERTED.IDOdbiorcy VALUES (0, 'Nowy')", c).ExecuteScalar()) > 0);
    }

    [Fact]
    public void Backup_folder_browser_opens_the_servers_folders()
    {
        using var dialog = new RENRONEX.SqlFolderBrowser.SqlFolderBrowserDialog(Cs.Value);
        var boxes = new List<string>();
        using var answer = new System.Windows.Forms.Timer { Interval = 100 };
        answer.Tick += (_, _) =>
        {
            // Only forms that are both modal and visible are answered. The browser is shown
            // non-modally, so it is never closed by the timer.
            foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
            {
                boxes.Add(f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as string ?? f.Text);
                f.DialogResult = DialogResult.OK;
            }
        };
        answer.Start();
        dialog.Show();
        // Processes the messages queued by Show before the tree is read.
        Application.DoEvents();
        var drive = dialog.Controls.OfType<TreeView>().Single().Nodes[0];
        drive.Expand();

        Assert.Empty(boxes);
        // Each child node's Tag holds a server path, and the server is expected to have a folder
        // C:\tmp.
        Assert.Contains(@"C:\tmp", drive.Nodes.Cast<TreeNode>().Select(x => (string)x.Tag));
    }
}
