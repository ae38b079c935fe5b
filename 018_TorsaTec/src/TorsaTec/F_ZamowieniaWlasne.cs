/*
 * Lists one warehouse's supplier orders in a read-only grid, bound through bs to a DataTable that
 * LoadData fills. The toolbar buttons and a double-click read the current row's UID through
 * BiezacyUID. They then open the detail form for a new, edited or copied order, delete the order
 * with its lines, or reload. Every reload goes through LoadData: form load, refresh, the archive
 * checkbox and delete. LoadData can put the current row back by UID and can keep the filter on bs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Orders to suppliers (tblZamowieniaWlasne): the list the main menu opens for a warehouse. Each order opens in
    /// F_ZamowieniaWlasne_Szcz, which refilters this list on its archive flag and repositions it on the order saved.
    /// </summary>
    public class F_ZamowieniaWlasne : Form
    {
        private readonly short _nrMag;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataGridView dgMain = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, RowHeadersVisible = false
        };
        private readonly CheckBox chbArchiwum = new CheckBox { Text = "Archiwum", AutoSize = true, Padding = new Padding(6, 4, 0, 0) };

        public F_ZamowieniaWlasne(short nrMag)
        {
            _nrMag = nrMag;
            Name = "F_ZamowieniaWlasne";
            Text = "Zamówienia do dostawców";
            ClientSize = new Size(900, 500);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // AutoGenerateColumns is false, so only columns added here appear, each named "dgc"
            // plus its field, e.g. "dgcWartosc".
            void Kol(string pole, string naglowek, int szer, string format = null)
            {
                var c = new DataGridViewTextBoxColumn { DataPropertyName = pole, HeaderText = naglowek, Width = szer, Name = "dgc" + pole };
                if (format != null) c.DefaultCellStyle.Format = format;
                dgMain.Columns.Add(c);
            }
            Kol("Nr", "Nr", 90);
            Kol("DataZam", "Data zam.", 90, "d");
            Kol("DataDost", "Data dost.", 90, "d");
            Kol("Akronim", "Dostawca", 120);
            Kol("Nazwa_Firmy", "Nazwa", 240);
            Kol("NrKontraktu", "Nr kontraktu", 100);
            Kol("Wartosc", "Wartość", 90, "N2");
            Kol("Waluta", "Waluta", 50);
            Kol("Uwagi", "Uwagi", 200);
            dgMain.DataSource = bs;
            // Header double-clicks have RowIndex -1 and are ignored.
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Edytuj(false); };

            var ts = new ToolStrip();
            // Passing Guid.Empty for both arguments opens an empty new order.
            ts.Items.Add(new ToolStripButton("Dodaj", null, (s, e) => Otworz(Guid.Empty, Guid.Empty)) { Name = "btnAdd" });
            ts.Items.Add(new ToolStripButton("Popraw", null, (s, e) => Edytuj(false)) { Name = "btnEdit" });
            ts.Items.Add(new ToolStripButton("Kopiuj", null, (s, e) => Edytuj(true)) { Name = "btnClone" });
            ts.Items.Add(new ToolStripButton("Usuń", null, (s, e) => Usun()) { Name = "btnDelete" });
            // Passes the current UID so the same order stays selected after the reload; withFilter
            // is false.
            ts.Items.Add(new ToolStripButton("Odśwież", null, (s, e) => LoadData(BiezacyUID(), false)) { Name = "btnRefresh" });
            ts.Items.Add(new ToolStripControlHost(chbArchiwum));
            ts.Items.Add(new ToolStripButton("Zamknij", null, (s, e) => Close()) { Name = "btnExit", Alignment = ToolStripItemAlignment.Right });
            // The current UID is usually not in the other archive set, so Find returns -1 and the
            // position is left as set by the new binding.
            chbArchiwum.CheckedChanged += (s, e) => LoadData(BiezacyUID(), false);
            Controls.Add(dgMain);
            Controls.Add(ts);
            Load += (s, e) => LoadData(Guid.Empty, false);
        }

        /// <summary>Shows the archived orders (true) or the current ones.</summary>
        public void UstawFiltrListy(bool archiwum)
        {
            // A reload happens only through CheckedChanged, when the value actually changes.
            if (chbArchiwum.Checked != archiwum) chbArchiwum.Checked = archiwum;
        }

        /// <summary>The orders of this warehouse (or with no warehouse) of the chosen kind, with their net value; the row of uid becomes current.</summary>
        public void LoadData(Guid uid, bool withFilter)
        {
            // Read before DataSource is replaced, so it can be applied again to the new table.
            string filtr = withFilter ? bs.Filter : null;
            // Wartosc is the sum of IlZam * CenaReal over the order's lines, and NULL when it has
            // none. The LEFT JOIN keeps orders whose supplier is not in tblKlienci. Orders with no
            // NrMagDostawy show for every warehouse. Highest Nr comes first.
            var cmd = new SqlCommand(@"SELECT ZW.UID, ZW.Nr, ZW.DataZam, ZW.DataDost, ZW.IDDostawcy, KL.Akronim, KL.Nazwa_Firmy, ZW.NrKontraktu,
    ZW.Waluta, ZW.Uwagi, ZW.Archiwum, (SELECT SUM(ZS.IlZam * ZS.CenaReal) FROM tblZamowieniaWlasneSzcz ZS WHERE ZS.UIDMain = ZW.UID) AS Wartosc
FROM tblZamowieniaWlasne ZW LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = ZW.IDDostawcy
WHERE ZW.Archiwum = @Archiwum AND (ZW.NrMagDostawy = @NrMag OR ZW.NrMagDostawy IS NULL)
ORDER BY ZW.Nr DESC", CommonInfo.Conn);
            cmd.Parameters.Add("@Archiwum", SqlDbType.Bit).Value = chbArchiwum.Checked;
            cmd.Parameters.Add("@NrMag", SqlDbType.Int).Value = _nrMag;
            var dt = new DataTable();
            try
            {
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (SqlException ex)
            {
                // On failure the grid keeps its old data and position.
                CommonInfo.SQLErrorHandlerMsg(ex);
                return;
            }
            bs.DataSource = dt;
            if (filtr != null) bs.Filter = filtr;
            if (uid != Guid.Empty)
            {
                // For example, if the order is found at index 3, position 3 becomes current; if it
                // is not found, the position is not changed.
                int pos = bs.Find("UID", uid);
                if (pos >= 0) bs.Position = pos;
            }
        }

        /// <summary>
        /// Returns Guid.Empty when the list is empty or UID is null; callers read that as nothing
        /// selected.
        /// </summary>
        private Guid BiezacyUID() => bs.Current is DataRowView drv && drv["UID"] != DBNull.Value ? (Guid)drv["UID"] : Guid.Empty;

        private void Otworz(Guid uid, Guid uidToClone)
        {
            // Not modal, and it shares this form's MDI parent, so several orders can be open at
            // once.
            var frm = new F_ZamowieniaWlasne_Szcz(uid, uidToClone) { MdiParent = MdiParent };
            frm.Show();
        }

        /// <summary>Opens the current order, or a new one copied from it.</summary>
        private void Edytuj(bool kopiuj)
        {
            Guid uid = BiezacyUID();
            if (uid == Guid.Empty) return;
            // A copy is a new order (empty uid) with the current order as its source.
            if (kopiuj) Otworz(Guid.Empty, uid);
            else Otworz(uid, Guid.Empty);
        }

        /// <summary>Deletes the current order with its lines.</summary>
        private void Usun()
        {
            Guid uid = BiezacyUID();
            if (uid == Guid.Empty) return;
            if (!sellaVex.MsgBox.YesNo("Czy usunąć zamówienie nr " + Convert.ToString(((DataRowView)bs.Current)["Nr"]) + " z pozycjami?", "Uwaga"))
                return;
            // Lines are deleted before the header, in one batch, using the same parameter.
            var cmd = new SqlCommand("DELETE FROM tblZamowieniaWlasneSzcz WHERE UIDMain=@UID; DELETE FROM tblZamowieniaWlasne WHERE UID=@UID", CommonInfo.Conn);
            cmd.Parameters.Add("@UID", SqlDbType.UniqueIdentifier).Value = uid;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // After an error the list is still reloaded.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // Keeps the current filter; there is no row to put back, so no UID is passed.
            LoadData(Guid.Empty, true);
        }
    }
}
