/*
 * Edits one fktKosztyCzasR row chosen by the UID passed in. On Load the period list is filled
 * before the row is read, so SelectedValue can find the stored OkrSpr. Zapisz writes the period,
 * amount and OE back under the same UID and then sets DialogResult to OK, which closes the modal
 * dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Editing one instalment of an accrual (fktKosztyCzasR): its period, amount and object of record.
    /// The accrual's totals are recalculated by the caller afterwards.
    /// </summary>
    public partial class F_KosztyOkr_Edit : Form
    {
        private readonly short _JK;
        private readonly Guid _UID;
        private ComboBox cbOkres;
        private TextBox tbRata, tbOE;
        private Button btnOK, btnAnuluj;

        public F_KosztyOkr_Edit(short JK, Guid UID)
        {
            _JK = JK; _UID = UID;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Add(new Label { Text = "Okres:", AutoSize = true, Location = new System.Drawing.Point(12, 16) });
            cbOkres = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(100, 12), Width = 150, Name = "cbOkres" };
            Controls.Add(new Label { Text = "Rata:", AutoSize = true, Location = new System.Drawing.Point(12, 46) });
            tbRata = new TextBox { Location = new System.Drawing.Point(100, 42), Width = 150, Name = "tbRata" };
            Controls.Add(new Label { Text = "OE:", AutoSize = true, Location = new System.Drawing.Point(12, 76) });
            tbOE = new TextBox { Location = new System.Drawing.Point(100, 72), Width = 150, Name = "tbOE" };
            btnOK = new Button { Text = "Zapisz", Location = new System.Drawing.Point(12, 110), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(140, 110), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Zapisz();
            Controls.AddRange(new Control[] { cbOkres, tbRata, tbOE, btnOK, btnAnuluj });
            Name = "F_KosztyOkr_Edit";
            Text = "Rata kosztu";
            ClientSize = new System.Drawing.Size(270, 150);
            CancelButton = btnAnuluj;
            Load += (s, e) =>
            {
                cbOkres.DataSource = CommonInfo.OpenSQLDataTable("SELECT Symbol FROM fksOkresySpraw ORDER BY Symbol");
                cbOkres.DisplayMember = cbOkres.ValueMember = "Symbol";
                var dt = CommonInfo.OpenSQLDataTable("SELECT OkrSpr, Rata, OE FROM fktKosztyCzasR WHERE UID='" + _UID + "'", false);
                if (dt.Rows.Count == 0) return;
                cbOkres.SelectedValue = Convert.ToString(dt.Rows[0]["OkrSpr"]);
                tbRata.Text = dt.Rows[0]["Rata"] == DBNull.Value ? string.Empty : Convert.ToDecimal(dt.Rows[0]["Rata"]).ToString("N2");
                tbOE.Text = Convert.ToString(dt.Rows[0]["OE"]);
            };
        }

        private void Zapisz()
        {
            // Both checks must pass. An amount that does not parse, or no selected period, shows
            // the warning, leaves the dialog open and saves nothing.
            if (!decimal.TryParse(tbRata.Text, out decimal rata) || !(cbOkres.SelectedValue is string okres))
            {
                sellaVex.MsgBox.Show("Podaj okres i kwotę raty", "Uwaga");
                return;
            }
            using var c = new SqlCommand("UPDATE fktKosztyCzasR SET OkrSpr=@Okr, Rata=@Rata, OE=@OE WHERE UID=@UID", CommonInfo.Conn);
            c.Parameters.AddWithValue("@Okr", okres);
            c.Parameters.AddWithValue("@Rata", Math.Round(rata, 2));
            // A blank or all-space OE is stored as NULL rather than as an empty string.
            c.Parameters.AddWithValue("@OE", tbOE.Text.Trim().Length > 0 ? tbOE.Text.Trim() : (object)DBNull.Value);
            c.Parameters.AddWithValue("@UID", _UID);
            c.ExecuteNonQuery();
            DialogResult = DialogResult.OK;
        }
    }
}
