/*
 * Serialized as the IA_1_1_B child of IA_1_1, with a layout identical to IA_1_1_A. Callers set
 * KwotaA, KwotaB and KwotaB1 directly, and the string twins convert them for the serializer.
 * KwotaB1 is optional in the output. The two detail lists wrap the single KwotyPozycji child
 * IA_1_1_B_1.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_1_1_B
    {
        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA",  Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The "0.00" format rounds any extra digits, so 3.14159 is written as "3.14", while
            // the stored decimal keeps its full precision.
            get { return this.KwotaA.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal _value;
                // NumberStyles.Number accepts thousands separators and a sign, so "-1,000.00"
                // stores -1000, but the getter never writes separators back.
                if (decimal.TryParse(value,System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _value))
                    this.KwotaA = _value;
            }
        }

        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // KwotaB has no ShouldSerialize method in this class, so a zero amount is still
            // written as "0.00".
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
        /// XmlSerializer matches this method by name to KwotaB1AsString, so renaming either one
        /// turns off the omission of zero amounts without any error.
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
        /// Positioned after PozycjaUszczegolawiajaca_1 and before PozycjaUszczegolawiajaca_2 in the
        /// output.
        /// </summary>
        public KwotyPozycji IA_1_1_B_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
    }
}
