/*
 * Models a JPK document for XmlSerializer: the root holds a header, a subject, invoice rows with
 * their control record, invoice line rows with theirs, and optional order rows with a control
 * record. Each decimal amount has a string twin whose ElementName is the decimal's name. The twin
 * writes the amount with the F2 format under the invariant culture and parses it back, keeping the
 * old value when parsing fails. Optional elements are dropped through ShouldSerializeX methods,
 * which XmlSerializer finds by name and calls before writing member X. Most of them test for a
 * null or empty string, the correction fields test the invoice kind, and the order control record
 * follows its list.
 */
using System.Xml.Serialization;

namespace JPK_FA4;

/// <summary>
/// Child elements declared without a namespace of their own are written in this root namespace; the
/// address fields in TAdresPolski override it with a second namespace.
/// </summary>
[XmlRoot(ElementName = "JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
public class JPK_FA4
{
    public JPKNaglowek Naglowek { get; set; }
    public JPKPodmiot1 Podmiot1 { get; set; }

    /// <summary>
    /// XmlElement on a list flattens it: each JPKFaktura becomes its own Faktura element directly
    /// under the root, with no wrapping collection element, and an empty or null list writes
    /// nothing.
    /// </summary>
    [XmlElement(ElementName = nameof(Faktura))]
    public List<JPKFaktura> Faktura { get; set; }
    
    public JPKFakturaCtrl FakturaCtrl { get; set; }
    
    /// <summary>
    /// Flattened the same way as Faktura, so line rows appear as repeated FakturaWiersz siblings
    /// placed between the two control records.
    /// </summary>
    [XmlElement(ElementName = nameof(FakturaWiersz))]
    public List<JPKFakturaWiersz> FakturaWiersz { get; set; }
    
    public JPKFakturaWierszCtrl FakturaWierszCtrl { get; set; }
    
    [XmlElement(ElementName = nameof(Zamowienie))]
    // ⭐ KLUCZOWE: Don't serialize if list is null OR empty
    [XmlSkipIfNullOrEmpty]
    public List<JPKZamowienie> Zamowienie { get; set; }
    
    [XmlSkipIfNullOrEmpty(nameof(Zamowienie))]
    public JPKZamowienieCtrl ZamowienieCtrl { get; set; }


    /// <summary>
    /// XmlSerializer calls this by naming convention before writing Zamowienie; a null list or a
    /// count of 0 leaves out every order element.
    /// </summary>
    public bool ShouldSerializeZamowienie() => Zamowienie != null && Zamowienie.Count > 0;
    /// <summary>
    /// The control record is gated by the order list rather than by its own value: with Zamowienie
    /// empty and ZamowienieCtrl set, the control element is still dropped, so filling the control
    /// record alone has no effect on the output.
    /// </summary>
    public bool ShouldSerializeZamowienieCtrl() => Zamowienie != null && Zamowienie.Count > 0;
}

/// <summary>
/// Adds nothing to TNaglowek, so the Naglowek element has exactly the base type's members and
/// layout.
/// </summary>
public class JPKNaglowek : TNaglowek
{
    
}

public class TNaglowek
{
    public TNaglowekKodFormularza KodFormularza { get; set; }
    /// <summary>
    /// The value 4 is set at construction, so a new header carries it without setup;
    /// deserialization replaces it only when the element is present. Being sbyte, it holds -128 to
    /// 127.
    /// </summary>
    public sbyte WariantFormularza { get; set; } = 4;
    public sbyte CelZlozenia { get; set; }
    [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
    public DateTime DataWytworzeniaJPK { get; set; }
    
    /// <summary>
    /// The string twin writes the element named DataWytworzeniaJPK to whole seconds in the
    /// invariant culture, so fractional seconds and the DateTime kind never reach the text; 750 ms
    /// past a second is simply cut off.
    /// </summary>
    [XmlElement(ElementName = nameof(DataWytworzeniaJPK))]
    public string DataWytworzeniaJPKAsString
    {
        get => DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Text that does not parse leaves the previous value, DateTime.MinValue on a fresh
            // object. Text that carries an offset or Z is converted to local time by
            // DateTime.TryParse.
            if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                DataWytworzeniaJPK = result;
            }
        }
    }
    
    /// <summary>
    /// DataType date writes only yyyy-MM-dd, so any time part is lost and a read-back value lands
    /// at midnight.
    /// </summary>
    [XmlElement(DataType = "date")]    
    public DateTime DataOd { get; set; }
    
    [XmlElement(DataType = "date")]    
    public DateTime DataDo { get; set; }
    
    public string KodUrzedu { get; set; }

    
}

/// <summary>
/// Serialized as one element with two attributes and text content; the defaults give a new header
/// its form code and schema attributes without any caller setup.
/// </summary>
public class TNaglowekKodFormularza
{
    [XmlAttribute]
    public string kodSystemowy { get; set; } = "JPK_FA (4)";
    [XmlAttribute]
    public string wersjaSchemy { get; set; } = "1-0";
    [XmlText]
    public string Value { get; set; } = "JPK_FA";
}

/// <summary>
/// Every element here is qualified with a namespace that differs from the root's, so the serializer
/// adds a namespace declaration for it in the output.
/// </summary>
public class TAdresPolski
{
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Wojewodztwo { get; set; }
    
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Powiat { get; set; }
    
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Gmina { get; set; }
    
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Ulica { get; set; }
    
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string NrDomu { get; set; }
    
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    [XmlSkipIfNullOrEmpty]
    public string NrLokalu { get; set; }

    /// <summary>
    /// XmlSerializer already leaves out null strings; this check matters for an empty string, which
    /// would otherwise produce an empty NrLokalu element.
    /// </summary>
    public bool ShouldSerializeNrLokalu()
    {
        return !string.IsNullOrEmpty(NrLokalu);
    }
    
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string Miejscowosc { get; set; }
    
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string KodPocztowy { get; set; }
    
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public string KodKraju { get; set; } = "PL";
}

/// <summary>
/// Holds up to three optional identifiers, each left out when null or empty. PelnaNazwa has no such
/// check, so an empty string still writes an empty element.
/// </summary>
public class TIdentyfikatorOsobyNiefizycznej
{
    [XmlSkipIfNullOrEmpty]
    public string NIP { get; set; }

    /// <summary>
    /// Same rule as the next two methods: only a non-empty value writes the element.
    /// </summary>
    public bool ShouldSerializeNIP()
    {
        return !string.IsNullOrEmpty(NIP);
    }    
    
    [XmlSkipIfNullOrEmpty]
    public string EUPLVATID { get; set; }
    
    public bool ShouldSerializeEUPLVATID()
    {
        return !string.IsNullOrEmpty(EUPLVATID);
    }    
    
    [XmlSkipIfNullOrEmpty]
    public string IMPLVATID { get; set; }
    
    public bool ShouldSerializeIMPLVATID()
    {
        return !string.IsNullOrEmpty(IMPLVATID);
    }
    
    public string PelnaNazwa { get; set; }
}

/// <summary>
/// Groups the identifier and the address; either one left null is simply not written.
/// </summary>
public class JPKPodmiot1
{
    public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; }
    public TAdresPolski AdresPodmiotu { get; set; }
}

