/*
 * Models a flat set of numbered items for XML through System.Xml.Serialization, with element names
 * taken from the item names. Whole-number items are nullable int or byte, so null marks an item as
 * unset, apart from an explicit 0. Amount items are decimal, and each is paired with a string
 * property that uses the same element name, writes the value as invariant "0.00" text and parses
 * text back with NumberStyles.Any. XmlSerializer finds the ShouldSerialize methods at the end by
 * their names; they leave out P_7, and each amount's string element, unless the value is above
 * zero. Callers fill the properties, and the serializer drives reading and writing.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace PIT8AR14
{
    /// <summary>
    /// The class is public and non-abstract and relies on the implicit parameterless constructor,
    /// which XmlSerializer needs so it can create an instance before setting members while reading.
    /// Property initializers, such as the 1 on P_466, therefore run first. An item missing from the
    /// input keeps its initial value: null for the nullable items, and 0 for the decimals and P_7.
    /// Every public property with a getter and a setter is a candidate element, so a property added
    /// here becomes part of the XML unless it is excluded.
    /// </summary>
    public class TPozycjeSzczegolowe
    {
        /// <summary>
        /// Non-nullable, so a new instance holds 0 rather than null, and "never set" cannot be told
        /// apart from "set to 0". Output is controlled by ShouldSerializeP_7 near the end, which
        /// XmlSerializer links through the name ShouldSerialize plus this property's name. A value
        /// of 0 or any negative value leaves the element out; 1 and above write it. Renaming this
        /// property without renaming that method cuts the link with no compile error, and
        /// XmlSerializer then stops skipping zero or negative values.
        /// </summary>
        [XmlSkipIfNegativeOrZero] public int P_7 { get; set; }
        /// <summary>
        /// First of the nullable whole-number items that run up to P_165. A new instance holds null
        /// here, which stays distinct from an explicit 0. The range is that of int, -2,147,483,648
        /// to 2,147,483,647, with no fractional part. An amount such as 12.75 has to be rounded or
        /// cut by whoever assigns it, because C# has no implicit conversion from decimal to int?.
        /// </summary>
        [XmlSkipIfNull] public int? P_10 { get; set; }
        /// <summary>
        /// Lifted C# arithmetic on these items yields null when any operand is null. With P_12 = 5
        /// and P_13 unset, P_12 + P_13 is null, not 5. A total that should count unset items as
        /// zero needs GetValueOrDefault() or ?? 0 on each operand.
        /// </summary>
        [XmlSkipIfNull] public int? P_11 { get; set; }
        [XmlSkipIfNull] public int? P_12 { get; set; }
        [XmlSkipIfNull] public int? P_13 { get; set; }
        [XmlSkipIfNull] public int? P_14 { get; set; }
        [XmlSkipIfNull] public int? P_15 { get; set; }
        [XmlSkipIfNull] public int? P_16 { get; set; }
        [XmlSkipIfNull] public int? P_17 { get; set; }
        [XmlSkipIfNull] public int? P_18 { get; set; }
        [XmlSkipIfNull] public int? P_19 { get; set; }
        [XmlSkipIfNull] public int? P_20 { get; set; }
        [XmlSkipIfNull] public int? P_21 { get; set; }
        [XmlSkipIfNull] public int? P_22 { get; set; }
        [XmlSkipIfNull] public int? P_23 { get; set; }
        [XmlSkipIfNull] public int? P_24 { get; set; }
        [XmlSkipIfNull] public int? P_25 { get; set; }
        [XmlSkipIfNull] public int? P_26 { get; set; }
        [XmlSkipIfNull] public int? P_27 { get; set; }
        [XmlSkipIfNull] public int? P_28 { get; set; }
        [XmlSkipIfNull] public int? P_29 { get; set; }
        [XmlSkipIfNull] public int? P_30 { get; set; }
        [XmlSkipIfNull] public int? P_31 { get; set; }
        [XmlSkipIfNull] public int? P_32 { get; set; }
        [XmlSkipIfNull] public int? P_33 { get; set; }
        [XmlSkipIfNull] public int? P_34 { get; set; }
        [XmlSkipIfNull] public int? P_35 { get; set; }
        [XmlSkipIfNull] public int? P_36 { get; set; }
        [XmlSkipIfNull] public int? P_37 { get; set; }
        [XmlSkipIfNull] public int? P_38 { get; set; }
        /// <summary>
        /// Relational tests on a nullable int are false for null. P_39 &gt; 0 is false both when
        /// P_39 is null and when it is 0, while P_39 == null is true only in the unset case. Code
        /// that must separate "not given" from "given as zero" has to check HasValue rather than
        /// compare with zero.
        /// </summary>
        [XmlSkipIfNull] public int? P_39 { get; set; }
        [XmlSkipIfNull] public int? P_40 { get; set; }
        [XmlSkipIfNull] public int? P_41 { get; set; }
        [XmlSkipIfNull] public int? P_42 { get; set; }
        [XmlSkipIfNull] public int? P_43 { get; set; }
        [XmlSkipIfNull] public int? P_44 { get; set; }
        [XmlSkipIfNull] public int? P_45 { get; set; }
        [XmlSkipIfNull] public int? P_46 { get; set; }
        [XmlSkipIfNull] public int? P_47 { get; set; }
        [XmlSkipIfNull] public int? P_48 { get; set; }
        [XmlSkipIfNull] public int? P_49 { get; set; }
        [XmlSkipIfNull] public int? P_50 { get; set; }
        [XmlSkipIfNull] public int? P_51 { get; set; }
        [XmlSkipIfNull] public int? P_52 { get; set; }
        [XmlSkipIfNull] public int? P_53 { get; set; }
        [XmlSkipIfNull] public int? P_54 { get; set; }
        [XmlSkipIfNull] public int? P_55 { get; set; }
        [XmlSkipIfNull] public int? P_56 { get; set; }
        [XmlSkipIfNull] public int? P_57 { get; set; }
        [XmlSkipIfNull] public int? P_58 { get; set; }
        [XmlSkipIfNull] public int? P_59 { get; set; }
        [XmlSkipIfNull] public int? P_60 { get; set; }
        [XmlSkipIfNull] public int? P_61 { get; set; }
        [XmlSkipIfNull] public int? P_62 { get; set; }
        [XmlSkipIfNull] public int? P_63 { get; set; }
        [XmlSkipIfNull] public int? P_64 { get; set; }
        [XmlSkipIfNull] public int? P_65 { get; set; }
        [XmlSkipIfNull] public int? P_66 { get; set; }
        [XmlSkipIfNull] public int? P_67 { get; set; }
        [XmlSkipIfNull] public int? P_68 { get; set; }
        [XmlSkipIfNull] public int? P_69 { get; set; }
        [XmlSkipIfNull] public int? P_70 { get; set; }
        [XmlSkipIfNull] public int? P_71 { get; set; }
        [XmlSkipIfNull] public int? P_72 { get; set; }
        [XmlSkipIfNull] public int? P_73 { get; set; }
        [XmlSkipIfNull] public int? P_74 { get; set; }
        [XmlSkipIfNull] public int? P_75 { get; set; }
        [XmlSkipIfNull] public int? P_76 { get; set; }
        [XmlSkipIfNull] public int? P_77 { get; set; }
        [XmlSkipIfNull] public int? P_78 { get; set; }
        [XmlSkipIfNull] public int? P_79 { get; set; }
        [XmlSkipIfNull] public int? P_80 { get; set; }
        [XmlSkipIfNull] public int? P_81 { get; set; }
        [XmlSkipIfNull] public int? P_82 { get; set; }
        [XmlSkipIfNull] public int? P_83 { get; set; }
        [XmlSkipIfNull] public int? P_84 { get; set; }
        [XmlSkipIfNull] public int? P_85 { get; set; }
        [XmlSkipIfNull] public int? P_86 { get; set; }
        [XmlSkipIfNull] public int? P_87 { get; set; }
        [XmlSkipIfNull] public int? P_88 { get; set; }
        [XmlSkipIfNull] public int? P_89 { get; set; }
        [XmlSkipIfNull] public int? P_90 { get; set; }
        [XmlSkipIfNull] public int? P_91 { get; set; }
        [XmlSkipIfNull] public int? P_92 { get; set; }
        [XmlSkipIfNull] public int? P_93 { get; set; }
        [XmlSkipIfNull] public int? P_94 { get; set; }
        [XmlSkipIfNull] public int? P_95 { get; set; }
        [XmlSkipIfNull] public int? P_96 { get; set; }
        [XmlSkipIfNull] public int? P_97 { get; set; }
        [XmlSkipIfNull] public int? P_98 { get; set; }
        [XmlSkipIfNull] public int? P_99 { get; set; }
        /// <summary>
        /// Only whole numbers in int range fit. XML text such as "3.5" or "3000000000" is not a
        /// valid int and cannot be read into one of these items. The serializer does that
        /// conversion, so there is no fallback here like the decimal setters have, which keep the
        /// old value when parsing fails.
        /// </summary>
        [XmlSkipIfNull] public int? P_100 { get; set; }
        [XmlSkipIfNull] public int? P_101 { get; set; }
        [XmlSkipIfNull] public int? P_102 { get; set; }
        [XmlSkipIfNull] public int? P_103 { get; set; }
        [XmlSkipIfNull] public int? P_104 { get; set; }
        [XmlSkipIfNull] public int? P_105 { get; set; }
        [XmlSkipIfNull] public int? P_106 { get; set; }
        [XmlSkipIfNull] public int? P_107 { get; set; }
        [XmlSkipIfNull] public int? P_108 { get; set; }
        [XmlSkipIfNull] public int? P_109 { get; set; }
        [XmlSkipIfNull] public int? P_110 { get; set; }
        [XmlSkipIfNull] public int? P_111 { get; set; }
        [XmlSkipIfNull] public int? P_112 { get; set; }
        [XmlSkipIfNull] public int? P_113 { get; set; }
        [XmlSkipIfNull] public int? P_114 { get; set; }
        [XmlSkipIfNull] public int? P_115 { get; set; }
        [XmlSkipIfNull] public int? P_116 { get; set; }
        [XmlSkipIfNull] public int? P_117 { get; set; }
        [XmlSkipIfNull] public int? P_118 { get; set; }
        [XmlSkipIfNull] public int? P_119 { get; set; }
        [XmlSkipIfNull] public int? P_120 { get; set; }
        [XmlSkipIfNull] public int? P_121 { get; set; }
        [XmlSkipIfNull] public int? P_122 { get; set; }
        [XmlSkipIfNull] public int? P_123 { get; set; }
        [XmlSkipIfNull] public int? P_124 { get; set; }
        [XmlSkipIfNull] public int? P_125 { get; set; }
        [XmlSkipIfNull] public int? P_126 { get; set; }
        [XmlSkipIfNull] public int? P_127 { get; set; }
        [XmlSkipIfNull] public int? P_128 { get; set; }
        [XmlSkipIfNull] public int? P_129 { get; set; }
        [XmlSkipIfNull] public int? P_130 { get; set; }
        [XmlSkipIfNull] public int? P_131 { get; set; }
        [XmlSkipIfNull] public int? P_132 { get; set; }
        [XmlSkipIfNull] public int? P_133 { get; set; }
        [XmlSkipIfNull] public int? P_134 { get; set; }
        [XmlSkipIfNull] public int? P_135 { get; set; }
        [XmlSkipIfNull] public int? P_136 { get; set; }
        [XmlSkipIfNull] public int? P_137 { get; set; }
        [XmlSkipIfNull] public int? P_138 { get; set; }
        [XmlSkipIfNull] public int? P_139 { get; set; }
        [XmlSkipIfNull] public int? P_140 { get; set; }
        [XmlSkipIfNull] public int? P_141 { get; set; }
        [XmlSkipIfNull] public int? P_142 { get; set; }
        [XmlSkipIfNull] public int? P_143 { get; set; }
        [XmlSkipIfNull] public int? P_144 { get; set; }
        [XmlSkipIfNull] public int? P_145 { get; set; }
        [XmlSkipIfNull] public int? P_146 { get; set; }
        [XmlSkipIfNull] public int? P_147 { get; set; }
        [XmlSkipIfNull] public int? P_148 { get; set; }
        [XmlSkipIfNull] public int? P_149 { get; set; }
        [XmlSkipIfNull] public int? P_150 { get; set; }
        [XmlSkipIfNull] public int? P_151 { get; set; }
        [XmlSkipIfNull] public int? P_152 { get; set; }
        [XmlSkipIfNull] public int? P_153 { get; set; }
        [XmlSkipIfNull] public int? P_154 { get; set; }
        [XmlSkipIfNull] public int? P_155 { get; set; }
        [XmlSkipIfNull] public int? P_156 { get; set; }
        [XmlSkipIfNull] public int? P_157 { get; set; }
        [XmlSkipIfNull] public int? P_158 { get; set; }
        [XmlSkipIfNull] public int? P_159 { get; set; }
        [XmlSkipIfNull] public int? P_160 { get; set; }
        [XmlSkipIfNull] public int? P_161 { get; set; }
        [XmlSkipIfNull] public int? P_162 { get; set; }
        [XmlSkipIfNull] public int? P_163 { get; set; }
        [XmlSkipIfNull] public int? P_164 { get; set; }
        /// <summary>
        /// Last whole-number item of the first run. From P_166 to P_201, every item is a decimal
        /// amount with its own string view and its own ShouldSerialize method.
        /// </summary>
        [XmlSkipIfNull] public int? P_165 { get; set; }

        /// <summary>
        /// The arguments repeat the "0.00" format and NumberStyles.Any that the P_166AsString
        /// accessors below hard-code, with TryParse set. The attribute's own behaviour is not
        /// defined in this class. A change to the format or parse style therefore has to be made
        /// both here and in the accessors to keep the two in step. The same layout of attributes,
        /// decimal and string view repeats for every amount item down to P_502.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_166 { get; set; }

        /// <summary>
        /// Gives this string property the element name P_166, so the XML uses the item number
        /// without the AsString suffix. Its skip rule is ShouldSerializeP_166AsString, which is
        /// matched to this property's C# name rather than to the element name, so renaming the
        /// property means renaming that method too.
        /// </summary>
        [XmlElement(ElementName = "P_166")]
        public string P_166AsString
        {
            // Always prints two decimals with no group separator and rounds any extra digits:
            // 1234.5m gives "1234.50", 7.891m gives "7.89", 99.999m gives "100.00".
            // InvariantCulture keeps '.' as the decimal mark whatever the thread's culture; under
            // a culture whose mark is a comma, the same call without it would print "1234,50". A
            // value of 0 or below formats without trouble but is kept out of the output by the
            // ShouldSerialize rule.
            get { return P_166.ToString("0.00", CultureInfo.InvariantCulture); }
            // NumberStyles.Any accepts surrounding white space, a leading or trailing sign,
            // parentheses for a negative, ',' group separators, a decimal point, an exponent and
            // the invariant currency sign. For example, " 42 " gives 42, "(3.20)" gives -3.20 and
            // "1e3" gives 1000. Text that fails, such as null, "" or "abc", leaves P_166 as it was
            // (0 on a new instance), and nothing is thrown. The parsed value is stored without
            // rounding to two places; that rounding happens only in the getter.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_166 = d; }
        }

        /// <summary>
        /// ShouldSerializeP_167AsString tests the stored decimal, not the formatted text. So 0.004m
        /// is above zero and its element is kept, even though the getter prints "0.00"; 0m and
        /// -0.01m are both left out.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_167 { get; set; }

        /// <summary>
        /// The string view has no storage of its own: its getter reads P_167 and its setter writes
        /// P_167. Assigning P_167AsString = "12" makes P_167 equal 12, after which the view returns
        /// "12.00", so the two can never hold different values.
        /// </summary>
        [XmlElement(ElementName = "P_167")]
        public string P_167AsString
        {
            // A round trip loses digits past the second place: 2.3456m is written as "2.35", and
            // reading "2.35" back through the setter stores 2.35m, not the original value.
            get { return P_167.ToString("0.00", CultureInfo.InvariantCulture); }
            // Group commas are accepted anywhere in the integer part, so "1,234.50" parses to
            // 1234.50 and "12,5" parses to 125, not 12.5. A comma used as a decimal mark is read
            // as a group separator instead of being rejected.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_167 = d; }
        }

        /// <summary>
        /// A trailing minus is accepted too: "12.34-" parses to -12.34. That value fails the &gt; 0
        /// test in ShouldSerializeP_168AsString, so a P_168 set this way produces no element.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_168 { get; set; }

        [XmlElement(ElementName = "P_168")]
        public string P_168AsString
        {
            get { return P_168.ToString("0.00", CultureInfo.InvariantCulture); }
            // Text beyond decimal's range, for example a 30-digit integer larger than
            // decimal.MaxValue (79,228,162,514,264,337,593,543,950,335), makes TryParse return
            // false. P_168 then keeps its earlier value instead of an OverflowException being
            // raised.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_168 = d; }
        }

        /// <summary>
        /// Hexadecimal text such as "0x10" is outside NumberStyles.Any, so it fails to parse and
        /// P_169 stays unchanged.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_169 { get; set; }

        [XmlElement(ElementName = "P_169")]
        public string P_169AsString
        {
            // The '0' placeholders force a leading zero and two trailing digits: 0.5m gives
            // "0.50", not ".50", and 3m gives "3.00".
            get { return P_169.ToString("0.00", CultureInfo.InvariantCulture); }
            // Forms with a bare point parse: ".5" gives 0.5 and "5." gives 5.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_169 = d; }
        }

        /// <summary>
        /// Because the decimal is not nullable, an amount never set and one set to 0 are the same
        /// value. Both fail ShouldSerializeP_170AsString and produce no element, and nothing in
        /// this class can tell them apart.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_170 { get; set; }

        [XmlElement(ElementName = "P_170")]
        public string P_170AsString
        {
            // Large values print in full with no separators: 1234567.891m gives "1234567.89".
            get { return P_170.ToString("0.00", CultureInfo.InvariantCulture); }
            // The invariant group separator is ',' only. So "1 000" with a space fails and leaves
            // P_170 unchanged, while "1,000" parses to 1000.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_170 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_171 { get; set; }

        [XmlElement(ElementName = "P_171")]
        public string P_171AsString
        {
            // A decimal keeps trailing zeros as its scale, but the fixed format hides this. 1.5m
            // and 1.50m both print "1.50" and compare equal in the ShouldSerialize test.
            get { return P_171.ToString("0.00", CultureInfo.InvariantCulture); }
            // On failure TryParse sets d to 0, but the assignment sits inside the if, so that 0
            // never overwrites the stored P_171. Without the if, every unreadable amount would
            // turn into zero.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_171 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_172 { get; set; }

        [XmlElement(ElementName = "P_172")]
        public string P_172AsString
        {
            // Negative values format with a leading minus: -0.5m gives "-0.50".
            // ShouldSerializeP_172AsString still keeps such a value out of the output.
            get { return P_172.ToString("0.00", CultureInfo.InvariantCulture); }
            // "-0.00" parses to zero, which is not above zero, so the item is skipped exactly like
            // an unset one.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_172 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_173 { get; set; }

        [XmlElement(ElementName = "P_173")]
        public string P_173AsString
        {
            // Rounding is applied only here, at output: 10.0049m shows as "10.00", while the
            // stored value keeps all four decimals.
            get { return P_173.ToString("0.00", CultureInfo.InvariantCulture); }
            // The only currency sign accepted is the generic invariant sign ¤. So "$5" fails and
            // leaves P_173 unchanged, while "5" gives 5.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_173 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_174 { get; set; }

        [XmlElement(ElementName = "P_174")]
        public string P_174AsString
        {
            // A value equal to decimal.MaxValue formats without error as its 29-digit integer
            // followed by ".00".
            get { return P_174.ToString("0.00", CultureInfo.InvariantCulture); }
            // Exponent forms with a negative power parse too: "2.5e-1" gives 0.25, which the
            // getter prints as "0.25".
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_174 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_175 { get; set; }

        [XmlElement(ElementName = "P_175")]
        public string P_175AsString
        {
            // Rounding can carry across the point: 0.999m prints "1.00".
            get { return P_175.ToString("0.00", CultureInfo.InvariantCulture); }
            // Parentheses count as a minus sign: "(0.01)" becomes -0.01 and is not written.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_175 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_176 { get; set; }

        [XmlElement(ElementName = "P_176")]
        public string P_176AsString
        {
            get { return P_176.ToString("0.00", CultureInfo.InvariantCulture); }
            // White space around the number may include tabs and line breaks. Element text laid
            // out as a newline, some spaces, "12.00" and another newline still parses to 12.00.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_176 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_177 { get; set; }

        [XmlElement(ElementName = "P_177")]
        public string P_177AsString
        {
            get { return P_177.ToString("0.00", CultureInfo.InvariantCulture); }
            // A second point, as in "1.2.3", makes the parse fail and leaves P_177 unchanged.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_177 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_178 { get; set; }

        [XmlElement(ElementName = "P_178")]
        public string P_178AsString
        {
            get { return P_178.ToString("0.00", CultureInfo.InvariantCulture); }
            // "NaN" and "Infinity" are not decimal values, so TryParse returns false and P_178
            // keeps its value.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_178 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_179 { get; set; }

        [XmlElement(ElementName = "P_179")]
        public string P_179AsString
        {
            get { return P_179.ToString("0.00", CultureInfo.InvariantCulture); }
            // The plus sign is optional: "+7.5" and "7.5" both store 7.5.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_179 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_180 { get; set; }

        [XmlElement(ElementName = "P_180")]
        public string P_180AsString
        {
            // Values with at most two decimals survive a write and a read: 25000m prints
            // "25000.00", which the setter reads back as 25000.00, equal to the original.
            get { return P_180.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_180 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_181 { get; set; }

        [XmlElement(ElementName = "P_181")]
        public string P_181AsString
        {
            get { return P_181.ToString("0.00", CultureInfo.InvariantCulture); }
            // The setter never throws for bad text, so a malformed amount in the input goes
            // unreported. P_181 keeps whatever it held and is written on the next serialization if
            // that value is above zero.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_181 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_182 { get; set; }

        [XmlElement(ElementName = "P_182")]
        public string P_182AsString
        {
            get { return P_182.ToString("0.00", CultureInfo.InvariantCulture); }
            // Several group separators are fine: "1,000,000.00" parses to 1000000.00.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_182 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_183 { get; set; }

        [XmlElement(ElementName = "P_183")]
        public string P_183AsString
        {
            // Digits after the second place are rounded, not cut: 4.444m prints "4.44" and 4.446m
            // prints "4.45".
            get { return P_183.ToString("0.00", CultureInfo.InvariantCulture); }
            // Decimal equality ignores scale. So "0.000" parses to a zero that equals 0m and fails
            // the > 0m test, just like an unset item.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_183 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_184 { get; set; }

        [XmlElement(ElementName = "P_184")]
        public string P_184AsString
        {
            get { return P_184.ToString("0.00", CultureInfo.InvariantCulture); }
            // InvariantCulture also sets the meaning of '.' when reading. Under a culture whose
            // group separator is '.', "1.5" read with NumberStyles.Any would become 15, whereas
            // here it is always 1.5.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_184 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_185 { get; set; }

        [XmlElement(ElementName = "P_185")]
        public string P_185AsString
        {
            // Rounding a total once at output can differ from rounding its parts. If three parts
            // of 0.333m are summed into P_185, the value 0.999m prints "1.00", while the parts
            // printed separately as "0.33" add up to 0.99.
            get { return P_185.ToString("0.00", CultureInfo.InvariantCulture); }
            // Empty text "" and text made only of spaces both fail and leave P_185 unchanged.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_185 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_186 { get; set; }

        [XmlElement(ElementName = "P_186")]
        public string P_186AsString
        {
            get { return P_186.ToString("0.00", CultureInfo.InvariantCulture); }
            // An upper-case exponent with a sign parses as well: "1E+2" gives 100.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_186 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_187 { get; set; }

        [XmlElement(ElementName = "P_187")]
        public string P_187AsString
        {
            // Decimal arithmetic is exact for base-10 amounts like these: 0.1m + 0.2m is 0.3m and
            // prints "0.30", with none of the binary rounding error a double would bring.
            get { return P_187.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_187 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_188 { get; set; }

        [XmlElement(ElementName = "P_188")]
        public string P_188AsString
        {
            get { return P_188.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_188 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_189 { get; set; }

        [XmlElement(ElementName = "P_189")]
        public string P_189AsString
        {
            get { return P_189.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_189 = d; }
        }

        /// <summary>
        /// C# has no implicit conversion from double to decimal, so a double source must be cast
        /// explicitly before it can be stored here. The formatting and the &gt; 0m test then work
        /// on the cast result.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_190 { get; set; }

        [XmlElement(ElementName = "P_190")]
        public string P_190AsString
        {
            get { return P_190.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_190 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_191 { get; set; }

        [XmlElement(ElementName = "P_191")]
        public string P_191AsString
        {
            get { return P_191.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_191 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_192 { get; set; }

        [XmlElement(ElementName = "P_192")]
        public string P_192AsString
        {
            get { return P_192.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_192 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_193 { get; set; }

        [XmlElement(ElementName = "P_193")]
        public string P_193AsString
        {
            get { return P_193.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_193 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_194 { get; set; }

        [XmlElement(ElementName = "P_194")]
        public string P_194AsString
        {
            get { return P_194.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_194 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_195 { get; set; }

        [XmlElement(ElementName = "P_195")]
        public string P_195AsString
        {
            get { return P_195.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_195 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_196 { get; set; }

        [XmlElement(ElementName = "P_196")]
        public string P_196AsString
        {
            get { return P_196.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_196 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_197 { get; set; }

        [XmlElement(ElementName = "P_197")]
        public string P_197AsString
        {
            get { return P_197.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_197 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_198 { get; set; }

        [XmlElement(ElementName = "P_198")]
        public string P_198AsString
        {
            get { return P_198.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_198 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_199 { get; set; }

        [XmlElement(ElementName = "P_199")]
        public string P_199AsString
        {
            get { return P_199.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_199 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_200 { get; set; }

        [XmlElement(ElementName = "P_200")]
        public string P_200AsString
        {
            get { return P_200.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_200 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_201 { get; set; }

        [XmlElement(ElementName = "P_201")]
        public string P_201AsString
        {
            get { return P_201.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_201 = d; }
        }

        // P_202..P_429 — int?, XmlSkipIfNull
        [XmlSkipIfNull] public int? P_202 { get; set; }
        /// <summary>
        /// Run of nullable whole numbers between the first and second amount blocks, up to P_429.
        /// They have no string view, because XmlSerializer converts the int itself in a
        /// culture-independent form with no group separator. So -1234 is written as "-1234"
        /// whatever the thread's culture.
        /// </summary>
        [XmlSkipIfNull] public int? P_203 { get; set; }
        [XmlSkipIfNull] public int? P_204 { get; set; }
        [XmlSkipIfNull] public int? P_205 { get; set; }
        [XmlSkipIfNull] public int? P_206 { get; set; }
        [XmlSkipIfNull] public int? P_207 { get; set; }
        [XmlSkipIfNull] public int? P_208 { get; set; }
        [XmlSkipIfNull] public int? P_209 { get; set; }
        [XmlSkipIfNull] public int? P_210 { get; set; }
        [XmlSkipIfNull] public int? P_211 { get; set; }
        [XmlSkipIfNull] public int? P_212 { get; set; }
        [XmlSkipIfNull] public int? P_213 { get; set; }
        [XmlSkipIfNull] public int? P_214 { get; set; }
        [XmlSkipIfNull] public int? P_215 { get; set; }
        [XmlSkipIfNull] public int? P_216 { get; set; }
        [XmlSkipIfNull] public int? P_217 { get; set; }
        [XmlSkipIfNull] public int? P_218 { get; set; }
        [XmlSkipIfNull] public int? P_219 { get; set; }
        [XmlSkipIfNull] public int? P_220 { get; set; }
        [XmlSkipIfNull] public int? P_221 { get; set; }
        [XmlSkipIfNull] public int? P_222 { get; set; }
        [XmlSkipIfNull] public int? P_223 { get; set; }
        [XmlSkipIfNull] public int? P_224 { get; set; }
        [XmlSkipIfNull] public int? P_225 { get; set; }
        [XmlSkipIfNull] public int? P_226 { get; set; }
        [XmlSkipIfNull] public int? P_227 { get; set; }
        [XmlSkipIfNull] public int? P_228 { get; set; }
        [XmlSkipIfNull] public int? P_229 { get; set; }
        [XmlSkipIfNull] public int? P_230 { get; set; }
        [XmlSkipIfNull] public int? P_231 { get; set; }
        [XmlSkipIfNull] public int? P_232 { get; set; }
        [XmlSkipIfNull] public int? P_233 { get; set; }
        [XmlSkipIfNull] public int? P_234 { get; set; }
        [XmlSkipIfNull] public int? P_235 { get; set; }
        [XmlSkipIfNull] public int? P_236 { get; set; }
        [XmlSkipIfNull] public int? P_237 { get; set; }
        [XmlSkipIfNull] public int? P_238 { get; set; }
        [XmlSkipIfNull] public int? P_239 { get; set; }
        [XmlSkipIfNull] public int? P_240 { get; set; }
        [XmlSkipIfNull] public int? P_241 { get; set; }
        [XmlSkipIfNull] public int? P_242 { get; set; }
        [XmlSkipIfNull] public int? P_243 { get; set; }
        [XmlSkipIfNull] public int? P_244 { get; set; }
        [XmlSkipIfNull] public int? P_245 { get; set; }
        [XmlSkipIfNull] public int? P_246 { get; set; }
        [XmlSkipIfNull] public int? P_247 { get; set; }
        [XmlSkipIfNull] public int? P_248 { get; set; }
        [XmlSkipIfNull] public int? P_249 { get; set; }
        [XmlSkipIfNull] public int? P_250 { get; set; }
        [XmlSkipIfNull] public int? P_251 { get; set; }
        [XmlSkipIfNull] public int? P_252 { get; set; }
        [XmlSkipIfNull] public int? P_253 { get; set; }
        [XmlSkipIfNull] public int? P_254 { get; set; }
        [XmlSkipIfNull] public int? P_255 { get; set; }
        [XmlSkipIfNull] public int? P_256 { get; set; }
        [XmlSkipIfNull] public int? P_257 { get; set; }
        [XmlSkipIfNull] public int? P_258 { get; set; }
        [XmlSkipIfNull] public int? P_259 { get; set; }
        [XmlSkipIfNull] public int? P_260 { get; set; }
        [XmlSkipIfNull] public int? P_261 { get; set; }
        [XmlSkipIfNull] public int? P_262 { get; set; }
        [XmlSkipIfNull] public int? P_263 { get; set; }
        [XmlSkipIfNull] public int? P_264 { get; set; }
        [XmlSkipIfNull] public int? P_265 { get; set; }
        [XmlSkipIfNull] public int? P_266 { get; set; }
        [XmlSkipIfNull] public int? P_267 { get; set; }
        [XmlSkipIfNull] public int? P_268 { get; set; }
        [XmlSkipIfNull] public int? P_269 { get; set; }
        [XmlSkipIfNull] public int? P_270 { get; set; }
        [XmlSkipIfNull] public int? P_271 { get; set; }
        [XmlSkipIfNull] public int? P_272 { get; set; }
        [XmlSkipIfNull] public int? P_273 { get; set; }
        [XmlSkipIfNull] public int? P_274 { get; set; }
        [XmlSkipIfNull] public int? P_275 { get; set; }
        [XmlSkipIfNull] public int? P_276 { get; set; }
        [XmlSkipIfNull] public int? P_277 { get; set; }
        [XmlSkipIfNull] public int? P_278 { get; set; }
        [XmlSkipIfNull] public int? P_279 { get; set; }
        [XmlSkipIfNull] public int? P_280 { get; set; }
        [XmlSkipIfNull] public int? P_281 { get; set; }
        [XmlSkipIfNull] public int? P_282 { get; set; }
        [XmlSkipIfNull] public int? P_283 { get; set; }
        [XmlSkipIfNull] public int? P_284 { get; set; }
        [XmlSkipIfNull] public int? P_285 { get; set; }
        [XmlSkipIfNull] public int? P_286 { get; set; }
        [XmlSkipIfNull] public int? P_287 { get; set; }
        [XmlSkipIfNull] public int? P_288 { get; set; }
        [XmlSkipIfNull] public int? P_289 { get; set; }
        [XmlSkipIfNull] public int? P_290 { get; set; }
        [XmlSkipIfNull] public int? P_291 { get; set; }
        [XmlSkipIfNull] public int? P_292 { get; set; }
        [XmlSkipIfNull] public int? P_293 { get; set; }
        [XmlSkipIfNull] public int? P_294 { get; set; }
        [XmlSkipIfNull] public int? P_295 { get; set; }
        [XmlSkipIfNull] public int? P_296 { get; set; }
        [XmlSkipIfNull] public int? P_297 { get; set; }
        [XmlSkipIfNull] public int? P_298 { get; set; }
        [XmlSkipIfNull] public int? P_299 { get; set; }
        [XmlSkipIfNull] public int? P_300 { get; set; }
        [XmlSkipIfNull] public int? P_301 { get; set; }
        [XmlSkipIfNull] public int? P_302 { get; set; }
        [XmlSkipIfNull] public int? P_303 { get; set; }
        [XmlSkipIfNull] public int? P_304 { get; set; }
        [XmlSkipIfNull] public int? P_305 { get; set; }
        [XmlSkipIfNull] public int? P_306 { get; set; }
        [XmlSkipIfNull] public int? P_307 { get; set; }
        [XmlSkipIfNull] public int? P_308 { get; set; }
        [XmlSkipIfNull] public int? P_309 { get; set; }
        [XmlSkipIfNull] public int? P_310 { get; set; }
        [XmlSkipIfNull] public int? P_311 { get; set; }
        [XmlSkipIfNull] public int? P_312 { get; set; }
        [XmlSkipIfNull] public int? P_313 { get; set; }
        [XmlSkipIfNull] public int? P_314 { get; set; }
        [XmlSkipIfNull] public int? P_315 { get; set; }
        [XmlSkipIfNull] public int? P_316 { get; set; }
        [XmlSkipIfNull] public int? P_317 { get; set; }
        [XmlSkipIfNull] public int? P_318 { get; set; }
        [XmlSkipIfNull] public int? P_319 { get; set; }
        [XmlSkipIfNull] public int? P_320 { get; set; }
        [XmlSkipIfNull] public int? P_321 { get; set; }
        [XmlSkipIfNull] public int? P_322 { get; set; }
        [XmlSkipIfNull] public int? P_323 { get; set; }
        [XmlSkipIfNull] public int? P_324 { get; set; }
        [XmlSkipIfNull] public int? P_325 { get; set; }
        [XmlSkipIfNull] public int? P_326 { get; set; }
        [XmlSkipIfNull] public int? P_327 { get; set; }
        [XmlSkipIfNull] public int? P_328 { get; set; }
        [XmlSkipIfNull] public int? P_329 { get; set; }
        [XmlSkipIfNull] public int? P_330 { get; set; }
        [XmlSkipIfNull] public int? P_331 { get; set; }
        [XmlSkipIfNull] public int? P_332 { get; set; }
        [XmlSkipIfNull] public int? P_333 { get; set; }
        [XmlSkipIfNull] public int? P_334 { get; set; }
        [XmlSkipIfNull] public int? P_335 { get; set; }
        [XmlSkipIfNull] public int? P_336 { get; set; }
        [XmlSkipIfNull] public int? P_337 { get; set; }
        [XmlSkipIfNull] public int? P_338 { get; set; }
        [XmlSkipIfNull] public int? P_339 { get; set; }
        [XmlSkipIfNull] public int? P_340 { get; set; }
        [XmlSkipIfNull] public int? P_341 { get; set; }
        [XmlSkipIfNull] public int? P_342 { get; set; }
        [XmlSkipIfNull] public int? P_343 { get; set; }
        [XmlSkipIfNull] public int? P_344 { get; set; }
        [XmlSkipIfNull] public int? P_345 { get; set; }
        [XmlSkipIfNull] public int? P_346 { get; set; }
        [XmlSkipIfNull] public int? P_347 { get; set; }
        [XmlSkipIfNull] public int? P_348 { get; set; }
        [XmlSkipIfNull] public int? P_349 { get; set; }
        [XmlSkipIfNull] public int? P_350 { get; set; }
        [XmlSkipIfNull] public int? P_351 { get; set; }
        [XmlSkipIfNull] public int? P_352 { get; set; }
        [XmlSkipIfNull] public int? P_353 { get; set; }
        [XmlSkipIfNull] public int? P_354 { get; set; }
        [XmlSkipIfNull] public int? P_355 { get; set; }
        [XmlSkipIfNull] public int? P_356 { get; set; }
        [XmlSkipIfNull] public int? P_357 { get; set; }
        [XmlSkipIfNull] public int? P_358 { get; set; }
        [XmlSkipIfNull] public int? P_359 { get; set; }
        [XmlSkipIfNull] public int? P_360 { get; set; }
        [XmlSkipIfNull] public int? P_361 { get; set; }
        [XmlSkipIfNull] public int? P_362 { get; set; }
        [XmlSkipIfNull] public int? P_363 { get; set; }
        [XmlSkipIfNull] public int? P_364 { get; set; }
        [XmlSkipIfNull] public int? P_365 { get; set; }
        [XmlSkipIfNull] public int? P_366 { get; set; }
        [XmlSkipIfNull] public int? P_367 { get; set; }
        [XmlSkipIfNull] public int? P_368 { get; set; }
        [XmlSkipIfNull] public int? P_369 { get; set; }
        [XmlSkipIfNull] public int? P_370 { get; set; }
        [XmlSkipIfNull] public int? P_371 { get; set; }
        [XmlSkipIfNull] public int? P_372 { get; set; }
        [XmlSkipIfNull] public int? P_373 { get; set; }
        [XmlSkipIfNull] public int? P_374 { get; set; }
        [XmlSkipIfNull] public int? P_375 { get; set; }
        [XmlSkipIfNull] public int? P_376 { get; set; }
        [XmlSkipIfNull] public int? P_377 { get; set; }
        [XmlSkipIfNull] public int? P_378 { get; set; }
        [XmlSkipIfNull] public int? P_379 { get; set; }
        [XmlSkipIfNull] public int? P_380 { get; set; }
        [XmlSkipIfNull] public int? P_381 { get; set; }
        [XmlSkipIfNull] public int? P_382 { get; set; }
        [XmlSkipIfNull] public int? P_383 { get; set; }
        [XmlSkipIfNull] public int? P_384 { get; set; }
        [XmlSkipIfNull] public int? P_385 { get; set; }
        [XmlSkipIfNull] public int? P_386 { get; set; }
        [XmlSkipIfNull] public int? P_387 { get; set; }
        [XmlSkipIfNull] public int? P_388 { get; set; }
        [XmlSkipIfNull] public int? P_389 { get; set; }
        [XmlSkipIfNull] public int? P_390 { get; set; }
        [XmlSkipIfNull] public int? P_391 { get; set; }
        [XmlSkipIfNull] public int? P_392 { get; set; }
        [XmlSkipIfNull] public int? P_393 { get; set; }
        [XmlSkipIfNull] public int? P_394 { get; set; }
        [XmlSkipIfNull] public int? P_395 { get; set; }
        [XmlSkipIfNull] public int? P_396 { get; set; }
        [XmlSkipIfNull] public int? P_397 { get; set; }
        [XmlSkipIfNull] public int? P_398 { get; set; }
        [XmlSkipIfNull] public int? P_399 { get; set; }
        [XmlSkipIfNull] public int? P_400 { get; set; }
        [XmlSkipIfNull] public int? P_401 { get; set; }
        [XmlSkipIfNull] public int? P_402 { get; set; }
        [XmlSkipIfNull] public int? P_403 { get; set; }
        [XmlSkipIfNull] public int? P_404 { get; set; }
        [XmlSkipIfNull] public int? P_405 { get; set; }
        [XmlSkipIfNull] public int? P_406 { get; set; }
        [XmlSkipIfNull] public int? P_407 { get; set; }
        [XmlSkipIfNull] public int? P_408 { get; set; }
        [XmlSkipIfNull] public int? P_409 { get; set; }
        [XmlSkipIfNull] public int? P_410 { get; set; }
        [XmlSkipIfNull] public int? P_411 { get; set; }
        [XmlSkipIfNull] public int? P_412 { get; set; }
        [XmlSkipIfNull] public int? P_413 { get; set; }
        [XmlSkipIfNull] public int? P_414 { get; set; }
        [XmlSkipIfNull] public int? P_415 { get; set; }
        [XmlSkipIfNull] public int? P_416 { get; set; }
        [XmlSkipIfNull] public int? P_417 { get; set; }
        [XmlSkipIfNull] public int? P_418 { get; set; }
        [XmlSkipIfNull] public int? P_419 { get; set; }
        [XmlSkipIfNull] public int? P_420 { get; set; }
        [XmlSkipIfNull] public int? P_421 { get; set; }
        [XmlSkipIfNull] public int? P_422 { get; set; }
        [XmlSkipIfNull] public int? P_423 { get; set; }
        [XmlSkipIfNull] public int? P_424 { get; set; }
        [XmlSkipIfNull] public int? P_425 { get; set; }
        [XmlSkipIfNull] public int? P_426 { get; set; }
        [XmlSkipIfNull] public int? P_427 { get; set; }
        [XmlSkipIfNull] public int? P_428 { get; set; }
        [XmlSkipIfNull] public int? P_429 { get; set; }

        /// <summary>
        /// Start of the second amount block, P_430 to P_441. It uses the same format, parse style,
        /// culture and &gt; 0 rule as the first block, so a value behaves the same whichever block
        /// it sits in.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_430 { get; set; }

        [XmlElement(ElementName = "P_430")]
        public string P_430AsString
        {
            // 0.009m prints "0.01" and 0.004m prints "0.00", yet both pass the > 0m test. Any
            // stored value above 0 and below 0.005 is therefore written as the text "0.00".
            get { return P_430.ToString("0.00", CultureInfo.InvariantCulture); }
            // Reading and writing are not symmetric for amounts of zero or less. Text "-5.00" is
            // parsed and stored as -5, but the next write leaves the element out because -5 is not
            // above zero.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_430 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_431 { get; set; }

        [XmlElement(ElementName = "P_431")]
        public string P_431AsString
        {
            get { return P_431.ToString("0.00", CultureInfo.InvariantCulture); }
            // Leading zeros are dropped: "007.10" gives 7.10.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_431 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_432 { get; set; }

        [XmlElement(ElementName = "P_432")]
        public string P_432AsString
        {
            // Extra scale is hidden by the format: 5.000000m prints "5.00", the same as 5m.
            get { return P_432.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_432 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_433 { get; set; }

        [XmlElement(ElementName = "P_433")]
        public string P_433AsString
        {
            get { return P_433.ToString("0.00", CultureInfo.InvariantCulture); }
            // Text that uses '.' for groups and ',' as the decimal mark, such as "1.234,56", fails
            // here because a group comma may not follow the decimal point. P_433 keeps its earlier
            // value.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_433 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_434 { get; set; }

        [XmlElement(ElementName = "P_434")]
        public string P_434AsString
        {
            get { return P_434.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_434 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_435 { get; set; }

        [XmlElement(ElementName = "P_435")]
        public string P_435AsString
        {
            get { return P_435.ToString("0.00", CultureInfo.InvariantCulture); }
            // Doubled signs fail: "--5" and "+-5" do not parse, leaving P_435 as it was.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_435 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_436 { get; set; }

        [XmlElement(ElementName = "P_436")]
        public string P_436AsString
        {
            get { return P_436.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_436 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_437 { get; set; }

        [XmlElement(ElementName = "P_437")]
        public string P_437AsString
        {
            get { return P_437.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_437 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_438 { get; set; }

        [XmlElement(ElementName = "P_438")]
        public string P_438AsString
        {
            get { return P_438.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_438 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_439 { get; set; }

        [XmlElement(ElementName = "P_439")]
        public string P_439AsString
        {
            get { return P_439.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_439 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_440 { get; set; }

        [XmlElement(ElementName = "P_440")]
        public string P_440AsString
        {
            get { return P_440.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_440 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_441 { get; set; }

        [XmlElement(ElementName = "P_441")]
        public string P_441AsString
        {
            get { return P_441.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_441 = d; }
        }

        /// <summary>
        /// Short run of nullable whole numbers inside the amount area. These stay null until
        /// assigned and have no AsString view or ShouldSerialize method. Turning one of them into
        /// an amount would mean adding both, as the neighbouring items show.
        /// </summary>
        [XmlSkipIfNull] public int? P_442 { get; set; }
        [XmlSkipIfNull] public int? P_443 { get; set; }
        [XmlSkipIfNull] public int? P_444 { get; set; }
        [XmlSkipIfNull] public int? P_445 { get; set; }
        [XmlSkipIfNull] public int? P_446 { get; set; }
        [XmlSkipIfNull] public int? P_447 { get; set; }
        [XmlSkipIfNull] public int? P_448 { get; set; }
        [XmlSkipIfNull] public int? P_449 { get; set; }
        [XmlSkipIfNull] public int? P_450 { get; set; }
        [XmlSkipIfNull] public int? P_451 { get; set; }
        [XmlSkipIfNull] public int? P_452 { get; set; }
        /// <summary>
        /// Last item of the short int? run. After reading, an element "12" leaves 12 here while a
        /// missing element leaves null, so HasValue shows which of these items the input carried.
        /// </summary>
        [XmlSkipIfNull] public int? P_453 { get; set; }

        /// <summary>
        /// Third amount block, P_454 to P_465. It is built like the earlier ones: decimal storage,
        /// a string view named after the item, and a matching ShouldSerialize method.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_454 { get; set; }

        [XmlElement(ElementName = "P_454")]
        public string P_454AsString
        {
            // Values in the billions still print exactly: 1234567890.12m gives "1234567890.12".
            get { return P_454.ToString("0.00", CultureInfo.InvariantCulture); }
            // Assigning null to P_454AsString changes nothing, because TryParse returns false for
            // a null string.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_454 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_455 { get; set; }

        [XmlElement(ElementName = "P_455")]
        public string P_455AsString
        {
            get { return P_455.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_455 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_456 { get; set; }

        [XmlElement(ElementName = "P_456")]
        public string P_456AsString
        {
            get { return P_456.ToString("0.00", CultureInfo.InvariantCulture); }
            // The parse does not limit the number of decimals: "3.14159" stores 3.14159m, and only
            // the getter reduces it to "3.14".
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_456 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_457 { get; set; }

        [XmlElement(ElementName = "P_457")]
        public string P_457AsString
        {
            get { return P_457.ToString("0.00", CultureInfo.InvariantCulture); }
            // A form with the invariant currency sign, "¤12.50", parses to 12.50.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_457 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_458 { get; set; }

        [XmlElement(ElementName = "P_458")]
        public string P_458AsString
        {
            get { return P_458.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_458 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_459 { get; set; }

        [XmlElement(ElementName = "P_459")]
        public string P_459AsString
        {
            // A large negative such as -1000000m prints "-1000000.00". Like every value not above
            // zero, ShouldSerializeP_459AsString keeps it out of the output.
            get { return P_459.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_459 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_460 { get; set; }

        [XmlElement(ElementName = "P_460")]
        public string P_460AsString
        {
            get { return P_460.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_460 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_461 { get; set; }

        [XmlElement(ElementName = "P_461")]
        public string P_461AsString
        {
            get { return P_461.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_461 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_462 { get; set; }

        [XmlElement(ElementName = "P_462")]
        public string P_462AsString
        {
            get { return P_462.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_462 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_463 { get; set; }

        [XmlElement(ElementName = "P_463")]
        public string P_463AsString
        {
            get { return P_463.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_463 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_464 { get; set; }

        [XmlElement(ElementName = "P_464")]
        public string P_464AsString
        {
            get { return P_464.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_464 = d; }
        }

        /// <summary>
        /// P_465 ends the third block. The byte P_466 that follows has no string view and no skip
        /// rule.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_465 { get; set; }

        [XmlElement(ElementName = "P_465")]
        public string P_465AsString
        {
            get { return P_465.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_465 = d; }
        }

        /// <summary>
        /// Plain byte starting at 1. Every new instance, including the one XmlSerializer creates
        /// before reading, holds 1, so input without a P_466 element leaves 1 rather than 0. It has
        /// no attribute and no ShouldSerialize method, so XmlSerializer writes it every time. Its
        /// range is 0 to 255, and an int variable cannot be assigned without an explicit cast.
        /// </summary>
        public byte P_466 { get; set; } = 1;

        /// <summary>
        /// Fourth and longest amount block, P_467 to P_502, with the same layout. Its
        /// ShouldSerialize methods form the last group at the end of the class.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_467 { get; set; }

        [XmlElement(ElementName = "P_467")]
        public string P_467AsString
        {
            get { return P_467.ToString("0.00", CultureInfo.InvariantCulture); }
            // A failed parse keeps a value that was already set. With P_467 = 8m, assigning
            // "eight" to P_467AsString leaves 8m, and the view still returns "8.00".
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_467 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_468 { get; set; }

        [XmlElement(ElementName = "P_468")]
        public string P_468AsString
        {
            get { return P_468.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_468 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_469 { get; set; }

        [XmlElement(ElementName = "P_469")]
        public string P_469AsString
        {
            get { return P_469.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_469 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_470 { get; set; }

        [XmlElement(ElementName = "P_470")]
        public string P_470AsString
        {
            get { return P_470.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_470 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_471 { get; set; }

        [XmlElement(ElementName = "P_471")]
        public string P_471AsString
        {
            get { return P_471.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_471 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_472 { get; set; }

        [XmlElement(ElementName = "P_472")]
        public string P_472AsString
        {
            get { return P_472.ToString("0.00", CultureInfo.InvariantCulture); }
            // Text such as "1e400" overflows decimal, so TryParse returns false and P_472 is
            // unchanged.
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_472 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_473 { get; set; }

        [XmlElement(ElementName = "P_473")]
        public string P_473AsString
        {
            get { return P_473.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_473 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_474 { get; set; }

        [XmlElement(ElementName = "P_474")]
        public string P_474AsString
        {
            get { return P_474.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_474 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_475 { get; set; }

        [XmlElement(ElementName = "P_475")]
        public string P_475AsString
        {
            get { return P_475.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_475 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_476 { get; set; }

        [XmlElement(ElementName = "P_476")]
        public string P_476AsString
        {
            get { return P_476.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_476 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_477 { get; set; }

        [XmlElement(ElementName = "P_477")]
        public string P_477AsString
        {
            // The output never uses exponent notation, however the value was entered: text "1.5e6"
            // read through the setter is printed back as "1500000.00".
            get { return P_477.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_477 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_478 { get; set; }

        [XmlElement(ElementName = "P_478")]
        public string P_478AsString
        {
            get { return P_478.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_478 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_479 { get; set; }

        [XmlElement(ElementName = "P_479")]
        public string P_479AsString
        {
            get { return P_479.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_479 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_480 { get; set; }

        [XmlElement(ElementName = "P_480")]
        public string P_480AsString
        {
            get { return P_480.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_480 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_481 { get; set; }

        [XmlElement(ElementName = "P_481")]
        public string P_481AsString
        {
            get { return P_481.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_481 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_482 { get; set; }

        [XmlElement(ElementName = "P_482")]
        public string P_482AsString
        {
            get { return P_482.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_482 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_483 { get; set; }

        [XmlElement(ElementName = "P_483")]
        public string P_483AsString
        {
            get { return P_483.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_483 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_484 { get; set; }

        [XmlElement(ElementName = "P_484")]
        public string P_484AsString
        {
            get { return P_484.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_484 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_485 { get; set; }

        [XmlElement(ElementName = "P_485")]
        public string P_485AsString
        {
            get { return P_485.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_485 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_486 { get; set; }

        [XmlElement(ElementName = "P_486")]
        public string P_486AsString
        {
            get { return P_486.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_486 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_487 { get; set; }

        [XmlElement(ElementName = "P_487")]
        public string P_487AsString
        {
            get { return P_487.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_487 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_488 { get; set; }

        [XmlElement(ElementName = "P_488")]
        public string P_488AsString
        {
            get { return P_488.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_488 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_489 { get; set; }

        [XmlElement(ElementName = "P_489")]
        public string P_489AsString
        {
            get { return P_489.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_489 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_490 { get; set; }

        [XmlElement(ElementName = "P_490")]
        public string P_490AsString
        {
            get { return P_490.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_490 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_491 { get; set; }

        [XmlElement(ElementName = "P_491")]
        public string P_491AsString
        {
            get { return P_491.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_491 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_492 { get; set; }

        [XmlElement(ElementName = "P_492")]
        public string P_492AsString
        {
            get { return P_492.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_492 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_493 { get; set; }

        [XmlElement(ElementName = "P_493")]
        public string P_493AsString
        {
            get { return P_493.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_493 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_494 { get; set; }

        [XmlElement(ElementName = "P_494")]
        public string P_494AsString
        {
            get { return P_494.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_494 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_495 { get; set; }

        [XmlElement(ElementName = "P_495")]
        public string P_495AsString
        {
            get { return P_495.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_495 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_496 { get; set; }

        [XmlElement(ElementName = "P_496")]
        public string P_496AsString
        {
            get { return P_496.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_496 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_497 { get; set; }

        [XmlElement(ElementName = "P_497")]
        public string P_497AsString
        {
            get { return P_497.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_497 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_498 { get; set; }

        [XmlElement(ElementName = "P_498")]
        public string P_498AsString
        {
            get { return P_498.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_498 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_499 { get; set; }

        [XmlElement(ElementName = "P_499")]
        public string P_499AsString
        {
            get { return P_499.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_499 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_500 { get; set; }

        [XmlElement(ElementName = "P_500")]
        public string P_500AsString
        {
            get { return P_500.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_500 = d; }
        }

        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_501 { get; set; }

        [XmlElement(ElementName = "P_501")]
        public string P_501AsString
        {
            get { return P_501.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_501 = d; }
        }

        /// <summary>
        /// Last amount item of the class. The nullable byte items after it have no string view.
        /// </summary>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNegativeOrZero]
        public decimal P_502 { get; set; }

        [XmlElement(ElementName = "P_502")]
        public string P_502AsString
        {
            get { return P_502.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal d; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d)) P_502 = d; }
        }

        // P_503..P_514 — byte?, XmlSkipIfNull, no ShouldSerialize
        [XmlSkipIfNull] public byte? P_503 { get; set; }
        /// <summary>
        /// These hold 0 to 255 or null. Storing an int here needs an explicit cast: (byte)300 is 44
        /// in an unchecked context and throws OverflowException in a checked one.
        /// </summary>
        [XmlSkipIfNull] public byte? P_504 { get; set; }
        [XmlSkipIfNull] public byte? P_505 { get; set; }
        [XmlSkipIfNull] public byte? P_506 { get; set; }
        [XmlSkipIfNull] public byte? P_507 { get; set; }
        [XmlSkipIfNull] public byte? P_508 { get; set; }
        [XmlSkipIfNull] public byte? P_509 { get; set; }
        [XmlSkipIfNull] public byte? P_510 { get; set; }
        [XmlSkipIfNull] public byte? P_511 { get; set; }
        [XmlSkipIfNull] public byte? P_512 { get; set; }
        [XmlSkipIfNull] public byte? P_513 { get; set; }
        /// <summary>
        /// Last item of the class. Like every nullable item here, it is null on a new instance and
        /// stays null after reading if its element is absent.
        /// </summary>
        [XmlSkipIfNull] public byte? P_514 { get; set; }

        // ShouldSerialize methods for the non-nullable int and decimal items
        public bool ShouldSerializeP_7() => P_7 > 0;

        /// <summary>
        /// XmlSerializer calls each of these while writing, before the member whose name follows
        /// the ShouldSerialize prefix, and leaves that member out when the method returns false;
        /// they play no part in reading. Each test is strictly above zero and runs on the stored
        /// decimal, before any rounding by the getter. The methods must stay public, parameterless
        /// and bool-returning for XmlSerializer to pick them up.
        /// </summary>
        public bool ShouldSerializeP_166AsString() => P_166 > 0m;
        public bool ShouldSerializeP_167AsString() => P_167 > 0m;
        public bool ShouldSerializeP_168AsString() => P_168 > 0m;
        public bool ShouldSerializeP_169AsString() => P_169 > 0m;
        public bool ShouldSerializeP_170AsString() => P_170 > 0m;
        public bool ShouldSerializeP_171AsString() => P_171 > 0m;
        public bool ShouldSerializeP_172AsString() => P_172 > 0m;
        public bool ShouldSerializeP_173AsString() => P_173 > 0m;
        public bool ShouldSerializeP_174AsString() => P_174 > 0m;
        public bool ShouldSerializeP_175AsString() => P_175 > 0m;
        public bool ShouldSerializeP_176AsString() => P_176 > 0m;
        public bool ShouldSerializeP_177AsString() => P_177 > 0m;
        public bool ShouldSerializeP_178AsString() => P_178 > 0m;
        public bool ShouldSerializeP_179AsString() => P_179 > 0m;
        public bool ShouldSerializeP_180AsString() => P_180 > 0m;
        public bool ShouldSerializeP_181AsString() => P_181 > 0m;
        public bool ShouldSerializeP_182AsString() => P_182 > 0m;
        public bool ShouldSerializeP_183AsString() => P_183 > 0m;
        public bool ShouldSerializeP_184AsString() => P_184 > 0m;
        public bool ShouldSerializeP_185AsString() => P_185 > 0m;
        public bool ShouldSerializeP_186AsString() => P_186 > 0m;
        public bool ShouldSerializeP_187AsString() => P_187 > 0m;
        public bool ShouldSerializeP_188AsString() => P_188 > 0m;
        public bool ShouldSerializeP_189AsString() => P_189 > 0m;
        public bool ShouldSerializeP_190AsString() => P_190 > 0m;
        public bool ShouldSerializeP_191AsString() => P_191 > 0m;
        public bool ShouldSerializeP_192AsString() => P_192 > 0m;
        public bool ShouldSerializeP_193AsString() => P_193 > 0m;
        public bool ShouldSerializeP_194AsString() => P_194 > 0m;
        public bool ShouldSerializeP_195AsString() => P_195 > 0m;
        public bool ShouldSerializeP_196AsString() => P_196 > 0m;
        public bool ShouldSerializeP_197AsString() => P_197 > 0m;
        public bool ShouldSerializeP_198AsString() => P_198 > 0m;
        public bool ShouldSerializeP_199AsString() => P_199 > 0m;
        public bool ShouldSerializeP_200AsString() => P_200 > 0m;
        public bool ShouldSerializeP_201AsString() => P_201 > 0m;

        /// <summary>
        /// Group for P_430 to P_441. Each name has to match its string property exactly, AsString
        /// suffix included, or it governs a different member or none.
        /// </summary>
        public bool ShouldSerializeP_430AsString() => P_430 > 0m;
        public bool ShouldSerializeP_431AsString() => P_431 > 0m;
        public bool ShouldSerializeP_432AsString() => P_432 > 0m;
        public bool ShouldSerializeP_433AsString() => P_433 > 0m;
        public bool ShouldSerializeP_434AsString() => P_434 > 0m;
        public bool ShouldSerializeP_435AsString() => P_435 > 0m;
        public bool ShouldSerializeP_436AsString() => P_436 > 0m;
        public bool ShouldSerializeP_437AsString() => P_437 > 0m;
        public bool ShouldSerializeP_438AsString() => P_438 > 0m;
        public bool ShouldSerializeP_439AsString() => P_439 > 0m;
        public bool ShouldSerializeP_440AsString() => P_440 > 0m;
        public bool ShouldSerializeP_441AsString() => P_441 > 0m;

        /// <summary>
        /// Group for P_454 to P_465. The int? items P_442 to P_453, between the second and third
        /// amount blocks, have no method here; for them, null rather than a zero test marks an
        /// unset value.
        /// </summary>
        public bool ShouldSerializeP_454AsString() => P_454 > 0m;
        public bool ShouldSerializeP_455AsString() => P_455 > 0m;
        public bool ShouldSerializeP_456AsString() => P_456 > 0m;
        public bool ShouldSerializeP_457AsString() => P_457 > 0m;
        public bool ShouldSerializeP_458AsString() => P_458 > 0m;
        public bool ShouldSerializeP_459AsString() => P_459 > 0m;
        public bool ShouldSerializeP_460AsString() => P_460 > 0m;
        public bool ShouldSerializeP_461AsString() => P_461 > 0m;
        public bool ShouldSerializeP_462AsString() => P_462 > 0m;
        public bool ShouldSerializeP_463AsString() => P_463 > 0m;
        public bool ShouldSerializeP_464AsString() => P_464 > 0m;
        public bool ShouldSerializeP_465AsString() => P_465 > 0m;

        /// <summary>
        /// Group for P_467 to P_502. P_466 has no method, so XmlSerializer writes it on every
        /// serialization, including its default of 1.
        /// </summary>
        public bool ShouldSerializeP_467AsString() => P_467 > 0m;
        public bool ShouldSerializeP_468AsString() => P_468 > 0m;
        public bool ShouldSerializeP_469AsString() => P_469 > 0m;
        public bool ShouldSerializeP_470AsString() => P_470 > 0m;
        public bool ShouldSerializeP_471AsString() => P_471 > 0m;
        public bool ShouldSerializeP_472AsString() => P_472 > 0m;
        public bool ShouldSerializeP_473AsString() => P_473 > 0m;
        public bool ShouldSerializeP_474AsString() => P_474 > 0m;
        public bool ShouldSerializeP_475AsString() => P_475 > 0m;
        public bool ShouldSerializeP_476AsString() => P_476 > 0m;
        public bool ShouldSerializeP_477AsString() => P_477 > 0m;
        public bool ShouldSerializeP_478AsString() => P_478 > 0m;
        public bool ShouldSerializeP_479AsString() => P_479 > 0m;
        public bool ShouldSerializeP_480AsString() => P_480 > 0m;
        public bool ShouldSerializeP_481AsString() => P_481 > 0m;
        public bool ShouldSerializeP_482AsString() => P_482 > 0m;
        public bool ShouldSerializeP_483AsString() => P_483 > 0m;
        public bool ShouldSerializeP_484AsString() => P_484 > 0m;
        public bool ShouldSerializeP_485AsString() => P_485 > 0m;
        public bool ShouldSerializeP_486AsString() => P_486 > 0m;
        public bool ShouldSerializeP_487AsString() => P_487 > 0m;
        public bool ShouldSerializeP_488AsString() => P_488 > 0m;
        public bool ShouldSerializeP_489AsString() => P_489 > 0m;
        public bool ShouldSerializeP_490AsString() => P_490 > 0m;
        public bool ShouldSerializeP_491AsString() => P_491 > 0m;
        public bool ShouldSerializeP_492AsString() => P_492 > 0m;
        public bool ShouldSerializeP_493AsString() => P_493 > 0m;
        public bool ShouldSerializeP_494AsString() => P_494 > 0m;
        public bool ShouldSerializeP_495AsString() => P_495 > 0m;
        public bool ShouldSerializeP_496AsString() => P_496 > 0m;
        public bool ShouldSerializeP_497AsString() => P_497 > 0m;
        public bool ShouldSerializeP_498AsString() => P_498 > 0m;
        public bool ShouldSerializeP_499AsString() => P_499 > 0m;
        public bool ShouldSerializeP_500AsString() => P_500 > 0m;
        public bool ShouldSerializeP_501AsString() => P_501 > 0m;
        /// <summary>
        /// Last method of the series. Adding an amount item means adding its decimal, an AsString
        /// view that carries the element name, and a method like this one. Without the method,
        /// XmlSerializer does not skip the new element when its value is zero or negative.
        /// </summary>
        public bool ShouldSerializeP_502AsString() => P_502 > 0m;
    }
}
