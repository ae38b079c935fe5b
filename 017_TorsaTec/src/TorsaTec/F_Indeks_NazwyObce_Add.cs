/*
 * A dialog that adds or edits one row of tslNazwyIndeksow, holding a name and unit of measure (JM)
 * in one language for the key it is given. The constructor stores the key and language id and
 * fills the language combo from tslKraje. Load then calls OpenData, which builds a SqlDataAdapter
 * with select, insert and update commands, fills dt, binds the controls through bs, and either
 * adds a new row or begins editing the loaded one. Save, from the button or an accelerator key,
 * validates the controls, commits the pending edit into dt and writes it back through the adapter.
 * DialogResult becomes OK only after a successful save.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
	public class F_Indeks_NazwyObce_Add : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row view being edited, set in OpenData. CurrID reads it, so CurrID throws if it is read
		/// before a successful load.
		/// </summary>
		private System.Data.DataRowView drv;
		/// <summary>
		/// Built in OpenData and used by SaveData to write dt back to the database.
		/// </summary>
		private SqlDataAdapter da;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbJM;
		private System.Windows.Forms.Label lblKonto;
		private gnCommonControls.gnTextBoxCtrl tbNazwa;
		private System.Windows.Forms.Label lblNazwa;
		///<summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components;
		private gnCommonControls.gnComboBoxCtrl cbJezykDok;  // called "IDJezyka" for NazwyIndeksow table

		/// <summary>
		/// Filters the select and is copied into a newly added row.
		/// </summary>
		private readonly Guid _UIDKartOp; // podstawowy klucz tabeli NazwyIndeksow i KartyOperacji       
		/// <summary>
		/// Null or empty selects add mode in OpenData.
		/// </summary>
		private readonly string _IDjezyka;
		private readonly BindingSource bs = new BindingSource(); // tablica wejściowa - (tablica edytowana)
		/// <summary>
		/// Holds the rows that match both the key and the language id. The binding source and the
		/// adapter share it.
		/// </summary>
		private readonly DataTable dt = new DataTable();
		/// <summary>
		/// Lookup list for the combo. Its IDKraju value is what the binding writes into the row's
		/// IDJezyka.
		/// </summary>
		private readonly DataTable tslKrajeJezyk = new DataTable();
		private System.Windows.Forms.ErrorProvider errorProv;

		public F_Indeks_NazwyObce_Add(Guid UIDKartOp, string IDJezyka)
		{
			InitializeComponent();
			_UIDKartOp = UIDKartOp;
			_IDjezyka = IDJezyka;
			// If this query fails, the combo gets no data source, so nothing can be selected and
			// cbJezykDok_Validating blocks every save.
			if (CommonInfo.OpenSQLDataTable("select IDKraju, Nazwa from tslKraje ORDER By Nazwa", out tslKrajeJezyk, false, null)) 
			{
				cbJezykDok.DataSource = tslKrajeJezyk;
				cbJezykDok.DisplayMember = "Nazwa";
				cbJezykDok.ValueMember = "IDKraju";
			}
		}
    
		/// <summary>
		/// Language id of the edited row, which a caller can read after the dialog closes.
		/// Convert.ToString turns DBNull into an empty string.
		/// </summary>
		public string CurrID { get { return Convert.ToString(drv["IDJezyka"]); } }

		private void SaveData() 
		{
			// ValidateChildren runs every enabled control's Validating handler and fails if any of
			// them cancels. Validate() then checks the active control once more before anything is
			// written.
			if (ValidateChildren(ValidationConstraints.Enabled))  // wszystkie kontrolki w ErrorProvider muszą mieć CausesValidation=true, a dla Form-y AutoValidate=EnableAllowFocusChange
			{
				if(Validate())
				{
					try 
					{
						// Commits the pending AddNew or BeginEdit into dt. Without it a new row is
						// not yet in the table, so Update would insert nothing.
						bs.EndEdit();	// aktualizacja wowczas do tablicy dt - wejściowej z Tablicy bs - z BindingSource
						// Runs InsertCommand for Added rows and UpdateCommand for Modified rows.
						// On a SqlException the form stays open and DialogResult is left
						// unchanged.
						da.Update(dt);	// tylko tabele źródłowe - można bez błędu zaktualizować do bazy danych
						this.DialogResult = DialogResult.OK;	// ustawienie zawsze tylko tu
						this.Close(); 
					}
					catch (SqlException ex) 
					{
						CommonInfo.SQLErrorHandlerMsg(ex);
					}
				}
			}
			else 
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void OpenData() 
		{
			bool dtOK = false;

			try
			{
				SqlCommand cmd = new SqlCommand("select IDJezyka, Nazwa, UIDKartOp, JM, Aktualizacja, Uzytkownik " +
                                                    "from tslNazwyIndeksow WHERE UIDKartOp=@UIDKartOp AND IDJezyka=@IDJezyka", CommonInfo.Conn);
				cmd.Parameters.Add("@UIDKartOp", SqlDbType.UniqueIdentifier).Value = _UIDKartOp;
				// A null id is sent as an empty string, and the add-mode branch below relies on
				// that loading no row.
				cmd.Parameters.Add("@IDJezyka", SqlDbType.NVarChar).Value = (object)_IDjezyka ?? string.Empty;
				da = new SqlDataAdapter(cmd);
				// AddWithKey brings the key and column MaxLength into dt's schema. The MaxLength
				// values are copied to the text boxes further down.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // W Update tylko aktualizacja tabel źródłowych, jest dla całej tabeli, nie ma jak aktualizacja tylko dotkniętych wierszy_rekordów

				// 1. Insert
				SqlCommand inserto = new SqlCommand("insert into tslNazwyIndeksow " +
                                                        "(IDJezyka, Nazwa, UIDKartOp, JM, Aktualizacja, Uzytkownik) " +
                                                        "VALUES " +
                                                        "(@IDJezyka, @Nazwa, @UIDKartOp, @JM, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
				inserto.Parameters.Add(new SqlParameter("@IDJezyka", SqlDbType.NVarChar) { SourceColumn = "IDJezyka", SourceVersion = DataRowVersion.Current });
				inserto.Parameters.Add(new SqlParameter("@Nazwa", SqlDbType.NVarChar) { SourceColumn = "Nazwa", SourceVersion = DataRowVersion.Current });
				inserto.Parameters.Add(new SqlParameter("@JM", SqlDbType.NVarChar) { SourceColumn = "JM", SourceVersion = DataRowVersion.Current });
				inserto.Parameters.Add(new SqlParameter("@UIDKartOp", SqlDbType.UniqueIdentifier) { SourceColumn = "UIDKartOp", SourceVersion = DataRowVersion.Current });
				inserto.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime) { SourceColumn = "Aktualizacja", SourceVersion = DataRowVersion.Current });
				inserto.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar) { SourceColumn = "Uzytkownik", SourceVersion = DataRowVersion.Current });

				// 2. Update
				SqlCommand Updato = new SqlCommand("UPDATE tslNazwyIndeksow " +
                                                        "SET IDJezyka = @IDJezyka, Nazwa=@Nazwa, UIDKartOp=@UIDKartOp, JM=@JM, "+ 
                                                        "Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik " +
                                                        "WHERE IDJezyka=@IDJezykaOryg AND UIDKartOp = @UIDKartOp", da.SelectCommand.Connection);
                                             
				Updato.Parameters.Add(new SqlParameter("@IDJezyka", SqlDbType.NVarChar) { SourceColumn = "IDJezyka", SourceVersion = DataRowVersion.Current });
				// The Original version finds the stored row even after the user changes the
				// language. For example, a row loaded with language A and switched to B is matched
				// by A in WHERE and given B in SET.
				Updato.Parameters.Add(new SqlParameter("@IDJezykaOryg", SqlDbType.NVarChar) { SourceColumn = "IDJezyka", SourceVersion = DataRowVersion.Original });
				Updato.Parameters.Add(new SqlParameter("@Nazwa", SqlDbType.NVarChar) { SourceColumn = "Nazwa", SourceVersion = DataRowVersion.Current });
				Updato.Parameters.Add(new SqlParameter("@JM", SqlDbType.NVarChar) { SourceColumn = "JM", SourceVersion = DataRowVersion.Current });
				// The form never changes UIDKartOp, so the Current value both sets the column and
				// matches the row.
				Updato.Parameters.Add(new SqlParameter("@UIDKartOp", SqlDbType.UniqueIdentifier) { SourceColumn = "UIDKartOp", SourceVersion = DataRowVersion.Current });
				Updato.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime) { SourceColumn = "Aktualizacja", SourceVersion = DataRowVersion.Current });
				Updato.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar) { SourceColumn = "Uzytkownik", SourceVersion = DataRowVersion.Current });

				da.InsertCommand = inserto;
				da.UpdateCommand = Updato;

				// Any failure here is only shown to the user. dtOK then stays false, so no binding
				// and no row set-up happen.
				da.Fill(dt);
				dtOK = true;
			}
			catch (Exception ex) 
			{
				MessageBox.Show(ex.Message);
			}
			if (dtOK)
			{
				bs.DataSource = dt;
				// OnPropertyChanged pushes each change straight into the row, so the data in bs is
				// current before SaveData runs.
				this.cbJezykDok.DataBindings.Add("SelectedValue", bs, "IDJezyka", true, DataSourceUpdateMode.OnPropertyChanged);
				this.tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
				this.tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
				this.tbJM.DataBindings.Add("Text", bs, "JM", true, DataSourceUpdateMode.OnPropertyChanged);
				this.tbJM.MaxLength = dt.Columns["JM"].MaxLength;
				// These two are display-only: their text boxes are disabled and use the default
				// update mode.
				this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
				this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				// A null or empty language id means add mode; such an id loads no row, so a new
				// row is added here and drv points to it.
				if (string.IsNullOrEmpty(_IDjezyka))
				{ 
					bs.AddNew();
					drv = bs.Current as DataRowView; 
					// Empty strings replace DBNull in the name and JM columns. Validation still
					// rejects a save while these fields are empty.
					drv["Nazwa"] = string.Empty; 
					drv["JM"] = string.Empty;
					drv["UIDKartOp"] = _UIDKartOp; 
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					// Values written directly to drv do not reach the bound controls until the
					// current item is reset.
					bs.ResetCurrentItem();  // odświeżenie bs po dodaniu nowego wiersza
				}
				else
				{
					drv = bs.Current as DataRowView; 
					// Opens an edit that SaveData's EndEdit commits. Closing without saving leaves
					// it uncommitted and nothing is written.
					drv.BeginEdit();
				}
			}
		}

		private void F_Indeks_NazwyObce_Add_Load(object sender, System.EventArgs e)
		{
			OpenData();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void F_Indeks_NazwyObce_Add_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
			// KeyPreview is on, so the form sees keys before its controls do. Any key found in the
			// table is marked handled, even one that matches neither Exit nor Save.
			if (Parametry.accelHash.ContainsKey(accelKey))
			{
				Accelerators accel = (Accelerators)Parametry.accelHash[e.KeyData];
				switch (accel)
				{
					case Accelerators.Exit:
					{
						this.Close();
						break;
					}
					case Accelerators.Save:
					{
						SaveData();
						break;
					}
					default:
						break;
				}
				e.Handled = true;
			}
		}

		private void F_Indeks_NazwyObce_Add_Shown(object sender, EventArgs e)
		{
			// Starts input at the first required field.
			this.cbJezykDok.Focus();
		}

		private void cbJezykDok_Validating(object sender, CancelEventArgs e)
		{
			// An empty selection blocks leaving the control and sets the error icon.
			e.Cancel = this.cbJezykDok.SelectedItem == null;
			if (e.Cancel)
				this.errorProv.SetError(this.cbJezykDok, "Wybierz kraj/język dla nazw");
		}

		private void cbJezykDok_Validated(object sender, EventArgs e)
		{
			// Clears the error once the control has passed.
			this.errorProv.SetError(this.cbJezykDok, string.Empty);
		}

		/// <summary>
		/// Only zero length is rejected, so text made of spaces passes.
		/// </summary>
		private void tbNazwa_Validating(object sender, CancelEventArgs e)
		{
			// Sprawdzenie czy jest cokolwiek wpisane - nazwa musi być wypełniona
			e.Cancel = this.tbNazwa.TextLength == 0;
			if (e.Cancel)
				this.errorProv.SetError(this.tbNazwa, "Proszę wpisać nazwę dla indeksu");
		}

		private void tbNazwa_Validated(object sender, EventArgs e)
		{
			this.errorProv.SetError(this.tbNazwa, string.Empty);
		}

		/// <summary>
		/// Zero length is rejected. The designer sets CharacterCasing to Upper, so typed units are
		/// entered in capitals.
		/// </summary>
		private void tbJM_Validating(object sender, CancelEventArgs e)
		{
			// Sprawdzenie czy jest cokolwiek wpisane - JM musi być wypełnione
			e.Cancel = this.tbJM.TextLength == 0;
			if (e.Cancel)
				this.errorProv.SetError(this.tbJM, "Proszę wpisać obcą jednostkę miary dla indeksu");
		}

		private void tbJM_Validated(object sender, EventArgs e)
		{
			this.errorProv.SetError(this.tbJM, string.Empty);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// components owns errorProv, so disposing components also disposes the error provider.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
					components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblUzytkownik;
			System.Windows.Forms.Label lblAktualizacja;
			System.Windows.Forms.Label lblJezykDok;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Indeks_NazwyObce_Add));
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.lblKonto = new System.Windows.Forms.Label();
			this.lblNazwa = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.cbJezykDok = new gnCommonControls.gnComboBoxCtrl();
			this.tbJM = new gnCommonControls.gnTextBoxCtrl();
			this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			lblUzytkownik = new System.Windows.Forms.Label();
			lblAktualizacja = new System.Windows.Forms.Label();
			lblJezykDok = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// lblUzytkownik
			// 
			lblUzytkownik.AutoSize = true;
			lblUzytkownik.Location = new System.Drawing.Point(259, 118);
			lblUzytkownik.Name = "lblUzytkownik";
			lblUzytkownik.Size = new System.Drawing.Size(40, 15);
			lblUzytkownik.TabIndex = 8;
			lblUzytkownik.Text = "przez:";
			// 
			// tbUzytkownik
			// 
			this.tbUzytkownik.Enabled = false;
			this.tbUzytkownik.Location = new System.Drawing.Point(305, 115);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
			this.tbUzytkownik.TabIndex = 9;
			this.tbUzytkownik.TabStop = false;
			// 
			// lblAktualizacja
			// 
			lblAktualizacja.AutoSize = true;
			lblAktualizacja.Location = new System.Drawing.Point(4, 118);
			lblAktualizacja.Name = "lblAktualizacja";
			lblAktualizacja.Size = new System.Drawing.Size(75, 15);
			lblAktualizacja.TabIndex = 6;
			lblAktualizacja.Text = "Aktualizacja:";
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.Enabled = false;
			this.tbAktualizacja.Location = new System.Drawing.Point(85, 115);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
			this.tbAktualizacja.TabIndex = 7;
			this.tbAktualizacja.TabStop = false;
			// 
			// lblKonto
			// 
			this.lblKonto.AutoSize = true;
			this.lblKonto.Location = new System.Drawing.Point(12, 75);
			this.lblKonto.Name = "lblKonto";
			this.lblKonto.Size = new System.Drawing.Size(24, 15);
			this.lblKonto.TabIndex = 4;
			this.lblKonto.Text = "JM";
			// 
			// lblNazwa
			// 
			this.lblNazwa.AutoSize = true;
			this.lblNazwa.Location = new System.Drawing.Point(12, 48);
			this.lblNazwa.Name = "lblNazwa";
			this.lblNazwa.Size = new System.Drawing.Size(45, 15);
			this.lblNazwa.TabIndex = 2;
			this.lblNazwa.Text = "Nazwa";
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(475, 41);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(86, 25);
			this.btnExit.TabIndex = 11;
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
			this.btnSave.Location = new System.Drawing.Point(475, 10);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(86, 25);
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// lblJezykDok
			// 
			lblJezykDok.AutoSize = true;
			lblJezykDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			lblJezykDok.Location = new System.Drawing.Point(13, 17);
			lblJezykDok.Name = "lblJezykDok";
			lblJezykDok.Size = new System.Drawing.Size(40, 15);
			lblJezykDok.TabIndex = 0;
			lblJezykDok.Text = "Język:";
			// 
			// cbJezykDok
			// 
			this.cbJezykDok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbJezykDok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbJezykDok.DisplayMember = "IDKraju";
			this.cbJezykDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbJezykDok.FocusedForeColor = System.Drawing.Color.Black;
			this.cbJezykDok.FormattingEnabled = true;
			this.cbJezykDok.Location = new System.Drawing.Point(63, 12);
			this.cbJezykDok.Name = "cbJezykDok";
			this.cbJezykDok.Size = new System.Drawing.Size(174, 23);
			this.cbJezykDok.TabIndex = 1;
			this.cbJezykDok.ValueMember = "IDKraju";
			this.cbJezykDok.Validating += new System.ComponentModel.CancelEventHandler(this.cbJezykDok_Validating);
			this.cbJezykDok.Validated += new System.EventHandler(this.cbJezykDok_Validated);
			// 
			// tbJM
			// 
			this.tbJM.AutoSelectText = false;
			this.tbJM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbJM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbJM.FocusedForeColor = System.Drawing.Color.Black;
			this.tbJM.Location = new System.Drawing.Point(63, 72);
			this.tbJM.Name = "tbJM";
			this.tbJM.Size = new System.Drawing.Size(40, 21);
			this.tbJM.TabIndex = 5;
			this.tbJM.Validated += new System.EventHandler(this.tbJM_Validated);
			this.tbJM.Validating += new System.ComponentModel.CancelEventHandler(this.tbJM_Validating);
			// 
			// tbNazwa
			// 
			this.tbNazwa.AutoSelectText = false;
			this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwa.Location = new System.Drawing.Point(63, 45);
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(317, 21);
			this.tbNazwa.TabIndex = 3;
			this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
			this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
			// 
			// errorProv
			// 
			this.errorProv.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProv.ContainerControl = this;
			// 
			// F_Indeks_NazwyObce_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ClientSize = new System.Drawing.Size(565, 146);
			this.Controls.Add(lblJezykDok);
			this.Controls.Add(this.cbJezykDok);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(lblUzytkownik);
			this.Controls.Add(this.tbUzytkownik);
			this.Controls.Add(lblAktualizacja);
			this.Controls.Add(this.tbAktualizacja);
			this.Controls.Add(this.tbJM);
			this.Controls.Add(this.lblKonto);
			this.Controls.Add(this.tbNazwa);
			this.Controls.Add(this.lblNazwa);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_Indeks_NazwyObce_Add";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nazwy obce dodawanie/edycja";
			this.Load += new System.EventHandler(this.F_Indeks_NazwyObce_Add_Load);
			this.Shown += new System.EventHandler(this.F_Indeks_NazwyObce_Add_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Indeks_NazwyObce_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    
	}
}
