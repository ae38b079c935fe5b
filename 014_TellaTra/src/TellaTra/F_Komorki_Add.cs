/*
 * Dialog that adds or edits one row of kdsKomorkiKosztow, identified by a JK value and a symbol.
 * On load, OpenData builds a data adapter with a parameterised select and hand-built insert and
 * update commands, fills a DataTable, and binds the text boxes through a BindingSource. It then
 * appends a new row when the symbol is empty, or starts editing the fetched row otherwise. Control
 * validation requires a symbol and a name and rejects a symbol already used under the same JK.
 * SaveData stamps the user and time, commits the edit and sends it through the adapter, closing
 * with DialogResult.OK on success.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TellaTra
{
	public class F_Komorki_Add : Form
	{
		/// <summary>
		/// Row being added or edited. OpenData sets it to bs.Current, and SaveData and CurrSymb
		/// read it, so both need OpenData to have run first.
		/// </summary>
		private DataRowView drv;
		private readonly short _JK;
		/// <summary>
		/// An empty string switches OpenData to add mode. In edit mode the validation query uses
		/// this value to exclude the row's own symbol.
		/// </summary>
		private readonly string _symbol;
		/// <summary>
		/// Created in OpenData and used again by SaveData. Its InsertCommand runs for an added row
		/// and its UpdateCommand for an edited row.
		/// </summary>
		SqlDataAdapter da;
		readonly DataTable dt = new DataTable();
		readonly BindingSource bs = new BindingSource();
		private System.ComponentModel.IContainer components;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnCommonControls.gnTextBoxCtrl tbSymbol;
		private System.Windows.Forms.Label lblID;
		private gnCommonControls.gnTextBoxCtrl tbNazwa;
		private System.Windows.Forms.Label lblNazwa;
		private System.Windows.Forms.ErrorProvider errorProv;
		private gnCommonControls.gnTextBoxCtrl tbOsoba;
		private System.Windows.Forms.Label lblKodZawodu;
		private Button btnFindNew;


		public F_Komorki_Add(short JK, string symbol)
		{
			InitializeComponent();
			this._JK = JK;
			this._symbol = symbol;
		}

		/// <summary>
		/// Reads the symbol from the bound row. This is useful after a successful save, when the
		/// user may have changed or generated the symbol.
		/// </summary>
		public string CurrSymb => Convert.ToString(drv["Symbol"]);

		private void SaveData()
		{
			// ValidateChildren runs the Validating handlers of the enabled controls. If a required
			// field is empty or the symbol is a duplicate, a warning appears and nothing is
			// written.
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				if (Validate())
				{
					try
					{
						drv["Uzytkownik"] = CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;
						// EndEdit closes the pending edit, either from AddNew or from BeginEdit,
						// so the row is Added or Modified before da.Update picks its command.
						bs.EndEdit();
						da.Update(dt);
						DialogResult = DialogResult.OK;
						Close();
					}
					catch (SqlException f)
					{
						CommonInfo.SQLErrorHandlerMsg(f);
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
			bool bRes = false;
			try
			{
				SqlCommand q = new SqlCommand(@"select JK, Symbol, Nazwa, Osoba, Aktualizacja, Uzytkownik from kdsKomorkiKosztow WHERE JK=@JK AND Symbol=@Symbol", CommonInfo.Conn);
				q.Parameters.Add(new SqlParameter("@JK", System.Data.SqlDbType.SmallInt)).Value = _JK;
				q.Parameters.Add(new SqlParameter("@Symbol", System.Data.SqlDbType.VarChar)).Value = _symbol ?? string.Empty;
				da = new SqlDataAdapter(q);
				// AddWithKey also loads key information and column MaxLength. The binding step
				// below copies MaxLength into the text boxes.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				SqlCommand insertCommand = new SqlCommand(@"INSERT INTO kdsKomorkiKosztow
                                                        (JK, Symbol, Nazwa, Osoba, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@JK, @Symbol, @Nazwa, @Osoba, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
				// The WHERE clause matches on @SymbolOryg, not @Symbol, so the row can still be
				// found after the user renames its symbol.
				SqlCommand updateCommand = new SqlCommand(@"UPDATE kdsKomorkiKosztow SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Osoba=@Osoba, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE JK=@JK AND Symbol=@SymbolOryg", da.SelectCommand.Connection);
			
				string parName = "JK";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.SmallInt));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Symbol";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Nazwa";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Osoba";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Aktualizacja";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Uzytkownik";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;

				parName = "JK";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.SmallInt));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "SymbolOryg";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
				// The Original version supplies the symbol as it was fetched. With Current, a
				// renamed row would match nothing in the WHERE clause.
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Original;
				updateCommand.Parameters["@" + parName].SourceColumn = "Symbol";
				parName = "Symbol";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Nazwa";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Osoba";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Aktualizacja";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Uzytkownik";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;

				da.InsertCommand = insertCommand;
				da.UpdateCommand = updateCommand;

				// Any failure up to this point leaves bRes false, so no bindings are added and drv
				// stays null.
				da.Fill(dt);
				bRes = true;
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
			if (bRes)
			{
				bs.DataSource = dt;
				// OnPropertyChanged writes each keystroke straight into the row. This is why
				// setting tbSymbol.Text from btnFindNew reaches drv.
				tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
				tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
				tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
				tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
				// The final argument shows a DBNull Osoba as an empty text box.
				tbOsoba.DataBindings.Add("Text", bs, "Osoba", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
				tbOsoba.MaxLength = dt.Columns["Osoba"].MaxLength;
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				if (_symbol.Length == 0)
				{
					// Add mode: AddNew makes the new row current. JK is fixed from the
					// constructor, a symbol is proposed by FindNew, and the audit fields are
					// pre-filled so the read-only boxes show them.
					bs.AddNew();
					drv = bs.Current as System.Data.DataRowView;
					drv["JK"] = _JK;
					drv["Symbol"] = FindNew();
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					// Refreshes the controls so they show the values written directly into drv.
					bs.ResetBindings(false);
				}
				else
				{
					drv = bs.Current as System.Data.DataRowView;
					drv.BeginEdit();
				}
			}
		}
		private string FindNew()
		{
			// Gets the longest symbol length under this JK and raises it to at least 2.
			int nLen = CommonInfo.ReturnSingleValueFromSQL<int>(string.Format(@"select MAX(LEN(Symbol)) FROM kdsKomorkiKosztow WHERE JK={0}",_JK));
			if (nLen < 2)
				nLen = 2;
			string sSpecName = new string('_', nLen);
			// In LIKE, each underscore matches any one character. So the pattern picks symbols at
			// least nLen long, and DESC with TOP 1 takes the greatest of them.
			string sValue = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT TOP 1 Symbol FROM kdsKomorkiKosztow WHERE JK={0} AND Symbol LIKE '{1}%' ORDER BY Symbol DESC", _JK, sSpecName)));
			// The length used is the longer of that symbol and the longest length found, capped at
			// 10.
			if (sValue.Length > 10)
				nLen = sValue.Length;
			if (nLen > 10)
				nLen = 10;
			string sRet = CommonInfo.GenerateNewNumberInString(sValue, nLen);
			// If the generator returned its input unchanged and there is still room below 10
			// characters, it is called again with a "0" appended and a width one larger.
			if (sRet == sValue && nLen < 10)
			{
				nLen++;
				sRet = CommonInfo.GenerateNewNumberInString(sValue + "0", nLen);
			}
			return sRet;
		}
		private void F_Komorki_Add_Load(object sender, EventArgs e)
		{
			OpenData();
		}

		private void F_Komorki_Add_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set, so the form sees keys before the focused control. Any key found
			// in accelHash is marked handled, even one with no case in the switch below.
			e.Handled = false;
			AcceleratorKey k = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(k))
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
			// Puts the proposal into the text box. The binding then copies it to the row, and
			// tbSymbol_Validating checks it like a typed value.
			tbSymbol.Text = FindNew();
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = tbSymbol.Text.Length == 0; ;
			if (e.Cancel)
			{
				errorProv.SetError(tbSymbol, "Symbol komórki jest polem wymaganym");
				return;
			}
			// Counts other rows under the same JK with this symbol. The row's own original symbol
			// is excluded, so an edit that keeps its symbol passes. Single quotes are doubled
			// before the values go into the SQL text.
			e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
					string.Format(@"SELECT COUNT(*) FROM kdsKomorkiKosztow where JK={0} AND (Symbol='{1}' AND Symbol<>'{2}')", _JK, tbSymbol.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''")))) > 0;
			if (e.Cancel)
				errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
		}

		private void tbSymbol_Validated(object sender, EventArgs e)
		{
			// Clears the error icon once validation succeeds. The icon was set in the Validating
			// handler.
			errorProv.SetError(tbSymbol, string.Empty);
		}

		private void tbNazwa_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = tbNazwa.Text.Length == 0;
			if (e.Cancel)
				errorProv.SetError(tbNazwa, "Nazwa komórki jest polem wymaganym");
		}

		private void tbNazwa_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbNazwa, string.Empty);
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only a disposing call releases the container, which holds errorProv.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Komorki_Add));
			tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			tbSymbol = new gnCommonControls.gnTextBoxCtrl();
			lblID = new System.Windows.Forms.Label();
			btnExit = new System.Windows.Forms.Button();
			btnSave = new System.Windows.Forms.Button();
			tbNazwa = new gnCommonControls.gnTextBoxCtrl();
			lblNazwa = new System.Windows.Forms.Label();
			errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			tbOsoba = new gnCommonControls.gnTextBoxCtrl();
			lblKodZawodu = new System.Windows.Forms.Label();
			btnFindNew = new Button();
			var lblDataWprowadzenia = new System.Windows.Forms.Label();
			var lblWprowadzil = new System.Windows.Forms.Label();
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
			// tbSymbol
			// 
			tbSymbol.AllowNegativeSign = false;
			tbSymbol.AutoSelectText = false;
			tbSymbol.CharacterCasing = CharacterCasing.Upper;
			tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
			tbSymbol.Location = new System.Drawing.Point(96, 12);
			tbSymbol.Name = "tbSymbol";
			tbSymbol.Size = new System.Drawing.Size(89, 21);
			tbSymbol.TabIndex = 1;
			tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(tbSymbol_Validating);
			tbSymbol.Validated += new System.EventHandler(tbSymbol_Validated);
			// 
			// lblID
			// 
			lblID.AutoSize = true;
			lblID.Location = new System.Drawing.Point(13, 15);
			lblID.Name = "lblID";
			lblID.Size = new System.Drawing.Size(51, 15);
			lblID.TabIndex = 0;
			lblID.Text = "Symbol ";
			// 
			// btnExit
			// 
			btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			btnExit.CausesValidation = false;
			btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
			btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnExit.Location = new System.Drawing.Point(495, 62);
			btnExit.Name = "btnExit";
			btnExit.Size = new System.Drawing.Size(94, 25);
			btnExit.TabIndex = 16;
			btnExit.Text = "Zakończ";
			btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnExit.UseVisualStyleBackColor = true;
			btnExit.Click += new System.EventHandler(btnExit_Click);
			// 
			// btnSave
			// 
			btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
			btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnSave.Location = new System.Drawing.Point(495, 31);
			btnSave.Name = "btnSave";
			btnSave.Size = new System.Drawing.Size(94, 25);
			btnSave.TabIndex = 15;
			btnSave.Text = "Zapisz";
			btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += new System.EventHandler(btnSave_Click);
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
			tbNazwa.Validated += new System.EventHandler(tbNazwa_Validated);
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
			// tbOsoba
			// 
			tbOsoba.AutoSelectText = false;
			tbOsoba.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			tbOsoba.FocusedForeColor = System.Drawing.Color.Black;
			tbOsoba.Location = new System.Drawing.Point(96, 66);
			tbOsoba.Name = "tbOsoba";
			tbOsoba.Size = new System.Drawing.Size(358, 21);
			tbOsoba.TabIndex = 5;
			// 
			// lblKodZawodu
			// 
			lblKodZawodu.AutoSize = true;
			lblKodZawodu.Location = new System.Drawing.Point(12, 69);
			lblKodZawodu.Name = "lblKodZawodu";
			lblKodZawodu.Size = new System.Drawing.Size(79, 15);
			lblKodZawodu.TabIndex = 4;
			lblKodZawodu.Text = "Zarządzający";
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
			// F_Komorki_Add
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoValidate = AutoValidate.EnableAllowFocusChange;
			CancelButton = btnExit;
			ClientSize = new System.Drawing.Size(601, 150);
			Controls.Add(btnFindNew);
			Controls.Add(tbOsoba);
			Controls.Add(lblKodZawodu);
			Controls.Add(tbNazwa);
			Controls.Add(lblNazwa);
			Controls.Add(btnExit);
			Controls.Add(btnSave);
			Controls.Add(tbAktualizacja);
			Controls.Add(lblDataWprowadzenia);
			Controls.Add(tbUzytkownik);
			Controls.Add(lblWprowadzil);
			Controls.Add(tbSymbol);
			Controls.Add(lblID);
			Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "F_Komorki_Add";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Komorki dodawanie/edycja";
			Load += new System.EventHandler(F_Komorki_Add_Load);
			KeyDown += new KeyEventHandler(F_Komorki_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion
	}
}
