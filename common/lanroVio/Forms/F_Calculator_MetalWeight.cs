/*
 * Works out the weight of metal pieces in a small dialog. The user picks a shape and types two
 * dimensions in mm, a length in m, a density in kg/dm³ and a piece count. Every edit of a box
 * re-parses all the boxes through Policz, which calls the static Waga and shows the weight live.
 * OK closes the dialog only when the values are valid. The last successful calculation stays in
 * _wynik and _info, for CalcResult and CalcInfo to read after the dialog closes.
 */
using System.Globalization;

namespace lanroVio
{
    /// <summary>
    /// Weight of a metal piece from its shape and dimensions (mm), length (m), density (kg/dm³) and number of pieces:
    /// CalcResult() gives the kilograms, CalcInfo() a line that says how they were worked out (018's own orders put
    /// both into a line's quantity and description).
    /// </summary>
    public class F_Calculator_MetalWeight : Form
    {
        /// <summary>The shapes: cross-section in mm² from the dimensions a and b (b: wall or thickness).</summary>
        public enum Ksztalt { PretOkragly, PretKwadratowy, Plaskownik, Rura, RuraKwadratowa }

        /// <summary>
        /// Listed in the same order as Ksztalt, because Policz turns the selected index straight
        /// into the enum value and indexes this array back with it.
        /// </summary>
        private static readonly string[] Nazwy = { "Pręt okrągły (a = średnica)", "Pręt kwadratowy (a = bok)", "Płaskownik / blacha (a × b)",
            "Rura okrągła (a = średnica, b = ścianka)", "Profil zamknięty (a = bok, b = ścianka)" };

        private readonly ComboBox cbKsztalt = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 12), Width = 260 };
        private readonly TextBox tbA = new TextBox { Location = new Point(130, 40), Width = 100 };
        private readonly TextBox tbB = new TextBox { Location = new Point(130, 68), Width = 100 };
        private readonly TextBox tbDlugosc = new TextBox { Location = new Point(130, 96), Width = 100 };
        /// <summary>
        /// The default 7.85 is written in the current culture, so the current-culture parse in
        /// Policz reads it back.
        /// </summary>
        private readonly TextBox tbGestosc = new TextBox { Location = new Point(130, 124), Width = 100, Text = 7.85m.ToString(CultureInfo.CurrentCulture) };
        private readonly TextBox tbSztuk = new TextBox { Location = new Point(130, 152), Width = 100, Text = "1" };
        private readonly Label lblWynik = new Label { Location = new Point(240, 152), AutoSize = true };
        /// <summary>
        /// The kilograms from the last successful Policz, and 0 after a failed one.
        /// </summary>
        private decimal _wynik;
        /// <summary>
        /// Filled by the last successful Policz. It starts with a space and holds the shape name,
        /// the inputs and the weight.
        /// </summary>
        private string _info = string.Empty;

        public F_Calculator_MetalWeight()
        {
            Text = "Kalkulator wagi metalu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(410, 220);
            string[] opisy = { "Kształt:", "a [mm]:", "b [mm]:", "Długość [m]:", "Gęstość [kg/dm³]:", "Sztuk:" };
            for (int i = 0; i < opisy.Length; i++)
                Controls.Add(new Label { Text = opisy[i], Location = new Point(12, 15 + 28 * i), AutoSize = true });
            var btnOK = new Button { Text = "OK", Location = new Point(230, 185), Width = 80 };
            var btnCancel = new Button { Text = "Anuluj", Location = new Point(316, 185), Width = 80, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { cbKsztalt, tbA, tbB, tbDlugosc, tbGestosc, tbSztuk, lblWynik, btnOK, btnCancel });
            cbKsztalt.Items.AddRange(Nazwy);
            cbKsztalt.SelectedIndex = 0;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            foreach (var tb in new[] { tbA, tbB, tbDlugosc, tbGestosc, tbSztuk })
                tb.TextChanged += (s, e) => lblWynik.Text = Policz(out _, out _) ? _wynik.ToString("N3") + " kg" : string.Empty;
            btnOK.Click += (s, e) =>
            {
                // The dialog stays open until Policz succeeds. Cancel closes through its
                // DialogResult.
                if (Policz(out _, out _)) DialogResult = DialogResult.OK;
                else MessageBox.Show(this, "Podaj wymiary, długość, gęstość i liczbę sztuk większe od zera (ścianka mniejsza od połowy boku).", Text);
            };
        }

        /// <summary>The weight in kg of the pieces given, once the dialog was closed with OK.</summary>
        public decimal CalcResult() => _wynik;

        /// <summary>The shape, dimensions and weight, as a line for the description.</summary>
        public string CalcInfo() => _info;

        /// <summary>Weight in kg: cross-section (mm²) × length (m) × density (kg/dm³) / 1000 × pieces; false for missing or impossible sizes.</summary>
        public static bool Waga(Ksztalt ksztalt, decimal a, decimal b, decimal dlugosc, decimal gestosc, decimal sztuk, out decimal kg)
        {
            kg = 0;
            // Only the round and square bars ignore b. The flat bar and both tubes need b greater
            // than 0.
            bool zB = ksztalt != Ksztalt.PretOkragly && ksztalt != Ksztalt.PretKwadratowy;
            if (a <= 0 || dlugosc <= 0 || gestosc <= 0 || sztuk <= 0 || (zB && b <= 0)) return false;
            // A wall must be under half the side or diameter, or the inside would vanish. For
            // example, a = 50 with b = 25 is rejected.
            if ((ksztalt == Ksztalt.Rura || ksztalt == Ksztalt.RuraKwadratowa) && 2 * b >= a) return false;
            double pi = Math.PI;
            decimal przekroj = ksztalt switch
            {
                Ksztalt.PretOkragly => (decimal)(pi / 4) * a * a,
                Ksztalt.PretKwadratowy => a * a,
                Ksztalt.Plaskownik => a * b,
                Ksztalt.Rura => (decimal)(pi / 4) * (a * a - (a - 2 * b) * (a - 2 * b)),
                _ => a * a - (a - 2 * b) * (a - 2 * b),
            };
            // mm² × m equals 1000 mm³, which is 0.001 dm³, hence the division by 1000. For a round
            // bar with a = 20, π/4 × 400 ≈ 314.16 mm². With 1 m, 7.85 kg/dm³ and 1 piece that
            // gives ≈ 2.466 kg.
            kg = przekroj * dlugosc * gestosc / 1000m * sztuk;
            return true;
        }

        private bool Policz(out decimal a, out decimal b)
        {
            b = 0;
            // The non-short-circuit & runs every TryParse, so all out values get assigned. The "|
            // true" makes b optional: an unreadable b stays 0, which Waga rejects only for the
            // shapes that need it.
            bool ok = decimal.TryParse(tbA.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out a)
                & (decimal.TryParse(tbB.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out b) | true)
                & decimal.TryParse(tbDlugosc.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal dl)
                & decimal.TryParse(tbGestosc.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal g)
                & decimal.TryParse(tbSztuk.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal szt);
            // Max guards against SelectedIndex being -1 when nothing is selected.
            var k = (Ksztalt)Math.Max(cbKsztalt.SelectedIndex, 0);
            if (!ok || !Waga(k, a, b, dl, g, szt, out _wynik)) { _wynik = 0; return false; }
            // Numbers use the current culture, and the weight is shown with three decimals.
            _info = $" {Nazwy[(int)k]}: a={a} b={b} mm, {dl} m × {szt} szt., {g} kg/dm³ = {_wynik:N3} kg";
            return true;
        }
    }
}
