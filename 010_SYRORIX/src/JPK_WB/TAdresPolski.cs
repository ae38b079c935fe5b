/*
 * Defines an identity type and a Polish address type for XmlSerializer. Each XmlElement attribute
 * places its element in the definitions namespace, so the output uses that namespace's qualified
 * names. Optional elements are dropped through public ShouldSerialize methods, which the
 * serializer finds by name for the matching property and calls before writing it.
 */
using System.Xml.Serialization;

namespace JPK_WB
{
    /// <summary>
    /// Identity of a non-natural person (etd:TIdentyfikatorOsobyNiefizycznej): NIP, full name and the
    /// optional REGON, all in the definitions namespace.
    /// </summary>
    public class TIdentyfikatorOsobyNiefizycznej
    {
        /// <summary>
        /// NIP and PelnaNazwa have no ShouldSerialize method. A null value is left out, but an
        /// empty string is written as an empty element.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string NIP { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string PelnaNazwa { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        [XmlSkipIfNullOrEmpty]
        public string REGON { get; set; }

        /// <summary>
        /// Returns false for null or empty, so REGON is omitted instead of appearing as an empty
        /// element. The serializer links this method to the property purely by name, so renaming
        /// one without the other loses the check.
        /// </summary>
        public bool ShouldSerializeREGON()
        {
            return !string.IsNullOrEmpty(REGON);
        }
    }

    /// <summary>
    /// Polish address (etd:TAdresPolski); street and flat number are left out when empty.
    /// </summary>
    public class TAdresPolski
    {
        /// <summary>
        /// KodKraju starts as "PL", so a new address writes it without the caller setting it;
        /// assigning null removes the element.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string KodKraju { get; set; } = "PL";

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Wojewodztwo { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Powiat { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Gmina { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        [XmlSkipIfNullOrEmpty]
        public string Ulica { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string NrDomu { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        [XmlSkipIfNullOrEmpty]
        public string NrLokalu { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Miejscowosc { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string KodPocztowy { get; set; }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Poczta { get; set; }

        /// <summary>
        /// With Ulica set to an empty string, this returns false and no Ulica element appears.
        /// NrDomu has no such method, so the same empty string there would still produce an empty
        /// element.
        /// </summary>
        public bool ShouldSerializeUlica()
        {
            return !string.IsNullOrEmpty(Ulica);
        }

        /// <summary>
        /// Applies the same null-or-empty rule to NrLokalu, so an address without a flat number
        /// writes no NrLokalu element.
        /// </summary>
        public bool ShouldSerializeNrLokalu()
        {
            return !string.IsNullOrEmpty(NrLokalu);
        }
    }
}
