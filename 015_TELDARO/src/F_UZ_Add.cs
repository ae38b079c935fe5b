/*
 * A modal dialog that adds or edits one row of stw_slUzytkownicy for the current context JK. On
 * Load, OpenData builds a SqlDataAdapter with select, insert and update commands, fills a
 * DataTable and binds it through a BindingSource to the text boxes. It then either appends a new
 * row (empty key) or begins editing the loaded row, keeping it in drv. SaveData validates the
 * visible fields, stamps login and time, commits the edit and writes the table back, closing with
 * DialogResult.OK on success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;

namespace TELDARO
{
	public class F_UZ_Add : System.Windows.Forms.Form
	{
		/// <summary>
		/// The row being added or edited; it is set only by OpenData after a successful fill, so
		/// CurrUz and SaveData rely on the load having succeeded.
		/// </summary>
		private System.Data.DataRowView drv;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnTextBoxCtrl tbAktualizacja;
		private gnTextBoxCtrl tbUzytkownik;
		private gnTextBoxCtrl tbSP;
		private Label lblP;
		private gnTextBoxCtrl tbNazwa;
		private Label lblNazwa;
		private ErrorProvider errorProv;
        private gnTextBoxCtrl tbOsoba;
        private Label label1; 
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Key of the row to edit; an empty string selects add mode in OpenData.
        /// </summary>
        private readonly string _Uz;

        /// <summary>
        /// Context id captured once at construction and formatted directly into the SQL text of all
        /// three commands.
        /// </summary>
        private readonly short _JK;


        private SqlDataAdapter da;

        private readonly DataTable dt = new System.Data.DataTable();
		private readonly BindingSource bs = new System.Windows.Forms.BindingSource();

        public F_UZ_Add (string Uz)
		{
			InitializeComponent();
            _Uz = Uz;
            _JK = (short)CommonInfo.CurrentIDContext;
        }
		
		public string CurrUz
		{
            // Reads the current, possibly edited, symbol from the bound row, so after an OK close
            // it gives the key as saved.
            get { return Convert.ToString(drv["Uz"]); }
		}

		/// <summary>
		/// Sprawdz i zapisz dane
		/// </summary>
		private void SaveData()
		{
			// Raises Validating on visible controls; tbSP and tbNazwa cancel on empty text, making
			// this false and showing the warning instead of saving.
			if (this.ValidateChildren(ValidationConstraints.Visible))
			{
				if(this.Validate())
				{
                    try
					{
                        // The audit stamps are written before EndEdit so they become part of the
                        // committed row values sent to the database.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;
						// Commits pending binding edits into the DataRow; only committed changes
						// are seen by the adapter's Update.
						bs.EndEdit();
						// Runs InsertCommand for an Added row and UpdateCommand for a Modified
						// row.
						this.da.Update(dt);
						DialogResult = DialogResult.OK;
						this.Close();
					}
					
					catch(SqlException ex)
					{
						// On a SQL error the form stays open with its edits, so the user can
						// correct and save again.
						CommonInfo.SQLErrorHandlerMsg(ex);
					}
				}
			}
			else
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Wczytaj dane z bazy do formatki
		/// </summary>
		private void OpenData()
		{
			bool dataLoaded = false;
			
			try
			{
				// JK is inlined as a number while Uz goes as a parameter; in add mode this
				// normally returns no rows.
				SqlCommand selectCommand = new SqlCommand(string.Format("select JK, Uz, Nazwa, Osoba, Aktualizacja, Uzytkownik from stw_slUzytkownicy WHERE (Uz=@UzSel) AND (JK={0})", this._JK),  CommonInfo.Conn);
				selectCommand.Parameters.Add(new SqlParameter("@UzSel", System.Data.SqlDbType.NVarChar)).Value = this._Uz ?? string.Empty;

				this.da = new SqlDataAdapter(selectCommand);
				// AddWithKey also loads key and column MaxLength, which later limits input length
				// in the bound text boxes.
				this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


				SqlCommand insertCommand = new SqlCommand(string.Format(@"INSERT INTO stw_slUzytkownicy
                                                        (JK, Uz, Nazwa, Osoba,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        ({0}, @Uz, @Nazwa, @Osoba,@Aktualizacja, @Uzytkownik)", this._JK), this.da.SelectCommand.Connection); 
				SqlCommand updCommand = new SqlCommand(string.Format(@"UPDATE stw_slUzytkownicy SET
                                                        Uz=@Uz, Nazwa=@Nazwa, Osoba=@Osoba, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE (Uz=@UzOryg) AND (JK={0})", this._JK), this.da.SelectCommand.Connection);



				string col;
				// Each insert parameter takes the Current value of the column with the same name
				// as the parameter.
				col = "Uz"; insertCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar)); insertCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current; insertCommand.Parameters["@" + col].SourceColumn = col;
				col = "Nazwa"; insertCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar)); insertCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current; insertCommand.Parameters["@" + col].SourceColumn = col;
				col = "Osoba"; insertCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar)); insertCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current; insertCommand.Parameters["@" + col].SourceColumn = col;
				col = "Aktualizacja"; insertCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.DateTime)); insertCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current; insertCommand.Parameters["@" + col].SourceColumn = col;
                col = "Uzytkownik"; insertCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar)); insertCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current; insertCommand.Parameters["@" + col].SourceColumn = col;

				// @UzOryg reads the Original version of Uz, so the WHERE still finds the row when
				// the symbol was changed; editing A1 to B2 sends @UzOryg=A1 and @Uz=B2.
				col = "UzOryg"; updCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar)); updCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Original; updCommand.Parameters["@" + col].SourceColumn = "Uz";
				col = "Uz"; updCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar)); updCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current; updCommand.Parameters["@" + col].SourceColumn = col;
				col = "Nazwa"; updCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar)); updCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current; updCommand.Parameters["@" + col].SourceColumn = col;
				col = "Osoba"; updCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar)); updCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current; updCommand.Parameters["@" + col].SourceColumn = col;
				col = "Aktualizacja"; updCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.DateTime)); updCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current; updCommand.Parameters["@" + col].SourceColumn = col;
				col = "Uzytkownik"; updCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar)); updCommand.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current; updCommand.Parameters["@" + col].SourceColumn = col;


				this.da.InsertCommand = insertCommand;
				this.da.UpdateCommand = updCommand;

				// Any exception in this block is shown in a message box and leaves dataLoaded
				// false, so no bindings are made and drv stays null.
				this.da.Fill(dt);
				dataLoaded = true;

			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}

			if(dataLoaded == true)
			{
				//bind data to controls
				this.bs.DataSource = dt;
				
				// OnPropertyChanged pushes every keystroke into the row, so the row is current
				// when SaveData runs.
				this.tbSP.DataBindings.Add("Text", this.bs, "Uz", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbSP.MaxLength = this.dt.Columns["Uz"].MaxLength;
				
				this.tbNazwa.DataBindings.Add("Text", this.bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);                
                this.tbNazwa.MaxLength = this.dt.Columns["Nazwa"].MaxLength;

                this.tbOsoba.DataBindings.Add("Text", this.bs, "Osoba", true, DataSourceUpdateMode.OnPropertyChanged);                
                this.tbOsoba.MaxLength = this.dt.Columns["Osoba"].MaxLength;
                
                // The read-only audit fields use default binding, as the user never types into
                // them.
                this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
				this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");



				if(this._Uz.Length == 0)
				{
					// AddNew appends a row and makes it Current, which drv then captures.
					bs.AddNew();
					drv = (this.bs.Current as DataRowView);
					drv["JK"] = (short)CommonInfo.CurrentIDContext;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					// Values written straight into the row are not seen by the controls until the
					// bindings are refreshed here.
					bs.ResetBindings(false);
				}
				else
				{
					// Edit mode takes the first row the query returned; BeginEdit keeps changes
					// pending until EndEdit in SaveData.
					drv = (this.bs.Current as DataRowView);
					drv.BeginEdit();
						
				}

			}
		}

		#region Event Handlers
		private void F_UZ_Add_Load(object sender, System.EventArgs e)
		{
			OpenData();
		}

		private void F_UZ_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;

			// KeyPreview on the form routes keys here before the focused control.
			AcceleratorKey aKey = new AcceleratorKey(e.KeyData);
			if(Parametry.accelHash.ContainsKey(aKey)==true)
			{
				switch((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
                        Close();
						break;

					case Accelerators.Save:
						SaveData();
						break;
				}

				// Only keys found in the accelerator table are marked handled; other keys reach
				// the controls.
				e.Handled = true;	
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void tbSP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty symbol cancels validation and shows the error icon; AutoValidate still lets
			// focus move away.
			e.Cancel = tbSP.Text.Length == 0;

			if (e.Cancel)
			{
				errorProv.SetError(tbSP, "Symbol jest polem wymaganym");
			}
		}

		private void tbSP_Validated(object sender, System.EventArgs e)
		{
			// Clears the error icon once the symbol passes validation.
			errorProv.SetError(tbSP, string.Empty);
		}

		private void tbNazwa_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNazwa, string.Empty);
		}

		private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same required-field rule as the symbol, applied to the name box.
			e.Cancel = tbNazwa.Text.Length == 0;

			if (e.Cancel)
			{
				errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
			}
		}
		#endregion

		#region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal runs whether or not managed components were released above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit does not cause validation and is the CancelButton, so Escape or Exit closes
        /// without the required-field checks; KeyPreview sends keys to the accelerator handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label lblDataWprowadzenia;
            Label lblWprowadzil;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_UZ_Add));
            lblP = new Label();
            btnExit = new Button();
            btnSave = new Button();
            lblNazwa = new Label();
            errorProv = new ErrorProvider(components);
            tbNazwa = new gnTextBoxCtrl();
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            tbSP = new gnTextBoxCtrl();
            tbOsoba = new gnTextBoxCtrl();
            label1 = new Label();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            ((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new Point(347, 162);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new Size(36, 15);
            lblDataWprowadzenia.TabIndex = 6;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new Point(15, 162);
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
            btnExit.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right));
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            btnExit.ImageAlign = ContentAlignment.MiddleRight;
            btnExit.Location = new Point(582, 43);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 9;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleLeft;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right));
            btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            btnSave.ImageAlign = ContentAlignment.MiddleRight;
            btnSave.Location = new Point(582, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 25);
            btnSave.TabIndex = 8;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleLeft;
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
            tbNazwa.Location = new Point(165, 43);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new Size(348, 21);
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
            tbAktualizacja.Location = new Point(389, 159);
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
            tbUzytkownik.Location = new Point(95, 159);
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
            tbSP.Location = new Point(165, 9);
            tbSP.Name = "tbSP";
            tbSP.Size = new Size(52, 21);
            tbSP.TabIndex = 1;
            tbSP.Validating += tbSP_Validating;
            tbSP.Validated += tbSP_Validated;
            // 
            // tbOsoba
            // 
            tbOsoba.AutoSelectText = false;
            tbOsoba.FocusedBackColor = Color.LemonChiffon;
            tbOsoba.FocusedForeColor = Color.Black;
            tbOsoba.Location = new Point(165, 72);
            tbOsoba.Name = "tbOsoba";
            tbOsoba.Size = new Size(348, 21);
            tbOsoba.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 75);
            label1.Name = "label1";
            label1.Size = new Size(133, 15);
            label1.TabIndex = 10;
            label1.Text = "Osoba odpowiedzialna";
            // 
            // F_UZ_Add
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(688, 196);
            Controls.Add(tbOsoba);
            Controls.Add(label1);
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
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_UZ_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Użytkownicy środków trwałych    dodawanie/edycja";
            Load += F_UZ_Add_Load;
            KeyDown += F_UZ_Add_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
		#endregion
	}
}
