/*
 * Holds three money amounts and a series of detail lists and sub-items for one statement row, laid
 * out for XmlSerializer. Each decimal amount has a string twin that carries the XmlElement
 * mapping: its getter formats the decimal with two fixed decimals in invariant culture, and its
 * setter parses the text back into the decimal. KwotaB1 is written only when it is nonzero. After
 * the amounts, the detail lists and the single IA_1_1_A_1 child follow in the order they are
 * declared.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_1_1_A
    {

        /// <summary>
        /// This decimal is the value callers read and set; the KwotaAAsString property below holds
        /// the XmlElement mapping and routes both directions through it.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Writes two fixed decimals with a dot and no group separators: 1234.5 gives
            // "1234.50", 1234.567 gives "1234.57" and -5 gives "-5.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // NumberStyles.Number accepts surrounding whitespace, a sign, a dot decimal point
                // and comma group separators, so "1,234.50" reads as 1234.50. Null or unparsable
                // text makes TryParse return false, which leaves the previous value in place
                // without throwing.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaA = result;
                }
            }
        }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaB = result;
                }
            }
        }
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
                {
                    KwotaB1 = result;
                }
            }
        }


        /// <summary>
        /// Each entry is written as a PozycjaUszczegolawiajaca_1 sibling element with no wrapper
        /// around them, and a null list writes nothing.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// The explicit name IA_1_1_A_1 ties the XML to this attribute rather than to the property
        /// name; a null value writes no element.
        /// </summary>
        [XmlElement("IA_1_1_A_1")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_1_1_A_1 { get; set; }


        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its name and omits the KwotaB1 element when the
        /// amount is exactly 0. A value of 0.001 still passes the test and is written as "0.00",
        /// and reading a document that has no KwotaB1 leaves the amount at its default of 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;
    }
}
