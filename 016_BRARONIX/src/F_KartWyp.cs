/*
 * Shows the equipment cards of the current unit, each with a quantity computed from its documents.
 * The add/edit dialog and the location dialog are modal. After OK the list is reloaded and the
 * affected card is reselected by UID. DeleteIt counts the card's documents first. Only a card with
 * none is deleted, together with its placement rows. Etykiety passes the UIDs of all selected rows
 * to the label form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace BRARONIX
{
    /// <summary>
    /// The equipment register of the current unit (ewKartoteki). Add and edit go through
    /// F_KartWyp_Add, which proposes the next symbol and EAN; Lokalizacja edits where the item is
    /// placed (ewRozmieszczenie); Etykiety prints barcode labels of the selected items. An item
    /// with documents is not deleted.
    /// </summary>
    public class F_KartWyp : Form
    {
        /// <summary>
        /// MultiSelect keeps its default, so several rows can be selected for labels. Edit,
        /// location and delete use only bs.Current.
        /// </summary>
        readonly DataGridView dgMain = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        readonly ToolStrip tsMain = new();
        BindingSource bs = new();
        FormSettingStore frmSettings;

        public F_KartWyp()
        {
            Name = "F_KartWyp";
            Text = "Kartoteka wyposażenia";
            Size = new System.Drawing.Size(900, 500);
            dgMain.AutoGenerateColumns = false;
            foreach ((string col, string head) in new[] { ("Grupa", "Grupa"), ("Symbol", "Symbol"), ("KodKresk", "Kod kreskowy"), ("Opis", "Nazwa"), ("Jm", "JM"), ("Cena", "Cena"), ("Ilosc", "Ilość"), ("Aktualizacja", "Aktualizacja"), ("Uzytkownik", "Użytkownik") })
                dgMain.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgc" + col, DataPropertyName = col, HeaderText = head });
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            tsMain.Items.Add(new ToolStripButton("Dodaj", null, (s, e) => AddEdit(true)));
            tsMain.Items.Add(new ToolStripButton("Popraw", null, (s, e) => AddEdit(false)));
            tsMain.Items.Add(new ToolStripButton("Usuń", null, (s, e) => DeleteIt()));
            tsMain.Items.Add(new ToolStripButton("Lokalizacja", null, (s, e) => EditLokalizacja()));
            tsMain.Items.Add(new ToolStripButton("Etykiety", null, (s, e) => PrintLabel()));
            tsMain.Items.Add(new ToolStripButton("CSV", null, (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false)));
            tsMain.Items.Add(new ToolStripButton("Zamknij", null, (s, e) => Close()));
            Controls.Add(dgMain);
            Controls.Add(tsMain);
            dgMain.CellDoubleClick += (s, e) => AddEdit(false);
            Load += (s, e) => { frmSettings = new FormSettingStore(Name); LoadData(Guid.Empty); };
            Shown += (s, e) => frmSettings.ApplySettings(this);
            FormClosed += (s, e) => frmSettings?.SaveSettings(this);
        }

        /// <summary>Quantity held is the receipts less the issues of the item.</summary>
        public void LoadData(Guid uid)
        {
            bs = new BindingSource();
            // Types 0 and 1 add to the quantity, type 2 subtracts, and type 3 (relocation) counts
            // as 0. ISNULL turns a card with no documents into 0. Example: receipts of 5 and 3 and
            // an issue of 2 give 6.
            var cmd = new SqlCommand(@"SELECT K.UID, K.Grupa, K.Symbol, K.KodKresk, K.Opis, K.Jm, K.Cena, K.Aktualizacja, K.Uzytkownik,
 (SELECT ISNULL(SUM(CASE WHEN D.TypOperacji IN (0,1) THEN D.Ilosc WHEN D.TypOperacji=2 THEN -D.Ilosc ELSE 0 END),0) FROM ewDokumenty D WHERE D.UID_Kartoteka=K.UID) AS Ilosc
FROM ewKartoteki K WHERE K.JK=@JK ORDER BY K.Symbol", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", Convert.ToInt16(CommonInfo.CurrentIDContext));
            var dt = new DataTable();
            try
            {
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (SqlException se)
            {
                CommonInfo.SQLErrorHandlerMsg(se);
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            // Guid.Empty skips the search and leaves the first row current. An unknown UID does
            // the same.
            int i = uid != Guid.Empty ? bs.Find("UID", uid) : -1;
            if (i >= 0) bs.Position = i;
        }

        /// <summary>
        /// This gives Guid.Empty when no row is current, which is also the value AddEdit passes to
        /// mean a new card.
        /// </summary>
        Guid CurrUID => bs.Current is DataRowView drv ? (Guid)drv["UID"] : Guid.Empty;

        private void AddEdit(bool addNew)
        {
            if (!addNew && bs.Current == null) return;
            // CurrUID of the dialog is read inside the using block, before disposal, so the saved
            // card is reselected.
            using var f = new F_KartWyp_Add(addNew ? Guid.Empty : CurrUID);
            if (f.ShowDialog() == DialogResult.OK) LoadData(f.CurrUID);
        }

        private void EditLokalizacja()
        {
            if (bs.Current == null) return;
            // Only one placement row is taken. Its UID is what the location dialog edits.
            var cmd = new SqlCommand("SELECT TOP 1 UID FROM ewRozmieszczenie WHERE UID_Kartoteka=@UID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@UID", CurrUID);
            object uidRozm = cmd.ExecuteScalar();
            // ExecuteScalar returns null when the card has no placement row, so the pattern fails
            // and the warning is shown.
            if (uidRozm is not Guid g)
            {
                sellaVex.MsgBox.Show("To wyposażenie nie zostało jeszcze rozmieszczone", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using var f = new F_KartWyp_Lokalizacja_Add(g);
            // The reload keeps the same card current.
            if (f.ShowDialog() == DialogResult.OK) LoadData(CurrUID);
        }

        private void DeleteIt()
        {
            if (bs.Current == null) return;
            // The same command is reused for the delete below, so @UID is bound once.
            var cmd = new SqlCommand("SELECT COUNT(*) FROM ewDokumenty WHERE UID_Kartoteka=@UID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@UID", CurrUID);
            try
            {
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    sellaVex.MsgBox.Show("Do tego wyposażenia są wystawione dokumenty, nie można go usunąć", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć to wyposażenie?", "Uwaga")) return;
                // Placement rows are deleted before the card, in one batch on the same @UID.
                cmd.CommandText = "DELETE FROM ewRozmieszczenie WHERE UID_Kartoteka=@UID; DELETE FROM ewKartoteki WHERE UID=@UID";
                cmd.ExecuteNonQuery();
            }
            catch (SqlException se)
            {
                CommonInfo.SQLErrorHandlerMsg(se);
            }
            // The list is reloaded with the first row current, also after an SQL error.
            LoadData(Guid.Empty);
        }

        private void PrintLabel()
        {
            var list = new List<Guid>();
            // Every selected row is used, not only the current one. DataBoundItem is the
            // DataRowView holding the UID.
            foreach (DataGridViewRow r in dgMain.SelectedRows) list.Add((Guid)((DataRowView)r.DataBoundItem)["UID"]);
            // With no selected rows, no label form is opened.
            if (list.Count == 0) return;
            using var f = new F_PrintLabel { UIDKartList = list };
            f.ShowDialog();
        }
    }
}
