/*
 * Shows the tslNormy rows in a read-only grid through a BindingSource over a DataTable that a
 * SqlDataAdapter fills. Adding and editing happen in the F_Normy_Add dialog, after which the table
 * is reloaded and the returned ID reselected. Deleting removes the current row and pushes it
 * through the adapter's delete command before reloading. Without an MDI parent the form acts as a
 * picker: Choose or Enter sets DialogResult to OK, and the row's ID is read from CurIDNormy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using lanroVio;
using sellaVex;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// Simple tabular selector for Normy
    /// </summary>
    public partial class F_Normy : Form
    {
        /// <summary>
        /// Created in Load and used by Shown and FormClosed, so Load must run before either of
        /// them.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on every LoadData, which then rebinds the grid and navigator to the new
        /// instance.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Kept from the last LoadData so that SaveData's Update can use its delete command.
        /// </summary>
        private SqlDataAdapter da;
        private DataTable dt = new DataTable();

        public F_Normy()
        {
            InitializeComponent();
            // Binds to an empty source until Load calls LoadData.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        public void LoadData(int ID)
        {
            // New objects on each load, so a filter set by FilterIt is not carried over.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand t1 = new SqlCommand("select * from tslNormy ORDER By Symbol", CommonInfo.Conn);
                da = new SqlDataAdapter(t1);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a delete command is set, so Update here sends just the rows removed in
                // DeleteIt; inserts and edits are saved by F_Normy_Add.
                SqlCommand sqlc = new SqlCommand("DELETE FROM tslNormy WHERE IDNormy=@IDNormy", CommonInfo.Conn);
                string p = "IDNormy";
                sqlc.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                sqlc.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                sqlc.Parameters["@" + p].SourceColumn = p;
                da.DeleteCommand = sqlc;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Sort(dgcSymbol, ListSortDirection.Ascending);
            // -1 skips reselection; if the ID is not found, the position stays on the first row.
            if (ID >= 0)
            {
                int idx = bs.Find("IDNormy", ID);
                if (idx >= 0) bs.Position = idx;
            }
        }

        /// <summary>ID of currently selected Normy row (-1 if none)</summary>
        public int CurIDNormy
        {
            get
            {
                // Returns -1 when there is no current row, for example when the table is empty.
                if (bs.Current != null)
                    return (int)((DataRowView)bs.Current)["IDNormy"];
                return -1;
            }
        }

        private void AddEdit(bool addNew)
        {
            int curId = -1;
            if (!addNew)
            {
                DataRowView drv = bs.Current as DataRowView;
                // Edit with no current row does nothing; Add passes -1 to the dialog.
                if (drv == null) return;
                curId = Convert.ToInt32(drv["IDNormy"]);
            }

            using (F_Normy_Add frm = new F_Normy_Add(curId))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reloads and moves to the ID the dialog reports.
                    LoadData(frm.CurrID);
                }
            }
        }

        private void DeleteIt()
        {
            // Needs a current row and a Yes answer before anything is removed.
            if (bs.Current is DataRowView && MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycje?", "Uwaga"))
            {
                // Marks the row deleted in dt; SaveData then sends the delete and reloads.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                    .AddString("Symbol", "Symbol")
                    .AddString("Nazwa", "Nazwa"));
            filterForm.DefaultField = "Nazwa";
            filterForm.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            filterForm.ShowDialog();
            // The filter string is applied to the current BindingSource only.
            bs.Filter = filterForm.GetFiter();
            filterForm.Dispose();
        }

        public void SaveData()
        {
            // If validation fails nothing is saved.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                    // Reloads from the server after the update, putting the position back on the
                    // first row.
                    LoadData(-1);
                }
                catch (SqlException e)
                {
                    CommonInfo.SQLErrorHandlerMsg(e);
                }
            }
        }

        private void ChooseIt()
        {
            if (bs.Current != null)
            {
                // Setting DialogResult closes a modal dialog; with no current row nothing happens.
                this.DialogResult = DialogResult.OK;
            }
        }

        #region GUI handlers
        private void btnAdd_Click(object sender, EventArgs e) { AddEdit(true); }
        private void btnEdit_Click(object sender, EventArgs e) { AddEdit(false); }
        private void btnDelete_Click(object sender, EventArgs e) { DeleteIt(); }
        private void btnFilter_Click(object sender, EventArgs e) { FilterIt(); }
        private void btnExportToCSV_Click(object sender, EventArgs e) { CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false); }

        private void btnExit_Click(object sender, EventArgs e) { this.Close(); }

        private void F_Normy_Load(object sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(this.Name);
            LoadData(-1);
        }

        private void F_Normy_Shown(object sender, EventArgs e)
        {
            // Choose appears only when the form is not an MDI child.
            btnChoose.Visible = this.MdiParent == null;
            if (this.MdiParent != null)
            {
                // Stored window settings are applied only inside an MDI parent; otherwise the form
                // is centred as a picker.
                frmSettings.ApplySettings(this);
            }
            else
            {
                this.Text = "Wybierz - " + this.Text;
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterParent;
            }
        }

        private void F_Normy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Normy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            // Keys found in the accelerator table run their action and are marked handled; other
            // keys fall through.
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators value = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (value)
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                }
                e.Handled = true;
                return;
            }
            else if (e.KeyCode == Keys.Enter && btnChoose.Visible)
            {
                ChooseIt();
                e.Handled = true;
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        #endregion
    }
}
