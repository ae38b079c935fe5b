using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class RIA
    {
        [XmlAttribute]
        public int id_dokumentu { get; set; }

        [XmlAttribute]
        public int kolejnosc { get; set; }

        [XmlAttribute]
        [XmlSkipIfNull]
        public string status_weryfikacji { get; set; }

        [XmlAttribute]
        [XmlSkipIfNull]
        public string status_kontroli { get; set; }

        [XmlElement(ElementName = "naglowek.DP")]
        [XmlSkipIfNull]
        public NaglowekDP naglowekDP { get; set; }

        [XmlElement(ElementName = "identyfikacja.PL")]
        [XmlSkipIfNull]
        public IdentyfikacjaPL identyfikacjaPL { get; set; }

        [XmlElement(ElementName = "identyfikacja.UB")]
        [XmlSkipIfNull]
        public IdentyfikacjaUB identyfikacjaUB { get; set; }

        [XmlElement(ElementName = "I")]
        public RIA_I ria_I { get; set; }

        [XmlElement(ElementName = "II")]
        public t_DIPL ria_II { get; set; }

        [XmlElement("III")]
        public RIA_III ria_III { get; set; }

        [XmlElement("IV")]
        public t_WRSP ria_IV { get; set; }

        /// <summary>
        /// A list property has no wrapper element: each item is written as its own sibling V
        /// element directly inside this record, and an empty list writes none.
        /// </summary>
        [XmlElement("V")]
        [XmlSkipIfNull]
        public List<RIA_V> ria_V { get; set; }

        [XmlElement("VI")]
        public List<RIA_VI> ria_VI { get; set; }

        [XmlElement("VII")]
        public List<RIA_VII> ria_VII { get; set; }

        [XmlElement("VIII")]
        public List<RIA_VIII> ria_VIII { get; set; }

        [XmlElement("IX")]
        public List<RIA_IX> ria_IX { get; set; }

        [XmlElement("X1")]
        public RIA_X1 riaX1 { get; set; }

        [XmlElement("X")]
        public List<RIA_X> ria_X { get; set; }

        [XmlElement("XII")]
        public RIA_XII riaXII { get; set; }

        /// <summary>
        /// These check only for null, so an empty status string is still written as an empty
        /// attribute, unlike the block classes, which also skip empty strings.
        /// </summary>
        public bool ShouldSerializestatus_weryfikacji() => status_weryfikacji != null;
        public bool ShouldSerializestatus_kontroli() => status_kontroli != null;
        /// <summary>
        /// XmlSerializer matches this method by the property name naglowekDP, not by the element
        /// name naglowek.DP.
        /// </summary>
        public bool ShouldSerializenaglowekDP() => naglowekDP != null;
        public bool ShouldSerializeidentyfikacjaPL() => identyfikacjaPL != null;
        public bool ShouldSerializeidentyfikacjaUB() => identyfikacjaUB != null;
        public bool ShouldSerializeria_V() => ria_V != null;
    }
}
