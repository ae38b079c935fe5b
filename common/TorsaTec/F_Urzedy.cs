/*
 * Dictionary form for tax offices. It supplies the table, sorting by name, and the fields: int key
 * ID, required office code and name, address columns and hidden audit columns. It also adds a
 * LoadData overload that sets the selection mode first.
 */
namespace TorsaTec
{
    /// <summary>
    /// Urzędy skarbowe (fksUrzedyWykaz).
    /// </summary>
    public class F_Urzedy : F_Slownik
    {
        public F_Urzedy()
        {
            Text = "Urzędy skarbowe";
        }

        protected override string Tabela => "fksUrzedyWykaz";

        protected override string Sortowanie => "Nazwa";

        protected override Pole[] Pola => new Pole[]
        {
            new("ID", "ID", typeof(int), 50, klucz: true),
            new("KodU", "Kod urzędu", szerokosc: 70, maxDlugosc: 4, wymagane: true),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 100, wymagane: true),
            new("Ulica", "Ulica", szerokosc: 150, maxDlugosc: 100),
            new("KodPocztowy", "Kod pocztowy", szerokosc: 70, maxDlugosc: 10),
            new("Miasto", "Miasto", szerokosc: 120, maxDlugosc: 50),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        /// <summary>Ładowanie listy; wybor - okno wyboru urzędu</summary>
        public void LoadData(string klucz, bool wybor)
        {
            // Wybor is set before loading, so the load already runs in the chosen mode.
            Wybor = wybor;
            LoadData(klucz);
        }
    }
}
