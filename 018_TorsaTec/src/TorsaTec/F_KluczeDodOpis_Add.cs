/*
 * A WinForms dialog that adds or edits one key row of table tslDokSprzDodInfo. The Load handler
 * calls OpenData, which builds a data adapter and fills the table. It then binds three text boxes
 * and either appends a new row or starts editing the loaded one. SaveData and CurrKlucz rely on
 * the adapter and row view that OpenData sets. Saving runs control validation, including a length
 * and uniqueness check on the key, then stamps user and time, writes the row back and closes with
 * OK. Shortcuts from Parametry's accelerator table can also trigger save or exit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.Data;

namespace TorsaTec
{
	/// <summary>
	/// Add/edit form for keys of additional sales document information.
	/// </summary>
	public class F_KluczeDodOpis_Add : Form
	{
		/// <summary>
		/// Receives the rows the select returns for _klucz; in add mode the new row is appended
		/// here too.
		/// </summary>
		private readonly DataTable dt = new DataTable();
		private readonly BindingSource bs = new BindingSource();
		/// <summary>
		/// Set by OpenData to the new row in add mode or to the loaded row in edit mode; CurrKlucz
		/// and SaveData read it.
		/// </summary>
		private DataRowView drv;
		/// <summary>
		/// An empty string selects add mode in OpenData. The validator excludes this key from its
		/// duplicate count, so the record's own key is not counted.
		/// </summary>
		private readonly string _klucz;
		/// <summary>
		/// Created in OpenData with select, insert and update commands; SaveData's Update sends the
		/// pending row through them.
		/// </summary>
		private SqlDataAdapter da;
		private gnCommonControls.gnTextBoxCtrl tbKlucz;
		private Button btnExit;
		private Button btnSave;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.ErrorProvider errorProv;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public F_KluczeDodOpis_Add(string klucz)
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			_klucz = klucz;
		}

		/// <summary>
		/// Returns the key as it stands in the bound row, so after a save the caller sees the key
		/// the user typed, including a renamed one.
		/// </summary>
		public string CurrKlucz
		{
			get { return Convert.ToString(drv["Klucz"]); }
		}
		
		///------------------------------------------------------------------
		private void SaveData()
		{
			// Both checks must pass; ValidateChildren raises Validating on enabled children, which
			// runs the key check in tbNazwa_Validating.
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				if (Validate())
				{
					// Stamps are set just before EndEdit, so the committed row carries the saving
					// user and time rather than those set when the form opened.
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					// EndEdit commits the bound edit into dt; Update then issues the insert for an
					// added row or the update for a modified one. Nothing here catches an
					// exception from Update, and the form then stays open.
					bs.EndEdit();
					da.Update(dt);

					// A caller using ShowDialog sees OK only on this path; the Exit button carries
					// DialogResult Cancel.
					DialogResult = DialogResult.OK;
					Close();
				}
			}
			else
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		//------------------------------------------------------------------

		///------------------------------------------------------------------
		private void OpenData()
		{
			bool success = false;
			try
			{
				SqlCommand sqlcmd = new SqlCommand("select Klucz, Aktualizacja, Uzytkownik from tslDokSprzDodInfo WHERE Klucz=@Klucz", CommonInfo.Conn);
				sqlcmd.Parameters.Add("@Klucz", SqlDbType.VarChar).Value = _klucz;
				this.da = new SqlDataAdapter(sqlcmd);
				// AddWithKey makes Fill load key and column-length schema, which supplies the
				// MaxLength used for tbKlucz after loading.
				this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				//
				// Komendy do modyfikacji w bazie danych
				//
				#region Komendy dla DataAdapter-a

				Microsoft.Data.SqlClient.SqlCommand cmInsert = new Microsoft.Data.SqlClient.SqlCommand(
					@"insert into tslDokSprzDodInfo
                                                        (Klucz, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Klucz, @Aktualizacja, @Uzytkownik)",
					this.da.SelectCommand.Connection);
				// Matches the row by its original key and writes the current key, so editing
				// renames in place: loaded "AB" typed as "ABC" gives @KLucz = AB and @KluczNowy =
				// ABC.
				Microsoft.Data.SqlClient.SqlCommand cmUpdt = new Microsoft.Data.SqlClient.SqlCommand(
					@"update tslDokSprzDodInfo set Klucz=@KluczNowy, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Klucz = @KLucz",
					this.da.SelectCommand.Connection);

				string BindName;
				BindName = "Klucz";
				cmInsert.Parameters.Add((new
					 Microsoft.Data.SqlClient.SqlParameter("@" + BindName, SqlDbType.VarChar)));
				cmInsert.Parameters["@" + BindName].SourceVersion = DataRowVersion.Current;
				cmInsert.Parameters["@" + BindName].SourceColumn = BindName;

				BindName = "Aktualizacja";
				cmInsert.Parameters.Add((new
					 Microsoft.Data.SqlClient.SqlParameter("@" + BindName, SqlDbType.DateTime)));
				cmInsert.Parameters["@" + BindName].SourceVersion = DataRowVersion.Current;
				cmInsert.Parameters["@" + BindName].SourceColumn = BindName;

				BindName = "Uzytkownik";
				cmInsert.Parameters.Add((new
					 Microsoft.Data.SqlClient.SqlParameter("@" + BindName, SqlDbType.NVarChar)));
				cmInsert.Parameters["@" + BindName].SourceVersion = DataRowVersion.Current;
				cmInsert.Parameters["@" + BindName].SourceColumn = BindName;

				//-----------------------------------------------
				BindName = "Klucz";
				cmUpdt.Parameters.Add((new
					 Microsoft.Data.SqlClient.SqlParameter("@" + BindName, SqlDbType.VarChar)));
				// The Original version is the key as loaded, which the WHERE clause needs to find
				// the row after the user changed it.
				cmUpdt.Parameters["@" + BindName].SourceVersion = DataRowVersion.Original;
				cmUpdt.Parameters["@" + BindName].SourceColumn = BindName;

				BindName = "KluczNowy";
				cmUpdt.Parameters.Add((new Microsoft.Data.SqlClient.SqlParameter("@" + BindName, SqlDbType.VarChar)));
				cmUpdt.Parameters["@" + BindName].SourceVersion = DataRowVersion.Current;
				// KluczNowy has no column of its own; it reads the current value of Klucz.
				cmUpdt.Parameters["@" + BindName].SourceColumn = "Klucz";

				BindName = "Aktualizacja";
				cmUpdt.Parameters.Add((new Microsoft.Data.SqlClient.SqlParameter("@" + BindName, SqlDbType.DateTime)));
				cmUpdt.Parameters["@" + BindName].SourceVersion = DataRowVersion.Current;
				cmUpdt.Parameters["@" + BindName].SourceColumn = BindName;

				BindName = "Uzytkownik";
				cmUpdt.Parameters.Add((new
					 Microsoft.Data.SqlClient.SqlParameter("@" + BindName, SqlDbType.NVarChar)));
				cmUpdt.Parameters["@" + BindName].SourceVersion = DataRowVersion.Current;
				cmUpdt.Parameters["@" + BindName].SourceColumn = BindName;

				//-----------------------------------------------


				this.da.InsertCommand = cmInsert;
				this.da.UpdateCommand = cmUpdt;
				#endregion
				// Any failure in command setup or Fill is shown as a message, and the bindings and
				// row setup below are skipped.
				da.Fill(dt);
				success = true;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
			if (success)
			{
				bs.DataSource = dt;

				// OnPropertyChanged pushes each keystroke into the row at once, not only when
				// focus leaves.
				tbKlucz.DataBindings.Add("Text", bs, "Klucz", true, DataSourceUpdateMode.OnPropertyChanged);
				tbKlucz.MaxLength = dt.Columns["Klucz"].MaxLength;
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				if (_klucz.Length == 0) //Dodawanie
				{
					// AddNew appends a row to dt; ResetCurrentItem refreshes the controls so they
					// show the stamps written directly to the row view.
					bs.AddNew();
					drv = bs.Current as DataRowView;
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					bs.ResetCurrentItem();
				}
				else  //EDYCJA
				{
					// BeginEdit opens the edit that bs.EndEdit in SaveData commits.
					drv = bs.Current as DataRowView;
					drv.BeginEdit();
				}
			}
		}
		//------------------------------------------------------------------

		private void F_KluczeDodOpis_Add_Load(object sender, System.EventArgs e)
		{
			OpenData();
		}

		///------------------------------------------------------------------
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}
		//------------------------------------------------------------------

		///------------------------------------------------------------------
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		//------------------------------------------------------------------

		///------------------------------------------------------------------
		private void F_KluczeDodOpis_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey ackey = new AcceleratorKey(e.KeyData);
			// Only keys found in the shared accelerator table are marked handled; all other keys
			// reach the controls as usual.
			if (Parametry.accelHash.ContainsKey(ackey))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Save:
						this.SaveData();
						break;
					default:
						break;
				}
				e.Handled = true;
			}

		}
		//------------------------------------------------------------------
		private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = false;
			// Trimmed length below two fails, e.g. " A " becomes "A".
			if (tbKlucz.Text.Trim().Length < 2)
			{
				errorProv.SetError(tbKlucz, "Klucz mieć co najmniej 2 znaki!!");
				e.Cancel = true;
			}
			else if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(Klucz) FROM tslDokSprzDodInfo WHERE Klucz='{0}' AND Klucz<>'{1}'", tbKlucz.Text.Replace("'", "''"), this._klucz.Replace("'", "''")))) > 0)
			{
				// Cancel keeps focus in the box because the form's AutoValidate is
				// EnablePreventFocusChange.
				e.Cancel = true;
				errorProv.SetError(tbKlucz, "Taki klucz już istnieje");
			}
		}

		private void tbNazwa_Validated(object sender, System.EventArgs e)
		{
			// Runs only after Validating passed, so it clears any earlier error mark.
			errorProv.SetError(tbKlucz, string.Empty);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components owns errorProv, which is created with this container, so disposing it
				// releases the provider too.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblKlucz;
			System.Windows.Forms.Label lblDataWprow;
			System.Windows.Forms.Label lblWprowadzil;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KluczeDodOpis_Add));
			tbKlucz = new gnCommonControls.gnTextBoxCtrl();
			btnExit = new Button();
			btnSave = new Button();
			tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			errorProv = new System.Windows.Forms.ErrorProvider(components);
			lblKlucz = new Label();
			lblDataWprow = new Label();
			lblWprowadzil = new Label();
			((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// lblKlucz
			// 
			lblKlucz.AutoSize = true;
			lblKlucz.Location = new System.Drawing.Point(12, 20);
			lblKlucz.Name = "lblKlucz";
			lblKlucz.Size = new System.Drawing.Size(40, 15);
			lblKlucz.TabIndex = 0;
			lblKlucz.Text = "Klucz:";
			// 
			// lblDataWprow
			// 
			lblDataWprow.AutoSize = true;
			lblDataWprow.Location = new System.Drawing.Point(337, 89);
			lblDataWprow.Name = "lblDataWprowadzenia";
			lblDataWprow.Size = new System.Drawing.Size(36, 15);
			lblDataWprow.TabIndex = 7;
			lblDataWprow.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(5, 89);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(78, 15);
			lblWprowadzil.TabIndex = 5;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// tbKlucz
			// 
			this.tbKlucz.AutoSelectText = false;
			this.tbKlucz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKlucz.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKlucz.Hint = null;
			this.tbKlucz.HintForeColor = System.Drawing.Color.Gray;
			tbKlucz.Location = new System.Drawing.Point(66, 17);
			tbKlucz.Name = "tbKlucz";
			tbKlucz.Size = new System.Drawing.Size(372, 21);
			tbKlucz.TabIndex = 1;
			tbKlucz.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
			tbKlucz.Validated += new System.EventHandler(this.tbNazwa_Validated);
			// 
			// btnExit
			// 
			btnExit.Anchor = ((AnchorStyles)System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			btnExit.CausesValidation = false;
			btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnExit.Location = new System.Drawing.Point(476, 46);
			btnExit.Name = "btnExit";
			btnExit.Size = new System.Drawing.Size(94, 25);
			btnExit.TabIndex = 10;
			btnExit.Text = "Zakończ";
			btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnExit.UseVisualStyleBackColor = true;
			btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			btnSave.Anchor = ((AnchorStyles)System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnSave.Location = new System.Drawing.Point(476, 15);
			btnSave.Name = "btnSave";
			btnSave.Size = new System.Drawing.Size(94, 25);
			btnSave.TabIndex = 9;
			btnSave.Text = "Zapisz";
			btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Hint = null;
			this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
			tbAktualizacja.Location = new System.Drawing.Point(379, 86);
			tbAktualizacja.Name = "tbAktualizacja";
			tbAktualizacja.ReadOnly = true;
			tbAktualizacja.Size = new System.Drawing.Size(200, 21);
			tbAktualizacja.TabIndex = 8;
			tbAktualizacja.TabStop = false;
			// 
			// tbUzytkownik
			// 
			this.tbUzytkownik.AutoSelectText = false;
			this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
			this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUzytkownik.Hint = null;
			this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
			tbUzytkownik.Location = new System.Drawing.Point(85, 86);
			tbUzytkownik.Name = "tbUzytkownik";
			tbUzytkownik.ReadOnly = true;
			tbUzytkownik.Size = new System.Drawing.Size(242, 21);
			tbUzytkownik.TabIndex = 6;
			tbUzytkownik.TabStop = false;
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// F_KluczeDodOpis_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.CancelButton = btnExit;
			this.ClientSize = new System.Drawing.Size(582, 121);
			this.Controls.Add(tbAktualizacja);
			this.Controls.Add(lblDataWprow);
			this.Controls.Add(tbUzytkownik);
			this.Controls.Add(lblWprowadzil);
			this.Controls.Add(btnExit);
			this.Controls.Add(btnSave);
			this.Controls.Add(lblKlucz);
			this.Controls.Add(tbKlucz);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_KluczeDodOpis_Add";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sposoby zapłat dodawanie/edycja";
			this.Load += new System.EventHandler(this.F_KluczeDodOpis_Add_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KluczeDodOpis_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
