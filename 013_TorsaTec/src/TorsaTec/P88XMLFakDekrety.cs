/*
 * Defines the XML shape of a dated batch of invoices for XmlSerializer. The root holds a date-only
 * period, a KodFormularza element with default attribute values, and a Faktury list of Faktura
 * elements. Each Faktura carries header fields, a payer, posting lines (PozycjaDekretu), VAT
 * summaries (PodliczenieVAT), and an optional TransakcjaWW with detail lines (TransakcjaWWszcz).
 * Amounts are decimals written through string twins in invariant culture with fixed decimals, and
 * empty text reads back as 0. ShouldSerialize methods decide which optional elements appear. Three
 * of them in Faktura test NrTabeli, so the table number, its date and the foreign-currency total
 * appear or vanish together.
 */
using TorsaTec;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// OkresOd and OkresDo are written date-only, in yyyy-MM-dd form, with the time of day dropped.
    /// </summary>
    public class P88XMLFakDekrety
    {
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }

        /// <summary>
        /// This is created up front, so each new root writes the form code with its default
        /// attributes unless it is replaced.
        /// </summary>
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza _kodFormularza { get; set; } = new KodFormularza();

        [XmlArray("Faktury")]
        [XmlArrayItem(typeof(Faktura), ElementName = "Faktura")]
        public List<Faktura> Faktury { get; set; } = new List<Faktura>();

        /// <summary>
        /// This has the same shape as the KodFormularza nested in P88XMLDekrety but is a separate
        /// type with its own defaults. Changing one does not affect the other.
        /// </summary>
        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-2";
            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_DEK";
        }

        /// <summary>
        /// One invoice. Element order follows property declaration order, so reordering properties
        /// changes the XML layout.
        /// </summary>
        public class Faktura
        {
            public string ID { get; set; }
            public string Typ { get; set; }
            public bool Korekta { get; set; }
            public string NrDokumentu { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string NrKSeF { get; set; }

            /// <summary>
            /// DataWystawienia and DataDostawy have no ShouldSerialize method. A null value is
            /// therefore still written, as an element marked xsi:nil, rather than left out.
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime? DataWystawienia { get; set; }

            [XmlElement(DataType = "date")]
            public DateTime? DataDostawy { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string SposobZaplaty { get; set; }

            [XmlElement(DataType = "date")]
            [XmlSkipIfNull]
            public DateTime? TerminZaplaty { get; set; }

            public string Waluta { get; set; }

            /// <summary>
            /// Kurs keeps four decimals here. For example, 4.3125 stays 4.3125 and 4.31256 becomes
            /// 4.3126, unlike the three decimals used in P88XMLDekrety.
            /// </summary>
            [XmlAsString("0.0000")]
            public decimal Kurs { get; set; }

            [XmlElement(ElementName = "Kurs")]
            public string KursAsString
            {
                get { return this.Kurs.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.Kurs = string.IsNullOrEmpty(value) ? 0 : System.Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            /// <summary>
            /// This formats the Przelicznik declared further down, which defaults to 1.0, so an
            /// untouched invoice writes 1.00.
            /// </summary>
            [XmlElement(ElementName = "Przelicznik")]
            public string PrzelicznikAsString
            {
                get { return this.Przelicznik.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.Przelicznik = string.IsNullOrEmpty(value) ? 0 : System.Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            [XmlSkipIfNullOrEmpty]
            public string NrTabeli { get; set; }

            /// <summary>
            /// Whether this element appears depends on ShouldSerializeDataTabeli, which tests
            /// NrTabeli rather than this value. If NrTabeli is set and DataTabeli is null, a nil
            /// element is still written. If NrTabeli is empty, a set date is dropped.
            /// </summary>
            [XmlElement(DataType = "date")]
            [XmlSkipIfNullOrEmpty("NrTabeli")]
            public DateTime? DataTabeli { get; set; }

            public string BankNazwa { get; set; }
            public string BankKonto { get; set; }
            public string BankSWIFT { get; set; }

            public TJPKAttrib JPKAttrib { get; set; }

            [XmlAsString("0.00")]
            public decimal WartoscFaktury { get; set; }

            [XmlElement(ElementName = "WartoscFaktury")]
            public string WartoscFakturyAsString
            {
                get { return this.WartoscFaktury.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.WartoscFaktury = string.IsNullOrEmpty(value) ? 0 : System.Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            /// <summary>
            /// When NrTabeli is set, this plain decimal is always written, as 0.00 if never
            /// assigned. The guarding method targets the string twin because that twin carries the
            /// element name.
            /// </summary>
            [XmlAsString("0.00")]
            [XmlSkipIfNullOrEmpty("NrTabeli")]
            public decimal WartoscFakturyWal { get; set; }

            [XmlElement(ElementName = "WartoscFakturyWal")]
            public string WartoscFakturyWalAsString
            {
                get { return this.WartoscFakturyWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.WartoscFakturyWal = string.IsNullOrEmpty(value) ? 0 : System.Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }


            public P88XMLKorekta FakturaKorygowana { get; set; }
            public int NrRej { get; set; }

            public string OkresVat { get; set; }

            /// <summary>
            /// This is left out when null, since XmlSerializer omits null reference elements by
            /// default.
            /// </summary>
            [XmlElement(ElementName = "TransakcjaWW")]
            public TransakcjaWW TransakcjaWW { get; set; }

            /// <summary>
            /// Each method below returns false for a null or empty string, so XmlSerializer leaves
            /// out that element instead of writing an empty one.
            /// </summary>
            public bool ShouldSerializeNrKSeF()
            {
                return !string.IsNullOrEmpty(this.NrKSeF);
            }

            public bool ShouldSerializeSposobZaplaty()
            {
                return !string.IsNullOrEmpty(this.SposobZaplaty);
            }

            public bool ShouldSerializeNrTabeli()
            {
                return !string.IsNullOrEmpty(this.NrTabeli);
            }

            /// <summary>
            /// This tests NrTabeli, not DataTabeli, which ties the date's presence to the table
            /// number.
            /// </summary>
            public bool ShouldSerializeDataTabeli()
            {
                return !string.IsNullOrEmpty(this.NrTabeli);
            }

            /// <summary>
            /// The method name matches the string twin, WartoscFakturyWalAsString, not the decimal.
            /// Renaming the twin without renaming this method would make the element unconditional.
            /// </summary>
            public bool ShouldSerializeWartoscFakturyWalAsString()
            {
                return !string.IsNullOrEmpty(this.NrTabeli);
            }

            /// <summary>
            /// Defaults to 1.0, so a new invoice's factor is one until set. PrzelicznikAsString
            /// reads and writes this value with two decimals.
            /// </summary>
            [XmlAsString("0.00")]
            public decimal Przelicznik { get; set; } = 1.0M;

            /// <summary>
            /// This is created up front, so the Platnik element is present on a new invoice unless
            /// it is set to null.
            /// </summary>
            public P88XMLNabywca Platnik { get; set; } = new P88XMLNabywca();

            /// <summary>
            /// Both lists start empty, not null, so their wrapper elements are written even when
            /// they hold no items.
            /// </summary>
            [XmlArray("PozycjeDekretu")]
            [XmlArrayItem(typeof(PozycjaDekretu), ElementName = "PozycjaDekretu")]
            public List<PozycjaDekretu> PozycjeDekretu { get; set; } = new List<PozycjaDekretu>();

            [XmlArray("PodliczeniaVAT")]
            [XmlArrayItem(typeof(PodliczenieVAT), ElementName = "PodliczenieVAT")]
            public List<PodliczenieVAT> PodliczeniaVAT { get; set; } = new List<PodliczenieVAT>();
        }

        /// <summary>
        /// One posting line of an invoice. Unlike P88XMLDekret, Strona is a string and KwotaW is
        /// not nullable, so KwotaW is always written, as 0.00 when unset.
        /// </summary>
        public class PozycjaDekretu
        {
            public short Lp { get; set; }
            public string Konto { get; set; }
            public string Strona { get; set; }

            [XmlAsString("0.00")]
            public decimal Kwota { get; set; }
            [XmlElement(ElementName = "Kwota")]
            public string KwotaAsString
            {
                get { return this.Kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.Kwota = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.00")]
            public decimal KwotaW { get; set; }
            [XmlElement(ElementName = "KwotaW")]
            public string KwotaWAsString
            {
                get { return this.KwotaW.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.KwotaW = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }


            public string TrescDekretu { get; set; }
        }

        /// <summary>
        /// Each amount is written with two decimals. For example, Netto 100, Vat 23 and Brutto 123
        /// come out as 100.00, 23.00 and 123.00. StawkaVAT is passed through as free text.
        /// </summary>
        public class PodliczenieVAT
        {
            [XmlAsString("0.00")]
            public decimal Netto { get; set; }
            [XmlElement(ElementName = "Netto")]
            public string NettoAsString
            {
                get { return this.Netto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.Netto = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.00")]
            public decimal Vat { get; set; }
            [XmlElement(ElementName = "Vat")]
            public string VatAsString
            {
                get { return this.Vat.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.Vat = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.00")]
            public decimal Brutto { get; set; }
            [XmlElement(ElementName = "Brutto")]
            public string BruttoAsString
            {
                get { return this.Brutto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.Brutto = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            public string StawkaVAT { get; set; }
        }

        public class TransakcjaWW
        {
            [XmlSkipIfNullOrEmpty]
            public string KodWarunkowDostawy { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string KodRodzajuTransportu { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string KodTransakcjiWewn { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string MM { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string RR { get; set; }

            /// <summary>
            /// WP, TT and Typ have no ShouldSerialize method, so a null one is written as a nil
            /// element rather than omitted.
            /// </summary>
            [XmlSkipIfNull]
            public byte? WP { get; set; }

            [XmlSkipIfNull]
            public byte? TT { get; set; }

            [XmlSkipIfNull]
            public byte? Typ { get; set; }


            /// <summary>
            /// Unlike the Faktura lists, this one has no initializer. It stays null until assigned,
            /// and while null no TransakcjeWWszcz wrapper is written. Items are named Szczegoly.
            /// </summary>
            [XmlArray("TransakcjeWWszcz")]
            [XmlArrayItem(typeof(TransakcjaWWszcz), ElementName = "Szczegoly")]
            public List<TransakcjaWWszcz> TransakcjeWWszcz { get; set; }

            /// <summary>
            /// These return false for null or empty codes, so only filled codes become elements.
            /// </summary>
            public bool ShouldSerializeKodWarunkowDostawy()
            {
                return !string.IsNullOrEmpty(this.KodWarunkowDostawy);
            }

            public bool ShouldSerializeKodRodzajuTransportu()
            {
                return !string.IsNullOrEmpty(this.KodRodzajuTransportu);
            }

            public bool ShouldSerializeKodTransakcjiWewn()
            {
                return !string.IsNullOrEmpty(this.KodTransakcjiWewn);
            }

            public bool ShouldSerializeMM()
            {
                return !string.IsNullOrEmpty(this.MM);
            }

            public bool ShouldSerializeRR()
            {
                return !string.IsNullOrEmpty(this.RR);
            }
        }

        /// <summary>
        /// One detail line of a TransakcjaWW. Quantities and values are kept as decimals and
        /// written through their text twins.
        /// </summary>
        public class TransakcjaWWszcz
        {
            public string KodPCN { get; set; }
            public string Opis { get; set; }
            public string IDKrajuPochTowaru { get; set; }
            public string JM { get; set; }

            [XmlAsString("0.0000")]
            public decimal IloscKg { get; set; }
            [XmlElement(ElementName = "IloscKg")]
            public string IloscKgAsString
            {
                // IloscKg and IloscJm keep four decimals, so 0.12346 is written as 0.1235.
                // WartoscF and WartoscS below keep two.
                get { return this.IloscKg.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.IloscKg = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.0000")]
            public decimal IloscJm { get; set; }
            [XmlElement(ElementName = "IloscJm")]
            public string IloscJmAsString
            {
                get { return this.IloscJm.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.IloscJm = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }


            [XmlAsString("0.00")]
            public decimal WartoscF { get; set; }
            [XmlElement(ElementName = "WartoscF")]
            public string WartoscFAsString
            {
                get { return this.WartoscF.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                // Empty text stores 0. Text with letters throws FormatException from
                // decimal.Parse.
                set { this.WartoscF = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }

            [XmlAsString("0.00")]
            public decimal WartoscS { get; set; }
            [XmlElement(ElementName = "WartoscS")]
            public string WartoscSAsString
            {
                get { return this.WartoscS.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
                set { this.WartoscS = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
            }
        }
    }
}
