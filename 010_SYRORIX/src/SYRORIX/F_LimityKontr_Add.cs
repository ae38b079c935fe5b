/*
 * Edits one row of fksLimityObrKontr: three money limits (L1–L3) plus a reporting period picked
 * from fksOkresySpraw. When the form is shown, the combo is filled with periods first, and then
 * OpenData loads the row by UID, builds the insert and update commands, and binds the controls
 * through bs. An empty UID starts a new row with a fresh Guid. SaveData runs the combo's
 * validation, copies the chosen period's DataOd, stamps user and time, writes through the adapter
 * and closes with OK. drv is set only inside OpenData, so SaveData and CurrUID depend on OpenData
 * having succeeded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_LimityKontr_Add : Form
    {
        /// <summary>
        /// Row being edited; stays null until OpenData assigns it, and stays null if loading fails
        /// or no row matches the UID.
        /// </summary>
        DataRowView drv;
        SqlDataAdapter da;
        /// <summary>
        /// Guid.Empty means add mode; OpenData replaces it with a new Guid, and the duplicate check
        /// then uses it to exclude this row.
        /// </summary>
        Guid _UID = Guid.Empty;
        /// <summary>
        /// Holds the schema and at most the rows matched by UID; bs is the binding source every
        /// bound control shares.
        /// </summary>
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();

        /// <summary>
        /// Pass Guid.Empty to add a record, or an existing UID to edit it.
        /// </summary>
        public F_LimityKontr_Add(Guid UIDp)
        {
            InitializeComponent();
            _UID = UIDp;
        }

        /// <summary>
        /// Reads the UID from drv, so it throws if drv is null; after adding a record it returns
        /// the generated Guid.
        /// </summary>
        public Guid CurrUID
        {
            get { return (Guid)drv["UID"]; }
        }

        private void SaveData()
        {
            // Designer sets AutoValidate to Disable, so the combo's Validating handler runs only
            // through this call, not on focus change.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The combo's DataSource is dtOkrSpr, so its item order matches the table
                        // order; SelectedIndex 2 takes DataOd from the third row, i.e. the third
                        // newest period.
                        drv["DataOd"] = (DateTime)dtOkrSpr.Rows[cbOkrSpr.SelectedIndex]["DataOd"];
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // ResetCurrentItem pushes the new stamps to the bound text boxes; EndEdit
                        // then commits the edit so the row is Added or Modified, and Update runs
                        // InsertCommand or UpdateCommand to match.
                        bs.ResetCurrentItem();
                        bs.EndEdit();
                        da.Update(dt);
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException er)
                    {
                        CommonInfo.SQLErrorHandlerMsg(er);
                    }

                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool opOK = false;

            try
            {
                // For Guid.Empty this matches no rows, but Fill with AddWithKey still brings the
                // column schema and key, so AddNew can create a row with every column.
                SqlCommand q = new SqlCommand(string.Format("SELECT * FROM fksLimityObrKontr  WHERE UID='{0}'", _UID), lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(q);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand insertCommand = new SqlCommand(@" INSERT INTO  fksLimityObrKontr  (UID, OkrSpr, L1, L2, L3, DataOd, Aktualizacja, Uzytkownik)
	                Values( @UID, @OkrSpr, @L1, @L2, @L3, @DataOd, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand updCommand = new SqlCommand(@"UPDATE  fksLimityObrKontr  SET OkrSpr=@OkrSpr, L1= @L1, 
                L2=@L2,L3=@L3, DataOd=@DataOd, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE  UID = @UID",
                    da.SelectCommand.Connection);

                // Each parameter is named "@" plus the column and mapped by SourceColumn, so the
                // adapter fills it from that column of every changed row.
                String param = "UID";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "OkrSpr";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "L1";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "L2";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "L3";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "DataOd";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;


                param = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param].SourceColumn = param;



                // Same mapping for the update; UID feeds the WHERE clause, so only the loaded row
                // is changed.
                param = "UID";
                updCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                updCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + param].SourceColumn = param;


                param = "OkrSpr";
                updCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + param].SourceColumn = param;

                param = "L1";
                updCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
                updCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + param].SourceColumn = param;


                param = "L2";
                updCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
                updCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + param].SourceColumn = param;

                param = "L3";
                updCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
                updCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + param].SourceColumn = param;

                param = "DataOd";
                updCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                updCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + param].SourceColumn = param;


                param = "Aktualizacja";
                updCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                updCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                updCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                updCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + param].SourceColumn = param;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updCommand;

                // If anything above throws, only the message is shown; opOK stays false, no
                // bindings are made and drv remains null.
                da.Fill(dt);
                opOK = true;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }

            if (opOK)
            {
                bs.DataSource = dt;

                // ValueMember is Symbol, so the stored OkrSpr is the period symbol;
                // OnPropertyChanged writes into the row on every change rather than on leaving the
                // control.
                cbOkrSpr.DataBindings.Add("SelectedValue", bs, "OkrSpr", true, DataSourceUpdateMode.OnPropertyChanged);
                // Shows the amount in N2 format, with two decimals and group separators of the
                // current culture; for example 1500 in an English culture reads 1,500.00.
                tbL1.DataBindings.Add("Text", bs, "L1", true, DataSourceUpdateMode.OnPropertyChanged,null,"N2");
                tbL2.DataBindings.Add("Text", bs, "L2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbL3.DataBindings.Add("Text", bs, "L3", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Add mode: AddNew appends a row to dt, the new Guid and stamps are written into
                // it, and the first combo entry is chosen, which is the newest period because of
                // the DESC ordering.
                if (_UID == Guid.Empty)
                {
                    _UID = Guid.NewGuid();
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UID;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                    cbOkrSpr.SelectedIndex = 0;

                }
                else
                {
                    // Edit mode: BeginEdit holds the changes in the row until SaveData calls
                    // EndEdit.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }

            }
        }

        private void F_LimityKontr_Add_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls; any key found in
        /// Parametry.accelHash is marked handled, even when it is neither Exit nor Save.
        /// </summary>
        private void F_LimityKontr_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        {
                            Close();
                            break;
                        }
                    case Accelerators.Save:
                        {
                            SaveData();
                            break;
                        }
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

        private void cbOkrSpr_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbOkrSpr, string.Empty);
        }

        /// <summary>
        /// Cancels when nothing is chosen, or when another row already uses this OkrSpr; the
        /// current row is excluded by UID, so saving an unchanged period passes.
        /// </summary>
        private void cbOkrSpr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cbOkrSpr.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(cbOkrSpr, "Okres sprawozdawczy jest polem wymaganym");
                return;
            }

            DataTable t = new DataTable();
            using (SqlCommand cmd = new SqlCommand("SELECT * from fksLimityObrKontr WHERE (OkrSpr=@OkrSpr) AND (UID <> @UID)", CommonInfo.Conn))
            {
                // A null SelectedValue is sent as an empty string so the parameter always carries
                // a value.
                cmd.Parameters.AddWithValue("@OkrSpr", (string)cbOkrSpr.SelectedValue ?? string.Empty);
                cmd.Parameters.AddWithValue("@UID", _UID);
                using (SqlDataAdapter chk = new SqlDataAdapter(cmd))
                {
                    chk.Fill(t);
                }
            }
            {
                if (t.Rows.Count > 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(cbOkrSpr, "Taki okres sprawozdaczy już jest");
                 }
            }
          
        }

        /// <summary>
        /// Focus goes to the first limit, then the periods load newest first; the combo source must
        /// be set before OpenData binds SelectedValue to it.
        /// </summary>
        private void F_LimityKontr_Add_Shown(object sender, EventArgs e)
        {
            tbL1.Focus();
        
            dtOkrSpr = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC");
            cbOkrSpr.DisplayMember = "Symbol";
            cbOkrSpr.ValueMember = "Symbol";

            cbOkrSpr.DataSource = dtOkrSpr;
            // Clears the first row that binding selects automatically, so an edited record shows
            // its own period once the binding is added.
            cbOkrSpr.SelectedItem = null;


            OpenData();
        }
    }
}
