/*
 * Numbers the journal for one period and one journal kind. Generuj first reads the highest
 * position already given in the fiscal year. It then loads the period's approved entries that
 * still have no position and writes consecutive positions to them, one UPDATE per entry. Both
 * queries share one join and filter fragment, so they read entries of the same unit and kind.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Generating the journal of a period: the entries of the period's approved batches that have no
    /// journal position get the next positions of the fiscal year, in batch, voucher and entry order,
    /// separately for the general ledger (0) and the off-balance accounts (1).
    /// </summary>
    public partial class F_DziennikG : Form
    {
        private readonly short _JK;
        private readonly string _OkrSpr, _RokObr;
        private ComboBox cbRodzaj;
        private Button btnGeneruj, btnExit;

        public F_DziennikG(short JK, string OkrSpr, string RokObr)
        {
            // _OkrSpr is set before InitializeComponent because the window title is built from it.
            _JK = JK; _OkrSpr = OkrSpr; _RokObr = RokObr;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Add(new Label { Text = "Dziennik:", AutoSize = true, Location = new System.Drawing.Point(12, 16) });
            cbRodzaj = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(90, 12), Width = 200, Name = "cbRodzaj" };
            cbRodzaj.Items.AddRange(new object[] { "Księga główna", "Konta pozabilansowe" });
            cbRodzaj.SelectedIndex = 0;
            btnGeneruj = new Button { Text = "Generuj", Location = new System.Drawing.Point(12, 50), Width = 110, Name = "btnGeneruj" };
            btnExit = new Button { Text = "Zamknij okno", Location = new System.Drawing.Point(180, 50), Width = 110, Name = "btnExit", DialogResult = DialogResult.Cancel };
            btnGeneruj.Click += (s, e) => Generuj();
            Controls.AddRange(new Control[] { cbRodzaj, btnGeneruj, btnExit });
            Name = "F_DziennikG";
            Text = "Generowanie dziennika - okres " + _OkrSpr;
            ClientSize = new System.Drawing.Size(310, 90);
            CancelButton = btnExit;
        }

        private void Generuj()
        {
            // The fragment ends with 'AND ' so each query appends its own last condition. @Rodzaj
            // takes the combo index, 0 or 1, and is compared with the account's Sprawozd.
            const string zakres = @"FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID
                INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID INNER JOIN fktPlanKont k ON k.UID=ds.UID_fktPlanKont
                WHERE p.JK=@JK AND k.Sprawozd=@Rodzaj AND ";
            long nr;
            // The maximum spans every batch of the year, approved or not. ISNULL makes an empty
            // year start from 0, so the first entry gets 1.
            using (var c = new SqlCommand("SELECT ISNULL(MAX(ds.PozDziennika),0) " + zakres + "p.OkrSpr LIKE @Rok", CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@JK", _JK);
                c.Parameters.AddWithValue("@Rodzaj", cbRodzaj.SelectedIndex);
                c.Parameters.AddWithValue("@Rok", (_RokObr ?? string.Empty) + "%");
                nr = Convert.ToInt64(c.ExecuteScalar());
            }
            var dt = new DataTable();
            // Only entries without a position are picked, so running it again numbers just what
            // was added or approved since the last run.
            using (var c = new SqlCommand("SELECT ds.UID " + zakres + "p.OkrSpr=@OkrSpr AND p.DataZatw IS NOT NULL AND ds.PozDziennika IS NULL ORDER BY p.NrPaczki, d.NrDow, ds.lp", CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@JK", _JK);
                c.Parameters.AddWithValue("@Rodzaj", cbRodzaj.SelectedIndex);
                c.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);
                new SqlDataAdapter(c).Fill(dt);
            }
            foreach (DataRow r in dt.Rows)
            {
                using var c = new SqlCommand("UPDATE fktDowodyKsSzcz SET PozDziennika=@Nr WHERE UID=@UID", CommonInfo.Conn);
                // The counter is pre-incremented: with a year maximum of 120 and three rows, the
                // rows get 121, 122 and 123.
                c.Parameters.AddWithValue("@Nr", ++nr);
                c.Parameters.AddWithValue("@UID", (Guid)r["UID"]);
                c.ExecuteNonQuery();
            }
            sellaVex.MsgBox.Show("Nadano pozycji dziennika: " + dt.Rows.Count, "Informacja");
            DialogResult = DialogResult.OK;
        }
    }
}
