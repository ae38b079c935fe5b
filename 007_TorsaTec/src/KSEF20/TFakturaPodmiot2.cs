/*
 * Model of the invoice's second party for XmlSerializer, built like the first party and sharing
 * TAdres and TDaneKontaktowe with it. Each optional string is written only when it is non-empty,
 * through its ShouldSerialize method, and the correspondence address only when its AdresL1 has
 * text. TPodmiot2 carries several alternative identifiers; each one set is written, and nothing
 * here stops more than one being set.
 */
namespace KSEF20
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using lanroVio;

    public class TFakturaPodmiot2
    {
        #region Warunkowe serializacje
        public bool ShouldSerializeNrEORI() => !string.IsNullOrEmpty(NrEORI);
        public bool ShouldSerializeAdresKoresp() => !string.IsNullOrEmpty(AdresKoresp?.AdresL1);
        public bool ShouldSerializeDaneKontaktoweList() => DaneKontaktoweList != null && DaneKontaktoweList.Count > 0;
        /// <summary>
        /// An empty NrKlienta or IDNabywcy is dropped rather than written as an empty element.
        /// </summary>
        public bool ShouldSerializeNrKlienta() => !string.IsNullOrEmpty(NrKlienta);
        public bool ShouldSerializeIDNabywcy() => !string.IsNullOrEmpty(IDNabywcy);
        #endregion

        [XmlSkipIfNullOrEmpty()]
        public string NrEORI { get; set; }

        public TPodmiot2 DaneIdentyfikacyjne { get; set; }

        public TAdres Adres { get; set; }

        [XmlSkipIfNullOrEmpty("AdresKoresp?.AdresL1")]
        public TAdres AdresKoresp { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(typeof(TDaneKontaktowe), ElementName = "DaneKontaktowe")]
        [XmlSkipIfNullOrEmpty()]
        public List<TDaneKontaktowe> DaneKontaktoweList { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string NrKlienta { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string IDNabywcy { get; set; }

        /// <summary>
        /// JST and GV have no ShouldSerialize method, so both are always written; a new object
        /// writes 2 for each unless a caller sets them.
        /// </summary>
        public int JST { get; set; } = 2;
        public int GV { get; set; } = 2;
    }

    public class TPodmiot2
    {
        #region Warunkowe serializacje
        /// <summary>
        /// Each identifier below is written only when it has text, so a buyer given only NIP
        /// "1234567890" and Nazwa writes just those two elements.
        /// </summary>
        public bool ShouldSerializeNIP() => !string.IsNullOrEmpty(NIP);
        public bool ShouldSerializeKodUE() => !string.IsNullOrEmpty(KodUE);
        public bool ShouldSerializeNrVatUE() => !string.IsNullOrEmpty(NrVatUE);
        public bool ShouldSerializeKodKraju() => !string.IsNullOrEmpty(KodKraju);
        public bool ShouldSerializeNrID() => !string.IsNullOrEmpty(NrID);
        /// <summary>
        /// BrakID is tested with HasValue, so a value of 0 is still written; only null is skipped.
        /// </summary>
        public bool ShouldSerializeBrakID() => BrakID.HasValue;
        public bool ShouldSerializeNazwa() => !string.IsNullOrEmpty(Nazwa);
        #endregion

        [XmlSkipIfNullOrEmpty()]
        public string NIP { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string KodUE { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string NrVatUE { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string KodKraju { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string NrID { get; set; }

        /// <summary>
        /// Nullable with a ShouldSerialize method, so a null BrakID is dropped rather than written
        /// as an xsi:nil element.
        /// </summary>
        [XmlSkipIfNull()]
        public byte? BrakID { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string Nazwa { get; set; }
    }
}
