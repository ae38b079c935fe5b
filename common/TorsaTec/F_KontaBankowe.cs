/*
 * Dictionary form over tslBankiWlasne, sorted by bank name and keyed by an identity ID. Bank name
 * and account number are required, while SWIFT and the Domyslny flag are optional. The constructor
 * puts the current context number into Stale under NrMag.
 */
namespace TorsaTec
{
    /// <summary>
    /// Rachunki bankowe magazynu (tslBankiWlasne).
    /// </summary>
    public class F_KontaBankowe : F_Slownik
    {
        public F_KontaBankowe()
        {
            Text = "Rachunki bankowe magazynu";
            // A null context becomes -1, and Convert.ToInt16 throws when the context value lies
            // outside the short range.
            Stale["NrMag"] = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext ?? -1);
        }

        protected override string Tabela => "tslBankiWlasne";

        protected override string Sortowanie => "Nazwa";

        protected override Pole[] Pola => new Pole[]
        {
            new("ID", "ID", typeof(int), 50, klucz: true, identity: true),
            new("Nazwa", "Bank", szerokosc: 200, maxDlugosc: 100, wymagane: true),
            new("Konto", "Numer rachunku", szerokosc: 220, maxDlugosc: 50, wymagane: true),
            new("SWIFT", "SWIFT", szerokosc: 90, maxDlugosc: 20),
            new("Domyslny", "Domyślny", typeof(bool), 60),
            new("Uzytkownik", "", ukryte: true),
            new("Aktualizacja", "", typeof(DateTime), ukryte: true),
        };
    }
}
