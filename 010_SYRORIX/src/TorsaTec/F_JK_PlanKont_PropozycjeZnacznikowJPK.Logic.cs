/*
 * Keeps a fixed in-memory table of reference patterns for this form, along with an index over that
 * table that is created lazily. Each pattern pairs a key with a set of words and with a list of
 * code strings, each weighted by a number. A key is either a bare digit group such as "010" or a
 * hyphenated one such as "010-011". The table is plain data, and nothing in this part reads it. If
 * BuildReferencePatternIndex reads ReferencePatterns, the Lazy wrapper on ReferencePatternLookup
 * is what makes that read see the filled array rather than null.
 */
namespace TorsaTec;

public partial class F_JK_PlanKont_PropozycjeZnacznikowJPK : Form
{
    /// <summary>
    /// Built once, by BuildReferencePatternIndex, on the first read of Value; later reads return
    /// the same ReferencePatternIndex. A Lazy&lt;T&gt; made from just a factory uses
    /// ExecutionAndPublication, so concurrent first reads still run the factory a single time, and
    /// an exception from the factory is cached and rethrown on every later read. Static
    /// initializers in this file run in the order written, so this field is assigned before
    /// ReferencePatterns. Deferring the factory to first access lets it see the finished array,
    /// where an eager call reading ReferencePatterns here would find null.
    /// </summary>
    private static readonly Lazy<ReferencePatternIndex> ReferencePatternLookup =
        new(BuildReferencePatternIndex);

