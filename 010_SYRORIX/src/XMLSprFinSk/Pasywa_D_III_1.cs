/*
 * Maps one XML node for XmlSerializer. It holds three decimal amounts, each carried through a
 * string property that formats and parses it as invariant "0.00" text. Three detail lists
 * alternate with two child nodes. Reading the XML fills the decimals through the string setters,
 * and writing reads them through the getters. KwotaB1 appears only when it is non-zero.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;
namespace XMLSprFinSk
{
	public class Pasywa_D_III_1
	{

	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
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
		/// <summary>
		/// Formatting and parsing both use InvariantCulture, so "12.30" written here reads back as
		/// 12.30 even on a machine whose culture uses a decimal comma. Text that fails to parse
		/// leaves KwotaB unchanged.
		/// </summary>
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
		/// The serializer writes each item as its own PozycjaUszczegolawiajaca_1 element. A null
		/// list is skipped on write and stays null on read when no such element is present.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
		{ get; set; }

		/// <summary>
		/// A nested node with its own amounts and detail lists. It is omitted when null.
		/// </summary>
		public Pasywa_D_III_1_A Pasywa_D_III_1_A { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
		{ get; set; }

		public KwotyPozycji Pasywa_D_III_1_B { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
		{ get; set; }


		/// <summary>
		/// By the XmlSerializer convention, this decides whether KwotaB1AsString is written. A zero
		/// amount yields no KwotaB1 element.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{ return KwotaB1 != 0; }

	}
}
