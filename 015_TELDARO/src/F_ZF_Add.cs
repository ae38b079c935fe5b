/*
 * Dialog for adding or editing one entry of stw_slZF. A non-empty key loads the row with that ZF;
 * an empty key starts a new row. The Load handler calls OpenData, which builds the adapter's
 * select, insert and update commands, fills the table and binds the text boxes through a
 * BindingSource. SaveData runs from the Save button or the Save accelerator: it validates the
 * fields, stamps user and time, and pushes the row back through the adapter. The adapter, table
 * and edited row view are shared by these two methods, so SaveData only works after OpenData has
 * loaded data. A successful save returns DialogResult.OK, after which the caller can read CurrZF.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using Microsoft.Data.SqlClient;

namespace TELDARO
{
    public class F_ZF_Add : Form
    {
        /// <summary>
        /// The row being edited: the new row in add mode, the current loaded row in edit mode. It
        /// is set only at the end of a successful OpenData.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Key passed by the caller; an empty string switches OpenData into add mode.
        /// </summary>
        private readonly string _ZF;
        /// <summary>
        /// Created in OpenData and reused by SaveData, so its insert and update commands must exist
        /// before any save.
        /// </summary>
        private SqlDataAdapter da;
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// Constructor
        /// </summary>
        public F_ZF_Add(string ZF)
        {
            InitializeComponent();

            // Stored only here; loading waits for the Load event.
            _ZF = ZF;
        }

        /// <summary>
        /// Symbol ZF
        /// </summary>
        public string CurrZF => Convert.ToString(drv["ZF"]);

        /// <summary>
        /// Zapis do bazy
        /// </summary>
        void SaveData()
        {
            // sprawdzam czy wszystkie dane zostały wypełnione
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Form.Validate also has to pass; if it returns false, nothing is saved and no
                // message is shown.
                if (Validate())
                {
                    try
                    {
                        // Overwrites the user and time set when a new row was added, so the stored
                        // values reflect the moment of saving, not of opening.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // Commits the pending edit (from AddNew or BeginEdit), marking the row
                        // Added or Modified so that Update picks the matching command.
                        bs.EndEdit();

                        // Runs the insert command for Added rows and the update command for
                        // Modified rows, filling parameters from the row versions set up in
                        // OpenData.
                        da.Update(dt);

                        DialogResult = DialogResult.OK;
                        Close();
                    }

                    catch (SqlException SQLex)
                    {
                        // On a database error the dialog stays open with the user's edits, so the
                        // save can be retried.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(SQLex);
                    }
                }
            }

            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void OpenData()
        {
            // Guards the binding step: if building or filling failed, the exception text is shown
            // and the controls stay unbound.
            bool loaded = false;

            try
            {
                string select = "select ZF, Nazwa, Aktualizacja, Uzytkownik from stw_slZF WHERE ZF=@ZFSel";

                SqlCommand sel = new SqlCommand(select, lanroVio.CommonInfo.Conn);
                // The key goes in as a parameter rather than being concatenated into the SQL text.
                sel.Parameters.Add(new SqlParameter("@ZFSel", SqlDbType.NVarChar)).Value = (object)_ZF ?? string.Empty;

                da = new SqlDataAdapter(sel);
                // Brings key and column schema with the data; the MaxLength values read below come
                // from this schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand insertCommand = new SqlCommand("INSERT INTO stw_slZF\r\n                                                        (ZF, Nazwa, Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@ZF, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand updateCommand = new SqlCommand("UPDATE stw_slZF SET\r\n                                                        ZF=@ZF, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                                                        WHERE ZF=@ZFOryg", da.SelectCommand.Connection);

                string name = "ZF";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;


                // Takes the ZF value the row had when it was loaded, so the symbol itself can be
                // changed. Example: loaded AB, typed CD gives SET ZF=CD WHERE ZF=AB.
                name = "ZFOryg";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + name].SourceColumn = "ZF";
                name = "ZF";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                // @ZF in the update takes the edited value, unlike @ZFOryg above.
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                da.Fill(dt);

                loaded = true;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (loaded)
            {
                // bindsource pomiędzy dataSource i kontrolkami
                bs.DataSource = dt;
                // OnPropertyChanged writes each keystroke into the row at once, so the row already
                // holds the typed text when SaveData commits it.
                tbSP.DataBindings.Add("Text", bs, "ZF", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSP.MaxLength = dt.Columns["ZF"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // The user and time boxes are read-only displays with default update mode; these
                // values are only ever set in code.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Add mode: a new row is created with the current user and time, and ResetBindings
                // refreshes the bound controls so they show these values.
                if (_ZF.Length == 0)
                {
                    // The new row gets the current user and time. ResetBindings refreshes the
                    // bound controls so they show them.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetBindings(false);
                }

                else
                {
                    // rozpoczynam edycję danych odczytanych z bazy
                    drv = bs.Current as DataRowView;
                    // Keeps the changes pending on the row until bs.EndEdit in SaveData commits
                    // them.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// On Load
        /// </summary>
        private void F_ZF_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// On key press
        /// </summary>
        private void F_ZF_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // With KeyPreview on, the form sees keys before the focused control. Any key found in
            // the accelerator table is marked handled, including ones mapped to actions other than
            // Exit or Save.
            lanroVio.AcceleratorKey e_acc = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(e_acc))
            {
                lanroVio.Accelerators accel = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accel)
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

        /// <summary>
        /// The button has CausesValidation off, so closing does not trip the required-field checks.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbSP_Validating(object sender, CancelEventArgs e)
        {
            // Only emptiness is checked here. With AutoValidate set to EnableAllowFocusChange,
            // focus may still leave the box, and ValidateChildren in SaveData catches it later.
            e.Cancel = tbSP.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSP, "Symbol jest polem wymaganym");
            }
        }

        private void tbSP_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the field passes validation.
            errorProv.SetError(tbSP, string.Empty);
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Same required-field rule as for the symbol box, with its own error message.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
            }
        }

        #region Windows Form Designer generated code

        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbSP;
        private Label lblP;

        private IContainer components;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private ErrorProvider errorProv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets KeyPreview for the accelerator handler, CancelButton so Escape
        /// exits, AutoValidate, and uppercase entry for the symbol box.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZF_Add));
            lblP = new Label();
            btnExit = new Button();
            btnSave = new Button();
            lblNazwa = new Label();
            errorProv = new ErrorProvider(components);
            tbNazwa = new gnTextBoxCtrl();
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            tbSP = new gnTextBoxCtrl();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            ((ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new Point(348, 127);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new Size(36, 15);
            lblDataWprowadzenia.TabIndex = 6;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new Point(16, 127);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new Size(78, 15);
            lblWprowadzil.TabIndex = 4;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblP
            // 
            lblP.AutoSize = true;
            lblP.Location = new Point(13, 15);
            lblP.Name = "lblP";
            lblP.Size = new Size(48, 15);
            lblP.TabIndex = 0;
            lblP.Text = "Symbol";
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(495, 43);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 9;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(495, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 25);
            btnSave.TabIndex = 8;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new Point(13, 46);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new Size(45, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = Color.LemonChiffon;
            tbNazwa.FocusedForeColor = Color.Black;
            tbNazwa.Location = new Point(96, 43);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new Size(334, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += tbNazwa_Validated;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Location = new Point(390, 124);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new Size(200, 21);
            tbAktualizacja.TabIndex = 7;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Location = new Point(96, 124);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new Size(242, 21);
            tbUzytkownik.TabIndex = 5;
            tbUzytkownik.TabStop = false;
            // 
            // tbSP
            // 
            tbSP.AutoSelectText = false;
            tbSP.CharacterCasing = CharacterCasing.Upper;
            tbSP.FocusedBackColor = Color.LemonChiffon;
            tbSP.FocusedForeColor = Color.Black;
            tbSP.Location = new Point(96, 12);
            tbSP.Name = "tbSP";
            tbSP.Size = new Size(52, 21);
            tbSP.TabIndex = 1;
            tbSP.Validating += tbSP_Validating;
            tbSP.Validated += tbSP_Validated;
            // 
            // F_ZF_Add
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(601, 159);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(tbSP);
            Controls.Add(lblP);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ZF_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Źródło finansowania    dodawanie/edycja";
            Load += F_ZF_Add_Load;
            KeyDown += F_ZF_Add_KeyDown;
            ((ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
