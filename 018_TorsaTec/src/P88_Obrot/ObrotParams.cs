/*
 * Holds settings as static members, so every form reads and writes one shared copy; JK starts at
 * -1 and the strings start empty.
 */
namespace ElteTec
{
    public static class ObrotParams
    {
        public static bool KasaBank { get; set; }
        public static bool BezMagazynu { get; set; }
        public static int ProwadzNalZob { get; set; }
        public static bool Sekretariat { get; set; }
        public static string walutaDomyslna = string.Empty;
        public static short JK { get; set; } = -1;
        public static string docImgDB { get; set; } = string.Empty;
    }
}
