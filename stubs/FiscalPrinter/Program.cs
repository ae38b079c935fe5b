// Stand-in for a fiscal printer on a serial port (the device GalvaRa.FiscalLib drives): a pseudo-terminal whose slave is
// reached through a symbolic link LINK (FiscalLib upper-cases the port name, so the link is an upper-case name such as
// FISKAL in the program's working folder, and the setting names that). It answers DLE (on-line, paper) and ENQ (fiscal
// mode, last command done, transaction open), reads the frames ESC P ... ESC \, keeps the receipt of $h (start; an invoice's has ten parameters), $l
// (lines) and $e/$x (end; action 0 of $e cancels) as FOLDER/paragon_<number>.txt, answers #v (model and version) and
// #s (the till's information: its seven VAT rates A-G, ZW as 100.00 and an unused one as 101.00, then the number of the
// last receipt), and lists every other command in FOLDER/polecenia.log. An error query (0#n) gets no answer: no error.
// RATES are the rates it is set up with, A first, '/' between (ZW exempt). The program that opens the port runs with
// LD_PRELOAD=libptymodem.so (see ptymodem.c).
// Usage: mono FiscalPrinter.exe LINK [FOLDER (default ./fiscal-printer)] [CODEPAGE (default 1250)] [RATES (default 23/8/5/0/ZW)]
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace FiscalPrinterStub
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

        private const byte ESC = 27, DLE = 0x10, ENQ = 0x05;
        private static int _master;
        private static string _folder;
        private static Encoding _enc;
        private static int _lastNo;
        private static List<string> _receipt;
        private static bool _lastOk = true;
        private static string _rates;

        private static int Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("Usage: FiscalPrinter.exe LINK [FOLDER] [CODEPAGE]"); return 2; }
            string link = Path.GetFullPath(args[0]);
            _folder = Path.GetFullPath(args.Length > 1 ? args[1] : "fiscal-printer");
            _enc = Encoding.GetEncoding(args.Length > 2 ? int.Parse(args[2]) : 1250);
            var rates = (args.Length > 3 ? args[3] : "23/8/5/0/ZW").Split('/');
            _rates = string.Join("/", Enumerable.Range(0, 7).Select(i => i >= rates.Length || rates[i].Length == 0 ? "101.00"
                : rates[i].ToUpperInvariant() == "ZW" ? "100.00" : decimal.Parse(rates[i].Replace(',', '.'), CultureInfo.InvariantCulture).ToString("0.00", CultureInfo.InvariantCulture)));
            Directory.CreateDirectory(_folder);
            _lastNo = Directory.GetFiles(_folder, "paragon_*.txt").Select(f => int.Parse(Path.GetFileNameWithoutExtension(f).Substring(8))).DefaultIfEmpty(0).Max();

            _master = posix_openpt(0x102); // O_RDWR | O_NOCTTY
            if (_master < 0 || grantpt(_master) != 0 || unlockpt(_master) != 0) { Console.Error.WriteLine("No pseudo-terminal"); return 1; }
            string slave = Marshal.PtrToStringAnsi(ptsname(_master));
            // The slave stays open here too, so the port may be opened and closed again without hanging up, and in raw mode.
            open(slave, 0x102);
            Process.Start(new ProcessStartInfo("stty", $"-F {slave} raw -echo") { UseShellExecute = false })?.WaitForExit();
            unlink(link);
            if (symlink(slave, link) != 0) { Console.Error.WriteLine("Cannot link " + link); return 1; }
            Console.WriteLine($"Fiscal printer on {slave} ({link}), receipts in {_folder}");
            Console.Out.Flush();

            var frame = new List<byte>();
            bool inFrame = false;
            var buf = new byte[4096];
            while (true)
            {
                int n = read(_master, buf, (IntPtr)buf.Length);
                if (n <= 0) { Thread.Sleep(20); continue; }
                for (int i = 0; i < n; i++)
                {
                    byte b = buf[i];
                    if (inFrame)
                    {
                        frame.Add(b);
                        int c = frame.Count;
                        if (c >= 2 && frame[c - 2] == ESC && frame[c - 1] == (byte)'\\')
                        {
                            inFrame = false;
                            Command(_enc.GetString(frame.ToArray(), 0, c - 2));
                            frame.Clear();
                        }
                    }
                    else if (b == ESC && i + 1 < n && buf[i + 1] == (byte)'P') { inFrame = true; i++; }
                    else if (b == ESC) { inFrame = true; frame.Add(b); } // ESC at the end of a read: 'P' follows
                    else if (b == DLE) Reply(new byte[] { 0x74 }); // on-line, paper, no error
                    else if (b == ENQ) Reply(new byte[] { (byte)(0x68 | (_lastOk ? 0x04 : 0) | (_receipt != null ? 0x02 : 0)) });
                }
                // A frame that began with an ESC split from its 'P' at the end of a read.
                if (inFrame && frame.Count >= 2 && frame[0] == ESC && frame[1] == (byte)'P') frame.RemoveRange(0, 2);
            }
        }

        private static void Reply(byte[] b) => write(_master, b, (IntPtr)b.Length);

        private static void Answer(string text) => Reply(_enc.GetBytes("\u001bP" + text + "\u001b\\"));

        /// <summary>One framed command: parameters, '$' or '#', the command letter(s), its data, and a two-digit checksum
        /// (XOR of the bytes from 255) where the command has one.</summary>
        private static void Command(string body)
        {
            int k = body.IndexOfAny(new[] { '$', '#' });
            string cmd = k < 0 ? body : body.Substring(k, Math.Min(2, body.Length - k));
            string pars = k < 0 ? string.Empty : body.Substring(0, k);
            string data = k < 0 ? string.Empty : body.Substring(Math.Min(body.Length, k + 2));
            _lastOk = true;
            switch (cmd)
            {
                case "#n": return; // error status: none
                case "#v": Answer("1#vSTANDIN/2.00"); return;
                case "#s":
                    // As the callers read it: eight parameters (mode and counters, none kept: 0), then the rates, the last
                    // receipt's number, eight totals (not kept: 0) and the unique number (none) before the checksum.
                    string info = $"0;0;0;0;0;0;0;0;2#X/{_rates}/{_lastNo}/0/0/0/0/0/0/0/0/";
                    Answer(info + $"{_enc.GetBytes(info).Aggregate(255, (sum, x) => sum ^ x):X2}");
                    return;
                case "$h":
                    _receipt = new List<string> { pars.Split(';').Length > 5 ? "FAKTURA VAT" : "PARAGON FISKALNY", "Linie nagłówka: " + string.Join(" | ", Text(data).Split('\r').Where(s => s.Length > 0)) };
                    return;
                case "$l":
                    if (_receipt == null) { _lastOk = false; Log(body); return; }
                    var f = data.Split('\r');
                    var v = f.Length > 2 ? f[2].Split('/') : new string[0];
                    _receipt.Add($"{pars}. {f[0]} | ilość {(f.Length > 1 ? f[1] : "")} | PTU {(v.Length > 0 ? v[0] : "")} | cena {(v.Length > 1 ? v[1] : "")} | wartość {(v.Length > 2 ? v[2] : "")}");
                    return;
                case "$e":
                case "$x":
                    if (_receipt == null) { _lastOk = false; Log(body); return; }
                    if (cmd == "$e" && pars.Split(';')[0] == "0") { _receipt = null; Log(body + " (anulowany)"); return; }
                    // $x: the amounts follow the CR-ended text lines (document number, payment names), which may hold '/'.
                    var amounts = (cmd == "$x" ? Last(data) : data).Split('/');
                    // $e: .../cash/total/, an invoice's (ten parameters) .../total/cash/0/; $x: total/discount/cash/card/cheque/voucher/...
                    bool invoice = cmd == "$e" && pars.Split(';').Length > 5 && amounts.Length > 4;
                    string total = invoice ? Last(amounts[amounts.Length - 4]) : cmd == "$e" ? amounts.Length > 2 ? amounts[amounts.Length - 2] : "" : amounts.Length > 1 ? Last(amounts[0]) : "";
                    _receipt.Add("RAZEM " + total);
                    if (cmd == "$x" && amounts.Length > 5) _receipt.Add($"gotówka {amounts[2]} | karta {amounts[3]} | czek {amounts[4]} | bon {amounts[5]}");
                    else if (invoice) _receipt.Add("wpłata " + amounts[amounts.Length - 3]);
                    else if (cmd == "$e" && amounts.Length > 2) _receipt.Add("wpłata " + Last(amounts[amounts.Length - 3]));
                    _lastNo++;
                    _receipt.Add($"Nr paragonu {_lastNo}, {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}");
                    File.WriteAllLines(Path.Combine(_folder, $"paragon_{_lastNo:D6}.txt"), _receipt, Encoding.UTF8);
                    _receipt = null;
                    return;
                default: Log(body); return;
            }
        }

        private static string Text(string data) => data.Length >= 2 && Uri.IsHexDigit(data[data.Length - 1]) && Uri.IsHexDigit(data[data.Length - 2]) ? data.Substring(0, data.Length - 2) : data;

        private static string Last(string s) => s.Split('\r').Last();

        private static void Log(string body) => File.AppendAllText(Path.Combine(_folder, "polecenia.log"), DateTime.Now.ToString("HH:mm:ss ", CultureInfo.InvariantCulture) + body.Replace('\u001b', '^') + Environment.NewLine);
    }
}
