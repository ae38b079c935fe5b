/*
 * Dialog for one decimal number. Text is read in the current culture after spaces are removed and
 * a '.' is turned into the culture's decimal separator, so both separators are accepted. _format,
 * N2 by default, formats any value written back into the text box. OK rejects non-empty text that
 * does not parse and shows an error beside the field; empty text is accepted and reads as 0.
 */
using System.Globalization;

namespace TorsaTec
{
    /// <summary>
    /// Okno podania jednej wartości liczbowej (rabat, kwota, ilość) w formacie ustawionym przez NumberFormat.
    /// </summary>
    public partial class F_PodajWartosc : Form
    {
        private string _format = "N2";

        public F_PodajWartosc()
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
        }

        public void SetTitle(string tytul)
        {
            lblTytul.Text = tytul;
            Text = tytul;
        }

        /// <summary>Format wartości, np. "N2", "N3"</summary>
        public void NumberFormat(string format)
        {
            _format = format;
            // Re-parses and rewrites the current text in the new format; for example, "12.5"
            // followed by NumberFormat("N3") shows 12.5 with three decimals, and unparsable text
            // becomes 0.
            tbWartosc.Text = EnteredValue.ToString(_format);
        }

        /// <summary>Podana wartość (0, gdy pole jest puste)</summary>
        public decimal EnteredValue
        {
            // Example: in a culture whose decimal separator is a comma, "1 234.5" becomes
            // "1234,5", which reads as 1234.5; text that cannot be parsed yields 0.
            get => decimal.TryParse(tbWartosc.Text.Replace(" ", string.Empty).Replace('.', CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]),
                NumberStyles.Number, CultureInfo.CurrentCulture, out var w) ? w : 0m;
            set => tbWartosc.Text = value.ToString(_format);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var tekst = tbWartosc.Text.Trim();
            // Uses the same normalisation as EnteredValue, so OK accepts exactly the text that the
            // getter can read.
            if (tekst.Length > 0 && !decimal.TryParse(tekst.Replace(" ", string.Empty).Replace('.', CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]),
                NumberStyles.Number, CultureInfo.CurrentCulture, out _))
            {
                // The dialog stays open until the text is corrected or cancelled.
                errorProv.SetError(tbWartosc, "Niepoprawna liczba");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
