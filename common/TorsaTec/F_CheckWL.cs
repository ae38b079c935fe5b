/*
 * Base dialog for white-list checks: the constructor fills the NIP and date, Sprawdz validates the
 * NIP and calls the virtual Zapytaj that each subclass overrides, and a non-negative state is
 * stored in Wynik as "stan|yyyyMMdd|request id". Zakoncz maps a non-empty Wynik to DialogResult.OK
 * and anything else to Cancel. When shown with a 10-digit NIP the form checks at once, and with
 * closeAfter > 0 it then closes by itself.
 */
namespace GUSLib
{
    /// <summary>
    /// Sprawdzenie w wykazie podatników VAT (biała lista) na dany dzień; wynik jako "stan|yyyyMMdd|identyfikator
    /// zapytania". Z closeAfter &gt; 0 okno sprawdza od razu i zamyka się po tylu milisekundach.
    /// </summary>
    public partial class F_CheckWL : Form
    {
        private readonly int _closeAfter;
        protected string Wynik = string.Empty;

        protected F_CheckWL() : this(string.Empty, DateTime.Today.Ticks, 0) { }

        protected F_CheckWL(string nip, long dataTicks, int closeAfter)
        {
            InitializeComponent();
            tbNIP.Text = BialaLista.TylkoCyfry(nip);
            // Ticks of zero or less mean today; otherwise only the date part of the given ticks is
            // kept.
            dtpData.Value = dataTicks <= 0 ? DateTime.Today : new DateTime(dataTicks).Date;
            _closeAfter = closeAfter;
            // Cancel stays the result unless Zakoncz later finds a non-empty Wynik.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>Zapytanie do wykazu; zwraca stan (-1 - brak odpowiedzi) i identyfikator zapytania</summary>
        protected virtual (int, string) Zapytaj(string nip, DateTime dzien) => (-1, string.Empty);

        /// <summary>Sprawdza dane z okna; true, gdy wykaz odpowiedział</summary>
        public bool Sprawdz()
        {
            Wynik = string.Empty;
            var nip = BialaLista.TylkoCyfry(tbNIP.Text);
            if (!lanroVio.CommonInfo.IsValidNIP(nip))
            {
                tbInfo.Text = "Niepoprawny format NIP";
                return false;
            }
            tbInfo.Text = "Łączę z wykazem podatników VAT";
            try
            {
                var (stan, requestId) = Zapytaj(nip, dtpData.Value.Date);
                // Example: state 1 with request id R gives "1|<picked day as yyyyMMdd>|R"; state
                // -1, as from the base Zapytaj, leaves Wynik empty and returns false.
                if (stan >= 0)
                    Wynik = $"{stan}|{dtpData.Value:yyyyMMdd}|{requestId}";
                return stan >= 0;
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is InvalidOperationException || ex is System.Runtime.Serialization.SerializationException)
            {
                // Only the four filtered exception types are reported here; any other exception
                // leaves Sprawdz.
                tbInfo.Text = "Błąd: " + ex.Message;
                return false;
            }
        }

        private void Zakoncz()
        {
            DialogResult = Wynik.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        private void F_CheckWL_Shown(object sender, EventArgs e)
        {
            if (BialaLista.TylkoCyfry(tbNIP.Text).Length == 10 && Sprawdz() && _closeAfter > 0)
            {
                // DoEvents lets the info text repaint before the thread sleeps for closeAfter
                // milliseconds.
                Application.DoEvents();
                Thread.Sleep(_closeAfter);
                Zakoncz();
            }
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            if (Sprawdz() && _closeAfter > 0)
                Zakoncz();
        }

        private void btnExit_Click(object sender, EventArgs e) => Zakoncz();

        private void F_CheckWL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;
            e.Handled = true;
            Zakoncz();
        }
    }
}
