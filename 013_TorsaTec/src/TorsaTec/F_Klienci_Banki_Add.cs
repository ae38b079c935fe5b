/*
 * A modal dialog that adds or edits one row of tslBanki, the bank accounts of a client identified
 * by a UID. On Load, OpenData fills a DataTable through a SqlDataAdapter. It also gives that
 * adapter insert and update commands whose parameters read the row's current column values. It
 * then binds the edit controls through a shared BindingSource. An _IDPoz of -1 appends a new row
 * with defaults, and any other value puts the fetched row into edit. SaveData runs from the Save
 * button or the Save accelerator, pushes the edits through the adapter and closes with
 * DialogResult.OK, after which a caller can read CurrID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    public class F_Klienci_Banki_Add : Form
    {
        /// <summary>
        /// Every control binding goes through this source, and its Current item is the row held in
        /// drv.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Receives the rows of the select, plus any row appended for a new entry; da.Update writes
        /// its added or modified rows back.
        /// </summary>
        readonly System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// The row being edited, set in OpenData and read by CurrID; it stays null if OpenData
        /// fails.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Created in OpenData, so SaveData depends on the form having loaded first.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Client key written to UID_MainTab of a new row; a null value is sent to the select as
        /// DBNull.
        /// </summary>
        readonly string _UIDKlienta;
        /// <summary>
        /// ID of the row to edit, or -1 to add a new one.
        /// </summary>
        readonly int _IDPoz;

        private System.ComponentModel.IContainer components;
        private Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private Label lblKonto;
        private CheckBox cbSetAsDefault;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbSWIFT;
        private Label lblSWIFT;

        public F_Klienci_Banki_Add(string UIDKlienta, int IDPoz)
        {
            InitializeComponent();
            _UIDKlienta = UIDKlienta;
            _IDPoz = IDPoz;
        }

        /// <summary>
        /// For a new row this reads the server-assigned ID only after a save, because the insert
        /// batch's trailing SELECT refreshes the row.
        /// </summary>
        public int CurrID
        {
            get { return Convert.ToInt32(drv["ID"]); }
        }
        /// <summary>
        /// ValidateChildren runs the Validating handlers of enabled controls. tbKonto_Validating
        /// never cancels, so a doubtful IBAN only shows an error icon and does not block the save.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validates the control that has focus, so its binding pushes the typed value into
                // the row before EndEdit.
                if (this.Validate())
                {
                    try
                    {
                        // Commits the pending edit on drv, which marks an edited row as Modified
                        // or finishes adding a new one.
                        bs.EndEdit();
                        // The adapter picks InsertCommand for an added row and UpdateCommand for a
                        // modified row; an unchanged row sends nothing.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a database error the form stays open and the row keeps its unsaved
                        // changes, so the user can retry.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the adapter and its commands, fills dt, and only after a successful fill binds
        /// the controls and prepares drv.
        /// </summary>
        private void OpenData()
        {
            bool success = false;
            try
            {
                // When _IDPoz is -1 this select is mainly needed for the column schema; the new
                // row itself comes from bs.AddNew below.
                SqlCommand cmdSelect = new SqlCommand(@"select * from tslBanki WHERE UID_MainTab=@UID_MainTab AND ID=@ID", lanroVio.CommonInfo.Conn);
                cmdSelect.Parameters.AddWithValue("@UID_MainTab", (object)_UIDKlienta ?? DBNull.Value);
                cmdSelect.Parameters.AddWithValue("@ID", _IDPoz);
                da = new SqlDataAdapter(cmdSelect);
                // AddWithKey also loads the primary key and each column's MaxLength, which the
                // binding code below copies into the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing SELECT refreshes the new row with its server-assigned ID.
                // SCOPE_IDENTITY is limited to this batch, so it returns the row this insert
                // created.
                SqlCommand cmdInsert = new SqlCommand(@"insert into tslBanki
                                                        (Nazwa, Konto, Swift, Domyslny, UID_MainTab, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Nazwa, @Konto, @Swift, @Domyslny, @UID_MainTab, @Aktualizacja, @Uzytkownik);
                                                        SELECT ID, Nazwa, Konto, Domyslny, UID_MainTab, Aktualizacja, Uzytkownik FROM tslBanki WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
                
                // The update is keyed by ID alone, with UID_MainTab written back like the other
                // columns.
                SqlCommand cmdUpdate = new SqlCommand(@"UPDATE tslBanki
                                                        SET Nazwa=@Nazwa, Konto=@Konto, Swift=@Swift, Domyslny=@Domyslny, UID_MainTab=@UID_MainTab, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter takes the Current version of the column with the same name at the
                // moment da.Update runs. The insert has no ID parameter because the server assigns
                // it.
                string pName = "Konto";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Swift";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Domyslny";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Bit));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;

                pName = "UID_MainTab";
                cmdInsert.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + pName].SourceColumn = pName;


                // ID is needed only for the update's WHERE clause.
                pName = "ID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Konto";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Swift";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Domyslny";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;
                
                pName = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;

                pName = "UID_MainTab";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + pName].SourceColumn = pName;


                // Fill comes after the commands are attached; any failure in this block skips all
                // the binding below.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;
                da.Fill(dt);
                success = true;
            }
            catch (Exception e)
            {
                // The exception is shown and success stays false, so no controls are bound and drv
                // stays null.
                MessageBox.Show(e.Message);
            }

            if (success)
            {
                bs.DataSource = dt;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbKonto.DataBindings.Add("Text", bs, "Konto");
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
                // Formatting is enabled and updates happen on validation, so a null SWIFT value
                // shows as an empty box.
                tbSWIFT.DataBindings.Add("Text", bs, "SWIFT", true, DataSourceUpdateMode.OnValidation, string.Empty);
                tbSWIFT.MaxLength = dt.Columns["SWIFT"].MaxLength;
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                // A Domyslny of true makes this account the client's default.
                cbSetAsDefault.DataBindings.Add("Checked", bs, "Domyslny");

                // Example: opened with IDPoz -1, an empty row is appended; opened with IDPoz 7,
                // the fetched row with ID 7 becomes current.
                if (_IDPoz == -1)
                {
                    // The new row starts with empty name and account, Domyslny off, the client
                    // UID, and the current login name and time for the read-only fields.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    
                    drv["Nazwa"] = string.Empty;
                    drv["Konto"] = string.Empty;
                    drv["Domyslny"] = 0;
                    drv["UID_MainTab"] = _UIDKlienta;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    // Values set directly on drv do not reach the bound controls until the current
                    // item is reset.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // The edit started here is committed by bs.EndEdit in SaveData.
                    drv.BeginEdit();
                }
            }
        }

        private void F_Klienci_Banki_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees key presses before its controls do. Any key found in
        /// Parametry.accelHash is marked handled, even when its action is neither Exit nor Save.
        /// </summary>
        private void F_Klienci_Banki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acc))
            {
                Accelerators action=(Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Save: SaveData(); break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The error is cleared first, so a corrected value removes the icon. An empty account
        /// passes, and only non-empty text is checked with IsValidIBAN.
        /// </summary>
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            errorProv.SetError(tbKonto, string.Empty);
            if (tbKonto.Text.Length > 0)
            {
                if (!CommonInfo.IsValidIBAN(tbKonto.Text)) errorProv.SetError(tbKonto,"Konto bankowe wydaje się nieprawidłowe");
            }
        }


        private void tbKonto_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components owns errorProv, so disposing it also releases the error provider.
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
        /// btnExit has CausesValidation off and is the CancelButton, so Esc or Zakończ closes the
        /// form without running tbKonto_Validating. tbKonto and tbSWIFT force upper case. The audit
        /// boxes are disabled and skipped by Tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Label lblUzytkownik;
            Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Klienci_Banki_Add));
            this.lblNazwa = new Label();
            this.lblKonto = new Label();
            this.cbSetAsDefault = new CheckBox();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.errorProv = new ErrorProvider(this.components);
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbSWIFT = new gnCommonControls.gnTextBoxCtrl();
            this.lblSWIFT = new Label();
            lblUzytkownik = new Label();
            lblAktualizacja = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new Point(259, 181);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new Size(40, 15);
            lblUzytkownik.TabIndex = 18;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new Point(4, 181);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new Size(75, 15);
            lblAktualizacja.TabIndex = 16;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new Point(12, 23);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new Size(45, 15);
            this.lblNazwa.TabIndex = 8;
            this.lblNazwa.Text = "Nazwa";
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Location = new Point(12, 50);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new Size(39, 15);
            this.lblKonto.TabIndex = 10;
            this.lblKonto.Text = "Konto";
            // 
            // cbSetAsDefault
            // 
            this.cbSetAsDefault.AutoSize = true;
            this.cbSetAsDefault.Location = new Point(63, 140);
            this.cbSetAsDefault.Name = "cbSetAsDefault";
            this.cbSetAsDefault.Size = new Size(140, 19);
            this.cbSetAsDefault.TabIndex = 12;
            this.cbSetAsDefault.Text = "ustaw jako domyślne";
            this.cbSetAsDefault.UseVisualStyleBackColor = true;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = Color.Black;
            this.tbUzytkownik.Location = new Point(305, 178);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new Size(256, 21);
            this.tbUzytkownik.TabIndex = 19;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = Color.Black;
            this.tbAktualizacja.Location = new Point(85, 178);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new Size(168, 21);
            this.tbAktualizacja.TabIndex = 17;
            this.tbAktualizacja.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(475, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(86, 25);
            this.btnExit.TabIndex = 21;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(475, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(86, 25);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = Color.Black;
            this.tbKonto.Location = new Point(63, 47);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new Size(317, 21);
            this.tbKonto.TabIndex = 11;
            this.tbKonto.Validated += new EventHandler(this.tbKonto_Validated);
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = Color.Black;
            this.tbNazwa.Location = new Point(63, 20);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new Size(317, 21);
            this.tbNazwa.TabIndex = 9;
            // 
            // tbSWIFT
            // 
            this.tbSWIFT.AutoSelectText = false;
            this.tbSWIFT.CharacterCasing = CharacterCasing.Upper;
            this.tbSWIFT.FocusedBackColor = Color.LemonChiffon;
            this.tbSWIFT.FocusedForeColor = Color.Black;
            this.tbSWIFT.Location = new Point(63, 74);
            this.tbSWIFT.Name = "tbSWIFT";
            this.tbSWIFT.Size = new Size(103, 21);
            this.tbSWIFT.TabIndex = 23;
            // 
            // lblSWIFT
            // 
            this.lblSWIFT.AutoSize = true;
            this.lblSWIFT.Location = new Point(12, 77);
            this.lblSWIFT.Name = "lblSWIFT";
            this.lblSWIFT.Size = new Size(43, 15);
            this.lblSWIFT.TabIndex = 22;
            this.lblSWIFT.Text = "SWIFT";
            // 
            // F_Klienci_Banki_Add
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(575, 211);
            this.Controls.Add(this.tbSWIFT);
            this.Controls.Add(this.lblSWIFT);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.cbSetAsDefault);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.lblKonto);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Klienci_Banki_Add";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja banku klienta";
            this.Load += new EventHandler(this.F_Klienci_Banki_Add_Load);
            this.KeyDown += new KeyEventHandler(this.F_Klienci_Banki_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
