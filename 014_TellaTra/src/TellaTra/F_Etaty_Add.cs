/*
 * A dialog that adds a new kdsEtaty row or edits the existing one whose Symbol it is given. The
 * Load handler calls OpenData, which builds a SqlDataAdapter with hand-written INSERT and UPDATE
 * commands, fills the table, binds the text boxes through the BindingSource and leaves one row
 * open for editing in drv. Saving can come from the button or an accelerator key, and it goes
 * through SaveData. SaveData runs the Validating handlers, stamps user and time, commits the row
 * and lets the adapter write it. It then closes with DialogResult.OK so the caller can read
 * CurrSymb.
 */
using System;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TellaTra
{
    /// <summary>
    /// The edit dialog; an empty symbol passed in means a new row is created, any other value loads
    /// that row for editing.
    /// </summary>
    public class F_Etaty_Add : Form
    {
        /// <summary>
        /// The row being added or edited; set only in OpenData after a successful Fill and read by
        /// SaveData and CurrSymb.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Built in OpenData with its own insert and update commands; SaveData relies on those
        /// commands for da.Update.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Holds the rows returned for _symbol plus any row added here; bs is bound to it.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Empty for a new record; otherwise the Symbol of the row to edit, also used by
        /// tbSymbol_Validating to exclude that row from the duplicate check.
        /// </summary>
        private readonly string _symbol;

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
        private gnTextBoxCtrl tbLicznik;
        private System.Windows.Forms.Label lblWymiar;
        private Button btnFindNew;
        private gnTextBoxCtrl tbMianownik;
        private System.Windows.Forms.Label lblWymiarPodziel;

        /// <summary>
        /// Only stores the symbol; the database is not touched until the Load event calls OpenData.
        /// </summary>
        public F_Etaty_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Returns the row's current Symbol, which may be a generated value or one the user typed,
        /// so after a successful save it is the key actually written.
        /// </summary>
        public string CurrSymb
        {
            get { return Convert.ToString(drv["Symbol"]); }
        }

        private void SaveData()
        {
            // ValidateChildren fires Validating on every enabled child; because AutoValidate
            // allows focus to leave an invalid box, this is where bad fields finally block the
            // save.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                    // Stamps are set before EndEdit so they become part of the same committed edit
                    // and are sent with the other columns.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                        // Ends the AddNew or BeginEdit edit, turning the row into Added or
                        // Modified so da.Update sends the INSERT or the UPDATE respectively.
                        bs.EndEdit();
                        da.Update(dt);
                        // Set only after Update succeeds; on a SqlException the form stays open
                        // with the user's edits intact.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
        }

        private void OpenData()
        {
            bool dataOK = false;
            try
            {
                var cmd =
                    new SqlCommand(
                        "select Symbol, Nazwa, Licznik, Mianownik, Aktualizacja, Uzytkownik from kdsEtaty WHERE Symbol=@SymbolWybrany",
                        CommonInfo.Conn);
                // A null symbol is sent as DBNull rather than as a .NET null.
                cmd.Parameters.Add(new SqlParameter("@SymbolWybrany", SqlDbType.VarChar)).Value = (object)_symbol ?? DBNull.Value;

                da = new SqlDataAdapter(cmd);
                    // AddWithKey loads key and column size information, which OpenData later uses
                    // to set the MaxLength of tbSymbol and tbNazwa.
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Reused to name each parameter and, for most of them, its source column, so each
                // block of three lines maps one column.
                string _par;

                // INSERT
                var cmdIns = new SqlCommand(@"INSERT INTO kdsEtaty
                                                        (Symbol, Nazwa, Licznik, Mianownik, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Licznik, @Mianownik, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // Insert parameters read the Current row version, i.e. the values as edited in the
                // form.
                _par = "Symbol";
                cmdIns.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.VarChar));
                cmdIns.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + _par].SourceColumn = _par;
                _par = "Nazwa";
                cmdIns.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.VarChar));
                    cmdIns.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                    cmdIns.Parameters["@" + _par].SourceColumn = _par;
                _par = "Licznik";
                cmdIns.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.TinyInt));
                cmdIns.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + _par].SourceColumn = _par;
                _par = "Mianownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.TinyInt));
                cmdIns.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + _par].SourceColumn = _par;
                _par = "Aktualizacja";
                cmdIns.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.DateTime));
                cmdIns.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + _par].SourceColumn = _par;
                _par = "Uzytkownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + _par].SourceColumn = _par;

                // UPDATE
                var cmdUpd = new SqlCommand(@"UPDATE kdsEtaty SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Licznik=@Licznik, Mianownik=@Mianownik, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", da.SelectCommand.Connection);
                // Reads the Original Symbol so the WHERE still finds the row after a rename; e.g.
                // a row loaded as A1 and changed to B2 runs SET Symbol=B2 WHERE Symbol=A1.
                _par = "SymbolOryg";
                cmdUpd.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + _par].SourceVersion = DataRowVersion.Original;
                cmdUpd.Parameters["@" + _par].SourceColumn = "Symbol";
                _par = "Symbol";
                cmdUpd.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + _par].SourceColumn = _par;
                _par = "Nazwa";
                cmdUpd.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + _par].SourceColumn = _par;
                _par = "Licznik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.TinyInt));
                cmdUpd.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + _par].SourceColumn = _par;
                _par = "Mianownik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.TinyInt));
                cmdUpd.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + _par].SourceColumn = _par;
                _par = "Aktualizacja";
                cmdUpd.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.DateTime));
                    cmdUpd.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                    cmdUpd.Parameters["@" + _par].SourceColumn = _par;
                _par = "Uzytkownik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + _par, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + _par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + _par].SourceColumn = _par;

                // No DeleteCommand is assigned; this form only inserts or updates.
                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                da.Fill(dt);
                // Reached only if Fill succeeded; after any exception the message is shown and no
                // binding is set up, so drv stays null.
                dataOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (dataOK)
            {
                bs.DataSource = dt;

                // OnPropertyChanged pushes every keystroke into the row, so values set in code,
                // such as by btnFindNew, also reach it immediately.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // With formatting on and string.Empty as the null value, a DBNull shows as an
                // empty box and an empty box is written back as DBNull.
                tbLicznik.DataBindings.Add("Text", bs, "Licznik", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbLicznik.MaxLength = 3;

                tbMianownik.DataBindings.Add("Text", bs, "Mianownik", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbMianownik.MaxLength = 3;

                // These read-only boxes only display the stamps; SaveData writes the stamp values
                // directly into drv.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_symbol.Length == 0)
                {
                    // AddNew creates a pending new row and makes it Current; it is not committed
                    // to dt until EndEdit in SaveData.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Symbol"] = FindNew();
                    drv["Licznik"] = 1;
                    drv["Mianownik"] = 1;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Values were written to drv directly, so the bound boxes are refreshed to
                    // show them.
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Holds the user's changes as a pending edit until SaveData calls EndEdit;
                    // Exit discards nothing explicitly.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Proposes a new Symbol from the database; the length passed on to
        /// GenerateNewNumberInString always ends up between 1 and 5, the gap.
        /// </summary>
        private static string FindNew()
        {
            // tu najpierw musisz wybrać z tabeli MAX dlugości symbolu,
            // inaczej nie ma sensu potem czytać symbolu ze stringa, bo można dostać błąd konwertowania

            var gap = 5;
            // A result below 1, such as 0, is raised to 1 so the LIKE pattern below has at least
            // one character.
            var defaultNumericLength = CommonInfo.ReturnSingleValueFromSQL<int>("select MAX(LEN(Symbol)) FROM kdsEtaty");
            if (defaultNumericLength < 1)
                defaultNumericLength = 1;
            // In LIKE each underscore matches exactly one character, so with length 3 the pattern
            // ___% selects symbols of at least three characters and the query returns the greatest
            // one in descending sort.
            var defaultFrom = new string('_', defaultNumericLength);
            var nrString =
                Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(
                    string.Format("SELECT TOP 1 Symbol FROM kdsEtaty WHERE Symbol LIKE '{0}%' ORDER BY Symbol DESC",
                                  defaultFrom)));
            // A longer sample symbol widens the length, then it is capped at gap; e.g. a
            // 7-character symbol gives 7, cut to 5.
            if (nrString.Length > gap)
                defaultNumericLength = nrString.Length;
            if (defaultNumericLength > gap)
                defaultNumericLength = gap;

            var newValue = CommonInfo.GenerateNewNumberInString(nrString, defaultNumericLength);
            // If generation returned its input unchanged and there is room below gap, it retries
            // once with a 0 appended and one more character allowed.
            if ((newValue == nrString) && (defaultNumericLength < gap))
            {
                defaultNumericLength++;
                newValue = CommonInfo.GenerateNewNumberInString(nrString + "0", defaultNumericLength);
            }

            return newValue;
        }


        private void F_Etaty_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control; any key found in the
        /// accelerator table is marked handled, even if it is neither Exit nor Save.
        /// </summary>
        private void F_Etaty_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var ak = new AcceleratorKey(e.KeyData);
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
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation off and is the CancelButton, so Esc or a click closes the
        /// form even while a field is invalid.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFindNew_Click(object sender, EventArgs e)
        {
            // Not validated here; the duplicate check in tbSymbol_Validating runs when focus
            // leaves the box or on save.
            tbSymbol.Text = FindNew();
        }

        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty symbol fails at once without querying the database.
            e.Cancel = (tbSymbol.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol etatu jest polem wymaganym");
                return;
            }
            // Counts other rows with this symbol, excluding the one being edited, and quotes are
            // doubled; e.g. editing A1 and keeping A1 gives Symbol='A1' AND Symbol<>'A1', count 0,
            // so it passes, while a new record typed as an existing B2 counts 1 and is rejected.
            e.Cancel = (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                    string.Format("SELECT COUNT(*) FROM kdsEtaty where Symbol='{0}' AND Symbol<>'{1}'", tbSymbol.Text.Replace("'", "''"),
                                  (_symbol ?? string.Empty).Replace("'", "''")))) > 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Each Validated handler clears the error set by its Validating handler once the field
            // passes.
            errorProv.SetError(tbSymbol, string.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbNazwa.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa etatu jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbMianownik_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rejects the value when TextAsInt returns 0; the same rule is applied to tbLicznik
            // below.
            e.Cancel = (tbMianownik.TextAsInt() == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbMianownik, "Wartość musi być wpisana i większa od zera");
            }
        }

        private void tbMianownik_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMianownik, string.Empty);
        }

        private void tbLicznik_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbLicznik.TextAsInt() == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbLicznik, "Wartość musi być wpisana i większa od zera");
            }
        }

        private void tbLicznik_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLicznik, string.Empty);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // components owns the ErrorProvider created with it in InitializeComponent, so
                    // this also disposes errorProv.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Etaty_Add));
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            this.lblID = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbLicznik = new gnCommonControls.gnTextBoxCtrl();
            this.lblWymiar = new System.Windows.Forms.Label();
            this.btnFindNew = new System.Windows.Forms.Button();
            this.lblWymiarPodziel = new System.Windows.Forms.Label();
            this.tbMianownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(347, 108);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(15, 108);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbAktualizacja
            // 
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
            // 
            // tbUzytkownik
            // 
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
            // 
            // tbSymbol
            // 
            this.tbSymbol.AllowNegativeSign = false;
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(96, 12);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(89, 21);
            this.tbSymbol.TabIndex = 1;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(13, 15);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(51, 15);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Symbol ";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.tbNazwa.Location = new System.Drawing.Point(96, 39);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(358, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(13, 42);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbLicznik
            // 
            this.tbLicznik.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLicznik.AllowNegativeSign = false;
            this.tbLicznik.AutoSelectText = false;
            this.tbLicznik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLicznik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLicznik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLicznik.Location = new System.Drawing.Point(96, 66);
            this.tbLicznik.Name = "tbLicznik";
            this.tbLicznik.Size = new System.Drawing.Size(35, 21);
            this.tbLicznik.TabIndex = 5;
            this.tbLicznik.Validating += new System.ComponentModel.CancelEventHandler(this.tbLicznik_Validating);
            this.tbLicznik.Validated += new System.EventHandler(this.tbLicznik_Validated);
            // 
            // lblWymiar
            // 
            this.lblWymiar.AutoSize = true;
            this.lblWymiar.Location = new System.Drawing.Point(12, 69);
            this.lblWymiar.Name = "lblWymiar";
            this.lblWymiar.Size = new System.Drawing.Size(48, 15);
            this.lblWymiar.TabIndex = 4;
            this.lblWymiar.Text = "Wymiar";
            // 
            // btnFindNew
            // 
            this.btnFindNew.FlatAppearance.BorderSize = 0;
            this.btnFindNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNew.Image")));
            this.btnFindNew.Location = new System.Drawing.Point(66, 11);
            this.btnFindNew.Name = "btnFindNew";
            this.btnFindNew.Size = new System.Drawing.Size(27, 23);
            this.btnFindNew.TabIndex = 17;
            this.btnFindNew.TabStop = false;
            this.btnFindNew.UseVisualStyleBackColor = true;
            this.btnFindNew.Click += new System.EventHandler(this.btnFindNew_Click);
            // 
            // lblWymiarPodziel
            // 
            this.lblWymiarPodziel.AutoSize = true;
            this.lblWymiarPodziel.Location = new System.Drawing.Point(137, 67);
            this.lblWymiarPodziel.Name = "lblWymiarPodziel";
            this.lblWymiarPodziel.Size = new System.Drawing.Size(10, 15);
            this.lblWymiarPodziel.TabIndex = 18;
            this.lblWymiarPodziel.Text = "/";
            // 
            // tbMianownik
            // 
            this.tbMianownik.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMianownik.AllowNegativeSign = false;
            this.tbMianownik.AutoSelectText = false;
            this.tbMianownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbMianownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMianownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMianownik.Location = new System.Drawing.Point(150, 66);
            this.tbMianownik.Name = "tbMianownik";
            this.tbMianownik.Size = new System.Drawing.Size(35, 21);
            this.tbMianownik.TabIndex = 19;
            this.tbMianownik.Validating += new System.ComponentModel.CancelEventHandler(this.tbMianownik_Validating);
            this.tbMianownik.Validated += new System.EventHandler(this.tbMianownik_Validated);
            // 
            // F_Etaty_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(601, 141);
            this.Controls.Add(this.tbMianownik);
            this.Controls.Add(this.lblWymiarPodziel);
            this.Controls.Add(this.btnFindNew);
            this.Controls.Add(this.tbLicznik);
            this.Controls.Add(this.lblWymiar);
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
            this.Name = "F_Etaty_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Etaty dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_Etaty_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Etaty_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
