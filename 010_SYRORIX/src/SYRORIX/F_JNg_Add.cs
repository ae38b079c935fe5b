/*
 * Runs a dialog that adds or edits one row of the fksJNGrupy table, keyed by GrJN. On Load,
 * OpenData builds a SqlDataAdapter with a parameterized select on the key passed to the
 * constructor, plus hand-built insert and update commands. It then fills a DataTable and binds the
 * text boxes to it through a BindingSource. An empty key starts a new row stamped with the login
 * name and the current time; any other key puts the fetched row into edit. Validating handlers
 * require both fields and reject a symbol already in the table, and SaveData writes the row
 * through the adapter only after validation passes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public class F_JNg_Add : Form
    {
        /// <summary>
        /// Row view under edit, assigned in OpenData after a successful fill; CurrTyp and the
        /// new-row stamping read and write through it.
        /// </summary>
        private DataRowView drv;
        private DataTable tslTypy = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Empty string means a new row is being added. Otherwise it is the GrJN of the row to
        /// edit, used both to select that row and as the WHERE key of the update.
        /// </summary>
        readonly string _typ;
        private SqlDataAdapter da;
        private SqlConnection conn;
        private System.ComponentModel.IContainer components;
        private gnTextBoxCtrl tbTyp;
        private gnTextBoxCtrl tbNazwa;
        private ErrorProvider errorProv;
        private Panel panButtons;
        private Button btnExit;
        private Button btnSave;
        private Panel panInfoAktualizacja;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;

        public F_JNg_Add(string typ)
        {
            InitializeComponent();
            this._typ = typ;
            // Symbols typed into the key box are forced to upper case, so the duplicate check in
            // tbTypKlienta_Validating compares upper-case values.
            this.tbTyp.CharacterCasing = CharacterCasing.Upper;
        }

        public string CurrTyp
        {
            get
            {
                // Reads the key from the bound row, so it reflects an edited symbol once the
                // binding has pushed it; drv is set only after Load has run OpenData.
                return Convert.ToString(drv["GrJN"]);
            }
        }

        private void SaveData()
        {
            //sprawdzenie czy wszystkie pola sa poprawne
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // ValidateChildren has already passed; this second check must also succeed before
                // anything is written.
                if (Validate())
                {
                    try
                    {
                        //zapisz dane
                        bs.EndEdit();
                        // EndEdit above commits the bound values into the DataRow, giving it the
                        // Added or Modified state from which Update chooses InsertCommand or
                        // UpdateCommand.
                        da.Update(tslTypy);
                        this.Close();
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception e)
                    {
                        // The form stays open with the edits in place, so the user can correct the
                        // data and save again.
                        MessageBox.Show(e.Message, "Błąd");
                    }
                }
            }
            else
            {
                // Reached when a Validating handler cancelled, which
                // AutoValidate.EnableAllowFocusChange allows without locking focus on the field.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool otwarto = false;
            try
            {
                //nawiazanie polaczenia z baza
                conn = lanroVio.CommonInfo.NewConnection(lanroVio.CommonInfo.ConnectionString);
                //podstawowe parametry DataAdaptera
                SqlCommand stSql = new SqlCommand("select * from fksJNGrupy where GrJN=@Typ", conn);
                // A null key is sent as DBNull; in SQL, GrJN=NULL matches no row, so the fill
                // returns an empty table.
                stSql.Parameters.Add(new SqlParameter("@Typ", SqlDbType.NVarChar)).Value = (object)_typ ?? DBNull.Value;
                da = new SqlDataAdapter(stSql);
                // AddWithKey copies key and column length information into the table schema; the
                // MaxLength values applied to the text boxes below come from here.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //DataAdapter - INSERT 
                SqlCommand stInsert = new SqlCommand("insert into fksJNGrupy\r\n" +
                                                        "(GrJN, Nazwa, Aktualizacja, Uzytkownik)\r\n" +
                                                        "values (@GrJN, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                //DataAdapter - UPDATE 
                SqlCommand stUpdate = new SqlCommand("update fksJNGrupy SET\r\n" +
                                                        "GrJN=@GrJN, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                                                        "WHERE GrJN=@OldGrJN", da.SelectCommand.Connection);
                // The old key is fixed to the constructor value rather than bound to the row's
                // original version. Renaming A1 to B2 therefore runs UPDATE ... WHERE GrJN='A1'
                // with @GrJN='B2'.
                stUpdate.Parameters.Add(new SqlParameter("@OldGrJN", SqlDbType.NVarChar)).Value = (object)_typ ?? DBNull.Value;

                string paramName;

                //Parametry INSERT
                paramName = "GrJN";
                // Each insert and update parameter names its SourceColumn with the Current row
                // version, so Update fills it from the row's present value of that column.
                stInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                stInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                stInsert.Parameters["@" + paramName].SourceColumn = paramName;


                paramName = "Nazwa";
                stInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                stInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                stInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                stInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                stInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                stInsert.Parameters["@" + paramName].SourceColumn = paramName;


                paramName = "Uzytkownik";
                stInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                stInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                stInsert.Parameters["@" + paramName].SourceColumn = paramName;

                //Parametry UPDATE
                paramName = "GrJN";
                stUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                stUpdate.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                stUpdate.Parameters["@" + paramName].SourceColumn = paramName;


                paramName = "Nazwa";
                stUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                stUpdate.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                stUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                stUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                stUpdate.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                stUpdate.Parameters["@" + paramName].SourceColumn = paramName;


                paramName = "Uzytkownik";
                stUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                stUpdate.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                stUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                //DataadapterCommands
                da.InsertCommand = stInsert;
                da.UpdateCommand = stUpdate;

                // Fill runs last, after both commands are attached; the flag below is set only
                // when every step up to here succeeded.
                da.Fill(tslTypy);
                otwarto = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // After a failure the message has been shown and no control is bound.
            if (otwarto)
            {
                bs.DataSource = tslTypy;
                tbTyp.DataBindings.Add("Text", bs, "GrJN");
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");

                // Caps typing at the database column width taken from the AddWithKey schema.
                tbTyp.MaxLength = tslTypy.Columns["GrJN"].MaxLength;
                tbNazwa.MaxLength = tslTypy.Columns["Nazwa"].MaxLength;


                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (this._typ.Length == 0)
                {
                    // AddNew appends a Detached row to the table and makes it current; the audit
                    // columns are then written directly into it.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The values were set on the row, not typed into the controls, so the bound
                    // boxes are refreshed to show them.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Editing an existing row: the first row of the fill becomes current and
                    // enters edit, which EndEdit in SaveData later commits.
                    drv.BeginEdit();
                }
            }
        }

        private void F_JNg_Add_Load(object sender, EventArgs e)
        {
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

        private void F_JNg_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ac = new AcceleratorKey(e.KeyData);

            // Only keys found in the accelerator table are handled, and only Exit and Save trigger
            // an action. Handled is set for every key found in the table, so the focused control
            // never receives it.
            if (Parametry.accelHash.ContainsKey(ac))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void F_JNg_Add_Shown(object sender, EventArgs e)
        {
            // Falls back to the name box when the symbol box cannot take focus.
            if (tbTyp.CanFocus)
                tbTyp.Focus();
            else
                tbNazwa.Focus();
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Trims before measuring, so a name made only of spaces counts as empty.
            if (tbNazwa.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest wymagana!!");
                e.Cancel = true;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, "");
        }

        private void tbTypKlienta_Validating(object sender, CancelEventArgs e)
        {
            string val = tbTyp.Text;
            // Unlike the name, the symbol is not trimmed, so a single space passes this check.
            e.Cancel = val.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbTyp, "Symbol jest wymagany");
                return;
            }
            // When editing, an unchanged symbol would find its own row and look like a duplicate.
            // The lookup therefore runs only if the symbol differs from the loaded key: keeping A1
            // skips it, and changing to B2 counts rows with B2.
            if (_typ != String.Empty)
            {
                // Single quotes are doubled before the value is placed in the SQL literal, so O'K
                // becomes 'O''K'.
                if ((_typ != val) && Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksJNGrupy WHERE GrJN='{0}'", val.Replace("'", "''")))) > 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbTyp, "Taki symbol już jest");
                    return;
                }
            }
            else
            {
                // When adding, any existing row with this symbol is a duplicate.
                if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksJNGrupy WHERE GrJN='{0}'", val.Replace("'", "''")))) > 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbTyp, "Taki symbol już jest");
                    return;
                }
            }
        }

        private void tbTypKlienta_Validated(object sender, EventArgs e)
        {
            // Clears the marker left by a previous failed validation once the field passes.
            errorProv.SetError(tbTyp, "");
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the container, which owns the ErrorProvider created
            // in InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label lblTypKlienta;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JNg_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panButtons = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panInfoAktualizacja = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbTyp = new gnCommonControls.gnTextBoxCtrl();
            lblTypKlienta = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panButtons.SuspendLayout();
            this.panInfoAktualizacja.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTypKlienta
            // 
            lblTypKlienta.AutoSize = true;
            lblTypKlienta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblTypKlienta.Location = new System.Drawing.Point(10, 29);
            lblTypKlienta.Name = "lblTypKlienta";
            lblTypKlienta.Size = new System.Drawing.Size(58, 17);
            lblTypKlienta.TabIndex = 2;
            lblTypKlienta.Text = "Symbol:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label1.Location = new System.Drawing.Point(12, 61);
            label1.Name = "nazwaLabel";
            label1.Size = new System.Drawing.Size(54, 17);
            label1.TabIndex = 3;
            label1.Text = "Nazwa:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(439, 8);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(12, 8);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panButtons
            // 
            this.panButtons.Controls.Add(this.btnExit);
            this.panButtons.Controls.Add(this.btnSave);
            this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panButtons.Location = new System.Drawing.Point(743, 0);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(109, 172);
            this.panButtons.TabIndex = 6;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(3, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 1;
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
            this.btnSave.Location = new System.Drawing.Point(3, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panInfoAktualizacja
            // 
            this.panInfoAktualizacja.Controls.Add(this.tbAktualizacja);
            this.panInfoAktualizacja.Controls.Add(lblDataWprowadzenia);
            this.panInfoAktualizacja.Controls.Add(this.tbUzytkownik);
            this.panInfoAktualizacja.Controls.Add(lblWprowadzil);
            this.panInfoAktualizacja.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panInfoAktualizacja.Location = new System.Drawing.Point(0, 134);
            this.panInfoAktualizacja.Margin = new System.Windows.Forms.Padding(0);
            this.panInfoAktualizacja.Name = "panInfoAktualizacja";
            this.panInfoAktualizacja.Size = new System.Drawing.Size(743, 38);
            this.panInfoAktualizacja.TabIndex = 7;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(488, 4);
            this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(178, 21);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(96, 5);
            this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(310, 21);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(69, 58);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(641, 23);
            this.tbNazwa.TabIndex = 4;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbTyp
            // 
            this.tbTyp.AutoSelectText = false;
            this.tbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTyp.Location = new System.Drawing.Point(69, 26);
            this.tbTyp.Name = "tbTyp";
            this.tbTyp.Size = new System.Drawing.Size(150, 23);
            this.tbTyp.TabIndex = 3;
            this.tbTyp.Validating += new System.ComponentModel.CancelEventHandler(this.tbTypKlienta_Validating);
            this.tbTyp.Validated += new System.EventHandler(this.tbTypKlienta_Validated);
            // 
            // F_JNg_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(852, 172);
            this.Controls.Add(this.panInfoAktualizacja);
            this.Controls.Add(this.panButtons);
            this.Controls.Add(label1);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(lblTypKlienta);
            this.Controls.Add(this.tbTyp);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_JNg_Add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grupy obiektów jednostek naturalnych    Dodawanie / edycja";
            this.Load += new System.EventHandler(this.F_JNg_Add_Load);
            this.Shown += new System.EventHandler(this.F_JNg_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JNg_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panButtons.ResumeLayout(false);
            this.panInfoAktualizacja.ResumeLayout(false);
            this.panInfoAktualizacja.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
