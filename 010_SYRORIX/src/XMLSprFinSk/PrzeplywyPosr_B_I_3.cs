/*
 * Models section B_I_3 as three decimal amounts, a KwotyPozycji B_I_3_A and a nested B_I_3_B
 * section. Each string property carries the XmlElement mapping. It turns its decimal into
 * two-decimal invariant text on write and parses text back into the decimal on read. Failed parses
 * change nothing and raise nothing. A zero KwotaB1 is omitted through its ShouldSerialize method.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyPosr_B_I_3
{
    [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // Fixed two-place output: 99.999m rounds to "100.00" and gains an integer digit.
            return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        }
        set
        {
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
            // Each setter writes only its own decimal, so a bad KwotaB text never disturbs KwotaA
            // or KwotaB1.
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
    /// Mapped like the other amounts, but it is written only when ShouldSerializeKwotaB1AsString
    /// returns true.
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

    public KwotyPozycji B_I_3_A { get; set; }

    /// <summary>
    /// The nested section that holds the five B_I_3_B items.
    /// </summary>
    public PrzeplywyPosr_B_I_3_B B_I_3_B { get; set; }

    /// <summary>
    /// XmlSerializer consults this by name before writing KwotaB1AsString; a zero amount returns
    /// false.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }
}
