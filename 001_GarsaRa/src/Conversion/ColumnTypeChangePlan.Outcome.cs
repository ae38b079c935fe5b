/*
 * Holds the result SqlTypeRules.Classify builds for one column change: a strategy, a risk level
 * and a reason text. A new instance defaults to None, Safe and an empty reason, and the flags are
 * read straight from the strategy.
 */
using GarsaRa.Migration;

namespace GarsaRa.Conversion;

public sealed partial class ColumnTypeChangePlan
{
    public ColumnChangeStrategy Strategy { get; init; } = ColumnChangeStrategy.None;
    public MigrationRisk Risk { get; init; } = MigrationRisk.Safe;
    public string Reason { get; init; } = string.Empty;

    public bool RequiresNewColumn => Strategy == ColumnChangeStrategy.CopyColumn;

    public bool RequiresNullabilityValidation => Strategy == ColumnChangeStrategy.AlterColumnWithValidation;

    public bool IsUnsupported => Strategy == ColumnChangeStrategy.Unsupported;
}
