/*
 * Profit and loss part of the small-entity statement for XmlSerializer. Two wrappers, one per
 * schema namespace, each hold a calculation-variant and a comparative-variant statement, and the
 * calculation variant breaks down into positions A to L. Positions F, G, H and H_I each carry
 * amounts KwotaA, KwotaB and an optional KwotaB1. Each amount is kept as a decimal and reaches the
 * XML through a string twin that formats and parses it with the invariant culture and two
 * decimals, so the text does not depend on the machine's regional settings.
 */
using DefTypSprFin;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
	/// <summary>
	/// Wrapper for the older namespace. A null variant is not written, so setting only one of the
	/// two produces only that element.
	/// </summary>
	public class RZISJM
	{
		[XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
		public RZiSKalk RZiSKalk { get; set; } //kalkulacyjny
		[XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
		public RZiSPor RZiSPor { get; set; } //porównawczy
	}
	/// <summary>
	/// Same as RZISJM except that both elements use the newer structures namespace. The RZiSKalk
	/// and RZiSPor types are shared, so amounts in RZiSKalk_F and the classes after it keep the
	/// older definitions namespace under either wrapper.
	/// </summary>
	public class RZISJM_1_3
	{
		[XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
		public RZiSKalk RZiSKalk { get; set; } //kalkulacyjny
		[XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
		public RZiSPor RZiSPor { get; set; } //porównawczy
	}

	public class RZiSKalk
	{
		public KwotyPozycji A { get; set; }
		public KwotyPozycji B { get; set; }
		public KwotyPozycji C { get; set; }
		public KwotyPozycji D { get; set; }
		public KwotyPozycji E { get; set; }
		public RZiSKalk_F F { get; set; }
		public RZiSKalk_G G { get; set; }
		public RZiSKalk_H H { get; set; }
		public RZiSKalk_I I { get; set; }
		public KwotyPozycji J { get; set; }
		public KwotyPozycji K { get; set; }
		public KwotyPozycji L { get; set; }
	}

	public class RZiSKalk_F
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }

		[System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			// Formats with exactly two decimals and a dot whatever the current culture, so 1234.5
			// becomes "1234.50" and 0 becomes "0.00".
			get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				// Parses with the invariant culture, so "1234.5" gives 1234.5. A null, empty or
				// unparsable value makes TryParse return false, which leaves KwotaA unchanged (0
				// on a fresh object) instead of throwing.
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaA = result;
				}
			}
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }

		[System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaB = result;
				}
			}
		}

		/// <summary>
		/// KwotaB1 is optional; whether it appears in the XML is decided by
		/// ShouldSerializeKwotaB1AsString below.
		/// </summary>
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }

		[System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaB1 = result;
				}
			}
		}

		/// <summary>
		/// XmlSerializer looks for ShouldSerialize followed by the member name, so this method
		/// controls KwotaB1AsString. When KwotaB1 is 0 the KwotaB1 element is left out, and reading
		/// a document without that element leaves KwotaB1 at 0. A zero KwotaB1 is therefore never
		/// written.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{
			return KwotaB1 != 0;
		}

		/// <summary>
		/// Sub-position F_1 of F; a null value writes no F_1 element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("F_1")]
		public KwotyPozycji F_1 { get; set; }
	}


	/// <summary>
	/// Same three-amount pattern and zero rule as RZiSKalk_F, with G_1 as its sub-position.
	/// </summary>
	public class RZiSKalk_G
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				// A failed parse keeps the old KwotaA, so a malformed amount in the input reads as
				// 0 and raises no error.
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaA = result;
				}
			}
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public decimal KwotaB { get; set; }
		[System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaB = result;
				}
			}
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }

		[System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaB1 = result;
				}
			}
		}

		public bool ShouldSerializeKwotaB1AsString()
		{
			return KwotaB1 != 0;
		}

		[System.Xml.Serialization.XmlElement("G_1")]
		public KwotyPozycji G_1 { get; set; }

	}


	/// <summary>
	/// Same three amounts as RZiSKalk_F, but H splits into four sub-positions, H_I to H_IV. The
	/// first three have their own types and H_IV is a plain KwotyPozycji.
	/// </summary>
	public class RZiSKalk_H
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaA = result;
				}
			}
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public decimal KwotaB { get; set; }
		[System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaB = result;
				}
			}
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }

		[System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			// With the 0.00 format, a KwotaB1 of -12.5 is written as "-12.50"; only an exact 0 is
			// suppressed.
			get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaB1 = result;
				}
			}
		}

		public bool ShouldSerializeKwotaB1AsString()
		{
			return KwotaB1 != 0;
		}

		/// <summary>
		/// Each sub-position of H is left out of the XML when it is null.
		/// </summary>
		[System.Xml.Serialization.XmlElement("H_I")]
		public RZiSKalk_H_I H_I { get; set; }
		[System.Xml.Serialization.XmlElement("H_II")]
		public RZiSKalk_H_II H_II { get; set; }
		[System.Xml.Serialization.XmlElement("H_III")]
		public RZiSKalk_H_III H_III { get; set; }
		[System.Xml.Serialization.XmlElement("H_IV")]
		public KwotyPozycji H_IV { get; set; }
	}



	/// <summary>
	/// Sub-position H_I repeats the three-amount pattern and adds its own sub-position H_I_1.
	/// </summary>
	public class RZiSKalk_H_I
	{
		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public decimal KwotaA { get; set; }
		[System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaA = result;
				}
			}
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]

		public decimal KwotaB { get; set; }
		[System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaB = result;
				}
			}
		}

		[XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfZero()]
		public decimal KwotaB1 { get; set; }

		[System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
			set
			{
				if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
				{
					KwotaB1 = result;
				}
			}
		}

		/// <summary>
		/// As in the other positions, a zero KwotaB1 leaves the KwotaB1 element out for H_I.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString()
		{
			return KwotaB1 != 0;
		}

		[System.Xml.Serialization.XmlElement("H_I_1")]
		public KwotyPozycji H_I_1 { get; set; }
	}
}
