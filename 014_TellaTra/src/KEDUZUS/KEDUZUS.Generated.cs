/*
 * Holds one row of thirty-seven decimal amounts, p1 through p37, and ties each to an XML element
 * of the same name through a paired string property. In each pair the decimal auto-property holds
 * the only state, and the string property reads and writes that same value, so code can work with
 * numbers while the text form carries the XmlElement name. On output a zero becomes an empty
 * string and any other value is printed with two decimals in invariant culture. On input, empty
 * text gives zero, text that parses replaces the value, and text that does not parse leaves the
 * value as it was. Every pair repeats the same code, so changing the format or parsing rules means
 * editing all thirty-seven pairs.
 */
using System.Xml.Serialization;

namespace KEDUZUS {
    /// <summary>
    /// Řádek pro DŘ-AI
    /// </summary>
    public class t_ZSDRAI {
        /// <summary>
        /// Stores the amount itself; a new row starts with every amount at 0. The attribute's
        /// arguments repeat the format, number styles and empty handling that p1AsString spells out
        /// by hand.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p1 { get; set; }
        /// <summary>
        /// The getter turns 0 into an empty string, and 0.00m counts as 0 because it compares
        /// equal. Any other value is rounded to two places with no group separator, so 1234.567m
        /// becomes "1234.57" and 5m becomes "5.00". A nonzero value below half a hundredth, such as
        /// 0.004m, still prints as "0.00". The setter turns null or "" into 0. Other text is parsed
        /// with NumberStyles.Any in invariant culture, and if parsing fails the previous value
        /// stays, so "abc" changes nothing.
        /// </summary>
        [XmlElement("p1")]
        public string p1AsString { get => p1 == 0 ? "" : p1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p1 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p1 = v; } }
        /// <summary>
        /// Only output is rounded, so p2 can hold more than two decimal places in memory.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p2 { get; set; }
        /// <summary>
        /// NumberStyles.Any allows group separators, and the invariant one is a comma. So reading
        /// "1,250.75" sets p2 to 1250.75, which is written back as "1250.75" with no comma.
        /// </summary>
        [XmlElement("p2")]
        public string p2AsString { get => p2 == 0 ? "" : p2.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p2 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p2 = v; } }
        /// <summary>
        /// Parsing keeps every digit it is given, so p3 may carry any scale.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p3 { get; set; }
        /// <summary>
        /// Input "2.3456" stores 2.3456, which is written back as "2.35".
        /// </summary>
        [XmlElement("p3")]
        public string p3AsString { get => p3 == 0 ? "" : p3.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p3 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p3 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p4 { get; set; }
        /// <summary>
        /// Parentheses count as a minus sign under NumberStyles.Any, so "(12.50)" sets p4 to
        /// -12.50.
        /// </summary>
        [XmlElement("p4")]
        public string p4AsString { get => p4 == 0 ? "" : p4.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p4 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p4 = v; } }
        /// <summary>
        /// A p5 of 0 and a p5 that was never assigned look the same from outside, since both
        /// produce an empty string.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p5 { get; set; }
        /// <summary>
        /// A trailing sign is accepted as well, so "12.50-" reads as -12.50, which is written as
        /// "-12.50".
        /// </summary>
        [XmlElement("p5")]
        public string p5AsString { get => p5 == 0 ? "" : p5.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p5 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p5 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p6 { get; set; }
        /// <summary>
        /// Exponent notation parses: "1.5E2" sets p6 to 150, which is written back as "150.00".
        /// </summary>
        [XmlElement("p6")]
        public string p6AsString { get => p6 == 0 ? "" : p6.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p6 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p6 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p7 { get; set; }
        /// <summary>
        /// Leading and trailing spaces are allowed, so " 7 " reads as 7. A string of only spaces is
        /// not empty, fails to parse and leaves p7 unchanged.
        /// </summary>
        [XmlElement("p7")]
        public string p7AsString { get => p7 == 0 ? "" : p7.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p7 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p7 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p8 { get; set; }
        /// <summary>
        /// Reading "0" or "0.00" sets p8 to zero, and the getter then returns "" rather than the
        /// digits it read.
        /// </summary>
        [XmlElement("p8")]
        public string p8AsString { get => p8 == 0 ? "" : p8.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p8 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p8 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p9 { get; set; }
        /// <summary>
        /// Text beyond the decimal range, such as "1E30", makes TryParse return false, so p9 keeps
        /// its earlier value and nothing throws.
        /// </summary>
        [XmlElement("p9")]
        public string p9AsString { get => p9 == 0 ? "" : p9.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p9 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p9 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p10 { get; set; }
        /// <summary>
        /// A bare fraction such as ".5" reads as 0.5 and is written back as "0.50".
        /// </summary>
        [XmlElement("p10")]
        public string p10AsString { get => p10 == 0 ? "" : p10.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p10 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p10 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p11 { get; set; }
        /// <summary>
        /// A leading plus sign is accepted, so "+4" sets p11 to 4, which is written as "4.00".
        /// </summary>
        [XmlElement("p11")]
        public string p11AsString { get => p11 == 0 ? "" : p11.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p11 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p11 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p12 { get; set; }
        /// <summary>
        /// Rounding can carry into the whole part: 9.999m prints as "10.00".
        /// </summary>
        [XmlElement("p12")]
        public string p12AsString { get => p12 == 0 ? "" : p12.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p12 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p12 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p13 { get; set; }
        /// <summary>
        /// Reading "5.000" stores 5.000m, which equals 5 and prints as "5.00", so trailing zeros in
        /// the input are not kept on output.
        /// </summary>
        [XmlElement("p13")]
        public string p13AsString { get => p13 == 0 ? "" : p13.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p13 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p13 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p14 { get; set; }
        /// <summary>
        /// Reading "-0" gives a value equal to 0, so the getter writes "" for it.
        /// </summary>
        [XmlElement("p14")]
        public string p14AsString { get => p14 == 0 ? "" : p14.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p14 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p14 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p15 { get; set; }
        /// <summary>
        /// The invariant currency symbol "¤" is allowed, so "¤5" reads as 5, while "$5" fails and
        /// leaves p15 as it was.
        /// </summary>
        [XmlElement("p15")]
        public string p15AsString { get => p15 == 0 ? "" : p15.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p15 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p15 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p16 { get; set; }
        /// <summary>
        /// The getter recomputes on every read, so assigning p16 = 2.5m makes this return "2.50" at
        /// once.
        /// </summary>
        [XmlElement("p16")]
        public string p16AsString { get => p16 == 0 ? "" : p16.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p16 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p16 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p17 { get; set; }
        /// <summary>
        /// This setter assigns only p17, so the pairs never affect one another.
        /// </summary>
        [XmlElement("p17")]
        public string p17AsString { get => p17 == 0 ? "" : p17.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p17 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p17 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p18 { get; set; }
        /// <summary>
        /// Neither accessor throws: unparsable text is ignored, and any decimal can be formatted.
        /// </summary>
        [XmlElement("p18")]
        public string p18AsString { get => p18 == 0 ? "" : p18.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p18 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p18 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p19 { get; set; }
        /// <summary>
        /// When an element is present but empty, its text is "", so this setter sets p19 to 0.
        /// </summary>
        [XmlElement("p19")]
        public string p19AsString { get => p19 == 0 ? "" : p19.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p19 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p19 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p20 { get; set; }
        /// <summary>
        /// Styles combine, so "(1,000.5)" reads as -1000.5 and is written as "-1000.50".
        /// </summary>
        [XmlElement("p20")]
        public string p20AsString { get => p20 == 0 ? "" : p20.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p20 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p20 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p21 { get; set; }
        /// <summary>
        /// A negative exponent works too: "1e-2" sets p21 to 0.01, written as "0.01".
        /// </summary>
        [XmlElement("p21")]
        public string p21AsString { get => p21 == 0 ? "" : p21.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p21 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p21 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p22 { get; set; }
        /// <summary>
        /// Small values can round up: 0.006m prints as "0.01".
        /// </summary>
        [XmlElement("p22")]
        public string p22AsString { get => p22 == 0 ? "" : p22.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p22 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p22 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p23 { get; set; }
        /// <summary>
        /// Hex is not part of NumberStyles.Any, so "0x10" fails and p23 is left unchanged.
        /// </summary>
        [XmlElement("p23")]
        public string p23AsString { get => p23 == 0 ? "" : p23.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p23 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p23 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p24 { get; set; }
        /// <summary>
        /// Output ignores the thread's culture, so 3.2m is always written as "3.20" with a point.
        /// </summary>
        [XmlElement("p24")]
        public string p24AsString { get => p24 == 0 ? "" : p24.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p24 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p24 = v; } }
        /// <summary>
        /// p25 and p25AsString share one value, so setting either one is seen by both.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p25 { get; set; }
        /// <summary>
        /// A space is not the invariant group separator, so "1 000" fails to parse and p25 keeps
        /// its value.
        /// </summary>
        [XmlElement("p25")]
        public string p25AsString { get => p25 == 0 ? "" : p25.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p25 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p25 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p26 { get; set; }
        /// <summary>
        /// Negative values keep their sign through rounding: -1234.567m becomes "-1234.57".
        /// </summary>
        [XmlElement("p26")]
        public string p26AsString { get => p26 == 0 ? "" : p26.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p26 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p26 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p27 { get; set; }
        /// <summary>
        /// Even decimal.MaxValue formats without error, as its 29 digits followed by ".00".
        /// </summary>
        [XmlElement("p27")]
        public string p27AsString { get => p27 == 0 ? "" : p27.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p27 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p27 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p28 { get; set; }
        /// <summary>
        /// A whole number such as "5" reads as 5 and is written as "5.00".
        /// </summary>
        [XmlElement("p28")]
        public string p28AsString { get => p28 == 0 ? "" : p28.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p28 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p28 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p29 { get; set; }
        /// <summary>
        /// A second decimal point, as in "1.2.3", makes parsing fail, so p29 keeps its earlier
        /// value.
        /// </summary>
        [XmlElement("p29")]
        public string p29AsString { get => p29 == 0 ? "" : p29.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p29 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p29 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p30 { get; set; }
        /// <summary>
        /// If the p30 element never appears in the input, this setter is not called and p30 stays
        /// 0.
        /// </summary>
        [XmlElement("p30")]
        public string p30AsString { get => p30 == 0 ? "" : p30.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p30 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p30 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p31 { get; set; }
        /// <summary>
        /// Only one leading sign is allowed, so "--5" fails and p31 is left unchanged.
        /// </summary>
        [XmlElement("p31")]
        public string p31AsString { get => p31 == 0 ? "" : p31.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p31 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p31 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p32 { get; set; }
        /// <summary>
        /// An exponent with no digits after it, as in "1.2e", fails to parse and p32 keeps its
        /// value.
        /// </summary>
        [XmlElement("p32")]
        public string p32AsString { get => p32 == 0 ? "" : p32.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p32 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p32 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p33 { get; set; }
        /// <summary>
        /// Whitespace and parentheses together are accepted: " (3) " reads as -3.
        /// </summary>
        [XmlElement("p33")]
        public string p33AsString { get => p33 == 0 ? "" : p33.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p33 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p33 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p34 { get; set; }
        /// <summary>
        /// A very small nonzero value such as 0.0000000001 is kept and prints as "0.00", not "",
        /// because it is not equal to 0.
        /// </summary>
        [XmlElement("p34")]
        public string p34AsString { get => p34 == 0 ? "" : p34.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p34 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p34 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p35 { get; set; }
        /// <summary>
        /// An explicit exponent sign works: "2.5E+3" sets p35 to 2500, written as "2500.00".
        /// </summary>
        [XmlElement("p35")]
        public string p35AsString { get => p35 == 0 ? "" : p35.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p35 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p35 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p36 { get; set; }
        /// <summary>
        /// Text that partly parses does not count: "12abc" fails as a whole, so p36 stays as it
        /// was.
        /// </summary>
        [XmlElement("p36")]
        public string p36AsString { get => p36 == 0 ? "" : p36.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p36 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p36 = v; } }
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
        public decimal p37 { get; set; }
        /// <summary>
        /// The last pair follows the same rules, so an empty string here always means p37 is
        /// exactly 0.
        /// </summary>
        [XmlElement("p37")]
        public string p37AsString { get => p37 == 0 ? "" : p37.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); set { if (string.IsNullOrEmpty(value)) { p37 = 0; return; } if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v)) p37 = v; } }
    }
}
