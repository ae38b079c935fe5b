/*
 * Edits one payroll-to-ledger transfer rule in a modal dialog. The constructor builds the controls
 * and fills the component list for JKZalrolio. For a non-empty UID it then loads the stored row;
 * otherwise it proposes the next Lp. SaveData validates the component and both accounts through
 * KontoIstnieje, then inserts with a new Guid or updates by CurrUID. On success it stores the
 * saved UID in CurrUID and returns OK to the caller. Account checks use JK and RokObr, while the
 * row itself is written under JKZalrolio with Typ 1.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    /// <summary>
    /// Reguła przeniesienia składnika płac do księgi (kdsAlgorytmyTransSkl, Typ 1) jednostki płacowej JKZalrolio:
    /// składnik, konto i strona dekretu, treść, OE oraz konto, strona i treść dekretu sumy. Guid.Empty dodaje regułę.
    /// Konta sprawdza się w planie kont jednostki JK i roku RokObr.
    /// </summary>
    public class F_TransPlaceSklAlg_Add : Form
    {
        private readonly short _JK;
        private readonly short _JKZalrolio;
        private readonly string _RokObr;
        private readonly ErrorProvider errorProv = new();
        private readonly NumericUpDown nudLp = new() { Left = 150, Top = 12, Width = 70, Minimum = 1, Maximum = 9999 };
        private readonly ComboBox cbSkladnik = new() { Left = 150, Top = 40, Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox tbKonto = new() { Left = 150, Top = 68, Width = 150, MaxLength = 30 };
        private readonly ComboBox cbStrona = new() { Left = 310, Top = 68, Width = 60, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox tbOpis = new() { Left = 150, Top = 96, Width = 300, MaxLength = 100 };
        private readonly TextBox tbOE = new() { Left = 150, Top = 124, Width = 150, MaxLength = 20 };
        private readonly TextBox tbKontoS = new() { Left = 150, Top = 152, Width = 150, MaxLength = 30 };
        private readonly ComboBox cbStronaS = new() { Left = 310, Top = 152, Width = 60, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox tbOpisS = new() { Left = 150, Top = 180, Width = 300, MaxLength = 100 };

        /// <summary>
        /// Guid.Empty marks a rule that has not been saved yet.
        /// </summary>
        public Guid CurrUID { get; private set; }

        public F_TransPlaceSklAlg_Add(short JK, short JKZalrolio, string RokObr, Guid UID)
        {
            _JK = JK;
            _JKZalrolio = JKZalrolio;
            _RokObr = RokObr;
            CurrUID = UID;
            Text = "Reguła przeniesienia składnika płac";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(464, 250);
            (string, Control)[] pola = { ("Lp", nudLp), ("Składnik płac", cbSkladnik), ("Konto / strona", tbKonto), ("Treść dekretu", tbOpis), ("OE", tbOE), ("Konto sumy / strona", tbKontoS), ("Treść dekretu sumy", tbOpisS) };
            foreach (var (napis, c) in pola)
            {
                Controls.Add(new Label { Text = napis, Left = 12, Top = c.Top + 3, Width = 135 });
                Controls.Add(c);
            }
            Controls.Add(cbStrona);
            Controls.Add(cbStronaS);
            cbStrona.Items.AddRange(new object[] { "Wn", "Ma" });
            cbStronaS.Items.AddRange(new object[] { "Wn", "Ma" });
            cbStrona.SelectedIndex = 0;
            // Defaults for a new rule: the entry goes to Wn and the sum entry to Ma.
            cbStronaS.SelectedIndex = 1;
            var btnSave = new Button { Text = "Zapisz", Left = 276, Top = 214, Width = 85 };
            // Only Anuluj carries a DialogResult; Zapisz closes the dialog only when SaveData sets
            // OK, so failed validation or an SQL error keeps it open.
            var btnExit = new Button { Text = "Anuluj", Left = 367, Top = 214, Width = 85, DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveData();
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            CancelButton = btnExit;

            // The list is bound before any stored value is applied, so the later SelectedValue
            // assignment can match a Symbol in it.
            cbSkladnik.DataSource = CommonInfo.OpenSQLDataTable($"SELECT Symbol, Napis=Symbol+' - '+IsNull(Nazwa,'') FROM kdsSkladnikiPlac WHERE JK={JKZalrolio} ORDER BY Kolejnosc, Symbol", false);
            cbSkladnik.DisplayMember = "Napis";
            cbSkladnik.ValueMember = "Symbol";
            if (UID == Guid.Empty)
            {
                // Proposes the number after the highest Lp of Typ 1 rules, capped at 9999: a top
                // Lp of 12 gives 13, and no rules give 1.
                nudLp.Value = Math.Min(nudLp.Maximum, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT IsNull(MAX(Lp),0)+1 FROM kdsAlgorytmyTransSkl WHERE JK={JKZalrolio} AND Typ=1")));
                return;
            }
            DataTable dt = CommonInfo.OpenSQLDataTable($"SELECT * FROM kdsAlgorytmyTransSkl WHERE UID='{UID}'", false);
            // A missing row leaves the controls at their defaults.
            if (dt == null || dt.Rows.Count == 0)
                return;
            DataRow r = dt.Rows[0];
            // Clamps the stored Lp into the control's 1..9999 range, since assigning a value
            // outside it would throw; a stored 0 shows as 1.
            nudLp.Value = Math.Max(nudLp.Minimum, Math.Min(nudLp.Maximum, Convert.ToDecimal(r["Lp"])));
            cbSkladnik.SelectedValue = Convert.ToString(r["Skladnik"]);
            tbKonto.Text = Convert.ToString(r["Konto"]);
            // A true Strona maps to index 0 (Wn), while false or NULL maps to index 1 (Ma),
            // matching SaveData, which writes true for index 0.
            cbStrona.SelectedIndex = r["Strona"] != DBNull.Value && Convert.ToBoolean(r["Strona"]) ? 0 : 1;
            tbOpis.Text = Convert.ToString(r["Opis"]);
            tbOE.Text = Convert.ToString(r["OE"]);
            tbKontoS.Text = Convert.ToString(r["KontoS"]);
            cbStronaS.SelectedIndex = r["StronaS"] != DBNull.Value && Convert.ToBoolean(r["StronaS"]) ? 0 : 1;
            tbOpisS.Text = Convert.ToString(r["OpisS"]);
        }

        /// <summary>
        /// Counts matching rows in fktPlanKont for JK and RokObr; single quotes in both strings are
        /// doubled inside the SQL literal, so O'K is sent as O''K.
        /// </summary>
        private bool KontoIstnieje(string konto) =>
            Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM fktPlanKont WHERE JK={_JK} AND RokObr='{_RokObr.Replace("'", "''")}' AND Konto='{konto.Replace("'", "''")}'")) > 0;

        /// <summary>
        /// Turns a blank or whitespace-only box into DBNull so the column is stored as NULL;
        /// otherwise passes the trimmed text.
        /// </summary>
        private static object Wartosc(TextBox tb) => tb.Text.Trim().Length == 0 ? DBNull.Value : tb.Text.Trim();

        private void SaveData()
        {
            errorProv.Clear();
            // All checks run before the early return, so every faulty field gets its error marker
            // at once.
            bool ok = true;
            if (cbSkladnik.SelectedValue == null)
            {
                errorProv.SetError(cbSkladnik, "Wybierz składnik płac");
                ok = false;
            }
            // Konto is required and must exist; the short-circuit skips the database lookup when
            // the box is blank.
            if (tbKonto.Text.Trim().Length == 0 || !KontoIstnieje(tbKonto.Text.Trim()))
            {
                errorProv.SetError(tbKonto, tbKonto.Text.Trim().Length == 0 ? "Pole jest wymagane" : "Brak konta w planie kont");
                ok = false;
            }
            // The sum account is optional and is checked only when filled in.
            if (tbKontoS.Text.Trim().Length > 0 && !KontoIstnieje(tbKontoS.Text.Trim()))
            {
                errorProv.SetError(tbKontoS, "Brak konta w planie kont");
                ok = false;
            }
            if (!ok)
                return;
            bool nowy = CurrUID == Guid.Empty;
            Guid uid = nowy ? Guid.NewGuid() : CurrUID;
            try
            {
                // The insert sets JK and Typ 1; the update leaves them unchanged and keys only on
                // UID.
                using var cmd = new SqlCommand(nowy
                    ? @"INSERT INTO kdsAlgorytmyTransSkl (UID, JK, Typ, Lp, Skladnik, Konto, Strona, Opis, OE, KontoS, StronaS, OpisS, Aktualizacja, Uzytkownik)
                        VALUES (@UID, @JK, 1, @Lp, @Skladnik, @Konto, @Strona, @Opis, @OE, @KontoS, @StronaS, @OpisS, GETDATE(), @Uzytkownik)"
                    : @"UPDATE kdsAlgorytmyTransSkl SET Lp=@Lp, Skladnik=@Skladnik, Konto=@Konto, Strona=@Strona, Opis=@Opis, OE=@OE, KontoS=@KontoS,
                        StronaS=@StronaS, OpisS=@OpisS, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE UID=@UID", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@UID", uid);
                cmd.Parameters.AddWithValue("@JK", _JKZalrolio);
                cmd.Parameters.AddWithValue("@Lp", (int)nudLp.Value);
                cmd.Parameters.AddWithValue("@Skladnik", Convert.ToString(cbSkladnik.SelectedValue));
                cmd.Parameters.AddWithValue("@Konto", tbKonto.Text.Trim());
                // Side flags are stored as booleans: true for Wn, false for Ma.
                cmd.Parameters.AddWithValue("@Strona", cbStrona.SelectedIndex == 0);
                cmd.Parameters.AddWithValue("@Opis", Wartosc(tbOpis));
                cmd.Parameters.AddWithValue("@OE", Wartosc(tbOE));
                cmd.Parameters.AddWithValue("@KontoS", Wartosc(tbKontoS));
                cmd.Parameters.AddWithValue("@StronaS", cbStronaS.SelectedIndex == 0);
                cmd.Parameters.AddWithValue("@OpisS", Wartosc(tbOpisS));
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                // On a database error the message is shown and the method returns before CurrUID
                // or DialogResult change, so the dialog stays open for another try.
                CommonInfo.SQLErrorHandlerMsg(err);
                return;
            }
            // Reached only after ExecuteNonQuery succeeds; for an insert CurrUID becomes the new
            // Guid, which the caller can read once ShowDialog returns OK.
            CurrUID = uid;
            DialogResult = DialogResult.OK;
        }
    }
}
