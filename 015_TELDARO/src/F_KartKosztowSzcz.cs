/*
 * Shows the cost rows of one account and side, summed per item and month, in a main grid, with a
 * one-row total grid below that follows the active filter. The constructor only stores the account
 * data and sets up the grids, Load fills the header labels, and Shown restores saved window
 * settings and runs LoadData. LoadData queries the database into a fresh DataTable and
 * BindingSource, rebinds the grid and navigator, and ends with Razem, which recomputes the total
 * row from the rows that pass the filter. Ustaw lets a caller point the open form at another
 * account and reload it.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace TELDARO
{
  public class F_KartKosztowSzcz : Form
  {
    /// <summary>
    /// Saves and restores this form's settings under its Name: they are applied in Shown and saved
    /// in FormClosed.
    /// </summary>
    private readonly FormSettingStore frmSettings;

    /// <summary>
    /// Adapter kept from the last LoadData call; each reload creates a new one.
    /// </summary>
    SqlDataAdapter da = null;
    /// <summary>
    /// Replaced by a new instance on every LoadData, so the grid and navigator must be rebound to
    /// it each time.
    /// </summary>
    BindingSource bs = new BindingSource();
    readonly BindingSource bs1 = new BindingSource();
    /// <summary>
    /// Result of the last query; also replaced on every LoadData.
    /// </summary>
    DataTable dt = new DataTable();
    /// <summary>
    /// Copy of the rows that pass the current filter, made by Razem to build the totals.
    /// </summary>
    DataTable dt1 = new DataTable();
    /// <summary>
    /// Caption text for lblNapis, plus the account and side that become the query parameters and
    /// fill the total row.
    /// </summary>
    string _Napis, _Konto, _Strona;
    private IContainer components;
    private BindingNavigator bindingNavi;
    private ToolStripLabel bindingNavigatorCount;
    private ToolStripButton bindingNaviMoveFirst;
    private ToolStripSeparator sep1;
    private ToolStripButton bindingNaviMovePrevious;
    private ToolStripTextBox bindingNaviPosition;
    private ToolStripSeparator sep2;
    private ToolStripButton bindingNaviMoveNext;
    private ToolStripButton bindingNavigatorMoveLastItem;
    private ToolStripSeparator sep3;
    private ToolStripButton btnFilter;
    private ToolStripButton btnExportToCSV;
    private ToolStripButton btnExit;
    private ToolStripSeparator sep6;
    private DataGridView dgMain;
    private Panel dgSuma;
    private Label lblNapis;
    private Label lblOstN;
    private DataGridView dgRazem;
    private DataGridViewTextBoxColumn dgcKonto;
    private DataGridViewTextBoxColumn dgcStrona;
    private DataGridViewTextBoxColumn dgcSK;
    private DataGridViewTextBoxColumn dgcNazwaSK;
    private DataGridViewTextBoxColumn dgcNazwa;
    private DataGridViewTextBoxColumn dgcNumer;
    private DataGridViewTextBoxColumn dgcNrKolejny;
    private DataGridViewTextBoxColumn dgcRodzaj;
    private DataGridViewTextBoxColumn dgcA1;
    private DataGridViewTextBoxColumn dgcA2;
    private DataGridViewTextBoxColumn dgcA3;
    private DataGridViewTextBoxColumn dgcA4;
    private DataGridViewTextBoxColumn dgcA5;
    private DataGridViewTextBoxColumn dgcA6;
    private DataGridViewTextBoxColumn dgcA7;
    private DataGridViewTextBoxColumn dgcA8;
    private DataGridViewTextBoxColumn dgcA9;
    private DataGridViewTextBoxColumn dgcA10;
    private DataGridViewTextBoxColumn dgcA11;
    private DataGridViewTextBoxColumn dgcA12;
    private DataGridViewTextBoxColumn dgcAA;
    private DataGridViewTextBoxColumn dgcKonto1;
    private DataGridViewTextBoxColumn dgcStrona1;
    private DataGridViewTextBoxColumn dgcSK1;
    private DataGridViewTextBoxColumn dgcNazwaSK1;
    private DataGridViewTextBoxColumn dgcNazwa1;
    private DataGridViewTextBoxColumn dgcNumer1;
    private DataGridViewTextBoxColumn dgcNrKolejny1;
    private DataGridViewTextBoxColumn dgcRodzaj1;
    private DataGridViewTextBoxColumn dgcA1_1;
    private DataGridViewTextBoxColumn dgcA2_1;
    private DataGridViewTextBoxColumn dgcA3_1;
    private DataGridViewTextBoxColumn dgcA4_1;
    private DataGridViewTextBoxColumn dgcA5_1;
    private DataGridViewTextBoxColumn dgcA6_1;
    private DataGridViewTextBoxColumn dgcA7_1;
    private DataGridViewTextBoxColumn dgcA8_1;
    private DataGridViewTextBoxColumn dgcA9_1;
    private DataGridViewTextBoxColumn dgcA10_1;
    private DataGridViewTextBoxColumn dgcA11_1;
    private DataGridViewTextBoxColumn dgcA12_1;
    private DataGridViewTextBoxColumn dgcAA_1;

    /// <summary>
    /// Builds the caption as "rok: &lt;Rok&gt;    konto: &lt;Konto&gt;  &lt;NazwaK&gt;" but loads
    /// no data; the query first runs from the Shown handler.
    /// </summary>
    public F_KartKosztowSzcz(string Rok, string Konto, string NazwaK, string Strona)
    {
      //
      // The InitializeComponent() call is required for Windows Forms designer support.
      //
      InitializeComponent();
      _Konto = Konto;
      _Strona = Strona;
      _Napis = "rok: " + Rok + "    konto: " + Konto + "  " + NazwaK;
      // AutoGenerateColumns is off, so only designer columns appear, matched to query columns by
      // DataPropertyName.
      dgMain.DataSource = bs;
      dgMain.AutoGenerateColumns = false;
      CommonInfo.DataGridDoubleBuffered(dgMain, true);


      dgcStrona.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcRodzaj.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

      dgcSK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      dgcA1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcAA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      dgRazem.DataSource = bs1;
      dgRazem.AutoGenerateColumns = false;
      CommonInfo.DataGridDoubleBuffered(dgRazem, true);

      dgcStrona1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcRodzaj1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

      dgcSK1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      dgcA1_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA2_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA3_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA4_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA5_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA6_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA7_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA8_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA9_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA10_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA11_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcA12_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcAA_1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      // Settings are keyed by the form Name, which InitializeComponent has already set by this
      // point.
      frmSettings = new FormSettingStore(this.Name);
    }

    /// <summary>
    /// Refreshes an open form for another year or account: captions first, then a full reload,
    /// which keeps any filter already set.
    /// </summary>
    public void Ustaw(string Rok, string Konto, string NazwaK, string Strona)
    {
      _Konto = Konto; _Strona = Strona;
      _Napis = "rok: " + Rok + "    konto: " + Konto + "  " + NazwaK;
      Ustawienia();
      LoadData();
    }

    /// <summary>
    /// Opens the filter dialog modally over the form, offset 20 pixels from its corner, and applies
    /// the returned expression to bs.
    /// </summary>
    void FilterIt()
    {
      F_FilterBuilderForm f = new F_FilterBuilderForm(
        FilterDefinition.Builder()
        .AddString("Nazwa", "Nazwa")
        .AddString("Numer", "Numer inwentarzowy")
        .AddNumber("NrKolejny", "Numer kolejny")
        .AddString("Rodzaj", "Rodzaj")
        .AddNumber("SK", "Symbol konta")
        .AddString("NazwaSK", "Nazwa schematu księgowań"));
      f.DefaultField = "Nazwa";
      f.Location = new Point(Location.X + 20, Location.Y + 20);
      f.ShowDialog();
      // The filter is applied to the DataView behind bs, so the main grid and the navigator count
      // show only the matching rows.
      bs.Filter = f.GetFiter();
      // The button shows as pressed whenever a filter expression is active.
      btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
      // Recomputed here so the total row matches the rows that are now visible.
      Razem();
    }

    /// <summary>
    /// Builds the total row from the filtered view, not from the whole table.
    /// </summary>
    void Razem()
    {
      // bs.List is a DataView because bs is bound to a DataTable, and ToTable copies only the rows
      // that pass the filter.
      DataView dw = (DataView)(bs.List);
      dt1 = dw.ToTable();
      // The query keeps only one Konto, so this yields at most one group, and none when no rows
      // pass the filter. Null month values count as 0: A1 values of 100.50, null and 20 total
      // 120.50. Property names match the DataPropertyName values of the dgRazem columns.
      var result = dt1.AsEnumerable()
           .GroupBy(b => b.Field<string>("Konto")).AsEnumerable()
           .Select(g => new
           {
             Numer = "",
             NrKolejny = "",
             SK = "",
             Nazwa = "RAZEM",
             NazwaSK = "RAZEM",
             Konto = _Konto,
             Strona = _Strona,
             A1 = g.Sum(x => Convert.ToDecimal(x["A1"] == DBNull.Value ? 0 : x["A1"])),
             A2 = g.Sum(x => Convert.ToDecimal(x["A2"] == DBNull.Value ? 0 : x["A2"])),
             A3 = g.Sum(x => Convert.ToDecimal(x["A3"] == DBNull.Value ? 0 : x["A3"])),
             A4 = g.Sum(x => Convert.ToDecimal(x["A4"] == DBNull.Value ? 0 : x["A4"])),
             A5 = g.Sum(x => Convert.ToDecimal(x["A5"] == DBNull.Value ? 0 : x["A5"])),
             A6 = g.Sum(x => Convert.ToDecimal(x["A6"] == DBNull.Value ? 0 : x["A6"])),
             A7 = g.Sum(x => Convert.ToDecimal(x["A7"] == DBNull.Value ? 0 : x["A7"])),
             A8 = g.Sum(x => Convert.ToDecimal(x["A8"] == DBNull.Value ? 0 : x["A8"])),
             A9 = g.Sum(x => Convert.ToDecimal(x["A9"] == DBNull.Value ? 0 : x["A9"])),
             A10 = g.Sum(x => Convert.ToDecimal(x["A10"] == DBNull.Value ? 0 : x["A10"])),
             A11 = g.Sum(x => Convert.ToDecimal(x["A11"] == DBNull.Value ? 0 : x["A11"])),
             A12 = g.Sum(x => Convert.ToDecimal(x["A12"] == DBNull.Value ? 0 : x["A12"])),
             AA = g.Sum(x => Convert.ToDecimal(x["AA"] == DBNull.Value ? 0 : x["AA"])),
           }).ToList();
      dgRazem.DataSource = result;
    }

    /// <summary>
    /// Reads the parameter row for the current context and shows the last calculated month and
    /// year, or a warning when no row or no RokN value exists.
    /// </summary>
    public void Ustawienia()
    {
      lblNapis.Text = _Napis;
      // Enum.GetName returns null for a MiesiacN outside 1–12, and then the label shows only the
      // year.
      DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select RokN,MiesiacN,RokS,InneMetody from stwParametry WHERE JK={0}", CommonInfo.CurrentIDContext), false);
      if (dt.Rows.Count > 0)
        if (dt.Rows[0]["RokN"] != DBNull.Value)
          lblOstN.Text = "ostatnio naliczone: " + Enum.GetName(typeof(Mies), dt.Rows[0]["MiesiacN"]) + " " + dt.Rows[0]["RokN"];
        else
          lblOstN.Text = "nie ma jeszcze naliczeń !!! ";
      else
        lblOstN.Text = "nie ma jeszcze naliczeń !!! ";
    }
    /// <summary>
    /// Keeps the current filter, loads the rows for _Konto and _Strona into new objects, and
    /// rebinds everything to them.
    /// </summary>
    public void LoadData()
    {
      // Read before bs is replaced on the next line; otherwise the user's filter would be lost on
      // reload.
      string filter = bs != null ? bs.Filter : string.Empty;
      bs = new BindingSource();
      dt = new DataTable();
      F_ProgressForm f = new F_ProgressForm();
      f.HideProgressBar = true;
      f.StepMsg = "Ładowanie danych";
      f.InfoMsg = "Kartoteka kosztów - szczegółowo konto";
      // DoEvents lets the progress window paint before the blocking query runs on the UI thread.
      f.Show(); Application.DoEvents();
      try
      {
        try
        {
          // #stwKoszty is a local temporary table, visible only on the SQL Server session that
          // created it, so this needs CommonInfo.Conn to be that session. AA sums all twelve
          // months with nulls as 0, while A1–A12 keep null when all inputs are null. For example,
          // a row with A1=10, A2 null and A3=5 gives AA=15.
          SqlCommand myCommand = new SqlCommand(@"SELECT k.Rodzaj,k.Numer,k.NrKolejny,k.Nazwa,k.SK,NazwaSK=s.Nazwa,
                    a.Konto,a.Strona, 
                    A1=Sum(A1),A2=Sum(A2),A3=Sum(A3),A4=Sum(A4),A5=Sum(A5),A6=Sum(A6),A7=Sum(A7),A8=Sum(A8),
                    A9=Sum(A9),A10=Sum(A10),A11=Sum(A11),A12=Sum(A12),
                    AA=Sum(IsNull(A1,0)+IsNull(A2,0)+IsNull(A3,0)+IsNull(A4,0)+IsNull(A5,0)+IsNull(A6,0)+IsNull(A7,0)+IsNull(A8,0)+IsNull(A9,0)+IsNull(A10,0)+IsNull(A11,0)+IsNull(A12,0))
                    FROM #stwKoszty a 
                    INNER JOIN stwKartoteka k ON a.UID=k.UID
                    LEFT OUTER JOIN stw_slSK s ON k.SK=s.SK
                    WHERE (a.Konto=@Konto) AND (a.Strona=@Strona)
                    GROUP BY  k.Rodzaj,k.Numer,k.NrKolejny,k.Nazwa,k.SK,a.Konto,a.Strona,s.Nazwa", CommonInfo.Conn);
          // A null account or side is sent as an empty string, which matches no row instead of
          // failing.
          myCommand.Parameters.AddWithValue("@Konto", _Konto ?? string.Empty);
          myCommand.Parameters.AddWithValue("@Strona", _Strona ?? string.Empty);
          da = new SqlDataAdapter(myCommand);
          da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
          da.Fill(dt);
          bs.DataSource = dt;
        }
        catch (SqlException exep)
        {
          // On a query error the message is shown and the empty table is bound, so the grids clear
          // instead of keeping old rows.
          MessageBox.Show(exep.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
          bs.DataSource = dt;
        }
        // The filter is applied again only when the table has columns, because an expression
        // naming a missing column throws.
        if (!string.IsNullOrEmpty(filter) && dt.Columns.Count > 0)
        {
          bs.Filter = filter;
        }
        dgMain.DataSource = bs;
        // The navigator still points to the old BindingSource until it is reassigned here.
        bindingNavi.BindingSource = bs;
        btnFilter.Checked = !string.IsNullOrEmpty(filter);
        if (dgMain.Rows.Count > 0)
          dgMain.Focus();

        // Runs on both success and error, so the total row always reflects what dgMain shows.
        Razem();
      }
      finally
      {
        // Runs even if binding or Razem throws, so the progress window never stays open.
        f.Close();
      }
    }



    private void btnFilter_Click(object sender, EventArgs e)
    {
      FilterIt();
    }

    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
      CommonInfo.ExtractDatagridToCSV(dgMain);
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Only the header labels are set on Load; the data waits for Shown so the form is visible
    /// while it loads.
    /// </summary>
    private void F_StanyKont_Load(object sender, EventArgs e)
    {
      Ustawienia();
    }

    private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
    {
      frmSettings.SaveSettings(this);
    }

    /// <summary>
    /// Settings are applied before loading so the window has its saved size when the grid fills.
    /// </summary>
    private void F_StanyKont_Shown(object sender, EventArgs e)
    {
      frmSettings.ApplySettings(this);
      LoadData();
    }

    /// <summary>
    /// KeyPreview is on, so this sees keys before the grids do. Any key found in the accelerator
    /// table is marked handled, even if it maps to neither Exit nor Filter.
    /// </summary>
    private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey r = new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(r))
      {
        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
          case Accelerators.Exit:
            Close();
            break;
          case Accelerators.Filter:
            FilterIt();
            break;
          default:
            break;
        }
        e.Handled = true;
      }
    }

    private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
    {

    }

    private void dgRazem_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
    {

    }

    private void btnPrint_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Syncing only from the focused grid stops the loop where setting the other grid's offset
    /// fires its own Scroll and echoes back.
    /// </summary>
    private void dgRazem_Scroll(object sender, ScrollEventArgs e)
    {
      if (dgRazem.Focused && e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
      {
        dgMain.HorizontalScrollingOffset = e.NewValue;
      }
    }

    private void dgMain_Scroll(object sender, ScrollEventArgs e)
    {
      if (dgMain.Focused && e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
      {
        dgRazem.HorizontalScrollingOffset = e.NewValue;
      }
    }

    /// <summary>
    /// Focusing on hover makes the grid under the pointer the focused one, which is what lets the
    /// scroll sync run from it.
    /// </summary>
    private void dgMain_MouseEnter(object sender, EventArgs e)
    {
      dgMain.Focus();
    }

    private void dgRazem_MouseEnter(object sender, EventArgs e)
    {
      dgRazem.Focus();
    }
    /// <summary>
    /// Month names numbered 1–12, used by Ustawienia to turn MiesiacN into text.
    /// </summary>
    enum Mies : byte
    {
      styczeń = 1,
      luty = 2,
      marzec = 3,
      kwiecień = 4,
      maj = 5,
      czerwiec = 6,
      lipiec = 7,
      sierpień = 8,
      wrzesień = 9,
      październik = 10,
      listopad = 11,
      grudzień = 12
    }

    /// <summary>
    /// Disposes the designer component container, which owns the binding navigator, then the rest
    /// of the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls. dgMain, docked Fill, is added to Controls first: Windows
    /// Forms docks controls in reverse order, so the header panel, navigator and total grid take
    /// their places first and the main grid fills the space that is left. The month columns show N2
    /// numbers, and nulls appear as "-" only in the January and February columns.
    /// </summary>
    void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(F_KartKosztowSzcz));
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
      bindingNavi = new BindingNavigator(components);
      bindingNavigatorCount = new ToolStripLabel();
      bindingNaviMoveFirst = new ToolStripButton();
      sep1 = new ToolStripSeparator();
      bindingNaviMovePrevious = new ToolStripButton();
      bindingNaviPosition = new ToolStripTextBox();
      sep2 = new ToolStripSeparator();
      bindingNaviMoveNext = new ToolStripButton();
      bindingNavigatorMoveLastItem = new ToolStripButton();
      sep3 = new ToolStripSeparator();
      btnFilter = new ToolStripButton();
      btnExportToCSV = new ToolStripButton();
      sep6 = new ToolStripSeparator();
      btnExit = new ToolStripButton();
      dgMain = new DataGridView();
      dgSuma = new Panel();
      lblOstN = new Label();
      lblNapis = new Label();
      dgRazem = new DataGridView();
      dgcKonto = new DataGridViewTextBoxColumn();
      dgcStrona = new DataGridViewTextBoxColumn();
      dgcSK = new DataGridViewTextBoxColumn();
      dgcNazwaSK = new DataGridViewTextBoxColumn();
      dgcNazwa = new DataGridViewTextBoxColumn();
      dgcNumer = new DataGridViewTextBoxColumn();
      dgcNrKolejny = new DataGridViewTextBoxColumn();
      dgcRodzaj = new DataGridViewTextBoxColumn();
      dgcA1 = new DataGridViewTextBoxColumn();
      dgcA2 = new DataGridViewTextBoxColumn();
      dgcA3 = new DataGridViewTextBoxColumn();
      dgcA4 = new DataGridViewTextBoxColumn();
      dgcA5 = new DataGridViewTextBoxColumn();
      dgcA6 = new DataGridViewTextBoxColumn();
      dgcA7 = new DataGridViewTextBoxColumn();
      dgcA8 = new DataGridViewTextBoxColumn();
      dgcA9 = new DataGridViewTextBoxColumn();
      dgcA10 = new DataGridViewTextBoxColumn();
      dgcA11 = new DataGridViewTextBoxColumn();
      dgcA12 = new DataGridViewTextBoxColumn();
      dgcAA = new DataGridViewTextBoxColumn();
      dgcKonto1 = new DataGridViewTextBoxColumn();
      dgcStrona1 = new DataGridViewTextBoxColumn();
      dgcSK1 = new DataGridViewTextBoxColumn();
      dgcNazwaSK1 = new DataGridViewTextBoxColumn();
      dgcNazwa1 = new DataGridViewTextBoxColumn();
      dgcNumer1 = new DataGridViewTextBoxColumn();
      dgcNrKolejny1 = new DataGridViewTextBoxColumn();
      dgcRodzaj1 = new DataGridViewTextBoxColumn();
      dgcA1_1 = new DataGridViewTextBoxColumn();
      dgcA2_1 = new DataGridViewTextBoxColumn();
      dgcA3_1 = new DataGridViewTextBoxColumn();
      dgcA4_1 = new DataGridViewTextBoxColumn();
      dgcA5_1 = new DataGridViewTextBoxColumn();
      dgcA6_1 = new DataGridViewTextBoxColumn();
      dgcA7_1 = new DataGridViewTextBoxColumn();
      dgcA8_1 = new DataGridViewTextBoxColumn();
      dgcA9_1 = new DataGridViewTextBoxColumn();
      dgcA10_1 = new DataGridViewTextBoxColumn();
      dgcA11_1 = new DataGridViewTextBoxColumn();
      dgcA12_1 = new DataGridViewTextBoxColumn();
      dgcAA_1 = new DataGridViewTextBoxColumn();
      ((ISupportInitialize)(bindingNavi)).BeginInit();
      bindingNavi.SuspendLayout();
      ((ISupportInitialize)(dgMain)).BeginInit();
      dgSuma.SuspendLayout();
      ((ISupportInitialize)(dgRazem)).BeginInit();
      SuspendLayout();
      // 
      // bindingNavi
      // 
      bindingNavi.AddNewItem = null;
      bindingNavi.CountItem = bindingNavigatorCount;
      bindingNavi.DeleteItem = null;
      bindingNavi.Items.AddRange(new ToolStripItem[] {
            bindingNaviMoveFirst,
            sep1,
            bindingNaviMovePrevious,
            bindingNaviPosition,
            bindingNavigatorCount,
            sep2,
            bindingNaviMoveNext,
            bindingNavigatorMoveLastItem,
            sep3,
            btnFilter,
            btnExportToCSV,
            sep6,
            btnExit});
      bindingNavi.Location = new System.Drawing.Point(0, 45);
      bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
      bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
      bindingNavi.MoveNextItem = bindingNaviMoveNext;
      bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
      bindingNavi.Name = "bindingNavi";
      bindingNavi.PositionItem = bindingNaviPosition;
      bindingNavi.Size = new Size(1035, 25);
      bindingNavi.TabIndex = 1;
      bindingNavi.Text = "Nawigacja";
      // 
      // bindingNavigatorCount
      // 
      bindingNavigatorCount.Name = "bindingNavigatorCount";
      bindingNavigatorCount.Size = new Size(29, 22);
      bindingNavigatorCount.Text = "z {0}";
      bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
      // 
      // bindingNaviMoveFirst
      // 
      bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
      bindingNaviMoveFirst.Image = resources.GetObject("bindingNaviMoveFirst.Image") as Image;
      bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
      bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
      bindingNaviMoveFirst.Size = new Size(23, 22);
      bindingNaviMoveFirst.Text = "Pierwszy rekord";
      // 
      // sep1
      // 
      sep1.Name = "sep1";
      sep1.Size = new Size(6, 25);
      // 
      // bindingNaviMovePrevious
      // 
      bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
      bindingNaviMovePrevious.Image = resources.GetObject("bindingNaviMovePrevious.Image") as Image;
      bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
      bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
      bindingNaviMovePrevious.Size = new Size(23, 22);
      bindingNaviMovePrevious.Text = "Poprzedni rekord";
      // 
      // bindingNaviPosition
      // 
      bindingNaviPosition.AccessibleName = "Position";
      bindingNaviPosition.AutoSize = false;
      bindingNaviPosition.Name = "bindingNaviPosition";
      bindingNaviPosition.Size = new Size(67, 23);
      bindingNaviPosition.Text = "0";
      bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
      // 
      // sep2
      // 
      sep2.Name = "sep2";
      sep2.Size = new Size(6, 25);
      // 
      // bindingNaviMoveNext
      // 
      bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
      bindingNaviMoveNext.Image = resources.GetObject("bindingNaviMoveNext.Image") as Image;
      bindingNaviMoveNext.Name = "bindingNaviMoveNext";
      bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
      bindingNaviMoveNext.Size = new Size(23, 22);
      bindingNaviMoveNext.Text = "Następny rekord";
      bindingNaviMoveNext.ToolTipText = "Następny rekord";
      // 
      // bindingNavigatorMoveLastItem
      // 
      bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
      bindingNavigatorMoveLastItem.Image = resources.GetObject("bindingNavigatorMoveLastItem.Image") as Image;
      bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
      bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
      bindingNavigatorMoveLastItem.Size = new Size(23, 22);
      bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
      // 
      // sep3
      // 
      sep3.Name = "sep3";
      sep3.Size = new Size(6, 25);
      // 
      // btnFilter
      // 
      btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnFilter.Image = resources.GetObject("btnFilter.Image") as Image;
      btnFilter.ImageTransparentColor = Color.Magenta;
      btnFilter.Name = "btnFilter";
      btnFilter.Size = new Size(23, 22);
      btnFilter.Text = "Filtruj dane";
      btnFilter.Click += this.btnFilter_Click;
      // 
      // btnExportToCSV
      // 
      btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnExportToCSV.Image = resources.GetObject("btnExportToCSV.Image") as Image;
      btnExportToCSV.ImageTransparentColor = Color.Magenta;
      btnExportToCSV.Name = "btnExportToCSV";
      btnExportToCSV.Size = new Size(23, 22);
      btnExportToCSV.Text = "Eksportuj dane do CSV";
      btnExportToCSV.Click += this.btnExportToCSV_Click;
      // 
      // sep6
      // 
      sep6.Name = "sep6";
      sep6.Size = new Size(6, 25);
      // 
      // btnExit
      // 
      btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnExit.Image = resources.GetObject("btnExit.Image") as Image;
      btnExit.ImageTransparentColor = Color.Magenta;
      btnExit.Name = "btnExit";
      btnExit.Size = new Size(23, 22);
      btnExit.Text = "Zamknij okno";
      btnExit.Click += new EventHandler(btnExit_Click);
      // 
      // dgMain
      // 
      dgMain.AllowUserToAddRows = false;
      dgMain.AllowUserToDeleteRows = false;
      dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
      dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dgMain.Columns.AddRange(new DataGridViewColumn[] {
            dgcKonto,
            dgcStrona,
            dgcSK,
            dgcNazwaSK,
            dgcNazwa,
            dgcNumer,
            dgcNrKolejny,
            dgcRodzaj,
            dgcA1,
            dgcA2,
            dgcA3,
            dgcA4,
            dgcA5,
            dgcA6,
            dgcA7,
            dgcA8,
            dgcA9,
            dgcA10,
            dgcA11,
            dgcA12,
            dgcAA});
      dgMain.Dock = DockStyle.Fill;
      dgMain.Location = new System.Drawing.Point(0, 70);
      dgMain.Margin = new Padding(2, 3, 2, 3);
      dgMain.Name = "dgMain";
      dgMain.ReadOnly = true;
      dgMain.Size = new Size(1035, 226);
      dgMain.TabIndex = 2;
      dgMain.Scroll += new ScrollEventHandler(dgMain_Scroll);
      dgMain.MouseEnter += new EventHandler(dgMain_MouseEnter);
      // 
      // dgSuma
      // 
      dgSuma.BackColor = Color.LemonChiffon;
      dgSuma.BorderStyle = BorderStyle.Fixed3D;
      dgSuma.Controls.Add(lblOstN);
      dgSuma.Controls.Add(lblNapis);
      dgSuma.Dock = DockStyle.Top;
      dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dgSuma.Location = new System.Drawing.Point(0, 0);
      dgSuma.Margin = new Padding(2, 3, 2, 3);
      dgSuma.Name = "dgSuma";
      dgSuma.Size = new Size(1035, 45);
      dgSuma.TabIndex = 0;
      // 
      // lblOstN
      // 
      lblOstN.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
      lblOstN.Location = new System.Drawing.Point(712, 5);
      lblOstN.Margin = new Padding(2, 0, 2, 0);
      lblOstN.Name = "lblOstN";
      lblOstN.Size = new Size(310, 27);
      lblOstN.TabIndex = 16;
      lblOstN.TextAlign = ContentAlignment.TopRight;
      // 
      // lblNapis
      // 
      lblNapis.AutoSize = true;
      lblNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblNapis.ForeColor = Color.Navy;
      lblNapis.Location = new System.Drawing.Point(9, 10);
      lblNapis.Margin = new Padding(2, 0, 2, 0);
      lblNapis.Name = "lblNapis";
      lblNapis.Size = new Size(91, 17);
      lblNapis.TabIndex = 11;
      lblNapis.Text = "rok:  konto:";
      // 
      // dgRazem
      // 
      dgRazem.AllowUserToAddRows = false;
      dgRazem.AllowUserToDeleteRows = false;
      dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
      dgRazem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
      dgRazem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dgRazem.Columns.AddRange(new DataGridViewColumn[] {
            dgcKonto1,
            dgcStrona1,
            dgcSK1,
            dgcNazwaSK1,
            dgcNazwa1,
            dgcNumer1,
            dgcNrKolejny1,
            dgcRodzaj1,
            dgcA1_1,
            dgcA2_1,
            dgcA3_1,
            dgcA4_1,
            dgcA5_1,
            dgcA6_1,
            dgcA7_1,
            dgcA8_1,
            dgcA9_1,
            dgcA10_1,
            dgcA11_1,
            dgcA12_1,
            dgcAA_1});
      dgRazem.Dock = DockStyle.Bottom;
      dgRazem.Location = new System.Drawing.Point(0, 296);
      dgRazem.Margin = new Padding(2, 3, 2, 3);
      dgRazem.Name = "dgRazem";
      dgRazem.ReadOnly = true;
      dgRazem.Size = new Size(1035, 86);
      dgRazem.TabIndex = 3;
      dgRazem.Scroll += new ScrollEventHandler(dgRazem_Scroll);
      dgRazem.MouseEnter += new EventHandler(dgRazem_MouseEnter);
      // 
      // dgcKonto
      // 
      dgcKonto.DataPropertyName = "Konto";
      dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dgcKonto.DefaultCellStyle = dataGridViewCellStyle3;
      dgcKonto.HeaderText = "Konto";
      dgcKonto.Name = "dgcKonto";
      dgcKonto.ReadOnly = true;
      dgcKonto.Width = 200;
      // 
      // dgcStrona
      // 
      dgcStrona.DataPropertyName = "Strona";
      dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcStrona.DefaultCellStyle = dataGridViewCellStyle4;
      dgcStrona.HeaderText = "Strona";
      dgcStrona.Name = "dgcStrona";
      dgcStrona.ReadOnly = true;
      dgcStrona.Width = 50;
      // 
      // dgcSK
      // 
      dgcSK.DataPropertyName = "SK";
      dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Format = "d";
      dataGridViewCellStyle5.NullValue = null;
      dgcSK.DefaultCellStyle = dataGridViewCellStyle5;
      dgcSK.HeaderText = "SK";
      dgcSK.Name = "dgcSK";
      dgcSK.ReadOnly = true;
      dgcSK.Width = 40;
      // 
      // dgcNazwaSK
      // 
      dgcNazwaSK.DataPropertyName = "NazwaSK";
      dgcNazwaSK.FillWeight = 120F;
      dgcNazwaSK.HeaderText = "Nazwa schematu księgowań (SK)";
      dgcNazwaSK.Name = "dgcNazwaSK";
      dgcNazwaSK.ReadOnly = true;
      dgcNazwaSK.Resizable = DataGridViewTriState.True;
      dgcNazwaSK.Width = 300;
      // 
      // dgcNazwa
      // 
      dgcNazwa.DataPropertyName = "Nazwa";
      dgcNazwa.HeaderText = "Nazwa";
      dgcNazwa.Name = "dgcNazwa";
      dgcNazwa.ReadOnly = true;
      dgcNazwa.Width = 300;
      // 
      // dgcNumer
      // 
      dgcNumer.DataPropertyName = "Numer";
      dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dgcNumer.DefaultCellStyle = dataGridViewCellStyle6;
      dgcNumer.HeaderText = "Numer inwentarzowy";
      dgcNumer.Name = "dgcNumer";
      dgcNumer.ReadOnly = true;
      // 
      // dgcNrKolejny
      // 
      dgcNrKolejny.DataPropertyName = "NrKolejny";
      dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcNrKolejny.DefaultCellStyle = dataGridViewCellStyle7;
      dgcNrKolejny.HeaderText = "Numer kolejny";
      dgcNrKolejny.Name = "dgcNrKolejny";
      dgcNrKolejny.ReadOnly = true;
      dgcNrKolejny.Width = 60;
      // 
      // dgcRodzaj
      // 
      dgcRodzaj.DataPropertyName = "Rodzaj";
      dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcRodzaj.DefaultCellStyle = dataGridViewCellStyle8;
      dgcRodzaj.HeaderText = "Rodzaj";
      dgcRodzaj.Name = "dgcRodzaj";
      dgcRodzaj.ReadOnly = true;
      dgcRodzaj.Width = 50;
      // 
      // dgcA1
      // 
      dgcA1.DataPropertyName = "A1";
      dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.TopRight;
      dataGridViewCellStyle9.Format = "N2";
      dataGridViewCellStyle9.NullValue = "-";
      dgcA1.DefaultCellStyle = dataGridViewCellStyle9;
      dgcA1.HeaderText = "styczeń";
      dgcA1.Name = "dgcA1";
      dgcA1.ReadOnly = true;
      dgcA1.Width = 80;
      // 
      // dgcA2
      // 
      dgcA2.DataPropertyName = "A2";
      dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle10.Format = "N2";
      dataGridViewCellStyle10.NullValue = "-";
      dgcA2.DefaultCellStyle = dataGridViewCellStyle10;
      dgcA2.HeaderText = "luty";
      dgcA2.Name = "dgcA2";
      dgcA2.ReadOnly = true;
      dgcA2.Width = 80;
      // 
      // dgcA3
      // 
      dgcA3.DataPropertyName = "A3";
      dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle11.Format = "N2";
      dataGridViewCellStyle11.NullValue = null;
      dgcA3.DefaultCellStyle = dataGridViewCellStyle11;
      dgcA3.HeaderText = "marzec";
      dgcA3.Name = "dgcA3";
      dgcA3.ReadOnly = true;
      dgcA3.Width = 80;
      // 
      // dgcA4
      // 
      dgcA4.DataPropertyName = "A4";
      dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle12.Format = "N2";
      dataGridViewCellStyle12.NullValue = null;
      dgcA4.DefaultCellStyle = dataGridViewCellStyle12;
      dgcA4.HeaderText = "kwiecień";
      dgcA4.Name = "dgcA4";
      dgcA4.ReadOnly = true;
      dgcA4.Width = 80;
      // 
      // dgcA5
      // 
      dgcA5.DataPropertyName = "A5";
      dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle13.Format = "N2";
      dataGridViewCellStyle13.NullValue = null;
      dgcA5.DefaultCellStyle = dataGridViewCellStyle13;
      dgcA5.HeaderText = "maj";
      dgcA5.Name = "dgcA5";
      dgcA5.ReadOnly = true;
      dgcA5.Width = 80;
      // 
      // dgcA6
      // 
      dgcA6.DataPropertyName = "A6";
      dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.TopRight;
      dataGridViewCellStyle14.Format = "N2";
      dataGridViewCellStyle14.NullValue = null;
      dgcA6.DefaultCellStyle = dataGridViewCellStyle14;
      dgcA6.HeaderText = "czerwiec";
      dgcA6.Name = "dgcA6";
      dgcA6.ReadOnly = true;
      dgcA6.Width = 80;
      // 
      // dgcA7
      // 
      dgcA7.DataPropertyName = "A7";
      dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle15.Format = "N2";
      dataGridViewCellStyle15.NullValue = null;
      dgcA7.DefaultCellStyle = dataGridViewCellStyle15;
      dgcA7.HeaderText = "lipiec";
      dgcA7.Name = "dgcA7";
      dgcA7.ReadOnly = true;
      dgcA7.Width = 80;
      // 
      // dgcA8
      // 
      dgcA8.DataPropertyName = "A8";
      dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle16.Format = "N2";
      dataGridViewCellStyle16.NullValue = null;
      dgcA8.DefaultCellStyle = dataGridViewCellStyle16;
      dgcA8.HeaderText = "sierpień";
      dgcA8.Name = "dgcA8";
      dgcA8.ReadOnly = true;
      dgcA8.Width = 80;
      // 
      // dgcA9
      // 
      dgcA9.DataPropertyName = "A9";
      dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle17.Format = "N2";
      dataGridViewCellStyle17.NullValue = null;
      dgcA9.DefaultCellStyle = dataGridViewCellStyle17;
      dgcA9.HeaderText = "wrzesień";
      dgcA9.Name = "dgcA9";
      dgcA9.ReadOnly = true;
      dgcA9.Width = 80;
      // 
      // dgcA10
      // 
      dgcA10.DataPropertyName = "A10";
      dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle18.Format = "N2";
      dataGridViewCellStyle18.NullValue = null;
      dgcA10.DefaultCellStyle = dataGridViewCellStyle18;
      dgcA10.HeaderText = "październik";
      dgcA10.Name = "dgcA10";
      dgcA10.ReadOnly = true;
      dgcA10.Width = 80;
      // 
      // dgcA11
      // 
      dgcA11.DataPropertyName = "A11";
      dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle19.Format = "N2";
      dataGridViewCellStyle19.NullValue = null;
      dgcA11.DefaultCellStyle = dataGridViewCellStyle19;
      dgcA11.HeaderText = "listopad";
      dgcA11.Name = "dgcA11";
      dgcA11.ReadOnly = true;
      dgcA11.Width = 80;
      // 
      // dgcA12
      // 
      dgcA12.DataPropertyName = "A12";
      dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle20.Format = "N2";
      dataGridViewCellStyle20.NullValue = null;
      dgcA12.DefaultCellStyle = dataGridViewCellStyle20;
      dgcA12.HeaderText = "grudzień";
      dgcA12.Name = "dgcA12";
      dgcA12.ReadOnly = true;
      dgcA12.Width = 80;
      // 
      // dgcAA
      // 
      dgcAA.DataPropertyName = "AA";
      dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle21.Format = "N2";
      dataGridViewCellStyle21.NullValue = null;
      dgcAA.DefaultCellStyle = dataGridViewCellStyle21;
      dgcAA.HeaderText = "Suma";
      dgcAA.Name = "dgcAA";
      dgcAA.ReadOnly = true;
      dgcAA.Width = 90;
      // 
      // dgcKonto1
      // 
      dgcKonto1.DataPropertyName = "Konto";
      dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dgcKonto1.DefaultCellStyle = dataGridViewCellStyle22;
      dgcKonto1.HeaderText = "Konto";
      dgcKonto1.Name = "dgcKonto1";
      dgcKonto1.ReadOnly = true;
      dgcKonto1.Width = 200;
      // 
      // dgcStrona1
      // 
      dgcStrona1.DataPropertyName = "Strona";
      dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle23.NullValue = null;
      dgcStrona1.DefaultCellStyle = dataGridViewCellStyle23;
      dgcStrona1.HeaderText = "Strona";
      dgcStrona1.Name = "dgcStrona1";
      dgcStrona1.ReadOnly = true;
      dgcStrona1.Width = 50;
      // 
      // dgcSK1
      // 
      dgcSK1.DataPropertyName = "SK";
      dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcSK1.DefaultCellStyle = dataGridViewCellStyle24;
      dgcSK1.HeaderText = "SK";
      dgcSK1.Name = "dgcSK1";
      dgcSK1.ReadOnly = true;
      dgcSK1.Width = 40;
      // 
      // dgcNazwaSK1
      // 
      dgcNazwaSK1.DataPropertyName = "NazwaSK";
      dgcNazwaSK1.HeaderText = "Nazwa schematu księgowań";
      dgcNazwaSK1.Name = "dgcNazwaSK1";
      dgcNazwaSK1.ReadOnly = true;
      dgcNazwaSK1.Width = 300;
      // 
      // dgcNazwa1
      // 
      dgcNazwa1.DataPropertyName = "Nazwa";
      dgcNazwa1.FillWeight = 120F;
      dgcNazwa1.HeaderText = "Nazwa";
      dgcNazwa1.Name = "dgcNazwa1";
      dgcNazwa1.ReadOnly = true;
      dgcNazwa1.Resizable = DataGridViewTriState.True;
      dgcNazwa1.Width = 300;
      // 
      // dgcNumer1
      // 
      dgcNumer1.DataPropertyName = "Numer";
      dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dgcNumer1.DefaultCellStyle = dataGridViewCellStyle25;
      dgcNumer1.HeaderText = "Numer inwentarzowy";
      dgcNumer1.Name = "dgcNumer1";
      dgcNumer1.ReadOnly = true;
      // 
      // dgcNrKolejny1
      // 
      dgcNrKolejny1.DataPropertyName = "NrKolejny";
      dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcNrKolejny1.DefaultCellStyle = dataGridViewCellStyle26;
      dgcNrKolejny1.HeaderText = "Numer kolejny";
      dgcNrKolejny1.Name = "dgcNrKolejny1";
      dgcNrKolejny1.ReadOnly = true;
      dgcNrKolejny1.Width = 60;
      // 
      // dgcRodzaj1
      // 
      dgcRodzaj1.DataPropertyName = "Rodzaj";
      dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcRodzaj1.DefaultCellStyle = dataGridViewCellStyle27;
      dgcRodzaj1.HeaderText = "Rodzaj";
      dgcRodzaj1.Name = "dgcRodzaj1";
      dgcRodzaj1.ReadOnly = true;
      dgcRodzaj1.Width = 50;
      // 
      // dgcA1_1
      // 
      dgcA1_1.DataPropertyName = "A1";
      dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.TopRight;
      dataGridViewCellStyle28.Format = "N2";
      dataGridViewCellStyle28.NullValue = "-";
      dgcA1_1.DefaultCellStyle = dataGridViewCellStyle28;
      dgcA1_1.HeaderText = "styczeń";
      dgcA1_1.Name = "dgcA1_1";
      dgcA1_1.ReadOnly = true;
      dgcA1_1.Width = 80;
      // 
      // dgcA2_1
      // 
      dgcA2_1.DataPropertyName = "A2";
      dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle29.Format = "N2";
      dataGridViewCellStyle29.NullValue = "-";
      dgcA2_1.DefaultCellStyle = dataGridViewCellStyle29;
      dgcA2_1.HeaderText = "luty";
      dgcA2_1.Name = "dgcA2_1";
      dgcA2_1.ReadOnly = true;
      dgcA2_1.Width = 80;
      // 
      // dgcA3_1
      // 
      dgcA3_1.DataPropertyName = "A3";
      dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle30.Format = "N2";
      dataGridViewCellStyle30.NullValue = null;
      dgcA3_1.DefaultCellStyle = dataGridViewCellStyle30;
      dgcA3_1.HeaderText = "marzec";
      dgcA3_1.Name = "dgcA3_1";
      dgcA3_1.ReadOnly = true;
      dgcA3_1.Width = 80;
      // 
      // dgcA4_1
      // 
      dgcA4_1.DataPropertyName = "A4";
      dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle31.Format = "N2";
      dataGridViewCellStyle31.NullValue = null;
      dgcA4_1.DefaultCellStyle = dataGridViewCellStyle31;
      dgcA4_1.HeaderText = "kwiecień";
      dgcA4_1.Name = "dgcA4_1";
      dgcA4_1.ReadOnly = true;
      dgcA4_1.Width = 80;
      // 
      // dgcA5_1
      // 
      dgcA5_1.DataPropertyName = "A5";
      dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle32.Format = "N2";
      dataGridViewCellStyle32.NullValue = null;
      dgcA5_1.DefaultCellStyle = dataGridViewCellStyle32;
      dgcA5_1.HeaderText = "maj";
      dgcA5_1.Name = "dgcA5_1";
      dgcA5_1.ReadOnly = true;
      dgcA5_1.Width = 80;
      // 
      // dgcA6_1
      // 
      dgcA6_1.DataPropertyName = "A6";
      dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.TopRight;
      dataGridViewCellStyle33.Format = "N2";
      dataGridViewCellStyle33.NullValue = null;
      dgcA6_1.DefaultCellStyle = dataGridViewCellStyle33;
      dgcA6_1.HeaderText = "czerwiec";
      dgcA6_1.Name = "dgcA6_1";
      dgcA6_1.ReadOnly = true;
      dgcA6_1.Width = 80;
      // 
      // dgcA7_1
      // 
      dgcA7_1.DataPropertyName = "A7";
      dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle34.Format = "N2";
      dataGridViewCellStyle34.NullValue = null;
      dgcA7_1.DefaultCellStyle = dataGridViewCellStyle34;
      dgcA7_1.HeaderText = "lipiec";
      dgcA7_1.Name = "dgcA7_1";
      dgcA7_1.ReadOnly = true;
      dgcA7_1.Width = 80;
      // 
      // dgcA8_1
      // 
      dgcA8_1.DataPropertyName = "A8";
      dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle35.Format = "N2";
      dataGridViewCellStyle35.NullValue = null;
      dgcA8_1.DefaultCellStyle = dataGridViewCellStyle35;
      dgcA8_1.HeaderText = "sierpień";
      dgcA8_1.Name = "dgcA8_1";
      dgcA8_1.ReadOnly = true;
      dgcA8_1.Width = 80;
      // 
      // dgcA9_1
      // 
      dgcA9_1.DataPropertyName = "A9";
      dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle36.Format = "N2";
      dataGridViewCellStyle36.NullValue = null;
      dgcA9_1.DefaultCellStyle = dataGridViewCellStyle36;
      dgcA9_1.HeaderText = "wrzesień";
      dgcA9_1.Name = "dgcA9_1";
      dgcA9_1.ReadOnly = true;
      dgcA9_1.Width = 80;
      // 
      // dgcA10_1
      // 
      dgcA10_1.DataPropertyName = "A10";
      dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle37.Format = "N2";
      dataGridViewCellStyle37.NullValue = null;
      dgcA10_1.DefaultCellStyle = dataGridViewCellStyle37;
      dgcA10_1.HeaderText = "październik";
      dgcA10_1.Name = "dgcA10_1";
      dgcA10_1.ReadOnly = true;
      dgcA10_1.Width = 80;
      // 
      // dgcA11_1
      // 
      dgcA11_1.DataPropertyName = "A11";
      dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle38.Format = "N2";
      dataGridViewCellStyle38.NullValue = null;
      dgcA11_1.DefaultCellStyle = dataGridViewCellStyle38;
      dgcA11_1.HeaderText = "listopad";
      dgcA11_1.Name = "dgcA11_1";
      dgcA11_1.ReadOnly = true;
      dgcA11_1.Width = 80;
      // 
      // dgcA12_1
      // 
      dgcA12_1.DataPropertyName = "A12";
      dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle39.Format = "N2";
      dataGridViewCellStyle39.NullValue = null;
      dgcA12_1.DefaultCellStyle = dataGridViewCellStyle39;
      dgcA12_1.HeaderText = "grudzień";
      dgcA12_1.Name = "dgcA12_1";
      dgcA12_1.ReadOnly = true;
      dgcA12_1.Width = 80;
      // 
      // dgcAA_1
      // 
      dgcAA_1.DataPropertyName = "AA";
      dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle40.Format = "N2";
      dataGridViewCellStyle40.NullValue = null;
      dgcAA_1.DefaultCellStyle = dataGridViewCellStyle40;
      dgcAA_1.HeaderText = "Suma";
      dgcAA_1.Name = "dgcAA_1";
      dgcAA_1.ReadOnly = true;
      dgcAA_1.Width = 90;
      // 
      // F_KartKosztowSzcz
      // 
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(1035, 382);
      Controls.Add(dgMain);
      Controls.Add(dgRazem);
      Controls.Add(bindingNavi);
      Controls.Add(dgSuma);
      Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      Icon = resources.GetObject("$this.Icon") as Icon;
      KeyPreview = true;
      Margin = new Padding(2, 3, 2, 3);
      Name = "F_KartKosztowSzcz";
      Text = "Kartoteka kosztów  - szczegółowo wybrane konto";
      FormClosed += new FormClosedEventHandler(F_StanyKont_FormClosed);
      Load += new EventHandler(F_StanyKont_Load);
      Shown += new EventHandler(F_StanyKont_Shown);
      KeyDown += new KeyEventHandler(F_StanyKont_KeyDown);
      ((ISupportInitialize)(bindingNavi)).EndInit();
      bindingNavi.ResumeLayout(false);
      bindingNavi.PerformLayout();
      ((ISupportInitialize)(dgMain)).EndInit();
      dgSuma.ResumeLayout(false);
      dgSuma.PerformLayout();
      ((ISupportInitialize)(dgRazem)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
