/*
 * Edits one row of the stw_slSP table in a dialog, or creates a new one when the given symbol is
 * empty. On load the JPK combo list is filled, then OpenData fetches the row by key through a
 * SqlDataAdapter, prepares parameterised insert and update commands and binds the row to the
 * controls through a BindingSource. SaveData checks every field, stamps the user and time, and
 * writes the row back through the same adapter. OpenData must run first, because it sets drv and
 * da, which SaveData and CurrSP use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace TELDARO
{
    public partial class F_SP_Add : Form
    {
        /// <summary>
        /// The row being edited or added; set only in OpenData once the fill has succeeded.
        /// </summary>
        private DataRowView drv = null;
        /// <summary>
        /// Holds the rows the select returned for _SP, plus any new row added through bs.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Key of the row to edit; an empty string switches OpenData to adding a new row.
        /// </summary>
        private readonly string _SP;

        /// <summary>
        /// Kept as a field because SaveData reuses its insert and update commands.
        /// </summary>
        private SqlDataAdapter da = null;

        public F_SP_Add(string SP)
        {
            InitializeComponent();
            _SP = SP;
        }
        public string CurrSP
        {
            get
            {
                // Valid only after OpenData has set drv; returns the symbol as currently edited.
                return Convert.ToString(drv["SP"]);
            }
        }
        private void SaveData()
        {
            // Fires Validating on each enabled child, so empty required fields or an unmatched JPK
            // symbol stop the save and show the warning below.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Stamped at save time as well, so the stored user and time reflect the
                        // last save rather than when the dialog opened.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // Commits the pending edit from BeginEdit or AddNew into the row; without
                        // it da.Update would not see the change.
                        bs.EndEdit();
                        // Sends an INSERT for a row added by AddNew or an UPDATE for a modified
                        // row, using the commands built in OpenData.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException err)
                    {
                        // On a database error the dialog stays open with the user's edits intact,
                        // so the save can be retried.
                        CommonInfo.SQLErrorHandlerMsg(err);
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
            bool ok = false;

            try
            {
                SqlCommand SelectCommand = new SqlCommand("select SP, Nazwa, SymbJPK, Aktualizacja, Uzytkownik from stw_slSP WHERE SP=@SP", CommonInfo.Conn);
                SelectCommand.Parameters.Add(new SqlParameter("@SP", SqlDbType.NVarChar)).Value = _SP ?? String.Empty;
                da = new SqlDataAdapter(SelectCommand);
                // AddWithKey also loads the primary key and column MaxLength, which set the text
                // box limits after the fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand InsertCommand = new SqlCommand(
@"INSERT INTO stw_slSP
                                                        (SP, Nazwa, SymbJPK, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@SP, @Nazwa, @SymbJPK, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand UpdateCommand = new SqlCommand(
@"UPDATE stw_slSP SET
                                                        SP=@SP, Nazwa=@Nazwa, SymbJPK=@SymbJPK, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE SP=@SPOryg", da.SelectCommand.Connection);
                string pn = "SP";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pn].SourceColumn = pn;

                pn = "Nazwa";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pn].SourceColumn = pn;

                pn = "SymbJPK";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pn].SourceColumn = pn;

                pn = "Aktualizacja";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pn].SourceColumn = pn;

                pn = "Uzytkownik";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pn].SourceColumn = pn;

                //---------------------
                pn = "SPOryg";
                // Taken from the Original row version so the update finds the row by its stored
                // key even when the user has changed SP; for example, renaming AB to AC sends
                // @SPOryg=AB and @SP=AC.
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Original;
                UpdateCommand.Parameters["@" + pn].SourceColumn = "SP";

                pn = "SP";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pn].SourceColumn = pn;

                pn = "Nazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pn].SourceColumn = pn;

                pn = "SymbJPK";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pn].SourceColumn = pn;

                pn = "Aktualizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pn].SourceColumn = pn;

                pn = "Uzytkownik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pn].SourceColumn = pn;

                //-------------------
                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;

                da.Fill(dt);
                // Set only if every step above succeeded; otherwise the controls stay unbound and
                // drv stays null.
                ok = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            if (ok)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each keystroke into the row at once, so the row holds
                // the latest text whenever SaveData runs.
                tbSP.DataBindings.Add("Text", bs, "SP", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSP.MaxLength = dt.Columns["SP"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // Binds to the combo's value (the Symbol column of the list set in the Load
                // handler), not to its displayed name.
                cbSymbJPK.DataBindings.Add("SelectedValue", bs, "SymbJPK", true, DataSourceUpdateMode.OnPropertyChanged);

                // The user and time fields are read-only and only display the stamped values.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_SP.Length == 0)
                {
                    // New-record mode: AddNew appends an empty row to dt and makes it current.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Refreshes the bound controls so the values just stamped into the row show up
                    // at once.
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Edit mode: the first row the select returned becomes current, and BeginEdit
                    // keeps its original values for the @SPOryg parameter.
                    drv.BeginEdit();
                }
            }
        }

        private void F_SP_Add_Load(object sender, EventArgs e)
        {
            cbSymbJPK.DisplayMember = "Nazwa";
            cbSymbJPK.ValueMember = "Symbol";
            cbSymbJPK.DisplayMemberColList = ["Symbol", "Nazwa"];
            // The list is set before OpenData so that the SelectedValue binding can match the
            // stored SymbJPK to an item.
            cbSymbJPK.DataSource = TELDAROHepersClass.JPKListaTypowNabyc();

            OpenData();
        }

        private void F_SP_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
            // Keys listed in Parametry.accelHash are marked handled so they do not reach the
            // focused control; KeyPreview lets the form see them first.
            if (Parametry.accelHash.ContainsKey(acckey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        // The Exit shortcut closes without validating; Save goes through the same
                        // checks as the button.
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
            // btnExit has CausesValidation off, so closing works even while a required field is
            // empty.
            Close();
        }

        private void tbSP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With AutoValidate set to EnablePreventFocusChange, cancelling keeps the focus in the
            // empty field until it is filled.
            e.Cancel = tbSP.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSP, "Symbol jest polem wymaganym");
            }
        }

        private void tbSP_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the field passes validation.
            errorProv.SetError(tbSP, String.Empty);
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            // Clears the required-field error once a name has been entered.
            errorProv.SetError(tbNazwa, String.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only checks that the field is not empty; its length is capped by the column's
            // MaxLength set in OpenData.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
            }
        }

        private void cbSymbJPK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // SelectedItem is null when nothing is chosen or the typed text matches no list item,
            // so either case blocks leaving the combo.
            e.Cancel = cbSymbJPK.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbSymbJPK, "Wybierz prawidłowy symbol JPK");
            }
        }

        private void cbSymbJPK_Validated(object sender, EventArgs e)
        {
            // Clears the JPK error once a valid item has been selected.
            errorProv.SetError(cbSymbJPK, String.Empty);
        }
    }
}
