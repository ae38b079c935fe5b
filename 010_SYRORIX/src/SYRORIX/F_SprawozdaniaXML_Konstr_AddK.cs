/*
 * Dialog for one account entry in a position's sum of accounts. Load sets the defaults and, when
 * editing, reads the row by its UID. OK requires an account and then inserts under the owning
 * position or updates the row. On success the dialog closes with OK; on an SQL error it shows the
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
    /// Adds or edits one account of a position's sum of accounts (fkrZest_k): the sign, the kind of amount
    /// (S balance, SWn debit balance, SMa credit balance, Wn debit turnover, Ma credit turnover), the account
    /// (a prefix takes its sub-accounts) and whether the amount is the opening balance (BO) or at the period's end.
    /// </summary>
    public partial class F_SprawozdaniaXML_Konstr_AddK : Form
    {
        /// <summary>
        /// The owning position (fkrZest.UID); it is written only on insert, so an edit never moves
        /// an entry to another position.
        /// </summary>
        private readonly Guid _UIDp;
        private readonly Guid _UID;
        private readonly int _Zest;
        private readonly bool _addNew;

        private Label lblZnak, lblTyp, lblKonto, lblDotyczy;
        private ComboBox cbZnak, cbTyp, cbDotyczy;
        private TextBox tbKonto;
        private Button btnOK, btnCancel;

        public F_SprawozdaniaXML_Konstr_AddK(Guid UIDp, Guid UID, int Zest, bool addNew)
        {
            InitializeComponent();
            _UIDp = UIDp;
            _UID = UID;
            _Zest = Zest;
            _addNew = addNew;
        }

        private void InitializeComponent()
        {
            lblZnak = new Label { Text = "Znak", Location = new System.Drawing.Point(12, 15), AutoSize = true };
            cbZnak = new ComboBox { Name = "cbZnak", Location = new System.Drawing.Point(110, 12), Width = 60, DropDownStyle = ComboBoxStyle.DropDownList };
            cbZnak.Items.AddRange(new object[] { "+", "-" });
            lblTyp = new Label { Text = "Typ", Location = new System.Drawing.Point(12, 45), AutoSize = true };
            cbTyp = new ComboBox { Name = "cbTyp", Location = new System.Drawing.Point(110, 42), Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
            cbTyp.Items.AddRange(new object[] { "S", "SWn", "SMa", "Wn", "Ma" });
            lblKonto = new Label { Text = "Konto", Location = new System.Drawing.Point(12, 75), AutoSize = true };
            tbKonto = new TextBox { Name = "tbKonto", Location = new System.Drawing.Point(110, 72), Width = 200 };
            lblDotyczy = new Label { Text = "Dotyczy", Location = new System.Drawing.Point(12, 105), AutoSize = true };
            cbDotyczy = new ComboBox { Name = "cbDotyczy", Location = new System.Drawing.Point(110, 102), Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
            cbDotyczy.Items.AddRange(new object[] { "Koniec okresu", "BO" });
            btnOK = new Button { Name = "btnOK", Text = "Zapisz", Location = new System.Drawing.Point(130, 140), Width = 85 };
            btnCancel = new Button { Name = "btnCancel", Text = "Anuluj", Location = new System.Drawing.Point(225, 140), Width = 85, DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { lblZnak, cbZnak, lblTyp, cbTyp, lblKonto, tbKonto, lblDotyczy, cbDotyczy, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(325, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SprawozdaniaXML_Konstr_AddK";
            Text = "Algorytm - suma kont";
            Load += new EventHandler(F_SprawozdaniaXML_Konstr_AddK_Load);
        }

        private void F_SprawozdaniaXML_Konstr_AddK_Load(object sender, EventArgs e)
        {
            cbZnak.SelectedIndex = 0;
            cbTyp.SelectedIndex = 0;
            cbDotyczy.SelectedIndex = 0;
            // A new entry starts as "+", "S", end of the period.
            if (_addNew) return;
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fkrZest_k WHERE UID='{0}'", _UID), false, null);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            cbZnak.SelectedItem = r["Znak"] as string ?? "+";
            // A stored Typ that is not one of the five items falls back to S.
            int typ = cbTyp.Items.IndexOf(r["Typ"] as string ?? "S");
            cbTyp.SelectedIndex = typ < 0 ? 0 : typ;
            tbKonto.Text = r["Konto"] as string ?? string.Empty;
            // Only a stored 1 means the opening balance; NULL or any other value shows end of the
            // period.
            cbDotyczy.SelectedIndex = r["Dotyczy"] != DBNull.Value && Convert.ToInt32(r["Dotyczy"]) == 1 ? 1 : 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbKonto.Text.Trim().Length == 0)
            {
                MessageBox.Show("Podaj konto", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbKonto.Focus();
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand(_addNew
                    ? "INSERT INTO fkrZest_k (UID,UID_fkrZest,Znak,Typ,Konto,Dotyczy) VALUES (@UID,@UIDp,@Znak,@Typ,@Konto,@Dotyczy)"
                    : "UPDATE fkrZest_k SET Znak=@Znak, Typ=@Typ, Konto=@Konto, Dotyczy=@Dotyczy WHERE UID=@UID", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@UID", _UID);
                cmd.Parameters.AddWithValue("@UIDp", _UIDp);
                cmd.Parameters.AddWithValue("@Znak", (string)cbZnak.SelectedItem);
                cmd.Parameters.AddWithValue("@Typ", (string)cbTyp.SelectedItem);
                // The account is saved trimmed, so "201 " and "201" are the same account.
                cmd.Parameters.AddWithValue("@Konto", tbKonto.Text.Trim());
                // Stored as a byte: 0 for end of the period, 1 for BO, matching the item order.
                cmd.Parameters.AddWithValue("@Dotyczy", (byte)cbDotyczy.SelectedIndex);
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