/// <summary>
/// One invoice record. Amount pairs P_13_n and P_14_n, some with a nullable W variant, are followed
/// by booleans that the serializer writes as true or false. The three correction fields appear only
/// on a KOREKTA invoice.
/// </summary>
public class JPKFaktura
{
    public string KodWaluty { get; set; }

    /// <summary>
    /// Written as a date only; the time of day is dropped.
    /// </summary>
    [XmlElement(DataType = "date")]    
    public DateTime P_1 { get; set; }
    
    public string P_2A { get; set; }
    
    public string P_3A { get; set; }
    
    public string P_3B { get; set; }
    
    public string P_3C { get; set; }
    
    public string P_3D { get; set; }
 
    [XmlSkipIfNullOrEmpty]  
    public string P_4A { get; set; }
   
    /// <summary>
    /// P_4A through P_5B share this rule: a null or empty string leaves the element out, and any
    /// other text is written as is.
    /// </summary>
    public bool ShouldSerializeP_4A()
    {
        return !string.IsNullOrEmpty(P_4A);
    }
    
    [XmlSkipIfNullOrEmpty]  
    public string P_4B { get; set; }
   
    public bool ShouldSerializeP_4B()
    {
        return !string.IsNullOrEmpty(P_4B);
    }
 
    [XmlSkipIfNullOrEmpty]  
    public string P_5A { get; set; }
   
