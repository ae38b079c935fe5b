/*
 * Address written as nested elements, several of them optional. XmlSerializer checks each optional
 * member's ShouldSerialize method before writing it: strings are dropped when null or empty, and
 * object members when null. Each small wrapper type pairs a caller-set text value with a fixed poz
 * attribute, so every address part carries its own position tag.
 */
using System.Xml.Serialization;

namespace PIT1129
{
    public class TAdresZamieszkania
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajAdresu { get; set; } = "RAD";

        public TKodKraju KodKraju { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string Wojewodztwo { get; set; }

        /// <summary>
        /// A plain null test would not be enough here: XmlSerializer writes an empty string as an
        /// empty element. For example, Wojewodztwo = "" makes this return false, so no element is
        /// written.
        /// </summary>
        public bool ShouldSerializeWojewodztwo() { return !string.IsNullOrEmpty(Wojewodztwo); }

        [XmlSkipIfNullOrEmpty]
        public string Powiat { get; set; }

        public bool ShouldSerializePowiat() { return !string.IsNullOrEmpty(Powiat); }

        [XmlSkipIfNullOrEmpty]
        public string Gmina { get; set; }

        public bool ShouldSerializeGmina() { return !string.IsNullOrEmpty(Gmina); }

        [XmlSkipIfNull]
        public TUlica Ulica { get; set; }

        /// <summary>
        /// Object-valued parts use only a null test. A wrapper that exists but has a null Value is
        /// still written, carrying just its poz attribute.
        /// </summary>
        public bool ShouldSerializeUlica() { return Ulica != null; }

        [XmlSkipIfNull]
        public TNrBudynku NrBudynku { get; set; }

        public bool ShouldSerializeNrBudynku() { return NrBudynku != null; }

        [XmlSkipIfNull]
        public TNrLokalu NrLokalu { get; set; }

        public bool ShouldSerializeNrLokalu() { return NrLokalu != null; }

        public TMiejscowosc Miejscowosc { get; set; }

        [XmlSkipIfNull]
        public TKodPocztowy KodPocztowy { get; set; }

        public bool ShouldSerializeKodPocztowy() { return KodPocztowy != null; }
    }

    public class TKodKraju
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_19A";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class TUlica
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_23";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class TNrBudynku
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_24";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class TNrLokalu
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_25";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class TMiejscowosc
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_26";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class TKodPocztowy
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; } = "P_27";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
