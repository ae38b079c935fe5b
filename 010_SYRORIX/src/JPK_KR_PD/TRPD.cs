/*
 * Models the RPD block as eight decimal amounts, K_1 to K_8. Each amount sits in a plain property
 * with a string twin that XmlElement binds to the element of the same name. On write, the twin
 * formats with two decimals under the invariant culture; on read, it parses with
 * NumberStyles.Number. A failed parse leaves the amount unchanged, so missing or malformed values
 * stay 0 on a new instance.
 */
namespace JPK_KR_PD
{
    // RPD

    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml;

    public class TRPD
    {
        public TRPD()
        {
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal K_1 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "K_1")]
        public string K_1AsString
        {
            // Formatting ignores the thread culture, so a machine that uses a comma decimal
            // separator still writes 10.50, not 10,50.
            get { return this.K_1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // decimal.TryParse returns false for null text instead of throwing, so this setter
                // tolerates a null value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.K_1 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal K_2 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "K_2")]
        public string K_2AsString
        {
            // Rounding happens only in the XML text, so K_2 itself keeps full precision in memory.
            get { return this.K_2.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // Leading and trailing spaces are accepted, so " 15.20 " reads as 15.20.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.K_2 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal K_3 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "K_3")]
        public string K_3AsString
        {
            // Negative values keep their sign, so -0.5 is written as -0.50.
            get { return this.K_3.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // A trailing sign is also accepted, so 25- parses as -25.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.K_3 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal K_4 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "K_4")]
        public string K_4AsString
        {
            // The pattern pads with zeros but never groups digits, so 1000000 is written as
            // 1000000.00.
            get { return this.K_4.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // Exponent notation is outside NumberStyles.Number, so text such as 1E3 fails and
                // K_4 keeps its old value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.K_4 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal K_5 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "K_5")]
        public string K_5AsString
        {
            // An unset K_5 is 0 and is written as 0.00, so it still produces a value in the
            // output.
            get { return this.K_5.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // Currency symbols are not allowed by NumberStyles.Number, so text that contains
                // one fails and K_5 stays as it was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.K_5 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal K_6 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "K_6")]
        public string K_6AsString
        {
            get { return this.K_6.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.K_6 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal K_7 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "K_7")]
        public string K_7AsString
        {
            // The string is rebuilt from K_7 on every read, so setting K_7 is enough and there is
            // no cached text to keep in step.
            get { return this.K_7.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.K_7 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal K_8 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "K_8")]
        public string K_8AsString
        {
            get { return this.K_8.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // Parentheses for negatives are outside NumberStyles.Number, so (5.00) fails and
                // K_8 keeps its previous value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.K_8 = val;
            }
        }
    }
}
