/*
 * Holds part B of a repeated block: a code, a text, two nullable dates, a nullable short number
 * and one money amount, whose string companion writes zero as empty text.
 */
using KEDUZUS;
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_DDORSA_B
    {
        public t_KodTytuluUbezpieczenia_6 p1 { get; set; }

        public string p2 { get; set; }

        /// <summary>
        /// DataType "date" makes the serializer write only the calendar day, in yyyy-MM-dd form, so
        /// any time of day stored in p3 is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType="date")]
        [XmlSkipIfNull()]
        public DateTime? p3 {get; set; }
        

        [System.Xml.Serialization.XmlElement(DataType="date")]
        [XmlSkipIfNull()]
        public DateTime? p4 {get; set; }
        

        [XmlSkipIfNull()]
        public short? p5 {get; set; }
        

        [XmlAsString ( "0.00" , NumberStyles.Any, TryParse = true, DefaultIfEmpty = true )]
        public decimal p6 { get; set; }
        /// <summary>
        /// p6 follows the zero-as-empty rule, so a block whose amount is 0 is written with an empty
        /// p6 element; unparseable input keeps the previous amount.
        /// </summary>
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
                
                if ( decimal.TryParse ( value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue ) )
                {
                    p6 = parsedValue;
                }
            }
        } 
    }
}
