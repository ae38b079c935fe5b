/*
 * Holds the detailed entries of one form as flat properties that XmlSerializer writes as child
 * elements named P_5 through P_123. Each money amount has two members: a decimal that holds the
 * number, and a string tagged with the matching element name. That string's getter formats the
 * decimal with two fixed decimals in the invariant culture, and its setter parses element text
 * back into the decimal. Whole numbers, small codes and text are plain properties. XmlSerializer
 * finds the public ShouldSerialize methods by naming convention, so an entry that has one is left
 * out while its value is zero, negative or empty. Entries without such a method are written
 * whatever they hold.
 */
using System.Xml.Serialization;

namespace PIT1129_40;

/// <summary>
/// The implicit public parameterless constructor is what XmlSerializer uses to create an instance
/// when reading. Every property therefore starts at its type default, 0 or null, except P_121. No
/// setter checks range or sign: a negative number is stored as given and only affects whether its
/// element is emitted.
/// </summary>
public class TPozycjeSzczegolowe
{
    /// <summary>
    /// A count-style entry where 0 means not filled in. An absent element on read leaves it at 0,
    /// and a value of 0 on write is dropped by the method below.
    /// </summary>
    [XmlSkipIfNegativeOrZero] public int P_5 { get; set; }

    /// <summary>
    /// XmlSerializer finds this method by its name, ShouldSerialize followed by the member name,
    /// and skips the element when it returns false. P_5 = 3 writes the element with 3; P_5 = 0 or
    /// -2 writes nothing for it.
    /// </summary>
    public bool ShouldSerializeP_5() => P_5 > 0;

    /// <summary>
    /// Nothing in this class skips this element, so it is written even when it holds 0. As a byte
    /// it can only take 0 to 255, and element text outside that range cannot be read into it.
    /// </summary>
    public byte P_11 { get; set; }

    /// <summary>
    /// A byte is never negative, so the test in ShouldSerializeP_28 amounts to a non-zero check: 1
    /// writes the element, 0 leaves it out.
    /// </summary>
    [XmlSkipIfNegativeOrZero] public byte P_28 { get; set; }

    public bool ShouldSerializeP_28() => P_28 > 0;

    /// <summary>
    /// Holds the number; the XML text for it is produced and consumed by P_29AsString below. The
    /// string has no ShouldSerialize method, so the element appears even at zero, as the text 0.00.
    /// </summary>
    [XmlAsString("0.00", TryParse = true)]
    public decimal P_29 { get; set; }

    /// <summary>
    /// The element name is set on the string, so the formatted text, not the raw decimal, supplies
    /// the content of P_29. When renaming either member, keep this name and the pairing in step.
    /// </summary>
    [XmlElement("P_29")]
    public string P_29AsString
    {
        // The custom format 0.00 pads or rounds to exactly two decimals and has no group
        // separator. The invariant culture makes the decimal point a dot whatever the thread
        // culture is. For example, 1234.5 gives 1234.50, 7 gives 7.00 and 0.004 gives 0.00.
        get => P_29.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

        set
        {
            // NumberStyles.Any accepts surrounding spaces, a sign, parentheses, an exponent and
            // thousands separators, which are commas in the invariant culture. So 1,234.50 reads
            // as 1234.50, but 12,5 reads as 125, not 12.5. If parsing fails, including on null,
            // the assignment is skipped and P_29 keeps its previous value, which is 0 on a freshly
            // deserialized object.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_29 = v;
        }
    }

    /// <summary>
    /// Unlike P_29, this amount is left out of the XML unless it is positive, through
    /// ShouldSerializeP_30AsString further down.
    /// </summary>
    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_30 { get; set; }

