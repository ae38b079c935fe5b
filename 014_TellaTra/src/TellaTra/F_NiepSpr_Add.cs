/*
 * A dialog that adds or edits one row of the kdsNiepelnosprawnosc table, identified by Symbol. On
 * load, OpenData selects the row for the given symbol into a DataTable, builds insert and update
 * commands on a SqlDataAdapter, and binds the text boxes through a BindingSource; an empty symbol
 * adds a new row instead. SaveData runs control validation, stamps the user and time, commits the
 * edit and writes it through the adapter, then closes with OK. The Validating handlers require
 * Symbol and Nazwa and reject a Symbol already used by another row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;

namespace TellaTra
{
	public class F_NiepSpr_Add : System.Windows.Forms.Form
	{
		#region Controls

		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private gnCommonControls.gnTextBoxCtrl tbSymbol;
		private System.Windows.Forms.Label lblID;
		private gnCommonControls.gnTextBoxCtrl tbNazwa;
		private System.Windows.Forms.Label lblNazwa;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.ComponentModel.IContainer components;
		#endregion	


		#region Zmienne
		/// <summary>
		/// Holds the row loaded by symbol, plus the new row in add mode; the adapter fills and
		/// updates it, and the binding source exposes it to the controls.
		/// </summary>
		private readonly DataTable dt = new DataTable();
		/// <summary>
		/// The row being edited, set only when OpenData succeeds; SaveData and CurrSymb read it.
		/// </summary>
		private DataRowView drv;
		private readonly BindingSource bs = new BindingSource();
		private readonly string _symbol;
		private SqlDataAdapter da;
		#endregion


		#region F_Funkcje
		/// <summary>
		/// An empty symbol switches OpenData into add mode.
		/// </summary>
		public F_NiepSpr_Add(string symbol)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			_symbol = symbol;
		}

		/// <summary>
		/// After a save this is the possibly renamed Symbol, read from the edited row rather than
		/// from _symbol.
		/// </summary>
		public string CurrSymb
		{
			get { return Convert.ToString(drv["Symbol"]); }
		}

		private void SaveData()
		{
			// ValidateChildren fires Validating on every enabled control, so required and
			// duplicate checks all run before anything is written.
			if (this.ValidateChildren(ValidationConstraints.Enabled))
			{
				if (this.Validate())
				{
					try
					{
						// The stamps are set before EndEdit so they go out in the same INSERT or
						// UPDATE.
						drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;
						// EndEdit commits the pending edit, giving the row an Added or Modified
						// state; without it, Update finds nothing to send.
						bs.EndEdit();
						// Update picks InsertCommand for an added row and UpdateCommand for a
						// modified one; on SqlException the form stays open with the edit intact.
						da.Update(dt);
						DialogResult = DialogResult.OK;
						this.Close();
					}
					catch (SqlException ex)
					{
						lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
					}

				}
			}
			else
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void OpenData()
		{
			bool res = false;
			try
			{
				SqlCommand selCmd = new SqlCommand("select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsNiepelnosprawnosc WHERE Symbol=@SymbolSel", CommonInfo.Conn);
				selCmd.Parameters.Add(new SqlParameter("@SymbolSel", SqlDbType.VarChar)).Value = (object)_symbol ?? DBNull.Value;
				da = new SqlDataAdapter(selCmd);
				// AddWithKey loads key and column length information, which supplies the MaxLength
				// values applied to the text boxes later.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO kdsNiepelnosprawnosc
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

				// The WHERE clause uses @SymbolOryg rather than @Symbol, so the key column itself
				// can be renamed.
				SqlCommand cmdUpdate = new SqlCommand(@"UPDATE kdsNiepelnosprawnosc SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", da.SelectCommand.Connection);
				string param;

				param = "Symbol";
				cmdInsert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
				cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + param].SourceColumn = param;
				param = "Nazwa";
				cmdInsert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
				cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + param].SourceColumn = param;
				param = "Aktualizacja";
				cmdInsert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
				cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + param].SourceColumn = param;
				param = "Uzytkownik";
				cmdInsert.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
				cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + param].SourceColumn = param;

				param = "SymbolOryg";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
				// Original is the value as loaded. For example, loading "A" and changing it to "B"
				// sends @SymbolOryg='A' and @Symbol='B'.
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Original;
				cmdUpdate.Parameters["@" + param].SourceColumn = "Symbol";
				param = "Symbol";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;
				param = "Nazwa";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;
				param = "Aktualizacja";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;
				param = "Uzytkownik";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;

				da.InsertCommand = cmdInsert;
				da.UpdateCommand = cmdUpdate;

				// If anything above throws, res stays false and no bindings are created.
				da.Fill(dt);
				res = true;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
			if (res)
			{
				bs.DataSource = dt;

				// OnValidation copies text into the row only after validation passes, so a
				// cancelled Validating keeps bad input out of the row.
				tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnValidation);
				tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;

				tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnValidation);
				tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

				// The read-only fields only display the stamps.
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				// jeżeli przezkazano pusty symbol to trzeba dodać nowy wiersz !!!
				if (_symbol.Length == 0)
				{
					// AddNew appends a row to dt and makes it current; the stamps are prefilled,
					// and ResetCurrentItem redraws the bound boxes to show them.
					bs.AddNew();

					drv = bs.Current as DataRowView;
					drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;

					bs.ResetCurrentItem();
				}
				else
				{
					// In edit mode the current item is the row returned by the select.
					drv = bs.Current as DataRowView;
					drv.BeginEdit();
				}
			}
		}
		#endregion

		#region F_Obsluga zdarzen
		void F_WykszTyp_Add_Load(object sender, System.EventArgs e)
		{
			OpenData();
		}
		#endregion

		#region Control Events
		private void F_WykszTyp_Add_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees keys first; a key is marked handled only when it
			// maps to an accelerator.
			e.Handled = false;
			AcceleratorKey ac = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(ac))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Save:
						this.SaveData();
						break;
				}
				e.Handled = true;
			}
		}

		void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion
		#region Control Validation

		void tbSymbol_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = tbSymbol.Text.Length == 0;
			if (e.Cancel)
				errorProv.SetError(tbSymbol, "Symbol jest polem wymaganym");
			else
			{
				// Counts other rows with the typed symbol, excluding the loaded one. When editing
				// "A", retyping "A" counts 0; typing an existing "B" counts 1 and cancels. Quotes
				// are doubled so they stay inside the SQL literals.
				e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM kdsNiepelnosprawnosc where Symbol='{0}' AND Symbol<>'{1}'", tbSymbol.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''")))) > 0;
				if (e.Cancel)
					errorProv.SetError(tbSymbol, "Taki symbol już istnieje");

			}
		}

		void tbSymbol_Validated(object sender, EventArgs e)
		{
			// Clears the message left by a failed Validating.
			errorProv.SetError(tbSymbol, String.Empty);
		}

		void tbNazwa_Validating(object sender, CancelEventArgs e)
		{
			// Nazwa needs only to be non-empty; it has no uniqueness check.
			e.Cancel = tbNazwa.Text.Length == 0;
			if (e.Cancel)
				errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
		}

		void tbNazwa_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbNazwa, String.Empty);
		}
        #endregion

        #region Windows Forms Designer generated code
        /// <summary>
        /// Clean up any resources being used.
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
		/// AutoValidate EnableAllowFocusChange lets focus leave an invalid box. btnExit has
		/// CausesValidation false so the dialog can close with invalid input, and KeyPreview feeds
		/// keys to the accelerator handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(F_NiepSpr_Add));
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
			this.lblID = new System.Windows.Forms.Label();
			this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
			this.lblNazwa = new System.Windows.Forms.Label();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(347, 108);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
			lblDataWprowadzenia.TabIndex = 13;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(15, 108);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(78, 15);
			lblWprowadzil.TabIndex = 10;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Location = new System.Drawing.Point(389, 105);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
			this.tbAktualizacja.TabIndex = 12;
			this.tbAktualizacja.TabStop = false;
			// 
			// tbUzytkownik
			// 
			this.tbUzytkownik.AutoSelectText = false;
			this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
			this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUzytkownik.Location = new System.Drawing.Point(95, 105);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
			this.tbUzytkownik.TabIndex = 11;
			this.tbUzytkownik.TabStop = false;
			// 
			// tbSymbol
			// 
			this.tbSymbol.AllowNegativeSign = false;
			this.tbSymbol.AutoSelectText = false;
			this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
			this.tbSymbol.Location = new System.Drawing.Point(95, 31);
			this.tbSymbol.Name = "tbSymbol";
			this.tbSymbol.Size = new System.Drawing.Size(89, 21);
			this.tbSymbol.TabIndex = 1;
			this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
			this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
			// 
			// lblID
			// 
			this.lblID.AutoSize = true;
			this.lblID.Location = new System.Drawing.Point(12, 34);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(51, 15);
			this.lblID.TabIndex = 0;
			this.lblID.Text = "Symbol ";
			// 
			// tbNazwa
			// 
			this.tbNazwa.AllowNegativeSign = false;
			this.tbNazwa.AutoSelectText = false;
			this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwa.Location = new System.Drawing.Point(95, 58);
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(358, 21);
			this.tbNazwa.TabIndex = 3;
			this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
			this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
			// 
			// lblNazwa
			// 
			this.lblNazwa.AutoSize = true;
			this.lblNazwa.Location = new System.Drawing.Point(12, 61);
			this.lblNazwa.Name = "lblNazwa";
			this.lblNazwa.Size = new System.Drawing.Size(45, 15);
			this.lblNazwa.TabIndex = 2;
			this.lblNazwa.Text = "Nazwa";
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(495, 62);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 16;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(495, 31);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 15;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// F_NiepSpr_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(601, 141);
			this.Controls.Add(this.tbNazwa);
			this.Controls.Add(this.lblNazwa);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tbAktualizacja);
			this.Controls.Add(lblDataWprowadzenia);
			this.Controls.Add(this.tbUzytkownik);
			this.Controls.Add(lblWprowadzil);
			this.Controls.Add(this.tbSymbol);
			this.Controls.Add(this.lblID);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_NiepSpr_Add";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Niepełnosprawność    dodawanie/edycja";
			this.Load += new System.EventHandler(this.F_WykszTyp_Add_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WykszTyp_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}

}
