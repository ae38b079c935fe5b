/*
 * Edits or adds one row of kdsKasyChorych (Symbol, Nazwa, Aktualizacja, Uzytkownik) in a modal
 * dialog. On Load, OpenData fills a DataTable with the row matching the constructor's symbol,
 * gives the adapter parameterized insert and update commands, binds the text boxes through a
 * BindingSource, and then either adds a new row (empty symbol) or begins editing the loaded one.
 * SaveData runs from the Save button or the Save accelerator. It validates the controls, stamps
 * user and time, commits the edit and writes the table through the adapter, closing with
 * DialogResult.OK on success. The Validating handlers require a nonempty Symbol not used by
 * another row and a nonempty Nazwa.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TellaTra
{
    public class F_NFZ_Add : Form
    {
        /// <summary>
        /// Current row view, set only in OpenData; SaveData and CurrSymb dereference it, so both
        /// assume loading succeeded.
        /// </summary>
        private DataRowView? drv;
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Symbol passed in; empty means add mode, and it is also excluded from the duplicate check
        /// so an edited row may keep its own symbol.
        /// </summary>
        private readonly string _symbol;
        /// <summary>
        /// Built in OpenData with custom insert and update commands; no delete command is assigned.
        /// </summary>
        private SqlDataAdapter? da;
        private IContainer? components;
        private Button? btnExit;
        private Button? btnSave;
        private gnCommonControls.gnTextBoxCtrl? tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl? tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl? tbSymbol;
        private Label? lblID;
        private gnCommonControls.gnTextBoxCtrl? tbNazwa;
        private Label? lblNazwa;
        private ErrorProvider? errorProv;
        private Button? btnFindNew;

        /// <summary>
        /// Data is not loaded here; loading waits for the Load event.
        /// </summary>
        public F_NFZ_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Reads Symbol from the bound row, so after an OK result the caller can get the symbol as
        /// saved.
        /// </summary>
        public string CurrSymb => Convert.ToString(drv!["Symbol"])!;

        private void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child; if any handler cancels,
            // the warning below is shown and nothing is written.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // User and time are stamped just before EndEdit so they are part of the
                        // row sent to the database.
                        drv!["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits pending changes into dt, so Update sees the row as Added
                        // or Modified.
                        bs.EndEdit();
                        // Update runs InsertCommand for an added row and UpdateCommand for a
                        // modified one.
                        da!.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException exc)
                    {
                        // Only SQL errors are caught; the form stays open so the user can correct
                        // the data and retry.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(exc);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                    "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            // Stays false if loading throws, and then the controls are left unbound.
            var open = false;
            try
            {
                SqlCommand tmp1 = new SqlCommand(
                    @"select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsKasyChorych WHERE Symbol=@Symbol",
                    lanroVio.CommonInfo.Conn);
                // With an empty _symbol this selects only rows whose Symbol is empty.
                tmp1.Parameters.Add(new SqlParameter("@Symbol", SqlDbType.VarChar) { Value = _symbol });

                da = new SqlDataAdapter(tmp1);
                // AddWithKey loads key and column length information into dt; the MaxLength values
                // are used for the text boxes below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand insertCommand = new SqlCommand(
@"INSERT INTO kdsKasyChorych
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)",
                    da.SelectCommand!.Connection);
                // WHERE uses the original Symbol, so a row whose Symbol was changed is still found
                // by its stored key.
                SqlCommand updateCommand = new SqlCommand(
@"UPDATE kdsKasyChorych SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg",
                    da.SelectCommand.Connection);

                {
                    // Each block adds one parameter bound to a column of the same name, taking the
                    // Current (edited) value of that column.
                    var str = "Symbol";
                    insertCommand.Parameters.Add(new SqlParameter("@" + str, SqlDbType.VarChar));
                    insertCommand.Parameters["@" + str]!.SourceVersion = DataRowVersion.Current;
                    insertCommand.Parameters["@" + str]!.SourceColumn = str;
                }
                {
                    var str = "Nazwa";
                    insertCommand.Parameters.Add(new SqlParameter("@" + str, SqlDbType.VarChar));
                    insertCommand.Parameters["@" + str]!.SourceVersion = DataRowVersion.Current;
                    insertCommand.Parameters["@" + str]!.SourceColumn = str;
                }
                {
                    var str = "Aktualizacja";
                    insertCommand.Parameters.Add(new SqlParameter("@" + str, SqlDbType.DateTime));
                    insertCommand.Parameters["@" + str]!.SourceVersion = DataRowVersion.Current;
                    insertCommand.Parameters["@" + str]!.SourceColumn = str;
                }
                {
                    var str = "Uzytkownik";
                    insertCommand.Parameters.Add(new SqlParameter("@" + str, SqlDbType.NVarChar));
                    insertCommand.Parameters["@" + str]!.SourceVersion = DataRowVersion.Current;
                    insertCommand.Parameters["@" + str]!.SourceColumn = str;
                }
                {
                    // SymbolOryg reads the Original version of Symbol, the value as loaded, which
                    // the UPDATE's WHERE clause needs.
                    var str = "SymbolOryg";
                    updateCommand.Parameters.Add(new SqlParameter("@" + str, SqlDbType.VarChar));
                    updateCommand.Parameters["@" + str]!.SourceVersion = DataRowVersion.Original;
                    updateCommand.Parameters["@" + str]!.SourceColumn = "Symbol";
                }
                {
                    var str = "Symbol";
                    updateCommand.Parameters.Add(new SqlParameter("@" + str, SqlDbType.VarChar));
                    updateCommand.Parameters["@" + str]!.SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + str]!.SourceColumn = str;
                }
                {
                    var str = "Nazwa";
                    updateCommand.Parameters.Add(new SqlParameter("@" + str, SqlDbType.VarChar));
                    updateCommand.Parameters["@" + str]!.SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + str]!.SourceColumn = str;
                }
                {
                    var str = "Aktualizacja";
                    updateCommand.Parameters.Add(new SqlParameter("@" + str, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + str]!.SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + str]!.SourceColumn = str;
                }
                {
                    var str = "Uzytkownik";
                    updateCommand.Parameters.Add(new SqlParameter("@" + str, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + str]!.SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + str]!.SourceColumn = str;
                }

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                // Fill uses only SelectCommand; the insert and update commands are used later by
                // Update in SaveData.
                da.Fill(dt);
                open = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            if (!open)
                return;

            bs.DataSource = dt;
            // OnPropertyChanged writes each change of the text into the row immediately rather
            // than on leaving the box.
            tbSymbol!.DataBindings.Add("Text", bs, "Symbol", true,
                DataSourceUpdateMode.OnPropertyChanged);
            // Limits typing to the column length taken from the schema.
            tbSymbol.MaxLength = dt.Columns["Symbol"]!.MaxLength;

            tbNazwa!.DataBindings.Add("Text", bs, "Nazwa", true,
                DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"]!.MaxLength;

            // These boxes are read-only and only display the stamped values.
            tbUzytkownik!.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja!.DataBindings.Add("Text", bs, "Aktualizacja");

            // Add mode: a new row is created and prefilled with user and time, and ResetBindings
            // refreshes the controls to show them.
            if (_symbol.Length == 0)
            {
                bs.AddNew();
                drv = bs.Current as DataRowView;
                drv!["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.ResetBindings(false);
            }
            else
            {
                // Edit mode: BeginEdit keeps changes pending until EndEdit in SaveData.
                drv = bs.Current as DataRowView;
                drv!.BeginEdit();
            }
        }

        /// <summary>
        /// Proposes a symbol from the existing ones. Example: if the longest symbol has 3
        /// characters, the pattern is "___" and LIKE '___%' picks the highest symbol of at least 3
        /// characters, which is handed to GenerateNewNumberInString.
        /// </summary>
        static private string FindNew()
        {
            const int maxlength = 1;
            int length;

            length = lanroVio.CommonInfo.ReturnSingleValueFromSQL<int>(
                "select MAX(LEN(Symbol)) FROM kdsKasyChorych");

            // Any value below 1, including 0, is raised to 1 so the pattern has at least one
            // underscore.
            if (length < 1)
                length = 1;

            var pattern = new string('_', length);

            var dbSymbol = Convert.ToString(lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                string.Format("SELECT TOP 1 Symbol FROM kdsKasyChorych " +
                              "WHERE Symbol LIKE '{0}%' ORDER BY Symbol DESC", pattern)));

            // Because length is already at least 1, this step and the next always leave it equal
            // to maxlength.
            if (dbSymbol.Length > maxlength)
                length = dbSymbol.Length;

            if (length > maxlength)
                length = maxlength;

            string newSymbol = lanroVio.CommonInfo.GenerateNewNumberInString(dbSymbol, length);

            if (newSymbol == dbSymbol && length < maxlength)
            {
                length++;
                newSymbol = lanroVio.CommonInfo.GenerateNewNumberInString(dbSymbol + "0", length);
            }

            return newSymbol;
        }

        /// <summary>
        /// Runs once the form is created, before it is shown.
        /// </summary>
        private void F_WykszTyp_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control; every key found in the
        /// accelerator table is marked handled, but only Exit and Save act.
        /// </summary>
        private void F_WykszTyp_Add_KeyDown(object? sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]!)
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

        private void btnSave_Click(object? sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object? sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button is created hidden, so this handler runs only if the button is made visible.
        /// </summary>
        private void btnFindNew_Click(object sender, EventArgs e)
        {
            tbSymbol!.Text = FindNew();
        }

        /// <summary>
        /// Rejects an empty Symbol, then counts other rows with the same text, doubling quotes
        /// inside the literals. Example: editing "A1" and keeping "A1" passes because that row is
        /// excluded; typing an existing "B2" is rejected.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbSymbol!.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv!.SetError(tbSymbol, "Symbol jest polem wymaganym");
            }
            else
            {
                e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                    $"SELECT COUNT(*) FROM kdsKasyChorych where Symbol='{tbSymbol.Text.Replace("'", "''")}' AND Symbol<>'{_symbol.Replace("'", "''")}'")) > 0;

                if (e.Cancel)
                {
                    errorProv!.SetError(tbSymbol, "Taki symbol już istnieje");
                }
            }
        }

        /// <summary>
        /// Clears the error icon once the value has passed validation.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv!.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Nazwa has no check beyond being nonempty; its length is already limited by MaxLength.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa!.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv!.SetError(tbNazwa, "Nazwa jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv!.SetError(tbNazwa, string.Empty);
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider, so disposing it releases that too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// btnExit is the CancelButton and does not cause validation, so Esc or Exit closes without
        /// checks. EnableAllowFocusChange lets focus leave an invalid box while its error icon
        /// stays, and KeyPreview feeds the accelerator handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var lblDataWprowadzenia = new Label();
            var lblWprowadzil = new Label();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_NFZ_Add));
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            lblID = new Label();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            lblNazwa = new Label();
            errorProv = new ErrorProvider(components);
            btnExit = new Button();
            btnFindNew = new Button();
            btnSave = new Button();
            ((ISupportInitialize)(errorProv)).BeginInit();
            SuspendLayout();
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(347, 108);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(15, 108);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(389, 105);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 12;
            tbAktualizacja.TabStop = false;
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(95, 105);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 11;
            tbUzytkownik.TabStop = false;
            tbSymbol.AllowNegativeSign = false;
            tbSymbol.AutoSelectText = false;
            tbSymbol.CharacterCasing = CharacterCasing.Upper;
            tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            tbSymbol.Location = new System.Drawing.Point(95, 31);
            tbSymbol.Name = "tbSymbol";
            tbSymbol.Size = new System.Drawing.Size(89, 21);
            tbSymbol.TabIndex = 1;
            tbSymbol.Validating += new CancelEventHandler(tbSymbol_Validating);
            tbSymbol.Validated += new System.EventHandler(tbSymbol_Validated);
            lblID.AutoSize = true;
            lblID.Location = new System.Drawing.Point(12, 34);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(51, 15);
            lblID.TabIndex = 0;
            lblID.Text = "Symbol ";
            tbNazwa.AllowNegativeSign = false;
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Location = new System.Drawing.Point(95, 58);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(358, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validating += new CancelEventHandler(tbNazwa_Validating);
            tbNazwa.Validated += new System.EventHandler(tbNazwa_Validated);
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(12, 61);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(45, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa";
            errorProv.ContainerControl = this;
            btnExit.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(495, 62);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 16;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            btnFindNew.FlatAppearance.BorderSize = 0;
            btnFindNew.FlatStyle = FlatStyle.Flat;
            btnFindNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNew.Image")));
            btnFindNew.Location = new System.Drawing.Point(65, 30);
            btnFindNew.Name = "btnFindNew";
            btnFindNew.Size = new System.Drawing.Size(27, 23);
            btnFindNew.TabIndex = 17;
            btnFindNew.TabStop = false;
            btnFindNew.UseVisualStyleBackColor = true;
            btnFindNew.Visible = false;
            btnFindNew.Click += new System.EventHandler(btnFindNew_Click);
            btnSave.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(495, 31);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 15;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(601, 141);
            Controls.Add(btnFindNew);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(tbSymbol);
            Controls.Add(lblID);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_NFZ_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Oddziały NFZ   dodawanie/edycja";
            Load += new System.EventHandler(F_WykszTyp_Add_Load);
            KeyDown += new KeyEventHandler(F_WykszTyp_Add_KeyDown);
            ((ISupportInitialize)(errorProv)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
