/*
 * Turns a white-list subject into DaneFirmy XML and offers it through two dialogs: one finds the
 * subject by NIP on top of F_CheckWL, the other finds it by bank account with its own hand-built
 * controls. Both hand the subject to DaneWL.DoXml and keep the text in DaneFirmyKAS, which their
 * closing logic uses to choose between OK and Cancel.
 */
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using DaneFirmy = TorsaTec.F_Klienci_Add.DaneFirmy;

namespace GUSLib
{
    /// <summary>Dane podmiotu z wykazu podatników VAT jako XML DaneFirmy (DaneFirmyKAS)</summary>
    internal static class DaneWL
    {
        public static string DoXml(BialaLista.Podmiot p)
        {
            // Konto takes only the first listed account, or null when the list is null or empty.
            var dane = new DaneFirmy { Nazwa = p.Name, NIP = p.Nip, REGON = p.Regon, Konto = p.AccountNumbers?.FirstOrDefault() };
            // adres w wykazie: "ULICA NR, 00-000 MIASTO"
            var adres = string.IsNullOrEmpty(p.WorkingAddress) ? p.ResidenceAddress ?? string.Empty : p.WorkingAddress;
            // The street part is optional and greedy, so "A, B, 00-000 C" yields street "A, B",
            // code "00-000" and city "C".
            var m = Regex.Match(adres, @"^(?:(?<ulica>.*),\s*)?(?<kod>\d{2}-\d{3})\s+(?<miasto>.+)$");
            if (m.Success)
            {
                dane.Ulica = m.Groups["ulica"].Value.Trim();
                dane.KodPocztowy = m.Groups["kod"].Value;
                dane.Miasto = m.Groups["miasto"].Value.Trim();
            }
            else
                dane.Ulica = adres;
            // Serializing through a StringWriter makes the XML declaration name UTF-16.
            using var sw = new StringWriter();
            new XmlSerializer(typeof(DaneFirmy)).Serialize(sw, dane);
            return sw.ToString();
        }
    }

    /// <summary>
    /// Pobranie danych podmiotu o NIP-ie z wykazu podatników VAT (biała lista): DaneFirmyKAS - XML DaneFirmy.
    /// </summary>
    public class F_DaneVATWLActivity : F_CheckWL
    {
        public F_DaneVATWLActivity(string numerNIP, int closeAfter) : base(numerNIP, DateTime.Today.Ticks, closeAfter)
        {
            Text = "Dane podmiotu - wykaz podatników VAT";
            tbKonto.Visible = false;
            lblKonto.Visible = false;
        }

        public string DaneFirmyKAS { get; private set; } = string.Empty;

        protected override (int, string) Zapytaj(string nip, DateTime dzien)
        {
            var w = BialaLista.Szukaj(nip, dzien);
            if (w.Subject == null)
            {
                tbInfo.Text = $"Podmiotu o NIP {nip} nie ma w wykazie na dzień {dzien:dd-MM-yyyy}";
                // Returning -1 makes the base Sprawdz report failure and keep Wynik empty, so
                // Zakoncz closes with Cancel.
                return (-1, w.RequestId);
            }
            DaneFirmyKAS = DaneWL.DoXml(w.Subject);
            tbInfo.Text = $"{w.Subject.Name}{Environment.NewLine}{w.Subject.WorkingAddress ?? w.Subject.ResidenceAddress}{Environment.NewLine}Status VAT: {w.Subject.StatusVat}";
            return (BialaLista.Status(w.Subject), w.RequestId);
        }
    }

    /// <summary>
    /// Pobranie danych podmiotu, do którego przypisany jest rachunek, z wykazu podatników VAT: DaneFirmyKAS - XML DaneFirmy.
    /// </summary>
    public class F_DaneWLBankAccount : Form
    {
        /// <summary>
        /// This form does not inherit F_CheckWL; it places its own controls by coordinates and
        /// repeats the check-and-close flow for an account instead of a NIP.
        /// </summary>
        private readonly TextBox tbKonto = new() { Left = 110, Top = 12, Width = 250 };
        private readonly TextBox tbInfo = new() { Left = 12, Top = 44, Width = 430, Height = 80, Multiline = true, ReadOnly = true };
        private readonly Button btnCheck = new() { Text = "Sprawdź", Left = 286, Top = 132, Width = 75 };
        /// <summary>
        /// With CancelButton set to this button, Escape or a click closes the dialog as Cancel.
        /// </summary>
        private readonly Button btnExit = new() { Text = "Zamknij", Left = 367, Top = 132, Width = 75, DialogResult = DialogResult.Cancel };
        private readonly int _closeAfter;

        public F_DaneWLBankAccount(string konto, int closeAfter)
        {
            Text = "Dane podmiotu dla rachunku - wykaz podatników VAT";
            ClientSize = new Size(454, 168);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { new Label { Text = "Rachunek", Left = 12, Top = 15, Width = 90 }, tbKonto, tbInfo, btnCheck, btnExit });
            CancelButton = btnExit;
            tbKonto.Text = BialaLista.TylkoCyfry(konto);
            _closeAfter = closeAfter;
            // A manual check closes the dialog after any success, whatever closeAfter is; the
            // Shown handler checks only a 26-character account and closes only when closeAfter >
            // 0, with Refresh painting the result before the pause.
            btnCheck.Click += (s, e) => { if (Sprawdz()) Zakoncz(); };
            Shown += (s, e) => { if (tbKonto.Text.Length == 26 && Sprawdz() && _closeAfter > 0) { Refresh(); Thread.Sleep(_closeAfter); Zakoncz(); } };
        }

        public string DaneFirmyKAS { get; private set; } = string.Empty;

        public bool Sprawdz()
        {
            DaneFirmyKAS = string.Empty;
            var konto = BialaLista.TylkoCyfry(tbKonto.Text);
            if (konto.Length != 26)
            {
                tbInfo.Text = "Niepoprawny numer rachunku (26 cyfr)";
                return false;
            }
            try
            {
                var w = BialaLista.SzukajRachunku(konto, DateTime.Today);
                // Only the first subject holding the account is used; a null or empty list counts
                // as not found.
                var p = w.Subjects?.FirstOrDefault();
                if (p == null)
                {
                    tbInfo.Text = "Rachunku nie ma w wykazie podatników VAT";
                    return false;
                }
                DaneFirmyKAS = DaneWL.DoXml(p);
                tbInfo.Text = $"{p.Name}{Environment.NewLine}NIP: {p.Nip}{Environment.NewLine}Identyfikator zapytania: {w.RequestId}";
                return true;
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is InvalidOperationException || ex is System.Runtime.Serialization.SerializationException)
            {
                tbInfo.Text = "Błąd: " + ex.Message;
                return false;
            }
        }

        private void Zakoncz()
        {
            // OK comes only from a subject found and converted in the latest check, since Sprawdz
            // clears DaneFirmyKAS first.
            DialogResult = DaneFirmyKAS.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }
}
