/*
 * Models the micro-entity financial statement as classes for
 * System.Xml.Serialization.XmlSerializer, in two schema variants. JednostkaMikro and
 * JednostkaMikro_1_3 share the general-information and supplementary types. Each has its own
 * header, balance and income-statement classes, whose elements carry a different structure
 * namespace. The serializer walks each class's public members in declaration order, so reordering
 * properties changes the element order of the output. Decimal amounts appear twice: a decimal for
 * code, and a string twin that the serializer reads and writes in a fixed invariant format.
 */
namespace XMLSprFinMikro
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Xml;
	using System.Linq;
	using Utils = XMLSprFinSk;
	using System.Globalization;
	using DefTypSprFin;

	//https://www.gov.pl/attachment/0411ed25-ba82-4233-a92f-f380f5d0605b

	[XmlRoot("JednostkaMikro", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych")]
	public class JednostkaMikro
	{
		/// <summary>
		/// Root of the JednostkaMikro variant. Every section is a reference property, so a section
		/// left null is not written, and a missing element leaves it null after reading.
		/// </summary>
		public JednostkaMikroNaglowek Naglowek { get; set; }

		public InformacjeOgolneJednostkaMikro InformacjeOgolneJednostkaMikro { get; set; }

		public BilansJM BilansJednostkaMikro { get; set; }

		public RZiSJM RZiSJednostkaMikro { get; set; }

		public InfUzupDoBilJM InformacjeUzupelniajaceDoBilansuJednostkaMikro { get; set; }

		/// <summary>
		/// A public field, so the serializer writes it as the xsi:schemaLocation attribute of the
		/// root. The default value pairs the root namespace with a schema location, and setting it
		/// to null drops the attribute.
		/// </summary>
		[XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
		public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych https://www.gov.pl/attachment/0411ed25-ba82-4233-a92f-f380f5d0605b";
	}

	// 1.3
	[XmlRoot("JednostkaMikro", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
	public class JednostkaMikro_1_3
	{
		/// <summary>
		/// Root of the _1_3 variant. It reuses InformacjeOgolneJednostkaMikro and InfUzupDoBilJM
		/// unchanged, and it has no schemaLocation field, so no xsi:schemaLocation attribute is
		/// written for it.
		/// </summary>
		public JednostkaMikroNaglowek_1_3 Naglowek { get; set; }

		public InformacjeOgolneJednostkaMikro InformacjeOgolneJednostkaMikro { get; set; }

		public BilansJM_1_3 BilansJednostkaMikro { get; set; }

		public RZiSJM_1_3 RZiSJednostkaMikro { get; set; }

		public InfUzupDoBilJM InformacjeUzupelniajaceDoBilansuJednostkaMikro { get; set; }
	}

	public class JednostkaMikroNaglowek
	{
		/// <summary>
		/// DataType date makes the serializer write only the calendar part, as yyyy-MM-dd. Any time
		/// of day on these DateTime values is dropped and reads back as midnight.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
		public DateTime OkresOd { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
		public DateTime OkresDo { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
		public DateTime DataSporzadzenia { get; set; }

		/// <summary>
		/// Placed in the structure namespace of the JednostkaMikro variant, unlike the three dates
		/// above, which use the type-definitions namespace.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public KodSprawozdania KodSprawozdania { get; set; }

		/// <summary>
		/// A byte, so only 0 to 255 fit, and reading text outside that range fails.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public byte WariantSprawozdania { get; set; }

		/// <summary>
		/// XmlIgnore keeps these two strings in memory only; they are never written to or read from
		/// the XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string SYRORIX_SymbolRokuBiez { get; set; }

		[System.Xml.Serialization.XmlIgnore]
		public string SYRORIX_SymbolRokuPoprz { get; set; }
	}

	/// <summary>
	/// Same members as JednostkaMikroNaglowek, except that KodSprawozdania and WariantSprawozdania
	/// move to the _1_3 structure namespace. The dates keep the shared type-definitions namespace.
	/// </summary>
	public class JednostkaMikroNaglowek_1_3
	{
		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
		public DateTime OkresOd { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
		public DateTime OkresDo { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
		public DateTime DataSporzadzenia { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public KodSprawozdania KodSprawozdania { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public byte WariantSprawozdania { get; set; }

		[System.Xml.Serialization.XmlIgnore]
		public string SYRORIX_SymbolRokuBiez { get; set; }

		[System.Xml.Serialization.XmlIgnore]
		public string SYRORIX_SymbolRokuPoprz { get; set; }
	}

	/// <summary>
	/// Used by both headers: kodSystemowy and wersjaSchemy become attributes of the element, and
	/// Value becomes its text content.
	/// </summary>
	public class KodSprawozdania
	{
		[System.Xml.Serialization.XmlAttribute()]
		public string kodSystemowy { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string wersjaSchemy { get; set; }

		[System.Xml.Serialization.XmlText()]
		public string Value { get; set; }
	}

	public class InformacjeOgolneJednostkaMikro
	{
		public InformacjeOgolneJednostkaMikro_P1 P_1 { get; set; }

		public ZakresDatOpcjonalnych P_2 { get; set; }

		public ZakresDatSF P_3 { get; set; }

		public string P_4 { get; set; }

		public InformacjeOgolneJednostkaMikro_P5 P_5 { get; set; }

		public InformacjeOgolneJednostkaMikro_P6 P_6 { get; set; }

		/// <summary>
		/// XmlElement on a list writes one P_7 element per entry with no wrapping element, and a
		/// null or empty list writes none.
		/// </summary>
		[System.Xml.Serialization.XmlElement("P_7")]
		public List<PozycjaUzytkownika> P_7 { get; set; }
	}

	public class InformacjeOgolneJednostkaMikro_P1
	{
		public NazwaSiedziba P_1A { get; set; }

		public AdresZOpcZagranicznym P_1B { get; set; }

		public string P_1C { get; set; }

		public string P_1D { get; set; }
	}

	public class InformacjeOgolneJednostkaMikro_P5
	{
		/// <summary>
		/// Plain bools are always written, as true or false, even when never set.
		/// </summary>
		public bool P_5A { get; set; }

		public bool P_5B { get; set; }

		public string P_5C { get; set; }
	}

	public class InformacjeOgolneJednostkaMikro_P6
	{
		[System.Xml.Serialization.XmlElement("P_6A")]
		public List<string> P_6A { get; set; }
		/// <summary>
		/// Concatenates every P_6A entry with no separator, so entries 12 and 34 give 1234. A null
		/// or empty list gives an empty string, and XmlIgnore keeps the result out of the XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string P_6AJoinField { get { return P_6A == null || P_6A.Count == 0 ? "" : string.Join("", P_6A); } }
		[System.Xml.Serialization.XmlElement("P_6B")]
		public List<string> P_6B { get; set; }
		/// <summary>
		/// Same join as P_6AJoinField, over P_6B.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string P_6BJoinField { get { return P_6B == null || P_6B.Count == 0 ? "" : string.Join("", P_6B); } }
		[System.Xml.Serialization.XmlElement("P_6C")]
		public List<string> P_6C { get; set; }
		/// <summary>
		/// Same join as P_6AJoinField, over P_6C.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string P_6CJoinField { get { return P_6C == null || P_6C.Count == 0 ? "" : string.Join("", P_6C); } }
		[System.Xml.Serialization.XmlElement("P_6D")]
		public List<string> P_6D { get; set; }
		/// <summary>
		/// Same join as P_6AJoinField, over P_6D.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string P_6DJoinField { get { return P_6D == null || P_6D.Count == 0 ? "" : string.Join("", P_6D); } }
	}

	/// <summary>
	/// Income statement of the JednostkaMikro variant, with each child element in that variant's
	/// structure namespace. RZiSJM_A is also used by RZiSJM_1_3, so its own amounts keep the
	/// type-definitions namespace in both variants.
	/// </summary>
	public class RZiSJM
	{
		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public RZiSJM_A A { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public RZiSJM_B B { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public RZiSJM_C C { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public RZiSJM_D D { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public KwotyPozycji E { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public KwotyPozycji F { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
		public RZiSJM_G G { get; set; }
	}

	/// <summary>
	/// Mirror of RZiSJM with the same child types; only the structure namespace differs, so data
	/// can be copied member by member between the two.
	/// </summary>
	public class RZiSJM_1_3
	{
		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public RZiSJM_A A { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public RZiSJM_B B { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public RZiSJM_C C { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public RZiSJM_D D { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public KwotyPozycji E { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public KwotyPozycji F { get; set; }

		[System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
		public RZiSJM_G G { get; set; }
	}

	// WZL_RZiS_A
	public class RZiSJM_A
	{

		/// <summary>
		/// The decimal holds the value for code. Its XmlAsString arguments match the format, number
		/// style and namespace that KwotaAAsString applies by hand.
		/// </summary>
		[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Formats with two fixed decimals, invariant culture and no grouping: 1234.5 gives
			// 1234.50, and 2.345 gives 2.35.
			get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
			set
			{
				// Parses with NumberStyles.Number in invariant culture, so 1,234.50, a leading
				// minus and surrounding spaces are accepted. Text that fails to parse leaves
				// KwotaA at its previous value without an error.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
				{
					KwotaA = result;
				}
			}
		}
				
		[XmlAsString("0.00", NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
			set
			{
				// Same lenient parse as KwotaAAsString; a failed parse keeps the previous KwotaB.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
				{
					KwotaB = result;
				}
			}
		}
				
		[XmlAsString("0.00", NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero]
		public decimal KwotaB1 { get; set; }

		/// <summary>
		/// Written as the KwotaB1 element only when ShouldSerializeKwotaB1AsString allows it.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
				{
					KwotaB1 = result;
				}
			}
		}

		/// <summary>
		/// Nests a KwotyPozycji group as A_1 after the three amounts.
		/// </summary>
		[System.Xml.Serialization.XmlElement("A_1")]
		public KwotyPozycji A_1 { get; set; }

		/// <summary>
		/// XmlSerializer calls ShouldSerialize plus the property name before writing, so KwotaB1 is
		/// left out whenever it equals zero, including 0.00 read back from XML. Reading a document
		/// without KwotaB1 leaves it at zero.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0M;
	}
}
