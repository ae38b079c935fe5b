/*
 * Holds one block of numbered positions for reading and writing XML. Most positions are amounts
 * kept as decimals, and each one is paired with a string property that carries its element name.
 * That string property writes the amount with two decimals in invariant culture and reads it back
 * with a lenient parse. A few whole-number, byte and free-text positions sit beside the amounts.
 * The ShouldSerialize methods, which XmlSerializer finds by name, leave out an element whose value
 * is zero or negative, or whose text is null or empty. On reading, the string setters fill the
 * decimals, and text that does not parse leaves the decimal unchanged, which on a new object means
 * 0.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace PIT1127;

/// <summary>
/// A plain data holder with no constructor logic. On a new instance every number is 0 and every
/// string is null, except P_96, which starts at 2. The values come either from deserialization
/// through the paired string setters or from code that sets the decimals directly. The class does
/// no checks across positions, so any sums or relations between them are kept by the callers.
/// </summary>
public class TPozycjeSzczegolowe
{
	/// <summary>
	/// A whole number with its own ShouldSerializeP_5, which returns P_5 &gt; 0. So 0 or -3 leaves
	/// the element out and 1 or more writes it. Because it is an int, it needs no string pairing
	/// and is read and written in the serializer's default integer form.
	/// </summary>
	[XmlSkipIfNegativeOrZero]
	public int P_5 { get; set; }

	/// <summary>
	/// A byte in the range 0 to 255 with no ShouldSerialize method of its own, so nothing in this
	/// class keeps it out of the output when it is 0.
	/// </summary>
	public byte P_11 { get; set; }

	/// <summary>
	/// A byte cannot be negative, so the P_28 &gt; 0 test in ShouldSerializeP_28 only ever drops
	/// the value 0. Anything from 1 to 255 is written.
	/// </summary>
	[XmlSkipIfNegativeOrZero]
	public byte P_28 { get; set; }

	/// <summary>
	/// The numeric value that code works with. The element text for it goes through P_29AsString,
	/// so code that reads or sets the amount uses this property. Every decimal from P_29 down to
	/// P_95 follows the same two-member pattern.
	/// </summary>
	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_29 { get; set; }

	/// <summary>
	/// The string face of P_29. ElementName makes the element appear as P_29 rather than
	/// P_29AsString. The matching ShouldSerializeP_29AsString is named after the property, not the
	/// element, so renaming this property means renaming that method too.
	/// </summary>
	[XmlElement(ElementName = "P_29")]
	public string P_29AsString
	{
		// F2 with invariant culture always gives exactly two digits after a '.' point and no group
		// separators, whatever the machine culture. So 1234.5m becomes "1234.50", 7m becomes
		// "7.00", and 0.001m becomes "0.00".
		get => P_29.ToString("F2", CultureInfo.InvariantCulture);

		// The setter runs when the serializer reads the P_29 element. It never throws on bad text:
		// it either stores a parsed value or leaves P_29 as it was.
		set
		{
			// NumberStyles.Any with invariant culture accepts surrounding spaces, a sign or
			// parentheses, '.' as the decimal point, ',' as a group separator, an exponent and a
			// currency symbol. So " 1,234.50 " parses to 1234.50, "1.5E2" to 150, and "(5)" to -5.
			// Null or empty text fails the parse.
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				// This assignment runs only on a successful parse. After a failure P_29 keeps its
				// earlier value, so on a new object it stays 0, and ShouldSerializeP_29AsString
				// will then leave it out when the object is written again.
				P_29 = decimalValue;
			}
		}
	}

	/// <summary>
	/// Same pairing as P_29: the decimal holds the value, and P_30AsString, P_31AsString and
	/// P_32AsString below carry the element text with the same format and parse rules.
	/// </summary>
	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_30 { get; set; }

	[XmlElement(ElementName = "P_30")]
	public string P_30AsString
	{
		get => P_30.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_30 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_31 { get; set; }

	[XmlElement(ElementName = "P_31")]
	public string P_31AsString
	{
		get => P_31.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_31 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_32 { get; set; }

	[XmlElement(ElementName = "P_32")]
	public string P_32AsString
	{
		get => P_32.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_32 = decimalValue;
			}
		}
	}

	/// <summary>
	/// Breaks the run of decimals with an int that has no ShouldSerialize method. Unlike the
	/// amounts around it, it has no two-decimal formatting and is not dropped when it is 0.
	/// </summary>
	public int P_33 { get; set; }

	/// <summary>
	/// The decimal pattern resumes here and runs without a break down to P_39.
	/// </summary>
	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_34 { get; set; }

	[XmlElement(ElementName = "P_34")]
	public string P_34AsString
	{
		get => P_34.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_34 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_35 { get; set; }

	/// <summary>
	/// Each setter writes only its own decimal, so a bad value in one element, such as "abc" for
	/// P_35, leaves that amount unchanged and does not affect the other positions.
	/// </summary>
	[XmlElement(ElementName = "P_35")]
	public string P_35AsString
	{
		get => P_35.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_35 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_36 { get; set; }

	[XmlElement(ElementName = "P_36")]
	public string P_36AsString
	{
		get => P_36.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_36 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_37 { get; set; }

	[XmlElement(ElementName = "P_37")]
	public string P_37AsString
	{
		get => P_37.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_37 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_38 { get; set; }

	[XmlElement(ElementName = "P_38")]
	public string P_38AsString
	{
		get => P_38.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_38 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_39 { get; set; }

	[XmlElement(ElementName = "P_39")]
	public string P_39AsString
	{
		get => P_39.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_39 = decimalValue;
			}
		}
	}

	/// <summary>
	/// A second int, like P_33, with no string pairing and no ShouldSerialize method. Its value is
	/// written as it stands, 0 included.
	/// </summary>
	public int P_40 { get; set; }

	/// <summary>
	/// The amount pattern starts again here and runs through P_81 with no other kinds of member in
	/// between.
	/// </summary>
	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_41 { get; set; }

	[XmlElement(ElementName = "P_41")]
	public string P_41AsString
	{
		get => P_41.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_41 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_42 { get; set; }

	[XmlElement(ElementName = "P_42")]
	public string P_42AsString
	{
		get => P_42.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_42 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_43 { get; set; }

	[XmlElement(ElementName = "P_43")]
	public string P_43AsString
	{
		get => P_43.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_43 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_44 { get; set; }

	[XmlElement(ElementName = "P_44")]
	public string P_44AsString
	{
		get => P_44.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_44 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_45 { get; set; }

	[XmlElement(ElementName = "P_45")]
	public string P_45AsString
	{
		get => P_45.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_45 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_46 { get; set; }

	[XmlElement(ElementName = "P_46")]
	public string P_46AsString
	{
		get => P_46.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_46 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_47 { get; set; }

	[XmlElement(ElementName = "P_47")]
	public string P_47AsString
	{
		get => P_47.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_47 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_48 { get; set; }

	[XmlElement(ElementName = "P_48")]
	public string P_48AsString
	{
		get => P_48.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_48 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_49 { get; set; }

	[XmlElement(ElementName = "P_49")]
	public string P_49AsString
	{
		get => P_49.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_49 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_50 { get; set; }

	[XmlElement(ElementName = "P_50")]
	public string P_50AsString
	{
		get => P_50.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_50 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_51 { get; set; }

	[XmlElement(ElementName = "P_51")]
	public string P_51AsString
	{
		get => P_51.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_51 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_52 { get; set; }

	[XmlElement(ElementName = "P_52")]
	public string P_52AsString
	{
		get => P_52.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_52 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_53 { get; set; }

	[XmlElement(ElementName = "P_53")]
	public string P_53AsString
	{
		get => P_53.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_53 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_54 { get; set; }

	[XmlElement(ElementName = "P_54")]
	public string P_54AsString
	{
		get => P_54.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_54 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_55 { get; set; }

	[XmlElement(ElementName = "P_55")]
	public string P_55AsString
	{
		get => P_55.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_55 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_56 { get; set; }

	[XmlElement(ElementName = "P_56")]
	public string P_56AsString
	{
		get => P_56.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_56 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_57 { get; set; }

	[XmlElement(ElementName = "P_57")]
	public string P_57AsString
	{
		get => P_57.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_57 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_58 { get; set; }

	[XmlElement(ElementName = "P_58")]
	public string P_58AsString
	{
		get => P_58.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_58 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_59 { get; set; }

	[XmlElement(ElementName = "P_59")]
	public string P_59AsString
	{
		get => P_59.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_59 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_60 { get; set; }

	[XmlElement(ElementName = "P_60")]
	public string P_60AsString
	{
		get => P_60.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_60 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_61 { get; set; }

	[XmlElement(ElementName = "P_61")]
	public string P_61AsString
	{
		get => P_61.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_61 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_62 { get; set; }

	[XmlElement(ElementName = "P_62")]
	public string P_62AsString
	{
		get => P_62.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_62 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_63 { get; set; }

	[XmlElement(ElementName = "P_63")]
	public string P_63AsString
	{
		get => P_63.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_63 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_64 { get; set; }

	[XmlElement(ElementName = "P_64")]
	public string P_64AsString
	{
		get => P_64.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_64 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_65 { get; set; }

	[XmlElement(ElementName = "P_65")]
	public string P_65AsString
	{
		get => P_65.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_65 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_66 { get; set; }

	[XmlElement(ElementName = "P_66")]
	public string P_66AsString
	{
		get => P_66.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_66 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_67 { get; set; }

	[XmlElement(ElementName = "P_67")]
	public string P_67AsString
	{
		get => P_67.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_67 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_68 { get; set; }

	[XmlElement(ElementName = "P_68")]
	public string P_68AsString
	{
		get => P_68.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_68 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_69 { get; set; }

	[XmlElement(ElementName = "P_69")]
	public string P_69AsString
	{
		get => P_69.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_69 = decimalValue;
			}
		}
	}

	/// <summary>
	/// Negative amounts can be set in code or parsed from input such as "-4.00" or "(4)". Their
	/// ShouldSerialize test still returns false, so only positive amounts like this one produce an
	/// element.
	/// </summary>
	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_70 { get; set; }

	[XmlElement(ElementName = "P_70")]
	public string P_70AsString
	{
		get => P_70.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_70 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_71 { get; set; }

	[XmlElement(ElementName = "P_71")]
	public string P_71AsString
	{
		get => P_71.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_71 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_72 { get; set; }

	[XmlElement(ElementName = "P_72")]
	public string P_72AsString
	{
		get => P_72.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_72 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_73 { get; set; }

	[XmlElement(ElementName = "P_73")]
	public string P_73AsString
	{
		get => P_73.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_73 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_74 { get; set; }

	[XmlElement(ElementName = "P_74")]
	public string P_74AsString
	{
		get => P_74.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_74 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_75 { get; set; }

	[XmlElement(ElementName = "P_75")]
	public string P_75AsString
	{
		get => P_75.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_75 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_76 { get; set; }

	[XmlElement(ElementName = "P_76")]
	public string P_76AsString
	{
		get => P_76.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_76 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_77 { get; set; }

	[XmlElement(ElementName = "P_77")]
	public string P_77AsString
	{
		get => P_77.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_77 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_78 { get; set; }

	[XmlElement(ElementName = "P_78")]
	public string P_78AsString
	{
		get => P_78.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_78 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_79 { get; set; }

	[XmlElement(ElementName = "P_79")]
	public string P_79AsString
	{
		get => P_79.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_79 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_80 { get; set; }

	[XmlElement(ElementName = "P_80")]
	public string P_80AsString
	{
		get => P_80.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_80 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_81 { get; set; }

	[XmlElement(ElementName = "P_81")]
	public string P_81AsString
	{
		get => P_81.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_81 = decimalValue;
			}
		}
	}

	/// <summary>
	/// Free text rather than an amount, and nullable. ShouldSerializeP_82 keeps the element out
	/// when it is null or "".
	/// </summary>
	[XmlSkipIfNullOrEmpty]
	public string? P_82 { get; set; }

	/// <summary>
	/// An amount between the text positions P_82, P_84 and P_86. It uses the same F2 string pairing
	/// as the other decimals.
	/// </summary>
	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_83 { get; set; }

	[XmlElement(ElementName = "P_83")]
	public string P_83AsString
	{
		get => P_83.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_83 = decimalValue;
			}
		}
	}

	/// <summary>
	/// Text with no initializer, so it is null on a new instance until set. ShouldSerializeP_84
	/// treats that null the same as "" and leaves the element out.
	/// </summary>
	[XmlSkipIfNullOrEmpty]
	public string P_84 { get; set; }

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_85 { get; set; }

	[XmlElement(ElementName = "P_85")]
	public string P_85AsString
	{
		get => P_85.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_85 = decimalValue;
			}
		}
	}

	/// <summary>
	/// Follows the same null-or-empty rule as P_84 through ShouldSerializeP_86.
	/// </summary>
	[XmlSkipIfNullOrEmpty]
	public string P_86 { get; set; }

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_87 { get; set; }

	[XmlElement(ElementName = "P_87")]
	public string P_87AsString
	{
		get => P_87.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_87 = decimalValue;
			}
		}
	}

	/// <summary>
	/// From here the amounts run in an unbroken sequence through P_95, each with its own string
	/// pairing and ShouldSerialize method.
	/// </summary>
	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_88 { get; set; }

	[XmlElement(ElementName = "P_88")]
	public string P_88AsString
	{
		get => P_88.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_88 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_89 { get; set; }

	[XmlElement(ElementName = "P_89")]
	public string P_89AsString
	{
		get => P_89.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_89 = decimalValue;
			}
		}
	}
	
	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_90 { get; set; }

	[XmlElement(ElementName = "P_90")]
	public string P_90AsString
	{
		get => P_90.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_90 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_91 { get; set; }

	[XmlElement(ElementName = "P_91")]
	public string P_91AsString
	{
		get => P_91.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_91 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_92 { get; set; }

	[XmlElement(ElementName = "P_92")]
	public string P_92AsString
	{
		get => P_92.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_92 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_93 { get; set; }

	[XmlElement(ElementName = "P_93")]
	public string P_93AsString
	{
		get => P_93.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_93 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_94 { get; set; }

	[XmlElement(ElementName = "P_94")]
	public string P_94AsString
	{
		get => P_94.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_94 = decimalValue;
			}
		}
	}

	[XmlSkipIfNegativeOrZero]
	[XmlAsString("F2", NumberStyles.Any, TryParse = true)]
	public decimal P_95 { get; set; }

	[XmlElement(ElementName = "P_95")]
	public string P_95AsString
	{
		get => P_95.ToString("F2", CultureInfo.InvariantCulture);

		set
		{
			if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decimalValue))
			{
				P_95 = decimalValue;
			}
		}
	}

	/// <summary>
	/// The only member with a non-default starting value: a new instance holds 2. It has no
	/// ShouldSerialize method, so that value goes out unless code changes it.
	/// </summary>
	public byte P_96 { get; set; } = 2;

	/// <summary>
	/// XmlSerializer calls a public bool method named ShouldSerialize plus the member name to
	/// decide whether to write that member. For text, only null and "" return false, so a value of
	/// " " is still written.
	/// </summary>
	public bool ShouldSerializeP_82()
	{
		return !string.IsNullOrEmpty(P_82);
	}

	public bool ShouldSerializeP_84()
	{
		return !string.IsNullOrEmpty(P_84);
	}

	public bool ShouldSerializeP_86()
	{
		return !string.IsNullOrEmpty(P_86);
	}

	/// <summary>
	/// Compares the int directly, so the cut-off is exactly 1: P_5 = 1 is written and P_5 = 0 is
	/// not.
	/// </summary>
	public bool ShouldSerializeP_5()
	{
		return P_5 > 0;
	}

	/// <summary>
	/// For a byte, this test is the same as P_28 != 0.
	/// </summary>
	public bool ShouldSerializeP_28()
	{
		return P_28 > 0;
	}

	/// <summary>
	/// Tests the decimal, not its formatted text. So P_29 = 0.001m returns true, and the element is
	/// written as "0.00" even though the text reads as zero.
	/// </summary>
	public bool ShouldSerializeP_29AsString()
	{
		return P_29 > 0m;
	}

	public bool ShouldSerializeP_30AsString()
	{
		return P_30 > 0m;
	}

	public bool ShouldSerializeP_31AsString()
	{
		return P_31 > 0m;
	}

	/// <summary>
	/// There is no method for P_33, because that int has no string pairing. The next method after
	/// this one jumps to P_34AsString.
	/// </summary>
	public bool ShouldSerializeP_32AsString()
	{
		return P_32 > 0m;
	}

	public bool ShouldSerializeP_34AsString()
	{
		return P_34 > 0m;
	}

	public bool ShouldSerializeP_35AsString()
	{
		return P_35 > 0m;
	}

	public bool ShouldSerializeP_36AsString()
	{
		return P_36 > 0m;
	}

	public bool ShouldSerializeP_37AsString()
	{
		return P_37 > 0m;
	}

	public bool ShouldSerializeP_38AsString()
	{
		return P_38 > 0m;
	}

	/// <summary>
	/// The method for P_40 is skipped in the same way, so the sequence goes from P_39AsString to
	/// P_41AsString.
	/// </summary>
	public bool ShouldSerializeP_39AsString()
	{
		return P_39 > 0m;
	}

	public bool ShouldSerializeP_41AsString()
	{
		return P_41 > 0m;
	}

	public bool ShouldSerializeP_42AsString()
	{
		return P_42 > 0m;
	}

	public bool ShouldSerializeP_43AsString()
	{
		return P_43 > 0m;
	}

	public bool ShouldSerializeP_44AsString()
	{
		return P_44 > 0m;
	}

	public bool ShouldSerializeP_45AsString()
	{
		return P_45 > 0m;
	}

	public bool ShouldSerializeP_46AsString()
	{
		return P_46 > 0m;
	}

	public bool ShouldSerializeP_47AsString()
	{
		return P_47 > 0m;
	}

	public bool ShouldSerializeP_48AsString()
	{
		return P_48 > 0m;
	}

	public bool ShouldSerializeP_49AsString()
	{
		return P_49 > 0m;
	}

	public bool ShouldSerializeP_50AsString()
	{
		return P_50 > 0m;
	}

	public bool ShouldSerializeP_51AsString()
	{
		return P_51 > 0m;
	}

	public bool ShouldSerializeP_52AsString()
	{
		return P_52 > 0m;
	}

	public bool ShouldSerializeP_53AsString()
	{
		return P_53 > 0m;
	}

	public bool ShouldSerializeP_54AsString()
	{
		return P_54 > 0m;
	}

	public bool ShouldSerializeP_55AsString()
	{
		return P_55 > 0m;
	}

	public bool ShouldSerializeP_56AsString()
	{
		return P_56 > 0m;
	}

	public bool ShouldSerializeP_57AsString()
	{
		return P_57 > 0m;
	}

	public bool ShouldSerializeP_58AsString()
	{
		return P_58 > 0m;
	}

	public bool ShouldSerializeP_59AsString()
	{
		return P_59 > 0m;
	}

	public bool ShouldSerializeP_60AsString()
	{
		return P_60 > 0m;
	}

	public bool ShouldSerializeP_61AsString()
	{
		return P_61 > 0m;
	}

	public bool ShouldSerializeP_62AsString()
	{
		return P_62 > 0m;
	}

	public bool ShouldSerializeP_63AsString()
	{
		return P_63 > 0m;
	}

	public bool ShouldSerializeP_64AsString()
	{
		return P_64 > 0m;
	}

	public bool ShouldSerializeP_65AsString()
	{
		return P_65 > 0m;
	}

	public bool ShouldSerializeP_66AsString()
	{
		return P_66 > 0m;
	}

	public bool ShouldSerializeP_67AsString()
	{
		return P_67 > 0m;
	}

	public bool ShouldSerializeP_68AsString()
	{
		return P_68 > 0m;
	}

	public bool ShouldSerializeP_69AsString()
	{
		return P_69 > 0m;
	}

	/// <summary>
	/// Every method from ShouldSerializeP_29AsString to here has the same form, value &gt; 0m. A
	/// new amount position needs a method of this form, named after its string property, to get the
	/// same omission rule.
	/// </summary>
	public bool ShouldSerializeP_70AsString()
	{
		return P_70 > 0m;
	}
	
	public bool ShouldSerializeP_71AsString()
	{
		return P_71 > 0m;
	}
	
	public bool ShouldSerializeP_72AsString()
	{
		return P_72 > 0m;
	}
	
	public bool ShouldSerializeP_73AsString()
	{
		return P_73 > 0m;
	}
	
	public bool ShouldSerializeP_74AsString()
	{
		return P_74 > 0m;
	}
	
	public bool ShouldSerializeP_75AsString()
	{
		return P_75 > 0m;
	}
	
	public bool ShouldSerializeP_76AsString()
	{
		return P_76 > 0m;
	}
	
	public bool ShouldSerializeP_77AsString()
	{
		return P_77 > 0m;
	}
	
	public bool ShouldSerializeP_78AsString()
	{
		return P_78 > 0m;
	}
	
	public bool ShouldSerializeP_79AsString()
	{
		return P_79 > 0m;
	}

	public bool ShouldSerializeP_80AsString()
	{
		return P_80 > 0m;
	}
	
	public bool ShouldSerializeP_81AsString()
	{
		return P_81 > 0m;
	}

	/// <summary>
	/// P_82 is text, so its check is with the string methods above, and the amount methods continue
	/// with P_83AsString.
	/// </summary>
	public bool ShouldSerializeP_83AsString()
	{
		return P_83 > 0m;
	}

	public bool ShouldSerializeP_85AsString()
	{
		return P_85 > 0m;
	}

	public bool ShouldSerializeP_87AsString()
	{
		return P_87 > 0m;
	}

	public bool ShouldSerializeP_88AsString()
	{
		return P_88 > 0m;
	}

	public bool ShouldSerializeP_89AsString()
	{
		return P_89 > 0m;
	}
	
	public bool ShouldSerializeP_90AsString()
	{
		return P_90 > 0m;
	}
	
	public bool ShouldSerializeP_91AsString()
	{
		return P_91 > 0m;
	}
	
	public bool ShouldSerializeP_92AsString()
	{
		return P_92 > 0m;
	}
	
	public bool ShouldSerializeP_93AsString()
	{
		return P_93 > 0m;
	}
	
	public bool ShouldSerializeP_94AsString()
	{
		return P_94 > 0m;
	}
	
	/// <summary>
	/// The last amount check. P_96 and the ints P_11, P_33 and P_40 have no method here, so their
	/// values are never left out by this class.
	/// </summary>
	public bool ShouldSerializeP_95AsString()
	{
		return P_95 > 0m;
	}
}
