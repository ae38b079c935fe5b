/*
 * Holds a list of migration steps and runs them against SQL Server through a connection obtained
 * from ConnectionFactory. Preflight methods run each enabled step's checks as scalar queries and
 * turn non-zero counts into issues. The manual-intervention list also includes steps that are off
 * by default but may be switched on. DisableSteps and EnableSteps apply the user's choices by step
 * id. Execute validates the plan and runs the enabled steps in three phases: before, inside and
 * after a single transaction. It reverts the before-phase steps when the run ends without a commit
 * or is a dry run.
 */
using Microsoft.Data.SqlClient;

namespace GarsaRa.Migration;

public sealed class MigrationPlan
{
    /// <summary>
    /// Execution follows each step's Order value, not its position in this list.
    /// </summary>
    public List<MigrationStep> Steps { get; set; } = [];

    /// <summary>
    /// Needed by both preflight and Execute; each of those calls takes one connection from it and
    /// disposes it at the end.
    /// </summary>
    internal Func<SqlConnection>? ConnectionFactory { get; set; }
    /// <summary>
    /// Optional; Execute substitutes a no-op receiver when this is null.
    /// </summary>
    internal Action<string>? OnMessage { get; set; }

    /// <summary>
    /// Set in Execute's finally block, so it also covers runs that throw.
    /// </summary>
    public TimeSpan Duration { get; private set; }

    public bool HasChanges => Steps.Any(x => x.IsEnabled);

    /// <summary>
    /// Only enabled steps count, so disabling a risky step removes it from this list and from
    /// HasDestructiveChanges.
    /// </summary>
    public IEnumerable<MigrationStep> DestructiveChanges =>
        Steps.Where(x => x is { IsEnabled: true, Risk: MigrationRisk.Destructive or MigrationRisk.PotentialDataLoss });

    public bool HasDestructiveChanges => DestructiveChanges.Any();

    public IEnumerable<MigrationStep> UnsupportedChanges =>
        Steps.Where(x => x is { IsEnabled: true, Risk: MigrationRisk.Unsupported });

    public bool HasUnsupportedChanges => UnsupportedChanges.Any();

    /// <summary>
    /// Returns the non-fatal check results plus any steps that are off by default but can be
    /// enabled by the user.
    /// </summary>
    public List<MigrationPreflightIssue> GetManualInterventions()
    {
        return GetPreflightIssues(false);
    }

    /// <summary>
    /// Returns only fatal check results; default-off steps are not listed here.
    /// </summary>
    public List<MigrationPreflightIssue> GetFatalPreflightIssues()
    {
        return GetPreflightIssues(true);
    }

    /// <summary>
    /// The flag splits each step's checks into fatal and non-fatal, so every check runs in exactly
    /// one of the two public calls.
    /// </summary>
    private List<MigrationPreflightIssue> GetPreflightIssues(bool includeFatalChecks)
    {
        if (ConnectionFactory is null)
        {
            throw new InvalidOperationException("Connection factory is not configured.");
        }

        var issues = new List<MigrationPreflightIssue>();
        // The query is deferred, so it reads IsEnabled when the loop below enumerates it.
        var selectableSteps = Steps
            .Where(x => x.IsEnabled)
            .OrderBy(x => x.Order);

        if (!includeFatalChecks)
        {
            foreach (var step in Steps.OrderBy(x => x.Order))
            {
                // Disabled steps never run their checks, so a step the user may switch on is
                // reported instead. CanEnableStep is set and the SQL of all its actions is joined
                // so the user can see what would run.
                if (step is { IsEnabled: false, CanBeEnabledByUser: true })
                {
                    issues.Add(new()
                    {
                        StepId = step.Id,
                        StepTitle = step.Title,
                        Message = step.Warnings.FirstOrDefault() ?? "Ta operacja jest domyślnie wyłączona i wymaga decyzji użytkownika.",
                        Count = 0,
                        Sql = string.Join("\n\n", step.Actions.Select(x => x.Sql)),
                        Kind = MigrationPreflightIssueKind.DestructiveOperation,
                        CanDisableStep = false,
                        CanEnableStep = true,
                        DefaultStepEnabled = false
                    });
                }
            }
        }

        using var connection = ConnectionFactory();

        // The factory may hand back an already open connection; only a closed one is opened.
        if (connection.State != System.Data.ConnectionState.Open)
        {
            connection.Open();
        }

        foreach (var step in selectableSteps)
        {
            foreach (var check in step.PreflightChecks.Where(x => x.IsFatal == includeFatalChecks))
            {
                using var command = connection.CreateCommand();
                // Zero removes the client-side time limit, so long counting queries are not cut
                // off.
                command.CommandTimeout = 0;
                command.CommandText = check.Sql;

                var result = command.ExecuteScalar();
                // No row (null) or a NULL value counts as zero. Any other numeric value is widened
                // to long, so a check returning 3 yields an issue with Count 3.
                var count = result is null || result is DBNull
                    ? 0
                    : Convert.ToInt64(result);

                if (count == 0)
                {
                    continue;
                }

                issues.Add(new()
                {
                    StepId = step.Id,
                    StepTitle = step.Title,
                    Message = check.FailureMessage,
                    Count = count,
                    Sql = check.Sql,
                    Kind = check.Kind,
                    CanDisableStep = !check.IsFatal && step.CanBeDisabledByUser,
                    CanEnableStep = false,
                    DefaultStepEnabled = step.IsEnabled
                });
            }
        }

        return issues;
    }

