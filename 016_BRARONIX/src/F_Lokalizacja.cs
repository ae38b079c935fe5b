/*
 * Lists the locations of the current unit and works in two modes, chosen when the form is shown.
 * With an MDI parent it is a maintenance list with printing and saved layout. Without one it is a
 * modal picker: Choose, Enter or a double-click set DialogResult.OK, and the caller reads
 * CurrLokalizacja. The visibility of btnChoose is the mode flag that the double-click and Enter
 * handlers test. Add and edit go through the modal F_Lokalizacja_Add and reselect the saved name.
 * DeleteIt first counts placements of the current unit at that location.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace BRARONIX
{
    /// <summary>
    /// Locations of the current unit (ewLokalizacja). In the MDI frame it is a list with add, edit,
    /// delete, print and CSV; opened on its own (ShowDialog) it is a picker: Choose, Enter or a
    /// double-click return OK and CurrLokalizacja.
    /// </summary>
    public class F_Lokalizacja : Form
    {
        /// <summary>
        /// MultiSelect is off, so the picked location is always the single current row.
        /// </summary>
        readonly DataGridView dgMain = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        readonly ToolStrip tsMain = new();
        /// <summary>
        /// This button is kept as a field because its Visible value is read by the double-click and
        /// Enter handlers to tell picker mode from list mode.
        /// </summary>
        readonly ToolStripButton btnChoose = new("Wybierz");
        readonly ToolStripButton btnPrint = new("Drukuj");
        BindingSource bs = new();
        FormSettingStore frmSettings;

        public F_Lokalizacja()
        {
            Name = "F_Lokalizacja";
            Text = "Lokalizacje";
            Size = new System.Drawing.Size(500, 450);
            // KeyPreview lets the form's KeyDown see Enter before the grid handles it.
            KeyPreview = true;
            dgMain.AutoGenerateColumns = false;
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgcLokalizacja", DataPropertyName = "Lokalizacja", HeaderText = "Lokalizacja", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Aktualizacja", HeaderText = "Aktualizacja", Width = 110 });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Uzytkownik", HeaderText = "Użytkownik", Width = 100 });
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            tsMain.Items.Add(new ToolStripButton("Dodaj", null, (s, e) => AddEdit(true)));
            tsMain.Items.Add(new ToolStripButton("Popraw", null, (s, e) => AddEdit(false)));
            tsMain.Items.Add(new ToolStripButton("Usuń", null, (s, e) => DeleteIt()));
            tsMain.Items.Add(btnPrint);
            tsMain.Items.Add(new ToolStripButton("CSV", null, (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false)));
            tsMain.Items.Add(btnChoose);
            tsMain.Items.Add(new ToolStripButton("Zamknij", null, (s, e) => Close()));
            btnChoose.Click += (s, e) => ChooseIt();
            btnPrint.Click += (s, e) => PrintIt();
            Controls.Add(dgMain);
            Controls.Add(tsMain);
            // In picker mode a double-click returns the row. In list mode it opens the row for
            // editing.
            dgMain.CellDoubleClick += (s, e) => { if (btnChoose.Visible) ChooseIt(); else AddEdit(false); };
            // Handled stops Enter from being processed further once the row has been picked.
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && btnChoose.Visible) { ChooseIt(); e.Handled = true; } };
            // An empty name loads the list without selecting any row.
            Load += (s, e) => { frmSettings = new FormSettingStore(Name); LoadData(string.Empty); };
            Shown += (s, e) =>
            {
                // The mode is decided at Shown, after the caller has set MdiParent or not. Print
                // is offered only in list mode. Saved settings are applied only there, while the
                // picker gets a prefixed caption.
                btnChoose.Visible = MdiParent == null;
                btnPrint.Visible = !btnChoose.Visible;
                if (MdiParent != null) frmSettings.ApplySettings(this);
                else { Text = "Wybierz - " + Text; StartPosition = FormStartPosition.CenterParent; }
            };
            // Settings are saved in both modes, because frmSettings is created in Load either way.
            FormClosed += (s, e) => frmSettings?.SaveSettings(this);
        }

        /// <summary>Location of the current row, or an empty string when there is none.</summary>
        public string CurrLokalizacja => bs.Current is DataRowView drv ? Convert.ToString(drv["Lokalizacja"]) : string.Empty;

        /// <summary>
        /// symbol is the location to make current after the reload. An empty string selects none.
        /// </summary>
        public void LoadData(string symbol)
        {
            bs = new BindingSource();
            var cmd = new SqlCommand("SELECT Lokalizacja, Aktualizacja, Uzytkownik FROM ewLokalizacja WHERE JK=@JK ORDER BY Lokalizacja", CommonInfo.Conn);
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
            // Find needs an exact match on Lokalizacja. With no match, the first row stays
            // current.
            int i = symbol.Length > 0 ? bs.Find("Lokalizacja", symbol) : -1;
            if (i >= 0) bs.Position = i;
        }

        private void AddEdit(bool addNew)
        {
            if (!addNew && bs.Current == null) return;
            // The current location name is the key of the record to edit. An empty string means a
            // new one.
            using var dlg = new F_Lokalizacja_Add(addNew ? string.Empty : CurrLokalizacja);
            // The dialog's CurrSymbol is the name as saved, so a renamed location is still
            // reselected.
            if (dlg.ShowDialog() == DialogResult.OK) LoadData(dlg.CurrSymbol);
        }

        /// <summary>A location still holding placed items is not deleted.</summary>
        private void DeleteIt()
        {
            if (bs.Current == null || !sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą lokalizację?", "Uwaga")) return;
            // The join limits the count to cards of the current unit, so placements under the same
            // name in other units do not block the delete.
            var cmd = new SqlCommand("SELECT COUNT(*) FROM ewRozmieszczenie R INNER JOIN ewKartoteki K ON K.UID=R.UID_Kartoteka WHERE K.JK=@JK AND R.Lokalizacja=@Lok", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", Convert.ToInt16(CommonInfo.CurrentIDContext));
            cmd.Parameters.AddWithValue("@Lok", CurrLokalizacja);
            try
            {
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    sellaVex.MsgBox.Show("W tej lokalizacji jest rozmieszczone wyposażenie, nie można jej usunąć", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The reused command keeps @JK and @Lok, so the delete hits only this unit's row
                // of that name.
                cmd.CommandText = "DELETE FROM ewLokalizacja WHERE JK=@JK AND Lokalizacja=@Lok";
                cmd.ExecuteNonQuery();
            }
            catch (SqlException se)
            {
                CommonInfo.SQLErrorHandlerMsg(se);
            }
            // The reload leaves the first row current, also after an error.
            LoadData(string.Empty);
        }

        private void ChooseIt()
        {
            // Setting DialogResult closes the modal picker. With no current row, nothing happens
            // and the form stays open.
            if (bs.Current != null) DialogResult = DialogResult.OK;
        }

        private void PrintIt()
        {
            // An F_PrintFR that is already open is closed first. ?. covers the case where none is
            // open.
            CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
            // The report window joins the same MDI parent as this list.
            var frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ew_ListaLokalizacji) { ReportFriendlyName = "Lista lokalizacji", MdiParent = MdiParent };
            frm.Show();
        }
    }
}
