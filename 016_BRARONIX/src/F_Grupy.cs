/*
 * Shows the rows of table ewGrupy in a read-only grid through one BindingSource shared by the
 * grid, the navigator and the filter, and removes rows through the adapter built in LoadData.
 * LoadData rebuilds the table and binding each time, so SaveData and the add/edit dialog both end
 * by reloading. The form has two modes, chosen in Shown by whether it has an MDI parent. Without
 * one it acts as a picker: Enter, double-click or Choose sets DialogResult and the caller reads
 * CurrSymbol. With one it is a normal MDI child that can print and keeps its window settings.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using sellaVex;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;

namespace BRARONIX
{
    public partial class F_Grupy : Form
    {
        public F_Grupy()
        {
            InitializeComponent();

            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            if (MdiParent == null)
                StartPosition = FormStartPosition.CenterScreen;
        }

        #region definitions
            FormSettingStore frmSettings;
            BindingSource bs = new BindingSource();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
        #endregion

        #region local procedures
            /// <summary>
            /// Replaces bs and dt with new objects, so any filter set on the old BindingSource is
            /// gone after a reload. Pass an empty string to keep the default first-row position.
            /// </summary>
            public void LoadData(string symbol)
            {
                bs = new BindingSource();
                dt = new DataTable();

                try
                {
                    SqlCommand cmd = new SqlCommand("select * from ewGrupy ORDER By Nazwa", CommonInfo.Conn);
                    da = new SqlDataAdapter(cmd);
                    // AddWithKey brings the table's key information into dt along with the
                    // columns.
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    // Only a delete command is set up, because the grid is read-only and rows are
                    // added or changed in F_Grupy_Add. The command gets the row's Grupa value and
                    // the login name, or an empty string when there is none.
                    SqlCommand commandDelete = new SqlCommand("exec ew_grupy_Del @Grupa, @Login", CommonInfo.Conn);
                    string paramName = "Grupa";
                    commandDelete.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                    commandDelete.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                    commandDelete.Parameters["@" + paramName].SourceColumn = paramName;
                    commandDelete.Parameters.Add(new SqlParameter("@Login", SqlDbType.NVarChar)).Value = CommonInfo.LoginName ?? String.Empty;
                    da.DeleteCommand = commandDelete;

                    da.Fill(dt);
                    bs.DataSource = dt;
                }
                catch (SqlException ee)
                {
                    // When the query fails, the grid is still bound below to the new, empty
                    // BindingSource.
                    MessageBox.Show(ee.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                dgMain.DataSource = bs;
                bindingNavi.BindingSource = bs;
                // The sort applies before the search, so Find returns an index in the sorted view.
                // For example, if the symbol is the fourth name alphabetically, Find returns 3 and
                // the grid selects that row. A result of -1 leaves the position on the first row.
                dgMain.Sort(dgcNazwa, ListSortDirection.Ascending);

                if (!symbol.Equals(String.Empty))
                {
                    int pos = bs.Find("Grupa", symbol);
                    if (pos >= 0)
                        bs.Position = pos;
                }
            }

            /// <summary>
            /// Grupa of the selected row, or an empty string when the list is empty.
            /// </summary>
            public string CurrSymbol
            {
                get
                {
                    if (bs.Current != null)
                        return (string)((DataRowView)bs.Current)["Grupa"];
                    else
                        return String.Empty;
                }
            }

            /// <summary>
            /// Add opens the dialog with an empty symbol, and edit opens it with the current row's
            /// Grupa. Edit does nothing when no row is selected. After OK, the reload selects the
            /// symbol the dialog returns.
            /// </summary>
            private void AddEdit(bool addNew)
            {
                string s = string.Empty;
                if (!addNew)
                {
                    DataRowView dr = bs.Current as DataRowView;
                    if (dr == null) return;
                    s = Convert.ToString(dr["Grupa"]);
                }
                using (F_Grupy_Add form = new F_Grupy_Add(s))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        LoadData(form.CurrSymbol);
                    }
                }
            }

            private void DeleteIt()
            {
                // The question is only asked when a row is selected. RemoveCurrent marks the row
                // deleted in dt, and SaveData sends it to the database.
                if (bs.Current is DataRowView && MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycje?", "Uwaga"))
                {
                    bs.RemoveCurrent();
                    SaveData();
                }
            }

            private void FilterIt()
            {
                // Each entry maps a column name to the label the filter form shows.
                F_FilterBuilderForm filterForm = new F_FilterBuilderForm(FilterDefinition.Builder()
                    .AddString("Grupa", "Symbol")
                    .AddString("Nazwa", "Nazwa"));

                filterForm.DefaultField = "Nazwa";
                filterForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
                filterForm.ShowDialog();
                // The filter is taken from the form however it was closed.
                bs.Filter = filterForm.GetFiter();
                filterForm.Dispose();
            }

            /// <summary>
            /// Validate runs the form's validation first. EndEdit commits any pending edit before
            /// Update sends changes. The reload passes an empty symbol, so the selection goes back
            /// to the first row.
            /// </summary>
            public void SaveData()
            {
                if (Validate())
                {
                    try
                    {
                        bs.EndEdit();
                        da.Update(dt);
                        LoadData(String.Empty);
                    }
                    catch (SqlException ee)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ee);
                    }
                }
            }

            private void ChooseIt()
            {
                // Needs a selected row. When the form was opened with ShowDialog, setting
                // DialogResult closes it, and the caller then reads CurrSymbol.
                if (bs.Current != null) 
                    this.DialogResult = DialogResult.OK;
            }

            private void PrintIt()
            {
                // Any report window that is already open is closed, so only one stays open. The
                // new one joins this form's MDI parent, and errors while showing it are ignored.
                FRPrintingForm.F_PrintFR form = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (form != null) form.Close();
                form = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ew_ListaGrup);
                form.ReportFriendlyName = "Lista grup";
                try
                {
                    form.MdiParent = this.MdiParent;
                    form.Show();
                }
                catch { }
            }
        #endregion

        #region event handler
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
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
            CommonInfo.ExtractDatagridToCSV(dgMain,null,false,true,false,false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_Operatorzy_Load(object sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(this.Name);
            LoadData(String.Empty);
        }

        private void F_Operatorzy_Shown(object sender, EventArgs e)
        {
            // The mode is read at Shown time, after the caller has had the chance to set
            // MdiParent. Choose and Print are never both visible, and other handlers test
            // btnChoose.Visible to know the mode.
            btnChoose.Visible = this.MdiParent == null;
            btnPrint.Visible = !btnChoose.Visible;
            if (MdiParent != null)
            {
                frmSettings.ApplySettings(this);
            }
            else
            {
                this.Text = "Wybierz - " + this.Text;
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterScreen;
            }
        }

        private void F_Operatorzy_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Settings are saved only in MDI mode, which matches Shown, where they are only
            // applied in that mode.
            if (!btnChoose.Visible)
            {
                frmSettings.SaveSettings(this);
            }
        }

        /// <summary>
        /// KeyPreview is on, so keys reach this handler before the grid gets them. Keys found in
        /// the accelerator map are marked handled, even when their action does not run. In picker
        /// mode, Enter chooses the row. Any other key is passed on.
        /// </summary>
        private void F_Operatorzy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accel = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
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
                        // Printing works only in MDI mode, where the Print button is visible.
                        if (btnPrint.Visible) PrintIt();
                        break;
                }
                e.Handled = true;
            }
            else 
                if (e.KeyCode == Keys.Enter && btnChoose.Visible)
                {
                    ChooseIt();
                    e.Handled = true;
                }    
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void dgMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

        }

        /// <summary>
        /// In picker mode a double-click chooses the row. Otherwise it opens the current row for
        /// editing.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (btnChoose.Visible)
            {
                ChooseIt();
            }
            else
            {
                AddEdit(false);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }
        #endregion
    }
}