    /// <summary>
    /// Ids match case-insensitively and unknown ids are ignored. The loop throws at the first
    /// matching step that cannot be disabled, but matching steps earlier in the list stay disabled.
    /// </summary>
    public void DisableSteps(IEnumerable<string> stepIds, string reason)
    {
        var ids = stepIds.ToHashSet(StringComparer.OrdinalIgnoreCase);

        foreach (var step in Steps.Where(step => ids.Contains(step.Id)))
        {
            if (!step.CanBeDisabledByUser)
            {
                throw new InvalidOperationException($"Step '{step.Id}' cannot be disabled by user.");
            }

            step.IsEnabled = false;
            step.DisabledReason = reason;
        }
    }

    /// <summary>
    /// Mirror of DisableSteps: case-insensitive ids, and steps changed before a throw keep their
    /// new state.
    /// </summary>
    public void EnableSteps(IEnumerable<string> stepIds, string reason)
    {
        var ids = stepIds.ToHashSet(StringComparer.OrdinalIgnoreCase);

        foreach (var step in Steps.Where(step => ids.Contains(step.Id)))
        {
            if (!step.CanBeEnabledByUser)
            {
                throw new InvalidOperationException($"Step '{step.Id}' cannot be enabled by user.");
            }

            step.IsEnabled = true;
            step.EnabledReason = reason;
        }
    }

    /// <summary>
    /// Unsupported risk is checked only on enabled steps, so disabling such a step lets the plan
    /// pass. Duplicate ids are checked across all steps, enabled or not; for example, "Add-Col" and
    /// "add-col" collide.
    /// </summary>
    public void Validate()
    {
        var unsupportedSteps = Steps
            .Where(x => x.IsEnabled)
            .Where(x => x.Risk == MigrationRisk.Unsupported)
            .ToList();

        if (unsupportedSteps.Count > 0)
        {
            var message = string.Join(
                Environment.NewLine,
                unsupportedSteps.Select(x => "- " + x.Title));

            throw new InvalidOperationException(
                "Migration plan contains unsupported enabled steps:" + Environment.NewLine + message);
        }

        var duplicateStepIds = Steps
            .GroupBy(x => x.Id, StringComparer.OrdinalIgnoreCase)
            .Where(x => x.Count() > 1)
            .Select(x => x.Key)
            .ToList();

        if (duplicateStepIds.Count > 0)
        {
            throw new InvalidOperationException(
                "Migration plan contains duplicate step ids: " + string.Join(", ", duplicateStepIds));
        }
    }

