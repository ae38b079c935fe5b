/*
 * Shows a modal dialog that adds or edits one row of tblRejestrVATSzcz, identified by the position
 * ID passed in, where -1 means a new row. On Load the rate and group lookup tables are read and
 * bound to the two combos, and then OpenData fills dt through an adapter that carries its own
 * insert and update commands and binds the editors to the row through bs. drv points at that row
 * for the life of the form. Net, VAT and gross amounts stay in step through TextChanged handlers.
 * Saving validates the combos, stamps user and time, and writes the row with da.Update before
 * closing with OK.
 */
#nullable disable
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    public class F_RejestrVATkp_AddSzcz : Form
    {
        /// <summary>
        /// Built in OpenData with a SELECT filtered on _ID plus hand-written INSERT and UPDATE
        /// commands; Update in SaveData picks between them by the row's state.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Holds at most the rows matching _ID; for a new position it starts empty and bs.AddNew
        /// adds the single row that is saved.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private Microsoft.Data.SqlClient.SqlConnection conn;
        private System.ComponentModel.IContainer components;
        private DataTable dtVAT = new DataTable();
        private DataTable dtGrupyVAT = new DataTable();
        /// <summary>
        /// The row being edited, set once OpenData succeeds; every handler that writes amounts or
        /// stamps goes through it, so it is null if loading failed.
        /// </summary>
        private DataRowView drv;
        private readonly int _ID;
        private readonly int _IDRej;
        private readonly short _TypRej;
        /// <summary>
        /// Invoice total still to settle; only btnRozliczReszte_Click reads it, splitting it into
        /// net and VAT parts.
        /// </summary>
        private readonly decimal _totalRestValue;
        private readonly BindingSource bs = new BindingSource();
        private Label label1;
        private gnCommonControls.gnComboBoxCtrl cbStawkaVAT;
        private Label lblKwotaNetto;
        private gnCommonControls.gnTextBoxCtrl tbKwotaNetto;
        private gnCommonControls.gnTextBoxCtrl tbKwotaVAT;
        private Label lblKwotaVAT;
        private gnCommonControls.gnComboBoxCtrl cbGrupaVAT;
        private Label lblGrupaVAT;
        private TextBox tbAktualizacja;
        private TextBox tbUzytkownik;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbKwotaBrutto;
        private Label lblKwotaBrutto;
        private Button btnRozliczReszte;

        public F_RejestrVATkp_AddSzcz(int ID_RejestrP, int IDPoz, short TypRej, decimal totalRestValue)
        {
            InitializeComponent();
            _ID = IDPoz;
            _IDRej = ID_RejestrP;
            _TypRej = TypRej;
            _totalRestValue = totalRestValue;

            // Users with the "R" right read only cannot save. SaveData repeats this check because the Save
            // accelerator key bypasses the disabled button.
            if (lanroVio.CommonInfo.LoginHasAppsRights("R", true, false))
            {
                btnSave.Enabled = false;
            }

            // Spreading the remaining total over a line only makes sense when adding, so the
            // button is hidden for existing positions.
            if (_ID != -1)
            {
                btnRozliczReszte.Visible = false;
            }
        }

        /// <summary>
        /// After a successful insert this holds the database-assigned ID, because the INSERT
        /// command's trailing SELECT returns the new row and the adapter maps it back onto the row
        /// by default.
        /// </summary>
        public int CurrID
        {
            get { return Convert.ToInt32(drv["ID"]); }
        }

        private void SaveData()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("R", true, false))
            {
                return;
            }

            // ImmediateChildren runs the Validating handlers of both combos, so an unselected rate
            // or group stops the save here and leaves the error icons shown.
            if (ValidateChildren(ValidationConstraints.ImmediateChildren))
            {
                if (Validate())
                {
                    // User and time are written before EndEdit so they are part of the committed
                    // row sent to the database, including on edits of existing rows.
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.EndEdit();
                    // An added row goes through the INSERT command and a modified row through
                    // UPDATE; a row with no changes makes no database call.
                    da.Update(dt);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                    "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            var success = false;
            try
            {
                conn = lanroVio.CommonInfo.NewConnection(lanroVio.CommonInfo.ConnectionString);
                Microsoft.Data.SqlClient.SqlCommand myselect = new Microsoft.Data.SqlClient.SqlCommand(
                    $"select * from tblRejestrVATSzcz WHERE ID={_ID}", conn);

                da = new Microsoft.Data.SqlClient.SqlDataAdapter(myselect);
                // AddWithKey loads the column schema and key even when the SELECT returns no rows,
                // which lets bs.AddNew create a properly typed row for a new position.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //INSERT
                Microsoft.Data.SqlClient.SqlCommand insert = new Microsoft.Data.SqlClient.SqlCommand(@"INSERT INTO tblRejestrVatSzcz
                                                        (ID_RejestrVAT, VAT, Kwota, KwotaVAT, Aktualizacja, Uzytkownik, GrupaVAT)
                                                        VALUES
                                                        (@ID_RejestrVAT, @VAT, @Kwota, @KwotaVAT, @Aktualizacja, @Uzytkownik, @GrupaVAT);
                                                        SELECT * FROM tblRejestrVatSzcz WHERE ID=SCOPE_IDENTITY()",
                    da.SelectCommand.Connection);

                //UPDATE
                Microsoft.Data.SqlClient.SqlCommand update = new Microsoft.Data.SqlClient.SqlCommand(
                    @"UPDATE tblRejestrVatSzcz
                                                        SET ID_RejestrVAT=@ID_RejestrVAT, VAT=@VAT, Kwota=@Kwota, KwotaVAT=@KwotaVAT, 
	                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik, GrupaVAT=@GrupaVAT
                                                        WHERE ID=@ID",
                    da.SelectCommand.Connection);

                //Parametry INSERT i UPDATE
                string colName = "ID_RejestrVAT";
                // Each parameter takes its value from the row column of the same name in its
                // current version, so the statement sees what the user typed rather than what was
                // loaded.
                insert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.Int));
                insert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + colName].SourceColumn = colName;

                colName = "VAT";
                insert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.VarChar));
                insert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + colName].SourceColumn = colName;

                colName = "Kwota";
                insert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.Money));
                insert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + colName].SourceColumn = colName;

                colName = "KwotaVAT";
                insert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.Money));
                insert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + colName].SourceColumn = colName;

                colName = "GrupaVAT";
                insert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.VarChar));
                insert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + colName].SourceColumn = colName;

                colName = "Aktualizacja";
                insert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.DateTime));
                insert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uzytkownik";
                insert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.NVarChar));
                insert.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insert.Parameters["@" + colName].SourceColumn = colName;

                //Powtórzenie dla UPDATE
                colName = "ID";
                // The UPDATE targets the row by its own ID column, which is the only extra
                // parameter compared with the INSERT.
                update.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.Int));
                update.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;

                colName = "ID_RejestrVAT";
                update.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.Int));
                update.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;

                colName = "VAT";
                update.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.VarChar));
                update.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;

                colName = "Kwota";
                update.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.Money));
                update.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;

                colName = "KwotaVAT";
                update.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.Money));
                update.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;

                colName = "GrupaVAT";
                update.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.VarChar));
                update.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;

                colName = "Aktualizacja";
                update.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.DateTime));
                update.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uzytkownik";
                update.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colName, SqlDbType.NVarChar));
                update.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + colName].SourceColumn = colName;

                //Ustawiamy komendy ADO.NET na DataAdapterze
                da.InsertCommand = insert;
                da.UpdateCommand = update;
            
                // Fill runs inside the try so that a connection or query error shows its message
                // and leaves success false, skipping all bindings below.
                da.Fill(dt);
                success = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (success)
            {
                bs.DataSource = dt;
                cbStawkaVAT.DataBindings.Add("SelectedValue", bs, "VAT");
                // Formatting is on with the "0.00" format, so 5 loads as "5.00", and
                // OnPropertyChanged pushes each keystroke into the row, which the gross total and
                // save both rely on.
                tbKwotaNetto.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
                tbKwotaVAT.DataBindings.Add("Text", bs, "KwotaVAT", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
                cbGrupaVAT.DataBindings.Add("SelectedValue", bs, "GrupaVAT");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_ID == -1)
                {
                    // The new row gets its parent register ID, stamps and the default group "A";
                    // ResetCurrentItem is needed because values set directly on drv do not refresh
                    // the bound controls by themselves.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["ID_RejestrVAT"] = _IDRej;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["GrupaVAT"] = "A";
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Opening an edit on the existing row makes bs.EndEdit in SaveData commit the
                    // changes as one modification.
                    drv.BeginEdit();
                }
            }

        }

        /// <summary>
        /// Fills the lookup tables used by the combos; it must run before OpenData so the bound
        /// SelectedValue can find a matching item.
        /// </summary>
        private void OpenDictinaries()
        {
            //Stawki VAT
            dtVAT = lanroVio.CommonInfo.OpenSQLDataTable(
                "select VAT from tslVAT WHERE IDKRaju='' ORDER BY Aktualny DESC, VAT DESC");
            // Only groups for this register type are listed, shown as code plus name while the
            // code is stored; if the type has none, the group combo cannot pass validation.
            dtGrupyVAT = lanroVio.CommonInfo.OpenSQLDataTable(
                $"select GVat, GVat + ' - ' +Nazwa AS Nazwa from fksGrupyVat WHERE Typ={_TypRej}");
        }

        /// <summary>
        /// Text that does not parse counts as 0, so an empty VAT box gives a gross equal to the
        /// net; for example 100 and 23 give 123.00 in the current culture's N2 format.
        /// </summary>
        private void CalculateGrossValue()
        {
            var kwotaNetto = tbKwotaNetto.Text.ParseOrDefault(0.0M);
            var kwotaVat = tbKwotaVAT.Text.ParseOrDefault(0.0M);
            tbKwotaBrutto.Text = (kwotaNetto + kwotaVat).ToString("N2");
        }

        private void F_RejestrVATkp_AddSzcz_Load(object sender, EventArgs e)
        {
            OpenDictinaries();

            cbStawkaVAT.DataSource = dtVAT;
            cbStawkaVAT.ValueMember = "VAT";
            cbStawkaVAT.DisplayMember = "VAT";

            cbGrupaVAT.DataSource = dtGrupyVAT;
            cbGrupaVAT.ValueMember = "GVat";
            cbGrupaVAT.DisplayMember = "Nazwa";

            // Lookups are bound first so that the row's rate and group values select existing
            // combo items when the bindings are added.
            OpenData();
        }

        private void F_RejestrVATkp_AddSzcz_Shown(object sender, EventArgs e)
        {
            cbStawkaVAT.Focus();
            // Recomputes the gross once the bound values are on screen, so an existing position
            // opens with its total filled in.
            CalculateGrossValue();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control, so the Exit and Save
        /// accelerators work from any field.
        /// </summary>
        private void F_RejestrVATkp_AddSzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var key = new lanroVio.AcceleratorKey(e.KeyData);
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
                // Any key found in the accelerator table is marked handled, even when it matches
                // neither Exit nor Save.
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

        private void tbKwotaVAT_Enter(object sender, EventArgs e)
        {
            // VAT is proposed only when the VAT box is empty and a net amount exists, so a value
            // typed or loaded earlier is never overwritten.
            if (tbKwotaVAT.Text.Length == 0 && tbKwotaNetto.Text.Length > 0)
            {
                var kwotaNetto = tbKwotaNetto.Text.ParseOrDefault(0.0M);
                // The amount is written to the row and then redisplayed through ResetCurrentItem,
                // keeping row and text box consistent.
                drv["KwotaVAT"] = lanroVio.CommonInfo.CalculateVatValue(kwotaNetto, cbStawkaVAT.Text);
                bs.ResetCurrentItem();
            }
        }

        private void cbStawkaVAT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With AutoValidate set to EnablePreventFocusChange, cancelling keeps focus on the
            // combo until a rate from the list is selected.
            e.Cancel = (cbStawkaVAT.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbStawkaVAT,
                    "Nie wybrano żadnej z wymaganych stawek VAT");
            }
        }

        private void cbStawkaVAT_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the combo passes validation.
            errorProv.SetError(cbStawkaVAT, String.Empty);
        }

        private void cbGrupaVAT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbGrupaVAT.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbGrupaVAT,
                    "Nie wybrano żadnej z wymaganych grup VAT, może nie zdefiniowano dla tego typu rejestru");
            }
        }

        private void cbGrupaVAT_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbGrupaVAT, String.Empty);
        }

        private void tbKwotaNetto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The helper's result decides whether the keystroke is suppressed, restricting what
            // can be typed into the amount.
            e.Handled = lanroVio.CommonInfo.IsDigitOrDotNeg(e.KeyChar, tbKwotaNetto);
        }

        private void tbKwotaVAT_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = lanroVio.CommonInfo.IsDigitOrDotNeg(e.KeyChar, tbKwotaVAT);
        }

        private void tbKwotaNetto_TextChanged(object sender, EventArgs e)
        {
            // Recomputing on every text change keeps the read-only gross box in step while the
            // user types.
            CalculateGrossValue();
        }

        private void tbKwotaVAT_TextChanged(object sender, EventArgs e)
        {
            CalculateGrossValue();
        }

        private void btnRozliczReszte_Click(object sender, EventArgs e)
        {
            // The net part comes from the helper and the VAT part is the remainder, so net plus
            // VAT always equals the total; if the helper returns 100.00 for 123.00, VAT becomes
            // 23.00.
            var kwotaNetto = lanroVio.CommonInfo.CalculateNetValue(_totalRestValue, cbStawkaVAT.Text);
            drv["Kwota"] = kwotaNetto;
            drv["KwotaVAT"] = _totalRestValue - kwotaNetto;
            bs.ResetCurrentItem();
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialog's controls; the exit button skips validation and serves as
        /// CancelButton, so the form can be left with incomplete fields, while AutoValidate and
        /// KeyPreview support the validation and accelerator handling above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblWprowadzono;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVATkp_AddSzcz));
            this.label1 = new System.Windows.Forms.Label();
            this.lblKwotaNetto = new System.Windows.Forms.Label();
            this.lblKwotaVAT = new System.Windows.Forms.Label();
            this.lblGrupaVAT = new System.Windows.Forms.Label();
            this.tbAktualizacja = new System.Windows.Forms.TextBox();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblKwotaBrutto = new System.Windows.Forms.Label();
            this.tbKwotaBrutto = new gnCommonControls.gnTextBoxCtrl();
            this.cbGrupaVAT = new gnCommonControls.gnComboBoxCtrl();
            this.tbKwotaVAT = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwotaNetto = new gnCommonControls.gnTextBoxCtrl();
            this.cbStawkaVAT = new gnCommonControls.gnComboBoxCtrl();
            this.btnRozliczReszte = new System.Windows.Forms.Button();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblWprowadzono = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWprowadzono
            // 
            lblWprowadzono.AutoSize = true;
            lblWprowadzono.Location = new System.Drawing.Point(365, 149);
            lblWprowadzono.Name = "lblDataWprowadzenia";
            lblWprowadzono.Size = new System.Drawing.Size(119, 15);
            lblWprowadzono.TabIndex = 13;
            lblWprowadzono.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(12, 149);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 11;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stawka VAT";
            // 
            // lblKwotaNetto
            // 
            this.lblKwotaNetto.AutoSize = true;
            this.lblKwotaNetto.Location = new System.Drawing.Point(12, 53);
            this.lblKwotaNetto.Name = "lblKwotaNetto";
            this.lblKwotaNetto.Size = new System.Drawing.Size(71, 15);
            this.lblKwotaNetto.TabIndex = 3;
            this.lblKwotaNetto.Text = "Kwota netto";
            // 
            // lblKwotaVAT
            // 
            this.lblKwotaVAT.AutoSize = true;
            this.lblKwotaVAT.Location = new System.Drawing.Point(12, 80);
            this.lblKwotaVAT.Name = "lblKwotaVAT";
            this.lblKwotaVAT.Size = new System.Drawing.Size(65, 15);
            this.lblKwotaVAT.TabIndex = 5;
            this.lblKwotaVAT.Text = "Kwota VAT";
            // 
            // lblGrupaVAT
            // 
            this.lblGrupaVAT.AutoSize = true;
            this.lblGrupaVAT.Location = new System.Drawing.Point(12, 107);
            this.lblGrupaVAT.Name = "lblGrupaVAT";
            this.lblGrupaVAT.Size = new System.Drawing.Size(65, 15);
            this.lblGrupaVAT.TabIndex = 9;
            this.lblGrupaVAT.Text = "Grupa VAT";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.Location = new System.Drawing.Point(499, 146);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            this.tbAktualizacja.TabIndex = 14;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.Location = new System.Drawing.Point(114, 146);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 12;
            this.tbUzytkownik.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(646, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(646, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblKwotaBrutto
            // 
            this.lblKwotaBrutto.AutoSize = true;
            this.lblKwotaBrutto.Location = new System.Drawing.Point(256, 66);
            this.lblKwotaBrutto.Name = "lblKwotaBrutto";
            this.lblKwotaBrutto.Size = new System.Drawing.Size(75, 15);
            this.lblKwotaBrutto.TabIndex = 7;
            this.lblKwotaBrutto.Text = "Kwota brutto";
            // 
            // tbKwotaBrutto
            // 
            this.tbKwotaBrutto.AutoSelectText = false;
            this.tbKwotaBrutto.BackColor = System.Drawing.SystemColors.Control;
            this.tbKwotaBrutto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaBrutto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaBrutto.Location = new System.Drawing.Point(358, 63);
            this.tbKwotaBrutto.Name = "tbKwotaBrutto";
            this.tbKwotaBrutto.ReadOnly = true;
            this.tbKwotaBrutto.Size = new System.Drawing.Size(134, 21);
            this.tbKwotaBrutto.TabIndex = 8;
            this.tbKwotaBrutto.TabStop = false;
            // 
            // cbGrupaVAT
            // 
            this.cbGrupaVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGrupaVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGrupaVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGrupaVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGrupaVAT.FormattingEnabled = true;
            this.cbGrupaVAT.Location = new System.Drawing.Point(114, 104);
            this.cbGrupaVAT.Name = "cbGrupaVAT";
            this.cbGrupaVAT.Size = new System.Drawing.Size(378, 23);
            this.cbGrupaVAT.TabIndex = 10;
            this.cbGrupaVAT.Validating += new System.ComponentModel.CancelEventHandler(this.cbGrupaVAT_Validating);
            this.cbGrupaVAT.Validated += new System.EventHandler(this.cbGrupaVAT_Validated);
            // 
            // tbKwotaVAT
            // 
            this.tbKwotaVAT.AutoSelectText = false;
            this.tbKwotaVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaVAT.Location = new System.Drawing.Point(114, 77);
            this.tbKwotaVAT.Name = "tbKwotaVAT";
            this.tbKwotaVAT.Size = new System.Drawing.Size(134, 21);
            this.tbKwotaVAT.TabIndex = 6;
            this.tbKwotaVAT.TextChanged += new System.EventHandler(this.tbKwotaVAT_TextChanged);
            this.tbKwotaVAT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKwotaVAT_KeyPress);
            this.tbKwotaVAT.Enter += new System.EventHandler(this.tbKwotaVAT_Enter);
            // 
            // tbKwotaNetto
            // 
            this.tbKwotaNetto.AutoSelectText = false;
            this.tbKwotaNetto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaNetto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaNetto.Location = new System.Drawing.Point(114, 50);
            this.tbKwotaNetto.Name = "tbKwotaNetto";
            this.tbKwotaNetto.Size = new System.Drawing.Size(134, 21);
            this.tbKwotaNetto.TabIndex = 4;
            this.tbKwotaNetto.TextChanged += new System.EventHandler(this.tbKwotaNetto_TextChanged);
            this.tbKwotaNetto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKwotaNetto_KeyPress);
            // 
            // cbStawkaVAT
            // 
            this.cbStawkaVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStawkaVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStawkaVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStawkaVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStawkaVAT.FormattingEnabled = true;
            this.cbStawkaVAT.Location = new System.Drawing.Point(114, 21);
            this.cbStawkaVAT.Name = "cbStawkaVAT";
            this.cbStawkaVAT.Size = new System.Drawing.Size(77, 23);
            this.cbStawkaVAT.TabIndex = 1;
            this.cbStawkaVAT.Validating += new System.ComponentModel.CancelEventHandler(this.cbStawkaVAT_Validating);
            this.cbStawkaVAT.Validated += new System.EventHandler(this.cbStawkaVAT_Validated);
            // 
            // btnRozliczReszte
            // 
            this.btnRozliczReszte.Image = ((System.Drawing.Image)(resources.GetObject("btnRozliczReszte.Image")));
            this.btnRozliczReszte.Location = new System.Drawing.Point(197, 21);
            this.btnRozliczReszte.Name = "btnRozliczReszte";
            this.btnRozliczReszte.Size = new System.Drawing.Size(295, 23);
            this.btnRozliczReszte.TabIndex = 2;
            this.btnRozliczReszte.Text = "Rozlicz całą kwotę faktury wg stawki";
            this.btnRozliczReszte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRozliczReszte.UseVisualStyleBackColor = true;
            this.btnRozliczReszte.Click += new System.EventHandler(this.btnRozliczReszte_Click);
            // 
            // F_RejestrVATkp_AddSzcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(744, 188);
            this.Controls.Add(this.btnRozliczReszte);
            this.Controls.Add(this.tbKwotaBrutto);
            this.Controls.Add(this.lblKwotaBrutto);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblWprowadzono);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.cbGrupaVAT);
            this.Controls.Add(this.lblGrupaVAT);
            this.Controls.Add(this.tbKwotaVAT);
            this.Controls.Add(this.lblKwotaVAT);
            this.Controls.Add(this.tbKwotaNetto);
            this.Controls.Add(this.lblKwotaNetto);
            this.Controls.Add(this.cbStawkaVAT);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RejestrVATkp_AddSzcz";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja pozycji rejestru VAT";
            this.Load += new System.EventHandler(this.F_RejestrVATkp_AddSzcz_Load);
            this.Shown += new System.EventHandler(this.F_RejestrVATkp_AddSzcz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestrVATkp_AddSzcz_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
