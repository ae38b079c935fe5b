/*
 * Lists the ways a column change can be carried out, from none to unsupported.
 */
namespace GarsaRa.Conversion;

public enum ColumnChangeStrategy
{
    None,
    AlterColumn,
    AlterColumnWithValidation,
    CopyColumn,
    Unsupported
}
