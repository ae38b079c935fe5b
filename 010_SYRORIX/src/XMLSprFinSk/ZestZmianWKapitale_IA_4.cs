/*
 * Maps a second top-level equity position shaped like IA_1. It has three amounts, a nested child
 * IA_4_1, a KwotyPozycji child IA_4_2 and three detail lists between them. The amounts live in
 * decimals and cross into XML only through the string twins. Those format with two decimals on
 * write and parse invariant-culture text on read. A zero KwotaB1 is dropped from the output
 * through its ShouldSerialize method.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_4
    {
        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA",  Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // For example, 250000 is written as "250000.00", and fixing the culture here keeps the
            // output the same on any machine.
            get { return this.KwotaA.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal _value;
                // Parsing uses the same invariant culture as the getter, so text the getter wrote
                // reads back to the same decimal.
                if (decimal.TryParse(value,System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _value))
                    this.KwotaA = _value;
            }
        }

        /// <xsd:documentation xml:lang="pl">Kapitał zapasowy na koniec okresu sprawozdawczego.</xsd:documentation>
        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal _value;
                // NumberStyles.Number has no exponent flag, so text like "1e3" fails and leaves
                // KwotaB unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _value))
                    this.KwotaB = _value;
            }
        }

        /// <xsd:documentation xml:lang="pl">Korekta kwot spełniający warunki, o których mowa w art. 2 pkt 4 ustawy o rachunkowości.</xsd:documentation>
        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// The comparison is numeric, so 0, 0.0 and -0.00 all suppress the KwotaB1 element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != decimal.Zero;
        }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal _value;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _value))
                    this.KwotaB1 = _value;
            }
        }

        /// <summary>
        /// These entries are written as repeated elements with no wrapper, before IA_4_1.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        public ZestZmianWKapitale_IA_4_1 IA_4_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// The IA_4_2 child is omitted when null; otherwise it is written after the second detail
        /// list.
        /// </summary>
        public KwotyPozycji IA_4_2 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    }
}
