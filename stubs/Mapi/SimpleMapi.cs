// Stand-in for the desktop mail client that Simple MAPI hands a message to (MAPISendMail). There is no mail client
// here: this one keeps each message it is handed as a text file (headers, body, attachment paths) in the folder named
// by the MAPI_OUTBOX environment variable, or %TEMP%/MapiOutbox, and reports success. lanroVio.MapiMailMessage loads
// it by its assembly name (MapiHost) where MAPI32.DLL does not exist.
using System.Runtime.InteropServices;
using System.Text;

namespace Mapi
{
    public static class SimpleMapi
    {
        public const int SUCCESS_SUCCESS = 0;

        public static string OutboxFolder =>
            Environment.GetEnvironmentVariable("MAPI_OUTBOX") is string s && s.Length > 0 ? s : Path.Combine(Path.GetTempPath(), "MapiOutbox");

        /// <summary>Reads the MapiMessage at message (Simple MAPI layout) and keeps it in the outbox folder.</summary>
        public static int MAPISendMail(IntPtr session, IntPtr uiParam, IntPtr message, int flags, int reserved)
        {
            int p = IntPtr.Size;
            // MapiMessage: ulReserved, lpszSubject, lpszNoteText, lpszMessageType, lpszDateReceived, lpszConversationID,
            // flFlags, lpOriginator, nRecipCount, lpRecips, nFileCount, lpFiles (sequential, natural alignment).
            var offsets = Layout(new[] { 4, p, p, p, p, p, 4, p, 4, p, 4, p });
            string subject = Str(message, offsets[1]), body = Str(message, offsets[2]);
            int recipCount = Marshal.ReadInt32(message, offsets[8]);
            IntPtr recips = Marshal.ReadIntPtr(message, offsets[9]);
            int fileCount = Marshal.ReadInt32(message, offsets[10]);
            IntPtr files = Marshal.ReadIntPtr(message, offsets[11]);

            var sb = new StringBuilder();
            // MapiRecipDesc: ulReserved, ulRecipClass, lpszName, lpszAddress, ulEIDSize, lpEntryID.
            var r = Layout(new[] { 4, 4, p, p, 4, p });
            int recipSize = r[6];
            string[] header = { "From", "To", "Cc", "Bcc" };
            for (int i = 0; i < recipCount; i++)
            {
                IntPtr rp = recips + i * recipSize;
                int cls = Marshal.ReadInt32(rp, r[1]);
                string name = Str(rp, r[2]), address = Str(rp, r[3]);
                sb.Append(cls >= 0 && cls < header.Length ? header[cls] : "To").Append(": ")
                  .AppendLine(address == null ? name : (name == null || name == address ? address : name + " <" + address + ">"));
            }
            sb.Append("Subject: ").AppendLine(subject);
            sb.Append("X-Mapi-Flags: ").AppendLine(flags.ToString());
            // MapiFileDesc: ulReserved, flFlags, nPosition, lpszPathName, lpszFileName, lpFileType.
            var f = Layout(new[] { 4, 4, 4, p, p, p });
            for (int i = 0; i < fileCount; i++)
                sb.Append("X-Attachment: ").AppendLine(Str(files + i * f[6], f[3]));
            sb.AppendLine().Append(body);

            Directory.CreateDirectory(OutboxFolder);
            var file = Path.Combine(OutboxFolder, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".eml");
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
            return SUCCESS_SUCCESS;
        }

        private static string Str(IntPtr basePtr, int offset)
        {
            IntPtr s = Marshal.ReadIntPtr(basePtr, offset);
            return s == IntPtr.Zero ? null : Marshal.PtrToStringAnsi(s);
        }

        /// <summary>Offsets of sequential fields of the given sizes, each aligned to its size; the last entry is the
        /// structure size (aligned to the largest field).</summary>
        private static int[] Layout(int[] sizes)
        {
            var offsets = new int[sizes.Length + 1];
            int at = 0, max = 1;
            for (int i = 0; i < sizes.Length; i++)
            {
                at = (at + sizes[i] - 1) / sizes[i] * sizes[i];
                offsets[i] = at;
                at += sizes[i];
                max = Math.Max(max, sizes[i]);
            }
            offsets[sizes.Length] = (at + max - 1) / max * max;
            return offsets;
        }
    }
}
