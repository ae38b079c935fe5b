using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Cennik - uproszczony model danych.
    /// </summary>
    public class P88XMLCennik
    {
        #region Properties

        /// <summary>
        /// NaDzien is the date the price list is valid for, written with no time of day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime NaDzien { get; set; }

        /// <summary>Symbol waluty</summary>
        public string IDWaluty { get; set; }

        /// <summary>Typ cennika</summary>
        public string TypCennika { get; set; }

        /// <summary>Segment rynku</summary>
        [XmlSkipIfNullOrEmpty]
        public string SegmentRynku { get; set; }

        /// <summary>Identyfikator klienta</summary>
        [XmlSkipIfNull]
        public int? IDKlienta { get; set; }

        /// <summary>Numer magazynu</summary>
        [XmlSkipIfNull]
        public short? NrMag { get; set; }

        /// <summary>Pozycje cennika</summary>
        [XmlArray("Cenniki")]
        [XmlArrayItem(typeof(Cennik), ElementName = "Cennik")]
        public List<Cennik> Cenniki { get; set; }

        /// <summary>Jednostki miar</summary>
        [XmlArray("JednostkiMiary")]
        [XmlArrayItem(typeof(P88XMLJednostkaMiary), ElementName = "JednostkiMiary")]
        public List<P88XMLJednostkaMiary> JednostkiMiary { get; set; }

        /// <summary>Kartoteki magazynowe</summary>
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
        /// Found by name by XmlSerializer. It leaves out SegmentRynku when it is null or empty.
        /// </summary>
        public bool ShouldSerializeSegmentRynku()
        {
            return !string.IsNullOrEmpty(SegmentRynku);
        }

        /// <summary>
        /// The form code is declared after the lists, so it is written after them. Moving the
        /// property changes where it appears in the file.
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
            public string KodSystemowy { get; set; } = "P88XML_CEN";
        }                  // KodFormularza

        /// <summary>
        /// Pozycja cennika
        /// </summary>
        public class Cennik
        {
            /// <summary>Identyfikator UID kartoteki magazynowej</summary>
            [XmlElement]
            public Guid UID { get; set; }

            /// <summary>Numer wewnętrzny kartoteki magazynowej</summary>
            [XmlElement]
            public Int16 WK { get; set; }

            /// <summary>Nazwa kartoteki magazynowej</summary>
            [XmlElement]
            public string KartMag_Nazwa { get; set; }

            /// <summary>Typ kartoteki: 0 - towarowa, 1 - usługowa</summary>
            [XmlElement]
            public Int16 KartMag_Typ { get; set; }

            /// <summary>Indeks kartoteki magazynowej</summary>
            [XmlElement]
            public string? Indeks { get; set; }

            /// <summary>Kod kreskowy kartoteki magazynowej</summary>
            [XmlElement]
            public string? KodKreskowy { get; set; }

            /// <summary>Nazwa kartoteki magazynowej</summary>
            [XmlElement]
            public string? Nazwa { get; set; }

            /// <summary>Opis kartoteki magazynowej</summary>
            [XmlElement]
            public string? Opis { get; set; }

            /// <summary>Nazwa jednostki miary kartoteki magazynowej</summary>
            [XmlElement]
            public string? JM { get; set; }

            /// <summary>Stawka VAT kartoteki magazynowej</summary>
            [XmlElement]
            public string VAT { get; set; }

            /// <summary>Wymagane są Hierarchiczne Dane Identyfikacyjne</summary>
            [XmlElement]
            public Int16 WymaganeHDI { get; set; }

            /// <summary>Obowiązuje od daty</summary>
            [XmlElement(DataType = "date")]
            public DateTime WazneOd { get; set; }

            /// <summary>Obowiązuje do daty</summary>
            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? WazneDo { get; set; }

            /// <summary>Cena zbytu netto produktu na cenniku</summary>
            [XmlAsString("0.00")]
            public decimal CenaZbytuNetto { get; set; }

            /// <summary>
            /// Net and gross prices are both written with two decimals. Gross is not worked out
            /// here from net and VAT, so both must be set.
            /// </summary>
            [XmlElement(ElementName = "CenaZbytuNetto")]
            public string CenaZbytuNettoAsString
            {
                get { return this.CenaZbytuNetto.ToString("0.00", CultureInfo.InvariantCulture); }
                set { this.CenaZbytuNetto = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            /// <summary>Cena zbytu brutto produktu na cenniku</summary>
            [XmlAsString("0.00")]
            public decimal CenaZbytuBrutto { get; set; }

            [XmlElement(ElementName = "CenaZbytuBrutto")]
            public string CenaZbytuBruttoAsString
            {
                get { return this.CenaZbytuBrutto.ToString("0.00", CultureInfo.InvariantCulture); }
                set { this.CenaZbytuBrutto = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            /// <summary>Stan magazynowy kartoteki (opcjonalny)</summary>
            [XmlAsString("0.000")]
            [XmlSkipIfNull]
            public decimal? Stan { get; set; }

            /// <summary>
            /// For a null Stan, the getter returns "". A non-null string is always written, so the
            /// Stan element appears empty rather than missing.
            /// </summary>
            [XmlElement(ElementName = "Stan")]
            public string StanAsString
            {
                // Example: 12m is written as "12.000". A null value is written as an empty string.
                get { return this.Stan == null ? "" : ((decimal)this.Stan).ToString("0.000", CultureInfo.InvariantCulture); }
                // On import, an empty Stan becomes null. So a missing stock level makes the
                // round trip: export null, and it reads back as null.
                set { this.Stan = string.IsNullOrEmpty(value) ? (decimal?)null : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            [XmlElement]
            public int Asortyment { get; set; }

            [XmlElement]
            public string AsortymentSciezka { get; set; }

            [XmlElement]
            public string AsortymentNazwa { get; set; }

            [XmlElement]
            public byte Wycofany { get; set; }
        }                      // Cennik
        #endregion
    }
}
