/*
 * Models section B_II as three decimal amounts, KwotyPozycji items B_II_1, B_II_2, B_II_4 and
 * B_II_5, and a nested B_II_3 object. The string properties are the XML face of the decimals.
 * Their getters emit two invariant decimals and their setters parse incoming text back into the
 * decimals. A parse failure is silent and keeps the prior amount. The class has no other logic
 * beyond a zero test for KwotaB1.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyPosr_B_II
{
    [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // A zero KwotaA is still formatted, as "0.00"; only KwotaB1 has a ShouldSerialize
            // check in this class.
            return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        }
        set
        {
            // Leading and trailing whitespace are allowed, so " 42 " from indented XML text parses
            // to 42. Null and empty text fail, leaving KwotaA unchanged.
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
    /// Same two-decimal text mapping as the others, but this is the one amount whose element can be
    /// dropped, through the method at the end of the class.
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

    public KwotyPozycji B_II_1 { get; set; }

    public KwotyPozycji B_II_2 { get; set; }

    /// <summary>
    /// Unlike its KwotyPozycji siblings, B_II_3 is a nested section type that carries its own three
    /// amounts.
    /// </summary>
    public PrzeplywyPosr_B_II_3 B_II_3 { get; set; }

    public KwotyPozycji B_II_4 { get; set; }

    public KwotyPozycji B_II_5 { get; set; }

    /// <summary>
    /// Zero compares equal regardless of scale, so 0m and 0.00m both return false, and the KwotaB1
    /// element is not written.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }
}
