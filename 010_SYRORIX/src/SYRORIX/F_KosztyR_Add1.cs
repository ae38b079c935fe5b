/*
 * Shows a dialog that adds or edits one row of fktKosztyWykaz for a given JK. On Load, OpenData
 * puts the JK's name in the header label and builds a SqlDataAdapter that selects the row by UID,
 * with its own INSERT and UPDATE commands. It fills a DataTable and binds the text boxes to it
 * through a BindingSource. With an empty UID it appends a new row with a fresh Guid and the next
 * free number; otherwise it puts the fetched row into edit mode. SaveData, run by the Save button
 * or the Save accelerator, validates the fields, stamps the user and date, writes the row through
 * the adapter and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Resources;

namespace SYRORIX
{
	public class F_KosztyR_Add1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// The row being edited. It stays null until OpenData binds the data, so SaveData does
        /// nothing before then.
        /// </summary>
        private System.Data.DataRowView drv;
        private readonly short _JK;
        /// <summary>
        /// Guid.Empty means add mode. OpenData replaces it with the generated key once the new row
        /// exists.
        /// </summary>
        private System.Guid _UID;

		/// <summary>
		/// Created in OpenData. It stays null if that method fails before reaching the adapter, and
		/// SaveData then returns at once.
		/// </summary>
		private SqlDataAdapter da;
        private readonly DataTable dt = new System.Data.DataTable();
        private readonly BindingSource bs = new System.Windows.Forms.BindingSource();
		
		private System.ComponentModel.IContainer components;
		private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label LNrPaczki;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LJedn;

		/// <summary>
		/// Only stores the arguments; no data is read until the Load event calls OpenData.
		/// </summary>
		public F_KosztyR_Add1(short JK, Guid UIDp)
		{
			InitializeComponent();
            _UID = UIDp;
            _JK = JK;
		}

        /// <summary>
        /// In add mode, after Load this returns the newly generated key rather than Guid.Empty.
        /// </summary>
        public Guid CurrUID { get { return _UID; } }

        private void SaveData()
        {
            if (drv == null || da == null)
                return;
            // AutoValidate is Disable, so this call is where the Validating handlers of tbSymbol
            // and tbNazwa run; an empty field stops the save.
            if (!ValidateChildren())
                return;
            try
            {
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                // Stores the date without its time part, replacing the full timestamp that
                // OpenData gave a new row.
                drv["Aktualizacja"] = System.DateTime.Now.Date;

                // Commits the pending edit opened by AddNew or BeginEdit, so the row is Added or
                // Modified when Update runs; without this nothing would be written.
                bs.EndEdit();
                // Runs InsertCommand for an added row and UpdateCommand for a modified one. Each
                // parameter takes the Current value of the column with its own name.
                da.Update(dt);
               
                DialogResult = DialogResult.OK;
                Close();

            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                // The dialog stays open after an SQL error, so the user can correct the data and
                // save again.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
            }

        }
        private void OpenData()
        {
            DataTable dtKMJ;
            // Sets the header label to "JK - name", for example "12 - Name". The label keeps its
            // designer text if the JK is not found.
            dtKMJ = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", _JK), false);
            if (dtKMJ.Rows.Count != 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (String)dtKMJ.Rows[0]["Nazwa"];
            }
            // In add mode the select below uses this fresh Guid, which matches no existing row, so
            // Fill loads only the schema and an empty table.
            Guid ewUIDp = Guid.NewGuid();
            if (_UID != Guid.Empty)
                ewUIDp = _UID;

            bool dabool = false;
            try
            {
                //create the command string
                SqlCommand cmd = new SqlCommand(String.Format("select * from fktKosztyWykaz WHERE UID='{0}'", ewUIDp), lanroVio.CommonInfo.Conn);

                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                SqlCommand cmdInsert = new SqlCommand(
                   @"INSERT INTO fktKosztyWykaz
                                                        (UID,Nr,JK,Nazwa,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,@Nr,@JK, @Nazwa,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // JK is not in the SET list, so an edit never moves a row to another JK.
                SqlCommand cmdUpdate = new SqlCommand(
                    @"UPDATE fktKosztyWykaz
                                                        SET Nr=@Nr,Nazwa=@Nazwa,Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                string ParamName;

                // Each parameter is named after its column, and SourceColumn ties it to that
                // column when the adapter writes the row.
                ParamName = "UID";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.UniqueIdentifier));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Nr";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "UID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.UniqueIdentifier));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Nr";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + ParamName].SourceColumn = ParamName;

                //assign the update & insert command to the data adapter
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                //fill the data table
                da.Fill(dt);
                // Set only after Fill succeeds. On any exception the message is shown and binding
                // is skipped, which leaves drv null.
                dabool = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (dabool)
            {
                //Bind controls
                bs.DataSource = dt;
                // OnPropertyChanged writes each keystroke into the row, so the values are already
                // in place when SaveData runs.
                tbSymbol.DataBindings.Add("Text", bs, "Nr", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // These two boxes are read-only and only show the stamps held in the row.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                //Przystosowanie do dodawania nowego
                if (_UID == Guid.Empty)
                {
                    // Keeps the generated key, so CurrUID can report the new row's UID to the
                    // caller.
                    _UID = ewUIDp;
                    // Starts a new row in edit mode. SaveData's EndEdit adds it to the table as an
                    // Added row.
                    bs.AddNew();
                    drv = (bs.Current as DataRowView);
                    drv["UID"] = ewUIDp;
                    drv["JK"] = _JK;
                    drv["Nr"] = 1;
                    // Finds the highest non-negative Nr for this JK. If the highest is 7 the new
                    // row gets 8; if there are none it keeps 1. The cast needs Nr to be read as an
                    // int.
                    dtKMJ = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Top 1 Nr FROM fktKosztyWykaz WHERE (JK={0}) AND (Nr>-1) ORDER BY Nr DESC ", _JK), false);
                    if (dtKMJ.Rows.Count > 0)
                    {
                        drv["Nr"] = (int)dtKMJ.Rows[0]["Nr"] + 1;
                    }

                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                  
                    // The values were written straight into drv, so the bound text boxes are
                    // refreshed to show them.
                    bs.ResetCurrentItem();

                }
                else
                {
                    drv = (bs.Current as DataRowView);
                    // Opens an edit on the fetched row, which the EndEdit in SaveData later
                    // commits.
                    drv.BeginEdit();
                }
            }
        }

		private void F_KosztyR_Add1_Load(object sender, System.EventArgs e)
		{
            OpenData();
        }
   

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Any key found in the
        /// accelerator table is marked handled: Exit closes the form and Save runs SaveData.
        /// </summary>
        private void F_KosztyR_Add1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            e.Handled = false;
            lanroVio.AcceleratorKey Key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(Key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
		}
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation off, so the dialog can close even with empty fields. It
        /// also sets DialogResult to Cancel.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Empty text cancels validation and shows an error icon. The Validated handler clears the
        /// message once the field is filled.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            
            
            e.Cancel = tbSymbol.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Musi być wypełnione");
                return;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Musi być wypełnione");
                return;
            }
        }



        /// <summary>
        /// Disposes the designer container, which holds the ErrorProvider, then the form itself.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1, label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyR_Add1));
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblNazwa = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(372, 217);
            label1.Name = "lblDataWprowadzenia";
            label1.Size = new System.Drawing.Size(36, 15);
            label1.TabIndex = 7;
            label1.Text = "Dnia:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(40, 217);
            label2.Name = "lblWprowadzil";
            label2.Size = new System.Drawing.Size(78, 15);
            label2.TabIndex = 5;
            label2.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(9, 105);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(50, 17);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Nazwa";
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(9, 69);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(54, 17);
            this.LNrPaczki.TabIndex = 1;
            this.LNrPaczki.Text = "Numer ";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(591, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(591, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LJedn
            // 
            this.LJedn.AutoSize = true;
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(12, 9);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(35, 15);
            this.LJedn.TabIndex = 0;
            this.LJedn.Text = "jedn";
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(90, 99);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(591, 26);
            this.tbNazwa.TabIndex = 4;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(414, 214);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 8;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(120, 214);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 6;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbSymbol
            // 
            this.tbSymbol.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbSymbol.AllowNegativeSign = false;
            this.tbSymbol.AutoSelectText = true;
            this.tbSymbol.BackColor = System.Drawing.SystemColors.Window;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSymbol.Location = new System.Drawing.Point(90, 63);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(66, 26);
            this.tbSymbol.TabIndex = 2;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // F_KosztyR_Add1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(712, 247);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(label1);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label2);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KosztyR_Add1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Koszty rodzajowe - wykaz zestawień   dodawanie / edycja";
            this.Load += new System.EventHandler(this.F_KosztyR_Add1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyR_Add1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
