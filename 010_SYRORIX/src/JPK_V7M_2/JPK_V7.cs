// The JPK_V7M / JPK_V7K file, version 2 (declaration VAT-7 (22) / VAT-7K (16)): the classes the filing windows
// build and read back (F_JPK_V7_Add, F_JPK_V7_Edit, F_SprXml; 018's F_OB_JPK_V7), written from what they set and read.
// Every element sits in the namespace of the root; a member left null is left out of the XML (lanroVio.XmlSerializer<T>).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using lanroVio;

namespace JPK_V7M_2
{
    /// <summary>
    /// The monthly JPK_V7M file: header, taxpayer, the declaration part (left out in a correction of the register only)
    /// and the register part (left out in a correction of the declaration only).
    /// </summary>
    [XmlRoot("JPK", Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public partial class JPK_V7M
    {
        /// <summary>
        /// A new JPK_V7M has all four parts null, as none has an initializer, so each part the file
        /// needs has to be assigned before it is written; a part still null yields no element.
        /// </summary>
        public TNaglowek Naglowek { get; set; }

        /// <summary>
        /// The taxpayer block holds two alternative forms, and which one appears depends on which
        /// of its two references the caller fills.
        /// </summary>
        public JPKPodmiot1 Podmiot1 { get; set; }

        /// <summary>
        /// The declaration amounts are whole-zloty ints, while the register rows in Ewidencja carry
        /// two-decimal amounts; the two parts are separate objects, and nothing in these classes
        /// ties the totals of one to the other.
        /// </summary>
        public TDeklaracja Deklaracja { get; set; }

        /// <summary>
        /// Register part; its row lists and control blocks start null and are filled by the caller.
        /// </summary>
        public TEwidencja Ewidencja { get; set; }
    }

    /// <summary>
    /// The quarterly JPK_V7K file, with the same parts; its declaration part comes only in the last month of a quarter.
    /// </summary>
    [XmlRoot("JPK", Namespace = "http://crd.gov.pl/wzor/2021/12/27/11149/")]
    public partial class JPK_V7K
    {
        /// <summary>
        /// Its members match JPK_V7M's one for one and only the XmlRoot namespace differs, so the
        /// same part objects can be built for both; the header and declaration defaults stay
        /// monthly until a quarterly caller changes them.
        /// </summary>
        public TNaglowek Naglowek { get; set; }

        public JPKPodmiot1 Podmiot1 { get; set; }

        public TDeklaracja Deklaracja { get; set; }

        public TEwidencja Ewidencja { get; set; }
    }

    /// <summary>The file header. A new one carries the monthly form code; the quarterly callers set theirs.</summary>
    public partial class TNaglowek
    {
        /// <summary>
        /// Each new header gets its own form-code object, preset to system code "JPK_V7M (2)" and
        /// schema "1-0E"; a quarterly file that does not overwrite kodSystemowy on this object is
        /// written with the monthly code.
        /// </summary>
        public TNaglowekKodFormularza KodFormularza { get; set; } = new TNaglowekKodFormularza();

        /// <summary>
        /// Variant 2 matches the "(2)" in the default system code, but it is an independent
        /// property, so changing kodSystemowy does not change it.
        /// </summary>
        public sbyte WariantFormularza { get; set; } = 2;

        /// <summary>
        /// No DataType is given, so this is mapped as a full date and time, unlike the members
        /// marked DataType "date" further down.
        /// </summary>
        public DateTime DataWytworzeniaJPK { get; set; }

        /// <summary>
        /// Carries no skip mark, unlike Kwartal below, which is skipped when null.
        /// </summary>
        public string NazwaSystemu { get; set; }

        /// <summary>
        /// The element's content is the byte held by TCelZlozenia, so it reads as a bare number;
        /// with CelZlozenia null the whole element is missing, which is not the same as a value of
        /// 0.
        /// </summary>
        public TCelZlozenia CelZlozenia { get; set; }

        public string KodUrzedu { get; set; }

        /// <summary>
        /// Unsigned 16-bit, so a year from 0 to 65535 fits and a negative year cannot be assigned.
        /// </summary>
        public ushort Rok { get; set; }

        /// <summary>
        /// A signed byte with no range check; nothing in this class keeps Miesiac within 1 to 12.
        /// </summary>
        public sbyte Miesiac { get; set; }

        /// <summary>
        /// Nullable with a skip mark, so a monthly header omits Kwartal simply by leaving it unset;
        /// it is separate from TNaglowekDekl.Kwartal, and setting one does not set the other.
        /// </summary>
        [XmlSkipIfNull()]
        public sbyte? Kwartal { get; set; }
    }

    public partial class TNaglowekKodFormularza
    {
        /// <summary>
        /// Written as attributes of the KodFormularza element, whose text content comes from Value;
        /// a new object starts with the monthly system code.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "JPK_V7M (2)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public string Value { get; set; } = "JPK_VAT";
    }

    /// <summary>1 a first filing, 2 a correction.</summary>
    public partial class TCelZlozenia
    {
        /// <summary>
        /// XmlText makes the byte the element's entire content; a byte cannot be null, so an unset
        /// value holds 0.
        /// </summary>
        [XmlText]
        public byte Value { get; set; }
    }

    /// <summary>The taxpayer: a natural person or another entity.</summary>
    public partial class JPKPodmiot1
    {
        /// <summary>
        /// Two independent references with no check between them: nothing here stops both or
        /// neither from being set, and each non-null one becomes its own element.
        /// </summary>
        public JPKPodmiot1OsobaFizyczna OsobaFizyczna { get; set; }

        public JPKPodmiot1OsobaNiefizyczna OsobaNiefizyczna { get; set; }
    }

    public partial class JPKPodmiot1OsobaFizyczna
    {
        public string NIP { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        /// <summary>
        /// DataType "date" maps DataUrodzenia to xs:date, which has no time of day, so a time
        /// stored here is not carried into the XML; an unset value still holds DateTime.MinValue,
        /// as a DateTime cannot be null.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataUrodzenia { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Telefon carries the null-or-empty skip mark, while Email above has no mark at all.
        /// </summary>
        [XmlSkipIfNullOrEmpty()]
        public string Telefon { get; set; }
    }

    public partial class JPKPodmiot1OsobaNiefizyczna
    {
        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Same mark as the natural person's Telefon.
        /// </summary>
        [XmlSkipIfNullOrEmpty()]
        public string Telefon { get; set; }
    }

    /// <summary>The declaration part: its header, the amounts (P_10 ... P_69, whole zlotys) and the instructions mark.</summary>
    public partial class TDeklaracja
    {
        /// <summary>
        /// NaglowekDekl and PozycjeSzczegolowe have no initializers, so a new TDeklaracja holds
        /// neither until the caller assigns them.
        /// </summary>
        public TNaglowekDekl NaglowekDekl { get; set; }

        public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <summary>
        /// A plain byte with no skip mark, so every written declaration part carries Pouczenia,
        /// holding 0 when never set.
        /// </summary>
        public byte Pouczenia { get; set; }
    }

    /// <summary>The declaration header. A new one carries the monthly VAT-7 form code; the quarterly callers set VAT-7K and the quarter.</summary>
    public partial class TNaglowekDekl
    {
        /// <summary>
        /// Each new declaration header gets its own form-code object preset to the monthly VAT-7
        /// code; a quarterly caller edits this object, and replacing it with a new one brings the
        /// monthly defaults back.
        /// </summary>
        public TNaglowekKodFormularzaDekl KodFormularzaDekl { get; set; } = new TNaglowekKodFormularzaDekl();

        /// <summary>
        /// Variant 22 pairs with the default "VAT-7 (22)" code; it is a separate property, so
        /// editing kodSystemowy leaves this number unchanged.
        /// </summary>
        public byte WariantFormularzaDekl { get; set; } = 22;

        /// <summary>
        /// Left null in a monthly declaration, so no Kwartal element is written under the
        /// declaration header.
        /// </summary>
        [XmlSkipIfNull()]
        public sbyte? Kwartal { get; set; }
    }

    public partial class TNaglowekKodFormularzaDekl
    {
        /// <summary>
        /// All four attributes and the text below are preset, so they are written even when no
        /// caller touches them.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-7 (22)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "VAT";

        [XmlAttribute]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public string Value { get; set; } = "VAT-7";
    }
    /// <summary>The amounts of the declaration; a position left null is not written.</summary>
    public partial class TPozycjeSzczegolowe
    {
        /// <summary>
        /// P_10 onward are nullable whole-zloty ints: an unset position is omitted rather than
        /// written as 0, while a 0 the caller sets explicitly is a value and is kept.
        /// </summary>
        [XmlSkipIfNull()]
        public int? P_10 { get; set; }

        [XmlSkipIfNull()]
        public int? P_11 { get; set; }

        [XmlSkipIfNull()]
        public int? P_12 { get; set; }

        [XmlSkipIfNull()]
        public int? P_13 { get; set; }

        [XmlSkipIfNull()]
        public int? P_14 { get; set; }

        [XmlSkipIfNull()]
        public int? P_15 { get; set; }

        [XmlSkipIfNull()]
        public int? P_16 { get; set; }

        [XmlSkipIfNull()]
        public int? P_17 { get; set; }

        [XmlSkipIfNull()]
        public int? P_18 { get; set; }

        [XmlSkipIfNull()]
        public int? P_19 { get; set; }

        [XmlSkipIfNull()]
        public int? P_20 { get; set; }

        [XmlSkipIfNull()]
        public int? P_21 { get; set; }

        [XmlSkipIfNull()]
        public int? P_22 { get; set; }

        [XmlSkipIfNull()]
        public int? P_23 { get; set; }

        [XmlSkipIfNull()]
        public int? P_24 { get; set; }

        [XmlSkipIfNull()]
        public int? P_25 { get; set; }

        [XmlSkipIfNull()]
        public int? P_26 { get; set; }

        [XmlSkipIfNull()]
        public int? P_27 { get; set; }

        [XmlSkipIfNull()]
        public int? P_28 { get; set; }

        [XmlSkipIfNull()]
        public int? P_29 { get; set; }

        [XmlSkipIfNull()]
        public int? P_30 { get; set; }

        [XmlSkipIfNull()]
        public int? P_31 { get; set; }

        [XmlSkipIfNull()]
        public int? P_32 { get; set; }

        [XmlSkipIfNull()]
        public int? P_33 { get; set; }

        [XmlSkipIfNull()]
        public int? P_34 { get; set; }

        [XmlSkipIfNull()]
        public int? P_35 { get; set; }

        [XmlSkipIfNull()]
        public int? P_36 { get; set; }

        [XmlSkipIfNull()]
        public int? P_37 { get; set; }

        /// <summary>
        /// Not nullable and without a skip mark, so every written declaration contains P_38, as 0
        /// when the caller never sets it.
        /// </summary>
        public int P_38 { get; set; }

        /// <summary>
        /// From P_39 the positions are nullable again and are left out while null.
        /// </summary>
        [XmlSkipIfNull()]
        public int? P_39 { get; set; }

        [XmlSkipIfNull()]
        public int? P_40 { get; set; }

        [XmlSkipIfNull()]
        public int? P_41 { get; set; }

        [XmlSkipIfNull()]
        public int? P_42 { get; set; }

        [XmlSkipIfNull()]
        public int? P_43 { get; set; }

        [XmlSkipIfNull()]
        public int? P_44 { get; set; }

        [XmlSkipIfNull()]
        public int? P_45 { get; set; }

        [XmlSkipIfNull()]
        public int? P_46 { get; set; }

        [XmlSkipIfNull()]
        public int? P_47 { get; set; }

        [XmlSkipIfNull()]
        public int? P_48 { get; set; }

        [XmlSkipIfNull()]
        public int? P_49 { get; set; }

        [XmlSkipIfNull()]
        public int? P_50 { get; set; }

        /// <summary>
        /// Like P_38, P_51 cannot be null and has no skip mark, so it is present in every written
        /// declaration, defaulting to 0.
        /// </summary>
        public int P_51 { get; set; }

        [XmlSkipIfNull()]
        public int? P_52 { get; set; }

        [XmlSkipIfNull()]
        public int? P_53 { get; set; }

        [XmlSkipIfNull()]
        public int? P_54 { get; set; }

        /// <summary>
        /// From P_540 the positions are byte marks rather than amounts: each holds 0 to 255 and is
        /// omitted while null.
        /// </summary>
        [XmlSkipIfNull()]
        public byte? P_540 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_55 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_56 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_560 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_57 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_58 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_59 { get; set; }

        /// <summary>
        /// P_60 is a nullable int again, so it takes amounts beyond the 255 that the byte marks
        /// around it allow.
        /// </summary>
        [XmlSkipIfNull()]
        public int? P_60 { get; set; }

        /// <summary>
        /// A text position with the null-or-empty skip mark, unlike the numeric positions, which
        /// carry the null-only mark.
        /// </summary>
        [XmlSkipIfNullOrEmpty()]
        public string P_61 { get; set; }

        [XmlSkipIfNull()]
        public int? P_62 { get; set; }

        /// <summary>
        /// P_63 to P_67 and P_660 are nullable byte marks, omitted while null.
        /// </summary>
        [XmlSkipIfNull()]
        public byte? P_63 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_64 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_65 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_66 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_67 { get; set; }

        [XmlSkipIfNull()]
        public byte? P_660 { get; set; }

        /// <summary>
        /// P_68 and P_69 are nullable int amounts, omitted while null.
        /// </summary>
        [XmlSkipIfNull()]
        public int? P_68 { get; set; }

        [XmlSkipIfNull()]
        public int? P_69 { get; set; }

        /// <summary>
        /// Free text carrying the null-or-empty skip mark, like P_61.
        /// </summary>
        [XmlSkipIfNullOrEmpty()]
        public string P_ORDZU { get; set; }
    }

    /// <summary>
    /// Sales and purchase rows, each followed by its control totals; a part without rows is left out.
    /// </summary>
    public partial class TEwidencja
    {
        /// <summary>
        /// XmlElement on the list writes each row as its own SprzedazWiersz element directly inside
        /// Ewidencja, with no wrapping element around the list.
        /// </summary>
        [XmlElement("SprzedazWiersz")]
        public List<TSprzedazWiersz> SprzedazWiersz { get; set; }

        /// <summary>
        /// A separate object, not derived from the list: its row count and tax total are whatever
        /// the caller stores, so adding or removing a row does not update it.
        /// </summary>
        public TSprzedazCtrl SprzedazCtrl { get; set; }

        /// <summary>
        /// Purchase rows use the same unwrapped list mapping as the sales rows.
        /// </summary>
        [XmlElement("ZakupWiersz")]
        public List<TZakupWiersz> ZakupWiersz { get; set; }

        /// <summary>
        /// Like SprzedazCtrl, stored independently of the purchase list it goes with.
        /// </summary>
        public TZakupCtrl ZakupCtrl { get; set; }
    }
    /// <summary>A sales row: the document, its marks and its amounts (two decimals).</summary>
    public partial class TSprzedazWiersz
    {
        /// <summary>
        /// A plain int: nothing here assigns row numbers or checks them for gaps or duplicates.
        /// </summary>
        public int LpSprzedazy { get; set; }

        /// <summary>
        /// Carries the null-or-empty skip mark, unlike the three strings after it, which have no
        /// mark.
        /// </summary>
        [XmlSkipIfNullOrEmpty()]
        public string KodKrajuNadaniaTIN { get; set; }

        public string NrKontrahenta { get; set; }

        public string NazwaKontrahenta { get; set; }

        public string DowodSprzedazy { get; set; }

        /// <summary>
        /// Not nullable, so a row holds an issue date even if never set (DateTime.MinValue);
        /// DataType "date" maps it to xs:date without the time of day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// The nullable sale date is the optional counterpart of DataWystawienia: left null, it
        /// produces no element.
        /// </summary>
        [XmlElement(DataType = "date")]
        [XmlSkipIfNull()]
        public DateTime? DataSprzedazy { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string TypDokumentu { get; set; }

        /// <summary>
        /// GTU_01 to GTU_13 are nullable byte marks; each left null is omitted, so a row shows only
        /// the marks the caller set.
        /// </summary>
        [XmlSkipIfNull()]
        public byte? GTU_01 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_02 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_03 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_04 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_05 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_06 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_07 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_08 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_09 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_10 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_11 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_12 { get; set; }

        [XmlSkipIfNull()]
        public byte? GTU_13 { get; set; }

        /// <summary>
        /// TP through KorektaPodstawyOpodt follow the same nullable byte pattern.
        /// </summary>
        [XmlSkipIfNull()]
        public byte? TP { get; set; }

        [XmlSkipIfNull()]
        public byte? TT_WNT { get; set; }

        [XmlSkipIfNull()]
        public byte? TT_D { get; set; }

        [XmlSkipIfNull()]
        public byte? MR_T { get; set; }

        [XmlSkipIfNull()]
        public byte? MR_UZ { get; set; }

        [XmlSkipIfNull()]
        public byte? I_42 { get; set; }

        [XmlSkipIfNull()]
        public byte? I_63 { get; set; }

        [XmlSkipIfNull()]
        public byte? B_SPV { get; set; }

        [XmlSkipIfNull()]
        public byte? B_SPV_DOSTAWA { get; set; }

        [XmlSkipIfNull()]
        public byte? B_MPV_PROWIZJA { get; set; }

        [XmlSkipIfNull()]
        public byte? KorektaPodstawyOpodt { get; set; }

        /// <summary>
        /// The amount itself is this nullable decimal; K_10AsString below is its text form, bound
        /// to the same element name K_10.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_10 { get; set; }

        [XmlElement("K_10")]
        public string K_10AsString
        {
            // Formats with "0.00" in the invariant culture, so 1234.5 gives "1234.50" and 10.126
            // gives "10.13", with a dot and no grouping whatever the machine's culture; null gives
            // "".
            get => K_10.HasValue ? K_10.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // Passes the text together with the current K_10, so "" sets K_10 to null, while text
            // that does not parse leaves K_10 as it was.
            set => K_10 = TSprzedazWiersz.ParseAmount(value, K_10);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_11 { get; set; }

        [XmlElement("K_11")]
        public string K_11AsString
        {
            // Same pattern as K_10: -15.5 is written as "-15.50".
            get => K_11.HasValue ? K_11.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // Setting "7.25" stores 7.25; setting "abc" keeps the previous K_11.
            set => K_11 = TSprzedazWiersz.ParseAmount(value, K_11);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_12 { get; set; }

        [XmlElement("K_12")]
        public string K_12AsString
        {
            get => K_12.HasValue ? K_12.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_12 = TSprzedazWiersz.ParseAmount(value, K_12);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_13 { get; set; }

        [XmlElement("K_13")]
        public string K_13AsString
        {
            get => K_13.HasValue ? K_13.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // A whole number such as 200 comes out with two decimals, "200.00", and reads back as
            // 200.00.
            set => K_13 = TSprzedazWiersz.ParseAmount(value, K_13);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_14 { get; set; }

        [XmlElement("K_14")]
        public string K_14AsString
        {
            get => K_14.HasValue ? K_14.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_14 = TSprzedazWiersz.ParseAmount(value, K_14);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_15 { get; set; }

        [XmlElement("K_15")]
        public string K_15AsString
        {
            get => K_15.HasValue ? K_15.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_15 = TSprzedazWiersz.ParseAmount(value, K_15);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_16 { get; set; }

        [XmlElement("K_16")]
        public string K_16AsString
        {
            get => K_16.HasValue ? K_16.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_16 = TSprzedazWiersz.ParseAmount(value, K_16);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_17 { get; set; }

        [XmlElement("K_17")]
        public string K_17AsString
        {
            get => K_17.HasValue ? K_17.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_17 = TSprzedazWiersz.ParseAmount(value, K_17);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_18 { get; set; }

        [XmlElement("K_18")]
        public string K_18AsString
        {
            get => K_18.HasValue ? K_18.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_18 = TSprzedazWiersz.ParseAmount(value, K_18);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_19 { get; set; }

        [XmlElement("K_19")]
        public string K_19AsString
        {
            get => K_19.HasValue ? K_19.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_19 = TSprzedazWiersz.ParseAmount(value, K_19);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_20 { get; set; }

        [XmlElement("K_20")]
        public string K_20AsString
        {
            get => K_20.HasValue ? K_20.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // Reading "0" stores 0, not null; only an empty string clears the amount.
            set => K_20 = TSprzedazWiersz.ParseAmount(value, K_20);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_21 { get; set; }

        [XmlElement("K_21")]
        public string K_21AsString
        {
            get => K_21.HasValue ? K_21.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_21 = TSprzedazWiersz.ParseAmount(value, K_21);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_22 { get; set; }

        [XmlElement("K_22")]
        public string K_22AsString
        {
            get => K_22.HasValue ? K_22.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_22 = TSprzedazWiersz.ParseAmount(value, K_22);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_23 { get; set; }

        [XmlElement("K_23")]
        public string K_23AsString
        {
            get => K_23.HasValue ? K_23.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_23 = TSprzedazWiersz.ParseAmount(value, K_23);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_24 { get; set; }

        [XmlElement("K_24")]
        public string K_24AsString
        {
            get => K_24.HasValue ? K_24.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // Reading " 12.30 " with surrounding spaces still stores 12.30, because
            // NumberStyles.Any allows leading and trailing white space.
            set => K_24 = TSprzedazWiersz.ParseAmount(value, K_24);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_25 { get; set; }

        [XmlElement("K_25")]
        public string K_25AsString
        {
            get => K_25.HasValue ? K_25.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_25 = TSprzedazWiersz.ParseAmount(value, K_25);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_26 { get; set; }

        [XmlElement("K_26")]
        public string K_26AsString
        {
            get => K_26.HasValue ? K_26.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_26 = TSprzedazWiersz.ParseAmount(value, K_26);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_27 { get; set; }

        [XmlElement("K_27")]
        public string K_27AsString
        {
            get => K_27.HasValue ? K_27.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // An amount with more than two decimals keeps all of them in K_27 and is rounded only
            // in the text the getter builds.
            set => K_27 = TSprzedazWiersz.ParseAmount(value, K_27);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_28 { get; set; }

        [XmlElement("K_28")]
        public string K_28AsString
        {
            get => K_28.HasValue ? K_28.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_28 = TSprzedazWiersz.ParseAmount(value, K_28);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_29 { get; set; }

        [XmlElement("K_29")]
        public string K_29AsString
        {
            get => K_29.HasValue ? K_29.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_29 = TSprzedazWiersz.ParseAmount(value, K_29);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_30 { get; set; }

        [XmlElement("K_30")]
        public string K_30AsString
        {
            get => K_30.HasValue ? K_30.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_30 = TSprzedazWiersz.ParseAmount(value, K_30);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_31 { get; set; }

        [XmlElement("K_31")]
        public string K_31AsString
        {
            get => K_31.HasValue ? K_31.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // Passing null clears K_31 just as "" does.
            set => K_31 = TSprzedazWiersz.ParseAmount(value, K_31);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_32 { get; set; }

        [XmlElement("K_32")]
        public string K_32AsString
        {
            get => K_32.HasValue ? K_32.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_32 = TSprzedazWiersz.ParseAmount(value, K_32);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_33 { get; set; }

        [XmlElement("K_33")]
        public string K_33AsString
        {
            get => K_33.HasValue ? K_33.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_33 = TSprzedazWiersz.ParseAmount(value, K_33);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_34 { get; set; }

        [XmlElement("K_34")]
        public string K_34AsString
        {
            get => K_34.HasValue ? K_34.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_34 = TSprzedazWiersz.ParseAmount(value, K_34);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_35 { get; set; }

        [XmlElement("K_35")]
        public string K_35AsString
        {
            get => K_35.HasValue ? K_35.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_35 = TSprzedazWiersz.ParseAmount(value, K_35);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_36 { get; set; }

        [XmlElement("K_36")]
        public string K_36AsString
        {
            get => K_36.HasValue ? K_36.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_36 = TSprzedazWiersz.ParseAmount(value, K_36);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? SprzedazVAT_Marza { get; set; }

        [XmlElement("SprzedazVAT_Marza")]
        public string SprzedazVAT_MarzaAsString
        {
            // The margin amount uses the same text pairing as the K_ columns; 99.999 is written as
            // "100.00".
            get => SprzedazVAT_Marza.HasValue ? SprzedazVAT_Marza.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => SprzedazVAT_Marza = TSprzedazWiersz.ParseAmount(value, SprzedazVAT_Marza);
        }

        /// <summary>Reads an amount written as "0.00"; an empty element reads back as null, unparsable text keeps the old value.</summary>
        internal static decimal? ParseAmount(string text, decimal? old)
        {
            // Null and "" both give null, so an empty element clears the amount instead of keeping
            // the old value; text of spaces alone is not empty here, fails TryParse and keeps the
            // old value.
            if (string.IsNullOrEmpty(text)) return null;
            // NumberStyles.Any with the invariant culture accepts a sign, surrounding spaces,
            // parentheses for negatives and an exponent, so "(12.50)" reads as -12.50 and "1e2" as
            // 100; the setters in TSprzedazCtrl, TZakupWiersz and TZakupCtrl call this same
            // method, so a change here alters how every amount in this namespace reads back.
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed) ? parsed : old;
        }
    }

    public partial class TSprzedazCtrl
    {
        /// <summary>
        /// Plain int with no skip mark, holding 0 when unset; nothing here counts the rows for it.
        /// </summary>
        public int LiczbaWierszySprzedazy { get; set; }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? PodatekNalezny { get; set; }

        /// <summary>
        /// Text form of PodatekNalezny under the same element name, using the same "0.00"
        /// formatting and ParseAmount reading as the row amounts.
        /// </summary>
        [XmlElement("PodatekNalezny")]
        public string PodatekNaleznyAsString
        {
            get => PodatekNalezny.HasValue ? PodatekNalezny.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => PodatekNalezny = TSprzedazWiersz.ParseAmount(value, PodatekNalezny);
        }
    }

    /// <summary>A purchase row: the document and its amounts (two decimals).</summary>
    public partial class TZakupWiersz
    {
        /// <summary>
        /// Like LpSprzedazy, a plain int that nothing here numbers or checks.
        /// </summary>
        public int LpZakupu { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string KodKrajuNadaniaTIN { get; set; }

        /// <summary>
        /// NrDostawcy, NazwaDostawcy and DowodZakupu carry no skip mark, unlike KodKrajuNadaniaTIN
        /// above them.
        /// </summary>
        public string NrDostawcy { get; set; }

        public string NazwaDostawcy { get; set; }

        public string DowodZakupu { get; set; }

        /// <summary>
        /// Not nullable, so DataZakupu holds a date even if never set (DateTime.MinValue);
        /// DataWplywu below is the optional one.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataZakupu { get; set; }

        [XmlElement(DataType = "date")]
        [XmlSkipIfNull()]
        public DateTime? DataWplywu { get; set; }

        [XmlSkipIfNullOrEmpty()]
        public string DokumentZakupu { get; set; }

        /// <summary>
        /// IMP is a nullable byte mark, omitted while null.
        /// </summary>
        [XmlSkipIfNull()]
        public byte? IMP { get; set; }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_40 { get; set; }

        [XmlElement("K_40")]
        public string K_40AsString
        {
            // Same text pairing as the sales amounts: 500 stored here is written as "500.00".
            get => K_40.HasValue ? K_40.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // Reading an empty K_40 element clears it to null, not to 0.
            set => K_40 = TSprzedazWiersz.ParseAmount(value, K_40);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_41 { get; set; }

        [XmlElement("K_41")]
        public string K_41AsString
        {
            get => K_41.HasValue ? K_41.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_41 = TSprzedazWiersz.ParseAmount(value, K_41);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_42 { get; set; }

        [XmlElement("K_42")]
        public string K_42AsString
        {
            get => K_42.HasValue ? K_42.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_42 = TSprzedazWiersz.ParseAmount(value, K_42);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_43 { get; set; }

        [XmlElement("K_43")]
        public string K_43AsString
        {
            get => K_43.HasValue ? K_43.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // Text such as "1,234.56" parses as 1234.56, since NumberStyles.Any with the invariant
            // culture accepts a comma as the thousands separator.
            set => K_43 = TSprzedazWiersz.ParseAmount(value, K_43);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_44 { get; set; }

        [XmlElement("K_44")]
        public string K_44AsString
        {
            get => K_44.HasValue ? K_44.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_44 = TSprzedazWiersz.ParseAmount(value, K_44);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_45 { get; set; }

        [XmlElement("K_45")]
        public string K_45AsString
        {
            get => K_45.HasValue ? K_45.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_45 = TSprzedazWiersz.ParseAmount(value, K_45);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_46 { get; set; }

        [XmlElement("K_46")]
        public string K_46AsString
        {
            get => K_46.HasValue ? K_46.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_46 = TSprzedazWiersz.ParseAmount(value, K_46);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? K_47 { get; set; }

        [XmlElement("K_47")]
        public string K_47AsString
        {
            get => K_47.HasValue ? K_47.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => K_47 = TSprzedazWiersz.ParseAmount(value, K_47);
        }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? ZakupVAT_Marza { get; set; }

        [XmlElement("ZakupVAT_Marza")]
        public string ZakupVAT_MarzaAsString
        {
            // The purchase margin amount follows the same pairing; this getter turns null into an
            // empty string.
            get => ZakupVAT_Marza.HasValue ? ZakupVAT_Marza.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => ZakupVAT_Marza = TSprzedazWiersz.ParseAmount(value, ZakupVAT_Marza);
        }
    }

    public partial class TZakupCtrl
    {
        /// <summary>
        /// Plain int stored as set; it is not derived from ZakupWiersz.
        /// </summary>
        public int LiczbaWierszyZakupow { get; set; }

        [XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
        [XmlSkipIfNull()]
        public decimal? PodatekNaliczony { get; set; }

        /// <summary>
        /// Text form of PodatekNaliczony with the same formatting and reading rules; 0.5 is written
        /// as "0.50".
        /// </summary>
        [XmlElement("PodatekNaliczony")]
        public string PodatekNaliczonyAsString
        {
            get => PodatekNaliczony.HasValue ? PodatekNaliczony.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            set => PodatekNaliczony = TSprzedazWiersz.ParseAmount(value, PodatekNaliczony);
        }
    }
}
