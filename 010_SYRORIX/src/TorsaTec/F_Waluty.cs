/*
 * Shows the currency records of table tslWaluta in a read-only grid, fed by a DataTable through a
 * BindingSource. Toolbar buttons and accelerator keys run add, edit, delete, filter, refresh, CSV
 * export and an import of currencies from NBP exchange-rate table A. LoadData builds a new
 * adapter, table and binding source on each call, so saving, editing and refreshing all end by
 * reloading. Deletions and imported rows are written back through the adapter's Delete and Insert
 * commands. Window settings are applied on Shown and saved on FormClosed.
 */
namespace TorsaTec
{
  using Microsoft.Data.SqlClient;
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Net.Http;
  using System.Threading.Tasks;
  using System.Windows.Forms;
  using System.Xml;

  using sellaVex;
  using lanroVio;

  public partial class F_Waluty : Form
  {
    private readonly FormSettingStore frmSettings;

    private SqlDataAdapter da;

    /// <summary>
    /// Static, so every instance of the form and every import click reuses one client instead of
    /// creating one per download.
    /// </summary>
    private static readonly HttpClient NbpClient = new HttpClient();

    public F_Waluty()
    {
      InitializeComponent();

      // Settings are stored under the form's Name, so each instance of this form shares one stored
      // layout.
      this.frmSettings = new FormSettingStore(this.Name);
      this.dgMain.DataSource = this.bs;
      // With automatic columns off, only the three designer columns appear, each bound through its
      // DataPropertyName.
      this.dgMain.AutoGenerateColumns = false;

      CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
      this.dgcIDWaluty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.dgcPobierac.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
    }

