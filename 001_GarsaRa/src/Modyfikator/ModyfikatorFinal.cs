/*
 * Drives the final wizard step: checks the target databases, optionally backs them up with
 * progress reporting, then compares each one against the schema file and applies the resulting
 * migration plan. Run starts the work once on a background thread. Every message passes through
 * Log into a concurrent queue, and a UI timer drains that queue into the read-only text box, so
 * the worker never touches controls directly. Dialogs and message boxes are sent to the UI thread
 * through Ui, which does not wait, or UiFn, which blocks until the result is back. _isRunning is
 * set by Run and cleared in RunThread's finally block, so only one run can be active at a time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarsaRa.Migration;
using GarsaRa.Schema;
using GarsaRa.Service;

namespace GarsaRa.Modyfikator
{
    public partial class ModyfikatorFinal : UserControl, IFinalStep
    {
        // gdzie: tylko UI; znacznik, czy w polu logu jest już jakiś wpis.
        private bool _hasAnyLog;
        // gdzie: ustawiane i czytane z wątków poza UI; publikacja przez Interlocked.
        private int _isRunning;
        // ConcurrentQueue przenosi zapis logów z wątku roboczego na UI.
        private readonly ConcurrentQueue<string> _pendingLogs = new();
        // gdzie: tylko UI; cykliczny odczyt kolejki logów podczas migracji.
        private readonly System.Windows.Forms.Timer _logTimer = new() { Interval = 50 };

        /// <summary>
        /// OnCompleted is kept and is invoked on the UI thread only after at least one connection
        /// has been migrated.
        /// </summary>
        public ModyfikatorFinal(Action onCompleted)
        {
            InitializeComponent();
            OnCompleted = onCompleted;
            // The timer starts right away and keeps polling every 50 ms for the whole life of the
            // control, not only during a run.
            _logTimer.Tick += (_, _) => FlushLogsToUi();
            _logTimer.Start();
            // The timer is not added to the designer's components container, so it has to be
            // disposed here, together with the control.
            Disposed += (_, _) => _logTimer.Dispose();
        }

        public Action OnCompleted { get; }
        // The final step always allows advancing (the user wants to run the chosen action).
        public bool CanGoNext() => true;
        /// <summary>
        /// Called on the UI thread; it returns immediately and the work continues on a separate
        /// thread.
        /// </summary>
        public void Run()
        {
            // Atomically switches 0 to 1, so a second click during a run does nothing. The flag
            // goes back to 0 only in RunThread's finally block.
            if (Interlocked.CompareExchange(ref _isRunning, 1, 0) != 0)
                return;

            // The box is cleared and _hasAnyLog reset together, so the first new line is not
            // preceded by a blank line.
            richTextBox1.Clear();
            _hasAnyLog = false;
            // Any lines still queued from the previous run are dropped here, so they cannot appear
            // after the cleared box.
            while (_pendingLogs.TryDequeue(out _))
            {
            }

            // A background thread does not keep the process alive if the window closes during a
            // run.
            var thread = new Thread(RunThread)
            {
                IsBackground = true,
                Name = nameof(ModyfikatorFinal) + "." + nameof(RunThread)
            };
            thread.Start();
        }

        /// <summary>
        /// This thread has no synchronization context, so after the first await the method
        /// continues on thread-pool threads; UI work therefore always goes through Ui or UiFn.
        /// Every step sits inside the try block, so no exception leaves this async void method.
        /// </summary>
        private async void RunThread()
        {
            DatabaseSchema schema;
            try
            {
                schema = DatabaseSchema.Load(F_Main.TemplatePath);
                if (schema == null)
                {
                    Log("Nie można załadować schematu bazy danych z pliku");
                    Ui(() =>
                        sellaVex.MsgBox.Error("Nie można załadować schematu bazy danych z pliku"));
                    return;
                }

                // Databases that do not exist on their server are collected here, so the backup
                // loop can skip them.
                var missingDatabases = new List<lanroVio.ConnectionString>();
                foreach (var connection in ModyfikatorOptions.Connections)
                {
                    using var cnn = connection.ToConnection("master");
                    // The connection is opened against master because the target database may not
                    // exist yet.
                    cnn.Open();

                    using (var exists = cnn.CreateCommand())
                    {
                        exists.CommandTimeout = 0;
                        exists.CommandText =
                            "SELECT 1 FROM sys.databases WHERE name = @DatabaseName";
                        // A null catalog name is sent as DBNull, so the query matches no row and
                        // the database counts as missing.
                        exists.Parameters.Add("@DatabaseName", SqlDbType.NVarChar, 128).Value =
                            (object)connection.InitialCatalog ?? DBNull.Value;
                        // The query returns int 1 when a row exists and null otherwise, so
                        // anything that is not an int means missing. The key-table check below is
                        // also skipped for that connection.
                        if (exists.ExecuteScalar() is not int)
                        {
                            missingDatabases.Add(connection);
                            continue;
                        }
                    }

                    if (!ModyfikatorOptions.DontCheck)
                    {
                        cnn.ChangeDatabase(connection.InitialCatalog);
                        using var databaseCheck = cnn.CreateCommand();
                        databaseCheck.CommandTimeout = 0;
                        databaseCheck.CommandText = @"select object_id('toolSysVersion')";
                        // object_id returns an int only when the object exists; NULL makes this
                        // throw, which ends the whole run through the catch block.
                        if (databaseCheck.ExecuteScalar() is not int)
                            throw new InvalidOperationException(
                                $"Połączenie {connection.Name} nie zawiera kluczowych tabel. " +
                                "Zaznacz \"nie sprawdzaj tabel kluczowych\" przy wyborze bazy do modyfikacji, aby zignorować ten błąd.");
                    }
                }

                //kopia backup
                foreach (var item in ModyfikatorOptions.Backup.Where(x => x.IsEnabled))
                {
                    // Only databases confirmed to exist are backed up.
                    foreach (var connection in item.Connections.Except(missingDatabases))
                    {
                        using var cnn = connection.ToConnection();
                        await cnn.OpenAsync();

                        int sessionId;
                        using (var sessionCommand = cnn.CreateCommand())
                        {
                            sessionCommand.CommandText = "SELECT @@SPID";
                            // The session id of this connection is used later to find the running
                            // backup in sys.dm_exec_requests.
                            sessionId = Convert.ToInt32(await sessionCommand.ExecuteScalarAsync());
                        }

                        using (var cmd = cnn.CreateCommand())
                        {
                            cmd.CommandTimeout = 0;

                            // The database name cannot be passed as a parameter, so it is inserted
                            // in brackets, with every ] doubled to keep the identifier closed.
                            cmd.CommandText = $@"BACKUP DATABASE [{connection.InitialCatalog?.Replace("]", "]]")}]
TO DISK = @BackupPath
WITH NOFORMAT, NOINIT, NAME = @BackupName, SKIP, NOREWIND, NOUNLOAD, STATS = 1";

                            cmd.Parameters.Add("@BackupPath", SqlDbType.NVarChar, 200).Value =
                                item.Path + "\\" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + connection.InitialCatalog + ".bak";

                            cmd.Parameters.Add("@BackupName", SqlDbType.NVarChar, 50).Value =
                                connection.InitialCatalog + "-Full Database Backup";

                            Log($"Tworzenie kopii zapasowej bazy danych {connection.InitialCatalog} na {connection.Name}...");

                            // The backup task is started without being awaited, so this loop can
                            // poll progress while it runs.
                            var backupTask = cmd.ExecuteNonQueryAsync();

                            // A second connection is needed because the first one is busy running
                            // the backup.
                            using var progressConnection = connection.ToConnection();
                            await progressConnection.OpenAsync();
                            int? lastProgressPercent = null;

                            while (!backupTask.IsCompleted)
                            {
                                using var progressCommand = progressConnection.CreateCommand();
                                progressCommand.CommandText =
                                    @"SELECT percent_complete
FROM sys.dm_exec_requests
WHERE session_id = @SessionId
AND command IN ('BACKUP DATABASE', 'BACKUP LOG')";
                                progressCommand.Parameters
                                    .Add("@SessionId", SqlDbType.Int)
                                    .Value = sessionId;

                                var percent = await progressCommand.ExecuteScalarAsync();
                                // No row, or a NULL value, means the backup request cannot be seen
                                // yet; nothing is logged for that poll.
                                if (percent is not null and not DBNull)
                                {
                                    var percentValue = (int)Math.Floor(Convert.ToDouble(percent));
                                    var percentValueClamped = Math.Clamp(percentValue, 0, 100);
                                    // With no previous value, -100 is used, so the first reading
                                    // is always logged (0 - (-100) = 100). After 10%, a reading of
                                    // 13% is skipped and 15% is logged.
                                    if (percentValueClamped - (lastProgressPercent ?? -100) >= 5)
                                    {
                                        lastProgressPercent = percentValueClamped;
                                        Log($"  Postęp: {percentValueClamped}%");
                                    }
                                }

                                await Task.Delay(1000);
                            }

                            // Awaiting the finished task rethrows any backup error, which aborts
                            // the run.
                            await backupTask;
                            Log("Kopia zapasowa zakończona.");
                        }
                    }
                    // The folder is chosen per server: it serves each of its databases, then the row is done.
                    item.Path = "";
                }

                // Counts connections that were migrated; it is used to decide whether success is
                // reported.
                var counter = 0;
                // This loop covers every connection, including ones the existence check marked as
                // missing.
                foreach (var connection in ModyfikatorOptions.Connections)
                {
                    var begin = DateTime.Now;

                    SchemaServices schemaServices = new(connection.ToConnectionString());
                    // Messages raised by the schema service go into the same log queue.
                    schemaServices.Message += (_, msg) => Log(msg);
                    var plan = schemaServices.Compare(schema, connection.InitialCatalog);

                    var fatalIssues = plan.GetFatalPreflightIssues();
                    if (fatalIssues.Count > 0)
                    {
                        Log(connection.Name + ": wykryto problemy blokujące migrację.");
                        foreach (var issue in fatalIssues)
                        {
                            Log($"  - {issue.StepTitle}: {issue.Message} (rekordów: {issue.Count})");
                        }

                        using var frm = new ModyfikatorIssues(fatalIssues, true);
                        // UiFn blocks this worker until the dialog is closed on the UI thread.
                        UiFn(frm.ShowDialog);
                        OpenSqlEditorIfRequested(frm, connection);
                        Log("Operacja anulowana");
                        // A blocking issue stops the whole run, not only this connection; later
                        // connections are not processed.
                        return;
                    }

                    var interventions = plan.GetManualInterventions();
                    if (interventions.Count > 0)
                    {
                        using var frm = new ModyfikatorIssues(interventions, false);
                        // Closing the dialog without OK skips only this connection, and the loop
                        // goes on to the next one.
                        if (UiFn(frm.ShowDialog) != DialogResult.OK)
                        {
                            Log("Operacja anulowana");
                            continue;
                        }

                        // Opening the SQL editor ends the whole run, so the user can deal with the
                        // data first.
                        if (OpenSqlEditorIfRequested(frm, connection))
                        {
                            Log("Operacja anulowana - edytor SQL");
                            return;
                        }

                        // Steps are disabled before others are enabled, so a step that appears in
                        // both sets ends up enabled.
                        plan.DisableSteps(frm.SkippedStepIds, "Pominięto manualnie.");
                        plan.EnableSteps(frm.EnabledStepIds, "Włączono manualnie.");
                    }

                    bool hasDestructiveChanges = false;
                    foreach (var destructiveChange in plan.DestructiveChanges)
                    {
                        Log($"Niebezpieczna zmiana: {destructiveChange.Title}:");
                        foreach (var warning in destructiveChange.Warnings)
                        {
                            Log($"  - {warning}");
                        }

                        hasDestructiveChanges = true;
                    }

                    bool hasUnsupportedChanges = false;
                    foreach (var unsupportedChanges in plan.UnsupportedChanges)
                    {
                        Log($"Nieobsługiwana zmiana: {unsupportedChanges.Title}");
                        foreach (var warning in unsupportedChanges.Warnings)
                        {
                            Log($"  - {warning}");
                        }

                        hasUnsupportedChanges = true;
                    }

                    // Picks the warning wording from the two flags; null means there is nothing to
                    // confirm and the question is not shown.
                    string type = hasDestructiveChanges && hasUnsupportedChanges ? "niebezpieczne i nieobsługiwane" : hasDestructiveChanges ? "niebezpieczne" : hasUnsupportedChanges ? "nieobsługiwane" : null;
                    // Answering No skips only this connection.
                    if (type != null
                        && !UiFn(() => sellaVex.MsgBox.YesNo(connection.Name + ": " + "Istnieją "
                        + type + " zmiany względem schematu z pliku. Czy kontynuować?", "Uwaga")))
                    {
                        Log("Operacja anulowana");
                        continue;
                    }

                    if (ModyfikatorOptions.GrantPermissions)
                        plan.GrantPermissions();

                    // The plan runs synchronously on the worker thread; an exception here aborts
                    // the remaining connections.
                    plan.Execute(false);
                    var end = DateTime.Now;
                    TimeSpan execTime = end - begin;
                    counter++;
                    // TotalSeconds is shown in fixed-point format, for example 12.5 s as "12.50"
                    // under a culture with two decimal digits.
                    Log($"Operacja zakończona pomyślnie w {execTime.TotalSeconds:F}s" + Environment.NewLine);
                }
                // OnCompleted and the success box run only if at least one connection finished; if
                // every one was cancelled, neither happens.
                if (counter > 0)
                    Ui(() =>
                    {
                        OnCompleted();
                        sellaVex.MsgBox.Success("Schemat bazy danych został pomyślnie załadowany.");
                    });
            }
            catch (Exception ex)
            {
                // The error is always logged; the message box also appears only when ShowErrors is
                // set.
                Log("Błąd: " + ex.Message);
                if (ModyfikatorOptions.ShowErrors)
                    Ui(() =>
                        sellaVex.MsgBox.Exception(ex.Message));
            }
            finally
            {
                // Runs on success, cancellation and error alike, so a new run can start
                // afterwards.
                Interlocked.Exchange(ref _isRunning, 0);
            }
        }

        // gdzie: wywoływane z wątku roboczego; na życzenie otwiera w wątku UI edytor SQL z preflight SQL.
        private bool OpenSqlEditorIfRequested(ModyfikatorIssues frm, lanroVio.ConnectionString connection)
        {
            // Returns false unless the user asked for the editor and there is at least one issue
            // to put in it.
            if (!frm.ShouldOpenSqlEditor || frm.SqlEditorIssues.Count == 0)
                return false;

            var initialText = MigrationPreflightSqlBuilder.BuildEditorText(frm.SqlEditorIssues);
            // Ui uses BeginInvoke from this thread, so the editor opens on the UI thread while the
            // worker returns true right away without waiting for it.
            Ui(() => new SolbeVan.F_ADM_EdytorSQL(initialText,
                        connection.ToConnectionString()).ShowDialog());
            return true;
        }

        // Log może przyjść z wątku roboczego; tutaj tylko wstawiamy wpis do kolejki.
        private void Log(string message)
        {
            // Empty or whitespace-only messages are dropped and never reach the box.
            if (string.IsNullOrWhiteSpace(message))
                return;

            _pendingLogs.Enqueue($"{DateTime.Now:HH:mm:ss} {message}");
        }

        // gdzie: wykonywane na wątku UI przez timer.
        private void FlushLogsToUi()
        {
            // Ticks arriving after disposal, or before the handle exists, leave the queue
            // untouched for a later tick.
            if (IsDisposed || !IsHandleCreated)
                return;

            var sb = new StringBuilder();
            var added = 0;

            while (_pendingLogs.TryDequeue(out var line))
            {
                // A newline goes before each line except the very first one ever written to the
                // box, so the text never ends with a trailing newline.
                if (_hasAnyLog || sb.Length > 0)
                    sb.AppendLine();

                sb.Append(line);
                added++;
            }

            if (added == 0)
                return;

            // One AppendText per tick avoids redrawing the box once for every queued line.
            richTextBox1.AppendText(sb.ToString());
            _hasAnyLog = true;

            // Moving the caret to the end and scrolling keeps the newest entry in view.
            richTextBox1.SelectionStart = richTextBox1.TextLength;
            richTextBox1.ScrollToCaret();
        }

        // Pomocnik do czynności wymagających wywołania w wątku UI; pomija operację po zamknięciu/zwolnieniu formularza.
        private void Ui(Action action)
        {
            if (IsDisposed || !IsHandleCreated)
                return;

            // From another thread, BeginInvoke queues the action without waiting, so the caller
            // cannot get a result back.
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        // Wariant zwracający wynik; wymaga działającego uchwytu UI, bo przekazuje wykonanie do wątku UI przez Invoke.
        private T UiFn<T>(Func<T> action)
        {
            // Throws when the control is disposed or has no handle; in RunThread this ends up in
            // the catch block as a logged error.
            ObjectDisposedException.ThrowIf(IsDisposed || !IsHandleCreated, this);

            // Invoke blocks the calling thread until the UI thread has run the function, then
            // returns its result cast to T.
            if (InvokeRequired)
                return (T)Invoke(action);

            return action();
        }

    }
}
