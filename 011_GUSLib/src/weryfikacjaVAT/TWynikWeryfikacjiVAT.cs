using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ServiceModel.Description;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace GUSLib.weryfikacjaVAT
{
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0"), DebuggerStepThrough, XmlType(Namespace="http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01")]
    public class TWynikWeryfikacjiVAT {
        
        private TKodWeryfikacjiVAT kodField;
        
        private string komunikatField;
        
        [XmlElement(Order=0)]
        public TKodWeryfikacjiVAT Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public string Komunikat {
            get {
                return this.komunikatField;
            }
            set {
                this.komunikatField = value;
            }
        }
    }
}
