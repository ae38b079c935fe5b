/*
 * Trigger kinds: DML triggers and database-level DDL triggers.
 */
namespace GarsaRa.Schema;

public enum TriggerKind
{
    Dml,
    DatabaseDdl
}
