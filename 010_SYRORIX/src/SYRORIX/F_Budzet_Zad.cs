/*
 * Maintains the budget task table through a DataTable bound to an editable grid. LoadData builds a
 * fresh adapter with insert, update and delete commands and refills the table, and edits stay in
 * memory until SaveData. SaveData stamps changed rows with time and user, writes them in one
 * adapter update and reloads. Add, save and delete first call CommonInfo.LoginHasAppsRights and
 * stop when it returns true, and the same check decides on Shown whether their buttons are
 * enabled. Window settings are applied on Shown and stored on close under the form's Name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Budget tasks (fksBudzet_zad): the symbols and names the budget plan and the Rb-27S, Rb-27ZZ and Rb-28S
    /// reports pick their task from. The list is edited in the grid and written with Zapisz.
    /// </summary>
    public class F_Budzet_Zad : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private readonly DataGridView dgMain = new DataGridView();
        private readonly ToolStrip tsMain = new ToolStrip();
        private readonly ToolStripButton btnAdd = new ToolStripButton("Dodaj");
        private readonly ToolStripButton btnSave = new ToolStripButton("Zapisz");
        private readonly ToolStripButton btnDelete = new ToolStripButton("Usuń");
        private readonly ToolStripButton btnRefresh = new ToolStripButton("Odśwież");
        private readonly ToolStripButton btnExit = new ToolStripButton("Wyjście");

        public F_Budzet_Zad()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the Name used as the settings key is already
            // set.
            frmSettings = new FormSettingStore(Name);
        }

        private void InitializeComponent()
        {
            dgMain.Name = "dgMain";
            dgMain.Dock = DockStyle.Fill;
            dgMain.AutoGenerateColumns = false;
            dgMain.AllowUserToAddRows = false;
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgcSymbol", DataPropertyName = "Symbol", HeaderText = "Symbol", Width = 120, MaxInputLength = 20 });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgcNazwa", DataPropertyName = "Nazwa", HeaderText = "Nazwa zadania", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, MaxInputLength = 255 });
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgcUzytkownik", DataPropertyName = "Uzytkownik", HeaderText = "Użytkownik", Width = 100, ReadOnly = true });
            btnAdd.Name = "btnAdd";
            btnSave.Name = "btnSave";
            btnDelete.Name = "btnDelete";
            btnRefresh.Name = "btnRefresh";
            btnExit.Name = "btnExit";
            btnAdd.Click += (s, e) => AddIt();
            btnSave.Click += (s, e) => SaveData();
            btnDelete.Click += (s, e) => DeleteIt();
            btnRefresh.Click += (s, e) => LoadData();
            btnExit.Click += (s, e) => Close();
            tsMain.Items.AddRange(new ToolStripItem[] { btnAdd, btnSave, btnDelete, btnRefresh, btnExit });
            Controls.Add(dgMain);
            Controls.Add(tsMain);
            Name = "F_Budzet_Zad";
            Text = "Zadania budżetowe";
            ClientSize = new System.Drawing.Size(640, 420);
            KeyPreview = true;
            Shown += F_Budzet_Zad_Shown;
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += F_Budzet_Zad_KeyDown;
        }

        public void LoadData()
        {
            // A new source and table each time, so a reload or Odśwież drops any unsaved edits.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                da = new SqlDataAdapter(new SqlCommand("SELECT Symbol, Nazwa, Aktualizacja, Uzytkownik FROM fksBudzet_zad ORDER BY Symbol", CommonInfo.Conn));
                // Brings the key defined on the table in the database into the DataTable, so
                // duplicate symbols fail in memory with a ConstraintException.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand("INSERT INTO fksBudzet_zad (Symbol, Nazwa, Aktualizacja, Uzytkownik) VALUES (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                // The WHERE uses the original symbol, so a row whose symbol was edited still
                // updates its own record.
                da.UpdateCommand = new SqlCommand("UPDATE fksBudzet_zad SET Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Symbol=@SymbolOld", CommonInfo.Conn);
                da.DeleteCommand = new SqlCommand("DELETE FROM fksBudzet_zad WHERE Symbol=@SymbolOld", CommonInfo.Conn);
                foreach (SqlCommand cmd in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    cmd.Parameters.Add(new SqlParameter("@Symbol", SqlDbType.NVarChar, 20, "Symbol"));
                    cmd.Parameters.Add(new SqlParameter("@Nazwa", SqlDbType.NVarChar, 255, "Nazwa"));
                    cmd.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja"));
                    cmd.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar, 50, "Uzytkownik"));
                }
                foreach (SqlCommand cmd in new[] { da.UpdateCommand, da.DeleteCommand })
                    cmd.Parameters.Add(new SqlParameter("@SymbolOld", SqlDbType.NVarChar, 20, "Symbol") { SourceVersion = DataRowVersion.Original });
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Bound even after an error, in which case the grid shows an empty table.
            dgMain.DataSource = bs;
        }

        /// <summary>
        /// Writes the changed rows; a row without a symbol stops the save with a message and nothing is written.
        /// </summary>
        public void SaveData()
        {
            // A true result stops the save; Shown uses the negated result of the same check to
            // enable the buttons.
            if (CommonInfo.LoginHasAppsRights("B", true, true))
                return;
            // Commits the cell being edited so its value reaches the row before the checks.
            dgMain.EndEdit();
            // The current row is checked first, because a new row from AddNew is not yet in
            // dt.Rows until bs.EndEdit commits it.
            if (bs.Current is DataRowView v && string.IsNullOrWhiteSpace(v["Symbol"] as string))
            {
                MessageBox.Show("Podaj symbol zadania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bs.EndEdit();
            foreach (DataRow row in dt.Rows)
            {
                // Values of deleted rows cannot be read through the current version, and unchanged
                // rows need no stamp, so both are skipped.
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Unchanged)
                    continue;
                // One blank symbol stops the whole save. Rows already stamped keep the change in
                // memory, but nothing is sent.
                if (string.IsNullOrWhiteSpace(row["Symbol"] as string))
                {
                    MessageBox.Show("Podaj symbol zadania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Surrounding blanks are trimmed, so " Z1 " is stored as "Z1".
                row["Symbol"] = ((string)row["Symbol"]).Trim();
                row["Aktualizacja"] = DateTime.Now;
                row["Uzytkownik"] = CommonInfo.LoginName;
            }
            try
            {
                // Sends inserts, updates and deletes in one call; the reload then shows the stored
                // state.
                da.Update(dt);
                LoadData();
            }
            catch (Exception e) when (e is SqlException || e is DBConcurrencyException || e is ConstraintException)
            {
                // A key clash, concurrency conflict or SQL error is shown, and the rows not yet
                // written stay in the grid for correction.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>A new row at the end of the list, with the cursor in its symbol.</summary>
        private void AddIt()
        {
            if (CommonInfo.LoginHasAppsRights("B", true, true))
                return;
            // AddNew returns the new row view; its index becomes the position so the new row is
            // current.
            bs.Position = bs.IndexOf(bs.AddNew());
            // Column 0 is Symbol, the field the save requires.
            dgMain.CurrentCell = dgMain.Rows[bs.Position].Cells[0];
            dgMain.Focus();
        }

        private void DeleteIt()
        {
            if (bs.Current == null || CommonInfo.LoginHasAppsRights("B", true, true))
                return;
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // The removal is written at once by SaveData; if that save stops on a blank symbol
                // in another row, the deletion stays pending.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void F_Budzet_Zad_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // The buttons are enabled only when the rights check, called with false as its last
            // argument, returns false.
            btnAdd.Enabled = btnSave.Enabled = btnDelete.Enabled = !CommonInfo.LoginHasAppsRights("B", true, false);
            LoadData();
        }

        private void F_Budzet_Zad_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            // KeyPreview lets the form see keys first. Only keys found in the shared accelerator
            // table are handled and marked Handled; others pass on to the focused control.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddIt();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Refresh:
                        LoadData();
                        break;
                }
                e.Handled = true;
            }
        }
    }
}
