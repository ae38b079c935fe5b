/*
 * Edits one row in a dialog. With _Typ 0 it edits a header row in fktRozksKwot (Lp, Nazwa).
 * Otherwise it edits a detail row in fktRozksKwotD under the header _IDt (account, side, percent,
 * group, remainder flag, text). Load fills the Wn/Ma list; Shown then runs OpenData, which builds
 * a SqlDataAdapter with hand-written insert and update commands, fills dt, adds or opens the row,
 * and only then binds the controls to bs. SaveData validates, stamps user and time, commits
 * through the adapter and closes with DialogResult.OK, after which CurrID gives the row key.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
	public partial class F_Dekret_RK_Add : System.Windows.Forms.Form
	{



		#region Variables
		/// <summary>
		/// Period text taken from the shared context when the form is built; it is never reassigned
		/// and filters both account lookups.
		/// </summary>
		private readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
		/// <summary>
		/// Starts from the shared context, but the constructor always overwrites it with its JK
		/// argument, because field initializers run before the constructor body.
		/// </summary>
		private readonly System.Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
		/// <summary>
		/// Key of the header row that detail rows belong to; read only when _Typ is not 0.
		/// </summary>
		private readonly int _IDt = -1;
        /// <summary>
        /// Key of the row to edit; -1 means a new row is added instead.
        /// </summary>
        private readonly int _IDPoz = -1;
        /// <summary>
        /// Two-row list behind tbStrona: ID 1 is shown as Wn, ID 0 as Ma.
        /// </summary>
        private DataTable dtStrona;
		/// <summary>
		/// 0 selects the header table fktRozksKwot; any other value selects the detail table
		/// fktRozksKwotD.
		/// </summary>
		private readonly byte _Typ;
        /// <summary>
        /// Binding source shared by every bound control and by SaveData; its current item is the
        /// row being edited.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource bs = new BindingSource();
        private DataTable dt;
		/// <summary>
		/// Built in OpenData; its Fill loads dt and its Update writes the edited row back.
		/// </summary>
		private SqlDataAdapter da;
		/// <summary>
		/// Row being added or edited; stays null if OpenData failed, which makes Shown skip all
		/// bindings.
		/// </summary>
		private DataRowView drv;

		#endregion

		/// <summary>
		/// Only stores the arguments; nothing is loaded until the form is shown.
		/// </summary>
		public F_Dekret_RK_Add(Int16 JK, int IDt, int IDPoz, byte Typ)
		{
            InitializeComponent();
			_JK = JK;
			_IDt = IDt;
			_IDPoz = IDPoz;
            _Typ = Typ;
		}


		/// <summary>
		/// Meant to be read after a successful save. For a new row the insert command ends with a
		/// SELECT by SCOPE_IDENTITY(). Since a SqlCommand's UpdatedRowSource defaults to Both, the
		/// adapter copies that returned row, including the new ID, back into drv.
		/// </summary>
		public int CurrID
		{ get { return (int)drv["ID"]; } 
		}

		/// <summary>
		/// Gives tbStrona a table so that SelectedValue carries the byte stored in Strona: picking
		/// Wn stores 1, picking Ma stores 0. Runs from Load, before Shown adds the Strona binding.
		/// </summary>
		private void Slowniki()
		{
            dtStrona = new System.Data.DataTable();
            System.Data.DataColumn c1 = new System.Data.DataColumn("ID", typeof(System.Byte));
            dtStrona.Columns.Add(c1);
            System.Data.DataColumn c2 = new System.Data.DataColumn("Nazwa", typeof(string));
            dtStrona.Columns.Add(c2);
            DataRow r = dtStrona.NewRow();
            r[c1] = 1; r[c2] = "Wn";
            dtStrona.Rows.Add(r);
            r = dtStrona.NewRow();
            r[c1] = 0; r[c2] = "Ma";
            dtStrona.Rows.Add(r);
            tbStrona.DisplayMember = "Nazwa";
            tbStrona.ValueMember = "ID";
            tbStrona.DataSource = dtStrona;
		}
		
		
		
		#region OpenData
		/// <summary>
		/// Sets up the adapter for the table chosen by _Typ, loads the row with ID _IDPoz and
		/// positions bs on it, or creates a new row when _IDPoz is -1. It also shows or hides the
		/// controls of each mode and appends the mode to the caption, so each call adds to Text
		/// again.
		/// </summary>
		private void OpenData()
		{
			// Set only after Fill succeeds; any exception during setup is shown as a message and
			// leaves dt unbound and drv null.
			bool IsOK = false;
			try
			{
				//fktRozksKwot
				dt = new DataTable();
				SqlCommand SqlSelectComm;
                if (_Typ == 0)
                {
                    lblNazwa.Visible=true;
                    tbNazwa.Visible=true;
                    // Header rows have no account fields, so the whole algorithm group is hidden
                    // and only Lp and Nazwa remain.
                    grAlg.Visible = false;
                    Text += " - wykaz typów - dodawanie /  edyzja pozycji";
                    SqlSelectComm = new SqlCommand(string.Format("SELECT  *  FROM fktRozksKwot WHERE  ID={0}", _IDPoz), lanroVio.CommonInfo.Conn);
                }
                else
                {
                    // Fetches the header name only for the caption; when it is missing or null, a
                    // generic caption is used.
                    DataTable t = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Nazwa FROM fktRozksKwot WHERE ID={0}", _IDt));
                    if(t.Rows.Count>0 && t.Rows[0]["Nazwa"]!=DBNull.Value)
                        Text += " - algorytmy: " + (string)t.Rows[0]["Nazwa"] + " - dodawanie /  edyzja pozycji";
                    else
                        Text += " - algorytmy - dodawanie /  edyzja pozycji";
                    SqlSelectComm = new SqlCommand(string.Format("SELECT  * FROM fktRozksKwotD WHERE ID={0}", _IDPoz), lanroVio.CommonInfo.Conn);
                }
				da = new SqlDataAdapter(SqlSelectComm);
				// AddWithKey loads key and column schema along with the data. This gives dt its
				// primary key and the column MaxLength values that Shown copies onto the text
				// boxes. With _IDPoz -1 the SELECT returns no rows, so this schema is all dt
				// receives.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmdInsert, cmdUpdate;
                string parName;
                if (_Typ == 0)
                {
                    // JK is written into the SQL text rather than passed as a parameter; the
                    // trailing SELECT returns the inserted row so the adapter can refresh drv with
                    // its new ID.
                    cmdInsert = new SqlCommand(string.Format(@"insert into fktRozksKwot (JK,Lp,Nazwa,Aktualizacja, Uzytkownik)
                        Values ({0},@Lp,@Nazwa,@Aktualizacja, @Uzytkownik)
                        SELECT * FROM fktRozksKwot  where ID=SCOPE_IDENTITY()", _JK), da.SelectCommand.Connection);
                    cmdUpdate = new SqlCommand(@"Update fktRozksKwot SET Lp=@Lp,Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", da.SelectCommand.Connection);
                    // Each parameter reads the Current version of the column with the same name,
                    // so the values sent are the ones edited in the form, not the ones originally
                    // loaded.
                    parName = "Lp";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Nazwa";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Aktualizacja";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Uzytkownik";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    //--------------------------
                    parName = "Lp";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Nazwa";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Aktualizacja";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Uzytkownik";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    // ID is added last and feeds the WHERE clause, so only the loaded row is
                    // changed.
                    parName = "ID";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

                }
                else
                {
                    // The parent key _IDt is written into the SQL text, which ties every new
                    // detail row to the header given to the constructor.
                    cmdInsert = new SqlCommand(string.Format(@"insert into fktRozksKwotD (ID_fktRozksKwot,Lp,Konto,Strona,Procent,Grupa,Reszta,Tresc,Aktualizacja,Uzytkownik)
                        Values ({0},@Lp,@Konto,@Strona,@Procent,@Grupa,@Reszta,@Tresc,@Aktualizacja, @Uzytkownik)
                        SELECT * FROM fktRozksKwotD where ID=SCOPE_IDENTITY()", _IDt), da.SelectCommand.Connection);
                    cmdUpdate = new SqlCommand(@"Update fktRozksKwotD SET Lp=@Lp,Konto=@Konto,Strona=@Strona,Procent=@Procent,Grupa=@Grupa,Reszta=@Reszta,Tresc=@Tresc,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", da.SelectCommand.Connection);
                    //--------------------------
                    parName = "ID_fktRozksKwot";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Lp";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Konto";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Strona";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Procent";
                    // Procent is sent as money, so fractional percentages such as 12.5 keep up to
                    // four decimal places.
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Money));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Grupa";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Reszta";
                    // Reszta is sent as a bit, matching the 0 default set for new rows.
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Bit));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Tresc";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Aktualizacja";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Uzytkownik";
                    cmdInsert.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                    cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                    //--------------------------
                    parName = "Lp";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Konto";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Strona";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Procent";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Money));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Grupa";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Reszta";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Bit));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Tresc";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Aktualizacja";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "Uzytkownik";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                    parName = "ID";
                    cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                    cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                    cmdUpdate.Parameters["@" + parName].SourceColumn = parName;
                }
                // When SaveData calls Update, the adapter uses InsertCommand for an added row and
                // UpdateCommand for a modified one; no delete command is set.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

				// Wypenienie DataSet
				da.Fill(dt);
				IsOK =true;
			}
			catch (Exception wyj)
			{
				MessageBox.Show(wyj.Message);
			}
			if (IsOK)
			{
				bs.DataSource = this.dt;
				if (_IDPoz == -1) 
                {
					// Dodanie nowej pozycji
                    bs.AddNew();
                    // AddNew leaves the new DataRowView pending in bs; it becomes a table row only
                    // when bs.EndEdit runs in SaveData.
                    drv = bs.Current as DataRowView;
                    DataTable dtt = new DataTable();
					if (_Typ == 0)
					{
						drv["JK"] = _JK;
						// The next Lp is one past the highest Lp for this JK: with 4 as the top
						// value the new row gets 5. No rows, or a null Lp, give 1.
						dtt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Lp FROM fktRozksKwot WHERE JK={0} ORDER BY Lp DESC", _JK));
						if (dtt.Rows.Count > 0)
						{
							if (dtt.Rows[0]["Lp"] != DBNull.Value)
								drv["Lp"] = (int)dtt.Rows[0]["Lp"] + 1;
							else
								drv["Lp"] = 1;
						}
						else
							drv["Lp"] = 1;
					}
					else
					{
						// New detail rows default to Strona 1 (Wn), Reszta 0 and Grupa 1, under
						// the header _IDt.
						drv["ID_fktRozksKwot"] = _IDt;
						drv["Strona"] = 1;
						drv["Reszta"] = 0;
						drv["Grupa"] = 1;
						// Numbering restarts for each header: the highest Lp among the detail rows
						// of _IDt plus one, or 1 when there are none.
						dtt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Lp FROM fktRozksKwotD WHERE ID_fktRozksKwot={0} ORDER BY Lp DESC", _IDt));
						if (dtt.Rows.Count > 0)
						{
							if (dtt.Rows[0]["Lp"] != DBNull.Value)
								drv["Lp"] = (int)dtt.Rows[0]["Lp"] + 1;
							else
								drv["Lp"] = 1;
						}
						else
							drv["Lp"] = 1;
					}

					// Stamped here so the footer shows them at once; SaveData stamps them again
					// just before writing.
					drv["Aktualizacja"] = System.DateTime.Now;
					drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
					// Raises a change notice for the current item so anything bound to bs rereads
					// the values just set.
					bs.ResetCurrentItem();
				}
				else
				{
					//Edycja starego WZ
					drv = bs.Current as DataRowView;
					// Opens an edit on the loaded row; bs.EndEdit in SaveData commits it, and
					// closing without saving leaves it uncommitted.
					drv.BeginEdit();
				}
			}
		}

		#endregion

		#region SaveData
		/// <summary>
		/// Saves only when all enabled child controls pass Validating and the active control
		/// validates too. User and time are refreshed before EndEdit so they are part of the
		/// commit; then da.Update sends an INSERT or an UPDATE.
		/// </summary>
		private void SaveData()
		{
			// With AutoValidate set to EnableAllowFocusChange, the user can leave invalid fields
			// earlier, so this is where empty required fields are finally caught.
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				if (Validate())
				{
					try
					{
						drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
						drv["Aktualizacja"] = System.DateTime.Now;
						bs.EndEdit();
						// Writes the single changed row of dt; for an insert this also brings back
						// the new ID that CurrID reads.
						da.Update(dt);
						DialogResult=DialogResult.OK;
						Close();
					}
					catch (SqlException wyj)
					{
						// DialogResult is left unchanged and the form stays open with the edit in
						// place, so the user can correct the data and save again.
						lanroVio.CommonInfo.SQLErrorHandlerMsg(wyj);
						
					}
				}
			}
			else
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		}
		#endregion
	

		#region Event
		#region Button Events
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		/// <summary>
		/// btnExit also has DialogResult Cancel, so the caller sees Cancel and nothing is written.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region F_FktData_Load
		/// <summary>
		/// Only the Strona list is prepared here; loading the data waits for Shown.
		/// </summary>
		private void F_Dekret_RK_Add_Load(object sender, System.EventArgs e)
		{
            Slowniki();
		}

		#endregion

        #region F_Dekret_KR_Add_KeyDown
        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Keys found in the
        /// shared accelerator table map to Exit, Save or Search. Search opens the account finder
        /// only while tbKonto or btnKonto has focus.
        /// </summary>
        private void F_Dekret_RK_Add_KeyDown(object sender, KeyEventArgs e)
		{
            e.Handled = false;
            lanroVio.AcceleratorKey AK = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(AK))
			{
				switch ((lanroVio.Accelerators) lanroVio.Parametry.accelHash[e.KeyData])
				{
					case lanroVio.Accelerators.Exit:
						Close();
						break;
					case lanroVio.Accelerators.Save : 
						SaveData();//Zapisanie rekordu
						break;
					case lanroVio.Accelerators.Search : 
                        if(tbKonto.Focused || btnKonto.Focused)
						    WyszukajKonto(string.Empty);
						break;
				}
				// Every key listed in the table is marked handled, even when its action is not one
				// of the three cases, so the focused control never receives it.
				e.Handled=true;
			}

		}
        #endregion

        #region F_Dekret_KR_Add_Shown
        /// <summary>
        /// Data is loaded here rather than in Load, and the bindings are added only after OpenData,
        /// so they attach to a bs that already holds its row. A failed load leaves drv null and the
        /// form stays empty.
        /// </summary>
        private void F_Dekret_RK_Add_Shown(object sender, EventArgs e)
		{
			OpenData();
            if (drv == null)
                return;
            // N0 shows Lp as a whole number. OnPropertyChanged pushes each keystroke into the row,
            // so validation and saving see the current text.
            tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged,null,"N0");
    		tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
			tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            if(_Typ==0)
            {
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                // Limits input to the column length taken from the schema loaded with AddWithKey.
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            }
            else
            {
                tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
                // Binds SelectedValue, so the byte ID from dtStrona, not the displayed text, is
                // stored in Strona.
                tbStrona.DataBindings.Add("SelectedValue", this.bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
                // N2 shows Procent with two decimals, so 12.5 appears as 12.50.
                tbProcent.DataBindings.Add("Text", bs, "Procent", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbGrupa.DataBindings.Add("Text", bs, "Grupa", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                // Uses the default update mode, so the Checked value reaches the row when the
                // check box validates, not on each click.
                chReszta.DataBindings.Add("Checked", bs, "Reszta");
                tbTresc.DataBindings.Add("Text", bs, "Tresc", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTresc.MaxLength = dt.Columns["Tresc"].MaxLength;
                // Fills the account name label for the account already in the row.
                Konto();
            }
		}

		#endregion

		#region Validate
		//tbKonto
		private void tbKonto_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbKonto, "");
		}

		/// <summary>
		/// tbKonto is required only for detail rows (_Typ not 0); an empty box sets the error icon
		/// and cancels validation.
		/// </summary>
		private void tbKonto_Validating(object sender, CancelEventArgs e)
		{
			if(this._Typ==0)
                e.Cancel = false;
            else
                e.Cancel =tbKonto.TextLength==0;
			if (e.Cancel == true)
			{
				errorProv.SetError(tbKonto, "Pole musi być wypełnione");
				return;
			}
		}



		//tbLp
        private void tbLp_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(this.tbLp, "");
        }

        /// <summary>
        /// Lp is required in both modes; the control accepts digits only, so an empty box is the
        /// only case checked here.
        /// </summary>
        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbLp.TextLength == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(this.tbLp, "Pole musi być wypełnione");
                return;
            }
        }


        //tbNazwa
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.tbNazwa, "");
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Nazwa is required whenever _Typ is anything other than 1.
            if (this._Typ == 1)
                e.Cancel = false;
            else
                e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(this.tbNazwa, "Pole musi być wypełnione");
                return;
            }
        }

        //tbGrupa
        private void tbGrupa_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbGrupa, "");
        }

        private void tbGrupa_Validating(object sender, CancelEventArgs e)
        {
            // Grupa is required only when _Typ is not 0.
            if (this._Typ == 0)
                e.Cancel = false;
            else
                e.Cancel = this.tbGrupa.TextLength == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(this.tbGrupa, "Pole musi być wypełnione");
                return;
            }
        }
		#endregion

		#region Slectors
		#region btnKonto_Click
		/// <summary>
		/// btnKonto does not cause validation, so clicking it does not run tbKonto's check first.
		/// </summary>
		private void btnKonto_Click(object sender, EventArgs e)
		{
			WyszukajKonto(string.Empty);
		}

		/// <summary>
		/// Opens the shared search dialog over fktPlanKont. On OK with a non-empty key, it puts the
		/// chosen account into tbKonto, whose OnPropertyChanged binding writes it to the row. A
		/// non-empty PoczKonta pre-filters accounts starting with it and starts the search at once.
		/// Konto runs afterwards even on Cancel, so the label matches the box.
		/// </summary>
		private void WyszukajKonto(string PoczKonta)
		{
			lanroVio.F_SearchForm F_SearchForm1 = new lanroVio.F_SearchForm();
			// The search form fills in <DisplayFields> and <SearchFields>, while JK and RokObr are
			// written in directly. The list holds entry accounts without settlements or FIFO;
			// Konto also rejects currency accounts, so such a pick is then labelled invalid.
			F_SearchForm1.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (Rozrachunki=0) AND (Fifo=0) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr);
				
			F_SearchForm1.KeyField="Konto";
			F_SearchForm1.KeyFieldVisble=true;
			F_SearchForm1.Fields4Filter = new string[]{"Konto", "Nazwa"};
			F_SearchForm1.Fields4FilterType = new string[]{"S",  "S"};
			F_SearchForm1.FieldsNames = new string[]{"Konto", "Nazwa"};
			F_SearchForm1.DefaultField="Konto";
			F_SearchForm1.DefaultValues= new string[]{PoczKonta, ""};
			if (PoczKonta!=string.Empty)
			{
				F_SearchForm1.DefaultFieldOperand=lanroVio.F_SearchForm.Operands.StartsWith;
				F_SearchForm1.AutoSearch=true;
			}
			F_SearchForm1.ConnectionString=lanroVio.CommonInfo.ConnectionString;
			if(F_SearchForm1.ShowDialog()==DialogResult.OK)
                if (F_SearchForm1.KeyValue != null)
                {
                    string txKonto = (string)F_SearchForm1.KeyValue;
                    if (txKonto != string.Empty) tbKonto.Text = txKonto;
                }
            Konto();
		}
		#endregion
		#endregion
		#endregion

		#region Konto
		/// <summary>
		/// Shows the name of the account in tbKonto, or clears the label when the box is empty. An
		/// account counts as valid only when it belongs to this JK and period, allows entries, and
		/// has no settlement, FIFO or currency flag, with null flags counting as 0. An invalid
		/// account only changes the label; validation checks for an empty box only.
		/// </summary>
		private void Konto()
		{
            // Skipped when no row is loaded, for example when tbKonto loses focus after a failed
            // OpenData.
            if(drv==null)
                return;
			string txKonto = tbKonto.Text;
			string txNazwa=string.Empty;
			if (txKonto.Length == 0)
			{
				lblKonto.Text ="";
				return;
			}

			SqlCommand cmdKonto = new SqlCommand(string.Format(@"select  Nazwa FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr=@RokObr) AND (Konto=@Konto) AND (IsNull(Rozrachunki,0)=0) AND (IsNull(Fifo,0)=0) AND (IsNull(Waluta,0)=0)AND (Wprow=1)",_JK), lanroVio.CommonInfo.Conn);
			// A null period is sent as DBNull, which matches no row under the = comparison.
			cmdKonto.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);
			// Only the lookup value is trimmed, so surrounding spaces are ignored here; the text
			// stored in the row keeps them.
			cmdKonto.Parameters.AddWithValue("@Konto", txKonto.Trim());
			// This local table shadows the field dt; the edited data is not touched.
			DataTable dt = new DataTable();
			new SqlDataAdapter(cmdKonto).Fill(dt);
           if(dt.Rows.Count==0)
			{
				lblKonto.Text="Nieprawidłowe konto  !!!";
				return;
			}
			// The first matching row supplies the name, which is cast straight to string.
			lblKonto.Text=(string)dt.Rows[0]["Nazwa"];
		}
		#region tbKonto_Leave
		/// <summary>
		/// Refreshes the label every time focus leaves the box, whether or not the account changed.
		/// </summary>
		private void tbKonto_Leave(object sender, EventArgs e)
		{
			Konto();
		}
		#endregion
		#endregion
	}
}
