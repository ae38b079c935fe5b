/*
 * Lists the fktKosztyKrag accounts of the unit in CurrentIDContext, with names from that unit's
 * plan of accounts for the year in CurrentStringContext2. LoadData rebinds the grid to a fresh
 * table on every call and can move to a given ID. AddEdit opens F_KragKosztowKonta_Add modally
 * and, on OK, reloads on the returned CurrID. DeleteIt removes a row by ID after a confirmation
 * and then reloads.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    /// <summary>
    /// Konta kręgu kosztów jednostki (fktKosztyKrag): lista z nazwami kont z planu kont bieżącego roku;
    /// dodawanie i edycja w F_KragKosztowKonta_Add, usuwanie po potwierdzeniu.
    /// </summary>
    public class F_KragKosztowKonta : Form
    {
        private readonly BindingSource bs = new();
        private readonly DataGridView dgMain = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false, AutoGenerateColumns = false };

        public F_KragKosztowKonta()
        {
            Name = "F_KragKosztowKonta";
            Text = "Konta kręgu kosztów";
            ClientSize = new Size(560, 420);
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Konto", HeaderText = "Konto", Width = 140 });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Nazwa", HeaderText = "Nazwa", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgMain.DataSource = bs;
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            var ts = new ToolStrip();
            ts.Items.Add("Dodaj", null, (s, e) => AddEdit(true));
            ts.Items.Add("Popraw", null, (s, e) => AddEdit(false));
            ts.Items.Add("Usuń", null, (s, e) => DeleteIt());
            ts.Items.Add("Zamknij", null, (s, e) => Close());
            Controls.Add(dgMain);
            Controls.Add(ts);
            LoadData(-1);
        }

        private void LoadData(int id)
        {
            // The LEFT OUTER JOIN keeps accounts that have no plan entry for that year, and their
            // Nazwa cell stays empty. Quotes in the year are doubled before it goes into the SQL
            // text. A null result falls back to an empty table.
            DataTable dt = CommonInfo.OpenSQLDataTable($@"SELECT k.ID, k.Konto, p.Nazwa FROM fktKosztyKrag k
                LEFT OUTER JOIN fktPlanKont p ON p.Konto=k.Konto AND p.JK=k.JK AND p.RokObr='{CommonInfo.CurrentStringContext2.Replace("'", "''")}'
                WHERE k.JK={Convert.ToInt16(CommonInfo.CurrentIDContext)} ORDER BY k.Konto", false) ?? new DataTable();
            bs.DataSource = dt;
            // The empty fallback table has no ID column, so the search is skipped and the grid
            // stays on its first row.
            if (id >= 0 && dt.Columns.Contains("ID"))
            {
                int nr = bs.Find("ID", id);
                if (nr >= 0) bs.Position = nr;
            }
        }

        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;
            if (!addNew && bs.Current == null) return;
            // An id of -1 opens the add dialog on a new record; otherwise the ID of the selected
            // row is passed for editing.
            int id = addNew ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            using var f = new F_KragKosztowKonta_Add(id);
            if (f.ShowDialog() == DialogResult.OK)
                LoadData(f.CurrID);
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;
            if (bs.Current == null || !sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć to konto?", "Uwaga!!!")) return;
            try
            {
                using var cmd = new SqlCommand("DELETE FROM fktKosztyKrag WHERE ID=@ID", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@ID", Convert.ToInt32(((DataRowView)bs.Current)["ID"]));
                cmd.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            // The reload also runs after a SqlException, so the grid shows what the database now
            // holds, and the position returns to the first row.
            LoadData(-1);
        }
    }
}
