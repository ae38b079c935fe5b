/*
 * Holds one toolSysVersion row read by the version step's query.
 */
namespace GarsaRa.Modyfikator {
	internal class SysVersionRow {
		public int NrGlowny { get; set; }
		public int NrPodrzedny_1 { get; set; }
		public int NrPodrzedny_2 { get; set; }
		public string? Aktualizacja { get; set; }
	}
}
