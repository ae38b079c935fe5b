/*
 * Records one preflight problem found for a step, with its offending row count and step-toggle
 * options.
 */
namespace GarsaRa.Migration;

public sealed class MigrationPreflightIssue
{
    public string StepId { get; set; }

    public string StepTitle { get; set; }

    public string Message { get; set; }

    /// <summary>
    /// Empty by default, so the sample-SQL builder emits its placeholder comment rather than
    /// receiving null.
    /// </summary>
    public string Sql { get; set; } = "";

    public long Count { get; set; }
    public MigrationPreflightIssueKind Kind { get; set; }
    public bool CanDisableStep { get; set; }
    public bool CanEnableStep { get; set; }
    public bool DefaultStepEnabled { get; set; }
}
