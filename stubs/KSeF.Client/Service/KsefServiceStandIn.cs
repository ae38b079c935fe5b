// Stand-in of the KSeF service (the national e-invoice system), reached by the KSeF client stand-in at the address of
// the KSEF_API_URL setting (by default this machine). It keeps each invoice sent to it as an XML file in its folder,
// gives accepted invoices a KSeF number, reports a repeated invoice number of the same seller as a duplicate (440),
// and answers session, invoice and metadata queries from what it keeps. Signing in is a plain stand-in: any context
// NIP is accepted.
using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;
using KSeF.Client.Core;
using KSeF.Client.Core.Models;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Sessions;

namespace KSeF.Client.StandIn
{
    public sealed class KsefServiceStandIn : IDisposable
    {
        private readonly HttpListener listener = new();
        private readonly string folder;
        private readonly ConcurrentDictionary<string, string> tokens = new();
        private readonly ConcurrentDictionary<string, (string Nip, List<SessionInvoice> Invoices)> sessions = new();
        private readonly List<(InvoiceSummary Summary, string SessionReferenceNumber)> invoices = new();
        private long counter;

        public KsefServiceStandIn(string address, string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(folder, "*.xml"))
            {
                string ksefNumber = Path.GetFileNameWithoutExtension(file);
                InvoiceSummary summary = Summarize(XDocument.Load(file));
                summary.KsefNumber = ksefNumber;
                summary.AcquisitionDate = DateTime.ParseExact(ksefNumber.Substring(11, 8), "yyyyMMdd", CultureInfo.InvariantCulture);
                invoices.Add((summary, string.Empty));
            }
            counter = invoices.Count;
            listener.Prefixes.Add(address.EndsWith("/") ? address : address + "/");
        }

