/*
 * Maps the JPK_MAG warehouse file for XmlSerializer: a root element holds the header, the issuing
 * company, the warehouse name and the document sections. The PZ, WZ and RW sections each hold a
 * list of document headers, a list of document lines and one control element. Amounts, quantities
 * and the creation timestamp are each kept twice: a typed property holds the value, and a string
 * companion named with AsString carries the element name. That companion formats with the
 * invariant culture on write and parses on read, keeping the old value when the text does not
 * parse. Optional elements are dropped through ShouldSerialize methods and Specified flags, which
 * XmlSerializer finds by their names.
 */
using System.Xml.Serialization;

namespace JPK_MAG;

/// <summary>
/// JPK_MAG (1): the warehouse file. Elements without their own namespace take the root's; the shared type definitions
/// (company identity and address) write their elements in the etd namespace.
/// </summary>
[XmlRoot(ElementName = "JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
public class JPK_MAG1
{
    public TNaglowek Naglowek { get; set; }

    public JPKPodmiot1 Podmiot1 { get; set; }

    public string Magazyn { get; set; }

    /// <summary>A section with no documents in the period stays null and is not written.</summary>
    public JPKPZ PZ { get; set; }

    public JPKWZ WZ { get; set; }

    public JPKRW RW { get; set; }

    public JPKMM MM { get; set; }
}

/// <summary>
/// XmlSerializer writes an enum member's name as the element text, so the one member here always
/// gives "PLN".
/// </summary>
public enum currCode_Type
{
    PLN,
}

public class TNaglowek
{
    /// <summary>
    /// Written as an element whose text and two attributes come from TNaglowekKodFormularza.
    /// </summary>
    public TNaglowekKodFormularza KodFormularza { get; set; }

    /// <summary>
    /// sbyte limits the value to -128 through 127, and it is written as a plain integer.
    /// </summary>
    public sbyte WariantFormularza { get; set; }

    public sbyte CelZlozenia { get; set; }

    [XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
    public DateTime DataWytworzeniaJPK { get; set; }
    [XmlElement(ElementName = nameof(DataWytworzeniaJPK))]
    public string DataWytworzeniaJPKAsString
    {
        // The custom pattern writes no fractional seconds and no offset. A value at 14:07:09.123
        // is written as "14:07:09" after the date and the literal T, and the time uses the 24-hour
        // clock.
        get => DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // With DateTimeStyles.None, text that carries an offset is converted to local time,
            // and text without one keeps an unspecified kind.
            if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var result))
            {
                DataWytworzeniaJPK = result;
            }
        }
    }

    [XmlElement(DataType = "date")]
    public DateTime DataOd { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime DataDo { get; set; }

    /// <summary>
    /// Always written, because an enum member has no null state.
    /// </summary>
    public currCode_Type DomyslnyKodWaluty { get; set; }

    public string KodUrzedu { get; set; }
}

public class TNaglowekKodFormularza
{
    /// <summary>
    /// XmlText makes Value the text content of the KodFormularza element rather than a child
    /// element.
    /// </summary>
    [XmlText]
    public string Value { get; set; }

    /// <summary>
    /// Written as attributes on the same element that carries Value as its text.
    /// </summary>
    [XmlAttribute]
    public string kodSystemowy { get; set; }

    [XmlAttribute]
    public string wersjaSchemy { get; set; }
}

public class JPKPodmiot1
{
    public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; }

    public TAdresPolski AdresPodmiotu { get; set; }
}

