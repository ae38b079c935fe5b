/*
 * Sends SOAP 1.1 or 1.2 requests built by reflection, for two gateway proxies that differ only in
 * namespace, SOAP version and operation names. A proxy method passes an operation name and a
 * request object to Call. Call writes each non-null public property as a child of the operation
 * element, posts the envelope, and raises a fault as InvalidOperationException. It then copies the
 * children of the response element into a new TResponse by property name. The endpoint is resolved
 * once, in the constructor.
 */
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace bramkaUBD
{
    /// <summary>
    /// What the two gateway proxies share: the endpoint address, and one SOAP call whose request element holds the
    /// request's properties as child elements (byte arrays in Base64) and whose response element's children fill the
    /// response's properties of the same names. A SOAP fault or an HTTP error is thrown as an exception with its text.
    /// The address goes to the host of the setting JPKGateUri when that is set (P88_JPK.JPKLib.Adres).
    /// </summary>
    public abstract class SoapClientBase
    {
        /// <summary>
        /// Exposes the resolved address as Endpoint.Address.Uri.
        /// </summary>
        public sealed class EndpointInfo
        {
            internal EndpointInfo(string url) { Address = new AddressInfo(new Uri(url)); }
            public AddressInfo Address { get; }
        }

        public sealed class AddressInfo
        {
            internal AddressInfo(Uri uri) { Uri = uri; }
            public Uri Uri { get; }
        }

        readonly string _ns;
        readonly bool _soap12;

        protected SoapClientBase(string remoteAddress, string serviceNamespace, bool soap12)
        {
            Endpoint = new EndpointInfo(P88_JPK.JPKLib.Adres(remoteAddress.Split('?')[0]));
            _ns = serviceNamespace;
            _soap12 = soap12;
        }

        public EndpointInfo Endpoint { get; }

        protected TResponse Call<TResponse>(string operation, object request) where TResponse : new()
        {
            // The envelope namespace selects the SOAP version; the rest of the request follows the
            // same flag.
            XNamespace soap = _soap12 ? "http://www.w3.org/2003/05/soap-envelope" : "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace ns = _ns;
            var body = new XElement(ns + operation);
            foreach (var p in request.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var v = p.GetValue(request);
                // Null properties produce no element, so an unset string is left out rather than
                // sent empty.
                if (v == null) continue;
                // Byte arrays go as Base64; anything else as ToString, so an enum such as
                // PobierzUpoPytanieJezyk.pl is sent as "pl".
                body.Add(new XElement(ns + p.Name, v is byte[] b ? Convert.ToBase64String(b) : v.ToString()));
            }
            var envelope = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName),
                new XElement(soap + "Body", body)));

            var req = (HttpWebRequest)WebRequest.Create(Endpoint.Address.Uri);
            req.Method = "POST";
            // SOAP 1.2 carries the action inside the content type; SOAP 1.1 uses the separate
            // SOAPAction header below.
            req.ContentType = _soap12 ? "application/soap+xml; charset=utf-8; action=\"" + operation + "\"" : "text/xml; charset=utf-8";
            if (!_soap12) req.Headers["SOAPAction"] = "\"" + operation + "\"";
            byte[] data = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            using (var s = req.GetRequestStream()) s.Write(data, 0, data.Length);

            string answer;
            try
            {
                using (var resp = req.GetResponse())
                using (var sr = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                    answer = sr.ReadToEnd();
            }
            catch (WebException err) when (err.Response != null)
            {
                // An HTTP error's body is read, because gateways return SOAP faults with an error
                // status.
                using (var sr = new StreamReader(err.Response.GetResponseStream(), Encoding.UTF8))
                    answer = sr.ReadToEnd();
                // An error body without "Fault" rethrows the original WebException; one with it is
                // parsed below as a fault.
                if (!answer.Contains("Fault")) throw;
            }

            var doc = XDocument.Parse(answer);
            // The fault is found by local name, so it works for both SOAP versions. Its message
            // joins the leaf faultstring (1.1) or Text (1.2) elements.
            var fault = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "Fault");
            if (fault != null)
                throw new InvalidOperationException(string.Join(" ", fault.Descendants()
                    .Where(e => (e.Name.LocalName == "faultstring" || e.Name.LocalName == "Text") && !e.HasElements).Select(e => e.Value)));

            // The response object is the first element inside Body; only its direct children are
            // read.
            var bodyEl = doc.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            var result = new TResponse();
            foreach (var p in typeof(TResponse).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Names match ignoring case, so the property status takes an element named Status.
                var el = bodyEl.Elements().FirstOrDefault(e => e.Name.LocalName.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
                if (el == null) continue;
                // int and byte[] are converted; every other property type gets the element's text
                // as a string.
                object v = p.PropertyType == typeof(int) ? int.Parse(el.Value)
                    : p.PropertyType == typeof(byte[]) ? Convert.FromBase64String(el.Value)
                    : (object)el.Value;
                p.SetValue(result, v);
            }
            return result;
        }
    }

    /// <summary>Proxy of the ministry's UBD document service (SOAP 1.1): collective documents and their receipts.</summary>
    public class UslugiUBDClient : SoapClientBase
    {
        public enum EndpointConfiguration { UslugiUBD11Port }

        /// <summary>
        /// The same namespace is used for the operation element and each of its children.
        /// </summary>
        public const string Namespace = "https://ubd.mf.gov.pl/uslugi";

        public UslugiUBDClient(EndpointConfiguration endpointConfiguration, string remoteAddress)
            : base(remoteAddress, Namespace, false) { }

        public DokumentOdpowiedz WyslijDokumentZbiorczy(DokumentPytanie request) => Call<DokumentOdpowiedz>("WyslijDokumentZbiorczy", request);

        public PobierzUpoOdpowiedz PobierzUpo(PobierzUpoPytanie request) => Call<PobierzUpoOdpowiedz>("PobierzUpo", request);
    }

    public enum DokumentPytanieJezyk { pl, en, de }

    public enum PobierzUpoPytanieJezyk { pl, en, de }

    public class DokumentPytanie
    {
        public byte[] Dokument { get; set; }
        public DokumentPytanieJezyk Jezyk { get; set; }
    }

    public class DokumentOdpowiedz
    {
        public string refId { get; set; }
        public int Status { get; set; }
        public string StatusOpis { get; set; }
    }

    public class PobierzUpoPytanie
    {
        public string NumerReferencyjny { get; set; }
        public PobierzUpoPytanieJezyk Jezyk { get; set; }
    }

    public class PobierzUpoOdpowiedz
    {
        public int Status { get; set; }
        public string StatusOpis { get; set; }
        public string Upo { get; set; }
    }
}

namespace bramkaUBDs
{
    /// <summary>Proxy of the older e-declarations gateway (SOAP 1.2): single documents and their receipts.</summary>
    public class GateServicePortTypeClient : bramkaUBD.SoapClientBase
    {
        public enum EndpointConfiguration { GateServiceSOAP12port }

        public const string Namespace = "http://e-deklaracje.mf.gov.pl/";

        public GateServicePortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress)
            : base(remoteAddress, Namespace, true) { }

        public sendDocumentResponse sendDocument(sendDocument request) => Call<sendDocumentResponse>("sendDocument", request);

        public requestUPOResponse requestUPO(requestUPO request) => Call<requestUPOResponse>("requestUPO", request);
    }

    public enum requestUPOLanguage { pl, en, de }

    public class sendDocument
    {
        public byte[] document { get; set; }
    }

    public class sendDocumentResponse
    {
        public string refId { get; set; }
        public int status { get; set; }
        public string statusOpis { get; set; }
    }

    public class requestUPO
    {
        public string refId { get; set; }
        public requestUPOLanguage language { get; set; }
    }

    public class requestUPOResponse
    {
        public string upo { get; set; }
        public int status { get; set; }
        public string statusOpis { get; set; }
    }
}
