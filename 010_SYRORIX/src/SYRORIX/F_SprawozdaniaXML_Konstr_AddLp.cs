/*
 * Dialog for one pair mapping a position number in RokObr to its number in RokObrP. ID -1 means a
 * new pair, which is inserted with the unit, statement and both years; any other ID updates only
 * the two numbers of that row. On success the dialog closes with OK; on an SQL error it shows the
 * message and stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Adds or edits one pair of the mapping of a statement's positions to the previous year (fkrZest_lp):
    /// the position (Lp) in RokObr and the position (LpP) it had in RokObrP.
    /// </summary>
    public partial class F_SprawozdaniaXML_Konstr_AddLp : Form
    {
        /// <summary>
        /// The INSERT gives no ID, so the table assigns it to a new pair.
        /// </summary>
        private readonly int _ID;
        private readonly int _Zest;
        private readonly short _JK;
        private readonly string _RokObr;
        private readonly string _RokObrP;

        private Label lblLp, lblLpP;
        private TextBox tbLp, tbLpP;
        private Button btnOK, btnCancel;

        /// <param name="ID">the pair's fkrZest_lp.ID, -1 for a new one</param>
        public F_SprawozdaniaXML_Konstr_AddLp(int ID, int Zest, short JK, string RokObr, string RokObrP)
        {
            InitializeComponent();
            _ID = ID;
            _Zest = Zest;
            _JK = JK;
            _RokObr = RokObr ?? string.Empty;
            _RokObrP = RokObrP ?? string.Empty;
        }

        private void InitializeComponent()
        {
            lblLp = new Label { Name = "lblLp", Text = "Lp", Location = new System.Drawing.Point(12, 15), AutoSize = true };
            tbLp = new TextBox { Name = "tbLp", Location = new System.Drawing.Point(150, 12), Width = 80 };
            lblLpP = new Label { Name = "lblLpP", Text = "Lp poprzedni rok", Location = new System.Drawing.Point(12, 45), AutoSize = true };
            tbLpP = new TextBox { Name = "tbLpP", Location = new System.Drawing.Point(150, 42), Width = 80 };
            btnOK = new Button { Name = "btnOK", Text = "Zapisz", Location = new System.Drawing.Point(130, 80), Width = 85 };
            btnCancel = new Button { Name = "btnCancel", Text = "Anuluj", Location = new System.Drawing.Point(225, 80), Width = 85, DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { lblLp, tbLp, lblLpP, tbLpP, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(325, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SprawozdaniaXML_Konstr_AddLp";
            Text = "LP - poprzednie lata";
            Load += new EventHandler(F_SprawozdaniaXML_Konstr_AddLp_Load);
        }

        private void F_SprawozdaniaXML_Konstr_AddLp_Load(object sender, EventArgs e)
        {
            // The labels carry the year symbols, so the user sees which number belongs to which
            // year.
            lblLp.Text = "Lp - " + _RokObr;
            lblLpP.Text = "Lp - " + _RokObrP;
            if (_ID == -1) return;
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT Lp, LpP FROM fkrZest_lp WHERE ID={0}", _ID), false, null);
            // An ID that is not found leaves both fields empty.
            if (dt.Rows.Count == 0) return;
            tbLp.Text = Convert.ToString(dt.Rows[0]["Lp"]);
            tbLpP.Text = Convert.ToString(dt.Rows[0]["LpP"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both numbers must parse as a short; zero and negative numbers pass, unlike Lp in the
            // position dialog, and either failure puts the focus on the first field.
            if (!short.TryParse(tbLp.Text, out short lp) || !short.TryParse(tbLpP.Text, out short lpP))
            {
                MessageBox.Show("Podaj oba numery pozycji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbLp.Focus();
                return;
            }
            try
            {
                // An update changes only Lp and LpP; the unit, statement and both years stay as
                // the row has them.
                SqlCommand cmd = new SqlCommand(_ID == -1
                    ? "INSERT INTO fkrZest_lp (JK,Zestawienie,RokObr,Lp,RokObrP,LpP) VALUES (@JK,@Zest,@RokObr,@Lp,@RokObrP,@LpP)"
                    : "UPDATE fkrZest_lp SET Lp=@Lp, LpP=@LpP WHERE ID=@ID", CommonInfo.Conn);
                // Every parameter is added on both paths, and each statement uses only the ones it
                // names.
                cmd.Parameters.AddWithValue("@ID", _ID);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@Zest", _Zest);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr);
                cmd.Parameters.AddWithValue("@RokObrP", _RokObrP);
                cmd.Parameters.AddWithValue("@Lp", lp);
                cmd.Parameters.AddWithValue("@LpP", lpP);
                cmd.ExecuteNonQuery();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
