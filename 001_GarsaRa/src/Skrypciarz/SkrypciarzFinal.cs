/*
 * Runs the wizard's final step on a background thread: it exports the chosen database's schema
 * through a filter built from eight object names, compares it with the schema file at the template
 * path, and asks for confirmation when enabled steps are risky. It then saves the new schema
 * together with the found apps, can archive and bump the version row in toolSysVersion, and writes
 * update.ini. The worker never touches controls: Log only queues lines, a 50 ms UI timer drains
 * them into the read-only box, and UI work goes through Ui (non-blocking) or YesNo (blocking).
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;

using sellaVex;
using lanroVio;

using Microsoft.Data.SqlClient;

using GarsaRa.Migration;
using GarsaRa.Schema;
using GarsaRa.Service;
using GarsaRa.Skrypciarz;

namespace GarsaRa.Skrypciarz;

public partial class SkrypciarzFinal : UserControl, IFinalStep
{
    /// <summary>
    /// Called on the UI thread, through Ui, only after every step of RunThread succeeded.
    /// </summary>
    public Action OnCompleted { get; }
    // The final step always allows advancing (the user wants to run the chosen action).
    public bool CanGoNext() => true;
    /// <summary>
    /// True once the box holds text, so the next flushed batch starts on a new line; reset by Run
    /// together with the box.
    /// </summary>
    private bool _hasAnyLog;
    /// <summary>
    /// Filled by Log from any thread and emptied only by FlushLogsToUi.
    /// </summary>
    private readonly ConcurrentQueue<string> _pendingLogs = new();
    /// <summary>
    /// A Windows Forms timer ticks on the UI thread, so FlushLogsToUi may write to the box
    /// directly.
    /// </summary>
    private readonly System.Windows.Forms.Timer _logTimer = new() { Interval = 50 };
    

    public SkrypciarzFinal(Action onCompleted)
    {
        InitializeComponent();
        OnCompleted = onCompleted;
        // The timer runs for the control's whole lifetime, not just during a run, and is disposed
        // with the control.
        _logTimer.Tick += (_, _) => FlushLogsToUi();
        _logTimer.Start();
        Disposed += (_, _) => _logTimer.Dispose();
    }

    public void Run()
    {
        richTextBox1.Clear();
        _hasAnyLog = false;

        while(_pendingLogs.TryDequeue(out _)) {};
        // Lines still queued from an earlier run were dropped just above so they don't land in the
        // cleared box. The background flag keeps this thread from holding the process open.
        var thread = new Thread(RunThread)
        {
            IsBackground = true,
            Name = "SkrypciarzFinal.RunThread"
        };
        thread.Start();
    }

    private void RunThread()
    {
        try
        {
        var start = DateTime.Now;
        string dbName = SkrypciarzOptions.Database;

        var source = CommonInfo.ConnectionString;
        // Takes the shared connection string but points its initial catalog at the database chosen
        // in the select step.
        var builder = new SqlConnectionStringBuilder(source)
        {
            InitialCatalog = dbName
        };
        var connectionString = builder.ToString();
        var schemaServices = new SchemaServices(connectionString);
        schemaServices.Message += (_, msg) => Log(msg);

        var filter = new SchemaExportFilter()
            .Add("Fn_NrMagSko")
            .Add("Fn_WartoscCechy")
            .Add("Fn_www_LimitKredytowy")
            .Add("MRP_Zapotrzebowanie")
            .Add("rp_SprzZlecenia")
            .Add("sp_PlusLogin")
            .Add("sp_www_LimitKredytowyInfo")
            .Add("tr_TransmisjaFk_WW");


        var newSchema = schemaServices.Export(dbName, SkrypciarzOptions.Version, filter);

        // When Load yields null, nothing is compared and the export is saved without asking.
        var diskSchema = DatabaseSchema.Load(F_Main.TemplatePath);
        if (diskSchema is not null)
        {
            var plan = schemaServices.Compare(newSchema, diskSchema);

            // Only steps still enabled in the plan count toward the warning.
            var selected = plan.Steps.Where(x => x.IsEnabled);
            
            bool hasDangerous = false;
            bool hasUnsupported = false;
            foreach (var step in selected)
            {
                // Other risk levels are neither logged nor flagged.
                switch (step.Risk)
                {
                    case MigrationRisk.Destructive:
                    // Steps that may lose data are warned about the same way as destructive ones.
                    case MigrationRisk.PotentialDataLoss:
                        Log($"Niebezpieczna zmiana: {step.Title}");
                        hasDangerous = true;
                        break;

                    case MigrationRisk.Unsupported:
                        Log($"Nieobsługiwana zmiana: {step.Title}");
                        hasUnsupported = true;
                        break;
                }
            }

            // Example: one Destructive and one Unsupported step give (true, true) and the combined
            // phrase; with neither flag msg stays null and no question is asked.
            var msg = (hasDangerous, hasUnsupported) switch
            {
                (true, true) => "niebezpieczne i nieobsługiwane",
                (true, false) => "niebezpieczne",
                (false, true) => "nieobsługiwane",
                _ => null
            };
            if (msg is not null)
            {
                // Blocks this thread until the user answers; No returns before the schema file,
                // version row or update.ini are written.
                bool x = YesNo($"Istnieją {msg} zmiany względem schematu z pliku. Czy kontynuować?");
                if (x == false)
                {
                    Log("Operacja anulowana");
                    return;
                }
            }

        }




        // Set before Save so the saved file contains the apps; the same list then feeds
        // update.ini.
        newSchema.Apps = AppInfoFinder.FindApps();
        newSchema.Save(F_Main.TemplatePath);

            if (SkrypciarzOptions.UpdateVersion)
            {
                // The script first deletes old archive rows (DEL = 1), copies the current DEL = 0
                // row as the new archive, then overwrites the current row. Example: version 7.2.1
                // sets NrGlowny 7, NrPodrzedny_1 2, NrPodrzedny_2 1.
                using var conn = new SqlConnection(connectionString);
                conn.Open();
                using var cmd = conn.CreateCommand();
                cmd.CommandText =
                    $"""
                DELETE FROM toolSysVersion
                WHERE DEL = 1;

                INSERT INTO toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL, Aktualizacja)
                SELECT NrGlowny, NrPodrzedny_1, NrPodrzedny_2, 1, GETDATE()
                FROM toolSysVersion
                WHERE DEL = 0;

                UPDATE toolSysVersion
                SET NrGlowny = {SkrypciarzOptions.Version.Major},
                    NrPodrzedny_1 = {SkrypciarzOptions.Version.Minor},
                    NrPodrzedny_2 = {SkrypciarzOptions.Version.Build},
                    Aktualizacja = GETDATE()
                WHERE DEL = 0
                """;
                Log("Aktualizacja wersji bazy danych...");
                cmd.ExecuteNonQuery();
            }

            // Written whether or not the version row was updated.
            SaveUpdateIni(newSchema.Apps);
        
        Log("Zapisano update.ini");

        

        var diff = DateTime.Now - start;
        Log($"Operacja zakończona pomyślnie w {diff.TotalSeconds:F}s");

        // If the control is already gone, Ui drops both the callback and the message.
        Ui(() =>
        {
            OnCompleted();
            MsgBox.Success("Schemat bazy danych został pomyślnie zapisany.");
        });
        }
        catch (Exception ex)
        {
            // Steps that finished before the failure, such as the saved schema file, stay in
            // place.
            Log("Błąd: " + ex.Message);
            Ui(() => MsgBox.Exception(ex.Message));
        }
    }

    /// <summary>
    /// Resolved once, when the type is first used.
    /// </summary>
    static readonly string UpdateIniName = CommonInfo.GetFilesPath("update.ini");
    internal static void WriteIniValue( string section, string key, string value)
    {
        INIFile.WriteValue(section, key, value, UpdateIniName);
    }

    /// <summary>
    /// Example: version 7.2.1 is written as DBVersion 007.002.001; each app gets its version and a
    /// matching _DATE key.
    /// </summary>
    private static void SaveUpdateIni(List<AppInfo> apps)
    {
        var date = DateTime.Now.ToString("dd-MM-yyyy HH:mm");
        var today = DateTime.Now.ToString("dd-MM-yyyy");
        WriteIniValue("VersionInfo", "CreateDate", date);

        foreach (var app in apps)
        {
            WriteIniValue("AppInfo", app.Name, app.Version.ToString());
            WriteIniValue("AppInfo", app.Name + "_DATE", date);
        }

        var v = SkrypciarzOptions.Version;
        // D3 pads to at least three digits and never truncates, so 2024 stays 2024.
        var major = v.Major.ToString("D3");
        var minor = v.Minor.ToString("D3");
        var build = v.Build.ToString("D3");

        WriteIniValue("DBInfo", "DBVersion", $"{major}.{minor}.{build}");
        WriteIniValue("DBInfo", "Create date", today);
    }

    /// <summary>
    /// Safe to call from any thread because it only enqueues; blank messages are dropped and the
    /// rest get a time prefix.
    /// </summary>
    private void Log(string message)
    {
        if (string.IsNullOrWhiteSpace(message))
            return;

        _pendingLogs.Enqueue($"{DateTime.Now:HH:mm:ss} {message}");
    }

    private void FlushLogsToUi()
    {
        // Before the handle exists, lines stay queued for a later tick.
        if (IsDisposed || !IsHandleCreated)
            return;

        var sb = new StringBuilder();
        int count = 0;

        while (_pendingLogs.TryDequeue(out var line))
        {
            // A newline goes before every line except the first since the box was cleared: queue
            // [a, b] on an empty box gives a, newline, b; a later [c] adds newline, c.
            if (_hasAnyLog || sb.Length > 0)
                sb.AppendLine();

            sb.Append(line);
            count++;
        }

        if (count == 0)
            return;

        richTextBox1.AppendText(sb.ToString());
        _hasAnyLog = true;
        // Moves the caret to the end so the newest line scrolls into view.
        richTextBox1.SelectionStart = richTextBox1.TextLength;
        richTextBox1.ScrollToCaret();
    }


    /// <summary>
    /// Off the UI thread the action is posted without waiting; with no handle or after disposal it
    /// is silently skipped.
    /// </summary>
    private void Ui(Action action)
    {
        if (IsDisposed || !IsHandleCreated)
            return;

        if (InvokeRequired)
        {
            BeginInvoke(action);
            return;
        }

        action();
    }

    /// <summary>
    /// Blocks the calling thread until the box is answered; a missing handle throws, which
    /// RunThread's catch logs as an error.
    /// </summary>
    private bool YesNo(string msg)
    {
        if (IsDisposed || !IsHandleCreated)
            throw new ObjectDisposedException(nameof(SkrypciarzFinal));

        if (InvokeRequired)
            return (bool)Invoke(() => MsgBox.YesNo(msg, "Uwaga"));

        return MsgBox.YesNo(msg, "Uwaga");
    }
}
