/*
 * Describes a section XI block: the id and statuses as attributes, three text elements and a
 * WymiarCzasuPracy element.
 */
namespace KEDUZUS
{
    public class RIA_XI
    {
        [System.Xml.Serialization.XmlAttribute]
        public int id_bloku { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [XmlSkipIfNullOrEmpty]
        public string status_weryfikacji { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [XmlSkipIfNullOrEmpty]
        public string status_kontroli { get; set; }
        public string p1 { get; set; }
        /// <summary>
        /// The plain XmlElement attribute keeps the default element name, p2, just as p1 gets it
        /// without any attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public string p2 { get; set; }

        [System.Xml.Serialization.XmlElement]
        public string p3 { get; set; }

        public WymiarCzasuPracy p4 { get; set; }
        public bool ShouldSerializestatus_weryfikacji() => !string.IsNullOrEmpty(status_weryfikacji);
        public bool ShouldSerializestatus_kontroli() => !string.IsNullOrEmpty(status_kontroli);
    }
}
