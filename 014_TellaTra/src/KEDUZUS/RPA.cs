using KEDUZUS;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class RPA {
        
        [System.Xml.Serialization.XmlAttribute()]
        public int id_dokumentu { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName="naglowek.DP")]
        [XmlSkipIfNull()]
        public NaglowekDP naglowekDP {get; set;}
                public bool ShouldSerializenaglowekDP() { return naglowekDP != null; }
                
        [System.Xml.Serialization.XmlElement(ElementName="identyfikacja.PL")]
        [XmlSkipIfNull()]
        public IdentyfikacjaPL identyfikacjaPL {get; set;}
                public bool ShouldSerializeidentyfikacjaPL() { return identyfikacjaPL != null; }
                
        [System.Xml.Serialization.XmlElement("I")]
        public t_RPAI rpaI {get; set;}
        
        [System.Xml.Serialization.XmlElement("II")]
        [XmlSkipIfNull()]
        public t_DIPL rpaII {get; set;}
                public bool ShouldSerializerpaII() { return rpaII != null; }
                
        /// <summary>
        /// Putting XmlElement on a List makes each item its own III element directly under the
        /// root, rather than nesting the items inside a single III element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="III")]
        [XmlSkipIfNull()]
        public List<t_RPAIII> rpaIII {get; set;}
                /// <summary>
                /// An empty but non-null list passes this check yet still produces no III elements,
                /// because the items are written one element each.
                /// </summary>
                public bool ShouldSerializerpaIII() { return rpaIII != null; }
                
        [System.Xml.Serialization.XmlElement(ElementName="IV")]
        [XmlSkipIfNull()]
        public t_RPAIV rpaIV {get; set;}
                public bool ShouldSerializerpaIV() { return rpaIV != null; }
                
    }
}
