/*
 * Edits or creates one row of kdsBanki, identified by the JK and symbol passed to the constructor,
 * in a modal dialog. On load, OpenData builds a SqlDataAdapter with a parameterized select and
 * hand-built insert and update commands. It fills a DataTable and binds the controls to it through
 * a BindingSource, then either adds a new row with a symbol from FindNew (when the symbol passed
 * in is empty) or begins editing the loaded row. The field drv holds that row and is shared by
 * OpenData, SaveData and CurrSymb, so OpenData must succeed before the others are used. SaveData
 * runs the Validating handlers, stamps the user and time, and writes through da.Update.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;

namespace TellaTra
{
    public partial class F_Banki_Add : Form
    {
        /// <summary>
        /// Current row being edited; stays null until OpenData reaches the binding step.
        /// </summary>
        private DataRowView drv;
        private readonly short _JK;
        /// <summary>
        /// An empty value selects add mode; it is also the original symbol excluded by the
        /// uniqueness check in tbSymbol_Validating.
        /// </summary>
        private readonly string _symbol;
        private SqlDataAdapter da;
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();

        public F_Banki_Add(short JK, string symbol)
        {
            InitializeComponent();
            _JK = JK;
            _symbol = symbol;
        }

        /// <summary>
        /// Read from the row rather than from _symbol, so after saving it reports the symbol
        /// actually stored, which may differ from the one passed in; throws if drv was never set.
        /// </summary>
        public string CurrSymb
        {
            get { return Convert.ToString(drv["Symbol"]); }
        }

        private void SaveData()
        {
            // With ValidationConstraints.Enabled every enabled child runs its Validating handler,
            // including fields the user never focused, so an empty symbol or name blocks the save
            // here.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (Validate())
                {
                    try
                    {
                        // Stamped before EndEdit so the audit values become part of the committed
                        // row that da.Update sends.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending edit: a row from AddNew joins dt only now,
                        // and BeginEdit's proposed values become Current, so without it da.Update
                        // would find nothing to write.
                        bs.EndEdit();

                        // An added row goes through InsertCommand and a modified one through
                        // UpdateCommand; on SqlException the form stays open with the edits kept.
                        da.Update(dt);

                        DialogResult = DialogResult.OK;

                        Close();
                    }
                    catch (SqlException exc)
                    {
                        CommonInfo.SQLErrorHandlerMsg(exc);
                    }
                }
            }
        }

        private void OpenData()
        {
            // Binding runs only when the adapter and table were set up; on any failure the message
            // is shown and the form closes instead.
            bool proceed = false;

            try
            {
                SqlCommand sel = new SqlCommand(@"select JK, Symbol, Nazwa, Konto, NazwaKonta, Domyslny, Aktualizacja, Uzytkownik
                                                    from kdsBanki WHERE JK=@JK AND Symbol=@Symbol", CommonInfo.Conn);
                sel.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                sel.Parameters.Add("@Symbol", SqlDbType.VarChar).Value = _symbol;

                da = new SqlDataAdapter(sel);
                // AddWithKey also loads column MaxLength, which is copied to the text boxes below;
                // Fill supplies this schema even when no row matches.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand insComm = new SqlCommand(@"INSERT INTO kdsBanki
                                                        (JK, Symbol, Nazwa, Konto, NazwaKonta, Domyslny, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@JK, @Symbol, @Nazwa, @Konto, @NazwaKonta, @Domyslny, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The row is located by @SymbolOryg, so the symbol itself can be changed: a row
                // loaded as A1 and edited to B2 runs WHERE Symbol='A1' and sets Symbol='B2'.
                SqlCommand updComm = new SqlCommand(@"UPDATE kdsBanki SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Konto=@Konto, NazwaKonta=@NazwaKonta, Domyslny=@Domyslny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE JK=@JK AND Symbol=@SymbolOryg", da.SelectCommand.Connection);

                // Each parameter is bound to a column by SourceColumn, and DataRowVersion.Current
                // makes the adapter send the edited value of that column.
                string prm = "JK";
                insComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.SmallInt));
                insComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                insComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Symbol";
                insComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
                insComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                insComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Nazwa";
                insComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
                insComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                insComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Konto";
                insComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
                insComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                insComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "NazwaKonta";
                insComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
                insComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                insComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Domyslny";
                insComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.Bit));
                insComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                insComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Aktualizacja";
                insComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.DateTime));
                insComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                insComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Uzytkownik";
                insComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.NVarChar));
                insComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                insComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "JK";
                updComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.SmallInt));
                updComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                updComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "SymbolOryg";
                updComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
                // Original version of the Symbol column, i.e. the value as filled from the
                // database, not the edited one.
                updComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Original;
                updComm.Parameters["@" + prm].SourceColumn = "Symbol";

                prm = "Symbol";
                updComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
                updComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                updComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Nazwa";
                updComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
                updComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                updComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Konto";
                updComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
                updComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                updComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "NazwaKonta";
                updComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
                updComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                updComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Domyslny";
                updComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
                updComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                updComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Aktualizacja";
                updComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.DateTime));
                updComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                updComm.Parameters["@" + prm].SourceColumn = prm;

                prm = "Uzytkownik";
                updComm.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.NVarChar));
                updComm.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
                updComm.Parameters["@" + prm].SourceColumn = prm;

                da.InsertCommand = insComm;
                da.UpdateCommand = updComm;

                // Fill opens and closes the connection itself when it is closed.
                da.Fill(dt);

                proceed = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                Close();
            }

            if (proceed)
            {
                bs.DataSource = dt;

                // OnPropertyChanged pushes every change of Text straight into the row, so values
                // set by code, such as FindNew results, reach the row without validation.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // The last argument shows a DBNull account as an empty string instead of failing
                // to format.
                tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
                tbNazwaDod.DataBindings.Add("Text", bs, "NazwaKonta", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwaDod.MaxLength = dt.Columns["NazwaKonta"].MaxLength;
                chbDomyslny.DataBindings.Add("Checked", bs, "Domyslny", true, DataSourceUpdateMode.OnPropertyChanged);
                // Display-only bindings for the audit columns; these boxes are read-only in the
                // designer.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_symbol.Length == 0)
                {
                    // AddNew creates a pending row that is discarded if the dialog closes without
                    // SaveData reaching EndEdit.
                    bs.AddNew();

                    drv = bs.Current as DataRowView;

                    drv["JK"] = _JK;
                    drv["Symbol"] = FindNew();
                    drv["Domyslny"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // Defaults were written to drv directly, bypassing the controls, so the
                    // bindings are refreshed to show them.
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Holds changes as proposed values until SaveData calls EndEdit.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Proposes a new symbol from the highest existing one of the longest length for this JK,
        /// limited to 8 characters.
        /// </summary>
        private string FindNew()
        {
            int dl = CommonInfo.ReturnSingleValueFromSQL<int>(
                string.Format("select MAX(LEN(Symbol)) FROM kdsBanki WHERE JK={0}", _JK));

            // Floor of 1 keeps the LIKE pattern below from being empty.
            if (dl < 1) dl = 1;

            // In LIKE each underscore matches one character, so dl underscores plus % select
            // symbols at least dl long; with dl the maximum length that means exactly dl. Example:
            // symbols 7, 09, 12 give dl 2, pattern __%, and DESC order picks 12.
            string nullStr = string.Empty.PadLeft(dl, '_');

            // Convert.ToString turns a null or DBNull result into an empty string.
            string Code = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format(
                "SELECT TOP 1 Symbol FROM kdsBanki WHERE JK={0} AND Symbol LIKE '{1}%' ORDER BY Symbol DESC",
                _JK, nullStr)));

            // The width is capped at 8: a 10-character Code first sets dl to 10, then the next
            // line cuts it to 8.
            if (Code.Length > 8) dl = Code.Length;
            if (dl > 8) dl = 8;

            string Symbol = CommonInfo.GenerateNewNumberInString(Code, dl);

            // When the generator returns Code unchanged and the width is under 8, it is retried
            // with a 0 appended and the width raised by one.
            if (Symbol == Code && dl < 8)
            {
                dl++;

                Symbol = CommonInfo.GenerateNewNumberInString(Code + "0", dl);
            }

            return Symbol;
        }

        #region Event handlers

        private void F_Banki_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees keys before the focused control.
        /// </summary>
        private void F_Banki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey acc = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(acc))
            {

                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close();
                        break;

                    case Accelerators.Save: SaveData();
                        break;

                    case Accelerators.Refresh:
                        // Refresh regenerates the symbol only while the symbol box has focus; any
                        // other accelerator outside these three is still marked handled.
                        if (tbSymbol.Focused) tbSymbol.Text = FindNew();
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

        /// <summary>
        /// Setting Text writes the new symbol into the row at once through the OnPropertyChanged
        /// binding.
        /// </summary>
        private void btnFindNew_Click(object sender, EventArgs e)
        {
            tbSymbol.Text = FindNew();
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            // An empty symbol is rejected before any database query.
            e.Cancel = tbSymbol.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol banku jest polem wymaganym");

                return;
            }

            // Counts other rows with this JK and symbol, excluding the original symbol, so an
            // unchanged symbol in edit mode does not collide; in add mode _symbol is empty and any
            // match counts.
            using (SqlCommand cmd = new SqlCommand(
                "SELECT COUNT(*) FROM kdsBanki where JK=@JK AND (Symbol=@Symbol AND Symbol<>@SymbolOryg)", CommonInfo.Conn))
            {
                cmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                cmd.Parameters.Add("@Symbol", SqlDbType.VarChar).Value = tbSymbol.Text;
                cmd.Parameters.Add("@SymbolOryg", SqlDbType.VarChar).Value = _symbol;

                // The connection is opened only if it was closed and is restored to that state
                // afterwards, even when the query throws.
                bool wasClosed = cmd.Connection.State == ConnectionState.Closed;
                if (wasClosed) cmd.Connection.Open();
                try
                {
                    e.Cancel = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
                finally
                {
                    if (wasClosed) cmd.Connection.Close();
                }
            }

            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating passed, so it clears a message set by an earlier failed
            // attempt.
            errorProv.SetError(tbSymbol, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa banku jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// The account is optional and never cancels validation: a value failing the IBAN check
        /// only shows a warning icon and does not block SaveData.
        /// </summary>
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;

            errorProv.SetError(tbKonto, string.Empty);

            if ((tbKonto.Text.Length > 0) && (!CommonInfo.IsValidIBAN(tbKonto.Text)))
            {
                errorProv.SetError(tbKonto, "Konto bankowe wydaje się nieprawidłowe");
            }
        }

        private void tbKonto_Validated(object sender, EventArgs e)
        {
            // Clears the icon only when the field is empty or passes the check, leaving the
            // warning from Validating in place otherwise.
            if ((tbKonto.Text.Length == 0) || CommonInfo.IsValidIBAN(tbKonto.Text))
                errorProv.SetError(tbKonto, string.Empty);
        }

        #endregion
    }
}
