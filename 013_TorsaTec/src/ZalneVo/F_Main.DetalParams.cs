/*
 * Keeps program-wide settings as public static fields with starting values, and a private cache
 * inside F_Main that holds one thread-start delegate.
 */
using FastReport;
using FastReport.Export.Pdf;
using FastReport.Utils;
using LicService.Client;
using ProgInfo;
using System.Dynamic;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Task = System.Threading.Tasks.Task;

namespace ZalneVo
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Being private and nested, this cache is reachable only from F_Main code, and its field
        /// stays null until assigned.
        /// </summary>
        private static class ThreadStartCache
        {
            public static ParameterizedThreadStart ParameterizedStart;
        }
    }

    /// <summary>
    /// All fields are static and writable, so a value set anywhere is seen by all code in the
    /// process.
    /// </summary>
    public static class DetalParams
    {
        public static bool SzukajNazwyWewnatrzTekstu = false;
        public static bool KSK = false;
        public static bool KSK_WyliczajObrot = false;
        public static int KSK_ObrotMies = 0;
        public static decimal KSK_PozObr_1 = 0;
        public static decimal KSK_PozRab_1 = 0;
        public static decimal KSK_PozObr_2 = 0;
        public static decimal KSK_PozRab_2 = 0;
        public static string walutaDomyslna = string.Empty;
        public static int IDBanku = -1;
        public static string SymbKodDokSprz = string.Empty;
        public static string SymbKodDokKor = string.Empty;
        public static short KodDokSprz = -1;
        public static short KodDokKor = -1;
        public static short KSK_WK = -1;
    }
}
