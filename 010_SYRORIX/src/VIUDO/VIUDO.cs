/*
 * Describes the VIU-DO return as classes for XmlSerializer: a Deklaracja root holding a header, a
 * subject, detailed OSS positions and two fixed notice texts. Property initializers preset the
 * header, form code, subject role and notices, so a caller mainly fills in dates, period, purpose,
 * the subject and the amounts. Supplies are grouped by member-state country code, each group with
 * a list of return details, and are followed by grand totals. Per-country balances and the total
 * VAT due sit beside them. Every amount type pairs a currency attribute with a decimal written as
 * invariant text with two decimals, and text that cannot be read comes back as zero.
 */
using System;
using System.Collections.Generic;

namespace VIUDO
{
    /// <summary>
    /// The root element Deklaracja sits in the form namespace; the two notice texts default to
    /// fixed Polish statements and are written as Pouczenie1 and Pouczenie2 unless replaced.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/08/09/10797/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2021/08/09/10797/", IsNullable = false)]
    public class Deklaracja
    {
        public TNaglowek Naglowek { get; set; }
        public Podmiot1 Podmiot1 { get; set; }
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        public string Pouczenie1 { get; set; } = "Za podanie nieprawdy lub zatajenie prawdy i przez to narażenie podatku na uszczuplenie grozi odpowiedzialność przewidziana w Kodeksie karnym skarbowym.";
        public string Pouczenie2 { get; set; } = "W przypadku niewpłacenia w obowiązującym terminie kwoty podatku VAT należnej Rzeczpospolitej Polskiej lub wpłacenia jej w niepełnej wysokości, niniejsza deklaracja stanowi podstawę do wystawienia tytułu wykonawczego, zgodnie z art. 3a § 1 pkt 1 ustawy z dnia 17 czerwca 1966 r. o postępowaniu egzekucyjnym w administracji (Dz. U. z 2020 r. poz. 1427, z późn. zm.).";
    }

