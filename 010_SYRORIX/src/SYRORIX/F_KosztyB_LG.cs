/*
 * Shows every ownership type from czsTypyWlasnosci next to a yes/no flag kept in
 * fksRozksiegowanieB_PG rows with Typ=0, and lets the user flip that flag. When the window is
 * first shown, saved form settings are applied, flag rows whose UID no longer matches a type are
 * deleted, and a Typ=0 row with Tak=0 is inserted for each type that has none. Only then does
 * LoadData read the list. LoadData builds a new BindingSource and DataTable on each call and
 * rebinds the grid and navigator to them. A toggle changes the row in memory and writes it to the
 * database at once, and a refresh reloads while keeping the current UID selected.
 */
namespace SYRORIX
{
    using lanroVio;
    using Microsoft.Data.SqlClient;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class F_KosztyB_LG : Form
    {
        // Fields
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
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        /// <summary>
        /// LoadData replaces both bs and dt on every call, so code holding the earlier objects sees
        /// old data; the grid and navigator are rebound at the end of each load.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private IContainer components;
        private DataGridView dgMain;
        private DataTable dt = new DataTable();
        private ErrorProvider errorProv;
        private readonly FormSettingStore frmSettings;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator4;
        private DataGridViewCheckBoxColumn dgcTak;
        private DataGridViewTextBoxColumn dgcNazwa;
        private ToolStripSeparator toolStripSeparator2;
        private SqlDataAdapter da;

        // Methods
        public F_KosztyB_LG()
        {
            this.InitializeComponent();
            // AutoGenerateColumns is false, so only dgcTak and dgcNazwa appear, bound by their
            // DataPropertyName values "Tak" and "Nazwa".
            this.dgMain.DataSource = this.bs;
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            this.dgcTak.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcTak.HeaderCell.Style.Font = new Font(this.dgMain.Font.Name, 10f, FontStyle.Regular);
            this.dgcNazwa.HeaderCell.Style.Font = this.dgcTak.HeaderCell.Style.Font;
            // Name is assigned inside InitializeComponent, so this must run after it for the
            // settings key to be "F_KosztyB_LG".
            this.frmSettings = new FormSettingStore(base.Name);
        }

        private void LoadData(Guid UIDp)
        {
            // The query runs on the UI thread, so DoEvents lets the progress window paint before
            // the blocking Fill.
            F_ProgressForm form = new F_ProgressForm {
                HideProgressBar = true,
                StepMsg = "Ładowanie danych",
                InfoMsg = "Lokale gminne"
            };
            form.Show();
            Application.DoEvents();
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                SqlCommand selectCommand = new SqlCommand("SELECT p.*, w.Nazwa\r\n                FROM fksRozksiegowanieB_PG p\r\n                LEFT OUTER JOIN czsTypyWlasnosci w ON p.UID=w.UID\r\n                WHERE (p.Typ=0)\r\n                ORDER BY w.Nazwa", CommonInfo.Conn);
                this.da = new SqlDataAdapter(selectCommand);
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
                form.Close();
            }
            catch (SqlException exception)
            {
                form.Close();
                MessageBox.Show(exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
            // Guid.Empty means no reselection; if Find returns -1 the position stays at the first
            // row.
            if (UIDp != Guid.Empty)
            {
                int index = this.bs.Find("UID", UIDp);
                if (index >= 0)
                {
                    this.bs.Position = index;
                }
            }
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Nothing is exported when the list is empty.
            if (this.bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(this.dgMain, null, false, true, false, false);
            }
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            // The delete and the insert both run before LoadData, so the grid shows one row per
            // existing type.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fksRozksiegowanieB_PG\r\n                WHERE UID NOT IN (SELECT UID FROM czsTypyWlasnosci)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksRozksiegowanieB_PG ( UID, Typ, Tak)\r\n            SELECT w.UID,0,0\r\n            FROM\tczsTypyWlasnosci w LEFT OUTER JOIN\r\n            (SELECT UID FROM fksRozksiegowanieB_PG WHERE (Typ=0) ) p ON w.UID=p.UID\r\n            WHERE p.UID Is Null");
            this.LoadData(Guid.Empty);
        }

        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            // Any key found in the accelerator map is marked handled, but only Exit and Refresh
            // act; the other listed accelerators are swallowed.
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch (((Accelerators)Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        base.Close();
                        break;

                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;

                    case Accelerators.Insert:
                    case Accelerators.Edit:
                    case Accelerators.Save:
                    case Accelerators.Cancel:
                    case Accelerators.Delete:
                    case Accelerators.Print:
                    case Accelerators.Filter:
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshIt();
        }

        private void RefreshIt()
        {
            Guid empty = Guid.Empty;
            // Current is null when the list is empty, so the reload then runs without reselecting
            // a row.
            if (this.bs.Current != null)
            { empty = (Guid)((DataRowView)this.bs.Current)["UID"]; }
            this.LoadData(empty);
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            else if (((e.KeyCode == Keys.Space) && (this.bs.Current != null)))
            {
                this.ZmienTak(this.bs.Position);
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so header double-clicks are ignored.
            if (e.RowIndex >= 0) this.ZmienTak(e.RowIndex);
        }

        /// <summary>
        /// Flips Tak on the bound DataRow first, then sends an UPDATE with the UID embedded as
        /// quoted text. Example: Tak false gives row Tak=true and "UPDATE fksRozksiegowanieB_PG SET
        /// Tak=1 WHERE UID='&lt;guid&gt;'"; Tak true gives Tak=false and SET Tak=0.
        /// </summary>
        private void ZmienTak(int p)
        {
            string cmdText = "UPDATE fksRozksiegowanieB_PG SET Tak={0} WHERE UID='{1}'";
            DataRow row = ((DataRowView)this.bs[p]).Row;
            if (!((bool)row["Tak"]))
            {
                row["Tak"] = true;
                cmdText = string.Format(cmdText, 1, (Guid)row["UID"]);
            }
            else
            {
                row["Tak"] = false;
                cmdText = string.Format(cmdText, 0, (Guid)row["UID"]);
            }
            CommonInfo.ExecuteNonQuerySQL(cmdText);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set to true here, so F_StanyKont_KeyDown sees keys before the grid does;
        /// the grid's own KeyDown handles Escape and Space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyB_LG ));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.dgcTak = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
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
            this.toolStripSeparator4,
            this.btnExportToCSV,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(528, 25);
            this.bindingNavi.TabIndex = 1;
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTak,
            this.dgcNazwa});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(528, 468);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // dgcTak
            // 
            this.dgcTak.DataPropertyName = "Tak";
            this.dgcTak.HeaderText = "Tak";
            this.dgcTak.Name = "dgcTak";
            this.dgcTak.ReadOnly = true;
            this.dgcTak.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTak.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcTak.Width = 50;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Typ własności";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.Width = 400;
            // 
            // F_KosztyB_LG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 493);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_KosztyB_LG";
            this.Text = "Lokale gminne";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
