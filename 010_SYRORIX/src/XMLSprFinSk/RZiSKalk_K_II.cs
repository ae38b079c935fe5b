/*
 * Serializes one sub-position as three amounts and a nested KwotyPozycji. Each decimal is paired
 * with a string property named after the XML element. Writing formats the decimal with "0.00" in
 * the invariant culture. Reading parses the text back with NumberStyles.Number, and the decimal
 * keeps its old value if parsing fails. The ShouldSerialize method suppresses KwotaB1 when it is
 * zero.
 */
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    public class RZiSKalk_K_II
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // With the invariant culture a comma counts only as a group separator, so "12,50" is
            // read as 1250, not 12.5. Unparsable text changes nothing.
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var x)) KwotaA = x; }
        }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // The output does not depend on the machine's culture: where the local culture uses
            // comma decimals, 7.1 is still written as "7.10".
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
        /// XmlSerializer calls this by naming convention. A zero KwotaB1 produces no element at
        /// all, and reading that document back leaves KwotaB1 at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != decimal.Zero; }


        /// <summary>
        /// A null value means the K_II_J element is absent from the output.
        /// </summary>
        public KwotyPozycji K_II_J { get; set; }

    }
}
