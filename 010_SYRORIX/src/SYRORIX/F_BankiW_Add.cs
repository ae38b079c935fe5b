/*
 * Edits one row of fksBankiWlasne: a new row when the form is built with IDPoz -1, otherwise the
 * row with that ID. Load fills the two lookup lists first. Shown then calls OpenData, which builds
 * the adapter and its insert and update commands, fills dt, binds every control through bs, and
 * either adds a row with defaults or begins editing the loaded one. SaveData, reached by button or
 * accelerator, runs the field validators, commits the edit and lets the adapter write the row,
 * closing with DialogResult.OK on success.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
  public partial class F_BankiW_Add : Form
  {
    /// <summary>
    /// Row ID to edit; -1 makes OpenData append a new row instead of editing a loaded one.
    /// </summary>
    readonly private int _IDPoz;
    /// <summary>
    /// Receives the selected row and its schema from da, and is written back by da.Update in
    /// SaveData.
    /// </summary>
    readonly private DataTable dt = new DataTable();
    /// <summary>
    /// Built in Load with two rows, ID 0 and 1, as the list behind cbTypPrzenJPK and the TypK
    /// column.
    /// </summary>
    readonly private DataTable dtSposobPrzenJPK = new DataTable();
    /// <summary>
    /// Single binding point between the controls and dt; its current item is the row being edited.
    /// </summary>
    readonly private BindingSource bs = new BindingSource();
    /// <summary>
    /// Written into the JK column of new rows only.
    /// </summary>
    readonly private short _JK = -1;
    private string _RK = string.Empty;
    /// <summary>
    /// Created in OpenData, which must have run before SaveData can call Update on it.
    /// </summary>
    private Microsoft.Data.SqlClient.SqlDataAdapter da;
    private DataTable dtRK = new DataTable();
    /// <summary>
    /// View of the edited row, set in OpenData; CurrID reads from it.
    /// </summary>
    private DataRowView drv;
    /// <summary>
    /// Currency codes from tslWaluta, used as both text and value of cbWaluta.
    /// </summary>
    private DataTable dtWaluta = new DataTable();

    /// <summary>
    /// Only stores the arguments; no data is read until the form is shown.
    /// </summary>
    public F_BankiW_Add(int IDPoz, short JK)
    {
      InitializeComponent();
      _IDPoz = IDPoz;
      _JK = JK;
    }

    /// <summary>
    /// For a new row this yields the database identity after saving, because the insert command
    /// ends with SELECT ID=SCOPE_IDENTITY() and the command's default UpdatedRowSource copies that
    /// returned ID into the row.
    /// </summary>
    public int CurrID => Convert.ToInt32(drv["ID"]);

    /// <summary>
    /// Reports a failed SqlException and keeps the form open with the edits, so the user can
    /// correct and retry; other exceptions from the save are not caught here.
    /// </summary>
    private void SaveData()
    {
      // Raises Validating on every enabled child, so the name and account checks run even for
      // fields never focused; any cancel gives the warning below.
      if (ValidateChildren(ValidationConstraints.Enabled))
      {
        if (Validate())
        {
          try
          {
            // Commits the pending edit; the adapter parameters read the Current row version, which
            // holds the typed values only after the edit ends.
            bs.EndEdit();
            // An Added row (the -1 case) goes through InsertCommand, a Modified row through
            // UpdateCommand; an unchanged row sends nothing and the form still closes with OK.
            da.Update(dt);
            DialogResult = DialogResult.OK;
            Close();
          }
          catch (Microsoft.Data.SqlClient.SqlException ex)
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
      bool FillDataTable = false;
      try
      {
        // With ID -1 the query is still run, so dt gets its columns even when the new-row path is
        // taken.
        Microsoft.Data.SqlClient.SqlCommand cmdOpen = new Microsoft.Data.SqlClient.SqlCommand($"select * from fksBankiWlasne WHERE ID={_IDPoz}", lanroVio.CommonInfo.Conn);
        da = new Microsoft.Data.SqlClient.SqlDataAdapter(cmdOpen);
        // AddWithKey loads key and length information, which gives dt.Columns[...].MaxLength the
        // limits copied to the text boxes below.
        da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

        #region Zapytania INSERT, UPDATE

        // RK is written as the literal 'R' rather than a parameter, matching the default set on
        // new rows.
        Microsoft.Data.SqlClient.SqlCommand cmdInsert = new Microsoft.Data.SqlClient.SqlCommand("insert into fksBankiWlasne " +
                      "(Domyslny, JK, Nazwa, Konto, SWIFT, NazwaKonta, CIF, FormatDoBanku, " +
                      "KontoK, TypD, IDWaluty, TypK, RK, Nieaktywny, Aktualizacja, Uzytkownik)" +
                      "VALUES " +
                      "(@Domyslny, @JK, @Nazwa, @Konto, @SWIFT, @NazwaKonta, @CIF, @FormatDoBanku, " +
                      "@KontoK, @TypD, @IDWaluty, @TypK, 'R', @Nieaktywny, @Aktualizacja, @Uzytkownik);" +
                      "SELECT ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);

        // The row is located by ID alone; like the insert, RK is fixed to 'R'.
        Microsoft.Data.SqlClient.SqlCommand cmdUpdate = new Microsoft.Data.SqlClient.SqlCommand("UPDATE fksBankiWlasne " + 
                      "SET Domyslny=@Domyslny, JK=@JK, Nazwa=@Nazwa, Konto=@Konto, SWIFT=@SWIFT, NazwaKonta=@NazwaKonta, CIF=@CIF, FormatDoBanku=@FormatDoBanku, " +
                      "KontoK=@KontoK, TypD=@TypD, IDWaluty=@IDWaluty, TypK=@TypK, RK='R', Nieaktywny=@Nieaktywny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik " +
                      "WHERE ID=@ID", da.SelectCommand.Connection);


        // Each line adds a parameter named "@" plus the column name and maps it to the dt column
        // of the same name; the insert gets 15 parameters, the update the same 15 plus ID.
        string dParam = "Domyslny"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, SqlDbType.Bit)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "JK"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, SqlDbType.SmallInt)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Nazwa"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Konto"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "SWIFT"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, SqlDbType.VarChar)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "NazwaKonta"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "FormatDoBanku"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "CIF"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "KontoK"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "TypD"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "IDWaluty"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "TypK"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.TinyInt)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Nieaktywny"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, SqlDbType.Bit)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Aktualizacja"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, SqlDbType.DateTime)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Uzytkownik"; cmdInsert.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdInsert.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + dParam].SourceColumn = dParam;
 
        dParam = "ID"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, SqlDbType.Int)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Domyslny"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, SqlDbType.Bit)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "JK"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, SqlDbType.SmallInt)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Nazwa"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Konto"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "SWIFT"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.VarChar)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "NazwaKonta"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "FormatDoBanku"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "CIF"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "KontoK"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "TypD"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "IDWaluty"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "TypK"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.TinyInt)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Nieaktywny"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, SqlDbType.Bit)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Aktualizacja"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, SqlDbType.DateTime)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;
        dParam = "Uzytkownik"; cmdUpdate.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + dParam, System.Data.SqlDbType.NVarChar)); cmdUpdate.Parameters["@" + dParam].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + dParam].SourceColumn = dParam;

        da.InsertCommand = cmdInsert;
        da.UpdateCommand = cmdUpdate;

        #endregion

        // On success the flag below allows binding; if anything above throws, only the message is
        // shown and the controls stay unbound.
        da.Fill(dt);
        FillDataTable = true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }

      if (FillDataTable)
      {
        bs.DataSource = dt;

        // Each text box is bound to its column and limited to that column's database length.
        tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
        tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
        tbNazwaWlasna.DataBindings.Add("Text", bs, "NazwaKonta");
        tbNazwaWlasna.MaxLength = dt.Columns["NazwaKonta"].MaxLength;
        tbKonto.DataBindings.Add("Text", bs, "Konto");
        tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
        // The column is named SWIFT in SQL; the DataTable lookup falls back to a case-insensitive
        // match, so "Swift" resolves to it.
        tbSwift.DataBindings.Add("Text", bs, "Swift");
        tbSwift.MaxLength = dt.Columns["Swift"].MaxLength;
        tbCIF.DataBindings.Add("Text", bs, "CIF");
        tbCIF.MaxLength = dt.Columns["CIF"].MaxLength;

        // OnPropertyChanged writes each new selection into the row at once, instead of waiting for
        // the combo to validate.
        cbTypPrzenJPK.DataBindings.Add("SelectedValue", bs, "TypK", true, DataSourceUpdateMode.OnPropertyChanged);
        cbWaluta.DataBindings.Add("SelectedValue", bs, "IDWaluty", true, DataSourceUpdateMode.OnPropertyChanged);

        tbKontoK.DataBindings.Add("Text", bs, "KontoK");
        tbKontoK.MaxLength = dt.Columns["KontoK"].MaxLength;
        tbTypD.DataBindings.Add("Text", bs, "TypD");
        tbTypD.MaxLength = dt.Columns["TypD"].MaxLength;
        // These two boxes are disabled, so they only display values; for new rows they come from
        // the defaults set below.
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        cbSetAsDefault.DataBindings.Add("Checked", bs, "Domyslny");
 
        // Defaults cover the columns the user may not touch; TypK 0 selects the "bez pozycji z
        // podanego konta" entry, and ResetCurrentItem makes the bound controls show the values
        // written straight into drv.
        if (_IDPoz == -1)
        {
          bs.AddNew();
          drv = bs.Current as DataRowView;
          drv["RK"] = "R";
          drv["JK"] = _JK;
          drv["Nazwa"] = string.Empty;
          drv["Konto"] = string.Empty;
          drv["Nieaktywny"] = false;
          drv["TypK"] = 0;
          drv["Domyslny"] = false;
          drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
          drv["Aktualizacja"] = System.DateTime.Now;
          bs.ResetCurrentItem();
        }
        else
          (drv = bs.Current as DataRowView).BeginEdit();
      }
    }

    /// <summary>
    /// Runs before Shown, so both lookup lists exist by the time OpenData binds SelectedValue to
    /// TypK and IDWaluty.
    /// </summary>
    private void F_JK_Banki_Add_Load(object sender, EventArgs e)
    {
      // The ID column is byte-typed, so the strings "0" and "1" below are converted to byte when
      // stored in the row.
      DataColumn ColSP = new DataColumn("ID", typeof(byte));
      dtSposobPrzenJPK.Columns.Add(ColSP);
      ColSP = new DataColumn("Nazwa", typeof(string));
      dtSposobPrzenJPK.Columns.Add(ColSP);
      DataRow drSP = dtSposobPrzenJPK.NewRow();
      drSP[0] = "0";
      drSP[1] = "bez pozycji z podanego konta";
      dtSposobPrzenJPK.Rows.Add(drSP);
      drSP = dtSposobPrzenJPK.NewRow();
      drSP[0] = "1";
      drSP[1] = "tylko z podanego konta";
      dtSposobPrzenJPK.Rows.Add(drSP);
      // DisplayMember and ValueMember are set before DataSource so the combo binds straight to the
      // intended columns.
      cbTypPrzenJPK.DisplayMember = "Nazwa";
      cbTypPrzenJPK.ValueMember = "ID";
      cbTypPrzenJPK.DataSource = dtSposobPrzenJPK;

      // The code serves as both display text and value, so IDWaluty in the row holds the code
      // itself.
      dtWaluta = lanroVio.CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty", false);
      cbWaluta.DisplayMember = "IDWaluty";
      cbWaluta.ValueMember = "IDWaluty";
      cbWaluta.DataSource = dtWaluta;
    }

    /// <summary>
    /// Loading here rather than in Load keeps the data after the lookup lists built in Load.
    /// </summary>
    private void F_JK_Banki_Add_Shown(object sender, EventArgs e)
    {
      OpenData();
    }

    private void btnSave_Click(object sender, System.EventArgs e)
    {
      SaveData();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Works because the designer sets KeyPreview, so the form sees keys before the focused
    /// control. Any key found in the accelerator table is marked handled, even one mapped to an
    /// action other than Exit or Save, so it does not reach the control.
    /// </summary>
    private void F_JK_Banki_Add_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      lanroVio.AcceleratorKey aKey = new lanroVio.AcceleratorKey(e.KeyData);
      if (lanroVio.Parametry.accelHash.ContainsKey(aKey))
      {
        switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
        {
          case lanroVio.Accelerators.Exit:
            {
              Close();
              break;
            }
          case lanroVio.Accelerators.Save:
            {
              SaveData();
              break;
            }
        }
        e.Handled = true;
      }
    }
    /// <summary>
    /// With AutoValidate set to EnableAllowFocusChange, focus may still leave an empty name; the
    /// error icon stays and SaveData blocks the save through ValidateChildren.
    /// </summary>
    private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = tbNazwa.TextLength == 0;
      if (e.Cancel)
      {
        errorProv.SetError(tbNazwa, "Nazwa jest wymagana");
      }
    }

    /// <summary>
    /// Clears the icon once the name has passed validation.
    /// </summary>
    private void tbNazwa_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbNazwa, string.Empty);
    }

    /// <summary>
    /// The check is skipped while the account group is disabled. An empty account shows a message
    /// box and cancels, without an error icon.
    /// </summary>
    private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Walidacja statyczna jest uzależniona od zawartości innego pola

      if (!gbDaneKonta.Enabled)
        return;

      e.Cancel = (tbKonto.Text.Length == 0);
      if (e.Cancel)
      {
        MessageBox.Show("Konto musi być wypełnione");
        return;
      }

      // A number that fails the IBAN check can still be accepted: answering Yes keeps it,
      // answering No cancels validation and marks the field.
      if (!lanroVio.CommonInfo.IsValidIBAN(tbKonto.Text))
      {
        e.Cancel = (MessageBox.Show("Konto bankowe wydaje się nieprawidłowe, czy przyjąć je mimo to jako prawidłowe", "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No);
        if (e.Cancel)
          errorProv.SetError(tbKonto, "Konto bankowe wydaje się nieprawidłowe");
      }
    }

    /// <summary>
    /// Clears any IBAN warning icon once the account has been accepted.
    /// </summary>
    private void tbKonto_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbKonto, string.Empty);
    }

    #region EventHandlers

    #region cb Leave

    /// <summary>
    /// When the user has cleared the currency text, the combo's text alone does not change
    /// SelectedValue, so DBNull is set and pushed through the control's only binding, storing null
    /// in IDWaluty.
    /// </summary>
    private void cbWaluta_Leave(object sender, EventArgs e)
    {
      ComboBox cb = sender as ComboBox;
      if (cb.Focused && cb.Text.Length == 0)
      {
        cbWaluta.SelectedValue = DBNull.Value;
        cbWaluta.DataBindings[0].WriteValue();
      }
    }

    #endregion

    #endregion
  }
}
