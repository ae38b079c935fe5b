/*
 * Describes one section V block: the id and optional statuses as attributes, then two integers and
 * an amount kept to two decimal places as elements.
 */
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class RIA_V
    {
        [XmlAttribute]
        public int id_bloku { get; set; }

        [XmlAttribute]
        [XmlSkipIfNullOrEmpty()]
        public string status_weryfikacji { get; set; }

        [XmlAttribute]
        [XmlSkipIfNullOrEmpty()]
        public string status_kontroli { get; set; }

        public int p1 { get; set; }

        public int p2 { get; set; }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p3 { get; set; }

        /// <summary>
        /// Text form of p3. It writes exactly two decimals in the invariant culture, whatever the
        /// machine culture, so 12.5 becomes "12.50" and 3.456 becomes "3.46".
        /// </summary>
        [XmlElement(ElementName = "p3")]
        public string p3AsString
        {
            get => p3.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Text that does not parse, including null or empty, leaves p3 at its previous
                // value instead of throwing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    this.p3 = result;
                }
            }
        }

        // Warunkowe serializacje
        public bool ShouldSerializestatus_weryfikacji() => !string.IsNullOrEmpty(status_weryfikacji);
        public bool ShouldSerializestatus_kontroli() => !string.IsNullOrEmpty(status_kontroli);
    }
}
