/*
 * Adds or edits one row of fkrZest_Nazwa for a given JK value, with the row picked by its Guid. On
 * load, OpenData shows the unit name in LJedn and fills dt with the row matching _UID, using an
 * adapter whose insert and update commands map their parameters to columns. It then binds the text
 * boxes through bs; an empty Guid instead adds a new row with a fresh Guid and the next free
 * number. The Validating handlers stop an empty name and a missing or duplicate number. SaveData,
 * reached from the Save button or an accelerator key, stamps the user and date, writes the row
 * through da.Update and closes with OK.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Data.Common;
using BrightIdeasSoftware;
using lanroVio;

namespace SYRORIX
{
  // formatka dodawania pozycji wykazu zestawien
  public partial class F_ContrA_Add : System.Windows.Forms.Form
  {
    /// <summary>
    /// Row being edited; it stays null unless OpenData got past the fill, and SaveData then does
    /// nothing.
    /// </summary>
    private DataRowView drv = null;
    private readonly short _JK = 0;


    /// <summary>
    /// Guid.Empty means add mode until OpenData replaces it with a newly generated Guid.
    /// </summary>
    private Guid _UID = Guid.Empty;
    /// <summary>
    /// Created in OpenData and paired with dt; SaveData relies on both coming from the same
    /// successful load.
    /// </summary>
    private Microsoft.Data.SqlClient.SqlDataAdapter da;
    private System.Data.DataTable dt = new System.Data.DataTable();
    private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();

    public F_ContrA_Add(short JK, Guid UIDz)
    {
      InitializeComponent();
      _JK = JK;
      if (UIDz != Guid.Empty)
      {
        _UID = UIDz;
      }

    }
    /// <summary>
    /// Read by the caller after the dialog closes; in add mode it holds the Guid generated in
    /// OpenData.
    /// </summary>
    public Guid UIDins
    {
      get { return _UID; }
    }
    private void SaveData()
    {
      if (drv == null)
      {
        return;
      }
      // If this returns false, the method ends with no message; the warning below appears only
      // when Validate fails.
      if (ValidateChildren(ValidationConstraints.Enabled)) // sprawdz poprawnosc wszystkich aktywnych pol
      {
        if (this.Validate())
        {
          try
          {
            drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
            // Only the date part is stored, so the time written when the row was created in
            // OpenData is replaced here.
            drv["Aktualizacja"] = DateTime.Now.Date;

            // Commits the pending AddNew or BeginEdit into dt, so Update sees the row as Added or
            // Modified and sends it.
            bs.EndEdit();
            // A new row goes through InsertCommand and an edited row through UpdateCommand; no
            // DeleteCommand is set.
            da.Update(dt);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
          }     // próba stwierdzić co poszło nie tak, wyjście z funkcji
          catch (SqlException ez)
          {
            // The dialog stays open with the entered values, so the user can correct them and save
            // again.
            lanroVio.CommonInfo.SQLErrorHandlerMsg(ez);
          }
        }
        else
        {
          MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }

    private void OpenData()
    {
      LJedn.Text = "";
      // With no matching row LJedn stays blank; JK 5 with name "X" shows "5 - X".
      DataTable dtTmp = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT Nazwa FROM fksJednKalk  WHERE JK={_JK}", false, null);
      if (dtTmp.Rows.Count != 0)
      {
        LJedn.Text =  Convert.ToString(_JK) + " - " + (string)dtTmp.Rows[0]["Nazwa"];
      }

      bool ok_ = false;
      try
      {
        // pobierz dane z tabeli , jesli tabela jest pusta stwórz nowy wiersz
        dt = new System.Data.DataTable();
        Microsoft.Data.SqlClient.SqlCommand sqlInitSMP = new Microsoft.Data.SqlClient.SqlCommand($"SELECT *  FROM fkrZest_Nazwa WHERE UID='{_UID}'", lanroVio.CommonInfo.Conn);
        da = new Microsoft.Data.SqlClient.SqlDataAdapter(sqlInitSMP);
        da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

        string sqlIns = @"INSERT INTO fkrZest_Nazwa (UID,JK,Zestawienie,Nazwa,Aktualizacja,Uzytkownik)
                        VALUES (@UID,@JK,@Zestawienie,@Nazwa,@Aktualizacja, @Uzytkownik)";
        // The update sets no JK and finds the row by UID, so an edit keeps the row under its
        // original JK.
        string sqlUpd = @"UPDATE fkrZest_Nazwa   SET Zestawienie=@Zestawienie,Nazwa=@Nazwa, 
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE UID=@UID";

        Microsoft.Data.SqlClient.SqlCommand insCom = new Microsoft.Data.SqlClient.SqlCommand(sqlIns, da.SelectCommand.Connection);
        Microsoft.Data.SqlClient.SqlCommand updCom = new Microsoft.Data.SqlClient.SqlCommand(sqlUpd, da.SelectCommand.Connection);

        // Every parameter is bound to the column of the same name with the Current version, so
        // Update sends the values as edited in dt.
        string prefix = "@", pkName;

        pkName = "UID";
        insCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.UniqueIdentifier));
        insCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        insCom.Parameters[prefix + pkName].SourceColumn = pkName;

        pkName = "JK";
        insCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.SmallInt));
        insCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        insCom.Parameters[prefix + pkName].SourceColumn = pkName;
        pkName = "Zestawienie";
        insCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.Int));
        insCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        insCom.Parameters[prefix + pkName].SourceColumn = pkName;

        pkName = "Nazwa";
        insCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.VarChar));
        insCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        insCom.Parameters[prefix + pkName].SourceColumn = pkName;

        pkName = "Aktualizacja";
        insCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.DateTime));
        insCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        insCom.Parameters[prefix + pkName].SourceColumn = pkName;

        pkName = "Uzytkownik";
        insCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.NVarChar));
        insCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        insCom.Parameters[prefix + pkName].SourceColumn = pkName;

        pkName = "UID";
        updCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.UniqueIdentifier));
        updCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        updCom.Parameters[prefix + pkName].SourceColumn = pkName;
        pkName = "Zestawienie";
        updCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.Int));
        updCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        updCom.Parameters[prefix + pkName].SourceColumn = pkName;
        pkName = "Nazwa";
        updCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.VarChar));
        updCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        updCom.Parameters[prefix + pkName].SourceColumn = pkName;

        pkName = "Aktualizacja";
        updCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.DateTime));
        updCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        updCom.Parameters[prefix + pkName].SourceColumn = pkName;
        pkName = "Uzytkownik";
        updCom.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter(prefix + pkName, System.Data.SqlDbType.NVarChar));
        updCom.Parameters[prefix + pkName].SourceVersion = System.Data.DataRowVersion.Current;
        updCom.Parameters[prefix + pkName].SourceColumn = pkName;
        da.InsertCommand = insCom;
        da.UpdateCommand = updCom;
        da.Fill(dt);
        ok_ = true;
      }
      catch (Exception ez)
      {
        // After a failure no bindings are made and drv stays null, so saving does nothing.
        System.Windows.Forms.MessageBox.Show(ez.Message);
      }
      if (ok_ == true)
      {
        bs.DataSource = dt;
        // OnValidation pushes typed text into the row only after the box's Validating passes, so a
        // rejected number or empty name never reaches dt.
        tbNumer.DataBindings.Add("Text", bs, "Zestawienie", true, DataSourceUpdateMode.OnValidation);
        tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnValidation);
        tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
        // These boxes are read-only, so their default bindings only display the stamped values.
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

        if (_UID == Guid.Empty)
        {
          _UID = Guid.NewGuid();
          // AddNew appends a row to dt through bs and makes it Current, so drv below is that new
          // row.
          bs.AddNew();
          drv = bs.Current as System.Data.DataRowView;
          drv["UID"] = _UID;
          drv["JK"] = _JK;
          drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
          // pobierz nr pozycji o 1 wieksza od istniejacej
          dtTmp = new System.Data.DataTable();
          // Numbers below 1000 are ignored: with 7, 1000 and 1004 stored the new row gets 1005,
          // and with none at or above 1000 it gets 1000.
          dtTmp = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT TOP 1 Zestawienie FROM fkrZest_Nazwa  WHERE  (JK={_JK}) AND (Zestawienie>=1000) ORDER BY Zestawienie DESC", false, null);
          if (dtTmp.Rows.Count != 0)
          {
            drv["Zestawienie"] = 1 + Convert.ToInt32(dtTmp.Rows[0]["Zestawienie"]);
          }
          else
          {
            drv["Zestawienie"] = 1000;
          }

          // Refreshes the bound boxes so they show the values written straight into drv.
          bs.ResetCurrentItem();
        }
        else
        {
          drv = bs.Current as System.Data.DataRowView;
          // Opens an edit that bs.EndEdit in SaveData commits as one change.
          drv.BeginEdit();
        }
      }



    }

    private void F_ContrA_Add_Load(object sender, EventArgs e)
    {
      OpenData();
    }
    private void F_ContrA_Add_KeyDown(object sender, KeyEventArgs e)
    {
      // Keys not found among the accelerators stay unhandled and reach the focused control as
      // usual.
      e.Handled = false;
      lanroVio.AcceleratorKey k = new lanroVio.AcceleratorKey(e.KeyData);
      if (lanroVio.Parametry.accelHash.ContainsKey(k))
      {
        // Only Exit and Save act; any other accelerator is marked handled without an action.
        switch (((Accelerators)lanroVio.Parametry.accelHash[e.KeyData]))
        {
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
    private void btnSave_Click(object sender, EventArgs e)
    {
      SaveData();
    }
    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void tbNumer_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbNumer, string.Empty);
    }
    private void tbNumer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // An empty box fails at once with no database query.
      e.Cancel = (tbNumer.TextLength == 0);
      if (e.Cancel)
      {
        errorProv.SetError(tbNumer, "Numer musi być !!!");
      }
      else
      {
        int numer;
        // TryParse also rejects digit strings beyond the int range, such as eleven digits, which
        // DigitsOnly input still allows.
        if (!int.TryParse(tbNumer.Text, out numer))
        {
          e.Cancel = true;
          errorProv.SetError(tbNumer, "Numer musi być !!!");
          return;
        }

        // Counts other rows with the same JK and number, leaving out this row's UID, so an edited
        // row keeps its own number; in add mode _UID is already the new Guid.
        System.Data.DataTable dtTmp = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT il=count(*)  FROM fkrZest_Nazwa  WHERE (JK={_JK}) AND (Zestawienie= {numer}) AND (UID <>'{_UID}')", false, null);
        // An empty result is treated as no duplicate, so the number is accepted.
        if (dtTmp.Rows.Count != 0)
        {
          if ((int)dtTmp.Rows[0]["il"] > 0)
          {
            e.Cancel = true;
            errorProv.SetError(tbNumer, "Taki numer już jest !!!");
          }
        }
      }
    }

    private void tbNazwa_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbNazwa, string.Empty);
    }
    /// <summary>
    /// Only emptiness is checked here; the length limit comes from MaxLength set in OpenData.
    /// </summary>
    private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = (tbNazwa.TextLength == 0);
      if (e.Cancel)
      {
        errorProv.SetError(tbNazwa, "Nazwa musi być !!!");
      }
    }
  }
}
