/*
 * Maps the A element of RZiSPor: three decimal amounts plus three KwotyPozycji children, A_I, A_II
 * and A_III. Each amount is exchanged with XML only as a string, formatted or parsed with two
 * decimals in invariant culture. Calling code should therefore set the decimals.
 */
namespace XMLSprFinMala
{
	public class RZiSPor_A
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Formatting does not depend on culture: on a machine that uses comma decimals, 45.5m
			// is still written as "45.50".
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// A failed parse is silent, and the old KwotaA value survives.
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
		/// XmlSerializer skips KwotaB1AsString when this returns false, which is exactly when
		/// KwotaB1 equals zero. This includes values such as 0.00m that compare equal to zero.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;

		/// <summary>
		/// Each KwotyPozycji child is written only when it is non-null.
		/// </summary>
		[System.Xml.Serialization.XmlElement("A_I")]
		public DefTypSprFin.KwotyPozycji A_I { get; set; }
		[System.Xml.Serialization.XmlElement("A_II")]
		public DefTypSprFin.KwotyPozycji A_II { get; set; }
		[System.Xml.Serialization.XmlElement("A_III")]
		public DefTypSprFin.KwotyPozycji A_III { get; set; }
	}
}
