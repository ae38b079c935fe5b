/*
 * Edits or creates one row of the tslKWIU table in a dialog. On Load, OpenData selects the row for
 * the code passed to the constructor into a DataTable, gives the adapter insert and update
 * commands, binds the text boxes through a BindingSource, then either adds a new row (empty code)
 * or starts editing the fetched one. Saving, by button or accelerator key, runs the Validating
 * handlers, stamps user and time, writes through the adapter and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data.Common;
using lanroVio;
using System.Windows.Forms.VisualStyles;

namespace TorsaTec
{
    public partial class F_KodyKWIU_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row being edited; stays null if OpenData failed or no row matched a nonempty code, and
        /// SaveData then does nothing.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;
        readonly BindingSource bs = new BindingSource();
        readonly DataTable dt = new DataTable();
        /// <summary>
        /// An empty string selects add mode; null is queried as empty but takes the edit branch.
        /// </summary>
        readonly string _kodKWIU;

        public F_KodyKWIU_Add(string kodKWIU)
        {
            InitializeComponent();
            _kodKWIU = kodKWIU;
        }

        /// <summary>
        /// Reads drv directly, so it is usable only after OpenData has set a row.
        /// </summary>
        public string CurrKWIU
        {
            get { return this.drv["KWIU"] as string ?? string.Empty; }
        }

        private void SaveData()
        {
            if (drv == null) return;
            // Runs the Validating handlers of every visible control, so empty or duplicate fields
            // block the save even when the user never focused them.
            if (ValidateChildren(ValidationConstraints.Visible))
            {
                if (Validate())
                {
                    try
                    {
                        // Stamped before EndEdit so the Current row version sent to the database
                        // carries this user and time.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // The adapter issues the insert command for an Added row and the update
                        // command for a Modified row; it has no delete command.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException msg)
                    {
                        CommonInfo.SQLErrorHandlerMsg(msg);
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
            bool wasErr = false;
            try
            {
                string strSQL = "select KWIU, Nazwa, Aktualizacja, Uzytkownik from tslKWIU WHERE KWIU=@KWIU";
                SqlCommand cmd = new SqlCommand(strSQL, CommonInfo.Conn);
                // In add mode the parameter is empty; AddWithKey still gives dt its columns, key
                // and MaxLength values even when no row matches.
                cmd.Parameters.Add(new SqlParameter("@KWIU", SqlDbType.NVarChar)).Value = _kodKWIU ?? string.Empty;

                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmdInsert = new SqlCommand(@"insert into tslKWIU
                                                        (KWIU, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@KWIU, @Nazwa,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // The WHERE clause uses the Original code, so a renamed code still finds its row:
                // loaded as A1, edited to B2, it runs SET KWIU='B2' WHERE KWIU='A1'.
                SqlCommand cmdUpdate = new SqlCommand(@"UPDATE tslKWIU
                                                        SET KWIU=@KWIU, Nazwa=@Nazwa, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE KWIU = @KWIUOryg", da.SelectCommand.Connection);
                string myParam;
                myParam = "KWIU";
                // Each parameter takes its value from the same-named column of the row being
                // saved.
                cmdInsert.Parameters.Add(new SqlParameter("@" + myParam, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + myParam].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + myParam].SourceColumn = myParam;

                myParam = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + myParam, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + myParam].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + myParam].SourceColumn = myParam;

                myParam = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + myParam, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + myParam].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + myParam].SourceColumn = myParam;

                myParam = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + myParam, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + myParam].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + myParam].SourceColumn = myParam;

                myParam = "KWIU";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + myParam, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + myParam].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + myParam].SourceColumn = myParam;

                cmdUpdate.Parameters.Add(new SqlParameter("@" + myParam + "Oryg", SqlDbType.NVarChar));
                // Original version is the value from the last fill or accepted save, not the
                // edited one.
                cmdUpdate.Parameters["@" + myParam + "Oryg"].SourceVersion = DataRowVersion.Original;
                cmdUpdate.Parameters["@" + myParam + "Oryg"].SourceColumn = myParam;

                myParam = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + myParam, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + myParam].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + myParam].SourceColumn = myParam;

                myParam = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + myParam, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + myParam].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + myParam].SourceColumn = myParam;

                myParam = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + myParam, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + myParam].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + myParam].SourceColumn = myParam;

                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;
                da.Fill(dt);
                wasErr = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                wasErr = true;
            }
            // On a load error nothing is bound and drv stays null, so the form opens empty and
            // saving is a no-op.
            if (!wasErr)
            {

                bs.DataSource = dt;
                // OnPropertyChanged writes each keystroke into the row, so the row always mirrors
                // the text box.
                tbKod.DataBindings.Add("Text", bs, "KWIU", true, DataSourceUpdateMode.OnPropertyChanged);
                // Replaces the designer's limit of 4 with the column length read from the schema.
                tbKod.MaxLength = dt.Columns["KWIU"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // Display-only bindings for the disabled audit boxes.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_kodKWIU == string.Empty)
                {
                    // AddNew appends an Added row to dt, which da.Update later inserts.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Refreshes the bound controls so the stamped values show in the new row.
                    bs.ResetCurrentItem();
                }
                else
                {

                    drv = bs.Current as DataRowView;
                    // BeginEdit lets bs.EndEdit in SaveData commit the edited values as one
                    // change.
                    drv?.BeginEdit();
                }
            }
        }

        private void F_KodyKWIU_Add_Load(object sender, EventArgs e)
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

        private void F_KodyKWIU_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview makes the form see keys before its controls; only combinations found in
            // the shared accelerator table are handled.
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acc))
            {
                Accelerators acell = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acell)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    default:
                        break;
                }
                // Any mapped key, even one without an action here, is marked handled so controls
                // do not also receive it.
                e.Handled = true;
            }
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the error icon until the name is filled; AutoValidate still lets
            // focus move away.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa musi być wpisana");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbKod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbKod.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKod, "Kod musi być wpisany");
                return;
            }
            // Counts other rows using the typed code; the '{0}'<>'{1}' clause excludes the row's
            // own original code. Editing A1 and typing A1 gives 0 and passes; typing an existing
            // B2 gives 1 and is rejected. Quotes are doubled so they stay inside the SQL literals.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT COUNT(*) FROM tslKWIU where KWIU='{0}' AND '{0}'<>'{1}'", tbKod.Text.Replace("'", "''"), (_kodKWIU ?? string.Empty).Replace("'", "''")))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKod, "Taki kod już istnieje");
                return;
            }
        }

        private void tbKod_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating was not cancelled, so any earlier error icon is removed.
            errorProv.SetError(tbKod, string.Empty);
        }

    }
}
