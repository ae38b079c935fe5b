/*
 * Shows a master-detail breakdown for the selected unit, reporting period, two account masks and a
 * Wn/Ma side for each mask. Both grids are filled from the stored procedure fk_RozksV: mode 1
 * fills the master grid, and mode 3 fills the detail grid for the master row's Konto. When the
 * form is shown it recreates the session temp table #LISTA, fills the two combos, restores the
 * saved masks and loads data. After that, every filter control goes through Nalicz, which reloads
 * only if a filter value actually changed. Moving to another master row reloads the detail grid
 * through bs_CurrentChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_Budzet_RozksV : Form
    {
        /// <summary>
        /// Settings store keyed by the form's Name. Shown applies it and reads the saved masks;
        /// FormClosed writes the masks back and saves.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// LoadData replaces bs and dt on every load, so anything bound to the old BindingSource
        /// has to be rebound. LoadData rebinds the grid and navigator and attaches CurrentChanged
        /// to the new instance.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtDetail = new DataTable();

        private SqlDataAdapter da;
        private DataTable dtOkres;
        private DataTable dtJedn;

        private BindingSource bsDetail;
        private SqlDataAdapter daDetail;

        Guid _UID = Guid.Empty;
        /// <summary>
        /// The filter context starts from the application's current context. If CurrentIDContext
        /// does not fit an Int16, Convert.ToInt16 throws during construction.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        string _OkrSpr = CommonInfo.CurrentStringContext.ToString();
        Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext.ToString());

        /// <summary>
        /// Masks are stored in SQL LIKE wildcard form (* becomes %, ? becomes _). While either mask
        /// is empty, LoadData skips the query and binds an empty grid.
        /// </summary>
        string _Konto = String.Empty;
        string _Konto4 = String.Empty;
        /// <summary>
        /// 1 when the Wn box applies and 0 when Ma is checked. Nalicz only looks at the Ma boxes,
        /// so with both boxes unchecked the value stays 1.
        /// </summary>
        Byte _WnMa = 1;
        Byte _WnMa4 = 1;

        public F_Budzet_RozksV()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(Name);

            // master
            dgMain.DataSource = bs;
            // With column generation off, only the designer columns are shown, each bound through
            // its DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // A single Font instance is shared by all master header cells. The detail grid gets
            // its own 10pt font below.
            dgcKwota.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);

            dgcKonto.HeaderCell.Style.Font = dgcKwota.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcKwota.HeaderCell.Style.Font;


            // detail
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;

            dgcKwotaV.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcKwotaV.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcKwota1.HeaderCell.Style.Font = dgcKwotaV.HeaderCell.Style.Font;
            dgcKwotaK.HeaderCell.Style.Font = dgcKwotaV.HeaderCell.Style.Font;
            dgcNrPaczki.HeaderCell.Style.Font = dgcKwotaV.HeaderCell.Style.Font;
            dgcNrDow.HeaderCell.Style.Font = dgcKwotaV.HeaderCell.Style.Font;
            dgcTresc.HeaderCell.Style.Font = dgcKwotaV.HeaderCell.Style.Font;
        }

        /// <summary>
        /// Doubles single quotes so a value can be placed inside a '...' SQL literal. For example,
        /// O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlStr(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Reloads the master grid from the current filter fields. It keeps the user's sort order
        /// and always finishes by refreshing the detail grid, even when no query ran.
        /// </summary>
        public void LoadData()
        {
            // The sort is captured before the grid is rebound to the new source, because rebinding
            // loses it.
            DataGridViewColumn sortColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;

            bs = new BindingSource();
            dt = new DataTable();

            F_ProgressForm frmProgress = new F_ProgressForm();

            // The query runs only when the fiscal year and both masks are non-empty. An empty
            // _RokObr can come from Nalicz when the period lookup fails.
            if (_RokObr.Length > 0  && _Konto.Length > 0 && _Konto4.Length > 0)
            {
                try
                {
                    SqlCommand cmd = new SqlCommand(@"EXEC fk_RozksV @JK,@OkrSpr,@RokObr,@Konto,@Konto4,1,@WnMa,@WnMa4"
                   , CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@JK", _JK);
                    cmd.Parameters.AddWithValue("@OkrSpr", (object)_OkrSpr ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@RokObr", _RokObr);
                    cmd.Parameters.AddWithValue("@Konto", _Konto);
                    cmd.Parameters.AddWithValue("@Konto4", _Konto4);
                    cmd.Parameters.AddWithValue("@WnMa", _WnMa);
                    cmd.Parameters.AddWithValue("@WnMa4", _WnMa4);
                    da = new SqlDataAdapter(cmd);
                    // AddWithKey also loads primary key information, so the table carries the key
                    // the result set reports.
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    da.Fill(dt);
                    bs.DataSource = dt;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // The sort is re-applied to the same column object. Any order other than Ascending,
            // including None, is treated as descending.
            if (sortColumn != null && bs.SupportsSorting)
            {
                dgMain.Sort(sortColumn, (sortOrder == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            // Calling the handler directly fills the label and the detail grid for the first
            // current row. Binding alone would not raise CurrentChanged for the new source.
            bs.CurrentChanged += bs_CurrentChanged;
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        private void LoadDetailData(int IDd)
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();

            if (bs.Current != null)
            {
                try
                {
                    SqlCommand cmd = new SqlCommand(@"EXEC fk_RozksV @JK,@OkrSpr,@RokObr,@Konto,@Konto4,3,1,1,@KontoSzcz", CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@JK", _JK);
                    cmd.Parameters.AddWithValue("@OkrSpr", (object)_OkrSpr ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@RokObr", _RokObr);
                    cmd.Parameters.AddWithValue("@Konto", _Konto);
                    cmd.Parameters.AddWithValue("@Konto4", _Konto4);
                    // The selected master account is passed as @KontoSzcz. The side arguments are
                    // fixed at 1,1 here, unlike the master query.
                    cmd.Parameters.AddWithValue("@KontoSzcz", (object)(string)((DataRowView)bs.Current)["Konto"] ?? DBNull.Value);
                    daDetail = new SqlDataAdapter(cmd);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                   daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            dgDetail.DataSource = bsDetail;
            bindingNaviD.BindingSource = bsDetail;
            // When there are two or more rows, the last row is selected by default.
            // bs_CurrentChanged passes -1, so after a master move the detail grid lands on its
            // last row.
            if (bsDetail.Count > 1)
            {
                int pos = bsDetail.Count - 1;

                if (IDd != -1)
                {
                    pos = bsDetail.Find("ID", IDd);
                    if (pos < 0) pos = bs.Count - 1;
                }
                if (pos >= 0) bsDetail.Position = pos;
            }

        }

        private void PrintIt()
        {
            DataRowView r = bs.Current as DataRowView;
            if (r == null)
                return;
        }

        private void RefreshIt()
        {
            LoadData();
        }

        /// <summary>
        /// Rebuilds the detail header from the current master row and then reloads the details. For
        /// example, Konto 402-01 and Nazwa Materiały give "Szczególy konta:  402-01 - Materiały". A
        /// null part is skipped along with its separator.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            // set text
            lblDowod.Text = "Szczególy konta:  ";
            if (bs.Current != null)
            {
                DataRowView rv = bs.Current as DataRowView;

                if (rv["Konto"] != DBNull.Value)
                    lblDowod.Text += Convert.ToString(rv["Konto"]);

                if (rv["Nazwa"] != DBNull.Value)
                    lblDowod.Text += " - " + Convert.ToString(rv["Nazwa"]);
            }
            LoadDetailData(-1);
        }

        /// <summary>
        /// Runs the startup sequence. The temp table has to exist before the first load, and the
        /// combos are filled before the masks and data.
        /// </summary>
        private void F_Budzet_RozksV_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            // A # table belongs to the connection's session. It is dropped first so that showing
            // the form again on the same connection does not fail on create.
            CommonInfo.ExecuteNonQuerySQL(@"IF OBJECT_ID('tempdb..#LISTA') IS NOT NULL DROP TABLE #LISTA
            create table #LISTA
            ( 	ID		int IDENTITY(1,1) NOT NULL,
	            UID_fktDowodyKs uniqueidentifier,
	            UID_fktDowodyKsSzcz uniqueidentifier,
	            UID_fktPlanKont uniqueidentifier,
	            KwotaV			money,
	            KwotaK			money,
	            KwotaKS			money,
	            Kwota			money,
	            Typ				tinyint
            )");

            Slowniki();
            string s = frmSettings.GetSettingValue(this, "Konto", "");
            if (s.Length > 0)
            {
                tbKonto.Text = s;
                // Converts user wildcards to SQL ones; for example, 402* becomes 402% and 4??-1
                // becomes 4__-1. The text box keeps the original form.
                _Konto = s.Replace("*", "%").Replace("?", "_");
            }

            s = frmSettings.GetSettingValue(this, "Konto4", "");
            if (s.Length > 0)
            {
                tbKonto1.Text = s;
                _Konto4 = s.Replace("*", "%").Replace("?", "_");
            }

            // DoEvents lets the progress window paint before the blocking load. The finally block
            // closes the window even if LoadData throws something other than SqlException.
            F_ProgressForm frmProgress = new F_ProgressForm();
            frmProgress.HideProgressBar = true;
            frmProgress.StepMsg = "Ładowanie danych";
            frmProgress.InfoMsg = "Rozksięgowanie VAT wg wydatków";
            frmProgress.Show();
            Application.DoEvents();

            try
            {
                LoadData();
            }
            finally
            {
                frmProgress.Close();
            }

            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
        }

        /// <summary>
        /// The raw text, with * and ? still in it, is what gets saved. Shown converts it again on
        /// the next open.
        /// </summary>
        private void F_Budzet_RozksV_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SetSettingValue(this, "Konto", tbKonto.Text);
            frmSettings.SetSettingValue(this, "Konto4", tbKonto1.Text);
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keys before the focused control.
        /// Mapped accelerator keys are always marked handled, including Filter, which does nothing.
        /// </summary>
        private void F_Budzet_RozksV_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Print:
                        PrintIt();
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
            else
            {
                // intercept some keys
                switch (e.KeyCode)
                {
                    // Escape closes the form only when it is not mapped as an accelerator.
                    case Keys.Escape:
                        Close();
                        e.Handled = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Exports the master grid with a semicolon delimiter. btnExportToCSVD does the same for
        /// the detail grid.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnExportToCSVD_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgDetail, ";", false, true, false, false);
        }

        private void dgDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a real cell (not a header, where the index is -1) makes that cell
            // current before any menu action.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgDetail.CurrentCell = clickedCell;
                Point clientPoint = dgDetail.PointToClient(Cursor.Position);
            }
        }

        /// <summary>
        /// Fills the period and unit combos and preselects the current context values. The
        /// SelectedIndexChanged handlers ignore these programmatic changes because the combos are
        /// not focused.
        /// </summary>
        private void Slowniki()
        {
            dtOkres = new DataTable();
            // Newest periods come first. Symbol is both the text shown and the value that is
            // compared with _OkrSpr.
            dtOkres = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw Order by DataDo DESC");
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            cbOkres.SelectedValue = _OkrSpr;

            dtJedn = new DataTable();
            string cmd = "SELECT ";
            // User logins only see units whose access row for this login and module has Dostep =
            // 1. The LEFT JOIN with ISNULL(...,0) drops units that have no access row at all. Any
            // other login type sees every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                cmd += String.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlStr(CommonInfo.LoginName), SqlStr(CommonInfo.ModuleName));
            }
            else cmd += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";

            dtJedn = CommonInfo.OpenSQLDataTable(cmd);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// The Focused check limits reloads to user selection. It skips changes made by Slowniki's
        /// DataSource and SelectedValue assignments.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
                Nalicz();
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkres.Focused)
                Nalicz();
        }

        /// <summary>
        /// Reads every filter control, works out the fiscal year for the chosen period, and reloads
        /// only when at least one value differs from the stored fields. Because of that, repeated
        /// calls from Leave and Click events are cheap.
        /// </summary>
        private void Nalicz()
        {
            string RokObr = _RokObr;
            Int16 JK = Convert.ToInt16(cbJedn.SelectedValue);
            String OkrSpr = Convert.ToString(cbOkres.SelectedValue);
            String Konto = tbKonto.Text.Replace("*", "%").Replace("?", "_");
            String Konto4 = tbKonto1.Text.Replace("*", "%").Replace("?", "_");
            byte WnMa = 1;
            byte WnMa4 = 1;

            // Checking Ma switches the side to 0. Leaving Wn checked, or neither box checked,
            // keeps it at 1.
            if (chMa.Checked)
                WnMa = 0;

            if (chMa1.Checked)
                WnMa4 = 0;

            // The fiscal year is recomputed only when the period changes. The period's DataDo is
            // looked up, then the tblOkresySpraw Symbol whose DataOd..DataDo range contains that
            // date is used. If either lookup finds nothing, RokObr stays "" and LoadData shows an
            // empty grid.
            if (_OkrSpr != OkrSpr)
            {
                RokObr = ""; DataTable okr = new DataTable();

                string queryOkr = String.Format("SELECT DataDo FROM fksOkresySpraw WHERE Symbol='{0}'", SqlStr(OkrSpr));
                okr = CommonInfo.OpenSQLDataTable(queryOkr);

                if (okr.Rows.Count > 0)
                {
                    string query = String.Format(@"SELECT Symbol  FROM  tblOkresySpraw
                                WHERE  '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", ((DateTime)okr.Rows[0]["DataDo"]));

                    okr = new DataTable();

                    okr = CommonInfo.OpenSQLDataTable(query);
                    if (okr.Rows.Count > 0)
                    {
                        RokObr = (string)okr.Rows[0]["Symbol"];
                    }
                }
            }

            // All the fields are committed together only on a change. A failed load is still
            // recorded as the current filter, so repeating the same input does not retry.
            if (_JK != JK || _OkrSpr != OkrSpr || _Konto != Konto || _Konto4 != Konto4 || _WnMa != WnMa || _WnMa4 != WnMa4)
            {
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
                _JK = JK;
                _Konto = Konto;
                _Konto4 = Konto4;
                _WnMa = WnMa;
                _WnMa4 = WnMa4;

                F_ProgressForm frmProgress = new F_ProgressForm();
                frmProgress.HideProgressBar = true;
                frmProgress.StepMsg = "Ładowanie danych";
                frmProgress.InfoMsg = "Rozksięgowanie VAT wg wydatków";
                frmProgress.Show();
                Application.DoEvents();

                try
                {
                    LoadData();
                }
                finally
                {
                    frmProgress.Close();
                }
            }
        }

        private void btnKonto_Click(object sender, EventArgs e)
        {
            SzukajKonto(1);
        }

        private void btnKonto1_Click(object sender, EventArgs e)
        {
            SzukajKonto(2);
        }

        /// <summary>
        /// Opens an account picker over fktPlanKont for the current unit and fiscal year. Co 1
        /// fills tbKonto; Co 2 fills tbKonto1 and restricts the list to accounts that start with 4.
        /// </summary>
        private void SzukajKonto(Byte Co)
        {
            String j = "";
            F_SearchForm frm = new F_SearchForm();
            frm.KeyField = "Konto";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "Konto", "Nazwa" };
            frm.Fields4FilterType = new string[] { "S", "S" };
            frm.FieldsNames = new string[] { "Konto", "Nazwa" };
            frm.DefaultField = "Konto";
            frm.DefaultValues = new string[] { "", "" };

            if (Co == 2)
                j = "(Substring(Konto,1,1)='4') AND ";

            // The <DisplayFields> and <SearchFields> tokens are left in the text for F_SearchForm.
            // Only the unit, the year and the optional prefix filter are inserted here.
            frm.SearchQuery = String.Format(@"SELECT <DisplayFields> FROM fktPlanKont " +
           " WHERE {0} (JK={1}) AND (RokObr='{2}') AND <SearchFields> ORDER BY Konto", j, _JK, SqlStr(_RokObr));
            frm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            frm.AlwaysReturnResults = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (Co == 1)
                {
                    // A null key gives an empty mask. Focus moves back to the box, so the reload
                    // happens when the user leaves it.
                    tbKonto.Text = (frm.KeyValue == null ? string.Empty : Convert.ToString(frm.KeyValue));
                    tbKonto.Focus();
                }
                else
                {
                    tbKonto1.Text = (frm.KeyValue == null ? string.Empty : Convert.ToString(frm.KeyValue));
                    tbKonto1.Focus();
                }
            }
        }

        /// <summary>
        /// Leaving a mask box applies the typed mask through Nalicz.
        /// </summary>
        private void tbKonto_Leave(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void tbKonto1_Leave(object sender, EventArgs e)
        {
            Nalicz();
        }

        /// <summary>
        /// Each pair of boxes acts like radio buttons, but both can end up unchecked. Leave is
        /// wired to these same handlers, so tabbing away also calls Nalicz.
        /// </summary>
        private void chWn_Click(object sender, EventArgs e)
        {
            if (chWn.Checked)
                chMa.Checked = false;

            Nalicz();
        }

        private void chMa_Click(object sender, EventArgs e)
        {
            if (chMa.Checked)
                chWn.Checked = false;
            Nalicz();
        }

        private void chWn1_Click(object sender, EventArgs e)
        {
            if (chWn1.Checked)
                chMa1.Checked = false;

            Nalicz();
        }

        private void chMa1_Click(object sender, EventArgs e)
        {
            if (chMa1.Checked)
                chWn1.Checked = false;

            Nalicz();
        }
    }
}
