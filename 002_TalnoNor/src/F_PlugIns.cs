/*
 * Lists the plug-ins registered for the current module in the toolSysplugins table, and lets the
 * user register a plug-in file, delete or filter entries and export the grid to CSV. The
 * constructor copies the module, login and connection into the static CommonInfo values that every
 * later query reads. Shown opens the connection, checks the database identifier, restores the
 * window settings and then calls LoadData. LoadData rebuilds the binding source, the table and the
 * adapter on each call. AddEdit and DeleteIt change rows in that table, push them with the adapter
 * and reload, so the grid always shows what the database holds after each change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.IO;
using lanroVio;
using System.Reflection;

namespace TalnoNor
{
    public partial class F_PlugIns : Form
    {
        #region atrybuty klasy
        // DANE    
        SqlDataAdapter da;
        /// <summary>
        /// These first instances only serve until the first LoadData, which replaces both and
        /// rebinds the grid and the navigator to the new ones.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Stays Guid.Empty until Shown reads it, and an empty value makes Shown close the form
        /// before any data loads.
        /// </summary>
        Guid _dbSID = Guid.Empty;
        readonly string _appPath;
        // PARAMETRY
        readonly FormSettingStore frmSettings;
        #endregion atrybuty klasy
        #region konstruktor
        /// <summary>
        /// The module, login and connection go into static CommonInfo members, so they replace
        /// whatever values other code had set there.
        /// </summary>
        public F_PlugIns(string appPath, string moduleName, string loginName, string connString)
        {
            InitializeComponent();
            _appPath = appPath;
            lanroVio.CommonInfo.ModuleName = moduleName;
            lanroVio.CommonInfo.LoginName = loginName;
            // The store is keyed by the form's Name. Shown applies it, and FormClosed writes it
            // back.
            frmSettings = new lanroVio.FormSettingStore(Name);
            dgMain.DataSource = bs;
            // With automatic columns off, only the three designer columns show, bound through
            // their DataPropertyName. The other columns from select * (ID, NazwaMod, Aktualizacja,
            // Uzytkownik) stay in the table but are hidden.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.ConnectionString = connString;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }
        /// <summary>
        /// The program's own start (Program.Main): the files folder, module, login and connection
        /// are taken from CommonInfo, as the programs that open this form hand them in.
        /// </summary>
        public F_PlugIns() : this(CommonInfo.GetFilesRoot(), CommonInfo.ModuleName, CommonInfo.LoginName, CommonInfo.ConnectionString) { }
        #endregion konstruktor
        #region procedury obslugi danych
        // LADOWANIE DANYCH
        public void LoadData(int ID)
        {
            // Fresh objects on each call drop the previous filter and any pending edits. ID is the
            // row to select after loading, and -1 means leave the position at the start.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Only rows of the current module are read. The name is trimmed here, but AddEdit
                // writes the untrimmed ModuleName into new rows.
                SqlCommand cmd = new SqlCommand("select * from toolSysplugins WHERE NazwaMod=@NazwaMod ORDER BY PlugInReg, PlugInDescr", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@NazwaMod", CommonInfo.ModuleName.Trim());
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the table's key information into dt along with the
                // columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                var dcmd = new SqlCommand("DELETE FROM toolSysplugins WHERE ID=@ID", CommonInfo.Conn);
                // The trailing SELECT returns the new identity. Because a SqlCommand's
                // UpdatedRowSource defaults to Both, the adapter writes that ID back into the row,
                // where AddEdit reads it after Update.
                var icmd = new SqlCommand(@"INSERT INTO toolSysplugins (NazwaMod,  PlugInName, PlugInDescr, PlugInReg, Aktualizacja, Uzytkownik)
                                                        VALUES (@NazwaMod,  @PlugInName, @PlugInDescr, @PlugInReg, @Aktualizacja, @Uzytkownik);
                                                        SELECT ID=SCOPE_IDENTITY()", CommonInfo.Conn);
                // Updates only refresh the timestamp and the user. Changes to any other column of
                // an existing row are not written by this command.
                var ucmd = new SqlCommand("UPDATE toolSysplugins SET Aktualizacja=@Aktualizacja, Uzytkownik = @Uzytkownik WHERE ID=@ID", CommonInfo.Conn);
                // Each parameter is named "@" plus its column and takes that column's Current
                // value, so the adapter fills it from each changed row.
                string pname = "ID";
                dcmd.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                dcmd.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                dcmd.Parameters["@" + pname].SourceColumn = pname;

                pname = "NazwaMod";
                icmd.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                icmd.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                icmd.Parameters["@" + pname].SourceColumn = pname;

                pname = "PlugInName";
                icmd.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                icmd.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                icmd.Parameters["@" + pname].SourceColumn = pname;
                pname = "PlugInDescr";
                icmd.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                icmd.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                icmd.Parameters["@" + pname].SourceColumn = pname;
                pname = "PlugInReg";
                icmd.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                icmd.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                icmd.Parameters["@" + pname].SourceColumn = pname;
                pname = "Aktualizacja";
                icmd.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                icmd.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                icmd.Parameters["@" + pname].SourceColumn = pname;
                pname = "Uzytkownik";
                icmd.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                icmd.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                icmd.Parameters["@" + pname].SourceColumn = pname;
                pname = "ID";
                ucmd.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                ucmd.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                ucmd.Parameters["@" + pname].SourceColumn = pname;
                pname = "Aktualizacja";
                ucmd.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                ucmd.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                ucmd.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                ucmd.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                ucmd.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                ucmd.Parameters["@" + pname].SourceColumn = pname;

                da.DeleteCommand = dcmd;
                da.InsertCommand = icmd;
                da.UpdateCommand = ucmd;

                // If Fill throws, the message is shown, bs keeps no data source, and the grid
                // below binds to an empty list.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message,"Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            // The grid and the navigator are rebound even after a failed fill, so they never point
            // at the discarded source.
            dgMain.DataSource = bs;

            bindingNavi.BindingSource = bs;

            // Find searches the ID column. If the ID is not in the loaded rows, such as a row from
            // another module, the position stays at the first row.
            if (ID != -1)
            {
                var pos = bs.Find("ID", ID);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }
        /// <summary>
        /// Registers a plug-in file in several steps. The user picks a file from the module's
        /// plug-in folder, and its PlugInInfo class is checked by reflection. Then a row is
        /// inserted, or an existing row's timestamp and user are refreshed, and the grid reloads on
        /// that row.
        /// </summary>
        private void AddEdit()
        {
            string plugInDescr = string.Empty, regPlace = string.Empty;
            // For example, appPath "C:\App" and module "Kasa" give "C:\App\Wtyczki\Kasa".
            // CreateDirectory does nothing when the folder already exists.
            string pluginPath = Path.Combine(_appPath, "Wtyczki", CommonInfo.ModuleName);
            try
            {
                Directory.CreateDirectory(pluginPath);
            }
            catch { MessageBox.Show("Nie udało się otworzyć/założyć folderu wtyczek"); return; }
            using (F_FileList f = new F_FileList(pluginPath))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    var pname = Path.GetFileNameWithoutExtension(f.FileName);
                    try
                    {
                        // Dashes and spaces are removed from the module name, so "Ab-C D" looks
                        // for "AbCD_Plugins.PlugInInfo". GetType is called with throwOnError false
                        // and ignoreCase true, so it returns null instead of throwing, whatever
                        // the case of the name.
                        var className = CommonInfo.ModuleName.Replace("-","").Replace(" ","") + "_Plugins.PlugInInfo";
                        var assembly = CommonInfo.LoadLibrary(f.FileName);
                        var tip = assembly.GetType(className, false, true);
                        if (tip == null)
                        {
                            MessageBox.Show("Plik: " + f.FileName + " nie jest prawidłową wtyczką, nie zawiera " + className);
                            return;
                        }
                        // Each method is looked up by name as a public method, called with no
                        // arguments, and run on its own new instance of the class.
                        var metoda = tip.GetMethod("AppName");
                        if (metoda == null)
                        {
                            MessageBox.Show("To nie jest prawidłowa wtyczka - brak metody AppName");
                            return;
                        }
                        var zwInstancja = Activator.CreateInstance(tip);
                        var zw = Convert.ToString(metoda.Invoke(zwInstancja, null));
                        // The plug-in's AppName must equal the module name exactly, with the same
                        // case and no trimming.
                        if (zw != CommonInfo.ModuleName)
                        {
                            MessageBox.Show("To nie jest wtyczka dla modułu " + CommonInfo.ModuleName);
                            return;
                        }
                        metoda = tip.GetMethod("PlugInDescr");
                        if (metoda == null)
                        {
                            MessageBox.Show("To nie jest prawidłowa wtyczka - brak metody PlugInDescr");
                            return;
                        }
                        zwInstancja = Activator.CreateInstance(tip);
                        plugInDescr = Convert.ToString(metoda.Invoke(zwInstancja, null));
                        metoda = tip.GetMethod("PlugInReg");
                        if (metoda == null)
                        {
                            MessageBox.Show("To nie jest prawidłowa wtyczka - brak metody PlugInReg");
                            return;
                        }
                        zwInstancja = Activator.CreateInstance(tip);
                        regPlace = Convert.ToString(metoda.Invoke(zwInstancja, null));
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Błąd: " + e.Message);
                        return;
                    }
                    try
                    {
                        DataRowView toEdit;

                        // The file is matched by its name without extension, so
                        // "C:\App\Wtyczki\Kasa\Raport.dll" is stored and looked up as "Raport". A
                        // match keeps its stored description and registration place.
                        var editPos = bs.Find("PlugInName", Path.GetFileName(pname));
                        if (editPos != -1)
                        {
                            bs.Position = editPos;
                            toEdit = bs.Current as DataRowView;
                        }
                        else
                        {
                            // The new row has no ID until the adapter's insert returns one.
                            toEdit = (DataRowView)bs.AddNew();
                        }
                        toEdit.BeginEdit();
                        if (editPos == -1)
                        {
                            toEdit["NazwaMod"] = lanroVio.CommonInfo.ModuleName;
                            toEdit["PlugInName"] = Path.GetFileName(pname);
                            toEdit["PlugInDescr"] = plugInDescr;
                            toEdit["PlugInReg"] = regPlace;
                        }

                        toEdit["Aktualizacja"] = DateTime.Now;
                        toEdit["Uzytkownik"] = CommonInfo.LoginName;
                        toEdit.EndEdit();
                        bs.EndEdit();
                        // Update sends the INSERT or UPDATE for this row. The reload then selects
                        // the row by its ID, or nothing if no ID came back.
                        da.Update(dt);
                        var lastID = toEdit["ID"] != DBNull.Value ? (int)toEdit["ID"] : -1;
                        this.LoadData(lastID);
                    }
                    catch (SqlException ex)
                    {
                        // The edit is cancelled, and the reload also drops the unsaved row from
                        // the table.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                        bs.CancelEdit();
                        this.LoadData(-1);
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing when no row is current. After confirmation, RemoveCurrent marks the row
        /// deleted, and SaveData sends the DELETE by ID.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null)
            {
                return;
            }
            else
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
                {
                    bs.RemoveCurrent();
                    this.SaveData();
                }
                else
                    return;
            }
        }

        /// <summary>
        /// Offers filters on the three text columns, with PlugInName preselected. Whatever GetFiter
        /// returns becomes the binding source filter, however the dialog was closed. The next
        /// LoadData clears it with the new source.
        /// </summary>
        private void FilterIt()
        {
            var fdb = new FilterDefinitionBuilder()
                .AddString("PlugInName", "Nazwa wtyczki")
                .AddString("PlugInDescr", "Opis wtyczki")
                .AddString("PlugInReg", "Miejsce rejestracji");
            var filtr = new lanroVio.F_FilterBuilderForm((FilterDefinition[])fdb);
            filtr.DefaultField = "PlugInName";
            filtr.Location = new Point(Location.X + 20, Location.Y + 20);
            filtr.ShowDialog();

            bs.Filter = filtr.GetFiter();
        }
        /// <summary>
        /// Pushes pending inserts, updates and deletes. LoadData runs in every case, even when
        /// validation fails or the update throws, so unsaved changes are replaced by the database
        /// state.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {
                bs.EndEdit();
                try
                {
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            this.LoadData(-1);
        }

        #endregion procedury obslugi danych
        #region Obsluga zdarzen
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
            AddEdit();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports what the grid shows, using the shared CSV separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
        }
        /// <summary>
        /// Left empty. All loading waits for Shown, after the form is visible.
        /// </summary>
        private void F_PlugIns_Load(object sender, EventArgs e)
        {

        }
        private void F_PlugIns_Shown(object sender, EventArgs e)
        {
            // If the connection cannot be opened, _dbSID stays empty and the form closes on the
            // next check.
            if (CommonInfo.OpenConnection(false)) _dbSID = CommonInfo.GetDatabaseSID();
            if (_dbSID == Guid.Empty)
            {
                MessageBox.Show("Nie udało się pobrać identyfikatora bazy dla wtyczek");
                Close();
                return;
            }
            // Settings are applied only after the identifier check passes, so a form closed here
            // never restores its layout.
            frmSettings.ApplySettings(this);
            this.LoadData(-1);
        }
        private void F_PlugIns_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        /// <summary>
        /// KeyPreview is set, so the form sees keys before the grid does. Keys found in the shared
        /// accelerator map are marked handled, and all other keys pass on to the control.
        /// </summary>
        private void F_PlugIns_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    default:
                        break;
                }

                e.Handled = true;
            }
        }
        #endregion Obsluga zdarzen
    }
}
