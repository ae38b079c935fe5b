/*
 * Lays out one statement row for XmlSerializer: three decimal amounts, then three detail lists
 * around two children, IA_5_5_A and IA_5_5_B. Unlike the plain sub-items elsewhere, IA_5_5_A is
 * typed as ZestZmianWKapitaleJednostkaInna_IA_5_5_A, so that element carries whatever structure
 * that class defines, while IA_5_5_B is a KwotyPozycji. Each amount goes through a string twin
 * that formats it to two invariant decimals and parses it back with TryParse. KwotaB1 is omitted
 * when it is zero.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;



namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_5_5
    {

        /// <summary>
        /// Working decimal for KwotaA; only the string property below is mapped with the explicit
        /// namespace.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Example: 250 gives "250.00" and -1.005 gives a two-decimal string; there are never
            // group separators.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Culture-independent parse, so "250.00" is read the same on any machine. Bad or
                // null text makes TryParse fail, and the current KwotaA is kept.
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
        /// The amount that may be left out of the XML; ShouldSerializeKwotaB1AsString makes the
        /// decision.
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
        /// Detail entries written before IA_5_5_A as sibling elements; a null list writes nothing.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// A nested row element whose content is produced by serializing
        /// ZestZmianWKapitaleJednostkaInna_IA_5_5_A in turn; null omits the whole IA_5_5_A element.
        /// </summary>
        [XmlElement("IA_5_5_A")]
        public ZestZmianWKapitaleJednostkaInna_IA_5_5_A ZestZmianWKapitaleJednostkaInna_IA_5_5_A { get; set; }


        /// <summary>
        /// Placed between IA_5_5_A and IA_5_5_B by declaration order.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Mapped to IA_5_5_B; a null value writes no element.
        /// </summary>
        [XmlElement("IA_5_5_B")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_5_B { get; set; }


        /// <summary>
        /// Final detail list, emitted after IA_5_5_B.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Found by XmlSerializer through its name; a KwotaB1 of exactly zero suppresses its
        /// element, and any nonzero value is written, even one that formats as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;
    }
}
