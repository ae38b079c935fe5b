/*
 * Models report positions as plain data objects for System.Xml.Serialization: each position class
 * keeps its figures as decimals and exposes them to the serializer through string properties that
 * write and read a fixed two-decimal, culture-invariant text form. Every position class carries
 * the same three figures, KwotaA, KwotaB and KwotaB1. KwotaB1 is left out of the output whenever
 * it equals zero, through the serializer's ShouldSerialize naming convention. Positions nest:
 * RZiSPor_F owns F_I, F_II and F_III, RZiSPor_G owns G_I and G_II, and each class also carries a
 * DefTypSprFin.KwotyPozycji element. BilansJM and BilansJM_1_3 each pair an AktywaJM with a
 * PasywaJM and differ only in the XML namespace their two elements are written under. No state is
 * shared between instances: values come in through the setters during deserialization and go out
 * through the getters during serialization.
 */
using System.Windows.Forms;

namespace XMLSprFinMala
{
    /// <summary>
    /// Holds one position's three figures plus a nested D_1 element. The same pattern is repeated
    /// unchanged in every RZiSPor_ class below, so a change to formatting or parsing has to be made
    /// in each of them to keep the output consistent.
    /// </summary>
    public class RZiSPor_D
    {
        /*Kwota łączna3*/
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// This string property is what the serializer reads and writes for element KwotaA. The
        /// decimal KwotaA above is the value the rest of the program works with, and this property
        /// only converts between the two forms.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The custom format "0.00" gives exactly two fractional digits and no group separator,
            // and InvariantCulture forces a dot as the decimal mark whatever the machine's
            // regional settings are. For example, 1234.5 becomes "1234.50", 1234.567 becomes
            // "1234.57", -12.3 becomes "-12.30" and 0 becomes "0.00".
            get { return (KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign,
                // a dot as decimal point and commas as group separators, so " 1,234.50 " gives
                // 1234.50. Exponent notation such as "1E3" is rejected. Digits beyond the second
                // decimal are kept: "12.346" stores 12.346, and only the getter rounds it to
                // "12.35".
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    // The value is assigned only on a successful parse. For null, empty or
                    // malformed text the setter returns without error, and KwotaA keeps whatever
                    // it held before, which on a freshly created object is 0.
                    KwotaA = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        /// <summary>
        /// Same conversion as KwotaAAsString, bound to element KwotaB. The serializer writes this
        /// element for every instance, zero included, because this class has no ShouldSerialize
        /// method for it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return (KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    // As with KwotaA, a rejected string leaves KwotaB unchanged rather than
                    // resetting it to zero.
                    KwotaB = kwota;
                }
            }
        }

