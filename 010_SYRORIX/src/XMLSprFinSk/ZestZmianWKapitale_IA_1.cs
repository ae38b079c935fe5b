/*
 * Maps one equity-change position to XML with three money amounts and a nested breakdown. Each
 * amount is held as a decimal and reaches XML through a paired string property that carries the
 * XmlElement name. That string property formats the value on write and parses it on read with the
 * invariant culture. KwotaB1 is left out of the output when it is zero, while KwotaA and KwotaB
 * have no such check. Detail lists of KwotyPozycjiSprawozdania sit around the children IA_1_1 and
 * IA_1_2, and with no Order settings the declaration order decides the element order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_1
    {
        /// <xsd:documentation>Kapitał (fundusz) podstawowy na początek okresu sprawozdawczego.</xsd:documentation>
        /// <xsd:documentation xml:lang="pl">Kapitał (fundusz) podstawowy na początek okresu sprawozdawczego.</xsd:documentation>
        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// The getter renders the amount with exactly two decimals and a dot whatever the thread
        /// culture, so 1234.5 becomes "1234.50" and 0.126 becomes "0.13"; no group separators are
        /// written.
        /// </summary>
        [XmlElement(ElementName = "KwotaA",  Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return this.KwotaA.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal _value;
                // Text that does not parse, such as null, an empty string or "abc", leaves the
                // previous amount in place, so a new object keeps 0 rather than failing.
                if (decimal.TryParse(value,System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _value))
                    this.KwotaA = _value;

            }
        }
        /// <xsd:documentation>Kapitał (fundusz) podstawowy na koniec okresu sprawozdawczego.</xsd:documentation>
        /// <xsd:documentation xml:lang="pl">Kapitał (fundusz) podstawowy na koniec okresu sprawozdawczego.</xsd:documentation>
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

        /// <xsd:documentation xml:lang="pl">Korekta kwot spełniający warunki, o których mowa w art. 2 pkt 4 ustawy o rachunkowości.</xsd:documentation>
        [XmlAsString("0.00",System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// XmlSerializer finds this method by the name of KwotaB1AsString and skips the KwotaB1
        /// element when it returns false; 0.00m equals decimal.Zero and is omitted, while 0.01 is
        /// written.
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
        /// XmlElement on a list makes each entry a separate PozycjaUszczegolawiajaca_1 element
        /// directly inside this one, with no wrapping element.
        /// </summary>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

        /// <summary>
        /// With no attribute, the child element takes the property name IA_1_1, and the serializer
        /// leaves it out when the reference is null.
        /// </summary>
        public ZestZmianWKapitale_IA_1_1 IA_1_1 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        /// <summary>
        /// Declared between the second and third lists, so IA_1_2 is written after any
        /// PozycjaUszczegolawiajaca_2 entries.
        /// </summary>
        public KwotyPozycji IA_1_2 { get; set; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
    }
}
