/*
 * Edits one row of fksGrupyVat, or creates a new one when the Guid passed in is Guid.Empty. Load
 * calls OpenData, which selects the row by _UID into dt, builds the insert and update commands on
 * the adapter and binds the controls to dt through bs. SaveData, reached by the save button or a
 * save accelerator, validates the fields, stamps user and time, commits the edit and writes dt
 * back through the adapter; on success the form closes with DialogResult.OK. drv, set by OpenData,
 * is shared by SaveData and CurrUID, so both depend on OpenData having completed.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;
using System.ComponentModel;

namespace TorsaTec {
    public partial class F_GrupyVAT_Add : Form {
        /// <summary>
        /// dt holds the rows selected for _UID plus any row added for a new record; bs sits between
        /// dt and the bound controls.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// The row being edited, assigned in OpenData either from AddNew or from the loaded row.
        /// </summary>
        DataRowView drv;

        /// <summary>
        /// Guid.Empty here means a new record is created instead of an existing one being loaded.
        /// </summary>
        private readonly Guid _UID;
        /// <summary>
        /// Written into Typ only for a new row; 9 locks both check boxes, and -1 with an empty UID
        /// is rejected in the Shown handler.
        /// </summary>
        private readonly short _typRej;
        SqlDataAdapter da;

        public F_GrupyVAT_Add(Guid UID,short typRej) {
            InitializeComponent();
            _typRej = typRej;
            _UID = UID;
        }

        /// <summary>
        /// For a new record this is the Guid generated in OpenData, so after DialogResult.OK a
        /// caller can find the row that was inserted.
        /// </summary>
        public Guid CurrUID {
            get { return (Guid)drv["UID"]; }
        }

        private void SaveData() {
            // AutoValidate is disabled on the form, so the Validating handlers of tbSymbol and
            // tbNazwa run only here and reject empty fields.
            if (this.ValidateChildren(ValidationConstraints.Enabled)) {
               if (this.Validate()) {
                   try {
                      // The stamps are overwritten on every save, for edits as well as inserts.
                      drv["Uzytkownik"] = CommonInfo.LoginName;
                      drv["Aktualizacja"] = DateTime.Now;
                      // EndEdit commits the pending row edit so that Update sees the row as Added
                      // or Modified rather than still being edited.
                      bs.EndEdit();
                      // The adapter sends Added rows through InsertCommand and Modified rows
                      // through UpdateCommand.
                      da.Update(dt);
                      DialogResult = DialogResult.OK;
                      Close();
                  }
                  catch (SqlException sqlExc) {
                    // Only SqlException is handled; the form stays open with the edit intact so
                    // the user can correct it and save again.
                    CommonInfo.SQLErrorHandlerMsg(sqlExc);
                  }
               }
            }
            else MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione","Uwaga",MessageBoxButtons.OK,MessageBoxIcon.Warning);
        }

        private void OpenData() {
           // Set only after Fill succeeds; otherwise no bindings are made and drv stays
           // unassigned.
           bool otwarcie = false;
           try {
               string selSQL = "select UID, GVat, Nazwa, Typ, Sumowac, RejP, "+
                               "AKtualizacja, Uzytkownik from fksGrupyVat WHERE UID=@UID";
               SqlCommand selCommand = new SqlCommand(selSQL, CommonInfo.Conn);
               selCommand.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier)).Value = _UID;
               da = new SqlDataAdapter(selCommand);
               // AddWithKey also loads the key and string lengths, which supply the MaxLength
               // values used for tbSymbol and tbNazwa below.
               da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
               SqlCommand cmdIns = new SqlCommand("INSERT INTO fksGrupyVat\r\n"+
                                                        "(UID, GVat, Nazwa, Typ, Sumowac, RejP, AKtualizacja, Uzytkownik)\r\n"+
                                                        "VALUES\r\n"+
                                                        "(@UID, @GVat, @Nazwa, @Typ, @Sumowac, @RejP, @AKtualizacja, @Uzytkownik)",
                                                         da.SelectCommand.Connection);
               // Typ is absent from the update, so a group keeps the register type it was inserted
               // with; rows are matched by UID.
               SqlCommand cmdUpd = new SqlCommand("UPDATE fksGrupyVat\r\n"+
                                                        "SET GVat=@GVat, Nazwa=@Nazwa, Sumowac=@Sumowac, RejP=@RejP, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n"+
                                                        "WHERE UID=@UID",
                                                        da.SelectCommand.Connection);
               // Each parameter below takes the Current value of the column whose name equals the
               // parameter name without the @.
               String param = "UID";
               cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
               cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdIns.Parameters["@" + param].SourceColumn = param;
               param = "GVat";
               cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
               cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdIns.Parameters["@" + param].SourceColumn = param;
               param = "Nazwa";
               cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
               cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdIns.Parameters["@" + param].SourceColumn = param;
               param = "Typ";
               cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.SmallInt));
               cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdIns.Parameters["@" + param].SourceColumn = param;
               param = "Sumowac";
               cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
               cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdIns.Parameters["@" + param].SourceColumn = param;
               param = "RejP";
               cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
               cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdIns.Parameters["@" + param].SourceColumn = param;
               param = "Aktualizacja";
               cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
               cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdIns.Parameters["@" + param].SourceColumn = param;
               param = "Uzytkownik";
               cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
               cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdIns.Parameters["@" + param].SourceColumn = param;
               param = "UID";
               cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
               cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdUpd.Parameters["@" + param].SourceColumn = param;
               param = "GVat";
               cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
               cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdUpd.Parameters["@" + param].SourceColumn = param;
               param = "Nazwa";
               cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
               cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdUpd.Parameters["@" + param].SourceColumn = param;
               param = "Sumowac";
               cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
               cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdUpd.Parameters["@" + param].SourceColumn = param;
               param = "RejP";
               cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
               cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdUpd.Parameters["@" + param].SourceColumn = param;
               param = "Aktualizacja";
               cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
               cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdUpd.Parameters["@" + param].SourceColumn = param;
               param = "Uzytkownik";
               cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
               cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
               cmdUpd.Parameters["@" + param].SourceColumn = param;
               da.InsertCommand = cmdIns;
               da.UpdateCommand = cmdUpd;
               // For Guid.Empty no row matches, so dt receives only its schema.
               da.Fill(dt);
               otwarcie = true;
           }
           catch (Exception e) {
               MessageBox.Show(e.Message);
           }
           if (otwarcie) {
            bs.DataSource = dt;
            // OnPropertyChanged writes every keystroke into the row, not just when focus leaves
            // the box.
            tbSymbol.DataBindings.Add("Text", bs, "GVat", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSymbol.MaxLength = dt.Columns["GVat"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            chbSumowac.DataBindings.Add("Checked", bs, "Sumowac",true,DataSourceUpdateMode.OnPropertyChanged,null);
            chbRejP.DataBindings.Add("Checked", bs, "RejP", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // The user and date boxes are read-only and display the stamps set on creation and at
            // save.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                                               
            if (_UID == Guid.Empty) {
               // AddNew appends a row to dt and makes it the Current item.
               bs.AddNew();
                drv = (bs.Current as DataRowView);
                // Every column that the insert sends gets a value here, because the insert command
                // lists all of them.
                drv["UID"] = Guid.NewGuid();
                drv["Typ"] = _typRej;
                drv["Sumowac"] = false;
                drv["RejP"] = false; // Mono: EndEdit pulls no value from an untouched check box into the NOT NULL column
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Values written straight into drv are not pushed to the controls until the
                // current item is reset.
                bs.ResetCurrentItem();
            }
            else {
                 drv = (bs.Current as DataRowView);
                 // Opening the edit here lets EndEdit in SaveData commit it.
                 drv.BeginEdit();
            }

            // For register type 9 both flags are locked at their loaded or default values.
            if (_typRej == 9) {
                chbSumowac.Enabled = false;
                chbRejP.Enabled = false;
            }
           }
        }

        private void F_GrupyVAT_Add_Load(object sender, EventArgs e) {
            OpenData();
        }

        private void F_GrupyVAT_Add_Shown(object sender, EventArgs e) {
            // Shown runs after Load, so OpenData has already added the new row; closing here
            // discards it because Update is never called.
            if (_UID == Guid.Empty && _typRej == -1) {
                MessageBox.Show("Niepoprawne wywołanie formularza, brak typu rejestru");
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control does.
        /// </summary>
        private void F_GrupyVAT_Add_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            AcceleratorKey shortCut = new AcceleratorKey(e.KeyData);
            if ( Parametry.accelHash.ContainsKey(shortCut) ) {
               switch ( (Accelerators)Parametry.accelHash[e.KeyData] ) {
                  case Accelerators.Exit:  { Close(); break; }
                  case Accelerators.Save:  { SaveData(); break; }
               }
               // Any key found in the accelerator table is marked handled, even when it maps to
               // neither Exit nor Save.
               e.Handled = true;
           }
        }

        private void btnSave_Click(object sender, EventArgs e) { SaveData(); }
        /// <summary>
        /// btnExit has CausesValidation off, so it closes the form even while a required field is
        /// empty.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e) { Close(); }

        private void tbSymbol_Validating(object sender, CancelEventArgs e) {
            // Only length is checked, so a symbol of one space passes, while the name check below
            // trims and would reject it.
            e.Cancel = (tbSymbol.Text.Length == 0);
            if ( e.Cancel )
               errorProv.SetError(tbSymbol, "Symbol grupy jest polem wymaganym");
        }

        private void tbSymbol_Validated(object sender, EventArgs e) {
            // Runs only after Validating succeeded, clearing the error left by an earlier failed
            // attempt.
            errorProv.SetError(tbSymbol, String.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e) {
            e.Cancel = (tbNazwa.Text.Trim().Length == 0);
            if ( e.Cancel )
               errorProv.SetError(tbNazwa, "Nazwa grupy jest polem wymaganym");
        }

        private void tbNazwa_Validated(object sender, EventArgs e) {
            errorProv.SetError(tbNazwa, String.Empty);
        }
    }
}
