using System.Collections.Generic;
using System.Xml.Serialization;

namespace KEDUZUS
{
    /// <summary>
    /// Per-person report of contributions and benefits; laid out like RSA: I identifies the report, II the payer,
    /// III repeats once per insured person.
    /// </summary>
    public class RCA
    {
        [XmlAttribute()]
        public int id_dokumentu { get; set; }

        [XmlElement("I")]
        public t_DORCA rcaI { get; set; }

        [XmlElement("II")]
        [XmlSkipIfNull()]
        public t_DIPL rcaII { get; set; }
        public bool ShouldSerializercaII() { return rcaII != null; }

        [XmlElement(ElementName = "III")]
        public List<t_DDORCA> rcaIII { get; set; }
    }

    /// <summary>Section I of DRA: the report's identifier, as in t_DORCA.</summary>
    public class t_DADRA : t_DORCA
    {
    }

    /// <summary>Section D of a t_DDORCA block; nothing fills it yet, so it writes an empty element when set.</summary>
    public class t_DDORCA_D
    {
    }
}
