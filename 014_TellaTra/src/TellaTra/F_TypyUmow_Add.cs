/*
 * Loads one row of kdsTypyUmow into a dialog for editing, or creates a new row when the symbol
 * given to the constructor is empty, and writes it back through a SqlDataAdapter. On Load,
 * OpenData builds the select, insert and update commands, fills the DataTable and binds the text
 * boxes to it through the BindingSource. OpenData also sets the shared current row and adapter, so
 * SaveData and CurrSymb depend on it having run first. SaveData runs the Validating handlers,
 * stamps user and time, commits the binding and lets the adapter pick INSERT or UPDATE from the
 * row state.
 */
using gnCommonControls;
using lanroVio;
using System;
using System.Data;
using System.Windows.Forms;

namespace TellaTra
{
    public partial class F_TypyUmow_Add : Form
    {
        /// <summary>
        /// Holds the rows returned for the chosen symbol, plus the pending new row in add mode; da
        /// writes its changes back.
        /// </summary>
        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Current row under edit; it is set only in OpenData and stays null if loading failed.
        /// </summary>
        DataRowView drv;
                 
        /// <summary>
        /// Empty means add mode; otherwise it is the symbol of the row being edited, and the
        /// duplicate check in tbSymbol_Validating excludes it.
        /// </summary>
        readonly string _symbol;
        Microsoft.Data.SqlClient.SqlDataAdapter da;

        public F_TypyUmow_Add(string symbol)
        {
            InitializeComponent();
            this._symbol = symbol;
        }

        /// <summary>
        /// Reads the symbol from the edited row, so after an OK result the caller can learn the
        /// symbol that was saved, including a renamed one.
        /// </summary>
        public string CurrSymb => Convert.ToString(drv["Symbol"]);

