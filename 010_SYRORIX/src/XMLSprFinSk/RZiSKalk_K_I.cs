/*
 * Maps one sub-position to XML with the same three-amount layout as its parent position, plus one
 * nested KwotyPozycji. XmlSerializer works through the string twins. Each getter formats its
 * decimal with "0.00" in the invariant culture, and each setter parses with NumberStyles.Number
 * and writes the result back. The decimals are what calling code uses, and KwotaB1 is dropped from
 * output when it is zero.
 */
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    public class RZiSKalk_K_I
    {
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // NumberStyles.Number accepts a sign, surrounding spaces and a comma as group
            // separator, so " -1,234.50 " parses to -1234.50. Text that cannot be parsed is
            // ignored, and KwotaA keeps its prior value.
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
            // The value is rounded to two places on output, so 2.499 is written as "2.50". Reading
            // that back gives 2.50, not the original 2.499.
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var x)) KwotaB1 = x; }
        }

        /// <summary>
        /// Returning false for zero makes XmlSerializer omit KwotaB1. A negative amount is still
        /// written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != decimal.Zero; }


        /// <summary>
        /// If this is left null, no K_I_J element is produced when serializing.
        /// </summary>
        public KwotyPozycji K_I_J { get; set; }

    }
}
