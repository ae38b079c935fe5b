/*
 * Holds seven money amounts, p1 to p7, for one section. Each decimal is paired with a string
 * companion that the XML element maps to. On write, the companion gives empty text for zero and
 * two-decimal invariant text otherwise. On read, it gives zero for null or empty text and the
 * parsed value on success, and leaves the field unchanged on failure. Each companion touches only
 * its own field, so the fields can be set in any order.
 */
using KEDUZUS;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_ZSDRA
    {
        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p1 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p1" )]
        public string p1AsString
        {
            get
            {
                decimal value = p1;
                // A section whose seven amounts are all zero is still written, as seven empty
                // elements.
                if ( value == 0.00m )
                    return "";
                // The format always gives exactly two decimals: 7m becomes "7.00" and 7.1m becomes
                // "7.10".
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p1 = 0.00m;
                    return;
                }
                
                // Culture and styles are both fixed here, so the running machine's locale has no
                // effect: "3.75" always gives 3.75.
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
                // A negative amount keeps its sign: -42.1m is written as "-42.10".
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p2 = 0.00m;
                    return;
                }
                
                // A leading plus sign is accepted, so "+5" sets p2 to 5.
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
                // Trailing zeros stored in the decimal do not change the text: 8.5000m still
                // prints as "8.50".
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p3 = 0.00m;
                    return;
                }
                
                // Parentheses mark a negative value under NumberStyles.Any, so "(3.00)" sets p3 to
                // -3.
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
                // Rounding applies to the output only; 10.456m prints as "10.46", while p4 still
                // holds 10.456.
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p4 = 0.00m;
                    return;
                }
                
                // A failed parse leaves p4 unchanged, so an object reused for a second read can
                // keep an old amount when the new text is malformed.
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
                // A value that only rounds to zero, such as 0.004m, prints as "0.00" rather than
                // empty, because the zero check runs before formatting.
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p5 = 0.00m;
                    return;
                }
                
                // Commas are read as group separators: "1,000.50" sets p5 to 1000.50.
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p5 = parsedValue;
                }
            }
        } 

        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p6 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p6" )]
        public string p6AsString
        {
            get
            {
                decimal value = p6;
                if ( value == 0.00m )
                    return "";
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p6 = 0.00m;
                    return;
                }
                
                // Exponent notation is allowed, so "2.5E2" sets p6 to 250.
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p6 = parsedValue;
                }
            }
        } 

        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p7 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p7" )]
        public string p7AsString
        {
            get
            {
                decimal value = p7;
                if ( value == 0.00m )
                    return "";
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p7 = 0.00m;
                    return;
                }
                
                // Text too large for a decimal, such as a 40-digit number, makes TryParse return
                // false instead of throwing, so p7 keeps its old value.
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p7 = parsedValue;
                }
            }
        } 
    }
}
