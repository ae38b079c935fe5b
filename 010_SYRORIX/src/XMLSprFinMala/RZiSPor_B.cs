/*
 * Maps the B element of RZiSPor. It holds three decimal amounts and four KwotyPozycji children,
 * B_I to B_IV. It also holds two nested amount classes, B_V and B_VI, each carrying one more
 * KwotyPozycji. Amounts pass to and from XML as invariant two-decimal strings through the AsString
 * properties, which carry the XmlElement mapping.
 */
namespace XMLSprFinMala
{
	public class RZiSPor_B
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Extra precision is cut at two places: 250.1249m is written as "250.12".
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// Bad text raises no exception, and KwotaA simply keeps its earlier value.
			set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal decValue)) KwotaA = decValue; }
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal decValue)) KwotaB = decValue; }
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
		public decimal KwotaB1 { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			set { if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal decValue)) KwotaB1 = decValue; }
		}

		/// <summary>
		/// Suppresses the KwotaB1 element when its value is zero. A value of 0.001 is non-zero, so
		/// it is written, as "0.00".
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;

		[System.Xml.Serialization.XmlElement("B_I")]
		public DefTypSprFin.KwotyPozycji B_I { get; set; }
		[System.Xml.Serialization.XmlElement("B_II")]
		public DefTypSprFin.KwotyPozycji B_II { get; set; }
		[System.Xml.Serialization.XmlElement("B_III")]
		public DefTypSprFin.KwotyPozycji B_III { get; set; }
		[System.Xml.Serialization.XmlElement("B_IV")]
		public DefTypSprFin.KwotyPozycji B_IV { get; set; }
		/// <summary>
		/// B_V and B_VI are objects with their own amounts and child rather than plain
		/// KwotyPozycji, so callers must create them before filling their fields. When left null,
		/// they are not written.
		/// </summary>
		[System.Xml.Serialization.XmlElement("B_V")]
		public RZiSPor_B_V B_V { get; set; }
		[System.Xml.Serialization.XmlElement("B_VI")]
		public RZiSPor_B_VI B_VI { get; set; }
	}
}
