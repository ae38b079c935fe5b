namespace TorsaTec
{
    /// <summary>
    /// Wydziały (internal recipients, tslOdbWew) that production processes and plans are assigned to; no list form or
    /// edit dialog came with the sources.
    /// </summary>
    public class F_Wydzial : F_Slownik
    {
        public F_Wydzial()
        {
            Text = "Wydziały";
        }

        protected override string Tabela => "tslOdbWew";

        protected override string Sortowanie => "Nazwa";

        protected override Pole[] Pola => F_Wydzial_Add.PolaWydzialu;

        public override F_Slownik_Add OknoEdycji(object klucz) => new F_Wydzial_Add(klucz == null ? -1 : Convert.ToInt32(klucz));
    }

    /// <summary>A department's edit dialog: ID -1 adds a new one; CurrID is the saved department's ID.</summary>
    public class F_Wydzial_Add : F_Slownik_Add
    {
        internal static Pole[] PolaWydzialu => new Pole[]
        {
            new("IDOdbWew", "ID", typeof(int), szerokosc: 50, klucz: true, identity: true),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 50, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        public F_Wydzial_Add(int ID) : base("tslOdbWew", PolaWydzialu, ID == -1 ? null : (object)ID)
        {
            Text = "Wydział";
        }

        public int CurrID => Convert.ToInt32(CurrKlucz);
    }
}
