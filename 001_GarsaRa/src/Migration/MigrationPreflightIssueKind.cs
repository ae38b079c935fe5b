/*
 * Lists three issue kinds: data conflicts, destructive operations and over-long column data.
 */
namespace GarsaRa.Migration;

public enum MigrationPreflightIssueKind
{
    DataConflict,
    DestructiveOperation,
    TooLongColumnData
}
