/*
 * Shows a dialog that adds or edits one row of kdsOgrDostep, which ties a login (Uz) to an
 * organisational unit mask, a cost cell mask and a payroll list number. The constructor only
 * stores JK and ID; the Load event runs OpenData, which fills a DataTable through a SqlDataAdapter
 * with hand-built INSERT and UPDATE commands, binds the text boxes and then either adds a new row
 * (ID -1) or begins editing the loaded one. SaveData turns the masks into SQL LIKE patterns in
 * J1/K1, converts the list number into L1, stamps the user and time, and writes the row back with
 * the adapter. Two lookup dialogs fill the unit and cell boxes from tables filtered by JK.
 * OpenData must run before SaveData or CurrID, because both read drv, which it sets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace TellaTra
{
	/// <summary>
	/// Summary description for F_OgrPrac_Add.
	/// </summary>
	public class F_OgrPrac_Add : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		/// <summary>
		/// View of the row being added or edited; null until OpenData sets it.
		/// </summary>
		private System.Data.DataRowView drv;

		/// <summary>
		/// Written into JK of new rows and used as the JK filter in both lookups.
		/// </summary>
		private readonly short _JK;
		/// <summary>
		/// -1 means add a new row; any other value is the ID whose row is loaded for editing.
		/// </summary>
		private readonly long _ID;

		/// <summary>
		/// dt holds what the ID select returns plus any new row; bs binds the text boxes to it and
		/// da writes its changes back.
		/// </summary>
		private readonly DataTable dt = new DataTable();
		private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
		private SqlDataAdapter da;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.Label lblDataWprowadzenia;
		private System.Windows.Forms.Label lblWprowadzil;
		private gnCommonControls.gnTextBoxCtrl tbUz;
		private System.Windows.Forms.Label lblID;
		private gnCommonControls.gnTextBoxCtrl tbJedn;
		private System.Windows.Forms.ErrorProvider errorProv;
		private gnCommonControls.gnTextBoxCtrl tbKomorka;
		private gnCommonControls.gnTextBoxCtrl tbLista;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnJedn;
		private System.Windows.Forms.Button btnKomorka;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Controls are built here, but no data is read until the Load event calls OpenData.
		/// </summary>
		public F_OgrPrac_Add(short JK, long ID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			_JK = JK;
			_ID = ID;
		}

		/// <summary>
		/// After an insert, the trailing SELECT in the INSERT command returns the new row, so ID
		/// here holds the identity value that SCOPE_IDENTITY produced.
		/// </summary>
		public long CurrID
		{
			get { return (long)drv["ID"]; }
		}

		private void SaveData()
		{
			// ValidateChildren raises Validating on the enabled child controls; tbUz has a
			// handler, so an empty login blocks the save and shows the warning below.
			if (this.ValidateChildren(ValidationConstraints.Enabled))
			{
				// If this fails, nothing is shown and the dialog stays open.
				if (Validate())
				{
					try
					{
						string tmpStr;
						#region J1
						// An empty box becomes "%", which matches anything in LIKE; otherwise "*"
						// maps to "%" and "?" to "_", so "01*" is stored as "01%" and "A?C" as
						// "A_C".
						tmpStr = "%";
						if (tbJedn.Text.Length > 0)
						{
							tmpStr = tbJedn.Text.Trim();
							tmpStr = tmpStr.Replace("*", "%").Replace("?", "_");
						}
						drv["J1"] = tmpStr;
						#endregion J1
						#region K1
						// Same conversion as J1, but for the cost cell mask.
						tmpStr = "%";
						if (tbKomorka.Text.Length > 0)
						{
							tmpStr = tbKomorka.Text.Trim();
							tmpStr = tmpStr.Replace("*", "%").Replace("?", "_");
						}
						drv["K1"] = tmpStr;
						#endregion K1
						#region L1
						// An empty list number is stored as NULL rather than 0.
						if (tbLista.Text.Length == 0)
						{
							drv["L1"] = System.DBNull.Value;
						}
						else
						{
							// The box allows up to 10 digits, but Convert.ToInt16 throws
							// OverflowException above 32767. That exception is caught below and
							// reported to the user.
							drv["L1"] = Convert.ToInt16(tbLista.Text);
						}
						#endregion L1

						// Every save overwrites the user and time, including those loaded with an
						// existing row.
						drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;

						// ResetCurrentItem refreshes the bound read-only boxes from the values
						// just set on drv; EndEdit then commits the edit, so da.Update sees the
						// row as added or modified and runs the INSERT or the UPDATE.
						bs.ResetCurrentItem();
						bs.EndEdit();
						da.Update(dt);
						// Reached only when Update succeeds; after a caught exception the dialog
						// stays open with the edits kept.
						DialogResult = DialogResult.OK;
						Close();
					}
					catch (SqlException e)
					{
						lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
					}
					catch (OverflowException)
					{
						MessageBox.Show("Numer listy płac jest zbyt duży", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
			bool OpenOK = false;
			//
			//open data source
			try
			{
				#region da
				// With ID -1 the select returns no rows but still gives the schema; AddWithKey
				// also loads the key and the column lengths used as MaxLength below.
				var selCmd = new SqlCommand(string.Format("select * from kdsOgrDostep WHERE ID={0} ", _ID), lanroVio.CommonInfo.Conn);
				//
				da = new SqlDataAdapter(selCmd);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				//
				#region insert command
				SqlCommand insCmd = new SqlCommand(
					@"INSERT INTO kdsOgrDostep (JK, Uz, Jedn, Komorka, Lista, J1, K1, L1, Aktualizacja, Uzytkownik)
                                                        VALUES (@JK, @Uz, @Jedn, @Komorka, @Lista, @J1, @K1, @L1, @Aktualizacja, @Uzytkownik)
                                                        SELECT * FROM  kdsOgrDostep where ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
				// Each parameter below reads the current value of the column with the same name;
				// the trailing SELECT returns the inserted row so its ID comes back into dt.
				string field;
				//
				field = "JK";
				insCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.SmallInt));
				insCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Uz";
				insCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				insCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Jedn";
				insCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				insCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Komorka";
				insCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				insCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Lista";
				insCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				insCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "J1";
				insCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				insCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "K1";
				insCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				insCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "L1";
				insCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.SmallInt));
				insCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Aktualizacja";
				insCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime));
				insCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Uzytkownik";
				insCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar));
				insCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@" + field].SourceColumn = field;
				//
				#endregion insert command
				#region update command
				var updCmd = new SqlCommand(
					@"UPDATE kdsOgrDostep SET Uz=@Uz, Jedn=@Jedn, Komorka=@Komorka, Lista=@Lista, 
                                                        J1=@J1, K1=@K1, L1=@L1,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);
				//
				field = "ID";
				updCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.BigInt));
				updCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Uz";
				updCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				updCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Jedn";
				updCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				updCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Komorka";
				updCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				updCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Lista";
				updCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				updCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "J1";
				updCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				updCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "K1";
				updCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.VarChar));
				updCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "L1";
				updCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.SmallInt));
				updCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Aktualizacja";
				updCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.DateTime));
				updCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@" + field].SourceColumn = field;
				//
				field = "Uzytkownik";
				updCmd.Parameters.Add(new SqlParameter("@" + field, SqlDbType.NVarChar));
				updCmd.Parameters["@" + field].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@" + field].SourceColumn = field;

				#endregion update command

				da.InsertCommand = insCmd;
				da.UpdateCommand = updCmd;

				// Any failure in building the commands or in the fill is caught below, reported,
				// and leaves OpenOK false.
				da.Fill(dt);
				OpenOK = true;
				#endregion da
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}

			// Bindings are attached only after a successful fill. If the fill fails, the form is
			// closed.
			if (OpenOK)
			{
				//
				bs.DataSource = dt;
				//databindings
				tbUz.DataBindings.Add("Text", bs, "Uz", true, DataSourceUpdateMode.OnPropertyChanged);
				// MaxLength comes from the loaded schema; tbLista keeps its designer limit of 10
				// characters.
				tbUz.MaxLength = dt.Columns["Uz"].MaxLength;
				tbJedn.DataBindings.Add("Text", bs, "Jedn", true, DataSourceUpdateMode.OnPropertyChanged);
				tbJedn.MaxLength = dt.Columns["Jedn"].MaxLength;
				// The extra argument is the NullValue: a DBNull in Komorka shows as empty text.
				tbKomorka.DataBindings.Add("Text", bs, "Komorka", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
				tbKomorka.MaxLength = dt.Columns["Komorka"].MaxLength;
				tbLista.DataBindings.Add("Text", bs, "Lista", true, DataSourceUpdateMode.OnPropertyChanged, null);
				// These two boxes are read-only, so the binding only displays the stamp values.
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
				//
				if (_ID == -1)
				{
					//
					//create new row
					bs.AddNew();
					// AddNew leaves the new row in edit mode; JK has no text box, so it is set
					// here, and the stamps are filled in so the read-only boxes show them at once.
					drv = bs.Current as System.Data.DataRowView;
					//
					drv["JK"] = _JK;
					drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					//
					bs.ResetCurrentItem();
				}
				else
				{ //edit
					// For an edit, Current is the row loaded by the fill.
					drv = bs.Current as System.Data.DataRowView;
					// Starts the edit that bs.EndEdit in SaveData commits; closing without saving
					// sends nothing to the database.
					drv.BeginEdit();
				}
			}
			else
			{
				// Without data the dialog cannot work, so it closes and reports Cancel to the
				// caller.
				DialogResult = DialogResult.Cancel;
				Close();
			}
		}

		private void F_OgrPrac_Add_Load(object sender, EventArgs e)
		{
			OpenData();
		}

		private void F_OgrPrac_Add_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in the designer, so the form sees keys before the focused control
			// does.
			e.Handled = false;
			lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);

			if (lanroVio.Parametry.accelHash.ContainsKey(key))
			{
				var key2 = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
				switch (key2)
				{
					case lanroVio.Accelerators.Exit:
						Close();
						break;
					case lanroVio.Accelerators.Save:
						SaveData();
						break;
					// Search opens the lookup that belongs to the focused box or its button; with
					// focus anywhere else it does nothing.
					case lanroVio.Accelerators.Search:
						if (tbJedn.Focused || btnJedn.Focused)
						{
							WyszukajJedn(string.Empty);
						}
						else if (tbKomorka.Focused || btnKomorka.Focused)
						{
							WyszukajKom(string.Empty);
						}
						break;
				}
	
				// Every mapped key is marked handled, including Search with no target, so the
				// focused control does not also act on it.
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

		private void tbUz_Validated(object sender, EventArgs e)
		{
			// Clears the error icon once the login passes validation.
			errorProv.SetError(tbUz, string.Empty);
		}

		private void tbUz_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// AutoValidate is EnableAllowFocusChange, so an empty login shows the icon but still
			// lets focus move; the save path is where it blocks.
			e.Cancel = tbUz.Text.Length == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbUz, "Login użytkownika jest polem wymaganym");
			}
		}

		private void btnJedn_Click(object sender, EventArgs e)
		{
			// btnJedn has CausesValidation off, so clicking it does not trigger the login check.
			WyszukajJedn(string.Empty);
		}

		private void btnKomorka_Click(object sender, EventArgs e)
		{
			WyszukajKom(string.Empty);
		}

		/// <summary>
		/// A non-empty PoczJedn would start a StartsWith search on Symbol at once; every caller
		/// here passes an empty string, so the dialog opens without searching.
		/// </summary>
		private void WyszukajJedn(string PoczJedn)
		{
			string jedn = string.Empty;

			lanroVio.F_SearchForm b = new lanroVio.F_SearchForm();

			// The placeholders in angle brackets are passed to F_SearchForm as written; only JK is
			// formatted in here.
			b.SearchQuery = string.Format("SELECT <DisplayFields> FROM  kdsJednostki  WHERE (JK={0}) AND <SearchFields> ORDER BY Symbol", _JK);
			b.KeyField = "Symbol";
			b.KeyFieldVisble = true;
			//
			b.Fields4Filter = new string[] { "Symbol", "Nazwa" };
			b.Fields4FilterType = new string[] { "S", "S" };
			b.FieldsNames = new string[] { "Symbol", "Nazwa" };
			//
			//initial search & filter
			b.DefaultField = "Symbol";
			b.DefaultValues = new string[] { PoczJedn, string.Empty };
			if (PoczJedn != string.Empty)
			{
				b.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
				b.AutoSearch = true;
			}
			b.ConnectionString = lanroVio.CommonInfo.ConnectionString;
			// Only an OK result with a non-empty Symbol replaces the box text; the binding then
			// pushes the text into Jedn.
			if (b.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if (b.KeyValue != null)
				{
					jedn = (string)b.KeyValue;
					if (jedn != string.Empty)
					{
						tbJedn.Text = jedn;
					}
				}
			}
		}

		/// <summary>
		/// Same flow as WyszukajJedn, but over kdsKomorkiKosztow, and the result goes into
		/// tbKomorka.
		/// </summary>
		private void WyszukajKom(string PoczJedn)
		{
			string jedn = string.Empty;

			lanroVio.F_SearchForm b = new lanroVio.F_SearchForm();

			b.SearchQuery = string.Format("SELECT <DisplayFields> FROM  kdsKomorkiKosztow  WHERE (JK={0}) AND <SearchFields> ORDER BY Symbol", _JK);

			b.KeyField = "Symbol";
			b.KeyFieldVisble = true;
			//
			b.Fields4Filter = new string[] { "Symbol", "Nazwa" };
			b.Fields4FilterType = new string[] { "S", "S" };
			b.FieldsNames = new string[] { "Symbol", "Nazwa" };
			//
			//initial search & filter
			b.DefaultField = "Symbol";
			b.DefaultValues = new string[] { PoczJedn, string.Empty };
			if (PoczJedn != string.Empty)
			{
				b.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
				b.AutoSearch = true;
			}
			b.ConnectionString = lanroVio.CommonInfo.ConnectionString;
			if (b.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if (b.KeyValue != null)
				{
					jedn = (string)b.KeyValue;
					if (jedn != string.Empty)
					{
						tbKomorka.Text = jedn;
					}
				}
			}
		}

		#region Web Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components includes errorProv, so it is disposed here.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion Web Form Designer generated code

		/// <summary>
		/// Builds and lays out the controls: tbLista takes digits only, with no sign and at most 10
		/// characters; the stamp boxes are read-only and skip the tab order; btnExit is the
		/// CancelButton and has CausesValidation off, so Esc closes without the login check;
		/// KeyPreview routes keys to F_OgrPrac_Add_KeyDown.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OgrPrac_Add));
			this.lblDataWprowadzenia = new System.Windows.Forms.Label();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			this.lblWprowadzil = new System.Windows.Forms.Label();
			this.tbUz = new gnCommonControls.gnTextBoxCtrl();
			this.lblID = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.tbJedn = new gnCommonControls.gnTextBoxCtrl();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.tbKomorka = new gnCommonControls.gnTextBoxCtrl();
			this.tbLista = new gnCommonControls.gnTextBoxCtrl();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnJedn = new System.Windows.Forms.Button();
			this.btnKomorka = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			//
			//lblDataWprowadzenia
			//
			this.lblDataWprowadzenia.AutoSize = true;
			this.lblDataWprowadzenia.Location = new System.Drawing.Point(347, 259);
			this.lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			this.lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
			this.lblDataWprowadzenia.TabIndex = 11;
			this.lblDataWprowadzenia.Text = "Dnia:";
			//
			//tbAktualizacja
			//
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Location = new System.Drawing.Point(389, 256);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
			this.tbAktualizacja.TabIndex = 12;
			this.tbAktualizacja.TabStop = false;
			//
			//tbUzytkownik
			//
			this.tbUzytkownik.AutoSelectText = false;
			this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
			this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUzytkownik.Location = new System.Drawing.Point(95, 256);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
			this.tbUzytkownik.TabIndex = 10;
			this.tbUzytkownik.TabStop = false;
			//
			//lblWprowadzil
			//
			this.lblWprowadzil.AutoSize = true;
			this.lblWprowadzil.Location = new System.Drawing.Point(15, 259);
			this.lblWprowadzil.Name = "lblWprowadzil";
			this.lblWprowadzil.Size = new System.Drawing.Size(78, 15);
			this.lblWprowadzil.TabIndex = 9;
			this.lblWprowadzil.Text = "Aktualizował:";
			//
			//tbUz
			//
			this.tbUz.AutoSelectText = false;
			this.tbUz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUz.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbUz.Location = new System.Drawing.Point(204, 124);
			this.tbUz.Name = "tbUz";
			this.tbUz.Size = new System.Drawing.Size(324, 23);
			this.tbUz.TabIndex = 2;
			this.tbUz.Validating += new System.ComponentModel.CancelEventHandler(this.tbUz_Validating);
			this.tbUz.Validated += new System.EventHandler(this.tbUz_Validated);
			//
			//lblID
			//
			this.lblID.AutoSize = true;
			this.lblID.Location = new System.Drawing.Point(22, 127);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(107, 15);
			this.lblID.TabIndex = 1;
			this.lblID.Text = "Login użytkownika";
			//
			//btnExit
			//
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(495, 62);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 14;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			//
			//btnSave
			//
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(495, 31);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 13;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			//
			//tbJedn
			//
			this.tbJedn.AutoSelectText = false;
			this.tbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbJedn.FocusedForeColor = System.Drawing.Color.Black;
			this.tbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbJedn.Location = new System.Drawing.Point(204, 151);
			this.tbJedn.Name = "tbJedn";
			this.tbJedn.Size = new System.Drawing.Size(324, 23);
			this.tbJedn.TabIndex = 4;
			//
			//errorProv
			//
			this.errorProv.ContainerControl = this;
			//
			//tbKomorka
			//
			this.tbKomorka.AutoSelectText = false;
			this.tbKomorka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKomorka.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKomorka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKomorka.Location = new System.Drawing.Point(204, 178);
			this.tbKomorka.Name = "tbKomorka";
			this.tbKomorka.Size = new System.Drawing.Size(324, 23);
			this.tbKomorka.TabIndex = 6;
			//
			//tbLista
			//
			this.tbLista.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbLista.AllowNegativeSign = false;
			this.tbLista.AutoSelectText = false;
			this.tbLista.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbLista.FocusedForeColor = System.Drawing.Color.Black;
			this.tbLista.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbLista.Location = new System.Drawing.Point(204, 207);
			this.tbLista.MaxLength = 10;
			this.tbLista.Name = "tbLista";
			this.tbLista.Size = new System.Drawing.Size(324, 23);
			this.tbLista.TabIndex = 8;
			//
			//label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(21, 210);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 15);
			this.label1.TabIndex = 7;
			this.label1.Text = "Numer listy płac";
			//
			//label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(61, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(362, 45);
			this.label2.TabIndex = 0;
			this.label2.Text = "Użytkownik (Login użytkownika) ma dostęp tylko do pracowników " + "\r\nw wybranych jednostkach organizacyjcych, komórkach kosztów " + "\r\nlub przypisanych do  list płac o podnym numerze\r\n";
			//
			//btnJedn
			//
			this.btnJedn.CausesValidation = false;
			this.btnJedn.FlatAppearance.BorderSize = 0;
			this.btnJedn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnJedn.Image = ((System.Drawing.Image)(resources.GetObject("btnJedn.Image")));
			this.btnJedn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnJedn.Location = new System.Drawing.Point(18, 150);
			this.btnJedn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnJedn.Name = "btnJedn";
			this.btnJedn.Size = new System.Drawing.Size(180, 23);
			this.btnJedn.TabIndex = 3;
			this.btnJedn.TabStop = false;
			this.btnJedn.Text = "Jednostka org. (maska)";
			this.btnJedn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnJedn.UseVisualStyleBackColor = true;
			this.btnJedn.Click += new System.EventHandler(this.btnJedn_Click);
			//
			//btnKomorka
			//
			this.btnKomorka.CausesValidation = false;
			this.btnKomorka.FlatAppearance.BorderSize = 0;
			this.btnKomorka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKomorka.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnKomorka.Image = ((System.Drawing.Image)(resources.GetObject("btnKomorka.Image")));
			this.btnKomorka.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKomorka.Location = new System.Drawing.Point(18, 177);
			this.btnKomorka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKomorka.Name = "btnKomorka";
			this.btnKomorka.Size = new System.Drawing.Size(180, 23);
			this.btnKomorka.TabIndex = 5;
			this.btnKomorka.TabStop = false;
			this.btnKomorka.Text = "Komórka kosztów (maska)";
			this.btnKomorka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKomorka.UseVisualStyleBackColor = true;
			this.btnKomorka.Click += new System.EventHandler(this.btnKomorka_Click);
			//
			//F_OgrPrac_Add
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(601, 299);
			this.Controls.Add(this.btnKomorka);
			this.Controls.Add(this.btnJedn);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbLista);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbKomorka);
			this.Controls.Add(this.tbJedn);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tbAktualizacja);
			this.Controls.Add(this.lblDataWprowadzenia);
			this.Controls.Add(this.tbUzytkownik);
			this.Controls.Add(this.lblWprowadzil);
			this.Controls.Add(this.tbUz);
			this.Controls.Add(this.lblID);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_OgrPrac_Add";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ograniczenie dostępu do danych pracowników       dodawanie/edycja";
			this.Load += new System.EventHandler(this.F_OgrPrac_Add_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_OgrPrac_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
