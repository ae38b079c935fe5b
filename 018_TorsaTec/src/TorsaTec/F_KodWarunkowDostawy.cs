namespace TorsaTec
{
    /// <summary>
    /// Kody warunków dostawy (fksKodWarunkowDostaw): the list the administration menu opens; no list form came with the sources.
    /// </summary>
    public class F_KodWarunkowDostawy : F_Slownik
    {
        public F_KodWarunkowDostawy()
        {
            Text = "Kody warunków dostawy";
        }

        protected override string Tabela => "fksKodWarunkowDostaw";

        protected override string Sortowanie => "Kod";

        protected override Pole[] Pola => new Pole[]
        {
            new("Kod", "Kod", szerokosc: 60, maxDlugosc: 5, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 300, maxDlugosc: 100),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
