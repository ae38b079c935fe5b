/*
 * Holds five money amounts, p1 to p5, for one section. Each decimal is written and read through
 * its own string companion, which carries the XML element name and maps zero to empty text and
 * back. No amount depends on another.
 */
using KEDUZUS;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_ZWDRA
    {
        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p1 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p1" )]
        public string p1AsString
        {
            get
            {
                decimal value = p1;
                // Because 0m and 0.00m compare equal, both give empty text.
                if ( value == 0.00m )
                    return "";
                // For example, 3141.59m gives "3141.59", unchanged because it already has two
                // decimals.
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    // Null as well as empty text sets zero here; when the element is absent, the
                    // setter is not called at all and p1 keeps whatever value the object already
                    // had.
                    p1 = 0.00m;
                    return;
                }
                
                // Parsing does not round, so "1.239" sets p1 to 1.239, and the getter later writes
                // it as "1.24".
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
                // p2 is formatted the same way; 0.1m becomes "0.10".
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
                
                // A trailing sign is allowed, so "5-" parses as -5.
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p3 = parsedValue;
                }
            }
        } 

        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p4 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p4" )]
        public string p4AsString
        {
            get
            {
                decimal value = p4;
                if ( value == 0.00m )
                    return "";
                // p4 is written the same way; 1000000m gives "1000000.00", with no group
                // separators.
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p4 = 0.00m;
                    return;
                }
                
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p4 = parsedValue;
                }
            }
        } 

        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p5 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p5" )]
        public string p5AsString
        {
            get
            {
                decimal value = p5;
                if ( value == 0.00m )
                    return "";
                // p5 closes the block and follows the same rule; 12.3m is written as "12.30".
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p5 = 0.00m;
                    return;
                }
                
                // On any failed parse, such as a string of only spaces, p5 is left as it was.
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p5 = parsedValue;
                }
            }
        } 
    }
}
