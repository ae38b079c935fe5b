/*
 * Edits one row of fktPodN through a modal dialog: either a new row attached to the parent fktPod
 * record _IDs, or the existing row whose ID is _ID. The Load handler fills the header label with
 * the unit, then Shown calls OpenData. OpenData builds the adapter's select, insert and update
 * commands, fills dt, binds the text boxes through bs, and either appends a defaulted row or
 * starts an edit on the fetched one, leaving drv pointing at it. The two check-box groups are kept
 * exclusive by their Click handlers and copied into Typ and TypPK only in SaveData. SaveData then
 * stamps user and time, writes the row back with da.Update and closes with OK.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;



namespace SYRORIX
{
    public partial class F_WynFin_Add1 : Form
    {
        /// <summary>
        /// Key of the fktPodN row to edit; -1 makes OpenData add a new row instead of editing a
        /// fetched one.
        /// </summary>
        private readonly int _ID = -1;
        /// <summary>
        /// Key of the parent fktPod record; it is stored in ID_fktPod of a new row and used by the
        /// Load handler to find the unit.
        /// </summary>
        private readonly int _IDs = -1;

        /// <summary>
        /// The row being edited; it stays null until OpenData has filled and bound the data, and
        /// SaveData writes into it.
        /// </summary>
        private DataRowView drv = null;
        /// <summary>
        /// Created in OpenData; SaveData's Update call uses its InsertCommand and UpdateCommand.
        /// </summary>
        private SqlDataAdapter da = null;
        readonly DataTable dt = new DataTable();
        /// <summary>
        /// Shared by every bound text box, so AddNew, Current and EndEdit all act on the same row
        /// the controls show.
        /// </summary>
        readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// IDs is the parent record key and ID the row key, -1 for a new row; the data itself is
        /// loaded later, in the Shown handler.
        /// </summary>
        public F_WynFin_Add1 (int IDs, int ID)
        {
            InitializeComponent();
            _IDs = IDs;
            _ID = ID;
        }
        private void SaveData()
        {

            try
            {
                // TypPK is 1 only when the second amount box is checked, so a state with neither
                // box checked saves as 0.
                if (chTk1.Checked) drv["TypPK"] = 1;
                else drv["TypPK"] = 0;

                // Boxes are tested from highest to lowest, and Typ falls back to 1 when none is
                // checked. That can happen because clicking an already checked type box clears it
                // without checking another.
                if (chTp3.Checked) drv["Typ"] = 3;
                else if (chTp2.Checked) drv["Typ"] = 2;
                else drv["Typ"] = 1;


                // These overwrite the defaults written by OpenData, so the row records who saved
                // it and when.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;

                // Ends the pending edit on the current row, opened by AddNew or BeginEdit in
                // OpenData. Its values then become the Current version, which every adapter
                // parameter reads.
                bs.EndEdit();
                // Update sends INSERT for a row added through AddNew and UPDATE, keyed on ID, for
                // an edited one. On any error the message is shown and the dialog stays open.
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private void OpenData()
        {
            // Set only after Fill succeeds; the controls are bound and the row prepared only then,
            // so a failed query leaves the dialog unbound.
            bool flaga = false;
            // Create the Command
            try
            {
                SqlCommand cmdSelect = new SqlCommand(string.Format(
                    "SELECT * FROM fktPodN WHERE ID={0}", _ID), CommonInfo.Conn);

                da = new SqlDataAdapter(cmdSelect);
                // AddWithKey brings in the primary key and column limits such as Nazwa's
                // MaxLength, which the binding step below copies to tbNazwa.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Create the InsertCommand:
                SqlCommand cmdInsert = new SqlCommand(
                    @"INSERT INTO fktPodN
                    (ID_fktPod,Lp,Typ,TypPK,Nazwa,Kwota,Aktualizacja, Uzytkownik)
                    VALUES (@ID_fktPod,@Lp,@Typ,@TypPK,@Nazwa,@Kwota,@Aktualizacja, @Uzytkownik)"
                        , da.SelectCommand.Connection);

                //Create the UpdateCommand:
                SqlCommand cmdUpdate = new SqlCommand(
                    @"UPDATE fktPodN
                    SET Lp=@Lp,Typ=@Typ,TypPK=@TypPK,Nazwa=@Nazwa,Kwota=@Kwota,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                    WHERE ID=@ID"
                      , da.SelectCommand.Connection);

                //Add the parameters of InsertCommand:
                string pName = "ID_fktPod";
                // Each parameter reads the Current version of the column named after it. SaveData
                // must therefore finish the row edit before calling Update.
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Lp";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Typ";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.TinyInt));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "TypPK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.TinyInt));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Kwota";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Money));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                // Add the parameters of Update Command:
                pName = "ID";
                // The row's ID, as loaded from the database and never changed by the form, selects
                // the record in the WHERE clause.
                cmdUpdate.Parameters.Add(new SqlParameter("@"
                   + pName, SqlDbType.Int));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Lp";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Typ";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.TinyInt));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "TypPK";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.TinyInt));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Kwota";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Money));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                // Execute
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;
                da.Fill(dt);
                flaga = true;
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            if (flaga)
            {
                bs.DataSource = dt;
                // Bind controls
                tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnValidation, null, "N0");
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnValidation);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnValidation, null, "N2");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                // A new row gets the parent key and the defaults Typ 1 and TypPK 0, so the check
                // boxes below have a value to read. ResetCurrentItem then refreshes the bound
                // controls with the values written directly into the row.
                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["ID_fktPod"] = _IDs;
                    drv["Typ"] = 1;
                    drv["TypPK"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // This BeginEdit is closed by EndEdit in SaveData.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
                // The casts assume Typ and TypPK hold byte values, as tinyint columns do.
                if ((byte)drv["Typ"] == 3) chTp3.Checked = true;
                else if ((byte)drv["Typ"] == 2) chTp2.Checked = true; else chTp1.Checked = true;
                if ((byte)drv["TypPK"] == 1) chTk1.Checked = true; else chTk0.Checked = true;
            }
        }
        //***********************************
        //********** F O R M S	****************
        //***********************************
        private void F_WynFin_Add1_Load(object sender, EventArgs e)
        {
            // Jednostka
            LJedn.Text = "";
            // Looks up the unit code and name of the parent record. The outer join still returns
            // the record when no unit matches, leaving Nazwa null, which Convert.ToString turns
            // into an empty string.
            DataTable dtJedn = CommonInfo.OpenSQLDataTable(string.Format("SELECT j.JK,j.Nazwa FROM fktPod p LEFT OUTER JOIN fksJednKalk j ON p.JK=j.JK WHERE p.ID={0}", _IDs), false);
            if (dtJedn.Rows.Count != 0)
            {
                LJedn.Text = Convert.ToString(dtJedn.Rows[0]["JK"]) + " - " + Convert.ToString(dtJedn.Rows[0]["Nazwa"]);
            };
        }

        private void F_WynFin_Add1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form lets this handler see keys before the focused control. Only
            // combinations found in Parametry.accelHash are marked handled, with Exit closing the
            // form and Save running SaveData.
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                };
                e.Handled = true;
            }

        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// The button has CausesValidation off, so an empty required field does not block closing;
        /// it is also the form's CancelButton.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            // Empty text cancels validation and marks the box. Because AutoValidate is
            // EnableAllowFocusChange, focus may still move on, and the mark stays until a later
            // validation passes and the Validated handler clears it.
            if (tbLp.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel)
                {
                    errorProv.SetError(tbLp, "Lp musi być podane");
                }
            }

        }
     
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Same rule as for Lp: the name may not be empty.
            if (tbNazwa.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel)
                {
                    errorProv.SetError(tbNazwa, "Nazwa musi być podana");
                }
            }

        }
        private void tbKwota_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota, string.Empty);
        }

        private void tbKwota_Validating(object sender, CancelEventArgs e)
        {
            // Same rule for the amount: it may not be empty.
            if (tbKwota.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel)
                {
                    errorProv.SetError(tbKwota, "Kwota musi być podana");
                }
            }

        }

        private void F_WynFin_Add1_Shown(object sender, EventArgs e)
        {
            // OpenData runs once the form is shown, after Load has set the unit label.
            OpenData();
            tbLp.Focus();
        }

        /// <summary>
        /// The two amount boxes act as a pair: after a click exactly one is checked, since clearing
        /// one checks the other. The designer also wires this handler to Leave, where it applies
        /// the same rule.
        /// </summary>
        private void chTk0_Click(object sender, EventArgs e)
        {
            if (chTk0.Checked)
                chTk1.Checked = false;
            else
                chTk1.Checked = true;
        }

        private void chTk1_Click(object sender, EventArgs e)
        {
            if (chTk1.Checked)
                chTk0.Checked = false;
            else
                chTk0.Checked = true;
        }

        /// <summary>
        /// Checking a type box clears the other two, but unchecking it changes nothing, so all
        /// three can end up clear; SaveData treats that state as Typ 1. The same code also runs on
        /// Leave.
        /// </summary>
        private void chTp1_Click(object sender, EventArgs e)
        {
            if (chTp1.Checked)
            {
                chTp2.Checked = false;
                chTp3.Checked = false;
            }
        }

        private void chTp2_Click(object sender, EventArgs e)
        {
            if (chTp2.Checked)
            {
                chTp1.Checked = false;
                chTp3.Checked = false;
            }
         
        }

        private void chTp3_Click(object sender, EventArgs e)
        {
            if (chTp3.Checked)
            {
                chTp1.Checked = false;
                chTp2.Checked = false;
            }
        }
    }
}
