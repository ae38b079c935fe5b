/*
 * A dialog that adds or edits one row of the extra-info table for a sales document, in one of two
 * modes picked in the constructor. In the default mode the user enters a row number, a key and a
 * value, and the key combo offers suggestions. In the contract mode the user enters a contract
 * date, kept in the Klucz column as text, and a contract number kept in Wartosc. The constructor
 * only lays out the controls. On Load, OpenKlucze runs (default mode only), then OpenData fills
 * the table, binds the controls and sets drv. SaveData then checks the fields, writes the row back
 * through the same adapter and closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using System.Globalization;

namespace ElteTec
{
    public class F_DokSprzedazyDodInfo_Add : Form
    {
        /// <summary>
        /// The row being edited or added. It is assigned only in OpenData, so SaveData and CurrID
        /// depend on Load having filled the table.
        /// </summary>
        private DataRowView drv;
        private readonly int _id;
        private readonly int _IDDokSprz;
        private readonly bool _isUmowa;
        /// <summary>
        /// Created in OpenData with the select, insert and update commands, and reused by SaveData
        /// so that Update sends the pending row.
        /// </summary>
        private SqlDataAdapter da;
        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private ErrorProvider errorProv;
        private gnTextBoxCtrl tbWartosc;
        private gnTextBoxCtrl tbNrWiersza;
        private gnComboBoxCtrl cbKlucz;
        private gnDateTimePicker dtpDataUmowy;
        private Label lblKlucz;
        private Label lblNrWiersza;
        private Label lblInfo;
        private Label lblWartosc;
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// Pass -1 as id to add a new row. docIsLocked disables Zapisz, and SaveData checks that
        /// flag, so the Save accelerator is blocked as well. isUmowa also sets the Typ column of a
        /// new row.
        /// </summary>
        public F_DokSprzedazyDodInfo_Add(int IDDokSprz, int id, bool docIsLocked = false, bool isUmowa = false)
        {
            InitializeComponent();

            _id = id;
            _IDDokSprz = IDDokSprz;
            _isUmowa = isUmowa;

            if (_isUmowa)
            {
                ConfigureForUmowa();
            }
            else
            {
                dtpDataUmowy.Visible = false;
            }

            if (docIsLocked)
                btnSave.Enabled = false;
        }

        /// <summary>
        /// Reads the ID column of drv, so it throws if read before Load has set drv.
        /// </summary>
        public int CurrID
        {
            get { return Convert.ToInt32(drv["ID"]); }
        }

        /// <summary>
        /// Shared by the Zapisz button and the Save accelerator. It writes to the database only
        /// when every visible control validates, then returns OK to the caller.
        /// </summary>
        private void SaveData()
        {
            // The accelerator path reaches here even when the document is locked, so the disabled
            // button is the single switch for both ways of saving.
            if (!btnSave.Enabled)
                return;
             
            // Only visible controls are checked, so in contract mode the hidden key combo does not
            // take part in validation.
            if (ValidateChildren(ValidationConstraints.Visible))
            {
                if (Validate())
                {
                    if (_isUmowa)
                    {
                        // The picker allows null. A picked date is stored as yyyy-MM-dd text, and
                        // no date is stored as an empty string; OpenData parses that same format
                        // back.
                        drv["Klucz"] = dtpDataUmowy.Value is DateTime dataUmowy
                            ? dataUmowy.ToString("yyyy-MM-dd")
                            : string.Empty;
                        drv["Wartosc"] = tbWartosc.Text.Trim();
                    }

                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // EndEdit commits the edit or the added row to dt. Update then runs
                    // InsertCommand for an added row or UpdateCommand for a modified one.
                    bs.EndEdit();
                    da.Update(dt);

                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        /// <summary>
        /// Fills the key combo with suggestions. Its Text is bound to Klucz later, so the user may
        /// also type a key that is not in the list.
        /// </summary>
        private void OpenKlucze()
        {
            var result = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Klucz FROM tslDokSprzDodInfo ORDER BY Klucz", false, null);

            cbKlucz.DataSource = result;
            cbKlucz.DisplayMember = "Klucz";
            cbKlucz.ValueMember = "Klucz";
        }

        /// <summary>
        /// Called from the constructor, before Load. It hides the row-number and key controls,
        /// relabels the key label as the date caption, and moves the picker and a single-line value
        /// box up to the first two rows.
        /// </summary>
        private void ConfigureForUmowa()
        {
            Text = "Umowa dodawanie/edycja";
            lblNrWiersza.Visible = false;
            lblInfo.Visible = false;
            tbNrWiersza.Visible = false;
            cbKlucz.Visible = false;
            dtpDataUmowy.Visible = true;

            lblKlucz.Location = new System.Drawing.Point(14, 20);
            lblKlucz.Text = "Data umowy:";

            lblWartosc.Location = new System.Drawing.Point(14, 49);
            lblWartosc.Text = "Numer umowy:";

            tbWartosc.Location = new System.Drawing.Point(100, 44);
            tbWartosc.Multiline = false;
            tbWartosc.Size = new System.Drawing.Size(401, 21);
            dtpDataUmowy.Location = new System.Drawing.Point(100, 17);
        }

        private void OpenData()
        {
            bool res = false;

            try
            {
                // Selects at most the row with this ID. For a new row (id -1) the code adds the
                // row itself further down.
                string cmdTxt = "select ID, ID_DokSPrz, NrWiersza, Klucz, Wartosc, Typ, Aktualizacja, Uzytkownik " +
                                $"from tblDokSprz_DodatkowyOpis WHERE ID={_id}";

                SqlCommand cmd = new SqlCommand(cmdTxt, lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the key and the column lengths, and the MaxLength limits
                // on the key and value boxes below read those lengths.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                string insertTxt = "insert into tblDokSprz_DodatkowyOpis\r\n                                                        (ID_DokSprz, NrWiersza, Klucz, Wartosc, Typ, Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@ID_DokSprz, @NrWiersza, @Klucz, @Wartosc, @Typ, @Aktualizacja, @Uzytkownik)\r\n                                                        ";
                SqlCommand insertCmd = new SqlCommand(insertTxt, da.SelectCommand.Connection);
                string updateTxt = "update tblDokSprz_DodatkowyOpis set NrWiersza=@NrWiersza, Klucz=@Klucz, Wartosc=@Wartosc, Typ=@Typ, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID = @ID";
                SqlCommand updateCmd = new SqlCommand(updateTxt, da.SelectCommand.Connection);

                // Each parameter takes the current value of the column with the same name from the
                // row being saved.
                string param = "ID";
                insertCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "ID_DokSprz";
                insertCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "NrWiersza";
                insertCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "Klucz";
                insertCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "Wartosc";
                insertCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "Typ";
                insertCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                insertCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                insertCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "ID";
                updateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
                updateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + param].SourceColumn = param;

                param = "NrWiersza";
                updateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + param].SourceColumn = param;

                param = "Klucz";
                updateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + param].SourceColumn = param;

                param = "Wartosc";
                updateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + param].SourceColumn = param;

                param = "Typ";
                updateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
                updateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                updateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                updateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                updateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + param].SourceColumn = param;

                da.InsertCommand = insertCmd;
                da.UpdateCommand = updateCmd;

                // If Fill or any step above throws, the message is shown, res stays false, and no
                // binding or row setup happens.
                da.Fill(dt);
                res = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            // Bindings are added only after a successful fill, because they need the columns of dt
            // to exist.
            if (res)
            {
                bs.DataSource = dt;

                if (!_isUmowa)
                {
                    // The empty string is the null value: a DBNull row number shows as empty text,
                    // and an empty box is written back as DBNull.
                    tbNrWiersza.DataBindings.Add("Text", bs, "NrWiersza", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                    cbKlucz.DataBindings.Add("Text", bs, "Klucz", true, DataSourceUpdateMode.OnPropertyChanged);
                    cbKlucz.MaxLength = dt.Columns["Klucz"].MaxLength;
                }

                tbWartosc.DataBindings.Add("Text", bs, "Wartosc", true, DataSourceUpdateMode.OnPropertyChanged);
                tbWartosc.MaxLength = dt.Columns["Wartosc"].MaxLength;
                // These two bindings use the default update mode. The boxes are read-only and only
                // show the user and time stamps.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // AddNew leaves the new row in edit mode. Defaults are set on it, and
                // ResetCurrentItem then refreshes the bound controls so they show those values.
                if (_id == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;

                    drv["ID_DokSprz"] = _IDDokSprz;
                    drv["Typ"] = _isUmowa;
                    // Setting Klucz and Wartosc to empty strings stops a new row from starting
                    // with DBNull in either field.
                    drv["Klucz"] = string.Empty;
                    drv["Wartosc"] = string.Empty;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Keeps changes to an existing row pending until EndEdit in SaveData. Closing
                    // with Zakończ therefore never writes them.
                    drv.BeginEdit();
                }

                if (_isUmowa)
                {
                    // A DBNull Klucz gives null from the as cast, so the parse fails. Any key that
                    // is not an exact yyyy-MM-dd date also fails, and either way the picker is
                    // cleared.
                    if (DateTime.TryParseExact(drv["Klucz"] as string, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dataUmowy))
                        dtpDataUmowy.Value = dataUmowy;
                    else
                        dtpDataUmowy.Value = null;
                }
            }
        }

        /// <summary>
        /// The combo list is loaded before OpenData binds its Text to Klucz.
        /// </summary>
        private void F_DokSprzedazyDodInfo_Add_Load(object sender, EventArgs e)
        {
            if (!_isUmowa)
                OpenKlucze();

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
        /// KeyPreview lets the form see keys before the focused control does. Any key found in the
        /// accelerator table is marked handled, even if it is neither Exit nor Save.
        /// </summary>
        private void F_DokSprzedazyDodInfo_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey keyCode = new lanroVio.AcceleratorKey(e.KeyData);
            
            if (lanroVio.Parametry.accelHash.ContainsKey(keyCode))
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

        /// <summary>
        /// In default mode the key must have at least two characters after trimming. For example "
        /// A " trims to "A", which has length 1, so the focus change is cancelled and the error
        /// icon is shown.
        /// </summary>
        private void cbKlucz_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_isUmowa)
                return;

            e.Cancel = false;

            if (cbKlucz.Text.Trim().Length < 2)
            {
                errorProv.SetError(cbKlucz, "Klucz mieć co najmniej 2 znaki!!");
                e.Cancel = true;
                return;
            }

        }

        /// <summary>
        /// Clears the error only after a successful validation, so the message stays until the key
        /// is corrected.
        /// </summary>
        private void cbKlucz_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKlucz, string.Empty);
        }

        /// <summary>
        /// In contract mode the check fails only when the date and the number are both empty, so
        /// either one is enough. In default mode the value must have at least one character that is
        /// not whitespace.
        /// </summary>
        private void tbWartosc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = _isUmowa ? dtpDataUmowy.Value == null && string.IsNullOrWhiteSpace(tbWartosc.Text)
                                : tbWartosc.Text.Trim().Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbWartosc, _isUmowa ? "Podaj datę lub numer umowy."
                                                       : "Wartość nie może być pusta!!");
                return;
            }

            errorProv.SetError(tbWartosc, string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit has CausesValidation set to false, so Zakończ closes without running the
        /// validators. AutoValidate set to EnableAllowFocusChange lets the focus leave a field that
        /// is invalid. KeyPreview feeds the accelerator handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label lblDataWprowadzenia;
            Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazyDodInfo_Add));
            btnExit = new Button();
            btnSave = new Button();
            errorProv = new ErrorProvider(components);
            cbKlucz = new gnComboBoxCtrl();
            tbWartosc = new gnTextBoxCtrl();
            tbNrWiersza = new gnTextBoxCtrl();
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            dtpDataUmowy = new gnDateTimePicker();
            lblKlucz = new Label();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            lblNrWiersza = new Label();
            lblInfo = new Label();
            lblWartosc = new Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataUmowy).BeginInit();
            SuspendLayout();
            // 
            // lblKlucz
            // 
            lblKlucz.AutoSize = true;
            lblKlucz.Location = new Point(14, 49);
            lblKlucz.Name = "lblKlucz";
            lblKlucz.Size = new Size(40, 15);
            lblKlucz.TabIndex = 3;
            lblKlucz.Text = "Klucz:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new Point(336, 128);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new Size(36, 15);
            lblDataWprowadzenia.TabIndex = 9;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new Point(4, 128);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new Size(78, 15);
            lblWprowadzil.TabIndex = 7;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(508, 46);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 12;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(508, 15);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 25);
            btnSave.TabIndex = 11;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // lblNrWiersza
            // 
            lblNrWiersza.AutoSize = true;
            lblNrWiersza.Location = new Point(14, 20);
            lblNrWiersza.Name = "lblNrWiersza";
            lblNrWiersza.Size = new Size(65, 15);
            lblNrWiersza.TabIndex = 0;
            lblNrWiersza.Text = "Nr wiersza";
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.Location = new Point(143, 20);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(349, 15);
            lblInfo.TabIndex = 2;
            lblInfo.Text = "(nr wiersza do kt orego się odnosi na fakturze, może  być pusty)";
            // 
            // lblWartosc
            // 
            lblWartosc.AutoSize = true;
            lblWartosc.Location = new Point(14, 76);
            lblWartosc.Name = "lblWartosc";
            lblWartosc.Size = new Size(54, 15);
            lblWartosc.TabIndex = 5;
            lblWartosc.Text = "Wartość:";
            // 
            // cbKlucz
            // 
            cbKlucz.FocusedBackColor = Color.LemonChiffon;
            cbKlucz.FocusedForeColor = Color.Black;
            cbKlucz.FormattingEnabled = true;
            cbKlucz.Location = new Point(84, 44);
            cbKlucz.Name = "cbKlucz";
            cbKlucz.Size = new Size(417, 23);
            cbKlucz.TabIndex = 4;
            cbKlucz.Validating += new System.ComponentModel.CancelEventHandler(cbKlucz_Validating);
            cbKlucz.Validated += new EventHandler(cbKlucz_Validated);
            // 
            // tbWartosc
            // 
            tbWartosc.AutoSelectText = false;
            tbWartosc.FocusedBackColor = Color.LemonChiffon;
            tbWartosc.FocusedForeColor = Color.Black;
            tbWartosc.Hint = null;
            tbWartosc.HintForeColor = Color.Gray;
            tbWartosc.Location = new Point(84, 73);
            tbWartosc.Multiline = true;
            tbWartosc.Name = "tbWartosc";
            tbWartosc.Size = new Size(417, 46);
            tbWartosc.TabIndex = 6;
            tbWartosc.Validating += new System.ComponentModel.CancelEventHandler(tbWartosc_Validating);
            // 
            // tbNrWiersza
            // 
            tbNrWiersza.AutoSelectText = false;
            tbNrWiersza.FocusedBackColor = Color.LemonChiffon;
            tbNrWiersza.FocusedForeColor = Color.Black;
            tbNrWiersza.Hint = null;
            tbNrWiersza.HintForeColor = Color.Gray;
            tbNrWiersza.Location = new Point(84, 17);
            tbNrWiersza.Name = "tbNrWiersza";
            tbNrWiersza.Size = new Size(53, 21);
            tbNrWiersza.TabIndex = 1;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = Color.Gray;
            tbAktualizacja.Location = new Point(378, 125);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new Size(200, 21);
            tbAktualizacja.TabIndex = 10;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = Color.Gray;
            tbUzytkownik.Location = new Point(84, 125);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new Size(242, 21);
            tbUzytkownik.TabIndex = 8;
            tbUzytkownik.TabStop = false;
            // 
            // dtpDataUmowy
            // 
            dtpDataUmowy.AllowNull = true;
            dtpDataUmowy.CustomFormat = "dd-MM-yyyy";
            dtpDataUmowy.Format = DateTimePickerFormat.Custom;
            dtpDataUmowy.Location = new Point(84, 17);
            dtpDataUmowy.Name = "dtpDataUmowy";
            dtpDataUmowy.ShowWeekNumbers = false;
            dtpDataUmowy.Size = new Size(130, 21);
            dtpDataUmowy.TabIndex = 1;
            dtpDataUmowy.Value = null;
            dtpDataUmowy.Visible = false;
            // 
            // F_DokSprzedazyDodInfo_Add
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(614, 158);
            Controls.Add(dtpDataUmowy);
            Controls.Add(cbKlucz);
            Controls.Add(lblWartosc);
            Controls.Add(tbWartosc);
            Controls.Add(lblInfo);
            Controls.Add(lblNrWiersza);
            Controls.Add(tbNrWiersza);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(lblKlucz);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_DokSprzedazyDodInfo_Add";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dodatkowe informacje dodawanie/edycja";
            Load += new EventHandler(F_DokSprzedazyDodInfo_Add_Load);
            KeyDown += new KeyEventHandler(F_DokSprzedazyDodInfo_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataUmowy).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
