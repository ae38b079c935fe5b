/*
 * Holds a position under IA_1_1 with amounts KwotaA and KwotaB, the optional KwotaB1, and two
 * detail lists around one KwotyPozycji child, IA_1_1_A_1. On reading, the string setters parse
 * invariant-culture numbers into the decimals. On writing, the getters format those decimals back
 * with two places. The order of the declarations here is the element order in the XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_1_1_A
    {
        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA",  Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The invariant culture keeps the dot separator even when the process runs under a
            // culture that uses a comma, so 10.5 is written as "10.50", not "10,50".
            get { return this.KwotaA.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal _value;
                // Only a successful parse assigns, so "15.5" stores 15.5 and a later getter call
                // returns "15.50".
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
        /// A non-zero value whose text is "0.00", such as 0.004, still passes this check, so the
        /// element is written and reads "0.00".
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
        /// Entries are written as repeated PozycjaUszczegolawiajaca_1 siblings in list order, and
        /// on read each such element becomes one list item.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        /// <summary>
        /// IA_1_1_A_1 sits between the two lists and is omitted when null.
        /// </summary>
        public KwotyPozycji IA_1_1_A_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
    }
}
