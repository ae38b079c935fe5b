/*
 * Shows fksLimityObrKontr in a read-only grid, where toolbar buttons, double-click and accelerator
 * keys all lead to AddEdit, DeleteIt or LoadData. CurrentUID, the UID of the selected row, links
 * the grid to these actions: editing, deleting and refreshing all go by it, and LoadData moves
 * back onto a UID after reloading. Grid layout is applied from FormSettingStore on Shown, before
 * the first load, and saved on FormClosed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Turnover limits of the customer analysis (fksLimityObrKontr): one row per reporting period with the
    /// three thresholds L1 to L3 that F_ObrotyKontr marks turnover by. Rows are edited in F_LimityKontr_Add.
    /// </summary>
    public class F_LimityKontr : Form
    {
        private readonly FormSettingStore frmSettings;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataGridView dgMain = new DataGridView();
        private readonly ToolStrip tsMain = new ToolStrip();

        public F_LimityKontr()
        {
            InitializeComponent();
            // The store is keyed by Name, which InitializeComponent sets. The store must therefore
            // be created after that call.
            frmSettings = new FormSettingStore(Name);
        }

        private static ToolStripButton Button(string name, string text, EventHandler click)
        {
            var b = new ToolStripButton(text) { Name = name };
            b.Click += click;
            return b;
        }

        private static DataGridViewTextBoxColumn Column(string property, string header, int width, string format = null)
        {
            var c = new DataGridViewTextBoxColumn { Name = "dgc" + property, DataPropertyName = property, HeaderText = header, Width = width };
            // A format is given only for the date and amount columns, and those columns are also
            // right-aligned.
            if (format != null)
            {
                c.DefaultCellStyle.Format = format;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            return c;
        }

        private void InitializeComponent()
        {
            dgMain.Name = "dgMain";
            dgMain.Dock = DockStyle.Fill;
            dgMain.AutoGenerateColumns = false;
            dgMain.ReadOnly = true;
            dgMain.AllowUserToAddRows = false;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.MultiSelect = false;
            dgMain.Columns.AddRange(Column("OkrSpr", "Okres", 80), Column("DataOd", "Od dnia", 90, "d"), Column("L1", "Limit 1", 110, "N2"),
                Column("L2", "Limit 2", 110, "N2"), Column("L3", "Limit 3", 110, "N2"), Column("Uzytkownik", "Użytkownik", 100));
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            tsMain.Items.AddRange(new ToolStripItem[]
            {
                Button("btnAdd", "Dodaj", (s, e) => AddEdit(true)), Button("btnEdit", "Edytuj", (s, e) => AddEdit(false)),
                Button("btnDelete", "Usuń", (s, e) => DeleteIt()), Button("btnRefresh", "Odśwież", (s, e) => LoadData(CurrentUID)),
                Button("btnExit", "Wyjście", (s, e) => Close())
            });
            Controls.Add(dgMain);
            Controls.Add(tsMain);
            Name = "F_LimityKontr";
            Text = "Limity obrotów kontrahentów";
            ClientSize = new System.Drawing.Size(660, 420);
            KeyPreview = true;
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                LoadData(Guid.Empty);
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += F_LimityKontr_KeyDown;
        }

        /// <summary>
        /// Gives Guid.Empty when no row is current, and both AddEdit and DeleteIt stop on that
        /// value.
        /// </summary>
        private Guid CurrentUID => bs.Current is DataRowView drv ? (Guid)drv["UID"] : Guid.Empty;

        /// <summary>Reads the limits, latest period first, and stands on UID where it is listed.</summary>
        public void LoadData(Guid UID)
        {
            bs.DataSource = CommonInfo.OpenSQLDataTable("SELECT * FROM fksLimityObrKontr ORDER BY DataOd DESC", false, null);
            dgMain.DataSource = bs;
            if (UID != Guid.Empty)
            {
                int i = bs.Find("UID", UID);
                if (i >= 0)
                    bs.Position = i;
            }
        }

        private void AddEdit(bool addNew)
        {
            // Only adding is gated by the rights check here. Editing an existing row goes straight
            // to the dialog.
            if (CommonInfo.LoginHasAppsRights("A", true, false) && addNew)
                return;
            if (!addNew && CurrentUID == Guid.Empty)
                return;
            using (var f = new F_LimityKontr_Add(addNew ? Guid.Empty : CurrentUID))
            {
                // On OK the list is reloaded and moves to the row the dialog saved.
                if (f.ShowDialog() == DialogResult.OK)
                    LoadData(f.CurrUID);
            }
        }

        private void DeleteIt()
        {
            if (CurrentUID == Guid.Empty || CommonInfo.LoginHasAppsRights("A", true, true))
                return;
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM fksLimityObrKontr WHERE UID='{CurrentUID}'");
                // After a delete the list reloads without a target UID and stays on its first row.
                LoadData(Guid.Empty);
            }
        }

        private void F_LimityKontr_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                // The presence check uses an AcceleratorKey, but the value is read with the raw
                // KeyData.
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        LoadData(CurrentUID);
                        break;
                }
                // A recognised accelerator is marked handled even when this switch has no case for
                // it.
                e.Handled = true;
            }
        }
    }
}
