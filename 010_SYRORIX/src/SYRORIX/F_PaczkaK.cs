/*
 * Shows per-account debit (Wn) and credit (Ma) totals, plus their currency amounts (WnW, MaW),
 * either for a whole package or, when a second Guid is set, for one accounting document within it.
 * The Shown handler applies the saved window settings, fills the header labels through Opis and
 * fills the grid through LoadData. Ustaw points an already open form at other ids and reloads.
 * _UID and _UIDd choose the query, and every load replaces bs and dt with new objects and rebinds
 * the grid and the navigator to them.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_PaczkaK : Form
    {
        /// <summary>
        /// Keyed by the form's Name; applied in the Shown handler and saved in the FormClosed
        /// handler.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        private SqlDataAdapter da;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        private Guid _UID = Guid.Empty;
        /// <summary>
        /// Once this is non-empty, the form stays in document mode: neither the constructor nor
        /// Ustaw clears it when given Guid.Empty.
        /// </summary>
        private Guid _UIDd = Guid.Empty;
        private string columns2hide = string.Empty;
        /// <summary>
        /// The constructor only binds and styles the grid; no data is read until the Shown handler
        /// runs.
        /// </summary>
        public F_PaczkaK(Guid UIDp, Guid UIDd)
        {
            InitializeComponent();
            _UID = UIDp;
            if (UIDd != Guid.Empty)
            { _UIDd = UIDd; }

            dgMain.DataSource = bs;
            // With automatic columns off, only the six designer columns appear, matched to query
            // fields through their DataPropertyName.
            dgMain.AutoGenerateColumns = false;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            this.dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // One header font is built here and shared with every other header cell.
            this.dgcKonto.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10F, System.Drawing.FontStyle.Regular);
            this.dgcNazwa.HeaderCell.Style.Font = this.dgcKonto.HeaderCell.Style.Font;
            this.dgcWn.HeaderCell.Style.Font = this.dgcKonto.HeaderCell.Style.Font;
            this.dgcMa.HeaderCell.Style.Font = this.dgcKonto.HeaderCell.Style.Font;
            this.dgcWnW.HeaderCell.Style.Font = this.dgcKonto.HeaderCell.Style.Font;
            this.dgcMaW.HeaderCell.Style.Font = this.dgcKonto.HeaderCell.Style.Font;
            frmSettings = new lanroVio.FormSettingStore(Name);
        }
        /// <summary>
        /// Passing Guid.Empty as UIDd keeps any earlier document id, so this call cannot switch the
        /// form back to package mode.
        /// </summary>
        public void Ustaw(Guid UIDp, Guid UIDd)
        {
            _UID = UIDp;
            if (UIDd != Guid.Empty)
            { _UIDd = UIDd; }

            Opis();
            LoadData(string.Empty);
        }


        /// <summary>
        /// Remembers the account of the current row so that LoadData can select it again after
        /// reloading.
        /// </summary>
        private void RefreshIt()
        {
            string strKonto = string.Empty;
            
            if (bs.Current != null)
            { strKonto = (string)((DataRowView)this.bs.Current)["Konto"]; }

            LoadData(strKonto);
        }
        public void Opis()
        {
            this.Text = "Paczka kontami";
            // Reads the package header with its unit's name; only the first row is used.
            DataTable dtbl = lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT p.NrPaczki,p.JK,NazwaJK=j.Nazwa,p.OkrSpr,p.Opis
                    FROM fktPaczki p 
                    INNER JOIN fksJednKalk j ON p.JK=j.JK
                    WHERE (p.UID='{0}')", _UID), false, null);
            // With no matching package, the labels are cleared and the title stays "Paczka
            // kontami".
            if (dtbl.Rows.Count == 0)
            {
                lJedn.Text = "";
                lOkr.Text = "";
                lPaczka.Text = "";

                return;
            }
            // The casts expect JK as a 16-bit integer and NrPaczki as a 32-bit integer; for
            // example, JK 5 with the name "Centrala" gives "5 - Centrala".
            lJedn.Text = Convert.ToString((Int16)dtbl.Rows[0]["JK"]) + " - " + (String)dtbl.Rows[0]["NazwaJK"];
            lOkr.Text = (String)dtbl.Rows[0]["OkrSpr"];
            if (_UIDd == Guid.Empty)
            {
                lPaczka.Text = Convert.ToString((Int32)dtbl.Rows[0]["NrPaczki"]);
                if (dtbl.Rows[0]["Opis"] != DBNull.Value)
                { lPaczka.Text = lPaczka.Text + " - " + (string)dtbl.Rows[0]["Opis"]; }
            }
            else
            {
                // Document mode changes the title and adds the document number to the package line
                // if that document is found.
                this.Text = "Dowód kontami";
                lPaczka.Text = "paczka: " + Convert.ToString((Int32)dtbl.Rows[0]["NrPaczki"]);
                dtbl = lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT NrDow  FROM fktDowodyKs    WHERE (UID='{0}')", _UIDd), false, null);
                if (dtbl.Rows.Count != 0)
                    lPaczka.Text = lPaczka.Text + "           dowód księgowy: " + (string)dtbl.Rows[0]["NrDow"];
            }
        }

        public void LoadData(String Konto)
        {
            // The sort is captured now, because the grid is rebound later to a new BindingSource
            // that does not carry the old sort.
            DataGridViewColumn? sortColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortDirection = dgMain.SortOrder;

            dgMain.Visible = false;
            lanroVio.F_ProgressForm F_progressForm = new lanroVio.F_ProgressForm();
            F_progressForm.InfoMsg = "Ładuję dane..";
            F_progressForm.HideProgressBar = true;
            F_progressForm.Show();
            // DoEvents lets the progress window paint before the blocking query runs.
            Application.DoEvents();

            // If the query throws SqlException, these stay as new empty objects, so the grid is
            // shown with no rows.
            this.bs = new BindingSource();
            this.dt = new System.Data.DataTable();
            try
            {
                string strSQL = "";
                if (_UIDd == Guid.Empty)
                {
                    // Each SUM counts only the lines on one side: Strona 1 goes to Wn and 0 to Ma,
                    // and the other side yields NULL. For example, lines of 100 and 30 with Strona
                    // 1 and 50 with Strona 0 give Wn 130 and Ma 50. An account with lines on one
                    // side only gets NULL on the other, which the grid shows blank because
                    // NullValue is null.
                    strSQL = @"SELECT  k.Konto,k.Nazwa,
                    Wn=SUM(CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE Null END), Ma=SUM(CASE WHEN ds.Strona=0 THEN ds.Kwota ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END)
                    FROM fktPaczki p 
                    INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (p.UID=@UID)
                    GROUP By k.Konto,k.Nazwa
                    ORDER BY k.Konto";
                }
                else
                {
                    // Same grouping, limited to the lines of a single document, with no join to
                    // the package table.
                    strSQL = @"SELECT  k.Konto,k.Nazwa,
                    Wn=SUM(CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE Null END), Ma=SUM(CASE WHEN ds.Strona=0 THEN ds.Kwota ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END)
                    FROM fktDowodyKs d
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (d.UID=@UID)
                    GROUP By k.Konto,k.Nazwa
                    ORDER BY k.Konto";

                }
                    
                SqlCommand cmd = new SqlCommand(strSQL, CommonInfo.Conn);
                // The document id is used when one is set; otherwise the package id is used.
                cmd.Parameters.Add("@UID", SqlDbType.UniqueIdentifier).Value = (_UIDd == Guid.Empty ? _UID : _UIDd);

                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(this.dt);

                this.bs.DataSource = this.dt;
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            F_progressForm.Close();

            this.Enabled = true;

            // Both the grid and the navigator must be pointed at the new BindingSource, or they
            // would keep showing the old one.
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
            this.dgMain.Visible = true;

            // odtwarzam sortowanie wg tego co było zanim przeładowałem dane
            if (sortColumn != null)
            { dgMain.Sort(sortColumn, (sortDirection == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending)); }

            // Find returns -1 when the account is gone, and the position then stays on the first
            // row.
            if (Konto != string.Empty && this.bs.DataSource != null)
            {
                int recordPtr = bs.Find("Konto", Konto);
                if (recordPtr >= 0)
                {
                    bs.Position = recordPtr;
                }
            }
            dgMain.Focus();
        }


        #region Zdarzenia
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        #endregion

        private void F_Klienci_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The order matters: settings are applied first, then the header labels are filled, then
        /// the data is loaded.
        /// </summary>
        private void F_Klienci_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Opis();
            LoadData(string.Empty);
        }
        private void F_Klienci_KeyDown(object sender, KeyEventArgs e)
        {

            e.Handled = false;
            AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            // Keys found in the shared accelerator table take priority. Filter is accepted but
            // does nothing, and Escape closes the form only when it is not mapped there.
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }
    }
}
