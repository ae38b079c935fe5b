/*
 * Maps a tree of amount nodes, rooted at PasywaJM, to XML for XmlSerializer, along with a separate
 * class holding a list of entries and one more object. Each typed node repeats one pattern of
 * three amounts: KwotaA, KwotaB and KwotaB1. Each amount is kept as a decimal and exposed through
 * a string twin, which XmlSerializer maps to the element of that name in the shared
 * type-definitions namespace. The twins write exactly two decimal places with the invariant
 * culture, and on read they parse the text back into the decimal, keeping the old value when
 * parsing fails. KwotaB1 is written only when nonzero, and child nodes only when non-null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DefTypSprFin;

namespace XMLSprFinMala;

/// <summary>
/// Root of the amount tree. A null Pasywa_A or Pasywa_B is left out of the output, because
/// XmlSerializer skips null reference members. Nothing in this class suppresses KwotaA or KwotaB,
/// so they are written even when zero.
/// </summary>
public class PasywaJM
{
    /// <summary>
    /// Holds the number the program works with. The KwotaA element in the output comes from
    /// KwotaAAsString, which reads and writes this property.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    /// <summary>
    /// XmlSerializer reads and writes this string. The explicit Namespace qualifies the element
    /// with the type-definitions namespace, whatever namespace the parent element uses.
    /// </summary>
    [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // The format "0.00" with the invariant culture gives a dot separator, exactly two decimals
        // and no grouping. For example, 1234.567m becomes "1234.57", 5m becomes "5.00" and -12.3m
        // becomes "-12.30".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Parses with the invariant culture, so "1234.50" gives 1234.50m. If the text is null,
            // empty or unparsable, TryParse returns false and KwotaA keeps its prior value (0 on a
            // new object), and no error is raised.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaA = decimalValue;
        }
    }

    /// <summary>
    /// Second amount of the node, handled the same way as KwotaA through KwotaBAsString.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Uses the same two-decimal invariant rendering as KwotaA, so a zero KwotaB is written as
        // "0.00" and is not omitted.
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A failed parse leaves KwotaB unchanged rather than resetting it to zero.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB = decimalValue;
        }
    }

    /// <summary>
    /// Third amount. Unlike KwotaA and KwotaB, its string twin has a ShouldSerialize method, so a
    /// zero value drops the KwotaB1 element entirely.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// XmlSerializer calls ShouldSerialize plus the member name before writing KwotaB1AsString. The
    /// test is on the decimal, and decimal equality ignores scale, so 0m and 0.00m both suppress
    /// the element. A value of 0.004m passes the test but is still written as "0.00".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0;
    }

    /// <summary>
    /// On read, a missing KwotaB1 element leaves KwotaB1 at 0, and the check above then treats it
    /// as absent again on the next write.
    /// </summary>
    [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Text that does not parse keeps the earlier KwotaB1, so a bad value never turns into
            // zero here.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB1 = decimalValue;
        }
    }

    /// <summary>
    /// The two branches of the tree. Each is written as a nested element only when it is non-null.
    /// </summary>
    public Pasywa_A Pasywa_A { get; set; }
    public Pasywa_B Pasywa_B { get; set; }
}

/// <summary>
/// Same three-amount pattern as PasywaJM, plus seven child positions. Positions with no further
/// breakdown are KwotyPozycji, while II and III have their own types, each with one nested leaf.
/// </summary>
public class Pasywa_A
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    /// <summary>
    /// The string twin for the serializer. Renaming this property does not change the XML, because
    /// ElementName fixes the element name to KwotaA.
    /// </summary>
    [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Writes only two places regardless of the decimal's scale, so 7.1m and 7.100m both
        // produce "7.10".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaA = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // On success the parsed value keeps the scale of the text, so "3.5" stores 3.5m, but
            // the getter later writes "3.50".
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// Same zero test as in PasywaJM: KwotaB1 is omitted when its decimal value equals 0.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0;
    }

    [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A failed parse keeps the earlier KwotaB1, so the zero check above sees whatever
            // value was there before.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB1 = decimalValue;
        }
    }

    /// <summary>
    /// Members without XmlElement use the property name as the element name, so this one is written
    /// as a Pasywa_A_I element when set.
    /// </summary>
    public KwotyPozycji Pasywa_A_I { get; set; }
    /// <summary>
    /// The only two positions here with their own node types; the other positions are KwotyPozycji
    /// leaves.
    /// </summary>
    public Pasywa_A_II Pasywa_A_II { get; set; }
    public Pasywa_A_III Pasywa_A_III { get; set; }
    public KwotyPozycji Pasywa_A_IV { get; set; }
    public KwotyPozycji Pasywa_A_V { get; set; }
    public KwotyPozycji Pasywa_A_VI { get; set; }
    public KwotyPozycji Pasywa_A_VII { get; set; }
}

/// <summary>
/// Intermediate node with the three amounts and a single KwotyPozycji child, Pasywa_A_II_1.
/// </summary>
public class Pasywa_A_II
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // An input of 0.1m is written as "0.10", and an input of 1.999m rounds to "2.00".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // The text must use a dot for decimals, because the culture is invariant. On failure,
            // KwotaA is left as it was.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaA = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// Returns false for zero, so XmlSerializer skips KwotaB1AsString on write.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0;
    }

    [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB1 = decimalValue;
        }
    }

    /// <summary>
    /// A null leaf means no Pasywa_A_II_1 element is written.
    /// </summary>
    public KwotyPozycji Pasywa_A_II_1 { get; set; }
}

/// <summary>
/// Same shape as Pasywa_A_II: three amounts and one leaf child.
/// </summary>
public class Pasywa_A_III
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // Same invariant two-decimal output used by every amount in this tree.
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaA = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// Omits KwotaB1 when it is zero, in the same way as the other nodes.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0;
    }

    [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB1 = decimalValue;
        }
    }

    /// <summary>
    /// The single leaf of this node. If it is left null, it produces no element.
    /// </summary>
    public KwotyPozycji Pasywa_A_III_1 { get; set; }
}

public class Pasywa_B
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // An unparsable KwotaA in the input is silently ignored, and the node keeps its
            // previous amount.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaA = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// A nonzero KwotaB1, even a negative one such as -1m, is written. Only an exact zero
    /// suppresses it.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0;
    }

    [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB1 = decimalValue;
        }
    }

    /// <summary>
    /// Each child type below repeats the amount pattern before its own leaves.
    /// </summary>
    public Pasywa_B_I Pasywa_B_I { get; set; }
    public Pasywa_B_II Pasywa_B_II { get; set; }
    public Pasywa_B_III Pasywa_B_III { get; set; }
    public KwotyPozycji Pasywa_B_IV { get; set; }
}

/// <summary>
/// Node with three amounts and one leaf child, Pasywa_B_I_1.
/// </summary>
public class Pasywa_B_I
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Parses with the invariant culture, so the result does not depend on the machine's
            // regional settings.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaA = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// Zero test on the decimal value: 0m suppresses the KwotaB1 element, and 0.01m keeps it.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0;
    }

    [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB1 = decimalValue;
        }
    }

    /// <summary>
    /// The single leaf, written only when non-null.
    /// </summary>
    public KwotyPozycji Pasywa_B_I_1 { get; set; }
} 

/// <summary>
/// Node with three amounts and one leaf child, Pasywa_B_II_1.
/// </summary>
public class Pasywa_B_II
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaA = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Zero is written as "0.00", because only KwotaB1 has a ShouldSerialize check.
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// Skips KwotaB1 on write when its decimal value is zero.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0;
    }

    [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB1 = decimalValue;
        }
    }

    /// <summary>
    /// The single leaf, which is omitted when null.
    /// </summary>
    public KwotyPozycji Pasywa_B_II_1 { get; set; }
} 

/// <summary>
/// Three children in the order A, B and C. Only B has its own type, and it carries two leaves.
/// </summary>
public class Pasywa_B_III
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A failed parse keeps the existing KwotaA and raises no error.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaA = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// The same zero test that governs KwotaB1 output throughout this tree.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0;
    }

    [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB1 = decimalValue;
        }
    }

    /// <summary>
    /// A KwotyPozycji leaf, written only when set.
    /// </summary>
    public KwotyPozycji Pasywa_B_III_A { get; set; }

    /// <summary>
    /// The deeper node, which holds its own amounts and two leaves.
    /// </summary>
    public Pasywa_B_III_B Pasywa_B_III_B { get; set; }

    public KwotyPozycji Pasywa_B_III_C { get; set; }
}

/// <summary>
/// Deepest typed node in this tree: three amounts and two leaf positions, 1 and 2.
/// </summary>
public class Pasywa_B_III_B
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaA = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Rounds to two places, so 10.125m is written with only two digits after the dot.
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB = decimalValue;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// Returns false for zero, which keeps the KwotaB1 element out of the output.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0;
    }

    [XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                KwotaB1 = decimalValue;
        }
    }

    /// <summary>
    /// Two leaves, each omitted when null.
    /// </summary>
    public KwotyPozycji Pasywa_B_III_B_1 { get; set; }
    public KwotyPozycji Pasywa_B_III_B_2 { get; set; }
}

/// <summary>
/// Groups a list of InformacjaDodatkowa entries with one
/// InformacjaDodatkowaDotyczacaPodatkuDochodowego object. Unlike the amount nodes, it sets no
/// namespace on its elements.
/// </summary>
public class DodatkoweInformacjeIObjasnieniaJednostkaMala
{
    #region Informacje dodatkowe i objaśnienie
    /// <summary>
    /// XmlElement on a list makes XmlSerializer write one DodatkoweInformacjeIObjasnienia element
    /// per item directly inside the parent, with no wrapping array element. A null list or an empty
    /// list writes none.
    /// </summary>
    [XmlElement(ElementName = "DodatkoweInformacjeIObjasnienia")]
    public List<InformacjaDodatkowa> DodatkoweInformacjeIObjasnienia { get; set; }
    #endregion
    /// <summary>
    /// Has no XmlElement attribute, so it is written under its property name when it is non-null.
    /// </summary>
    public InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
}
