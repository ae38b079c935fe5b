/*
 * A dialog that adds or edits one row of a code/name lookup table whose name is passed in. On
 * Load, OpenData fills a DataTable with the row whose Kod matches the given symbol. It also builds
 * hand-written insert and update commands for the adapter. An empty symbol makes it append a fresh
 * row with defaults; otherwise the fetched row is edited. Controls are bound through one
 * BindingSource and the shared DataRowView, and SaveData validates them before pushing the row
 * back through the same adapter and closing with OK. The takJM flag adds the IloscWJm bit column
 * to both commands, the bindings and the checkbox's visibility.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public class F_SlownikiWW_Add : Form
    {
        /// <summary>
        /// Receives the rows selected by Kod in OpenData and, in add mode, the new row; da.Update
        /// later writes whatever changed here back to the database.
        /// </summary>
        private readonly DataTable tslZbior = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// The row being edited, set only when OpenData succeeds; CurrSymbol reads through it, so
        /// it must not be read before the form has loaded.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Kod of the row to edit; an empty string selects add mode in OpenData and turns on the
        /// duplicate-code check in tbSymbol_Validating.
        /// </summary>
        private readonly string _symbol;
        private readonly string _Nazwa = "";
        /// <summary>
        /// Table name formatted directly into every SQL text in this form, including the duplicate
        /// check.
        /// </summary>
        private readonly string _Zbior = "";
        private SqlDataAdapter da;
        private SqlConnection conn;
        /// <summary>
        /// When true, IloscWJm is part of the insert and update SQL, the parameters, the checkbox
        /// binding and the checkbox's visibility.
        /// </summary>
        private readonly bool _TakJm;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panButtons;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.CheckBox chJm;

        public F_SlownikiWW_Add(string symbol, string Nazwa, string Zbior, bool takJM)
        {
            InitializeComponent();
            _symbol = symbol;
            tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            _Nazwa = Nazwa;
            _Zbior = Zbior;
            _TakJm = takJM;
        }

        /// <summary>
        /// Reads Kod from the bound row, so after a successful save it returns the code as saved,
        /// including a renamed one.
        /// </summary>
        public string CurrSymbol
        {
            get { return Convert.ToString(drv["Kod"]); }
        }

        /// <summary>
        /// ValidateChildren fires Validating on every enabled child, so blank fields and, in add
        /// mode, a duplicate code stop the save. When validation fails, the warning box is shown
        /// and nothing is written. An SqlException is reported and the dialog stays open with the
        /// edits intact.
        /// </summary>
        void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // EndEdit must run before Update: it commits the pending DataRowView edit
                        // into the DataRow, which marks it Added or Modified; without it, Update
                        // would find nothing to send.
                        bs.EndEdit();
                        // Update runs InsertCommand for the added row or UpdateCommand for the
                        // modified one.
                        da.Update(tslZbior);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (Microsoft.Data.SqlClient.SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void OpenData()
        {
            bool ok = false;
            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);
                SqlCommand com =
                    new SqlCommand(string.Format("select * from {0} WHERE Kod=@Kod", _Zbior), conn);
                // A null symbol is sent as an empty string so the parameter always has a value.
                com.Parameters.AddWithValue("@Kod", _symbol ?? "");
                da = new SqlDataAdapter(com);
                // AddWithKey also loads key and column-length schema, which supplies the MaxLength
                // values applied to the text boxes at the end of OpenData.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Each optional fragment ends in a comma and space, so the column list and VALUES
                // list stay valid SQL whether or not IloscWJm is included.
                SqlCommand iCom =
                    new SqlCommand(
                        string.Format(
                            "insert into {0}  (Kod, Nazwa, {1}Aktualizacja, Uzytkownik)\r\n                    VALUES (@Kod, @Nazwa, {2}@Aktualizacja, @Uzytkownik)",
                            _Zbior, _TakJm ? "IloscWJm, " : "", _TakJm ? "@IloscWJm, " : ""), da.SelectCommand.Connection);
                // The row is located by the old code (@Kod) and given the new one (@KodNowy),
                // which lets the user rename a code.
                SqlCommand uCom =
                    new SqlCommand(
                        string.Format(
                            "update {0} set Kod=@KodNowy, Nazwa=@Nazwa, {1} Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik \r\n                    WHERE Kod = @Kod",
                            _Zbior, _TakJm ? "IloscWJm=@IloscWJm, " : ""), da.SelectCommand.Connection);
                // Each placeholder in the SQL needs a parameter of the same name whose
                // SourceColumn names the DataTable column the adapter copies the value from.
                string param = "Kod";
                iCom.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                iCom.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                iCom.Parameters["@" + param].SourceColumn = param;
                param = "Nazwa";
                iCom.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                iCom.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                iCom.Parameters["@" + param].SourceColumn = param;
                if (_TakJm)
                {
                    param = "IloscWJm";
                    iCom.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
                    iCom.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                    iCom.Parameters["@" + param].SourceColumn = param;
                }
                param = "Aktualizacja";
                iCom.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                iCom.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                iCom.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik";
                iCom.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                iCom.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                iCom.Parameters["@" + param].SourceColumn = param;

                param = "Kod";
                uCom.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                // Original version keeps the WHERE on the key stored in the database. For example,
                // a row loaded as 'A1' and renamed to 'B2' sends @Kod='A1' and @KodNowy='B2'.
                uCom.Parameters["@" + param].SourceVersion = DataRowVersion.Original;
                uCom.Parameters["@" + param].SourceColumn = param;
                uCom.Parameters.Add(new SqlParameter("@" + param + "Nowy", SqlDbType.NVarChar));
                uCom.Parameters["@" + param + "Nowy"].SourceVersion = DataRowVersion.Current;
                uCom.Parameters["@" + param + "Nowy"].SourceColumn = param;
                param = "Nazwa";
                uCom.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                uCom.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                uCom.Parameters["@" + param].SourceColumn = param;
                if (_TakJm)
                {
                    param = "IloscWJm";
                    uCom.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
                    uCom.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                    uCom.Parameters["@" + param].SourceColumn = param;
                }
                param = "Aktualizacja";
                uCom.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                uCom.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                uCom.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik";
                uCom.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                uCom.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                uCom.Parameters["@" + param].SourceColumn = param;

                // Only Fill uses the select command; these two are needed later, by da.Update in
                // SaveData.
                da.InsertCommand = iCom;
                da.UpdateCommand = uCom;
                da.Fill(tslZbior);
                ok = true;
            }
            catch (Exception ex)
            {
                // Any failure only shows the message; ok stays false, so no bindings are set up.
                MessageBox.Show(ex.Message);
            }

            if (ok)
            {
                bs.DataSource = tslZbior;
                if (_symbol.Length == 0)
                {
                    // AddNew appends a row; Kod starts empty, IloscWJm starts at 0, and the user
                    // and timestamp come from the current login and clock.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Kod"] = "";
                    if (_TakJm) drv["IloscWJm"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode takes the current row, which is the first row Fill returned, and
                    // opens an edit on it that SaveData's EndEdit will commit.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
                // Bindings are added only after drv is prepared, so the controls show the new or
                // fetched row's values.
                tbSymbol.DataBindings.Add("Text", bs, "Kod");
                tbOpis.DataBindings.Add("Text", bs, "Nazwa");
                if (_TakJm) chJm.DataBindings.Add("Checked", bs, "IloscWJm");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                // MaxLength comes from the schema loaded by AddWithKey, so input cannot exceed the
                // column width.
                tbSymbol.MaxLength = tslZbior.Columns["Kod"].MaxLength;
                tbOpis.MaxLength = tslZbior.Columns["Nazwa"].MaxLength;
            }
        }

        private void F_SlownikiWW_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var lblSymbol = new System.Windows.Forms.Label();
            var lblOpis = new System.Windows.Forms.Label();
            var lblUzytkownik = new System.Windows.Forms.Label();
            var lblAktualizacja = new System.Windows.Forms.Label();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SlownikiWW_Add));
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            panButtons = new System.Windows.Forms.Panel();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            chJm = new System.Windows.Forms.CheckBox();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbOpis = new gnCommonControls.gnTextBoxCtrl();
            tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
            panButtons.SuspendLayout();
            SuspendLayout();
            // 
            // lblSymbol
            // 
            lblSymbol.AutoSize = true;
            lblSymbol.Location = new System.Drawing.Point(8, 21);
            lblSymbol.Name = "lblSymbol";
            lblSymbol.Size = new System.Drawing.Size(37, 17);
            lblSymbol.TabIndex = 2;
            lblSymbol.Text = @"Kod:";
            // 
            // lblOpis
            // 
            lblOpis.AutoSize = true;
            lblOpis.Location = new System.Drawing.Point(8, 53);
            lblOpis.Name = "lblOpis";
            lblOpis.Size = new System.Drawing.Size(54, 17);
            lblOpis.TabIndex = 3;
            lblOpis.Text = @"Nazwa:";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panButtons
            // 
            panButtons.Controls.Add(btnExit);
            panButtons.Controls.Add(btnSave);
            panButtons.Dock = System.Windows.Forms.DockStyle.Right;
            panButtons.Location = new System.Drawing.Point(637, 0);
            panButtons.Name = "panButtons";
            panButtons.Size = new System.Drawing.Size(125, 206);
            panButtons.TabIndex = 5;
            // 
            // btnExit
            // 
            btnExit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(14, 48);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(107, 27);
            btnExit.TabIndex = 1;
            btnExit.Text = @"Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(14, 15);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(107, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = @"Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(290, 172);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(47, 17);
            lblUzytkownik.TabIndex = 13;
            lblUzytkownik.Text = @"przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(23, 172);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(87, 17);
            lblAktualizacja.TabIndex = 11;
            lblAktualizacja.Text = @"Aktualizacja:";
            // 
            // chJm
            // 
            chJm.AutoSize = true;
            chJm.Location = new System.Drawing.Point(73, 94);
            chJm.Name = "chJm";
            chJm.Size = new System.Drawing.Size(265, 21);
            chJm.TabIndex = 15;
            chJm.Text = @"Ilość w uzupełniającej jednostce miary";
            chJm.UseVisualStyleBackColor = true;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.Enabled = false;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(336, 169);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.Size = new System.Drawing.Size(256, 23);
            tbUzytkownik.TabIndex = 14;
            tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.Enabled = false;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(116, 169);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.Size = new System.Drawing.Size(168, 23);
            tbAktualizacja.TabIndex = 12;
            tbAktualizacja.TabStop = false;
            // 
            // tbOpis
            // 
            tbOpis.AutoSelectText = false;
            tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            tbOpis.Location = new System.Drawing.Point(73, 50);
            tbOpis.Name = "tbOpis";
            tbOpis.Size = new System.Drawing.Size(519, 23);
            tbOpis.TabIndex = 4;
            tbOpis.Validating += new System.ComponentModel.CancelEventHandler(tbOpis_Validating);
            tbOpis.Validated += new System.EventHandler(tbOpis_Validated);
            // 
            // tbSymbol
            // 
            tbSymbol.AutoSelectText = false;
            tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            tbSymbol.Location = new System.Drawing.Point(73, 18);
            tbSymbol.Name = "tbSymbol";
            tbSymbol.Size = new System.Drawing.Size(94, 23);
            tbSymbol.TabIndex = 3;
            tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(tbSymbol_Validating);
            tbSymbol.Validated += new System.EventHandler(tbSymbol_Validated);
            // 
            // F_SlownikiWW_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(762, 206);
            Controls.Add(chJm);
            Controls.Add(lblUzytkownik);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblAktualizacja);
            Controls.Add(tbAktualizacja);
            Controls.Add(panButtons);
            Controls.Add(lblOpis);
            Controls.Add(tbOpis);
            Controls.Add(lblSymbol);
            Controls.Add(tbSymbol);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SlownikiWW_Add";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = @"Dodawanie / edycja segmentu rynku";
            Load += new System.EventHandler(this.F_SlownikiWW_Add_Load);
            Shown += new System.EventHandler(this.F_SlownikiWW_Add_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SlownikiWW_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
            panButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion Form Designer generated code

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. A key found in the
        /// shared accelerator table runs Exit or Save, and is marked handled even when it maps to
        /// another action.
        /// </summary>
        private void F_SlownikiWW_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void F_SlownikiWW_Add_Shown(object sender, System.EventArgs e)
        {
            // Focus goes to the code box when it can take it, else to the name box; the checkbox
            // is shown only when the IloscWJm column is in use.
            Text = _Nazwa + @"    dodawnie / edycja pozycji";
            if (tbSymbol.CanFocus) tbSymbol.Focus(); else tbOpis.Focus();
            if (_TakJm) chJm.Visible = true; else chJm.Visible = false;
        }

        /// <summary>
        /// A name of only spaces fails, because the text is trimmed before its length is checked.
        /// </summary>
        private void tbOpis_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbOpis.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbOpis, "Nazwa musi miećco najmniej 1 znak!!");
                e.Cancel = true;
            }
        }

        private void tbOpis_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbOpis, string.Empty);
        }

        /// <summary>
        /// Blank codes fail first and return early, without touching the database. Otherwise it
        /// counts existing rows with this code, doubling single quotes so O'K is sent as 'O''K'. A
        /// match blocks input only in add mode; in edit mode the count is ignored.
        /// </summary>
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbSymbol.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbSymbol, "Kod musi mieć co najmniej 1 znak!!");
                e.Cancel = true;
                return;
            }
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(Kod) FROM {0} WHERE Kod='{1}'",
                _Zbior, tbSymbol.Text.Replace("'", "''")))) > 0 && _symbol == string.Empty)
            {
                e.Cancel = true;
                errorProv.SetError(tbSymbol, "Taki kod już istnieje");
            }
        }

        /// <summary>
        /// Clears the error icon once the code has passed validation.
        /// </summary>
        private void tbSymbol_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }
    }
}
