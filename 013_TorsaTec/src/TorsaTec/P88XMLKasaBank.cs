using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Model XML raportu kasowego (KasaBank).
    /// </summary>
    public class P88XMLKasaBank
    {
        #region Properties

        /// <summary>
        /// DataType "date" makes the serializer write only the calendar date, yyyy-MM-dd, and drop
        /// the time of day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }

        /// <summary>
        /// When rejestr is null, XmlSerializer leaves the Rejestr element out. On import, a missing
        /// element leaves it null.
        /// </summary>
        [XmlElement(ElementName = "Rejestr")]
        public Rejestr? rejestr { get; set; }

        /// <summary>
        /// It is created on construction, so every export carries the form code and version
        /// attributes even if the caller never sets them.
        /// </summary>
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza { get; set; } = new KodFormularza();

        #endregion

        #region Sub-classes

        public class KodFormularza
        {
            /// <summary>
            /// These defaults identify the cash-and-bank form to the reader. They are plain
            /// attributes, so import overwrites them with whatever the file holds.
            /// </summary>
            [XmlAttribute] public string Wersja { get; set; } = "1-0";
            [XmlAttribute] public string KodSystemowy { get; set; } = "P88XML_KASABANK";
        }

        /// <summary>
        /// Informacje o rejestrze kasowym
        /// </summary>
        public class Rejestr
        {
            /// <summary>Indeks wewnetrzny raportu</summary>
            public Int16 JK { get; set; }

            /// <summary>Nazwa JK (spolki) z ktorej pochodzi raport</summary>
            public string NazwaJK { get; set; }

            /// <summary>Nazwa skrocona rejestru</summary>
            public string NazwaRej { get; set; }

            /// <summary>Symbol rejestru</summary>
            public string TypRej { get; set; }

            /// <summary>Nr konta rejestru zgodnie z planem</summary>
            public string Konto { get; set; }

            /// <summary>Waluta rozliczeniowa rejestru</summary>
            public string IDWaluty { get; set; }

            /// <summary>Nazwa firmy wlasciciela rejestru</summary>
            public string NazwaFirmy { get; set; }

            /// <summary>Ulica wlasciciela rejestru</summary>
            public string Ulica { get; set; }

            /// <summary>Kod pocztowy wlasciciela rejestru</summary>
            public string KodPocztowy { get; set; }

            /// <summary>Miasto wlasciciela rejestru</summary>
            public string Miasto { get; set; }

            /// <summary>Kraj wlasciciela rejestru</summary>
            public string IDKraju { get; set; }

            /// <summary>Nr konta szczegolowego rejestru</summary>
            public string KontoKsieg { get; set; }

            /// <summary>Raporty dobowe</summary>
            public List<Raport> Raporty { get; set; }
        }

        /// <summary>
        /// Informacje o Raporcie dobowym
        /// </summary>
        public class Raport
        {
            /// <summary>Numer rejestru, ktorego dotyczy raport</summary>
            public string NrRej { get; set; }

            /// <summary>Data poczatkowa raportu</summary>
            [XmlElement(DataType = "date")]
            public DateTime DataOd { get; set; }

            /// <summary>Data koncowa raportu</summary>
            [XmlElement(DataType = "date")]
            public DateTime DataDo { get; set; }

            /// <summary>Saldo poczatkowe rejestru</summary>
            [XmlAsString("0.00")]   // "0.00" - format serializacji
            public decimal SaldoPocz { get; set; }

            /// <summary>
            /// The decimal itself is written through this string, so SaldoPocz is always written
            /// with two decimals and a dot separator, whatever the culture of the machine.
            /// </summary>
            [XmlElement(ElementName = "SaldoPocz")]
            public string SaldoPoczAsString
            {
                // Example: 1234.5m is written as "1234.50". 1234.567m rounds to "1234.57", so any
                // digit past the second is lost on export.
                get { return this.SaldoPocz.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                // An empty or missing value reads as 0. A comma decimal like "12,50" is not valid
                // under the invariant culture, and Decimal.Parse throws a FormatException.
                set { this.SaldoPocz = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }
            /// <summary>Pozycje raportu</summary>
            public List<PozycjaRaportu> Pozycje { get; set; }
        }

        /// <summary>
        /// Informacje o pozycji raportu dobowego
        /// </summary>
        public class PozycjaRaportu
        {
            /// <summary>Pozycja raportu (kolejny numer)</summary>
            public int Lp { get; set; }

            /// <summary>Nr dokumentu kasowego</summary>
            public string NrDokKas { get; set; }

            /// <summary>Nazwa dokumentu kasowego (np. KP, KW)</summary>
            public string SymbDok { get; set; }

            /// <summary>Data operacji</summary>
            [XmlElement(DataType = "date")]
            public DateTime? DataOperacji { get; set; }

            /// <summary>Numer dokumentu wlasnego (zrodlowego)</summary>
            public string NrDokumentu { get; set; }

            /// <summary>Data wlasnego dokumentu (zrodlowego)</summary>
            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? DataDokumentu { get; set; }

            /// <summary>Opis operacji</summary>
            public string OpisOperacji { get; set; }

            /// <summary>Kwota do rejestru</summary>
            [XmlAsString("0.00")]
            public decimal Kwota { get; set; }

            /// <summary>
            /// Same pattern as SaldoPocz: the element named Kwota is written and read only through
            /// this string.
            /// </summary>
            [XmlElement(ElementName = "Kwota")]
            public string KwotaAsString
            {
                get { return this.Kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                // Empty text becomes 0, so an empty Kwota element and "0.00" look the same after
                // import.
                set { this.Kwota = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            /// <summary>Numer konta przeciwstawnego</summary>
            public string Konto { get; set; }

            /// <summary>0 - nie, 1 - należność i zobowiązanie</summary>
            public Int16 Rozrachunki { get; set; }

            /// <summary>0 - Ma; 1 - Wn</summary>
            public byte Strona { get; set; }

            /// <summary>DefinicjaKontrahenta</summary>
            [XmlSkipIfNull]
            public P88XMLNabywca Kontrahent { get; set; }

            /// <summary>DefinicjaPracownika</summary>
            [XmlSkipIfNull]
            public P88XMLPracownikPodst Pracownik { get; set; }

            /// <summary>
            /// XmlSerializer calls the ShouldSerialize&lt;Name&gt; pattern by name. Renaming the
            /// property without renaming this method makes an empty Kontrahent element appear for
            /// null.
            /// </summary>
            public bool ShouldSerializeKontrahent()
            {
                return Kontrahent != null;
            }

            /// <summary>
            /// Same convention for Pracownik. Only this method, matched by name, leaves the element
            /// out when it is null.
            /// </summary>
            public bool ShouldSerializePracownik()
            {
                return Pracownik != null;
            }
        }

        #endregion
    }
}
