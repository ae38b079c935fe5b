/*
 * Shows a modal dialog that adds or edits one row of fktBudzet_WykWyd, with lookups from
 * fksJednKalk and fksBudzet_zad. The constructor only stores the keys. When the form is shown,
 * Slowniki fills the Zadanie list and then OpenData loads the row into dt, sets up the adapter's
 * insert and update commands and binds every control through bs. An _ID of -1 means a new row with
 * its keys pre-set; any other value edits the fetched row. SaveData runs from the Save button or
 * the Save accelerator. It stamps user and date, writes through the adapter, reads back the new ID
 * after an insert, and closes with DialogResult.OK so the caller can read CurrID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace SYRORIX
{
	/// <summary>
	/// Dialog over a single fktBudzet_WykWyd row; the caller passes JK, RokObr, OkrSpr and either
	/// an existing ID or -1.
	/// </summary>
	public class F_Budzet_Rb28s_Add : System.Windows.Forms.Form
	{
        /// <summary>
        /// Lookup rows from fksBudzet_zad plus the computed Napis column; cbZadanie uses this table
        /// as its list.
        /// </summary>
        private DataTable dtZadanie = new System.Data.DataTable();
        /// <summary>
        /// Row view being edited, assigned in OpenData only when loading succeeded; SaveData and
        /// cbZadanie_KeyDown write into it.
        /// </summary>
        private System.Data.DataRowView drv;

        /// <summary>
        /// Holds the row fetched by ID, or the one row added by bs.AddNew in add mode; da reads its
        /// row states on Update.
        /// </summary>
        readonly DataTable dt = new DataTable();
        /// <summary>
        /// Sits between dt and the controls; its AddNew, ResetCurrentItem and EndEdit calls decide
        /// what reaches dt.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        private readonly string _OkrSpr;
        private readonly string _RokObr;
        private readonly short _JK;
        /// <summary>
        /// -1 selects add mode; after a successful insert SaveData replaces it with the ID read
        /// back from the table.
        /// </summary>
        private long _ID;
        /// <summary>
        /// Built in OpenData; it keeps the select, insert and update commands for SaveData.
        /// </summary>
        private SqlDataAdapter da;
        private System.ComponentModel.IContainer components = null;
        private Button brnExit;
        private Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private Label LNrPaczki;
        private ErrorProvider errorProv;
        private CheckBox chSS;
        private Label LJedn;
        private gnCommonControls.gnComboBoxCtrlEx cbZadanie;
        private Label label3;
        private Label label1;
        private gnCommonControls.gnTextBoxCtrl tbP4;
        private gnCommonControls.gnTextBoxCtrl tbDzial;
        private gnCommonControls.gnTextBoxCtrl tbParagraf;
        private Label label7;
        private gnCommonControls.gnTextBoxCtrl tbRozdzial;
        private Label label4;
        private Label LOkr;
        private gnCommonControls.gnTextBoxCtrl tbP6;
        private Label label5;
        private gnCommonControls.gnTextBoxCtrl tbP5;
        private Label label2;
        private gnCommonControls.gnTextBoxCtrl tbP7;
        private Label label6;
        private gnCommonControls.gnTextBoxCtrl tbP8;
        private Label label8;
        private gnCommonControls.gnTextBoxCtrl tbP10;
        private Label label10;
        private gnCommonControls.gnTextBoxCtrl tbP9;
        private Label label9;
        private gnCommonControls.gnTextBoxCtrl tbP11;
        private Label label14;
        private Label label16;
        private gnCommonControls.gnTextBoxCtrl tbMM;
        private Label label17;

        /// <summary>
        /// No data is touched here; loading waits for the Shown event, so the fields only hold what
        /// later methods need.
        /// </summary>
        public F_Budzet_Rb28s_Add(short JK, string RokObr, string OkrSpr, long IDp)
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
            _ID = IDp;
            _JK = JK;
            _OkrSpr = OkrSpr;
            _RokObr = RokObr;
        }

        /// <summary>
        /// After an OK close in add mode this is the ID found by the read-back query, or still -1
        /// if that query found nothing; otherwise it is the ID passed in.
        /// </summary>
        public long CurrID
		{
			get
			{
				return _ID;
			}
		}

        /// <summary>
        /// Stamps audit columns, commits the binding edit, pushes dt to the database, fixes _ID for
        /// a new row and closes with OK. A SqlException leaves the form open with the user's edits
        /// intact.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Set on drv before EndEdit so the stamps are part of the committed row and go out
                // with the insert or update parameters.
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                // Only the date part is stored here, replacing the full timestamp OpenData put on
                // a new row.
                drv["Aktualizacja"] = DateTime.Now.Date;
                // Commits the pending AddNew or BeginEdit so the row is Added or Modified in dt;
                // da.Update picks rows by that state.
                bs.EndEdit();
                // Added rows go through InsertCommand and Modified rows through UpdateCommand; an
                // unchanged row sends nothing.
                da.Update(dt);
                // jeżeli dodano pozycję, to ustalić jaki ma ID, aby przypisać do nowododanych Ewid-ów
                if (_ID == -1)
                {
                    // The insert does not return the new ID, so this takes the highest ID among
                    // rows with the same JK, RokObr and OkrSpr as the one just written.
                    SqlCommand scid = new SqlCommand("SELECT Top 1 ID FROM fktBudzet_WykWyd " +
                                " WHERE (JK=@JK) AND (RokObr=@RokObr) AND (OkrSpr=@OkrSpr) ORDER BY ID Desc",
                                lanroVio.CommonInfo.Conn);
                    scid.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                    // A null key is sent as an empty string, the same way for both RokObr and
                    // OkrSpr.
                    scid.Parameters.Add("@RokObr", SqlDbType.NVarChar).Value = _RokObr ?? string.Empty;
                    scid.Parameters.Add("@OkrSpr", SqlDbType.NVarChar).Value = _OkrSpr ?? string.Empty;
                    DataTable dtid = new DataTable();
                    new SqlDataAdapter(scid).Fill(dtid);
                    // If nothing matches, _ID stays -1 and CurrID reports -1.
                    if (dtid.Rows.Count > 0)
                        _ID = Convert.ToInt32(dtid.Rows[0]["ID"]);
                }
                // sygnał, że wszystko OK
                DialogResult = DialogResult.OK;
                // Reached only when no SqlException was thrown. Other exception types are not
                // caught here and leave this method.
                Close();
            }
            catch (SqlException ex)
            {
                // The dialog stays open, so the user can correct the values and save again.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        /// <summary>
        /// Must run before OpenData so the combo already has its list when SelectedValue is bound
        /// to Zadanie.
        /// </summary>
        private void Slowniki()
        {
            // Napis joins Symbol and Nazwa. For example, Symbol "A1" and Nazwa "N" give the
            // display text "A1 - N".
            dtZadanie = lanroVio.CommonInfo.OpenSQLDataTable(
                    "SELECT *, Napis=Symbol+' - '+Nazwa FROM fksBudzet_zad ORDER BY Symbol",
                    false, null);
            cbZadanie.DisplayMember = "Napis";
            // Symbol, not the display text, is the value written into the row's Zadanie column
            // through the SelectedValue binding.
            cbZadanie.ValueMember = "Symbol";
            cbZadanie.DataSource = dtZadanie;
            // Clears the automatic first-item selection, so nothing is shown as chosen until the
            // binding supplies the stored value.
            cbZadanie.SelectedItem = null;
        }
        /// <summary>
        /// Fills the header labels, loads the row and builds the adapter commands. Then it binds
        /// the controls and either adds a new row or opens an edit on the fetched one.
        /// </summary>
        private void OpenData()
        {
            // nazwa jednkalk
            DataTable dtj = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT Nazwa FROM fksJednKalk " +
                    " WHERE JK={0}", _JK), false, null);
            // With no matching fksJednKalk row, LJedn keeps its designer text.
            if (dtj.Rows.Count != 0)
            {
                // For example, JK 3 shows as "3 - " followed by that unit's Nazwa.
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dtj.Rows[0]["Nazwa"];
            }
            LOkr.Text = "okres sprawozdawczy: " + _OkrSpr;
            // Set only after Fill succeeds; if anything in the try block fails, no binding is
            // created and drv stays unassigned.
            bool Zaladowany = false;
            try
            {
                // In add mode _ID is -1 and no row is expected to match, so Fill gives dt its
                // columns for AddNew.
                SqlCommand sc = new SqlCommand(
                    string.Format("select * from fktBudzet_WykWyd " +
                        " WHERE ID='{0}'",
                        _ID),
                        lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(sc);
                // Brings key and column metadata such as MaxLength into dt; the text boxes later
                // copy those limits.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // ID is left out of the column list, so the database supplies it; that is why
                // SaveData has to query for it afterwards.
                SqlCommand scins = new SqlCommand("INSERT INTO fktBudzet_WykWyd " +
                        "(JK,RokObr,OkrSpr,Dzial,Rozdzial,Paragraf,P4,P5,P6,P7,P8,P9,P10,P11,MM," +
                        "SP,Zadanie,Aktualizacja, Uzytkownik)" +
                        " VALUES " +
                        "(@JK,@RokObr,@OkrSpr,@Dzial,@Rozdzial,@Paragraf,@P4,@P5,@P6,@P7,@P8,@P9,@P10,@P11,@MM," +
                        "@SP,@Zadanie,@Aktualizacja, @Uzytkownik)"
                        , da.SelectCommand.Connection);
                // The SET list leaves out JK, RokObr and OkrSpr, so an edit never moves a row to
                // other keys; the row is matched by ID alone.
                SqlCommand scupd = new SqlCommand("UPDATE fktBudzet_WykWyd " +
                        "SET Dzial=@Dzial,Rozdzial=@Rozdzial,Paragraf=@Paragraf,"+
                            "P4=@P4,P5=@P5,P6=@P6,P7=@P7,P8=@P8,P9=@P9,P10=@P10,P11=@P11,MM=@MM,"+
                            "SP=@SP,Zadanie=@Zadanie,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik" +
                        " WHERE ID=@ID", da.SelectCommand.Connection);
                // Insert Command Parameters
                string param;
                // Each insert parameter takes the Current value of the column with the same name,
                // so the adapter sends the edited values. Parameter and column names must stay
                // identical.
                param = "JK"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.SmallInt)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "RokObr"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "OkrSpr"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "Dzial"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "Rozdzial"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "Paragraf"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "P4"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "P5"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "P6"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "P7"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "P8"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "P9"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "P10"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "P11"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "MM"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "SP"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "Zadanie"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik"; scins.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar)); scins.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scins.Parameters["@" + param].SourceColumn = param;
                // Update Command Parameters
                param = "ID"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.BigInt)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                // Update parameters follow the same name-to-column pattern; @ID, added just above,
                // supplies the WHERE match.
                param = "Dzial"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "Rozdzial"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "Paragraf"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "P4"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "P5"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "P6"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "P7"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "P8"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "P9"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "P10"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "P11"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "MM"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "SP"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "Zadanie"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik"; scupd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar)); scupd.Parameters["@" + param].SourceVersion = DataRowVersion.Current; scupd.Parameters["@" + param].SourceColumn = param;
                da.InsertCommand = scins;
                da.UpdateCommand = scupd;

                // Fill uses only SelectCommand; the insert and update commands matter only when
                // SaveData calls da.Update.
                da.Fill(dt);
                Zaladowany = true;
            }
            catch (Exception ex)
            {
                // Any failure is reported only as a message box; the form stays open without
                // bindings.
                MessageBox.Show(ex.Message);
            }
            if (Zaladowany)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes every keystroke into the row, and the formatting flag
                // converts text to and from the column type.
                tbDzial.DataBindings.Add("Text", bs, "Dzial", true, DataSourceUpdateMode.OnPropertyChanged);
                // Copies the database column length (from AddWithKey) so typing stops at the
                // column's size.
                tbDzial.MaxLength = dt.Columns["Dzial"].MaxLength;
                tbRozdzial.DataBindings.Add("Text", bs, "Rozdzial", true, DataSourceUpdateMode.OnPropertyChanged);
                tbRozdzial.MaxLength = dt.Columns["Rozdzial"].MaxLength;
                tbParagraf.DataBindings.Add("Text", bs, "Paragraf", true, DataSourceUpdateMode.OnPropertyChanged);
                tbParagraf.MaxLength = dt.Columns["Paragraf"].MaxLength;
                // N2 shows two decimals with the culture's group separator. For example, 1234.5
                // appears as 1,234.50 under an en-US culture.
                tbP4.DataBindings.Add("Text", bs, "P4", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP5.DataBindings.Add("Text", bs, "P5", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP6.DataBindings.Add("Text", bs, "P6", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP7.DataBindings.Add("Text", bs, "P7", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP8.DataBindings.Add("Text", bs, "P8", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP9.DataBindings.Add("Text", bs, "P9", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP10.DataBindings.Add("Text", bs, "P10", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbP11.DataBindings.Add("Text", bs, "P11", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbMM.DataBindings.Add("Text", bs, "MM", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                // Binds the lookup Symbol of the chosen item to Zadanie; a Symbol not in the list
                // leaves the combo without a selection.
                cbZadanie.DataBindings.Add("SelectedValue", bs, "Zadanie", true, DataSourceUpdateMode.OnPropertyChanged);
                // The checkbox state maps to the SP bit column.
                chSS.DataBindings.Add("Checked", bs, "SP", true, DataSourceUpdateMode.OnPropertyChanged, null);
                // These two boxes are read-only and use the default update mode, so they only
                // display the audit values.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                // Add mode creates the row in dt; edit mode works on the row that Fill returned.
                if (_ID == -1)
                {
                    // Appends a row to dt and makes it bs.Current, so drv below refers to it.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    // The keys come from the constructor and have no control, so they must be set
                    // here or the insert would lack them.
                    drv["JK"] = _JK;
                    drv["RokObr"] = _RokObr;
                    drv["OkrSpr"] = _OkrSpr;
                    // Starts SP at 0 so the checkbox begins unchecked rather than bound to DBNull.
                    drv["SP"] = 0;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Values written straight into drv do not notify the controls; this refreshes
                    // them so the stamps and flag become visible.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Opens an edit on the existing row that the EndEdit in SaveData commits.
                    drv.BeginEdit();
                }
            }
        }
        
        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control and can map them
        /// through the shared accelerator table.
        /// </summary>
        private void F_Budzet_Rb28s_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey helpKey = new lanroVio.AcceleratorKey(e.KeyData);
            // Only keys found in the table are handled; all others pass through to the focused
            // control.
            if (lanroVio.Parametry.accelHash.ContainsKey(helpKey))
            {
                lanroVio.Accelerators act = (lanroVio.Accelerators)(lanroVio.Parametry.accelHash[e.KeyData]);
                switch (act)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                }
                // Any mapped key is marked handled, including accelerators other than Exit and
                // Save, which do nothing here.
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// brnExit has CausesValidation off, so the dialog can close even while a required field is
        /// empty; its Cancel DialogResult marks the close.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void tbDzial_Validated(object sender, System.EventArgs e)
        {
            // Clears the marker once the field passes validation.
            errorProv.SetError(tbDzial, string.Empty);
        }

        private void tbDzial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Dzial is required; an empty text cancels validation and shows the error marker.
            // AutoValidate EnableAllowFocusChange still lets focus leave the field.
            e.Cancel = tbDzial.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbDzial, "Pole wymagane");
        }

        private void tbRozdzial_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbRozdzial, string.Empty);
        }

        private void tbRozdzial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same required-field rule as Dzial, applied to Rozdzial.
            e.Cancel = tbRozdzial.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbRozdzial, "Pole wymagane");
        }
        private void tbParagraf_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbParagraf, string.Empty);
        }
        private void tbParagraf_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same required-field rule, applied to Paragraf.
            e.Cancel = tbParagraf.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbParagraf, "Pole wymagane");
        }
        /// <summary>
        /// Loading runs after the form is visible; the lookup list is filled first so the Zadanie
        /// binding finds its items.
        /// </summary>
        private void F_Budzet_Rb28s_Add_Shown(object sender, System.EventArgs e)
        {
            Slowniki();
            OpenData();
        }

        /// <summary>
        /// The combo is a DropDownList and cannot be cleared by typing, so Delete is the way to
        /// empty Zadanie.
        /// </summary>
        private void cbZadanie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Writes DBNull straight into the row, then refreshes the bindings and clears the
                // visible selection to match.
                drv["Zadanie"] = DBNull.Value;
                bs.ResetCurrentItem();
                cbZadanie.SelectedItem = null;
            }
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base class handles the
            // rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Budzet_Rb28s_Add));
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.brnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chSS = new System.Windows.Forms.CheckBox();
            this.LJedn = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LOkr = new System.Windows.Forms.Label();
            this.tbParagraf = new gnCommonControls.gnTextBoxCtrl();
            this.tbRozdzial = new gnCommonControls.gnTextBoxCtrl();
            this.tbP4 = new gnCommonControls.gnTextBoxCtrl();
            this.tbDzial = new gnCommonControls.gnTextBoxCtrl();
            this.cbZadanie = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbP5 = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.tbP6 = new gnCommonControls.gnTextBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.tbP7 = new gnCommonControls.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.tbP8 = new gnCommonControls.gnTextBoxCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.tbP9 = new gnCommonControls.gnTextBoxCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.tbP10 = new gnCommonControls.gnTextBoxCtrl();
            this.label10 = new System.Windows.Forms.Label();
            this.tbP11 = new gnCommonControls.gnTextBoxCtrl();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbMM = new gnCommonControls.gnTextBoxCtrl();
            this.label17 = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(495, 465);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 32;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(163, 465);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 30;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(15, 79);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(39, 17);
            this.LNrPaczki.TabIndex = 2;
            this.LNrPaczki.Text = "Dział";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // brnExit
            // 
            this.brnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.brnExit.CausesValidation = false;
            this.brnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.brnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.brnExit.Image = ((System.Drawing.Image)(resources.GetObject("brnExit.Image")));
            this.brnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brnExit.Location = new System.Drawing.Point(795, 44);
            this.brnExit.Name = "brnExit";
            this.brnExit.Size = new System.Drawing.Size(94, 25);
            this.brnExit.TabIndex = 35;
            this.brnExit.Text = "Zakończ";
            this.brnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.brnExit.UseVisualStyleBackColor = true;
            this.brnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(795, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 34;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chSS
            // 
            this.chSS.AutoSize = true;
            this.chSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chSS.Location = new System.Drawing.Point(15, 369);
            this.chSS.Name = "chSS";
            this.chSS.Size = new System.Drawing.Size(129, 21);
            this.chSS.TabIndex = 25;
            this.chSS.Text = "środki specjalne";
            this.chSS.UseVisualStyleBackColor = true;
            // 
            // LJedn
            // 
            this.LJedn.AutoSize = true;
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(12, 23);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(35, 15);
            this.LJedn.TabIndex = 0;
            this.LJedn.Text = "jedn";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(15, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "Plan (4)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(178, 373);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 17);
            this.label3.TabIndex = 26;
            this.label3.Text = "Zadanie";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(151, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Rozdział";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(451, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "Paragraf";
            // 
            // LOkr
            // 
            this.LOkr.AutoSize = true;
            this.LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LOkr.Location = new System.Drawing.Point(14, 48);
            this.LOkr.Name = "LOkr";
            this.LOkr.Size = new System.Drawing.Size(27, 15);
            this.LOkr.TabIndex = 1;
            this.LOkr.Text = "okr";
            // 
            // tbParagraf
            // 
            this.tbParagraf.AllowNegativeSign = false;
            this.tbParagraf.AutoSelectText = false;
            this.tbParagraf.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbParagraf.FocusedForeColor = System.Drawing.Color.Black;
            this.tbParagraf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbParagraf.Location = new System.Drawing.Point(524, 70);
            this.tbParagraf.Name = "tbParagraf";
            this.tbParagraf.Size = new System.Drawing.Size(213, 26);
            this.tbParagraf.TabIndex = 7;
            this.tbParagraf.Validating += new System.ComponentModel.CancelEventHandler(this.tbParagraf_Validating);
            this.tbParagraf.Validated += new System.EventHandler(this.tbParagraf_Validated);
            // 
            // tbRozdzial
            // 
            this.tbRozdzial.AllowNegativeSign = false;
            this.tbRozdzial.AutoSelectText = false;
            this.tbRozdzial.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRozdzial.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRozdzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRozdzial.Location = new System.Drawing.Point(219, 73);
            this.tbRozdzial.Name = "tbRozdzial";
            this.tbRozdzial.Size = new System.Drawing.Size(213, 26);
            this.tbRozdzial.TabIndex = 5;
            this.tbRozdzial.Validating += new System.ComponentModel.CancelEventHandler(this.tbRozdzial_Validating);
            this.tbRozdzial.Validated += new System.EventHandler(this.tbRozdzial_Validated);
            // 
            // tbP4
            // 
            this.tbP4.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP4.AllowNegativeSign = false;
            this.tbP4.AutoSelectText = false;
            this.tbP4.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP4.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP4.Location = new System.Drawing.Point(244, 105);
            this.tbP4.Name = "tbP4";
            this.tbP4.Size = new System.Drawing.Size(188, 26);
            this.tbP4.TabIndex = 9;
            // 
            // tbDzial
            // 
            this.tbDzial.AllowNegativeSign = false;
            this.tbDzial.AutoSelectText = false;
            this.tbDzial.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDzial.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDzial.Location = new System.Drawing.Point(60, 73);
            this.tbDzial.Name = "tbDzial";
            this.tbDzial.Size = new System.Drawing.Size(78, 26);
            this.tbDzial.TabIndex = 3;
            this.tbDzial.Validating += new System.ComponentModel.CancelEventHandler(this.tbDzial_Validating);
            this.tbDzial.Validated += new System.EventHandler(this.tbDzial_Validated);
            // 
            // cbZadanie
            // 
            this.cbZadanie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbZadanie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZadanie.BackColor = System.Drawing.SystemColors.Window;
            this.cbZadanie.DisplayMemberColList = new string[0];
            this.cbZadanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZadanie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZadanie.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZadanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZadanie.FormattingEnabled = true;
            this.cbZadanie.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbZadanie.Location = new System.Drawing.Point(244, 367);
            this.cbZadanie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbZadanie.Name = "cbZadanie";
            this.cbZadanie.Size = new System.Drawing.Size(591, 27);
            this.cbZadanie.TabIndex = 27;
            this.cbZadanie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbZadanie_KeyDown);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(537, 462);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 33;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(243, 462);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 31;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbP5
            // 
            this.tbP5.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP5.AllowNegativeSign = false;
            this.tbP5.AutoSelectText = false;
            this.tbP5.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP5.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP5.Location = new System.Drawing.Point(244, 133);
            this.tbP5.Name = "tbP5";
            this.tbP5.Size = new System.Drawing.Size(188, 26);
            this.tbP5.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(15, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "Zaangażowanie (5)";
            // 
            // tbP6
            // 
            this.tbP6.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP6.AllowNegativeSign = false;
            this.tbP6.AutoSelectText = false;
            this.tbP6.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP6.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP6.Location = new System.Drawing.Point(244, 161);
            this.tbP6.Name = "tbP6";
            this.tbP6.Size = new System.Drawing.Size(188, 26);
            this.tbP6.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(15, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "Wydatki wykonane (6)";
            // 
            // tbP7
            // 
            this.tbP7.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP7.AllowNegativeSign = false;
            this.tbP7.AutoSelectText = false;
            this.tbP7.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP7.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP7.Location = new System.Drawing.Point(300, 222);
            this.tbP7.Name = "tbP7";
            this.tbP7.Size = new System.Drawing.Size(188, 26);
            this.tbP7.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(15, 228);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 15);
            this.label6.TabIndex = 15;
            this.label6.Text = "Ogółem (7)";
            // 
            // tbP8
            // 
            this.tbP8.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP8.AllowNegativeSign = false;
            this.tbP8.AutoSelectText = false;
            this.tbP8.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP8.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP8.Location = new System.Drawing.Point(300, 250);
            this.tbP8.Name = "tbP8";
            this.tbP8.Size = new System.Drawing.Size(188, 26);
            this.tbP8.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(15, 256);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(280, 15);
            this.label8.TabIndex = 17;
            this.label8.Text = " w tym wymagalne powstałe w latach ubiegłych (8)";
            // 
            // tbP9
            // 
            this.tbP9.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP9.AllowNegativeSign = false;
            this.tbP9.AutoSelectText = false;
            this.tbP9.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP9.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP9.Location = new System.Drawing.Point(300, 278);
            this.tbP9.Name = "tbP9";
            this.tbP9.Size = new System.Drawing.Size(189, 26);
            this.tbP9.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(15, 284);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(270, 15);
            this.label9.TabIndex = 19;
            this.label9.Text = "                                  powstałe w roku bieżącym (9)";
            // 
            // tbP10
            // 
            this.tbP10.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP10.AllowNegativeSign = false;
            this.tbP10.AutoSelectText = false;
            this.tbP10.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP10.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP10.Location = new System.Drawing.Point(350, 306);
            this.tbP10.Name = "tbP10";
            this.tbP10.Size = new System.Drawing.Size(188, 26);
            this.tbP10.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(15, 312);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(325, 15);
            this.label10.TabIndex = 21;
            this.label10.Text = " Wydatki zrealizowane w ramach funduszu sołeckiego (10)";
            // 
            // tbP11
            // 
            this.tbP11.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP11.AllowNegativeSign = false;
            this.tbP11.AutoSelectText = false;
            this.tbP11.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP11.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP11.Location = new System.Drawing.Point(350, 334);
            this.tbP11.Name = "tbP11";
            this.tbP11.Size = new System.Drawing.Size(188, 26);
            this.tbP11.TabIndex = 24;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(14, 340);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(334, 15);
            this.label14.TabIndex = 23;
            this.label14.Text = " Wydatki, które nie wygały z upływem roku budżetowego (11)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(15, 204);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(274, 15);
            this.label16.TabIndex = 14;
            this.label16.Text = " Zobowiązania wg stanu na koniec okresu spraw.";
            // 
            // tbMM
            // 
            this.tbMM.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMM.AllowNegativeSign = false;
            this.tbMM.AutoSelectText = false;
            this.tbMM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMM.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMM.Location = new System.Drawing.Point(244, 402);
            this.tbMM.Name = "tbMM";
            this.tbMM.Size = new System.Drawing.Size(188, 26);
            this.tbMM.TabIndex = 29;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(15, 408);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(174, 15);
            this.label17.TabIndex = 28;
            this.label17.Text = "Wydatki wykonane (6) za okres";
            // 
            // F_Budzet_Rb28s_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.brnExit;
            this.ClientSize = new System.Drawing.Size(916, 495);
            this.Controls.Add(this.tbMM);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tbP11);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbP10);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbP9);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbP8);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbP7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbP6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbP5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LOkr);
            this.Controls.Add(this.tbParagraf);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbRozdzial);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbP4);
            this.Controls.Add(this.tbDzial);
            this.Controls.Add(this.cbZadanie);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.chSS);
            this.Controls.Add(this.brnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Budzet_Rb28s_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sprawozdanie Rb28s  (Rb-50)   dodawanie / edycja pozycji";
            this.Shown += new System.EventHandler(this.F_Budzet_Rb28s_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Budzet_Rb28s_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
