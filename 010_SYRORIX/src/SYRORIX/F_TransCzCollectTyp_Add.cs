/*
 * Adds or edits one row of fktTransmisjaBankCz_typCz, which holds a sequence number Lp and a text
 * Zawarte tied to a payment type picked from czsTypyWplat. When the form is shown, Slowniki fills
 * the type combo and OpenData loads the row through an adapter with hand-built insert and update
 * commands, then the controls are bound to the shared BindingSource. SaveData validates the
 * fields, stamps the user and the time, writes the row and asks the parent form to reload and
 * select it. In add mode the form stays open and prepares the next row from the one just saved; in
 * edit mode it closes with OK.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
  public partial class F_TransCzCollectTyp_Add : Form
  {
    readonly FormSettingStore frmSettings;
    /// <summary>
    /// Parent form. SaveData calls its LoadData after each write so it can reload and locate the
    /// saved row.
    /// </summary>
    readonly F_TransCzCollectTyp frmTransAlg;

    DataTable dtRej;
    /// <summary>
    /// The table is shared by the adapter, the binding source and SaveData. OpenData replaces it,
    /// and the adapter and the current row, on every call.
    /// </summary>
    DataTable dt;
    SqlDataAdapter da;
    DataRowView drv;
    string _RokObr = CommonInfo.CurrentStringContext2;
    short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
    /// <summary>
    /// Guid.Empty means add mode; any other value is the UID of the row to edit. This value picks
    /// the branch in both OpenData and SaveData.
    /// </summary>
    readonly Guid _UIDPoz = Guid.Empty;
    /// <summary>
    /// After a save this holds the saved row's UID. In add mode it is also the row that the next
    /// new row copies from.
    /// </summary>
    Guid _UIDclone = Guid.Empty;
    readonly BindingSource bs = new BindingSource();

    public F_TransCzCollectTyp_Add(F_TransCzCollectTyp fTransAlg, short JK, string RokObr, Guid UIDPoz)
    {
      InitializeComponent();
      _JK = JK;
      _RokObr = RokObr;
      _UIDPoz = UIDPoz;
      frmSettings = new FormSettingStore(Name);
      frmTransAlg = fTransAlg;
    }

    /// <summary>
    /// Stays Guid.Empty until the first successful save.
    /// </summary>
    public Guid CurrUID { get => _UIDclone; }

    /// <summary>
    /// The combo shows Opis and stores UID, so binding SelectedValue to UID_Typu writes the chosen
    /// type's UID into the row. This must run before the bindings are made so the combo already has
    /// items.
    /// </summary>
    void Slowniki()
    {
      dtRej = new DataTable();
      dtRej = CommonInfo.OpenSQLDataTable("SELECT * FROM czsTypyWplat ORDER BY Opis", false);
      cbTypWpl.DisplayMember = "Opis";
      cbTypWpl.ValueMember = "UID";
      cbTypWpl.DataSource = dtRej;
    }

    private void OpenData()
    {
      bool ok = false;
      try
      {
        dt = new DataTable();
        SqlCommand Select = new SqlCommand(string.Format("select * from fktTransmisjaBankCz_typCz WHERE UID='{0}'", _UIDPoz), CommonInfo.Conn);
        da = new SqlDataAdapter(Select);
        // The schema, with key information, comes with the fill; Shown later reads the Zawarte
        // column's MaxLength from it.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        SqlCommand Insert = new SqlCommand("insert into fktTransmisjaBankCz_typCz (UID,Lp,Zawarte,UID_Typu,Aktualizacja,Uzytkownik)\r\n" +
                                           "                        Values (@UID,@Lp,@Zawarte,@UID_Typu, @Aktualizacja,@Uzytkownik)", da.SelectCommand.Connection);
        SqlCommand Update = new SqlCommand(@"Update fktTransmisjaBankCz_typCz SET Lp=@Lp,Zawarte=@Zawarte,UID_Typu=@UID_Typu,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);

        // Each parameter reads the same-named column from the row's Current version, so both
        // commands send the values as they were edited. The Update command's WHERE clause also
        // uses the Current UID, which edit mode never changes.
        String sProcedureParameter = "@" + "UID";
        Insert.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.UniqueIdentifier));
        Insert.Parameters["@" + "UID"].SourceVersion = DataRowVersion.Current;
        Insert.Parameters["@" + "UID"].SourceColumn = "UID";

        sProcedureParameter = "@" + "Lp";
        Insert.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.Int));
        Insert.Parameters["@" + "Lp"].SourceVersion = DataRowVersion.Current;
        Insert.Parameters["@" + "Lp"].SourceColumn = "Lp";

        sProcedureParameter = "@" + "Zawarte";
        Insert.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.NVarChar));
        Insert.Parameters["@" + "Zawarte"].SourceVersion = DataRowVersion.Current;
        Insert.Parameters["@" + "Zawarte"].SourceColumn = "Zawarte";

        sProcedureParameter = "@" + "UID_Typu";
        Insert.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.UniqueIdentifier));
        Insert.Parameters["@" + "UID_Typu"].SourceVersion = DataRowVersion.Current;
        Insert.Parameters["@" + "UID_Typu"].SourceColumn = "UID_Typu";

        sProcedureParameter = "@" + "Aktualizacja";
        Insert.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.DateTime));
        Insert.Parameters["@" + "Aktualizacja"].SourceVersion = DataRowVersion.Current;
        Insert.Parameters["@" + "Aktualizacja"].SourceColumn = "Aktualizacja";

        sProcedureParameter = "@" + "Uzytkownik";
        Insert.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.NVarChar));
        Insert.Parameters["@" + "Uzytkownik"].SourceVersion = DataRowVersion.Current;
        Insert.Parameters["@" + "Uzytkownik"].SourceColumn = "Uzytkownik";



        sProcedureParameter = "@" + "UID";
        Update.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.UniqueIdentifier));
        Update.Parameters["@" + "UID"].SourceVersion = DataRowVersion.Current;
        Update.Parameters["@" + "UID"].SourceColumn = "UID";

        sProcedureParameter = "@" + "Lp";
        Update.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.Int));
        Update.Parameters["@" + "Lp"].SourceVersion = DataRowVersion.Current;
        Update.Parameters["@" + "Lp"].SourceColumn = "Lp";

        sProcedureParameter = "@" + "Zawarte";
        Update.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.NVarChar));
        Update.Parameters["@" + "Zawarte"].SourceVersion = DataRowVersion.Current;
        Update.Parameters["@" + "Zawarte"].SourceColumn = "Zawarte";

        sProcedureParameter = "@" + "UID_Typu";
        Update.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.UniqueIdentifier));
        Update.Parameters["@" + "UID_Typu"].SourceVersion = DataRowVersion.Current;
        Update.Parameters["@" + "UID_Typu"].SourceColumn = "UID_Typu";


        sProcedureParameter = "@" + "Aktualizacja";
        Update.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.DateTime));
        Update.Parameters["@" + "Aktualizacja"].SourceVersion = DataRowVersion.Current;
        Update.Parameters["@" + "Aktualizacja"].SourceColumn = "Aktualizacja";

        sProcedureParameter = "@" + "Uzytkownik";
        Update.Parameters.Add(new SqlParameter(sProcedureParameter, SqlDbType.NVarChar));
        Update.Parameters["@" + "Uzytkownik"].SourceVersion = DataRowVersion.Current;
        Update.Parameters["@" + "Uzytkownik"].SourceColumn = "Uzytkownik";

        da.InsertCommand = Insert;
        da.UpdateCommand = Update;
        da.Fill(dt);
        ok = true;

      }
      catch (Exception err)
      {
        // On failure ok stays false and no data source is assigned. On the first call Shown then
        // finds DataSource null and closes the form.
        MessageBox.Show(err.Message);
      }
      if (ok)
      {
        bs.DataSource = dt;
        if (_UIDPoz == Guid.Empty)
        {
          bs.AddNew();
          drv = bs.Current as DataRowView;
          // The key is generated on the client, so the insert carries it and SaveData can read it
          // back from drv afterwards.
          drv["UID"] = Guid.NewGuid();
          DataTable dtIDEWST = new DataTable();
          if (_UIDclone == Guid.Empty)
          {
            // The next Lp is the highest stored Lp plus one, e.g. a highest of 7 gives 8. If the
            // table is empty or its top Lp is null, lp stays empty and tbLp's validation blocks
            // saving until the user fills it in.
            dtIDEWST = CommonInfo.OpenSQLDataTable("SELECT TOP 1 Lp FROM fktTransmisjaBankCz_typCz ORDER BY Lp desc", false);
            if (dtIDEWST.Rows.Count > 0 && dtIDEWST.Rows[0]["Lp"] != DBNull.Value)
              drv["lp"] = (int)dtIDEWST.Rows[0]["Lp"] + 1;
          }
          else
          { //Kopiowanie z istniejącego
            // Copies from the last saved row: Lp + 1, the same Zawarte and the same payment type.
            // Any null source field stays empty.
            dtIDEWST = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktTransmisjaBankCz_typCz WHERE UID='{0}'", _UIDclone), false);
            if (dtIDEWST.Rows.Count > 0)
            {
              if (dtIDEWST.Rows[0]["Lp"] != DBNull.Value)
                drv["lp"] = (int)dtIDEWST.Rows[0]["Lp"] + 1;
              if (dtIDEWST.Rows[0]["Zawarte"] != DBNull.Value)
                drv["Zawarte"] = (string)dtIDEWST.Rows[0]["Zawarte"];
              if (dtIDEWST.Rows[0]["UID_Typu"] != DBNull.Value)
                drv["UID_Typu"] = (Guid)dtIDEWST.Rows[0]["UID_Typu"];
            }
          }
          drv["Aktualizacja"] = DateTime.Now;
          drv["Uzytkownik"] = CommonInfo.LoginName;

          // ResetBindings(false) refreshes the values only, because the schema is unchanged.
          bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
        }
        else
        {
          drv = bs.Current as DataRowView;
          // The edit stays pending on the row until bs.EndEdit in SaveData commits it.
          drv.BeginEdit();
        }
      }
    }

    private void SaveData()
    {
      // ValidateChildren raises Validating on the enabled controls, so an empty tbLp fails here
      // even if it never had focus.
      if (ValidateChildren(ValidationConstraints.Enabled))
      {
        if (Validate())
        {
          try
          {
            // The user and time stamps are set before EndEdit so they go out in the same insert or
            // update.
            drv["Uzytkownik"] = CommonInfo.LoginName;
            drv["Aktualizacja"] = DateTime.Now;
            bs.EndEdit();
            // The adapter sends InsertCommand for the added row and UpdateCommand for a modified
            // one.
            da.Update(dt);
            if (_UIDPoz == Guid.Empty)
            {
              _UIDclone = (Guid)drv["UID"];
            }
            else
            {
              _UIDclone = _UIDPoz;
            }
            //ODSWIEZ GRIDA i szukaj nowo dodaną pozycję
            frmTransAlg.LoadData(_UIDclone);
            //PO ZAPISIE LUB KLONOWANIU
            if (_UIDPoz == Guid.Empty)
            {
              // OpenData swaps a fresh table into bs, and the existing bindings follow it. Because
              // _UIDclone now holds the saved UID, the new row copies from that row.
              OpenData();// Dodawanie nowej pozycji od razu po poprzedniej - nowy rekord
              tbLp.Focus();
            }
            else
            {
              DialogResult = DialogResult.OK;
              Close();
            }
          }
          catch (SqlException err)
          {
            CommonInfo.SQLErrorHandlerMsg(err);
          }
        }
      }
      else
      {
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      SaveData();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel; // a modal window's Close under Mono is refused while a field fails its check
    }

    private void F_TransCzCollectTyp_Add_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      // KeyPreview on the form lets it see keys before its controls do. A matched accelerator is
      // marked handled; Exit closes, Save saves and Search does nothing.
      AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(accelKey))
      {

        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
          case Accelerators.Exit:
            Close();
            break;
          case Accelerators.Save:
            SaveData();
            break;
          case Accelerators.Search:
            break;
        }
        e.Handled = true;
      }
    }

    private void F_TransCzCollectTyp_Add_Shown(object sender, EventArgs e)
    {

      // The combo's list must exist before its binding, and the data must exist before any
      // binding.
      Slowniki();
      OpenData();
      if (bs.DataSource == null)
      {
        Close();
        return;
      }
      // DataTable column lookup ignores case, so "lp" resolves to Lp. N0 shows a whole number, and
      // OnPropertyChanged writes to the row on each keystroke.
      tbLp.DataBindings.Add("Text", bs, "lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
      tbZawarte.DataBindings.Add("Text", bs, "Zawarte", true, DataSourceUpdateMode.OnPropertyChanged);
      // This replaces the designer's length limit with the database column's size from the filled
      // schema.
      tbZawarte.MaxLength = dt.Columns["Zawarte"].MaxLength;
      cbTypWpl.DataBindings.Add("SelectedValue", bs, "UID_Typu", true, DataSourceUpdateMode.OnPropertyChanged);


      // These are read-only displays of the stamps, bound with the default update mode.
      tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
      tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
    }

    private void tbLp_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbLp, string.Empty);
    }

    private void tbLp_Validating(object sender, CancelEventArgs e)
    {
      // With AutoValidate set to EnableAllowFocusChange, focus can still leave an empty tbLp; the
      // error icon stays until tbLp_Validated clears it.
      e.Cancel = tbLp.TextLength == 0;
      if (e.Cancel)
      {
        errorProv.SetError(tbLp, "Pole musi być wypełnione");
        return;
      }
    }


  }
}
