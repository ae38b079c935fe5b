/*
 * Holds one record with a typ attribute, a record number and two sides, Winien and Ma. Each side
 * has an amount, an optional second amount, an account code, a currency code and a description.
 * Every amount is a decimal paired with a string property that gives the element text in fixed
 * "0.00" invariant form. Public ShouldSerialize methods, which XmlSerializer finds by name, drop
 * the optional elements when they are empty or zero, while KwotaWinien and KwotaMa are always
 * written.
 */
using System.Xml.Serialization;

namespace JPK_KR;

public class TKontoZapis
{
    [XmlAttribute]
    public string? typ { get; set; } = "G";
    public int LpZapisu { get; set; }
    public string? NrZapisu { get; set; }
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal KwotaWinien { get; set; }
    
    [XmlElement(ElementName="KwotaWinien")]
    public string KwotaWinienAsString
    {
        get => KwotaWinien.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                KwotaWinien = result;
        } 
    }
    
    [XmlIgnore]
    public decimal KwotaWinienWaluta { get; set; }

    [XmlElement("KwotaWinienWaluta")]
    [XmlSkipIfNullOrEmpty]
    public string? KwotaWinienWalutaString
    {
        get
        {
            // Zero becomes an empty string, which ShouldSerializeKwotaWinienWalutaString reads as
            // the signal to omit the element.
            if (KwotaWinienWaluta == 0m)
                return "";
            return KwotaWinienWaluta.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        // Parsing uses NumberStyles.Any, wider than the other setters. Failed text that is null or
        // empty resets the amount to zero, while other failed text, such as "abc", keeps the
        // previous amount.
        set => KwotaWinienWaluta = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result) ? result :
                string.IsNullOrEmpty(value) ? 0m : KwotaWinienWaluta;
    }
    
    /// <summary>
    /// Starting as an empty string keeps this element written, as an empty element, when no code is
    /// set.
    /// </summary>
    public string? KodKontaWinien { get; set; } = "";
    
    [XmlSkipIfNullOrEmpty]
    public string? KodWalutyWinien { get; set; }
    
    [XmlSkipIfNullOrEmpty]
    public string? OpisZapisuWinien { get; set; }
    
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal KwotaMa { get; set; }
    
    [XmlElement(ElementName="KwotaMa")]
    public string KwotaMaAsString
    {
        get => KwotaMa.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                KwotaMa = result;
        } 
    }
    
    [XmlAsString("0.00", TryParse=true)]
    [XmlSkipIfZero]
    public decimal KwotaMaWaluta { get; set; }
    
    [XmlElement(ElementName="KwotaMaWaluta")]
    public string KwotaMaWalutaAsString
    {
        get => KwotaMaWaluta.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                KwotaMaWaluta = result;
        } 
    }
    
    public string KodKontaMa { get; set; } = string.Empty;

    [XmlSkipIfNullOrEmpty]
    public string? KodWalutyMa { get; set; }
    
    [XmlSkipIfNullOrEmpty]
    public string? OpisZapisuMa { get; set; }
    public bool ShouldSerializeKwotaWinienWalutaString() => !string.IsNullOrEmpty(KwotaWinienWalutaString);
    public bool ShouldSerializeKodWalutyWinien() => !string.IsNullOrEmpty(KodWalutyWinien);
    public bool ShouldSerializeOpisZapisuWinien() => !string.IsNullOrEmpty(OpisZapisuWinien);
    public bool ShouldSerializeKodWalutyMa() => !string.IsNullOrEmpty(KodWalutyMa);
    public bool ShouldSerializeOpisZapisuMa() => !string.IsNullOrEmpty(OpisZapisuMa);

    /// <summary>
    /// KwotaMaWalutaAsString always formats, even zero as "0.00", so omitting the element depends
    /// on this check of the decimal itself.
    /// </summary>
    public bool ShouldSerializeKwotaMaWalutaAsString() => KwotaMaWaluta != 0m;
}
