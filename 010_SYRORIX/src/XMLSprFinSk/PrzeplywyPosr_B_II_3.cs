/*
 * Models section B_II_3 as three decimal amounts, a KwotyPozycji B_II_3_A and a nested B_II_3_B
 * section. The amounts are serialized through string properties that XmlElement maps to same-named
 * elements, fixed to two invariant decimals. Reading parses the text back with TryParse and
 * quietly keeps the old amount on failure. ShouldSerializeKwotaB1AsString lets KwotaB1 disappear
 * from output when zero.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyPosr_B_II_3
{
    [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // The "0.00" pattern always prints at least one integer digit, so 0.3m becomes "0.30",
            // not ".30".
            return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        }
        set
        {
            // Text beyond the decimal range, such as 79228162514264337593543950336, makes TryParse
            // return false. KwotaA then keeps its value and nothing is thrown.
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
    /// Optional element; whether it is written is decided by ShouldSerializeKwotaB1AsString below.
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

    public KwotyPozycji B_II_3_A { get; set; }

    /// <summary>
    /// Nested section with its own amount trio; B_II_3_A beside it is a plain KwotyPozycji.
    /// </summary>
    public PrzeplywyPosr_B_II_3_B B_II_3_B { get; set; }

    /// <summary>
    /// Must stay public and keep this exact name for XmlSerializer to call it.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }
}
