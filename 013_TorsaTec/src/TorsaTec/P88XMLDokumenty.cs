using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;

using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// This is the root of the trade document export. The header, optional invoice and lines of
    /// each document sit under Dokumenty/Dokument.
    /// </summary>
    public class P88XMLDokumenty
    {
        #region Properties

        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }

        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza { get; set; } = new KodFormularza();

        /// <summary>
        /// The list is created on construction, so an export with no documents still writes an
        /// empty Dokumenty element rather than leaving it out.
        /// </summary>
        [XmlArray("Dokumenty")]
        [XmlArrayItem(typeof(Dokument), ElementName = "Dokument")]
        public List<Dokument> Dokumenty { get; set; } = new List<Dokument>();

        #endregion

        #region Sub-classes

        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-1";

            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_DOK";
        }

        /// <summary>
        /// A null ObiektEwid on a Dokument is left out by the serializer. There is no
        /// ShouldSerialize method, but XmlSerializer omits null reference elements by default.
        /// </summary>
        public class P88XMLObiektEwid   // OPCJONALNY
        {
            [XmlElement]
            public string OE { get; set; }          // Okres ewidencyjny (RRRR-MM)
            [XmlElement]
            public string Nazwa { get; set; }       // Nazwa okresu ewidencyjnego (np. "Luty 2025")
        }

        public class P88XMLFakturaZakupu
        {
            [XmlElement]
            public string NrFaktury { get; set; }       // Numer faktury (jak na dokumencie)
            [XmlElement]
            [XmlSkipIfNullOrEmpty]
            public string NrKSeF { get; set; }          // Numer Krajowego Systemu e-Faktur

            /// <summary>
            /// This has no ShouldSerialize method, so it is always written. A file without it reads
            /// back as 0.
            /// </summary>
            public byte OznKSeF { get; set; }       // Oznaczenie faktury w KSeF: 0: nie wysyłana do KSeF, 1: przesłana 2: odrzucona
            [XmlElement]
            public string NrWz { get; set; }            // Nr Wzorca zatwierdzania wygenerowany w chwili operacji zatwierdzania dokumentu
            [XmlElement(DataType = "date")]
            public DateTime Data { get; set; }                // Data faktury
            [XmlElement]
            [XmlSkipIfNullOrEmpty]
            public string SposobZaplaty { get; set; }   // OPCJONALNY: Oznaczenie sposobu zapłaty
            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? TerminZaplaty { get; set; }// OPCJONALNY: Termin zapłaty

            /// <summary>
            /// XmlSerializer finds this by name and leaves out NrKSeF when it is null or empty.
            /// This way invoices outside KSeF carry no empty element.
            /// </summary>
            public bool ShouldSerializeNrKSeF()
            {
                return !string.IsNullOrEmpty(NrKSeF);
            }
            /// <summary>
            /// Leaves out an empty payment method the same way. TerminZaplaty needs no such method,
            /// because a null nullable date is already left out.
            /// </summary>
            public bool ShouldSerializeSposobZaplaty()
            {
                return !string.IsNullOrEmpty(SposobZaplaty);
            }
        }
        public class Dokument
        {
            #region Header

            /// <summary>Numer magazynu</summary>
            [XmlElement]
            public short NrMag { get; set; }

            /// <summary>Kod dokumentu handlowego</summary>
            [XmlElement]
            public short KodDok { get; set; }

            /// <summary>Pełny numer dokumentu</summary>
            [XmlElement]
            public string NrDokumentu { get; set; }

            /// <summary>Data wystawienia dokumentu</summary>
            [XmlElement(DataType = "date")]
            public DateTime DataWystawienia { get; set; }
            [XmlElement]
            public byte Detal { get; set; }                 /// <summary>Detal - 1 tak, 0 nie</summary>
            [XmlElement]
            public byte Rodzaj { get; set; }                /// <summary>Rodzaj dokumentu - 0: zwykly, 1: koryguj.ujemne, 2: koryguj.dodatnie</summary>
            [XmlElement]
            public string Waluta { get; set; }              /// <summary>Identyfikator waluty</summary>
            /// <summary>
            /// Kurs and Przelicznik have no fixed format, unlike the line amounts. The serializer
            /// writes them invariantly but with as many decimals as the value holds.
            /// </summary>
            [XmlElement]
            public decimal Kurs { get; set; }               /// <summary>Kurs załączony do dokumentu</summary>         
            [XmlElement]
            public decimal Przelicznik { get; set; }        /// <summary>Przelicznik waluty obcej na złotówki</summary>

            [XmlElement]
            [XmlSkipIfNullOrEmpty]
            public string NrTabeli { get; set; }            /// <summary>Kursy walut opcjonalne</summary>
            /// <summary>
            /// DataTabeli is tied to NrTabeli, not to itself. See ShouldSerializeDataTabeli below.
            /// </summary>
            [XmlElement(DataType = "date")]
            [XmlSkipIfNullOrEmpty("NrTabeli")]
            public DateTime? DataTabeli { get; set; }

            [XmlElement]
            [XmlSkipIfNullOrEmpty]
            public string KodRodzajuTransportu { get; set; }    /// <summary>Na potrzeby opcjonalnego deklarowania</summary>
            [XmlElement]
            [XmlSkipIfNullOrEmpty]
            public string KodTransakcjiWewn { get; set; }       /// <summary>w Rejestrze sprzedaży/zakupu VAT na zewnątrz UE</summary>
            [XmlElement]
            [XmlSkipIfNullOrEmpty]
            public string KodWarunkowDostawy { get; set; }      /// <summary>Na potrzeby opcjonalnego deklarowania w Rejestrze sprzedaży i zakupu VAT poza UE</summary> 

            /// <summary>
            /// The document totals are written as raw decimals, not through a "0.00" string. So
            /// 100m and 100.00m can appear differently in the XML.
            /// </summary>
            [XmlElement]
            public decimal WartoscDokumentu { get; set; }       /// <summary>Wartość dokumentu w walucie dokumentu</summary>
            [XmlElement]
            public decimal WartoscDokumentuEwid { get; set; }   /// <summary>Wartość dokumentu w walucie ewidencyjnej</summary>

            /// <summary>
            /// A null Klient, FakturaZakupu or ObiektEwid is left out of the output, so the reader
            /// has to handle each being absent.
            /// </summary>
            [XmlElement]
            public P88XMLNabywca Klient { get; set; }           /// <summary>Kontrahent (klient - dostawca)</summary>
            [XmlElement]
            public P88XMLFakturaZakupu FakturaZakupu { get; set; } /// <summary>Faktura zakupu</summary>
            [XmlElement]
            public P88XMLObiektEwid ObiektEwid { get; set; }    /// <summary>Obiekt ewidencyjny</summary>

            #endregion
            #region Pozycje

            /// <summary>
            /// A null list leaves out PozycjeDokumentu entirely. An empty list writes an empty
            /// PozycjeDokumentu element.
            /// </summary>
            [XmlArray("PozycjeDokumentu")]
            [XmlArrayItem(typeof(PozycjaDokumentu), ElementName = "PozycjaDokumentu")]
            public List<PozycjaDokumentu> PozycjeDokumentu { get; set; }   /// <summary>Pozycja na dokumencie</summary>

            #endregion

            public bool ShouldSerializeNrTabeli()
            {
                return !string.IsNullOrEmpty(NrTabeli);
            }
            /// <summary>
            /// The table date is written only together with the table number. A date set without
            /// NrTabeli is dropped on export.
            /// </summary>
            public bool ShouldSerializeDataTabeli()
            {
                return !string.IsNullOrEmpty(NrTabeli);
            }
            public bool ShouldSerializeKodRodzajuTransportu()
            {
                return !string.IsNullOrEmpty(KodRodzajuTransportu);
            }
            public bool ShouldSerializeKodTransakcjiWewn()
            {
                return !string.IsNullOrEmpty(KodTransakcjiWewn);
            }
            public bool ShouldSerializeKodWarunkowDostawy()
            {
                return !string.IsNullOrEmpty(KodWarunkowDostawy);
            }
        }                         // klasa Dokument

        public class PozycjaDokumentu
        {
            [XmlElement]
            public short WK { get; set; }                       /// <summary>Warunki koszt</summary>
            /// <summary>
            /// The nullable annotations on these strings only affect compiler warnings. A null
            /// string is simply left out as an element.
            /// </summary>
            [XmlElement]
            public string? Indeks { get; set; }                  /// <summary>Indeks lub kod KG lub pustka</summary>
            [XmlElement]
            public string? KodCN { get; set; }                  /// <summary>Kod CN towaru (6 znaków)</summary>
            [XmlElement]
            public string? Nazwa { get; set; }                   /// <summary>Nazwa sprzedawanego towaru lub usługi oraz komplementarna informacja na pozycji z nazwa PKOB, w przypadku usługi budownictwa mieszkaniowego</summary>
            [XmlElement]
            public string? OpisPoz { get; set; }                 /// <summary>Uzupełnienie opisu pozycji </summary>
            [XmlElement]
            public string? NazwaAsortymentu { get; set; }        /// <summary>Nazwa asortymentu przypisanego do artykuowu lub KG - pusta jeśli brak </summary>
            [XmlElement]
            public string? JM { get; set; }                      /// <summary>Nazwa jednostki miary w jakiej towar ma ilość określona </summary>

            /// <summary>
            /// Quantities keep three decimals, while prices and values keep two. Example: 2.5m kg
            /// is written as "2.500".
            /// </summary>
            [XmlAsString("0.000")]
            public decimal IloscKG { get; set; }   /// <summary>Ilość w podstawowej jednostce handlowej KG</summary>
            [XmlElement(ElementName = "IloscKG")]
            public string IloscKGAsString
            {
                get { return this.IloscKG.ToString("0.000", CultureInfo.InvariantCulture); }
                // An empty quantity reads as 0, so a line with a missing IloscKG silently has zero
                // weight.
                set { this.IloscKG = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.000")]
            public decimal Ilosc { get; set; }     /// <summary>Ilość w jm sprzedaży </summary>
            [XmlElement(ElementName = "Ilosc")]
            public string IloscAsString
            {
                get { return this.Ilosc.ToString("0.000", CultureInfo.InvariantCulture); }
                set { this.Ilosc = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.00")]
            public decimal CenaDok { get; set; }   /// <summary>Cena w walucie dokumentu lub kwota za JM sprzedaży na pozycji dokumentu </summary>
            [XmlElement(ElementName = "CenaDok")]
            public string CenaDokAsString
            {
                get { return this.CenaDok.ToString("0.00", CultureInfo.InvariantCulture); }
                set { this.CenaDok = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.00")]
            public decimal CenaEwid { get; set; }   /// <summary>Cena ewidencyjna za JM sprzedaży </summary>
            [XmlElement(ElementName = "CenaEwid")]
            public string CenaEwidAsString
            {
                get { return this.CenaEwid.ToString("0.00", CultureInfo.InvariantCulture); }
                set { this.CenaEwid = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            /// <summary>
            /// The field comment says a discount is stored as a negative value, so the "0.00"
            /// format keeps the minus sign, for example -3.5m is written as "-3.50".
            /// </summary>
            [XmlAsString("0.00")]
            public decimal Upust { get; set; }       /// <summary> Upust w walucie na pozycji w walucie dokumentu wg wszelkich informacji o upustach, rabatach, narzutach i marżach (jako wartość ujemna)</summary>
            [XmlElement(ElementName = "Upust")]
            public string UpustAsString
            {
                get { return this.Upust.ToString("0.00", CultureInfo.InvariantCulture); }
                set { this.Upust = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.00")]
            public decimal WartoscDok { get; set; }   /// <summary>Wartość doc po upuście w walucie dokumentu </summary>
            [XmlElement(ElementName = "WartoscDok")]
            public string WartoscDokAsString
            {
                get { return this.WartoscDok.ToString("0.00", CultureInfo.InvariantCulture); }
                set { this.WartoscDok = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            /// <summary>
            /// This is a public field, not a property. XmlSerializer still writes it as an element,
            /// and its position in the member order decides where VAT appears within the line.
            /// </summary>
            [XmlElement]
            public string VAT;                  /// <summary>VAT% tam gdzie stała - % lub procedura</summary>

            [XmlAsString("0.00")]
            public decimal WartoscEwid { get; set; }   /// <summary>Wartość dokumentu po upuscie w walucie ewidencyjnej </summary>
            [XmlElement(ElementName = "WartoscEwid")]
            public string WartoscEwidAsString
            {
                get { return this.WartoscEwid.ToString("0.00", CultureInfo.InvariantCulture); }
                set { this.WartoscEwid = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.00")]
            public decimal WartoscDokZVAT { get; set; }    /// <summary>Nieużywane </summary>
            [XmlElement(ElementName = "WartoscDokZVAT")]
            public string WartoscDokZVATAsString
            {
                get { return this.WartoscDokZVAT.ToString("0.00", CultureInfo.InvariantCulture); }
                set { this.WartoscDokZVAT = string.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value, CultureInfo.InvariantCulture); }
            }

            [XmlElement]
            public string NumerZlecenia { get; set; }       /// <summary>Numer zlecenia produkcyjnego</summary>
            [XmlElement]
            public string NrPartii { get; set; }            /// <summary>Numer partii produktu spożywczego</summary>
            [XmlElement]
            public string KodKreskowy { get; set; }         /// <summary>Kod kreskowy</summary>
            /// <summary>
            /// A null best-before date is left out. A set value is written as date only.
            /// </summary>
            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? TerminPrzydDoSpoz { get; set; }/// <summary>Termin przydatności do spożycia</summary>
            [XmlElement]
            public string IDKrajuPochTow { get; set; }      /// <summary>Kraj pochodzenia towaru</summary>
        }
        #endregion
    }
}
