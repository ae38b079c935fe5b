/*
 * Edits one employee row of tblPracownicy in a dialog. On Load the form shows the unit name and
 * builds a two-item JK list, then OpenData loads the row chosen by _UID into dt through a
 * SqlDataAdapter with hand-built insert and update commands, and binds the controls to it through
 * bs. An empty UID means add mode: a new Guid and row are created and the next NrEto is proposed.
 * Field validators gate SaveData, which stamps user and date, writes the row back and closes with
 * DialogResult.OK, after which UIDins gives the row's Guid.
 */
using lanroVio;
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;

namespace TorsaTec
{
    public partial class F_Pracownicy_Add : Form
    {
        /// <summary>
        /// Unit number from the caller; it is the default JK of a new row and scopes every NrEto
        /// query, so numbering is kept per unit.
        /// </summary>
        readonly short _JK;
        /// <summary>
        /// Guid.Empty on entry selects add mode; OpenData then replaces it with a new Guid, so from
        /// that point it identifies the edited row in both modes.
        /// </summary>
        Guid _UID;
        /// <summary>
        /// Created in OpenData; SaveData uses it together with drv, so saving needs OpenData to
        /// have completed first.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Choice list for cbJK, rebuilt on every Load.
        /// </summary>
        DataTable dtJK=new DataTable();
        /// <summary>
        /// Holds the row being edited; in add mode the row comes from bs.AddNew.
        /// </summary>
        readonly DataTable dt=new DataTable();
        readonly BindingSource bs=new BindingSource();
        /// <summary>
        /// Current row of bs, set by OpenData and written to by SaveData and RefreshIt.
        /// </summary>
        System.Data.DataRowView drv;

        /// <summary>
        /// Only stores the arguments; all database work waits for the Load event.
        /// </summary>
        public F_Pracownicy_Add(short JK, Guid UIDp)
        {
            InitializeComponent();
            _UID = UIDp;
            _JK = JK;
        }

        /// <summary>
        /// After OpenData in add mode this is the newly generated Guid, otherwise the one passed to
        /// the constructor.
        /// </summary>
        public Guid UIDins
        {
            get { return _UID; }
        }

        void SaveData()
        {
            // Runs the Validating handlers of all enabled child controls; any handler that cancels
            // makes this false and the warning below is shown instead of saving.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
              if (this.Validate())
              {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        // Date only: a save at 14:35 stores midnight of that day, replacing the
                        // full timestamp set when a new row was created.
                        drv["Aktualizacja"] = DateTime.Now.Date;
                        // Must come before Update: it commits the pending BeginEdit or AddNew row
                        // into dt, and until then the adapter would not send the edited values.
                        bs.EndEdit();
                        // Sends INSERT for a row added in this form and UPDATE for an edited one;
                        // a SqlException leaves the form open with the edits kept.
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
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", 
                    "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);                       
        }

                
        /// <summary>
        /// Builds the adapter and both commands, fills dt, then binds controls and prepares drv;
        /// any exception only shows its message, leaving open false, so no bindings are made and
        /// drv stays null.
        /// </summary>
        void OpenData()
        {
            bool open = false;
            try
            {
                SqlCommand cmdSel = new SqlCommand(
                    $"select UID,JK,NrEto,Nazwisko,Imie,ImieDrugie,SymbProd, DataZatrudnienia,DataZwolnienia,Aktualizacja, Uzytkownik from tblPracownicy WHERE UID='{_UID}'"
                    , CommonInfo.Conn);

                da = new SqlDataAdapter(cmdSel);
                // AddWithKey brings the primary key and string column lengths into dt, which the
                // MaxLength assignments below read.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Neither command writes DataZatrudnienia or DataZwolnienia; they are selected but
                // left as they are by this form.
                SqlCommand cmdInsert =
                    new SqlCommand(@"INSERT INTO tblPracownicy
                                                        (UID,JK,NrEto,Nazwisko,Imie,ImieDrugie,SymbProd, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,@JK, @NrEto,@Nazwisko,@Imie,@ImieDrugie,@SymbProd, @Aktualizacja, @Uzytkownik)",
                        da.SelectCommand.Connection);


                SqlCommand cmdUpdate =
                    new SqlCommand(@"UPDATE tblPracownicy
                                                        SET JK=@JK,NrEto=@NrEto,Nazwisko=@Nazwisko,Imie=@Imie,ImieDrugie=@ImieDrugie,
                                                        SymbProd=@SymbProd, Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik
                                                        WHERE UID=@UID",
                        da.SelectCommand.Connection);

                string ParamName;

                // Each parameter takes the Current version of the same-named dt column, so
                // parameter names must match the column names in the select.
                ParamName = "UID";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.UniqueIdentifier));

                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;
     

                ParamName = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "NrEto";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Nazwisko";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Imie";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "ImieDrugie";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "SymbProd";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                // update

                ParamName = "JK";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "NrEto";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Nazwisko";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Imie";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "ImieDrugie";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "SymbProd";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                // UID goes last in the UPDATE list; SqlClient matches parameters by name, so the
                // order only affects readability.
                ParamName = "UID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.UniqueIdentifier));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;
                
                da.Fill(dt);

                open = true;
            }

