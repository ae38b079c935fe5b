/*
 * Second-party element that joins a person and an address, with a rola attribute defaulting to
 * Podatnik.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    public class TPodmiot2
    {

        public TOsobaFizyczna1 OsobaFizyczna { get; set; }

        public TAdresZamieszkania AdresZamieszkania { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; } = "Podatnik";
    }
}
