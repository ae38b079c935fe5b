/*
 * Shows the rows of tblKlienciStaleIndeksy, joined to the item card, the customer and the
 * cycle-type list, in a read-only grid, filtered by activity on a chosen day and by cyclic or
 * fixed type. LoadData builds a new DataTable, SqlDataAdapter and BindingSource on each call and
 * rebinds the grid and navigator to them. Add, edit and copy go through F_IndeksyCykliczne_Add and
 * then reload. Delete removes the row locally and pushes it through the adapter's DeleteCommand in
 * SaveData. The Paint handler fills and places footer labels with the sum of Wartosc.
 */
using System;
using System.Windows.Forms;
using sellaVex;
using lanroVio;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Linq;

namespace ElteTec
{
 public partial class F_IndeksyCykliczne : Form
 {
  /// <summary>
  /// Keyed by the form name; its column-visibility entry is read in DataGridColumnSelector, applied
  /// in Shown and saved on close.
  /// </summary>
  private readonly FormSettingStore frmSettings;

  /// <summary>
  /// bs, da and dt are replaced together by every LoadData, so SaveData always updates the table
  /// from the latest load.
  /// </summary>
  private BindingSource bs = new BindingSource();
  private SqlDataAdapter da;
  private DataTable dt = new DataTable();
  private string columns2hide = string.Empty;
  /// <summary>
  /// Both footer labels are created once, added to panSuma in Shown, then resized and moved on
  /// every grid Paint.
  /// </summary>
  private readonly Label lblTotal = new Label();
  private readonly Label lblTotal_Wartosc = new Label();
  /// <summary>
  /// Last known picker value; Leave compares against it so a reload happens only when the date
  /// really changed.
  /// </summary>
  private DateTime currDate;

  public F_IndeksyCykliczne()
  {
   InitializeComponent();

   dgMain.DataSource = bs;
   dgMain.AutoGenerateColumns = false;
   CommonInfo.DataGridDoubleBuffered(dgMain, true);

   frmSettings = new FormSettingStore(this.Name);
   DataGridColumnSelector();

   dgcIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
   dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
   dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
   dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
   dgcWartosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

   // Setting SelectedIndex here fires the change handlers, but they act only when the combo has
   // focus, so no query runs before Load.
   cbPokaz.SelectedIndex = 1;
   dtpData.Visible = true;
   currDate = DateTime.Now.Date;
   dtpData.Value = currDate;

   cbPokazTyp.SelectedIndex = 1;
  }

  /// <summary>
  /// Edit needs a current row; copy passes the current UID as the clone source. After OK the list
  /// reloads on f_add.CurrUID, keeping the filter only when editing (g_UID set), so after add or
  /// copy the filter is dropped and the new row can be selected.
  /// </summary>
  private void AddEdit(bool addNew, bool withClone = false)
  {
   Guid g_UID = Guid.Empty;
   Guid g_UID_clone = Guid.Empty;

   DataRowView dr_CurrentRow = bs.Current as DataRowView;

   if (addNew)
   {
    if (withClone && dr_CurrentRow != null)
     g_UID_clone = (Guid)dr_CurrentRow["UID"];
   }
   else
   {
    if (dr_CurrentRow == null)
     return;
    g_UID = (Guid)dr_CurrentRow["UID"];
   }

   using (F_IndeksyCykliczne_Add f_add = new F_IndeksyCykliczne_Add(g_UID, g_UID_clone))
   {
    if (f_add.ShowDialog() == DialogResult.OK)
    {
     LoadData(f_add.CurrUID, g_UID != Guid.Empty);
    }
   }
  }

  /// <summary>
  /// RemoveCurrent marks the DataRow deleted in dt; SaveData then sends that deletion to the
  /// database and reloads.
  /// </summary>
  private void DeleteIt()
  {
   if (bs.Current == null)
    return;
   if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
   {
    bs.RemoveCurrent();
    SaveData();
   }
  }

  private void FilterIt()
  {
   F_FilterBuilderForm f_filter = new F_FilterBuilderForm(
       FilterDefinition.Builder()
           .AddString("Indeks", "Indeks")
           .AddString("Nazwa", "Nazwa")
           .AddNumber("IDOdbiorcy", "IDOdbiorcy")
           .AddString("Akronim", "Akronim")
           .AddString("Nazwa_Firmy", "Nazwa firmy")
           .AddString("Cykliczny", "Cykliczność"));

   f_filter.DefaultField = "Nazwa";
   f_filter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
   f_filter.ShowDialog();

   // The returned text is applied as a DataView row filter over the loaded columns; the button
   // shows whether a filter is active.
   bs.Filter = f_filter.GetFiter();
   btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
  }

