/*
 * Holds three decimal amounts, KwotaA, KwotaB and KwotaB1, and a nested KwotyPozycji G_1 for XML
 * exchange. Each amount reaches the XML through a paired string property. XmlElement maps that
 * property to an element of the same name in the schema namespace, so the text has two decimals in
 * invariant culture on any locale. On read, the string setter parses the text into the decimal
 * beside it. Only KwotaB1 has a zero check.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyBezp_G
{
    [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // Writes a period and exactly two decimals, with no group separators: 1234.5m gives
            // "1234.50" and -7m gives "-7.00".
            return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        }
        set
        {
            // NumberStyles.Number allows signs, surrounding whitespace, a period and commas as
            // group separators, so "1,234.50" parses. "1e3", an empty string or null fail and
            // leave KwotaA as it was, without throwing.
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

    public KwotyPozycji G_1 { get; set; }

    /// <summary>
    /// XmlSerializer finds this method by its ShouldSerialize name pattern and drops the KwotaB1
    /// element when this returns false. Because 0.00m equals 0m, a KwotaB1 read from "0.00" is also
    /// left out on write.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }
}
