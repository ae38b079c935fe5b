// Stand-in for the ministry's gateways that 008_JPKGate sends to. It is not the real service. It answers:
//  - the JPK gateway (REST, <base>/api/Storage/...): InitUploadSigned takes the signed request, checks the XML
//    signature and answers a reference number and where to put each encrypted part; PUT <base>/blob/<ref>/<name> keeps
//    a part (checking its Content-MD5); FinishUpload decrypts the session key with the gateway's private key
//    (gateway.pfx; JPKMF.PEM is its public certificate, to be placed where the program reads the key:
//    Pliki/Klucz[/Test]/JPKMF.PEM), decrypts and unpacks the part and compares the JPK file's size and SHA-256 with the
//    request; Status/<ref> then hands back the receipt (UPO), or the error found;
//  - the declaration gateways (SOAP, <base>/uslugi/dokumenty): WyslijDokumentZbiorczy / sendDocument take a signed
//    document and answer a reference number; PobierzUpo / requestUPO answer 200 with the receipt, or an error status.
// Documents are kept in memory only.
//
// Usage: mono JpkGateway.exe http://localhost:8092/
// then point the programs at it with the appSettings key JPKGateUri = http://localhost:8092
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace JpkGateway;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("Usage: JpkGateway.exe <prefix, e.g. http://localhost:8092/>");
            Environment.Exit(2);
        }
        var gateway = new Gateway(new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gateway.pfx"), "standin"));
        using var listener = new HttpListener();
        listener.Prefixes.Add(args[0]);
        listener.Start();
        Console.WriteLine("JPK gateway stand-in listening on " + args[0] + ", public key " +
                          Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JPKMF.PEM"));
        while (listener.IsListening)
        {
            var ctx = listener.GetContext();
            try { gateway.Answer(ctx); }
            catch (Exception err) { Send(ctx, 500, "application/json", Json(new { Message = err.Message })); }
        }
    }

    internal static string Json(object o) => new JavaScriptSerializer().Serialize(o);

    internal static void Send(HttpListenerContext ctx, int status, string contentType, string body)
    {
        var data = Encoding.UTF8.GetBytes(body ?? string.Empty);
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = contentType + "; charset=utf-8";
        ctx.Response.ContentLength64 = data.Length;
        ctx.Response.OutputStream.Write(data, 0, data.Length);
        ctx.Response.Close();
    }
}

public sealed class Gateway
{
    sealed class Upload
    {
        public XmlDocument Request;
        public readonly Dictionary<string, byte[]> Blobs = new();
        public readonly Dictionary<string, string> BlobFiles = new();
        public bool Finished;
        public int Code = 300;
        public string Description = "Brak dokumentu";
        public string Details = string.Empty;
        public string Upo;
    }

    sealed class Declaration
    {
        public int Status;
        public string Opis;
        public string Upo;
    }

    readonly X509Certificate2 _key;
    readonly Dictionary<string, Upload> _uploads = new();
    readonly Dictionary<string, Declaration> _declarations = new();
    const string Ns = "http://e-dokumenty.mf.gov.pl";

    public Gateway(X509Certificate2 key) { _key = key; }

    public void Answer(HttpListenerContext ctx)
    {
        string path = ctx.Request.Url.AbsolutePath;
        byte[] body;
        using (var ms = new MemoryStream()) { ctx.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }

        // Paths are matched by their ending, so any base path in front of /api/Storage works, but
        // blob uploads must start right at the root with /blob/, as the Url handed out by
        // InitUpload does.
        if (path.EndsWith("/api/Storage/InitUploadSigned", StringComparison.OrdinalIgnoreCase) && ctx.Request.HttpMethod == "POST")
            InitUpload(ctx, Encoding.UTF8.GetString(body));
        else if (path.StartsWith("/blob/", StringComparison.OrdinalIgnoreCase) && ctx.Request.HttpMethod == "PUT")
            PutBlob(ctx, path, body);
        else if (path.EndsWith("/api/Storage/FinishUpload", StringComparison.OrdinalIgnoreCase) && ctx.Request.HttpMethod == "POST")
            FinishUpload(ctx, Encoding.UTF8.GetString(body));
        else if (path.IndexOf("/api/Storage/Status/", StringComparison.OrdinalIgnoreCase) >= 0 && ctx.Request.HttpMethod == "GET")
            Status(ctx, path.Substring(path.LastIndexOf('/') + 1));
        else if (path.EndsWith("/uslugi/dokumenty", StringComparison.OrdinalIgnoreCase) && ctx.Request.HttpMethod == "POST")
            Soap(ctx, Encoding.UTF8.GetString(body));
        else
            Program.Send(ctx, 404, "application/json", Program.Json(new { Message = "Nie znaleziono: " + path }));
    }

