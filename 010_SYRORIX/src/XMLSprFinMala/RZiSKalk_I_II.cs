/*
 * Holds the amounts of the I_II element inside RZiSKalk_I and mirrors RZiSKalk_I_I, with I_II_1 as
 * its nested KwotyPozycji. Calling code works with the decimals. The string twins serve the
 * serializer and convert in both directions using invariant culture.
 */
namespace XMLSprFinMala
{
	public class RZiSKalk_I_II
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Negative amounts keep their sign: -0.5m is written as "-0.50".
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// A rejected string leaves KwotaA untouched and is not reported, so a malformed amount
			// in the input shows up only as an unchanged value.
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
		/// Only KwotaB1 has this guard. A zero KwotaA or KwotaB is still written as "0.00", while a
		/// zero KwotaB1 produces no element at all.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;

		[System.Xml.Serialization.XmlElement("I_II_1")]
		public DefTypSprFin.KwotyPozycji I_II_1 { get; set; }
	}
}
