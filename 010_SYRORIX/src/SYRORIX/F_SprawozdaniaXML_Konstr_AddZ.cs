/*
 * Edits one fkrZest_z row in a modal dialog, with the same flow as the fkrZest_w dialog. The
 * constructor keeps the keys, and Load prefills the fields from the stored row when not adding. OK
 * validates the numbers, turns an empty period into NULL and runs a parameterised INSERT or
 * UPDATE. The dialog returns OK only after the command succeeds; a SqlException is reported and
 * the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Adds or edits one cell of another report summed into a position (fkrZest_z): the sign, the report
    /// (Zestawienie), its row and column, and the period (empty: the statement's own).
    /// </summary>
    public partial class F_SprawozdaniaXML_Konstr_AddZ : Form
    {
        /// <summary>
        /// _UIDp becomes UID_fkrZest on insert only. _UID is the row key for both statements, and
        /// _addNew chooses between them.
        /// </summary>
        private readonly Guid _UIDp;
        private readonly Guid _UID;
        private readonly int _Zest;
        private readonly bool _addNew;

        private Label lblZnak, lblZestawienie, lblWiersz, lblKolumna, lblOkres;
        private ComboBox cbZnak;
        private TextBox tbZestawienie, tbWiersz, tbKolumna, tbOkres;
        private Button btnOK, btnCancel;

        public F_SprawozdaniaXML_Konstr_AddZ(Guid UIDp, Guid UID, int Zest, bool addNew)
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
            lblZestawienie = new Label { Text = "Zestawienie", Location = new System.Drawing.Point(12, 45), AutoSize = true };
            tbZestawienie = new TextBox { Name = "tbZestawienie", Location = new System.Drawing.Point(110, 42), Width = 80 };
            lblWiersz = new Label { Text = "Wiersz", Location = new System.Drawing.Point(12, 75), AutoSize = true };
            tbWiersz = new TextBox { Name = "tbWiersz", Location = new System.Drawing.Point(110, 72), Width = 80 };
            lblKolumna = new Label { Text = "Kolumna", Location = new System.Drawing.Point(12, 105), AutoSize = true };
            tbKolumna = new TextBox { Name = "tbKolumna", Location = new System.Drawing.Point(110, 102), Width = 80 };
            lblOkres = new Label { Text = "Okres", Location = new System.Drawing.Point(12, 135), AutoSize = true };
            tbOkres = new TextBox { Name = "tbOkres", Location = new System.Drawing.Point(110, 132), Width = 80 };
            btnOK = new Button { Name = "btnOK", Text = "Zapisz", Location = new System.Drawing.Point(130, 170), Width = 85 };
            btnCancel = new Button { Name = "btnCancel", Text = "Anuluj", Location = new System.Drawing.Point(225, 170), Width = 85, DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { lblZnak, cbZnak, lblZestawienie, tbZestawienie, lblWiersz, tbWiersz, lblKolumna, tbKolumna, lblOkres, tbOkres, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(325, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SprawozdaniaXML_Konstr_AddZ";
            Text = "Algorytm - suma pozycji innych zestawień";
            Load += new EventHandler(F_SprawozdaniaXML_Konstr_AddZ_Load);
        }

        private void F_SprawozdaniaXML_Konstr_AddZ_Load(object sender, EventArgs e)
        {
            cbZnak.SelectedIndex = 0;
            if (_addNew) return;
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fkrZest_z WHERE UID='{0}'", _UID), false, null);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            cbZnak.SelectedItem = r["Znak"] as string ?? "+";
            tbZestawienie.Text = Convert.ToString(r["Zestawienie"]);
            tbWiersz.Text = Convert.ToString(r["Wiersz"]);
            tbKolumna.Text = Convert.ToString(r["Kolumna"]);
            // A NULL period shows as an empty box, which btnOK_Click turns back into NULL on save.
            tbOkres.Text = r["Okres"] == DBNull.Value ? string.Empty : Convert.ToString(r["Okres"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Zestawienie must parse as int, and Wiersz and Kolumna as short (up to 32767). Unlike
            // Lp in the fkrZest_w dialog, no sign check is made. Whichever field fails, focus goes
            // to the Zestawienie box.
            if (!int.TryParse(tbZestawienie.Text, out int zestawienie) || !short.TryParse(tbWiersz.Text, out short wiersz) || !short.TryParse(tbKolumna.Text, out short kolumna))
            {
                MessageBox.Show("Podaj zestawienie, wiersz i kolumnę", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbZestawienie.Focus();
                return;
            }
            // Okres stays DBNull for blank or whitespace-only text. Otherwise it must be an int:
            // "3" is stored as 3, and "3a" is refused with a warning.
            object okres = DBNull.Value;
            if (tbOkres.Text.Trim().Length > 0)
            {
                if (!int.TryParse(tbOkres.Text, out int o))
                {
                    MessageBox.Show("Błędny okres", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbOkres.Focus();
                    return;
                }
                okres = o;
            }
            try
            {
                SqlCommand cmd = new SqlCommand(_addNew
                    ? "INSERT INTO fkrZest_z (UID,UID_fkrZest,Znak,Zestawienie,Wiersz,Kolumna,Okres) VALUES (@UID,@UIDp,@Znak,@Zestawienie,@Wiersz,@Kolumna,@Okres)"
                    : "UPDATE fkrZest_z SET Znak=@Znak, Zestawienie=@Zestawienie, Wiersz=@Wiersz, Kolumna=@Kolumna, Okres=@Okres WHERE UID=@UID", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@UID", _UID);
                cmd.Parameters.AddWithValue("@UIDp", _UIDp);
                cmd.Parameters.AddWithValue("@Znak", (string)cbZnak.SelectedItem);
                cmd.Parameters.AddWithValue("@Zestawienie", zestawienie);
                cmd.Parameters.AddWithValue("@Wiersz", wiersz);
                cmd.Parameters.AddWithValue("@Kolumna", kolumna);
                // The type is fixed to Int so that the parameter carries the same SQL type whether
                // okres holds a number or DBNull.
                cmd.Parameters.Add(new SqlParameter("@Okres", SqlDbType.Int) { Value = okres });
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
