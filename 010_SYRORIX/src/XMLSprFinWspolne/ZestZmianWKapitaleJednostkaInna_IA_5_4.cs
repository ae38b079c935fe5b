/*
 * Represents one statement row for XmlSerializer: three decimal amounts, then three detail lists
 * alternating with two sub-items, IA_5_4_1 and IA_5_4_2. Each amount is exposed to the serializer
 * only through a string twin that formats it to two invariant decimals and parses it back,
 * ignoring text it cannot read. Output follows declaration order, so the sequence is list 1,
 * IA_5_4_1, list 2, IA_5_4_2, list 3. KwotaB1 is skipped when it is zero.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;



namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_5_4
    {

        /// <summary>
        /// Numeric value behind KwotaA, which is set and read through KwotaAAsString during
        /// serialization.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The two decimal places are fixed: 9.9 gives "9.90", and a 0 amount is written as
            // "0.00" rather than being skipped.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Parses dot-decimal text with optional comma grouping, sign and whitespace. A
                // failed parse, including a null value, leaves KwotaA unchanged instead of
                // throwing.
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
        /// <summary>
        /// Conditionally serialized amount; see ShouldSerializeKwotaB1AsString at the end of the
        /// class.
        /// </summary>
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
        /// The first of three detail lists; each entry is written as its own element, and a null
        /// list writes none.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Mapped to the element IA_5_4_1 between the first and second detail lists; null omits it.
        /// </summary>
        [XmlElement("IA_5_4_1")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_4_1 { get; set; }


        /// <summary>
        /// The middle detail list, which sits between the two sub-items because output follows
        /// declaration order.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// The second sub-item, mapped to IA_5_4_2; null omits it.
        /// </summary>
        [XmlElement("IA_5_4_2")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_4_2 { get; set; }


        /// <summary>
        /// The closing detail list, written last in the row.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// XmlSerializer naming-convention hook: it returns false only for an exact zero, so the
        /// KwotaB1 element is dropped when the amount is 0, and reading a document without it
        /// leaves KwotaB1 at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;
    }
}
