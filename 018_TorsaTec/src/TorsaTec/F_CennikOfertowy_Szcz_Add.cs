/*
 * Edits one line item of an offer price list in a single-row DataTable bound to the form's
 * controls, then writes it back through a SqlDataAdapter. Load reads the remembered warehouse card
 * (WK) and fills the WK and VAT combo boxes; Shown then runs OpenData, which builds the adapter,
 * binds the controls and either adds a new row or starts editing the loaded one. Choosing or
 * typing an index looks up its name, unit, stock and last delivery price, and fetches a sales
 * price and discount. Edits to price, discount, net after discount or VAT rerun CalculatePrices.
 * SaveData validates, commits and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;


namespace TorsaTec{
/// <summary>
/// Pozycje Cenniku Ofertowego
/// </summary>
public partial class F_CennikOfertowy_Szcz_Add : System.Windows.Forms.Form
{
	/// <summary>
	/// Holds at most one row: the item selected by _IDPoz, or the row added by bs.AddNew for a new
	/// item.
	/// </summary>
	readonly DataTable dt=new DataTable();

	/// <summary>
	/// Current row of bs, set in OpenData; it stays null if loading failed, so every handler that
	/// writes to it depends on a successful load.
	/// </summary>
	DataRowView drv;
	readonly int _IDPoz;
	readonly int _IDOf;
	readonly string _idWaluty;
	readonly int _IDOdbiorcy;
	readonly DateTime _dataOf;
	/// <summary>
	/// Set only when the user types into tbIndeks; tbIndeks_Leave clears it after fetching price
	/// and discount, so the lookup runs once per edit.
	/// </summary>
	bool indeksZmieniony = false;

	DataTable tslKartMag=new DataTable();
	DataTable tblKartOp=new DataTable();
	DataTable tslVAT;
	readonly BindingSource bs=new BindingSource();
	SqlDataAdapter da;
	SqlConnection conn;
	readonly FormSettingStore frmSettings;
	/// <summary>
	/// WK read from form settings on Load; used as the default WK of a new row and compared with
	/// the chosen WK on save to decide whether to store it again.
	/// </summary>
	short _wk;

	public F_CennikOfertowy_Szcz_Add(int idPoz, int idOf, string idWaluty)
	{
		InitializeComponent();

		// -1 means a new item; OpenData and tbLP_Validating both branch on this value.
		_IDPoz=idPoz;
		_IDOf=idOf;
		// The label shows the currency passed in, while _idWaluty, used for price lookups, comes
		// from the offer header read below.
		lblWaluta.Text=idWaluty;

		// Pobierz informacje o cenniku - oferty
		DataTable tblOf=lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tblCennikOfertowy WHERE ID={0}", idOf));
		// If the offer header is not found, _idWaluty, _IDOdbiorcy and _dataOf keep their defaults
		// (null, 0 and DateTime.MinValue).
		if (tblOf.Rows.Count>0)
		{
			_idWaluty=tblOf.Rows[0]["IDWaluty"] as string ?? string.Empty;
			_IDOdbiorcy=Convert.ToInt32(tblOf.Rows[0]["IDOdbiorcy"]);
			_dataOf=Convert.ToDateTime(tblOf.Rows[0]["Data"]);
		}

		// Store form settings
		frmSettings=new FormSettingStore(this.Name);
	}
	#region -- Zmienne publiczne --
	public int CurrID
	{
		get
		{
			// Valid only after OpenData has set drv; after an insert the adapter's follow-up
			// SELECT puts the database ID into the row.
			return (int)drv["ID"];
		}
	}
	#endregion

	#region -- Funkcje prywatne --
	private void SaveData()
	{
		short _wkNew;

		// ValidateChildren runs the Validating handlers of all enabled controls (Lp, WK, index);
		// Validate then checks the control that has focus. If only the second fails, nothing is
		// shown here.
		if (this.ValidateChildren(ValidationConstraints.Enabled))
		{
			if (this.Validate())
			{
				try
				{
					// zapisz dane
					bs.EndEdit();
					da.Update(dt);

					this.DialogResult=DialogResult.OK;

					// Any other exception raised here escapes to the caller; only SqlException is
					// caught below.
					_wkNew=this.cbWK.SelectedItem==null ? (short)-1 : (short)cbWK.SelectedValue;
					// The setting is written only when the WK differs from the value loaded on
					// start, e.g. loaded 3 and saved with 5 stores "5".
					if (_wk!=_wkNew) frmSettings.SetSettingValue(this, "WK", _wkNew.ToString());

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
			MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}

	private void OpenData()
	{
		bool loadSuccess=false;

		try
		{
			// connect and prepare adapter
			this.conn=lanroVio.CommonInfo.NewConnection(CommonInfo.ConnectionString);
			// For a new item _IDPoz is -1, so the query returns no rows but still supplies the
			// schema the new row is built on.
			SqlCommand sqlComm=new SqlCommand(string.Format("select * from tblCennikOfertowySzcz where ID='{0}'", _IDPoz), conn);
			da=new SqlDataAdapter(sqlComm);
			// AddWithKey also loads the primary key and column lengths; the Indeks MaxLength used
			// later comes from this schema.
			da.MissingSchemaAction=MissingSchemaAction.AddWithKey;

			// The insert leaves out ID and sets Aktualizacja with GETDATE(); the trailing SELECT
			// by SCOPE_IDENTITY() returns the stored row so the adapter can refresh ID and the
			// date in dt.
			SqlCommand commandInsert=new SqlCommand("insert into tblCennikOfertowySzcz (ID_CennikOfertowy, LP, WK, Indeks, Ilosc, Cena, Upust, VAT, Aktualizacja, Uzytkownik)\r\n" +
				"VALUES (@ID_CennikOfertowy, @LP, @WK, @Indeks, @Ilosc, @Cena, @Upust, @VAT, GETDATE(), @Uzytkownik)\r\n" +
				"SELECT * FROM tblCennikOfertowySzcz WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
			SqlCommand commandUpdate=new SqlCommand("update tblCennikOfertowySzcz set LP=@LP, WK=@WK, Indeks=@Indeks, Ilosc=@Ilosc, Cena=@Cena, Upust=@Upust, VAT=@VAT, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik\r\n" +
				"WHERE ID=@ID", da.SelectCommand.Connection);
			// Each parameter below takes its value from the row column of the same name
			// (SourceColumn) in its current, edited version.
			string parName;

			parName="ID_CennikOfertowy";
			commandInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			commandInsert.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandInsert.Parameters["@" + parName].SourceColumn=parName;

			parName="LP";
			commandInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			commandInsert.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandInsert.Parameters["@" + parName].SourceColumn=parName;

			parName="WK";
			commandInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			commandInsert.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandInsert.Parameters["@" + parName].SourceColumn=parName;

			parName="Indeks";
			commandInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
			commandInsert.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandInsert.Parameters["@" + parName].SourceColumn=parName;

			parName="Ilosc";
			commandInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Decimal));
			commandInsert.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandInsert.Parameters["@" + parName].SourceColumn=parName;

			parName="Cena";
			commandInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Decimal));
			commandInsert.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandInsert.Parameters["@" + parName].SourceColumn=parName;

			parName="Upust";
			commandInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Decimal));
			commandInsert.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandInsert.Parameters["@" + parName].SourceColumn=parName;

			parName="VAT";
			commandInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
			commandInsert.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandInsert.Parameters["@" + parName].SourceColumn=parName;

			parName="Uzytkownik";
			commandInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
			commandInsert.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandInsert.Parameters["@" + parName].SourceColumn=parName;

			// ID is used only in the WHERE clause of the update, so only the update command gets
			// it.
			parName="ID";
			commandUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
			commandUpdate.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandUpdate.Parameters["@" + parName].SourceColumn=parName;
			// Update
			parName="LP";
			commandUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			commandUpdate.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandUpdate.Parameters["@" + parName].SourceColumn=parName;

			parName="WK";
			commandUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
			commandUpdate.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandUpdate.Parameters["@" + parName].SourceColumn=parName;

			parName="Indeks";
			commandUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
			commandUpdate.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandUpdate.Parameters["@" + parName].SourceColumn=parName;

			parName="Ilosc";
			commandUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Decimal));
			commandUpdate.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandUpdate.Parameters["@" + parName].SourceColumn=parName;

			parName="Cena";
			commandUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Decimal));
			commandUpdate.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandUpdate.Parameters["@" + parName].SourceColumn=parName;

			parName="Upust";
			commandUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Decimal));
			commandUpdate.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandUpdate.Parameters["@" + parName].SourceColumn=parName;

			parName="VAT";
			commandUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
			commandUpdate.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandUpdate.Parameters["@" + parName].SourceColumn=parName;

			parName="Uzytkownik";
			commandUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
			commandUpdate.Parameters["@" + parName].SourceVersion=DataRowVersion.Current;
			commandUpdate.Parameters["@" + parName].SourceColumn=parName;

			da.InsertCommand=commandInsert;
			da.UpdateCommand=commandUpdate;

			// read data
			da.Fill(dt);
			loadSuccess=true;
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}

		// bind
		if (loadSuccess)
		{
			// Binding happens only after a successful load; the combo boxes already have their
			// data sources from Load, so SelectedValue can match WK and VAT.
			bs.DataSource=dt;
			tbLP.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
			cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
			tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
			tbIndeks.MaxLength=dt.Columns["Indeks"].MaxLength;
			// Quantity is shown with three decimals and price and discount with two; the same
			// format string is reused by StringToDecimal when parsing back.
			Binding iloscBinding=new Binding("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N3");
			iloscBinding.Parse+=new ConvertEventHandler(StringToDecimal);
			tbIlosc.DataBindings.Add(iloscBinding);
			Binding cenaBinding=new Binding("Text", bs, "Cena", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			cenaBinding.Parse+=new ConvertEventHandler(StringToDecimal);
			tbCena.DataBindings.Add(cenaBinding);
			Binding upustBinding=new Binding("Text", bs, "Upust", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
			upustBinding.Parse+=new ConvertEventHandler(StringToDecimal);
			tbUpust.DataBindings.Add(upustBinding);
			cbVAT.DataBindings.Add("SelectedValue", bs, "VAT", true, DataSourceUpdateMode.OnPropertyChanged, null);
			tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
			tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

			// A new row gets the offer ID, the next free Lp, the remembered WK, quantity 1 and
			// zero price and discount. The date set here is only for display, because the insert
			// uses the server date.
			if (_IDPoz==-1)
			{
				// nowa pozycja
				bs.AddNew();
				drv=bs.Current as DataRowView;

				drv["ID_CennikOfertowy"]=_IDOf;
				drv["Lp"]=GetNewLP();
				drv["WK"]=_wk;
				drv["Ilosc"]=1;
				drv["Cena"]=0.0M;
				drv["Upust"]=0.0M;
				drv["Uzytkownik"]=lanroVio.CommonInfo.LoginName;
				drv["Aktualizacja"]=DateTime.Now;
				bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
			}
			else
			{
				// BeginEdit keeps the loaded values as the row's original version until EndEdit in
				// SaveData.
				drv=bs.Current as DataRowView;
				drv.BeginEdit();
			}

			// SetIndeksInfo fills the index details and may set VAT before the prices are
			// calculated from the bound values.
			SetIndeksInfo();
			CalculatePrices(1);
		}
	}

	/// <summary>
	/// Parse handler for the decimal bindings: the text is parsed, rounded by formatting with the
	/// binding's format string, then parsed again. With "N2" and a dot decimal separator,
	/// "1234.567" becomes "1,234.57" and then 1234.57.
	/// </summary>
	private void StringToDecimal(object sender, ConvertEventArgs cevent)
	{
		if (cevent.DesiredType!=typeof(decimal)) return; //Check whether the target type is decimal.

		// Text that cannot be parsed is left as it is, so the binding's own conversion decides
		// what happens to it.
		if (cevent.Value.ToString()!=string.Empty)
		{
			try
			{
				cevent.Value=decimal.Parse(decimal.Parse(cevent.Value.ToString(), NumberStyles.Any).ToString(((Binding)sender).FormatString), NumberStyles.Any);
			}
			catch { } //If the value can't be parsed, leave it unchanged
		}
		else
		{
			cevent.Value=DBNull.Value; //If the control is empty, insert NULL into the database.
		}
	}

	/// <summary>
	/// baza names the field that changed: 1 is price, 2 is price after discount, 3 is discount, 4
	/// is VAT. With no VAT selected, "0" is passed as the rate.
	/// </summary>
	private void CalculatePrices(byte baza) // Ustawia ceny w zależności od podstawy przeliczenia
	{
		decimal cena;

		if (baza==1) // sprawdzamy cenę
		{
			cena=lanroVio.CommonInfo.CalculateValueAfterDiscount(tbCena.TextAsDecimal(), tbUpust.TextAsDecimal());
			tbCenaPoUp.Text=cena.ToString("N2");
			tbCenaPoUpBrutto.Text=lanroVio.CommonInfo.CalculateGrossValue(cena, cbVAT.SelectedItem==null ? "0" : Convert.ToString(cbVAT.SelectedValue)).ToString("N2");
		}
		else if (baza==2) // cena po upuście
		{
			decimal upust;
			// Here the discount is derived back from the price after discount and the base price,
			// and written to tbUpust.
			upust=lanroVio.CommonInfo.CalculateProfit(tbCenaPoUp.TextAsDecimal(), tbCena.TextAsDecimal());
			tbUpust.Text=upust.ToString("N2");
			tbCenaPoUpBrutto.Text=lanroVio.CommonInfo.CalculateGrossValue(tbCenaPoUp.TextAsDecimal(), cbVAT.SelectedItem==null ? "0" : Convert.ToString(cbVAT.SelectedValue)).ToString("N2");
		}
		else if (baza==3) // upust
		{
			// Writing tbCenaPoUp and tbUpust here does not loop back, because their TextChanged
			// handlers recalculate only when that box has focus.
			tbCenaPoUp.Text=lanroVio.CommonInfo.CalculateValueAfterDiscount(tbCena.TextAsDecimal(), tbUpust.TextAsDecimal()).ToString("N2");
			tbCenaPoUpBrutto.Text=lanroVio.CommonInfo.CalculateGrossValue(tbCenaPoUp.TextAsDecimal(), cbVAT.SelectedItem==null ? "0" : Convert.ToString(cbVAT.SelectedValue)).ToString("N2");
		}
		else if (baza==4) // cena po upuście brutto
		{
			tbCenaPoUpBrutto.Text=lanroVio.CommonInfo.CalculateGrossValue(tbCenaPoUp.TextAsDecimal(), cbVAT.SelectedItem==null ? "0" : Convert.ToString(cbVAT.SelectedValue)).ToString("N2");
		}

		// marża
		tbMarza.Text=CommonInfo.CalculateProfit(tbCenaEwid.TextAsDecimal(), tbCenaPoUp.TextAsDecimal()).ToString("N2");
	}

	private void OpenDictionaries()
	{
		// magazyny
		if (CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY nazwa", out tslKartMag))
		{
			// The combo lists name and WK columns, displays the name and binds the WK as its
			// value.
			cbWK.DisplayMemberColList=["Nazwa", "WK"];
			cbWK.DisplayMember="Nazwa";
			cbWK.ValueMember="WK";
			cbWK.DataSource=tslKartMag;
		}

		// stawki VAT
		if (CommonInfo.OpenSQLDataTable("select VAT from tslVAT ORDER BY VAT DESC", out tslVAT))
		{
			cbVAT.DataSource=tslVAT;
			cbVAT.DisplayMember="VAT";
			cbVAT.ValueMember="VAT";
		}
	}

	/// <summary>
	/// Returns one more than the highest Lp in this offer: Lps 1, 2 and 5 give 6, and an offer with
	/// no lines gives 1 through ISNULL.
	/// </summary>
	private int GetNewLP()
	{
		return Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 ISNULL(MAX(LP),0)+1 FROM tblCennikOfertowySzcz WHERE ID_CennikOfertowy={0}", _IDOf)));
	}

	private void AddNewIndeks()
	{
		// The new index form gets the current WK, or -1 when none is selected.
		using (F_Indeks_Add FrmIndeksAdd=new F_Indeks_Add(this.cbWK.SelectedItem==null ? (short)-1 : (short)cbWK.SelectedValue, string.Empty))
		{
			if (FrmIndeksAdd.ShowDialog()==DialogResult.OK)
			{
				// dodaj nowy indeks
				drv["Indeks"]=FrmIndeksAdd.CurrIndeks;
				// The WK from the new index form replaces the row's WK, so price and discount
				// below are fetched for that WK.
				drv["WK"]=FrmIndeksAdd.CurrWK;

				// tu wypełnij cenę i upust
				drv["Cena"]=P88Obrot_HelpersClass.BiezacaCenaZbytu(Convert.ToInt16(CommonInfo.CurrentIDContext), FrmIndeksAdd.CurrWK, FrmIndeksAdd.CurrIndeks, _IDOdbiorcy, _dataOf, _idWaluty, string.Empty);
				drv["Upust"]=P88Obrot_HelpersClass.BiezacyUpust(FrmIndeksAdd.CurrWK, FrmIndeksAdd.CurrIndeks, _IDOdbiorcy);

				// ResetCurrentItem pushes the changed row values into the bound controls before
				// the prices are recalculated from the control texts.
				bs.ResetCurrentItem();
				CalculatePrices(1);
			}
		}
	}

	private bool SetIndeksInfo()
	{
		bool indeksFound=false;

		// Details are reset first so a failed lookup leaves no data of the previous index on
		// screen.
		lblNazwa.Text="..";
		lblJM.Text="..";
		lblCena.Text="Cena";
		tbBiezacyStan.Text= "???";
		tbCenaEwid.Text=string.Empty;

		// The lookup runs only when a WK is selected; single quotes in the index are doubled
		// before the index is placed in the query.
		if (this.cbWK.SelectedItem!=null && CommonInfo.OpenSQLDataTable(string.Format("select KO.*, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={0} AND Indeks='{1}'", Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text.Replace("'", "''")), out tblKartOp) && tblKartOp.Rows.Count>0)
		{
			// znaleziono indeks
			indeksFound=true;
			lblNazwa.Text=Convert.ToString(tblKartOp.Rows[0]["Nazwa"]);
			lblJM.Text=Convert.ToString(tblKartOp.Rows[0]["JM"]);
			lblCena.Text="Cena za 1 " + Convert.ToString(tblKartOp.Rows[0]["JM"]);
			tbBiezacyStan.Text = P88Obrot_HelpersClass.BiezacyStanIndeksu(Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, -1).ToString("N3");
			tbCenaEwid.Text=P88Obrot_HelpersClass.OstatniaCenaDostawy(Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text).ToString("N2");
			
			// VAT is taken from the index only when the row has none yet, so a rate already chosen
			// is kept; ReadValue then shows it in the combo box.
			if (drv["VAT"]==DBNull.Value)
			{
				drv["VAT"]=tblKartOp.Rows[0]["VAT"];
				cbVAT.DataBindings[0].ReadValue();
			}
		}

		// tbIndeks_Validating uses this result to block leaving the field for an unknown index.
		return indeksFound;
	}

	private void WyszukajIndeks()
	{
		// Without a selected WK there is no card to search in, so nothing is opened.
		if (cbWK.SelectedValue==null) return;
		short wk=Convert.ToInt16(cbWK.SelectedValue);
		using F_SearchForm FrmSearch=new F_SearchForm();
		string defaultSearchField=frmSettings.GetSettingValue("WyszukajIndeks", "Nazwa");
		F_SearchForm.Operands? defaultSearchOperand=null;

		if (frmSettings.GetSettingValue("WyszukajIndeks_Operand", string.Empty)!=string.Empty)
		{
			// A stored operand that does not parse is ignored, leaving null, and the search form
			// keeps its own default operand.
			try { defaultSearchOperand=(F_SearchForm.Operands)Enum.Parse(typeof(F_SearchForm.Operands), frmSettings.GetSettingValue("WyszukajIndeks_Operand", string.Empty)); }
			catch { }
		}

		FrmSearch.KeyField="Indeks";
		FrmSearch.KeyFieldVisble=true;
		// These four arrays are read by position: entry i of each describes the same field, six
		// fields in all; only "Wycofany" has type "B" and default "Nie".
		FrmSearch.Fields4Filter=["Wycofany", "Indeks", "Akronim", "Nazwa", "Kod kreskowy", "Nr katalogowy"];
		FrmSearch.Fields4FilterType=["B", "S", "S", "S", "S", "S"];
		FrmSearch.FieldsNames=["Wycofany", "Indeks", "Akronim", "Nazwa", "KodKreskowy", "Nr_Katalog"];
		FrmSearch.DefaultValues=["Nie", "", "", "", "", ""];
		FrmSearch.DefaultField=defaultSearchField;
		FrmSearch.DefaultFieldOperand = defaultSearchOperand ?? FrmSearch.DefaultFieldOperand;
		// {0} is the current context, matched against the stock number in the stock subquery, and
		// {1} is the WK; <DisplayFields> and <SearchFields> stay in the text as literal markers.
		FrmSearch.SearchQuery=string.Format("SELECT <DisplayFields>, Opis, JM, VAT, ( SELECT SUM(Stan)  FROM tblDokMag DM \r\n" +
			"\t\t\t\t\t\t\t                                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n" +
			"\t\t\t\t\t\t\t                                                            WHERE DM.Nr_Mag = {0} AND DS.WK=KO.WK AND DS.Indeks = KO.Indeks AND DS.ID_Dostawy IS NULL) AS Stan\r\n" +
			"                                             FROM tblKartOp KO WHERE WK = {1} AND <SearchFields>", Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext), wk);
		FrmSearch.ConnectionString=lanroVio.CommonInfo.ConnectionString;

		if (FrmSearch.ShowDialog()==DialogResult.OK)
		{
			// Search field and operand are saved only when the user changed them in the dialog.
			if (defaultSearchField!=FrmSearch.DefaultField) frmSettings.SetSettingValue("WyszukajIndeks", FrmSearch.DefaultField);
			if (defaultSearchOperand!=FrmSearch.DefaultFieldOperand) frmSettings.SetSettingValue("WyszukajIndeks_Operand", FrmSearch.DefaultFieldOperand.ToString());

			this.drv["Indeks"]=FrmSearch.KeyValue;
			
			// A null or non-string key value is passed as an empty string to the price and
			// discount lookups.
			drv["Cena"]=P88Obrot_HelpersClass.BiezacaCenaZbytu(Convert.ToInt16(CommonInfo.CurrentIDContext), wk, FrmSearch.KeyValue as string ?? string.Empty, _IDOdbiorcy, _dataOf, _idWaluty, string.Empty);
			drv["Upust"]=P88Obrot_HelpersClass.BiezacyUpust(wk, FrmSearch.KeyValue as string ?? string.Empty, _IDOdbiorcy);


			bs.ResetCurrentItem();
			tbIndeks.Focus();
			CalculatePrices(1);
		}
	}
	#endregion

	#region -- Zdarzenia formatki --
	private void F_CennikOfertowy_Szcz_Add_Load(object sender, EventArgs e)
	{
		_wk=-1;
		// Load form settings
		this._wk=frmSettings.GetSettingValue(this, "WK", "-1").ParseOrDefault((short)0);

		// open dictionaries
		OpenDictionaries();
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		SaveData();
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	private void F_CennikOfertowy_Szcz_Add_KeyDown(object sender, KeyEventArgs e)
	{
		// KeyPreview is on, so the form sees keys before the focused control.
		e.Handled=false;
		AcceleratorKey accKey=new AcceleratorKey(e.KeyData);
		if (lanroVio.Parametry.accelHash.ContainsKey(accKey))
		{
			switch ((Accelerators)(int)lanroVio.Parametry.accelHash[e.KeyData])
			{
				case Accelerators.Search:
				{
					// Search and adding an index act only while the index box has focus.
					if (tbIndeks.Focused) WyszukajIndeks();
					break;
				}
				case Accelerators.InsertDict:
				{
					if (tbIndeks.Focused) AddNewIndeks();
					break;
				}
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
			}
			// Every key found in the table is marked handled, also one that matches none of the
			// cases above.
			e.Handled=true;
		}
	}

	private void btnIndeks_Click(object sender, EventArgs e)
	{
		WyszukajIndeks();
	}

	private void tbIlosc_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Both keypress handlers pass the result of the digit check straight to Handled, which
		// suppresses the key when it is true.
		e.Handled=lanroVio.CommonInfo.IsDigitOrDot(e.KeyChar, sender as TextBox);
	}

	private void tbWydajnosc_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled=lanroVio.CommonInfo.IsDigit(e.KeyChar);
	}

	private void tbLP_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled=lanroVio.CommonInfo.IsDigit(e.KeyChar);
	}

	private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Only a change made by the user clears the index, since an index belongs to a WK card;
		// changes from binding or loading happen without focus and keep it.
		if (cbWK.Focused)
		{
			drv["Indeks"]=DBNull.Value;
			tbIndeks.Text="";
		}
	}

	private void F_CennikOfertowy_Szcz_Add_Shown(object sender, EventArgs e)
	{
		// otwórz dane
		tbLP.Focus();
		OpenData();
	}

	private void btnLP_Click(object sender, EventArgs e)
	{
		// Recalculates the next free Lp and shows it through ResetCurrentItem.
		drv["LP"]=GetNewLP();
		bs.ResetCurrentItem();
	}

	private void btnAddIndeks_Click(object sender, EventArgs e)
	{
		AddNewIndeks();
	}

	private void tbCena_TextChanged(object sender, EventArgs e)
	{
		// These four handlers react only to user input in the focused control, which stops
		// recalculation from feeding on its own output.
		if (tbCena.Focused) CalculatePrices(1);
	}

	private void tbUpust_TextChanged(object sender, EventArgs e)
	{
		if (tbUpust.Focused) CalculatePrices(3);
	}

	private void tbCenaPoUp_TextChanged(object sender, EventArgs e)
	{
		if (tbCenaPoUp.Focused) CalculatePrices(2);
	}

	private void cbVAT_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (cbVAT.Focused) CalculatePrices(4);
	}

	private void tbIndeks_Validating(object sender, CancelEventArgs e)
	{
		// An unknown index, or no WK selected, cancels validation and keeps focus in the box.
		e.Cancel=!SetIndeksInfo();
		if (e.Cancel)
		{
			lblNazwa.Text="Nie znaleziono takiego symbolu";
			errorProv.SetError(tbIndeks, lblNazwa.Text);
		}
	}

	private void tbIndeks_Validated(object sender, EventArgs e)
	{
		errorProv.SetError(tbIndeks, string.Empty);
	}

	private void tbLP_Validating(object sender, CancelEventArgs e)
	{
		// Empty Lp is refused; otherwise the query counts other lines of this offer with the same
		// Lp. For a new item (_IDPoz -1) every line counts; when editing ID 7 with Lp 3, only
		// lines other than 7 with Lp 3 count.
		e.Cancel=false;
		if (tbLP.Text.Length==0)
		{
			e.Cancel=true;
			errorProv.SetError(tbLP, "Nie podano liczby porządkowej");
		}
		else
		{
			if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblCennikOfertowySzcz where ID_CennikOfertowy={0} AND ((ID<>{1}) OR {1}=-1) AND Lp={2}", _IDOf, _IDPoz, Convert.ToInt64(tbLP.Text))))>0)
			{
				e.Cancel=true;
				errorProv.SetError(tbLP, "Taki numer Lp przyporządkowno już innej pozycji");
			}
		}
	}

	private void tbLP_Validated(object sender, EventArgs e)
	{
		errorProv.SetError(tbLP, string.Empty);
	}

	private void cbWK_Validating(object sender, CancelEventArgs e)
	{
		// A WK typed but not matching any list item leaves SelectedItem null and fails here.
		e.Cancel=this.cbWK.SelectedItem==null;
		if (e.Cancel)
		{
			errorProv.SetError(cbWK, "Wybierz prawidłową kartotekę");
		}
	}

	private void cbWK_Validated(object sender, EventArgs e)
	{
		errorProv.SetError(cbWK, string.Empty);
	}
	#endregion

	private void tbIndeks_TextChanged(object sender, EventArgs e)
	{
		// Text set through binding or code while the box has no focus does not mark the index as
		// changed.
		if (tbIndeks.Focused) this.indeksZmieniony=true;
	}

	private void tbIndeks_Leave(object sender, EventArgs e)
	{
		// jeżeli zmieniono indeks to kiedy użytkownik odchodzi powninen zostać ustawiona cena
		if (this.indeksZmieniony && cbWK.SelectedItem != null)
		{
			this.indeksZmieniony=false;

			// Price and discount are fetched for the current WK, customer, offer date and
			// currency.
			drv["Cena"]=P88Obrot_HelpersClass.BiezacaCenaZbytu(Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(this.cbWK.SelectedValue), tbIndeks.Text, _IDOdbiorcy, _dataOf, _idWaluty, string.Empty);
			drv["Upust"]=P88Obrot_HelpersClass.BiezacyUpust(Convert.ToInt16(this.cbWK.SelectedValue), tbIndeks.Text, _IDOdbiorcy);
			// ReadValue pushes the new row values into the price and discount boxes before the
			// prices are recalculated from their text.
			tbCena.DataBindings[0].ReadValue();
			tbUpust.DataBindings[0].ReadValue();

			CalculatePrices(1);
		}
	}
} // class
} // namespace
