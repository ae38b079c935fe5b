/*
 * Holds the deepest shown position on the IA_4 branch: three amounts plus four detail lists
 * interleaved with three KwotyPozycji children, IA_4_1_A_1 to IA_4_1_A_3. As in the other position
 * classes, decimals hold the values. String properties carry them to and from XML with two-decimal
 * invariant formatting. The output alternates list and child and ends with
 * PozycjaUszczegolawiajaca_4.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_4_1_A
    {
        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA",  Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Large values are written in full without grouping, so 1234567.891 becomes
            // "1234567.89".
            get { return this.KwotaA.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal _value;
                // A successful parse keeps the scale of the text, so "5.5" stores 5.5 and "5.500"
                // stores 5.500, though both are written back as "5.50".
                if (decimal.TryParse(value,System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _value))
                    this.KwotaA = _value;
            }
        }

        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal _value;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _value))
                    this.KwotaB = _value;
            }
        }

        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Controls only the KwotaB1 element; KwotaA and KwotaB in this class have no such check
        /// and are written even when zero.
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

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// IA_4_1_A_1 is written after the first list.
        /// </summary>
        public KwotyPozycji IA_4_1_A_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// IA_4_1_A_2 is written after the second list, and a null child leaves no element.
        /// </summary>
        public KwotyPozycji IA_4_1_A_2 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        /// <summary>
        /// IA_4_1_A_3 is the last child, followed only by the fourth list.
        /// </summary>
        public KwotyPozycji IA_4_1_A_3 { get; set; }

        /// <summary>
        /// Entries of the fourth list close this element, after every child and amount.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
    }
}
