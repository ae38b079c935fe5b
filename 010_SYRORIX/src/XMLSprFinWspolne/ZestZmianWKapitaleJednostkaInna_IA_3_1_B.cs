/*
 * Supplies the XmlSerializer layout for one statement row: amounts KwotaA, KwotaB and KwotaB1,
 * then a detail list, the IA_3_1_B_1 child and another detail list. The decimal amounts are never
 * mapped directly; each string twin formats its decimal to two fixed places in invariant culture
 * and parses it back without throwing. A zero KwotaB1 is left out of the output.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFinWspolne
{
    public class ZestZmianWKapitaleJednostkaInna_IA_3_1_B
    {

        /// <summary>
        /// Decimal backing the KwotaA element; the conversion to and from text happens in
        /// KwotaAAsString.
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Pomocnicza właściwość do serializacji (jako string).
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Example: 15 gives "15.00" and 15.678 gives "15.68", always with a dot as the decimal
            // point.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // With an invariant culture and NumberStyles.Number, "15.68" parses the same on
                // any machine. A null or malformed string fails TryParse and leaves KwotaA as it
                // was.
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
        /// The only amount that can be missing from the output, depending on
        /// ShouldSerializeKwotaB1AsString.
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
        /// Detail entries written before IA_3_1_B_1 as repeated elements with no wrapper; a null
        /// list writes nothing.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// Serialized under the short name IA_3_1_B_1; a null value omits it.
        /// </summary>
        [XmlElement("IA_3_1_B_1")]
        public DefTypSprFin.KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_1_B_1 { get; set; }


        /// <summary>
        /// Detail entries placed after IA_3_1_B_1, which follows from the order in which the
        /// members are declared.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// XmlSerializer calls this by name; an exact zero amount returns false and no KwotaB1
        /// element is written, while any nonzero amount, even one that rounds to "0.00", is
        /// written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;
    }

}
