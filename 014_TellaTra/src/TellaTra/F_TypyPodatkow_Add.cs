/*
 * Edits one row of kdsTypyPodatkow, or creates a new one when the given symbol is empty. On Load,
 * OpenData builds a SqlDataAdapter with a select by symbol plus insert and update commands, fills
 * a DataTable, binds the controls to it through a BindingSource, and sets drv to the row being
 * edited. SaveData runs the Validating handlers, stamps the login name and time, commits the
 * binding edit and sends the row through the adapter, then closes with DialogResult.OK. The
 * Validating handlers require a symbol that no other row uses and a non-empty name.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace TellaTra
{
    public partial class F_TypyPodatkow_Add : Form
    {
        /// <summary>
        /// Row being edited; set only by OpenData after a successful Fill. CurrSymb and SaveData
        /// read through it.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Key of the row to edit; an empty string switches OpenData into add mode.
        /// </summary>
        private readonly string _symbol;

        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Built in OpenData and reused by SaveData, so both must run against the same DataTable.
        /// </summary>
        SqlDataAdapter da;

        public F_TypyPodatkow_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Key of the current row; after a save it holds the symbol as typed, which may differ from
        /// the one passed in.
        /// </summary>
        public string CurrSymb
        {
            get { return Convert.ToString(drv["TypPodatku"]); }
        }
        void SaveData()
        {
            // ValidateChildren fires the Validating handlers below; any cancel shows the warning.
            // Validate then checks the active control again, and if that fails nothing is saved
            // and no message appears.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Stamped before EndEdit so the values become part of the committed row
                        // that Update writes.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending edit, leaving the row Added or Modified;
                        // Update then picks InsertCommand or UpdateCommand from that state.
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException SQLeks)
                    {
                        // The form stays open with the edits kept, so the user can correct them
                        // and save again.
                        CommonInfo.SQLErrorHandlerMsg(SQLeks);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void OpenData()
        {
            bool init = false;

            try
            {
                SqlCommand cmd = new SqlCommand(
                @"select TypPodatku, Nazwa, Podatek, Sumowac, Aktualizacja, Uzytkownik from kdsTypyPodatkow WHERE TypPodatku=@TypPodatkuSel"
                , CommonInfo.Conn);
                // In add mode the empty symbol matches no row, so Fill still loads the schema but
                // returns an empty table.
                cmd.Parameters.Add("@TypPodatkuSel", SqlDbType.VarChar).Value = (object)_symbol ?? DBNull.Value;

                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads key and column length info; the MaxLength values set on
                // the text boxes come from it.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand insertCommand = new SqlCommand(@"INSERT INTO kdsTypyPodatkow
                                                        (TypPodatku, Nazwa, Podatek, Sumowac, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@TypPodatku, @Nazwa, @Podatek, @Sumowac, @Aktualizacja, @Uzytkownik)",
                                                       da.SelectCommand.Connection);
                // The WHERE uses the key as first loaded, so renaming works: loaded "A" and
                // changed to "B" sends @TypPodatkuOryg = "A" and @TypPodatku = "B".
                SqlCommand updateCommand = new SqlCommand(@"UPDATE kdsTypyPodatkow SET
                                                        TypPodatku=@TypPodatku, Nazwa=@Nazwa, Podatek=@Podatek, Sumowac=@Sumowac, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE TypPodatku=@TypPodatkuOryg",
                                                       da.SelectCommand.Connection);

                // Each parameter is bound to a column and reads the row's Current value when
                // Update runs, so nothing has to be copied by hand.
                string pName = "TypPodatku";
                insertCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.VarChar));
                insertCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters['@' + pName].SourceColumn = pName;

                pName = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.VarChar));
                insertCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters['@' + pName].SourceColumn = pName;

                pName = "Podatek";
                insertCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.VarChar));
                insertCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters['@' + pName].SourceColumn = pName;

                pName = "Sumowac";
                insertCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.Bit));
                insertCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters['@' + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.DateTime));
                insertCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters['@' + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.NVarChar));
                insertCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters['@' + pName].SourceColumn = pName;


                // Original version is the value from Fill, unchanged by later edits to the column.
                pName = "TypPodatkuOryg";
                updateCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.VarChar));
                updateCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters['@' + pName].SourceColumn = "TypPodatku";

                pName = "TypPodatku";
                updateCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.VarChar));
                updateCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters['@' + pName].SourceColumn = pName;

                pName = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.VarChar));
                updateCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters['@' + pName].SourceColumn = pName;

                pName = "Podatek";
                updateCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.VarChar));
                updateCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters['@' + pName].SourceColumn = pName;

                pName = "Sumowac";
                updateCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.Bit));
                updateCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters['@' + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.DateTime));
                updateCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters['@' + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter('@' + pName, SqlDbType.NVarChar));
                updateCommand.Parameters['@' + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters['@' + pName].SourceColumn = pName;


                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // Fill happens before any binding; an exception anywhere above leaves init false,
                // so no bindings are made and drv stays null.
                da.Fill(dt);
                init = true;
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }

            if (init)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes every keystroke into the row, so EndEdit already has
                // the typed values.
                tbSymbol.DataBindings.Add("Text", bs, "TypPodatku", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["TypPodatku"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbPodatek.DataBindings.Add("Text", bs, "Podatek", true, DataSourceUpdateMode.OnPropertyChanged);
                tbPodatek.MaxLength = dt.Columns["Podatek"].MaxLength;
                chbSumowac.DataBindings.Add("Checked", bs, "Sumowac", true, DataSourceUpdateMode.OnPropertyChanged);
                // Default update mode; these boxes are read-only and only show the stamp.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Add mode: AddNew appends a blank row, the defaults are filled in, and
                // ResetCurrentItem refreshes the bound controls so they show them.
                if (_symbol.Length == 0)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;

                    // A real false rather than DBNull gives the bound checkbox a boolean to start
                    // from.
                    drv["Sumowac"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode: the single row returned by the select is current; BeginEdit opens
                    // the edit that bs.EndEdit commits in SaveData.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }
        /// <summary>
        /// Proposes a one-character symbol from the highest existing one: "C7" takes 'C' and
        /// increments it to "D". If the first character is not a letter or digit it is returned
        /// unchanged, and an empty result gives a single space.
        /// </summary>
        static string FindNew()
        {
            string newCode;
            newCode = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL("select TOP 1 TypPodatku FROM kdsTypyPodatkow ORDER BY TypPodatku DESC"));
            if (newCode.Length == 0) { newCode = " "; }
            else
            {
                char newChar = newCode[0];
                if (Char.IsLetterOrDigit(newChar))
                    newChar++;
                newCode = Char.ToString(newChar);
            }
            return newCode;

        }
        private void F_TypyPodatkow_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. Only keys found in
        /// Parametry.accelHash are marked handled; other keys pass through.
        /// </summary>
        private void F_TypyPodatkow_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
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

        /// <summary>
        /// Same path as the Save accelerator key.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Closes without calling Update, so edits never reach the database.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The binding pushes the proposed symbol into the row; uniqueness is checked only when
        /// tbSymbol validates.
        /// </summary>
        private void btnFindNew_Click(object sender, EventArgs e)
        {
            tbSymbol.Text = FindNew();
        }

        /// <summary>
        /// Empty text cancels. Otherwise rows with the typed symbol are counted, leaving out the
        /// symbol being edited: editing "A" and keeping "A" counts 0, while typing "B" when "B"
        /// exists counts 1 and cancels. Single quotes are doubled to keep the literal intact.
        /// </summary>
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbSymbol.Text.Length == 0 ? true : false);
            if (e.Cancel)
                errorProv.SetError(tbSymbol, "Typ podatku jest polem wymaganym");
            else
            {
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(
                        "SELECT COUNT(*) FROM kdsTypyPodatkow where TypPodatku='{0}' AND TypPodatku<>'{1}'", tbSymbol.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''")))) > 0 ? true : false;
                if (e.Cancel)
                    errorProv.SetError(tbSymbol, "Taki typ już istnieje");
            }
        }

        /// <summary>
        /// Clears the message left by a failed attempt once the value passes.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Only checks that a name is present; names may repeat.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbNazwa.Text.Length == 0 ? true : false);
            if (e.Cancel)
                errorProv.SetError(tbNazwa, "Nazwa typu podatku jest polem wymaganym");
        }

        /// <summary>
        /// Clears the message left by a failed attempt once the name passes.
        /// </summary>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
    }
}
