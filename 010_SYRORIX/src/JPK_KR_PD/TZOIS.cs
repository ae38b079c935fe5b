/*
 * Models ZOiS rows. TZOiSBase holds three text fields, S_1 to S_3, and eight decimal amounts, S_4
 * to S_11. Each amount reaches the XML through a string twin that formats two invariant decimals
 * and parses with NumberStyles.Number. Eight subclasses, TZOIS1 to TZOIS8, each declare the same
 * three text fields, S_12_1, S_12_2 and S_12_3, and drop the last two from output when null or
 * empty through ShouldSerialize methods. Because those fields are declared in every subclass
 * rather than in the base, any change to them must be repeated eight times.
 */
namespace JPK_KR_PD
{
    // ZOiS Zestawienie obrotów i sald

    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml;

    public class TZOiSBase
    {
        public TZOiSBase()
        {
        }

        public string S_1 { get; set; }

        public string S_2 { get; set; }

        public string S_3 { get; set; }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal S_4 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "S_4")]
        public string S_4AsString
        {
            // Rounding applies to the output only: 99.999 gives 100.00, while S_4 still holds
            // 99.999.
            get { return this.S_4.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // A failed parse keeps the old S_4, so a new row read from malformed text shows 0
                // instead of raising an error.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.S_4 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal S_5 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "S_5")]
        public string S_5AsString
        {
            // The invariant culture keeps the dot as the decimal mark whatever the thread culture
            // is.
            get { return this.S_5.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // Group separators are skipped while parsing, so 2,500.75 reads as 2500.75.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.S_5 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal S_6 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "S_6")]
        public string S_6AsString
        {
            // A value that is already exact, such as 3, is padded to 3.00 rather than left as 3.
            get { return this.S_6.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.S_6 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal S_7 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "S_7")]
        public string S_7AsString
        {
            // Negative balances come out with a leading minus, so -12.3 gives -12.30.
            get { return this.S_7.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // A trailing minus, as in 40-, is also accepted and gives -40.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.S_7 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal S_8 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "S_8")]
        public string S_8AsString
        {
            // Zero is written as 0.00, so S_8 always yields text even when it was never set.
            get { return this.S_8.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.S_8 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal S_9 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "S_9")]
        public string S_9AsString
        {
            get { return this.S_9.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // Null text makes TryParse return false, which leaves S_9 unchanged without an
                // exception.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.S_9 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal S_10 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "S_10")]
        public string S_10AsString
        {
            get { return this.S_10.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // Exponent forms such as 1E2 are rejected by NumberStyles.Number and leave S_10 as
                // it was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.S_10 = val;
            }
        }

        [XmlAsString("0.00", 
            System.Globalization.NumberStyles.Number, 
            TryParse = true)]
        public decimal S_11 { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "S_11")]
        public string S_11AsString
        {
            // The text is computed on each read, so it always matches the current S_11.
            get { return this.S_11.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    this.S_11 = val;
            }
        }
    }

    /// <summary>
    /// Adds S_12_1 with no skip rule, plus two optional fields. TZOIS2 to TZOIS8 repeat these
    /// members exactly.
    /// </summary>
    public class TZOIS1 : TZOiSBase
    {
        public TZOIS1()
        {
        }

        /// <summary>
        /// XmlSerializer leaves a null S_12_1 out but writes an empty string as an empty element.
        /// </summary>
        public string S_12_1 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_2 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_3 { get; set; }
        /// <summary>
        /// XmlSerializer finds these methods by the ShouldSerialize prefix plus the property name.
        /// Null and empty strings are both left out, while a string of only spaces is kept.
        /// </summary>
        public bool ShouldSerializeS_12_2() { return !string.IsNullOrEmpty(this.S_12_2); }
        public bool ShouldSerializeS_12_3() { return !string.IsNullOrEmpty(this.S_12_3); }
    }

    /// <summary>
    /// Has the same members and rules as TZOIS1, and only the type differs.
    /// </summary>
    public class TZOIS2 : TZOiSBase
    {
        public TZOIS2()
        {
        }

        public string S_12_1 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_2 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_3 { get; set; }
        public bool ShouldSerializeS_12_2() { return !string.IsNullOrEmpty(this.S_12_2); }
        public bool ShouldSerializeS_12_3() { return !string.IsNullOrEmpty(this.S_12_3); }
    }

    /// <summary>
    /// Is another copy of the TZOIS1 members, so changes made there must be mirrored here.
    /// </summary>
    public class TZOIS3 : TZOiSBase
    {
        public TZOIS3()
        {
        }

        public string S_12_1 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_2 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_3 { get; set; }
        public bool ShouldSerializeS_12_2() { return !string.IsNullOrEmpty(this.S_12_2); }
        public bool ShouldSerializeS_12_3() { return !string.IsNullOrEmpty(this.S_12_3); }
    }

    /// <summary>
    /// Repeats the TZOIS1 layout, so an S_12_2 or S_12_3 left empty is omitted here as well.
    /// </summary>
    public class TZOIS4 : TZOiSBase
    {
        public TZOIS4()
        {
        }

        public string S_12_1 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_2 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_3 { get; set; }
        public bool ShouldSerializeS_12_2() { return !string.IsNullOrEmpty(this.S_12_2); }
        public bool ShouldSerializeS_12_3() { return !string.IsNullOrEmpty(this.S_12_3); }
    }

    /// <summary>
    /// Matches TZOIS1 member for member, including both ShouldSerialize methods.
    /// </summary>
    public class TZOIS5 : TZOiSBase
    {
        public TZOIS5()
        {
        }

        public string S_12_1 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_2 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_3 { get; set; }
        public bool ShouldSerializeS_12_2() { return !string.IsNullOrEmpty(this.S_12_2); }
        public bool ShouldSerializeS_12_3() { return !string.IsNullOrEmpty(this.S_12_3); }
    }

    /// <summary>
    /// Keeps the same three S_12 fields and skip rules as the other subclasses.
    /// </summary>
    public class TZOIS6 : TZOiSBase
    {
        public TZOIS6()
        {
        }

        public string S_12_1 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_2 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_3 { get; set; }
        public bool ShouldSerializeS_12_2() { return !string.IsNullOrEmpty(this.S_12_2); }
        public bool ShouldSerializeS_12_3() { return !string.IsNullOrEmpty(this.S_12_3); }
    }

    /// <summary>
    /// Is one more identical subclass, and its S_12_1 is still written whenever it is not null.
    /// </summary>
    public class TZOIS7 : TZOiSBase
    {
        public TZOIS7()
        {
        }

        public string S_12_1 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_2 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_3 { get; set; }
        public bool ShouldSerializeS_12_2() { return !string.IsNullOrEmpty(this.S_12_2); }
        public bool ShouldSerializeS_12_3() { return !string.IsNullOrEmpty(this.S_12_3); }
    }

    /// <summary>
    /// Is the last of the eight subclasses and matches TZOIS1 exactly.
    /// </summary>
    public class TZOIS8 : TZOiSBase
    {
        public TZOIS8()
        {
        }

        public string S_12_1 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_2 { get; set; }

        [XmlSkipIfNullOrEmpty]
        public string S_12_3 { get; set; }
        /// <summary>
        /// If S_12_3 is renamed without renaming this method, XmlSerializer stops finding the
        /// method and writes the field whenever it is not null.
        /// </summary>
        public bool ShouldSerializeS_12_2() { return !string.IsNullOrEmpty(this.S_12_2); }
        public bool ShouldSerializeS_12_3() { return !string.IsNullOrEmpty(this.S_12_3); }
    }
}