    /// <summary>
    /// Each entry takes a key, a word array and an array of code/number pairs. Words are lowercase,
    /// without diacritics and in alphabetical order, and an entry's pairs run from the largest
    /// number down. A bare key carries, per code, the sum over hyphenated keys with the same
    /// leading group: BAAII1a_W is 7 under "010" because "010-011" gives 4 and "010-017" gives 3,
    /// and RKD is 239 under "509" from 71+62+39+1+66. "490" has no hyphenated entries, while "200"
    /// and "700" lack a bare one. Suffix widths differ ("509-00", "870-1").
    /// </summary>
    private static readonly ReferencePattern[] ReferencePatterns =
    [
        new("010", ["srodki", "trwale"],
        [
            new("BAAII1c_W", 16),
            new("BAAII1b_W", 8),
            new("BAAII1d_W", 8),
            new("BAAII1a_W", 7),
            new("BAAII1e_W", 6)
        ]),
        new("010-011", ["grunty", "srodki", "trwale", "wlasne"],
        [
            new("BAAII1a_W", 4)
        ]),
        new("010-012", ["budynki", "ladowej", "lokale", "obiekty", "srodki", "trwale", "wodnej"],
        [
            new("BAAII1b_W", 8)
        ]),
        new("010-013", ["maszyny", "srodki", "techniczne", "trwale", "urzadzenia"],
        [
            new("BAAII1c_W", 16)
        ]),
        new("010-014", ["srodki", "transportu", "trwale"],
        [
            new("BAAII1d_W", 8)
        ]),
        new("010-015", ["pozostale", "srodki", "trwale"],
        [
            new("BAAII1e_W", 6)
        ]),
        new("010-017", ["gruntow", "prawo", "srodki", "trwale", "uzytkowania", "wieczystego"],
        [
            new("BAAII1a_W", 3)
        ]),
        new("020", ["niematerialne", "prawne", "wartosci"],
        [
            new("BAAI1_W", 2),
            new("BAAI3_W", 2),
            new("BAAI2_W", 1)
        ]),
        new("020-022", ["koszty", "niematerialne", "prac", "prawne", "rozwojowych", "wartosci", "zakonczonych"],
        [
            new("BAAI1_W", 2)
        ]),
        new("020-023", ["firmy", "niematerialne", "prawne", "wartosc", "wartosci"],
        [
            new("BAAI2_W", 1)
        ]),
        new("020-024", ["inne", "niematerialne", "prawne", "wartosci"],
        [
            new("BAAI3_W", 2)
        ]),
        new("030", ["dlugoterminowe", "inwestycje"],
        [
            new("BAAIV3a_ULA_W", 2)
        ]),
        new("030-031", ["akcje", "dlugoterminowe", "inwestycje", "udzialy"],
        [
            new("BAAIV3a_ULA_W", 2)
        ]),
        new("060", ["odpisy", "srodkow", "trwalych"],
        [
            new("BAAII1c_U", 16),
            new("BAAII1b_U", 8),
            new("BAAII1d_U", 8),
            new("BAAII1e_U", 6),
            new("BAAII1a_U", 3)
        ]),
        new("060-062", ["budynki", "ladowej", "lokale", "obiekty", "odpisy", "srodkow", "trwalych"],
        [
            new("BAAII1b_U", 8)
        ]),
        new("060-063", ["maszyny", "odpisy", "srodkow", "techniczne", "trwalych", "urzadzenia"],
        [
            new("BAAII1c_U", 16)
        ]),
        new("060-064", ["odpisy", "srodkow", "transportu", "trwalych"],
        [
            new("BAAII1d_U", 8)
        ]),
        new("060-065", ["odpisy", "pozostalych", "srodkow", "trwale", "trwalych"],
        [
            new("BAAII1e_U", 6)
        ]),
        new("060-067", ["gruntow", "odpisy", "prawo", "srodkow", "trwalych", "uzytkowania", "wieczystego"],
        [
            new("BAAII1a_U", 3)
        ]),
        new("070", ["odpisy", "prawnych"],
        [
            new("BAAI3_U", 2)
        ]),
        new("070-074", ["inne", "niematerialne", "odpisy", "prawne", "prawnych", "wartosci"],
        [
            new("BAAI3_U", 2)
        ]),
        new("080", ["budowie", "srodki", "trwale"],
        [
            new("BAAII2_W", 62),
            new("BAAI4_W", 32)
        ]),
        new("080-080", ["budowie", "grunty", "srodki", "trwale"],
        [
            new("BAAII2_W", 2)
        ]),
        new("080-081", ["budowie", "budynki", "lokale", "obiekty", "srodki", "trwale"],
        [
            new("BAAII2_W", 8)
        ]),
        new("080-082", ["budowie", "srodki", "trwale"],
        [
            new("BAAII2_W", 14)
        ]),
        new("080-083", ["budowie", "srodki", "trwale"],
        [
            new("BAAII2_W", 13)
        ]),
        new("080-084", ["budowie", "srodki", "trwale"],
        [
            new("BAAII2_W", 16)
        ]),
        new("080-085", ["budowie", "srodki", "trwale"],
        [
            new("BAAII2_W", 9)
        ]),
        new("080-086", ["budowie", "srodki", "trwale"],
        [
            new("BAAI4_W", 32)
        ]),
        new("130", ["kredyty"],
        [
            new("BABIII1c1_SPKR", 19),
            new("BABIII1c2_ISP", 14),
            new("BPBIII3a", 3),
            new("BPBII3a", 2)
        ]),
        new("130-131", ["kredyty"],
        [
            new("BABIII1c1_SPKR", 6)
        ]),
        new("130-132", ["kredyty"],
        [
            new("BABIII1c2_ISP", 13)
        ]),
        new("130-133", ["kredyty", "srodkow"],
        [
            new("BABIII1c1_SPKR", 1)
        ]),
        new("130-134", ["kredyty"],
        [
            new("BABIII1c2_ISP", 1)
        ]),
        new("130-135", ["kredyty", "pienieznych", "srodkow"],
        [
            new("BABIII1c1_SPKR", 8)
        ]),
        new("130-137", ["kredyty"],
        [
            new("BABIII1c1_SPKR", 3)
        ]),
        new("130-139", ["kredyty", "pozostale"],
        [
            new("BPBIII3a", 3),
            new("BPBII3a", 2)
        ]),
        new("130-140", ["kredyty"],
        [
            new("BABIII1c1_SPKR", 1)
        ]),
        new("140", ["aktywa", "finansowe", "krotkoterminowe"],
        [
            new("BABIII1b4_IKAF_W", 1)
        ]),
        new("140-141", ["aktywa", "finansowe", "krotkoterminowe"],
        [
            new("BABIII1b4_IKAF_W", 1)
        ]),
        new("155", ["inne", "pieniezne", "srodki"],
        [
            new("BABIII1c2_ISP", 4)
        ]),
        new("155-159", ["drodze", "inne", "pieniezne", "srodki"],
        [
            new("BABIII1c2_ISP", 1)
        ]),
        new("155-160", ["drodze", "inne", "pieniezne", "srodki"],
        [
            new("BABIII1c2_ISP", 2)
        ]),
        new("155-161", ["drodze", "inne", "pieniezne", "srodki"],
        [
            new("BABIII1c2_ISP", 1)
        ]),
        new("200-200", ["dlugoterminowe", "naleznosci"],
        [
            new("BAAIII1_W", 2),
            new("BAAIII2_W", 2),
            new("BAAIII3_W", 2)
        ]),
        new("200-201", ["krotkoterminowe", "naleznosci"],
        [
            new("BPBIII3e", 10),
            new("BABII3a_D12", 6),
            new("BABII3a_P12", 6),
            new("BABII1a_D12", 4),
            new("BABII1a_P12", 4),
            new("BABII2a_D12", 4),
            new("BABII2a_P12", 4)
        ]),
        new("200-202", ["krotkoterminowe", "zobowiazania"],
        [
            new("BABI5", 14),
            new("BPBIII3d_D12", 7),
            new("BPBIII3d_P12", 7),
            new("BPBIII1a_D12", 5),
            new("BPBIII1a_P12", 5),
            new("BPBIII2a_D12", 4),
            new("BPBIII2a_P12", 4)
        ]),
        new("220", ["prawne"],
        [
            new("BPBIII3g", 48),
            new("BABII3b", 16)
        ]),
        new("220-221", ["prawne"],
        [
            new("BABII3b", 3),
            new("BPBIII3g", 3)
        ]),
        new("220-222", ["podatku", "prawne"],
        [
            new("BPBIII3g", 3)
        ]),
        new("220-223", ["podatku", "prawne"],
        [
            new("BABII3b", 2)
        ]),
        new("220-224", ["prawne"],
        [
            new("BABII3b", 2)
        ]),
        new("220-225", ["dochodowy", "podatek", "prawne", "prawnych"],
        [
            new("BPBIII3g", 3),
            new("BABII3b", 1)
        ]),
        new("220-226", ["dochodowy", "podatek", "prawne"],
        [
            new("BPBIII3g", 12),
            new("BABII3b", 1)
        ]),
        new("220-227", ["prawne"],
        [
            new("BPBIII3g", 6),
            new("BABII3b", 1)
        ]),
        new("220-228", ["prawne"],
        [
            new("BPBIII3g", 2)
        ]),
        new("220-229", ["oplaty", "pozostale", "prawne"],
        [
            new("BPBIII3g", 15)
        ]),
        new("220-230", ["podatku", "prawne"],
        [
            new("BABII3b", 2),
            new("BPBIII3g", 2)
        ]),
        new("220-231", ["podatku", "prawne"],
        [
            new("BABII3b", 2),
            new("BPBIII3g", 2)
        ]),
        new("220-232", ["prawne"],
        [
            new("BABII3b", 2)
        ]),
        new("230-231", ["tytulu", "wynagrodzen"],
        [
            new("BPBIII3h", 2)
        ]),
        new("230-234", ["inne"],
        [
            new("BABII3c_W", 4),
            new("BPBIII3i", 3)
        ]),
        new("240", ["pozostale"],
        [
            new("BPBIII3i", 29),
            new("BABII3c_W", 16),
            new("BAAII3_W", 13),
            new("BABII3d_W", 8),
            new("BPBII3e", 8),
            new("BPBIII3g", 7),
            new("BPBIII3h", 6),
            new("BPBII3c", 5),
            new("BPBIII3c", 5),
            new("BAAI4_W", 3),
            new("BAAIII3_W", 2),
            new("BPBIV2_K", 2),
            new("BABI5", 1)
        ]),
        new("240-241", ["pozostale", "wynagrodzen"],
        [
            new("BPBIII3h", 6)
        ]),
        new("240-242", ["pozostale", "wynagrodzen"],
        [
            new("BPBIII3i", 10)
        ]),
        new("240-243", ["pozostale"],
        [
            new("BABII3c_W", 6),
            new("BPBIII3i", 6)
        ]),
        new("240-244", ["dochodzone", "drodze", "naleznosci", "pozostale", "sadowej"],
        [
            new("BABII3d_W", 8)
        ]),
        new("240-245", ["pozostale"],
        [
            new("BPBII3c", 3),
            new("BPBIII3c", 3)
        ]),
        new("240-246", ["pozostale", "trwalych", "zobowiazania"],
        [
            new("BPBII3e", 7),
            new("BPBIII3i", 7),
            new("BAAII3_W", 2)
        ]),
        new("240-247", ["aktywow", "naleznosci", "pozostale", "trwalych"],
        [
            new("BABII3c_W", 4)
        ]),
        new("240-248", ["inne", "pozostale"],
        [
            new("BAAII3_W", 11),
            new("BPBIII3g", 7),
            new("BABII3c_W", 6),
            new("BPBIII3i", 6),
            new("BAAI4_W", 3),
            new("BAAIII3_W", 2),
            new("BABI5", 1),
            new("BPBII3e", 1)
        ]),
        new("240-249", ["pozostale"],
        [
            new("BPBII3c", 2),
            new("BPBIII3c", 2)
        ]),
        new("240-250", ["pozostale"],
        [
            new("BPBIV2_K", 2)
        ]),
        new("250-257", ["zysku"],
        [
            new("BPBIII3i", 3)
        ]),
        new("280", ["aktualizujace", "naleznosci", "odpisy"],
        [
            new("BABII3a_D12_A", 10)
        ]),
        new("280-281", ["aktualizujace", "naleznosci", "odpisy"],
        [
            new("BABII3a_D12_A", 7)
        ]),
        new("280-282", ["aktualizujace", "naleznosci", "odpisy"],
        [
            new("BABII3a_D12_A", 2)
        ]),
        new("280-283", ["aktualizujace", "naleznosci", "odpisy"],
        [
            new("BABII3a_D12_A", 1)
        ]),
        new("281", ["aktualizujace", "odpisy"],
        [
            new("BABII3c_A", 2)
        ]),
        new("281-281", ["aktualizujace", "odpisy"],
        [
            new("BABII3c_A", 2)
        ]),
        new("282", ["aktualizujace", "naleznosci", "odpisy", "pozyczki"],
        [
            new("BABII3c_A", 4)
        ]),
        new("282-282", ["aktualizujace", "naleznosci", "odpisy", "pozyczki"],
        [
            new("BABII3c_A", 2)
        ]),
        new("282-283", ["aktualizujace", "naleznosci", "odpisy", "pozyczki"],
        [
            new("BABII3c_A", 2)
        ]),
        new("283", ["aktualizujace", "odpisy", "tytulu"],
        [
            new("BABII3a_D12_A", 2)
        ]),
        new("283-283", ["aktualizujace", "odpisy", "tytulu"],
        [
            new("BABII3a_D12_A", 1)
        ]),
        new("283-284", ["aktualizujace", "odpisy", "tytulu"],
        [
            new("BABII3a_D12_A", 1)
        ]),
        new("300-301", ["materialow"],
        [
            new("BABI1", 1),
            new("BABI5", 1),
            new("BPBIII3d_D12", 1)
        ]),
        new("300-302", ["uslug"],
        [
            new("BPBIII3d_D12", 3)
        ]),
        new("300-303", ["towarow"],
        [
            new("BABI4", 2)
        ]),
        new("300-304", ["aktywow", "trwalych"],
        [
            new("BPBIII3i", 2)
        ]),
        new("320", ["materialy"],
        [
            new("BABI1", 10)
        ]),
        new("320-311", ["materialy"],
        [
            new("BABI1", 10)
        ]),
        new("321", ["aktualizujace", "odpisy", "zapasy"],
        [
            new("BABI1_A", 8)
        ]),
        new("321-321", ["aktualizujace", "odpisy", "zapasy"],
        [
            new("BABI1_A", 8)
        ]),
        new("325", ["toku"],
        [
            new("BABI2", 3)
        ]),
        new("325-325", ["toku"],
        [
            new("BABI2", 3)
        ]),
        new("330", ["towary"],
        [
            new("BABI4", 4)
        ]),
        new("330-332", ["towary"],
        [
            new("BABI4", 4)
        ]),
        new("340", ["materialow", "odchylenia", "towarow"],
        [
            new("BABI1_O", 2),
            new("BABI4_O", 2)
        ]),
        new("340-341", ["materialow", "odchylenia", "towarow"],
        [
            new("BABI1_O", 2)
        ]),
        new("340-344", ["materialow", "odchylenia", "towarow"],
        [
            new("BABI4_O", 2)
        ]),
        new("401", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 36)
        ]),
        new("401-101", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-102", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-103", ["energii", "materialow", "materialy", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-104", ["energii", "materialow", "srodkow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-105", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-106", ["energii", "materialow", "technicznych", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-107", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-108", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-109", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-110", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-111", ["energii", "maszyn", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-112", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-113", ["energii", "materialow", "pozostalych", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-114", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-115", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-116", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-117", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-189", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-201", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-202", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-203", ["energii", "materialow", "materialy", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-204", ["energii", "materialow", "srodkow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-205", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-206", ["energii", "materialow", "technicznych", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-207", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-208", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-209", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-210", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-211", ["energii", "maszyn", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-212", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-213", ["energii", "materialow", "pozostalych", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-214", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-215", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-216", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-289", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("401-999", ["energii", "materialow", "zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("402", ["obce", "uslugi"],
        [
            new("INNE", 41)
        ]),
        new("402-101", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-102", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-103", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-104", ["koszty", "obce", "sprzedazy", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-105", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-106", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-107", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-108", ["obce", "prawne", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-109", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-110", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-111", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-112", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-113", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-114", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-115", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-116", ["koszty", "obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-117", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-118", ["maszyn", "obce", "urzadzen", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-119", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-120", ["obce", "pozostale", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-189", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-202", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-203", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-204", ["koszty", "obce", "sprzedazy", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-205", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-206", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-207", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-208", ["obce", "prawne", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-209", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-210", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-211", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-212", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-213", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-214", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-215", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-216", ["koszty", "obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-217", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-218", ["maszyn", "obce", "urzadzen", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-220", ["obce", "pozostale", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-289", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("402-999", ["obce", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("403", ["oplaty", "podatki"],
        [
            new("INNE", 24)
        ]),
        new("403-101", ["nieruchomosci", "oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-102", ["oplaty", "podatek", "podatki", "srodkow"],
        [
            new("INNE", 1)
        ]),
        new("403-103", ["oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-104", ["gruntow", "oplaty", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-106", ["oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-108", ["oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-109", ["oplaty", "podatki", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("403-110", ["oplaty", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-111", ["oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-112", ["oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-113", ["oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-120", ["oplaty", "podatki", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("403-189", ["oplaty", "podatki", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("403-201", ["nieruchomosci", "oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-202", ["oplaty", "podatek", "podatki", "srodkow"],
        [
            new("INNE", 1)
        ]),
        new("403-203", ["oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-204", ["gruntow", "oplaty", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-206", ["oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-208", ["oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-210", ["oplaty", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-211", ["oplaty", "podatek", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("403-220", ["oplaty", "podatki", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("403-289", ["oplaty", "podatki", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("403-999", ["oplaty", "podatki"],
        [
            new("INNE", 1)
        ]),
        new("404", ["wynagrodzenia"],
        [
            new("INNE", 7)
        ]),
        new("404-101", ["tytulu", "wynagrodzenia"],
        [
            new("INNE", 1)
        ]),
        new("404-102", ["tytulu", "wynagrodzenia"],
        [
            new("INNE", 1)
        ]),
        new("404-103", ["tytulu", "wynagrodzenia"],
        [
            new("INNE", 1)
        ]),
        new("404-189", ["wynagrodzenia"],
        [
            new("INNE", 1)
        ]),
        new("404-201", ["tytulu", "wynagrodzenia"],
        [
            new("INNE", 1)
        ]),
        new("404-202", ["tytulu", "wynagrodzenia"],
        [
            new("INNE", 1)
        ]),
        new("404-999", ["wynagrodzenia"],
        [
            new("INNE", 1)
        ]),
        new("405", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 30)
        ]),
        new("405-101", ["fundusz", "inne", "prac", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-102", ["inne", "odpis", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-104", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-105", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-106", ["inne", "koszty", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-107", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-111", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-112", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-113", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-114", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-115", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-116", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-117", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia", "urzadzen"],
        [
            new("INNE", 1)
        ]),
        new("405-120", ["inne", "pozostale", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-189", ["inne", "pozostale", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-201", ["fundusz", "inne", "prac", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-202", ["inne", "odpis", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-204", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-205", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-206", ["inne", "koszty", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-207", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-211", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-212", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-213", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-214", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-215", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-216", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-220", ["inne", "pozostale", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-289", ["inne", "pozostale", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("405-999", ["inne", "spoleczne", "swiadczenia", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("408", ["amortyzacja"],
        [
            new("INNE", 17)
        ]),
        new("408-112", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-113", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-114", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-125", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-187", ["amortyzacja", "powyzej"],
        [
            new("INNE", 1)
        ]),
        new("408-188", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-189", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-190", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-212", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-213", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-214", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-225", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-287", ["amortyzacja", "powyzej"],
        [
            new("INNE", 1)
        ]),
        new("408-288", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-289", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-290", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("408-999", ["amortyzacja"],
        [
            new("INNE", 1)
        ]),
        new("409", ["koszty", "pozostale"],
        [
            new("INNE", 24)
        ]),
        new("409-101", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-102", ["koszty", "pozostale", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("409-103", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-104", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-105", ["koszty", "pozostale", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("409-106", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-107", ["koszty", "pozostale", "towary"],
        [
            new("INNE", 1)
        ]),
        new("409-108", ["koszty", "pozostale", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("409-120", ["inne", "koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-187", ["koszty", "pozostale", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("409-188", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-189", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-201", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-202", ["koszty", "pozostale", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("409-203", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-204", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-205", ["koszty", "pozostale", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("409-206", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-207", ["koszty", "pozostale", "towary"],
        [
            new("INNE", 1)
        ]),
        new("409-208", ["koszty", "pozostale", "ubezpieczenia"],
        [
            new("INNE", 1)
        ]),
        new("409-220", ["inne", "koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-288", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-289", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("409-999", ["koszty", "pozostale"],
        [
            new("INNE", 1)
        ]),
        new("410-101", ["technicznych", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("410-102", ["pozostale", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("410-103", ["materialy"],
        [
            new("INNE", 1)
        ]),
        new("410-104", ["inne", "materialy"],
        [
            new("INNE", 1)
        ]),
        new("410-105", ["koszty"],
        [
            new("INNE", 1)
        ]),
        new("410-106", ["zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("410-107", ["zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("410-108", ["zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("410-110", ["oplaty"],
        [
            new("INNE", 1)
        ]),
        new("410-188", ["materialy", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("410-201", ["technicznych", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("410-202", ["pozostale", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("410-203", ["materialy"],
        [
            new("INNE", 1)
        ]),
        new("410-204", ["inne", "materialy"],
        [
            new("INNE", 1)
        ]),
        new("410-205", ["koszty"],
        [
            new("INNE", 1)
        ]),
        new("410-206", ["zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("410-207", ["zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("410-208", ["zuzycie"],
        [
            new("INNE", 1)
        ]),
        new("410-210", ["oplaty"],
        [
            new("INNE", 1)
        ]),
        new("410-288", ["materialy", "uslugi"],
        [
            new("INNE", 1)
        ]),
        new("490", ["kosztow"],
        [
            new("INNE", 1)
        ]),
        new("509", ["koszty", "sprzedazy"],
        [
            new("RKD", 239)
        ]),
        new("509-00", ["koszty", "sprzedazy"],
        [
            new("RKD", 71)
        ]),
        new("509-01", ["koszty", "sprzedazy"],
        [
            new("RKD", 62)
        ]),
        new("509-02", ["koszty", "sprzedazy"],
        [
            new("RKD", 39)
        ]),
        new("509-03", ["koszty", "sprzedazy"],
        [
            new("RKD", 1)
        ]),
        new("509-04", ["koszty", "sprzedazy"],
        [
            new("RKD", 66)
        ]),
        new("531", ["dzialalnosci", "koszty"],
        [
            new("RKD", 274)
        ]),
        new("531-01", ["dzialalnosci", "koszty"],
        [
            new("RKD", 145)
        ]),
        new("531-02", ["dzialalnosci", "koszty"],
        [
            new("RKD", 129)
        ]),
        new("551", ["koszty"],
        [
            new("RKE", 396)
        ]),
        new("551-01", ["koszty"],
        [
            new("RKE", 310)
        ]),
        new("551-02", ["koszty"],
        [
            new("RKE", 86)
        ]),
        new("600", ["gotowe"],
        [
            new("BABI3", 5)
        ]),
        new("600-601", ["gotowe"],
        [
            new("BABI3", 3)
        ]),
        new("600-602", ["gotowe", "jednostka"],
        [
            new("BABI3", 2)
        ]),
        new("620", ["ewidencyjnych", "odchylenia"],
        [
            new("BABI3_O", 3)
        ]),
        new("620-621", ["ewidencyjnych", "odchylenia"],
        [
            new("BABI3_O", 3)
        ]),
        new("640", ["kosztow", "miedzyokresowe", "rozliczenia"],
        [
            new("BAAV2_W", 17),
            new("BABIV", 17),
            new("BAAV1_W", 1)
        ]),
        new("640-641", ["kosztow", "miedzyokresowe", "rozliczenia"],
        [
            new("BAAV2_W", 2),
            new("BABIV", 2)
        ]),
        new("640-642", ["kosztow", "miedzyokresowe", "rozliczenia"],
        [
            new("BAAV2_W", 2),
            new("BABIV", 2)
        ]),
        new("640-643", ["kosztow", "miedzyokresowe", "odroczony", "podatek", "rozliczenia"],
        [
            new("BAAV1_W", 1)
        ]),
        new("640-644", ["inne", "kosztow", "miedzyokresowe", "oplaty", "podatki", "rozliczenia"],
        [
            new("BAAV2_W", 2),
            new("BABIV", 2)
        ]),
        new("640-645", ["kosztow", "miedzyokresowe", "rozliczenia"],
        [
            new("BAAV2_W", 2),
            new("BABIV", 2)
        ]),
        new("640-646", ["kosztow", "miedzyokresowe", "rozliczenia"],
        [
            new("BAAV2_W", 2),
            new("BABIV", 2)
        ]),
        new("640-648", ["kosztow", "miedzyokresowe", "rozliczenia"],
        [
            new("BAAV2_W", 2),
            new("BABIV", 2)
        ]),
        new("640-649", ["kosztow", "miedzyokresowe", "pozostale", "rozliczenia"],
        [
            new("BAAV2_W", 2),
            new("BABIV", 2)
        ]),
        new("640-650", ["kosztow", "miedzyokresowe", "rozliczenia"],
        [
            new("BAAV2_W", 1),
            new("BABIV", 1)
        ]),
        new("640-654", ["kosztow", "miedzyokresowe", "rozliczenia"],
        [
            new("BAAV2_W", 2),
            new("BABIV", 2)
        ]),
        new("641", ["kosztow", "miedzyokresowe", "rozliczenia"],
        [
            new("BPBI3_D", 2),
            new("BPBI3_K", 2),
            new("BPBIV2_D", 2),
            new("BPBIV2_K", 2)
        ]),
        new("641-641", ["kosztow", "koszty", "miedzyokresowe", "pozostale", "rozliczenia"],
        [
            new("BPBIV2_D", 2),
            new("BPBIV2_K", 2)
        ]),
        new("641-642", ["kosztow", "miedzyokresowe", "rezerwa", "rozliczenia"],
        [
            new("BPBI3_D", 2),
            new("BPBI3_K", 2)
        ]),
        new("700-701", ["pozostale"],
        [
            new("RPAI_RKAI_POZ", 13)
        ]),
        new("700-703", ["pozostale"],
        [
            new("RPAI_RKAI_POZ", 3)
        ]),
        new("700-705", ["pozostale"],
        [
            new("RPAI_RKAI_POZ", 3)
        ]),
        new("700-707", ["dzialalnosci", "pozostale", "uslug"],
        [
            new("RPAI_RKAI_POZ", 3)
        ]),
        new("710", ["koszt", "sprzedazy", "uslug", "wlasny"],
        [
            new("RKBI_POZ", 9)
        ]),
        new("710-711", ["koszt", "pozostale", "sprzedazy", "uslug", "wlasny"],
        [
            new("RKBI_POZ", 5)
        ]),
        new("710-713", ["koszt", "pozostale", "sprzedazy", "uslug", "wlasny"],
        [
            new("RKBI_POZ", 3)
        ]),
        new("710-717", ["koszt", "pozostalych", "sprzedazy", "uslug", "wlasny"],
        [
            new("RKBI_POZ", 1)
        ]),
        new("730-731", ["pozostale"],
        [
            new("RPAI_RKAI_POZ", 4)
        ]),
        new("730-732", ["pozostale"],
        [
            new("RPAIV_RKAII_POZ", 2),
            new("RPAI_RKAI_POZ", 1)
        ]),
        new("735", ["sprzedazy", "wartosc"],
        [
            new("RKBI_POZ", 3),
            new("RPBVIII_RKBII_POZ", 3)
        ]),
        new("735-736", ["pozostale", "sprzedazy", "wartosc"],
        [
            new("RKBI_POZ", 3)
        ]),
        new("735-737", ["pozostale", "sprzedazy", "towarow", "wartosc"],
        [
            new("RPBVIII_RKBII_POZ", 3)
        ]),
        new("740", ["materialow"],
        [
            new("RPDIV_RKGIV_P", 8)
        ]),
        new("740-741", ["materialow"],
        [
            new("RPDIV_RKGIV_P", 5)
        ]),
        new("740-742", ["materialow"],
        [
            new("RPDIV_RKGIV_P", 2)
        ]),
        new("740-743", ["materialow"],
        [
            new("RPDIV_RKGIV_P", 1)
        ]),
        new("745", ["materialow", "sprzedazy", "wartosc"],
        [
            new("RPEIII_RKHIII", 4)
        ]),
        new("745-746", ["materialow", "sprzedazy", "wartosc"],
        [
            new("RPEIII_RKHIII", 2)
        ]),
        new("745-747", ["materialow", "sprzedazy", "wartosc"],
        [
            new("RPEIII_RKHIII", 2)
        ]),
        new("750", ["finansowe", "przychody"],
        [
            new("RPGV_RKJV_RK", 14),
            new("RPGII_RKJII_POZ", 10),
            new("RPGIV_RKJIV", 3),
            new("RPGV_RKJV_POZ", 2),
            new("RPGIb_RKJIb_POZ_p", 1),
            new("RPGIII_RKJIII_POZ", 1)
        ]),
        new("750-751", ["finansowe", "jednostek", "pozostalych", "przychody"],
        [
            new("RPGV_RKJV_RK", 14),
            new("RPGII_RKJII_POZ", 10),
            new("RPGIV_RKJIV", 3),
            new("RPGV_RKJV_POZ", 2),
            new("RPGIb_RKJIb_POZ_p", 1),
            new("RPGIII_RKJIII_POZ", 1)
        ]),
        new("752", ["finansowe", "koszty"],
        [
            new("RPHI_RKKI_POZ", 19),
            new("RPHIV_RKKIV_RK", 16),
            new("RPHIII_RKKIII", 5),
            new("RPHIV_RKKIV_POZ", 5),
            new("RPHII_RKKII_POZ", 2)
        ]),
        new("752-753", ["finansowe", "jednostek", "koszty", "pozostalych"],
        [
            new("RPHI_RKKI_POZ", 19),
            new("RPHIV_RKKIV_RK", 16),
            new("RPHIII_RKKIII", 5),
            new("RPHIV_RKKIV_POZ", 5),
            new("RPHII_RKKII_POZ", 2)
        ]),
        new("761", ["operacyjne", "pozostale", "przychody"],
        [
            new("RPDIV_RKGIV_P", 13),
            new("RPDIII_RKGIII", 6),
            new("RPDI_RKGI_POZ", 4),
            new("RPDII_RKGII", 2),
            new("RPDIV_RKGIV_WF", 1),
            new("RPDIV_RKGIV_ZCP", 1)
        ]),
        new("761-762", ["jednostek", "operacyjne", "pozostale", "pozostalych", "przychody"],
        [
            new("RPDIV_RKGIV_P", 13),
            new("RPDIII_RKGIII", 6),
            new("RPDI_RKGI_POZ", 4),
            new("RPDII_RKGII", 2),
            new("RPDIV_RKGIV_WF", 1),
            new("RPDIV_RKGIV_ZCP", 1)
        ]),
        new("763", ["koszty", "operacyjne", "pozostale"],
        [
            new("RPEIII_RKHIII_P", 28),
            new("RPEII_RKHII", 6),
            new("RPEI_RKHI_POZ", 4),
            new("RPEIII_RKHIII_WF", 1)
        ]),
        new("763-764", ["koszty", "operacyjne", "pozostale"],
        [
            new("RPEIII_RKHIII_P", 28),
            new("RPEII_RKHII", 6),
            new("RPEI_RKHI_POZ", 4),
            new("RPEIII_RKHIII_WF", 1)
        ]),
        new("772", ["straty"],
        [
            new("RPEIII_RKHIII_P", 1)
        ]),
        new("772-773", ["straty"],
        [
            new("RPEIII_RKHIII_P", 1)
        ]),
        new("791", ["koszt"],
        [
            new("INNE", 3)
        ]),
        new("791-791", ["koszt"],
        [
            new("INNE", 3)
        ]),
        new("800", ["kapitaly", "rezerwy"],
        [
            new("BPAI", 1),
            new("BPAII_ES_ZP", 1),
            new("BPAII_ES_ZR", 1),
            new("BPAII_INN", 1),
            new("BPAIII_INN", 1)
        ]),
        new("800-802", ["kapital", "kapitaly", "rezerwy"],
        [
            new("BPAI", 1)
        ]),
        new("800-806", ["kapital", "kapitaly", "rezerwy", "zapasowy"],
        [
            new("BPAII_ES_ZP", 1),
            new("BPAII_ES_ZR", 1),
            new("BPAII_INN", 1)
        ]),
        new("800-807", ["aktualizacji", "kapital", "kapitaly", "rezerwy", "wyceny"],
        [
            new("BPAIII_INN", 1)
        ]),
        new("822", ["netto", "odpisy", "zysku"],
        [
            new("BPAVII", 1)
        ]),
        new("822-822", ["netto", "odpisy", "zysku"],
        [
            new("BPAVII", 1)
        ]),
        new("830", ["rezerwy"],
        [
            new("BPBI3_D", 1),
            new("BPBI3_K", 1)
        ]),
        new("830-831", ["dochodowego", "odroczonego", "podatku", "rezerwa", "rezerwy", "tytulu"],
        [
            new("BPBI3_D", 1),
            new("BPBI3_K", 1)
        ]),
        new("840", ["miedzyokresowe", "rozliczenia"],
        [
            new("BPBIV2_D", 1),
            new("BPBIV2_K", 1)
        ]),
        new("840-841", ["miedzyokresowe", "rozliczenia"],
        [
            new("BPBIV2_D", 1),
            new("BPBIV2_K", 1)
        ]),
        new("850", ["fundusze", "specjalne"],
        [
            new("BPBIII4", 1)
        ]),
        new("850-851", ["fundusz", "fundusze", "specjalne", "swiadczen"],
        [
            new("BPBIII4", 1)
        ]),
        new("870", ["obowiazkowe"],
        [
            new("RPJ_RKM_B", 2),
            new("RPJ_RKM_O", 1)
        ]),
        new("870-1", ["biezacy", "dochodowy", "obowiazkowe", "podatek"],
        [
            new("RPJ_RKM_B", 1)
        ]),
        new("870-2", ["obowiazkowe", "podatek", "zysku"],
        [
            new("RPJ_RKM_B", 1)
        ]),
        new("870-3", ["inne", "obowiazkowe"],
        [
            new("RPJ_RKM_O", 1)
        ])
    ];
}
