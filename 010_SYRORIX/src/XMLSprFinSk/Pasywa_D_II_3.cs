/*
 * Maps one XML node for XmlSerializer. It holds three decimal amounts, each exposed through a
 * string property that writes and reads it as invariant "0.00" text. Six detail lists alternate
 * with five leaf children, all of the shared KwotyPozycji type, running from _A to _E. Because the
 * serializer writes members in their declared order, each list lands between the children around
 * it. KwotaB1 is omitted whenever it is zero.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;
namespace XMLSprFinSk
{
	public class Pasywa_D_II_3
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
		/// The output does not depend on locale: 1000 is written as "1000.00" with no group
		/// separator. On input, NumberStyles.Number also accepts "1,000.00". A failed parse leaves
		/// KwotaB untouched.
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
		/// Each item becomes a PozycjaUszczegolawiajaca_1 element placed directly in this node. A
		/// null or empty list writes none.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
		{ get; set; }

		/// <summary>
		/// The first of five KwotyPozycji children. Each one is written under its own property name
		/// and left out when it is null.
		/// </summary>
		public KwotyPozycji Pasywa_D_II_3_A { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
		{ get; set; }

		public KwotyPozycji Pasywa_D_II_3_B { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
		{ get; set; }

		public KwotyPozycji Pasywa_D_II_3_C { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
		{ get; set; }

		public KwotyPozycji Pasywa_D_II_3_D { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
		{ get; set; }

		public KwotyPozycji Pasywa_D_II_3_E { get; set; }


		/// <summary>
		/// The last detail list, written after child _E and before nothing else. It is null unless
		/// the XML contained such elements or a caller assigned it.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_6")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
		{ get; set; }


		/// <summary>
		/// XmlSerializer uses this name-matched method to skip writing KwotaB1AsString when the
		/// amount is 0, so only non-zero values appear.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{ return KwotaB1 != 0; }

	}
}
