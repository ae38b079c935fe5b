/*
 * Adds or edits one row of the kdsWarSzcz table, keyed by Symbol. On load, OpenData builds a
 * SqlDataAdapter with select, insert and update commands, fills dt and binds the text boxes
 * through bs. It then either appends a new row, when the symbol passed in is empty, or starts
 * editing the loaded row. SaveData runs validation, stamps the user and time on drv, then commits
 * through bs and da and closes with DialogResult.OK. The Validating handlers require both fields
 * and keep Symbol unique. da, dt, bs and drv are set up in OpenData and then used by SaveData and
 * CurrSymb.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using System.Linq;

namespace TellaTra
{
    public partial class F_WarSzcz_Add : Form
    {
        /// <summary>
        /// Created in OpenData; SaveData relies on its InsertCommand and UpdateCommand to write the
        /// row back.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// The row being added or edited; it is assigned only after OpenData's fill has succeeded.
        /// </summary>
        DataRowView drv;
        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// An empty value selects add mode; any other value is the key of the row to edit, and that
        /// key is excluded from the duplicate check.
        /// </summary>
        private readonly string _symbol;

        public F_WarSzcz_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Read from drv, so after an OK result the caller gets the symbol as stored, including one
        /// changed during editing.
        /// </summary>
        public string CurrSymb
        {
            get { return (Convert.ToString(drv["Symbol"])); }
        }

        private void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child, so an empty or duplicate
            // field ends here with a warning instead of a save.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // The stamps are set before EndEdit so they go out in the same INSERT or
                        // UPDATE.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // Commits the pending AddNew or BeginEdit into dt, so da.Update sees the
                        // row as Added or Modified and runs the matching command.
                        bs.EndEdit();
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException exSql)
                    {
                        // On a SQL error the form stays open, so the user can correct the data and
                        // save again.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(exSql);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,
                   MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool addRow = false;
            try
            {
                SqlCommand selectSql = new SqlCommand(@"select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsWarSzcz WHERE Symbol=@Symbol", lanroVio.CommonInfo.Conn);
                selectSql.Parameters.Add("@Symbol", SqlDbType.VarChar).Value = _symbol ?? string.Empty;
                da = new SqlDataAdapter(selectSql);
                // AddWithKey also loads the primary key and each column's MaxLength, which
                // OpenData later copies into the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // InsertCommand
                SqlCommand insertCommand = new SqlCommand(@"INSERT INTO kdsWarSzcz
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)",
                                                        da.SelectCommand.Connection);

                // The WHERE clause uses the Original version of Symbol, so a renamed key still
                // finds its row. For example, editing A1 to B2 runs SET Symbol='B2' WHERE
                // Symbol='A1'.
                SqlCommand updateCommand = new SqlCommand(@"UPDATE kdsWarSzcz SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg",
                                                        da.SelectCommand.Connection);
                String parameterName = "Symbol";
                // Each insert parameter takes the row's Current value from the column with the
                // same name.
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;


                // UpdateCommand
                parameterName = "SymbolOryg";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + parameterName].SourceColumn = "Symbol";
                parameterName = "Symbol";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
                parameterName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // addRow becomes true only if every step up to the fill succeeded; on any
                // exception only the message is shown and no bindings are made.
                da.Fill(dt);
                addRow = true;
            }
            catch (Exception exSql)
            {
                MessageBox.Show(exSql.Message);
            }

            if (addRow)
            {
                bs.DataSource = dt;
                
                // OnPropertyChanged writes each keystroke into the row, so the row already holds
                // the typed text when validation and saving run.
                tbSymbol.DataBindings.Add("Text", bs, dt.Columns["Symbol"].ColumnName, true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, dt.Columns["Nazwa"].ColumnName, true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // The user and time fields are read-only and only display the stamps.
                tbUzytkownik.DataBindings.Add("Text", bs, dt.Columns["Uzytkownik"].ColumnName);
                tbAktualizacja.DataBindings.Add("Text", bs, dt.Columns["Aktualizacja"].ColumnName);

                if (_symbol.Length == 0)
                {
                    // AddNew appends a blank row; its stamps are filled at once, and
                    // ResetCurrentItem refreshes the bound controls so they show the stamps before
                    // the first save.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Opens an edit on the filled row that bs.EndEdit in SaveData later commits.
                    drv.BeginEdit();
                }   
            }
        }

        private void F_WykszTyp_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_WykszTyp_Add_KeyDown(Object sender, KeyEventArgs e)
        {
            // Keys not found in accelHash stay unhandled. Because the designer sets KeyPreview,
            // the form sees every key before the focused control.
            e.Handled = false;
            lanroVio.AcceleratorKey accelkey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(accelkey))
            {
                switch (((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]))
                {
                    case lanroVio.Accelerators.Exit:
                        {
                            this.Close();
                            break;
                        }
                    case lanroVio.Accelerators.Save:
                        {
                            SaveData();
                            break;
                        }
                }
                // Marked handled for any mapped accelerator, including ones that match neither
                // case.
                e.Handled = true;
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit has CausesValidation set to false, so leaving does not trigger the field
            // checks.
            this.Close();
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            // With AutoValidate set to EnableAllowFocusChange, a cancel here shows the error icon
            // but still lets focus move; the save is blocked later by ValidateChildren.
            e.Cancel = (tbSymbol.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol jest polem wymaganym");
            }
            else
            {
                // Counts rows holding the typed symbol other than the row being edited, with
                // quotes doubled for the SQL literals. For example, editing A1 and leaving A1
                // counts 0; typing an existing B2 counts 1 and cancels.
                e.Cancel = (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM kdsWarSzcz where Symbol='{0}' AND Symbol<>'{1}'", tbSymbol.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''")))) > 0);
                if (e.Cancel)
                {
                    errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
                }
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Validated runs only after Validating succeeded, so this clears an error icon left by
            // an earlier failure.
            errorProv.SetError(tbSymbol, string.Empty);
        }


        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Nazwa is checked only for being non-empty; there is no uniqueness check.
            e.Cancel = (tbNazwa.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
    }
}
