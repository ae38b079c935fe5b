/*
 * Maps one XML node for XmlSerializer. It holds three decimal amounts, each exposed through a
 * string property that renders and reads it as invariant "0.00" text. Three detail lists surround
 * two leaf children of the shared KwotyPozycji type. The decimal properties keep the working
 * values, the string properties are what the XML element attributes map, and the KwotaB1 element
 * is suppressed at zero.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;
namespace XMLSprFinSk
{
	public class Pasywa_D_III_1_A
	{

	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// The "0.00" format pads or rounds to two decimals, so 7 is written as "7.00". The setter
		/// only assigns KwotaA when TryParse succeeds, so an empty or bad text keeps the value the
		/// object already had.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString {
			get {
				return KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal t;
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out t)) KwotaA = t;
			}
		}
	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString {
			get {
				return KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal t;
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out t)) KwotaB = t;
			}
		}
	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString {
			get {
				return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal t;
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out t)) KwotaB1 = t;
			}
		}
		/// <summary>
		/// Items are written as repeated unwrapped elements. A null list means none are written.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
		{ get; set; }

		/// <summary>
		/// This child has no XmlElement attribute, so it is written under its property name and
		/// only when non-null.
		/// </summary>
		public KwotyPozycji Pasywa_D_III_1_A_1 { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
		{ get; set; }

		public KwotyPozycji Pasywa_D_III_1_A_2 { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
		{ get; set; }


		/// <summary>
		/// XmlSerializer consults this before writing KwotaB1AsString and leaves the KwotaB1
		/// element out when the amount equals zero.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{ return KwotaB1 != 0; }

	}
}
