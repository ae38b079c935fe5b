/*
 * Collects a Wn account, a Ma account, an amount and a text. On Zapisz it inserts two lines into
 * voucher _UIDd with the same amount, one on each side. Missing accounts, or an amount that is
 * zero or does not parse, show a message and keep the dialog open.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Technical entry: one amount booked on the Wn side of one account and the Ma side of another,
    /// added to the voucher as two entries.
    /// </summary>
    public partial class F_Dekret_ZT : Form
    {
        /// <summary>
        /// The voucher to which the two lines are added.
        /// </summary>
        private readonly Guid _UIDd;
        private TextBox tbKontoWn, tbKontoMa, tbKwota, tbTresc;
        private Button btnOK, btnAnuluj;

        public F_Dekret_ZT(Guid UIDd)
        {
            _UIDd = UIDd;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            TextBox Pole(string opis, int y, string name)
            {
                Controls.Add(new Label { Text = opis, AutoSize = true, Location = new System.Drawing.Point(12, y + 4) });
                var tb = new TextBox { Location = new System.Drawing.Point(110, y), Width = 220, Name = name };
                Controls.Add(tb);
                return tb;
            }
            tbKontoWn = Pole("Konto Wn:", 12, "tbKontoWn");
            tbKontoMa = Pole("Konto Ma:", 42, "tbKontoMa");
            tbKwota = Pole("Kwota:", 72, "tbKwota");
            tbTresc = Pole("Treść:", 102, "tbTresc");
            btnOK = new Button { Text = "Zapisz", Location = new System.Drawing.Point(12, 140), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(220, 140), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Zapisz();
            Controls.AddRange(new Control[] { btnOK, btnAnuluj });
            Name = "F_Dekret_ZT";
            Text = "Zapis techniczny";
            ClientSize = new System.Drawing.Size(350, 180);
            CancelButton = btnAnuluj;
        }

        private void Zapisz()
        {
            // The amount is parsed with the current culture. Zero is rejected, but a negative
            // amount is accepted.
            if (tbKontoWn.Text.Trim().Length == 0 || tbKontoMa.Text.Trim().Length == 0 || !decimal.TryParse(tbKwota.Text, out decimal kwota) || kwota == 0)
            {
                sellaVex.MsgBox.Show("Podaj konta i kwotę", "Uwaga");
                return;
            }
            // The Wn line (Strona 1) is inserted first, then the Ma line (Strona 0). If the
            // voucher's highest lp is n, they get n+1 and n+2.
            foreach (var (konto, strona) in new[] { (tbKontoWn.Text.Trim(), (byte)1), (tbKontoMa.Text.Trim(), (byte)0) })
            {
                using var c = new SqlCommand(@"INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, lp, Konto, Strona, Kwota, Tresc, Aktualizacja, Uzytkownik)
                    SELECT NEWID(), @Dow, ISNULL(MAX(lp),0)+1, @Konto, @Strona, @Kwota, @Tresc, @Data, @Uz FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs=@Dow", CommonInfo.Conn);
                c.Parameters.AddWithValue("@Dow", _UIDd);
                c.Parameters.AddWithValue("@Konto", konto);
                c.Parameters.AddWithValue("@Strona", strona);
                // Both lines carry the same rounded amount. Math.Round rounds a midpoint to even,
                // so 12.345 becomes 12.34.
                c.Parameters.AddWithValue("@Kwota", Math.Round(kwota, 2));
                // An empty text is stored as an empty string, not null.
                c.Parameters.AddWithValue("@Tresc", tbTresc.Text.Trim());
                c.Parameters.AddWithValue("@Data", DateTime.Now);
                c.Parameters.AddWithValue("@Uz", CommonInfo.LoginName ?? string.Empty);
                // The two inserts run as separate commands.
                c.ExecuteNonQuery();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
