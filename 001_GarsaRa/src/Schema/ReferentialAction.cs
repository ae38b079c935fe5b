/*
 * Referential actions; NoAction comes first and so is the zero default value.
 */
namespace GarsaRa.Schema;

public enum ReferentialAction
{
    NoAction,
    Cascade,
    SetNull,
    SetDefault
}