    [XmlElement("P_30")]
    public string P_30AsString
    {
        // A negative value would format with a leading minus, as -3.1 gives -3.10, but the skip
        // test keeps such text out of the output.
        get => P_30.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Negative text such as -5 or (5) still parses and is stored, since nothing here
            // checks the sign. The value then vanishes from the next serialization because the
            // skip test requires more than zero.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_30 = v;
        }
    }

    /// <summary>
    /// The method is named after the string property because that member carries the element name;
    /// a ShouldSerializeP_30 would govern the decimal member instead. The test reads the unrounded
    /// decimal: 0.004 is above zero, so the element is written, and its text is 0.00.
    /// </summary>
    public bool ShouldSerializeP_30AsString() => P_30 > 0;

    /// <summary>
    /// Like P_29, this amount has no skip method for its string, so its element is written at zero
    /// and at negative values too.
    /// </summary>
    [XmlAsString("0.00", TryParse = true)]
    public decimal P_31 { get; set; }

    [XmlElement("P_31")]
    public string P_31AsString
    {
        get => P_31.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Parentheses count as a minus sign under NumberStyles.Any, so (100) stores -100 here.
            // With no skip test for P_31, that value is then written back as -100.00.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_31 = v;
        }
    }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_32 { get; set; }

    [XmlElement("P_32")]
    public string P_32AsString
    {
        get => P_32.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_32 = v;
        }
    }

    /// <summary>
    /// Same strict greater-than-zero rule as P_30. It is checked on the stored decimal rather than
    /// on the formatted text.
    /// </summary>
    public bool ShouldSerializeP_32AsString() => P_32 > 0;

    /// <summary>
    /// A plain int with no skip method, so it is written even at 0. Element text that is not a
    /// valid int makes the read fail, instead of being ignored as it is by the string-backed
    /// amounts.
    /// </summary>
    public int P_33 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_34 { get; set; }

    [XmlElement("P_34")]
    public string P_34AsString
    {
        // A value of 12 prints as 12.00. Trailing zeros held in the decimal make no difference, so
        // 12, 12.0 and 12.000 all print alike.
        get => P_34.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Exponent notation is accepted, so 1.5E3 becomes 1500 and is written back as 1500.00;
            // the output text need not match the input text. A number beyond the decimal range,
            // such as 1E30, makes TryParse return false, and P_34 keeps what it held.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_34 = v;
        }
    }

    public bool ShouldSerializeP_34AsString() => P_34 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_35 { get; set; }

    [XmlElement("P_35")]
    public string P_35AsString
    {
        get => P_35.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // NumberStyles.Any allows a currency symbol, but only the invariant culture's own.
            // Text carrying a local currency sign therefore fails to parse and leaves P_35
            // unchanged.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_35 = v;
        }
    }

    public bool ShouldSerializeP_35AsString() => P_35 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_36 { get; set; }

    [XmlElement("P_36")]
    public string P_36AsString
    {
        // Rounding happens only in this getter. The decimal keeps its full precision, so P_36
        // still holds 2.345 after a read while the XML written from it shows two decimals.
        get => P_36.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_36 = v;
        }
    }

    public bool ShouldSerializeP_36AsString() => P_36 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_37 { get; set; }

    [XmlElement("P_37")]
    public string P_37AsString
    {
        get => P_37.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A leading plus sign is accepted, so +8 stores 8. The only upper bound is the decimal
            // type's own range.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_37 = v;
        }
    }

    public bool ShouldSerializeP_37AsString() => P_37 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_38 { get; set; }

    [XmlElement("P_38")]
    public string P_38AsString
    {
        // Formatting does not change the stored value; reading this getter twice or serializing
        // twice gives the same text each time.
        get => P_38.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Leading and trailing whitespace, including line breaks inside the element text, is
            // allowed by NumberStyles.Any, so an element whose number sits on its own indented
            // line still parses.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_38 = v;
        }
    }

    public bool ShouldSerializeP_38AsString() => P_38 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_39 { get; set; }

    [XmlElement("P_39")]
    public string P_39AsString
    {
        get => P_39.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_39 = v;
        }
    }

    public bool ShouldSerializeP_39AsString() => P_39 > 0;

    /// <summary>
    /// A whole-number entry without a string wrapper. XmlSerializer writes it with its own integer
    /// formatting, and ShouldSerializeP_40 drops it at 0 or below.
    /// </summary>
    [XmlSkipIfNegativeOrZero] public int P_40 { get; set; }

    public bool ShouldSerializeP_40() => P_40 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_41 { get; set; }

    [XmlElement("P_41")]
    public string P_41AsString
    {
        get => P_41.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_41 = v;
        }
    }

    public bool ShouldSerializeP_41AsString() => P_41 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_42 { get; set; }

    [XmlElement("P_42")]
    public string P_42AsString
    {
        // Group separators are never produced: 1234567.891 prints as 1234567.89, so text written
        // here parses back without relying on the comma handling in the setter.
        get => P_42.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_42 = v;
        }
    }

    public bool ShouldSerializeP_42AsString() => P_42 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_43 { get; set; }

    [XmlElement("P_43")]
    public string P_43AsString
    {
        get => P_43.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_43 = v;
        }
    }

    public bool ShouldSerializeP_43AsString() => P_43 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_44 { get; set; }

    [XmlElement("P_44")]
    public string P_44AsString
    {
        get => P_44.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_44 = v;
        }
    }

    public bool ShouldSerializeP_44AsString() => P_44 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_45 { get; set; }

    [XmlElement("P_45")]
    public string P_45AsString
    {
        get => P_45.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Because NumberStyles.Any allows an exponent, small values such as 1e-3 parse to
            // 0.001. That is above zero, so the element is written, even though its text shows
            // 0.00.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_45 = v;
        }
    }

    public bool ShouldSerializeP_45AsString() => P_45 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_46 { get; set; }

    [XmlElement("P_46")]
    public string P_46AsString
    {
        get => P_46.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_46 = v;
        }
    }

    public bool ShouldSerializeP_46AsString() => P_46 > 0;

    [XmlSkipIfNegativeOrZero] public int P_47 { get; set; }

    /// <summary>
    /// For P_47 = 1 the element is written with 1. A negative value is not written at all, so in
    /// the output it cannot be told apart from 0.
    /// </summary>
    public bool ShouldSerializeP_47() => P_47 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_48 { get; set; }

    [XmlElement("P_48")]
    public string P_48AsString
    {
        get => P_48.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_48 = v;
        }
    }

    public bool ShouldSerializeP_48AsString() => P_48 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_49 { get; set; }

    [XmlElement("P_49")]
    public string P_49AsString
    {
        get => P_49.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_49 = v;
        }
    }

    public bool ShouldSerializeP_49AsString() => P_49 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_50 { get; set; }

    [XmlElement("P_50")]
    public string P_50AsString
    {
        get => P_50.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_50 = v;
        }
    }

    public bool ShouldSerializeP_50AsString() => P_50 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_51 { get; set; }

    [XmlElement("P_51")]
    public string P_51AsString
    {
        get => P_51.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_51 = v;
        }
    }

    public bool ShouldSerializeP_51AsString() => P_51 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_52 { get; set; }

    [XmlElement("P_52")]
    public string P_52AsString
    {
        get => P_52.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Hexadecimal is not part of NumberStyles.Any, so text such as 0x10 fails and leaves
            // P_52 unchanged.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_52 = v;
        }
    }

    public bool ShouldSerializeP_52AsString() => P_52 > 0;

    /// <summary>
    /// A nullable whole number, so null and 0 are separate states. No ShouldSerialize method covers
    /// it, so a 0 here is not dropped the way P_40 and P_47 drop theirs.
    /// </summary>
    [XmlSkipIfNull] public int? P_53 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_54 { get; set; }

    [XmlElement("P_54")]
    public string P_54AsString
    {
        get => P_54.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_54 = v;
        }
    }

    public bool ShouldSerializeP_54AsString() => P_54 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_55 { get; set; }

    [XmlElement("P_55")]
    public string P_55AsString
    {
        get => P_55.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_55 = v;
        }
    }

    public bool ShouldSerializeP_55AsString() => P_55 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_56 { get; set; }

    [XmlElement("P_56")]
    public string P_56AsString
    {
        get => P_56.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_56 = v;
        }
    }

    public bool ShouldSerializeP_56AsString() => P_56 > 0;

    /// <summary>
    /// Each int? entry in this class carries the same attribute and, like P_53, has no
    /// ShouldSerialize method.
    /// </summary>
    [XmlSkipIfNull] public int? P_57 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_58 { get; set; }

    [XmlElement("P_58")]
    public string P_58AsString
    {
        get => P_58.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_58 = v;
        }
    }

    public bool ShouldSerializeP_58AsString() => P_58 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_59 { get; set; }

    [XmlElement("P_59")]
    public string P_59AsString
    {
        get => P_59.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_59 = v;
        }
    }

    public bool ShouldSerializeP_59AsString() => P_59 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_60 { get; set; }

    [XmlElement("P_60")]
    public string P_60AsString
    {
        get => P_60.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A trailing decimal point is accepted, so 15. parses to 15 and is written back as
            // 15.00.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_60 = v;
        }
    }

    public bool ShouldSerializeP_60AsString() => P_60 > 0;

    [XmlSkipIfNull] public int? P_61 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_62 { get; set; }

    [XmlElement("P_62")]
    public string P_62AsString
    {
        get => P_62.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_62 = v;
        }
    }

    public bool ShouldSerializeP_62AsString() => P_62 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_63 { get; set; }

    [XmlElement("P_63")]
    public string P_63AsString
    {
        get => P_63.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_63 = v;
        }
    }

    public bool ShouldSerializeP_63AsString() => P_63 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_64 { get; set; }

    [XmlElement("P_64")]
    public string P_64AsString
    {
        get => P_64.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A missing integer part is accepted, so .5 parses to 0.5 and is written back as 0.50.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_64 = v;
        }
    }

    public bool ShouldSerializeP_64AsString() => P_64 > 0;

    [XmlSkipIfNull] public int? P_65 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_66 { get; set; }

    [XmlElement("P_66")]
    public string P_66AsString
    {
        get => P_66.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_66 = v;
        }
    }

    public bool ShouldSerializeP_66AsString() => P_66 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_67 { get; set; }

    [XmlElement("P_67")]
    public string P_67AsString
    {
        get => P_67.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_67 = v;
        }
    }

    public bool ShouldSerializeP_67AsString() => P_67 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_68 { get; set; }

    [XmlElement("P_68")]
    public string P_68AsString
    {
        get => P_68.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_68 = v;
        }
    }

    public bool ShouldSerializeP_68AsString() => P_68 > 0;

    [XmlSkipIfNull] public int? P_69 { get; set; }

    /// <summary>
    /// P_70, P_74 and P_95 are the only amounts held as decimal?, so they can hold no value at all
    /// rather than 0. Null and 0.00 are distinct here, and no ShouldSerialize method covers either
    /// one.
    /// </summary>
    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNull] public decimal? P_70 { get; set; }

    [XmlElement("P_70")]
    public string P_70AsString
    {
        // For null the getter returns an empty string rather than null, so XmlSerializer still
        // writes the element, with no text inside. With a value it formats like the other amounts,
        // so 0 gives 0.00.
        get => P_70?.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ?? "";
        set
        {
            // Empty or missing text maps back to null before any parse is tried, so the empty
            // element written for null reads back as null. Without this early return, TryParse
            // would fail on empty text and an earlier value would survive.
            if (string.IsNullOrEmpty(value)) { P_70 = null; return; }
            // Text that is present but cannot be parsed, such as abc, leaves P_70 as it was; after
            // deserialization that is null.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_70 = v;
        }
    }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_71 { get; set; }

    [XmlElement("P_71")]
    public string P_71AsString
    {
        get => P_71.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_71 = v;
        }
    }

    public bool ShouldSerializeP_71AsString() => P_71 > 0;

    /// <summary>
    /// An int entry that is left out at 0 or below, the same way as P_40 and P_47.
    /// </summary>
    [XmlSkipIfNegativeOrZero] public int P_72 { get; set; }

    public bool ShouldSerializeP_72() => P_72 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_73 { get; set; }

    [XmlElement("P_73")]
    public string P_73AsString
    {
        get => P_73.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A trailing sign is also accepted, so 5- parses to -5. That value is stored but kept
            // out of the output by the skip test below.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_73 = v;
        }
    }

    public bool ShouldSerializeP_73AsString() => P_73 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNull] public decimal? P_74 { get; set; }

    [XmlElement("P_74")]
    public string P_74AsString
    {
        // Same mapping as P_70: null gives empty text, and 12.5 gives 12.50.
        get => P_74?.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ?? "";
        set
        {
            // The empty check comes first, so an empty element clears P_74 even when it held a
            // value before.
            if (string.IsNullOrEmpty(value)) { P_74 = null; return; }
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_74 = v;
        }
    }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_75 { get; set; }

    [XmlElement("P_75")]
    public string P_75AsString
    {
        get => P_75.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_75 = v;
        }
    }

    public bool ShouldSerializeP_75AsString() => P_75 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_76 { get; set; }

    [XmlElement("P_76")]
    public string P_76AsString
    {
        get => P_76.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_76 = v;
        }
    }

    public bool ShouldSerializeP_76AsString() => P_76 > 0;

    [XmlSkipIfNull] public int? P_77 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_78 { get; set; }

    [XmlElement("P_78")]
    public string P_78AsString
    {
        get => P_78.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // A thousands separator in the integral part is not checked for position. Both 1,000
            // and 10,00 read as 1000.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_78 = v;
        }
    }

    public bool ShouldSerializeP_78AsString() => P_78 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_79 { get; set; }

    [XmlElement("P_79")]
    public string P_79AsString
    {
        get => P_79.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_79 = v;
        }
    }

    public bool ShouldSerializeP_79AsString() => P_79 > 0;

    [XmlSkipIfNull] public int? P_80 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_81 { get; set; }

    [XmlElement("P_81")]
    public string P_81AsString
    {
        get => P_81.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_81 = v;
        }
    }

    public bool ShouldSerializeP_81AsString() => P_81 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_82 { get; set; }

    [XmlElement("P_82")]
    public string P_82AsString
    {
        get => P_82.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_82 = v;
        }
    }

    public bool ShouldSerializeP_82AsString() => P_82 > 0;

    [XmlSkipIfNull] public int? P_83 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_84 { get; set; }

    [XmlElement("P_84")]
    public string P_84AsString
    {
        get => P_84.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_84 = v;
        }
    }

    public bool ShouldSerializeP_84AsString() => P_84 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_85 { get; set; }

    [XmlElement("P_85")]
    public string P_85AsString
    {
        get => P_85.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_85 = v;
        }
    }

    public bool ShouldSerializeP_85AsString() => P_85 > 0;

    [XmlSkipIfNull] public int? P_86 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_87 { get; set; }

    [XmlElement("P_87")]
    public string P_87AsString
    {
        get => P_87.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_87 = v;
        }
    }

    public bool ShouldSerializeP_87AsString() => P_87 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_88 { get; set; }

    [XmlElement("P_88")]
    public string P_88AsString
    {
        get => P_88.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_88 = v;
        }
    }

    public bool ShouldSerializeP_88AsString() => P_88 > 0;

    [XmlSkipIfNull] public int? P_89 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_90 { get; set; }

    [XmlElement("P_90")]
    public string P_90AsString
    {
        get => P_90.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        // Apart from P_29 and P_31, whose strings have no skip method, every non-nullable amount
        // pair follows this pattern: zero or negative writes nothing, and anything above zero
        // writes at least 0.00.
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_90 = v;
        }
    }

    public bool ShouldSerializeP_90AsString() => P_90 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_91 { get; set; }

    [XmlElement("P_91")]
    public string P_91AsString
    {
        get => P_91.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_91 = v;
        }
    }

    public bool ShouldSerializeP_91AsString() => P_91 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_92 { get; set; }

    [XmlElement("P_92")]
    public string P_92AsString
    {
        get => P_92.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_92 = v;
        }
    }

    public bool ShouldSerializeP_92AsString() => P_92 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_93 { get; set; }

    [XmlElement("P_93")]
    public string P_93AsString
    {
        get => P_93.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_93 = v;
        }
    }

    public bool ShouldSerializeP_93AsString() => P_93 > 0;

    [XmlSkipIfNull] public int? P_94 { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNull] public decimal? P_95 { get; set; }

    [XmlElement("P_95")]
    public string P_95AsString
    {
        get => P_95?.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ?? "";
        set
        {
            // Whitespace-only text is not caught by IsNullOrEmpty. It reaches TryParse, which
            // fails, so P_95 keeps its previous value instead of becoming null.
            if (string.IsNullOrEmpty(value)) { P_95 = null; return; }
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_95 = v;
        }
    }

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_96 { get; set; }

    [XmlElement("P_96")]
    public string P_96AsString
    {
        get => P_96.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_96 = v;
        }
    }

    public bool ShouldSerializeP_96AsString() => P_96 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_97 { get; set; }

    [XmlElement("P_97")]
    public string P_97AsString
    {
        get => P_97.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_97 = v;
        }
    }

    public bool ShouldSerializeP_97AsString() => P_97 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_98 { get; set; }

    [XmlElement("P_98")]
    public string P_98AsString
    {
        get => P_98.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_98 = v;
        }
    }

    public bool ShouldSerializeP_98AsString() => P_98 > 0;

    /// <summary>
    /// A free-text entry. The skip method below treats null and the empty string alike, so neither
    /// produces an element, and reading an absent element leaves the property null.
    /// </summary>
    [XmlSkipIfNullOrEmpty] public string P_99 { get; set; }

    /// <summary>
    /// A string of spaces is neither null nor empty, so it is written as is.
    /// </summary>
    public bool ShouldSerializeP_99() => !string.IsNullOrEmpty(P_99);

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_100 { get; set; }

    [XmlElement("P_100")]
    public string P_100AsString
    {
        get => P_100.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_100 = v;
        }
    }

    public bool ShouldSerializeP_100AsString() => P_100 > 0;

    /// <summary>
    /// Same rule as P_99: null or empty gives no element, and any other text is written unchanged.
    /// </summary>
    [XmlSkipIfNullOrEmpty] public string P_101 { get; set; }

    public bool ShouldSerializeP_101() => !string.IsNullOrEmpty(P_101);

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_102 { get; set; }

    [XmlElement("P_102")]
    public string P_102AsString
    {
        get => P_102.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_102 = v;
        }
    }

    public bool ShouldSerializeP_102AsString() => P_102 > 0;

    /// <summary>
    /// A text entry handled like P_99 and P_101; nothing trims or validates the content before it
    /// is written.
    /// </summary>
    [XmlSkipIfNullOrEmpty] public string P_103 { get; set; }

    public bool ShouldSerializeP_103() => !string.IsNullOrEmpty(P_103);

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_104 { get; set; }

    [XmlElement("P_104")]
    public string P_104AsString
    {
        get => P_104.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_104 = v;
        }
    }

    public bool ShouldSerializeP_104AsString() => P_104 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_105 { get; set; }

    [XmlElement("P_105")]
    public string P_105AsString
    {
        get => P_105.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_105 = v;
        }
    }

    /// <summary>
    /// The threshold is exactly zero with no tolerance, so 0.0000001 counts as positive and is
    /// written as 0.00.
    /// </summary>
    public bool ShouldSerializeP_105AsString() => P_105 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_106 { get; set; }

    [XmlElement("P_106")]
    public string P_106AsString
    {
        get => P_106.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_106 = v;
        }
    }

    public bool ShouldSerializeP_106AsString() => P_106 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_107 { get; set; }

    [XmlElement("P_107")]
    public string P_107AsString
    {
        get => P_107.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_107 = v;
        }
    }

    public bool ShouldSerializeP_107AsString() => P_107 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_108 { get; set; }

    [XmlElement("P_108")]
    public string P_108AsString
    {
        get => P_108.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_108 = v;
        }
    }

    /// <summary>
    /// A failed parse and an absent element leave the same trace, since both keep P_108 at its
    /// previous value; after deserialization that is 0, so the element is not written again.
    /// </summary>
    public bool ShouldSerializeP_108AsString() => P_108 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_109 { get; set; }

    [XmlElement("P_109")]
    public string P_109AsString
    {
        get => P_109.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_109 = v;
        }
    }

    public bool ShouldSerializeP_109AsString() => P_109 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_110 { get; set; }

    [XmlElement("P_110")]
    public string P_110AsString
    {
        get => P_110.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_110 = v;
        }
    }

    public bool ShouldSerializeP_110AsString() => P_110 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_111 { get; set; }

    [XmlElement("P_111")]
    public string P_111AsString
    {
        get => P_111.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_111 = v;
        }
    }

    public bool ShouldSerializeP_111AsString() => P_111 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_112 { get; set; }

    [XmlElement("P_112")]
    public string P_112AsString
    {
        get => P_112.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_112 = v;
        }
    }

    public bool ShouldSerializeP_112AsString() => P_112 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_113 { get; set; }

    [XmlElement("P_113")]
    public string P_113AsString
    {
        get => P_113.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_113 = v;
        }
    }

    public bool ShouldSerializeP_113AsString() => P_113 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_114 { get; set; }

    [XmlElement("P_114")]
    public string P_114AsString
    {
        get => P_114.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_114 = v;
        }
    }

    public bool ShouldSerializeP_114AsString() => P_114 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_115 { get; set; }

    [XmlElement("P_115")]
    public string P_115AsString
    {
        get => P_115.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_115 = v;
        }
    }

    public bool ShouldSerializeP_115AsString() => P_115 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_116 { get; set; }

    [XmlElement("P_116")]
    public string P_116AsString
    {
        get => P_116.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_116 = v;
        }
    }

    public bool ShouldSerializeP_116AsString() => P_116 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_117 { get; set; }

    [XmlElement("P_117")]
    public string P_117AsString
    {
        get => P_117.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_117 = v;
        }
    }

    public bool ShouldSerializeP_117AsString() => P_117 > 0;

    /// <summary>
    /// A small code stored as a byte and written only when non-zero; on output, 0 and absence look
    /// the same.
    /// </summary>
    [XmlSkipIfNegativeOrZero] public byte P_118 { get; set; }

    public bool ShouldSerializeP_118() => P_118 > 0;

    /// <summary>
    /// Handled like P_118: written for 1 to 255, skipped at 0.
    /// </summary>
    [XmlSkipIfNegativeOrZero] public byte P_119 { get; set; }

    public bool ShouldSerializeP_119() => P_119 > 0;

    /// <summary>
    /// Handled like P_118 and P_119.
    /// </summary>
    [XmlSkipIfNegativeOrZero] public byte P_120 { get; set; }

    public bool ShouldSerializeP_120() => P_120 > 0;

    /// <summary>
    /// Starts at 2, not 0, so a new instance writes 2 for this element unless a caller changes it.
    /// There is no skip method, so it is written at every value. On read, the initializer runs when
    /// the object is created, and a present element overwrites it; an absent element leaves 2.
    /// </summary>
    public byte P_121 { get; set; } = 2;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_122 { get; set; }

    [XmlElement("P_122")]
    public string P_122AsString
    {
        // Values whose integral part is large print in full without grouping: 1000000 gives
        // 1000000.00.
        get => P_122.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_122 = v;
        }
    }

    public bool ShouldSerializeP_122AsString() => P_122 > 0;

    [XmlAsString("0.00", TryParse = true)]
    [XmlSkipIfNegativeOrZero] public decimal P_123 { get; set; }

    [XmlElement("P_123")]
    public string P_123AsString
    {
        get => P_123.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v))
                P_123 = v;
        }
    }

    /// <summary>
    /// To add another amount, repeat the pattern used throughout: a decimal, a string tagged with
    /// XmlElement and the element name, and a ShouldSerialize method named after the string
    /// property, not the decimal.
    /// </summary>
    public bool ShouldSerializeP_123AsString() => P_123 > 0;
}
