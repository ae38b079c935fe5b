/*
 * Lists customer discount rows, joined with customer, stock-card, assortment and item-card names,
 * and can narrow the list to one payer/buyer ID typed into the toolbar box. LoadData builds a new
 * DataTable and BindingSource on each call and restores the previous filter, sort column and
 * selected row. The adapter it creates carries a DELETE-by-UID command, which SaveData uses to
 * write row removals before reloading. Adding and editing go through the F_Upusty_Add dialog,
 * after which the list reloads and reselects the affected row. Row background bands are recomputed
 * after every load and every user sort.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Drawing;
using lanroVio;
using sellaVex;


namespace TorsaTec
{
   public partial class F_Upusty : Form
   {
      /// <summary>
      /// Created in the Load handler. It is applied on Shown and saved on FormClosed, and only when
      /// the form is an MDI child.
      /// </summary>
      private FormSettingStore frmSettings;

      /// <summary>
      /// Both fields are replaced on every LoadData, so a caller that kept an earlier CurrDataTable
      /// reference still holds the old table.
      /// </summary>
      private BindingSource bs = new BindingSource();
      private DataTable dt = new DataTable();

      /// <summary>
      /// Created in LoadData, so SaveData relies on at least one LoadData having run; the Load
      /// handler ensures this.
      /// </summary>
      SqlDataAdapter da;
   
      public F_Upusty()
      {
         InitializeComponent();
         // Temporary binding; LoadData rebinds the grid to a new BindingSource.
         dgMain.DataSource = bs;
         // Only the designer columns are shown, and they are matched to data columns through
         // DataPropertyName.
         dgMain.AutoGenerateColumns = false;
         CommonInfo.DataGridDoubleBuffered(dgMain, true);
         dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
         dgcUpiustProcent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         dgcIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      }
      /// <summary>
      /// Only fills the ID box and loads nothing itself; the Load handler reads the box. Read-only
      /// mode disables the search button, which also makes Wyszukaj_Klienta return early.
      /// </summary>
      public void SetIDPlatnika(int IDPlatnika, bool tylkoOdczyt = false)
      {
         tbIDOdbiorcy.Text = IDPlatnika.ToString();
         btnFindCustomer.Enabled = !tylkoOdczyt;
         tbIDOdbiorcy.Enabled = !tylkoOdczyt;
      }
      public void SetFilter(string filterString)
      {
         // The filter lives on the current BindingSource, so it survives only a LoadData call with
         // withFilter set to true.
         bs.Filter = filterString;
         btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
      }
      public DataTable CurrDataTable => this.dt;

      private void AddEdit(bool addNew)
      {
         // When this rights check returns true, nothing happens; F_Upusty_Shown disables the same
         // buttons for that result.
         if (CommonInfo.LoginHasAppsRights("H", true, false)) return;
         // editowanie
         Guid editUID = Guid.Empty;
         DataRowView rw = bs.Current as DataRowView;
         if (!addNew)
         {
            if (rw == null) return;
            // Guid.Empty marks add mode for the dialog, and edit mode needs the current row's UID.
            editUID = (Guid)rw["UID"];
         }
         // Empty or unparsable text gives -1, which falls back to the current row's buyer. With no
         // row, -1 is passed on.
         int IDPlatnika = tbIDOdbiorcy.Text.ParseOrDefault<int>(-1);
         if (IDPlatnika == -1 && rw != null) IDPlatnika = (int)rw["IDOdbiorcy"];
         using (var frm = new F_Upusty_Add(editUID, IDPlatnika))
         {
            // The filter is kept only when editing, because editUID is non-empty only then.
            if (frm.ShowDialog() == DialogResult.OK) LoadData(frm.CurrUID, editUID != Guid.Empty);
         }
      }

      private void DeleteIt()
      {
         if (CommonInfo.LoginHasAppsRights("H", true, false)) return;
         if (MsgBox.YesNo("Czy na pewno chcesz usunąć te pozycję?", "Uwaga!!!"))
         {
            // Removing a DataRowView marks its row as deleted in dt, and SaveData then sends one
            // DELETE per marked row.
            foreach (DataGridViewRow dr in dgMain.SelectedRows) bs.Remove((DataRowView)dr.DataBoundItem);
            SaveData();
         }
      }

      private void FilterIt()
      {
         // The field keys match dt column names, so the string the dialog returns can be used
         // directly as a row filter.
         F_FilterBuilderForm f = new F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder()
            .AddNumber("WK", "WK")
            .AddString("Kartoteka", "Kartoteka")
            .AddString("Indeks", "Indeks")
            .AddString("Nazwa", "Nazwa")
            .AddString("Opis", "Opis")
            .AddNumber("IDOdbiorcy", "ID Nabywcy")
            .AddString("Akronim", "Akronim")
            .AddString("Nazwa_Firmy", "Nazwa nabywcy"));
         f.DefaultField = "Nazwa";
         f.Location = new Point(Location.X + 20, Location.Y + 20);
         f.ShowDialog();
         // The dialog result is not checked; an empty string clears the filter and unchecks the
         // button.
         bs.Filter = f.GetFiter();
         btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
      }

      public void LoadData(Guid UID, bool withFilter)
      {
          DataGridViewColumn oldSortedColumn = dgMain.SortedColumn;
          System.Windows.Forms.SortOrder oldSortOrder = dgMain.SortOrder;

          string filterString = string.Empty;
         // The filter is read before bs is replaced below; afterwards it would be lost.
         if (withFilter) filterString = (bs != null) ? bs.Filter : string.Empty;

         dgMain.Visible = false;
         F_ProgressForm pb = new F_ProgressForm();
         pb.InfoMsg = "Ładuję dane..";
         pb.HideProgressBar = true;
         pb.Show();
         // Lets the progress form paint before the blocking query runs.
         Application.DoEvents();

         bs = new BindingSource();
         dt = new DataTable();

         try
         {
            // INNER JOIN leaves out discounts whose buyer has no customer row, while the LEFT
            // JOINs only leave the name columns null.
            string sqlQuery = @"select UK.UID, UK.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, UK.Asortyment, ASORT.AsortName AS AsortymentNazwa, UK.WK, KM.Nazwa AS Kartoteka, UK.Indeks, KO.Nazwa, KO.Opis, UK.UpustProcent from tblUpustyKlienta UK
                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = UK.IDOdbiorcy
								LEFT JOIN tslKartMag KM ON KM.WK=UK.WK
                                LEFT JOIN dbo.Fn_Asortyment() ASORT ON ASORT.Asortyment = UK.Asortyment
                                LEFT JOIN tblKartOp KO ON KO.WK = UK.WK AND KO.Indeks = UK.Indeks ";
            // filtruj po aktualnym kliencie
            if (tbIDOdbiorcy.Text.Length > 0)
            {
               // Text that does not parse becomes 0.
               int IDPlatnika = tbIDOdbiorcy.Text.ParseOrDefault<int>(0);
               sqlQuery += string.Format(" WHERE UK.IDOdbiorcy = {0}", IDPlatnika);
            }
            sqlQuery += " ORDER BY UK.IDOdbiorcy, UK.Asortyment, UK.WK, UK.Indeks";
            SqlCommand cmd = new SqlCommand(sqlQuery, CommonInfo.Conn);
            da = new SqlDataAdapter(cmd);
            // Adds the table's key schema to dt along with the data.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            SqlCommand deleteCommand = new SqlCommand("DELETE FROM tblUpustyKlienta WHERE UID=@UID", CommonInfo.Conn);
            string param = "UID";
            deleteCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
            deleteCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
            // Binds @UID to the UID column of each row being deleted.
            deleteCommand.Parameters["@" + param].SourceColumn = param;
            da.DeleteCommand = deleteCommand;
            da.Fill(dt);
            bs.DataSource = dt;
         }
         catch (SqlException e)
         {
            // After an error dt stays empty, and the form carries on with an empty grid.
            MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
         pb.Close();

         Enabled = true;

         if (!string.IsNullOrEmpty(filterString)) bs.Filter = filterString;
         dgMain.DataSource = bs;
         bindingNavi.BindingSource = bs;

         dgMain.Visible = true;

         // The old column object belongs to this same grid, so it can be re-sorted after the
         // rebind.
         if (oldSortedColumn != null) dgMain.Sort(oldSortedColumn, oldSortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);

         if (UID != Guid.Empty)
         {
            // Find returns -1 when the UID is absent, for example when the current filter hides
            // the row, and then the position is left unchanged.
            int elementPos = bs.Find("UID", UID);
            if (elementPos >= 0) bs.Position = elementPos;
         }
         // ustaw focus
         if (bs.Count > 0)
             dgMain.Focus();
         else
             tbIDOdbiorcy.Focus();

         // colors
         dgMainColors();

         btnFilter.Checked = !string.IsNullOrEmpty(filterString);

         if (dgMain.Rows.Count > 0) dgMain.Focus();
      }

      /// <summary>
      /// When Validate fails, or the update throws, the reload still runs and any pending deletions
      /// are discarded from the view. The current filter is kept.
      /// </summary>
      public void SaveData()
      {
         if (Validate())
         {
            try
            {
               bs.EndEdit();
               da.Update(dt);
            }
            catch (SqlException e)
            {
               CommonInfo.SQLErrorHandlerMsg(e);
            }
         }
         LoadData(Guid.Empty, true);
      }

      private void Wyszukaj_Klienta()
      {
         if (!btnFindCustomer.Enabled) return;
         F_SearchForm wyszukiwarka = new F_SearchForm();
         wyszukiwarka.KeyField = "IDOdbiorcy";
         wyszukiwarka.KeyFieldVisble = true;
         // Labels, type codes (N or S) and column names are parallel arrays and must stay the same
         // length and order.
         wyszukiwarka.Fields4Filter = new string[] { "ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
         wyszukiwarka.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
         wyszukiwarka.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
         wyszukiwarka.DefaultField = "Nazwa firmy";
         wyszukiwarka.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
         // The condition holds when IDPlatnika is NULL or equals IDOdbiorcy, so only payer records
         // are offered.
         wyszukiwarka.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND IDOdbiorcy=ISNULL(IDPlatnika, IDOdbiorcy) AND  <SearchFields>";
         wyszukiwarka.ConnectionString = CommonInfo.ConnectionString;
         if (wyszukiwarka.ShowDialog() == DialogResult.OK)
         {
            // A null key clears the box, and the following reload then lists every buyer.
            tbIDOdbiorcy.Text = (wyszukiwarka.KeyValue == null) ? string.Empty : Convert.ToString(wyszukiwarka.KeyValue);
            tbIDOdbiorcy.Focus();
            // refresh 
            LoadData(Guid.Empty, false);
         }
      }

      private void btnAdd_Click(object sender, System.EventArgs e)
      {
         AddEdit(true);
      }

      private void btnEdit_Click(object sender, System.EventArgs e)
      {
         AddEdit(false);
      }

      private void btnDelete_Click(object sender, System.EventArgs e)
      {
         DeleteIt();
      }

      private void btnFilter_Click(object sender, System.EventArgs e)
      {
         FilterIt();
      }

      private void btnExportToCSV_Click(object sender, System.EventArgs e)
      {
         CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
      }

      private void btnExit_Click(object sender, System.EventArgs e)
      {
         Close();
      }

      private void btnFindCustomer_Click(object sender, EventArgs e)
      {
         Wyszukaj_Klienta();
      }

      private void F_Upusty_Load(object sender, System.EventArgs e)
      {
         // Settings are keyed by the form's Name.
         frmSettings = new FormSettingStore(this.Name);
         LoadData(Guid.Empty, false);
      }

      private void F_Upusty_FormClosed(object sender, FormClosedEventArgs e)
      {
         if (this.MdiParent != null) frmSettings.SaveSettings(this);
      }

      private void F_Upusty_Shown(object sender, EventArgs e)
      {
         if (CommonInfo.LoginHasAppsRights("H", true, false))
         {
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
         }

         if (this.MdiParent != null) frmSettings.ApplySettings(this);
         if (tbIDOdbiorcy.Enabled)
             tbIDOdbiorcy.Focus();
      }

      private void F_Upusty_KeyDown(object sender, KeyEventArgs e)
      {
         e.Handled = false;
         // Because KeyPreview is on, the form sees these keys before the grid or box does. A key
         // found in the table is marked handled even if the switch has no case for it.
         AcceleratorKey key = new AcceleratorKey(e.KeyData);
         if (Parametry.accelHash.ContainsKey(key))
         {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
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
                  Wyszukaj_Klienta();
                  break;
            }
            e.Handled = true;
         }
      }

      private void tbIDOdbiorcy_KeyPress(object sender, KeyPressEventArgs e)
      {
         // Accepts digits and control characters such as Backspace, and swallows everything else.
         e.Handled = !(char.IsDigit(e.KeyChar)) && !char.IsControl(e.KeyChar);
      }

      private void tbIDOdbiorcy_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Enter)
         {
            // Enter reloads for the typed ID and drops any filter.
            LoadData(Guid.Empty, false);
         }
      }

      private void dgMainColors()
      {
         // The bands alternate White and Azure each time the grouping value changes. For example,
         // IDs 5,5,7,9,9 give Azure, Azure, White, Azure, Azure, because the first row always
         // differs from -1.
         int oldIDOdbiorcy = -1;
         short oldWK = -1;
         string oldIndeks = string.Empty;
         Color kol = Color.White;

         for (int i = 0; i < dgMain.Rows.Count; i++)
         {
            // With no sort applied, rows keep the query's buyer order, so grouping by buyer gives
            // contiguous bands.
            if ((dgMain.SortedColumn == null) || (dgMain.SortedColumn == dgcIDOdbiorcy) || (dgMain.SortedColumn == dgcAkronim) ||
                (dgMain.SortedColumn == dgcNazwa_Firmy))
            {
               if (oldIDOdbiorcy != Convert.ToInt32(dgMain["dgcIDOdbiorcy", i].Value))
               {
                  oldIDOdbiorcy = Convert.ToInt32(dgMain["dgcIDOdbiorcy", i].Value);
                  if (kol == Color.White)
                     kol = Color.Azure;
                  else
                     kol = Color.White;
               }
            }
            else if ((dgMain.SortedColumn == dgcIndeks) || (dgMain.SortedColumn == dgcNazwa) || (dgMain.SortedColumn == dgcOpis))
            {
               if (oldIndeks != Convert.ToString(dgMain["dgcIndeks", i].Value))
               {
                  oldIndeks = Convert.ToString(dgMain["dgcIndeks", i].Value);
                  if (kol == Color.White)
                     kol = Color.Azure;
                  else
                     kol = Color.White;
               }
            }
            else if (dgMain.SortedColumn == dgcWK)
            {
               // A null WK counts as -1, so all null rows form one band.
               short nwk = (dgMain["dgcWK", i].Value == DBNull.Value) ? (short)-1 : Convert.ToInt16(dgMain["dgcWK", i].Value);               
               if (oldWK != nwk)
               {
                  oldWK = nwk;
                  if (kol == Color.White)
                     kol = Color.Azure;
                  else
                     kol = Color.White;
               }
            }
            // When the grid is sorted by a column not covered above, such as assortment, Kartoteka
            // or Upust, kol stays White for every row.
            dgMain.Rows[i].DefaultCellStyle.BackColor = kol;
         }
      }

      private void dgMain_Sorted(object sender, EventArgs e)
      {
         // Sorting changes which rows are adjacent, so the bands must be recomputed.
         dgMainColors();
      }
   }
}
