/*
 * Table constraint kinds: primary key, unique, default and check.
 */
namespace GarsaRa.Schema;

public enum ConstraintKind
{
    PrimaryKey,
    Unique,
    Default,
    Check
}
