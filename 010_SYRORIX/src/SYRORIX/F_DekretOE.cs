/*
 * Shows one posting line: the header labels get its package, document, posting date, account, side
 * with amount, and text, and the grid lists the rows linked to it, each with the joined name,
 * symbol, feature and unit. The constructor stores the identifier and prepares the grid. Loading
 * starts from Shown, after saved window settings are applied, and runs again from the refresh
 * button, the refresh accelerator or Ustaw. Ustaw also switches to a different identifier. Window
 * settings are saved on close under the form's name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    public partial class F_DekretOE : Form
    {
        /// <summary>
        /// LoadData replaces this with a new instance each time and then rebinds the grid and
        /// navigator to it, so any reference to an earlier instance goes stale.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private readonly FormSettingStore frmSettings;
        private DataTable dt = new DataTable();
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private Guid _UID = Guid.Empty;
        private Color[] RodzajColor = new Color[] { Color.White, Color.LemonChiffon, Color.LightCyan };
        private string columns2hide = string.Empty;
        private enum PanParamSize { min = 32, max = 72 };

         public F_DekretOE(Guid UID)
        {
            InitializeComponent();

            _UID = UID;
            dgMain.DataSource = bs;
            // Only the designer columns are shown, matched by DataPropertyName; the other columns
            // returned by ds.* stay hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The 10-point header font is set on every column except Kwota.
            this.dgcOE.HeaderCell.Style.Font = new Font(this.dgMain.Font.Name, 10F, FontStyle.Regular);
            this.dgcOE.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcNazwa.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcSymbol.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcCecha.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcJm.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcIlosc.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.frmSettings = new lanroVio.FormSettingStore(this.Name);
        }

        public void Ustaw(Guid UID)
        {
            _UID = UID;
            LoadData();
        }

        /// <summary>
        /// The argument is ignored; this always reloads the current identifier.
        /// </summary>
        void RefreshIt(string UIDk)
        {
            LoadData();
        }

        public void LoadData()
        {
            // A new data source loses the grid's sort, so the sorted column and its direction are
            // saved here and reapplied after rebinding.
            DataGridViewColumn sc = dgMain.SortedColumn;
            SortOrder dir = dgMain.SortOrder;
            dgMain.Visible = false;

            DataTable dtDekr = CommonInfo.OpenSQLDataTable(string.Format(
                    @"SELECT k.Konto,k.Nazwa,p.NrPaczki,d.NrDow,d.DataKs,
                            Str=CASE WHEN ds.Strona=1 THEN 'Wn' ELSE 'Ma' END, ds.Kwota,ds.Tresc 
                            FROM fktPaczki p INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                            INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs  
                            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                            WHERE ds.UID='{0}'", _UID.ToString()), false, null);
            // With no matching posting line, the method returns with the grid still hidden and the
            // labels unchanged.
            if (dtDekr.Rows.Count == 0)
                return;

            // These direct casts need non-null values of exactly these types; a DBNull in any of
            // these columns throws InvalidCastException.
            this.lPaczka.Text = ((int)dtDekr.Rows[0]["NrPaczki"]).ToString();
            this.lDow.Text = (string)dtDekr.Rows[0]["NrDow"];
            this.lDataKs.Text = ((DateTime)dtDekr.Rows[0]["DataKs"]).ToString("dd-MM-yyyy");

            this.lKonto.Text = (string)dtDekr.Rows[0]["Konto"] + "  " + (string)dtDekr.Rows[0]["Nazwa"];
            // For example, Strona 1 and Kwota 1234.5 give "kwota Wn:  1,234.50", with separators
            // from the current culture; any other Strona value shows Ma.
            this.lDekr.Text = "kwota " + (string)dtDekr.Rows[0]["Str"] + ":  " + ((decimal)dtDekr.Rows[0]["Kwota"]).ToString("N2");
            this.lDekr1.Text = (string)dtDekr.Rows[0]["Tresc"];

            F_ProgressForm progressForm = new F_ProgressForm()
            {
                InfoMsg = "Ładuję dane..",
                HideProgressBar = true
            };
            progressForm.Show();
            // Lets the progress window paint before the query blocks the UI thread.
            Application.DoEvents();
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                var cmd = new Microsoft.Data.SqlClient.SqlCommand(string.Format(
                    @"SELECT  ds.*,o.Nazwa,c.Symbol,c.Cecha, c.Jm
                        FROM fktRozks_JN_OE ds
                        LEFT OUTER JOIN fksObiektyEwidencyjne o ON ds.OE=o.OE
                        LEFT OUTER JOIN fksJNCecha c ON ds.UID_fksJNCecha=c.UID
                        WHERE UID_fktDowodyKsSzcz = '{0}' ORDER BY ds.OE,c.Symbol,c.Cecha", _UID.ToString()), CommonInfo.Conn);
                this.da = new Microsoft.Data.SqlClient.SqlDataAdapter(cmd);
                // Also loads primary-key information into the table schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(this.dt); // automatic openning and closing connection
                this.bs.DataSource = this.dt;
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                // After an SQL error the table stays empty, so the grid is rebound to no rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            progressForm.Close();
            this.Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            // The same column object can be reused because the columns come from the designer and
            // are not regenerated.
            if (sc != null)
            {
                dgMain.Sort(sc, (dir == SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            // Focus moves to the grid only when there are rows.
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
        }

        #region Buttons

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt(string.Empty);
        }

        #endregion

        #region Form

        private void F_Kartoteka_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        private void F_Kartoteka_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            LoadData();
        }

        private void F_Kartoteka_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before its controls; only keys registered in
            // Parametry.accelHash are marked handled, and the Filter accelerator is consumed with
            // no action.
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Refresh: RefreshIt(string.Empty); break;
                    case Accelerators.Filter: break;
                }
                e.Handled = true;
            }
        }

        private void F_Kartoteka_Activated(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
