/*
 * Shows the rows of table stw_slSP in a read-only grid and lets the user add, edit, delete, filter
 * and export them to CSV. LoadData rebuilds the DataTable, BindingSource and adapter on every
 * call, and the add, edit and delete paths all finish by calling it again. Deletions reach the
 * database through the adapter in SaveData, and adding or editing goes through the F_SP_Add
 * dialog. On first load an empty table gets one seed row. When CommonInfo.LoginHasAppsRights("T",
 * true, false) returns true, every change path returns early and its toolbar buttons are disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TELDARO
{
    public class F_SP : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keyed by the form's Name; applied in Shown and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings; 
        /// <summary>
        /// Replaced on every LoadData, and SaveData depends on it, so LoadData must run before any
        /// save; the Load handler ensures this.
        /// </summary>
        private SqlDataAdapter da;

        private System.ComponentModel.IContainer components;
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
        private DataGridViewTextBoxColumn dgcIDKraju;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcSymbJPK;

        /// <summary>
        /// Both start empty so the constructor can bind the grid before any data is loaded;
        /// LoadData swaps in new instances.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        public F_SP()
        {            
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);

            dgMain.DataSource = bs;
            // Only the three designer columns appear, matched to data by their DataPropertyName
            // (SP, Nazwa, SymbJPK).
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcIDKraju.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// SP is the key of the row to select after loading; an empty string skips the search, e.g.
        /// after a delete.
        /// </summary>
        public void LoadData(string SP)
        {
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand sql = new SqlCommand("select * from stw_slSP ORDER By SP", CommonInfo.Conn);  
                da = new SqlDataAdapter(sql);
                // AddWithKey copies the source table's key, if it has one, into dt's schema during
                // Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // No UpdateCommand is set, so the adapter can only push deleted and added rows.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM stw_slSP WHERE SP=@SP", CommonInfo.Conn);

                SqlCommand insertCommand = new SqlCommand(@"INSERT INTO stw_slSP (SP, Nazwa, SymbJPK, Aktualizacja, Uzytkownik)
                                                        VALUES (@SP, @Nazwa, @SymbJPK, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);

                // Each parameter takes its value from the same-named column of the row being
                // saved.
                string Field = "SP";
                deleteCommand.Parameters.Add(new SqlParameter("@" + Field, SqlDbType.NVarChar));
                deleteCommand.Parameters["@" + Field].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + Field].SourceColumn = Field;

                Field = "SP";
                insertCommand.Parameters.Add(new SqlParameter("@" + Field, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + Field].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + Field].SourceColumn = Field;

                Field = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + Field, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + Field].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + Field].SourceColumn = Field;

                Field = "SymbJPK";
                insertCommand.Parameters.Add(new SqlParameter("@" + Field, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + Field].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + Field].SourceColumn = Field;

                Field = "Aktualizacja";
                // Aktualizacja is the only DateTime parameter; the rest are NVarChar.
                insertCommand.Parameters.Add(new SqlParameter("@" + Field, SqlDbType.DateTime));
                insertCommand.Parameters["@" + Field].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + Field].SourceColumn = Field;

                Field = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + Field, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + Field].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + Field].SourceColumn = Field;

                da.DeleteCommand = deleteCommand;
                da.InsertCommand = insertCommand;

                // If Fill throws a SqlException, a message box shows the error and dt may stay
                // empty, but the grid is still bound below.
                da.Fill(dt);
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            bs.DataSource = dt;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;            

            // Sorts ascending by SP whenever that column is bound to data.
            if (dgcIDKraju.IsDataBound)
                dgMain.Sort(dgcIDKraju, System.ComponentModel.ListSortDirection.Ascending);
            if (SP != String.Empty)
            {
                // Find returns -1 when no row matches, and the position then stays where the new
                // binding put it.
                int i = bs.Find("SP", SP);
                if (i >= 0)
                {
                    bs.Position = i;
                }
            }
        }

        private void AddEdit(bool addNew)
        {
            // The same check that disables the buttons in Shown; it also blocks keyboard shortcuts
            // that reach this method.
            if (CommonInfo.LoginHasAppsRights("T", true, false)) { return; }

            string Currpickup = String.Empty;
            DataRowView dr = bs.Current as DataRowView;

            if (!addNew)
            {
                // Edit with no current row does nothing; Add passes an empty key to the dialog.
                if (dr == null)
                    return;
                Currpickup = (string)dr["SP"];
            }

            using (F_SP_Add frm = new F_SP_Add(Currpickup))
            {
                frm.ShowDialog();
                // Reloads only when the dialog returns OK, then selects the row it reports in
                // CurrSP.
                if (frm.DialogResult == DialogResult.OK)
                    LoadData(frm.CurrSP);
            }
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false)) { return; }

            if (bs.Current == null)  { return;  }

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // Marks the row deleted in dt, and SaveData sends the DELETE for it.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            FilterDefinition[] fields = FilterDefinition.Builder()
                .AddString("SP", "Symbol")
                .AddString("Nazwa", "Nazwa");
            using (F_FilterBuilderForm frmFilter = new F_FilterBuilderForm(fields))
            {
                frmFilter.DefaultField = "Nazwa";
                frmFilter.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
                frmFilter.ShowDialog();
                // The filter string from the dialog is applied to bs and stays in force until the
                // next LoadData replaces bs.
                bs.Filter = frmFilter.GetFiter();
            }
        }

        private void SaveData()
        {
            // If validation fails, Update is skipped, and the reload below discards the pending
            // removal.
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            // Always reloads, with no row to reselect.
            LoadData(String.Empty);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void tbExportCSV_Click(object sender, System.EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_SP_Load(object sender, System.EventArgs e)
        {
            LoadData(String.Empty);
            // A failed first load also leaves Count at 0, so the seed insert runs in that case
            // too.
            if (bs.Count == 0)
            {
                String SQLText = "INSERT INTO stw_slSP (SP, Nazwa, SymbJPK)  VALUES ('Z', 'zakup', 'F')";
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CommonInfo.Conn;
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = SQLText;
                    // Runs outside any try, so a SQL error here is not caught in this method.
                    command.ExecuteNonQuery();
                }
                LoadData(String.Empty);
            }
        }

        private void F_SP_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_SP_Shown(object sender, EventArgs e)
        {
            // Disables the buttons under the same rights check that AddEdit and DeleteIt apply.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }
            frmSettings.ApplySettings(this);
        }

        private void F_SP_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees keys before the grid does.
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            // A key found in the table is marked handled even if none of the cases below matches
            // its accelerator.
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                }
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SP));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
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
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcIDKraju = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSymbJPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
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
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(723, 25);
            this.bindingNavi.TabIndex = 11;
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
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIDKraju,
            this.dgcNazwa,
            this.dgcSymbJPK});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(723, 279);
            this.dgMain.TabIndex = 12;
            // 
            // dgcIDKraju
            // 
            this.dgcIDKraju.DataPropertyName = "SP";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcIDKraju.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIDKraju.FillWeight = 80F;
            this.dgcIDKraju.HeaderText = "Symbol";
            this.dgcIDKraju.Name = "dgcIDKraju";
            this.dgcIDKraju.ReadOnly = true;
            this.dgcIDKraju.Width = 80;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcSymbJPK
            // 
            this.dgcSymbJPK.DataPropertyName = "SymbJPK";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcSymbJPK.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcSymbJPK.HeaderText = "Symbol wg JPK";
            this.dgcSymbJPK.Name = "dgcSymbJPK";
            this.dgcSymbJPK.ReadOnly = true;
            this.dgcSymbJPK.Width = 120;
            // 
            // F_SP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 304);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_SP";
            this.Text = "Sposoby przychodu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SP_FormClosed);
            this.Load += new System.EventHandler(this.F_SP_Load);
            this.Shown += new System.EventHandler(this.F_SP_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SP_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
