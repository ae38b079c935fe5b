/*
 * Serializes a statement position whose children are four nested position classes, Pasywa_D_I
 * through Pasywa_D_IV, each preceded by a numbered detail list, with a fifth list closing the
 * element. The amounts KwotaA, KwotaB and optional KwotaB1 use the same
 * decimal-plus-formatted-string pairing as the other position classes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class Pasywa_D
{
	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }

	[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			// Output never contains thousands separators, so 1000000 becomes "1000000.00".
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
			// Thousands separators are accepted on input, though, so "1,000,000.00" reads back as
			// 1000000 even though the getter never produces that form.
			if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out kwotaB))
			{
				this.KwotaB = kwotaB;
			}
		}
	}

	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	[XmlSkipIfZero(null)]
	public decimal KwotaB1 { get; set; }

	public bool ShouldSerializeKwotaB1AsString()
	{
		// A value of exactly zero, whether set in code or parsed from "0" or "0.00", suppresses
		// the KwotaB1 element.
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
	/// Nested child of its own class type; left out of the XML when null, otherwise written as a
	/// Pasywa_D_I element.
	/// </summary>
	public Pasywa_D_I Pasywa_D_I { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_2")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

	public Pasywa_D_II Pasywa_D_II { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_3")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

	public Pasywa_D_III Pasywa_D_III { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_4")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

	public Pasywa_D_IV Pasywa_D_IV { get; set; }

	/// <summary>
	/// Closing detail group, after the last child position.
	/// </summary>
	[XmlElement("PozycjaUszczegolawiajaca_5")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }
}
