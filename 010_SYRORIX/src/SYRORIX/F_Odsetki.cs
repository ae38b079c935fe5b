/*
 * Lists interest tables from fksTabOdsWykaz in the upper grid and, for the current table, its
 * rates from fksTabOdsStopy in the lower grid, newest DataOd first. LoadData rebuilds the master
 * BindingSource and DataTable on each call, keeps the filter and sort, moves to a requested Symbol
 * and subscribes bs_CurrentChanged. That handler calls LoadDetailData, which refills the detail
 * grid for the current Symbol. Deleting goes through the master adapter in SaveData, which then
 * reloads. Adding and editing open a separate F_OdsetkiSzcz window keyed by Symbol. Toolbar
 * buttons and accelerator keys route to the same AddEdit, DeleteIt, FilterIt and RefreshIt
 * methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;

namespace SYRORIX;

public class F_Odsetki : Form
{
    /// <summary>
    /// Keyed by the form's Name. Applied in the Shown handler and saved in the FormClosed handler.
    /// </summary>
    private readonly FormSettingStore frmSettings;

    /// <summary>
    /// Recreated by every LoadData with a select of the whole master table and a DeleteCommand
    /// bound to the Symbol column.
    /// </summary>
    private SqlDataAdapter da;

    /// <summary>
    /// Replaced on every LoadDetailData, so it is null until the first detail load.
    /// </summary>
    private BindingSource bsDetail;

    private SqlDataAdapter daDetail;

    /// <summary>
    /// Initialized here so that RefreshIt and LoadData can read Current and Filter before the first
    /// load. LoadData swaps in a new instance each time.
    /// </summary>
    private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();

    private System.Data.DataTable dt = new System.Data.DataTable();

    private System.Data.DataTable dtDetail = new System.Data.DataTable();

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.SplitContainer splitContainer;

    private System.Windows.Forms.Panel panTopDetail;

    private System.Windows.Forms.DataGridView dgMain;

    private System.Windows.Forms.Panel panTopMain;

    private System.Windows.Forms.BindingNavigator bindingNavi;

    private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;

    private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;

    private System.Windows.Forms.ToolStripSeparator sep1;

    private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;

    private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;

    private System.Windows.Forms.ToolStripSeparator sep2;

    private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;

    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;

    private System.Windows.Forms.ToolStripSeparator sep3;

    private System.Windows.Forms.ToolStripButton btnAdd;

    private System.Windows.Forms.ToolStripButton btnEdit;

    private System.Windows.Forms.ToolStripButton btnDelete;

    private System.Windows.Forms.ToolStripSeparator sep4;

    private System.Windows.Forms.ToolStripButton btnFilter;

    private System.Windows.Forms.ToolStripButton btnExportToCSV;

    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

    private System.Windows.Forms.ToolStripButton btnExit;

    private System.Windows.Forms.ToolStripSeparator sep6;

    private System.Windows.Forms.ToolStripButton btnRefresh;

    private System.Windows.Forms.DataGridView dgDetail;

    private System.Windows.Forms.Label lblSzczegoly;

    private System.Windows.Forms.Label lblWindowsInfo;

    private System.Windows.Forms.ToolStripButton btnPrint;

    private System.Windows.Forms.Label lTab;

    private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;

    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;

    private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOd;

    private System.Windows.Forms.DataGridViewTextBoxColumn dgcStopa;

    /// <summary>
    /// Grids keep AutoGenerateColumns off, so only the designer columns are shown. Their
    /// DataPropertyName values tie them to Symbol, Nazwa, DataOd and Stopa.
    /// </summary>
    public F_Odsetki()
    {
        InitializeComponent();
        frmSettings = new FormSettingStore(Name);
        CommonInfo.DataGridDoubleBuffered(dgMain, true);
        dgMain.AutoGenerateColumns = false;
        dgcSymbol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        CommonInfo.DataGridDoubleBuffered(dgDetail, true);
        dgDetail.AutoGenerateColumns = false;
        dgcDataOd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcStopa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
    }

    /// <summary>
    /// Exits early when LoginHasAppsRights returns true. The Shown handler uses the same check to
    /// disable the buttons. New records pass an empty Symbol. Edits need a current row. Only one
    /// F_OdsetkiSzcz may be open: if one is found, it is raised and a message is shown instead.
    /// </summary>
    private void AddEdit(bool addNew)
    {
        if (CommonInfo.LoginHasAppsRights("T", true, false))
        {
            return;
        }
        string text = string.Empty;
        DataRowView dataRowView = bs.Current as DataRowView;
        if (!addNew)
        {
            if (dataRowView == null)
            {
                return;
            }
            // A DBNull Symbol would make this cast throw InvalidCastException.
            text = (string)dataRowView["Symbol"];
        }
        Form form = CommonInfo.FindFormOpen("F_OdsetkiSzcz");
        if (form == null)
        {
            // Shown non-modally as an MDI child of the same parent, so this method returns at
            // once.
            form = new F_OdsetkiSzcz(text);
            form.MdiParent = base.MdiParent;
            form.Show();
        }
        else
        {
            form.BringToFront();
            MessageBox.Show("Już miałeś otwarte okno schematów", "Info");
        }
    }

    /// <summary>
    /// Applies the same rights check and asks for confirmation. RemoveCurrent marks the row deleted
    /// in dt, and SaveData sends that deletion through da.DeleteCommand.
    /// </summary>
    private void DeleteIt()
    {
        if (!CommonInfo.LoginHasAppsRights("T", true, false))
        {
            if (bs.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }
    }

    /// <summary>
    /// Validate runs the form's validation first. EndEdit commits pending row edits before Update
    /// sends row changes to the database. The reload runs whether or not validation passes or the
    /// update throws, so dt is refetched afterward. An empty ID leaves the position on the first
    /// row.
    /// </summary>
    public void SaveData()
    {
        if (Validate())
        {
            try
            {
                bs.EndEdit();
                da.Update(dt);
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
        }
        LoadData(string.Empty, withFilter: true);
    }

    /// <summary>
    /// ID selects the row to move to after loading. withFilter carries the old bs.Filter into the
    /// new source. Sort column and order are read from dgMain before the source is replaced, so a
    /// Nazwa-descending view stays Nazwa-descending.
    /// </summary>
    public void LoadData(string ID, bool withFilter)
    {
        DataGridViewColumn sortedColumn = dgMain.SortedColumn;
        System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;
        string text = string.Empty;
        if (withFilter)
        {
            text = ((bs != null) ? bs.Filter : string.Empty);
        }
        // Fresh instances each call. The old bs keeps its CurrentChanged subscription but is no
        // longer bound to any control.
        bs = new System.Windows.Forms.BindingSource();
        dt = new System.Data.DataTable();
        F_ProgressForm f_ProgressForm = new F_ProgressForm();
        f_ProgressForm.StepMsg = "Otwieram tabelę odsetek";
        f_ProgressForm.HideProgressBar = true;
        f_ProgressForm.Show();
        try
        {
            SqlCommand selectCommand = new SqlCommand("select *  from fksTabOdsWykaz", CommonInfo.Conn);
            da = new SqlDataAdapter(selectCommand);
            // AddWithKey loads key information from the database into dt's schema during Fill.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            SqlCommand sqlCommand = new SqlCommand(string.Format("DELETE FROM fksTabOdsWykaz WHERE Symbol=@Symbol", (short)CommonInfo.CurrentIDContext), CommonInfo.Conn);
            string columnName = "Symbol";
            sqlCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
            sqlCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
            sqlCommand.Parameters["@" + columnName].SourceColumn = columnName;
            da.DeleteCommand = sqlCommand;
            // On SqlException, dt stays empty and the grid is bound to an empty source.
            da.Fill(dt);
            bs.DataSource = dt;
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        f_ProgressForm.Close();
        // The filter is set after DataSource, because a filter on a source with no data has
        // nothing to apply to.
        if (text != string.Empty)
        {
            bs.Filter = text;
        }
        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;
        // The captured column object is still valid because the columns are designer-made and
        // survive rebinding.
        if (sortedColumn != null)
        {
            dgMain.Sort(sortedColumn, (sortOrder == System.Windows.Forms.SortOrder.Descending) ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }
        if (ID != string.Empty)
        {
            // Find returns -1 when no row has that Symbol, and the position then stays at the
            // first row.
            int num = bs.Find("Symbol", ID);
            if (num >= 0)
            {
                bs.Position = num;
            }
        }
        btnFilter.Checked = !string.IsNullOrEmpty(text);
        // Subscribed only after positioning, so moving to ID raises no detail loads. The direct
        // call below loads the detail once for the final position.
        bs.CurrentChanged += bs_CurrentChanged;
        bs_CurrentChanged(null, EventArgs.Empty);
    }

    /// <summary>
    /// With no current row, the detail grid is bound to an empty source. The rate query and the
    /// UID-keyed delete command both work on fksTabOdsStopy rows for one Symbol. Errors leave
    /// dtDetail empty.
    /// </summary>
    public void LoadDetailData()
    {
        bsDetail = new System.Windows.Forms.BindingSource();
        dtDetail = new System.Data.DataTable();
        if (bs.Current != null)
        {
            DataRowView dataRowView = bs.Current as DataRowView;
            try
            {
                SqlCommand selectCommand = new SqlCommand("select * from fksTabOdsStopy WHERE Symbol=@Symbol ORDER BY DataOd DESC", CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@Symbol", (string)dataRowView["Symbol"]);
                SqlCommand sqlCommand = new SqlCommand("delete from fksTabOdsStopy WHERE UID=@UID", CommonInfo.Conn);
                daDetail = new SqlDataAdapter(selectCommand);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                string columnName = "UID";
                sqlCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.UniqueIdentifier));
                sqlCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                sqlCommand.Parameters["@" + columnName].SourceColumn = columnName;
                daDetail.DeleteCommand = sqlCommand;
                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        dgDetail.DataSource = bsDetail;
    }

    /// <summary>
    /// Shows the filter builder modally, offset 20 px from this form, over the Symbol and Nazwa
    /// fields. The returned expression replaces bs.Filter. The filter button's checked state
    /// reflects whether a filter is active.
    /// </summary>
    private void FilterIt()
    {
        FilterDefinition[] wFilterDefinitions = FilterDefinition.Builder().AddString("Symbol", "Symol").AddString("Nazwa", "Nazwa");
        F_FilterBuilderForm f_FilterBuilderForm = new F_FilterBuilderForm(wFilterDefinitions);
        f_FilterBuilderForm.DefaultField = "Nazwa";
        f_FilterBuilderForm.Location = new Point(Location.X + 20, Location.Y + 20);
        f_FilterBuilderForm.ShowDialog();
        bs.Filter = f_FilterBuilderForm.GetFiter();
        btnFilter.Checked = bs.Filter != string.Empty;
    }

    private static void PrintIt()
    {
    }

    /// <summary>
    /// Passes the current Symbol so the reload returns to the same row, and keeps the filter.
    /// </summary>
    private void RefreshIt()
    {
        string empty = string.Empty;
        if (bs.Current != null)
        {
            empty = (string)((DataRowView)bs.Current)["Symbol"];
        }
        LoadData(empty, withFilter: true);
    }

    /// <summary>
    /// Convert.ToString turns a DBNull Symbol into an empty label. Every row change runs a new
    /// detail query.
    /// </summary>
    private void bs_CurrentChanged(object sender, EventArgs e)
    {
        lTab.Text = ((bs.Current == null) ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["Symbol"]));
        LoadDetailData();
    }

    /// <summary>
    /// Settings are applied before the first load. That load skips the filter because the initial
    /// bs has none. Focus goes to the grid only when rows exist.
    /// </summary>
    private void F_Schematy_Shown(object sender, EventArgs e)
    {
        if (CommonInfo.LoginHasAppsRights("T", true, false))
        {
            btnAdd.Enabled = false;
            btnDelete.Enabled = false;
            btnEdit.Enabled = false;
        }
        frmSettings.ApplySettings(this);
        LoadData(string.Empty, withFilter: false);
        if (dgMain.Rows.Count > 0)
        {
            dgMain.Focus();
        }
    }

    private void F_Schematy_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSettings.SaveSettings(this);
    }

    /// <summary>
    /// KeyPreview is set in the designer, so these keys reach the form before the grids. Mapped
    /// accelerators are dispatched and marked handled. An unmapped Return edits the current row.
    /// </summary>
    private void F_Schematy_KeyDown(object sender, KeyEventArgs e)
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
                    AddEdit(addNew: true);
                    break;
                case Accelerators.Edit:
                    AddEdit(addNew: false);
                    break;
                case Accelerators.Filter:
                    FilterIt();
                    break;
                case Accelerators.Delete:
                    DeleteIt();
                    break;
                case Accelerators.Print:
                    PrintIt();
                    break;
                case Accelerators.Refresh:
                    RefreshIt();
                    break;
            }
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.Return)
        {
            AddEdit(addNew: false);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Header double-clicks report RowIndex -1 and are ignored.
    /// </summary>
    private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0)
        {
            AddEdit(addNew: false);
        }
    }

    /// <summary>
    /// Moves focus to the master grid on hover only when it has rows.
    /// </summary>
    private void dgMain_MouseEnter(object sender, EventArgs e)
    {
        if (bs.Count > 0)
        {
            dgMain.Focus();
        }
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        AddEdit(addNew: false);
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        AddEdit(addNew: true);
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
    /// Exports dgMain as displayed, using a semicolon as separator.
    /// </summary>
    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        PrintIt();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        RefreshIt();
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
    /// Stacks the master grid above the detail grid in a horizontal split, 200 px for the master.
    /// Both grids are read-only with user add and delete off. The navigator's AddNewItem and
    /// DeleteItem are null, so its own add and delete are not used; btnAdd and btnDelete route to
    /// AddEdit and DeleteIt. Wires the Shown, FormClosed and KeyDown handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYRORIX.F_Odsetki));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        this.splitContainer = new System.Windows.Forms.SplitContainer();
        this.dgMain = new System.Windows.Forms.DataGridView();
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
        this.btnPrint = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.btnExit = new System.Windows.Forms.ToolStripButton();
        this.sep6 = new System.Windows.Forms.ToolStripSeparator();
        this.btnRefresh = new System.Windows.Forms.ToolStripButton();
        this.panTopMain = new System.Windows.Forms.Panel();
        this.lblWindowsInfo = new System.Windows.Forms.Label();
        this.dgDetail = new System.Windows.Forms.DataGridView();
        this.panTopDetail = new System.Windows.Forms.Panel();
        this.lTab = new System.Windows.Forms.Label();
        this.lblSzczegoly = new System.Windows.Forms.Label();
        this.dgcDataOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcStopa = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)this.splitContainer).BeginInit();
        this.splitContainer.Panel1.SuspendLayout();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgMain).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.bindingNavi).BeginInit();
        this.bindingNavi.SuspendLayout();
        this.panTopMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgDetail).BeginInit();
        this.panTopDetail.SuspendLayout();
        base.SuspendLayout();
        this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer.Location = new System.Drawing.Point(0, 0);
        this.splitContainer.Name = "splitContainer";
        this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.splitContainer.Panel1.Controls.Add(this.dgMain);
        this.splitContainer.Panel1.Controls.Add(this.bindingNavi);
        this.splitContainer.Panel1.Controls.Add(this.panTopMain);
        this.splitContainer.Panel2.Controls.Add(this.dgDetail);
        this.splitContainer.Panel2.Controls.Add(this.panTopDetail);
        this.splitContainer.Size = new System.Drawing.Size(591, 526);
        this.splitContainer.SplitterDistance = 200;
        this.splitContainer.SplitterWidth = 5;
        this.splitContainer.TabIndex = 8;
        this.dgMain.AllowUserToAddRows = false;
        this.dgMain.AllowUserToDeleteRows = false;
        this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgMain.Columns.AddRange(this.dgcSymbol, this.dgcNazwa);
        this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgMain.Location = new System.Drawing.Point(0, 65);
        this.dgMain.Name = "dgMain";
        this.dgMain.ReadOnly = true;
        this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgMain.Size = new System.Drawing.Size(591, 135);
        this.dgMain.TabIndex = 2;
        this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgMain_CellDoubleClick);
        this.dgMain.MouseEnter += new System.EventHandler(dgMain_MouseEnter);
        this.bindingNavi.AddNewItem = null;
        this.bindingNavi.CountItem = this.bindingNavigatorCount;
        this.bindingNavi.DeleteItem = null;
        this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[20]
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
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.btnRefresh
        });
        this.bindingNavi.Location = new System.Drawing.Point(0, 40);
        this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
        this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
        this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
        this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
        this.bindingNavi.Name = "bindingNavi";
        this.bindingNavi.PositionItem = this.bindingNaviPosition;
        this.bindingNavi.Size = new System.Drawing.Size(591, 25);
        this.bindingNavi.TabIndex = 1;
        this.bindingNavi.Text = "Nawigacja";
        this.bindingNavigatorCount.Name = "bindingNavigatorCount";
        this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
        this.bindingNavigatorCount.Text = "z {0}";
        this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
        this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
        this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
        this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
        this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
        this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
        this.sep1.Name = "sep1";
        this.sep1.Size = new System.Drawing.Size(6, 25);
        this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
        this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
        this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
        this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
        this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
        this.bindingNaviPosition.AccessibleName = "Position";
        this.bindingNaviPosition.AutoSize = false;
        this.bindingNaviPosition.Name = "bindingNaviPosition";
        this.bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
        this.bindingNaviPosition.Text = "0";
        this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
        this.sep2.Name = "sep2";
        this.sep2.Size = new System.Drawing.Size(6, 25);
        this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
        this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
        this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
        this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
        this.bindingNaviMoveNext.Text = "Następny rekord";
        this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
        this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
        this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
        this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
        this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
        this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
        this.sep3.Name = "sep3";
        this.sep3.Size = new System.Drawing.Size(6, 25);
        this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.RightToLeftAutoMirrorImage = true;
        this.btnAdd.Size = new System.Drawing.Size(23, 22);
        this.btnAdd.Text = "Dodaj nowy";
        this.btnAdd.ToolTipText = "Dodaj nowy";
        this.btnAdd.Click += new System.EventHandler(btnAdd_Click);
        this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
        this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(23, 22);
        this.btnEdit.Text = "Edycja pozycji";
        this.btnEdit.Click += new System.EventHandler(btnEdit_Click);
        this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.RightToLeftAutoMirrorImage = true;
        this.btnDelete.Size = new System.Drawing.Size(23, 22);
        this.btnDelete.Text = "Usuń";
        this.btnDelete.Click += new System.EventHandler(btnDelete_Click);
        this.sep4.Name = "sep4";
        this.sep4.Size = new System.Drawing.Size(6, 25);
        this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
        this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnFilter.Name = "btnFilter";
        this.btnFilter.Size = new System.Drawing.Size(23, 22);
        this.btnFilter.Text = "Filtruj dane";
        this.btnFilter.Click += new System.EventHandler(btnFilter_Click);
        this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
        this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnExportToCSV.Name = "btnExportToCSV";
        this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
        this.btnExportToCSV.Text = "Eksportuj dane do CSV";
        this.btnExportToCSV.Click += new System.EventHandler(btnExportToCSV_Click);
        this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnPrint.Image = SYRORIX.Properties.Resources.Print;
        this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new System.Drawing.Size(23, 22);
        this.btnPrint.Text = "Wydruk dokumentu";
        this.btnPrint.Click += new System.EventHandler(btnPrint_Click);
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
        this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
        this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(23, 22);
        this.btnExit.Text = "Zamknij okno";
        this.btnExit.Click += new System.EventHandler(btnExit_Click);
        this.sep6.Name = "sep6";
        this.sep6.Size = new System.Drawing.Size(6, 25);
        this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
        this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnRefresh.Name = "btnRefresh";
        this.btnRefresh.Size = new System.Drawing.Size(23, 22);
        this.btnRefresh.Text = "Odśwież";
        this.btnRefresh.ToolTipText = "F6 - Odśwież";
        this.btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
        this.panTopMain.BackColor = System.Drawing.Color.Honeydew;
        this.panTopMain.Controls.Add(this.lblWindowsInfo);
        this.panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
        this.panTopMain.Location = new System.Drawing.Point(0, 0);
        this.panTopMain.Name = "panTopMain";
        this.panTopMain.Size = new System.Drawing.Size(591, 40);
        this.panTopMain.TabIndex = 0;
        this.lblWindowsInfo.AutoSize = true;
        this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
        this.lblWindowsInfo.Location = new System.Drawing.Point(6, 9);
        this.lblWindowsInfo.Name = "lblWindowsInfo";
        this.lblWindowsInfo.Size = new System.Drawing.Size(132, 20);
        this.lblWindowsInfo.TabIndex = 16;
        this.lblWindowsInfo.Text = "Tabele odsetek";
        this.dgDetail.AllowUserToAddRows = false;
        this.dgDetail.AllowUserToDeleteRows = false;
        dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
        this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgDetail.Columns.AddRange(this.dgcDataOd, this.dgcStopa);
        this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgDetail.Location = new System.Drawing.Point(0, 40);
        this.dgDetail.Name = "dgDetail";
        this.dgDetail.ReadOnly = true;
        this.dgDetail.Size = new System.Drawing.Size(591, 281);
        this.dgDetail.TabIndex = 1;
        this.panTopDetail.BackColor = System.Drawing.Color.Honeydew;
        this.panTopDetail.Controls.Add(this.lTab);
        this.panTopDetail.Controls.Add(this.lblSzczegoly);
        this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
        this.panTopDetail.Location = new System.Drawing.Point(0, 0);
        this.panTopDetail.Name = "panTopDetail";
        this.panTopDetail.Size = new System.Drawing.Size(591, 40);
        this.panTopDetail.TabIndex = 0;
        this.lTab.AutoSize = true;
        this.lTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        this.lTab.ForeColor = System.Drawing.SystemColors.ControlText;
        this.lTab.Location = new System.Drawing.Point(235, 9);
        this.lTab.Name = "lTab";
        this.lTab.Size = new System.Drawing.Size(154, 24);
        this.lTab.TabIndex = 5;
        this.lTab.Text = "Wybrana tabela";
        this.lblSzczegoly.AutoSize = true;
        this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        this.lblSzczegoly.Location = new System.Drawing.Point(7, 14);
        this.lblSzczegoly.Name = "lblSzczegoly";
        this.lblSzczegoly.Size = new System.Drawing.Size(222, 15);
        this.lblSzczegoly.TabIndex = 4;
        this.lblSzczegoly.Text = "Stopy procentowe tabeli odsetek: ";
        this.dgcDataOd.DataPropertyName = "DataOd";
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle2.Format = "d";
        dataGridViewCellStyle2.NullValue = null;
        this.dgcDataOd.DefaultCellStyle = dataGridViewCellStyle2;
        this.dgcDataOd.HeaderText = "Data obowiążywania od";
        this.dgcDataOd.Name = "dgcDataOd";
        this.dgcDataOd.ReadOnly = true;
        this.dgcDataOd.Width = 200;
        this.dgcStopa.DataPropertyName = "Stopa";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Format = "N2";
        dataGridViewCellStyle3.NullValue = null;
        this.dgcStopa.DefaultCellStyle = dataGridViewCellStyle3;
        this.dgcStopa.HeaderText = "Stopa procentowa";
        this.dgcStopa.Name = "dgcStopa";
        this.dgcStopa.ReadOnly = true;
        this.dgcStopa.Width = 200;
        this.dgcSymbol.DataPropertyName = "Symbol";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgcSymbol.DefaultCellStyle = dataGridViewCellStyle4;
        this.dgcSymbol.HeaderText = "Symbol ";
        this.dgcSymbol.Name = "dgcSymbol";
        this.dgcSymbol.ReadOnly = true;
        this.dgcSymbol.Width = 60;
        this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dgcNazwa.DataPropertyName = "Nazwa";
        this.dgcNazwa.HeaderText = "Nazwa tabeli";
        this.dgcNazwa.Name = "dgcNazwa";
        this.dgcNazwa.ReadOnly = true;
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(591, 526);
        base.Controls.Add(this.splitContainer);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        base.KeyPreview = true;
        base.Name = "F_Odsetki";
        this.Text = "Tabele odsetek";
        base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(F_Schematy_FormClosed);
        base.Shown += new System.EventHandler(F_Schematy_Shown);
        base.KeyDown += new System.Windows.Forms.KeyEventHandler(F_Schematy_KeyDown);
        this.splitContainer.Panel1.ResumeLayout(false);
        this.splitContainer.Panel1.PerformLayout();
        this.splitContainer.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.splitContainer).EndInit();
        this.splitContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.dgMain).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.bindingNavi).EndInit();
        this.bindingNavi.ResumeLayout(false);
        this.bindingNavi.PerformLayout();
        this.panTopMain.ResumeLayout(false);
        this.panTopMain.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgDetail).EndInit();
        this.panTopDetail.ResumeLayout(false);
        this.panTopDetail.PerformLayout();
        base.ResumeLayout(false);
    }
}
