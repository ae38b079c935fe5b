/*
 * Shows a read-only grid of price offers for the reporting period chosen in the toolbar combo,
 * loaded by a query that joins offers with their clients. On load the period list is filled and
 * bound to the combo, then LoadData builds a new adapter, table and BindingSource and restores the
 * previous sort, optional filter and selected row. Deleting removes the current row from the
 * BindingSource, and SaveData writes that change back through the adapter's delete command and
 * then reloads. Adding and editing open a separate detail window, and filtering sets a filter
 * string on the BindingSource. Window settings and the sorted column are kept in frmSettings,
 * while the column order is stored per user.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using sellaVex;
using FRPrintingForm;
using lanroVio;
using Microsoft.Data.SqlClient;
using SortOrder = System.Windows.Forms.SortOrder;

namespace TorsaTec
{
    /// <summary>
    /// Formularz listy ofert cenowych
    /// </summary>
	public partial class F_CennikOfertowy : Form
    {
        /// <summary>
        /// Maksymalna długość pola
        /// </summary>
        private const int maxFieldLen = 35;

        #region Zmienne globalne
        /// <summary>
        /// Całość tabeli z SQL
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Tablica tabeli
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// DataAdapter
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// Reporting periods, newest DataOd first; filled by OpenDictionaries and used as the
        /// combo's data source, so the first item is the latest period.
        /// </summary>
        private DataTable dtOkresySpraw = new DataTable();

        private string filtrPrzeterminowanych = String.Empty;
        private string filtrUzytkownika = String.Empty;

        /// <summary>
        /// Domyślna waluta
        /// </summary>
        private string domyslnaWaluta;

        /// <summary>
        /// Store ustawień UI formularza (rozmiar, pozycja, kolumny datagrida, otwarcie).
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private string columns2hide = String.Empty;

        #endregion

        #region Konstruktor i otwieranie danych
        /// <summary>
        /// Konstruktor
        /// </summary>
        public F_CennikOfertowy()
        {
            // Must run first, because every later line in the constructor uses the
            // designer-created controls.
            InitializeComponent();

            // Settings are keyed by the form's Name, so the form's own values are read and written
            // under that key.
            frmSettings = new FormSettingStore(this.Name);

            //DataGridDoubleBuffered == true, żeby odświeżanie nie było flickering
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // With auto-generation off, only the designer columns appear and they bind by
            // DataPropertyName, so ID, Nazwa and IDWaluty are selected but not shown.
            dgMain.AutoGenerateColumns = false;

            //Wyrównanie
            dgcIDPlatnika.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcData.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // When this rights check for "H" returns true, adding and deleting are disabled up
            // front; AddEdit, DeleteIt and SaveData repeat the check on their own.
            if (CommonInfo.LoginHasAppsRights("H", true, false))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
            }

            //Ustawiamy domyślną wartość waluty
            domyslnaWaluta = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, string.Empty, -1);

            // Column order is stored per module, login and form name; an empty result leaves the
            // designer order unchanged.
            string columnOrder = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, string.Empty, -1);
            if (columnOrder != String.Empty)
                CommonInfo.DataGridSetColumnOrder(dgMain, columnOrder);

            // The stored value has the form "ColumnName;SortOrder", for example
            // "dgcData;Descending", as written by dgMain_ColumnHeaderMouseClick.
            string sortedColumn = frmSettings.GetSettingValue("SortedColumn", string.Empty);

            if (sortedColumn != String.Empty)
            {
                string[] sortedColumnParts = sortedColumn.Split(';');
                if (sortedColumnParts.Length == 2)
                {
                    // Enum.Parse throws on an unknown order name, and an unknown column name makes
                    // Sort fail; the empty catch means a bad stored value just leaves the grid
                    // unsorted here.
                    try
                    {
                        SortOrder columnSortOrder = (SortOrder)(Enum.Parse(typeof(SortOrder), sortedColumnParts[1]));
                        dgMain.Sort(dgMain.Columns[sortedColumnParts[0]],
                                    (columnSortOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending));
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Reloads offers for the period in the combo; ID selects which row becomes current
        /// afterwards, and withFilter keeps the filter that was on the previous BindingSource.
        /// </summary>
        public void LoadData(int ID, bool withFilter)
        {
            // Sort state is read before the grid gets a new data source, because rebinding loses
            // it; it is reapplied below.
            DataGridViewColumn sortColumn = this.dgMain.SortedColumn;
            SortOrder sortingOrder = this.dgMain.SortOrder;

            string oldfilter = string.Empty;
            if (withFilter)
                oldfilter = (this.bs != null) ? this.bs.Filter : string.Empty;

            // Each call builds a fresh BindingSource and DataTable (and adapter below), so
            // anything not yet saved in the old table is discarded.
            this.bs = new BindingSource();
            this.dt = new DataTable();

            try
            {
                // Select z join do tblKlienci.
                SqlCommand cm = new SqlCommand(@"select CEN.ID, CEN.Nr, CEN.Data, CEN.IDOdbiorcy, CEN.Nazwa, CEN.IDWaluty, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy FROM tblCennikOfertowy CEN
INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = CEN.IDOdbiorcy WHERE RokObr=@RokObr", CommonInfo.Conn);
                // The period is passed as the combo's display text, so this must run after the
                // combo has a selection.
                cm.Parameters.AddWithValue("@RokObr", this.tscbOkresSpraw.Text);

                da = new SqlDataAdapter(cm);
                // AddWithKey also loads the key information from the schema into dt.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                // Only a delete command is set on the adapter, so da.Update can write back only
                // removed rows; the grid is read-only, and add and edit go through the detail
                // window.
                SqlCommand delComm = new SqlCommand("DELETE FROM tblCennikOfertowy WHERE ID=@ID", CommonInfo.Conn);
                string parameterName = "ID";
                delComm.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.Int));
                delComm.Parameters["@" + parameterName].SourceVersion = System.Data.DataRowVersion.Current;
                delComm.Parameters["@" + parameterName].SourceColumn = parameterName;
                da.DeleteCommand = delComm;

                // The DataSource is set only after Fill succeeds; on an SQL error bs stays without
                // data and the grid is shown empty.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (!String.IsNullOrEmpty(oldfilter))
                this.bs.Filter = oldfilter;

            this.dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;

            // On the first load there is no sorted column, so the list falls back to offer number
            // descending.
            if (sortColumn != null)
                this.dgMain.Sort(sortColumn, (sortingOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending));
            else
                this.dgMain.Sort(this.dgcNrDokumentu, ListSortDirection.Descending);

            // -1 passes this test; Find then returns -1 because no row has that ID, so the
            // position stays on the first row.
            if (ID >= -1)
            {
                int indd = this.bs.Find("ID", ID);
                if (indd >= 0)
                    this.bs.Position = indd;
            }

            // Keeps the toggle button in step with whether a filter was restored.
            this.btnFilter.Checked = !String.IsNullOrEmpty(oldfilter);
        }
        #endregion

        #region Pomocnicze
        private void OpenDictionaries()
        {
            dtOkresySpraw = CommonInfo.OpenSQLDataTable(@"SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC", false, null);

        }

        /// <summary>
        /// Wejście w edycje, lub dodanie nowego wpisu
        /// </summary>
        /// <param name="addNew">Czy ma być nowy wpis (true), czy edycja (false)</param>
        private void AddEdit(bool addNew)
        {
            // Returns without a message when the "H" rights check is true.
            if (CommonInfo.LoginHasAppsRights("H", true))
                return;

            // A period is required because the detail window receives it; without one, the user is
            // told to create a period in the dictionaries.
            if (this.tscbOkresSpraw.Text.Trim().Length==0)
            {
                System.Windows.Forms.MessageBox.Show("Nie wybrano żadnego okresu sprawozdawczego, załóż okres sprawozdawczy w słownikach", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                return;
            }

            // -1 tells the detail window to create a new offer; editing replaces it with the ID of
            // the current row.
            int toEdit = -1;

            if (!addNew)
            {
                DataRowView dr = bs.Current as DataRowView;
                // bs.Current is null when the grid is empty, so editing does nothing then.
                if (dr == null)
                    return;
                toEdit = Convert.ToInt32(dr["ID"]);
            }

            // Only one detail window may be open at a time; an open one is brought to the front as
            // it is, even if it holds a different offer.
            F_CennikOfertowy_Szcz f = CommonInfo.FindFormOpen<F_CennikOfertowy_Szcz>();
            if (f != null)
            {
                //Mamy otwarta to okno, więc prosimy o zamknięcie, albo przywołanie
                System.Windows.Forms.MessageBox.Show("Masz już otwarte okno oferty, po naciśnięciu OK, zostanie ono przywołane", "Uwaga");
                f.BringToFront();
                return;
            }
            // The detail window becomes a child of the same MDI parent; this list is not reloaded
            // here, so new or changed offers show after a refresh.
            f = new F_CennikOfertowy_Szcz(toEdit, this.tscbOkresSpraw.Text);
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        /// <summary>
        /// Zakładanie filtra
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                .AddNumber("Nr_Mag", "Nr Mag")
                .AddDate("Data", "Data wystawienia")
                .AddString("Nr", "Nr dokumentu")
                .AddNumber("IDOdbiorcy", "ID Klienta")
                .AddString("Akronim", "Akronim")
                .AddString("Nazwa_Firmy", "Nazwa")
                .AddString("Miasto", "Miasto")
                .AddNumber("Przeterminowane", "Przeterminowane")
                .AddNumber("Kwota", "Kwota")
            );
            // The last chosen default field is kept under "Filtruj" and written back only when the
            // dialog changed it.
            string df = frmSettings.GetSettingValue("Filtruj", "Nr dokumentu");
            f.DefaultField = df;
            f.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            f.ShowDialog();

            if (df != f.DefaultField)
                frmSettings.SetSettingValue("Filtruj", f.DefaultField);

            // The dialog's result always replaces the filter; the button state is set from the
            // result because CheckOnClick already toggled it on click.
            bs.Filter = f.GetFiter();
            btnFilter.Checked = !String.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Usuwanie pozycji
        /// </summary>
        private void DeleteIt()
        {
            // Delete is checked against "R" and "H". SaveData, which it then calls, also returns
            // early on the "H" check.
            if (CommonInfo.LoginHasAppsRights("R", true) || CommonInfo.LoginHasAppsRights("H", true))
                return;

            // RemoveCurrent marks the row as deleted in dt, and SaveData then sends it to the
            // database through the adapter's delete command.
            if (bs.Current is DataRowView && MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję oferty?", "Uwaga"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Odświeżanie danych
        /// </summary>
        private void RefreshIt()
        {
            // The current ID is kept so the same offer stays selected after the reload; with no
            // current row, -1 leaves the first row selected.
            int curid = -1;
            if (bs.Current != null) curid = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            LoadData(curid, true);
        }

        /// <summary>
        /// Akceptacja
        /// </summary>
        private void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("H", true))
                return;

            // If validation fails or the update throws, LoadData still runs, rebuilds dt from the
            // database, and a row whose delete failed appears again.
            if (this.Validate())
            {
                try
                {
                    this.bs.EndEdit();
                    this.da.Update(this.dt);
                }
                catch (SqlException se)
                {
                    CommonInfo.SQLErrorHandlerMsg(se);
                }
            }

            LoadData(-1, true);
        }
        #endregion

        /// <summary>
        /// Wydruk oferty (raport cennika ofertowego o kodzie CennikOfertowy1).
        /// </summary>
        private void PrintIt()
        {
            // Printing needs a current row, because its ID is passed to the report.
            if (this.bs.Current == null)
                return;

            // If a print window is already open it is only brought to the front, and its CurrID is
            // not changed to the current offer.
            F_PrintFR f = CommonInfo.FindFormOpen<F_PrintFR>();
            if (f == null)
            {
                f = new F_PrintFR(F_PrintFR.zest.CennikOfertowy1);
                f.MdiParent = this.MdiParent;
                f.CurrID = Convert.ToInt32(((DataRowView)this.bs.Current)["ID"]);
                f.ReportFriendlyName = "Oferta cenowa";
                f.Show();
            }
            else
                f.BringToFront();
        }

        #region Standardowe akcje
        /// <summary>
        /// Ładowanie okna
        /// </summary>
        private void F_CennikOfertowy_Load(object sender, EventArgs e)
        {
            // The periods must be bound before LoadData, because the query reads the combo text.
            OpenDictionaries();

            this.tscbOkresSpraw.ComboBox.DataSource = this.dtOkresySpraw;
            this.tscbOkresSpraw.ComboBox.DisplayMember = "Symbol";
            this.tscbOkresSpraw.ComboBox.ValueMember = "Symbol";
            // Preselects the period held in CommonInfo.CurrentStringContext; if no Symbol matches,
            // the combo text may be empty and LoadData shows no offers.
            this.tscbOkresSpraw.ComboBox.SelectedValue = CommonInfo.CurrentStringContext;

            LoadData(-1, false);
        }

        /// <summary>
        /// Po załadowaniu okna
        /// </summary>
        private void F_CennikOfertowy_Shown(object sender, EventArgs e)
        {
            // Saved settings are applied after the window is shown.
            frmSettings.ApplySettings(this);
        }

        /// <summary>
        /// Zapisywanie ustawień formularza przy wychodzeniu
        /// </summary>
        private void F_CennikOfertowy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Naciśnięcia klawiszy - na formularzu
        /// </summary>
        private void F_CennikOfertowy_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so the form sees key presses before the focused
            // control; Handled is set to true only for keys in the accelerator table.
            e.Handled = false;
            AcceleratorKey Key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(Key))
            {
                Accelerators accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Exit: this.Close();
                        break;
                    case Accelerators.Insert: AddEdit(true);
                        break;
                    case Accelerators.Refresh: RefreshIt();
                        break;
                    case Accelerators.Edit: AddEdit(false);
                        break;
                    case Accelerators.Filter: FilterIt();
                        break;
                    case Accelerators.Print: PrintIt();
                        break;
                    case Accelerators.Delete: DeleteIt();
                        break;
                    case Accelerators.SpecialFunct:
                        // Opens a dialog with the text of the current select command.
                        using (lanroVio.F_ShowSpecialData f = new lanroVio.F_ShowSpecialData(this.da.SelectCommand.CommandText))
                        {
                            f.ShowDialog();
                        }
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wyłączenie sortowania użytkownika
        /// </summary>
        private void dgMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in dgMain.Columns)
            {
                // Programmatic mode makes header clicks go through dgMain_ColumnHeaderMouseClick,
                // which does the sorting and sets the arrows itself.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
        }

        /// <summary>
        /// Klikanie w nagłówek
        /// </summary>
        private void dgMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the column already sorted ascending sorts it descending; any other click
            // sorts ascending. For example, two clicks on Data give ascending and then descending.
            DataGridViewColumn newColumn = dgMain.Columns[e.ColumnIndex];
            DataGridViewColumn oldColumn = dgMain.SortedColumn;
            ListSortDirection direction;

            // Free up the arrow on the old column
            if (oldColumn != null)
            {
                // Sort by a new column and remove the old SortGlyph
                if (oldColumn == newColumn && dgMain.SortOrder == SortOrder.Ascending)
                    direction = ListSortDirection.Descending;
                else
                {
                    direction = ListSortDirection.Ascending;
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            else
                direction = ListSortDirection.Ascending;

            // Sort the selected column.
            dgMain.Sort(newColumn, direction);
            newColumn.HeaderCell.SortGlyphDirection = direction == System.ComponentModel.ListSortDirection.Ascending ?
                SortOrder.Ascending : SortOrder.Descending;

            // Stores "Name;Order", which the constructor parses on the next open.
            if (dgMain.SortedColumn == null)
                frmSettings.SetSettingValue("SortedColumn", string.Empty);
            else
                frmSettings.SetSettingValue("SortedColumn", dgMain.SortedColumn.Name + ";" + dgMain.SortOrder.ToString());
        }
        #endregion

        #region Akcje przycisków
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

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

        private void btnSaveColumnOrder_Click(object sender, EventArgs e)
        {
            // An empty order string is not saved, so the stored order stays as it was.
            string order = CommonInfo.DataGridSaveColumnOrder(dgMain);
            if (order.Length > 0)
            {
                FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, order);
            }
        }
        #endregion

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid contents to CSV through CommonInfo.
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void tscbOkresSpraw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only when the user picks a period; selection changes while the combo is
            // bound in Load happen without focus and do not trigger a second load.
            if (this.tscbOkresSpraw.Focused)
                this.LoadData(-1, false);
        }

    }
}
