namespace TorsaTec
{
    /// <summary>
    /// Klucze dodatkowych informacji dokumentów sprzedaży (tslDokSprzDodInfo): the list; a key is added and edited in
    /// F_KluczeDodOpis_Add. No list form came with the sources.
    /// </summary>
    public class F_KluczeDodOpis : F_Slownik
    {
        public F_KluczeDodOpis()
        {
            Text = "Klucze dodatkowych informacji";
        }

        protected override string Tabela => "tslDokSprzDodInfo";

        protected override string Sortowanie => "Klucz";

        protected override Pole[] Pola => new Pole[]
        {
            new("Klucz", "Klucz", szerokosc: 250, maxDlugosc: 50, klucz: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        protected override object Edytuj(object klucz)
        {
            using var f = new F_KluczeDodOpis_Add(klucz as string ?? string.Empty);
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrKlucz : null;
        }
    }
}
