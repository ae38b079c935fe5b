/*
 * Model of the invoice's first party for XmlSerializer, with its address and contact data types.
 * XmlSerializer finds each ShouldSerializeX method by name and writes X only when the method
 * returns true, so null and empty optional values are left out. A correspondence address is
 * written only when its first line has text, whatever its other fields hold. TAdres and
 * TDaneKontaktowe are also used by the second and third party types.
 */
namespace KSEF20
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using lanroVio;

    public class TFakturaPodmiot1
    {
        #region Warunkowe serializacje
        public bool ShouldSerializePrefiksPodatnika() => !string.IsNullOrEmpty(PrefiksPodatnika);
        public bool ShouldSerializeNrEORI() => !string.IsNullOrEmpty(NrEORI);
        /// <summary>
        /// Tests only AdresL1: an address with KodKraju "PL" and AdresL1 "" is dropped whole.
        /// </summary>
        public bool ShouldSerializeAdresKoresp() => !string.IsNullOrEmpty(AdresKoresp?.AdresL1);
        /// <summary>
        /// Both a null list and an empty list give no DaneKontaktowe elements.
        /// </summary>
        public bool ShouldSerializeDaneKontaktoweList() => DaneKontaktoweList != null && DaneKontaktoweList.Count > 0;
        public bool ShouldSerializeStatusInfoPodatnika() => StatusInfoPodatnika.HasValue;
        #endregion

        [XmlSkipIfNullOrEmpty()]
        public string PrefiksPodatnika { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string NrEORI { get; set; }

        public TPodmiot1 DaneIdentyfikacyjne { get; set; }

        public TAdres Adres { get; set; }

        [XmlSkipIfNullOrEmpty("AdresKoresp?.AdresL1")]
        public TAdres AdresKoresp { get; set; }

        /// <summary>
        /// Each contact is written as a separate DaneKontaktowe sibling element, without a list
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(typeof(TDaneKontaktowe), ElementName = "DaneKontaktowe")]
        [XmlSkipIfNullOrEmpty()]
        public List<TDaneKontaktowe> DaneKontaktoweList { get; set; }

        /// <summary>
        /// Nullable int with an XmlSerializer ShouldSerialize member, so a null is not written.
        /// </summary>
        [XmlSkipIfNull()]
        public int? StatusInfoPodatnika { get; set; }
    }

    public class TPodmiot1
    {
        public string NIP { get; set; }
        public string Nazwa { get; set; }
    }

    /// <summary>
    /// Used for both the main and the correspondence address. KodKraju and AdresL1 have no
    /// ShouldSerialize method, so an empty string is written as an empty element.
    /// </summary>
    public class TAdres
    {
        public string KodKraju { get; set; }

        public string AdresL1 { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string AdresL2 { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string GLN { get; set; }

        public bool ShouldSerializeAdresL2() => !string.IsNullOrEmpty(AdresL2);
        public bool ShouldSerializeGLN() => !string.IsNullOrEmpty(GLN);
    }

    public class TDaneKontaktowe
    {
        /// <summary>
        /// Without these methods an empty Email or Telefon would still be written as an empty
        /// element, because XmlSerializer leaves out only null strings.
        /// </summary>
        public bool ShouldSerializeEmail() => !string.IsNullOrEmpty(Email);
        public bool ShouldSerializeTelefon() => !string.IsNullOrEmpty(Telefon);

        [XmlSkipIfNullOrEmpty()]
        public string Email { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string Telefon { get; set; }
    }
}
