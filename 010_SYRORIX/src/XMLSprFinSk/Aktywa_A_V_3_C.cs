/*
 * Models the third of the four nodes under Aktywa_A_V_3, laid out like its siblings with three
 * amounts and four KwotyPozycji children interleaved with five detail lists. Each amount exists
 * twice: a decimal for program use, and a string that formats the value as invariant "0.00" on
 * write and parses it on read. KwotaB1 is dropped from the output whenever it equals zero.
 * Declaration order fixes the sequence of the emitted elements.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFinSk {
    public class Aktywa_A_V_3_C {
        
        /// <summary>
        /// Numeric KwotaA used by code; KwotaAAsString does the XML conversion.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaA {
            get {
                return this._KwotaA;
            }
            set {
                this._KwotaA = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAAsString {
            // Large values keep all integer digits without grouping: 1000000 gives "1000000.00".
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                // A leading "+", as in "+5", parses to 5. Parentheses such as "(5)" are not part
                // of NumberStyles.Number, so TryParse fails and KwotaA keeps its old value.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tempValue))
                {
                    KwotaA = tempValue;
                }
            }
        }
        /// <summary>
        /// Second amount with the same decimal and string pairing.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public decimal KwotaB {
            get {
                return this._KwotaB;
            }
            set {
                this._KwotaB = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBAsString {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                // Unparseable text is skipped without changing KwotaB.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tempValue))
                {
                    KwotaB = tempValue;
                }
            }
        }
        /// <summary>
        /// Third amount; optional in the written XML.
        /// </summary>
        [XmlAsString("0.00", NumberStyles.Number, TryParse = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
        public decimal KwotaB1 {
            get {
                return this._KwotaB1;
            }
            set {
                this._KwotaB1 = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1AsString {
            // Produces the KwotaB1 text when the element is written.
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set
            {
                decimal tempValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tempValue))
                {
                    KwotaB1 = tempValue;
                }
            }
        }
        /// <summary>
        /// An exact zero returns false and the KwotaB1 element is not written. Any other value,
        /// including very small ones that format as "0.00", is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1AsString () {
            return KwotaB1 != decimal.Zero;
        }
        /// <summary>
        /// Items are emitted as sibling PozycjaUszczegolawiajaca_1 elements without a wrapper; a
        /// null list adds nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._PozycjaUszczegolawiajaca_1;
            }
            set {
                this._PozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        /// <summary>
        /// First KwotyPozycji child; the element takes the property name and is left out when null.
        /// </summary>
        public KwotyPozycji Aktywa_A_V_3_C_1 {
            get {
                return this._Aktywa_A_V_3_C_1;
            }
            set {
                this._Aktywa_A_V_3_C_1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._PozycjaUszczegolawiajaca_2;
            }
            set {
                this._PozycjaUszczegolawiajaca_2 = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_V_3_C_2 {
            get {
                return this._Aktywa_A_V_3_C_2;
            }
            set {
                this._Aktywa_A_V_3_C_2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this._PozycjaUszczegolawiajaca_3;
            }
            set {
                this._PozycjaUszczegolawiajaca_3 = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_V_3_C_3 {
            get {
                return this._Aktywa_A_V_3_C_3;
            }
            set {
                this._Aktywa_A_V_3_C_3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this._PozycjaUszczegolawiajaca_4;
            }
            set {
                this._PozycjaUszczegolawiajaca_4 = value;
            }
        }
        
        /// <summary>
        /// Last child, which sits between the fourth and fifth detail lists.
        /// </summary>
        public KwotyPozycji Aktywa_A_V_3_C_4 {
            get {
                return this._Aktywa_A_V_3_C_4;
            }
            set {
                this._Aktywa_A_V_3_C_4 = value;
            }
        }
        
        /// <summary>
        /// Detail list after the last child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this._PozycjaUszczegolawiajaca_5;
            }
            set {
                this._PozycjaUszczegolawiajaca_5 = value;
            }
        }

        /// <summary>
        /// Defaults: 0 for the amounts, null for every list and child.
        /// </summary>
        private decimal _KwotaA;
        private decimal _KwotaB;
        private decimal _KwotaB1;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_1;
        private KwotyPozycji _Aktywa_A_V_3_C_1;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_2;
        private KwotyPozycji _Aktywa_A_V_3_C_2;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_3;
        private KwotyPozycji _Aktywa_A_V_3_C_3;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_4;
        private KwotyPozycji _Aktywa_A_V_3_C_4;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_5;
    }
}
