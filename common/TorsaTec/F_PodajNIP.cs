/*
 * Dialog asking for the buyer's NIP. OK normalises the text to upper-case letters and digits and
 * rejects an all-digit value that CommonInfo.IsValidNIP refuses. Otherwise it stores the value in
 * GetVATID and closes with OK when the value is non-empty, or with Cancel when it is empty. The
 * Bez NIP button closes with Cancel and leaves GetVATID unchanged.
 */
namespace P88_Obrot
{
    /// <summary>
    /// Pytanie o NIP nabywcy drukowany na paragonie (paragon z NIP-em): GetVATID - wpisany NIP (same cyfry i litery
    /// kraju), pusty - paragon bez NIP-u. Poprawność NIP-u polskiego sprawdza CommonInfo.IsValidNIP.
    /// </summary>
    public class F_PodajNIP : Form
    {
        private readonly TextBox tbNIP = new() { Left = 12, Top = 30, Width = 220 };
        private readonly Label lblInfo = new() { Left = 12, Top = 56, Width = 300, ForeColor = Color.Red };
        private readonly Button btnOK = new() { Text = "OK", Left = 156, Top = 80, Width = 75 };
        private readonly Button btnBezNIP = new() { Text = "Bez NIP", Left = 237, Top = 80, Width = 75, DialogResult = DialogResult.Cancel };

        public F_PodajNIP(string vatid)
        {
            Text = "NIP nabywcy";
            ClientSize = new Size(324, 116);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Controls.AddRange(new Control[] { new Label { Text = "NIP nabywcy na paragonie", Left = 12, Top = 10, Width = 250 }, tbNIP, lblInfo, btnOK, btnBezNIP });
            AcceptButton = btnOK;
            CancelButton = btnBezNIP;
            // A null NIP passed in starts the dialog with an empty field.
            tbNIP.Text = vatid ?? string.Empty;
            btnOK.Click += (s, e) =>
            {
                // Example: "pl 123-456-78-90" becomes "PL1234567890"; spaces, hyphens and other
                // punctuation are dropped.
                var nip = new string(tbNIP.Text.Where(char.IsLetterOrDigit).ToArray()).ToUpper();
                // Only all-digit values are validated; an empty value or one containing letters,
                // such as a country prefix, skips the check.
                if (nip.Length > 0 && nip.All(char.IsDigit) && !lanroVio.CommonInfo.IsValidNIP(nip))
                {
                    lblInfo.Text = "Niepoprawny NIP";
                    return;
                }
                // GetVATID is set before DialogResult, because setting DialogResult on a modal
                // form closes it.
                GetVATID = nip;
                // Clicking OK with an empty field ends with Cancel, the same result as Bez NIP,
                // with GetVATID empty.
                DialogResult = nip.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
            };
        }

        public string GetVATID { get; private set; } = string.Empty;
    }
}
