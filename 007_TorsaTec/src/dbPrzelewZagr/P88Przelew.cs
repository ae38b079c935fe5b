/*
 * Classes for XmlSerializer that write a list of bank transfers under a PRZELEWY root, each as a
 * PRZELEW element of string fields. Reference, bank, date, SWIFT, branch, country and currency are
 * left out when null or empty, through their ShouldSerialize methods. The other fields have no
 * such guard: a null string is omitted and an empty one gives an empty element. The amount is also
 * a string, so its formatting is whatever the caller puts in.
 */
namespace dbPrzelewZagr
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlRoot here takes effect only when one PRZELEW is serialized by itself; inside PRZELEWY the
    /// element name comes from the list's XmlElement.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("PRZELEW")]
    public class PRZELEW
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "REFERENCJE")]
        [XmlSkipIfNullOrEmpty()]
        public string REFERENCJE { get; set; }

        [XmlElementAttribute("RACH_OBC")]
        public string RACH_OBC { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BANK")]
        [XmlSkipIfNullOrEmpty()]
        public string BANK { get; set; }

        [XmlElementAttribute("RACHUNEK")]
        public string RACHUNEK { get; set; }

        [XmlElementAttribute("DATA")]
        [XmlSkipIfNullOrEmpty()]
        public string DATA { get; set; }

        /// <summary>
        /// The name and description text each take four separate string fields, written in the
        /// order NAZWA1 to NAZWA4 and TRESC1 to TRESC4.
        /// </summary>
        [XmlElementAttribute("NAZWA1")]
        public string NAZWA1 { get; set; }

        [XmlElementAttribute("NAZWA2")]
        public string NAZWA2 { get; set; }

        [XmlElementAttribute("NAZWA3")]
        public string NAZWA3 { get; set; }

        [XmlElementAttribute("NAZWA4")]
        public string NAZWA4 { get; set; }

        [XmlElementAttribute("KWOTA")]
        public string KWOTA { get; set; }

        [XmlElementAttribute("TRESC1")]
        public string TRESC1 { get; set; }

        [XmlElementAttribute("TRESC2")]
        public string TRESC2 { get; set; }

        [XmlElementAttribute("TRESC3")]
        public string TRESC3 { get; set; }

        [XmlElementAttribute("TRESC4")]
        public string TRESC4 { get; set; }

        [XmlElementAttribute("BANK_SWIFT")]
        [XmlSkipIfNullOrEmpty()]
        public string BANK_SWIFT { get; set; }

        [XmlElementAttribute("BANK_ODDZ")]
        [XmlSkipIfNullOrEmpty()]
        public string BANK_ODDZ { get; set; }

        [XmlElementAttribute("KRAJ")]
        [XmlSkipIfNullOrEmpty()]
        public string KRAJ { get; set; }

        [XmlElementAttribute("WALUTA")]
        [XmlSkipIfNullOrEmpty()]
        public string WALUTA { get; set; }

        /// <summary>
        /// With these methods an empty REFERENCJE or WALUTA is dropped, whereas an empty RACHUNEK
        /// is still written as an empty element.
        /// </summary>
        public bool ShouldSerializeREFERENCJE() => !string.IsNullOrEmpty(REFERENCJE);
        public bool ShouldSerializeBANK() => !string.IsNullOrEmpty(BANK);
        public bool ShouldSerializeDATA() => !string.IsNullOrEmpty(DATA);
        public bool ShouldSerializeBANK_SWIFT() => !string.IsNullOrEmpty(BANK_SWIFT);
        public bool ShouldSerializeBANK_ODDZ() => !string.IsNullOrEmpty(BANK_ODDZ);
        public bool ShouldSerializeKRAJ() => !string.IsNullOrEmpty(KRAJ);
        public bool ShouldSerializeWALUTA() => !string.IsNullOrEmpty(WALUTA);
    }

    [System.Xml.Serialization.XmlRootAttribute("PRZELEWY")]
    public class PRZELEWY
    {
        /// <summary>
        /// Each transfer is written as a PRZELEW child directly under PRZELEWY, with no wrapper; a
        /// null or empty list writes an empty root.
        /// </summary>
        [XmlElementAttribute("PRZELEW")]
        public List<PRZELEW> ListaPRZELEW { get; set; }
    }
}
