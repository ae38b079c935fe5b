/*
 * Adds or edits one row of tslBankiWlasne: bank name, account number, SWIFT, currency, a default
 * flag, and the user and time of the last change. The constructor loads the currency list. When
 * the form is first shown, OpenData reads the row with the given ID, builds the adapter's insert
 * and update commands, and binds every control through one BindingSource; an ID of -1 appends a
 * new row with defaults instead. SaveData runs the field validators, pushes the bound edits
 * through the adapter and closes with DialogResult.OK. After that, callers can read the row's ID
 * through CurrID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.Data;
using System.ComponentModel;

namespace ElteTec
{
    public class F_KontaBankowe_Add :Form
    {
        /// <summary>
        /// Single binding source shared by all bound controls; its current item is the row being
        /// edited, and EndEdit on it commits control values into the row before the adapter update.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Filled with the rows matching the requested ID (none for -1, after which one row is
        /// appended); it is both the binding data and the adapter's update target.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Current row view, set in OpenData; CurrID reads from it, so it is null until the form
        /// has been shown.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Created in OpenData with a select by ID plus hand-built insert and update commands;
        /// SaveData calls Update on it.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// -1 requests a new row; any other value is the ID of the row to load and edit.
        /// </summary>
        private readonly int _IDPoz;
        /// <summary>
        /// -1 means not set; OpenData then falls back to the current context ID when filling NrMag
        /// of a new row.
        /// </summary>
        private short _nrMag = -1;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.CheckBox cbSetAsDefault;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Label lblKonto;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbSwift;
        private System.Windows.Forms.Label lblSwift;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrl cbWaluta;
        private System.Windows.Forms.Label lblWaluta;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// For a new row, the insert's trailing SELECT writes the database-assigned ID back into
        /// the row during the save, so read this after the dialog returns OK.
        /// </summary>
        public int CurrID
        {
            get
            {
                return Convert.ToInt32(this.drv["ID"]);
            }
        }

        /// <summary>
        /// Write-only. It must be set before the form is shown, because OpenData reads _nrMag once,
        /// from the Shown handler, and only for new rows.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short SetNrMag
        {
            set
            {
                _nrMag = value;
            }
        }

        /// <summary>
        /// The currency query prepends a NULL row so the combo can hold an empty choice, which the
        /// label beside it describes as the system default. If the query fails, the combo stays
        /// unbound.
        /// </summary>
        public F_KontaBankowe_Add(int IDPoz)
        {

            InitializeComponent();
            _IDPoz = IDPoz;
            System.Data.DataTable dtWaluty;
            if (CommonInfo.OpenSQLDataTable("SELECT NULL AS IDWaluty UNION ALL select IDWaluty from tslWaluta ORDER BY IDWaluty", out dtWaluty))
            {
                cbWaluta.DataSource = dtWaluty;
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
            }
        }


        /// <summary>
        /// If ValidateChildren fails, a warning is shown and the dialog stays open. On success,
        /// EndEdit copies control values into the row, the adapter runs the insert or update
        /// according to the row state, and the dialog closes with OK. An SqlException is reported
        /// and the dialog stays open with the edits kept.
        /// </summary>
        private void SaveData()
        {
            // Fires Validating on each enabled child; the disabled audit boxes are skipped.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A second validation pass through the form; a false result skips the save without a
            // message.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();                    
                    da.Update((DataTable)bs.DataSource);
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                catch (SqlException E)
                {
                    CommonInfo.SQLErrorHandlerMsg(E);
                }                
            }
        }

        /// <summary>
        /// Called from the Shown handler. Any exception while loading or building commands is shown
        /// as a message, and the controls are then left unbound.
        /// </summary>
        private void OpenData()
        {
            bool ok = false;
            try
            {
                SqlCommand cmd = new SqlCommand(String.Format("select * from tslBankiWlasne WHERE ID={0}", _IDPoz), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads key and column-length schema, which supplies the MaxLength
                // values applied to the text boxes below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing SELECT returns the inserted row, so the adapter refreshes it into
                // the table and the new ID becomes readable through CurrID. It picks the row by
                // the identity this insert created (SCOPE_IDENTITY).
                SqlCommand cmndInsert = new SqlCommand("insert into tslBankiWlasne\r\n                                                        (NrMag, Nazwa, Konto, Domyslny, Swift, IDWaluty, Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@NrMag, @Nazwa, @Konto, @Domyslny, @Swift, @IDWaluty, @Aktualizacja, @Uzytkownik);\r\n                                                        SELECT ID, NrMag, Nazwa, Konto, Domyslny, Swift, Aktualizacja, Uzytkownik FROM tslBankiWlasne WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);

                // The SET list leaves out NrMag and ID, so NrMag of an existing row is never
                // changed by this form.
                SqlCommand cmndUpdate = new SqlCommand("UPDATE tslBankiWlasne\r\n                                                        SET Nazwa=@Nazwa, Konto=@Konto, Domyslny=@Domyslny, Swift=@Swift,IDWaluty=@IDWaluty,   \r\n                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter takes the row's current value of its SourceColumn during Update.
                // The parameter name must match the placeholder in the SQL text, and SourceColumn
                // must name a column of dt.
                string colname = "Konto";
                cmndInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmndInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndInsert.Parameters["@" + colname].SourceColumn = colname;
                colname = "NrMag";
                cmndInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.SmallInt));
                cmndInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndInsert.Parameters["@" + colname].SourceColumn = colname;
                colname = "Domyslny";
                cmndInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmndInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndInsert.Parameters["@" + colname].SourceColumn = colname;
                colname = "Nazwa";
                cmndInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmndInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndInsert.Parameters["@" + colname].SourceColumn = colname;
                colname = "Aktualizacja";
                cmndInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime));
                cmndInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndInsert.Parameters["@" + colname].SourceColumn = colname;
                colname = "Uzytkownik";
                cmndInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmndInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "SWIFT";
                cmndInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmndInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "IDWaluty";
                cmndInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmndInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndInsert.Parameters["@" + colname].SourceColumn = colname;

                // Only the update needs ID, for its WHERE clause; on insert the database assigns
                // it.
                colname = "ID";
                cmndUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Int));
                cmndUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndUpdate.Parameters["@" + colname].SourceColumn = colname;
                colname = "Konto";
                cmndUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmndUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndUpdate.Parameters["@" + colname].SourceColumn = colname;
                colname = "Domyslny";
                cmndUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmndUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndUpdate.Parameters["@" + colname].SourceColumn = colname;
                colname = "Nazwa";
                cmndUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmndUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndUpdate.Parameters["@" + colname].SourceColumn = colname;
                colname = "Aktualizacja";
                cmndUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime));
                cmndUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndUpdate.Parameters["@" + colname].SourceColumn = colname;
                colname = "Uzytkownik";
                cmndUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmndUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "SWIFT";
                cmndUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmndUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "IDWaluty";
                cmndUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmndUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmndUpdate.Parameters["@" + colname].SourceColumn = colname;

                da.InsertCommand = cmndInsert;
                da.UpdateCommand = cmndUpdate;
                // A missing row leaves dt empty; for -1 that is the expected state before a new
                // row is appended.
                da.Fill(dt);
                ok = true;
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }

            if (ok == true)
            {                
                // Bindings are added before AddNew so the controls follow the new current item.
                bs.DataSource = dt;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                tbKonto.DataBindings.Add("Text", bs, "Konto");
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;

                tbSwift.DataBindings.Add("Text", bs, "Swift");
                tbSwift.MaxLength = dt.Columns["Swift"].MaxLength;


                // The value member of the chosen currency row is written to IDWaluty.
                cbWaluta.DataBindings.Add("SelectedValue", bs, "IDWaluty");

                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                cbSetAsDefault.DataBindings.Add("Checked", bs, "Domyslny");
                // bs.AddNew appends a row to dt and makes it current. Defaults are set directly on
                // the row view, then ResetCurrentItem refreshes the bound controls to show them.
                // NrMag comes from SetNrMag if given (SetNrMag = 3 stores 3), otherwise from the
                // current context ID cast to short.
                if (_IDPoz == -1)
                {
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["Nazwa"] = string.Empty;
                    drv["Konto"] = string.Empty;
                    drv["NrMag"] = _nrMag != -1 ? _nrMag : (short)CommonInfo.CurrentIDContext;
                    drv["Domyslny"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();

                }
                else
                {
                    // The audit columns are overwritten with the current login and time on
                    // opening, so a save records who last edited the row even if only other fields
                    // changed.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
            }
        }

        private void F_KontaBankowe_Add_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loading runs on Shown rather than in the constructor, so a SetNrMag assigned after
        /// construction is already in effect when a new row is created.
        /// </summary>
        private void F_KontaBankowe_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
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
        /// KeyPreview is set, so the form sees keys before the focused control. A key found in the
        /// shared accelerator table is marked handled. Exit closes and Save saves; other
        /// accelerators are swallowed without action.
        /// </summary>
        private void F_KontaBankowe_Add_KeyDown(object sender, KeyEventArgs e)
        {

            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty account text cancels the focus change and shows a message box. A non-empty value
        /// failing the IBAN check asks whether to accept it anyway: Yes lets it through, No cancels
        /// and flags the box. ValidateChildren in SaveData fires this again, so the question can
        /// reappear on each save.
        /// </summary>
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbKonto.Text.Length == 0;
            if (e.Cancel)
            {
                MessageBox.Show("Konto musi być wypełnione");
            }
            else
            {
                if (!CommonInfo.IsValidIBAN(tbKonto.Text))
                {
                    e.Cancel = MessageBox.Show("Konto bankowe wydaje się nieprawidłowe, czy przyjąć je mimo to jako prawidłowe",
                        "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No;
                    if (e.Cancel)
                    {
                        errorProv.SetError(tbKonto, "Konto bankowe wydaje się nieprawidłowe");
                    }
                }
            }
        }

        /// <summary>
        /// Clears the flag once the box passes validation.
        /// </summary>
        private void tbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto, string.Empty);
        }

        /// <summary>
        /// Bank name must not be empty; the error icon shows the reason instead of a message box.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Wpisz nazwę banku");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// SelectedItem is null when typed text matches no list entry. The leading NULL row is
        /// still an item, so choosing it passes.
        /// </summary>
        private void cbWaluta_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbWaluta.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbWaluta, "Wybierz prawidłową pozycję z listy walut lub zostaw pustą");
            }
        }

        private void cbWaluta_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWaluta, string.Empty);
        }

        private void lblKonto_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The component container owns errorProv, so disposing it releases the error provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit has CausesValidation off and is the CancelButton, so Esc or Exit closes without
        /// running the field validators. AutoValidate EnableAllowFocusChange lets focus leave a
        /// field that failed validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KontaBankowe_Add));
            this.cbSetAsDefault = new System.Windows.Forms.CheckBox();
            this.lblKonto = new System.Windows.Forms.Label();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblSwift = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblWaluta = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            this.tbSwift = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(264, 162);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 11;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(9, 162);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 9;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // cbSetAsDefault
            // 
            this.cbSetAsDefault.AutoSize = true;
            this.cbSetAsDefault.Location = new System.Drawing.Point(68, 134);
            this.cbSetAsDefault.Name = "cbSetAsDefault";
            this.cbSetAsDefault.Size = new System.Drawing.Size(140, 19);
            this.cbSetAsDefault.TabIndex = 8;
            this.cbSetAsDefault.Text = "ustaw jako domyślne";
            this.cbSetAsDefault.UseVisualStyleBackColor = true;
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Location = new System.Drawing.Point(17, 51);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(39, 15);
            this.lblKonto.TabIndex = 2;
            this.lblKonto.Text = "Konto";
            this.lblKonto.Click += new System.EventHandler(this.lblKonto_Click);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(17, 24);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "Nazwa";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(480, 50);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 14;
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
            this.btnSave.Location = new System.Drawing.Point(480, 19);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblSwift
            // 
            this.lblSwift.AutoSize = true;
            this.lblSwift.Location = new System.Drawing.Point(17, 107);
            this.lblSwift.Name = "lblSwift";
            this.lblSwift.Size = new System.Drawing.Size(33, 15);
            this.lblSwift.TabIndex = 6;
            this.lblSwift.Text = "Swift";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblWaluta
            // 
            this.lblWaluta.AutoSize = true;
            this.lblWaluta.Location = new System.Drawing.Point(17, 78);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(45, 15);
            this.lblWaluta.TabIndex = 4;
            this.lblWaluta.Text = "Waluta";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(138, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "domyślna systemu = puste";
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(68, 75);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(64, 23);
            this.cbWaluta.TabIndex = 5;
            this.cbWaluta.Validating += new System.ComponentModel.CancelEventHandler(this.cbWaluta_Validating);
            this.cbWaluta.Validated += new System.EventHandler(this.cbWaluta_Validated);
            // 
            // tbSwift
            // 
            this.tbSwift.AutoSelectText = false;
            this.tbSwift.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSwift.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSwift.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSwift.Hint = null;
            this.tbSwift.HintForeColor = System.Drawing.Color.Gray;
            this.tbSwift.Location = new System.Drawing.Point(68, 104);
            this.tbSwift.Name = "tbSwift";
            this.tbSwift.Size = new System.Drawing.Size(75, 21);
            this.tbSwift.TabIndex = 7;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(310, 159);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 12;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(90, 159);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 10;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Hint = null;
            this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
            this.tbKonto.Location = new System.Drawing.Point(68, 48);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(317, 21);
            this.tbKonto.TabIndex = 3;
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwa.Location = new System.Drawing.Point(68, 21);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(317, 21);
            this.tbNazwa.TabIndex = 1;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // F_KontaBankowe_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(589, 208);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblWaluta);
            this.Controls.Add(this.cbWaluta);
            this.Controls.Add(this.tbSwift);
            this.Controls.Add(this.lblSwift);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.cbSetAsDefault);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.lblKonto);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KontaBankowe_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konta bankowe własne dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_KontaBankowe_Add_Load);
            this.Shown += new System.EventHandler(this.F_KontaBankowe_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KontaBankowe_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
