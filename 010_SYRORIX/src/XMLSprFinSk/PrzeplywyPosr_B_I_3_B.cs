/*
 * Models the leaf section B_I_3_B: three decimal amounts plus five KwotyPozycji items, B_I_3_B_1
 * to B_I_3_B_5. The amounts are exposed to XML through string twins tagged with XmlElement and a
 * schema namespace. Getters format to two decimals in invariant culture, and setters parse with
 * NumberStyles.Number and ignore text that fails. KwotaB1 alone may be omitted when it is zero,
 * through the method at the end.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyPosr_B_I_3_B
{
    [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // Invariant formatting keeps the output the same across machines: 1500.25m is always
            // "1500.25", never "1500,25".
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
            // A group-separated "1,500.25" parses to 1500.25. A locale-style "1500,25" parses to
            // 150025, because the comma is read as a group separator.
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
    /// The one optional amount; suppression comes from ShouldSerializeKwotaB1AsString below.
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

    /// <summary>
    /// The five items have no XmlElement attribute, so each element takes its property name.
    /// </summary>
    public KwotyPozycji B_I_3_B_1 { get; set; }

    public KwotyPozycji B_I_3_B_2 { get; set; }

    public KwotyPozycji B_I_3_B_3 { get; set; }

    public KwotyPozycji B_I_3_B_4 { get; set; }

    public KwotyPozycji B_I_3_B_5 { get; set; }

    /// <summary>
    /// Returns true for any non-zero value, negative included, so -0.01m is still written as
    /// "-0.01".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }
}
