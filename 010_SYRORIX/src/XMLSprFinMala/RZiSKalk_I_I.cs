/*
 * Holds the amounts of the I_I element inside RZiSKalk_I, with one nested I_I_1 KwotyPozycji. Each
 * decimal is paired with a string property that carries the XML mapping. That property formats on
 * write and parses on read, both in invariant culture.
 */
namespace XMLSprFinMala
{
	public class RZiSKalk_I_I
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Rounding to two places affects output only, and the stored decimal keeps full
			// precision: 3.14159 is written as "3.14" but stays 3.14159 in memory.
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// Invalid text keeps the prior value rather than resetting it to zero.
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
		/// Controls whether KwotaB1 is omitted on write. After reading a document without KwotaB1
		/// the property stays 0, so a write-read round trip keeps the element absent.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;

		[System.Xml.Serialization.XmlElement("I_I_1")]
		public DefTypSprFin.KwotyPozycji I_I_1 { get; set; }
	}
}
