/*
 * Edits one row of tslNryZlecenSzcz. The form's Load event fills the cbWK list, then its Shown
 * event runs OpenData, which builds the adapter, fills dt and binds the controls through bs. For
 * _id -1 it adds a new row with defaults; otherwise it puts the fetched row into edit mode. Both
 * cases share drv, the current DataRowView. Leaving tbIndeks reloads customer codes and recipes,
 * fetches a price and recomputes the value. SaveData validates the controls, then writes the row
 * back through da.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using gnCommonControls;
using lanroVio;
using TorsaTec;

namespace ElteTec;
public partial class F_Zlecenia_Szcz_Add : Form
{
	/// <summary>
	/// The row being edited, set only inside OpenData after a successful fill; every member that
	/// reads or writes it relies on OpenData having run first.
	/// </summary>
	private DataRowView drv;
	/// <summary>
	/// -1 asks OpenData to add a new row; any other value is the ID of the existing row to load.
	/// </summary>
	private readonly int _id;
    private readonly int _IDOdbiorcy;
	private readonly Guid _UIDZlec;
	private readonly DateTime _dataZam;
	/// <summary>
	/// Copied into OczDataReal only when a new row is created.
	/// </summary>
	private readonly DateTime? _dataReal;
    private readonly string _waluta;
	/// <summary>
	/// Built in OpenData with hand-written insert and update commands; SaveData calls Update on it.
	/// </summary>
	private SqlDataAdapter da;
	/// <summary>
	/// Data source of cbWK, replaced when OpenDictionaries succeeds.
	/// </summary>
	private DataTable tslKartMag = new DataTable();
	/// <summary>
	/// Replaced on each SetIndeksInfo call; only its first row is read.
	/// </summary>
	private DataTable tblKartOp = new DataTable();
	private DataTable tslJM = new DataTable();
	/// <summary>
	/// Replaced on every ReloadForeingIndexes call that gets past the free-text check; bound to
	/// cbIndeksWgKlienta only when tbIndeks has text and a WK is selected.
	/// </summary>
	private DataTable dtIndeksyKlienta = new DataTable();
	private DataTable dtReceptury = new DataTable();

	/// <summary>
	/// Filled by the ID select; for a new position it also gets the row added through bs.AddNew.
	/// </summary>
	private readonly DataTable dt = new DataTable();
	private readonly BindingSource bs = new BindingSource();
    /// <summary>
    /// Keyed by the form's Name; holds the WK last picked by the user, which becomes the default
    /// for new rows.
    /// </summary>
    private readonly FormSettingStore formSettings;
    /// <summary>
    /// True when the system variable IndeksKlienta is non-zero. The customer code is then free text
    /// bound by Text, and the list, its reload, the add button and its validation are all bypassed.
    /// </summary>
    private readonly bool _bezSlownikaIndeksowKl;
    /// <summary>
    /// Last Indeks text seen at load or at the last leave; tbIndeks_Leave compares against it to
    /// tell a changed item from a revisit.
    /// </summary>
    private string _ostatniIndeks;

    public F_Zlecenia_Szcz_Add(Guid uidZlec, int idPoz, int IDOdbiorcy, DateTime DataZam, DateTime? DataReal, string Waluta)
    {
        InitializeComponent();
        formSettings = new FormSettingStore(this.Name);
        _id = idPoz;
        _UIDZlec = uidZlec;
        _IDOdbiorcy = IDOdbiorcy;
        _dataZam = DataZam;
        _dataReal = DataReal;
        _waluta = Waluta;

        // Read once per form instance, so a change to the setting only takes effect for forms
        // opened afterwards.
        _bezSlownikaIndeksowKl = FormSettingStore.GetSysVarsInt("ELTETEC", "Config", "IndeksKlienta", CommonInfo.ConnectionString) != 0;
    }

    #region Properties
    /// <summary>
    /// Reads ID from drv, so it is valid only after OpenData; after a successful insert it holds
    /// the ID selected back by the insert command.
    /// </summary>
    public int CurrID
	{
		get { return (int)drv["ID"]; }
	}
	#endregion

	/// <summary>
	/// Loads every tslKartMag row ordered by name; the list shows Nazwa and yields WK as the value.
	/// If the open fails, cbWK stays without a source and later members see SelectedItem null.
	/// </summary>
	private void OpenDictionaries()
	{
		if (CommonInfo.OpenSQLDataTable(@"select WK, Nazwa from tslKartMag ORDER BY nazwa", out tslKartMag, false))
		{
			cbWK.DisplayMember = @"Nazwa";
			cbWK.ValueMember = @"WK";
			cbWK.DataSource = tslKartMag;
		};
	}

	/// <summary>
	/// ValidateChildren fires the Validating handlers of visible controls, such as the tbIndeks
	/// catalogue check and the customer-code list check. A failure there shows a warning; a failure
	/// of the second Validate call shows nothing.
	/// </summary>
	private void SaveData()
	{
		if (ValidateChildren(ValidationConstraints.Visible))
		{
			if (this.Validate())
			{
				try
				{
					// AddNew and BeginEdit leave the row's edits pending; EndEdit commits them to
					// dt so Update sees the row as Added or Modified. Without it the changes would
					// not be written.
					bs.EndEdit();
					// A SqlException keeps the form open with its data intact; other exception
					// types are not caught here.
					da.Update(dt);
					DialogResult = DialogResult.OK;
					Close();
				}
				catch (SqlException ex)
				{
					CommonInfo.SQLErrorHandlerMsg(ex);
				}
			}
		}
		else
		{
			MessageBox.Show(@"Nie wszystkie pola zostały prawidłowo wypełnione",
				@"UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}

	/// <summary>
	/// Returns true when tblKartOp has at least one row for the selected WK and the typed Indeks.
	/// The name and JM labels are reset to ".." first and filled from the first match, so a failed
	/// lookup leaves the placeholders visible.
	/// </summary>
	private bool SetIndeksInfo()
	{
		bool res = false;

		lblNazwa.Text = "..";
		lblJM.Text = "..";
		// Single quotes in the text are doubled so the literal stays closed, e.g. O'X is sent as
		// O''X.
		if (cbWK.SelectedItem != null && CommonInfo.OpenSQLDataTable(string.Format(@"select KO.*, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={0} AND Indeks='{1}'",
			Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text.Replace("'", "''")), out tblKartOp, false) && tblKartOp.Rows.Count > 0)
		{
			res = true;
			lblNazwa.Text = Convert.ToString(tblKartOp.Rows[0]["Nazwa"]);
			lblJM.Text = Convert.ToString(tblKartOp.Rows[0]["JM"]);
		}

		return res;
	}

	/// <summary>
	/// Any exception while building or filling shows its message and leaves ok false, so no
	/// bindings are made and drv stays unset.
	/// </summary>
	private void OpenData()
	{
		bool ok = false;
		try
		{
			SqlCommand cmsel = new SqlCommand($@"select * from tslNryZlecenSzcz where ID={_id}", CommonInfo.Conn);
			da = new SqlDataAdapter(cmsel);
			// AddWithKey brings in the key and column schema with the data, including the
			// MaxLength used for tbIndeks below.
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

			// The trailing SELECT returns the new identity as a column named ID; the adapter maps
			// it back into the row's ID column after the insert.
			SqlCommand cmdInsert = new SqlCommand(@"insert into tslNryZlecenSzcz 
                                                        (UID_MainTab, WK, Indeks, Ilosc, Aktualizacja, Uzytkownik, UID_Receptura, 
                                                        Cena, Opis, IndeksKlienta, OczDataReal)
                                                        VALUES
                                                        (@UID_MainTab, @WK, @Indeks, @Ilosc, @Aktualizacja, @Uzytkownik, @UID_Receptura, 
                                                        @Cena, @Opis, @IndeksKlienta, @OczDataReal)
                                                        SELECT ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
			// Updates by ID only, with no check on the row's original values.
			SqlCommand cmdUpdate = new SqlCommand(@"update tslNryZlecenSzcz 
                                                        SET 
                                                        WK=@WK, Indeks=@Indeks, Ilosc=@Ilosc, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik, UID_Receptura=@UID_Receptura, 
                                                        Cena = @Cena, Opis=@Opis, IndeksKlienta=@IndeksKlienta, OczDataReal=@OczDataReal
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

			// Each parameter reads the Current version of the column with the same name, so the
			// parameter and column names must stay in step; prm is reused to build the whole list.
			string prm = "UID_MainTab";
			cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.UniqueIdentifier));
			cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + prm].SourceColumn = prm;
			prm = "WK";
			cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.SmallInt));
			cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + prm].SourceColumn = prm;
			prm = "Indeks";
			cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.NVarChar));
			cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + prm].SourceColumn = prm;
			prm = "Ilosc";
			cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.Decimal));
			cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + prm].SourceColumn = prm;
			prm = "Aktualizacja";
			cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.DateTime));
			cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + prm].SourceColumn = prm;
			prm = "Uzytkownik";
			cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.NVarChar));
			cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdInsert.Parameters["@" + prm].SourceColumn = prm;
            prm = "UID_Receptura";
            cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.UniqueIdentifier));
            cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + prm].SourceColumn = prm;
            prm = "Cena";
            cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.Money));
            cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + prm].SourceColumn = prm;
            prm = "Opis";
            cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
            cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + prm].SourceColumn = prm;
            prm = "IndeksKlienta";
            cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.NVarChar));
            cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + prm].SourceColumn = prm;
            prm = "OczDataReal";
            cmdInsert.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.DateTime));
            cmdInsert.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + prm].SourceColumn = prm;

            // ID is never edited on the form, so its Current version equals the stored key.
            prm = "ID";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.Int));
			cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + prm].SourceColumn = prm;
			prm = "WK";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.SmallInt));
			cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + prm].SourceColumn = prm;
			prm = "Indeks";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.NVarChar));
			cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + prm].SourceColumn = prm;
			prm = "Ilosc";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.Decimal));
			cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + prm].SourceColumn = prm;
			prm = "Aktualizacja";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.DateTime));
			cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + prm].SourceColumn = prm;
			prm = "Uzytkownik";
			cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.NVarChar));
			cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
			cmdUpdate.Parameters["@" + prm].SourceColumn = prm;
            prm = "UID_Receptura";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.UniqueIdentifier));
            cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + prm].SourceColumn = prm;
            prm = "Cena";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.Money));
            cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + prm].SourceColumn = prm;
            prm = "Opis";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.VarChar));
            cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + prm].SourceColumn = prm;
            prm = "IndeksKlienta";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.NVarChar));
            cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + prm].SourceColumn = prm;
            prm = "OczDataReal";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + prm, SqlDbType.DateTime));
            cmdUpdate.Parameters["@" + prm].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + prm].SourceColumn = prm;

            da.InsertCommand = cmdInsert;
			da.UpdateCommand = cmdUpdate;

			da.Fill(dt);
			ok = true;
        }
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
		if (ok)
		{
			bs.DataSource = dt;
            // Free-text mode binds Text so any typed code is stored; list mode binds SelectedValue
            // so only a listed ObcyIndeks reaches the row.
            if (_bezSlownikaIndeksowKl)
            {
                cbIndeksWgKlienta.DataBindings.Add("Text", bs, "IndeksKlienta");
                cbIndeksWgKlienta.DropDownStyle = ComboBoxStyle.Simple;
                btnAddForeignIndeks.Enabled = false;
            }
            else
            {
                btnAddForeignIndeks.Enabled = true;
                cbIndeksWgKlienta.DataBindings.Add("SelectedValue", bs, "IndeksKlienta");
                cbIndeksWgKlienta.DropDownStyle = ComboBoxStyle.DropDown;
            }

            // OnPropertyChanged pushes each change straight into the row rather than waiting for
            // validation.
            cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
			tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
			tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;
			tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
			tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

			tbIlosc.DataBindings.Add("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCena.DataBindings.Add("Text", bs, "Cena", true, DataSourceUpdateMode.OnPropertyChanged);
            // Display formats only, e.g. a price of 12.5 shows as 12.50 and a quantity of 1.5 as
            // 1.500, with culture separators.
            tbCena.DataBindings[0].FormatString = "N2";
            tbCena.DataBindings[0].FormattingEnabled = true;
            tbIlosc.DataBindings[0].FormatString = "N3";
            tbIlosc.DataBindings[0].FormattingEnabled = true;

            // New position: the row gets its order UID, a quantity of 1, the remembered WK, the
            // expected date if one was passed, the login and the current time.
            if (_id == -1)
			{
				bs.AddNew();
				drv = bs.Current as DataRowView;
				drv["UID_MainTab"] = _UIDZlec;
				drv["Ilosc"] = 1.0M;
                // When nothing is stored the default "-1" is passed in; only results of 0 or more
                // are written to WK.
                if (formSettings.GetSettingValue("WK", "-1").ParseOrDefault((short)0) is var wk && wk >= 0)
                {
                    drv["WK"] = wk;
                }
                if (_dataReal.HasValue)
                {
                    drv["OczDataReal"] = _dataReal;
                }
                drv["Uzytkownik"] = CommonInfo.LoginName;
				drv["Aktualizacja"] = DateTime.Now;
				// Values were written to drv directly, so the bound controls are refreshed from
				// it.
				bs.ResetCurrentItem();
            }
			else
			{
				// BeginEdit keeps the loaded row's changes pending until SaveData calls
				// bs.EndEdit.
				drv = bs.Current as DataRowView;
				drv.BeginEdit();

                // false keeps the stored customer code instead of jumping to the first list entry.
                ReloadForeingIndexes(false);
				CalculateTotalValue();
            }

            // Setting the baseline here stops the first leave of tbIndeks from resetting the
            // stored customer code, recipe and price.
            _ostatniIndeks = Convert.ToString(drv["Indeks"]);
            SetIndeksInfo();
        }
	}

	/// <summary>
	/// Loads the customer's codes for the current WK and Indeks, with rows where Aktualny is set
	/// listed first. With setToFirst false the row's stored code is reselected, or the selection is
	/// cleared when it is null. With true the first listed code is written into the row.
	/// </summary>
	private void ReloadForeingIndexes(bool setToFirst)
	{
        if (_bezSlownikaIndeksowKl)
        {
            return;
        }
        dtIndeksyKlienta = new DataTable();
		if (tbIndeks.Text.Length > 0 && cbWK.SelectedItem != null)
		{
            dtIndeksyKlienta = CommonInfo.OpenSQLDataTable($@"select * from tslObceIndeksy WHERE IDOdbiorcy={_IDOdbiorcy} AND WK={(short)cbWK.SelectedValue} AND NaszIndeks='{tbIndeks.Text.Replace("'", "''")}' ORDER BY Aktualny DESC, NaszIndeks ASC");

            cbIndeksWgKlienta.DisplayMember = "ObcyIndeks";
            cbIndeksWgKlienta.ValueMember = "ObcyIndeks";
            cbIndeksWgKlienta.DataSource = dtIndeksyKlienta;

            if (!setToFirst)
			{
				if (drv["IndeksKlienta"] == DBNull.Value)
				{
                    cbIndeksWgKlienta.SelectedItem = null;
                }
				else
				{
                    cbIndeksWgKlienta.SelectedValue = drv["IndeksKlienta"];
                }
			}
			else if (dtIndeksyKlienta.Rows.Count > 0)
			{
				// The first row is the current one by the ORDER BY, so a changed Indeks defaults
				// to the customer's current code.
				drv["IndeksKlienta"] = dtIndeksyKlienta.Rows[0]["ObcyIndeks"];
				cbIndeksWgKlienta.SelectedValue = drv["IndeksKlienta"];
			}
		}
	}

	/// <summary>
	/// Reads the displayed texts, with 0M passed as the fallback, and rounds with Math.Round's
	/// default to-even rule, e.g. price 0.25 times quantity 0.5 gives 0.125, shown as 0.12.
	/// </summary>
	private void CalculateTotalValue()
	{
		var cena = tbCena.Text.ParseOrDefault(0M);
        var ilosc = tbIlosc.Text.ParseOrDefault(0M);
		var wartosc = Math.Round(cena * ilosc, 2);
		tbWartosc.Text = wartosc.ToString("N2");
    }

    /// <summary>
    /// Same pattern as ReloadForeingIndexes, for recipes of the WK and Indeks with the newest
    /// DataZalozenia first; setToFirst writes the newest UID into the row.
    /// </summary>
    private void ReloadRecipes(bool setToFirst)
    {
        dtReceptury = new DataTable();
        if (tbIndeks.Text.Length > 0 && cbWK.SelectedItem != null)
        {
            dtReceptury = CommonInfo.OpenSQLDataTable($@"select UID, Nazwa from tblReceptury where WK={(short)cbWK.SelectedValue} AND Indeks='{tbIndeks.Text.Replace("'", "''")}' ORDER BY DataZalozenia DESC");

            cbReceptura.DisplayMember = "Nazwa";
            cbReceptura.ValueMember = "UID";
            cbReceptura.DataSource = dtReceptury;

            if (!setToFirst)
            {
                if (drv["UID_Receptura"] == DBNull.Value)
                {
                    cbReceptura.SelectedItem = null;
                }
                else
                {
                    cbReceptura.SelectedValue = drv["UID_Receptura"];
                }
            }
            else if (dtReceptury.Rows.Count > 0)
            {
                drv["UID_Receptura"] = dtReceptury.Rows[0]["UID"];
                cbReceptura.SelectedValue = drv["UID_Receptura"];
            }
        }
    }

	/// <summary>
	/// Asks sp_CenaSprzedazyOdb for a price using the context ID, WK, Indeks, customer, order date
	/// (as yyyyMMdd) and currency. Only CenaAktualna of the first row is used; with no rows the
	/// current price is left unchanged.
	/// </summary>
	private void FindPrices()
	{
        if (cbWK.SelectedValue == null || tbIndeks.Text.Length == 0)
        {
            return;
        }
        var sql = @"exec sp_CenaSprzedazyOdb {0}, {1}, '{2}', {3}, '{4}', '{5}'";
		if (CommonInfo.OpenSQLDataTable(string.Format(sql, Convert.ToInt32(CommonInfo.CurrentIDContext), Convert.ToInt16(cbWK.SelectedValue),
				tbIndeks.Text.Replace("'", "''"), _IDOdbiorcy, _dataZam.ToString("yyyyMMdd"), _waluta?.Replace("'", "''")), out var cenaTb) && cenaTb.Rows.Count > 0)
        {
			drv["Cena"] = cenaTb.Rows[0]["CenaAktualna"];
		}
    }

    /// <summary>
    /// The search is limited to the selected WK and rows with Wycofany=0. The chosen Indeks goes
    /// into drv, and focus returns to tbIndeks so that leaving it later runs the reload in
    /// tbIndeks_Leave.
    /// </summary>
    private void Wyszukaj_Indeks()
    {
        if (cbWK.SelectedValue == null)
        {
            return;
        }
        var wk = Convert.ToInt32(cbWK.SelectedValue);
        using F_SearchForm searchForm = new F_SearchForm
        {
            KeyField = "Indeks",
            KeyFieldVisble = true,
            Fields4Filter = new string[] { "Indeks", "Nazwa", "Kod kreskowy" },
            Fields4FilterType = new string[] { "S", "S", "S" },
            FieldsNames = new string[] { "Indeks", "Nazwa", "KodKreskowy" },
            DefaultField = "Nazwa",
            KeyFieldColDescr = new string[] { "Indeks", "Nazwa" },
            SearchQuery = $"SELECT <DisplayFields>, Opis, JM FROM tblKartOp WHERE WK = {wk} AND Wycofany=0 AND <SearchFields>",
            ConnectionString = CommonInfo.ConnectionString
        };
        if (searchForm.ShowDialog() == DialogResult.OK)
        {
            drv["Indeks"] = searchForm.KeyValue;
            bs.ResetCurrentItem();
            tbIndeks.Focus();
        }
    }

    /// <summary>
    /// The dialog is preset with the current WK (-1 when none), the Indeks and the customer. On OK
    /// the list is reloaded before the new code is assigned, so the code is already in the list
    /// that SelectedValue binds against.
    /// </summary>
    private void AddForeignIndeks()
    {
        using (var f = new F_ObceIndeksy_Add(-1, false))
        {
            f.SetDefValues(cbWK.SelectedValue == null ? (short)-1 : (short)cbWK.SelectedValue, tbIndeks.Text, _IDOdbiorcy);
            if (f.ShowDialog() == DialogResult.OK)
            {
                ReloadForeingIndexes(false);
                drv["IndeksKlienta"] = f.CurrObcyIndeks;
                bs.ResetCurrentItem();
            }
        }
    }

    #region Event handlers
    /// <summary>
    /// Runs before Shown, so cbWK has its data source by the time OpenData binds its SelectedValue.
    /// </summary>
    private void F_Zlecenia_Szcz_Add_Load(object sender, EventArgs e)
	{
		OpenDictionaries();
    }

	private void F_Zlecenia_Szcz_Add_Shown(object sender, EventArgs e)
	{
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

	/// <summary>
	/// KeyPreview lets the form see keys before its controls. Any key found in accelHash is marked
	/// handled, even when its action is skipped because the wrong control has focus.
	/// </summary>
	private void F_Zlecenia_Szcz_Add_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = false;
		AcceleratorKey key = new AcceleratorKey(e.KeyData);
		if (lanroVio.Parametry.accelHash.ContainsKey(key))
		{
			switch ((Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
			{
				case Accelerators.Search:
					if (tbIndeks.Focused)
					{
                        Wyszukaj_Indeks();
                    }
					break;
				case Accelerators.InsertDict:
					if (cbIndeksWgKlienta.Focused && btnAddForeignIndeks.Enabled)
					{
                        AddForeignIndeks();
                    }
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

	private void btnIndeks_Click(object sender, EventArgs e)
	{
        Wyszukaj_Indeks();
    }

    private void btnAddForeignIndeks_Click(object sender, EventArgs e)
    {
        AddForeignIndeks();
    }

    private void tbIndeks_Leave(object sender, EventArgs e)
    {
        // Text that differs from the item code seen at load or at the last leave is treated as
        // a new item. The customer code and recipe jump to the first match, the price is fetched
        // again and the value is recalculated. Otherwise only the customer-code list is
        // refreshed and the stored choice is kept.
        if (tbIndeks.Text != _ostatniIndeks)
        {
            _ostatniIndeks = tbIndeks.Text;
            // The price is fetched before CalculateTotalValue, so the recomputed value uses the
            // new price.
            ReloadForeingIndexes(true);
            FindPrices();
            ReloadRecipes(true);
            CalculateTotalValue();
        }
		else
		{
            ReloadForeingIndexes(false);
        }
    }

    /// <summary>
    /// Recomputed on leave rather than per keystroke, so a half-typed quantity does not update the
    /// value.
    /// </summary>
    private void tbIlosc_Leave(object sender, EventArgs e)
    {
        CalculateTotalValue();
    }

    private void tbCena_Leave(object sender, EventArgs e)
    {
        CalculateTotalValue();
    }
    #endregion

    /// <summary>
    /// Only a user pick (the combo has focus) is remembered; values set by binding or loading do
    /// not overwrite the stored default.
    /// </summary>
    private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbWK.Focused && cbWK.SelectedItem != null)
        {
            formSettings.SetSettingValue("WK", ((short)cbWK.SelectedValue).ToString());
        }
    }

    /// <summary>
    /// In list mode a non-empty text must match a list item. With AutoValidate set to
    /// EnableAllowFocusChange, a failure shows the error but still lets focus move; SaveData's
    /// ValidateChildren then refuses to save.
    /// </summary>
    private void cbIndeksWgKlienta_Validating(object sender, CancelEventArgs e)
    {
        if (_bezSlownikaIndeksowKl)
        {
            return;
        }
        e.Cancel = cbIndeksWgKlienta.Text != string.Empty && cbIndeksWgKlienta.SelectedItem == null;
        if (e.Cancel)
        {
            errorProv.SetError(cbIndeksWgKlienta, "Indeks klienta może być albo pusty, albo prawidłowo wybrany z listy");
        }

    }

    private void cbIndeksWgKlienta_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(cbIndeksWgKlienta, string.Empty);
    }

    /// <summary>
    /// Uses SetIndeksInfo both as the catalogue check and to refresh the name and JM labels.
    /// </summary>
    private void tbIndeks_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = !SetIndeksInfo();
        if (e.Cancel)
        {
            errorProv.SetError(tbIndeks, "Nie wybrano prawidłowo indeksu");
        }
    }

    private void tbIndeks_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbIndeks, string.Empty);
    }
}
