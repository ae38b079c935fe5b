/*
 * Plain mutable holder of a condition's column, value and name, each starting empty.
 */
namespace ElteTec;

internal sealed class StalyOpisWarunekWiersz
{
    public string Column { get; set; } = string.Empty;

    public string Value { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;
}
