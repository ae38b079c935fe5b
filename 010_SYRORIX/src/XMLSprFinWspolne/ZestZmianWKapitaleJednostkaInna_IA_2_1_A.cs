/*
 * Describes one statement row for XmlSerializer: three decimal amounts followed by four detail
 * lists that alternate with three sub-items, IA_2_1_A_1 to IA_2_1_A_3. Each amount reaches the XML
 * only through its string twin, which formats to two fixed decimals in invariant culture and
 * parses back while ignoring bad text. Elements are written in the order they are declared, so the
 * lists interleave as 1, sub-item 1, 2, sub-item 2, 3, sub-item 3, 4. KwotaB1 is left out when it
 * is zero.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_2_1_A
    {

        /// <summary>
        /// Working value behind the KwotaA element; the string property below does the conversion.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Example: 0.5 gives "0.50", and 1000000 gives "1000000.00" with no separators.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // The parse is independent of the machine's culture, so "3.10" means 3.1
                // everywhere. If TryParse fails, the assignment is skipped and KwotaA keeps
                // whatever it held before, which may be its default 0.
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
        /// May be omitted from the XML; ShouldSerializeKwotaB1AsString at the end controls this.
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
        /// Each list becomes repeated same-named sibling elements with no wrapper; a null list
        /// contributes nothing.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// First of three sub-items, each mapped to a short IA_2_1_A_n element name instead of the
        /// property name.
        /// </summary>
        [XmlElement("IA_2_1_A_1")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_1 { get; set; }


        /// <summary>
        /// Written between IA_2_1_A_1 and IA_2_1_A_2 because members are emitted in the order they
        /// are declared.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Moving this property changes where IA_2_1_A_2 appears among the lists, since output
        /// order follows declaration order.
        /// </summary>
        [XmlElement("IA_2_1_A_2")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_2 { get; set; }


        /// <summary>
        /// Third detail list, which sits between IA_2_1_A_2 and IA_2_1_A_3.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Last sub-item; a null value means no IA_2_1_A_3 element is written.
        /// </summary>
        [XmlElement("IA_2_1_A_3")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_3 { get; set; }


        /// <summary>
        /// Trailing detail list, written after every other member of the row.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        /// <summary>
        /// XmlSerializer convention hook for KwotaB1AsString: it returns false for an exact zero,
        /// so the KwotaB1 element is skipped; 0.004 is nonzero and is written as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;
    }
}
