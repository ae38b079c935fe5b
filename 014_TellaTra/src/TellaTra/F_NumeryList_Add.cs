/*
 * Runs a dialog that adds or edits one row of the kdsNumeryListPlac table, keyed by the pair JK
 * and Numer. On Load, OpenData builds a SqlDataAdapter with its own insert and update commands,
 * fills a DataTable and binds the text boxes to it through a BindingSource. It then either adds a
 * new row with a proposed number or starts editing the loaded row, and keeps that row in drv. The
 * Numer and Nazwa Validating handlers block saving on a bad or duplicate number or an empty name.
 * SaveData stamps the row with the login and time, writes it with the adapter and closes the
 * dialog with OK.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using System.Data;

namespace TellaTra
{
    public class F_NumeryList_Add : Form
	{
        /// <summary>
        /// The row being added or edited; it is set only in OpenData, after the table has been
        /// filled, and is read by CurrNumber and SaveData.
        /// </summary>
        private DataRowView drv;
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private readonly short _JK;
        /// <summary>
        /// The number of the row to edit, or -1 to create a new row; OpenData and the duplicate
        /// check both branch on it.
        /// </summary>
        private readonly short _numer;
        private SqlDataAdapter da;

        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbNumer;
        private Label lblID;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private ErrorProvider errorProv;
        private Button btnFindNew;

        /// <summary>
        /// JK and numer pick the row; pass numer as -1 to open the dialog for a new row.
        /// </summary>
        public F_NumeryList_Add(short JK, short numer)
		{
			InitializeComponent();
            _JK = JK;
            _numer = numer;
		}

        /// <summary>
        /// Returns the Numer now held in the bound row, so after an OK result the caller can read
        /// the number that was saved, including one changed by the user.
        /// </summary>
        public short CurrNumber
        {
            get 
            {
                return Convert.ToInt16(drv["Numer"]);
            }
        }
      
        private void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child control, so both field
            // checks run even if the user never entered those boxes.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The user and time are written before EndEdit so they are committed
                        // together with the edited fields and go into the same INSERT or UPDATE.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // The adapter sends INSERT for a row added through AddNew and UPDATE for a
                        // modified row, based on each row's state.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();    
                    }
                    catch (SqlException eEx)
                    {
                        // On a database error the dialog stays open with the user's edits kept, so
                        // they can correct the data and save again.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(eEx);
                    }
                    
                }
	        }
	        else
	        {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    	    }
        }

        private void OpenData()
        {
            bool fillTable = false;

            try
            {
                da = new SqlDataAdapter(new SqlCommand(string.Format("select JK, Numer, Nazwa, Aktualizacja, Uzytkownik from kdsNumeryListPlac WHERE JK={0} AND numer={1}", _JK, _numer), lanroVio.CommonInfo.Conn));
                // AddWithKey loads key and column details, which gives the Nazwa column the
                // MaxLength used later for its text box.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand InsertCommand = new SqlCommand(@"INSERT INTO kdsNumeryListPlac
                                                        (JK, Numer, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@JK, @Numer, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // Updates are matched on the number as loaded, so the user may change Numer and
                // the row is still found by its old value.
                SqlCommand UpdateCommand = new SqlCommand(@"UPDATE kdsNumeryListPlac SET
                                                        Numer=@Numer, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE JK=@JK AND Numer=@NumerOryg", da.SelectCommand.Connection);

                string paramName = "JK";
                InsertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                InsertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Numer";
                InsertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                InsertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Nazwa";
                InsertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = @"Aktualizacja";
                InsertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = @"Uzytkownik";
                InsertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                //Update
                paramName = "JK";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "NumerOryg";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                // Original version binds @NumerOryg to the value Numer had when filled, not to the
                // edited value, which keeps the WHERE clause pointing at the stored row.
                UpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Original;
                UpdateCommand.Parameters["@" + paramName].SourceColumn = "Numer";

                paramName = "Numer";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Nazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = @"Aktualizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = @"Uzytkownik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;


                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;
                da.Fill(dt);
                fillTable = true;
            }
            catch (Exception eEx)
            {
                MessageBox.Show(eEx.Message);
            }            

            // Binding is skipped when building or filling failed; the error has already been shown
            // and drv stays null.
            if (fillTable)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes each keystroke into the row at once, so the row holds
                // the typed value when validation and saving run.
                tbNumer.DataBindings.Add("Text", bs, "Numer", true, DataSourceUpdateMode.OnPropertyChanged);
                // Three digits cap the number at 999, well inside the smallint range of the
                // column.
                tbNumer.MaxLength = 3;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // For a new row the select with -1 serves to give the table its schema, and the
                // row is created here with defaults.
                if (_numer == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;

                    drv["JK"] = _JK;
                    drv["Numer"] = FindNew();
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Values set in code do not reach the bound text boxes until the current item
                    // is refreshed.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // BeginEdit lets the BindingSource commit the edit later through EndEdit in
                    // SaveData.
                    drv.BeginEdit();
                }
            }
        }

		private short FindNew()
		{
			// Proposes the next free number within the current JK; for example with a highest
			// Numer of 7 it returns 8, and with no rows ISNULL yields 0 so it returns 1.
			return (short)(Convert.ToInt16(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select isnull(MAX(Numer),0) FROM kdsNumeryListPlac WHERE JK={0}", _JK))) + 1);
		}

        private void F_NumeryList_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview is enabled, so the form sees keys before the focused control; only keys found
        /// in the accelerator table are marked handled.
        /// </summary>
        private void F_NumeryList_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey accel = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(accel))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit: { Close(); } break;
                    case lanroVio.Accelerators.Save: { SaveData(); } break;
                }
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

        private void btnFindNew_Click(object sender, EventArgs e)
        {
            // Setting the text updates the bound row because of OnPropertyChanged, and the number
            // is checked again when the box is validated.
            tbNumer.Text = FindNew().ToString(); 
        }
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both an empty box and a non-positive value are rejected here, assuming TextAsInt
            // gives 0 or less for empty text.
            e.Cancel = tbNumer.TextAsInt() <= 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNumer, "Numer listy jest polem wymaganym i musi być wartością dodatnią");
                
            }
            else
            {
                // Counts other rows in the same JK that already use the typed number; the
                // Numer<>_numer part leaves out the row being edited, so keeping its own number is
                // allowed.
                e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM kdsNumeryListPlac where JK={0} AND (Numer={1} AND Numer<>{2})", _JK, tbNumer.TextAsInt(), _numer))) > 0;

                if (e.Cancel)
		        {
		            errorProv.SetError(tbNumer,"Taki numer już istnieje");
		        }
            }
        }

        /// <summary>
        /// Clears the error icon once the number passes both checks.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNumer, string.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only an empty name is refused; a name made of spaces passes.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa listy jest polem wymaganym");
                
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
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
        /// Designer-built layout; btnExit has CausesValidation off and the form uses
        /// EnableAllowFocusChange, so the user can cancel or move between fields while a field is
        /// still invalid.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label lblDataWprowadzenia;
            Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_NumeryList_Add));
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            tbNumer = new gnTextBoxCtrl();
            lblID = new Label();
            btnExit = new Button();
            btnSave = new Button();
            tbNazwa = new gnTextBoxCtrl();
            lblNazwa = new Label();
            errorProv = new ErrorProvider(components);
            btnFindNew = new Button();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(347, 116);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(15, 116);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(389, 113);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 12;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(95, 113);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 11;
            tbUzytkownik.TabStop = false;
            // 
            // tbNumer
            // 
            tbNumer.AllowNegativeSign = false;
            tbNumer.AutoSelectText = false;
            tbNumer.CharacterCasing = CharacterCasing.Upper;
            tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            tbNumer.Location = new System.Drawing.Point(96, 12);
            tbNumer.Name = "tbNumer";
            tbNumer.Size = new System.Drawing.Size(42, 21);
            tbNumer.TabIndex = 1;
            tbNumer.Validating += new System.ComponentModel.CancelEventHandler(tbSymbol_Validating);
            tbNumer.Validated += new EventHandler(tbSymbol_Validated);
            // 
            // lblID
            // 
            lblID.AutoSize = true;
            lblID.Location = new System.Drawing.Point(13, 15);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(45, 15);
            lblID.TabIndex = 0;
            lblID.Text = "Numer";
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(495, 62);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 16;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(495, 31);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 15;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // tbNazwa
            // 
            tbNazwa.AllowNegativeSign = false;
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Location = new System.Drawing.Point(96, 39);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(358, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(tbNazwa_Validating);
            tbNazwa.Validated += new EventHandler(tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(13, 42);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(45, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // btnFindNew
            // 
            btnFindNew.FlatAppearance.BorderSize = 0;
            btnFindNew.FlatStyle = FlatStyle.Flat;
            btnFindNew.Image = (System.Drawing.Image)resources.GetObject("btnFindNew.Image");
            btnFindNew.Location = new System.Drawing.Point(66, 11);
            btnFindNew.Name = "btnFindNew";
            btnFindNew.Size = new System.Drawing.Size(27, 23);
            btnFindNew.TabIndex = 17;
            btnFindNew.TabStop = false;
            btnFindNew.UseVisualStyleBackColor = true;
            btnFindNew.Click += new EventHandler(btnFindNew_Click);
            // 
            // F_NumeryList_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(601, 150);
            Controls.Add(btnFindNew);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(tbNumer);
            Controls.Add(lblID);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_NumeryList_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Numery list dodawanie/edycja";
            Load += new EventHandler(F_NumeryList_Add_Load);
            KeyDown += new KeyEventHandler(F_NumeryList_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
