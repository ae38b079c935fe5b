/*
 * Lists delivery notices in a read-only grid filled from one SQL query, which joins the customer
 * and the delivery place (both from tblKlienci) and the carrier. Every change reloads the whole
 * table. Add and edit open a modal dialog keyed by notice number, with -1 meaning new. On OK, the
 * list reloads and moves to the number the dialog reports. Delete removes the notice by number
 * after a yes/no prompt.
 */
using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace ElteTec
{
    /// <summary>
    /// The delivery notices (tblAwizo) the warehouse menu opens: newest first, with the customer, the delivery place and
    /// the carrier; adding and correcting go through F_Awiza_Add. No list form came with the sources.
    /// </summary>
    public class F_Awiza : Form
    {
        private readonly DataGridView dgMain;
        private readonly BindingSource bs = new BindingSource();

        public F_Awiza()
        {
            Name = "F_Awiza";
            Text = "Awiza";
            ClientSize = new Size(900, 420);
            KeyPreview = true;
            dgMain = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            var tools = new ToolStrip();
            tools.Items.Add(new ToolStripButton("&Dodaj", null, (s, e) => AddEdit(true)));
            tools.Items.Add(new ToolStripButton("&Popraw", null, (s, e) => AddEdit(false)));
            tools.Items.Add(new ToolStripButton("&Usuń", null, (s, e) => DeleteIt()));
            // Passing the current number keeps the same notice selected after the reload.
            tools.Items.Add(new ToolStripButton("&Odśwież", null, (s, e) => LoadData(CurrNrAwizo)));
            tools.Items.Add(new ToolStripButton("&Zamknij", null, (s, e) => Close()));
            Controls.Add(dgMain);
            Controls.Add(tools);
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) AddEdit(false); };
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            LoadData(-1);
        }

        /// <summary>Number of the current notice (-1 when the list is empty).</summary>
        public long CurrNrAwizo => bs.Current is DataRowView drv ? Convert.ToInt64(drv["NrAwizo"]) : -1;

        public void LoadData(long nrAwizo)
        {
            var dt = new DataTable();
            try
            {
                // The LEFT JOINs keep notices whose customer, delivery place or carrier is
                // missing; those columns are simply null.
                CommonInfo.OpenSQLDataTable(@"SELECT AW.NrAwizo, AW.Data, KL.Nazwa_Firmy AS Odbiorca, MD.Nazwa_Firmy AS MiejsceDostawy, AW.PlanDataDost, AW.OczDataDost,
SP.Akronim AS Spedytor, AW.NrListu, AW.Kierowca, AW.NrRejAuta, AW.NrRejPrz FROM tblAwizo AW
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = AW.IDOdbiorcy
LEFT JOIN tblKlienci MD ON MD.IDOdbiorcy = AW.IDMiejscaDost
LEFT JOIN tslPPSpedycja SP ON SP.ID = AW.ID_Spedytor
ORDER BY AW.Data DESC, AW.NrAwizo DESC", out dt);
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            if (nrAwizo != -1)
            {
                // Find searches the NrAwizo column. If the number is not in the reloaded list, it
                // returns -1 and the binding source stays on its first row.
                int nr = bs.Find("NrAwizo", nrAwizo);
                if (nr >= 0)
                    bs.Position = nr;
            }
        }

        private void AddEdit(bool addNew)
        {
            // Editing needs a selected row, but adding does not.
            if (!addNew && bs.Current == null)
                return;
            using (var frm = new F_Awiza_Add(addNew ? -1 : CurrNrAwizo))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData(frm.CurrNrAwizo);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null || !sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć to awizo?", "Uwaga"))
                return;
            try
            {
                using (var cmd = new SqlCommand("DELETE FROM tblAwizo WHERE NrAwizo=@NrAwizo", CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@NrAwizo", CurrNrAwizo);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            // This reloads with -1 because the deleted notice can no longer be found, so the
            // selection falls back to the first row.
            LoadData(-1);
        }
    }
}
