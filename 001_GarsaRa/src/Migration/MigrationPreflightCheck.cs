/*
 * Describes one preflight check: the SQL to run, plus the message and severity reported when it
 * finds problems.
 */
namespace GarsaRa.Migration;

public sealed class MigrationPreflightCheck
{
    public string Title { get; set; }

    public string Sql { get; set; }

    public string FailureMessage { get; set; }
    public MigrationPreflightIssueKind Kind { get; set; }
    public bool IsFatal { get; set; }
}
