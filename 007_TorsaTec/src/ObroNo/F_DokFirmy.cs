/*
 * Shows a list of company documents kept in a companion image database, and lets the user add,
 * edit, delete, filter and refresh entries and open their scans. The Load handler finds the image
 * database name before the Shown handler applies saved settings and runs the first LoadData.
 * LoadData replaces the shared binding source, table and adapter each time. Deletes are done by
 * marking rows in the table and calling SaveData, which sends them through the adapter's delete
 * command and reloads.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using sellaVex;
using TorsaTec;
namespace ObroNo
{
    public partial class F_DokFirmy : Form
    {
        /// <summary>
        /// Replaced with a new instance on every LoadData, so a reference kept from before a reload
        /// no longer matches the grid.
        /// </summary>
        private BindingSource bs=new BindingSource();
        private DataTable dt=new DataTable();
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Kept between calls so that SaveData can send rows removed from dt through the delete
        /// command built in LoadData.
        /// </summary>
        private SqlDataAdapter? da;
        /// <summary>
        /// Set by the Load handler only when a database named after the current one with "_DocImg"
        /// appended is found.
        /// </summary>
        private string imgDatabase = String.Empty;
        public F_DokFirmy()
        {
            InitializeComponent();
            frmSettings=new FormSettingStore(this.Name);
            // Turning off AutoGenerateColumns keeps the grid to the designer's five columns even
            // though the query returns every column of the table.
            dgMain.AutoGenerateColumns = false;
            dgMain.DataSource = bs;
        }
        /// <summary>
        /// ID selects the row to show afterwards; withFilter keeps the current filter, which is
        /// read here before bs is replaced below.
        /// </summary>
        public void LoadData(int ID,bool withFilter)
        {
            string filter = String.Empty;
            if (withFilter)
            {
                if (bs != null)
                {
                    filter = bs.Filter;
                }
                else filter = String.Empty;
            }
            dgMain.Visible = false;
            // DoEvents lets the progress window paint before the query blocks the UI thread.
            F_ProgressForm pf = new F_ProgressForm() { InfoMsg = "Ładuję dane..", HideProgressBar = true }; pf.Show(); Application.DoEvents();
            bs = new System.Windows.Forms.BindingSource();
            dt = new DataTable();
            try
            {

                // CROSS APPLY counts each document's image rows into IleObrazow, which the Scan
                // column shows and the double-click handler checks; rows are limited to the
                // current context and sorted by Grupa, then Nazwa.
                string sqlS = $"select DW.*, A.IleObrazow from {imgDatabase}..tblDokWykaz DW \r\nCROSS APPLY\r\n(\r\nSELECT COUNT(*) AS IleObrazow FROM {imgDatabase}..tblDokWykaz_Images DWI WHERE DWI.ID_DokWykaz = DW.ID\r\n) A WHERE JK= {Convert.ToInt16(CommonInfo.CurrentIDContext)} ORDER BY Grupa, Nazwa";
                SqlCommand mySqlCommandS = new SqlCommand(sqlS, CommonInfo.Conn);
                da = new SqlDataAdapter(mySqlCommandS);
                // AddWithKey also loads the table's primary key into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Usuwanie pozycji
                SqlCommand mySqlCommandD = new SqlCommand($"DELETE FROM {imgDatabase}..tblDokWykaz WHERE ID=@ID", CommonInfo.Conn);
                string name = "ID";
                mySqlCommandD.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Int));
                mySqlCommandD.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                mySqlCommandD.Parameters["@" + name].SourceColumn = name;
                // Only a delete command is set; adding and editing go through F_DokFirmy_Add.
                da.DeleteCommand = mySqlCommandD;
                // Wypełnianie danych w dataset
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // After an SQL error the empty new table is still bound below, so the grid shows
                // no rows.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            pf.Close();
            this.Enabled = true;
            if (!string.IsNullOrEmpty(filter))
            {
                bs.Filter = filter;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            if (ID > 0)
            {
                // If the ID is not in the list, Find returns -1 and the position is left
                // unchanged.
                int pos = bs.Find("ID", ID); if (pos >= 0) bs.Position = pos;
            }
            btnFilter.Checked = !(string.IsNullOrEmpty(filter));
            if (dgMain.Rows.Count > 0) dgMain.Focus();
        }
        // Dodawanie i modyfikacja
        private void AddEdit(bool addNew)
        {
            // -1 tells F_DokFirmy_Add to create a new entry; editing needs a current row and does
            // nothing without one.
            int ID = -1;
            DataRowView? drv = bs.Current as DataRowView;
            if (!addNew)
            {
                if (drv == null) return;
                ID = (int)drv["ID"];
            }
            using (F_DokFirmy_Add frm = new F_DokFirmy_Add(ID,imgDatabase))
            {
                if (frm.ShowDialog()==DialogResult.OK)
                {
                    // Reloads without the filter, selecting the row the dialog saved.
                    LoadData(frm.CurrID, false);
                }
            }
        }
        // Usuwanie pozycji
        private void DeleteIt()
        {
            if(MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent marks the row deleted in dt; SaveData then sends it to the
                // database.
                bs.RemoveCurrent();
                SaveData();
            }
        }
        // Filtrowanie
        private void FilterIt()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm(FilterDefinition.Builder()
                                                                                .AddString("Grupa", "Grupa")
                                                                                .AddString("Nazwa", "Nazwa"))
            {
                DefaultField = "Nazwa"
            };
            frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frm.ShowDialog();
            // The result is applied however the dialog was closed.
            bs.Filter = frm.GetFiter();
            btnFilter.Checked = !(string.IsNullOrEmpty(bs.Filter));
        }
        // Odśwież
        private void RefreshIt()
        {
            int reopenOnID = -1;
            if (bs.Current != null)
            {
                reopenOnID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            }
            // Reloads without the filter, selecting the row that was current, if any.
            LoadData(reopenOnID, false);
        }
        private static void PrintIt()
        {
        }
        // Zapisywanie danych do bazy
        public void SaveData()
        {
            // Validate commits pending edits first; the reload further down runs even when
            // validation or the update fails, keeping the filter.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da?.Update(dt);
                }
                catch (SqlException e)
                {
                    CommonInfo.SQLErrorHandlerMsg(e);
                }
            }
            LoadData(-1, true);
        }
        // Load
        private void F_DokFirmy_Load(object sender, EventArgs e)
        {
            var dbName = ((string?)CommonInfo.ReturnSingleValueFromSQL("select DB_NAME()")) ?? String.Empty;
            // DB_ID gives NULL for a database that does not exist, so imgDatabase is only set when
            // the companion database is found.
            if (CommonInfo.ReturnSingleValueFromSQL($"select DB_ID('{dbName.Trim()}_DocImg')")!=null)
            {
                imgDatabase = dbName.Trim() + "_DocImg";
            }
        }
        // Shown
        private void F_DokFirmy_Shown(object sender, EventArgs e)
        {
            // Saved settings are applied before the first load; Load has already set imgDatabase
            // by the time Shown fires.
            frmSettings.ApplySettings(this);
            LoadData(-1, false);
        }
        private void F_DokFirmy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        // Keydown
        private void F_DokFirmy_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees keys first because KeyPreview is on; only keys found in the
            // accelerator table are marked handled.
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators acceler = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acceler)
                {
                    case Accelerators.Exit:
                        Close(); break;
                    case Accelerators.Insert:
                        AddEdit(true); break;
                    case Accelerators.Edit:
                        AddEdit(false); break;
                    case Accelerators.Filter:
                        FilterIt(); break;
                    case Accelerators.Delete:
                        DeleteIt(); break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; only double-clicks on the Scan column open the
            // viewer, and only for documents with at least one image.
            if (e.RowIndex >= 0 && e.ColumnIndex == this.dgcJestScan.Index)
            {
                DataRowView drv = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
                if (Convert.ToInt32(drv["IleObrazow"])>0)
                {
                    using (F_PodgladDok frm = new F_PodgladDok(imgDatabase,Convert.ToInt32(drv["ID"]),"DokWykaz",F_PodgladDok.OperRights.All))
                    {
                        frm.ShowDialog();
                    }
                }
            }
        }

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

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
    }
}
