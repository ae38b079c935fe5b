/*
 * Reads the lines of voucher _UIDd whose account starts with the typed source prefix, then inserts
 * a copy of each with that prefix replaced by the target account, keeping side, text and OE. The
 * Kopiuj button runs Kopiuj. The dialog closes with OK only after every copy is inserted. An empty
 * field or no matching lines leaves it open and shows a message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Copying entries by analytic accounts: the voucher's entries on the accounts under the source
    /// account are copied under the target account (the analytic tail kept), optionally as reversal
    /// (the amount with the opposite sign).
    /// </summary>
    public partial class F_Dekret_KS : Form
    {
        /// <summary>
        /// The voucher (fktDowodyKs) whose lines are read and to which the copies are added.
        /// </summary>
        private readonly Guid _UIDd;
        private TextBox tbKontoS, tbKontoD;
        private CheckBox chStorno;
        private Button btnOK, btnAnuluj;

        public F_Dekret_KS(Guid UIDd)
        {
            _UIDd = UIDd;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var l1 = new Label { Text = "Z konta:", AutoSize = true, Location = new System.Drawing.Point(12, 16) };
            tbKontoS = new TextBox { Location = new System.Drawing.Point(110, 12), Width = 160, Name = "tbKontoS" };
            var l2 = new Label { Text = "Na konto:", AutoSize = true, Location = new System.Drawing.Point(12, 46) };
            tbKontoD = new TextBox { Location = new System.Drawing.Point(110, 42), Width = 160, Name = "tbKontoD" };
            chStorno = new CheckBox { Text = "Storno", AutoSize = true, Location = new System.Drawing.Point(110, 70), Name = "chStorno" };
            btnOK = new Button { Text = "Kopiuj", Location = new System.Drawing.Point(12, 100), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(160, 100), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Kopiuj();
            Controls.AddRange(new Control[] { l1, tbKontoS, l2, tbKontoD, chStorno, btnOK, btnAnuluj });
            Name = "F_Dekret_KS";
            Text = "Kopiowanie dekretów (konta analityczne)";
            ClientSize = new System.Drawing.Size(290, 140);
            CancelButton = btnAnuluj;
        }

        private void Kopiuj()
        {
            // Both prefixes are trimmed, so a field holding only spaces counts as empty.
            string ks = tbKontoS.Text.Trim(), kd = tbKontoD.Text.Trim();
            if (ks.Length == 0 || kd.Length == 0)
            {
                sellaVex.MsgBox.Show("Podaj oba konta", "Uwaga");
                return;
            }
            var poz = new DataTable();
            using (var c = new SqlCommand("SELECT Konto, Strona, Kwota, Tresc, OE FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs=@Dow AND Konto LIKE @KS ORDER BY lp", CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@Dow", _UIDd);
                // This is a prefix match: ks "201" matches "201", "201-05" and also "2015".
                c.Parameters.AddWithValue("@KS", ks + "%");
                new SqlDataAdapter(c).Fill(poz);
            }
            if (poz.Rows.Count == 0)
            {
                sellaVex.MsgBox.Show("Brak dekretów na koncie " + ks, "Uwaga");
                return;
            }
            // All source lines are read before the first insert, so a copy is never picked up and
            // copied again, even when kd starts with ks.
            foreach (DataRow r in poz.Rows)
            {
                // lp is computed in SQL as the voucher's highest lp plus one, so the copies get
                // consecutive numbers in the source lp order.
                using var c = new SqlCommand(@"INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, lp, Konto, Strona, Kwota, Tresc, OE, Aktualizacja, Uzytkownik)
                    SELECT NEWID(), @Dow, ISNULL(MAX(lp),0)+1, @Konto, @Strona, @Kwota, @Tresc, @OE, @Data, @Uz FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs=@Dow", CommonInfo.Conn);
                c.Parameters.AddWithValue("@Dow", _UIDd);
                // With ks "201", kd "202" and Konto "201-05", the new account is "202-05".
                c.Parameters.AddWithValue("@Konto", kd + ((string)r["Konto"]).Substring(ks.Length));
                c.Parameters.AddWithValue("@Strona", r["Strona"]);
                // A reversal keeps the side and negates the amount, so 150.00 becomes -150.00.
                c.Parameters.AddWithValue("@Kwota", chStorno.Checked ? -Convert.ToDecimal(r["Kwota"]) : Convert.ToDecimal(r["Kwota"]));
                c.Parameters.AddWithValue("@Tresc", r["Tresc"]);
                c.Parameters.AddWithValue("@OE", r["OE"]);
                c.Parameters.AddWithValue("@Data", DateTime.Now);
                // A null login is stored as an empty string.
                c.Parameters.AddWithValue("@Uz", CommonInfo.LoginName ?? string.Empty);
                c.ExecuteNonQuery();
            }
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
