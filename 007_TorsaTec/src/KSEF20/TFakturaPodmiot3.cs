/*
 * Model of a third party on the invoice for XmlSerializer. Faktura_v3 holds any number of these as
 * repeated Podmiot3 elements. Optional strings and the contact list are dropped through
 * ShouldSerialize methods when null or empty, and the correspondence address is dropped when its
 * AdresL1 is empty. The role, the other-role flag and the share are plain members whose output
 * follows XmlSerializer's default rules.
 */
namespace KSEF20
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using lanroVio;

    public class TFakturaPodmiot3
    {
        #region Warunkowe serializacje
        public bool ShouldSerializeIDNabywcy() => !string.IsNullOrEmpty(IDNabywcy);
        public bool ShouldSerializeNrEORI() => !string.IsNullOrEmpty(NrEORI);
        public bool ShouldSerializeAdresKoresp() => !string.IsNullOrEmpty(AdresKoresp?.AdresL1);
        /// <summary>
        /// A null or empty contact list writes no DaneKontaktowe elements.
        /// </summary>
        public bool ShouldSerializeDaneKontaktoweList() => DaneKontaktoweList != null && DaneKontaktoweList.Count > 0;
        public bool ShouldSerializeOpisRoli() => !string.IsNullOrEmpty(OpisRoli);
        public bool ShouldSerializeNrKlienta() => !string.IsNullOrEmpty(NrKlienta);
        #endregion

        [XmlSkipIfNullOrEmpty()]
        public string IDNabywcy { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string NrEORI { get; set; }

        public TPodmiot3 DaneIdentyfikacyjne { get; set; }

        public TAdres Adres { get; set; }

        [XmlSkipIfNullOrEmpty("AdresKoresp?.AdresL1")]
        public TAdres AdresKoresp { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(typeof(TDaneKontaktowe), ElementName = "DaneKontaktowe")]
        [XmlSkipIfNullOrEmpty()]
        public List<TDaneKontaktowe> DaneKontaktoweList { get; set; }

        /// <summary>
        /// Rola and RolaInna have no ShouldSerialize method, so whether a null value is written
        /// depends on XmlSerializer's default for Nullable types.
        /// </summary>
        [XmlSkipIfNull()]
        public byte? Rola { get; set; }

        [XmlSkipIfNull()]
        public byte? RolaInna { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string OpisRoli { get; set; }

        /// <summary>
        /// Each decimal becomes its own Udzial element, formatted by XmlSerializer with invariant
        /// culture (0.5 is written as 0.5); a null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(typeof(decimal), ElementName = "Udzial")]
        public List<decimal> Udzial { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string NrKlienta { get; set; }
    }

    /// <summary>
    /// Each identifier that has text is written, in declaration order; no check makes them
    /// exclusive.
    /// </summary>
    public class TPodmiot3
    {
        #region Warunkowe serializacje
        public bool ShouldSerializeNIP() => !string.IsNullOrEmpty(NIP);
        public bool ShouldSerializeIDWew() => !string.IsNullOrEmpty(IDWew);
        public bool ShouldSerializeKodUE() => !string.IsNullOrEmpty(KodUE);
        public bool ShouldSerializeNrVatUE() => !string.IsNullOrEmpty(NrVatUE);
        public bool ShouldSerializeKodKraju() => !string.IsNullOrEmpty(KodKraju);
        public bool ShouldSerializeNrID() => !string.IsNullOrEmpty(NrID);
        public bool ShouldSerializeNazwa() => !string.IsNullOrEmpty(Nazwa);
        #endregion

        [XmlSkipIfNullOrEmpty()]
        public string NIP { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string IDWew { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string KodUE { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string NrVatUE { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string KodKraju { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string NrID { get; set; }

        /// <summary>
        /// Unlike TPodmiot2, there is no ShouldSerializeBrakID here, so the HasValue test does not
        /// apply to this property.
        /// </summary>
        [XmlSkipIfNull()]
        public byte? BrakID { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string Nazwa { get; set; }
    }
}
