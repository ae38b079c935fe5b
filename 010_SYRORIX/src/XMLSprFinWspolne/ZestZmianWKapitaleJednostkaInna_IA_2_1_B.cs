/*
 * Maps one statement row for XmlSerializer as three decimal amounts, a detail list, the IA_2_1_B_1
 * child and a second detail list, in that order. Each amount is serialized through a string twin
 * that writes two fixed decimals in invariant culture and reads the text back with TryParse,
 * keeping the old value when the text is bad. KwotaB1 is written only when it is not zero.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_2_1_B
    {

        /// <summary>
        /// Holds the numeric value; KwotaAAsString is the member that XmlSerializer reads and
        /// writes for it.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Invariant "0.00" formatting: 42.1 gives "42.10", and -0.333 rounds to "-0.33".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Accepts text such as "1,000.25" (which gives 1000.25) or "-3". Text that cannot
                // be parsed is dropped silently, and KwotaA is not reset.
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
        /// This amount is written conditionally; ShouldSerializeKwotaB1AsString governs it.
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
        /// Entries are written as individual PozycjaUszczegolawiajaca_1 elements before IA_2_1_B_1;
        /// a null list writes none.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Mapped to the element IA_2_1_B_1 rather than to the property name; null means the
        /// element is absent.
        /// </summary>
        [XmlElement("IA_2_1_B_1")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_B_1 { get; set; }


        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// By XmlSerializer's naming convention this suppresses the KwotaB1 element when the amount
        /// is exactly zero, and a missing element leaves KwotaB1 at 0 when the document is read.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;
    }

}
