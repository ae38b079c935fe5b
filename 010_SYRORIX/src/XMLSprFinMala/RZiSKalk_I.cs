/*
 * Maps an XML element with three decimal amounts and three nested children. I_I and I_II are
 * amount classes of the same shape, each with its own single nested KwotyPozycji, while I_III is a
 * KwotyPozycji directly. Amounts cross the XML boundary only as invariant two-decimal strings,
 * through the AsString twins.
 */
namespace XMLSprFinMala
{
	public class RZiSKalk_I
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// No group separators are added: 1000000m is written as "1000000.00".
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// Only a successful parse assigns a value; otherwise KwotaA stays as it was.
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
		/// A zero KwotaB1 suppresses its element through the XmlSerializer ShouldSerialize
		/// convention. Any non-zero value is written, even one that rounds to "0.00".
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;

		/// <summary>
		/// Null children are omitted on write, and they stay null on read when their element is
		/// absent.
		/// </summary>
		[System.Xml.Serialization.XmlElement("I_I")]
		public RZiSKalk_I_I I_I { get; set; }
		[System.Xml.Serialization.XmlElement("I_II")]
		public RZiSKalk_I_II I_II { get; set; }
		[System.Xml.Serialization.XmlElement("I_III")]
		public DefTypSprFin.KwotyPozycji I_III { get; set; }
	}
}
