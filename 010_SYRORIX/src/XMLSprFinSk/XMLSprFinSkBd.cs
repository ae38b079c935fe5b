/*
 * Defines balance-sheet items as classes that XmlSerializer reads and writes. Each class has three
 * decimal amounts, and some have lists of detail entries and nested KwotyPozycji sub-items. Each
 * amount is stored twice: as a decimal property, and as a string companion marked as the XML
 * element of that name. Writing formats the decimal with two places and a dot, whatever the thread
 * culture. Reading parses the element text and stores it in the decimal only when parsing
 * succeeds. KwotaB1 is written only when nonzero, through a ShouldSerialize method. Pasywa_D_I
 * holds a Pasywa_D_I_2 child, so one item nests another of the same shape.
 */
namespace XMLSprFinSk
{
    /// <summary>
    /// Holds the amounts, then five detail lists alternating with four KwotyPozycji sub-items.
    /// Because XmlElementAttribute is placed on a List, each list is written as repeated sibling
    /// elements with no wrapper element. A null list or a null sub-item writes nothing at all.
    /// </summary>
    public class Aktywa_B_III_1_C
    {
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Formats with a fixed two-place pattern and the invariant culture, so 1234.5 becomes
            // "1234.50" and 1234.567 becomes "1234.57". The pattern has no group separator, so
            // 1234567 is written as "1234567.00", and a negative amount keeps its leading minus,
            // as in "-5.00".
            get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                // TryParse sets tmp to zero when it fails, which is why tmp is copied only inside
                // the if; copying it unconditionally would turn bad text into 0.00.
                decimal tmp;
                // NumberStyles.Number with the invariant culture accepts surrounding white space,
                // a leading or trailing sign, a dot as the decimal point and commas as group
                // separators, so " -1,234.50 " parses to -1234.50. Exponents, currency symbols and
                // parentheses are rejected, so "1E3" or "(5)" makes TryParse return false.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    // Reached only on success. On null, empty or unparseable text the assignment
                    // is skipped and KwotaA keeps its earlier value, which for a new object is the
                    // decimal default of 0. Bad input therefore reads back as "0.00" instead of
                    // raising an error.
                    this.KwotaA = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            // Uses the same culture-independent format as KwotaA, so even where the thread culture
            // writes twelve and a half as 12,5 the element text is "12.50".
            get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // The invariant culture treats a comma as a group separator, so text with a comma
                // as the decimal mark, such as "12,50", never yields 12.5. Input must use a dot as
                // the decimal point.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    // A number too large for decimal, such as a 30-digit integer, also makes
                    // TryParse fail, so KwotaB stays unchanged and no overflow exception is
                    // thrown.
                    this.KwotaB = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // The serializer reads this getter only after ShouldSerializeKwotaB1AsString returns
            // true, so an exact zero never appears as "0.00" here. A tiny nonzero value such as
            // 0.001 passes that check and is still written as "0.00".
            get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // When the KwotaB1 element is missing from the input this setter is never called
                // and KwotaB1 stays 0, which mirrors the write side where zero is omitted. A
                // missing element and an explicit "0.00" both read back as zero.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaB1 = tmp;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Aktywa_B_III_1_C_1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Aktywa_B_III_1_C_2 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Aktywa_B_III_1_C_3 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Aktywa_B_III_1_C_4 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 { get; set; }

        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize plus a property name
        /// and calls it before writing that property. Here it controls KwotaB1AsString, so a zero
        /// KwotaB1 produces no KwotaB1 element. KwotaA and KwotaB have no such method and are
        /// written even when zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Compares the decimal, not the formatted text. So 0.004 counts as nonzero and is
            // written as "0.00", while 0 and 0.00 (equal values with different scale) both compare
            // equal to zero and are skipped.
            return KwotaB1 != 0;
        }
    }
    
    /// <remarks/>
    public class Aktywa_B_III_1_D
    {
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Rounding happens only in the text. KwotaA keeps full precision, so 10.006 stays
            // 10.006 in memory while the XML carries "10.01", and reading that XML back gives
            // 10.01, not the original value.
            get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // Leading and trailing white space includes line breaks and tabs, so an amount
                // placed on its own indented line inside the element still parses.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    // Text with more than two fractional digits, such as "3.14159", is stored
                    // exactly as parsed; the two-place limit applies only when the value is
                    // written out again.
                    this.KwotaA = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // A trailing sign is allowed, so "25-" is accepted and stored as -25, and on the
                // next write it comes out as "-25.00".
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    // Skipped on failure. Because decimal has no null state, the object cannot
                    // tell an amount that failed to parse from one that was never supplied.
                    this.KwotaB = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Formatted the same way as the other amounts, but reached during serialization only
            // when the zero check in ShouldSerializeKwotaB1AsString passes.
            get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaB1 = tmp;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Aktywa_B_III_1_D_1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Aktywa_B_III_1_D_2 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Aktywa_B_III_1_D_3 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
                
        /// <summary>
        /// Controls output of KwotaB1AsString in this class only; each class needs its own method
        /// of this name, because the serializer matches it by name within the declaring type.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Reads the decimal property, so assigning KwotaB1 directly, or through the string
            // setter, is all that decides whether the element appears.
            return KwotaB1 != 0;
        }

    }
    
    /// <remarks/>
    public class Pasywa_A_II
    {
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Pasywa_A_II has a smaller shape than the asset items: the same three amounts, then
            // two detail lists around a single KwotyPozycji sub-item, and the amounts follow the
            // same formatting rules.
            get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // A failed parse leaves KwotaA as it was, so on an object filled by code before
                // reading, the earlier value survives bad element text rather than being reset.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    // The value is stored exactly as parsed, keeping its scale, so "7.5" and
                    // "7.50" are both held as 7.5 in value and both are written back as "7.50".
                    this.KwotaA = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaB = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // A value of exactly zero is never read here during writing, because the
            // ShouldSerialize check below suppresses the element first.
            get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // An empty KwotaB1 element gives an empty string, which TryParse rejects, so
                // KwotaB1 stays zero, the same result as leaving the element out.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaB1 = tmp;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Pasywa_A_II_1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// The serializer calls this while writing a Pasywa_A_II; returning false removes only the
        /// KwotaB1 element, and the lists and sub-item that follow are unaffected.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Any negative amount is nonzero, so -0.01 is still written, as "-0.01".
            return KwotaB1 != 0;
        }
    }
    
    /// <remarks/>
    public class Pasywa_A_III
    {
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Pasywa_A_III repeats the layout of Pasywa_A_II. The getter's output depends only on
            // KwotaA, so setting the decimal is all that is needed before serializing.
            get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaA = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // Space between the sign and the digits is not allowed by these styles, so "- 5"
                // fails and KwotaB keeps its earlier value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaB = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // Digit text with group commas in any position is taken as a group separator, not
                // a decimal point; "1,000" gives one thousand, never one.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaB1 = tmp;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Pasywa_A_III_1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

        /// <summary>
        /// Same zero rule as the other items, so in Pasywa_A_III a zero KwotaB1 also leaves no
        /// element.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }
    }

    /// <remarks/>
    public class Pasywa_A_IV
    {
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Pasywa_A_IV has the same layout again; with KwotaA at its default of 0 the element
            // is still written, as "0.00".
            get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaA = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // Text that holds only a sign or a lone dot, such as "-" or ".", contains no
                // digits and fails, leaving KwotaB unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaB = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    // Stores the parsed value even when it is zero, so an explicit "0.00" sets
                    // KwotaB1 to 0 and the element is then omitted on the next write.
                    this.KwotaB1 = tmp;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Pasywa_A_IV_1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        /// <summary>
        /// Together with the string setter this makes KwotaB1 optional in both directions: absent
        /// on input gives zero, and zero on output gives absent.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }
    }
    
    /// <remarks/>
    public class Pasywa_D_I
    {
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Pasywa_D_I is the largest of the liability items here: besides its own amounts it
            // holds a KwotyPozycji sub-item and a nested Pasywa_D_I_2 with amounts of its own,
            // each separated by a detail list.
            get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaA = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // Parsing KwotaB of Pasywa_D_I does not affect the amounts of its nested
                // Pasywa_D_I_2, which are parsed separately when that child element is read.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaB = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            // Whether this outer KwotaB1 is written depends only on this object's own value, not
            // on the KwotaB1 of the nested Pasywa_D_I_2.
            get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaB1 = tmp;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Pasywa_D_I_1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        /// <remarks/>
        public Pasywa_D_I_2 Pasywa_D_I_2 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }
        
        /// <remarks/>
        public Pasywa_D_I_3 Pasywa_D_I_3 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }

        /// <summary>
        /// Zero check for the outer item only; the nested Pasywa_D_I_2 applies its own check, so
        /// one KwotaB1 can be written while the other is omitted.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            return KwotaB1 != 0;
        }
    }

    /// <remarks/>
    public class Pasywa_D_I_2
    {
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA { get; set; }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString
        {
            // Pasywa_D_I_2 is the item nested inside Pasywa_D_I. It has the same three amounts,
            // then two sub-items with detail lists before, between and after them.
            get { return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaA = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString
        {
            get { return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                // These culture-invariant rules hold inside the nested item as well, so a document
                // must use the dot format at every level.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    this.KwotaB = tmp;
                }
            }
        }
        
        /// <remarks/>
        [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero(null)]
        public decimal KwotaB1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString
        {
            get { return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set {
                decimal tmp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,  out tmp))
                {
                    // On success this overwrites any earlier KwotaB1, so if the element appeared
                    // twice, the value that parsed last would remain.
                    this.KwotaB1 = tmp;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Pasywa_D_I_2_1 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }
        
        /// <remarks/>
        public KwotyPozycji Pasywa_D_I_2_2 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

        /// <summary>
        /// Like the other items, returns false for a zero KwotaB1, so the nested item can leave out
        /// KwotaB1 while keeping its other amounts.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString()
        {
            // Exact zero in any scale is suppressed; amounts that round to "0.00" but are not zero
            // are still written.
            return KwotaB1 != 0;
        }
    }

}
