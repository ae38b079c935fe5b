/*
 * Adds or edits one row of tslStatusKlienta through a dialog. On load, OpenData builds a
 * SqlDataAdapter with a select by symbol and hand-built insert and update commands, fills the
 * table, and binds the two text boxes through a BindingSource. An empty symbol opens add mode with
 * a new prefilled row; otherwise the fetched row is put into edit and the symbol box is disabled.
 * Saving, by button or accelerator key, validates the fields, commits the bound edit, pushes the
 * table through the adapter and closes with OK.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_StatusKlienta_Add : Form
    {
        /// <summary>
        /// Holds the rows fetched for the symbol, plus the new row in add mode; the adapter writes
        /// its changes back from here.
        /// </summary>
        private readonly System.Data.DataTable tslStatusKlienta = new System.Data.DataTable();

        private readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// Row being edited, set in OpenData; CurrSymbol and the edit flow read it.
        /// </summary>
        private DataRowView drv;

        /// <summary>
        /// Null or empty selects add mode; any other value selects the row to edit.
        /// </summary>
        private readonly string _symbol;

        public F_StatusKlienta_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
            // Typed text is upper-cased in the box, so the bound Symbol value is stored
            // upper-case.
            tbSymbol.CharacterCasing = CharacterCasing.Upper;
        }

        public string CurrSymbol
        {
            get
            {
                // Convert.ToString turns a DBNull symbol into an empty string.
                return Convert.ToString(drv["Symbol"]);
            }
        }

        private void SaveData()
        {
            // ValidateChildren runs the Validating handlers of enabled controls only, so in edit
            // mode the disabled symbol box skips its duplicate check.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // EndEdit commits the bound values into the row, marking it Added or
                        // Modified, so Update can see the change.
                        bs.EndEdit();
                        // Update runs InsertCommand for added rows and UpdateCommand for modified
                        // ones.
                        da.Update(tslStatusKlienta);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (Exception e)
                    {
                        // On failure the dialog stays open with the user's edits kept, so they can
                        // retry.
                        MessageBox.Show("Błąd: " + e.Message, "Błąd");
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                                "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private SqlConnection conn = null;
        private SqlDataAdapter da = null;

        private void OpenData()
        {
            // Set only after Fill succeeds; if anything throws, binding is skipped and the form
            // stays empty.
            bool tył = false;
            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);

                string commandText = "select * from tslStatusKlienta WHERE Symbol=@Symbol";
                SqlCommand comm = new SqlCommand(commandText, conn);
                // A null symbol is sent as an empty string; the query still loads the schema, and
                // in add mode it matches only rows whose Symbol is empty.
                comm.Parameters.AddWithValue("@Symbol", _symbol ?? String.Empty);
                da = new SqlDataAdapter(comm);
                // AddWithKey loads key and column length information, which sets the text box
                // limits further down.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // create INSERT command
                string sqlInsert = "insert into tslStatusKlienta\r\n" +
                                                        "                                                        (Symbol, Opis, Aktualizacja, Uzytkownik)\r\n" +
                                                        "                                                        VALUES\r\n" +
                                                        "                                                        (@Symbol, @Opis, @Aktualizacja, @Uzytkownik)";
                // Both commands share the select command's connection, so the adapter uses one
                // connection for reads and writes.
                SqlCommand insertCommand = new SqlCommand(sqlInsert, da.SelectCommand.Connection);

                // create UPDATE command

                string sqlUpdate = "update tslStatusKlienta set Symbol=@SymbolNowy, Opis=@Opis, \r\n                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Symbol = @Symbol";
                SqlCommand updateCommand = new SqlCommand(sqlUpdate, da.SelectCommand.Connection);

                string name = "Symbol";
                // Each parameter is filled from its SourceColumn; the Current version takes the
                // values as edited in the form.
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Opis";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Symbol";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                // @Symbol takes the Original version to find the stored row while @SymbolNowy
                // writes the Current one: a row fetched as 'A' and changed to 'B' runs WHERE
                // Symbol='A' and sets Symbol='B'.
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                updateCommand.Parameters.Add(new SqlParameter("@" + name + "Nowy", SqlDbType.NVarChar));
                updateCommand.Parameters["@" + name + "Nowy"].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name + "Nowy"].SourceColumn = name;

                name = "Opis";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                // Fill opens the connection if it is closed and closes it again afterwards.
                da.Fill(tslStatusKlienta);

                tył = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            if (tył)
            {
                bs.DataSource = tslStatusKlienta;
                tbSymbol.DataBindings.Add("Text", bs, "Symbol");
                tbOpis.DataBindings.Add("Text", bs, "Opis");

                // Limits typing to the column lengths read from the schema.
                tbSymbol.MaxLength = tslStatusKlienta.Columns["Symbol"].MaxLength;
                tbOpis.MaxLength = tslStatusKlienta.Columns["Opis"].MaxLength;

                if (String.IsNullOrEmpty(_symbol))
                {

                    // AddNew appends a row; user and timestamp are filled here because no box is
                    // bound to them, and ResetCurrentItem refreshes the bound boxes.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    tbSymbol.Enabled = true;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // In edit mode the current item is the first fetched row.
                    drv = bs.Current as DataRowView;
                    tbSymbol.Enabled = false;
                    // BeginEdit opens the row's edit, which bs.EndEdit in SaveData later commits.
                    drv.BeginEdit();
                }
            }
        }

        private void F_StatusKlienta_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The exit button has CausesValidation off, so closing is not blocked by invalid
            // fields.
            Close();
        }

        private void F_StatusKlienta_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys that match no accelerator stay unhandled and reach the focused control.
            e.Handled = false;

            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acc))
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
                // Marks a matched accelerator as handled so the focused control does not process
                // it too.
                e.Handled = true;
            }
        }

        private void F_StatusKlienta_Add_Shown(object sender, EventArgs e)
        {
            // In edit mode the symbol box is disabled and cannot take focus, so focus goes to the
            // description.
            if (tbSymbol.CanFocus)
                tbSymbol.Focus();
            else
                tbOpis.Focus();
        }

        private void tbOpis_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Length is counted after trimming, so " ab " fails with 2 characters.
            if (tbOpis.Text.Trim().Length < 3)
            {
                errorProv.SetError(tbOpis, "Nazwa nie może być krótsza niż 3 znaki!!");
                // Cancelling keeps focus rules and makes ValidateChildren return false, which
                // blocks SaveData.
                e.Cancel = true;
            }
        }

        private void tbOpis_Validated(object sender, EventArgs e)
        {
            // Runs only after validation passed, so it clears the earlier error marker.
            errorProv.SetError(tbOpis, "");
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbSymbol.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbSymbol, "Symbol statusu musi mieć co najmniej 1 znak!!");
                e.Cancel = true;
                return;
            }

            // The duplicate check applies only in add mode; single quotes are doubled for the SQL
            // literal, so O'K becomes 'O''K', and a count above zero rejects the symbol.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(Symbol) FROM tslStatusKlienta WHERE Symbol='{0}'", tbSymbol.Text.Replace("'", "''")))) > 0 && String.IsNullOrEmpty(_symbol))
            {
                e.Cancel = true;
                errorProv.SetError(tbSymbol, "Taki symbol statusu już istnieje");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Clears the error shown by a failed check once the symbol passes.
            errorProv.SetError(tbSymbol, "");
        }
    }
}
