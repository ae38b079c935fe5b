/*
 * Provides a quote-escaping helper for SQL text and two enums choosing which item field a code
 * maps to.
 */
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using lanroVio;
using GalvaRa;

namespace TorsaTec;

internal static partial class P88Obrot_HelpersClass
{

    private static string SqlText(string value)
    {
        // Null becomes empty and each quote doubles, so O'Neil yields O''Neil.
        return (value ?? string.Empty).Replace("'", "''");
    }

    public enum EDISupplierItemCodeMap
    {
        Indeks,
        Nazwa,
    }

    public enum EDIDescrItemCodeMap
    {
        Nazwa,
        Opis,
    }

}
