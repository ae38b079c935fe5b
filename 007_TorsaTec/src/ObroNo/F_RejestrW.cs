/*
 * Lists outgoing correspondence rows from tblRejestrW for the current context, the chosen
 * reporting period and the current-or-archive view, and opens the dialogs that add, edit, clone,
 * delete, archive, print and preview them. LoadData rebuilds the SqlDataAdapter, DataTable and
 * BindingSource on every call, so handlers always work on the objects from the most recent load,
 * and the grid filter set by FilterIt is lost on each reload while the remarks text in filtrUwagi
 * is kept. F_RejestrW_Load must fill dtOkresySpraw before the period combo is bound, before
 * LoadData runs and before AddEdit looks up period dates. Column visibility and other form
 * settings go through frmSettings.
 */
using FastReport.Utils;
using FRPrintingForm;
using lanroVio;
using sellaVex;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ObroNo.Properties;

namespace ObroNo
{
    public partial class F_RejestrW : Form
    {
        /// <summary>
        /// Settings store keyed by the form's Name, so it can only be created after
        /// InitializeComponent has set that name.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced by each LoadData; it holds the delete command that SaveData relies on when it
        /// pushes removed rows back with Update.
        /// </summary>
        private SqlDataAdapter da;
        private SqlConnection conn;
        
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtOkresySpraw = new DataTable();
        /// <summary>
        /// Semicolon-terminated list of hidden column names, e.g. "dgcMiasto;dgcSymbol;"; it is
        /// read with a substring Contains check.
        /// </summary>
        private string columns2hide = string.Empty;
        /// <summary>
        /// Set in F_RejestrW_Load to the current database name plus "_DocImg" when that database
        /// exists; otherwise it stays empty and the image menu item is disabled.
        /// </summary>
        string imgDatabase = string.Empty;
        /// <summary>
        /// Remarks search text from F_FiltrUwag; while it is not empty, LoadData adds a subquery
        /// restricting rows to those whose Uwagi contains it.
        /// </summary>
        private string filtrUwagi = string.Empty;

        public F_RejestrW()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Only the designer columns are shown, bound by DataPropertyName; query columns such
            // as ID, ID_RejestrP and RokObrDokPrz stay hidden but can still be read from the
            // DataRowView.
            dgMain.AutoGenerateColumns = false;
            dgcKontrahent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcPozDz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataPrz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridColumnSelector();
            
