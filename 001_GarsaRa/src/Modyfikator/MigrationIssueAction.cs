/*
 * Lists four responses to a migration issue: none, skip, enable or SQL editor.
 */
namespace GarsaRa.Modyfikator;

public enum MigrationIssueAction
{
    None,
    Skip,
    Enable,
    SqlEditor
}
