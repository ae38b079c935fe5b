/*
 * Holds the Ctrl block: two integers, C_1 and C_3, and three decimal amounts. Each amount has a
 * string property that XmlElement maps to the amount's element name. The string getter formats the
 * amount with two decimals under the invariant culture, and the setter parses the text back. Code
 * works with the decimal, while the XML carries the string.
 */
namespace JPK_KR_PD
{
    // Ctrl

    using System.Xml.Schema;
    using System.Xml.Serialization;

    public class TCtrl
    {
        public TCtrl()
        {
        }

        public int C_1 { get; set; }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal C_2 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "C_2")]
        public string C_2AsString
        {
            // Rounds to two places with a dot and no grouping: 1234.5 gives 1234.50 and 0.126
            // gives 0.13.
            get { return this.C_2.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // Unparsable text leaves C_2 unchanged, so it stays 0 on a new instance.
                // NumberStyles.Number also accepts surrounding spaces, a sign and commas as group
                // separators.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.C_2 = val;
            }
        }

        public int C_3 { get; set; }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal C_4 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "C_4")]
        public string C_4AsString
        {
            get { return this.C_4.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.C_4 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal C_5 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "C_5")]
        public string C_5AsString
        {
            get { return this.C_5.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.C_5 = val;
            }
        }
    }
}
