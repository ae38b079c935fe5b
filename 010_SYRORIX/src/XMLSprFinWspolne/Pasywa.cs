/*
 * Defines the liabilities-side nodes of a financial statement as plain classes that XmlSerializer
 * turns into nested elements, with each parent pointing to its children through properties. Every
 * class repeats one pattern. Three decimal amounts, KwotaA, KwotaB and KwotaB1, hold the numbers.
 * Matching string properties carry the XmlElement bindings that write and read those amounts as
 * elements of the same names in one schema namespace. The string getters format with two decimals
 * under invariant culture, the setters parse the text back and ignore anything that is not a
 * number, and a ShouldSerialize method drops KwotaB1 when it is zero. Children are either
 * KwotyPozycji leaves or further Pasywa_B_* nodes built the same way.
 */
using DefTypSprFin;
using System.Xml.Serialization;

namespace XMLSprFinWspolne
{
    /// <summary>
    /// Węzeł Pasywa
    /// </summary>

    public class Pasywa_B_I
    {
        /// <summary>
        /// Pole 'A'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// XmlSerializer reads and writes this amount through the string property. The text format
        /// is therefore set by the getter and setter below, not by how the serializer would render
        /// a decimal.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Output always has exactly two decimals, a dot as the separator and no digit
            // grouping. For example, 1234.567 becomes "1234.57", 0 becomes "0.00" and 1500000
            // becomes "1500000.00".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // Runs when XmlSerializer meets a KwotaA element on input. The decimal property
            // changes only if the text parses.
            set
            {
                decimal x;
                // If parsing fails, for example on an empty or null string, KwotaA keeps its
                // previous value. That value is 0 on a freshly created object, and no error is
                // raised.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaA = x;
            }
        }

