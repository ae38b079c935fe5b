// Stand-in for the CipherLab data collector's transfer programs, which 013's F_KolektorCipherLab runs from the collector
// folder of its settings as download.exe and upload.exe with: -p<COM port number> -b<baud rate> -i<model> "<file>".
// Copy this program under both names into that folder; the name it runs under says the direction. The collector's
// memory is the folder "Pamiec" beside the program: upload.exe puts the file there as upload.txt (what the collector
// gets: the items, prices and stock), download.exe hands back download.txt (what was scanned with it). Without a port
// (-p0 or none) nothing is moved and the exit code is 1, as when no collector answers.
using System.Text.RegularExpressions;

namespace CipherLabStub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string self = Path.GetFileNameWithoutExtension(typeof(Program).Assembly.Location).ToLowerInvariant();
            string memory = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Pamiec");
            int port = 0;
            string file = null;
            foreach (string a in args)
            {
                var m = Regex.Match(a, "^-p([0-9]+)$");
                if (m.Success) port = int.Parse(m.Groups[1].Value);
                else if (!a.StartsWith("-")) file = a.Trim('"');
            }
            if (file == null || (self != "download" && self != "upload"))
            {
                Console.Error.WriteLine("usage: download.exe|upload.exe -pPORT -bBAUD -iMODEL FILE");
                return 2;
            }
            if (port <= 0)
            {
                Console.Error.WriteLine("No collector on port " + port);
                return 1;
            }
            Directory.CreateDirectory(memory);
            if (self == "upload")
                File.Copy(file, Path.Combine(memory, "upload.txt"), true);
            else if (File.Exists(Path.Combine(memory, "download.txt")))
                File.Copy(Path.Combine(memory, "download.txt"), file, true);
            else
                File.WriteAllText(file, string.Empty);
            return 0;
        }
    }
}
