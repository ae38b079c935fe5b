/*
 * Maps two returns onto XmlSerializer classes: Deklaracja and DeklaracjaK share the party and box
 * types and differ only in their header, which carries either a month or a quarter and its own
 * form-code type. The serializer walks from the root through Naglowek, Podmiot1 and
 * PozycjeSzczegolowe and writes each property as a child element in declaration order. The order
 * of properties in each class is therefore the order of elements in the output. Null reference
 * fields are dropped, either by the serializer's handling of nulls or by the ShouldSerialize
 * methods, while value-type fields are always written, as zero when unset.
 */
using System;
using System.Xml.Serialization;

namespace VAT7_20
{
    /// <summary>
    /// The monthly VAT-7 return (variant 20).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/11/08/8836/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2019/11/08/8836/", IsNullable = false)]
    public class Deklaracja
    {
        /// <summary>
        /// Elements are written in this property order, so moving a property reorders the output; a
        /// null header, party or body is omitted rather than written empty.
        /// </summary>
        public TNaglowek Naglowek { get; set; }
        public TPodmiotDowolny Podmiot1 { get; set; }
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        /// <summary>
        /// A plain byte, so it is always written, as 0 if never set.
        /// </summary>
        public byte Pouczenia { get; set; }
    }

    /// <summary>
    /// The quarterly VAT-7K return (variant 14): the same body under its own namespace and header.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/11/08/8838/")]
    [XmlRoot(ElementName = "Deklaracja", Namespace = "http://crd.gov.pl/wzor/2019/11/08/8838/", IsNullable = false)]
    public class DeklaracjaK
    {
        /// <summary>
        /// Only this property's type differs from Deklaracja; both classes give the root element
        /// the same name and are told apart only by namespace, so the caller must pick the class,
        /// and the serializer built for it, by period type.
        /// </summary>
        public TNaglowekK Naglowek { get; set; }
        public TPodmiotDowolny Podmiot1 { get; set; }
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        public byte Pouczenia { get; set; }
    }

