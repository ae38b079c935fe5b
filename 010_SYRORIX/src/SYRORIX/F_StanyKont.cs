/*
 * Shows account balances and turnover for one unit and reporting period as an expandable account
 * tree in dgMain, with totals rows in dgRazem beneath it. Load fills the three lookup combos,
 * drops and recreates the session temp table #ObrotyKont on lanroVio.CommonInfo.Conn, and runs
 * fk_ObrotyKont_Nal to fill it; Shown then calls LoadData, which reads the tree through
 * fk_ObrotyKont_Wysw and the totals straight from the temp table. Filter controls funnel into
 * Nalicz, which reruns the calculation only when a cached parameter differs and then reloads. Tree
 * actions (expand, collapse, mark) pass a byte code through Zmiana to LoadData. Toolbar buttons
 * open or reuse other MDI child forms and hand them the current account together with _RokObr, _JK
 * and _OkrSpr.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace SYRORIX;

public class F_StanyKont : Form
{
    /// <summary>
    /// Keyed by the form's Name; ApplySettings runs in Shown and SaveSettings in FormClosed.
    /// </summary>
    private readonly lanroVio.FormSettingStore frmSettings;

    /// <summary>
    /// Lookup table behind cbOkres, rebuilt by Slowniki; dtJedn and dtWaluta do the same for cbJedn
    /// and cbWaluta.
    /// </summary>
    private DataTable dtOkres;

    private DataTable dtJedn;

    /// <summary>
    /// Adapter from the latest LoadData; each call replaces it and da1 in the same way.
    /// </summary>
    private SqlDataAdapter da;

    private SqlDataAdapter da1;

    private DataTable dtWaluta;

    /// <summary>
    /// LoadData replaces this instance on every call, so handlers that read bs.Current always see
    /// the latest result set.
    /// </summary>
    private BindingSource bs = new();

    private BindingSource bs1 = new();

    private DataTable dt = new();

    private DataTable dt1 = new();

    /// <summary>
    /// _Sprawozd, _Zatw, _Maska and _Waluta hold the values last sent to fk_ObrotyKont_Nal, and
    /// Nalicz compares the controls against them to skip recalculation. Their initial 0, 0, "" and
    /// "" match the control defaults: xB checked gives 0, xZatw unchecked gives 0, and the mask and
    /// currency start empty.
    /// </summary>
    private byte _Sprawozd;

    private byte _Zatw;

    private string _Maska = "";

    private string _Waluta = "";

    /// <summary>
    /// _OkrSpr, _RokObr and _JK are seeded from the shared context when the form is constructed;
    /// Nalicz changes them and every child form opened from here receives them.
    /// </summary>
    private string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;

    private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;

    /// <summary>
    /// Convert.ToInt16 runs in the field initializer, before the constructor body and
    /// InitializeComponent.
    /// </summary>
    private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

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

    private ToolStripButton btnAdd;

    private ToolStripButton btnEdit;

    private ToolStripSeparator sep4;

    private ToolStripButton btnFilter;

    private ToolStripButton btnExportToCSV;

    private ToolStripSeparator toolStripSeparator1;

    private ToolStripButton btnExit;

    private ToolStripSeparator sep6;

    private DataGridView dgMain;

    private Panel dgSuma;

    private DataGridView dgRazem;

    private CheckBox xZatw;

    private GroupBox xSprawozd;

    private RadioButton xP;

    private RadioButton xB;

    private MaskedTextBox tbKonto;

    private Label label2;

    private Label label3;

    private gnCommonControls.gnComboBoxCtrlEx cbWaluta;

    private Label lblJednostkiNaturalne;

    private ContextMenuStrip menuMain;

    private ToolStripMenuItem Dzwin;

    private ToolStripMenuItem Drozwin;

    private ToolStripSeparator toolStripMenuItem1;

    private ToolStripMenuItem Dzr;

    private ToolStripMenuItem DzoK;

    private ToolStripMenuItem DowK;

    private DataGridViewTextBoxColumn dgcRozw;

    private DataGridViewTextBoxColumn dgcKonto;

    private DataGridViewTextBoxColumn dgcTyp;

    private DataGridViewTextBoxColumn dgcNazwa;

    private DataGridViewTextBoxColumn dgcWnB;

    private DataGridViewTextBoxColumn dgcMaB;

    private DataGridViewTextBoxColumn dgcWnO;

    private DataGridViewTextBoxColumn dgcMaO;

    private DataGridViewTextBoxColumn dgcWnN;

    private DataGridViewTextBoxColumn dgcMaN;

    private DataGridViewTextBoxColumn dgcWnS;

    private DataGridViewTextBoxColumn dgcMaS;

    private DataGridViewTextBoxColumn dgcRozrachunki;

    private DataGridViewTextBoxColumn dgcJN;

    private DataGridViewTextBoxColumn dgcOE;

    private DataGridViewTextBoxColumn dgcNz;

    private DataGridViewCheckBoxColumn dgcZ;

    private ToolStripButton btnPrint;

    private ToolStripSeparator toolStripSeparator4;

    private ToolStripButton btnOE;

    private ToolStripButton btnRozrachunki;

    private ToolStripSeparator toolStripSeparator2;

    private ToolStripButton btnZapisy;

    private ToolStripSeparator toolStripSeparator3;

    private ToolStripButton btnOkresy;

    private gnCommonControls.gnComboBoxCtrlEx cbOkres;

    private Label label1;

    private gnCommonControls.gnComboBoxCtrlEx cbJedn;

    private Label lblMiesiac;

    private DataGridViewTextBoxColumn dgcRozw1;

    private DataGridViewTextBoxColumn dgcKonto1;

    private DataGridViewTextBoxColumn dgcTyp1;

    private DataGridViewTextBoxColumn dgcNazwa1;

    private DataGridViewTextBoxColumn dgcWnB1;

    private DataGridViewTextBoxColumn dgcMaB1;

    private DataGridViewTextBoxColumn dgcWnO1;

    private DataGridViewTextBoxColumn dgcMaO1;

    private DataGridViewTextBoxColumn dgcWnN1;

    private DataGridViewTextBoxColumn dgcMaN1;

    private DataGridViewTextBoxColumn dgcWnS1;

    private DataGridViewTextBoxColumn dgcMaS1;

    private DataGridViewTextBoxColumn dgcRozrachunki1;

    private DataGridViewTextBoxColumn dgcJN1;

    private DataGridViewTextBoxColumn dgcOE1;

    private DataGridViewTextBoxColumn dgcNz1;

    private DataGridViewTextBoxColumn dgcZ1;

    private ContextMenuStrip cmsdgMain;

    private ToolStripMenuItem cmsdgMain_Copy;

    private ToolStripMenuItem cmsdgMain_CopyWithColumnTitle;

    private ToolStripSplitButton btnCopyToClipboard;

    private ToolStripSeparator toolStripSeparator5;

    public F_StanyKont()
    {
        InitializeComponent();
        // Binds the grid to the initial empty source so the designer columns exist before the
        // first LoadData rebinds it.
        dgMain.DataSource = bs;
        dgMain.AutoGenerateColumns = false;
        lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
        dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcRozw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcJN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcOE.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcWnB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcMaB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcWnO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcMaO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcWnN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcMaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcWnS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcMaS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        // A single Font instance is created and then shared by every header cell of dgMain;
        // dgRazem gets its own at 280.
        dgcTyp.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, FontStyle.Regular);
        dgcKonto.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcNazwa.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcRozw.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcWnB.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcMaB.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcWnO.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcMaO.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcWnN.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcMaN.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcWnS.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcMaS.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcRozrachunki.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcJN.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcOE.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcNz.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgcZ.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        dgRazem.DataSource = bs1;
        dgRazem.AutoGenerateColumns = false;
        lanroVio.CommonInfo.DataGridDoubleBuffered(dgRazem, true);
        dgcTyp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcRozw1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcJN1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcOE1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcNz1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcZ1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcWnB1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcMaB1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcWnO1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcMaO1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcWnN1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcMaN1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcWnS1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcMaS1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcTyp1.HeaderCell.Style.Font = new Font(dgRazem.Font.Name, 10f, FontStyle.Regular);
        dgcKonto1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcNazwa1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcRozw1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcWnB1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcMaB1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcWnO1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcMaO1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcWnN1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcMaN1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcWnS1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcMaS1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcRozrachunki1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcJN1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcOE1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcNz1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        dgcZ1.HeaderCell.Style.Font = dgcTyp1.HeaderCell.Style.Font;
        // Created after InitializeComponent because that is where Name is set to "F_StanyKont",
        // which is the key the settings store uses.
        frmSettings = new lanroVio.FormSettingStore(Name);
    }

    /// <summary>
    /// Offers four fields (Konto, Typ, Nazwa and the Z flag shown as "Wybr") and writes the built
    /// expression into bs.Filter. LoadData carries the filter over to each new BindingSource, but
    /// only Nalicz clears it.
    /// </summary>
    private void FilterIt()
    {
        using lanroVio.F_FilterBuilderForm f_FilterBuilderForm = new(lanroVio.FilterDefinition.Builder()
                                                                  .AddString("Konto", "Konto")
                                                                  .AddString("Typ", "Typ")
                                                                  .AddString("Nazwa", "Nazwa")
                                                                  .AddBoolean("Z", "Wybr"));
        f_FilterBuilderForm.DefaultField = "Nazwa";
        f_FilterBuilderForm.Location = new Point(Location.X + 20, Location.Y + 20);
        f_FilterBuilderForm.ShowDialog();
        // The ShowDialog result is not read; bs.Filter takes whatever GetFiter returns.
        // btnFilter.Checked is only refreshed by the next LoadData.
        bs.Filter = f_FilterBuilderForm.GetFiter();
    }

    /// <summary>
    /// Runs a parameterized query on the shared connection and returns a new table.
    /// SqlDataAdapter.Fill leaves the connection open or closed as it found it.
    /// </summary>
    private static DataTable QueryTable(string sqlQueryText, params SqlParameter[] parameters)
    {
        using SqlCommand command = new SqlCommand(sqlQueryText, lanroVio.CommonInfo.Conn);
        command.Parameters.AddRange(parameters);
        using SqlDataAdapter adapter = new SqlDataAdapter(command);
        DataTable table = new DataTable();
        adapter.Fill(table);
        return table;
    }

    /// <summary>
    /// ExecuteNonQuery needs an open connection, so lanroVio.CommonInfo.Conn must already be open
    /// when Load or Nalicz calls this.
    /// </summary>
    private static void ExecuteCommand(string sqlQueryText, params SqlParameter[] parameters)
    {
        using SqlCommand command = new SqlCommand(sqlQueryText, lanroVio.CommonInfo.Conn);
        command.Parameters.AddRange(parameters);
        command.ExecuteNonQuery();
    }

    /// <summary>
    /// Fills the period, unit and currency combos, then preselects the current context values.
    /// </summary>
    public void Slowniki()
    {
        dtOkres = new DataTable();
        // Periods are sorted newest first by DataDo; the preset _OkrSpr is selected only if it
        // matches a Symbol in the list.
        dtOkres = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw Order by DataDo DESC");
        cbOkres.DisplayMember = "Symbol";
        cbOkres.ValueMember = "Symbol";
        cbOkres.DisplayMemberColList = new string[1] { "Symbol" };
        cbOkres.DataSource = dtOkres;
        cbOkres.SelectedValue = _OkrSpr;
        dtJedn = new DataTable();
        string queryString = "SELECT ";
        // A User login sees only units where a toolSysAppsAccess row for this login and module has
        // Dostep = 1. ISNULL turns a missing access row into 0, so such a unit is left out. Other
        // login types list every unit.
        if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
        {
            string loginName = lanroVio.CommonInfo.LoginName ?? string.Empty;
            string moduleName = lanroVio.CommonInfo.ModuleName ?? string.Empty;
            queryString += " MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= @Login AND NazwaMod = @NazwaMod) A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK";
            // The login and module names are sent as parameters; a null name becomes an empty
            // string.
            dtJedn = QueryTable(queryString, new SqlParameter("@Login", loginName), new SqlParameter("@NazwaMod", moduleName));
        }
        else
        {
            queryString += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            dtJedn = lanroVio.CommonInfo.OpenSQLDataTable(queryString);
        }
        cbJedn.DisplayMember = "Nazwa";
        cbJedn.ValueMember = "JK";
        cbJedn.DisplayMemberColList = new string[2] { "Nazwa", "JK" };
        cbJedn.DataSource = dtJedn;
        // The value must be boxed the same way as the JK column for the match to select an item;
        // Nalicz later unboxes SelectedValue straight to short.
        cbJedn.SelectedValue = _JK;
        dtWaluta = new DataTable();
        dtWaluta = lanroVio.CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty");
        cbWaluta.DisplayMember = "IDWaluty";
        cbWaluta.ValueMember = "IDWaluty";
        cbWaluta.DisplayMemberColList = new string[1] { "IDWaluty" };
        cbWaluta.DataSource = dtWaluta;
        // The currency starts as empty text, which equals the initial _Waluta, so Nalicz sees no
        // change until a currency is chosen.
        cbWaluta.Text = "";
    }

    /// <summary>
    /// Rebuilds the main grid from the procedure that reads #ObrotyKont. _UID and _Co name the row
    /// and the tree action (see Zmiana). An empty Guid is sent as SQL Null, which means no row. It
    /// then reloads the totals grid from the same temp table. The temp table is session-scoped, so
    /// every call here must use the same lanroVio.CommonInfo.Conn that created it in
    /// F_StanyKont_Load.
    /// </summary>
    public void LoadData(string _Konto, Guid _UID, byte _Co)
    {
        // The filter is captured before bs is replaced, so the filter the user set survives
        // expand, collapse and mark actions.
        string text = ((bs != null) ? bs.Filter : string.Empty);
        bs = new BindingSource();
        bs.CurrentChanged += bs_CurrentChanged;
        dt = new DataTable();
        try
        {
            string selectSql = "";
            // Example: _UID empty and _Co 0 give "exec fk_ObrotyKont_Wysw Null,0"; a real row
            // gives its Guid in quotes followed by the code, such as ",5".
            selectSql = ((!(_UID == Guid.Empty)) ? $"exec fk_ObrotyKont_Wysw '{_UID}',{_Co}" : $"exec fk_ObrotyKont_Wysw Null,{_Co}");
            SqlCommand selectCommand = new SqlCommand(selectSql, lanroVio.CommonInfo.Conn);
            da = new SqlDataAdapter(selectCommand);
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            // On a SqlException the message is shown and bs keeps no DataSource, so the grid comes
            // up empty but the method still continues to the totals grid.
            da.Fill(dt);
            bs.DataSource = dt;
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        if (!string.IsNullOrEmpty(text))
        {
            bs.Filter = text;
        }
        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;
        // Find moves the cursor back to the account that was acted on. For example, after
        // expanding account "201" the same row stays current; if the rebuilt tree no longer holds
        // it, Position stays at its default.
        if (_Konto != string.Empty)
        {
            int position = bs.Find("Konto", _Konto);
            if (position >= 0)
            {
                bs.Position = position;
            }
        }
        // The filter button shows checked exactly when a filter was carried over from the previous
        // source.
        btnFilter.Checked = !string.IsNullOrEmpty(text);
        if (dgMain.Rows.Count > 0)
        {
            dgMain.Focus();
        }
        // Rows with Lp above 1 in #ObrotyKont form the totals grid; dgRazem_RowPrePaint highlights
        // the row whose Lp is 3.
        bs1 = new BindingSource();
        dt1 = new DataTable();
        try
        {
            // Plain SQL against a session temp table, so this must run on the same connection that
            // created #ObrotyKont.
            SqlCommand razemCommand = new SqlCommand("SELECT * FROM #ObrotyKont WHERE Lp>1 ORDER BY Lp", lanroVio.CommonInfo.Conn);
            da1 = new SqlDataAdapter(razemCommand);
            da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            da1.Fill(dt1);
            bs1.DataSource = dt1;
        }
        catch (SqlException ex2)
        {
            MessageBox.Show(ex2.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        dgRazem.DataSource = bs1;
    }

    /// <summary>
    /// Reads the filter controls, resolves the fiscal year for a changed period, and returns early
    /// when nothing differs from the cached values. Otherwise it reruns the calculation with all
    /// seven parameters and reloads the tree from the top.
    /// </summary>
    private void Nalicz()
    {
        string _Konto = string.Empty;
        byte b = 0;
        byte zatw = 0;
        string text = tbKonto.Text;
        string waluta = cbWaluta.Text;
        // Both combos must have a selection. The unbox to short works only if JK comes back as a
        // smallint value.
        string okrSpr = (string)cbOkres.SelectedValue;
        short @short = (short)cbJedn.SelectedValue;
        // Bilansowa (xB) maps to 0 and pozabilansowa (xP) maps to 1; xZatw checked maps to 1.
        b = (!xB.Checked) ? ((byte)1) : ((byte)0);
        zatw = ((!xZatw.Checked) ? ((byte)0) : ((byte)1));
        // A new period needs its fiscal year, found as the tblOkresySpraw range that contains the
        // period's DataDo. If no range matches, the combo and okrSpr revert to the old period, so
        // the period test at 454 sees no change.
        if (_OkrSpr != okrSpr)
        {
            DataTable dataTable = QueryTable("SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo\r\n                        WHERE o.Symbol=@Symbol", new SqlParameter("@Symbol", okrSpr ?? string.Empty));
            if (dataTable.Rows.Count > 0)
            {
                _RokObr = (string)dataTable.Rows[0]["Symbol"];
            }
            else
            {
                okrSpr = _OkrSpr;
                cbOkres.SelectedValue = _OkrSpr;
            }
        }
        // Worked case: with default controls, an empty mask, an empty currency and an unchanged
        // unit and period, all six values equal the cache, so a Leave or Click that changes
        // nothing runs no query.
        if (_Sprawozd == b && _Zatw == zatw && _Maska == text && _Waluta == waluta && _JK == @short && _OkrSpr == okrSpr)
        {
            return;
        }
        lanroVio.F_ProgressForm val = new();
        val.HideProgressBar = true;
        val.StepMsg = "Ładowanie danych";
        val.InfoMsg = "Stany i obroty kont";
        val.Show();
        // DoEvents lets the progress window paint before the blocking database call.
        Application.DoEvents();
        try
        {
            // The cache is updated before the procedure runs; if the call throws, the next Nalicz
            // with the same inputs returns early.
            _Sprawozd = b;
            _Zatw = zatw;
            _Maska = text;
            _Waluta = waluta;
            _OkrSpr = okrSpr;
            _JK = @short;
            string sqlQueryText = "exec fk_ObrotyKont_Nal @JK,@RokObr,@OkrSpr,@Maska,@Zatw,@Sprawozd,@Waluta";
            ExecuteCommand(sqlQueryText,
                new SqlParameter("@JK", _JK),
                new SqlParameter("@RokObr", _RokObr ?? string.Empty),
                new SqlParameter("@OkrSpr", _OkrSpr ?? string.Empty),
                new SqlParameter("@Maska", _Maska ?? string.Empty),
                new SqlParameter("@Zatw", _Zatw),
                new SqlParameter("@Sprawozd", _Sprawozd),
                new SqlParameter("@Waluta", _Waluta ?? string.Empty));
            // The old filter is dropped with the old result set, so LoadData reads a null filter
            // and unchecks btnFilter.
            bs.Filter = null;
            // An empty account, an empty Guid and code 0 reload the tree without any
            // repositioning.
            LoadData(_Konto, Guid.Empty, 0);
        }
        finally
        {
            // The progress window closes even when the procedure or LoadData throws; the exception
            // still reaches the calling event handler.
            val.Close();
        }
    }

    private void bs_CurrentChanged(object sender, EventArgs e)
    {
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        // Code 5 is also sent by the numpad + key and the Drozwin menu item. Zmiana passes codes
        // above 3 through without needing a row UID.
        Zmiana(5);
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        // Code 6 is also sent by the numpad - key and the Dzwin menu item.
        Zmiana(6);
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
        FilterIt();
    }

    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
        // Exports the visible columns of dgMain with headers and without a BOM; the totals grid is
        // not included.
        lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, removebr: false, includeHeaders: true, bom: false, includeHiddenColumns: false);
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Order matters here: the lookups load first, then #ObrotyKont is dropped if present and
    /// recreated on the shared connection, and only then is it filled. Shown runs after Load, so
    /// LoadData finds the table ready.
    /// </summary>
    private void F_StanyKont_Load(object sender, EventArgs e)
    {
        lanroVio.F_ProgressForm val = new();
        val.HideProgressBar = true;
        val.StepMsg = "Ładowanie walut";
        val.InfoMsg = "Stany i obroty kont";
        val.Show();
        Application.DoEvents();
        try
        {
            Slowniki();
            val.StepMsg = "Tworzenie tymczasowej tabeli";
            Application.DoEvents();
            // Temp tables live for the connection's session, so a table left on the shared
            // connection by an earlier instance of the form is removed before it is recreated.
            lanroVio.CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#ObrotyKont')) IS NOT NULL) DROP TABLE #ObrotyKont");
            // LoadData, the grid bindings and the row handlers read the columns defined here (Lp,
            // UID, Konto, Typ, Rozw, R, Z), so they must stay in step with the procedures that
            // fill this table.
            lanroVio.CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #ObrotyKont (Lp tinyint,UID uniqueidentifier,\r\n               Konto nvarchar(30),Nazwa nvarchar(100),Sprawozd varchar(1),Typ varchar(1),Nz varchar(1),\r\n               WnB money,MaB money,WnN money,MaN money,WnO money,MaO money,WnS money,MaS money,\r\n               Rozw varchar(1),R smallint,Rozrachunki nvarchar(50),OE varchar(1),JN varchar(1),Waluta varchar(1),\r\n               Poziom tinyint,G bit,Z bit,W bit)");
            val.StepMsg = "Ładowanie danych";
            Application.DoEvents();
            // Only three parameters are sent here, while Nalicz sends all seven; the cache fields
            // keep their initial values, which match the default controls.
            string sqlQueryText = "exec fk_ObrotyKont_Nal @JK,@RokObr,@OkrSpr";
            ExecuteCommand(sqlQueryText,
                new SqlParameter("@JK", _JK),
                new SqlParameter("@RokObr", _RokObr ?? string.Empty),
                new SqlParameter("@OkrSpr", _OkrSpr ?? string.Empty));
        }
        finally
        {
            val.Close();
        }
    }

    private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSettings.SaveSettings(this);
    }

    private void F_StanyKont_Shown(object sender, EventArgs e)
    {
        // Settings are applied before the first LoadData so the restored layout is in place when
        // rows arrive.
        frmSettings.ApplySettings(this);
        LoadData(string.Empty, Guid.Empty, 0);
    }

    private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so these keys reach the form before the focused control. The numpad
        // +/- shortcuts run first, and the accelerator lookup below still runs for the same key.
        if (e.KeyCode == Keys.Add)
        {
            Zmiana(5);
        }
        else if (e.KeyCode == Keys.Subtract)
        {
            Zmiana(6);
        }
        e.Handled = false;
        lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
        // A key found in the accelerator table is consumed even when its action is none of the
        // three handled here. Escape closes the form only when it is not mapped as an accelerator.
        if (lanroVio.Parametry.accelHash.ContainsKey(key))
        {
            switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
            {
                case lanroVio.Accelerators.Exit:
                    Close();
                    break;
                case lanroVio.Accelerators.Filter:
                    FilterIt();
                    break;
                case lanroVio.Accelerators.Print:
                    PrintIt();
                    break;
            }
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.Escape)
        {
            Close();
            e.Handled = true;
        }
    }

    private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
    {
        // Rows whose Z flag is true are painted GreenYellow; the flag is set by the mark codes 3
        // and 4 through fk_ObrotyKont_Wysw.
        if (dgMain.Rows[e.RowIndex].DataBoundItem != null && Convert.ToBoolean(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Z"]))
        {
            dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.GreenYellow;
        }
    }

    private void dgRazem_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
    {
        // "LP" resolves to the Lp column because DataRow column lookup falls back to a
        // case-insensitive match when the name is unique.
        if (dgRazem.Rows[e.RowIndex].DataBoundItem != null && Convert.ToInt16(((DataRowView)dgRazem.Rows[e.RowIndex].DataBoundItem)["LP"]) == 3)
        {
            dgRazem.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.GreenYellow;
        }
    }

    private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        // Only the Konto cell of Typ "S" rows becomes 12 pt bold; every other cell keeps the
        // column style.
        if (dgMain.Rows[e.RowIndex].DataBoundItem != null && Convert.ToString(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Typ"]) == "S" && dgMain.Columns[e.ColumnIndex].Name == "dgcKonto")
        {
            e.CellStyle.Font = new Font(dgMain.Font.Name, 12f, FontStyle.Bold);
        }
    }

    private void dgMain_DoubleClick(object sender, EventArgs e)
    {
        // Code 3 acts on the current row and is ignored when that row has no UID.
        Zmiana(3);
    }

    /// <summary>
    /// Takes UID and Konto from the current row and forwards them with the code to LoadData. Codes
    /// 1–3 need a row UID; codes 0 and 4 or above always run. For example, Co = 3 on a row with a
    /// null UID does nothing, while Co = 6 on the same row calls LoadData(konto, Guid.Empty, 6).
    /// </summary>
    private void Zmiana(byte Co)
    {
        Guid uID = Guid.Empty;
        string text = string.Empty;
        // With no rows at all nothing runs, not even codes 4–6.
        if (bs.Count != 0)
        {
            DataRowView dataRowView = bs.Current as DataRowView;
            if (dataRowView["UID"] != DBNull.Value)
            {
                uID = (Guid)dataRowView["UID"];
            }
            if (dataRowView["Konto"] != DBNull.Value)
            {
                text = (string)dataRowView["Konto"];
            }
            if ((Co > 0 && Co < 4 && uID != Guid.Empty) || Co == 0 || Co > 3)
            {
                LoadData(text, uID, Co);
            }
        }
    }

    private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        byte b = 0;
        // Only a non-null cell in the Rozw column counts: "+" maps to code 1 and "-" to code 2,
        // and any other text is ignored.
        if (bs.Count != 0 && e.RowIndex >= 0 && dgcRozw.Index == e.ColumnIndex && dgMain[e.ColumnIndex, e.RowIndex].Value != DBNull.Value)
        {
            if ((string)dgMain[e.ColumnIndex, e.RowIndex].Value == "+")
            {
                b = 1;
            }
            else if ((string)dgMain[e.ColumnIndex, e.RowIndex].Value == "-")
            {
                b = 2;
            }
            if (b > 0)
            {
                // The grid is bound directly to bs, so the row index equals the bs position;
                // moving the position first makes Zmiana read the clicked row.
                bs.Position = e.RowIndex;
                Zmiana(b);
            }
        }
    }

    /// <summary>
    /// Shared by the Click or Leave events of the account type radios, the group box, xZatw,
    /// tbKonto and cbWaluta (DropDownClosed too). Nalicz's change check keeps repeated triggers
    /// from recalculating.
    /// </summary>
    private void xB_Click(object sender, EventArgs e)
    {
        Nalicz();
    }

    /// <summary>
    /// Also wired to cbWaluta.KeyDown, so Enter in either field recalculates.
    /// </summary>
    private void tbKonto_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            Nalicz();
        }
    }

    private void Dzr_Click(object sender, EventArgs e)
    {
        // Applies the same "+" to 1 and "-" to 2 mapping as a click on the Rozw cell, but to the
        // current row.
        byte b = 0;
        if (bs.Count != 0)
        {
            DataRowView dataRowView = bs.Current as DataRowView;
            if (dataRowView["Rozw"] != DBNull.Value)
            {
                if ((string)dataRowView["Rozw"] == "+")
                {
                    b = 1;
                }
                else if ((string)dataRowView["Rozw"] == "-")
                {
                    b = 2;
                }
                if (b > 0)
                {
                    Zmiana(b);
                }
            }
        }
    }

    private void Dzwin_Click(object sender, EventArgs e)
    {
        Zmiana(6);
    }

    private void Drozwin_Click(object sender, EventArgs e)
    {
        Zmiana(5);
    }

    private void DzoK_Click(object sender, EventArgs e)
    {
        Zmiana(3);
    }

    private void DowK_Click(object sender, EventArgs e)
    {
        // Code 4 runs even without a row UID, as long as the list has rows.
        Zmiana(4);
    }

    private void dgMain_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            // Only a right click on a column header opens a menu: the first column opens the tree
            // menu and any other column opens the copy menu.
            DataGridView.HitTestInfo hitTestInfo = dgMain.HitTest(e.X, e.Y);
            if (hitTestInfo.Type == DataGridViewHitTestType.ColumnHeader && hitTestInfo.ColumnIndex == 0)
            {
                menuMain.Show(dgMain, new Point(e.X, e.Y));
            }
            else if (hitTestInfo.Type == DataGridViewHitTestType.ColumnHeader && hitTestInfo.ColumnIndex > 0)
            {
                cmsdgMain.Show(dgMain, new Point(e.X, e.Y));
            }
        }
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        PrintIt();
    }

    private void PrintIt()
    {
        // Any print window already open is closed, so a single one exists, which is then shown as
        // a child of the same MDI parent.
        lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
        FRPrintingForm.F_PrintFR f_PrintFR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KsiegaG);
        f_PrintFR.Text = f_PrintFR.Text + "   Obroty i salda kont księgi głównej";
        f_PrintFR.ReportFriendlyName = "KsiegaG";
        f_PrintFR.MdiParent = base.MdiParent;
        f_PrintFR.Show();
    }

    private void btnOkresy_Click(object sender, EventArgs e)
    {
        Okresy();
    }

    /// <summary>
    /// Passes the current account, or an empty string, to F_StanyKonta together with the year, unit
    /// and period. An open instance is found by name, cast, and updated through Ustaw instead of
    /// opening a second window.
    /// </summary>
    private void Okresy()
    {
        string konto = string.Empty;
        if (bs.Count != 0)
        {
            if (bs.Current is DataRowView { Row: var row })
            {
                if (row["Konto"] != DBNull.Value)
                {
                    konto = (string)row["Konto"];
                }
            }
        }
        Form val = lanroVio.CommonInfo.FindFormOpen("F_StanyKonta");
        if (val == null)
        {
            val = new F_StanyKonta(konto, _RokObr, _JK, _OkrSpr);
            val.MdiParent = base.MdiParent;
            val.Show();
        }
        else
        {
            ((F_StanyKonta)val).Ustaw(konto, _RokObr, _JK, _OkrSpr);
        }
        val.BringToFront();
    }

    private void btnZapisy_Click(object sender, EventArgs e)
    {
        string konto = string.Empty;
        if (bs.Count != 0)
        {
            if (bs.Current is DataRowView { Row: var row })
            {
                if (row["Konto"] != DBNull.Value)
                {
                    konto = (string)row["Konto"];
                }
            }
        }
        // Works like Okresy but targets F_ZapisyKonta, whose arguments put the period before the
        // unit.
        Form val = lanroVio.CommonInfo.FindFormOpen("F_ZapisyKonta");
        if (val == null)
        {
            val = new F_ZapisyKonta(konto, _RokObr, _OkrSpr, _JK);
            val.MdiParent = base.MdiParent;
            val.Show();
        }
        else
        {
            ((F_ZapisyKonta)val).Ustaw(konto, _RokObr, _OkrSpr, _JK);
        }
        val.BringToFront();
    }

    private void btnRozrachunki_Click(object sender, EventArgs e)
    {
        if (bs.Count == 0)
        {
            return;
        }
        DataRowView dataRowView = bs.Current as DataRowView;
        // R decides the target: null or 0 does nothing; 2 or 3 opens F_NalZob for the year and
        // unit; any other value opens F_Rozrachunki for the current account. Each branch first
        // requires the "A" rights check.
        if (dataRowView["R"] == DBNull.Value || Convert.ToByte(dataRowView["R"]) == 0)
        {
            return;
        }
        if (Convert.ToByte(dataRowView["R"]) == 2 || Convert.ToByte(dataRowView["R"]) == 3)
        {
            if (!lanroVio.CommonInfo.LoginHasAppsRights("A", false, true))
            {
                return;
            }
            Form val = lanroVio.CommonInfo.FindFormOpen("F_NalZob");
            if (val == null)
            {
                val = new F_NalZob(_RokObr, _JK);
                val.MdiParent = base.MdiParent;
                val.Show();
            }
            else
            {
                ((F_NalZob)val).Ustaw(_RokObr, _JK);
            }
            val.BringToFront();
        }
        else
        {
            if (!lanroVio.CommonInfo.LoginHasAppsRights("A", false, true))
            {
                return;
            }
            string konto = string.Empty;
            if (dataRowView["Konto"] != DBNull.Value)
            {
                konto = (string)dataRowView["Konto"];
            }
            Form rozrachunkiForm = lanroVio.CommonInfo.FindFormOpen("F_Rozrachunki");
            if (rozrachunkiForm == null)
            {
                rozrachunkiForm = new F_Rozrachunki(_RokObr, _JK, konto);
                rozrachunkiForm.MdiParent = base.MdiParent;
                rozrachunkiForm.Show();
            }
            else
            {
                ((F_Rozrachunki)rozrachunkiForm).Ustaw(_RokObr, _JK, konto);
            }
            rozrachunkiForm.BringToFront();
        }
    }

    private void btnOE_Click(object sender, EventArgs e)
    {
        string kontoOE = string.Empty;
        if (bs.Count != 0)
        {
            if (bs.Current is DataRowView { Row: var row })
            {
                if (row["Konto"] != DBNull.Value)
                {
                    kontoOE = (string)row["Konto"];
                    // Typ "S" rows pass the account with a trailing "*", so "201" becomes "201*";
                    // other rows pass the account as it is.
                    if ((string)row["Typ"] == "S")
                    {
                        kontoOE += "*";
                    }
                }
            }
        }
        Form val = lanroVio.CommonInfo.FindFormOpen("F_StanyOE");
        if (val == null)
        {
            val = new F_StanyOE(kontoOE, _RokObr, _OkrSpr, _JK);
            val.MdiParent = base.MdiParent;
            val.Show();
        }
        else
        {
            ((F_StanyOE)val).Ustaw(kontoOE, _RokObr, _OkrSpr, _JK);
        }
        val.BringToFront();
    }

    private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The Focused test means only a user choice recalculates; the SelectedValue assignments
        // made in Slowniki and in Nalicz's revert are ignored.
        if (cbJedn.Focused)
        {
            Nalicz();
        }
    }

    private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbOkres.Focused)
        {
            Nalicz();
        }
    }

    private void dgRazem_Scroll(object sender, ScrollEventArgs e)
    {
        // The Focused test stops the echo: setting dgMain's offset raises dgMain's Scroll event,
        // but that grid is not focused, so nothing is sent back.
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

    private void dgMain_MouseEnter(object sender, EventArgs e)
    {
        // Hovering gives the grid focus, which decides both the scroll sync direction and which
        // grid the copy items read.
        dgMain.Focus();
    }

    private void dgRazem_MouseEnter(object sender, EventArgs e)
    {
        dgRazem.Focus();
    }

    private void dgRazem_KeyDown(object sender, KeyEventArgs e)
    {
    }

    private void dgMain_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter opens the period balances for the current account instead of moving down a row.
        if (e.KeyCode == Keys.Enter)
        {
            Okresy();
        }
        else if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }

    private void cmsdgMain_Copy_Click(object sender, EventArgs e)
    {
        // The copied grid is the focused one; because MouseEnter sets focus, this is usually the
        // last grid under the mouse.
        if (dgMain.Focused)
        {
            lanroVio.CommonInfo.ExtractDatagridToClipboard(dgMain, includeHidden: false);
        }
        else
        {
            lanroVio.CommonInfo.ExtractDatagridToClipboard(dgRazem, includeHidden: false);
        }
    }

    private void cmsdgMain_CopyWithColumnTitle_Click(object sender, EventArgs e)
    {
        if (dgMain.Focused)
        {
            lanroVio.CommonInfo.ExtractDatagridToClipboard(dgMain, includeHidden: false);
        }
        else
        {
            lanroVio.CommonInfo.ExtractDatagridToClipboard(dgRazem, includeHidden: false);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: the filter panel dgSuma at the top, the navigator and dgMain in the
    /// middle, and dgRazem docked at the bottom. dgcNz1 and dgcZ1 have no DataPropertyName, so
    /// those totals columns stay blank.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(F_StanyKont));
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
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
        btnAdd = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        btnEdit = new ToolStripButton();
        sep4 = new ToolStripSeparator();
        btnFilter = new ToolStripButton();
        btnExportToCSV = new ToolStripButton();
        btnCopyToClipboard = new ToolStripSplitButton();
        cmsdgMain = new ContextMenuStrip(components);
        cmsdgMain_Copy = new ToolStripMenuItem();
        cmsdgMain_CopyWithColumnTitle = new ToolStripMenuItem();
        btnPrint = new ToolStripButton();
        sep6 = new ToolStripSeparator();
        btnOE = new ToolStripButton();
        toolStripSeparator4 = new ToolStripSeparator();
        btnRozrachunki = new ToolStripButton();
        toolStripSeparator2 = new ToolStripSeparator();
        btnZapisy = new ToolStripButton();
        toolStripSeparator3 = new ToolStripSeparator();
        btnExit = new ToolStripButton();
        btnOkresy = new ToolStripButton();
        dgMain = new DataGridView();
        dgcRozw = new DataGridViewTextBoxColumn();
        dgcKonto = new DataGridViewTextBoxColumn();
        dgcTyp = new DataGridViewTextBoxColumn();
        dgcNazwa = new DataGridViewTextBoxColumn();
        dgcWnB = new DataGridViewTextBoxColumn();
        dgcMaB = new DataGridViewTextBoxColumn();
        dgcWnO = new DataGridViewTextBoxColumn();
        dgcMaO = new DataGridViewTextBoxColumn();
        dgcWnN = new DataGridViewTextBoxColumn();
        dgcMaN = new DataGridViewTextBoxColumn();
        dgcWnS = new DataGridViewTextBoxColumn();
        dgcMaS = new DataGridViewTextBoxColumn();
        dgcRozrachunki = new DataGridViewTextBoxColumn();
        dgcJN = new DataGridViewTextBoxColumn();
        dgcOE = new DataGridViewTextBoxColumn();
        dgcNz = new DataGridViewTextBoxColumn();
        dgcZ = new DataGridViewCheckBoxColumn();
        dgSuma = new Panel();
        cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
        label1 = new Label();
        cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
        lblMiesiac = new Label();
        label3 = new Label();
        cbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
        lblJednostkiNaturalne = new Label();
        tbKonto = new MaskedTextBox();
        label2 = new Label();
        xZatw = new CheckBox();
        xSprawozd = new GroupBox();
        xP = new RadioButton();
        xB = new RadioButton();
        dgRazem = new DataGridView();
        dgcRozw1 = new DataGridViewTextBoxColumn();
        dgcKonto1 = new DataGridViewTextBoxColumn();
        dgcTyp1 = new DataGridViewTextBoxColumn();
        dgcNazwa1 = new DataGridViewTextBoxColumn();
        dgcWnB1 = new DataGridViewTextBoxColumn();
        dgcMaB1 = new DataGridViewTextBoxColumn();
        dgcWnO1 = new DataGridViewTextBoxColumn();
        dgcMaO1 = new DataGridViewTextBoxColumn();
        dgcWnN1 = new DataGridViewTextBoxColumn();
        dgcMaN1 = new DataGridViewTextBoxColumn();
        dgcWnS1 = new DataGridViewTextBoxColumn();
        dgcMaS1 = new DataGridViewTextBoxColumn();
        dgcRozrachunki1 = new DataGridViewTextBoxColumn();
        dgcJN1 = new DataGridViewTextBoxColumn();
        dgcOE1 = new DataGridViewTextBoxColumn();
        dgcNz1 = new DataGridViewTextBoxColumn();
        dgcZ1 = new DataGridViewTextBoxColumn();
        menuMain = new ContextMenuStrip(components);
        Dzr = new ToolStripMenuItem();
        Dzwin = new ToolStripMenuItem();
        Drozwin = new ToolStripMenuItem();
        toolStripMenuItem1 = new ToolStripSeparator();
        DzoK = new ToolStripMenuItem();
        DowK = new ToolStripMenuItem();
        toolStripSeparator5 = new ToolStripSeparator();
        ((ISupportInitialize)bindingNavi).BeginInit();
        bindingNavi.SuspendLayout();
        cmsdgMain.SuspendLayout();
        ((ISupportInitialize)dgMain).BeginInit();
        dgSuma.SuspendLayout();
        xSprawozd.SuspendLayout();
        ((ISupportInitialize)dgRazem).BeginInit();
        menuMain.SuspendLayout();
        SuspendLayout();
        bindingNavi.AddNewItem = null;
        bindingNavi.CountItem = bindingNavigatorCount;
        bindingNavi.DeleteItem = null;
        bindingNavi.Items.AddRange(new ToolStripItem[27]
        {
            bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd,
            toolStripSeparator1, btnEdit, sep4, btnOkresy, toolStripSeparator3, btnZapisy, toolStripSeparator4, btnRozrachunki, toolStripSeparator2, btnOE,
            toolStripSeparator5, btnFilter, btnExportToCSV, btnCopyToClipboard, btnPrint, sep6, btnExit
        });
        bindingNavi.Location = new Point(0, 120);
        bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
        bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
        bindingNavi.MoveNextItem = bindingNaviMoveNext;
        bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
        bindingNavi.Name = "bindingNavi";
        bindingNavi.PositionItem = bindingNaviPosition;
        bindingNavi.Size = new Size(1046, 25);
        bindingNavi.TabIndex = 1;
        bindingNavi.Text = "Nawigacja";
        bindingNavigatorCount.Name = "bindingNavigatorCount";
        bindingNavigatorCount.Size = new Size(29, 22);
        bindingNavigatorCount.Text = "z {0}";
        bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
        bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
        bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
        bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveFirst.Size = new Size(23, 22);
        bindingNaviMoveFirst.Text = "Pierwszy rekord";
        sep1.Name = "sep1";
        sep1.Size = new Size(6, 25);
        bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
        bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
        bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
        bindingNaviMovePrevious.Size = new Size(23, 22);
        bindingNaviMovePrevious.Text = "Poprzedni rekord";
        bindingNaviPosition.AccessibleName = "Position";
        bindingNaviPosition.AutoSize = false;
        bindingNaviPosition.Name = "bindingNaviPosition";
        bindingNaviPosition.Size = new Size(85, 23);
        bindingNaviPosition.Text = "0";
        bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
        sep2.Name = "sep2";
        sep2.Size = new Size(6, 25);
        bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
        bindingNaviMoveNext.Name = "bindingNaviMoveNext";
        bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
        bindingNaviMoveNext.Size = new Size(23, 22);
        bindingNaviMoveNext.Text = "Następny rekord";
        bindingNaviMoveNext.ToolTipText = "Następny rekord";
        bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
        bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
        bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
        bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorMoveLastItem.Size = new Size(23, 22);
        bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
        sep3.Name = "sep3";
        sep3.Size = new Size(6, 25);
        btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Text;
        btnAdd.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
        btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
        btnAdd.Name = "btnAdd";
        btnAdd.RightToLeftAutoMirrorImage = true;
        btnAdd.Size = new Size(23, 22);
        btnAdd.Text = "+";
        btnAdd.ToolTipText = "Rozwiń wszystkie węzły (Alt +)";
        btnAdd.Click += btnAdd_Click;
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(6, 25);
        btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Text;
        btnEdit.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
        btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
        btnEdit.ImageTransparentColor = Color.Transparent;
        btnEdit.Name = "btnEdit";
        btnEdit.Size = new Size(23, 22);
        btnEdit.Text = "-";
        btnEdit.ToolTipText = "Zwiń wszystkie węzły (Alt -)";
        btnEdit.Click += btnEdit_Click;
        sep4.Name = "sep4";
        sep4.Size = new Size(6, 25);
        btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
        btnFilter.ImageTransparentColor = Color.Magenta;
        btnFilter.Name = "btnFilter";
        btnFilter.Size = new Size(23, 22);
        btnFilter.Text = "Filtruj dane";
        btnFilter.Click += btnFilter_Click;
        btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
        btnExportToCSV.ImageTransparentColor = Color.Magenta;
        btnExportToCSV.Name = "btnExportToCSV";
        btnExportToCSV.Size = new Size(23, 22);
        btnExportToCSV.Text = "Eksportuj dane do CSV";
        btnExportToCSV.Click += btnExportToCSV_Click;
        btnCopyToClipboard.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnCopyToClipboard.DropDown = cmsdgMain;
        btnCopyToClipboard.Image = (Image)resources.GetObject("btnCopyToClipboard.Image");
        btnCopyToClipboard.ImageTransparentColor = Color.Magenta;
        btnCopyToClipboard.Name = "btnCopyToClipboard";
        btnCopyToClipboard.Size = new Size(32, 22);
        btnCopyToClipboard.Text = "Kopij do schowka";
        cmsdgMain.Items.AddRange(new ToolStripItem[2] { cmsdgMain_Copy, cmsdgMain_CopyWithColumnTitle });
        cmsdgMain.Name = "cmsdgMain";
        cmsdgMain.OwnerItem = btnCopyToClipboard;
        cmsdgMain.Size = new Size(211, 48);
        cmsdgMain_Copy.Name = "cmsdgMain_Copy";
        cmsdgMain_Copy.ShortcutKeyDisplayString = "Ctrl-C";
        cmsdgMain_Copy.ShortcutKeys = Keys.Control | Keys.C;
        cmsdgMain_Copy.Size = new Size(210, 22);
        cmsdgMain_Copy.Text = "Kopiuj";
        cmsdgMain_Copy.Click += cmsdgMain_Copy_Click;
        cmsdgMain_CopyWithColumnTitle.Name = "cmsdgMain_CopyWithColumnTitle";
        cmsdgMain_CopyWithColumnTitle.Size = new Size(210, 22);
        cmsdgMain_CopyWithColumnTitle.Text = "Kopiuj z tytułem kolumny";
        cmsdgMain_CopyWithColumnTitle.Click += cmsdgMain_CopyWithColumnTitle_Click;
        btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnPrint.Image = Properties.Resources.Print;
        btnPrint.ImageTransparentColor = Color.Magenta;
        btnPrint.Name = "btnPrint";
        btnPrint.Size = new Size(23, 22);
        btnPrint.Text = "Zestawienie obrotów i sald kont księgi głównej";
        btnPrint.Click += btnPrint_Click;
        sep6.Name = "sep6";
        sep6.Size = new Size(6, 25);
        btnOE.DisplayStyle = ToolStripItemDisplayStyle.Text;
        btnOE.Image = (Image)resources.GetObject("btnOE.Image");
        btnOE.ImageTransparentColor = Color.Magenta;
        btnOE.Name = "btnOE";
        btnOE.Size = new Size(26, 22);
        btnOE.Text = "O&E";
        btnOE.ToolTipText = "Obiekty ewidencyjne";
        btnOE.Click += btnOE_Click;
        toolStripSeparator4.Name = "toolStripSeparator4";
        toolStripSeparator4.Size = new Size(6, 25);
        btnRozrachunki.DisplayStyle = ToolStripItemDisplayStyle.Text;
        btnRozrachunki.Image = (Image)resources.GetObject("btnRozrachunki.Image");
        btnRozrachunki.ImageTransparentColor = Color.Magenta;
        btnRozrachunki.Name = "btnRozrachunki";
        btnRozrachunki.Size = new Size(76, 22);
        btnRozrachunki.Text = "&Rozrachunki";
        btnRozrachunki.Click += btnRozrachunki_Click;
        toolStripSeparator2.Name = "toolStripSeparator2";
        toolStripSeparator2.Size = new Size(6, 25);
        btnZapisy.DisplayStyle = ToolStripItemDisplayStyle.Text;
        btnZapisy.Image = (Image)resources.GetObject("btnZapisy.Image");
        btnZapisy.ImageTransparentColor = Color.Magenta;
        btnZapisy.Name = "btnZapisy";
        btnZapisy.Size = new Size(45, 22);
        btnZapisy.Text = "&Zapisy";
        btnZapisy.Click += btnZapisy_Click;
        toolStripSeparator3.Name = "toolStripSeparator3";
        toolStripSeparator3.Size = new Size(6, 25);
        btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        btnExit.ImageTransparentColor = Color.Magenta;
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(23, 22);
        btnExit.Text = "Zamknij okno";
        btnExit.Click += btnExit_Click;
        btnOkresy.DisplayStyle = ToolStripItemDisplayStyle.Text;
        btnOkresy.Image = (Image)resources.GetObject("btnOkresy.Image");
        btnOkresy.ImageTransparentColor = Color.Magenta;
        btnOkresy.Name = "btnOkresy";
        btnOkresy.Size = new Size(47, 22);
        btnOkresy.Text = "&Okresy";
        btnOkresy.Click += btnOkresy_Click;
        dgMain.AllowUserToAddRows = false;
        dgMain.AllowUserToDeleteRows = false;
        dataGridViewCellStyle.BackColor = Color.WhiteSmoke;
        dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
        dgMain.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgMain.Columns.AddRange(new DataGridViewColumn[17]
        {
            dgcRozw, dgcKonto, dgcTyp, dgcNazwa, dgcWnB, dgcMaB, dgcWnO, dgcMaO, dgcWnN, dgcMaN,
            dgcWnS, dgcMaS, dgcRozrachunki, dgcJN, dgcOE, dgcNz, dgcZ
        });
        dgMain.Dock = DockStyle.Fill;
        dgMain.Location = new Point(0, 145);
        dgMain.Margin = new Padding(3, 4, 3, 4);
        dgMain.Name = "dgMain";
        dgMain.ReadOnly = true;
        dgMain.Size = new Size(1046, 249);
        dgMain.TabIndex = 2;
        dgMain.CellClick += dgMain_CellClick;
        dgMain.CellFormatting += dgMain_CellFormatting;
        dgMain.RowPrePaint += dgMain_RowPrePaint;
        dgMain.Scroll += dgMain_Scroll;
        dgMain.DoubleClick += dgMain_DoubleClick;
        dgMain.KeyDown += dgMain_KeyDown;
        dgMain.MouseDown += dgMain_MouseDown;
        dgMain.MouseEnter += dgMain_MouseEnter;
        dgcRozw.DataPropertyName = "Rozw";
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle2.NullValue = null;
        dgcRozw.DefaultCellStyle = dataGridViewCellStyle2;
        dgcRozw.FillWeight = 60f;
        dgcRozw.Frozen = true;
        dgcRozw.HeaderText = "...";
        dgcRozw.Name = "dgcRozw";
        dgcRozw.ReadOnly = true;
        dgcRozw.Resizable = DataGridViewTriState.True;
        dgcRozw.Width = 30;
        dgcKonto.DataPropertyName = "Konto";
        dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        dgcKonto.DefaultCellStyle = dataGridViewCellStyle3;
        dgcKonto.FillWeight = 150f;
        dgcKonto.Frozen = true;
        dgcKonto.HeaderText = "Konto";
        dgcKonto.MinimumWidth = 150;
        dgcKonto.Name = "dgcKonto";
        dgcKonto.ReadOnly = true;
        dgcKonto.Resizable = DataGridViewTriState.True;
        dgcKonto.Width = 160;
        dgcTyp.DataPropertyName = "Typ";
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcTyp.DefaultCellStyle = dataGridViewCellStyle4;
        dgcTyp.HeaderText = "Typ";
        dgcTyp.Name = "dgcTyp";
        dgcTyp.ReadOnly = true;
        dgcTyp.Width = 40;
        dgcNazwa.DataPropertyName = "Nazwa";
        dgcNazwa.FillWeight = 120f;
        dgcNazwa.HeaderText = "Nazwa";
        dgcNazwa.Name = "dgcNazwa";
        dgcNazwa.ReadOnly = true;
        dgcNazwa.Resizable = DataGridViewTriState.True;
        dgcNazwa.Width = 300;
        dgcWnB.DataPropertyName = "WnB";
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.TopRight;
        dataGridViewCellStyle5.Format = "N2";
        dataGridViewCellStyle5.NullValue = "-";
        dgcWnB.DefaultCellStyle = dataGridViewCellStyle5;
        dgcWnB.HeaderText = "BO: Wn";
        dgcWnB.Name = "dgcWnB";
        dgcWnB.ReadOnly = true;
        dgcWnB.Width = 120;
        dgcMaB.DataPropertyName = "MaB";
        dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle6.Format = "N2";
        dataGridViewCellStyle6.NullValue = "-";
        dgcMaB.DefaultCellStyle = dataGridViewCellStyle6;
        dgcMaB.HeaderText = "BO: Ma";
        dgcMaB.Name = "dgcMaB";
        dgcMaB.ReadOnly = true;
        dgcMaB.Width = 120;
        dgcWnO.DataPropertyName = "WnO";
        dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle7.Format = "N2";
        dataGridViewCellStyle7.NullValue = null;
        dgcWnO.DefaultCellStyle = dataGridViewCellStyle7;
        dgcWnO.HeaderText = "Okres: Wn";
        dgcWnO.Name = "dgcWnO";
        dgcWnO.ReadOnly = true;
        dgcWnO.Width = 120;
        dgcMaO.DataPropertyName = "MaO";
        dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle8.Format = "N2";
        dataGridViewCellStyle8.NullValue = null;
        dgcMaO.DefaultCellStyle = dataGridViewCellStyle8;
        dgcMaO.HeaderText = "Okres: Ma";
        dgcMaO.Name = "dgcMaO";
        dgcMaO.ReadOnly = true;
        dgcMaO.Width = 120;
        dgcWnN.DataPropertyName = "WnN";
        dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle9.Format = "N2";
        dataGridViewCellStyle9.NullValue = null;
        dgcWnN.DefaultCellStyle = dataGridViewCellStyle9;
        dgcWnN.HeaderText = "Narastająco: Wn";
        dgcWnN.Name = "dgcWnN";
        dgcWnN.ReadOnly = true;
        dgcWnN.Width = 140;
        dgcMaN.DataPropertyName = "MaN";
        dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.TopRight;
        dataGridViewCellStyle10.Format = "N2";
        dataGridViewCellStyle10.NullValue = null;
        dgcMaN.DefaultCellStyle = dataGridViewCellStyle10;
        dgcMaN.HeaderText = "Narastająco:  Ma";
        dgcMaN.Name = "dgcMaN";
        dgcMaN.ReadOnly = true;
        dgcMaN.Width = 140;
        dgcWnS.DataPropertyName = "WnS";
        dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle11.Format = "N2";
        dataGridViewCellStyle11.NullValue = null;
        dgcWnS.DefaultCellStyle = dataGridViewCellStyle11;
        dgcWnS.HeaderText = "Saldo: Wn";
        dgcWnS.Name = "dgcWnS";
        dgcWnS.ReadOnly = true;
        dgcWnS.Width = 120;
        dgcMaS.DataPropertyName = "MaS";
        dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle12.Format = "N2";
        dataGridViewCellStyle12.NullValue = null;
        dgcMaS.DefaultCellStyle = dataGridViewCellStyle12;
        dgcMaS.HeaderText = "Saldo: Ma";
        dgcMaS.Name = "dgcMaS";
        dgcMaS.ReadOnly = true;
        dgcMaS.Width = 120;
        dgcRozrachunki.DataPropertyName = "Rozrachunki";
        dgcRozrachunki.HeaderText = "Rozrachunki";
        dgcRozrachunki.Name = "dgcRozrachunki";
        dgcRozrachunki.ReadOnly = true;
        dgcRozrachunki.Width = 200;
        dgcJN.DataPropertyName = "JN";
        dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcJN.DefaultCellStyle = dataGridViewCellStyle13;
        dgcJN.HeaderText = "JN";
        dgcJN.Name = "dgcJN";
        dgcJN.ReadOnly = true;
        dgcJN.Width = 40;
        dgcOE.DataPropertyName = "OE";
        dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcOE.DefaultCellStyle = dataGridViewCellStyle14;
        dgcOE.HeaderText = "OE";
        dgcOE.Name = "dgcOE";
        dgcOE.ReadOnly = true;
        dgcOE.Width = 40;
        dgcNz.DataPropertyName = "Nz";
        dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcNz.DefaultCellStyle = dataGridViewCellStyle15;
        dgcNz.HeaderText = "Nz";
        dgcNz.Name = "dgcNz";
        dgcNz.ReadOnly = true;
        dgcNz.Width = 30;
        dgcZ.DataPropertyName = "Z";
        dgcZ.HeaderText = "Wybr";
        dgcZ.Name = "dgcZ";
        dgcZ.ReadOnly = true;
        dgcZ.Resizable = DataGridViewTriState.True;
        dgcZ.SortMode = DataGridViewColumnSortMode.Automatic;
        dgcZ.Width = 50;
        dgSuma.BackColor = Color.LemonChiffon;
        dgSuma.BorderStyle = BorderStyle.Fixed3D;
        dgSuma.Controls.Add(cbOkres);
        dgSuma.Controls.Add(label1);
        dgSuma.Controls.Add(cbJedn);
        dgSuma.Controls.Add(lblMiesiac);
        dgSuma.Controls.Add(label3);
        dgSuma.Controls.Add(cbWaluta);
        dgSuma.Controls.Add(lblJednostkiNaturalne);
        dgSuma.Controls.Add(tbKonto);
        dgSuma.Controls.Add(label2);
        dgSuma.Controls.Add(xZatw);
        dgSuma.Controls.Add(xSprawozd);
        dgSuma.Dock = DockStyle.Top;
        dgSuma.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        dgSuma.Location = new Point(0, 0);
        dgSuma.Margin = new Padding(3, 4, 3, 4);
        dgSuma.Name = "dgSuma";
        dgSuma.Size = new Size(1046, 120);
        dgSuma.TabIndex = 0;
        cbOkres.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbOkres.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbOkres.DisplayMemberColList = new string[0];
        cbOkres.DropDownStyle = ComboBoxStyle.DropDownList;
        cbOkres.FocusedBackColor = Color.LemonChiffon;
        cbOkres.FocusedForeColor = Color.Black;
        cbOkres.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        cbOkres.FormattingEnabled = true;
        cbOkres.Location = new Point(614, 11);
        cbOkres.MaxDropDownItems = 20;
        cbOkres.MaxLength = 3;
        cbOkres.Name = "cbOkres";
        cbOkres.Size = new Size(213, 24);
        cbOkres.TabIndex = 3;
        cbOkres.SelectedIndexChanged += cbOkres_SelectedIndexChanged;
        label1.AutoSize = true;
        label1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label1.Location = new Point(468, 14);
        label1.Margin = new Padding(4, 0, 4, 0);
        label1.Name = "label1";
        label1.Size = new Size(139, 17);
        label1.TabIndex = 2;
        label1.Text = "Okres sprawozdaczy";
        cbJedn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbJedn.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbJedn.DisplayMemberColList = new string[0];
        cbJedn.DropDownStyle = ComboBoxStyle.DropDownList;
        cbJedn.FocusedBackColor = Color.LemonChiffon;
        cbJedn.FocusedForeColor = Color.Black;
        cbJedn.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        cbJedn.FormattingEnabled = true;
        cbJedn.Location = new Point(91, 11);
        cbJedn.MaxDropDownItems = 20;
        cbJedn.MaxLength = 3;
        cbJedn.Name = "cbJedn";
        cbJedn.Size = new Size(350, 24);
        cbJedn.TabIndex = 1;
        cbJedn.SelectedIndexChanged += cbJedn_SelectedIndexChanged;
        lblMiesiac.AutoSize = true;
        lblMiesiac.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        lblMiesiac.Location = new Point(11, 14);
        lblMiesiac.Margin = new Padding(4, 0, 4, 0);
        lblMiesiac.Name = "lblMiesiac";
        lblMiesiac.Size = new Size(73, 17);
        lblMiesiac.TabIndex = 0;
        lblMiesiac.Text = "Jednostka";
        label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label3.AutoSize = true;
        label3.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label3.Location = new Point(934, 45);
        label3.Name = "label3";
        label3.Size = new Size(80, 17);
        label3.TabIndex = 0;
        label3.Text = "(puste  - zł)";
        cbWaluta.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cbWaluta.DisplayMemberColList = new string[0];
        cbWaluta.FocusedBackColor = Color.LemonChiffon;
        cbWaluta.FocusedForeColor = Color.Black;
        cbWaluta.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        cbWaluta.FormattingEnabled = true;
        cbWaluta.Location = new Point(930, 14);
        cbWaluta.Margin = new Padding(3, 4, 3, 4);
        cbWaluta.Name = "cbWaluta";
        cbWaluta.Size = new Size(92, 24);
        cbWaluta.TabIndex = 10;
        cbWaluta.DropDownClosed += xB_Click;
        cbWaluta.KeyDown += tbKonto_KeyDown;
        cbWaluta.Leave += xB_Click;
        lblJednostkiNaturalne.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblJednostkiNaturalne.AutoSize = true;
        lblJednostkiNaturalne.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        lblJednostkiNaturalne.Location = new Point(865, 17);
        lblJednostkiNaturalne.Name = "lblJednostkiNaturalne";
        lblJednostkiNaturalne.Size = new Size(52, 17);
        lblJednostkiNaturalne.TabIndex = 9;
        lblJednostkiNaturalne.Text = "Waluta";
        tbKonto.AsciiOnly = true;
        tbKonto.Location = new Point(407, 76);
        tbKonto.Name = "tbKonto";
        tbKonto.Size = new Size(272, 23);
        tbKonto.SkipLiterals = false;
        tbKonto.TabIndex = 6;
        tbKonto.KeyDown += tbKonto_KeyDown;
        tbKonto.Leave += xB_Click;
        label2.AutoSize = true;
        label2.Location = new Point(326, 79);
        label2.Name = "label2";
        label2.Size = new Size(75, 17);
        label2.TabIndex = 5;
        label2.Text = "Maski kont";
        xZatw.AutoSize = true;
        xZatw.Location = new Point(710, 78);
        xZatw.Name = "xZatw";
        xZatw.Size = new Size(221, 21);
        xZatw.TabIndex = 8;
        xZatw.Text = "Tylko dokumenty zatwierdzone";
        xZatw.UseVisualStyleBackColor = true;
        xZatw.Click += xB_Click;
        xZatw.Leave += xB_Click;
        xSprawozd.Controls.Add(xP);
        xSprawozd.Controls.Add(xB);
        xSprawozd.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        xSprawozd.Location = new Point(13, 55);
        xSprawozd.Margin = new Padding(3, 4, 3, 4);
        xSprawozd.Name = "xSprawozd";
        xSprawozd.Padding = new Padding(3, 4, 3, 4);
        xSprawozd.Size = new Size(288, 53);
        xSprawozd.TabIndex = 4;
        xSprawozd.TabStop = false;
        xSprawozd.Text = " Sprawozdawczość ";
        xSprawozd.Leave += xB_Click;
        xP.AutoSize = true;
        xP.Location = new Point(154, 20);
        xP.Margin = new Padding(3, 4, 3, 4);
        xP.Name = "xP";
        xP.Size = new Size(119, 21);
        xP.TabIndex = 1;
        xP.Text = "pozabilansowa";
        xP.UseVisualStyleBackColor = true;
        xP.Click += xB_Click;
        xB.AutoSize = true;
        xB.Checked = true;
        xB.Location = new Point(28, 20);
        xB.Margin = new Padding(3, 4, 3, 4);
        xB.Name = "xB";
        xB.Size = new Size(88, 21);
        xB.TabIndex = 0;
        xB.TabStop = true;
        xB.Text = "bilansowa";
        xB.UseVisualStyleBackColor = true;
        xB.Click += xB_Click;
        dgRazem.AllowUserToAddRows = false;
        dgRazem.AllowUserToDeleteRows = false;
        dataGridViewCellStyle16.BackColor = Color.WhiteSmoke;
        dgRazem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
        dgRazem.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        dgRazem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgRazem.Columns.AddRange(new DataGridViewColumn[17]
        {
            dgcRozw1, dgcKonto1, dgcTyp1, dgcNazwa1, dgcWnB1, dgcMaB1, dgcWnO1, dgcMaO1, dgcWnN1, dgcMaN1,
            dgcWnS1, dgcMaS1, dgcRozrachunki1, dgcJN1, dgcOE1, dgcNz1, dgcZ1
        });
        dgRazem.ContextMenuStrip = cmsdgMain;
        dgRazem.Dock = DockStyle.Bottom;
        dgRazem.Location = new Point(0, 394);
        dgRazem.Margin = new Padding(3, 4, 3, 4);
        dgRazem.Name = "dgRazem";
        dgRazem.ReadOnly = true;
        dgRazem.Size = new Size(1046, 116);
        dgRazem.TabIndex = 3;
        dgRazem.RowPrePaint += dgRazem_RowPrePaint;
        dgRazem.Scroll += dgRazem_Scroll;
        dgRazem.KeyDown += dgRazem_KeyDown;
        dgRazem.MouseEnter += dgRazem_MouseEnter;
        dgcRozw1.DataPropertyName = "Rozw";
        dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle17.NullValue = null;
        dgcRozw1.DefaultCellStyle = dataGridViewCellStyle17;
        dgcRozw1.FillWeight = 60f;
        dgcRozw1.Frozen = true;
        dgcRozw1.HeaderText = "...";
        dgcRozw1.Name = "dgcRozw1";
        dgcRozw1.ReadOnly = true;
        dgcRozw1.Resizable = DataGridViewTriState.True;
        dgcRozw1.Width = 30;
        dgcKonto1.DataPropertyName = "Konto";
        dataGridViewCellStyle18.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        dgcKonto1.DefaultCellStyle = dataGridViewCellStyle18;
        dgcKonto1.FillWeight = 150f;
        dgcKonto1.Frozen = true;
        dgcKonto1.HeaderText = "Konto";
        dgcKonto1.MinimumWidth = 150;
        dgcKonto1.Name = "dgcKonto1";
        dgcKonto1.ReadOnly = true;
        dgcKonto1.Resizable = DataGridViewTriState.True;
        dgcKonto1.Width = 160;
        dgcTyp1.DataPropertyName = "Typ";
        dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcTyp1.DefaultCellStyle = dataGridViewCellStyle19;
        dgcTyp1.HeaderText = "Typ";
        dgcTyp1.Name = "dgcTyp1";
        dgcTyp1.ReadOnly = true;
        dgcTyp1.Width = 40;
        dgcNazwa1.DataPropertyName = "Nazwa";
        dgcNazwa1.FillWeight = 120f;
        dgcNazwa1.HeaderText = "Nazwa";
        dgcNazwa1.Name = "dgcNazwa1";
        dgcNazwa1.ReadOnly = true;
        dgcNazwa1.Resizable = DataGridViewTriState.True;
        dgcNazwa1.Width = 300;
        dgcWnB1.DataPropertyName = "WnB";
        dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.TopRight;
        dataGridViewCellStyle20.Format = "N2";
        dataGridViewCellStyle20.NullValue = "0";
        dgcWnB1.DefaultCellStyle = dataGridViewCellStyle20;
        dgcWnB1.HeaderText = "BO: Wn";
        dgcWnB1.Name = "dgcWnB1";
        dgcWnB1.ReadOnly = true;
        dgcWnB1.Width = 120;
        dgcMaB1.DataPropertyName = "MaB";
        dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle21.Format = "N2";
        dataGridViewCellStyle21.NullValue = "-";
        dgcMaB1.DefaultCellStyle = dataGridViewCellStyle21;
        dgcMaB1.HeaderText = "BO: Ma";
        dgcMaB1.Name = "dgcMaB1";
        dgcMaB1.ReadOnly = true;
        dgcMaB1.Width = 120;
        dgcWnO1.DataPropertyName = "WnO";
        dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle22.Format = "N2";
        dataGridViewCellStyle22.NullValue = null;
        dgcWnO1.DefaultCellStyle = dataGridViewCellStyle22;
        dgcWnO1.HeaderText = "Okres: Wn";
        dgcWnO1.Name = "dgcWnO1";
        dgcWnO1.ReadOnly = true;
        dgcWnO1.Width = 120;
        dgcMaO1.DataPropertyName = "MaO";
        dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle23.Format = "N2";
        dataGridViewCellStyle23.NullValue = null;
        dgcMaO1.DefaultCellStyle = dataGridViewCellStyle23;
        dgcMaO1.HeaderText = "Okres: Ma";
        dgcMaO1.Name = "dgcMaO1";
        dgcMaO1.ReadOnly = true;
        dgcMaO1.Width = 120;
        dgcWnN1.DataPropertyName = "WnN";
        dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle24.Format = "N2";
        dataGridViewCellStyle24.NullValue = null;
        dgcWnN1.DefaultCellStyle = dataGridViewCellStyle24;
        dgcWnN1.HeaderText = "Narastająco: Wn";
        dgcWnN1.Name = "dgcWnN1";
        dgcWnN1.ReadOnly = true;
        dgcWnN1.Width = 140;
        dgcMaN1.DataPropertyName = "MaN";
        dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.TopRight;
        dataGridViewCellStyle25.Format = "N2";
        dataGridViewCellStyle25.NullValue = null;
        dgcMaN1.DefaultCellStyle = dataGridViewCellStyle25;
        dgcMaN1.HeaderText = "Narastająco:  Ma";
        dgcMaN1.Name = "dgcMaN1";
        dgcMaN1.ReadOnly = true;
        dgcMaN1.Width = 140;
        dgcWnS1.DataPropertyName = "WnS";
        dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle26.Format = "N2";
        dataGridViewCellStyle26.NullValue = null;
        dgcWnS1.DefaultCellStyle = dataGridViewCellStyle26;
        dgcWnS1.HeaderText = "Saldo: Wn";
        dgcWnS1.Name = "dgcWnS1";
        dgcWnS1.ReadOnly = true;
        dgcWnS1.Width = 120;
        dgcMaS1.DataPropertyName = "MaS";
        dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle27.Format = "N2";
        dataGridViewCellStyle27.NullValue = null;
        dgcMaS1.DefaultCellStyle = dataGridViewCellStyle27;
        dgcMaS1.HeaderText = "Saldo: Ma";
        dgcMaS1.Name = "dgcMaS1";
        dgcMaS1.ReadOnly = true;
        dgcMaS1.Width = 120;
        dgcRozrachunki1.DataPropertyName = "Rozrachunki";
        dgcRozrachunki1.HeaderText = "Rozrachunki";
        dgcRozrachunki1.Name = "dgcRozrachunki1";
        dgcRozrachunki1.ReadOnly = true;
        dgcRozrachunki1.Width = 200;
        dgcJN1.DataPropertyName = "JN";
        dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcJN1.DefaultCellStyle = dataGridViewCellStyle28;
        dgcJN1.HeaderText = "JN";
        dgcJN1.Name = "dgcJN1";
        dgcJN1.ReadOnly = true;
        dgcJN1.Width = 40;
        dgcOE1.DataPropertyName = "OE";
        dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcOE1.DefaultCellStyle = dataGridViewCellStyle29;
        dgcOE1.HeaderText = "OE";
        dgcOE1.Name = "dgcOE1";
        dgcOE1.ReadOnly = true;
        dgcOE1.Width = 40;
        dgcNz1.HeaderText = "Nz";
        dgcNz1.Name = "dgcNz1";
        dgcNz1.ReadOnly = true;
        dgcNz1.Width = 30;
        dgcZ1.HeaderText = "Wybr";
        dgcZ1.Name = "dgcZ1";
        dgcZ1.ReadOnly = true;
        dgcZ1.Width = 50;
        menuMain.Items.AddRange(new ToolStripItem[6] { Dzr, Dzwin, Drozwin, toolStripMenuItem1, DzoK, DowK });
        menuMain.Name = "contextMenuStrip1";
        menuMain.Size = new Size(216, 120);
        Dzr.Name = "Dzr";
        Dzr.Size = new Size(215, 22);
        Dzr.Text = "Zwiń / rozwiń węzeł";
        Dzr.Click += Dzr_Click;
        Dzwin.Name = "Dzwin";
        Dzwin.Size = new Size(215, 22);
        Dzwin.Text = "Zwiń wszystkie węzły (-)";
        Dzwin.Click += Dzwin_Click;
        Drozwin.Name = "Drozwin";
        Drozwin.Size = new Size(215, 22);
        Drozwin.Text = "Rozwiń wszystkie węzły (+)";
        Drozwin.Click += Drozwin_Click;
        toolStripMenuItem1.Name = "toolStripMenuItem1";
        toolStripMenuItem1.Size = new Size(212, 6);
        DzoK.Name = "DzoK";
        DzoK.Size = new Size(215, 22);
        DzoK.Text = "Zaznacz / odznacz konto";
        DzoK.Click += DzoK_Click;
        DowK.Name = "DowK";
        DowK.Size = new Size(215, 22);
        DowK.Text = "Odznacz wszystkie konta";
        DowK.Click += DowK_Click;
        toolStripSeparator5.Name = "toolStripSeparator5";
        toolStripSeparator5.Size = new Size(6, 25);
        base.AutoScaleDimensions = new SizeF(9f, 20f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(1046, 510);
        base.Controls.Add(dgMain);
        base.Controls.Add(bindingNavi);
        base.Controls.Add(dgSuma);
        base.Controls.Add(dgRazem);
        Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        base.Icon = (Icon)resources.GetObject("$this.Icon");
        base.KeyPreview = true;
        Margin = new Padding(3, 4, 3, 4);
        base.Name = "F_StanyKont";
        Text = "Stany i obroty kont w roku obrotowym";
        base.FormClosed += F_StanyKont_FormClosed;
        base.Load += F_StanyKont_Load;
        base.Shown += F_StanyKont_Shown;
        base.KeyDown += F_StanyKont_KeyDown;
        ((ISupportInitialize)bindingNavi).EndInit();
        bindingNavi.ResumeLayout(false);
        bindingNavi.PerformLayout();
        cmsdgMain.ResumeLayout(false);
        ((ISupportInitialize)dgMain).EndInit();
        dgSuma.ResumeLayout(false);
        dgSuma.PerformLayout();
        xSprawozd.ResumeLayout(false);
        xSprawozd.PerformLayout();
        ((ISupportInitialize)dgRazem).EndInit();
        menuMain.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
