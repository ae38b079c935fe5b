/*
 * Defines eight plain classes that XmlSerializer maps to and from XML elements, each holding three
 * amounts and a set of child elements. Each amount is stored as a decimal and reaches the XML
 * through a paired string property, which writes it with two decimals in invariant culture and
 * parses it back on read. The KwotaB1 amount is written only when it is non-zero, through the
 * ShouldSerialize naming convention. The child properties are nullable references, and the
 * serializer leaves them out when they are null. The classes hold no logic beyond these
 * conversions and repeat one pattern, so a change to that pattern must be made in all eight.
 */
using System.Xml.Serialization;

namespace XMLSprFinWspolne;

/// <summary>
/// Two amounts, an optional third amount and one optional child element E_1. The rest of the file
/// repeats this layout, changing only the number and names of the child elements.
/// </summary>
public class PrzeplywyBezp_E
{
    /// <summary>
    /// The decimal holds the working value that code reads and writes. Only its string twin below
    /// carries XmlElement with the schema namespace. The custom XmlAsString and XmlSkipIfZero
    /// attributes on these decimals are read by code outside this file.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    /// <summary>
    /// XmlSerializer calls this getter when writing and this setter when reading, so the KwotaA
    /// element in the stated namespace always goes through this text conversion. Renaming the
    /// property is harmless, but the element name and namespace must stay as they are or existing
    /// XML will no longer bind.
    /// </summary>
    [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        // The "0.00" format with InvariantCulture always gives a dot separator and exactly two
        // decimals, whatever the machine locale. For example, 7.1 becomes "7.10", 3.456 rounds to
        // "3.46", -5 becomes "-5.00" and 0 becomes "0.00".
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        // If parsing fails, for example on null, empty or non-numeric text, the assignment is
        // skipped and KwotaA keeps its previous value, which is 0 on a fresh object. A bad amount
        // is therefore read as zero rather than raising an error. Valid text such as "1234.5" sets
        // 1234.5, which writes back as "1234.50".
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaA = v; }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB = v; }
    }


    /// <summary>
    /// Same pattern as KwotaA, with one difference: zero values of this amount are omitted from the
    /// output by the ShouldSerialize method below.
    /// </summary>
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    /// <summary>
    /// This element appears on output only when ShouldSerializeKwotaB1AsString returns true. On
    /// input, an absent element leaves KwotaB1 at 0, so writing and then reading back a zero value
    /// still gives zero.
    /// </summary>
    [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB1 = v; }
    }

    /// <summary>
    /// XmlSerializer looks for a public method named ShouldSerialize plus the property name and
    /// skips the member when it returns false. The name must match KwotaB1AsString exactly, or the
    /// check is ignored and "0.00" is written. A value such as 0.001 is non-zero, so the element is
    /// written and, after the two-decimal format, shows as "0.00".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    /// <summary>
    /// Unlike the amount elements, this XmlElement gives no namespace, so the element takes the
    /// namespace the enclosing type is serialized in. A null value writes no E_1 element, and a
    /// document without E_1 leaves the property null, so callers must check for null before use.
    /// </summary>
    [XmlElement("E_1")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_E_I { get; set; }
}

/// <summary>
/// Same layout as PrzeplywyBezp_E, with G_1 as its only child element. The amount handling is
/// duplicated rather than shared, so both classes must be changed together.
/// </summary>
public class PrzeplywyBezp_G
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaA = v; }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB = v; }
    }


    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB1 = v; }
    }

    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    [XmlElement("G_1")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_G_I { get; set; }
}