        public static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "ksef-standin");
            using var service = new KsefServiceStandIn(KsefClient.DefaultAddress, folder);
            service.Start();
            Console.WriteLine("KSeF stand-in: " + KsefClient.DefaultAddress + " -> " + folder + " (Enter stops)");
            Console.ReadLine();
        }

        public void Start()
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync();
                    }
                    catch (Exception) when (!listener.IsListening)
                    {
                        return;
                    }
                    _ = Task.Run(() => Handle(context));
                }
            });
        }

        private void Handle(HttpListenerContext context)
        {
            int status = 200;
            string answer;
            try
            {
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string path = context.Request.Url.AbsolutePath.Substring(new Uri(listener.Prefixes.First()).AbsolutePath.Length).Trim('/');
                answer = Answer(context.Request.HttpMethod, path.Split('/'), body, context.Request.Headers["Authorization"]);
            }
            catch (UnauthorizedAccessException e)
            {
                (status, answer) = (401, e.Message);
            }
            catch (KeyNotFoundException e)
            {
                (status, answer) = (404, e.Message);
            }
            catch (Exception e)
            {
                (status, answer) = (400, e.Message);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Answer(string method, string[] path, string body, string authorization)
        {
            if (method == "POST" && path is ["auth"])
            {
                string nip = body.Trim();
                string token = Guid.NewGuid().ToString("N");
                // Tokens here never expire and are kept only in memory, unlike KSeF's access
                // tokens, which expire.
                tokens[token] = nip;
                return token;
            }
            string contextNip = authorization != null && authorization.StartsWith("Bearer ") && tokens.TryGetValue(authorization.Substring(7), out string n)
                ? n
                : throw new UnauthorizedAccessException("Brak uwierzytelnienia.");
            switch (method, path)
            {
                case ("POST", ["sessions"]):
                    string reference = DateTime.Today.ToString("yyyyMMdd") + "-SO-" + Guid.NewGuid().ToString("N").Substring(0, 20).ToUpperInvariant();
                    sessions[reference] = (contextNip, new List<SessionInvoice>());
                    return reference;
                case ("POST", ["sessions", var session, "invoices"]):
                    return Receive(Session(session, contextNip), session, body);
                // Closing only checks that the session exists for the context; the session stays
                // open and keeps taking invoices, unlike KSeF, where a closed session takes no
                // more.
                case ("POST", ["sessions", var session, "close"]):
                    Session(session, contextNip);
                    return string.Empty;
                case ("GET", ["sessions", var session, "invoices"]):
                    lock (invoices)
                    {
                        return KsefClient.ToXml(Session(session, contextNip).Invoices);
                    }
                case ("GET", ["invoices", var ksefNumber]):
                    lock (invoices)
                    {
                        if (!invoices.Any(i => i.Summary.KsefNumber == ksefNumber && (i.Summary.SellerNip == contextNip || i.Summary.BuyerNip == contextNip)))
                        {
                            throw new KeyNotFoundException("Nie znaleziono faktury " + ksefNumber);
                        }
                    }
                    return File.ReadAllText(Path.Combine(folder, ksefNumber + ".xml"));
                // All matches come back in one answer, ordered by issue date, with no paging as
                // KSeF's query has.
                case ("POST", ["invoices", "query"]):
                    var filters = KsefClient.FromXml<InvoiceQueryFilters>(body);
                    lock (invoices)
                    {
                        return KsefClient.ToXml(invoices.Select(i => i.Summary)
                            .Where(s => (filters.SubjectType == SubjectType.Subject1 ? s.SellerNip : s.BuyerNip) == contextNip)
                            .Where(s => s.IssueDate >= filters.DateFrom.Date && s.IssueDate <= filters.DateTo)
                            .OrderBy(s => s.IssueDate).ToList());
                    }
                default:
                    throw new KeyNotFoundException("Nieznane wywołanie " + method + " " + string.Join("/", path));
            }
        }

        private (string Nip, List<SessionInvoice> Invoices) Session(string reference, string contextNip) =>
            sessions.TryGetValue(reference, out var session) && session.Nip == contextNip
                ? session
                : throw new KeyNotFoundException("Nie znaleziono sesji " + reference);

        /// <summary>Checks and keeps an invoice: accepted (200) with a new KSeF number, a duplicate of an accepted one
        /// (440), or rejected (450) when it is not an invoice of the session's seller.</summary>
        private string Receive((string Nip, List<SessionInvoice> Invoices) session, string sessionReference, string body)
        {
            var sent = new SessionInvoice { ReferenceNumber = Guid.NewGuid().ToString("N").ToUpperInvariant(), InvoicingDate = DateTime.Now };
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                sent.InvoiceHash = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(body)));
            }
            lock (invoices)
            {
                sent.OrdinalNumber = session.Invoices.Count + 1;
                session.Invoices.Add(sent);
                InvoiceSummary summary;
                try
                {
                    // The invoice is taken as plain XML and only the fields Summarize reads are
                    // checked; no FA schema is applied, so any XML with seller NIP, P_2 and P_1 is
                    // accepted.
                    summary = Summarize(XDocument.Parse(body));
                }
                catch (Exception e)
                {
                    sent.Status = new OperationStatusInfo { Code = 450, Description = "Błąd weryfikacji semantyki dokumentu faktury", Details = { e.Message } };
                    return sent.ReferenceNumber;
                }
                sent.InvoiceNumber = summary.InvoiceNumber;
                var original = invoices.FirstOrDefault(i => i.Summary.SellerNip == summary.SellerNip && i.Summary.InvoiceNumber == summary.InvoiceNumber);
                if (summary.SellerNip != session.Nip)
                {
                    sent.Status = new OperationStatusInfo { Code = 450, Description = "Błąd weryfikacji semantyki dokumentu faktury", Details = { "NIP sprzedawcy " + summary.SellerNip + " nie jest kontekstem sesji." } };
                }
                else if (original.Summary != null)
                {
                    sent.Status = new OperationStatusInfo
                    {
                        Code = 440,
                        Description = "Duplikat faktury",
                        Details = { "Faktura " + summary.InvoiceNumber + " została już przyjęta z numerem KSeF " + original.Summary.KsefNumber + "." },
                        Extensions =
                        {
                            new StatusExtension { Key = "originalKsefNumber", Value = original.Summary.KsefNumber },
                            new StatusExtension { Key = "originalSessionReferenceNumber", Value = original.SessionReferenceNumber },
                        },
                    };
                }
                else
                {
                    // The hex part of the number is a running counter kept across restarts by
                    // counting the stored files, e.g. the 5th invoice gives 000000000005.
                    string data = summary.SellerNip + "-" + DateTime.Today.ToString("yyyyMMdd") + "-" + (++counter).ToString("X12");
                    summary.KsefNumber = data + "-" + KsefNumberValidator.Checksum(data);
                    summary.AcquisitionDate = DateTime.Today;
                    File.WriteAllText(Path.Combine(folder, summary.KsefNumber + ".xml"), body);
                    invoices.Add((summary, sessionReference));
                    sent.KsefNumber = summary.KsefNumber;
                    sent.Status = new OperationStatusInfo { Code = 200, Description = "Sukces" };
                }
            }
            return sent.ReferenceNumber;
        }

        /// <summary>The metadata of an FA invoice: sellers's (Podmiot1) and buyer's (Podmiot2) NIP and name, number (P_2),
        /// issue date (P_1), gross total (P_15) and currency.</summary>
        private static InvoiceSummary Summarize(XDocument invoice)
        {
            XElement Find(XElement parent, string name) => parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            XElement root = invoice.Root, seller = Find(root, "Podmiot1"), buyer = Find(root, "Podmiot2"), fa = Find(root, "Fa");
            string Text(XElement parent, params string[] path) => path.Aggregate(parent, Find)?.Value;
            return new InvoiceSummary
            {
                SellerNip = Text(seller, "DaneIdentyfikacyjne", "NIP") ?? throw new FormatException("Brak NIP sprzedawcy (Podmiot1)."),
                SellerName = Text(seller, "DaneIdentyfikacyjne", "Nazwa"),
                BuyerNip = Text(buyer, "DaneIdentyfikacyjne", "NIP"),
                BuyerName = Text(buyer, "DaneIdentyfikacyjne", "Nazwa"),
                InvoiceNumber = Text(fa, "P_2") ?? throw new FormatException("Brak numeru faktury (P_2)."),
                IssueDate = DateTime.ParseExact(Text(fa, "P_1") ?? throw new FormatException("Brak daty wystawienia (P_1)."), "yyyy-MM-dd", CultureInfo.InvariantCulture),
                GrossAmount = decimal.Parse(Text(fa, "P_15") ?? "0", CultureInfo.InvariantCulture),
                Currency = Text(fa, "KodWaluty"),
            };
        }

        public void Dispose()
        {
            if (listener.IsListening)
            {
                listener.Stop();
            }
            listener.Close();
        }
    }
}