        private void SaveData()
        {
            // ValidateChildren fires each enabled child's Validating handler (tbSymbol and tbNazwa
            // here); if any sets Cancel, only the warning is shown.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Form.Validate then checks the active control; if it fails, nothing is saved and
                // no message comes from here.
                if (Validate())
                {
                    try
                    {
                        // The user and time are stamped at save time, so they describe this save
                        // and not the moment the form opened.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending bound values and the AddNew row into the
                        // table; without it Update would not see them.
                        bs.EndEdit();
                        // The adapter uses insertCMD for an Added row and updateCMD for a Modified
                        // row.
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Microsoft.Data.SqlClient.SqlException ex2)
                    {
                        // On a SQL error the form stays open with the user's edits, so they can be
                        // corrected and saved again.
                        CommonInfo.SQLErrorHandlerMsg(ex2);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool ok = false;
            try
            {
                // Wybierz
                string selectCMDText = "select Symbol, Nazwa, SymbolZ12, Aktualizacja, Uzytkownik from kdsTypyUmow WHERE Symbol=@SymbolWybor";
                Microsoft.Data.SqlClient.SqlCommand selectCMD = new Microsoft.Data.SqlClient.SqlCommand(selectCMDText, CommonInfo.Conn); // nie ma sensu dodawać obiektu do globalnej kolekcji
                // A null symbol is sent as an empty string.
                selectCMD.Parameters.AddWithValue("@SymbolWybor", (object)_symbol ?? string.Empty);

                // Dodaj
                Microsoft.Data.SqlClient.SqlCommand insertCMD = new Microsoft.Data.SqlClient.SqlCommand(@"INSERT INTO kdsTypyUmow
                                                        (Symbol, Nazwa, SymbolZ12, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @SymbolZ12, @Aktualizacja, @Uzytkownik)", selectCMD.Connection);
                
                // Zmien
                Microsoft.Data.SqlClient.SqlCommand updateCMD = new Microsoft.Data.SqlClient.SqlCommand(@"UPDATE kdsTypyUmow SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, SymbolZ12=@SymbolZ12, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", selectCMD.Connection);
                
                // Each parameter is tied to a column through SourceColumn, so at Update time the
                // adapter copies that row value into it; parameter names equal column names.
                string parameterName;

                parameterName = "Symbol";
                insertCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.VarChar));
                insertCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCMD.Parameters["@" + parameterName].SourceColumn = parameterName;
                
                parameterName = "Nazwa";
                insertCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.VarChar));
                insertCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCMD.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "SymbolZ12";
                insertCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.VarChar));
                insertCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCMD.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Aktualizacja";
                insertCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.DateTime));
                insertCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCMD.Parameters["@" + parameterName].SourceColumn = parameterName;
                
                parameterName = "Uzytkownik";
                insertCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.NVarChar));
                insertCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCMD.Parameters["@" + parameterName].SourceColumn = parameterName;

                // SymbolOryg takes the Original version of Symbol, so renaming "A" to "B" sends
                // WHERE Symbol='A' with @Symbol='B' and still finds the row.
                parameterName = "SymbolOryg";
                updateCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.VarChar));
                updateCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Original;
                updateCMD.Parameters["@" + parameterName].SourceColumn = "Symbol";

                parameterName = "Symbol";
                updateCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.VarChar));
                updateCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCMD.Parameters["@" + parameterName].SourceColumn = parameterName;
                
                parameterName = "Nazwa";
                updateCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.VarChar));
                updateCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCMD.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "SymbolZ12";
                updateCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.VarChar));
                updateCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCMD.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Aktualizacja";
                updateCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.DateTime));
                updateCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCMD.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Uzytkownik";
                updateCMD.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parameterName, SqlDbType.NVarChar));
                updateCMD.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCMD.Parameters["@" + parameterName].SourceColumn = parameterName;
                
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(selectCMD);
                // AddWithKey loads the key and column MaxLength into the schema; the text box
                // limits below read MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
    
                da.InsertCommand = insertCMD;
                da.UpdateCommand = updateCMD;

                da.Fill(dt);
                ok = true;
            }
            catch (Exception ex)
            {
                // After any load error ok stays false, so no bindings are made and drv remains
                // null.
                MessageBox.Show(ex.Message);
            }

            if (ok)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes each keystroke into the row at once, so
                // ValidateChildren and Save see the typed text.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // GUS Z12
                tbGUSZ12.DataBindings.Add("Text", bs, "SymbolZ12", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbGUSZ12.MaxLength = dt.Columns["SymbolZ12"].MaxLength;
                // end GUS Z12
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                // The user and date boxes are read-only and only display the stamps written in
                // this class.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // An empty constructor symbol selects add mode.
                if (_symbol.Length == 0)
                {
                    // AddNew appends a row and makes it current; it stays pending until bs.EndEdit
                    // in SaveData.
                    bs.AddNew();
                    this.drv = bs.Current as DataRowView;
                    // A generated symbol is pre-filled; the user may overwrite it or regenerate it
                    // with btnFindNew.
                    drv["Symbol"] = FindNew();

                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // ResetBindings is needed because values written straight to drv are not
                    // shown in the bound boxes until the binding refreshes.
                    bs.ResetBindings(false);
                }
                else
                {
                    this.drv = bs.Current as DataRowView;
                    // BeginEdit holds the changes on the existing row as proposed until EndEdit in
                    // SaveData.
                    drv.BeginEdit();
                }
            }
        }
                      
        /// <summary>
        /// Proposes a symbol of at most three characters, derived from the greatest symbol among
        /// the longest ones in the table and passed to CommonInfo.GenerateNewNumberInString.
        /// </summary>
        private static string FindNew()
        {
            int newIDLength = 3;
            // The length of the longest symbol, raised to at least 1 so the LIKE pattern has at
            // least one underscore.
            int maxLen = CommonInfo.ReturnSingleValueFromSQL<int>("select MAX(LEN(Symbol)) FROM kdsTypyUmow");
            if (maxLen < 1) maxLen = 1;
            string symb = new string('_', maxLen);
            // Each underscore matches one character, so maxLen 2 gives '__%'; since 2 is the
            // longest length, only two-character symbols match, and the greatest one in descending
            // order is returned.
            string newSymbol = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Symbol FROM kdsTypyUmow WHERE Symbol LIKE '{0}%' ORDER BY Symbol DESC", symb)));

            // A longer returned symbol sets the length, and the next check caps it at newIDLength.
            if (newSymbol.Length > newIDLength)
            {
                maxLen = newSymbol.Length; // jesli jest max symbol dłuższy od newIDlength to używamy jego długości
            }

            if (maxLen > newIDLength)
            {
                maxLen = newIDLength;
            }

            string myNew = CommonInfo.GenerateNewNumberInString(newSymbol, maxLen);
            
            // When the generator returns its input unchanged and the length is below three, it is
            // retried one character longer with "0" appended; for example "ZZ" at length 2 is
            // retried as "ZZ0" at length 3.
            if (myNew == newSymbol && maxLen < newIDLength)
            {
                maxLen++;
                myNew = CommonInfo.GenerateNewNumberInString(newSymbol + "0", maxLen);
            }

            return myNew;
        }

        private void F_TypyUmow_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_TypyUmow_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys start unhandled, so those missing from Parametry.accelHash still reach the
            // focused control.
            e.Handled = false;
            AcceleratorKey myKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(myKey))
            {
                // Exit closes the form and Save runs SaveData; any other key found in the table is
                // marked handled and does nothing else.
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        this.SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnFindNew_Click(object sender, EventArgs e)
        {
            // Setting Text updates the bound row through the OnPropertyChanged binding.
            tbSymbol.Text = F_TypyUmow_Add.FindNew();
        }

        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With AutoValidate set to EnableAllowFocusChange, focus may still leave a failing
            // box, but ValidateChildren in SaveData then fails.
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(tbSymbol, "Symbol umowy jest polem wymaganym");
                return;
            }
            else
            {
                // Counts other rows with the typed symbol, quotes doubled; editing "A" and keeping
                // "A" is excluded and counts 0. In add mode _symbol is empty, so any existing
                // match cancels.
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM kdsTypyUmow where Symbol='{0}' AND Symbol<>'{1}'", tbSymbol.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''")))) > 0;
                if (e.Cancel)
                {
                    this.errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
                }
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // The error icon is cleared only after validation passes.
            this.errorProv.SetError(tbSymbol, string.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A name made only of spaces has non-zero length and passes this check.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(tbNazwa, "Nazwa umowy jest polem wymaganym");
                return;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbNazwa, string.Empty);
        }
    }
}
