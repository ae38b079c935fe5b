/*
 * Edits one row of tblKlienciKarty, either a new one or the one whose ID is _IDPoz. On Load,
 * OpenData builds an adapter with parameterized insert and update commands, fills a DataTable and
 * binds the controls to it through a BindingSource. A new row is prefilled with the customer id,
 * login name and current time, while an existing row is put into edit mode. SaveData runs control
 * validation, commits the BindingSource edit and sends the table back through the adapter, closing
 * with OK. The operator list loads when the combobox is entered empty, and keys found in
 * Parametry.accelHash trigger save or exit.
 */
using Microsoft.Data.SqlClient;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using lanroVio;

namespace TorsaTec
{
    public partial class F_Klienci_KSK_Add : Form
    {
        /// <summary>
        /// Row view the controls edit; OpenData sets it and CurrID reads it, so it is null until
        /// OpenData has loaded data.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;
        private readonly BindingSource bs = new();
        /// <summary>
        /// Customer id written into IDOdbiorcy, but only when a new row is created.
        /// </summary>
        private readonly int _IDOdb;
        /// <summary>
        /// ID of the row to load; -1 selects the add-new path in OpenData.
        /// </summary>
        private readonly int _IDPoz;
        private readonly DataTable dt = new DataTable();

        public F_Klienci_KSK_Add(int IDOdb, int IDPoz)
        {
            InitializeComponent();

            _IDOdb = IDOdb;
            _IDPoz = IDPoz;
        }

        /// <summary>
        /// After a successful insert, this returns the database-assigned ID, because the insert
        /// command's trailing SELECT refreshes the row during da.Update.
        /// </summary>
        public int CurrID => Convert.ToInt32(drv["ID"]);