    /// <summary>
    /// Every attribute and the element text have defaults, so a new TKodFormularza already carries
    /// the complete form code.
    /// </summary>
    public class TKodFormularza
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "kodSystemowy")]
        public string KodSystemowy { get; set; } = "VIU-DO (1)";
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "kodPodatku")]
        public string KodPodatku { get; set; } = "VIU";
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "rodzajZobowiazania")]
        public string RodzajZobowiazania { get; set; } = "Z";
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "wersjaSchemy")]
        public string WersjaSchemy { get; set; } = "1-0E";
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; } = "VIU-DO";
    }

    public class TNaglowek
    {
        /// <summary>
        /// Created eagerly, so the header always contains a KodFormularza element even when the
        /// caller sets nothing.
        /// </summary>
        public TKodFormularza KodFormularza { get; set; } = new TKodFormularza();
        public byte WariantFormularza { get; set; } = 1;
        /// <summary>
        /// Preset to a fixed office code string; a caller that needs a different value must
        /// overwrite it.
        /// </summary>
        public string KodUrzedu { get; set; } = "1436";
        /// <summary>
        /// Only the date part is written, in yyyy-MM-dd form.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime DataWypelnienia { get; set; }
        /// <summary>
        /// CelZlozenia, Rok and Kwartal have no defaults; each stays 0 unless set, and 0 is written
        /// as it is.
        /// </summary>
        public byte CelZlozenia { get; set; }
        public int Rok { get; set; }
        public byte Kwartal { get; set; }
    }

    /// <summary>
    /// Unlike the VAT-UE form, the natural person here carries no birth date.
    /// </summary>
    public class TOsobaFizyczna
    {
        public string NIP { get; set; }
        public string ImiePierwsze { get; set; }
        public string Nazwisko { get; set; }
    }

    public class TOsobaNiefizyczna
    {
        public string NIP { get; set; }
        public string PelnaNazwa { get; set; }
    }

    public class Podmiot1
    {
        /// <summary>
        /// Both subject forms live in the OSS definitions namespace, and each is written only when
        /// non-null; the two checks are independent, so setting both writes both.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/12/eD/DefinicjeTypyOss/")]
        [XmlSkipIfNull]
        public TOsobaNiefizyczna OsobaNiefizyczna { get; set; }
        [System.Xml.Serialization.XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/12/eD/DefinicjeTypyOss/")]
        [XmlSkipIfNull]
        public TOsobaFizyczna OsobaFizyczna { get; set; }
        /// <summary>
        /// The role attribute defaults to Podatnik.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; } = "Podatnik";
        public bool ShouldSerializeOsobaNiefizyczna() => OsobaNiefizyczna != null;
        public bool ShouldSerializeOsobaFizyczna() => OsobaFizyczna != null;
    }

    public class PozycjeSzczegolowe
    {
        /// <summary>
        /// Period is optional and is omitted entirely while null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Period", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/12/eD/DefinicjeTypyOss/")]
        [XmlSkipIfNull]
        public TPeriod Period { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "VATReturnMSCON")]
        public TVATReturnMSCON VATReturnMSCON { get; set; }
        /// <summary>
        /// The list is flattened: each item becomes a sibling MSCONBalance element with no wrapper,
        /// and the property name MSCONBalanceList never appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "MSCONBalance")]
        public List<TMSCONBalance> MSCONBalanceList { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "TotalAmountOfVATDue")]
        public TTotalAmountOfVATDue TotalAmountOfVATDue { get; set; }

        public bool ShouldSerializePeriod() => Period != null;
    }

    /// <summary>
    /// Both dates are written date-only, with no time part.
    /// </summary>
    public class TPeriod
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime StartDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime EndDate { get; set; }
    }

    public class TVATReturnMSCON
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Supplies")]
        public TSupplies Supplies { get; set; }
    }

    /// <summary>
    /// Holds the per-country supplies followed by five totals; the elements are written in the
    /// order the properties are declared.
    /// </summary>
    public class TSupplies
    {
        /// <summary>
        /// Each entry becomes its own MSIDSupplies element, with no wrapping list element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "MSIDSupplies")]
        public List<TMSIDSupplies> MSIDSupplies { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "GrandTotalMSIDServices")]
        public TGrandTotalMSIDServices GrandTotalMSIDServices { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "GrandTotalMSIDGoods")]
        public TGrandTotalMSIDGoods GrandTotalMSIDGoods { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "GrandTotalMSESTServices")]
        public TGrandTotalMSESTServices GrandTotalMSESTServices { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "GrandTotalMSESTGoods")]
        public TGrandTotalMSESTGoods GrandTotalMSESTGoods { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "GrandTotal")]
        public TGrandTotal GrandTotal { get; set; }
    }

    /// <summary>
    /// One country block: the country code followed by a single MSIDSupply that holds the detail
    /// lines.
    /// </summary>
    public class TMSIDSupplies
    {
        [System.Xml.Serialization.XmlElement(ElementName = "MSCONCountryCode")]
        public string MSCONCountryCode { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "MSIDSupply")]
        public TMSIDSupply MSIDSupply { get; set; }
    }

    public class TMSIDSupply
    {
        /// <summary>
        /// Each detail becomes its own OSSVATReturnDetail element in the OSS namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "OSSVATReturnDetail", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/12/eD/DefinicjeTypyOss/")]
        public List<TOSSVATReturnDetail> OSSVATReturnDetail { get; set; }
    }

    /// <summary>
    /// XmlRoot applies only when a detail is serialized on its own; inside MSIDSupply, the
    /// XmlElement on the list decides the name and namespace.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "OSSVATReturnDetail", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/12/eD/DefinicjeTypyOss/")]
    public class TOSSVATReturnDetail
    {
        /// <summary>
        /// All four child elements are qualified with the OSS namespace, even though the class
        /// itself declares no XmlType namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/12/eD/DefinicjeTypyOss/")]
        public string SupplyType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/12/eD/DefinicjeTypyOss/")]
        public TVATRate VATRate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/12/eD/DefinicjeTypyOss/")]
        public TTaxableAmount TaxableAmount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/12/eD/DefinicjeTypyOss/")]
        public TVATAmount VATAmount { get; set; }
    }

    /// <summary>
    /// The rate is the element text, and its kind goes in the type attribute; both are plain
    /// strings.
    /// </summary>
    public class TVATRate
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "type")]
        public string Type { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// Value is ignored by the serializer and reaches the XML only through ValueAsString, which
    /// becomes the element text beside the currency attribute; e.g. Currency EUR and Value 12.5
    /// give attribute EUR and text 12.50.
    /// </summary>
    public class TVATAmount
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public decimal Value { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string ValueAsString
        {
            // Writes two decimals in invariant culture: 12.5 gives "12.50", and 0 gives "0.00".
            get => Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // NumberStyles.Any with invariant culture accepts "1,234.5" as 1234.5 and "(3.00)" as
            // -3; any text it rejects, null included, sets Value to 0 instead of keeping the old
            // value.
            set => Value = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result) ? result : 0m;
        }
    }

    /// <summary>
    /// Same currency-plus-text layout and parse rule as TVATAmount.
    /// </summary>
    public class TTaxableAmount
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public decimal Value { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string ValueAsString
        {
            get => Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set => Value = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result) ? result : 0m;
        }
    }

    /// <summary>
    /// Same layout as TVATAmount; a zero total is written as 0.00, not omitted.
    /// </summary>
    public class TGrandTotalMSIDServices
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public decimal Value { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string ValueAsString
        {
            get => Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set => Value = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result) ? result : 0m;
        }
    }

    /// <summary>
    /// Same currency attribute and two-decimal text; text that cannot be read falls back to 0.
    /// </summary>
    public class TGrandTotalMSIDGoods
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public decimal Value { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string ValueAsString
        {
            get => Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set => Value = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result) ? result : 0m;
        }
    }

    /// <summary>
    /// Same layout and rules as the other totals, with its own element name set in TSupplies.
    /// </summary>
    public class TGrandTotalMSESTServices
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public decimal Value { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string ValueAsString
        {
            get => Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set => Value = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result) ? result : 0m;
        }
    }

    /// <summary>
    /// Same layout; the currency attribute is left out while Currency is null.
    /// </summary>
    public class TGrandTotalMSESTGoods
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public decimal Value { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string ValueAsString
        {
            get => Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set => Value = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result) ? result : 0m;
        }
    }

    /// <summary>
    /// The overall total follows the same format-and-parse rule as the per-category totals.
    /// </summary>
    public class TGrandTotal
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public decimal Value { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string ValueAsString
        {
            get => Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set => Value = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result) ? result : 0m;
        }
    }

    /// <summary>
    /// A balance for one country: the country code plus a single balance amount.
    /// </summary>
    public class TMSCONBalance
    {
        [System.Xml.Serialization.XmlElement(ElementName = "MSCONCountryCode")]
        public string MSCONCountryCode { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "BalanceOfVATDue")]
        public TBalanceOfVATDue BalanceOfVATDue { get; set; }
    }

    /// <summary>
    /// Same currency-plus-text layout as TVATAmount, so negative balances are written with a
    /// leading minus sign, e.g. -4.2 gives "-4.20".
    /// </summary>
    public class TBalanceOfVATDue
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public decimal Value { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string ValueAsString
        {
            get => Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            set => Value = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result) ? result : 0m;
        }
    }

    /// <summary>
    /// The total VAT due across the return, using the same currency-and-text layout.
    /// </summary>
    public class TTotalAmountOfVATDue
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public decimal Value { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string ValueAsString
        {
            get => Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Text that cannot be read becomes 0, so reading and then writing back a malformed
            // total produces 0.00.
            set => Value = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result) ? result : 0m;
        }
    }
}
