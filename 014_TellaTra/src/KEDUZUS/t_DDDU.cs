/*
 * Holds one block of a code, four money amounts and a text for XmlSerializer. Each amount is a
 * decimal that reaches the XML through a companion AsString property carrying the plain element
 * name p2 to p5. On write, the companion turns zero into empty text and any other value into
 * two-decimal invariant text. On read, it turns empty text back into zero and parses the rest with
 * the invariant culture.
 */
using KEDUZUS;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_DDDU
    {
        public t_KodTytuluUbezpieczenia_6 p1 { get; set; }

        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p2 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p2" )]
        public string p2AsString
        {
            get
            {
                decimal value = p2;
                // Any zero, whether 0m, 0.00m or a negative zero, compares equal here and is
                // written as an empty element, so a real zero and an unset amount look the same in
                // the output.
                if ( value == 0.00m )
                    return "";
                // The invariant culture keeps a dot as the decimal separator whatever the
                // machine's locale; for example, 1234.5m becomes "1234.50" and 2.346m is rounded
                // to "2.35".
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                // Null or empty text resets p2 to zero, matching the getter, so an empty element
                // reads back as the zero it was written from.
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p2 = 0.00m;
                    return;
                }
                
                // NumberStyles.Any also accepts signs, surrounding spaces, parentheses and commas
                // as group separators, so "(12.50)" gives -12.50 and "12,50" gives 1250. Text that
                // fails to parse leaves p2 at its previous value.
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
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p5 = 0.00m;
                    return;
                }
                
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p5 = parsedValue;
                }
            }
        } 

        public string p6 { get; set; }
    }
}
