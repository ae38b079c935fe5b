/*
 * Dialog that adds or edits one row of fksObiektyEwidencyjne, chosen by the Guid passed to the
 * constructor, where Guid.Empty means add mode. When the form is shown, OpenData loads the row
 * through a SqlDataAdapter with its own INSERT and UPDATE commands, or appends a blank row with a
 * new UID, and the controls are then bound to that row through bs. SaveData runs the field
 * validators, stamps user and time, and writes through da.Update. In edit mode the dialog then
 * closes with OK. In add mode it refreshes an open F_OE list and reopens a new blank row so
 * several entries can be added in one session.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
    public partial class F_OE_Add : Form
    {
        /// <summary>
        /// Holds the loaded or newly added row; it is filled again on each OpenData call and stays
        /// the data source of bs for the life of the form.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// Created anew by every OpenData call; SaveData relies on it carrying the insert and
        /// update commands built there.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// The row being edited; it stays null when loading fails, and the Shown handler then
        /// closes the form.
        /// </summary>
        private DataRowView drv;

        /// <summary>
        /// UID of the row being edited; reset to Guid.Empty after each save in add mode so OpenData
        /// appends a new row.
        /// </summary>
        private Guid _uid;
        /// <summary>
        /// Set only after a successful save, so CurrUID stays Guid.Empty if nothing was saved.
        /// </summary>
        private Guid _uidZ = Guid.Empty;
        private readonly bool AddKonto;
        /// <summary>
        /// When set, a new row starts with the OE symbol of that row; after a save it is set to the
        /// saved row.
        /// </summary>
        private Guid _prevUID = Guid.Empty;

        /// <summary>
        /// Passing Guid.Empty opens the dialog in add mode, while any other value loads that row
        /// for editing.
        /// </summary>
        public F_OE_Add(Guid uid)
        {
            InitializeComponent();

            _uid = uid;

            if (uid != Guid.Empty)
                AddKonto = false;
            else
            {
                AddKonto = true;
            }
        }

        public Guid CurrUID
        {
            get { return _uidZ; }
        }

        /// <summary>
        /// Reads drv, so it is valid only after the form has loaded data; a DBNull value comes back
        /// as an empty string.
        /// </summary>
        public string CurrOE
        {
            get { return this.drv["OE"] as String ?? string.Empty; }
        }

        public string CurrNazwa
        {
            get { return this.drv["Nazwa"] as String ?? string.Empty; }
        }

        /// <summary>
        /// Must be set before the form is shown, because OpenData reads it only when it adds a new
        /// row.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Guid SetUID4Clone
        {
            set { _prevUID = value; }
        }

        /// <summary>
        /// Loads the row into dt, wires the adapter commands and positions bs. In add mode it also
        /// creates and pre-fills a new row; in edit mode it opens an edit on the loaded row.
        /// </summary>
        private void OpenData()
        {
            bool blnErr = false;

            try
            {
                SqlCommand cmd = new SqlCommand(String.Format("select * from fksObiektyEwidencyjne WHERE UID='{0}'", _uid), CommonInfo.Conn);

                da = new SqlDataAdapter(cmd);

                // AddWithKey brings in key and column schema during Fill, which also supplies the
                // MaxLength values the Shown handler copies to the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand ins = new SqlCommand(@"INSERT INTO fksObiektyEwidencyjne
                                                        (UID, OE, Nazwa, Aktualny,Aktualizacja, Uzytkownik)
                                                        VALUES 
                                                        (@UID, @OE, @Nazwa, @Aktualny,@Aktualizacja, @Uzytkownik)"
                                                , da.SelectCommand.Connection
                                               );

                SqlCommand upd = new SqlCommand(@"UPDATE fksObiektyEwidencyjne
                                                        SET OE=@OE, Nazwa=@Nazwa, Aktualny=@Aktualny,
                                                            Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID"
                                                 , da.SelectCommand.Connection
                                               );

                string sName;

                sName = "UID";
                // Each parameter names its SourceColumn, so da.Update fills it from the matching
                // DataRow column; Current takes the edited value rather than the value as loaded.
                ins.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.UniqueIdentifier, 0, sName));
                ins.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + sName].SourceColumn = sName;

                sName = "OE";
                ins.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.NVarChar, 0, sName));
                ins.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + sName].SourceColumn = sName;

                sName = "Nazwa";
                ins.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.NVarChar, 0, sName));
                ins.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + sName].SourceColumn = sName;

                sName = "Aktualny";
                ins.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.Bit, 0, sName));
                ins.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + sName].SourceColumn = sName;

                sName = "Aktualizacja";
                ins.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.DateTime, 0, sName));
                ins.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + sName].SourceColumn = sName;

                sName = "Uzytkownik";
                ins.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.NVarChar, 0, sName));
                ins.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + sName].SourceColumn = sName;

                sName = "UID";
                upd.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.UniqueIdentifier, 0, sName));
                upd.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + sName].SourceColumn = sName;

                sName = "OE";
                upd.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.NVarChar, 0, sName));
                upd.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + sName].SourceColumn = sName;

                sName = "Nazwa";
                upd.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.NVarChar, 0, sName));
                upd.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + sName].SourceColumn = sName;

                sName = "Aktualny";
                upd.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.Bit, 0, sName));
                upd.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + sName].SourceColumn = sName;

                sName = "Aktualizacja";
                upd.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.DateTime, 0, sName));
                upd.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + sName].SourceColumn = sName;

                sName = "Uzytkownik";
                upd.Parameters.Add(new SqlParameter("@" + sName, SqlDbType.NVarChar, 0, sName));
                upd.Parameters["@" + sName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + sName].SourceColumn = sName;

                this.da.InsertCommand = ins;
                this.da.UpdateCommand = upd;

                // In edit mode, a UID with no matching row leaves bs without a current item, drv
                // stays null and the form closes itself.
                this.da.Fill(dt);

            }
            catch (Exception error)
            {
                // blnErr stops the finally block from touching bs after a failed load.
                blnErr = true;
                MessageBox.Show(error.Message);
                
            }
            finally
            {
                if (!blnErr)
                {
                    bs.DataSource = this.dt;
                    if (_uid == Guid.Empty)
                    {
                        // AddNew appends a row to dt and moves bs onto it, so drv is that new row.
                        bs.Position = bs.IndexOf(bs.AddNew());
                        drv = bs.Current as DataRowView;

                        // The key is generated here rather than by the database, so the INSERT
                        // sends it as a plain parameter.
                        _uid = Guid.NewGuid();
                        drv["UID"] = _uid;
                        drv["Aktualny"] = 1;

                        // Cloning copies only OE; since that symbol already exists,
                        // tbKonto_Validating rejects it until the user changes it.
                        if (_prevUID != Guid.Empty)
                        {
                            DataTable dtPrevOE = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fksObiektyEwidencyjne WHERE UID='{0}'", _prevUID), false);

                            if (dtPrevOE.Rows.Count > 0)
                            {
                                drv["OE"] = dtPrevOE.Rows[0]["OE"];
                            }

                        }

                        drv["Aktualizacja"] = DateTime.Now;
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        // Values were written straight into drv, so the bound controls are
                        // refreshed to show them.
                        bs.ResetCurrentItem();
                    }
                    else
                    {
                        drv = this.bs.Current as DataRowView;
                        // The edit begun here is committed by bs.EndEdit in SaveData.
                        drv.BeginEdit();
                        bs.ResetCurrentItem();
                    }
                }

            }
        }

        /// <summary>
        /// Order matters: the stamps go into the row before EndEdit, EndEdit before da.Update, and
        /// the add-mode reload only after the write has succeeded.
        /// </summary>
        private void SaveData()
        {
            // Runs the Validating handlers of tbKonto and tbNazwa. AutoValidate lets focus leave
            // an invalid field, so this is where save is blocked.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Aktualny is copied from the checkbox explicitly, in addition to its
                        // binding.
                        drv["Aktualny"] = this.chbAktualny.Checked;

                        this.bs.EndEdit();

                        // Update sends INSERT for an added row and UPDATE for a modified one,
                        // using the commands built in OpenData.
                        da.Update(this.dt);

                        // The next blank row in add mode then starts with the symbol just saved.
                        this._prevUID = this._uid;
                        _uidZ = _uid;

                        this.tbKonto.Focus();

                        if (AddKonto == true)
                        {
                            F_OE frm = CommonInfo.FindFormOpen<F_OE>();

                            // Lets the list form reload with the saved UID.
                            if (frm != null)
                                frm.LoadData((drv["UID"] != DBNull.Value ? (Guid)drv["UID"] : Guid.Empty));

                            // With _uid cleared, OpenData appends a fresh row to the same dt and
                            // bs, so the existing bindings keep working.
                            _uid = Guid.Empty;

                            OpenData();

                            this.tbKonto.Focus();
                        }
                        else
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            this.Close();
                        }


                    }
                    catch (SqlException error)
                    {
                        // On a database error the dialog stays open with the row as edited, so the
                        // user can correct it and save again.
                        CommonInfo.SQLErrorHandlerMsg(error);
                    }

                    
                }
            }
            else
            {
                // Shown only when a field validator cancelled; the validator's own message sits
                // next to the field.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// In add mode the result is OK even when closing, because earlier saves in the same
        /// session may have added rows the caller should reload.
        /// </summary>
        private void Exit()
        {
            if (AddKonto == true)
                this.DialogResult = DialogResult.OK;

            this.Close();
        }
        

        /// <summary>
        /// Data is loaded here rather than in the constructor so SetUID4Clone can be set first. The
        /// bindings are added once, after OpenData, because later reloads reuse the same bs.
        /// </summary>
        private void F_JK_PlanKont_Add_Shown(object sender, EventArgs e)
        {
            OpenData();

            if (drv == null)
            {
                this.Close();
                return;
            }

            // Data Bindings section
            this.tbKonto.DataBindings.Add("Text", this.bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            // Limits typing to the database column length that came with the schema.
            this.tbKonto.MaxLength = dt.Columns["OE"].MaxLength;
            this.tbNazwa.DataBindings.Add("Text", this.bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            this.tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            this.chbAktualny.DataBindings.Add("Checked", this.bs, "Aktualny", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");

            this.tbKonto.Focus();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Exit();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void F_JK_PlanKont_Add_Load(object sender, EventArgs e)
        {
           
        }

        private void F_JK_PlanKont_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused control; only keys found in
            // Parametry.accelHash are marked handled.
            e.Handled = false;

            AcceleratorKey acc = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(acc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Exit();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Requires a symbol and keeps it unique. In edit mode the checks run only when the typed
        /// symbol differs from the stored one; the change is refused if another row has the new
        /// symbol or postings in fktDowodyKsSzcz use the old one.
        /// </summary>
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string _symbol = this.tbKonto.Text;
            e.Cancel = _symbol.Length == 0;

            if (e.Cancel == true)
            {
                errorProv.SetError(this.tbKonto, "Symbol OE jest wymagany");
                return;
            }

            if (AddKonto == false)
            {
                //edycja - sprawdzam czy nie ma takiego w bazie
                DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fksObiektyEwidencyjne WHERE UID='{0}'", this._uid), false);

                // Example: stored "A1", typed "A2". The first query must find no row with OE "A2",
                // and the second no posting with OE "A1".
                if (dt.Rows.Count > 0 && (string)dt.Rows[0]["OE"] != _symbol)
                {
                    if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM fksObiektyEwidencyjne WHERE OE='{0}'", _symbol.Replace("'", "''")))) > 0)
                    {
                        e.Cancel = true;
                        errorProv.SetError(this.tbKonto, "Taki symbol OE już jest");
                        return;
                    }
                    // From here _symbol holds the stored symbol, so the postings check looks for
                    // entries under the old value.
                    _symbol = (String)dt.Rows[0]["OE"];

                    if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fktDowodyKsSzcz WHERE OE='{0}'", _symbol.Replace("'", "''")))) > 0)
                    {
                        e.Cancel = true;
                        errorProv.SetError(this.tbKonto, "Są księgowania - nie można zmieniać OE !");
                        return;
                    }

                }


            }
            else
            {
                //nowe konto - czy nie ma takiego w bazie
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM fksObiektyEwidencyjne WHERE OE='{0}'", _symbol.Replace("'", "''")))) > 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(this.tbKonto, "Taki symbol OE już jest");
                    return;
                }

            }
        }

        private void tbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.tbKonto, String.Empty);
        }

        /// <summary>
        /// Only an empty name is rejected; the length limit comes from MaxLength set at binding
        /// time.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = this.tbNazwa.TextLength == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(this.tbNazwa, "Nazwa OE jest wymagana");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.tbNazwa, String.Empty);
        }
    }
}
