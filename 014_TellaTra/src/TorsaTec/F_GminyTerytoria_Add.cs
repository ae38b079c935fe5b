/*
 * Edits one row of tslGminyTerytoria, keyed by Symbol, or creates a new one when no symbol is
 * passed in. Load calls OpenData, which builds the adapter's select, insert and update commands,
 * fills dt and binds the text boxes through bs. It then either appends a row with a suggested
 * symbol from FindNew or starts editing the fetched row. SaveData validates, stamps user and time,
 * commits the edit, writes it with da.Update and closes with OK. Once the form closes, callers
 * read the resulting symbol through CurrSymbol.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    public partial class F_GminyTerytoria_Add : Form
    {
        /// <summary>
        /// The row being edited; it is set only by OpenData after a successful fill, and SaveData
        /// and CurrSymbol both read it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Null or empty selects new-record mode in OpenData; otherwise it is the key of the row to
        /// load.
        /// </summary>
        private readonly string _symbol;
        SqlDataAdapter da;

        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();

        public F_GminyTerytoria_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Returns the row's current Symbol value, so it reflects any edit made in tbSymbol rather
        /// than the symbol passed to the constructor.
        /// </summary>
        public string CurrSymbol => Convert.ToString(drv["Symbol"]);

        private void SaveData()
        {
            // Runs each enabled child's Validating handler, including tbSymbol's empty and
            // duplicate checks; any cancellation leads to the warning below.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Stamped before EndEdit so these values are committed with the row and
                        // written by the adapter.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit started by AddNew or BeginEdit; until then the
                        // row does not carry the change as Added or Modified, and Update would not
                        // send it.
                        bs.EndEdit();
                        // An Added row (new mode) goes through InsertCommand and a Modified row
                        // through UpdateCommand.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException exc)
                    {
                        // The form stays open with the user's edits, so the save can be retried
                        // after correcting the data.
                        CommonInfo.SQLErrorHandlerMsg(exc);
                    }
                }
            }
            else
            {
                MessageBox.Show(@"Nie wszystkie pola zostały prawidłowo wypełnione", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool success = false;
            try
            {
                var selectCommand = new SqlCommand(@"select Symbol, Nazwa, Aktualizacja, Uzytkownik from tslGminyTerytoria WHERE Symbol=@Symbol", CommonInfo.Conn);
                // A null symbol becomes an empty string, so in new mode the select returns no rows
                // and dt receives only the schema.
                selectCommand.Parameters.Add(new SqlParameter("@Symbol", SqlDbType.NVarChar) { Value = _symbol ?? string.Empty });
                // AddWithKey makes Fill load key information and column lengths, which later
                // supply the text boxes' MaxLength.
                da = new SqlDataAdapter(selectCommand) { MissingSchemaAction = MissingSchemaAction.AddWithKey };

                var insertCommand = new SqlCommand(@"INSERT INTO tslGminyTerytoria
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The row is located by @SymbolOryg rather than @Symbol, so the symbol itself can
                // be changed: the WHERE clause uses the value as loaded.
                var updCommand = new SqlCommand(@"UPDATE tslGminyTerytoria SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", da.SelectCommand.Connection);

                var pName = "Symbol";
                // Size 0 leaves the size to be taken from the value; the source column maps the
                // parameter to the same-named column of the row being saved.
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar, 0, pName));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar, 0, pName));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime, 0, pName));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar, 0, pName));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "SymbolOryg";
                // The Original version is the value fetched from the database, before any edit in
                // this form.
                updCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar, 0, "Symbol"));
                updCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Original;
                updCommand.Parameters["@" + pName].SourceColumn = "Symbol";
                pName = "Symbol";
                updCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar, 0, pName));
                updCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nazwa";
                updCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar, 0, pName));
                updCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                updCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime, 0, pName));
                updCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                updCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar, 0, pName));
                updCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pName].SourceColumn = pName;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updCommand;

                da.Fill(dt);
                success = true;
            }
            catch (Exception e)
            {
                // On any failure success stays false, so no bindings are made and drv stays null.
                MessageBox.Show(e.Message);
            }
            if (success)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes every change of Text into the row at once, including
                // text set by FindNew.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // The audit fields are display-only; their values come from the row, stamped here
                // or in SaveData.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (string.IsNullOrEmpty(_symbol))
                {
                    // AddNew appends a row to dt and makes it Current; after EndEdit it is Added,
                    // which selects the INSERT.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Symbol"] = FindNew();
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The values were written to drv directly, so the controls are refreshed to
                    // show them.
                    bs.ResetBindings(false);
                }
                else
                {
                    // Current is the single row fetched for _symbol; BeginEdit holds changes until
                    // EndEdit in SaveData.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            };
        }

        private static string FindNew()
        {
            // Upper bound on the generated symbol's length.
            int MaksLen = 3;
            // On an empty table MAX returns NULL, which reads as 0; the check below replaces it with the default length of 3.
            int currLen = CommonInfo.ReturnSingleValueFromSQL<int>("select MAX(LEN(Symbol)) FROM tslGminyTerytoria");

            if (currLen < 1)
                currLen = 3;

            // Each '_' in LIKE matches exactly one character, so for length 3 the pattern '___%'
            // matches symbols of at least three characters, and the DESC order returns the highest
            // one as a string.
            string szablon = "".PadLeft(currLen, '_');
            string lastSymbol = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Symbol FROM tslGminyTerytoria WHERE Symbol LIKE '{0}%' ORDER BY Symbol DESC", szablon)));

            // The length is taken from the found symbol when that is longer, then capped at
            // MaksLen on the next check.
            if (lastSymbol.Length > MaksLen)
                currLen = lastSymbol.Length;

            if (currLen > MaksLen)
                currLen = MaksLen;

            string newSymbol = CommonInfo.GenerateNewNumberInString(lastSymbol, currLen);
            // When generation yields the same string and there is room to grow, it retries with a
            // trailing "0" and one more character.
            if (newSymbol == lastSymbol && currLen < MaksLen)
            {
                currLen++;
                newSymbol = CommonInfo.GenerateNewNumberInString(lastSymbol + "0", currLen);
            }

            return newSymbol;
        }

        private void F_GminyTerytoria_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_GminyTerytoria_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // The key is looked up in the shared accelerator table; only recognised keys are
            // marked handled.
            var key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Refresh:
                        // The symbol is regenerated only when the symbol box has focus, so the key
                        // does nothing elsewhere.
                        if (tbSymbol.Focused)
                            tbSymbol.Text = FindNew();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFindNew_Click(object sender, EventArgs e)
        {
            // Setting Text also updates the row through the OnPropertyChanged binding.
            tbSymbol.Text = FindNew();
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            // An empty symbol cancels validation and shows the required-field error without
            // querying the database.
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol jest polem wymaganym");
                return;
            }

            // Counts other rows with the typed symbol, excluding the original symbol so an
            // unchanged record in edit mode does not match itself; quotes are doubled inside the
            // SQL literals. In new mode the exclusion is the empty string, which the check above
            // already rules out.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tslGminyTerytoria where Symbol='{0}' AND Symbol<>'{1}'", tbSymbol.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''")))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Validated is raised only when Validating was not cancelled, so the error is cleared
            // just after a passing check.
            errorProv.SetError(tbSymbol, string.Empty);
        }
    }
}
