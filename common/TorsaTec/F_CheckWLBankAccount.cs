/*
 * Specializes the white-list window to ask whether the account in tbKonto is assigned to the NIP
 * on the chosen day, exposing the base result as AccountStatus.
 */
namespace GUSLib
{
    /// <summary>
    /// Czy rachunek jest przypisany do NIP-u w wykazie podatników VAT (biała lista): AccountStatus =
    /// "stan|yyyyMMdd|identyfikator zapytania", stan 1 - przypisany, 0 - nieprzypisany.
    /// </summary>
    public class F_CheckWLBankAccount : F_CheckWL
    {
        /// <summary>Stan na dziś</summary>
        public F_CheckWLBankAccount(string numerNIP, string konto, int closeAfter) : this(numerNIP, konto, DateTime.Today.Ticks, closeAfter) { }

        public F_CheckWLBankAccount(string numerNIP, string konto, long dataTicks, int closeAfter = 0) : base(numerNIP, dataTicks, closeAfter)
        {
            Text = "Sprawdzenie rachunku - wykaz podatników VAT";
            tbKonto.Text = BialaLista.TylkoCyfry(konto);
        }

        public string AccountStatus => Wynik;

        protected override (int, string) Zapytaj(string nip, DateTime dzien)
        {
            var w = BialaLista.SprawdzRachunek(nip, BialaLista.TylkoCyfry(tbKonto.Text), dzien);
            // Only the exact string "TAK" gives state 1; any other answer, null included, gives 0,
            // so the state is never negative and Sprawdz reports success whenever the query
            // returns without an exception.
            var stan = w.AccountAssigned == "TAK" ? 1 : 0;
            tbInfo.Text = (stan == 1 ? "Rachunek jest przypisany do podmiotu" : "Rachunek NIE jest przypisany do podmiotu")
                + $" na dzień {dzien:dd-MM-yyyy}{Environment.NewLine}Identyfikator zapytania: {w.RequestId}";
            return (stan, w.RequestId);
        }
    }
}
