namespace TorsaTec
{
    /// <summary>
    /// Wybór jednostki (fksJednKalk); użytkownik widzi tylko jednostki, do których ma dostęp w bieżącym module.
    /// </summary>
    public class F_WyborJednostki : F_Wybor
    {
        /// <param name="JK">bieżąca jednostka, -1 - brak</param>
        public F_WyborJednostki(short JK)
        {
            Text = "Wybór jednostki";
            PoczatkowyKlucz = JK;
        }

        protected override string Zapytanie =>
            "SELECT JK, Nazwa FROM fksJednKalk" + (TylkoZDostepem ? " WHERE " + WarunekDostepu("JK") : string.Empty) + " ORDER BY Nazwa, JK";

        protected override (string, string, int)[] Kolumny => new[] { ("JK", "Jednostka", 70), ("Nazwa", "Nazwa", 0) };

        protected override string KolumnaKlucza => "JK";

        public short CurrJK() => Biezacy == null ? (short)-1 : Convert.ToInt16(Biezacy["JK"]);

        public string CurrJKName() => Biezacy == null ? string.Empty : Convert.ToString(Biezacy["Nazwa"]);
    }
}
