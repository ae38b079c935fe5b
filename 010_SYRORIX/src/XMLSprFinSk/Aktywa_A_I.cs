/*
 * Maps one financial-statement position to XML for XmlSerializer. It holds two amounts (KwotaA,
 * KwotaB), an optional KwotaB1, and numbered detail lists interleaved with child positions. Each
 * amount is a decimal paired with a string property that carries the XmlElement name, formats to
 * two decimals and parses back with TryParse. ShouldSerializeKwotaB1AsString leaves KwotaB1 out
 * when it is zero.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class Aktywa_A_I
{
	/// <summary>
	/// The numeric value code works with. The XML element name KwotaA sits on KwotaAAsString below,
	/// so read and write amounts here.
	/// </summary>
	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }

	[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			// Fixed two-decimal pattern with invariant culture, so 1234.5 becomes "1234.50", with
			// a dot and no group separators, whatever the machine's locale.
			return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
		}
		set
		{
			decimal kwotaA;
			// Text that fails to parse, including null or empty, leaves KwotaA unchanged instead
			// of throwing, so a bad element keeps the previous value (0 on a fresh object).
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
	/// XmlSerializer calls a public ShouldSerialize method named after a property; returning false
	/// here omits the KwotaB1 element entirely.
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

	/// <summary>
	/// XmlElement on a list writes each entry as a sibling PozycjaUszczegolawiajaca_1 element with
	/// no wrapping element; a null or empty list writes none.
	/// </summary>
	[XmlElement("PozycjaUszczegolawiajaca_1")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

	public KwotyPozycji Aktywa_A_I_1 { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_2")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

	public KwotyPozycji Aktywa_A_I_2 { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_3")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

	public KwotyPozycji Aktywa_A_I_3 { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_4")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

	public KwotyPozycji Aktywa_A_I_4 { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_5")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
}
