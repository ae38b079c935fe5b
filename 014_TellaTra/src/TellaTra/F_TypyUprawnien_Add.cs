/*
 * A dialog that adds or edits one row of kdsTypyUprawnien, keyed by the symbol given to the
 * constructor, where an empty symbol means adding a new row. On load, OpenData builds a
 * SqlDataAdapter with a filtered select and hand-built insert and update commands, fills dt and
 * binds the text boxes to it through bs. In add mode it appends a row prefilled with a symbol from
 * FindNew, the login name and the current time; in edit mode it begins editing the fetched row.
 * SaveData runs the Validating handlers, stamps user and time, commits the row through da.Update
 * and closes with DialogResult.OK. drv and da are set only by a successful OpenData, and SaveData
 * and CurrSymb depend on them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace TellaTra
{
    public class F_TypyUprawnien_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row view being added or edited; it stays null if OpenData failed, and SaveData and
        /// CurrSymb read it.
        /// </summary>
        private System.Data.DataRowView drv;
        private readonly System.Data.DataTable dt = new System.Data.DataTable();
        private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// Key of the row to edit; an empty string selects add mode in OpenData.
        /// </summary>
        private readonly string _symbol;
        private SqlDataAdapter da;
        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lblID;
        private gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private ErrorProvider errorProv;
        private Button btnFindNew;
        
        public F_TypyUprawnien_Add(string symbol)
        {
            InitializeComponent();
            this._symbol = symbol;
        }

        /// <summary>
        /// Reads the symbol from the bound row, so after a save the caller gets the value as
        /// stored, including any change the user made.
        /// </summary>
        public string CurrSymb
        {
            get
            {
                return Convert.ToString(this.drv["Symbol"]);
            }
        }

        private void SaveData()
        {
            // Fires the Validating handlers of tbSymbol and tbNazwa; if either cancels, the user
            // sees the warning below and nothing is saved.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Set before EndEdit so the stamp is part of the row that Update sends.
                        this.drv["Uzytkownik"] = CommonInfo.LoginName;
                        this.drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending AddNew or BeginEdit into dt, leaving the row
                        // Added or Modified, which decides whether Update runs InsertCommand or
                        // UpdateCommand.
                        this.bs.EndEdit();
                        this.da.Update(dt);

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a SQL error the form stays open with its row intact, so the user can
                        // correct the data and save again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        private void OpenData()
        {
            bool result = false;
            SqlCommand q;
            try
            {
                q = new SqlCommand("select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsTypyUprawnien WHERE Symbol=@Symbol", CommonInfo.Conn);
                q.Parameters.Add(new SqlParameter("@Symbol", SqlDbType.VarChar)).Value = this._symbol ?? string.Empty;
                this.da = new SqlDataAdapter(q);

                // AddWithKey makes Fill load key and column length information; the MaxLength
                // values applied to tbSymbol and tbNazwa come from it.
                this.da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                string oName;

                SqlCommand insertCommand = new SqlCommand(@"INSERT INTO kdsTypyUprawnien
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", this.da.SelectCommand.Connection);
                // The WHERE clause uses @SymbolOryg, bound to the Original version of Symbol, so a
                // row whose symbol was changed in the form is still found.
                SqlCommand updateCommand = new SqlCommand(@"UPDATE kdsTypyUprawnien SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", this.da.SelectCommand.Connection);
                oName = "Symbol";
                insertCommand.Parameters.Add(new SqlParameter("@" + oName, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + oName].SourceColumn = oName;

                oName = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + oName, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + oName].SourceColumn = oName;

                oName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + oName, SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + oName].SourceColumn = oName;

                oName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + oName, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + oName].SourceColumn = oName;

                oName = "SymbolOryg";
                updateCommand.Parameters.Add(new SqlParameter("@" + oName, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + oName].SourceColumn = "Symbol";

                oName = "Symbol";
                updateCommand.Parameters.Add(new SqlParameter("@" + oName, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + oName].SourceColumn = oName;

                oName = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + oName, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + oName].SourceColumn = oName;

                oName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + oName, SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + oName].SourceColumn = oName;

                oName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + oName, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + oName].SourceColumn = oName;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // If this or any command setup throws, the message is shown, result stays false,
                // no bindings are made and drv stays null.
                this.da.Fill(this.dt);

                result = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (result)
            {
                this.bs.DataSource = this.dt;

                // OnPropertyChanged writes each keystroke into the row, so text set in code by
                // btnFindNew also reaches the row; the two read-only fields use default binding.
                this.tbSymbol.DataBindings.Add("Text", this.bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbSymbol.MaxLength = this.dt.Columns["Symbol"].MaxLength;

                this.tbNazwa.DataBindings.Add("Text", this.bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbNazwa.MaxLength = this.dt.Columns["Nazwa"].MaxLength;

                this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
                this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");

                if (this._symbol.Length == 0)
                {
                    // AddNew appends a pending row to dt and makes it Current.
                    this.bs.AddNew();

                    this.drv = this.bs.Current as DataRowView;
                    this.drv["Symbol"] = FindNew();
                    this.drv["Uzytkownik"] = CommonInfo.LoginName;
                    this.drv["Aktualizacja"] = DateTime.Now;
                    // Values were written directly to drv, so the bound controls are refreshed to
                    // show them.
                    this.bs.ResetCurrentItem();
                }
                else
                {
                    this.drv = bs.Current as DataRowView;
                    // BeginEdit keeps the user's changes pending until EndEdit in SaveData.
                    this.drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Builds a proposed symbol from the existing ones, with a width capped at len (5).
        /// </summary>
        private static string FindNew()
        {
            int len = 5;
            // i starts as the length of the longest stored symbol; below 1 it becomes 2.
            int i = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("select MAX(LEN(Symbol)) FROM kdsTypyUprawnien"));
            if (i < 1)
                i = 2;
            // Each '_' in a LIKE pattern matches one character, so '___%' selects symbols of at
            // least 3 characters, and the TOP 1 with DESC ordering takes the highest of them in
            // string order.
            string source = new string('_', i);
            string number = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Symbol FROM kdsTypyUprawnien WHERE Symbol LIKE '{0}%' ORDER BY Symbol DESC", source)));

            // Example: longest length 7 and a fetched symbol of length 7 give i = 7, which is then
            // capped to 5.
            if (number.Length > len)
                i = number.Length;
            if (i > len)
                i = len;

            string result = CommonInfo.GenerateNewNumberInString(number, i);
            // When the generator returns its input unchanged and the width is still under 5, it is
            // retried with a '0' appended and a width one larger.
            if (result == number && i < len)
            {
                i++;
                result = CommonInfo.GenerateNewNumberInString(number + "0", i);
            }
            return result;
        }

        private void F_WykszTyp_Add_Load(object sender, System.EventArgs e)
        {
            this.OpenData();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls; any key found in
        /// Parametry.accelHash is marked handled, and only Exit and Save act.
        /// </summary>
        private void F_WykszTyp_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: this.Close();
                        break;
                    case Accelerators.Save: this.SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            this.SaveData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnFindNew_Click(object sender, EventArgs e)
        {
            // Goes into the row through the OnPropertyChanged binding and is checked by
            // tbSymbol_Validating when focus leaves the box.
            this.tbSymbol.Text = FindNew();
        }

        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty symbol is rejected first; otherwise rows with the same symbol are counted,
            // excluding the symbol being edited, so an edited row keeping its own symbol (e.g.
            // "AB" left as "AB") counts 0 and passes. Quotes are doubled for the SQL literals.
            e.Cancel = tbSymbol.Text.Length == 0;

            if (e.Cancel)
            {
                this.errorProv.SetError(tbSymbol, "Symbol typu uprawnienia jest polem wymaganym");
            }
            else
            {
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                    string.Format("SELECT COUNT(*) FROM kdsTypyUprawnien where Symbol='{0}' AND Symbol<>'{1}'",
                        this.tbSymbol.Text.Replace("'", "''"), (this._symbol ?? string.Empty).Replace("'", "''")))) > 0;
                if (e.Cancel)
                {
                    this.errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
                }
            }
        }

        private void tbSymbol_Validated(object sender, System.EventArgs e)
        {
            // Clears any earlier error once the field passes.
            this.errorProv.SetError(tbSymbol, string.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Length == 0;

            if (e.Cancel)
            {
                this.errorProv.SetError(tbNazwa, "Nazwa typu uprawnienia jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Layout and event wiring; btnExit has CausesValidation off so closing is never blocked by
        /// invalid fields, and AutoValidate EnableAllowFocusChange lets focus leave an invalid box
        /// while ValidateChildren in SaveData still blocks the save.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TypyUprawnien_Add));
            this.tbAktualizacja = new gnTextBoxCtrl();
            this.tbUzytkownik = new gnTextBoxCtrl();
            this.tbSymbol = new gnTextBoxCtrl();
            this.lblID = new System.Windows.Forms.Label();
            this.tbNazwa = new gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnFindNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();

            // lblDataWprowadzenia
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(347, 108);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";

            // lblWprowadzil
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(15, 108);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";

            // tbAktualizacja
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(389, 105);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 12;
            this.tbAktualizacja.TabStop = false;

            // tbUzytkownik
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(95, 105);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;

            // tbSymbol
            this.tbSymbol.AllowNegativeSign = false;
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(95, 31);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(89, 21);
            this.tbSymbol.TabIndex = 1;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);

            // lblID
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(12, 34);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(51, 15);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Symbol ";

            // tbNazwa
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(95, 58);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(358, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);

            // lblNazwa
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 61);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";

            // errorProv
            this.errorProv.ContainerControl = this;

            // btnExit
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(495, 62);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);

            // btnFindNew
            this.btnFindNew.FlatAppearance.BorderSize = 0;
            this.btnFindNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNew.Image")));
            this.btnFindNew.Location = new System.Drawing.Point(65, 30);
            this.btnFindNew.Name = "btnFindNew";
            this.btnFindNew.Size = new System.Drawing.Size(27, 23);
            this.btnFindNew.TabIndex = 17;
            this.btnFindNew.TabStop = false;
            this.btnFindNew.UseVisualStyleBackColor = true;
            this.btnFindNew.Click += new System.EventHandler(this.btnFindNew_Click);

            // btnSave
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(495, 31);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            // F_TypyUprawnien_Add
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(601, 141);
            this.Controls.Add(this.btnFindNew);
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
            this.Name = "F_TypyUprawnien_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Typy uprawnień dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_WykszTyp_Add_Load);
            this.KeyDown += new KeyEventHandler(this.F_WykszTyp_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds errorProv, so disposing the container releases it with the form.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
