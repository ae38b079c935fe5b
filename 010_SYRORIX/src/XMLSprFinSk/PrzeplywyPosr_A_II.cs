/*
 * Models section A_II as three decimal amounts and fourteen KwotyPozycji items, A_II_1 to A_II_14.
 * The amounts travel in XML as text. Each string property carries the XmlElement mapping: its
 * getter supplies the element text on write, and its setter takes it on read and converts it into
 * the decimal beside it. Invariant culture keeps the decimal point a period on every locale. Only
 * KwotaB1 has a method that can suppress its element when zero.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class PrzeplywyPosr_A_II
{
    [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public decimal KwotaA { get; set; }

    [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAAsString
    {
        get
        {
            // More than two decimals are rounded away, so 10.456m is written as "10.46" and reads
            // back as 10.46m, not the original value.
            return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
        }
        set
        {
            // Invariant culture treats a comma as a group separator, so a locale-style "12,5"
            // parses to 125, not 12.5. Text that cannot be parsed leaves KwotaA at its previous
            // value.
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

    /// <summary>
    /// The zero check that can suppress this amount's element is ShouldSerializeKwotaB1AsString at
    /// the end of the class.
    /// </summary>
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

    /// <summary>
    /// With no XmlElement attribute on these fourteen items, System.Xml.Serialization names each
    /// element after its property by default.
    /// </summary>
    public KwotyPozycji A_II_1 { get; set; }

    public KwotyPozycji A_II_2 { get; set; }

    public KwotyPozycji A_II_3 { get; set; }

    public KwotyPozycji A_II_4 { get; set; }

    public KwotyPozycji A_II_5 { get; set; }

    public KwotyPozycji A_II_6 { get; set; }

    public KwotyPozycji A_II_7 { get; set; }

    public KwotyPozycji A_II_8 { get; set; }

    public KwotyPozycji A_II_9 { get; set; }

    public KwotyPozycji A_II_10 { get; set; }

    public KwotyPozycji A_II_11 { get; set; }

    public KwotyPozycji A_II_12 { get; set; }

    public KwotyPozycji A_II_13 { get; set; }

    public KwotyPozycji A_II_14 { get; set; }

    /// <summary>
    /// XmlSerializer finds this method only by the exact name ShouldSerialize plus KwotaB1AsString.
    /// Renaming either member breaks the link and lets a zero KwotaB1 be written again.
    /// </summary>
    public bool ShouldSerializeKwotaB1AsString()
    {
        return KwotaB1 != 0m;
    }
}
