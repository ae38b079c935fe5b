/*
 * Adds or edits one row of kdsPokrewienstwo through a data-bound dialog. Load calls OpenData,
 * which builds a SqlDataAdapter with select, insert and update commands, fills dt, binds the text
 * boxes through bs and either starts a new row (empty symbol) or begins editing the fetched one,
 * keeping it in drv. SaveData runs the Validating handlers, stamps user and time, commits the edit
 * and writes it back through da, closing with DialogResult.OK. The Validating handlers require
 * both fields and reject a symbol already used by another row. dt, bs, drv and da are shared and
 * set in OpenData, so SaveData and CurrSymb depend on it having run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TellaTra
{
    public partial class F_Pokrew_Add : Form
    {
        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Row being edited, set in OpenData, either the row AddNew created or the first fetched
        /// row; null before OpenData.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Symbol the form was opened with; an empty value means add mode, and the uniqueness check
        /// excludes it so an edited row does not clash with itself.
        /// </summary>
        readonly string _symbol;
        private SqlDataAdapter da;

        public F_Pokrew_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Reads the symbol from the current row, so after a successful save it holds the value
        /// written to the database, which may differ from _symbol.
        /// </summary>
        public string CurrSymb
        {
            get { return Convert.ToString(drv["Symbol"]); }
        }

        private void SaveData()
        {
            // ValidateChildren fires the Validating handlers of enabled children; a cancelled
            // handler leaves the form open with the error icon shown.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The stamps are set before EndEdit so they are part of the committed row
                        // that Update writes.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending AddNew or BeginEdit, which puts a new row into dt as
                        // Added or marks an edited one Modified; Update then picks InsertCommand
                        // or UpdateCommand by that state.
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // On an SQL error the form stays open and the row keeps the user's edits,
                        // so the save can be retried.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool successfulOpen = false;
            try
            {
                SqlCommand selectCommand = new SqlCommand(
                                                              "select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsPokrewienstwo WHERE Symbol=@Symbol",
                                                          CommonInfo.Conn);
                // A null symbol is sent as an empty string, which matches no row unless one has an
                // empty symbol.
                selectCommand.Parameters.AddWithValue("@Symbol", (object)_symbol ?? string.Empty);

                da = new SqlDataAdapter(selectCommand);
                // AddWithKey loads the key and column schema, including the MaxLength values
                // copied into the text boxes below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand insertCommand = new SqlCommand(
                    @"INSERT INTO kdsPokrewienstwo
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)",
                    da.SelectCommand.Connection);
                // The WHERE uses the original symbol so the symbol itself can be changed by an
                // update.
                SqlCommand updateCommand = new SqlCommand(@"UPDATE kdsPokrewienstwo SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", da.SelectCommand.Connection);

                string nazwaParametru = "Symbol";
                insertCommand.Parameters.Add(new SqlParameter("@" + nazwaParametru, SqlDbType.VarChar));
                insertCommand.Parameters["@" + nazwaParametru].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + nazwaParametru].SourceColumn = nazwaParametru;
                nazwaParametru = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + nazwaParametru, SqlDbType.VarChar));
                insertCommand.Parameters["@" + nazwaParametru].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + nazwaParametru].SourceColumn = nazwaParametru;
                nazwaParametru = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + nazwaParametru, SqlDbType.DateTime));
                insertCommand.Parameters["@" + nazwaParametru].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + nazwaParametru].SourceColumn = nazwaParametru;
                nazwaParametru = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + nazwaParametru, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + nazwaParametru].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + nazwaParametru].SourceColumn = nazwaParametru;
                
                // Original version gives the Symbol value as fetched. Example: a row loaded as "A"
                // and retyped as "B" runs SET Symbol='B' WHERE Symbol='A'.
                nazwaParametru = "SymbolOryg";
                updateCommand.Parameters.Add(new SqlParameter("@" + nazwaParametru, SqlDbType.VarChar));
                updateCommand.Parameters["@" + nazwaParametru].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + nazwaParametru].SourceColumn = "Symbol";

                nazwaParametru = "Symbol";
                updateCommand.Parameters.Add(new SqlParameter("@" + nazwaParametru, SqlDbType.VarChar));
                updateCommand.Parameters["@" + nazwaParametru].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + nazwaParametru].SourceColumn = nazwaParametru;
                nazwaParametru = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + nazwaParametru, SqlDbType.VarChar));
                updateCommand.Parameters["@" + nazwaParametru].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + nazwaParametru].SourceColumn = nazwaParametru;
                nazwaParametru = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + nazwaParametru, SqlDbType.DateTime));
                updateCommand.Parameters["@" + nazwaParametru].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + nazwaParametru].SourceColumn = nazwaParametru;
                nazwaParametru = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + nazwaParametru, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + nazwaParametru].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + nazwaParametru].SourceColumn = nazwaParametru;

                this.da.InsertCommand = insertCommand;
                this.da.UpdateCommand = updateCommand;

                da.Fill(dt);
                successfulOpen = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (successfulOpen)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each change of the text into the row at once rather
                // than on leaving the box.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // User and time boxes are read-only displays with the default update mode.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_symbol.Length == 0)
                {
                    // Add mode: the new row is prefilled with the stamps, and ResetCurrentItem
                    // refreshes the bound boxes so they show these values.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Edit mode: BeginEdit holds the changes as a pending edit until SaveData
                    // calls bs.EndEdit.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Suggests a symbol. The longest existing length sets the pattern of underscores, so LIKE
        /// keeps only symbols at least that long and the highest by descending sort becomes max;
        /// the length is then capped at postDlugosc. Example: longest length 3 gives LIKE '___%',
        /// max such as "ABC", startDlugosc 3 clamped to 1, then GenerateNewNumberInString("ABC",
        /// 1).
        /// </summary>
        private static string FindNew()
        {
            int postDlugosc = 1;
            // The length is read from kdsPokrewienstwo, the same table the codes themselves are
            // read from below.
            int startDlugosc = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("select MAX(LEN(Symbol)) FROM kdsPokrewienstwo"));
            if (startDlugosc < 1)
                startDlugosc = 1;
            string wzorzec = new String('_', startDlugosc);
            string max = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(String.Format(
                "SELECT TOP 1 Symbol FROM kdsPokrewienstwo WHERE Symbol LIKE '{0}%' ORDER BY Symbol DESC", wzorzec)));
            if (max.Length > postDlugosc)
                startDlugosc = max.Length;
            if (startDlugosc > postDlugosc)
                startDlugosc = postDlugosc;
            string nowy = CommonInfo.GenerateNewNumberInString(max, startDlugosc);
            if (nowy == max && startDlugosc < postDlugosc)
            {
                startDlugosc++;
                nowy = CommonInfo.GenerateNewNumberInString(max + "0", startDlugosc);
            }
            return nowy;
        }

        private void F_WykszTyp_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_WykszTyp_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set true only when the key maps to an accelerator; KeyPreview in the
            // designer lets the form see keys before the focused control.
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators) Parametry.accelHash[e.KeyData])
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

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFindNew_Click(object sender, EventArgs e)
        {
            // The bound text box passes the suggestion into the row on the property change.
            tbSymbol.Text = FindNew();
        }

        /// <summary>
        /// Empty text fails at once without a database query; otherwise counts other rows with the
        /// same symbol.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol pokrewieństwa jest polem wymaganym");
                return;
            }

            // Excluding @SymbolOryg lets an edited row keep its own symbol. Example: editing "A"
            // and leaving "A" counts 0 and passes; changing it to an existing "B" counts 1 and
            // cancels.
            using (SqlCommand countCommand = new SqlCommand(
                       "SELECT COUNT(*) FROM kdsPokrewienstwo where Symbol=@Symbol AND Symbol<>@SymbolOryg", CommonInfo.Conn))
            {
                countCommand.Parameters.AddWithValue("@Symbol", tbSymbol.Text);
                countCommand.Parameters.AddWithValue("@SymbolOryg", (object)_symbol ?? string.Empty);
                // The connection is opened only if it was closed and is restored to closed
                // afterwards, even if the query throws.
                bool wasClosed = countCommand.Connection.State == ConnectionState.Closed;
                if (wasClosed)
                    countCommand.Connection.Open();
                try
                {
                    e.Cancel = Convert.ToInt32(countCommand.ExecuteScalar()) > 0;
                }
                finally
                {
                    if (wasClosed)
                        countCommand.Connection.Close();
                }
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Validated fires only after Validating did not cancel, so this clears an error left
            // from an earlier failed attempt.
            errorProv.SetError(tbSymbol, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Name is required; unlike the symbol, it is not checked for duplicates.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa pokrewieństwa jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
    }
}
