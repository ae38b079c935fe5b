/*
 * Holds the amounts of the B_VI element inside RZiSPor_B and matches RZiSPor_B_V, except that its
 * nested KwotyPozycji is B_VI_1. Amounts are exchanged with XML as invariant two-decimal strings
 * through the AsString twins, and KwotaB1 is omitted when it is zero.
 */
namespace XMLSprFinMala
{
	public class RZiSPor_B_VI
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// The format pads as well as rounds: 5m is written as "5.00" and 0.1m as "0.10".
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			// A failed parse assigns nothing, leaving KwotaA at its previous value with no error
			// raised.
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
		/// XmlSerializer finds this method by naming convention before it writes KwotaB1AsString.
		/// Renaming either member breaks that link and makes KwotaB1 appear even when it is zero.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != decimal.Zero;

		/// <summary>
		/// B_VI_1 is written only when it is non-null.
		/// </summary>
		[System.Xml.Serialization.XmlElement("B_VI_1")]
		public DefTypSprFin.KwotyPozycji B_VI_1 { get; set; }
	}
}
