// Part of the KSeF client library stand-in: the client of the KSeF service. It talks XML over HTTP to the KSeF
// service stand-in (Service/), whose address comes from the setting KSEF_API_URL (environment), by default this
// machine (http://localhost:8787/ksef/). Signing in is a plain stand-in: the service accepts the context NIP.
using System.Net;
using System.Text;
using System.Xml.Serialization;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Sessions;

namespace KSeF.Client
{
    public class KsefClient : IDisposable
    {
        public const string AddressSetting = "KSEF_API_URL";

        private readonly HttpClient http;

        public KsefClient()
            : this(DefaultAddress)
        {
        }

        public KsefClient(string baseAddress)
        {
            http = new HttpClient { BaseAddress = new Uri(baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/") };
        }

        /// <summary>The service address from the setting, else this machine.</summary>
        public static string DefaultAddress => Environment.GetEnvironmentVariable(AddressSetting) is { Length: > 0 } address
            ? address
            : "http://localhost:8787/ksef/";

        /// <summary>Signs in for the context (the NIP the invoices are sent or fetched for) and keeps the access token.</summary>
        public async Task AuthenticateAsync(string contextNip)
        {
            string token = await SendAsync(HttpMethod.Post, "auth", contextNip).ConfigureAwait(false);
            http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
        }

        /// <summary>Opens a session and gives its reference number.</summary>
        public Task<string> OpenSessionAsync() => SendAsync(HttpMethod.Post, "sessions", string.Empty);

        /// <summary>Sends one invoice (FA XML) in the session and gives the invoice's reference number.</summary>
        public Task<string> SendInvoiceAsync(string sessionReferenceNumber, string invoiceXml) =>
            SendAsync(HttpMethod.Post, "sessions/" + sessionReferenceNumber + "/invoices", invoiceXml);

        public Task CloseSessionAsync(string sessionReferenceNumber) =>
            SendAsync(HttpMethod.Post, "sessions/" + sessionReferenceNumber + "/close", string.Empty);

        /// <summary>The session's invoices with their status and KSeF numbers.</summary>
        public async Task<List<SessionInvoice>> GetSessionInvoicesAsync(string sessionReferenceNumber) =>
            FromXml<List<SessionInvoice>>(await SendAsync(HttpMethod.Get, "sessions/" + sessionReferenceNumber + "/invoices", null).ConfigureAwait(false));

        /// <summary>The invoice's XML as kept in KSeF.</summary>
        public Task<string> GetInvoiceAsync(string ksefNumber) => SendAsync(HttpMethod.Get, "invoices/" + ksefNumber, null);

        /// <summary>Metadata of the context's invoices matching the filters.</summary>
        public async Task<List<InvoiceSummary>> QueryInvoiceMetadataAsync(InvoiceQueryFilters filters) =>
            FromXml<List<InvoiceSummary>>(await SendAsync(HttpMethod.Post, "invoices/query", ToXml(filters)).ConfigureAwait(false));

        private async Task<string> SendAsync(HttpMethod method, string path, string body)
        {
            using var request = new HttpRequestMessage(method, path);
            if (body != null)
            {
                request.Content = new StringContent(body, Encoding.UTF8, "application/xml");
            }
            using HttpResponseMessage response = await http.SendAsync(request).ConfigureAwait(false);
            string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                throw new KsefApiException(response.StatusCode, text);
            }
            return text;
        }

        public static string ToXml<T>(T value)
        {
            using var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        public static T FromXml<T>(string xml)
        {
            using var reader = new StringReader(xml);
            return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        public void Dispose() => http.Dispose();
    }

    public class KsefApiException : Exception
    {
        public KsefApiException(HttpStatusCode statusCode, string message)
            : base(message)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }
}
