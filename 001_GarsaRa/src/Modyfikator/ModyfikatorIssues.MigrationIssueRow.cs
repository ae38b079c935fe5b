/*
 * Grid row for one migration preflight issue, holding the user's chosen Action beside the issue's
 * data, plus the record pairing an action value with its combo text.
 */
using GarsaRa.Migration;

namespace GarsaRa.Modyfikator;

public sealed class MigrationIssueRow
{
    public MigrationIssueAction Action { get; set; }

    public bool CanSelect { get; set; }

    public string StepId { get; set; }

    public string StepTitle { get; set; }

    public string Operation { get; set; }

    public string Problem { get; set; }

    public string Message { get; set; }

    /// <summary>
    /// Sql starts empty rather than null.
    /// </summary>
    public string Sql { get; set; } = "";

    public long Count { get; set; }

    public MigrationPreflightIssueKind Kind { get; set; }

    public bool CanDisableStep { get; set; }

    public bool CanEnableStep { get; set; }
}

public sealed record MigrationIssueActionOption(MigrationIssueAction Value, string Text);
