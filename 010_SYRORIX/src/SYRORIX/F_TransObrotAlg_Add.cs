/*
 * Edits one fktTransObrot_alg posting rule. Load fills the fields from the rule being edited or,
 * for a new rule, from the rule to clone. Zapisz validates Lp and the account, inserts or updates,
 * and reads the row's ID back into CurrID. JK and Typ are written only when a rule is inserted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// A posting rule of the trade-module import (fktTransObrot_alg) of the given Typ: warehouse, order,
    /// account and side, algorithm, text and object of record. ID -1 adds a rule, prefilled from idClone
    /// where that is not -1; the saved rule's ID is in CurrID.
    /// </summary>
    public partial class F_TransObrotAlg_Add : Form
    {
        private readonly F_TransObrot_Alg _Owner;
        private readonly short _JK;
        private readonly byte _Typ;
        private readonly int _IDClone;
        private TextBox tbNrMag, tbLp, tbLp1, tbKonto, tbAlgorytm, tbTresc, tbOE;
        private CheckBox chWn;
        private Button btnOK, btnAnuluj;

        /// <summary>
        /// A value below zero means the next save inserts. After Zapisz it holds the saved row's
        /// ID; for example, -1 becomes the new identity 57.
        /// </summary>
        public int CurrID { get; private set; }

        public F_TransObrotAlg_Add(F_TransObrot_Alg Owner, short JK, int ID, byte Typ, int idClone)
        {
            _Owner = Owner; _JK = JK; CurrID = ID; _Typ = Typ; _IDClone = idClone;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            int y = 12;
            TextBox Pole(string opis, string name)
            {
                Controls.Add(new Label { Text = opis, AutoSize = true, Location = new System.Drawing.Point(12, y + 4) });
                var tb = new TextBox { Location = new System.Drawing.Point(110, y), Width = 260, Name = name };
                Controls.Add(tb);
                y += 28;
                return tb;
            }
            tbNrMag = Pole("Magazyn:", "tbNrMag");
            tbLp = Pole("Lp:", "tbLp");
            tbLp1 = Pole("Lp1:", "tbLp1");
            tbKonto = Pole("Konto:", "tbKonto");
            chWn = new CheckBox { Text = "Strona Wn", AutoSize = true, Location = new System.Drawing.Point(110, y), Name = "chWn" };
            y += 28;
            tbAlgorytm = Pole("Algorytm:", "tbAlgorytm");
            tbTresc = Pole("Treść:", "tbTresc");
            tbOE = Pole("OE:", "tbOE");
            btnOK = new Button { Text = "Zapisz", Location = new System.Drawing.Point(12, y + 8), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(260, y + 8), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Zapisz();
            Controls.AddRange(new Control[] { chWn, btnOK, btnAnuluj });
            Name = "F_TransObrotAlg_Add";
            Text = "Algorytm księgowania";
            ClientSize = new System.Drawing.Size(390, y + 48);
            CancelButton = btnAnuluj;
            Load += (s, e) => OpenData(CurrID > -1 ? CurrID : _IDClone);
        }

        /// <summary>
        /// A negative id opens nothing, so a new rule with idClone -1 starts blank. A clone copies
        /// only the field values and CurrID stays negative, so saving inserts a new row.
        /// </summary>
        private void OpenData(int id)
        {
            if (id < 0) return;
            var dt = CommonInfo.OpenSQLDataTable("SELECT * FROM fktTransObrot_alg WHERE ID=" + id, false);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            tbNrMag.Text = Convert.ToString(r["NrMag"]);
            tbLp.Text = Convert.ToString(r["Lp"]);
            tbLp1.Text = Convert.ToString(r["Lp1"]);
            tbKonto.Text = Convert.ToString(r["Konto"]);
            // Strona 1 means the Wn side. NULL or any other value leaves the box unchecked, and
            // saving writes back 1 or 0.
            chWn.Checked = r["Strona"] != DBNull.Value && Convert.ToInt32(r["Strona"]) == 1;
            tbAlgorytm.Text = Convert.ToString(r["Algorytm"]);
            tbTresc.Text = Convert.ToString(r["Tresc"]);
            tbOE.Text = Convert.ToString(r["OE"]);
        }

        private void Zapisz()
        {
            // Lp must be an integer and Konto non-blank. Lp1 is optional: anything that does not
            // parse, including empty text, is saved as 0.
            if (!int.TryParse(tbLp.Text, out int lp) || tbKonto.Text.Trim().Length == 0)
            {
                sellaVex.MsgBox.Show("Podaj Lp i konto", "Uwaga");
                return;
            }
            int.TryParse(tbLp1.Text, out int lp1);
            // Both statements end with a SELECT so that ExecuteScalar returns an ID either way:
            // SCOPE_IDENTITY for the insert, or @ID unchanged for the update.
            string sql = CurrID < 0
                ? "INSERT INTO fktTransObrot_alg (JK, Typ, NrMag, Lp, Lp1, Konto, Strona, Algorytm, Tresc, OE) VALUES (@JK, @Typ, @NrMag, @Lp, @Lp1, @Konto, @Strona, @Alg, @Tresc, @OE); SELECT SCOPE_IDENTITY()"
                : "UPDATE fktTransObrot_alg SET NrMag=@NrMag, Lp=@Lp, Lp1=@Lp1, Konto=@Konto, Strona=@Strona, Algorytm=@Alg, Tresc=@Tresc, OE=@OE WHERE ID=@ID; SELECT @ID";
            using var c = new SqlCommand(sql, CommonInfo.Conn);
            c.Parameters.AddWithValue("@ID", CurrID);
            c.Parameters.AddWithValue("@JK", _JK);
            c.Parameters.AddWithValue("@Typ", _Typ);
            c.Parameters.AddWithValue("@NrMag", tbNrMag.Text.Trim());
            c.Parameters.AddWithValue("@Lp", lp);
            c.Parameters.AddWithValue("@Lp1", lp1);
            c.Parameters.AddWithValue("@Konto", tbKonto.Text.Trim());
            c.Parameters.AddWithValue("@Strona", (byte)(chWn.Checked ? 1 : 0));
            c.Parameters.AddWithValue("@Alg", tbAlgorytm.Text.Trim());
            c.Parameters.AddWithValue("@Tresc", tbTresc.Text.Trim());
            c.Parameters.AddWithValue("@OE", tbOE.Text.Trim());
            CurrID = Convert.ToInt32(c.ExecuteScalar());
            // When the form is shown with ShowDialog, setting DialogResult closes it. A
            // SqlException from ExecuteScalar is not caught here.
            DialogResult = DialogResult.OK;
        }
    }
}