    /// <summary>
    /// Any enabled step whose TransactionMode is none of the three phases below is never executed.
    /// </summary>
    public void Execute(bool dryRun = false)
    {
        // Taken before Validate, so Duration includes validation and connection setup.
        var start = DateTime.Now;

        try
        {
            Validate();

            if (ConnectionFactory is null)
            {
                throw new InvalidOperationException("Connection factory is not configured.");
            }

            var onMessage = OnMessage ?? OnMessageStub;
            using var connection = ConnectionFactory();
            if (connection.State != System.Data.ConnectionState.Open)
            {
                connection.Open();
            }

            // Materialised once so that each phase filter below keeps the same Order sequence.
            var orderedSteps = Steps
                .Where(x => x.IsEnabled)
                .OrderBy(x => x.Order)
                .ToList();
            var preparedSteps = new List<MigrationStep>();
            var transactionCommitted = false;

            try
            {
                // These steps run without a transaction and are recorded only after they succeed.
                // A step that throws here is therefore not reverted, but the steps before it are.
                foreach (var step in orderedSteps.Where(x => x.TransactionMode == MigrationTransactionMode.BeforeTransaction))
                {
                    step.Execute(connection, null, onMessage);
                    preparedSteps.Add(step);
                }

                using (var transaction = connection.BeginTransaction())
                {
                    // With XACT_ABORT on, SQL Server rolls back the whole transaction on most
                    // run-time errors instead of only the failing statement.
                    ExecuteSql(connection, transaction, "SET XACT_ABORT ON;");

                    foreach (var step in orderedSteps.Where(x => x.TransactionMode == MigrationTransactionMode.InTransaction))
                    {
                        step.Execute(connection, transaction, onMessage);
                    }

                    // A dry run rolls back, leaving transactionCommitted false so later failures
                    // still trigger restoration.
                    if (dryRun)
                    {
                        transaction.Rollback();
                    }
                    else
                    {
                        transaction.Commit();
                        transactionCommitted = true;
                    }
                }

                // These steps run after the commit with no transaction; in a dry run each is only
                // announced and skipped.
                foreach (var step in orderedSteps.Where(x => x.TransactionMode == MigrationTransactionMode.AfterTransaction))
                {
                    if (dryRun)
                    {
                        onMessage("Próba migracji: pomijam operację poza transakcją: " + step.Title);
                        continue;
                    }

                    step.Execute(connection, null, onMessage);
                }
            }
            catch (Exception ex)
            {
                // Before the commit the schema is untouched, so the prepared steps are reverted
                // and the original exception is rethrown. If reverting also fails, both errors are
                // wrapped together.
                if (!transactionCommitted)
                {
                    try
                    {
                        RestorePreparedSteps();
                    }
                    catch (Exception restoreEx)
                    {
                        throw new AggregateException(
                            "Migracja i przywrócenie ustawień bazy nie powiodły się.",
                            ex,
                            restoreEx);
                    }

                    throw;
                }

                // After the commit the schema changes stand and the prepared steps are not
                // reverted; the failure is wrapped with a message pointing at the database's CT
                // settings.
                throw new InvalidOperationException(
                    "Schemat został zatwierdzony, ale końcowa operacja poza transakcją nie powiodła się. " +
                    "Sprawdź ustawienia CT bazy.",
                    ex
                );
            }

            // A successful dry run also reverts the before-phase steps, returning the database
            // settings to their prior state.
            if (dryRun)
            {
                RestorePreparedSteps();
            }

            // Prepared steps are undone in reverse order, with each step's rollback actions run in
            // list order outside any transaction. With prepared steps A then B, B's rollback runs
            // first.
            void RestorePreparedSteps()
            {
                foreach (var step in preparedSteps.AsEnumerable().Reverse())
                {
                    foreach (var action in step.RollbackActions)
                    {
                        action.Execute(connection, null, onMessage);
                    }
                }
            }
        }
        finally
        {
            Duration = DateTime.Now - start;
        }
    }

    /// <summary>
    /// Timeout 0 disables the client-side limit; a null transaction runs the command outside any
    /// transaction.
    /// </summary>
    private static void ExecuteSql(
        SqlConnection connection,
        SqlTransaction? transaction,
        string sql)
    {
        using var command = connection.CreateCommand();
        command.Transaction = transaction;
        command.CommandTimeout = 0;
        command.CommandText = sql;
        command.ExecuteNonQuery();
    }

    private static void OnMessageStub(string _)
    {
    }

    /// <summary>
    /// Adds a Safe step with a fixed id. Calling this again is a no-op because AddStepBeforeVersion
    /// skips ids already present, compared case-insensitively.
    /// </summary>
    public void GrantPermissions()
    {
        var step = new MigrationStep
        {
            Id = "grant-permissions",
            Title = "Grant permissions",
            Kind = MigrationStepKind.GrantPermissions,
            Risk = MigrationRisk.Safe,
            Actions =
            [
                new()
                {
                    Message = "Nadaję uprawnienia",
                    Sql = GenerateGrantPermissionsSql()
                }
            ]
        };

        AddStepBeforeVersion(step);
    }

