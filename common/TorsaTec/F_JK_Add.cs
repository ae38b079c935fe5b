/*
 * Opens one fksJednKalk row for adding or editing through F_Slownik_Add, driven by the PolaJK
 * field table that the F_JK list also uses. The JK column, typed short, is the key; a JK below 1
 * means a new row with no key and a preset TypJK, any other JK edits that row. Text columns
 * default to an empty string, while the numeric, boolean and date columns get no default here.
 * CurrJK gives -1 while no key is set.
 */
namespace TorsaTec
{
    /// <summary>
    /// Dodawanie i edycja jednostki (fksJednKalk). Program otwiera go przy starcie, gdy baza nie ma
    /// jeszcze żadnej jednostki, oraz z parametrów.
    /// </summary>
    public class F_JK_Add : F_Slownik_Add
    {
        /// <summary>Kolumny jednostki czytane przez programy; puste pole tekstowe zapisuje się jako '' (programy czytają je jako tekst).</summary>
        internal static readonly Pole[] PolaJK =
        {
            new("JK", "Numer jednostki", typeof(short), 50, klucz: true),
            new("Nazwa", "Nazwa skrócona", maxDlugosc: 100, wymagane: true),
            new("NazwaFirmy", "Pełna nazwa firmy", szerokosc: 200, maxDlugosc: 255, domyslna: ""),
            new("NIP", "NIP", maxDlugosc: 20, domyslna: ""),
            new("REGON", "REGON", maxDlugosc: 20, domyslna: ""),
            new("IDWewn", "Identyfikator wewnętrzny", maxDlugosc: 30, domyslna: ""),
            new("Ulica", "Ulica", maxDlugosc: 100, domyslna: ""),
            new("NrDomu", "Nr domu", maxDlugosc: 20, domyslna: ""),
            new("NrLokalu", "Nr lokalu", maxDlugosc: 20, domyslna: ""),
            new("KodPocztowy", "Kod pocztowy", maxDlugosc: 10, domyslna: ""),
            new("Miasto", "Miasto", maxDlugosc: 100, domyslna: ""),
            new("Poczta", "Poczta", maxDlugosc: 50, domyslna: ""),
            new("GminaDzielnica", "Gmina (dzielnica)", maxDlugosc: 100, domyslna: ""),
            new("Powiat", "Powiat", maxDlugosc: 50, domyslna: ""),
            new("IDWojewodztwa", "Województwo (numer ze słownika)", typeof(int)),
            new("IDKraju", "Kraj (kod)", maxDlugosc: 2, domyslna: ""),
            new("Telefon", "Telefon", maxDlugosc: 50, domyslna: ""),
            new("Fax", "Faks", maxDlugosc: 50, domyslna: ""),
            new("WWW", "Strona WWW", maxDlugosc: 100, domyslna: ""),
            new("EMAIL", "E-mail", maxDlugosc: 100, domyslna: ""),
            new("UrzSkarbowyID", "Urząd skarbowy (numer ze słownika urzędów)", typeof(int)),
            new("NazwaBanku", "Nazwa banku", maxDlugosc: 100, domyslna: ""),
            new("KontoBankowe", "Konto bankowe", maxDlugosc: 50, domyslna: ""),
            new("OsobaFizyczna", "Osoba fizyczna", typeof(bool)),
            new("ImieF", "Imię (osoba fizyczna)", maxDlugosc: 50, domyslna: ""),
            new("NazwiskoF", "Nazwisko (osoba fizyczna)", maxDlugosc: 100, domyslna: ""),
            new("DataUrodzeniaF", "Data urodzenia (osoba fizyczna)", typeof(DateTime)),
            new("NumDow", "Numeracja dowodów (klucz)", typeof(short)),
            new("AutRezNum", "Rezerwacja numerów (1 - tak)", typeof(short)),
            new("ProwadziK", "Prowadzi książkę przychodów i rozchodów", typeof(bool)),
            new("KasaBank", "Raporty kasowe i bankowe", typeof(bool)),
            new("K45", "Przenoszenie kosztów 5 -> 4", typeof(bool)),
            new("Konto490", "Konto rozliczenia kosztów (490)", maxDlugosc: 30, domyslna: ""),
            new("SP", "Sprzedaż opodatkowana i zwolniona (SP)", typeof(bool)),
            new("KB", "Klasyfikacja budżetowa (KB)", typeof(bool)),
            new("PracWJK", "Tylko pracownicy jednostki", typeof(bool)),
            new("NieZw", "Bez pracowników zwolnionych", typeof(bool)),
            new("Sekretariat", "Sekretariat", typeof(bool)),
            new("LimitKred", "Limit kredytu odbiorców", typeof(bool)),
        };

        /// <summary>
        /// Parameterless form: a new ordinary unit, the same as F_JK_Add(-1, -1).
        /// </summary>
        public F_JK_Add() : this(-1, -1) { }

        /// <summary>
        /// Edits the given unit; a JK below 1 still opens a new one, because the main constructor
        /// decides the mode by JK alone.
        /// </summary>
        public F_JK_Add(short JK) : this(JK, -1) { }

        /// <param name="JK">jednostka do edycji, -1 - nowa jednostka</param>
        /// <param name="typJK">typ nowej jednostki (fksJednKalk.TypJK), -1 lub 0 - zwykła jednostka</param>
        public F_JK_Add(int JK, int typJK)
            : base("fksJednKalk", PolaJK, JK < 1 ? null : (object)(short)JK,
                   JK < 1 ? new Dictionary<string, object> { ["TypJK"] = typJK > 0 } : null)
        {
            // The base call picks the mode: F_JK_Add(5, -1) opens unit 5 with no presets, while
            // F_JK_Add(-1, 2) opens a blank row with TypJK preset to true, and a typJK of -1 or 0
            // presets false. Only TypJK is preset, and only for new rows.
            Text = JK < 1 ? "Nowa jednostka" : "Edycja jednostki";
        }

        /// <summary>Numer zapisanej jednostki</summary>
        public short CurrJK => CurrKlucz == null ? (short)-1 : Convert.ToInt16(CurrKlucz);
    }
}
