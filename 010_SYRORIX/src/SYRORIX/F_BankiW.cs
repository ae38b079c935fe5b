/*
 * Shows the database's bank entries whose JK column matches the current context and whose RK is
 * null or 'R', in a read-only grid with a navigator toolbar. LoadData is the centre of the form:
 * it builds a new table, binding source and adapter on every call, and then puts the cursor back
 * on a given ID. Add, edit, delete, refresh and filter come from the toolbar buttons or
 * accelerator keys, and each of them ends in another LoadData. Deleting goes through the adapter's
 * delete command, while adding and editing are left to the F_BankiW_Add dialog. Window settings
 * are applied when the form is shown and saved when it closes.
 */
using lanroVio;
using sellaVex;
using Microsoft.Data.SqlClient;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace SYRORIX
{
    public class F_BankiW : Form
    {
        /// <summary>
        /// bs, dt and da are replaced on every LoadData call, so anything that holds on to an
        /// earlier instance sees stale data.
        /// </summary>
        private BindingSource bs = new();
        private DataTable dt = new();
        private SqlDataAdapter da;

        /// <summary>
        /// Set from the current context in the constructor, then used both to filter the query and
        /// as the value handed to the add/edit dialog.
        /// </summary>
        private readonly short _JK = -1;
        private readonly FormSettingStore frmSettings;

        private IContainer components;

        private DataGridView dgMain;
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
        private ToolStripButton tbExportCSV;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnRefresh;
        private DataGridViewCheckBoxColumn dgcDomyslny;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcKonto;
        private DataGridViewTextBoxColumn dgcNazwaKonta;
        private DataGridViewTextBoxColumn dgcTypD;
        private DataGridViewTextBoxColumn dgcKontoK;
        private DataGridViewTextBoxColumn dgcIDWaluty;
        private DataGridViewTextBoxColumn dgcSP;

        public F_BankiW()
        {
            this.InitializeComponent();
            // This must run after InitializeComponent, because the settings store is keyed by
            // base.Name and the designer code is what sets it to "F_BankiW".
            this.frmSettings = new FormSettingStore(base.Name);
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            // Only the columns defined in the designer are shown, and any other columns that
            // SELECT * returns stay hidden in dt.
            this.dgMain.AutoGenerateColumns = false;

            this.dgcDomyslny.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcIDWaluty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this._JK = (short)CommonInfo.CurrentIDContext;
        }

        /// <summary>
        /// Wczytuje dane, ustawia pozycję na wskazanym rekordzie.
        /// </summary>
        /// <param name="ID">ID rekordu, na którym ma zostać ustawiona pozycja.</param>
        public void LoadData(int ID)
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();

            try
            {
                // The Sp label comes from Typk. For example, Typk = 1 gives 'tylko z podanego
                // konta', while 0 or NULL falls to the ELSE branch, because NULL = 1 is not true.
                SqlCommand comm = new($@"select *,Sp=CASE WHEN Typk=1 THEN 'tylko z podanego konta'  ELSE 'bez pozycji z podanego konta' END 
                                from fksBankiWlasne WHERE JK={this._JK} AND IsNull(RK,'R')='R' ", CommonInfo.Conn);

                this.da = new SqlDataAdapter(comm);
                // AddWithKey makes Fill also load the table's key information along with the
                // columns.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is set up, so rows removed from dt become DELETE
                // statements whose @ID is read from each row's ID column.
                SqlCommand commandDelete = new("DELETE FROM fksBankiWlasne WHERE ID=@ID", CommonInfo.Conn);
                string columnName = "ID";
                commandDelete.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.Int));
                commandDelete.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                commandDelete.Parameters["@" + columnName].SourceColumn = columnName;
                this.da.DeleteCommand = commandDelete;

                this.da.Fill(this.dt);
                // The server gives SELECT * names in lower case and Mono's grid looks its columns up case-sensitively:
                // each column the grid shows takes the grid's spelling.
                foreach (DataGridViewColumn c in this.dgMain.Columns)
                    if (this.dt.Columns.Contains(c.DataPropertyName))
                        this.dt.Columns[c.DataPropertyName].ColumnName = c.DataPropertyName;

                this.bs.DataSource = this.dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a query error the empty table is still bound, so the grid and navigator clear
                // instead of keeping old rows.
                this.bs.DataSource = this.dt;
            }

            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;

            // When the fill failed before any schema arrived, the table has no columns and the
            // method skips sorting and positioning.
            if (this.dt.Columns.Count == 0)
                return;

            // The sort has to come before Find, so the position it returns refers to the sorted
            // order that the grid displays.
            this.dgMain.Sort(this.dgcNazwa, ListSortDirection.Descending);

            // Values below -1 skip positioning. With -1, or an ID that is no longer there, Find
            // returns -1 and the cursor stays where the sort left it.
            if (ID >= -1)
            {
                int rowPosition = this.bs.Find("ID", ID);
                if (rowPosition >= 0)
                {
                    this.bs.Position = rowPosition;
                }
            }
        }

        /// <summary>
        /// Wyzwala okienko dialogowe dodawania nowego wpisu lub edit wpisu.
        /// </summary>
        /// <param name="addNew">Wartość prawda spowoduje dodanie nowego wpisu, wartość false edit wpisu.</param>
        private void AddEdit(bool addNew)
        {
            int currID = -1;

            if (!addNew)
            {
                if (this.bs.Current is not DataRowView aCurr)
                    return;

                // The cast requires the ID column to hold an int.
                currID = (int)aCurr["ID"];
            }

            using F_BankiW_Add addForm = new(currID, this._JK);

            // Cancelling the dialog leaves the list untouched, and only OK triggers a reload
            // positioned on the dialog's CurrID.
            if (addForm.ShowDialog() == DialogResult.OK)
            {
                this.LoadData(addForm.CurrID);
            }
        }

        /// <summary>
        /// Usunięcie elementu zaznaczonego na liście.
        /// </summary>
        private void DeleteIt()
        {
            if (this.bs.Current is not DataRowView)
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję ?", "Uwaga"))
            {
                // RemoveCurrent only marks the row as deleted in dt, and the database is changed
                // by the Update call inside SaveData.
                this.bs.RemoveCurrent();
                this.SaveData(-1);
            }
        }
        /// <summary>
        /// Zapis danych w tabeli, przy wystąpieniu błędu nie powoduje zamknięcia okna edycji.
        /// </summary>
        /// <param name="id">Przekazuje aktualne ID rekordu. Potrzebne do pozycjonowania</param>
        private void SaveData(int id)
        {
            // If validation fails, nothing is saved and nothing is reloaded.
            if (this.Validate())
            {
                try
                {
                    // EndEdit pushes any pending edit into dt so that Update can see it.
                    this.bs.EndEdit();
                    this.da.Update(this.dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
                // The reload runs even after an SQL error, which replaces dt and drops any changes
                // that were not saved.
                this.LoadData(id);
            }
        }
        /// <summary>
        /// Uruchamia form do budowania filtra.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm f = new(FilterDefinition.Builder()
                  .AddString("Nazwa", "Nazwa")
                  .AddString("NazwaKonta", "Nazwa konta")
                  .AddString("IDwaluty", "Waluta"))
            {
                DefaultField = "Nazwa",
                Location = new Point(this.Location.X + 20, this.Location.Y + 20)
            };
            f.ShowDialog();
            // The filter is applied however the dialog was closed, and because LoadData creates a
            // new BindingSource, every refresh, save or edit removes it.
            this.bs.Filter = f.GetFiter();
        }

        /// <summary>
        /// Przeładowuje dane.
        /// </summary>
        private void RefreshIt()
        {
            // With no current row, -1 is passed along, and LoadData then leaves the cursor where
            // the sort put it.
            int id = -1;

            if (this.bs.Current != null)
            {
                id = (int)((DataRowView)this.bs.Current)["ID"];
            }

            this.LoadData(id);
        }
        private void btnDelete_Click(object? sender, EventArgs? e)
        {
            this.DeleteIt();
        }

        private void btnFilter_Click(object? sender, EventArgs? e)
        {
            this.FilterIt();
        }

        private void btnAdd_Click(object? sender, EventArgs? e)
        {
            this.AddEdit(true);
        }

        private void btnEdit_Click(object? sender, EventArgs? e)
        {
            this.AddEdit(false);
        }

        private void btnExit_Click(object? sender, EventArgs? e)
        {
            this.Close();
        }

        private void tbExportCSV_Click(object? sender, EventArgs? e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void btnRefresh_Click(object? sender, EventArgs? e)
        {
            this.RefreshIt();
        }

        private void F_BankiW_Load(object? sender, EventArgs? e)
        {

        }

        private void F_BankiW_Shown(object? sender, EventArgs? e)
        {
            // Settings are applied before the first load, so the form is already laid out when
            // data arrives.
            this.frmSettings.ApplySettings(this);
            this.LoadData(-1);
        }

        private void F_BankiW_FormClosed(object? sender, FormClosedEventArgs? e)
        {
            this.frmSettings.SaveSettings(this);
        }

        private void F_BankiW_KeyDown(object? sender, KeyEventArgs? e)
        {
            if (e is null) return;

            // KeyPreview is turned on in the designer code, so this handler sees keys before the
            // grid does.
            e.Handled = false;
            AcceleratorKey thisKey = new(e.KeyData);

            if (Parametry.accelHash.ContainsKey(thisKey))
            {
                var operations = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (operations)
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
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    default:
                        break;
                }

                // Handled is set for every key found in the accelerator table, including ones that
                // fall to the default branch, so those keys never reach the grid.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Dispose, używane razem z tym co projektuje Designer
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hermetyzuje wszystkie operacje do tej pory przeprowadzone na komponencie.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new();
            System.ComponentModel.ComponentResourceManager resources = new(typeof(F_BankiW));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new();
            this.dgMain = new DataGridView();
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
            this.tbExportCSV = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.dgcDomyslny = new DataGridViewCheckBoxColumn();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.dgcKonto = new DataGridViewTextBoxColumn();
            this.dgcNazwaKonta = new DataGridViewTextBoxColumn();
            this.dgcTypD = new DataGridViewTextBoxColumn();
            this.dgcKontoK = new DataGridViewTextBoxColumn();
            this.dgcIDWaluty = new DataGridViewTextBoxColumn();
            this.dgcSP = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgMain).BeginInit();
            ((ISupportInitialize)this.bindingNavi).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcDomyslny,
            this.dgcNazwa,
            this.dgcKonto,
            this.dgcNazwaKonta,
            this.dgcTypD,
            this.dgcKontoK,
            this.dgcIDWaluty,
            this.dgcSP});
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new Size(964, 432);
            this.dgMain.TabIndex = 12;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCountItem;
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
            this.toolStripSeparator3,
            this.btnRefresh});
            this.bindingNavi.Location = new Point(0, 0);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new Size(964, 25);
            this.bindingNavi.TabIndex = 11;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(29, 22);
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
            this.bindingNavigatorPositionItem.Size = new Size(58, 23);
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
            this.btnAdd.Click += this.btnAdd_Click;
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 22);
            this.btnEdit.Text = "Popraw";
            this.btnEdit.Click += this.btnEdit_Click;
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += this.btnDelete_Click;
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
            this.btnFilter.Click += this.btnFilter_Click;
            // 
            // tbExportCSV
            // 
            this.tbExportCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbExportCSV.Image = (Image)resources.GetObject("tbExportCSV.Image");
            this.tbExportCSV.ImageTransparentColor = Color.Magenta;
            this.tbExportCSV.Name = "tbExportCSV";
            this.tbExportCSV.Size = new Size(23, 22);
            this.tbExportCSV.Text = "Export do CSV";
            this.tbExportCSV.Click += this.tbExportCSV_Click;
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
            this.btnExit.Click += this.btnExit_Click;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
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
            this.btnRefresh.Click += this.btnRefresh_Click;
            // 
            // dgcDomyslny
            // 
            this.dgcDomyslny.DataPropertyName = "Domyslny";
            this.dgcDomyslny.FalseValue = "Nie";
            this.dgcDomyslny.HeaderText = "Dom.";
            this.dgcDomyslny.Name = "dgcDomyslny";
            this.dgcDomyslny.ReadOnly = true;
            this.dgcDomyslny.Resizable = DataGridViewTriState.True;
            this.dgcDomyslny.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgcDomyslny.TrueValue = "Tak";
            this.dgcDomyslny.Width = 50;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa banku";
            this.dgcNazwa.MinimumWidth = 150;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcKonto
            // 
            this.dgcKonto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.MinimumWidth = 160;
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            // 
            // dgcNazwaKonta
            // 
            this.dgcNazwaKonta.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwaKonta.DataPropertyName = "NazwaKonta";
            this.dgcNazwaKonta.HeaderText = "Nazwa konta";
            this.dgcNazwaKonta.MinimumWidth = 150;
            this.dgcNazwaKonta.Name = "dgcNazwaKonta";
            this.dgcNazwaKonta.ReadOnly = true;
            // 
            // dgcTypD
            // 
            this.dgcTypD.DataPropertyName = "TypD";
            this.dgcTypD.HeaderText = "JPK - typ dowodu księgowego ";
            this.dgcTypD.MinimumWidth = 50;
            this.dgcTypD.Name = "dgcTypD";
            this.dgcTypD.ReadOnly = true;
            this.dgcTypD.Width = 80;
            // 
            // dgcKontoK
            // 
            this.dgcKontoK.DataPropertyName = "KontoK";
            this.dgcKontoK.HeaderText = "JPK - konto księgowe";
            this.dgcKontoK.MinimumWidth = 50;
            this.dgcKontoK.Name = "dgcKontoK";
            this.dgcKontoK.ReadOnly = true;
            this.dgcKontoK.Width = 120;
            // 
            // dgcIDWaluty
            // 
            this.dgcIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcIDWaluty.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIDWaluty.HeaderText = "JPK -waluta";
            this.dgcIDWaluty.MinimumWidth = 10;
            this.dgcIDWaluty.Name = "dgcIDWaluty";
            this.dgcIDWaluty.ReadOnly = true;
            this.dgcIDWaluty.Width = 50;
            // 
            // dgcSP
            // 
            this.dgcSP.DataPropertyName = "SP";
            this.dgcSP.HeaderText = "JPK - sposób przenoszenia";
            this.dgcSP.MinimumWidth = 100;
            this.dgcSP.Name = "dgcSP";
            this.dgcSP.ReadOnly = true;
            this.dgcSP.Width = 180;
            // 
            // F_BankiW
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(964, 457);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_BankiW";
            this.Text = "Wykaz banków jednostki";
            this.FormClosed += this.F_BankiW_FormClosed;
            this.Load += this.F_BankiW_Load;
            this.Shown += this.F_BankiW_Shown;
            this.KeyDown += this.F_BankiW_KeyDown;
            ((ISupportInitialize)this.dgMain).EndInit();
            ((ISupportInitialize)this.bindingNavi).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
