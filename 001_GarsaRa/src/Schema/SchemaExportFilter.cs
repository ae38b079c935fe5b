/*
 * Holds a case-insensitive set of object names to skip during export; Add returns the filter so
 * calls can be chained.
 */
namespace GarsaRa.Schema;

public sealed class SchemaExportFilter
{
    private HashSet<string> Excluded { get; } = new(StringComparer.OrdinalIgnoreCase);

    public SchemaExportFilter Add(string objectName)
    {
        Excluded.Add(objectName);

        return this;
    }

    /// <summary>
    /// True if any non-blank name is in the set, so "dbo.X" matches "DBO.x"; an empty argument list
    /// gives false.
    /// </summary>
    public bool IsExcluded(params string[] objectNames) =>
        objectNames.Any(x => !string.IsNullOrWhiteSpace(x) && Excluded.Contains(x));
}
