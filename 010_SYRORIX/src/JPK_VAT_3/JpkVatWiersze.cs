/*
 * Holds the sales and purchase rows of the VAT register and their control totals as plain
 * properties that XmlSerializer writes as elements. Each optional date or amount is paired with an
 * XmlIgnore'd bool whose name ends in Specified. The serializer writes the value only when that
 * flag is true, so a caller must set both the value and its flag. The control classes have no such
 * flags, so their decimal total is written on every run.
 */
using System;
using System.Xml.Serialization;

namespace JPK_VAT_3 {
	/// <summary>
	/// One sales row of the register. An amount is written only when its Specified flag is set.
	/// </summary>
	public class JPKSprzedazWiersz {
		public string LpSprzedazy { get; set; }
		public string NrKontrahenta { get; set; }
		public string NazwaKontrahenta { get; set; }
		public string AdresKontrahenta { get; set; }
		public string DowodSprzedazy { get; set; }
		/// <summary>
		/// DataType "date" makes the serializer write only the year-month-day part and drop the
		/// time of day. DataWystawienia has no Specified flag, so it is written on every row, even
		/// when left at DateTime's default value.
		/// </summary>
		[XmlElement(DataType = "date")]
		public DateTime DataWystawienia { get; set; }
		[XmlElement(DataType = "date")]
		public DateTime DataSprzedazy { get; set; }
		/// <summary>
		/// DataSprzedazy is left out of the row unless this flag is set to true.
		/// </summary>
		[XmlIgnore]
		public bool DataSprzedazySpecified { get; set; }
		/// <summary>
		/// A K_10 value assigned without setting K_10Specified is silently dropped. Setting only
		/// the flag writes 0, since a decimal defaults to zero. Every other K_ field on both row
		/// classes follows the same pairing.
		/// </summary>
		public decimal K_10 { get; set; }
		[XmlIgnore]
		public bool K_10Specified { get; set; }
		public decimal K_13 { get; set; }
		[XmlIgnore]
		public bool K_13Specified { get; set; }
		public decimal K_14 { get; set; }
		[XmlIgnore]
		public bool K_14Specified { get; set; }
		public decimal K_15 { get; set; }
		[XmlIgnore]
		public bool K_15Specified { get; set; }
		public decimal K_16 { get; set; }
		[XmlIgnore]
		public bool K_16Specified { get; set; }
		public decimal K_17 { get; set; }
		[XmlIgnore]
		public bool K_17Specified { get; set; }
		public decimal K_18 { get; set; }
		[XmlIgnore]
		public bool K_18Specified { get; set; }
		public decimal K_19 { get; set; }
		[XmlIgnore]
		public bool K_19Specified { get; set; }
		public decimal K_20 { get; set; }
		[XmlIgnore]
		public bool K_20Specified { get; set; }
		public decimal K_21 { get; set; }
		[XmlIgnore]
		public bool K_21Specified { get; set; }
		public decimal K_22 { get; set; }
		[XmlIgnore]
		public bool K_22Specified { get; set; }
		public decimal K_24 { get; set; }
		[XmlIgnore]
		public bool K_24Specified { get; set; }
		public decimal K_26 { get; set; }
		[XmlIgnore]
		public bool K_26Specified { get; set; }
		public decimal K_28 { get; set; }
		[XmlIgnore]
		public bool K_28Specified { get; set; }
		public decimal K_30 { get; set; }
		[XmlIgnore]
		public bool K_30Specified { get; set; }
		public decimal K_31 { get; set; }
		[XmlIgnore]
		public bool K_31Specified { get; set; }
		public decimal K_33 { get; set; }
		[XmlIgnore]
		public bool K_33Specified { get; set; }
		public decimal K_35 { get; set; }
		[XmlIgnore]
		public bool K_35Specified { get; set; }
		public decimal K_36 { get; set; }
		[XmlIgnore]
		public bool K_36Specified { get; set; }
		public decimal K_37 { get; set; }
		[XmlIgnore]
		public bool K_37Specified { get; set; }
		public decimal K_38 { get; set; }
		[XmlIgnore]
		public bool K_38Specified { get; set; }
		public decimal K_39 { get; set; }
		[XmlIgnore]
		public bool K_39Specified { get; set; }
	}

	/// <summary>
	/// Control record for the sales rows. The row count is held as text, while PodatekNalezny is
	/// written even when it is zero. Nothing in this class ties either value to the rows
	/// themselves; whoever fills it supplies both.
	/// </summary>
	public class JPKSprzedazCtrl {
		public string LiczbaWierszySprzedazy { get; set; }
		public decimal PodatekNalezny { get; set; }
	}

	/// <summary>
	/// One purchase row of the register. An amount is written only when its Specified flag is set.
	/// </summary>
	public class JPKZakupWiersz {
		public string LpZakupu { get; set; }
		public string NrDostawcy { get; set; }
		public string NazwaDostawcy { get; set; }
		public string AdresDostawcy { get; set; }
		public string DowodZakupu { get; set; }
		[XmlElement(DataType = "date")]
		public DateTime DataZakupu { get; set; }
		[XmlElement(DataType = "date")]
		public DateTime DataWplywu { get; set; }
		/// <summary>
		/// Like DataSprzedazy, DataWplywu is omitted unless its flag is set. DataZakupu has no flag
		/// and is always written.
		/// </summary>
		[XmlIgnore]
		public bool DataWplywuSpecified { get; set; }
		public decimal K_44 { get; set; }
		[XmlIgnore]
		public bool K_44Specified { get; set; }
		public decimal K_45 { get; set; }
		[XmlIgnore]
		public bool K_45Specified { get; set; }
		public decimal K_46 { get; set; }
		[XmlIgnore]
		public bool K_46Specified { get; set; }
		public decimal K_47 { get; set; }
		[XmlIgnore]
		public bool K_47Specified { get; set; }
		public decimal K_48 { get; set; }
		[XmlIgnore]
		public bool K_48Specified { get; set; }
		public decimal K_49 { get; set; }
		[XmlIgnore]
		public bool K_49Specified { get; set; }
		public decimal K_50 { get; set; }
		[XmlIgnore]
		public bool K_50Specified { get; set; }
	}

	/// <summary>
	/// Purchase-side counterpart of JPKSprzedazCtrl, with the same text count and an always-written
	/// decimal total.
	/// </summary>
	public class JPKZakupCtrl {
		public string LiczbaWierszyZakupow { get; set; }
		public decimal PodatekNaliczony { get; set; }
	}
}
