/*
 * Shows the rows of tslKartMag in a read-only grid and lets the user add, edit, delete, filter,
 * refresh and export them. LoadData rebuilds the BindingSource and DataTable from a SELECT, gives
 * the adapter a DELETE command and can move back to a given WK. Add and edit go through a dialog
 * and then reload. Delete removes the current row and SaveData sends it through the adapter before
 * reloading. Toolbar buttons, accelerator keys and grid double-clicks all route to the same few
 * methods, while window settings are applied on Shown and saved on FormClosed.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Linq;

namespace TorsaTec
{
    public partial class F_KartMag : Form
    {
        /// <summary>
        /// Keyed by the form's Name, so the settings are stored per form type.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// bs and dt are replaced on every LoadData, so a reference taken before a reload points at
        /// the old data.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Created in LoadData, so SaveData depends on LoadData having run first.
        /// </summary>
        SqlDataAdapter da;

        public F_KartMag()
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(Name);

            dgMain.DataSource = bs;
            // Only the designer columns appear, filled by DataPropertyName; the grid's Typ column
            // reads the alias produced by the CASE in LoadData.
            dgMain.AutoGenerateColumns = false;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcKartProdFK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// A WK of -1 means no row to reselect; otherwise the row with that WK becomes current
        /// after the reload.
        /// </summary>
        public void LoadData(Int16 WK)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // For TypKartoteki, a value of 2 shows 'bez stanu', while 1, 3 or NULL all show
                // 'ze stanem'.
                SqlCommand _SelCmd = new SqlCommand("select WK, Nazwa, CASE WHEN	TypKartoteki = 1 THEN 'ze stanem' " +
                                                    "                                    WHEN TypKartoteki = 2 THEN 'bez stanu' " +
                                                    "                                    ELSE 'ze stanem' END AS Typ, " +
                                                    "                        KartProdFK, MaskaIndeksu, " +
                                                    "                        Aktualizacja, Uzytkownik from tslKartMag ORDER BY WK",
                    lanroVio.CommonInfo.Conn);


                da = new SqlDataAdapter(_SelCmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand _DelCmd = new SqlCommand("DELETE FROM tslKartMag WHERE WK=@WK", lanroVio.CommonInfo.Conn);
                // During Update the @WK value is taken from each row's WK column.
                _DelCmd.Parameters.Add(new SqlParameter("@WK", System.Data.SqlDbType.SmallInt, 0, "WK"));
                _DelCmd.Parameters["@WK"].SourceVersion = DataRowVersion.Current;
                da.DeleteCommand = _DelCmd;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // If the load fails, bs keeps a null DataSource, which the checks below rely on.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Rebinding is needed because bs is a new object on each call.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (bs.DataSource != null)
            {
                dgMain.Sort(dgcWK, ListSortDirection.Ascending);
            }

            if (WK != -1 && bs.DataSource != null)
            {
                // For example, LoadData(5) where WK 5 sits at index 3 makes index 3 current; a WK
                // that is not found leaves the position unchanged.
                int newIndex = bs.Find("WK", WK);
                if (newIndex >= 0)
                {
                    bs.Position = newIndex;
                }
            }
        }

        private void AddEdit(bool addNew)
        {
            // -1 is passed to the dialog to mean adding a new row.
            Int16 currWK = -1;
            DataRowView cRV = bs.Current as DataRowView;
            if (addNew == false)
            {
                if (cRV == null)
                {
                    // Editing without a current row does nothing.
                    return;
                }
                else
                {
                    currWK = Convert.ToInt16(cRV["WK"]);
                }
            }
            using (F_KartMag_Add f = new F_KartMag_Add(currWK))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Reloads and selects the row the dialog reports, so a new row becomes
                    // current.
                    LoadData(f.CurrWK);
                }
            }
        }


        private void DeleteIt()
        {
            if (bs.Current == null)
            {
                return;
            }
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the row as deleted in dt; SaveData sends the DELETE to
                // the database.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            lanroVio.FilterDefinition[] fd = lanroVio.FilterDefinition.Builder()
                .AddNumber("WK", "WK")
                .AddString("Nazwa", "Nazwa")
                .AddString("Typ", "Typ");
            
            using (lanroVio.F_FilterBuilderForm f = new lanroVio.F_FilterBuilderForm(fd))
            {
                // The filter dialog opens slightly offset from this form.
                f.DefaultField ="Nazwa";
                f.Location = new Point(Location.X + 20, Location.Y + 20);
                f.ShowDialog();
                // The filter is read whatever the dialog result is, and it lasts only until the
                // next LoadData replaces bs.
                bs.Filter = f.GetFiter();
            }
        }

        private void RefreshIt()
        {
            // Reloads while keeping the current row's WK selected, or uses -1 when nothing is
            // selected.
            LoadData(bs.Current == null ? (Int16)(-1) : Convert.ToInt16(((DataRowView)bs.Current)["WK"]));
        }

        private void SaveData()
        {
            try
            {
                if (Validate())
                {
                    // Commits any pending edit so that Update sees it.
                    bs.EndEdit();
                    da.Update(dt);
                }
            }
            catch (SqlException ex)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // Runs even after an error, so the grid reflects the database and the selection
            // returns to the first row.
            LoadData(-1);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
        }
                
        private void F_KartMag_Load(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void F_KartMag_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_KartMag_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_KartMag_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys with no accelerator keep Handled false, so the grid still receives them; the
            // designer sets KeyPreview so the form sees keys first.
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        {
                            Close();
                            break;
                        }
                    case lanroVio.Accelerators.Insert:
                        {
                            AddEdit(true);
                            break;
                        }
                    case lanroVio.Accelerators.Edit:
                        {
                            AddEdit(false);
                            break;
                        }
                    case lanroVio.Accelerators.Filter:
                        {
                            FilterIt();
                            break;
                        }
                    case lanroVio.Accelerators.Refresh:
                        {
                            RefreshIt();
                            break;
                        }
                    case lanroVio.Accelerators.Delete:
                        {
                            DeleteIt();
                            break;
                        }
                }
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers give an index of -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                AddEdit(false);
            }
        }
    }   
}
