/*
 * Places a migration step inside a transaction, before it, or after it.
 */
namespace GarsaRa.Migration;

public enum MigrationTransactionMode
{
    InTransaction,
    BeforeTransaction,
    AfterTransaction
}