/// <summary>
/// Same amount layout as above, with two optional child elements, A_I_1 and A_I_2, both of the
/// shared position type.
/// </summary>
public class PrzeplywyBezp_A_I
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaA = v; }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB = v; }
    }


    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB1 = v; }
    }

    /// <summary>
    /// KwotaB1 alone has this guard. KwotaA and KwotaB are written even when zero, as "0.00".
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    /// <summary>
    /// No XmlElement in this file sets Order, so the sequence of child elements in the output
    /// follows the order in which the serializer reflects members. Reordering these declarations
    /// can therefore change the XML that is written.
    /// </summary>
    [XmlElement("A_I_1")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_A_I_1 { get; set; }

    [XmlElement("A_I_2")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_A_I_2 { get; set; }
}

/// <summary>
/// Same amount layout as above, with five optional children, A_II_1 to A_II_5. Each child is null
/// and left out until it is assigned.
/// </summary>
public class PrzeplywyBezp_A_II
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaA = v; }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB = v; }
    }


    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB1 = v; }
    }

    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    /// <summary>
    /// The numbered children are independent properties, not a list. Each can be set or left null
    /// on its own, and adding a sixth position means adding another property with its own
    /// XmlElement name.
    /// </summary>
    [XmlElement("A_II_1")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_A_II_1 { get; set; }

    [XmlElement("A_II_2")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_A_II_2 { get; set; }

    [XmlElement("A_II_3")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_A_II_3 { get; set; }

    [XmlElement("A_II_4")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_A_II_4 { get; set; }

    [XmlElement("A_II_5")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_A_II_5 { get; set; }
}

/// <summary>
/// Same amount layout as above, with four children. The third, B_I_3, has its own class type
/// instead of the shared position type used for the other three.
/// </summary>
public class PrzeplywyBezp_B_I
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaA = v; }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB = v; }
    }


    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB1 = v; }
    }

    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    [XmlElement("B_I_1")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_B_I_1 { get; set; }

    [XmlElement("B_I_2")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_B_I_2 { get; set; }

    /// <summary>
    /// The property shares its name with its type, which C# allows. Inside this class, the name
    /// PrzeplywyBezp_B_I_3 refers to this property in member access but to the class in type
    /// positions. Its content comes from that class, not from the shared position type.
    /// </summary>
    [XmlElement("B_I_3")]
    public PrzeplywyBezp_B_I_3? PrzeplywyBezp_B_I_3 { get; set; }

    [XmlElement("B_I_4")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_B_I_4 { get; set; }
}

/// <summary>
/// Same amount layout as above, with four children. As in PrzeplywyBezp_B_I, the third child,
/// B_II_3, uses its own class type.
/// </summary>
public class PrzeplywyBezp_B_II
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaA = v; }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB = v; }
    }


    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB1 = v; }
    }

    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    [XmlElement("B_II_1")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_B_II_1 { get; set; }

    [XmlElement("B_II_2")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_B_II_2 { get; set; }

    /// <summary>
    /// As with B_I_3, the property and its type share one name, and the element content follows
    /// that dedicated class rather than the shared position type.
    /// </summary>
    [XmlElement("B_II_3")]
    public PrzeplywyBezp_B_II_3? PrzeplywyBezp_B_II_3 { get; set; }

    [XmlElement("B_II_4")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_B_II_4 { get; set; }
}

/// <summary>
/// Same amount layout as above, with four optional children, C_I_1 to C_I_4, all of the shared
/// position type.
/// </summary>
public class PrzeplywyBezp_C_I
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaA = v; }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB = v; }
    }


    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB1 = v; }
    }

    /// <summary>
    /// As in every class here, returning false for a zero KwotaB1 removes only that element. The
    /// other two amounts and any non-null children are still written.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    [XmlElement("C_I_1")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_I_1 { get; set; }

    [XmlElement("C_I_2")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_I_2 { get; set; }

    [XmlElement("C_I_3")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_I_3 { get; set; }

    [XmlElement("C_I_4")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_I_4 { get; set; }
}

/// <summary>
/// Same amount layout as above, with the largest set of children in the file: nine optional
/// elements, C_II_1 to C_II_9, all of the shared position type.
/// </summary>
public class PrzeplywyBezp_C_II
{
    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaA = v; }
    }

    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaB { get; set; }

    [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBAsString
    {
        get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB = v; }
    }


    [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    [XmlSkipIfZero]
    public decimal KwotaB1 { get; set; }

    [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1AsString
    {
        get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal v)) KwotaB1 = v; }
    }

    public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

    [XmlElement("C_II_1")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_II_1 { get; set; }

    [XmlElement("C_II_2")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_II_2 { get; set; }

    [XmlElement("C_II_3")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_II_3 { get; set; }

    [XmlElement("C_II_4")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_II_4 { get; set; }

    [XmlElement("C_II_5")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_II_5 { get; set; }

    [XmlElement("C_II_6")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_II_6 { get; set; }

    [XmlElement("C_II_7")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_II_7 { get; set; }

    [XmlElement("C_II_8")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_II_8 { get; set; }

    /// <summary>
    /// The last child follows the same rule as the rest: null means no C_II_9 element on output,
    /// and an input without it leaves the property null.
    /// </summary>
    [XmlElement("C_II_9")]
    public DefTypSprFin.KwotyPozycji? PrzeplywyBezp_C_II_9 { get; set; }
}
