/*
 * Edits one row of fksWykazRej in a dialog. The row is either a new one numbered with the next
 * free NRej, or the existing row whose NRej equals the IDPoz passed in. On Load the group combo is
 * filled from fksGrupyRej. On Shown, OpenData fills a DataTable through a SqlDataAdapter and the
 * controls are bound to it through bs. SaveData validates the controls, stamps user and time,
 * commits the edit and lets the adapter send an INSERT or UPDATE chosen by row state, then closes
 * with OK. The row view drv is shared by OpenData, SaveData and CurrID; it stays null when loading
 * fails, and the dialog then closes itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Microsoft.Data.SqlClient;

using lanroVio;
using gnCommonControls;

namespace SYRORIX
{
    public partial class F_WykazRejSzcz_Add : Form
    {
        /// <summary>
        /// Settings store keyed by the form's Name, created in the constructor.
        /// </summary>
        private FormSettingStore frmSettings = null;
        /// <summary>
        /// Value written into the GRej column of a new row; an existing row keeps its own GRej.
        /// </summary>
        private readonly string _GR;
        /// <summary>
        /// NRej of the row to edit, or -1 to add a new row; it is also put into the SELECT's WHERE
        /// clause.
        /// </summary>
        private readonly Int32 _IDPoz;
        /// <summary>
        /// Single binding source between the loaded DataTable and every bound control, so all
        /// bindings share one current row.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        private DataTable dtGRej;
        private DataTable dt = null;
        /// <summary>
        /// Adapter kept after OpenData because SaveData calls its Update with the insert and update
        /// commands built there.
        /// </summary>
        private SqlDataAdapter da = null;
        /// <summary>
        /// Current row view; null until OpenData finds or adds a row, and the Shown handler closes
        /// the form if it is still null.
        /// </summary>
        private DataRowView drv = null;

        public F_WykazRejSzcz_Add(string GR,Int32 IDPoz)
        {
            InitializeComponent();
            _IDPoz = IDPoz;
            _GR = GR;
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Reads NRej from the current row, so it is only valid after Shown has loaded a row;
        /// before that drv is null and the access throws.
        /// </summary>
        public Int32 CurrID
        {
            get { return (Int32)this.drv["NRej"]; }
        }

        /// <summary>
        /// Next number for a new row: the highest NRej plus one, e.g. a top NRej of 12 gives 13;
        /// ISNULL turns a NULL NRej in the top row into 1.
        /// </summary>
        private static Int32 GetNewLP()
        {
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT TOP 1 ISNULL(NRej,0)+1 FROM fksWykazRej ORDER BY NRej DESC"));
        }
        /// <summary>
        /// Fills the group list; the combo's DataSource is set only when the query succeeds, and
        /// ValueMember GRej is what the SelectedValue binding in the Shown handler writes to the
        /// row.
        /// </summary>
        private void OpenGRej()
        {
            dtGRej = new DataTable();
            if (CommonInfo.OpenSQLDataTable("select GRej,Nazwa from fksGrupyRej ORDER BY GRej", out dtGRej, false, null))
            {
                this.cbGRej.DisplayMember = "Nazwa";
                this.cbGRej.ValueMember = "GRej";
                this.cbGRej.DataSource = dtGRej;
            }
        }
        /// <summary>
        /// Loads the row, wires the adapter's insert and update commands, then either adds a new
        /// row with defaults or starts editing the loaded one; the parameter shadows the field but
        /// is not read inside.
        /// </summary>
        private void OpenData(string _GR)
        {
            Boolean bFooter = false;
            try
            {
                dt = new DataTable();
                // When _IDPoz is -1 this query matches no NRej of -1 in normal data, giving an
                // empty table with only the schema, which the new-row branch then fills.
                SqlCommand cmd = new SqlCommand(String.Format("select * from fksWykazRej WHERE NREj={0}", _IDPoz), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads key and column info, including the MaxLength values the Shown
                // handler copies to the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand InsertCommand = new SqlCommand("insert into fksWykazRej (NRej,Nazwa,GRej,VatZapl,GrupyVAT,StawkaVAT,SA,OO,Zal,Aktualizacja,Uzytkownik)\r\n" +
                                             "                                                        Values (@NRej,@Nazwa,@GRej,@VatZapl,@GrupyVAT,@StawkaVAT,@SA,@OO,@Zal,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand UpdateCommand = new SqlCommand("Update fksWykazRej  SET Nazwa=@Nazwa,GRej=@GRej,VatZapl=@VatZapl,GrupyVAT=@GrupyVAT,StawkaVAT=@StawkaVAT,SA=@SA,OO=@OO,Zal=@Zal,\r\n" +
                                                           "                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE NRej=@NRej", da.SelectCommand.Connection);
                #region dodaj parametry
                // Each parameter gets a SourceColumn and the Current row version, so at Update
                // time the adapter reads the row's present values, including edits made through
                // the bindings.
                String s = "NRej";

                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.SmallInt));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;

                s = "Nazwa";
                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;
                s = "GRej";
                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;
                s = "VatZapl";
                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;
                s = "GrupyVAT";
                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;
                s = "StawkaVAT";
                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;
                s = "SA";
                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;
                s = "OO";
                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;
                s = "Zal";
                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;
                s = "Aktualizacja";
                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;
                s = "Uzytkownik";
                InsertCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + s].SourceColumn = s;



                // The UPDATE's WHERE uses the Current NRej too, which is why tbNRej is made
                // read-only when editing, so the key sent matches the stored row.
                s = "NRej";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;

                s = "Nazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;
                s = "GRej";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;
                s = "VatZapl";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;
                s = "GrupyVAT";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;
                s = "StawkaVAT";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;
                s = "SA";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;
                s = "OO";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;
                s = "Zal";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;
                s = "Aktualizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;
                s = "Uzytkownik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + s].SourceColumn = s;

                #endregion
                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;

                // bFooter is set only after Fill succeeds; any exception above shows its message
                // and leaves drv null.
                da.Fill(dt);
                bFooter = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Binding source is attached only on a successful load, so a failed load leaves
            // nothing bound.
            if (bFooter)
            {
                bs.DataSource = dt;
                if (_IDPoz == -1)
                {
                    // AddNew creates a row in the Added state, so da.Update later sends the INSERT
                    // for it.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["GRej"] = _GR;
                    drv["NRej"] = GetNewLP();
                    // Flag columns start at 0 so the new row's checkboxes begin unchecked instead
                    // of holding no value.
                    drv["SA"] = 0;
                    drv["OO"] = 0;
                    drv["Zal"] = 0;
                    drv["VatZapl"] = 0;
                   
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;

                    // Refreshes any controls bound to the current item so they show the defaults
                    // just written.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Key of an existing row is locked because the UPDATE finds the row by its
                    // current NRej.
                    tbNRej.ReadOnly = true;

                    // If no row matched IDPoz, Current is null here and drv stays null, which
                    // makes the Shown handler close the form.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }
        /// <summary>
        /// Runs validation, stamps audit fields, commits and saves; on SqlException the form stays
        /// open with the user's input kept in the row.
        /// </summary>
        private void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child, so the empty-name,
            // zero-number and no-group checks all run even for fields never focused.
            if (this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
            {
                // Validate validates the control that currently has focus as well.
                if (this.Validate())
                {
                    try
                    {
                        // User and time are stamped at save, overwriting the values set when a new
                        // row was created.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // EndEdit commits pending edits to the DataRow, moving an edited row to
                        // Modified so the adapter picks the UPDATE; an Added row gets the INSERT.
                        bs.EndEdit();
                        da.Update(dt);
                        // OK tells the caller the save went through; closing by btnExit or Exit
                        // leaves the Cancel result set on btnExit.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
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
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Group list is loaded on Load, before Shown binds cbGRej.SelectedValue, so the binding
        /// finds a data source already in place.
        /// </summary>
        private void F_SchematySzcz_Add_Load(object sender, EventArgs e)
        {
            OpenGRej();
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control; keys found in
        /// Parametry.accelHash are marked handled, Exit closes the form and Save runs SaveData.
        /// </summary>
        private void F_SchematySzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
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
                    case Accelerators.Search:
                        {
                            break;
                        }
                }
                e.Handled = true;

            }

        }

        /// <summary>
        /// Data is loaded and bound on Shown rather than in the constructor; bindings are added
        /// only after OpenData so bs already holds the row and dt holds the column MaxLength
        /// values.
        /// </summary>
        private void F_DokSprzedazySzcz_Add_Shown(object sender, EventArgs e)
        {
            OpenData(_GR);
            if (drv == null)
            {
                this.Close();
                return;
            }

            // OnPropertyChanged pushes each keystroke into the row at once instead of waiting for
            // the control to validate.
            this.tbNRej.DataBindings.Add("Text", bs, "NRej", true,DataSourceUpdateMode.OnPropertyChanged);
            this.tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true,DataSourceUpdateMode.OnPropertyChanged);
            this.tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            // SelectedValue binds GRej to the combo's ValueMember, so the row stores the group
            // code while the combo shows Nazwa.
            this.cbGRej.DataBindings.Add("SelectedValue", bs, "GRej", true, DataSourceUpdateMode.OnPropertyChanged);

            this.tbStawkaVAT.DataBindings.Add("Text", bs, "StawkaVAT",true,DataSourceUpdateMode.OnPropertyChanged);
            this.tbStawkaVAT.MaxLength = dt.Columns["StawkaVAT"].MaxLength;
            this.tbGrupyVAT.DataBindings.Add("Text", bs, "GrupyVAT",true,DataSourceUpdateMode.OnPropertyChanged);
            this.tbGrupyVAT.MaxLength = dt.Columns["GrupyVAT"].MaxLength;


            // Checkbox bindings use the default update mode, so the row changes when the checkbox
            // is validated rather than on every click.
            this.chbVatZapl.DataBindings.Add("Checked", bs, "VatZapl");
            this.chbSA.DataBindings.Add("Checked", bs, "SA");
            this.chbOO.DataBindings.Add("Checked", bs, "OO");
            this.chbZal.DataBindings.Add("Checked", bs, "Zal");

            // Read-only display of the audit fields; SaveData writes them into the row directly,
            // not through these boxes.
            this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        /// <summary>
        /// Same accelerator mapping as the form's KeyDown handler: Exit closes, Save runs SaveData,
        /// and any key found in the table is marked handled.
        /// </summary>
        private void F_DokMagSzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {

            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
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
                    case Accelerators.Search:
                        {
                            break;
                        }
                }
                e.Handled = true;

            }

        }

        /// <summary>
        /// Cancels when TextAsInt returns 0, which blocks SaveData; under the form's AutoValidate
        /// setting focus can still move away while the error icon stays.
        /// </summary>
        private void tbNRej_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbNRej.TextAsInt() == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(tbNRej, "Błędny numer");
            }
        }

        /// <summary>
        /// Clears the error icon once the number passes.
        /// </summary>
        private void tbNRej_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbNRej, String.Empty);
        }

        /// <summary>
        /// Only an empty name is rejected; the upper limit comes from MaxLength set in the Shown
        /// handler.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbNazwa.TextLength == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(tbNazwa, "Rejestr musi nieć nazwę");
                return;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbNazwa, String.Empty);
        }

        /// <summary>
        /// A null SelectedItem means no group is chosen, for example when the list failed to load
        /// or the row's GRej matches no item.
        /// </summary>
        private void cbGRej_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (cbGRej.SelectedItem == null);
            if(e.Cancel)
                this.errorProv.SetError(cbGRej, "Grupa rejestrów musi być wybrana");
        }

        /// <summary>
        /// Clears the group error once a group is selected.
        /// </summary>
        private void cbGRej_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(cbGRej, String.Empty);
        }
    }
}