  private void RefreshIt()
  {
   // Reloads while keeping the current filter and reselecting the current row by UID.
   LoadData(bs.Current == null ? Guid.Empty : (Guid)((DataRowView)bs.Current)["UID"], true);
  }

  /// <summary>
  /// Sort column, direction and filter are read before bs is replaced, because the new
  /// BindingSource starts without them.
  /// </summary>
  public void LoadData(Guid UID, bool withFilter)
  {
   // zapamiętaj ostatnio posortowane
   DataGridViewColumn oldColumns = dgMain.SortedColumn;
   System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;
   string lastFilter = string.Empty;

   // jeżeli odświeżanie robione w ramach aktualnie wybranego filtra
   if (withFilter)
    lastFilter = bs?.Filter ?? string.Empty;

   bs = new BindingSource();
   dt = new DataTable();

   try
   {
    // The date is passed as yyyyMMdd text and compared in SQL against the date columns.
    string currDateText = ((DateTime)dtpData.Value).ToString("yyyyMMdd");
    string whereClause = string.Empty;

    if (cbPokaz.SelectedIndex == 1)
    {
     // Active on day D means DataOd ≤ D ≤ DataDo; ISNULL replaces a missing bound with D itself,
     // so a NULL bound never excludes a row.
     whereClause = string.Format(" WHERE ISNULL(KSI.DataOd, '{0}')<='{0}' AND ISNULL(KSI.DataDo, '{0}')>='{0}' ", currDateText);
    }
    else if (cbPokaz.SelectedIndex == 2)
    {
     // Exact complement of the active test: a row is inactive when it starts after D or ended
     // before D, again treating NULL bounds as open.
     whereClause = string.Format(" WHERE (ISNULL(KSI.DataOd, '{0}')>'{0}' OR ISNULL(KSI.DataDo, '{0}')<'{0}') ", currDateText);
    }

    // Index 1 keeps rows whose Cykliczny is nonzero, index 2 those where it is zero, index 0 adds
    // nothing; the clause is appended with AND when a date condition already exists.
    if (cbPokazTyp.SelectedIndex == 1)
    {
     if (whereClause.Length == 0)
      whereClause = " WHERE KSI.Cykliczny <> 0 ";
     else
      whereClause += " AND KSI.Cykliczny <> 0 ";
    }
    else if (cbPokazTyp.SelectedIndex == 2)
    {
     if (whereClause.Length == 0)
      whereClause = " WHERE KSI.Cykliczny = 0 ";
     else
      whereClause += " AND KSI.Cykliczny = 0 ";
    }

    // Wartosc is rounded to 2 decimals in SQL. INNER JOINs leave out rows lacking a matching item
    // card, customer or cycle type.
    SqlCommand cmdTabela = new SqlCommand(
        $@"select KSI.UID, KSI.WK, KSI.Indeks, KO.Nazwa, KO.JM, KSI.Ilosc, KSI.Cena, 
                                ROUND(KSI.Ilosc* KSI.Cena,2) AS Wartosc, tc.sName AS Cykliczny, KSI.DataOd, KSI.DataDo, KSI.DataStanu, KSI.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy 
                                from tblKlienciStaleIndeksy KSI
                                INNER JOIN tblKartOp KO ON KO.WK = KSI.WK AND KO.Indeks = KSI.Indeks
                                INNER JOIN tblKlienci KL ON KL.IDODbiorcy = KSI.IDODbiorcy
                                INNER JOIN [dbo].[fn_listaTypCykliczny](0) TC ON TC.id = KSI.Cykliczny
                                {whereClause}
                                ORDER BY KSI.IDOdbiorcy",
        CommonInfo.Conn);

    da = new SqlDataAdapter(cmdTabela);
    // AddWithKey also loads key information from the table schema into dt.
    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

    // Only a delete command is set, so da.Update can push deletions only; other changes go through
    // the add/edit form.
    SqlCommand cmdDelete = new SqlCommand("DELETE FROM tblKlienciStaleIndeksy WHERE UID=@UID", CommonInfo.Conn);
    cmdDelete.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier));
    cmdDelete.Parameters["@UID"].SourceVersion = DataRowVersion.Current;
    cmdDelete.Parameters["@UID"].SourceColumn = "UID";
    da.DeleteCommand = cmdDelete;

