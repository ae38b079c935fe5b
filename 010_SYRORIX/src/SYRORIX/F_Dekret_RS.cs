/*
 * Fills the scheme list on Load. On Rozksięguj it reads entry _UIDSzcz, then inserts into the same
 * voucher one line per scheme line that has an account, in scheme Lp order. Each amount is the
 * entry amount times the line's percentage, rounded to two places. The split entry itself is not
 * changed. With no scheme selected or no entry found it returns silently. A scheme without account
 * lines shows a message instead.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Splitting an entry by a posting scheme (fksAutomaty): each line of the chosen scheme gets an entry
    /// of the same voucher on its account and side, for the entry's amount times the line's percentage
    /// (Algorytm; empty: 100), tied to the split entry by lpw.
    /// </summary>
    public partial class F_Dekret_RS : Form
    {
        /// <summary>
        /// _UIDSzcz is the entry being split. _Lpw is the group number for the new lines; 0 or less
        /// means the entry's own lp is used.
        /// </summary>
        private readonly Guid _UIDSzcz;
        private readonly long _Lpw;
        private ComboBox cbSchemat;
        private Button btnOK, btnAnuluj;

        public F_Dekret_RS(Guid UIDSzcz, long Lpw)
        {
            _UIDSzcz = UIDSzcz; _Lpw = Lpw;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var l1 = new Label { Text = "Schemat:", AutoSize = true, Location = new System.Drawing.Point(12, 16) };
            cbSchemat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(90, 12), Width = 260, Name = "cbSchemat" };
            btnOK = new Button { Text = "Rozksięguj", Location = new System.Drawing.Point(12, 50), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(240, 50), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Rozksieguj();
            Controls.AddRange(new Control[] { l1, cbSchemat, btnOK, btnAnuluj });
            Name = "F_Dekret_RS";
            Text = "Rozksięgowanie wg szablonu";
            ClientSize = new System.Drawing.Size(370, 90);
            CancelButton = btnAnuluj;
            Load += (s, e) =>
            {
                cbSchemat.DataSource = CommonInfo.OpenSQLDataTable("SELECT SK, SK + ' - ' + ISNULL(Nazwa,'') AS Opis FROM fksAutomaty ORDER BY SK");
                cbSchemat.DisplayMember = "Opis";
                cbSchemat.ValueMember = "SK";
            };
        }

        private void Rozksieguj()
        {
            // With nothing selected, or a selected value that is not a string, the method returns
            // without any message.
            if (!(cbSchemat.SelectedValue is string sk)) return;
            var poz = new DataTable();
            using (var c = new SqlCommand("SELECT UID_fktDowodyKs, lp, Kwota, Tresc FROM fktDowodyKsSzcz WHERE UID=@UID", CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@UID", _UIDSzcz);
                new SqlDataAdapter(c).Fill(poz);
            }
            if (poz.Rows.Count == 0) return;
            DataRow p = poz.Rows[0];
            var lin = new DataTable();
            using (var c = new SqlCommand("SELECT Konto, Strona, OE, Algorytm, Tresc FROM fksAutomatySzcz WHERE SK=@SK AND Konto IS NOT NULL ORDER BY Lp", CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@SK", sk);
                new SqlDataAdapter(c).Fill(lin);
            }
            if (lin.Rows.Count == 0)
            {
                sellaVex.MsgBox.Show("Schemat nie ma pozycji z kontem", "Uwaga");
                return;
            }
            decimal kwota = Convert.ToDecimal(p["Kwota"]);
            // With _Lpw 0 and entry lp 7, every new line gets lpw 7. A null lp gives 0.
            long lpw = _Lpw > 0 ? _Lpw : (p["lp"] == DBNull.Value ? 0 : Convert.ToInt64(p["lp"]));
            foreach (DataRow l in lin.Rows)
            {
                decimal proc = 100m;
                // "12,5" is read as 12.5. If the text does not parse, TryParse sets proc to 0, so
                // that line is inserted with amount 0.
                if (l["Algorytm"] is string a && a.Trim().Length > 0)
                    decimal.TryParse(a.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out proc);
                using var c = new SqlCommand(@"INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, lp, lpw, Konto, Strona, Kwota, Tresc, OE, Aktualizacja, Uzytkownik)
                    SELECT NEWID(), @Dow, ISNULL(MAX(lp),0)+1, @Lpw, @Konto, @Strona, @Kwota, @Tresc, @OE, @Data, @Uz FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs=@Dow", CommonInfo.Conn);
                c.Parameters.AddWithValue("@Dow", (Guid)p["UID_fktDowodyKs"]);
                c.Parameters.AddWithValue("@Lpw", lpw);
                c.Parameters.AddWithValue("@Konto", l["Konto"]);
                // A null side defaults to 1, the Wn side.
                c.Parameters.AddWithValue("@Strona", l["Strona"] == DBNull.Value ? (byte)1 : Convert.ToByte(l["Strona"]));
                // Each line is rounded on its own. Three lines of 33.33 on 1000.00 give 333.30
                // each, 999.90 in total.
                c.Parameters.AddWithValue("@Kwota", Math.Round(kwota * proc / 100m, 2));
                // The scheme line's text is used when set; otherwise the split entry's text is
                // used.
                c.Parameters.AddWithValue("@Tresc", l["Tresc"] != DBNull.Value ? l["Tresc"] : p["Tresc"]);
                // OE comes from the scheme line, not from the split entry.
                c.Parameters.AddWithValue("@OE", l["OE"]);
                c.Parameters.AddWithValue("@Data", DateTime.Now);
                c.Parameters.AddWithValue("@Uz", CommonInfo.LoginName ?? string.Empty);
                c.ExecuteNonQuery();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
