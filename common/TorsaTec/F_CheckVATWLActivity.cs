/*
 * Specializes the white-list check window to look up a taxpayer by NIP on the chosen day, hiding
 * the account fields and exposing the base result string as VATStatus.
 */
namespace GUSLib
{
    /// <summary>
    /// Status podatnika VAT w wykazie (biała lista): VATStatus = "stan|yyyyMMdd|identyfikator zapytania",
    /// stan 0 - niezarejestrowany lub brak w wykazie, 1 - czynny, 2 - zwolniony.
    /// </summary>
    public class F_CheckVATWLActivity : F_CheckWL
    {
        /// <summary>Stan na dziś</summary>
        public F_CheckVATWLActivity(string numerNIP, int closeAfter) : this(numerNIP, DateTime.Today.Ticks, closeAfter) { }

        public F_CheckVATWLActivity(string numerNIP, long dataTicks, int closeAfter = 0) : base(numerNIP, dataTicks, closeAfter)
        {
            Text = "Sprawdzenie statusu VAT - wykaz podatników VAT";
            // The account box and label belong to the shared F_CheckWL layout but play no part in
            // a lookup by NIP, so both are hidden.
            tbKonto.Visible = false;
            lblKonto.Visible = false;
        }

        public string VATStatus => Wynik;

        protected override (int, string) Zapytaj(string nip, DateTime dzien)
        {
            var w = BialaLista.Szukaj(nip, dzien);
            var stan = BialaLista.Status(w.Subject);
            // A missing Subject gets a not-listed message, yet the state still comes from
            // BialaLista.Status and is returned with the request id; Sprawdz turns any
            // non-negative state into Wynik.
            tbInfo.Text = w.Subject == null
                ? $"Podmiotu o NIP {nip} nie ma w wykazie na dzień {dzien:dd-MM-yyyy}"
                : $"{w.Subject.Name}{Environment.NewLine}Status VAT: {w.Subject.StatusVat}{Environment.NewLine}Identyfikator zapytania: {w.RequestId}";
            return (stan, w.RequestId);
        }
    }
}
