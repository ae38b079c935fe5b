/*
 * Lets the user edit one row of tslVAT, chosen by rate and country, or add a new one when the rate
 * passed in is empty. The constructor stores the key. Load fills the country list, then OpenData
 * builds a SqlDataAdapter with hand-written insert and update commands, loads the row into dt and
 * binds the controls to it through bs. SaveData stamps the user and time, commits the edit and
 * writes dt back through the same adapter. The caller can then read CurrVAT. dt, bs, da and drv
 * are shared state set by OpenData and used by SaveData, so OpenData must run first.
 */
using System;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;

namespace TorsaTec
{
  public partial class F_VAT_Add : System.Windows.Forms.Form
  {
    /// <summary>
    /// Holds at most the one row matched by the key, or the new row added in OpenData; da.Update
    /// writes it back.
    /// </summary>
    DataTable dt = new DataTable();
    DataTable dtKraje = new DataTable();
    /// <summary>
    /// The row being edited; it is set only after OpenData succeeds, and SaveData and CurrVAT
    /// depend on it.
    /// </summary>
    System.Data.DataRowView drv;
    BindingSource bs = new BindingSource();
    /// <summary>
    /// Key of the row to edit; an empty string means a new row is added instead.
    /// </summary>
    private readonly string _VAT;
    /// <summary>
    /// Country part of the key; an empty string matches rows whose IDKraju is NULL or empty.
    /// </summary>
    private readonly string _IDKraju;
    private SqlDataAdapter da;

    /// <summary>Edytuj przekazaną stawkę VAT. Lub dodaj nową gdy przekazany zostanie pusty łańcuch</summary>
    public F_VAT_Add(string VAT, string IDKraju = "")
    {
      InitializeComponent();

      _VAT = VAT;
      _IDKraju = IDKraju;
    }

    /// <summary>Bieżąca wartość stawki VAT utworzonej, edytowanej</summary>
    public string CurrVAT
    {
      // Reads the row's current value, so after a save it returns the rate the user typed, not the
      // one passed to the constructor.
      get { return Convert.ToString(this.drv["VAT"]); }
    }