        /* Kwota za rok poprzedni - zmiana wartości */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Element KwotaB1 is optional in the output: it is written only when
        /// ShouldSerializeKwotaB1AsString below returns true.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return (KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB1 = kwota;
                }
            }
        }
        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize followed by the property
        /// name, and skips the KwotaB1 element when that method returns false. If either the
        /// property or this method is renamed, the pairing is lost without any error and the
        /// element is then written every time.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {

            // The test compares the unrounded decimal, so a stored 0.004 counts as nonzero and the
            // element is written, even though the getter formats it as "0.00". Only a value equal
            // to zero omits the element. When reading, a missing KwotaB1 element leaves KwotaB1 at
            // its prior value.
            return (KwotaB1 != 0);


        }
        /* Kwota za rok poprzedni - w tym od jednostki 
          powiązanej */
        [System.Xml.Serialization.XmlElement("D_1")]
        public DefTypSprFin.KwotyPozycji D_1 { get; set; }
    }
    /// <summary>
    /// Same three-figure layout as RZiSPor_D. The only difference is the trailing nested element,
    /// named E_1 instead of D_1, so XML produced from the two classes differs only in that element
    /// name.
    /// </summary>
    public class RZiSPor_E
    {

        /*Kwota łączna3*/
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// Writes and reads KwotaA as two-decimal invariant text; for example, a stored 50000 is
        /// emitted as "50000.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return (KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                // Text in the getter's own form reads back unchanged: "7.10" written here is
                // parsed back to 7.10.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaA = kwota;
                }
            }
        }

        /* Kwota za rok poprzedni */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return (KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni - zmiana wartości */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return (KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB1 = kwota;
                }
            }
        }
        /// <summary>
        /// Keeps KwotaB1 out of this position's XML when it is zero, by the same rule as RZiSPor_D.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {

            return (KwotaB1 != 0);


        }
        /* Kwota za rok poprzedni - w tym od jednostki 
          powiązanej */
        [System.Xml.Serialization.XmlElement("E_1")]
        public DefTypSprFin.KwotyPozycji E_1 { get; set; }
    }
    /// <summary>
    /// Parent position that carries its own three figures and, unlike D and E, three child
    /// positions F_I, F_II and F_III alongside the F_IV amounts element. The serializer does not
    /// write a child that is null. When reading, a child element that is absent from the XML leaves
    /// its property null.
    /// </summary>
    public class RZiSPor_F
    {

        /*Kwota łączna3*/
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// Text form of KwotaA for the F parent. This figure is stored independently of the
        /// children's KwotaA values, and nothing here sums them or checks them against each other.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return (KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaA = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return (KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni - zmiana wartości */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return (KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB1 = kwota;
                }
            }
        }
        /// <summary>
        /// Same zero rule as in the other positions: a parent whose KwotaB1 equals 0 writes no
        /// KwotaB1 element, even when one of its children has a nonzero KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {

            return (KwotaB1 != 0);


        }

        /// <summary>
        /// Child position whose element name is fixed as F_I; the serializer uses the RZiSPor_F_I
        /// layout to read and write it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("F_I")]
        public RZiSPor_F_I F_I { get; set; }
        /// <summary>
        /// Second child, written only when set. Reading an F_II element creates a new RZiSPor_F_II
        /// and fills it through its setters.
        /// </summary>
        [System.Xml.Serialization.XmlElement("F_II")]
        public RZiSPor_F_II F_II { get; set; }
        /// <summary>
        /// Third child, with the same null and absence handling as F_I and F_II.
        /// </summary>
        [System.Xml.Serialization.XmlElement("F_III")]
        public RZiSPor_F_III F_III { get; set; }
        /* Kwota za rok poprzedni - w tym od jednostki 
           powiązanej */
        [System.Xml.Serialization.XmlElement("F_IV")]
        public DefTypSprFin.KwotyPozycji F_IV { get; set; }
    }
    /// <summary>
    /// Leaf position under F. It handles KwotaA, KwotaB and KwotaB1 the same way as the top-level
    /// classes and ends with an F_I_1 amounts element instead of further children.
    /// </summary>
    public class RZiSPor_F_I
    {
        /*Kwota łączna3*/
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return (KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                // A value with more than two decimals, such as "3.14159", is stored in full; only
                // the getter rounds it, producing "3.14".
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaA = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return (KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni - zmiana wartości */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return (KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB1 = kwota;
                }
            }
        }
        /// <summary>
        /// Omits KwotaB1 for this leaf when it is zero. The decision is made per object,
        /// independently of the parent F's KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {

            return (KwotaB1 != 0);


        }

        /* Kwota za rok poprzedni - w tym od jednostki 
           powiązanej */
        [System.Xml.Serialization.XmlElement("F_I_1")]
        public DefTypSprFin.KwotyPozycji F_I_1 { get; set; }
    }
    /// <summary>
    /// Second leaf under F. It has the same shape as RZiSPor_F_I but ends in F_II_1.
    /// </summary>
    public class RZiSPor_F_II
    {
        /*Kwota łączna3*/
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return (KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                // A rejected value does not raise an error. KwotaA keeps its earlier value, which
                // is 0 on a new object.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaA = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return (KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni - zmiana wartości */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return (KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB1 = kwota;
                }
            }
        }
        /// <summary>
        /// When KwotaB1 is 0, the F_II element contains KwotaA, KwotaB and, if it is set, F_II_1,
        /// but no KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {

            return (KwotaB1 != 0);


        }

        /* Kwota za rok poprzedni - w tym od jednostki 
           powiązanej */
        [System.Xml.Serialization.XmlElement("F_II_1")]
        public DefTypSprFin.KwotyPozycji F_II_1 { get; set; }
    }
    /// <summary>
    /// Third leaf under F. It is shaped like F_I and F_II and ends in the F_III_1 amounts element.
    /// </summary>
    public class RZiSPor_F_III
    {
        /*Kwota łączna3*/
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return (KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaA = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Negative values keep their sign in front: -250 is written as "-250.00".
            get { return (KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni - zmiana wartości */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return (KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB1 = kwota;
                }
            }
        }
        /// <summary>
        /// The zero test uses decimal equality, so a parsed "-0.00" also counts as zero and
        /// suppresses the element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {

            return (KwotaB1 != 0);


        }

        /* Kwota za rok poprzedni - w tym od jednostki 
           powiązanej */
        [System.Xml.Serialization.XmlElement("F_III_1")]
        public DefTypSprFin.KwotyPozycji F_III_1 { get; set; }
    }
    /// <summary>
    /// Parent position with two child positions, G_I and G_II, and a G_III amounts element. Its own
    /// three figures follow the same conversion and zero-skip rules as every other position here.
    /// </summary>
    public class RZiSPor_G
    {
        /*Kwota łączna3*/
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// KwotaA of the G parent. The setter accepts trailing whitespace and a leading plus sign,
        /// so "+10.5 " stores 10.5.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return (KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaA = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return (KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni - zmiana wartości */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return (KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB1 = kwota;
                }
            }
        }
        /// <summary>
        /// Drops the G parent's KwotaB1 element when the value is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {

            return (KwotaB1 != 0);


        }

        /// <summary>
        /// First child of G, written only when it is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("G_I")]
        public RZiSPor_G_I G_I { get; set; }
        /// <summary>
        /// Second child of G. There is no third child position object here: the next element,
        /// G_III, holds amounts directly.
        /// </summary>
        [System.Xml.Serialization.XmlElement("G_II")]
        public RZiSPor_G_II G_II { get; set; }
        /* Kwota za rok poprzedni - w tym od jednostki 
           powiązanej */
        [System.Xml.Serialization.XmlElement("G_III")]
        public DefTypSprFin.KwotyPozycji G_III { get; set; }
    }
    /// <summary>
    /// Leaf position under G. It has the same layout as the F leaves and ends in the G_I_1 amounts
    /// element.
    /// </summary>
    public class RZiSPor_G_I
    {
        /*Kwota łączna3*/
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return (KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaA = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return (KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni - zmiana wartości */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return (KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB1 = kwota;
                }
            }
        }
        /// <summary>
        /// Drops KwotaB1 for G_I when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {

            return (KwotaB1 != 0);


        }

        /* Kwota za rok poprzedni - w tym od jednostki 
           powiązanej */
        [System.Xml.Serialization.XmlElement("G_I_1")]
        public DefTypSprFin.KwotyPozycji G_I_1 { get; set; }
    }
    /// <summary>
    /// Second leaf under G, ending in G_II_1.
    /// </summary>
    public class RZiSPor_G_II
    {
        /*Kwota łączna3*/
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return (KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaA = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return (KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB = kwota;
                }
            }
        }
        /* Kwota za rok poprzedni - zmiana wartości */
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero()]
        public decimal KwotaB1 { get; set; }
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return (KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)); }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number,
                                    System.Globalization.CultureInfo.InvariantCulture, out decimal kwota))
                {
                    KwotaB1 = kwota;
                }
            }
        }
        public bool ShouldSerializeKwotaB1AsString()
        {

            return (KwotaB1 != 0);


        }

        /* Kwota za rok poprzedni - w tym od jednostki 
           powiązanej */
        [System.Xml.Serialization.XmlElement("G_II_1")]
        public DefTypSprFin.KwotyPozycji G_II_1 { get; set; }
    }

    /* Bilans porównywalny */
    #region Bilans porównywalne 

    public class BilansJM
    {
        /// <summary>
        /// The element name defaults to the property name, Aktywa, and the element is placed in the
        /// namespace given here rather than the containing element's namespace. When reading, the
        /// incoming element must carry this exact namespace string for its content to bind to the
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public AktywaJM Aktywa { get; set; }

        /// <summary>
        /// Pasywa is written after Aktywa under the same namespace string, so both halves share one
        /// namespace in this class's output.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public PasywaJM Pasywa { get; set; }
    }
    /// <summary>
    /// Same two members and types as BilansJM, but both elements are bound to a different namespace
    /// string. The same AktywaJM and PasywaJM pair can therefore be written in either form by
    /// choosing the wrapper class. XML written in one namespace does not fill the other class's
    /// properties when deserialized.
    /// </summary>
    public class BilansJM_1_3
    {
        /// <summary>
        /// The namespace string differs from the one in BilansJM; Pasywa below must use the same
        /// string as this property for the two elements to share it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
        public AktywaJM Aktywa { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
        public PasywaJM Pasywa { get; set; }
    }
    #endregion
}
