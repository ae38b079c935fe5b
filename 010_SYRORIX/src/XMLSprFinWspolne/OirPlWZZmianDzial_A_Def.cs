/*
 * Models several rows of a statement of changes in capital as classes for an XmlSerializer to
 * write and read. Each class keeps three decimal amounts, KwotaA, KwotaB and KwotaB1, and exposes
 * each one through a string property that carries the XML element. Amounts are therefore written
 * as invariant-culture text with exactly two decimals and read back through a parse that ignores
 * failures. Around the amounts, each class declares lists of detail items interleaved with its
 * sub-positions, which are either the shared DefTypSprFin.KwotyPozycji type or a dedicated nested
 * class. KwotaB1 is written only when nonzero, which the ShouldSerialize method at the end of each
 * class decides.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinWspolne;

//Zestawienie zmian w kapitałach - jednostka inna 
public class ZestZmianWKapitaleJednostkaInna_IA_6
{
    /// <summary>
    /// KwotaA is the numeric value callers work with. The XML text goes through KwotaAAsString
    /// below, which reads and writes this property, so the two must be renamed or retyped together.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    /// <summary>
    /// Because the element sits on the string wrapper, the emitted text comes from the getter
    /// below. It does not come from the serializer's own decimal formatting. The amount elements
    /// name their namespace explicitly, unlike the lists and sub-positions further down.
    /// </summary>
    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // The value is formatted with the invariant culture and the pattern "0.00". The separator
        // is always a dot, there is no thousands grouping and extra digits are rounded. For
        // example, 1234.5 becomes "1234.50", 1.234 becomes "1.23" and -7 becomes "-7.00".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Parsing also uses the invariant culture, so "12.5" gives 12.5, which is written back
            // as "12.50". If the text is null, empty or unparsable, TryParse returns false and
            // KwotaA keeps its previous value. On a freshly created object that value is zero, and
            // no exception is raised.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaA = result;
        }
    }

    /// <summary>
    /// KwotaB follows the same pattern as KwotaA. The decimal is the working value and
    /// KwotaBAsString is what appears in the XML.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // KwotaB uses the same fixed two-decimal invariant format as KwotaAAsString, so every
        // amount in one element is written the same way.
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Unreadable KwotaB text is skipped without an error and the property stays unchanged.
            // After reading, such input shows up only as a zero or earlier amount.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB = result;
        }
    }

    /// <summary>
    /// KwotaB1 is optional in the output. ShouldSerializeKwotaB1AsString at the end of the class
    /// decides whether its element is written, and it tests this decimal rather than the string.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // The serializer uses this getter only when the ShouldSerialize check passes, that is,
        // when KwotaB1 is nonzero. A value of 0.004 still counts as nonzero there but is written
        // as "0.00".
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // When reading, an absent KwotaB1 element means this setter never runs, so KwotaB1
            // stays at zero. Zero is also the value that suppresses the element on writing, so
            // reading and writing stay consistent.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB1 = result;
        }
    }

    /// <summary>
    /// Because XmlElement is applied to a List, each item is written as a repeated sibling element
    /// named PozycjaUszczegolawiajaca_1 directly inside this element. No wrapping element is added,
    /// and a null list writes nothing.
    /// </summary>
    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// The three sub-positions IA_6_A, IA_6_B and IA_6_C all use the shared
    /// DefTypSprFin.KwotyPozycji type, whereas several other classes here use dedicated nested
    /// classes.
    /// </summary>
    [XmlElement("IA_6_A")]
    public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_6_A { get; set; }

    /// <summary>
    /// The lists and sub-positions set no Namespace of their own. They therefore take the namespace
    /// that applies to the enclosing type, not the one spelled out on the Kwota elements.
    /// </summary>
    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement("IA_6_B")]
    public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_6_B { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

    [XmlElement("IA_6_C")]
    public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_6_C { get; set; }

    /// <summary>
    /// Only this class has a fourth detail list, placed after IA_6_C. Every other class here ends
    /// with PozycjaUszczegolawiajaca_3.
    /// </summary>
    [XmlElement("PozycjaUszczegolawiajaca_4")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
    /// <summary>
    /// The serializer finds this method by name, as ShouldSerialize followed by the property name,
    /// and calls it before writing KwotaB1AsString. Renaming either the method or the property
    /// breaks the link without any error, and KwotaB1 is then always written.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        // The comparison is by value, so a KwotaB1 of 0, 0.00 or -0.00 parsed from input counts as
        // zero and suppresses the element. Any other amount, negatives included, is written.
        return KwotaB1 != decimal.Zero;
    }
}

/// <summary>
/// This class carries the same three amounts as the IA_6 class but only three detail lists. Both of
/// its sub-positions, IA_1_1_A and IA_1_1_B, are typed as dedicated nested classes.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_1_1
{

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // The "0.00" pattern and invariant culture are repeated in every class here, so changing
        // the output format means changing each getter.
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaA = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB = result;
        }
    }


    /// <summary>
    /// KwotaB1 appears in this class with the same optional-output rule as in IA_6, tied to the
    /// ShouldSerialize method at the end of the class.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB1 = result;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// The property name matches its type name, which C# allows. The XML element name IA_1_1_A
    /// comes from the attribute, not from either name.
    /// </summary>
    [XmlElement("IA_1_1_A")]
    public ZestZmianWKapitaleJednostkaInna_IA_1_1_A ZestZmianWKapitaleJednostkaInna_IA_1_1_A { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    /// <summary>
    /// The second sub-position, IA_1_1_B, is declared between detail lists 2 and 3, which keeps the
    /// lists and numbered positions interleaved in declaration order.
    /// </summary>
    [XmlElement("IA_1_1_B")]
    public ZestZmianWKapitaleJednostkaInna_IA_1_1_B ZestZmianWKapitaleJednostkaInna_IA_1_1_B { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    /// <summary>
    /// KwotaB1 here is tested the same way as in IA_6: a value that was never set, or was read from
    /// "0.00", leaves the element out.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != decimal.Zero;
    }
}

/// <summary>
/// IA_2_1 has the same layout as IA_1_1. Both of its sub-positions, IA_2_1_A and IA_2_1_B, are
/// dedicated nested classes.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_2_1
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A failed parse leaves KwotaA untouched, so if the element is read twice into the
            // same object, the last text that parsed wins.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaA = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB1 = result;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// The IA_2_1_A element maps to its own nested class rather than the shared DefTypSprFin type,
    /// so its content is defined by that class.
    /// </summary>
    [XmlElement("IA_2_1_A")]
    public ZestZmianWKapitaleJednostkaInna_IA_2_1_A ZestZmianWKapitaleJednostkaInna_IA_2_1_A { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement("IA_2_1_B")]
    public ZestZmianWKapitaleJednostkaInna_IA_2_1_B ZestZmianWKapitaleJednostkaInna_IA_2_1_B { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    /// <summary>
    /// This zero check mirrors the other classes and compares the decimal, not the formatted text.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != decimal.Zero;
    }
}

/// <summary>
/// IA_3_1 mixes the two kinds of sub-position. IA_3_1_A uses the shared DefTypSprFin.KwotyPozycji,
/// while IA_3_1_B is a dedicated nested class.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_3_1
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaA = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB1 = result;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// IA_3_1_A uses the shared DefTypSprFin.KwotyPozycji type rather than a class named after the
    /// position.
    /// </summary>
    [XmlElement("IA_3_1_A")]
    public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_1_A { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement("IA_3_1_B")]
    public ZestZmianWKapitaleJednostkaInna_IA_3_1_B ZestZmianWKapitaleJednostkaInna_IA_3_1_B { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != decimal.Zero;
    }
}

/// <summary>
/// IA_4_1 uses the shared DefTypSprFin.KwotyPozycji for both sub-positions, IA_4_1_A and IA_4_1_B,
/// and otherwise keeps the common three-amount, three-list layout.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_4_1
{

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaA = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // As elsewhere in this file, a KwotaB1 text that does not parse leaves the amount
            // unchanged instead of failing the whole read.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB1 = result;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    [XmlElement("IA_4_1_A")]
    public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_4_1_A { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement("IA_4_1_B")]
    public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_4_1_B { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != decimal.Zero;
    }
}

/// <summary>
/// IA_5_1 names its sub-position elements with numbers, IA_5_1_1 and IA_5_1_2, rather than letters.
/// Both use the shared DefTypSprFin.KwotyPozycji type.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_5_1
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaA = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB1 = result;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// The element name is taken verbatim from this attribute. The numeric suffix must match the
    /// XML exactly for reading to fill this property; otherwise it stays null.
    /// </summary>
    [XmlElement("IA_5_1_1")]
    public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_1_1 { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement("IA_5_1_2")]
    public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_1_2 { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != decimal.Zero;
    }
}

/// <summary>
/// IA_5_2 goes back to lettered sub-positions. IA_5_2_A is a dedicated nested class and IA_5_2_B is
/// the shared type, the reverse of IA_3_1.
/// </summary>
public class ZestZmianWKapitaleJednostkaInna_IA_5_2
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaA = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB = result;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                KwotaB1 = result;
        }
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

    /// <summary>
    /// IA_5_2_A maps to a nested class of the same name, so its inner elements are governed by that
    /// class.
    /// </summary>
    [XmlElement("IA_5_2_A")]
    public ZestZmianWKapitaleJednostkaInna_IA_5_2_A ZestZmianWKapitaleJednostkaInna_IA_5_2_A { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

    [XmlElement("IA_5_2_B")]
    public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_2_B { get; set; }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    /// <summary>
    /// This method controls KwotaB1 for IA_5_2 only. Each class has its own copy, and the
    /// serializer matches each copy by name within its own type.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != decimal.Zero;
    }
}
