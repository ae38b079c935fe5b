/*
 * Adds or edits one row of tslSkladoweIndeksuSzcz: a component index with quantity, source
 * warehouse, percentage share and a changeable flag, stored under a parent ID. Load first restores
 * the remembered WK and Nr_Mag choices and fills both combo lists. Shown then runs OpenData, which
 * builds the adapter, fills dt and binds the controls through bs. The Validating handlers gate
 * SaveData, which writes the row, remembers changed choices, refreshes the open parent list and
 * closes. drv, the bound current row, is shared state that search, add-new and the WK change
 * handler all write into.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using TorsaTec;

namespace ElteTec
{
  public partial class F_IndeksySkladowe_Add_Szcz : Form
  {
    /// <summary>
    /// Null until OpenData has bound the data, so CurrIndeks and CurrWK are only meaningful after
    /// the form was shown, and cbWK_SelectedIndexChanged checks it before writing.
    /// </summary>
    DataRowView drv;
    readonly int _id;
    readonly string _indeks;
    /// <summary>
    /// Not readonly because Load may replace the passed value with the stored WK setting when a new
    /// row is being added.
    /// </summary>
    short _wk;
    /// <summary>
    /// Warehouse given to a new row; comes from the stored setting, or from
    /// CommonInfo.CurrentIDContext when none is stored.
    /// </summary>
    short _nrMag;
    /// <summary>
    /// Created in OpenData and used by SaveData, so saving needs OpenData to have succeeded first.
    /// </summary>
    SqlDataAdapter da;
    /// <summary>
    /// Holds the row matching ID, WK and Indeks, or is empty before a new row is added.
    /// </summary>
    readonly DataTable dt = new DataTable();
    DataTable tslKartMag = new DataTable();
    DataTable tblKartOp = new DataTable();
    DataTable tslMagazyn = new DataTable();
    DataTable tslJM = new DataTable();
    readonly BindingSource bs = new BindingSource();
    /// <summary>
    /// Keyed by the form's Name, which InitializeComponent sets, so it must be created after that
    /// call; it persists the WK and Nr_Mag choices between openings.
    /// </summary>
    readonly FormSettingStore frmSettings;

    /// <summary>
    /// A wk of -1 or an empty indeks makes OpenData add a new row instead of editing an existing
    /// one.
    /// </summary>
    public F_IndeksySkladowe_Add_Szcz(int ID, short wk, string indeks)
    {
      InitializeComponent();
      _id = ID;
      _wk = wk;
      _indeks = indeks;
      frmSettings = new FormSettingStore(Name);
    }

    public string CurrIndeks
    {
      // A DBNull or missing index comes back as an empty string.
      get { return drv["Indeks"] as string ?? string.Empty; }
    }

    public short CurrWK
    {
      // Returns -1 when the row has no WK.
      get { return drv["WK"] != DBNull.Value ? Convert.ToInt16(drv["WK"]) : (short)-1; }
    }

    /// <summary>
    /// ValidateChildren runs the Validating handler of every enabled control, so all field rules
    /// below must pass before anything is written.
    /// </summary>
    private void SaveData()
    {
      //Walidacja danych
      if (ValidateChildren(ValidationConstraints.Enabled))
      {
        //Sprawdzenie grupone czy wszystkie są wypełnione
        if (Validate())
        {
          try
          {
            // Commits the AddNew row or the BeginEdit edit into dt; without it the row stays
            // pending and Update sends nothing.
            bs.EndEdit();
            da.Update(dt);
            // Reached only if Update did not throw, so a failed save keeps the dialog open and its
            // result unset.
            DialogResult = DialogResult.OK;
            short newWK = cbWK.SelectedItem != null ? (short)cbWK.SelectedValue : (short)-1; //ustalanie danych na odczyt dalszy
            // The setting is written only when the choice differs from the one the form started
            // with; no selection is stored as -1.
            if (_wk != newWK) { frmSettings.SetSettingValue(this, "WK", newWK.ToString()); }
            short newNrMag = cbNrMag.SelectedItem != null ? (short)cbNrMag.SelectedValue : (short)-1; //ustalanie danych na odczyt dalszy
            if (_nrMag!= newNrMag) { frmSettings.SetSettingValue(this, "Nr_Mag", newNrMag.ToString()); }
            // Reloads the detail grid of the parent list form if one is open; nothing happens when
            // none is.
            var frm = CommonInfo.FindFormOpen<F_IndeksySkladowe>();
            frm?.LoadDetailData();
            Close();
          }
          catch (SqlException ex)
          {
            // Only SQL errors are caught here; the form stays open so the user can correct the
            // data.
            CommonInfo.SQLErrorHandlerMsg(ex);
          }
        }
      }
      else
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    /// <summary>
    /// Fetches at most the row identified by ID, WK and Indeks, and gives the adapter matching
    /// insert and update commands whose parameters draw from the named columns.
    /// </summary>
    private void OpenData()
    {
      bool ret = false;
      try
      {
        //Polecenie otwierające
        SqlCommand slqOpenComm = new SqlCommand("select ID, WK, Indeks, Ilosc, Nr_Mag, ProcentUdzialu, Zmienny, Aktualizacja, Uzytkownik from tslSkladoweIndeksuSzcz WHERE ID=@ID AND WK=@WK AND Indeks=@Indeks", CommonInfo.Conn);
        slqOpenComm.Parameters.AddWithValue("@ID", _id);
        slqOpenComm.Parameters.AddWithValue("@WK", _wk);
        // A null index is sent as an empty string, because a parameter with a null reference as
        // value counts as not supplied.
        slqOpenComm.Parameters.AddWithValue("@Indeks", (object)_indeks ?? string.Empty);
        da = new SqlDataAdapter(slqOpenComm);
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        //Polecenie wstawiające
        SqlCommand insertCommand = new SqlCommand(@"insert into tslSkladoweIndeksuSzcz
                                                        (ID, WK, Indeks, Ilosc, Nr_Mag, ProcentUdzialu, Zmienny, Aktualizacja, Uzytkownik)
                                                        values
                                                        (@ID, @WK, @Indeks, @Ilosc, @Nr_Mag, @ProcentUdzialu, @Zmienny, @Aktualizacja, @Uzytkownik)                                                        ", da.SelectCommand.Connection);
        //Polecenie zmieniające
        SqlCommand updateCommand = new SqlCommand(@"update tslSkladoweIndeksuSzcz
                                                        SET WK=@WK, Indeks=@Indeks, Ilosc=@Ilosc, Nr_Mag=@NR_Mag, ProcentUdzialu=@ProcentUdzialu, Zmienny=@Zmienny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID = @ID AND WK=@OldWK AND Indeks=@OldIndeks", da.SelectCommand.Connection);
        // In the update, WK and Indeks come in two versions: Current values are written, while
        // Original values find the stored row. Example: editing (5, 2, "A") to WK 3, index "B"
        // sends @OldWK=2 and @OldIndeks="A", so the record is found even though both key values
        // changed.
        string parName;
        //insertCommand
        parName = "ID";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int, 0)).SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "WK";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt, 0)).SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Indeks";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0)).SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Ilosc";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Decimal, 0)).SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "ProcentUdzialu";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Decimal, 0)).SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Nr_Mag";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt, 0)).SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Zmienny";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0)).SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Aktualizacja";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime, 0)).SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Uzytkownik";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0)).SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        //updateCommand
        parName = "ID";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int, 0)).SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "WK";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt, 0)).SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "WK";
        updateCommand.Parameters.Add(new SqlParameter("@Old" + parName, SqlDbType.SmallInt, 0)).SourceVersion = DataRowVersion.Original;
        updateCommand.Parameters["@Old" + parName].SourceColumn = parName;
        parName = "Indeks";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0)).SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Indeks";
        updateCommand.Parameters.Add(new SqlParameter("@Old" + parName, SqlDbType.NVarChar, 0)).SourceVersion = DataRowVersion.Original;
        updateCommand.Parameters["@Old" + parName].SourceColumn = parName;
        parName = "Ilosc";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Decimal, 0)).SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "ProcentUdzialu";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Decimal, 0)).SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Nr_Mag";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt, 0)).SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Zmienny";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0)).SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Aktualizacja";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime, 0)).SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Uzytkownik";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0)).SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;


        da.InsertCommand = insertCommand;
        da.UpdateCommand = updateCommand;

        // ret turns true only after Fill; on any failure the message is shown and the form stays
        // unbound, with drv still null.
        da.Fill(dt);
        ret = true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }

      if (ret)
      {
        // The OnPropertyChanged bindings below push each change straight into drv, so validation,
        // search and SaveData see the latest values without leaving the field.
        bs.DataSource = dt;

        //dataBindingi
        cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
        cbNrMag.DataBindings.Add("SelectedValue", bs, "Nr_Mag", true, DataSourceUpdateMode.OnPropertyChanged);
        tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
        tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;
        // Parse turns the typed text into a decimal; its rounding follows the FormatString that
        // SetIndeksInfo sets from the unit's precision.
        Binding bindIlosc = new Binding("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged);
        bindIlosc.Parse += StringToDecimal;
        tbIlosc.DataBindings.Add(bindIlosc);
        Binding bindProcent = new Binding("Text", bs, "ProcentUdzialu", true, DataSourceUpdateMode.OnPropertyChanged);
        // Shows the share with four decimals, and StringToDecimal rounds typed values to the same
        // four places.
        bindProcent.FormatString = "N4";
        bindProcent.FormattingEnabled = true;
        bindProcent.Parse += StringToDecimal;
        tbProcentWCenie.DataBindings.Add(bindProcent);
        chbZmienny.DataBindings.Add("Checked", bs, "Zmienny", true, DataSourceUpdateMode.OnPropertyChanged);
        // Plain one-way display bindings; both text boxes are read-only.
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

        // Load may already have replaced a -1 WK with the stored one, so the new row is recognised
        // by the empty index as well.
        if (_wk == -1 || string.IsNullOrEmpty(_indeks))
        {
          //wstawianie nowego wiersza
          bs.AddNew();
          // The added row joins dt only at EndEdit in SaveData, so closing without saving leaves
          // the table unchanged.
          drv = (DataRowView)bs.Current;
          drv["ID"] = _id;
          drv["WK"] = _wk;
          drv["Nr_Mag"] = _nrMag;
          // Default quantity 1, the value named by the tbIlosc validation message.
          drv["Ilosc"] = 1.0M;
          // The default share is whatever remains of 100 after the shares already stored for this
          // ID. For example, existing 30 and 45 give 25, and existing 60 and 50 give -10, which is
          // shown as 0. With no shares yet the SUM is NULL, read as 0 (the whole 100).
          var sum100 = 100 - CommonInfo.ReturnSingleValueFromSQL<decimal>($"SELECT SUM(ProcentUdzialu) FROM tslSkladoweIndeksuSzcz WHERE ID={_id}");
          drv["ProcentUdzialu"] = sum100 < 0 ? 0 : sum100;
          drv["Zmienny"] = 0;
          drv["Uzytkownik"] = CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
          bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
        }
        else
        {
          //edycja rekordu
          drv = (DataRowView)bs.Current;
          // Opens an edit that EndEdit in SaveData commits.
          drv.BeginEdit();
        }

        // Shows the name and unit of the loaded index and sets the quantity precision; for a new
        // row with no index it just leaves the placeholders.
        SetIndeksInfo();
      }
    }

    /// <summary>
    /// Rounds a typed decimal by formatting it with the binding's FormatString and parsing it back.
    /// Example: with "N2", text "3.14159" becomes 3.14; with "N4" it becomes 3.1416. An empty
    /// FormatString gives general formatting, so nothing is rounded. Empty text stores DBNull.
    /// </summary>
    void StringToDecimal(object sender, ConvertEventArgs cevent)
    {
      // Only decimal targets are converted; other conversions pass through untouched.
      if (cevent.DesiredType != typeof(decimal))
        return;

      if (cevent.Value.ToString() != string.Empty)
      {
        try
        {
          cevent.Value = Decimal.Parse(Decimal.Parse(cevent.Value.ToString(), System.Globalization.NumberStyles.Any).ToString((sender as Binding).FormatString), System.Globalization.NumberStyles.Any);
        }
        catch { }
      }
      else
        cevent.Value = DBNull.Value;
    }

    /// <summary>
    /// ValueMember and DisplayMember are set before DataSource; a query that fails leaves its combo
    /// empty, so that combo's Validating can never pass.
    /// </summary>
    private void OpenDictionaries()
    {
      //Słownik karotek magazynowych
      if (CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY nazwa", out tslKartMag, false))
      {
        cbWK.DisplayMemberColList = new string[] { "Nazwa", "WK" };
        cbWK.DisplayMember = "Nazwa";
        cbWK.ValueMember = "WK";
        cbWK.DataSource = tslKartMag;
      }
      if (CommonInfo.OpenSQLDataTable("select Nr_Mag, Nazwa from tslMagazyn ORDER BY nazwa", out tslMagazyn, false))
      {
        cbNrMag.ValueMember = "Nr_Mag";
        cbNrMag.DisplayMember = "Nazwa";
        cbNrMag.DisplayMemberColList = new string[] { "Nr_Mag", "Nazwa" };
        cbNrMag.DataSource = tslMagazyn;
      }
    }

    /// <summary>
    /// Opens the index creation dialog for the current WK (-1 if none) and copies the new index and
    /// its WK into the row. The WK change does not clear the index, because cbWK is not focused at
    /// that moment.
    /// </summary>
    private void AddNewIndeks()
    {
      //Wstawianie nowego indeksu
      using (F_Indeks_Add fAdd = new F_Indeks_Add(cbWK.SelectedItem != null ? (short)cbWK.SelectedValue : (short)-1, string.Empty))
      {
        if (fAdd.ShowDialog() == DialogResult.OK)
        {
          drv["Indeks"] = fAdd.CurrIndeks;
          drv["WK"] = fAdd.CurrWK;
          // Refreshes the bound controls from drv after it was written directly.
          bs.ResetCurrentItem();
        }
      }
    }

    /// <summary>
    /// Looks up the entered index in the selected card among entries with Wycofany=0. Returns true
    /// only when a match is found, and it is the test tbIndeks_Validating uses.
    /// </summary>
    private bool SetIndeksInfo()
    {
      bool ret = false;
      // Resets the labels first so a failed lookup never leaves the previous index's name showing.
      lblNazwa.Text = "..";
      lblJM.Text = "..";
      // Apostrophes in the index are doubled so they stay inside the SQL string literal.
      if (cbWK.SelectedItem != null && CommonInfo.OpenSQLDataTable($"select KO.*, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={Convert.ToInt16(cbWK.SelectedValue)} AND Indeks='{tbIndeks.Text.Replace("'", "''")}' AND Wycofany=0", out tblKartOp, false) && tblKartOp.Rows.Count > 0)
      {
        ret = true;
        lblNazwa.Text = Convert.ToString(tblKartOp.Rows[0]["Nazwa"]);
        lblJM.Text = Convert.ToString(tblKartOp.Rows[0]["JM"]);
        // Unit precision becomes the quantity format, e.g. Precyzja 3 gives "N3"; it assumes the
        // quantity binding is tbIlosc's first binding.
        tbIlosc.DataBindings[0].FormatString = $"N{Convert.ToInt16(tblKartOp.Rows[0]["Precyzja"])}";
        tbIlosc.DataBindings[0].FormattingEnabled = true;
      }
      return ret;
    }

    /// <summary>
    /// Lets the user pick an index from the selected card's entries with Wycofany=0, searching by
    /// index, name or barcode; without a selected card it does nothing.
    /// </summary>
    private void WyszukajIndeks()
    {
      //Szukanie indeksu
      if (cbWK.SelectedValue == null)
        return;
      int wk = Convert.ToInt32(cbWK.SelectedValue);
      using (F_SearchForm frmSearch = new F_SearchForm())
      {
      frmSearch.KeyField = "Indeks";
      frmSearch.KeyFieldVisble = true;
      frmSearch.Fields4Filter = new string[] { "Indeks", "Nazwa", "Kod kreskowy" };
      frmSearch.Fields4FilterType = new string[] { "S", "S", "S" };
      frmSearch.FieldsNames = new string[] { "Indeks", "Nazwa", "KodKreskowy" };
      frmSearch.DefaultField = "Nazwa";
      frmSearch.KeyFieldColDescr = new string[] { "Indeks", "Nazwa" };
      frmSearch.SearchQuery = $"SELECT <DisplayFields>, Opis, JM FROM tblKartOp WHERE WK = {wk} AND Wycofany=0 AND <SearchFields>";
      frmSearch.ConnectionString = CommonInfo.ConnectionString;
      if (frmSearch.ShowDialog() == DialogResult.OK)
      {
        // Focus returns to tbIndeks so leaving it runs Validating, which loads the name and unit
        // of the picked index.
        drv["Indeks"] = frmSearch.KeyValue;
        bs.ResetCurrentItem();
        tbIndeks.Focus();
      }
      }
    }

    /// <summary>
    /// A new row is recognised here only by an exactly empty index string together with WK -1; a
    /// stored value that does not parse reads as 0.
    /// </summary>
    private void F_IndeksySkladowe_Add_Szcz_Load(object sender, EventArgs e)
    {
      //Ustalenie aktualnego WK
      if (_wk == -1 && _indeks == string.Empty)
      {
        _wk = -1;
        _wk = frmSettings.GetSettingValue(this, "WK", "-1").ParseOrDefault((short)0);
      }
      _nrMag = frmSettings.GetSettingValue(this, "Nr_Mag", "-1").ParseOrDefault((short)0);
      if (_nrMag == -1)
        _nrMag = (short)CommonInfo.CurrentIDContext;

      // Loaded before Shown runs OpenData, so the SelectedValue bindings find their lists already
      // filled.
      OpenDictionaries();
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
    /// KeyPreview lets the form see keys before the focused control. Search and insert act only
    /// while tbIndeks has focus, yet any mapped key is marked handled either way.
    /// </summary>
    private void F_IndeksySkladowe_Add_Szcz_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(accKey))
      {
        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
          case Accelerators.Search:
            if (tbIndeks.Focused)
              WyszukajIndeks();
            break;
          case Accelerators.InsertDict:
            if (tbIndeks.Focused)
              AddNewIndeks();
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
      WyszukajIndeks();
    }

    /// <summary>
    /// Only a change the user makes (combo focused) clears the index, since it belonged to the
    /// previous card; changes coming from the binding or from AddNewIndeks keep it.
    /// </summary>
    private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cbWK.Focused && drv != null)
      {
        drv["Indeks"] = DBNull.Value;
        tbIndeks.Text = "";
      }
    }

    private void F_IndeksySkladowe_Add_Szcz_Shown(object sender, EventArgs e)
    {
      OpenData();
    }

    private void cbNrMag_KeyPress(object sender, KeyPressEventArgs e)
    {
      cbNrMag.DroppedDown = false;
    }

    private void btnAddIndeks_Click(object sender, EventArgs e)
    {
      AddNewIndeks();
    }

    /// <summary>
    /// Text that does not parse reads as 0, so it is rejected along with zero and negative
    /// quantities; 0.5 passes.
    /// </summary>
    private void tbIlosc_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = false;
      var ilosc = tbIlosc.Text.ParseOrDefault(0M);
      if (ilosc <= 0)
      {
        e.Cancel = true;
        errorProv.SetError(tbIlosc, "Ilość musi być więszka od zera, domyślnie 1");
      }
    }

    private void tbIlosc_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbIlosc, string.Empty);
    }

    private void tbProcentWCenie_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = false;
      decimal val = tbProcentWCenie.Text.ParseOrDefault(0M);
      // Accepts 0 and 100 inclusive, e.g. 100.0001 is rejected.
      if (val < 0 || val > 100)
      {
        e.Cancel = true;
        errorProv.SetError(tbProcentWCenie, "Wydajność musi być dodatnia i nie powinna przekraczać 100");
      }
    }

    private void tbProcentWCenie_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbProcentWCenie, string.Empty);
    }

    /// <summary>
    /// A valid index is one SetIndeksInfo can find. On failure the name label shows the error text
    /// as well.
    /// </summary>
    private void tbIndeks_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = !SetIndeksInfo();
      if (e.Cancel)
      {
        lblNazwa.Text = "Nie znaleziono takiego symbolu";
        errorProv.SetError(tbIndeks, lblNazwa.Text);
      }
    }

    private void tbIndeks_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbIndeks, string.Empty);
    }

    /// <summary>
    /// Typed text that matches no list item leaves SelectedItem null and is rejected.
    /// </summary>
    private void cbNrMag_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = cbNrMag.SelectedItem == null;
      if (e.Cancel)
        errorProv.SetError(cbNrMag, "Magazyn źródłowy musi być wybrany");
    }

    /// <summary>
    /// Each Validated handler clears the error its Validating handler may have set.
    /// </summary>
    private void cbNrMag_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(cbNrMag, string.Empty);
    }

    private void cbWK_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = cbWK.SelectedItem == null;
      if (e.Cancel)
        errorProv.SetError(cbWK, "Wybierz prawidłową kartotekę");
    }

    private void cbWK_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(cbWK, string.Empty);
    }
  }
}
