/*
 * Object model for reading and writing a small-entity financial statement as XML with
 * XmlSerializer, in two schema variants. JednostkaMala is the root for the older namespace and
 * JednostkaMala_1_3 for the newer one. Each root holds a header, an introduction, a balance sheet,
 * a profit and loss part and additional notes. The _1_3 root has its own header, balance and
 * profit and loss types but reuses the introduction and notes types, so any change to those two
 * affects both variants. XmlIgnore members and ShouldSerialize methods decide which values reach
 * the XML.
 */
using DefTypSprFin;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
	/// <summary>
	/// Root for the older schema; its namespace is the first half of the pair held in
	/// xsiSchemaLocation below.
	/// </summary>
	[XmlRoot("JednostkaMala", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
	public class JednostkaMala
	{
		public JednostkaMalaNaglowek Naglowek { get; set; }
		public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala { get; set; }
		public BilansJM BilansJednostkaMala { get; set; }
		public RZISJM RZiSJednostkaMala { get; set; }
		public DodatkoweInformacjeIObjasnieniaJednostkaMala DodatkoweInformacjeIObjasnieniaJednostkaMala { get; set; }

		/// <summary>
		/// Because this is a public field, XmlSerializer writes it as the xsi:schemaLocation
		/// attribute on the root element. The initial value pairs the root namespace with a schema
		/// location, and an input that carries the attribute replaces it.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
		public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych https://www.gov.pl/attachment/e9bdabee-64d1-4628-9673-14ae948ad2f6";
	}

	/// <summary>
	/// Root for the newer schema; it has no schemaLocation field, so no xsi:schemaLocation
	/// attribute is written for it.
	/// </summary>
	[XmlRoot("JednostkaMala", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
	public class JednostkaMala_1_3
	{
		public JednostkaMalaNaglowek_1_3 Naglowek { get; set; }
		public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala { get; set; }
		public BilansJM_1_3 BilansJednostkaMala { get; set; }
		public RZISJM_1_3 RZiSJednostkaMala { get; set; }
		public DodatkoweInformacjeIObjasnieniaJednostkaMala DodatkoweInformacjeIObjasnieniaJednostkaMala { get; set; }
	}

	public class JednostkaMalaNaglowek
	{
		/// <summary>
		/// DataType date makes the serializer write only the date part of the DateTime and drop the
		/// time of day.
		/// </summary>
		[XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime OkresOd { get; set; }

		[XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime OkresDo { get; set; }

		[XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime DataSporzadzenia { get; set; }

		[XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
		public KodSprawozdania KodSprawozdania { get; set; }

		[XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
		public byte WariantSprawozdania { get; set; }

		/// <summary>
		/// XmlIgnore keeps both year symbols out of the XML, so they hold values only inside the
		/// program and stay null after deserialising.
		/// </summary>
		[XmlIgnore]
		public string SYRORIX_SymbolRokuBiez { get; set; }

		[XmlIgnore]
		public string SYRORIX_SymbolRokuPoprz { get; set; }
	}

	/// <summary>
	/// Same members as JednostkaMalaNaglowek, but KodSprawozdania and WariantSprawozdania move to
	/// the newer structures namespace while the three dates keep the older definitions namespace.
	/// </summary>
	public class JednostkaMalaNaglowek_1_3
	{
		[XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime OkresOd { get; set; }

		[XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime OkresDo { get; set; }

		[XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DateTime DataSporzadzenia { get; set; }

		[XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
		public KodSprawozdania KodSprawozdania { get; set; }

		[XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
		public byte WariantSprawozdania { get; set; }

		[XmlIgnore]
		public string SYRORIX_SymbolRokuBiez { get; set; }

		[XmlIgnore]
		public string SYRORIX_SymbolRokuPoprz { get; set; }
	}

	/// <summary>
	/// Serialised as a single element: kodSystemowy and wersjaSchemy become its attributes and
	/// Value becomes its text content. A null attribute property is left out of the element.
	/// </summary>
	public class KodSprawozdania
	{
		[XmlAttribute]
		public string kodSystemowy { get; set; }
		[XmlAttribute]
		public string wersjaSchemy { get; set; }

		[XmlText]
		public string Value { get; set; }
	}

	public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala
	{
		public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1 P_1 { get; set; }
		public ZakresDatOpcjonalnych P_2 { get; set; }
		public ZakresDatSF P_3 { get; set; }
		public string P_4 { get; set; }
		public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5 P_5 { get; set; }
		public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6 P_6 { get; set; }

		/// <summary>
		/// XmlElement on a list writes each item as a repeated P_7 sibling with no wrapping
		/// element, and a null list writes nothing.
		/// </summary>
		[XmlElement("P_7")]
		public List<PozycjaUzytkownika> P_7 { get; set; }
	}

	public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1
	{
		public NazwaSiedziba P_1A { get; set; }
		public AdresZOpcZagranicznym P_1B { get; set; }
		public string P_1C { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string P_1D { get; set; }
		/// <summary>
		/// XmlSerializer calls this method for P_1D, so a null or empty string leaves the element
		/// out rather than writing an empty one.
		/// </summary>
		public bool ShouldSerializeP_1D() => !string.IsNullOrEmpty(P_1D);
	}

	public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5
	{
		public bool P_5A { get; set; }
		public bool P_5B { get; set; }
		public string P_5C { get; set; }
	}

	public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6
	{
		[XmlElement("P_6A")]
		public List<string> P_6A { get; set; }
		/// <summary>
		/// Joins the P_6A items with no separator, so ["ab", "cd"] gives "abcd", and a null or
		/// empty list gives "". XmlIgnore keeps this computed value out of the XML; the three
		/// JoinFields below work the same way.
		/// </summary>
		[XmlIgnore]
		public string P_6AJoinField => P_6A?.Count > 0 ? string.Join("", P_6A) : "";

		[XmlElement("P_6B")]
		public List<string> P_6B { get; set; }
		[XmlIgnore]
		public string P_6BJoinField => P_6B?.Count > 0 ? string.Join("", P_6B) : "";

		[XmlElement("P_6C")]
		public List<string> P_6C { get; set; }
		[XmlIgnore]
		public string P_6CJoinField => P_6C?.Count > 0 ? string.Join("", P_6C) : "";

		[XmlElement("P_6D")]
		[XmlSkipIfNullOrEmpty]
		public List<string> P_6D { get; set; }
		[XmlIgnore]
		public string P_6DJoinField => P_6D?.Count > 0 ? string.Join("", P_6D) : "";

		/// <summary>
		/// Returns false for a null or empty list, so no P_6D element is written.
		/// </summary>
		public bool ShouldSerializeP_6D() => P_6D is { Count: > 0 };
	}
}
