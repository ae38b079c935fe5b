/*
 * A dialog for adding or editing one row of kdsStanowiska. The constructor stores the symbol to
 * edit; a null or empty symbol means a new row. On Load, OpenData builds a data adapter with
 * select, insert and update commands, fills a table, binds the controls through a BindingSource
 * and either adds a new row with a generated symbol or starts editing the loaded one. Field
 * validation runs through the Validating handlers and the error provider. SaveData stamps user and
 * time, commits the edit and lets the adapter write the row back, closing with OK on success.
 */
using gnCommonControls;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace TellaTra
{
    public partial class F_Stanowiska_Add : Form
    {
        /// <summary>
        /// The row view being edited, taken from bs.Current once OpenData has filled the table;
        /// SaveData and CurrSymb read it, so both rely on OpenData having run first.
        /// </summary>
        private DataRowView drv;

        /// <summary>
        /// Holds the rows returned for the requested symbol, or the single added row when creating;
        /// it is also the table da.Update writes back.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private readonly string _symbol;
        /// <summary>
        /// Kept as a field because SaveData reuses the same adapter, with the insert and update
        /// commands built in OpenData, to write the edited row.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// Passing null or an empty string makes OpenData add a new row; any other value is looked
        /// up with the select query.
        /// </summary>
        public F_Stanowiska_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Reads the symbol from the edited row, so after an OK close it gives the saved symbol,
        /// including one typed in place of the generated or original value.
        /// </summary>
        public string CurrSymb => Convert.ToString(drv["Symbol"]);

        /// <summary>
        /// Runs from the Save button and the Save accelerator; it stamps the user and time, commits
        /// the binding edit and lets the adapter choose INSERT or UPDATE from the row state.
        /// </summary>
        private void SaveData()
        {
            // The form uses EnableAllowFocusChange, so focus can leave an invalid field;
            // validating all enabled children here catches those fields again before anything is
            // written.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The user and time are written straight into the row rather than through
                        // the read-only boxes, so they reflect the moment of saving.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit pushes the pending bound values and ends the row edit, which
                        // must happen before Update or the adapter would not see the changes.
                        bs.EndEdit();

                        // For a row added by AddNew the adapter runs InsertCommand; for a loaded
                        // row it runs UpdateCommand, located by the original symbol.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException mySqlException)
                    {
                        // Only SQL errors are caught; the dialog stays open with the unsaved
                        // edits, and other exception types leave this method.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(mySqlException);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the adapter and binds the controls; the binding part runs only if the query and
        /// Fill succeeded, otherwise the error message is shown and the form has no data bound.
        /// </summary>
        private void OpenData()
        {
            var ret = false;

            try
            {
                var mySelectQuery =
                    "select Symbol, KodZawodu, Nazwa, KodWarSzcz, NieAkt, SymbolZ12, CzasZ12, Nauczyciel, Aktualizacja, Uzytkownik from kdsStanowiska WHERE Symbol=@SymbolSel";

                var myCommand = new SqlCommand(mySelectQuery, lanroVio.CommonInfo.Conn);
                // A null symbol is sent as an empty string so the parameter always has a value;
                // for a new row this is expected to return no rows.
                myCommand.Parameters.Add(new SqlParameter("@SymbolSel", SqlDbType.VarChar)).Value =
                    _symbol ?? string.Empty;
                da = new SqlDataAdapter(myCommand);

                // AddWithKey brings the key and column lengths into dt, which the MaxLength
                // assignments below read; without it string columns report -1, which a text box
                // does not accept as MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                var insertCommand = new SqlCommand(@"INSERT INTO kdsStanowiska
                                                        (Symbol, KodZawodu, Nazwa, KodWarSzcz, NieAkt, SymbolZ12, CzasZ12, Nauczyciel, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @KodZawodu, @Nazwa, @KodWarSzcz, @NieAkt, @SymbolZ12, @CzasZ12, @Nauczyciel, @Aktualizacja, @Uzytkownik)",
                    da.SelectCommand.Connection);

                var updateCommand = new SqlCommand(@"UPDATE kdsStanowiska SET
                                                        Symbol=@Symbol, KodZawodu=@KodZawodu, Nazwa=@Nazwa, KodWarSzcz=@KodWarSzcz, NieAkt=@NieAkt, SymbolZ12=@SymbolZ12, CzasZ12=@CzasZ12, Nauczyciel=@Nauczyciel, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg",
                    da.SelectCommand.Connection);

                // Each parameter takes its value from the column of the same name in the current
                // row version when the adapter runs the command.
                var param = "Symbol";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "KodZawodu";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "KodWarSzcz";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "NieAkt";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "SymbolZ12";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "CzasZ12";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Nauczyciel";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                // The WHERE parameter uses the Original version of Symbol, so a row whose symbol
                // was changed in the form is still found by the value it had when loaded.
                param = "SymbolOryg";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + param].SourceColumn = "Symbol";

                param = "Symbol";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "KodZawodu";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "KodWarSzcz";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "NieAkt";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "SymbolZ12";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "CzasZ12";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Nauczyciel";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                da.Fill(dt);
                ret = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (ret)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes every keystroke to the row, so the row already holds
                // the typed text when validation and EndEdit run.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // With string.Empty as the null value, a DBNull column shows as an empty box and
                // an emptied box is written back as DBNull rather than an empty string.
                tbKodZawodu.DataBindings.Add("Text", bs, "KodZawodu", true, DataSourceUpdateMode.OnPropertyChanged,
                    string.Empty);
                tbKodZawodu.MaxLength = dt.Columns["KodZawodu"].MaxLength;

                tbKodWarSzcz.DataBindings.Add("Text", bs, "KodWarSzcz", true, DataSourceUpdateMode.OnPropertyChanged,
                    string.Empty);
                tbKodWarSzcz.MaxLength = dt.Columns["KodWarSzcz"].MaxLength;

                tbGUSZ12.DataBindings.Add("Text", bs, "SymbolZ12", true, DataSourceUpdateMode.OnPropertyChanged,
                    string.Empty);
                tbGUSZ12.MaxLength = dt.Columns["SymbolZ12"].MaxLength;

                tbGUSCzas.DataBindings.Add("Text", bs, "CzasZ12", true, DataSourceUpdateMode.OnPropertyChanged,
                    string.Empty);
                tbGUSCzas.MaxLength = dt.Columns["CzasZ12"].MaxLength;

                chbNauczyciel.DataBindings.Add("Checked", bs, "Nauczyciel", true,
                    DataSourceUpdateMode.OnPropertyChanged);
                chbNieaktualny.DataBindings.Add("Checked", bs, "NieAkt", true, DataSourceUpdateMode.OnPropertyChanged);

                // These two are bound with default settings and are read-only on the form; they
                // only display the stamp that SaveData writes.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // For a new record AddNew appends a row in edit state, and the defaults are filled
                // in so the bit columns are not null and the symbol is prefilled.
                if (string.IsNullOrEmpty(_symbol))
                {
                    bs.AddNew();

                    drv = bs.Current as DataRowView;
                    drv["Symbol"] = FindNew();
                    drv["NieAkt"] = false;
                    drv["Nauczyciel"] = false;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // The values were set on the row directly, not through the controls, so the
                    // bindings are refreshed to show them.
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // An explicit BeginEdit on the loaded row keeps the edit open until bs.EndEdit
                    // in SaveData.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Proposes the next symbol from the existing ones, working at a width between 2 and 10
        /// characters.
        /// </summary>
        private static string FindNew()
        {
            // The longest existing symbol length sets the search width; it is raised to at least 2
            // below.
            var maxLen = lanroVio.CommonInfo.ReturnSingleValueFromSQL<int>(
                $"select MAX(LEN(Symbol)) FROM kdsStanowiska");

            if (maxLen < 2)
                maxLen = 2;

            // In a SQL LIKE pattern each underscore matches one character, so with maxLen 3 the
            // pattern '___%' picks only symbols at least three characters long, and DESC order
            // returns the highest of them.
            var leadSymbol = new string('_', maxLen);

            var maxSymbol = Convert.ToString(lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                $"SELECT TOP 1 Symbol FROM kdsStanowiska WHERE Symbol LIKE '{leadSymbol}%' ORDER BY Symbol DESC"));

            // A symbol longer than 10 characters pushes the width up, but the next check caps it
            // at 10 in every case.
            if (maxSymbol.Length > 10)
                maxLen = maxSymbol.Length;

            if (maxLen > 10)
                maxLen = 10;

            var ret = lanroVio.CommonInfo.GenerateNewNumberInString(maxSymbol, maxLen);

            // When the generator hands back the same string, there is no next value at this width,
            // so one more character is allowed and a trailing 0 is appended before generating
            // again, as long as the width stays below 10.
            if (ret == maxSymbol && maxLen < 10)
            {
                maxLen += 1;
                ret = lanroVio.CommonInfo.GenerateNewNumberInString(maxSymbol + "0", maxLen);
            }

            return ret;
        }

        private void F_Stanowiska_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview is set on the form, so accelerator keys reach this handler before the focused
        /// control.
        /// </summary>
        private void F_Stanowiska_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var ak = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                // A key found in the accelerator map is marked handled even when its action is
                // neither Exit nor Save.
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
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
        /// Shares the save path with the Save accelerator.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// The Exit button has CausesValidation turned off, so closing is not blocked by an invalid
        /// field.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Setting the text through the binding updates the row, and the new symbol is checked
        /// again when the box is validated.
        /// </summary>
        private void btnFindNew_Click(object sender, EventArgs e)
        {
            tbSymbol.Text = FindNew();
        }

        /// <summary>
        /// Rejects an empty symbol and any symbol already used by another row; cancelling keeps the
        /// error icon on the box until Validated clears it.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol stanowiska jest polem wymaganym");
                return;
            }

            // Single quotes are doubled so the text can sit inside the quoted SQL literals below.
            var symbolText = tbSymbol.Text.Replace("'", "''");
            var symbolOld = (_symbol ?? string.Empty).Replace("'", "''");
            // The count only matters when the typed symbol differs from the one being edited:
            // editing AB and keeping AB makes the condition 'AB'<>'AB' false, so the count is 0
            // and the check passes.
            e.Cancel =
                Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                    $"SELECT COUNT(*) FROM kdsStanowiska where Symbol='{symbolText}' AND '{symbolText}'<>'{symbolOld}'")) >
                0;
            if (e.Cancel)
                errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
        }

        /// <summary>
        /// Runs only after Validating did not cancel, so the error icon is cleared once the symbol
        /// is accepted.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Only an empty name is rejected; its length is already limited by MaxLength taken from
        /// the column.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa stanowiska jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
    }
}
