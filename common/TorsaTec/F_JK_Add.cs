namespace TorsaTec
{
    /// <summary>
    /// Dodawanie i edycja jednostki (fksJednKalk). Program otwiera go przy starcie, gdy baza nie ma
    /// jeszcze żadnej jednostki, oraz z parametrów.
    /// </summary>
    public class F_JK_Add : F_Slownik_Add
    {
        internal static readonly Pole[] PolaJK =
        {
            new("JK", "Numer jednostki", typeof(short), 50, klucz: true),
            new("Nazwa", "Nazwa skrócona", maxDlugosc: 100, wymagane: true),
            new("NazwaFirmy", "Pełna nazwa firmy", szerokosc: 200, maxDlugosc: 255),
            new("NIP", "NIP", maxDlugosc: 20),
            new("REGON", "REGON", maxDlugosc: 20),
            new("Ulica", "Ulica", maxDlugosc: 100),
            new("KodPocztowy", "Kod pocztowy", maxDlugosc: 10),
            new("Miasto", "Miasto", maxDlugosc: 100),
        };

        public F_JK_Add() : this(-1, -1) { }

        public F_JK_Add(short JK) : this(JK, -1) { }

        /// <param name="JK">jednostka do edycji, -1 - nowa jednostka</param>
        /// <param name="typJK">typ nowej jednostki (fksJednKalk.TypJK), -1 lub 0 - zwykła jednostka</param>
        public F_JK_Add(int JK, int typJK)
            : base("fksJednKalk", PolaJK, JK < 1 ? null : (object)(short)JK,
                   JK < 1 ? new Dictionary<string, object> { ["TypJK"] = typJK > 0 } : null)
        {
            Text = JK < 1 ? "Nowa jednostka" : "Edycja jednostki";
        }

        /// <summary>Numer zapisanej jednostki</summary>
        public short CurrJK => CurrKlucz == null ? (short)-1 : Convert.ToInt16(CurrKlucz);
    }
}
