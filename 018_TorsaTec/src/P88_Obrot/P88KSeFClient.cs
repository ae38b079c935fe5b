using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using KSeF.Client;
using KSeF.Client.Core.Models.Sessions;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace ElteTec
{
    /// <summary>The certificates a login keeps for KSeF: for signing in, and for offline invoices.</summary>
    public enum KsefCertificateType
    {
        Login,
        Offline,
    }

    /// <summary>The login's KSeF certificate is not in the user's certificate store; ExistsInDatabase tells that the
    /// database keeps one that ImportCertificate can bring in.</summary>
    public class KsefCertificateNotFoundException : Exception
    {
        public KsefCertificateNotFoundException(string message, bool existsInDatabase)
            : base(message)
        {
            ExistsInDatabase = existsInDatabase;
        }

        public bool ExistsInDatabase { get; }
    }

    /// <summary>
    /// The program's KSeF client: signs in for the seller's NIP, sends the FA(3) invoices the export left in
    /// tblDeklaracje (Zawartosc) in a session and writes back what KSeF answered (RefID, Status, the KSeF number in UPO).
    /// It talks to KSeF through the KSeF.Client library, whose address comes from its setting (KSEF_API_URL).
    /// </summary>
    public sealed class P88KSeFClient : IDisposable
    {
        private readonly KsefClient client;
        private readonly Dictionary<string, int> declarationOfInvoice = new Dictionary<string, int>();
        private string loginName;
        private string nip;

        private P88KSeFClient(KsefEnvironment environment)
        {
            Environment = environment;
            client = new KsefClient();
        }

        public KsefEnvironment Environment { get; }

        public static Task<P88KSeFClient> Create(KsefEnvironment environment) => Task.FromResult(new P88KSeFClient(environment));

        public void Initialize(string loginName, string nip)
        {
            this.loginName = loginName;
            this.nip = nip;
        }

        /// <summary>Signs in for the NIP. A login the database keeps a login certificate for signs in only once that
        /// certificate is in the user's store.</summary>
        public async Task Authenticate()
        {
            byte[] stored = StoredCertificate(KsefCertificateType.Login, loginName, out string thumbprint);
            if (stored != null && FindInStore(thumbprint) == null)
            {
                throw new KsefCertificateNotFoundException($"Brak certyfikatu KSeF użytkownika {loginName} w magazynie certyfikatów.", true);
            }
            await client.AuthenticateAsync(nip);
        }

        /// <summary>Brings the certificate the database keeps for the login into the user's certificate store.</summary>
        public static void ImportCertificate(KsefCertificateType type, string loginName, string password)
        {
            byte[] pfx = StoredCertificate(type, loginName, out _) ?? throw new InvalidOperationException("Baza nie zawiera certyfikatu KSeF użytkownika " + loginName + ".");
            var certificate = new X509Certificate2(pfx, password, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.UserKeySet);
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(certificate);
        }

        /// <summary>Sends one invoice (the declaration's XML) in the given session, or in a session of its own, and
        /// gives the session and the invoice as KSeF took it.</summary>
        public async Task<(string, SessionInvoice)> SendAndGetInvoice(int declarationID, string sessionReference)
        {
            bool ownSession = sessionReference == null;
            sessionReference ??= await client.OpenSessionAsync();
            string reference = await Send(sessionReference, declarationID);
            if (ownSession)
            {
                await client.CloseSessionAsync(sessionReference);
            }
            SessionInvoice invoice = (await client.GetSessionInvoicesAsync(sessionReference)).First(i => i.ReferenceNumber == reference);
            Save(invoice);
            return (sessionReference, invoice);
        }

        /// <summary>Sends the invoices in one session and gives the session and its invoices.</summary>
        public async Task<(string, List<SessionInvoice>)> SendAndGetInvoices(List<int> declarationIDs)
        {
            string sessionReference = await client.OpenSessionAsync();
            foreach (int declarationID in declarationIDs)
            {
                await Send(sessionReference, declarationID);
            }
            await client.CloseSessionAsync(sessionReference);
            List<SessionInvoice> invoices = await client.GetSessionInvoicesAsync(sessionReference);
            invoices.ForEach(Save);
            return (sessionReference, invoices);
        }

        /// <summary>A duplicate (440) takes the KSeF number of the invoice KSeF accepted before, and it is stored as that.</summary>
        public Task<(string, SessionInvoice)> HandleDuplicate(string sessionReference, SessionInvoice invoice)
        {
            string original = invoice.Status.Extensions.FirstOrDefault(x => x.Key == "originalKsefNumber")?.Value;
            if (invoice.Status.Code == 440 && original != null)
            {
                invoice.KsefNumber = original;
                invoice.Status.Code = 200;
                Save(invoice);
            }
            return Task.FromResult((sessionReference, invoice));
        }

        public async Task<(string, List<SessionInvoice>)> HandleDuplicate(string sessionReference, List<SessionInvoice> invoices)
        {
            foreach (SessionInvoice invoice in invoices)
            {
                await HandleDuplicate(sessionReference, invoice);
            }
            return (sessionReference, invoices);
        }

        private async Task<string> Send(string sessionReference, int declarationID)
        {
            var command = new SqlCommand("SELECT Zawartosc FROM tblDeklaracje WHERE ID = @ID", CommonInfo.Conn);
            command.Parameters.AddWithValue("@ID", declarationID);
            string xml = command.ExecuteScalar() as string ?? throw new InvalidOperationException("Brak pliku faktury w deklaracji " + declarationID + ".");
            string reference = await client.SendInvoiceAsync(sessionReference, xml);
            declarationOfInvoice[reference] = declarationID;
            return reference;
        }

        /// <summary>Writes KSeF's answer to the invoice's declaration: its reference, status code, KSeF number and the
        /// invoice's hash (ZawartoscUPO), from which the printout's verification link (QR code) is built.</summary>
        private void Save(SessionInvoice invoice)
        {
            if (!declarationOfInvoice.TryGetValue(invoice.ReferenceNumber, out int declarationID))
            {
                return;
            }
            var command = new SqlCommand("UPDATE tblDeklaracje SET RefID = @RefID, Status = @Status, UPO = @UPO, ZawartoscUPO = @Hash, Aktualizacja = GETDATE() WHERE ID = @ID", CommonInfo.Conn);
            command.Parameters.AddWithValue("@RefID", invoice.ReferenceNumber);
            command.Parameters.AddWithValue("@Status", (short)invoice.Status.Code);
            command.Parameters.AddWithValue("@UPO", (object)invoice.KsefNumber ?? DBNull.Value);
            command.Parameters.AddWithValue("@Hash", (object)invoice.InvoiceHash ?? DBNull.Value);
            command.Parameters.AddWithValue("@ID", declarationID);
            command.ExecuteNonQuery();
        }

        private static byte[] StoredCertificate(KsefCertificateType type, string loginName, out string thumbprint)
        {
            var command = new SqlCommand("SELECT Certyfikat, Odcisk FROM tblKSeFCertyfikaty WHERE Login = @Login AND Typ = @Typ", CommonInfo.Conn);
            command.Parameters.AddWithValue("@Login", loginName ?? string.Empty);
            command.Parameters.AddWithValue("@Typ", type.ToString());
            var table = new DataTable();
            new SqlDataAdapter(command).Fill(table);
            thumbprint = table.Rows.Count > 0 ? table.Rows[0]["Odcisk"] as string : null;
            return table.Rows.Count > 0 ? table.Rows[0]["Certyfikat"] as byte[] : null;
        }

        private static X509Certificate2 FindInStore(string thumbprint)
        {
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            return store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint ?? string.Empty, false).OfType<X509Certificate2>().FirstOrDefault();
        }

        public void Dispose() => client.Dispose();
    }
}
