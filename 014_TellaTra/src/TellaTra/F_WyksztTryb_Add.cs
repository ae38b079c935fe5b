/*
 * Edits one row of kdsWyksztTryb, or adds a new one, in a small dialog. On Load, OpenData builds a
 * SqlDataAdapter with hand-written insert and update commands, fills dt with the row matching the
 * passed symbol, and binds it to the text boxes through bs. An empty symbol puts the form in add
 * mode with a proposed symbol from FindNew. Validating handlers block empty fields and duplicate
 * symbols. SaveData stamps user and time, commits the row and sends it back through the same
 * adapter.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace TellaTra
{
    /// <summary>
    /// Typy wykształcenia dodawanie/edycja
    /// </summary>
    public partial class F_WyksztTryb_Add : Form
    {
        /// <summary>
        /// Holds the single loaded row, or the new one; shared by the adapter (Fill/Update) and by
        /// bs for binding.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Set only at the end of a successful OpenData, so CurrSymb and SaveData depend on Load
        /// having loaded data.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// An empty value selects add mode; the value is also reused in the duplicate check to
        /// exclude the row's own original symbol.
        /// </summary>
        private readonly string _symbol;
        private SqlDataAdapter da;

        /// <summary>
        /// Typy wykształcenia dodawanie/edycja
        /// </summary>
        /// <param name="symbol">Symbol zaznaczonego wiersza</param>
        public F_WyksztTryb_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Aktualnie wybrany Symbol
        /// </summary>
        public string CurrSymb => Convert.ToString(drv["Symbol"]);


        /// <summary>
        /// ValidateChildren runs the Validating handlers of all enabled controls. Validate() then
        /// checks the control that has focus. If the database rejects the write, the SqlException
        /// is reported and the dialog stays open so the user can correct it.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        //ustwienie pól edycyjnych
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        // Both values are written to the row view before EndEdit, so they belong
                        // to the committed row that da.Update sends.
                        drv["Aktualizacja"] = DateTime.Now;
                        //dopiero teraz, aby triger bazodanowy mógł wstawić faktyczną wartość daty aktualizacji
                        bs.EndEdit();
                        // An Added row goes through InsertCommand and a Modified row through
                        // UpdateCommand. An unchanged row sends nothing.
                        da.Update(dt);
                        // An OK result tells the caller the save succeeded, and CurrSymb then
                        // gives the saved symbol.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException exc)
                    {
                        CommonInfo.SQLErrorHandlerMsg(exc);
                    }
                }
            }
            else MessageBox.Show(@"Nie wszystkie pola zostały prawidłowo wypełnione", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void OpenData()
        {
            var bOpenDataOK = false;
            try
            {
                var cmd = new SqlCommand(@"select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsWyksztTryb WHERE Symbol=@SymbolSel", CommonInfo.Conn);
                // A null symbol becomes an empty string. This normally matches no row, which
                // leaves dt empty but with its schema.
                cmd.Parameters.AddWithValue("@SymbolSel", _symbol ?? string.Empty);
                // AddWithKey brings the key and column lengths into dt's schema; the MaxLength
                // assignments below read those lengths.
                da = new SqlDataAdapter(cmd) {MissingSchemaAction = MissingSchemaAction.AddWithKey};

                var insertCmd = new SqlCommand(@"INSERT INTO kdsWyksztTryb
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                var updateCmd = new SqlCommand(@"UPDATE kdsWyksztTryb SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", da.SelectCommand.Connection);

                // Each parameter takes its value from the named DataTable column. The Current
                // version gives the values the user has entered.
                string pName = "Symbol";
                insertCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                insertCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nazwa";
                insertCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                insertCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                insertCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                insertCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                insertCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + pName].SourceColumn = pName;


                // The WHERE uses the Original version of Symbol, so renaming still finds the row.
                // For example, if a row is loaded as "A" and edited to "B", @SymbolOryg is "A" and
                // @Symbol is "B".
                pName = "SymbolOryg";
                updateCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                updateCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Original;
                updateCmd.Parameters["@" + pName].SourceColumn = "Symbol";

                pName = "Symbol";
                updateCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                updateCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nazwa";
                updateCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                updateCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                updateCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                updateCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                updateCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + pName].SourceColumn = pName;

                da.InsertCommand = insertCmd;
                da.UpdateCommand = updateCmd;

                // Any failure up to here is shown as a message. bOpenDataOK then stays false, no
                // bindings are made and drv stays null.
                da.Fill(dt);
                bOpenDataOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (bOpenDataOK)
            {
                bs.DataSource = dt;
                //oprawa modelu danych
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // User and timestamp are bound for display only; those boxes are read-only and
                // SaveData overwrites both values.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_symbol.Length == 0)
                {
                    // AddNew appends a row view in edit state. The values are then set directly on
                    // drv, so ResetBindings is needed to show them in the controls.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Symbol"] = FindNew();
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now; ;
                    bs.ResetBindings(false);
                }
                else
                {
                    // BeginEdit holds the changes in the row view until bs.EndEdit in SaveData.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }

        private static string FindNew()
        {
            int iDefLength = 1;
            //Suwak nie zawsze jest równy ilości cyfr w symbolu. przyjmijmy, że minimum to jedna cyfra, ale gdy istnieje np. 13 - to tylko 1 cyfra, to niech generuje 13
            int iLength = CommonInfo.ReturnSingleValueFromSQL<int>("select MAX(LEN(Symbol)) FROM kdsWyksztTryb");//musi być 1
            if (iLength < 1) iLength = 1;

            string sNew = new string('_', iLength);
            // A LIKE pattern of iLength underscores matches symbols of at least that length; since
            // iLength is the longest length, this picks the greatest of the longest symbols as
            // text. For example, with "7", "12" and "13" the pattern is '__%' and the result is
            // "13".
            var sCurrent = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL($@"SELECT TOP 1 Symbol FROM kdsWyksztTryb WHERE Symbol LIKE '{sNew}%' ORDER BY Symbol DESC"));
            if (sCurrent.Length > iDefLength) iLength = sCurrent.Length;
            if (iLength > iDefLength) iLength = iDefLength;

            var result = CommonInfo.GenerateNewNumberInString(sCurrent, iLength);

            if (result == sCurrent && iLength < iDefLength)
            {
                iLength++;
                result = CommonInfo.GenerateNewNumberInString(sCurrent+"0", iLength);
            }
            return result;
        }

        /// <summary>
        /// OpenData runs here rather than in the constructor, so the controls already exist when
        /// bindings are added.
        /// </summary>
        private void F_WykszTyp_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so keys reach this handler before the focused
        /// control. Any key found in the accelerator table is marked handled, even if it is neither
        /// Exit nor Save.
        /// </summary>
        private void F_WykszTyp_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var vKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(vKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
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
        /// btnExit has CausesValidation off, so the dialog can close while a field is still
        /// invalid.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFindNew_Click(object sender, EventArgs e)
        {
            // Setting Text goes through the Symbol binding into the row, and it is validated again
            // when focus leaves the box.
            tbSymbol.Text = FindNew();
        }

        /// <summary>
        /// An empty symbol is rejected first. Otherwise the query counts other rows with the new
        /// symbol, with quotes doubled for the SQL literal. Keeping the original symbol passes: for
        /// "A" the query is Symbol='A' AND Symbol&lt;&gt;'A', which counts 0.
        /// </summary>
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, @"Symbol typu wykształcenia jest polem wymaganym");
                return;
            }

            var sSymbolNew = tbSymbol.Text.Replace("'", "''");
            var sSymbolOld = (_symbol ?? string.Empty).Replace("'", "''");
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($@"SELECT COUNT(*) FROM kdsWyksztTryb where Symbol='{sSymbolNew}' AND Symbol<>'{sSymbolOld}'")) > 0;
            if (e.Cancel) errorProv.SetError(tbSymbol, @"Taki symbol już istnieje");
        }

        /// <summary>
        /// Validated fires only after Validating did not cancel, so the error mark clears only once
        /// the value is accepted.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only emptiness is checked here; length is limited by MaxLength from the schema.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel) errorProv.SetError(tbNazwa, @"Nazwa typu wykształcenia jest polem wymaganym");
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
    }
}
