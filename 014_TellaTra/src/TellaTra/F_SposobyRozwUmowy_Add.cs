/*
 * A dialog that adds or edits one row of kdsSposobyRozwiazaniaUmowy, keyed by Symbol. The
 * constructor builds a fixed lookup table for the type combo, and Load binds that combo and then
 * calls OpenData. OpenData builds the adapter's select, insert and update commands, fills dt and
 * binds the controls through bs. An empty symbol puts the form in add mode with a generated
 * symbol; otherwise the loaded row is put into edit. SaveData runs the Validating handlers, stamps
 * user and time, commits the row and writes it back through the adapter, closing with OK on
 * success.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace TellaTra
{
    public partial class F_SposobyRozwUmowy_Add : Form
    {
        /// <summary>
        /// Holds the rows selected for _symbol, plus the new row in add mode; da.Update writes its
        /// changes back.
        /// </summary>
        private readonly DataTable dt = new();
        private readonly BindingSource bs = new();
        /// <summary>
        /// Current row view, set only by OpenData after a successful fill; CurrSymb and SaveData
        /// read it, so both throw NullReferenceException while it is null.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Symbol given by the caller: empty means add mode. SymbolExists also uses it as the
        /// stored symbol to exclude from the uniqueness check.
        /// </summary>
        private readonly string _symbol;
        /// <summary>
        /// Created in OpenData; stays null if an exception occurs before it is assigned.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// Lookup source for cbTyp holding type codes 0, 1 and 2 with their display names.
        /// </summary>
        private readonly DataTable dtTyp = new();

        public F_SposobyRozwUmowy_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
            // Byte matches the TinyInt type used for the Typ parameter on insert and update.
            DataColumn dc = new("Typ", typeof(Byte));
            dtTyp.Columns.Add(dc);
            dc = new DataColumn("Nazwa", typeof(String));
            dtTyp.Columns.Add(dc);

            DataRow dr = dtTyp.NewRow();
            dr[0] = (byte)0;
            dr[1] = "rozwiązanie";
            dtTyp.Rows.Add(dr);
            dr = dtTyp.NewRow();
            dr[0] = (byte)1;
            dr[1] = "rozwiązanie - szcz. war.";
            dtTyp.Rows.Add(dr);
            dr = dtTyp.NewRow();
            dr[0] = (byte)2;
            dr[1] = "wygaśnięcie";
            dtTyp.Rows.Add(dr);
        }

        /// <summary>
        /// Reads the current row, so after a save it returns the symbol as stored, including a
        /// generated or renamed one.
        /// </summary>
        public string CurrSymb => Convert.ToString(drv["Symbol"]);

        private void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child control and returns false
            // if any handler cancels, which leads to the warning box.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Stamped before EndEdit so the values reach the row's Current version,
                        // which the Aktualizacja and Uzytkownik parameters read.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit to the DataRow, leaving it Added or Modified;
                        // da.Update then runs InsertCommand or UpdateCommand accordingly.
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // The form stays open and the row keeps its edits, so the user can correct
                        // the data and save again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                    "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool success = false;
            try
            {
                // In add mode the empty symbol matches no row, but Fill still gives dt its
                // columns.
                SqlCommand cmd = new("select Symbol, Nazwa, Typ, KodZUS, PodstZUS, Aktualizacja, Uzytkownik " +
                            "from kdsSposobyRozwiazaniaUmowy WHERE Symbol=@Symbol", CommonInfo.Conn);
                cmd.Parameters.Add("@Symbol", SqlDbType.VarChar).Value = _symbol ?? string.Empty;
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads key and column metadata such as MaxLength, which the bindings
                // below copy into the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //Tworzenie Insert Command //
                SqlCommand cmdInsert = new("INSERT INTO kdsSposobyRozwiazaniaUmowy\r\n" +
                                                        "                            (Symbol, Nazwa, Typ, KodZUS, PodstZUS, Aktualizacja, Uzytkownik)\r\n" +
                                                        "                            VALUES\r\n" +
                                                        "                            (@Symbol, @Nazwa, @Typ, @KodZUS, @PodstZUS, @Aktualizacja, @Uzytkownik)",
                    da.SelectCommand.Connection);
                // Each parameter takes its value from the dt column named in SourceColumn, in the
                // row's Current version.
                string pname = "Symbol";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pname].SourceColumn = pname;
                pname = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pname].SourceColumn = pname;
                pname = "Typ";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.TinyInt));
                cmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pname].SourceColumn = pname;
                pname = "KodZUS";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pname].SourceColumn = pname;
                pname = "PodstZUS";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pname].SourceColumn = pname;
                pname = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pname].SourceColumn = pname;
                pname = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pname].SourceColumn = pname;

                //Tworzenie UPDATE Command //
                SqlCommand cmdUpdate = new("UPDATE kdsSposobyRozwiazaniaUmowy SET\r\n" +
                                            "                            Symbol=@Symbol, Nazwa=@Nazwa, Typ=@Typ, KodZUS=@KodZUS, PodstZUS=@PodstZUS, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                                            "                            WHERE Symbol=@SymbolOryg",
                    da.SelectCommand.Connection);
                // Reads the Original version so that renaming still finds the stored row: editing
                // AB to AC runs SET Symbol=AC WHERE Symbol=AB.
                pname = "SymbolOryg";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Original;
                cmdUpdate.Parameters["@" + pname].SourceColumn = "Symbol";
                pname = "Symbol";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pname].SourceColumn = pname;
                pname = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pname].SourceColumn = pname;
                pname = "Typ";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.TinyInt));
                cmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pname].SourceColumn = pname;
                pname = "KodZUS";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pname].SourceColumn = pname;
                pname = "PodstZUS";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pname].SourceColumn = pname;
                pname = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pname].SourceColumn = pname;
                pname = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pname].SourceColumn = pname;

                // Assigned before Fill so the adapter is ready when SaveData calls da.Update.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;
                da.Fill(dt);
                success = true;
            }
            catch (Exception ex)
            {
                // On failure success stays false, so no bindings are added and drv stays null.
                MessageBox.Show(ex.Message);
            }
            if (success)
            {
                bs.DataSource = dt;
                // OnValidation copies the text into the row only after the control validates, so a
                // cancelled Validating keeps rejected input out of the row.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnValidation);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnValidation);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnValidation);
                // The empty string is shown when the column holds DBNull.
                tbKodZUS.DataBindings.Add("Text", bs, "KodZUS", true, DataSourceUpdateMode.OnValidation, "");
                tbKodZUS.MaxLength = dt.Columns["KodZUS"].MaxLength;
                tbZUSPodst.DataBindings.Add("Text", bs, "PodstZUS", true, DataSourceUpdateMode.OnValidation, "");
                tbZUSPodst.MaxLength = dt.Columns["PodstZUS"].MaxLength;
                // The audit fields use default binding and serve only as a read-only display.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_symbol.Length == 0)
                {
                    // AddNew appends a row in edit mode; its defaults are written directly through
                    // drv.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Symbol"] = FindNew();
                    drv["Typ"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Writes made directly to drv do not reach the controls by themselves; this
                    // refreshes them.
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Opens an edit so the later bs.EndEdit has a pending change to commit.
                    drv.BeginEdit();
                }
            }
        }

        private static string FindNew()
        {
            // Starts from the length of the longest stored symbol, raised to at least 2.
            int ls = CommonInfo.ReturnSingleValueFromSQL<int>(
                            string.Format("select MAX(LEN(Symbol)) FROM kdsSposobyRozwiazaniaUmowy"));
            if (ls < 2) ls = 2;
            // In LIKE each underscore matches one character, so a pattern of ls underscores
            // selects symbols at least ls long; with ls = 3 the pattern is "___%".
            string str_symb = new('_', ls);
            // The descending sort returns the greatest such symbol, which is used as the base for
            // the next number.
            string str_new = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Symbol FROM kdsSposobyRozwiazaniaUmowy " +
                "WHERE Symbol LIKE '{0}%' ORDER BY Symbol DESC", str_symb)));
            // Together with the next line this keeps ls between 2 and 10: a base symbol longer
            // than 10 first sets ls to its own length, then the cap brings it back to 10.
            if (str_new.Length > 10) ls = str_new.Length;
            if (ls > 10) ls = 10;
            string res = CommonInfo.GenerateNewNumberInString(str_new, ls);
            // If generation returned its input unchanged and there is still room, it is retried on
            // the base with "0" appended and a length one greater.
            if (res == str_new && ls < 10)
            {
                ls += 1;
                res = CommonInfo.GenerateNewNumberInString(str_new + "0", ls);
            }
            return res;
        }

        /// <summary>
        /// Counts rows with this symbol other than the row being edited; in add mode _symbol is
        /// empty, so any existing match counts.
        /// </summary>
        private bool SymbolExists(string symbol)
        {
            using SqlCommand cmd = new("SELECT COUNT(*) FROM kdsSposobyRozwiazaniaUmowy where Symbol=@Symbol AND Symbol<>@SymbolOryg", CommonInfo.Conn);
            cmd.Parameters.Add("@Symbol", SqlDbType.VarChar).Value = symbol ?? string.Empty;
            cmd.Parameters.Add("@SymbolOryg", SqlDbType.VarChar).Value = _symbol ?? string.Empty;
            // The connection is opened only if it was closed and is closed again afterwards,
            // leaving a shared open connection as it was.
            bool wasClosed = cmd.Connection.State == ConnectionState.Closed;
            if (wasClosed) cmd.Connection.Open();
            try
            {
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
            finally
            {
                if (wasClosed) cmd.Connection.Close();
            }
        }

        private void F_SposobyRozwUmowy_Add_Load(object sender, EventArgs e)
        {
            // The combo must have its members and source before OpenData binds SelectedValue to
            // Typ.
            cbTyp.DisplayMember = "Nazwa";
            cbTyp.ValueMember = "Typ";
            cbTyp.DataSource = dtTyp;
            OpenData();
        }

        private void F_SposobyRozwUmowy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acc = new(e.KeyData);
            // Only key combinations registered in the accelerator table are marked handled; all
            // others pass on to the controls.
            if (Parametry.accelHash.ContainsKey(acc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Exit:
                        Close();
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
            // Only the text changes here; the row receives the symbol when tbSymbol validates.
            tbSymbol.Text = FindNew();
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            // An empty symbol is rejected before any database query is made.
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol sposobu rozwiązania umowy jest polem wymaganym");
            }
            else
            {
                // Uniqueness is checked against the database, so a symbol that is already taken
                // keeps the focus in the field.
                e.Cancel = SymbolExists(tbSymbol.Text);
                if (e.Cancel)
                {
                    errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
                }
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating passed, clearing any earlier error mark.
            errorProv.SetError(tbSymbol, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // The name is only required to be non-empty; its length is already limited by
            // MaxLength.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            // Clears the error mark once the name passes validation.
            errorProv.SetError(tbNazwa, string.Empty);
        }
    }
}