    /// <summary>
    /// Replaces bs and dt with new objects before filling, so anything still holding the old ones
    /// must be rebound. On a SqlException the message is shown and the grid is bound to the empty
    /// source. A non-empty IDWaluty moves the position to that row when it exists. An empty string
    /// leaves the position at the first row.
    /// </summary>
    public void LoadData(string IDWaluty)
    {
      this.bs = new BindingSource();
      this.dt = new DataTable();
      try
      {
        var conn = CommonInfo.Conn;
        SqlCommand cmd = new SqlCommand("select * from tslWaluta ORDER By IDWaluty", conn);
        this.da = new SqlDataAdapter(cmd);
        // AddWithKey also loads the table's key information into dt along with the rows.
        this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        SqlCommand del = new SqlCommand("DELETE FROM tslWaluta WHERE IDWaluty=@IDWaluty", conn);
        del.Parameters.Add(new SqlParameter("@IDWaluty", SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
        del.Parameters["@IDWaluty"].SourceColumn = "IDWaluty";

        // The insert runs only when no row with the same IDWaluty exists, so an existing symbol is
        // not inserted twice.
        SqlCommand ins = new SqlCommand(@"IF NOT EXISTS (SELECT * FROM tslWaluta WHERE IDWaluty=@IDWaluty)
                                                        INSERT INTO tslWaluta (IDWaluty, Nazwa, Aktualizacja, Uzytkownik, Pobierac)
                                                        VALUES (@IDWaluty, @Nazwa, @Aktualizacja, @Uzytkownik, @Pobierac)", conn);

        // pName is reused so that each parameter name and its source column stay identical; at
        // Update each parameter takes the row's Current value.
        string pName = "IDWaluty";
        ins.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + pName].SourceColumn = pName;
        pName = "Nazwa";
        ins.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + pName].SourceColumn = pName;
        pName = "Aktualizacja";
        ins.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + pName].SourceColumn = pName;
        pName = "Uzytkownik";
        ins.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + pName].SourceColumn = pName;
        pName = "Pobierac";
        ins.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Bit)).SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + pName].SourceColumn = pName;

        this.da.DeleteCommand = del;
        this.da.InsertCommand = ins;

        this.da.Fill(this.dt);
        this.bs.DataSource = this.dt;
      }
      catch (SqlException res)
      {
        MessageBox.Show(res.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }

      // The grid and navigator still point at the old BindingSource until they are rebound here.
      this.dgMain.DataSource = this.bs;
      this.bindingNavi.BindingSource = this.bs;
      this.dgMain.Sort(this.dgcIDWaluty, ListSortDirection.Ascending);
      if (IDWaluty != string.Empty)
      {
        var findRes = this.bs.Find("IDWaluty", IDWaluty);
        if (findRes >= 0)
          this.bs.Position = findRes;
      }
    }

    /// <summary>
    /// A new record passes an empty ID to the dialog. Editing needs a current row and returns
    /// without action when there is none. On OK the list is reloaded and positioned on the dialog's
    /// CurrID.
    /// </summary>
    private void AddEdit(bool addNew)
    {
      string currID = string.Empty;

      if (!addNew)
      {
        DataRowView dr = this.bs.Current as DataRowView;
        if (dr == null) return;

        currID = (string)dr["IDWaluty"];
      }

      using (F_Waluty_Add frmAddEdit = new F_Waluty_Add(currID))
      {
        if (frmAddEdit.ShowDialog() == DialogResult.OK)
          this.LoadData(frmAddEdit.CurrID);
      }
    }

    /// <summary>
    /// RemoveCurrent marks the row as deleted in dt; SaveData then sends the delete and reloads.
    /// </summary>
    private void DeleteIt()
    {
      if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
      {
        this.bs.RemoveCurrent();
        SaveData();
      }
    }

    /// <summary>
    /// The dialog offers the symbol and name fields and starts on Nazwa; its result replaces
    /// bs.Filter however the dialog was closed.
    /// </summary>
    private void FilterIt()
    {
      FilterDefinition[] filtDef = (FilterDefinition[])FilterDefinition.Builder()
          .AddString("IDWaluty", "Symbol")
          .AddString("Nazwa", "Nazwa");
      using (F_FilterBuilderForm frmFilter = new F_FilterBuilderForm(filtDef))
      {
        frmFilter.DefaultField = "Nazwa";
        frmFilter.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
        frmFilter.ShowDialog();
        this.bs.Filter = frmFilter.GetFiter();
      }
    }

    /// <summary>
    /// EndEdit commits the pending row edit before Update writes the added and deleted rows. The
    /// reload at the end runs in every case, so after a failed update unsaved changes are dropped
    /// and the position returns to the first row.
    /// </summary>
    private void SaveData()
    {
      if (this.Validate())
      {
        this.bs.EndEdit();
        try
        {
          this.da.Update(this.dt);
        }
        catch (SqlException res)
        {
          MessageBox.Show(res.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      }

      LoadData(string.Empty);
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      DeleteIt();
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
      FilterIt();
    }

    /// <summary>
    /// The current ID and the filter are read before LoadData replaces bs, because the new source
    /// starts unfiltered. With no current row, or a non-string ID, the empty string is used.
    /// </summary>
    private void RefreshIt()
    {
      var drv = this.bs.Current as DataRowView;
      var currFilter = this.bs.Filter;
      LoadData(drv?["IDWaluty"] as string ?? string.Empty);
      this.bs.Filter = currFilter;
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
      RefreshIt();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      AddEdit(true);
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      AddEdit(false);
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void tbExportCSV_Click(object sender, EventArgs e)
    {
      CommonInfo.ExtractDatagridToCSV(this.dgMain, CommonInfo.CSVSeparator, false, true, false, false);
    }

    /// <summary>
    /// Asks for confirmation, downloads the XML rate table and adds each currency code not yet
    /// listed. Each new row is written at once, so a failure affects only its own code. Awaits
    /// resume on the UI thread, so bs and dt are changed there. Network or XML errors end the
    /// import with a message, and the progress window is closed in every case.
    /// </summary>
    private async void btnPobierzZNBP_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Czy pobrać listę wszystkich walut z tabeli kursów A z NPB " +
                          "(wymaga połączenia z internetem)?",
                          "Uwaga",
                          MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question) == DialogResult.No)
        return;

      string urlNBP = "https://api.nbp.pl/api/exchangerates/tables/a/?format=xml";
      /* Zwraca obiekt w formacie xml z listą kursów wszystkich walut.
       */

      F_ProgressForm frmProgress = new F_ProgressForm();
      frmProgress.InfoMsg = "Pobieranie listy walut";
      frmProgress.Show();

      try
      {
        frmProgress.StepMsg = "Łączenie z NBP..";
        string xmlStr = await NbpClient.GetStringAsync(urlNBP);

        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xmlStr);

        // A Rate element without a Currency or Code child throws outside the inner try. The outer
        // catch then stops the whole loop.
        XmlNodeList elemList = doc.GetElementsByTagName("Rate");
        for (int elemItem = 0; elemItem < elemList.Count; elemItem++)
        {
          XmlNode chldNode = elemList[elemItem];

          string kurName = chldNode["Currency"].InnerText;
          string kurCode = chldNode["Code"].InnerText;

          frmProgress.StepMsg = "Znalazłem walutę o symbolu: " + kurCode;

          try
          {
            // Find returns -1 only for a symbol not found, so symbols already listed are skipped.
            if (this.bs.Find("IDWaluty", kurCode) < 0)
            {
              DataRowView drow = (DataRowView) this.bs.AddNew();
              drow.BeginEdit();
              drow["IDWaluty"] = kurCode;
              drow["Nazwa"] = kurName;
              drow["Aktualizacja"] = DateTime.Now;
              drow["Uzytkownik"] = CommonInfo.LoginName;
              drow["Pobierac"] = false;
              drow.EndEdit();
              this.bs.EndEdit();
              this.da.Update(this.dt);
            }
          }
          catch (Exception ex)
          {
            frmProgress.StepMsg = "Błąd: " + ex.Message;
            // The row added for the failed code is removed so later updates do not retry it, and
            // the short delay leaves the error visible in the progress window before the next code.
            this.bs.CancelEdit();
            // Rows still in the Added state are the ones the failed Update did not save.
            foreach (DataRow addedRow in this.dt.Select(null, null, DataViewRowState.Added))
              this.dt.Rows.Remove(addedRow);
            await Task.Delay(500);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      finally
      {
        frmProgress.Close();
        frmProgress.Dispose();
      }
    }

    private void F_Waluty_Load(object sender, EventArgs e)
    {
      LoadData(string.Empty);
    }

    private void F_Waluty_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Saved when the form has closed, so the stored settings reflect the final window state.
      this.frmSettings.SaveSettings(this);
    }

    private void F_Waluty_Shown(object sender, EventArgs e)
    {
      this.frmSettings.ApplySettings(this);
    }

    /// <summary>
    /// KeyPreview lets the form see keys before the focused control does. Only keys found in
    /// Parametry.accelHash are marked handled; all other keys reach the control.
    /// </summary>
    private void F_Waluty_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;

      AcceleratorKey key = new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(key))
      {
        switch ((Accelerators) Parametry.accelHash[e.KeyData])
        {
          case Accelerators.Exit:
            this.Close();
            break;
          case Accelerators.Insert:
            AddEdit(true);
            break;
          case Accelerators.Edit:
            AddEdit(false);
            break;
          case Accelerators.Refresh:
            RefreshIt();
            break;
          case Accelerators.Filter:
            FilterIt();
            break;
          case Accelerators.Delete:
            DeleteIt();
            break;
        }

        e.Handled = true;
      }
    }
  }
}
