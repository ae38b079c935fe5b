/*
 * Schema object kinds, with Unknown as the zero default ahead of Table.
 */
namespace GarsaRa.Schema;

public enum SqlObjectKind
{
    Unknown,
    Table,
    View,
    Procedure,
    ScalarFunction,
    TableValuedFunction,
    Trigger
}