        /// <summary>
        /// Pole 'B'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        /// <summary>
        /// KwotaB uses the same text binding as KwotaA. Unlike KwotaB1, it has no ShouldSerialize
        /// method, so a zero amount is still written out as "0.00".
        /// </summary>
        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Formatting ignores the scale stored in the decimal. Both 12.5 and 12.500 come out as
            // "12.50".
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // Parsing keeps full decimal precision: "10.129" stores 10.129. Only the getter
                // rounds it, to "10.13", on the way out.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB = x;
            }
        }

        /// <summary>
        /// Pole 'B.1'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZeroAttribute]
        public decimal KwotaB1 { get; set; }

        /// <summary>
        /// KwotaB1 has the same text binding, but its element is optional on output.
        /// ShouldSerializeKwotaB1AsString below decides whether it appears.
        /// </summary>
        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // The attribute on KwotaB1 names the same "0.00" format as this getter. Changing one
            // without the other leaves them disagreeing.
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB1 = x;
            }
        }
        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize plus the property
        /// name and skips that property when the method returns false. Renaming this method or
        /// KwotaB1AsString breaks the pairing without any error.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Compares the stored decimal, not the formatted text. For example, 0.004 is non-zero,
            // so the element is written, yet it shows as "0.00". When the element is absent on
            // input, the setter never runs, KwotaB1 stays 0 and the next write omits it again.
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// I.1. Kapitał (fundusz) podstawowy
        /// </summary>
        public KwotyPozycji Pasywa_B_I_1 { get; set; }

        /// <summary>
        /// Nested node I.2 with its own A, B and B.1 amounts and positions I.2.1 and I.2.2. When
        /// this property is left null, XmlSerializer writes no element for it.
        /// </summary>
        public Pasywa_B_I_2 Pasywa_B_I_2 { get; set; }

        /// <summary>
        /// Nested node I.3, holding positions I.3.1 and I.3.2 and following the same amount pattern
        /// as this class.
        /// </summary>
        public Pasywa_B_I_3 Pasywa_B_I_3 { get; set; }
    }


    /// <summary>
    /// Node B.II has the same three amounts as its siblings, two KwotyPozycji leaves for II.1 and
    /// II.2, and the deeper Pasywa_B_II_3 node for net profit.
    /// </summary>
    public class Pasywa_B_II
    {
        /// <summary>
        /// Pole 'A'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Values below one keep their leading zero: 0.5 is written as "0.50".
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // A leading sign is accepted, so "-250.5" parses to -250.5 and is written back as
                // "-250.50". Negative amounts survive a round trip.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaA = x;
            }
        }

        /// <summary>
        /// Pole 'B'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB = x;
            }
        }

        /// <summary>
        /// Pole 'B.1'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZeroAttribute]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB1 = x;
            }
        }
        /// <summary>
        /// Each class carries its own copy of this check, because XmlSerializer matches the method
        /// by name on the type being serialized.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // A negative KwotaB1 also counts as non-zero, so -0.01 is written as "-0.01". Only an
            // exact zero is skipped.
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// II.1. Zyski zachowane (lub niepokryte straty z lat ubiegłych)
        /// </summary>
        public KwotyPozycji Pasywa_B_II_1 { get; set; }

        /// <summary>
        /// II.2. Wykazany w PSr zysk z lat ubiegłych
        /// </summary>
        public KwotyPozycji Pasywa_B_II_2 { get; set; }

        /// <summary>
        /// II.3. Zysk (strata) netto
        /// </summary>
        public Pasywa_B_II_3 Pasywa_B_II_3 { get; set; }

    }


    /// <summary>
    /// Node B.III holds positions III.1 to III.4. III.1, III.2 and III.3 are nested nodes with
    /// their own amounts, and III.4 is a KwotyPozycji leaf.
    /// </summary>
    public class Pasywa_B_III
    {
        /// <summary>
        /// Pole 'A'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // The getter runs on every write and nothing is cached, so a change to KwotaA made
            // before serializing always shows in the output.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // TryParse also returns false for numbers outside the decimal range. An oversized
                // value in the input therefore leaves KwotaA at its previous value rather than
                // failing the read.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaA = x;
            }
        }

        /// <summary>
        /// Pole 'B'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // A successful parse writes straight into the decimal property. Code that reads
                // KwotaB after deserialization sees the parsed value, not the text.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB = x;
            }
        }

        /// <summary>
        /// Pole 'B.1'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZeroAttribute]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB1 = x;
            }
        }
        public bool ShouldSerializeKwotaB1AsString()
        {
            // On a new node KwotaB1 is 0, so it is left out, while KwotaA and KwotaB still appear
            // as "0.00".
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// III.1. Nadwyżka z tytułu emisji (ażio) akcji (udziałów) powyżej ich wartości nominalnej
        /// </summary>
        public Pasywa_B_III_1 Pasywa_B_III_1 { get; set; }

        /// <summary>
        /// III.2. Akcje (udziały) własne (-)
        /// </summary>
        public Pasywa_B_III_2 Pasywa_B_III_2 { get; set; }

        /// <summary>
        /// III.3. Inne całkowite dochody
        /// </summary>
        public Pasywa_B_III_3 Pasywa_B_III_3 { get; set; }        

        /// <summary>
        /// III.4. Kwoty wpłacone na poczet emisji udziałów (akcji) objętych przed dniem
        /// bilansowym
        /// </summary>
        public KwotyPozycji Pasywa_B_III_4 { get; set; }
       
    }


    /// <summary>
    /// Node B.IV has the shared amounts plus position IV.1 as a KwotyPozycji leaf and IV.2 as a
    /// nested Pasywa_B_IV_2 node.
    /// </summary>
    public class Pasywa_B_IV
    {
        /// <summary>
        /// Pole 'A'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // Invariant culture fixes the dot as the decimal separator, whatever the thread
                // culture is. Text produced by the getter therefore parses back to the same number
                // on any machine.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaA = x;
            }
        }

        /// <summary>
        /// Pole 'B'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB = x;
            }
        }

        /// <summary>
        /// Pole 'B.1'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZeroAttribute]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // Leading and trailing spaces around the number are allowed by the default number
                // style, so " 12.50 " reads as 12.50.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB1 = x;
            }
        }
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Returning false here removes only the KwotaB1 element. The decimal KwotaB1 itself is
            // untouched.
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// IV.1. Odpisy z zysku netto w ciągu roku obrotowego (w wielkości wypłaty) – wielkość
        /// ujemna
        /// </summary>
        public KwotyPozycji Pasywa_B_IV_1 { get; set; }

        /// <summary>
        /// Child node for IV.2. Like the other child properties, it produces no element while it is
        /// null.
        /// </summary>
        public Pasywa_B_IV_2 Pasywa_B_IV_2 { get; set; }

    }

    // ---------------------------------------------------------------------------
    // Podklasy

    public class Pasywa_B_I_2
    {
        /// <summary>
        /// Pole 'A'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// This subnode writes its amounts in the same namespace as its parent, so every Kwota
        /// element across the tree shares one namespace.
        /// </summary>
        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // Input such as "1.005" is stored as given. Rounding to two places happens only
                // when the value is written out again, here giving "1.01".
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaA = x;
            }
        }

        /// <summary>
        /// Pole 'B'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB = x;
            }
        }

        /// <summary>
        /// Pole 'B.1'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZeroAttribute]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB1 = x;
            }
        }
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Same rule as in the parent node: KwotaB1 appears in the output only for a non-zero
            // amount.
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// I.2.1 Kapitał (fundusz) udziałowy (akcyjny)
        /// </summary>
        public KwotyPozycji Pasywa_B_I_2_1 {  get; set; }
        
        /// <summary>
        /// I.2.2  Udziały (akcje) własne (-)
        /// </summary>
        public KwotyPozycji Pasywa_B_I_2_2 {  get; set; }

    }

    /// <summary>
    /// Subnode I.3 holds I.3.1 and I.3.2 as KwotyPozycji leaves, under the usual three amounts.
    /// </summary>
    public class Pasywa_B_I_3
    {
        /// <summary>
        /// Pole 'A'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // When the element appears more than once in the input, each occurrence runs this
                // setter, and the last one that parses wins.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaA = x;
            }
        }

        /// <summary>
        /// Pole 'B'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB = x;
            }
        }

        /// <summary>
        /// Pole 'B.1'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZeroAttribute]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // An unparseable KwotaB1 text leaves the amount at 0 on a new object. The next
                // write then omits the element rather than echoing the bad text.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB1 = x;
            }
        }
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// I.3.1. Kapitał zapasowy, w tym:
        /// </summary>
        public KwotyPozycji Pasywa_B_I_3_1 {  get; set; }

        /// <summary>
        /// I.3.2. Kapitał rezerwowy, w tym:     
        /// </summary>
        public KwotyPozycji Pasywa_B_I_3_2 {  get; set; }

    }
    /// <summary>
    /// Subnode II.3 has five KwotyPozycji leaves, II.3.a to II.3.e, all optional in the output when
    /// null, plus the shared amounts.
    /// </summary>
    public class Pasywa_B_II_3
    {
        /// <summary>
        /// Pole 'A'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // Text that includes a currency sign or letters fails to parse, and the amount
                // keeps its earlier value.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaA = x;
            }
        }

        /// <summary>
        /// Pole 'B'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB = x;
            }
        }

        /// <summary>
        /// Pole 'B.1'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZeroAttribute]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB1 = x;
            }
        }
        /// <summary>
        /// The zero check reads the decimal directly, so it costs no formatting on each write.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// II.3.a Zysk (strata) netto
        /// </summary>
        public KwotyPozycji Pasywa_B_II_3_A {  get; set; }
      
        /// <summary>
        /// II.3.b Odpisy z zysku netto w ciągu roku obrotowego (w wielkości wypłaty) – wielkość ujemna
        /// </summary>
        public KwotyPozycji Pasywa_B_II_3_B {  get; set; }
      
        /// <summary>
        /// II.3.c Wynik roku obrotowego po ewentualnym przeznaczeniu części zysku netto do podziału
        /// w ciągu roku obrotowego
        /// </summary>
        public KwotyPozycji Pasywa_B_II_3_C {  get; set; }
      
        /// <summary>
        /// II.3.d Wykazywany w Pasywach w pozycji II.3 wynik z lat ubiegłych
        /// </summary>
        public KwotyPozycji Pasywa_B_II_3_D {  get; set; }
      
        /// <summary>
        /// II.3.e Zysk przypadający akcjonariuszom / udziałowcom jednostki dominującej
        /// </summary>
        public KwotyPozycji Pasywa_B_II_3_E {  get; set; }
    }

    /// <summary>
    /// Subnode III.1 nests further: III.1.a is a Pasywa_B_III_1_A node with its own structure, and
    /// III.1.b is a KwotyPozycji leaf.
    /// </summary>
    public class Pasywa_B_III_1
    {
        /// <summary>
        /// Pole 'A'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaA = x;
            }
        }

        /// <summary>
        /// Pole 'B'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Exactly two fractional digits are always written. A value with more digits is
            // rounded, so 7.999 becomes "8.00".
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB = x;
            }
        }

        /// <summary>
        /// Pole 'B.1'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZeroAttribute]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB1 = x;
            }
        }
        /// <summary>
        /// The same method name is defined in each class. Because XmlSerializer looks it up per
        /// type, this copy governs only this node's KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// III.1.a. Nadwyżka z emisji akcji o wartości wyższej niż wartość nominalna akcji
        /// </summary>
        public Pasywa_B_III_1_A Pasywa_B_III_1_A {  get; set; }
        
        /// <summary>
        /// III.1.b. Kwoty z otrzymanych dopłat na kapitał z emisji akcji (mających charakter dopłat z tytułu podwyższenia kapitału)
        /// </summary>
        public KwotyPozycji Pasywa_B_III_1_B {  get; set; }

    }
    /// <summary>
    /// Subnode III.2 mirrors III.1: III.2.a is nested as a Pasywa_B_III_2_A node, and III.2.b is a
    /// KwotyPozycji leaf.
    /// </summary>
    public class Pasywa_B_III_2
    {
        /// <summary>
        /// Pole 'A'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }

        [XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                // The out variable is assigned only on success. On failure x is discarded and the
                // assignment below is skipped, so no partial value reaches KwotaA.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaA = x;
            }
        }

        /// <summary>
        /// Pole 'B'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }

        [XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB = x;
            }
        }

        /// <summary>
        /// Pole 'B.1'
        /// </summary>
        [XmlAsString("0.00", TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZeroAttribute]
        public decimal KwotaB1 { get; set; }

        [XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // The XmlSkipIfZero marker on KwotaB1 and the ShouldSerialize method below both
            // express the same omit-when-zero rule. Keep them consistent if either changes.
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal x;
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out x))
                    this.KwotaB1 = x;
            }
        }
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Omitting a zero KwotaB1 on write and leaving it at 0 when it is absent on read make
            // the two directions agree: a zero amount survives a round trip with no element at
            // all.
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// III.2.a. Akcje (udziały) własne (-) 
        /// </summary>
        public Pasywa_B_III_2_A Pasywa_B_III_2_A {  get; set; }
        
        /// <summary>
        /// III.2.b. Odpis z kapitału rezerwowego tytułem nabycia akcji (udziałów) własnych (+)
        /// </summary>
        public KwotyPozycji Pasywa_B_III_2_B {  get; set; }

    }
}
