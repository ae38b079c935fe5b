/*
 * Shows the document codes stored in tslKodyDok for one store picked in a combo box, and lets the
 * user add, edit, clone, delete, filter, export and refresh them. On Load, OpenDictionaries fills
 * the store list and then LoadData runs; each later reload builds a new DataTable, BindingSource
 * and SqlDataAdapter and rebinds the grid and navigator to them. Adding and editing happen in the
 * F_KodyDok_Add dialog, after which LoadData selects the code that dialog returns. Deletion
 * removes the current row from the binding source, and SaveData sends it to the database through
 * the adapter's delete command. The iMagazyn field carries the chosen store into that dialog and
 * into the preselection of the store list.
 */
using FastReport.DevComponents.DotNetBar.Controls;
using lanroVio;
using gnCommonControls;
using sellaVex;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ElteTec
{
    public class F_KodyDok : Form
    {
        /// <summary>
        /// Stays -1 until the constructor reads the context, and changes only when the user picks a
        /// store in cbMagazyn; it is passed to F_KodyDok_Add and used to preselect the store in
        /// OpenDictionaries.
        /// </summary>
        private short iMagazyn = -1;
        private DataTable tslMagazyn = new DataTable();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Keyed by the form's Name; settings are applied in Shown and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// bs and da are replaced on every LoadData call, so SaveData always updates through the
        /// adapter of the most recent load.
        /// </summary>
        private BindingSource bs;
        private SqlDataAdapter da;
        private IContainer components = (IContainer)null;
        private Panel panTop;
        private gnComboBoxCtrlEx cbMagazyn;
        private Label lblMagazyn;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripLabel lblAktywne;
        private ToolStripComboBox cbAktywne;
        private ToolStripDropDownButton btnClone;
        private ToolStripMenuItem btnClone_KopijZaznaczony;
        private ToolStripMenuItem btnClone_AllFromStore;
        private DataGridViewTextBoxColumn dgcKier;
        private DataGridViewTextBoxColumn dgcKodDok;
        private DataGridViewTextBoxColumn dgcSymbol;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewCheckBoxXColumn dgMaAlg;
        private ToolStripButton btnRefresh;
        private DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn1;
        private CheckBox chbPokazAlgorytmy;

        public F_KodyDok()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because that is where Name is set to "F_KodyDok",
            // the key for the stored settings.
            this.frmSettings = new FormSettingStore(this.Name);
            try
            {
                // Any exception here is ignored and iMagazyn keeps -1, so no store is preselected.
                this.iMagazyn = (short)lanroVio.CommonInfo.CurrentIDContext;
            }
            catch
            {
            }
            // LoadData passes this index directly as the Wycofany value: index 0 ("Tak") lists
            // rows with Wycofany = 0, and index 1 ("Nie") lists rows with Wycofany = 1. The change
            // event raised here does not reload, because the combo has no focus yet.
            this.cbAktywne.SelectedIndex = 0;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            // The columns come from the designer with DataPropertyName set; without this line the
            // grid would also add columns for fields such as Nr_Mag.
            this.dgMain.AutoGenerateColumns = false;
            this.dgMaAlg.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// kodDok is the code to select after the reload, with -1 meaning none. When no store is
        /// selected, nrMag and jkMag stay -1 and the query filters on Nr_Mag = -1.
        /// </summary>
        public void LoadData(short kodDok)
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                short nrMag = -1;
                short jkMag = -1;
                if (this.cbMagazyn.SelectedItem != null)
                {
                    nrMag = Convert.ToInt16(this.cbMagazyn.SelectedValue);
                    // JK comes from the selected tslMagazyn row loaded by OpenDictionaries; DBNull
                    // becomes -1.
                    jkMag = ((DataRowView)this.cbMagazyn.SelectedItem)["JK"] == DBNull.Value ? (short)-1 : Convert.ToInt16(((DataRowView)this.cbMagazyn.SelectedItem)["JK"]);
                }
                string selectCommandText;
                if (chbPokazAlgorytmy.Checked)
                {
                    // The left join counts fktTransObrot_alg rows of Typ 4 for this store, JK and
                    // code. For example, a code with 3 such rows gets LiczAlg 3 and therefore
                    // MaAlg 1; a code with none gets NULL, which ISNULL turns into 0, so MaAlg is
                    // 0. Kier is '+' when Rodzaj is 1 and '-' otherwise.
                    selectCommandText = string.Format(
                    @"select KD.Nr_Mag, CASE WHEN KD.Rodzaj=1 THEN '+' ELSE '-' END AS Kier, KD.KodDok, KD.Symbol, KD.Nazwa, CASE WHEN ISNULL(TAB.LiczAlg,0)>0 then 1 ELSE 0 END AS MaAlg
                                                from tslKodyDok KD
                                                LEFT JOIN 
                                                (
                                                select COUNT(*) AS LiczAlg, JK, NrMag, KodDok from fktTransObrot_alg 
                                                where JK={2} AND Typ=4 AND KodDok IS NOT NULL AND NrMag={0}
                                                GROUP BY JK, NrMag, KodDok 
                                                ) TAB ON TAB.JK={2} AND TAB.NrMag =KD.Nr_Mag AND TAB.KodDok=KD.KodDok  
                                                WHERE KD.Nr_Mag = {0} AND KD.Wycofany = {1} ORDER BY KD.KodDok", (object)nrMag, (object)this.cbAktywne.SelectedIndex, (object)jkMag);

                    // The "Alg. w FK" column is shown only while the query actually returns MaAlg.
                    this.dgMaAlg.Visible = true;
                }
                else
                {
                    selectCommandText = string.Format(
                    @"select KD.Nr_Mag, CASE WHEN KD.Rodzaj=1 THEN '+' ELSE '-' END AS Kier, KD.KodDok, KD.Symbol, KD.Nazwa
                                                from tslKodyDok KD
                                                WHERE KD.Nr_Mag = {0} AND KD.Wycofany = {1} ORDER BY KD.KodDok", (object)nrMag, (object)this.cbAktywne.SelectedIndex);
                    this.dgMaAlg.Visible = false;
                }

                SqlCommand selectCommand = new SqlCommand(selectCommandText, CommonInfo.Conn);
                this.da = new SqlDataAdapter(selectCommand);
                // Loads key information from the query schema into dt when Fill runs.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a delete command is set, so da.Update in SaveData can write nothing but
                // deletions. Its two smallint parameters take their values from the row's Nr_Mag
                // and KodDok columns.
                SqlCommand command = new SqlCommand("DELETE FROM tslKodyDok WHERE Nr_Mag=@Nr_Mag AND KodDok=@KodDok", CommonInfo.Conn);
                string str = "Nr_Mag";
                command.Parameters.Add(new SqlParameter("@" + str, System.Data.SqlDbType.SmallInt));
                command.Parameters["@" + str].SourceVersion = DataRowVersion.Current;
                command.Parameters["@" + str].SourceColumn = str;
                str = "KodDok";
                command.Parameters.Add(new SqlParameter("@" + str, System.Data.SqlDbType.SmallInt));
                command.Parameters["@" + str].SourceVersion = DataRowVersion.Current;
                command.Parameters["@" + str].SourceColumn = str;
                this.da.DeleteCommand = command;
                this.da.Fill(this.dt);
                this.bs.DataSource = (object)this.dt;
            }
            catch (SqlException ex)
            {
                // After an SQL error, bs has no data source, so the grid below is bound to an
                // empty list.
                int num = (int)MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.dgMain.DataSource = (object)this.bs;
            this.bindingNavi.BindingSource = this.bs;
            // The list is sorted by code ascending, whatever sort the user chose before the
            // reload.
            this.dgMain.Sort((DataGridViewColumn)this.dgcKodDok, ListSortDirection.Ascending);
            if ((int)kodDok == -1)
                return;
            // If kodDok is -1 or not found, the position stays where binding left it, normally the
            // first row.
            int index = this.bs.Find("KodDok", (object)kodDok);
            if (index < 0)
                return;
            this.bs.Position = index;
        }

        private void OpenDictionaries()
        {
            // Users of login type User see only the stores granted to their login and module in
            // the access tables; other login types see every store. Single quotes are doubled
            // before the names go into the SQL text.
            string cmdText = "select Nr_Mag, Nazwa, JK from tslMagazyn";
            if (CommonInfo.LoginType == TypesOfLogin.User)
                cmdText += string.Format(" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA\r\n                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa", (object)CommonInfo.LoginName?.Replace("'", "''"), (object)CommonInfo.ModuleName?.Replace("'", "''"));
            else
                cmdText += " ORDER BY Nazwa";
            // If the query fails, the combo stays unbound and LoadData later runs with no store
            // selected.
            if (!CommonInfo.OpenSQLDataTable(cmdText, out this.tslMagazyn))
                return;
            this.cbMagazyn.ValueMember = "Nr_Mag";
            this.cbMagazyn.DisplayMember = "Nazwa";
            this.cbMagazyn.DisplayMemberColList = new string[2]
            {
        "Nazwa",
        "Nr_Mag"
            };
            this.cbMagazyn.DataSource = (object)this.tslMagazyn;
            // Preselects the remembered store. The resulting change event does not reload, because
            // the combo is unfocused; Load calls LoadData explicitly.
            this.cbMagazyn.SelectedValue = (object)this.iMagazyn;
        }

        /// <summary>
        /// Edit mode (addNew false) needs a current row and passes its code. Add mode passes -1;
        /// with withClone it also passes the current code as a template. After OK, the list is
        /// reloaded and the code returned by the dialog is selected.
        /// </summary>
        private void AddEdit(bool addNew, bool withClone)
        {
            short kodDok = -1;
            short kodDok2Clone = -1;
            DataRowView current = this.bs.Current as DataRowView;
            if (!addNew)
            {
                if (current == null)
                    return;
                kodDok = Convert.ToInt16(current["KodDok"]);
            }
            else if (withClone)
            {
                current = this.bs.Current as DataRowView;
                if (current != null)
                    kodDok2Clone = Convert.ToInt16(current["KodDok"]);
            }
            using (F_KodyDok_Add fKodyDokAdd = new F_KodyDok_Add(this.iMagazyn, kodDok, kodDok2Clone))
            {
                if (fKodyDokAdd.ShowDialog() != DialogResult.OK)
                    return;
                this.LoadData(fKodyDokAdd.CurrKodDok);
            }
        }

        private void DeleteIt()
        {
            if (this.bs.Current == null)
                return;
            if (!MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
                return;
            // The row is only marked deleted in dt; SaveData immediately writes the deletion.
            this.bs.RemoveCurrent();
            this.SaveData();
        }

        private void FilterIt()
        {
            F_FilterBuilderForm filterBuilderForm = new F_FilterBuilderForm(FilterDefinition.Builder().AddNumber("KodDok", "Kod").AddString("Nazwa", "Nazwa"));
            filterBuilderForm.DefaultField = "Nazwa";
            filterBuilderForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            int num = (int)filterBuilderForm.ShowDialog();
            // The filter string from the builder is applied to the binding source, so it hides
            // rows in the grid without querying the database again. A reload drops the filter
            // because bs is replaced.
            this.bs.Filter = filterBuilderForm.GetFiter();
        }

        private void RefreshIt()
        {
            short kodDok = -1;
            if (this.bs.Current != null)
                kodDok = Convert.ToInt16(((DataRowView)this.bs.Current)["KodDok"]);
            this.LoadData(kodDok);
        }

        /// <summary>
        /// Validate commits pending control input and EndEdit closes the current row edit, both
        /// before Update sends the deleted rows. The reload runs even after an SQL error, so dt is
        /// discarded and the list is refetched either way.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (this.Validate())
                {
                    this.bs.EndEdit();
                    this.da.Update(this.dt);
                }
            }
            catch (SqlException ex)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
            }
            this.LoadData(-1);
        }

        /// <summary>
        /// Rebuilt each time the Clone dropdown opens. It lists every store except the current one,
        /// without the user access filter used in OpenDictionaries. Each item's Tag holds the store
        /// number, and its text looks like "Name - M: 3".
        /// </summary>
        private void BuilMagMenu()
        {
            this.btnClone_AllFromStore.DropDownItems.Clear();
            if (this.cbMagazyn.SelectedItem == null)
                return;
            DataTable dataTable = CommonInfo.OpenSQLDataTable(string.Format("select Nr_Mag, Nazwa from tslMagazyn WHERE Nr_Mag <> {0} ORDER BY Nazwa", (object)Convert.ToInt16(this.cbMagazyn.SelectedValue)));
            for (int index = 0; index < dataTable.Rows.Count; ++index)
            {
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
                toolStripMenuItem.Name = "mnu" + dataTable.Rows[index]["Nr_Mag"]?.ToString();
                toolStripMenuItem.Tag = (object)Convert.ToInt16(dataTable.Rows[index]["Nr_Mag"]);
                toolStripMenuItem.Text = dataTable.Rows[index]["Nazwa"]?.ToString() + " - M: " + dataTable.Rows[index]["Nr_Mag"]?.ToString();
                toolStripMenuItem.Click += new EventHandler(this.MagMenuItemClickHandler);
                this.btnClone_AllFromStore.DropDownItems.Add((ToolStripItem)toolStripMenuItem);
            }
        }

        private void MagMenuItemClickHandler(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            if (MessageBox.Show(string.Format("Czy chcesz skopiować kody dokumentów z magazynu {0}?", (object)toolStripMenuItem.Text), "Uwaga!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The first argument is the source store taken from the menu item's Tag; the second is
            // the store currently selected.
            CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC sp_KopiujKodyDok {0}, {1}", (object)Convert.ToInt16(toolStripMenuItem.Tag), (object)Convert.ToInt16(this.cbMagazyn.SelectedValue)));
            this.LoadData(-1);
        }

        private void btnDelete_Click(object sender, EventArgs e) => this.DeleteIt();

        private void btnFilter_Click(object sender, EventArgs e) => this.FilterIt();

        private void btnRefresh_Click(object sender, EventArgs e) => this.RefreshIt();

        private void btnAdd_Click(object sender, EventArgs e) => this.AddEdit(true, false);

        private void btnEdit_Click(object sender, EventArgs e) => this.AddEdit(false, false);

        private void btnClone_KopijZaznaczony_Click(object sender, EventArgs e) => this.AddEdit(true, true);

        private void btnExit_Click(object sender, EventArgs e) => this.Close();

        private void tbExportCSV_Click(object sender, EventArgs e) => CommonInfo.ExtractDatagridToCSV(this.dgMain, CommonInfo.CSVSeparator);

        private void F_KodyDok_Load(object sender, EventArgs e)
        {
            this.OpenDictionaries();
            this.LoadData(-1);
        }

        private void F_KodyDok_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings((Form)this);
            if (this.dgMain.Rows.Count > 0)
                this.dgMain.Focus();
            else
                this.cbMagazyn.Focus();
        }

        private void F_KodyDok_FormClosed(object sender, FormClosedEventArgs e) => this.frmSettings.SaveSettings((Form)this);

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the grid. Handled becomes true
        /// only for keys found in the accelerator table.
        /// </summary>
        private void F_KodyDok_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
            bool isAccelerator = Parametry.accelHash.ContainsKey((object)acceleratorKey);
            if (!isAccelerator)
                return;
            switch ((Accelerators)Parametry.accelHash[(object)e.KeyData])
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
                case Accelerators.Delete:
                    this.DeleteIt();
                    break;
                case Accelerators.Refresh:
                    this.RefreshIt();
                    break;
            }
            e.Handled = true;
        }

        private void cbAktywne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to user changes; programmatic changes happen while the combo is
            // unfocused.
            if (!this.cbAktywne.Focused)
                return;
            this.LoadData(-1);
        }

        private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check keeps OpenDictionaries' preselection from changing iMagazyn or
            // reloading.
            if (!this.cbMagazyn.Focused)
                return;
            this.iMagazyn = (short)this.cbMagazyn.SelectedValue;
            this.LoadData(-1);
            this.dgMain.Focus();
        }

        /// <summary>
        /// Rows whose Kier is "+" (Rodzaj 1) get a light cyan background.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (!Convert.ToString(this.dgMain.Rows[e.RowIndex].Cells["dgcKier"].Value).Equals("+"))
                return;
            this.dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCyan;
        }

        private void btnClone_DropDownOpening(object sender, EventArgs e) => this.BuilMagMenu();

        /// <summary>
        /// Hovering opens the dropdown, which raises DropDownOpening and so rebuilds the store
        /// menu.
        /// </summary>
        private void btnClone_MouseEnter(object sender, EventArgs e) => this.btnClone.ShowDropDown();

        private void dgMain_DoubleClick(object sender, EventArgs e) => this.AddEdit(false, false);

        /// <summary>
        /// Only clicks on data rows of the "Alg. w FK" column react. Any open
        /// F_Transmisja_Algorytmy is closed first, so one instance at a time shows the algorithms
        /// for the selected store and code, as a child of this form's MDI parent.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != this.dgMaAlg.Index || e.RowIndex <= -1 || this.bs.Current == null)
                return;
            DataRowView current = this.bs.Current as DataRowView;
            CommonInfo.FindFormOpen<F_Transmisja_Algorytmy>()?.Close();
            var f = new F_Transmisja_Algorytmy((short)this.cbMagazyn.SelectedValue, Convert.ToInt16(current["KodDok"]));
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        /// <summary>
        /// The reload switches between the two queries in LoadData and shows or hides the MaAlg
        /// column.
        /// </summary>
        private void chbPokazAlgorytmy_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadData(-1);
        }

        private void btnClone_AllFromStore_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets the form Name used as the settings key, and wires every event
        /// handler used above, including KeyPreview for accelerators and the form's DoubleClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle styleKier = new DataGridViewCellStyle();
            DataGridViewCellStyle styleKodDok = new DataGridViewCellStyle();
            DataGridViewCellStyle styleSymbol = new DataGridViewCellStyle();
            DataGridViewCellStyle styleMaAlg = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_KodyDok));
            DataGridViewCellStyle styleCheckBoxX = new DataGridViewCellStyle();
            this.panTop = new Panel();
            this.chbPokazAlgorytmy = new CheckBox();
            this.cbMagazyn = new gnComboBoxCtrlEx();
            this.lblMagazyn = new Label();
            this.dgMain = new DataGridView();
            this.dgcKier = new DataGridViewTextBoxColumn();
            this.dgcKodDok = new DataGridViewTextBoxColumn();
            this.dgcSymbol = new DataGridViewTextBoxColumn();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.dgMaAlg = new DataGridViewCheckBoxXColumn();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.sep1 = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.sep2 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.sep3 = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.btnClone = new ToolStripDropDownButton();
            this.btnClone_KopijZaznaczony = new ToolStripMenuItem();
            this.btnClone_AllFromStore = new ToolStripMenuItem();
            this.sep4 = new ToolStripSeparator();
            this.btnFilter = new ToolStripButton();
            this.btnExportToCSV = new ToolStripButton();
            this.sep5 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.sep6 = new ToolStripSeparator();
            this.lblAktywne = new ToolStripLabel();
            this.cbAktywne = new ToolStripComboBox();
            this.btnRefresh = new ToolStripButton();
            this.dataGridViewCheckBoxXColumn1 = new DataGridViewCheckBoxXColumn();
            this.panTop.SuspendLayout();
            ((ISupportInitialize)this.dgMain).BeginInit();
            ((ISupportInitialize)this.bindingNavi).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();

            this.panTop.Controls.Add(this.chbPokazAlgorytmy);
            this.panTop.Controls.Add(this.cbMagazyn);
            this.panTop.Controls.Add(this.lblMagazyn);
            this.panTop.Dock = DockStyle.Top;
            this.panTop.Location = new Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new Size(959, 35);
            this.panTop.TabIndex = 1;

            this.chbPokazAlgorytmy.AutoSize = true;
            this.chbPokazAlgorytmy.Location = new Point(402, 8);
            this.chbPokazAlgorytmy.Name = "chbPokazAlgorytmy";
            this.chbPokazAlgorytmy.Size = new Size(177, 19);
            this.chbPokazAlgorytmy.TabIndex = 2;
            this.chbPokazAlgorytmy.Text = "pokaż status dekretów w FK";
            this.chbPokazAlgorytmy.UseVisualStyleBackColor = true;
            this.chbPokazAlgorytmy.CheckedChanged += new EventHandler(this.chbPokazAlgorytmy_CheckedChanged);

            this.cbMagazyn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbMagazyn.DisplayMemberColList = new string[0];
            this.cbMagazyn.FocusedBackColor = Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new Point(75, 6);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new Size(282, 22);
            this.cbMagazyn.TabIndex = 1;
            this.cbMagazyn.SelectedIndexChanged += new EventHandler(this.cbMagazyn_SelectedIndexChanged);

            this.lblMagazyn.AutoSize = true;
            this.lblMagazyn.Location = new Point(12, 9);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new Size(57, 15);
            this.lblMagazyn.TabIndex = 0;
            this.lblMagazyn.Text = "&Magazyn";

            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[]
            {
        this.dgcKier,
        this.dgcKodDok,
        this.dgcSymbol,
        this.dgcNazwa,
        this.dgMaAlg
            });
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(0, 60);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new Size(959, 332);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 16;
            this.dgMain.CellClick += new DataGridViewCellEventHandler(this.dgMain_CellClick);
            this.dgMain.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            this.dgMain.DoubleClick += new EventHandler(this.dgMain_DoubleClick);

            this.dgcKier.DataPropertyName = "Kier";
            styleKier.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcKier.DefaultCellStyle = styleKier;
            this.dgcKier.HeaderText = "Kier.";
            this.dgcKier.Name = "dgcKier";
            this.dgcKier.ReadOnly = true;
            this.dgcKier.Width = 50;

            this.dgcKodDok.DataPropertyName = "KodDok";
            styleKodDok.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcKodDok.DefaultCellStyle = styleKodDok;
            this.dgcKodDok.HeaderText = "Kod";
            this.dgcKodDok.Name = "dgcKodDok";
            this.dgcKodDok.ReadOnly = true;

            this.dgcSymbol.DataPropertyName = "Symbol";
            styleSymbol.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcSymbol.DefaultCellStyle = styleSymbol;
            this.dgcSymbol.HeaderText = "Symbol";
            this.dgcSymbol.Name = "dgcSymbol";
            this.dgcSymbol.ReadOnly = true;

            this.dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;

            this.dgMaAlg.CheckBoxImageChecked = (Image)global::ElteTec.Properties.Resources.Apply;
            this.dgMaAlg.CheckBoxImageUnChecked = (Image)global::ElteTec.Properties.Resources.Remove;
            this.dgMaAlg.Checked = true;
            this.dgMaAlg.CheckState = CheckState.Indeterminate;
            this.dgMaAlg.CheckValue = (object)"N";
            this.dgMaAlg.DataPropertyName = "MaAlg";
            styleMaAlg.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgMaAlg.DefaultCellStyle = styleMaAlg;
            this.dgMaAlg.HeaderText = "Alg. w FK";
            this.dgMaAlg.Name = "dgMaAlg";
            this.dgMaAlg.ReadOnly = true;
            this.dgMaAlg.Resizable = DataGridViewTriState.True;
            this.dgMaAlg.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgMaAlg.Width = 60;

            this.bindingNavi.AddNewItem = (ToolStripItem)null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = (ToolStripItem)null;
            this.bindingNavi.Items.AddRange(new ToolStripItem[]
            {
        this.bindingNaviMoveFirst,
        this.sep1,
        this.bindingNaviMovePrevious,
        this.bindingNaviPosition,
        this.bindingNavigatorCount,
        this.sep2,
        this.bindingNaviMoveNext,
        this.bindingNavigatorMoveLastItem,
        this.sep3,
        this.btnAdd,
        this.btnEdit,
        this.btnDelete,
        this.btnClone,
        this.sep4,
        this.btnFilter,
        this.btnExportToCSV,
        this.sep5,
        this.btnExit,
        this.sep6,
        this.lblAktywne,
        this.cbAktywne,
        this.btnRefresh
            });
            this.bindingNavi.Location = new Point(0, 35);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new Size(959, 25);
            this.bindingNavi.TabIndex = 15;
            this.bindingNavi.Text = "Nawigacja";

            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";

            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";

            this.sep1.Name = "sep1";
            this.sep1.Size = new Size(6, 25);

            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";

            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new Size(89, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";

            this.sep2.Name = "sep2";
            this.sep2.Size = new Size(6, 25);

            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";

            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";

            this.sep3.Name = "sep3";
            this.sep3.Size = new Size(6, 25);

            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);

            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);

            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);

            this.btnClone.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClone.DropDownItems.AddRange(new ToolStripItem[]
            {
        this.btnClone_KopijZaznaczony,
        this.btnClone_AllFromStore
            });
            this.btnClone.Image = (Image)resources.GetObject("btnClone.Image");
            this.btnClone.ImageTransparentColor = Color.Magenta;
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new Size(29, 22);
            this.btnClone.Text = "Klonuje dane magazynu";
            this.btnClone.DropDownOpening += new EventHandler(this.btnClone_DropDownOpening);
            this.btnClone.MouseEnter += new EventHandler(this.btnClone_MouseEnter);

            this.btnClone_KopijZaznaczony.Name = "btnClone_KopijZaznaczony";
            this.btnClone_KopijZaznaczony.Size = new Size(226, 22);
            this.btnClone_KopijZaznaczony.Text = "Kopiuj zaznaczony";
            this.btnClone_KopijZaznaczony.Click += new EventHandler(this.btnClone_KopijZaznaczony_Click);

            this.btnClone_AllFromStore.Name = "btnClone_AllFromStore";
            this.btnClone_AllFromStore.Size = new Size(226, 22);
            this.btnClone_AllFromStore.Text = "Kopiuj wszystkie z magazynu";
            this.btnClone_AllFromStore.Click += new EventHandler(this.btnClone_AllFromStore_Click);

            this.sep4.Name = "sep4";
            this.sep4.Size = new Size(6, 25);

            this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            this.btnFilter.ImageTransparentColor = Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);

            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new EventHandler(this.tbExportCSV_Click);

            this.sep5.Name = "sep5";
            this.sep5.Size = new Size(6, 25);

            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageTransparentColor = Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);

            this.sep6.Name = "sep6";
            this.sep6.Size = new Size(6, 25);

            this.lblAktywne.Name = "lblAktywne";
            this.lblAktywne.Size = new Size(56, 22);
            this.lblAktywne.Text = "&Aktywne:";

            this.cbAktywne.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAktywne.Items.AddRange(new object[]
            {
        "Tak",
        "Nie"
            });
            this.cbAktywne.Name = "cbAktywne";
            this.cbAktywne.Size = new Size(75, 25);
            this.cbAktywne.SelectedIndexChanged += new EventHandler(this.cbAktywne_SelectedIndexChanged);

            this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);

            this.dataGridViewCheckBoxXColumn1.CheckBoxImageChecked = (Image)global::ElteTec.Properties.Resources.Apply;
            this.dataGridViewCheckBoxXColumn1.CheckBoxImageUnChecked = (Image)global::ElteTec.Properties.Resources.Remove;
            this.dataGridViewCheckBoxXColumn1.Checked = true;
            this.dataGridViewCheckBoxXColumn1.CheckState = CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn1.CheckValue = (object)"N";
            this.dataGridViewCheckBoxXColumn1.DataPropertyName = "MaAlg";
            styleCheckBoxX.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewCheckBoxXColumn1.DefaultCellStyle = styleCheckBoxX;
            this.dataGridViewCheckBoxXColumn1.HeaderText = "Alg. w FK";
            this.dataGridViewCheckBoxXColumn1.Name = "dataGridViewCheckBoxXColumn1";
            this.dataGridViewCheckBoxXColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxXColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewCheckBoxXColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxXColumn1.Width = 60;

            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(959, 392);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "F_KodyDok";
            this.Text = "Definicje dokumentów (kody dokumentów)";
            this.FormClosed += new FormClosedEventHandler(this.F_KodyDok_FormClosed);
            this.Load += new EventHandler(this.F_KodyDok_Load);
            this.Shown += new EventHandler(this.F_KodyDok_Shown);
            this.DoubleClick += new EventHandler(this.dgMain_DoubleClick);
            this.KeyDown += new KeyEventHandler(this.F_KodyDok_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((ISupportInitialize)this.dgMain).EndInit();
            ((ISupportInitialize)this.bindingNavi).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
