/*
 * Edits one fkrZest_w row in a modal dialog. The constructor stores the keys, and Load fills the
 * sign and Lp from the stored row when editing. The OK button validates Lp, then runs either an
 * INSERT under _UIDp or an UPDATE keyed by _UID, and closes with DialogResult.OK only when the
 * command succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Adds or edits one row of a position's sum of rows (fkrZest_w): the sign and the number (Lp) of another
    /// position of the same statement.
    /// </summary>
    public partial class F_SprawozdaniaXML_Konstr_AddW : Form
    {
        /// <summary>
        /// _UIDp is written to UID_fkrZest only when inserting. _UID is the new row's key on insert
        /// and the WHERE key on update, and _addNew picks which statement runs.
        /// </summary>
        private readonly Guid _UIDp;
        private readonly Guid _UID;
        private readonly int _Zest;
        private readonly bool _addNew;

        private Label lblZnak, lblWiersz;
        private ComboBox cbZnak;
        private TextBox tbWiersz;
        private Button btnOK, btnCancel;

        public F_SprawozdaniaXML_Konstr_AddW(Guid UIDp, Guid UID, int Zest, bool addNew)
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
            lblWiersz = new Label { Text = "Wiersz (Lp)", Location = new System.Drawing.Point(12, 45), AutoSize = true };
            tbWiersz = new TextBox { Name = "tbWiersz", Location = new System.Drawing.Point(110, 42), Width = 80 };
            btnOK = new Button { Name = "btnOK", Text = "Zapisz", Location = new System.Drawing.Point(130, 80), Width = 85 };
            btnCancel = new Button { Name = "btnCancel", Text = "Anuluj", Location = new System.Drawing.Point(225, 80), Width = 85, DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { lblZnak, cbZnak, lblWiersz, tbWiersz, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(325, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SprawozdaniaXML_Konstr_AddW";
            Text = "Algorytm - suma wierszy";
            Load += new EventHandler(F_SprawozdaniaXML_Konstr_AddW_Load);
        }

        private void F_SprawozdaniaXML_Konstr_AddW_Load(object sender, EventArgs e)
        {
            // Selecting "+" first gives a new row a plus sign and makes sure SelectedItem is set
            // before btnOK_Click casts it.
            cbZnak.SelectedIndex = 0;
            if (_addNew) return;
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fkrZest_w WHERE UID='{0}'", _UID), false, null);
            if (dt.Rows.Count == 0) return;
            cbZnak.SelectedItem = dt.Rows[0]["Znak"] as string ?? "+";
            tbWiersz.Text = Convert.ToString(dt.Rows[0]["Wiersz"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Lp must parse as a short and be positive. "0", "-2", empty text or "40000" (above
            // 32767) are all refused, and focus goes back to the field.
            if (!short.TryParse(tbWiersz.Text, out short wiersz) || wiersz <= 0)
            {
                MessageBox.Show("Podaj numer wiersza", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbWiersz.Focus();
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand(_addNew
                    ? "INSERT INTO fkrZest_w (UID,UID_fkrZest,Znak,Wiersz) VALUES (@UID,@UIDp,@Znak,@Wiersz)"
                    : "UPDATE fkrZest_w SET Znak=@Znak, Wiersz=@Wiersz WHERE UID=@UID", CommonInfo.Conn);
                // @UIDp is added for both statements, even though only the INSERT text uses it.
                cmd.Parameters.AddWithValue("@UID", _UID);
                cmd.Parameters.AddWithValue("@UIDp", _UIDp);
                cmd.Parameters.AddWithValue("@Znak", (string)cbZnak.SelectedItem);
                cmd.Parameters.AddWithValue("@Wiersz", wiersz);
                cmd.ExecuteNonQuery();
                // A SqlException skips these lines, so after the error message the dialog stays
                // open and the caller gets no OK.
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
