/*
 * Hands a message to the desktop mail client by building Simple MAPI structures in unmanaged
 * memory and passing a pointer to MAPISendMail. ShowDialog calls Send with the logon and dialog
 * flags. Send lays out the attachment descriptors in one block and takes the recipients' unmanaged
 * block from RecipientCollection. It then writes a MapiMessage that points at both, makes the
 * call, stores the result in LastError, and frees every allocation in its finally block.
 * MAPIHelperInterop picks the target by platform: P/Invoke into MAPI32.DLL on Win32NT, otherwise a
 * reflective call into the MapiHost assembly's Mapi.SimpleMapi type.
 */
using System.Reflection;
using System.Runtime.InteropServices;

namespace lanroVio
{
    /// <summary>
    /// A message handed to the desktop mail client through Simple MAPI (MAPISendMail with its dialog), which the user
    /// finishes and sends there. On Windows the call goes to MAPI32.DLL; elsewhere to the mail-client stand-in
    /// assembly MapiHost (stubs/Mapi), found beside the program.
    /// </summary>
    public class MapiMailMessage
    {
        /// <summary>MAPI recipient classes (MAPI_TO, MAPI_CC, MAPI_BCC).</summary>
        public enum RecipientType { To = 1, CC = 2, BCC = 3 }

        public MapiMailMessage() { }
        public MapiMailMessage(string subject) { Subject = subject; }
        public MapiMailMessage(string subject, string body) { Subject = subject; Body = body; }

        public string Subject { get; set; }
        public string Body { get; set; }
        public RecipientCollection Recipients { get; } = new RecipientCollection();
        /// <summary>
        /// Each path becomes one attachment, and the client shows only its file name:
        /// "C:\tmp\a.pdf" is listed as "a.pdf".
        /// </summary>
        public List<string> Files { get; } = new List<string>();

        /// <summary>The MAPI result of the last hand-over (0 = success, 1 = cancelled by the user).</summary>
        public int LastError { get; private set; }

        /// <summary>Opens the message in the mail client's compose window.</summary>
        public void ShowDialog() => Send(MAPIHelperInterop.MAPI_LOGON_UI | MAPIHelperInterop.MAPI_DIALOG);

        private void Send(int flags)
        {
            // Position -1 is the Simple MAPI value for an attachment that has no place in the body
            // text.
            var files = Files.Select(f => new MAPIHelperInterop.MapiFileDesc { Position = -1, Path = f, Name = Path.GetFileName(f) }).ToList();
            int fileSize = Marshal.SizeOf(typeof(MAPIHelperInterop.MapiFileDesc));
            // The descriptors sit back to back, so item i is at filesPtr + i * fileSize; three
            // files of size S take 3S bytes. With no files the pointer stays null and FileCount is
            // 0.
            IntPtr filesPtr = files.Count == 0 ? IntPtr.Zero : Marshal.AllocHGlobal(fileSize * files.Count);
            // Starts as zero so the finally block can tell whether the message block was ever
            // allocated.
            IntPtr msgPtr = IntPtr.Zero;
            var recipients = Recipients.GetInteropRepresentation();
            try
            {
                for (int i = 0; i < files.Count; i++)
                    Marshal.StructureToPtr(files[i], filesPtr + i * fileSize, false);
                var msg = new MAPIHelperInterop.MapiMessage
                {
                    Subject = Subject, NoteText = Body,
                    RecipientCount = Recipients.Count, Recipients = recipients.Handle,
                    FileCount = files.Count, Files = filesPtr
                };
                // MAPISendMail takes the message as a raw pointer, so the managed MapiMessage is
                // copied into its own unmanaged block.
                msgPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MAPIHelperInterop.MapiMessage)));
                Marshal.StructureToPtr(msg, msgPtr, false);
                // The session and window handle are zero, so the call opens its own session and
                // has no parent window.
                LastError = MAPIHelperInterop.MAPISendMail(IntPtr.Zero, IntPtr.Zero, msgPtr, flags, 0);
            }
            finally
            {
                if (msgPtr != IntPtr.Zero)
                {
                    // DestroyStructure frees the ANSI strings that StructureToPtr allocated for
                    // Subject, NoteText and the other string fields, which FreeHGlobal alone would
                    // leave behind.
                    Marshal.DestroyStructure(msgPtr, typeof(MAPIHelperInterop.MapiMessage));
                    Marshal.FreeHGlobal(msgPtr);
                }
                // Each descriptor's Path and Name strings are released before the array block
                // itself is freed.
                for (int i = 0; filesPtr != IntPtr.Zero && i < files.Count; i++)
                    Marshal.DestroyStructure(filesPtr + i * fileSize, typeof(MAPIHelperInterop.MapiFileDesc));
                if (filesPtr != IntPtr.Zero) Marshal.FreeHGlobal(filesPtr);
                recipients.Dispose();
            }
        }

        /// <summary>The Simple MAPI structures and entry point.</summary>
        public class MAPIHelperInterop
        {
            /// <summary>
            /// The two flags are OR'd in ShowDialog: 0x1 | 0x8 = 9.
            /// </summary>
            public const int MAPI_LOGON_UI = 0x1;
            public const int MAPI_DIALOG = 0x8;

            /// <summary>
            /// The field order and the ANSI char-pointer marshalling of these classes must match
            /// the native structures exactly; reordering a field corrupts the layout the mail
            /// client reads.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public class MapiMessage
            {
                public int Reserved;
                public string Subject;
                public string NoteText;
                public string MessageType;
                public string DateReceived;
                public string ConversationID;
                public int Flags;
                public IntPtr Originator;
                public int RecipientCount;
                public IntPtr Recipients;
                public int FileCount;
                public IntPtr Files;
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public class MapiRecipDesc
            {
                public int Reserved;
                public int RecipientClass;
                public string Name;
                public string Address;
                public int eIDSize;
                public IntPtr EntryID;
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public class MapiFileDesc
            {
                public int Reserved;
                public int Flags;
                public int Position;
                public string Path;
                public string Name;
                public IntPtr Type;
            }

            /// <summary>
            /// This is private and reached only through MAPISendMail below, which decides whether
            /// the native DLL is used at all.
            /// </summary>
            [DllImport("MAPI32.DLL", EntryPoint = "MAPISendMail", CharSet = CharSet.Ansi)]
            private static extern int NativeSendMail(IntPtr session, IntPtr uiParam, IntPtr message, int flags, int reserved);

            /// <summary>Hands the message (a MapiMessage in unmanaged memory) to the mail client.</summary>
            public static int MAPISendMail(IntPtr session, IntPtr uiParam, IntPtr message, int flags, int reserved)
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    return NativeSendMail(session, uiParam, message, flags, reserved);
                // GetType with throwOnError true throws when the type is missing. The host method
                // must be static, take the same five arguments, and return an int for the cast to
                // succeed.
                var host = Assembly.Load("MapiHost").GetType("Mapi.SimpleMapi", true);
                return (int)host.GetMethod("MAPISendMail").Invoke(null, new object[] { session, uiParam, message, flags, reserved });
            }
        }
    }
}
