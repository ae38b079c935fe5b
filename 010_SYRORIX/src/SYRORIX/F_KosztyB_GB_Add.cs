/*
 * Edits one row of fksRozksiegowanieB_GS, identified by the group string and building UID given to
 * the constructor. When the form is shown, it fills the header from fksRozksiegowanieB_G and calls
 * OpenData. OpenData loads the row through a SqlDataAdapter with hand-built insert and update
 * commands, binds the text boxes to a BindingSource over the shared DataTable, and either adds a
 * new row (UID is Guid.Empty) or opens the loaded row for edit. For a new row, the building is
 * picked through F_SearchForm or typed into tbBud and resolved by NrEwid. SaveData then validates,
 * commits the row and writes it back with da.Update.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Microsoft.Data.SqlClient;
using lanroVio;


namespace SYRORIX
{
  public partial class F_KosztyB_GB_Add : Form
  {
    /// <summary>
    /// All bindings, AddNew and ResetCurrentItem go through bs over dt. drv is taken from
    /// bs.Current, so code writing to drv and the controls share one row.
    /// </summary>
    private readonly BindingSource bs = new BindingSource();
    private readonly DataTable dt = new DataTable();
    /// <summary>
    /// Set in OpenData. WyszukajBud, NazwaBud, tbBud_Leave, tbBud_Validating, SaveData's validation
    /// and CurrUID all read it, so they expect OpenData to have filled dt successfully first.
    /// </summary>
    private DataRowView drv;
    /// <summary>
    /// Built in OpenData and used by SaveData. The commands set on it decide exactly which columns
    /// reach the database.
    /// </summary>
    private SqlDataAdapter da;
    private readonly  Guid _UID = Guid.Empty;
    private readonly string _Grupa=string.Empty;
    /// <summary>
    /// Set only in the new-row branch of OpenData. tbBud_Validating uses it to require a resolved
    /// building only for new rows.
    /// </summary>
    private bool TakIns;
    private string[] _defValues;

    /// <summary>
    /// Casts the current row's UID_Budynku to Guid. A new row with no building chosen holds DBNull
    /// there, and the cast throws.
    /// </summary>
    public Guid CurrUID { get { return (Guid)this.drv["UID_Budynku"]; }}

    /// <summary>
    /// Passing Guid.Empty for UID means a new row for Grupa; any other value opens that building's
    /// row for edit. Nothing is loaded here; loading waits for the Shown event.
    /// </summary>
    public F_KosztyB_GB_Add(string Grupa,Guid UID)
    {
      this.InitializeComponent();
      this._Grupa = Grupa;
      this._UID = UID;
    }
    /// <summary>
    /// Uses two checks. ValidateChildren raises Validating on every visible child, so
    /// tbBud_Validating runs even if tbBud never had focus. Validate then checks the active
    /// control. Only when both pass is the row written.
    /// </summary>
    private void SaveData()
    {
      if (this.ValidateChildren(ValidationConstraints.Visible))
      {
        if ((Validate()))
        {
          try
          {
            // For a row made by AddNew, EndEdit is what adds it to dt's rows. Without it, Update
            // would find nothing to insert.
            bs.EndEdit();
            // Sends the INSERT for an added row or the UPDATE for a modified row. On SqlException
            // the form stays open with the row still pending in dt.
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
        // Reached when any visible control cancels its Validating event, for example tbBud with no
        // resolved building on a new row.
        System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Builds the adapter and commands, fills dt and binds the controls. If any step before the
    /// fill ends throws, only a message is shown: no bindings are made and drv stays null.
    /// </summary>
    private void OpenData()
    {
      bool ok = false;
      try
      {
        // The select is keyed by both Grupa and UID_Budynku. For a new record it mainly supplies
        // the column schema that AddNew needs.
        SqlCommand cmdSel = new SqlCommand(@"select * from fksRozksiegowanieB_GS  WHERE (Grupa=@Grupa) AND (UID_Budynku=@UID_Budynku)", CommonInfo.Conn);
        // A null group is sent as an empty string, not DBNull.
        cmdSel.Parameters.Add(new SqlParameter("@Grupa", SqlDbType.VarChar)).Value = (object)_Grupa ?? string.Empty;
        cmdSel.Parameters.Add(new SqlParameter("@UID_Budynku", SqlDbType.UniqueIdentifier)).Value = _UID;
        this.da = new SqlDataAdapter(cmdSel);
        // AddWithKey copies the table's key information into dt's schema, not just its columns.
        this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        SqlCommand cmdIns = new SqlCommand(@"insert into fksRozksiegowanieB_GS
                                                        (Grupa,UID_Budynku,PowUzytkowa,PowUzGm,PowMieszkalna,PowOgrzewcza,IleMieszkancow,
                                                        Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Grupa,@UID_Budynku,@PowUzytkowa,@PowUzGm,@PowMieszkalna,@PowOgrzewcza,@IleMieszkancow,
                                                        @Aktualizacja, @Uzytkownik)"
                                                               , cmdSel.Connection);
        SqlCommand cmdUpd = new SqlCommand(@"UPDATE fksRozksiegowanieB_GS
                                                        SET PowUzytkowa=@PowUzytkowa,PowUzGm=@PowUzGm,PowMieszkalna=@PowMieszkalna,PowOgrzewcza=@PowOgrzewcza,IleMieszkancow=@IleMieszkancow,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE (Grupa=@Grupa) AND (UID_Budynku=@UID_Budynku)"
                                                               , cmdSel.Connection);
        // Each parameter reads the Current version of the same-named dt column through
        // SourceColumn, so it sends whatever the bindings and code wrote into the row. Areas go as
        // Money, IleMieszkancow as Int.
        string param = "Grupa";
        cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
        cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdIns.Parameters["@" + param].SourceColumn = param;
        param = "UID_Budynku";
        cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
        cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdIns.Parameters["@" + param].SourceColumn = param;
        param = "PowUzytkowa";
        cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
        cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdIns.Parameters["@" + param].SourceColumn = param;
        param = "PowUzGm";
        cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
        cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdIns.Parameters["@" + param].SourceColumn = param;
        param = "PowMieszkalna";
        cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
        cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdIns.Parameters["@" + param].SourceColumn = param;
        param = "PowOgrzewcza";
        cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
        cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdIns.Parameters["@" + param].SourceColumn = param;
        param = "IleMieszkancow";
        cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
        cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdIns.Parameters["@" + param].SourceColumn = param;
        param = "Aktualizacja";
        cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
        cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdIns.Parameters["@" + param].SourceColumn = param;
        param = "Uzytkownik";
        cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
        cmdIns.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdIns.Parameters["@" + param].SourceColumn = param;

        // The UPDATE's WHERE clause also takes Current values of Grupa and UID_Budynku. In edit
        // mode tbBud is read-only and the building search returns early, so these key values stay
        // as they were loaded.
        param = "Grupa";
        cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
        cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdUpd.Parameters["@" + param].SourceColumn = param;
        param = "UID_Budynku";
        cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
        cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdUpd.Parameters["@" + param].SourceColumn = param;
        param = "PowUzytkowa";
        cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
        cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdUpd.Parameters["@" + param].SourceColumn = param;
        param = "PowUzGm";
        cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
        cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdUpd.Parameters["@" + param].SourceColumn = param;
        param = "PowMieszkalna";
        cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
        cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdUpd.Parameters["@" + param].SourceColumn = param;
        param = "PowOgrzewcza";
        cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
        cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdUpd.Parameters["@" + param].SourceColumn = param;
        param = "IleMieszkancow";
        cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
        cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdUpd.Parameters["@" + param].SourceColumn = param;
        param = "Aktualizacja";
        cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
        cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdUpd.Parameters["@" + param].SourceColumn = param;
        param = "Uzytkownik";
        cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
        cmdUpd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        cmdUpd.Parameters["@" + param].SourceColumn = param;



        this.da.InsertCommand = cmdIns;
        this.da.UpdateCommand = cmdUpd;


        // The fill runs last, after all commands exist. ok becomes true only if nothing above
        // threw.
        da.Fill(dt);
        ok = true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      if (ok)
      {
        #region napelnienie kontrolek
        // Formatting is on and the update mode is OnPropertyChanged, so each edit goes into the
        // row at once. IleMieszkancow is displayed with the N0 format.
        bs.DataSource = dt;
        this.tbPowUzytkowa.DataBindings.Add("Text", bs, "PowUzytkowa", true, DataSourceUpdateMode.OnPropertyChanged);
        this.tbPowUzGm.DataBindings.Add("Text", bs, "PowUzGm", true, DataSourceUpdateMode.OnPropertyChanged);
        this.tbPowMieszkalna.DataBindings.Add("Text", bs, "PowMieszkalna", true, DataSourceUpdateMode.OnPropertyChanged);
        this.tbPowOgrzewcza.DataBindings.Add("Text", bs, "PowOgrzewcza", true, DataSourceUpdateMode.OnPropertyChanged);
        this.tbIleMieszkancow.DataBindings.Add("Text", bs, "IleMieszkancow", true, DataSourceUpdateMode.OnPropertyChanged,null,"N0");


        // These two bindings only display the stamp; both boxes are disabled in the designer.
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        #endregion
        // A Guid.Empty UID means a new record.
        if (_UID == Guid.Empty)
        {
          TakIns = true;
          // AddNew creates a row in the view that stays pending until EndEdit in SaveData.
          bs.AddNew();
          drv = bs.Current as DataRowView;
          // Grupa has no bound control, so code sets it. ResetCurrentItem then refreshes the bound
          // controls.
          drv["Grupa"] = _Grupa;
          bs.ResetCurrentItem();
          // The user and time stamp are written only for a new row. The edit branch keeps the
          // values that were loaded.
          drv["Uzytkownik"] = CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
          bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
        }
        else
        {
          // In edit mode the building is fixed: tbBud is read-only, which also makes WyszukajBud
          // and tbBud_Leave return immediately.
          tbBud.ReadOnly = true;
          drv = bs.Current as DataRowView;
          // BeginEdit keeps control changes as a pending edit of the loaded row until EndEdit in
          // SaveData.
          drv.BeginEdit();
          #region Wyszukanie wskazanego budynku
          // tbBud and lblBud are not data-bound, so their texts come from a lookup in cztBudynki.
          // If no row matches, both keep their designer texts.
          if (drv["UID_Budynku"] != DBNull.Value)
          {
            DataTable budTab = CommonInfo.OpenSQLDataTable(string.Format("SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE UID='{0}'",
                                                                        (Guid)drv["UID_Budynku"])
                                                       , false, null);
            if (budTab.Rows.Count > 0)
            {
              tbBud.Text = (string)budTab.Rows[0]["NrEwid"];
              lblBud.Text = (string)budTab.Rows[0]["Adres"];
            }
          }
          #endregion
        }
      }//if (ok)
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      this.SaveData();
    }

    /// <summary>
    /// The designer gives btnExit a DialogResult of Cancel, so a modal caller sees Cancel after
    /// this close.
    /// </summary>
    private void btnExit_Click(object sender, EventArgs e)
    {
      this.Close();

    }

    private void F_KosztyB_GB_Add_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The header and the data load both run here rather than in Load.
    /// </summary>
    private void F_KosztyB_GB_Add_Shown(object sender, EventArgs e)
    {
      lblGrupa.Text = "grupa:  " + _Grupa;
      // Single quotes in the group are doubled before the value is embedded in the literal.
      DataTable tmpTable = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fksRozksiegowanieB_G WHERE Grupa='{0}'", (_Grupa ?? string.Empty).Replace("'", "''")), false, null);
      // Nazwa is appended only when the group row exists.
      if (tmpTable.Rows.Count > 0) lblGrupa.Text += " - " + (string)tmpTable.Rows[0]["Nazwa"];
      this.OpenData();
    }

    private void btnBud_Click(object sender, EventArgs e)
    {
      this.WyszukajBud(string.Empty);
    }
    /// <summary>
    /// A non-empty Pocz pre-fills the first filter and turns on AutoSearch. The button and the
    /// Search accelerator pass an empty string, so the dialog opens with blank filters.
    /// </summary>
    private void WyszukajBud(string Pocz)
    {
      if (tbBud.ReadOnly)
        return;
      F_SearchForm F = new F_SearchForm();
      F.SearchQuery = "SELECT <DisplayFields> FROM cztBudynki WHERE  <SearchFields>";
      F.KeyField = "UID";
      F.KeyFieldVisble = false;
      // Fields4Filter, Fields4FilterType and FieldsNames each hold five entries, with index i of
      // each describing the same column.
      F.Fields4Filter = new string[] { "Nr ewidencyjny", "Ulica", "Nr domu", "Kod pocztowy", "Miasto" };
      F.Fields4FilterType = new string[] { "S", "S", "S", "S", "S" };
      F.FieldsNames = new string[] { "NrEwid", "Ulica", "NrDomu", "Kod", "Miasto" };
      F.DefaultValues = new string[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
      F.DefaultField = "Nr ewidencyjny";
      if (Pocz.Length > 0)
      {
        F.DefaultValues = new string[] { Pocz, String.Empty, String.Empty, String.Empty, String.Empty };
        F.AutoSearch = true;
      }
      F.ConnectionString = CommonInfo.ConnectionString;
      if (F.ShowDialog() == DialogResult.OK)
      {
        // A null KeyValue leaves the row and both texts unchanged.
        if (F.KeyValue != null)
        {
          // The chosen UID goes straight into the row. tbBud and lblBud are then refreshed from
          // cztBudynki for that UID.
          drv["UID_Budynku"] = (Guid)F.KeyValue;
          bs.ResetCurrentItem();
          #region Wyszukanie wskazanego budynku
          DataTable budTab = CommonInfo.OpenSQLDataTable(string.Format("SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE UID='{0}'",
                                                                      (Guid)drv["UID_Budynku"])
                                                     , false, null);
          if (budTab.Rows.Count > 0)
          {
            tbBud.Text = (string)budTab.Rows[0]["NrEwid"];
            lblBud.Text = (string)budTab.Rows[0]["Adres"];
          }
          #endregion
        }
        _defValues = F.DefaultValues;
      }
    }
    /// <summary>
    /// Reconciles tbBud's text with the row's UID_Budynku. If the stored building's NrEwid matches
    /// the text, only the address label is refreshed. Otherwise the UID is cleared and the text is
    /// looked up by NrEwid. Example: the row holds a building with NrEwid "12" and the user types
    /// "15". The first block clears the UID, then the second finds "15" and stores its UID and
    /// address. An unknown number leaves DBNull and shows "???".
    /// </summary>
    private void NazwaBud()
    {
      DataTable TMPBud = new DataTable();
      if (drv["UID_Budynku"] != DBNull.Value)
      {
        TMPBud = CommonInfo.OpenSQLDataTable(string.Format("SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE UID='{0}'",
                                                                          (Guid)drv["UID_Budynku"])
                                                         , false, null);
        if (TMPBud.Rows.Count > 0)
        {

          // Both sides are trimmed, so trailing spaces in either do not force a new lookup.
          if ((((string)TMPBud.Rows[0]["NrEwid"])).Trim() == tbBud.Text.Trim())
          {
            lblBud.Text = ((string)TMPBud.Rows[0]["Adres"]);
          }
          else
          {
            drv["UID_Budynku"] = DBNull.Value;
            bs.ResetCurrentItem();
          }
        }
      }
      if (drv["UID_Budynku"] == DBNull.Value)
      {
        if (tbBud.TextLength > 0)
        {

          TMPBud = new DataTable();
          TMPBud = CommonInfo.OpenSQLDataTable(string.Format("SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE NrEwid='{0}'",
                                                                          tbBud.Text.Trim().Replace("'", "''"))
                                                         , false, null);
          if (TMPBud.Rows.Count > 0)
          {
            this.lblBud.Text = ((string)TMPBud.Rows[0]["Adres"]);
            drv["UID_Budynku"] = (Guid)TMPBud.Rows[0]["UID"];
            bs.ResetCurrentItem();
          }
          else
          {
            this.lblBud.Text = "???";
            drv["UID_Budynku"] = DBNull.Value;
            bs.ResetCurrentItem();
          }

        }
        else
        {
          // With empty text and no UID, only the label is cleared.
          this.lblBud.Text = "";
        }
      }
    }
    /// <summary>
    /// Runs before Validating when focus leaves, so the UID is resolved by the time
    /// tbBud_Validating checks it.
    /// </summary>
    private void tbBud_Leave(object sender, EventArgs e)
    {
      if (tbBud.ReadOnly) return;
      // Empty text clears the building without any lookup.
      if (tbBud.TextLength == 0)
      {
        this.lblBud.Text = "";
        drv["UID_Budynku"] = DBNull.Value;
      }
      else
      {
        this.NazwaBud();
      }
      // Pushes the changed row state back to the bound controls.
      this.bs.ResetCurrentItem();
    }

    /// <summary>
    /// Looks the key up in Parametry.accelHash. e.Handled is set only for mapped keys, so other
    /// keys pass through normally.
    /// </summary>
    private void F_KosztyB_GB_Add_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey key = new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(key))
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
            {
              // Search acts only while tbBud or btnBud has focus; elsewhere the key is still
              // marked handled.
              if (tbBud.Focused || btnBud.Focused)
                this.WyszukajBud(string.Empty);
              break;
            }
        }
        e.Handled = true;
      }
    }

    private void tbBud_Validated(object sender, EventArgs e)
    {
      // Clears the error that tbBud_Validating set, once validation passes.
      errorProv.SetError(tbBud, string.Empty);
    }

    /// <summary>
    /// When editing (TakIns not set) this always passes, since the building is fixed. For a new
    /// record, both an empty text and a text that did not resolve to a UID_Budynku cancel
    /// validation.
    /// </summary>
    private void tbBud_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (TakIns)
      {
      e.Cancel = tbBud.TextLength==0;
      if (!e.Cancel && drv["UID_Budynku"] == DBNull.Value) e.Cancel = true;
      }
      else
      {
        e.Cancel = false;
      }
      if (e.Cancel)
      {
        // The error icon stays beside tbBud until a later validation passes and tbBud_Validated
        // clears it.
        errorProv.SetError(tbBud, "Budynek musi byc podany");
        return;
      }
    }

  }
}