            catch (Exception ex) { MessageBox.Show(ex.Message); }
            // Bindings are made only after a successful Fill, since they need dt's columns.
            if (open)
            {
                bs.DataSource = dt;

                // N0 shows the number with the culture's group separator, for example 1234 as "1
                // 234" in Polish; OnPropertyChanged pushes each keystroke into the row.
                tbNrETO.DataBindings.Add("Text", bs, "NrEto", true, DataSourceUpdateMode.OnPropertyChanged,null,"N0");

                tbNazwisko.DataBindings.Add("Text", bs, "Nazwisko",true, DataSourceUpdateMode.OnPropertyChanged);
                // Limits typing to the database column length that AddWithKey put into the schema.
                tbNazwisko.MaxLength = dt.Columns["Nazwisko"].MaxLength;

                tbImie.DataBindings.Add("Text", bs, "Imie",true, DataSourceUpdateMode.OnPropertyChanged);
                tbImie.MaxLength = dt.Columns["Imie"].MaxLength;

                tbImieDrugie.DataBindings.Add("Text", bs, "ImieDrugie",true, DataSourceUpdateMode.OnPropertyChanged);
                tbImieDrugie.MaxLength = dt.Columns["ImieDrugie"].MaxLength;

                tbSymbProd.DataBindings.Add("Text", bs, "SymbProd",true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbProd.MaxLength = dt.Columns["SymbProd"].MaxLength;

              
                // The list holds only _JK and DBNull, so the row can stay in this unit or get an
                // empty JK, which the label says makes it visible to all units.
                cbJK.DataBindings.Add("SelectedValue", bs, "JK",true, DataSourceUpdateMode.OnPropertyChanged);
                
                // Display only: both boxes are read-only and show the audit values stored in the
                // row.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");


                if (_UID == Guid.Empty)
                {
                    _UID = Guid.NewGuid();
                    // The added row is held pending until bs.EndEdit in SaveData; the values below
                    // are set through drv.
                    bs.AddNew();
                    drv = bs.Current as System.Data.DataRowView;
                    drv["UID"] = _UID;
                    drv["JK"] = _JK;
                    drv["NrEto"] = GenerujNrETO();
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    // ResetBindings(false) refreshes every bound control from the new row.
                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    // Edit mode: BeginEdit keeps the changes as proposed values until SaveData
                    // ends the edit.
                    drv = bs.Current as System.Data.DataRowView;
                    drv.BeginEdit();
                }
            }
        }

