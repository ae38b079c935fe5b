/*
 * Serializes another statement position with the same amount pattern as its sibling position
 * classes: decimal KwotaA, KwotaB and optional KwotaB1 are exposed to XML through formatted string
 * properties. These are followed by three numbered detail lists separated by two KwotyPozycji
 * child positions.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class Aktywa_A_II
{
	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }

	[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
		}
		set
		{
			decimal kwotaA;
			// NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign, one
			// decimal point and commas as group separators, so " -1,234.50 " parses to -1234.50.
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
	/// Decimal equality ignores scale, so a 0.00 parsed from XML counts as zero and the element is
	/// left out on the next write.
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
			// Extra decimals are rounded only on output: 0.004 is not zero, so KwotaB1 is still
			// emitted, but as "0.00".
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
	/// A child position with no XmlElement attribute; it is serialized as an element named
	/// Aktywa_A_II_1 and omitted when null.
	/// </summary>
	public KwotyPozycji Aktywa_A_II_1 { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_2")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

	public KwotyPozycji Aktywa_A_II_2 { get; set; }

	/// <summary>
	/// The last detail group; unlike the earlier groups it is not followed by a child position.
	/// </summary>
	[XmlElement("PozycjaUszczegolawiajaca_3")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
}
