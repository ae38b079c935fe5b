/*
 * Adds or edits one row of table kdsZusKodUbezp, keyed by Symbol. On Load, OpenData builds a
 * SqlDataAdapter with a parameterised select, insert and update, fills a DataTable, binds the text
 * boxes through a BindingSource, and then either appends a new row (empty symbol) or begins
 * editing the fetched one. SaveData, reached by button or accelerator key, runs control
 * validation, stamps user and time, writes the row through the adapter and closes with OK. The
 * Symbol validator rejects empty text and symbols already used by another row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace TellaTra {
    /// <summary>
    /// Formatka wprowadzania/edycji pozycji słownika "Kody tytułów ubezpieczenia" (ZUS).
    /// Komunikaty wyjściowe po polsku.
    /// </summary>
    public class F_KodUbezp_Add : System.Windows.Forms.Form {
        #region Constructors
        /// <summary>
        /// An empty symbol means a new entry, and any other value is the existing Symbol to edit.
        /// Data is not loaded here but in the Load handler.
        /// </summary>
        public F_KodUbezp_Add(string symbol) {
            InitializeComponent();
            _symbol = symbol;
        }
        #endregion //Constructors

        #region Private Fields
        /// <summary>
        /// The row being edited. It is set only by a successful OpenData, and CurrSymb and SaveData
        /// read it.
        /// </summary>
        private System.Data.DataRowView drv;
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private readonly string _symbol;
        private SqlDataAdapter da;
        #endregion //Private Fields

        #region Public Fields
        /// <summary>
        /// Reads Symbol from the edited row's view. After an OK result a caller gets the saved code
        /// even when the user changed it, e.g. "A" edited to "B" returns "B".
        /// </summary>
        public string CurrSymb {
            get {
                return Convert.ToString(drv["Symbol"]);
            }
        }
        #endregion //Public Fields

        #region Private Methods
        private void SaveData() {
            // ValidateChildren raises Validating on enabled children, here the Symbol and Nazwa
            // handlers. If either cancels, only the warning is shown and nothing is written.
            if (this.ValidateChildren(ValidationConstraints.Enabled)) {
                if (this.Validate()) {
                    try {
                        // The stamps go into the row before EndEdit, so they are committed
                        // together with the user's edits.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending AddNew or BeginEdit from OpenData. The row
                        // then reaches the table as Added or Modified, which is what Update acts
                        // on.
                        bs.EndEdit();
                        // Update runs InsertCommand for an Added row and UpdateCommand for a
                        // Modified one.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex) {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData() {
            bool successfulFill = false;
            try {
                // For a new entry the parameter is an empty string. The fill still loads the
                // column schema even when no row matches.
                SqlCommand selSql = new SqlCommand("select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsZusKodUbezp WHERE Symbol=@SymbolSel", lanroVio.CommonInfo.Conn);
                selSql.Parameters.Add("@SymbolSel", SqlDbType.VarChar).Value = _symbol ?? string.Empty;
                da = new SqlDataAdapter(selSql);
                // AddWithKey also loads key and column MaxLength information, which the MaxLength
                // assignments below rely on.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                da.InsertCommand = new SqlCommand(@"INSERT INTO kdsZusKodUbezp
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // The WHERE clause uses the original symbol so the key itself can change. Editing
                // "A" to "B" sends @Symbol='B' and @SymbolOryg='A'.
                da.UpdateCommand = new SqlCommand(@"UPDATE kdsZusKodUbezp SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", da.SelectCommand.Connection);

                // Each parameter takes its value from the column named in SourceColumn. The
                // Current version is the value after the user's edits.
                string parName = "Symbol"; //insertcommand
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                da.InsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Nazwa"; //insertcommand
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                da.InsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja"; //insertcommand
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
                da.InsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik"; //insertcommand
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                da.InsertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                da.InsertCommand.Parameters["@" + parName].SourceColumn = parName;

                // The Original version is the symbol as loaded, before any edit.
                parName = "SymbolOryg";
                da.UpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                da.UpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Original;
                da.UpdateCommand.Parameters["@" + parName].SourceColumn = "Symbol";

                parName = "Symbol"; //updatecommand
                da.UpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                da.UpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                da.UpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Nazwa"; //updatecommand
                da.UpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                da.UpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                da.UpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja"; //updatecommand
                da.UpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
                da.UpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                da.UpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik"; //updatecommand
                da.UpdateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                da.UpdateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                da.UpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                // The fill happens before binding, so the bound controls find the columns.
                da.Fill(dt);
                successfulFill = true;
            }
            catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }

            if (successfulFill) {
                bs.DataSource = dt;
                // OnPropertyChanged pushes each keystroke into the row, so validation and saving
                // see the current text.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // For a new entry AddNew appends a row and the stamps are pre-filled.
                // ResetCurrentItem refreshes the bound read-only boxes so they show the stamps.
                if (_symbol.Length == 0) {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else {
                    drv = bs.Current as DataRowView;
                    // BeginEdit pairs with EndEdit in SaveData. The row's Original version keeps
                    // the loaded symbol for @SymbolOryg.
                    drv.BeginEdit();
                }
            }
        }
        #endregion //Private Methods

        #region Event Handlers
        private void F_WykszTyp_Add_Load(object sender, EventArgs e) {
            OpenData();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls do. Exit closes and Save saves.
        /// Any key found in the table is marked handled, even one mapped to another accelerator.
        /// </summary>
        private void F_WykszTyp_Add_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(ak)) {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]) {
                case lanroVio.Accelerators.Exit:
                    this.Close();
                    break;
                case lanroVio.Accelerators.Save:
                    SaveData();
                    break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// The count excludes the symbol being edited. Editing "A" and keeping "A" gives count 0
        /// and passes, while typing an existing "B" gives 1 and cancels. Quotes are doubled before
        /// the text is embedded in SQL literals.
        /// </summary>
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // Symbol jest ID (ZUS), więc weryfikujemy unikalność.
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel) {
                errorProv.SetError(tbSymbol, "Symbol jest polem wymaganym");
            }
            else {
                e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                    string.Format("SELECT COUNT(*) FROM kdsZusKodUbezp where Symbol='{0}' AND Symbol<>'{1}'",
                    tbSymbol.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''")))) > 0;
                if (e.Cancel) {
                    errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
                }
            }
        }

        /// <summary>
        /// Runs only after Validating did not cancel, so the earlier error mark is cleared.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e) {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Nazwa is required. An empty name cancels validation and blocks SaveData.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel) {
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e) {
            errorProv.SetError(tbNazwa, string.Empty);
        }
        #endregion //Event Handlers

        #region  Windows Form Designer generated code
        /// <summary>
        /// components owns errorProv, so disposing it releases the error provider.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit has CausesValidation false, so Exit works while fields are invalid. AutoValidate
        /// EnableAllowFocusChange lets focus leave an invalid field, which leaves ValidateChildren
        /// in SaveData as the check that blocks saving. KeyPreview enables the accelerator handler.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia, lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KodUbezp_Add));
            this.lblID = new System.Windows.Forms.Label();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();

            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(463, 168);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";

            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(131, 168);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";

            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(10, 81);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(79, 15);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Symbol (kod)";

            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 117);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";

            this.errorProv.ContainerControl = this;

            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(801, 62);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);

            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(801, 31);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(95, 114);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(793, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);

            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(505, 165);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 12;
            this.tbAktualizacja.TabStop = false;

            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(211, 165);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;

            this.tbSymbol.AllowNegativeSign = false;
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(95, 78);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(89, 21);
            this.tbSymbol.TabIndex = 1;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(907, 198);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblID);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KodUbezp_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kod tytułu ubezpieczenia (ZUS)    dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_WykszTyp_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WykszTyp_Add_KeyDown);

            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lblID;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.ErrorProvider errorProv;
        #endregion //  Windows Form Designer generated code
    }
}
