/*
 * Holds one record of nine text fields, a typ attribute and eight decimal amounts, each amount
 * paired with a string property that supplies its XML element text. Every string property formats
 * with "0.00" under the invariant culture and parses back with decimal.TryParse, so element text
 * never depends on the machine's culture. No ShouldSerialize methods exist here, so each amount is
 * written even when zero, as "0.00".
 */
using System.Xml.Serialization;

namespace JPK_KR;

public class TZOiS
{
    /// <summary>
    /// Starts as "G", so the typ attribute is written unless a caller sets it to null.
    /// </summary>
    [XmlAttribute]
    public string? typ { get; set; } = "G";
    /// <summary>
    /// XmlSerializer leaves out null text fields, while an empty string is written as an empty
    /// element.
    /// </summary>
    public string? KodKonta { get; set; }
    public string? OpisKonta { get; set; }
    public string? TypKonta { get; set; }
    public string? KodZespolu { get; set; }
    public string? OpisZespolu { get; set; }
    public string? KodKategorii { get; set; }
    public string? OpisKategorii { get; set; }
    public string? KodPodkategorii { get; set; }
    public string? OpisPodkategorii { get; set; }
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal BilansOtwarciaWinien { get; set; }
    
    [XmlElement(ElementName="BilansOtwarciaWinien")]
    public string BilansOtwarciaWinienAsString
    {
        // Rounds to two places: 1234.567 becomes "1234.57", and the decimal keeps its full
        // precision until written.
        get => BilansOtwarciaWinien.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // On read, text that fails to parse, including an empty element, leaves the amount at
            // its prior value, which is zero for a new instance.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                BilansOtwarciaWinien = result;
        } 
    }
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal BilansOtwarciaMa { get; set; }
    
    [XmlElement(ElementName="BilansOtwarciaMa")]
    public string BilansOtwarciaMaAsString
    {
        get => BilansOtwarciaMa.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                BilansOtwarciaMa = result;
        } 
    }
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal ObrotyWinien { get; set; }
    
    [XmlElement(ElementName="ObrotyWinien")]
    public string ObrotyWinienAsString
    {
        // Negative amounts keep their sign: -5 is written as "-5.00".
        get => ObrotyWinien.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                ObrotyWinien = result;
        } 
    }
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal ObrotyMa { get; set; }
    
    [XmlElement(ElementName="ObrotyMa")]
    public string ObrotyMaAsString
    {
        get => ObrotyMa.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                ObrotyMa = result;
        } 
    }
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal ObrotyWinienNarast { get; set; }
    
    [XmlElement(ElementName="ObrotyWinienNarast")]
    public string ObrotyWinienNarastAsString
    {
        // Each setter assigns only its own decimal, and no amount is derived from another, so any
        // link between these values rests with the caller.
        get => ObrotyWinienNarast.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                ObrotyWinienNarast = result;
        } 
    }
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal ObrotyMaNarast { get; set; }
    
    [XmlElement(ElementName="ObrotyMaNarast")]
    public string ObrotyMaNarastAsString
    {
        get => ObrotyMaNarast.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                ObrotyMaNarast = result;
        } 
    }
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal SaldoWinien { get; set; }
    
    [XmlElement(ElementName="SaldoWinien")]
    public string SaldoWinienAsString
    {
        // A value with no fractional part still gets two places: 7 becomes "7.00".
        get => SaldoWinien.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                SaldoWinien = result;
        } 
    }
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal SaldoMa { get; set; }
    
    [XmlElement(ElementName="SaldoMa")]
    public string SaldoMaAsString
    {
        get => SaldoMa.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Parsing uses the invariant culture, so a comma-decimal text such as "12,50" is not
            // read as twelve and a half.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                SaldoMa = result;
        } 
    }
}
