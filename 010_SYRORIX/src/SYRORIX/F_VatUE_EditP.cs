/*
 * Provides a modal dialog that adds or edits one row of the temporary table #fktVatUE for a VAT-UE
 * or VAT-UEK declaration. On Shown, OpenData builds an adapter with a select filtered by the row
 * ID and parameterized insert and update commands, then fills a DataTable. It then either adds a
 * new row with defaults or starts an edit on the loaded row, and exposes that row through the
 * shared drv field. Shown binds the text boxes through the BindingSource and fills the amount
 * fields by hand according to the version and the transaction type. SaveData validates the enabled
 * controls, copies the check box, radio and amount values into drv, and pushes the table back
 * through the adapter. It then closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.ComponentModel;

namespace SYRORIX
{
	/// <summary>
	/// Edycja pozycji deklaracji VAT-UE/VAT-UEK
	/// </summary>
    public class F_VatUE_EditP : Form
    {
        /// <summary>
        /// The row being edited. It stays null until OpenData finds or adds a row, and Shown closes
        /// the form when it is still null.
        /// </summary>
        System.Data.DataRowView drv;
        /// <summary>
        /// Filled by OpenData and written back by SaveData through da. Its column schema also
        /// supplies the MaxLength values that Shown applies to the text boxes.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Binds the text boxes to dt. Its Current item is the row that drv points to.
        /// </summary>
        System.Windows.Forms.BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        /// <summary>
        /// Created in OpenData and used by SaveData, so SaveData depends on OpenData having run
        /// first.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// When true, the form shows the "Było" panel and skips the required-field checks on
        /// IDKraju, NIP and Kwota. SaveData then also writes TTB and the B-suffixed amount or NIP1
        /// columns.
        /// </summary>
        private bool _Korekta;
        private int _ID;
        /// <summary>
        /// The initializer value of 5 is always replaced by the constructor argument. Shown tests
        /// for 4, while SaveData writes Kwota and NIP1 only when the value is 5.
        /// </summary>
        private readonly byte _Wersja = 5;
        private ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbLp;
        private Label label4;
        private GroupBox groupBox1;
        private RadioButton chTyp2;
        private RadioButton chTyp1;
        private Label lblNazwa;
        private RadioButton chTyp3;
        private Panel panBylo;
        private gnCommonControls.gnTextBoxCtrl tbKwotaB;
        private Label label1;
        private gnCommonControls.gnTextBoxCtrl tbNIPB;
        private gnCommonControls.gnTextBoxCtrl tbIDKrajuB;
        private Panel panel1;
        private CheckBox chTTB;
        private Label lblTT;
        private Label lblNIP1;
        private Label label3;
        private Label label2;
        private Panel panJest;
        private CheckBox chTT;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private Label lblJest;
        private gnCommonControls.gnTextBoxCtrl tbNIP;
        private gnCommonControls.gnTextBoxCtrl tbIDKraju;
        private RadioButton chTyp4;

        /// <summary>
        /// An ID of -1 makes OpenData add a new row, while any other value loads the row with that
        /// ID. No data is read here; loading waits for the Shown event.
        /// </summary>
        public F_VatUE_EditP(byte Wersja, bool Korekta, int ID)
        {
            InitializeComponent();

            _ID = ID;
            _Korekta = Korekta;
            _Wersja = Wersja;
        }

        /// <summary>
        /// ValidateChildren runs the Validating handlers of the enabled controls, and Validate
        /// checks the active control. If either check fails, nothing is written and the form stays
        /// open.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled) && this.Validate())
            {
                try
                {
                    if (_Korekta)
                    {
                        // TTB is only overwritten in correction mode. Otherwise it keeps the false
                        // default of a new row or the value loaded from the table.
                        if (chTTB.Checked)
                            drv["TTB"] = true;
                        else
                            drv["TTB"] = false;
                    }
                    if (chTT.Checked)
                        drv["TT"] = true;
                    else
                        drv["TT"] = false;
                    // Maps the radio buttons to Typ 2, 3 or 4. If none of those is checked, Typ
                    // falls back to 1.
                    if (chTyp2.Checked)
                        drv["Typ"] = 2;
                    else if (chTyp3.Checked)
                        drv["Typ"] = 3;
                    else if (chTyp4.Checked)
                        drv["Typ"] = 4;
                    else
                        drv["Typ"] = 1;
                    // In version 4 the amount boxes are data-bound by Shown, so only version 5
                    // copies them by hand here.
                    if (_Wersja == 5)
                    {
                        if (chTyp4.Checked)
                        {
                            // For Typ 4 the amount box holds NIP1 text instead of a number. Kwota
                            // is therefore set to DBNull, and the raw text goes to NIP1, so typing
                            // "abc" stores NIP1 = "abc".
                            drv["Kwota"] = System.DBNull.Value;
                            drv["NIP1"] = tbKwota.Text;
                            if (_Korekta)
                            {
                                drv["KwotaB"] = System.DBNull.Value;
                                drv["NIP1B"] = tbKwotaB.Text;
                            }
                        }
                        else
                        {
                            // For the other types, NIP1 is cleared and Kwota is set only from a
                            // non-empty box. An empty box leaves Kwota as DBNull instead of 0.
                            drv["NIP1"] = System.DBNull.Value;
                            drv["Kwota"] = System.DBNull.Value;
                            if (tbKwota.TextLength > 0)
                                drv["Kwota"] = tbKwota.TextAsInt();
                            if (_Korekta)
                            {
                                drv["NIP1B"] = System.DBNull.Value;
                                drv["KwotaB"] = System.DBNull.Value;
                                if (tbKwotaB.TextLength > 0)
                                    drv["KwotaB"] = tbKwotaB.TextAsInt();
                            }
                        }
                    }
                    
                    // Commits the pending edit into dt so that the row is marked Added or Modified
                    // before Update runs.
                    bs.EndEdit();
                    // Update runs InsertCommand for an added row and UpdateCommand for a modified
                    // row. No DeleteCommand is assigned.
                    da.Update(dt);
                    // Setting the OK result before Close lets the caller tell that a save
                    // happened; the Cancel button reports Cancel.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (SqlException SQLException)
                {
                    // Only a SqlException is caught here. After it is reported, the form stays
                    // open so the user can retry.
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(SQLException);
                }
            }
        }

        /// <summary>
        /// Builds the adapter and fills dt, then prepares drv. Any exception is shown in a message
        /// box and leaves drv unset, which makes Shown close the form.
        /// </summary>
        private void OpenData()
        {
            bool zrobione = false;
            try
            {
                // The integer _ID is formatted straight into the SQL text, so the select returns
                // only the row with that ID.
                SqlCommand SelectCommand = new SqlCommand(string.Format("SELECT Lp,Typ,IDKraju,NIP,NIP1,Kwota,TT,IDKrajuB,NIPB,NIP1B,KwotaB,TTB FROM #fktVatUE WHERE ID={0}", _ID), lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(SelectCommand);
                // AddWithKey makes Fill also load key and column schema information, including the
                // MaxLength values that Shown reads for IDKraju, NIP, IDKrajuB and NIPB.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // ID is not in the insert column list, so the new row gets its ID from the table
                // itself.
                SqlCommand InsertCommand = new SqlCommand(@"INSERT INTO #fktVatUE (Lp,Typ,IDKraju,NIP,NIP1,Kwota,TT,IDKrajuB,NIPB,NIP1B,KwotaB,TTB)
                            VALUES  (@Lp,@Typ,@IDKraju,@NIP,@NIP1,@Kwota,@TT,@IDKrajuB,@NIPB,@NIP1B,@KwotaB,@TTB)", da.SelectCommand.Connection);
                // The WHERE clause uses the _ID value embedded in the text rather than a parameter
                // taken from the row. It therefore updates the row that the form loaded.
                SqlCommand UpdateCommand = new SqlCommand(string.Format(@"UPDATE #fktVatUE
                            SET Lp=@Lp,Typ=@Typ,IDKraju=@IDKraju,NIP=@NIP,NIP1=@NIP1,Kwota=@Kwota,TT=@TT,
                            IDKrajuB=@IDKrajuB,NIPB=@NIPB,NIP1B=@NIP1B,KwotaB=@KwotaB,TTB=@TTB 
                            WHERE ID={0}", _ID), da.SelectCommand.Connection);

                // Each parameter is mapped by SourceColumn to the DataTable column of the same
                // name, with the Current row version. This lets Update read the values edited in
                // the form, and the SqlDbType of each parameter follows the column type.
                string name;
                name = "Lp";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.Int));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Typ";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.TinyInt));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "IDKraju";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "NIP";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "NIP1";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Kwota";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.Int));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "TT";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.Bit));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "IDKrajuB";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "NIPB";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "NIP1B";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "KwotaB";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.Int));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "TTB";
                InsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.Bit));
                InsertCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + name].SourceColumn = name;

                // The update parameters repeat the insert mapping one for one, since both commands
                // write the same twelve columns.
                name = "Lp";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.Int));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Typ";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.TinyInt));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "IDKraju";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "NIP";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "NIP1";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Kwota";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.Int));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "TT";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.Bit));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "IDKrajuB";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "NIPB";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "NIP1B";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "KwotaB";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.Int));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "TTB";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.Bit));
                UpdateCommand.Parameters["@" + name].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + name].SourceColumn = name;

                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;

                // If Fill fails, zrobione stays false and none of the row setup below runs.
                da.Fill(dt);
                zrobione = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            if (zrobione)
            {
                bs.DataSource = dt;
                // An ID of -1 means a new row. AddNew appends it, and it receives Typ 1 and
                // cleared TT and TTB flags.
                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as System.Data.DataRowView;
                    drv["Typ"] = 1;
                    drv["TT"] = false;
                    drv["TTB"] = false;
                    // The next Lp is the highest positive Lp among Typ 1 rows plus one. For
                    // example, rows with Lp 3 and 7 give 8, and no such rows gives 1. Only Typ 1
                    // rows count, whatever type the user later selects.
                    System.Data.DataTable l = lanroVio.CommonInfo.OpenSQLDataTable("SELECT TOP 1 Lp  FROM #fktVatUE WHERE (Typ=1) AND (IsNull(Lp,0)>0) ORDER BY lp DESC", false, null);
                    if (l.Rows.Count > 0)
                        drv["Lp"] = (int)l.Rows[0]["Lp"] + 1;
                    else
                        drv["Lp"] = 1;
                }
                else
                {
                    // An existing row becomes the Current item of the filled table. BeginEdit
                    // opens an edit that bs.EndEdit in SaveData commits. If Fill returned no rows,
                    // Current is null, drv stays null and Shown closes the form.
                    drv = bs.Current as System.Data.DataRowView;
                    drv.BeginEdit();
                }
                bs.ResetCurrentItem();
            }
        }

        private void F_VatUE_EditP_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on, so the form receives keys before its controls. A key found in the
        /// accelerator table either closes the form or saves, and any key found there is marked
        /// handled.
        /// </summary>
        private void F_VatUE_EditP_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                }
                //zrealizowane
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

        /// <summary>
        /// Clears the error icon once the field has passed validation.
        /// </summary>
        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        /// <summary>
        /// An empty Lp cancels validation and shows the error icon. With AutoValidate set to
        /// EnableAllowFocusChange, focus can still leave the field, but the ValidateChildren call
        /// in SaveData then fails.
        /// </summary>
        private void tbLp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbLp.Text.Length == 0)
            {
                e.Cancel = true;
            }
            if (e.Cancel)
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
        }

        private void tbIDKraju_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDKraju, string.Empty);
        }

        /// <summary>
        /// The country code is required only outside correction mode.
        /// </summary>
        private void tbIDKraju_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (!_Korekta)
            {
                if (tbIDKraju.Text.Length == 0)
                {
                    e.Cancel = true;
                }
                if (e.Cancel)
                    errorProv.SetError(tbIDKraju, "Pole musi być wypełnione");
            }
        }

        private void tbNIP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNIP, string.Empty);
        }

        /// <summary>
        /// NIP is required only outside correction mode, following the same rule as the country
        /// code.
        /// </summary>
        private void tbNIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (!_Korekta)
            {
                if (tbNIP.Text.Length == 0)
                {
                    e.Cancel = true;
                }
                if (e.Cancel)
                    errorProv.SetError(tbNIP, "Pole musi być wypełnione");
            }
        }

        private void tbKwota_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota, string.Empty);
        }

        /// <summary>
        /// The amount is required only outside correction mode and when Typ 4 is not selected. For
        /// Typ 4 the box holds NIP1 text, which may stay empty.
        /// </summary>
        private void tbKwota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (!_Korekta && !chTyp4.Checked)
            {
                if (tbKwota.Text.Length == 0)
                {
                    e.Cancel = true;
                }
                if (e.Cancel)
                    errorProv.SetError(tbKwota, "Pole musi być wypełnione");
            }
        }

        /// <summary>
        /// OpenData has to run before anything below, because the bindings and the manual field
        /// filling all read bs, dt and drv.
        /// </summary>
        private void F_VatUE_EditP_Shown(object sender, EventArgs e)
        {
            OpenData();
            if (drv == null)
            {
                Close();
                return;
            }

            // bindings
            tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            tbIDKraju.DataBindings.Add("Text", bs, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);
            // Takes the column width from the schema loaded by Fill, replacing the designer length
            // of 19.
            tbIDKraju.MaxLength = dt.Columns["IDKraju"].MaxLength;
            tbNIP.DataBindings.Add("Text", bs, "NIP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNIP.MaxLength = dt.Columns["NIP"].MaxLength;

            // TT is not data-bound. The check box is ticked only when the column holds true, and
            // DBNull or false leaves it unchecked.
            if (drv["TT"] != System.DBNull.Value)
                if ((bool)drv["TT"])
                    chTT.Checked = true;
            
            tbIDKrajuB.DataBindings.Add("Text", bs, "IDKrajuB", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIDKrajuB.MaxLength = dt.Columns["IDKrajuB"].MaxLength;
            tbNIPB.DataBindings.Add("Text", bs, "NIPB", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNIPB.MaxLength = dt.Columns["NIPB"].MaxLength;
            // Version 4 hides the Typ 4 option and binds both amount boxes directly to Kwota and
            // KwotaB. This is why SaveData skips its hand-copy block for this version.
            if (_Wersja == 4)
            {
                chTyp4.Visible = false;
                tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                tbKwotaB.DataBindings.Add("Text", bs, "KwotaB", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            }
            else if ((byte)drv["Typ"] == 4)
            {
                if (drv["NIP1"] != System.DBNull.Value)
                    tbKwota.Text = (string)drv["NIP1"];
                if (drv["NIP1B"] != System.DBNull.Value)
                    tbKwotaB.Text = (string)drv["NIP1B"];
                tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.AllChars;
                tbKwotaB.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.AllChars;
            }
            else
            {
                // Other types show the stored integers with the N0 format. For example, 1234567
                // appears as 1,234,567 under the en-US culture, and SaveData reads them back with
                // TextAsInt.
                if (drv["Kwota"] != System.DBNull.Value)
                    tbKwota.Text = ((int)drv["Kwota"]).ToString("N0");
                if (drv["KwotaB"] != System.DBNull.Value)
                    tbKwotaB.Text = ((int)drv["KwotaB"]).ToString("N0");
            }

            // TTB is filled by hand in the same way as TT.
            if (drv["TTB"] != System.DBNull.Value)
                if ((bool)drv["TTB"])
                    chTTB.Checked = true;
            
            // Sets the radio buttons from Typ, and Typ 1 keeps the designer default of chTyp1
            // checked. Setting Checked here does not raise Click, so chTyp1_Click does not run;
            // this branch applies the Typ 4 labels and input mode itself.
            if ((byte)drv["Typ"] == 2)
            {
                chTyp1.Checked = false;
                chTyp3.Checked = false;
                chTyp4.Checked = false;
                chTyp2.Checked = true;
            }
            else if ((byte)drv["Typ"] == 3)
            {
                chTyp1.Checked = false;
                chTyp2.Checked = false;
                chTyp4.Checked = false;
                chTyp3.Checked = true;
            }
            else if ((byte)drv["Typ"] == 4)
            {
                chTyp1.Checked = false;
                chTyp2.Checked = false;
                chTyp3.Checked = false;
                chTyp4.Checked = true;
                lblNIP1.Text = "NIP kontrahenta zastąpionego";
                lblTT.Text = "Powrotne przemieszczenie";
                tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.AllChars;
                tbKwotaB.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.AllChars;
            }

            // Outside correction mode the "Było" panel is hidden and the "Jest" caption is
            // cleared. In correction mode the heading text is changed instead.
            if (!_Korekta)
            {
                panBylo.Visible = false;
                lblJest.Text = "";
            }
            else
                lblNazwa.Text = "Korekta informacji podsumowującej o dokonanych wewnątrzwspólnotowych transakcjach";

            tbLp.Focus();
        }

        /// <summary>
        /// All four type radio buttons share this handler. The TT and TTB check boxes are shown for
        /// types 1, 2 and 4 and hidden for type 3. Typ 4 turns the amount column into a free-text
        /// NIP field with its own labels, while the other types restore the amount labels and
        /// digits-only input. Text already in the boxes is kept when the type changes.
        /// </summary>
        private void chTyp1_Click(object sender, EventArgs e)
        {
            if (chTyp1.Checked || chTyp2.Checked || chTyp4.Checked)
            {
                lblTT.Visible = true;
                chTT.Visible = true;
                chTTB.Visible = true;
            }
            else
            {
                lblTT.Visible = false;
                chTT.Visible = false;
                chTTB.Visible = false;
            }
            if (chTyp4.Checked)
            {
                lblNIP1.Text = "NIP kontrahenta zastąpionego";
                lblTT.Text = "Powrotne przemieszczenie";
                tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.AllChars;
                tbKwotaB.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.AllChars;
            }
            else
            {
                lblNIP1.Text = "Kwota transakcji w zł";
                lblTT.Text = "Transakcja trójstronna";
                tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
                tbKwotaB.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProv, before the base form cleans up
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_VatUE_EditP));
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            chTyp4 = new System.Windows.Forms.RadioButton();
            chTyp3 = new System.Windows.Forms.RadioButton();
            chTyp2 = new System.Windows.Forms.RadioButton();
            chTyp1 = new System.Windows.Forms.RadioButton();
            lblNazwa = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            lblTT = new System.Windows.Forms.Label();
            lblNIP1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            panBylo = new System.Windows.Forms.Panel();
            chTTB = new System.Windows.Forms.CheckBox();
            tbKwotaB = new gnCommonControls.gnTextBoxCtrl();
            label1 = new System.Windows.Forms.Label();
            tbNIPB = new gnCommonControls.gnTextBoxCtrl();
            tbIDKrajuB = new gnCommonControls.gnTextBoxCtrl();
            panJest = new System.Windows.Forms.Panel();
            chTT = new System.Windows.Forms.CheckBox();
            tbKwota = new gnCommonControls.gnTextBoxCtrl();
            lblJest = new System.Windows.Forms.Label();
            tbNIP = new gnCommonControls.gnTextBoxCtrl();
            tbIDKraju = new gnCommonControls.gnTextBoxCtrl();
            tbLp = new gnCommonControls.gnTextBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            panBylo.SuspendLayout();
            panJest.SuspendLayout();
            SuspendLayout();
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(741, 44);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 8;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnSave.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(741, 13);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 7;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label4.Location = new Point(30, 138);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(24, 17);
            label4.TabIndex = 2;
            label4.Text = "Lp";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(chTyp4);
            groupBox1.Controls.Add(chTyp3);
            groupBox1.Controls.Add(chTyp2);
            groupBox1.Controls.Add(chTyp1);
            groupBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            groupBox1.Location = new Point(22, 62);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(686, 46);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Typ transakcji";
            // 
            // chTyp4
            // 
            chTyp4.AutoSize = true;
            chTyp4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            chTyp4.Location = new Point(395, 19);
            chTyp4.Name = "chTyp4";
            chTyp4.Size = new System.Drawing.Size(262, 21);
            chTyp4.TabIndex = 3;
            chTyp4.Text = "F-Przemieszczenia ... typu CALL-OFF";
            chTyp4.UseVisualStyleBackColor = true;
            chTyp4.Click += chTyp1_Click;
            // 
            // chTyp3
            // 
            chTyp3.AutoSize = true;
            chTyp3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            chTyp3.Location = new Point(235, 19);
            chTyp3.Name = "chTyp3";
            chTyp3.Size = new System.Drawing.Size(154, 21);
            chTyp3.TabIndex = 2;
            chTyp3.Text = "E-świadczenie usług";
            chTyp3.UseVisualStyleBackColor = true;
            chTyp3.Click += chTyp1_Click;
            // 
            // chTyp2
            // 
            chTyp2.AutoSize = true;
            chTyp2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            chTyp2.Location = new Point(126, 19);
            chTyp2.Name = "chTyp2";
            chTyp2.Size = new System.Drawing.Size(90, 21);
            chTyp2.TabIndex = 1;
            chTyp2.Text = "D-nabycia";
            chTyp2.UseVisualStyleBackColor = true;
            chTyp2.Click += chTyp1_Click;
            // 
            // chTyp1
            // 
            chTyp1.AutoSize = true;
            chTyp1.Checked = true;
            chTyp1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            chTyp1.Location = new Point(21, 19);
            chTyp1.Name = "chTyp1";
            chTyp1.Size = new System.Drawing.Size(91, 21);
            chTyp1.TabIndex = 0;
            chTyp1.TabStop = true;
            chTyp1.Text = "C-dostawy";
            chTyp1.UseVisualStyleBackColor = true;
            chTyp1.Click += chTyp1_Click;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblNazwa.Location = new Point(19, 17);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(587, 20);
            lblNazwa.TabIndex = 0;
            lblNazwa.Text = "Informacja podsumowująca o dokonanych wewnątrzwespólnotowych transakcjach";
            // 
            // panel1
            // 
            panel1.Controls.Add(lblTT);
            panel1.Controls.Add(lblNIP1);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Location = new Point(12, 183);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(823, 55);
            panel1.TabIndex = 4;
            // 
            // lblTT
            // 
            lblTT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblTT.Location = new Point(702, 5);
            lblTT.Name = "lblTT";
            lblTT.Size = new System.Drawing.Size(118, 46);
            lblTT.TabIndex = 3;
            lblTT.Text = "Transakcja trójstronna";
            lblTT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNIP1
            // 
            lblNIP1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblNIP1.Location = new Point(405, 13);
            lblNIP1.Name = "lblNIP1";
            lblNIP1.Size = new System.Drawing.Size(291, 33);
            lblNIP1.TabIndex = 2;
            lblNIP1.Text = "Kwota transakcji w zł";
            lblNIP1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label3
            // 
            label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label3.Location = new Point(183, 13);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(71, 33);
            label3.TabIndex = 1;
            label3.Text = "NIP";
            label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label2.Location = new Point(64, 13);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(71, 33);
            label2.TabIndex = 0;
            label2.Text = "Kod kraju";
            label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panBylo
            // 
            panBylo.Controls.Add(chTTB);
            panBylo.Controls.Add(tbKwotaB);
            panBylo.Controls.Add(label1);
            panBylo.Controls.Add(tbNIPB);
            panBylo.Controls.Add(tbIDKrajuB);
            panBylo.Location = new Point(12, 244);
            panBylo.Name = "panBylo";
            panBylo.Size = new System.Drawing.Size(823, 33);
            panBylo.TabIndex = 5;
            // 
            // chTTB
            // 
            chTTB.AutoSize = true;
            chTTB.Location = new Point(747, 11);
            chTTB.Name = "chTTB";
            chTTB.Size = new System.Drawing.Size(15, 14);
            chTTB.TabIndex = 4;
            chTTB.UseVisualStyleBackColor = true;
            // 
            // tbKwotaB
            // 
            tbKwotaB.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbKwotaB.AllowNegativeSign = false;
            tbKwotaB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tbKwotaB.AutoSelectText = false;
            tbKwotaB.FocusedBackColor = Color.LemonChiffon;
            tbKwotaB.FocusedForeColor = Color.Black;
            tbKwotaB.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tbKwotaB.Location = new Point(439, 4);
            tbKwotaB.Name = "tbKwotaB";
            tbKwotaB.Size = new System.Drawing.Size(257, 26);
            tbKwotaB.TabIndex = 3;
            tbKwotaB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 17);
            label1.TabIndex = 0;
            label1.Text = "Było";
            // 
            // tbNIPB
            // 
            tbNIPB.AllowNegativeSign = false;
            tbNIPB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tbNIPB.AutoSelectText = false;
            tbNIPB.FocusedBackColor = Color.LemonChiffon;
            tbNIPB.FocusedForeColor = Color.Black;
            tbNIPB.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tbNIPB.Location = new Point(153, 4);
            tbNIPB.MaxLength = 19;
            tbNIPB.Name = "tbNIPB";
            tbNIPB.Size = new System.Drawing.Size(257, 26);
            tbNIPB.TabIndex = 2;
            // 
            // tbIDKrajuB
            // 
            tbIDKrajuB.AllowNegativeSign = false;
            tbIDKrajuB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tbIDKrajuB.AutoSelectText = false;
            tbIDKrajuB.FocusedBackColor = Color.LemonChiffon;
            tbIDKrajuB.FocusedForeColor = Color.Black;
            tbIDKrajuB.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tbIDKrajuB.Location = new Point(64, 4);
            tbIDKrajuB.MaxLength = 19;
            tbIDKrajuB.Name = "tbIDKrajuB";
            tbIDKrajuB.Size = new System.Drawing.Size(71, 26);
            tbIDKrajuB.TabIndex = 1;
            // 
            // panJest
            // 
            panJest.Controls.Add(chTT);
            panJest.Controls.Add(tbKwota);
            panJest.Controls.Add(lblJest);
            panJest.Controls.Add(tbNIP);
            panJest.Controls.Add(tbIDKraju);
            panJest.Location = new Point(12, 283);
            panJest.Name = "panJest";
            panJest.Size = new System.Drawing.Size(823, 33);
            panJest.TabIndex = 6;
            // 
            // chTT
            // 
            chTT.AutoSize = true;
            chTT.Location = new Point(747, 11);
            chTT.Name = "chTT";
            chTT.Size = new System.Drawing.Size(15, 14);
            chTT.TabIndex = 4;
            chTT.UseVisualStyleBackColor = true;
            // 
            // tbKwota
            // 
            tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbKwota.AllowNegativeSign = false;
            tbKwota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tbKwota.AutoSelectText = false;
            tbKwota.FocusedBackColor = Color.LemonChiffon;
            tbKwota.FocusedForeColor = Color.Black;
            tbKwota.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tbKwota.Location = new Point(439, 3);
            tbKwota.Name = "tbKwota";
            tbKwota.Size = new System.Drawing.Size(257, 26);
            tbKwota.TabIndex = 3;
            tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbKwota.Validating += tbKwota_Validating;
            tbKwota.Validated += tbKwota_Validated;
            // 
            // lblJest
            // 
            lblJest.AutoSize = true;
            lblJest.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblJest.Location = new Point(12, 9);
            lblJest.Name = "lblJest";
            lblJest.Size = new System.Drawing.Size(34, 17);
            lblJest.TabIndex = 0;
            lblJest.Text = "Jest";
            // 
            // tbNIP
            // 
            tbNIP.AllowNegativeSign = false;
            tbNIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tbNIP.AutoSelectText = false;
            tbNIP.FocusedBackColor = Color.LemonChiffon;
            tbNIP.FocusedForeColor = Color.Black;
            tbNIP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tbNIP.Location = new Point(153, 4);
            tbNIP.MaxLength = 19;
            tbNIP.Name = "tbNIP";
            tbNIP.Size = new System.Drawing.Size(257, 26);
            tbNIP.TabIndex = 2;
            tbNIP.Validating += tbNIP_Validating;
            tbNIP.Validated += tbNIP_Validated;
            // 
            // tbIDKraju
            // 
            tbIDKraju.AllowNegativeSign = false;
            tbIDKraju.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tbIDKraju.AutoSelectText = false;
            tbIDKraju.FocusedBackColor = Color.LemonChiffon;
            tbIDKraju.FocusedForeColor = Color.Black;
            tbIDKraju.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tbIDKraju.Location = new Point(64, 4);
            tbIDKraju.MaxLength = 19;
            tbIDKraju.Name = "tbIDKraju";
            tbIDKraju.Size = new System.Drawing.Size(71, 26);
            tbIDKraju.TabIndex = 1;
            tbIDKraju.Validating += tbIDKraju_Validating;
            tbIDKraju.Validated += tbIDKraju_Validated;
            // 
            // tbLp
            // 
            tbLp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbLp.AllowNegativeSign = false;
            tbLp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tbLp.AutoSelectText = false;
            tbLp.FocusedBackColor = Color.LemonChiffon;
            tbLp.FocusedForeColor = Color.Black;
            tbLp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tbLp.Location = new Point(76, 132);
            tbLp.MaxLength = 10;
            tbLp.Name = "tbLp";
            tbLp.Size = new System.Drawing.Size(86, 26);
            tbLp.TabIndex = 3;
            tbLp.Validating += tbLp_Validating;
            tbLp.Validated += tbLp_Validated;
            // 
            // F_VatUE_EditP
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(862, 353);
            Controls.Add(panJest);
            Controls.Add(panBylo);
            Controls.Add(panel1);
            Controls.Add(lblNazwa);
            Controls.Add(groupBox1);
            Controls.Add(tbLp);
            Controls.Add(label4);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_VatUE_EditP";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Deklaracja  VAT-UE  / VAT-UEK         Dodawanie / Edycja pozycji";
            Load += F_VatUE_EditP_Load;
            Shown += F_VatUE_EditP_Shown;
            KeyDown += F_VatUE_EditP_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel1.ResumeLayout(false);
            panBylo.ResumeLayout(false);
            panBylo.PerformLayout();
            panJest.ResumeLayout(false);
            panJest.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
