/*
 * Edits one goods line of the fktWWszcz table in a dialog built in code. The line is keyed by Lp,
 * and the invoice UID is used only when inserting. On Load, OpenData fills the boxes for an
 * existing line. Zapisz validates the input, runs an INSERT or an UPDATE, and then sets
 * DialogResult to OK, which closes the modal dialog.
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
    /// A goods line of an intra-EU register invoice (fktWWszcz): goods code, transaction, transport and
    /// delivery codes, country of origin, mass, quantity and value. Lp -1 adds a line.
    /// </summary>
    public partial class F_RejestrWW_AddD : Form
    {
        private readonly Guid _UID;
        /// <summary>
        /// A negative Lp means a new line; the INSERT supplies no Lp of its own.
        /// </summary>
        private readonly long _Lp;
        private TextBox tbKodPCN, tbTrans, tbTransp, tbWarDost, tbKraj, tbIloscKg, tbIloscJm, tbWartoscF;
        private Button btnOK, btnAnuluj;

        public F_RejestrWW_AddD(Guid UID, long Lp)
        {
            _UID = UID; _Lp = Lp;
            InitializeComponent();
        }

        /// <summary>
        /// y is shared with the local Pole function, and each call moves it down by 28. After eight
        /// fields y is 236, so the buttons sit at 244 and the client height is 284.
        /// </summary>
        private void InitializeComponent()
        {
            int y = 12;
            TextBox Pole(string opis, string name)
            {
                Controls.Add(new Label { Text = opis, AutoSize = true, Location = new System.Drawing.Point(12, y + 4) });
                var tb = new TextBox { Location = new System.Drawing.Point(150, y), Width = 180, Name = name };
                Controls.Add(tb);
                y += 28;
                return tb;
            }
            tbKodPCN = Pole("Kod CN:", "tbKodPCN");
            tbTrans = Pole("Rodzaj transakcji:", "tbTrans");
            tbTransp = Pole("Rodzaj transportu:", "tbTransp");
            tbWarDost = Pole("Warunki dostawy:", "tbWarDost");
            tbKraj = Pole("Kraj pochodzenia:", "tbKraj");
            tbIloscKg = Pole("Masa netto (kg):", "tbIloscKg");
            tbIloscJm = Pole("Ilość w j.m. uzup.:", "tbIloscJm");
            tbWartoscF = Pole("Wartość fakturowa:", "tbWartoscF");
            btnOK = new Button { Text = "Zapisz", Location = new System.Drawing.Point(12, y + 8), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(220, y + 8), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Zapisz();
            Controls.AddRange(new Control[] { btnOK, btnAnuluj });
            Name = "F_RejestrWW_AddD";
            Text = "Pozycja rejestru WW";
            ClientSize = new System.Drawing.Size(350, y + 48);
            CancelButton = btnAnuluj;
            Load += (s, e) => OpenData();
        }

        private void OpenData()
        {
            if (_Lp < 0) return;
            // The row is looked up by Lp alone, without the invoice UID; Lp is a long, so only
            // digits reach the SQL text.
            var dt = CommonInfo.OpenSQLDataTable("SELECT * FROM fktWWszcz WHERE Lp=" + _Lp, false);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            tbKodPCN.Text = Convert.ToString(r["KodPCN"]);
            tbTrans.Text = Convert.ToString(r["KodTransakcjiWew"]);
            tbTransp.Text = Convert.ToString(r["KodRodzajuTransportu"]);
            tbWarDost.Text = Convert.ToString(r["KodWarunkowDostaw"]);
            tbKraj.Text = Convert.ToString(r["IDKrajuPochTowaru"]);
            tbIloscKg.Text = Convert.ToString(r["IloscKg"]);
            tbIloscJm.Text = Convert.ToString(r["IloscJm"]);
            tbWartoscF.Text = Convert.ToString(r["WartoscF"]);
        }

        /// <summary>
        /// Turns a comma into a dot and parses with the invariant culture, so "1234,5" gives
        /// 1234.5. Empty or unreadable text becomes DBNull and is saved as NULL.
        /// </summary>
        private static object Liczba(string s) =>
            decimal.TryParse(s.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : (object)DBNull.Value;

        private void Zapisz()
        {
            // The CN code and a readable invoice value are required; mass and quantity may be left
            // empty.
            if (tbKodPCN.Text.Trim().Length == 0 || Liczba(tbWartoscF.Text) == DBNull.Value)
            {
                sellaVex.MsgBox.Show("Podaj kod CN i wartość", "Uwaga");
                return;
            }
            string sql = _Lp < 0
                ? "INSERT INTO fktWWszcz (UID_fktWW, KodPCN, KodTransakcjiWew, KodRodzajuTransportu, KodWarunkowDostaw, IDKrajuPochTowaru, IloscKg, IloscJm, WartoscF) VALUES (@UID, @PCN, @Tr, @Trp, @WD, @Kraj, @Kg, @Jm, @WF)"
                : "UPDATE fktWWszcz SET KodPCN=@PCN, KodTransakcjiWew=@Tr, KodRodzajuTransportu=@Trp, KodWarunkowDostaw=@WD, IDKrajuPochTowaru=@Kraj, IloscKg=@Kg, IloscJm=@Jm, WartoscF=@WF WHERE Lp=@Lp";
            using var c = new SqlCommand(sql, CommonInfo.Conn);
            // Both parameters are added for either statement: the INSERT uses only @UID and the
            // UPDATE only @Lp.
            c.Parameters.AddWithValue("@UID", _UID);
            c.Parameters.AddWithValue("@Lp", _Lp);
            c.Parameters.AddWithValue("@PCN", tbKodPCN.Text.Trim());
            c.Parameters.AddWithValue("@Tr", tbTrans.Text.Trim());
            c.Parameters.AddWithValue("@Trp", tbTransp.Text.Trim());
            c.Parameters.AddWithValue("@WD", tbWarDost.Text.Trim());
            c.Parameters.AddWithValue("@Kraj", tbKraj.Text.Trim());
            c.Parameters.AddWithValue("@Kg", Liczba(tbIloscKg.Text));
            c.Parameters.AddWithValue("@Jm", Liczba(tbIloscJm.Text));
            c.Parameters.AddWithValue("@WF", Liczba(tbWartoscF.Text));
            c.ExecuteNonQuery();
            DialogResult = DialogResult.OK;
        }
    }
}
