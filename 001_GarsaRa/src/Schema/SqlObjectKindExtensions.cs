/*
 * Maps SQL Server object type codes onto SqlObjectKind.
 */
namespace GarsaRa.Schema;

public static class SqlObjectKindExtensions
{
    /// <summary>
    /// Trim lets padded codes such as "U " match; null and unrecognised codes give Unknown.
    /// </summary>
    public static SqlObjectKind ToSqlObjectKind(this string? type) => type?.Trim() switch
    {
        "U" => SqlObjectKind.Table,
        "V" => SqlObjectKind.View,
        "P" => SqlObjectKind.Procedure,
        "FN" => SqlObjectKind.ScalarFunction,
        "TF" or "IF" => SqlObjectKind.TableValuedFunction,
        "TR" => SqlObjectKind.Trigger,
        _ => SqlObjectKind.Unknown,
    };
}
