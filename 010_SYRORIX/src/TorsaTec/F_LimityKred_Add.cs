/*
 * Adds or edits one row of tblKlienciLimityKredytowe, a credit limit for one payer in one currency
 * over a date range, in a fixed dialog. The Load handler reads the default currency and the
 * currency list, then OpenData either loads the row by UID or adds a new one when the UID is
 * Guid.Empty. OpenData also builds the adapter's insert and update commands and binds every
 * control through one BindingSource. Validating handlers check that the payer exists, that the
 * limit is above zero and that the period does not overlap another limit for the same payer and
 * currency. SaveData reruns them, stamps user and time, and writes the row back. The Shown handler
 * then closes the form or disables saving according to the "H" rights.
 */
namespace TorsaTec;

using System.ComponentModel;
using System.Data;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

/// <summary>
/// Load must run before anything reads drv, because drv, da and the bindings are only created in
/// OpenData.
/// </summary>
public class F_LimityKred_Add : Form
{
	/// <summary>
	/// Row view that all edits go through. It is null until OpenData succeeds, and after that it is
	/// the added row or the loaded row.
	/// </summary>
	private System.Data.DataRowView drv;
	private SqlDataAdapter da;
	/// <summary>
	/// Guid.Empty means a new record. OpenData replaces it with a fresh Guid, so the overlap
	/// validators always exclude the row being edited by its UID.
	/// </summary>
	private Guid _UID;
	private readonly FormSettingStore frmSettings;

	/// <summary>
	/// Only stores the arguments; nothing is loaded until Load. An IDPlatnika above zero prefills
	/// the payer of a new row, and any other value leaves it blank.
	/// </summary>
	public F_LimityKred_Add(Guid UID, Int32 IDPlatnika)
	{
		InitializeComponent();

		this._UID = UID;
		this.frmSettings = new FormSettingStore(Name);
		this.idPlatnika = IDPlatnika;
	}

	public Guid CurrUID
	{
		get
		{
			// Throws if read before OpenData has set drv, or after OpenData failed.
			return (Guid)drv["UID"];
		}
	}
		
	/// <summary>
	/// Every bound control goes through bs, which wraps dt, so bs.Current is the row being edited.
	/// </summary>
	private BindingSource bs = new BindingSource();
	private DataTable dt = new DataTable();

	private void SaveData()
	{
		// Returns without saving when the same rights call that disables btnSave in the Shown
		// handler is true. This also covers the Save accelerator key, which bypasses the disabled
		// button.
		if (CommonInfo.LoginHasAppsRights("H", true, false))
		{
			return;
		}

		// AutoValidate is EnableAllowFocusChange, so focus may already have left an invalid field.
		// This call re-runs every enabled control's Validating handler, and a single cancel routes
		// to the warning box below.
		if (this.ValidateChildren(ValidationConstraints.Enabled))
		{
			// wszystkie pola wypełnione

			if (Validate())
			{
				try
				{
					// A blank currency is stored as the default currency, the same substitution
					// the date validators make when they compare currencies.
					if (cbWaluta.Text == string.Empty)
						drv["Waluta"] = domyslnaWaluta;                     

					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;

					// EndEdit commits the edit opened by AddNew or BeginEdit. Update then sends
					// Added rows through InsertCommand and Modified rows through UpdateCommand.
					bs.EndEdit();
					da.Update(dt);
					// OK tells the caller a row was written; btnExit returns Cancel instead.
					DialogResult = DialogResult.OK;
					Close();
				}
				catch (SqlException ex)
				{
					// The form stays open with the user's values, so the save can be retried.
					CommonInfo.SQLErrorHandlerMsg(ex);
				}
			}
		}
		else
			MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
	}

