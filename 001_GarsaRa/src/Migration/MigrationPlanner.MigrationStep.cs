/*
 * A migration step groups its actions, rollback actions, alternatives and preflight checks, plus
 * flags and reasons for whether a user may toggle it. Execute runs the step's enabled actions in
 * list order on a caller-supplied connection and transaction, and records the elapsed time in
 * Duration. The planner's nested module types are also extended here, with a dependency list and
 * an object-type enum.
 */
using Microsoft.Data.SqlClient;
using GarsaRa.Conversion;
using GarsaRa.Schema;
using GarsaRa.Service;

namespace GarsaRa.Migration;

public sealed partial class MigrationPlanner
{
    private sealed partial class ModuleRef
    {
        public required List<SqlObjectReference> Dependencies { get; init; }
    }

    private enum ModuleObjectType
    {
        View,
        Procedure,
        Function,
        Trigger
    }
}

public sealed class MigrationStep
{
    public required string Id { get; set; }
    public int Order { get; set; }
    public required string Title { get; set; }
    public required MigrationStepKind Kind { get; set; }
    public required MigrationRisk Risk { get; set; }

    public List<string> Warnings { get; set; } = [];

    // METAMODEL SUPPORT - dodane właściwości dla systemu metamodelu
    public bool IsEnabled { get; set; } = true; // Domyślnie włączony

    public List<MigrationAction> Actions { get; set; } = [];

    internal List<MigrationAction> RollbackActions { get; set; } = [];

    public List<MigrationAlternative> Alternatives { get; set; } = [];
    public List<MigrationPreflightCheck> PreflightChecks { get; set; } = [];

    public bool CanBeDisabledByUser { get; set; }

    /// <summary>User-facing explanation why an optional step is not ordinarily disableable.</summary>
    public string? DisabledReason { get; set; }

    public bool CanBeEnabledByUser { get; set; }

    /// <summary>User-facing explanation why a disabled step cannot be enabled.</summary>
    public string? EnabledReason { get; set; }

    public MigrationTransactionMode TransactionMode { get; set; }

    /// <summary>
    /// Only Execute sets this. It is measured with local wall-clock time, so a clock change during
    /// a run skews it.
    /// </summary>
    public TimeSpan Duration { get; private set; }

    public void Execute(SqlConnection connection, SqlTransaction transaction, Action<string> onMessage)
    {
        var start = DateTime.Now;
        try
        {
            // Disabled actions are skipped. The step's own IsEnabled is not consulted here.
            foreach (var action in Actions.Where(x => x.IsEnabled))
            {
                action.Execute(connection, transaction, onMessage);
            }
        }
        finally
        {
            // Because this is in finally, Duration is recorded even when an action throws, and the
            // exception still propagates.
            this.Duration = DateTime.Now - start;
        }
    }

    public override string ToString() => Id;
}
