namespace TorsaTec
{
    /// <summary>
    /// Fundusze rozwoju (tslFunduszeRozwoju), which an assortment group points at; no list form came with the sources.
    /// </summary>
    public class F_FunduszeRozwoju : F_Slownik
    {
        public F_FunduszeRozwoju()
        {
            Text = "Fundusze rozwoju";
        }

        protected override string Tabela => "tslFunduszeRozwoju";

        protected override string Sortowanie => "NazwaFunduszu";

        protected override Pole[] Pola => new Pole[]
        {
            new("ID", "ID", typeof(int), szerokosc: 50, klucz: true, identity: true),
            new("NazwaFunduszu", "Nazwa funduszu", szerokosc: 300, maxDlugosc: 100, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
