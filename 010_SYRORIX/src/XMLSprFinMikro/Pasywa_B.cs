/*
 * Liabilities position B for XmlSerializer. Amounts KwotaA, KwotaB and an optional KwotaB1 are
 * held as decimals and written through string twins, alongside sub-positions Pasywa_B_1 and
 * Pasywa_B_2. Unlike the profit and loss classes, parsing here passes NumberStyles.Number
 * explicitly.
 */
using DefTypSprFin;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinMikro
{
	public class Pasywa_B
	{
		[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }

		[System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			get => KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			set
			{
				// NumberStyles.Number with the invariant culture accepts surrounding spaces, a
				// sign, a dot decimal point and comma thousands separators, so "1,234.50" and
				// "-1234.5" both parse. A value that fails to parse leaves KwotaA unchanged.
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
				{
					KwotaA = result;
				}
			}
		}


		[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }

		[System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get => KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			set
			{
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
				{
					KwotaB = result;
				}
			}
		}

		[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero]
		public decimal KwotaB1 { get; set; }

		[System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			// Writes 1234.5 as "1234.50" with a dot and no thousands separator, even though the
			// setter accepts one.
			get => KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			set
			{
				if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
				{
					KwotaB1 = result;
				}
			}
		}

		/// <summary>
		/// Sub-positions of B; a null one is not written.
		/// </summary>
		public KwotyPozycji Pasywa_B_1 { get; set; }

		public KwotyPozycji Pasywa_B_2 { get; set; }

		/// <summary>
		/// Leaves KwotaB1 out of the XML when it is 0. KwotaA and KwotaB have no such method, and
		/// their getters never return null, so those two are always written.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() => KwotaB1 != 0;

	}
}
