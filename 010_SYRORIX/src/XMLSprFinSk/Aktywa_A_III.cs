/*
 * Serializes a statement position whose first child, Aktywa_A_III_1, is a full nested position
 * class with its own amounts and detail lists; the later children are plain KwotyPozycji elements.
 * Amounts follow the shared pattern: decimals are written to two places through string properties,
 * and KwotaB1 is written only when non-zero.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class Aktywa_A_III
{
	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }

	[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			// The "0.00" pattern rounds to two places, so any third decimal in KwotaA is lost on a
			// round trip through XML.
			return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
		}
		set
		{
			decimal kwotaA;
			if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out kwotaA))
			{
				this.KwotaA = kwotaA;
			}
		}
	}

	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaB { get; set; }

	[XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaBAsString
	{
		get
		{
			return this.KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
		}
		set
		{
			decimal kwotaB;
			// A comma is taken as a group separator, not a decimal mark: "12,5" parses to 125, not
			// 12.5.
			if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out kwotaB))
			{
				this.KwotaB = kwotaB;
			}
		}
	}

	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero(null)]
	public decimal KwotaB1 { get; set; }

	/// <summary>
	/// Returning true keeps the KwotaB1 element; any non-zero value, negative included, is written.
	/// </summary>
	public bool ShouldSerializeKwotaB1AsString()
	{
		return this.KwotaB1 != 0M;
	}

	[XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaB1AsString
	{
		get
		{
			return this.KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
		}
		set
		{
			decimal kwotaB;
			if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out kwotaB))
			{
				this.KwotaB1 = kwotaB;
			}
		}
	}

	[XmlElement("PozycjaUszczegolawiajaca_1")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

	/// <summary>
	/// Nested position: its element carries the full set of amounts and detail lists of the
	/// Aktywa_A_III_1 class, and is omitted when null.
	/// </summary>
	public Aktywa_A_III_1 Aktywa_A_III_1 { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_2")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

	public KwotyPozycji Aktywa_A_III_2 { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_3")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

	public KwotyPozycji Aktywa_A_III_3 { get; set; }

	/// <summary>
	/// Closing detail group, with no child position after it.
	/// </summary>
	[XmlElement("PozycjaUszczegolawiajaca_4")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
}
