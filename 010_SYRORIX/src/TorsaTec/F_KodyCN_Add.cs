/*
 * A dialog that adds or edits one row of the fksKodPCN table, keyed by Kod. On Load, OpenData
 * builds a SqlDataAdapter from a select filtered by the given code plus hand-written insert and
 * update commands, fills a DataTable, and binds the text boxes and checkbox through a
 * BindingSource. An empty code appends a new row; any other code puts the fetched row into edit
 * mode. Saving, by button or accelerator key, validates Kod and Nazwa, stamps user and time, and
 * pushes the table back through the adapter. The drv field holds the edited row and is shared by
 * OpenData, SaveData and CurrKOD.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;

namespace TorsaTec
{
    public class F_KodyCN_Add : Form
    {
        /// <summary>
        /// Row under edit; assigned in OpenData only after a successful fill.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Code passed by the caller; an empty string selects add mode, any other value is loaded
        /// and edited.
        /// </summary>
        private readonly string _kod;
        private IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private gnTextBoxCtrl tbKod;
        private Label lblKod;
        private ErrorProvider errorProv;
        private CheckBox chbIloscWJM;

        /// <summary>
        /// Only stores the code; the database is read later, in the Load handler.
        /// </summary>
        public F_KodyCN_Add(string kod)
        {
            InitializeComponent();
            _kod = kod;
        }

        public string CurrKOD
        {
            // A DBNull value fails the as-cast and yields null, so this returns an empty string
            // instead; after a successful save it gives the code actually stored.
            get { return drv["Kod"] as string ?? string.Empty; }
        }

        private void SaveData()
        {
            // The form has AutoValidate disabled, so the Validating handlers of tbKod and tbNazwa
            // run only here, not on focus changes.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Stamps are written before EndEdit so they go out in the same row version
                        // as the user's edits.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // Update sends an added row through InsertCommand and a modified row
                        // through UpdateCommand.
                        da.Update(dt);
                        // OK tells the caller the row was stored; on a SqlException the form stays
                        // open so the user can correct and retry.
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
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool columnRead = false;
            try
            {
                // Fill also loads the table schema, so in add mode the DataTable has its columns
                // even when no row matches.
                SqlCommand selectCommand = new SqlCommand(
                    "select * from fksKodPCN WHERE Kod=@Kod", CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@Kod", _kod ?? string.Empty);

                da = new SqlDataAdapter(selectCommand);

                // AddWithKey brings in key and column MaxLength information, which later sizes the
                // text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                var insertCommand = new SqlCommand(
                    @"insert into fksKodPCN
                                                        (Kod, Nazwa, IloscWJM, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Kod, @Nazwa,@IloscWJM, @Aktualizacja, @Uzytkownik)",
                    da.SelectCommand.Connection);

                // The WHERE uses @KodOryg rather than @Kod so that the code itself can be changed
                // in an edit.
                var updateCommand = new SqlCommand(
                    @"UPDATE fksKodPCN
                                                        SET Kod=@Kod, Nazwa=@Nazwa, IloscWJM=@IloscWJM, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Kod = @KodOryg", da.SelectCommand.Connection);

                // Each parameter reads the Current version of the same-named column of the row
                // being saved.
                string paramIdentifier = "Kod";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramIdentifier, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + paramIdentifier].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramIdentifier].SourceColumn = paramIdentifier;

                paramIdentifier = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramIdentifier, SqlDbType.VarChar));
                insertCommand.Parameters["@" + paramIdentifier].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramIdentifier].SourceColumn = paramIdentifier;

                paramIdentifier = "IloscWJM";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramIdentifier, SqlDbType.Bit));
                insertCommand.Parameters["@" + paramIdentifier].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramIdentifier].SourceColumn = paramIdentifier;

                paramIdentifier = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramIdentifier, SqlDbType.DateTime));
                insertCommand.Parameters["@" + paramIdentifier].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramIdentifier].SourceColumn = paramIdentifier;

                paramIdentifier = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramIdentifier, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + paramIdentifier].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramIdentifier].SourceColumn = paramIdentifier;

                paramIdentifier = "Kod";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramIdentifier, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + paramIdentifier].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramIdentifier].SourceColumn = paramIdentifier;

                // Reads the Original version of Kod, the value as loaded; editing ABCD to ABCE
                // sends Kod=ABCE and KodOryg=ABCD, so the ABCD row is updated.
                updateCommand.Parameters.Add(new SqlParameter("@KodOryg", SqlDbType.NVarChar));
                updateCommand.Parameters["@KodOryg"].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@KodOryg"].SourceColumn = paramIdentifier;

                paramIdentifier = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramIdentifier, SqlDbType.VarChar));
                updateCommand.Parameters["@" + paramIdentifier].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramIdentifier].SourceColumn = paramIdentifier;

                paramIdentifier = "IloscWJM";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramIdentifier, SqlDbType.Bit));
                updateCommand.Parameters["@" + paramIdentifier].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramIdentifier].SourceColumn = paramIdentifier;

                paramIdentifier = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramIdentifier, SqlDbType.DateTime));
                updateCommand.Parameters["@" + paramIdentifier].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramIdentifier].SourceColumn = paramIdentifier;

                paramIdentifier = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramIdentifier, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + paramIdentifier].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramIdentifier].SourceColumn = paramIdentifier;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // Commands are attached before Fill; columnRead becomes true only if every step
                // succeeded, otherwise the message is shown and nothing is bound.
                da.Fill(dt);
                columnRead = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (columnRead)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each keystroke into the row, so validation and CurrKOD
                // see the current text.
                tbKod.DataBindings.Add("Text", bs, "Kod", true, DataSourceUpdateMode.OnPropertyChanged);
                // Replaces the designer's limit of 4 with the column length from the loaded
                // schema.
                tbKod.MaxLength = dt.Columns["Kod"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                chbIloscWJM.DataBindings.Add("Checked", bs, "IloscWJM", true,
                                 DataSourceUpdateMode.OnPropertyChanged);
                // Stamp fields are shown in disabled boxes; SaveData sets their values in the row
                // itself.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_kod == string.Empty)
                {
                    // AddNew appends a row and makes it current; defaults are then set directly on
                    // it, and ResetCurrentItem refreshes the bound controls to show them.
                    bs.AddNew();
                    
                    drv = bs.Current as DataRowView;
                    drv["IloscWJM"] = true;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Holds edits as pending until bs.EndEdit in SaveData.
                    drv.BeginEdit();
                }
            }
        }

        private void F_KodyCN_Add_Load(object sender, EventArgs e)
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

        private void F_KodyCN_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys first; only keys found in
            // Parametry.accelHash are consumed, others reach the focused control.
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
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

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // An empty name cancels validation, keeping focus on the box and showing the error;
            // tbNazwa_Validated clears it once the name is filled.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbNazwa, "Nazwa musi być wpisana");
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbKod_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbKod.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKod, "Kod musi być wpisany");
            }
            else
            {
                // Counts rows with the entered code, except when it equals the code being edited;
                // editing ABCD and keeping ABCD makes 'ABCD'<>'ABCD' false, so the count is 0,
                // while changing it to a code already stored gives 1 and cancels. Single quotes
                // are doubled so they stay inside the SQL literals.
                e.Cancel =
                    Convert.ToInt32(
                        CommonInfo.ReturnSingleValueFromSQL(
                            string.Format("SELECT COUNT(*) FROM fksKodPCN where Kod='{0}' AND '{0}'<>'{1}'",
                                          tbKod.Text.Replace("'", "''"),
                                          (_kod ?? string.Empty).Replace("'", "''")))) > 0;
                if (e.Cancel)
                    errorProv.SetError(tbKod, "Taki kod już istnieje");
            }
        }

        /// <summary>
        /// Runs only after validation passed, so any earlier error mark is removed.
        /// </summary>
        private void tbKod_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKod, string.Empty);
        }

        /// <summary>
        /// components owns the ErrorProvider created in InitializeComponent.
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
        /// btnExit has CausesValidation off and is the CancelButton, so Escape or Zakończ closes
        /// the form without running field validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KodyCN_Add));
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbKod = new gnCommonControls.gnTextBoxCtrl();
            this.lblKod = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chbIloscWJM = new System.Windows.Forms.CheckBox();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(259, 112);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 7;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(4, 112);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 5;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.Location = new System.Drawing.Point(305, 109);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 8;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.Location = new System.Drawing.Point(85, 109);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 6;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(105, 39);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(335, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(16, 42);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbKod
            // 
            this.tbKod.AllowNegativeSign = false;
            this.tbKod.AutoSelectText = false;
            this.tbKod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKod.Location = new System.Drawing.Point(105, 12);
            this.tbKod.MaxLength = 4;
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(148, 21);
            this.tbKod.TabIndex = 1;
            this.tbKod.Validated += new System.EventHandler(this.tbKod_Validated);
            this.tbKod.Validating += new System.ComponentModel.CancelEventHandler(this.tbKod_Validating);
            // 
            // lblKod
            // 
            this.lblKod.AutoSize = true;
            this.lblKod.Location = new System.Drawing.Point(16, 15);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(49, 15);
            this.lblKod.TabIndex = 0;
            this.lblKod.Text = "Kod CN";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(475, 42);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 10;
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
            this.btnSave.Location = new System.Drawing.Point(475, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chbIloscWJM
            // 
            this.chbIloscWJM.Location = new System.Drawing.Point(12, 66);
            this.chbIloscWJM.Name = "chbIloscWJM";
            this.chbIloscWJM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbIloscWJM.Size = new System.Drawing.Size(106, 17);
            this.chbIloscWJM.TabIndex = 16;
            this.chbIloscWJM.Text = "Ilość w JM";
            this.chbIloscWJM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbIloscWJM.UseVisualStyleBackColor = true;
            // 
            // F_KodyCN_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(570, 141);
            this.Controls.Add(this.chbIloscWJM);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbKod);
            this.Controls.Add(this.lblKod);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KodyCN_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kody CN dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_KodyCN_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KodyCN_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
