/*
 * Holds a row count and a decimal sum whose string property gives the element text in fixed "0.00"
 * invariant form; text that fails to parse on read leaves the sum unchanged.
 */
using System.Xml.Serialization;

namespace JPK_KR;

public class TDziennikCtrl
{
    public int LiczbaWierszyDziennika { get; set; }
    
    [XmlAsString("0.00", TryParse=true)]
    public decimal SumaKwotOperacji { get; set; }
    
    [XmlElement(ElementName="SumaKwotOperacji")]
    public string SumaKwotOperacjiAsString
    {
        get => SumaKwotOperacji.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                SumaKwotOperacji = result;
        } 
    }
}
