/*
 * Configures the shared dictionary list and edit forms for document classifications of the current
 * unit. Both forms use one column definition, and both set the JK value to the current context
 * converted to a short, so that context must fit the short range.
 */
using TorsaTec;

namespace ObroNo
{
    /// <summary>
    /// Klasyfikacja dokumentów korespondencji (tslRejestrKlas) bieżącej jednostki.
    /// </summary>
    public class F_SEK_KlasDok : F_Slownik
    {
        public F_SEK_KlasDok()
        {
            Text = "Klasyfikacja dokumentów";
            Stale["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
        }

        protected override string Tabela => "tslRejestrKlas";

        protected override string Sortowanie => "Nazwa";

        protected override Pole[] Pola => F_SEK_KlasDok_Add.PolaKlasyfikacji;

        /// <summary>
        /// A null key becomes -1, which the edit form turns into a null base key for a new record.
        /// </summary>
        public override F_Slownik_Add OknoEdycji(object klucz) => new F_SEK_KlasDok_Add(klucz == null ? -1 : Convert.ToInt32(klucz));
    }

    /// <summary>
    /// Dodawanie i edycja klasyfikacji dokumentu (tslRejestrKlas) bieżącej jednostki.
    /// </summary>
    public class F_SEK_KlasDok_Add : F_Slownik_Add
    {
        /// <summary>
        /// Shared with the list form so both use the same columns. ID is an identity key, Symbol
        /// and Nazwa are required with length limits of 10 and 100, and the last two columns are
        /// hidden.
        /// </summary>
        internal static readonly Pole[] PolaKlasyfikacji =
        {
            new("ID", "ID", typeof(int), szerokosc: 50, klucz: true, identity: true),
            new("Symbol", "Symbol", szerokosc: 80, maxDlugosc: 10, wymagane: true),
            new("Nazwa", "Nazwa", szerokosc: 250, maxDlugosc: 100, wymagane: true),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };

        /// <param name="ID">klasyfikacja do edycji, -1 - nowa</param>
        public F_SEK_KlasDok_Add(int ID)
            : base("tslRejestrKlas", PolaKlasyfikacji, ID < 0 ? null : (object)ID,
                  new Dictionary<string, object> { ["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext) })
        {
            Text = ID < 0 ? "Nowa klasyfikacja dokumentu" : "Edycja klasyfikacji dokumentu";
        }

        /// <summary>ID zapisanej klasyfikacji</summary>
        public int CurrID => Convert.ToInt32(CurrKlucz);
    }
}
