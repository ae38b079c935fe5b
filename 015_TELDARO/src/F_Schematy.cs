/*
 * Shows the accounting schemes stored in stw_slSK for the current context in a master grid, with
 * the lines of the selected scheme from stw_slSKk in a detail grid below it. LoadData rebuilds the
 * master BindingSource, DataTable and adapter on every call, then fires bs_CurrentChanged, which
 * refills the detail grid through LoadDetailData. Deleting a row goes through the master adapter's
 * DELETE command in SaveData, which then reloads. Adding, editing, assigning, copying and printing
 * open other forms. Refresh, a copy and a save all reload through LoadData, which keeps the
 * current filter and sort.
 */
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FRPrintingForm;

namespace TELDARO
{
    public partial class F_Schematy : Form
    {
        #region Fields
        /// <summary>
        /// Keyed by the form's Name; settings are applied in F_Schematy_Shown before the first load
        /// and saved again in F_Schematy_FormClosed.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced by a new instance on every LoadData call, so handlers and bindings must be
        /// attached to the current instance rather than cached.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private BindingSource bsDetail = null;
        /// <summary>
        /// da is created only in LoadData, so SaveData relies on LoadData having run first, which
        /// F_Schematy_Shown ensures. daDetail is rebuilt each time the selected scheme changes.
        /// </summary>
        private SqlDataAdapter da, daDetail = null;
        private DataTable dtDetail = new DataTable();
        #endregion

        #region Constructor
        public F_Schematy()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because Name is set there.
            frmSettings = new FormSettingStore(Name);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // With auto-generation off, only the designer columns appear, each bound through its
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;
            dgcTylkoG.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcBezG.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// addNew true opens an empty editor with id -1, and false opens the scheme in the current
        /// row by its SK. Only one F_SchematySzcz may be open at a time; if one exists, it is
        /// brought forward unchanged and the requested id is not passed to it.
        /// </summary>
        void AddEdit(bool addNew)
        {
            // When this check returns true the action is refused; F_Schematy_Shown disables the
            // add, edit and delete buttons on the same condition.
            if (CommonInfo.LoginHasAppsRights("T", true))
            {
                return;
            }

            int id = -1; //oznacza dodanie nowego
            if (!addNew)
            {
                var dr = bs.Current as DataRowView;
                if (dr == null)
                {
                    return;
                }

                id = (int)dr["SK"];
            }
            var frm = CommonInfo.FindFormOpen("F_SchematySzcz");
            if (frm == null)
            {
                frm = new F_SchematySzcz(id);
                frm.MdiParent = MdiParent;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                MessageBox.Show("Już miałeś otwarte okno schematów", "Info");
            }
        }
        /// <summary>
        /// Removing the row from the binding source only marks it deleted in dt; the DELETE reaches
        /// the database in SaveData, through the command built in LoadData.
        /// </summary>
        void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("T", true))
            {
                return;
            }

