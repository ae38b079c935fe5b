/*
 * Lists the rows of tslSposobyZaplat in a read-only grid, each joined to Fn_KSeF_Platnosci for a
 * display label, with toolbar buttons and keyboard accelerators for add, edit, delete, filter,
 * refresh, CSV export and close. LoadData builds a new adapter, table and binding source on every
 * call, rebinds the grid and navigator to them, and can move to a row by its Nazwa. Adding and
 * editing go through the F_SposobyZaplat_Add dialog, then reload on the name it returns. Deleting
 * removes the current row and sends it through the adapter's DELETE command. Window settings are
 * applied when the form is shown and saved when it closes.
 */
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorsaTec
{
    public class F_SposobyZaplat : Form
    {
        /// <summary>
        /// Keyed by the form's Name, so every instance of this form shares one stored layout.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Rebuilt by each LoadData; only its DeleteCommand is set, which is what SaveData's Update
        /// uses to send removed rows.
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
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private DataGridView dgMain;
        private Panel panTopInfo;
        private Label lblWindowsInfo;
        private ToolStripButton btnRefresh;
        /// <summary>
        /// Both are replaced on every LoadData, so any filter or reference held on the old
        /// instances is dropped.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcSymbolKSeF;
        private DataGridViewCheckBoxColumn dgcZapl;

        public F_SposobyZaplat()
        {
            this.InitializeComponent();
            this.frmSettings = new FormSettingStore(this.Name);
            this.dgMain.DataSource = this.bs;
            // Column generation is off so only the three designer columns show, matched to query
            // columns through DataPropertyName.
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            this.dgcZapl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Pass string.Empty to keep the default first-row position. Otherwise the row whose Nazwa
        /// equals the argument becomes current.
        /// </summary>
        public void LoadData(string nazwa)
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                // SymbolKSeFNazwa joins the function's ID and name, e.g. ID 3 named "X" gives "3 -
                // X". A row with no match in the function gets the placeholder text instead.
                this.da = new SqlDataAdapter(new SqlCommand("select SZ.Nazwa, TekstNaFa, Zapl, ISNULL(CAST(SP.ID AS VARCHAR)+' - '+SP.Nazwa, ' ??? brak - zdefiniuj') AS SymbolKSeFNazwa from tslSposobyZaplat SZ \r\nLEFT JOIN  [dbo].[Fn_KSeF_Platnosci]() SP ON SP.ID = SZ.SymbKSeF ORDER BY SZ.Nazwa", CommonInfo.Conn));
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand command = new SqlCommand("DELETE FROM tslSposobyZaplat WHERE Nazwa=@Nazwa", CommonInfo.Conn);
                string parameterName1 = "Nazwa";
                // The single parameter reads its value from the row's Nazwa column, so deletion
                // identifies rows by name alone.
                command.Parameters.Add(new SqlParameter("@" + parameterName1, SqlDbType.NVarChar));
                command.Parameters["@" + parameterName1].SourceVersion = DataRowVersion.Current;
                command.Parameters["@" + parameterName1].SourceColumn = parameterName1;
                this.da.DeleteCommand = command;
                this.da.Fill(this.dt);
                this.bs.DataSource = (object) this.dt;
            }
            catch (SqlException ex)
            {
                // After a failed query, binding below still runs, so the grid shows an empty
                // table.
                int num = (int)MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.dgMain.DataSource = (object) this.bs;
            this.bindingNavi.BindingSource = this.bs;
            if (nazwa == string.Empty)
                return;
            // Find returns -1 when no row matches, and the position then stays at the first row.
            int index = this.bs.Find("Nazwa", (object) nazwa);
            if (index < 0)
                return;
            this.bs.Position = index;
        }

        /// <summary>
        /// Edit needs a current row and passes its Nazwa to the dialog. Add passes an empty name.
        /// The list reloads only when the dialog returns OK.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            string cureentNazwa = string.Empty;
            DataRowView current = this.bs.Current as DataRowView;
            if (!addNew)
            {
                if (current == null)
                    return;
                cureentNazwa = (string)current["Nazwa"];
            }
            using (F_SposobyZaplat_Add fSposobyZaplatAdd = new F_SposobyZaplat_Add(cureentNazwa))
            {
                if (fSposobyZaplatAdd.ShowDialog() != DialogResult.OK)
                    return;
                this.LoadData(fSposobyZaplatAdd.CurrNazwa);
            }
        }

        /// <summary>
        /// The confirmation comes before the current-row check. RemoveCurrent marks the row deleted
        /// in dt, and SaveData then sends that deletion to the database.
        /// </summary>
        private void DeleteIt()
        {
            if (!MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
                return;
            if (this.bs.Current == null)
                return;
            this.bs.RemoveCurrent();
            this.SaveData();
        }

        /// <summary>
        /// The dialog's filter string is applied whatever the dialog returns. It lasts until the
        /// next LoadData creates a new binding source.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm builderForm = new F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder().AddString("Nazwa", "Nazwa"))
            {
                DefaultField = "Nazwa",
                Location = new Point(this.Location.X + 20, this.Location.Y + 20)
            };
            int num = (int)builderForm.ShowDialog();
            this.bs.Filter = builderForm.GetFiter();
            builderForm.Dispose();
        }

        private void RefreshIt()
        {
            // Reloads while keeping the same row selected by its Nazwa, or the first row when
            // nothing is current.
            this.LoadData(this.bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)this.bs.Current)["Nazwa"]));
        }

        /// <summary>
        /// If validation fails, the update is skipped and the reload restores the removed row from
        /// the database. The reload always returns to the first row.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {
                this.bs.EndEdit();
                this.da.Update(this.dt);
            }
            this.LoadData(string.Empty);
        }

        private void F_SposobyZaplat_Load(object sender, EventArgs e)
        {
            this.LoadData(string.Empty);
        }

        private void F_SposobyZaplat_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings((Form) this);
        }

        private void F_SposobyZaplat_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings((Form) this);
        }

        private void F_SposobyZaplat_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Keys missing from the accelerator table stay unhandled for the focused control. Any
            // key that is found is marked handled, even one the switch ignores.
            if (!Parametry.accelHash.ContainsKey((object) new AcceleratorKey(e.KeyData)))
                return;
            switch ((Accelerators) Parametry.accelHash[(object) e.KeyData])
            {
                case Accelerators.Exit:
                    this.Close();
                    break;
                case Accelerators.Insert:
                    this.AddEdit(true);
                    break;
                case Accelerators.Edit:
                    this.AddEdit(false);
                    break;
                case Accelerators.Delete:
                    this.DeleteIt();
                    break;
                case Accelerators.Filter:
                    this.FilterIt();
                    break;
                case Accelerators.Refresh:
                    this.RefreshIt();
                    break;
            }
            e.Handled = true;
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so double-clicking a header does not open the edit
            // dialog.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            this.AddEdit(false);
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
            this.AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid through the shared helper, using the application-wide CSV
            // separator.
            CommonInfo.ExtractDatagridToCSV(this.dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigator's own add and delete items are null, so these actions go only through
        /// AddEdit and DeleteIt. KeyPreview lets the form's KeyDown see keys before the grid does.
        /// The grid is read-only, so changes are made only in the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer) new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof (F_SposobyZaplat));
            DataGridViewCellStyle gridViewCellStyle = new DataGridViewCellStyle();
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
            this.sep4 = new ToolStripSeparator();
            this.btnFilter = new ToolStripButton();
            this.btnExportToCSV = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.sep6 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.dgMain = new DataGridView();
            this.panTopInfo = new Panel();
            this.lblWindowsInfo = new Label();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.dgcSymbolKSeF = new DataGridViewTextBoxColumn();
            this.dgcZapl = new DataGridViewCheckBoxColumn();
            this.bindingNavi.BeginInit();
            this.bindingNavi.SuspendLayout();
            ((ISupportInitialize) this.dgMain).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.SuspendLayout();
            this.bindingNavi.AddNewItem = (ToolStripItem) null;
            this.bindingNavi.CountItem = (ToolStripItem) this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = (ToolStripItem) null;
            this.bindingNavi.Items.AddRange(new ToolStripItem[19]
            {
                (ToolStripItem) this.bindingNaviMoveFirst,
                (ToolStripItem) this.sep1,
                (ToolStripItem) this.bindingNaviMovePrevious,
                (ToolStripItem) this.bindingNaviPosition,
                (ToolStripItem) this.bindingNavigatorCount,
                (ToolStripItem) this.sep2,
                (ToolStripItem) this.bindingNaviMoveNext,
                (ToolStripItem) this.bindingNavigatorMoveLastItem,
                (ToolStripItem) this.sep3,
                (ToolStripItem) this.btnAdd,
                (ToolStripItem) this.btnEdit,
                (ToolStripItem) this.btnDelete,
                (ToolStripItem) this.sep4,
                (ToolStripItem) this.btnFilter,
                (ToolStripItem) this.btnExportToCSV,
                (ToolStripItem) this.toolStripSeparator1,
                (ToolStripItem) this.btnExit,
                (ToolStripItem) this.sep6,
                (ToolStripItem) this.btnRefresh
            });
            this.bindingNavi.Location = new Point(0, 32);
            this.bindingNavi.MoveFirstItem = (ToolStripItem) this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = (ToolStripItem) this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = (ToolStripItem) this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = (ToolStripItem) this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = (ToolStripItem) this.bindingNaviPosition;
            this.bindingNavi.Size = new Size(470, 25);
            this.bindingNavi.TabIndex = 7;
            this.bindingNavi.Text = "Nawigacja";
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new Size(35, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = (Image) resources.GetObject("bindingNaviMoveFirst.Image");
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            this.sep1.Name = "sep1";
            this.sep1.Size = new Size(6, 25);
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = (Image) resources.GetObject("bindingNaviMovePrevious.Image");
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new Font("Segoe UI", 10.5f);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new Size(58, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            this.sep2.Name = "sep2";
            this.sep2.Size = new Size(6, 25);
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = (Image) resources.GetObject("bindingNaviMoveNext.Image");
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (Image) resources.GetObject("bindingNavigatorMoveLastItem.Image");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            this.sep3.Name = "sep3";
            this.sep3.Size = new Size(6, 25);
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = (Image) resources.GetObject("btnAdd.Image");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = (Image) resources.GetObject("btnEdit.Image");
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (Image) resources.GetObject("btnDelete.Image");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.sep4.Name = "sep4";
            this.sep4.Size = new Size(6, 25);
            this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = (Image) resources.GetObject("btnFilter.Image");
            this.btnFilter.ImageTransparentColor = Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = (Image) resources.GetObject("btnExportToCSV.Image");
            this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new EventHandler(this.tbExportCSV_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = (Image) resources.GetObject("btnExit.Image");
            this.btnExit.ImageTransparentColor = Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.sep6.Name = "sep6";
            this.sep6.Size = new Size(6, 25);
            this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = (Image) resources.GetObject("btnRefresh.Image");
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            gridViewCellStyle.BackColor = Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = gridViewCellStyle;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange((DataGridViewColumn) this.dgcNazwa, (DataGridViewColumn) this.dgcSymbolKSeF, (DataGridViewColumn) this.dgcZapl);
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(0, 57);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new Size(470, 356);
            this.dgMain.TabIndex = 8;
            this.dgMain.CellDoubleClick += new DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.panTopInfo.BackColor = Color.LemonChiffon;
            this.panTopInfo.BorderStyle = BorderStyle.FixedSingle;
            this.panTopInfo.Controls.Add((Control) this.lblWindowsInfo);
            this.panTopInfo.Dock = DockStyle.Top;
            this.panTopInfo.Location = new Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new Size(470, 32);
            this.panTopInfo.TabIndex = 13;
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
            this.lblWindowsInfo.ForeColor = Color.Navy;
            this.lblWindowsInfo.Location = new Point(3, 5);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new Size(227, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Kartoteka sposobów zapłat";
            this.dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 120f;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcSymbolKSeF.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcSymbolKSeF.DataPropertyName = "SymbolKSeFNazwa";
            this.dgcSymbolKSeF.HeaderText = "Symbol wg KSeF";
            this.dgcSymbolKSeF.Name = "dgcSymbolKSeF";
            this.dgcSymbolKSeF.ReadOnly = true;
            this.dgcZapl.DataPropertyName = "Zapl";
            this.dgcZapl.FalseValue = (object) "Nie";
            this.dgcZapl.HeaderText = "Zapł.";
            this.dgcZapl.Name = "dgcZapl";
            this.dgcZapl.ReadOnly = true;
            this.dgcZapl.Resizable = DataGridViewTriState.True;
            this.dgcZapl.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgcZapl.TrueValue = (object) "Tak";
            this.dgcZapl.Width = 60;
            this.ClientSize = new Size(470, 413);
            this.Controls.Add((Control) this.dgMain);
            this.Controls.Add((Control) this.bindingNavi);
            this.Controls.Add((Control) this.panTopInfo);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = nameof (F_SposobyZaplat);
            this.Text = "Sposoby zapłaty";
            this.FormClosed += new FormClosedEventHandler(this.F_SposobyZaplat_FormClosed);
            this.Load += new EventHandler(this.F_SposobyZaplat_Load);
            this.Shown += new EventHandler(this.F_SposobyZaplat_Shown);
            this.KeyDown += new KeyEventHandler(this.F_SposobyZaplat_KeyDown);
            this.bindingNavi.EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((ISupportInitialize) this.dgMain).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
