/*
 * Control totals for invoice lines: a line count kept as plain text, and a total value written
 * with two decimal places in invariant culture.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace JPK_FA4
{
    public class JPKFakturaWierszCtrl
    {
        public string LiczbaWierszyFaktur { get; set; }

        [XmlAsString("F2", TryParse = true)] public decimal WartoscWierszyFaktur { get; set; }
        [XmlElement(ElementName = "WartoscWierszyFaktur")]
        public string WartoscWierszyFakturAsString 
        {
            get
            {
                // A total of 1234.5 is written as 1234.50.
                return this.WartoscWierszyFaktur.ToString("F2", CultureInfo.InvariantCulture);
            }
            set
            {
                // Text that does not parse leaves the total unchanged.
                if (decimal.TryParse(value, CultureInfo.InvariantCulture, out decimal val))
                    this.WartoscWierszyFaktur = val;
            }
        }
    }
}
