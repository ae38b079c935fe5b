namespace GUSLib.weryfikacjaVAT
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ComponentModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SprawdzNIPZapytanie {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01" +
            "", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01")]
        public string NIP;
        
        public SprawdzNIPZapytanie() {
        }
        
        public SprawdzNIPZapytanie(string NIP) {
            this.NIP = NIP;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SprawdzNIPOdpowiedz {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01" +
            "", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01")]
        public TWynikWeryfikacjiVAT WynikOperacji;
        
        public SprawdzNIPOdpowiedz() {
        }
        
        public SprawdzNIPOdpowiedz(TWynikWeryfikacjiVAT WynikOperacji) {
            this.WynikOperacji = WynikOperacji;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SprawdzNIPNaDzienZapytanie {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01" +
            "", Order=0)]
        public string NIP;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01" +
            "", Order=1)]
        public System.DateTime Data;
        
        public SprawdzNIPNaDzienZapytanie() {
        }
        
        public SprawdzNIPNaDzienZapytanie(string NIP, System.DateTime Data) {
            this.NIP = NIP;
            this.Data = Data;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SprawdzNIPNaDzienOdpowiedz {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01" +
            "", Order=0)]
        public TWynikWeryfikacjiVAT WynikOperacji;
        
        public SprawdzNIPNaDzienOdpowiedz() {
        }
        
        public SprawdzNIPNaDzienOdpowiedz(TWynikWeryfikacjiVAT WynikOperacji) {
            this.WynikOperacji = WynikOperacji;
        }
    }






    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public partial class WeryfikacjaVATClient : System.ServiceModel.ClientBase<weryfikacjaVAT.WeryfikacjaVAT>, weryfikacjaVAT.WeryfikacjaVAT {
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SprawdzNIPOdpowiedz weryfikacjaVAT.WeryfikacjaVAT.SprawdzNIP(SprawdzNIPZapytanie request) {
            return GUSWebService.UslugaBIRzewnPublClient.WithoutSynchronizationContext(() => base.Channel.SprawdzNIP(request));
        }
        
        public TWynikWeryfikacjiVAT SprawdzNIP(string NIP) {
            SprawdzNIPZapytanie inValue = new SprawdzNIPZapytanie();
            inValue.NIP = NIP;
            SprawdzNIPOdpowiedz retVal = ((weryfikacjaVAT.WeryfikacjaVAT)(this)).SprawdzNIP(inValue);
            return retVal.WynikOperacji;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SprawdzNIPNaDzienOdpowiedz weryfikacjaVAT.WeryfikacjaVAT.SprawdzNIPNaDzien(SprawdzNIPNaDzienZapytanie request) {
            return base.Channel.SprawdzNIPNaDzien(request);
        }
        
        public TWynikWeryfikacjiVAT SprawdzNIPNaDzien(string NIP, System.DateTime Data) {
            SprawdzNIPNaDzienZapytanie inValue = new SprawdzNIPNaDzienZapytanie();
            inValue.NIP = NIP;
            inValue.Data = Data;
            SprawdzNIPNaDzienOdpowiedz retVal = ((weryfikacjaVAT.WeryfikacjaVAT)(this)).SprawdzNIPNaDzien(inValue);
            return retVal.WynikOperacji;
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_WeryfikacjaVAT,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_WeryfikacjaVAT)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_WeryfikacjaVAT)) {
                return new System.ServiceModel.EndpointAddress("https://sprawdz-status-vat.mf.gov.pl/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_WeryfikacjaVAT);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_WeryfikacjaVAT);
        }

        public WeryfikacjaVATClient() : 
                base(WeryfikacjaVATClient.GetDefaultBinding(), WeryfikacjaVATClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_WeryfikacjaVAT.ToString();
        }
        
        public WeryfikacjaVATClient(EndpointConfiguration endpointConfiguration) : 
                base(WeryfikacjaVATClient.GetBindingForEndpoint(endpointConfiguration), WeryfikacjaVATClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public WeryfikacjaVATClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(WeryfikacjaVATClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public WeryfikacjaVATClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(WeryfikacjaVATClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public WeryfikacjaVATClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
    }
}
