/*
 * Sends a report's mail through F_SendMail to an SMTP process started from stubs/SmtpServer, which
 * keeps each message it receives as a file in a folder, and reads that file back with MimeKit. The
 * SmtpStandIn fixture starts the process once for the class on a free port. xUnit builds a new
 * MailTests for each test, and its constructor writes the attachment and the body template. Send
 * drives the form from a UI timer and returns its result and the message box texts, which the
 * tests compare with the files in the folder.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using lanroVio;
using MimeKit;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// A report's mail as every F_PrintFR sends it: F_SendMail with the module's template as body and
    /// the report's PDF attached, sent through SendSMTPMail to the SMTP stand-in (stubs/SmtpServer),
    /// which keeps each message in its folder. Under Mono the editor has no engine.
    /// </summary>
    public class MailTests : IClassFixture<MailTests.SmtpStandIn>
    {
        public sealed class SmtpStandIn : IDisposable
        {
            readonly Process host;
            public readonly int Port;
            /// <summary>
            /// A fresh folder for each fixture, so the message counts see only this class's mail.
            /// </summary>
            public readonly string Folder = Path.Combine(Path.GetTempPath(), "MailTests-" + Guid.NewGuid().ToString("N"));

            public SmtpStandIn()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln")))
                    dir = dir.Parent;
                var exe = Path.Combine(dir.FullName, "stubs", "SmtpServer", "bin", "Debug", "SmtpServer.exe");
                // Binding to port 0 and stopping yields a free loopback port for the server
                // process, which gets the port and the folder as arguments.
                var port = new TcpListener(IPAddress.Loopback, 0);
                port.Start();
                Port = ((IPEndPoint)port.LocalEndpoint).Port;
                port.Stop();
                host = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {Port} \"{Folder}\"") { UseShellExecute = false, RedirectStandardOutput = true });
                // Blocks until the server writes its first line of output.
                host.StandardOutput.ReadLine();
            }

            public void Dispose()
            {
                host.Kill();
                // Deletes the folder together with every message in it.
                Directory.Delete(Folder, true);
            }
        }

        readonly SmtpStandIn smtp;
        readonly string pdf = Path.Combine(Path.GetTempPath(), "Raport-" + Guid.NewGuid().ToString("N") + ".pdf");
        /// <summary>
        /// Fixed bytes written as the attachment and compared byte for byte after decoding.
        /// </summary>
        static readonly byte[] PdfBytes = { 0x25, 0x50, 0x44, 0x46, 0x2D, 0x31, 0x2E, 0x34, 0x0A, 0xE2, 0xE3, 0xCF, 0xD3, 0x0A, 0x25, 0x25, 0x45, 0x4F, 0x46 };

        public MailTests(SmtpStandIn smtp)
        {
            this.smtp = smtp;
            File.WriteAllBytes(pdf, PdfBytes);
            // The body template, with its @@imie@@ placeholder, is written under Szablony for the
            // current module, where Send points F_SendMail.
            File.WriteAllText(CommonInfo.GetFilesPath("Szablony", CommonInfo.ModuleName, "MailTests.html"), "<p>Dzień dobry @@imie@@, w załączeniu raport.</p>");
        }

        /// <summary>
        /// Opens F_SendMail as F_PrintFR does, clicks send once it is shown and answers every message
        /// box with OK; gives the form's result right after the click and the boxes' texts.
        /// </summary>
        (DialogResult, List<string>) Send(string mailTo, string title, bool selfCopy)
        {
            // The dictionary maps imie to Janie; the first test checks that Janie replaces
            // @@imie@@ in the sent body.
            using var f = new F_SendMail(mailTo, string.Empty, CommonInfo.GetFilesPath("Szablony", CommonInfo.ModuleName, "MailTests.html"), title,
                new[] { pdf }, new Dictionary<string, string> { { "imie", "Janie" } }, false)
            { SMTPServer = "127.0.0.1", SMTPPort = smtp.Port, EMail = "biuro@example.com", EMailBcc = string.Empty };
            ((CheckBox)f.Controls.Find("chbKopiaCC", true).Single()).Checked = selfCopy;
            var boxes = new List<string>();
            var answered = new HashSet<Form>();
            // Abort marks a click that never ran. None read after the click means the form did not
            // finish sending and kept itself open.
            var result = DialogResult.Abort;
            bool clicked = false;
            var watch = Stopwatch.StartNew();
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b != f && answered.Add(b)).ToList())
                {
                    boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.DialogResult = DialogResult.OK;
                }
                // The click is posted only once, on the first tick on which the form is visible.
                if (!clicked && f.Visible)
                {
                    clicked = true;
                    f.BeginInvoke(new Action(() =>
                    {
                        ((Button)f.Controls.Find("btnWyslijLicencje", true).Single()).PerformClick();
                        // DialogResult is read right after the click. If it is still None the form
                        // is closed by hand so that ShowDialog returns.
                        result = f.DialogResult;
                        if (result == DialogResult.None)
                            f.Close();
                    }));
                }
                // Closes the form after 60 seconds, so a send that never finishes still ends the
                // test.
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    f.Close();
            };
            timer.Start();
            f.ShowDialog();
            // panTop must be enabled when the form has closed, whether or not the mail went out.
            Assert.True(f.Controls.Find("panTop", true).Single().Enabled);
            return (result, boxes);
        }

        [Fact]
        public void ReportMailGoesOutWithTheTemplateAsBodyAndThePdfAttached()
        {
            // Counted first, because the folder is shared by all of the class's tests.
            int before = Directory.GetFiles(smtp.Folder).Length;

            var (result, boxes) = Send("jan@example.com", "Raport miesięczny", true);

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { "E-Mail został wysłany" }, boxes);
            var eml = Directory.GetFiles(smtp.Folder);
            Assert.Equal(before + 1, eml.Length);
            // The newest file by write time is taken as this test's message.
            using var message = MimeMessage.Load(eml.OrderBy(File.GetLastWriteTime).Last());
            Assert.Equal("Raport miesięczny", message.Subject);
            Assert.Equal("jan@example.com", message.To.Mailboxes.Single().Address);
            Assert.Equal("jan@example.com, biuro@example.com", message.Headers["X-Envelope-To"]); // the self-copy as Bcc
            Assert.Equal("biuro@example.com", message.From.Mailboxes.Single().Address);
            Assert.Contains("Dzień dobry Janie, w załączeniu raport.", message.HtmlBody);
            var attachment = (MimePart)message.Attachments.Single();
            Assert.Equal(Path.GetFileName(pdf), attachment.FileName);
            using var content = new MemoryStream();
            attachment.Content.DecodeTo(content);
            Assert.Equal(PdfBytes, content.ToArray());
        }

        /// <summary>
        /// An empty recipient gives a box starting with Błąd: , and a title of a single space with
        /// a recipient gives the title-and-body message.
        /// </summary>
        [Theory]
        [InlineData("", "Raport", false, "Błąd: ")]
        [InlineData("jan@example.com", " ", true, "Wiadmość musi posiadać tytuł i treść")]
        public void MailWithoutRecipientOrTitleIsNotSentAndTheFormStaysOpen(string mailTo, string title, bool selfCopy, string message)
        {
            int before = Directory.GetFiles(smtp.Folder).Length;

            var (result, boxes) = Send(mailTo, title, selfCopy);

            // None means the form stayed open after the click, and exactly one box must have been
            // shown.
            Assert.Equal(DialogResult.None, result);
            Assert.StartsWith(message, Assert.Single(boxes));
            // No message file may have been added.
            Assert.Equal(before, Directory.GetFiles(smtp.Folder).Length);
        }
    }
}
