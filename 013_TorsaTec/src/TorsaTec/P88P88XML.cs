/*
 * Defines plain data classes that map orders, customer lists, fixed-asset records, corrections,
 * units, stock cards, VAT rates and assortment entries to XML through System.Xml.Serialization
 * attributes. The three list classes wrap a collection in a named array element and add a
 * KodFormularza element whose attributes carry a fixed version and system code. Decimal amounts
 * are held as decimal but read and written through string companion properties that use a fixed
 * number of decimals and the invariant culture, so the text does not depend on the machine's
 * locale. Optional strings are dropped from output through ShouldSerialize methods.
 */
using GUSLib;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// One shape serves two roles: P88XMLZamowienie uses it for both Odbiorca and MiejsceDostawy,
    /// so a change here alters both elements.
    /// </summary>
    public class P88XMLOdbiorca
    {
        [XmlElement]
        public int ID { get; set; }
        [XmlElement]
        public string Akronim { get; set; }
        [XmlElement]
        public string Nazwa { get; set; }
        [XmlElement]
        public string Ulica { get; set; }
        [XmlElement]
        public string KodPocztowy { get; set; }
        [XmlElement]
        public string Miasto { get; set; }
        [XmlElement]
        public string Kraj { get; set; }
        [XmlElement]
        public Guid UID { get; set; }
    }

    /// <summary>
    /// Carries no XML attributes, so XmlSerializer writes each public read/write property as an
    /// element named after the property.
    /// </summary>
    public class P88XMLPracownikPodst
    {
        public Guid UID { get; set; }
        public int NrETO { get; set; }
        public string Nazwisko { get; set; }
        public string Imie { get; set; }
    }

    #region P88XMLListaKlientow

    /// <summary>
    /// Each buyer is written as a Klient element inside a Klienci wrapper; a null list writes no
    /// Klienci element.
    /// </summary>
    public class P88XMLListaKlientow
    {
        [XmlArray("Klienci")]
        [XmlArrayItem(typeof(P88XMLNabywca), ElementName = "Klient")]
        public List<P88XMLNabywca> Klienci { get; set; }

        /// <summary>
        /// Created inline so serialization always writes KodFormularza with these defaults; when
        /// reading, attributes in the input replace them, and a missing element leaves the
        /// defaults.
        /// </summary>
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza { get; set; } = new KodFormularza();
        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";
            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_ListaKlientow";
        }
    }

    #endregion

    #region P88XMLListaZamowien

    public class P88XMLListaZamowien
    {
        /// <summary>
        /// DataType "date" writes only the calendar part in the XML date format, so any time of day
        /// is lost on a round trip.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }

        [XmlArray("Zamowienia")]
        [XmlArrayItem(typeof(P88XMLZamowienie), ElementName = "Zamowienie")]
        public List<P88XMLZamowienie> Zamowienia { get; set; }

        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularzaListyZam kodFormularza { get; set; } = new KodFormularzaListyZam();
        public class KodFormularzaListyZam
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";
            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_ListaZamowien";
        }
    }

    #endregion

    #region P88XMLZamowienie

    /// <summary>
    /// Order fields are written in declaration order, followed by the Pozycje list, KodFormularza,
    /// Zrodlo and Faktura.
    /// </summary>
    public class P88XMLZamowienie
    {
        public Guid? UID { get; set; }
        public int NrWewZam { get; set; }
        public string NrZamKlienta { get; set; }
        [XmlElement]
        public P88XMLNabywca Nabywca { get; set; }
        [XmlElement]
        public P88XMLOdbiorca Odbiorca { get; set; }
        [XmlElement]
        public P88XMLOdbiorca MiejsceDostawy { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataZamowienia { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime TerminDostawy { get; set; }
        public string FormaPlatnosci { get; set; }
        public short TerminZapl { get; set; }
        /// <summary>
        /// Hidden from XML; the bool is carried by the string property below instead.
        /// </summary>
        [XmlIgnore]
        public bool KosztWysylkiOdbiorca { get; set; }
        [XmlElement(ElementName = "KosztWysylkiOdbiorca")]
        public string KosztWysylkiOdbiorcaAsString
        {
            get => XmlConvert.ToString(KosztWysylkiOdbiorca);
            set
            {
                // bool.TryParse accepts "True" or "false" in any case; if it fails,
                // XmlConvert.ToBoolean also accepts "1" and "0" and throws FormatException on any
                // other text.
                KosztWysylkiOdbiorca = bool.TryParse(value, out bool result)
                                                                ? result
                                                                : XmlConvert.ToBoolean(value);
            }
        }
        public string Email { get; set; }
        public string Telefon { get; set; }
        public string Uwagi { get; set; }
        public string Waluta { get; set; }
        public string Login { get; set; }

        [XmlArray("Pozycje")]
        [XmlArrayItem(typeof(P88XMLZamowieniePoz), ElementName = "Pozycja")]
        public List<P88XMLZamowieniePoz> Pozycje { get; set; }

        #region KodFormularza
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza { get; set; } = new KodFormularza();
        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";
            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_Zamowienie";
        }
        #endregion

        /// <summary>
        /// These defaults stay on new instances and on read documents that lack the element; a
        /// present element overwrites them.
        /// </summary>
        public string Zrodlo { get; set; } = "RENRONEX-XML";
        public bool Faktura { get; set; } = true;
    }

    /// <summary>
    /// One order line; Lp is kept as text, so its value is written exactly as set.
    /// </summary>
    public class P88XMLZamowieniePoz
    {
        public Guid? UID { get; set; }
        public string Lp { get; set; }
        [XmlElement]
        public short WK { get; set; }
        [XmlElement]
        public string EAN { get; set; }
        [XmlElement]
        public string Indeks { get; set; }
        [XmlElement]
        public string Nazwa { get; set; }
        [XmlElement]
        public string OpisPoz { get; set; }
        [XmlElement]
        public string JM { get; set; }
        [XmlAsString("0.000")]
        public decimal Ilosc { get; set; }
        /// <summary>
        /// Writes three decimals with a dot, so 2.5 becomes "2.500" and 1.23456 becomes "1.235".
        /// </summary>
        [XmlElement(ElementName = "Ilosc")]
        public string IloscAsString
        {
            get => Ilosc.ToString("0.000", CultureInfo.InvariantCulture);
            // An empty or missing value reads as zero. The invariant culture's NumberStyles.Number
            // allows a comma as a group separator, so "2,5" reads as 25 rather than 2.5.
            // Non-numeric text throws FormatException.
            set => Ilosc = string.IsNullOrEmpty(value)
                                ? decimal.Zero
                                : decimal.Parse(value, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Same pattern as Ilosc but with two decimals: 12.3456 is written as "12.35", so the XML
        /// value can differ from the stored one.
        /// </summary>
        [XmlAsString("0.00")]
        public decimal Cena { get; set; }
        [XmlElement(ElementName = "Cena")]
        public string CenaAsString
        {
            get => Cena.ToString("0.00", CultureInfo.InvariantCulture);
            set => Cena = string.IsNullOrEmpty(value)
                                ? decimal.Zero
                                : decimal.Parse(value, CultureInfo.InvariantCulture);
        }
        [XmlAsString("0.00")]
        public decimal CenaBrutto { get; set; }
        [XmlElement(ElementName = "CenaBrutto")]
        public string CenaBruttoAsString
        {
            get => CenaBrutto.ToString("0.00", CultureInfo.InvariantCulture);
            set => CenaBrutto = string.IsNullOrEmpty(value)
                                ? decimal.Zero
                                : decimal.Parse(value, CultureInfo.InvariantCulture);
        }
        [XmlAsString("0.00")]
        public decimal Upust { get; set; }
        [XmlElement(ElementName = "Upust")]
        public string UpustAsString
        {
            get => Upust.ToString("0.00", CultureInfo.InvariantCulture);
            set => Upust = string.IsNullOrEmpty(value)
                                ? decimal.Zero
                                : decimal.Parse(value, CultureInfo.InvariantCulture);
        }
        [XmlElement]
        public string VAT { get; set; }
        [XmlElement]
        public string Asortyment { get; set; }
    }


    #endregion

    #region P88XMLKartotekiSTW

    public class P88XMLKartotekiSTW
    {
        [XmlArray("Kartoteki")]
        [XmlArrayItem(typeof(P88XMLKartotekaSTW), ElementName = "Kartoteka")]
        public List<P88XMLKartotekaSTW> Kartoteki { get; set; }

        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza { get; set; } = new KodFormularza();
        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";
            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_KartotekiSTW";
        }
    }

    /// <summary>
    /// Dates are nullable and sent as XML dates, while the AsString members below give display text
    /// only.
    /// </summary>
    public class P88XMLKartotekaSTW
    {
        public Guid UID { get; set; }
        [XmlElement]
        public string NumerDokPrz { get; set; }
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull(null)]
        public DateTime? DataDokPrz { get; set; }
        /// <summary>
        /// Uses the current culture's short date pattern, so the text changes with the machine's
        /// settings; a null date gives an empty string. XmlIgnore keeps this value out of the XML.
        /// </summary>
        [XmlIgnore]
        public string DataDokPrzAsString => DataDokPrz?.ToString("d") ?? "";
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull(null)]
        public DateTime? DataPrzychodu { get; set; }
        [XmlIgnore]
        public string DataPrzychoduAsString => DataPrzychodu?.ToString("d") ?? "";
        [XmlElement]
        public string Rodzaj { get; set; }
        [XmlElement]
        public int Numer { get; set; }
        [XmlElement]
        public string NumerInwentarzowy { get; set; }
        [XmlElement]
        public string Nazwa { get; set; }
        [XmlElement]
        public string SposobPrzychodu { get; set; }
        [XmlElement]
        public string RodzajWlasnosci { get; set; }
        [XmlElement]
        public string ZrodloFinansowania { get; set; }
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull(null)]
        public DateTime? DataProdukcji { get; set; }
        [XmlIgnore]
        public string DataProdukcjiAsString => DataProdukcji?.ToString("d") ?? "";
        [XmlElement]
        public string Uzytkownik { get; set; }
        [XmlElement]
        public string Lokalizacja { get; set; }
        [XmlElement]
        public string Charakterystyka { get; set; }
        [XmlElement]
        public string NrSeryjny { get; set; }
        [XmlElement]
        public string Opis { get; set; }
        [XmlAsString("0.00")]
        public decimal StawkaAmortyzacji { get; set; }
        /// <summary>
        /// Two-decimal invariant text; reading follows the same empty-means-zero and
        /// comma-as-group-separator rules as the order line amounts.
        /// </summary>
        [XmlElement(ElementName = "StawkaAmortyzacji")]
        public string StawkaAmortyzacjiAsString
        {
            get => StawkaAmortyzacji.ToString("0.00", CultureInfo.InvariantCulture);
            set => StawkaAmortyzacji = string.IsNullOrEmpty(value)
                                ? decimal.Zero
                                : decimal.Parse(value, CultureInfo.InvariantCulture);
        }
        [XmlAsString("0.00")]
        public decimal WartoscZak { get; set; }
        [XmlElement(ElementName = "WartoscZak")]
        public string WartoscZakAsString
        {
            get => WartoscZak.ToString("0.00", CultureInfo.InvariantCulture);
            set => WartoscZak = string.IsNullOrEmpty(value)
                                ? decimal.Zero
                                : decimal.Parse(value, CultureInfo.InvariantCulture);
        }
        [XmlAsString("0.00")]
        public decimal WartoscInw { get; set; }
        [XmlElement(ElementName = "WartoscInw")]
        public string WartoscInwAsString
        {
            get => WartoscInw.ToString("0.00", CultureInfo.InvariantCulture);
            set => WartoscInw = string.IsNullOrEmpty(value)
                                ? decimal.Zero
                                : decimal.Parse(value, CultureInfo.InvariantCulture);
        }
        [XmlAsString("0.00")]
        public decimal UmorzenieStartu { get; set; }
        [XmlElement(ElementName = "UmorzenieStartu")]
        public string UmorzenieStartuAsString
        {
            get => UmorzenieStartu.ToString("0.00", CultureInfo.InvariantCulture);
            set => UmorzenieStartu = string.IsNullOrEmpty(value)
                                ? decimal.Zero
                                : decimal.Parse(value, CultureInfo.InvariantCulture);
        }
    }

    #endregion

    #region P88XMLKorekta
    /// <summary>
    /// Both dates are nullable; when set, each is written with only its date part.
    /// </summary>
    public class P88XMLKorekta
    {
        public string TypKor { get; set; }
        public string NrDokumKor { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? DataWystawieniaKor { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? DataDostawyKor { get; set; }
        public string PrzyczynaKor { get; set; }
    }
    #endregion

    #region JednostkaMiary
    public class P88XMLJednostkaMiary
    {
        [XmlElement]
        public string JM { get; set; }
        public string Nazwa { get; set; }
        public short Precyzja { get; set; }

        [XmlSkipIfNullOrEmpty(null)]
        public string JednJM { get; set; }

        /// <summary>
        /// XmlSerializer calls this ShouldSerialize method, so JednJM is left out of the output
        /// when it is null or empty.
        /// </summary>
        public bool ShouldSerializeJednJM() => !string.IsNullOrEmpty(JednJM);
    }

    #endregion

    #region KartMag
    public class P88XMLKartMag
    {
        [XmlElement]
        public short WK { get; set; }
        [XmlElement]
        public string Nazwa { get; set; }
        /// <summary>
        /// A byte, so any value above 255 fails when the XML is read.
        /// </summary>
        [XmlElement]
        public byte TypKartoteki { get; set; }
        [XmlElement]
        public bool KartProdFK { get; set; }
    }
    #endregion

    #region VAT
    public class P88XMLVAT
    {
        [XmlElement]
        public string VAT { get; set; }
        [XmlElement]
        public bool Aktualny { get; set; }
        [XmlElement]
        public bool WymaganeKWIU { get; set; }
        [XmlElement]
        public bool OdwrotneObciazenie { get; set; }
    }

    #endregion

    #region Asortyment

    /// <summary>
    /// ParentID is nullable and the two path strings are optional.
    /// </summary>
    public class P88XMLAsortyment
    {
        [XmlElement]
        public int Asortyment { get; set; }
        [XmlElement]
        [XmlSkipIfNull(null)]
        public int? ParentID { get; set; }
        [XmlElement]
        [XmlSkipIfNullOrEmpty(null)]
        public string AsortNamePath { get; set; }
        [XmlElement]
        [XmlSkipIfNullOrEmpty(null)]
        public string AsortRecPath { get; set; }

        /// <summary>
        /// Empty and null paths are both left out, so a reader cannot tell an empty path from one
        /// that is missing.
        /// </summary>
        public bool ShouldSerializeAsortNamePath() => !string.IsNullOrEmpty(AsortNamePath);
        public bool ShouldSerializeAsortRecPath() => !string.IsNullOrEmpty(AsortRecPath);

        [XmlElement]
        public string Typ { get; set; }
        [XmlElement]
        public string Nazwa { get; set; }
        [XmlElement]
        public byte ProwadzDateWaznosci { get; set; }
        [XmlElement]
        public byte NadrzEANOpak { get; set; }
    }

    #endregion
}
