/*
 * Edit dialog for one row of tslKlasPozDokum, keyed by Symbol. The Load handler calls OpenData,
 * which builds a data adapter with hand-written insert and update commands and fills a DataTable
 * with the row matching the constructor's symbol. It then binds the text boxes through a
 * BindingSource and either adds a new row with a generated symbol (empty symbol) or starts editing
 * the loaded row. The Symbol and Nazwa validating handlers reject empty or duplicate values by
 * counting matching rows in the database. SaveData runs those checks, stamps user and time,
 * commits the edit and writes the row through the adapter. drv is assigned only in OpenData, so
 * CurrSymbol and SaveData need the load to have finished.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace ElteTec
{
        public partial class F_KlasPozDokum_Add : Form
        {
                /// <summary>
                /// Shared by every text box binding; AddNew on it creates the new row inside dt.
                /// </summary>
                private readonly BindingSource bs = new BindingSource();
                /// <summary>
                /// Holds the rows selected by Symbol, plus the added row in add mode; da.Update
                /// writes its changes back.
                /// </summary>
                private readonly DataTable dt = new DataTable();
                /// <summary>
                /// Current row being added or edited; stays null until OpenData assigns it.
                /// </summary>
                private DataRowView drv;
                /// <summary>
                /// Built in OpenData with only select, insert and update commands set.
                /// </summary>
                private SqlDataAdapter da;
                /// <summary>
                /// An empty string selects add mode in OpenData; any other value is the symbol of
                /// the row to edit and the original symbol in the duplicate check.
                /// </summary>
                private readonly string _symbol;

                //*******************************************************************
                public F_KlasPozDokum_Add(string symbol)
                {
                        InitializeComponent();
                        _symbol = symbol;
                }

                //*******************************************************************
                public string CurrSymbol
                {
                        // DBNull fails the "as string" cast and yields an empty string; callers
                        // can read this after the dialog closes to learn the saved symbol.
                        get { return (drv["Symbol"] as string) ?? string.Empty; }
                }

                //*******************************************************************
                private void SaveData()
                {
                        // Raises Validating on every enabled child, so an empty or duplicate
                        // Symbol or Nazwa blocks the save; the disabled Aktualizacja and
                        // Uzytkownik boxes are skipped.
                        if (!ValidateChildren(ValidationConstraints.Enabled)) {
                                MessageBox.Show(@"Nie wszystkie pola zostały prawidłowo wypełnione", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                        }
                        // A second validation pass; if it fails, the method returns without a
                        // message.
                        if (!Validate())
                                return;

                        try {
                                // The stamp goes in before EndEdit so that it is committed in the
                                // same edit as the user's changes.
                                drv["Uzytkownik"] = CommonInfo.LoginName;
                                drv["Aktualizacja"] = DateTime.Now;
                                bs.EndEdit();
                                // The adapter picks InsertCommand for an added row and
                                // UpdateCommand for a modified one, based on RowState.
                                da.Update(dt);
                                // Setting DialogResult before Close hands OK back to the
                                // ShowDialog caller.
                                DialogResult = DialogResult.OK;
                                Close();
                        } catch (SqlException ex) {
                                // The error is reported and the dialog stays open, so the user can
                                // correct the data and save again.
                                CommonInfo.SQLErrorHandlerMsg(ex);
                        }
                }

                //*******************************************************************
                private static int CountRows(string sql, params SqlParameter[] pars)
                {
                        // Runs a scalar count on the shared connection, opening it only if it was
                        // closed; the finally block closes it again only in that case, leaving the
                        // connection as it was found.
                        using (SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn)) {
                                cmd.Parameters.AddRange(pars);
                                bool wasClosed = cmd.Connection.State == ConnectionState.Closed;
                                if (wasClosed)
                                        cmd.Connection.Open();
                                try {
                                        return Convert.ToInt32(cmd.ExecuteScalar());
                                } finally {
                                        if (wasClosed)
                                                cmd.Connection.Close();
                                }
                        }
                }

                //*******************************************************************
                private void OpenData()
                {
                        // Guards the binding step so it runs only after a successful fill.
                        bool dataLoaded = false;

                        try {
                                // Selects only the row with the given symbol; in add mode the
                                // empty symbol normally matches nothing, leaving an empty table
                                // that still carries the schema.
                                SqlCommand selectC = new SqlCommand("select Symbol, Nazwa, Przyczyna, Typ, Aktualizacja, Uzytkownik from tslKlasPozDokum WHERE Symbol=@Symbol", CommonInfo.Conn);
                                selectC.Parameters.AddWithValue("@Symbol", _symbol ?? string.Empty);
                                da = new SqlDataAdapter(selectC);
                                // AddWithKey also loads key and column-length schema; the
                                // MaxLength values read at the binding step come from this.
                                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                                SqlCommand insertC = new SqlCommand(@"insert into tslKlasPozDokum
                                                        (Symbol, Nazwa, Przyczyna, Typ, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Przyczyna, @Typ, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                                // The WHERE clause uses @SymbolOryg rather than @Symbol, so the
                                // symbol itself can be changed by the update.
                                SqlCommand updateC = new SqlCommand(@"UPDATE tslKlasPozDokum
                                                        SET Symbol=@Symbol, Nazwa=@Nazwa, Przyczyna=@Przyczyna, Typ=@Typ,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol = @SymbolOryg", da.SelectCommand.Connection);
                                string parName = @"Symbol";
                                // Each parameter is tied through SourceColumn to a DataTable
                                // column, and the adapter fills it per row from the Current
                                // version.
                                insertC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.VarChar));
                                insertC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                insertC.Parameters[@"@" + parName].SourceColumn = parName;

                                parName = @"Nazwa";
                                insertC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.VarChar));
                                insertC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                insertC.Parameters[@"@" + parName].SourceColumn = parName;

                                parName = @"Przyczyna";
                                insertC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.VarChar));
                                insertC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                insertC.Parameters[@"@" + parName].SourceColumn = parName;

                                parName = @"Typ";
                                insertC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.VarChar));
                                insertC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                insertC.Parameters[@"@" + parName].SourceColumn = parName;

                                parName = @"Aktualizacja";
                                insertC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.DateTime));
                                insertC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                insertC.Parameters[@"@" + parName].SourceColumn = parName;

                                parName = @"Uzytkownik";
                                insertC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.NVarChar));
                                insertC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                insertC.Parameters[@"@" + parName].SourceColumn = parName;

                                parName = @"Symbol";
                                updateC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.VarChar));
                                updateC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                updateC.Parameters[@"@" + parName].SourceColumn = parName;
                                // SymbolOryg reads the Original version of Symbol, the value as
                                // loaded. Example: loaded "0003", edited to "0007" gives SET
                                // Symbol='0007' WHERE Symbol='0003'.
                                parName = @"SymbolOryg";
                                updateC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.VarChar));
                                updateC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Original;
                                updateC.Parameters[@"@" + parName].SourceColumn = @"Symbol";

                                parName = @"Nazwa";
                                updateC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.VarChar));
                                updateC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                updateC.Parameters[@"@" + parName].SourceColumn = parName;

                                parName = @"Przyczyna";
                                updateC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.VarChar));
                                updateC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                updateC.Parameters[@"@" + parName].SourceColumn = parName;

                                parName = @"Typ";
                                updateC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.VarChar));
                                updateC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                updateC.Parameters[@"@" + parName].SourceColumn = parName;

                                parName = @"Aktualizacja";
                                updateC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.DateTime));
                                updateC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                updateC.Parameters[@"@" + parName].SourceColumn = parName;

                                parName = @"Uzytkownik";
                                updateC.Parameters.Add(new SqlParameter(@"@" + parName, SqlDbType.NVarChar));
                                updateC.Parameters[@"@" + parName].SourceVersion = DataRowVersion.Current;
                                updateC.Parameters[@"@" + parName].SourceColumn = parName;

                                da.InsertCommand = insertC;
                                da.UpdateCommand = updateC;
                                // The fill runs after both commands are attached, so the adapter
                                // is complete when SaveData calls Update.
                                da.Fill(dt);
                                dataLoaded = true;
                        } catch (Exception ex) {
                                // Any failure during setup shows the message and closes the form;
                                // dataLoaded stays false, so no bindings are made.
                                MessageBox.Show(ex.Message);
                                Close();
                        }
                        if (dataLoaded) {
                                bs.DataSource = dt;

                                // OnPropertyChanged writes each keystroke into the bound row
                                // instead of waiting for the box to lose focus.
                                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                                // The column length from the schema replaces the MaxLength of 4
                                // set in the designer.
                                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;

                                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                                tbPrzyczyna.DataBindings.Add("Text", bs, "Przyczyna", true, DataSourceUpdateMode.OnPropertyChanged);
                                tbPrzyczyna.MaxLength = dt.Columns["Przyczyna"].MaxLength;

                                tbTyp.DataBindings.Add("Text", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
                                tbTyp.MaxLength = dt.Columns["Typ"].MaxLength;

                                // Display-only bindings for the disabled boxes that show the last
                                // change stamp.
                                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                                if (_symbol == string.Empty) {
                                        // MAX returns NULL on an empty table; the "as string" cast
                                        // turns it into null and then an empty string.
                                        string value = (CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(Symbol) FROM tslKlasPozDokum") as string) ?? string.Empty;
                                        if (value == string.Empty)
                                                value = new string('0', tbSymbol.MaxLength - 1) + "1";
                                        else
                                                value = CommonInfo.GenerateNewNumberInString(value, tbSymbol.MaxLength);
                                        // AddNew appends the row to dt and makes it current, so
                                        // drv points at the new row.
                                        bs.AddNew();
                                        drv = bs.Current as DataRowView;
                                        drv["Symbol"] = value;
                                        drv["Uzytkownik"] = CommonInfo.LoginName;
                                        drv["Aktualizacja"] = DateTime.Now;
                                        // Forces the bound boxes to re-read the values written
                                        // straight into the row view.
                                        bs.ResetCurrentItem();
                                } else {
                                        drv = bs.Current as DataRowView;
                                        // Opens an edit on the loaded row; bs.EndEdit in SaveData
                                        // commits it before da.Update.
                                        drv.BeginEdit();
                                }
                        }
                }

                //*******************************************************************
                private void F_KlasPozDokum_Add_Load(object sender, EventArgs e)
                {
                        // Loading data here means a failed load closes the form as soon as it
                        // opens.
                        OpenData();
                }

                //*******************************************************************
                private void btnSave_Click(object sender, EventArgs e)
                {
                        SaveData();
                }

                //*******************************************************************
                private void btnExit_Click(object sender, EventArgs e)
                {
                        // The designer gives btnExit CausesValidation false and a Cancel
                        // DialogResult, so it closes without running field validation.
                        Close();
                }

                //*******************************************************************
                private void F_KlasPozDokum_Add_KeyDown(object sender, KeyEventArgs e)
                {
                        e.Handled = false;
                        // KeyPreview is set in the designer, so the form sees keys before the
                        // focused control does.
                        AcceleratorKey keyData = new AcceleratorKey(e.KeyData);

                        // sprawdzenie czy klawisz jest w hashtable
                        if (Parametry.accelHash.ContainsKey(keyData)) {
                                // A mapped Exit key closes the form and a mapped Save key saves;
                                // any other mapped action does nothing but is still marked
                                // handled.
                                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
                                        case Accelerators.Exit:
                                                Close();
                                                break;

                                        case Accelerators.Save:
                                                SaveData();
                                                break;
                                }

                                e.Handled = true;
                        }
                }

                //*******************************************************************
                private void tbNazwa_Validating(object sender, CancelEventArgs e)
                {
                        // With AutoValidate set to EnableAllowFocusChange, a cancelled validation
                        // shows the error icon but does not trap focus.
                        e.Cancel = tbNazwa.Text.Length == 0;
                        if (e.Cancel) {
                                errorProv.SetError(tbNazwa, @"Nazwa musi być wpisana");
                                return;
                        }
                        // Rows with the current symbol text are excluded, so the row's own name is
                        // not counted as a duplicate. Example: name "X" on "0003" is rejected only
                        // if another symbol already uses "X".
                        e.Cancel = CountRows("SELECT COUNT(*) FROM tslKlasPozDokum where Nazwa=@Nazwa AND Symbol<>@Symbol",
                                new SqlParameter("@Nazwa", tbNazwa.Text),
                                new SqlParameter("@Symbol", tbSymbol.Text)) > 0;
                        if (e.Cancel)
                                errorProv.SetError(tbNazwa, @"Powtórzona nazwa");
                }

                //*******************************************************************
                private void tbNazwa_Validated(object sender, EventArgs e)
                {
                        // Clears the error icon once the name passes.
                        errorProv.SetError(tbNazwa, string.Empty);
                }

                //*******************************************************************
                private void tbSYmbol_Validating(object sender, CancelEventArgs e)
                {
                        e.Cancel = tbSymbol.Text.Length == 0;
                        if (e.Cancel) {
                                errorProv.SetError(tbSymbol, @"Kod musi być wpisany");
                                return;
                        }
                        // When the typed symbol equals the original, @Symbol<>@SymbolOryg is false
                        // for every row and the count is 0, so only a changed symbol is checked.
                        // In add mode the original is empty, so any existing match counts.
                        e.Cancel = CountRows("SELECT COUNT(*) FROM tslKlasPozDokum where Symbol=@Symbol AND @Symbol<>@SymbolOryg",
                                new SqlParameter("@Symbol", tbSymbol.Text),
                                new SqlParameter("@SymbolOryg", _symbol ?? string.Empty)) > 0;
                        if (e.Cancel)
                                errorProv.SetError(tbSymbol, @"Taki symbol już istnieje");
                }

                //*******************************************************************
                private void tbSymbol_Validated(object sender, EventArgs e)
                {
                        // Clears the error icon once the symbol passes.
                        errorProv.SetError(tbSymbol, string.Empty);
                }
        }
}
