/*
 * Dialog for one fkrZest position. On Load a new position is offered the next Lp after the highest
 * one in this statement, unit and year, and an existing one is read by its UID. OK checks Lp, Lp1
 * and the name, then inserts or updates the row. On success the dialog closes with OK; on an SQL
 * error it shows the message and stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Adds or edits one position (fkrZest) of a statement's construction: its number (Lp), the number on the
    /// printout (Lp1), its name and which values it takes (Warunek: 0 each, 1 positive, 2 negative).
    /// </summary>
    public partial class F_SprawozdaniaXML_Konstr_Add : Form
    {
        /// <summary>
        /// The key for both INSERT and UPDATE, so for a new position the caller must pass a Guid
        /// that is not yet in use.
        /// </summary>
        private readonly Guid _UID;
        private readonly short _JK;
        private readonly string _RokObr;
        private readonly int _Zest;
        private readonly bool _addNew;

        private Label lblLp, lblLp1, lblNazwa, lblWarunek;
        private TextBox tbLp, tbLp1, tbNazwa;
        private ComboBox cbWarunek;
        private Button btnOK, btnCancel;

        public F_SprawozdaniaXML_Konstr_Add(Guid UID, short JK, string RokObr, int Zest, bool addNew)
        {
            InitializeComponent();
            _UID = UID;
            _JK = JK;
            _RokObr = RokObr ?? string.Empty;
            _Zest = Zest;
            _addNew = addNew;
        }

        private void InitializeComponent()
        {
            lblLp = new Label { Text = "Lp", Location = new System.Drawing.Point(12, 15), AutoSize = true };
            tbLp = new TextBox { Name = "tbLp", Location = new System.Drawing.Point(110, 12), Width = 80 };
            lblLp1 = new Label { Text = "Lp na wydruku", Location = new System.Drawing.Point(12, 45), AutoSize = true };
            tbLp1 = new TextBox { Name = "tbLp1", Location = new System.Drawing.Point(110, 42), Width = 80 };
            lblNazwa = new Label { Text = "Nazwa", Location = new System.Drawing.Point(12, 75), AutoSize = true };
            tbNazwa = new TextBox { Name = "tbNazwa", Location = new System.Drawing.Point(110, 72), Width = 400 };
            lblWarunek = new Label { Text = "Wartość", Location = new System.Drawing.Point(12, 105), AutoSize = true };
            cbWarunek = new ComboBox { Name = "cbWarunek", Location = new System.Drawing.Point(110, 102), Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
            cbWarunek.Items.AddRange(new object[] { "Każda", "Dodatnia", "Ujemna" });
            btnOK = new Button { Name = "btnOK", Text = "Zapisz", Location = new System.Drawing.Point(330, 140), Width = 85 };
            btnCancel = new Button { Name = "btnCancel", Text = "Anuluj", Location = new System.Drawing.Point(425, 140), Width = 85, DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { lblLp, tbLp, lblLp1, tbLp1, lblNazwa, tbNazwa, lblWarunek, cbWarunek, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(525, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SprawozdaniaXML_Konstr_Add";
            Text = "Pozycja sprawozdania";
            Load += new EventHandler(F_SprawozdaniaXML_Konstr_Add_Load);
        }

        private void F_SprawozdaniaXML_Konstr_Add_Load(object sender, EventArgs e)
        {
            // Warunek starts at 0 (each value) before anything is loaded.
            cbWarunek.SelectedIndex = 0;
            if (_addNew)
            {
                object maxLp = CommonInfo.ReturnSingleValueFromSQL(string.Format(
                    "SELECT MAX(Lp) FROM fkrZest WHERE (Zestawienie={0}) AND (JK={1}) AND (RokObr='{2}')", _Zest, _JK, _RokObr.Replace("'", "''")));
                // A highest Lp of 7 gives 8; with no positions MAX returns NULL and the offer is
                // 1.
                tbLp.Text = (maxLp == null || maxLp == DBNull.Value ? 1 : Convert.ToInt32(maxLp) + 1).ToString();
                return;
            }
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fkrZest WHERE UID='{0}'", _UID), false, null);
            // If the UID is not found the fields stay empty, and a later save runs an UPDATE that
            // matches no row.
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            tbLp.Text = Convert.ToString(r["Lp"]);
            tbLp1.Text = r["Lp1"] == DBNull.Value ? string.Empty : Convert.ToString(r["Lp1"]);
            tbNazwa.Text = r["Nazwa"] as string ?? string.Empty;
            // Stored values are clamped to the three items: 5 shows as 2, -1 as 0.
            if (r["Warunek"] != DBNull.Value) cbWarunek.SelectedIndex = Math.Max(0, Math.Min(2, Convert.ToInt32(r["Warunek"])));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Lp must parse as a short above zero: "0", "abc" and "40000" are refused.
            if (!short.TryParse(tbLp.Text, out short lp) || lp <= 0)
            {
                MessageBox.Show("Podaj numer pozycji (Lp)", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbLp.Focus();
                return;
            }
            // An empty Lp1 is saved as NULL; a non-empty one only has to parse as a short.
            object lp1 = DBNull.Value;
            if (tbLp1.Text.Trim().Length > 0)
            {
                if (!short.TryParse(tbLp1.Text, out short lp1v))
                {
                    MessageBox.Show("Błędny numer pozycji na wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbLp1.Focus();
                    return;
                }
                lp1 = lp1v;
            }
            if (tbNazwa.Text.Trim().Length == 0)
            {
                MessageBox.Show("Podaj nazwę pozycji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbNazwa.Focus();
                return;
            }
            try
            {
                // A new position is written with level 0, which holds until the levels are
                // counted.
                SqlCommand cmd = new SqlCommand(_addNew
                    ? "INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Lp1,Poziom,Nazwa,Warunek) VALUES (@UID,@JK,@Zest,@RokObr,@Lp,@Lp1,0,@Nazwa,@Warunek)"
                    : "UPDATE fkrZest SET Lp=@Lp, Lp1=@Lp1, Nazwa=@Nazwa, Warunek=@Warunek WHERE UID=@UID", CommonInfo.Conn);
                // Every parameter is added on both paths; the UPDATE leaves out the unit,
                // statement and year, so an edit never moves a position to another statement.
                cmd.Parameters.AddWithValue("@UID", _UID);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@Zest", _Zest);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr);
                cmd.Parameters.AddWithValue("@Lp", lp);
                cmd.Parameters.AddWithValue("@Lp1", lp1);
                cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text.Trim());
                // Warunek is stored as the item's index: 0 each, 1 positive, 2 negative.
                cmd.Parameters.AddWithValue("@Warunek", cbWarunek.SelectedIndex);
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
