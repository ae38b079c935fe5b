/*
 * Maps one XML element that holds three decimal amounts and a nested H_II_1 element of type
 * KwotyPozycji. The serializer reaches each amount only through its string twin. On write the twin
 * turns the decimal into two-decimal invariant text, and on read it parses that text back. Calling
 * code sets and reads the decimals themselves.
 */
namespace XMLSprFinMala
{
	public class RZiSKalk_H_II
	{
		[XmlAsString("0.00", TryParse = true,
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Rounds to two places with a dot separator whatever the machine locale: 1234.5 gives
			// "1234.50" and 7.126 gives "7.13".
			get => KwotaA.ToString("0.00",
				System.Globalization.CultureInfo.InvariantCulture);
			// Unparseable or null text is ignored without an exception, so KwotaA keeps its
			// previous value, which is 0 on a new object.
			set
			{ if (decimal.TryParse(value,
						System.Globalization.CultureInfo.InvariantCulture, out decimal decValue))
					KwotaA = decValue; }
		}

		[XmlAsString("0.00", TryParse = true,
			Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get => KwotaB.ToString("0.00",
				System.Globalization.CultureInfo.InvariantCulture);
			set
			{ if (decimal.TryParse(value,
						System.Globalization.CultureInfo.InvariantCulture, out decimal decValue))
					KwotaB = decValue; }
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/"), XmlSkipIfZero(null)]
		public decimal KwotaB1 { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get => KwotaB1.ToString("0.00",
				System.Globalization.CultureInfo.InvariantCulture);
			set
			{ if (decimal.TryParse(value,
						System.Globalization.CultureInfo.InvariantCulture, out decimal decValue))
					KwotaB1 = decValue; }
		}

		/// <summary>
		/// Follows the XmlSerializer ShouldSerialize pattern: when this returns false, the KwotaB1
		/// element is left out. The check uses the unrounded decimal, so 0.004 still produces a
		/// KwotaB1 element with the text "0.00".
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;

		/// <summary>
		/// XmlSerializer does not write H_II_1 when it is null.
		/// </summary>
		[System.Xml.Serialization.XmlElement("H_II_1")]
		public DefTypSprFin.KwotyPozycji H_II_1 { get; set; }
	}
}
