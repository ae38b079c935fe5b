/*
 * Provides a modal dialog that adds or edits one row of the fktRozlPrzeks table. Load fills the
 * side combo, then Shown calls OpenData, which selects the row by _UIDPoz, gives the adapter
 * insert and update commands, and either builds a new row with defaults and the next Lp or starts
 * editing the loaded one. OpenData then maps the byte columns Typ, Co and Wsk onto the K, C and P
 * radio buttons, and Shown binds the text boxes to the same BindingSource. SaveData copies the
 * radio state back, stamps user and time, commits through da.Update and closes with OK. Account
 * boxes are filled from a search dialog over fktPlanKont and checked against that table when focus
 * leaves them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
    public class F_RozlMiesPrzeks_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Key of the row being edited. Guid.Empty means a new row, and OpenData replaces it with a
        /// fresh Guid before creating that row.
        /// </summary>
        private System.Guid _UIDPoz;

        /// <summary>
        /// Holds what the select by _UIDPoz returns. Shown also reads column MaxLength values from
        /// its schema.
        /// </summary>
        private System.Data.DataTable dt;
        /// <summary>
        /// Adapter whose InsertCommand or UpdateCommand writes dt back in SaveData, depending on
        /// the row state.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Single binding source over dt, shared by every data binding on the form and by the
        /// add/edit calls.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource bs = new BindingSource(); 
        /// <summary>
        /// Current row view, set in OpenData. SaveData writes into it, and Konto returns early
        /// while it is still null.
        /// </summary>
        private System.Data.DataRowView drv;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pan1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private gnTextBoxCtrl tbKontoA;
        private System.Windows.Forms.Button btnKontoA;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblTrescP;
        private System.Windows.Forms.Label lblStronaP;
        private System.Windows.Forms.Button btnKonto1;
        private System.Windows.Forms.Label label1;
        private gnTextBoxCtrl tbTresc1;
        private gnComboBoxCtrl cbStrona1;
        private gnTextBoxCtrl tbKonto1;
        private gnTextBoxCtrl tbLp;
        private System.Windows.Forms.GroupBox groupP;
        private System.Windows.Forms.RadioButton P1;
        private System.Windows.Forms.RadioButton P0;
        private System.Windows.Forms.GroupBox groupC;
        private System.Windows.Forms.RadioButton C3;
        private System.Windows.Forms.RadioButton C2;
        private System.Windows.Forms.RadioButton C1;
        private System.Windows.Forms.RadioButton C0;
        private System.Windows.Forms.GroupBox groupK;
        private System.Windows.Forms.RadioButton K3;
        private System.Windows.Forms.RadioButton K2;
        private System.Windows.Forms.RadioButton K1;
        private System.Windows.Forms.RadioButton K0;
        private System.Windows.Forms.RadioButton C5;
        private System.Windows.Forms.RadioButton C4;

        /// <summary>
        /// These initial values come from the shared context, but the constructor overwrites all
        /// three, so the arguments passed in are the ones used.
        /// </summary>
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private readonly Byte _Typ = 1;

        /// <summary>
        /// Only stores the arguments. No data is read until the form is shown.
        /// </summary>
        public F_RozlMiesPrzeks_Add(Int16 JK, String RokObr, Byte Typ, System.Guid UIDPoz)
        {
            //
            // Wymagane dla obsługi projektanta formularzy systemu Windows
            //
            InitializeComponent();
            _JK = JK;
            _RokObr = RokObr;
            _UIDPoz = UIDPoz;
            _Typ = Typ;
        }

		/// <summary>
		/// Valid only after OpenData has set drv. For a new row it returns the Guid generated
		/// there, so a caller can read it after the dialog returns OK.
		/// </summary>
		public System.Guid CurrUID
		{
			get {return (System.Guid)drv["UID"];}
		}

        /// <summary>
        /// Builds a two-row lookup table whose Boolean ID matches the bit column Strona1: "Wn" is
        /// stored as true (from 1) and "Ma" as false (from 0).
        /// </summary>
        private void Slowniki()
        {
            DataTable dtW = new DataTable();
            DataColumn ID = new DataColumn("ID", typeof(Boolean));
            dtW.Columns.Add(ID);
            DataColumn Nazwa = new DataColumn("Nazwa", typeof(string));
            dtW.Columns.Add(Nazwa);

            DataRow dr; 
            dr = dtW.NewRow();
            dr[ID] = 1; dr[Nazwa] = "Wn";
            dtW.Rows.Add(dr);
            dr = dtW.NewRow(); 
            dr[ID] = 0; dr[Nazwa] = "Ma";
            dtW.Rows.Add(dr);
            
            // DisplayMember and ValueMember are set before DataSource so the list binds straight
            // to the right columns. Clearing SelectedItem leaves nothing chosen until the Strona1
            // binding in Shown sets SelectedValue.
            cbStrona1.DisplayMember = "Nazwa";
            cbStrona1.ValueMember = "ID";
            cbStrona1.DataSource = dtW;
            cbStrona1.SelectedItem = null;
        }

        /// <summary>
        /// Loads the row and prepares the adapter. It either creates a new row with defaults or
        /// starts editing the existing one, then sets the radio buttons from the row.
        /// </summary>
        private void OpenData()
        {
            // Set only at the end of the try block. If any step throws, the message is shown,
            // bs.DataSource stays null, and Shown closes the form.
            bool flgOperacjaOK = false;
            try
            {
                dt = new DataTable();
                SqlCommand cmdS = new SqlCommand(string.Format(
                    "SELECT *\r\n" +
                            "                FROM fktRozlPrzeks WHERE UID='{0}'", _UIDPoz),
                            CommonInfo.Conn);
                da = new SqlDataAdapter(cmdS);
                // AddWithKey makes Fill bring the key and column MaxLength into dt's schema. The
                // MaxLength limits on the text boxes in Shown rely on this.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // JK and TypK are written into the insert text from _JK and _Typ. Every other
                // column is a parameter filled from the row.
                SqlCommand cmdI = new SqlCommand(string.Format(
                    "insert into fktRozlPrzeks\r\n" +
                            "                        (UID,JK,TypK,Typ,Lp,Co,KontoA,Wsk,Konto1,Strona1,Tresc1,Aktualizacja,Uzytkownik)\r\n" +
                            "                        Values (@UID,{0},{1},@Typ,@Lp,@Co,@KontoA,@Wsk,@Konto1,@Strona1,@Tresc1,@Aktualizacja, @Uzytkownik)",
                            _JK, _Typ), da.SelectCommand.Connection);
                // Updates the editable columns of the row with the matching UID. JK and TypK are
                // left as stored.
                SqlCommand cmdU = new SqlCommand(
                    "Update fktRozlPrzeks SET Typ=@Typ,Lp=@Lp,Co=@Co,\r\n" +
                            "                        KontoA=@KontoA,Wsk=@Wsk,Konto1=@Konto1,Strona1=@Strona1,Tresc1=@Tresc1,\r\n" +
                            "                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID",
                            da.SelectCommand.Connection);
                // Each parameter takes the Current version of the row column with the same name.
                // ParName is reused only to build each name and SourceColumn pair.
                string ParName;
                ParName = "UID"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.UniqueIdentifier));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Typ"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.TinyInt));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Lp"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.Int));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Co"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.TinyInt));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "KontoA"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Wsk"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.TinyInt));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Konto1"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Strona1"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.Bit));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Tresc1"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Aktualizacja"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Uzytkownik"; cmdI.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdI.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdI.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Typ"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.TinyInt));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Lp"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.Int));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Co"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.TinyInt));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "KontoA"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Wsk"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.TinyInt));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Konto1"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Strona1"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.Bit));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Tresc1"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Aktualizacja"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                ParName = "Uzytkownik"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                // UID is never edited on the form, so its Current value equals the stored key used
                // in the WHERE clause.
                ParName = "UID"; cmdU.Parameters.Add(new SqlParameter("@" + ParName, System.Data.SqlDbType.UniqueIdentifier));
                cmdU.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current; cmdU.Parameters["@" + ParName].SourceColumn = ParName;
                
                // Only the select command is used by Fill. The insert and update commands wait for
                // da.Update in SaveData.
                da.InsertCommand = cmdI;
                da.UpdateCommand = cmdU;
                da.Fill(dt);
                flgOperacjaOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (flgOperacjaOK)
            {
                // Bound only after a successful load. Shown uses a null DataSource as the failure
                // signal.
                bs.DataSource = dt;

                if (_UIDPoz == Guid.Empty) //nowa pozycja
                {
                    // The new key is generated before the row exists, so CurrUID returns it once
                    // the dialog closes.
                    _UIDPoz = System.Guid.NewGuid();
                    // AddNew appends a row view that stays pending until bs.EndEdit, and Current
                    // then points at it.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;

                    drv["UID"] = _UIDPoz;
                    drv["JK"] = _JK;
                    drv["TypK"] = _Typ;
                    // Defaults shown to the user: Typ 2 checks K2, Co 0 checks C0, Strona1 1
                    // selects "Wn", and Wsk 0 checks P0.
                    drv["Typ"] = 2;
                    drv["Co"] = 0;
                    drv["Strona1"] = 1;
                    drv["Wsk"] = 0;
                    // Analityka and Analityka2 are set on the row but are not among the insert
                    // command's columns.
                    drv["Analityka"] = 0;
                    drv["Analityka2"] = 0;
                    drv["Lp"] = 1;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Gets the highest Lp for the same JK and TypK. If it is 7, the new row gets
                    // 8; with no rows or a null Lp, the value stays 1.
                    DataTable dtL = CommonInfo.OpenSQLDataTable(string.Format(
                        "SELECT TOP 1 Lp FROM fktRozlPrzeks WHERE (JK={0}) AND (TypK={1}) ORDER BY Lp DESC", _JK, _Typ), false);
                    if (dtL.Rows.Count > 0)
                    {
                        if (dtL.Rows[0]["Lp"] != DBNull.Value)
                        {
                            drv["Lp"] = (int)dtL.Rows[0]["Lp"] + 1;
                        }
                    }
                    // Raises a change notification for the current item so anything already bound
                    // shows the values just set.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Expects the select to have returned the row. With no row, Current is null
                    // and the unboxing of Typ below throws.
                    drv = bs.Current as DataRowView;
                    // Opens an edit so the changes gather until bs.EndEdit in SaveData. Closing
                    // without saving leaves them uncommitted.
                    drv.BeginEdit();
                }
                // The (byte) unboxing requires Typ to be a tinyint and not null. Value 1 checks
                // K1, 2 checks K2, 3 checks K3, and anything else checks K0.
                if ((byte)drv["Typ"] == 1)
                {
                    K1.Checked = true;
                }
                else if ((byte)drv["Typ"] == 2)
                {
                    K2.Checked = true;
                }
                else if ((byte)drv["Typ"] == 3)
                {
                    K3.Checked = true;
                }
                else
                {
                    K0.Checked = true;
                }
                // Same mapping for Co: 1 to 5 check C1 to C5, and any other value checks C0.
                if ((byte)drv["Co"] == 1)
                {
                    C1.Checked = true;
                }
                else if ((byte)drv["Co"] == 2)
                {
                    C2.Checked = true;
                }
                else if ((byte)drv["Co"] == 3)
                {
                    C3.Checked = true;
                }
                else if ((byte)drv["Co"] == 4)
                {
                    C4.Checked = true;
                }
                else if ((byte)drv["Co"] == 5)
                {
                    C5.Checked = true;
                }
                else
                {
                    C0.Checked = true;
                }
                // Unlike Typ and Co, a null Wsk is read as 0, so it checks P0.
                byte Wsk = 0;
                if (drv["Wsk"] != System.DBNull.Value)
                {
                    Wsk = (byte)drv["Wsk"];
                }
                if (Wsk == 1)
                {
                    P1.Checked = true;
                }
                else
                {
                    P0.Checked = true;
                }
            }
        }

        /// <summary>
        /// ValidateChildren runs the Validating handlers of the enabled controls (tbLp, tbKontoA,
        /// tbKonto1). Any cancel leads to the warning below and nothing is saved.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The reverse of the OpenData mapping, checked from the highest button
                        // down. If K1 and K3 were both checked, Typ would become 3.
                        if (K3.Checked)
                        {
                            drv["Typ"] = 3;
                        }
                        else if (K2.Checked)
                        {
                            drv["Typ"] = 2;
                        }
                        else if (K1.Checked)
                        {
                            drv["Typ"] = 1;
                        }
                        else
                        {
                            drv["Typ"] = 0;
                        }
                        if (C5.Checked)
                        {
                            drv["Co"] = 5;
                        }
                        else if (C4.Checked)
                        {
                            drv["Co"] = 4;
                        }
                        else if (C3.Checked)
                        {
                            drv["Co"] = 3;
                        }
                        else if (C2.Checked)
                        {
                            drv["Co"] = 2;
                        }
                        else if (C1.Checked)
                        {
                            drv["Co"] = 1;
                        }
                        else
                        {
                            drv["Co"] = 0;
                        }
                        if (P1.Checked)
                        {
                            drv["Wsk"] = 1;
                        }
                        else
                        {
                            drv["Wsk"] = 0;
                        }
                        // Stamped just before the commit, so both the insert and update paths
                        // store the current login and time.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit. A new row becomes Added in dt, and an edited
                        // row becomes Modified if a value changed.
                        bs.EndEdit();

                        // For an Added row the adapter runs cmdI, and for a Modified row it runs
                        // cmdU.
                        da.Update(dt);

                        // Setting OK before Close lets the caller know the row was stored and read
                        // CurrUID.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException exc)
                    {
                        CommonInfo.SQLErrorHandlerMsg(exc);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Buttons_Events
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// The designer gives this button DialogResult Cancel and CausesValidation false, so the
        /// form closes even when a required field is empty.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Any key found in
        /// Parametry.accelHash is marked handled, including Search, which does nothing here.
        /// </summary>
        private void F_RozlMiesPrzeks_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;

            // The lookup uses an AcceleratorKey built from the key data, and the map is then
            // indexed with e.KeyData to get the action.
            AcceleratorKey ac = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ac))
            {
                Accelerators acName = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acName)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shown runs after Load, so the combo list already exists when the bindings are added. The
        /// bindings come after OpenData so they attach to the loaded or new row.
        /// </summary>
        private void F_RozlMiesPrzeks_Add_Shown(object sender, System.EventArgs e)
        {
            OpenData();
            if (bs.DataSource == null)
            {
                this.Close();
                return;
            }
            // OnPropertyChanged pushes each change into the row as it happens. "N0" shows Lp as a
            // whole number with the culture's group separator, for example 1234 as "1 234" in a
            // Polish culture.
            this.tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            this.tbKontoA.DataBindings.Add("Text", bs, "KontoA", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // Limits typing to the database column length taken from the AddWithKey schema.
            this.tbKontoA.MaxLength = dt.Columns["KontoA"].MaxLength;
            this.tbKonto1.DataBindings.Add("Text", bs, "Konto1", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.tbKonto1.MaxLength = dt.Columns["Konto1"].MaxLength;
            this.cbStrona1.DataBindings.Add("SelectedValue", bs, "Strona1", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.tbTresc1.DataBindings.Add("Text", bs, "Tresc1", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.tbTresc1.MaxLength = dt.Columns["Tresc1"].MaxLength;
            // These two boxes are read-only in the designer and only display the values stamped by
            // OpenData and SaveData.
            this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        #region Validation
        /// <summary>
        /// Clears the error icon once the field passes validation.
        /// </summary>
        private void tbKonto1_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKonto1, String.Empty);
        }

        /// <summary>
        /// Konto1 is required only while tbKontoA is visible. The form's AutoValidate setting lets
        /// focus move on anyway, but the cancel still makes ValidateChildren in SaveData fail.
        /// </summary>
        private void tbKonto1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbKontoA.Visible)
            {
                e.Cancel = (tbKonto1.TextLength == 0);
                if (e.Cancel)
                {
                    errorProv.SetError(tbKonto1, "Pole musi być wypełnione");
                }
            }
        }

        private void tbKontoA_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKontoA, String.Empty);
        }

        /// <summary>
        /// An empty KontoA cancels validation and shows an icon message until the field is filled.
        /// </summary>
        private void tbKontoA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbKontoA.Visible)
            {
                e.Cancel = (tbKontoA.TextLength == 0);
                if (e.Cancel)
                {
                    errorProv.SetError(tbKontoA, "Pole musi być wypełnione");
                }
            }
        }

        private void tbLp_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbLp, String.Empty);
        }

        /// <summary>
        /// Lp is always required. An empty box fails here, while the binding's "N0" format handles
        /// parsing.
        /// </summary>
        private void tbLp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbLp.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
            }
        }
        #endregion

        /// <summary>
        /// Opens the account search without a prefix. Pole 1 sends the result to tbKontoA.
        /// </summary>
        private void btnKontoA_Click(object sender, System.EventArgs e)
        {
            WyszukajKonto(string.Empty, 1);
        }
        
        /// <summary>
        /// Pole 2 sends the search result to tbKonto1.
        /// </summary>
        private void btnKonto1_Click(object sender, System.EventArgs e)
        {
            WyszukajKonto(string.Empty, 2);
        }

        /// <summary>
        /// Builds the search dialog over fktPlanKont for the current JK and RokObr. The
        /// angle-bracket markers stay in the query text for F_SearchForm, and each apostrophe in
        /// RokObr is doubled, so O'K becomes O''K.
        /// </summary>
        private void WyszukajKonto(string PoczKonta, Byte Pole)
        {
            lanroVio.F_SearchForm frmE = new lanroVio.F_SearchForm();
            frmE.SearchQuery = string.Format(
                "SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, (_RokObr ?? string.Empty).Replace("'", "''"));
            frmE.KeyField = "Konto";
            frmE.KeyFieldVisble = true;
            frmE.Fields4Filter = new string[] { "Konto", "Nazwa" };
            frmE.Fields4FilterType = new String[] { "S", "S" };
            frmE.FieldsNames = new string[] { "Konto", "Nazwa" };
            frmE.DefaultField = "Konto";
            frmE.DefaultValues = new string[] { PoczKonta, "" };
            // A non-empty prefix makes the dialog start with a "starts with" filter on Konto and
            // search at once. An empty prefix leaves the user to search.
            if (PoczKonta != string.Empty)
            {
                frmE.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                frmE.AutoSearch = true;
            }
            frmE.ConnectionString = CommonInfo.ConnectionString;
            if (frmE.ShowDialog() == DialogResult.OK)
            {
                if (frmE.KeyValue != null)
                {
                    // A non-empty key is written to the box's Text. The OnPropertyChanged binding
                    // then copies it into the row.
                    string KK = (string)frmE.KeyValue;
                    if (KK != string.Empty)
                    {
                        if (Pole == 1)
                        {
                            tbKontoA.Text = KK;
                        }
                        else if (Pole == 2)
                        {
                            tbKonto1.Text = KK;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks that the typed account exists in fktPlanKont for the current JK and RokObr. A
        /// missing account only shows a warning; the value stays and saving is not blocked.
        /// </summary>
        private void Konto(Byte Pole)
        {
            // Leave can fire before OpenData has set drv, so nothing is checked then.
            if (drv == null)
            {
                return;
            }
            string KONTO = "";
            if (Pole == 1)
            {
                KONTO = tbKontoA.Text;
            }
            else if (Pole == 2)
            {
                KONTO = tbKonto1.Text;
            }
            // The account text is trimmed and its apostrophes doubled before it goes into the
            // query. An empty box is looked up as '' and normally triggers the warning.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(
                        "select  Nazwa,Roz=IsNull(Rozrachunki,0)  FROM fktPlanKont \r\n" +
                        "                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, (_RokObr ?? string.Empty).Replace("'", "''"), KONTO.Trim().Replace("'", "''")), false);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Nie ma takiego konta ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tbKontoA_Leave(object sender, System.EventArgs e)
        {
            Konto(1);
        }

        private void tbKonto1_Leave(object sender, System.EventArgs e)
        {
            Konto(2);
        }

        /// <summary>
        /// Fills the side combo before Shown adds the Strona1 binding to it.
        /// </summary>
        private void F_RozlMiesPrzeks_Add_Load(object sender, System.EventArgs e)
        {
            Slowniki();
        }

        /// <summary>
        /// The designer wires this to both Click and Leave. Whenever K0 is checked, the other
        /// buttons in the group are cleared, so at most one K button stays checked for SaveData.
        /// </summary>
        private void K0_Click(object sender, EventArgs e)
        {
            if (K0.Checked)
            {
                K1.Checked = false; ;
                K2.Checked = false;
                K3.Checked = false;
            }
        }

        private void K1_Click(object sender, EventArgs e)
        {
            if (K1.Checked)
            {
                K0.Checked = false;
                K2.Checked = false;
                K3.Checked = false;
            }
        }

        private void K2_Click(object sender, EventArgs e)
        {
            if (K2.Checked)
            {
                K0.Checked = false;
                K1.Checked = false;
                K3.Checked = false;
            }
        }

        private void K3_Click(object sender, EventArgs e)
        {
            if (K3.Checked)
            {
                K0.Checked = false;
                K1.Checked = false;
                K2.Checked = false;
            }
        }

        /// <summary>
        /// Handles C0 for both Click and Leave, clearing C1 to C5 whenever C0 is checked.
        /// </summary>
        private void CO_Click(object sender, EventArgs e)
        {
            if (C0.Checked)
            {
                C1.Checked = false;
                C2.Checked = false;
                C3.Checked = false;
                C4.Checked = false;
                C5.Checked = false;
            }
        }

        private void C1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same rule for C2, which maps to Co 2 in SaveData.
        /// </summary>
        private void C2_Click(object sender, EventArgs e)
        {
            if (C2.Checked)
            {
                C0.Checked = false;
                C1.Checked = false;
                C3.Checked = false;
                C4.Checked = false;
                C5.Checked = false;
            }
        }

        /// <summary>
        /// Same rule for C3, which maps to Co 3 in SaveData.
        /// </summary>
        private void C3_Click(object sender, EventArgs e)
        {
            if (C3.Checked)
            {
                C0.Checked = false;
                C1.Checked = false;
                C2.Checked = false;
                C4.Checked = false;
                C5.Checked = false;
            }
        }

        /// <summary>
        /// Same rule for C4, which maps to Co 4 in SaveData.
        /// </summary>
        private void C4_Click(object sender, EventArgs e)
        {
            if (C4.Checked)
            {
                C0.Checked = false;
                C1.Checked = false;
                C2.Checked = false;
                C3.Checked = false;
                C5.Checked = false;
            }
        }

        /// <summary>
        /// Same rule for C5, which maps to Co 5 in SaveData.
        /// </summary>
        private void C5_Click(object sender, EventArgs e)
        {
            if (C5.Checked)
            {
                C0.Checked = false;
                C1.Checked = false;
                C2.Checked = false;
                C3.Checked = false;
                C4.Checked = false;
            }
        }

        /// <summary>
        /// Keeps the P pair exclusive and never both empty. If P0 ends unchecked, P1 is checked, so
        /// SaveData always sees one of the two Wsk choices.
        /// </summary>
        private void P0_Click(object sender, EventArgs e)
        {
            if (P0.Checked)
            {
                P1.Checked = false;
            }
            else
            {
                P1.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of P0_Click. Checking P1 clears P0, and an unchecked P1 checks P0.
        /// </summary>
        private void P1_Click(object sender, EventArgs e)
        {
            if (P1.Checked)
            {
                P0.Checked = false;
            }
            else
            {
                P0.Checked = true;
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider and ToolTip created in InitializeComponent, so
            // disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RozlMiesPrzeks_Add));
            this.pan1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbTresc1 = new gnCommonControls.gnTextBoxCtrl();
            this.tbKonto1 = new gnCommonControls.gnTextBoxCtrl();
            this.tbKontoA = new gnCommonControls.gnTextBoxCtrl();
            this.tbLp = new gnCommonControls.gnTextBoxCtrl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupC = new System.Windows.Forms.GroupBox();
            this.C5 = new System.Windows.Forms.RadioButton();
            this.C4 = new System.Windows.Forms.RadioButton();
            this.C3 = new System.Windows.Forms.RadioButton();
            this.C2 = new System.Windows.Forms.RadioButton();
            this.C1 = new System.Windows.Forms.RadioButton();
            this.C0 = new System.Windows.Forms.RadioButton();
            this.groupK = new System.Windows.Forms.GroupBox();
            this.K3 = new System.Windows.Forms.RadioButton();
            this.K2 = new System.Windows.Forms.RadioButton();
            this.K1 = new System.Windows.Forms.RadioButton();
            this.K0 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupP = new System.Windows.Forms.GroupBox();
            this.P1 = new System.Windows.Forms.RadioButton();
            this.P0 = new System.Windows.Forms.RadioButton();
            this.btnKontoA = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTrescP = new System.Windows.Forms.Label();
            this.cbStrona1 = new gnCommonControls.gnComboBoxCtrl();
            this.lblStronaP = new System.Windows.Forms.Label();
            this.btnKonto1 = new System.Windows.Forms.Button();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupC.SuspendLayout();
            this.groupK.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupP.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.btnExit);
            this.pan1.Controls.Add(this.btnSave);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pan1.Location = new System.Drawing.Point(795, 0);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(115, 452);
            this.pan1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(10, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 27);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbTresc1
            // 
            this.tbTresc1.AutoSelectText = false;
            this.tbTresc1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbTresc1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTresc1.Location = new System.Drawing.Point(115, 71);
            this.tbTresc1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTresc1.Name = "tbTresc1";
            this.tbTresc1.Size = new System.Drawing.Size(593, 26);
            this.tbTresc1.TabIndex = 5;
            // 
            // tbKonto1
            // 
            this.tbKonto1.AutoSelectText = false;
            this.tbKonto1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto1.Location = new System.Drawing.Point(115, 45);
            this.tbKonto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto1.Name = "tbKonto1";
            this.tbKonto1.Size = new System.Drawing.Size(425, 26);
            this.tbKonto1.TabIndex = 1;
            this.tbKonto1.Leave += new System.EventHandler(this.tbKonto1_Leave);
            this.tbKonto1.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto1_Validating);
            this.tbKonto1.Validated += new System.EventHandler(this.tbKonto1_Validated);
            // 
            // tbKontoA
            // 
            this.tbKontoA.AutoSelectText = false;
            this.tbKontoA.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoA.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoA, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontoA.Location = new System.Drawing.Point(115, 7);
            this.tbKontoA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoA.Name = "tbKontoA";
            this.tbKontoA.Size = new System.Drawing.Size(425, 26);
            this.tbKontoA.TabIndex = 1;
            this.tbKontoA.Leave += new System.EventHandler(this.tbKontoA_Leave);
            this.tbKontoA.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoA_Validating);
            this.tbKontoA.Validated += new System.EventHandler(this.tbKontoA_Validated);
            // 
            // tbLp
            // 
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp.Location = new System.Drawing.Point(558, 36);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(86, 23);
            this.tbLp.TabIndex = 2;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 422);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(795, 30);
            this.panBottom.TabIndex = 10;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupC);
            this.panel1.Controls.Add(this.groupK);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbLp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(795, 151);
            this.panel1.TabIndex = 0;
            // 
            // groupC
            // 
            this.groupC.Controls.Add(this.C5);
            this.groupC.Controls.Add(this.C4);
            this.groupC.Controls.Add(this.C3);
            this.groupC.Controls.Add(this.C2);
            this.groupC.Controls.Add(this.C1);
            this.groupC.Controls.Add(this.C0);
            this.groupC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupC.Location = new System.Drawing.Point(10, 83);
            this.groupC.Name = "groupC";
            this.groupC.Size = new System.Drawing.Size(772, 62);
            this.groupC.TabIndex = 21;
            this.groupC.TabStop = false;
            this.groupC.Text = "Pobierz";
            // 
            // C5
            // 
            this.C5.AutoSize = true;
            this.C5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.C5.Location = new System.Drawing.Point(643, 22);
            this.C5.Name = "C5";
            this.C5.Size = new System.Drawing.Size(125, 21);
            this.C5.TabIndex = 5;
            this.C5.Text = "Saldo  (Ma-Wn)";
            this.C5.UseVisualStyleBackColor = true;
            this.C5.Click += new System.EventHandler(this.C5_Click);
            this.C5.Leave += new System.EventHandler(this.C5_Click);
            // 
            // C4
            // 
            this.C4.AutoSize = true;
            this.C4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.C4.Location = new System.Drawing.Point(505, 22);
            this.C4.Name = "C4";
            this.C4.Size = new System.Drawing.Size(123, 21);
            this.C4.TabIndex = 4;
            this.C4.Text = "Ma narastająco";
            this.C4.UseVisualStyleBackColor = true;
            this.C4.Click += new System.EventHandler(this.C4_Click);
            this.C4.Leave += new System.EventHandler(this.C4_Click);
            // 
            // C3
            // 
            this.C3.AutoSize = true;
            this.C3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.C3.Location = new System.Drawing.Point(360, 22);
            this.C3.Name = "C3";
            this.C3.Size = new System.Drawing.Size(125, 21);
            this.C3.TabIndex = 3;
            this.C3.Text = "Wn narastająco";
            this.C3.UseVisualStyleBackColor = true;
            this.C3.Click += new System.EventHandler(this.C3_Click);
            this.C3.Leave += new System.EventHandler(this.C3_Click);
            // 
            // C2
            // 
            this.C2.AutoSize = true;
            this.C2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.C2.Location = new System.Drawing.Point(250, 22);
            this.C2.Name = "C2";
            this.C2.Size = new System.Drawing.Size(92, 21);
            this.C2.TabIndex = 2;
            this.C2.Text = "Ma okresu";
            this.C2.UseVisualStyleBackColor = true;
            this.C2.Click += new System.EventHandler(this.C2_Click);
            this.C2.Leave += new System.EventHandler(this.C2_Click);
            // 
            // C1
            // 
            this.C1.AutoSize = true;
            this.C1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.C1.Location = new System.Drawing.Point(140, 22);
            this.C1.Name = "C1";
            this.C1.Size = new System.Drawing.Size(94, 21);
            this.C1.TabIndex = 1;
            this.C1.Text = "Wn okresu";
            this.C1.UseVisualStyleBackColor = true;
            this.C1.Click += new System.EventHandler(this.C1_Click);
            this.C1.Leave += new System.EventHandler(this.C1_Click);
            // 
            // C0
            // 
            this.C0.AutoSize = true;
            this.C0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.C0.Location = new System.Drawing.Point(6, 22);
            this.C0.Name = "C0";
            this.C0.Size = new System.Drawing.Size(125, 21);
            this.C0.TabIndex = 0;
            this.C0.Text = "Saldo  (Wn-Ma)";
            this.C0.UseVisualStyleBackColor = true;
            this.C0.Click += new System.EventHandler(this.CO_Click);
            this.C0.Leave += new System.EventHandler(this.CO_Click);
            // 
            // groupK
            // 
            this.groupK.Controls.Add(this.K3);
            this.groupK.Controls.Add(this.K2);
            this.groupK.Controls.Add(this.K1);
            this.groupK.Controls.Add(this.K0);
            this.groupK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupK.Location = new System.Drawing.Point(10, 12);
            this.groupK.Name = "groupK";
            this.groupK.Size = new System.Drawing.Size(451, 54);
            this.groupK.TabIndex = 20;
            this.groupK.TabStop = false;
            this.groupK.Text = " Kolejność wykonania ";
            // 
            // K3
            // 
            this.K3.AutoSize = true;
            this.K3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K3.Location = new System.Drawing.Point(350, 19);
            this.K3.Name = "K3";
            this.K3.Size = new System.Drawing.Size(84, 21);
            this.K3.TabIndex = 3;
            this.K3.Text = "na końcu";
            this.K3.UseVisualStyleBackColor = true;
            this.K3.Click += new System.EventHandler(this.K3_Click);
            this.K3.Leave += new System.EventHandler(this.K3_Click);
            // 
            // K2
            // 
            this.K2.AutoSize = true;
            this.K2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K2.Location = new System.Drawing.Point(246, 19);
            this.K2.Name = "K2";
            this.K2.Size = new System.Drawing.Size(86, 21);
            this.K2.TabIndex = 2;
            this.K2.Text = "po OCEM";
            this.K2.UseVisualStyleBackColor = true;
            this.K2.Click += new System.EventHandler(this.K2_Click);
            this.K2.Leave += new System.EventHandler(this.K2_Click);
            // 
            // K1
            // 
            this.K1.AutoSize = true;
            this.K1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K1.Location = new System.Drawing.Point(139, 19);
            this.K1.Name = "K1";
            this.K1.Size = new System.Drawing.Size(84, 21);
            this.K1.TabIndex = 1;
            this.K1.Text = "po OCET";
            this.K1.UseVisualStyleBackColor = true;
            this.K1.Click += new System.EventHandler(this.K1_Click);
            this.K1.Leave += new System.EventHandler(this.K1_Click);
            // 
            // K0
            // 
            this.K0.AutoSize = true;
            this.K0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K0.Location = new System.Drawing.Point(26, 19);
            this.K0.Name = "K0";
            this.K0.Size = new System.Drawing.Size(107, 21);
            this.K0.TabIndex = 0;
            this.K0.Text = "na poczatku ";
            this.K0.UseVisualStyleBackColor = true;
            this.K0.Click += new System.EventHandler(this.K0_Click);
            this.K0.Leave += new System.EventHandler(this.K0_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(527, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Lp";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupP);
            this.panel2.Controls.Add(this.tbKontoA);
            this.panel2.Controls.Add(this.btnKontoA);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 151);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(795, 90);
            this.panel2.TabIndex = 1;
            // 
            // groupP
            // 
            this.groupP.Controls.Add(this.P1);
            this.groupP.Controls.Add(this.P0);
            this.groupP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupP.Location = new System.Drawing.Point(558, 7);
            this.groupP.Name = "groupP";
            this.groupP.Size = new System.Drawing.Size(216, 68);
            this.groupP.TabIndex = 19;
            this.groupP.TabStop = false;
            this.groupP.Text = " % kont przeciwstawnych ";
            // 
            // P1
            // 
            this.P1.AutoSize = true;
            this.P1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.P1.Location = new System.Drawing.Point(26, 41);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(187, 21);
            this.P1.TabIndex = 1;
            this.P1.Text = "wyliczany proporcjonalnie";
            this.P1.UseVisualStyleBackColor = true;
            this.P1.Click += new System.EventHandler(this.P1_Click);
            this.P1.Leave += new System.EventHandler(this.P1_Click);
            // 
            // P0
            // 
            this.P0.AutoSize = true;
            this.P0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.P0.Location = new System.Drawing.Point(26, 19);
            this.P0.Name = "P0";
            this.P0.Size = new System.Drawing.Size(73, 21);
            this.P0.TabIndex = 0;
            this.P0.Text = "podany";
            this.P0.UseVisualStyleBackColor = true;
            this.P0.Click += new System.EventHandler(this.P0_Click);
            this.P0.Leave += new System.EventHandler(this.P0_Click);
            // 
            // btnKontoA
            // 
            this.btnKontoA.CausesValidation = false;
            this.btnKontoA.FlatAppearance.BorderSize = 0;
            this.btnKontoA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoA.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoA.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoA.Image")));
            this.btnKontoA.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoA.Location = new System.Drawing.Point(3, 7);
            this.btnKontoA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoA.Name = "btnKontoA";
            this.btnKontoA.Size = new System.Drawing.Size(100, 28);
            this.btnKontoA.TabIndex = 0;
            this.btnKontoA.TabStop = false;
            this.btnKontoA.Text = "Konto ";
            this.btnKontoA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoA.UseVisualStyleBackColor = true;
            this.btnKontoA.Click += new System.EventHandler(this.btnKontoA_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.tbTresc1);
            this.panel3.Controls.Add(this.lblTrescP);
            this.panel3.Controls.Add(this.cbStrona1);
            this.panel3.Controls.Add(this.lblStronaP);
            this.panel3.Controls.Add(this.tbKonto1);
            this.panel3.Controls.Add(this.btnKonto1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 241);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(795, 109);
            this.panel3.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "Zaksieguj na";
            // 
            // lblTrescP
            // 
            this.lblTrescP.AutoSize = true;
            this.lblTrescP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTrescP.Location = new System.Drawing.Point(7, 77);
            this.lblTrescP.Name = "lblTrescP";
            this.lblTrescP.Size = new System.Drawing.Size(96, 17);
            this.lblTrescP.TabIndex = 4;
            this.lblTrescP.Text = "Treśc dekretu";
            // 
            // cbStrona1
            // 
            this.cbStrona1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStrona1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStrona1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStrona1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStrona1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStrona1.FormattingEnabled = true;
            this.cbStrona1.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbStrona1.Location = new System.Drawing.Point(639, 45);
            this.cbStrona1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbStrona1.Name = "cbStrona1";
            this.cbStrona1.Size = new System.Drawing.Size(69, 28);
            this.cbStrona1.TabIndex = 3;
            // 
            // lblStronaP
            // 
            this.lblStronaP.AutoSize = true;
            this.lblStronaP.Location = new System.Drawing.Point(574, 51);
            this.lblStronaP.Name = "lblStronaP";
            this.lblStronaP.Size = new System.Drawing.Size(50, 17);
            this.lblStronaP.TabIndex = 2;
            this.lblStronaP.Text = "Strona";
            // 
            // btnKonto1
            // 
            this.btnKonto1.CausesValidation = false;
            this.btnKonto1.FlatAppearance.BorderSize = 0;
            this.btnKonto1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKonto1.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto1.Image")));
            this.btnKonto1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto1.Location = new System.Drawing.Point(3, 45);
            this.btnKonto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto1.Name = "btnKonto1";
            this.btnKonto1.Size = new System.Drawing.Size(100, 28);
            this.btnKonto1.TabIndex = 0;
            this.btnKonto1.TabStop = false;
            this.btnKonto1.Text = "Konto ";
            this.btnKonto1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto1.UseVisualStyleBackColor = true;
            this.btnKonto1.Click += new System.EventHandler(this.btnKonto1_Click);
            // 
            // F_RozlMiesPrzeks_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(910, 452);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.pan1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RozlMiesPrzeks_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Algorytmy przeksiegowania kont    - dodawanie/edycja pozycji";
            this.Load += new System.EventHandler(this.F_RozlMiesPrzeks_Add_Load);
            this.Shown += new System.EventHandler(this.F_RozlMiesPrzeks_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RozlMiesPrzeks_Add_KeyDown);
            this.pan1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupC.ResumeLayout(false);
            this.groupC.PerformLayout();
            this.groupK.ResumeLayout(false);
            this.groupK.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupP.ResumeLayout(false);
            this.groupP.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }//Class
}//NameSpace
