/*
 * Shows the register rows that record corrections to one invoice, chosen by the register entry
 * whose UID the form holds. Opis reads that entry, fills the header labels and stores its unit,
 * invoice number, issue date and counterparty in fields. LoadData then uses those fields as query
 * parameters, so Opis must run before it; both the Shown handler and Ustaw call them in that
 * order. Each load builds a fresh DataTable and BindingSource, binds them to the grid and
 * navigator, and puts back the user's sort. Window settings are applied on Shown and saved on
 * close.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using lanroVio;

namespace SYRORIX
{
    public partial class F_RejstryKorFakt : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keyed by the form's Name; ApplySettings runs in Shown and SaveSettings in FormClosed.
        /// </summary>
        readonly FormSettingStore frmSettings;

        private enum PanParamSize { min = 32, max = 72 };

        SqlDataAdapter da;
        BindingSource bs = new();
        DataTable dt = new();
        /// <summary>
        /// These fields keep their defaults until Opis finds the entry; if it finds none, LoadData
        /// still runs with -1, an empty invoice number and DateTime.MinValue.
        /// </summary>
        private Guid _UID = Guid.Empty;
        private string _Faktura = "";
        private DateTime _DataW = DateTime.MinValue;
        private int _IDKontrahenta = -1;
        private short _JK;
        private string columns2hide = string.Empty;

        /// <summary>
        /// Only stores the UID; no data is read until the form is shown.
        /// </summary>
        public F_RejstryKorFakt(Guid UIDr)
        {
            InitializeComponent();
            _UID = UIDr;

            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDostawy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIDWaluty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // One Font object is created here and shared by the header cells of every column
            // except the type column.
            dgcNRej.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcnrDow.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcVatOkrSpr.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcFaktura.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcDataWystawienia.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcDataDostawy.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcTerminZaplaty.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcKwotaW.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcIDWaluty.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;


            frmSettings = new(Name);
        }

        /// <summary>
        /// Points an open form at another register entry and reloads the header and grid, in that
        /// order.
        /// </summary>
        public void Ustaw(Guid UIDr)
        {
            _UID = UIDr;
            Opis();
            LoadData();
        }

        /// <summary>
        /// Reloads the grid with the parameters already held; the header labels are not read again.
        /// </summary>
        private void RefreshIt()
        {
            string idAkt = string.Empty;

            if (bs.Current != null)
                idAkt = (string)((DataRowView)bs.Current)["Konto"];

            LoadData();
        }

        public void Opis()
        {
            // The UID is formatted into the SQL text. The inner join drops an entry whose NRej has
            // no row in fksWykazRej. The outer join gives an empty name when no client matches.
            DataTable dtr = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT r.*, NazwaR=IsNull(w.Nazwa ,''), NazwaK=IsNull(o.Nazwa_Firmy,'')
            FROM fktRejestr r INNER JOIN fksWykazRej w ON r.NRej=w.NRej
            LEFT OUTER JOIN tblKlienci o ON r.IDKontrahenta=o.IDOdbiorcy
            WHERE r.UID='{0}'", _UID));

            // Labels are reset to their prefixes first so repeated calls do not pile up text.
            lJedn.Text = "JK: ";
            lOkr.Text = "Okres sprawozdawczy dla VAT: ";
            lKontr.Text = "Kontrahent: ";
            lFaktura.Text = "Faktura: ";
            lKwota.Text = "Kwota: ";

            if (dtr.Rows.Count > 0)
            {
                // The direct casts need JK to be smallint, NazwaR a string and kwota a decimal in
                // the result set.
                _JK = (short)dtr.Rows[0]["JK"];
                lJedn.Text += _JK.ToString() + " Rejestr: " + Convert.ToString(dtr.Rows[0]["NRej"]) + " - " + (string)dtr.Rows[0]["NazwaR"];

                if (dtr.Rows[0]["VatOkrSpr"] != DBNull.Value)
                    lOkr.Text += (string)dtr.Rows[0]["VatOkrSpr"];

                // Only the counterparty is reset here; _Faktura and _DataW keep their earlier
                // values when the new entry has nulls in those columns.
                _IDKontrahenta = -1;
                if (dtr.Rows[0]["IDKontrahenta"] != DBNull.Value)
                {
                    _IDKontrahenta = (int)dtr.Rows[0]["IDKontrahenta"];
                    lKontr.Text += _IDKontrahenta.ToString() + " - ";
                }

                lKontr.Text += (string)dtr.Rows[0]["NazwaK"];

                if (dtr.Rows[0]["Faktura"] != DBNull.Value)
                {
                    _Faktura = (string)dtr.Rows[0]["Faktura"];
                    lFaktura.Text += _Faktura;

                }

                if (dtr.Rows[0]["DataWystawienia"] != DBNull.Value)
                {
                    _DataW = (DateTime)dtr.Rows[0]["DataWystawienia"];
                    lFaktura.Text += "  z dnia: " + _DataW.ToString("dd-MM-yyyy");
                }

                if (dtr.Rows[0]["kwota"] != DBNull.Value)
                    lKwota.Text += ((decimal)dtr.Rows[0]["kwota"]).ToString("N2");


            }


        }

        public void LoadData()
        {
            // The grid loses its sort when a new BindingSource is bound, so the column and
            // direction are saved here and applied again after binding.
            DataGridViewColumn oldSC = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder oldSO = dgMain.SortOrder;
            dgMain.Visible = false;
            F_ProgressForm f = new()
            {
                InfoMsg = "Ładuję dane..",
                HideProgressBar = true
            };
            f.Show();
            // Lets the progress window paint before the blocking Fill call.
            Application.DoEvents();

            // New objects on every load, so the old table is replaced and not merged.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                string selLines = @"SELECT d.NrDow, r.*,DataDostawy=ISNULL(r.DataSprzedazy,r.DataWplywu)
	            FROM fktRejestr r
	            LEFT OUTER JOIN  fktDowodyKs d ON r.UID=d.UID_fktRejestr
	            WHERE (r.JK=@JK) AND (r.FakturaK=@FakturaK) AND (r.IDKontrahenta=@IDKontrahenta) AND (r.DataWystawieniaK=@DataWystawieniaK)
	            ORDER BY r.DataWystawienia";

                SqlCommand com = new(selLines, CommonInfo.Conn);
                com.Parameters.AddWithValue("@JK", _JK);
                com.Parameters.AddWithValue("@FakturaK", _Faktura);
                // The counterparty id and the date go in as strings, for example -1 becomes "-1".
                // The date uses yyyyMMdd, which SQL Server reads the same way under any language
                // setting.
                com.Parameters.AddWithValue("@IDKontrahenta", _IDKontrahenta.ToString());
                com.Parameters.AddWithValue("@DataWystawieniaK", _DataW.ToString("yyyyMMdd"));
                da = new SqlDataAdapter(com);

                // Also loads primary key information into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // Only SqlException is caught; after it the grid is bound to the empty table.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            f.Close();

            Enabled = true;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            // The ternary treats every order other than Ascending as Descending.
            if (oldSC != null)
                dgMain.Sort(oldSC, oldSO == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);


            dgMain.Focus();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void F_Klienci_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Klienci_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Opis();
            LoadData();

        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before the grid. A key found in the accelerator
        /// table is marked handled even when its action, such as Filter, does nothing. Escape
        /// closes the form only when it is not in that table.
        /// </summary>
        private void F_Klienci_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keys = new(e.KeyData);

            if (Parametry.accelHash.ContainsKey(keys))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }
    }
}
