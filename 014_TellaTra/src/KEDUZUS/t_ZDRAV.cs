/*
 * Holds three money amounts for one section. Each is a decimal with a string companion, p1AsString
 * to p3AsString, that carries the element name. On write, the companion turns zero into empty
 * text; on read, it turns empty text back into zero.
 */
using KEDUZUS;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_ZDRAV
    {
        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p1 { get; set; }
        [System.Xml.Serialization.XmlElement ( ElementName = "p1" )]
        public string p1AsString
        {
            get
            {
                decimal value = p1;
                // 0.001m is not zero, so it passes this check and is formatted as "0.00", which
                // reads back as zero.
                if ( value == 0.00m )
                    return "";
                return value.ToString ( "0.00", System.Globalization.CultureInfo.InvariantCulture );
            }
            set
            {
                // IsNullOrEmpty does not catch whitespace, so text of only spaces goes on to
                // TryParse, fails there, and leaves p1 unchanged.
                if ( string.IsNullOrEmpty ( value ) )
                {
                    p1 = 0.00m;
                    return;
                }
                
                // NumberStyles.Any also allows an exponent, so "1e3" is accepted and sets p1 to
                // 1000.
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
                // p3 uses the same rules, and rounding can carry into the whole part: 99.999m is
                // written as "100.00".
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
    }
}
