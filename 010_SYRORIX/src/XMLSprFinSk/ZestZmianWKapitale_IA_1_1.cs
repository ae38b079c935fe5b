/*
 * Describes the sub-position under IA_1 that splits further into IA_1_1_A and IA_1_1_B, each with
 * the same amount layout. Code works with the three decimals, while the serializer reads and
 * writes their string twins, and a failed parse keeps the prior decimal value. Detail lists
 * PozycjaUszczegolawiajaca_1 to _3 surround the two children, which gives the output order list,
 * A, list, B, list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_1_1
    {
        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA",  Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The "0.00" format always gives two decimals, so 7 is written as "7.00"; a value read
            // as "7" comes back as "7.00" on the next write.
            get { return this.KwotaA.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal _value;
                // TryParse sets _value to 0 on failure, but the guard keeps that zero from
                // overwriting KwotaA, so bad input never resets a stored amount.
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
        /// Returns false only for a zero amount, which keeps KwotaB1 out of the XML; a negative
        /// value such as -5 is still written as "-5.00".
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
        /// The child element is named IA_1_1_A, and its amounts and lists are serialized by the
        /// same rules as this class.
        /// </summary>
        public ZestZmianWKapitale_IA_1_1_A IA_1_1_A { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// Declared after the second list, so IA_1_1_B follows any PozycjaUszczegolawiajaca_2
        /// entries.
        /// </summary>
        public ZestZmianWKapitale_IA_1_1_B IA_1_1_B { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    }
}
