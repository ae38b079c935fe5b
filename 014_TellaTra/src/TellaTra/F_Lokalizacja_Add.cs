/*
 * Adds or edits one kdsLokalizacja row, identified by the JK and symbol given to the constructor.
 * On Load, OpenData builds an adapter with parameterised select, insert and update commands, fills
 * a DataTable and binds the text boxes through a BindingSource. An empty symbol adds a new row;
 * otherwise the fetched row is put into edit mode. SaveData validates the fields, stamps the user
 * and time, commits the edit and writes the row through the adapter. drv is set in OpenData and is
 * read by SaveData and CurrSymb, so both depend on the form having loaded successfully.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;

namespace TellaTra
{
  public partial class F_Lokalizacja_Add : Form
  {
    /// <summary>
    /// Row view being added or edited; it is null until OpenData binds the data.
    /// </summary>
    private DataRowView drv;
    private readonly short _JK;
    private readonly string _symbol;
    /// <summary>
    /// Created in OpenData and used again by SaveData, so the insert and update commands built
    /// there are the ones that run on save.
    /// </summary>
    private SqlDataAdapter da;
    private readonly DataTable dt = new DataTable();
    private readonly BindingSource bs = new BindingSource();

    #region Constructor

    public F_Lokalizacja_Add(
    short JK,
    string symbol
    )
    {
      // Only the parameters are stored here; the database is read later, in the Load handler.
      InitializeComponent();
      _JK = JK;
      _symbol = symbol;
    }
    #endregion

    #region Property

    /// <summary>
    /// Reads Symbol from the current row view, so after a save it returns the symbol the user
    /// typed, which may differ from the one passed in.
    /// </summary>
    public string CurrSymb
    {
      get
      {
        return Convert.ToString(drv["Symbol"]);
      }
    }
    #endregion

    #region Methods

    #region CRUD
    private void SaveData()
    {
      // Validate all child controls.
      if (!base.ValidateChildren(ValidationConstraints.Enabled))
      {
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      if (!Validate())
        return;
      try
      {
        // The user and time are written before EndEdit so they are committed together with the
        // edited fields.
        drv["Uzytkownik"] = CommonInfo.LoginName;
        drv["Aktualizacja"] = DateTime.Now;
        // EndEdit commits the pending edit to the row, so Update sees it as Added (and runs
        // InsertCommand) or Modified (and runs UpdateCommand).
        bs.EndEdit();
        da.Update(dt);
        DialogResult = DialogResult.OK;
        Close();
      }
      catch (SqlException ex)
      {
        // Only SqlException is caught; the form stays open with the user's input intact.
        CommonInfo.SQLErrorHandlerMsg(ex);
      }
    }

    private void OpenData()
    {
      bool DataReadStatus = false;
      try
      {
        // With an empty symbol, a row is returned only if one exists with an empty Symbol, so
        // normally only the schema is loaded.
        string sqlSelect = "select JK, Symbol, Nazwa, Adres, Aktualizacja, Uzytkownik from kdsLokalizacja WHERE JK=@JK AND Symbol=@Symbol";
        SqlCommand selectCommand = new SqlCommand(sqlSelect, CommonInfo.Conn);
        selectCommand.Parameters.AddWithValue("@JK", _JK);
        selectCommand.Parameters.AddWithValue("@Symbol", _symbol ?? string.Empty);
        da = new SqlDataAdapter(selectCommand);
        // AddWithKey brings the key and each string column's MaxLength into the schema, and the
        // MaxLength lines below rely on it.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        string sql =
            @"INSERT INTO kdsLokalizacja
                                                        (JK, Symbol, Nazwa, Adres, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@JK, @Symbol, @Nazwa, @Adres, @Aktualizacja, @Uzytkownik)";

        // Both the insert and update commands reuse the select command's connection.
        SqlCommand insertCommand = new SqlCommand(sql, da.SelectCommand.Connection);
        sql = @"UPDATE kdsLokalizacja SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Adres=@Adres, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE JK=@JK AND Symbol=@SymbolOryg";

        SqlCommand updateCommand = new SqlCommand(sql, da.SelectCommand.Connection);
        string parName = "JK";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
        insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Symbol";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
        insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Nazwa";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
        insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Adres";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
        insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Aktualizacja";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
        insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Uzytkownik";
        insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
        insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "JK";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
        updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        // SymbolOryg reads the Original version of Symbol, so a renamed row is still found by its
        // stored key: changing A1 to A2 sends @Symbol=A2 and @SymbolOryg=A1.
        parName = "SymbolOryg";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
        updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Original;
        updateCommand.Parameters["@" + parName].SourceColumn = "Symbol";
        parName = "Symbol";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
        updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Nazwa";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
        updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Adres";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
        updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Aktualizacja";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
        updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        parName = "Uzytkownik";
        updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
        updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + parName].SourceColumn = parName;
        da.InsertCommand = insertCommand;
        da.UpdateCommand = updateCommand;
        da.Fill(dt);
        DataReadStatus = true;
      }
      catch (Exception ee)
      {
        // Any failure shows its message and leaves DataReadStatus false, so the controls stay
        // unbound.
        MessageBox.Show(ee.Message);
      }
      if (DataReadStatus)
      {
        bs.DataSource = dt;
        // Bind controls
        tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
        tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
        tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
        tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
        // The last argument makes a null Adres display as an empty string.
        tbAdres.DataBindings.Add("Text", bs, "Adres", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
        tbAdres.MaxLength = dt.Columns["Adres"].MaxLength;
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

        if (_symbol.Length == 0)
        {
          // AddNew appends a row and makes it current; JK has no bound control, so it is set by
          // hand.
          bs.AddNew();
          drv = (DataRowView)bs.Current;
          drv["JK"] = _JK;
          drv["Uzytkownik"] = CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
          // ResetBindings makes the bound controls show the user and timestamp written straight
          // into the row view.
          bs.ResetBindings(false);
        }
        else
        {
          drv = (DataRowView)bs.Current;
          // BeginEdit opens an edit that bs.EndEdit commits in SaveData.
          drv.BeginEdit();
        }
      }
    }

    /// <summary>
    /// Metoda szuka nowego symbolu, bazując na największym symobolu mającym postac liczbowa
    /// </summary>
    private string FindNew()
    {
      // Starts from the longest Symbol stored for this JK, with a minimum of two characters.
      int maxLen = CommonInfo.ReturnSingleValueFromSQL<int>(string.Format("select MAX(LEN(Symbol)) FROM kdsLokalizacja WHERE JK={0}", _JK));
      if (maxLen < 2)
        maxLen = 2;
      // Each underscore in LIKE matches exactly one character, so for a maxLen of 3 the pattern
      // ___% selects symbols of three or more characters; the query then takes the highest one in
      // descending text order.
      string maska = new string('_', maxLen);
      string sqlSymb = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Symbol FROM kdsLokalizacja WHERE JK={0} AND Symbol LIKE '{1}%' ORDER BY Symbol DESC", _JK, maska)));
      if (sqlSymb.Length > 10)
        maxLen = sqlSymb.Length;
      // Caps the working length at ten characters.
      if (maxLen > 10)
        maxLen = 10;
      string newSym = CommonInfo.GenerateNewNumberInString(sqlSymb, maxLen);
      // If the generator returned its input unchanged and there is still room, one more character
      // is allowed and a 0 is appended before retrying.
      if (newSym == sqlSymb && maxLen < 10)
      {
        maxLen++;
        newSym = CommonInfo.GenerateNewNumberInString(sqlSymb + "0", maxLen);
      }
      return newSym;
    }
    #endregion

    #endregion

    #region Event Handling

    private void F_Lokalizacja_Add_Load(object sender, EventArgs e)
    {
      OpenData();
    }

    /// <summary>
    /// The designer enables KeyPreview, so this handler sees keys before the focused control does.
    /// </summary>
    private void F_Lokalizacja_Add_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey key = new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(key))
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
        // Any key found in the table is marked as handled, even if it is neither Exit nor Save.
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

    private void tbSymbol_Validating(object sender, CancelEventArgs e)
    {
      // An empty symbol cancels validation and keeps focus on the field.
      e.Cancel = tbSymbol.Text.Length == 0;
      if (e.Cancel)
      {
        errorProv.SetError(tbSymbol, "Symbol lokalizacji jest polem wymaganym");
        return;
      }
      // Counts other rows with the same JK that use the typed symbol, excluding the symbol being
      // edited; quotes are doubled for the SQL literal. Re-typing the original A1 while editing A1
      // gives a count of 0, so the edit passes.
      e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM kdsLokalizacja where JK={0} AND (Symbol='{1}' AND Symbol<>'{2}')", _JK, tbSymbol.Text.Replace("'", "''"), _symbol?.Replace("'", "''")))) > 0;
      if (e.Cancel)
        errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
    }

    private void tbSymbol_Validated(object sender, EventArgs e)
    {
      // Clears the error icon once the value has passed validation.
      errorProv.SetError(tbSymbol, string.Empty);
    }

    private void tbNazwa_Validating(object sender, CancelEventArgs e)
    {
      // Nazwa is required; unlike Symbol, it is not checked for duplicates.
      e.Cancel = tbNazwa.Text.Length == 0;
      if (e.Cancel)
        errorProv.SetError(tbNazwa, "Nazwa lokalizacji jest polem wymaganym");
    }

    private void tbNazwa_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbNazwa, string.Empty);
    }
    #endregion

  }
}
