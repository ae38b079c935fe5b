// Stand-in for a checkout scale on a serial port (the Dibal scale lanroVio.DibalAP1 drives): a pseudo-terminal whose slave
// is reached through a symbolic link LINK (DibalAP1 upper-cases the port name, so the link is an upper-case name such as
// WAGA in the program's working folder, and the setting ScalePort names that). What lies on the scale is the number in
// WEIGHTFILE (kilograms, '.' as the decimal point; no file or an empty one: nothing, 0), read at each request, a leading
// 'U' marking a reading that is not steady yet. It answers ENQ (0x05) with ACK (0x06) and the weight request (DC1, 0x11)
// with the frame SOH STX, eight characters (' ' or 'U', then the weight right-aligned with three decimals), "kg ", ETX EOT.
// The program that opens the port runs with LD_PRELOAD=stubs/FiscalPrinter/bin/Debug/libptymodem.so (see ptymodem.c there).
// Usage: mono Scale.exe LINK [WEIGHTFILE (default ./waga.txt)]
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ScaleStub
{
    internal static class Program
    {
        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
        [DllImport("libc")] private static extern int unlink(string path);

        private const byte ENQ = 0x05, ACK = 0x06, DC1 = 0x11;

        private static int Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("Usage: Scale.exe LINK [WEIGHTFILE]"); return 2; }
            string link = Path.GetFullPath(args[0]);
            string weightFile = Path.GetFullPath(args.Length > 1 ? args[1] : "waga.txt");

            int master = posix_openpt(0x102); // O_RDWR | O_NOCTTY
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) { Console.Error.WriteLine("No pseudo-terminal"); return 1; }
            string slave = Marshal.PtrToStringAnsi(ptsname(master));
            // The slave stays open here too, so the port may be opened and closed again without hanging up, and in raw mode.
            open(slave, 0x102);
            Process.Start(new ProcessStartInfo("stty", $"-F {slave} raw -echo") { UseShellExecute = false })?.WaitForExit();
            unlink(link);
            if (symlink(slave, link) != 0) { Console.Error.WriteLine("Cannot link " + link); return 1; }
            Console.WriteLine($"Scale on {slave} ({link}), weight from {weightFile}");
            Console.Out.Flush();

            var buf = new byte[256];
            while (true)
            {
                int n = read(master, buf, (IntPtr)buf.Length);
                if (n <= 0) { Thread.Sleep(20); continue; }
                for (int i = 0; i < n; i++)
                {
                    byte[] reply = buf[i] == ENQ ? new[] { ACK } : buf[i] == DC1 ? Frame(weightFile) : null;
                    if (reply != null) write(master, reply, (IntPtr)reply.Length);
                }
            }
        }

        /// <summary>The weight frame of what lies on the scale now.</summary>
        private static byte[] Frame(string weightFile)
        {
            string text = File.Exists(weightFile) ? File.ReadAllText(weightFile).Trim() : string.Empty;
            bool unsteady = text.StartsWith("U", StringComparison.OrdinalIgnoreCase);
            decimal.TryParse(unsteady ? text.Substring(1) : text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal kg);
            string field = (unsteady ? "U" : " ") + kg.ToString("0.000", CultureInfo.InvariantCulture).PadLeft(7);
            return Encoding.ASCII.GetBytes("\u0001\u0002" + field.Substring(0, 8) + "kg \u0003\u0004");
        }
    }
}
