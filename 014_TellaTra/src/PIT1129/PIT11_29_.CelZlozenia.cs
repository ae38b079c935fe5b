/*
 * Header element that pairs a fixed poz attribute with a text value defaulting to 1.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    public class TCelZlozenia
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_7";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; } = "1";
    }
}
