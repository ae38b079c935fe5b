/*
 * Models section B_I as three decimal amounts, KwotyPozycji items B_I_1, B_I_2 and B_I_4, and a
 * nested B_I_3 object with the same amount layout. Each decimal is reached in XML only through its
 * string twin, which formats to two invariant decimals on write and parses with TryParse on read.
 * A failed parse keeps the earlier value instead of throwing. KwotaB1 is left out when it equals
 * zero.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyPosr_B_I
{
    [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // Negative amounts keep a leading minus and two places, so -0.5m is written as
            // "-0.50".
            return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        }
        set
        {
            // NumberStyles.Number also accepts a trailing sign, so "250.00-" parses to -250.
            // Values past the decimal range fail and leave KwotaA unchanged.
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
            {
                KwotaA = result;
            }
        }
    }

    [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get
        {
            return KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
        }
        set
        {
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
            {
                KwotaB = result;
            }
        }
    }

    [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero(null)]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// Maps the optional KwotaB1 amount. Its output depends on ShouldSerializeKwotaB1AsString
    /// below, not on this attribute alone.
    /// </summary>
    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get
        {
            return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
        }
        set
        {
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
            {
                KwotaB1 = result;
            }
        }
    }

    public KwotyPozycji B_I_1 { get; set; }

    public KwotyPozycji B_I_2 { get; set; }

    /// <summary>
    /// The only member here with its own nested section type; the other items are plain
    /// KwotyPozycji values.
    /// </summary>
    public PrzeplywyPosr_B_I_3 B_I_3 { get; set; }

    public KwotyPozycji B_I_4 { get; set; }

    /// <summary>
    /// Returns false for zero so XmlSerializer omits the KwotaB1 element. An input of "0" or "0.00"
    /// therefore does not round-trip as an element.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }
}
