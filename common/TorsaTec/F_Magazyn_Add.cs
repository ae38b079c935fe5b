namespace TorsaTec
{
    /// <summary>
    /// Dodawanie i edycja magazynu (tslMagazyn). Program otwiera go przy starcie, gdy baza nie ma
    /// jeszcze żadnego magazynu, oraz z parametrów.
    /// </summary>
    public class F_Magazyn_Add : F_Slownik_Add
    {
        internal static readonly Pole[] PolaMagazynu =
        {
            new("Nr_Mag", "Numer magazynu", typeof(short), 50, klucz: true),
            new("Nazwa", "Nazwa", maxDlugosc: 50, wymagane: true),
            new("JK", "Jednostka (JK)", typeof(int), 50),
            new("MaskaDokMag", "Maska numeru dokumentu", maxDlugosc: 50),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        /// <param name="nrMag">magazyn do edycji, -1 - nowy magazyn</param>
        /// <param name="JK">jednostka nowego magazynu, -1 - bez jednostki</param>
        public F_Magazyn_Add(int nrMag, int JK = -1)
            : base("tslMagazyn", PolaMagazynu, nrMag < 1 ? null : (object)(short)nrMag,
                   nrMag < 1 && JK > 0 ? new Dictionary<string, object> { ["JK"] = JK } : null)
        {
            Text = nrMag < 1 ? "Nowy magazyn" : "Edycja magazynu";
        }

        /// <summary>Numer zapisanego magazynu</summary>
        public short CurrNrMag => CurrKlucz == null ? (short)-1 : Convert.ToInt16(CurrKlucz);
    }
}
