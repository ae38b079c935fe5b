/*
 * Shows either a date picker (mode 1) or an amount box (any other mode) for the record with the
 * given ID. It fills the control with the stored value on Load and writes the edited value back
 * with a parameterised UPDATE when Zapisz is clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Correcting a compensation: mode 1 its date (fktKompensata), mode 2 the amount of a payable line
    /// and mode 3 of a receivable line (fktKompensataSzcz); an amount must be above zero.
    /// </summary>
    public partial class F_PoprP : Form
    {
        private readonly byte _Tryb;
        private readonly int _ID;
        private DateTimePicker dtpData;
        private TextBox tbKwota;
        private Button btnOK, btnAnuluj;

        public F_PoprP(byte Tryb, int ID)
        {
            _Tryb = Tryb; _ID = ID;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Add(new Label { Text = _Tryb == 1 ? "Data kompensaty:" : "Kwota:", AutoSize = true, Location = new System.Drawing.Point(12, 16) });
            dtpData = new DateTimePicker { Location = new System.Drawing.Point(120, 12), Width = 150, Format = DateTimePickerFormat.Short, Visible = _Tryb == 1, Name = "dtpData" };
            tbKwota = new TextBox { Location = new System.Drawing.Point(120, 12), Width = 150, Visible = _Tryb != 1, Name = "tbKwota" };
            btnOK = new Button { Text = "Zapisz", Location = new System.Drawing.Point(12, 50), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(160, 50), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Zapisz();
            Controls.AddRange(new Control[] { dtpData, tbKwota, btnOK, btnAnuluj });
            Name = "F_PoprP";
            Text = _Tryb == 1 ? "Poprawa kompensaty" : _Tryb == 2 ? "Poprawa zobowiązania" : "Poprawa należności";
            ClientSize = new System.Drawing.Size(290, 90);
            CancelButton = btnAnuluj;
            Load += (s, e) =>
            {
                object v = CommonInfo.ReturnSingleValueFromSQL(_Tryb == 1
                    ? "SELECT DataKompensaty FROM fktKompensata WHERE ID=" + _ID
                    : "SELECT Kwota FROM fktKompensataSzcz WHERE ID=" + _ID);
                if (v is DateTime d) dtpData.Value = d;
                else if (v != null && v != DBNull.Value) tbKwota.Text = Convert.ToDecimal(v).ToString("N2");
            };
        }

        private void Zapisz()
        {
            SqlCommand c;
            if (_Tryb == 1)
            {
                c = new SqlCommand("UPDATE fktKompensata SET DataKompensaty=@V WHERE ID=@ID", CommonInfo.Conn);
                c.Parameters.AddWithValue("@V", dtpData.Value.Date);
            }
            else
            {
                // The amount is parsed in the current culture; a value of zero or less, or one
                // that cannot be parsed, stops without saving.
                if (!decimal.TryParse(tbKwota.Text, out decimal k) || k <= 0)
                {
                    sellaVex.MsgBox.Show("Kwota musi być większa od zera", "Uwaga");
                    return;
                }
                c = new SqlCommand("UPDATE fktKompensataSzcz SET Kwota=@V WHERE ID=@ID", CommonInfo.Conn);
                // Rounded to two decimals with banker's rounding, e.g. 12.345 is stored as 12.34.
                c.Parameters.AddWithValue("@V", Math.Round(k, 2));
            }
            // The using disposes the command built in either branch.
            using (c)
            {
                c.Parameters.AddWithValue("@ID", _ID);
                c.ExecuteNonQuery();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