            if (bs.Current == null)
            {
                return;
            }

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }
        /// <summary>
        /// The reload runs whether validation fails or a SQL error is caught, so any unsaved change
        /// to dt is dropped. The cursor goes to the default row, and the filter is kept.
        /// </summary>
        public void SaveData()
        {
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException sqlErr)
                {
                    CommonInfo.SQLErrorHandlerMsg(sqlErr);
                }
            }

            LoadData(-1, true);
        }
        /// <summary>
        /// ID is the SK to select after loading, or -1 to leave the default position. withFilter
        /// carries the current filter over to the new binding source.
        /// </summary>
        public void LoadData(int ID, bool withFilter)
        {
            // Sort and filter are read here, before bs and dt are replaced, since the new objects
            // start with neither.
            var sortColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;
            var filter = string.Empty;
            if (withFilter)
                filter = bs != null ? bs.Filter : string.Empty;
            bs = new BindingSource();
            dt = new DataTable();

            F_ProgressForm progressForm = new F_ProgressForm();
            progressForm.StepMsg = "Otwieram tabelę schematów księgowań do FK";
            progressForm.HideProgressBar = true;
            progressForm.Show();
            try
            {
                SqlCommand cmd = new SqlCommand("select * from stw_slSK  WHERE JK=@JK ORDER BY Nazwa", CommonInfo.Conn);
                // Only schemes of the current context (JK) are loaded, and the DELETE command is
                // limited to the same JK.
                cmd.Parameters.AddWithValue("@JK", (short)CommonInfo.CurrentIDContext);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings in the table's key information as well as its columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmd2 = new SqlCommand("DELETE FROM stw_slSK WHERE (JK=@JK) AND (SK=@SK)", CommonInfo.Conn);
                cmd2.Parameters.AddWithValue("@JK", (short)CommonInfo.CurrentIDContext);
                cmd2.Parameters.Add(new SqlParameter("@SK", SqlDbType.Int));
                // At update time @SK takes its value from each deleted row's SK column.
                cmd2.Parameters["@SK"].SourceVersion = DataRowVersion.Current;
                cmd2.Parameters["@SK"].SourceColumn = "SK";
                da.DeleteCommand = cmd2;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException sqlErr)
            {
                MessageBox.Show(sqlErr.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            progressForm.Close();

            //przywróc filtr
            if (filter != string.Empty)
            {
                bs.Filter = filter;
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // If the previous sort was anything other than Ascending, it is re-applied as
            // Descending.
            if (sortColumn != null)
                dgMain.Sort(sortColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);

            //ustaw kursor na ostatni rekord wg numeru ID
            if (ID != -1)
            {
                // If the SK is no longer present, for example because of the filter, Find returns
                // -1 and the position stays on the first row.
                int pos = bs.Find("SK", ID);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }

            btnFilter.Checked = !String.IsNullOrEmpty(filter);

            // The handler is attached to the new bs created above. The direct call fills the label
            // and the detail grid for the starting row, since no change event is raised for it.
            bs.CurrentChanged += bs_CurrentChanged;
            bs_CurrentChanged(null, EventArgs.Empty);
        }
        /// <summary>
        /// With no current scheme, the grid is bound to an empty BindingSource, which clears the
        /// detail view.
        /// </summary>
        public void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();

            if (bs.Current != null)
            {
                DataRowView drvSchemat = bs.Current as DataRowView;
                try
                {
                    // Codes are turned into display columns for the grid. tOE=1 gives 'V'. Metoda
                    // 0/1/2 gives a text. A month and year become "M/YYYY", for example OdM=3 and
                    // OdR=2024 give "3/2024", and a null month gives a single space. Alg codes
                    // become descriptions.
                    SqlCommand cmd = new SqlCommand(
@"select tOE1=CASE WHEN tOE=1 THEN 'V' ELSE ' ' END,Metoda1=CASE WHEN Metoda=0 THEN 'BILANSOWO' WHEN Metoda=1 THEN 'KOSZTOWO' WHEN Metoda=2 THEN 'INACZEJ' ELSE ' ' END,
                    OD=CASE WHEN OdM Is Null THEN ' ' ELSE convert(varchar(2),OdM)+'/'+convert(varchar(4),OdR) END,
                    DO=CASE WHEN DoM Is Null THEN ' ' ELSE convert(varchar(2),DoM)+'/'+convert(varchar(4),DoR) END,
                    Alg1=CASE WHEN Alg='A' THEN 'Amortyzacja miesięczna'
                    WHEN Alg='U' THEN 'Umorzenie miesięczna'
                    WHEN Alg='ZI' THEN 'Zmiana wartości inwentarzowej'
                    WHEN Alg='ZU' THEN 'Zmiana umorzenie'
                    WHEN Alg='PI' THEN 'Przychód - wartość inwentarzowa'
                    WHEN Alg='PU' THEN 'Przychód - umorzenie'
                    WHEN Alg='RI' THEN 'Rozchód - wartość inwentarzowa'
                    WHEN Alg='RU' THEN 'Rozchód - umorzenie'
                    WHEN Alg='RN' THEN 'Rozchód - wartość nieumorzona'
                    WHEN Alg='CI' THEN 'Częściowy rozchód - wartość inwentarzowa'
                    WHEN Alg='CU' THEN 'Częściowy rozchód - umorzenie'
                    WHEN Alg='MI' THEN 'Modernizacja - wartość inwentarzowa'
                    WHEN Alg='MU' THEN 'Modernizacja - umorzenie'
                    WHEN Alg='KI' THEN 'Korekta wartości - wartość inwentarzowa'
                    WHEN Alg='KU' THEN 'Korekta wartości - umorzenie' ELSE ' ' END,
                    *
                    from stw_slSKk WHERE SK=@SK ORDER BY Lp", CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@SK", (int)drvSchemat["SK"]);

                    SqlCommand cmd2 = new SqlCommand("delete from stw_slSKK WHERE ID=@ID", CommonInfo.Conn);
                    daDetail = new SqlDataAdapter(cmd);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    cmd2.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    cmd2.Parameters["@ID"].SourceVersion = DataRowVersion.Current;
                    cmd2.Parameters["@ID"].SourceColumn = "ID";
                    daDetail.DeleteCommand = cmd2;

                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException sqlErr)
                {
                    MessageBox.Show(sqlErr.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            dgDetail.DataSource = bsDetail;
        }

        /// <summary>
        /// The dialog's result is not checked, so whatever GetFiter returns after closing replaces
        /// the filter, and the toggle state of the button follows it.
        /// </summary>
        void FilterIt()
        {
            FilterDefinition[] filterSource = FilterDefinition.Builder()
                .AddString("Nazwa", "Nazwa")
                ;

            F_FilterBuilderForm f = new F_FilterBuilderForm(filterSource);
            f.DefaultField = "Nazwa";
            // The dialog opens 20 pixels right of and below this form's top-left corner.
            f.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            f.ShowDialog();
            bs.Filter = f.GetFiter();
            f.Dispose();
            btnFilter.Checked = (bs.Filter != string.Empty);
        }

        /// <summary>
        /// A current row is required, but the report type is fixed and no SK is passed to it.
        /// </summary>
        void PrintIt()
        {
            if (bs.Current == null)
            {
                return;
            }

            // Any print form already open is closed, so a new one is opened each time.
            CommonInfo.FindFormOpen<F_PrintFR>()?.Close();

            //drukuj schemat księgowań    
            F_PrintFR frm = new F_PrintFR(F_PrintFR.zest.stw_SchematyKs);
            frm.ReportFriendlyName = "Schematy księgowań";
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        void RefreshIt()
        {
            var id = -1;
            // The current SK is remembered so that the reload can put the cursor back on the same
            // scheme.
            if (bs.Current is DataRowView drv)
            {
                id = Convert.ToInt32(drv["SK"]);
            }

            LoadData(id, true);
        }
        #endregion

        #region Events
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblNrDokum.Text = bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["Nazwa"]);
            LoadDetailData();
        }

        private void F_Schematy_Shown(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("T", true))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }

            frmSettings.ApplySettings(this);

            LoadData(-1, false);
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
        }

        private void F_Schematy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Schematy_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this handler gets keys before the grids do. A key found in
            // Parametry.accelHash is marked handled even when its action has no case here.
            e.Handled = false;

            //obsluga skrotow klawiszowych
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Insert:
                        AddEdit(true);
                        break;

                    case Accelerators.Edit:
                        AddEdit(false);
                        break;

                    case Accelerators.Filter:
                        FilterIt();
                        break;

                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
                return;
            }

            // Enter, when not mapped as an accelerator, opens the current scheme for editing.
            if (e.KeyCode == Keys.Enter)
            {
                AddEdit(false);
                e.Handled = true;
            }
        }
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so a double-click there does nothing.
            if (e.RowIndex >= 0)
            {
                AddEdit(false);
            }
        }
        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            if (bs.Count > 0)
                dgMain.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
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

        /// <summary>
        /// Opens the assignment form for the current scheme's SK. If that form is already open, it
        /// is only brought forward and keeps the scheme it was opened with.
        /// </summary>
        private void cmsOpcje_Przyp_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("T", true))
            {
                return;
            }

            if (bs.Current == null)
            {
                return;
            }
            DataRowView drvSchemat = bs.Current as DataRowView;


            var frm = CommonInfo.FindFormOpen("F_Schematy_Prz1");
            if (frm == null)
            {
                frm = new F_Schematy_Prz1((int)drvSchemat["SK"]);
                frm.MdiParent = MdiParent;
                frm.Show();
            }

            frm.BringToFront();
        }

        /// <summary>
        /// A right-click on a data cell first makes that cell current, so bs.Current points at the
        /// clicked row when the context menu actions read it. Clicks on headers (index -1) are
        /// ignored.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1) && e.Button == MouseButtons.Right)
            {
                // The menu is placed at the cursor, converted to dgMain's client coordinates.
                DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = c;
                System.Drawing.Point p = dgMain.PointToClient(System.Windows.Forms.Cursor.Position);
                cmsOpcje.Show(dgMain, p);
            }
        }

        /// <summary>
        /// The copy dialog is modal. Only on OK does the grid reload and move to the SK reported by
        /// the dialog's CurrSK.
        /// </summary>
        private void cmsOpcje_kopia_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("T", true))
            {
                return;
            }

            if (bs.Current == null) return;
            DataRowView drvSchemat = bs.Current as DataRowView;
            int idSch = (int)drvSchemat["SK"];
            using (var frm = new F_Schemat_kopia(idSch))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadData(frm.CurrSK, true);
                }
            }
        }
    }
}
