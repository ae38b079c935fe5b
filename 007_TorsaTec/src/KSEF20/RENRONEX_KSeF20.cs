/*
 * Classes that map an invoice to XML for XmlSerializer, with the root element Faktura in the
 * namespace given on Faktura_v3. Its child elements are written in the order the properties are
 * declared: header, the first and second party, any number of third parties, invoice body, footer.
 * The two anonymous Podmiot2 types declare an older namespace and hold the buyer's name, tax
 * number and a Polish address as plain strings.
 */
namespace KSEF20
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using lanroVio;

    [System.Xml.Serialization.XmlRootAttribute("Faktura", Namespace = "http://crd.gov.pl/wzor/2025/06/25/13775/")]
    public class Faktura_v3
    {
        /// <summary>
        /// XmlIgnore keeps these three values out of both writing and reading, so they stay with
        /// the object only and are lost in an XML round trip.
        /// </summary>
        [XmlIgnore] public string NrKSeF { get; set; }
        [XmlIgnore] public string KSeFHash { get; set; }
        [XmlIgnore] public string KSeFUrl { get; set; }

        public TNaglowek Naglowek { get; set; }

        public TFakturaPodmiot1 Podmiot1 { get; set; }

        public TFakturaPodmiot2 Podmiot2 { get; set; }

        /// <summary>
        /// With XmlElement on a list, each item becomes its own Podmiot3 element directly under
        /// Faktura, with no wrapping element; a null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(typeof(TFakturaPodmiot3), ElementName = "Podmiot3")]
        public List<TFakturaPodmiot3> Podmiot3 { get; set; }

        public TFa Fa { get; set; }

        public TFakturaStopka Stopka { get; set; }
    }

    /// <summary>
    /// AnonymousType = true means these classes describe element content only and give no named
    /// schema type.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaPodmiot2DaneIdentyfikacyjne
    {
        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaPodmiot2Adres
    {
        public FakturaPodmiot2AdresAdresPol AdresPol { get; set; }
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaPodmiot2AdresAdresPol
    {
        /// <summary>
        /// Each of these strings is written as an element when it is not null; an empty string
        /// gives an empty element, because no ShouldSerialize method guards it.
        /// </summary>
        public string KodKraju { get; set; }

        public string Ulica { get; set; }

        /// <summary>
        /// House and flat numbers are text, as in the address data (12A, 300); a flat number left
        /// null is not written.
        /// </summary>
        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public string Miejscowosc { get; set; }

        public string KodPocztowy { get; set; }
    }
}
