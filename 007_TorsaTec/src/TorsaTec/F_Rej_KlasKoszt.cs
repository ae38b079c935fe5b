/*
 * A dictionary list of the current unit's cost classifications, driven by the F_Slownik base
 * through Tabela, Sortowanie and Pola, with JK preset in Stale from the current context. Adding
 * and editing go through Edytuj, which opens a separate dialog.
 */
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Klasyfikacja kosztów rejestru zakupu (tslRejestrTKoszt) bieżącej jednostki; dodawanie i edycja w F_Rej_KlasKoszt_Add.
    /// </summary>
    public class F_Rej_KlasKoszt : F_Slownik
    {
        public F_Rej_KlasKoszt()
        {
            Text = "Klasyfikacja kosztów";
            // Convert.ToInt16 throws if the context value does not fit in a short.
            Stale["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
        }

        protected override string Tabela => "tslRejestrTKoszt";

        protected override string Sortowanie => "Symbol";

        protected override Pole[] Pola => new Pole[]
        {
            new("ID", "ID", typeof(int), szerokosc: 50, klucz: true, identity: true),
            new("Symbol", "Symbol", szerokosc: 80),
            new("Nazwa", "Nazwa", szerokosc: 250),
            new("Konto", "Konto", szerokosc: 120),
            new("Nieaktywny", "Nieaktywny", typeof(bool), szerokosc: 70),
        };

        protected override object Edytuj(object klucz)
        {
            // A null key opens the dialog for a new record as -1; the result is the saved ID on
            // OK, or null when the dialog is cancelled.
            using var f = new F_Rej_KlasKoszt_Add(klucz == null ? -1 : Convert.ToInt32(klucz));
            return f.ShowDialog(this) == DialogResult.OK ? f.CurrID : null;
        }
    }
}
