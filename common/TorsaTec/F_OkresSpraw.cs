namespace TorsaTec
{
    /// <summary>
    /// Słownik lat obrotowych (tblOkresySpraw).
    /// </summary>
    public class F_OkresSpraw : F_Slownik
    {
        public F_OkresSpraw()
        {
            Text = "Lata obrotowe";
        }

        protected override string Tabela => "tblOkresySpraw";

        protected override string Sortowanie => "DataOd DESC";

        protected override Pole[] Pola => new Pole[]
        {
            new("Symbol", "Symbol", szerokosc: 80, maxDlugosc: 10, klucz: true),
            new("DataOd", "Data od", typeof(DateTime), 90, wymagane: true),
            new("DataDo", "Data do", typeof(DateTime), 90, wymagane: true),
            new("Domyslny", "Domyślny", typeof(bool), 70),
            new("SposobLiczeniaFa", "", typeof(int), domyslna: 1, ukryte: true),
            new("SposobLiczeniaPar", "", typeof(int), domyslna: 1, ukryte: true),
            new("KolejnoscNaFa", "", typeof(int), domyslna: 1, ukryte: true),
            new("NumeracjaCiagla", "", typeof(bool), domyslna: true, ukryte: true),
            new("FakturyEksportowe", "", typeof(bool), domyslna: true, ukryte: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