	private void OpenData()
	{
		Boolean success = false;
		try
		{
			// Fill still builds dt's columns from the result schema when no row matches, which is
			// what lets a new row be added below.
			SqlCommand sqlSelectComm = new SqlCommand(string.Format("select * from tblKlienciLimityKredytowe WHERE UID='{0}'", _UID.ToString()), CommonInfo.Conn);
			da = new SqlDataAdapter(sqlSelectComm);
			// AddWithKey also loads the primary key, so the added row's columns and constraints
			// match the table.
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			
			// INSERT
			SqlCommand sqlInsertCommand = new SqlCommand(@"insert into tblKlienciLimityKredytowe
                                                        (UID, IDOdbiorcy, LimitKredytowy, Waluta, DataOd, DataDo, Nieaktualny, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @IDOdbiorcy, @LimitKredytowy, @Waluta, @DataOd, @DataDo, @Nieaktualny, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
			// UPDATE
			SqlCommand sqlUpdateCommand = new SqlCommand(@"UPDATE tblKlienciLimityKredytowe
                                                        SET IDOdbiorcy=@IDOdbiorcy, LimitKredytowy=@LimitKredytowy, Waluta=@Waluta, DataOd=@DataOd, DataDo=@DataDo, Nieaktualny=@Nieaktualny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);
            string ParamName;
			
			// Each parameter takes the Current value of the DataTable column named by SourceColumn
			// in the row being written, so the parameter names must stay in step with the column
			// names.
			ParamName = "UID";
			sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.UniqueIdentifier));
			sqlInsertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlInsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "IDODbiorcy";
			sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Int));
			sqlInsertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlInsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "LimitKredytowy";
			sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Money));
			sqlInsertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlInsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "Waluta";
			sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
			sqlInsertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlInsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "DataOd";
			sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
			sqlInsertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlInsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "DataDo";
			sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
			sqlInsertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlInsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "Nieaktualny";
			sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Bit));
			sqlInsertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlInsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "Aktualizacja";
			sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
			sqlInsertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlInsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "Uzytkownik";
			sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
			sqlInsertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlInsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			// The update set mirrors the insert set. @UID is used only in the WHERE clause and
			// keys on the row's current UID.
			ParamName = "UID";
			sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.UniqueIdentifier));
			sqlUpdateCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlUpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "IDODbiorcy";
			sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Int));
			sqlUpdateCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlUpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "LimitKredytowy";
			sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Money));
			sqlUpdateCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlUpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "Waluta";
			sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
			sqlUpdateCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlUpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "DataOd";
			sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
			sqlUpdateCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlUpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "DataDo";
			sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
			sqlUpdateCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlUpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "Nieaktualny";
			sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Bit));
			sqlUpdateCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlUpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "Aktualizacja";
			sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
			sqlUpdateCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlUpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			ParamName = "Uzytkownik";
			sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
			sqlUpdateCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
			sqlUpdateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

			da.InsertCommand = sqlInsertCommand;
			da.UpdateCommand = sqlUpdateCommand;

			// Fill runs only after both commands are attached, so a failure anywhere above skips
			// the load too.
			da.Fill(dt);
			success = true;
		}
		catch (Exception ex)
		{
			// Any failure leaves success false. No binding is made and drv stays null, so a later
			// Save or CurrUID call would fail.
			MessageBox.Show(ex.Message);
		}

		if (success)
		{
			bs.DataSource = dt;

			// Bindings use OnPropertyChanged, so the row changes on every edit and not only when
			// focus leaves the control.
			tbIDPlatnika.DataBindings.Add("Text", bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged);
			// Nine digits always fit an Int32; the largest nine-digit value, 999,999,999, is below
			// 2,147,483,647.
			tbIDPlatnika.MaxLength = 9;
			
			// The "N2" format shows the limit with two decimals, using the current culture's
			// separators.
			tbLimitKredytowy.DataBindings.Add("Text", bs, "LimitKredytowy", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbLimitKredytowy.MaxLength = 15;

            dtpDataOd.DataBindings.Add("Value", bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);
			dtpDataDo.DataBindings.Add("Value", bs, "DataDo", true, DataSourceUpdateMode.OnPropertyChanged);
			// Binds SelectedValue, so a stored currency code missing from tslWaluta leaves the
			// combo blank.
			cbWaluta.DataBindings.Add("SelectedValue", bs, "Waluta", true, DataSourceUpdateMode.OnPropertyChanged);
            
            // Both audit fields bind with the default update mode and sit in disabled text boxes,
            // so they only display what SaveData and the code below write.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
			tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
			
			// add row or init data
			if (_UID == Guid.Empty)
			{
				// insert new 
				bs.AddNew();
				// After AddNew, bs.Current is the freshly added row, and the defaults below are
				// written through it.
				drv = (bs.Current as System.Data.DataRowView);
				_UID = Guid.NewGuid();
				drv["UID"] = _UID;
                if (idPlatnika > 0)
                    drv["IDOdbiorcy"] = idPlatnika;
				// Date part only, so the start date carries no time of day into the overlap
				// checks.
				drv["DataOd"] = DateTime.Now.Date;
				drv["Nieaktualny"] = false;
				drv["Uzytkownik"] = CommonInfo.LoginName;
				drv["Aktualizacja"] = DateTime.Now;
			
				bs.ResetCurrentItem(); // Ensure currency manager notifies on new data.
			}
			else
			{
				// update
				drv = (bs.Current as System.Data.DataRowView);
				// Opens an edit on the loaded row, which SaveData's bs.EndEdit later commits.
				drv.BeginEdit();
			}
            // Fills the company label for the prefilled or loaded payer; the result is ignored
            // here.
            SprawdzPlatnika();
		}		
	}

	private void Wyszukaj_Klienta()
	{
		F_SearchForm f = new F_SearchForm();
        string nazwaFirmyCol = String.Empty;

		// <DisplayFields> and <SearchFields> are left in the query text for F_SearchForm. The
		// WHERE clause limits the search to Rodzaj 'F' clients whose IDPlatnika is empty or equal
		// to their own IDOdbiorcy.
		f.SearchQuery = @"SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy AND Rodzaj='F' AND <SearchFields>";
		f.KeyField = "IDOdbiorcy";
		f.KeyFieldVisble = true;
        // Fields4Filter, Fields4FilterType and FieldsNames have six entries each and line up by
        // position. The first entry pairs an empty string with type "N" and field IDOdbiorcy.
        f.Fields4Filter = new string[] { nazwaFirmyCol, "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
        f.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S"};
        f.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" } ;
        f.DefaultField = "Nazwa firmy";
		f.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
		f.ConnectionString = CommonInfo.ConnectionString;

		if (f.ShowDialog() == DialogResult.OK)
		{
			// The chosen key is written into the row, and ResetCurrentItem pushes it back to
			// tbIDPlatnika. Moving focus to that box means leaving it later runs its validator.
			drv["IDOdbiorcy"] = f.KeyValue;
			bs.ResetCurrentItem();
			tbIDPlatnika.Focus();
		}
	}

    private bool SprawdzPlatnika()
    {
        bool OK = false;

        // Looks up the number currently typed in the box, not the value stored in the row. It
        // applies the same payer filter as the search form, so only IDs the search could offer
        // will pass.
        DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy FROM tblKlienci WHERE IDOdbiorcy = {0} AND Rodzaj='F' AND ISNULL(IDPlatnika, IDODbiorcy) = IDOdbiorcy", tbIDPlatnika.TextAsInt()));
        if (dt.Rows.Count > 0)
        {
            // Line breaks in the name become spaces so the one-line label shows the whole name.
            // The tooltip shows the street on one line and the postal code and city on the next.
            lblNazwaFirmy.Text = (dt.Rows[0]["Nazwa_Firmy"] as String ?? String.Empty).Replace(Environment.NewLine, " ");
            toolTip.SetToolTip(lblNazwaFirmy, String.Format("{0}\n{1} {2}", dt.Rows[0]["Ulica"] as String ?? String.Empty, dt.Rows[0]["Kod_Pocztowy"] as String ?? String.Empty, dt.Rows[0]["Miasto"] as String ?? String.Empty));
            OK = true;
        }
        else
        {
            lblNazwaFirmy.Text = String.Empty;
            toolTip.SetToolTip(lblNazwaFirmy, String.Empty);
        }
        
        return OK;
    }

    private void F_LimityKred_Load(object sender, EventArgs e)
	{
		// Read before OpenData, because SaveData and both date validators fall back to this value
		// when no currency is chosen.
		domyslnaWaluta = FormSettingStore.GetSysVarsText(String.Empty, "WAL", "PL", CommonInfo.ConnectionString, String.Empty, -1);
		if (CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty", out tslWaluta))
		{
			cbWaluta.DataSource = tslWaluta;
			cbWaluta.DisplayMember = "IDwaluty";
			cbWaluta.ValueMember = "IDwaluty";
			// Clears any preselected currency; the SelectedValue binding made later in OpenData
			// then sets the row's value.
			cbWaluta.SelectedItem = null;
        }
        OpenData();
	}
	
	private void btnSave_Click(object sender, EventArgs e)
	{
		SaveData();
    }

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void F_LimityKred_Add_KeyDown(object sender, KeyEventArgs e)
	{
		// KeyPreview is set, so the form sees each key before the focused control does.
		e.Handled = false;

		// obsługa kluczy
		AcceleratorKey accel = new AcceleratorKey(e.KeyData);
		
		if (Parametry.accelHash.ContainsKey(accel))
		{
			switch ((Accelerators)Parametry.accelHash[e.KeyData])
			{
				case Accelerators.Save:
					SaveData();
					break;
				case Accelerators.Exit:
					Close();
					break;
                case Accelerators.Search:
                    // Search only opens while the payer box has focus, because its result is
                    // written to that field.
                    if (tbIDPlatnika.Focused)
                        Wyszukaj_Klienta();
                    break;
                default:
					break;
			}

			// Any mapped key is marked handled, including ones that fall to default, so the
			// focused control does not also act on it.
			e.Handled = true;
		}
	}

	private void F_KimityKred_Add_Shown(object sender, EventArgs e)
	{
		// access rights
		if (!CommonInfo.LoginHasAppsRights("H", false, true))
		{
			// Lacking the rights tested first closes the form at once; return skips the second
			// check.
			Close();
            return;
		}
		
		if (CommonInfo.LoginHasAppsRights("H", true, false))
		{
			// Leaves the form open for viewing while disabling the save button.
			btnSave.Enabled = false;
		}
	}

	private void btnKlient_Click(object sender, EventArgs e)
	{
		Wyszukaj_Klienta();
	}

    private void tbIDPlatnika_Validating(object sender, CancelEventArgs e)
    {
        // Cancels when no qualifying client row exists for the typed ID, and sets the company
        // label as a side effect.
        e.Cancel = !SprawdzPlatnika();

        if (e.Cancel)
            errorProv.SetError(tbIDPlatnika, "Nieprawidłowy ID płatnika");
    }

    private void tbIDPlatnika_Validated(object sender, EventArgs e)
    {
        // Clears the error once the field passes.
        errorProv.SetError(tbIDPlatnika, String.Empty);
    }

    private void tbLimitKredytowy_Validating(object sender, CancelEventArgs e)
    {
        // For example, "0.00" gives 0 and is rejected, while "12.5" passes.
        e.Cancel = (tbLimitKredytowy.TextAsDecimal() <= 0);

        if (e.Cancel)
            errorProv.SetError(tbLimitKredytowy, "Limit kredytowy musi być większy od zera");
    }

    private void tbLimitKredytowy_Validated(object sender, EventArgs e)
    {
        // Explicitly writes the text to LimitKredytowy through the first binding, which OpenData
        // adds as the only binding on this box.
        if (this.tbLimitKredytowy.DataBindings.Count > 0)
            this.tbLimitKredytowy.DataBindings[0].WriteValue();

        errorProv.SetError(tbLimitKredytowy, String.Empty);
    }

    private void dtpDataOd_Validating(object sender, CancelEventArgs e)
    {
        // Counts other rows (UID different) of the same payer and currency whose period contains
        // the new start date. A blank stored currency counts as the default, quotes are doubled,
        // and dates use yyyyMMdd. With no DataDo, ISNULL makes the range end at the new start date
        // itself. For example, an open-ended row starting on day 10 contains a new start of day
        // 15, which gives a count of 1 and cancels.
        e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from tblKlienciLimityKredytowe WHERE IDOdbiorcy={0} AND ISNULL(NULLIF(Waluta,''), '{1}')='{2}' AND (UID<>'{3}') AND '{4}' BETWEEN DataOd AND ISNULL(DataDo, '{4}')", tbIDPlatnika.TextAsInt(), domyslnaWaluta.Replace("'", "''"), (cbWaluta.Text == String.Empty ? domyslnaWaluta : cbWaluta.Text).Replace("'", "''"), _UID.ToString(), ((DateTime)dtpDataOd.Value).ToString("yyyyMMdd")))) > 0;

        if (e.Cancel)
            errorProv.SetError(dtpDataOd, "W tym okresie jest już aktywny limit kredytowy dla tej waluty");
    }

    private void dtpDataOd_Validated(object sender, EventArgs e)
    {
        // Clears the start-date error once the field passes.
        errorProv.SetError(dtpDataOd, String.Empty);
    }

    private void dtpDataDo_Validating(object sender, CancelEventArgs e)
    {
        DateTime d = DateTime.Now.Date;
        if (dtpDataDo.Value != null)
            d = (DateTime)dtpDataDo.Value;

        // The whole period from DataOd to this date (or without end) is checked against every
        // other period; with no end date any row starting on or after DataOd also overlaps.
        String dataDoWarunek = dtpDataDo.Value != null ? String.Format("DataOd <= '{0}'", d.ToString("yyyyMMdd")) : "1=1";
        // Standard interval overlap: another row conflicts when it starts on or before the new end
        // and ends on or after the new start. For example, an existing row from day 10 to day 20
        // against a new period from day 15 to day 25 gives 10 ≤ 25 and 20 ≥ 15, so the count is 1
        // and the field is rejected. A new period from day 21 to day 25 fails 20 ≥ 21 and passes.
        e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from tblKlienciLimityKredytowe WHERE IDOdbiorcy={0} AND ISNULL(NULLIF(Waluta,''), '{1}')='{2}' AND (UID<>'{3}') AND {4} AND ISNULL(DataDo, '{5}') >= '{5}'", tbIDPlatnika.TextAsInt(), domyslnaWaluta.Replace("'", "''"), (cbWaluta.Text == String.Empty ? domyslnaWaluta : cbWaluta.Text).Replace("'", "''"), _UID.ToString(), dataDoWarunek, ((DateTime)dtpDataOd.Value).ToString("yyyyMMdd")))) > 0;

        if (e.Cancel)
            errorProv.SetError(dtpDataDo, "W tym okresie jest już aktywny limit kredytowy dla tej waluty");
    }

    private void dtpDataDo_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(dtpDataDo, String.Empty);
    }
    #region Kod wygenerowany przez Projektanta formularzy systemu Windows
    /// <summary> 
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// Wyczyść wszystkie używane zasoby.
	/// </summary>
	/// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
	protected override void Dispose(bool disposing)
    {
        // components holds the ErrorProvider and ToolTip created in InitializeComponent, so
        // disposing it releases both.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Kod generowany przez Projektanta formularzy systemu Windows

    /// <summary>
    /// Metoda wymagana do obsługi projektanta - nie należy modyfikować 
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label Label20;
            System.Windows.Forms.Label Label21;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_LimityKred_Add));
            this.gbNabywca = new System.Windows.Forms.GroupBox();
            this.lblNazwaFirmy = new System.Windows.Forms.Label();
            this.tbIDPlatnika = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlient = new System.Windows.Forms.Button();
            this.dgWysokoscUpustu = new System.Windows.Forms.GroupBox();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.lblWaznyDo = new System.Windows.Forms.Label();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.lblDataOd = new System.Windows.Forms.Label();
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            this.lblWaluta = new System.Windows.Forms.Label();
            this.tbLimitKredytowy = new gnCommonControls.gnTextBoxCtrl();
            this.lblLimit = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            Label20 = new System.Windows.Forms.Label();
            Label21 = new System.Windows.Forms.Label();
            this.gbNabywca.SuspendLayout();
            this.dgWysokoscUpustu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // Label20
            // 
            Label20.AutoSize = true;
            Label20.Location = new System.Drawing.Point(271, 226);
            Label20.Name = "lblUzytkownik";
            Label20.Size = new System.Drawing.Size(40, 15);
            Label20.TabIndex = 27;
            Label20.Text = "przez:";
            // 
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Location = new System.Drawing.Point(16, 226);
            Label21.Name = "lblAktualizacja";
            Label21.Size = new System.Drawing.Size(75, 15);
            Label21.TabIndex = 25;
            Label21.Text = "Aktualizacja:";
            // 
            // gbNabywca
            // 
            this.gbNabywca.Controls.Add(this.lblNazwaFirmy);
            this.gbNabywca.Controls.Add(this.tbIDPlatnika);
            this.gbNabywca.Controls.Add(this.btnKlient);
            this.gbNabywca.Location = new System.Drawing.Point(12, 12);
            this.gbNabywca.Name = "gbNabywca";
            this.gbNabywca.Size = new System.Drawing.Size(674, 48);
            this.gbNabywca.TabIndex = 1;
            this.gbNabywca.TabStop = false;
            this.gbNabywca.Text = "Nabywca / płatnik";
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.Location = new System.Drawing.Point(220, 20);
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Size = new System.Drawing.Size(448, 18);
            this.lblNazwaFirmy.TabIndex = 13;
            this.lblNazwaFirmy.Text = "...";
            // 
            // tbIDPlatnika
            // 
            this.tbIDPlatnika.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDPlatnika.AllowNegativeSign = false;
            this.tbIDPlatnika.AutoSelectText = false;
            this.tbIDPlatnika.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDPlatnika.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDPlatnika.Location = new System.Drawing.Point(130, 17);
            this.tbIDPlatnika.Name = "tbIDPlatnika";
            this.tbIDPlatnika.Size = new System.Drawing.Size(84, 21);
            this.tbIDPlatnika.TabIndex = 12;
            this.tbIDPlatnika.Validated += new System.EventHandler(this.tbIDPlatnika_Validated);
            this.tbIDPlatnika.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDPlatnika_Validating);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(8, 17);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(88, 23);
            this.btnKlient.TabIndex = 10;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&Nabywca";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // dgWysokoscUpustu
            // 
            this.dgWysokoscUpustu.Controls.Add(this.dtpDataDo);
            this.dgWysokoscUpustu.Controls.Add(this.lblWaznyDo);
            this.dgWysokoscUpustu.Controls.Add(this.dtpDataOd);
            this.dgWysokoscUpustu.Controls.Add(this.lblDataOd);
            this.dgWysokoscUpustu.Controls.Add(this.cbWaluta);
            this.dgWysokoscUpustu.Controls.Add(this.lblWaluta);
            this.dgWysokoscUpustu.Controls.Add(this.tbLimitKredytowy);
            this.dgWysokoscUpustu.Controls.Add(this.lblLimit);
            this.dgWysokoscUpustu.Location = new System.Drawing.Point(12, 66);
            this.dgWysokoscUpustu.Name = "dgWysokoscUpustu";
            this.dgWysokoscUpustu.Size = new System.Drawing.Size(674, 88);
            this.dgWysokoscUpustu.TabIndex = 5;
            this.dgWysokoscUpustu.TabStop = false;
            this.dgWysokoscUpustu.Text = "Wartość";
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = true;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(323, 47);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.NullText = "-";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(104, 21);
            this.dtpDataDo.TabIndex = 20;
            this.dtpDataDo.Value = new System.DateTime(2017, 9, 18, 0, 0, 0, 0);
            this.dtpDataDo.Validated += new System.EventHandler(this.dtpDataDo_Validated);
            this.dtpDataDo.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDo_Validating);
            // 
            // lblWaznyDo
            // 
            this.lblWaznyDo.AutoSize = true;
            this.lblWaznyDo.Location = new System.Drawing.Point(243, 51);
            this.lblWaznyDo.Name = "lblWaznyDo";
            this.lblWaznyDo.Size = new System.Drawing.Size(60, 15);
            this.lblWaznyDo.TabIndex = 19;
            this.lblWaznyDo.Text = "Ważny do";
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(130, 47);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(104, 21);
            this.dtpDataOd.TabIndex = 18;
            this.dtpDataOd.Value = new System.DateTime(2017, 9, 18, 0, 0, 0, 0);
            this.dtpDataOd.Validated += new System.EventHandler(this.dtpDataOd_Validated);
            this.dtpDataOd.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataOd_Validating);
            // 
            // lblDataOd
            // 
            this.lblDataOd.AutoSize = true;
            this.lblDataOd.Location = new System.Drawing.Point(9, 52);
            this.lblDataOd.Name = "lblDataOd";
            this.lblDataOd.Size = new System.Drawing.Size(60, 15);
            this.lblDataOd.TabIndex = 17;
            this.lblDataOd.Text = "Ważny od";
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(323, 20);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(64, 23);
            this.cbWaluta.TabIndex = 16;
            // 
            // lblWaluta
            // 
            this.lblWaluta.AutoSize = true;
            this.lblWaluta.Location = new System.Drawing.Point(272, 23);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(45, 15);
            this.lblWaluta.TabIndex = 15;
            this.lblWaluta.Text = "Waluta";
            // 
            // tbLimitKredytowy
            // 
            this.tbLimitKredytowy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbLimitKredytowy.AutoSelectText = false;
            this.tbLimitKredytowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLimitKredytowy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLimitKredytowy.Location = new System.Drawing.Point(130, 20);
            this.tbLimitKredytowy.Name = "tbLimitKredytowy";
            this.tbLimitKredytowy.Size = new System.Drawing.Size(123, 21);
            this.tbLimitKredytowy.TabIndex = 14;
            this.tbLimitKredytowy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLimitKredytowy.Validated += new System.EventHandler(this.tbLimitKredytowy_Validated);
            this.tbLimitKredytowy.Validating += new System.ComponentModel.CancelEventHandler(this.tbLimitKredytowy_Validating);
            // 
            // lblLimit
            // 
            this.lblLimit.AutoSize = true;
            this.lblLimit.Location = new System.Drawing.Point(9, 23);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new System.Drawing.Size(94, 15);
            this.lblLimit.TabIndex = 13;
            this.lblLimit.Text = "Wysokość limitu";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(699, 56);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 30;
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
            this.btnSave.Location = new System.Drawing.Point(699, 25);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(317, 223);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 28;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(97, 223);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 26;
            this.tbAktualizacja.TabStop = false;
            // 
            // F_LimityKred_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(797, 252);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(Label20);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(Label21);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.dgWysokoscUpustu);
            this.Controls.Add(this.gbNabywca);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_LimityKred_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Limity kredytowe dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_LimityKred_Load);
            this.Shown += new System.EventHandler(this.F_KimityKred_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_LimityKred_Add_KeyDown);
            this.gbNabywca.ResumeLayout(false);
            this.gbNabywca.PerformLayout();
            this.dgWysokoscUpustu.ResumeLayout(false);
            this.dgWysokoscUpustu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.GroupBox gbNabywca;
	private System.Windows.Forms.Label lblNazwaFirmy;
	private gnTextBoxCtrl tbIDPlatnika;
	private System.Windows.Forms.Button btnKlient;
	private System.Windows.Forms.GroupBox dgWysokoscUpustu;
	private gnTextBoxCtrl tbLimitKredytowy;
	private System.Windows.Forms.Label lblLimit;
	private gnTextBoxCtrl tbUzytkownik;
	private gnTextBoxCtrl tbAktualizacja;
	private System.Windows.Forms.Button btnExit;
	private System.Windows.Forms.Button btnSave;
	private gnComboBoxCtrl cbWaluta;
	private System.Windows.Forms.Label lblWaluta;
	private gnDateTimePicker dtpDataDo;
	private System.Windows.Forms.Label lblWaznyDo;
	private gnDateTimePicker dtpDataOd;
	private System.Windows.Forms.Label lblDataOd;
	/// <summary>
	/// Filled by the out argument in the Load handler and used as the currency combo's data source.
	/// </summary>
	private DataTable tslWaluta = new DataTable();
	/// <summary>
	/// Stays empty until the Load handler reads it.
	/// </summary>
	private string domyslnaWaluta = string.Empty;
	private System.Windows.Forms.ErrorProvider errorProv;
	private System.Windows.Forms.ToolTip toolTip;
    /// <summary>
    /// The -1 default is replaced by the constructor. Only values above zero prefill IDOdbiorcy on
    /// a new row.
    /// </summary>
    private readonly int idPlatnika = -1;
    #endregion
}
