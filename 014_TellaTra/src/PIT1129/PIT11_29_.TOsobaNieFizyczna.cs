/*
 * Organisation record for the first party. REGON is dropped when null or empty, while NIP and
 * PelnaNazwa have no such check.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    public class TOsobaNiefizyczna
    {

        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string REGON { get; set; }

        public bool ShouldSerializeREGON() { return !string.IsNullOrEmpty(REGON); }
    }
}
