/*
 * First-party element holding an organisation, a person, or both, each written only when non-null,
 * plus a rola attribute.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    public class TPodmiotDowolny
    {

        [XmlSkipIfNull]
        public TOsobaNiefizyczna OsobaNiefizyczna { get; set; }

        [XmlSkipIfNull]
        public TOsobaFizyczna OsobaFizyczna { get; set; }

        public bool ShouldSerializeOsobaNiefizyczna() { return OsobaNiefizyczna != null; }

        public bool ShouldSerializeOsobaFizyczna() { return OsobaFizyczna != null; }

        /// <summary>
        /// The default text contains a non-ASCII character, so the output encoding must be able to
        /// represent it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; } = "Płatnik/Składający";
    }
}