            // EDYCJA
            if (CommonInfo.LoginHasAppsRights("K", true, false))
            {
                // When this rights check returns true, add and delete are disabled; DeleteIt and
                // SaveData return early on the same call with the same arguments.
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the register and reselects the row with the given ID; -1 asks for no particular
        /// row.
        /// </summary>
        public void LoadData(int ID)
        {
            // The remarks text is bound as @Uwagi and wrapped in % wildcards, so "faktura" matches
            // any Uwagi containing that word anywhere.
            string whereUwagi = "AND RW.ID IN (SELECT ID FROM tblRejestrW WHERE Uwagi like '%' + @Uwagi + '%')";

            bs = new BindingSource();
            dt = new DataTable();
            
            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);

                // {0} takes the context ID, {1} the archive flag 0 or 1, and {2} either nothing or
                // the remarks subquery. Inner joins drop rows without a matching user or document
                // type, while left joins keep rows with no client or no linked incoming entry.
                // DokPrz joins the linked entry's position and period, e.g. 15 and "X" give "15 /
                // X".
                string query = @"select RW.ID, RW.PozDz, RW.NrSprawy, RW.DataPrz, RW.Dokument, RW.DataDok, RW.Kontrahent, KL.Akronim, 
		                        RW.Nazwa, RW.Ulica, RW.Kod_Pocztowy, RW.Miasto, NumerNadawczy, RU.Nazwa AS OdKogo, RW.Dotyczy,
		                        TD.Symbol, CAST(RP.PozDz AS VARCHAR) + ' / ' +RP.RokObr AS DokPrz, RW.ID_RejestrP, RP.RokObr AS RokObrDokPrz
                                from tblRejestrW RW
                                INNER JOIN tblRejestrUzytk RU ON RU.ID = RW.ID_Uzytkownika
                                INNER JOIN tslRejestrTD TD ON TD.ID = RW.ID_TypDok
                                LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = RW.Kontrahent
                                LEFT JOIN tblRejestrP RP ON RP.ID = RW.ID_RejestrP
                                WHERE RW.JK = {0} AND RW.RokObr = @RokObr AND RW.Arch = {1} {2}";

                // Only numeric values are formatted into the SQL text; the period and the remarks
                // text go in as parameters.
                SqlCommand selectCommand = new SqlCommand(
                    string.Format(
                        query,
                        (short)CommonInfo.CurrentIDContext,
                        tsbArch.Checked ? 1 : 0,
                        filtrUwagi == string.Empty ? string.Empty : whereUwagi),
                    conn);
                // With no period chosen, RW.RokObr is compared with an empty string.
                selectCommand.Parameters.AddWithValue("@RokObr", tscbOkresSpraw.Text ?? string.Empty);
                selectCommand.Parameters.AddWithValue("@Uwagi", filtrUwagi ?? string.Empty);

                da = new SqlDataAdapter(selectCommand);

                // Pulls key information from the result schema into dt along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The only command set on the adapter besides the select; @ID is taken from each
                // row's ID column.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM tblRejestrW WHERE ID=@ID", conn);
                String colName = "ID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                deleteCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + colName].SourceColumn = colName;
                da.DeleteCommand = deleteCommand;

                // On SqlException the message is shown, but the grid and navigator are still bound
                // below to whatever dt holds.
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Newest journal positions are shown first; the sort is applied before Find, so the
            // position found refers to the sorted order.
            dgMain.Sort(dgcPozDz, ListSortDirection.Descending);

            if (ID >= -1)
            {
                // Find returns -1 when the ID is not in the loaded rows, e.g. it belongs to
                // another period or view, and the first row stays current.
                int Position = bs.Find("ID", ID);
                if (Position >= 0)
                {
                    bs.Position = Position;
                }
            }
        }

        private void OpenDictionaries()
        {
            // Periods are newest first by DataOd; the combo, AddEdit and the linked-document
            // dialog all read this table.
            dtOkresySpraw = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC", false);
        }

