/*
 * Defines the XmlSerializer data model for parts of a consolidated financial statement:
 * changes-in-equity rows, additional information with attachments, a two-period amount, and the
 * SkonsolidowanaJednostkaInna root in two schema variants with their headers. Each monetary value
 * is held in a decimal property and written through a companion string property. That property
 * formats with "0.00" in invariant culture and parses back with Decimal.TryParse. The root classes
 * only aggregate parts by reference. Serialization walks from the root down through these
 * properties, so a null part or a null list produces no element.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;

namespace XMLSprFinWspolne
{
    /// <summary>
    /// One changes-in-equity row with three amounts and two lists of detail items around a single
    /// nested IA_5_2_A_1 item.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_5_2_A
    {
        /// <summary>
        /// Holds the full-precision value that KwotaAAsString formats and parses; code works with
        /// this property, while the string property shapes the XML.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// Getter example: KwotaA = 7m gives "7.00" and 12.3m gives "12.30". The invariant culture
        /// makes the separator a dot whatever the machine locale is. A value with more than two
        /// fractional digits is rounded in the XML only, while the decimal keeps its full
        /// precision.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;
                // NumberStyles.Number accepts surrounding whitespace, a sign and thousands
                // separators, so "1,234.50" reads as 1234.50. Text that does not parse, including
                // null or empty, leaves the previous KwotaA in place instead of throwing.
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.KwotaB = result;
                }
            }
        }

        /// <summary>
        /// KwotaB1 is optional in the output; the skip-if-zero marker and
        /// ShouldSerializeKwotaB1AsString below both key on a zero value.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.KwotaB1 = result;
                }
            }
        }

        /// <summary>
        /// XmlElement on a List writes each item as its own PozycjaUszczegolawiajaca_1 element with
        /// no wrapper element, and reading collects the repeated elements back into the list.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// The element name IA_5_2_A_1 differs from the property name; renaming the property does
        /// not change the XML, but changing this name does.
        /// </summary>
        [XmlElement("IA_5_2_A_1")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_2_A_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// XmlSerializer calls ShouldSerialize plus the member name before writing KwotaB1AsString,
        /// so KwotaB1 = 0 writes no KwotaB1 element, while 0.01 writes "0.01".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != decimal.Zero;
        }
    }

    /// <summary>
    /// Same layout and parsing rules as the IA_5_2_A row; the nested item is written as IA_5_5_A_1.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_5_5_A
    {
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.KwotaA = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.KwotaB = result;
                }
            }
        }

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.KwotaB1 = result;
                }
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        [XmlElement("IA_5_5_A_1")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_5_A_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Omits KwotaB1 when it equals zero, exactly as in the IA_5_2_A row.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != decimal.Zero;
        }
    }
}
namespace XMLSprFinWspolne
{
    /// <summary>
    /// Groups the free-text explanations with the income-tax information; a null list or a null tax
    /// part writes nothing for that member.
    /// </summary>
    public class DodatkoweInformacjeIObjasnieniaJednostkaInna
    {

        /// <summary>
        /// Each list item becomes a repeated DodatkoweInformacjeIObjasnienia element with no
        /// wrapper.
        /// </summary>
        [XmlElement("DodatkoweInformacjeIObjasnienia")]
        public List<DodatkoweInformacjeIObjasnienia> DodatkoweInformacjeIObjasnienia { get; set; }

        public InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
    }

    /// <summary>
    /// One explanation: a description text and an optional attached file.
    /// </summary>
    public class DodatkoweInformacjeIObjasnienia
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Opis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DodatkoweInformacjeIObjasnieniaZalacznik Plik { get; set; }
    }

    /// <summary>
    /// The attachment's name and content are kept as plain strings; no conversion is done here.
    /// </summary>
    public class DodatkoweInformacjeIObjasnieniaZalacznik
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Nazwa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Zawartosc { get; set; }
    }
}


namespace XMLSprFinWspolne
{
    /// <summary>
    /// An amount pair in which RB is always written and RP is optional.
    /// </summary>
    public class KwotaOkres
    {

        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal RB { get; set; }

        [XmlElement(ElementName = "RB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string RBAsString
        {
            get { return this.RB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal result;
                if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.RB = result;
                }
            }
        }

        /// <summary>
        /// Nullable, so that "no value" can be told apart from zero; null is carried to and from
        /// the XML through RPAsString.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfNull(null)]
        public decimal? RP { get; set; }

        [XmlElement(ElementName = "RP", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string RPAsString
        {
            // When RP has no value, the getter returns an empty string instead of null.
            get
            {
                if (this.RP.HasValue)
                    return this.RP.Value.ToString("0.00", CultureInfo.InvariantCulture);
                return "";
            }
            set
            {
                // Null or empty text clears RP. Non-empty text that fails to parse, for example
                // "abc", leaves the earlier RP unchanged rather than clearing it.
                if (string.IsNullOrEmpty(value))
                {
                    RP = null;
                }
                else
                {
                    decimal result;
                    if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                    {
                        this.RP = result;
                    }
                }
            }
        }
    }
}
namespace XMLSprFinSk
{
    /// <summary>
    /// The root of the first schema variant; the namespace given here becomes the namespace of the
    /// document root element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("SkonsolidowanaJednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaWZlotych")]
    public class SkonsolidowanaJednostkaInna
    {
        /// <summary>
        /// A public field rather than a property, which XmlSerializer still writes, here as the
        /// xsi:schemaLocation attribute on the root. It is set by the initializer, so every new
        /// instance carries it unless a caller overwrites it.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaWZLotych https://www.gov.pl/attachment/76f8a038-bcc3-42e7-9466-c6de2af10a0c";

        public SkonsolidowanyNaglowek Naglowek { get; set; }

        public WprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; }

        public SkonsolidowanyBilansJednostkaInna Bilans { get; set; }

        public SkonsolidowanyRZiSJednostkaInna RZiS { get; set; }

        public SkonsolidowanyRachPrzeplywowJednostkaInna RachPrzeplywow { get; set; }

        public SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna ZestZmianWKapitale { get; set; }

        [XmlElement("DodatkoweInformacjeIObjasnieniaJednostkaInna")]
        public List<DodatkoweInformacjeIObjasnieniaJednostkaInna> DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; }
    }


    /// <summary>
    /// The root of the later schema variant, which uses a different root namespace and the _1_3
    /// header and statement types. It has no schemaLocation field, so no such attribute is written
    /// for it.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("SkonsolidowanaJednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaWZlotych")]
    public class SkonsolidowanaJednostkaInna_1_3
    {
        public SkonsolidowanyNaglowek_1_3 Naglowek { get; set; }

        public WprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; }

        public SkonsolidowanyBilansJednostkaInna_1_3 Bilans { get; set; }

        public SkonsolidowanyRZiSJednostkaInna_1_3 RZiS { get; set; }

        public SkonsolidowanyRachPrzeplywowJednostkaInna_1_3 RachPrzeplywow { get; set; }

        public SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3 ZestZmianWKapitale { get; set; }

        [XmlElement("DodatkoweInformacjeIObjasnieniaJednostkaInna")]
        public List<DodatkoweInformacjeIObjasnieniaJednostkaInna> DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; }
    }

    /// <summary>
    /// The statement header: the period bounds, the preparation date, the report code and the
    /// variant number.
    /// </summary>
    public class SkonsolidowanyNaglowek
    {

        /// <summary>
        /// DataType "date" makes XmlSerializer write only the date part, so any time of day on
        /// these DateTime values is dropped in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime OkresOd { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime OkresDo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataSporzadzenia { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public KodSprawozdania KodSprawozdania { get; set; }

        /// <summary>
        /// Stored as a byte, so the variant number must lie between 0 and 255.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public byte WariantSprawozdania { get; set; }
        /// <summary>
        /// XmlIgnore keeps both SYRORIX_ values in memory only; they are never written or read from
        /// the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string? SYRORIX_SymbolRokuBiez { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string? SYRORIX_SymbolRokuPoprz { get; set; }
    }

    /// <summary>
    /// Same header fields as SkonsolidowanyNaglowek. Only the report code and the variant use the
    /// later Struktury namespace.
    /// </summary>
    public class SkonsolidowanyNaglowek_1_3
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime OkresOd { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime OkresDo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataSporzadzenia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaStruktury")]
        public KodSprawozdania KodSprawozdania { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaStruktury")]
        public byte WariantSprawozdania { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string? SYRORIX_SymbolRokuBiez { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string? SYRORIX_SymbolRokuPoprz { get; set; }
    }

    /// <summary>
    /// kodSystemowy and wersjaSchemy are written as attributes, and Value is written as the
    /// element's text content.
    /// </summary>
    public class KodSprawozdania
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }


    /// <summary>
    /// Four plain string elements; a null value writes no element.
    /// </summary>
    public class Siedziba
    {

        public string Wojewodztwo { get; set; }

        public string Powiat { get; set; }

        public string Gmina { get; set; }

        public string Miejscowosc { get; set; }
    }
}
