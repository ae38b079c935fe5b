/*
 * Holds one report position as three decimal amounts and four nested sub-positions, mapped for
 * XmlSerializer. Each amount exists twice: a decimal that calling code reads and sets, and a
 * string twin that carries the XmlElement mapping and is written and read as the element text. The
 * getters format with "0.00" in the invariant culture, and the setters parse with
 * NumberStyles.Number. KwotaB1 is emitted only when it is non-zero, while KwotaA and KwotaB are
 * written even when they hold 0.00.
 */
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    public class RZiSKalk_K
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Output has a dot and exactly two decimals with no grouping, whatever the thread
            // culture; 1234567.5 becomes "1234567.50" and 0 becomes "0.00".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Text that fails to parse, including null or an empty element, leaves KwotaA
            // unchanged, so a new object keeps 0 instead of throwing.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var x)) KwotaA = x; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var x)) KwotaB = x; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 { get; set; }
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var x)) KwotaB1 = x; }
        }

        /// <summary>
        /// XmlSerializer finds this method by its name. When it returns false, the KwotaB1 element
        /// is left out, so an amount of 0 and a missing element read back as the same value.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != decimal.Zero; }


        public RZiSKalk_K_I K_I { get; set; }
        public RZiSKalk_K_II K_II { get; set; }
        public KwotyPozycji K_III { get; set; }
        public KwotyPozycji K_IV { get; set; }

    }
}
