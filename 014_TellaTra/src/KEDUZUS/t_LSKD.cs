/*
 * Holds two whole numbers and one money amount. The integers are written as plain elements, while
 * the amount passes through a string companion that writes zero as empty text.
 */
using KEDUZUS;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_LSKD
    {
        /// <summary>
        /// As non-nullable ints, p1 and p2 are always written, as 0 when unset.
        /// </summary>
        public int p1 { get; set; }

        public int p2 { get; set; }

        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p3 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p3" )]
        public string p3AsString
        {
            get
            {
                decimal value = p3;
                if ( value == 0.00m )
                    return "";
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p3 = 0.00m;
                    return;
                }
                
                // Text such as " 7.5 " parses to 7.5, since spaces around the number are allowed;
                // unparseable text keeps the previous p3.
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p3 = parsedValue;
                }
            }
        } 
    }
}
