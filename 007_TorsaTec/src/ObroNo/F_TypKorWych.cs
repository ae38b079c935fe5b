/*
 * Configures the shared dictionary form for outgoing correspondence types of the current unit,
 * sorted by symbol and keyed by an identity ID, with editing in a separate dialog.
 */
using TorsaTec;

namespace ObroNo
{
    /// <summary>
    /// Typy korespondencji wychodzącej (tslRejestrTK) bieżącej jednostki; dodawanie i edycja w F_TypyKorWych_Add.
    /// </summary>
    public class F_TypKorWych : F_Slownik
    {
        public F_TypKorWych()
        {
            Text = "Typy korespondencji wychodzącej";
            // The JK value is the current context converted to a short, so it must fit that range.
            Stale["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
        }

        protected override string Tabela => "tslRejestrTK";

        protected override string Sortowanie => "Symbol";

        protected override Pole[] Pola => new Pole[]
        {
            new("ID", "ID", typeof(int), szerokosc: 50, klucz: true, identity: true),
            new("Symbol", "Symbol", szerokosc: 80),
            new("Nazwa", "Nazwa", szerokosc: 250),
            new("Znaczek", "Znaczek", szerokosc: 80),
            new("Waga", "Waga", szerokosc: 80),
        };

        protected override object Edytuj(object klucz)
        {
            // A null key opens the dialog for a new type as ID -1; after OK the saved ID is
            // returned, otherwise null.
            using var f = new F_TypyKorWych_Add(klucz == null ? -1 : Convert.ToInt32(klucz));
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrID : null;
        }
    }
}
