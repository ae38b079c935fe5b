/*
 * Shows the unit-of-measure table (tslJednostkaMiary) in a read-only grid with navigation,
 * filtering, CSV export, deletion and an add/edit dialog. LoadData rebuilds the shared
 * BindingSource, DataTable and adapter, and every other action goes through that state and then
 * calls LoadData again. Add and edit run in F_JM_Add and only reload here, while deletion removes
 * the row locally and pushes it with the adapter. Without an MDI parent the form works as a
 * picker: a choose button appears, and double-click or the button closes it with OK so the caller
 * can read CurrJM.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    public class F_JM : Form
    {
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced with a fresh instance on each LoadData, so a filter set earlier does not carry
        /// over a reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// The same table is both the binding's data source and the target of da.Update, so
        /// removals made through bs reach the adapter.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Built anew by each LoadData and null until the first load, so SaveData depends on
        /// LoadData having run.
        /// </summary>
        private SqlDataAdapter da;
        private IContainer components;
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
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcJM;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcPrecyzja;
        private DataGridViewTextBoxColumn dgcJMMN;
        private Panel panTopInfo;
        private Label lblWindowsInfo;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnChoose;

        public F_JM()
        {
            InitializeComponent();
            // Settings are stored under the form's Name, so every F_JM instance shares one saved
            // layout.
            frmSettings = new FormSettingStore(Name);
            dgMain.DataSource = bs;
            // Keeps the grid to the four designer columns even though the query selects every
            // column.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJMMN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPrecyzja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            if (MdiParent == null)
                    StartPosition = FormStartPosition.CenterParent;            
        }

        public void LoadData(string JM)
        {
            // Grid and navigator are rebound to these new objects below, after the try block, so
            // they update even when the query fails and the table stays empty.
            bs = new BindingSource();            
            dt = new DataTable();

            try {
                SqlCommand selectCMD = new SqlCommand(
                "select * from tslJednostkaMiary ORDER By JM",
                CommonInfo.Conn);

                da = new SqlDataAdapter(selectCMD);
                // AddWithKey brings the table's primary key in from the database schema along with
                // the column types.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is attached; inserts and edits are saved by F_JM_Add, so
                // da.Update here only pushes removed rows.
                SqlCommand deleteCMD = new SqlCommand(
                "DELETE FROM tslJednostkaMiary " +
                " WHERE JM=@JM", CommonInfo.Conn);

                String key = "JM" ;
                deleteCMD.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                deleteCMD.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                // The parameter takes its value from the JM column of each row passed to
                // da.Update.
                deleteCMD.Parameters["@" + key].SourceColumn = key;
                da.DeleteCommand = deleteCMD;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message, "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Sort(dgcJM, ListSortDirection.Ascending);
            // With an empty key the position is left at the first row; when the key is not found,
            // Find returns -1 and the position is left unchanged.
            if (JM != string.Empty)
            {
                int index = bs.Find("JM", JM);
                if(index >= 0) bs.Position = index; 
            }
        }
        public string CurrJM
        {
            get
            {
                // Null when the list is empty or filtered to nothing, in which case the caller
                // gets an empty string.
                if (bs.Current != null)
                    return (string)((DataRowView)bs.Current)["JM"];
                else
                    return string.Empty;
            }
        }
        void AddEdit(bool addNew)
        {
            // Stays empty for a new entry, which is what F_JM_Add receives in add mode; edit mode
            // passes the current key instead.
            String oldKey = string.Empty;
            DataRowView drv = bs.Current as DataRowView;
            if (!addNew)
            {
                if (drv == null) return;
                oldKey = (string)drv["JM"];
            }
            using (F_JM_Add D = new F_JM_Add(oldKey))
            {
                // Reloads only on OK, then positions on the key the dialog reports, e.g. a newly
                // added unit becomes the current row.
                if (D.ShowDialog() == DialogResult.OK)
                    LoadData(D.CurrJM);
            }
        }

        void DeleteIt()
        {
            if (bs.Current != null)
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
                {
                    // RemoveCurrent deletes the row from dt, and SaveData then sends it to the
                    // database through the adapter's delete command.
                    bs.RemoveCurrent();
                    SaveData();
                }
            }
        }

        void FilterIt()
        {
            using (lanroVio.F_FilterBuilderForm filterbuild = new lanroVio.F_FilterBuilderForm((lanroVio.FilterDefinition[])lanroVio.FilterDefinition.Builder().AddString("JM", "JM").AddString("Nazwa", "Nazwa")))
            {
                filterbuild.DefaultField = "JM";
                filterbuild.Location = new Point(Location.X + 20, Location.Y + 20);
                filterbuild.ShowDialog();
                // The filter is applied whatever way the dialog was closed, using the value
                // GetFiter returns.
                bs.Filter = filterbuild.GetFiter();
            }
        }

        void RefreshIt()
        {
            // Convert.ToString turns a DBNull key into an empty string, which LoadData treats as
            // no position to restore.
            LoadData(bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["JM"]));
        }

        void SaveData()
        {
            // If validation of the focused control fails, no update is sent, but the reload below
            // still runs and brings back the database state.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException se)
                {
                    CommonInfo.SQLErrorHandlerMsg(se);
                }
            }
            // Runs after success, failure or a failed validation alike, so the grid always
            // reflects the database and the position returns to the first row.
            LoadData(string.Empty);
        }

        void ChooseIt()
        {
            // Setting DialogResult closes a modally shown form; the caller then reads CurrJM.
            if (bs.Current != null)
                this.DialogResult = DialogResult.OK;
        }

        #region Zdarzenia

        private void btnDelete_Click(object sender, EventArgs e)
        { DeleteIt(); }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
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
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_JM_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void F_JM_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Layout is saved only when the choose button is hidden, i.e. when the form ran as an
            // MDI child.
            if (!btnChoose.Visible)
                frmSettings.SaveSettings(this);
        }

        private void F_JM_Shown(object sender, EventArgs e)
        {
            // Picker mode is decided here rather than in the constructor, because MdiParent is
            // known once the form is shown.
            btnChoose.Visible = (MdiParent == null);
            if (MdiParent != null)
                frmSettings.ApplySettings(this);
            else
            {
                Text = "Wybierz - " + Text;
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterParent;               
            }
        }

        private void F_JM_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the grid; any key found in
            // Parametry.accelHash is marked handled, even one with no case below.
            e.Handled = false;
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acc))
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
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In picker mode a double-click anywhere selects; otherwise only data cells open the
            // editor, since a header click gives a negative row or column index.
            if (btnChoose.Visible)
                ChooseIt();
            else
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    AddEdit(false);
            }
        }
        #endregion


        #region UIDesign

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding navigator, so disposing it also releases the navigator.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JM));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrecyzja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJMMN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnChoose,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 32);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(621, 25);
            this.bindingNavi.TabIndex = 12;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcJM,
            this.dgcNazwa,
            this.dgcPrecyzja,
            this.dgcJMMN});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 57);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(621, 311);
            this.dgMain.TabIndex = 13;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJM.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 60;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 190F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 190;
            // 
            // dgcPrecyzja
            // 
            this.dgcPrecyzja.DataPropertyName = "Precyzja";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcPrecyzja.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcPrecyzja.HeaderText = "Precyzja";
            this.dgcPrecyzja.Name = "dgcPrecyzja";
            this.dgcPrecyzja.ReadOnly = true;
            this.dgcPrecyzja.Width = 60;
            // 
            // dgcJMMN
            // 
            this.dgcJMMN.DataPropertyName = "JednMN";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJMMN.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcJMMN.HeaderText = "Symbol międzyn.";
            this.dgcJMMN.Name = "dgcJMMN";
            this.dgcJMMN.ReadOnly = true;
            this.dgcJMMN.Width = 60;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(621, 32);
            this.panTopInfo.TabIndex = 14;
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(217, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Kartoteka jednostek miary";
            // 
            // btnChoose
            // 
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(69, 22);
            this.btnChoose.Text = "&Wybierz";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // F_JM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 368);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_JM";
            this.Text = "Jednostki miary";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JM_FormClosed);
            this.Load += new System.EventHandler(this.F_JM_Load);
            this.Shown += new System.EventHandler(this.F_JM_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JM_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
