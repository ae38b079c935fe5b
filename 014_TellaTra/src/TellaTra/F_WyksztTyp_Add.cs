/*
 * Lets the user add or edit one row of kdsWyksztTyp. Load runs OpenData, which builds an adapter
 * with a select filtered by the symbol passed in and hand-written insert and update commands,
 * fills a DataTable and binds the text boxes to it through a BindingSource. An empty symbol starts
 * a new row with a symbol proposed by FindNew; any other symbol puts the loaded row into edit
 * mode. Saving runs the Validating handlers, which require both fields and a unique symbol, then
 * stamps user and time, writes through the adapter and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using gnCommonControls;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TellaTra
{
    public partial class F_WyksztTyp_Add : Form
    {
        /// <summary>
        /// Row being edited; it stays null until OpenData succeeds, so CurrSymb and SaveData depend
        /// on a successful load.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Key of the row to edit, or an empty string for a new record; it must not be null,
        /// because OpenData reads its Length.
        /// </summary>
        readonly string _symbol;
        private SqlDataAdapter da;
        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
                
        /// <summary>
        /// The caller chooses the mode: for example, "AB" edits row AB, while "" adds a new row.
        /// </summary>
        public F_WyksztTyp_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Reads the symbol straight from the bound row, so after an OK result it holds the saved
        /// value, including a renamed one.
        /// </summary>
        public string CurrSymb
        {
            get
            {
                return Convert.ToString(drv["Symbol"]);
            }
        }

        private void SaveData()
        {
            // ValidateChildren fires the Validating handlers of the enabled child controls, so an
            // empty or duplicate symbol and an empty name stop the save here.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // User and time are stamped just before EndEdit, so they are committed
                        // with the same edit.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // EndEdit moves the pending edit into the DataRow; without it the row
                        // would not yet count as added or modified when Update runs.
                        bs.EndEdit();
                        // The adapter runs InsertCommand for a new row and UpdateCommand for an
                        // edited one.
                        da.Update(dt);

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a database error the form stays open, so the user can correct the
                        // data and save again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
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
            bool dataReadSuccessfully = false;
            try
            {
                // For a new record the parameter is an empty string, so the filter is expected to
                // return no rows.
                string strSQL = "select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsWyksztTyp WHERE Symbol=@SymbolWybrany";

                //Wypelnienie komend
                SqlCommand cmdSelect = new SqlCommand(strSQL, CommonInfo.Conn);
                cmdSelect.Parameters.Add(new SqlParameter("@SymbolWybrany", SqlDbType.VarChar) { Value = _symbol });
                // AddWithKey brings in key and column schema; the MaxLength values used for the
                // text boxes come from that schema.
                da = new SqlDataAdapter(cmdSelect)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };

                SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO kdsWyksztTyp
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // The WHERE clause uses the original Symbol, so a renamed row is still found:
                // editing AB to AC sends @SymbolOryg = AB and @Symbol = AC.
                SqlCommand cmdUpdate = new SqlCommand(@"UPDATE kdsWyksztTyp SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", da.SelectCommand.Connection);


                string paramName = "Symbol";
                // Size 0 lets the parameter size follow the value.
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime, 0));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar, 0));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "SymbolOryg";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                // Original version is the value loaded from the database, before any edits.
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Original;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = "Symbol";

                paramName = "Symbol";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime, 0));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar, 0));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                //Pobranie danych
                da.Fill(dt);

                // Set only after Fill completes; if any step fails, the binding and row setup
                // below are skipped and drv stays null.
                dataReadSuccessfully = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (dataReadSuccessfully)
            {
                //Bindowanie: NazwaKontrolki.DataBindings (Nazwa_wlasciwosci_kontrolki, Zrodlo_z_tabela_w_pamieci, pole z tabeli w pamieci)
                bs.DataSource = dt;

                // OnPropertyChanged writes each keystroke into the row, so the row already holds
                // the typed values when saving.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // User and time are display-only, bound with default formatting and update mode.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                //Przygotuj po załadowaniu danych
                if (_symbol.Length == 0)
                {
                    //Nowy rekord
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Symbol"] = FindNew();
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // Values assigned through drv are pushed back into the bound controls.
                    bs.ResetBindings(false);
                }
                else
                {
                    //Edycja istniejącego rekordu
                    drv = bs.Current as DataRowView;
                    // The pending edit opened here is committed by EndEdit in SaveData.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Proposes a symbol from the existing ones. Take L as the longest symbol length, falling
        /// back to 2; for L = 3 the pattern ___% matches symbols of three or more characters, and
        /// the descending sort picks the highest of them.
        /// </summary>
        private static string FindNew()
        {
            #region //Bazowo propozycja na bazie istniejących w sprawdzanej tabeli.
            int mindlugosc = 2;

            int dlugoscMax = CommonInfo.ReturnSingleValueFromSQL<int>("select MAX(LEN(Symbol)) FROM kdsWyksztTyp");
            if (dlugoscMax < 1) dlugoscMax = mindlugosc;

            string symbol = new string('_', dlugoscMax);
            string cmdText = string.Format("SELECT TOP 1 Symbol FROM kdsWyksztTyp WHERE Symbol LIKE '{0}%' ORDER BY Symbol DESC", symbol);

            string top = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(cmdText));
            // A top symbol longer than the two-character minimum sets the length passed to the
            // generator.
            if (top.Length > mindlugosc) dlugoscMax = top.Length;

            string result = CommonInfo.GenerateNewNumberInString(top, dlugoscMax);

            // This branch can only run when the longest symbol has one character; there the length
            // grows to 2 and "0" is appended to top before generating again.
            if (result == top && dlugoscMax < mindlugosc)
            {
                dlugoscMax++;
                result = CommonInfo.GenerateNewNumberInString(top + "0", dlugoscMax);
            }

            return result;
            #endregion
        }

        private void F_WykszTyp_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls do; a key found in the accelerator
        /// table is marked handled even when it maps to an action other than Exit or Save.
        /// </summary>
        private void F_WykszTyp_Add_KeyDown(object sender, KeyEventArgs e)
        {
            //Sprawdzamy czy dany klawisz lub kombinacja klawiszy istnieje w tabeli oraz czy odpowiada danej akcji  
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    //Pozostale akcelaratory mozna przypisac w taki sam sposob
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// The exit button does not cause validation, so the form closes even while a field is
        /// invalid.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Assigning Text updates the bound row at once, because of the OnPropertyChanged binding.
        /// </summary>
        private void btnFindNew_Click(object sender, EventArgs e)
        {
            tbSymbol.Text = FindNew();
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps the field invalid; since AutoValidate allows focus changes, focus
            // can still move, but saving is blocked.
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol typu nauki jest polem wymaganym");
                return;
            }

            // Counts other rows with the typed symbol while excluding the row's own original
            // symbol, so keeping AB while editing AB passes. Single quotes are doubled in the SQL
            // text.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM kdsWyksztTyp where Symbol='{0}' AND Symbol<>'{1}'", tbSymbol.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''")))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Clears any error left by an earlier failed validation.
            errorProv.SetError(tbSymbol, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Name is required; unlike Symbol, it has no uniqueness check.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa typu nauki jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
    }
}