        void RefreshIt()
        {
            // The column lookup is case-insensitive, so "NrETO" reaches the NrEto column;
            // ReadValue then pulls the new number into the box, as setting it through drv does not
            // refresh the control here.
            drv["NrETO"] = GenerujNrETO();
            tbNrETO.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Counts other active employees (DataZwolnienia null) of the same unit with the typed
        /// number, skipping this row by UID; true means none. A number held only by a dismissed
        /// employee passes.
        /// </summary>
        private bool SprawdzNrETO()
        {
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                $@"SELECT COUNT(*) NrEto from tblPracownicy WHERE JK ={_JK} 
AND DataZwolnienia IS NULL AND NrETO={tbNrETO.TextAsInt()} AND UID<>'{_UID}'"))==0;
        }

        /// <summary>
        /// Proposes the unit's highest NrEto plus one, dismissed employees included: with 41 as the
        /// highest it returns 42, and a unit with no rows gets 1.
        /// </summary>
        private int GenerujNrETO()
        {
            DataTable tab;
            tab = CommonInfo.OpenSQLDataTable(
                $"SELECT TOP 1 NrEto from tblPracownicy WHERE JK={_JK} ORDER BY NrEto DESC");
            if (tab.Rows.Count == 0) { return 1; }
            else { return Convert.ToInt32( tab.Rows[0]["NrEto"]) + 1; }
        }

        /// <summary>
        /// Fills LJedn as "JK - Nazwa", left empty when the unit is not found, and builds cbJK's
        /// list before OpenData binds SelectedValue to JK, so the bound value has an item to match.
        /// </summary>
        private void F_Pracownicy_Add_Load(object sender, EventArgs e)
        {
            LJedn.Text = "";
            DataTable tab;
            tab = CommonInfo.OpenSQLDataTable(
                $"SELECT Nazwa FROM fksJednKalk   WHERE JK={_JK}");
           
            if (tab.Rows.Count > 0) { LJedn.Text = Convert.ToString(_JK) + " - " + (string)tab.Rows[0]["Nazwa"]; }
            dtJK = new DataTable();
            DataColumn column;
            column = new DataColumn("ID", typeof(System.Int16));
            dtJK.Columns.Add(column);

            DataRow drNew = dtJK.NewRow();
            drNew[0] = _JK;
            dtJK.Rows.Add(drNew);

            drNew = dtJK.NewRow();
            drNew[0] = System.DBNull.Value;

            dtJK.Rows.Add(drNew);
            cbJK.DisplayMember = "ID";
            cbJK.ValueMember = "ID";
            cbJK.DataSource = dtJK;
           
            OpenData();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control; Handled is set only for a
        /// key found in the shared accelerator table.
        /// </summary>
        private void F_Pracownicy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acckey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case (Accelerators.Exit):
                        Close(); break;
                    case (Accelerators.Save):
                        SaveData();  break;
                    case (Accelerators.Refresh):
                        // Refresh renumbers only while the NrEto box has focus.
                        if (tbNrETO.Focused) { RefreshIt(); }
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {  SaveData(); }
        private void btnExit_Click(object sender, EventArgs e) { Close(); }
        /// <summary>
        /// This button has CausesValidation off, so clicking it does not run the validation of the
        /// focused box first.
        /// </summary>
        private void btnNrEto_Click(object sender, EventArgs e) { RefreshIt(); }

        private void tbNrETO_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrETO, string.Empty);
        }
        /// <summary>
        /// AutoValidate.EnableAllowFocusChange lets focus leave even when this cancels; the error
        /// icon and SaveData's check still report it.
        /// </summary>
        private void tbNrETO_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNrETO.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNrETO, "Pole musi być wypełnione");
                return;
            }
            // The duplicate message is set whether or not the check fails; when it passes,
            // Validated runs and clears it.
            e.Cancel = !SprawdzNrETO();
            errorProv.SetError(tbNrETO, "Powtórzony aktywny nr ETO");
        }

        private void tbNazwisko_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwisko, string.Empty);
        }
        /// <summary>
        /// Only emptiness is checked; the second name and production symbol boxes have no
        /// validators and may stay empty.
        /// </summary>
        private void tbNazwisko_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwisko.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwisko, "Pole musi być wypełnione");
                return;
            }

        }

        private void tbImie_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbImie, string.Empty);
        }
        /// <summary>
        /// Same emptiness check as for the surname; Validated clears the icon once the box is
        /// filled.
        /// </summary>
        private void tbImie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbImie.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbImie, "Pole musi być wypełnione");
                return;
            }

        }
    }
}