    private void SaveData()
    {
      // Runs Validating on enabled children only, so the disabled country combo is skipped and an
      // empty rate blocks the save.
      if (!this.ValidateChildren(ValidationConstraints.Enabled))
      { MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

      if (!Validate()) return;

      try
      {
        // User and time are set before EndEdit so they are part of the committed row that gets
        // written.
        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
        drv["Aktualizacja"] = DateTime.Now;

        // EndEdit commits the pending edit. A new row then stays Added and an edited row becomes
        // Modified, which decides whether da.Update runs the INSERT or the UPDATE command.
        bs.EndEdit();
        da.Update(dt);

        // The caller sees OK only when the write succeeded; on an exception the form stays open
        // with the edit still in place.
        DialogResult = DialogResult.OK;

        Close();
      }
      catch (Exception er)
      {
        MessageBox.Show(er.Message, "Błąd");
      }
    }

    private void OpenData()
    {
      bool lOK = false;
      try
      {
        SqlCommand selC;

        // ISNULL on the column plus the null-coalesced parameter let an empty IDKraju match NULL
        // in the table.
        selC = new SqlCommand("select VAT, IDKraju, Aktualny, WymaganeKWiU, OdwrotneObciazenie, Podpowiadac,Aktualizacja, Uzytkownik" +
          " from tslVAT WHERE VAT=@VAT AND ISNULL(IDKraju,'')=@IDKraju",
          lanroVio.CommonInfo.Conn);
        selC.Parameters.AddWithValue("@VAT", _VAT);
        selC.Parameters.AddWithValue("@IDKraju", _IDKraju ?? string.Empty);
        da = new SqlDataAdapter(selC);
        // AddWithKey loads key and schema details along with the data, which the MaxLength read
        // further down relies on.
        da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

        // INSERT comand
        SqlCommand sInsCmd = new SqlCommand(@"INSERT INTO tslVAT
                                                        (VAT, IDKraju, Aktualny, WymaganeKWiU, OdwrotneObciazenie, Podpowiadac,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@VAT, @IDKraju, @Aktualny, @WymaganeKWiU, @OdwrotneObciazenie, @Podpowiadac,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

        // UPDATE comand
        SqlCommand sUpdCmd = new SqlCommand(@"UPDATE tslVAT SET
                                                        VAT=@VAT, IDKraju=@IDKraju, Aktualny=@Aktualny, WymaganeKWiU=@WymaganeKWiU, OdwrotneObciazenie=@OdwrotneObciazenie, 
                                                        Podpowiadac=@Podpowiadac,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE VAT=@VATOryg AND ISNULL(IDKraju,'')=ISNULL(@IDKrajuOryg,'')", da.SelectCommand.Connection);

        //Insert
        string param = "VAT";
        sInsCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
        sInsCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sInsCmd.Parameters["@" + param].SourceColumn = param;

        param = "IDKraju";
        sInsCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
        sInsCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sInsCmd.Parameters["@" + param].SourceColumn = param;

        param = "Aktualny";
        sInsCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
        sInsCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sInsCmd.Parameters["@" + param].SourceColumn = param;

        param = "WymaganeKWiU";
        sInsCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
        sInsCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sInsCmd.Parameters["@" + param].SourceColumn = param;

        param = "OdwrotneObciazenie";
        sInsCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
        sInsCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sInsCmd.Parameters["@" + param].SourceColumn = param;

        param = "Podpowiadac";
        sInsCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
        sInsCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sInsCmd.Parameters["@" + param].SourceColumn = param;

        param = "Aktualizacja";
        sInsCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
        sInsCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sInsCmd.Parameters["@" + param].SourceColumn = param;

        param = "Uzytkownik";
        sInsCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
        sInsCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sInsCmd.Parameters["@" + param].SourceColumn = param;

        //Update
        param = "VATOryg";
        // The WHERE clause uses Original values, so the key can be changed during an edit. For
        // example, changing rate "23" to "22" sends @VATOryg = 23 and @VAT = 22, and the old row
        // is updated in place.
        sUpdCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
        sUpdCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Original;
        sUpdCmd.Parameters["@" + param].SourceColumn = "VAT";
        param = "IDKrajuOryg";
        // ISNULL is applied on both sides in the UPDATE, so an original NULL or empty country
        // still finds its row.
        sUpdCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
        sUpdCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Original;
        sUpdCmd.Parameters["@" + param].SourceColumn = "IDKraju";

        param = "VAT";
        sUpdCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
        sUpdCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sUpdCmd.Parameters["@" + param].SourceColumn = param;

        param = "IDKraju";
        sUpdCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
        sUpdCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sUpdCmd.Parameters["@" + param].SourceColumn = param;

        param = "Aktualny";
        sUpdCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
        sUpdCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sUpdCmd.Parameters["@" + param].SourceColumn = param;

        param = "WymaganeKWiU";
        sUpdCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
        sUpdCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sUpdCmd.Parameters["@" + param].SourceColumn = param;

        param = "OdwrotneObciazenie";
        sUpdCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
        sUpdCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sUpdCmd.Parameters["@" + param].SourceColumn = param;

        param = "Podpowiadac";
        sUpdCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
        sUpdCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sUpdCmd.Parameters["@" + param].SourceColumn = param;

        param = "Aktualizacja";
        sUpdCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
        sUpdCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sUpdCmd.Parameters["@" + param].SourceColumn = param;

        param = "Uzytkownik";
        sUpdCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
        sUpdCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
        sUpdCmd.Parameters["@" + param].SourceColumn = param;

        da.InsertCommand = sInsCmd;
        da.UpdateCommand = sUpdCmd;

        // After the commands are set up, Fill loads zero rows for a new entry or the matching row
        // for an edit.
        da.Fill(dt);

        lOK = true;
      }
      catch (Exception er)
      {
        MessageBox.Show(er.Message);
      }

      // Binding and row setup are skipped when loading failed, and in that case drv stays null.
      if (lOK)
      {
        bs.DataSource = dt;

        // OnPropertyChanged pushes each keystroke or click into the row at once, so SaveData sees
        // the latest values without leaving the control.
        tbStawka.DataBindings.Add("Text", bs, "VAT", true, DataSourceUpdateMode.OnPropertyChanged);
        // Limits input to the column width the database reported.
        tbStawka.MaxLength = dt.Columns["VAT"].MaxLength;

        chbAktualny.DataBindings.Add("Checked", bs, "Aktualny", true, DataSourceUpdateMode.OnPropertyChanged);
        chbWymaganeKWiU.DataBindings.Add("Checked", bs, "WymaganeKWiU", true, DataSourceUpdateMode.OnPropertyChanged);
        chbOdwrotneObciazenie.DataBindings.Add("Checked", bs, "OdwrotneObciazenie", true, DataSourceUpdateMode.OnPropertyChanged);
        chbPodpowiadac.DataBindings.Add("Checked", bs, "Podpowiadac", true, DataSourceUpdateMode.OnPropertyChanged);
        cbKrajVAT.DataBindings.Add("SelectedValue", bs, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);

        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

        if (_VAT.Length == 0)
        {
          // AddNew appends a row to dt and makes it Current. The defaults are then written
          // straight into it, and ResetCurrentItem refreshes the bound controls to show them.
          bs.AddNew();

          drv = bs.Current as System.Data.DataRowView;
          drv["Aktualny"] = true;
          // The country comes from the constructor, because the combo is disabled and cannot
          // change it.
          drv["IDKraju"] = _IDKraju;
          drv["WymaganeKWIU"] = false;
          drv["OdwrotneObciazenie"] = false;
          drv["Podpowiadac"] = false;
          drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;

          bs.ResetCurrentItem();
        }
        else
        {
          drv = bs.Current as System.Data.DataRowView;
          // Begins an edit on the loaded row so that the EndEdit in SaveData closes it.
          drv.BeginEdit();
        }
      }
    }

    private void F_VAT_Add_Load(object sender, EventArgs e)
    {
      // The first row gives an empty IDKraju for the default entry. The rest lists only countries
      // marked UE=1.
      dtKraje = lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT '' AS IDKraju, ' domyślne dla bieżącej waluty' AS Nazwa UNION ALL
SELECT IDKraju, IDKraju + ' - ' + Nazwa AS Nazwa FROM tslKraje WHERE UE=1", false, null);

      cbKrajVAT.DisplayMember = "Nazwa";
      cbKrajVAT.ValueMember = "IDKRaju";
      cbKrajVAT.DataSource = dtKraje;
      // The combo has to be filled and selected before OpenData binds SelectedValue to the row.
      cbKrajVAT.SelectedValue = _IDKraju;

      OpenData();
    }

    /// <summary>
    /// KeyPreview on the form routes keys here before the focused control gets them.
    /// </summary>
    private void F_VAT_Add_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      lanroVio.AcceleratorKey accelKey = new lanroVio.AcceleratorKey(e.KeyData);

      // Any key found in the accelerator table is marked handled, even if its action is neither
      // Exit nor Save.
      if (lanroVio.Parametry.accelHash.ContainsKey(accelKey))
      {
        switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
        {
          case lanroVio.Accelerators.Exit:
            Close();
            break;

          case lanroVio.Accelerators.Save:
            SaveData();
            break;
        }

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

    /// <summary>
    /// An empty rate cancels validation and shows an error icon. The form's AutoValidate setting
    /// still allows focus to move away.
    /// </summary>
    private void tbStawka_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = tbStawka.Text.Length == 0;
      if (e.Cancel)
      {
        errorProv.SetError(tbStawka, "Stawka jest polem wymaganym");
      }
    }

    /// <summary>
    /// Clears the error icon once the field passes.
    /// </summary>
    private void tbStawka_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbStawka, String.Empty);
    }
  }
}
