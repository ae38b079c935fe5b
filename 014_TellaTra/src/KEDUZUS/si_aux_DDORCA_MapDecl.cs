/*
 * Holds two groups of fields, B and C, for XML mapping. B has two values of types defined
 * elsewhere, an optional string and twenty-six decimal amounts, p4 through p29. C has five decimal
 * amounts, p1 through p5. Each amount is a decimal property paired with a string property bound to
 * the XML element of the same name, so reading and writing XML goes through the string form.
 * Writing turns an amount into two-decimal invariant text, or into empty text when it is zero.
 * Reading turns empty text into zero, parses anything else leniently and keeps the previous value
 * when parsing fails.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;

namespace KEDUZUS
{
    /// <summary>
    /// Field group B: p1 and p3 use types defined elsewhere and p2 is optional text. Every field
    /// from p4 to p29 follows the same decimal-plus-string pattern, so a change to the formatting
    /// or parsing rule has to be made in every pair, including the five pairs in C below.
    /// </summary>
    public class t_DDORCA_B
    {
        public t_KodTytuluUbezpieczenia_6 p1 { get; set; }

        /// <summary>
        /// Whether this element is written at all is decided by ShouldSerializep2 at the end of
        /// this class. That method returns false for both null and the empty string, so a blank
        /// value produces no p2 element rather than an empty one.
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string? p2 { get; set; }
        public WymiarCzasuPracy p3 { get; set; }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p4 { get; set; }

        /// <summary>
        /// The XmlElement attribute binds this string property to element p4, so the XML text for
        /// p4 is produced by this getter and consumed by this setter. The decimal p4 above holds
        /// the value as a number.
        /// </summary>
        [XmlElement("p4")]
        public string p4AsString
        {
            // Zero becomes empty text, and any other value is formatted with exactly two decimals
            // under the invariant culture: 1234.5 gives "1234.50" and 1234.567 is rounded to
            // "1234.57". A non-zero value below half a hundredth, such as 0.001, passes the zero
            // test and is written as "0.00".
            get => (EqualityComparer<decimal>.Default.Equals(p4, 0)) ? "" : p4.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Null and empty text are handled before parsing because decimal.TryParse fails on
                // them, which would leave the old value in place. This branch resets the amount to
                // 0 instead, matching the getter's empty text for zero, so zero survives a
                // write-then-read round trip.
                if (string.IsNullOrEmpty(value))
                {
                    p4 = 0;
                    return;
                }
                // NumberStyles.Any accepts surrounding whitespace, signs, parentheses for
                // negatives, thousands separators, an exponent and the currency symbol, all under
                // invariant rules: " 1,234.50 " yields 1234.50 and "(5)" yields -5. If parsing
                // fails, as for "abc", the assignment is skipped and p4 keeps the value it held
                // before.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p4 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p5 { get; set; }

        [XmlElement("p5")]
        public string p5AsString
        {
            // Only two decimals are written, so extra precision does not survive a round trip:
            // 1.237 is written as "1.24" and reads back as 1.24, not 1.237.
            get => (EqualityComparer<decimal>.Default.Equals(p5, 0)) ? "" : p5.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // A string of only spaces is not caught here because IsNullOrEmpty does not treat
                // whitespace as empty. It falls through to TryParse, which fails, so p5 keeps its
                // earlier value instead of becoming 0.
                if (string.IsNullOrEmpty(value))
                {
                    p5 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p5 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p6 { get; set; }

        [XmlElement("p6")]
        public string p6AsString
        {
            // The zero test compares decimal values, not their representation, so 0m, 0.00m and a
            // negative zero all count as zero and are written as empty text.
            get => (EqualityComparer<decimal>.Default.Equals(p6, 0)) ? "" : p6.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p6 = 0;
                    return;
                }
                // Exponent notation is accepted: "1.5E3" sets p6 to 1500, and the getter then
                // writes it back as "1500.00".
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p6 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p7 { get; set; }

        [XmlElement("p7")]
        public string p7AsString
        {
            // Negative amounts are written with a leading minus sign and two decimals, so -12.5
            // becomes "-12.50". Only a value equal to zero is written as empty text.
            get => (EqualityComparer<decimal>.Default.Equals(p7, 0)) ? "" : p7.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p7 = 0;
                    return;
                }
                // Under invariant rules a comma is a thousands separator, not a decimal mark, and
                // its position is not checked. Text such as "12,5" is therefore read as 125, not
                // 12.5.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p7 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p8 { get; set; }

        [XmlElement("p8")]
        public string p8AsString
        {
            // The format "0.00" always gives at least one integer digit, so 0.5 is written as
            // "0.50", never ".50".
            get => (EqualityComparer<decimal>.Default.Equals(p8, 0)) ? "" : p8.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p8 = 0;
                    return;
                }
                // Each pair converts its own element on its own. Text that fails to parse here
                // leaves p8 as it was and has no effect on the other amounts of this object.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p8 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p9 { get; set; }

        [XmlElement("p9")]
        public string p9AsString
        {
            // Formatting prints every integer digit with no grouping separators, so 1234567.891 is
            // written as "1234567.89".
            get => (EqualityComparer<decimal>.Default.Equals(p9, 0)) ? "" : p9.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p9 = 0;
                    return;
                }
                // Parsing uses the invariant culture whatever the host's regional settings are, so
                // the same text gives the same value on every machine: "3.75" is 3.75 everywhere.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p9 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p10 { get; set; }

        [XmlElement("p10")]
        public string p10AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p10, 0)) ? "" : p10.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p10 = 0;
                    return;
                }
                // When a parse fails, p10 keeps the value set earlier. On a newly constructed
                // object that is the decimal default of 0, which the getter then writes as empty
                // text.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p10 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p11 { get; set; }

        [XmlElement("p11")]
        public string p11AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p11, 0)) ? "" : p11.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p11 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p11 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p12 { get; set; }

        [XmlElement("p12")]
        public string p12AsString
        {
            // Because zero is written as empty text, the XML does not distinguish an amount of
            // zero from one that was never set; the setter reads both back as 0.
            get => (EqualityComparer<decimal>.Default.Equals(p12, 0)) ? "" : p12.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p12 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p12 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p13 { get; set; }

        [XmlElement("p13")]
        public string p13AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p13, 0)) ? "" : p13.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p13 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p13 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p14 { get; set; }

        [XmlElement("p14")]
        public string p14AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p14, 0)) ? "" : p14.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p14 = 0;
                    return;
                }
                // Rounding happens only on output. p14 itself keeps the full precision of whatever
                // was assigned or parsed, such as 10.125, until it is written.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p14 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p15 { get; set; }

        [XmlElement("p15")]
        public string p15AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p15, 0)) ? "" : p15.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p15 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p15 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p16 { get; set; }

        [XmlElement("p16")]
        public string p16AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p16, 0)) ? "" : p16.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p16 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p16 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p17 { get; set; }

        [XmlElement("p17")]
        public string p17AsString
        {
            // A trailing sign is accepted as well, so "7-" is read as -7 and written back as
            // "-7.00".
            get => (EqualityComparer<decimal>.Default.Equals(p17, 0)) ? "" : p17.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p17 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p17 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p18 { get; set; }

        [XmlElement("p18")]
        public string p18AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p18, 0)) ? "" : p18.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p18 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p18 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p19 { get; set; }

        [XmlElement("p19")]
        public string p19AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p19, 0)) ? "" : p19.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p19 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p19 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p20 { get; set; }

        [XmlElement("p20")]
        public string p20AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p20, 0)) ? "" : p20.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p20 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p20 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p21 { get; set; }

        [XmlElement("p21")]
        public string p21AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p21, 0)) ? "" : p21.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p21 = 0;
                    return;
                }
                // Leading zeros and a missing integer part are both accepted: "007.5" reads as 7.5
                // and ".25" as 0.25, and the getter writes these back as "7.50" and "0.25".
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p21 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p22 { get; set; }

        [XmlElement("p22")]
        public string p22AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p22, 0)) ? "" : p22.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p22 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p22 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p23 { get; set; }

        [XmlElement("p23")]
        public string p23AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p23, 0)) ? "" : p23.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p23 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p23 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p24 { get; set; }

        [XmlElement("p24")]
        public string p24AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p24, 0)) ? "" : p24.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p24 = 0;
                    return;
                }
                // A leading plus sign is allowed, so "+3" reads as 3 and is written back as
                // "3.00".
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p24 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p25 { get; set; }

        [XmlElement("p25")]
        public string p25AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p25, 0)) ? "" : p25.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p25 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p25 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p26 { get; set; }

        [XmlElement("p26")]
        public string p26AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p26, 0)) ? "" : p26.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p26 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p26 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p27 { get; set; }

        [XmlElement("p27")]
        public string p27AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p27, 0)) ? "" : p27.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p27 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p27 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p28 { get; set; }

        [XmlElement("p28")]
        public string p28AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p28, 0)) ? "" : p28.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p28 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p28 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p29 { get; set; }

        [XmlElement("p29")]
        public string p29AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p29, 0)) ? "" : p29.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p29 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p29 = c;
            }
        }

        /// <summary>
        /// XmlSerializer finds this method through the ShouldSerialize naming convention for
        /// property p2. Returning false for null or empty text leaves the p2 element out of the
        /// output entirely.
        /// </summary>
        public bool ShouldSerializep2() => !string.IsNullOrEmpty(p2);
    }

    /// <summary>
    /// Field group C has five decimal amounts, p1 to p5, each with the same string pair as the
    /// amounts in B. The zero-as-empty output and the lenient invariant parsing described there
    /// apply here unchanged.
    /// </summary>
    public class t_DDORCA_C
    {
        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p1 { get; set; }

        [XmlElement("p1")]
        public string p1AsString
        {
            // As in B, the test is value equality with zero, so 0.00 is written as empty text
            // while 0.004 is written as "0.00".
            get => (EqualityComparer<decimal>.Default.Equals(p1, 0)) ? "" : p1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p1 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p1 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p2 { get; set; }

        [XmlElement("p2")]
        public string p2AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p2, 0)) ? "" : p2.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p2 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p2 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p3 { get; set; }

        [XmlElement("p3")]
        public string p3AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p3, 0)) ? "" : p3.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p3 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p3 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p4 { get; set; }

        [XmlElement("p4")]
        public string p4AsString
        {
            get => (EqualityComparer<decimal>.Default.Equals(p4, 0)) ? "" : p4.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p4 = 0;
                    return;
                }
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p4 = c;
            }
        }

        // decimal c - (T) 0.00 - always have a value for XML serialization
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p5 { get; set; }

        [XmlElement("p5")]
        public string p5AsString
        {
            // The invariant culture makes output use a period as the decimal mark on every host,
            // so 2.5 is always written as "2.50", never "2,50".
            get => (EqualityComparer<decimal>.Default.Equals(p5, 0)) ? "" : p5.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    p5 = 0;
                    return;
                }
                // Text whose value is too large for a decimal, such as "1E40", makes TryParse
                // return false rather than throw, so p5 keeps its previous value.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var c)) p5 = c;
            }
        }
    }
}
