/*
 * Describes one section VI block with the same layout as section V: attributes for the id and
 * statuses, then p1, p2 and a two-decimal amount, p3.
 */
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class RIA_VI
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
        /// Round-trips p3 as text. The getter writes two decimals in the invariant culture, so 0
        /// becomes "0.00" and 7 becomes "7.00".
        /// </summary>
        [XmlElement(ElementName = "p3")]
        public string p3AsString
        {
            get => p3.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Parsing uses NumberStyles.Any with a period as the decimal separator, so " 7.5 "
                // with spaces gives 7.5, while unparseable text leaves p3 unchanged.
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
