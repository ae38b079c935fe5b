/*
 * Shows two grids so the user can move entries between an available list and a chosen list for one
 * register record. The Load handler fills both working tables once from the database, and the
 * buttons, Enter key and double-clicks then move the selected rows between them. SelectedUsers
 * hands the chosen table to the caller: rows loaded from the database keep their stored ID, and
 * rows added in this dialog carry ID -1. Save, Exit and the accelerator keys close the form with a
 * DialogResult.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ObroNo
{
    public partial class F_RejestrP_DW : Form
    {
        /// <summary>
        /// Register record whose chosen entries are loaded; the query filters on it.
        /// </summary>
        readonly int _ID = -1;
        int _ID_Uzytkownika = -1;
        /// <summary>
        /// Raw query results; the grids bind only to the Tmp copies below, so dtWybrani keeps the
        /// entries as loaded.
        /// </summary>
        DataTable dtDostepni = new DataTable();
        BindingSource bsDostepni = new BindingSource();
        DataTable dtWybrani = new DataTable();
        /// <summary>
        /// Columns are added in OpenTables, so it can run only once per instance; adding the same
        /// column names again would throw a DuplicateNameException.
        /// </summary>
        readonly DataTable dtDostepniTmp = new DataTable();
        readonly DataTable dtWybraniTmp = new DataTable();

        public F_RejestrP_DW(int ID_RejestrP, int ID_Uzytkownika)
        {
            InitializeComponent();
            _ID = ID_RejestrP;
            _ID_Uzytkownika = ID_Uzytkownika;
            dgDostepni.AutoGenerateColumns = false;
            dgWybrani.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Rows whose ID is -1 were added in this dialog; any other ID comes from
        /// tblRejestrP_UzytkDW.
        /// </summary>
        public DataTable SelectedUsers => dtWybraniTmp;

        private void OpenTables()
        {
            bsDostepni = new BindingSource();

            dtDostepniTmp.Columns.Add("ID", typeof(int));
            dtDostepniTmp.Columns.Add("Nazwa", typeof(string));
            dtDostepniTmp.Columns.Add("Typ", typeof(string));

            dtWybraniTmp.Columns.Add("ID", typeof(int));
            dtWybraniTmp.Columns.Add("ID_Uzytkownika", typeof(int));
            dtWybraniTmp.Columns.Add("Nazwa", typeof(string));
            dtWybraniTmp.Columns.Add("Typ", typeof(string));

            // The available list comes from a stored procedure for the current context; the chosen
            // list joins stored entries to their names for _ID.
            dtDostepni = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("exec rej_RejestrUzytk {0}", lanroVio.CommonInfo.CurrentIDContext), false, null);
            dtWybrani = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"select DW.ID, DW.ID_Uzytkownika, RU.Nazwa, CASE WHEN RU.ID_Dzialu IS NULL THEN 'D' ELSE 'U' END AS Typ from tblRejestrP_UzytkDW DW
                                                        INNER JOIN tblRejestrUzytk RU ON RU.ID = DW.ID_Uzytkownika
                                                        WHERE DW.ID_RejestrP = {0}", _ID), false, null);

            foreach (DataRow rU in dtWybrani.Rows)
            {
                dtWybraniTmp.Rows.Add(new object[]{
                    rU["ID"],
                    rU["ID_Uzytkownika"],
                    rU["Nazwa"],
                    rU["Typ"]});
            }

            dgWybrani.DataSource = dtWybraniTmp;

            foreach (DataRow dtRow in dtDostepni.Rows)
            {
                // An available entry is skipped when its ID already appears as ID_Uzytkownika
                // among the chosen rows; for example, available ID 7 is hidden if a chosen row has
                // ID_Uzytkownika=7.
                if (dtWybrani.Select(string.Format("ID_Uzytkownika={0}", dtRow["ID"])).Length == 0)
                {
                    dtDostepniTmp.Rows.Add(new object[]{
                    dtRow["ID"],
                    dtRow["Nazwa"],
                    dtRow["Typ"]});
                }
            }
            // Available rows go through a BindingSource so the search box can move the current
            // position.
            bsDostepni.DataSource = dtDostepniTmp;
            dgDostepni.DataSource = bsDostepni;
        }

        private void AddSelectedUsers()
        {
            // Every selected row is copied in one pass before any row is deleted in a second pass.
            foreach (DataGridViewRow dgvRow in dgDostepni.SelectedRows)
            {
                DataRowView dtrV = (DataRowView)dgvRow.DataBoundItem;
                // The available ID becomes ID_Uzytkownika, and -1 marks the row as new.
                dtWybraniTmp.Rows.Add(new object[]{-1, dtrV["ID"], dtrV["Nazwa"], dtrV["Typ"]});
            }

            foreach (DataGridViewRow dgvRow in dgDostepni.SelectedRows)
            {
                DataRowView dtrV = (DataRowView)dgvRow.DataBoundItem;
                // Every Tmp row was added with Rows.Add and never accepted, so Delete removes it
                // from the table outright instead of leaving it marked Deleted.
                dtrV.Delete();
            }
        }

        private void RemoveSelectedUsers()
        {
            foreach (DataGridViewRow dgvRow in dgWybrani.SelectedRows)
            {
                DataRowView dtrV = (DataRowView)dgvRow.DataBoundItem;
                // ID_Uzytkownika maps back to ID, and the chosen row's own ID is dropped, so
                // removing a stored entry and adding it again gives it ID -1.
                dtDostepniTmp.Rows.Add(new object[]{dtrV["ID_Uzytkownika"], dtrV["Nazwa"], dtrV["Typ"]});
            }

            foreach (DataGridViewRow dgvRow in dgWybrani.SelectedRows)
            {
                DataRowView dtrV = (DataRowView)dgvRow.DataBoundItem;
                dtrV.Delete();
            }
        }

        private void F_RejestrP_DW_Load(object sender, EventArgs e)
        {
            OpenTables();
        }

        private void btnAddSelected_Click(object sender, EventArgs e)
        {
            AddSelectedUsers();
        }

        private void dgDostepni_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Rows whose Typ is "D" get a light cyan background.
            if ((string)((DataGridView)sender)["dgcdTyp", e.RowIndex].Value == "D")
            {
                dgDostepni.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCyan;
            }
        }

        private void dgWybrani_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if ((string)((DataGridView)sender)["dgcwTyp", e.RowIndex].Value == "D")
            {
                dgWybrani.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCyan;
            }
        }

        private void btnRemoveSelected_Click(object sender, EventArgs e)
        {
            RemoveSelectedUsers();
        }

        private void dgDostepni_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AddSelectedUsers();
            }
        }

        private void dgWybrani_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RemoveSelectedUsers();
            }
        }

        private void F_RejestrP_DW_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Only keys found in the shared accelerator table are handled; any other key passes
            // through with Handled left false.
            lanroVio.AcceleratorKey k = new(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(k))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        // Closing without setting DialogResult leaves the caller to treat the
                        // dialog as cancelled.
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        DialogResult = DialogResult.OK;
                        Close();
                        break;
                }

                // Any known accelerator is marked handled, even one that matches neither case.
                e.Handled = true;
            }
        }

        private void F_RejestrP_DW_Shown(object sender, EventArgs e)
        {
            tbFind.Focus();
        }

        private void tbFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (tbFind.TextLength > 0)
                {
                    // An exact name match is tried first. If none is found, the first row in table
                    // order whose name starts with the typed text is used, with quotes doubled for
                    // the filter. For example, typing "Kow" jumps to the first name beginning with
                    // "Kow". With no match at all, the position falls back to row 0.
                    int iResult = bsDostepni.Find("Nazwa", tbFind.Text);
                    if (iResult == -1)
                    {
                        DataView dv = new(dtDostepniTmp)
                        {
                            RowFilter = string.Format("Nazwa LIKE '{0}*'", tbFind.Text.Replace("'", "''"))
                        };
                        if (dv.Count > 0)
                        {
                            iResult = bsDostepni.Find("Nazwa", dv[0]["Nazwa"]);
                        }
                    }
                    if (iResult == -1)
                    {
                        iResult = 0;
                    }

                    // Setting Position on an empty list is skipped.
                    if (bsDostepni.Count > 0)
                    {
                        bsDostepni.Position = iResult;
                    }
                }

                // Focus moves to the grid, so a second Enter adds the found row.
                dgDostepni.Focus();
                e.Handled = true;
            }
        }

        private void dgDostepni_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative RowIndex means the column header was double-clicked, which adds nothing.
            if (e.RowIndex >= 0)
            {
                AddSelectedUsers();
            }
        }

        private void dgWybrani_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                RemoveSelectedUsers();
            }
        }
    }
}