    static void BadRequest(HttpListenerContext ctx, int code, string message) =>
        Program.Send(ctx, 400, "application/json", Program.Json(new { Code = code, Message = message, RequestId = Guid.NewGuid().ToString("N"), Errors = new string[0] }));

    /// <summary>True when the document holds an XML signature that verifies with the certificate it carries.</summary>
    static bool SignatureValid(XmlDocument doc)
    {
        var sig = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
        if (sig.Count == 0) return false;
        var signed = new SignedXml(doc);
        signed.LoadXml((XmlElement)sig[0]);
        foreach (KeyInfoClause clause in signed.KeyInfo)
            if (clause is KeyInfoX509Data x && x.Certificates.Count > 0)
                return signed.CheckSignature((X509Certificate2)x.Certificates[0], true);
        // With no X509 data in KeyInfo, CheckSignature() falls back to whatever key KeyInfo holds,
        // and gives false when there is none.
        return signed.CheckSignature();
    }

    static XmlElement El(XmlNode parent, string name) => parent?[name, Ns];

    void InitUpload(HttpListenerContext ctx, string xml)
    {
        var doc = new XmlDocument { PreserveWhitespace = true };
        try { doc.LoadXml(xml); }
        catch (XmlException err) { BadRequest(ctx, 100, "Dokument nie jest poprawnym XML: " + err.Message); return; }
        if (doc.DocumentElement?.LocalName != "InitUpload" || doc.DocumentElement.NamespaceURI != Ns)
        { BadRequest(ctx, 100, "Dokument nie jest żądaniem InitUpload"); return; }
        if (!SignatureValid(doc)) { BadRequest(ctx, 120, "Brak podpisu lub podpis nieprawidłowy"); return; }

        var document = El(El(doc.DocumentElement, "DocumentList"), "Document");
        var signatures = El(document, "FileSignatureList");
        if (signatures == null) { BadRequest(ctx, 100, "Brak listy plików"); return; }

        string reference = Guid.NewGuid().ToString("N");
        var upload = new Upload { Request = doc };
        var list = new List<object>();
        string baseUrl = ctx.Request.Url.GetLeftPart(UriPartial.Authority);
        // Each listed file gets its own blob name and PUT URL, so a request with three
        // FileSignature entries expects three parts before FinishUpload.
        foreach (XmlElement fs in signatures.GetElementsByTagName("FileSignature", Ns))
        {
            string blob = Guid.NewGuid().ToString("N");
            upload.BlobFiles[blob] = El(fs, "FileName").InnerText;
            list.Add(new
            {
                BlobName = blob,
                FileName = El(fs, "FileName").InnerText,
                Url = baseUrl + "/blob/" + reference + "/" + blob,
                Method = "PUT",
                HeaderList = new[] { new { Key = "Content-MD5", Value = El(fs, "HashValue").InnerText }, new { Key = "x-ms-blob-type", Value = "BlockBlob" } }
            });
        }
        _uploads[reference] = upload;
        Program.Send(ctx, 200, "application/json", Program.Json(new { ReferenceNumber = reference, TimeoutInSec = 900, RequestToUploadFileList = list }));
    }

    void PutBlob(HttpListenerContext ctx, string path, byte[] body)
    {
        var parts = path.Split('/');
        if (parts.Length < 4 || !_uploads.TryGetValue(parts[2], out var upload) || !upload.BlobFiles.ContainsKey(parts[3]))
        { Program.Send(ctx, 404, "application/xml", "<Error><Code>BlobNotFound</Code></Error>"); return; }
        string md5;
        using (var h = MD5.Create()) md5 = Convert.ToBase64String(h.ComputeHash(body));
        if (ctx.Request.Headers["Content-MD5"] != md5)
        { Program.Send(ctx, 400, "application/xml", "<Error><Code>Md5Mismatch</Code></Error>"); return; }
        upload.Blobs[parts[3]] = body;
        Program.Send(ctx, 201, "application/xml", string.Empty);
    }

