/*
 * Adds or edits one price offer in tblOfertyCenowe, which links a supplier, a warehouse card (WK)
 * and an item index to a price. On Load the WK list is filled, OpenData reads the row with key _ID
 * into dt (or appends a blank row with defaults when _ID is -1), and the controls are bound
 * through bs to that row. The search dialogs and the item-add dialog write straight into the
 * current row view drv and then refresh the bindings, while Validating handlers check each field
 * against the database. SaveData stamps user and time and sends the row through the adapter built
 * in OpenData. In add mode it then refreshes the parent offers form and starts another blank row;
 * in edit mode it closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
	public partial class F_OfertyCenowe_Add : Form
	{
		/// <summary>
		/// The bound controls read and write the Current item of this source, which is the single
		/// row being added or edited.
		/// </summary>
		BindingSource bs = new BindingSource();
		DataTable dt = new DataTable();
		/// <summary>
		/// Created in OpenData together with its insert and update commands, so SaveData can only
		/// run after OpenData has succeeded.
		/// </summary>
		SqlDataAdapter da;
		/// <summary>
		/// Set in OpenData. The accessors below, the search handlers and SaveData all write through
		/// it, so they need OpenData to have run first.
		/// </summary>
		DataRowView drv;

		/// <summary>
		/// -1 means no supplier is known yet. The IDDostawcy setter and each save update it,
		/// OpenData copies it into a new row, and the Shown handler uses it to choose where focus
		/// starts.
		/// </summary>
		private int _IDDostawcy = -1;
		/// <summary>
		/// -1 selects add mode, where the SELECT matches no row and a blank row is appended. Any
		/// other value is the key of the row to edit.
		/// </summary>
		private int _ID;
		/// <summary>
		/// Chooses which reload is run on the parent form after a new offer is saved.
		/// </summary>
		private readonly TypOdswiezania _typOdswiezania;
		DataTable dtKartMag = new DataTable();
		/// <summary>
		/// Settings are keyed by the form's Name and hold the last chosen WK and the last
		/// index-search field and operand.
		/// </summary>
		private FormSettingStore frmSetting;
		/// <summary>
		/// Only the mode and the parent form are captured here. Data is loaded later, in the Load
		/// handler.
		/// </summary>
		public F_OfertyCenowe_Add(int ID, TypOdswiezania typOdswiezania)
		{
			InitializeComponent();
			_ID = ID;
			_typOdswiezania = typOdswiezania;
			frmSetting = new FormSettingStore(this.Name);
			frmOferty = CommonInfo.FindFormOpen<F_OfertyCenowe>();
		}

		private F_OfertyCenowe frmOferty;
		public int CurrID
		{
			// Convert.ToInt32 throws InvalidCastException if the column holds DBNull.
			get { return Convert.ToInt32(drv["ID"]); }
		}

		public short CurrWK
		{
			get { return Convert.ToInt16(drv["WK"]); }
		}


		public string CurrIndeks
		{
			get { return Convert.ToString(drv["Indeks"]); }
		}




		/// <summary>
		/// Write-only property. The text box is set before SetKlientInfo because that method reads
		/// the supplier ID from the box, not from the field.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public int IDDostawcy
		{
			set
			{
				this.tbIDDostawcy.Text = value.ToString();
				_IDDostawcy = value;
				SetKlientInfo();
			}
		}

		private void SaveData()
		{
			// ValidateChildren runs the Validating handlers of every enabled child. Validate then
			// checks the control that has focus. Both must pass before anything is written.
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				if (Validate())
				{
					try
					{
						// Remembered so that the blank row created by OpenData after a save gets
						// the same supplier. For example, after saving an offer for supplier 120,
						// the next row starts with IDOdbiorcy = 120.
						_IDDostawcy = tbIDDostawcy.TextAsInt();
						// Stamped at save time, so the stored user and time reflect the save, not
						// the moment the dialog opened.
						drv["Uzytkownik"] = CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;
						// EndEdit commits pending control edits into drv before the adapter reads
						// the row.
						bs.EndEdit();
						// For an insert, the command's trailing SELECT ... SCOPE_IDENTITY()
						// returns the stored row, which refreshes the DataRow. That is why
						// drv["ID"] below holds the new key.
						da.Update(dt);
						if (_ID == -1)
						{
							// In offers mode the parent list is reloaded and positioned on the new
							// ID. Otherwise the analysis view is reloaded for the chosen WK and
							// index.
							if (_typOdswiezania == TypOdswiezania.oferty)
							{
								frmOferty.IDDostawcy = tbIDDostawcy.TextAsInt();
								frmOferty.LoadData(Convert.ToInt32(drv["ID"]), false);
							}
							else
							{
								frmOferty.LoadDataAnaliza(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, true);
							}
							// Rebuilds the adapter and appends another blank row to the same dt.
							// Rows saved earlier stay in dt in the unchanged state, so the next
							// Update inserts only the new row.
							OpenData();
							tbIndeks.Focus();
						}
						else
						{
							frmOferty.IDDostawcy = tbIDDostawcy.TextAsInt();
							DialogResult = DialogResult.OK; Close();
						}
					}
					catch (SqlException ex)
					{
						// The dialog stays open with the row still edited, so the user can correct
						// the data and save again.
						CommonInfo.SQLErrorHandlerMsg(ex);
					}
				}
			}
			else
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		/// <summary>
		/// Builds the adapter for one row and fills dt with it. When _ID is -1 nothing matches and
		/// dt receives only the schema, so the new row is added locally.
		/// </summary>
		private void OpenData()
		{
			bool isDataOpened = false;
			try
			{
			  SqlCommand selectCommand = new SqlCommand(String.Format(@"select * from tblOfertyCenowe WHERE ID={0}", _ID), CommonInfo.Conn);
				//create adapter
				da = new SqlDataAdapter(selectCommand);
				// AddWithKey also loads the primary key and column limits such as MaxLength, which
				// the Load handler reads for the Indeks column.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        //Insert SQL
        SqlCommand InsertQuery = new SqlCommand(@"INSERT INTO tblOfertyCenowe
                                                        (IDOdbiorcy, WK, Indeks, Cena, Zam, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@IDOdbiorcy, @WK, @Indeks, @Cena, @Zam, @Aktualizacja, @Uzytkownik);
                                                        SELECT * FROM tblOfertyCenowe WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
        //Update SQL
        SqlCommand UpdateQuery = new SqlCommand(@"UPDATE tblOfertyCenowe
                                                        SET IDOdbiorcy=@IDOdbiorcy, WK=@WK, Indeks=@Indeks, Cena=@Cena, Zam=@Zam, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);
        // Each parameter is bound by SourceColumn to the Current version of the matching row
        // column. The name after "@" must equal both the SQL placeholder and the column name.
        string pName= "";
        pName = "ID";
        InsertQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.Int));
        InsertQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        InsertQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "IDOdbiorcy";
        InsertQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.Int));
        InsertQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        InsertQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "WK";
        InsertQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.SmallInt));
        InsertQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        InsertQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "Indeks";
        InsertQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.NVarChar));
        InsertQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        InsertQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "Cena";
        InsertQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.Money));
        InsertQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        InsertQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "Zam";
        InsertQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.Bit));
        InsertQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        InsertQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "Aktualizacja";
        InsertQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.DateTime));
        InsertQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        InsertQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "Uzytkownik";
        InsertQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.NVarChar));
        InsertQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        InsertQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "ID";
        UpdateQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.Int));
        UpdateQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        UpdateQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "IDOdbiorcy";
        UpdateQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.Int));
        UpdateQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        UpdateQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "WK";
        UpdateQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.SmallInt));
        UpdateQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        UpdateQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "Indeks";
        UpdateQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.NVarChar));
        UpdateQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        UpdateQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "Cena";
        UpdateQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.Money));
        UpdateQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        UpdateQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "Zam";
        UpdateQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.Bit));
        UpdateQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        UpdateQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "Aktualizacja";
        UpdateQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.DateTime));
        UpdateQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        UpdateQuery.Parameters["@" + pName].SourceColumn = pName;
        pName = "Uzytkownik";
        UpdateQuery.Parameters.Add(new SqlParameter("@"+pName, System.Data.SqlDbType.NVarChar));
        UpdateQuery.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
        UpdateQuery.Parameters["@" + pName].SourceColumn = pName;
        //insert command
        da.InsertCommand = InsertQuery;
        //update command
        da.UpdateCommand = UpdateQuery;
				// Fill appends to the existing dt rather than replacing it. That is how rows from
				// earlier saves in add mode remain.
				da.Fill(dt);
				isDataOpened = true;
			}
			catch (Exception ex)
			{
				// On failure bs is not rebound and drv keeps its previous value, but the label
				// refresh below still runs.
				MessageBox.Show(ex.Message);
			}
			if (isDataOpened)
			{
				bs.DataSource = dt;
				if (_ID == -1)
				{
					// The new row is made current: Mono's AddNew leaves the position on the row saved before.
					bs.Position = bs.IndexOf(bs.AddNew());
					drv = bs.Current as DataRowView;
					// The supplier is preset only when one was passed in or kept from the previous
					// save.
					if (_IDDostawcy != -1) drv["IDOdbiorcy"] = _IDDostawcy;
					//Ustawienia domyślne
					short wk = ParseExtensions.ParseOrDefault(frmSetting.GetSettingValue("WK", "-1"), (short)0);
					if (wk != -1) drv["WK"] = wk;
					drv["Indeks"] = DBNull.Value;
					drv["Cena"] = 0;
					drv["Zam"] = false;
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					// The values were written directly to drv, so the bound controls must be told
					// to re-read the current item.
					bs.ResetCurrentItem();
				}
				else
				{
					drv = bs.Current as DataRowView;
					// Opens an edit on the row so that bs.EndEdit in SaveData commits all field
					// changes together.
					drv.BeginEdit();
				}
			}
			// Clears and refills the item name and unit labels from the current WK and index text.
			SetIndeksInfo();
		}

		/// <summary>
		/// Returns true only when the ID in the text box matches a row in tblKlienci. In that case
		/// the label shows the company name and city joined by a comma. tbIDDostawcy_Validating
		/// uses the result to reject unknown IDs.
		/// </summary>
		private bool SetKlientInfo()
		{
			bool isKlientData = false;
			this.lblIDODbiorcyInfo.Text = string.Empty;
			DataTable dtSQL = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KL.IDODbiorcy, KL.Nazwa_Firmy +', '+KL.Miasto AS Nazwa FROM tblKlienci KL
                                                        WHERE KL.IDOdbiorcy= {0}", tbIDDostawcy.TextAsInt()));
			if (dtSQL.Rows.Count > 0)
			{
				lblIDODbiorcyInfo.Text = (dtSQL.Rows[0]["Nazwa"] as string) ?? string.Empty;
				isKlientData = true;
			}
			return isKlientData;
		}

		private bool SetIndeksInfo()
		{
			bool isKartData = false;
			// With no WK selected the query uses -1, and the lookup fails unless a card with WK -1
			// exists.
			short WK = (cbWK.SelectedItem == null ? (short)-1 : (short)cbWK.SelectedValue);
			lblNazwaIndeksu.Text = string.Empty;
			lblJM.Text = string.Empty;
			DataTable dtSQL = new DataTable();
			using (SqlCommand cmdSQL = new SqlCommand(string.Format(@"SELECT Nazwa, JM FROM tblKartOp WHERE WK={0} AND Indeks=@Indeks", WK), CommonInfo.Conn))
			{
				// The index text is passed as a parameter, so any characters in it reach the query
				// unchanged.
				cmdSQL.Parameters.AddWithValue("@Indeks", tbIndeks.Text);
				using (SqlDataAdapter daSQL = new SqlDataAdapter(cmdSQL))
					daSQL.Fill(dtSQL);
			}
			if (dtSQL.Rows.Count > 0)
			{
				lblNazwaIndeksu.Text = (dtSQL.Rows[0]["Nazwa"] as string) ?? string.Empty;
				lblJM.Text = (dtSQL.Rows[0]["JM"] as string) ?? string.Empty;
				isKartData = true;
			}
			// Returns true only when a tblKartOp row matches. tbIndeks_Validating uses this to
			// reject unknown indexes.
			return isKartData;
		}

		private void OpenKartMag()
		{
			dtKartMag = CommonInfo.OpenSQLDataTable(@"SELECT WK, Nazwa FROM tslKartMag ORDER BY Nazwa");
			// DisplayMember and ValueMember are set before DataSource, so the first binding
			// already shows Nazwa and returns WK as the value.
			cbWK.DisplayMember = "Nazwa";
			cbWK.ValueMember = "WK";
			cbWK.DataSource = dtKartMag;
		}

		/// <summary>
		/// Offers only current suppliers (Rodzaj 'F', Aktualny = 1). On OK the key is written to
		/// the row, and focus returns to the ID box so its validation runs again when the user
		/// leaves it.
		/// </summary>
		private void Wyszukaj_Klienta()
		{
			F_SearchForm frmSearch = new F_SearchForm();
			frmSearch.SearchQuery = @"SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
			frmSearch.AlwaysReturnResults = true;
			frmSearch.KeyField = "IDOdbiorcy";
			frmSearch.KeyFieldVisble = true;
			frmSearch.Fields4Filter = new string[] { "ID Dostawcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
			frmSearch.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
			frmSearch.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
			frmSearch.DefaultField = "Nazwa firmy";
			frmSearch.KeyFieldColDescr = new string[] { "Akronim", "Miasto" };
			frmSearch.ConnectionString = CommonInfo.ConnectionString;

			if (frmSearch.ShowDialog() == DialogResult.OK)
			{
				drv["IDODbiorcy"] = frmSearch.KeyValue?.ToString() ?? string.Empty;
				lblIDODbiorcyInfo.Text = frmSearch.KeyDescr;
				tbIDDostawcy.Focus();
				bs.ResetCurrentItem();
			}
		}

		/// <summary>
		/// Returns without effect when no WK is chosen. The last search field and operand are
		/// restored from the settings, and an operand that fails to parse is ignored, leaving the
		/// search form's own default.
		/// </summary>
		private void WyszukajIndeks()
		{
			if (cbWK.SelectedItem == null) return;
			int WK = Convert.ToInt32(cbWK.SelectedValue);
			F_SearchForm frmSearch = new F_SearchForm();
			string currentSearchField = frmSetting.GetSettingValue("WyszukajIndeks", "Nazwa");
			F_SearchForm.Operands? currentSearchFieldOperand = null;
			if (frmSetting.GetSettingValue("WyszukajIndeks_Operand", string.Empty) != string.Empty)
			{
				try
				{
					currentSearchFieldOperand = Enum.Parse<F_SearchForm.Operands>(frmSetting.GetSettingValue("WyszukajIndeks_Operand", string.Empty));
				}
				catch
				{
				}
			}
			frmSearch.KeyField = "Indeks";
			frmSearch.KeyFieldVisble = true;
			frmSearch.Fields4Filter = new string[] { "Wycofany", "Indeks", "Akronim", "Nazwa", "Kod kreskowy", "Nr katalogowy" };
			frmSearch.Fields4FilterType = new string[] { "B", "S", "S", "S", "S", "S" };
			frmSearch.FieldsNames = new string[] { "Wycofany", "Indeks", "Akronim", "Nazwa", "KodKreskowy", "Nr_Katalog" };
			frmSearch.DefaultValues = new string[] { "Nie", "", "", "", "", "" };
			frmSearch.DefaultField = currentSearchField;
			frmSearch.DefaultFieldOperand = currentSearchFieldOperand ?? frmSearch.DefaultFieldOperand;
			// The Stan column sums stock in the warehouse whose Nr_Mag equals
			// CommonInfo.CurrentIDContext, counting only lines with no ID_Dostawy.
			frmSearch.SearchQuery = string.Format(@"SELECT <DisplayFields>, Opis, JM, VAT, ( SELECT SUM(Stan)  FROM tblDokMag DM 
							                                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
							                                                            WHERE DM.Nr_Mag = {0} AND DS.WK=KO.WK AND DS.Indeks = KO.Indeks AND DS.ID_Dostawy IS NULL) AS Stan
                                             FROM tblKartOp KO WHERE WK = {1} AND <SearchFields>", Convert.ToInt16(CommonInfo.CurrentIDContext), WK);
			frmSearch.ConnectionString = CommonInfo.ConnectionString;

			if (frmSearch.ShowDialog() == DialogResult.OK)
			{
				// The field and operand are saved only when the user changed them in the search
				// dialog.
				if (currentSearchField != frmSearch.DefaultField)
					frmSetting.SetSettingValue("WyszukajIndeks", frmSearch.DefaultField);
				if (currentSearchFieldOperand != frmSearch.DefaultFieldOperand)
					frmSetting.SetSettingValue("WyszukajIndeks_Operand", frmSearch.DefaultFieldOperand.ToString());
				drv["Indeks"] = frmSearch.KeyValue;
				lblNazwaIndeksu.Text = frmSearch.CurrentRow()["Nazwa"] as string;
				lblJM.Text = frmSearch.CurrentRow()["JM"] as string;
				bs.ResetCurrentItem();
				tbIndeks.Focus();
			}
		}

		/// <summary>
		/// Opens the item-add dialog in new mode. When it returns OK, both WK and index are taken
		/// from the item just created, so the combo and the text box follow it.
		/// </summary>
		private void DodajIndeks()
		{
			using (F_Indeks_Add frmIndeks = new F_Indeks_Add(-1, string.Empty))
			{
				if (frmIndeks.ShowDialog() == DialogResult.OK)
				{
					drv["WK"] = frmIndeks.CurrWK;
					drv["Indeks"] = frmIndeks.CurrIndeks;
					lblJM.Text = frmIndeks.CurrJM;
					lblNazwaIndeksu.Text = frmIndeks.CurrName;
					bs.ResetCurrentItem();
				}
			}
		}
		public enum TypOdswiezania
		{
			oferty,
			analiza
		}
		/// <summary>
		/// Order matters. The combo needs its DataSource before SelectedValue is bound, and dt must
		/// be filled before the Indeks MaxLength is read.
		/// </summary>
		private void F_OfertyCenowe_Add_Load(object sender, EventArgs e)
		{
			OpenKartMag();
			OpenData();
			// OnPropertyChanged pushes each keystroke into drv, so searches and saves see the
			// typed text without leaving the box.
			tbIDDostawcy.DataBindings.Add("Text", bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged);
			// Nine digits keep any typed ID below the int maximum: 999,999,999 is less than
			// 2,147,483,647.
			tbIDDostawcy.MaxLength = 9;
			cbWK.DataBindings.Add("SelectedValue", bs, "WK");
			tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
			tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;

			tbCena.DataBindings.Add("Text", bs, "Cena", true, DataSourceUpdateMode.OnPropertyChanged);
			tbCena.MaxLength = 9;
			tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
			tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Only keys listed in Parametry.accelHash are handled, and those are marked Handled
		/// whether or not the focused control reacts. Search and InsertDict act only when the
		/// matching text box has focus.
		/// </summary>
		private void F_OfertyCenowe_Add_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(acceleratorKey))
			{

				switch ((Accelerators)(Parametry.accelHash[e.KeyData]))
				{
					case Accelerators.Search:
						if (tbIDDostawcy.Focused) Wyszukaj_Klienta();
						else
						if (tbIndeks.Focused) WyszukajIndeks();
						break;

					case Accelerators.InsertDict:
						if (tbIndeks.Focused) DodajIndeks();
						break;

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

		private void btnIDDostawcy_Click(object sender, EventArgs e)
		{
			Wyszukaj_Klienta();
		}

		private void btnIndeks_Click(object sender, EventArgs e)
		{
			WyszukajIndeks();
		}

		private void btnIndeksAdd_Click(object sender, EventArgs e)
		{
			DodajIndeks();
		}

		/// <summary>
		/// Focus goes to the first field still needing input: the supplier if none was preset, then
		/// WK if none is selected, otherwise the index.
		/// </summary>
		private void F_OfertyCenowe_Add_Shown(object sender, EventArgs e)
		{
			if (_IDDostawcy == -1) tbIDDostawcy.Focus();
			else
			if (cbWK.SelectedItem == null) cbWK.Focus();
			else
				tbIndeks.Focus();
		}
		/// <summary>
		/// An empty box and an ID missing from tblKlienci are both rejected. AutoValidate
		/// EnableAllowFocusChange lets focus move anyway, but the error icon stays until validation
		/// passes.
		/// </summary>
		private void tbIDDostawcy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = (tbIDDostawcy.TextLength == 0);
			if (e.Cancel) errorProv.SetError(tbIDDostawcy, "ID dostawcy jest wymagany");
			else
			{
				e.Cancel = !SetKlientInfo();
				if (e.Cancel)
					errorProv.SetError(tbIDDostawcy, "NIeprawidłowy ID Dostawcy");
			}
		}

		private void tbIDDostawcy_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbIDDostawcy, string.Empty);
		}

		private void cbWK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = (cbWK.SelectedItem == null);
			if (e.Cancel) errorProv.SetError(cbWK, "WK jest wymagane");
		}

    private void cbWK_SelectedIndexChanged (object sender, EventArgs e)
    {
      // Only a change made while the combo has focus is stored, so values set by the binding
      // during load or save do not overwrite the saved default.
      if (this.cbWK.Focused && (cbWK.SelectedItem!=null)) 
        this.frmSetting.SetSettingValue ("WK", ((short)cbWK.SelectedValue).ToString());
    }

    private void cbWK_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbWK, string.Empty);
		}

		/// <summary>
		/// An empty index or one with no card under the selected WK is rejected. The Validated
		/// handler clears the error.
		/// </summary>
		private void tbIndeks_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = (tbIndeks.TextLength == 0);
			if (e.Cancel) errorProv.SetError(tbIndeks, "Indeks towaru jest wymagany");
			else
			{
				e.Cancel = !SetIndeksInfo();
				if (e.Cancel)
					errorProv.SetError(tbIndeks, "Nieprawidłowy indeks towaru");
			}
		}

		private void tbIndeks_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbIndeks, string.Empty);
		}

		private void tbCena_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// "0" or "0.00" is rejected and "12.5" passes. Because a new row starts with price 0,
			// a price must be typed before saving.
			e.Cancel = (tbCena.TextAsDecimal() <= 0);
			if (e.Cancel) errorProv.SetError(tbCena, "Cena musi być większa od zera");
		}

		private void tbCena_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbCena, string.Empty);
		}
	}
}
