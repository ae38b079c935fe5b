/*
 * Defines the order and invoice footer parts of a KSeF invoice model for XmlSerializer. Optional
 * text fields are dropped by ShouldSerialize methods when they are null or "". Each decimal has a
 * string property named after the same element, which formats the value in invariant culture at a
 * fixed precision. In the order rows, a null number is written as "" and empty text reads back as
 * null. The order carries a total and its rows, and the footer carries free-text information and
 * register identifiers.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel;
using lanroVio;
using Globalization = System.Globalization;

namespace KSEF20 {
	public class TZamowienie {
		[XmlAsString("0.00", Globalization.NumberStyles.Any, TryParse = true)]
		public decimal WartoscZamowienia { get; set; }

		[XmlElement(ElementName = "WartoscZamowienia")]
		public string WartoscZamowieniaAsString {
			// The total is not nullable, so it is always written, with zero as "0.00" and 1500 as
			// "1500.00". Text that fails to parse leaves the previous total in place.
			get => WartoscZamowienia.ToString("0.00", Globalization.CultureInfo.InvariantCulture);
			set {
				if (decimal.TryParse(value, Globalization.NumberStyles.Any, Globalization.CultureInfo.InvariantCulture, out var v1)) {
					WartoscZamowienia = v1;
				}
			}
		}
		/// <summary>
		/// Rows appear as repeated ZamowienieWiersz elements directly inside the order, with no
		/// wrapping list element.
		/// </summary>
		[XmlElement("ZamowienieWiersz")]
		public List<TZamowienieWiersz> ZamowienieWiersz { get; set; }

	}

	public class TZamowienieWiersz {
		/// <summary>
		/// A plain int, so the row number is always written.
		/// </summary>
		public int NrWierszaZam { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string UU_IDZ { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string P_7Z { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string IndeksZ { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string GTINZ { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string PKWiUZ { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string CNZ { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string PKOBZ { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string P_8AZ { get; set; }

		[XmlAsString("0.00", Globalization.NumberStyles.Any,
			TryParse = true, DefaultIfEmpty = true)]
		[XmlSkipIfNull]
		public decimal? P_8BZ { get; set; }
		[XmlElement(ElementName = "P_8BZ")]
		public string P_8BZAsString {
			// A null value yields "". Otherwise the value is rounded to two decimals, so 19.999
			// becomes "20.00".
			get => P_8BZ?.ToString("0.00", Globalization.CultureInfo.InvariantCulture) ?? "";
			set {
				// Empty text clears the value to null. NumberStyles.Any lets "1,000.5" read as
				// 1000.5, and text that fails to parse keeps the old value.
				if (string.IsNullOrEmpty(value)) {
					P_8BZ = null;
				} else if (decimal.TryParse(value, Globalization.NumberStyles.Any, Globalization.CultureInfo.InvariantCulture, out var v1)) {
					P_8BZ = v1;
				}
			}
		}

		[XmlAsString("F8", Globalization.NumberStyles.Any,
			TryParse = true, DefaultIfEmpty = true)]
		[XmlSkipIfNull]
		public decimal? P_9AZ { get; set; }

		[XmlElement(ElementName = "P_9AZ")]
		public string P_9AZAsString {
			// F8 always writes eight decimals, so 2.5 becomes "2.50000000" and any further digits
			// are rounded.
			get => P_9AZ?.ToString("F8", Globalization.CultureInfo.InvariantCulture) ?? "";
			set {
				if (string.IsNullOrEmpty(value)) {
					P_9AZ = null;
				} else if (decimal.TryParse(value, Globalization.NumberStyles.Any, Globalization.CultureInfo.InvariantCulture, out var v1)) {
					P_9AZ = v1;
				}
			}
		}

		[XmlAsString("0.00", Globalization.NumberStyles.Any,
			TryParse = true, DefaultIfEmpty = true)]
		[XmlSkipIfNull]
		public decimal? P_11NettoZ { get; set; }

		[XmlElement(ElementName = "P_11NettoZ")]
		public string P_11NettoZAsString {
			// Formats to two decimals and maps null to "" in the same way as P_8BZ.
			get => P_11NettoZ?.ToString("0.00", Globalization.CultureInfo.InvariantCulture) ?? "";
			set {
				if (string.IsNullOrEmpty(value)) {
					P_11NettoZ = null;
				} else if (decimal.TryParse(value, Globalization.NumberStyles.Any, Globalization.CultureInfo.InvariantCulture, out var v1)) {
					P_11NettoZ = v1;
				}
			}
		}

		[XmlAsString("0.00", Globalization.NumberStyles.Any,
			TryParse = true, DefaultIfEmpty = true)]
		[XmlSkipIfNull]
		public decimal? P_11VatZ { get; set; }

		[XmlElement(ElementName = "P_11VatZ")]
		public string P_11VatZAsString {
			// Follows the same two-decimal, null-as-empty rules as P_11NettoZ.
			get => P_11VatZ?.ToString("0.00", Globalization.CultureInfo.InvariantCulture) ?? "";
			set {
				if (string.IsNullOrEmpty(value)) {
					P_11VatZ = null;
				} else if (decimal.TryParse(value, Globalization.NumberStyles.Any, Globalization.CultureInfo.InvariantCulture, out var v1)) {
					P_11VatZ = v1;
				}
			}
		}

		[XmlSkipIfNullOrEmpty]
		public string P_12Z { get; set; }

		[XmlAsString("F6", Globalization.NumberStyles.Any,
			TryParse = true, DefaultIfEmpty = true)]
		[XmlSkipIfNull]
		public decimal? P_12Z_XII { get; set; }

		[XmlElement(ElementName = "P_12Z_XII")]
		public string P_12Z_XIIAsString {
			// F6 writes six decimals, so 0.23 becomes "0.230000". Empty text reads back as null.
			get => P_12Z_XII?.ToString("F6", Globalization.CultureInfo.InvariantCulture) ?? "";
			set {
				if (string.IsNullOrEmpty(value)) {
					P_12Z_XII = null;
				} else if (decimal.TryParse(value, Globalization.NumberStyles.Any, Globalization.CultureInfo.InvariantCulture, out var v1)) {
					P_12Z_XII = v1;
				}
			}
		}

		[XmlSkipIfNullOrEmpty]
		public string GTUZ { get; set; }

		/// <summary>
		/// A nullable byte, so a set value must fit between 0 and 255.
		/// </summary>
		[XmlSkipIfNull]
		public byte? StanPrzedZ { get; set; }

		/// <summary>
		/// XmlSerializer calls each ShouldSerialize method for the property it names. Each one
		/// returns false for null or "", so that element is left out. A string that holds only
		/// spaces is still written.
		/// </summary>
		public bool ShouldSerializeUU_IDZ() => !string.IsNullOrEmpty(UU_IDZ);
		public bool ShouldSerializeP_7Z() => !string.IsNullOrEmpty(P_7Z);
		public bool ShouldSerializeIndeksZ() => !string.IsNullOrEmpty(IndeksZ);
		public bool ShouldSerializeGTINZ() => !string.IsNullOrEmpty(GTINZ);
		public bool ShouldSerializePKWiUZ() => !string.IsNullOrEmpty(PKWiUZ);
		public bool ShouldSerializeCNZ() => !string.IsNullOrEmpty(CNZ);
		public bool ShouldSerializePKOBZ() => !string.IsNullOrEmpty(PKOBZ);
		public bool ShouldSerializeP_8AZ() => !string.IsNullOrEmpty(P_8AZ);
		public bool ShouldSerializeP_12Z() => !string.IsNullOrEmpty(P_12Z);
		public bool ShouldSerializeGTUZ() => !string.IsNullOrEmpty(GTUZ);
	}

	public class TFakturaStopka {
		public TFakturaStopkaInformacje Informacje { get; set; }

		public TFakturaStopkaRejestry Rejestry { get; set; }
	}

	[Serializable]
	[DesignerCategory("code")]
	public class TFakturaStopkaInformacje {
		/// <summary>
		/// There is no skip check here, so an empty footer text still produces an empty element.
		/// </summary>
		public string StopkaFaktury { get; set; }
	}

	[Serializable]
	[DesignerCategory("code")]
	public class TFakturaStopkaRejestry {
		/// <summary>
		/// PelnaNazwa has no ShouldSerialize method, so an empty string still produces an element.
		/// </summary>
		public string PelnaNazwa { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string KRS { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string REGON { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string BDO { get; set; }

		/// <summary>
		/// Leaves out KRS, REGON or BDO whenever that value is null or "".
		/// </summary>
		public bool ShouldSerializeKRS() => !string.IsNullOrEmpty(KRS);
		public bool ShouldSerializeREGON() => !string.IsNullOrEmpty(REGON);
		public bool ShouldSerializeBDO() => !string.IsNullOrEmpty(BDO);
	}

}
