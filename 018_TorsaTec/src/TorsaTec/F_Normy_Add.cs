/*
 * Dialog for adding or editing one row of tslNormy. On Load, OpenData builds a SqlDataAdapter that
 * selects the row by _ID, gives it hand-written parameterized INSERT and UPDATE commands, fills a
 * DataTable and binds the text boxes to it through a BindingSource. When _ID is -1 a new row is
 * added and prefilled; otherwise the loaded row is put into edit mode. SaveData runs control
 * validation (Symbol must be non-blank and unique), stamps user and time, pushes the row through
 * the adapter and closes with OK. Save and Exit are reachable by buttons or by accelerator keys
 * looked up in Parametry.accelHash.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    public class F_Normy_Add : Form
    {
        /// <summary>
        /// Key of the row to edit, or -1 for a new row; also excluded from the Symbol uniqueness
        /// count.
        /// </summary>
        private readonly int _ID;
        private readonly DataTable dt = new();
        private readonly BindingSource bs = new();
        /// <summary>
        /// Row being edited; assigned only when OpenData succeeds, and CurrID and SaveData both
        /// assume it is set.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Created in OpenData; SaveData's Update relies on the insert and update commands attached
        /// there.
        /// </summary>
        private SqlDataAdapter da;
        private IContainer components;
        private gnTextBoxCtrl tbSymbol;
        private gnTextBoxCtrl tbNazwa;
        private gnTextBoxCtrl tbNazwaDluga;
        private ErrorProvider errorProv;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;

        public F_Normy_Add(int ID)
        {
            this.InitializeComponent();
            this._ID = ID;
        }

        /// <summary>
        /// After saving a new row, the SELECT by SCOPE_IDENTITY at the end of the insert batch
        /// refreshes the row, so this returns the generated key.
        /// </summary>
        public int CurrID => Convert.ToInt32(this.drv["IDNormy"]);

        private void SaveData()
        {
            // AutoValidate is Disable, so tbSymbol's Validating handler runs here rather than on
            // focus change; any cancelled control makes this false.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // User and full timestamp are stamped just before commit, replacing the
                        // date-only value a new row was prefilled with.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit into the DataRow so Update sees it as Added or
                        // Modified.
                        bs.EndEdit();
                        // Runs InsertCommand for an added row or UpdateCommand for a modified one.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a SQL error the form stays open with the user's edits intact.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        private void OpenData()
        {
            bool flOK = false;
            try
            {
                // _ID is an int, so the interpolated text is always a numeric literal.
                string CmdString = $"select * from tslNormy WHERE IDNormy = {_ID}";
                var com = new SqlCommand(CmdString, CommonInfo.Conn);
                da = new SqlDataAdapter(com);

                // AddWithKey makes Fill load the key and column lengths, which the MaxLength
                // settings below read from the schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing SELECT returns the inserted row so the adapter copies IDNormy and
                // other server values back into the DataRow.
                var insertQuery = @"INSERT INTO tslNormy
                                                        (Symbol, Nazwa, NazwaDluga, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @NazwaDluga, @Aktualizacja, @Uzytkownik);
                                                        SELECT * FROM tslNormy WHERE IDNormy=SCOPE_IDENTITY()";
                var insertCommand = new SqlCommand(insertQuery, da.SelectCommand.Connection);
                var updateQuery = @"UPDATE tslNormy SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, NazwaDluga=@NazwaDluga, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE IDNormy=@IDNormy";
                // The UPDATE matches on IDNormy alone, so the last save wins regardless of what
                // other users changed.
                var updateCommand = new SqlCommand(updateQuery, da.SelectCommand.Connection);

                //inicjalizacja parametrów
                var param_Symbol = "Symbol";
                // Each parameter takes the Current version of the same-named column; Symbol is
                // VarChar while the text columns are NVarChar.
                insertCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.VarChar));
                insertCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;
                param_Symbol = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;
                param_Symbol = "NazwaDluga";
                insertCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;
                param_Symbol = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.DateTime));
                insertCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;
                param_Symbol = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;

                // Update Command
                param_Symbol = "IDNormy";
                updateCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.Int));
                updateCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;
                param_Symbol = "Symbol";
                updateCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;
                param_Symbol = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;
                param_Symbol = "NazwaDluga";
                updateCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;
                param_Symbol = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.DateTime));
                updateCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;
                param_Symbol = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + param_Symbol, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + param_Symbol].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param_Symbol].SourceColumn = param_Symbol;


                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // Any exception here or above is only shown in a message box; flOK stays false, so
                // nothing is bound and drv stays null.
                da.Fill(dt);
                flOK = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            if (flOK)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each keystroke into the row, so validation and save see
                // the live text.
                this.tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                this.tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                this.tbNazwaDluga.DataBindings.Add("Text", bs, "NazwaDluga", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbNazwaDluga.MaxLength = dt.Columns["NazwaDluga"].MaxLength;

                // Audit columns shown in read-only boxes; the user never edits them directly.
                this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja", true,
                    DataSourceUpdateMode.OnPropertyChanged);
                this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik", true,
                    DataSourceUpdateMode.OnPropertyChanged);
                if (_ID == -1)
                {
                    // AddNew appends the row to be inserted; its values are set on drv directly,
                    // so ResetCurrentItem is needed to refresh the bound boxes.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Aktualizacja"] = DateTime.Now.Date;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Opens an edit on the loaded row; SaveData's EndEdit commits it.
                    drv.BeginEdit();
                }
            }
        }

        private void F_Normy_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_Normy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control; only keys mapped
            // in accelHash are marked handled.
            e.Handled = false;
            var ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }

                e.Handled = true;
            }
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation off, so leaving does not trigger the Symbol check.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rejects a blank (after trimming) Symbol, then counts other rows with the same Symbol;
        /// quotes are doubled for the SQL literal. Editing row 5 with a Symbol another row already
        /// uses gives a count of 1 and cancels; for a new row (-1) every existing row is counted.
        /// </summary>
        private void tbAkronim_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.tbSymbol.Text.Trim().Length < 1)
            {
                this.errorProv.SetError(tbSymbol, "Akronim musi mieć chociaż jeden znak!!");
                e.Cancel = true;
                return;
            }

            int res = (int)CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tslNormy WHERE Symbol ='{tbSymbol.Text.Replace("'", "''")}' AND IDNormy<>{_ID}");
            if (res > 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbSymbol, "Taki symbol normy już istnieje");
            }
        }

        /// <summary>
        /// Clears the error once the Symbol passes validation.
        /// </summary>
        private void tbAkronim_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbSymbol, "");
        }

        /// <summary>
        /// Releases designer components such as errorProv before the base form cleanup.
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
        /// Designer layout: wires Load, KeyDown and the Symbol validation events, turns off
        /// automatic validation, enables KeyPreview and makes btnExit the Escape button.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Normy_Add));
            components = new System.ComponentModel.Container();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbNazwaDluga = new gnCommonControls.gnTextBoxCtrl();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            var lblSymbol = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNazwa = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblFax = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDataWprowadzenia = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
            SuspendLayout();
            // 
            // lblSymbol
            // 
            lblSymbol.AutoSize = true;
            lblSymbol.Location = new System.Drawing.Point(7, 28);
            lblSymbol.Name = "lblSymbol";
            lblSymbol.Size = new System.Drawing.Size(51, 15);
            lblSymbol.TabIndex = 0;
            lblSymbol.Text = "Symbol:";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(7, 55);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(48, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa:";
            // 
            // lblFax
            // 
            lblFax.AutoSize = true;
            lblFax.Location = new System.Drawing.Point(7, 82);
            lblFax.Name = "lblFax";
            lblFax.Size = new System.Drawing.Size(82, 15);
            lblFax.TabIndex = 4;
            lblFax.Text = "Nazwa pełna:";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = (Form)this;
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)(resources.GetObject("btnExit.Image"));
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(504, 41);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 11;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)(resources.GetObject("btnSave.Image"));
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(504, 10);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 10;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSaveHdrData_Click;
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(341, 135);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 8;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(9, 135);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 6;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(383, 132);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 9;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(89, 132);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 7;
            tbUzytkownik.TabStop = false;
            // 
            // tbNazwaDluga
            // 
            tbNazwaDluga.AutoSelectText = false;
            tbNazwaDluga.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwaDluga.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwaDluga.Location = new System.Drawing.Point(89, 79);
            tbNazwaDluga.Name = "tbNazwaDluga";
            tbNazwaDluga.Size = new System.Drawing.Size(399, 21);
            tbNazwaDluga.TabIndex = 5;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Location = new System.Drawing.Point(89, 52);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(267, 21);
            tbNazwa.TabIndex = 3;
            // 
            // tbSymbol
            // 
            tbSymbol.AutoSelectText = false;
            tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            tbSymbol.Location = new System.Drawing.Point(89, 25);
            tbSymbol.Name = "tbSymbol";
            tbSymbol.Size = new System.Drawing.Size(158, 21);
            tbSymbol.TabIndex = 1;
            tbSymbol.Validating += tbAkronim_Validating;
            tbSymbol.Validated += tbAkronim_Validated;
            // 
            // F_Normy_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(610, 165);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(lblFax);
            Controls.Add(tbNazwaDluga);
            Controls.Add(lblNazwa);
            Controls.Add(tbNazwa);
            Controls.Add(lblSymbol);
            Controls.Add(tbSymbol);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Normy_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Dodawanie / edycja norm";
            Load += F_Normy_Add_Load;
            KeyDown += F_Normy_Add_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