    public bool ShouldSerializeP_5A()
    {
        return !string.IsNullOrEmpty(P_5A);
    }
    
    [XmlSkipIfNullOrEmpty]  
    public string P_5B { get; set; }
    
    public bool ShouldSerializeP_5B()
    {
        return !string.IsNullOrEmpty(P_5B);
    }
    
    [XmlElement(DataType = "date")]    
    public DateTime P_6 { get; set; }
    
    /// <summary>
    /// F2 rounds to two places with a dot separator regardless of thread culture: 1234.567 gives
    /// "1234.57" and 0 gives "0.00". A culture with a comma separator would otherwise change the
    /// text.
    /// </summary>
    [XmlAsString("F2", TryParse = true )]
    public decimal P_13_1 { get; set; }

    [XmlElement(ElementName = nameof(P_13_1))]
    public string P_13_1AsString
    {
        get => P_13_1.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Unparsable text such as "abc" does not throw; P_13_1 keeps whatever it held before,
            // 0 on a new object.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_13_1 = result;
            }
        }
    }
    
    [XmlAsString("F2", TryParse = true )]
    public decimal P_14_1 { get; set; }
    
    [XmlElement(ElementName = nameof(P_14_1))]
    public string P_14_1AsString
    {
        get => P_14_1.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_14_1 = result;
            }
        }
    }
    
    /// <summary>
    /// Nullable amount: null means no value, and the string twin below maps it to and from empty
    /// text.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    [XmlSkipIfNull]
    public decimal? P_14_1W { get; set; }

    [XmlElement(ElementName = nameof(P_14_1W))]
    public string P_14_1WAsString
    {
        // A null amount yields empty text, not "0.00", so zero and absent stay distinct: 0 writes
        // "0.00", and null writes "".
        get => P_14_1W?.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) ?? "";
        set
        {
            // Empty or null text resets the amount to null before any parse is tried, so reading
            // empty text gives null rather than keeping the old value.
            if (string.IsNullOrEmpty(value))
            {
                P_14_1W = null;
            }
            else if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_14_1W = result;
            }
        }
    }   
    
    /// <summary>
    /// Same F2 pattern as P_13_1: the decimal holds the amount and the twin below carries the text.
    /// </summary>
    [XmlAsString("F2", TryParse = true )]
    public decimal P_13_2 { get; set; }

    [XmlElement(ElementName = nameof(P_13_2))]
    public string P_13_2AsString
    {
        get => P_13_2.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_13_2 = result;
            }
        }
    }
    
    [XmlAsString("F2", TryParse = true )]
    public decimal P_14_2 { get; set; }

    [XmlElement(ElementName = nameof(P_14_2))]
    public string P_14_2AsString
    {
        get => P_14_2.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_14_2 = result;
            }
        }
    }
    
    [XmlAsString("F2", TryParse = true)]
    [XmlSkipIfNull]
    public decimal? P_14_2W { get; set; }

    /// <summary>
    /// Same null-to-empty mapping as P_14_1WAsString; a non-empty unparsable value keeps the
    /// previous amount.
    /// </summary>
    [XmlElement(ElementName = nameof(P_14_2W))]
    public string P_14_2WAsString
    {
        get => P_14_2W?.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) ?? "";
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                P_14_2W = null;
            }
            else if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_14_2W = result;
            }
        }
    }    
    
    [XmlAsString("F2", TryParse = true )]
    public decimal P_13_3 { get; set; }

    [XmlElement(ElementName = nameof(P_13_3))]
    public string P_13_3AsString
    {
        get => P_13_3.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_13_3 = result;
            }
        }
    }
    
    [XmlAsString("F2", TryParse = true )]
    public decimal P_14_3 { get; set; }

    [XmlElement(ElementName = nameof(P_14_3))]
    public string P_14_3AsString
    {
        get => P_14_3.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_14_3 = result;
            }
        }
    }
    
    [XmlAsString("F2", TryParse = true)]
    [XmlSkipIfNull]
    public decimal? P_14_3W { get; set; }

    /// <summary>
    /// Same null-to-empty mapping as P_14_1WAsString.
    /// </summary>
    [XmlElement(ElementName = nameof(P_14_3W))]
    public string P_14_3WAsString
    {
        get => P_14_3W?.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) ?? "";
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                P_14_3W = null;
            }
            else if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_14_3W = result;
            }
        }
    }    
    
    [XmlAsString("F2", TryParse = true )]
    public decimal P_13_4 { get; set; }

    [XmlElement(ElementName = nameof(P_13_4))]
    public string P_13_4AsString
    {
        get => P_13_4.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_13_4 = result;
            }
        }
    }
    
    [XmlAsString("F2", TryParse = true )]
    public decimal P_14_4 { get; set; }

    [XmlElement(ElementName = nameof(P_14_4))]
    public string P_14_4AsString
    {
        get => P_14_4.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_14_4 = result;
            }
        }
    }
    
    [XmlAsString("F2", TryParse = true)]
    [XmlSkipIfNull]
    public decimal? P_14_4W { get; set; }

    /// <summary>
    /// Same null-to-empty mapping as P_14_1WAsString.
    /// </summary>
    [XmlElement(ElementName = nameof(P_14_4W))]
    public string P_14_4WAsString
    {
        get => P_14_4W?.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) ?? "";
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                P_14_4W = null;
            }
            else if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_14_4W = result;
            }
        }
    }    
    
    [XmlAsString("F2", TryParse = true )]
    public decimal P_13_5 { get; set; }

    [XmlElement(ElementName = nameof(P_13_5))]
    public string P_13_5AsString
    {
        get => P_13_5.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_13_5 = result;
            }
        }
    }
    
    [XmlAsString("F2", TryParse = true )]
    public decimal P_14_5 { get; set; }

    [XmlElement(ElementName = nameof(P_14_5))]
    public string P_14_5AsString
    {
        get => P_14_5.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_14_5 = result;
            }
        }
    }
    
    [XmlAsString("F2", TryParse = true )]
    public decimal P_13_6 { get; set; }

    [XmlElement(ElementName = nameof(P_13_6))]
    public string P_13_6AsString
    {
        get => P_13_6.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_13_6 = result;
            }
        }
    }
    
    /// <summary>
    /// P_13_6 and P_13_7 have no P_14 partner or W variant; they follow the plain F2 pattern.
    /// </summary>
    [XmlAsString("F2", TryParse = true )]
    public decimal P_13_7 { get; set; }

    [XmlElement(ElementName = nameof(P_13_7))]
    public string P_13_7AsString
    {
        get => P_13_7.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_13_7 = result;
            }
        }
    }    

    [XmlAsString("F2", TryParse = true )]
    public decimal P_15 { get; set; }

    /// <summary>
    /// F2 like the other amounts: 99.999 is written as "100.00".
    /// </summary>
    [XmlElement(ElementName = nameof(P_15))]
    public string P_15AsString
    {
        get => P_15.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                P_15 = result;
            }
        }
    }
    
    // Adnotacje
    public bool P_16 { get; set; }
    
    /// <summary>
    /// Booleans without a ShouldSerialize method are always written, as "false" when never set, and
    /// read back as false when their element is absent.
    /// </summary>
    public bool P_17 { get; set; }
    
    public bool P_18 { get; set; }
    
    public bool P_18A { get; set; }
    
    public bool P_19 { get; set; }
    
    [XmlSkipIfNullOrEmpty]  
    public string P_19A { get; set; }
    
    /// <summary>
    /// P_19A through P_19C are each written only when non-empty, independent of the value of P_19.
    /// </summary>
    public bool ShouldSerializeP_19A()
    {
        return !string.IsNullOrEmpty(P_19A);
    }

    [XmlSkipIfNullOrEmpty]  
    public string P_19B { get; set; }
    
    public bool ShouldSerializeP_19B()
    {
        return !string.IsNullOrEmpty(P_19B);
    }

    [XmlSkipIfNullOrEmpty]  
    public string P_19C { get; set; }

    public bool ShouldSerializeP_19C()
    {
        return !string.IsNullOrEmpty(P_19C);
    }

    public bool P_20 { get; set; }

    /// <summary>
    /// Gated by non-empty text only; P_20 does not control whether P_20A or P_20B appear.
    /// </summary>
    [XmlSkipIfNullOrEmpty]  
    public string P_20A { get; set; }
    
    public bool ShouldSerializeP_20A()
    {
        return !string.IsNullOrEmpty(P_20A);
    }
    
    [XmlSkipIfNullOrEmpty]  
    public string P_20B { get; set; }
    
    public bool ShouldSerializeP_20B()
    {
        return !string.IsNullOrEmpty(P_20B);
    }

    public bool P_21 { get; set; }

    /// <summary>
    /// P_21A through P_21C follow the same non-empty rule, independent of P_21.
    /// </summary>
    [XmlSkipIfNullOrEmpty]  
    public string P_21A { get; set; }
    
    public bool ShouldSerializeP_21A()
    {
        return !string.IsNullOrEmpty(P_21A);
    }
    
    [XmlSkipIfNullOrEmpty]  
    public string P_21B { get; set; }
    
    public bool ShouldSerializeP_21B()
    {
        return !string.IsNullOrEmpty(P_21B);
    }

    [XmlSkipIfNullOrEmpty]  
    public string P_21C { get; set; }

    public bool ShouldSerializeP_21C()
    {
        return !string.IsNullOrEmpty(P_21C);
    }

    public bool P_22 { get; set; }

    /// <summary>
    /// Nullable date written without its time part when a value is present.
    /// </summary>
    [XmlElement(DataType = "date")]
    [XmlSkipIfNull]  
    public DateTime? P_22A { get; set; }
    
    [XmlSkipIfNullOrEmpty]  
    public string P_22B { get; set; }

    /// <summary>
    /// P_22B and P_22C are gated by non-empty text only, independent of P_22 and P_22A.
    /// </summary>
    public bool ShouldSerializeP_22B()
    {
        return !string.IsNullOrEmpty(P_22B);
    }

    [XmlSkipIfNullOrEmpty]  
    public string P_22C { get; set; }

    public bool ShouldSerializeP_22C()
    {
        return !string.IsNullOrEmpty(P_22C);
    }

    public bool P_23 { get; set; }
    
    public bool P_106E_2 { get; set; }

    /// <summary>
    /// Oświadczenie podatnika nie rozliczającego samodzielnie transakcji jako
    /// importer (w podzbiorze importer VAT mogą znajdować się jedynie transakcje
    /// zaewidencjonowane przez podatników i organy wymienionych w art. 11a ust. 11 ustawy o VAT).
    /// </summary>    
    public bool P_106E_3 { get; set; }
    
    /// <summary>
    /// Written only when non-empty, whatever P_106E_3 holds.
    /// </summary>
    [XmlSkipIfNullOrEmpty]  
    public string P_106E_3A { get; set; }
    
    public bool ShouldSerializeP_106E_3A()
    {
        return !string.IsNullOrEmpty(P_106E_3A);
    }

    /// <summary>
    /// The enum is written under its serialized member name; the correction fields below read it to
    /// decide whether they appear.
    /// </summary>
    public JPKFakturaRodzajFaktury RodzajFaktury { get; set; }
    
    public string PrzyczynaKorekty { get; set; }

    /// <summary>
    /// Correction reason, number and period are written only when RodzajFaktury is KOREKTA. Text
    /// set on an invoice of any other kind stays in memory but is dropped from the output, and on a
    /// KOREKTA invoice a null value is still skipped by the serializer.
    /// </summary>
    public bool ShouldSerializePrzyczynaKorekty()
    {
        return RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;
    }
    
    public string NrFaKorygowanej { get; set; }
    
    public bool ShouldSerializeNrFaKorygowanej()
    {
        return RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;
    }
    
    public string OkresFaKorygowanej { get; set; }

    public bool ShouldSerializeOkresFaKorygowanej()
    {
        return RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;
    }

    [XmlSkipIfNullOrEmpty]  
    public string NrFaZaliczkowej { get; set; }

    /// <summary>
    /// Gated by non-empty text, independent of the invoice kind.
    /// </summary>
    public bool ShouldSerializeNrFaZaliczkowej()
    {
        return !string.IsNullOrEmpty(NrFaZaliczkowej);
    }
}

/// <summary>
/// Control record for the invoice rows. LiczbaFaktur is a plain string, so the caller formats the
/// count; the amount uses the same F2 twin pattern as the invoice amounts.
/// </summary>
public class JPKFakturaCtrl
{
    public string LiczbaFaktur { get; set; }

    [XmlAsString("F2", TryParse = true )]
    public decimal WartoscFaktur { get; set; }

    [XmlElement(ElementName = nameof(WartoscFaktur))]
    public string WartoscFakturAsString
    {
        get => WartoscFaktur.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                WartoscFaktur = result;
            }
        }
    }
}
