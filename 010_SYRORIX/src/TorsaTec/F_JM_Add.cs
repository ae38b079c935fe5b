/*
 * Lets the user add or edit one unit-of-measure row in tslJednostkaMiary, keyed by its JM symbol.
 * On load, OpenData builds a SqlDataAdapter that selects the row matching the key given to the
 * constructor and maps its insert and update commands to the table's columns. It fills a DataTable
 * and binds the text boxes to it through a BindingSource. An empty key starts a new row with
 * defaults; any other key edits the fetched row. SaveData validates the fields, stamps the user
 * and time, and writes the row back with da.Update, which chooses the INSERT or the UPDATE from
 * the row's state.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static lanroVio.Parametry;

namespace TorsaTec
{
    public partial class F_JM_Add : Form
    {
        /// <summary>
        /// The one row the form works on, taken from bs.Current in OpenData and then written by
        /// SaveData and read by CurrJM.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;
        /// <summary>
        /// Key passed in by the caller; an empty string puts the form in add mode, any other value
        /// loads that unit for editing.
        /// </summary>
        private readonly string _JM;
        private readonly BindingSource bs = new();
        /// <summary>
        /// Filled by da and bound through bs, so edits made in the text boxes land here before
        /// da.Update sends them to the database.
        /// </summary>
        private readonly DataTable dt = new();
        #region Kontruktor i właściwości
        public F_JM_Add(string JM)
        {
            InitializeComponent();
            _JM = JM;
        }
        /// <summary>
        /// A DBNull or non-string JM fails the as-cast, so the caller gets an empty string instead.
        /// </summary>
        public string CurrJM => drv["JM"] as string ?? string.Empty;
        #endregion
        #region Metody wewnętrzne
        /// <summary>
        /// A failed validation shows a warning and keeps the form open. A SqlException from the
        /// write is reported, and the form also stays open with the user's input.
        /// </summary>
        private void SaveData()
        {
            // Only enabled controls are checked, so in edit mode the disabled tbJM and its
            // duplicate check are skipped.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit into the DataRow, so it becomes Added (new) or
                        // Modified (edited) and da.Update knows which command to run.
                        bs.EndEdit();
                        da.Update(dt);
                        // Reached only when Update did not throw, so the caller sees OK only after
                        // the row is stored.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                _ = MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                                    "Uwaga",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The adapter and commands must be set up before Fill. Bindings are added only if Fill
        /// succeeded; otherwise the message is shown and the form stays unbound.
        /// </summary>
        private void OpenData()
        {
            bool DataLoaded = false;
            try
            {
                SqlCommand selectCommand = new(@"select * from tslJednostkaMiary WHERE JM=@JM",
                                                lanroVio.CommonInfo.Conn);
                // In add mode the key is empty, so the select is expected to return no row and
                // gives the table its schema only.
                selectCommand.Parameters.Add(new SqlParameter("@JM", SqlDbType.NVarChar)).Value = _JM ?? string.Empty;
                da = new SqlDataAdapter(selectCommand);
                // Loads key and column metadata with the schema, which gives the MaxLength values
                // used below for the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand insertCommand = new($@"insert into tslJednostkaMiary
                                                        (JM, Nazwa, Precyzja, JednMN, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@JM, @Nazwa, @Precyzja, @JednMN, @Aktualizacja, @Uzytkownik)",
                                                da.SelectCommand.Connection);
                SqlCommand updateCommand = new($@"UPDATE tslJednostkaMiary
                                                        SET Nazwa=@Nazwa, Precyzja=@Precyzja, JednMN=@JednMN,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE JM = @JM",
                                                da.SelectCommand.Connection);
                // SourceColumn ties each parameter to the DataRow column of the same name, and
                // Current takes the edited value rather than the original.
                string dbName = "JM";
                insertCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + dbName].SourceColumn = dbName;
                dbName = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + dbName].SourceColumn = dbName;
                dbName = "Precyzja";
                insertCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + dbName].SourceColumn = dbName;
                dbName = "JednMN";
                insertCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + dbName].SourceColumn = dbName;
                dbName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + dbName].SourceColumn = dbName;
                dbName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + dbName].SourceColumn = dbName;
                // The UPDATE's WHERE uses the current JM value; this matches the stored row
                // because tbJM is disabled while editing.
                dbName = "JM";
                updateCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + dbName].SourceColumn = dbName;
                dbName = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + dbName].SourceColumn = dbName;
                dbName = "Precyzja";
                updateCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + dbName].SourceColumn = dbName;
                dbName = "JednMN";
                updateCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + dbName].SourceColumn = dbName;
                dbName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + dbName].SourceColumn = dbName;
                dbName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + dbName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + dbName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + dbName].SourceColumn = dbName;
                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                _ = da.Fill(dt);
                DataLoaded = true;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }

            if (DataLoaded)
            {
                bs.DataSource = dt;
                _ = tbJM.DataBindings.Add("Text", bs, "JM", true, DataSourceUpdateMode.OnPropertyChanged);
                // Takes the length limit from the database column, replacing the fixed value set
                // in the designer.
                tbJM.MaxLength = dt.Columns["JM"].MaxLength;
                _ = tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                _ = tbPrecyzja.DataBindings.Add("Text", bs, "Precyzja", true, DataSourceUpdateMode.OnPropertyChanged);
                // One character is enough, because TbPrecyzja_Validating accepts only 0 to 3.
                tbPrecyzja.MaxLength = 1;
                _ = tbJednMN.DataBindings.Add("Text", bs, "JednMN", true, DataSourceUpdateMode.OnPropertyChanged);
                tbJednMN.MaxLength = dt.Columns["JednMN"].MaxLength;
                // Bound without an update mode: these boxes are disabled and only show the values
                // SaveData stamps.
                _ = tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                _ = tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                if (_JM == string.Empty)
                {
                    // Starts a new row in the table and makes it bs.Current, which is why drv is
                    // read right after.
                    _ = bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    // Gives the digits-only precision field a value that passes validation before
                    // the user types anything.
                    drv["Precyzja"] = (short)0;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Pushes the defaults written straight into the row back to the bound text
                    // boxes (ResetCurrentItem leaves a new row's boxes empty under Mono).
                    bs.ResetBindings(false);
                }
                else
                {
                    // Keeping tbJM disabled prevents changing the key that the UPDATE's WHERE
                    // depends on. BeginEdit opens an edit that SaveData closes with bs.EndEdit.
                    drv = (DataRowView)bs.Current;
                    tbJM.Enabled = false;
                    drv.BeginEdit();
                }
            }
        }
        #endregion
        #region Obsługa zdarzeń
        private void F_JM_Add_Load(object sender, EventArgs e) => OpenData();
        private void btnSave_Click(object sender, EventArgs e) => SaveData();
        /// <summary>
        /// btnExit has CausesValidation false, so it closes the form even while a field holds
        /// invalid text.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e) => Close();
        /// <summary>
        /// KeyPreview is set on the form, so keys arrive here before the focused control. A key
        /// found in accelHash runs Exit or Save and is always marked handled, so other registered
        /// accelerators are swallowed with no action.
        /// </summary>
        private void F_JM_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey keyArgs = new(e.KeyData);
            if (accelHash.ContainsKey(keyArgs))
            {
                switch ((lanroVio.Accelerators)accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Empty text fails first, before any number is read. For example, "2" passes, while "5" is
        /// over 3 and sets the range error. An error set here is cleared by TbPrecyzja_Validated.
        /// </summary>
        private void TbPrecyzja_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbPrecyzja.Text.Length == 0;
            if (!e.Cancel)
            {
                e.Cancel = tbPrecyzja.TextAsInt() < 0 || tbPrecyzja.TextAsInt() > 3;
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbPrecyzja, "Precyzja musi być z zakresu 0-3");
            }
        }
        private void TbPrecyzja_Validated(object sender, EventArgs e) => errorProv.SetError(tbPrecyzja, string.Empty);
        private void TbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Only emptiness is checked here; the length limit comes from MaxLength set in
            // OpenData.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa musi być wpisana");
            }
        }
        private void TbNazwa_Validated(object sender, EventArgs e) => errorProv.SetError(tbNazwa, string.Empty);
        private void TbJM_Validating(object sender, CancelEventArgs e)
        {
            // After the empty check, the typed symbol is counted in the table, with quotes doubled
            // for the SQL literal. The '{0}'<>'{1}' clause drops the count to 0 when the text
            // equals the original key. For example, leaving "KG" as "KG" passes, while typing a
            // new "SZT" that already exists counts 1 and is rejected.
            e.Cancel = tbJM.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbJM, "Jednostka musi być wpisana");
            }
            else
            {
                e.Cancel = Convert.ToInt32(
                                lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                                    string.Format(
                                        "SELECT COUNT(*) FROM tslJednostkaMiary where JM='{0}' AND '{0}'<>'{1}'",
                                        tbJM.Text.Replace("'", "''"),
                                        _JM?.Replace("'", "''"))))
                                        > 0;
                if (e.Cancel)
                {
                    errorProv.SetError(tbJM, "Taka jednostka już istnieje");
                }
            }
        }

        /// <summary>
        /// Called only after Validating passed, so any earlier message on tbJM is removed.
        /// </summary>
        private void TbJM_Validated(object sender, EventArgs e) => errorProv.SetError(tbJM, string.Empty);
        #endregion
    }
}
