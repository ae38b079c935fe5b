/*
 * Describes one section IX block: its id and statuses as attributes, two dates written as xs:date
 * without a time part, a WymiarCzasuPracy element and a boolean flag.
 */
namespace KEDUZUS
{
    public class RIA_IX
    {
        [System.Xml.Serialization.XmlAttribute]
        public int id_bloku { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [XmlSkipIfNullOrEmpty]
        public string status_weryfikacji { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [XmlSkipIfNullOrEmpty]
        public string status_kontroli { get; set; }
        /// <summary>
        /// Because DataType date keeps only the date part, a default DateTime is written as
        /// 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime p1 { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime p2 { get; set; }

        public WymiarCzasuPracy p3 { get; set; }
        public bool p4 { get; set; }
        /// <summary>
        /// The attribute is skipped for an empty string as well as for null.
        /// </summary>
        public bool ShouldSerializestatus_weryfikacji() => !string.IsNullOrEmpty(status_weryfikacji);
        public bool ShouldSerializestatus_kontroli() => !string.IsNullOrEmpty(status_kontroli);
    }
}