        /// <summary>
        /// Opens F_RejestrW_Add. addNew false edits the current row; addNew with withClone passes
        /// the current row's ID as the clone source, and -1 otherwise.
        /// </summary>
        private void AddEdit(bool addNew, bool withClone)
        {
            // This check uses false as its second argument, unlike the checks that disable
            // editing; when it returns false nothing opens.
            if (!CommonInfo.LoginHasAppsRights("K", false, false))
                return;

            if (tscbOkresSpraw.Text.Trim().Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Nie wybrano żadnego okresu sprawozdawczego, załóż okres sprawozdawczy w słownikach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var ID = -1;
            var Clone = -1;

            if (!addNew)
            {
                DataRowView drv = bs.Current as DataRowView;
                if (drv == null)
                    return;

                ID = Convert.ToInt32(drv["ID"]);
            }
            else
            {
                if (withClone)
                {
                    DataRowView drv = bs.Current as DataRowView;
                    if (drv != null)
                        Clone = Convert.ToInt32(drv["ID"]);
                }
            }

            // Dates default to today when the combo's symbol is not found in dtOkresySpraw.
            var okresOd = DateTime.Now.Date;
            var okresDo = DateTime.Now.Date;
            for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
            {
                if (Convert.ToString(dtOkresySpraw.Rows[i]["Symbol"]).Equals(tscbOkresSpraw.Text))
                {
                    okresOd = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]);
                    okresDo = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]);
                    break;
                }
            }

            using (F_RejestrW_Add f = new F_RejestrW_Add(ID, tscbOkresSpraw.Text, okresOd, okresDo, Clone))
            {
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    // Reloads and moves to the ID the dialog reports, so a new entry becomes the
                    // current row.
                    ID = f.CurrID;
                    LoadData(ID);
                }
            }
        }

        /// <summary>
        /// Builds the filterable field list and applies the dialog's expression to bs.Filter.
        /// </summary>
        private void FilterIt()
        {
            var fltr = FilterDefinition.Builder()
                .AddNumber("PozDz", "Poz. dz.")
                .AddString("NrSprawy", "Nr sprawy")
                .AddDate("DataPrz", "Data wpływu")
                .AddString("OdKogo", "Od kogo")
                .AddString("Dokument", "Dokument")
                .AddNumber("Kontrahent", "ID Klienta")
                .AddString("Nazwa", "Nazwa")
                .AddString("Miasto", "Miasto")
                .AddString("Dotyczy", "Dotyczy")
                .AddString("DokPrz", "Odp. na");

            using (var filterForm = new F_FilterBuilderForm(fltr))
            {
                filterForm.DefaultField = "PozDz";
                filterForm.Location = new Point(Location.X + 20, Location.Y + 20);
                filterForm.ShowDialog();
                // Assigned however the dialog is closed; the next LoadData creates a new
                // BindingSource without this filter.
                bs.Filter = filterForm.GetFiter();
            }
        }

        private void SearchIt()
        {
            // Starts from the current remarks text; an OK with empty text drops the subquery on
            // reload.
            using (F_FiltrUwag f = new F_FiltrUwag(filtrUwagi))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    filtrUwagi = f.TextToFilter;
                    this.LoadData(-1);
                }
            }
        }

        private void DeleteIt()
        {
            // Returns when the rights check reports the user may not edit.
            if (CommonInfo.LoginHasAppsRights("K", true, false))
                return;

            if (bs.Current is DataRowView && MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję korespondencji?", ObroNo.Properties.Resources.strWarning))
            {
                // Marks the DataTable row as deleted; SaveData sends it to the database through
                // the adapter's DeleteCommand.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("K", true, false))
                return;

            // Form.Validate runs the focused control's validation; if it fails, nothing is written
            // but the data is still reloaded.
            if (Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            // Reload always runs here, so the current row resets to the first one.
            LoadData(-1);
        }

        private void PrintIt()
        {
            // Reuses an already open print form rather than opening a second one.
            F_PrintFR f = CommonInfo.FindFormOpen<F_PrintFR>();
            if (f == null)
            {
                // A new print form opens as an MDI child of this form's parent with the outgoing
                // register report.
                f = new F_PrintFR(F_PrintFR.zest.RejestrKorWych);
                f.MdiParent = this.MdiParent;
                f.Show();
            }
            else
            {
                f.BringToFront();
            }
        }

        private void RefreshIt()
        {
            int ID = -1;

            // Keeps the same row selected after reload; the cast expects ID to be a boxed int.
            if (bs.Current != null)
                ID = (int)((DataRowView)bs.Current)["ID"];

            LoadData(ID);
        }

        #region DataGrid columns selectors
        /// <summary>
        /// Define columns (ie datagrid columns) that can hide, add to submenu, 
        /// add event to submenu item. Binds settings to the form settings store
        /// </summary>
        private void DataGridColumnSelector()
        {
            // Only these six columns can be hidden; all other grid columns stay visible.
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            string[] dgCols = new string[] { "dgcNrSprawy", "dgcKod_Pocztowy", "dgcAkronim", "dgcMiasto", "dgcSymbol", "dgcNrNadawczy"};
            for (int i = 0; i < dgCols.Length; i++)
            {
                ToolStripMenuItem tmpItm = new ToolStripMenuItem();
                // Tag carries the grid column name that tsmItm_Click uses to find the column.
                tmpItm.Name = "dgmitm" + dgCols[i];
                tmpItm.Tag = dgCols[i];
                tmpItm.Text = dgMain.Columns[dgCols[i]].HeaderText;
                tmpItm.CheckOnClick = true;
                // Substring test on the stored list; a name found anywhere in it hides the column
                // and unchecks its item.
                if (columns2hide.Contains(dgCols[i]))
                {
                    tmpItm.Checked = false;
                    dgMain.Columns[dgCols[i]].Visible = false;
                }
                else
                {
                    tmpItm.Checked = true;
                    dgMain.Columns[dgCols[i]].Visible = true;
                }
                tmpItm.Click += new EventHandler(tsmItm_Click);
                this.btnGridSetting.DropDownItems.Add(tmpItm);
            }
        }

        /// <summary>
        /// Event on click -> hide \ show datagrid columns
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked, so the column takes the new state.
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;

            // Rebuilds the full hidden list from every menu item instead of editing the stored
            // string, then saves it at once.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (ToolStripMenuItem item in this.btnGridSetting.DropDownItems)
            {
                if (!item.Checked)
                    sb.Append((string)item.Tag + ";");
            }
            columns2hide = sb.ToString();

            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }
        #endregion

        /// <summary>
        /// Sets or clears the archive flag of one row with its own statement; both inserted values
        /// are numeric.
        /// </summary>
        private static void AktualizujStatusArch(bool setArch, int ID)
        {
            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblRejestrW SET Arch = {0} WHERE ID={1}", setArch ? 1 : 0, ID));
        }

        private void F_RejestrW_Load(object sender, EventArgs e)
        {
            // Probes for a companion database named after the current one plus "_DocImg".
            string currDB = (string)CommonInfo.ReturnSingleValueFromSQL("select DB_NAME()");
            if (CommonInfo.ReturnSingleValueFromSQL(string.Format("select DB_ID('{0}_DocImg')", currDB.Trim())) != null)
            {
                imgDatabase = currDB.Trim() + "_DocImg";
            }
            else
            {
                mnuPopUp_PokazZalaczoneObrazy.Enabled = false;
            }

            OpenDictionaries();

            // Binding may already raise SelectedIndexChanged and so call LoadData before the loop
            // below picks a period.
            tscbOkresSpraw.ComboBox.DataSource = dtOkresySpraw;
            tscbOkresSpraw.ComboBox.DisplayMember = "Symbol";
            tscbOkresSpraw.ComboBox.ValueMember = "Symbol";

            // Selects the first period that contains today, DataOd ≤ today ≤ DataDo; with the
            // table sorted by DataOd descending, overlapping periods resolve to the latest start.
            for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
            {
                if (System.DateTime.Now.Date <= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]))
                {
                    if (System.DateTime.Now.Date >= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]))
                    {
                        tscbOkresSpraw.ComboBox.SelectedValue = dtOkresySpraw.Rows[i]["Symbol"];
                        break;
                    }
                }
            }
            
            // Loads the rows for the period chosen above.
            LoadData(-1);
        }

        private void F_RejestrW_Shown(object sender, EventArgs e)
        {
            // Applied after the form is shown, following the designer layout; FormClosed saves
            // them back.
            frmSettings.ApplySettings(this);
        }

        private void F_RejestrW_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        private void F_RejestrW_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so keys reach this handler before the grid.
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        this.AddEdit(true, false);
                        break;
                    case Accelerators.Edit:
                        this.AddEdit(false, false);
                        break;
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case Accelerators.Print:
                        this.PrintIt();
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    case Accelerators.Search:
                        this.SearchIt();
                        break;
                }
                // Any key found in the accelerator table is marked handled, including ones with no
                // case here.
                e.Handled = true;
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            this.FilterIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true, false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false, false);
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            AddEdit(true, true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports what the grid shows, so hidden columns and the active filter affect the
            // output.
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PrintIt();
        }

        private void tsbArch_CheckedChanged(object sender, EventArgs e)
        {
            if (tsbArch.Checked)
                tsbArch.Text = "Dokumenty archiwalne";
            else
                tsbArch.Text = "Dokumenty bieżące";

            // The caption tells which view is shown, and the reload uses the new Arch value.
            this.LoadData(-1);
        }

        private void tscbOkresSpraw_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadData(-1);
        }


        private void mnuPopUp_Arch_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("Czy na pewno przenieść do archiwum zaznaczone pozycje?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Each selected row is updated with its own statement, then a single reload
                    // shows the result.
                    foreach (DataGridViewRow dr in dgMain.SelectedRows)
                    {
                        int CurrID = Convert.ToInt32(((DataRowView)dr.DataBoundItem)["ID"]);
                        AktualizujStatusArch(true, CurrID);
                    }

                    LoadData(-1);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Nie zaznaczono żadnych wierszy / pozycji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuPopUp_Opening(object sender, CancelEventArgs e)
        {
            // Archiving is only offered in the current view and undoing only in the archive view.
            mnuPopUp_Arch.Enabled = !tsbArch.Checked;
            mnuPopUp_CofnijArch.Enabled = tsbArch.Checked;
            if (dgMain.CurrentRow != null)
            {
                DataRowView drv = (DataRowView)dgMain.CurrentRow.DataBoundItem;
                // The linked incoming document can only be shown when ID_RejestrP is set.
                mnuPopUp_PokazDokOdp.Enabled =  !(drv["ID_RejestrP"] == DBNull.Value);
            }
            else
                mnuPopUp_PokazDokOdp.Enabled = false;
        }

        private void mnuPopUp_CofnijArch_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("Czy na pewno cofnąć znacznik archiwum zaznaczonych pozycji?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (DataGridViewRow dr in dgMain.SelectedRows)
                    {
                        int CurrID = Convert.ToInt32(((DataRowView)dr.DataBoundItem)["ID"]);
                        AktualizujStatusArch(false, CurrID);
                    }

                    LoadData(-1);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Nie zaznaczono żadnych wierszy / pozycji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuPopUp_PokazDokOdp_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow != null)
            {
                DataRowView drv = (DataRowView)dgMain.CurrentRow.DataBoundItem;
                System.DateTime okresOd = System.DateTime.Now.Date;
                System.DateTime okresDo = System.DateTime.Now.Date;
                // An empty period symbol means no linked entry, and then nothing opens.
                string rokObrDokPrz = drv["RokObrDokPrz"] == DBNull.Value ? string.Empty : ((string)drv["RokObrDokPrz"]);

                if (rokObrDokPrz != string.Empty)
                {
                    for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
                    {
                        if (Convert.ToString(dtOkresySpraw.Rows[i]["Symbol"]).Equals(rokObrDokPrz))
                        {
                            okresOd = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]);
                            okresDo = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]);
                            break;
                        }
                    }

                    // Opens the linked incoming entry in its own period, with -1 as the last
                    // argument; on OK, this register reloads on the same row.
                    using (F_RejestrP_Add f = new F_RejestrP_Add(Convert.ToInt32(drv["ID_RejestrP"]), rokObrDokPrz, okresOd, okresDo, -1))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            LoadData((int)drv["ID"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Also runs from the print dropdown; with several selected rows it asks before printing
        /// all of them.
        /// </summary>
        private void mnuPopUp_PrintEnvelope_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow != null)
            {
                if (dgMain.SelectedRows.Count > 1)
                    if (System.Windows.Forms.MessageBox.Show("Zaznaczono wiele pozycji, czy wydrukować wszystkie zaznaczone?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        return;

                DataRowView drv = (DataRowView)dgMain.CurrentRow.DataBoundItem;

                F_PrintFR f = CommonInfo.FindFormOpen<F_PrintFR>();
                // Any open print form is closed, so the envelope report always opens in a fresh
                // instance.
                f?.Close();

                f = new F_PrintFR(F_PrintFR.zest.KorWychKoperta);
                f.MdiParent = this.MdiParent;

                // Several selected rows go to the print form as a one-column ID table; a single
                // row goes as CurrID.
                if (dgMain.SelectedRows.Count > 1)
                {
                    DataTable lstPoz = new DataTable();
                    DataColumn dcID = new DataColumn("ID", typeof(int));
                    lstPoz.Columns.Add(dcID);

                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        DataRow newRow = lstPoz.NewRow();
                        newRow["ID"] = (int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"];
                        lstPoz.Rows.Add(newRow);
                    }
                    f.ListaPozycji = lstPoz;
                }
                else
                {
                    f.CurrID = (int)drv["ID"];
                }
                f.Show();
            }
        }

        private void mnuPopUp_PokazZalaczoneObrazy_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow != null)
            {
                DataRowView drv = (DataRowView)dgMain.CurrentRow.DataBoundItem;
                // Previews images kept in imgDatabase for this row, keyed by its ID and
                // "RejestrW".
                using (F_PodgladDok f = new F_PodgladDok(imgDatabase, (int)drv["ID"], "RejestrW", F_PodgladDok.OperRights.All))
                {
                    f.ShowDialog();
                }
            }
        }

        private void btnPrint_ButtonClick(object sender, EventArgs e)
        {
            // The split button's own click and hover both only open the dropdown; printing starts
            // from its menu items.
            btnPrint.ShowDropDown();
        }

        private void tsbWyszukajWUwagach_Click(object sender, EventArgs e)
        {
            SearchIt();
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }
    }
}
