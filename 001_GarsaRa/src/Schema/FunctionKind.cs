/*
 * Function kinds: scalar, inline table-valued and multi-statement table-valued.
 */
namespace GarsaRa.Schema;

public enum FunctionKind
{
    Scalar,
    InlineTableValued,
    MultiStatementTableValued
}
