/*
 * A modal picker that lists JPK markers from one of two SQL table-valued functions, chosen by the
 * value passed to the constructor. LoadData rebuilds the table and binding source, binds the grid
 * and navigator to them, sorts by Znacznik and can move to a requested marker. The button, Enter
 * and double-click all choose through ChooseIt, which sets DialogResult to OK only when a row is
 * current. The caller then reads CurZnacznik. Filtering swaps bs.Filter for the expression
 * returned by the filter builder dialog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    public partial class F_JK_PlanKont_ZnacznikJPK : System.Windows.Forms.Form
    {
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private FormSettingStore frmSettings;
        private SqlDataAdapter da;
        /// <summary>
        /// Set once in the constructor; LoadData uses it to pick which SQL function to query.
        /// </summary>
        private readonly TypZnacznikaJPK _typZnacznikaJPK;

        public enum TypZnacznikaJPK
        {
            MapKonta = 0,
            MapPD = 1
        }

        public F_JK_PlanKont_ZnacznikJPK(TypZnacznikaJPK typZnacznikaJPK)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);

            dgMain.DataSource = bs;
            // Only the four designer columns are shown, each bound to a result column through its
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
                        
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Preset so that closing the form in any other way reports Cancel to the caller.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;

            _typZnacznikaJPK = typZnacznikaJPK;
        }

        public void LoadData(string znacznik)
        {
            // New objects on every call, so a refresh drops any filter set on the old binding
            // source. That is also why the grid and navigator are bound again further down.
            bs = new BindingSource();
            dt = new DataTable();
            
            try
            {
                string select;
                if (_typZnacznikaJPK == TypZnacznikaJPK.MapKonta)
                {
                    select = @" select * from dbo.Fn_JPK_MapKonta(7)";
                }
                else
                {
                        select = @" select * from dbo.Fn_JPK_MapPD()";
                }
                
                SqlCommand cmd = new SqlCommand(select, CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads any key schema that the result set reports.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // After the message, execution continues with an empty table, which the column
                // check below stops.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // An empty table left by a failed query has no Znacznik column, and Sort would fail on
            // it.
            if (!dt.Columns.Contains("Znacznik"))
                return;

            dgMain.Sort(dgcZnacznik, System.ComponentModel.ListSortDirection.Ascending);

            // Load and refresh pass an empty string, so they keep the first row of the sorted
            // list.
            if (znacznik != string.Empty)
            {
                // Find returns -1 when nothing matches; the position then stays on the first row.
                int i = bs.Find("Znacznik", znacznik);
                if (i >= 0)
                {
                    bs.Position = i;
                }
            }
        }


        public string CurZnacznik
        {
            get 
            {
                if (bs.Current != null)
                    return ((DataRowView)bs.Current)["Znacznik"] as string ?? string.Empty;
                else
                    return string.Empty;
            }
        }

        private void ChooseIt()
        {
            // When the choose button is hidden, Enter and double-click cannot choose either.
            if (!btnChoose.Visible) return;

            if (bs.Current != null)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm filterB = new F_FilterBuilderForm(FilterDefinition.Builder().
                                                                  AddString("Znacznik", "Znacznik").
                                                                    AddString("Typ", "Typ").
                                                                    AddString("Podtyp", "Podtyp").
                                                                    AddString("Nazwa", "Nazwa")
                                                                  .ToArray());

            filterB.DefaultField = "Nazwa";
            filterB.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            filterB.ShowDialog();

            // The builder's result replaces the earlier filter after the dialog closes, however it
            // was closed.
            bs.Filter = filterB.GetFiter();
        }


        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(this.dgMain);
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void F_JK_PlanKont_ZnacznikJPK_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void F_JK_PlanKont_ZnacznikJPK_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void F_JK_PlanKont_ZnacznikJPK_Shown(object sender, EventArgs e)
        {
            // Runs on every showing, so the title gets the prefix each time the form is shown.
            Text = "Wybierz - " + Text;
            this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.WindowsDefaultBounds;
        }

        private void F_JK_PlanKont_ZnacznikJPK_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            // Every key found in Parametry.accelHash is marked handled, even Print, which does
            // nothing. Keys not found there fall through to the Enter handling.
            if (Parametry.accelHash.ContainsKey(acc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Refresh:
                        LoadData(string.Empty);
                        break;
                    case Accelerators.Print:
                        break;
                }

                e.Handled = true;
            }
            else
            {
                // Enter is marked handled only when it actually leads to a choice.
                if (e.KeyCode == Keys.Enter)
                {
                    if (btnChoose.Visible)
                    {
                        ChooseIt();
                        e.Handled = true;
                    }
                }
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so double-clicking a header does not choose.
            if (e.RowIndex >= 0)
            {
                ChooseIt();
            }
        }
    }
}
