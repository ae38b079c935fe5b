/*
 * Shows a read-only grid with one correspondence document's handover history, filled once in the
 * constructor from a parameterised query. The grid has fixed columns bound by name to the query's
 * aliases, and Count reports how many rows were loaded.
 */
using System.Data;
using Microsoft.Data.SqlClient;

namespace ObroNo
{
    /// <summary>
    /// Historia obiegu dokumentu korespondencji (tblRejestrP_UzytkDW): kto, od kogo i kiedy go otrzymał oraz kiedy przekazał dalej.
    /// </summary>
    public class F_HistoriaObiegu : Form
    {
        private readonly DataGridView dgMain = new DataGridView();

        /// <param name="ID">dokument (tblRejestrP.ID)</param>
        /// <param name="opis">opis dokumentu w tytule okna</param>
        public F_HistoriaObiegu(int ID, string opis)
        {
            Text = "Historia obiegu: " + opis;
            Size = new Size(760, 320);
            StartPosition = FormStartPosition.CenterParent;

            dgMain.Dock = DockStyle.Fill;
            dgMain.ReadOnly = true;
            dgMain.AllowUserToAddRows = false;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.AutoGenerateColumns = false;
            // With AutoGenerateColumns off, only these four columns appear. Each DataPropertyName
            // must match an alias in the query below, and the Data columns get a day-month-year
            // hour:minute format.
            foreach (var (nazwa, naglowek, szer) in new[] { ("Odbiorca", "Otrzymał", 200), ("Przekazal", "Przekazał", 200), ("DataOtrz", "Data otrzymania", 130), ("DataPrzek", "Data przekazania", 130) })
            {
                var col = new DataGridViewTextBoxColumn { DataPropertyName = nazwa, Name = "dgc" + nazwa, HeaderText = naglowek, Width = szer };
                if (nazwa.StartsWith("Data")) col.DefaultCellStyle.Format = "dd-MM-yyyy HH:mm";
                dgMain.Columns.Add(col);
            }
            Controls.Add(dgMain);

            var dt = new DataTable();
            try
            {
                // LEFT JOINs keep a history row even when a user ID has no match, leaving that
                // name empty; rows sort by receipt time and then by ID when times are equal.
                using var da = new SqlDataAdapter(new SqlCommand(@"SELECT U.Nazwa AS Odbiorca, P.Nazwa AS Przekazal, D.DataOtrz, D.DataPrzek
                    FROM tblRejestrP_UzytkDW D
                    LEFT JOIN tblRejestrUzytk U ON U.ID = D.ID_Uzytkownika
                    LEFT JOIN tblRejestrUzytk P ON P.ID = D.ID_UzPrzek
                    WHERE D.ID_RejestrP = @ID ORDER BY D.DataOtrz, D.ID", CommonInfo.Conn));
                da.SelectCommand.Parameters.AddWithValue("@ID", ID);
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                // After a SQL error the message is shown and the table, possibly empty, is still
                // bound, so the window opens with no rows instead of failing.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            dgMain.DataSource = dt;
        }

        /// <summary>Liczba pozycji historii</summary>
        public int Count => (dgMain.DataSource as DataTable)?.Rows.Count ?? 0;
    }
}
