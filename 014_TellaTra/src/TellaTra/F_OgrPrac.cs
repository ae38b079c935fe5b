/*
 * Shows the kdsOgrDostep rows for one JK value in a read-only grid, bound through a BindingSource
 * that the navigator bar shares. LoadData rebuilds the table, adapter and binding from the
 * database and can reselect a row by ID. Add and edit go through the F_OgrPrac_Add dialog and then
 * reload. Delete removes the current row locally, and SaveData pushes that through the adapter's
 * DeleteCommand before reloading. Toolbar buttons, grid double-click and mapped accelerator keys
 * all call the same AddEdit, DeleteIt and FilterIt methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace TellaTra
{
    public partial class F_OgrPrac : Form
    {
        readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// bs and dt are replaced on every LoadData. da is null until the first LoadData, and
        /// SaveData relies on it being set.
        /// </summary>
        BindingSource bs = new();
        DataTable dt = new();
        SqlDataAdapter? da;
        /// <summary>
        /// Set once in the constructor. It limits the query and is passed to the add/edit dialog.
        /// </summary>
        readonly short _JK = -1;
        public F_OgrPrac(short JK)
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcAktualizacja.HeaderCell.Style!.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // A JK of -1 means the value is taken from lanroVio.CommonInfo.CurrentIDContext
            // instead.
            if (JK == -1)
            {
                _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
            }
            else
            {
                _JK = JK;
            }
        }
        public void LoadData(long aID)
        {
            // Fresh objects on each load, so the grid and navigator are rebound below. Any filter
            // set on the previous BindingSource is lost on reload.
            bs = new();
            dt = new();
            try
            {
                SqlCommand c = new($"SELECT *  FROM kdsOgrDostep WHERE (JK={_JK}) ORDER BY Uz,ID", lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(c);
                // AddWithKey also loads the table's key schema into dt while filling it.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a delete command is configured, so da.Update in SaveData only sends rows
                // removed from dt. @ID takes its value from each row's ID column.
                SqlCommand deletecommand = new("DELETE FROM kdsOgrDostep WHERE ID=@ID", lanroVio.CommonInfo.Conn);
                string key = "ID";
                deletecommand.Parameters.Add(new SqlParameter("@" + key, SqlDbType.BigInt));
                deletecommand.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                deletecommand.Parameters["@" + key].SourceColumn = key;
                da.DeleteCommand = deletecommand;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException SQLExc)
            {
                // After an SQL error the message is shown and the empty new table is still bound
                // below.
                MessageBox.Show(SQLExc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = this.bs;
            // Reselects the row with the given ID. If aID is -1 or the ID is not found, the
            // position stays at the first row.
            if (aID != -1)
            {
                int po = bs.Find("ID", aID);
                if (po >= 0)
                {
                    bs.Position = po;
                }
            }
        }
        /// <summary>
        /// For a new record the dialog gets ID -1. For editing, a current row is required,
        /// otherwise nothing happens. Only an OK result triggers a reload, which selects the
        /// dialog's CurrID.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            long _ID = -1;
            DataRowView? dr = bs.Current as DataRowView;
            if (!addNew)
            {
                if (dr == null)
                {
                    return;
                }
                // The cast requires the ID column to come back as bigint (long).
                _ID = (long)dr["ID"];
            }
            using (F_OgrPrac_Add f = new(_JK, _ID))
            {
                var result = f.ShowDialog();
                if (result == DialogResult.OK)
                {
                    LoadData(f.CurrID);
                }
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
            {
                return;
            }
            else
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
                {
                    long _ID = -1;
                    // Remembers the ID of the row just above the current one, so the reload after
                    // deletion selects a neighbour. Example: deleting at position 3 selects the
                    // row at position 2. Deleting at position 0 leaves _ID at -1.
                    if ((bs.Count > 1) && (bs.Position > 0))
                    {
                        DataRowView dr = (DataRowView)bs[bs.Position - 1];
                        _ID = (long)dr["ID"];
                    }
                    // Marks the row deleted in dt. SaveData then sends it to the database.
                    bs.RemoveCurrent();
                    SaveData(_ID);
                }
            }
        }
        private void FilterIt()
        {
            var ff = (lanroVio.FilterDefinition[])lanroVio.FilterDefinition.Builder()
                .AddString("Uz", "Login uzytkownika")
                .AddString("Jedn", "Jednostka org.")
                .AddString("Komorka", "Komórka kosztów")
                .AddString("Lista", "Numer listy płac");
            using lanroVio.F_FilterBuilderForm f = new lanroVio.F_FilterBuilderForm(ff);
            f.DefaultField = "Uz";
            f.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            // The dialog result is not checked; whatever GetFiter returns becomes the
            // BindingSource filter.
            f.ShowDialog();
            this.bs.Filter = f.GetFiter();
        }
        private void ChooseIt()
        {
            if (bs.Current != null)
            {
                // Setting DialogResult closes the form when it was shown modally.
                DialogResult = DialogResult.OK;
            }
        }

        private void SaveData(long aID)
        {
            try
            {
                // Validate checks the focused control first. EndEdit then commits any pending edit
                // before Update sends deleted rows.
                if (Validate())
                {
                    bs.EndEdit();
                    da!.Update(dt);
                }
            }
            catch (SqlException SQLExc)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(SQLExc);
            }
            // Reloads from the database whether or not the update succeeded, so the grid shows the
            // stored state.
            LoadData(aID);
        }

        private void F_OgrPrac_Load(object sender, EventArgs e)
        {
            LoadData(-1);
        }
        private void F_OgrPrac_Shown(object sender, EventArgs e)
        {
            // Window settings are applied and saved only when the form is an MDI child.
            if (this.MdiParent != null)
            {
                frmSettings.ApplySettings(this);
            }
        }
        private void F_OgrPrac_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
            {
                frmSettings.SaveSettings(this);
            }
        }
        private void F_OgrPrac_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new(e.KeyData);
            // KeyPreview is on, so keys reach this handler before the grid. Mapped accelerators
            // are marked handled even when their action is not in this switch.
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                lanroVio.Accelerators ac = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (ac)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on header cells have index -1 and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                AddEdit(false);
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
