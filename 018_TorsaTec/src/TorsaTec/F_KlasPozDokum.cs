namespace TorsaTec
{
    /// <summary>
    /// Klasyfikacja pozycji dokumentów (tslKlasPozDokum): the list; a row is added and edited in its own dialog,
    /// ElteTec.F_KlasPozDokum_Add. No list form came with the sources.
    /// </summary>
    public class F_KlasPozDokum : F_Slownik
    {
        public F_KlasPozDokum()
        {
            Text = "Klasyfikacja pozycji dokumentów";
        }

        protected override string Tabela => "tslKlasPozDokum";

        protected override string Sortowanie => "Nazwa";

        protected override Pole[] Pola => new Pole[]
        {
            new("Symbol", "Symbol", szerokosc: 70, maxDlugosc: 10, klucz: true),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 50),
            new("Przyczyna", "Przyczyna", szerokosc: 250, maxDlugosc: 100),
            new("Typ", "Typ", szerokosc: 50, maxDlugosc: 1),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        protected override object Edytuj(object klucz)
        {
            using var f = new ElteTec.F_KlasPozDokum_Add(klucz as string ?? string.Empty);
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrSymbol : null;
        }
    }
}
