using System;
using System.Xml.Serialization;

using lanroVio;

namespace TorsaTec
{
    #region Dowod tozsamosci

    /// <summary>
    /// Dowody tożsamości kontrahenta
    /// </summary>
    public class P88XMLDowodTozsam
    {
        /// <summary>Nazwa dowodu tożsamości</summary>
        [XmlElement]
        public string Typ { get; set; }

        /// <summary>Numer dowodu tożsamości</summary>
        [XmlElement]
        public string Numer { get; set; }

        /// <summary>Data wydania</summary>
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull]
        public DateTime? DataWydania { get; set; }

        /// <summary>Organ wydający</summary>
        [XmlElement]
        public string Wydajacy { get; set; }

    }  // P88XMLDowodTozsam
    #endregion

    #region Nabywca                 // KONTRAHENT

    /// <summary>
    /// The contractor block is shared by the document Klient element and the cash report Kontrahent
    /// element, so a change to its layout affects both forms.
    /// </summary>
    public class P88XMLNabywca
    {
        #region KLIENT

        /// <summary>Identyfikator wewnetrzny kontrahenta (Klienta)</summary>
        [XmlElement]
        public int ID { get; set; }                        

        /// <summary>Skrot (AKronim) nazwy kontrahenta</summary>
        [XmlElement]
        public string Akronim { get; set; }

        /// <summary>Nazwa kontrahenta</summary>
        [XmlElement]
        public string Nazwa { get; set; }

        /// <summary>Adres</summary>
        [XmlElement]
        public string Ulica { get; set; }
        /// <summary>
        /// KodPocztowy, Miasto and Kraj are always written when set. A null one is left out by the
        /// default serializer behavior.
        /// </summary>
        [XmlElement]
        public string KodPocztowy { get; set; }
        [XmlElement]
        public string Miasto { get; set; }
        [XmlElement]
        public string Kraj { get; set; }

        /// <summary>Numer identyfikacji NIP kontrahenta</summary>
        [XmlElement]
        public string NIP { get; set; }

        /// <summary>Numer identyfikacji PESEL kontrahenta</summary>
        [XmlElement]
        public string PESEL { get; set; }

        /// <summary>Identyfikator kontrahenta w systemie zewnętrznym</summary>
        [XmlElement]
        public string IDUKlienta { get; set; }

        /// <summary>Informacje opcjonalne - adres email</summary>
        [XmlElement]
        [XmlSkipIfNullOrEmpty]
        public string EMAIL { get; set; }
        /// <summary>
        /// Each optional contact field has a ShouldSerialize pair matched by name. Together they
        /// drop both null and empty values, so an empty string never reaches the XML.
        /// </summary>
        public bool ShouldSerializeEMAIL()
        {
            return !string.IsNullOrEmpty(this.EMAIL);
        }

        /// <summary>Informacje opcjonalne - region</summary>
        [XmlElement]
        [XmlSkipIfNullOrEmpty]
        public string Region { get; set; }
        public bool ShouldSerializeRegion()
        {
            return !string.IsNullOrEmpty(this.Region);
        }

        /// <summary>Informacje opcjonalne - grupa kontrahenta</summary>
        [XmlElement]
        [XmlSkipIfNullOrEmpty]
        public string Grupa { get; set; }
        public bool ShouldSerializeGrupa()
        {
            return !string.IsNullOrEmpty(this.Grupa);
        }

        /// <summary>Informacje opcjonalne - kanał</summary>
        [XmlElement]
        [XmlSkipIfNullOrEmpty]
        public string Kanal { get; set; }
        public bool ShouldSerializeKanal()
        {
            return !string.IsNullOrEmpty(this.Kanal);
        }

        /// <summary>Informacje opcjonalne - obszar</summary>
        [XmlElement]
        [XmlSkipIfNullOrEmpty]
        public string Obszar { get; set; }
        public bool ShouldSerializeObszar()
        {
            return !string.IsNullOrEmpty(this.Obszar);
        }

        /// <summary>Informacje opcjonalne - zrzeszenie</summary>
        [XmlElement]
        [XmlSkipIfNullOrEmpty]
        public string Zrzeszenie { get; set; }
        public bool ShouldSerializeZrzeszenie()
        {
            return !string.IsNullOrEmpty(this.Zrzeszenie);
        }

        /// <summary>
        /// A null UID is written with xsi:nil rather than left out, because there is no
        /// ShouldSerializeUID.
        /// </summary>
        [XmlElement]
        public Guid? UID { get; set; }

        #endregion
        #region DOWOD TOZSAMOSCI

        /// <summary>Dowody tożsamości kontrahenta</summary>
        [XmlElement]
        [XmlSkipIfNull]   // Nie serializuj, jeśli null
        public P88XMLDowodTozsam DowodTozsamosci { get; set; } = new P88XMLDowodTozsam();
        /// <summary>
        /// Only null suppresses the element. An identity document with all fields empty is still
        /// written.
        /// </summary>
        public bool ShouldSerializeDowodTozsamosci()  // dowod tozsamosci w sekcji nabywca pojawi się tylko, gdy nie jest nullem
        {
            return DowodTozsamosci != null;
        }
        #endregion
    }                   // P88XMLNabywca
    #endregion
}