public class TIdentyfikatorOsobyNiefizycznej
{
    /// <summary>
    /// These elements use the 2016/01/25 type namespace, not the root namespace and not the 2018
    /// one used by the invoice types.
    /// </summary>
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string NIP { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string PelnaNazwa { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string REGON { get; set; }

    /// <summary>An empty REGON writes no element.</summary>
    public bool ShouldSerializeREGON() => !string.IsNullOrEmpty(REGON);
}

public class TAdresPolski
{
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string KodKraju { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string Wojewodztwo { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string Powiat { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string Gmina { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string Ulica { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string NrDomu { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string NrLokalu { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string Miejscowosc { get; set; }
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string KodPocztowy { get; set; }
    /// <summary>
    /// Poczta has no ShouldSerialize method: a null value writes no element, but an empty string
    /// writes an empty element.
    /// </summary>
    [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public string Poczta { get; set; }

    /// <summary>The optional parts of the address write no element when empty.</summary>
    public bool ShouldSerializeUlica() => !string.IsNullOrEmpty(Ulica);
    /// <summary>
    /// Without this check, an empty string would be written as an empty element, while a null one
    /// would already be left out.
    /// </summary>
    public bool ShouldSerializeNrLokalu() => !string.IsNullOrEmpty(NrLokalu);
}

/// <summary>
/// Przyjęcia zewnętrzne
/// </summary>
public class JPKPZ
{
    /// <summary>
    /// Without an XmlArray wrapper, each item is written as a sibling PZWartosc element directly
    /// inside PZ. An empty list writes nothing, and the list is created up front so items can be
    /// added at once.
    /// </summary>
    [XmlElement(ElementName = "PZWartosc", IsNullable = false)]
    public List<JPKPZPZWartosc> PZWartosc { get; set; } = new List<JPKPZPZWartosc>();

    [XmlElement(ElementName = "PZWiersz", IsNullable = false)]
    public List<JPKPZPZWiersz> PZWiersz { get; set; } = new List<JPKPZPZWiersz>();

    /// <summary>
    /// Created with the section, so a control element is written whenever the PZ section itself is
    /// not null.
    /// </summary>
    [XmlElement(IsNullable = false)]
    public JPKPZPZCtrl PZCtrl { get; set; } = new JPKPZPZCtrl();
}

public class JPKPZPZWartosc
{
    public string NumerPZ { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime DataPZ { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal WartoscPZ { get; set; }
    [XmlElement(ElementName = nameof(WartoscPZ))]
    public string WartoscPZAsString
    {
        // F2 always gives two places: 12.3 is written as "12.30".
        get => WartoscPZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // NumberStyles.Any also accepts whitespace, thousands separators and parentheses for
            // negatives, so "(1,234.5)" reads as -1234.5.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                WartoscPZ = result;
            }
        }
    }

    /// <summary>
    /// Always written. An unset value is DateTime.MinValue, which is written as "0001-01-01".
    /// </summary>
    [XmlElement(DataType = "date")]
    public DateTime DataOtrzymaniaPZ { get; set; }

    public string Dostawca { get; set; }

    public string NumerFaPZ { get; set; }

    /// <summary>Written only when DataFaPZSpecified is set.</summary>
    [XmlElement(DataType = "date")]
    public DateTime DataFaPZ { get; set; }

    /// <summary>
    /// False by default, so setting DataFaPZ alone writes nothing. On read, XmlSerializer sets this
    /// flag to true when the element is present.
    /// </summary>
    [XmlIgnore]
    public bool DataFaPZSpecified { get; set; }

    /// <summary>
    /// Null or empty leaves the number out, independently of DataFaPZSpecified, so the number and
    /// the date can each appear without the other.
    /// </summary>
    public bool ShouldSerializeNumerFaPZ() => !string.IsNullOrEmpty(NumerFaPZ);
}

public class JPKPZPZWiersz
{
    public string Numer2PZ { get; set; }

    public string KodTowaruPZ { get; set; }

    public string NazwaTowaruPZ { get; set; }

    [XmlAsString("F3", TryParse = true)]
    public decimal IloscPrzyjetaPZ { get; set; }
    [XmlElement(ElementName = nameof(IloscPrzyjetaPZ))]
    public string IloscPrzyjetaPZAsString
    {
        // Quantities use three places: 2.5 gives "2.500" and 1.23456 gives "1.235".
        get => IloscPrzyjetaPZ.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                IloscPrzyjetaPZ = result;
            }
        }
    }

    public string JednostkaMiaryPZ { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal CenaJednPZ { get; set; }
    [XmlElement(ElementName = nameof(CenaJednPZ))]
    public string CenaJednPZAsString
    {
        get => CenaJednPZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                CenaJednPZ = result;
            }
        }
    }

    [XmlAsString("F2", TryParse = true)]
    public decimal WartoscPozycjiPZ { get; set; }
    [XmlElement(ElementName = nameof(WartoscPozycjiPZ))]
    public string WartoscPozycjiPZAsString
    {
        get => WartoscPozycjiPZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                WartoscPozycjiPZ = result;
            }
        }
    }
}

public class JPKPZPZCtrl
{
    /// <summary>
    /// Kept as a string, so the count is written exactly as given, with no formatting.
    /// </summary>
    public string LiczbaPZ { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal SumaPZ { get; set; }
    [XmlElement(ElementName = nameof(SumaPZ))]
    public string SumaPZAsString
    {
        // Written with two places, like the amounts of the individual documents.
        get => SumaPZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                SumaPZ = result;
            }
        }
    }
}

/// <summary>
/// Wydania zewnętrzne
/// </summary>
public class JPKWZ
{
    /// <summary>
    /// Same layout as the PZ section: each item becomes a sibling WZWartosc element, and an empty
    /// list writes nothing.
    /// </summary>
    [XmlElement(ElementName = "WZWartosc", IsNullable = false)]
    public List<JPKWZWZWartosc> WZWartosc { get; set; } = new List<JPKWZWZWartosc>();

    [XmlElement(ElementName = "WZWiersz", IsNullable = false)]
    public List<JPKWZWZWiersz> WZWiersz { get; set; } = new List<JPKWZWZWiersz>();

    /// <summary>
    /// Created with the section, so the WZ control element is always written when the section is.
    /// </summary>
    [XmlElement(IsNullable = false)]
    public JPKWZWZCtrl WZCtrl { get; set; } = new JPKWZWZCtrl();
}

public class JPKWZWZWartosc
{
    public string NumerWZ { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime DataWZ { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal WartoscWZ { get; set; }
    [XmlElement(ElementName = nameof(WartoscWZ))]
    public string WartoscWZAsString
    {
        get => WartoscWZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Uses the same lenient NumberStyles.Any parsing as the PZ amounts. Text that fails to
            // parse keeps the previous value.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                WartoscWZ = result;
            }
        }
    }

    [XmlElement(DataType = "date")]
    public DateTime DataWydaniaWZ { get; set; }

    public string OdbiorcaWZ { get; set; }

    public string NumerFaWZ { get; set; }

    /// <summary>Written only when DataFaWZSpecified is set.</summary>
    [XmlElement(DataType = "date")]
    public DateTime DataFaWZ { get; set; }

    /// <summary>
    /// DataFaWZ is written only while this flag is true. Deserialization sets the flag when the
    /// element is read.
    /// </summary>
    [XmlIgnore]
    public bool DataFaWZSpecified { get; set; }

    /// <summary>
    /// The invoice number is dropped when null or empty, whatever DataFaWZSpecified holds.
    /// </summary>
    public bool ShouldSerializeNumerFaWZ() => !string.IsNullOrEmpty(NumerFaWZ);
}

public class JPKWZWZWiersz
{
    public string Numer2WZ { get; set; }

    public string KodTowaruWZ { get; set; }

    public string NazwaTowaruWZ { get; set; }

    [XmlAsString("F3", TryParse = true)]
    public decimal IloscWydanaWZ { get; set; }
    [XmlElement(ElementName = nameof(IloscWydanaWZ))]
    public string IloscWydanaWZAsString
    {
        // Three places, as for the received quantities: 10 is written as "10.000".
        get => IloscWydanaWZ.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                IloscWydanaWZ = result;
            }
        }
    }

    public string JednostkaMiaryWZ { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal CenaJednWZ { get; set; }
    [XmlElement(ElementName = nameof(CenaJednWZ))]
    public string CenaJednWZAsString
    {
        get => CenaJednWZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                CenaJednWZ = result;
            }
        }
    }

    [XmlAsString("F2", TryParse = true)]
    public decimal WartoscPozycjiWZ { get; set; }
    [XmlElement(ElementName = nameof(WartoscPozycjiWZ))]
    public string WartoscPozycjiWZAsString
    {
        get => WartoscPozycjiWZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                WartoscPozycjiWZ = result;
            }
        }
    }
}

