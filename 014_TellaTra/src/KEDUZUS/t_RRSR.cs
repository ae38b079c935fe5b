/*
 * Holds a block of figures: an integer p1, several boolean flags and many decimal amounts. Each
 * amount is paired with a string property that carries the same element name. The getter formats
 * the decimal with two places in the invariant culture, and the setter parses text back into it,
 * keeping the old value when parsing fails. Every pair repeats the same format and parse settings,
 * so a change to one rule has to be made in every pair to keep the output consistent.
 */
namespace KEDUZUS
{
    public class t_RRSR
    {
        /// <summary>
        /// p1 is written as a plain integer element with no formatting rule.
        /// </summary>
        public int p1 { get; set; }

        /// <summary>
        /// Flags p2 to p4 are written as true or false, since a bool has no empty state.
        /// </summary>
        public bool p2 { get; set; }
        public bool p3 { get; set; }
        public bool p4 { get; set; }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p5 { get; set; }

        /// <summary>
        /// Output is rounded to two places, so 100 becomes "100.00" and 99.999 becomes "100.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "p5")]
        public string p5AsString
        {
            get => p5.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // With NumberStyles.Any and the invariant culture, a comma counts as a group
                // separator: "1,250.75" reads as 1250.75, but "1250,75" also parses, as 125075
                // rather than 1250.75.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p5 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p6 { get; set; }

        /// <summary>
        /// Uses the same two-decimal output as p5, so 0.1 becomes "0.10".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "p6")]
        public string p6AsString
        {
            get => p6.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A failed parse keeps p6 unchanged, so bad text leaves 0 on a fresh object.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p6 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p7 { get; set; }

        /// <summary>
        /// Negative amounts keep their sign: -12.3 becomes "-12.30".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "p7")]
        public string p7AsString
        {
            get => p7.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // NumberStyles.Any allows a leading or trailing sign and surrounding spaces, so "
                // 12.30- " reads as -12.30.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p7 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p8 { get; set; }

        /// <summary>
        /// The format has no group separators, so 1000000 becomes "1000000.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "p8")]
        public string p8AsString
        {
            get => p8.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Exponent notation is accepted on input, so "1.5E3" reads as 1500.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p8 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p9 { get; set; }

        /// <summary>
        /// Extra digits are rounded only in the text form: p9 keeps 2.345678 at full precision
        /// while "2.35" is written.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "p9")]
        public string p9AsString
        {
            get => p9.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Null or empty text fails to parse and leaves p9 as it was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p9 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p10 { get; set; }

        /// <summary>
        /// The text always uses a period as the decimal separator, even on a machine whose culture
        /// uses a comma.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "p10")]
        public string p10AsString
        {
            get => p10.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A value in parentheses, such as "(3.00)", is read as -3.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p10 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p11 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p11")]
        public string p11AsString
        {
            // A whole number such as 42 is written as "42.00".
            get => p11.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Text that fails to parse, such as "abc", keeps the previous value of p11 without
                // throwing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p11 = result;
                }
            }
        }

        /// <summary>
        /// p12 is a flag placed between the amounts and is written as true or false.
        /// </summary>
        public bool p12 { get; set; }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p13 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p13")]
        public string p13AsString
        {
            // Zero is written as "0.00"; the class has no ShouldSerialize methods for its amounts.
            get => p13.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p13 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p14 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p14")]
        public string p14AsString
        {
            get => p14.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Leading zeros and a plus sign are accepted, so "+007.50" reads as 7.5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p14 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p15 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p15")]
        public string p15AsString
        {
            // Getter and setter round-trip: 15.2 is written as "15.20", and reading "15.20" back
            // yields 15.20.
            get => p15.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p15 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p16 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p16")]
        public string p16AsString
        {
            get => p16.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A value with only a group separator, such as "1,000", parses as 1000.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p16 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p17 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p17")]
        public string p17AsString
        {
            // Output is rounded to two decimals, so 0.999 becomes "1.00".
            get => p17.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p17 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p18 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p18")]
        public string p18AsString
        {
            get => p18.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Whitespace around the number is accepted, so " 18.40 " reads as 18.40.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p18 = result;
                }
            }
        }

        /// <summary>
        /// p19 is the second flag among the amounts and is written as true or false.
        /// </summary>
        public bool p19 { get; set; }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p20 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p20")]
        public string p20AsString
        {
            // Formatting uses the invariant culture, so 1234.5 becomes "1234.50" on any machine.
            get => p20.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p20 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p21 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p21")]
        public string p21AsString
        {
            get => p21.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Parsing uses the invariant culture, so "21,5" is taken as 215, not 21.5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p21 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p22 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p22")]
        public string p22AsString
        {
            // A value such as 0.004 is written as "0.00", though p22 still holds 0.004.
            get => p22.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p22 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p23 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p23")]
        public string p23AsString
        {
            get => p23.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // If parsing fails, p23 keeps the value from an earlier assignment, so reading
                // into a reused object can leave old data in place.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p23 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p24 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p24")]
        public string p24AsString
        {
            // Large values keep every integer digit, so 123456789.1 becomes "123456789.10".
            get => p24.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p24 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p25 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p25")]
        public string p25AsString
        {
            get => p25.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // A trailing minus sign is read as negative: "25.00-" gives -25.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p25 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p26 { get; set; }

        /// <summary>
        /// The XML element name p26 comes from this property's ElementName, so renaming the
        /// property itself does not change the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "p26")]
        public string p26AsString
        {
            get => p26.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p26 = result;
                }
            }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        public decimal p27 { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "p27")]
        public string p27AsString
        {
            get => p27.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // As with the other amounts, text that fails to parse leaves p27 unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    this.p27 = result;
                }
            }
        }
    }
}
