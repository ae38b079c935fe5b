namespace TorsaTec
{
    /// <summary>
    /// Kierunki rozchodu (tslKierunkiRozchodu): the list the administration menu opens; no list form came with the sources.
    /// </summary>
    public class F_KierunkiRozchodu : F_Slownik
    {
        public F_KierunkiRozchodu()
        {
            Text = "Kierunki rozchodu";
        }

        protected override string Tabela => "tslKierunkiRozchodu";

        protected override string Sortowanie => "Nazwa";

        protected override Pole[] Pola => new Pole[]
        {
            new("Kod", "Kod", szerokosc: 60, maxDlugosc: 10, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 50),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