    da.Fill(dt);

    bs.DataSource = dt;
   }
   catch (SqlException e)
   {
    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
   }

   if (!string.IsNullOrEmpty(lastFilter))
   {
    bs.Filter = lastFilter;
   }

   dgMain.DataSource = bs;
   bindingNavi.BindingSource = bs;

   // The same column objects are reused because columns are not regenerated, so the saved
   // SortedColumn is still valid. Without an earlier sort the grid sorts by IDOdbiorcy ascending.
   if (oldColumns != null)
    dgMain.Sort(oldColumns, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
   else
    dgMain.Sort(dgcIDOdbiorcy, ListSortDirection.Ascending);

   if (UID != Guid.Empty)
   {
    // If the row is absent, for example removed by the filter, the position stays where binding
    // left it.
    var index = bs.Find("UID", UID);
    if (index >= 0)
     bs.Position = index;
   }

   btnFilter.Checked = !string.IsNullOrEmpty(lastFilter);
  }

  /// <summary>
  /// The list is reloaded even when Validate fails, keeping the filter but no selection.
  /// </summary>
  public void SaveData()
  {
   if (this.Validate())
   {
    bs.EndEdit();
    da.Update(dt);
   }

   LoadData(Guid.Empty, true);
  }

  /// <summary>
  /// Only the three columns listed here can be hidden. columns2hide holds their names separated by
  /// semicolons and is matched by substring.
  /// </summary>
  private void DataGridColumnSelector()
  {
   columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);

   string[] dg_Cols = { "dgcAkronim", "dgcNazwa_Firmy", "dgcDataStanu" };

