/*
 * Builds and sends mail over SMTP with MailKit, authenticating either with a login and password or
 * with an OAuth 2.0 client-credentials token for Exchange Online obtained through MSAL. The
 * constructor takes the OAuth settings from CommonInfo, and callers set the server, port and other
 * properties before sending. Every send goes through SendMailCore, which fills in @@key@@
 * placeholders and builds the MIME message. It then either opens its own client, with a small
 * status window and an error message box, or reuses the connected client held by a Batch. Connect
 * checks the configuration, picks the socket security mode and authenticates, and OAuth tokens are
 * cached in static fields under a lock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MailKit.Net.Smtp;
using MimeKit;
using MailKit.Security;
using Microsoft.Identity.Client;

namespace lanroVio
{
    public class SendSMTPMail
    {
        /// <summary>
        /// The ".default" scope asks for the application permissions already granted to the app
        /// registration, which is what a client-credentials request expects.
        /// </summary>
        private const string ExchangeOnlineScope = "https://outlook.office365.com/.default";
        /// <summary>
        /// The cache fields below are static and shared by every instance, so
        /// GetExchangeOnlineAccessToken reads and replaces them only while holding this lock.
        /// </summary>
        private static readonly object OAuthTokenLock = new object();
        /// <summary>
        /// Tenant id and client id joined by "|", recording which configuration produced
        /// cachedOAuthToken; a change of either makes the cached token unusable and forces a new
        /// acquisition.
        /// </summary>
        private static string cachedOAuthConfiguration = string.Empty;
        private static AuthenticationResult cachedOAuthToken;

        public string OAuthTenantId { get; set; } = string.Empty;
        public string OAuthClientId { get; set; } = string.Empty;
        public string OAuthClientSecret { get; set; } = string.Empty;
        public string OAuthMailbox { get; set; } = string.Empty;
        /// <summary>
        /// Cleared at the start of each SendMailCore call and filled with the exception message,
        /// plus the first inner message, when that send fails.
        /// </summary>
        public string LastError { get; private set; } = string.Empty;

        /// <summary>
        /// Only the OAuth settings come from CommonInfo here; server, port, sender, login, password
        /// and encryption stay unset until the caller assigns them.
        /// </summary>
        public SendSMTPMail()
        {
            OAuthEnabled = CommonInfo.SMTPOAuthEnabled;
            OAuthTenantId = CommonInfo.SMTPOAuthTenantId;
            OAuthClientId = CommonInfo.SMTPOAuthClientId;
            OAuthClientSecret = CommonInfo.SMTPOAuthClientSecret;
            OAuthMailbox = CommonInfo.SMTPOAuthMailbox;
        }

        public string SMTPServer
        {
            get;
            set;
        }

        public string EMail
        {
            get;
            set;
        }

        public string EMailBcc
        {
            get;
            set;
        }

        /// <summary>
        /// Any value other than 0 makes Connect and SendMailCore throw NotSupportedException, so
        /// only 0 leads to a send.
        /// </summary>
        public int Protocol
        {
            get;
            set;
        }

        public string SMTPLogin
        {
            get;
            set;
        }

        public string SMTPPwd
        {
            get;
            set;
        }

        public int SMTPPort
        {
            get;
            set;
        }

        public bool RequireAuth
        {
            get;
            set;
        }

        public bool OAuthEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Mapped to socket options by GetSecureSocketOptions, which accepts 0 to 4; ignored when
        /// OAuthEnabled, because OAuth always uses StartTLS.
        /// </summary>
        public int SMTPEncryption
        {
            get;
            set;
        }

        /// <summary>
        /// The Batch constructor connects and authenticates at once, so configuration errors are
        /// thrown here rather than reported through LastError; dispose the batch to release the
        /// connection.
        /// </summary>
        public Batch BeginBatch() => new Batch(this);

        /// <summary>
        /// Connects with a freshly acquired token that bypasses the static cache, sends one message
        /// only when a recipient is given, then disconnects. Errors are thrown to the caller rather
        /// than stored in LastError, and the 15000 ms timeout bounds each server operation.
        /// </summary>
        public void TestConnection(string testRecipient)
        {
            using (var smtp = new SmtpClient { Timeout = 15000 })
            {
                Connect(smtp, useCachedToken: false);

                if (!string.IsNullOrWhiteSpace(testRecipient))
                {
                    using (var message = new MimeMessage())
                    {
                        message.From.Add(MailboxAddress.Parse(OAuthEnabled ? OAuthSenderAddress : EMail));
                        message.To.Add(MailboxAddress.Parse(testRecipient));
                        message.Subject = "Test poczty SMTP";
                        message.Body = new TextPart("plain")
                        {
                            Text = "To jest wiadomość wysłana podczas testu połączenia SMTP."
                        };
                        smtp.Send(message);
                    }
                }

                smtp.Disconnect(true);
            }
        }

        /// <summary>
        /// Used by TestConnection, the Batch constructor and SendMailCore. Missing server or a
        /// non-zero Protocol throws before any network work; useCachedToken true takes the token
        /// from the static cache, false always calls the token endpoint.
        /// </summary>
        private void Connect(SmtpClient smtp, bool useCachedToken = true)
        {
            if (string.IsNullOrWhiteSpace(SMTPServer))
                throw new InvalidOperationException("Nie podano serwera SMTP.");
            if (Protocol != 0)
                throw new NotSupportedException(
                    "Wysyłka seryjna wymaga protokołu SMTP.");

            if (OAuthEnabled)
                ValidateOAuthSettings();

            // With OAuth the SMTPEncryption setting is ignored and StartTLS is always negotiated.
            var options = OAuthEnabled
                ? SecureSocketOptions.StartTls
                : GetSecureSocketOptions(SMTPEncryption, SMTPPort);
            smtp.Connect(SMTPServer, SMTPPort, options);

            if (OAuthEnabled)
            {
                var accessToken = useCachedToken ? GetExchangeOnlineAccessToken()
                    : AcquireExchangeOnlineToken().AccessToken;
                smtp.Authenticate(
                    new SaslMechanismOAuth2(OAuthSenderAddress, accessToken));
                // Returning here keeps password authentication from being attempted after OAuth
                // has already authenticated.
                return;
            }
            if (RequireAuth)
                smtp.Authenticate(SMTPLogin, SMTPPwd);
        }

        /// <summary>
        /// Puts the two name values into a placeholder dictionary under the keys "nazwisko" and
        /// "imie" and forwards with an empty CC list.
        /// </summary>
        public bool SendMail(string subject, string bodyHTML, string _Mail, string _bccMail, string _Nazwisko,
            string _Imie, string[] _attachmentList, bool readConfirmation = false)
        {
            //usage do pola: @@nazwisko@@ ; @@imie@@
            var listaPol = new Dictionary<string, string> { { "nazwisko", _Nazwisko }, { "imie", _Imie } };
            return SendMail(subject, bodyHTML, _Mail, string.Empty, _bccMail, _attachmentList, listaPol,
                readConfirmation);
        }

        //subject -> temat
        //bodyHTML -> zawartość maila w HTML-u; podane dane w ''@@'' podstawiane są pod słowo. np: <b>Dzień dobry @@imie@@</b>
        //_Mail -> Adres mailowy na który ma zostać wysłana wiadomość
        //_ccMail -> Adres mailowy CC. Kopia do. Wpisanie więcej niż jednego odbiorcy - separator średnik lub przecinek
        //_bccMail -> Adres mailowy UDW. Kopia ukryta. Wpisanie więcej niż jednego odbiorcy - separator średnik lub przecinek
        //_attachmentList -> Tablica z plikami załączników
        //KeyValuePair -> podane zmienne które mają zostać wpisane zamiast wpisu @@zmienna@@ w tekście bodyHTML
        //readConfirmation -> przy dużych plikach mogą być problemy z potwierdzeniem odebrania wiadomości
        //bodyIsHtml -> false wysyła jako tekst i używa bodyHTML bez zamieniania linii na HTML.
        public bool SendMail(string subject, string bodyHTML, string _Mail, string _ccMail, string _bccMail, string[] _attachmentList, Dictionary<string, string> listaPol = null,
            bool readConfirmation = false, bool bodyIsHtml = true)
        {
            // No batch client is passed, so SendMailCore creates, connects and disposes its own
            // client and reports errors in a message box.
            return SendMailCore(subject, bodyHTML, _Mail, _ccMail, _bccMail, _attachmentList, listaPol,
                readConfirmation, bodyIsHtml, null);
        }

        /// <summary>
        /// Returns true when the server accepts the message, otherwise false with LastError set. A
        /// null batchClient means standalone mode, which shows a status form, uses a new client
        /// that is disconnected afterwards and shows errors. Non-null means the caller owns the
        /// connection, which is reused, left open and fails silently.
        /// </summary>
        private bool SendMailCore(string subject, string bodyHTML, string _Mail, string _ccMail, string _bccMail,
            string[] _attachmentList, Dictionary<string, string> listaPol, bool readConfirmation,
            bool bodyIsHtml, SmtpClient batchClient)
        {
            LastError = string.Empty;
            // A using statement accepts null, so in batch mode no form exists and nothing is
            // disposed; the try is the using body, so the catch can still close the form.
            using (Form frame = batchClient == null ? new Form() : null)
            try
            {
                MimeKit.BodyBuilder builder;
                MimeMessage message;

                // A missing server returns false without a message box, unlike the errors handled
                // by the catch below.
                if (string.IsNullOrWhiteSpace(SMTPServer))
                {
                    LastError = "Nie podano serwera SMTP.";
                    return false;
                }
                // Thrown inside the try, so it ends as false with LastError. Next the configured
                // EMailBcc is appended unless the BCC text already contains it: with EMailBcc
                // "a@x", an empty BCC becomes "a@x" and "b@x" becomes "b@x,a@x".
                if (Protocol != 0)
                    throw new NotSupportedException(
                        "MailKit obsługuje wysyłkę SMTP. Zapisana konfiguracja EWS/Exchange WebDAV musi zostać zmieniona na SMTP.");
                //jezeli w BCC w kodnie wstawiony jest inny adres niż ten ustawiony w konfiguracji wysyłki maili to wstaw drugi z adresem dodanym (kopia w ukryciu generalna)
                if (!String.IsNullOrEmpty(EMailBcc) && !_bccMail.Contains(EMailBcc, false))
                    _bccMail = _bccMail + (_bccMail == string.Empty ? string.Empty : ",") + EMailBcc;

                //wstawienie danych z listy na miejsce ego gdzie jest ustawione @@ ??? @@ w tekście maila
                if (listaPol != null)
                {
                    foreach (KeyValuePair<string, string> wpis in listaPol)
                    {
                        // The key is escaped and wrapped in @@ so it matches literally, and case
                        // is ignored, so @@IMIE@@ matches key "imie". The lambda inserts the value
                        // as is, so "$" in a value is not read as a substitution, and a null value
                        // becomes empty.
                        bodyHTML = System.Text.RegularExpressions.Regex.Replace(bodyHTML, System.Text.RegularExpressions.Regex.Escape("@@" + wpis.Key + "@@"), _ => wpis.Value ?? string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    }
                }

                // Only one of the two bodies is set, depending on bodyIsHtml, so the message is
                // either HTML-only or plain-text-only.
                builder = new MimeKit.BodyBuilder
                {
                    HtmlBody = bodyIsHtml ? bodyHTML : null,
                    TextBody = bodyIsHtml ? null : bodyHTML
                };
                if (_attachmentList != null)
                {
                    // Each entry is a file path that BodyBuilder reads now; an unreadable file
                    // throws and the send ends in the catch with false.
                    foreach (string attachment in _attachmentList)
                        builder.Attachments.Add(attachment);
                }

                message = new MimeMessage();
                // The inner finally disposes the message whether sending succeeds or throws, and
                // the outer catch then handles the error.
                try
                {
                    message.Subject = subject;
                    message.Body = builder.ToMessageBody();
                    // Incomplete OAuth settings throw here, before the From address is parsed or
                    // any connection is opened.
                    if (OAuthEnabled)
                        ValidateOAuthSettings();
                    var senderAddress = OAuthEnabled ? OAuthSenderAddress : EMail;
                    message.From.Add(MailboxAddress.Parse(senderAddress));
                    // Lists may use semicolons or commas, and empty CC or BCC strings are skipped
                    // by AddAddresses.
                    AddAddresses(message.To, _Mail);
                    AddAddresses(message.Cc, _ccMail);
                    AddAddresses(message.Bcc, _bccMail);
                    // The read-receipt request goes back to the same address used as From.
                    if (readConfirmation)
                        message.Headers.Add("Disposition-Notification-To", senderAddress);

                    // Only in standalone mode: a borderless 200 x 50 box centred on screen with a
                    // label filling it. Show is non-modal, so the send continues while it is
                    // visible, and it is closed on success or in the catch.
                    if (frame != null)
                    {
                        Label lbl = new Label();
                        frame.WindowState = FormWindowState.Normal;
                        frame.FormBorderStyle = FormBorderStyle.None;
                        frame.StartPosition = FormStartPosition.CenterScreen;
                        frame.ControlBox = false;
                        frame.Text = string.Empty;
                        frame.Width = 200;
                        frame.Height = 50;
                        frame.BackColor = SystemColors.Info;
                        frame.ForeColor = SystemColors.InfoText;
                        lbl.AutoSize = false;
                        lbl.Dock = DockStyle.Fill;
                        lbl.TextAlign = ContentAlignment.MiddleCenter;
                        frame.Controls.Add(lbl);
                        frame.TopMost = false;
                        frame.Show();

                        lbl.Text = "Nawiązuję połączenie";
                    }

                    // Like the form, a client is created and disposed here only for a standalone
                    // send; a batch client is left to its Batch.
                    using (var ownedClient = batchClient == null ? new SmtpClient() : null)
                    {
                        var client = batchClient ?? ownedClient;
                        // A connected but unauthenticated client is dropped when authentication is
                        // expected, so Connect below reconnects and authenticates. A new
                        // standalone client is never connected, so this does nothing for it.
                        if (client.IsConnected)
                        {
                            if (OAuthEnabled || RequireAuth)
                            {
                                if (!client.IsAuthenticated)
                                    client.Disconnect(false);
                            }
                        }
                        // A batch connection may have been closed by the server between messages.
                        // NOOP probes it, and I/O or protocol errors disconnect it so it is
                        // reconnected below; any other exception goes to the outer catch.
                        if (batchClient != null && client.IsConnected)
                        {
                            try
                            {
                                client.NoOp();
                            }
                            catch (Exception exception) when (
                                exception is IOException ||
                                exception is MailKit.ProtocolException ||
                                exception is MailKit.CommandException)
                            {
                                client.Disconnect(false);
                            }
                        }
                        // Reconnects using the cached token, which GetExchangeOnlineAccessToken
                        // renews when it is within five minutes of expiry.
                        if (!client.IsConnected)
                            Connect(client);
                        client.Send(message);
                        // A batch connection stays open for the next message until Batch.Dispose.
                        if (batchClient == null)
                            client.Disconnect(true);
                        frame?.Close();
                        return true;
                    }
                }
                finally
                {
                    message?.Dispose();
                }
            }
            catch (Exception ex)
            {
                frame?.Close();
                // Keeps only the first level of inner exception, added on a new line after a
                // details prefix.
                LastError = ex.Message + (ex.InnerException != null
                    ? Environment.NewLine + "Szczegóły: " + ex.InnerException.Message
                    : string.Empty);
                // Batch sends stay silent so the caller can check the false result and LastError
                // for each message.
                if (batchClient == null)
                    MessageBox.Show("Błąd: " + LastError);
                return false;
            }
        }

        /// <summary>
        /// Throws InvalidOperationException: SendMailCore turns it into false with LastError, while
        /// callers of Connect receive it as an exception.
        /// </summary>
        private void ValidateOAuthSettings()
        {
            if (string.IsNullOrWhiteSpace(OAuthTenantId) ||
                string.IsNullOrWhiteSpace(OAuthClientId) ||
                string.IsNullOrWhiteSpace(OAuthClientSecret))
                throw new InvalidOperationException(
                    "OAuth Entra ID wymaga podania identyfikatora dzierżawy, identyfikatora aplikacji i sekretu aplikacji.");
            if (string.IsNullOrWhiteSpace(OAuthSenderAddress))
                throw new InvalidOperationException(
                    "Podaj adres e-mail nadawcy lub adres skrzynki współdzielonej.");
        }

        /// <summary>
        /// A non-blank shared mailbox wins; otherwise EMail is used both as the From address and as
        /// the OAuth user name.
        /// </summary>
        private string OAuthSenderAddress =>
            string.IsNullOrWhiteSpace(OAuthMailbox) ? EMail : OAuthMailbox;

        /// <summary>
        /// Returns the cached token only if it was issued for the same tenant and client pair and
        /// expires more than five minutes from now; otherwise acquires and stores a new one. The
        /// whole check and refresh runs under the lock, so two callers cannot both replace the
        /// cache at once.
        /// </summary>
        private string GetExchangeOnlineAccessToken()
        {
            var configuration = OAuthTenantId.Trim() + "|" + OAuthClientId.Trim();
            lock (OAuthTokenLock)
            {
                if (cachedOAuthToken != null &&
                    cachedOAuthConfiguration == configuration &&
                    cachedOAuthToken.ExpiresOn > DateTimeOffset.UtcNow.AddMinutes(5))
                    return cachedOAuthToken.AccessToken;

                cachedOAuthToken = AcquireExchangeOnlineToken();
                cachedOAuthConfiguration = configuration;
                return cachedOAuthToken.AccessToken;
            }
        }

        /// <summary>
        /// Builds a confidential client from the trimmed ids and the untrimmed secret, then blocks
        /// the calling thread until the token endpoint answers; failures surface as MSAL
        /// exceptions.
        /// </summary>
        private AuthenticationResult AcquireExchangeOnlineToken()
        {
            IConfidentialClientApplication application =
                ConfidentialClientApplicationBuilder
                    .Create(OAuthClientId.Trim())
                    .WithTenantId(OAuthTenantId.Trim())
                    .WithClientSecret(OAuthClientSecret)
                    .Build();

            return application
                .AcquireTokenForClient(new[] { ExchangeOnlineScope })
                .ExecuteAsync()
                .GetAwaiter()
                .GetResult();
        }

        /// <summary>
        /// Semicolons are turned into commas so "a@x; b@x" parses as two addresses; text that
        /// cannot be parsed throws.
        /// </summary>
        private static void AddAddresses(InternetAddressList recipients, string addresses)
        {
            if (string.IsNullOrWhiteSpace(addresses))
                return;

            var parsed = InternetAddressList.Parse(addresses.Replace(";", ","));
            recipients.AddRange(parsed);
        }

        /// <summary>
        /// 0 is plain text; 1 picks by port, with 25 or 587 using StartTLS and any other port, e.g.
        /// 465, using implicit TLS; 2 is StartTLS; 3 implicit TLS; 4 StartTLS only if the server
        /// offers it. Any other value throws.
        /// </summary>
        private static SecureSocketOptions GetSecureSocketOptions(int encryption, int port)
        {
            switch (encryption)
            {
                case 0: return SecureSocketOptions.None;
                case 1: return port == 25 || port == 587
                    ? SecureSocketOptions.StartTls : SecureSocketOptions.SslOnConnect;
                case 2: return SecureSocketOptions.StartTls;
                case 3: return SecureSocketOptions.SslOnConnect;
                case 4: return SecureSocketOptions.StartTlsWhenAvailable;
                default: throw new ArgumentOutOfRangeException(nameof(encryption), encryption,
                    "Nieznany tryb szyfrowania SMTP.");
            }
        }

        /// <summary>
        /// Keeps one SmtpClient connected for its lifetime so many messages go over a single
        /// authenticated session instead of reconnecting for each.
        /// </summary>
        public sealed class Batch : IDisposable
        {
            private readonly SendSMTPMail sender;
            private readonly SmtpClient smtp = new SmtpClient();

            internal Batch(SendSMTPMail sender)
            {
                this.sender = sender;
                try
                {
                    // If connecting or authenticating fails, the client is disposed before
                    // rethrowing, because a failed constructor leaves the caller no object to
                    // dispose.
                    sender.Connect(smtp);
                }
                catch
                {
                    smtp.Dispose();
                    throw;
                }
            }

            /// <summary>
            /// Sends to one recipient with no CC and no read receipt, always as HTML; SendMailCore
            /// still adds the configured EMailBcc. Failure returns false and sets the owner's
            /// LastError.
            /// </summary>
            public bool Send(string subject, string bodyHtml, string recipient,
                string[] attachments, Dictionary<string, string> fields)
            {
                return sender.SendMailCore(subject, bodyHtml, recipient, string.Empty, string.Empty,
                    attachments, fields, false, true, smtp);
            }

            public void Dispose()
            {
                // Disposes the client without calling Disconnect first.
                smtp.Dispose();
            }
        }
    }
}