    void FinishUpload(HttpListenerContext ctx, string json)
    {
        var req = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json);
        string reference = req.TryGetValue("ReferenceNumber", out var r) ? r as string : null;
        if (reference == null || !_uploads.TryGetValue(reference, out var upload))
        { BadRequest(ctx, 100, "Nieznany numer referencyjny"); return; }
        var names = (req.TryGetValue("AzureBlobNameList", out var l) ? l as System.Collections.ArrayList : null)?.Cast<string>().ToList() ?? new List<string>();
        var missing = upload.BlobFiles.Keys.Where(b => !names.Contains(b) || !upload.Blobs.ContainsKey(b)).ToList();
        if (missing.Count > 0) { BadRequest(ctx, 100, "Nie przesłano plików: " + string.Join(", ", missing)); return; }
        upload.Finished = true;
        Check(upload, reference);
        Program.Send(ctx, 200, "application/json", "{}");
    }

    /// <summary>Decrypts and unpacks the upload and compares it with the request; sets the status and the receipt.</summary>
    void Check(Upload upload, string reference)
    {
        var root = upload.Request.DocumentElement;
        var document = El(El(root, "DocumentList"), "Document");
        var aes = El(El(El(document, "FileSignatureList"), "Encryption"), "AES");
        try
        {
            byte[] key = _key.GetRSAPrivateKey().Decrypt(Convert.FromBase64String(El(root, "EncryptionKey").InnerText), RSAEncryptionPadding.Pkcs1);
            byte[] iv = Convert.FromBase64String(El(aes, "IV").InnerText);
            byte[] zip;
            using (var alg = Aes.Create())
            {
                alg.Key = key; alg.IV = iv; alg.Mode = CipherMode.CBC; alg.Padding = PaddingMode.PKCS7;
                // The parts are joined in the order they were stored, which is the order their
                // PUTs arrived, before the whole is decrypted as one AES-CBC stream.
                byte[] enc = upload.Blobs.Values.SelectMany(b => b).ToArray();
                zip = alg.CreateDecryptor().TransformFinalBlock(enc, 0, enc.Length);
            }
            byte[] jpk;
            using (var archive = new ZipArchive(new MemoryStream(zip)))
            using (var ms = new MemoryStream())
            {
                // Only the first entry of the archive is read and compared with the request's
                // FileName.
                var entry = archive.Entries.First();
                if (entry.Name != El(document, "FileName").InnerText)
                    throw new InvalidDataException("Nazwa pliku w archiwum inna niż w żądaniu: " + entry.Name);
                using (var s = entry.Open()) s.CopyTo(ms);
                jpk = ms.ToArray();
            }
            string sha;
            using (var h = SHA256.Create()) sha = Convert.ToBase64String(h.ComputeHash(jpk));
            if (sha != El(document, "HashValue").InnerText || jpk.Length != long.Parse(El(document, "ContentLength").InnerText))
                throw new InvalidDataException("Skrót lub rozmiar pliku JPK niezgodny z żądaniem");
            // The JPK is only checked to parse as XML; no schema is applied, unlike the ministry's
            // gateway, which validates the JPK against its schema.
            var jpkXml = new XmlDocument();
            jpkXml.LoadXml(Encoding.UTF8.GetString(jpk).TrimStart('\uFEFF'));
            upload.Code = 200;
            upload.Description = "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO";
            upload.Details = reference;
            // The receipt built here is a plain unsigned XML element, unlike the ministry's UPO,
            // which comes signed.
            upload.Upo = Upo(reference, El(document, "FormCode")?.InnerText ?? string.Empty, sha);
        }
        catch (Exception err)
        {
            upload.Code = 415;
            upload.Description = "Błąd w odszyfrowaniu lub rozpakowaniu pliku";
            upload.Details = err.Message;
        }
    }

    /// <summary>The form code (KodFormularza) the document holds, or the one of the declaration in the ZIP signed inside it
    /// (a collective form, the content of a ds:Object); the root's name where there is none.</summary>
    static string FormCode(XmlDocument doc)
    {
        var code = doc.GetElementsByTagName("KodFormularza", "*");
        if (code.Count > 0) return code[0].InnerText;
        foreach (XmlElement o in doc.GetElementsByTagName("Object", SignedXml.XmlDsigNamespaceUrl))
            try
            {
                using var zip = new ZipArchive(new MemoryStream(Convert.FromBase64String(o.InnerText)));
                var inner = new XmlDocument();
                using (var s = zip.Entries[0].Open()) inner.Load(s);
                return FormCode(inner);
            }
            catch (Exception err) when (err is FormatException or InvalidDataException) { }
        return doc.DocumentElement.LocalName;
    }

    static string Upo(string reference, string form, string hash) =>
        new XElement("Potwierdzenie",
            new XElement("NazwaPodmiotuPrzyjmujacego", "Stand-in bramki JPK"),
            new XElement("NumerReferencyjny", reference),
            new XElement("KodFormularza", form),
            new XElement("SkrotDokumentu", hash),
            new XElement("DataWplyniecia", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"))).ToString();

    void Status(HttpListenerContext ctx, string reference)
    {
        if (!_uploads.TryGetValue(reference, out var upload))
        { BadRequest(ctx, 100, "Nieznany numer referencyjny " + reference); return; }
        Program.Send(ctx, 200, "application/json", Program.Json(new
        {
            Code = upload.Finished ? upload.Code : 310,
            Description = upload.Finished ? upload.Description : "Dokument w trakcie przesyłania",
            Details = upload.Details,
            Upo = upload.Upo,
            Timestamp = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")
        }));
    }

    void Soap(HttpListenerContext ctx, string envelope)
    {
        var doc = XDocument.Parse(envelope);
        XNamespace soapNs = doc.Root.Name.Namespace;
        var op = doc.Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
        XNamespace ns = op.Name.Namespace;
        string Field(string name) => op.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
        XElement answer;
        switch (op.Name.LocalName)
        {
            case "WyslijDokumentZbiorczy":
            case "sendDocument":
                {
                    // Both the current (WyslijDokumentZbiorczy) and older (sendDocument)
                    // operations are handled; the older names its fields in lower case.
                    var content = Convert.FromBase64String(Field(op.Name.LocalName == "sendDocument" ? "document" : "Dokument") ?? string.Empty);
                    var decl = new Declaration();
                    string reference = Guid.NewGuid().ToString("N");
                    try
                    {
                        var signed = new XmlDocument { PreserveWhitespace = true };
                        signed.LoadXml(Encoding.UTF8.GetString(content).TrimStart('\uFEFF'));
                        if (SignatureValid(signed))
                        {
                            decl.Status = 200;
                            decl.Opis = "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO";
                            decl.Upo = Upo(reference, FormCode(signed), string.Empty);
                        }
                        else { decl.Status = 403; decl.Opis = "Dokument z niepoprawnym podpisem"; }
                    }
                    catch (XmlException) { decl.Status = 401; decl.Opis = "Weryfikacja negatywna - dokument niezgodny ze schematem"; }
                    _declarations[reference] = decl;
                    // The answer always reports 300 "Brak dokumentu", whatever was found; the real
                    // outcome is only given by PobierzUpo or requestUPO under the returned
                    // reference.
                    answer = op.Name.LocalName == "sendDocument"
                        ? new XElement(ns + "sendDocumentResponse", new XElement(ns + "refId", reference), new XElement(ns + "status", 300), new XElement(ns + "statusOpis", "Brak dokumentu"))
                        : new XElement(ns + "DokumentOdpowiedz", new XElement(ns + "refId", reference), new XElement(ns + "Status", 300), new XElement(ns + "StatusOpis", "Brak dokumentu"));
                    break;
                }
            case "PobierzUpo":
            case "requestUPO":
                {
                    bool old = op.Name.LocalName == "requestUPO";
                    string reference = Field(old ? "refId" : "NumerReferencyjny");
                    var decl = reference != null && _declarations.TryGetValue(reference, out var d) ? d
                        : new Declaration { Status = 400, Opis = "Dokument o podanym numerze referencyjnym nie istnieje" };
                    answer = old
                        ? new XElement(ns + "requestUPOResponse", new XElement(ns + "upo", decl.Upo ?? string.Empty), new XElement(ns + "status", decl.Status), new XElement(ns + "statusOpis", decl.Opis))
                        : new XElement(ns + "PobierzUpoOdpowiedz", new XElement(ns + "Upo", decl.Upo ?? string.Empty), new XElement(ns + "Status", decl.Status), new XElement(ns + "StatusOpis", decl.Opis));
                    break;
                }
            default:
                answer = new XElement(soapNs + "Fault", new XElement("faultcode", "Client"), new XElement("faultstring", "Nieznana operacja " + op.Name.LocalName));
                break;
        }
        var response = new XDocument(new XElement(soapNs + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soapNs.NamespaceName),
            new XElement(soapNs + "Body", answer)));
        Program.Send(ctx, answer.Name.LocalName == "Fault" ? 500 : 200,
            soapNs.NamespaceName.Contains("2003") ? "application/soap+xml" : "text/xml", response.ToString(SaveOptions.DisableFormatting));
    }
}
