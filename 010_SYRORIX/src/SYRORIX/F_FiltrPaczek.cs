/*
 * Builds an SQL condition fragment that narrows the batch list, using five optional text boxes.
 * Ustaw checks the amount and escapes the typed text. It then assembles a condition on the batch
 * description, a subquery over vouchers and entries, or both. On success the result goes into
 * TextToFilter and the dialog closes with OK; Cancel leaves TextToFilter unchanged.
 */
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Dodatkowy filtr listy paczek (F_Paczki): opis paczki, numer dowodu, konto, treść lub kwota dekretu.
    /// TextToFilter to warunek dopisywany do WHERE listy paczek ("AND ..."); {0} i {1} zastępuje ona
    /// jednostką i okresem. Puste pola nie filtrują, a wszystkie puste dają pusty filtr.
    /// </summary>
    public class F_FiltrPaczek : Form
    {
        private readonly TextBox tbOpis = new() { Left = 150, Top = 12, Width = 250 };
        private readonly TextBox tbNrDow = new() { Left = 150, Top = 42, Width = 150 };
        private readonly TextBox tbKonto = new() { Left = 150, Top = 72, Width = 150 };
        private readonly TextBox tbTresc = new() { Left = 150, Top = 102, Width = 250 };
        private readonly TextBox tbKwota = new() { Left = 150, Top = 132, Width = 100 };
        private readonly ErrorProvider errorProv = new();

        /// <summary>
        /// Stays empty until Filtruj succeeds, so a fresh dialog closed with Cancel yields an empty
        /// string.
        /// </summary>
        public string TextToFilter { get; private set; } = string.Empty;

        public F_FiltrPaczek()
        {
            Text = "Filtr paczek";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(414, 200);
            (string, Control)[] pola = { ("Opis paczki zawiera", tbOpis), ("Numer dowodu zawiera", tbNrDow), ("Konto zaczyna się od", tbKonto), ("Treść dekretu zawiera", tbTresc), ("Kwota dekretu", tbKwota) };
            foreach (var (napis, c) in pola)
            {
                // Each label takes its position from its box's Top, shifted 3 pixels so it lines
                // up with the box's text.
                Controls.Add(new Label { Text = napis, Left = 12, Top = c.Top + 3, Width = 135 });
                Controls.Add(c);
            }
            var btnOK = new Button { Text = "Filtruj", Left = 226, Top = 166, Width = 85 };
            var btnExit = new Button { Text = "Anuluj", Left = 317, Top = 166, Width = 85, DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Ustaw();
            Controls.Add(btnOK);
            Controls.Add(btnExit);
            AcceptButton = btnOK;
            CancelButton = btnExit;
        }

        /// <summary>Tekst do SQL: apostrofy podwojone, klamry podwojone (filtr przechodzi przez string.Format)</summary>
        private static string Sql(string s) => s.Trim().Replace("'", "''").Replace("{", "{{").Replace("}", "}}");

        private void Ustaw()
        {
            errorProv.Clear();
            decimal kwota = 0;
            // The dot is replaced with a comma, so both '12.50' and '12,50' parse under Polish
            // culture as 12.50. An invalid amount marks the box and returns without closing the
            // dialog.
            if (tbKwota.Text.Trim().Length > 0 && !decimal.TryParse(tbKwota.Text.Trim().Replace('.', ','), System.Globalization.NumberStyles.Number, new System.Globalization.CultureInfo("pl-PL"), out kwota))
            {
                errorProv.SetError(tbKwota, "Niepoprawna kwota");
                return;
            }
            var dekret = new List<string>();
            if (tbNrDow.Text.Trim().Length > 0) dekret.Add($"d.NrDow LIKE '%{Sql(tbNrDow.Text)}%'");
            if (tbKonto.Text.Trim().Length > 0) dekret.Add($"ds.Konto LIKE '{Sql(tbKonto.Text)}%'");
            if (tbTresc.Text.Trim().Length > 0) dekret.Add($"ds.Tresc LIKE '%{Sql(tbTresc.Text)}%'");
            // The amount is written with the invariant culture, so the SQL gets a dot, as in
            // 12.50, never a comma.
            if (tbKwota.Text.Trim().Length > 0) dekret.Add($"ds.Kwota={kwota.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
            string filtr = string.Empty;
            // The description condition applies to the batch row itself, outside the entry
            // subquery.
            if (tbOpis.Text.Trim().Length > 0)
                filtr += $" AND p.Opis LIKE '%{Sql(tbOpis.Text)}%'";
            // All entry conditions are joined with AND inside one subquery, so a batch qualifies
            // only if a single entry row meets every one of them. For example, number A1 and
            // account 201 give ...WHERE d.JK={0} AND d.NrDow LIKE '%A1%' AND ds.Konto LIKE
            // '201%'). The doubled braces leave a literal {0} in the text.
            if (dekret.Count > 0)
                filtr += $" AND p.UID IN (SELECT d.UID_fktPaczki FROM fktDowodyKs d JOIN fktDowodyKsSzcz ds ON ds.UID_fktDowodyKs=d.UID WHERE d.JK={{0}} AND {string.Join(" AND ", dekret)})";
            TextToFilter = filtr;
            DialogResult = DialogResult.OK;
        }
    }
}
