using TorsaTec;

namespace SYRORIX
{
    /// <summary>
    /// Typ jednostek nośnych (fksJNTyp): dodanie (pusty typ) albo edycja typu.
    /// </summary>
    public class F_JN_Add1 : F_Slownik_Add
    {
        public F_JN_Add1(string typ)
            : base("fksJNTyp", new Pole[]
            {
                new("TypJN", "Typ", maxDlugosc: 10, klucz: true),
                new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 100),
                new("Uzytkownik", "", ukryte: true),
                new("Aktualizacja", "", typeof(DateTime), ukryte: true),
            }, typ)
        {
            Text = "Typ jednostek nośnych";
        }

        /// <summary>Typ zapisanego wiersza</summary>
        public string CurrTypJN => Convert.ToString(CurrKlucz);
    }
}
