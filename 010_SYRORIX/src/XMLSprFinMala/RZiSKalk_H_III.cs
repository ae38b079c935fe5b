/*
 * Has the same shape as the other amount classes: three decimals serialized through string twins
 * in the schema namespace, plus a nested H_III_1 KwotyPozycji element. Reading turns text into
 * decimals through the setters, and writing turns decimals into text through the getters.
 */
namespace XMLSprFinMala
{
	public class RZiSKalk_H_III
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Always two fixed decimals in invariant culture: -15m becomes "-15.00" and 0.999m
			// becomes "1.00".
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// A failed parse leaves KwotaA unchanged and raises nothing, so bad input is not
			// reported.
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
		/// Returning false for a zero KwotaB1 makes XmlSerializer omit that element entirely.
		/// KwotaA and KwotaB have no such method, so they are written even when 0, as "0.00".
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;

		[System.Xml.Serialization.XmlElement("H_III_1")]
		public DefTypSprFin.KwotyPozycji H_III_1 { get; set; }
	}
}
