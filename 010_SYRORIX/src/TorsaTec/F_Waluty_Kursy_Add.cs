/*
 * Lets the user add or edit one row of the tslKursyWalut table through bound controls. The
 * constructor only stores the row ID and a default date; Load fills the currency list first and
 * then calls OpenData, which builds an adapter with hand-written insert and update commands, loads
 * the row and binds the controls. When the ID is -1 a new row is created with defaults, otherwise
 * the loaded row is put into edit mode. SaveData validates the controls, stamps year, user and
 * time, commits the edit and writes it back through the same adapter. UstawWalute affects a new
 * row's currency only if called before Load; afterwards it writes straight into the current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
namespace TorsaTec
{
  public partial class F_Waluty_Kursy_Add : Form
  {
    /// <summary>
    /// Filled by the adapter with the row selected by _ID; da.Update writes its Added or Modified
    /// row back to the database.
    /// </summary>
    private readonly DataTable dt = new DataTable();
    /// <summary>
    /// Currency list bound to cbSymbol; replaced each time OpenDictionaries runs.
    /// </summary>
    private DataTable dtWaluta = new DataTable();
    private readonly BindingSource bs = new BindingSource();
    /// <summary>
    /// Date given to Dzien when a new row is created.
    /// </summary>
    private readonly DateTime _defDate;
    /// <summary>
    /// Read by OpenData only when it creates a new row.
    /// </summary>
    private string defCurrency;
    /// <summary>
    /// Row being edited; null until OpenData has bound the data, so the Curr properties and
    /// SaveData depend on it.
    /// </summary>
    private DataRowView drv;
    /// <summary>
    /// -1 makes OpenData create a new row; any other value is the ID of the row to load.
    /// </summary>
    private readonly int _ID;
    /// <summary>
    /// Created in OpenData and reused in SaveData, so the same insert and update commands apply to
    /// the row that was filled.
    /// </summary>
    private SqlDataAdapter da;

    public F_Waluty_Kursy_Add(int ID, DateTime defDate)
    {
      // Data is loaded later in the Load handler, so drv is still null after construction.
      InitializeComponent();
      _ID = ID;
      _defDate = defDate;
    }

    /// <summary>
    /// After saving a new row the insert's trailing SELECT returns the stored row, and the adapter
    /// copies it back, so this yields the ID given by the database.
    /// </summary>
    public int CurrID { get => (Convert.ToInt32(drv["ID"])); }
    public DateTime CurrDataTabeli { get => Convert.ToDateTime(drv["Dzien"]); }
    public string CurrSymbWal { get => Convert.ToString(drv["IDWaluty"]); }

    /// <summary>
    /// Before Load only the field is set; once a row exists the value also goes into IDwaluty and
    /// ResetCurrentItem makes the bound combobox show it.
    /// </summary>
    public void UstawWalute(string waluta)
    {
      defCurrency = waluta;
      if (drv != null)
      {
        drv["IDwaluty"] = waluta;
        bs.ResetCurrentItem();
        
      }
    }


    /// <summary>
    /// Otwieranie słowników.
    /// </summary>
    private void OpenDictionaries()
    {
      // Tworzenie danych.
      dtWaluta = new DataTable();
      // Otwarcie tabeli tslWaluta - wszystkie pola.
      dtWaluta = lanroVio.CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Nazwa FROM tslWaluta ORDER BY IDWaluty", false);

      ///Wypełnienie ComboBoxa.
      cbSymbol.ValueMember = "IDWaluty";
      // Value and display both use the symbol, so the box shows the same text that SelectedValue
      // writes into the row.
      cbSymbol.DisplayMember = "IDWaluty";
      // Wyboy kolumn w ComboBox.
      cbSymbol.DisplayMemberColList = new string[] { "IDWaluty", "Nazwa" };

      // Reassigned on every call, so after a currency is added the list holds the freshly read
      // table.
      cbSymbol.DataSource = dtWaluta;

    }    

    /// <summary>
    /// Saves only when every visible control passes its Validating handler; on a SqlException the
    /// message is shown and the form stays open with the user's input kept.
    /// </summary>
    private void SaveData()
    {
      // Returns false if any handler sets Cancel, for example an empty table number or a rate of
      // 0.
      if (ValidateChildren(ValidationConstraints.Visible))
      {
        if (Validate())
        {
          try
          {
            // Rok tabeli.
            drv["Rok"] = ((DateTime)dtpDataTabeli.Value).Year;
            // Wprowadzil.
            drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
            // Data wprowadzenia / aktualizacji.
            drv["Aktualizacja"] = DateTime.Now;
            
            // Commits the pending edit from BeginEdit or AddNew into the DataRow; without it the
            // adapter would not see the user's changes as an Added or Modified row.
            bs.EndEdit();
            // An Added row runs the insert command and a Modified row runs the update command
            // built in OpenData.
            da.Update(dt);

            // Lets the caller of ShowDialog know the row was saved and read the Curr properties.
            DialogResult = DialogResult.OK;
            Close();
          }
          catch (SqlException aException)
          {
            // Wyświetlenie błędu.
            lanroVio.CommonInfo.SQLErrorHandlerMsg(aException);
          }
        }
      }
      else
      {
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

    }

    /// <summary>
    /// On any exception the message is shown and no bindings are made, leaving drv null.
    /// </summary>
    private void OpenData()
    {
      bool TestFlag = false;
      try
      {
        // _ID is an int, so only a number can be formatted into the query.
        string sqL = string.Format("select * from tslKursyWalut WHERE ID={0}", _ID);
        var sq = new SqlCommand(sqL, lanroVio.CommonInfo.Conn);
        da = new SqlDataAdapter(sq);
        // AddWithKey loads the primary key and column info such as MaxLength, which sets
        // tbNrTabeli's limit further down.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        // The trailing SELECT reads back the inserted row by SCOPE_IDENTITY so the new ID and any
        // server-side values land in dt.
        string insert = @"insert into tslKursyWalut 
                                                        (IDWaluty, Kurs, Przelicznik, NrTabeli, Dzien, Rok, Wsk, Aktualizacja, Uzytkownik)
                                                        VALUES (@IDWaluty, @Kurs, @Przelicznik, @NrTabeli, @Dzien, @Rok, @Wsk, @Aktualizacja, @Uzytkownik)
                                                        SELECT * FROM tslKursyWalut WHERE ID = SCOPE_IDENTITY();";
        var sqlInsert = new SqlCommand(insert, da.SelectCommand.Connection);

        string update = @"UPDATE tslKursyWalut 
                                                        SET IDWaluty=@IDWaluty, Kurs=@Kurs, Przelicznik=@Przelicznik, NrTabeli=@NrTabeli, Dzien=@Dzien, 
                                                        Rok=@Rok, Wsk=@Wsk, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID";
        var sqlUpdate = new SqlCommand(update, da.SelectCommand.Connection);

        // Each parameter takes the Current value of the column of the same name; ID is left out
        // because the database assigns it.
        string Fld = "IDWaluty";
        sqlInsert.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.NVarChar));
        sqlInsert.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlInsert.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Kurs";
        sqlInsert.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.Money));
        sqlInsert.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlInsert.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Przelicznik";
        sqlInsert.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.Money));
        sqlInsert.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlInsert.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "NrTabeli";
        sqlInsert.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.VarChar));
        sqlInsert.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlInsert.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Dzien";
        sqlInsert.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.DateTime));
        sqlInsert.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlInsert.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Wsk";
        sqlInsert.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.Bit));
        sqlInsert.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlInsert.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Rok";
        sqlInsert.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.Int));
        sqlInsert.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlInsert.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Aktualizacja";
        sqlInsert.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.DateTime));
        sqlInsert.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlInsert.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Uzytkownik";
        sqlInsert.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.NVarChar));
        sqlInsert.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlInsert.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "ID";
        sqlUpdate.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.Int));
        // Original version keeps the WHERE clause on the loaded key even if the ID column were
        // changed in memory.
        sqlUpdate.Parameters["@" + Fld].SourceVersion = DataRowVersion.Original;
        sqlUpdate.Parameters["@" + Fld].SourceColumn = "ID";

        Fld = "IDWaluty";
        sqlUpdate.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.NVarChar));
        sqlUpdate.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlUpdate.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Kurs";
        sqlUpdate.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.Money));
        sqlUpdate.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlUpdate.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Przelicznik";
        sqlUpdate.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.Money));
        sqlUpdate.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlUpdate.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "NrTabeli";
        sqlUpdate.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.VarChar));
        sqlUpdate.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlUpdate.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Dzien";
        sqlUpdate.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.DateTime));
        sqlUpdate.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlUpdate.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Wsk";
        sqlUpdate.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.Bit));
        sqlUpdate.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlUpdate.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Rok";
        sqlUpdate.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.Int));
        sqlUpdate.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlUpdate.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Aktualizacja";
        sqlUpdate.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.DateTime));
        sqlUpdate.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlUpdate.Parameters["@" + Fld].SourceColumn = Fld;

        Fld = "Uzytkownik";
        sqlUpdate.Parameters.Add(new SqlParameter("@" + Fld, SqlDbType.NVarChar));
        sqlUpdate.Parameters["@" + Fld].SourceVersion = DataRowVersion.Current;
        sqlUpdate.Parameters["@" + Fld].SourceColumn = Fld;

        da.InsertCommand = sqlInsert;
        da.UpdateCommand = sqlUpdate;
        
        da.Fill(dt);
        // Set only after every step above succeeded, so controls are bound only to a filled and
        // configured table.
        TestFlag = true;
      }
      catch (System.Exception e)
      {
        MessageBox.Show(e.Message);
      }
      if (TestFlag)
      {
        // Kontrolki łączą się z kolumnami tabeli (bindowanie).
        bs.DataSource = dt;
        // OnPropertyChanged pushes each change into the row at once rather than waiting for the
        // control to lose focus.
        cbSymbol.DataBindings.Add("SelectedValue", bs, "IDWaluty", true, DataSourceUpdateMode.OnPropertyChanged);
        // Shown with four decimals, so 4.5 appears as 4.5000 (separator per current culture).
        tbKurs.DataBindings.Add("Text", bs, "Kurs", true, DataSourceUpdateMode.OnPropertyChanged, null, "N4");
        // Shown with two decimals, so the default 1 appears as 1.00.
        tbPrzelicznik.DataBindings.Add("Text", bs, "Przelicznik", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"); 
        dtpDataTabeli.DataBindings.Add("Value", bs, "Dzien", true, DataSourceUpdateMode.OnPropertyChanged);
        tbNrTabeli.DataBindings.Add("Text", bs, "NrTabeli", true, DataSourceUpdateMode.OnPropertyChanged);
        // Ustawianie maksymalnej długości pola.
        tbNrTabeli.MaxLength = dt.Columns["NrTabeli"].MaxLength;
        // These three use the default update mode; the two text boxes are read-only and only
        // display the stamps.
        chWsk.DataBindings.Add("Checked", bs, "Wsk");
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

        if (_ID == -1)
        {
          // A new record is added through the BindingSource so the bound controls show it at once;
          // defaults are written afterwards and pushed to the controls by ResetBindings.
          bs.AddNew();
          drv = bs.Current as DataRowView;
          if (defCurrency != string.Empty)
            drv["IDWaluty"] = defCurrency;
          drv["Dzien"] = _defDate;
          // Default multiplier of one unit.
          drv["Przelicznik"] = 1d;
          // Wprowadzil.
          drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
          // Data wprowadzenia / aktualizacji.
          drv["Aktualizacja"] = DateTime.Now;
          // Starts unchecked.
          drv["Wsk"] = 0;
          bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
        }
        else
        {
          // Obiekt DaraRowView z obecnego rekordu. bs.Current to referencja do bieżącego wiersza. Można pracować jako na obiekcie wiersza z tabeli.
          drv = bs.Current as DataRowView;
          // Holds changes as a pending edit until bs.EndEdit in SaveData.
          drv.BeginEdit();
        }
      }
    }

    #region Obsługa zdarzeń

    private void F_Waluty_Kursy_Add_Load(object sender, EventArgs e)
    {
      // Runs first so the combobox has its list before SelectedValue is bound to the row in
      // OpenData.
      OpenDictionaries();
      OpenData();
    }

    private void F_Waluty_Kursy_Add_KeyDown(object sender, KeyEventArgs e)
    {
      // KeyPreview on the form sends keys here before the focused control.
      e.Handled = false;
      lanroVio.AcceleratorKey ac = new lanroVio.AcceleratorKey(e.KeyData);
      // Czy istnieje klawisz w słowniku.
      if (lanroVio.Parametry.accelHash.ContainsKey(ac))
      {
        // Klawisz w słowniku <- sprawdzam co dalej.
        switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
        {
          // Closes without saving; a pending edit is not committed.
          case lanroVio.Accelerators.Exit:
            {
              // ALT + X = ZAKOŃCZ
              Close();
            }
            break;

          // Same path as the Zapisz button, including validation.
          case lanroVio.Accelerators.Save:
            {
              // CTRL + S = ZAPISZ
              SaveData();
            }
            break;
        }
        // Przechwycenie obsługi klawisza.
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

    private void tbNrTabeli_Validating(object sender, CancelEventArgs e)
    {
      // Empty text cancels; with AutoValidate set to EnableAllowFocusChange focus can still move,
      // but the error icon stays until Validated clears it.
      e.Cancel = tbNrTabeli.Text.Length == 0;
      if (e.Cancel == true)
      {
        errorProv.SetError(tbNrTabeli, "Numer tabeli nie może być pusty, wpisz np. 234/A/NPB/2016");
      }
    }

    private void tbNrTabeli_Validated(object sender, EventArgs e)
    {
      // Runs only when Validating did not cancel, so it clears the error shown earlier.
      errorProv.SetError(tbNrTabeli, string.Empty);
    }

    private void tbKurs_Validating(object sender, CancelEventArgs e)
    {
      // Zero or a negative value cancels; tbKurs accepts only digits and a dot and no minus sign.
      e.Cancel = tbKurs.TextAsDecimal() <= 0;
      if (e.Cancel == true)
      {
        errorProv.SetError(tbKurs, "Kurs musi przyjąć wartość większą od zera");
      }
    }

    private void tbKurs_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbKurs, string.Empty);
    }

    private void tbPrzelicznik_Validating(object sender, CancelEventArgs e)
    {
      // Same rule as for the rate: the value must be above zero.
      e.Cancel = tbPrzelicznik.TextAsDecimal() <= 0;
      if (e.Cancel == true)
      {
        errorProv.SetError(tbPrzelicznik, "Przelicznik musi przyjąć wartość większą od zera, najcześciej 1");
      }
    }

    private void tbPrzelicznik_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbPrzelicznik, string.Empty);
    }

    private void cbSymbol_Validating(object sender, CancelEventArgs e)
    {
      // SelectedItem is null when the typed text matches no listed currency.
      e.Cancel = (cbSymbol.SelectedItem == null);
      if (e.Cancel == true)
      {
        errorProv.SetError(cbSymbol, "Nie wybrano żadnej waluty");
      }
    }

    private void cbSymbol_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(cbSymbol, string.Empty);
    }

    private void cbSymbol_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Zamiana liter na wielkie.
      if (char.IsLetter(e.KeyChar))
      {
        // Letters typed into the combobox are changed to upper case before the control handles
        // them.
        e.KeyChar = char.ToUpper(e.KeyChar);
      }
    }


    #endregion

    /// <summary>
    /// Opens the currency-adding dialog; after OK it reloads the list so the new symbol exists in
    /// the combobox, then assigns it to the current row and refreshes the bound controls.
    /// </summary>
    private void btnSymbolWaluty_Click(object sender, EventArgs e)
    {
      using (F_Waluty_Add frm = new F_Waluty_Add(String.Empty))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          // Ponowne otwarcie słownika walut.
          OpenDictionaries();
          drv["IDWaluty"] = frm.CurrID;
          bs.ResetCurrentItem();
          cbSymbol.Focus();
        }
      }
    }

  }
}
