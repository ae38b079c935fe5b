/*
 * Holds typed amount nodes for two balance-sheet sections, one for assets and one for liabilities,
 * so they can be written to XML and read back. Each class stores its figures as decimal properties
 * KwotaA, KwotaB and KwotaB1, and pairs each with a string property that carries the real XML
 * element under the same name. On output the string getters format the decimal with two fixed
 * decimals in invariant culture. On input the setters parse the element text back into the decimal
 * and ignore text that does not parse. Aktywa_B_III nests Aktywa_B_III_1, which in turn nests the
 * _A, _B and _C groups that end in DefTypSprFin.KwotyPozycji leaves. The Pasywa classes stand
 * alone and can also carry lists of detail rows.
 */
namespace XMLSprFinWspolne;
#region Aktywa
/// <summary>
/// Top of the asset tree: its own three amounts come first, then the Aktywa_B_III_1 subtree and one
/// KwotyPozycji leaf, Aktywa_B_III_2.
/// </summary>
public class Aktywa_B_III
{
	
	/// <summary>
	/// Code works with this decimal, while the XML text goes through KwotaAAsString; the
	/// XmlAsString attribute is a project attribute whose handling lives outside this file.
	/// </summary>
	[XmlAsString("0.00", TryParse =true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }
	/// <summary>
	/// XmlElement renames the string property to "KwotaA" in the given namespace, so the element a
	/// reader sees is named after the decimal, not after this property.
	/// </summary>
	[System.Xml.Serialization.XmlElement(ElementName ="KwotaA",Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			// Invariant culture keeps '.' as the separator and adds no grouping on any machine, so
			// 1234.5 is written as "1234.50", -1500 as "-1500.00" and 7.126 is rounded to "7.13".
			return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			// A value that does not parse, including null or empty text, leaves KwotaA unchanged
			// with no error, so a bad element on a fresh object silently reads back as 0.
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaA = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }
	/// <summary>
	/// Same pair as KwotaA: the decimal holds the value and this string is the "KwotaB" element,
	/// formatted as "0.00" in invariant culture.
	/// </summary>
	[System.Xml.Serialization.XmlElement(ElementName ="KwotaB",Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaBAsString
	{
		get
		{
			return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			// Parsing with invariant culture means "250.75" becomes 250.75 whatever the process
			// culture is, and failed text keeps the previous KwotaB.
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d2))
			{
				KwotaB = d2;
			}
		}
	}
	/// <summary>
	/// KwotaB1 is optional in output: both the XmlSkipIfZero marker and
	/// ShouldSerializeKwotaB1AsString below tie its appearance to a non-zero value.
	/// </summary>
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero()]
	public decimal KwotaB1 { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName ="KwotaB1",Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaB1AsString
	{
		get
		{
			return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d2))
			{
				KwotaB1 = d2;
			}
		}
	}
	/// <summary>
	/// XmlSerializer calls ShouldSerialize&lt;Member&gt; before writing that member, so KwotaB1 of
	/// 0 or 0.00 produces no element, while 0.01 produces "0.01"; when the element is missing on
	/// read, KwotaB1 stays at its default 0.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
	/// <summary>
	/// This child is not nullable-annotated, but when it is left null XmlSerializer writes no
	/// element for it; when it is set, its whole subtree is written under the name Aktywa_B_III_1.
	/// </summary>
	public Aktywa_B_III_1 Aktywa_B_III_1 { get; set; }
	/// <summary>
	/// Leaf position with the shared KwotyPozycji type, nullable-annotated so it may be left unset.
	/// </summary>
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_2 { get; set; }
}
/// <summary>
/// Middle level of the asset tree: the same three amounts as its parent, then the three groups _A,
/// _B and _C.
/// </summary>
public class Aktywa_B_III_1
{
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			// For example, "12.5" read from XML sets KwotaA to 12.5 and is written back as
			// "12.50"; text such as "abc" fails TryParse and keeps the current value.
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaA = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaBAsString
	{
		get
		{
			return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero()]
	public decimal KwotaB1 { get; set; }
	/// <summary>
	/// Element "KwotaB1" for this level; whether it is written depends on
	/// ShouldSerializeKwotaB1AsString, not on the attributes.
	/// </summary>
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaB1AsString
	{
		get
		{
			return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB1 = d1;
			}
		}
	}
	/// <summary>
	/// Suppresses the KwotaB1 element of this level when the amount equals zero, in the same way as
	/// in Aktywa_B_III.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
	/// <summary>
	/// The three group properties are written in the order declared here, each under its property
	/// name, and each one is omitted when it is null.
	/// </summary>
	public Aktywa_B_III_1_A Aktywa_B_III_1_A { get; set; }
	public Aktywa_B_III_1_B Aktywa_B_III_1_B { get; set; }
	public Aktywa_B_III_1_C Aktywa_B_III_1_C { get; set; }
}
/// <summary>
/// Group holding four KwotyPozycji leaf positions under its own three amounts.
/// </summary>
public class Aktywa_B_III_1_A
{
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaA = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaBAsString
	{
		get
		{
			return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero()]
	public decimal KwotaB1 { get; set; }
	/// <summary>
	/// String form of KwotaB1 for this group, written only when ShouldSerializeKwotaB1AsString
	/// allows it.
	/// </summary>
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaB1AsString
	{
		get
		{
			return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB1 = d1;
			}
		}
	}
	/// <summary>
	/// Zero check for KwotaB1, so an amount that is exactly zero leaves no KwotaB1 element in this
	/// group.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
	/// <summary>
	/// Four optional leaf positions, _1 to _4, each written under its own property name when set.
	/// </summary>
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_A_1 { get; set; }
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_A_2 { get; set; }
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_A_3 { get; set; }
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_A_4 { get; set; }
}
/// <summary>
/// Group with four leaf positions like Aktywa_B_III_1_A, but its KwotaB1 has no zero suppression.
/// </summary>
public class Aktywa_B_III_1_B
{
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaA = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaBAsString
	{
		get
		{
			return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB = d1;
			}
		}
	}
	/// <summary>
	/// This KwotaB1 has neither XmlSkipIfZero nor a ShouldSerializeKwotaB1AsString method, and the
	/// string getter never returns null, so the element is always written, as "0.00" when the
	/// amount is zero.
	/// </summary>
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB1 { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaB1AsString
	{
		get
		{
			return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			// Same tolerant parse: failed text keeps KwotaB1 unchanged.
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB1 = d1;
			}
		}
	}
	/// <summary>
	/// Optional leaf positions _1 to _4 of group B.
	/// </summary>
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_B_1 { get; set; }
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_B_2 { get; set; }
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_B_3 { get; set; }
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_B_4 { get; set; }
}
/// <summary>
/// Third group, with only three leaf positions; like the first group, it drops a zero KwotaB1.
/// </summary>
public class Aktywa_B_III_1_C
{
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaA = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaBAsString
	{
		get
		{
			return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero()]
	public decimal KwotaB1 { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaB1AsString
	{
		get
		{
			return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB1 = d1;
			}
		}
	}
	/// <summary>
	/// Omits "KwotaB1" for this group when the amount equals zero.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
	/// <summary>
	/// Three optional leaf positions of group C.
	/// </summary>
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_C_1 { get; set; }
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_C_2 { get; set; }
	public DefTypSprFin.KwotyPozycji? Aktywa_B_III_1_C_3 { get; set; }
}
#endregion
#region Pasywa
/// <summary>
/// Liability node: three amounts, an optional list of detail rows and one KwotyPozycji leaf.
/// </summary>
public class Pasywa_A_II
{
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			// The string is turned into the decimal by invariant parsing; unparsable input leaves
			// KwotaA as it was.
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaA = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaBAsString
	{
		get
		{
			return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero()]
	public decimal KwotaB1 { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaB1AsString
	{
		get
		{
			// Written only when ShouldSerializeKwotaB1AsString returns true, that is, when the
			// amount is non-zero.
			return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB1 = d1;
			}
		}
	}
	/// <summary>
	/// With XmlElement on a List, each item becomes its own "PozycjaUszczegolawiajaca_1" element
	/// directly in this node, with no wrapper element, and reading collects the repeated elements
	/// back into the list.
	/// </summary>
	[System.Xml.Serialization.XmlElement(ElementName = "PozycjaUszczegolawiajaca_1")]
	[XmlSkipIfNull()]
	public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }
	/// <summary>
	/// Single optional leaf position of this liability node.
	/// </summary>
	public DefTypSprFin.KwotyPozycji? Pasywa_A_II_1 { get; set; }
	/// <summary>
	/// A null list is skipped; a non-null empty list passes this check but yields no item elements,
	/// so both cases look the same in the output.
	/// </summary>
	public bool ShouldSerializePozycjaUszczegolawiajaca_1() => PozycjaUszczegolawiajaca_1 != null;
	/// <summary>
	/// Drops "KwotaB1" when the amount equals zero, so a zero B1 does not survive a write and read
	/// as an element.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
}
/// <summary>
/// Liability node with the three amounts and one leaf position, and no detail list.
/// </summary>
public class Pasywa_A_III
{
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaA = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaBAsString
	{
		get
		{
			return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero()]
	public decimal KwotaB1 { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaB1AsString
	{
		get
		{
			return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			// A parse failure keeps the earlier KwotaB1, so a bad element does not overwrite a
			// value that is already set.
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB1 = d1;
			}
		}
	}
	/// <summary>
	/// Zero check that controls whether "KwotaB1" appears for this node.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
	/// <summary>
	/// Optional single leaf position of this node.
	/// </summary>
	public DefTypSprFin.KwotyPozycji? Pasywa_A_III_1 { get; set; }
}
/// <summary>
/// Liability node with a detail list and two leaf positions.
/// </summary>
public class Pasywa_A_IV
{
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaA = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaBAsString
	{
		get
		{
			return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero()]
	public decimal KwotaB1 { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaB1AsString
	{
		get
		{
			// Fixed two-decimal invariant format: 0.1 is written as "0.10".
			return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB1 = d1;
			}
		}
	}
	/// <summary>
	/// Repeated "PozycjaUszczegolawiajaca_1" elements, one per list item, with no enclosing list
	/// element.
	/// </summary>
	[System.Xml.Serialization.XmlElement(ElementName = "PozycjaUszczegolawiajaca_1")]
	[XmlSkipIfNull()]
	public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca_1 { get; set; }
	/// <summary>
	/// Two optional leaf positions, written after the list in declaration order when set.
	/// </summary>
	public DefTypSprFin.KwotyPozycji? Pasywa_A_IV_1 { get; set; }
	public DefTypSprFin.KwotyPozycji? Pasywa_A_IV_2 { get; set; }
	/// <summary>
	/// A null list writes nothing for the detail rows; an empty list also writes no item elements.
	/// </summary>
	public bool ShouldSerializePozycjaUszczegolawiajaca_1() => PozycjaUszczegolawiajaca_1 != null;
	/// <summary>
	/// Zero suppression for KwotaB1, matching the other nodes that carry the ShouldSerialize
	/// method.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
}
/// <summary>
/// Liability node made of only the three amounts and a detail list, with no leaf positions.
/// </summary>
public class Pasywa_A_V
{
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaA = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaBAsString
	{
		get
		{
			return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB = d1;
			}
		}
	}
	[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero()]
	public decimal KwotaB1 { get; set; }
	[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaB1AsString
	{
		get
		{
			return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}
		set
		{
			// Unparsable text leaves KwotaB1 unchanged instead of throwing.
			if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var d1))
			{
				KwotaB1 = d1;
			}
		}
	}
	/// <summary>
	/// Here the repeated element is named "PozycjaUszczegolawiajaca", without the _1 suffix, and it
	/// gets an explicit namespace, so the names differ from Pasywa_A_II and Pasywa_A_IV.
	/// </summary>
	[System.Xml.Serialization.XmlElement(ElementName = "PozycjaUszczegolawiajaca", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfNull()]
	public System.Collections.Generic.List<DefTypSprFin.KwotyPozycjiSprawozdania>? PozycjaUszczegolawiajaca { get; set; }
	/// <summary>
	/// Method name matches the list property, so XmlSerializer skips the detail rows when the list
	/// is null.
	/// </summary>
	public bool ShouldSerializePozycjaUszczegolawiajaca() => PozycjaUszczegolawiajaca != null;
	/// <summary>
	/// Leaves out "KwotaB1" when the amount equals zero.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;
}
#endregion
