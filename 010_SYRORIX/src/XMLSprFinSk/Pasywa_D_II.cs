/*
 * Maps one node of an XML document for XmlSerializer. It holds three decimal amounts, each paired
 * with a string property that writes and reads the amount as invariant-culture "0.00" text,
 * followed by detail lists interleaved with nested child nodes. On serialization the string
 * getters are read; on deserialization the string setters parse the text back into the decimals.
 * KwotaB1 is written only when it is non-zero.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;
namespace XMLSprFinSk
{
	public class Pasywa_D_II
	{

	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		/// <summary>
		/// The getter always gives two decimals and a period, whatever the thread culture, so
		/// 1234.5 becomes "1234.50". The setter accepts NumberStyles.Number text such as
		/// "-1,234.56". If the text is null or does not parse, the setter leaves KwotaA as it was.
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
		/// Each list entry becomes a repeated PozycjaUszczegolawiajaca_1 element with no wrapper
		/// element around the group. A null list writes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
		{ get; set; }

		/// <summary>
		/// This property has no attribute, so its element name is the property name. A null value
		/// is left out of the output.
		/// </summary>
		public KwotyPozycji Pasywa_D_II_1 { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
		{ get; set; }

		public KwotyPozycji Pasywa_D_II_2 { get; set; }


		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
		{ get; set; }

		public Pasywa_D_II_3 Pasywa_D_II_3 { get; set; }

		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
		public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
		{ get; set; }


		/// <summary>
		/// XmlSerializer finds this method by its name pattern and skips the KwotaB1 element when
		/// it returns false, so 0.00 is never written. On read, a missing element leaves KwotaB1 at
		/// its default of 0.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{ return KwotaB1 != 0; }

	}
}