    /// <summary>
    /// Written with the constants as attributes and Value as the element text, so the defaults give
    /// &lt;KodFormularza kodSystemowy="VAT-7 (20)" kodPodatku="VAT" rodzajZobowiazania="Z"
    /// wersjaSchemy="1-0E"&gt;VAT-7&lt;/KodFormularza&gt;.
    /// </summary>
    public class KodFormularza
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-7 (20)";
        [XmlAttribute]
        public string kodPodatku { get; set; } = "VAT";
        [XmlAttribute]
        public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";
        /// <summary>
        /// Setting any of these attributes to null drops it from the output, since XmlSerializer
        /// writes no attribute for a null string.
        /// </summary>
        [XmlText]
        public string Value { get; set; } = "VAT-7";
    }

    /// <summary>
    /// Same layout as KodFormularza; only the defaults of kodSystemowy and Value differ, which is
    /// why each header type has its own form-code class.
    /// </summary>
    public class KodFormularzaK
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-7K (14)";
        [XmlAttribute]
        public string kodPodatku { get; set; } = "VAT";
        [XmlAttribute]
        public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText]
        public string Value { get; set; } = "VAT-7K";
    }

    /// <summary>
    /// Purpose of the filing: 1 a first return, 2 a correction; poz names the form's box.
    /// </summary>
    public class TCelZlozenia
    {
        /// <summary>
        /// A null poz writes no attribute, leaving only the number as text.
        /// </summary>
        [XmlAttribute]
        public string poz { get; set; }
        /// <summary>
        /// Written as the decimal text of the byte: with poz null, 2 gives
        /// &lt;CelZlozenia&gt;2&lt;/CelZlozenia&gt;.
        /// </summary>
        [XmlText]
        public byte Value { get; set; }
    }

    /// <summary>
    /// KodFormularza has no initializer, so it stays null, and is not written, until the caller
    /// assigns one.
    /// </summary>
    public class TNaglowek
    {
        public KodFormularza KodFormularza { get; set; }
        /// <summary>
        /// WariantFormularza, Rok and Miesiac are value types with no default or range check here:
        /// unset they are written as 0, and a month outside 1 to 12 is written as given.
        /// </summary>
        public byte WariantFormularza { get; set; }
        public TCelZlozenia CelZlozenia { get; set; }
        public ushort Rok { get; set; }
        public byte Miesiac { get; set; }
        /// <summary>
        /// A null office code is left out of the header.
        /// </summary>
        public string KodUrzedu { get; set; }
    }

    public class TNaglowekK
    {
        /// <summary>
        /// Must be a KodFormularzaK, which carries the quarterly defaults.
        /// </summary>
        public KodFormularzaK KodFormularza { get; set; }
        public byte WariantFormularza { get; set; }
        public TCelZlozenia CelZlozenia { get; set; }
        public ushort Rok { get; set; }
        /// <summary>
        /// Takes the place of Miesiac and, like it, has no range check, so any byte is written
        /// unchanged.
        /// </summary>
        public byte Kwartal { get; set; }
        public string KodUrzedu { get; set; }
    }

    public class TOsobaFizyczna
    {
        /// <summary>
        /// The person and entity fields sit in a separate definitions namespace, so the serializer
        /// gives these elements a prefix different from the root's.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        public string NIP { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        public string ImiePierwsze { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        public string Nazwisko { get; set; }
    }

    /// <summary>
    /// NIP here uses the same definitions namespace as in TOsobaFizyczna.
    /// </summary>
    public class TOsobaNiefizyczna
    {
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        public string NIP { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        public string PelnaNazwa { get; set; }
    }

    /// <summary>
    /// The taxpayer: a natural person or another entity; only the one set is written.
    /// </summary>
    public class TPodmiotDowolny
    {
        /// <summary>
        /// The serializer checks the matching ShouldSerialize method below for each property on its
        /// own: if both are set both are written, and if neither is set Podmiot1 holds only its
        /// rola attribute.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        [XmlSkipIfNull]
        public TOsobaFizyczna OsobaFizyczna { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        [XmlSkipIfNull]
        public TOsobaNiefizyczna OsobaNiefizyczna { get; set; }
        /// <summary>
        /// Written as an attribute of Podmiot1 and omitted when null.
        /// </summary>
        [XmlAttribute]
        public string rola { get; set; }
        /// <summary>
        /// XmlSerializer finds these methods by name, so renaming a property without renaming its
        /// method makes the property be written whatever its value.
        /// </summary>
        public bool ShouldSerializeOsobaFizyczna() => OsobaFizyczna != null;
        public bool ShouldSerializeOsobaNiefizyczna() => OsobaNiefizyczna != null;
    }

    /// <summary>
    /// The boxes of the return. An amount or marker left null is not written.
    /// </summary>
    public class PozycjeSzczegolowe
    {
        /// <summary>
        /// Each box pairs with a ShouldSerializeP_n method below: P_10 = 1234 gives
        /// &lt;P_10&gt;1234&lt;/P_10&gt;, and null gives no element. Amounts are int, so only whole
        /// numbers fit.
        /// </summary>
        [XmlSkipIfNull]
        public int? P_10 { get; set; }
        [XmlSkipIfNull]
        public int? P_11 { get; set; }
        [XmlSkipIfNull]
        public int? P_12 { get; set; }
        [XmlSkipIfNull]
        public int? P_13 { get; set; }
        [XmlSkipIfNull]
        public int? P_14 { get; set; }
        [XmlSkipIfNull]
        public int? P_15 { get; set; }
        [XmlSkipIfNull]
        public int? P_16 { get; set; }
        [XmlSkipIfNull]
        public int? P_17 { get; set; }
        [XmlSkipIfNull]
        public int? P_18 { get; set; }
        [XmlSkipIfNull]
        public int? P_19 { get; set; }
        [XmlSkipIfNull]
        public int? P_20 { get; set; }
        [XmlSkipIfNull]
        public int? P_21 { get; set; }
        [XmlSkipIfNull]
        public int? P_22 { get; set; }
        [XmlSkipIfNull]
        public int? P_23 { get; set; }
        [XmlSkipIfNull]
        public int? P_24 { get; set; }
        [XmlSkipIfNull]
        public int? P_25 { get; set; }
        [XmlSkipIfNull]
        public int? P_26 { get; set; }
        [XmlSkipIfNull]
        public int? P_27 { get; set; }
        [XmlSkipIfNull]
        public int? P_28 { get; set; }
        [XmlSkipIfNull]
        public int? P_29 { get; set; }
        [XmlSkipIfNull]
        public int? P_30 { get; set; }
        [XmlSkipIfNull]
        public int? P_31 { get; set; }
        [XmlSkipIfNull]
        public int? P_32 { get; set; }
        [XmlSkipIfNull]
        public int? P_33 { get; set; }
        [XmlSkipIfNull]
        public int? P_34 { get; set; }
        [XmlSkipIfNull]
        public int? P_35 { get; set; }
        [XmlSkipIfNull]
        public int? P_36 { get; set; }
        [XmlSkipIfNull]
        public int? P_37 { get; set; }
        [XmlSkipIfNull]
        public int? P_38 { get; set; }
        [XmlSkipIfNull]
        public int? P_39 { get; set; }
        [XmlSkipIfNull]
        public int? P_40 { get; set; }
        [XmlSkipIfNull]
        public int? P_41 { get; set; }
        [XmlSkipIfNull]
        public int? P_42 { get; set; }
        [XmlSkipIfNull]
        public int? P_43 { get; set; }
        [XmlSkipIfNull]
        public int? P_44 { get; set; }
        [XmlSkipIfNull]
        public int? P_45 { get; set; }
        [XmlSkipIfNull]
        public int? P_46 { get; set; }
        [XmlSkipIfNull]
        public int? P_47 { get; set; }
        [XmlSkipIfNull]
        public int? P_48 { get; set; }
        [XmlSkipIfNull]
        public int? P_49 { get; set; }
        [XmlSkipIfNull]
        public int? P_50 { get; set; }
        [XmlSkipIfNull]
        public int? P_51 { get; set; }
        [XmlSkipIfNull]
        public int? P_52 { get; set; }
        [XmlSkipIfNull]
        public int? P_53 { get; set; }
        [XmlSkipIfNull]
        public int? P_54 { get; set; }
        [XmlSkipIfNull]
        public int? P_55 { get; set; }
        [XmlSkipIfNull]
        public int? P_56 { get; set; }
        [XmlSkipIfNull]
        public int? P_57 { get; set; }
        [XmlSkipIfNull]
        public int? P_58 { get; set; }
        [XmlSkipIfNull]
        public int? P_59 { get; set; }
        [XmlSkipIfNull]
        public int? P_60 { get; set; }
        [XmlSkipIfNull]
        public int? P_61 { get; set; }
        [XmlSkipIfNull]
        public int? P_62 { get; set; }
        /// <summary>
        /// From P_63 on the boxes are byte? markers, limited to 0 to 255.
        /// </summary>
        [XmlSkipIfNull]
        public byte? P_63 { get; set; }
        [XmlSkipIfNull]
        public byte? P_64 { get; set; }
        [XmlSkipIfNull]
        public byte? P_65 { get; set; }
        [XmlSkipIfNull]
        public byte? P_66 { get; set; }
        [XmlSkipIfNull]
        public byte? P_67 { get; set; }
        [XmlSkipIfNull]
        public byte? P_68 { get; set; }
        [XmlSkipIfNull]
        public byte? P_69 { get; set; }
        [XmlSkipIfNull]
        public byte? P_70 { get; set; }
        /// <summary>
        /// Unlike the numeric boxes, an empty string is skipped too, not written as an empty
        /// element.
        /// </summary>
        [XmlSkipIfNullOrEmpty]
        public string P_74 { get; set; }
        /// <summary>
        /// Not nullable and with no ShouldSerialize method, so it is always written with the time
        /// part dropped; unset, it comes out as 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime P_75 { get; set; }

        /// <summary>
        /// Each method returns HasValue of the same-numbered box. A new box needs both a property,
        /// placed where its element must appear, and a method here.
        /// </summary>
        public bool ShouldSerializeP_10() => P_10.HasValue;
        public bool ShouldSerializeP_11() => P_11.HasValue;
        public bool ShouldSerializeP_12() => P_12.HasValue;
        public bool ShouldSerializeP_13() => P_13.HasValue;
        public bool ShouldSerializeP_14() => P_14.HasValue;
        public bool ShouldSerializeP_15() => P_15.HasValue;
        public bool ShouldSerializeP_16() => P_16.HasValue;
        public bool ShouldSerializeP_17() => P_17.HasValue;
        public bool ShouldSerializeP_18() => P_18.HasValue;
        public bool ShouldSerializeP_19() => P_19.HasValue;
        public bool ShouldSerializeP_20() => P_20.HasValue;
        public bool ShouldSerializeP_21() => P_21.HasValue;
        public bool ShouldSerializeP_22() => P_22.HasValue;
        public bool ShouldSerializeP_23() => P_23.HasValue;
        public bool ShouldSerializeP_24() => P_24.HasValue;
        public bool ShouldSerializeP_25() => P_25.HasValue;
        public bool ShouldSerializeP_26() => P_26.HasValue;
        public bool ShouldSerializeP_27() => P_27.HasValue;
        public bool ShouldSerializeP_28() => P_28.HasValue;
        public bool ShouldSerializeP_29() => P_29.HasValue;
        public bool ShouldSerializeP_30() => P_30.HasValue;
        public bool ShouldSerializeP_31() => P_31.HasValue;
        public bool ShouldSerializeP_32() => P_32.HasValue;
        public bool ShouldSerializeP_33() => P_33.HasValue;
        public bool ShouldSerializeP_34() => P_34.HasValue;
        public bool ShouldSerializeP_35() => P_35.HasValue;
        public bool ShouldSerializeP_36() => P_36.HasValue;
        public bool ShouldSerializeP_37() => P_37.HasValue;
        public bool ShouldSerializeP_38() => P_38.HasValue;
        public bool ShouldSerializeP_39() => P_39.HasValue;
        public bool ShouldSerializeP_40() => P_40.HasValue;
        public bool ShouldSerializeP_41() => P_41.HasValue;
        public bool ShouldSerializeP_42() => P_42.HasValue;
        public bool ShouldSerializeP_43() => P_43.HasValue;
        public bool ShouldSerializeP_44() => P_44.HasValue;
        public bool ShouldSerializeP_45() => P_45.HasValue;
        public bool ShouldSerializeP_46() => P_46.HasValue;
        public bool ShouldSerializeP_47() => P_47.HasValue;
        public bool ShouldSerializeP_48() => P_48.HasValue;
        public bool ShouldSerializeP_49() => P_49.HasValue;
        public bool ShouldSerializeP_50() => P_50.HasValue;
        public bool ShouldSerializeP_51() => P_51.HasValue;
        public bool ShouldSerializeP_52() => P_52.HasValue;
        public bool ShouldSerializeP_53() => P_53.HasValue;
        public bool ShouldSerializeP_54() => P_54.HasValue;
        public bool ShouldSerializeP_55() => P_55.HasValue;
        public bool ShouldSerializeP_56() => P_56.HasValue;
        public bool ShouldSerializeP_57() => P_57.HasValue;
        public bool ShouldSerializeP_58() => P_58.HasValue;
        public bool ShouldSerializeP_59() => P_59.HasValue;
        public bool ShouldSerializeP_60() => P_60.HasValue;
        public bool ShouldSerializeP_61() => P_61.HasValue;
        public bool ShouldSerializeP_62() => P_62.HasValue;
        public bool ShouldSerializeP_63() => P_63.HasValue;
        public bool ShouldSerializeP_64() => P_64.HasValue;
        public bool ShouldSerializeP_65() => P_65.HasValue;
        public bool ShouldSerializeP_66() => P_66.HasValue;
        public bool ShouldSerializeP_67() => P_67.HasValue;
        public bool ShouldSerializeP_68() => P_68.HasValue;
        public bool ShouldSerializeP_69() => P_69.HasValue;
        public bool ShouldSerializeP_70() => P_70.HasValue;
        /// <summary>
        /// IsNullOrEmpty rather than HasValue, because P_74 is a string and not a nullable value.
        /// </summary>
        public bool ShouldSerializeP_74() => !string.IsNullOrEmpty(P_74);
    }
}
