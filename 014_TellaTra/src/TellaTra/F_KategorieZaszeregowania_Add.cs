/*
 * A dialog that adds or edits one row of kdsKategorieZaszeregowania, which holds a symbol, a name
 * and two audit columns. On Load, OpenData builds a SqlDataAdapter from a SELECT filtered by the
 * constructor's symbol and from hand-built INSERT and UPDATE commands. It fills a DataTable, binds
 * the text boxes through a BindingSource, and then either appends a new row (empty symbol) or
 * starts editing the fetched one. SaveData validates the fields, stamps the user and time, writes
 * the row back through the same adapter and closes with OK. Validating handlers require both
 * fields and a unique symbol, and FindNew proposes a next symbol.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TellaTra
{
    public class F_KategorieZaszeregowania_Add : Form
    {
        /// <summary>
        /// Rows returned by the SELECT in OpenData, plus the added row in add mode; da.Update
        /// writes this table back.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// The row being edited. It is set in OpenData once the fill succeeds, and CurrSymb and
        /// SaveData read it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Symbol of the row to edit. An empty string selects add mode, and the duplicate check in
        /// tbSymbol_Validating excludes this value.
        /// </summary>
        private readonly string _symbol;
        private SqlDataAdapter da;
        private IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbSymbol;
        private Label lblID;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private ErrorProvider errorProv;
        private Button btnFindNew;

        public F_KategorieZaszeregowania_Add(string symbol)
        {
            InitializeComponent();
            this._symbol = symbol;
        }

        /// <summary>
        /// Symbol held in the edited row, including any change the user typed, so the caller can
        /// read the saved key after OK.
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
            // ValidateChildren runs the Validating handlers of enabled controls, and Validate then
            // checks the control that last lost focus.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The audit values are stamped before EndEdit so they are committed with
                        // the rest of the row.
                        this.drv["Uzytkownik"] = CommonInfo.LoginName;
                        this.drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit to the DataRow. Without it, Update would not
                        // see the row as added or modified.
                        this.bs.EndEdit();
                        // The adapter runs InsertCommand for an added row and UpdateCommand for a
                        // modified one.
                        this.da.Update(this.dt);
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                    catch (SqlException e)
                    {
                        // The form stays open, so the user can correct the data and save again.
                        CommonInfo.SQLErrorHandlerMsg(e);                        
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }       

        private void OpenData()
        {
            bool dataIsValid = false;
            try
            {
                SqlCommand cmd = new SqlCommand(@"select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsKategorieZaszeregowania WHERE Symbol=@SymbolSel", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@SymbolSel", (object)this._symbol ?? DBNull.Value);
                this.da = new SqlDataAdapter(cmd);
                // AddWithKey also imports the key and column MaxLength, which the text box limits
                // below rely on.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Each INSERT parameter takes the Current value of its same-named column.
                SqlCommand sc1a2 = new SqlCommand(@"INSERT INTO kdsKategorieZaszeregowania
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", this.da.SelectCommand.Connection);

                // The row is found by its Original symbol, so renaming still hits the stored row.
                // Editing "A1" to "A2" sends Symbol=A2 and SymbolOryg=A1.
                SqlCommand sc1a3 = new SqlCommand(@"UPDATE kdsKategorieZaszeregowania SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", this.da.SelectCommand.Connection);

                String par_name = "Symbol";

                sc1a2.Parameters.Add(new SqlParameter("@" + par_name, SqlDbType.VarChar));
                sc1a2.Parameters["@" + par_name].SourceVersion = DataRowVersion.Current;
                sc1a2.Parameters["@" + par_name].SourceColumn = par_name;

                par_name = "Nazwa";

                sc1a2.Parameters.Add(new SqlParameter("@" + par_name, SqlDbType.VarChar));
                sc1a2.Parameters["@" + par_name].SourceVersion = DataRowVersion.Current;
                sc1a2.Parameters["@" + par_name].SourceColumn = par_name;

                par_name = "Aktualizacja";

                sc1a2.Parameters.Add(new SqlParameter("@" + par_name, SqlDbType.DateTime));
                sc1a2.Parameters["@" + par_name].SourceVersion = DataRowVersion.Current;
                sc1a2.Parameters["@" + par_name].SourceColumn = par_name;

                par_name = "Uzytkownik";

                sc1a2.Parameters.Add(new SqlParameter("@" + par_name, SqlDbType.NVarChar));
                sc1a2.Parameters["@" + par_name].SourceVersion = DataRowVersion.Current;
                sc1a2.Parameters["@" + par_name].SourceColumn = par_name;

                par_name = "SymbolOryg";

                sc1a3.Parameters.Add(new SqlParameter("@" + par_name, SqlDbType.VarChar));
                sc1a3.Parameters["@" + par_name].SourceVersion = DataRowVersion.Original;
                sc1a3.Parameters["@" + par_name].SourceColumn = "Symbol";

                par_name = "Symbol";

                sc1a3.Parameters.Add(new SqlParameter("@" + par_name, SqlDbType.VarChar));
                sc1a3.Parameters["@" + par_name].SourceVersion = DataRowVersion.Current;
                sc1a3.Parameters["@" + par_name].SourceColumn = par_name;

                par_name = "Nazwa";

                sc1a3.Parameters.Add(new SqlParameter("@" + par_name, SqlDbType.VarChar));
                sc1a3.Parameters["@" + par_name].SourceVersion = DataRowVersion.Current;
                sc1a3.Parameters["@" + par_name].SourceColumn = par_name;

                par_name = "Aktualizacja";

                sc1a3.Parameters.Add(new SqlParameter("@" + par_name, SqlDbType.DateTime));
                sc1a3.Parameters["@" + par_name].SourceVersion = DataRowVersion.Current;
                sc1a3.Parameters["@" + par_name].SourceColumn = par_name;

                par_name = "Uzytkownik";

                sc1a3.Parameters.Add(new SqlParameter("@" + par_name, SqlDbType.NVarChar));
                sc1a3.Parameters["@" + par_name].SourceVersion = DataRowVersion.Current;
                sc1a3.Parameters["@" + par_name].SourceColumn = par_name;


                this.da.InsertCommand = sc1a2;
                this.da.UpdateCommand = sc1a3;

                // If anything above throws, dataIsValid stays false, no bindings are made and drv
                // remains unset.
                this.da.Fill(this.dt);
                dataIsValid = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (dataIsValid)
            {
                this.bs.DataSource = this.dt;
                // OnPropertyChanged pushes every keystroke into the row, so the validators and
                // SaveData see the current text.
                this.tbSymbol.DataBindings.Add("Text", this.bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbSymbol.MaxLength = this.dt.Columns["Symbol"].MaxLength;
                this.tbNazwa.DataBindings.Add("Text", this.bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbNazwa.MaxLength = this.dt.Columns["Nazwa"].MaxLength;
                // The audit boxes are read-only and only display the values set in code.
                this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
                this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");

                if (this._symbol.Length == 0)
                {
                    // The new row becomes Current, and drv points at it.
                    this.bs.AddNew();
                    this.drv = this.bs.Current as DataRowView;
                    this.drv["Uzytkownik"] = CommonInfo.LoginName;
                    this.drv["Aktualizacja"] = DateTime.Now;
                    // Refreshes the boxes so they show the values written directly into drv.
                    this.bs.ResetBindings(false);
                }
                else
                {
                    this.drv = this.bs.Current as DataRowView;
                    // Opens an edit that bs.EndEdit in SaveData commits.
                    this.drv.BeginEdit();
                }
            }            
        }

        /// <summary>
        /// Proposes a symbol from the highest existing one of the greatest length, with the length
        /// capped at max_len. If the generator returns its input unchanged and room remains, it
        /// retries on the symbol with "0" appended and a length one higher.
        /// </summary>
        private static string FindNew()
        {
            int max_len = 6;
            
            int len = CommonInfo.ReturnSingleValueFromSQL<int>(@"select MAX(LEN(Symbol)) FROM kdsKategorieZaszeregowania");
            // MAX(LEN) over an empty table gives no value, so any result below 1 is raised to 1.
            if (len < 1)
                len = 1;
            // Each underscore in LIKE matches one character, and len is the longest length. So
            // with longest symbols of 3 characters, "___%" selects only 3-character symbols, and
            // the query takes the greatest of them.
            string str = new string('_', len);

            string sym = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT TOP 1 Symbol FROM kdsKategorieZaszeregowania WHERE Symbol LIKE '{0}%' ORDER BY Symbol DESC", str)));
            // Together with the next check, this keeps len at most 6 even when sym is longer.
            if (sym.Length > max_len)
                len = sym.Length;
            if (len > max_len)
                len = max_len;

            string new_sym = CommonInfo.GenerateNewNumberInString(sym, len);
            if (new_sym == sym && len < max_len)
            {
                ++len;
                new_sym = CommonInfo.GenerateNewNumberInString(sym + "0", len);
            }
            return new_sym;
        }

        #region Events
        private void F_KategorieZaszeregowania_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees key presses before the focused control does.
        /// </summary>
        private void F_KategorieZaszeregowania_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            lanroVio.AcceleratorKey pressedKey = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(pressedKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        {
                            Close();
                            break;
                        }
                    case Accelerators.Save:
                        {
                            SaveData();
                            break;
                        }
                }

                // Any key found in the accelerator table is marked handled, even one other than
                // Exit or Save.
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
        #endregion

        private void btnFindNew_Click(object sender, EventArgs e)
        {
            // Through the binding, the proposed text goes straight into the row and is still
            // checked by tbSymbol_Validating.
            tbSymbol.Text = FindNew();
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol kategorii jest polem wymaganym");
                return;
            }
            // Counts other rows with the typed symbol, with quotes doubled for the SQL literal.
            // Keeping "A1" while editing "A1" counts 0 and passes. In add mode _symbol is empty,
            // so any existing match fails.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT COUNT(*) FROM kdsKategorieZaszeregowania where Symbol='{0}' AND Symbol<>'{1}'", tbSymbol.Text.Replace("'", "''"), (_symbol ?? String.Empty).Replace("'", "''")))) > 0;
            if (e.Cancel)
                errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Clears the message once the symbol passes both checks.
            errorProv.SetError(tbSymbol, String.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // The name is required, and the empty case is the only one rejected.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbNazwa, "Nazwa kategorii jest polem wymaganym");
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, String.Empty);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit has CausesValidation off, so leaving the dialog is never blocked by invalid
        /// fields. AutoValidate.EnableAllowFocusChange lets focus leave an invalid box while its
        /// error icon stays. KeyPreview routes keys to the accelerator handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KategorieZaszeregowania_Add));
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            this.lblID = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnFindNew = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(347, 108);
            label4.Name = "lblDataWprowadzenia";
            label4.Size = new System.Drawing.Size(36, 15);
            label4.TabIndex = 13;
            label4.Text = "Dnia:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(15, 108);
            label1.Name = "lblWprowadzil";
            label1.Size = new System.Drawing.Size(78, 15);
            label1.TabIndex = 10;
            label1.Text = "Aktualizował:";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(389, 105);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 12;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(95, 105);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbSymbol
            // 
            this.tbSymbol.AllowNegativeSign = false;
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.CharacterCasing = CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(95, 31);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(89, 21);
            this.tbSymbol.TabIndex = 1;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(12, 34);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(51, 15);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Symbol ";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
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
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // 
            // tbNazwa
            // 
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
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 61);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnFindNew
            // 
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
            // 
            // F_KategorieZaszeregowania_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(601, 141);
            this.Controls.Add(this.btnFindNew);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(label4);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label1);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblID);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KategorieZaszeregowania_Add";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kategorie zaszeregowania dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_KategorieZaszeregowania_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KategorieZaszeregowania_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
