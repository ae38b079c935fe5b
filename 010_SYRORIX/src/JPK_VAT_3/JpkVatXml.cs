/*
 * Describes the JPK_VAT (3) document for XmlSerializer. The root holds a header, the subject, a
 * list of sales rows and a list of purchase rows, and each list is followed by its control
 * element. The header, the subject, both lists and both control objects are created at
 * construction, so a new root can be filled in without null checks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Xml.Serialization;

namespace JPK_VAT_3 {
	[XmlRoot("JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/")]
	public class JPK_VAT_3 {
		public TNaglowek Naglowek { get; set; } = new();
		public JPKPodmiot1 Podmiot1 { get; set; } = new();

		[XmlElement(ElementName = "SprzedazWiersz")]
		public List<JPKSprzedazWiersz> SprzedazWiersz { get; set; } = new();
		[XmlSkipIfNullOrEmpty(nameof(SprzedazWiersz))]
		public JPKSprzedazCtrl SprzedazCtrl { get; set; } = new();

		[XmlElement(ElementName = "ZakupWiersz")]
		public List<JPKZakupWiersz> ZakupWiersz { get; set; } = new();
		[XmlSkipIfNullOrEmpty(nameof(ZakupWiersz))]
		public JPKZakupCtrl ZakupCtrl { get; set; } = new();

		/// <summary>
		/// XmlSerializer calls a public ShouldSerialize method by property name. A null list gives
		/// false because null &gt; 0 is false, and an empty list also gives false, so the matching
		/// control element is written only when rows exist.
		/// </summary>
		public bool ShouldSerializeSprzedazCtrl() => SprzedazWiersz?.Count > 0;
		public bool ShouldSerializeZakupCtrl() => ZakupWiersz?.Count > 0;
	}

	public class TNaglowek {
		public sbyte WariantFormularza { get; set; }
		public sbyte CelZlozenia { get; set; }
		[XmlAsString("yyyy-MM-ddTHH:mm:ss", TryParse = true)]
		public DateTime DataWytworzeniaJPK { get; set; }
		[XmlElement(ElementName = "DataWytworzeniaJPK")]
		public string DataWytworzeniaJPKAsString {
			get => DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			set {
				if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var date)) {
					DataWytworzeniaJPK = date;
				}
			}
		}
		/// <summary>
		/// The date data type writes only the day part, so any time on DataOd or DataDo is dropped.
		/// </summary>
		[XmlElement(DataType = "date")]
		public DateTime DataOd { get; set; }
		[XmlElement(DataType = "date")]
		public DateTime DataDo { get; set; }
		public string NazwaSystemu { get; set; }
		public TNaglowekKodFormularza KodFormularza { get; set; } = new TNaglowekKodFormularza();
	}

	public class TNaglowekKodFormularza {
		[XmlAttribute]
		public string kodSystemowy { get; set; } = "JPK_VAT (3)";
		[XmlAttribute]
		public string wersjaSchemy { get; set; } = "1-1";
		[XmlText]
		public string Value { get; set; } = "JPK_VAT";
	}

	public class JPKPodmiot1 {
		public string NIP { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string PelnaNazwa { get; set; }
		public string Email { get; set; }

		/// <summary>
		/// Drops PelnaNazwa when it is null or "", so no empty element is written.
		/// </summary>
		public bool ShouldSerializePelnaNazwa() => !string.IsNullOrEmpty(PelnaNazwa);
	}
}
