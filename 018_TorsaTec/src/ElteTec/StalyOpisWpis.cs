/*
 * One editable fixed description. Condition rebuilds the stored string in the " AND " form
 * TryParse reads. OriginalRow links back to the loaded row and is null for new entries. Together
 * with IsEdited it decides whether PrepareChanges writes the entry.
 */
using System.Linq;

namespace ElteTec;

internal sealed class StalyOpisWpis
{
    public string DisplayConditions => IsSupported
        ? string.Join(Environment.NewLine, Conditions.Select(item => item.Display))
        : "Warunek niedostępny do edycji";

    internal string Condition => string.Join(" AND ", Conditions.Select(item => item.Key));

    public string Description { get; set; } = string.Empty;

    public DateTime? Updated { get; init; }

    public string User { get; init; } = string.Empty;

    internal List<StalyOpisWarunek> Conditions { get; } = [];

    internal System.Data.DataRow? OriginalRow { get; init; }

    internal bool IsSupported { get; init; } = true;

    internal bool IsEdited { get; set; }

    /// <summary>
    /// The copy gets its own conditions list holding the same condition objects, so list changes on
    /// one do not affect the other. Keeping OriginalRow lets PrepareChanges still find the loaded
    /// row.
    /// </summary>
    internal StalyOpisWpis Copy()
    {
        var result = new StalyOpisWpis
        {
            Description = Description,
            OriginalRow = OriginalRow,
            IsSupported = IsSupported,
            IsEdited = IsEdited,
            Updated = Updated,
            User = User
        };
        result.Conditions.AddRange(Conditions);
        return result;
    }
}
