/*
 * Declares the nested helper types of the F_PrintFR form and, in the Budzet namespace, an object
 * model that the System.Xml.Serialization attributes map onto an XML package of budget reports.
 * The model nests as PaczkaSprawozdan, then one BudzetOkres and a list of BudzetJednostka, each
 * holding a BudzetSprawozdania with up to four report sections; each section pairs a
 * BudzetNaglowek with a list of line items. Every amount on a line item is a decimal that reaches
 * XML through a string twin property, which writes it with two decimals and a dot in the invariant
 * culture and parses it back the same way. Paired ShouldSerialize methods drop zero amounts from
 * the output, so a written line item carries only its non-zero columns. TRACE is defined here so
 * that Trace calls compiled in this file are kept even in builds that do not define it.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Xml;
using FastReport;

using Microsoft.Win32;

using Keys = System.Windows.Forms.Keys;
using System.Xml.Serialization;
using Budzet;
using System.Globalization;

using System.Management;
using Microsoft.VisualBasic;
using Microsoft.Extensions.DependencyInjection;


namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Twelve members numbered 1 through 12: the first is set to 1 and each later one adds 1. A
        /// month number in the range 1 to 12 can therefore be cast straight to Mies, while 0 or 13
        /// casts to a value that has no name. The byte base limits every value to 0–255.
        /// </summary>
        private enum Mies : byte
        {
            styczeń = 1,
            luty,
            marzec,
            kwiecień,
            maj,
            czerwiec,
            lipiec,
            sierpień,
            wrzesień,
            październik,
            listopad,
            grudzień
        }

        /// <summary>
        /// Five output modes with default numbering 0 to 4. Preview is 0, so a TypWydruku field
        /// that is never assigned holds Preview.
        /// </summary>
        public enum TypWydruku { Preview, Print, PDF, Mail, Design };

        /// <summary>
        /// Only BezWyboru has an explicit value; every later member takes the previous value plus
        /// one. ZestDef is therefore 1, fk_KsiegaG is 2, and fk_KPIR, the eleventh member, is 10.
        /// Inserting, removing or reordering a member renumbers everything after it. This matters
        /// anywhere the integer rather than the name is saved, compared or passed on. A zest field
        /// that is never set holds BezWyboru.
        /// </summary>
        public enum zest : int
        {
            BezWyboru = 0,
            ZestDef,

            fk_KsiegaG,
            fk_KsiegaOE,
            fk_ObrotyKontaZ,
            fk_ObrotyKontaW,
            fk_DowKs,
            fk_DowPa,
            fk_Paczka,
            fk_RNPaczka,

            fk_KPIR,
            fk_DochKPIR,

            fk_TrObrRENRONEX,
            fk_TrObrRENRONEX_XML,

            fk_TranDekr,
            fk_TranKasa,
            fk_TranKasaBank,
            fk_TranCzCollect,
            fk_NieTransCz,

            fk_Kompensata,

            fk_RejZS,
            fk_RejSS,
            fk_RejZOSS,
            fk_RejSOSS,
            fk_RejZZ,
            fk_RejSZ,
            fk_Rej_WW,
            fk_RejKontr,
            fk_RejDKontr,
            fk_RejWplaty,
            fk_RejMkWplaty,

            fk_ZapisyD,
            fk_ZapisyW,
            fk_ZapisyKOE,
            fk_ZapisyOE,
            fk_PlanKont,
            fk_KonstrSprFin,

            fk_ZapisyKontr,
            fk_PotwSaldZ,
            fk_PotwSaldW,
            fk_ZestPotwSald,

            fk_MonitN,
            fk_MonitW,

            fk_FifoS,
            fk_FifoO,
            fk_FifoW,

            fk_ZgodnRej,//Analizy

            fk_RMKs,
            fk_RMKr,
            fk_RMKz,

            fk_NalZobUO,
            fk_NalZobUS,
            fk_NalZobS,
            fk_NalZobPU,
            fk_NalZobPS,
            fk_NalZobZ,
            fk_NalZobKomp,
            fk_NalZobFakt,
            fk_NalZobWpl,
            fk_NalZobOds,
            fk_NalZobWal,
            fk_NalZobRoznK,
            fk_FaktSpZapl,
            fk_NalZapl1Rok,
            fk_NalZapl2Rok,
            fk_NalZapl1PRok,
            fk_NalZapl2PRok,
            fk_NalFaktRok,
            fk_NalFakt1RokNas,

            fk_PozRoz,
            fk_KosztyR,
            fk_KosztyK,
            fk_Koszty45,

            fk_Niezg45,

            fk_Dziennik,
            fk_BO,
            fk_ZamRoku,
            fk_KosztyPozabK,
            fk_KosztyPozabD,

            fk_ObrotyJN,
            fk_DokJN,

            fk_SprDefK,
            fk_SprDefN,

            fk_ControllingK,
            fk_ControllingP,
            fk_ControllingWO,
            fk_ControllingWC,

            fk_BudzetPlan,
            fk_BudzetKartaDoch,
            fk_BudzetKartaWyd,
            fk_BudzetWykDoch,
            fk_BudzetWykWyd,

            fk_Rb_27s,
            fk_Rb_27zz,
            fk_Rb_28s,
            fk_Rb_50w,
            fk_WynFin,
            fk_KosztyBud_Szcz,
            fk_KosztyBud_Sum,
            fk_KosztyBud_Kontr,

            fk_KosztyB_G,
            fk_KosztyB_BG,
            fk_KosztyB_K,
            fk_Intrastat,
            fk_ObrotyKontr,
            fk_StanyKonta,
            fk_EwidencjaV7,
            fk_RozPzV,
            fk_WyszukiwanieDekr,

            fk_JPK_KR,
            fk_JPK_KR_PD,
            fk_JPK_WB,
            fk_Zest1ObrKontr,

            UPO,//BAZOWE
            SprFin,
            JPK,
            Deklaracja,
            Wsp_PozSprFin,
            Wsp_KontaSprFin,
            Wsp_ZgodnoscBilansu,
            NotaKor1,

            DokumentMag,//Sprzedaz
            DokumentSprz1,
            DokumentSprz2,
            DokumentSprzP1,

            KSeF,                         

            Wsp_Klienci1_SprVAT,
            Wsp_ZestPrzelew1,
            Wsp_Blankiet1Przel,
            Wsp_SumaJPKVAT
        }

        /// <summary>
        /// Pairs a display string with an arbitrary payload for list controls. A WinForms ComboBox
        /// with no DisplayMember shows each item's ToString(). Because ToString returns Text, the
        /// list shows the label, while Value keeps the underlying object for reading back after a
        /// selection.
        /// </summary>
        private class myComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}

namespace Budzet
{
    #region Budzet_KlasySprawozdanXml
    /// <summary>
    /// Root of the XML package. The serializer writes its members in declaration order, so the
    /// Okres element comes before the Jednostki list.
    /// </summary>
    public class PaczkaSprawozdan
    {
        /// <summary>
        /// XmlAttribute puts Wersja on the root element as an attribute rather than as a child
        /// element. The initializer gives every new instance 0.3. A package read without the
        /// attribute keeps that value, and one read with it takes the text as written.
        /// </summary>
        [XmlAttribute(AttributeName = "Wersja")]
        public string Wersja { get; set; } = "0.3";

        [XmlElement("Okres")]
        public BudzetOkres Okres { get; set; }

        /// <summary>
        /// XmlArray and XmlArrayItem wrap the list in a single Jednostki element with one Jednostka
        /// child per entry, instead of repeating entries directly under the root. A null list
        /// writes no Jednostki element at all.
        /// </summary>
        [XmlArray("Jednostki")]
        [XmlArrayItem("Jednostka")]
        public List<BudzetJednostka> Jednostki { get; set; }
    }

    /// <summary>
    /// Reporting period. Rok is a short and Okres a byte, so a period number above 255 or a year
    /// outside the short range fails to read from XML. TypOkresu is free text and is not checked
    /// here.
    /// </summary>
    public class BudzetOkres
    {
        public short Rok { get; set; }

        public string TypOkresu { get; set; }

        public byte Okres { get; set; }
    }

    /// <summary>
    /// One reporting unit. Its string properties carry no attributes, so each maps to an element of
    /// the same name: Regon becomes a Regon element, and the two-letter properties keep their names
    /// as they stand. A property left null writes no element.
    /// </summary>
    public class BudzetJednostka
    {
        public string Nazwa { get; set; }

        public string Typ { get; set; }

        public string Regon { get; set; }

        public string WK { get; set; }
        public string PK { get; set; }
        public string GK { get; set; }
        public string GT { get; set; }
        public string PT { get; set; }

        /// <summary>
        /// Holds the unit's report sections. When Sprawozdania is null, no element is written for
        /// it.
        /// </summary>
        [XmlElement("Sprawozdania")]
        public BudzetSprawozdania Sprawozdania { get; set; }
    }

    /// <summary>
    /// The element names are set explicitly because they contain hyphens, which C# property names
    /// cannot. For example, Rb_27s is written and read as an Rb-27s element, and Rb_27zz as Rb-27ZZ
    /// with upper-case ZZ. Any section left null is omitted, so a unit can carry only some of the
    /// four reports.
    /// </summary>
    public class BudzetSprawozdania
    {
        [XmlElement("Rb-27s")]
        public SprBudzetRb_27s Rb_27s { get; set; }

        [XmlElement("Rb-27ZZ")]
        public SprBudzetRb_27zz Rb_27zz { get; set; }

        [XmlElement("Rb-28s")]
        public SprBudzetRb_28s Rb_28s { get; set; }

        [XmlElement("Rb-50W")]
        public SprBudzetRb_50w Rb_50w { get; set; }
    }

    /// <summary>
    /// All four section classes have the same shape: a BudzetNaglowek plus a Pozycje list. They
    /// differ only in the line-item type, which fixes the set of amount columns the section can
    /// hold.
    /// </summary>
    public class SprBudzetRb_27s
    {
        public BudzetNaglowek Naglowek { get; set; }

        /// <summary>
        /// Items are wrapped in one Pozycje element with a Pozycja child each. The same wrapping
        /// applies in the other three section classes.
        /// </summary>
        [XmlArray("Pozycje")]
        [XmlArrayItem("Pozycja")]
        public List<BudzetPozycjeRb_27s> Pozycje { get; set; }
    }

    public class SprBudzetRb_27zz
    {
        public BudzetNaglowek Naglowek { get; set; }

        [XmlArray("Pozycje")]
        [XmlArrayItem("Pozycja")]
        public List<BudzetPozycjeRb_27zz> Pozycje { get; set; }
    }

    public class SprBudzetRb_28s
    {
        public BudzetNaglowek Naglowek { get; set; }

        [XmlArray("Pozycje")]
        [XmlArrayItem("Pozycja")]
        public List<BudzetPozycjeRb_28s> Pozycje { get; set; }
    }

    public class SprBudzetRb_50w
    {
        public BudzetNaglowek Naglowek { get; set; }

        [XmlArray("Pozycje")]
        [XmlArrayItem("Pozycja")]
        public List<BudzetPozycjeRb_50w> Pozycje { get; set; }
    }

    /// <summary>
    /// Report header. The date is exposed to XML as text through DataSprawozdaniaAsString under the
    /// element name DataSprawozdania. Wersja here is separate from the package-level Wersja
    /// attribute.
    /// </summary>
    public class BudzetNaglowek
    {
        public string Wersja { get; set; }

        [XmlElement(ElementName = "DataSprawozdania")]
        public string DataSprawozdaniaAsString
        {
            // Writes only the date part in the invariant culture, with four-digit year and
            // zero-padded month and day. Any time of day is dropped, and the machine's regional
            // settings have no effect.
            get => DataSprawozdania.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            set
            {
                // Parses with the invariant culture, so the getter's own output reads back to the
                // same date. Text that fails to parse is ignored, and DataSprawozdania keeps its
                // previous value; for a fresh header that is the default DateTime.
                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, out var d))
                {
                    DataSprawozdania = d;
                }
            }
        }

        /// <summary>
        /// Setting this directly changes what the string twin writes. Only its date part reaches
        /// XML.
        /// </summary>
        [XmlAsString("yyyy-MM-dd", TryParse = true)]
        public DateTime DataSprawozdania { get; set; }
    }

    /// <summary>
    /// Rb-27s line item with four key fields and twelve amount columns. Dzial, Rozdzial, Paragraf
    /// and P4 are plain strings copied as written, so leading zeros in them survive a round trip.
    /// </summary>
    public class BudzetPozycjeRb_27s
    {
        public string Dzial { get; set; }
        public string Rozdzial { get; set; }
        public string Paragraf { get; set; }
        public string P4 { get; set; }

        /// <summary>
        /// Every amount column follows this pattern: the string property owns the XML element name
        /// and converts the decimal declared after it. The getter formats with 0.00 in the
        /// invariant culture. So 1234.5 becomes 1234.50, 1234.567 becomes 1234.57, and -7 becomes
        /// -7.00, with a dot and no group separators.
        /// </summary>
        [XmlElement(ElementName = "PL")] 
        public string PLAsString 
        { 
            get => PL.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                // NumberStyles.Number accepts a leading sign, surrounding spaces, a dot as the
                // decimal point and commas as group separators, so 1,234.50 reads as 1234.50. Text
                // that fails to parse leaves the amount unchanged, which for a new item is 0.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    PL = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal PL { get; set; }

        [XmlElement(ElementName = "NA")] 
        public string NAAsString 
        { 
            get => NA.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    NA = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal NA { get; set; }

        [XmlElement(ElementName = "PO")]
        public string POAsString 
        { 
            get => PO.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    PO = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal PO { get; set; }

        [XmlElement(ElementName = "DW")] 
        public string DWAsString 
        { 
            get => DW.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    DW = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal DW { get; set; }

        [XmlElement(ElementName = "DO")] 
        public string DOAsString 
        { 
            get => DO.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    DO = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal DO { get; set; }

        [XmlElement(ElementName = "NO")] 
        public string NOAsString 
        { 
            get => NO.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    NO = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal NO { get; set; }

        [XmlElement(ElementName = "NZ")] 
        public string NZAsString 
        { 
            get => NZ.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    NZ = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal NZ { get; set; }

        [XmlElement(ElementName = "NP")] 
        public string NPAsString 
        { 
            get => NP.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    NP = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal NP { get; set; }

        [XmlElement(ElementName = "SO")] 
        public string SOAsString 
        { 
            get => SO.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    SO = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal SO { get; set; }

        [XmlElement(ElementName = "SU")] 
        public string SUAsString 
        { 
            get => SU.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    SU = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal SU { get; set; }

        [XmlElement(ElementName = "UZ")] 
        public string UZAsString 
        { 
            get => UZ.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    UZ = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal UZ { get; set; }

        [XmlElement(ElementName = "OT")] 
        public string OTAsString 
        { 
            get => OT.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    OT = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal OT { get; set; }

        /// <summary>
        /// XmlSerializer calls a public bool method named ShouldSerialize plus the property name
        /// before writing that property. Each method here therefore drops its element whenever the
        /// amount is exactly zero. A tiny value such as 0.004 is non-zero and is still written, as
        /// 0.00. On reading, an absent element leaves the decimal at 0, so a zero amount
        /// round-trips. A new column needs a method named after its string property, not after the
        /// decimal.
        /// </summary>
        public bool ShouldSerializePLAsString() => PL != 0m;
        public bool ShouldSerializeNAAsString() => NA != 0m;
        public bool ShouldSerializePOAsString() => PO != 0m;
        public bool ShouldSerializeDWAsString() => DW != 0m;
        public bool ShouldSerializeDOAsString() => DO != 0m;
        public bool ShouldSerializeNOAsString() => NO != 0m;
        public bool ShouldSerializeNZAsString() => NZ != 0m;
        public bool ShouldSerializeNPAsString() => NP != 0m;
        public bool ShouldSerializeSOAsString() => SO != 0m;
        public bool ShouldSerializeSUAsString() => SU != 0m;
        public bool ShouldSerializeUZAsString() => UZ != 0m;
        public bool ShouldSerializeOTAsString() => OT != 0m;
    }

    /// <summary>
    /// Rb-27zz line item. It uses the same key fields and string-twin conversion as the Rb-27s
    /// item, but has eight amount columns: PL, NA, DW, DJ, DP, NO, NZ and NP.
    /// </summary>
    public class BudzetPozycjeRb_27zz
    {
        public string Dzial { get; set; }
        public string Rozdzial { get; set; }
        public string Paragraf { get; set; }
        public string P4 { get; set; }

        [XmlElement(ElementName = "PL")] 
        public string PLAsString 
        { 
            get => PL.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            {
                // Same invariant parsing as in the other items. Unparseable text keeps the current
                // value, and commas are taken as group separators, never as a decimal point.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    PL = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal PL { get; set; }

        [XmlElement(ElementName = "NA")] 
        public string NAAsString 
        { 
            get => NA.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    NA = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal NA { get; set; }

        [XmlElement(ElementName = "DW")] 
        public string DWAsString 
        { 
            get => DW.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    DW = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal DW { get; set; }

        [XmlElement(ElementName = "DJ")] 
        public string DJAsString 
        { 
            get => DJ.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    DJ = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal DJ { get; set; }

        [XmlElement(ElementName = "DP")] 
        public string DPAsString 
        { 
            get => DP.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    DP = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal DP { get; set; }

        [XmlElement(ElementName = "NO")] 
        public string NOAsString 
        { 
            get => NO.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    NO = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal NO { get; set; }

        [XmlElement(ElementName = "NZ")] 
        public string NZAsString 
        { 
            get => NZ.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    NZ = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal NZ { get; set; }

        [XmlElement(ElementName = "NP")] 
        public string NPAsString 
        { 
            get => NP.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    NP = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal NP { get; set; }

        /// <summary>
        /// Same zero-suppression rule as in the Rb-27s item. Each method name must match its string
        /// property exactly; otherwise the serializer does not find the method and writes the
        /// column even when it is zero.
        /// </summary>
        public bool ShouldSerializePLAsString() => PL != 0m;
        public bool ShouldSerializeNAAsString() => NA != 0m;
        public bool ShouldSerializeDWAsString() => DW != 0m;
        public bool ShouldSerializeDJAsString() => DJ != 0m;
        public bool ShouldSerializeDPAsString() => DP != 0m;
        public bool ShouldSerializeNOAsString() => NO != 0m;
        public bool ShouldSerializeNZAsString() => NZ != 0m;
        public bool ShouldSerializeNPAsString() => NP != 0m;
    }

    /// <summary>
    /// Rb-28s line item. It has the same key fields and conversion pattern as the other items, with
    /// eight amount columns: PL, ZA, WW, ZO, WN, LU, RB and WFS.
    /// </summary>
    public class BudzetPozycjeRb_28s
    {
        public string Dzial { get; set; }
        public string Rozdzial { get; set; }
        public string Paragraf { get; set; }
        public string P4 { get; set; }

        [XmlElement(ElementName = "PL")] 
        public string PLAsString 
        { 
            get => PL.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    PL = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal PL { get; set; }

        [XmlElement(ElementName = "ZA")] 
        public string ZAAsString 
        { 
            get => ZA.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    ZA = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal ZA { get; set; }

        [XmlElement(ElementName = "WW")] 
        public string WWAsString 
        { 
            get => WW.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    WW = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal WW { get; set; }

        [XmlElement(ElementName = "ZO")] 
        public string ZOAsString 
        { 
            get => ZO.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    ZO = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal ZO { get; set; }

        [XmlElement(ElementName = "WN")] 
        public string WNAsString 
        { 
            get => WN.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    WN = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal WN { get; set; }

        [XmlElement(ElementName = "LU")] 
        public string LUAsString 
        { 
            get => LU.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    LU = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal LU { get; set; }

        [XmlElement(ElementName = "RB")] 
        public string RBAsString 
        { 
            get => RB.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    RB = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal RB { get; set; }

        /// <summary>
        /// WFS is the only three-letter column. Its element name, string property and
        /// ShouldSerialize method all use the same three letters, and they must stay in step if it
        /// is renamed.
        /// </summary>
        [XmlElement(ElementName = "WFS")] 
        public string WFSAsString 
        { 
            get => WFS.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    WFS = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal WFS { get; set; }

        /// <summary>
        /// Drops each Rb-28s column whose amount is exactly zero. For example, an item with only PL
        /// = 100 writes the four key elements and a single PL element with 100.00.
        /// </summary>
        public bool ShouldSerializePLAsString() => PL != 0m;
        public bool ShouldSerializeZAAsString() => ZA != 0m;
        public bool ShouldSerializeWWAsString() => WW != 0m;
        public bool ShouldSerializeZOAsString() => ZO != 0m;
        public bool ShouldSerializeWNAsString() => WN != 0m;
        public bool ShouldSerializeLUAsString() => LU != 0m;
        public bool ShouldSerializeRBAsString() => RB != 0m;
        public bool ShouldSerializeWFSAsString() => WFS != 0m;
    }

    /// <summary>
    /// Rb-50w line item. It has the same key fields as the other items but only two amount columns,
    /// P and W, each converted through its string twin and suppressed when zero.
    /// </summary>
    public class BudzetPozycjeRb_50w
    {
        public string Dzial { get; set; }
        public string Rozdzial { get; set; }
        public string Paragraf { get; set; }
        public string P4 { get; set; }

        [XmlElement(ElementName = "P")] 
        public string PAsString 
        { 
            get => P.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)) 
                    P = v;
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal P { get; set; }

        [XmlElement(ElementName = "W")] 
        public string WAsString 
        { 
            get => W.ToString("0.00", CultureInfo.InvariantCulture); 
            set 
            { 
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    W = v; 
            }
        }
        [XmlAsString("0.00", TryParse = true)]
        [XmlSkipIfZero]
        public decimal W { get; set; }

        /// <summary>
        /// With both amounts at zero, neither P nor W is written. The item then carries only its
        /// non-null key fields inside its Pozycja element.
        /// </summary>
        public bool ShouldSerializePAsString() => P != 0m;
        public bool ShouldSerializeWAsString() => W != 0m;
    }
    #endregion Budzet_KlasySprawozdanXml
}
