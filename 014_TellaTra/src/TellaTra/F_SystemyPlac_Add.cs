/*
 * Lets the user add or edit one row of kdsSystemyPlac, holding a Symbol and a Nazwa. On Load,
 * OpenData selects the row whose Symbol equals the constructor's symbol, builds insert and update
 * commands on the same adapter, fills dt and binds the text boxes through bs; symbol -1 instead
 * adds a new row with the next Symbol from FindNew. The Validating handlers check the fields and
 * mark errors on errorProv. SaveData stamps user and time, commits the edit and lets the adapter
 * write the row, closing with OK. drv is set only in OpenData, so SaveData and CurrSymb need a
 * successful load first.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace TellaTra
{
    public partial class F_SystemyPlac_Add : Form
    {
        /// <summary>
        /// Holds the single row selected by Symbol, or the one row added for a new entry; the
        /// adapter writes it back in SaveData.
        /// </summary>
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Current row of bs, null until OpenData succeeds; SaveData and CurrSymb write and read
        /// through it.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Symbol of the row to edit; -1 selects add mode in OpenData.
        /// </summary>
        readonly short _symbol;
        private SqlDataAdapter da;

        public F_SystemyPlac_Add(short symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Reads Symbol from drv as it stands, so after saving the caller gets the changed or newly
        /// assigned value; a NullReferenceException follows if drv was never set.
        /// </summary>
        public short CurrSymb
        {
            get { return System.Convert.ToInt16(drv["Symbol"]); }
        }

        private void SaveData()
        {
            // ValidateChildren re-runs the Validating handlers of every enabled child, so an empty
            // or duplicate Symbol or an empty Nazwa blocks the save even if the user never left
            // those fields.
            if (this.ValidateChildren((System.Windows.Forms.ValidationConstraints)(System.Windows.Forms.ValidationConstraints.Enabled)))
            {
                if (this.Validate())
                {
                    try
                    {
                        // User and time are stamped again here, overwriting the values shown at
                        // load, so the stored row names the last saver.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending binding edit into the DataRow; before it the
                        // row may still hold proposed values that Update would not see.
                        bs.EndEdit();
                        // Update sends InsertCommand for an added row and UpdateCommand for a
                        // modified one; an unchanged row sends nothing.
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException sex)
                    {
                        // On a SQL error the form stays open with the edit intact so the user can
                        // correct it and save again.
                        CommonInfo.SQLErrorHandlerMsg(sex);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool ok = false;
            try
            {
                /// tworzymy adapter. 
                string lsSql = string.Format("select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsSystemyPlac WHERE Symbol='{0}'", _symbol);

                SqlCommand cmd = new SqlCommand(lsSql, CommonInfo.Conn);
                this.da = new SqlDataAdapter(cmd);
                // AddWithKey loads the key and column schema, which gives the Nazwa column the
                // MaxLength used when binding.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO kdsSystemyPlac
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", this.da.SelectCommand.Connection);

                // The WHERE uses @SymbolOryg, the Original version of Symbol, so the row is found
                // even when its Symbol was edited: changing 3 to 7 sends Symbol=7 WHERE Symbol=3.
                SqlCommand cmdUpdate = new SqlCommand(@"UPDATE kdsSystemyPlac SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", this.da.SelectCommand.Connection);

                // Create and add parameters to the InsertCommand parameter collection.
                string sourceColumn = "Symbol";
                // Each parameter takes its value from the DataRow column named in SourceColumn;
                // Current means the edited value.
                cmdInsert.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "SymbolOryg";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Original;
                cmdUpdate.Parameters["@" + sourceColumn].SourceColumn = "Symbol";

                sourceColumn = "Symbol";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;
                // Any failure from here up is caught below, leaving ok false so no bindings are
                // made and drv stays null.
                this.da.Fill(this.dt);
                ok = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (ok) //wszystko poszło dobrze, bindujemy kontrolki
            {
                bs.DataSource = dt;

                // OnPropertyChanged pushes each keystroke into the row, so the save sees typed
                // text without leaving the field.
                this.tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                // Four digits, with digits-only input, keep the value at most 9999, within the
                // SmallInt range.
                this.tbSymbol.MaxLength = 4;
                this.tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // Bound with the default update mode; these boxes are read-only, so they only
                // display the stamped values.
                this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Add mode: the new row gets the next Symbol and the current user and time, and
                // ResetBindings shows these values in the controls.
                if (_symbol == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Symbol"] = FindNew();
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // BeginEdit lets EndEdit in SaveData commit the changes as one edit.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Next Symbol is the table's maximum plus one, read at call time; a maximum of 12 gives
        /// 13.
        /// </summary>
        static private short FindNew()
        {
            string sqlCommand = "select MAX(Symbol) FROM kdsSystemyPlac";
            return (short)(CommonInfo.ReturnSingleValueFromSQL<short>(sqlCommand) + 1);
        }

        private void F_SystemyPlac_Add_Load(object sender, EventArgs e)
        {
            this.OpenData();
        }

        private void F_SystemyPlac_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys not found in the accelerator table stay unhandled and reach the focused
            // control; KeyPreview lets the form see them first.
            e.Handled = false;
            AcceleratorKey komb = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(komb))
            {
                switch (((Accelerators)Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        this.SaveData();
                        break;
                    // Refresh replaces the Symbol only while its box has focus; elsewhere it does
                    // nothing but the key is still marked handled.
                    case Accelerators.Refresh:
                        if (tbSymbol.Focused)
                        {
                            tbSymbol.Text = FindNew().ToString();
                        }
                        break;
                    default:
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
            // Setting Text goes through the OnPropertyChanged binding into the row.
            this.tbSymbol.Text = FindNew().ToString();
        }

        /// <summary>
        /// Emptiness is checked first, then uniqueness: editing row 5 and typing 7 counts rows with
        /// Symbol 7 other than 5, so keeping 5 passes.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (this.tbSymbol.Text.Length == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbSymbol, "Symbol systemu płac jest polem wymaganym");
                return;
            }

            // In add mode _symbol is -1, so any existing row with the typed Symbol counts as a
            // clash.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                String.Format("SELECT COUNT(*) FROM kdsSystemyPlac where Symbol={0} AND Symbol<>{1}", this.tbSymbol.TextAsInt(), this._symbol)
                )) > 0;

            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbSymbol, "Taki symbol już istnieje");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Validated runs only when Validating did not cancel, so this clears the error mark
            // once the value passes.
            this.errorProv.SetError(this.tbSymbol, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Only emptiness is checked; the length is capped by the MaxLength set in OpenData.
            e.Cancel = (this.tbNazwa.Text.Length == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNazwa, "Nazwa systemu płac jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNazwa, string.Empty);
        }
    }
}
