/*
 * A modal dialog that adds or edits one row of tslRejestrTKoszt (symbol, name, account, inactive
 * flag) through a DataTable bound to text boxes. When the form is shown, OpenData builds a
 * SqlDataAdapter with hand-written insert and update commands and fills the table with the row
 * whose ID was passed in. It then binds the controls, and for ID -1 appends a new row prefilled
 * with the current context, a symbol derived from the highest existing one, and the login and
 * time. Validating handlers on the symbol and name boxes block saving. SaveData stamps the user
 * and time, commits the edit and writes the row back through the same adapter. drv is set only by
 * OpenData, so SaveData and CurrID depend on OpenData having reached its binding step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
 

namespace TorsaTec
{
	public class F_Rej_KlasKoszt_Add : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fill target and update source for the adapter; it holds the row selected by _ID plus any
		/// row added for a new record.
		/// </summary>
		private readonly DataTable dt = new DataTable();
		private readonly BindingSource bs = new();
		/// <summary>
		/// The row being edited, set in OpenData; it stays null if loading failed.
		/// </summary>
		private DataRowView drv;
        /// <summary>
        /// -1 means a new record; any other value selects an existing row to edit.
        /// </summary>
        private readonly int _ID;
        private readonly short _JK=-1;

        /// <summary>
        /// Created in OpenData and reused by SaveData, so the row is written through the insert and
        /// update commands built there.
        /// </summary>
        private SqlDataAdapter da;

		private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private ErrorProvider errorProv;
        private TextBox tbAktualizacja;
        private TextBox tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private CheckBox chbNieaktywny;

        public F_Rej_KlasKoszt_Add(int ID)
        {
            InitializeComponent();
            _ID = ID;
            // Upper-casing the symbol keeps it consistent for the exact-text duplicate check in
            // tbSymbol_Validating.
            tbSymbol.CharacterCasing = CharacterCasing.Upper;
            // The context is cast to short to match the SmallInt @JK parameter and is used in
            // every JK filter of this form.
            _JK = (short)CommonInfo.CurrentIDContext;
        }
 
        /// <summary>
        /// ID Zapisanego wiersza
        /// </summary>
        public int CurrID
        {
            // After an insert, the trailing SELECT on SCOPE_IDENTITY returns the saved row, and
            // the adapter copies it back, so this gives the generated ID rather than a
            // placeholder.
            get { return Convert.ToInt32(drv["ID"]); }
        }

        #region Metody Private
        //--------------------------------
        //-- Zapisanie danych
        //--------------------------------
        private void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child; Validate then checks the
            // control that last lost focus. Both must pass before anything is written.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // Stamps are overwritten at save time, replacing the values set when a new row
                    // was created.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    
                    // EndEdit commits the bound values into the DataRow. A row created by AddNew
                    // joins the table only at this point, so without it Update would find nothing
                    // to insert.
                    bs.EndEdit();

                    // Update runs InsertCommand for Added rows and UpdateCommand for Modified
                    // rows; no DeleteCommand is assigned.
                    da.Update(dt);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                // Shown only when ValidateChildren fails; if only Validate fails, the form stays
                // open with no message.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //-----------------------------------
        //-- Pobranie danych z bazy danych
        //-----------------------------------
        private void OpenData()
        {
            bool DataOpen = false;
            try
            {
                string sSQL = string.Format("select ID, JK, Symbol, Nazwa, Konto, Nieaktywny, Aktualizacja, Uzytkownik from tslRejestrTKoszt WHERE ID={0}", _ID);

                SqlCommand cmd = new SqlCommand(sSQL, CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the key and column MaxLength, which the binding step uses to
                // cap the text box lengths.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                //------------------------
                // Tworzenie komendy Insert
                //------------------------
                SqlCommand insCommand = new SqlCommand("INSERT INTO tslRejestrTKoszt " +
                     "( JK, Symbol, Nazwa, Konto, Nieaktywny, Aktualizacja, Uzytkownik)" +
                    "VALUES\r\n" +
                    " (@JK, @Symbol, @Nazwa, @Konto, @Nieaktywny, @Aktualizacja, @Uzytkownik);\r\n" +
                    "SELECT * FROM tslRejestrTKoszt WHERE ID=SCOPE_IDENTITY()"
                    , da.SelectCommand.Connection);

                //----------------------------
                // Tworzenie komendy Update
                //----------------------------
                SqlCommand updCommand = new SqlCommand("UPDATE tslRejestrTKoszt \r\n" +
                    "SET JK=@JK, Symbol=@Symbol, Nazwa=@Nazwa, Konto=@Konto, Nieaktywny=@Nieaktywny, Aktualizacja=@Aktualizacja, \r\n" +
                    "Uzytkownik=@Uzytkownik\r\n" +
                    "WHERE ID=@ID", da.SelectCommand.Connection);

                //------------------
                //-- Insert Command
                //------------------
                string pname;

                // Each parameter takes the Current value of the column named by SourceColumn. The
                // insert has no @ID because the database generates it.
                pname = "JK";
                insCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.SmallInt));
                insCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Symbol";
                insCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                insCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Nazwa";
                insCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                insCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Konto";
                insCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                insCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Nieaktywny";
                insCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Bit));
                insCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                insCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                insCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                insCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                insCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + pname].SourceColumn = pname;

                //------------------
                //-- UPDATE Command
                //------------------
                pname = "ID";
                // The update locates the row by ID alone; original values of the other columns are
                // not compared.
                updCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Int));
                updCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "JK";
                updCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.SmallInt));
                updCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Symbol";
                updCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                updCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Nazwa";
                updCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                updCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Konto";
                updCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.VarChar));
                updCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Nieaktywny";
                updCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.Bit));
                updCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                updCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.DateTime));
                updCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                updCommand.Parameters.Add(new SqlParameter("@" + pname, SqlDbType.NVarChar));
                updCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + pname].SourceColumn = pname;
                //-------------------------------------
                //-- Assign Insert and Update commands
                //-------------------------------------
                da.InsertCommand = insCommand;
                da.UpdateCommand = updCommand;

                // Fill runs last, so DataOpen becomes true only if every step above succeeded.
                da.Fill(dt);
                DataOpen = true;
            }
            catch (Exception e)
            {
                // On any error the controls stay unbound and drv stays null.
                MessageBox.Show(e.Message);
            }
            if (DataOpen)
            {
                bs.DataSource = dt;
                tbSymbol.DataBindings.Add("Text", bs, "Symbol");
                // For a varchar(n) column MaxLength is n, so the box stops input at the column
                // width.
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // OnPropertyChanged pushes each keystroke to the row, and a null value is shown as
                // an empty string.
                tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
                chbNieaktywny.DataBindings.Add("Checked", bs, "Nieaktywny");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                //--------------------------
                //--- Jeśli to nowy rekord
                // Automatyczna numeracja
                //-----------------------
                if (_ID == -1)
                {
                    // The highest symbol in this context is picked by string order, so among A9
                    // and A10 it is A9. A null result becomes empty.
                    string lastsymb = CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 Symbol FROM tslRejestrTKoszt WHERE JK={_JK} ORDER BY Symbol DESC") as string ?? string.Empty;
 
                    // AddNew creates a pending row that is not yet in dt; EndEdit in SaveData adds
                    // it.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = _JK;
                    if (lastsymb != string.Empty)
                    {
                        // With no earlier symbol the field stays empty for the user to fill in.
                        drv["Symbol"] = CommonInfo.GenerateNewNumberInString(lastsymb, lastsymb.Length);
                    }
                    drv["Nieaktywny"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Values set directly on drv do not reach the bound controls until the current
                    // item is reset.
                    bs.ResetCurrentItem();

                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // BeginEdit makes the EndEdit in SaveData commit an edit started here.
                    drv.BeginEdit();
                }
            }
        }
        #endregion

        private void F_TypyDok_Add_Load(object sender, EventArgs e)
        {
        }

        private void F_Rej_KlasKoszt_Add_Shown(object sender, EventArgs e)
        {
            // Data loads on Shown, after the form is visible, so load errors appear over the open
            // dialog.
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

        private void tbDniOdp_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }



        private void F_TypyDok_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is set, so the form sees keys before its controls. Any key found in the
            // table is marked handled, even one that is neither Exit nor Save.
            AcceleratorKey ALTandKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ALTandKey))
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

        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            // Whitespace-only text counts as empty.
            if (tbSymbol.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbSymbol, "Symbol nie może być krótszy niż 1 znak!!");
                e.Cancel = true;
            }

            // Looks for the same symbol in the same context on another row; for a new record
            // ID<>-1 excludes nothing. Quotes are doubled, so O'K is sent as 'O''K'. A null result
            // never equals the text. A duplicate message replaces the length message set above.
            string sSQL = "SELECT Symbol FROM tslRejestrTKoszt WHERE (JK={0}) AND (Symbol = '{1}') AND (ID<>{2})";
            if (tbSymbol.Text == (string)(CommonInfo.ReturnSingleValueFromSQL(Convert.ToString(String.Format(sSQL, _JK, tbSymbol.Text.Replace("'", "''"), _ID)))))
            {
                e.Cancel = true;
                errorProv.SetError(tbSymbol, "Taki symbol dokumentu już istnieje");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Validated is raised only when Validating was not cancelled, so the error clears once
            // the text is accepted.
            errorProv.SetError(tbSymbol, "");
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            // The length is measured after trimming, so " ab " gives 2 and fails.
            if (tbNazwa.Text.Trim().Length < 3)
            {
                errorProv.SetError(tbNazwa, "Nazwa nie może być krótsza niż 3 znaki!!");
                e.Cancel = true;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit skips validation so the dialog can close with invalid input. AutoValidate
        /// EnableAllowFocusChange lets focus leave an invalid box, and KeyPreview routes keys to
        /// F_TypyDok_Add_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label lblSymbol;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblKonto;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Rej_KlasKoszt_Add));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbAktualizacja = new System.Windows.Forms.TextBox();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.chbNieaktywny = new System.Windows.Forms.CheckBox();
            nazwaLabel = new System.Windows.Forms.Label();
            lblSymbol = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblKonto = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(15, 49);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(48, 15);
            nazwaLabel.TabIndex = 2;
            nazwaLabel.Text = "Nazwa:";
            // 
            // lblSymbol
            // 
            lblSymbol.AutoSize = true;
            lblSymbol.Location = new System.Drawing.Point(15, 22);
            lblSymbol.Name = "lblSymbol";
            lblSymbol.Size = new System.Drawing.Size(51, 15);
            lblSymbol.TabIndex = 0;
            lblSymbol.Text = "Symbol:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(409, 147);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 9;
            lblDataWprowadzenia.Text = "Data:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(15, 147);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 7;
            lblWprowadzil.Text = "Modyfikował:";
            // 
            // lblKonto
            // 
            lblKonto.AutoSize = true;
            lblKonto.Location = new System.Drawing.Point(15, 76);
            lblKonto.Name = "lblKonto";
            lblKonto.Size = new System.Drawing.Size(42, 15);
            lblKonto.TabIndex = 4;
            lblKonto.Text = "Konto:";
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(591, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(591, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(111, 46);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(282, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(111, 19);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(82, 21);
            this.tbSymbol.TabIndex = 1;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.Location = new System.Drawing.Point(451, 144);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(224, 21);
            this.tbAktualizacja.TabIndex = 10;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.Location = new System.Drawing.Point(111, 144);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(282, 21);
            this.tbUzytkownik.TabIndex = 8;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Location = new System.Drawing.Point(111, 73);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(282, 21);
            this.tbKonto.TabIndex = 5;
            // 
            // chbNieaktywny
            // 
            this.chbNieaktywny.AutoSize = true;
            this.chbNieaktywny.Location = new System.Drawing.Point(111, 109);
            this.chbNieaktywny.Name = "chbNieaktywny";
            this.chbNieaktywny.Size = new System.Drawing.Size(78, 19);
            this.chbNieaktywny.TabIndex = 6;
            this.chbNieaktywny.Text = "niektywny";
            this.chbNieaktywny.UseVisualStyleBackColor = true;
            // 
            // F_Rej_KlasKoszt_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(693, 177);
            this.Controls.Add(this.chbNieaktywny);
            this.Controls.Add(lblKonto);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(lblSymbol);
            this.Controls.Add(this.tbSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Rej_KlasKoszt_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja klasyfikacji kosztów";
            this.Load += new System.EventHandler(this.F_TypyDok_Add_Load);
            this.Shown += new System.EventHandler(this.F_Rej_KlasKoszt_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TypyDok_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
