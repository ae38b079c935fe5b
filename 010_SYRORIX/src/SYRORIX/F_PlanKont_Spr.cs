/*
 * Shows the report lines (statement, line number, names and algorithm) whose account masks match
 * one chart-of-accounts entry, picked by its UID. Opis reads that account's code, JK and fiscal
 * year into fields. LoadData then uses those fields as query parameters, builds a fresh table and
 * binding source, and rebinds the grid and navigator. It also puts back the previous sort and
 * selected row. Shown and Ustaw run Opis before LoadData, while a refresh runs only LoadData and
 * keeps the current row by its UID. The bottom label follows the Algorytm value of the current
 * row.
 */
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    public partial class F_PlanKont_Spr : Form
    {
        /// <summary>
        /// Keyed by the form Name; applied when the form is shown and saved when it closes.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private SqlDataAdapter da;

        /// <summary>
        /// Only stores the UID here; the data is first loaded in the Shown handler.
        /// </summary>
        public F_PlanKont_Spr(Guid UID)
            : base()
        {
            InitializeComponent();
            _UIDk = UID;

            dgMain.DataSource = bs;
            // Keeps only the five designer columns, which bind through DataPropertyName to the
            // aliases in the LoadData query.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(this.dgMain, true);

            dgcZestawienie.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One font object is shared by all five header cells.
            dgcLP.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNazwaZ.HeaderCell.Style.Font = dgcLP.HeaderCell.Style.Font;
            dgcZestawienie.HeaderCell.Style.Font = dgcLP.HeaderCell.Style.Font;
            dgcNazwaLp.HeaderCell.Style.Font = dgcLP.HeaderCell.Style.Font;
            dgcAlgorytm.HeaderCell.Style.Font = dgcLP.HeaderCell.Style.Font;

            frmSettings = new lanroVio.FormSettingStore(Name);
        }

        public void Ustaw(Guid UID)
        {
            // Opis must run before LoadData, because LoadData reads _JK, _RokObr and _Konto as its
            // parameters.
            _UIDk = UID;
            Opis();
            LoadData(Guid.Empty);
        }

        private void RefreshIt()
        {
            // Guid.Empty means no row to keep, and LoadData then selects the last row.
            Guid UIDtmp = Guid.Empty;
            if (bs.Current != null)
                UIDtmp = (Guid)((DataRowView)bs.Current)["UID"];
            LoadData(UIDtmp);
        }

        public void LoadData(Guid UIDp)
        {
            // The sort is captured before the data source is replaced so it can be applied again
            // after rebinding.
            DataGridViewColumn sortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder prevSortOrder = dgMain.SortOrder;
            dgMain.Visible = false;

            F_ProgressForm f = new()
            {
                InfoMsg = "Ładuję dane..",
                HideProgressBar = true
            };
            f.Show();
            // Lets the progress form paint before the blocking Fill.
            Application.DoEvents();
            // A new source and table are built on every call; if the query fails they stay empty,
            // and the grid is rebound to an empty list.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // Each k.Konto is a mask: '*' becomes '%', '?' becomes '_', trailing spaces are
                // trimmed and '%' is appended, so the mask matches as a prefix. For example, mask
                // '20?' becomes '20_%' and matches account '201-01'. DISTINCT collapses a line
                // that several masks of the same line match.
                SqlCommand sqlcom = new(
                    @"select DISTINCT z.UID,z.Zestawienie,z.Lp,NazwaLp=z.Nazwa,z.Algorytm,
                NazwaZ=CASE WHEN z.Zestawienie=1 THEN 'Bilans'
                            WHEN z.Zestawienie=2 THEN 'Rachunek zysków i strat (wariant kalkulacyjny)'
                            WHEN z.Zestawienie=3 THEN 'Rachunek zysków i strat (wariant porównawczy)'
                            WHEN z.Zestawienie=4 THEN 'Rachunek przepływów pieniężnych (metoda pośrednia)'
                            WHEN z.Zestawienie=5 THEN 'Rachunek przepływów pieniężnych (metoda bezpośrednia)'
                            WHEN z.Zestawienie=6 THEN 'Zestawienie zmian w kapitale (funduszu) własnym'
                            WHEN z.Zestawienie=7 THEN 'Bilans (mikro)'
                            WHEN z.Zestawienie=8 THEN 'Rachunek zysków i strat (mikro)'
                            ELSE '' END
                from fkrZest z
                inner join fkrZest_k k ON z.UID=k.UID_fkrZest
                where (z.JK=@JK) AND (z.RokObr=@RokObr) AND (z.Zestawienie<10)
                AND (@Konto LIKE Rtrim(Replace(Replace(k.Konto,'*','%'),'?','_'))+'%')
                order by z.Zestawienie,z.Lp", CommonInfo.Conn);
                sqlcom.Parameters.AddWithValue("@JK", _JK);
                sqlcom.Parameters.AddWithValue("@RokObr", _RokObr);
                sqlcom.Parameters.AddWithValue("@Konto", _Konto);
                da = new(sqlcom);
                // Makes Fill also bring the source's key information into dt.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            f.Close();
            Enabled = true;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            if (sortedColumn != null)
                dgMain.Sort(sortedColumn, prevSortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);

            // The last row is chosen by default, and also when UIDp is not found. For example,
            // with 5 rows and an empty UIDp, Position becomes 4; if UIDp is on row 2, Position
            // becomes 2.
            if (bs.Count > 1)
            {
                int rv = bs.Count - 1;
                if (UIDp != Guid.Empty)
                {
                    rv = bs.Find("UID", UIDp);
                    if (rv < 0) rv = bs.Count - 1;
                }
                if (rv >= 0) bs.Position = rv;
            }
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();

            // Hooks the new source, then calls the handler directly so the label matches the
            // starting position.
            bs.CurrentChanged += bs_CurrentChanged;
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        private void btnExportToCSV_Click(object? sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(this.dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object? sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object? sender, EventArgs e)
        {
            RefreshIt();
        }

        private void F_PlanKont_Spr_FormClosed(object? sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            // OK is set however the window was closed.
            DialogResult = DialogResult.OK;
        }

        private void F_PlanKont_Spr_Shown(object? sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Opis();
            LoadData(Guid.Empty);
        }

        private void Opis()
        {
            // If no account row is found, the fields and labels keep their earlier values.
            DataTable dt = CommonInfo.OpenSQLDataTable($@"SELECT Konto,Nazwa,JK,RokObr FROM fktPlanKont  WHERE UID='{_UIDk}'", false);
            if (dt.Rows.Count > 0)
            {
                _JK = (Int16)dt.Rows[0]["JK"];
                // Trimmed before use as the @RokObr and @Konto query parameters.
                _RokObr = ((string)dt.Rows[0]["RokObr"]).Trim();
                _Konto = ((string)dt.Rows[0]["Konto"]).Trim();
                lblKonto.Text = "JK: " + _JK.ToString() + "       rok obrotowy: " + _RokObr;
                lblTresc.Text = _Konto + " - " + (string)dt.Rows[0]["Nazwa"];
            }
        }

        private enum PanParamSize
        {
            min = 32,
            max = 72
        }

        private void F_PlanKont_Spr_KeyDown(object? sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new(e.KeyData);
            // Keys mapped in accelHash take precedence and are always marked handled; Escape
            // closes the form only when it is not mapped.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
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
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }
            }
        }

        private void bs_CurrentChanged(object? sender, EventArgs e)
        {
            // Clears the label when the source is empty.
            if (bs.Current == null)
            {
                lblAlg.Text = "";
                return;
            }
            lblAlg.Text = (string)((DataRowView)bs.Current)["Algorytm"];
        }

        private BindingSource bs = new();
        private DataTable dt = new();
        private Guid _UIDk = Guid.Empty;
        /// <summary>
        /// Starts as the current context value; Opis replaces it with the account's JK.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = string.Empty;
        private string _Konto = string.Empty;

        private string columns2hide = string.Empty;
    }
}
