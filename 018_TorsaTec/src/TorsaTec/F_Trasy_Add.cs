/*
 * Adds or edits one row of the tslTrasy table in a modal dialog, where -1 passed to the
 * constructor means "add" and any other value is the Nr of the row to edit. On Load, OpenData
 * builds a SqlDataAdapter with its own insert and update commands, fills a DataTable, and binds
 * the text boxes through a BindingSource. It then either appends a row with defaults or starts
 * editing the fetched row. SaveData validates the controls, stamps the user and time, and pushes
 * the row back through the adapter before closing with OK. The Nr field is checked for emptiness,
 * format and duplicates against the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;

namespace TorsaTec
{
    public class F_Trasy_Add : Form
    {
        /// <summary>
        /// The row being added or edited. It is set only in OpenData after a successful fill, so it
        /// stays null if loading failed.
        /// </summary>
        DataRowView drv;
        SqlDataAdapter da;
        readonly BindingSource bs = new BindingSource();
        readonly DataTable dt = new DataTable();
        /// <summary>
        /// -1 selects add mode. Otherwise this is the Nr to load, and it is also excluded from the
        /// duplicate check in tbNr_Validating.
        /// </summary>
        readonly int _nr;

        private IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private gnTextBoxCtrl tbNr;
        private Label lblWK;
        private ErrorProvider errorProv;
        private Button btnNr;

        public F_Trasy_Add(int nr)
        {
            InitializeComponent();
            _nr = nr;
        }

        public int CurrNr
        {
            // Lets the caller read the Nr of the saved row after the dialog returns OK.
            get { return Convert.ToInt32(drv["Nr"]); }
        }

        void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child, so the disabled audit
            // boxes are skipped and only tbNr and tbNazwa can fail.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // User and timestamp are written just before EndEdit so they go out in the
                        // same insert or update.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // Update sends the added row through InsertCommand and a modified row
                        // through UpdateCommand. On SqlException the dialog stays open with the
                        // row still pending.
                        da.Update(dt);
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
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

        }

        static int NewNumber()
        {
            // ISNULL makes an empty table yield 0, so the first number is 1. With MAX(Nr)=7 the
            // result is 8.
            return Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL(
                "SELECT ISNULL(MAX(Nr),0) from tslTrasy")) + 1;
        }

        void OpenData()
        {
            bool ok = false;

            try
            {
                // With _nr = -1 no row matches, but Fill still loads the schema. AddWithKey also
                // brings in the key and the column MaxLength used further down.
                SqlCommand cmd = new SqlCommand($"select * from tslTrasy WHERE Nr={_nr}", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                const string sqlInsert = @"insert into tslTrasy
                                                        (Nr, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Nr, @Nazwa, @Aktualizacja, @Uzytkownik)";

                const string sqlUpdate = @"UPDATE tslTrasy
                                                        SET Nr=@Nr, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Nr = @OldNr";

                // INSERT
                SqlCommand iCmd = new SqlCommand(sqlInsert, da.SelectCommand.Connection);
                string pName = "Nr";
                // Each parameter reads its value from the same-named column of the row's Current
                // version.
                iCmd.Parameters.Add(new SqlParameter("@" + pName,SqlDbType.Int)).SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Nazwa";
                iCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Aktualizacja";
                iCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uzytkownik";
                iCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + pName].SourceColumn = pName;

                // UPDATE
                SqlCommand uCmd = new SqlCommand(sqlUpdate, da.SelectCommand.Connection);
                pName = "Nr";
                uCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)).SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "OldNr";
                // OldNr reads the Original version of Nr, so a renumbered row is still found. For
                // example, editing 3 to 5 runs SET Nr=5 WHERE Nr=3.
                uCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int)).SourceVersion = DataRowVersion.Original;
                uCmd.Parameters["@" + pName].SourceColumn = "Nr";
                pName = "Nazwa";
                uCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Aktualizacja";
                uCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uzytkownik";
                uCmd.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + pName].SourceColumn = pName;

                da.InsertCommand = iCmd;
                da.UpdateCommand = uCmd;

                // The ok flag guards the binding block, so a failed load leaves the controls
                // unbound and drv null.
                da.Fill(dt);
                ok = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (ok)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes each keystroke straight into the row instead of waiting
                // for focus loss.
                tbNr.DataBindings.Add("Text", bs, "Nr", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_nr == -1)  // dodajemy
                {
                    // AddNew appends a row, and its defaults are then written directly to the row.
                    // ResetCurrentItem makes the bound boxes show those values.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Nazwa"] = string.Empty;
                    drv["Nr"] = NewNumber();
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else              // edytujemy
                {
                    drv = bs.Current as DataRowView;
                    // BeginEdit keeps changes pending until bs.EndEdit in SaveData, so closing
                    // without saving never commits them.
                    drv.BeginEdit();
                }
            }
        }

        private void F_Trasy_Add_Load(object sender, EventArgs e)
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

        private void F_Trasy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Only keys found in the accelerator table are handled here and marked Handled; any
            // other key falls through to the focused control.
            AcceleratorKey k1 = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k1))
            {
                switch ((Accelerators)(Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Refresh:
                        // Renumbering happens only while tbNr has focus. ReadValue is needed
                        // because the row was changed behind the binding.
                        if (tbNr.Focused && drv != null)
                        {
                            drv["Nr"] = NewNumber();
                            tbNr.DataBindings[0].ReadValue();
                        }
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs the same MAX(Nr)+1 query as NewNumber. The button has CausesValidation off, so
        /// clicking it does not trigger tbNr validation first.
        /// </summary>
        private void btnNr_Click(object sender, EventArgs e)
        {
            drv["Nr"] = Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL(
                "SELECT ISNULL(MAX(Nr),0) from tslTrasy")) + 1;
            tbNr.DataBindings[0].ReadValue();
        }

        private void F_Trasy_Add_Shown(object sender, EventArgs e)
        {
            tbNr.Focus();
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // An empty name cancels validation and shows an error icon. With AutoValidate set to
            // EnableAllowFocusChange, focus can still move, and the icon stays until Validated
            // clears it.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa musi wystąpić");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbNr_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNr.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbNr, "Numer musi mieć wartość");
            }
            else
            {
                int nr;
                // Non-numeric text gets the same message as empty text, and the method returns
                // before any database query.
                if (!int.TryParse(tbNr.Text, out nr))
                {
                    e.Cancel = true;
                    errorProv.SetError(tbNr, "Numer musi mieć wartość");
                    return;
                }
                // Counts other rows already using this number. The {nr}<>{_nr} term turns the
                // count to 0 when the row keeps its own number: editing route 4 and leaving 4
                // passes, while typing an existing 6 is rejected. In add mode _nr is -1, so every
                // match is rejected.
                e.Cancel = Convert.ToInt32(
                    CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tslTrasy where Nr={nr} AND {nr}<>{_nr}")) > 0;
                if (e.Cancel)
                {
                    errorProv.SetError(tbNr, "Taki numer już występuje");
                }
            }
        }

        private void tbNr_Validated(object sender, EventArgs e)
        {
            // Clearing the error only after a successful validation keeps the icon visible while
            // the value is still invalid.
            errorProv.SetError(tbNr, string.Empty);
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
        /// Builds the layout. btnExit has CausesValidation off and DialogResult Cancel, so it
        /// closes without validating. tbNr accepts at most two digits. KeyPreview lets
        /// F_Trasy_Add_KeyDown see keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Label lblUzytkownik;
            Label lblAktualizacja;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Trasy_Add));
            lblNazwa = new Label();
            lblWK = new Label();
            btnExit = new Button();
            btnSave = new Button();
            errorProv = new ErrorProvider(components);
            btnNr = new Button();
            tbUzytkownik = new gnTextBoxCtrl();
            tbAktualizacja = new gnTextBoxCtrl();
            tbNazwa = new gnTextBoxCtrl();
            tbNr = new gnTextBoxCtrl();
            lblUzytkownik = new Label();
            lblAktualizacja = new Label();
            ((ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new Point(263, 94);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new Size(40, 15);
            lblUzytkownik.TabIndex = 7;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new Point(8, 94);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new Size(75, 15);
            lblAktualizacja.TabIndex = 5;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new Point(20, 48);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new Size(45, 15);
            lblNazwa.TabIndex = 3;
            lblNazwa.Text = "Nazwa";
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new Point(20, 21);
            lblWK.Name = "lblWK";
            lblWK.Size = new Size(48, 15);
            lblWK.TabIndex = 0;
            lblWK.Text = "Nr trasy";
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(479, 45);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(86, 25);
            btnExit.TabIndex = 10;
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
            btnSave.Location = new Point(479, 14);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(86, 25);
            btnSave.TabIndex = 9;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // btnNr
            // 
            btnNr.CausesValidation = false;
            btnNr.FlatAppearance.BorderSize = 0;
            btnNr.FlatStyle = FlatStyle.Flat;
            btnNr.Image = (Image)resources.GetObject("btnNr.Image");
            btnNr.Location = new Point(74, 17);
            btnNr.Name = "btnNr";
            btnNr.Size = new Size(31, 23);
            btnNr.TabIndex = 1;
            btnNr.TabStop = false;
            btnNr.TextAlign = ContentAlignment.MiddleLeft;
            btnNr.UseVisualStyleBackColor = true;
            btnNr.Click += new EventHandler(btnNr_Click);
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.Enabled = false;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = Color.Gray;
            tbUzytkownik.Location = new Point(309, 91);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.Size = new Size(256, 21);
            tbUzytkownik.TabIndex = 8;
            tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.Enabled = false;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = Color.Gray;
            tbAktualizacja.Location = new Point(89, 91);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.Size = new Size(168, 21);
            tbAktualizacja.TabIndex = 6;
            tbAktualizacja.TabStop = false;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = Color.LemonChiffon;
            tbNazwa.FocusedForeColor = Color.Black;
            tbNazwa.Hint = "wprowadź nazwę trasy";
            tbNazwa.HintForeColor = Color.Gray;
            tbNazwa.Location = new Point(107, 45);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new Size(242, 21);
            tbNazwa.TabIndex = 4;
            tbNazwa.Validating += new CancelEventHandler(tbNazwa_Validating);
            tbNazwa.Validated += new EventHandler(tbNazwa_Validated);
            // 
            // tbNr
            // 
            tbNr.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNr.AllowNegativeSign = false;
            tbNr.AutoSelectText = false;
            tbNr.CharacterCasing = CharacterCasing.Upper;
            tbNr.FocusedBackColor = Color.LemonChiffon;
            tbNr.FocusedForeColor = Color.Black;
            tbNr.Hint = null;
            tbNr.HintForeColor = Color.Gray;
            tbNr.Location = new Point(107, 18);
            tbNr.MaxLength = 2;
            tbNr.Name = "tbNr";
            tbNr.Size = new Size(57, 21);
            tbNr.TabIndex = 2;
            tbNr.Validating += new CancelEventHandler(tbNr_Validating);
            tbNr.Validated += new EventHandler(tbNr_Validated);
            // 
            // F_Trasy_Add
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(584, 130);
            Controls.Add(btnNr);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(lblUzytkownik);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblAktualizacja);
            Controls.Add(tbAktualizacja);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Controls.Add(tbNr);
            Controls.Add(lblWK);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Trasy_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Trasy dodawanie/edycja";
            Load += new EventHandler(F_Trasy_Add_Load);
            Shown += new EventHandler(F_Trasy_Add_Shown);
            KeyDown += new KeyEventHandler(F_Trasy_Add_KeyDown);
            ((ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
