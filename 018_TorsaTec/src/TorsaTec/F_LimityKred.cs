/*
 * Shows customers' credit limits in a read-only grid, loaded from tblKlienciLimityKredytowe joined
 * to tblKlienci, either as each customer's limit valid on a chosen date or as every limit row,
 * optionally for one customer ID typed in or picked from a search dialog. LoadData rebuilds the
 * adapter, table and binding source on every call, and all other actions reach the data through
 * it. Adding and editing open F_LimityKred_Add and reload on OK. Deleting removes the current row
 * and sends it through the adapter's delete command in SaveData, which then reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using sellaVex;
using gnCommonControls;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
	public partial class F_LimityKred : Form
  {
    /// <summary>
    /// Created in F_LimityKred_Load, applied in F_LimityKred_Shown and saved in
    /// F_LimityKred_FormClosed, so Load must run before the other two.
    /// </summary>
    private FormSettingStore frmSettings;
    /// <summary>
    /// Replaced by each LoadData; SaveData sends dt through it, so it must come from the same load
    /// as dt.
    /// </summary>
    private SqlDataAdapter da;

    /// <summary>
    /// Both are replaced on every LoadData, so the grid and navigator are rebound each time and a
    /// filter set on the previous source does not carry over.
    /// </summary>
    private BindingSource bs = new BindingSource();
    private DataTable dt = new DataTable();

    public F_LimityKred()
    {
      InitializeComponent();

      dgMain.DataSource = bs;
      dgMain.AutoGenerateColumns = false;
      CommonInfo.DataGridDoubleBuffered(dgMain, true);
      dgcWaluta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcLimitKredytowy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      cbPokaz.SelectedIndex = 0;
    }

    /// <summary>
    /// Only sets the ID box; the list reflects it at the next LoadData, such as the one in
    /// F_LimityKred_Load.
    /// </summary>
    public void SetIDPlatnika(int IDPlatnika)
    {
      tbIDOdbiorcy.Text = IDPlatnika.ToString();
    }

    private void AddEdit(bool addNew)
    {
      // When this rights check with "H" returns true, nothing is added or edited;
      // F_LimityKred_Shown disables the buttons on the same check.
      if (CommonInfo.LoginHasAppsRights("H", true)) return;
      // Guid.Empty tells F_LimityKred_Add to create a new limit; editing passes the UID of the
      // current row and needs one to exist.
      Guid uid = Guid.Empty;
      DataRowView dr = bs.Current as DataRowView;
      if (!addNew)
      {
        if (dr == null)
          return;
        else
          uid = (Guid) dr["UID"];
      }
      // Text that does not parse as an int is passed as 0.
      int grupaCN = tbIDOdbiorcy.Text.ParseOrDefault<int>(0);
      using (F_LimityKred_Add frm = new F_LimityKred_Add(uid, grupaCN))
      {
        // Reloads and moves to the record the dialog reports in CurrUID.
        if (frm.ShowDialog() == DialogResult.OK)
          LoadData(frm.CurrUID);
      }
    }

    private void DeleteIt()
    {
      if (CommonInfo.LoginHasAppsRights("H", true)) return;
      if (bs.Current == null) return;
      if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
      {
        // RemoveCurrent only marks the row deleted in dt; SaveData sends it to the database and
        // reloads.
        bs.RemoveCurrent();
        SaveData();
      }
    }

    private void FilterIt()
    {
      F_FilterBuilderForm frmFB = new F_FilterBuilderForm(FilterDefinition.Builder()
											.AddNumber("IDOdbiorcy", "ID Płatnika")
											.AddString("Akronim", "Akronim")
											.AddString("Nazwa_Firmy", "Nazwa nabywcy")
											.AddString("Miasto", "Miasto"));
      frmFB.DefaultField = "Akronim";
      frmFB.Location = new Point(Location.X + 20, Location.Y + 20);
      frmFB.ShowDialog();
      // The dialog's filter string is applied to the binding source only, so rows are hidden
      // locally without a new query.
      bs.Filter = frmFB.GetFiter();
    }

    public void LoadData(Guid UID)
    {
      bs = new BindingSource();
      dt = new DataTable();
      try
      {
        string sql;
        string sqlFilterOnIDOdb = string.Empty;
        // Index 0 is "aktywne na": the CTE keeps limits whose range holds the picked date,
        // treating a null DataDo as open-ended, numbers them per customer by DataOd newest first
        // and keeps rank 1. A customer with limits from January and March both still open on a
        // June date shows only the March one.
        if (cbPokaz.SelectedIndex == 0)
        {
          if (tbIDOdbiorcy.Text.Length > 0)
          {
            int grupaCN = tbIDOdbiorcy.Text.ParseOrDefault<int>(0);
            sqlFilterOnIDOdb = $" p.IDOdbiorcy = {grupaCN} AND ";
          }
          sql = $@"WITH limity AS (
    SELECT *,
           ROW_NUMBER() OVER(PARTITION BY p.IDOdbiorcy 
                                 ORDER BY p.DataOd DESC) AS rank
    FROM tblKlienciLimityKredytowe p WHERE {sqlFilterOnIDOdb} '{dtpDataNa.Value:yyyyMMdd}' BETWEEN DataOd AND ISNULL(DataDo, '{dtpDataNa.Value:yyyyMMdd}')) 
    select LK.UID, LK.IDODbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Miasto, LimitKredytowy, Waluta, DataOd, DataDo 
    FROM limity lk
    INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = LK.IDOdbiorcy
 WHERE rank = 1";
        }
        else
        {

          // "wszystkie" lists every limit row, with the ID filter moved to a WHERE on the joined
          // customer.
          if (tbIDOdbiorcy.Text.Length > 0)
          {
            int grupaCN = tbIDOdbiorcy.Text.ParseOrDefault<int>(0);
            sqlFilterOnIDOdb = $" WHERE KL.IDOdbiorcy = {grupaCN} ";
          }
          sql = String.Format(@"select LK.UID, LK.IDODbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Miasto, LimitKredytowy, Waluta, DataOd, DataDo from tblKlienciLimityKredytowe LK
                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = LK.IDOdbiorcy {0}",
                              sqlFilterOnIDOdb);
        }
        sql += " ORDER BY LK.IDOdbiorcy";
        SqlCommand selectCommand = new SqlCommand(sql, CommonInfo.Conn);
        da = new SqlDataAdapter(selectCommand);
        // AddWithKey loads the table's key information into dt along with the rows.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        // Only a delete command is set, so SaveData can send deletions; the grid is read-only and
        // changes are made in F_LimityKred_Add.
        SqlCommand deleteCommand = new SqlCommand("DELETE FROM tblKlienciLimityKredytowe WHERE UID=@UID", CommonInfo.Conn);
        string ParameterName = "UID";
        deleteCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.UniqueIdentifier));
        deleteCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
        deleteCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;
        da.DeleteCommand = deleteCommand;
        da.Fill(this.dt);
        bs.DataSource = dt;
      }
      catch (SqlException exc)
      {
        MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      // Runs after a failed query too, binding the empty source so the grid and navigator stay
      // consistent.
      dgMain.DataSource = bs;
      bindingNavi.BindingSource = bs;
      if (UID != Guid.Empty)
      {
        // Restores the cursor to a given record after reload; when it is not found the position
        // stays at the first row.
        int pos = bs.Find("UID", UID);
        if (pos >= 0) bs.Position = pos;
      }
      if (bs.Count > 0)
        dgMain.Focus();
      else
        tbIDOdbiorcy.Focus();

      dgMainColors();
    }

    public void SaveData()
    {
      // SaveData always reloads afterwards, which also rebuilds the adapter and clears any failed
      // changes from the grid.
      if (Validate())
      {
        try
        {
          bs.EndEdit();
          da.Update(dt);
        }
        catch (SqlException exc)
        {
          CommonInfo.SQLErrorHandlerMsg(exc);
        }
      }
      LoadData(Guid.Empty);
    }

    #region Sortowanie, formatowanie, wyszukiwanie i filtrowanie

    /// <summary>
    /// Bands rows by customer, switching between White and WhiteSmoke when the ID changes, only
    /// while the grid is unsorted or sorted by ID, acronym or name. IDs 5, 5, 7 get WhiteSmoke,
    /// WhiteSmoke, White; sorted by another column every row stays White.
    /// </summary>
    private void dgMainColors()
    {
      int grupaCN = -1;
      Color underGroupDefColor = Color.White;
      for (int i=0; i<dgMain.Rows.Count; i++)
      {
        if ((dgMain.SortedColumn == null) || (dgMain.SortedColumn == dgcIDOdbiorcy) ||
                    (dgMain.SortedColumn == dgcAkronim) || (dgMain.SortedColumn == dgcNazwa_Firmy))
        {
          // The column is named as declared: Mono's grid looks names up with their letter case.
          if (grupaCN != Convert.ToInt32(dgMain["dgcIDOdbiorcy", i].Value))
          {
            grupaCN = Convert.ToInt32(dgMain["dgcIDOdbiorcy", i].Value);
            if (underGroupDefColor == Color.White)
              underGroupDefColor = Color.WhiteSmoke;
            else
              underGroupDefColor = Color.White;
          }
        }
        dgMain.Rows[i].DefaultCellStyle.BackColor = underGroupDefColor;
      }
    }

    private void Wyszukaj_Klienta()
    {
      using (F_SearchForm frmSearch = new F_SearchForm())
      {
        frmSearch.KeyField = "IDOdbiorcy";
        frmSearch.KeyFieldVisble = true;
        frmSearch.Fields4Filter = new string[] { "ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
        frmSearch.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
        frmSearch.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
        frmSearch.DefaultField = "Nazwa firmy";
        frmSearch.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
        // Lists only rows with Rodzaj 'F' whose IDPlatnika is null or equals their own ID.
        frmSearch.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND IDOdbiorcy=ISNULL(IDPlatnika, IDOdbiorcy) AND  <SearchFields>";
        frmSearch.ConnectionString = CommonInfo.ConnectionString;
        if (frmSearch.ShowDialog() == DialogResult.OK)
        {
          // A null key empties the ID box, so the reload shows all customers.
          tbIDOdbiorcy.Text = frmSearch.KeyValue == null ? string.Empty : Convert.ToString(frmSearch.KeyValue);
          tbIDOdbiorcy.Focus();
          LoadData(Guid.Empty);
        }
      }
    }

    #endregion

    #region Eventy

    private void btnAdd_Click(object sender, EventArgs e)
    {
      AddEdit(true);
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      AddEdit(false);
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      DeleteIt();
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
      FilterIt();
    }

    private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
		}

    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void btnFindCustomer_Click(object sender, EventArgs e)
    {
      Wyszukaj_Klienta();
    }
    

    #endregion

    private void F_LimityKred_Load(object sender, EventArgs e)
    {
      // wczytaj opcje okźnie
      frmSettings = new FormSettingStore(Name);

      LoadData(Guid.Empty);
    }

    private void F_LimityKred_FormClosed(object sender, FormClosedEventArgs e)
    {
      // zapisz opcje okna
      frmSettings.SaveSettings(this);
    }

    private void F_LimityKred_Shown(object sender, EventArgs e)
    {
      if (CommonInfo.LoginHasAppsRights("H", true))
      {
        btnAdd.Enabled = false;
        btnEdit.Enabled = false;
        btnDelete.Enabled = false;
      }
      // Stored window settings are applied here, after LoadData has already run in Load.
      frmSettings.ApplySettings(this);
      tbIDOdbiorcy.Focus();
    }

    private void F_LimityKred_KeyDown(object sender, KeyEventArgs e)
    {
      // KeyPreview is set, so the form sees keys before its controls; any key found in the
      // accelerator table is marked handled, even Search outside the ID box.
      e.Handled = false;
      AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(acceleratorKey)){
        switch ((Accelerators)Parametry.accelHash[e.KeyData]){
        case Accelerators.Exit:
          Close();
          break;
        case Accelerators.Insert:
          AddEdit(true);
          break;
        case Accelerators.Edit:
          AddEdit(false);
          break;
        case Accelerators.Filter:
          FilterIt();
          break;
        case Accelerators.Delete:
          DeleteIt();
          break;
        case Accelerators.Search:
          if (tbIDOdbiorcy.Focused)
            Wyszukaj_Klienta();
          break;
        }
        e.Handled = true;
      }
    }

    private void tbIDOdbiorcy_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
        e.Handled = false;
      else
        e.Handled = true;
    }

    private void tbIDOdbiorcy_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter in the ID box reloads with the typed ID.
      if (e.KeyCode == Keys.Enter)
        LoadData(Guid.Empty);
    }

    /// <summary>
    /// Sorting reorders rows, so the banding is computed again.
    /// </summary>
    private void dgMain_Sorted(object sender, EventArgs e)
    {
      dgMainColors();
    }

    private void dgMain_DoubleClick(object sender, EventArgs e)
    {
      AddEdit(false);
    }

    private void cbPokaz_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The date is only used by "aktywne na", so the picker is hidden for "wszystkie".
      dtpDataNa.Visible = cbPokaz.SelectedIndex == 0;
      LoadData(Guid.Empty);
    }
  }
}
