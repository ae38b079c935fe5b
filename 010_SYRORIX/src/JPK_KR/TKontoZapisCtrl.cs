/*
 * Holds a row count and two decimal sums whose string properties give the element text. Empty text
 * read back sets a sum to zero, and text that fails to parse keeps the previous value.
 */
using System.Xml.Serialization;

namespace JPK_KR;

public class TKontoZapisCtrl
{
    public int LiczbaWierszyKontoZapisj { get; set; }
    
    [XmlAsString("0.00", TryParse=true, DefaultIfEmpty=true)]
    [XmlSkipIfZero]
    public decimal SumaWinien { get; set; }
    
    [XmlElement(ElementName="SumaWinien")]
    public string SumaWinienAsString
    {
        get
        {
            var value = SumaWinien;
            // Zero returns an empty string, and together with ShouldSerializeSumaWinienAsString
            // the SumaWinien element is left out; 15.5 is written as "15.50".
            return value == decimal.Zero ? "" : value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            // Empty or null input is handled before parsing, so it resets the sum instead of being
            // treated as a failed parse that would keep the old value.
            if (string.IsNullOrEmpty(value))
            {
                SumaWinien = decimal.Zero;
                return;
            }
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                SumaWinien = result;
        } 
    }
    
    [XmlAsString("0.00", TryParse=true, DefaultIfEmpty=true)]
    public decimal SumaMa { get; set; }
    
    /// <summary>
    /// With no ShouldSerialize method for this one, a zero credit sum is still written, as 0.00.
    /// </summary>
    [XmlElement(ElementName="SumaMa")]
    public string SumaMaAsString
    {
        get
        {
            var value = SumaMa;
            return value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                SumaMa = decimal.Zero;
                return;
            }
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                SumaMa = result;
        } 
    }

    public bool ShouldSerializeSumaWinienAsString() => SumaWinien != 0m;
}
