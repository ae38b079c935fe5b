/*
 * Lists the plug-in registrations stored in table toolSysplugins for the current module in a
 * read-only grid, and lets the user add one by picking a DLL, remove the current row, filter the
 * list or export it to CSV. LoadData builds a new DataTable, BindingSource and SqlDataAdapter on
 * every call. AddEdit and SaveData push changes through that adapter and then call LoadData again,
 * so the grid shows a fresh read after each change. Load fetches a database identifier, and Shown
 * refuses to continue when it is empty; otherwise Shown applies stored window settings and loads
 * the data. Keyboard accelerators lead to the same add, filter, delete and close actions as the
 * toolbar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace TorsaTec
{
    /// <summary>
    /// Formatka do wskazywania i użycia wtyczek
    /// </summary>
    public partial class F_PlugIns : Form
    {
        #region Zmienne prywatne
        /// <summary>
        /// Window settings store keyed by the form's Name; ApplySettings is called from Shown.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Stays Guid.Empty until Load fills it; an empty value makes Shown close the form before
        /// any data is read.
        /// </summary>
        private Guid _dbSID = Guid.Empty; // identyfikator bazy danych
        #endregion

        #region Constructor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public F_PlugIns() {
            // Must run first, because Name, dgMain and bs used below are created or set inside it.
            InitializeComponent();
            // Store
            frmSettings = new lanroVio.FormSettingStore(Name);

            // Przypisanie źródła danych do DataGridView
            dgMain.DataSource = bs;
            // With auto-generation off, the grid keeps only the three designer columns, matched by
            // DataPropertyName, instead of one column per field of select *.
            dgMain.AutoGenerateColumns = false;

            // włączenie buforowania podwójnego
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }
        #endregion

        #region Ładowanie danych do SQL
        /// <summary>
        /// Załadowanie danych z bazy danych SQL
        /// </summary>
        /// <param name="ID">ID wtyczki, 
        /// -1 bez przemieszczania sie do wybranego przypadku</param>
        public void LoadData(int ID) {

            // Ustawiamy obiekty główne
            bs = new BindingSource();
            // Each call replaces bs and dt, so any filter set by FilterIt and any unsaved row
            // state are dropped on reload.
            dt = new DataTable();

            // Only rows whose NazwaMod equals the trimmed module name are read, sorted by
            // registration place and then by description.
            string sqlCommand = "select * from toolSysplugins WHERE NazwaMod=@NazwaModFiltr ORDER BY PlugInReg, PlugInDescr";
            try {
                // Pobieramy rekordy
                Microsoft.Data.SqlClient.SqlCommand MainCMD = new Microsoft.Data.SqlClient.SqlCommand(sqlCommand, lanroVio.CommonInfo.Conn);
                MainCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@NazwaModFiltr", SqlDbType.NVarChar)).Value = lanroVio.CommonInfo.ModuleName.Trim();
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(MainCMD);
                // AddWithKey loads key information along with the rows, so the DataTable knows its
                // primary key.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Definiujemy SQLCommand do wykasowania rekordu
                Microsoft.Data.SqlClient.SqlCommand delCom = new Microsoft.Data.SqlClient.SqlCommand
                    ("DELETE FROM toolSysplugins WHERE ID=@ID", lanroVio.CommonInfo.Conn);

                // Definiujemy SQLCommand do wstawiania rekordu
                Microsoft.Data.SqlClient.SqlCommand addCom = new Microsoft.Data.SqlClient.SqlCommand
                    (@"INSERT INTO toolSysplugins (NazwaMod,  PlugInName, PlugInDescr, PlugInReg, Aktualizacja, Uzytkownik)
                                                        VALUES (@NazwaMod,  @PlugInName, @PlugInDescr, @PlugInReg, @Aktualizacja, @Uzytkownik);
                                                        SELECT ID=SCOPE_IDENTITY()", lanroVio.CommonInfo.Conn);

                // Deklaracja wszystkich możliwych parametr w uaktualnieniu

                // dla procedur MS SQL
                string paraName = "ID";
                // @ID is filled from the row's ID column. Only a DeleteCommand and an
                // InsertCommand are set, which matches a grid where rows are only added or
                // removed.
                delCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paraName, SqlDbType.Int));
                delCom.Parameters["@" + paraName].SourceVersion = DataRowVersion.Current;
                delCom.Parameters["@" + paraName].SourceColumn = paraName;

                paraName = "NazwaMod";
                // Each insert parameter takes its value from the DataTable column of the same
                // name, in the row's Current version.
                addCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paraName, SqlDbType.NVarChar));
                addCom.Parameters["@" + paraName].SourceVersion = DataRowVersion.Current;
                addCom.Parameters["@" + paraName].SourceColumn = paraName;

                paraName = "PlugInName";
                addCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paraName, SqlDbType.NVarChar));
                addCom.Parameters["@" + paraName].SourceVersion = DataRowVersion.Current;
                addCom.Parameters["@" + paraName].SourceColumn = paraName;

                paraName = "PlugInDescr";
                addCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paraName, SqlDbType.NVarChar));
                addCom.Parameters["@" + paraName].SourceVersion = DataRowVersion.Current;
                addCom.Parameters["@" + paraName].SourceColumn = paraName;

                paraName = "PlugInReg";
                addCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paraName, SqlDbType.VarChar));
                addCom.Parameters["@" + paraName].SourceVersion = DataRowVersion.Current;
                addCom.Parameters["@" + paraName].SourceColumn = paraName;

                paraName = "Aktualizacja";
                addCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paraName, SqlDbType.DateTime));
                addCom.Parameters["@" + paraName].SourceVersion = DataRowVersion.Current;
                addCom.Parameters["@" + paraName].SourceColumn = paraName;

                paraName = "Uzytkownik";
                addCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + paraName, SqlDbType.NVarChar));
                addCom.Parameters["@" + paraName].SourceVersion = DataRowVersion.Current;
                addCom.Parameters["@" + paraName].SourceColumn = paraName;


                // przypisujemy kody do adaptera
                da.DeleteCommand = delCom;
                // The trailing SELECT ID=SCOPE_IDENTITY() returns the new identity value. With the
                // default UpdatedRowSource, the adapter writes it back into the row's ID column,
                // which AddEdit reads after Update.
                da.InsertCommand = addCom;
                da.Fill(dt);

                // przypisujemy DataTable do BindingSource
                bs.DataSource = dt;

            } catch (Microsoft.Data.SqlClient.SqlException ex) {
                // On an SQL error, bs never gets dt as its source, so the grid rebinds below to an
                // empty BindingSource rather than to old rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // uchwyt do DataGridView pod kątem wypozycjonowania bieżącego wiersza
            dgMain.DataSource = bs;

            // The navigator must be rebound because bs is a new object on every call.
            bindingNavi.BindingSource = bs;

            // ustawienie bookmarki na żądany rekord
            if (ID != -1) {
                // Find returns -1 when no row has that ID, and the position is then left at the
                // first row. For example, after an insert that produced ID 17, LoadData(17)
                // selects that row.
                int position = bs.Find("ID", ID);
                if (position >= 0) {
                    bs.Position = position;
                }
            }
        }
        #endregion

        #region Obsługa danych
        /// <summary>
        /// Adds a plug-in: it makes sure the plug-in folder exists, lets the user pick a DLL,
        /// checks the DLL by reflection, inserts a row and reloads the list.
        /// </summary>
        private void AddEdit() {
            // Sprawdzamy, czy obecny folder istnieje...
            // pobieramy ścieżkę plików do odpowiedniego folderu
            string filesPath = lanroVio.CommonInfo.GetFilesPath("Wtyczki", lanroVio.CommonInfo.ModuleName);
            string pDescr = string.Empty;
            string pReg = string.Empty;
            try {
                // CreateDirectory does nothing when the folder already exists, so only a real
                // failure ends the method here.
                Directory.CreateDirectory(filesPath);
            } catch {
                MessageBox.Show("Nie udało się otworzyć/założyć folderu wtyczek");
                return;
            }
            // Sprawdzamy ścieżkę do plików binarnych wtyczki
            OpenFileDialog fileDialog1 = new OpenFileDialog();
            fileDialog1.InitialDirectory = filesPath;
            fileDialog1.DefaultExt = "dll";
            fileDialog1.Multiselect = false;
            fileDialog1.Filter = "Rozszerzenia aplikacji|*.dll";
            if (fileDialog1.ShowDialog() == DialogResult.OK) {
                // pobieramy prawidłową ścieżkę
                filesPath = Path.Combine(filesPath, Path.GetFileName(fileDialog1.FileName));
                if (!File.Exists(filesPath)) {
                    MessageBox.Show("Nie wskazano prawidłowej ścieżki do pliku wtyczki");
                    return;
                }

                try {
                    // The DLL must contain the type P88Obrot_Plugins.PlugInInfo with public
                    // methods AppName, PlugInDescr and PlugInReg, each called without arguments.
                    Type IAInfo = lanroVio.CommonInfo.LoadLibrary(filesPath).GetType("P88Obrot_Plugins.PlugInInfo");
                    if (IAInfo == null) {
                        MessageBox.Show("To nie jest prawidłowa wtyczka");
                        return;
                    }
                    MethodInfo MI = IAInfo.GetMethod("AppName");
                    if (MI == null) {
                        MessageBox.Show("To nie jest prawidłowa wtyczka - brak metody AppName");
                        return;
                    }
                    object Obj = Activator.CreateInstance(IAInfo);
                    // The AppName result must equal the module name exactly, using an ordinal,
                    // case-sensitive string comparison.
                    if (Convert.ToString(MI.Invoke(Obj, null)) != lanroVio.CommonInfo.ModuleName) {
                        MessageBox.Show("To nie jest wtyczka dla modułu " + lanroVio.CommonInfo.ModuleName);
                        return;
                    }
                    MI = IAInfo.GetMethod("PlugInDescr");
                    if (MI == null) {
                        MessageBox.Show("To nie jest prawidłowa wtyczka - brak metody PlugInDescr");
                        return;
                    }
                    // A new instance is created before each method call, so the three calls share
                    // no object state.
                    Obj = Activator.CreateInstance(IAInfo);
                    pDescr = Convert.ToString(MI.Invoke(Obj, null));
                    MI = IAInfo.GetMethod("PlugInReg");
                    if (MI == null) {
                        MessageBox.Show("To nie jest prawidłowa wtyczka - brak metody PlugInReg");
                        return;
                    }
                    Obj = Activator.CreateInstance(IAInfo);
                    pReg = Convert.ToString(MI.Invoke(Obj, null));
                } catch (Exception e1) {
                    MessageBox.Show("Błąd: " + e1.Message);
                    return;
                }

                try {
                    // AddNew appends the row through bs to dt. Both EndEdit calls commit it, so
                    // Update sees it as an Added row and runs the InsertCommand.
                    DataRowView row = (DataRowView)bs.AddNew();
                    row.BeginEdit();
                    row["NazwaMod"] = lanroVio.CommonInfo.ModuleName;
                    row["PlugInName"] = Path.GetFileName(fileDialog1.FileName);
                    row["PlugInDescr"] = pDescr;
                    row["PlugInReg"] = pReg;
                    row["Aktualizacja"] = DateTime.Now;
                    row["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    row.EndEdit();
                    bs.EndEdit();
                    da.Update(dt);

                    // The ID written back by the insert decides which row LoadData selects;
                    // without it, -1 reloads without moving the selection.
                    int pozycja = (row["ID"] != DBNull.Value) ? (int)row["ID"] : -1;
                    // automatyczne przeładowanie danych
                    LoadData(pozycja);
                } catch (Microsoft.Data.SqlClient.SqlException exs) {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(exs);
                    // The pending row is cancelled, and LoadData(-1) rereads the table from the
                    // database.
                    bs.CancelEdit();
                    LoadData(-1);
                }
            }
        }

        // Usunięcie rekordu
        private void DeleteIt() {
            // Returns without asking when no row is current, for example when the grid is empty or
            // a filter hides every row.
            if (bs.Current == null) {
                return;
            }
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")) {
                // RemoveCurrent marks the row Deleted in dt; SaveData then sends the DELETE
                // through the adapter.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        // Filtrowanie danych
        private void FilterIt() {
            // Each filter field maps a DataTable column to the label shown in the filter dialog.
            lanroVio.F_FilterBuilderForm filterBuider = new lanroVio.F_FilterBuilderForm(
                    lanroVio.FilterDefinition.Builder()
                    .AddString("PlugInName", "Nazwa wtyczki")
                    .AddString("PlugInDescr", "Opis wtyczki")
                    .AddString("PlugInReg", "Miejsce rejestracji")
                    );
            filterBuider.DefaultField = "Nazwa wtyczki";
            filterBuider.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            _ = filterBuider.ShowDialog();
            // The dialog result is ignored, and the builder's filter string is applied either way.
            // The filter lasts until the next LoadData replaces bs.
            bs.Filter = filterBuider.GetFiter();
        }

        // Zapisanie do SQL
        private void SaveData() {
            // If Validate fails, nothing is written, but LoadData still runs and discards the
            // pending change.
            if (Validate()) {
                // powoduje przepisanie wartości do DataTable
                bs.EndEdit();
                da.Update(dt);
            }
            // automatyczne przeładowanie danych
            LoadData(-1);
        }
        #endregion

        #region Zdarzenia
        private void btnDelete_Click(object sender, EventArgs e) {
            DeleteIt();
        }
        private void btnFilter_Click(object sender, EventArgs e) {
            FilterIt();
        }
        private void btnAdd_Click(object sender, EventArgs e) {
            AddEdit();
        }
        private void btnExit_Click(object sender, EventArgs e) {
            Close();
        }
        private void tbExportCSV_Click(object sender, EventArgs e) {
            // Export reads from dgMain, not from dt.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator, false, true);
        }

        // zdarzenia Formatki - przed załadowaniem do pamięci
        private void F_PlugIns_Load(object sender, EventArgs e) {
            // pobieramy identyfikator bazy dla wtyczek
            _dbSID = lanroVio.CommonInfo.GetDatabaseSID();
        }

        /// <summary>
        /// Shown runs after Load, so _dbSID has already been set here.
        /// </summary>
        private void F_PlugIns_Shown(object sender, EventArgs e) {
            if (_dbSID == Guid.Empty) {
                MessageBox.Show("Nie udało się pobrać identyfikatora bazy dla wtyczek");
                Close();
                return;
            }
            // przypisanie ustawień formatki
            frmSettings.ApplySettings(this);
            // Załadowanie danych
            LoadData(-1);
        }

        private void F_PlugIns_FormClosed(object sender, FormClosedEventArgs e) {
            // zachowania ustawień formatki
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form gets key presses before the focused control.
        /// </summary>
        private void F_PlugIns_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(ak)) {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]) {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit();
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                // Handled is set for every key found in the accelerator table, including keys this
                // switch does not act on.
                e.Handled = true;
            }
        }
        #endregion

    }
}
