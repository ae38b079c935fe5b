/*
 * Root object that XmlSerializer writes as the JPK element in the given namespace. It holds the
 * header, the entity, the invoice and line lists with their control records, and an optional order
 * section. Lists marked with XmlElement are written as repeated sibling elements, not inside a
 * wrapping element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JPK_FA3
{
    [XmlRoot(ElementName = "JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPK_FA3
    {
        public JPKNaglowek Naglowek { get; set; }
        public JPKPodmiot1 Podmiot1 { get; set; }
        [XmlElement(ElementName = "Faktura")] public List<JPKFaktura> Faktura { get; set; }
        public JPKFakturaCtrl FakturaCtrl { get; set; }
        [XmlElement(ElementName = "FakturaWiersz")] public List<JPKFakturaWiersz> FakturaWiersz { get; set; }
        public JPKFakturaWierszCtrl FakturaWierszCtrl { get; set; }
        [XmlElement(ElementName = "Zamowienie")]      [XmlSkipIfNullOrEmpty()]
        public List<JPKZamowienie> Zamowienie { get; set; }
        [XmlSkipIfNullOrEmpty("Zamowienie")]
        public JPKZamowienieCtrl ZamowienieCtrl { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its name, so a null or empty order list leaves out
        /// every Zamowienie element.
        /// </summary>
        public bool ShouldSerializeZamowienie()
        {
            return Zamowienie != null && Zamowienie.Count > 0;
        }

        /// <summary>
        /// Checks the Zamowienie list, not ZamowienieCtrl itself, so the control record is dropped
        /// whenever there are no orders, even if it was set.
        /// </summary>
        public bool ShouldSerializeZamowienieCtrl()
        {
            return Zamowienie != null && Zamowienie.Count > 0;
        }
    }
}
