/*
 * Carries one position's three amounts and two KwotyPozycji sub-positions for XmlSerializer. The
 * decimal properties hold the values, and their string twins turn them into element text and back.
 * Formatting uses "0.00" in the invariant culture, and parsing uses NumberStyles.Number. KwotaA
 * and KwotaB are always emitted, and KwotaB1 is emitted only when non-zero.
 */
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    public class RZiSKalk_N
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Two fixed decimals with a dot and no thousands grouping, so 1500 is written as
            // "1500.00".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var x)) KwotaA = x; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Parse failure is silent: a value such as "abc" leaves KwotaB as it was, so a bad
            // element reads as 0 on a fresh instance.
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
        /// Honoured by XmlSerializer through its name. Returning false for zero means the KwotaB1
        /// element is not written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != decimal.Zero; }


        /// <summary>
        /// N_I and N_II are reference properties, and a null one is left out of the serialized XML.
        /// </summary>
        public KwotyPozycji N_I { get; set; }
        public KwotyPozycji N_II { get; set; }

    }
}
