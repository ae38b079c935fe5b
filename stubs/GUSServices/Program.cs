// Stand-in host for the three registers GUSLib calls: the business register BIR (SOAP with a
// session), the finance ministry's VAT-payer status service and the EU VIES VAT number check.
// Not the real services: each answers from the data file beside it (bir.xml, mfvat.xml, vies.xml).
// Usage: mono GUSServices.exe [port]   (default 8790); it prints the settings that point GUSLib here.
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace GUSServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8790;
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var bir = new BirService(XDocument.Load(Path.Combine(dir, "bir.xml")));
            var mf = new MfVatService(XDocument.Load(Path.Combine(dir, "mfvat.xml")));
            var vies = new ViesService(XDocument.Load(Path.Combine(dir, "vies.xml")));
            Console.WriteLine($"GUSLIB_BIR_URL=http://127.0.0.1:{port}/bir");
            Console.WriteLine($"GUSLIB_MFVAT_URL=http://127.0.0.1:{port}/mfvat");
            Console.WriteLine($"GUSLIB_VIES_URL=http://127.0.0.1:{port}/vies");
            Console.WriteLine("ready");
            while (true)
            {
                var ctx = listener.GetContext();
                try
                {
                    var envelope = Soap.ReadEnvelope(ctx.Request);
                    string reply = ctx.Request.Url.AbsolutePath switch
                    {
                        "/bir" => bir.Handle(envelope, ctx.Request.Headers["sid"]),
                        "/mfvat" => mf.Handle(envelope),
                        "/vies" => vies.Handle(envelope),
                        _ => null,
                    };
                    if (reply == null)
                        ctx.Response.StatusCode = 404;
                    else
                    {
                        if (reply.Contains(":Fault>"))
                            ctx.Response.StatusCode = 500;
                        ctx.Response.ContentType = (envelope.Name.NamespaceName == Soap.Soap12 ? "application/soap+xml" : "text/xml") + "; charset=utf-8";
                        if (ctx.Request.ContentType?.StartsWith("multipart/related", StringComparison.OrdinalIgnoreCase) == true)
                            reply = Soap.Mtom(ctx.Response, reply);
                        var bytes = Encoding.UTF8.GetBytes(reply);
                        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    ctx.Response.StatusCode = 400;
                }
                ctx.Response.Close();
            }
        }
    }

    /// <summary>
    /// SOAP 1.1 and 1.2 envelopes, as text or as MTOM (the XML sits in the first MIME part).
    /// </summary>
    static class Soap
    {
        public const string Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string Soap12 = "http://www.w3.org/2003/05/soap-envelope";
        const string Addressing = "http://www.w3.org/2005/08/addressing";

        public static XElement ReadEnvelope(HttpListenerRequest request)
        {
            string text = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            if (request.ContentType != null && request.ContentType.StartsWith("multipart/related", StringComparison.OrdinalIgnoreCase))
            {
                // Mono's MTOM writer puts the boundary in MIME headers at the top of the body, not in
                // the HTTP header.
                var boundary = Regex.Match(request.ContentType + "\n" + text, "boundary=\"?([^\";\r\n]+)").Groups[1].Value;
                int part = text.IndexOf("\r\n\r\n", text.IndexOf("--" + boundary, StringComparison.Ordinal), StringComparison.Ordinal) + 4;
                text = text.Substring(part, text.IndexOf("\r\n--" + boundary, part, StringComparison.Ordinal) - part);
            }
            return XElement.Parse(text.Substring(text.IndexOf("<", StringComparison.Ordinal)));
        }

        /// <summary>
        /// An MTOM reply: the envelope as the one MIME part, as the register sends it.
        /// </summary>
        public static string Mtom(HttpListenerResponse response, string envelope)
        {
            const string boundary = "uuid:gusservices", id = "<root.message@gusservices>";
            response.ContentType = $"multipart/related; type=\"application/xop+xml\"; boundary=\"{boundary}\"; start=\"{id}\"; start-info=\"application/soap+xml\"";
            return $"--{boundary}\r\nContent-ID: {id}\r\nContent-Transfer-Encoding: 8bit\r\nContent-Type: application/xop+xml;charset=utf-8;type=\"application/soap+xml\"\r\n\r\n{envelope}\r\n--{boundary}--\r\n";
        }

        public static XElement Body(XElement envelope) => envelope.Element(XName.Get("Body", envelope.Name.NamespaceName)).Elements().First();

        /// <summary>
        /// The reply in the request's SOAP version; a SOAP 1.2 request with WS-Addressing gets the
        /// reply action and the id it relates to.
        /// </summary>
        public static string Reply(XElement request, string action, XElement content)
        {
            XNamespace s = request.Name.NamespaceName, a = Addressing;
            var header = new XElement(s + "Header");
            var messageId = request.Element(s + "Header")?.Element(a + "MessageID");
            if (s == Soap12)
            {
                header.Add(new XElement(a + "Action", new XAttribute(s + "mustUnderstand", "1"), action));
                if (messageId != null)
                    header.Add(new XElement(a + "RelatesTo", messageId.Value));
            }
            return new XElement(s + "Envelope", new XAttribute(XNamespace.Xmlns + "s", s), header, new XElement(s + "Body", content)).ToString(SaveOptions.DisableFormatting);
        }

        public static string Fault(XElement request, string text)
        {
            XNamespace s = request.Name.NamespaceName;
            var fault = s == Soap12
                ? new XElement(s + "Fault", new XElement(s + "Code", new XElement(s + "Value", "s:Sender")), new XElement(s + "Reason", new XElement(s + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), text)))
                : new XElement(s + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", text));
            return Reply(request, "http://www.w3.org/2005/08/addressing/soap/fault", fault);
        }
    }
}
