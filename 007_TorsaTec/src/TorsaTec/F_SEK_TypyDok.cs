/*
 * Shows the tslRejestrTD rows for the current context in a read-only grid, with navigation,
 * filtering, CSV export and deletion. LoadData builds a new adapter, table and binding source on
 * each call and rebinds the grid and navigator. Every add, edit, delete or refresh therefore ends
 * by reloading and reselecting a row by ID. Adds and edits happen in F_SEK_TypyDok_Add. This form
 * writes back only removed rows, through the adapter's delete command in SaveData. Load runs
 * LoadData before Shown checks _JK, and Shown closes the form while _JK is still -1.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaTec
{
    public class F_SEK_TypyDok : Form
    {
        /// <summary>
        /// Keyed by the form's Name; applied in Shown and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Rebuilt by each LoadData and reused by SaveData; it is given only a select command and a
        /// delete command.
        /// </summary>
        private SqlDataAdapter da;
        private IContainer components;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton btnPrevious;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnFilter;
        private ToolStripButton btnRefresh;
        private ToolStripButton tbExportCSV;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcSymbol;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcKierunek;
        private DataGridViewTextBoxColumn dgcDniOdp;
        private DataGridViewComboBoxColumn dgcTypR;
        private DataGridViewCheckBoxColumn dgcWymagaIDKontr;
        private DataGridViewTextBoxColumn dgcNrMag;
        /// <summary>
        /// Both bs and dt are replaced on every LoadData, so a filter set on the old binding source
        /// is lost unless the caller reapplies it.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Fixed lookup from TypR codes 0 to 8 to display names for the combo column.
        /// </summary>
        private readonly DataTable dtTypR = new DataTable();
        /// <summary>
        /// -1 until LoadData reads the context; Shown closes the form if it is still -1.
        /// </summary>
        private short _JK = -1;

        public F_SEK_TypyDok()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;
            dgMain.Sort(dgcSymbol, ListSortDirection.Ascending);
            dgcKierunek.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDniOdp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The combo column shows Nazwa for the stored TypR value, e.g. TypR 3 is displayed as
            // "eksport".
            dtTypR.Columns.Add("ID", typeof(short));
            dtTypR.Columns.Add("Nazwa", typeof(string));
            dtTypR.Rows.Add(0, "zakup kraj");
            dtTypR.Rows.Add(1, "import");
            dtTypR.Rows.Add(2, "sprzedaż");
            dtTypR.Rows.Add(3, "eksport");
            dtTypR.Rows.Add(4, "nabycia wewnątrzwspólnotowe");
            dtTypR.Rows.Add(5, "dostawy wewnątrzwspólnotowe");
            dtTypR.Rows.Add(6, "faktury RR");
            dtTypR.Rows.Add(7, "import usług");
            dtTypR.Rows.Add(8, "sprzedaż usług UE");
            dgcTypR.DataSource = dtTypR;
            dgcTypR.DisplayMember = "Nazwa";
            dgcTypR.ValueMember = "ID";
        }

        /// <summary>
        /// Reloads all rows for the current context and makes the row whose ID matches the argument
        /// current; if no row matches, the new binding source keeps its starting position.
        /// </summary>
        public void LoadData(int ID)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Kierunek becomes a text label in SQL: 1 gives 'przychodzące', and any other
                // value, NULL included, falls to the ELSE branch.
                string sql = "select ID, Symbol, Nazwa, CASE WHEN Kierunek = 1 THEN 'przychodzące' ELSE 'wychodzące' END AS Kierunek, DniOdp, TypR, WymagaIDKontr, NrMag from tslRejestrTD WHERE JK=@JK";
                // Narrowed to short to match the SmallInt parameter; Shown later tests this value
                // for -1.
                _JK = (short)CommonInfo.CurrentIDContext;
                SqlCommand selectCmd = new SqlCommand(sql, CommonInfo.Conn);
                selectCmd.Parameters.Add(new SqlParameter("@JK", SqlDbType.SmallInt)).Value = _JK;
                da = new SqlDataAdapter(selectCmd);
                // AddWithKey copies the table's key information from the database schema into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // When da.Update runs, @ID is filled from the ID column of each removed row.
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM tslRejestrTD WHERE ID=@ID", CommonInfo.Conn);
                string keyColumn = "ID";
                deleteCmd.Parameters.Add(new SqlParameter("@" + keyColumn, SqlDbType.Int));
                deleteCmd.Parameters["@" + keyColumn].SourceVersion = DataRowVersion.Current;
                deleteCmd.Parameters["@" + keyColumn].SourceColumn = keyColumn;
                da.DeleteCommand = deleteCmd;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an SQL error, bs has no data source, so the rebinding below leaves the
                // grid empty rather than showing old rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (ID >= -1)
            {
                int pos = bs.Find("ID", ID);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
        }

        /// <summary>
        /// A new entry opens the dialog with id -1; an edit passes the current row's ID and does
        /// nothing when no row is current. After OK the grid reloads and selects CurrID, e.g. a
        /// saved row with ID 42 becomes current.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            int id = -1;
            if (!addNew)
            {
                DataRowView row = bs.Current as DataRowView;
                if (row == null)
                {
                    return;
                }
                id = Convert.ToInt32(row["ID"]);
            }
            using (F_SEK_TypyDok_Add frm = new F_SEK_TypyDok_Add(id))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    id = frm.CurrID;
                    LoadData(id);
                }
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm filter = new F_FilterBuilderForm(FilterDefinition.Builder().AddString("Symbol", "Symbol").AddString("Nazwa", "Nazwa"));
            filter.DefaultField = "Nazwa";
            filter.Location = new Point(Location.X + 20, Location.Y + 20);
            filter.ShowDialog();
            // The filter stays on this binding source until the next LoadData replaces it;
            // RefreshIt reapplies it.
            bs.Filter = filter.GetFiter();
        }

        private void DeleteIt()
        {
            // Confirmation is asked only when a row is current.
            if (bs.Current is DataRowView && sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć ten typ dokumentu?", "Uwaga"))
            {
                // Only marks the row deleted in dt; the database is touched in SaveData.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Commits pending edits, sends the removal through the delete command, then reloads. If
        /// Validate returns false, nothing is sent and the reload brings the removed row back.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (Validate())
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // Runs after success or a handled SQL error, so the grid always shows what the
            // database now holds.
            LoadData(-1);
        }

        private void F_SEK_TypyDok_Load(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        /// <summary>
        /// Runs after Load, so _JK has already been set from the context by LoadData.
        /// </summary>
        private void F_SEK_TypyDok_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            if (_JK == -1)
            {
                MessageBox.Show("Nie ustawiono prawidłowej jednostki księgowej");
                Close();
            }
        }

        private void F_SEK_TypyDok_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grid; a key is marked handled only
        /// when it is found in the accelerator table.
        /// </summary>
        private void F_SEK_TypyDok_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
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
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// Keeps the current row's ID and the filter, reloads, then reapplies the filter. For
        /// example, row 17 under a Symbol filter is reselected by LoadData(17) and the same filter
        /// is set again. With no current row it reloads with -1.
        /// </summary>
        private void RefreshIt()
        {
            DataRowView row = bs.Current as DataRowView;
            string currentFilter = bs.Filter;
            LoadData(row == null ? -1 : Convert.ToInt32(row["ID"]));
            // Must come after LoadData, because the new binding source starts unfiltered.
            bs.Filter = currentFilter;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as displayed, using CommonInfo.CSVSeparator between values.
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigator's AddNewItem, DeleteItem and MoveFirstItem are null, so the add, edit and
        /// delete buttons only run the handlers wired here. The grid allows no direct user edits,
        /// additions or deletions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SEK_TypyDok));
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle kierunekStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dniOdpStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nrMagStyle = new DataGridViewCellStyle();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.btnPrevious = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.btnNext = new ToolStripButton();
            this.btnLast = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnFilter = new ToolStripButton();
            this.btnRefresh = new ToolStripButton();
            this.tbExportCSV = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.dgMain = new DataGridView();
            this.dgcSymbol = new DataGridViewTextBoxColumn();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.dgcKierunek = new DataGridViewTextBoxColumn();
            this.dgcDniOdp = new DataGridViewTextBoxColumn();
            this.dgcTypR = new DataGridViewComboBoxColumn();
            this.dgcWymagaIDKontr = new DataGridViewCheckBoxColumn();
            this.dgcNrMag = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.bindingNavi).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((ISupportInitialize)this.dgMain).BeginInit();
            this.SuspendLayout();
            //
            // bindingNavi
            //
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new ToolStripItem[] {
                this.btnPrevious,
                this.bindingNavigatorSeparator,
                this.bindingNavigatorPositionItem,
                this.bindingNavigatorCountItem,
                this.bindingNavigatorSeparator1,
                this.btnNext,
                this.btnLast,
                this.bindingNavigatorSeparator2,
                this.btnAdd,
                this.btnEdit,
                this.btnDelete,
                this.toolStripSeparator2,
                this.btnFilter,
                this.tbExportCSV,
                this.toolStripSeparator1,
                this.btnExit,
                this.btnRefresh});
            this.bindingNavi.Location = new Point(0, 0);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new Size(1002, 25);
            this.bindingNavi.TabIndex = 4;
            this.bindingNavi.Text = "Nawigacja";
            //
            // bindingNavigatorCountItem
            //
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(33, 22);
            this.bindingNavigatorCountItem.Text = "z {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Całkowita liczba elementów";
            //
            // btnPrevious
            //
            this.btnPrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = (Image)resources.GetObject("btnPrevious.Image");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.RightToLeftAutoMirrorImage = true;
            this.btnPrevious.Size = new Size(23, 22);
            this.btnPrevious.Text = "Poprzedni";
            //
            // bindingNavigatorSeparator
            //
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 25);
            //
            // bindingNavigatorPositionItem
            //
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(67, 25);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Bieżąca pozycja";
            //
            // bindingNavigatorSeparator1
            //
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 25);
            //
            // btnNext
            //
            this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = (Image)resources.GetObject("btnNext.Image");
            this.btnNext.Name = "btnNext";
            this.btnNext.RightToLeftAutoMirrorImage = true;
            this.btnNext.Size = new Size(23, 22);
            this.btnNext.Text = "Następny";
            //
            // btnLast
            //
            this.btnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = (Image)resources.GetObject("btnLast.Image");
            this.btnLast.Name = "btnLast";
            this.btnLast.RightToLeftAutoMirrorImage = true;
            this.btnLast.Size = new Size(23, 22);
            this.btnLast.Text = "Ostatni";
            //
            // bindingNavigatorSeparator2
            //
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 25);
            //
            // btnAdd
            //
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            //
            // btnEdit
            //
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 22);
            this.btnEdit.Text = "Popraw";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            //
            // btnFilter
            //
            this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            this.btnFilter.ImageTransparentColor = Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(23, 22);
            this.btnFilter.Text = "Włącz filtrowanie";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            //
            // btnRefresh
            //
            this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            //
            // tbExportCSV
            //
            this.tbExportCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbExportCSV.Image = (Image)resources.GetObject("tbExportCSV.Image");
            this.tbExportCSV.ImageTransparentColor = Color.Magenta;
            this.tbExportCSV.Name = "tbExportCSV";
            this.tbExportCSV.Size = new Size(23, 22);
            this.tbExportCSV.Text = "Export do CSV";
            this.tbExportCSV.Click += new EventHandler(this.tbExportCSV_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            //
            // btnExit
            //
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageTransparentColor = Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(23, 22);
            this.btnExit.Text = "Wyjdź";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            //
            // dgMain
            //
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
                this.dgcSymbol,
                this.dgcNazwa,
                this.dgcKierunek,
                this.dgcDniOdp,
                this.dgcTypR,
                this.dgcWymagaIDKontr,
                this.dgcNrMag});
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(0, 25);
            this.dgMain.Margin = new Padding(4, 4, 4, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new Size(1002, 501);
            this.dgMain.TabIndex = 5;
            //
            // dgcSymbol
            //
            this.dgcSymbol.DataPropertyName = "Symbol";
            this.dgcSymbol.FillWeight = 90F;
            this.dgcSymbol.HeaderText = "Symbol";
            this.dgcSymbol.Name = "dgcSymbol";
            this.dgcSymbol.ReadOnly = true;
            this.dgcSymbol.Width = 90;
            //
            // dgcNazwa
            //
            this.dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            //
            // dgcKierunek
            //
            this.dgcKierunek.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcKierunek.DataPropertyName = "Kierunek";
            kierunekStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcKierunek.DefaultCellStyle = kierunekStyle;
            this.dgcKierunek.FillWeight = 120F;
            this.dgcKierunek.HeaderText = "Kierunek";
            this.dgcKierunek.Name = "dgcKierunek";
            this.dgcKierunek.ReadOnly = true;
            this.dgcKierunek.Resizable = DataGridViewTriState.True;
            //
            // dgcDniOdp
            //
            this.dgcDniOdp.DataPropertyName = "DniOdp";
            dniOdpStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcDniOdp.DefaultCellStyle = dniOdpStyle;
            this.dgcDniOdp.FillWeight = 70F;
            this.dgcDniOdp.HeaderText = "Dni na odp.";
            this.dgcDniOdp.Name = "dgcDniOdp";
            this.dgcDniOdp.ReadOnly = true;
            this.dgcDniOdp.Width = 70;
            //
            // dgcTypR
            //
            this.dgcTypR.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcTypR.DataPropertyName = "TypR";
            this.dgcTypR.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgcTypR.FillWeight = 120F;
            this.dgcTypR.HeaderText = "Typ rej.";
            this.dgcTypR.Name = "dgcTypR";
            this.dgcTypR.ReadOnly = true;
            this.dgcTypR.Resizable = DataGridViewTriState.True;
            this.dgcTypR.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // dgcWymagaIDKontr
            //
            this.dgcWymagaIDKontr.DataPropertyName = "WYmagaIDKontr";
            this.dgcWymagaIDKontr.FillWeight = 70F;
            this.dgcWymagaIDKontr.HeaderText = "Wymaga kontr.";
            this.dgcWymagaIDKontr.Name = "dgcWymagaIDKontr";
            this.dgcWymagaIDKontr.ReadOnly = true;
            this.dgcWymagaIDKontr.Resizable = DataGridViewTriState.True;
            this.dgcWymagaIDKontr.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgcWymagaIDKontr.Width = 70;
            //
            // dgcNrMag
            //
            this.dgcNrMag.DataPropertyName = "NrMag";
            nrMagStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcNrMag.DefaultCellStyle = nrMagStyle;
            this.dgcNrMag.HeaderText = "Nr mag.";
            this.dgcNrMag.Name = "dgcNrMag";
            this.dgcNrMag.ReadOnly = true;
            this.dgcNrMag.ToolTipText = "Dotyczy magazynu nr";
            this.dgcNrMag.Width = 60;
            //
            // F_SEK_TypyDok
            //
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1002, 526);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "F_SEK_TypyDok";
            this.Text = "Typy dokumentów";
            this.FormClosed += new FormClosedEventHandler(this.F_SEK_TypyDok_FormClosed);
            this.Load += new EventHandler(this.F_SEK_TypyDok_Load);
            this.Shown += new EventHandler(this.F_SEK_TypyDok_Shown);
            this.KeyDown += new KeyEventHandler(this.F_SEK_TypyDok_KeyDown);
            ((ISupportInitialize)this.bindingNavi).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((ISupportInitialize)this.dgMain).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
