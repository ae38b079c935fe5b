/*
 * Maps a batch of invoices for one date range to an XML document through System.Xml.Serialization.
 * The root holds the period, three integer calculation settings, a form-code element with
 * attribute defaults and a Faktury list. Each Faktura nests buyer, recipient, line items and
 * per-rate VAT totals. Every decimal value is paired with a string property that carries its XML
 * element, so the text always has a fixed number of decimals and a period separator, whatever the
 * thread culture. Optional elements are dropped through ShouldSerialize methods, several of which
 * depend on NrTabeli or Korekta rather than on their own value.
 */
using lanroVio;

namespace TorsaTec
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Root object handed to XmlSerializer. The collection and nested-object properties start
    /// non-null, so a freshly built instance serializes without null checks.
    /// </summary>
    public class P88XMLFaktury
    {
        /// <summary>
        /// DataType "date" makes the serializer write only the calendar part as yyyy-MM-dd. Any
        /// time of day on OkresOd or OkresDo is dropped on output and comes back as midnight on
        /// read.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }

        [XmlElement()]
        public int SposobLiczeniaFa { get; set; }

        [XmlElement()]
        public int SposobLiczeniaPar { get; set; }

        [XmlElement()]
        public int SposobLiczeniaWal { get; set; }

        /// <summary>
        /// Always written, because the initializer supplies an instance whose two attributes carry
        /// fixed defaults. Setting it to null would leave the element out.
        /// </summary>
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza { get; set; } = new();

        /// <summary>
        /// Written as a Faktury wrapper holding one Faktura element per entry. An empty list still
        /// produces the wrapper element.
        /// </summary>
        [XmlArray("Faktury")]
        [XmlArrayItem(typeof(Faktura), ElementName = "Faktura")]
        public List<Faktura> faktury { get; set; } = new();

        public class KodFormularza
        {
            /// <summary>
            /// Attribute values are written as given: an empty string writes an empty attribute,
            /// and null omits it.
            /// </summary>
            [XmlAttribute()]
            public string Wersja { get; set; } = "1-3";

            [XmlAttribute()]
            public string KodSystemowy { get; set; } = "P88XML_FAK";
        }

        /// <summary>
        /// One invoice. Its children are plain values, nested objects created by initializers
        /// (Nabywca, Odbiorca and the two lists) or decimal/string pairs. The conditional members
        /// below decide which optional elements appear.
        /// </summary>
        public class Faktura
        {
            [XmlElement()]
            public short NrMag { get; set; }

            [XmlElement()]
            public string MagILN { get; set; }

            [XmlElement()]
            public string MagOE { get; set; }

            [XmlElement()]
            public string Typ { get; set; }

            [XmlElement()]
            public int Korekta { get; set; }

            [XmlElement()]
            public string NrDokumentu { get; set; }

            /// <summary>
            /// Has no XmlElement attribute but, as a public read/write property, is still written
            /// by XmlSerializer under its own name.
            /// </summary>
            public byte OznKSeF { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string NrKSeF { get; set; }

            /// <summary>
            /// XmlSerializer calls ShouldSerializeNrKSeF before writing NrKSeF, so null or ""
            /// suppresses the element entirely instead of emitting an empty tag. Zamowienie below
            /// follows the same pattern.
            /// </summary>
            public bool ShouldSerializeNrKSeF() { return !string.IsNullOrEmpty(NrKSeF); }

            [XmlSkipIfNullOrEmpty]
            public string Zamowienie { get; set; }

            public bool ShouldSerializeZamowienie() { return !string.IsNullOrEmpty(Zamowienie); }

            [XmlElement()]
            public P88XMLKierunekRozchodu KierunekRozchodu { get; set; }

            [XmlElement()]
            [XmlSkipIfNotEqual(1, nameof(Korekta))]
            public P88XMLKorekta FakturaKorygowana { get; set; }

            /// <summary>
            /// The correction reference is written only when Korekta equals exactly 1. For 0, 2 or
            /// any other value, FakturaKorygowana is left out even if it is populated.
            /// </summary>
            public bool ShouldSerializeFakturaKorygowana() { return Korekta == 1; }

            /// <summary>
            /// Both dates are non-nullable, so an unset value is written as 0001-01-01 rather than
            /// omitted.
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime DataWystawienia { get; set; }

            [XmlElement(DataType = "date")]
            public DateTime DataDostawy { get; set; }

            [XmlElement()]
            public string SposobZaplaty { get; set; }

            [XmlElement(DataType = "date")]
            public DateTime? TerminZaplaty { get; set; }

            [XmlElement()]
            public string Waluta { get; set; }

            /// <summary>
            /// Kurs holds the numeric value used by code; the Kurs element text is produced and
            /// parsed by KursAsString below.
            /// </summary>
            [XmlAsString("0.0000")]
            public decimal Kurs { get; set; }

            [XmlElement(ElementName = "Kurs")]
            public string KursAsString
            {
                // Formats with four decimals and the invariant culture, so 4.12347 becomes
                // "4.1235" and 4 becomes "4.0000". After a round trip the object holds the rounded
                // value.
                get => Kurs.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture);
                // On read, null or "" sets zero instead of throwing. Any other text must parse as
                // an invariant-culture number, or decimal.Parse throws FormatException and
                // deserialization fails. Text like "4,12" is read with the comma as a group
                // separator, giving 412.
                set => Kurs = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Defaults to 1.0, so an invoice whose caller never sets it writes "1.00". An empty
            /// element on read yields 0, not this default.
            /// </summary>
            [XmlAsString("0.00")]
            public decimal Przelicznik { get; set; } = 1.0M;

            [XmlElement(ElementName = "Przelicznik")]
            public string PrzelicznikAsString
            {
                get => Przelicznik.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                // Two decimals only: 1.2345 is written as "1.23", so any finer factor is lost in
                // the XML.
                set => Przelicznik = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlElement()]
            [XmlSkipIfNullOrEmpty()]
            public string NrTabeli { get; set; }

            [XmlElement(DataType = "date")]
            [XmlSkipIfNullOrEmpty(nameof(NrTabeli))]
            public DateTime? DataTabeli { get; set; }

            /// <summary>
            /// NrTabeli and DataTabeli share one condition. Without a table number neither element
            /// is written, so a DataTabeli value on its own never appears in the output.
            /// </summary>
            public bool ShouldSerializeNrTabeli() { return !string.IsNullOrEmpty(NrTabeli); }
            public bool ShouldSerializeDataTabeli() { return !string.IsNullOrEmpty(NrTabeli); }

            [XmlElement()]
            public string BankNazwa { get; set; }

            [XmlElement()]
            public string BankKonto { get; set; }

            [XmlElement()]
            public string BankSWIFT { get; set; }

            /// <summary>
            /// Computed from BankSWIFT and true only for a non-empty code. It follows the
            /// XmlSerializer ...Specified naming pattern that ties it to BankSWIFT.
            /// </summary>
            public bool BankSWIFTSpecified => !string.IsNullOrEmpty(BankSWIFT);

            [XmlElement()]
            [XmlSkipIfNullOrEmpty()]       
            public string KodRodzajuTransportu { get; set; }

            [XmlElement()]
            [XmlSkipIfNullOrEmpty()]
            public string KodTransakcjiWewn { get; set; }

            [XmlElement()]
            [XmlSkipIfNullOrEmpty()]
            public string KodWarunkowDostawy { get; set; }

            /// <summary>
            /// Each of these three codes is written only when non-empty, independently of the other
            /// two.
            /// </summary>
            public bool ShouldSerializeKodRodzajuTransportu() { return !string.IsNullOrEmpty(KodRodzajuTransportu); }
            public bool ShouldSerializeKodTransakcjiWewn() { return !string.IsNullOrEmpty(KodTransakcjiWewn); }
            public bool ShouldSerializeKodWarunkowDostawy() { return !string.IsNullOrEmpty(KodWarunkowDostawy); }

            /// <summary>
            /// Both parties start as empty instances, so their elements are present even when
            /// nothing about them has been filled in.
            /// </summary>
            [XmlElement()]
            public P88XMLNabywca Nabywca { get; set; } = new();

            [XmlElement()]
            public P88XMLOdbiorca Odbiorca { get; set; } = new();

            /// <summary>
            /// Line items and VAT totals go out as wrapper elements containing one child per list
            /// entry. Nothing in this class links the two lists; the totals are whatever the caller
            /// stores.
            /// </summary>
            [XmlArray("PozycjeFaktury")]
            [XmlArrayItem(typeof(PozycjaFaktury), ElementName = "PozycjaFaktury")]
            public List<PozycjaFaktury> PozycjeFaktury { get; set; } = new();

            [XmlArray("PodliczeniaVAT")]
            [XmlArrayItem(typeof(PodliczenieVAT), ElementName = "PodliczenieVAT")]
            public List<PodliczenieVAT> PodliczeniaVAT { get; set; } = new();

            public TJPKAttrib JPKAttrib { get; set; }

            /// <summary>
            /// Invoice total written with two decimals, so 1234.5 becomes "1234.50". The format has
            /// no group separators, so none are emitted.
            /// </summary>
            [XmlAsString("0.00")]
            public decimal WartoscFaktury { get; set; }
            
            [XmlElement(ElementName = "WartoscFaktury")]
            public string WartoscFakturyAsString
            {
                get => WartoscFaktury.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => WartoscFaktury = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Gated on NrTabeli like DataTabeli: the currency total is written only when a table
            /// number is present.
            /// </summary>
            [XmlAsString("0.00")]
            [XmlSkipIfNullOrEmpty(nameof(NrTabeli))]
            public decimal WartoscFakturyWal { get; set; }

            [XmlElement(ElementName = "WartoscFakturyWal")]
            public string WartoscFakturyWalAsString
            {
                get => WartoscFakturyWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => WartoscFakturyWal = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Named after the string property rather than WartoscFakturyWal, because XmlSerializer
            /// matches a ShouldSerialize method to the member it actually writes.
            /// </summary>
            public bool ShouldSerializeWartoscFakturyWalAsString()
            {
                return !string.IsNullOrEmpty(NrTabeli);
            }
        }

        /// <summary>
        /// One invoice line. Each quantity, price and value comes in a plain form and a ...Bylo
        /// form, each backed by a decimal and a formatting string property. Quantities use three
        /// decimals; prices and values use two.
        /// </summary>
        public class PozycjaFaktury
        {
            [XmlElement()]
            public short WK { get; set; }

            [XmlElement()]
            public string Indeks { get; set; }

            [XmlElement()]
            public string KodCN { get; set; }

            [XmlElement()]
            public string Nazwa { get; set; }

            [XmlElement()]
            public string OpisPoz { get; set; }
     
            [XmlElement()]
            public string NazwaAsortymentu { get; set; }

            [XmlElement()]
            public string JM { get; set; }

            [XmlElement()]
            public string IDKrajuPochTow { get; set; }
                      
            /// <summary>
            /// Weight in three decimals: 0.5 becomes "0.500" and 1.2344 becomes "1.234", so
            /// anything past the third decimal is rounded away.
            /// </summary>
            [XmlAsString("0.000")]
            public decimal IloscKG { get; set; }

            [XmlElement(ElementName = "IloscKG")]
            public string IloscKGAsString
            {
                get => IloscKG.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
                set => IloscKG = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.000")]
            public decimal IloscKGBylo { get; set; }

            [XmlElement(ElementName = "IloscKGBylo")]
            public string IloscKGByloAsString
            {
                get => IloscKGBylo.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
                set => IloscKGBylo = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Ilosc and IloscBylo use the same three-decimal format as the weights, and an empty
            /// element reads as zero.
            /// </summary>
            [XmlAsString("0.000")]
            public decimal Ilosc { get; set; }

            [XmlElement(ElementName = "Ilosc")]
            public string IloscAsString
            {
                get => Ilosc.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
                set => Ilosc = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.000")]
            public decimal IloscBylo { get; set; }

            [XmlElement(ElementName = "IloscBylo")]
            public string IloscByloAsString
            {
                get => IloscBylo.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
                set => IloscBylo = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Prices are cut to two decimals on output, so a unit price of 3.456 is written
            /// "3.46". This can differ from the value the caller used in its own arithmetic.
            /// </summary>
            [XmlAsString("0.00")]
            public decimal Cena { get; set; }

            [XmlElement(ElementName = "Cena")]
            public string CenaAsString
            {
                get => Cena.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => Cena = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal CenaBylo { get; set; }

            [XmlElement(ElementName = "CenaBylo")]
            public string CenaByloAsString
            {
                get => CenaBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => CenaBylo = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// The Upust pair follows the same two-decimal rule. An unset value is written as
            /// "0.00", since decimals default to zero.
            /// </summary>
            [XmlAsString("0.00")]
            public decimal Upust { get; set; }

            [XmlElement(ElementName = "Upust")]
            public string UpustAsString
            {
                get => Upust.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => Upust = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal UpustBylo { get; set; }

            [XmlElement(ElementName = "UpustBylo")]
            public string UpustByloAsString
            {
                get => UpustBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => UpustBylo = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal CenaReal { get; set; }

            [XmlElement(ElementName = "CenaReal")]
            public string CenaRealAsString
            {
                get => CenaReal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => CenaReal = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal CenaRealBylo { get; set; }

            [XmlElement(ElementName = "CenaRealBylo")]
            public string CenaRealByloAsString
            {
                get => CenaRealBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => CenaRealBylo = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// VAT rates are plain strings passed through unchanged, unlike the amounts around
            /// them.
            /// </summary>
            [XmlElement()]
            public string VAT { get; set; }

            [XmlElement()]
            public string VATBylo { get; set; }

            /// <summary>
            /// Net, gross and their ...Bylo counterparts are formatted separately. Each is rounded
            /// on its own, so rounded parts need not add up to the rounded whole.
            /// </summary>
            [XmlAsString("0.00")]
            public decimal Wartosc { get; set; }

            [XmlElement(ElementName = "Wartosc")]
            public string WartoscAsString
            {
                get => Wartosc.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => Wartosc = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal WartoscBylo { get; set; }

            [XmlElement(ElementName = "WartoscBylo")]
            public string WartoscByloAsString
            {
                get => WartoscBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => WartoscBylo = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal WartoscZVAT { get; set; }

            [XmlElement(ElementName = "WartoscZVAT")]
            public string WartoscZVATAsString
            {
                get => WartoscZVAT.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => WartoscZVAT = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal WartoscZVATBylo { get; set; }

            [XmlElement(ElementName = "WartoscZVATBylo")]
            public string WartoscZVATByloAsString
            {
                get => WartoscZVATBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => WartoscZVATBylo = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Both properties lack attributes and are written as child elements under their own names.
        /// Null values are left out.
        /// </summary>
        public class P88XMLKierunekRozchodu
        {
            public string Kod { get; set; }
            public string Nazwa { get; set; }
        }

        /// <summary>
        /// One VAT summary row: net, VAT and gross in a plain and a ...Bylo set, then the same six
        /// amounts with the Wal suffix, each written with two decimals. StawkaVAT and StawkaVATBylo
        /// stay as strings.
        /// </summary>
        public class PodliczenieVAT
        {
            [XmlAsString("0.00")]
            public decimal Netto { get; set; }

            [XmlElement(ElementName = "Netto")]
            public string NettoAsString
            {
                get => Netto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => Netto = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal Vat { get; set; }

            [XmlElement(ElementName = "Vat")]
            public string VatAsString
            {
                get => Vat.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => Vat = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal Brutto { get; set; }

            [XmlElement(ElementName = "Brutto")]
            public string BruttoAsString
            {
                get => Brutto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => Brutto = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlElement()]
            public string StawkaVAT { get; set; }

            [XmlAsString("0.00")]
            public decimal NettoBylo { get; set; }

            [XmlElement(ElementName = "NettoBylo")]
            public string NettoByloAsString
            {
                get => NettoBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => NettoBylo = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal VatBylo { get; set; }

            [XmlElement(ElementName = "VatBylo")]
            public string VatByloAsString
            {
                get => VatBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => VatBylo = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal BruttoBylo { get; set; }

            [XmlElement(ElementName = "BruttoBylo")]
            public string BruttoByloAsString
            {
                get => BruttoBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => BruttoBylo = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlElement()]
            public string StawkaVATBylo { get; set; }


            /// <summary>
            /// The invoice's WartoscFakturyWal depends on NrTabeli, but the Wal amounts here have
            /// no ShouldSerialize method. They are written even without a table number, as "0.00"
            /// when unset.
            /// </summary>
            [XmlAsString("0.00")]
            public decimal NettoWal { get; set; }

            [XmlElement(ElementName = "NettoWal")]
            public string NettoWalAsString
            {
                get => NettoWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => NettoWal = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal VatWal { get; set; }

            [XmlElement(ElementName = "VatWal")]
            public string VatWalAsString
            {
                get => VatWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => VatWal = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal BruttoWal { get; set; }

            [XmlElement(ElementName = "BruttoWal")]
            public string BruttoWalAsString
            {
                get => BruttoWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => BruttoWal = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }


            /// <summary>
            /// Same two-decimal invariant format: 100 is written "100.00", and reading "" restores
            /// 0.
            /// </summary>
            [XmlAsString("0.00")]
            public decimal NettoByloWal { get; set; }

            [XmlElement(ElementName = "NettoByloWal")]
            public string NettoByloWalAsString
            {
                get => NettoByloWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => NettoByloWal = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal VatByloWal { get; set; }

            [XmlElement(ElementName = "VatByloWal")]
            public string VatByloWalAsString
            {
                get => VatByloWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => VatByloWal = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            [XmlAsString("0.00")]
            public decimal BruttoByloWal { get; set; }

            [XmlElement(ElementName = "BruttoByloWal")]
            public string BruttoByloWalAsString
            {
                get => BruttoByloWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                set => BruttoByloWal = string.IsNullOrEmpty(value) ? decimal.Zero : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