   for (int i = 0; i < dg_Cols.Length; i++)
   {
    ToolStripMenuItem menuItem = new ToolStripMenuItem();
    menuItem.Name = "dgmitm" + dg_Cols[i];
    menuItem.Tag = dg_Cols[i];
    menuItem.Text = dgMain.Columns[dg_Cols[i]].HeaderText;
    menuItem.CheckOnClick = true;

    if (columns2hide.Contains(dg_Cols[i]))
    {
     menuItem.Checked = false;
     dgMain.Columns[dg_Cols[i]].Visible = false;
    }
    else
    {
     menuItem.Checked = true;
     dgMain.Columns[dg_Cols[i]].Visible = true;
    }
    menuItem.Click += new EventHandler(tsmItm_Click);

    btnGridSetting.DropDownItems.Add(menuItem);
   }
  }

  private void tsmItm_Click(object sender, EventArgs e)
  {
   dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;

   StringBuilder sb = new StringBuilder();
   // The saved list is rebuilt from every unchecked item, not only the one clicked.
   foreach (ToolStripMenuItem item in btnGridSetting.DropDownItems)
    if (!item.Checked)
     sb.Append((string)item.Tag + ";");
   columns2hide = sb.ToString();

   frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
  }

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

  private void btnCopy_Click(object sender, EventArgs e)
  {
   AddEdit(true, true);
  }

  private void btnFilter_Click(object sender, EventArgs e)
  {
   FilterIt();
  }

  private void btnRefresh_Click(object sender, EventArgs e)
  {
   RefreshIt();
  }

  private void btnExportToCSV_Click(object sender, EventArgs e)
  {
   // Export works from the grid, so it follows the grid's current rows and columns.
   lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
  }

  private void btnExit_Click(object sender, EventArgs e)
  {
   Close();
  }

  private void F_IndeksyCykliczne_Load(object sender, EventArgs e)
  {
   LoadData(Guid.Empty, false);
  }

  private void F_IndeksyCykliczne_Shown(object sender, EventArgs e)
  {
   // Saved form settings are applied before the footer labels are built.
   frmSettings.ApplySettings(this);

   // stopka
   panSuma.Height = 21;
   lblTotal.Text = "Razem";
   lblTotal.Height = panSuma.Height;
   lblTotal.AutoSize = false;
   lblTotal.BorderStyle = BorderStyle.FixedSingle;
   lblTotal.TextAlign = ContentAlignment.MiddleLeft;
   lblTotal.BackColor = Color.LemonChiffon;
   lblTotal.Font = new Font(lblTotal.Font, FontStyle.Bold);
   panSuma.Controls.Add(lblTotal);

   lblTotal_Wartosc.Height = panSuma.Height;
   lblTotal_Wartosc.BorderStyle = BorderStyle.FixedSingle;
   lblTotal_Wartosc.TextAlign = ContentAlignment.MiddleRight;
   lblTotal_Wartosc.BackColor = lblTotal.BackColor;
   lblTotal_Wartosc.Font = new Font(lblTotal.Font, FontStyle.Bold);
   panSuma.Controls.Add(lblTotal_Wartosc);
  }

  private void F_IndeksyCykliczne_FormClosed(object sender, FormClosedEventArgs e)
  {
   frmSettings.SaveSettings(this);
  }

  private void F_IndeksyCykliczne_KeyDown(object sender, KeyEventArgs e)
  {
   // KeyPreview lets the form see keys before the focused control. Any key found in accelHash is
   // marked handled, even if no case below matches.
   e.Handled = false;

   AcceleratorKey key = new AcceleratorKey(e.KeyData);
   if (Parametry.accelHash.ContainsKey(key))
   {
    Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];
    switch (acc)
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

     case Accelerators.Refresh:
      RefreshIt();
      break;
    }
    e.Handled = true;
   }
  }

  private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
  {
   if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
   {
    AddEdit(false);
   }
  }

  private void cbPokaz_SelectedIndexChanged(object sender, EventArgs e)
  {
   // The Focused check limits reloads to user changes. The picker hides when "wszystkie" is
   // chosen, and the filter is dropped.
   if (cbPokaz.Focused)
   {
    dtpData.Visible = cbPokaz.SelectedIndex != 0;
    LoadData(Guid.Empty, false);
   }
  }

  private void cbPokazTyp_SelectedIndexChanged(object sender, EventArgs e)
  {
   if (cbPokazTyp.Focused)
   {
    LoadData(Guid.Empty, false);
   }
  }

  private void dtpData_ValueChanged(object sender, EventArgs e)
  {
   // The date matters only when cbPokaz is not "wszystkie". currDate is updated here, so Leave
   // will not load the same date again.
   if (dtpData.Focused && cbPokaz.SelectedIndex != 0)
   {
    currDate = (DateTime)dtpData.Value;
    LoadData(Guid.Empty, true);
   }
  }

  private void dtpData_Enter(object sender, EventArgs e)
  {
   currDate = (DateTime)dtpData.Value;
  }

  private void dtpData_Leave(object sender, EventArgs e)
  {
   if (currDate != (DateTime)dtpData.Value)
   {
    currDate = (DateTime)dtpData.Value;
    LoadData(Guid.Empty, true);
   }
  }

  /// <summary>
  /// Focusing on mouse entry gives the grid keyboard and wheel input without a click.
  /// </summary>
  private void dgMain_MouseEnter(object sender, EventArgs e)
  {
   if(((DataGridView)sender).CanFocus)
   {
    ((DataGridView)sender).Focus();
   }
  }

  private void dgMain_Paint(object sender, PaintEventArgs e)
  {
   Decimal sum_wartosc = 0;

   // Sums over grid rows, so only rows passing the current filter count. Rows whose Ilosc is
   // DBNull are skipped.
   for (int i = 0; i < dgMain.Rows.Count; i++)
   {
    if (dgMain.Rows[i].Cells[dgcIlosc.Index].Value != DBNull.Value)
     sum_wartosc += Convert.ToDecimal(dgMain[dgcWartosc.Index, i].Value);
   }

   lblTotal_Wartosc.Text = sum_wartosc.ToString("N2");

   // Row index -1 addresses the header cell. Example: if the column before Wartosc starts at x=500
   // and is 80 wide, lblTotal spans 580 px from the left edge, ending where Wartosc begins.
   var _x = dgMain.GetCellDisplayRectangle(dgcWartosc.Index - 1, -1, true).Location.X;
   lblTotal.Width = dgMain.Columns[dgcWartosc.Index - 1].Width + _x;
   lblTotal.Location = new Point(0, 0);

   lblTotal_Wartosc.Width = dgMain.Columns[dgcWartosc.Index].Width;
   _x = dgMain.GetCellDisplayRectangle(dgcWartosc.Index, -1, true).Location.X;
   lblTotal_Wartosc.Location = new Point(_x, 0);
  }
 }
}
