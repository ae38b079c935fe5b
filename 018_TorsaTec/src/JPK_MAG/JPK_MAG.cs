/*
 * Models row and control records for two XML sections: internal-issue rows with a control record,
 * and a transfer container holding value headers, rows and a control record. Each decimal has a
 * string twin whose ElementName is the decimal's name; it formats with the invariant culture and
 * parses back, keeping the old value when the text does not parse. Quantities use three decimal
 * places and values and sums use two, while the unit price uses two in issue rows but three in
 * transfer rows.
 */
using System.Xml.Serialization;

namespace JPK_MAG;


/// <summary>
/// Rozchody wewnętrzne
/// </summary>
public class JPKRWRWWiersz
{
    public string Numer2RW { get; set; }

    public string KodTowaruRW { get; set; }

    public string NazwaTowaruRW { get; set; }

    /// <summary>
    /// F3 keeps three places with a dot separator: 12.5 is written "12.500" and 0.0004 is written
    /// "0.000".
    /// </summary>
    [XmlAsString("F3", TryParse = true )]
    public decimal IloscWydanaRW { get; set; }
    
    [XmlElement(ElementName = nameof(IloscWydanaRW))]
    public string IloscWydanaRWAsString
    {
        get => IloscWydanaRW.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                IloscWydanaRW = result;
            }
        }
    }

    public string JednostkaMiaryRW { get; set; }

    /// <summary>
    /// Two places here, so a price of 3.456 is written "3.46"; the transfer row's unit price keeps
    /// three places.
    /// </summary>
    [XmlAsString("F2", TryParse = true)]
    public decimal CenaJednRW { get; set; }
    [XmlElement(ElementName = nameof(CenaJednRW))]
    public string CenaJednRWAsString
    {
        get => CenaJednRW.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                CenaJednRW = result;
            }
        }
    }

    /// <summary>
    /// Written to two places; nothing in this class checks it against quantity times price.
    /// </summary>
    [XmlAsString("F2", TryParse = true )]
    public decimal WartoscPozycjiRW { get; set; }
    [XmlElement(ElementName = nameof(WartoscPozycjiRW))]
    public string WartoscPozycjiRWAsString
    {
        get => WartoscPozycjiRW.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                WartoscPozycjiRW = result;
            }
        }
    }
}

public class JPKRWRWCtrl
{
    /// <summary>
    /// The count is a plain string and the sum uses F2, as in the invoice control record.
    /// </summary>
    public string LiczbaRW { get; set; }

    [XmlAsString("F2", TryParse = true )]
    public decimal SumaRW { get; set; }
    [XmlElement(ElementName = nameof(SumaRW))]
    public string SumaRWAsString
    {
        get => SumaRW.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                SumaRW = result;
            }
        }
    }
}

/// <summary>
/// Przesunięcia międzymagazynowe
/// </summary>
public class JPKMM
{
    /// <summary>
    /// Both lists start empty, so callers can Add without a null check. A flattened empty list
    /// writes no elements, and IsNullable=false means a null is left out instead of being written
    /// as nil.
    /// </summary>
    [XmlElement(ElementName = "MMWartosc", IsNullable = false)]
    public List<JPKMMMMWartosc> MMWartosc { get; set; } = new List<JPKMMMMWartosc>();
    
    [XmlElement(ElementName = "MMWiersz", IsNullable = false)]
    public List<JPKMMMMWiersz> MMWiersz { get; set; } = new List<JPKMMMMWiersz>();
    
    /// <summary>
    /// Preset to a new instance, so an MMCtrl element is written even when both lists are empty,
    /// with a sum of "0.00".
    /// </summary>
    [XmlElement( IsNullable= false )]
    public JPKMMMMCtrl MMCtrl { get; set; } = new JPKMMMMCtrl();
}

/// <summary>
/// Dane wartościowe przesunięcia międzymagazynowego (nagłówek)
/// </summary>
public class JPKMMMMWartosc
{
    public string NumerMM { get; set; } // String

    /// <summary>
    /// DataMM and DataWydaniaMM are written as dates only, without their time parts.
    /// </summary>
    [XmlElement(DataType = "date")]    
    public DateTime DataMM { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal WartoscMM { get; set; }
    [XmlElement(ElementName = nameof(WartoscMM))]
    public string WartoscMMAsString
    {
        get => WartoscMM.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                WartoscMM = result;
            }
        }
    }
    
    [XmlElement(DataType = "date")]    
    public DateTime DataWydaniaMM { get; set; }

    public string SkadMM { get; set; } // String

    public string DokadMM { get; set; } // String
}

/// <summary>
/// Przesunięcie międzymagazynowe
/// </summary>
public class JPKMMMMWiersz
{
    public string Numer2MM { get; set; } // String

    public string KodTowaruMM { get; set; } // String

    public string NazwaTowaruMM { get; set; } // String

    [XmlAsString("F3", TryParse = true )]
    public decimal IloscWydanaMM { get; set; }
    [XmlElement(ElementName = nameof(IloscWydanaMM))]
    public string IloscWydanaMMAsString
    {
        get => IloscWydanaMM.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                IloscWydanaMM = result;
            }
        }
    }

    public string JednostkaMiaryMM { get; set; } // String

    /// <summary>
    /// Three places, unlike CenaJednRW: 3.4567 is written "3.457".
    /// </summary>
    [XmlAsString("F3", TryParse = true )]
    public decimal CenaJednMM { get; set; }
    [XmlElement(ElementName = nameof(CenaJednMM))]
    public string CenaJednMMAsString
    {
        get => CenaJednMM.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                CenaJednMM = result;
            }
        }
    }

    /// <summary>
    /// Two places, so the line value can hold less precision than the quantity and unit price it
    /// sits beside.
    /// </summary>
    [XmlAsString("F2", TryParse = true )]
    public decimal WartoscPozycjiMM { get; set; }
    [XmlElement(ElementName = nameof(WartoscPozycjiMM))]
    public string WartoscPozycjiMMAsString
    {
        get => WartoscPozycjiMM.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                WartoscPozycjiMM = result;
            }
        }
    }

}

/// <summary>
/// Control record for the transfer section, holding a string count and an F2 sum.
/// </summary>
public class JPKMMMMCtrl
{
    public string LiczbaMM { get; set; }

    [XmlAsString("F2", TryParse = true)]
    public decimal SumaMM { get; set; }
    [XmlElement(ElementName = nameof(SumaMM))]
    public string SumaMMAsString
    {
        get => SumaMM.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
            {
                SumaMM = result;
            }
        }
    }
}
