/*
 * Person record used by TPodmiotDowolny. Every element is placed in an explicit namespace instead
 * of inheriting the enclosing root's.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    public class TOsobaFizyczna
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public string NIP { get; set; }

        /// <summary>
        /// As in TOsobaFizyczna1, at most one of NIP and PESEL is emitted, and neither is written
        /// when both or neither are filled.
        /// </summary>
        public bool ShouldSerializeNIP() { return string.IsNullOrEmpty(PESEL) && !string.IsNullOrEmpty(NIP); }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public string PESEL { get; set; }

        public bool ShouldSerializePESEL() { return !string.IsNullOrEmpty(PESEL) && string.IsNullOrEmpty(NIP); }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public string ImiePierwsze { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// DataType date writes only the calendar part, such as 1990-05-17, with no time. The
        /// property is not nullable, so an unset value still serializes as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/15/eD/DefinicjeTypy/")]
        public DateTime DataUrodzenia { get; set; }
    }
}