        /// <summary>
        /// The Save button and the Save accelerator both call this.
        /// </summary>
        private void SaveData()
        {
            // Fires Validating on every enabled control; for example, an empty tbNumer cancels it,
            // so the warning is shown and nothing is written.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Commits the pending edit, which also adds a row created by AddNew to dt,
                        // so da.Update sees it as Added or Modified.
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // The form stays open with the edited values kept, so the user can correct
                        // them and save again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                _ = MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            // Set only after Fill succeeds, so bindings and row setup are skipped when loading
            // fails.
            bool dataloadedOK = false;
            try
            {
                // AddWithKey on the next lines also brings in the primary key and column
                // MaxLength, which set the text length limits further down.
                SqlCommand cmd = new($"select * from tblKlienciKarty WHERE ID={_IDPoz}", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The SELECT after the INSERT returns the row just created, so da.Update copies
                // its ID and other values back into the DataRow.
                SqlCommand sCmdInsert = new("insert into tblKlienciKarty\r\n                                                        (IDOdbiorcy, Numer, DataOd, DataDo, Operator, Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@IDOdbiorcy, @Numer, @DataOd, @DataDo, @Operator, @Aktualizacja, @Uzytkownik);\r\n                                                        SELECT ID, IDOdbiorcy, Numer, DataOd, DataDo, Operator, Aktualizacja, Uzytkownik FROM tblKlienciKarty WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);

                SqlCommand sCmdUpdate = new("UPDATE tblKlienciKarty\r\n                                                        SET IDOdbiorcy=@IDOdbiorcy, Numer=@Numer, DataOd=@DataOd, DataDo=@DataDo, Operator=@Operator,\r\n                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter's SourceColumn must match the table's column name, and Current
                // version means the edited values are sent.
                string pname = "IDOdbiorcy";
                sCmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                sCmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdInsert.Parameters["@" + pname].SourceColumn = pname;

                pname = "Numer";
                sCmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                sCmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdInsert.Parameters["@" + pname].SourceColumn = pname;

                pname = "DataOd";
                sCmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                sCmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdInsert.Parameters["@" + pname].SourceColumn = pname;

                pname = "DataDo";
                sCmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                sCmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdInsert.Parameters["@" + pname].SourceColumn = pname;

                pname = "Operator";
                sCmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                sCmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdInsert.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                sCmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                sCmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdInsert.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                sCmdInsert.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                sCmdInsert.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdInsert.Parameters["@" + pname].SourceColumn = pname;

                // ID is used only in the WHERE clause, to pick which row to update.
                pname = "ID";
                sCmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                sCmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdUpdate.Parameters["@" + pname].SourceColumn = pname;

                pname = "IDOdbiorcy";
                sCmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                sCmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdUpdate.Parameters["@" + pname].SourceColumn = pname;

                pname = "Numer";
                sCmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                sCmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdUpdate.Parameters["@" + pname].SourceColumn = pname;

                pname = "DataOd";
                sCmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                sCmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdUpdate.Parameters["@" + pname].SourceColumn = pname;

                pname = "DataDo";
                sCmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                sCmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdUpdate.Parameters["@" + pname].SourceColumn = pname;

                pname = "Operator";
                sCmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                sCmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdUpdate.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                sCmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                sCmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdUpdate.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                sCmdUpdate.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                sCmdUpdate.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                sCmdUpdate.Parameters["@" + pname].SourceColumn = pname;


                da.InsertCommand = sCmdInsert;
                da.UpdateCommand = sCmdUpdate;

                // If the query or connection fails, the exception is caught below and only its
                // message is shown.
                _ = da.Fill(dt);
                dataloadedOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (dataloadedOK)
            {

                bs.DataSource = dt;

                // Bindings are added only once, here, so OpenData must run a single time per form
                // instance.
                tbIDOdbiorcy.DataBindings.Add("Text", bs, "IDOdbiorcy");
                tbNumer.DataBindings.Add("Text", bs, "Numer");
                // Limits typing to the column length taken from the AddWithKey schema.
                tbNumer.MaxLength = dt.Columns["Numer"].MaxLength;
                dtpDataOd.DataBindings.Add("Value", bs, "DataOd");
                dtpDataDo.DataBindings.Add("Value", bs, "DataDo");
                cbOperator.DataBindings.Add("Text", bs, "Operator");
                cbOperator.MaxLength = dt.Columns["Operator"].MaxLength;
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_IDPoz == -1)
                {
                    // AddNew creates a row view that is not yet in dt; it joins the table only
                    // when bs.EndEdit runs in SaveData.
                    _ = bs.AddNew();

                    drv = bs.Current as DataRowView;
                    drv["IDOdbiorcy"] = _IDOdb;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // The explicit edit keeps changes pending until EndEdit in SaveData commits
                    // them.
                    drv.BeginEdit();
                }
            }
        }

        private void WypelnijListeOperatorow()
        {

            try
            {
                // The list starts with an empty entry, which lets the user clear the operator,
                // followed by each distinct non-blank operator already used. ORDER BY sorts the
                // whole union, so the empty string comes first.
                DataTable tblKartyKred = CommonInfo.OpenSQLDataTable("select '' AS Operator UNION ALL select distinct Operator from tblKlienciKarty WHERE ISNULL(Operator,'')<>'' ORDER BY Operator", false);

                cbOperator.DisplayMember = "Operator";
                cbOperator.ValueMember = "Operator";
                // Errors while loading the list are ignored; the combobox keeps any text it
                // already has and has no suggestions.
                cbOperator.DataSource = tblKartyKred;
            }
            catch
            {

            }

        }

        #region MENU
        private void F_Klienci_KSK_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        private void F_Klienci_KSK_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so this runs before the focused control handles
            // the key.
            e.Handled = false;

            AcceleratorKey key = new(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                // Mapped keys other than Exit and Save do nothing here but are still marked as
                // handled below.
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

        private void cbOperator_Enter(object sender, EventArgs e)
        {
            // The list loads only when the field is empty on entry, and it reloads on each such
            // entry.
            if (cbOperator.Text.Length == 0)
                WypelnijListeOperatorow();
        }

        private void tbNumer_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus in the field. btnExit has CausesValidation off, so the form
            // can still be closed while the number is empty.
            e.Cancel = tbNumer.TextLength == 0;

            if (e.Cancel)
                errorProv.SetError(tbNumer, "Karta musi posiadać numer");
        }

        private void tbNumer_Validated(object sender, EventArgs e)
        {
            // Clears the message set by tbNumer_Validating once the field passes.
            errorProv.SetError(tbNumer, string.Empty);

        }

        private void F_Klienci_KSK_Add_Shown(object sender, EventArgs e)
        {
            // Focus is set here rather than in Load, because the controls are only visible once
            // the form has been shown.
            _ = tbNumer.Focus();
        }
    }
}
