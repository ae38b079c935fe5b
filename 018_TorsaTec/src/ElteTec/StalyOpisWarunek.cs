/*
 * Holds one condition as a column and value, plus an optional display name. Create normalises
 * input: factor and payer values must parse as integers and are rewritten invariantly, so " 007"
 * becomes "7". Country values must be ASCII letters and are uppercased. Column names match in any
 * case but are stored in canonical spelling. Key is the stored form, and Display is what the user
 * sees.
 */
using System.Linq;

namespace ElteTec;

internal sealed record StalyOpisWarunek(string Column, string Value, string ValueName = "")
{
    internal const string FactorColumn = "Platnosc_Faktor";
    internal const string CountryColumn = "IDKraju";
    internal const string PayerColumn = "IDPlatnika";
    internal static readonly StalyOpisPole[] Fields =
    [
        new StalyOpisPole("Platnosc_Faktor", "Faktor"),
        new StalyOpisPole("IDPlatnika", "Nabywca"),
        new StalyOpisPole("IDKraju", "Kraj")
    ];

    /// <summary>
    /// Falls back to the raw column name when Fields has no label for it.
    /// </summary>
    public string TypeName => Fields.FirstOrDefault(item => item.Column == Column)?.Name ?? Column;

    internal string Key => $"{Column}={Value}";

    internal string Display => $"{TypeName} = {Value}";

    /// <summary>
    /// Returns null for an unknown column, a non-integer factor or payer value, or an empty or
    /// non-letter country value.
    /// </summary>
    internal static StalyOpisWarunek? Create(string column, string value)
    {
        value = value.Trim();
        foreach (var intColumn in new[] { FactorColumn, PayerColumn })
        {
            if (column.Equals(intColumn, StringComparison.OrdinalIgnoreCase)
                && int.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out var number))
            {
                return new StalyOpisWarunek(intColumn, number.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        if (column.Equals(CountryColumn, StringComparison.OrdinalIgnoreCase)
            && value.Length > 0
            && value.All(char.IsAsciiLetter))
        {
            return new StalyOpisWarunek(CountryColumn, value.ToUpperInvariant());
        }

        return null;
    }
}
