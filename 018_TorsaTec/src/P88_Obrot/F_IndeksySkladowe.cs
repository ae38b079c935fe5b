/*
 * Shows a master list of indexes that have components, with a detail grid below listing the
 * components of whichever master row is current. LoadData queries the master rows filtered by the
 * active/retired combo, rebuilds the binding source and table, restores sort, filter and position,
 * then calls LoadDetailData, which queries components by the current row's ID. Each new binding
 * source's CurrentChanged reruns the detail load. Add and edit open a separate non-modal form,
 * while delete removes the current row and pushes it through the adapter's delete command in
 * SaveData, which reloads afterwards. Toolbar buttons and accelerator keys route to the same
 * handful of methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRPrintingForm;
using lanroVio;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace ElteTec
{
    public partial class F_IndeksySkladowe : Form
    {
        /// <summary>
        /// Created in the Load handler; Shown applies the stored settings through it and FormClosed
        /// saves them.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// Replaced by a new instance, together with dt, on every LoadData; it stays null until the
        /// first LoadData, so members that use it need the form to have loaded.
        /// </summary>
        private BindingSource bs;
        private BindingSource bsDetail;
        private DataTable dt;
        private DataTable dtDetail;
        /// <summary>
        /// Only a delete command is set on this adapter, so SaveData's Update sends row deletions;
        /// its select command is the master query.
        /// </summary>
        private SqlDataAdapter da;
        private SqlDataAdapter daDetail;
        /// <summary>
        /// -1 and the empty string mean no default; AddEdit passes set values on to a new add form
        /// and then resets both.
        /// </summary>
        private short _defWK = -1;
        private string _defIndeks = string.Empty;

        public F_IndeksySkladowe()
        {
            InitializeComponent();

            // Setting the index here raises SelectedIndexChanged, which ignores it because the
            // combo is not focused; index 0 ("Tak") makes the first load show only rows with
            // Wycofany=0.
            cbAktywne.SelectedIndex = 0;

            dgMain.DataSource = bs;
            // With auto generation off, only the designer columns appear, bound by
            // DataPropertyName to the query's column aliases.
            dgMain.AutoGenerateColumns = false;

            dgDetail.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);

            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDet_Ilosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDet_JM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDet_WK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDet_ProcentUdzialu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Owner drawing lets cbAktywne_DrawItem tint the "Nie" entry.
            this.cbAktywne.ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbAktywne.ComboBox.DrawItem += cbAktywne_DrawItem;
        }

        /// <summary>
        /// Applies a filter expression to the master list and checks the filter button when it is
        /// non-empty. bs exists only after LoadData has run; the filter survives later reloads only
        /// when they pass withFilter true, as refresh and save do, while changing the active combo
        /// drops it.
        /// </summary>
        public void SetFilter(string filterString)
        {
            bs.Filter = filterString;
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Write-only default WK for the next add form, passed on only if a filter is active then;
        /// see AddEdit.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short SetDefWK
        {
            set { _defWK = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SetDefIndeks
        {
            set { _defIndeks = value; }
        }

        /// <summary>
        /// Opens the add/edit form non-modally under the same MDI parent: ID -1 for a new record,
        /// otherwise the current row's ID; editing with no current row does nothing. Any open
        /// instance is closed first so only one exists. Defaults are passed only when adding while
        /// the list is filtered, and are cleared after the form is shown, edit included, so each
        /// default serves one opening at most.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            int id = -1;
            DataRowView drv = bs.Current as DataRowView;
            if (!addNew && drv == null)
                return;
            if (!addNew && drv != null)
                id = (int)drv["ID"];

            // Zamkniecie ewentualnego formatki otwartej !!!
            CommonInfo.FindFormOpen<F_IndeksySkladowe_Add>()?.Close();
            F_IndeksySkladowe_Add f = new F_IndeksySkladowe_Add(id);
            f.MdiParent = this.MdiParent;
            if (!string.IsNullOrEmpty(bs.Filter) && addNew)
            {
                //set default values
                if (_defWK != -1)
                    f.SetDefWK = _defWK;
                if (_defIndeks != string.Empty)
                    f.SetDefIndeks = _defIndeks;
            }
            f.Show();
            _defWK = -1;
            _defIndeks = string.Empty;
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
                return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Shows the filter builder modally over the listed fields and applies whatever filter
        /// string it returns, so an empty result clears the filter and unchecks the button.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddNumber("WK", "WK")
                .AddString("KartMag_Nazwa", "WK (Nazwa)")
                .AddString("Indeks", "Indeks")
                .AddString("Indeks_Nazwa", "Nazwa indeksu")
                .AddString("NazwaIndeksu", "Nazwa wyrobu/indeksu")
                .AddString("JM", "JM"));
            // DefaultField takes the display label, not the column name.
            f.DefaultField = "Nazwa indeksu";
            f.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            f.ShowDialog();
            bs.Filter = f.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Rebuilds the master list: clears the label binding tied to the old source, remembers the
        /// grid's sort and, when withFilter is true, the filter, then fills a new table behind a
        /// new binding source. After rebinding grid and navigator it reapplies sort and filter,
        /// rebinds the label, moves to the row whose ID equals id if found, and loads the detail.
        /// </summary>
        public void LoadData(int id = -1, bool withFilter = false)
        {
            // Wyczyszczenie DataBindings na labelach poza DataGridem
            lblNazwaOpisowa.DataBindings.Clear();

            // Save properties to restore after reload
            DataGridViewColumn lastSortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder lastSortOrder = dgMain.SortOrder;
            string currFilter = string.Empty;
            if (withFilter)
                currFilter = bs != null ? bs.Filter : string.Empty;

            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                string w = string.Empty;
                // Index 0 (Tak) selects Wycofany=0, index 1 (Nie) Wycofany=1, and index 2
                // (Wszystkie) adds no WHERE clause.
                if (cbAktywne.SelectedIndex != 2)
                    w = "WHERE KO.Wycofany=" + (cbAktywne.SelectedIndex == 0 ? "0" : "1");
                SqlCommand cmd = new SqlCommand(string.Format(
                    "select SK.ID, SK.WK, KM.Nazwa AS KartMag_Nazwa, SK.Indeks, KO.Nazwa AS Indeks_Nazwa, KO.JM, KO.Wycofany from tslSkladoweIndeksu SK\r\n" +
                    "INNER JOIN tblKartOp KO ON KO.WK=SK.WK AND KO.Indeks=SK.Indeks\r\n" +
                    "INNER JOIN tslKartMag KM ON KM.WK = SK.WK {0}", w), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also reads key information into the table schema during Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM tslSkladoweIndeksu WHERE ID=@ID", CommonInfo.Conn);
                string paramName = "ID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                deleteCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + paramName].SourceColumn = paramName;
                da.DeleteCommand = deleteCommand;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After a database error the method still rebinds the grids, which then show an
                // empty list.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (!string.IsNullOrEmpty(currFilter))
                bs.Filter = currFilter;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Restore Sort order
            if (lastSortedColumn != null)
            {
                // The remembered column belongs to this same grid, so it can be re-sorted after
                // the source is swapped; any order other than Ascending maps to Descending.
                dgMain.Sort(lastSortedColumn, lastSortOrder == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending);
            }

            // Powiązanie z labelami poza DataGridem
            lblNazwaOpisowa.DataBindings.Add("Text", bs, "Indeks_Nazwa");

            // Znajdz Id po wczytaniu danych z DataTable
            if (id != -1)
            {
                // Find searches the filtered, sorted view, so a row hidden by the filter is not
                // found and the position is left unchanged.
                int rowNumber = bs.Find("ID", id);
                if (rowNumber >= 0)
                {
                    bs.Position = rowNumber;
                }
            }

            // Subscribed only after positioning, so the move above does not trigger a detail load;
            // the explicit call below covers it. Each reload subscribes on its fresh source, so
            // handlers do not pile up on one instance.
            bs.CurrentChanged += bs_CurrentChanged;
            btnFilter.Checked = !string.IsNullOrEmpty(currFilter);

            LoadDetailData();
        }

        /// <summary>
        /// Loads the components of the current master row, matched by ID, into a fresh table and
        /// binding source. With no current row the query runs with ID -1. Called at the end of
        /// LoadData and on every change of master row.
        /// </summary>
        public void LoadDetailData()
        {
            int id = -1;
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            DataRowView drv = bs.Current as DataRowView;
            if (drv != null)
                id = (int)drv["ID"];

            try
            {
                SqlCommand cmd = new SqlCommand(string.Format(
                    "select SKS.WK, KM.Nazwa AS KartMag_Nazwa, SKS.Indeks, KO.Nazwa AS Indeks_Nazwa, KO.JM, SKS.Ilosc, SKS.ProcentUdzialu, SKS.Zmienny from tslSkladoweIndeksuSzcz SKS\r\n" +
                    "INNER JOIN tblKartOp KO ON KO.WK=SKS.WK AND KO.Indeks=SKS.Indeks\r\n" +
                    "INNER JOIN tslKartMag KM ON KM.WK = SKS.WK WHERE SKS.ID = {0}", id), CommonInfo.Conn);
                daDetail = new SqlDataAdapter(cmd);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgDetail.DataSource = bsDetail;
            // Reapplied on each load because the grid gets a new binding source every time.
            dgDetail.Sort(dgcDet_IndeksNazwa, System.ComponentModel.ListSortDirection.Ascending);
        }

        /// <summary>
        /// Opens the component print form for the current row, closing any print form already open.
        /// The designer hides btnPrint, so while it stays hidden this returns at once, also for the
        /// Print accelerator.
        /// </summary>
        private void PrintIt()
        {
            if (!btnPrint.Visible)
                return;

            // Wydruk składowych indeksu na podstawie biężącej pozycji
            // Zamkniecie ewentualnego formatki otwartej !!!
            CommonInfo.FindFormOpen<F_PrintFR>()?.Close();

            DataRowView drv = bs.Current as DataRowView;
            if (drv == null)
                return;

            F_PrintFR f = new F_PrintFR(F_PrintFR.zest.ListaElementow)
            {
                MdiParent = this.MdiParent,
                CurrShortID = Convert.ToInt16(drv["WK"]),
                CurrTextID = Convert.ToString(drv["Indeks"]),
                CurrName = Convert.ToString(drv["Indeks_Nazwa"]),
                CurrID = (int)drv["ID"]
            };
            f.Show();
        }

        /// <summary>
        /// Reloads keeping the filter and reselects the same ID; e.g. if ID 42 was current and
        /// still passes the filter, it is current again afterwards.
        /// </summary>
        private void RefreshIt()
        {
            int id = -1;
            if (bs.Current != null)
                id = (int)((DataRowView)bs.Current)["ID"];
            LoadData(id, true);
        }

        /// <summary>
        /// Pending edits are committed and row changes sent through da only if the form's
        /// validation succeeds; the list is reloaded either way, keeping the filter but not the
        /// position.
        /// </summary>
        public void SaveData()
        {
            if (Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(-1, true);
        }

        #region "Form Events"

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbAktywne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focused holds only for changes the user makes, so setting SelectedIndex in code, as
            // the constructor does, does not reload.
            if (cbAktywne.Focused)
            {
                // Index 0 restores the grey alternate shading; the other choices, where
                // dgMain_RowPostPaint tints retired rows, clear it.
                if (cbAktywne.SelectedIndex == 0)
                {
                    DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
                    #region "Kolor na szaro"    
                    // Szary kolor parzystych wierszy
                    dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
                    #endregion
                    dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;

                }
                else
                {
                    dgMain.AlternatingRowsDefaultCellStyle = null;
                }
                // withFilter false drops any active filter and the current position.
                LoadData(-1, false);
            }
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();
        }

        private void F_IndeksySkladowe_Load(object sender, EventArgs e)
        {
            // Settings are stored under the form's Name.
            frmSettings = new FormSettingStore(this.Name);
            LoadData(-1, false);
        }

        private void F_IndeksySkladowe_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_IndeksySkladowe_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // Runs after the saved settings are applied, so the splitter always ends at 66% of the
            // container height; e.g. a height of 310 gives 204.
            splitCont.SplitterDistance = (int)((decimal)0.66 * splitCont.Height);
            // Focus goes to the grid when rows were loaded, otherwise to the combo so another
            // selection can be picked.
            if (dt.Rows.Count > 0)
                dgMain.Focus();
            else
                cbAktywne.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. A key found in the
        /// accelerator table is dispatched to its action and marked handled, even when its action
        /// has no case here; other keys pass through.
        /// </summary>
        private void F_IndeksySkladowe_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case (Accelerators.Exit):
                        {
                            Close();
                            break;
                        }
                    case (Accelerators.Insert):
                        {
                            AddEdit(true);
                            break;
                        }
                    case (Accelerators.Edit):
                        {
                            AddEdit(false);
                            break;
                        }
                    case (Accelerators.Filter):
                        {
                            FilterIt();
                            break;
                        }
                    case (Accelerators.Refresh):
                        {
                            RefreshIt();
                            break;
                        }
                    case (Accelerators.Delete):
                        {
                            DeleteIt();
                            break;
                        }
                    case (Accelerators.Print):
                        {
                            PrintIt();
                            break;
                        }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fills each entry's background, LavenderBlush for index 1 ("Nie") and white otherwise,
        /// then draws its text at the item's top-left corner; a negative index means no item. The
        /// combo's own BackColor changes as a side effect of each draw.
        /// </summary>
        private void cbAktywne_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            // Kolorowanie pozycji ComboBoxa
            if (e.Index == 1)
                ((Control)sender).BackColor = Color.LavenderBlush;
            else
                ((Control)sender).BackColor = Color.White;
            // Draw the background of the item
            using (var brush = new SolidBrush(((Control)sender).BackColor)) e.Graphics.FillRectangle(brush, e.Bounds);
            // Draw the text
            using (var brush = new SolidBrush(((Control)sender).ForeColor)) e.Graphics.DrawString(cbAktywne.ComboBox.Items[e.Index].ToString(), ((Control)sender).Font, brush, (float)e.Bounds.X, (float)e.Bounds.Y);
        }

        /// <summary>
        /// Outside the Tak view, rows whose Wycofany is true get a LavenderBlush background, the
        /// same tint as the Nie entry; under Nie every row qualifies since the query returns only
        /// Wycofany=1.
        /// </summary>
        private void dgMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (cbAktywne.SelectedIndex != 0)
            {
                if ((bool)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Wycofany"])
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LavenderBlush;
                }
            }
        }

        #endregion
    }
}
