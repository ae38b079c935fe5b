/*
 * Defines the XML layout that SaveToXML writes and ReadFromXML reads. The root element takes the
 * class name, holds a ListaKont array of Konta items and a KodFormularza element, and that element
 * carries Wersja and KodSystemowy attributes. Account flags are stored as bytes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TorsaTec
{
    public partial class F_JK_PlanKont
    {
        public class P88XMLPlanKont
        {
            [XmlArray(ElementName = "ListaKont")]
            [XmlArrayItem(ElementName = "Konta")]
            public List<XMLKonto> Konta { get; set; }

            /// <summary>
            /// Created with defaults, so a file missing this element deserializes with the expected
            /// KodSystemowy.
            /// </summary>
            [XmlElement(ElementName = "KodFormularza")]
            public KodFormularza KodFormularza { get; set; } = new KodFormularza();
        }

        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-1";

            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_PlanKont";
        }

        public class XMLKonto
        {
            public string Konto { get; set; }
            public string Nazwa { get; set; }
            public byte Syntetyka { get; set; }
            public byte Waluta { get; set; }
            public byte ObiektEwid { get; set; }
            public byte Zlecenia { get; set; }
            public byte Wprowadzanie { get; set; }
            public byte Sprawozdawczosc { get; set; }
            public byte Rozrachunki { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string ZnacznikJPKS12_1 { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string ZnacznikJPKS12_2 { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string ZnacznikJPKS12_3 { get; set; }

            /// <summary>
            /// XmlSerializer calls these methods to decide whether to write each marker, so empty
            /// markers are left out of the file.
            /// </summary>
            public bool ShouldSerializeZnacznikJPKS12_1()
            {
                return !string.IsNullOrEmpty(ZnacznikJPKS12_1);
            }

            public bool ShouldSerializeZnacznikJPKS12_2()
            {
                return !string.IsNullOrEmpty(ZnacznikJPKS12_2);
            }

            public bool ShouldSerializeZnacznikJPKS12_3()
            {
                return !string.IsNullOrEmpty(ZnacznikJPKS12_3);
            }
        }
    }
}
