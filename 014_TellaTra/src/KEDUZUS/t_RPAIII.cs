/*
 * Describes one entry of RPA section III as XmlSerializer sees it. An entry has an id_bloku
 * attribute and parts A to F. Each part is optional and is skipped on write when null through its
 * ShouldSerialize method. Parts B, C and E share one type, so they have the same inner shape and
 * differ only in their element name.
 */
using KEDUZUS;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class t_RPAIII
    {
        /// <summary>
        /// Written as an attribute on each III element; nothing here checks that the values are
        /// unique across the list.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public int id_bloku { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName="A")]
        [XmlSkipIfNull()]
        public t_RPAIIIA rpaIIIA {get; set;}
                public bool ShouldSerializerpaIIIA() { return rpaIIIA != null; }
                
        /// <summary>
        /// B, C and E reuse t_RPAIIIBCE, so a change to that type changes all three parts at once.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="B")]
        [XmlSkipIfNull()]
        public t_RPAIIIBCE rpaIIIB {get; set;}
                public bool ShouldSerializerpaIIIB() { return rpaIIIB != null; }
                
        [System.Xml.Serialization.XmlElement(ElementName="C")]
        [XmlSkipIfNull()]
        public t_RPAIIIBCE rpaIIIC {get; set;}
                public bool ShouldSerializerpaIIIC() { return rpaIIIC != null; }
                
        [System.Xml.Serialization.XmlElement(ElementName="D")]
        [XmlSkipIfNull()]
        public t_RPAIIID rpaIIID {get; set;}
                public bool ShouldSerializerpaIIID() { return rpaIIID != null; }
                
        [System.Xml.Serialization.XmlElement(ElementName="E")]
        [XmlSkipIfNull()]
        public t_RPAIIIBCE rpaIIIE {get; set;}
                public bool ShouldSerializerpaIIIE() { return rpaIIIE != null; }
                
        [System.Xml.Serialization.XmlElement(ElementName="F")]
        [XmlSkipIfNull()]
        public t_RPAIIIF rpaIIIF {get; set;}
                public bool ShouldSerializerpaIIIF() { return rpaIIIF != null; }
                
    }
}