public class JPKWZWZCtrl
{
    /// <summary>
    /// A free string: nothing here ties it to the number of items in WZWartosc.
    /// </summary>
    public string LiczbaWZ { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal SumaWZ { get; set; }
    [XmlElement(ElementName = nameof(SumaWZ))]
    public string SumaWZAsString
    {
        get => SumaWZ.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                SumaWZ = result;
            }
        }
    }
}

/// <summary>
/// Rozchody wewnętrzne
/// </summary>
public class JPKRW
{
    [XmlElement(ElementName = "RWWartosc", IsNullable = false)]
    public List<JPKRWRWWartosc> RWWartosc { get; set; } = new List<JPKRWRWWartosc>();

    [XmlElement(ElementName = "RWWiersz", IsNullable = false)]
    public List<JPKRWRWWiersz> RWWiersz { get; set; } = new List<JPKRWRWWiersz>();

    /// <summary>
    /// Created up front, so the RW control element appears whenever the RW section is set.
    /// </summary>
    [XmlElement(IsNullable = false)]
    public JPKRWRWCtrl RWCtrl { get; set; } = new JPKRWRWCtrl();
}

/// <summary>
/// Unlike the PZ and WZ headers, this one has no invoice number or invoice date, so it needs no
/// ShouldSerialize method or Specified flag.
/// </summary>
public class JPKRWRWWartosc
{
    public string NumerRW { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime DataRW { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal WartoscRW { get; set; }
    [XmlElement(ElementName = nameof(WartoscRW))]
    public string WartoscRWAsString
    {
        get => WartoscRW.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                WartoscRW = result;
            }
        }
    }

    [XmlElement(DataType = "date")]
    public DateTime DataWydaniaRW { get; set; }

    /// <summary>
    /// Both location fields are plain strings: null leaves the element out, and an empty string
    /// writes an empty one.
    /// </summary>
    public string SkadRW { get; set; }

    public string DokadRW { get; set; }
}
