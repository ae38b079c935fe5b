/*
 * Immutable record pairing a column with a name, compared by value.
 */
namespace ElteTec
{
        internal sealed record StalyOpisPole(string Column, string Name);
}
