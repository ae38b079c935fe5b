/*
 * Country dictionary over tslKraje, sorted by name. It takes its field list from
 * F_Kraje_Add.PolaKraju and edits rows in F_Kraje_Add, passing the key converted to a string.
 */
namespace TorsaTec
{
    /// <summary>
    /// Słownik krajów (tslKraje).
    /// </summary>
    public class F_Kraje : F_Slownik
    {
        public F_Kraje()
        {
            Text = "Słownik krajów";
        }

        protected override string Tabela => "tslKraje";

        protected override string Sortowanie => "Nazwa";

        protected override Pole[] Pola => F_Kraje_Add.PolaKraju;

        public override F_Slownik_Add OknoEdycji(object klucz) => new F_Kraje_Add(Convert.ToString(klucz));
    }
}
