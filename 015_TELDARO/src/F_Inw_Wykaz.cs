/*
 * Lists the current unit's stocktakes in a read-only grid and routes toolbar clicks and
 * double-clicks to add, edit, delete and CSV export. The grid reads through the field bs, and
 * LoadData replaces bs with a new BindingSource on each call. The handlers look up bs when they
 * run, so they see the latest one. The Load event creates the settings store and then loads the
 * data. Shown applies the stored settings, and FormClosed saves them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TELDARO
{
    /// <summary>
    /// Stocktakes of the current unit (stwInwWykaz), newest first. Add and edit open
    /// F_Inw_Wykaz_Add in the MDI frame, which reloads this list through LoadData(-1, false).
    /// A stocktake is deleted with its count rows (stwInwSpis) unless it is approved.
    /// </summary>
    public class F_Inw_Wykaz : Form
    {
        readonly DataGridView dgMain = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        readonly ToolStrip tsMain = new();
        BindingSource bs = new();
        FormSettingStore frmSettings;

        public F_Inw_Wykaz()
        {
            Name = "F_Inw_Wykaz";
            Text = "Inwentaryzacja";
            Size = new System.Drawing.Size(800, 450);
            dgMain.AutoGenerateColumns = false;
            // AutoGenerateColumns is off, so only these eight columns appear, each bound by
            // DataPropertyName to a column of the same name in the query result.
            foreach ((string col, string head) in new[] { ("NrInw", "Numer"), ("DataInw", "Data inw."), ("Rodzaj", "Rodzaj"), ("Sposob", "Sposób"), ("Komisja", "Komisja"), ("Odpow", "Odpowiedzialny"), ("Uz", "Użytkownik"), ("DataZatw", "Zatwierdzona") })
                dgMain.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgc" + col, DataPropertyName = col, HeaderText = head });
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            tsMain.Items.Add(new ToolStripButton("Dodaj", null, (s, e) => AddEdit(true)));
            tsMain.Items.Add(new ToolStripButton("Popraw", null, (s, e) => AddEdit(false)));
            tsMain.Items.Add(new ToolStripButton("Usuń", null, (s, e) => DeleteIt()));
            tsMain.Items.Add(new ToolStripButton("CSV", null, (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false)));
            tsMain.Items.Add(new ToolStripButton("Zamknij", null, (s, e) => Close()));
            Controls.Add(dgMain);
            Controls.Add(tsMain);
            dgMain.CellDoubleClick += (s, e) => AddEdit(false);
            // frmSettings is assigned here, which happens before Shown uses it without a null
            // check; FormClosed still checks it, in case Load never ran.
            Load += (s, e) => { frmSettings = new FormSettingStore(Name); LoadData(-1, false); };
            Shown += (s, e) => frmSettings.ApplySettings(this);
            FormClosed += (s, e) => frmSettings?.SaveSettings(this);
        }

        /// <summary>
        /// Reloads the list, keeping the filter when withFilter is set, and moves to row ID
        /// (-1 leaves the first row current).
        /// </summary>
        public void LoadData(int ID, bool withFilter)
        {
            // The filter is read before bs is replaced, because the new BindingSource starts with
            // no filter.
            string oldFilter = withFilter ? bs.Filter : null;
            bs = new BindingSource();
            var cmd = new SqlCommand("SELECT * FROM stwInwWykaz WHERE JK=@JK ORDER BY NrInw DESC", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", Convert.ToInt16(CommonInfo.CurrentIDContext));
            var dt = new DataTable();
            try
            {
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (SqlException se)
            {
                // After a SqlException the grid is still bound to dt, which may be empty.
                CommonInfo.SQLErrorHandlerMsg(se);
            }
            bs.DataSource = dt;
            if (!string.IsNullOrEmpty(oldFilter)) bs.Filter = oldFilter;
            dgMain.DataSource = bs;
            // With ID -1, or an ID that Find returns -1 for, the position stays on the first row.
            int i = ID != -1 ? bs.Find("ID", ID) : -1;
            if (i >= 0) bs.Position = i;
        }

        private void AddEdit(bool addNew)
        {
            if (!addNew && bs.Current == null) return;
            // Adding passes id -1; editing passes the current row's ID.
            int id = addNew ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            var f = new F_Inw_Wykaz_Add(id) { MdiParent = MdiParent };
            f.Show();
        }

        private void DeleteIt()
        {
            // The pattern also fails when Current is null, so an empty list does nothing.
            if (bs.Current is not DataRowView drv) return;
            if (drv["DataZatw"] != DBNull.Value)
            {
                sellaVex.MsgBox.Show("Inwentaryzacja jest zatwierdzona, nie można jej usunąć", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą inwentaryzację wraz z arkuszem spisu?", "Uwaga")) return;
            // The count rows are deleted before their header, in one batch that uses the same @ID.
            var cmd = new SqlCommand("DELETE FROM stwInwSpis WHERE ID_stwInwWykaz=@ID; DELETE FROM stwInwWykaz WHERE ID=@ID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@ID", Convert.ToInt32(drv["ID"]));
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException se)
            {
                CommonInfo.SQLErrorHandlerMsg(se);
            }
            // The list reloads even after a failed delete, and the current filter is kept.
            LoadData(-1, true);
        }
    }
}
