using KEDUZUS;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class DRA {
        
        /// <summary>
        /// Written as an attribute of the root element rather than as a child element; as a
        /// non-nullable int it is always written, as 0 when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public int id_dokumentu { get; set; }

        /// <summary>
        /// The dot in the element name is legal in XML but cannot appear in a C# identifier, so the
        /// name is given explicitly.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="naglowek.DP")]
        [XmlSkipIfNull()]
        public NaglowekDP naglowekDP {get; set;}
                /// <summary>
                /// XmlSerializer looks for a method named ShouldSerialize followed by the exact
                /// property name, so renaming naglowekDP without renaming this method quietly drops
                /// the check.
                /// </summary>
                public bool ShouldSerializenaglowekDP() { return naglowekDP != null; }
                
        [System.Xml.Serialization.XmlElement(ElementName="identyfikacja.PL")]
        [XmlSkipIfNull()]
        public IdentyfikacjaPL identyfikacjaPL {get; set;}
                public bool ShouldSerializeidentyfikacjaPL() { return identyfikacjaPL != null; }
                
        /// <summary>
        /// Unlike the other sections, draI has no ShouldSerialize method, so only the serializer's
        /// default handling of its value decides whether it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElement("I")]
        public t_DADRA draI {get; set;}
        
        [System.Xml.Serialization.XmlElement("II")]
        [XmlSkipIfNull()]
        public t_DIPL draII {get; set;}
                public bool ShouldSerializedraII() { return draII != null; }
                
        [System.Xml.Serialization.XmlElement("III")]
        [XmlSkipIfNull()]
        public t_INNI draIII {get; set;}
                public bool ShouldSerializedraIII() { return draIII != null; }
                
        [System.Xml.Serialization.XmlElement("IV")]
        [XmlSkipIfNull()]
        public t_ZSDRAI draIV {get; set;}
                public bool ShouldSerializedraIV() { return draIV != null; }
                
        [System.Xml.Serialization.XmlElement("V")]
        [XmlSkipIfNull()]
        public t_ZWDRA draV {get; set;}
                public bool ShouldSerializedraV() { return draV != null; }
                
        [System.Xml.Serialization.XmlElement("VI")]
        [XmlSkipIfNull()]
        public t_ZSDRA draVI {get; set;}
                public bool ShouldSerializedraVI() { return draVI != null; }
                
        [System.Xml.Serialization.XmlElement("VII")]
        [XmlSkipIfNull()]
        public t_ZDRAV draVII {get; set;}
                public bool ShouldSerializedraVII() { return draVII != null; }
                
        [System.Xml.Serialization.XmlElement("VIII")]
        [XmlSkipIfNull()]
        public t_LSKD draVIII {get; set;}
                public bool ShouldSerializedraVIII() { return draVIII != null; }
                
        [System.Xml.Serialization.XmlElement("IX")]
        [XmlSkipIfNull()]
        public t_RIXDRA draIX {get; set;}
                public bool ShouldSerializedraIX() { return draIX != null; }
                
        [System.Xml.Serialization.XmlElement("X")]
        [XmlSkipIfNull()]
        public t_DDDU draX {get; set;}
                public bool ShouldSerializedraX() { return draX != null; }
                
        [System.Xml.Serialization.XmlElement("XI")]
        [XmlSkipIfNull()]
        public t_ZDR draXI {get; set;}
                public bool ShouldSerializedraXI() { return draXI != null; }
                
        [System.Xml.Serialization.XmlElement("XII")]
        [XmlSkipIfNull()]
        public t_RRSR draXII {get; set;}
                public bool ShouldSerializedraXII() { return draXII != null; }
                
        [System.Xml.Serialization.XmlElement("XIII")]
        [XmlSkipIfNull()]
        public t_OPLS draXIII {get; set;}
                public bool ShouldSerializedraXIII() { return draXIII != null; }
                
    }
}
