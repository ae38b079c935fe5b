/*
 * Shows the pallet rows recorded for one chosen date, each joined to its document line, its
 * document and its card, with an option to limit the list to the logged-in user's documents and a
 * way to delete one row. LoadData rebuilds the adapter, table and binding source on each reload
 * and can reselect a row by ID and keep the previous filter. DeleteIt marks the current row
 * deleted, and SaveIt sends that through the adapter's DeleteCommand and reloads. Row painting
 * shares two colour fields across calls and swaps them whenever Indeks changes from the row above.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using sellaVex;
using lanroVio;

namespace PelsaVik
{
    public partial class F_ListaPalet : Form
    {
        /// <summary>
        /// Replaced on every LoadData; SaveIt depends on its DeleteCommand, so a load must happen
        /// before any save.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// bs and dt are swapped for new objects on each reload, so any reference kept to an older
        /// one holds stale data.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        public F_ListaPalet(DateTime dtCurrentDate)
        {
            InitializeComponent();
            // The date must be set before the first load, which runs from Shown and reads this
            // picker.
            dtpCurrDate.Value = dtCurrentDate;

            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            btnDelete.Visible = CommonInfo.LoginType != TypesOfLogin.User;
            // Keeps rows in query order, which the colour bands in dgMain_RowPrePaint compare row
            // to row.
            foreach(DataGridViewColumn dgc in dgMain.Columns)
            {
                dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// ID &gt; 0 reselects that row after the reload; withFilter carries the current binding
        /// filter over to the new binding source.
        /// </summary>
        private void LoadData(int ID, bool withFilter)
        {
            string currentFilter = string.Empty;
            if (withFilter)
            {
                // Read before bs is replaced below, or the filter would be lost.
                currentFilter = bs?.Filter ?? string.Empty;
            }
            string filterUzytkownik = string.Empty;
            if(chbTylkoMoje.Checked)
            {
                filterUzytkownik = "AND DM.Uzytkownik=@Uzytkownik";
            }

            dgMain.Visible = false;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Lp restarts at 1 for each WK+Indeks pair: three pallets of one index get 1, 2,
                // 3, and the next index starts again at 1.
                SqlCommand cmd = new SqlCommand($@"select GP.ID, DS.ID AS IDPozDok,  ROW_NUMBER() OVER(PARTITION BY DS.WK, DS.Indeks ORDER BY DS.WK, DS.Indeks, DM.Nr_Mag, DM.NrDokum, GP.NrPalety ASC) AS Lp, GP.NrPalety, DS.WK, DS.Indeks, KO.Nazwa, KO.JM, GP.Ilosc, DM.NrDokum, DM.DataWystawienia, DM.Nr_Mag from tblDokMagSzczPal GP
LEFT JOIN tblDokMagSzcz DS ON DS.ID = GP.IDPozDok
INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag
INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks = DS.Indeks
WHERE GP.Data='{(DateTime)dtpCurrDate.Value:yyyyMMdd}' {filterUzytkownik}
ORDER BY DS.WK, DS.Indeks, DM.NrDokum, GP.NrPalety ", CommonInfo.Conn);
                if (chbTylkoMoje.Checked)
                {
                    cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                }

                da = new SqlDataAdapter(cmd);
                // Also loads key information from the query schema into dt, not only its columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // da.Update runs this once per row marked deleted in dt, taking @ID from that
                // row's ID column.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM tblDokMagSzczPal WHERE ID=@ID", CommonInfo.Conn);
                string nazwaDoDelete = "ID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + nazwaDoDelete, SqlDbType.Int));
                deleteCommand.Parameters["@" + nazwaDoDelete].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + nazwaDoDelete].SourceColumn = nazwaDoDelete;
                da.DeleteCommand = deleteCommand;

                // If the query throws, dt stays empty and the grid shows an empty list after the
                // message.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Set back to true whether or not the fill succeeded.
            this.Enabled = true;

            if (!string.IsNullOrEmpty(currentFilter))
            {
                bs.Filter = currentFilter;
            }
            dgMain.DataSource = bs;
            dgMain.Visible = true;

            if (ID > 0)
            {
                // Find returns -1 when the ID is no longer in the list, and the first row then
                // stays current.
                int position = bs.Find("ID", ID);
                if (position >= 0)
                {
                    bs.Position = position;
                }
            }

            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
        }

        /// <summary>
        /// Reselects the row above the deleted one after the reload: deleting position 3 reselects
        /// the ID at position 2, and deleting position 0 passes -1, so no row is reselected.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current is not DataRowView view) 
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję palety?", "Uwaga"))
            {
                int selectedId = Convert.ToInt32(view["ID"]);
                int position = bs.Position;
                if (position > 0)
                {
                    position = Convert.ToInt32(((DataRowView)bs[position - 1])["ID"]);
                }
                else
                {
                    position = -1;
                }

                // Removing a loaded row only marks its DataRow deleted in dt, so SaveIt can still
                // send it to the database.
                bs.RemoveCurrent();
                SaveIt(position);
            }
        }

        /// <summary>
        /// Returns an empty string on success or the SQL message on failure; after a failure it
        /// reloads so dt matches the database again.
        /// </summary>
        private string SaveIt(int IDpos)
        {
            try
            {
                bs.EndEdit();
                da.Update(dt);
                LoadData(IDpos, false);
                return string.Empty;
            }
            catch (SqlException e)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
                LoadData(-1, false);
                return e.Message;
            }
        }

        /// <summary>
        /// Holds the colour of the last painted row; the two fields swap at each change of Indeks.
        /// </summary>
        private Color currentColor = SystemColors.Window;
        private Color alternativeColor = Color.LightSkyBlue;

        /// <summary>
        /// Compares Indeks with the row above, first by reference and then by ToString; row 0
        /// counts as repeated so the first band keeps its starting colour. For Indeks A, A, B, rows
        /// 0 and 1 get Window and row 2 gets LightSkyBlue.
        /// </summary>
        private bool IsRepeatedCellValue(int rowIndex)
        {
            if (rowIndex <= 0)
                return true;

            DataGridViewCell currentCell = dgMain.Rows[rowIndex].Cells["dgcIndeks"];
            DataGridViewCell previousCell = dgMain.Rows[rowIndex - 1].Cells["dgcIndeks"];
            if (currentCell.Value == previousCell.Value || (currentCell.Value != null && previousCell.Value != null && 
                currentCell.Value.ToString() == previousCell.Value.ToString()))
                return true;
            return false;
        }

        private void F_ListaPalet_Shown(object sender, EventArgs e)
        {
            // Loads only once the form is visible.
            LoadData(-1, false);
            WindowState = FormWindowState.Maximized;
        }

        private void F_ListaPalet_Load(object sender, EventArgs e)
        {

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Row 0 always restarts from the starting colours.
            if (e.RowIndex == 0)
            {
                currentColor = SystemColors.Window;
                alternativeColor = Color.LightSkyBlue;
            }
            // A row painted on its own, after a row other than the one above it, is counted again
            // from the top, as the first row on screen is.
            else if (e.IsFirstDisplayedRow || dgMain.Rows[e.RowIndex - 1].DefaultCellStyle.BackColor != currentColor)
            {
                currentColor = SystemColors.Window;
                alternativeColor = Color.LightSkyBlue;
                // The recount walks rows 0 to RowIndex and flips at each Indeks change, so its
                // cost grows with the row index.
                for (int rowNo = 0; rowNo <= e.RowIndex; ++rowNo)
                {
                    if (!IsRepeatedCellValue(rowNo))
                    {
                        Color temp = currentColor;
                        currentColor = alternativeColor;
                        alternativeColor = temp;
                    }
                }
            }
            else if (!IsRepeatedCellValue(e.RowIndex))
            {
                Color temp = currentColor;
                currentColor = alternativeColor;
                alternativeColor = temp;
            }

            ((DataGridView)sender).Rows[e.RowIndex].DefaultCellStyle.BackColor = currentColor;

        }

        private void dtpCurrDate_ValueChanged(object sender, EventArgs e)
        {
            // Only a change made in the picker itself reloads here; the day buttons set Value in
            // code and reload on their own.
            if(((Control)sender).Focused)
            {
                LoadData(-1, false);
            }
        }

        private void btnDateMinus_Click(object sender, EventArgs e)
        {
            dtpCurrDate.Value = ((DateTime)dtpCurrDate.Value).AddDays(-1);
            LoadData(-1, false);
        }

        private void btnDatePlus_Click(object sender, EventArgs e)
        {
            dtpCurrDate.Value = ((DateTime)dtpCurrDate.Value).AddDays(1);
            LoadData(-1, false);
        }

        private void chbTylkoMoje_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the current filter while changing the user restriction.
            LoadData(-1, true);
        }
    }
}
