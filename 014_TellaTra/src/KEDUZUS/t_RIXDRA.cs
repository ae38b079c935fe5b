/*
 * Holds two money amounts for one section. Each is stored as a decimal and exchanged with the XML
 * through a string companion that carries the element name, with zero mapped to empty text both
 * ways.
 */
using KEDUZUS;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_RIXDRA
    {
        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p1 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p1" )]
        public string p1AsString
        {
            get
            {
                decimal value = p1;
                // Returning empty text for zero still writes the element, only without content.
                if ( value == 0.00m )
                    return "";
                // For example, 15000m is written as "15000.00", with no group separators, because
                // the format string has none.
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p1 = 0.00m;
                    return;
                }
                
                // The parsed value is applied only on success; with the input "1.2.3" the call
                // fails and p1 keeps its previous value.
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p1 = parsedValue;
                }
            }
        } 

        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p2 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p2" )]
        public string p2AsString
        {
            get
            {
                decimal value = p2;
                if ( value == 0.00m )
                    return "";
                // p2 is formatted the same way, keeping its sign: -0.5m becomes "-0.50".
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p2 = 0.00m;
                    return;
                }
                
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p2 = parsedValue;
                }
            }
        } 
    }
}
