/*
 * Describes the JPK_WB bank statement document for XmlSerializer. It holds a header, the subject,
 * an account number, opening and closing balances, statement rows, and a control block with the
 * row count and two sums. Each decimal amount has a string property named after the same element.
 * That property formats the amount in invariant culture with two decimals and writes zero as empty
 * text. Reading empty text gives zero, and unparseable text keeps the old amount. Apart from the
 * header's KodFormularza, the members start as null and must be assigned by the caller.
 * XmlSerializer leaves out null reference members.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace JPK_WB {
	[XmlRoot("JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03092/")]
	public class JPK_WB {
		public TNaglowek Naglowek { get; set; }
		public JPKPodmiot1 Podmiot1 { get; set; }
		public string NumerRachunku { get; set; }
		public TSalda Salda { get; set; }
		[XmlElement(ElementName = "WyciagWiersz")]
		public List<TWyciagWiersz> WyciagWiersz { get; set; }
		public TWyciagCtrl WyciagCtrl { get; set; }
	}

	public class TNaglowek {
		public sbyte WariantFormularza { get; set; }
		public sbyte CelZlozenia { get; set; }
		[XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
		public DateTime DataWytworzeniaJPK { get; set; }
		[XmlElement(ElementName = "DataWytworzeniaJPK")]
		public string DataWytworzeniaJPKAsString {
			// Formats the creation time as in the VAT header. A value that fails to parse is
			// ignored rather than reset.
			get => DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			set {
				if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var date)) {
					DataWytworzeniaJPK = date;
				}
			}
		}
		/// <summary>
		/// Only the day part of DataOd and DataDo is written, because of the date data type.
		/// </summary>
		[XmlElement(DataType = "date")]
		public DateTime DataOd { get; set; }
		[XmlElement(DataType = "date")]
		public DateTime DataDo { get; set; }
		public string DomyslnyKodWaluty { get; set; }
		public string KodUrzedu { get; set; }
		/// <summary>
		/// Created with fixed default attribute and text values, so every header carries them
		/// unless a caller overwrites them.
		/// </summary>
		public TNaglowekKodFormularza KodFormularza { get; set; } = new TNaglowekKodFormularza();
	}

	public class TNaglowekKodFormularza {
		[XmlAttribute]
		public string kodSystemowy { get; set; } = "JPK_WB (1)";
		[XmlAttribute]
		public string wersjaSchemy { get; set; } = "1-0";
		[XmlText]
		public string Value { get; set; } = "JPK_WB";
	}

	public class JPKPodmiot1 {
		public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; }
		public TAdresPolski AdresPodmiotu { get; set; }
	}

	public class TSalda {
		[XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
		public decimal SaldoPoczatkowe { get; set; }
		[XmlElement(ElementName = "SaldoPoczatkowe")]
		public string SaldoPoczatkoweAsString {
			// A zero balance becomes "" rather than "0.00". Any other value gets two decimals in
			// invariant culture, so 7.1 becomes "7.10" and 1234.5 becomes "1234.50".
			get => SaldoPoczatkowe == 0 ? string.Empty : SaldoPoczatkowe.ToString("0.00", CultureInfo.InvariantCulture);
			set {
				// Empty or null text reads back as 0, which matches the getter. NumberStyles.Any
				// accepts group separators and parentheses, so "1,234.50" reads as 1234.5. Text
				// that still fails to parse leaves the previous balance in place.
				if (string.IsNullOrEmpty(value)) {
					SaldoPoczatkowe = 0;
				} else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) {
					SaldoPoczatkowe = d;
				}
			}
		}

		[XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
		public decimal SaldoKoncowe { get; set; }
		[XmlElement(ElementName = "SaldoKoncowe")]
		public string SaldoKoncoweAsString {
			// Follows the same rules as the opening balance: zero is written as "", and "" reads
			// back as 0.
			get => SaldoKoncowe == 0 ? string.Empty : SaldoKoncowe.ToString("0.00", CultureInfo.InvariantCulture);
			set {
				if (string.IsNullOrEmpty(value)) {
					SaldoKoncowe = 0;
				} else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) {
					SaldoKoncowe = d;
				}
			}
		}
	}

	public class TWyciagWiersz {
		[XmlAttribute]
		public string typ { get; set; } = "G";
		public int NumerWiersza { get; set; }
		[XmlElement(DataType = "date")]
		public DateTime DataOperacji { get; set; }
		public string NazwaPodmiotu { get; set; }
		public string OpisOperacji { get; set; }
		[XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
		public decimal KwotaOperacji { get; set; }
		[XmlElement(ElementName = "KwotaOperacji")]
		public string KwotaOperacjiAsString {
			// A zero operation amount is written as an empty element, not "0.00". Reading empty
			// text sets the amount back to 0.
			get => KwotaOperacji == 0 ? string.Empty : KwotaOperacji.ToString("0.00", CultureInfo.InvariantCulture);
			set {
				if (string.IsNullOrEmpty(value)) {
					KwotaOperacji = 0;
				} else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) {
					KwotaOperacji = d;
				}
			}
		}

		[XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
		public decimal SaldoOperacji { get; set; }
		[XmlElement(ElementName = "SaldoOperacji")]
		public string SaldoOperacjiAsString {
			// Uses the same zero-as-empty formatting and parsing as KwotaOperacji.
			get => SaldoOperacji == 0 ? string.Empty : SaldoOperacji.ToString("0.00", CultureInfo.InvariantCulture);
			set {
				if (string.IsNullOrEmpty(value)) {
					SaldoOperacji = 0;
				} else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) {
					SaldoOperacji = d;
				}
			}
		}
	}

	public class TWyciagCtrl {
		/// <summary>
		/// A plain int with no skip check, so the count is always written, even when it is 0.
		/// </summary>
		public int LiczbaWierszy { get; set; }
		[XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
		public decimal SumaObciazen { get; set; }
		[XmlElement(ElementName = "SumaObciazen")]
		public string SumaObciazenAsString {
			// A zero sum becomes "". For example, 250 is written as "250.00".
			get => SumaObciazen == 0 ? string.Empty : SumaObciazen.ToString("0.00", CultureInfo.InvariantCulture);
			set {
				if (string.IsNullOrEmpty(value)) {
					SumaObciazen = 0;
				} else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) {
					SumaObciazen = d;
				}
			}
		}
		[XmlAsString("0.00", NumberStyles.Any, TryParse = true, DefaultIfEmpty = true)]
		public decimal SumaUznan { get; set; }
		[XmlElement(ElementName = "SumaUznan")]
		public string SumaUznanAsString {
			// Uses the same rules as SumaObciazen: empty text reads as 0, and unparseable text
			// keeps the old sum.
			get => SumaUznan == 0 ? string.Empty : SumaUznan.ToString("0.00", CultureInfo.InvariantCulture);
			set {
				if (string.IsNullOrEmpty(value)) {
					SumaUznan = 0;
				} else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) {
					SumaUznan = d;
				}
			}
		}
	}
}
