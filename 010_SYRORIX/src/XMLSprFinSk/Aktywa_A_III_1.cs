/*
 * Serializes the position nested inside Aktywa_A_III. It uses the same two-decimal amount
 * properties as its parent and has five child positions lettered A to E, each preceded by its own
 * numbered detail list. Unlike the other position classes here, it ends with a child position
 * instead of a detail list.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinSk;

public class Aktywa_A_III_1
{
	[XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public decimal KwotaA { get; set; }

	[XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
	public string KwotaAAsString
	{
		get
		{
			// A negative amount keeps its sign: -3 is written as "-3.00".
			return this.KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
		}
		set
		{
			decimal kwotaA;
			// On a failed parse the out value is discarded and KwotaA keeps whatever was set
			// before, so the object gives no sign that the input was rejected.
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
	/// Only KwotaB1 has such a method. KwotaA and KwotaB are always written, as "0.00" when unset.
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
	/// Each PozycjaUszczegolawiajaca_n list is flattened into repeated elements of that name;
	/// several entries give several sibling elements.
	/// </summary>
	[XmlElement("PozycjaUszczegolawiajaca_1")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

	public KwotyPozycji Aktywa_A_III_1_A { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_2")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

	public KwotyPozycji Aktywa_A_III_1_B { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_3")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

	public KwotyPozycji Aktywa_A_III_1_C { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_4")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

	public KwotyPozycji Aktywa_A_III_1_D { get; set; }

	[XmlElement("PozycjaUszczegolawiajaca_5")]
	public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

	/// <summary>
	/// Final child position E; a null value leaves the element out.
	/// </summary>
	public KwotyPozycji Aktywa_A_III_1_E { get; set; }
}
