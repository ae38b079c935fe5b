/*
 * Maps one XML node for XmlSerializer. It holds three decimal amounts, each exposed through a
 * string twin that formats and parses it as invariant "0.00" text. After the amounts come five
 * detail lists, with four child nodes placed between them. Element order follows member order, so
 * the lists and children alternate in the output. The KwotaB1 element is dropped whenever that
 * amount is zero.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;
namespace XMLSprFinSk
{
	public class Pasywa_D_III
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
		/// The period separator and fixed two decimals do not depend on locale, so 5 is written as
		/// "5.00". Unparsable input such as "abc" is ignored silently, and KwotaB keeps its earlier
		/// value with no exception.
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
		/// Entries are written as sibling elements named PozycjaUszczegolawiajaca_1 directly inside
		/// this node. An empty or null list produces no element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
		{ get; set; }

		/// <summary>
		/// A null child is omitted. When set, its own amounts and lists are nested under an element
		/// named after this property.
		/// </summary>
		public Pasywa_D_III_1 Pasywa_D_III_1 { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
		{ get; set; }

		public Pasywa_D_III_2 Pasywa_D_III_2 { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
		{ get; set; }

		public Pasywa_D_III_3 Pasywa_D_III_3 { get; set; }

		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
		{ get; set; }

		/// <summary>
		/// This child uses the shared KwotyPozycji type rather than a dedicated class, unlike the
		/// three children declared before it.
		/// </summary>
		public KwotyPozycji Pasywa_D_III_4 { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
		{ get; set; }


		/// <summary>
		/// Returning false for zero means a value of 0.00 in KwotaB1 disappears from the XML, while
		/// KwotaA and KwotaB are always written.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{ return KwotaB1 != 0; }

	}
}
