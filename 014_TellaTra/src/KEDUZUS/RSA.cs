using KEDUZUS;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace KEDUZUS
{
    /// <summary>
    /// Per-person contribution report; section III repeats once per block.
    /// </summary>
    public class RSA {
        
        [System.Xml.Serialization.XmlAttribute()]
        public int id_dokumentu { get; set; }

        [System.Xml.Serialization.XmlElement("I")]
        public t_DORSA rsaI {get; set;}
        
        [System.Xml.Serialization.XmlElement("II")]
        [XmlSkipIfNull()]
        public t_DIPL rsaII {get; set;}
                public bool ShouldSerializersaII() { return rsaII != null; }
                
        /// <summary>
        /// Without a wrapper, each list item is written as its own III element, and an empty list
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="III")]
        public List<t_DDORSA> rsaIII {get; set;}
        
        /// <summary>
        /// No null check here, so this section is written only when it is set.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="XI")]
        public t_OPLR rsaXI {get; set;}
    }
}
