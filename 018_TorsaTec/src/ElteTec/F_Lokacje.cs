/*
 * Shows the storage locations of one warehouse in an upper grid and, below it, the stock lines
 * held at the selected location. The constructor fills the warehouse combo and sets the starting
 * warehouse number, and the Load event then calls LoadData. LoadData queries the locations,
 * rebinds the grid and navigator, and finally calls LoadDetailData for the current row. Moving to
 * another row reruns LoadDetailData through CurrentChanged, while a change in the combo takes
 * effect on the refresh button or when the upper grid gets focus. Adding or editing goes through a
 * separate dialog and reloads after it returns OK; deleting goes through the data adapter and
 * always reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using gnCommonControls;
using lanroVio;
using sellaVex;

namespace ElteTec
{
    public class F_Lokacje : Form
    {
        #region Zmienne prywatne
                        
        /// <summary>
        /// Stores window position and size under the form's Name; they are applied on Shown and
        /// saved on FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Master list binding. LoadData replaces both this instance and dt on each call, so the
        /// previous source, together with its CurrentChanged subscription, is no longer bound to
        /// any control.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private System.Data.DataTable dt = new System.Data.DataTable();

        /// <summary>
        /// Adapter from the latest LoadData. Only its DeleteCommand is configured, so the row
        /// deletions made in DeleteIt are what SaveData sends to the database.
        /// </summary>
        private SqlDataAdapter da;

        private System.Data.DataTable dtDetail = new System.Data.DataTable();
        private System.Windows.Forms.BindingSource bsDetail;
        /// <summary>
        /// Recreated on each detail load and used only to fill dtDetail.
        /// </summary>
        private SqlDataAdapter daDetail;

        /// <summary>
        /// Stays true until OpenMagazyny finds at least one warehouse; while it is true, add, edit
        /// and delete return without doing anything.
        /// </summary>
        private bool noData = true;
        /// <summary>
        /// Warehouses visible to the current login, with columns Nr_Mag and Nazwa; serves as the
        /// combo's data source.
        /// </summary>
        private System.Data.DataTable tslMagazyn;
        /// <summary>
        /// Warehouse number used in the location query. It is -1 before OpenMagazyny runs and after
        /// a refresh with nothing selected in the combo.
        /// </summary>
        short iMagazyn = -1;
        #endregion

        #region Konlrolki WinForms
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
        private Panel panTop;
        private gnCommonControls.gnComboBoxCtrlEx cbMagazyn;
        private Label lblMagazyn;
        private SplitContainer splitContainer;
        private DataGridView dgMain;
        private DataGridView dgDetail;
        private Panel panSzczegolyTop;
        private Label lblStanyLokacji;
        private DataGridViewTextBoxColumn dgcdWK;
        private DataGridViewTextBoxColumn dgcdIndeks;
        private DataGridViewTextBoxColumn dgcdNazwa;
        private DataGridViewTextBoxColumn dgcdIlosc;
        private DataGridViewTextBoxColumn dgcdJM;
        private DataGridViewTextBoxColumn dgcdNrPartii;
        private DataGridViewTextBoxColumn dgcLokacja;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcPozMag;
        private Button btnRefresh;
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        public F_Lokacje()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);
            
            // This binding is replaced in LoadData, which creates a new BindingSource. Column auto
            // generation is off, so only the designer columns bound by DataPropertyName appear.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);

            dgDetail.AutoGenerateColumns = false;

            dgcLokacja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPozMag.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Runs before Load, so iMagazyn already holds the context warehouse by the time the
            // Load handler calls LoadData.
            OpenMagazyny();
        }

        /// <summary>
        /// Wczytanie danych
        /// </summary>
        /// <param name="Lokacja"></param>
        public void LoadData(string Lokacja)
        {
            // Each call starts with a fresh source and table. The CurrentChanged handler is
            // attached only at the end, so setting the position below does not trigger a detail
            // load; LoadDetailData is called once, explicitly.
            bs = new BindingSource();
            dt = new System.Data.DataTable();

            try
            {
                // Each location row gets PozMag, the count of tblLokacje_Stany rows with the same
                // warehouse and location; for example, a location with three stock lines shows 3.
                // The warehouse number is a short formatted into the text.
                SqlCommand comm = new SqlCommand(string.Format(@"select LOK.*, 
                                               (SELECT COUNT(*) FROM tblLokacje_Stany LS WHERE LS.Nr_Mag=LOK.Nr_Mag AND LS.Lokacja = LOK.Lokacja) AS PozMag 
                                                from tblLokacje LOK WHERE LOK.Nr_Mag = {0} ORDER By LOK.Lokacja",iMagazyn), CommonInfo.Conn);
                da = new SqlDataAdapter(comm);
                // AddWithKey copies the table's primary key from the database into dt during Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Delete
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM tblLokacje WHERE Nr_Mag = @Nr_Mag AND Lokacja=@Lokacja", CommonInfo.Conn);
                // The delete command takes Lokacja and Nr_Mag from the row being deleted by
                // matching SourceColumn names, so the select must keep returning both columns
                // under these names.
                string Par_Name = "Lokacja";
                deleteCmd.Parameters.Add(new SqlParameter("@" + Par_Name, System.Data.SqlDbType.VarChar));
                deleteCmd.Parameters["@" + Par_Name].SourceVersion = System.Data.DataRowVersion.Current;
                deleteCmd.Parameters["@" + Par_Name].SourceColumn = Par_Name;
                Par_Name = "Nr_Mag"; 
                deleteCmd.Parameters.Add(new SqlParameter("@" + Par_Name, System.Data.SqlDbType.SmallInt));
                deleteCmd.Parameters["@" + Par_Name].SourceVersion = System.Data.DataRowVersion.Current;
                deleteCmd.Parameters["@" + Par_Name].SourceColumn = Par_Name;
                da.DeleteCommand = deleteCmd;

                da.Fill(dt); 
                    
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // When the query fails, bs never gets a DataSource. The null checks below then
                // skip sorting and the location lookup, and the grid stays empty.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;            
            bindingNavi.BindingSource = bs;

            // Sorting the bound grid by dgcLokacja sorts the view that the binding source exposes,
            // so the index returned by Find refers to this sorted order.
            if (bs.DataSource != null)
                dgMain.Sort(dgcLokacja, ListSortDirection.Ascending);
            dgMain.Focus();
            

            // An empty Lokacja leaves the position set by binding and sorting. Otherwise Find
            // returns the row index, or -1 when the location is absent, which also leaves the
            // position unchanged.
            if (Lokacja != string.Empty && bs.DataSource != null)
            {
                int pos = bs.Find("Lokacja", Lokacja);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);

            LoadDetailData();
        }

        /// <summary>
        /// Wczytanie szczegolowych danych
        /// </summary>
        public void LoadDetailData()
        {
            // A fresh detail source is created on every call. When there is no current master row,
            // the detail grid is bound to this empty source, so stock lines from the previous
            // location disappear.
            bsDetail = new BindingSource();
            dtDetail = new System.Data.DataTable();
            if (bs.Current != null)
            {
                try
                {
                    DataRowView drv = bs.Current as DataRowView;
                    // The inner join keeps only locations that have stock lines. The left joins
                    // add the batch number, item name and unit where a match exists and leave them
                    // null otherwise. There is one row per tblLokacje_Stany row unless a left join
                    // matches several rows.
                    SqlCommand comm = new SqlCommand(@"SELECT LOK.Lokacja, LS.WK, LS.Indeks, KO.Nazwa, LS.Ilosc, KO.JM, SB.NrPartii FROM tblLokacje LOK
                                        INNER JOIN tblLokacje_Stany LS ON LS.Nr_Mag = LOK.Nr_Mag AND LS.Lokacja = LOK.Lokacja
                                        LEFT JOIN tblKartStanB SB ON SB.UID_MainTab = LS.UID_Dostawy
                                        LEFT JOIN tblKartOp KO ON KO.WK=LS.WK AND KO.Indeks = LS.Indeks
                                        WHERE LOK.Nr_Mag = @Nr_Mag AND LOK.Lokacja=@Lokacja", CommonInfo.Conn);
                    // The casts require Nr_Mag to come back as smallint and Lokacja as a non-null
                    // string. Any other type throws InvalidCastException, which the SqlException
                    // handler does not catch.
                    comm.Parameters.Add("@Nr_Mag", SqlDbType.SmallInt).Value = (Int16)drv["Nr_Mag"];
                    comm.Parameters.Add("@Lokacja", SqlDbType.VarChar).Value = (string)drv["Lokacja"];
                    daDetail = new SqlDataAdapter(comm);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    daDetail.Fill(dtDetail);

                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            dgDetail.DataSource = bsDetail;
        }
        #region Openers

        /// <summary>
        /// Magazyny
        /// </summary>
        private void OpenMagazyny()
        {
            // The starting warehouse is the context ID converted to short; Convert throws if the
            // value is outside the short range.
            iMagazyn = Convert.ToInt16(CommonInfo.CurrentIDContext);

            string SQL = "select Nr_Mag, Nazwa from tslMagazyn";
            // A User login sees only the warehouses linked to its name in toolSysMagazyn. Single
            // quotes are doubled, so a name containing an apostrophe stays inside the string
            // literal. Other login types see all warehouses, and both lists are sorted by Nazwa.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                SQL += string.Format(" WHERE Nr_Mag IN (select NrMag from toolSysMagazyn WHERE Login = '{0}') ORDER BY Nazwa", (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"));
            else
                SQL += " ORDER BY Nazwa";

            if (CommonInfo.OpenSQLDataTable(SQL, out tslMagazyn, false))
            {
                // The combo displays Nazwa, returns Nr_Mag as its value, and preselects the
                // warehouse held in iMagazyn.
                cbMagazyn.ValueMember = "Nr_Mag";
                cbMagazyn.DisplayMember = "Nazwa";
                cbMagazyn.DataSource = tslMagazyn;
                cbMagazyn.SelectedValue = iMagazyn;
            }

            // Only checks that at least one warehouse exists, not that the selected warehouse has
            // any locations.
            if (tslMagazyn.Rows.Count > 0)
                noData = false;

            btnAdd.Enabled = !noData;
            btnEdit.Enabled = !noData;
            btnDelete.Enabled = !noData;
        }


        #endregion

        #region Edycja i dodawnie danych
        
        /// <summary>
        /// Dodawnie / edycja danych
        /// </summary>
        /// <param name="addNew"></param>
        private void AddEdit(bool addNew)
        {
            // Editing passes the current row's Lokacja, and adding passes an empty string. On OK
            // the list reloads and moves to the location the dialog reports in CurrLocation; on
            // cancel nothing reloads.
            if (noData)
                return;

            string isLokacja = string.Empty;
            DataRowView drv = bs.Current as DataRowView;
            
            if (!addNew)
            {
                if (drv == null)
                    return;

                isLokacja = (string)drv["Lokacja"];
            }

            using (F_Lokacje_Add f_Add = new F_Lokacje_Add(iMagazyn, isLokacja))
            {
                if (f_Add.ShowDialog() == DialogResult.OK)
                {
                    this.LoadData(f_Add.CurrLocation);
                }
            }

        }

        #endregion

        #region Usuwanie danych

        /// <summary>
        /// Usuwanie danych
        /// </summary>
        private void DeleteIt()
        {
            // RemoveCurrent marks the row in dt as deleted. SaveData then sends that deletion
            // through da's DeleteCommand and reloads the list.
            if (noData || bs.Current == null)
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }
        #endregion

        #region Filtrowanie danych

        /// <summary>
        /// Zainicjowanie procesu filtrowania danych
        /// </summary>
        private void FilterIt()
        {
            // Offers filtering on Lokacja and Nazwa, with Lokacja as the default field. The filter
            // string is assigned to bs however the dialog was closed. Because LoadData creates a
            // new bs, any reload drops the filter.
            F_FilterBuilderForm f_filter = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("Lokacja", "Lokacja")
                .AddString("Nazwa", "Nazwa"));

            f_filter.DefaultField = "Lokacja";

            f_filter.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            f_filter.ShowDialog();
            bs.Filter = f_filter.GetFiter();
        }
        #endregion

        #region Zapis danych
        /// <summary>
        /// Prosty, ale bardzo ważny zapis danych do bazy - badź nie ...
        /// </summary>
        private void SaveData()
        {
            // If validation of the focused control fails, nothing is written, but the list still
            // reloads. Errors from Update are shown and then followed by the same reload, which
            // rereads the database, so a row whose delete failed appears again. Reloading with an
            // empty location leaves the position where binding puts it.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (Exception e)
                { System.Windows.Forms.MessageBox.Show(e.Message, "Błąd"); }
            }
            this.LoadData(string.Empty);
        }
        #endregion
        #region Eventy

        /// <summary>
        /// Usuwanie danych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteIt();
        }

        /// <summary>
        /// Filtrowanie danych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            this.FilterIt();
        }

        /// <summary>
        /// Dodawnie nowej pozycji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddEdit(true);
        }

        /// <summary>
        /// Edycja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        /// <summary>
        /// Zamkniecie okna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Eksport danych do csv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false);
        }

        /// <summary>
        /// Wczytanie danych podczas laodowania formy 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_Lokacje_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }
        #endregion

        #region Pozycja okna i jej rozmiar

        /// <summary>
        /// Przy zamknieciu okna zapisuje wskazane paramete3ry okna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_Lokacje_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Przy przedstawieniu okna korzysta z zapisanych parametrów wyglądu formy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_Lokacje_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }
        #endregion

        #region Skroty klawiaturowe
        /// <summary>
        /// Pozwala obsługiwać skrót klawiaturowe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_Lokacje_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control. Any key found in
            // Parametry.accelHash is suppressed, even one whose action has no case here; all other
            // keys pass through.
            e.SuppressKeyPress = false;
            AcceleratorKey accel = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accel))
            {
                Accelerators acceler = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acceler)
                {
                    case Accelerators.Exit:
                        this.Close();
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
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.SuppressKeyPress = true;
                return;

            }
        }
        #endregion

        #region Obsługa zmiany rekordu na głównym DataGridzie

        /// <summary>
        /// Zmiana rekordu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            // Every change of the current row reruns the detail query for the new location.
            this.LoadDetailData();
        }
        #endregion

        #region Obsługa zmiany magazynu 

        /// <summary>
        /// Odświeżenie listy lokacji dla magazynu wybranego w combo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Set to -1 when the combo has no selection, otherwise to the selected Nr_Mag.
            // LoadData always runs, so this also rereads an unchanged warehouse.
            iMagazyn = -1;
            if (cbMagazyn.SelectedIndex > -1)
                iMagazyn = Convert.ToInt16(cbMagazyn.SelectedValue);

            LoadData(string.Empty);
        }

        private void dgMain_Enter(object sender, EventArgs e)
        {  // Jeżeli zmiena sie wartość w combo magazynu 
            // Reloads only when the combo value differs from iMagazyn, so entering the grid after
            // picking another warehouse switches the list without the refresh button. With no
            // selection, -2 is compared, so a previous -1 still counts as a change and the list
            // reloads with -2.
            short iMag = -2;
            if (cbMagazyn.SelectedIndex > -1)
                iMag = Convert.ToInt16(cbMagazyn.SelectedValue);

            if (iMag != iMagazyn)
            {
                iMagazyn = iMag;
                LoadData(string.Empty);
            }
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Zwolnijcie zasobów
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The binding navigator is created with this container, so disposing components also
            // releases the navigator.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the warehouse bar is docked at the top, the navigator sits under it,
        /// and a horizontal split shows locations above and stock lines below. The navigator's own
        /// add and delete items are null, so add, edit and delete go only through the Click
        /// handlers here. Both grids are read-only, and KeyPreview routes keys to
        /// F_Lokacje_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Lokacje));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dgcPozMag_DefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgcdIlosc_DefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgcdJM_DefaultCellStyle = new DataGridViewCellStyle();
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
            this.sep5 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.sep6 = new ToolStripSeparator();
            this.panTop = new Panel();
            this.btnRefresh = new Button();
            this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMagazyn = new Label();
            this.splitContainer = new SplitContainer();
            this.dgMain = new DataGridView();
            this.dgcLokacja = new DataGridViewTextBoxColumn();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.dgcPozMag = new DataGridViewTextBoxColumn();
            this.dgDetail = new DataGridView();
            this.dgcdWK = new DataGridViewTextBoxColumn();
            this.dgcdIndeks = new DataGridViewTextBoxColumn();
            this.dgcdNazwa = new DataGridViewTextBoxColumn();
            this.dgcdIlosc = new DataGridViewTextBoxColumn();
            this.dgcdJM = new DataGridViewTextBoxColumn();
            this.dgcdNrPartii = new DataGridViewTextBoxColumn();
            this.panSzczegolyTop = new Panel();
            this.lblStanyLokacji = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.panSzczegolyTop.SuspendLayout();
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
            this.bindingNavi.Location = new System.Drawing.Point(0, 35);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1086, 25);
            this.bindingNavi.TabIndex = 13;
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
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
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
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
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
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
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
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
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
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new EventHandler(this.tbExportCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.btnRefresh);
            this.panTop.Controls.Add(this.cbMagazyn);
            this.panTop.Controls.Add(this.lblMagazyn);
            this.panTop.Dock = DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1086, 35);
            this.panTop.TabIndex = 15;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ElteTec.Properties.Resources.Refresh;
            this.btnRefresh.Location = new System.Drawing.Point(363, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(88, 29);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "&Odśwież";
            this.btnRefresh.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbMagazyn.DisplayMemberColList = new string[] {
        "Nr_Mag",
        "Nazwa"};
            this.cbMagazyn.FocusedBackColor = Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(75, 6);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(282, 22);
            this.cbMagazyn.TabIndex = 1;
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.AutoSize = true;
            this.lblMagazyn.Location = new System.Drawing.Point(12, 9);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(57, 15);
            this.lblMagazyn.TabIndex = 0;
            this.lblMagazyn.Text = "&Magazyn";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 60);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.panSzczegolyTop);
            this.splitContainer.Size = new System.Drawing.Size(1086, 382);
            this.splitContainer.SplitterDistance = 191;
            this.splitContainer.TabIndex = 16;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLokacja,
            this.dgcNazwa,
            this.dgcPozMag});
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(1086, 191);
            this.dgMain.TabIndex = 15;
            this.dgMain.Enter += new EventHandler(this.dgMain_Enter);
            // 
            // dgcLokacja
            // 
            this.dgcLokacja.DataPropertyName = "Lokacja";
            this.dgcLokacja.FillWeight = 80F;
            this.dgcLokacja.HeaderText = "Lokacja";
            this.dgcLokacja.Name = "dgcLokacja";
            this.dgcLokacja.ReadOnly = true;
            this.dgcLokacja.Width = 80;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcPozMag
            // 
            this.dgcPozMag.DataPropertyName = "PozMag";
            dgcPozMag_DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPozMag_DefaultCellStyle.Format = "N0";
            this.dgcPozMag.DefaultCellStyle = dgcPozMag_DefaultCellStyle;
            this.dgcPozMag.FillWeight = 80F;
            this.dgcPozMag.HeaderText = "Zajętość indeksów";
            this.dgcPozMag.Name = "dgcPozMag";
            this.dgcPozMag.ReadOnly = true;
            this.dgcPozMag.Width = 80;
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdWK,
            this.dgcdIndeks,
            this.dgcdNazwa,
            this.dgcdIlosc,
            this.dgcdJM,
            this.dgcdNrPartii});
            this.dgDetail.Dock = DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 26);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDetail.Size = new System.Drawing.Size(1086, 161);
            this.dgDetail.TabIndex = 4;
            // 
            // dgcdWK
            // 
            this.dgcdWK.DataPropertyName = "WK";
            this.dgcdWK.FillWeight = 40F;
            this.dgcdWK.HeaderText = "WK";
            this.dgcdWK.Name = "dgcdWK";
            this.dgcdWK.ReadOnly = true;
            this.dgcdWK.Width = 40;
            // 
            // dgcdIndeks
            // 
            this.dgcdIndeks.DataPropertyName = "Indeks";
            this.dgcdIndeks.FillWeight = 120F;
            this.dgcdIndeks.HeaderText = "Indeks";
            this.dgcdIndeks.Name = "dgcdIndeks";
            this.dgcdIndeks.ReadOnly = true;
            this.dgcdIndeks.Width = 120;
            // 
            // dgcdNazwa
            // 
            this.dgcdNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdNazwa.DataPropertyName = "Nazwa";
            this.dgcdNazwa.FillWeight = 150F;
            this.dgcdNazwa.HeaderText = "Nazwa";
            this.dgcdNazwa.MinimumWidth = 50;
            this.dgcdNazwa.Name = "dgcdNazwa";
            this.dgcdNazwa.ReadOnly = true;
            // 
            // dgcdIlosc
            // 
            this.dgcdIlosc.DataPropertyName = "Ilosc";
            dgcdIlosc_DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdIlosc_DefaultCellStyle.Format = "N3";
            this.dgcdIlosc.DefaultCellStyle = dgcdIlosc_DefaultCellStyle;
            this.dgcdIlosc.FillWeight = 90F;
            this.dgcdIlosc.HeaderText = "Ilość";
            this.dgcdIlosc.Name = "dgcdIlosc";
            this.dgcdIlosc.ReadOnly = true;
            this.dgcdIlosc.Width = 90;
            // 
            // dgcdJM
            // 
            this.dgcdJM.DataPropertyName = "JM";
            dgcdJM_DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdJM.DefaultCellStyle = dgcdJM_DefaultCellStyle;
            this.dgcdJM.HeaderText = "JM";
            this.dgcdJM.Name = "dgcdJM";
            this.dgcdJM.ReadOnly = true;
            this.dgcdJM.Width = 45;
            // 
            // dgcdNrPartii
            // 
            this.dgcdNrPartii.DataPropertyName = "NrPartii";
            this.dgcdNrPartii.HeaderText = "Nr partii";
            this.dgcdNrPartii.Name = "dgcdNrPartii";
            this.dgcdNrPartii.ReadOnly = true;
            // 
            // panSzczegolyTop
            // 
            this.panSzczegolyTop.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panSzczegolyTop.Controls.Add(this.lblStanyLokacji);
            this.panSzczegolyTop.Dock = DockStyle.Top;
            this.panSzczegolyTop.Location = new System.Drawing.Point(0, 0);
            this.panSzczegolyTop.Name = "panSzczegolyTop";
            this.panSzczegolyTop.Size = new System.Drawing.Size(1086, 26);
            this.panSzczegolyTop.TabIndex = 3;
            // 
            // lblStanyLokacji
            // 
            this.lblStanyLokacji.Dock = DockStyle.Fill;
            this.lblStanyLokacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStanyLokacji.Location = new System.Drawing.Point(0, 0);
            this.lblStanyLokacji.Name = "lblStanyLokacji";
            this.lblStanyLokacji.Size = new System.Drawing.Size(1086, 26);
            this.lblStanyLokacji.TabIndex = 0;
            this.lblStanyLokacji.Text = "Stany magazynowe w lokacji";
            this.lblStanyLokacji.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // F_Lokacje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 442);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_Lokacje";
            this.Text = "Lista lokacji";
            this.FormClosed += new FormClosedEventHandler(this.F_Lokacje_FormClosed);
            this.Load += new EventHandler(this.F_Lokacje_Load);
            this.Shown += new EventHandler(this.F_Lokacje_Shown);
            this.KeyDown += new KeyEventHandler(this.F_Lokacje_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.panSzczegolyTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



    }
}
