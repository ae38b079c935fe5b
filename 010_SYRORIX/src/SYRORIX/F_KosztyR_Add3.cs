/*
 * Adds or edits one fktKoszty row under the parent key passed as UIDg. On Load, OpenData shows the
 * unit name in the header label and builds a SqlDataAdapter that selects the row by UID, with its
 * own insert and update commands. It fills _dt and binds the text boxes through _bs. For a new
 * record it then adds a row numbered after the highest existing Grupa; otherwise it opens an edit
 * on the loaded row. SaveData stamps user and date, commits the edit, writes through the adapter
 * and closes with OK. The Save and Exit buttons and the accelerator keys both lead to these
 * methods.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace SYRORIX
{
    public class F_KosztyR_Add3 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the single loaded or added fktKoszty row; _da fills it and _bs binds to it.
        /// </summary>
        private readonly DataTable _dt = new DataTable();
        private readonly BindingSource _bs = new BindingSource();

        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        /// <summary>
        /// Stays null until OpenData finishes loading, and SaveData does nothing while it is null,
        /// for example after a failed fill.
        /// </summary>
        private System.Data.DataRowView _drv;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label LNrPaczki;
        private readonly short _JK;
        private System.Guid _UID;
        private readonly System.Guid _UIDg;
        private Microsoft.Data.SqlClient.SqlDataAdapter _da;
        private ErrorProvider errorProv;
        private System.Windows.Forms.Label LJedn;
        /// <summary>
        /// Pass Guid.Empty as UIDp to create a record; any other value selects the row to edit.
        /// </summary>
        public F_KosztyR_Add3(Int16 JK, Guid UIDp, Guid UIDg)
        {
            InitializeComponent();
            _UID = UIDp;
            _UIDg = UIDg;
            _JK = JK;
        }

        /// <summary>
        /// Before Load this is the UID passed in; for a new record OpenData replaces it with the
        /// generated key, so a caller can read it after an OK result.
        /// </summary>
        public Guid CurrUID { get => _UID; }

        /// <summary>
        /// The user and date stamps are written before EndEdit so they land in the same edit.
        /// EndEdit leaves the row Added or Modified, which makes Update run InsertCommand or
        /// UpdateCommand. Only SqlException is caught, which keeps the form open. This stores the
        /// date without a time, replacing the full timestamp set for new rows.
        /// </summary>
        private void SaveData()
        {
            if (_drv == null)
                return;
            try
            {
                _drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                _drv["Aktualizacja"] = DateTime.Now.Date;
                _bs.EndEdit();
                _da.Update(_dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Microsoft.Data.SqlClient.SqlException exc)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(exc);
            }
        }

        private void OpenData()
        {
            DataTable dt1;


            // If no unit matches _JK, the label keeps its designer text.
            dt1 = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", _JK), false, null);
            if (dt1.Rows.Count != 0)
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dt1.Rows[0]["Nazwa"];

            // For a new record this fresh Guid is used in the select, which in practice matches no
            // row, so Fill brings only the schema.
            Guid _UID2 = Guid.NewGuid();
            if (_UID != System.Guid.Empty)
                _UID2 = _UID;



            bool firstLoad = false;
            try
            {
                Microsoft.Data.SqlClient.SqlCommand sqlSelectCommand1 = new Microsoft.Data.SqlClient.SqlCommand(string.Format("select * from fktKoszty WHERE UID='{0}'", _UID2), lanroVio.CommonInfo.Conn);
                _da = new Microsoft.Data.SqlClient.SqlDataAdapter(sqlSelectCommand1);
                // AddWithKey also loads the key and column lengths; tbNazwa.MaxLength depends on
                // the latter.
                _da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Lp is always inserted as -1, and the next-Grupa query below counts only rows
                // with Lp=-1.
                Microsoft.Data.SqlClient.SqlCommand sqlInsertCommand1 = new Microsoft.Data.SqlClient.SqlCommand(@"INSERT INTO fktKoszty
                                                        (UID,UID_fktKosztyWykaz,Lp,Grupa,Nazwa,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,@UID_fktKosztyWykaz,-1,@Grupa, @Nazwa,@Aktualizacja, @Uzytkownik)", _da.SelectCommand.Connection);

                // The update leaves UID_fktKosztyWykaz and Lp unchanged and finds the row by UID
                // alone.
                Microsoft.Data.SqlClient.SqlCommand sqlUpdateCommand1 = new Microsoft.Data.SqlClient.SqlCommand(@"UPDATE fktKoszty
                                                        SET Grupa=@Grupa,Nazwa=@Nazwa,Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik
                                                        WHERE UID=@UID", _da.SelectCommand.Connection);

                // Each parameter reads the Current value of the same-named column, so the adapter
                // sends the edited values.
                var field = "UID";
                sqlInsertCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.UniqueIdentifier));
                sqlInsertCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + field].SourceColumn = field;

                field = "UID_fktKosztyWykaz";
                sqlInsertCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.UniqueIdentifier));
                sqlInsertCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + field].SourceColumn = field;

                field = "Grupa";
                sqlInsertCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.Int));
                sqlInsertCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + field].SourceColumn = field;

                field = "Nazwa";
                sqlInsertCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.NVarChar));
                sqlInsertCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + field].SourceColumn = field;

                field = "Aktualizacja";
                sqlInsertCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.DateTime));
                sqlInsertCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + field].SourceColumn = field;

                field = "Uzytkownik";
                sqlInsertCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.NVarChar));
                sqlInsertCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + field].SourceColumn = field;


                field = "UID";
                sqlUpdateCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.UniqueIdentifier));
                sqlUpdateCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + field].SourceColumn = field;

                field = "Grupa";
                sqlUpdateCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.Int));
                sqlUpdateCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + field].SourceColumn = field;

                field = "Nazwa";
                sqlUpdateCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.NVarChar));
                sqlUpdateCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + field].SourceColumn = field;

                field = "Aktualizacja";
                sqlUpdateCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.DateTime));
                sqlUpdateCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + field].SourceColumn = field;

                field = "Uzytkownik";
                sqlUpdateCommand1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + field, SqlDbType.NVarChar));
                sqlUpdateCommand1.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + field].SourceColumn = field;

                // Update runs InsertCommand for rows added by AddNew and UpdateCommand for rows
                // changed after BeginEdit.
                _da.InsertCommand = sqlInsertCommand1;
                _da.UpdateCommand = sqlUpdateCommand1;

                _da.Fill(_dt);

                // Reached only when Fill succeeds; after an exception the bindings and the new or
                // edit setup below are skipped, so _drv stays null.
                firstLoad = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }




            if (firstLoad)
            {
                _bs.DataSource = _dt;
                // Formatting is enabled and OnPropertyChanged pushes each keystroke into the row,
                // so the text is converted to Grupa's column type as the user types.
                tbSymbol.DataBindings.Add("Text", _bs, "Grupa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", _bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = _dt.Columns["Nazwa"].MaxLength;

                // These two boxes are read-only on the form and only display the stamps.
                tbUzytkownik.DataBindings.Add("Text", _bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", _bs, "Aktualizacja");

                if (_UID == System.Guid.Empty)
                {//новая запись
                    // Storing the key here makes CurrUID report the new row.
                    _UID = _UID2;
                    _bs.AddNew();
                    _drv = _bs.Current as DataRowView;
                    _drv["UID"] = _UID2;
                    _drv["UID_fktKosztyWykaz"] = _UIDg;
                    _drv["Grupa"] = 1;

                    // Continues numbering from the highest Grupa among Lp=-1 rows for the same
                    // parent: existing 1, 2 and 5 give 6; with no rows the default 1 set above
                    // stays.
                    dt1 = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Top 1 Grupa FROM fktKoszty WHERE (UID_fktKosztyWykaz='{0}') AND (Lp=-1) ORDER BY Grupa DESC ", _UIDg), false, null);
                    if (dt1.Rows.Count > 0)
                        _drv["Grupa"] = (int)dt1.Rows[0]["Grupa"] + 1;

                    _drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    _drv["Aktualizacja"] = DateTime.Now;
                    // The values were set on the row view, not in the controls, so the bound
                    // controls must be refreshed to show them.
                    _bs.ResetCurrentItem();
                }
                else
                {//редактирование
                    // BeginEdit opens the edit that EndEdit in SaveData commits.
                    _drv = _bs.Current as DataRowView;
                    _drv.BeginEdit();
                }
            }
        }
        private void F_KosztyR_Add3_Load(object sender, EventArgs e)
        {
            OpenData();
        }
        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. A key found in
        /// the accelerator table runs Exit or Save and is marked handled; any other key passes
        /// through.
        /// </summary>
        private void F_KosztyR_Add3_KeyDown(object sender, KeyEventArgs e)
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
        /// Clears the mark set by the Validating handler once the field holds text.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// An empty field cancels validation and shows an error mark. AutoValidate is
        /// EnableAllowFocusChange, so focus can still move, and btnExit does not cause validation,
        /// so Exit works even with empty fields.
        /// </summary>
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbSymbol.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Musi być wypełnione");
                return;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Same rule as for tbSymbol: Nazwa must not be empty.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Musi być wypełnione");
                return;
            }
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // The components container owns errorProv, so disposing it also disposes the error
            // provider.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog and wires its events. btnExit is the CancelButton with a Cancel
        /// result, so Escape closes the dialog as cancelled. KeyPreview routes keys to the
        /// accelerator handler, and tbSymbol accepts only digits without a sign.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label lblWprowadził;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyR_Add3));
            lblNazwa = new System.Windows.Forms.Label();
            LNrPaczki = new System.Windows.Forms.Label();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            LJedn = new System.Windows.Forms.Label();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            label3 = new System.Windows.Forms.Label();
            lblWprowadził = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();

            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(372, 217);
            label3.Name = "lblDataWprowadzenia";
            label3.Size = new System.Drawing.Size(36, 15);
            label3.TabIndex = 7;
            label3.Text = "Dnia:";

            lblWprowadził.AutoSize = true;
            lblWprowadził.Location = new System.Drawing.Point(40, 217);
            lblWprowadził.Name = "lblWprowadzil";
            lblWprowadził.Size = new System.Drawing.Size(78, 15);
            lblWprowadził.TabIndex = 5;
            lblWprowadził.Text = "Aktualizował:";

            lblNazwa.AutoSize = true;
            lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblNazwa.Location = new System.Drawing.Point(9, 105);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(50, 17);
            lblNazwa.TabIndex = 3;
            lblNazwa.Text = "Nazwa";

            LNrPaczki.AutoSize = true;
            LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            LNrPaczki.Location = new System.Drawing.Point(9, 69);
            LNrPaczki.Name = "LNrPaczki";
            LNrPaczki.Size = new System.Drawing.Size(48, 17);
            LNrPaczki.TabIndex = 1;
            LNrPaczki.Text = "Grupa";

            errorProv.ContainerControl = this;

            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(591, 44);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 10;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);

            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(591, 13);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 9;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);

            LJedn.AutoSize = true;
            LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            LJedn.Location = new System.Drawing.Point(12, 9);
            LJedn.Name = "LJedn";
            LJedn.Size = new System.Drawing.Size(35, 15);
            LJedn.TabIndex = 0;
            LJedn.Text = "jedn";

            tbNazwa.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNazwa.Location = new System.Drawing.Point(90, 99);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(591, 26);
            tbNazwa.TabIndex = 4;
            tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(tbNazwa_Validating);
            tbNazwa.Validated += new System.EventHandler(tbNazwa_Validated);

            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(414, 214);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 8;
            tbAktualizacja.TabStop = false;

            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(120, 214);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 6;
            tbUzytkownik.TabStop = false;

            tbSymbol.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbSymbol.AllowNegativeSign = false;
            tbSymbol.AutoSelectText = true;
            tbSymbol.BackColor = System.Drawing.SystemColors.Window;
            tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            tbSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbSymbol.Location = new System.Drawing.Point(90, 63);
            tbSymbol.Name = "tbSymbol";
            tbSymbol.Size = new System.Drawing.Size(66, 26);
            tbSymbol.TabIndex = 2;
            tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(tbSymbol_Validating);
            tbSymbol.Validated += new System.EventHandler(tbSymbol_Validated);

            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(712, 247);
            Controls.Add(LJedn);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(label3);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadził);
            Controls.Add(tbSymbol);
            Controls.Add(LNrPaczki);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_KosztyR_Add3";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Koszty rodzajowe - grupy sumowania    dodawanie / edycja";
            Load += new System.EventHandler(F_KosztyR_Add3_Load);
            KeyDown += new KeyEventHandler(F_KosztyR_Add3_KeyDown);
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
