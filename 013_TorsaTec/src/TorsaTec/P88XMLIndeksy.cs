using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TorsaTec
{
    /// <summary>
    /// Indeksy towarów i usług - uproszczony model danych.
    /// </summary>
    public class P88XMLIndeksy
    {
        #region Properties

        /// <summary>
        /// Data is the date of the index export. Only the date part is written.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime Data { get; set; }

        /// <summary>Kartoteki magazynowe</summary>
        [XmlArray("Kartoteki")]
        [XmlArrayItem(typeof(Kartoteka), ElementName = "Kartoteka")]
        public List<Kartoteka> Kartoteki { get; set; }

        /// <summary>Jednostki miar</summary>
        [XmlArray("JednostkiMiary")]
        [XmlArrayItem(typeof(P88XMLJednostkaMiary), ElementName = "JednostkiMiary")]
        public List<P88XMLJednostkaMiary> JednostkiMiary { get; set; }

        /// <summary>Kartoteki magazynowe (definicje)</summary>
        [XmlArray("KartotekiMagazynowe")]
        [XmlArrayItem(typeof(P88XMLKartMag), ElementName = "KartMag")]
        public List<P88XMLKartMag> KartMag { get; set; }

        /// <summary>Stawki VAT</summary>
        [XmlArray("StawkiVAT")]
        [XmlArrayItem(typeof(P88XMLVAT), ElementName = "StawkaVAT")]
        public List<P88XMLVAT> StawkiVAT { get; set; }

        /// <summary>Asortymenty</summary>
        [XmlArray("Asortymenty")]
        [XmlArrayItem(typeof(P88XMLAsortyment), ElementName = "Asortyment")]
        public List<P88XMLAsortyment> Asortymenty { get; set; }

        /// <summary>
        /// The form code is created on construction so that the version attributes are always
        /// written. It appears after the lists because of the declaration order.
        /// </summary>
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza { get; set; } = new KodFormularza();

        #endregion

        #region Sub-classes

        /// <summary>
        /// Kod systemowy i wersja formularza XML
        /// </summary>
        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";

            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_IND";
        }

        /// <summary>
        /// Kartoteka towarowa/usługowa (indeksy)
        /// </summary>
        public class Kartoteka
        {
            #region Kartoteka Magazynowa

            /// <summary>Identyfikator UID kartoteki magazynowej</summary>
            [XmlElement]
            public Guid UID { get; set; }

            /// <summary>Numer wewnętrzny kartoteki magazynowej</summary>
            [XmlElement]
            public Int16 WK { get; set; }

            /// <summary>Nazwa kartoteki magazynowej</summary>
            [XmlElement]
            public string KartMag_Nazwa { get; set; }

            /// <summary>Typ kartoteki magazynowej</summary>
            [XmlElement]
            public Int16 KartMag_Typ { get; set; }

            /// <summary>Indeks kartoteki magazynowej</summary>
            [XmlElement]
            public string Indeks { get; set; }

            /// <summary>Kod kreskowy kartoteki magazynowej</summary>
            [XmlElement]
            public string KodKreskowy { get; set; }

            /// <summary>Nazwa kartoteki magazynowej</summary>
            [XmlElement]
            public string Nazwa { get; set; }

            /// <summary>Opis kartoteki magazynowej</summary>
            [XmlElement]
            public string Opis { get; set; }

            /// <summary>Nazwa jednostki miary kartoteki magazynowej</summary>
            [XmlElement]
            public string JM { get; set; }

            /// <summary>Stawka VAT kartoteki magazynowej</summary>
            [XmlElement]
            public string VAT { get; set; }

            /// <summary>Identyfikator UID klasyfikacji asortymentu kartoteki magazynowej</summary>
            [XmlElement]
            public int Asortyment { get; set; }

            /// <summary>Ścieżka klasyfikacji asortymentu kartoteki magazynowej - opcjonalna informacja</summary>
            [XmlElement]
            public string AsortymentSciezka { get; set; }

            /// <summary>Nazwa klasyfikacji asortymentu kartoteki magazynowej - opcjonalna informacja</summary>
            [XmlElement]
            public string AsortymentNazwa { get; set; }

            /// <summary>Wymagane są Hierarchiczne Dane Identyfikacyjne</summary>
            [XmlElement]
            public Int16 WymaganeHDI { get; set; }

            /// <summary>Wycofany z obrotu</summary>
            [XmlElement]
            public byte Wycofany { get; set; }

            #endregion
        }      // Kartoteka
        #endregion
    }
}
