/*
 * Holds XML-serializable classes that each carry three decimal amounts, KwotaA, KwotaB and
 * KwotaB1, plus named child elements typed as DefTypSprFin.KwotyPozycji or as another class here.
 * XmlSerializer moves the amounts through their string twins: on write the getters format the
 * decimals, and on read the setters parse element text back into them. The classes nest:
 * PrzeplywyPosr_B_II holds a PrzeplywyPosr_B_II_3, which holds a PrzeplywyPosr_B_II_3_B, and
 * PrzeplywyPosr_B_I_3 holds a PrzeplywyPosr_B_I_3_B. Every class repeats the same amount pattern,
 * so a change to one amount usually has to be made in all of them. No state is shared between
 * instances.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinWspolne;

/// <summary>
/// Children B_II_1, B_II_2 and B_II_4 are plain position amounts, while B_II_3 is a nested group
/// with its own amounts and children, so this class is the top of a three-level chain.
/// </summary>
public class PrzeplywyPosr_B_II
{
    /// <summary>
    /// The XML text for this decimal goes through KwotaAAsString. A fresh instance starts at 0, and
    /// it stays 0 if the element is absent or its text cannot be parsed.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaA { get; set; }

    /// <summary>
    /// Element text for KwotaA. Unlike the child elements further down, this attribute names its
    /// namespace explicitly, so the amount element is written in that namespace.
    /// </summary>
    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // The fixed format with the invariant culture always gives a dot separator and exactly two
        // decimals, whatever the thread culture is: 1234.5m gives "1234.50", not "1234,50", and no
        // group separators are written.
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            // A failed parse (null, empty or text such as "abc") is ignored rather than thrown,
            // and KwotaA keeps its earlier value. "12.50" sets 12.50m.
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
        }
    }

    /// <summary>
    /// KwotaB follows the same path as KwotaA. It is read and written through KwotaBAsString with
    /// the same format and the same failed-parse rule.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Negative amounts keep their sign: -5m gives "-5.00".
        get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
        }
    }

    /// <summary>
    /// KwotaB1 is optional in the output. It is written only when it is nonzero; see
    /// ShouldSerializeKwotaB1AsString below.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // Values with more than two decimals are rounded only in the text. KwotaB1 itself keeps
        // its full value.
        get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            // An absent KwotaB1 element never reaches this setter, so the amount stays 0 and is
            // omitted again on the next write. A read followed by a write therefore stays stable.
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
        }
    }

    /// <summary>
    /// XmlSerializer calls this method by the ShouldSerialize-plus-property-name convention and
    /// skips the KwotaB1 element when it returns false. The test is on the raw decimal, so 0.004m
    /// counts as nonzero and is written as "0.00", while 0m and 0.00m both compare equal to 0 and
    /// are omitted.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    /// <summary>
    /// XmlSerializer does not write reference-typed children that are left null, so an unfilled
    /// position drops out of the output.
    /// </summary>
    [XmlElement(ElementName = "B_II_1")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_1 { get; set; }

    [XmlElement(ElementName = "B_II_2")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_2 { get; set; }

    /// <summary>
    /// Unlike its siblings, this child is a class from this file, so the B_II_3 element carries its
    /// own KwotaA, KwotaB, optional KwotaB1 and further children.
    /// </summary>
    [XmlElement(ElementName = "B_II_3")] public PrzeplywyPosr_B_II_3 PrzeplywyPosr_B_II_3 { get; set; }

    [XmlElement(ElementName = "B_II_4")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_4 { get; set; }
}

/// <summary>
/// Carries four plain position children, C_I_1 to C_I_4, and no nested group class, unlike
/// PrzeplywyPosr_B_II.
/// </summary>
public class PrzeplywyPosr_C_I
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            // Parsing uses the invariant culture on read, just as the getter does on write, so
            // text this getter produced, such as "1234.50", parses back to the same decimal.
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
        }
    }

    /// <summary>
    /// Each class has its own copy of this zero test, so changing the omit rule means editing every
    /// class.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    /// <summary>
    /// The element names are short codes that do not depend on the property names. Renaming a
    /// property leaves the XML unchanged, while changing ElementName changes what is read and
    /// written.
    /// </summary>
    [XmlElement(ElementName = "C_I_1")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_I_1 { get; set; }

    [XmlElement(ElementName = "C_I_2")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_I_2 { get; set; }

    [XmlElement(ElementName = "C_I_3")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_I_3 { get; set; }

    [XmlElement(ElementName = "C_I_4")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_I_4 { get; set; }
}

/// <summary>
/// The widest group in this file: nine plain children, C_II_1 to C_II_9, beside the three amounts.
/// </summary>
public class PrzeplywyPosr_C_II
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            // Bad text for KwotaB leaves the previous value in place instead of raising an error,
            // so malformed input goes unreported here.
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        // The text always has two trailing digits: 7m becomes "7.00" and 7.1m becomes "7.10".
        get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
        }
    }

    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    [XmlElement(ElementName = "C_II_1")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_1 { get; set; }

    [XmlElement(ElementName = "C_II_2")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_2 { get; set; }

    [XmlElement(ElementName = "C_II_3")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_3 { get; set; }

    [XmlElement(ElementName = "C_II_4")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_4 { get; set; }

    [XmlElement(ElementName = "C_II_5")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_5 { get; set; }

    [XmlElement(ElementName = "C_II_6")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_6 { get; set; }

    [XmlElement(ElementName = "C_II_7")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_7 { get; set; }

    [XmlElement(ElementName = "C_II_8")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_8 { get; set; }

    [XmlElement(ElementName = "C_II_9")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_C_II_9 { get; set; }
}

/// <summary>
/// A group with one plain child, B_I_3_A, and one nested group, B_I_3_B. It mirrors
/// PrzeplywyPosr_B_II_3 for the B_I branch.
/// </summary>
public class PrzeplywyPosr_B_I_3
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            // Only a successful parse assigns, so if one instance is reused for two reads, it
            // keeps the first document's KwotaB when the second has bad text for it or no such
            // element.
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
        }
    }

    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    [XmlElement(ElementName = "B_I_3_A")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_A { get; set; }

    /// <summary>
    /// Points down to PrzeplywyPosr_B_I_3_B. A null value drops the whole B_I_3_B subtree,
    /// including its amounts, from the output.
    /// </summary>
    [XmlElement(ElementName = "B_I_3_B")] public PrzeplywyPosr_B_I_3_B PrzeplywyPosr_B_I_3_B { get; set; }
}

/// <summary>
/// The middle level of the B_II chain. It is reached from PrzeplywyPosr_B_II.PrzeplywyPosr_B_II_3
/// and holds PrzeplywyPosr_B_II_3_B beneath it.
/// </summary>
public class PrzeplywyPosr_B_II_3
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
        }
    }

    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    [XmlElement(ElementName = "B_II_3_A")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_3_A { get; set; }

    [XmlElement(ElementName = "B_II_3_B")] public PrzeplywyPosr_B_II_3_B PrzeplywyPosr_B_II_3_B { get; set; }
}

/// <summary>
/// The leaf of the B_I chain: five plain children, B_I_3_B_1 to B_I_3_B_5, and no further nested
/// classes.
/// </summary>
public class PrzeplywyPosr_B_I_3_B
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        // Formatting reads the current KwotaB on each call and nothing is cached, so setting
        // KwotaB directly changes the next serialized text.
        get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
        }
    }

    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    [XmlElement(ElementName = "B_I_3_B_1")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_B_1 { get; set; }

    [XmlElement(ElementName = "B_I_3_B_2")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_B_2 { get; set; }

    [XmlElement(ElementName = "B_I_3_B_3")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_B_3 { get; set; }

    [XmlElement(ElementName = "B_I_3_B_4")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_B_4 { get; set; }

    [XmlElement(ElementName = "B_I_3_B_5")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_I_3_B_5 { get; set; }
}

/// <summary>
/// The leaf of the B_II chain, with two plain children, B_II_3_B_1 and B_II_3_B_2.
/// </summary>
public class PrzeplywyPosr_B_II_3_B
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaA = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")] public decimal KwotaB { get; set; }

    [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB = v;
        }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
        set
        {
            if (decimal.TryParse(value, CultureInfo.InvariantCulture, out var v)) KwotaB1 = v;
        }
    }

    /// <summary>
    /// A zero KwotaB1 leaves no element, so anything reading the produced XML must treat a missing
    /// KwotaB1 as zero.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    [XmlElement(ElementName = "B_II_3_B_1")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_3_B_1 { get; set; }

    [XmlElement(ElementName = "B_II_3_B_2")] public DefTypSprFin.KwotyPozycji PrzeplywyPosr_B_II_3_B_2 { get; set; }
}