    private void AddStepBeforeVersion(MigrationStep step)
    {
        if (Steps.Any(x => x.Id.Equals(step.Id, StringComparison.OrdinalIgnoreCase)))
        {
            return;
        }

        // The new step must run before the step that records the schema version, so it takes that
        // step's Order.
        var versionStep = Steps.FirstOrDefault(x => x.Kind == MigrationStepKind.SaveSchemaVersion);

        if (versionStep is null)
        {
            // Without a version step the new step goes last; in an empty plan it gets Order 1.
            step.Order = Steps.Count == 0 ? 1 : Steps.Max(x => x.Order) + 1;
            Steps.Add(step);
            return;
        }

        step.Order = versionStep.Order;

        // Shifts the version step and everything after it up by one. For example, with the version
        // step at 5 and another step at 6, they become 6 and 7 and the new step takes 5.
        foreach (var existingStep in Steps.Where(x => x.Order >= versionStep.Order).ToList())
        {
            existingStep.Order++;
        }

        Steps.Add(step);
    }

    private static string GenerateGrantPermissionsSql()
    {
        // For every user-defined database role except public, the SQL adds the role to
        // db_datareader and db_datawriter if it is not already a member. It then grants EXECUTE on
        // the dbo stored procedures and scalar functions, and SELECT on the dbo table-valued
        // functions. Object and role names go through QUOTENAME before being spliced into the
        // dynamic GRANT text.
        return """
DECLARE @RoleName sysname;
DECLARE @ObjectName nvarchar(776);
DECLARE @ObjectType char(2);
DECLARE @Sql nvarchar(max);

DECLARE RoleCursor CURSOR LOCAL FAST_FORWARD FOR
    SELECT name
    FROM sys.database_principals
    WHERE type = N'R'
      AND is_fixed_role = 0
      AND name <> N'public'
    ORDER BY name;

OPEN RoleCursor;

FETCH NEXT FROM RoleCursor INTO @RoleName;

WHILE @@FETCH_STATUS = 0
BEGIN
    IF NOT EXISTS (
        SELECT 1
        FROM sys.database_role_members drm
        JOIN sys.database_principals role_principal
            ON role_principal.principal_id = drm.role_principal_id
        JOIN sys.database_principals member_principal
            ON member_principal.principal_id = drm.member_principal_id
        WHERE role_principal.name = N'db_datareader'
          AND member_principal.name = @RoleName
    )
    BEGIN
        EXEC sp_addrolemember N'db_datareader', @RoleName;
    END;

    IF NOT EXISTS (
        SELECT 1
        FROM sys.database_role_members drm
        JOIN sys.database_principals role_principal
            ON role_principal.principal_id = drm.role_principal_id
        JOIN sys.database_principals member_principal
            ON member_principal.principal_id = drm.member_principal_id
        WHERE role_principal.name = N'db_datawriter'
          AND member_principal.name = @RoleName
    )
    BEGIN
        EXEC sp_addrolemember N'db_datawriter', @RoleName;
    END;

    DECLARE ObjectCursor CURSOR LOCAL FAST_FORWARD FOR
        SELECT
            ObjectName = QUOTENAME(SCHEMA_NAME(schema_id)) + N'.' + QUOTENAME(name),
            ObjectType = type
        FROM sys.objects
        WHERE schema_id = SCHEMA_ID(N'dbo')
          AND is_ms_shipped = 0
          AND type IN (N'P', N'FN', N'IF', N'TF')
        ORDER BY name;

    OPEN ObjectCursor;

    FETCH NEXT FROM ObjectCursor INTO @ObjectName, @ObjectType;

    WHILE @@FETCH_STATUS = 0
    BEGIN
        SET @Sql =
            CASE
                WHEN @ObjectType IN (N'IF', N'TF')
                    THEN N'GRANT SELECT ON ' + @ObjectName + N' TO ' + QUOTENAME(@RoleName)
                ELSE
                    N'GRANT EXECUTE ON ' + @ObjectName + N' TO ' + QUOTENAME(@RoleName)
            END;

        EXEC (@Sql);

        FETCH NEXT FROM ObjectCursor INTO @ObjectName, @ObjectType;
    END;

    CLOSE ObjectCursor;
    DEALLOCATE ObjectCursor;

    FETCH NEXT FROM RoleCursor INTO @RoleName;
END;

CLOSE RoleCursor;
DEALLOCATE RoleCursor;
""";
    }
}
