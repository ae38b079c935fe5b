/*
 * A Windows Forms dialog that adds or edits one row of tblKlienciStaleIndeksy: a customer, a WK
 * and index, quantity, price, cyclicity, date range and description. The Load handler fills the
 * two combo boxes first, then OpenData loads the row by UID through a SqlDataAdapter with
 * parameterized insert and update commands. When the UID is empty it creates a new row instead,
 * optionally copying fields from the clone UID, and binds every control to that single row.
 * Validating handlers check the customer, index, quantity and price. SaveData needs them all to
 * pass, stamps the user and time, commits the edit and writes the table back through the adapter
 * before closing with OK.
 */
namespace ElteTec
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Data;
  using Microsoft.Data.SqlClient;
  
  using lanroVio;
  using gnCommonControls;
  
  /// <summary>
  /// DialogResult becomes OK only after a successful save; Exit, Escape (CancelButton) and the Exit
  /// accelerator close without it, so a caller can test for OK before reloading its list.
  /// </summary>
  public class F_IndeksyCykliczne_Add : System.Windows.Forms.Form
  {
    /// <summary>
    /// The row being edited, set only by OpenData; SaveData, the two search methods and the mask
    /// menu write to it directly, so it must be set before any of them run.
    /// </summary>
    private System.Data.DataRowView drv;
    /// <summary>
    /// Key of the row to edit; Guid.Empty means a new row is created in OpenData.
    /// </summary>
    private readonly System.Guid _UID;
    /// <summary>
    /// Read only when _UID is empty; a non-empty value copies most fields of that existing row into
    /// the new one.
    /// </summary>
    private readonly System.Guid _UID4Clone = System.Guid.Empty;
    /// <summary>
    /// Links dt to the controls; its Current item is drv, and ResetCurrentItem is called after
    /// direct writes to drv so the controls show them.
    /// </summary>
    private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
    /// <summary>
    /// Holds the row selected by UID (or the new row) and is what da.Update writes back.
    /// </summary>
    private System.Data.DataTable dt;
    /// <summary>
    /// Replaced through the out parameter in OpenDictionaries; the empty table only stands until
    /// then.
    /// </summary>
    private DataTable tslKartMag = new DataTable();
    private DataTable tslCyklicznosc = new DataTable();
    /// <summary>
    /// Created in OpenData and used again by SaveData; the row state picks its InsertCommand or
    /// UpdateCommand.
    /// </summary>
    private Microsoft.Data.SqlClient.SqlDataAdapter da;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button btnKlient;
    private gnCommonControls.gnTextBoxCtrl tbIDOdbiorcy;
    private System.Windows.Forms.Label lblIndeksInfo;
    private System.Windows.Forms.Button btnIndeks;
    private gnCommonControls.gnComboBoxCtrl cbWK;
    private gnCommonControls.gnTextBoxCtrl tbIndeks;
    private System.Windows.Forms.Label lblOdbiorcaInfo;
    private gnCommonControls.gnTextBoxCtrl tbCena;
    private gnCommonControls.gnComboBoxCtrl cbCyklicznosc;
    private gnCommonControls.gnDateTimePicker dtpDataOd;
    private gnCommonControls.gnDateTimePicker dtpDataDo;
    private gnCommonControls.gnDateTimePicker dtpDataStanu;
    private gnCommonControls.gnTextBoxCtrl tbOpis;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private System.Windows.Forms.ErrorProvider errorProv;
    private lanroVio.DropDownButton btnAddMask;
    private System.Windows.Forms.ContextMenuStrip cmsMaska;
    private System.Windows.Forms.ToolStripMenuItem cmsMiesiac_M2;
    private System.Windows.Forms.ToolStripMenuItem cmsUlica;
    private gnCommonControls.gnTextBoxCtrl tbIlosc;
    private System.Windows.Forms.Label lblJM;
    
    /// <summary>
    /// Only stores the keys; nothing is read from the database until the Load event runs
    /// OpenDictionaries and OpenData.
    /// </summary>
    public F_IndeksyCykliczne_Add(System.Guid UID, System.Guid UIDClone)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      
      this._UID = UID;
      this._UID4Clone = UIDClone;
    }

    public System.Guid CurrUID
    {
      get
      {
        // Goes through the string form of the UID column; for a new row this is the GUID generated
        // in OpenData, so after OK the caller can locate the saved row.
        return new System.Guid(drv["UID"].ToString());
      }
    }
    
    private void SaveData() 
		{
			// Runs the Validating handlers of all enabled child controls; any cancelled one makes
			// this false and shows the warning below.
			if (this.ValidateChildren(ValidationConstraints.Enabled))
			{
        // Validates the control losing focus once more before anything is written.
        if (this.Validate()) 
        {
          // id wykonawcy
          drv["Uzytkownik"] = CommonInfo.LoginName;
          // aktualizacja danych
          drv["Aktualizacja"] = DateTime.Now; 

          // Commits the pending edit (from AddNew or BeginEdit) into dt; a row from AddNew only
          // becomes an Added row here, and only then does da.Update see it.
          bs.EndEdit();

          // zapisanie danych
          da.Update(dt);

          this.DialogResult = DialogResult.OK;
          this.Close();
        }
      }
			else
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
    
    /// <summary>
    /// Must run before OpenData: the SelectedValue bindings made there need the lists loaded to
    /// show the row's WK and cyclicity.
    /// </summary>
    private void OpenDictionaries()
    {
      if (CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER By Nazwa", out tslKartMag, false))
      {
        cbWK.DisplayMember = "Nazwa";
        cbWK.ValueMember = "WK";
        cbWK.DataSource = tslKartMag;
      }

      // The ID column is what gets bound to the row's Cykliczny value.
      if (CommonInfo.OpenSQLDataTable("select ID, sName FROM dbo.fn_listaTypCykliczny(0)", out tslCyklicznosc, false))
      {
        cbCyklicznosc.DisplayMember = "sName";
        cbCyklicznosc.ValueMember = "ID";
        cbCyklicznosc.DataSource = tslCyklicznosc;
      }
    }
    
    /// <summary>
    /// Empty or non-numeric text clears the label without any query; for text "1234" the query ends
    /// WHERE IDOdbiorcy = 1234, formatted with the invariant culture.
    /// </summary>
    private void GetCustomerInfo()
    {
      int idOdbiorcy;
      if (!int.TryParse(this.tbIDOdbiorcy.Text, out idOdbiorcy))
      {
        this.lblOdbiorcaInfo.Text = System.String.Empty;
        return;
      }
      object custName = CommonInfo.ReturnSingleValueFromSQL(string.Format(System.Globalization.CultureInfo.InvariantCulture, "SELECT Nazwa_Firmy FROM tblKlienci WHERE IDOdbiorcy = {0}", idOdbiorcy));
      // A DBNull result is shown as an empty label.
      this.lblOdbiorcaInfo.Text = custName == DBNull.Value ? System.String.Empty : (string)custName;
    }
    
    private void GetIndeksInfo()
    {
      // With no WK selected, -1 is used in the query; the unboxing cast needs SelectedValue to be
      // a boxed Int16.
      short _WK = cbWK.SelectedItem == null ? (short)-1 : (short)cbWK.SelectedValue;
      // Apostrophes are doubled so the index stays inside the SQL literal, e.g. AB'1 becomes
      // 'AB''1'; no matching row restores the "..." placeholders for name and unit.
      DataTable dtInfo = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa, JM FROM tblKartOp WHERE WK={0} AND Indeks='{1}'", _WK, this.tbIndeks.Text.Replace("'", "''")), false);
      if (dtInfo.Rows.Count == 0)
      {
        this.lblIndeksInfo.Text = "...";
        this.lblJM.Text = "...";
      }
      else
      {
        this.lblIndeksInfo.Text = (string)dtInfo.Rows[0]["Nazwa"];
        this.lblJM.Text = (string)dtInfo.Rows[0]["JM"];
      }
    }
    
    /// <summary>
    /// The filter captions, their types (N numeric, S string) and the field names are parallel
    /// arrays: entry i of each describes the same column, so they must keep the same length and
    /// order.
    /// </summary>
    private void SearchKlient()
    {
      lanroVio.F_SearchForm f = new lanroVio.F_SearchForm();
      f.KeyField = "IDOdbiorcy";
      f.KeyFieldVisble = true;
      f.Fields4Filter = new string[] { "ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
      f.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
      f.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
      f.DefaultField = "Nazwa firmy";
      f.KeyFieldColDescr = new string[] { "Nazwa_Firmy" };
      // The <DisplayFields> and <SearchFields> markers are left as written for the search form.
      f.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE <SearchFields>";
      f.ConnectionString = CommonInfo.ConnectionString;
      if (f.ShowDialog() == DialogResult.OK)
      {
        // The key goes into the row, not the text box, and ResetCurrentItem pushes it to the
        // control; the label takes the description from the dialog, so no extra lookup runs.
        this.drv["IDOdbiorcy"] = f.KeyValue;
        this.lblOdbiorcaInfo.Text = f.KeyDescr;
        this.bs.ResetCurrentItem();
        // Focus goes back to the box, so its Validating check still runs when the user leaves it.
        this.tbIDOdbiorcy.Focus();
      }
    }

    private void SearchIndeks()
    {
      // Without a WK there is nothing to limit the index search to, so no dialog opens.
      if (cbWK.SelectedItem == null)
        return;

      short _WK = (short)cbWK.SelectedValue;

      lanroVio.F_SearchForm f = new lanroVio.F_SearchForm();
      f.KeyField = "Indeks";
      f.KeyFieldVisble = true;
      f.Fields4Filter = new string[] { "Indeks", "Nazwa", "Kod kreskowy" };
      f.Fields4FilterType = new string[] { "S", "S", "S" };
      f.FieldsNames = new string[] { "Indeks", "Nazwa", "KodKreskowy" };
      f.DefaultField = "Nazwa";
      f.KeyFieldColDescr = new string[] { "Nazwa" };
      // Only indexes of the selected WK are offered; Opis and JM are added to the displayed
      // columns.
      f.SearchQuery = string.Format("SELECT <DisplayFields>, Opis, JM FROM tblKartOp WHERE WK = {0} AND <SearchFields>", _WK);
      f.ConnectionString = CommonInfo.ConnectionString;
      if (f.ShowDialog() == DialogResult.OK)
      {
        this.drv["Indeks"] = f.KeyValue;
        this.lblIndeksInfo.Text = f.KeyDescr;
        this.bs.ResetCurrentItem();
        this.tbIndeks.Focus();
      }
    }

    private void OpenData()
    {
      bool ret = false;

      dt = new DataTable();
      try
      {
        // Select Command
        SqlCommand selectCommand = new SqlCommand(string.Format("select * from tblKlienciStaleIndeksy WHERE UID='{0}'", _UID), CommonInfo.Conn);
        da = new Microsoft.Data.SqlClient.SqlDataAdapter(selectCommand);
        // AddWithKey also loads the primary key and column lengths; the MaxLength of tbIndeks and
        // tbOpis is read from this schema later.
        da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
        // Insert Command
        SqlCommand insertCommand = new SqlCommand(@"INSERT INTO tblKlienciStaleIndeksy
                                                        (UID, IDODbiorcy, WK, Indeks, Ilosc, Cena, Cykliczny, 
	                                                        DataOd, DataDo, DataStanu, Opis, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @IDODbiorcy, @WK, @Indeks, @Ilosc, @Cena, @Cykliczny, 
	                                                        @DataOd, @DataDo, @DataStanu, @Opis, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
        // Update Command
        SqlCommand updateCommand = new SqlCommand(@"UPDATE tblKlienciStaleIndeksy
                                                        SET IDODbiorcy=@IDODbiorcy, WK=@WK, Indeks=@Indeks, Ilosc=@Ilosc, Cena=@Cena, Cykliczny=@Cykliczny, 
	                                                    DataOd=@DataOd, DataDo=@DataDo, DataStanu=@DataStanu, Opis=@Opis, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

        // insert
        string paramName = "UID";
        // SourceColumn maps each parameter to the dt column of the same name, and SourceVersion
        // Current sends the edited value, not the one loaded.
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "IDOdbiorcy";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "WK";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Indeks";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Ilosc";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Cena";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Money));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Cykliczny";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "DataOd";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "DataDo";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "DataStanu";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Opis";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Aktualizacja";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Uzytkownik";
        insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
        insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + paramName].SourceColumn = paramName;

        // update
        paramName = "UID";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "IDOdbiorcy";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "WK";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Indeks";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Ilosc";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Cena";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Money));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Cykliczny";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "DataOd";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "DataDo";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "DataStanu";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Opis";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Aktualizacja";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
        paramName = "Uzytkownik";
        updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
        updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

        // No DeleteCommand is set, so Update here only handles added or modified rows.
        da.InsertCommand = insertCommand;
        da.UpdateCommand = updateCommand;

        da.Fill(dt);

        ret = true;
      }
      catch (Exception ex)
      {
        // Any error from building the commands or from Fill is shown, ret stays false, and the row
        // is neither created nor bound.
        System.Windows.Forms.MessageBox.Show(ex.Message);
      }

      if (ret == true)
      {
        bs.DataSource = dt;

        if (_UID == Guid.Empty)
        {
          // AddNew creates an uncommitted row; the defaults below give the bound controls valid
          // starting values: quantity 1 passes the > 0 check and price 0 passes the >= 0 check.
          bs.AddNew();
          drv = bs.Current as System.Data.DataRowView;

          // The key is generated on the client and sent through @UID on insert.
          drv["UID"] = System.Guid.NewGuid();
          drv["ProwadziStan"] = 0; 
          drv["Cykliczny"] = 0;
          drv["Ilosc"] = 1.0m;
          drv["Cena"] = 0m;
          drv["Uzytkownik"] = CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;

          // CLONING
          if (_UID4Clone != Guid.Empty)
          {
            // The clone copies customer, WK, index, quantity, price, cyclicity, ProwadziStan, both
            // dates of the range and description; DataStanu is not copied, and the new UID, user
            // and time stay. If the clone UID finds no row, the defaults above remain.
            DataTable dtClone = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tblKlienciStaleIndeksy where UID='{0}'", _UID4Clone), false);
            if (dtClone.Rows.Count > 0)
            {
              System.Data.DataRow cloneRow = dtClone.Rows[0];
              drv["IDOdbiorcy"] = cloneRow["IDOdbiorcy"];
              drv["WK"] = cloneRow["WK"];
              drv["Indeks"] = cloneRow["Indeks"];
              drv["Ilosc"] = cloneRow["Ilosc"];
              drv["Cena"] = cloneRow["Cena"];
              drv["Cykliczny"] = cloneRow["Cykliczny"];
              drv["ProwadziStan"] = cloneRow["ProwadziStan"];
              drv["DataOd"] = cloneRow["DataOd"];
              drv["DataDo"] = cloneRow["DataDo"];
              drv["Opis"] = cloneRow["Opis"];
            }
          }
          // ENDOF: CLONING

          bs.ResetCurrentItem();
        }
        else
        {
          // Editing uses the row Fill returned; BeginEdit pairs with the EndEdit in SaveData.
          drv = bs.Current as System.Data.DataRowView;
          // start edycji danych
          drv.BeginEdit();
        }

        // wiazanie z formatkami
        this.tbIDOdbiorcy.DataBindings.Add("Text", this.bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged);
        this.cbWK.DataBindings.Add("SelectedValue", this.bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
        this.tbIndeks.DataBindings.Add("Text", this.bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
        // Lengths come from the schema loaded with AddWithKey, so the boxes can't take more
        // characters than the columns hold.
        this.tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;
        // Price is shown with two decimals and quantity with three, so a price of 12.5 displays as
        // 12.50 (separators follow the current culture).
        this.tbCena.DataBindings.Add("Text", this.bs, "Cena", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
        this.tbIlosc.DataBindings.Add("Text", this.bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
        this.cbCyklicznosc.DataBindings.Add("SelectedValue", this.bs, "Cykliczny", true, DataSourceUpdateMode.OnPropertyChanged);
        this.dtpDataOd.DataBindings.Add("Value", this.bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);
        this.dtpDataDo.DataBindings.Add("Value", this.bs, "DataDo", true, DataSourceUpdateMode.OnPropertyChanged);
        this.dtpDataStanu.DataBindings.Add("Value", this.bs, "DataStanu", true, DataSourceUpdateMode.OnPropertyChanged);
        this.tbOpis.DataBindings.Add("Text", this.bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
        this.tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;
        this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja", true, DataSourceUpdateMode.OnPropertyChanged);
        this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik", true, DataSourceUpdateMode.OnPropertyChanged);

        // Runs after binding so the text boxes already hold the row's customer ID and index when
        // the labels are filled.
        this.GetCustomerInfo();
        this.GetIndeksInfo();
      }
    }
    
    /// <summary>
    /// Dictionaries first, then data, so combo box values can be matched when bindings are added.
    /// </summary>
    private void F_IndeksyCykliczne_Add_Load(object sender, System.EventArgs e)
    {
      this.OpenDictionaries();
      this.OpenData();
    }
    
    /// <summary>
    /// Reached from any focused control because KeyPreview is on; keys missing from the accelerator
    /// table pass through unhandled.
    /// </summary>
    private void F_IndeksyCykliczne_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) 
    {
      e.Handled = false;
			lanroVio.AcceleratorKey acceleratorKey = new lanroVio.AcceleratorKey(e.KeyData);
			if (lanroVio.Parametry.accelHash.ContainsKey(acceleratorKey)) 
			{
				switch ((lanroVio.Accelerators) lanroVio.Parametry.accelHash[e.KeyData])
				{
					case lanroVio.Accelerators.Exit:
						this.Close();
						break;
          case lanroVio.Accelerators.Save:
            this.SaveData();
            break;
          // Search opens the customer or index dialog depending on which box has focus; with any
          // other control focused it does nothing.
          case lanroVio.Accelerators.Search:
            if (this.tbIDOdbiorcy.Focused)
              this.SearchKlient();
            else if (this.tbIndeks.Focused)
              this.SearchIndeks();
            break;
				}
				// Every key found in the accelerator table is marked handled, including ones with
				// no case here.
				e.Handled = true;
			}
    }
    
    private void btnSave_Click(object sender, System.EventArgs e) 
		{
			this.SaveData();
		}
    
    private void btnExit_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }
    
    private void btnKlient_Click(object sender, System.EventArgs e) 
		{
      this.SearchKlient();
		}
    
    private void btnIndeks_Click(object sender, System.EventArgs e) 
		{
      this.SearchIndeks();
		}

    /// <summary>
    /// Appends the item's Tag in angle brackets to the description: Opis "Czynsz " with the Ulica
    /// item becomes "Czynsz &lt;Ulica&gt;".
    /// </summary>
    private void cmsMaska_Item_Click(object sender, System.EventArgs e) 
		{
			// wstawienie danych symbolu do opisu
      string mask = "<" + (string)((ToolStripMenuItem)sender).Tag + ">";
			this.drv["Opis"] = this.tbOpis.Text + mask;
      // The value went into the row, not the control, so the binding must be refreshed to show it
      // in tbOpis.
      this.bs.ResetCurrentItem();
		}
    
    private void tbIlosc_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			// Zero and negative quantities are rejected; the error stays until the Validated
			// handler clears it.
			e.Cancel = this.tbIlosc.TextAsDecimal() <= 0;
			if (e.Cancel == true)
			{
				this.errorProv.SetError(tbIlosc, "Ilość musi być większa od zera!");
			}
		}
    
    private void tbIlosc_Validated(object sender, System.EventArgs e) 
		{
      this.errorProv.SetError(tbIlosc, string.Empty);
		}
    
    private void tbIDOdbiorcy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // A negative number is rejected first; only then is the text parsed and the customer
      // counted, and a failed parse skips the query because of the || short circuit.
      e.Cancel = this.tbIDOdbiorcy.TextAsInt() < 0;
      if (e.Cancel == false)
      {
        int idOdbiorcy;
        // Empty text fails TryParse and is rejected; COUNT(*) comes back as an int, which the cast
        // expects.
        e.Cancel = !int.TryParse(this.tbIDOdbiorcy.Text, out idOdbiorcy)
          || (int)CommonInfo.ReturnSingleValueFromSQL(String.Format(System.Globalization.CultureInfo.InvariantCulture, "SELECT COUNT(*) FROM tblKlienci WHERE IDOdbiorcy = {0}", idOdbiorcy)) == 0;
      }
      if (e.Cancel == true)
      {
        this.errorProv.SetError(tbIDOdbiorcy, "Błędny ID odbiorcy");
      }
    }
 
    /// <summary>
    /// Runs only after a successful check, so the name lookup always gets a valid customer ID.
    /// </summary>
    private void tbIDOdbiorcy_Validated(object sender, System.EventArgs e) 
		{
			this.errorProv.SetError(tbIDOdbiorcy, string.Empty);
      this.GetCustomerInfo();
		}
    
    private void tbIndeks_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
      // An empty index is rejected; otherwise the index must exist in tblKartOp under the selected
      // WK, or under -1 when no WK is chosen.
      e.Cancel = this.tbIndeks.Text.Length == 0;
      if (e.Cancel == false)
      {
        short _WK = -1;
        if (cbWK.SelectedItem != null)
          _WK = (short)cbWK.SelectedValue;
        e.Cancel = (int)CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM tblKartOp WHERE WK = {0} AND Indeks='{1}'", _WK, this.tbIndeks.Text.Replace("'", "''"))) == 0;
      }
			if (e.Cancel == true)
			{
        errorProv.SetError(tbIndeks, "Błedny symbol indeksu");
			}
		}
    
    /// <summary>
    /// After a successful check the name and unit labels are refreshed for the accepted index.
    /// </summary>
    private void tbIndeks_Validated(object sender, System.EventArgs e) 
		{
			this.errorProv.SetError(tbIndeks, string.Empty);
      this.GetIndeksInfo();
		}
    
    private void tbCena_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			// Empty text or a negative price is rejected; zero is allowed.
			e.Cancel = this.tbCena.Text.Length == 0 || this.tbCena.TextAsDecimal() < 0;
			if (e.Cancel == true)
			{
				errorProv.SetError(tbCena, "Cena nie może być ujemna, może wynosić zero");
			}
		}
    
    private void tbCena_Validated(object sender, System.EventArgs e) 
		{
			this.errorProv.SetError(tbCena, string.Empty);
		}

    /// <summary>
    /// Disposes the designer container, which owns errorProv and cmsMaska, then the form itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Settings here that the code depends on: the customer, index and Exit buttons have
    /// CausesValidation off, so they work while a field is invalid. AutoValidate
    /// EnableAllowFocusChange lets focus leave an invalid box, which is why SaveData calls
    /// ValidateChildren again. KeyPreview routes keys to the KeyDown handler. Each mask menu item's
    /// Tag holds the text inserted into the description.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.Label lblWK;
      System.Windows.Forms.Label lblCena;
      System.Windows.Forms.Label lblCyklicznosc;
      System.Windows.Forms.Label lblDataOd;
      System.Windows.Forms.Label lblCyklicznoscDo;
      System.Windows.Forms.Label lblDataStanu;
      System.Windows.Forms.Label lblOpis;
      System.Windows.Forms.Label lblDataWprowadzenia;
      System.Windows.Forms.Label lblWprowadzil;
      System.Windows.Forms.Label lblIlosc;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_IndeksyCykliczne_Add));
      this.btnKlient = new System.Windows.Forms.Button();
      this.lblIndeksInfo = new System.Windows.Forms.Label();
      this.btnIndeks = new System.Windows.Forms.Button();
      this.lblOdbiorcaInfo = new System.Windows.Forms.Label();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
      this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.cmsMaska = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cmsMiesiac_M2 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsUlica = new System.Windows.Forms.ToolStripMenuItem();
      this.lblJM = new System.Windows.Forms.Label();
      this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
      this.btnAddMask = new lanroVio.DropDownButton();
      this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
      this.dtpDataStanu = new gnCommonControls.gnDateTimePicker();
      this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
      this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
      this.cbCyklicznosc = new gnCommonControls.gnComboBoxCtrl();
      this.tbCena = new gnCommonControls.gnTextBoxCtrl();
      this.cbWK = new gnCommonControls.gnComboBoxCtrl();
      this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
      this.tbIDOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
      lblWK = new System.Windows.Forms.Label();
      lblCena = new System.Windows.Forms.Label();
      lblCyklicznosc = new System.Windows.Forms.Label();
      lblDataOd = new System.Windows.Forms.Label();
      lblCyklicznoscDo = new System.Windows.Forms.Label();
      lblDataStanu = new System.Windows.Forms.Label();
      lblOpis = new System.Windows.Forms.Label();
      lblDataWprowadzenia = new System.Windows.Forms.Label();
      lblWprowadzil = new System.Windows.Forms.Label();
      lblIlosc = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.cmsMaska.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataStanu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
      this.SuspendLayout();
      // 
      // lblWK
      // 
      lblWK.AutoSize = true;
      lblWK.Location = new System.Drawing.Point(16, 43);
      lblWK.Name = "lblWK";
      lblWK.Size = new System.Drawing.Size(29, 15);
      lblWK.TabIndex = 6;
      lblWK.Text = "WK:";
      // 
      // lblCena
      // 
      lblCena.AutoSize = true;
      lblCena.Location = new System.Drawing.Point(16, 98);
      lblCena.Name = "lblCena";
      lblCena.Size = new System.Drawing.Size(39, 15);
      lblCena.TabIndex = 12;
      lblCena.Text = "Cena:";
      // 
      // lblCyklicznosc
      // 
      lblCyklicznosc.AutoSize = true;
      lblCyklicznosc.Location = new System.Drawing.Point(16, 125);
      lblCyklicznosc.Name = "lblCyklicznosc";
      lblCyklicznosc.Size = new System.Drawing.Size(73, 15);
      lblCyklicznosc.TabIndex = 17;
      lblCyklicznosc.Text = "Cykliczność:";
      // 
      // lblDataOd
      // 
      lblDataOd.AutoSize = true;
      lblDataOd.Location = new System.Drawing.Point(16, 155);
      lblDataOd.Name = "lblDataOd";
      lblDataOd.Size = new System.Drawing.Size(90, 15);
      lblDataOd.TabIndex = 19;
      lblDataOd.Text = "Cykliczność od:";
      // 
      // lblCyklicznoscDo
      // 
      lblCyklicznoscDo.AutoSize = true;
      lblCyklicznoscDo.Location = new System.Drawing.Point(253, 155);
      lblCyklicznoscDo.Name = "lblCyklicznoscDo";
      lblCyklicznoscDo.Size = new System.Drawing.Size(24, 15);
      lblCyklicznoscDo.TabIndex = 21;
      lblCyklicznoscDo.Text = "do:";
      // 
      // lblDataStanu
      // 
      lblDataStanu.AutoSize = true;
      lblDataStanu.Location = new System.Drawing.Point(16, 182);
      lblDataStanu.Name = "lblDataStanu";
      lblDataStanu.Size = new System.Drawing.Size(95, 15);
      lblDataStanu.TabIndex = 23;
      lblDataStanu.Text = "Data naliczenia:";
      // 
      // lblOpis
      // 
      lblOpis.AutoSize = true;
      lblOpis.Location = new System.Drawing.Point(16, 208);
      lblOpis.Name = "lblOpis";
      lblOpis.Size = new System.Drawing.Size(109, 15);
      lblOpis.TabIndex = 25;
      lblOpis.Text = "Opis pozycji do FV:";
      // 
      // lblDataWprowadzenia
      // 
      lblDataWprowadzenia.AutoSize = true;
      lblDataWprowadzenia.Location = new System.Drawing.Point(386, 254);
      lblDataWprowadzenia.Name = "lblDataWprowadzenia";
      lblDataWprowadzenia.Size = new System.Drawing.Size(33, 15);
      lblDataWprowadzenia.TabIndex = 43;
      lblDataWprowadzenia.Text = "Dnia";
      // 
      // lblWprowadzil
      // 
      lblWprowadzil.AutoSize = true;
      lblWprowadzil.Location = new System.Drawing.Point(16, 254);
      lblWprowadzil.Name = "lblWprowadzil";
      lblWprowadzil.Size = new System.Drawing.Size(78, 15);
      lblWprowadzil.TabIndex = 41;
      lblWprowadzil.Text = "Aktualizował:";
      // 
      // lblIlosc
      // 
      lblIlosc.AutoSize = true;
      lblIlosc.Location = new System.Drawing.Point(252, 98);
      lblIlosc.Name = "lblIlosc";
      lblIlosc.Size = new System.Drawing.Size(35, 15);
      lblIlosc.TabIndex = 14;
      lblIlosc.Text = "Ilość:";
      // 
      // btnKlient
      // 
      this.btnKlient.CausesValidation = false;
      this.btnKlient.FlatAppearance.BorderSize = 0;
      this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
      this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnKlient.Location = new System.Drawing.Point(12, 11);
      this.btnKlient.Name = "btnKlient";
      this.btnKlient.Size = new System.Drawing.Size(106, 23);
      this.btnKlient.TabIndex = 1;
      this.btnKlient.Text = "&Odbiorca";
      this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnKlient.UseVisualStyleBackColor = true;
      this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
      // 
      // lblIndeksInfo
      // 
      this.lblIndeksInfo.Location = new System.Drawing.Point(314, 72);
      this.lblIndeksInfo.Name = "lblIndeksInfo";
      this.lblIndeksInfo.Size = new System.Drawing.Size(437, 18);
      this.lblIndeksInfo.TabIndex = 10;
      this.lblIndeksInfo.Text = "...";
      // 
      // btnIndeks
      // 
      this.btnIndeks.CausesValidation = false;
      this.btnIndeks.FlatAppearance.BorderSize = 0;
      this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
      this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnIndeks.Location = new System.Drawing.Point(11, 66);
      this.btnIndeks.Name = "btnIndeks";
      this.btnIndeks.Size = new System.Drawing.Size(107, 23);
      this.btnIndeks.TabIndex = 8;
      this.btnIndeks.Text = "&Indeks";
      this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnIndeks.UseVisualStyleBackColor = true;
      this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
      // 
      // lblOdbiorcaInfo
      // 
      this.lblOdbiorcaInfo.Location = new System.Drawing.Point(241, 16);
      this.lblOdbiorcaInfo.Name = "lblOdbiorcaInfo";
      this.lblOdbiorcaInfo.Size = new System.Drawing.Size(557, 15);
      this.lblOdbiorcaInfo.TabIndex = 11;
      this.lblOdbiorcaInfo.Text = "...";
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(704, 129);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(94, 25);
      this.btnExit.TabIndex = 29;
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
      this.btnSave.Location = new System.Drawing.Point(704, 98);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(94, 25);
      this.btnSave.TabIndex = 28;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.AutoSelectText = false;
      this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
      this.tbAktualizacja.Location = new System.Drawing.Point(425, 251);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.ReadOnly = true;
      this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
      this.tbAktualizacja.TabIndex = 44;
      this.tbAktualizacja.TabStop = false;
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.AutoSelectText = false;
      this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
      this.tbUzytkownik.Location = new System.Drawing.Point(135, 251);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.ReadOnly = true;
      this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
      this.tbUzytkownik.TabIndex = 42;
      this.tbUzytkownik.TabStop = false;
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // cmsMaska
      // 
      this.cmsMaska.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMiesiac_M2,
            this.cmsUlica});
      this.cmsMaska.Name = "cmsMaskaFaktury";
      this.cmsMaska.Size = new System.Drawing.Size(140, 48);
      // 
      // cmsMiesiac_M2
      // 
      this.cmsMiesiac_M2.Name = "cmsMiesiac_M2";
      this.cmsMiesiac_M2.Size = new System.Drawing.Size(139, 22);
      this.cmsMiesiac_M2.Tag = "MIES";
      this.cmsMiesiac_M2.Text = "Miesiąc (XX)";
      this.cmsMiesiac_M2.Click += new System.EventHandler(this.cmsMaska_Item_Click);
      // 
      // cmsUlica
      // 
      this.cmsUlica.Name = "cmsUlica";
      this.cmsUlica.Size = new System.Drawing.Size(139, 22);
      this.cmsUlica.Tag = "Ulica";
      this.cmsUlica.Text = "Ulica";
      this.cmsUlica.Click += new System.EventHandler(this.cmsMaska_Item_Click);
      // 
      // lblJM
      // 
      this.lblJM.Location = new System.Drawing.Point(403, 98);
      this.lblJM.Name = "lblJM";
      this.lblJM.Size = new System.Drawing.Size(75, 18);
      this.lblJM.TabIndex = 16;
      this.lblJM.Text = "...";
      // 
      // tbIlosc
      // 
      this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
      this.tbIlosc.AutoSelectText = false;
      this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
      this.tbIlosc.Location = new System.Drawing.Point(297, 95);
      this.tbIlosc.Name = "tbIlosc";
      this.tbIlosc.Size = new System.Drawing.Size(100, 21);
      this.tbIlosc.TabIndex = 15;
      this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbIlosc.Validated += new System.EventHandler(this.tbIlosc_Validated);
      this.tbIlosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbIlosc_Validating);
      // 
      // btnAddMask
      // 
      this.btnAddMask.Location = new System.Drawing.Point(512, 204);
      this.btnAddMask.Menu = this.cmsMaska;
      this.btnAddMask.Name = "btnAddMask";
      this.btnAddMask.Size = new System.Drawing.Size(48, 23);
      this.btnAddMask.TabIndex = 27;
      this.btnAddMask.Text = "<";
      this.btnAddMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnAddMask.UseVisualStyleBackColor = true;
      // 
      // tbOpis
      // 
      this.tbOpis.AutoSelectText = false;
      this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
      this.tbOpis.Location = new System.Drawing.Point(135, 205);
      this.tbOpis.Name = "tbOpis";
      this.tbOpis.Size = new System.Drawing.Size(371, 21);
      this.tbOpis.TabIndex = 26;
      // 
      // dtpDataStanu
      // 
      this.dtpDataStanu.AllowNull = true;
      this.dtpDataStanu.Location = new System.Drawing.Point(135, 178);
      this.dtpDataStanu.Name = "dtpDataStanu";
      this.dtpDataStanu.NullText = "wpisz";
      this.dtpDataStanu.ShowWeekNumbers = false;
      this.dtpDataStanu.Size = new System.Drawing.Size(109, 21);
      this.dtpDataStanu.TabIndex = 24;
      this.dtpDataStanu.Value = new System.DateTime(2017, 4, 27, 0, 0, 0, 0);
      // 
      // dtpDataDo
      // 
      this.dtpDataDo.AllowNull = true;
      this.dtpDataDo.Location = new System.Drawing.Point(283, 151);
      this.dtpDataDo.Name = "dtpDataDo";
      this.dtpDataDo.NullText = "wpisz";
      this.dtpDataDo.ShowWeekNumbers = false;
      this.dtpDataDo.Size = new System.Drawing.Size(109, 21);
      this.dtpDataDo.TabIndex = 22;
      this.dtpDataDo.Value = new System.DateTime(2017, 4, 27, 0, 0, 0, 0);
      // 
      // dtpDataOd
      // 
      this.dtpDataOd.AllowNull = true;
      this.dtpDataOd.Location = new System.Drawing.Point(135, 151);
      this.dtpDataOd.Name = "dtpDataOd";
      this.dtpDataOd.NullText = "wpisz";
      this.dtpDataOd.ShowWeekNumbers = false;
      this.dtpDataOd.Size = new System.Drawing.Size(109, 21);
      this.dtpDataOd.TabIndex = 20;
      this.dtpDataOd.Value = new System.DateTime(2017, 4, 27, 0, 0, 0, 0);
      // 
      // cbCyklicznosc
      // 
      this.cbCyklicznosc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCyklicznosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbCyklicznosc.FocusedForeColor = System.Drawing.Color.Black;
      this.cbCyklicznosc.FormattingEnabled = true;
      this.cbCyklicznosc.Location = new System.Drawing.Point(135, 122);
      this.cbCyklicznosc.Name = "cbCyklicznosc";
      this.cbCyklicznosc.Size = new System.Drawing.Size(371, 23);
      this.cbCyklicznosc.TabIndex = 18;
      // 
      // tbCena
      // 
      this.tbCena.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
      this.tbCena.AutoSelectText = false;
      this.tbCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbCena.FocusedForeColor = System.Drawing.Color.Black;
      this.tbCena.Location = new System.Drawing.Point(135, 95);
      this.tbCena.Name = "tbCena";
      this.tbCena.Size = new System.Drawing.Size(100, 21);
      this.tbCena.TabIndex = 13;
      this.tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbCena.Validated += new System.EventHandler(this.tbCena_Validated);
      this.tbCena.Validating += new System.ComponentModel.CancelEventHandler(this.tbCena_Validating);
      // 
      // cbWK
      // 
      this.cbWK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbWK.FocusedForeColor = System.Drawing.Color.Black;
      this.cbWK.FormattingEnabled = true;
      this.cbWK.Location = new System.Drawing.Point(135, 40);
      this.cbWK.Name = "cbWK";
      this.cbWK.Size = new System.Drawing.Size(208, 23);
      this.cbWK.TabIndex = 7;
      // 
      // tbIndeks
      // 
      this.tbIndeks.AutoSelectText = false;
      this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
      this.tbIndeks.Location = new System.Drawing.Point(135, 69);
      this.tbIndeks.Name = "tbIndeks";
      this.tbIndeks.Size = new System.Drawing.Size(161, 21);
      this.tbIndeks.TabIndex = 9;
      this.tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);
      this.tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
      // 
      // tbIDOdbiorcy
      // 
      this.tbIDOdbiorcy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      this.tbIDOdbiorcy.AutoSelectText = false;
      this.tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
      this.tbIDOdbiorcy.Location = new System.Drawing.Point(135, 13);
      this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
      this.tbIDOdbiorcy.Size = new System.Drawing.Size(100, 21);
      this.tbIDOdbiorcy.TabIndex = 2;
      this.tbIDOdbiorcy.Validated += new System.EventHandler(this.tbIDOdbiorcy_Validated);
      this.tbIDOdbiorcy.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDOdbiorcy_Validating);
      // 
      // F_IndeksyCykliczne_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(810, 278);
      this.Controls.Add(this.lblJM);
      this.Controls.Add(this.tbIlosc);
      this.Controls.Add(lblIlosc);
      this.Controls.Add(this.btnAddMask);
      this.Controls.Add(this.tbAktualizacja);
      this.Controls.Add(lblDataWprowadzenia);
      this.Controls.Add(this.tbUzytkownik);
      this.Controls.Add(lblWprowadzil);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tbOpis);
      this.Controls.Add(lblOpis);
      this.Controls.Add(this.dtpDataStanu);
      this.Controls.Add(lblDataStanu);
      this.Controls.Add(this.dtpDataDo);
      this.Controls.Add(lblCyklicznoscDo);
      this.Controls.Add(this.dtpDataOd);
      this.Controls.Add(lblDataOd);
      this.Controls.Add(this.cbCyklicznosc);
      this.Controls.Add(lblCyklicznosc);
      this.Controls.Add(this.tbCena);
      this.Controls.Add(lblCena);
      this.Controls.Add(this.lblOdbiorcaInfo);
      this.Controls.Add(this.lblIndeksInfo);
      this.Controls.Add(this.btnIndeks);
      this.Controls.Add(this.cbWK);
      this.Controls.Add(this.tbIndeks);
      this.Controls.Add(lblWK);
      this.Controls.Add(this.tbIDOdbiorcy);
      this.Controls.Add(this.btnKlient);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_IndeksyCykliczne_Add";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Indeksy cykliczne i stałe - dodawanie/edycja";
      this.Load += new System.EventHandler(this.F_IndeksyCykliczne_Add_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_IndeksyCykliczne_Add_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.cmsMaska.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataStanu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
