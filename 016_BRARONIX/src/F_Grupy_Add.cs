/*
 * Adds or edits one row of the ewGrupy table in a dialog. On Load, OpenData fills a DataTable with
 * the row whose Grupa equals the symbol given to the constructor, attaches stored-procedure insert
 * and update commands to the adapter, and binds the text boxes through a BindingSource; an empty
 * symbol starts a new row instead. SaveData, reached from the Save button or the Save accelerator,
 * runs the Validating checks, stamps the login name, commits the pending edit and calls da.Update,
 * then closes with DialogResult.OK. The Validating handlers check text length and ask the database
 * for duplicate symbols or names.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace BRARONIX
{
    public partial class F_Grupy_Add : Form
    {
        /// <summary>
        /// Key of the row to edit; an empty string selects add mode in OpenData, and the queries
        /// treat null as empty.
        /// </summary>
        private string _symbol;
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();

        /// <summary>
        /// Current row view set by OpenData; CurrSymbol and SaveData read it, so both depend on
        /// OpenData having succeeded.
        /// </summary>
        private DataRowView drv;


        /// <summary>
        /// Created in OpenData with the select, insert and update commands that SaveData's Update
        /// call uses.
        /// </summary>
        private SqlDataAdapter da;

        public F_Grupy_Add(string symbol)
        {
            InitializeComponent();

            _symbol = symbol;
        }

        public string CurrSymbol
        {
            get
            {
                // Reads Grupa from the bound row, so after a save it returns the symbol as typed,
                // e.g. the new key when adding.
                return Convert.ToString(drv["Grupa"]);
            }
        }


        #region saveData

        private void SaveData()
        {

            // ValidateChildren fires Validating on every enabled control, so the symbol and name
            // checks run even for fields the user never focused.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Set before EndEdit so the login becomes part of the committed row and is
                        // sent as @Uzytkownik.
                        drv["Uzytkownik"] = CommonInfo.LoginName;

                        // Commits the AddNew or BeginEdit edit into dt; without it the row would
                        // not be Added or Modified and Update would send nothing.
                        bs.EndEdit();


                        // The adapter runs ic for rows in the Added state and uc for Modified
                        // rows; on SqlException the dialog stays open with the user's changes
                        // kept.
                        da.Update(dt);

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region openData

        private void OpenData()
        {
            bool ok = false;

            try
            {
                // With an empty key this matches only a row whose Grupa is empty, so in add mode
                // the fill normally loads just the schema.
                SqlCommand sc = new SqlCommand("select * from ewGrupy WHERE Grupa=@Grupa", CommonInfo.Conn);
                sc.Parameters.Add(new SqlParameter("@Grupa", System.Data.SqlDbType.NVarChar)).Value = _symbol ?? String.Empty;

                da = new SqlDataAdapter(sc);
                // AddWithKey brings the key and column lengths from the server, which the
                // MaxLength settings below read.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand ic = new SqlCommand("exec [ew_Grupy_Ins] @Grupa, @Nazwa, @Uzytkownik", da.SelectCommand.Connection);
                SqlCommand uc = new SqlCommand("exec [ew_Grupy_UPD] @Grupa, @PrevGrupa, @Nazwa, @Uzytkownik", da.SelectCommand.Connection);

                String paramName = "Grupa"; 
                // Each SourceColumn tells the adapter which DataTable column fills this parameter
                // when Update processes a row.
                ic.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                ic.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Nazwa";
                ic.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                ic.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualne";
                ic.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Bit));
                ic.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                ic.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime));
                ic.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                ic.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                ic.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Grupa";
                uc.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                uc.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + paramName].SourceColumn = paramName;


                // Reads the Original version of Grupa, so a renamed symbol reaches ew_Grupy_UPD as
                // both keys; renaming A to B sends @Grupa=B and @PrevGrupa=A.
                paramName = "PrevGrupa";
                uc.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                uc.Parameters["@" + paramName].SourceVersion = DataRowVersion.Original;
                uc.Parameters["@" + paramName].SourceColumn = "Grupa";

                paramName = "Nazwa";
                uc.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                uc.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                uc.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                uc.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + paramName].SourceColumn = paramName;


                da.InsertCommand = ic;
                da.UpdateCommand = uc;

                da.Fill(dt);

                ok = true;
            }
            catch (Exception ex)
            {
                // Any failure while opening shows the message and closes; ok stays false so no
                // bindings are made.
                MessageBox.Show(ex.Message);
                Close();
            }

            if (ok)
            {
                bs.DataSource = dt;

                // OnValidation mode copies text into the row only when the control validates,
                // which is why SaveData validates before EndEdit.
                tbSymbol.DataBindings.Add("Text", bs, "Grupa", true, DataSourceUpdateMode.OnValidation);
                tbSymbol.MaxLength = dt.Columns["Grupa"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnValidation);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja", true, DataSourceUpdateMode.OnValidation);
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik", true, DataSourceUpdateMode.OnValidation);

                // Add mode: AddNew creates the row, Aktualne and the login get defaults, and
                // ResetBindings refreshes the boxes to show them.
                if (_symbol == String.Empty) // dodawanie
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Aktualne"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.ResetBindings(false);
                }
                else // edycja
                {
                    // Edit mode takes the fetched row; BeginEdit opens an edit that SaveData's
                    // EndEdit commits, and closing without saving sends nothing.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }

        }
        #endregion


        private void F_Grupy_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_Grupy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview lets the form see keys before the focused control; Handled is set only
            // when the key is a known accelerator.
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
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

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region controlValidations

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            // Trimmed length must be at least 2, so " a " becomes "a", length 1, and is rejected.
            if (this.tbNazwa.Text.Trim().Length < 2)
            {
                errorProv.SetError(this.tbNazwa, "Nazwa musi mieć chociaż dwa znaki!!");
                e.Cancel = true;
                return;
            }

            // Counts other groups with this name, excluding the row's original symbol; single
            // quotes are doubled to keep the values inside the SQL literals.
            if ((int)CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from ewGrupy WHERE Nazwa ='{0}' AND Grupa<>'{1}'", tbNazwa.Text.Replace("'", "''"), (this._symbol ?? String.Empty).Replace("'", "''"))) > 0)
            {
                e.Cancel = true;
                errorProv.SetError(this.tbNazwa, "Taki nazwa grupy już istnieje");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            // Clears the icon once the field passes, since SetError stays until reset.
            errorProv.SetError(this.tbNazwa, String.Empty);
        }

        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            // At least one non-blank character is required; a blank symbol is rejected before the
            // database is queried.
            if (this.tbSymbol.Text.Trim().Length < 1)
            {
                errorProv.SetError(this.tbSymbol, "Symbol musi mieć chociaż jeden znak!!");
                e.Cancel = true;
                return;
            }

            // Excluding the original symbol lets an edited row keep its own key; in add mode the
            // exclusion is against an empty string.
            if ((int)CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from ewGrupy WHERE Grupa ='{0}' AND Grupa<>'{1}'", tbSymbol.Text.Replace("'", "''"), (this._symbol ?? String.Empty).Replace("'", "''"))) > 0)
            {
                e.Cancel = true;
                errorProv.SetError(this.tbSymbol, "Taki symbol grupy już istnieje");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Removes the error icon after a successful check.
            errorProv.SetError(this.tbSymbol, String.Empty);
        }

        #endregion

    }
}
