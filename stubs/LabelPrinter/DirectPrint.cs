// Stand-in for a label printer reached through the Windows spooler as a raw queue (EPL, ZPL, SPL2):
// there is no spooler or printer here, so each job sent to a printer name is kept as a file in that
// printer's folder, LABEL_PRINTER_DIR (default %TEMP%/LabelPrinter) / <printer name> / job-<time>-<n>.prn.
using System.Text;

namespace LabelPrinting
{
    public static class DirectPrint
    {
        private static int jobNo;

        /// <summary>The folder that keeps the jobs of a printer name.</summary>
        public static string PrinterFolder(string printerName)
        {
            string root = Environment.GetEnvironmentVariable("LABEL_PRINTER_DIR");
            if (string.IsNullOrEmpty(root)) root = Path.Combine(Path.GetTempPath(), "LabelPrinter");
            string name = string.Concat((printerName ?? string.Empty).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            return Path.Combine(root, name.Length == 0 ? "_" : name);
        }

        /// <summary>Sends the text as one raw job (its bytes in the system code page); false when the job can't be kept.</summary>
        public static bool SendStringToPrinter(string printerName, string text)
        {
            if (string.IsNullOrEmpty(printerName)) return false;
            try
            {
                string dir = PrinterFolder(printerName);
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, $"job-{DateTime.Now:yyyyMMdd-HHmmss-fff}-{Interlocked.Increment(ref jobNo)}.prn");
                File.WriteAllBytes(file, Encoding.Default.GetBytes(text ?? string.Empty));
                return true;
            }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
